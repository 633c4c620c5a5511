using System;
using System.Data;
using System.Windows.Forms;

namespace ZenbeVia
{
    /// <summary>
    /// The rest of General: the voucher, stock and user-action codes, formats, folders and column
    /// names that the screens read from it.
    /// </summary>
    public static partial class General
    {
        #region Voucher types

        public const string VOUCHER_SALES_INVOICE = "SALES";
        public const string VOUCHER_SALES_RETURN = "SALES_RETURN";
        public const string VOUCHER_SALES_ORDER = "SO";
        public const string VOUCHER_PURCHASE_INVOICE = "PURCHASE";
        public const string VOUCHER_PURCHASE_RETURN = "PURCHASE RETURN";
        public const string VOUCHER_PURCHASE_ORDER = "PO";
        public const string VOUCHER_SERVICE_RETURN = "SERVICE RETURN";
        public const string VOUCHER_PAYMENT = "PAYMENT";
        public const string VoucherTypePayment = "PAYMENT";
        public const string VoucherTypeReceipt = "RECEIPT";
        // Voucher types of the cash and bank receipts posted with a sales receipt.
        public const string CASH_LEDGER_ID = "CASH RECEIPT";
        public const string PRESET_BANK_LEDGER_ID = "BANK RECEIPT";
        public const string VOUCHERTYPE_ILRST = "ILR";
        public const string VOUCHERTYPE_ILRSTRET = "ILR RETURN";
        public const string VOUCHERTYPE_STOCKTRANSINOUT = "STKTRANS";
        public const string VOUCHERTYPE_RECEIVEDAPPROVAL = "RECEIVED APPROVAL";

        public enum VOUCHER_TYPE { SalesInvoice, SalesReturn }

        /// <summary>
        /// The voucher type string the touch sales screen is opened with for each kind of bill.
        /// </summary>
        public static string VoucherTypeConst(VOUCHER_TYPE Type)
        {
            return Type == VOUCHER_TYPE.SalesReturn ? VOUCHER_SALES_RETURN : VOUCHER_SALES_INVOICE;
        }

        public enum VoucherType { SALES, PURCHASE, PurchaseInvoice }

        // Voucher types of the stock movement lines; each has its own direction in
        // InventoryTransactionsDetails.
        public const string GOODS_RECEIPT = "GRN";
        public const string GOODS_RECEIPT_OLD = "GOODS RECEIPT";
        public const string PURCHASE = "PURCHASE";
        public const string PURCHASE_INVOICE = "PI";
        public const string PURCHASE_INVOICE_OLD = "PURCHASE INVOICE";
        public const string CREDIT_NOTE = "CN";
        public const string CREDIT_NOTE_OLD = "CREDIT NOTE";
        public const string QTY_ADJUSTMENT = "QTY ADJUSTMENT";
        public const string SALES_ORDER = "SO";
        public const string PURCHASE_ORDER = "PO";
        public const string GOODS_DELIVERY = "GD";
        public const string DELIVERY_CHALLAN = "DC";
        public const string SALES_INVOICE = "SALES";
        public const string DEBIT_NOTE = "DN";
        public const string STOCK_JOURNAL = "STOCK JOURNAL";
        public const string PROD_PROD_NOTE = "PROD NOTE";
        public const string PURCH_PROD_NOTE = "PURCH NOTE";
        public const string SALES_SALE_NOTE = "SALE NOTE";
        public const string INVSTATUS_PRODUCTION = "PRODUCTION";
        public const string INVSTATUS_REPAIR_OUTWARD = "REPAIR OUTWARD";
        public const string INVSTATUS_CONSUMPTION = "CONSUMPTION";
        public const string INVSTATUS_REPAIR_INWARD = "REPAIR INWARD";

        // Transaction kinds listed on the product summary.
        public const string PURCHASE_ENTRY = "PURCHASE";
        public const string SALES_ENTRY = "SALES";
        public const string PURCHASE_RETURN = "PURCHASE RETURN";
        public const string SALES_RETURN = "SALES_RETURN";
        public const string JOURNAL_ENTRY = "JOURNAL";
        public const string OPENING_STOCK = "OPENING STOCK";
        public const string STOCK_DAMAGE = "DAMAGE";
        public const string STOCK_EXCESS = "EXC";
        public const string STOCK_SHORTAGE = "SHT";

        // Debit/credit marks of an accounts line, and the post-dated cheque states.
        public const string VoucherModeDr = "Dr";
        public const string VoucherModeCr = "Cr";
        public const string PDCCleared = "Cleared";
        public const string PDCBounced = "Bounced";

        #endregion
        #region Form codes, rights and user types

        // The form code the accounts master view lists the ledgers under.
        public const string ACCOUNTNAMES_ACCLEDGERS = "ACCOUNT_LEDGERS";
        public const string PARTYCUSTOMER = "CUSTOMER";
        public const string PARTYSUPPLIER = "SUPPLIER";
        public const string ACC_PAYMENT = "ACC_PAYMENT";
        public const string INVENTORY_PURCHASEORDERS = "INVENTORY_PURCHASEORDERS";
        public const string INVENTORY_PURCHASEHEAD = "INVENTORY_PURCHASEHEAD";
        public const string INVENTORY_SALESORDERS = "INVENTORY_SALESORDERS";
        public const string INVENTORY_SALESRETURNS = "INVENTORY_SALESRETURNS";
        // The two administrator user types (see UserRights.HasShowRight).
        public const string USERTYPE_ADMIN = "USTC0001";
        public const string USERTYPE_SA = "USTC0002";
        public const string ADMINISTRATORSECPW = "ADMINISTRATOR";
        public const string ADDONS_MANUFACTURE = "MFGADDON";
        // Editions whose menus frmMain trims; none of them is one of the registered editions
        // (Business, Starter, Trial).
        public const string PROJECTNAME_SINGLEUSER = "SINGLEUSER";
        public const string PROJECTNAME_MULTIUSER = "MULTIUSER";
        public const string PROJECTNAME_OFFICEPOS = "OFFICEPOS";
        public const string PROJECTNAME_OFFICEPOS_MULTI = "OFFICEPOS_MULTI";
        public const string PROJECTNAME_INVPOS = "INVPOS";
        public const string PROJECTNAME_INVPOS_MULTI = "INVPOS_MULTI";
        public const string DBID_PHARMACY = "PHARMACY";
        // Numbered database ids of customers whose screens work apart.
        public enum DBArchivedID { FRUITMAN = 1 }
        // Prefix of the local tables that keep what is still to be sent to the server.
        public const string TRANSTABLESPREFIX = "";
        public const string YEARCLOSED = "Closed";

        #endregion
        #region User actions

        public static class Actions
        {
            public const string CREATE = "CREATE";
            public const string EDIT = "EDIT";
            public const string FORMLOAD = "FORMLOAD";
            public const string QUIT = "QUIT";
        }
        public static class ActionTypes
        {
            public const string DELETED = "DELETED";
            public const string FORMCLOSED = "FORMCLOSED";
            public const string PRINTED = "PRINTED";
        }
        public static class Action
        {
            public const string Added = "ADDED";
        }
        public const string OPENEDIT = "OPENEDIT";
        public const string SAVE = "SAVE";
        public const string Delete = "DELETE";

        public static string PC_NAME { get { return Environment.MachineName; } }
        public static string USERNAME { get { return LOGGED_USERNAME; } }
        public static string LOGGED_USERID { get { return USERID.ToString(); } }
        public static string CurrentUserID { get { return USERID.ToString(); } }
        public static string USER_ID { get { return USERID.ToString(); } }
        public static string company_id { get { return COMPANYID.ToString(); } }
        // The company whose branches the branch lists show.
        public static long LANGUAGECODE { get { return COMPANYID; } }

        public static long GetLoginID()
        {
            return USERID;
        }

        /// <summary>
        /// The user recorded as having printed a document.
        /// </summary>
        public static long PrintDoc()
        {
            return USERID;
        }

        #endregion
        #region Formats

        public const string AMOUNTFORMAT = "#,##0.00";
        public const string TAKA_FORMAT = "#,##0.00";
        public const string DEFAULT_NUMBER_FORMAT = "#,##0.###";
        public const string Numeric_Format_Int = "n0";
        public const string DEFAULT_DATE_FORMAT = "dd/MM/yyyy";
        public const string DATEFORMAT = "dd-MMM-yyyy";
        public const string COLUMNSEPARATOR = " - ";
        public const string MULTIPLICATIONSIGN = "x";
        public const string ZEROSTRING = "0";
        // Put before a number read from text so that an empty value converts to 0.
        public const string COMPANYID_CODE = "0";
        public const string PREFIX = "0";
        public const string StringFontName = "Tahoma";
        // The transaction date the print of a sales receipt passes on (the printer's own default).
        public const string REPORTONSALESERIAL = "2014-1-1";
        public const string DBNULL_DATE = "01-Jan-1900";
        public static readonly object DBNULL_VALUE = DBNull.Value;
        public const bool False = false;
        public const string EXCEPTION = "E";
        public static string siteTitle { get { return Application.ProductName; } }
        public static string APPLICATIONNAME { get { return Application.ProductName; } }

        public static int DecimalPoints { get { return Settings.MainSettings.decimalPoints; } }
        public static int DecimalPointQty { get { return Settings.MainSettings.decimalPoints; } }

        public static string GetDateFormat()
        {
            return DATEFORMAT;
        }

        public static string GetFloatFormat()
        {
            return GetNumericFormat();
        }

        public static string EmptyFormatNumeric()
        {
            return 0.ToString(GetNumericFormat());
        }

        public static string DBNULLValue()
        {
            return DBNULL_DATE;
        }

        public static class SQLDate
        {
            public const string NULLDate = DBNULL_DATE;
        }

        /// <summary>
        /// A cell or field value, or 0 when it is null or DBNull.
        /// </summary>
        public static object IsNull(object Value)
        {
            return (Value == null || Value == DBNull.Value || Value.ToString() == "") ? 0 : Value;
        }

        #endregion
        #region Folders

        // Per-computer settings files are kept in the local system folder set at login.
        public static string UserFolderPath { get { return LOCALSYSTEMFOLDER; } }
        public static string SettingsFolder { get { return LOCALSYSTEMFOLDER; } }
        public static string CONFIGPATH { get { return LOCALSYSTEMFOLDER; } }
        public static string StartUpPath { get { return Application.StartupPath; } }
        public static string AppInstallPath { get { return Application.StartupPath; } }
        public static string MyStorePath { get { return Application.StartupPath; } }
        public static string PathLabel { get { return Application.StartupPath + "\\"; } }
        public static string DashboardDesignPath { get { return Application.StartupPath + "\\Dashboards\\"; } }
        public static string BarcodePrinter { get { return Application.StartupPath + "\\BarcodePrinter.txt"; } }
        public static string BarcodePrinter2 { get { return Application.StartupPath + "\\BarcodePrinter2.txt"; } }
        public static string BarcodePrinter3 { get { return Application.StartupPath + "\\BarcodePrinter3.txt"; } }
        public static string BarcodeLabel { get { return Application.StartupPath + "\\Label.prn"; } }
        public const string BarcodePrintFile = "\\Label.fmt";
        public const string BarcodePrintEmb = "\\BarcodePrint.bat";

        #endregion
        #region Column names and filters of the product lists

        public const string AutoBarcode = "AutoBarcode";
        public const string ProductName = "ProductName";
        public const string ProductCode = "ProductCode";
        public const string ProductUOM = "UnitID";
        public const string MRP = "MRP";
        public const string CostPrice = "CostPrice";
        public const string AGP = "AGP";
        public const string SellingPrice = "SellingPrice";
        public const string CPAmount = "CPAmount";
        public const string COLUMNQTYDES = "QtyDescription";
        public const string BarCodeExactFields = "AutoBarcode = ";
        public const string ItemName = "ProductName = '";
        public const string ItemNameLike = "ProductName LIKE '";
        public const string ItemCodeLike = "ProductCode LIKE '";

        #endregion
        #region Messages and choices

        public const string DATE_NOT_SET_RIGHT = "The date is not set right. Kindly check the dates.";
        public const string PARTY_CREDIT_STOPPED = "Credit sales to this party are stopped.";
        public const string RESTRICT_TO_SELL_WITH_NATIVE_PRICE = "This item cannot be sold below its own price.";
        public const string FreeWarningMessage = "The free quantity is more than the quantity. Do you want to continue?";
        public const string exc_beginTrans = "The transaction could not be started. Please try again.";
        public const string DBConnectionErrorMessage = "Database connectivity issue.";
        public const string MSGUSERCONFIRMTOSAVETHEDATA = "Do you want to save the data?";

        /// <summary>
        /// A message from the language dictionary by its number.
        /// </summary>
        public static string CommonMessage(long MessageID)
        {
            return MultiLang.GetLangText(MessageID);
        }

        public static string ShowMessage(string MessageID)
        {
            return MultiLang.GetLangText(Convert.ToInt64(MessageID));
        }

        public static class Messages
        {
            public const string Administrator = "Administrator";
        }
        public static class SelectionType
        {
            public const string CODE = "CODE";
            public const string AUTOBARCODE = "AUTOBARCODE";
            public const string BARCODE = "BARCODE";
        }
        // The tender dialog leaves its result unset when it is closed without settling.
        public static class TenderResult
        {
            public const string Cancel = null;
        }
        public static class BusinessType
        {
            public const string FMCG = "FMCG";
        }
        // ValiddateTransactionDate gives 0 for a date it refuses.
        public static class DateStatus
        {
            public const int Less = 0;
            public const int Greater = -1;
        }
        // The voucher type a delivery return is loaded under when its number is typed in.
        public static class DataLoadedFrom
        {
            public const string Manual = "DR";
        }

        /// <summary>
        /// The value of a setting of this branch, by its name; "" when it is not set.
        /// </summary>
        public static string GetSettings(SettingIDEnum SettingID)
        {
            try
            {
                DataSet ds = Settings.GetSettings();
                if (ds.Tables.Count > 0)
                    foreach (DataRow row in ds.Tables[0].Rows)
                        if (row["SettingVariable"].ToString() == SettingID.ToString())
                            return row["SettingValue"].ToString();
            }
            catch (Exception)
            {
            }
            return "";
        }

        #endregion
    }
}
