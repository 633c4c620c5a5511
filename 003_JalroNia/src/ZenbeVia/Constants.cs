namespace ZenbeVia
{
    /// <summary>
    /// Codes and texts shared by the screens: voucher types of the accounts vouchers, user types,
    /// report kinds, the column names of the substitute grid (cco...) and the messages of the
    /// synchronization.
    /// </summary>
    public static class Constants
    {
        public const string SYSTEMNAME = "JalroNia";
        public const string CompanyName = "JalroNia";
        public const string DOTNETVERSION_WRONGARCHITECTURE_INFO = "This program needs the .NET Framework for this processor architecture.";
        public const string VOU_REC = "RECEIPT";
        // Report kinds the main menu opens its dialogs with.
        public const string OPENINGSTOCK = "OpeningStock";
        public const string SALES = "SalesInvoice";
        public const string RECEIVABLE = "AR";
        public const string PAYABLE = "AP";
        public const string PURCHASEIMPORT = "PURCHASEIMPORT";

        public static class VOUCHERTYPE
        {
            public const string CASHPAYMENT = "CASH PAYMENT";
            public const string BANKPAYMENT = "BANK PAYMENT";
            public const string CASHRECEIPT = "CASH RECEIPT";
            public const string BANKRECEIPT = "BANK RECEIPT";
            public const string CASHCONTRA = "CASH CONTRA";
            public const string CREDITCARDPAYMENT = "CREDIT CARD PAYMENT";
            public const string CUSTOMERRECEIPT = "CUSTOMER RECEIPT";
            public const string SUPPLIERPAYMENT = "SUPPLIER PAYMENT";
            public const string AdjustmentJV = "ADJUSTMENT JV";
            public const string CreditNote = "CREDIT NOTE";
        }

        public static class USERTYPECODE
        {
            public const string ADMINISTRATOR = "USTC0001";
        }

        public static class DBColumns
        {
            public const string BRANCHID = "@BranchID";
        }

        public static class Messages
        {
            // Kept in General.SYNCSTATUS while a synchronization runs.
            public const string SYNCINPROGESS = "Synchronization is in progress.";
            public const string SERVERNOTCONNECTED = "The synchronization server is not connected.";
            public const string DOWNLOADSUCESSFULLY = "Downloaded successfully. ";
            public const string DOWNLOADUNSUCESSFULLY = "Download failed. ";
            public const string UPLOADSUCESSFULLY = "Uploaded successfully. ";
            public const string UPLOADUNSUCESSFULLY = "Upload failed. ";
            public const string TIMEZONEMISMATCH = "The time zone of this computer differs from the server's: ";
        }

        public const string ccoBarcodeNew = "BarcodeNew";
        public const string ccoCID = "ProductBatchID";
        public const string ccoDiscAmt = "DiscAmt";
        public const string ccoDiscAmt1 = "DiscAmt1";
        public const string ccoDiscount1 = "Discount1";
        public const string ccoDiscount2 = "Discount2";
        public const string ccoLaberInCost = "LaberInCost";
        public const string ccoMatrialInCost = "MatrialInCost";
        public const string ccoPictureC = "ProductID";
        public const string ccoPictureQ = "PictureQ";
        public const string ccoPrice = "Price";
        public const string ccoProductInformation = "ProductInformation";
        public const string ccoProductName = "ProductName";
        public const string ccoProductName_Popup = "ProductName_Popup";
        public const string ccoQty = "Qty";
        public const string ccoQtyToStockDebit1 = "QtyToStockDebit1";
        public const string ccoRemoveCloseQty = "RemoveCloseQty";
        public const string ccoRemoveLblRate = "RemoveLblRate";
        public const string ccoRemoveQty = "RemoveQty";
        public const string ccoReverseStockPRate = "ReverseStockPRate";
        public const string ccoSubstituteQty = "SubstituteQty";
        public const string ccoUnit = "Unit";
        public const string ccoUnitID = "UnitID";
        public const string ccoUnitName = "UnitName";
        public const string ccoVATPercent = "VATPercent";
    }
}
