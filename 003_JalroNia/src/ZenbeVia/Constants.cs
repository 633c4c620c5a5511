/*
 * Holds string constants in several nested groups, with no logic. They cover product and report
 * kind names, accounts voucher types, an administrator user type code, a parameter name,
 * synchronization messages, grid column names and a long run of vc constants. Several values
 * repeat text that General also holds, such as the administrator code and the receipt voucher
 * type. A change to one copy leaves the other as it was.
 */
namespace ZenbeVia
{
    /// <summary>
    /// Codes and texts shared by the screens: voucher types of the accounts vouchers, user types,
    /// report kinds, the column names of the substitute grid (cco...) and the messages of the
    /// synchronization.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// SYSTEMNAME and CompanyName hold the same text but are separate constants.
        /// </summary>
        public const string SYSTEMNAME = "JalroNia";
        public const string CompanyName = "JalroNia";
        public const string DOTNETVERSION_WRONGARCHITECTURE_INFO = "This program needs the .NET Framework for this processor architecture.";
        /// <summary>
        /// This has the same text as General.VoucherTypeReceipt.
        /// </summary>
        public const string VOU_REC = "RECEIPT";
        // Report kinds the main menu opens its dialogs with.
        public const string OPENINGSTOCK = "OpeningStock";
        /// <summary>
        /// SALES holds "SalesInvoice", not the "SALES" text that General.VOUCHER_SALES_INVOICE
        /// holds.
        /// </summary>
        public const string SALES = "SalesInvoice";
        /// <summary>
        /// RECEIVABLE and PAYABLE are two-letter codes, unlike the other report kinds here, which
        /// are words.
        /// </summary>
        public const string RECEIVABLE = "AR";
        public const string PAYABLE = "AP";
        public const string PURCHASEIMPORT = "PURCHASEIMPORT";

        /// <summary>
        /// These are full upper-case words with spaces, unlike short codes in General such as "SO"
        /// and "PI". CASHRECEIPT and BANKRECEIPT match General.CASH_LEDGER_ID and
        /// PRESET_BANK_LEDGER_ID in text.
        /// </summary>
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
            /// <summary>
            /// This has the same text as General.CREDIT_NOTE_OLD, not the short "CN" of
            /// General.CREDIT_NOTE.
            /// </summary>
            public const string CreditNote = "CREDIT NOTE";
        }

        public static class USERTYPECODE
        {
            /// <summary>
            /// This is the same code as General.USERTYPE_ADMIN. General.USERTYPE_SA holds a second
            /// administrator type, which has no twin here.
            /// </summary>
            public const string ADMINISTRATOR = "USTC0001";
        }

        public static class DBColumns
        {
            /// <summary>
            /// Despite the class name, the value is a procedure parameter name with its leading @.
            /// It is the same text as BriterelGlobals.SPAdminParameters.BRANCHID and
            /// DBTables.ProcParameters.ParaBranchID.
            /// </summary>
            public const string BRANCHID = "@BranchID";
        }

        /// <summary>
        /// This class is nested inside Constants, so it is read as Constants.Messages and does not
        /// clash with General.Messages.
        /// </summary>
        public static class Messages
        {
            // Kept in General.SYNCSTATUS while a synchronization runs.
            public const string SYNCINPROGESS = "Synchronization is in progress.";
            public const string SERVERNOTCONNECTED = "The synchronization server is not connected.";
            /// <summary>
            /// The four upload and download results end with a space, so a detail appended after
            /// them stays separated.
            /// </summary>
            public const string DOWNLOADSUCESSFULLY = "Downloaded successfully. ";
            public const string DOWNLOADUNSUCESSFULLY = "Download failed. ";
            public const string UPLOADSUCESSFULLY = "Uploaded successfully. ";
            public const string UPLOADUNSUCESSFULLY = "Upload failed. ";
            /// <summary>
            /// This ends with a colon and a space, ready for the differing time zone text to
            /// follow.
            /// </summary>
            public const string TIMEZONEMISMATCH = "The time zone of this computer differs from the server's: ";
        }

        /// <summary>
        /// The cco constants are grid column names. Most match their field name after the prefix,
        /// but a few do not, so go by the value.
        /// </summary>
        public const string ccoBarcodeNew = "BarcodeNew";
        /// <summary>
        /// This maps to ProductBatchID, not to a CID column.
        /// </summary>
        public const string ccoCID = "ProductBatchID";
        public const string ccoDiscAmt = "DiscAmt";
        public const string ccoDiscAmt1 = "DiscAmt1";
        public const string ccoDiscount1 = "Discount1";
        public const string ccoDiscount2 = "Discount2";
        public const string ccoLaberInCost = "LaberInCost";
        public const string ccoMatrialInCost = "MatrialInCost";
        /// <summary>
        /// This maps to ProductID, while ccoPictureQ maps to PictureQ.
        /// </summary>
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
        /// <summary>
        /// This is the last cco constant; the list runs in alphabetical order of field name.
        /// </summary>
        public const string ccoVATPercent = "VATPercent";

        // The purchase estimate screen reads its texts (column names, messages, file names) from
        // these constants, whose text the first commit hides. No text is put back: each one holds
        // its own name, so that they stay distinct (they are also case labels).
        public const string vc38 = "vc38";
        /// <summary>
        /// Whatever reads these gets the bare identifier, so vc39 yields "vc39". The numbers skip
        /// values such as 46 and 47, and no constant exists for them.
        /// </summary>
        public const string vc39 = "vc39";
        public const string vc40 = "vc40";
        public const string vc41 = "vc41";
        public const string vc42 = "vc42";
        public const string vc43 = "vc43";
        public const string vc44 = "vc44";
        public const string vc45 = "vc45";
        public const string vc48 = "vc48";
        public const string vc49 = "vc49";
        public const string vc50 = "vc50";
        public const string vc51 = "vc51";
        public const string vc52 = "vc52";
        public const string vc53 = "vc53";
        public const string vc54 = "vc54";
        public const string vc55 = "vc55";
        public const string vc56 = "vc56";
        public const string vc57 = "vc57";
        public const string vc58 = "vc58";
        public const string vc59 = "vc59";
        public const string vc60 = "vc60";
        public const string vc61 = "vc61";
        public const string vc62 = "vc62";
        public const string vc63 = "vc63";
        public const string vc64 = "vc64";
        public const string vc65 = "vc65";
        public const string vc66 = "vc66";
        public const string vc95 = "vc95";
        public const string vc96 = "vc96";
        public const string vc97 = "vc97";
        public const string vc98 = "vc98";
        public const string vc100 = "vc100";
        public const string vc101 = "vc101";
        public const string vc248 = "vc248";
        public const string vc249 = "vc249";
        public const string vc250 = "vc250";
        public const string vc251 = "vc251";
        public const string vc252 = "vc252";
        public const string vc253 = "vc253";
        public const string vc254 = "vc254";
        public const string vc255 = "vc255";
        public const string vc256 = "vc256";
        public const string vc257 = "vc257";
        public const string vc258 = "vc258";
        public const string vc259 = "vc259";
        public const string vc264 = "vc264";
        public const string vc265 = "vc265";
        public const string vc266 = "vc266";
        public const string vc310 = "vc310";
        public const string vc311 = "vc311";
        public const string vc312 = "vc312";
        public const string vc313 = "vc313";
        public const string vc314 = "vc314";
        public const string vc315 = "vc315";
        public const string vc316 = "vc316";
        public const string vc317 = "vc317";
        public const string vc318 = "vc318";
        public const string vc319 = "vc319";
        public const string vc320 = "vc320";
        public const string vc321 = "vc321";
        public const string vc322 = "vc322";
        public const string vc323 = "vc323";
        public const string vc324 = "vc324";
        public const string vc325 = "vc325";
        public const string vc326 = "vc326";
        public const string vc327 = "vc327";
        public const string vc418 = "vc418";
        public const string vc419 = "vc419";
        public const string vc420 = "vc420";
        public const string vc421 = "vc421";
        public const string vc422 = "vc422";
        public const string vc423 = "vc423";
        public const string vc424 = "vc424";
        public const string vc425 = "vc425";
        public const string vc426 = "vc426";
        public const string vc427 = "vc427";
        public const string vc428 = "vc428";
        public const string vc429 = "vc429";
    }
}
