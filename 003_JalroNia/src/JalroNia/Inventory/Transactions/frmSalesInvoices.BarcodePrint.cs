/*
 * Prints product barcode labels from the rows of the invoice grid in three variants: base unit
 * through BarCode, second unit through BarCode(2), and second unit through WinBarCode(2). Each
 * method first scans the grid to see whether any row still lacks its printed marker. If some row
 * does, it walks every pending row; if none does, it offers to reprint only the current row. For
 * each printed row it copies cell values and invoice header fields onto one shared label object,
 * produces qty labels, and writes "0" into a description column as the printed marker. After the
 * loop the batch is closed by PrintLabel or EndPrinting.
 */
using ZenbeVia;
using JalroNia.General;
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Base-unit run: the label count comes from the Qty column, and ProductDescription serves
        /// as the printed marker.
        /// </summary>
        private void PrintBarcode()
        {
            // isEmpty stays true only when no checked row has a blank ProductName or
            // ProductDescription, which means every row already carries the "0" marker written
            // below. label records whether at least one row produced labels.
            bool label = false, isEmpty = true;

            // By default the print loop covers the whole grid; the reprint path narrows it to the
            // single current row.
            int rowid = 0, last = dgvInventory.Rows.Count;

            // This single instance gathers the labels for the whole call. Its fields are
            // overwritten for each row, so every field must be set before that row's AddLabels.
            var Barcode = new General.BarCode();
            string PartyCode = GetPartyCode();

            // The last grid row is left out of this check, while the print loop below still
            // reaches it.
            for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
            {
                if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                {
                    isEmpty = false; break;
                }

                if (dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString() == "")
                {
                    isEmpty = false; break;
                }
            }

            // When every row is already marked, only the current row is offered again. For
            // example, with three marked rows and the current row at index 1, the loop runs for i
            // = 1 only.
            if (isEmpty)
            {
                rowid = dgvInventory.CurrentRow.Index;
                last = rowid + 1;

                // Answering No returns before PrintLabel or EndPrinting is called on this
                // instance.
                if (ZenbeVia.General.ShowMessageBox("Any more Empty Records; Print Barcode from this Current Record", "Print BarCode", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return;
                }
            }

            for (int i = rowid; i < last; i++)
            {
                // A blank product name ends the whole run, so rows below a blank row are not
                // printed.
                if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "") break;

                // Both operands are plain bools, so | gives the same result as ||. A row is
                // printed when it is unmarked, or on the reprint path regardless of its marker.
                if (dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString() == "" | isEmpty)
                {
                    int qty = 0;
                    // Only the exact text "0" is skipped here. A value such as "0.00" passes, Val
                    // gives 0, and the qty > 0 test drops the row instead.
                    if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "0")
                    {
                        continue;
                    }

                    qty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));
                    // InvQty is read from the same Qty cell as qty in this variant.
                    Barcode.InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));

                    if (qty == 0)
                    {
                        qty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));
                    }

                    if (qty > 0)
                    {
                        Barcode.AutoBarCode = dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString();
                        Barcode.MBarcode = dgvInventory.Rows[i].Cells["MBarcode"].FormattedValue.ToString();
                        Barcode.ProductCode = dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                        Barcode.ProductName = dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();

                        // The "0" prefix lets a blank cell parse as 0: "" becomes "0", and "45"
                        // becomes "045", which is still 45.
                        Barcode.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString());
                        // On the reprint path this cell already holds the "0" marker, so that is
                        // the value copied onto the label.
                        Barcode.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                        Barcode.Size = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();
                        // PPrice and Cost are both read from the Cost column in this variant.
                        Barcode.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());

                        Barcode.Cost = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());

                        Barcode.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SPrice"].FormattedValue.ToString());

                        Barcode.MSP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MSP"].FormattedValue.ToString());

                        Barcode.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                        // Adds VAT, then rounds by formatting with the unit price format and
                        // parsing back. For example, SPrice 99.99 at 5% gives 104.9895, which a
                        // two-decimal format turns into 104.99.
                        Barcode.SPriceWithVAT = Convert.ToDouble((Barcode.SPrice + (Barcode.SPrice * Barcode.VatPerc / 100)).ToString(ZenbeVia.General.GetUnitPriceFormat()));

                        // Serial number is the 1-based grid position, so row index 0 gives "1".
                        Barcode.SINo = (i + 1).ToString();

                        Barcode.Qty = qty;
                        Barcode.PartyCode = PartyCode;

                        Barcode.Unit = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                        Barcode.Batch = dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString();
                        Barcode.VocuherNo = txtVrNumber.Text;
                        Barcode.TransDate = dtpTransDate.Value.ToShortDateString();

                        // Queues qty copies of a label built from the fields set above.
                        Barcode.AddLabels(qty);
                        // Writing the marker makes the next call treat this row as printed and
                        // skip it, unless every row is marked and the reprint path applies.
                        dgvInventory.Rows[i].Cells["ProductDescription"].Value = "0";
                        label = true;
                    }
                }
            }

            // Queued labels are sent with PrintLabel. When nothing was queued, EndPrinting still
            // closes the instance.
            if (label)
            {
                Barcode.PrintLabel();
            }
            else
            {
                Barcode.EndPrinting();
            }
        }

        /// <summary>
        /// Second-unit run through BarCode(2): the label count comes from Unit2Qty,
        /// Unit2ProductDescription is the marker, and prices and dates come from the Unit2 columns.
        /// </summary>
        private void PrintBarcodeUnit2()
        {
            bool label = false, isEmpty = true;

            int rowid = 0, last = dgvInventory.Rows.Count;

            var Barcode = new General.BarCode(2);
            string PartyCode = GetPartyCode();

            for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
            {
                if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                {
                    isEmpty = false; break;
                }

                // The marker column is separate from the base-unit one, so printing base-unit
                // labels does not mark rows for this run, and the reverse holds too.
                if (dgvInventory.Rows[i].Cells["Unit2ProductDescription"].FormattedValue.ToString() == "")
                {
                    isEmpty = false; break;
                }
            }

            if (isEmpty)
            {
                rowid = dgvInventory.CurrentRow.Index;
                last = rowid + 1;

                if (ZenbeVia.General.ShowMessageBox("Any more Empty Records; Print Barcode from this Current Record", "Print BarCode", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return;
                }
            }

            for (int i = rowid; i < last; i++)
            {
                if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "") break;

                if (dgvInventory.Rows[i].Cells["Unit2ProductDescription"].FormattedValue.ToString() == "" | isEmpty)
                {
                    int qty = 0;
                    if (dgvInventory.Rows[i].Cells["Unit2Qty"].FormattedValue.ToString() == "0")
                    {
                        continue;
                    }

                    // The label count comes from Unit2Qty, while InvQty below still reads the base
                    // Qty column. Unlike the base variant, there is no second read when qty is 0.
                    qty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Unit2Qty"].FormattedValue.ToString()));
                    Barcode.InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));

                    if (qty > 0)
                    {
                        // A "2" is prepended to the grid barcode, so "1045" becomes "21045".
                        Barcode.AutoBarCode = "2" + dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString();
                        Barcode.Unit2Barcode = dgvInventory.Rows[i].Cells["Unit2Barcode"].FormattedValue.ToString();
                        Barcode.PackingQty2 = dgvInventory.Rows[i].Cells["Unit2PackingQty"].FormattedValue.ToString();

                        Barcode.ProductCode = dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                        Barcode.ProductName = dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                        Barcode.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString());
                        Barcode.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                        Barcode.Size = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();

                        // PPrice takes the base SPrice column. Cost is Unit2Cost plus Unit2Profit;
                        // for example, 40 and 10 give 50.
                        Barcode.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SPrice"].FormattedValue.ToString());
                        Barcode.Cost = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Unit2Cost"].FormattedValue.ToString()) + Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Unit2Profit"].FormattedValue.ToString());

                        Barcode.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Unit2SPrice"].FormattedValue.ToString());

                        // MRP is set in the second-unit variants only. MSP and VatPerc still come
                        // from the base columns.
                        Barcode.MRP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Unit2MRP"].FormattedValue.ToString());
                        Barcode.MSP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MSP"].FormattedValue.ToString());

                        Barcode.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                        // Same VAT and rounding step as the base variant, applied here to
                        // Unit2SPrice.
                        Barcode.SPriceWithVAT = Convert.ToDouble((Barcode.SPrice + (Barcode.SPrice * Barcode.VatPerc / 100)).ToString(ZenbeVia.General.GetUnitPriceFormat()));

                        Barcode.SINo = (i + 1).ToString();

                        Barcode.Qty = qty;
                        Barcode.PartyCode = PartyCode;

                        Barcode.Unit = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                        Barcode.Batch = dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString();
                        // Expiry and manufacture values are passed as the grid's formatted text,
                        // not as parsed dates.
                        Barcode.ExpDate = dgvInventory.Rows[i].Cells["Unit2ExpDate"].FormattedValue.ToString();
                        Barcode.ExpDays = dgvInventory.Rows[i].Cells["Unit2ExpDays"].FormattedValue.ToString();
                        Barcode.MfdDate = dgvInventory.Rows[i].Cells["Unit2MfdDate"].FormattedValue.ToString();
                        Barcode.VocuherNo = txtVrNumber.Text;
                        Barcode.TransDate = dtpTransDate.Value.ToShortDateString();

                        Barcode.AddLabels(qty);
                        // Marks the row as printed for second-unit labels only.
                        dgvInventory.Rows[i].Cells["Unit2ProductDescription"].Value = "0";
                        label = true;
                    }
                }
            }

            if (label)
            {
                Barcode.PrintLabel();
            }
            else
            {
                Barcode.EndPrinting();
            }
        }

        /// <summary>
        /// Same row selection and field mapping as PrintBarcodeUnit2, but through WinBarCode(2).
        /// Each row is printed at once with PrintLabel(qty) instead of being queued for a single
        /// PrintLabel call.
        /// </summary>
        private void PrintWinBarcode2()
        {
            bool label = false, isEmpty = true;

            int rowid = 0, last = dgvInventory.Rows.Count;

            var Barcode = new General.WinBarCode(2);
            string PartyCode = GetPartyCode();

            for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
            {
                if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                {
                    isEmpty = false; break;
                }

                if (dgvInventory.Rows[i].Cells["Unit2ProductDescription"].FormattedValue.ToString() == "")
                {
                    isEmpty = false; break;
                }
            }

            if (isEmpty)
            {
                rowid = dgvInventory.CurrentRow.Index;
                last = rowid + 1;

                if (ZenbeVia.General.ShowMessageBox("Any more Empty Records; Print Barcode from this Current Record", "Print BarCode", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return;
                }
            }

            for (int i = rowid; i < last; i++)
            {
                if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "") break;

                if (dgvInventory.Rows[i].Cells["Unit2ProductDescription"].FormattedValue.ToString() == "" | isEmpty)
                {
                    int qty = 0;
                    if (dgvInventory.Rows[i].Cells["Unit2Qty"].FormattedValue.ToString() == "0")
                    {
                        continue;
                    }

                    qty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Unit2Qty"].FormattedValue.ToString()));
                    // As in the other second-unit variant, InvQty reads the base Qty column while
                    // qty comes from Unit2Qty.
                    Barcode.InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));

                    if (qty > 0)
                    {
                        // Same "2" prefix rule: "1045" becomes "21045".
                        Barcode.AutoBarCode = "2" + dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString();
                        Barcode.Unit2Barcode = dgvInventory.Rows[i].Cells["Unit2Barcode"].FormattedValue.ToString();
                        Barcode.PackingQty2 = dgvInventory.Rows[i].Cells["Unit2PackingQty"].FormattedValue.ToString();

                        Barcode.ProductCode = dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                        Barcode.ProductName = dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                        Barcode.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString());
                        Barcode.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                        Barcode.Size = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();

                        Barcode.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SPrice"].FormattedValue.ToString());
                        // PPrice takes the base SPrice column, and Cost is the sum of Unit2Cost
                        // and Unit2Profit.
                        Barcode.Cost = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Unit2Cost"].FormattedValue.ToString()) + Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Unit2Profit"].FormattedValue.ToString());

                        Barcode.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Unit2SPrice"].FormattedValue.ToString());

                        Barcode.MRP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Unit2MRP"].FormattedValue.ToString());
                        Barcode.MSP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MSP"].FormattedValue.ToString());

                        Barcode.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                        Barcode.SPriceWithVAT = Convert.ToDouble((Barcode.SPrice + (Barcode.SPrice * Barcode.VatPerc / 100)).ToString(ZenbeVia.General.GetUnitPriceFormat()));

                        Barcode.SINo = (i + 1).ToString();

                        Barcode.Qty = qty;
                        Barcode.PartyCode = PartyCode;

                        Barcode.Unit = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                        Barcode.Batch = dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString();
                        Barcode.ExpDate = dgvInventory.Rows[i].Cells["Unit2ExpDate"].FormattedValue.ToString();
                        Barcode.ExpDays = dgvInventory.Rows[i].Cells["Unit2ExpDays"].FormattedValue.ToString();
                        Barcode.MfdDate = dgvInventory.Rows[i].Cells["Unit2MfdDate"].FormattedValue.ToString();

                        Barcode.VocuherNo = txtVrNumber.Text;
                        Barcode.TransDate = dtpTransDate.Value.ToShortDateString();

                        // Prints qty labels for this row immediately, using the fields set above.
                        Barcode.PrintLabel(qty);
                        // Marks the row as printed for second-unit labels so the next call skips
                        // it.
                        dgvInventory.Rows[i].Cells["Unit2ProductDescription"].Value = "0";
                        label = true;
                    }
                }
            }

            // EndPrinting runs only after at least one row printed. When no row qualified, nothing
            // is called on the instance.
            if (label)
            {
                Barcode.EndPrinting();
            }
        }
    }
}
