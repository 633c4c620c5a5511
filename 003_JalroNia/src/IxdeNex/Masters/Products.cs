/*
 * Holds a product master record as public fields and properties and saves it. SaveProducts sends a
 * fixed subset of those values to the stored procedure usp_Save_Products, along with branch,
 * financial year and user taken from General. It stores the returned ID in ProductID and then
 * calls SaveBatch. The caller gets the new ID, or 0 when the procedure result is zero or null,
 * when SaveBatch returns 0, or when any exception is thrown.
 */
using System;
using System.Data.SqlClient;
using ZenbeVia;


namespace IxdeNex.Masters
{
    public partial class Products
    {
        /// <summary>
        /// SaveProducts sets this from the stored procedure result and resets it to 0 when
        /// SaveBatch returns 0. It is a long, but SaveProducts converts the result to Int32 first,
        /// so a value set on that path stays within int range.
        /// </summary>
        public long ProductID;
        public string ProductCode { get; set; }

        public string ProductName { get; set; }
        public long ProductGroupID { get; set; }
        public long ProductCategoryID { get; set; }
        public long SupplierLedgerID;

        public long TaxCategoryID { get; set; }
        public string SupplyMethod { get; set; }
        public string HSNCode { get; set; }
        public string CommodityCode { get; set; }
        public bool IsActive { get; set; }
        public string ItemAliasCode { get; set; }
        public string ItemAlias { get; set; }
        public string Remarks { get; set; }

        public string BatchCriteria { get; set; }
        public long BasicUnitID { get; set; }
        public long SalesSlabID { get; set; }
        public long PurchaseSlabID { get; set; }
        public int UnitID;

        public long PrevBasicUnitID;
        public double MinSalePrice;
        public long PrevProductBatchID;
        public int Unit2ID;
        public int Unit3ID;
        public double Unit2Qty;
        public double Unit3Qty;
        public string Unit2Barcode;
        public string Unit3Barcode;
        public double Unit2SalesPrice;
        public double Unit3SalesPrice;
        public double Unit2MRP;
        public double Unit3MRP;
        public double Unit2MinSalesRate;
        public double Unit3MinSalesRate;

        public DateTime TransDate;
        public string Location;

        public string BaseUnitRemarks;
        public int UnitQty { get; set; }
        public long DiscountSlabID { get; set; }
        public double StockMin { get; set; }
        public double StockMax { get; set; }
        public double ReOrderLevel { get; set; }
        public double ReOrderQty { get; set; }
        public string ItemNameinSecondLanguage { get; set; }
        public bool CanSale { get; set; }
        public bool CanPurchase { get; set; }
        public bool CanManufacture { get; set; }
        public long SupplierID { get; set; }
        public string ItemType { get; set; }
        public bool isRawMaterial { get; set; }
        public bool IsFinishedGood { get; set; }
        public bool IsWeighingScale { get; set; }

        public long ProductBatchID { get; set; }
        public long ShelfID { get; set; }

        public long AutoBarcode { get; set; }
        public string MannualBarcode;
        public long WarehouseID { get; set; }
        public DateTime MfgDate { get; set; }
        public DateTime ExpiryDate { get; set; }
        public long SchemeID { get; set; }
        public long BrandID { get; set; }
        public double StdSalesPrice;
        public double DisplayCost;
        public double StdPurchasePrice;
        public double MRP { get; set; }
        public double LandingCost;
        public bool Taxable;
        public double AdditionalAmount { get; set; }
        public string BatchNo;
        public string ModelNumber;
        public string Specification;
        public string UPCCode;
        public string OnlineStatus;
        public long PackingUnitID { get; set; }
        public double Packing ;
        public long DefSalesUnitID { get; set; }
        public long DefPurchaseUnitID { get; set; }
        public long DefReportUnitID { get; set; }
        public double OpeningStock { get; set; }
        public double OpeningStockNOs { get; set; }
        public double StockInNOs;
        public DateTime OpeningDate { get; set; }
        public string TaxType { get; set; }
        public string WarrantyPeriod { get; set; }
        public string PartNumber { get; set; }
        public long RefItemID { get; set; }
        public string RefItemName;
        public double MargingPerc;

#region FUNCTIONS

        /// <summary>
        /// Saves the Products 
        /// <para>Table affected:Products </para>
        /// <para>Result Format: Returns Saved ID</para>
        /// </summary>
        /// <returns>Saved ID in Integer Format </returns>

        public int SaveProducts()
        {
            try
            {
                // Each row is a parameter name and its value for usp_Save_Products. Only the
                // listed members go to the procedure, so setting any other field has no effect on
                // this call.
                object[,] xParam = 
                {
                    {"@ProductCode",ProductCode},  
                    {"@ProductName",ProductName}, 
                    {"@BranchID",General.BRANCHID},
                    {"@ProductGroupID",ProductGroupID},
                    {"@ProductCategoryID",ProductCategoryID},
                    {"@SupplierID",SupplierID},
                    {"@FinYearID",General.FINANCIALYEARID},
                    {"@SupplyMethod",SupplyMethod},
                    {"@HSNCode",HSNCode},
                    {"@CommodityCode",CommodityCode},
                    {"@IsActive",true},
                    {"@ItemAliasCode",ItemAliasCode},
                    {"@ItemAlias",ItemAlias},
                    {"@Remarks",Remarks},
                    {"@BasicUnitID",BasicUnitID},
                    {"@StockMin",StockMin},
                    {"@StockMax",StockMax},
                    {"@ReOrderLevel",ReOrderLevel},
                    {"@ReOrderQty",ReOrderQty},
                    {"@ItemNameinSecondLanguage",ItemNameinSecondLanguage},
                    {"@MargingPerc",MargingPerc},
                    {"@CanSale",CanSale},
                    {"@CanPurchase",CanPurchase},
                    {"@CanManufacture",CanManufacture},
                    {"@ItemType",ItemType},
                    {"@CreatedBy",General.USERID},
                    {"@TaxCategoryID",TaxCategoryID},
                    {"@BatchCriteria",BatchCriteria},
                    {"@isRawMaterial",isRawMaterial},
                    {"@IsFinishedGood",IsFinishedGood},
                    {"@IsWeighingScale",IsWeighingScale},
                    {"@UnitQty",UnitQty}
                };

                // Convert.ToInt32 turns a null result into 0. A DBNull result, or a value above
                // Int32.MaxValue, throws instead, and the catch turns that into a 0 return while
                // ProductID keeps its earlier value.
                ProductID = Convert.ToInt32(DB.ExecuteScalar_SP("usp_Save_Products", xParam));

                // This runs only after ProductID holds the new ID, so the ID is already set when
                // SaveBatch is called.
                if (SaveBatch() == 0)
                {
                    // Only the return value and ProductID become 0; nothing here removes the row
                    // the procedure already saved.
                    ProductID = 0;
                }

                // Casting the long back to int loses nothing, because the value came from
                // Convert.ToInt32 or is 0.
                return (int)ProductID;
            }
            catch (Exception)
            {
                // Every exception ends here, so a caller cannot tell a failure from a zero ID. If
                // SaveBatch throws, ProductID keeps the new ID even though 0 is returned.
                return 0;
            }

            
        }

#endregion
    }
}
