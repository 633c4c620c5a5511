/*
 * Named string constants for the invoice form, grouped in nested static classes so form types,
 * grid column names and procedure names are each written once.
 */
namespace JalroNia.Inventory.Transactions
{
    public partial class frmGSTSalesinvoices
    {
        // Form types and codes this invoice is opened with.
        private static class Common
        {
            public const string TaxInvoice = "TaxInvoice";
            public const string CashSales2 = "CashSales2";
            public const string Invoice = "Invoice";
        }

        // Names of the dgvInventory columns that the summary row and the typed input use.
        private static class ColumnName
        {
            /// <summary>
            /// Each value must match a dgvInventory column name exactly, because cells are looked
            /// up by these strings; the compiler does not catch a misspelt value.
            /// </summary>
            public const string ProductCode = "PCode";
            public const string Study = "StickerQty";
            public const string Quantity = "Qty";
            public const string FreeQty = "Free";
            public const string TotalQty = "NosQty";
            public const string NetAmt = "NetValue";
            public const string VatAmt = "IGST";
            public const string LineTotal = "Total";
            /// <summary>
            /// SchemeDiscount and DiscountAmount both name the "Discount" column, so they refer to
            /// the same cell.
            /// </summary>
            public const string DiscountAmount = "Discount";
            public const string SchemeDiscount = "Discount";
            /// <summary>
            /// VatITCPercent and VatPercentage both name "IGSTPerc".
            /// </summary>
            public const string VatITCPercent = "IGSTPerc";
            public const string Discount = "DiscPerc";
            public const string VatPercentage = "IGSTPerc";
            public const string Unit = "Unit";
        }

        // Parameters and procedures of the booking-to-invoice conversion and the quotation check.
        private static class ParameterName
        {
            /// <summary>
            /// Values keep the leading @ that stored procedure parameter names carry, as in the
            /// arrays passed to DB.ExecuteQuery_SP.
            /// </summary>
            public const string BranchID = "@BranchID";
            public const string SalesBookingInvTransMasterId = "@SalesBookingInvTransMasterId";
        }

        private static class StoredProceduresName
        {
            public const string UPDATE_SALES_BOOKING_FLAG = "UPDATE_SALES_BOOKING_FLAG";
        }

        private static class AccountsQry
        {
            public const string CHECKISQUOTAVAILABLEINSALES_SP = "CHECKISQUOTAVAILABLEINSALES_SP";
        }
    }
}
