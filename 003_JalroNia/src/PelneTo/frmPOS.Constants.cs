using Variables = ZenbeVia.Variables;

namespace PelneTo
{
    /// <summary>
    /// Codes, formats and message texts the point of sale reads under its own names. Voucher
    /// types are the ones the POS is opened with ("Sales", "SalesReturn", "SalesOrder").
    /// </summary>
    public partial class frmPOS
    {
        const string VOUchERTYPE_Sales = "Sales";
        const string VOUchERTYPE_SalesReturn = "SalesReturn";
        const string VOUCHERTYPE_SalesOrder = "SalesOrder";
        const string VOUCHERTYPE_BillOfSupply = "BillOfSupply";
        const string VOUCHERTYPE_Purchase = ZenbeVia.General.VOUCHER_PURCHASE_INVOICE;
        const string VOUCHERTYPE_PurchaseReturn = ZenbeVia.General.VOUCHER_PURCHASE_RETURN;
        const string VOUCHERTYPE_PurchaseOrder = ZenbeVia.General.VOUCHER_PURCHASE_ORDER;

        static class VoucherType
        {
            public const string Sales = VOUchERTYPE_Sales;
            public const string CreditNote = Variables.VoucherTypes.CreditNote;
            public const string DebitNote = Variables.VoucherTypes.DebitNote;
        }

        static class VoucherTypeCode
        {
            public const string SalesReturnVoucher = VOUchERTYPE_SalesReturn;
        }

        static class Common
        {
            public const string LabelDateTimeFormat = "dd/MM/yyyy hh:mm tt";
        }

        static class GCCVATSettings
        {
            public enum CUSTOMERTYPE { TAXINVOICE, SIMPLIFIEDINVOICE }
        }

        // Database ids (General.DBID_VALUE) of the installations whose POS works apart.
        static class DBID
        {
            public const string JAY = "JAY";
        }

        static class GeneralConstants
        {
            public const string DIVINE_PACET_DBID = "DIVINE_PACET";
        }

        // Actions written to the authorisation log.
        static class ProjectConstant
        {
            public static class Authorisation
            {
                public const string SALES_DISCOUNT = "Sales Discount";
            }
        }

        // Form code of the stock status report's rights.
        static class Forms
        {
            public const string StockStatus = "STOCKSTATUS";
        }

        static class ModuleStrings
        {
            public const string POS_Authorisation = "POS Authorisation";
        }

        static class gloPOSStrings
        {
            // Kinds of line in colbarcodetype.
            public const string NonBarCodeItem = "NONBARCODE";
            public const string SizeBarcode = "SIZEBARCODE";
            public const string Information = "Information";
            public const string Confirmation = "Confirmation";
            public const string ItemNotExist = "Item does not exist.";
            public const string BillAlreadyFinished = "The bill is already finished.";
            public const string NonBCItemCanbeChanged = "A non-barcode item cannot be changed here; void it instead.";
            public const string QtyExceeds = "The quantity exceeds 999. Do you want to continue?";
            public const string BaseQtyCantChange = "The quantity of a size barcode item cannot be changed.";
        }
    }

    // Actions that ask for an authorisation on the all-in-one payment screen.
    public enum ACCActions { DiscountAuthorization = 1 }
}
