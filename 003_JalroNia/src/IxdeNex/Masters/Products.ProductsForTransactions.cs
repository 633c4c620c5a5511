/*
 * Reads product data for purchase, sales, service, transfer, manufacturing, barcode and pricing
 * screens by calling named stored procedures through ZenbeVia.DB. Each method builds a two-column
 * object[,] of parameter name and value pairs, runs the procedure, and returns either the first
 * result table or the whole DataSet. Most calls add the current branch from
 * ZenbeVia.General.BRANCHID, so results follow whatever branch is active when the method runs. The
 * lookup-by-code methods fold any extra result sets into the first table, and the sales lookups
 * can then drop non-stock rows depending on an inventory setting and the voucher type. Two methods
 * fill dropdown controls directly instead of returning data.
 */
using System;
using System.Data;

namespace IxdeNex.Masters
{
    public partial class Products
    {

        public DataTable GetProductDetailsForItemSearch()
        {
            // Starts as an empty DataSet, so if the procedure call throws, the empty catch leaves
            // ds with no tables.
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                // Each row of the array is one parameter: index 0 is the name and index 1 is the
                // value, here the branch read at call time.
                object[,] prm = new object[,] { { "BRANCHID", ZenbeVia.General.BRANCHID } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("_Products_GetForItemSearch", prm);
            }
            catch (Exception)
            {

            }
            return ds.Tables[0];
        }

        /// <summary>
        /// Returns the whole DataSet rather than one table, so callers can read every result set
        /// the procedure produces.
        /// </summary>
        public DataSet GetAllProductsForBranchTransfer(long WarehouseID)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                object[,] prm = new object[,] { { "WarehouseID", WarehouseID }, {"BRANCHID", ZenbeVia.General.BRANCHID } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("_Products_GetForBranchTransfer", prm);
            }
            catch (Exception)
            {

            }
            // If the procedure call threw, this returns the empty DataSet created above, with a
            // table count of zero.
            return ds;
        }

        public DataTable GetProductsForPurchaseTransactions()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                object[,] prm = new object[,] { { "BRANCHID", ZenbeVia.General.BRANCHID } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("_Products_GetForPurchaseTransactions", prm);
            }
            catch (Exception)
            {

            }
            return ds.Tables[0];
        }

        /// <summary>
        /// SearchByCode is passed through to the procedure as a flag. No filtering happens on this
        /// side.
        /// </summary>
        public DataTable GetProductsForPurchaseTransactions(string ProductNameOrCode, bool SearchByCode = false)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                object[,] prm = new object[,] { { "BRANCHID", ZenbeVia.General.BRANCHID }, { "ProductNameOrCode", ProductNameOrCode }, { "SearchByCode", SearchByCode } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("_Products_GetForPurchaseTransactionsSearch", prm);
            }
            catch (Exception)
            {

            }
            return ds.Tables[0];
        }

        public DataTable GetProductsForPurchaseTransactionsView(string ProductNameOrCode, bool SearchByCode = false)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                // Reads IncludeSearchItemAlias_ItemName2 from the inventory settings on every
                // call, so a change to the setting affects the next search without any reload.
                // OnlyStockitems is always sent as false here.
                object[,] prm = new object[,] {
                    { "BRANCHID", ZenbeVia.General.BRANCHID },
                    { "ProductNameOrCode", ProductNameOrCode },
                    { "SearchByCode", SearchByCode },
                    { "OnlyStockitems", false },
                    { "IncludeSearchItemAlias_ItemName2" , ZenbeVia.Settings.InventorySettings.IncludeSearchItemAlias_ItemName2}
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("_Products_GetForPurchaseTransactionsSearch_New", prm);
            }
            catch (Exception)
            {

            }
            return ds.Tables[0];
        }

        public DataTable GetProductsForPurchaseTransactionsByCode(string Barcode, string PCode, string WarehouseID = "1")
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                // WarehouseID is passed as a string and defaults to "1" when the caller omits it.
                object[,] prm = new object[,] { { "BRANCHID", ZenbeVia.General.BRANCHID }, { "Barcode", Barcode }, { "ProductCode", PCode }, { "WarehouseID", WarehouseID } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("_Products_GetForPurchaseTransactions_ByCode", prm);

                // The procedure may return several result sets. Merging them into the first gives
                // callers one table to read, which is the one returned below.
                if (ds.Tables.Count > 1)
                {
                    for (int i = 1; i < ds.Tables.Count; i++)
                    {
                        // DataTable.Merge appends rows and adds any columns the first table lacks.
                        // Rows are matched and updated only where a primary key is set. For
                        // example, with no key, 1 row merged with a 2-row table gives 3 rows.
                        ds.Tables[0].Merge(ds.Tables[i]);
                    }
                    for (int i = 1; i < ds.Tables.Count; i++)
                    {
                        ds.Tables.RemoveAt(i);
                    }
                }
            }
            catch (Exception)
            {

            }
            return ds.Tables[0];
        }

        public DataTable GetProductsForServiceTransactions(string ProductNameOrCode, bool SearchByCode = false)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                object[,] prm = new object[,] {
                    {"BRANCHID", ZenbeVia.General.BRANCHID },
                    { "ProductNameOrCode", ProductNameOrCode },
                    { "SearchByCode", SearchByCode } };

                ds = ZenbeVia.DB.ExecuteQuery_SP("_Inventory_GetServicesinList_New", prm);
            }
            catch (Exception)
            {

            }
            return ds.Tables[0];
        }

        /// <summary>
        /// Returns a single rate for a product batch, taken from the scalar result of the FIFO
        /// procedure.
        /// </summary>
        public double GetProductFiFoRateForService(long ProductBatchID)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            // Default result. It stays 0 if the call or the conversion fails.
            double FirstLRate = 0;
            try
            {
                object[,] prm = new object[,] {
                    {"BRANCHID", ZenbeVia.General.BRANCHID },
                    { "ProductBatchID", ProductBatchID },
                };

                FirstLRate = Convert.ToDouble(ZenbeVia.DB.ExecuteScalar_SP("Inventory_GetProductFIFOForService", prm));
            }
            catch (Exception)
            {

            }
            return FirstLRate;
        }

        public DataTable GetProductsForServiceTransactionsByCode(string Barcode, string PCode, string WarehouseID = "1")
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                // Same parameter shape as the purchase lookup by code, but it runs the service
                // procedure.
                object[,] prm = new object[,] {
                    { "BRANCHID", ZenbeVia.General.BRANCHID },
                    { "Barcode", Barcode },
                    { "ProductCode", PCode },
                    { "WarehouseID", WarehouseID }
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("_Inventory_GetserviceinList_By_Code", prm);

                // Combines extra result sets into the first table, the same way as the purchase
                // lookup by code.
                if (ds.Tables.Count > 1)
                {
                    for (int i = 1; i < ds.Tables.Count; i++)
                    {
                        ds.Tables[0].Merge(ds.Tables[i]);
                    }
                    for (int i = 1; i < ds.Tables.Count; i++)
                    {
                        ds.Tables.RemoveAt(i);
                    }
                }
            }
            catch (Exception)
            {

            }
            return ds.Tables[0];
        }

        /// <summary>
        /// Adds ToWarehouseID beside WarehouseID. Both are strings, with defaults "1" and "0".
        /// </summary>
        public DataTable GetProductsForStockTransferByCode(string Barcode, string PCode, string WarehouseID = "1" , string ToWarehouseID="0")
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                object[,] prm = new object[,] {
                    { "BRANCHID", ZenbeVia.General.BRANCHID },
                    { "Barcode", Barcode },
                    { "ProductCode", PCode },
                    { "WarehouseID", WarehouseID },
                    { "ToWarehouseID", ToWarehouseID }
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("_Products_GetForStockTransfer_ByCode", prm);

                if (ds.Tables.Count > 1)
                {
                    for (int i = 1; i < ds.Tables.Count; i++)
                    {
                        ds.Tables[0].Merge(ds.Tables[i]);
                    }
                    for (int i = 1; i < ds.Tables.Count; i++)
                    {
                        ds.Tables.RemoveAt(i);
                    }
                }
            }
            catch (Exception)
            {

            }
            return ds.Tables[0];
        }
        /// <summary>
        /// This overload runs the weighing-scale product procedure and returns its first table.
        /// </summary>
        public DataTable GetProductsForSalesTransactions()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                object[,] prm = new object[,] { { "BRANCHID", ZenbeVia.General.BRANCHID } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("_Products_GetForWeighingScale", prm);
            }
            catch (Exception)
            {

            }
            return ds.Tables[0];
        }

        /// <summary>
        /// Returns the full DataSet of the weighing-scale codes procedure for the current branch.
        /// </summary>
        public DataSet GetWeighingScaleProducts()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                object[,] prm = new object[,] { { "BRANCHID", ZenbeVia.General.BRANCHID } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("_Products_GetWeighingScaleCodes", prm);
            }
            catch (Exception)
            {

            }
            return ds;
        }

        /// <summary>
        /// Searches products for sales, then may remove non-stock items from the result depending
        /// on VoucherType and an inventory setting.
        /// </summary>
        public DataTable GetProductsForSalesTransactions(string ProductNameOrCode, bool SearchByCode = false, string VoucherType = "", bool SearchByCodeAndName = false)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            System.Data.DataTable dt;
            try
            {
                object[,] prm = new object[,] {
                    { "BRANCHID", ZenbeVia.General.BRANCHID },
                    { "ProductNameOrCode", ProductNameOrCode },
                    { "SearchByCode", SearchByCode },
                    { "SearchByCodeAndName", SearchByCodeAndName }
                };

                ds = ZenbeVia.DB.ExecuteQuery_SP("_Inventory_GetProductsinList_New", prm);
            }
            catch (Exception)
            {

            }
            dt = new DataTable();
            // dt refers to the procedure's own first table unless the filter below replaces it
            // with a copy.
            dt = ds.Tables[0];
            // The filter applies only to these three exact voucher strings, and the comparison is
            // case-sensitive. Any other value, including the default empty string, returns every
            // row.
            if (VoucherType == "Information" || VoucherType == "SalesInvoice" || VoucherType == "Quotation" )
            {
                if (ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales == false)
                {
                    DataView dv = new DataView();
                    dv = ds.Tables[0].DefaultView;
                    // Keeps only rows whose isNonStockItem column equals 0. For example, rows
                    // flagged 0, 1 and 0 leave two rows.
                    dv.RowFilter = "isNonStockItem=0";
                    // ToTable copies the visible rows into a new DataTable, so the caller gets a
                    // separate table holding only those rows.
                    dt = dv.ToTable();
                }
            }
            return dt;
        }

        /// <summary>
        /// Same filtering as the sales search above, but it calls the combo procedure and also
        /// passes the item-alias search setting.
        /// </summary>
        public DataTable GetProductsForSalesTransactionsView(string ProductNameOrCode, bool SearchByCode = false, string VoucherType = "", bool SearchByCodeAndName = false)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            System.Data.DataTable dt;
            try
            {
                object[,] prm = new object[,] {
                    { "BRANCHID", ZenbeVia.General.BRANCHID },
                    { "ProductNameOrCode", ProductNameOrCode },
                    { "SearchByCode", SearchByCode },
                    { "SearchByCodeAndName", SearchByCodeAndName },
                    { "IncludeSearchItemAlias_ItemName2" , ZenbeVia.Settings.InventorySettings.IncludeSearchItemAlias_ItemName2}


                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("_Inventory_GetProductsinListCombo_New", prm);
            }
            catch (Exception)
            {

            }
            dt = new DataTable();
            dt = ds.Tables[0];
            // Same voucher-type and setting check as the sales search, so non-stock rows are
            // removed only for those three voucher types.
            if (VoucherType == "Information" || VoucherType == "SalesInvoice" || VoucherType == "Quotation")
            {
                if (ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales == false)
                {
                    DataView dv = new DataView();
                    dv = ds.Tables[0].DefaultView;
                    dv.RowFilter = "isNonStockItem=0";
                    dt = dv.ToTable();
                }
            }
            return dt;
        }
        /// <summary>
        /// Passes the same search flags as the sales view but uses the service procedure, and it
        /// never filters rows on this side. VoucherType is accepted but not read.
        /// </summary>
        public DataTable GetserviceForServiceTransactionsView(string ProductNameOrCode, bool SearchByCode = false, string VoucherType = "", bool SearchByCodeAndName = false)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                object[,] prm = new object[,] {
                    { "BRANCHID", ZenbeVia.General.BRANCHID },
                    { "ProductNameOrCode", ProductNameOrCode },
                    { "SearchByCode", SearchByCode },
                    { "SearchByCodeAndName", SearchByCodeAndName },

                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("_Service_GetProductsinList_New", prm);
            }
            catch (Exception)
            {

            }
            return ds.Tables[0];
        }
        /// <summary>
        /// WarehouseID is a long here, unlike the string used by the purchase and service lookups
        /// by code.
        /// </summary>
        public DataTable GetProductsForSalesTransactionsByCode(string Barcode, string PCode, long WarehouseID = 1, string VoucherType = "", bool IsPosReturn = false)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            System.Data.DataTable dt;
            try
            {
                object[,] prm = new object[,] {
                    { "BRANCHID", ZenbeVia.General.BRANCHID },
                    { "Barcode", Barcode },
                    { "ProductCode", PCode },
                    { "WarehouseID", WarehouseID }            };
                ds = ZenbeVia.DB.ExecuteQuery_SP("_Inventory_GetProductsinList_By_Code", prm);

                // Folds the extra result sets into the first table before any filtering, so the
                // non-stock filter below sees rows from every result set.
                if (ds.Tables.Count > 1)
                {
                    for (int i = 1; i < ds.Tables.Count; i++)
                    {
                        ds.Tables[0].Merge(ds.Tables[i]);
                    }
                    for (int i = 1; i < ds.Tables.Count; i++)
                    {
                        ds.Tables.RemoveAt(i);
                    }
                }
            }
            catch (Exception)
            {

            }
            dt = new DataTable();
            dt = ds.Tables[0];
            // When IsPosReturn is true, the filter is skipped, so non-stock items still come back
            // for returns even on the listed voucher types.
            if (IsPosReturn == false && (VoucherType == "Information" || VoucherType == "SalesInvoice" || VoucherType == "Quotation"))
            {
                if (ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales == false)
                {
                    DataView dv = new DataView();
                    dv = ds.Tables[0].DefaultView;
                    dv.RowFilter = "isNonStockItem=0";
                    dt = dv.ToTable();
                }
            }
            return dt;
        }

        public DataTable GetProducts_UnitsForBarCode(string Barcode, string WarehouseID)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                // Sends the branch, barcode and warehouse, and returns the first table of units
                // matched for that barcode.
                object[,] prm = new object[,] { { "BRANCHID", ZenbeVia.General.BRANCHID }, { "Barcode", Barcode } ,{"WarehouseID" , WarehouseID}};
                ds = ZenbeVia.DB.ExecuteQuery_SP("_Products_GetUnitsByBarCode", prm);
            }
            catch (Exception)
            {

            }
            return ds.Tables[0];
        }

        public DataTable GetProductsForBarcodePrintByCode(string Barcode, string PCode)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                // No warehouse is sent for the barcode-print lookup, only the branch, barcode and
                // product code.
                object[,] prm = new object[,] { { "BRANCHID", ZenbeVia.General.BRANCHID }, { "Barcode", Barcode }, { "ProductCode", PCode } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("_Products_GetForBarcodePrint_By_Code", prm);
            }
            catch (Exception)
            {

            }
            return ds.Tables[0];
        }

        /// <summary>
        /// Lookup by barcode or code. The two booleans are sent as separate flags, so the procedure
        /// can distinguish raw materials from finished goods.
        /// </summary>
        public DataTable GetProductsForManufacture(bool isRawMaterial, bool isFinishedGood, string BarCode, string PCode)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                object[,] prm = new object[,] { { "BRANCHID", ZenbeVia.General.BRANCHID }, { "isRawMaterial", isRawMaterial }, { "isFinishedGood", isFinishedGood }, { "ProductCode", PCode }, { "Barcode", BarCode } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("_Inventory_GetProductsForManufactureList_By_Code", prm);

                // Extra result sets are merged into the first table, as in the other lookups by
                // code.
                if (ds.Tables.Count > 1)
                {
                    for (int i = 1; i < ds.Tables.Count; i++)
                    {
                        ds.Tables[0].Merge(ds.Tables[i]);
                    }
                    for (int i = 1; i < ds.Tables.Count; i++)
                    {
                        ds.Tables.RemoveAt(i);
                    }
                }
            }
            catch (Exception)
            {

            }
            return ds.Tables[0];
        }

        /// <summary>
        /// Name-based overload of the manufacture lookup. It runs a different procedure and sends
        /// ProductName instead of barcode or code.
        /// </summary>
        public DataTable GetProductsForManufacture(bool isRawMaterial, bool isFinishedGood, string ProductName)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                object[,] prm = new object[,] { { "BRANCHID", ZenbeVia.General.BRANCHID }, { "isRawMaterial", isRawMaterial }, { "isFinishedGood", isFinishedGood }, { "ProductName", ProductName } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("_Inventory_GetProductsForManufactureList", prm);
            }
            catch (Exception)
            {

            }
            return ds.Tables[0];
        }

        /// <summary>
        /// Binds the stock value methods to the given combo box. Text comes from the
        /// StockValueMethod column and values from StockValueMethodID.
        /// </summary>
        public void LoadStockValueMethodsToDropdown(ref ZenbeVia.Windows.Forms.ComboBox StockValueMethod)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            object[,] prm = new object[,] { { "BRANCHID", ZenbeVia.General.BRANCHID } };

            try
            {
                // The procedure is called with no parameters.
                ds = ZenbeVia.DB.ExecuteQuery_SP("_Products_GetStockValueMethodsForDropdown");
                // The control is bound only when at least one result set came back. Otherwise it
                // keeps its previous data source.
                if (ds.Tables.Count > 0)
                {
                    StockValueMethod.DataSource = ds.Tables[0];
                    StockValueMethod.DisplayMember = "StockValueMethod";
                    StockValueMethod.ValueMember = "StockValueMethodID";
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Fills an ASP.NET DropDownList with batch criteria names as text and their IDs as values.
        /// </summary>
        public void LoadBatchCriteriaToDropdown(ref System.Web.UI.WebControls.DropDownList cbBatchCriteria)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("_Products_GetBatchCriteriasForDropdown");
                if (ds.Tables.Count > 0)
                {
                    cbBatchCriteria.DataSource = ds.Tables[0];
                    cbBatchCriteria.DataTextField = "BatchCriteria";
                    cbBatchCriteria.DataValueField = "BatchCriteriaID";
                    // A web DropDownList creates its items only when DataBind runs, so this call
                    // must come after the field names are set.
                    cbBatchCriteria.DataBind();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Returns the full DataSet for one product code, or an empty DataSet if the call throws.
        /// </summary>
        public DataSet LoadProductsByCode(string ProductCode)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                object[,] prm = new object[,] { { "ProductCode", ProductCode }, { "@BRANCHID", ZenbeVia.General.BRANCHID } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("_Products_GetByProductCode", prm);
            }
            catch (Exception)
            {

            }
            return ds;
        }

        /// <summary>
        /// ProductID is passed as a string. The pricing procedure's result sets are returned
        /// unchanged for the price-change screen.
        /// </summary>
        public System.Data.DataSet LoadProductsForPriceChange(string ProductID)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                object[,] prm = new object[,] { { "ProductID", ProductID }, { "BRANCHID", ZenbeVia.General.BRANCHID } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("_Products_GetProductForPricing", prm);
            }
            catch (Exception)
            {

            }
            return ds;
        }
    }
}
