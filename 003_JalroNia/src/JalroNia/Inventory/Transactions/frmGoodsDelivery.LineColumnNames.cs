/*
 * Gives the grid column names as constants that the delivery loaders and the key handler look up
 * by name to get cell indexes. A constant that matches no grid column makes that lookup return
 * null, and reading its Index then throws, which outside the inner tries ends the load in its
 * outer catch.
 */
namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsDelivery
    {
        // Names of the grid columns the saved-line and pending-line loaders write to: the line
        // columns of the grid, and hidden columns for the values the grid has no column for.
        private static class clmntblInvDetailInvTransID_G
        {
            /// <summary>
            /// Saved lines fill this from source column 13, and pending lines fill it from
            /// InvTransSourceID.
            /// </summary>
            public const string clmnInvDetailID = "SOTransDetailsID";
            public const string clmnProdCode = "ProductID";
            public const string clmmProductName = "Product";
            public const string clmSalesTax = "VatPerc";
            public const string clmSalesTaxAmt = "VatAmount";
            public const string clmDiscountPer = "DiscPerc";
            /// <summary>
            /// Saved lines put the discount here rounded to 4 decimals, with the raw text in the
            /// Tag. Pending lines put the pending quantity here.
            /// </summary>
            public const string clmDiscount = "Discount";
            public const string clmBatchNo = "BatchNo";
            public const string clmItemDescription = "ProductDescription";
            public const string clmUnitPrice = "UnitPrice";
            public const string clmTotalAmount = "Total";
            /// <summary>
            /// Saved lines store text here, while pending lines store a number rounded to 2
            /// decimals.
            /// </summary>
            public const string clmQty = "Qty";
            public const string clmBasicAmt = "Gross";
            public const string clmModelNo = "clmModelNo";
            public const string clmMasterSerialNo = "clmMasterSerialNo";
            public const string clmSerialNo = "clmSerialNo";
            public const string clmRetUnitPrice = "clmRetUnitPrice";
            public const string clmActualRate = "clmActualRate";
            public const string clmRetActualRate = "clmRetActualRate";
            public const string clmCFSaleQty = "clmCFSaleQty";
            public const string clmTotalReturnAmt = "clmTotalReturnAmt";
            public const string clmRetQty = "clmRetQty";
            public const string clmRetBasicAmt = "clmRetBasicAmt";
            public const string clmExpiryDate = "clmExpiryDate";
            public const string clmVendorWarranty = "clmVendorWarranty";
            public const string clmCustomerWarranty = "clmCustomerWarranty";
            public const string clmMFGDate = "clmMFGDate";
            public const string clmManufacturingDate = "clmManufacturingDate";
            public const string clmMItemID = "clmMItemID";
            public const string clmRemarks = "clmRemarks";
            public const string clmMRATE = "clmMRATE";
            /// <summary>
            /// Return in this column opens the serial form. Saved lines fill it from the employee
            /// lookup.
            /// </summary>
            public const string clmDescriptiveItemName = "clmDescriptiveItemName";
            public const string clmShortDescription = "clmShortDescription";
        }
    }
}
