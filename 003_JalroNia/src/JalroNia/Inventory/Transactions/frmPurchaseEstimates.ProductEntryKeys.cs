/*
 * Handles keyboard-driven item entry in the purchase estimate grid by laying a floating editor
 * over the current cell and reading keys from it instead of the grid. Entering a ProductCode,
 * ProductName, Qty, Rate or DiscountPercent cell places txtData over that cell and focuses it. In
 * mobile-store mode with chkDummyCombo checked, the ProductCode cell gets cbDummyCode instead.
 * txtData_KeyDown then turns arrows, Return, Space, Escape and Shift+F2 into cell moves, product
 * lookups, product-list and batch picking, unit cycling and rate checks, and the product list and
 * batch panel share visibility with the overlay. Most handlers swallow exceptions in empty catch
 * blocks, so a failure leaves the form as it was.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using IxdeNex.Transactions;
using System.Drawing;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmPurchaseEstimates : ZenbeVia.Windows.Forms.Form
    {
        #region Grid Events

        //Grid Events
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // Hide the batch panel on every cell entry, so a panel opened for an earlier cell
            // never stays over the grid.
            pnlProductBatches.Visible = false;
            string columnName = dgvInventory.Columns[e.ColumnIndex].Name;
            // The column name picks the overlay to show; any column not listed hides both overlays
            // and returns focus to the grid.
            switch (columnName)
            {
                case "ProductCode":
                    // Only in this mode, with the checkbox ticked, are product codes typed into
                    // the cbDummyCode combo instead of txtData.
                    if (MainSettings.BusinessType == "MOBILESTORE" && chkDummyCombo.Checked == true)
                    {
                        DataGridViewCell currentCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        // GetCellDisplayRectangle is relative to the grid's client area, so adding
                        // the grid's Left and Top lines the overlay up only when the overlay sits
                        // in the same container as the grid.
                        cbDummyCode.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        cbDummyCode.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        // MinimumSize uses the clipped, visible part of the cell, while Width and
                        // Height use the full cell. A cell that is partly scrolled out therefore
                        // still gets an overlay as wide as the whole cell. For a 120x22 cell the
                        // overlay is 119x21, and the minus one keeps it inside the gridlines.
                        cbDummyCode.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        cbDummyCode.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        cbDummyCode.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        cbDummyCode.Visible = true;
                        // An empty cell shows empty text rather than failing on a null value.
                        if (currentCell.Value != null)
                        {
                            cbDummyCode.Text = currentCell.Value.ToString();
                        }
                        else
                        {
                            cbDummyCode.Text = "";
                        }
                        // Within this case the column is always ProductCode, so the carry-over
                        // below runs whenever chkHoldSameProductCode is checked.
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "ProductCode" || dgvInventory.Columns[e.ColumnIndex].Name == "ProductName")
                        {
                            if (chkHoldSameProductCode.Checked)
                            {
                                try
                                {
                                    // When the cell is empty and this is not the first row, the
                                    // previous row's code is copied in. For example, an empty row
                                    // 3 below "A100" in row 2 shows "A100". A null value in the
                                    // previous row throws, the catch swallows it, and the text
                                    // stays empty.
                                    if (cbDummyCode.Text == "" & dgvInventory.CurrentRow.Index > 0)
                                        cbDummyCode.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        // BringToFront lifts the overlay above the grid, and SelectAll makes the
                        // first keystroke replace the shown value. Focus routes all later keys to
                        // this control's handlers.
                        cbDummyCode.BringToFront();
                        cbDummyCode.SelectAll();
                        cbDummyCode.Focus();
                    }
                    else
                    {
                        // Other business types, or an unticked combo option, use the same
                        // placement and carry-over with txtData.
                        DataGridViewCell currentCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        txtData.Visible = true;
                        if (currentCell.Value != null)
                        {
                            txtData.Text = currentCell.Value.ToString();
                        }
                        else
                        {
                            txtData.Text = "";
                        }
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "ProductCode" || dgvInventory.Columns[e.ColumnIndex].Name == "ProductName")
                        {
                            if (chkHoldSameProductCode.Checked)
                            {
                                try
                                {
                                    if (txtData.Text == "" & dgvInventory.CurrentRow.Index > 0)
                                        txtData.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        txtData.BringToFront();
                        txtData.SelectAll();
                        txtData.Focus();
                    }
                    break;
                // These columns share one placement path with txtData; none of them uses the
                // combo.
                case "ProductName":
                case "Qty":
                case "Rate":
                case "DiscountPercent":
                    DataGridViewCell prodCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    if (prodCell.Value != null)
                    {
                        txtData.Text = prodCell.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }
                    // Of the columns reaching this path, only ProductName matches, so Qty, Rate
                    // and DiscountPercent never get the previous-row value.
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "ProductCode" || dgvInventory.Columns[e.ColumnIndex].Name == "ProductName")
                    {
                        if (chkHoldSameProductCode.Checked)
                        {
                            try
                            {
                                if (txtData.Text == "" & dgvInventory.CurrentRow.Index > 0)
                                    txtData.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    txtData.BringToFront();
                    txtData.SelectAll();
                    txtData.Focus();
                    break;
                default:
                    // Both overlays are hidden so neither stays floating over a column that is not
                    // edited through them.
                    txtData.Visible = false;
                    cbDummyCode.Visible = false;
                    dgvInventory.Focus();
                    break;
            }
        }

        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Keys pressed while the product list has focus. Return drills into the selected product's
        /// batches, Escape returns to the overlay, and Backspace keeps trimming the overlay's
        /// search text.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long productBatchID = 0;
                    // Convert.ToInt64 gives 0 for a null cell value.
                    productBatchID = System.Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductBatchID"].Value);
                    txtData.Text = dgvProduct.CurrentRow.Cells["ProductName"].Value.ToString();

                    // LoadProductBatchGrid fills dgvProductBatches for this batch id. The batch
                    // panel opens only if that produces rows; otherwise the product list stays as
                    // it is.
                    LoadProductBatchGrid(productBatchID);
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        txtData.Text = dgvProduct.CurrentRow.Cells["ProductName"].Value.ToString();
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = true;
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        // The product list is hidden so the batch grid takes its place in the
                        // panel.
                        dgvProduct.Visible = false;
                    }
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Only text longer than one character is trimmed: "ab" becomes "a", but "a" stays
                // as it is. The caret is then moved to the end so typing continues after the text.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right only leaves the cell when the caret is already at the end of the text;
                    // otherwise it moves the caret as usual. Handled stops the text box from also
                    // acting on the key.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else
                if (e.KeyCode == Keys.Left)
                {
                    // Left mirrors Right: it moves to the previous column only when the caret is
                    // at position 0.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }


                else

                if (e.KeyCode == Keys.Down)
                {

                    // Down moves to the cell below unless the batch panel is open, in which case
                    // it moves into the product list so a row can be picked.
                    if (pnlProductBatches.Visible == false)
                    {
                        dgvInventory.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvProduct.Focus();
                    }


                }
                else

                if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                }
                else

                if (e.KeyCode == Keys.Escape)
                {

                    // Escape only closes the batch panel and leaves the overlay and cell as they
                    // are.
                    pnlProductBatches.Visible = false;

                }
                else
                if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    try
                    {
                        // Shift+F2 opens the item search only for the code and name columns. It
                        // passes txtData and the column name to frmItemListSearch, then returns
                        // focus to the overlay after the modal dialog closes.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductCode" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductName")
                        {
                            new JalroNia.Inventory.Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                if (e.KeyCode == Keys.Space)
                {
                    // Space on the unit column cycles the row to the next unit of its product
                    // batch.
                    string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (columnName)
                    {
                        case "UnitSymbol":
                            // cbProductUnits is given the row's batch and current unit before
                            // NextUnitID is read. If that id equals the current unit, nothing on
                            // the row changes.
                            cbProductUnits.ProductBatchID = System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                            cbProductUnits.UnitID = System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                            int nextUnitID = cbProductUnits.NextUnitID;
                            if (System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != nextUnitID)
                            {
                                cbProductUnits.UnitID = nextUnitID;
                                dgvInventory.CurrentRow.Cells["UnitID"].Value = nextUnitID;
                                dgvInventory.CurrentRow.Cells["UnitSymbol"].Value = cbProductUnits.UnitName;
                                // PurchasePrice is reset to the standard purchase price for the
                                // new unit. Rate is replaced only when the selected price category
                                // gives a nonzero price for this batch and unit; a result of 0
                                // keeps the existing rate.
                                dgvInventory.CurrentRow.Cells["PurchasePrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                double newRate = 0;
                                newRate = (new IxdeNex.Masters.Products()).GetProductPriceCategoryPurchasePrice(System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), System.Convert.ToInt32(cbPriceCategory.SelectedValue), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                if (newRate != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["Rate"].Value = newRate;
                                }
                                // The row amount is recomputed from the changed unit and rate.
                                CalculateRowAmount();
                            }
                            break;
                        default: break;
                    }
                }
                else
                if (e.KeyCode == Keys.Return)
                {
                    // Return is acted on according to the column under the overlay.
                    string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (columnName)
                    {
                        case "ProductCode":
                            // The typed code is written into the cell before the lookup, so the
                            // cell holds it even if loading fails. An empty code just moves to the
                            // next column.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {

                                LoadProductDetailsByAutoBarcode(true);

                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            // Handled keeps the text box from acting on the Return key itself.
                            e.Handled = true;
                            break;
                        case "FreeProductCode":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {

                                // The free-item code takes the same path but passes false to
                                // LoadProductDetailsByAutoBarcode.
                                LoadProductDetailsByAutoBarcode(false);

                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            break;

                        case "ProductName":
                            #region Product Batch List
                            // Return on the name column acts only while the product list is
                            // visible; otherwise the key is left unhandled here.
                            if (dgvProduct.Visible)
                            {

                                if (dgvProduct.Rows.Count > 0)
                                {
                                    long productBatchID = 0;
                                    string productName;
                                    int rowindex = 0;
                                    // When the list has no current row, the first row is taken.
                                    if (dgvProduct.CurrentRow == null)
                                    {
                                        rowindex = 0;
                                    }
                                    else
                                    {
                                        rowindex = dgvProduct.CurrentRow.Index;
                                    }
                                    productName = dgvProduct.Rows[rowindex].Cells["colProductName"].Value.ToString();
                                    txtData.Text = productName;
                                    // Code and batch code are copied from the picked list row into
                                    // the invoice row before its batches are loaded.
                                    dgvInventory.CurrentRow.Cells["ProductCode"].Value = dgvProduct.Rows[rowindex].Cells["colProductCode"].Value;
                                    dgvInventory.CurrentRow.Cells["ProductBatchCode"].Value = dgvProduct.Rows[rowindex].Cells["colBatchCode"].Value;
                                    productBatchID = System.Convert.ToInt64(dgvProduct.Rows[rowindex].Cells["ProductBatchID"].Value);

                                    LoadProductBatchGrid(productBatchID);
                                    dgvInventory.CurrentRow.Cells["ProductName"].Value = productName;
                                    // The batch panel replaces the list only when batches exist;
                                    // otherwise the list stays visible with the chosen name
                                    // already in the row.
                                    if (dgvProductBatches.Rows.Count > 0)
                                    {
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }
                                }
                                e.Handled = true;
                            }
                            #endregion Product Batch List
                            break;
                        case "Qty":
                        case "Rate":
                            // The row amount is recalculated before the rate checks, so it is
                            // already updated even when a warning keeps the user on the cell.
                            CalculateRowAmount();

                            #region "show warning if entered rate exceeds standard purchase rate"
                            // The setting is compared without regard to case. A rate of 0 skips
                            // the check. For example, with Rate 120 and PurchasePrice 100 in
                            // PURCHASERATE mode the user is asked to confirm, and answering No
                            // keeps the overlay shown and leaves the current cell unchanged.
                            if (MainSettings.ShowRateWarnings.ToUpper() == "PURCHASERATE" && General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value) > 0)
                            {
                                if (General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value) > General.Val(dgvInventory.CurrentRow.Cells["PurchasePrice"].Value))
                                {

                                    if (General.ShowMessageBox("Please confirm your Rate(Purchase Rate exceeded for this item),Do you want to proceed?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                    {

                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                                }
                            }
                            else if (MainSettings.ShowRateWarnings.ToUpper() == "SALESRATE" && General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value) > 0)
                            {
                                // In SALESRATE mode, a rate above SalesPrice keeps the user on the
                                // cell without any prompt.
                                if (General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value) > General.Val(dgvInventory.CurrentRow.Cells["SalesPrice"].Value))
                                {
                                    txtData.Select();
                                    txtData.Visible = true;

                                    return;
                                }
                            }
                            #endregion
                            // GetNextVisibleColumn returns -1 when no later column qualifies. In
                            // that case the cursor wraps to the first visible writable column of
                            // the next row.
                            var nextColIndex1 = dgvInventory.GetNextVisibleColumn("Rate", dgvInventory.CurrentCell.ColumnIndex);
                            if (nextColIndex1 != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[nextColIndex1, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            }
                            break;
                        default: break;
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
        /// Every grid editing control is cast to TextBox so that numeric filtering can be attached.
        /// Non-text editors fail the cast, and the catch ignores them.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox txtColumn;
                txtColumn = (TextBox)e.Control;
                txtColumn.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception)
            {
            }
        }

        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Keystrokes in the quantity, price, discount, tax and amount columns go through
                // General.IsNumeric; all other columns accept any character.
                string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                switch (columnName)
                {
                    case "Qty":
                    case "Rate":
                    case "Amount":
                    case "DiscountPercent":
                    case "DiscountAmount":
                    case "SpecialDiscountPercent":
                    case "SpecialDiscountAmount":
                    case "VatPercent":
                    case "VatAmount":
                    case "AddlTaxPercent":
                    case "AddlTaxAmount":
                    case "NetAmount":
                        General.IsNumeric(sender, e);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Control)
                        {
                            txtVrNumber.Focus();
                        }
                        break;
                    case Keys.G:
                        if (e.Control)
                        {
                            dgvInventory.Focus();
                        }
                        break;
                    case Keys.F5:
                        // F5 calls the save handler directly with null arguments, and only while
                        // the Save button is enabled.
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case Keys.B:
                        if (e.Control)
                        {
                            btnPartySearch.PerformClick();
                        }
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            // A ProductID of 0 or below marks a row with no product, so no info
                            // window opens for it.
                            if (System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value) > 0)
                            {
                                long productID = System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value);
                                frmProductInfo productInfo = new frmProductInfo(productID);
                                productInfo.ShowDialog();
                            }
                        }
                        break;
                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                if (txtVrNumber.Text != "")
                                {
                                    // Document properties open only for a non-empty voucher
                                    // number. Text that is not numeric makes Convert.ToInt64
                                    // throw, and the inner catch swallows it so no window opens.
                                    JalroNia.General.frmDocumentProperties obj = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, System.Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    obj.ShowDialog();
                                }
                            }
                            catch (Exception)
                            {
                            }

                        }
                        break;
                    case Keys.Escape:
                        if (pnlSize.Visible) pnlSize.Visible = false;
                        if (pnlSettings.Visible) pnlSettings.Visible = false;
                        if (pnlMore.Visible)
                        {
                            pnlMore.Visible = false;
                            // pnlvisiblecnt is reset to 0 whenever Escape closes pnlMore.
                            pnlvisiblecnt = 0;
                        }
                        break;
                    case Keys.C:
                        break;
                    case Keys.E:
                        break;
                    case Keys.H:
                        break;
                    default: break;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
        /// <summary>
        /// On every row change of a new voucher with a grand total above 0, the grid is passed to
        /// General.SaveTransactionTemporary. Vouchers being edited skip this step.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isEdit)
            {
                if (General.Val(lblGrandTotal.Text) > 0)
                {
                    General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row, the null reference is swallowed and nothing is deleted.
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
            // Each click toggles visibility but always resets the panel to the same fixed size and
            // position.
            pnlSettings.Visible = !pnlSettings.Visible;
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        private void dgvInventory_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            // The overlay is placed in container coordinates, so after a scroll it would no longer
            // sit over its cell; it is hidden instead.
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // Totals are recomputed on every change to the additional amount text.
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, the column keeps its current display index. When unchecked,
            // ProductBatchID takes the display position of the ItemBarcode column.
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["ProductBatchID"].DisplayIndex = dgvInventory.Columns["ProductBatchID"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["ProductBatchID"].DisplayIndex = dgvInventory.Columns["ItemBarcode"].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {


        }
    }
}
