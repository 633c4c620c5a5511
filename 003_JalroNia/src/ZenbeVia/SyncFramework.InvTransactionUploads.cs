/*
 * Uploads locally stored inventory and service transaction rows to the sync service in batches,
 * one table at a time, resuming after the highest ID the server already holds. Most methods look
 * up the server's mark and the local highest ID for their table in the shared dsServerMaxIDs and
 * dsMaxIDs datasets, so those must be filled before any of them runs. Each pass fetches a batch
 * after the mark with a Get_...ForUpLoad helper and sends it through objSync. When the batch is
 * accepted, the mark moves to the last row's ID. Every return in the file yields true, so only an
 * exception that escapes tells a caller something failed.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using JalroNia.SYNCSERVICE;
#endregion

namespace ZenbeVia
{
    public partial class SyncFramework
    {
        #region InvTransactionMaster2
        /// <summary>
        /// Uploads InvTransactionMaster2 rows above the server's mark. Any exception, including a
        /// missing lookup row or an empty accepted batch, lands in the empty catch, and the method
        /// still returns true.
        /// </summary>
        private bool UploadInvTransactionMaster2()
        {
            int count = 0, test = -1;
            try
            {
                SetProgressMessage("Uploading Registers - 1");
                DataSet ds = new DataSet();
                long MaxID, ServerMaxID;
                // DefaultView is the table's shared view, so the RowFilter set here stays on the
                // table after the method ends. Rows[0] throws when no row has this table name.
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'InvTransactionMaster2'";
                // Prefixing "1" before parsing keeps IDs of different lengths in order. For
                // example, "99" becomes 199 and "100" becomes 1100, so the longer ID stays the
                // larger number.
                ServerMaxID = Convert.ToInt64("1" + dv.ToTable().Rows[0]["ServerMaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'InvTransactionMaster2'";
                // MaxID gets the same prefix, so the loop compares like with like. A server value
                // of "250" and a local value of "300" give 1250 and 1300, so the loop runs.
                MaxID = Convert.ToInt64("1" + dv.ToTable().Rows[0]["MaxID"].ToString());
                int upload_count = 1;
                bool upload;
                int failure_count = 0;
                // The loop ends in one of three ways: the mark reaches MaxID, a second batch is
                // rejected, or an exception jumps to the catch.
                while (MaxID > ServerMaxID)
                {
                    // The prefixed ServerMaxID is passed unchanged as the lower bound of the
                    // fetch.
                    ds = Get_InvTransactionMaster2ForUpLoad(General.BRANCHID, ServerMaxID);
                    // stockUpdated is a shared field that is cleared before each batch; nothing in
                    // this file reads it.
                    stockUpdated = false;
                    string a = ds.GetXml();
                    test = ds.Tables[0].Rows.Count;
                    upload = objSync.Insert_InvTransactionMaster2(ds);
                    if (upload == true)
                    {
                        count = ds.Tables[0].Rows.Count;
                        // After an accepted batch, the mark moves to the last row's
                        // TransactionMasterID with the same prefix. A batch ending at ID 275 sets
                        // it to 1275, and the next fetch starts there. An empty batch makes count
                        // - 1 equal -1, so this row lookup throws.
                        ServerMaxID = Convert.ToInt64("1" + ds.Tables[0].Rows[count - 1]["TransactionMasterID"].ToString());
                        upload_count = upload_count + 1;
                    }
                    else
                    {
                        // A rejected batch leaves ServerMaxID unchanged, so the next pass fetches
                        // and sends the same batch again. The count covers the whole run, so the
                        // second rejection returns true without raising anything.
                        failure_count = failure_count + 1;
                        if (failure_count > 1)
                            return true;
                    }
                    // The figure is upload_count times the size of the latest batch. upload_count
                    // starts at 1, so after one accepted batch of 50 rows the message shows 100.
                    // After a rejection, count keeps the previous batch size.
                    SetProgressMessage("Uploading Registers. Updated " + (upload_count * count).ToString());
                }
            }
            catch (Exception)
            {
            }
            return true;
        }
        #endregion InvTransactionMaster2

        #region InvTransactionMaster3
        /// <summary>
        /// Runs the same batch loop as UploadInvTransactionMaster2 for the 'InvTransactionMaster3'
        /// lookup rows and upload call, with the same swallowed exceptions and two-rejection limit.
        /// </summary>
        private bool UploadInvTransactionMaster3()
        {
            int count = 0, test = -1;
            try
            {
                SetProgressMessage("Uploading Registers - 1");
                DataSet ds = new DataSet();
                long MaxID, ServerMaxID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'InvTransactionMaster3'";
                ServerMaxID = Convert.ToInt64("1" + dv.ToTable().Rows[0]["ServerMaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'InvTransactionMaster3'";
                MaxID = Convert.ToInt64("1" + dv.ToTable().Rows[0]["MaxID"].ToString());
                int upload_count = 1;
                bool upload;
                int failure_count = 0;
                while (MaxID > ServerMaxID)
                {
                    ds = Get_InvTransactionMaster3ForUpLoad(General.BRANCHID, ServerMaxID);
                    stockUpdated = false;
                    string a = ds.GetXml();
                    test = ds.Tables[0].Rows.Count;
                    upload = objSync.Insert_InvTransactionMaster3(ds);
                    if (upload == true)
                    {
                        count = ds.Tables[0].Rows.Count;
                        // The mark again comes from TransactionMasterID on the last row, prefixed
                        // with "1" to match MaxID.
                        ServerMaxID = Convert.ToInt64("1" + ds.Tables[0].Rows[count - 1]["TransactionMasterID"].ToString());
                        upload_count = upload_count + 1;
                    }
                    else
                    {
                        failure_count = failure_count + 1;
                        // The second rejected batch of the run ends the method with true.
                        if (failure_count > 1)
                            return true;
                    }
                    SetProgressMessage("Uploading Registers. Updated " + (upload_count * count).ToString());
                }
            }
            catch (Exception)
            {
            }
            return true;
        }
        #endregion InvTransactionMaster3

        #region InvTransactionMasterEInvoice
        /// <summary>
        /// Runs the same loop for the 'InvTransactionMasterEInvoice' lookup rows and its upload
        /// call. It returns true whether the loop finishes, gives up or throws.
        /// </summary>
        private bool UploadInvTransactionMasterEinvoice()
        {
            int count = 0, test = -1;
            try
            {
                SetProgressMessage("Uploading Registers - 1");
                DataSet ds = new DataSet();
                long MaxID, ServerMaxID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'InvTransactionMasterEInvoice'";
                ServerMaxID = Convert.ToInt64("1" + dv.ToTable().Rows[0]["ServerMaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'InvTransactionMasterEInvoice'";
                MaxID = Convert.ToInt64("1" + dv.ToTable().Rows[0]["MaxID"].ToString());
                int upload_count = 1;
                bool upload;
                int failure_count = 0;
                while (MaxID > ServerMaxID)
                {
                    ds = Get_InvTransactionMasterEInvoiceForUpLoad(General.BRANCHID, ServerMaxID);
                    stockUpdated = false;
                    string a = ds.GetXml();
                    test = ds.Tables[0].Rows.Count;
                    upload = objSync.Insert_InvTransactionMasterEInvoice(ds);
                    if (upload == true)
                    {
                        count = ds.Tables[0].Rows.Count;
                        // The mark advances by TransactionMasterID, as in the other master tables.
                        ServerMaxID = Convert.ToInt64("1" + ds.Tables[0].Rows[count - 1]["TransactionMasterID"].ToString());
                        upload_count = upload_count + 1;
                    }
                    else
                    {
                        failure_count = failure_count + 1;
                        // As above, a rejected batch is retried once before the method gives up.
                        if (failure_count > 1)
                            return true;
                    }
                    SetProgressMessage("Uploading Registers. Updated " + (upload_count * count).ToString());
                }
            }
            catch (Exception)
            {
            }
            return true;
        }
        #endregion InvTransactionMasterEInvoice

        #region InvTransactionTaxableDetails
        /// <summary>
        /// Runs the same loop for 'InvTransactionTaxableDetails'. It keys on that table's own
        /// detail ID, and the empty catch swallows every failure.
        /// </summary>
        private bool UploadInvTransactionTaxableDetails()
        {
            int count = 0, test = -1;
            try
            {
                SetProgressMessage("Uploading Registers - Details Reg3");
                DataSet ds = new DataSet();
                long MaxID, ServerMaxID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'InvTransactionTaxableDetails'";
                ServerMaxID = Convert.ToInt64("1" + dv.ToTable().Rows[0]["ServerMaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'InvTransactionTaxableDetails'";
                MaxID = Convert.ToInt64("1" + dv.ToTable().Rows[0]["MaxID"].ToString());
                int upload_count = 1;
                bool upload;
                int failure_count = 0;
                while (MaxID > ServerMaxID)
                {
                    ds = Get_InvTransactionTaxableDetailsForUpLoad(General.BRANCHID, ServerMaxID);
                    stockUpdated = false;
                    string a = ds.GetXml();
                    test = ds.Tables[0].Rows.Count;
                    upload = objSync.Insert_InvTransactionTaxableDetails(ds);
                    if (upload == true)
                    {
                        count = ds.Tables[0].Rows.Count;
                        // The resume point comes from TransactionTaxableDetailsID, so the fetched
                        // rows must carry that column or this line throws into the catch.
                        ServerMaxID = Convert.ToInt64("1" + ds.Tables[0].Rows[count - 1]["TransactionTaxableDetailsID"].ToString());
                        upload_count = upload_count + 1;
                    }
                    else
                    {
                        failure_count = failure_count + 1;
                        if (failure_count > 1)
                            return true;
                    }
                    // The progress text shares the "Uploading Registers" wording with the master
                    // uploads. Only the count distinguishes them.
                    SetProgressMessage("Uploading Registers. Updated " + (upload_count * count).ToString());
                }
            }
            catch (Exception)
            {
            }
            return true;
        }
        #endregion InvTransactionTaxableDetails

        #region InvTransactionCouponDetails
        /// <summary>
        /// Runs the same loop for 'InvTransactionCouponDetails', with the same retry-once rule and
        /// the same catch that hides errors.
        /// </summary>
        private bool UploadInvTransactionCouponDetails()
        {
            int count = 0, test = -1;
            try
            {
                SetProgressMessage("Uploading Registers - Details Reg3");
                DataSet ds = new DataSet();
                long MaxID, ServerMaxID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'InvTransactionCouponDetails'";
                ServerMaxID = Convert.ToInt64("1" + dv.ToTable().Rows[0]["ServerMaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'InvTransactionCouponDetails'";
                MaxID = Convert.ToInt64("1" + dv.ToTable().Rows[0]["MaxID"].ToString());
                int upload_count = 1;
                bool upload;
                int failure_count = 0;
                while (MaxID > ServerMaxID)
                {
                    ds = Get_InvTransactionCouponDetailsForUpLoad(General.BRANCHID, ServerMaxID);
                    stockUpdated = false;
                    string a = ds.GetXml();
                    test = ds.Tables[0].Rows.Count;
                    upload = objSync.Insert_InvTransactionCouponDetails(ds);
                    if (upload == true)
                    {
                        count = ds.Tables[0].Rows.Count;
                        // The mark advances by TransactionCouponDetailsID of the last row in the
                        // accepted batch.
                        ServerMaxID = Convert.ToInt64("1" + ds.Tables[0].Rows[count - 1]["TransactionCouponDetailsID"].ToString());
                        upload_count = upload_count + 1;
                    }
                    else
                    {
                        failure_count = failure_count + 1;
                        if (failure_count > 1)
                            return true;
                    }
                    SetProgressMessage("Uploading Registers. Updated " + (upload_count * count).ToString());
                }
            }
            catch (Exception)
            {
            }
            return true;
        }
        #endregion InvTransactionCouponDetails

        #region InvTransAccountDetails
        /// <summary>
        /// The lookup name here is 'InvTransAccounts', so rows under that name must exist in both
        /// ID datasets. Otherwise Rows[0] throws, and the empty catch hides it.
        /// </summary>
        private bool UploadInvTransAccountDetails()
        {
            int count = 0, test = -1;
            try
            {
                SetProgressMessage("Uploading Registers - Details Reg3");
                DataSet ds = new DataSet();
                long MaxID, ServerMaxID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'InvTransAccounts'";
                ServerMaxID = Convert.ToInt64("1" + dv.ToTable().Rows[0]["ServerMaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'InvTransAccounts'";
                MaxID = Convert.ToInt64("1" + dv.ToTable().Rows[0]["MaxID"].ToString());
                int upload_count = 1;
                bool upload;
                int failure_count = 0;
                while (MaxID > ServerMaxID)
                {
                    ds = Get_InvTransAccountsForUpLoad(General.BRANCHID, ServerMaxID);
                    stockUpdated = false;
                    string a = ds.GetXml();
                    test = ds.Tables[0].Rows.Count;
                    upload = objSync.Insert_InvTransAccounts(ds);
                    if (upload == true)
                    {
                        count = ds.Tables[0].Rows.Count;
                        // The mark advances by TransAccountsID. For a batch ending at "812",
                        // ServerMaxID becomes 1812.
                        ServerMaxID = Convert.ToInt64("1" + ds.Tables[0].Rows[count - 1]["TransAccountsID"].ToString());
                        upload_count = upload_count + 1;
                    }
                    else
                    {
                        failure_count = failure_count + 1;
                        // Two rejected batches in the run end the method with true.
                        if (failure_count > 1)
                            return true;
                    }
                    SetProgressMessage("Uploading Registers. Updated " + (upload_count * count).ToString());
                }
            }
            catch (Exception)
            {
            }
            return true;
        }
        #endregion InvTransAccountDetails


        #region InvTransaction Master
        /// <summary>
        /// Public form for callers that already hold both marks. It has no catch, so an exception
        /// from the fetch, from the upload or from an empty accepted batch reaches the caller. It
        /// shows no progress.
        /// </summary>
        public bool UploadInvTransactionMaster(long ServerMaxID, long MaxID)
        {
            DataSet ds = new DataSet();
            int count = 0;
            int upload_count = 1;
            bool upload;
            int failure_count = 0;
            // ServerMaxID is compared with row IDs that carry the "1" prefix, so both arguments
            // need to be in that prefixed form for the comparison to hold.
            while (MaxID > ServerMaxID)
            {
                ds = Get_InvTransactionMasterForUpLoad(General.BRANCHID, ServerMaxID);
                upload = objSync.Insert_InvTransactionMaster(ds);
                if (upload == true)
                {
                    count = ds.Tables[0].Rows.Count;
                    // The mark becomes the last row's prefixed TransactionMasterID, and the next
                    // fetch starts after it.
                    ServerMaxID = Convert.ToInt64("1" + ds.Tables[0].Rows[count - 1]["TransactionMasterID"].ToString());
                    upload_count = upload_count + 1;
                }
                else
                {
                    failure_count = failure_count + 1;
                    // A rejected batch is retried once with the same mark; the second rejection
                    // returns true.
                    if (failure_count > 1)
                        return true;
                }
            }
            return true;
        }
        #endregion InvTransactionMaster

        #region ServiceTransactionMaster

        /// <summary>
        /// Unlike the methods above, this one has no failure counter and no catch. A rejected
        /// batch ends the loop, and ServerMaxID moves forward only after an accepted batch. An
        /// exception or an empty batch leaves the method and reaches the caller.
        /// </summary>
        private bool UploadServiceTransactionMaster()
        {
            SetProgressMessage("Uploading Service Job Cards - 1");
            DataSet ds = new DataSet();
            long MaxID, ServerMaxID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName = 'InvServiceTransactionMaster'";
            // The "1" prefix matches the one applied to row IDs when the mark advances inside the
            // loop.
            ServerMaxID = Convert.ToInt64("1" + dv.ToTable().Rows[0]["ServerMaxID"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName = 'InvServiceTransactionMaster'";
            MaxID = Convert.ToInt64("1" + dv.ToTable().Rows[0]["MaxID"].ToString());
            int count = 0;
            int upload_count = 1;
            while (MaxID > ServerMaxID)
            {
                ds = Get_ServiceTransactionMasterForUpLoad(General.BRANCHID, ServerMaxID);
                // A rejected batch ends the loop, so the resume point never moves past it.
                if (!objSync.Insert_InvServiceTransactionMaster(ds))
                    break;
                count = ds.Tables[0].Rows.Count;
                ServerMaxID = Convert.ToInt64("1" + ds.Tables[0].Rows[count - 1]["ServiceTransactionMasterID"].ToString());
                upload_count = upload_count + 1;
                // upload_count starts at 1, so the shown figure is one batch ahead of the rows
                // sent. Two accepted batches of 40 show 120.
                SetProgressMessage("Uploading Service Job Cards, Updated " + (upload_count * count).ToString());
            }
            return true;
        }
        /// <summary>
        /// Re-sends modified service job cards. Only the server's mark under
        /// 'ModifiedInvServiceTransactionMaster' is read, and dsMaxIDs is not consulted.
        /// </summary>
        private bool UploadModifiedServiceTransactionMaster()
        {
            SetProgressMessage("Uploading Modified Service Job Cards");
            DataSet ds = new DataSet();
            long MaxID, ServerMaxID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName = 'ModifiedInvServiceTransactionMaster'";
            ServerMaxID = Convert.ToInt64("1" + dv.ToTable().Rows[0]["ServerMaxID"].ToString());
            // The server's mark becomes the upper bound, and the lower bound restarts at 0. Each
            // run therefore walks the whole range again; a prefixed mark of 1400 gives a window
            // from 0 to 1400.
            MaxID = ServerMaxID;
            ServerMaxID = 0;
            int count = 0;
            int upload_count = 1;
            try
            {
                while (ServerMaxID < MaxID)
                {
                    // Both bounds go to the fetch: 0 on the first pass, then the prefixed last ID
                    // of the previous batch.
                    ds = Get_ModifiedServiceTransactionMaster(General.BRANCHID, ServerMaxID, MaxID);
                    // An empty batch ends the loop here, before the Rows[count - 1] lookup could
                    // throw.
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        break;
                    }
                    // The upload result is not checked, so the mark moves on whether or not the
                    // service accepts the batch. These rows use the same insert call as new job
                    // cards.
                    objSync.Insert_InvServiceTransactionMaster(ds);
                    count = ds.Tables[0].Rows.Count;
                    // The mark advances by ModifiedServiceTransactionMasterID with the same "1"
                    // prefix, so it stays comparable with MaxID.
                    ServerMaxID = Convert.ToInt64("1" + ds.Tables[0].Rows[count - 1]["ModifiedServiceTransactionMasterID"].ToString());
                    upload_count = upload_count + 1;
                    SetProgressMessage("Uploading Modified Service Job Cards - " + (upload_count * count).ToString());
                }
            }
            catch (Exception)
            {
            }
            // Exceptions are swallowed by the empty catch above, so the method returns true on
            // every path.
            return true;
        }
        /// <summary>
        /// Overload that takes prefixed IDs from the caller. Like the parameterless version, it has
        /// no failure limit and no catch, and it stops at the first rejected batch.
        /// </summary>
        public bool UploadServiceTransactionMaster(long ServerMaxID, long MaxID)
        {
            DataSet ds = new DataSet();
            int count = 0;
            int upload_count = 1;
            // Both arguments must be in the same "1"-prefixed form as the row IDs this loop
            // compares them with.
            while (MaxID > ServerMaxID)
            {
                ds = Get_ServiceTransactionMasterForUpLoad(General.BRANCHID, ServerMaxID);
                if (!objSync.Insert_InvServiceTransactionMaster(ds))
                    break;
                count = ds.Tables[0].Rows.Count;
                // The mark moves only after an accepted batch, to the last row's prefixed
                // ServiceTransactionMasterID.
                ServerMaxID = Convert.ToInt64("1" + ds.Tables[0].Rows[count - 1]["ServiceTransactionMasterID"].ToString());
                // upload_count is advanced but not shown or returned by this overload.
                upload_count = upload_count + 1;
            }
            return true;
        }
        #endregion ServiceTransactionMaster

        #region InvTransaction Details
        /// <summary>
        /// Uploads InvTransactionDetails rows with the two-rejection limit. It has no try block, so
        /// a missing lookup row, an empty accepted batch or a throwing service call raises out of
        /// the method.
        /// </summary>
        private bool UploadInvTransactionDetails()
        {
            SetProgressMessage("Uploading Sales Return Registers - 1");
            DataSet ds = new DataSet();
            long MaxID, ServerMaxID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName = 'InvTransactionDetails'";
            ServerMaxID = Convert.ToInt64("1" + dv.ToTable().Rows[0]["ServerMaxID"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName = 'InvTransactionDetails'";
            MaxID = Convert.ToInt64("1" + dv.ToTable().Rows[0]["MaxID"].ToString());
            int count = 0;
            int upload_count = 1;
            bool upload;
            int failure_count = 0;
            while (MaxID > ServerMaxID)
            {
                // Here stockUpdated is cleared before the fetch rather than after it. Nothing in
                // this file reads it.
                stockUpdated = false;
                ds = Get_InvTransactionDetailsForUpLoad(General.BRANCHID, ServerMaxID);
                upload = objSync.Insert_InvTransactionDetails(ds);
                if (upload == true)
                {
                    count = ds.Tables[0].Rows.Count;
                    // The mark advances by TransactionDetailsID of the last row. A batch ending at
                    // "4096" sets ServerMaxID to 14096.
                    ServerMaxID = Convert.ToInt64("1" + ds.Tables[0].Rows[count - 1]["TransactionDetailsID"].ToString());
                    upload_count = upload_count + 1;
                }
                else
                {
                    failure_count = failure_count + 1;
                    // The second rejected batch returns true; the first is retried with the mark
                    // unchanged.
                    if (failure_count > 1)
                        return true;
                }
                SetProgressMessage("Uploading Registers - Details Reg1, Updted " + (upload_count * count).ToString());
            }
            return true;
        }
        #endregion InvTransaction Details

        #region InvTransaction Details2
        /// <summary>
        /// Uploads InvTransactionDetails2 rows the same way. It has no catch, so exceptions reach
        /// the caller.
        /// </summary>
        private bool UploadInvTransactionDetails2()
        {
            SetProgressMessage("Uploading Details Register - 2");
            DataSet ds = new DataSet();
            long MaxID, ServerMaxID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName = 'InvTransactionDetails2'";
            ServerMaxID = Convert.ToInt64("1" + dv.ToTable().Rows[0]["ServerMaxID"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName = 'InvTransactionDetails2'";
            MaxID = Convert.ToInt64("1" + dv.ToTable().Rows[0]["MaxID"].ToString());
            int count = 0;
            int upload_count = 1;
            bool upload;
            int failure_count = 0;
            while (MaxID > ServerMaxID)
            {
                stockUpdated = false;
                ds = Get_InvTransactionDetails2ForUpLoad(General.BRANCHID, ServerMaxID);
                upload = objSync.Insert_InvTransactionDetails2(ds);
                if (upload == true)
                {
                    count = ds.Tables[0].Rows.Count;
                    // This table's mark advances by SerialNoDetailsID, so the fetched rows must
                    // carry that column or the lookup throws.
                    ServerMaxID = Convert.ToInt64("1" + ds.Tables[0].Rows[count - 1]["SerialNoDetailsID"].ToString());
                    upload_count = upload_count + 1;
                }
                else
                {
                    failure_count = failure_count + 1;
                    // Two rejections in the run end the method with true and leave the rest of the
                    // range for a later run.
                    if (failure_count > 1)
                        return true;
                }
                SetProgressMessage("Uploading Registers - Details Reg2, Updated " + (upload_count * count).ToString());
            }
            return true;
        }
        #endregion InvTransaction Details2

        #region InvTransaction More Details

        /// <summary>
        /// Uploads InvTransactionMoreDetails rows with the same loop, retry-once rule and lack of a
        /// catch as the other detail uploads.
        /// </summary>
        private bool UploadInvTransactionMoreDetails()
        {
            SetProgressMessage("Uploading Registers - Details Reg4");
            DataSet ds = new DataSet();
            long MaxID, ServerMaxID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName = 'InvTransactionMoreDetails'";
            ServerMaxID = Convert.ToInt64("1" + dv.ToTable().Rows[0]["ServerMaxID"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName = 'InvTransactionMoreDetails'";
            MaxID = Convert.ToInt64("1" + dv.ToTable().Rows[0]["MaxID"].ToString());
            int count = 0;
            int upload_count = 1;
            bool upload;
            int failure_count = 0;
            while (MaxID > ServerMaxID)
            {
                stockUpdated = false;
                ds = Get_InvTransactionMoreDetailsForUpLoad(General.BRANCHID, ServerMaxID);
                upload = objSync.Insert_InvTransactionMoreDetails(ds);
                if (upload == true)
                {
                    count = ds.Tables[0].Rows.Count;
                    // The mark advances by TransactionMoreDetailsID of the last row in the
                    // accepted batch.
                    ServerMaxID = Convert.ToInt64("1" + ds.Tables[0].Rows[count - 1]["TransactionMoreDetailsID"].ToString());
                    upload_count = upload_count + 1;
                }
                else
                {
                    failure_count = failure_count + 1;
                    if (failure_count > 1)
                        return true;
                }
                // The figure is upload_count times the latest batch size, as in the other methods.
                SetProgressMessage("Uploading Registers - Details Reg4, Updted " + (upload_count * count).ToString());
            }
            return true;
        }
        #endregion InvTransaction More Detail
    }
}
