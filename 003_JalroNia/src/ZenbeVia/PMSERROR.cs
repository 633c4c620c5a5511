namespace ZenbeVia
{
    /// <summary>
    /// Marks and messages of the invoice designer's layout files (*.pmx): a line starting with
    /// CHARLONG1 is a comment, and lines starting with CHAR1 or CHAR2 are settings, not fields.
    /// </summary>
    public static class PMSERROR
    {
        public const string CHARLONG1 = "#";
        public const string CHAR1 = "0";
        public const string CHAR2 = "@";
        // The number format a field read from a layout starts with: none.
        public const string CHARINVOICEFORM = "";
        public const string ERRORMESSAGEPART9 = "All the fields of this design will be cleared. Do you want to continue?";
        public const string MESSAGEHEADERDESIGNERPART1 = "Invoice Designer";
    }
}
