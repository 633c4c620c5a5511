/*
 * Supplies the field-level helpers used when printing a transaction. A caret-separated layout line
 * is first unpacked by GetFiledSettings into the shared Fld* fields, and CheckForHide,
 * GetFieldValue and GetFormatedValues read those fields afterwards, so a line must be loaded
 * before its value is fetched or tested for hiding. GetFieldValue looks the field name up in the
 * details or master tables, falling back to GetCommonValues, then formats and pads the text to a
 * fixed width. The remaining helpers record a print in the database, draw a box from a settings
 * file, and find a paper size on the default printer.
 */
using ZenbeVia;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    partial class PrintTrans
    {
        void GetFiledSettings(string LN)
        {
            // The added caret gives Split one extra empty element, so a line that omits its final
            // field still yields an empty string at that index.
            LN = LN + "^";

            String[] words = LN.Split('^');
            // Each FieldSettings member converted to int is used as the index into the split
            // parts. A failure such as a too-short line is swallowed, so fields assigned before
            // the failing index hold the new values and later ones keep those of the previous
            // line.
            try
            {
                FldName = words[(Convert.ToInt32(FieldSettings.FLDNAME))].ToString();
                FldText = words[(Convert.ToInt32(FieldSettings.FLDTEXT))].ToString();
                FldLength = words[(Convert.ToInt32(FieldSettings.FLDLENGTH))].ToString();
                FldFont = words[(Convert.ToInt32(FieldSettings.FLDFONT))].ToString();
                FldFontSize = words[(Convert.ToInt32(FieldSettings.FLDFONTSIZE))].ToString();
                FldAlign = words[(Convert.ToInt32(FieldSettings.FLDALIGHNMENT))].ToString();
                FldLeft = words[(Convert.ToInt32(FieldSettings.FLDLEFT))].ToString();
                FldTop = words[(Convert.ToInt32(FieldSettings.FLDTOP))].ToString();
                FldBold = words[(Convert.ToInt32(FieldSettings.FLDBOLD))].ToString();
                FldItalic = words[(Convert.ToInt32(FieldSettings.FLDITALIC))].ToString();
                FldUnderLine = words[(Convert.ToInt32(FieldSettings.FLDUNDERLINE))].ToString();
                FldFormat = words[(Convert.ToInt32(FieldSettings.FLDFORMAT))].ToString();
                FldHideCodes = words[(Convert.ToInt32(FieldSettings.FLDHIDECODES))].ToString();
            }
            catch (Exception)
            {

            }
        }

        public void InsertInvPrintDetails(long InvTrMasterID, long AccTrMasterID, DateTime printTime)
        {
            try
            {
                // Parameters for the stored procedure: branch and user come from General, the time
                // stamp is the current clock and the name is the machine name. Any database error
                // is swallowed, so a failed insert does not stop printing.
                object[,] objParam ={
                                   {"@BranchID",General.BRANCHID},
                                   {"@InvTrMasterID",InvTrMasterID},
                                   {"@AccTrMasterID",AccTrMasterID},
                                   {"@Printtime",DateTime.Now},
                                   {"@UserName",System.Environment.MachineName},
                                   {"@USERID",General.USERID}
                               };
                DB.ExecuteScalar_SP("SP_Inv_Inserttransactionprinttime", objParam);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Returns true when the current field should be hidden, based on the hide code read from
        /// its layout line. For example, "DISCOUNT" hides the field when BillDiscount +
        /// SumOfTotDisc is 0, and "LASTPAGE" hides it when PageNo equals NoOfPages. An empty or
        /// unknown code returns false, so the field prints.
        /// </summary>
        bool CheckForHide()
        {
            bool Status = false;
            switch (FldHideCodes)
            {
                case "DISCOUNTRETURN":
                    if (TotReturnAmount == 0) { Status = true; } break;
                case "ROUNDEROFF":
                    if (RoundAmt == 0) { Status = true; } break;
                case "ADJUSTMENT":
                    if (AdjustmentAmount == 0) { Status = true; } break;
                case "DISCOUNT":
                    if ((BillDiscount + SumOfTotDisc) == 0) { Status = true; } break;
                case "DISCOUNT2":
                    if (BillDiscount == 0) { Status = true; } break;
                case "BALANCE":
                    if (BalancePaid == 0) { Status = true; } break;
                case "LASTPAGE":
                    if (PageNo == NoOfPages) { Status = true; } break;
                case "1RUPEE-CASHBALANCE":
                    // The ledger cases ask AccountLedgers about PartyLedgerID on every call; case
                    // 4 is the inverse of case 3.
                    if (new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(PartyLedgerID) == true) { Status = true; } break;
                case "2RUPEE-BANKBALANCE":
                    if (new CydaVo.Masters.AccountLedgers().IsBankLedger(PartyLedgerID) == true) { Status = true; } break;
                case "3RUPEE-BANKORCASHBALANCE":
                    if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(PartyLedgerID) == true) { Status = true; } break;
                case "4RUPEE-DONOTPRINTUNDERCASHORBANK":
                    if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(PartyLedgerID) == false) { Status = true; } break;
                case "PRINT-IFSVCNOIS1":
                    if (SalesBillNumbers == "") { Status = true; } break;
                case "PRINT-IFSVCNOIS2":
                    if (SalesRetBillNumbers == "") { Status = true; } break;
                case "PRINT-IFCLUBNOISNOTZERO":
                    if (PrivilegeCardID == 0) { Status = true; } break;
                case "PRINT-IFREPRINT":
                    if (IsReprint == false) { Status = true; } break;
                case "PRINT-IFTOTALTAXABLEAMT-5%ISNOTBLANK":
                    if (Total5PerctaxableValue == 0) { Status = true; } break;
                case "PRINT-IFTOTALTAXABLEAMT-0%ISNOTBLANK":
                    if (ZeroPercentTaxableValue == 0) { Status = true; } break;
                case "PRINT-IFTOTALTAXABLEAMT-15%ISNOTBLANK":
                    if (Total15PerctaxableValue == 0) { Status = true; } break;
                default: Status = false; break;
            }
            return Status;
        }
        private string GetFieldValue(bool IsDetailSection = false, int DetailsRow = 0)
        {
            string Value = "";
            try
            {
                // Master fields are matched against dtTranMaster column names, ignoring case and
                // surrounding spaces, and only row 0 is read.
                if (IsDetailSection == false)
                {
                    for (int i = 0; i < dtTranMaster.Columns.Count; i++)
                    {
                        if (FldName.ToUpper().Trim() == dtTranMaster.Columns[i].ColumnName.ToUpper().Trim())
                        {
                            Value = dtTranMaster.Rows[0][i].ToString();
                            return GetFormatedValues(Value, FldFormat);
                        }
                    }

                    Value = GetCommonValues(FldName);
                    return GetFormatedValues(Value, FldFormat);
                }
                else
                {
                    // Detail fields try the requested row of dtTransDetails first, then master row
                    // 0, so a detail column takes precedence over a master column of the same
                    // name.
                    for (int i = 0; i < dtTransDetails.Columns.Count; i++)
                    {

                        if (FldName.ToUpper().Trim() == dtTransDetails.Columns[i].ColumnName.ToUpper().Trim())
                        {
                            Value = dtTransDetails.Rows[DetailsRow][i].ToString();
                            return GetFormatedValues(Value, FldFormat);
                        }
                    }
                    for (int i = 0; i < dtTranMaster.Columns.Count; i++)
                    {
                        if (FldName.ToUpper().Trim() == dtTranMaster.Columns[i].ColumnName.ToUpper().Trim())
                        {
                            Value = dtTranMaster.Rows[0][i].ToString();
                            return GetFormatedValues(Value, FldFormat);
                        }
                    }
                }


            }
            catch (Exception )
            {

            }
            Value = GetCommonValues(FldName);
            return GetFormatedValues(Value, FldFormat);
        }

        /// <summary>
        /// Returns the text after the first colon once braces are removed. For example,
        /// "{Amount:0.00}" becomes "Amount:0.00:" and yields "0.00". The added colon makes index 1
        /// exist when there is none, giving an empty string; a second colon cuts the result short.
        /// </summary>
        private string GetFieldFormatParts(string Fld)
        {
            Fld = Fld.Replace("{", "");
            Fld = Fld.Replace("}", "");
            Fld = Fld + ":";


            string[] words = Fld.Split(':');
            return words[1];
        }

        private string GetFormatedValues(string Value, string Format)
        {
            string Formatedvalue = "";
            string Fixlngth = "";
            // The blank run is doubled three times to eight times its length and used as padding
            // for the fixed-width cut below.
            Fixlngth = "                                                                                                                                              ";
            Fixlngth = Fixlngth + Fixlngth;
            Fixlngth = Fixlngth + Fixlngth;
            Fixlngth = Fixlngth + Fixlngth;
            // Values in either QR font are returned unformatted and unpadded.
            if (FldFont == General.QRCode_Font)
            {
                return Value;
            }
            else if (FldFont == General.QRCode_Font2)
            {
                return Value;
            }
            else if (Format.IndexOf("0", 0) > -1 && Format.IndexOf("#", 0) == -1)
            {
                Formatedvalue = Convert.ToDouble(General.Val(Value)).ToString(Format);
            }
            else if (Format.ToUpper() == "IND")
            {
                Formatedvalue = Convert.ToDouble(General.Val(Value)).ToString("#,##,##,##,##0.00");
            }
            else if (Format.ToUpper() == "IND2")
            {
                // Convert.ToInt64 rounds, so a value is whole only when rounding leaves it
                // unchanged. For example, 12 prints "12" while 12.5 (rounded to 12) keeps two
                // decimals.
                double Valu = Convert.ToDouble(General.Val(Value));
                long Vall = Convert.ToInt64(General.Val(Value));
                if (Valu != Convert.ToDouble(Vall))
                {
                    Formatedvalue = Convert.ToDouble(General.Val(Value)).ToString("#,##,##,##,##0.00");
                }
                else
                {
                    Formatedvalue = Convert.ToDouble(General.Val(Value)).ToString("#,##,##,##,##0");
                }
            }
            else if (Format.ToUpper() == "IND3")
            {
                double Valu = Convert.ToDouble(General.Val(Value));
                long Vall = Convert.ToInt64(General.Val(Value));
                if (Valu != Convert.ToDouble(Vall))
                {
                    Formatedvalue = Convert.ToDouble(General.Val(Value)).ToString("#,##,##,##,##0.00");
                }
                else
                {
                    Formatedvalue = Convert.ToDouble(General.Val(Value)).ToString("###,###,###,##0");
                }
            }
            else if (Format.ToUpper() == "IND4")
            {
                double Valu = Convert.ToDouble(General.Val(Value));
                long Vall = Convert.ToInt64(General.Val(Value));
                if (Valu != Convert.ToDouble(Vall))
                {
                    Formatedvalue = Convert.ToDouble(General.Val(Value)).ToString("#,##,##,##,##0.00");
                }
                else
                {
                    Formatedvalue = Convert.ToDouble(General.Val(Value)).ToString("#,##,##,##,##0");
                }
            }
            else if (Format.ToUpper() == "ARABIC")
            {
                Formatedvalue = Convert.ToDouble(General.Val(Value)).ToString("#,##,##,##,##0.00");
                Formatedvalue = General.GetArabicNumber(Formatedvalue);
            }
            else if (Format.ToUpper() == "ARABIC 2")
            {
                Formatedvalue = Convert.ToDouble(General.Val(Value)).ToString("###,###,###,##0");
                Formatedvalue = General.GetArabicNumber(Formatedvalue);
            }
            else if (Format.ToUpper() == "ARABICDATE")
            {
                // ARABICDATE ignores Value and always formats TransDate as dd-MM-yyyy in the
                // invariant culture before conversion.
                Formatedvalue = TransDate.ToString("dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
                Formatedvalue = General.GetArabicDateNumer(Formatedvalue);
            }
            else if (Format.ToUpper() == "ARABICNUM")
            {
                Formatedvalue = Convert.ToDouble(General.Val(Value)).ToString("0.00");
                Formatedvalue = General.GetArabicNumber(Formatedvalue);
            }
            else if (Format.IndexOf("/", 0) > -1 || Format.IndexOf("/", 0) > -1 || Format.IndexOf("yy", 0) > -1)
            {
                Formatedvalue = Convert.ToDateTime(Value).ToString(Format);
            }
            else if (Format.IndexOf("dd", 0) > -1 || Format.IndexOf("MM", 0) > -1 || Format.IndexOf("yyyy", 0) > -1 || Format.IndexOf("/", 0) > -1)
            {
                Formatedvalue = Convert.ToDateTime(Value).ToString(Format);
            }
            else if (Format.ToUpper() == "STRING")
            {
                Formatedvalue = Value;
            }

            else if (Format.ToUpper() == "NOZERO")
            {
                // Zero becomes an empty string, which the padding below still widens to FldLength
                // spaces.
                Formatedvalue = Convert.ToDouble(General.Val(Value)) == 0 ? "" : Convert.ToDouble(General.Val(Value)).ToString("#,##,##,##,##0.00");
            }
            else
            {
                Formatedvalue = Value;
            }
            // FldLength must parse as an int. Every branch returns exactly that many characters
            // except "CC", which returns half of it. "L" and the default keep the leftmost
            // characters, cutting long values on the right.
            if (FldAlign == "L")
            {
                Formatedvalue = Formatedvalue + Fixlngth;
                Formatedvalue = Formatedvalue.Substring(0, Convert.ToInt32(FldLength));
            }
            else if (FldAlign == "R")
            {

                // "R" and "C" both right-justify: padding goes in front and the last FldLength
                // characters are kept, so a long value loses its left side.
                Formatedvalue = Fixlngth + Formatedvalue;
                Formatedvalue = Formatedvalue.Substring(Formatedvalue.Length - Convert.ToInt32(FldLength));
            }
            else if (FldAlign == "C")
            {
                Formatedvalue = Fixlngth + Formatedvalue;
                Formatedvalue = Formatedvalue.Substring(Formatedvalue.Length - Convert.ToInt32(FldLength));
            }
            else if (FldAlign == "CC")
            {
                // Padding both sides and taking a window near the middle, FldLength/2 long, gives
                // the "CC" result.
                Formatedvalue = Fixlngth + Formatedvalue + Fixlngth;
                Formatedvalue = Formatedvalue.Substring(Formatedvalue.Length / 2 - Convert.ToInt32(FldLength) / 2, Convert.ToInt32(FldLength) / 2);
            }
            else
            {
                Formatedvalue = Formatedvalue + Fixlngth;
                Formatedvalue = Formatedvalue.Substring(0, Convert.ToInt32(FldLength));
            }
            return Formatedvalue;

        }

        public void DrawRectangleInQty()
        {
            string Measurements = "";
            // The first line of DateAccount.dat in the working directory must hold
            // "left,width,height" as integers; the defaults set below are always overwritten. A
            // missing file or a short or non-numeric line throws.
            System.IO.StreamReader objReader = new System.IO.StreamReader("DateAccount.dat");
            Measurements = objReader.ReadLine();
            objReader.Close();
            int Left = 0;
            int Width = (100 - 20);
            int Height = 16;
            string[] words = Measurements.Split(',');
            Left = Convert.ToInt32(words[0]);
            Width = Convert.ToInt32(words[1]);
            Height = Convert.ToInt32(words[2]);
            Pen p = new Pen(Color.Black, 2);

            int top = LastDetailsPrintTop;
            // The box is drawn with a 2-pixel black pen on WPEvt.Graphics, 3 units above
            // LastDetailsPrintTop, so it follows the last printed detail row.
            Rectangle r = new Rectangle(Left, top - 3, Width, Height);
            WPEvt.Graphics.DrawRectangle(p, r);
        }

        /// <summary>
        /// Matches the PaperKind name of each size offered by a new PrinterSettings, ignoring case,
        /// so "a4" finds the size whose Kind is A4. It returns the first match, or null if none
        /// matches.
        /// </summary>
        public static PaperSize GetPaperSize(string Name)
        {
            PaperSize ps = null;
            Name = Name.ToUpper();
            PrinterSettings pts = new System.Drawing.Printing.PrinterSettings();
            foreach (PaperSize p in pts.PaperSizes)
            {
                if (p.Kind.ToString().ToUpper() == Name)
                {
                    ps = p; break;
                }
            }
            return ps;
        }
    }
}
