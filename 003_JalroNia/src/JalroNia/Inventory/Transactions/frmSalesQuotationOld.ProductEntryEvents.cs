/*
 * Keystroke and cell-event handling for a sales-quotation entry grid. A floating text box
 * (txtData) is laid over certain cells of dgvInventory when they are entered. Its key handling
 * moves between cells, looks products up by barcode, and lets the user pick from a product list
 * (dgvProduct) and then a batch list (dgvProductBatches) inside pnlProductBatches. Amount columns
 * are filtered keystroke by keystroke, both in the overlay and in the grid's own text editor.
 * Committed cells recompute the row amount, amount boxes recompute totals, and leaving a row may
 * store a temporary copy through ZenbeVia.General.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenleTo;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesQuotationOld : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Amount columns accept only the keys that ZenbeVia.General.IsNumeric lets
        /// through, while text columns such as the barcodes and the name take any key. The same
        /// list is repeated in txtGridview_KeyPress for the grid's own editing control.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keystrokes are judged by the column of the grid's current cell, because the overlay
            // is positioned over that cell when it is entered.
            string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

            // Columns that are not listed fall through with no call, so the key reaches the text
            // box as typed.
            switch (columnName)
            {
                case "Quantity":
                case "DiscountPercentage":
                case "LocalAmount":
                case "LocalTaxAmount":
                case "Mrp":
                case "PurchaseRate":
                case "PurchaseRateWOTax":
                case "SalesRate":
                case "SalesRateWoTax":
                case "Margin":
                case "Size":
                case "FinalAmount":
                case "PartyCost":
                    // IsNumeric receives the sender and the event arguments, so it can mark the
                    // key as handled and stop it from being inserted.
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
            };
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            // Runs once a cell's value has been committed and validated, so the row amount
            // reflects the final value even when CellValueChanged skipped the calculation.
            CalculateRowAmount();
        }
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // Entering any cell hides the batch panel, so a batch list opened for an earlier cell
            // does not stay on screen.
            pnlProductBatches.Visible = false;
            string colName;
            colName = dgvInventory.Columns[e.ColumnIndex].Name;
            // Only these five columns are edited through the overlay; every other column is edited
            // by the grid itself. DiscountPercentage and SalesRate still get the numeric filter
            // through txtData_KeyPress.
            if ((colName == "ProductAutoBarcode")  || (colName == "BarcodeNumber") || (colName == "DiscountPercentage") || (colName == "SalesRate") || (colName=="ProductName"))
            {
                DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The cell rectangle is relative to the grid, so the grid's Left and Top are added
                // to place the overlay in the same coordinates as the grid.
                txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                // MinimumSize uses the clipped visible rectangle, while Width and Height use the
                // full cell; both are reduced by 1 so the overlay sits inside the grid line. For
                // example, a fully visible 100 by 22 cell gives a 99 by 21 overlay.
                txtData.MinimumSize = new System.Drawing.Size((dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width) - 1, (dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height) - 1);
                txtData.Width = (dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width) - 1;
                txtData.Height = (dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height) - 1;
                txtData.Visible = true;
                // A cell that has never been filled holds null, which is shown as empty text
                // rather than throwing on ToString.
                if (cell.Value != null)
                {
                    txtData.Text = cell.Value.ToString();
                }
                else
                {
                    txtData.Text = "";
                }
                // The overlay is brought in front of the grid, and its text is selected so that
                // the first key typed replaces the old value.
                txtData.BringToFront();
                txtData.SelectAll();
                txtData.Focus();
            }
            else
            {
                // For the other columns the overlay is hidden and focus returns to the grid, so
                // keys go to the grid's own editing control.
                txtData.Visible = false;
                dgvInventory.Focus();
            }
        }

        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Fills the batch grid for the given product and sets the label to the given name. The
        /// panel is placed just below the current cell and takes focus only when at least one batch
        /// row came back; otherwise the panel is left as it was.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }

        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the product list loads the batches of the highlighted product. If none
            // load, the list stays visible.
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long pPID = 0;
                    pPID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    LoadProductBatchGrid(pPID);
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        // The label shows the search text typed in the overlay, not the product's
                        // stored name.
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = true;
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the panel and gives focus back to the overlay, so the search text
                // can be edited again.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace on the list trims the overlay's search text and puts the caret at its
                // end. For example, "abc" becomes "ab" with the caret at 2. With one character or
                // fewer, nothing changes.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        /// <summary>
        /// Any exception raised while a key is handled is caught and discarded, so the key then has
        /// no further effect.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right leaves the cell only when the caret is already at the end of the text,
                    // so the arrow still moves within the text otherwise. Handled keeps the text
                    // box from acting on the key as well.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Left mirrors Right: the cell is left only when the caret is at position 0.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is shown, Down moves focus into the product list
                    // instead of to the cell below.
                    if (!pnlProductBatches.Visible)
                    {
                        dgvInventory.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.Space) // To load units of Selected Product 
                {
                    // Space acts only in the Quantity column. Elsewhere the method returns without
                    // setting Handled, so the space is typed normally.
                    string col = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

                    if (col != "Quantity")
                    {
                        return;
                    }

                    // Both the batch and the current unit are set from the current row before
                    // NextUnitID is read.
                    cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                    cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());

                    int nextUnitID = cbProductUnits.NextUnitID;

                    // The row is changed only when the returned unit differs from the row's
                    // present unit. UnitID, Unit and SalesRate are then replaced together, so the
                    // row never shows a unit with another unit's rate.
                    if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != nextUnitID)
                    {
                        dgvInventory.CurrentRow.Cells["UnitID"].Value = nextUnitID;
                        dgvInventory.CurrentRow.Cells["Unit"].Value = cbProductUnits.UnitName;
                        dgvInventory.CurrentRow.Cells["SalesRate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        // The typed barcode is first written into the cell, and the lookup then
                        // runs. The argument is true for the auto barcode column and false for
                        // BarcodeNumber. With empty text, focus just moves to the next column.
                        case "ProductAutoBarcode":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(true);
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            break;
                        case "BarcodeNumber":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(false);
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            break;
                        // Enter in ProductName does anything only while the product list is
                        // visible. Otherwise the key is left unhandled.
                        case "ProductName":
                            if (dgvProduct.Visible == true)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    long pPID = 0;
                                    int rowIndex = 0;
                                    string pName;
                                    // When the list has no current row, its first row is used.
                                    if (dgvProduct.CurrentRow == null)
                                    {
                                        rowIndex = 0;
                                    }
                                    else
                                    {
                                        rowIndex = dgvProduct.CurrentRow.Index;
                                    }
                                    pName = dgvProduct.Rows[rowIndex].Cells["ProductName"].Value.ToString();
                                    // The ProductName cell holds the product's auto barcode while
                                    // the batch grid loads, and is given the product's name
                                    // straight after.
                                    dgvInventory.CurrentRow.Cells["ProductName"].Value = dgvProduct.Rows[rowIndex].Cells["ProductAutoBarcode"].Value;
                                    dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProduct.Rows[rowIndex].Cells["ProductID"].Value;
                                    pPID = Convert.ToInt64(dgvProduct.Rows[rowIndex].Cells["ProductID"].Value);
                                    LoadProductBatchGrid(pPID);
                                    dgvInventory.CurrentRow.Cells["ProductName"].Value = pName;
                                    if (dgvProductBatches.Rows.Count > 0)
                                    {
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }
                                    // SuppressKeyPress keeps Enter from also reaching the overlay
                                    // as a KeyPress. Handled is set whenever the list is visible,
                                    // even when it is empty.
                                    e.SuppressKeyPress = true;
                                }
                                e.Handled = true;
                            }
                            break;
                        case "Quantity":
                        case "FinalAmount":
                            // GetNextVisibleColumn returns -1 when no visible column follows. In
                            // that case focus wraps to the first writable column of the next row;
                            // on the grid's last row that index lookup fails and the outer catch
                            // ends the handling.
                            int colIndex = dgvInventory.GetNextVisibleColumn(dgvInventory.Name, dgvInventory.CurrentCell.ColumnIndex);
                            if (colIndex != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[colIndex, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, (dgvInventory.CurrentCell.RowIndex) + 1];
                            }
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Attaches the same numeric filter to the grid's own TextBox editor, which is used for
        /// columns that have no overlay. Editors that are not a TextBox, such as combo boxes, get
        /// no filter.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox tb = e.Control as TextBox;

                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
                }
            }
            catch (Exception)
            {
            }
        }

        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // This uses the same set of columns as txtData_KeyPress, listed in a different
                // order. A change to one list has to be repeated in the other.
                string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

                switch (columnName)
                {
                    case "Quantity":
                    case "DiscountPercentage":
                    case "FinalAmount":
                    case "LocalAmount":
                    case "LocalTaxAmount":
                    case "Mrp":
                    case "PurchaseRate":
                    case "PurchaseRateWOTax":
                    case "SalesRate":
                    case "SalesRateWoTax":
                    case "Margin":
                    case "Size":
                    case "PartyCost":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    default:
                        break;
                };

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Alt with F, G, A or M moves focus to the voucher number, grid, party or employee
        /// control. F5 runs the save handler with null arguments, but only while btnSave is
        /// enabled. Escape is caught and does nothing.
        /// </summary>
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Alt) { txtVrNumber.Focus(); }
                        break;
                    case Keys.G:
                        if (e.Alt) { dgvInventory.Focus(); }
                        break;
                    case Keys.A:
                        if (e.Alt) { cbParty.Focus(); }
                        break;
                    case Keys.M:
                        if (e.Alt) { cbEmployee.Focus(); }
                        break;
                    case Keys.F5:
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case Keys.Escape:
                        break;
                };

            }
            catch (Exception)
            {
            }
        }

        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // A temporary copy of the grid is stored only when isEdit is false and the grand total
            // label, read through Val, is above zero. The grid is passed by ref along with
            // VOUCHERTYPE and FORMTYPE.
            if (!isEdit) {
                if ( ZenbeVia.General.Val(lblGrandTotal.Text) > 0){
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                };
            };
        }

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row, reading Index throws, and the catch turns the click into no
                // action.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception)
            {
            }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // The settings panel is always shown at a fixed 300 by 150 size, 50 pixels from the
            // top of its container.
            pnlSettings.Visible = true;
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // The overlay's position was fixed when the cell was entered, so scrolling hides it
            // rather than leave it over a different cell.
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // Any change to the additional amount recalculates the grand total at once.
            CalculateTotal();
        }
        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["ProductAutoBarcode"].DisplayIndex = dgvInventory.Columns["BarCodeNumber"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["ProductAutoBarcode"].DisplayIndex = dgvInventory.Columns["BarCodeNumber"].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the address box sends focus to the grid so entry can continue there.
            if (e.KeyCode == Keys.Return) dgvInventory.Focus();
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void lblSalesman_Click(object sender, EventArgs e)
        {
            // Clicking the label moves focus to the employee combo it captions.
            cbEmployee.Focus();
        }

        private void lblParty_Click(object sender, EventArgs e)
        {
            // Clicking the label moves focus to the party combo.
            cbParty.Focus();
        }

        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            // Any change to the SR amount recalculates the totals.
            CalculateTotal();
        }

        private void chkResizeGrid_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                // The chained assignment gives the masters panel, the summary panel and the grid
                // the same width, 20 less than the form's. For example, a 1000-pixel form gives
                // 980. This happens only while the box is checked.
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 20;
            }
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row amounts are recalculated on every value change only while ShowAutoSummary is on.
            // CellValidated recalculates them regardless.
            if (dgvInventory.ShowAutoSummary) CalculateRowAmount();
        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolls up one row and stops at the top, since the first displayed index cannot go
            // below 0.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0) dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }
        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down one row only while FirstFreeRow is past the first displayed row. For
            // example, with FirstFreeRow at 10, the view moves from 9 to 10 and then stops.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex) dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
