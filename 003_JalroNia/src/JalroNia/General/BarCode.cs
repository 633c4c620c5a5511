/*
 * Turns a text label template into a printer file and sends that file to a printer. A constructor
 * picks the output path from the first line of Parameters2.txt or a default under PathLabel, opens
 * the writer and loads the template through ReadDesigns. The caller then sets the public product
 * fields and calls AddLabels once per product. WriteFields fills a copy of each column block with
 * those values and appends it to the file. currentCols carries a partly filled row from one
 * AddLabels call to the next, and PrintLabel or EndPrinting must come last, since both close the
 * writer.
 */
using System;
using System.IO;
using ZenbeVia;
using IxdeNex.Masters;
using System.Data;


namespace JalroNia.General
{
    public class BarCode
    {
        /// <summary>
        /// Labels per printed row, read from the template's first non-comment line. ColText holds
        /// one block per column, so a count above 10 makes ReadDesigns throw.
        /// </summary>
        public int NoofColumns = 1;
        /// <summary>
        /// Columns already filled in the current row. It survives between AddLabels calls, so one
        /// row can hold labels for different products, and PrintLabel uses a nonzero value to close
        /// the row with the footer.
        /// </summary>
        private int currentCols = 0;
        private string LableFileName="";
        /// <summary>
        /// Runs before every constructor body, outside the try in BarCode(int), so a missing
        /// Label.fmt makes any constructor throw. BarCode() reads this template, and the other
        /// constructors may replace the reader before ReadDesigns runs.
        /// </summary>
        StreamReader SR = new StreamReader(ZenbeVia.General.PathLabel + "Label.fmt");
        private StreamWriter SW;
        private string HeaderText="";
        /// <summary>
        /// The template's field list: specs separated by '^', each split on ':' into name, format,
        /// length and alignment by the Get...Parts helpers.
        /// </summary>
        private string FiledNames;
        private string FooterText="";
        private string[] ColText = new string[10]; //max 10 columns
        /// <summary>
        /// Stays 1 unless BarCode(int) sets it. PrintLabel uses it to choose the printer settings
        /// file and the fallback .prn file.
        /// </summary>
        private int BarcodeType = 1; // 1-- Default

        /// <summary>
        /// The public fields are set by the caller before each AddLabels call, and WriteFields
        /// reads them when the block is written. String fields without an initializer start null,
        /// and specs such as ^ID^, ^Size^ or ^ConversionU2^ call members on them, so a null there
        /// throws and ends the current AddLabels call without notice.
        /// </summary>
        public long ProductID;
        public long ProductBatchID;

        public string ProductCode;
        public string AutoBarCode;
        public string Unit2AutoBarCode;
        public string Unit3AutoBarCode;
        public string MBarcode = "";
        public string Unit2Barcode = "";
        public string Unit3Barcode = "";
        public string ProductName="";
        public double SPrice;
        public double SPriceWithVAT=0;
        public double VatPerc=0.00;
        public double PPrice;
        public double MSP;
        public string PackingQty2;
        public string PackingQty3;
        public double Cost;

        public string Size;
        public string PartyCode;
        public string VocuherNo;
        public string TransDate;
        public string ExpDate;
        public string MfdDate;
        public string ExpDays="";
        public string Batch="";
        public string Unit;
        public string SINo;
        public int InvQty;
        public int Qty;
        public double MRP;
        public string AliasName="";
        public string ArabicName="";
        public string GroupName="";
        public string CategoryName="";
        public string PackingDate="";
        public string ExpiryDescription="";
        public string ProductDescription="";
        private string BarcodePrintingLanguage="";
        /// <summary>
        /// Replaced by a fresh lookup for each of the alias, Arabic, group and category specs, so a
        /// template using all four queries the product four times per label written.
        /// </summary>
        DataSet DsProdMore = new DataSet();
        /// <summary>
        /// Writes to the configured file or to Label.prn, and reads Label.fmt through the reader
        /// opened by the field initializer. BarcodeType stays 1.
        /// </summary>
        public BarCode() 
        {
            string FileName="";
            FileName=GetBarcodePrnFileName();
            if(FileName=="") FileName= ZenbeVia.General.PathLabel + "Label.prn";

            // A new StreamWriter on an existing path truncates it, so each new instance starts its
            // output file empty.
            SW = new StreamWriter(FileName);

            ReadDesigns();
        }
        /// <summary>
        /// UnitType picks both the output file and the template. For example, 2 writes to
        /// "Label_U2.prn" and reads "Label_U2.fmt". 4 is the tag label and uses the plain Label.fmt.
        /// </summary>
        public BarCode(int UnitType)
        {
            // Every exception in this constructor is swallowed. A failure here leaves the writer
            // or the design unset without notice, and if the writer was never opened, PrintLabel
            // throws on SW.Close.
            try
            {
                string FileName = "";
                FileName = GetBarcodePrnFileName();
                if (FileName == "") FileName = ZenbeVia.General.PathLabel + "Label_U";
                BarcodeType = UnitType;
                if (UnitType == 4)
                {
                    FileName = GetBarcodePrnTagFileName();
                    if (FileName == "") FileName = ZenbeVia.General.PathLabel + "Label_Tag.prn";
                }
                else
                {
                    // A configured name also gets the digit appended: for type 2, out.prn becomes
                    // out.prn2.
                    FileName = FileName + UnitType.ToString();
                    // A default path gets the same name that the shell print in PrintLabel opens.
                    if (FileName == ZenbeVia.General.PathLabel + "Label_U" + UnitType.ToString()) FileName = (UnitType == 2 || UnitType == 3) ? FileName + ".prn" : ZenbeVia.General.PathLabel + "Label.prn";
                }

                SW = new StreamWriter(FileName);
                // Any type other than 4 reads Label_U<type>.fmt. Type 1 therefore reads
                // Label_U1.fmt while writing the default Label.prn chosen above.
                if (UnitType == 4)
                {
                    SR = new StreamReader(ZenbeVia.General.PathLabel + "Label.fmt");
                }
                else
                {
                    SR = new StreamReader(ZenbeVia.General.PathLabel + "Label_U" + UnitType.ToString() + ".fmt");
                }

                ReadDesigns();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// When labelFileName does not exist, the reader opened by the field initializer on
        /// Label.fmt is used instead, with no error. BarcodeType stays 1.
        /// </summary>
        public BarCode(string labelFileName)
        {
            if (File.Exists(labelFileName)) 
            {
                SR = new StreamReader(labelFileName);
            }
            string FileName = "";
            FileName = GetBarcodePrnFileName();
            if (FileName == "") FileName = ZenbeVia.General.PathLabel + "Label.prn";

            SW = new StreamWriter(FileName);
            ReadDesigns();
        }
        /// <summary>
        /// Reads the template in this order: lines starting with ';', the column count, the field
        /// list, header lines up to /;/, one block per column each ended by /;/, and every
        /// remaining line as footer. The reader is closed at the end, so this can run only once per
        /// instance.
        /// </summary>
        private void ReadDesigns()
        {
            string strLine;
            do
            {
                strLine = SR.ReadLine();
            } while (strLine.Substring(0, 1) == ";");
            NoofColumns = System.Convert.ToInt32(strLine);
            
            strLine = SR.ReadLine();
            //Reading Fields Name
            FiledNames = strLine;
            //Reading Header Text
            do
            {
                strLine = SR.ReadLine();
                if (strLine != "/;")
                {
                    HeaderText = HeaderText + strLine + Environment.NewLine;
                }
            } while (strLine != "/;/");


            // Inside a column block, /; lines are dropped as separators and the block ends at /;/.
            // A template therefore needs exactly NoofColumns such blocks after the header, or the
            // footer and column text shift.
            for (int n = 0; n < NoofColumns; n++)
            {
                ColText[n] = "";
                do
                {
                    strLine = SR.ReadLine();
                    if (strLine != "/;" && strLine != "/;/")
                    {
                        ColText[n] = ColText[n] + strLine + Environment.NewLine;
                    }
                } while (strLine != "/;/");
            }

            //Reading Footer Text
            while (!SR.EndOfStream)
            {
                // Every line after the last column block counts as footer, including lines
                // starting with ';' or '/;'.
                strLine = SR.ReadLine();
                FooterText = FooterText + strLine + Environment.NewLine;
            }
            SR.Close();
        }

        /// <summary>
        /// Takes the first line of Parameters2.txt, removes the '4BarodeFile&gt; ' prefix and keeps
        /// the text before the first '&gt;'. For example, '4BarodeFile&gt; out.prn&gt;x' gives
        /// 'out.prn'. A missing or empty file ends in the catch and returns "", which makes the
        /// constructors use their default path.
        /// </summary>
        private string GetBarcodePrnFileName()
        {
            try
            {
                StreamReader SR1 = new StreamReader(ZenbeVia.General.APPLICATIONFOLDER + "\\Parameters2.txt");
                string strLine = "";
                strLine = SR1.ReadLine();
                SR1.Close();
                strLine = strLine.Replace("4BarodeFile> ", "").Trim();

                string[] strParts = strLine.Split('>');
                string strRefPrinterName = strParts[0].Trim();
                return strRefPrinterName;
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// Reads the same first line of Parameters2.txt, but strips '4BarodeFileTAG&gt; ' before
        /// taking the text up to the first '&gt;'. Any failure returns "", and BarCode(int) then
        /// uses Label_Tag.prn.
        /// </summary>
        private string GetBarcodePrnTagFileName()
        {
            try
            {
                StreamReader SR1 = new StreamReader(ZenbeVia.General.APPLICATIONFOLDER + "\\Parameters2.txt");
                string strLine = "";
                strLine = SR1.ReadLine();
                SR1.Close();
                strLine = strLine.Replace("4BarodeFileTAG> ", "").Trim();

                string[] strParts = strLine.Split('>');
                string strRefPrinterName = strParts[0].Trim();
                return strRefPrinterName;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Writes one header, the column blocks and a footer in which ^RA^ is replaced by the label
        /// count, instead of repeating the block per label. The count is Qty / NoofColumns rounded
        /// up. AddLabels calls this only with one column, so Qty 7 puts 7 in the footer.
        /// </summary>
        private void AddAllLabel(int Qty)
        {
            try
            {
                int OuterLoopCount = 0;
                OuterLoopCount = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(Qty) / NoofColumns));

                SW.Write(HeaderText);

                for (int m = 0; m < NoofColumns; m++)
                {
                    WriteFields(ColText[m]);
                }
                string ft = "";
                ft = FooterText;
                // ToUpper applies to the whole footer, so all of its text is written in upper
                // case, and ^ra^ in any letter case is matched.
                ft = ft.ToUpper().Replace("^RA^",OuterLoopCount.ToString());
                
                SW.Write(ft);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Writes Qty labels, filling rows left to right. A header is written when a row starts,
        /// and a footer when it fills. Qty of zero or less writes nothing. Any exception stops the
        /// call silently, with part of the output possibly written.
        /// </summary>
        public void AddLabels(int Qty)
        {
           
            try
            {
                int OuterLoopCount = 0;
                // IndexOf > 0 needs ^RA^ after the footer's first character. A footer that begins
                // with ^RA^ takes the per-label path below.
                if (FooterText.ToUpper().IndexOf("^RA^") > 0 && NoofColumns==1)
                {
                    AddAllLabel(Qty);
                    currentCols = 0;
                    return;
                }

                // With 3 columns, currentCols 0 and Qty 5: the first pass writes a header, columns
                // 0 to 2, a footer, and resets to 0. The second pass writes a header and columns 0
                // and 1, then breaks at 5 and leaves currentCols at 2. A following call with Qty 2
                // starts at column 2 without a header.
                while (OuterLoopCount < Qty)//Stop the loop by when Printed Qty is reached
                {
                    if (currentCols == 0) SW.Write(HeaderText);
                        for (int m = currentCols; m < NoofColumns; m++)
                        {
                              WriteFields(ColText[m]);
                         OuterLoopCount = OuterLoopCount + 1;
                         currentCols = currentCols + 1;
                            //if added Qty is more than the printing qty then break;
                         if (OuterLoopCount == Qty) 
                         { 
                             break; 
                         }
                        } 
                    // Only a completed row gets its footer and a reset column position. A partial
                    // row stays open for the next call or for PrintLabel.
                    if (currentCols == NoofColumns) SW.Write(FooterText);
                    if (currentCols == NoofColumns) currentCols = 0;
               }
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Removes tab and vertical-tab characters, then returns the second ':'-separated piece of
        /// the spec. A spec with fewer pieces throws IndexOutOfRangeException.
        /// </summary>
        private string GetFieldFormatParts(string Fld)
        {
            Fld = Fld.Replace("\t", "");

            Fld =Fld. Replace("\v", "");
            Fld = Fld + "";
            string[] FldParts = Fld.Split(':');
            //0 is Name,1 is format
            return FldParts[1];
        }
        /// <summary>
        /// Returns the fourth ':'-separated piece after the same tab cleanup, so the spec needs at
        /// least four pieces.
        /// </summary>
        private string GetAlignmentParts(string Fld)
        {
            Fld= Fld.Replace("\t","");
            Fld=Fld.Replace("\v","");
            Fld=Fld+"";
            string[] FldParts = Fld.Split(':');
            //0 is Name,1 is format
            //3 is alignment
            return FldParts[3];
        }
        /// <summary>
        /// Returns the third ':'-separated piece. WriteFields converts it with Convert.ToInt32, so
        /// it must be numeric.
        /// </summary>
        private string GetFieldLengthParts(string Fld)
        {
            Fld = Fld.Replace("\t", "");
            Fld = Fld.Replace("\v", "");
            Fld = Fld+"";
            string[] FldParts = Fld.Split(':');
            //0 is Name,1 is format
            //3 is alignment
            //2 is LEngth
            return FldParts[2];
        }
        /// <summary>
        /// Pads with 28 spaces and cuts to Length. With "ABC" and Length 5, LEFT gives "ABC  " and
        /// RIGHT gives "  ABC". Empty alignment counts as RIGHT, and any unknown value behaves like
        /// LEFT. Length above the text length plus 28 throws ArgumentOutOfRangeException.
        /// </summary>
        private string GetAlignedString(string strText, string Alignment, int Length)
        {
            string AlignText = "                            ";
            if (Alignment == "") Alignment = "RIGHT";
            if (Alignment == "LEFT")
            {
                strText = strText + AlignText;
                strText = strText.Substring(0, Convert.ToInt32(Length));
            }
            else if (Alignment == "RIGHT")
            {
                strText = AlignText + strText;
                strText = strText.Substring(strText.Length - Convert.ToInt32(Length));
            }
            else if (Alignment == "MIDDLE")
            {
                strText = AlignText + strText + AlignText;
                strText = strText.Substring((strText.Length / 2) - Convert.ToInt32(Length) / 2, Convert.ToInt32(Length) / 2);
            }
            else
            {
                strText = strText + AlignText;
                strText = strText.Substring(0, Convert.ToInt32(Length));
            }
            return strText;
        }

        /// <summary>
        /// Applies every spec in FiledNames to one copy of a column block, then writes the result.
        /// For each spec it removes the '*:format', '#:length' and ';alignment' text and uses what
        /// is left as the placeholder to replace. Placeholders that are absent from the block
        /// change nothing.
        /// </summary>
        private void WriteFields(string ColData)
        {
            string[] FldNamesParts = FiledNames.Split('^');
            string StrFmt="";
            int iLength=0;
            string Alignment="RIGHT";

            for (int m = 0; m < FldNamesParts.Length; m++)
            {
                // All three helpers run on every spec, so each spec needs at least four
                // ':'-separated pieces and a numeric third piece. Otherwise the exception leaves
                // this column unwritten.
                StrFmt = GetFieldFormatParts(FldNamesParts[m]);
                iLength = Convert.ToInt32(""+GetFieldLengthParts(FldNamesParts[m]));
                Alignment = GetAlignmentParts(FldNamesParts[m]);

                FldNamesParts[m] = FldNamesParts[m].Replace("*:" + StrFmt, "");
                FldNamesParts[m] = FldNamesParts[m].Replace("#:" + iLength, "");
                FldNamesParts[m] = FldNamesParts[m].Replace(";" + Alignment, "");

                if (StrFmt.ToUpper()=="") StrFmt="";

                switch (FldNamesParts[m])
                {
                    case "^ItemName^":
                        // The truncation is written back to ProductName. It therefore holds for
                        // later specs in the list and later labels until the caller sets the field
                        // again.
                        if (iLength > 0 && ProductName.Length > iLength)
                        {
                            this.ProductName = ProductName.Substring(0, iLength);
                        }
                        ColData = ColData.Replace(FldNamesParts[m], ProductName);
                        break;
                    case "^ItemName2^":
                        // Takes the second slice of iLength characters: with iLength 10 and a
                        // 25-character name, this is characters 10 to 19. A name no longer than
                        // iLength, or iLength 0, gives "". Either result is also stored in
                        // ProductName.
                        if (iLength > 0 && ProductName.Length > iLength)
                        {
                          this.ProductName =  ProductName.Substring(iLength, Math.Min(iLength, ProductName.Length - iLength));
                        }
                        else
                        {
                            this.ProductName = "";
                        }
                        ColData = ColData.Replace(FldNamesParts[m], ProductName);
                        break;
                    case "^ItemName3^":
                        // The third slice starts at 2 × iLength. With iLength 10 and 25
                        // characters, Math.Min(10, 5) keeps characters 20 to 24.
                        if (iLength > 0 && ProductName.Length > iLength * 2)
                        {
                            this.ProductName = ProductName.Substring(iLength * 2, Math.Min(iLength, ProductName.Length - iLength * 2));
                        }
                        else
                        {
                            this.ProductName = "";
                        }
                        ColData = ColData.Replace(FldNamesParts[m], ProductName);
                        break;
                    case "^ID^":
                        ColData = ColData.Replace(FldNamesParts[m], ProductCode.ToString());
                        break;
                    case "^UnitBarCode^":
                        ColData = ColData.Replace(FldNamesParts[m], Unit2Barcode);
                        break;
                    case "^UnitBarCode2^":
                        ColData = ColData.Replace(FldNamesParts[m], Unit3Barcode);
                        break;
                    case "^BarCode^":
                        ColData = ColData.Replace(FldNamesParts[m], MBarcode);
                        break;
                    case "^ConversionU2^":
                        ColData = ColData.Replace(FldNamesParts[m], PackingQty2.ToString());
                        break;
                    case "^ConversionU3^":
                        ColData = ColData.Replace(FldNamesParts[m], PackingQty3.ToString());
                        break;
                    case "^BarCodeG^":
                        ColData = ColData.Replace(FldNamesParts[m], ProductCode);
                        break;
                    case "^Barcode1^":
                    case "^Barcode^":
                        // The spec's placeholder first gets the full MBarcode. The next Replace
                        // only changes a literal ^Barcode^ still in the block, so with ^Barcode1^
                        // as the spec, a ^Barcode^ elsewhere receives just the first 8 characters.
                        ColData = ColData.Replace(FldNamesParts[m], MBarcode);
                        if(MBarcode.Length>8)
                        {
                            ColData = ColData.Replace("^Barcode^",MBarcode.Substring(0, 8));
                        }
                        break;
                    case "^Unit2Barcode^":
                        ColData = ColData.Replace(FldNamesParts[m], Unit2Barcode);
                        if (Unit2Barcode.Length > 8)
                        {
                            ColData = ColData.Replace("^Unit2Barcode^", Unit2Barcode.Substring(0, 8));
                        }
                        break;
                    case "^Unit3Barcode^":
                        ColData = ColData.Replace(FldNamesParts[m], Unit3Barcode);
                        if (Unit3Barcode.Length > 8)
                        {
                            ColData = ColData.Replace("^Unit3Barcode^", Unit3Barcode.Substring(0, 8));
                        }
                        break;
                    case "^AutoBarcode1^":
                    case "^AutoBarcode^":
                        ColData = ColData.Replace(FldNamesParts[m], AutoBarCode);
                        if (AutoBarCode.Length > 8)
                        {
                            ColData = ColData.Replace("^AutoBarcode^", AutoBarCode.Substring(0, 8));
                        }
                        break;
                    case "^AutoBarcode2^":
                        // Both this spec and ^AutoBarcode3^ print AutoBarCode with a leading '*'.
                        ColData = ColData.Replace(FldNamesParts[m], "*" + AutoBarCode); ;
                        break;
                    case "^AutoBarcode3^":
                        ColData = ColData.Replace(FldNamesParts[m], "*" + AutoBarCode); ;
                        break;
                    case "^ItemSize^":
                    case "^Size^":
                        // As with ProductName, the cut is stored back into Size, so it carries
                        // into later labels.
                        if (iLength > 0 && Size.Length > iLength)
                        {
                            Size = Size.Substring(0, iLength);
                        }
                        ColData = ColData.Replace(FldNamesParts[m], Size.ToString());
                        break;
                    case "^Alias Name^":
                        // Reloads the product details for ProductID. Any failure, or an empty
                        // first table, leaves AliasName empty instead of stopping the label.
                        try
                        {
                            AliasName = "";
                            DsProdMore = new Products().LoadProductDetailsForBarcodePrint(ProductID);
                            if (DsProdMore.Tables[0].Rows.Count > 0)
                            {
                                AliasName = DsProdMore.Tables[0].Rows[0]["ALIAS NAME"].ToString();
                            }
                        }
                        catch (Exception)
                        {
                        }
                        ColData = ColData.Replace(FldNamesParts[m], AliasName);
                        break;
                    case "^Arabic Name^":
                        // Same lookup as ^Alias Name^, reading the ARABIC NAME column.
                        try
                        {
                            ArabicName = "";
                            DsProdMore = new Products().LoadProductDetailsForBarcodePrint(ProductID);
                            if (DsProdMore.Tables[0].Rows.Count > 0)
                            {
                                ArabicName = DsProdMore.Tables[0].Rows[0]["ARABIC NAME"].ToString();
                            }
                        }
                        catch (Exception)
                        {
                        }
                        ColData = ColData.Replace(FldNamesParts[m], ArabicName);
                        break;
                    case "^GroupName^":
                        // Same lookup again, reading the Group Name column.
                        try
                        {
                            GroupName = "";
                            DsProdMore = new Products().LoadProductDetailsForBarcodePrint(ProductID);
                            if (DsProdMore.Tables[0].Rows.Count > 0)
                            {
                                GroupName = DsProdMore.Tables[0].Rows[0]["Group Name"].ToString();
                            }
                        }
                        catch (Exception)
                        {
                        }
                        ColData = ColData.Replace(FldNamesParts[m], GroupName);
                        break;
                    case "^Category^":
                        // Same lookup again, reading the Category Name column.
                        try
                        {
                            CategoryName = "";
                            DsProdMore = new Products().LoadProductDetailsForBarcodePrint(ProductID);
                            if (DsProdMore.Tables[0].Rows.Count > 0)
                            {
                                CategoryName = DsProdMore.Tables[0].Rows[0]["Category Name"].ToString();
                            }
                        }
                        catch (Exception)
                        {
                        }
                        ColData = ColData.Replace(FldNamesParts[m], CategoryName);
                        break;
                    case "^Price^":
                        // StrFmt is the spec's format piece, and an empty format gives the default
                        // double text.
                        ColData = ColData.Replace(FldNamesParts[m], SPrice.ToString(StrFmt));
                        break;
                    case "^Price2^":
                        ColData = ColData.Replace(FldNamesParts[m], SPriceWithVAT.ToString(StrFmt));
                        break;
                    case "^vatper^":
                        ColData = ColData.Replace(FldNamesParts[m], VatPerc.ToString(StrFmt));
                        break;
                    case "^MRP^":
                        ColData = ColData.Replace(FldNamesParts[m], MRP.ToString(StrFmt));
                         break;
                    case "^MinSP^":
                        ColData = ColData.Replace(FldNamesParts[m], MSP.ToString(StrFmt));
                        break;
                    case "^PartyNo^":
                        ColData = ColData.Replace(FldNamesParts[m], PartyCode);
                        break;
                    case "^Expiry Desc^":
                        ColData = ColData.Replace(FldNamesParts[m], ExpiryDescription);
                        break;
                    case "^ManufacturingDate^":
                        ColData = ColData.Replace(FldNamesParts[m], PackingDate);
                        break;
                    case "^ProductDesc^":
                        ColData = ColData.Replace(FldNamesParts[m], ProductDescription);
                        break;
                    case "^VNo^":
                        ColData = ColData.Replace(FldNamesParts[m], VocuherNo.ToString());
                        break;
                    case "^TransDate^":
                        // Convert.ToDateTime parses TransDate with the current culture. A null
                        // value gives DateTime.MinValue, and text that does not parse throws,
                        // which leaves this column unwritten.
                        ColData = ColData.Replace(FldNamesParts[m], Convert.ToDateTime(TransDate).ToString(StrFmt));
                        break;
                    case "^Date^":
                        ColData = ColData.Replace(FldNamesParts[m], DateTime.Now.Date.ToString(StrFmt));
                        break;
                    case "^CurrentTime^":
                        // TimeOfDay is a TimeSpan, so StrFmt must be a TimeSpan format such as
                        // hh\:mm. A DateTime pattern like HH:mm throws FormatException. The same
                        // holds for ^Time^ and ^System Time^.
                        ColData = ColData.Replace(FldNamesParts[m], DateTime.Now.TimeOfDay.ToString(StrFmt));
                        break;
                    case "^Qty^":
                        // ^Qty^ prints InvQty.
                        ColData = ColData.Replace(FldNamesParts[m], InvQty.ToString(StrFmt));
                        break;
                    case "^BatchNo^":
                        // ^BatchNo^ prints SINo, while ^Batch^ below prints Batch.
                        ColData = ColData.Replace(FldNamesParts[m], SINo);
                        break;
                    case "^BatchNoQty^":
                        ColData = ColData.Replace(FldNamesParts[m], SINo + "," + InvQty.ToString(StrFmt));
                        break;
                    
                    case "^Batch^":
                        if (iLength > 0 && Batch.Length > iLength)
                        {
                            Batch = Batch.Substring(0, iLength);
                        }
                        ColData = ColData.Replace(FldNamesParts[m], Batch);
                        break;
                    case "^Time^":
                        ColData = ColData.Replace(FldNamesParts[m], DateTime.Now.TimeOfDay.ToString(StrFmt));
                        break;
                    case "^System Time^":
                        ColData = ColData.Replace(FldNamesParts[m], DateTime.Now.TimeOfDay.ToString(StrFmt));
                        break;
                    case "^ExpDays^":
                        ColData = ColData.Replace(FldNamesParts[m], (iLength > 0 && ExpDays.Length > iLength) ? ExpDays.Substring(0, iLength) : ExpDays);
                        break;
                    case "^Cost^":
                        ColData = ColData.Replace(FldNamesParts[m], Cost.ToString(StrFmt));
                        break;
                    case "^PurchaseCost^":
                        // This spec and the four after it pass the value's default ToString text
                        // to ZenbeVia.General.GetPurchasePriceCode and print what it returns.
                        ColData = ColData.Replace(FldNamesParts[m], ZenbeVia.General.GetPurchasePriceCode(PPrice.ToString()));
                        break;
                    case "^CostC^":
                        ColData = ColData.Replace(FldNamesParts[m], ZenbeVia.General.GetPurchasePriceCode(Cost.ToString()));
                        break;
                    case "^SPriceC^":
                        ColData = ColData.Replace(FldNamesParts[m], ZenbeVia.General.GetPurchasePriceCode(SPrice.ToString()));
                        break;
                    case "^MRPC^":
                        ColData = ColData.Replace(FldNamesParts[m], ZenbeVia.General.GetPurchasePriceCode(MRP.ToString()));
                        break;
                    case "^MinSPC^":
                        ColData = ColData.Replace(FldNamesParts[m], ZenbeVia.General.GetPurchasePriceCode(MSP.ToString()));
                        break;

                    case "^Header1^":
                        // Header and footer specs replace the whole column block with the stored
                        // text, not just a placeholder. This happens whenever the spec is in the
                        // field list, even if the block lacks the placeholder, and later specs in
                        // the list only see that text.
                        ColData = ZenbeVia.HeaderFooter.Header1;
                        break;
                    case "^Header2^":
                        ColData = ZenbeVia.HeaderFooter.Header2 ;
                        break;
                    case "^Header3^":
                        ColData = ZenbeVia.HeaderFooter.Header3;
                        break;
                    case "^Header4^":
                        ColData = ZenbeVia.HeaderFooter.Header4 ;
                        break;
                    case "^Header5^":
                        ColData = ZenbeVia.HeaderFooter.Header5 ;
                        break;
                    case "^Header6^":
                        ColData = ZenbeVia.HeaderFooter.Header6 ;
                        break;
                    case "^Header7^":
                        ColData = ZenbeVia.HeaderFooter.Header7 ;
                        break;
                    case "^Header8^":
                        ColData = ZenbeVia.HeaderFooter.Header8 ;
                        break;
                    case "^Header9^":
                        ColData = ZenbeVia.HeaderFooter.Header9 ;
                        break;
                    case "^Header10^":
                        ColData = ZenbeVia.HeaderFooter.Header10 ;
                        break;
                    case "^Footer1^":
                        ColData = ZenbeVia.HeaderFooter.Footer1;
                        break;
                    case "^Footer2^":
                        ColData = ZenbeVia.HeaderFooter.Footer2;
                        break;
                    case "^Footer3^":
                        ColData = ZenbeVia.HeaderFooter.Footer3;
                        break;
                    case "^Footer4^":
                        ColData = ZenbeVia.HeaderFooter.Footer4;
                        break;
                    case "^Footer5^":
                        ColData = ZenbeVia.HeaderFooter.Footer5;
                        break;
                    case "^Footer6^":
                        ColData = ZenbeVia.HeaderFooter.Footer6;
                        break;
                    case "^Footer7^":
                        ColData = ZenbeVia.HeaderFooter.Footer7;
                        break;
                    case "^Footer8^":
                        ColData = ZenbeVia.HeaderFooter.Footer8;
                        break;
                    case "^Footer9^":
                        ColData = ZenbeVia.HeaderFooter.Footer9;
                        break;
                    case "^Footer10^":
                        ColData = ZenbeVia.HeaderFooter.Footer10;
                        break;

                }
            }
            // ColData is a local copy, so ColText keeps the unfilled template for the next label.
            SW.Write(ColData);
        }
        /// <summary>
        /// Chooses Parameters2.txt, _U2, _U3 or _Tag next to the executable by BarcodeType, strips
        /// '4BarodeFilePath&gt; ' from the first line and splits it on '&gt;'. The first segment
        /// goes out through BarcodeFname, and the third segment is returned. For example,
        /// '4BarodeFilePath&gt; A&gt;B&gt;C' sets A and returns C.
        /// </summary>
        private string GetBarcodePrinterName(int BarcodeType, ref string BarcodeFname)
        {
            
            string RemoteMachineName = "";
            string PrinterName = "";
            string PrinterIP = "";

            try
            {
                StreamReader SR1;
                try
                {
                    switch (BarcodeType)
                    {
                        case 1:
                           SR1 = new StreamReader(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Parameters2.txt");
                            break;
                        case 2:
                         SR1 = new StreamReader(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Parameters2_U2.txt");
                            break;
                        case 3:
                         SR1 = new StreamReader(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Parameters2_U3.txt");
                            break;
                        case 4:
                         SR1 = new StreamReader(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Parameters2_Tag.txt");
                            break;
                        default:
                         SR1 = new StreamReader(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Parameters2.txt");
                            break;
                    }


                    string strLine = "";
                    strLine = SR1.ReadLine();
                    SR1.Close();
                    strLine = strLine.Replace("4BarodeFilePath> ", "").Trim();

                    string[] strParts = strLine.Split('>');
                     RemoteMachineName = strParts[0].Trim() ;
                    PrinterName = strParts[1].Trim();
                    // A line with only two segments returns "", and PrintLabel then falls back to
                    // the shell print. A missing file or a short line reaches a catch, which also
                    // returns "".
                    try
                    {
                        PrinterIP = strParts[2].Trim();
                    }
                    catch (Exception)
                    {
                    }
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }
            BarcodeFname = RemoteMachineName;
            return PrinterIP;
        }
        /// <summary>
        /// Closes an open partial row with the footer, then closes the writer. It then tries a raw
        /// send in which the value from GetBarcodePrinterName is passed as the printer and the
        /// first segment as the file. If that value is empty or the send returns false, the .prn
        /// name for BarcodeType is opened with the shell 'print' verb.
        /// </summary>
        public void PrintLabel()
        {
            if (currentCols < NoofColumns && currentCols > 0) SW.Write(FooterText);
            SW.Close();
            string BarcodeFname = "";
            string Printername = "";
            Printername = GetBarcodePrinterName(BarcodeType, ref BarcodeFname);

            if (Printername != "")
            {
                if (RawPrinterHelper.SendFileToPrinter(Printername, BarcodeFname))
                {
                    return;
                }
            }

            // Types outside 1 to 4 keep this Label.prn default. These fixed names match the
            // writer's file only when the constructor used its default path.
            System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(ZenbeVia.General.PathLabel + "Label.prn");
            if (BarcodeType == 1)
            {
                info = new System.Diagnostics.ProcessStartInfo(ZenbeVia.General.PathLabel + "Label.prn");
            }
            else if (BarcodeType == 2)
            {
                info = new System.Diagnostics.ProcessStartInfo(ZenbeVia.General.PathLabel + "Label_U2.prn");
            }
            else if (BarcodeType == 3)
            {
                info = new System.Diagnostics.ProcessStartInfo(ZenbeVia.General.PathLabel + "Label_U3.prn");
            }
            else if (BarcodeType == 4)
            {
                info = new System.Diagnostics.ProcessStartInfo(ZenbeVia.General.PathLabel + "Label_Tag.prn");
            }
            info.UseShellExecute = true;
            info.CreateNoWindow = true;
            info.Verb = "print";
            System.Diagnostics.Process.Start(info);
        }

        /// <summary>
        /// Closes the writer without printing and without the footer that PrintLabel adds to a
        /// partial row.
        /// </summary>
        public void EndPrinting()
        {
            SW.Close();
        }
    }
}
