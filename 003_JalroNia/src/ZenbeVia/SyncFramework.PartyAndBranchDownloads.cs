/*
 * Copies master tables between a local database reached through DB and a remote service reached
 * through objSync, using per-table high-water IDs. Each sync method filters two shared DataSets,
 * dsServerMaxIDs and dsMaxIDs, to read one maximum ID for its table from each, and only moves rows
 * past the lower of the two. Downloads ask objSync for rows after the dsMaxIDs value and pass the
 * returned table to a local stored procedure. The single upload reads local ledgers after the
 * dsServerMaxIDs value and hands them to objSync. Both ID DataSets must be filled before any sync
 * method runs, and each must hold a row for every table name it is filtered on.
 */
using JalroNia.SYNCSERVICE;
using System;
using System.Data;
using System.Windows.Forms;

namespace ZenbeVia
{
    public partial class SyncFramework
    {
        #region Master Queries 

        /// <summary>
        /// Queries the local database for vehicles of a branch after a lower-bound ID and returns
        /// the stored procedure's DataSet as is, with no check on how many tables or rows it holds.
        /// </summary>
        private DataSet Get_Vehicles(long BranchID, long MaxID)
        {
            // Each row of this grid is a parameter name followed by its value, which is the shape
            // DB.ExecuteQuery_SP takes throughout this class.
            Object[,] ParamList = {
                    { "BranchID",  BranchID},
                    { "MaxID", MaxID }
                };
            DataSet ds = DB.ExecuteQuery_SP("Wsp_Vehicles_GetList", ParamList);
            return ds;
        }
       
        /// <summary>
        /// Same pattern as Get_Vehicles, applied to employee designations.
        /// </summary>
        private DataSet Get_EmpDesignations(long BranchID, long MaxID)
        {
            Object[,] ParamList = {
                    { "BranchID",  BranchID},
                    { "MaxID", MaxID }
                };
            DataSet ds = DB.ExecuteQuery_SP("Wsp_EmpDesignations_GetList", ParamList);
            return ds;
        }

        
        /// <summary>
        /// Local query that UploadAccLedgers calls, passing BranchMaxID as MaxID so that only
        /// ledgers after that ID come back.
        /// </summary>
        public DataSet Get_AccLedgers(long BranchID, long MaxID)
        {
            Object[,] ParamList = {
                    { "BranchID",  BranchID},
                    { "MaxID", MaxID }
                };
            DataSet ds = DB.ExecuteQuery_SP("Wsp_AccLedger_GetList", ParamList);
            return ds;
        }

      

        #endregion

        #region Methods to Upload Data
        /// <summary>
        /// Pushes local account ledgers to objSync in a single call when the dsMaxIDs figure is
        /// ahead of the dsServerMaxIDs figure. It returns true whenever it completes, and any
        /// lookup or remote failure propagates to the caller.
        /// </summary>
        private bool UploadAccLedgers()
        {
            SetProgressMessage("Uploading Parties");
            DataSet ds = new DataSet();
            
            Int64 BranchMaxID, ServerMaxID;

            DataView vw = dsServerMaxIDs.Tables[0].DefaultView;
            // RowFilter changes the table's shared DefaultView, so every method sets its own
            // filter before reading and does not depend on call order. ToTable then copies only
            // the matching rows.
            vw.RowFilter = "TableName='AccountLedger'";
            // The "0" prefix turns an empty or DBNull MaxID, whose ToString is "", into "0", so a
            // missing value reads as zero. For example, "57" becomes "057", which is 57. If no row
            // matches the filter, Rows[0] throws.
            BranchMaxID = Convert.ToInt64("0" + vw.ToTable().Rows[0]["MaxID"].ToString());

            vw = dsMaxIDs.Tables[0].DefaultView;
            // The dsMaxIDs table names are spelled with underscores, so each lookup uses a
            // different string from the dsServerMaxIDs one for the same data.
            vw.RowFilter = "TableName = 'Account_Ledger'";
            ServerMaxID = Convert.ToInt64("0" + vw.ToTable().Rows[0]["MaxID"].ToString());

            // DownloadParties reads the same two entries and acts only when the comparison goes
            // the other way. For one pair of values, at most one of the two methods moves rows,
            // and equal values move nothing.
            if (ServerMaxID  > BranchMaxID)
            {
                ds = Get_AccLedgers(General.BRANCHID, BranchMaxID);
                objSync.Insert_AccLedgers(ds);
            }

            return true;
        }

        #endregion

        #region Methods to Download Data

        /// <summary>
        /// Unlike the other downloads, this one pages in a loop until the two IDs meet or a page
        /// comes back empty. The branch-wise sales price setting travels with every page.
        /// </summary>
        private bool DownloadProductUnits()
        {
            SetProgressMessage("Downloading Product Units");
            DataSet ds = new DataSet();
            Int64 BranchMaxID, ServerMaxID;

            DataView vw = dsServerMaxIDs.Tables[0].DefaultView;
            vw.RowFilter = "TableName='ProductUnits'";
            BranchMaxID = Convert.ToInt64("0" + vw.ToTable().Rows[0]["MaxID"].ToString());

            vw = dsMaxIDs.Tables[0].DefaultView;
            vw.RowFilter = "TableName = 'Product_Units'";
            ServerMaxID = Convert.ToInt64("0" + vw.ToTable().Rows[0]["MaxID"].ToString());
            int recCount = 0;
            int j = 1;
            // ServerMaxID here is the local highest ID and BranchMaxID the remote one, so this
            // pulls pages until the local copy catches up. Each pass resumes after the last ID
            // received, and the loop stops when the remote call returns an empty table.
            while (ServerMaxID < BranchMaxID)
            {
                // Each pass asks for rows after the current ServerMaxID, which rises with every
                // page received.
                ds = objSync.Get_ProductUnits(General.BRANCHID, ServerMaxID);
                Object[,] ParamList = {
                        { "ProductUnitsTAble", ds.Tables[0] },
                        { "UseBranchWiseSalesPrice",  Settings.MainSettings.UseBranchWiseSalesPrice}
                    };
                // The insert runs before the empty check, so the stored procedure is also called
                // once with an empty table on the final pass.
                String TransNo = DB.ExecuteNonQuery_SP("Wsp_ProductUnits_InsertDownload", ParamList).ToString();
                recCount = ds.Tables[0].Rows.Count;
                if (recCount == 0)
                    break;
                // The last row's ID becomes the next lower bound. For example, a page ending in ID
                // 1200 makes the next request start after 1200.
                ServerMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[recCount - 1]["ID"].ToString());
                j = j + 1;
                // j is incremented before display, so after the first page of 500 rows the message
                // shows 1000. The figure is the pass number times the size of the latest page.
                SetProgressMessage("Downloading Product Units " + (j * recCount).ToString());
            }
           
            return true;
        }

        /// <summary>
        /// Fetches and stores product prices in one call when the dsMaxIDs figure is behind. Any
        /// exception, including a missing MaxID row, is swallowed, so the method returns true in
        /// every case.
        /// </summary>
        private bool DownloadProductPrices()
        {
            try
            {
                SetProgressMessage("Downloading Product Prices");
                DataSet ds = new DataSet();

                Int64 BranchMaxID, ServerMaxID;

                DataView vw = dsServerMaxIDs.Tables[0].DefaultView;
                vw.RowFilter = "TableName='ProductMultiPrice'";
                BranchMaxID = Convert.ToInt64("0" + vw.ToTable().Rows[0]["MaxID"].ToString());

                vw = dsMaxIDs.Tables[0].DefaultView;
                vw.RowFilter = "TableName = 'Product_MultiPrices'";
                ServerMaxID = Convert.ToInt64("0" + vw.ToTable().Rows[0]["MaxID"].ToString());

                // Strict less-than: equal IDs mean nothing is fetched.
                if (ServerMaxID < BranchMaxID)
                {
                    ds = objSync.Get_ProductMultiPrices(General.BRANCHID, ServerMaxID);
                    Object[,] ParamList = {
                        { "ProductMultiPricesTAble", ds.Tables[0] }
                    };
                    String TransNo = DB.ExecuteNonQuery_SP("Wsp_ProductMultiPrices_Download", ParamList).ToString();
                }
            }
            catch (Exception) { }

           

            return true;
        }

        /// <summary>
        /// Same flow as DownloadProductPrices for barcodes, including swallowing every exception
        /// and always returning true.
        /// </summary>
        private bool DownloadProductBarcodes()
        {
            try
            {
                SetProgressMessage("Downloading Product Barcodes");
                DataSet ds = new DataSet();

                Int64 BranchMaxID, ServerMaxID;

                DataView vw = dsServerMaxIDs.Tables[0].DefaultView;
                vw.RowFilter = "TableName='ProductBarcodes'";
                BranchMaxID = Convert.ToInt64("0" + vw.ToTable().Rows[0]["MaxID"].ToString());

                vw = dsMaxIDs.Tables[0].DefaultView;
                vw.RowFilter = "TableName = 'Product_Barcodes'";
                ServerMaxID = Convert.ToInt64("0" + vw.ToTable().Rows[0]["MaxID"].ToString());

                if (ServerMaxID < BranchMaxID)
                {
                    ds = objSync.Get_ProductBarcodes(General.BRANCHID, ServerMaxID);
                    Object[,] ParamList = {
                        { "ProductBarcodesTAble", ds.Tables[0] }
                    };
                    String TransNo = DB.ExecuteNonQuery_SP("Wsp_ProductBarcodes_Download", ParamList).ToString();
                }
            }
            catch (Exception) {}

            return true;
        }


        /// <summary>
        /// Both IDs are still looked up, so a missing 'Branch' row in either DataSet throws here,
        /// but neither value decides what happens next.
        /// </summary>
        private bool DownloadBranch()
        {
            SetProgressMessage("Branch");
            DataSet ds = new DataSet();

            Int64 BranchMaxID, ServerMaxID;

            DataView vw = dsServerMaxIDs.Tables[0].DefaultView;
            vw.RowFilter = "TableName='Branch'";
            BranchMaxID = Convert.ToInt64("0" + vw.ToTable().Rows[0]["MaxID"].ToString());

            vw = dsMaxIDs.Tables[0].DefaultView;
            vw.RowFilter = "TableName = 'Branch'";
            ServerMaxID = Convert.ToInt64("0" + vw.ToTable().Rows[0]["MaxID"].ToString());

                // No ID comparison guards this step: on every run the complete branch list is
                // fetched without parameters and passed to the local procedure.
                ds = objSync.Get_BranchList();
                Object[,] ParamList = {
                        { "BranchListTable",ds.Tables[0]}
                    };
                String TransNo = DB.ExecuteNonQuery_SP("Wsp_BranchList_Download", ParamList).ToString();

            return true;
        }

        /// <summary>
        /// Downloads price categories in one call when the dsMaxIDs figure is behind the
        /// dsServerMaxIDs one. Exceptions propagate to the caller.
        /// </summary>
        private bool DownloadPriceCategory()
        {
            SetProgressMessage("Price Category");
            DataSet ds = new DataSet();

            Int64 BranchMaxID, ServerMaxID;

            DataView vw = dsServerMaxIDs.Tables[0].DefaultView;
            vw.RowFilter = "TableName='PriceCategory'";
            BranchMaxID = Convert.ToInt64("0" + vw.ToTable().Rows[0]["MaxID"].ToString());

            vw = dsMaxIDs.Tables[0].DefaultView;
            vw.RowFilter = "TableName = 'Price_Category'";
            ServerMaxID = Convert.ToInt64("0" + vw.ToTable().Rows[0]["MaxID"].ToString());

            if (ServerMaxID < BranchMaxID)
            {
                ds = objSync.Get_PriceCategory(General.BRANCHID, ServerMaxID);
                Object[,] ParamList = {
                        { "PriceCategoryTable", ds.Tables[0] }
                    };
                String TransNo = DB.ExecuteNonQuery_SP("Wsp_PriceCategory_Download", ParamList).ToString();
            }
            return true;
        }

        /// <summary>
        /// Warehouses skip the ID comparison entirely: the remote call always runs, starting after
        /// the dsMaxIDs value.
        /// </summary>
        private bool DownloadWarehouses()
        {
            SetProgressMessage("Warehouse");
            DataSet ds = new DataSet();

            Int64 BranchMaxID, ServerMaxID;

            DataView vw = dsServerMaxIDs.Tables[0].DefaultView;
            vw.RowFilter = "TableName='Warehouse'";
            BranchMaxID = Convert.ToInt64("0" + vw.ToTable().Rows[0]["MaxID"].ToString());

            vw = dsMaxIDs.Tables[0].DefaultView;
            vw.RowFilter = "TableName = 'Warehouse'";
            ServerMaxID = Convert.ToInt64("0" + vw.ToTable().Rows[0]["MaxID"].ToString());
            ds = objSync.Get_Warehouses(General.BRANCHID, ServerMaxID);
            // The local procedure is called only when at least one row came back, so an empty
            // result leaves the warehouse table untouched.
            if (ds.Tables[0].Rows.Count > 0)
            {
                Object[,] ParamList = {
                        { "WarehouseTable", ds.Tables[0] }
                    };
                String TransNo = DB.ExecuteNonQuery_SP("Wsp_Warehouse_Download", ParamList).ToString();
            }
            return true;
        }

        /// <summary>
        /// Downloads parties using the same AccountLedger and Account_Ledger entries as
        /// UploadAccLedgers. Unlike its neighbours, it posts no progress message.
        /// </summary>
        private bool DownloadParties()
        {
            DataSet ds = new DataSet();

            Int64 BranchMaxID, ServerMaxID;

            DataView vw = dsServerMaxIDs.Tables[0].DefaultView;
            vw.RowFilter = "TableName='AccountLedger'";
            BranchMaxID = Convert.ToInt64("0" + vw.ToTable().Rows[0]["MaxID"].ToString());

            vw = dsMaxIDs.Tables[0].DefaultView;
            vw.RowFilter = "TableName = 'Account_Ledger'";
            ServerMaxID = Convert.ToInt64("0" + vw.ToTable().Rows[0]["MaxID"].ToString());
           
            // The rows come from objSync's Get_Parties, not from the local Get_Parties query
            // defined below.
            if (ServerMaxID < BranchMaxID)
            {
                ds = objSync.Get_Parties(General.BRANCHID, ServerMaxID);
                Object[,] ParamList = {
                    {"PartyTable", ds.Tables[0]}
                };
                String TransNo = DB.ExecuteNonQuery_SP("Wsp_Party_Download", ParamList).ToString();
            }
            return true;

        }

        /// <summary>
        /// Local counterpart to the remote party fetch, returning parties of a branch after MaxID.
        /// Nothing in this class calls it.
        /// </summary>
        public DataSet Get_Parties(long BranchID, long MaxID)
        {
            object[,] ParamList = {
                    { "BranchID",  BranchID},
                    { "MaxID", MaxID }
                };
            DataSet ds = DB.ExecuteQuery_SP("Wsp_Parties_GetList", ParamList);
            return ds;
       }

        /// <summary>
        /// Same single-call flow for sales routes. The try block swallows every exception, so a
        /// missing MaxID row or a service error still returns true.
        /// </summary>
        private bool DownloadSalesRoutes()
        {
            try
            {
                SetProgressMessage("SalesRoute");
                DataSet ds = new DataSet();

                Int64 BranchMaxID, ServerMaxID;

                DataView vw = dsServerMaxIDs.Tables[0].DefaultView;
                vw.RowFilter = "TableName='SalesRoute'";
                BranchMaxID = Convert.ToInt64("0" + vw.ToTable().Rows[0]["MaxID"].ToString());

                vw = dsMaxIDs.Tables[0].DefaultView;
                vw.RowFilter = "TableName = 'Sales_Route'";
                ServerMaxID = Convert.ToInt64("0" + vw.ToTable().Rows[0]["MaxID"].ToString());

                if (ServerMaxID < BranchMaxID)
                {
                    ds = objSync.Get_SalesRoutes(General.BRANCHID, ServerMaxID);
                    Object[,] ParamList = {
                        { "SalesRouteTable", ds.Tables[0] }
                    };
                    String TransNo = DB.ExecuteNonQuery_SP("Wsp_SalesRoute_Download", ParamList).ToString();
                }
            }
            catch (Exception) { }

            return true;
        }

        /// <summary>
        /// Downloads salesman-route assignments in one call when the dsMaxIDs figure is behind.
        /// Exceptions propagate to the caller.
        /// </summary>
        private bool DownloadSalesManRoute()
        {
            SetProgressMessage("SalesManRoute");
            DataSet ds = new DataSet();

            Int64 BranchMaxID, ServerMaxID;

            DataView vw = dsServerMaxIDs.Tables[0].DefaultView;
            vw.RowFilter = "TableName='SalesManRoutes'";
            BranchMaxID = Convert.ToInt64("0" + vw.ToTable().Rows[0]["MaxID"].ToString());

            vw = dsMaxIDs.Tables[0].DefaultView;
            vw.RowFilter = "TableName = 'SalesMan_Route'";
            ServerMaxID = Convert.ToInt64("0" + vw.ToTable().Rows[0]["MaxID"].ToString());

            if (ServerMaxID < BranchMaxID)
            {
                ds = objSync.Get_SalesManRoute(General.BRANCHID, ServerMaxID);
                Object[,] ParamList = {
                        { "SalesManRouteTable", ds.Tables[0] }
                    };
                String TransNo = DB.ExecuteNonQuery_SP("Wsp_SalesManRoute_Download", ParamList).ToString();
            }
            return true;
        }

        /// <summary>
        /// Downloads vehicles when the dsMaxIDs figure is behind. Both DataSets use the same
        /// 'Vehicles' name here.
        /// </summary>
        private bool DownloadVehicles()
        {
            SetProgressMessage("Vehicles");
            DataSet ds = new DataSet();

            Int64 BranchMaxID, ServerMaxID;

            DataView vw = dsServerMaxIDs.Tables[0].DefaultView;
            vw.RowFilter = "TableName='Vehicles'";
            BranchMaxID = Convert.ToInt64("0" + vw.ToTable().Rows[0]["MaxID"].ToString());

            vw = dsMaxIDs.Tables[0].DefaultView;
            vw.RowFilter = "TableName = 'Vehicles'";
            ServerMaxID = Convert.ToInt64("0" + vw.ToTable().Rows[0]["MaxID"].ToString());

            if (ServerMaxID < BranchMaxID)
            {
                // This is objSync's Get_Vehicles. The private Get_Vehicles at the top of the class
                // queries the local database instead.
                ds = objSync.Get_Vehicles(General.BRANCHID, ServerMaxID);
                Object[,] ParamList = {
                        { "VehiclesTable", ds.Tables[0] }
                    };
                String TransNo = DB.ExecuteNonQuery_SP("Wsp_Vehicles_Download", ParamList).ToString();
            }
            return true;
        }

        /// <summary>
        /// Downloads employee designations in one call. The remote fetch is objSync's
        /// Get_EmpDesignations, not the local query of the same name.
        /// </summary>
        private bool DownloadEmpDesignations()
        {
            SetProgressMessage("EmpDesignation");
            DataSet ds = new DataSet();

            Int64 BranchMaxID, ServerMaxID;

            DataView vw = dsServerMaxIDs.Tables[0].DefaultView;
            vw.RowFilter = "TableName='EmpDesignations'";
            BranchMaxID = Convert.ToInt64("0" + vw.ToTable().Rows[0]["MaxID"].ToString());

            vw = dsMaxIDs.Tables[0].DefaultView;
            vw.RowFilter = "TableName = 'Emp_Designations'";
            ServerMaxID = Convert.ToInt64("0" + vw.ToTable().Rows[0]["MaxID"].ToString());

            if (ServerMaxID < BranchMaxID)
            {
                ds = objSync.Get_EmpDesignations(General.BRANCHID, ServerMaxID);
                Object[,] ParamList = {
                        { "EmpDesignationsTable", ds.Tables[0] }
                    };
                String TransNo = DB.ExecuteNonQuery_SP("Wsp_EmpDesignations_Download", ParamList).ToString();
            }
            return true;
        }

        /// <summary>
        /// Downloads users. The two DataSets name this table differently, 'Users' and
        /// 'Admin_Users', so both rows must exist for the lookups to succeed.
        /// </summary>
        private bool DownloadUsers()
        {
            SetProgressMessage("Users");
            DataSet ds = new DataSet();

            Int64 BranchMaxID, ServerMaxID;

            DataView vw = dsServerMaxIDs.Tables[0].DefaultView;
            vw.RowFilter = "TableName='Users'";
            BranchMaxID = Convert.ToInt64("0" + vw.ToTable().Rows[0]["MaxID"].ToString());

            vw = dsMaxIDs.Tables[0].DefaultView;
            vw.RowFilter = "TableName = 'Admin_Users'";
            ServerMaxID = Convert.ToInt64("0" + vw.ToTable().Rows[0]["MaxID"].ToString());

            if (ServerMaxID < BranchMaxID)
            {
                ds = objSync.Get_Users(General.BRANCHID, ServerMaxID);
                Object[,] ParamList = {
                        { "UsersTable", ds.Tables[0] }
                    };
                String TransNo = DB.ExecuteNonQuery_SP("Wsp_Users_Download", ParamList).ToString();
            }
            // Returns true whether or not rows were fetched. Only an exception stops the method
            // from reporting success.
            return true;
        }
       


        #endregion
    }
}
