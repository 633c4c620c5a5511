/*
 * Synchronises one branch's rows between the local database and a remote sync service (objSync) by
 * comparing a per-table high-water ID on each side. Every method reads the server's MAXID from
 * dsServerMaxIDs and the local MAXID from dsMaxIDs for one table name, so both datasets must be
 * filled before any of these run. Downloads ask objSync for rows from the local ID upward and pass
 * the returned table to a local stored procedure as "@dtProducts". Uploads read local rows through
 * the Get_ helpers here, which run stored procedures with a branch and max-ID parameter, and send
 * them to objSync Insert_ methods. Paged methods loop, moving the lagging ID to the last row's
 * MAXID of each batch until it catches up; the others transfer once.
 */
using DevExpress.XtraEditors;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using JalroNia;
using System;
using System.Net.NetworkInformation;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Web;
using JalroNia.SYNCSERVICE;

namespace ZenbeVia

{
    public partial class SyncFramework
    {
        #region Sync

        /// <summary>
        /// Pushes local TransactionAcceptReject rows to the server in batches while the local MAXID
        /// is ahead, returning false only after a second rejected insert. Any exception ends the
        /// transfer and the method returns true.
        /// </summary>
        private bool UploadTransactionAcceptReject()
        {
            try
            {
                SetProgressMessage("TransactionAcceptReject");
                DataSet dTemp = new DataSet();
                Int64 ServerMaxID;
                Int64 LocalMaxID;
                // Setting RowFilter changes the table's shared DefaultView, so each lookup sets
                // its own filter before reading. Rows[0] assumes a row with this TABLENAME exists;
                // if none does, the index throws.
                System.Data.DataView dvView = dsServerMaxIDs.Tables[0].DefaultView;
                dvView.RowFilter = "TABLENAME = 'TransactionAcceptReject'";
                // Prefixing "0" turns an empty or DBNull MAXID (ToString gives "") into "0", so it
                // parses as 0, while "57" becomes "057" and still parses as 57.
                ServerMaxID = Convert.ToInt64(@"0" + dvView.ToTable().Rows[0]["MAXID"].ToString());

                dvView = dsMaxIDs.Tables[0].DefaultView;
                dvView.RowFilter = "TABLENAME = 'TransactionAcceptReject'";
                LocalMaxID = Convert.ToInt64(@"0" + dvView.ToTable().Rows[0]["MAXID"].ToString());

                int rCount = 0;
                int Loops = 1;
                int lt = 0;
                // ServerMaxID stands for what the server already holds, and it advances after each
                // accepted batch. For example, with server 100 and local 250, a batch whose last
                // row has MAXID 180 makes the next request start from 180.
                while (LocalMaxID > ServerMaxID)
                {
                    dTemp = Get_TransactionAcceptRejectForSyncUpload(General.BRANCHID, ServerMaxID);
                    // The insert's bool result decides whether the position advances or the
                    // failure counter grows.
                    bool bReturn = objSync.Insert_TransactionAcceptReject(dTemp, General.BRANCHID.ToString());
                    if (bReturn == true)
                    {
                        rCount = dTemp.Tables[0].Rows.Count;
                        // The batch's last row is taken as its highest MAXID, so the rows are
                        // expected in ascending MAXID order. An empty batch makes the index -1,
                        // which throws and is caught below.
                        ServerMaxID = Convert.ToInt64(@"0" + dTemp.Tables[0].Rows[rCount - 1]["MAXID"].ToString());
                        Loops++;
                        // The count shown is Loops times the latest batch size, an estimate rather
                        // than a running total; with batches of 500 it reads 1000 after the first
                        // one.
                        SetProgressMessage("transactions uploaded..." + (Loops * rCount).ToString());
                    }
                    else
                    {
                        // ServerMaxID is not advanced on failure, so the same batch is requested
                        // again; the second failure returns false.
                        lt++;
                        if (lt > 1)
                            return false;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return true;
        }

        /// <summary>
        /// Pulls employee rows newer than the local MAXID in a single request. There is no try
        /// block here, so a failed lookup or call propagates to the caller.
        /// </summary>
        private bool DownloadEmployees()
        {
            SetProgressMessage("Employees");
            DataSet dTemp = new DataSet();
            Int64 ServerMaxID;
            Int64 LocalMaxID;
            System.Data.DataView dvView = dsServerMaxIDs.Tables[0].DefaultView;
            dvView.RowFilter = "TABLENAME = 'Employees'";
            ServerMaxID = Convert.ToInt64(@"0" + dvView.ToTable().Rows[0]["MAXID"].ToString());

            dvView = dsMaxIDs.Tables[0].DefaultView;
            dvView.RowFilter = "TABLENAME = 'Employees'";
            LocalMaxID = Convert.ToInt64(@"0" + dvView.ToTable().Rows[0]["MAXID"].ToString());
            if (LocalMaxID < ServerMaxID)
            {
                // Only one call is made, so every row the service returns for this ID goes in one
                // table-valued parameter.
                dTemp = objSync.Get_Employees(General.BRANCHID, LocalMaxID);
                object[,] arrPara = new object[,] { { "@dtProducts", dTemp.Tables[0] } };
                // The procedure's result is turned into a string and not inspected further; the
                // method returns true once the call completes.
                string Return = DB.ExecuteNonQuery_SP(DBTables.SPNames.RetailBarcode_Insert, arrPara).ToString();
            }

            return true;
        }
        /// <summary>
        /// Pulls financial-year rows from the service in one request and hands them to a local
        /// procedure; exceptions propagate to the caller.
        /// </summary>
        private bool DownloadFinancialYears()
        {
            SetProgressMessage("FinancialYears");
            DataSet dTemp = new DataSet();
            Int64 ServerMaxID;
            Int64 LocalMaxID;
            System.Data.DataView dvView = dsServerMaxIDs.Tables[0].DefaultView;
            dvView.RowFilter = "TABLENAME = 'FinancialYears'";
            ServerMaxID = Convert.ToInt64(@"0" + dvView.ToTable().Rows[0]["MAXID"].ToString());

            dvView = dsMaxIDs.Tables[0].DefaultView;
            dvView.RowFilter = "TABLENAME = 'FinancialYears'";
            LocalMaxID = Convert.ToInt64(@"0" + dvView.ToTable().Rows[0]["MAXID"].ToString());
            // The local value read just above is replaced with 0, so the download runs whenever
            // the server's MAXID is above 0 and asks for rows from ID 0.
            LocalMaxID = 0;
            if (LocalMaxID < ServerMaxID)
            {
                dTemp = objSync.Get_FinancialYears(General.BRANCHID, LocalMaxID);
                object[,] arrPara = new object[,] { { "@dtProducts", dTemp.Tables[0] } };
                string Return = DB.ExecuteNonQuery_SP(DBTables.SPNames.RetailBarcode_Insert, arrPara).ToString();
            }
            return true;
        }
        /// <summary>
        /// Pages billwise master rows from the service into the local database until the local ID
        /// reaches the server's; exceptions stop the loop and true is returned.
        /// </summary>
        private bool DownloadBillwiseMaster()
        {
            try
            {
                DataSet dTemp = new DataSet();
                Int64 ServerMaxID;
                Int64 LocalMaxID;
                System.Data.DataView dvView = dsServerMaxIDs.Tables[0].DefaultView;
                dvView.RowFilter = "TABLENAME = 'BillwiseMaster'";
                ServerMaxID = Convert.ToInt64(@"0" + dvView.ToTable().Rows[0]["MAXID"].ToString());

                dvView = dsMaxIDs.Tables[0].DefaultView;
                dvView.RowFilter = "TABLENAME = 'BillwiseMaster'";
                LocalMaxID = Convert.ToInt64(@"0" + dvView.ToTable().Rows[0]["MAXID"].ToString());

                int rCount = 0;
                int Loops = 1;
                // Each pass moves LocalMaxID forward, so the loop ends once a batch's last MAXID
                // is at or past ServerMaxID.
                while (LocalMaxID < ServerMaxID)
                {
                    dTemp = objSync.Get_BillwiseMaster(General.BRANCHID, LocalMaxID);
                    object[,] arrPara = new object[,] { { "@dtProducts", dTemp.Tables[0] } };
                    string Return = DB.ExecuteNonQuery_SP(DBTables.SPNames.RetailBarcode_Insert, arrPara).ToString();
                    rCount = dTemp.Tables[0].Rows.Count;
                    // Taking the last row's MAXID moves the next request past this batch; an empty
                    // batch throws here and is caught below.
                    LocalMaxID = Convert.ToInt64(@"0" + dTemp.Tables[0].Rows[rCount - 1]["MAXID"].ToString());
                    Loops++;
                    SetProgressMessage("Billwise Masters..." + (Loops * rCount).ToString());
                }
            }
            catch (Exception ex)
            {
            }
            return true;
        }
        /// <summary>
        /// Reads local billwise master rows for a branch through ProcBillwiseMaster, with the
        /// branch and the max ID as its two parameters; UploadBillwiseMaster uses it to build each
        /// outgoing batch.
        /// </summary>
        public DataSet Get_BillwiseMaster(long BranchID, long MaxID)
        {
            object[,] arrPara = new object[,] { { DBTables.ProcBillwiseMaster.ParaBranchID, BranchID }, { DBTables.ProcBillwiseMaster.ParaMaxID, MaxID } };
            DataSet DsReturn = DB.ExecuteQuery_SP(DBTables.SPNames.ProcBillwiseMaster, arrPara);
            return DsReturn;
        }

        /// <summary>
        /// Sends local billwise master rows to the service in batches while the local MAXID is
        /// ahead of the server's. The insert's result is not checked, so the loop advances after
        /// every call.
        /// </summary>
        private bool UploadBillwiseMaster()
        {
            try
            {
                DataSet dTemp = new DataSet();
                Int64 ServerMaxID;
                Int64 LocalMaxID;
                System.Data.DataView dvView = dsServerMaxIDs.Tables[0].DefaultView;
                dvView.RowFilter = "TABLENAME = 'BillwiseMaster'";
                ServerMaxID = Convert.ToInt64(@"0" + dvView.ToTable().Rows[0]["MAXID"].ToString());

                dvView = dsMaxIDs.Tables[0].DefaultView;
                dvView.RowFilter = "TABLENAME = 'BillwiseMaster'";
                LocalMaxID = Convert.ToInt64(@"0" + dvView.ToTable().Rows[0]["MAXID"].ToString());

                int rCount = 0;
                int Loops = 1;
                while (LocalMaxID > ServerMaxID)
                {
                    dTemp = Get_BillwiseMaster(General.BRANCHID, LocalMaxID);
                    objSync.Insert_BillwiseMaster(dTemp);
                    rCount = dTemp.Tables[0].Rows.Count;
                    // ServerMaxID takes the last row's MAXID, so the loop stops once a batch
                    // reaches LocalMaxID.
                    ServerMaxID = Convert.ToInt64(@"0" + dTemp.Tables[0].Rows[rCount - 1]["MAXID"].ToString());
                    Loops++;
                    SetProgressMessage("Billwise Masters..." + (Loops * rCount).ToString());
                }
            }
            catch (Exception ex)
            {
            }
            return true;
        }
        /// <summary>
        /// Pages billwise detail rows from the service into the local database through the
        /// SyncDownload procedure, moving LocalMaxID forward after each batch.
        /// </summary>
        private bool DownloadBillwiseDetails()
        {
            try
            {
                DataSet dTemp = new DataSet();
                Int64 ServerMaxID;
                Int64 LocalMaxID;
                System.Data.DataView dvView = dsServerMaxIDs.Tables[0].DefaultView;
                dvView.RowFilter = "TABLENAME = 'BillwiseDetails'";
                ServerMaxID = Convert.ToInt64(@"0" + dvView.ToTable().Rows[0]["MAXID"].ToString());

                dvView = dsMaxIDs.Tables[0].DefaultView;
                dvView.RowFilter = "TABLENAME = 'BillwiseDetails'";
                LocalMaxID = Convert.ToInt64(@"0" + dvView.ToTable().Rows[0]["MAXID"].ToString());

                int rCount = 0;
                int Loops = 1;

                while (LocalMaxID < ServerMaxID)
                {
                    // BillwiseUpdated is cleared before every batch, so it reads false while the
                    // transfer loop is running.
                    BillwiseUpdated = false;
                    dTemp = objSync.Get_BillwiseDetails(General.BRANCHID, LocalMaxID);
                    object[,] arrPara = new object[,] { { "@dtProducts", dTemp.Tables[0] } };
                    string Return = DB.ExecuteNonQuery_SP(DBTables.SPNames.SyncDownload, arrPara).ToString();

                    rCount = dTemp.Tables[0].Rows.Count;
                    // An empty batch throws on the -1 index, the catch below ends the loop, and
                    // the method returns true.
                    LocalMaxID = Convert.ToInt64(@"0" + dTemp.Tables[0].Rows[rCount - 1]["MAXID"].ToString());
                    Loops++;
                    SetProgressMessage("Billwise Details..." + (Loops * rCount).ToString());
                }
            }
            catch (Exception ex)
            {
            }
            return true;
        }
        /// <summary>
        /// Reads local billwise detail rows for a branch through ProcBillwiseDetails, filtered by
        /// the given max ID; UploadBillwiseDetails calls it for each batch.
        /// </summary>
        public DataSet Get_BillwiseDetails(long BranchID, long MaxID)
        {
            object[,] arrPara = new object[,] { { DBTables.ProcBillwiseDetails.ParaBranchID, BranchID }, { DBTables.ProcBillwiseDetails.ParaMaxID, MaxID } };
            DataSet DsReturn = DB.ExecuteQuery_SP(DBTables.SPNames.ProcBillwiseDetails, arrPara);
            return DsReturn;
        }
        /// <summary>
        /// Sends local billwise detail rows to the service in batches while the local MAXID is
        /// ahead, moving ServerMaxID to each batch's last MAXID.
        /// </summary>
        private bool UploadBillwiseDetails()
        {
            try
            {
                DataSet dTemp = new DataSet();
                Int64 ServerMaxID;
                Int64 LocalMaxID;
                System.Data.DataView dvView = dsServerMaxIDs.Tables[0].DefaultView;
                dvView.RowFilter = "TABLENAME = 'BillwiseDetails'";
                ServerMaxID = Convert.ToInt64(@"0" + dvView.ToTable().Rows[0]["MAXID"].ToString());

                dvView = dsMaxIDs.Tables[0].DefaultView;
                dvView.RowFilter = "TABLENAME = 'BillwiseDetails'";
                LocalMaxID = Convert.ToInt64(@"0" + dvView.ToTable().Rows[0]["MAXID"].ToString());

                int rCount = 0;
                int Loops = 1;

                while (LocalMaxID > ServerMaxID)
                {
                    // The same flag as in the download is cleared before each upload batch.
                    BillwiseUpdated = false;
                    dTemp = Get_BillwiseDetails(General.BRANCHID, LocalMaxID);
                    objSync.Insert_BillwiseDetails(dTemp);
                    rCount = dTemp.Tables[0].Rows.Count;
                    ServerMaxID = Convert.ToInt64(@"0" + dTemp.Tables[0].Rows[rCount - 1]["MAXID"].ToString());
                    Loops++;
                    SetProgressMessage("Billwise Details..." + (Loops * rCount).ToString());
                }
            }
            catch (Exception ex)
            {
            }
            return true;
        }
        /// <summary>
        /// Pulls account groups newer than the local MAXID in one request. The ID lookups sit
        /// outside the try, so a missing TABLENAME row throws to the caller, while errors in the
        /// transfer itself are caught.
        /// </summary>
        private bool DownloadAccGroups()
        {
            DataSet dTemp = new DataSet();
            Int64 ServerMaxID;
            Int64 LocalMaxID;
            System.Data.DataView dvView = dsServerMaxIDs.Tables[0].DefaultView;
            dvView.RowFilter = "TABLENAME = 'AccGroups'";
            ServerMaxID = Convert.ToInt64(@"0" + dvView.ToTable().Rows[0]["MAXID"].ToString());

            dvView = dsMaxIDs.Tables[0].DefaultView;
            dvView.RowFilter = "TABLENAME = 'AccGroups'";
            LocalMaxID = Convert.ToInt64(@"0" + dvView.ToTable().Rows[0]["MAXID"].ToString());
            try
            {
                if (LocalMaxID < ServerMaxID)
                {
                    dTemp = objSync.Get_AccGroups(General.BRANCHID, LocalMaxID);
                    object[,] arrPara = new object[,] { { "@dtProducts", dTemp.Tables[0] } };
                    string Return = DB.ExecuteNonQuery_SP(DBTables.SPNames.RetailBarcode_Insert, arrPara).ToString();
                }
            }
            catch (Exception ex)
            {
            }
            return true;
        }
        /// <summary>
        /// Runs ProcAccGroups with the branch and the max ID and returns its DataSet, which
        /// UploadAccGroups sends to the service.
        /// </summary>
        public DataSet Get_AccGroups(long BranchID, long MaxID)
        {
            object[,] arrPara = new object[,] { { DBTables.ProcAccGroups.ParaBranchID, BranchID }, { DBTables.ProcAccGroups.ParaMaxID, MaxID } };
            DataSet DsReturn = DB.ExecuteQuery_SP(DBTables.SPNames.ProcAccGroups, arrPara);
            return DsReturn;
        }
        /// <summary>
        /// Sends account groups to the service in a single call when the local MAXID is ahead;
        /// there is no try block, so exceptions reach the caller.
        /// </summary>
        private bool UploadAccGroups()
        {
            DataSet dTemp = new DataSet();
            Int64 ServerMaxID;
            Int64 LocalMaxID;
            System.Data.DataView dvView = dsServerMaxIDs.Tables[0].DefaultView;
            dvView.RowFilter = "TABLENAME = 'AccGroups'";
            ServerMaxID = Convert.ToInt64(@"0" + dvView.ToTable().Rows[0]["MAXID"].ToString());

            dvView = dsMaxIDs.Tables[0].DefaultView;
            dvView.RowFilter = "TABLENAME = 'AccGroups'";
            LocalMaxID = Convert.ToInt64(@"0" + dvView.ToTable().Rows[0]["MAXID"].ToString());
            if (LocalMaxID > ServerMaxID)
            {
                dTemp = Get_AccGroups(General.BRANCHID, LocalMaxID);
                objSync.Insert_AccGroups(dTemp);
            }
            return true;
        }
        /// <summary>
        /// Pulls account ledgers newer than the local MAXID in one request and passes them to a
        /// local procedure; exceptions propagate.
        /// </summary>
        private bool DownloadAccLedgers()
        {
            DataSet dTemp = new DataSet();
            Int64 ServerMaxID;
            Int64 LocalMaxID;
            System.Data.DataView dvView = dsServerMaxIDs.Tables[0].DefaultView;
            dvView.RowFilter = "TABLENAME = 'AccLedgers'";
            ServerMaxID = Convert.ToInt64(@"0" + dvView.ToTable().Rows[0]["MAXID"].ToString());

            dvView = dsMaxIDs.Tables[0].DefaultView;
            dvView.RowFilter = "TABLENAME = 'AccLedgers'";
            LocalMaxID = Convert.ToInt64(@"0" + dvView.ToTable().Rows[0]["MAXID"].ToString());
            if (LocalMaxID < ServerMaxID)
            {
                dTemp = objSync.Get_AccLedgers(General.BRANCHID, LocalMaxID);
                object[,] arrPara = new object[,] { { "@dtProducts", dTemp.Tables[0] } };
                string Return = DB.ExecuteNonQuery_SP(DBTables.SPNames.RetailBarcode_Insert, arrPara).ToString();
            }
            return true;
        }
        /// <summary>
        /// Pulls cost centres, keyed in both ID tables as 'CostCentres', in one request and writes
        /// them through ProductMasterInsertList; exceptions are caught and true is returned.
        /// </summary>
        private bool DownloadCostCentre()
        {
            try
            {
                DataSet dTemp = new DataSet();
                Int64 ServerMaxID;
                Int64 LocalMaxID;
                System.Data.DataView dvView = dsServerMaxIDs.Tables[0].DefaultView;
                dvView.RowFilter = "TABLENAME = 'CostCentres'";
                ServerMaxID = Convert.ToInt64(@"0" + dvView.ToTable().Rows[0]["MAXID"].ToString());

                dvView = dsMaxIDs.Tables[0].DefaultView;
                dvView.RowFilter = "TABLENAME = 'CostCentres'";
                LocalMaxID = Convert.ToInt64(@"0" + dvView.ToTable().Rows[0]["MAXID"].ToString());
                if (LocalMaxID < ServerMaxID)
                {
                    dTemp = objSync.Get_CostCentres(General.BRANCHID, LocalMaxID);
                    object[,] arrPara = new object[,] { { "@dtProducts", dTemp.Tables[0] } };
                    string Return = DB.ExecuteNonQuery_SP(DBTables.SPNames.ProductMasterInsertList, arrPara).ToString();
                }
            }
            catch (Exception ex)
            {
            }
            return true;
        }
        /// <summary>
        /// Pages supplier-product rows from the service until LocalMaxID reaches ServerMaxID,
        /// taking each batch's last row as the next starting ID.
        /// </summary>
        private bool DownloadSupplierProducts()
        {
            try
            {
                DataSet dTemp = new DataSet();
                Int64 ServerMaxID;
                Int64 LocalMaxID;
                System.Data.DataView dvView = dsServerMaxIDs.Tables[0].DefaultView;
                dvView.RowFilter = "TABLENAME = 'SupplierProducts'";
                ServerMaxID = Convert.ToInt64(@"0" + dvView.ToTable().Rows[0]["MAXID"].ToString());

                dvView = dsMaxIDs.Tables[0].DefaultView;
                dvView.RowFilter = "TABLENAME = 'SupplierProducts'";
                LocalMaxID = Convert.ToInt64(@"0" + dvView.ToTable().Rows[0]["MAXID"].ToString());

                int rCount = 0;
                int Loops = 1;
                while (LocalMaxID < ServerMaxID)
                {
                    dTemp = objSync.Get_SupplierProducts(General.BRANCHID, LocalMaxID);
                    object[,] arrPara = new object[,] { { "@dtProducts", dTemp.Tables[0] } };
                    string Return = DB.ExecuteNonQuery_SP(DBTables.SPNames.RetailBarcode_Insert, arrPara).ToString();
                    rCount = dTemp.Tables[0].Rows.Count;
                    // If the service returns no rows, the -1 index throws and the catch ends the
                    // loop.
                    LocalMaxID = Convert.ToInt64(@"0" + dTemp.Tables[0].Rows[rCount - 1]["MAXID"].ToString());
                    Loops++;
                    SetProgressMessage("SupplierProducts..." + (Loops * rCount).ToString());
                }
            }
            catch (Exception ex)
            {
            }
            return true;
        }
        #endregion Sync

        /// <summary>
        /// Reads local sales routes for a branch through ProcSalesRoutes, with the branch and max
        /// ID as parameters, and returns the DataSet unchanged.
        /// </summary>
        private DataSet Get_SalesRoutes(long BranchID, long MaxID)
        {
            object[,] arrPara = new object[,] { { DBTables.SalesRoutes.ParaBranchID, BranchID }, { DBTables.SalesRoutes.ParaMaxID, MaxID } };
            DataSet DsReturn = DB.ExecuteQuery_SP(DBTables.SPNames.ProcSalesRoutes, arrPara);
            return DsReturn;
        }
        /// <summary>
        /// Reads local salesman-route rows for a branch through ProcSalesManRoute, using the same
        /// branch and max-ID pattern as the other readers.
        /// </summary>
        private DataSet Get_SalesManRoute(long BranchID, long MaxID)
        {
            object[,] arrPara = new object[,] { { DBTables.SalesManRoute.ParaBranchID, BranchID }, { DBTables.SalesManRoute.ParaMaxID, MaxID } };
            DataSet DsReturn = DB.ExecuteQuery_SP(DBTables.SPNames.ProcSalesManRoute, arrPara);
            return DsReturn;
        }
    }
}
