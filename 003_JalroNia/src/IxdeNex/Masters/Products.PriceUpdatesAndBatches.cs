/*
 * Gives a product its default field values and wraps a set of branch-scoped calls to named
 * routines. The calls update selling and minimum prices, look up batches by barcode, ID, product
 * code or warehouse, rebuild stock, and bind combo boxes. Each call adds General.BRANCHID to its
 * parameters, so results follow the branch set at call time. Error handling differs by method. The
 * price updates, barcode load, dropdown loaders, the listed-price lookup and the two DataTable
 * searches catch exceptions and fall back to 0 or an empty result. RefreshStocks, the warehouse
 * and batch lookups, the branch query and the item-load request pass exceptions on to the caller.
 */
using System;


using System.Data;

using ZenbeVia;





namespace IxdeNex.Masters
{
    public partial class Products
    {
        /// <summary>
        /// Defaults keep strings non-null and numbers at 0. Packing and UnitID start at 1 and
        /// Taxable at true, so a new product has a base unit and a pack size of one. The second and
        /// third units start at ID 0, zero quantity and empty barcodes.
        /// </summary>
        public Products()
		{
            this.SupplierLedgerID = 0;
            this.MannualBarcode = "";
            this.BatchNo = "";
            this.StdSalesPrice = 0;
            this.DisplayCost = 0;
            this.StdPurchasePrice = 0;
            this.ModelNumber = "";
            this.Specification = "";
            this.UPCCode = "";
            this.Packing = 1;
            this.StockInNOs = 0;
            this.RefItemName = "";
            this.MargingPerc = 0;
            this.LandingCost = 0;
            this.Taxable = true;
            this.OnlineStatus = "";
            this.UnitID = 1;
            this.MinSalePrice = 0;
            this.PrevProductBatchID = 0;

            this.Unit2ID = 0;
            this.Unit3ID = 0;
            this.Unit2Qty = 0;
            this.Unit3Qty = 0;
            this.Unit2Barcode = "";
            this.Unit3Barcode = "";
            this.Unit2SalesPrice = 0;
            this.Unit3SalesPrice = 0;
            this.Unit2MRP = 0;
            this.Unit3MRP = 0;
            this.Unit2MinSalesRate = 0;
            this.Unit3MinSalesRate = 0;
            this.Location = "";
            this.BaseUnitRemarks = "";
		}



        /// <summary>
        /// Prices arrive as strings and are sent unchanged, so any parsing or validation happens
        /// after this call. General.USERID is added so the update carries the current user.
        /// </summary>
        public int UpdateProductPrice(string ProductID, string SPRice, string MSP, string Colour, string warranty)
        {
            int i = 0;
            try
            {
                object[,] Parameters = new object[,]{ 
                    {"PRODUCTID",ProductID },
                    {"BRANCHID",General.BRANCHID },
                    {"COLOR",Colour },
                    {"WAR",warranty },
                    {"SPPRICE",SPRice},
                    {"MINSALESPRICE",MSP},
                    {"USERID",General.USERID } };

                // The scalar result becomes the return value. If any exception occurs, i stays 0.
                i = Convert.ToInt32(DB.ExecuteScalar_SP("ERP_UPDATEPRODUCTPOLO", Parameters));
            }
            catch (Exception err)
            {
            }
            return i;
        }

        /// <summary>
        /// Three price tiers are sent as pairs: SPRice and MSP become SPPRICE and MINSALESPRICE,
        /// SPRice2 and MSP2 become SPPRICE2 and MINSALESPRICE2, and likewise for tier 3. Swapping
        /// arguments moves a price into the wrong tier.
        /// </summary>
        public int UpdateBranchWiseProductPrice(long ProductBatchID, double SPRice, double MSP, double SPRice2, double MSP2, double SPRice3, double MSP3)
        {
            int i = 0;
            try
            {
                object[,] Parameters = new object[,]{ 
                    {"BRANCHID",General.BRANCHID },
                    {"PRODUCTBATCHID",ProductBatchID},

                    {"SPPRICE",SPRice},
                     {"MINSALESPRICE",MSP},

                      {"SPPRICE2",SPRice2},
                     {"MINSALESPRICE2",MSP2},

                      {"SPPRICE3",SPRice3},
                     {"MINSALESPRICE3",MSP3}

                      };

                i = Convert.ToInt32(DB.ExecuteScalar_SP("ERP_UPDATEBRANCHWISEPRODUCTPRICE", Parameters));
            }
            catch (Exception err)
            {
            }
            return i;
        }


        /// <summary>
        /// Updates the price of one unit of a batch, keyed by ProductBatchID and UnitID rather than
        /// a unit row ID. It returns the scalar result, or 0 if an exception occurs.
        /// </summary>
        public int UpdateProductUnitSPrice(long ProductBatchID, int UnitID, double SPRice, string UnitRemarks)
        {
            int i = 0;
            try
            {
                object[,] Parameters = new object[,]{ 
                    {"BRANCHID",General.BRANCHID },
                    {"PRODUCTBATCHID",ProductBatchID},
                    {"UNITID",UnitID},
                    {"SPPRICE",SPRice},
                     {"UNITREMARKS",UnitRemarks}
                      };

                i = Convert.ToInt32(DB.ExecuteScalar_SP("ERP_UPDATEPRODUCTUNITSPRICE", Parameters));
            }
            catch (Exception err)
            {
            }
            return i;
        }




        /// <summary>
        /// The batch ID is taken as a string and passed as is, unlike the long used by the other
        /// batch lookups.
        /// </summary>
        public DataSet LoadProductsBarcode(string ProductBatchID)
        {
            DataSet d1 = new DataSet();
            try
            {
                object[,] Parameters = new object[,]{ 
                {"PRODUCTBATCHID",ProductBatchID },                
                { "BRANCHID",General.BRANCHID}  };

                d1 = ZenbeVia.DB.ExecuteQuery_SP("ERP_LOADPRODUCTS", Parameters);
            }
            catch (Exception err)
            {
            }
            return d1;
        }


        /// <summary>
        /// No try block, so an exception from the call reaches the caller. If the call completes,
        /// the method returns true regardless of what the call reports.
        /// </summary>
        public bool RefreshStocks()
        {            
            object[,] Parameters = new object[,]{                
                { "BRANCHID",General.BRANCHID}
            };
            string fixStocksResult = ZenbeVia.DB.ExecuteNonQuery_SP("ERP_FIXSTOCKS", Parameters).ToString();
                                    
            return true;
        }

        /// <summary>
        /// No error handling: exceptions reach the caller, and the DataSet is returned exactly as
        /// the call produced it.
        /// </summary>
        public DataSet LoadProductsByWarehouse(int WarehouseID)
        {
            DataSet d1 = new DataSet();

            object[,] Parameters = new object[,]{ 
                {"BRANCHID",General.BRANCHID },
                {"WAREHOUSEID",WarehouseID }
                
            };

            d1 = ZenbeVia.DB.ExecuteQuery_SP("ERP_LOADPRODUCTSBYWAREHOUSE", Parameters);

            return d1;
        }


        public void LoadBatchCriteriaToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbBatchCriteria)
        {
            DataSet d1 = new DataSet();

            try
            {

                // This call takes no parameters, not even the branch. The box shows OPTIONDESC and
                // yields BATCHCRITERIACODE as its value.
                d1 = ZenbeVia.DB.ExecuteQuery_SP("ERP_LISTPRODUCTCODEOPTIONS");

                if (d1.Tables.Count > 0)
                {
                    cbBatchCriteria.DataSource = d1.Tables[0];
                    cbBatchCriteria.DisplayMember = "OPTIONDESC";
                    cbBatchCriteria.ValueMember = "BATCHCRITERIACODE";
                }
            }
            catch (Exception err)
            {
            }
        }

        public void LoadProductBatchesToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbProductBatches)
        {
            DataSet d1 = new DataSet();

            // Parameters are built outside the try, but only the call and the binding below are
            // protected.
            object[,] Parameters = new object[,]{ 
                {"BRANCHID",General.BRANCHID }                
            };

            try
            {

                d1 = ZenbeVia.DB.ExecuteQuery_SP("ERP_LOADPRODUCTBATCHES", Parameters);

                if (d1.Tables.Count > 0)
                {
                    cbProductBatches.DataSource = d1.Tables[0];
                    // VIEWPRODUCTBATCH is the display text and PRODUCTBATCHID the value, so
                    // callers read a batch ID from SelectedValue.
                    cbProductBatches.DisplayMember = "VIEWPRODUCTBATCH";
                    cbProductBatches.ValueMember = "PRODUCTBATCHID";
                }
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// The barcode, ID and product-code lookups share one shape: branch plus one key, no try,
        /// and the DataSet returned as is.
        /// </summary>
        public DataSet LoadProductBatchesByBarcode(string Barcode)
        {
            DataSet d1 = new DataSet();

            object[,] Parameters = new object[,]{ 
                {"BRANCHID",General.BRANCHID },
                {"BARCODE",Barcode }                
            };

            d1 = ZenbeVia.DB.ExecuteQuery_SP("ERP_GETPRODUCTBYBARCODE", Parameters);
            
            return d1;
        }


        public DataSet LoadProductBatchesByID(long ProductBatchID)
        {
            DataSet d1 = new DataSet();

            object[,] Parameters = new object[,]{ 
                {"BRANCHID",General.BRANCHID },
                {"PRODUCTBATCHID",ProductBatchID }                
            };

            d1 = ZenbeVia.DB.ExecuteQuery_SP("ERP_GETPRODUCTBYID", Parameters);

            return d1;
        }

        public DataSet LoadProductBatchesByPCode(string ProductCode)
        {
            DataSet d1 = new DataSet();

            object[,] Parameters = new object[,]{ 
                {"BRANCHID",General.BRANCHID },
                {"PRODUCTCODE",ProductCode }                
            };

            d1 = ZenbeVia.DB.ExecuteQuery_SP("ERP_GETBATCHESFORPRODUCTCODE", Parameters);

            return d1;
        }

        // min branchid
        public int GetProductMinBranchID()
        {
            int _branchID = 0;
            // The result passes straight into Convert.ToInt32 with no try, so any exception from
            // the query or the conversion reaches the caller.
            _branchID = Convert.ToInt32(ZenbeVia.DB.ExecuteQuery("SELECT BRANCHID FROM ERP_PRODUCTBATCHES"));

            return _branchID;
        }


        /// <summary>
        /// Only the first table is returned. There is no try, so a failed call, or a result without
        /// tables, raises an exception for the caller.
        /// </summary>
        public DataTable LoadProductsForItemLoadRequest(string WarehouseID)
        {
            DataTable d1 = new DataTable();
            object[,] Parameters = new object[,]{ 
                {"BRANCHID",General.BRANCHID },
                {"WAREHOUSEID",WarehouseID }
            };

            d1 = ZenbeVia.DB.ExecuteQuery_SP("ERP_LOADPRODUCTFORITEMLOADREQUEST", Parameters).Tables[0];
            return d1;
        }


        public System.Data.DataTable GetProductsFromGMSByMultiBarcode(string MachineNo, string BillNo ,string BillDate)
        {

            object[,] Parameters;
            DataSet d2 = new DataSet();
            try
            {
                // Machine number, bill number and bill date are all strings and are passed
                // unchanged, so the date format is whatever the caller supplies.
                Parameters = new object[,]{ 
                                                                    {"BRANCHID",General.BRANCHID },                
                                                                    {"MACHINENO",MachineNo },                
                                                                    {"BILLNO",BillNo},
                                                                    {"BILLDATE",BillDate}
                                                                };

                d2 = DB.ExecuteQuery_SP("ERP_GETPRODUCTFROMGMSBYMULTIBARCODE", Parameters);
            }
            catch (Exception err)
            {
            }


            return d2.Tables[0];


        }


        /// <summary>
        /// All three keys are strings, and the unit goes out as XUNITID. The price also depends on
        /// the party ledger, so the same batch and unit can price differently per party.
        /// </summary>
        public double GetListedProductPrice(string productBatchid ,string PartyLedgerID ,string UnitID)
        {
            double _price = 0;
            object[,] Parameters = new object[,]{ 
                            {"BRANCHID",General.BRANCHID },                
                            {"PRODUCTBATCHID",productBatchid },  
                            {"XUNITID",UnitID },
                            {"PARTYLEDGERID",PartyLedgerID }
                        };
            try
            {
                _price = Convert.ToDouble(DB.ExecuteScalar_SP("ERP_GETPRODUCTLISTEDPRICE", Parameters));
            }
            catch (Exception err)
            {
            }

            return _price;
        }

        public System.Data.DataTable ProductsToGenerateDirectStockAlert(string ProductNameOrCode, bool SearchByCode = false, string VoucherType = "", bool SearchByCodeAndName = false)
        {
            
            object[,] Parameters;
            DataSet d2 = new DataSet();
            DataTable dt;
            try
            {
                // SearchByCode and SearchByCodeAndName go out as booleans beside the search text,
                // so one text argument serves as either a name or a code depending on the flags.
                Parameters = new object[,]{ 
                    {"BRANCHID",General.BRANCHID },                
                    {"PRODUCTNAME",ProductNameOrCode },                
                    {"SEARCHBYCODE",SearchByCode},                                  
                    {"SEARCHBYCODEANDNAME",SearchByCodeAndName}
                };

                d2 = DB.ExecuteQuery_SP("ERP_GETPRODUCTSTOGENERATEDIRECTSTOCKALERT", Parameters);
            }
            catch (Exception err)
            {
            }
            dt = new DataTable();
            dt = d2.Tables[0];
            return d2.Tables[0];
        }


    }
}
