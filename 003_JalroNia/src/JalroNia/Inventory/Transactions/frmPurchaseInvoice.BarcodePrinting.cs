/*
 * Prints barcode labels for the rows of the purchase invoice grid and derives a row's sales price
 * from its cost and margin. PrintWinBarcode and PrintBarcode choose rows the same way. If any row
 * before the grid's last row has no product or no printed mark, every unprinted row is printed.
 * Otherwise the user is asked whether to reprint only the current row. Each printed row gets the
 * PrintedTxt mark in its BarcodePrinted cell, which later runs read to skip it, and both methods
 * take the party code from GetPartyCode.
 */
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    #region common
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    #endregion
    #region Default
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    #endregion
    #region BriterelERP
    using ZenleTo;
    using ZenbeVia;
    using static ZenbeVia.Settings;
    #endregion
    using System.Data.SqlTypes;
    using ZenbeVia.Windows.Forms;
    #region Structures
    #endregion

    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Message text of the Yes/No prompt, shown only when every scanned row already carries a
        /// printed mark.
        /// </summary>
        private const string PrintingTag = "Print the barcode of the current row only?";
        private const string PrintingByTransText = "Barcode Printing";
        /// <summary>
        /// Written into a row's BarcodePrinted cell after its labels go out; any non-empty value
        /// there makes later runs skip that row unless it is reprinted alone.
        /// </summary>
        private const string PrintedTxt = "Printed";
        /// <summary>
        /// Sets the current row's sales price to its per-unit cost plus the margin percentage,
        /// rounded by the decimal-place and MarginRoundTo settings.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double PurPrice = 0, MarginPerc = 0, QtyPay, QtyRcd;
            QtyPay = General.Val(dgvInventory.CurrentRow.Cells[Total.Index].Value);
            QtyRcd = General.Val(dgvInventory.CurrentRow.Cells[Qty.Index].Value);
            MarginPerc = General.Val(dgvInventory.CurrentRow.Cells[Margin.Index].Value);
            PurPrice = General.Val(dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value);
            // A zero received quantity is treated as 1 so the division below cannot divide by
            // zero.
            if (QtyRcd == 0) QtyRcd = 1;
            // Turns the row total into a per-unit cost, e.g. total 500 over quantity 10 gives 50,
            // and a 20% margin then gives 50 + 10 = 60.
            QtyPay /= QtyRcd;
            if (QtyPay == 0) PurPrice = 0;
            else
            {
                PurPrice = QtyPay + (QtyPay * MarginPerc / 100);
            }
            // With the margin column hidden, the computed price is replaced by the sales price
            // already in the row, so only the rounding steps below apply to it.
            if (!dgvInventory.Columns[Margin.Index].Visible)
            {
                PurPrice = General.Val(dgvInventory.CurrentRow.Cells[SalesPrice.Index].Value);
            }
            else
            {
                // The decimal-place rounding is applied only when the computed price differs from
                // the current sales price by more than 0.01.
                if (Math.Abs(PurPrice - General.Val(dgvInventory.CurrentRow.Cells[SalesPrice.Index].Value)) > 0.01)
                {
                    PurPrice = Math.Round(PurPrice, MainSettings.decimalPoints);
                }
            }
            // The MarginRoundTo rounding comes before the final cut to 3 decimals, so its result
            // is never left with more than three decimal places.
            PurPrice = General.RoundVal(PurPrice, InventorySettings.MarginRoundTo);

            PurPrice = Math.Round(PurPrice, 3);

            // The cell is written only for a positive margin and price, so a zero margin or zero
            // total leaves a typed sales price unchanged.
            if (MarginPerc > 0 && PurPrice > 0)
                dgvInventory.CurrentRow.Cells[SalesPrice.Index].Value = PurPrice.ToString(General.GetNumericFormat());
        }
        /// <summary>
        /// To take the require PartyCode
        /// </summary>
        private string GetPartyCode()
        {
            // Returns the LedgerCode of the party selected in cbParty, or an empty string when it
            // cannot be found.
            string PartyCode;
            try
            {
                System.Data.DataView dv = new System.Data.DataView();
                System.Data.DataTable dt = new System.Data.DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                // The filter is placed on the table's DefaultView, so it stays applied to that
                // view after this method returns.
                dv.RowFilter = "LedgerID" + "=" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                // A null selection or a filter matching no row throws here, and the catch below
                // turns either case into an empty code.
                PartyCode = dt.Rows[0]["LedgerCode"].ToString();
            }
            catch (Exception)
            {
                PartyCode = "";
            }
            return PartyCode;
        }
        /// <summary>
        /// Sends labels row by row through WinBarCode, printing each row as soon as its fields are
        /// filled, then ends the print job.
        /// </summary>
        private void PrintWinBarcode()
        {

            bool isPrinted = false;
            JalroNia.General.WinBarCode BarcodePrint = new JalroNia.General.WinBarCode();
            string PartyCode = GetPartyCode();

            bool IsSinglePrint = true;
            int m = 0;
            int n = dgvInventory.Rows.Count;
            // The scan stops before the grid's last row, and it ends at the first row that lacks a
            // product or a printed mark.
            for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
            {
                if (dgvInventory.Rows[i].Cells[Product.Index].FormattedValue.ToString() == "")
                {
                    IsSinglePrint = false;
                    break;
                }
                if (dgvInventory.Rows[i].Cells[BarcodePrinted.Index].FormattedValue.ToString() == "")
                {
                    IsSinglePrint = false;
                    break;
                }
            }
            // Reached only when every scanned row has a product and a printed mark, so the loop
            // below is narrowed to the current row alone.
            if (IsSinglePrint)
            {
                m = dgvInventory.CurrentRow.Index;
                n = m + 1;
                if (General.ShowMessageBox(PrintingTag, PrintingByTransText,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    return;
            }
            // In full mode the loop covers every row and stops at the first row with an empty
            // product name.
            for (int i = m; i < n; i++)
            {
                if (dgvInventory.Rows[i].Cells[Product.Index].FormattedValue.ToString() == "")
                    break;
                // In single mode a row is printed even if it is already marked as printed.
                if (dgvInventory.Rows[i].Cells[BarcodePrinted.Index].FormattedValue.ToString() == "" || IsSinglePrint)
                {
                    int qty = 0;

                    // A sticker quantity of exactly "0" skips the row, while an empty sticker cell
                    // falls through to the quantity fallback below.
                    if (dgvInventory.Rows[i].Cells[StickerQty.Index].FormattedValue.ToString() == "0") continue;
                    qty = Convert.ToInt32(General.Val(dgvInventory.Rows[i].Cells[StickerQty.Index].FormattedValue.ToString()));

                    BarcodePrint.InvQty = Convert.ToInt32(General.Val(dgvInventory.Rows[i].Cells[Qty.Index].FormattedValue.ToString()));

                    // With no usable sticker quantity, one label per received unit is printed,
                    // e.g. quantity 12 gives 12 labels.
                    if (qty == 0)
                    {
                        qty = Convert.ToInt32(General.Val(dgvInventory.Rows[i].Cells[Qty.Index].FormattedValue.ToString()));
                    }

                    if (qty > 0)
                    {
                        BarcodePrint.AutoBarCode = dgvInventory.Rows[i].Cells[BarCode.Index].FormattedValue.ToString();
                        BarcodePrint.MBarcode = dgvInventory.Rows[i].Cells[ManualBarcode.Index].FormattedValue.ToString();
                        BarcodePrint.ProductCode = dgvInventory.Rows[i].Cells[PCode.Index].FormattedValue.ToString();
                        BarcodePrint.ProductName = dgvInventory.Rows[i].Cells[Product.Index].FormattedValue.ToString();
                        // The leading "0" turns an empty ID cell into "0", which parses to 0.
                        BarcodePrint.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells[ProductID.Index].FormattedValue.ToString());
                        BarcodePrint.ProductDescription = dgvInventory.Rows[i].Cells[ProductDescription.Index].FormattedValue.ToString();
                        BarcodePrint.Size = dgvInventory.Rows[i].Cells[Size.Index].FormattedValue.ToString();
                        // 0 + string is string concatenation, so an empty cell becomes "0" and
                        // "12.5" becomes "012.5", and both parse as numbers.
                        BarcodePrint.PPrice = Convert.ToDouble(0 + dgvInventory.Rows[i].Cells[UnitPrice.Index].FormattedValue.ToString());
                        BarcodePrint.Cost = Convert.ToDouble(0 + dgvInventory.Rows[i].Cells[Cost.Index].FormattedValue.ToString()) + Convert.ToDouble(0 + dgvInventory.Rows[i].Cells[VatPerc.Index].FormattedValue.ToString());
                        BarcodePrint.SPrice = Convert.ToDouble(0 + dgvInventory.Rows[i].Cells[SalesPrice.Index].FormattedValue.ToString());
                        BarcodePrint.VatPerc = Convert.ToDouble(0 + dgvInventory.Rows[i].Cells[VatPerc.Index].FormattedValue.ToString());
                        // The VAT-inclusive price is formatted with the numeric format and parsed
                        // back, rounding it to that format, e.g. price 100 at 5% gives 105.
                        BarcodePrint.SPriceWithVAT = Convert.ToDouble((BarcodePrint.SPrice + (BarcodePrint.SPrice * BarcodePrint.VatPerc / 100)).ToString(General.GetNumericFormat()));
                        BarcodePrint.MRP = Convert.ToDouble(0 + dgvInventory.Rows[i].Cells[MRP.Index].FormattedValue.ToString());
                        BarcodePrint.MSP = Convert.ToDouble(0 + dgvInventory.Rows[i].Cells[MinSalePrice.Index].FormattedValue.ToString());
                        // The serial number is the 1-based grid row position, not a count of the
                        // labels printed.
                        BarcodePrint.SINo = (i + 1).ToString();
                        BarcodePrint.Qty = qty;
                        BarcodePrint.PartyCode = PartyCode;
                        BarcodePrint.Unit = dgvInventory.Rows[i].Cells[Unit.Index].FormattedValue.ToString();
                        BarcodePrint.Batch = dgvInventory.Rows[i].Cells[BatchNo.Index].FormattedValue.ToString();
                        BarcodePrint.ExpDate = dgvInventory.Rows[i].Cells[ExpDate.Index].FormattedValue.ToString();
                        BarcodePrint.ExpDays = dgvInventory.Rows[i].Cells[ExpDays.Index].FormattedValue.ToString();
                        BarcodePrint.MfdDate = dgvInventory.Rows[i].Cells[MfdDate.Index].FormattedValue.ToString();
                        BarcodePrint.VocuherNo = txtVrNumber.Text;
                        BarcodePrint.TransDate = dtpTransDate.Value.ToShortDateString();
                        // Prints qty labels for this row at once, before the row is marked as
                        // printed.
                        BarcodePrint.PrintLabel(qty);
                        dgvInventory.Rows[i].Cells[BarcodePrinted.Index].Value = PrintedTxt;
                        isPrinted = true;
                    }
                }
            }
            // Called after the loop whether or not any label was printed.
            BarcodePrint.EndPrinting();
        }
        /// <summary>
        /// Picks rows the same way as PrintWinBarcode but queues labels with BarCode.AddLabels and
        /// prints them all in one job at the end.
        /// </summary>
        private void PrintBarcode()
        {

            bool isPrinted = false;
            JalroNia.General.BarCode BarcodePrint = new JalroNia.General.BarCode();
            string PartyCode = GetPartyCode();

            bool IsSinglePrint = true;
            int m = 0;
            int n = dgvInventory.Rows.Count;
            // The same scan as in PrintWinBarcode, with the grid's last row left out.
            for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
            {
                if (dgvInventory.Rows[i].Cells[Product.Index].FormattedValue.ToString() == "")
                {
                    IsSinglePrint = false;
                    break;
                }
                if (dgvInventory.Rows[i].Cells[BarcodePrinted.Index].FormattedValue.ToString() == "")
                {
                    IsSinglePrint = false;
                    break;
                }
            }
            if (IsSinglePrint)
            {
                m = dgvInventory.CurrentRow.Index;
                n = m + 1;
                if (General.ShowMessageBox(PrintingTag, PrintingByTransText,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    return;
            }
            // Outside single mode the loop runs from the first row and stops at the first row with
            // an empty product.
            for (int i = m; i < n; i++)
            {
                if (dgvInventory.Rows[i].Cells[Product.Index].FormattedValue.ToString() == "")
                    break;
                if (dgvInventory.Rows[i].Cells[BarcodePrinted.Index].FormattedValue.ToString() == "" || IsSinglePrint)
                {
                    int qty = 0;

                    // An explicit "0" skips the row, and an empty sticker quantity falls back to
                    // the received quantity.
                    if (dgvInventory.Rows[i].Cells[StickerQty.Index].FormattedValue.ToString() == "0") continue;
                    qty = Convert.ToInt32(General.Val(dgvInventory.Rows[i].Cells[StickerQty.Index].FormattedValue.ToString()));

                    BarcodePrint.InvQty = Convert.ToInt32(General.Val(dgvInventory.Rows[i].Cells[Qty.Index].FormattedValue.ToString()));

                    if (qty == 0)
                    {
                        qty = Convert.ToInt32(General.Val(dgvInventory.Rows[i].Cells[Qty.Index].FormattedValue.ToString()));
                    }

                    if (qty > 0)
                    {
                        BarcodePrint.AutoBarCode = dgvInventory.Rows[i].Cells[BarCode.Index].FormattedValue.ToString();
                        BarcodePrint.MBarcode = dgvInventory.Rows[i].Cells[ManualBarcode.Index].FormattedValue.ToString();
                        BarcodePrint.ProductCode = dgvInventory.Rows[i].Cells[PCode.Index].FormattedValue.ToString();
                        BarcodePrint.ProductName = dgvInventory.Rows[i].Cells[Product.Index].FormattedValue.ToString();
                        BarcodePrint.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells[ProductID.Index].FormattedValue.ToString());
                        BarcodePrint.ProductDescription = dgvInventory.Rows[i].Cells[ProductDescription.Index].FormattedValue.ToString();
                        BarcodePrint.Size = dgvInventory.Rows[i].Cells[Size.Index].FormattedValue.ToString();
                        BarcodePrint.PPrice = Convert.ToDouble(0 + dgvInventory.Rows[i].Cells[UnitPrice.Index].FormattedValue.ToString());
                        BarcodePrint.Cost = Convert.ToDouble(0 + dgvInventory.Rows[i].Cells[Cost.Index].FormattedValue.ToString()) + Convert.ToDouble(0 + dgvInventory.Rows[i].Cells[VatPerc.Index].FormattedValue.ToString());
                        BarcodePrint.SPrice = Convert.ToDouble(0 + dgvInventory.Rows[i].Cells[SalesPrice.Index].FormattedValue.ToString());
                        BarcodePrint.MRP = Convert.ToDouble(0 + dgvInventory.Rows[i].Cells[MRP.Index].FormattedValue.ToString());
                        BarcodePrint.MSP = Convert.ToDouble(0 + dgvInventory.Rows[i].Cells[MinSalePrice.Index].FormattedValue.ToString());
                        BarcodePrint.VatPerc = Convert.ToDouble(0 + dgvInventory.Rows[i].Cells[VatPerc.Index].FormattedValue.ToString());

                        // SPriceWithVAT needs SPrice and VatPerc to be set first, since it is
                        // computed from them.
                        BarcodePrint.SPriceWithVAT = Convert.ToDouble((BarcodePrint.SPrice + (BarcodePrint.SPrice * BarcodePrint.VatPerc / 100)).ToString(General.GetNumericFormat()));
                        BarcodePrint.SINo = (i + 1).ToString();
                        BarcodePrint.Qty = qty;
                        BarcodePrint.PartyCode = PartyCode;
                        BarcodePrint.Unit = dgvInventory.Rows[i].Cells[Unit.Index].FormattedValue.ToString();
                        BarcodePrint.Batch = dgvInventory.Rows[i].Cells[BatchNo.Index].FormattedValue.ToString();
                        BarcodePrint.ExpDate = dgvInventory.Rows[i].Cells[ExpDate.Index].FormattedValue.ToString();
                        BarcodePrint.ExpDays = dgvInventory.Rows[i].Cells[ExpDays.Index].FormattedValue.ToString();
                        BarcodePrint.MfdDate = dgvInventory.Rows[i].Cells[MfdDate.Index].FormattedValue.ToString();

                        BarcodePrint.VocuherNo = txtVrNumber.Text;

                        BarcodePrint.TransDate = dtpTransDate.Value.ToShortDateString();
                        // Only queues qty labels for this row, and nothing is printed until after
                        // the loop.
                        BarcodePrint.AddLabels(qty);
                        dgvInventory.Rows[i].Cells[BarcodePrinted.Index].Value = PrintedTxt;
                        isPrinted = true;
                    }
                }
            }
            // The queued labels are printed in one call when at least one row was added, and
            // otherwise printing is only ended.
            if (isPrinted)
            {
                BarcodePrint.PrintLabel();
            }
            else
            {
                BarcodePrint.EndPrinting();
            }
        }
    }
}
