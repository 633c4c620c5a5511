/*
 * Wraps the stored procedures behind the product master: saving an edited product and then its
 * batch, deleting products, replacing barcodes and flavors, daily finished-goods stock,
 * duplicate-barcode checks, loading lists for grids, combos and a shared cache, and copying
 * product data to other branches. Nearly every call adds General.BRANCHID as @BranchID, so results
 * are scoped to the logged-in branch. Most methods catch exceptions and return 0, false, an empty
 * string or an empty DataSet, so a caller sees a failure the same way it sees an empty or zero
 * result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web.UI.WebControls;

using ZenbeVia;

namespace IxdeNex.Masters
{
    public partial class Products
    {
        /// <summary>
        /// Returns -1 when the save procedure yields 0, 0 when EditBatch yields 0 or anything
        /// throws, and otherwise the saved product ID. The ProductID property is overwritten along
        /// the way, so it also holds the outcome after the call.
        /// </summary>
        public int EditProducts()
        {
            try
            {
                // @IsActive is hard-coded to true, so saving a product through this path always
                // marks it active whatever its previous state.
                object[,] args = {
                                     {"@ProductID", ProductID},
                                     {"@ProductCode", ProductCode},
                                     {"@ProductName", ProductName},
                                     {"@BranchID", General.BRANCHID},
                                     {"@ProductGroupID", ProductGroupID},
                                     {"@ProductCategoryID", ProductCategoryID},
                                     {"@SupplyMethod", SupplyMethod},
                                     {"@HSNCode", HSNCode},
                                     {"@CommodityCode", CommodityCode},
                                     {"@IsActive", true},
                                     {"@ItemAliasCode", ItemAliasCode},
                                     {"@ItemAlias", ItemAlias},
                                     {"@Remarks", Remarks},
                                     {"@BasicUnitID", BasicUnitID},
                                     {"@StockMin", StockMin},
                                     {"@StockMax", StockMax},
                                     {"@ReOrderLevel", ReOrderLevel},
                                     {"@ReOrderQty", ReOrderQty},
                                     {"@ItemNameinSecondLanguage", ItemNameinSecondLanguage},
                                     {"@MargingPerc", MargingPerc},
                                     {"@CanSale", CanSale},
                                     {"@CanPurchase", CanPurchase},
                                     {"@ItemType", ItemType},
									 {"@UserID", General.USERID},
                                     {"@SupplierID", SupplierID},
									{"@TaxCategoryID", TaxCategoryID},
                                     {"@BatchCriteria", BatchCriteria},
                                     {"@isRawMaterial", isRawMaterial},
                                     {"@IsFinishedGood", IsFinishedGood},
                                     {"@IsWeighingScale", IsWeighingScale},
                                     {"@UnitQty", UnitQty}
                                 };
                // Convert.ToInt32 turns a null scalar into 0, which leads to the -1 return below.
                // A DBNull scalar throws instead and ends in the catch, which returns 0.
                ProductID = Convert.ToInt32(DB.ExecuteScalar_SP(CommandText.ProductSave, args));
                if (ProductID == 0) return -1;

                // This runs after ProductID has been replaced by the save result, so EditBatch
                // sees the ID that was just saved.
                if (EditBatch() == 0)
                {
                    // Resetting ProductID makes the method return 0, the same value as an
                    // exception. The product row saved above is not undone here.
                    ProductID = 0;
                }

                return (int)ProductID;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns the scalar from the MaxProductBatchID procedure for the current ProductBatchID
        /// property. Any exception also yields 0, so 0 alone does not show that the call succeeded.
        /// </summary>
        public long CheckProductForDelete()
        {
            try
            {
                object[,] args = {
                                     {"@ProductBatchID", ProductBatchID}
                                 };
                int CntRecord = Convert.ToInt32(DB.ExecuteScalar_SP(CommandText.MaxProductBatchID, args));
                return CntRecord;
            }
            catch (Exception ex)
            {
                return 0;
            }


        }
        /// <summary>
        /// Calls ProductDelete once for each of the first idcount IDs, and only the last call's
        /// result is returned. For example, results 1, 0, 1 give 1. With idcount 0 the loop never
        /// runs and the method returns 2. An idcount larger than the array throws, and so do
        /// database errors, because nothing here catches them.
        /// </summary>
        public int delete(int[] idarray, int idcount)
        {
            int ReturnValue = 2;
            for (int i = 0; i < idcount; i++)
            {
                object[,] args = {
                                     {"@ProductID", idarray[i]},
                                     {"@BranchID", General.BRANCHID},
                                 };
                ReturnValue = Convert.ToInt32(DB.ExecuteScalar_SP(CommandText.ProductDelete, args));
            }
            return ReturnValue;
        }
        /// <summary>
        /// Runs the import fix-up for multi-unit prices in the current branch. The scalar is read
        /// into Id but never returned, and exceptions are swallowed, so the caller learns nothing
        /// about the outcome.
        /// </summary>
        public void UpdateImportMultiUnitAndPrice()
        {
            try
            {
                int Id;
                object[,] args = {
                                     {"@BranchID", General.BRANCHID},
                                 };
                Id = Convert.ToInt32(DB.ExecuteScalar_SP(CommandText.UpdateMultiUnitPriceForImportedProduct, args));
            }
            catch { }
        }
        public double GetProductUnitQty(long ProductBatchID, int UnitID)
        {
            // Starts at 1 so that a failed lookup leaves a neutral conversion factor.
            double Qty = 1;
            try
            {
                object[,] args = {
                                     {"@BranchID", General.BRANCHID},
                                     {"@ProductBatchID", ProductBatchID },
                                     {"@UnitID", UnitID }
                                 };
                // A null scalar converts to 0 here, not 1. Only an exception, for example one
                // caused by a DBNull result, keeps the default of 1.
                Qty = Convert.ToDouble(DB.ExecuteScalar_SP(CommandText.GetProductUnitQty, args));
            }
            catch { }
            return Qty;
        }
        /// <summary>
        /// There is no try block, so database errors reach the caller.
        /// </summary>
        public DataSet SelectReservationProductsOfaDate(DateTime TDate)
        {
            DataSet Ds = new DataSet();
            object[,] args = {
                                     {"@BranchID", General.BRANCHID },
                                     {"@TDate", TDate }
                             };
            Ds = DB.ExecuteQuery_SP(CommandText.SelectReservationProductsOfaDate, args);
            return Ds;
        }
        /// <summary>
        /// Binds the first result table with "Name" shown and "ID" as the value. If the query
        /// returns no tables or throws, the combo box is left as it was.
        /// </summary>
        public void LoadPaytypeCombo(ref ZenbeVia.Windows.Forms.ComboBox cbPaytype)
        {
            DataSet Ds = new DataSet();
            object[,] args = {
                               {"@BranchID",General.BRANCHID},
                               {"@CompanyID",CommandText.COMPANYID}
                             };
            try
            {
                Ds = DB.ExecuteQuery_SP(CommandText.ViewPayTypeCombo, args);
                if (Ds.Tables.Count > 0)
                {
                    cbPaytype.DataSource = Ds.Tables[0];
                    cbPaytype.DisplayMember = "Name";
                    cbPaytype.ValueMember = "ID";
                }
            }
            catch { }
        }
        /// <summary>
        /// Reads Tables[0] without checking the count, so an empty result or a query error throws
        /// to the caller. DataBind is needed because a web GridView does not render new data until
        /// it is bound.
        /// </summary>
        public void GridviewBind(ref System.Web.UI.WebControls.GridView dgv)
        {
            object[,] args = {
                              {"@BranchID",General.BRANCHID}
                             };
            DataSet Ds = new DataSet();
            Ds = DB.ExecuteQuery_SP(CommandText.ViewProduct, args);
            dgv.DataSource = Ds.Tables[0];
            dgv.DataBind();
        }

        public int Delete(bool isDeleteBatches = false)
        {
            try
            {
                object[,] args = {
                                     {"@ProductID", ProductID},
                                     {"@BranchID", General.BRANCHID},
                                     {"@IsDeleteBatches", isDeleteBatches },
                                 };
                return Convert.ToInt32(DB.ExecuteScalar_SP(CommandText.ProductDelete, args));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Cndn is passed to the procedure as an ordinary parameter value, and exceptions are not
        /// caught.
        /// </summary>
        public DataSet LoadProductsByWarehouse(int WarehouseID, string Cndn)
        {
            DataSet Ds = new DataSet();
            object[,] args =
            {
                               {"@BranchID",General.BRANCHID},
                               {"@WarehouseID",WarehouseID},
                               {"@Cndn", Cndn }

             };
            Ds = DB.ExecuteQuery_SP(CommandText.CmdSelectAllWithWarhouse, args);
            return Ds;
        }
        /// <summary>
        /// Same as LoadProductsByWarehouse, but adds a transaction date and calls a separate
        /// date-aware procedure.
        /// </summary>
        public DataSet LoadProductsByWarehouseAndDate(int WarehouseID, string Cndn, DateTime TDate)
        {
            DataSet Ds = new DataSet();
            object[,] args =
            {
                               {"@BranchID",General.BRANCHID},
                               {"@WarehouseID",WarehouseID},
                               {"@Cndn", Cndn },
                               {"@TDate", TDate }

             };
            Ds = DB.ExecuteQuery_SP(CommandText.CmdSelectAllWithWarhouseAndDate, args);
            return Ds;
        }
        /// <summary>
        /// Calls the ProductBarcode procedure for one batch in the current branch and returns its
        /// scalar, or 0 on error.
        /// </summary>
        public int DeleteBarcodes(long ProductBatchID)
        {
            try
            {
                object[,] args = {
                                     {"@ProductBatchID", ProductBatchID},
                                     {"@BranchID", General.BRANCHID},
                                 };
                return Convert.ToInt32(DB.ExecuteScalar_SP(CommandText.ProductBarcode, args));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Adds a single barcode to a batch, one row per call. UnitID is a string that defaults to
        /// "0".
        /// </summary>
        public int SaveBarcodes(long ProductBatchID, string Barcode, string UnitID="0")
        {
            try
            {
                object[,] args = {
                                     {"@ProductBatchID", ProductBatchID},
                                     {"@BranchID", General.BRANCHID},
                                     {"@Barcode", Barcode},
                                     {"@UnitID", UnitID},
                                 };
                return Convert.ToInt32(DB.ExecuteScalar_SP(CommandText.ProductBarcodeAdd, args));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public DataSet SelectAvailableAndFinishedProductList()
        {
            // General.SoftwareDate.Date is the application's working date with the time removed,
            // not the machine clock.
            DataSet Ds = new DataSet();
            object[,] args = {
                             {"@BranchID",General.BRANCHID },
                              {"@TDate", General.SoftwareDate.Date}
                             };
            Ds = DB.ExecuteQuery_SP(CommandText.SelectAvailAndFinishedProductList, args);
            return Ds;
        }
        /// <summary>
        /// Removes the batch from the daily finished-goods list for the working date.
        /// InsertDailyFinishedStock below adds it back using the same batch, branch and date key.
        /// </summary>
        public int RemoveFromDailyFinishedStock(long ProductBatchID)
        {
            try
            {
                object[,] args = {
                                     {"@ProductBatchID", ProductBatchID},
                                     {"@BranchID", General.BRANCHID},
                                     {"@WorkDate", General.SoftwareDate.Date},
                                 };
                return Convert.ToInt32(DB.ExecuteScalar_SP(CommandText.DeleteDailyFinishedGoodItemForDelete, args));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Adds the batch to the daily finished-goods list for the working date and returns the
        /// scalar, or 0 on error.
        /// </summary>
        public int InsertDailyFinishedStock(long ProductBatchID)
        {
            try
            {
                object[,] args = {
                                     {"@ProductBatchID",ProductBatchID},
                                     {"@BranchID",General.BRANCHID},
                                     {"@WorkDate", General.SoftwareDate.Date},
                                 };
                return Convert.ToInt32(DB.ExecuteScalar_SP(CommandText.DailyFinishedGoodItemSave, args));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Flavors are keyed by product, while barcodes are keyed by batch. This call works on
        /// every flavor row of the product in the current branch.
        /// </summary>
        public int DeleteFlavors(long ProductID)
        {
            try
            {
                object[,] args = {
                                     {"@ProductId", ProductID},
                                     {"@BranchID", General.BRANCHID}
                                 };
                return Convert.ToInt32(DB.ExecuteScalar_SP(CommandText.ProductFlavorsDelete, args));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Adds a single flavor row for the product per call and returns the procedure's scalar, or
        /// 0 on error.
        /// </summary>
        public int SaveFlavors(long ProductID, string Flavor)
        {
            try
            {
                object[,] args = {
                                     {"@ProductId", ProductID},
                                     {"@BranchID", General.BRANCHID},
                                     {"@Flavor", Flavor},
                                 };
                return Convert.ToInt32(DB.ExecuteScalar_SP(CommandText.ProductFlavorsSave, args));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// On failure the DataSet comes back with no tables, so callers should check Tables.Count
        /// before reading Tables[0].
        /// </summary>
        public DataSet LoadFlavors(long ProductID)
        {
            DataSet Ds = new DataSet();
            try
            {
                object[,] args = {
                                     {"@ProductId", ProductID },
                                     {"@BranchID", General.BRANCHID },
                                 };
                Ds = DB.ExecuteQuery_SP(CommandText.ProductFlavors, args);
            }
            catch { }
            return Ds;
        }
        /// <summary>
        /// Sets only DataSource. On error or an empty result the grid keeps whatever it showed
        /// before.
        /// </summary>
        public void GridviewBind_Products(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet Ds = new DataSet();
            object[,] args = {
                              {"@BranchID",General.BRANCHID}
                             };
            try
            {
                Ds = DB.ExecuteQuery_SP(CommandText.CmdSelectAll, args);
                if (Ds.Tables.Count > 0)
                {
                    dgv.DataSource = Ds.Tables[0];
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns an empty DataSet with no tables on error.
        /// </summary>
        public DataSet SelectProductForGridview()
        {
            DataSet Ds = new DataSet();
            object[,] args = {
                              {"@BranchID", General.BRANCHID}
                             };
            try
            {
                Ds = DB.ExecuteQuery_SP(CommandText.SelectProductForGridview, args);
            }
            catch { }
            return Ds;
        }
        public DataSet CheckDuplicateBarcodeExistsForMultiBarcode(long _ProductBatchID, string _Barcode)
        {
            DataSet Ds = new DataSet();
            // A blank or whitespace-only barcode skips the database and returns a DataSet with no
            // tables. A null barcode throws at Trim, before the try block.
            if (_Barcode.Trim() == "") return Ds;
            object[,] args =
            {
               {"@BranchID",General.BRANCHID},
               {"@ProductBatchID",_ProductBatchID},
               {"@BarCode",_Barcode }
             };
            try
            {
                Ds = DB.ExecuteQuery_SP(CommandText.IsDuplicateBarcodeExistForMultiBarcode, args);
            }
            catch { }
            return Ds;
        }
        /// <summary>
        /// Follows the same pattern as the multi-barcode check above, including the blank-barcode
        /// shortcut, but runs the procedure that checks the main product barcode.
        /// </summary>
        public DataSet CheckDuplicateBarcodeExistsForProducts(long _ProductBatchID, string _Barcode)
        {
            DataSet Ds = new DataSet();
            if (_Barcode.Trim() == "") return Ds;

            object[,] args =
            {
                               {"@BranchID",General.BRANCHID},
                               {"@ProductBatchID",_ProductBatchID},
                               {"@BarCode", _Barcode }
             };
            try
            {
                Ds = DB.ExecuteQuery_SP(CommandText.IsDuplicateBarcodeExist, args);
            }
            catch { }
            return Ds;
        }
        /// <summary>
        /// Checks three barcodes in one call and returns the scalar as text.
        /// </summary>
        public string SelectDuplicateMBarcodeItem(long ProductBatchID, string Barcode1, string Barcode2, string Barcode3)
        {
            object[,] args;
            string dt = "";
            try
            {
                args = new object[,]{
                                 { "@BranchID", General.BRANCHID },
                                 { "@Barcode1", Barcode1 },
                                 { "@Barcode2", Barcode2 },
                                 { "@Barcode3", Barcode3 },
                                 { "@ProductBatchID", ProductBatchID },
                                 };
                // A null scalar makes ToString throw, and the catch leaves dt as "". A DBNull
                // scalar converts to "". So "" covers both no match and a failure.
                dt = DB.ExecuteScalar_SP(CommandText.SelectDuplicateMBarcode, args).ToString();
            }
            catch (Exception ex)
            {
            }

            return dt;
        }

        public void LoadProductListToTemporary()
        {

            DataSet Ds = new DataSet();
            object[,] args = {
                              {"@BranchID",General.BRANCHID}
                             };
            try
            {
                Ds = DB.ExecuteQuery_SP(CommandText.CmdSelectProductList, args);
                if (Ds.Tables.Count > 0)
                {
                    // The cached list is replaced only when the query returns tables. On error or
                    // an empty result, the earlier TempData.dsProductList stays in place.
                    TempData.dsProductList = Ds;
                }
            }
            catch { }

        }

        /// <summary>
        /// BranchID here is the target branch passed in by the caller, not General.BRANCHID.
        /// </summary>
        public bool RefreshAllBranches(int BranchID, bool NeedReset = false)
        {
            object[,] args = {
                                     {"@BranchID", BranchID }
                                };
            try
            {
                // A nonzero numeric result from the helper converts to true and zero to false.
                // Exceptions also give false.
                if (Convert.ToBoolean(DB.ExecuteNonQuery_SP(CommandText.CopyProductFromMasterToSubBranch, args)))
                    return true;
                else return false;
            }
            catch (Exception ex)
            {
                return false;
            }

        }

        /// <summary>
        /// Copies grid designs to the given branch and reports success in the same way as
        /// RefreshAllBranches.
        /// </summary>
        public bool SetAllBranchGridDesignsFromMasterBranch(int BranchID)
        {
            object[,] args = {
                                     {"@BranchID", BranchID }
                                };
            try
            {
                if (Convert.ToBoolean(DB.ExecuteNonQuery_SP(CommandText.SetAllBranchGridDesignsFromMasterBranch, args)))
                    return true;
                else return false;
            }
            catch (Exception ex)
            {
                return false;
            }

        }
        /// <summary>
        /// ItemType defaults to "Inventory" and inactive items are left out unless
        /// IsInactiveItemSearch is true. An exception returns the empty DataSet created below.
        /// </summary>
        public DataSet LoadSeachedProducts(string SearchType, string SearchText, string ItemType = "Inventory", bool IsInactiveItemSearch = false)
        {
            DataSet Ds = new DataSet();
            object[,] args = {
                              {"@BranchID",General.BRANCHID},
                              {"@SearchType",SearchType},
                              {"@SearchText",SearchText},
                              {"@ItemType",ItemType },
                              {"@IsInactiveItemSearch", IsInactiveItemSearch }
                             };
            try
            {
                Ds = DB.ExecuteQuery_SP(CommandText.CmdSelectProductFromSearch, args);
                return Ds;
            }
            catch (Exception ex)
            {
                return Ds;
            }
        }
    }
}
