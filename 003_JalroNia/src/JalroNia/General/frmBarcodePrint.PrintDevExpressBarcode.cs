/*
 * Turns rows of the inventory grid into barcode labels in three ways. All three read the same
 * end-row box, walk the grid from row 0, stop early at a blank key cell, and mark each row they
 * use with "x" in the Print column. They also share the expiry and packing-date boxes.
 * PrintBarcode loads every qualifying row into one BarCode object and prints once, after the loop.
 * The two DevExpress variants fill one frmBarcodePrintDevExpress, built from the selected label
 * layout, and call ShowReport once per row. Every exception is caught and reported in a message
 * box.
 */
using ZenleTo;
using System;
using System.Windows.Forms;

namespace JalroNia.General
{
    public partial class frmBarcodePrint : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Builds classic printer labels for grid rows from the first row up to the end row, or the
        /// whole grid when no end row is given. Any exception stops the pass, so a failure prints
        /// nothing further, and its message is shown.
        /// </summary>
        private void PrintBarcode()
        {
            try
            {
                // Guards the final PrintLabel call, so nothing is printed when no row passes the
                // filters or every row's count is 0.
                bool labelsAdded = false;
                // One BarCode instance serves the whole pass. Its fields are overwritten row by
                // row, and AddLabels runs after each row's fields are set.
                BarCode barCode = new BarCode();
                string partyCode = "";
                // Nothing here sets includeAll to true, so the row filter below depends on the
                // Unit cell alone.
                bool includeAll = false;
                int startRow = 0;
                int toIndex = 0;
                // The "0" prefix makes an empty box parse as 0, which selects the whole grid. "7"
                // becomes "07" = 7, so rows 0 to 6 are read. Text such as "-3" becomes "0-3" and
                // throws FormatException before any row is read.
                if (Convert.ToInt32("0" + this.txtEndRow.Text) > 0)
                {
                    toIndex = Convert.ToInt32("0" + this.txtEndRow.Text);
                }
                else
                {
                    toIndex = this.dgvInventory.Rows.Count;
                }
                for (int rowIndex = startRow; rowIndex < toIndex; rowIndex++)
                {
                    // This is a break, not a continue. The first row with a blank BarCode ends the
                    // pass, even if later rows in range have barcodes.
                    if (this.dgvInventory.Rows[rowIndex].Cells["BarCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    // The non-short-circuit | evaluates both sides. With includeAll false, only
                    // rows whose Unit cell is empty go on.
                    if ((this.dgvInventory.Rows[rowIndex].Cells["Unit"].FormattedValue.ToString() == "") | includeAll)
                    {
                        int labelCount = 0;
                        // The label count comes from the ProductID cell, and the "0" prefix turns
                        // an empty cell into 0. Only when that gives 0 is the Product cell tried
                        // through Val. A row whose count is still 0 or less is skipped and left
                        // unmarked.
                        labelCount = Convert.ToInt32("0" + this.dgvInventory.Rows[rowIndex].Cells["ProductID"].FormattedValue.ToString());
                        if (labelCount == 0)
                        {
                            labelCount = Convert.ToInt32(ZenbeVia.General.Val(this.dgvInventory.Rows[rowIndex].Cells["Product"].FormattedValue.ToString()));
                        }
                        if (labelCount > 0)
                        {
                            barCode.AutoBarCode = this.dgvInventory.Rows[rowIndex].Cells["BarCode"].FormattedValue.ToString();
                            barCode.ProductCode = this.dgvInventory.Rows[rowIndex].Cells["ProductID"].FormattedValue.ToString();
                            barCode.ProductName = this.dgvInventory.Rows[rowIndex].Cells["Product"].FormattedValue.ToString();
                            barCode.PartyCode = this.dgvInventory.Rows[rowIndex].Cells["PartyCode"].FormattedValue.ToString();
                            // ProductID is parsed again as Int64 with the same "0" prefix: "125"
                            // becomes "0125" = 125.
                            barCode.ProductID = Convert.ToInt64("0" + this.dgvInventory.Rows[rowIndex].Cells["ProductID"].FormattedValue.ToString());
                            barCode.Size = this.dgvInventory.Rows[rowIndex].Cells["Size"].FormattedValue.ToString();
                            barCode.PPrice = Convert.ToDouble("0" + this.dgvInventory.Rows[rowIndex].Cells["MSP"].FormattedValue.ToString());
                            barCode.Cost = Convert.ToDouble("0" + this.dgvInventory.Rows[rowIndex].Cells["Cost"].FormattedValue.ToString());
                            barCode.SPrice = Convert.ToDouble("0" + this.dgvInventory.Rows[rowIndex].Cells["SalesPrice"].FormattedValue.ToString());
                            barCode.SPriceWithVAT = Convert.ToDouble("0" + this.dgvInventory.Rows[rowIndex].Cells["SalesPriceWithVat"].FormattedValue.ToString());
                            barCode.VatPerc = Convert.ToDouble("0" + this.dgvInventory.Rows[rowIndex].Cells["VatPerc"].FormattedValue.ToString());
                            barCode.MRP = Convert.ToDouble("0" + this.dgvInventory.Rows[rowIndex].Cells["MRP"].FormattedValue.ToString());
                            barCode.MSP = Convert.ToDouble("0" + this.dgvInventory.Rows[rowIndex].Cells["MSP"].FormattedValue.ToString());
                            barCode.MBarcode = this.dgvInventory.Rows[rowIndex].Cells["MBarcode"].FormattedValue.ToString();
                            // SINo is the 1-based grid position, so row index 0 is labelled "1".
                            barCode.SINo = (rowIndex + 1).ToString();
                            barCode.Qty = labelCount;
                            barCode.PartyCode = partyCode;
                            barCode.Unit = this.dgvInventory.Rows[rowIndex].Cells["Unit"].FormattedValue.ToString();
                            barCode.Batch = "";
                            barCode.VocuherNo = "";
                            // The transaction date is today's date in the current culture's short
                            // format, not a grid value.
                            barCode.TransDate = DateTime.Now.ToShortDateString();
                            barCode.ExpiryDescription = this.txtExpDesc.Text;
                            barCode.PackingDate = this.txtPackDate.Text;
                            // The count goes to AddLabels here and is also kept in Qty above, so
                            // both carry the same number for this row.
                            barCode.AddLabels(labelCount);
                            // The row is marked before PrintLabel runs after the loop. Rows
                            // already added therefore stay marked even if printing later throws.
                            this.dgvInventory.Rows[rowIndex].Cells["Print"].Value = "x";
                            labelsAdded = true;
                        }
                    }
                }
                if (labelsAdded)
                {
                    // Printing happens once, after every row in range has been read.
                    barCode.PrintLabel();
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is shown. Rows marked before the failure keep their
                // "x".
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sends the grid rows to the DevExpress label report, showing one report per qualifying
        /// row. It uses the same range, stop rule, row filter and count rules as PrintBarcode.
        /// </summary>
        private void PrintDevExpressBarcode()
        {
            try
            {
                // The report form is built once with "0" and the selected layout name, then reused
                // for every row. Preview and printer choice are set once, before the loop.
                frmBarcodePrintDevExpress barcodeReport = new frmBarcodePrintDevExpress("0", this.cbbarcodeLabelDevexpress.Text);
                barcodeReport.ShowPreview = this.chkShowPreview.Checked;
                barcodeReport.PrinterName = this.cbPrinter.Text;
                bool includeAll = false;
                int startRow = 0;
                int toIndex = 0;
                // The end row is parsed the same way as in PrintBarcode: an empty box means the
                // whole grid, and "5" means rows 0 to 4.
                if (Convert.ToInt32("0" + this.txtEndRow.Text) > 0)
                {
                    toIndex = Convert.ToInt32("0" + this.txtEndRow.Text);
                }
                else
                {
                    toIndex = this.dgvInventory.Rows.Count;
                }
                for (int i = startRow; i < toIndex; i++)
                {
                    // The pass stops at the first row with a blank BarCode.
                    if (this.dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    // Only rows with an empty Unit cell are used, because includeAll stays false.
                    if ((this.dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString() == "") | includeAll)
                    {
                        int labelCount = 0;
                        // The count comes from ProductID, falling back to Product through Val when
                        // it is 0.
                        labelCount = Convert.ToInt32("0" + this.dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString());
                        if (labelCount == 0)
                        {
                            labelCount = Convert.ToInt32(ZenbeVia.General.Val(this.dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString()));
                        }
                        if (labelCount > 0)
                        {
                            barcodeReport.AutoBarcode = this.dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString();
                            barcodeReport.ProductCode = this.dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString();
                            barcodeReport.ProductName = this.dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString();
                            barcodeReport.ArabicName = this.dgvInventory.Rows[i].Cells["ArabicName"].FormattedValue.ToString();
                            barcodeReport.Specification = this.dgvInventory.Rows[i].Cells["Product_1"].FormattedValue.ToString();
                            barcodeReport.Cost = this.dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString();
                            // CostCode is run through Val, rounded to 3 places and then formatted.
                            // For example, 12.34567 becomes 12.346 before GetFormattedValue.
                            barcodeReport.CostCode = ZenbeVia.General.GetFormattedValue(Math.Round(ZenbeVia.General.Val(this.dgvInventory.Rows[i].Cells["CostCode"].FormattedValue.ToString()), 3).ToString());
                            barcodeReport.SalesPrice = this.dgvInventory.Rows[i].Cells["SalesPrice"].FormattedValue.ToString();
                            // The VAT rate is read from the VAT_Perc column, not the VatPerc
                            // column used by PrintBarcode. An empty cell gives 0%.
                            barcodeReport.VATPerc = Convert.ToDouble("0" + this.dgvInventory.Rows[i].Cells["VAT_Perc"].FormattedValue.ToString());
                            double priceWithVat = 0.0;
                            // This uses the SalesPrice and VATPerc just assigned to the report.
                            // For example, "10" with 5 becomes 10 × 1.05 = 10.5, shown as "10.5".
                            // An empty price gives 0.
                            priceWithVat = Convert.ToDouble("0" + barcodeReport.SalesPrice) * (1.0 + barcodeReport.VATPerc / 100.0);
                            barcodeReport.SalesPriceWithVAT = Math.Round(priceWithVat, 3).ToString();
                            barcodeReport.Unit2 = this.dgvInventory.Rows[i].Cells["Unit_2"].FormattedValue.ToString();
                            barcodeReport.Unit2SalesPrice = this.dgvInventory.Rows[i].Cells["Unit2_Price"].FormattedValue.ToString();
                            barcodeReport.Unit3 = this.dgvInventory.Rows[i].Cells["Unit_3"].FormattedValue.ToString();
                            barcodeReport.Unit3SalesPrice = this.dgvInventory.Rows[i].Cells["Unit3_Price"].FormattedValue.ToString();
                            barcodeReport.Unit1Remarks = this.dgvInventory.Rows[i].Cells["Unit1Remarks"].FormattedValue.ToString();
                            barcodeReport.Unit2Remarks = this.dgvInventory.Rows[i].Cells["Unit2Remarks"].FormattedValue.ToString();
                            barcodeReport.Unit3Remarks = this.dgvInventory.Rows[i].Cells["Unit3Remarks"].FormattedValue.ToString();
                            barcodeReport.ManualBarcode = this.dgvInventory.Rows[i].Cells["ManualBarcode"].FormattedValue.ToString();
                            // Qty holds the count as text and Labelcount holds it as an int, both
                            // from the same labelCount.
                            barcodeReport.Qty = labelCount.ToString();
                            barcodeReport.Labelcount = labelCount;
                            // The unit printed comes from Unit_1, while the filter above tests the
                            // Unit cell. UnitRemarks repeats Unit1Remarks.
                            barcodeReport.Unit = this.dgvInventory.Rows[i].Cells["Unit_1"].FormattedValue.ToString();
                            barcodeReport.UnitRemarks = this.dgvInventory.Rows[i].Cells["Unit1Remarks"].FormattedValue.ToString();
                            barcodeReport.BatchNo = "";
                            barcodeReport.ExpiryDate = this.txtExpDesc.Text;
                            barcodeReport.PackingDate = this.txtPackDate.Text;
                            barcodeReport.Note1 = this.txtNote1.Text;
                            barcodeReport.Note2 = this.txtNote2.Text;
                            barcodeReport.Note3 = this.txtNote3.Text;
                            barcodeReport.Note4 = this.txtNote4.Text;
                            // The row is marked before ShowReport. If ShowReport throws, this row
                            // stays marked and the rest of the range is not visited.
                            this.dgvInventory.Rows[i].Cells["Print"].Value = "x";
                            // ShowReport is called once per qualifying row, unlike the single
                            // PrintLabel call in PrintBarcode.
                            barcodeReport.ShowReport();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // A fixed message replaces the exception details.
                ZenbeVia.General.ShowMessageBox("Error in Generate/Save BarCode", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Runs the same per-row report flow as PrintDevExpressBarcode, with these differences: it
        /// passes "-1" to the report constructor, stops on a blank Unit cell, filters on an empty
        /// ProductID cell, and reads other Unit2 and Unit3 price columns.
        /// </summary>
        private void PrintDevExpressBarcode2()
        {
            try
            {
                // "-1" is passed as the first constructor argument instead of "0". The layout name
                // still comes from the same combo box.
                frmBarcodePrintDevExpress barcodeReport = new frmBarcodePrintDevExpress("-1", this.cbbarcodeLabelDevexpress.Text);
                barcodeReport.ShowPreview = this.chkShowPreview.Checked;
                barcodeReport.PrinterName = this.cbPrinter.Text;
                bool includeAll = false;
                int startRow = 0;
                int toIndex = 0;
                if (Convert.ToInt32("0" + this.txtEndRow.Text) > 0)
                {
                    toIndex = Convert.ToInt32("0" + this.txtEndRow.Text);
                }
                else
                {
                    toIndex = this.dgvInventory.Rows.Count;
                }
                for (int i = startRow; i < toIndex; i++)
                {
                    // The stop test here is a blank Unit cell rather than a blank BarCode.
                    if (this.dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    // Rows pass when their ProductID cell is empty, with the same
                    // non-short-circuit | and includeAll still false.
                    if ((this.dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString() == "") | includeAll)
                    {
                        int labelCount = 0;
                        // There is no Product fallback here, so a count of 0 skips the row and
                        // leaves it unmarked.
                        labelCount = Convert.ToInt32("0" + this.dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString());
                        if (labelCount > 0)
                        {
                            barcodeReport.AutoBarcode = "" + this.dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString();
                            barcodeReport.ProductCode = this.dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString();
                            barcodeReport.ProductName = this.dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString();
                            barcodeReport.ArabicName = this.dgvInventory.Rows[i].Cells["ArabicName"].FormattedValue.ToString();
                            barcodeReport.Specification = this.dgvInventory.Rows[i].Cells["Product_1"].FormattedValue.ToString();
                            barcodeReport.Cost = this.dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString();
                            barcodeReport.CostCode = ZenbeVia.General.GetFormattedValue(Math.Round(ZenbeVia.General.Val(this.dgvInventory.Rows[i].Cells["CostCode"].FormattedValue.ToString()), 3).ToString());
                            barcodeReport.SalesPrice = this.dgvInventory.Rows[i].Cells["SalesPrice"].FormattedValue.ToString();
                            barcodeReport.VATPerc = Convert.ToDouble("0" + this.dgvInventory.Rows[i].Cells["VAT_Perc"].FormattedValue.ToString());
                            double priceWithVat = 0.0;
                            priceWithVat = Convert.ToDouble("0" + barcodeReport.SalesPrice) * (1.0 + barcodeReport.VATPerc / 100.0);
                            barcodeReport.SalesPriceWithVAT = Math.Round(priceWithVat, 3).ToString();
                            barcodeReport.Unit2 = this.dgvInventory.Rows[i].Cells["Unit_2"].FormattedValue.ToString();
                            // Unit2 and Unit3 prices come from the Unit2_1 and Unit3_2 columns
                            // instead of Unit2_Price and Unit3_Price.
                            barcodeReport.Unit2SalesPrice = this.dgvInventory.Rows[i].Cells["Unit2_1"].FormattedValue.ToString();
                            barcodeReport.Unit3 = this.dgvInventory.Rows[i].Cells["Unit_3"].FormattedValue.ToString();
                            barcodeReport.Unit3SalesPrice = this.dgvInventory.Rows[i].Cells["Unit3_2"].FormattedValue.ToString();
                            barcodeReport.Unit1Remarks = this.dgvInventory.Rows[i].Cells["Unit1Remarks"].FormattedValue.ToString();
                            barcodeReport.Unit2Remarks = this.dgvInventory.Rows[i].Cells["Unit2Remarks"].FormattedValue.ToString();
                            barcodeReport.Unit3Remarks = this.dgvInventory.Rows[i].Cells["Unit3Remarks"].FormattedValue.ToString();
                            barcodeReport.ManualBarcode = this.dgvInventory.Rows[i].Cells["ManualBarcode"].FormattedValue.ToString();
                            barcodeReport.Qty = labelCount.ToString();
                            barcodeReport.Labelcount = labelCount;
                            barcodeReport.Unit = this.dgvInventory.Rows[i].Cells["Unit_1"].FormattedValue.ToString();
                            barcodeReport.UnitRemarks = this.dgvInventory.Rows[i].Cells["Unit1Remarks"].FormattedValue.ToString();
                            barcodeReport.BatchNo = "";
                            barcodeReport.ExpiryDate = this.txtExpDesc.Text;
                            barcodeReport.PackingDate = this.txtPackDate.Text;
                            barcodeReport.Note1 = this.txtNote1.Text;
                            barcodeReport.Note2 = this.txtNote2.Text;
                            barcodeReport.Note3 = this.txtNote3.Text;
                            barcodeReport.Note4 = this.txtNote4.Text;
                            this.dgvInventory.Rows[i].Cells["Print"].Value = "x";
                            // As in the first DevExpress pass, the row is marked before its report
                            // is shown.
                            barcodeReport.ShowReport();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The "BarCode2" text tells this method's failure apart from
                // PrintDevExpressBarcode's.
                ZenbeVia.General.ShowMessageBox("Error in Generate/Save BarCode2", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
    }
}
