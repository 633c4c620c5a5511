/*
 * Prints address labels through a System.Drawing PrintDocument from a plain-text design file. A
 * constructor opens the design and ReadDesigns parses it into a column count, a common-settings
 * line and a block of field lines. The caller fills the public party and document fields, then
 * calls PrintLabel. PrintLabel applies the paper size and printer, works out how many pages to
 * print, and starts printing. Each PrintPage event parses every field line into the shared Fld*
 * fields, resolves its value, and draws it once per label column.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Drawing.Printing;
using System.Data;
using static lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e;
using DevExpress.XtraEditors;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using ZenbeVia;

namespace JalroNia.General
{
    /// <summary>
    /// Holds the parsed design, the current field's settings and the data to print in instance
    /// fields, so one instance serves one design and one print run at a time.
    /// </summary>
    public class WinAddressLabelPrint
    {
        #region Variables
        private PrintPageEventArgs WP;

        /// <summary>
        /// Every constructor attaches PD_PrintPage to this document only after the design has been
        /// read.
        /// </summary>
        private PrintDocument PD;
        /// <summary>
        /// The current page's event arguments, set by PD_PrintPage and read by PrintWinPrint; they
        /// are valid only during that event.
        /// </summary>
        private PrintPageEventArgs WPEvt;
        private PrintPreviewDialog printPreviewDialog1;
        private PrintDialog printDialog1;

        /// <summary>
        /// Replaced by the first value line of the design in ReadDesigns, so setting it before
        /// construction has no effect.
        /// </summary>
        public int NoofColumns = 1;
        private int currentCols = 0;

        private string LableFileName = "";
        /// <summary>
        /// The field initializer opens this reader before any constructor body runs; constructors
        /// may replace it with another design file.
        /// </summary>
        private StreamReader SR = new StreamReader(VSb8aYHvXo(~-835557004 ^ 835707073));
        private StreamWriter SW;

        private string HeaderText = "";
        private string FiledNames;
        private string CommonSettigns = "";
        private string FooterText = "";

        /// <summary>
        /// Only element 0 is used: ReadDesigns fills it with every field line, and PrintLabels
        /// splits it again.
        /// </summary>
        private string[] ColText = new string[10];

        Int32 BarcodeType = 1;
        /// <summary>
        /// Callers set these before PrintLabel; GetFieldValue maps field names from the design onto
        /// them.
        /// </summary>
        public Int64 PartyID;
        public string PartyCode;
        public string PartyName;
        public string DisplayName;
        public string Address1;
        public string Address2;
        public string Address3;
        public string Address4;
        public string OfficePhone;
        public string WorkPhone;
        public string MobilePhone;
        public string ContactPhone;
        public string FaxNumber;
        public string WebURL;
        public string Email;
        public string TaxNumber;
        public string InvoiceNumber;
        public string OrderNumber;
        public string InvoiceDate;
        public string OrderDate;
        public string DeliveryNumber;
        public string DeliveryDate;
        public string Remarks1;
        public string Remarks2;
        public string Remarks3;
        public string Remarks4;
        public string Remarks5;
        public string Remarks6;        

        private string BarcodePrintingLanguage = "";


        private DataSet DsProdMore = new DataSet();

        /// <summary>
        /// PrintedCount and Copies control HasMorePages, and PrintLabel resets both before each
        /// run.
        /// </summary>
        private int PrintedCount = 0;

        /// <summary>
        /// Defaults that setPapersize overwrites from the common settings.
        /// </summary>
        private int PaperSize_Width = 38;
        private int PaperSize_Height = 25;

        /// <summary>
        /// Raw text from the common-settings line in its fixed order; width, height and gap are
        /// read as integers only when paper size and column offsets are computed.
        /// </summary>
        private string LabelTop;
        private string LabelLeft;
        private string LabelWidth;
        private string LabelHeight;
        private string HGaps;
        private string VGaps;
        private string Rows;
        private string COlumns;
        private string PrinterName = "";
        private string ImageLocation;
        private string PrintLanguage;


        /// <summary>
        /// Positions of the attributes in a '^'-separated field line; FLDFONTWIDTH is 16, so a line
        /// needs 17 parts. GetFiledSettings reads every position except FLDWITH and FLDHEIGHT.
        /// </summary>
        public enum FieldSettings
        {
            FLDTOP = 0, FLDLEFT = 1, FLDWITH = 2, FLDHEIGHT = 3,
            FLDLENGTH = 4, FLDANGLE = 5, FLDFIELDNAME = 6, FLDVALUE = 7,
            FLDFORMAT = 8, FLDALIGHNMENT = 9, FLDFONT = 10, FLDFONTSIZE = 11,
            FLDBOLD = 12, FLDITALIC = 13, FLDUNDERLINE = 14, FLDFONTHEIGHT = 15,
            FLDFONTWIDTH = 16
        }

        /// <summary>
        /// Scratch values for the field line being printed: GetFiledSettings writes them, and
        /// PrintWinPrint and GetFieldValue read them.
        /// </summary>
        string FldName;
        string FldText;
        string FldLength;
        string FldFont;
        string FldFontSize;
        string FldAlign;
        string FldLeft;
        string FldTop;
        string FldBold;
        string FldItalic;
        string FldUnderLine;
        string FldFormat;
        string FldAngle;
        string FldFWidth;
        string FldFHeight;
        private string FldHideCodes = "";

        int Copies = 0;
        #endregion

        public WinAddressLabelPrint()
        {

            PD = new PrintDocument();
            printPreviewDialog1 = new PrintPreviewDialog();
            printDialog1 = new PrintDialog();
            SR = new StreamReader(VSb8aYHvXo(-2051896165 ^ -2052004595));
            ReadDesigns();
            PD.PrintPage += new PrintPageEventHandler(PD_PrintPage);
        }

        public WinAddressLabelPrint(int UnitType)
            {

            PD = new PrintDocument();
            printPreviewDialog1 = new PrintPreviewDialog();
            printDialog1 = new PrintDialog();

        
            // If opening or parsing fails, the exception is swallowed and the PrintPage handler is
            // not attached.
            try
            {
                // UnitType 4 uses one fixed file; any other value builds the file name from a
                // fixed prefix, the number and a fixed suffix.
                if (UnitType == 4)
                    SR = new StreamReader(VSb8aYHvXo(unchecked(-1245844810 - 905989638) ^ 2142565726));
                else
                    SR = new StreamReader(VSb8aYHvXo(687596410 + -2080646420 ^ -1392584396) + UnitType + VSb8aYHvXo(430246505 ^ 430401781));


                ReadDesigns();
                PD.PrintPage += new PrintPageEventHandler(PD_PrintPage);
            }
            catch (Exception ex) {}

        }

        public WinAddressLabelPrint(string labelFileName)
        {
          

            PD = new PrintDocument();
            printPreviewDialog1 = new PrintPreviewDialog();
            printDialog1 = new PrintDialog();

            // If the file is missing, SR stays the reader opened by the field initializer, so that
            // default design is read.
            if (File.Exists(labelFileName))
                SR = new StreamReader(labelFileName);

            ReadDesigns();
            PD.PrintPage += new PrintPageEventHandler(PD_PrintPage);
        }

        /// <summary>
        /// Draws one page for each call, which holds one row of NoofColumns labels. Printing
        /// continues while PrintedCount &lt; Copies: with Copies 3 the event runs three times. With
        /// Copies 0, one page still prints, because the event fires at least once.
        /// </summary>
        void PD_PrintPage(object sender, PrintPageEventArgs e)
        {
            WPEvt = e;
            PrintLabels();
            
            PrintedCount++;
            
            if (PrintedCount < Copies)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages =false;
            }
        }

        /// <summary>
        /// Draws every field line of the design onto the current page.
        /// </summary>
        private void PrintLabels()
        {
            string strline;
            string[] TempArr;

            TempArr = ColText[0].Split('!');
            // Split on '!' yields one more piece than there are separators, and the loop skips the
            // final piece after the last '!'.
            for (int I = 0; I < TempArr.Length - 1; I++)
            {
                strline = TempArr[I].ToString();
                // The parse updates the shared Fld* fields, including FldText, which PrintWinPrint
                // then draws.
                GetFiledSettings(strline);

                    PrintWinPrint();
            }
        }

        /// <summary>
        /// Draws the current field at its design position for column 0, then again for each extra
        /// column, shifted right by one label pitch per column.
        /// </summary>
        private void PrintWinPrint()
        {
            System.Drawing.FontStyle FontStyle = System.Drawing.FontStyle.Regular;
            // Each flag string must parse with Convert.ToBoolean ("True"/"False" in any case), or
            // a FormatException leaves this method. XOR from Regular sets each style once.
            if (Convert.ToBoolean(FldBold)) FontStyle ^= FontStyle.Bold;
            if (Convert.ToBoolean(FldItalic)) FontStyle ^= FontStyle.Italic;
            if (Convert.ToBoolean(FldUnderLine)) FontStyle ^= FontStyle.Underline;
            // FldFontSize, FldLeft and FldTop must parse as floats in the current culture.
            Font T = new Font(FldFont, float.Parse(FldFontSize), FontStyle);
            PointF TopLeft;
            TopLeft = new PointF();
            TopLeft.X = float.Parse(FldLeft);
            TopLeft.Y = float.Parse(FldTop);
            WPEvt.Graphics.DrawString(FldText, T, Brushes.Black, TopLeft);
            int plusval = 0;
            for (int newColumn = 1; newColumn < NoofColumns; newColumn++)
            {

                // The offset adds one label pitch on each pass. With width 38 and gap 2 the
                // pitch is 40: column 1 gets 40 and column 2 gets 40 + 40 = 80.
                plusval += (System.Convert.ToInt32(VSb8aYHvXo(-1771582746 ^ -1771581868) + HGaps) + System.Convert.ToInt32(VSb8aYHvXo(1476130512 ^ 1476129378) + LabelWidth));

                TopLeft.X = float.Parse(FldLeft) + plusval;
                WPEvt.Graphics.DrawString(FldText, T, Brushes.Black, TopLeft);

            }

        }


        /// <summary>
        /// Parses one '^'-separated field line into the Fld* fields, then replaces FldText with the
        /// resolved value.
        /// </summary>
        private void GetFiledSettings(string LN)
        {
            LN = LN + VSb8aYHvXo(589326010 ^ 589316380);
            String[] FeildAttr = LN.Split('^');

            // Fields are assigned in the order listed. If the line is too short, the exception is
            // swallowed: fields assigned before the failing index get new values, and the rest
            // keep the previous line's values.
            try
            {
                FldTop 		 = FeildAttr[Convert.ToInt32(FieldSettings.FLDTOP)].ToString();
                FldLeft		 = FeildAttr[Convert.ToInt32(FieldSettings.FLDLEFT)].ToString();
                FldAngle	 = FeildAttr[Convert.ToInt32(FieldSettings.FLDANGLE)].ToString();
                FldName 	 = FeildAttr[Convert.ToInt32(FieldSettings.FLDFIELDNAME)].ToString();
                FldText 	 = FeildAttr[Convert.ToInt32(FieldSettings.FLDVALUE)].ToString();
                FldLength 	 = FeildAttr[Convert.ToInt32(FieldSettings.FLDLENGTH)].ToString();
                FldFormat 	 = FeildAttr[Convert.ToInt32(FieldSettings.FLDFORMAT)].ToString();
                FldAlign 	 = FeildAttr[Convert.ToInt32(FieldSettings.FLDALIGHNMENT)].ToString();
                FldFont 	 = FeildAttr[Convert.ToInt32(FieldSettings.FLDFONT)].ToString();
                FldFontSize  = FeildAttr[Convert.ToInt32(FieldSettings.FLDFONTSIZE)].ToString();
                FldBold 	 = FeildAttr[Convert.ToInt32(FieldSettings.FLDBOLD)].ToString();
                FldItalic 	 = FeildAttr[Convert.ToInt32(FieldSettings.FLDITALIC)].ToString();
                FldUnderLine = FeildAttr[Convert.ToInt32(FieldSettings.FLDUNDERLINE)].ToString();
                FldFWidth 	 = FeildAttr[Convert.ToInt32(FieldSettings.FLDFONTWIDTH)].ToString();
                FldFHeight 	 = FeildAttr[Convert.ToInt32(FieldSettings.FLDFONTHEIGHT)].ToString();

                // Runs last because GetFieldValue reads FldText, FldLength and FldFormat set
                // above.
                FldText = GetFieldValue(FldName);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// ReadCommonSettings must run first, since setPapersize uses the LabelWidth, HGaps and
        /// LabelHeight it fills.
        /// </summary>
        private void SetCommonsettings()
        {
            ReadCommonSettings(CommonSettigns);
            setPapersize();
            PD.PrinterSettings.PrinterName = PrinterName;

            printDialog1.Document = PD;
        }

        /// <summary>
        /// Takes the first ten '^'-separated values by position. A line with fewer than ten parts
        /// throws, and PrintLabel does not catch it.
        /// </summary>
        private void ReadCommonSettings(string line)
        {
            int FDStart = 0;

            LabelTop = line.Split('^')[FDStart++];
            LabelLeft = line.Split('^')[FDStart++];
            LabelWidth = line.Split('^')[FDStart++];
            LabelHeight = line.Split('^')[FDStart++];
            HGaps = line.Split('^')[FDStart++];
            VGaps = line.Split('^')[FDStart++];
            Rows = line.Split('^')[FDStart++];
            COlumns = line.Split('^')[FDStart++];
            PrinterName = line.Split('^')[FDStart++];
            ImageLocation = line.Split('^')[FDStart++];


		 // Always set to one fixed value; the line's contents do not affect it.
		 PrintLanguage = VSb8aYHvXo(~-835557004 ^ 835712033);
              }

        /// <summary>
        /// The page is as wide as one full row of labels and as tall as one label, so each printed
        /// page is one row.
        /// </summary>
        private void setPapersize()
        {
            PrinterSettings ps = new PrinterSettings();
            
            // Example: width 38, gap 2 and 3 columns give (38 + 2) * 3 = 120. PaperSize takes
            // hundredths of an inch.
            PaperSize_Width = (System.Convert.ToInt32(VSb8aYHvXo(-1752423660 ^ -1752422490) + LabelWidth) + System.Convert.ToInt32(VSb8aYHvXo(278517871 ^ 1078604920 ^ 1356064933) + HGaps)) * NoofColumns;
            PaperSize_Height = System.Convert.ToInt32(VSb8aYHvXo(-1912518923 ^ -1912520121) + LabelHeight) ;

            PaperSize NewPS = new PaperSize(VSb8aYHvXo(-1641914110 ^ -1641346278), PaperSize_Width, PaperSize_Height);
            // RawKind 0 marks the size as custom rather than a standard paper kind.
            NewPS.RawKind = 0;

            PD.DefaultPageSettings.PaperSize = NewPS;

            PD.DefaultPageSettings.Margins.Left = 0;
            PD.DefaultPageSettings.Margins.Top = 0;
        }

        /// <summary>
        /// Reads the design in a fixed order: leading lines whose first character matches a fixed
        /// string, then the column count, the field-names line and the common-settings line. Field
        /// lines follow up to a terminator line.
        /// </summary>
        private void ReadDesigns()
        {
            string strline;

            // Substring(0, 1) throws on an empty line, and ReadLine returns null at end of file,
            // so the column-count line must follow the skipped lines directly.
            do
            {
                strline = SR.ReadLine();
            } while (strline.Substring(0, 1) == VSb8aYHvXo(~-932488315 ^ 932482294));

            // Must be an integer, or the FormatException leaves the constructor.
            NoofColumns = System.Convert.ToInt32(strline);

            strline = SR.ReadLine();
            FiledNames = strline;

            strline = SR.ReadLine();
            CommonSettigns = strline;

            ColText[0] = "";
            // Each line except the one matched at 327 is appended with a fixed suffix and a
            // newline. The loop ends after a line matching the check at 329.
            do
            {
                strline = SR.ReadLine();
                if (strline != VSb8aYHvXo(1348187117 << 5 ^ 192157098))
                    ColText[0] += strline + VSb8aYHvXo(-1211179915 ^ -1211173151) + Environment.NewLine;
            } while (strline != VSb8aYHvXo(968539812 ^ 968414894));


            // The reader is closed here, so later reads on SR fail.
            SR.Close();
        }

        /// <summary>
        /// Qty counts labels. Each page holds NoofColumns labels, so the page count is rounded up.
        /// </summary>
        public void PrintLabel(int Qty)
        {
            Copies = 0;
            PrintedCount = 0;
            
            try
            {
                // Example: 7 labels in 3 columns gives ceil(7 / 3.0) = 3 pages. With zero columns
                // the division gives infinity, the conversion throws, and Copies stays 0.
                Copies = System.Convert.ToInt32(Math.Ceiling(Convert.ToDouble(Qty) / NoofColumns));
            }

            catch (Exception ex)
            {

            }
            // Paper size and printer must be set before Print, which raises PD_PrintPage
            // synchronously.
            SetCommonsettings();
            PD.Print();
        }


        /// <summary>
        /// Pads strText with a fixed space string and cuts it to a width by alignment. The first
        /// branch keeps the first Length characters, the second keeps the last Length, and the else
        /// branch matches the first. Substring throws if the padded text is shorter than needed.
        /// </summary>
        private string GetAlignedString(string strText, string Alignment, int Length)
        {
            string Spaces = VSb8aYHvXo(-1491892237 >> 5 ^ -47070317);
            if (Alignment == "") Alignment = VSb8aYHvXo(-1486004615 ^ -1485883839);
            if (Alignment == VSb8aYHvXo(unchecked(-(1229278081)) ^ -1229398969))
            {
                strText += Spaces;
                strText = strText.Substring(0, Convert.ToInt32(Length));
            }
            else if (Alignment == VSb8aYHvXo(-682050103 ^ -681913015))
            {
                strText = Spaces + strText;
                strText = strText.Substring(strText.Length - Convert.ToInt32(Length));
            }
            else if (Alignment == VSb8aYHvXo(-865793145 << 6 ^ 423659952))
            {
                strText = Spaces + strText + Spaces;
                // Starts at the midpoint less Length/2 and takes Length/2 characters. Example: a
                // padded length of 24 with Length 10 starts at 12 - 5 = 7 and returns 5
                // characters.
                strText = strText.Substring(strText.Length / 2 - Convert.ToInt32(Length) / 2, Convert.ToInt32(Length) / 2);
            }
            else
            {
                strText += Spaces;
                strText = strText.Substring(0, Convert.ToInt32(Length));
            }
            return strText;
        }

        /// <summary>
        /// Resolves a design field name to its text. Unknown names return FldText unchanged, so a
        /// literal value in the design prints as written.
        /// </summary>
        private string GetFieldValue(string FieldName)
        {
            string Val = "";
            string Format = "";
            // A fixed string is prefixed to FldLength before conversion, so the text must still
            // form a valid integer.
            int FldLen = Convert.ToInt32(VSb8aYHvXo(-1005705978 ^ -1005706828) + FldLength);
            string stron = VSb8aYHvXo(1695641379 ^ 1695745819);
            Val = FldText; Format = FldFormat;
            // If the format matches a fixed keyword in any case, it is cleared and the default
            // formatting applies.
            if (Format.ToUpper() == VSb8aYHvXo(-428631740 ^ -428740324)) Format = "";
            switch (FieldName)
            {
                case "PARTYCODE":
                    Val = PartyCode;
                    // Only PARTYCODE is shortened. Example: FldLen 4 turns a 6-character code into
                    // its first 4 characters, while FldLen 0 leaves it whole.
                    if (FldLen > 0)
                    {
                        if (Val.Length > FldLen) Val = Val.Substring(0, Convert.ToInt32(VSb8aYHvXo(-539000883 ^ 181166269 ^ -720167998) + FldLen));
                    }
                    break;
                case "PARTYNAME":
                    Val = PartyName;
                    break;
                case "DISPLAYNAME":
                    Val = DisplayName;
                    break;
                case "ADDRESS1":
                    Val = Address1;
                    break;
                case "ADDRESS2":
                    Val = Address2;
                    break;
                case "ADDRESS3":
                    Val = Address3;
                    break;
                case "ADDRESS4":
                    Val = Address4;
                    break;

                case "WORKPHONE":
                    Val = WorkPhone;
                    break;
                case "CONTACTPHONE":
                    Val = ContactPhone;
                    break;
                case "MOBILEPHONE":
                    Val = MobilePhone;
                    break;
                case "EMAIL":
                    Val = Email;
                    break;
                case "WEBURL":
                    Val = WebURL;
                    break;
                case "TAXNUMBER":
                    Val = TaxNumber;
                    break;

                case "OFFICEPHONE":
                    Val = OfficePhone;
                    break;
                case "FAXNUMBER":
                    Val = FaxNumber;
                    break;
                case "INVOICENUMBER":
                    Val = InvoiceNumber;
                    break;
                case "INVOICEDATE":
                    Val = InvoiceDate;
                    break;
                case "ORDERNUMBER":
                    Val = OrderNumber;
                    break;
                case "ORDERDATE":
                    Val = OrderDate;
                    break;
                case "DELIVERYNUMBER":
                    Val = DeliveryNumber;
                    break;
                case "DELIVERYDATE":
                    Val = DeliveryDate;
                    break;
                case "REMARKS1":
                    Val = Remarks1;
                    break;
                case "REMARKS2":
                    Val = Remarks2;
                    break;
                case "REMARKS3":
                    Val = Remarks3;
                    break;
                case "REMARKS4":
                    Val = Remarks4;
                    break;
                case "REMARKS5":
                    Val = Remarks5;
                    break;
                case "REMARKS6":
                    Val = Remarks6;
                    break;

              
                // Uses the local clock at page-draw time, so every page of a run can show a
                // different time.
                case "CURRENTDATE":
                    Val = System.DateTime.Now.Date.ToString(Format);
                    break;
                case "CURRENTTIME":
                    Val = System.DateTime.Now.TimeOfDay.ToString(Format);
                    break;

                // Header and footer text comes from the static HeaderFooter members when the field
                // is drawn.
                case "HEADER1":
                    Val = HeaderFooter.Header1;
                    break;
                case "HEADER2":
                    Val = HeaderFooter.Header2;
                    break;
                case "HEADER3":
                    Val = HeaderFooter.Header3;
                    break;
                case "HEADER4":
                    Val = HeaderFooter.Header4;
                    break;
                case "HEADER5":
                    Val = HeaderFooter.Header5;
                    break;
                case "HEADER6":
                    Val = HeaderFooter.Header6;
                    break;
                case "HEADER7":
                    Val = HeaderFooter.Header7;
                    break;
                case "HEADER8":
                    Val = HeaderFooter.Header8;
                    break;
                case "HEADER9":
                    Val = HeaderFooter.Header9;
                    break;
                case "HEADER10":
                    Val = HeaderFooter.Header10;
                    break;

                case "FOOTER1":
                    Val = HeaderFooter.Footer1;
                    break;
                case "FOOTER2":
                    Val = HeaderFooter.Footer2;
                    break;
                case "FOOTER3":
                    Val = HeaderFooter.Footer3;
                    break;
                case "FOOTER4":
                    Val = HeaderFooter.Footer4;
                    break;
                case "FOOTER5":
                    Val = HeaderFooter.Footer5;
                    break;
                case "FOOTER6":
                    Val = HeaderFooter.Footer6;
                    break;
                case "FOOTER7":
                    Val = HeaderFooter.Footer7;
                    break;
                case "FOOTER8":
                    Val = HeaderFooter.Footer8;
                    break;
                case "FOOTER9":
                    Val = HeaderFooter.Footer9;
                    break;
                case "FOOTER10":
                    Val = HeaderFooter.Footer10;
                    break;

                
            }
            return Val;
        }

        /// <summary>
        /// Reads the first line of a settings file chosen by BarcodeType and splits it on '&gt;'.
        /// Part 0 goes to the ref argument, and part 2 is returned if present.
        /// </summary>
        private string GetBarcodePrinterName(int BarcodeType, ref string BarcodeFname)
        {
            string retVal = "";
            string barcodePrinterType = "";
            string barcodePrinterFname = "";

            StreamReader SR;

            try
            {
                // Types 1 to 4 each select their own file beside the executable, and any other
                // value selects a fallback file.
                switch (BarcodeType)
                {
                    case 1:
                        SR = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + VSb8aYHvXo(unchecked(-(1229278081)) ^ -1229722789));
                        break;
                    case 2:
                        SR = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + VSb8aYHvXo(~19530913 ^ -19096276));
                        break;
                    case 3:
                        SR = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + VSb8aYHvXo(~-863008554 ^ 863572415));
                        break;
                    case 4:
                        SR = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + VSb8aYHvXo(1695641379 ^ 1696084069));
                        break;
                    default:
                        SR = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + VSb8aYHvXo(-1615457486 ^ -1614853098));
                        break;
                }

                string printerInfor = "";

                    printerInfor = SR.ReadLine();

                SR.Close();

                // Example: if the remaining line is "X > Y > Z", BarcodeFname becomes "X" and the
                // result is "Z".
                printerInfor = printerInfor.Replace(VSb8aYHvXo(unchecked(-1723587819 - -407984809) ^ -1315779070), "").Trim();

                string[] vals = printerInfor.Split('>');

                barcodePrinterType = vals[0].Trim();
                barcodePrinterFname = vals[1].Trim();

                // A line with only two parts still sets BarcodeFname, and the result stays empty.
                try
                {
                    retVal = vals[2].Trim();
                }
                catch (Exception ex)
                {

                }
                
                
            }
            catch (Exception ex)
            {

            }

            // If reading failed before part 0 was parsed, the ref argument receives an empty
            // string.
            BarcodeFname = barcodePrinterType;
            return retVal;
        }

        /// <summary>
        /// ReadDesigns has already closed SR, and closing a StreamReader again has no effect.
        /// </summary>
        public void EndPrinting()
        {
            SR.Close();
        }
    }
}
