/*
 * Persists product batches and fast-moving keypad entries by packing the object's fields, plus the
 * global branch and user IDs from General, into name/value arrays and passing them to stored
 * procedures through DB. SaveBatch inserts a batch and copies the generated barcode and batch ID
 * back onto the object; EditBatch and EditBatchFromPurchase send different field sets to the same
 * update procedure. Every write method catches all exceptions and returns 0 or false, so callers
 * must treat those values as failure. The lookup methods return the procedure's DataSet as is and
 * let exceptions reach the caller.
 */
using System;
using System.Data;
using ZenbeVia;

namespace IxdeNex
{
    namespace Masters
    {
        public partial class Products
        {
            /// <summary>
            /// Inserts a new batch row and returns its new ProductBatchID, or 0 if any step throws.
            /// On success both AutoBarcode and ProductBatchID on this object are replaced by values
            /// the procedure returns, so later EditBatch calls on the same object target the new
            /// row.
            /// </summary>
            public long SaveBatch()
            {
                try
                {
                    // A zero DisplayCost falls back to the purchase price, e.g. DisplayCost 0 with
                    // StdPurchasePrice 45.5 sends 45.5. The property keeps the new value on the
                    // object even if the insert then fails.
                    if (this.DisplayCost == 0) this.DisplayCost = this.StdPurchasePrice;
                    // Each row is a parameter name and its value. BranchID and UserID come from
                    // General rather than the object, and TransDate is always sent as the literal
                    // 0, not the TransDate property.
                    object[,] paramList = new object[,]
                    {
                        {"ProductID",this.ProductID},
                        {"ShelfID",this.ShelfID},
                        {"AutoBarcode",this.AutoBarcode},
                        {"MannualBarcode",this.MannualBarcode},
                        {"WarehouseID",this.WarehouseID},
                        {"MfgDate",this.MfgDate},
                        {"ExpiryDate",this.ExpiryDate},
                        {"BatchNo",this.BatchNo},
                        {"BranchID",General.BRANCHID},
                        {"BrandID",this.BrandID},
                        {"StdPurchasePrice",this.StdPurchasePrice},
                        {"StdSalesPrice",this.StdSalesPrice},
                        {"MRP",this.MRP},
                        {"ModelNumber",this.ModelNumber},
                        {"Specification",this.Specification},
                        {"UPCCode",this.UPCCode},
                        {"Packing",this.Packing},
                        {"PackingUnitID",this.PackingUnitID},
                        {"DefSalesUnitID",this.DefSalesUnitID},
                        {"DefPurchaseUnitID",this.DefPurchaseUnitID},
                        {"DefReportUnitID",this.DefReportUnitID},
                        {"OnlineStatus",this.OnlineStatus},
                        {"IsActive",IsActive},
                        {"OpeningStock",OpeningStock},
                        {"OpeningStockNOs",OpeningStockNOs},
                        {"OpeningDate",OpeningDate},
                        {"WarrantyPeriod",WarrantyPeriod},
                        {"PartNumber",PartNumber},
                        {"RefItemID",RefItemID},
                        {"RefItemName",RefItemName},
                        {"MargingPerc",MargingPerc},
                        {"LandingCost",LandingCost},
                        {"StockInNOs",StockInNOs},
                        {"UserID",General.USERID},
                        {"SupplierLedgerID",SupplierLedgerID},
                        {"MinSalePrice",MinSalePrice},
                        {"Unit2ID",Unit2ID},
                        {"Unit3ID",Unit3ID},
                        {"Unit2Qty",Unit2Qty},
                        {"Unit3Qty",Unit3Qty},
                        {"Unit2Barcode",Unit2Barcode},
                        {"Unit3Barcode",Unit3Barcode},
                        {"Unit2SalesPrice",Unit2SalesPrice},
                        {"Unit3SalesPrice",Unit3SalesPrice},
                        {"Unit2MRP",Unit2MRP},
                        {"Unit3MRP",Unit3MRP},
                        {"Unit2MinSalesRate",Unit2MinSalesRate},
                        {"Unit3MinSalesRate",Unit3MinSalesRate},
                        {"PrevProductBatchID",PrevProductBatchID},
                        {"Location",Location},
                        {"TransDate",0},
                        {"BaseUnitRemarks",BaseUnitRemarks},
                        {"DisplayCost",DisplayCost}
                    };
                    DataSet ds = new DataSet();
                    ds = DB.ExecuteQuery_SP("[SP_INV_InsertProductBatch]", paramList);
                    // The result is read from the second table, first row. If that table or row is
                    // missing, the indexer throws and the method returns 0. AutoBarcode is set
                    // before ProductBatchID is read, so a failure on the next line leaves the new
                    // barcode on the object while 0 is returned.
                    AutoBarcode = Convert.ToInt64(ds.Tables[1].Rows[0]["RET_VALUE"]);
                    ProductBatchID = Convert.ToInt64(ds.Tables[1].Rows[0]["ProductBatchID"]);
                    return ProductBatchID;
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            /// <summary>
            /// Updates the batch named by ProductBatchID. It sends a smaller field set than
            /// SaveBatch, with no shelf, packing or opening stock fields, and it adds BasicUnitID
            /// and PrevBasicUnitID so the procedure receives both the current and previous base
            /// unit.
            /// </summary>
            public long EditBatch()
            {
                try
                {
                    // This applies the same DisplayCost fallback as SaveBatch, so edits and
                    // inserts store the same default.
                    if (this.DisplayCost == 0) this.DisplayCost = this.StdPurchasePrice;
                    object[,] paramList = new object[,]
                    {
                        {"ProductID",this.ProductID},
                        {"ProductBatchID",this.ProductBatchID},
                        {"AutoBarcode",this.AutoBarcode},
                        {"MannualBarcode",this.MannualBarcode},
                        {"WarehouseID",this.WarehouseID},
                        {"BatchNo",this.BatchNo},
                        {"BranchID",General.BRANCHID},
                        {"BrandID",this.BrandID},
                        {"StdPurchasePrice",this.StdPurchasePrice},
                        {"StdSalesPrice",this.StdSalesPrice},
                        {"MRP",this.MRP},
                        {"Specification",this.Specification},
                        {"UserID",General.USERID},
                        {"IsActive",IsActive},
                        {"MfgDate",this.MfgDate},
                        {"ExpiryDate",this.ExpiryDate},

                        {"MinSalePrice",MinSalePrice},
                        {"Unit2ID",Unit2ID},
                        {"Unit3ID",Unit3ID},
                        {"Unit2Qty",Unit2Qty},
                        {"Unit3Qty",Unit3Qty},
                        {"Unit2Barcode",Unit2Barcode},
                        {"Unit3Barcode",Unit3Barcode},
                        {"Unit2SalesPrice",Unit2SalesPrice},
                        {"Unit3SalesPrice",Unit3SalesPrice},
                        {"Unit2MRP",Unit2MRP},
                        {"Unit3MRP",Unit3MRP},
                        {"Unit2MinSalesRate",Unit2MinSalesRate},
                        {"Unit3MinSalesRate",Unit3MinSalesRate},

                        {"BasicUnitID",BasicUnitID},
                        {"PrevBasicUnitID",PrevBasicUnitID},
                        {"DefSalesUnitID",DefSalesUnitID},
                        {"DefPurchaseUnitID",DefPurchaseUnitID},
                        {"DefReportUnitID",DefReportUnitID},

                        {"Location",Location},
                        {"DisplayCost",DisplayCost}
                    };
                    // The scalar result overwrites ProductBatchID, so a returned 0 also clears the
                    // object's batch ID. Convert.ToInt32 throws on DBNull, and the catch then
                    // turns that into a 0 return without touching the property.
                    ProductBatchID = Convert.ToInt32(DB.ExecuteScalar_SP("[SP_INV_UpdateProductBatch]", paramList));
                    return ProductBatchID;
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            /// <summary>
            /// Uses the update procedure from purchase entry. Unlike EditBatch, it has no
            /// DisplayCost fallback and sends no DisplayCost or default-unit IDs. It adds UnitID,
            /// TransDate, PartNumber, WarrantyPeriod and the chkNotAllowBatch flag.
            /// </summary>
            public long EditBatchFromPurchase()
            {
                // The flag defaults to true and becomes false only when branch-wise sales pricing
                // is on. For example, with UseBranchWiseSalesPrice set to true, false is sent.
                bool chkNotAllowBatch = true;
                if (Settings.MainSettings.UseBranchWiseSalesPrice == true)
                {
                    chkNotAllowBatch = false;
                }

                try
                {
                    // The #region lines only group entries for the editor; the array is the same
                    // with or without them.
                    object[,] paramList = new object[,]
                    {
                        {"ProductID",this.ProductID},
                        {"ProductBatchID",this.ProductBatchID},
                        {"AutoBarcode",this.AutoBarcode},
                        {"MannualBarcode",this.MannualBarcode},
                        {"WarehouseID",this.WarehouseID},                       
                        {"BatchNo",this.BatchNo},
                        {"BranchID",General.BRANCHID},
                        {"BrandID",this.BrandID},
                        {"StdPurchasePrice",this.StdPurchasePrice},
                        {"StdSalesPrice",this.StdSalesPrice},
                        {"MinSalePrice",this.MinSalePrice},
                        {"MRP",this.MRP},
                        {"Specification",this.Specification},
                        {"UserID",General.USERID},
                        {"IsActive",IsActive},
                        {"MfgDate",this.MfgDate},
                        {"ExpiryDate",this.ExpiryDate},
                        {"UnitID",UnitID},
                        #region Purchase Tranx Screen
                        {"TransDate",TransDate},
                        {"Unit2ID",Unit2ID},
                        {"Unit3ID",Unit3ID},
                        {"Unit2Qty",Unit2Qty},
                        {"Unit3Qty",Unit3Qty},
                        {"Unit2Barcode",Unit2Barcode},
                        {"Unit3Barcode",Unit3Barcode},
                        {"Unit2SalesPrice",Unit2SalesPrice},
                        {"Unit3SalesPrice",Unit3SalesPrice},
                        {"Unit2MRP",Unit2MRP},
                        {"Unit3MRP",Unit3MRP},
                        {"Location",Location},
                        {"PartNumber",PartNumber},
                        {"WarrantyPeriod",WarrantyPeriod},
                        #endregion
                        {"chkNotAllowBatch",chkNotAllowBatch}
                    };
                    // As in EditBatch, the returned scalar replaces ProductBatchID, and a DBNull
                    // result or a procedure error yields 0.
                    ProductBatchID = Convert.ToInt32(DB.ExecuteScalar_SP("[SP_INV_UpdateProductBatch]", paramList));
                    return ProductBatchID;
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            /// <summary>
            /// Saves one keypad button for the current branch, keyed by group, display order and
            /// barcode. It returns true only when the procedure returns exactly 1; any other
            /// number, or an exception, gives false.
            /// </summary>
            public bool SaveFastMovingKeyboadProducts(string KeypadGroup, int displayOrder,
                string Auto_Barcode, string ProductShortName)
            {
                int val = 0;
                try
                {
                    object[,] paramListKeyboard = new object[,]
                    {
                        {"BranchID",General.BRANCHID},
                        {"KeypadGroup",KeypadGroup},
                        {"DisplayOrder",displayOrder},
                        {"AutoBarcode",Auto_Barcode},
                        {"ProductShortName",ProductShortName}
                    };
                    // A null scalar converts to 0 here and so reports false, while a DBNull scalar
                    // throws and is caught below.
                    val = Convert.ToInt32(DB.ExecuteScalar_SP("[SP_COMN_SaveFastMovingKeyboardProducts]", paramListKeyboard));

                    if (val == 1)
                        return true;
                }
                catch (Exception)
                {
                    return false;
                }
                // This is reached when the procedure answered with a value other than 1.
                return false;
            }
            /// <summary>
            /// Returns the saved keypad entries of one group for the current branch. With no try
            /// block, database errors reach the caller.
            /// </summary>
            public DataSet SelectFastMoovingKeyboardProducts(string KeypadGroup)
            {
                DataSet ds = new DataSet();
                object[,] paramListKeyboard = new object[,]
                {
                        {"BranchID",General.BRANCHID},
                        {"KeypadGroup",KeypadGroup} 
                };
                // This procedure name has no brackets, unlike the write calls. The name is passed
                // to DB unchanged.
                ds = DB.ExecuteQuery_SP("SP_INV_SelectFastMoovingKeyboardProducts", paramListKeyboard);
                return ds;
            }
            /// <summary>
            /// Returns the unit rows a POS screen can sell for one batch in the current branch. The
            /// ProductBatchID parameter is a string and hides the long property of the same name,
            /// so the object's own batch ID is not used.
            /// </summary>
            public DataSet SelectProductUnitsForPOS(string ProductBatchID)
            {
                DataSet ds = new DataSet();
                object[,] paramList = new object[,]
                {
                        {"BranchID",General.BRANCHID},
                        {"ProductBatchID",ProductBatchID}
                };
                ds = DB.ExecuteQuery_SP("SP_INV_SelectProductUnitsForPOS", paramList);
                return ds;
            }
            /// <summary>
            /// Looks up keypad products by barcode within the current branch, and passes the
            /// barcode string through unchanged. Errors propagate to the caller.
            /// </summary>
            public DataSet SelectFastMoovingKeyboardProductsSearch(string Barcode)
            {
                DataSet ds = new DataSet();
                object[,] paramListKeyboard = new object[,]
                {
                        {"BranchID",General.BRANCHID},
                        {"Barcode",Barcode} 
                };
                ds = DB.ExecuteQuery_SP("SP_INV_SelectFastMoovingKeyboardProductsSearch", paramListKeyboard);
                return ds;
            }
            /// <summary>
            /// Changes only the standard purchase price of one batch for the given UnitID, and
            /// sends no other price fields. Like the other updates, it replaces ProductBatchID with
            /// the procedure's scalar and returns 0 on any exception.
            /// </summary>
            public long UpdatePurchasePriceFromProdution()
            {
                try
                {
                    object[,] paramList = new object[,]
                    {
                        {"ProductID",this.ProductID},
                        {"ProductBatchID",this.ProductBatchID},
                        {"BranchID",General.BRANCHID},
                        {"StdPurchasePrice",this.StdPurchasePrice},
                        {"UserID",General.USERID},
                        {"UnitID",UnitID}
                    };
                    ProductBatchID = Convert.ToInt32(DB.ExecuteScalar_SP("SP_INV_UpdatePurchasePriceFromProdution", paramList));
                    return ProductBatchID;
                }
                catch (Exception)
                {
                    return 0;
                }
            }
        }
    }
}
