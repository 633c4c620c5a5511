/*
 * Moves branch data between a remote sync service (objSync) and the local database: modified
 * ledgers go up, and product batches, groups, categories, sections, tax, units, brands, PDC status
 * and transaction masters come down. Most methods read two marks by Description: the server mark
 * from dsServerMaxIDs and the local mark from dsMaxIDs. Work runs only while the local mark is
 * below the server mark. Fetched rows are handed as a table to a local stored procedure. Paged
 * methods move the mark to the last row's WebID, while the others fetch once, so the shared mark
 * tables must already be loaded with a row per Description.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Windows.Forms;
using JalroNia.SYNCSERVICE;

namespace ZenbeVia
{
    public partial class SyncFramework
    {
        /// <summary>
        /// It's Private
        /// </summary>
        private bool UploadModifiedAccLedgers()
        {
            // Sends ledgers changed since the last sync to the service page by page, moving a
            // local WebID cursor from 0 up to the server mark; any exception ends the run with
            // false.
            try
            {
                SetProgressMessage("Updating Modified Ledgers");
                DataSet ds = new DataSet();

                long BMaxID, WMaxID;

                DataView dv;
                // Setting RowFilter on the shared DefaultView changes that view for every later
                // reader, and ToTable copies only the matching rows. If no row has this
                // Description, Rows[0] throws. Prefixing "0" turns an empty or DBNull value into
                // 0, e.g. "" becomes "0" and "57" becomes "057", which is 57.
                dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Description = 'AccLedgersMOD'";
                BMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerID1"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Description = 'AccLedgersMOD'";
                WMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerID1"].ToString());
                // Table 5 of dsModifiedDate supplies the last sync time; it is passed to the page
                // query along with the cursor and server mark.
                DateTime LastSyncTime = Convert.ToDateTime(dsModifiedDate.Tables[5].Rows[0]["ModifiedDate"].ToString());
                int Rows = 0;
                int Stp = 1;
                int LastWebID = 0;
                int failedCount = 0;
                // The cursor starts at 0 rather than at a stored mark, so each run walks all
                // modified ledgers up to BMaxID.
                while (LastWebID < BMaxID)
                {
                    ds = Get_ModifiedParties(General.BRANCHID, LastWebID, BMaxID, LastSyncTime);
                    // An empty page means nothing more to send; breaking here leads to the final
                    // return true.
                    if (ds.Tables[0].Rows.Count == 0)
                        break;
                    var objs = new object[1, 2] { { "tempAccLedgers", ds.Tables[0] } };
                    bool Output = objSync.Insert_AccLedgers(ds);
                    if (Output)
                    {
                        Rows = ds.Tables[0].Rows.Count;
                        // The cursor moves to the WebID of the page's last row, which relies on
                        // pages coming back in ascending WebID order.
                        LastWebID = Convert.ToInt32("0" + ds.Tables[0].Rows[Rows - 1]["WebID"].ToString());
                        Stp++;
                        // Stp is incremented before it is shown, so a first page of 200 rows
                        // displays 400; the figure is Stp times the latest page size, not a
                        // running total.
                        SetProgressMessage("Updating Modified Ledgers:" + (Stp * Rows).ToString());
                    }
                    else
                    {
                        // A failed insert leaves the cursor where it was, so the same page is
                        // requested again. The counter is never reset, so a second failure
                        // anywhere in the run returns false.
                        failedCount++;
                        if (failedCount > 1) 
                            return false;
                    }
                }
            }
            catch (Exception ex)
            { return false; }
            return true;
        }
        /// <summary>
        /// It's Private
        /// </summary>
        private bool DownloadProductBatches()
        {
            // Batches are fetched in pages above the local mark and written through
            // spr_Insert_ProductBatch. Exceptions from the mark lookups, the service or the
            // database are not caught in this method.
            SetProgressMessage("Updating Product Batches");
            DataSet ds = new DataSet();

            long BMaxID, WMaxID;

            DataView dv;
            dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Description = 'INV_ProductBatch'";
            BMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerID1"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Description = 'INV_ProductBatch'";
            WMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerID1"].ToString());
            // With ReloadProducts set, the local mark is ignored and every batch is downloaded
            // again starting from 0.
            if (ReloadProducts) WMaxID = 0;
            int Rows = 0;
            int Stp = 1;
            while (WMaxID < BMaxID)
            {
                ds = objSync.Get_ProductBatches(General.BRANCHID, WMaxID);
                // Each flag column on the downloaded rows is forced to 0 before insert. If a
                // column is missing, the exception stops the loop for the remaining rows and is
                // swallowed, so the page is still inserted with only the earlier rows changed.
                try
                {
                    for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                    {
                        ds.Tables[0].Rows[j]["HasSerial"] = 0;
                        ds.Tables[0].Rows[j]["HasExpiry"] = 0;
                        ds.Tables[0].Rows[j]["HasMRP"] = 0;
                        ds.Tables[0].Rows[j]["HasWarranty"] = 0;
                        ds.Tables[0].Rows[j]["AllowZeroStock"] = 0;
                        ds.Tables[0].Rows[j]["AllowZeroValue"] = 0;
                        ds.Tables[0].Rows[j]["AllowZeroCost"] = 0; 
                    }
                }
                catch (Exception ex)
                { }
                // The table and the UseBranchWiseSalesPrice setting go as name/value pairs. The
                // procedure runs even for an empty page, since the zero-row check comes after it.
                var StrOut = DB.ExecuteNonQuery_SP("spr_Insert_ProductBatch",
                    new object[,] { { "tempProductBatch", ds.Tables[0] }, { "UseBranchWiseSalesPrice", Settings.MainSettings.UseBranchWiseSalesPrice } }).ToString();
                Rows = ds.Tables[0].Rows.Count;
                if (Rows == 0)
                    break;
                // Example: a page ending at WebID 5000 with BMaxID 5000 stops the loop; with
                // BMaxID 8000 the next request passes 5000 as the mark.
                WMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Rows - 1]["WebID"].ToString());
                Stp++;
                SetProgressMessage("Updating Product Batches:" + (Stp * Rows).ToString());
            }
            return true;
        }

        /// <summary>
        /// It's Private
        /// </summary>
        private bool DownloadProductGroups()
        {
            // Single request with no paging: whatever one Get_ProductGroups call returns above the
            // local mark is inserted, and the method returns true unless something throws.
            DataSet ds = new DataSet();
            long BMaxID, WMaxID;

            DataView dv;
            dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Description = 'INV_ProductGroup'";
            BMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerID1"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Description = 'INV_ProductGroup'";
            WMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerID1"].ToString());

            if (WMaxID < BMaxID)
            {
                ds = objSync.Get_ProductGroups(General.BRANCHID, WMaxID);
                
                var objs = new object[1, 2] { { "tempProductGroup", ds.Tables[0] } };
                var StrOut = DB.ExecuteNonQuery_SP("spr_Insert_ProductGroup", objs).ToString();
                // The message appears only after the insert, and only when the local mark was
                // behind.
                SetProgressMessage("Updating Product Groups");
            }
            return true;
        }
        /// <summary>
        /// It's Private
        /// </summary>
        private bool  DownloadPDCStatus()
        {
            // Same single-request pattern, but every exception is swallowed, including a missing
            // mark row, so this always returns true.
            try
            {
                DataSet ds = new DataSet();
                long BMaxID, WMaxID;

                DataView dv;
                dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Description = 'AccPDCStatus'";
                BMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerID1"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Description = 'AccPDCStatus'";
                WMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerID1"].ToString());

                if (WMaxID < BMaxID)
                {
                    ds = objSync.Get_PDCStatus(General.BRANCHID, WMaxID);
                    var objs = new object[1, 2] { { "tempPDCStatus", ds.Tables[0] } };
                    var StrOut = DB.ExecuteNonQuery_SP("spr_Insert_PDCStatus", objs).ToString();
                    SetProgressMessage("Updating PDCStatus");
                }
            }
            catch (Exception ex)
            { }
            return true;
        }
        /// <summary>
        /// It's Private
        /// </summary>
        private bool DownloadGroupCategory()
        {
            // One fetch of group categories above the local mark, inserted through
            // spr_Insert_GroupCategory; exceptions propagate to the caller.
            DataSet ds = new DataSet();
            long BMaxID, WMaxID;

            DataView dv;
            dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Description = 'INV_GroupCategory'";
            BMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerID1"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Description = 'INV_GroupCategory'";
            WMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerID1"].ToString());

            if (WMaxID < BMaxID)
            {
                ds = objSync.Get_GroupCategory(General.BRANCHID, WMaxID);
                var objs = new object[1, 2] { { "tempGroupCategory", ds.Tables[0] } };
                var StrOut = DB.ExecuteNonQuery_SP("spr_Insert_GroupCategory", objs).ToString();
                SetProgressMessage("Updating Group Category");
            }
            return true;
        }
        /// <summary>
        /// It's Private
        /// </summary>
        private bool DownloadSections()
        {
            // One fetch of sections when the local mark is behind; there is no loop, so the
            // service's single response is all that is stored this run.
            DataSet ds = new DataSet();
            long BMaxID, WMaxID;

            DataView dv;
            dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Description = 'INV_Section'";
            BMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerID1"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Description = 'INV_Section'";
            WMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerID1"].ToString());

            if (WMaxID < BMaxID)
            {
                ds = objSync.Get_Sections(General.BRANCHID, WMaxID);
                var objs = new object[1, 2] { { "tempSection", ds.Tables[0] } };
                var StrOut = DB.ExecuteNonQuery_SP("spr_Insert_Section", objs).ToString();
                SetProgressMessage("Updating Sections");
            }
            return true;
        }
        /// <summary>
        /// It's Private
        /// </summary>
        private bool DownloadProductCategory()
        {
            // Same one-shot pattern for product categories; the progress message follows the
            // insert.
            DataSet ds = new DataSet();
            long BMaxID, WMaxID;

            DataView dv;
            dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Description = 'INV_ProductCategory'";
            BMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerID1"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Description = 'INV_ProductCategory'";
            WMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerID1"].ToString());

            if (WMaxID < BMaxID)
            {
                ds = objSync.Get_ProductCategory(General.BRANCHID, WMaxID);
                var objs = new object[1, 2] { { "tempProductCategory", ds.Tables[0] } };
                var StrOut = DB.ExecuteNonQuery_SP("spr_Insert_ProductCategory", objs).ToString();

                SetProgressMessage("Updating Product Category");
            }
            return true;
        }
        /// <summary>
        /// It's Private
        /// </summary>
        private bool DownloadTaxCategory()
        {
            // Same one-shot pattern for tax categories, returning true whenever no exception
            // occurs.
            DataSet ds = new DataSet();
            long BMaxID, WMaxID;

            DataView dv;
            dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Description = 'INV_TaxCategory'";
            BMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerID1"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Description = 'INV_TaxCategory'";
            WMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerID1"].ToString());

            if (WMaxID < BMaxID)
            {
                ds = objSync.Get_TaxCategory(General.BRANCHID, WMaxID);
                var objs = new object[1, 2] { { "tempTaxCategory", ds.Tables[0] } };
                var StrOut = DB.ExecuteNonQuery_SP("spr_Insert_TaxCategory", objs).ToString();
                SetProgressMessage("Updating Tax Category");
            }
            return true;
        }
        /// <summary>
        /// It's Private
        /// </summary>
        private bool DownloadUnitOfMeasures()
        {
            // The progress message is set before the marks are compared, so it shows even when
            // nothing is downloaded.
            SetProgressMessage("Updating Unit Of Measures");
            DataSet ds = new DataSet();
            long BMaxID, WMaxID;

            DataView dv;
            dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Description = 'INV_UnitOfMeasure'";
            BMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerID1"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Description = 'INV_UnitOfMeasure'";
            WMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerID1"].ToString());

            if (WMaxID < BMaxID)
            {
                ds = objSync.Get_UnitOfMeasures(General.BRANCHID, WMaxID);
                var objs = new object[1, 2] { { "tempUnitOfMeasure", ds.Tables[0] } };
                var StrOut = DB.ExecuteNonQuery_SP("spr_Insert_UnitOfMeasure", objs).ToString();
            }
            return true;
        }
        /// <summary>
        /// It's Private
        /// </summary>
        private bool DownloadBrands()
        {
            // Like units of measure: the message shows first, then at most one fetch and insert of
            // brands.
            SetProgressMessage("Updating Brands");
            DataSet ds = new DataSet();
            long BMaxID, WMaxID;

            DataView dv;
            dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Description = 'INV_Brands'";
            BMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerID1"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Description = 'INV_Brands'";
            WMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerID1"].ToString());

            if (WMaxID < BMaxID)
            {
                ds = objSync.Get_Brands(General.BRANCHID, WMaxID);
                var objs = new object[1, 2] { { "tempBrands", ds.Tables[0] } };
                var StrOut = DB.ExecuteNonQuery_SP("spr_Insert_Brands", objs).ToString();
            }
            return true;
        }
        /// <summary>
        /// It's Private
        /// </summary>
        private bool DownloadAccTransactionMaster()
        {
            // Paged like product batches but with no empty-page check. An empty page makes Rows -
            // 1 equal -1, so the row lookup throws and the catch returns false, as it does for any
            // other exception.
            try
            {
                DataSet ds = new DataSet();
                long BMaxID, WMaxID;

                DataView dv;
                dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Description = 'Acc_TransactionMaster'";
                BMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerID1"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Description = 'Acc_TransactionMaster'";
                WMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerID1"].ToString());
                int Rows = 0;
                int Stp = 1;
                while (WMaxID < BMaxID)
                {
                    ds = objSync.Get_AccTransactionMaster(General.BRANCHID, WMaxID);
                    var objs = new object[1, 2] { { "tempAccTransactionMaster", ds.Tables[0] } };
                    var StrOut = DB.ExecuteNonQuery_SP("spr_Insert_AccTransactionMaster", objs).ToString();
                    Rows = ds.Tables[0].Rows.Count;
                    WMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Rows - 1]["WebID"].ToString());
                    Stp++;
                    SetProgressMessage("Updating SalesBatch:" + (Stp * Rows).ToString());
                }
            }
            catch (Exception ex)
            { return false; }
            return true;
        }

        /// <summary>
        /// Same paging as the private overload, but both marks come from the caller instead of the
        /// shared tables. It writes no progress and swallows every exception, so the caller always
        /// gets true even if the download stopped early.
        /// </summary>
        public bool DownloadAccTransactionMaster(long ServerMaxID, long MaxID)
        {
            try
            {
                DataSet ds = new DataSet();

                int Rows = 0;
                int Stp = 1;
                while (MaxID < ServerMaxID)
                {
                    ds = objSync.Get_AccTransactionMaster(General.BRANCHID, MaxID);
                    var objs = new object[1, 2] { { "tempAccTransactionMaster", ds.Tables[0] } };
                    var StrOut = DB.ExecuteNonQuery_SP("spr_Insert_AccTransactionMaster", objs).ToString();
                    Rows = ds.Tables[0].Rows.Count;
                    // MaxID is a by-value parameter, so advancing it here leaves the caller's
                    // variable unchanged.
                    MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Rows - 1]["WebID"].ToString());
                    Stp++;
                }
            }
            catch (Exception ex)
            { }
            return true;
        }

        /// <summary>
        /// Runs spg_Get_AccTransactionMaster on the local database with the branch and mark as
        /// named parameters and returns its DataSet unchanged. The download loops call objSync's
        /// method of the same name, not this one.
        /// </summary>
        public DataSet Get_AccTransactionMaster(long BranchID, long MaxID)
        {
            var objs = new object[,] { { "BranchID", BranchID }, { "MaxID", MaxID } };
            DataSet ds = DB.ExecuteQuery_SP("spg_Get_AccTransactionMaster", objs);

            return ds;

        }
        /// <summary>
        /// Same query shape as the method above, but it selects through
        /// spg_Get_NonActiveAccTransactionMaster.
        /// </summary>
        public DataSet Get_NonActiveAccTransactionMaster(long BranchID, long MaxID)
        {
            var objs = new object[,] { { "BranchID", BranchID }, { "MaxID", MaxID } };
            DataSet ds = DB.ExecuteQuery_SP("spg_Get_NonActiveAccTransactionMaster", objs);

            return ds;
        }
    }
}
