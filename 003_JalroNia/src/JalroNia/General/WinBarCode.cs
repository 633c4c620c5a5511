/*
 * Prints product labels through a Windows Forms print document, laying each label out from a text
 * design file. A constructor opens the design file, ReadDesigns pulls out the column count, a
 * '^'-separated page settings line and the field lines up to a '.' terminator, and then
 * PD_PrintPage is attached. The caller fills the public product fields and calls PrintLabel, which
 * works out the page count, applies the paper size and printer from the settings line, and starts
 * printing. On each page PrintBarcodes walks the field lines: GetFiledSettings parses one line
 * into the shared Fld* fields, GetFieldValue and GetFormatedValues turn its field name into padded
 * text, and PrintWinPrint draws that text once per column.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using System.Drawing;
using ZenbeVia;
using System.Data;
using PPR;

namespace JalroNia.General 
{
    /// <summary>
    /// The Fld* fields and WPEvt belong to the instance and are rewritten for every field line, so
    /// all drawing for a page goes through this one shared state.
    /// </summary>
    public class WinBarCode
    {
        private System.Drawing.Printing.PrintPageEventArgs WP;
        /// <summary>
        /// Every page comes from PD_PrintPage, which each constructor attaches after the design is
        /// read; PrintLabel sets this document up and starts it.
        /// </summary>
        private System.Drawing.Printing.PrintDocument PD = new System.Drawing.Printing.PrintDocument();
        /// <summary>
        /// Holds the current page's event arguments so that PrintWinPrint, which takes no
        /// parameters, can reach their Graphics.
        /// </summary>
        private System.Drawing.Printing.PrintPageEventArgs WPEvt;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
        /// <summary>
        /// SetCommonsettings links this dialog to PD, but PrintLabel prints directly without
        /// showing it.
        /// </summary>
        private System.Windows.Forms.PrintDialog printDialog1 = new System.Windows.Forms.PrintDialog();


        /// <summary>
        /// The number of labels drawn side by side on one page. It is set from the first data line
        /// of the design file and used for both the page count and the paper width.
        /// </summary>
        public int NoofColumns = 1;
        int currentCols = 0;
        

        string LableFileName = "";
        /// <summary>
        /// This initializer runs before any constructor body, so the default design file is opened
        /// even when a constructor goes on to open another one. The string constructor keeps this
        /// reader when its own file does not exist.
        /// </summary>
        private System.IO.StreamReader SR = new System.IO.StreamReader(JalroNia.General._Common.BriterelProductBarcodeFile);
        private System.IO.StreamWriter SW;

        private string HeaderText = "";
        private string FiledNames;
        /// <summary>
        /// The raw page settings line. ReadCommonSettings splits it only when PrintLabel runs, not
        /// when the design is read.
        /// </summary>
        private string CommonSettigns = "";
        private string FooterText = "";
        /// <summary>
        /// Only element 0 is filled. It holds every field line of the design, each followed by '!'
        /// and a line break.
        /// </summary>
        private string[] ColText = new string[10];

        // Print Label Helper

        public enum FieldSettings
        {
            /// <summary>
            /// Positions of the settings within a '^'-separated field line. The highest index is
            /// 16, so the split line needs at least seventeen parts, or GetFiledSettings stops at
            /// the first missing index.
            /// </summary>
            FLDTOP = 0,
            FLDLEFT = 1,
            FLDWITH = 2,
            FLDHEIGHT = 3,
            FLDLENGTH = 4,
            FLDANGLE = 5,
            FLDFIELDNAME = 6,
            FLDVALUE = 7,
            FLDFORMAT = 8,
            FLDALIGHNMENT = 9,
            FLDFONT = 10,
            FLDFONTSIZE = 11,
            FLDBOLD = 12,
            FLDITALIC = 13,
            FLDUNDERLINE = 14,
            FLDFONTHEIGHT = 15,
            FLDFONTWIDTH = 16
        }


        private int BarcodeType = 1;
        /// <summary>
        /// ProductID is the key for the database lookups behind the details, Arabic name, group and
        /// category fields.
        /// </summary>
        public long ProductID, ProductBatchID;
        public string ProductCode;
        /// <summary>
        /// AutoBarCode feeds several field names: the package field prints it as plain text, and
        /// the others pass it through the Code128 encoder.
        /// </summary>
        public string AutoBarCode, Unit2AutoBarCode, Unit3AutoBarCode;
        public string MBarcode = "";
        public string Unit2Barcode = "", Unit3Barcode = "";
        public string ProductName = "";
        public double SPrice,SPriceWithVAT = 0,VatPerc = 0, PPrice, MSP;
        /// <summary>
        /// TransDate must parse as a date whenever the design uses the transaction date field or
        /// the NDATE format.
        /// </summary>
        public string PackingQty2, PackingQty3, Size, PartyCode, VocuherNo, TransDate, ExpDate, MfdDate;
        public string ExpDays = "", Batch = "";
        public string Unit, SINo;
        public int InvQty;
        public int Qty;
        public double MRP;
        public double Cost;
        public string AliasName = "", ArabicName = "", GroupName = "", CategoryName = "";
        public string PackingDate = "", ExpiryDescription = "", ProductDescription = "";

        string BarcodePrintingLanguage = "";
        System.Data.DataSet DsProdMore = new System.Data.DataSet();


        /// <summary>
        /// Reads the default design file. Unlike the numbered constructor, a missing or malformed
        /// file throws out of this constructor.
        /// </summary>
        public WinBarCode()
        {

            SR = new System.IO.StreamReader(_Common.BriterelProductBarcodeFile);
            ReadDesigns();
            // The handler is attached only after the design has been read, so a read failure
            // throws before any handler exists.
            PD.PrintPage += new PrintPageEventHandler(PD_PrintPage);

        }

        public WinBarCode(int UnitType)
        {
            try
            {
                // Unit type 4 uses the base design file. Any other value appends its number and
                // ".txt", so type 2 reads the base name followed by "2.txt".
                if (UnitType == 4)
                {
                    SR = new System.IO.StreamReader(_Common.BriterelProductBarcodeFile);
                }
                else
                {
                    SR = new System.IO.StreamReader(_Common.BriterelProductBarcodeFile + UnitType.ToString() + ".txt");
                }
                ReadDesigns();
                // If opening or reading throws, the catch below swallows the exception and this
                // line is skipped, leaving the instance with no PrintPage handler.
                PD.PrintPage += new PrintPageEventHandler(PD_PrintPage);
            }
            catch (Exception eX)
            {

            }

        }

        public WinBarCode(string labelFileName)
        {
            // When the file is missing, SR still holds the reader the field initializer opened on
            // the default design, so that design is read instead.
            if (System.IO.File.Exists(labelFileName))
            {
                SR = new System.IO.StreamReader(labelFileName);
            }
            ReadDesigns();
            PD.PrintPage += new PrintPageEventHandler(PD_PrintPage);
        }
        /// <summary>
        /// Pages printed so far in the current job; PrintLabel resets it to zero.
        /// </summary>
        int PrintedCount = 0;
        /// <summary>
        /// Starting values only; setPapersize recomputes both from the settings line.
        /// </summary>
        int PaperSize_Width = 38, PaperSize_Height = 25;
        /// <summary>
        /// Layout values from the settings line, kept as strings. They are parsed where used with a
        /// "0" prefix so that an empty value counts as zero.
        /// </summary>
        string LabelTop, LabelLeft, LabelWidth, LabelHeight, HGaps, VGaps, Rows, COlumns;

        private void PD_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Stored first because PrintWinPrint draws through WPEvt rather than taking these
            // arguments.
            WPEvt = e;

            PrintBarcodes();
            
            PrintedCount++;

            // Every page prints the full design. With Copies at 3, pages continue while the count
            // is 1 or 2 and stop after the third. With Copies at 0, one page still prints because
            // the check comes after drawing.
            if (PrintedCount < Copies)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }


        }



        void PrintBarcodes()
        {
            string colValue;

            // ReadDesigns ends each field line with '!' and a line break. Splitting therefore
            // gives the lines, with every line after the first starting with that line break, plus
            // a final piece holding only the last line break, which the loop bound skips.
            string[] items = ColText[0].Split('!');

            for (int i = 0; i < items.Length - 1; i++)
            {
                colValue = items[i].ToString();
                // GetFiledSettings fills the Fld* fields that PrintWinPrint reads, so these two
                // calls must stay in this order for each line.
                GetFiledSettings(colValue);

                PrintWinPrint();
            }
        }

        

        /// <summary>
        /// Draws the current field's text in its font at its top-left point, then repeats it
        /// further right for each additional column.
        /// </summary>
        private void PrintWinPrint()
        {

            FontStyle fStyle = FontStyle.Regular;

            // Convert.ToBoolean accepts only "True" or "False" text (case-insensitive), so the
            // flags in the design must be written that way. XOR against Regular, which is zero,
            // simply sets each flag once.
            if (Convert.ToBoolean(FldBold)) fStyle ^= FontStyle.Bold;
            if (Convert.ToBoolean(FldItalic)) fStyle ^= FontStyle.Italic;
            if (Convert.ToBoolean(FldUnderLine)) fStyle ^= FontStyle.Underline;


            // Size and position parse in the current culture. float.Parse allows leading white
            // space, which covers the line break that every field line after the first carries in
            // its top value.
            Font Fnt = new Font(FldFont, float.Parse(FldFontSize), fStyle);
            PointF pnt = new PointF();
            pnt.X = float.Parse(FldLeft);
            pnt.Y = float.Parse(FldTop);

            WPEvt.Graphics.DrawString(FldText, Fnt, Brushes.Black, pnt);
            int lft = 0;
            // The first column is drawn above. Each further column adds (gap + width) to a
            // running offset.
            for (int i = 1; i < NoofColumns; i++)
            {
                // With width 38 and gap 2, column 1 is at +40 and column 2 is at +40 + 40 = 80.
                // The "0" prefix makes an empty setting count as 0, and "038" parses as 38.
                lft += (Convert.ToInt32("0" + HGaps) + Convert.ToInt32("0" + LabelWidth));
                pnt.X = float.Parse(FldLeft) + lft;
                WPEvt.Graphics.DrawString(FldText, Fnt, Brushes.Black, pnt);
            }

        }

        /// <summary>
        /// Splits one field line into the Fld* fields, then replaces FldText with the resolved and
        /// formatted value. Any exception, such as a line with too few parts or text that fails to
        /// format, is swallowed. Whatever Fld* values were already set remain, including ones left
        /// over from the previous line.
        /// </summary>
        void GetFiledSettings(string LN)
        {
            // The separator from _Common is appended before the line is split on '^'.
            string line = LN + _Common.FIELD_SEPARATER;
            string[] items = line.Split('^');
            try 
	        {	        
		
                FldTop = items[(int)FieldSettings.FLDTOP].ToString();
                FldLeft = items[(int)FieldSettings.FLDLEFT].ToString();
                FldAngle = items[(int)FieldSettings.FLDANGLE].ToString();

                FldName = items[(int)FieldSettings.FLDFIELDNAME].ToString();
                // The literal value from the design is kept here because GetFieldValue returns it
                // for any field name it does not recognise.
                FldText = items[(int)FieldSettings.FLDVALUE].ToString();
                FldLength = items[(int)FieldSettings.FLDLENGTH].ToString();
                FldFormat = items[(int)FieldSettings.FLDFORMAT].ToString();
                FldAlign = items[(int)FieldSettings.FLDALIGHNMENT].ToString();

                FldFont = items[(int)FieldSettings.FLDFONT].ToString();
                FldFontSize = items[(int)FieldSettings.FLDFONTSIZE].ToString();
                FldBold = items[(int)FieldSettings.FLDBOLD].ToString();
                FldItalic = items[(int)FieldSettings.FLDITALIC].ToString();
                FldUnderLine = items[(int)FieldSettings.FLDUNDERLINE].ToString();

                FldFWidth = items[(int)FieldSettings.FLDFONTWIDTH].ToString();
                FldFHeight = items[(int)FieldSettings.FLDFONTHEIGHT].ToString();

                // These two steps come after every setting is read because both read FldLength,
                // FldFormat and FldAlign from the fields. If the formatting step throws, FldText
                // keeps the unformatted value. If GetFieldValue throws, FldText keeps the literal
                // from the design.
                FldText = GetFieldValue(FldName);
                FldText = GetFormatedValues(FldText, FldFormat);


	        }
	        catch (Exception)
	        {
		
	        } 
        }

        /// <summary>
        /// Runs on every PrintLabel call. It parses the settings line, computes the paper size,
        /// chooses the printer and links the dialog to the document.
        /// </summary>
        private void SetCommonsettings()
        {
            ReadCommonSettings(CommonSettigns);
            setPapersize();
            // An empty printer name leaves PD on the system default printer.
            if (PrinterName != "")
                PD.PrinterSettings.PrinterName = PrinterName;
            printDialog1.Document = PD;
        }

        /// <summary>
        /// The line must have at least ten '^'-separated parts, in this order. With fewer, an index
        /// error is thrown that nothing here catches, so PrintLabel fails before printing.
        /// </summary>
        private void ReadCommonSettings(string line)
        {
            int i = 0;
            LabelTop = line.Split('^')[i++];
            LabelLeft = line.Split('^')[i++];
            LabelWidth = line.Split('^')[i++];
            LabelHeight = line.Split('^')[i++];
            HGaps = line.Split('^')[i++];
            VGaps = line.Split('^')[i++];
            Rows = line.Split('^')[i++];
            COlumns = line.Split('^')[i++];
            PrinterName = line.Split('^')[i++];
            ImageLocation = line.Split('^')[i++];
            // The print language is cleared here rather than read from the line.
            PrintLanguage = "";
        }

        private void setPapersize()
        {
            System.Drawing.Printing.PrinterSettings psetting = new System.Drawing.Printing.PrinterSettings();

            // The page width covers every column plus one gap per column: width 38, gap 2 and two
            // columns give (38 + 2) * 2 = 80. PaperSize measures in hundredths of an inch, so the
            // settings are taken in that unit.
            PaperSize_Width = Convert.ToInt32("0" + LabelWidth) * NoofColumns + (Convert.ToInt32("0" + HGaps) * NoofColumns);
            PaperSize_Height = Convert.ToInt32("0" + LabelHeight);

            System.Drawing.Printing.PaperSize psize = new System.Drawing.Printing.PaperSize("Briterel", PaperSize_Width, PaperSize_Height);

            // RawKind 0 matches PaperKind.Custom, which marks the size as user-defined.
            psize.RawKind = 0;
            PD.DefaultPageSettings.PaperSize = psize;
            // Zero left and top margins make the printable area start at the page edge.
            PD.DefaultPageSettings.Margins.Left = 0;
            PD.DefaultPageSettings.Margins.Top = 0;
        }

        /// <summary>
        /// Parses the design file. Lines starting with '[' are skipped, and the first line that
        /// does not start with '[' must be the column count. The next two lines are the field names
        /// and the settings line. Every line after that, up to one holding only '.', is a field
        /// line. The file must contain that '.' line, and the reader is closed at the end.
        /// </summary>
        private void ReadDesigns()
        {
            string line = "";
            do {
                line = SR.ReadLine();
            } while (line.Substring(0, 1) == "[");

            // A count line that is not a number throws here.
            NoofColumns = Convert.ToInt32(line);
            line = SR.ReadLine();
            FiledNames = line;
            line = SR.ReadLine();
            CommonSettigns = line;

            ColText[0] = "";
            do
            {
                line = SR.ReadLine();
                if (line != ".")
                {
                    ColText[0] += line + "!" + System.Environment.NewLine;
                }
            }
            while (line != ".");

            SR.Close();

        }

        /// <summary>
        /// Page count for the current job, computed by PrintLabel.
        /// </summary>
        int Copies = 0;
        /// <summary>
        /// Prints Qty labels at NoofColumns per page, so Copies rounds up: Qty 5 with 2 columns
        /// gives ceiling(2.5) = 3 pages, and the last page still prints both columns. With 0
        /// columns the division gives infinity, the conversion throws, the catch leaves Copies at
        /// 0, and one page is still printed.
        /// </summary>
        public void PrintLabel(int Qty)
        {
            Copies = 0;
            PrintedCount = 0;
            try
            {
                Copies = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(Qty) / NoofColumns));
            }
            catch (Exception)
            {
            }
            // Settings are applied on every call, just before PD.Print fires PD_PrintPage once per
            // page.
            SetCommonsettings();
            PD.Print();
        }


        string PrinterName = "";

        /// <summary>
        /// Pads or cuts text by joining a run of spaces to it. "L", empty or any unknown value pads
        /// on the right and keeps the first Length characters. "R" pads on the left and keeps the
        /// last Length characters. "C" pads both sides and slices from the middle. A Length longer
        /// than the padded text throws.
        /// </summary>
        private string GetAlignedString(string strText, string Alignment, int Length)
        {
            string tempStr = "                                                                              ";
            if (Alignment == "") Alignment = "L";
            if (Alignment == "L")
            {
                strText = strText + tempStr;
                strText = strText.Substring(0, Convert.ToInt32(Length));
            }
            else if (Alignment == "R")
            {
                strText = tempStr + strText;
                strText = strText.Substring(strText.Length - Convert.ToInt32(Length));
            }
            else if (Alignment == "C")
            {
                strText = tempStr + strText + tempStr;
                strText = strText.Substring((strText.Length / 2) - (Convert.ToInt32(Length) / 2), Convert.ToInt32(Length) / 2);
            }
            else
            {
                strText = strText + tempStr;
                strText = strText.Substring(0, Convert.ToInt32(Length));
            }

            return strText;
        }


        string ImageLocation = "", PrintLanguage = "";
        string FldName, FldText, FldLength, FldFont, FldFontSize, FldAlign, FldLeft, FldTop, FldBold, FldItalic, FldUnderLine, FldFormat, FldAngle, FldFWidth, FldFHeight;
        string FldHideCodes = "";

        /// <summary>
        /// Turns a value into text according to a format tag, then pads or cuts it to FldLength
        /// using FldAlign; both come from the fields GetFiledSettings has just set. The tests run
        /// top to bottom, and the first match wins.
        /// </summary>
        private string GetFormatedValues(string Value,string Format)
        {


            string returnValue = "";

            string tempStr = "                                                                              ";
            // Doubling three times makes the padding eight times the starting run of spaces, so
            // longer fields can still be padded.
            tempStr += tempStr;
            tempStr += tempStr;
            tempStr += tempStr;

            // This test runs first, so any format containing "CUR" without "MULTY", other than the
            // named currency tags handled below, is passed straight to double.ToString.
            if (Format.IndexOf("CUR", 0) > -1 && Format.IndexOf("MULTY", 0) == -1
                && !new[] { "CUR", "CUR(ZERO)", "CUR(NOZERO)", "CUR(DOT)", "NCUR", "NCUR(COME)", "CUR(NULL)" }.Contains(Format.ToUpper()))
            {
                returnValue = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString(Format);
            }
            else if (Format.ToUpper() == "CUR")
            {
                returnValue = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString(_Common.Format_Decimals);
            }
            else if (Format.ToUpper() == "CUR(ZERO)")
            {
                // A fractional value never equals its Int64 conversion. So 12.5 differs from 12
                // and takes the first format, while 12.0 takes the second.
                if (Convert.ToDouble(ZenbeVia.General.Val(Value)) != Convert.ToInt64(ZenbeVia.General.Val(Value)))
                {
                    returnValue = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString(_Common.Format_DecimalsZero);
                }
                else
                {
                    returnValue = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString(_Common.Format_Decimals);
                }
            }
            else if (Format.ToUpper() == "CUR(NOZERO)")
            {
                if (Convert.ToDouble(ZenbeVia.General.Val(Value)) != Convert.ToInt64(ZenbeVia.General.Val(Value)))
                {
                    returnValue = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString(_Common.Format_DecimalsZero);
                }
                else
                {
                    returnValue = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString(_Common.Format_Decimals);
                }
            }
            else if (Format.ToUpper() == "CUR(DOT)")
            {
                if (Convert.ToDouble(ZenbeVia.General.Val(Value)) != Convert.ToInt64(ZenbeVia.General.Val(Value)))
                {
                    returnValue = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString(_Common.Format_DecimalsDot);
                }
                else
                {
                    returnValue = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString(_Common.Format_DecimalsZeroDot);
                }
            }
            else if (Format.ToUpper() == "NCUR")
            {
                returnValue = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString(_Common.Format_Number);

                returnValue = ZenbeVia.General.GetArabicNumber(returnValue);
            }
            else if (Format.ToUpper() == "NCUR(COME)")
            {
                
                returnValue = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString(_Common.Format_NumberCome);

 
                 returnValue = ZenbeVia.General.GetArabicNumber(returnValue);
            }
            else if (Format.ToUpper() == "NDATE")
            {

                // NDATE formats TransDate, not the value passed in, using the invariant culture
                // before the conversion call.
                returnValue =Convert.ToDateTime(TransDate).ToString(_Common.DefaultDateFormat, System.Globalization.CultureInfo.InvariantCulture);

                returnValue = ZenbeVia.General.GetArabicDateNumer(returnValue);
            }
            else if (Format.ToUpper() == "NINT")
            {
                returnValue = Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString("0");

                returnValue = ZenbeVia.General.GetArabicNumber(returnValue);
            }
            else if ((Format.IndexOf("DATE", 0) > -1 || Format.IndexOf("MULTY", 0) > -1) || Format.IndexOf("TIME", 0) > -1)
            {
                returnValue = Convert.ToDateTime(Value).ToString(Format);
            }
            else if ((Format.IndexOf("DD", 0) > -1 || Format.IndexOf("MM", 0) > -1 || Format.IndexOf("YY", 0) > -1) || Format.IndexOf("YYYY", 0) > -1)
            {
                returnValue = Convert.ToDateTime(Value).ToString(Format);
            }
            else if (Format.ToUpper() == "TEXT")
            {
                returnValue = Value;
            }
            else if (Format.ToUpper() == "CUR(NULL)")
            {
                // Zero prints as empty text, so an aligned field becomes blank padding.
                returnValue = Convert.ToDouble(ZenbeVia.General.Val(Value))==0?"": Convert.ToDouble(ZenbeVia.General.Val(Value)).ToString(_Common.Format_Decimals);
            }
            else
            {
                // Unknown tags pass the value through unchanged.
                returnValue = Value;
            }
            
            // Alignment uses the shared FldAlign and FldLength. With C, "AB" at length 6 gives "
            // AB  ". Text longer than the length is cut: L keeps the start and R keeps the end. An
            // empty or non-numeric FldLength throws in Convert.ToInt32.
            if (FldAlign == "L")
            {
                returnValue = returnValue + tempStr;
                returnValue = returnValue.Substring(0, Convert.ToInt32(FldLength));
            }
            else if (FldAlign == "R")
            {
                returnValue = tempStr + returnValue;
                returnValue = returnValue.Substring(returnValue.Length - Convert.ToInt32(FldLength));
            }
            else if (FldAlign == "R")
            {
                returnValue = tempStr + returnValue;
                returnValue = returnValue.Substring(returnValue.Length - Convert.ToInt32(FldLength));
            }
            else if (FldAlign == "C")
            {
                returnValue = tempStr + returnValue + tempStr;
                returnValue = returnValue.Substring((returnValue.Length / 2) - (Convert.ToInt32(FldLength) / 2), Convert.ToInt32(FldLength));
            }
            else
            {
                // Any other alignment value, including empty, pads on the right.
                returnValue = returnValue + tempStr;
                returnValue = returnValue.Substring(0, Convert.ToInt32(FldLength));
            }

            return returnValue;
        }

        /// <summary>
        /// Maps a design field name to the current product data. Names not listed return FldText,
        /// the literal value from the design line. PPLStringLength is FldLength with an empty value
        /// read as 0; zero means no length limit for the fields that truncate.
        /// </summary>
        private string GetFieldValue(string FieldName)
        {
            string returnText = "";
            string formatDate = "";
            int PPLStringLength = Convert.ToInt32("0" + FldLength);
            string tempStr = "";

            returnText = FldText;

            formatDate = FldFormat;

            if (formatDate.ToUpper() == "TEXT")
                formatDate = "";

            switch (FieldName)
            {
                case _Common.LABEL_PRODUCTNAME:
                    returnText = ProductName;
                    // Cut to the field length, so "ABCDEFGHIJ" with length 4 gives "ABCD".
                    if (PPLStringLength > 0 && returnText.Length > PPLStringLength) returnText = returnText.Substring(0, Convert.ToInt32("0" + PPLStringLength));
                    break;
                case _Common.LABEL_SERIALCODE:
                    returnText = ProductName;
                    // The second slice of the name: with length 4, "ABCDEFGHIJ" gives "EFGH". A
                    // name no longer than one slice, or a zero length, gives empty text.
                    if (PPLStringLength > 0 && returnText.Length > PPLStringLength) returnText = returnText.Substring(PPLStringLength, Math.Min(Convert.ToInt32("0" + PPLStringLength), returnText.Length - PPLStringLength));
                    else returnText = "";
                    break;
                case _Common.LABEL_SERIALSIZE:
                    returnText = ProductName;
                    // The third slice: with length 4, "ABCDEFGHIJ" is longer than 8, so
                    // Substring(8, min(4, 2)) gives "IJ". A name of 8 or fewer characters gives
                    // empty text.
                    if (PPLStringLength > 0 && returnText.Length > PPLStringLength * 2) returnText = returnText.Substring(PPLStringLength * 2, Math.Min(Convert.ToInt32("0" + PPLStringLength), returnText.Length - PPLStringLength * 2));
                    else returnText = "";
                    break;
                case _Common.LABEL_PRODUCTCODE:
                    returnText = ProductCode;
                    break;
                case _Common.LABEL_UNIT2BARCODE:
                    returnText = Unit2Barcode;
                    break;
                case _Common.LABEL_UNIT3BARCODE:
                    returnText = Unit3Barcode;
                    break;

                case _Common.LABEL_MBARCODE:
                    returnText = MBarcode;
                    break;
                case _Common.LABEL_PACKQTY2:
                    // If this string is null, ToString throws. GetFiledSettings catches the
                    // exception, and the field prints the literal value from the design,
                    // unformatted.
                    returnText = PackingQty2.ToString();
                    break;
                case _Common.LABEL_PACKQTY3:
                    returnText = PackingQty3.ToString();
                    break;
                case _Common.LABEL_UNIT:
                    returnText = Unit.ToString();
                    break;
                case _Common.LABEL_SBARCODE:
                    // These fields pass their code through the Code128 encoder and print the
                    // result.
                    returnText = new IDAutomationBarcode().Code128(ProductCode, false);
                    break;
                case _Common.LABEL_MBBARCODE:
                    returnText = new IDAutomationBarcode().Code128(MBarcode, false);
                    break;
                case _Common.LABEL_U2BARCODE:
                    returnText = new IDAutomationBarcode().Code128(Unit2Barcode, false);
                    break;
                case _Common.LABEL_U3BARCODE:
                    returnText = new IDAutomationBarcode().Code128(Unit3Barcode, false);
                    break;

                case _Common.LABEL_AUTOBARCODE:
                    returnText = new IDAutomationBarcode().Code128(AutoBarCode, false);
                    break;

                case _Common.LABEL_PACKAGEBARCODE:
                    // Unlike the other AutoBarCode names, this one prints the raw code without
                    // encoding.
                    returnText = AutoBarCode;
                    break;
                case _Common.LABEL_AUTOBBARCODE:
                    returnText = new IDAutomationBarcode().Code128(AutoBarCode, false);
                    break;
                case _Common.LABEL_AUTOBIGBARCODE:
                    returnText = new IDAutomationBarcode().Code128(AutoBarCode, false);
                    break;
                case _Common.LABEL_COLOR:
                    returnText = Size;
                    if (PPLStringLength > 0 && returnText.Length > PPLStringLength) returnText = returnText.Substring(0, Convert.ToInt32("0" + PPLStringLength));
                    break;
                case _Common.LABEL_DETAILS:
                    try
                    {
                        // Cleared first so that a failed lookup prints empty text instead of a
                        // value from an earlier label. Each of these four fields runs its own
                        // lookup, so a design using all four queries the product details four
                        // times per page.
                        AliasName = "";
                        DsProdMore = new IxdeNex.Masters.Products().LoadProductDetailsForBarcodePrint(ProductID);
                        if (DsProdMore.Tables[0].Rows.Count > 0)
                        {
                            AliasName = DsProdMore.Tables[0].Rows[0]["AliasName"].ToString();
                        }
                    }
                    catch (System.Exception ex)
                    {
                    }

                    returnText = AliasName;
                    if (PPLStringLength > 0 && returnText.Length > PPLStringLength) returnText = returnText.Substring(0, Convert.ToInt32("0" + PPLStringLength));
                    break;
                case _Common.LABEL_ARABICNAME:
                    try
                    {
                        ArabicName = "";
                        DsProdMore = new IxdeNex.Masters.Products().LoadProductDetailsForBarcodePrint(ProductID);
                        if (DsProdMore.Tables[0].Rows.Count > 0)
                        {
                            ArabicName = DsProdMore.Tables[0].Rows[0]["ArabicName"].ToString();
                        }
                    }
                    catch (System.Exception ex)
                    {
                    }

                    returnText = ArabicName;
                    if (PPLStringLength > 0 && returnText.Length > PPLStringLength) returnText = returnText.Substring(0, Convert.ToInt32("0" + PPLStringLength));
                    break;
                case _Common.LABEL_GROUPNAME:
                    try
                    {
                        GroupName = "";
                        DsProdMore = new IxdeNex.Masters.Products().LoadProductDetailsForBarcodePrint(ProductID);
                        if (DsProdMore.Tables[0].Rows.Count > 0)
                        {
                            // The group name is read from the AccountsName column.
                            GroupName = DsProdMore.Tables[0].Rows[0]["AccountsName"].ToString();
                        }
                    }
                    catch (System.Exception ex)
                    {
                    }

                    returnText = GroupName;
                    if (PPLStringLength > 0 && returnText.Length > PPLStringLength) returnText = returnText.Substring(0, Convert.ToInt32("0" + PPLStringLength));
                    break;
                case _Common.LABEL_CATEGORYNAME:
                    try
                    {
                        CategoryName = "";
                        DsProdMore = new IxdeNex.Masters.Products().LoadProductDetailsForBarcodePrint(ProductID);
                        if (DsProdMore.Tables[0].Rows.Count > 0)
                        {
                            CategoryName = DsProdMore.Tables[0].Rows[0]["CategoryName"].ToString();
                        }
                    }
                    catch (System.Exception ex)
                    {
                    }

                    returnText = CategoryName;
                    if (PPLStringLength > 0 && returnText.Length > PPLStringLength) returnText = returnText.Substring(0, Convert.ToInt32("0" + PPLStringLength));
                    break;

                case _Common.LABEL_RATE:
                    // Prices print with double's default ToString in the current culture; any
                    // rounding or currency shape comes from the field's format tag.
                    returnText = SPrice.ToString();
                    break;
                case _Common.LABEL_MRP:
                    returnText = MRP.ToString();
                    break;
                case _Common.LABEL_MSP:
                    returnText = MSP.ToString();
                    break;
                case _Common.LABEL_PARTYCODE:
                    returnText = PartyCode;
                    break;
                case _Common.LABEL_EXPIRYDESCRIPTION:
                    returnText = ExpiryDescription;
                    break;
                case _Common.LABEL_PACKINGDATE:
                    returnText = PackingDate;
                    break;
                case _Common.LABEL_LONGDESCRIPTON:
                    returnText = ProductDescription;
                    if (PPLStringLength > 0 && returnText.Length > PPLStringLength) returnText = returnText.Substring(0, Convert.ToInt32("0" + PPLStringLength));
                    break;

                case _Common.LABEL_VOUCHERNO:
                    returnText = VocuherNo.ToString();
                    break;
                
                case _Common.LABEL_TRANSDATE:
                    // The default DateTime ToString includes the time part as well as the date.
                    DateTime txtDate = Convert.ToDateTime(TransDate);
                    returnText = txtDate.ToString();
                    break;
                case _Common.LABEL_FULLDATE:
                    // Today's date at midnight, so the default text shows a zero time.
                    txtDate = DateTime.Now.Date;
                    returnText = txtDate.ToString();
                    break;
                case _Common.LABEL_FULLTIME:
                    // FULLTIME, TIME and TIMEWITHSEC all produce the same TimeSpan text, which can
                    // include fractional seconds.
                    txtDate = DateTime.Now;
                    returnText = txtDate.TimeOfDay.ToString();
                    break;
                case _Common.LABEL_INVQTY:
                    returnText = InvQty.ToString();
                    break;
                case _Common.LABEL_SINO:
                    returnText = SINo;
                    break;
                case _Common.LABEL_BNOANDINVQTY:
                    // Serial number and invoice quantity, separated by three spaces.
                    returnText = SINo + "   " + InvQty.ToString();
                    break;
                case _Common.LABEL_BATCH:
                    returnText = Batch;
                    if (PPLStringLength > 0 && returnText.Length > PPLStringLength) returnText = returnText.Substring(0, Convert.ToInt32("0" + PPLStringLength));
                    break;
                case _Common.LABEL_TIME:
                    txtDate = DateTime.Now;
                    returnText = txtDate.TimeOfDay.ToString();
                    break;
                case _Common.LABEL_TIMEWITHSEC:
                    txtDate = DateTime.Now;
                    returnText = txtDate.TimeOfDay.ToString();
                    break;
                case _Common.LABEL_EXPMONTH:
                    returnText = ExpDays;
                    break;
                case _Common.LABEL_PCOST:
                    returnText = Cost.ToString();
                    break;
                case _Common.LABEL_PRATE:
                    // The purchase price and the underscore-suffixed names pass their number text
                    // through GetPurchasePriceCode instead of printing it as is.
                    returnText = ZenbeVia.General.GetPurchasePriceCode(PPrice.ToString());
                    break;
                case _Common.LABEL_PCOST_:
                    returnText = ZenbeVia.General.GetPurchasePriceCode(Cost.ToString());
                    break;
                case _Common.LABEL_RATE_:
                    returnText = ZenbeVia.General.GetPurchasePriceCode(SPrice.ToString());
                    break;
                case _Common.LABEL_MRP_:
                    returnText = ZenbeVia.General.GetPurchasePriceCode(MRP.ToString());
                    break;
                case _Common.LABEL_MSP_:
                    returnText = ZenbeVia.General.GetPurchasePriceCode(MSP.ToString());
                    break;

                case _Common.LABEL_HEADER1:
                    // Header and footer lines come from the static HeaderFooter class.
                    returnText = HeaderFooter.Header1; ;
                    break;
                case _Common.LABEL_HEADER2:
                    returnText = HeaderFooter.Header2;
                    break;
                case _Common.LABEL_HEADER3:
                    returnText = HeaderFooter.Header3;
                    break;
                case _Common.LABEL_HEADER4:
                    returnText = HeaderFooter.Header4;
                    break;
                case _Common.LABEL_HEADER5:
                    returnText = HeaderFooter.Header5;
                    break;
                case _Common.LABEL_HEADER6:
                    returnText = HeaderFooter.Header6;
                    break;
                case _Common.LABEL_HEADER7:
                    returnText = HeaderFooter.Header7;
                    break;
                case _Common.LABEL_HEADER8:
                    returnText = HeaderFooter.Header8;
                    break;
                case _Common.LABEL_HEADER9:
                    returnText = HeaderFooter.Header9;
                    break;
                case _Common.LABEL_HEADER10:
                    returnText = HeaderFooter.Header10; ;
                    break;
                case _Common.LABEL_FOOTER1:
                    returnText = HeaderFooter.Footer1;
                    break;
                case _Common.LABEL_FOOTER2:
                    returnText = HeaderFooter.Footer2;
                    break;
                case _Common.LABEL_FOOTER3:
                    returnText = HeaderFooter.Footer3;
                    break;
                case _Common.LABEL_FOOTER4:
                    returnText = HeaderFooter.Footer4;
                    break;
                case _Common.LABEL_FOOTER5:
                    returnText = HeaderFooter.Footer5;
                    break;
                case _Common.LABEL_FOOTER6:
                    returnText = HeaderFooter.Footer6;
                    break;
                case _Common.LABEL_FOOTER7:
                    returnText = HeaderFooter.Footer7;
                    break;
                case _Common.LABEL_FOOTER8:
                    returnText = HeaderFooter.Footer8;
                    break;
                case _Common.LABEL_FOOTER9:
                    returnText = HeaderFooter.Footer9;
                    break;
                case _Common.LABEL_FOOTER10:
                    returnText = HeaderFooter.Footer10;
                    break;
            }

           

            return returnText;
        }

        public void EndPrinting()
        {
            // ReadDesigns has already closed this reader, and closing it again has no further
            // effect.
            SR.Close();
        }

        /// <summary>
        /// Gets the configured barcode printer name and label file name.
        /// </summary>
        /// <param name="BarcodeType">Type of the barcode.</param>
        /// <param name="BarcodeFname">The label file name.</param>
        private string GetBarcodePrinterName(int BarcodeType, ref string BarcodeFname)
        {
            // Reads the first line of a settings file in the executable's folder. Types 1 to 4
            // pick different files, and any other type uses the type 1 file.
            string prName = "";
            string LabelFileName = "";
            string BarcodeType_ = "1";
            try
            {
                System.IO.StreamReader printerReader;
                switch (BarcodeType)
                {
                    case 1:
                        printerReader = new System.IO.StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "/" + _Common.ProductBarcodePrinter); 
                        break;
                    case 2:
                        printerReader = new System.IO.StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "/" + _Common.ProductBarcodePrinter1);
                        break;
                    case 3:
                        printerReader = new System.IO.StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "/" + _Common.ProductBarcodePrinter2);
                        break;
                    case 4:
                        printerReader = new System.IO.StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "/" + _Common.ProductBarcodePrinter3);
                        break;
                    default:
                        printerReader = new System.IO.StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "/" + _Common.ProductBarcodePrinter );
                        break;
                }

                string line = "";
                line = printerReader.ReadLine();
                printerReader.Close();

                // Quotes are stripped, then the line is split on '>', so "label1.txt">2>Label
                // Printer gives file label1.txt, type 2 and printer Label Printer. A missing third
                // part leaves the printer name empty. A missing second part drops to the outer
                // catch after the file name is set. An unreadable or empty file leaves both
                // results empty.
                line = line.Replace("\"", "").Trim();
                string[] items = line.Split('>');

                LabelFileName = items[0].Trim();
                BarcodeType_ = items[1].Trim();
                try
                {
                    prName = items[2].Trim();
                }
                catch (System.Exception ex)
                {
                }
            }
            catch (System.Exception ex)
            {
            }

            // Assigned even after a failure, so the caller's ref value is always overwritten.
            BarcodeFname = LabelFileName;
            return prName;
        }

    }

}
