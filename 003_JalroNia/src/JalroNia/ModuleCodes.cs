namespace JalroNia
{
    /// <summary>
    /// Codes of the add-on modules and master lists the main window's shortcuts open.
    /// </summary>
    public static class ModuleCode
    {
        public const string PDT_Transfer = "PDT_Transfer";
        public const string Collection_Screen = "Collection_Screen";
        public const string Item_Privilege_card = "Item_Privilege_card";
    }

    /// <summary>
    /// Voucher types the main window's shortcuts open their screens with.
    /// </summary>
    public static class TransPrefix
    {
        // The transit stock transfer, as the menu opens it (frmMain.mnuStckTransferTransit_Click).
        public const string TEMPST = "STT";
        public const string SALESDISCOUNT = "SALESDISCOUNT";
    }

    /// <summary>
    /// Voucher types handed to the report dialogs.
    /// </summary>
    public static class TransType
    {
        public const string SALES_INVOICE = ZenbeVia.General.VOUCHER_SALES_INVOICE;
        // The voucher type the service invoice menu opens frmServiceInvoice with.
        public const string SERIVCE_SALES_INVOICE = "DT_SRVINV";
    }

    /// <summary>
    /// Form codes of the screens the shortcut bar opens.
    /// </summary>
    public static class CommandIcons
    {
        public const string ICON_STK_TRNSF_E = "ICON_STK_TRNSF_E";
    }

    public enum VanManagementStatus
    {
        None
    }
}
