/*
 * Copies inventory and service transaction rows between the local database and the sync server in
 * batches ordered by ID. Each parameterless download reads a start point (local MaxID) and an end
 * point (server MaxID) from dsMaxIDs and dsServerMaxIDs for one TransactionTypeID. It then fetches
 * the rows after that cursor through objSync, bulk-inserts them with a local stored procedure, and
 * moves the cursor to the last fetched ID. Overloads that take ServerMaxID and MaxID skip the
 * lookup and the progress messages. The upload runs the same loop the other way, with the server
 * cursor trailing the local one. Detail, serial and upload batches clear the shared stockUpdated
 * flag, and the stock and bill-wise updates run only while their flag is false, then set it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ZenbeVia
{
public partial class SyncFramework
{
        /// <summary>
        /// Downloads TransactionTypeID 1001 rows into Ins_InvTransactionCouponDetails. It returns
        /// true without checking any insert result, and with no try block any exception goes to the
        /// caller.
        /// </summary>
        private bool DownloadInvTransactionCouponDetails()
        {
            DataSet ds = new DataSet();
            long ServerMaxID, MaxID;
            // Setting RowFilter on DefaultView changes the shared view of dsServerMaxIDs, and the
            // filter stays there after the method returns. ToTable copies the filtered rows, and
            // Rows[0] throws if no row exists for this type.
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TransactionTypeID=1001";
            // Prefixing "0" makes an empty or DBNull MaxID, whose ToString is empty, parse as 0,
            // so a type that was never synced starts from 0. For "1234" the text becomes "01234",
            // which still parses to 1234.
            ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TransactionTypeID=1001";
            MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            int rowaffecetd = 0;
            int cnt = 1;

            // Worked example: local 100 and server 250. If the first batch returns IDs 101 to 200,
            // MaxID becomes 200. If the next returns 201 to 250, MaxID becomes 250 and the loop
            // ends. When MaxID already equals or exceeds ServerMaxID, nothing is fetched and the
            // method returns true.
            while (MaxID < ServerMaxID)
            {
                ds = objSync.Get_InvTransactionCouponDetailsForDownload(General.BRANCHID, MaxID);
                string s = ds.GetXml();
                object[,] arrParam = new object[,] { { "DtTableMaterial", ds.Tables[0] } };
                // The whole fetched table goes to the stored procedure as its single
                // DtTableMaterial parameter. The return value is turned into text and never
                // checked.
                string Exec = DB.ExecuteNonQuery_SP("Ins_InvTransactionCouponDetails", arrParam).ToString();
                rowaffecetd = ds.Tables[0].Rows.Count;
                // The last row's ID becomes the next cursor, so this depends on the server
                // returning rows in ascending ID order. An empty batch gives index -1, which
                // throws, so every call must return at least one row while MaxID is below
                // ServerMaxID.
                MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[rowaffecetd - 1]["ID"].ToString());
                cnt++;
                // cnt starts at 1 and is incremented before the message. With batches of 500, the
                // first message shows 1000 and the second 1500, and each figure uses only the
                // latest batch size.
                SetProgressMessage("Download Inv Trans.supply Items.." + (cnt * rowaffecetd).ToString());
            }
            return true;
        }
        /// <summary>
        /// Same loop for TransactionTypeID 1000, inserting through Ins_InvTransAccounts. It reads
        /// the same bounds as DownloadInvTransactionDetails, which also filters on 1000.
        /// </summary>
        private bool DownloadInvTransAccountDetails()
        {
            DataSet ds = new DataSet();
            long ServerMaxID, MaxID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TransactionTypeID=1000";
            ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TransactionTypeID=1000";
            MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            int rowaffecetd = 0;
            int cnt = 1;

            while (MaxID < ServerMaxID)
            {
                ds = objSync.Get_InvTransAccountsForDownload(General.BRANCHID, MaxID);
                string s = ds.GetXml();
                object[,] arrParam = new object[,] { { "DtTableMaterial", ds.Tables[0] } };
                string Exec = DB.ExecuteNonQuery_SP("Ins_InvTransAccounts", arrParam).ToString();
                rowaffecetd = ds.Tables[0].Rows.Count;
                MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[rowaffecetd - 1]["ID"].ToString());
                cnt++;
                SetProgressMessage("Download Inv Trans.accounts Items.." + (cnt * rowaffecetd).ToString());
            }
            return true;
        }

        /// <summary>
        /// Downloads master rows between bounds the caller supplies, with no progress message.
        /// MaxID is a long passed by value, so advancing it leaves the caller's variable unchanged.
        /// </summary>
        public bool DownloadInvTransactionMaster(long ServerMaxID, long MaxID)
        {
            DataSet ds = new DataSet();
            int rowaffecetd = 0;
            int cnt = 1;

            while (MaxID < ServerMaxID)
            {
                ds = objSync.Get_InvTransactionMasterForDownload(General.BRANCHID, MaxID);
                object[,] arrParam = new object[,] { { "DtTableMaterial", ds.Tables[0] } };
                string Exec = DB.ExecuteNonQuery_SP("Ins_InvTransactionMaster", arrParam).ToString();
                rowaffecetd = ds.Tables[0].Rows.Count;
                MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[rowaffecetd - 1]["ID"].ToString());
                cnt++;
            }
            return true;
        }
        /// <summary>
        /// Detail rows for TransactionTypeID 1000, inserted through Ins_InvTransactionDetails.
        /// </summary>
        private bool DownloadInvTransactionDetails()
        {
            DataSet ds = new DataSet();
            long ServerMaxID, MaxID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TransactionTypeID=1000";
            ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TransactionTypeID=1000";
            MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            int rowaffecetd = 0;
            int cnt = 1;
            while (MaxID < ServerMaxID)
            {
                // Clearing stockUpdated on every batch lets the next Updatestock or
                // UpdateServerstock call run again once new detail rows have arrived.
                stockUpdated = false;
                ds = objSync.Get_InvTransactionDetailsForDownload(General.BRANCHID, MaxID);
                object[,] arrParam = new object[,] { { "DtTableMaterial", ds.Tables[0] } };
                string Exec = DB.ExecuteNonQuery_SP("Ins_InvTransactionDetails", arrParam).ToString();
                rowaffecetd = ds.Tables[0].Rows.Count;
                MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[rowaffecetd - 1]["ID"].ToString());
                cnt++;
                SetProgressMessage("Download Inv Trans.supply Items.." + (cnt * rowaffecetd).ToString());
            }
            return true;
        }

        /// <summary>
        /// Same pattern for TransactionTypeID 1002, inserted through Ins_InvTransactionDetails2. It
        /// also clears stockUpdated on each batch.
        /// </summary>
        private bool DownloadInvTransactionDetails2()
        {
            DataSet ds = new DataSet();
            long ServerMaxID, MaxID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TransactionTypeID=1002";
            ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TransactionTypeID=1002";
            MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            int rowaffecetd = 0;
            int cnt = 1;
            while (MaxID < ServerMaxID)
            {
                stockUpdated = false;
                ds = objSync.Get_InvTransactionDetails2ForDownload(General.BRANCHID, MaxID);
                object[,] arrParam = new object[,] { { "DtTableMaterial", ds.Tables[0] } };
                string Exec = DB.ExecuteNonQuery_SP("Ins_InvTransactionDetails2", arrParam).ToString();
                rowaffecetd = ds.Tables[0].Rows.Count;
                MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[rowaffecetd - 1]["ID"].ToString());
                cnt++;
                SetProgressMessage("Download Table Trans.Table Items.." + (cnt * rowaffecetd).ToString());
            }
            return true;
        }
        /// <summary>
        /// Same pattern for TransactionTypeID 1003, inserted through Ins_InvTransactionMoreDetails,
        /// with stockUpdated cleared on each batch.
        /// </summary>
        private bool DownloadInvTransactionMoreDetails()
        {
            DataSet ds = new DataSet();
            long ServerMaxID, MaxID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TransactionTypeID=1003";
            ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TransactionTypeID=1003";
            MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            int rowaffecetd = 0;
            int cnt = 1;
            while (MaxID < ServerMaxID)
            {
                stockUpdated = false;
                ds = objSync.Get_InvTransactionMoreDetailsForDownload(General.BRANCHID, MaxID);
                object[,] arrParam = new object[,] { { "DtTableMaterial", ds.Tables[0] } };
                string Exec = DB.ExecuteNonQuery_SP("Ins_InvTransactionMoreDetails", arrParam).ToString();
                rowaffecetd = ds.Tables[0].Rows.Count;
                MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[rowaffecetd - 1]["ID"].ToString());
                cnt++;
                SetProgressMessage("Download Tax Items.." + (cnt * rowaffecetd).ToString());
            }
            return true;
        }

        /// <summary>
        /// Overload of the detail download with caller bounds. Like the parameterless version it
        /// clears stockUpdated on each batch, but it shows no progress.
        /// </summary>
        public bool DownloadInvTransactionDetails(long ServerMaxID, long MaxID)
        {
            DataSet ds = new DataSet();
            int rowaffecetd = 0;
            int cnt = 1;
            while (MaxID < ServerMaxID)
            {
                stockUpdated = false;
                ds = objSync.Get_InvTransactionDetailsForDownload(General.BRANCHID, MaxID);
                object[,] arrParam = new object[,] { { "DtTableMaterial", ds.Tables[0] } };
                string Exec = DB.ExecuteNonQuery_SP("Ins_InvTransactionDetails", arrParam).ToString();
                rowaffecetd = ds.Tables[0].Rows.Count;
                MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[rowaffecetd - 1]["ID"].ToString());
                cnt++;
            }
            return true;
        }


        /// <summary>
        /// Any exception stops the loop and the method returns false. Rows from batches that
        /// finished before it stay inserted.
        /// </summary>
        private bool DownloadInvTransactionSerial()
        {
            try
            {
                DataSet ds = new DataSet();
                long ServerMaxID, MaxID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                // Serial rows use TransactionTypeID 1008 for both bounds.
                dv.RowFilter = "TransactionTypeID=1008";
                ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TransactionTypeID=1008";
                MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                int rowaffecetd = 0;
                int cnt = 1;
                while (MaxID < ServerMaxID)
                {
                    stockUpdated = false;
                    ds = objSync.Get_InvTransactionSerialForDownload(General.BRANCHID, MaxID);
                    object[,] arrParam = new object[,] { { "DtTableMaterial", ds.Tables[0] } };
                    string Exec = DB.ExecuteNonQuery_SP("Ins_InvTransactionSerial", arrParam).ToString();
                    rowaffecetd = ds.Tables[0].Rows.Count;
                    MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[rowaffecetd - 1]["ID"].ToString());
                    cnt++;
                    SetProgressMessage("Download items...." + (cnt * rowaffecetd).ToString());
                }
            }
            catch (Exception ex)
            {
                // The exception is swallowed, and the false result is the only sign of failure.
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same as above with caller-supplied bounds. An exception ends the loop and the
        /// method returns false.
        /// </summary>
        public bool DownloadInvTransactionSerial(long ServerMaxID, long MaxID)
        {
            try
            {
                DataSet ds = new DataSet();
                int rowaffecetd = 0;
                int cnt = 1;
                while (MaxID < ServerMaxID)
                {
                    stockUpdated = false;
                    // Each batch again starts from the cursor moved by the previous batch, so the
                    // caller's MaxID is only the first starting point.
                    ds = objSync.Get_InvTransactionSerialForDownload(General.BRANCHID, MaxID);
                    object[,] arrParam = new object[,] { { "DtTableMaterial", ds.Tables[0] } };
                    string Exec = DB.ExecuteNonQuery_SP("Ins_InvTransactionSerial", arrParam).ToString();
                    rowaffecetd = ds.Tables[0].Rows.Count;
                    MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[rowaffecetd - 1]["ID"].ToString());
                    cnt++;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Service masters follow the same batch pattern. Exceptions end the download and the
        /// method returns false.
        /// </summary>
        private bool DownloadServiceTransactionMaster()
        {
            try
            {
                DataSet ds = new DataSet();
                long ServerMaxID, MaxID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                // Service masters use TransactionTypeID 1004 for both bounds.
                dv.RowFilter = "TransactionTypeID=1004";
                ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TransactionTypeID=1004";
                MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                int rowaffecetd = 0;
                int cnt = 1;

                while (MaxID < ServerMaxID)
                {
                    // Service master batches leave stockUpdated alone, unlike the detail and
                    // serial downloads.
                    ds = objSync.Get_ServiceTransactionMasterForDownload(General.BRANCHID, MaxID);
                    object[,] arrParam = new object[,] { { "DtTableMaterial", ds.Tables[0] } };
                    string Exec = DB.ExecuteNonQuery_SP("Ins_ServiceTransactionMaster", arrParam).ToString();
                    rowaffecetd = ds.Tables[0].Rows.Count;
                    MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[rowaffecetd - 1]["ID"].ToString());
                    cnt++;
                    SetProgressMessage("Download SERVICE Items.." + (cnt * rowaffecetd).ToString());
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Caller-bound version of the service master download. It catches exceptions and returns
        /// false, and it shows no progress messages.
        /// </summary>
        public bool DownloadServiceTransactionMaster(long ServerMaxID, long MaxID)
        {
            try
            {
                DataSet ds = new DataSet();
                int rowaffecetd = 0;
                int cnt = 1;
                while (MaxID < ServerMaxID)
                {
                    ds = objSync.Get_ServiceTransactionMasterForDownload(General.BRANCHID, MaxID);
                    object[,] arrParam = new object[,] { { "DtTableMaterial", ds.Tables[0] } };
                    string Exec = DB.ExecuteNonQuery_SP("Ins_ServiceTransactionMaster", arrParam).ToString();
                    rowaffecetd = ds.Tables[0].Rows.Count;
                    MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[rowaffecetd - 1]["ID"].ToString());
                    cnt++;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Runs the local stock procedure for this branch only while stockUpdated is false. It
        /// shares that flag with UpdateServerstock, so whichever runs first sets it and the other
        /// is skipped until a later batch clears it.
        /// </summary>
        private void Updatestock()
        {
            if (!stockUpdated)
            {
                object[,] arrParam = new object[,] { { "BranchID", General.BRANCHID } };
                string Exec = DB.ExecuteNonQuery_SP("spUpdateStockForSyncUpload", arrParam).ToString();
                stockUpdated = true;
            }
        }

        /// <summary>
        /// Asks the server to refresh stocks for this branch and financial year. It is guarded by
        /// the same stockUpdated flag as Updatestock.
        /// </summary>
        public void UpdateServerstock()
        {
            if (!stockUpdated)
            {
                objSync.RefreshStocks(General.BRANCHID, General.FINANCIALYEARID);
                stockUpdated = true;
            }
        }
        /// <summary>
        /// Server-side bill-wise recalculation, guarded by BillwiseUpdated. None of these methods
        /// sets that flag back to false, so once it is set a second call does nothing.
        /// </summary>
        public void UpdateServerBillwiseAmount()
        {
            if (!BillwiseUpdated)
            {
                objSync.UpdateBillwiseAmount(General.BRANCHID);
                BillwiseUpdated = true;
            }
        }
        /// <summary>
        /// Local counterpart of UpdateServerBillwiseAmount. It shares BillwiseUpdated, so only the
        /// first of the two that runs takes effect.
        /// </summary>
        private void UpdateBillwiseAmount()
        {
            if (!BillwiseUpdated)
            {
                object[,] arrParam = new object[,] { { "BranchID", General.BRANCHID } };
                string Exec = DB.ExecuteNonQuery_SP("spUpdateBillwiseAmountForSyncUpload", arrParam).ToString();
                BillwiseUpdated = true;
            }
        }

        /// <summary>
        /// Unlike UpdateServerstock, this always calls RefreshStocks and neither reads nor sets
        /// stockUpdated, so every call triggers a refresh.
        /// </summary>
        public void UpdateServerstockForResync()
        {
            objSync.RefreshStocks(General.BRANCHID, General.FINANCIALYEARID);

        }



        /// <summary>
        /// Pushes local transaction masters up to the server. Unlike the downloads, the local MaxID
        /// is ahead here, and ServerMaxID is the cursor. It moves forward only when the server
        /// accepts a batch. The method returns false if a batch is rejected twice or an
        /// exception occurs.
        /// </summary>
        private bool UploadInvTransactionMaster()
        {
            int rowaffecetd = 0;
            int rowaffecetd1 = -1;
            try
            {
                SetProgressMessage("Updating Local Stock..");
                DataSet ds = new DataSet();
                long ServerMaxID, MaxID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TransactionTypeID=1006";
                // Both bounds come from TransactionTypeID 1006. The loop below runs while the
                // local maximum in dsMaxIDs is ahead of the server's in dsServerMaxIDs.
                ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TransactionTypeID=1006";
                MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                int cnt = 1;
                bool Isgood = false;

                int cnt2 = 0;
                while (MaxID > ServerMaxID)
                {
                    // The batch is read locally, keyed on ServerMaxID, the server's current
                    // high-water mark. Clearing stockUpdated lets a later stock update run again.
                    ds = Get_InvTransactionMasterForUpLoad(General.BRANCHID, ServerMaxID);
                    stockUpdated = false;

                    string s = ds.GetXml();
                    rowaffecetd1 = ds.Tables[0].Rows.Count;
                    // The server's bool result decides whether the cursor moves. A false leaves
                    // ServerMaxID unchanged, so the next pass fetches the same rows again.
                    Isgood = objSync.Insert_InvTransactionMaster(ds);
                    if (Isgood)
                    {
                        rowaffecetd = ds.Tables[0].Rows.Count;
                        // As in the downloads, the last row's ID becomes the cursor. Example: if
                        // the server holds up to 40 and the accepted batch ends at ID 90, the next
                        // pass starts from 90.
                        ServerMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[rowaffecetd - 1]["ID"].ToString());
                        cnt++;
                    }
                    else
                    {
                        // A rejected batch is retried with the same cursor. On the second
                        // rejection the upload stops, and the method reports false.
                        cnt2++;
                        // cnt2 is never reset after a success, so two rejections in total end the
                        // upload, even when they hit different batches.
                        if (cnt2 > 1)
                            return false;
                    }
                    // After a rejection, rowaffecetd still holds the size of the last accepted
                    // batch, or 0 if none was accepted. With cnt unchanged, the message repeats
                    // the previous figure.
                    SetProgressMessage("Upload Inv Trans.Item Master.." + (cnt * rowaffecetd).ToString());
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }
    }
}
