/*
 * Lays out the invoice detail rows of a transaction printout, either as text through DP or drawn
 * with the graphics of the print-page event in WPEvt. PrintInvDetails walks dtTransDetails from
 * the shared row cursor R. For each row it adds to invoice-wide and per-page totals held in class
 * fields, then prints each detail field through PrintWithSettings. PrintWithSettings loads one
 * field's layout into the shared Fld* fields, resolves its text and sends it to QR, text-mode or
 * graphics output. Vertical position is shared through DT_SEC_TOP, which moves down one line per
 * row; PrintWinPrint places detail fields relative to it and pushes footer fields down by how far
 * the details grew. In graphics mode a page break returns with HasMorePages set, so the next
 * print-page call resumes at R, while text mode breaks pages inline.
 */
using System;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using ZenbeVia;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class PrintTrans
    {
        private void PrintInvDetails()
        {
            // Recorded as shared state because PrintWinPrint shifts non-detail fields only for the
            // Footer and Invoice_Footer sections, so no footer offset applies while details print.
            Current_Printing_Section = Configurations.Designs.Sections.Invoice_Details;
            // DTSettings holds one field layout per '~'-separated piece, and the first piece also
            // fixes where the detail band starts.
            string[] _DT_Sections = DTSettings.Split('~');

            IsPFPrinted = false;

            // Loading the first piece fills FldTop and the font fields, which the line-height
            // measurements use until another piece is loaded.
            GetFiledSettings(_DT_Sections[0]);

            // Design rows are 12 drawing units tall, so a first-field top of 10 starts details at
            // 120. Std_Det_Sec_Top keeps that start so later fields and footers can measure
            // offsets and growth against it, while DT_SEC_TOP moves down with each row.
            DT_SEC_TOP = float.Parse(FldTop) * 12;
            Std_Det_Sec_Top = DT_SEC_TOP;
            DT_SEC_EXTRA = 0;

            // The page count is a ceiling: 25 rows at 10 lines per page gives 2, then 3 for the
            // remainder. With LinesPerPage 0 there is no paging and NoOfPages keeps its earlier
            // value.
            if (LinesPerPage != 0)
            {
                NoOfPages = dtTransDetails.Rows.Count / LinesPerPage;
                if (dtTransDetails.Rows.Count % LinesPerPage != 0) NoOfPages++;
            }

            // R is 1-based and is not reset here, so each print-page call resumes at the
            // first row not yet printed. Rows are read at R - 1.
            for (; R <= dtTransDetails.Rows.Count; R++)
            {
                // A row starts a group header when its group name differs, ignoring case, from the
                // previous row's. LastGroupName is a field, so the comparison carries across page
                // calls.
                if (dtTransDetails.Rows[R - 1][Tran.ProductGroup.ProdGroupName].ToString().ToUpper() != LastGroupName.ToUpper())
                {
                    LastGroupName = dtTransDetails.Rows[R - 1][Tran.ProductGroup.ProdGroupName].ToString().ToUpper();
                    HasGroupHeaderPrinting = true;
                }
                else
                {
                    
                    HasGroupHeaderPrinting = false;
                }
                // PageTotDebit and PageTotAmount both sum net amount for the current page and are
                // cleared at each page break, while the Total* figures run across the whole
                // invoice.
                PageTotDebit += General.Val(dtTransDetails.Rows[R - 1][Tran.NetAmount].ToString());

                //Total Qty
                TotalPageQty += General.Val(dtTransDetails.Rows[R - 1][Tran.InvQty].ToString());

                InvQty = Convert.ToInt64(General.Val(dtTransDetails.Rows[R - 1][Tran.InvQty].ToString()));
                // Convert.ToInt64 on the raw string throws if the batch column is empty or is not
                // an integer.
                ProductBatchID = Convert.ToInt64(dtTransDetails.Rows[R - 1][Tran.ProductBatchID_].ToString());
                

                //Total Net Amount
                TotalNetAmount += General.Val(dtTransDetails.Rows[R - 1][Tran.NetAmount].ToString());

                //Total Net Value
                TotalNetValue += General.Val(dtTransDetails.Rows[R - 1][Tran.NetValue].ToString());

                ProdName = dtTransDetails.Rows[R - 1][PRODUCT.Name].ToString();

                // The unit text falls back to the product name when the row has no container unit.
                ProductUnitRemarksOrProductName = ProductUnitRemarks = dtTransDetails.Rows[R - 1][Tran.Container_Unit].ToString();
                if (ProductUnitRemarksOrProductName == "")
                {
                    ProductUnitRemarksOrProductName = ProdName;
                }
                ProdDescription = dtTransDetails.Rows[R - 1][Tran.Remarks].ToString();
               
                ProductCode = dtTransDetails.Rows[R - 1][PRODUCT.Code].ToString();
                ModelNoKOT = dtTransDetails.Rows[R - 1][PRODUCT.KOTName].ToString();
                mBarcode = dtTransDetails.Rows[R - 1][PRODUCT.Barcode].ToString();
                AutoBarcode = dtTransDetails.Rows[R - 1][PRODUCT.AutoBarcodeString].ToString();
                if (ProdDescription != "")
                {
                    // A description such as 12X8 gives width 12 and height 8. The split is
                    // case-sensitive, and parts after a second X are ignored. With no X, or with
                    // no description, the quantity goes to Non_Height_Width instead.
                    if (ProdDescription.Contains('X'))
                    {
                        string[] pPWH;
                        pPWH = ProdDescription.Split('X');
                        PWidth = pPWH[0].ToString();
                        PHeight = pPWH[1].ToString();
                        Non_Height_Width = "";
                    }
                    else
                    {
                        PWidth = "";
                        PHeight = "";
                        Non_Height_Width = General.Val(dtTransDetails.Rows[R - 1][Tran.InvQty].ToString()).ToString();
                    }
                }
                else
                {
                    PWidth = "";
                    PHeight = "";
                    Non_Height_Width = General.Val(dtTransDetails.Rows[R - 1][Tran.InvQty].ToString()).ToString();
                }

                // Only rows with a positive MRP count here. With MRP 50, NUMINPACKS 40 and
                // quantity 3, MRPDifference grows by 150 - 120 = 30 and MRPTOTAL grows by 150.
                if ((General.Val(dtTransDetails.Rows[R - 1][Tran.MRPRate].ToString()))>0)
                {
                    MRPDifference += (General.Val(dtTransDetails.Rows[R - 1][Tran.MRPRate].ToString()) * General.Val(dtTransDetails.Rows[R - 1][Tran.InvQty].ToString())) - (General.Val(dtTransDetails.Rows[R - 1]["NUMINPACKS"].ToString()) * General.Val(dtTransDetails.Rows[R - 1][Tran.InvQty].ToString()));
                    MRPTOTAL += General.Val(dtTransDetails.Rows[R - 1][Tran.InvQty].ToString()) * General.Val(dtTransDetails.Rows [R - 1][Tran.MRPRate].ToString());
                }
                UnitNetValue = 0;
                PageTotAmount += General.Val(dtTransDetails.Rows[R - 1][Tran.NetAmount].ToString());

                //Total Qty
                TotalQty += General.Val(dtTransDetails.Rows[R - 1][Tran.InvQty].ToString());

                PageTotFree += General.Val(dtTransDetails.Rows[R - 1][Tran.FreeQty].ToString());

                TotalFree += General.Val(dtTransDetails.Rows[R - 1][Tran.FreeQty].ToString());

                // The raw cell texts are joined with no separator, so quantity 3 and unit BOX give
                // 3BOX.
                QtyWithUnit = dtTransDetails.Rows[R - 1][Tran.InvQty].ToString() + dtTransDetails.Rows[R - 1][Tran.Container_Unit].ToString();
                // Unit net value is rounded to four places, and a zero quantity gives zero instead
                // of a division by zero. For example, net value 100 over quantity 3 gives 33.3333.
                if (General.Val(dtTransDetails.Rows[R - 1][Tran.InvQty].ToString()) != 0)
                {
                    UnitNetValue = General.Round(General.Val(dtTransDetails.Rows[R - 1][Tran.NetValue].ToString()) / General.Val(dtTransDetails.Rows[R - 1][Tran.InvQty].ToString()), 4);
                }
                else
                {
                    UnitNetValue = 0;
                }
                // The SumOf* totals run over the whole invoice, while the PageTotalof*
                // counterparts below are reset at each page break.
                SumOfGross += General.Val(dtTransDetails.Rows[R - 1][Tran.GrossAmount].ToString());
                SumOfDisc += General.Val(dtTransDetails.Rows[R - 1][Tran.Discount].ToString());
                SumOfNetAmt += General.Val(dtTransDetails.Rows[R - 1][Tran.NetAmount].ToString());
                SumOfTotDisc += General.Val(dtTransDetails.Rows[R - 1][Tran.TotDisc].ToString());
                SumOfNetValue += General.Val(dtTransDetails.Rows[R - 1][Tran.NetValue].ToString());
                SumOfMRP += General.Val(dtTransDetails.Rows[R - 1][Tran.MRPRate].ToString());
                SumOfNosQty += General.Val(dtTransDetails.Rows[R - 1][Tran.InvQty].ToString());
                SumOfMRPRate += General.Val(dtTransDetails.Rows[R - 1][Tran.MRPRate].ToString());
                SumOfSchemDisc += General.Val(dtTransDetails.Rows[R - 1]["TOTDISPER"].ToString());


                PageTotalofGross += General.Val(dtTransDetails.Rows[R - 1][Tran.GrossAmount].ToString());
                PageTotalofDisc += General.Val(dtTransDetails.Rows[R - 1][Tran.Discount].ToString());
                PageTotalofNetAmt += General.Val(dtTransDetails.Rows[R - 1][Tran.NetAmount].ToString());
                PageTotalofSchmeDisc += General.Val(dtTransDetails.Rows[R - 1]["TOTDISPER"].ToString());
                PageTotalofTotDisc += General.Val(dtTransDetails.Rows[R - 1][Tran.TotDisc].ToString());
                PageTotalofNetValue += General.Val(dtTransDetails.Rows[R - 1][Tran.NetValue].ToString());
                PageTotalofNosQty += General.Val(dtTransDetails.Rows[R - 1][Tran.InvQty].ToString());



                

                StockTransferTotalSalesValue += General.Val(dtTransDetails.Rows[R - 1]["CSTOCKVALUE"].ToString());
                // Both barcode strings are rebuilt after every row, so at a page break they carry
                // the total of that page's rows.
                PageTotalBarcode = "/PT:" + PageTotAmount.ToString()+"/";
                InvoiceNumberAndPageTotalBarcode = "/INV#: " + dtTranMaster.Rows[0][Master.Inv_Sale_No].ToString() + "/PT: " + PageTotAmount.ToString() + "/";
                if (General.Val(dtTransDetails.Rows[R - 1][Tran.FreeQty].ToString()) > 0)
                {
                    FreeString = Tran.FreeQty;
                }
                else
                {
                    FreeString = "";
                }
                // Taxable and tax amounts are bucketed by exact rate. Rates 5, 0 and 15 each have
                // their own totals, and any other rate falls into the Other totals.
                if (General.Val(dtTransDetails.Rows[R - 1][Tran.TaxPercentage].ToString()) == 5)
                {
                    Total5PerctaxableValue += General.Val(dtTransDetails.Rows[R - 1][Tran.NetValue].ToString());
                    Total5PercTaxValue += General.Val(dtTransDetails.Rows[R - 1][Tran.TaxAmount].ToString());
                }
                else if (General.Val(dtTransDetails.Rows[R - 1][Tran.TaxPercentage].ToString()) == 0)
                {
                    ZeroPercentTaxableValue += General.Val(dtTransDetails.Rows[R - 1][Tran.NetValue].ToString());
                    ZeroPercentTaxValue += General.Val(dtTransDetails.Rows[R - 1][Tran.TaxAmount].ToString());
                }
                else if (General.Val(dtTransDetails.Rows[R - 1][Tran.TaxPercentage].ToString()) == 15)
                {
                    Total15PerctaxableValue += General.Val(dtTransDetails.Rows[R - 1][Tran.NetValue].ToString());
                    Total15PercTaxValue += General.Val(dtTransDetails.Rows[R - 1][Tran.TaxAmount].ToString());
                }
                else
                {
                    TotalOtherTaxableValue += General.Val(dtTransDetails.Rows[R - 1][Tran.NetValue].ToString());
                    TotalOtherTaxValue += General.Val(dtTransDetails.Rows[R - 1][Tran.TaxAmount].ToString());
                }
                // Cleared so that PrintWinPrint records the drawn Y of the first detail field of
                // this row.
                LastDetailsPrintTop = 0;
                // Every '~' piece except the last is printed for this row, in order. A group-name
                // field drawn earlier moves down the fields printed after it.
                for (int SecIndex = 0; SecIndex < _DT_Sections.Length - 1; SecIndex++)
                {
                    PrintWithSettings(_DT_Sections[SecIndex], true, R - 1);
                }

                //Draw Rectangle for QTY

                if (dtTransDetails.Rows[R - 1][Tran.Rate].ToString() == "BOX" && File.Exists(@"\Images\BX001.jpg"))
                {
                    DrawRectangleInQty();
                }


                // Graphics mode moves down one line: the height of X in the font of the last
                // loaded piece, plus GapBetweenItems. Text mode leaves DT_SEC_TOP unchanged.
                if (!DosPrint) DT_SEC_TOP += WPEvt.Graphics.MeasureString("X", GetCurrentFont()).Height + GapBetweenItems;
                LP++;

                // A break follows every LinesPerPage-th row counted from the start of the invoice,
                // but never row 1 or the last row. With 10 per page and 25 rows, breaks follow
                // rows 10 and 20.
                if (LinesPerPage != 0)
                    if (R % LinesPerPage == 0)
                        if (R > 1 && R != dtTransDetails.Rows.Count)
                        {
                            LP = 0;
                            PrintPageFooter();
                            IsPFPrinted = true;
                            PageNo++;
                            PageTotDebit = TotalPageQty = PageTotAmount = PageTotNetAmount = 0;
                            PageTotalofGross = PageTotalofDisc = PageTotalofTax = PageTotalofNetAmt = PageTotalofSchmeDisc = PageTotalofVAT = PageTotalofTotDisc = PageTotalofCST = PageTotalofNetValue = PageTotalofNosQty = 0;
                            if (DosPrint)
                            {
                                // Text mode stays in this call: it feeds blank lines between
                                // pages, prints the next header itself and goes on with the next
                                // row.
                                for (int LB = 0; LB < LinesBetweenpage; LB++) DP.WriteLine("", 0);
                            }
                            else
                            {
                                // The return skips the loop's own increment, so R is advanced
                                // here. HasMorePages asks for another print-page call, which
                                // re-enters this method and resumes at that row, and IsPHPrinted
                                // is cleared for the new page.
                                R++;
                                WPEvt.HasMorePages = true;

                                IsPHPrinted = false;
                                return;
                            }

                            PrintPageHeader();
                        }
            }

            // The grand total comes from the master row: gross value for inventory transactions;
            // otherwise the goods amount when a tax amount is present, or else the adjusted bill
            // amount.
            if (IsInvTrans )
            {
                GrantTotal = General.Val(dtTranMaster.Rows[0][Master.Gross_Value].ToString());
            }
            else
            {
                GrantTotal = General.Val(dtTranMaster.Rows[0][Master.NetALTaxAmt].ToString()) > 0 ? General.Val(dtTranMaster.Rows[0][Master.NetALGoodsAmt].ToString()) : General.Val(dtTranMaster.Rows[0][Master.NetAdjBillAmt].ToString());
            }
            // Short pages are padded with blank lines up to MinLinesPerPage. In graphics mode each
            // blank line advances DT_SEC_TOP and draws empty text through PrintWinPrint with the
            // last loaded field settings. Text mode does not increase LP.
            if (MinLinesPerPage > LP)
            {
                if (DosPrint)
                {
                    for (int LB = LP; LB < MinLinesPerPage; LB++)
                    {
                        DP.WriteLine("", 1);
                    }
                }
                else
                {
                    for (int LB = LP; LB < MinLinesPerPage; LB++)
                    {
                        LP++;
                        DT_SEC_TOP += WPEvt.Graphics.MeasureString("X", GetCurrentFont()).Height + GapBetweenItems;
                        FldText = "";
                        PrintWinPrint(true);
                    }
                }
            }

            // The rest of the page is padded up to LinesPerPage, from the lines already out: LP,
            // or MinLinesPerPage when the text-mode padding above wrote more without counting them.
            for (int LB = Math.Max(LP, MinLinesPerPage); LB < LinesPerPage; LB++)
            {
                // With LP 3, MinLinesPerPage 5 and LinesPerPage 10, both modes pad 2 lines above
                // and then 5 here, so the page reaches 10 lines even though text mode leaves LP at
                // 3.
                if (DosPrint)
                {
                    DP.WriteLine("", 1);
                }
                else
                {
                    LP++;
                    DT_SEC_TOP += WPEvt.Graphics.MeasureString("X", GetCurrentFont()).Height + GapBetweenItems;
                    FldText = "";
                    PrintWinPrint(true);
                }
            }
        }

        private void PrintSubDetails()
        {

        }

        /// <summary>
        /// Hidden fields print nothing. A Page_Number field keeps whatever FldText already holds,
        /// and every other field gets its text from GetFieldValue for the given row. QR fonts draw
        /// a code at the design position, not shifted by detail rows, and draw nothing for VOU_REC
        /// vouchers. Other fonts go to text-mode or graphics output.
        /// </summary>
        private void PrintWithSettings(string ln, bool isDetailSection = false, int DetailsRow = 0)
        {
            GetFiledSettings(ln);
            if (CheckForHide()) return;
            if (FldName.ToUpper().Trim() == Common.Page_Number) {}

            else
            {
                FldText = GetFieldValue(isDetailSection, DetailsRow);
            }

            if (FldFont == General.QRCode_Font)
            {
                if (VOUCHERTYPE != ZenbeVia.Constants.VOU_REC)
                {
                    PrintQRCode(FldText, float.Parse(FldLeft) * 6, float.Parse(FldTop) * 12, int.Parse(FldFontSize));
                }
            }
            else if (FldFont == General.QRCode_Font2)
            {
                if (VOUCHERTYPE != ZenbeVia.Constants.VOU_REC)
                {
                    PrintQRCode2(FldText, float.Parse(FldLeft) * 6, float.Parse(FldTop) * 12, int.Parse(FldFontSize));
                }
            }
            else if (DosPrint)
                PrintDosPrint();
            else
                PrintWinPrint(isDetailSection);
        }

        /// <summary>
        /// The field's style flags and size are set on DP before the write, and the text goes at
        /// column FldLeft.
        /// </summary>
        private void PrintDosPrint()
        {
            DP.Bold = Convert.ToBoolean(FldBold);
            DP.Italic = Convert.ToBoolean(FldItalic);
            DP.UnderLine = Convert.ToBoolean(FldUnderLine);
            DP.FontSize = Convert.ToInt32(FldFontSize);
            DP.Write(FldText, Convert.ToInt16(FldLeft));
        }

        /// <summary>
        /// The style starts as Regular and each flag is toggled at most once, which sets it. Design
        /// columns are 6 units wide and rows 12 units tall.
        /// </summary>
        private void PrintWinPrint(bool IsDetailSection = false)
        {
            FontStyle fs = FontStyle.Regular;
            if (Convert.ToBoolean(FldBold)) fs ^= FontStyle.Bold;
            if (Convert.ToBoolean(FldItalic)) fs ^= FontStyle.Italic;
            if (Convert.ToBoolean(FldUnderLine)) fs ^= FontStyle.Underline;

            Font ft = new Font(FldFont, float.Parse(FldFontSize), fs);
            PointF sPoint = new PointF();
            sPoint.X = float.Parse(FldLeft) * 6f;
            sPoint.Y = float.Parse(FldTop) * 12f;
            // Right alignment moves the text left by its measured width, so it ends START times
            // one third of the width of X past the field's left. START is the integer read from 7
            // followed by FldLength.
            if (FldAlign == "RIGHT")
            {
                SizeF SF;
                SizeF SF2;
                var START = Convert.ToInt32("7" + FldLength);
                SF = WPEvt.Graphics.MeasureString(FldText, ft);
                SF2 = WPEvt.Graphics.MeasureString("X", ft);
                var newStart = START * SF2.Width / 3 - SF.Width;
                sPoint.X = sPoint.X + newStart;
            }

            float top_Extra = 0;
            // Detail fields keep their design offset from the band start. With Std_Det_Sec_Top 120
            // and a field top of 11 (132), the offset is 12, so a row at DT_SEC_TOP 156 draws the
            // field at 168.
            if (IsDetailSection)
            {
                top_Extra = float.Parse(FldTop) * 12f - Std_Det_Sec_Top;
                DT_SEC_EXTRA += top_Extra;
            }

            if (IsDetailSection)
            {
                sPoint.Y = DT_SEC_TOP + top_Extra;
                if (LastDetailsPrintTop == 0) LastDetailsPrintTop = Convert.ToInt32(sPoint.Y);
            }
            else
            {
                // Footer fields are pushed down only when the details grew past the band start and
                // PF_SEC_TOP lies above DT_SEC_TOP. With paging the shift is the growth; without
                // paging it is DT_SEC_TOP - PF_SEC_TOP.
                if (Current_Printing_Section == Configurations.Designs.Sections.Footer)
                {
                    if (LinesPerPage > 0)
                    {
                        if ((DT_SEC_TOP - Std_Det_Sec_Top) > 0 && PF_SEC_TOP < DT_SEC_TOP)
                            sPoint.Y = sPoint.Y + DT_SEC_TOP - Std_Det_Sec_Top;
                    }
                    else
                    {
                        if ((DT_SEC_TOP - Std_Det_Sec_Top) > 0 && PF_SEC_TOP < DT_SEC_TOP)
                            sPoint.Y = sPoint.Y + DT_SEC_TOP - PF_SEC_TOP;
                    }
                }
                else if (Current_Printing_Section == Configurations.Designs.Sections.Invoice_Footer)
                {
                    // With paging, the invoice footer shifts by the growth only when IF_SEC_TOP is
                    // less than that growth. Without paging it shifts by DT_SEC_TOP - IF_SEC_TOP
                    // when IF_SEC_TOP lies above DT_SEC_TOP.
                    if (LinesPerPage > 0)
                    {
                        if ((DT_SEC_TOP - Std_Det_Sec_Top) > 0 && IF_SEC_TOP < (DT_SEC_TOP - Std_Det_Sec_Top))
                            sPoint.Y = sPoint.Y + DT_SEC_TOP - Std_Det_Sec_Top;
                    }
                    else
                    {
                        if ((DT_SEC_TOP - Std_Det_Sec_Top) > 0 && IF_SEC_TOP < (DT_SEC_TOP))
                            sPoint.Y = sPoint.Y + DT_SEC_TOP - IF_SEC_TOP;
                    }
                }
            }

            // The group-name field draws only on the first row of a group. When it draws,
            // DT_SEC_TOP grows by GroupNameHeadHeight, pushing down the rest of this row and all
            // later rows.
            if (HasGroupHeaderPrinting == false && FldName == Tran.ProductGroup.ProdGroupName)
            {
            }
            else
            {
                WPEvt.Graphics.DrawString(FldText, ft, System.Drawing.Brushes.Black, sPoint);

                //Group Name
                if (HasGroupHeaderPrinting && FldName == Tran.ProductGroup.ProdGroupName)
                {
                    DT_SEC_TOP += GroupNameHeadHeight;
                }
            }
        }

        /// <summary>
        /// Builds the same font as PrintWinPrint from the currently loaded field settings, and
        /// PrintInvDetails uses it to measure one line's height.
        /// </summary>
        private Font GetCurrentFont()
        {
            FontStyle fs = FontStyle.Regular;
            if (Convert.ToBoolean(FldBold)) fs ^= FontStyle.Bold;
            if (Convert.ToBoolean(FldItalic)) fs ^= FontStyle.Italic;
            if (Convert.ToBoolean(FldUnderLine)) fs ^= FontStyle.Underline;
            Font ft = new Font(FldFont, float.Parse(FldFontSize), fs);
            return ft;
        }

    }
}
