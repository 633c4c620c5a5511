/*
 * Product price, stock, batch, barcode and supplier-code lookups, each a thin wrapper over one
 * database call through DB. Every method builds an object[,] of parameter-name/value pairs and
 * runs a stored procedure, except GetProductStdSalesPrice(string), which builds SQL text itself.
 * Each method then returns the raw DataSet, binds it to a grid, or pulls one cell out as a double
 * or string. All but GetAllBranchProductStock scope the query to General.BRANCHID. Every method
 * catches and discards exceptions, so failures come back as 0, an empty string, or whatever
 * DataSet existed at that point, usually an empty one.
 */
using System;
using System.Linq;
using System.Data;

using System.Windows.Forms;


using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using ZenbeVia;


namespace IxdeNex.Masters
{
    public partial class Products
    {
        /// <summary>
        /// Fills the given grid with the batches of one product in the current branch. If the query
        /// throws or returns no tables, the grid keeps its previous DataSource and is not rebound.
        /// </summary>
        public void GridviewBind_ProductBatches(ref GridView dgv, long ProductID)
        {

            DataSet ds = new DataSet();

            // The parameter array is built outside the try, so only the query and binding are
            // guarded.
            object[,] values = { { "@BranchID", General.BRANCHID }, { "@ProductID", ProductID } };
            try
            {
                ds = DB.ExecuteQuery_SP("BriterelERP_ProductsBatches_Select_ProductBatchesByProductID", values);


                // A DataSet with zero tables would make Tables[0] throw, so binding happens only
                // when at least one table came back.
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                    dgv.DataBind();
                }

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Takes no arguments and reads the instance's ProductID, WarehouseID and ProductBatchID,
        /// so those must be set before the call. On any exception the returned DataSet is the empty
        /// one created here.
        /// </summary>
        public DataSet LoadProductInfoByProductID()
        {
            DataSet ds = new DataSet();
            try
            {
                // ProductBatchID is passed along with the product, so the result depends on which
                // batch is currently selected on the instance.
                object[,] values = { { "@ProductID", ProductID }, { "@BranchID", General.BRANCHID }, { "@WarehouseID",WarehouseID }
                , { "@ProductBatchID",ProductBatchID } };
                ds = DB.ExecuteQuery_SP("BriterelERP_Products_Select_ProductList_SearchByID", values);

            }
            catch (Exception ex)
            {

            }

            return ds;

        }
        /// <summary>
        /// Returns the last sales rate recorded for a party, batch and unit, as a scalar from the
        /// procedure. Identifiers arrive as strings and are passed through without conversion.
        /// </summary>
        public double GetPartyLastSalesRate(string productBatchid, string PartyLedgerID, string UnitID)
        {
            double val = 0;

            object[,] values = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@productBatchid", productBatchid }, { "@UnitID", UnitID }, { "@PartyLedgerID", PartyLedgerID } };

            try
            {


                // If the scalar call or its conversion to double throws, val stays 0, so 0 cannot
                // be told apart from a failed lookup.
                val = Convert.ToDouble(DB.ExecuteScalar_SP("BriterelERP_Product_GetPartyLastSalesRate", values));

            }
            catch (Exception ex)
            {

            }
            return val;

        }

        /// <summary>
        /// Chooses a price-category sales price from up to two result tables. A batch-level price
        /// wins, then the product-level rate, then 0.
        /// </summary>
        public double GetProductPriceCategorySalesPrice(long ProductBatchID, int PriceCategoryID, int UnitID)
        {
            object[,] values;
            double val = 0;
            DataSet ds = new DataSet();
            // When the multi-rate inventory setting is off, no query runs and 0 is returned at
            // once.
            if (ZenbeVia.Settings.InventorySettings.AllowMultiRate == false) return 0;
            try
            {

                values = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@ProductBatchID", ProductBatchID }, { "@PriceCategoryID", PriceCategoryID }, { "@UnitID", UnitID } };
                ds = DB.ExecuteQuery_SP("BriterelERP_ProductBatchesPriceLevel_SelectSalesPrice", values);
                // Table 0 holds batch-level rows. If it has any, its first BatchAmount is used.
                // Otherwise table 1's ProductAmount decides: if it is above 0, SalesRate is
                // returned. For example, with no batch row, ProductAmount 12.5 and SalesRate 10,
                // the result is 10. A missing table 1 or an empty table 1 throws and leaves 0.
                if (ds.Tables[0].Rows.Count > 0)
                {

                    val = Convert.ToDouble(ds.Tables[0].Rows[0]["BatchAmount"].ToString());


                }
                else if (Convert.ToDouble(ds.Tables[1].Rows[0]["ProductAmount"].ToString()) > 0)
                    val = Convert.ToDouble(ds.Tables[1].Rows[0]["SalesRate"].ToString());
                else
                    val = 0;


            }
            catch (Exception ex)
            {

            }
            return val;

        }
        /// <summary>
        /// Returns the barcode rows for one batch and unit as a DataSet, or an empty DataSet on
        /// failure.
        /// </summary>
        public DataSet SelectMultiUnitBarcodeDetails(long ProductBatchID,int UnitID)
        {
            object[,] values;
            DataSet ds = new DataSet();
            try
            {

                values = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@ProductBatchID", ProductBatchID }
                    , { "@UnitID", UnitID } };
                ds = DB.ExecuteQuery_SP("BriterelERP_Products_SelectProductBatchBarCode", values);
            }
            catch(Exception ex)
            {

            }
            return ds;
        }
        /// <summary>
        /// Looks up the sales price of a batch in a non-default unit.
        /// </summary>
        public double GetProductOtherUnitPrice(long ProductBatchID,int UnitID)
        {
            object[,] values;
            double val = 0;
            DataSet ds = new DataSet();
            try
            {

                values = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@ProductBatchID", ProductBatchID },
                    { "@UnitID", UnitID } };
                ds = DB.ExecuteQuery_SP("BriterelERP_ProductsUnit_SelectSalesPrice", values);
                // With no rows the price stays 0 rather than throwing, unlike the single-row
                // readers further down.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    val = Convert.ToDouble(ds.Tables[0].Rows[0]["Amount"].ToString());
                }
            }
            catch (Exception ex)
            {

            }
            return val;
        }
        /// <summary>
        /// Finds a price-category discount, falling back to a second table when the first yields
        /// nothing usable.
        /// </summary>
        public double GetProductPriceCategorySalesDiscount(long ProductBatchID, int PriceCategoryID, int UnitID)
        {
            object[,] values;
            double val = 0;
            DataSet ds = new DataSet();
            try
            {

                values = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@ProductBatchID", ProductBatchID }, { "@PriceCategoryID", PriceCategoryID }, { "@UnitID", UnitID } };
                ds = DB.ExecuteQuery_SP("BriterelERP_ProductBatchesPriceLevel_SelectSalesDiscount", values);
                // No row in table 0 means a discount of 0, which then triggers the fallback below.
                if (ds.Tables[0].Rows.Count > 0)
                    val = Convert.ToDouble(ds.Tables[0].Rows[0]["Discount"].ToString());
                else
                    val = 0;
                // A stored discount of exactly 0 is treated the same as no row, so table 1 is
                // consulted in both cases. For example, a table 0 Discount of 0 and a table 1
                // Discount of 5 returns 5. If table 1 has no row, the exception leaves val at
                // whatever table 0 gave, which is 0 here.
                if (val == 0)
                {
                    val = Convert.ToDouble(ds.Tables[1].Rows[0]["Discount"].ToString());

                }
            }
            catch (Exception ex)
            {

            }
            return val;

        }



        /// <summary>
        /// Returns the purchase price of a batch for a price category and unit.
        /// </summary>
        public double GetProductPriceCategoryPurchasePrice(long ProductBatchID, int PriceCategoryID, int UnitID)
        {
            object[,] values;
            double val = 0;
            DataSet ds = new DataSet();
            try
            {

                values = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@ProductBatchID", ProductBatchID }, { "@PriceCategoryID", PriceCategoryID }, { "@UnitID", UnitID } };
                ds = DB.ExecuteQuery_SP("BriterelERP_ProductsBatchesPriceLevel_SelectPurchasePrice", values);

                // Reads the first row without checking the count. An empty result throws
                // IndexOutOfRangeException, which is caught, so the method returns 0. The MSP,
                // multi-factor and standard-price readers below behave the same way.
                val = Convert.ToDouble(ds.Tables[0].Rows[0]["BatchAmount"].ToString());
            }
            catch (Exception ex)
            {

            }

            return val;

        }

        /// <summary>
        /// Returns the MSP column for a batch, price category and unit, or 0 on no row or error.
        /// </summary>
        public double GetProductPriceCategoryMSP(long ProductBatchID, int PriceCategoryID, int UnitID)
        {
            object[,] values;
            double val = 0;
            DataSet ds = new DataSet();
            try
            {

                values = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@ProductBatchID", ProductBatchID }, { "@PriceCategoryID", PriceCategoryID }, { "@UnitID", UnitID } };
                ds = DB.ExecuteQuery_SP("BriterelERP_ProductsBatchesPriceLevel_SelectMSP", values);

                val = Convert.ToDouble(ds.Tables[0].Rows[0]["MSP"].ToString());

            }
            catch(Exception ex)
            {

            }
            return val;

        }

        /// <summary>
        /// Returns the MultiFactor value stored for a batch and unit. Callers get 0 when nothing is
        /// found, so a 0 result should not be used as a divisor without checking.
        /// </summary>
        public double GetMultiFactorValue(long ProductBatchID, int UnitID)
        {
            object[,] values;
            double val = 0;
            DataSet ds = new DataSet();
            try
            {

                values = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@ProductBatchID", ProductBatchID }, { "@UnitID", UnitID } };
                ds = DB.ExecuteQuery_SP("BriterelERP_Products_SelectMultiFactorValue", values);

                val = Convert.ToDouble(ds.Tables[0].Rows[0]["MultiFactor"].ToString());

            }
            catch(Exception ex)
            {

            }
            return val;

        }

        /// <summary>
        /// Returns the batch's standard purchase price from the first row's StdPurchasePrice
        /// column.
        /// </summary>
        public double GetProductStdPurchasePrice(long ProductBatchID)
        {
            object[,] values;
            double val = 0;
            DataSet ds = new DataSet();
            try
            {

                values = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@ProductBatchID", ProductBatchID } };
                ds = DB.ExecuteQuery_SP("BriterelERP_ProductsBatchesPriceLevel_SelectStdPurchasePrice", values);

                val = Convert.ToDouble(ds.Tables[0].Rows[0]["StdPurchasePrice"].ToString());

            }
            catch(Exception ex)
            {

            }
            return val;

        }

        /// <summary>
        /// Returns the batch's StdMSP column from its own procedure, or 0 on no row or error.
        /// </summary>
        public double GetProductStdMSP(long ProductBatchID)
        {
            object[,] values;
            double val = 0;
            DataSet ds = new DataSet();
            try
            {

                values = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@ProductBatchID", ProductBatchID } };
                ds = DB.ExecuteQuery_SP("BriterelERP_ProductsBatchesPriceLevel_SelectStdMSP", values);

                val = Convert.ToDouble(ds.Tables[0].Rows[0]["StdMSP"].ToString());

            }
            catch(Exception ex)
            {

            }
            return val;

        }

        /// <summary>
        /// Runs the same procedure as GetProductStdPurchasePrice and differs only in reading the
        /// StdSalesPrice column of its first row.
        /// </summary>
        public double GetProductStdSalesPrice(long ProductBatchID)
        {
            object[,] values;
            double val = 0;
            DataSet ds = new DataSet();
            try
            {

                values = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@ProductBatchID", ProductBatchID } };
                // The procedure name matches the standard purchase price lookup, so both methods
                // depend on that procedure returning both columns.
                ds = DB.ExecuteQuery_SP("BriterelERP_ProductsBatchesPriceLevel_SelectStdPurchasePrice", values);

                val = Convert.ToDouble(ds.Tables[0].Rows[0]["StdSalesPrice"].ToString());

            }
            catch(Exception ex)
            {

            }
            return val;

        }
        /// <summary>
        /// Overload that finds the standard sales price by unit barcode text instead of batch id,
        /// using an inline query rather than a stored procedure.
        /// </summary>
        public double GetProductStdSalesPrice(string Autobarcode)
        {

            double val = 0;
            DataSet ds = new DataSet();
            try
            {

                // Joins products to their unit rows on productid, filters to unit id 13 and the
                // current branch, and matches the barcode. Single quotes in the barcode are
                // doubled so the value stays one SQL string literal. ProductAmount is aliased to
                // StdSalesPrice so the column read below matches.
                ds = DB.ExecuteQuery("SELECT ProductAmount as StdSalesPrice from Products inner join product_Unit on Products.productid=product_Unit.productid where Unitid=13 and Products.BranchID =" + General.BRANCHID.ToString() + " and product_unit.Barcode='" + Autobarcode.Replace("'", "''") + "'");

                // If no unit row matches, Rows[0] throws and the caught exception leaves 0.
                val = Convert.ToDouble(ds.Tables[0].Rows[0]["StdSalesPrice"].ToString());

            }
            catch(Exception ex)
            {

            }
            return val;

        }

        /// <summary>
        /// Returns a numeric stock level for a batch in one warehouse, combining period-closing
        /// data with vouchers as the procedure name states. Any failure gives 0.
        /// </summary>
        public double GetProductWarehouseStock(string productBatchid, string WarehouseID)
        {
            double val = 0;

            object[,] values = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@productBatchid", productBatchid }, { "@WarehouseID", WarehouseID } };

            try
            {


                val = Convert.ToDouble(DB.ExecuteScalar_SP("BriterelERP_Products_Stock_SelectStockLevelFromPeriodClosingAndVoucher", values));

            }
            catch(Exception ex)
            {

            }

            return val;

        }
        /// <summary>
        /// Returns the warehouse-wise stock for a batch as a single text value from the scalar
        /// result.
        /// </summary>
        public string GetProductWarehouseStockdetails(string productBatchid, string WarehouseID)
        {
           string val = "";

            object[,] values = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@ProductBatchID", productBatchid }, { "@WarehouseID", WarehouseID } };

            try
            {

                // If the scalar call throws, or ToString throws on its result, the exception is
                // discarded and the empty string is returned.
                val =DB.ExecuteScalar_SP("BriterelERP_Products_Stock_SelectWarehouseWiseStock",values).ToString();
            }
            catch(Exception ex)
            {

            }
            return val;

        }
        /// <summary>
        /// Text form of a batch's warehouse-wise stock for serial or barcode search. Stock defaults
        /// to 0 and is passed to the procedure unchanged.
        /// </summary>
        public string GetProductStockdetails(string productBatchid, double Stock=0)
        {
            string val = "";

            object[,] values = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@ProductBatchID", productBatchid }, { "@Stock", Stock } };

            try
            {

                val = DB.ExecuteScalar_SP("BriterelERP_Products_Stock_SelectWarehouseWiseStockForSerialBarSearch", values).ToString();
            }
            catch (Exception ex)
            {

            }
            return val;

        }

        /// <summary>
        /// Returns the branch's batches of a product, filtered by warehouse, as a DataSet.
        /// </summary>
        public DataSet GetProductBatches(long ProductID, long WarehouseID)
        {
            object[,] values;

            DataSet ds = new DataSet();

            try
            {

                values = new object[,] { { "@ProductID", ProductID }, { "@BranchID", ZenbeVia.General.BRANCHID }, { "@WarehouseID", WarehouseID } };
                ds = DB.ExecuteQuery_SP("BriterelERP_ProductsBatches_Select_BranchProductsBatches", values);

            }
            catch(Exception ex)
            {

            }
            return ds;

        }

        /// <summary>
        /// Returns the search details of a product's batches across the branch, without a warehouse
        /// filter.
        /// </summary>
        public DataSet GetProductBatchSearchDetails(long ProductID)
        {
            object[,] values;

            DataSet ds = new DataSet();

            try
            {

                values = new object[,] { { "@ProductID", ProductID }, { "@BranchID", ZenbeVia.General.BRANCHID } };
                ds = DB.ExecuteQuery_SP("BriterelERP_ProductsBatches_Select_BranchProductsBatchesSearchDetails", values);

            }
            catch(Exception ex)
            {

            }
            return ds;

        }
        /// <summary>
        /// Returns one batch's stock in every warehouse of the branch.
        /// </summary>
        public DataSet GetAllProductStockWarehouseWise(long ProductBatchID)
        {
            object[,] values;
            DataSet ds = new DataSet();

            try
            {
                values = new object[,] {
                { "@BranchID", ZenbeVia.General.BRANCHID },
                { "@ProductBatchID",ProductBatchID }
            };

                ds = DB.ExecuteQuery_SP("BriterelERP_Products_Stock_SelectAllWarehouseWiseStock", values);
            }
            catch (Exception ex)
            {



            }

            return ds;
        }

        public DataSet GetAllProductStockWarehouseWiseUsingAutobarcode(long Autobarcode)
        {
            object[,] values;
            DataSet ds = new DataSet();

            try
            {
                values = new object[,] {
                { "@BranchID", ZenbeVia.General.BRANCHID },
                { "@Barcode", Autobarcode }
            };

                ds = DB.ExecuteQuery_SP("BriterelERP_Products_Stock_SelectAllWarehouseWiseStockUsingAutobarcode", values);
            }
            catch (Exception ex)
            {



            }

            return ds;
        }

        /// <summary>
        /// Finds the barcode of a product from the supplier's own product code and the supplier's
        /// ledger id.
        /// </summary>
        public DataSet SelectSupplierProductAutobarcodeUsingCode(string SupplierProductCode, string SupplierLedgerID)
        {
            object[,] values;
            DataSet ds = new DataSet();

            try
            {
                values = new object[,] {
                { "@BranchID", ZenbeVia.General.BRANCHID },
                { "@SupplierProductCode", SupplierProductCode },
            { "@SupplierLedgerID", SupplierLedgerID } };

                ds = DB.ExecuteQuery_SP("BriterelERP_Products_Select_SupplierProductAutoBarcodeUsingCode", values);
            }
            catch (Exception ex)
            {



            }

            return ds;
        }

        /// <summary>
        /// Looks up the supplier product code in the opposite direction, from a batch id given as a
        /// string and a supplier ledger id.
        /// </summary>
        public DataSet SelectSupplierProductCodeUsingProductBatchID(string __ProductBatchID, string SupplierLedgerID)
        {
            object[,] values;
            DataSet ds = new DataSet();

            try
            {
                values = new object[,] {
                { "@BranchID", ZenbeVia.General.BRANCHID },
                { "@ProductBatchID", __ProductBatchID },
            { "@SupplierLedgerID", SupplierLedgerID } };

                ds = DB.ExecuteQuery_SP("BriterelERP_Products_Select_SupplierProductCodeUsingProductBatchID", values);
            }
            catch (Exception ex)
            {



            }

            return ds;
        }

        /// <summary>
        /// Returns stock by barcode and product code without a branch parameter, so rows are not
        /// limited to the current branch here.
        /// </summary>
        public DataSet GetAllBranchProductStock(long Barcode,string ProductCode)
        {
            object[,] values;
            DataSet ds = new DataSet();

            try
            {
                // Only the two lookup keys are sent; General.BRANCHID is not among them.
                values = new object[,] {
                { "@Barcode", Barcode },
                { "@ProductCode", ProductCode } };

                ds = DB.ExecuteQuery_SP("BriterelERP_Branch_Products_Stock_SelectAllWarehouseWiseStock", values);
            }
            catch (Exception ex)
            {



            }

            return ds;
        }

        public DataSet SelectProductWiseSerialStock(long Barcode, string ProductID, long ProductBatchID = 0)
        {
            object[,] values;
            DataSet ds = new DataSet();

            try
            {
                values = new object[,] {
                { "@BranchID", ZenbeVia.General.BRANCHID },
                { "@ProductID", ProductID },
            { "@SerialNoFrom", Barcode },
                { "@ProductBatchID", ProductBatchID }};

                ds = DB.ExecuteQuery_SP("BriterelERP_Products_Select_ProductWiseSerialNoStock", values);
            }
            catch (Exception ex)
            {



            }

            return ds;
        }
        /// <summary>
        /// Returns serial-number stock for one batch as of the given date, for use around period
        /// closing.
        /// </summary>
        public DataSet SelectProductWiseSerialStockForPeriodClose(DateTime AsOnDate, long ProductBatchID)
        {
            object[,] values;
            DataSet ds = new DataSet();

            try
            {
                values = new object[,] {
                { "@BranchID", ZenbeVia.General.BRANCHID },
                { "@ProductBatchID", ProductBatchID },
            { "@AsOnDate", AsOnDate } };
                ds = DB.ExecuteQuery_SP("BriterelERP_Products_Stock_SelectProductWiseSerialNoStockForPeriodClose", values);
            }
            catch (Exception ex)
            {



            }

            return ds;
        }

        /// <summary>
        /// Returns the opening-products list for one warehouse of the current branch, or an empty
        /// DataSet on error.
        /// </summary>
        public DataSet GetOpeningProducts(long WarehouseID)
        {
            object[,] values;
            DataSet ds = new DataSet();

            try
            {
                values = new object[,] {
                { "@BranchID", ZenbeVia.General.BRANCHID },
                { "@WarehouseID", WarehouseID } };

                ds = DB.ExecuteQuery_SP("BriterelERP_Products_OpenigProducts", values);
            }
            catch (Exception ex)
            {



            }

            return ds;
        }
    }


}
