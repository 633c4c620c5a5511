using System;

namespace ZenbeVia
{
    // Small holders of codes, texts and paths that single screens read under their own names.
    // Where the same value already stands elsewhere, the holder hands that one on.

    /// <summary>
    /// Form codes, voucher types and defaults the restaurant's other-menus screen opens its
    /// screens with, and the "0" put in front of an empty combo value before it is converted.
    /// </summary>
    public static class Strings
    {
        public const string ADMIN = General.USERTYPE_ADMIN;
        public const string FINANCIALACCOUNTS_PAY = Variables.VoucherTypes.Payment;
        public const string FINANCIALACCOUNTS_RECEIPT = Variables.VoucherTypes.Receipt;
        public const string INVENTORYSALES_RETURNS = General.INVENTORY_SALESRETURNS;
        public const string INVENTORYSALES_REFUND = "INVENTORY_SALESREFUND";
        public const string INVENTORYSALES_REPORT = "INVENTORY_SALESREPORT";
        public const string INVENTORYSALES_ADVANCE = "INVENTORY_SALESADVANCE";
        public const string TAX_VAT2 = "VAT2";
        public const string TAX_NONE = "";
        public const string SALESAREAID_KITCHEN = "KITCHEN";
        public const string SALESAREAID_COUNTER = "COUNTER";
        public const string SALESMANID_COUNTER = "COUNTER";
        public const string ACCOUNTSSLIP_OPENINGBALANCE = "Opening Balance";
        public const string CONTRAACCOUNTID_CSHINHAND = General.VoucherModeDr;
        public const string ZERO = "0";

        // Hidden text (see HiddenStringAccessors.cs): no text is given back.
        public static string Decrypt(int key) { return ""; }
    }

    /// <summary>Parameter names of the report procedures.</summary>
    public static class UTLConstants
    {
        public const string P_BRANCH_ID = "@BranchID";
        public const string P_PRODUCT_GROUP_ID = "@ProductGroupID";
        public const string P_PRODUCT_ID = "@ProductID";
        public const string P_BRAND_ID = "@BrandID";
        public const string P_PRODUCT_CATEGORY_ID = "@ProductCategoryID";
        public const string P_WAREHOUSE_ID = "@WarehouseID";
    }

    /// <summary>The user actions a master screen records (General.SaveUserActions).</summary>
    public static class FormState
    {
        public const string EDIT = General.Actions.EDIT;
        public const string VIEW = "VIEW";
        public const string CLOSE = "CLOSE";
    }

    /// <summary>The logged-in user and year, as the purchase estimate screen reads them.</summary>
    public static class Forms
    {
        public static string CurrentUserID { get { return General.CurrentUserID; } }
        public static string CurrentUser { get { return General.LOGGED_USERNAME; } }
        public static string GetFinancialYearID { get { return General.FINANCIALYEARID.ToString(); } }
        // Form codes of the rights checks.
        public const string InventoryMasters_Products = "INVENTORYMASTERS_PRODUCTS";
    }

    /// <summary>Columns of the product look-up of the service invoice, and its clearing question.</summary>
    public static class BriterelERPInventoryContants
    {
        public const string PID = "PID";
        public const string PRODUCTCODE = "ProductCode";
        public const string DESCRIPTION = "Description";
        public const string SPECIFICATION = "Specification";
        public const string STOCKNAME = "StockName";
        public const string MSG_FORMCLEARING = "Clear the form?";
    }

    public static class Output
    {
        public const string LF = "\n";
    }

    public static class MessageHeads
    {
        public const string TransactionBeginError = "The transaction could not be started.";
    }

    public static class MessageHead
    {
        public const string WARNING = "Warning";
        public const string CONFIRMATION = "Confirmation";
    }

    public static class MessagesCaptions
    {
        public const string WarningCaption = MessageHead.WARNING;
    }

    public static class ErrorMessages
    {
        public const string RECORD_NOT_SAVE_BECAUSE_DUPLICATE = "The record was not saved: the name is already in use.";
        public const string RECORD_NOT_EDIT_BECAUSE_DUPLICATE = "The record was not changed: the name is already in use.";
    }

    namespace MasterDropDownWindows
    {
        public static class TaxCriteria
        {
            /// <summary>The format tax amounts are shown in: the program's numeric format.</summary>
            public static string GetShortTaxAmountFormat() { return General.GetNumericFormat(); }
        }
    }

    namespace Library
    {
        public static class SystemValues
        {
            public const string SalesReturn = General.VOUCHER_SALES_RETURN;
        }
    }

    public static class InventoryConstants
    {
        public const string TRANSSUBSTITUTE = "SUBSTITUTE";
    }

    /// <summary>The folder of the restaurant's settings files.</summary>
    public static class GeneralPath
    {
        public static string Path { get { return General.LOCALSYSTEMFOLDER; } }
    }

    public static class GeneralClass
    {
        // Indexes of MultiLang texts; 0 reads as no text.
        public enum LangIndex { TITLE_LIST }
    }

    public static class FormTypes
    {
        public const string SalesInvoice_Branch = "Branch";
        public const string InvoiceMode = "Invoice";
    }

    public static class DBAccess
    {
        // The closing-date category of the branch (InvAccTransactions.GetClosedDate).
        public const string BRANCHID = "";
    }

    public static class Constant
    {
        public const string FilterFile = "Excel files|*.xls;*.xlsx|All files|*.*";
        // {0} the workbook, {1} Yes or No for a header row.
        public const string Excel03ConString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties='Excel 8.0;HDR={1}'";
    }

    namespace Configuration
    {
        public static class Messages
        {
            public const string NORECORD = "No record found.";
        }
    }

    public static class BusinessType
    {
        public const string Automobile = "Automobile";
        public const string TOPCAR = "TOPCAR";
    }

    namespace Windows.Forms.Misc
    {
        public static class MasterReportTypes
        {
            public const string STOCK_PARK_VIEW_REPORT = "PARKVIEW";
        }
    }
}
