/*
 * Holds the constant strings that the label printing and display code share: printer file names,
 * the design-file field separator, number and date format patterns, and the field names a design
 * line may carry. The class has no state and no methods, so any code that reads a constant picks
 * up a changed value directly. Renaming a printer file or a field name changes which file is
 * opened or which design field is matched.
 */
namespace JalroNia.General
{
    /// <summary>
    /// Files, formats and field names of the label printing (WinBarCode). A design file line is
    /// split on FIELD_SEPARATER; its field-name part is one of the LABEL_ names below.
    /// </summary>
    public static class _Common
    {
        // The design file of the standard label; unit labels read this name followed by
        // "2.txt", "3.txt" ...
        public static readonly string BriterelProductBarcodeFile = ZenbeVia.General.PathLabel + "WinLabel";
        // The printer files beside the program, one per label type (1-4).
        public const string ProductBarcodePrinter = "ProductBarcodePrinter.txt";
        /// <summary>
        /// The printer files differ only by the digit before ".txt", so any file kept beside the
        /// program must keep that exact name to be found.
        /// </summary>
        public const string ProductBarcodePrinter1 = "ProductBarcodePrinter1.txt";
        public const string ProductBarcodePrinter2 = "ProductBarcodePrinter2.txt";
        public const string ProductBarcodePrinter3 = "ProductBarcodePrinter3.txt";

        /// <summary>
        /// A single caret. Text that contains a caret inside a field would be split again at that
        /// caret.
        /// </summary>
        public const string FIELD_SEPARATER = "^";

        /// <summary>
        /// Five of these names share the pattern "0.00", which gives two decimals and no group
        /// separator. For example, 1234.5 becomes "1234.50".
        /// </summary>
        public const string Format_Decimals = "0.00";
        public const string Format_DecimalsZero = "0.00";
        public const string Format_DecimalsDot = "0.00";
        /// <summary>
        /// The pattern "0" drops all decimals and rounds the value, so 1234.56 becomes "1235".
        /// </summary>
        public const string Format_DecimalsZeroDot = "0";
        public const string Format_Number = "0.00";
        /// <summary>
        /// Adds the culture's group separator, so 1234.5 becomes "1,234.50" under an English
        /// culture.
        /// </summary>
        public const string Format_NumberCome = "#,##0.00";
        /// <summary>
        /// Puts the day first, then the month, each as two digits. In .NET the "/" is replaced by
        /// the current culture's date separator.
        /// </summary>
        public const string DefaultDateFormat = "dd/MM/yyyy";

        /// <summary>
        /// A design line's field-name part must equal one of these strings exactly, including case.
        /// </summary>
        public const string LABEL_PRODUCTNAME = "PRODUCTNAME";
        public const string LABEL_SERIALCODE = "SERIALCODE";
        public const string LABEL_SERIALSIZE = "SERIALSIZE";
        public const string LABEL_PRODUCTCODE = "PRODUCTCODE";
        public const string LABEL_UNIT2BARCODE = "UNIT2BARCODE";
        public const string LABEL_UNIT3BARCODE = "UNIT3BARCODE";
        public const string LABEL_MBARCODE = "MBARCODE";
        public const string LABEL_PACKQTY2 = "PACKQTY2";
        public const string LABEL_PACKQTY3 = "PACKQTY3";
        public const string LABEL_UNIT = "UNIT";
        public const string LABEL_SBARCODE = "SBARCODE";
        public const string LABEL_MBBARCODE = "MBBARCODE";
        public const string LABEL_U2BARCODE = "U2BARCODE";
        public const string LABEL_U3BARCODE = "U3BARCODE";
        public const string LABEL_AUTOBARCODE = "AUTOBARCODE";
        public const string LABEL_PACKAGEBARCODE = "PACKAGEBARCODE";
        public const string LABEL_AUTOBBARCODE = "AUTOBBARCODE";
        public const string LABEL_AUTOBIGBARCODE = "AUTOBIGBARCODE";
        public const string LABEL_COLOR = "COLOR";
        public const string LABEL_DETAILS = "DETAILS";
        public const string LABEL_ARABICNAME = "ARABICNAME";
        public const string LABEL_GROUPNAME = "GROUPNAME";
        public const string LABEL_CATEGORYNAME = "CATEGORYNAME";
        public const string LABEL_RATE = "RATE";
        public const string LABEL_MRP = "MRP";
        public const string LABEL_MSP = "MSP";
        public const string LABEL_PARTYCODE = "PARTYCODE";
        public const string LABEL_EXPIRYDESCRIPTION = "EXPIRYDESCRIPTION";
        public const string LABEL_PACKINGDATE = "PACKINGDATE";
        public const string LABEL_LONGDESCRIPTON = "LONGDESCRIPTON";
        public const string LABEL_VOUCHERNO = "VOUCHERNO";
        public const string LABEL_TRANSDATE = "TRANSDATE";
        public const string LABEL_FULLDATE = "FULLDATE";
        public const string LABEL_FULLTIME = "FULLTIME";
        public const string LABEL_INVQTY = "INVQTY";
        public const string LABEL_SINO = "SINO";
        public const string LABEL_BNOANDINVQTY = "BNOANDINVQTY";
        public const string LABEL_BATCH = "BATCH";
        public const string LABEL_TIME = "TIME";
        public const string LABEL_TIMEWITHSEC = "TIMEWITHSEC";
        public const string LABEL_EXPMONTH = "EXPMONTH";
        public const string LABEL_PCOST = "PCOST";
        public const string LABEL_PRATE = "PRATE";
        /// <summary>
        /// The trailing underscore makes these four names separate from PCOST, RATE, MRP and MSP.
        /// Only an exact comparison keeps each pair apart.
        /// </summary>
        public const string LABEL_PCOST_ = "PCOST_";
        public const string LABEL_RATE_ = "RATE_";
        public const string LABEL_MRP_ = "MRP_";
        public const string LABEL_MSP_ = "MSP_";
        /// <summary>
        /// There are ten headers and ten footers. "HEADER1" is also the start of "HEADER10", so a
        /// prefix match would confuse the two.
        /// </summary>
        public const string LABEL_HEADER1 = "HEADER1";
        public const string LABEL_HEADER2 = "HEADER2";
        public const string LABEL_HEADER3 = "HEADER3";
        public const string LABEL_HEADER4 = "HEADER4";
        public const string LABEL_HEADER5 = "HEADER5";
        public const string LABEL_HEADER6 = "HEADER6";
        public const string LABEL_HEADER7 = "HEADER7";
        public const string LABEL_HEADER8 = "HEADER8";
        public const string LABEL_HEADER9 = "HEADER9";
        public const string LABEL_HEADER10 = "HEADER10";
        public const string LABEL_FOOTER1 = "FOOTER1";
        public const string LABEL_FOOTER2 = "FOOTER2";
        public const string LABEL_FOOTER3 = "FOOTER3";
        public const string LABEL_FOOTER4 = "FOOTER4";
        public const string LABEL_FOOTER5 = "FOOTER5";
        public const string LABEL_FOOTER6 = "FOOTER6";
        public const string LABEL_FOOTER7 = "FOOTER7";
        public const string LABEL_FOOTER8 = "FOOTER8";
        public const string LABEL_FOOTER9 = "FOOTER9";
        public const string LABEL_FOOTER10 = "FOOTER10";
    }
}
