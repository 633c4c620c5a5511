/*
 * Moves accounting and inventory transaction rows between a local database and a sync service in
 * batches keyed by rising IDs. Most methods first read two high-water marks from the shared
 * datasets dsServerMaxIDs and dsMaxIDs, picking the row whose SyncBaseName names the table.
 * Uploads loop while the local mark is above the server's. Each pass reads local rows through a
 * stored procedure and hands them to an objSync insert. Downloads loop the other way, pulling from
 * objSync and writing each batch through a local stored procedure that takes the table as one
 * parameter. After each batch the mark becomes the ID in the batch's last row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace ZenbeVia
{
    public partial class SyncFramework
    {
        /// <summary>
        /// Runs the local stored procedure with the branch and an ID range from MinID to MaxID, and
        /// returns whatever dataset it produces without changes.
        /// </summary>
        public DataSet Get_ModifiedServiceTransactionMaster(long BranchID, long MinID, long MaxID)
        {
            object[,] arrPara = new object[,] {{ BriterelGlobals.SPAdminParameters.BRANCHID, BranchID} ,
                                               { BriterelGlobals.SPAdminParameters.MinID, MinID} ,
                                               { BriterelGlobals.SPAdminParameters.MaxID, MaxID} };
            DataSet dsResult = DB.ExecuteQuery_SP(BriterelGlobals.SPNames.Get_ModifiedServiceTransactionMaster, arrPara);
            return dsResult;
        }
        /// <summary>
        /// Reads both 'AccTransactionMaster' marks, then pushes local rows to the server batch by
        /// batch until the server mark catches up with the local one. Any exception, including a
        /// missing SyncBaseName row, ends the method with false.
        /// </summary>
        private bool UploadAccTransactionMaster()
        {
            try
            {
                SetProgressMessage("Uploading AccTransactionMaster...");
                DataSet dsDetails = new DataSet();
                Int64 ServerMaxID;
                Int64 MaxID;
                // Setting RowFilter on DefaultView changes the shared view of dsServerMaxIDs. Each
                // method here sets its own filter before it reads, so none depends on a filter
                // left by another.
                DataView dvServerMaxIDs = dsServerMaxIDs.Tables[0].DefaultView;
                dvServerMaxIDs.RowFilter = "SyncBaseName = 'AccTransactionMaster'";
                // Prefixing "0" turns an empty or DBNull MaxID into 0 and leaves digits intact.
                // For example, "4512" becomes "04512", which parses to 4512. Rows[0] throws when
                // no row carries this SyncBaseName.
                ServerMaxID = Convert.ToInt64("0" + dvServerMaxIDs.ToTable().Rows[0]["MaxID"].ToString());
                DataView dvMaxIDs = dsMaxIDs.Tables[0].DefaultView;
                dvMaxIDs.RowFilter = "SyncBaseName = 'AccTransactionMaster'";
                MaxID = Convert.ToInt64("0" + dvMaxIDs.ToTable().Rows[0]["MaxID"].ToString());
                Int32 iRowcountDetails = 0;
                Int32 iSynRowsFrom = 1;
                Boolean bIsUpdated = false;
                int ErrorCounter = 0;
                // For example, with a local MaxID of 250 and a server mark of 0, batches ending at
                // IDs 100, 200 and 250 give three passes. After the third, 250 > 250 is false and
                // the loop stops.
                while (MaxID > ServerMaxID)
                {
                    // The server mark is the starting point passed to the local read. The loop
                    // moves forward only if the batch's last AccTransactionMasterID is higher than
                    // that mark.
                    dsDetails = Get_AccTransactionMaster(General.BRANCHID, ServerMaxID);
                    // A false result leaves ServerMaxID unchanged, so the next pass asks for the
                    // same batch again.
                    bIsUpdated = objSync.Insert_AccTransactionMaster(dsDetails);
                    if (bIsUpdated)
                    {
                        iRowcountDetails = dsDetails.Tables[0].Rows.Count;
                        // The last row of the batch becomes the new server high-water mark. An
                        // empty batch makes the index -1 and throws, which the outer catch
                        // handles, ending the upload with false.
                        ServerMaxID = Convert.ToInt64("0" + dsDetails.Tables[0].Rows[iRowcountDetails - 1]["AccTransactionMasterID"].ToString());
                        iSynRowsFrom = iSynRowsFrom + 1;
                    }
                    else { ErrorCounter++; }
                    // Two failed inserts in total, not necessarily in a row, end the upload early;
                    // the method reports false.
                    if (ErrorCounter > 1)
                        return false;
                    SetProgressMessage("Uploaded AccTransactionMaster...Rows : " + (iSynRowsFrom * iRowcountDetails).ToString());
                }
            }
            catch (Exception Ex)
            { return false; }

            // Reached only when the upload completes.
            return true;
        }
       /// <summary>
       /// Runs the same batch loop as the parameterless version, but the caller supplies both
       /// marks. It has no try block and no progress text, so exceptions such as an empty batch
       /// reach the caller instead of turning into false. It returns true at once when MaxID is not
       /// above ServerMaxID.
       /// </summary>
       public bool UploadAccTransactionMaster(Int64 ServerMaxID,Int64 MaxID)
        {
            DataSet dsDetails = new DataSet();

                        Int32 iRowcountDetails = 0;
                        Int32 iSynRowsFrom = 1;

                        Boolean bIsUpdated = false;
                        int ErrorCounter = 0;
                        while (MaxID > ServerMaxID)
                        {

                            // ServerMaxID is the by-value parameter, moved forward locally. The
                            // caller's own variable keeps its original value after the call.
                            dsDetails = Get_AccTransactionMaster(General.BRANCHID, ServerMaxID);
                            bIsUpdated = objSync.Insert_AccTransactionMaster(dsDetails);
                            if (bIsUpdated)
                            {
                                iRowcountDetails = dsDetails.Tables[0].Rows.Count;
                                ServerMaxID = Convert.ToInt64("0" + dsDetails.Tables[0].Rows[iRowcountDetails - 1]["AccTransactionMasterID"].ToString());
                                iSynRowsFrom = iSynRowsFrom + 1;
                            }
                            else { ErrorCounter++; }
                            // The upload stops after a second failed insert and returns
                            // false.
                            if (ErrorCounter > 1)
                                return false;

                        }
            return true;
        }
        /// <summary>
        /// Sends the rows read for the 'NonActiveAccTransactionMaster' server mark to the server in
        /// one call, with no loop. No result from the update call is checked: the method returns
        /// true unless an exception occurs.
        /// </summary>
        private bool UploadNonActiveAccTransactionMaster()
        {
            DataSet dsDetails;
            Int64 ServerMaxID;
            try
            {
                SetProgressMessage("Updating NonActiveAccTransactionMaster...");
                dsDetails = new DataSet();
                DataView dvServerMaxIDs = dsServerMaxIDs.Tables[0].DefaultView;
                dvServerMaxIDs.RowFilter = "SyncBaseName = 'NonActiveAccTransactionMaster'";
                ServerMaxID = Convert.ToInt64("0" + dvServerMaxIDs.ToTable().Rows[0]["MaxID"].ToString());
                // Only the server mark is read here; dsMaxIDs is not consulted. Whatever dataset
                // the local read returns is passed on, even one with no rows.
                dsDetails = Get_NonActiveAccTransactionMaster(General.BRANCHID, ServerMaxID);
                objSync.Update_NonActiveAccTransactionMaster(dsDetails);
            }
            catch (Exception Ex)
            { return false; }
            return true;
        }
        /// <summary>
        /// Uses the same single-call pattern for inventory rows, with two differences. When the
        /// read returns any rows, the shared stockUpdated field is set to false before the update.
        /// Every exception is swallowed, so the method returns true in all cases.
        /// </summary>
        private bool UploadNonActiveInvTransactionMaster()
        {
            DataSet dsInvTransactionMaster;
            Int64 ServerMaxID;
            try
            {
                SetProgressMessage("Updating NonActiveInvTransactionMaster...");
                dsInvTransactionMaster = new DataSet();
                DataView dvServerMaxIDs = dsServerMaxIDs.Tables[0].DefaultView;
                dvServerMaxIDs.RowFilter = "SyncBaseName = 'NonActiveInvTransactionMaster'";
                ServerMaxID = Convert.ToInt64("0" + dvServerMaxIDs.ToTable().Rows[0]["MaxID"].ToString());
                dsInvTransactionMaster = Get_NonActiveInvTransactionMaster(General.BRANCHID, ServerMaxID);
                // The flag is only cleared here, never set to true, and it is cleared before the
                // update call. It therefore stays false even if that call then throws.
                if (dsInvTransactionMaster.Tables[0].Rows.Count > 0)
                    stockUpdated = false;
                objSync.Update_NonActiveInvTransactionMaster(dsInvTransactionMaster);
            }
            catch (Exception Ex)
            { }
            return true;
        }
        /// <summary>
        /// Mirrors the upload for 'AccTransactionDetails'. It loops while the server mark is ahead
        /// of the local one, pulls batches from objSync starting at the local mark, and writes each
        /// one through sp_InsertAccTransactionDetailsLocal. An exception returns false, and batches
        /// written in earlier passes are not undone here.
        /// </summary>
        private bool DownloadAccTransactionDetails()
        {
            try
            {
                DataSet dsDetails = new DataSet();
                Int64 ServerMaxID;
                Int64 MaxID;
                DataView dvServerMaxIDs = dsServerMaxIDs.Tables[0].DefaultView;
                dvServerMaxIDs.RowFilter = "SyncBaseName = 'AccTransactionDetails'";
                ServerMaxID = Convert.ToInt64("0" + dvServerMaxIDs.ToTable().Rows[0]["MaxID"].ToString());
                DataView dvMaxIDs = dsMaxIDs.Tables[0].DefaultView;
                dvMaxIDs.RowFilter = "SyncBaseName = 'AccTransactionDetails'";
                MaxID = Convert.ToInt64("0" + dvMaxIDs.ToTable().Rows[0]["MaxID"].ToString());
                Int32 iRowCount = 0;
                Int32 iSynRowsFrom = 1;
                while (ServerMaxID > MaxID)
                {
                    // The local mark is the starting point for the server read. After the insert,
                    // the mark moves to the batch's last AccTransactionDetailsID.
                    dsDetails = objSync.Get_AccTransactionDetails(General.BRANCHID, MaxID);
                    // The whole DataTable goes in as a single parameter value, so the procedure
                    // receives the batch in one call rather than row by row.
                    object[,] arrPara = new object[,] {{ BriterelGlobals.SPAdminParameters.TABLE, dsDetails.Tables[0]}};
                    string sMaxID = DB.ExecuteNonQuery_SP(BriterelGlobals.SPNames.sp_InsertAccTransactionDetailsLocal, arrPara).ToString();
                    iRowCount = dsDetails.Tables[0].Rows.Count;
                    // The new mark comes from the received data, not from the procedure's return
                    // value. With an empty batch the row index is -1, which throws, and the catch
                    // returns false.
                    MaxID = Convert.ToInt64("0" + dsDetails.Tables[0].Rows[iRowCount - 1]["AccTransactionDetailsID"].ToString());
                    iSynRowsFrom = iSynRowsFrom + 1;
                    SetProgressMessage("Downloaded AccTransactionDetails...Rows : " + (iSynRowsFrom * iRowCount).ToString());
                }
            }
            catch (Exception Ex)
            { return false; }
            return true;
        }
        /// <summary>
        /// Takes both marks from the caller instead of the shared datasets. The loop, the local
        /// insert and the mark update match the parameterless version.
        /// </summary>
        public Boolean DownloadAccTransactionDetails(Int64 ServerMaxID, Int64 MaxID)
        {
            try
            {
                DataSet dsDetails = new DataSet();
                Int32 iRowcountDetails = 0;
                Int32 iSynRowsFrom = 1;
                // With no progress messages, this overload is meant for callers driving their own
                // UI. Any failure, including an empty batch, is caught and the method returns
                // false.
                while (MaxID < ServerMaxID)
                {
                    dsDetails = objSync.Get_AccTransactionDetails(General.BRANCHID, MaxID);
                    object[,] arrPara = new object[,] { { BriterelGlobals.SPAdminParameters.TABLE, dsDetails.Tables[0]}};
                    string sMaxID = DB.ExecuteNonQuery_SP(BriterelGlobals.SPNames.sp_InsertAccTransactionDetailsLocal, arrPara).ToString();
                    iRowcountDetails = dsDetails.Tables[0].Rows.Count;
                    MaxID = Convert.ToInt64("0" + dsDetails.Tables[0].Rows[iRowcountDetails - 1]["AccTransactionDetailsID"].ToString());
                    iSynRowsFrom = iSynRowsFrom + 1;
                }
            }
            catch (Exception Ex)
            { return false; }
            return true;
        }
        /// <summary>
        /// Local read used by both upload variants. It passes the branch and the server's mark to
        /// the stored procedure and returns the result. The callers use only Tables[0] and take its
        /// last row's AccTransactionDetailsID as the new server mark.
        /// </summary>
        public DataSet Get_AccTransactionDetails(long BranchID, long MaxID)
        {
            object[,] arrPara = new object[,] {{ BriterelGlobals.SPAdminParameters.BRANCHID, BranchID} ,
                                               { BriterelGlobals.SPAdminParameters.MaxID, MaxID}};
            DataSet dsResult = DB.ExecuteQuery_SP(BriterelGlobals.SPNames.Get_AccTransactionDetails, arrPara);
            return dsResult;
        }

        /// <summary>
        /// Follows the same flow as UploadAccTransactionMaster for the 'AccTransactionDetails'
        /// marks. It reads both marks, then inserts local batches on the server through objSync
        /// until the server mark catches up. Two failed inserts or any exception end it with false.
        /// </summary>
        private bool UploadAccTransactionDetails()
        {
            try
            {
                SetProgressMessage("Uploading AccTransactionDetails...");
                DataSet dsDetails = new DataSet();
                Int64 ServerMaxID;
                Int64 MaxID;
                DataView dvServerMaxIDs = dsServerMaxIDs.Tables[0].DefaultView;
                dvServerMaxIDs.RowFilter = "SyncBaseName = 'AccTransactionDetails'";
                ServerMaxID = Convert.ToInt64("0" + dvServerMaxIDs.ToTable().Rows[0]["MaxID"].ToString());
                DataView dvMaxIDs = dsMaxIDs.Tables[0].DefaultView;
                dvMaxIDs.RowFilter = "SyncBaseName = 'AccTransactionDetails'";
                MaxID = Convert.ToInt64("0" + dvMaxIDs.ToTable().Rows[0]["MaxID"].ToString());
                Boolean bIsUpdated = false;
                int ErrorCounter = 0;
                Int32 iRowcountDetails = 0;
                Int32 iSynRowsFrom = 1;
                // A false insert leaves the mark where it was, so the same batch is tried again
                // before the error limit is reached.
                while (MaxID > ServerMaxID)
                {
                    dsDetails = Get_AccTransactionDetails(General.BRANCHID, ServerMaxID);
                    bIsUpdated = objSync.Insert_AccTransactionDetails(dsDetails);

                    if (bIsUpdated)
                    {
                        iRowcountDetails = dsDetails.Tables[0].Rows.Count;
                        ServerMaxID = Convert.ToInt64("0" + dsDetails.Tables[0].Rows[iRowcountDetails - 1]["AccTransactionDetailsID"].ToString());
                        iSynRowsFrom = iSynRowsFrom + 1;
                    }
                    else { ErrorCounter++; }
                    if (ErrorCounter > 1)
                        return false;
                    SetProgressMessage("Uploaded AccTransactionDetails...Rows : " + (iSynRowsFrom * iRowcountDetails).ToString());
                }
            }
            catch (Exception Ex)
            { return false; }

            return true;
        }
       /// <summary>
       /// Uses caller-supplied marks, with no progress text and no try block. An empty batch's -1
       /// row index throws out of this method instead of returning false.
       /// </summary>
       public Boolean UploadAccTransactionDetails(Int64 ServerMaxID, Int64 MaxID)
        {
            DataSet dsDetails = new DataSet();
            Boolean bIsUpdated = false;
            int ErrorCounter = 0;
            Int32 iRowcountDetails = 0;
            Int32 iSynRowsFrom = 1;
          
            {

                        while (MaxID > ServerMaxID)
                        {
                            // Each pass starts the local read from the current ServerMaxID, which
                            // only the successful branch below moves forward.
                            dsDetails = Get_AccTransactionDetails(General.BRANCHID, ServerMaxID);
                            bIsUpdated = objSync.Insert_AccTransactionDetails(dsDetails);

                            if (bIsUpdated)
                            {
                                iRowcountDetails = dsDetails.Tables[0].Rows.Count;
                                ServerMaxID = Convert.ToInt64("0" + dsDetails.Tables[0].Rows[iRowcountDetails - 1]["AccTransactionDetailsID"].ToString());


                                iSynRowsFrom = iSynRowsFrom + 1;
                            }
                            else { ErrorCounter++; }
                            if (ErrorCounter > 1)
                                return false;
                        }
                 
            }
            return true;
        }
        /// <summary>
        /// Download loop for 'InvTransactionMaster' with no try block. A missing SyncBaseName row,
        /// an empty batch or a failed insert throws to the caller, so the method never returns
        /// false.
        /// </summary>
        private bool DownloadInvTransactionMaster()
        {
            DataSet dsDetails = new DataSet();
            Int64 ServerMaxID;
            Int64 MaxID;
            DataView dvServerMaxIDs = dsServerMaxIDs.Tables[0].DefaultView;
            dvServerMaxIDs.RowFilter = "SyncBaseName = 'InvTransactionMaster'";
            ServerMaxID = Convert.ToInt64("0" + dvServerMaxIDs.ToTable().Rows[0]["MaxID"].ToString());
            DataView dvMaxIDs = dsMaxIDs.Tables[0].DefaultView;
            dvMaxIDs.RowFilter = "SyncBaseName = 'InvTransactionMaster'";
            MaxID = Convert.ToInt64("0" + dvMaxIDs.ToTable().Rows[0]["MaxID"].ToString());
            Int32 iRowcountDetails = 0;
            Int32 iSynRowsFrom = 1;
            // If the local mark is already at or above the server mark, nothing is fetched and the
            // method returns true.
            while (ServerMaxID > MaxID)
            {
                // Batches come from objSync starting at the local mark and are written locally
                // through sp_InsertInvTransactionMasterLocal.
                dsDetails = objSync.Get_InvTransactionMasterForDownload(General.BRANCHID, MaxID);
                String ss = dsDetails.GetXml();
                // Row 0's date is converted before the insert. An empty batch, or a value
                // Convert.ToDateTime cannot parse, throws here and that batch is not written.
                DateTime dateTime = Convert.ToDateTime(dsDetails.Tables[0].Rows[0]["date"].ToString());
                object[,] arrPara = new object[,] { { BriterelGlobals.SPAdminParameters.TABLE, dsDetails.Tables[0]} };
                String sMaxID = DB.ExecuteNonQuery_SP(BriterelGlobals.SPNames.sp_InsertInvTransactionMasterLocal, arrPara).ToString();


                {
                    iRowcountDetails = dsDetails.Tables[0].Rows.Count;
                    // The next request starts from this batch's last InvTransactionMasterID. For
                    // example, a batch ending at ID 980 with a server mark of 1500 sends the loop
                    // round again from 980.
                    MaxID = Convert.ToInt64("0" + dsDetails.Tables[0].Rows[iRowcountDetails - 1]["InvTransactionMasterID"].ToString());
                    iSynRowsFrom = iSynRowsFrom + 1;
                    SetProgressMessage("Downloaded InvTransactionMaster...Rows : " + (iSynRowsFrom * iRowcountDetails).ToString());
                }
            }
            return true;
        }
        /// <summary>
        /// Runs the same download loop for 'InvTransactionMaster2', with its own SyncBaseName,
        /// download call, insert procedure and InvTransactionMaster2ID mark column. There is no
        /// date read and no exception handling.
        /// </summary>
        private bool DownloadInvTransactionMaster2()
        {
            DataSet dsDetails = new DataSet();
            Int64 ServerMaxID;
            Int64 MaxID;
            DataView dvServerMaxIDs = dsServerMaxIDs.Tables[0].DefaultView;
            dvServerMaxIDs.RowFilter = "SyncBaseName = 'InvTransactionMaster2'";
            ServerMaxID = Convert.ToInt64("0" + dvServerMaxIDs.ToTable().Rows[0]["MaxID"].ToString());
            DataView dvMaxIDs = dsMaxIDs.Tables[0].DefaultView;
            dvMaxIDs.RowFilter = "SyncBaseName = 'InvTransactionMaster2'";
            MaxID = Convert.ToInt64("0" + dvMaxIDs.ToTable().Rows[0]["MaxID"].ToString());
            Int32 iRowcountDetails = 0;
            Int32 iSynRowsFrom = 1;
            while (ServerMaxID > MaxID)
            {
                dsDetails = objSync.Get_InvTransactionMaster2ForDownload(General.BRANCHID, MaxID);
                String ss = dsDetails.GetXml();
                object[,] arrPara = new object[,] { { BriterelGlobals.SPAdminParameters.TABLE, dsDetails.Tables[0]}};
                // The insert runs before the mark moves, so if it throws, the local mark stays at
                // the last batch that was written.
                String sMaxID = DB.ExecuteNonQuery_SP(BriterelGlobals.SPNames.sp_InsertInvTransactionMaster2Local, arrPara).ToString();

                {
                    iRowcountDetails = dsDetails.Tables[0].Rows.Count;
                    // The mark comes from the InvTransactionMaster2ID column of the last row
                    // received, and the loop stops once it reaches ServerMaxID.
                    MaxID = Convert.ToInt64("0" + dsDetails.Tables[0].Rows[iRowcountDetails - 1]["InvTransactionMaster2ID"].ToString());
                    iSynRowsFrom = iSynRowsFrom + 1;
                    SetProgressMessage("Downloaded InvTransactionMaster2...Rows : " + (iSynRowsFrom * iRowcountDetails).ToString());
                }
            }
            return true;
        }
        /// <summary>
        /// Runs the same download loop for 'InvTransactionMaster3', using
        /// Get_InvTransactionMaster3ForDownload, sp_InsertInvTransactionMaster3Local and the
        /// InvTransactionMaster3ID column. Exceptions go to the caller.
        /// </summary>
        private bool DownloadInvTransactionMaster3()
        {
            DataSet dsDetails = new DataSet();
            Int64 ServerMaxID;
            Int64 MaxID;
            DataView dvServerMaxIDs = dsServerMaxIDs.Tables[0].DefaultView;
            dvServerMaxIDs.RowFilter = "SyncBaseName = 'InvTransactionMaster3'";
            ServerMaxID = Convert.ToInt64("0" + dvServerMaxIDs.ToTable().Rows[0]["MaxID"].ToString());
            DataView dvMaxIDs = dsMaxIDs.Tables[0].DefaultView;
            dvMaxIDs.RowFilter = "SyncBaseName = 'InvTransactionMaster3'";
            MaxID = Convert.ToInt64("0" + dvMaxIDs.ToTable().Rows[0]["MaxID"].ToString());
            Int32 iRowcountDetails = 0;
            Int32 iSynRowsFrom = 1;
            while (ServerMaxID > MaxID)
            {
                // The local mark read from dsMaxIDs is the starting point for the first request,
                // and each later request uses the last ID of the previous batch.
                dsDetails = objSync.Get_InvTransactionMaster3ForDownload(General.BRANCHID, MaxID);
                String ss = dsDetails.GetXml();
                object[,] arrPara = new object[,] { { BriterelGlobals.SPAdminParameters.TABLE, dsDetails.Tables[0]} };
                String sMaxID = DB.ExecuteNonQuery_SP(BriterelGlobals.SPNames.sp_InsertInvTransactionMaster3Local, arrPara).ToString();

                {
                    iRowcountDetails = dsDetails.Tables[0].Rows.Count;
                    MaxID = Convert.ToInt64("0" + dsDetails.Tables[0].Rows[iRowcountDetails - 1]["InvTransactionMaster3ID"].ToString());
                    iSynRowsFrom = iSynRowsFrom + 1;
                    SetProgressMessage("Downloaded InvTransactionMaster3...Rows : " + (iSynRowsFrom * iRowcountDetails).ToString());
                }
            }
            return true;
        }

        /// <summary>
        /// Runs the same download loop for 'InvTransactionMasterEInvoice', writing through
        /// sp_InsertInvTransactionMasterEInvoiceLocal and moving forward on
        /// InvTransactionMasterEInvoiceID. It has no catch, so failures reach the caller.
        /// </summary>
        private bool DownloadInvTransactionMasterEInvoice()
        {
            DataSet dsDetails = new DataSet();
            Int64 ServerMaxID;
            Int64 MaxID;
            DataView dvServerMaxIDs = dsServerMaxIDs.Tables[0].DefaultView;
            dvServerMaxIDs.RowFilter = "SyncBaseName = 'InvTransactionMasterEInvoice'";
            ServerMaxID = Convert.ToInt64("0" + dvServerMaxIDs.ToTable().Rows[0]["MaxID"].ToString());
            DataView dvMaxIDs = dsMaxIDs.Tables[0].DefaultView;
            dvMaxIDs.RowFilter = "SyncBaseName = 'InvTransactionMasterEInvoice'";
            MaxID = Convert.ToInt64("0" + dvMaxIDs.ToTable().Rows[0]["MaxID"].ToString());
            Int32 iRowcountDetails = 0;
            Int32 iSynRowsFrom = 1;
            // Both marks fall back to 0 when their MaxID is empty. A server mark of 0 then skips
            // the loop entirely.
            while (ServerMaxID > MaxID)
            {
                dsDetails = objSync.Get_InvTransactionMasterEInvoiceForDownload(General.BRANCHID, MaxID);
                String ss = dsDetails.GetXml();
                object[,] arrPara = new object[,] { { BriterelGlobals.SPAdminParameters.TABLE, dsDetails.Tables[0]} };
                String sMaxID = DB.ExecuteNonQuery_SP(BriterelGlobals.SPNames.sp_InsertInvTransactionMasterEInvoiceLocal, arrPara).ToString();

                {
                    iRowcountDetails = dsDetails.Tables[0].Rows.Count;
                    MaxID = Convert.ToInt64("0" + dsDetails.Tables[0].Rows[iRowcountDetails - 1]["InvTransactionMasterEInvoiceID"].ToString());
                    iSynRowsFrom = iSynRowsFrom + 1;
                    SetProgressMessage("Downloaded InvTransactionMasterEInvoice...Rows : " + (iSynRowsFrom * iRowcountDetails).ToString());
                }
            }
            return true;
        }

        /// <summary>
        /// Runs the same download loop for 'InvTransactionTaxableDetails', using
        /// Get_InvTransactionTaxableDetailsForDownload and
        /// sp_InsertInvTransactionTaxableDetailsLocal. It has no exception handling and always
        /// returns true when it completes.
        /// </summary>
        private bool DownloadInvTransactionTaxableDetails()
        {
            DataSet dsDetails = new DataSet();
            Int64 ServerMaxID;
            Int64 MaxID;
            DataView dvServerMaxIDs = dsServerMaxIDs.Tables[0].DefaultView;
            dvServerMaxIDs.RowFilter = "SyncBaseName = 'InvTransactionTaxableDetails'";
            ServerMaxID = Convert.ToInt64("0" + dvServerMaxIDs.ToTable().Rows[0]["MaxID"].ToString());
            DataView dvMaxIDs = dsMaxIDs.Tables[0].DefaultView;
            dvMaxIDs.RowFilter = "SyncBaseName = 'InvTransactionTaxableDetails'";
            MaxID = Convert.ToInt64("0" + dvMaxIDs.ToTable().Rows[0]["MaxID"].ToString());
            Int32 iRowcountDetails = 0;
            Int32 iSynRowsFrom = 1;
            while (ServerMaxID > MaxID)
            {
                dsDetails = objSync.Get_InvTransactionTaxableDetailsForDownload(General.BRANCHID, MaxID);
                String ss = dsDetails.GetXml();
                object[,] arrPara = new object[,] { { BriterelGlobals.SPAdminParameters.TABLE, dsDetails.Tables[0]}};
                String sMaxID = DB.ExecuteNonQuery_SP(BriterelGlobals.SPNames.sp_InsertInvTransactionTaxableDetailsLocal, arrPara).ToString();

                {
                    iRowcountDetails = dsDetails.Tables[0].Rows.Count;
                    // The loop ends once the last InvTransactionTaxableDetailsID received is at
                    // least ServerMaxID. For example, marks of 0 locally and 300 on the server,
                    // with batches ending at 150 and 300, take two passes.
                    MaxID = Convert.ToInt64("0" + dsDetails.Tables[0].Rows[iRowcountDetails - 1]["InvTransactionTaxableDetailsID"].ToString());
                    iSynRowsFrom = iSynRowsFrom + 1;
                    SetProgressMessage("Downloaded InvTransactionTaxableDetails...Rows : " + (iSynRowsFrom * iRowcountDetails).ToString());
                }
            }
            return true;
        }
    }
}
