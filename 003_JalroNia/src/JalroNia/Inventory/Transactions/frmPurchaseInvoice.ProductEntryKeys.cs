/*
 * Keyboard and editing events for the purchase invoice's inventory grid, in which the txtData text
 * box is the typing surface for the current cell. txtData_KeyDown moves focus between cells with
 * the arrow keys and opens quantity fractions, unit cycling and item search. On Return it commits
 * the typed text according to the current column's name, loading product details or batches, or
 * checking rates, before moving on. The form's KeyUp handler maps Ctrl and function-key shortcuts
 * to focus changes, saving, party search, product info and document properties. The remaining
 * handlers filter numeric input, recalculate through CalculateRowAmount and CalculateTotal, save a
 * temporary copy of the grid and toggle the auxiliary panels.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Masters;
using JalroNia.Accounts.Transactions;
using JalroNia.General;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Transactions;
using ValvoLio;
using PPR;
using DataTable = System.Data.DataTable;
using IxdeNex.Masters;
using IxdeNex.Transactions;
using CydaVo.Transactions;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Dispatches on the key pressed in txtData; every branch reads the current cell of
        /// dgvInventory, so a grid without a current cell throws and the outer catch ends the
        /// handler.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right leaves the cell only when the caret is already at the end of the text;
                    // otherwise the key moves the caret as usual, and e.Handled stops the text box
                    // from also acting on it.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Left mirrors Right: it moves to the previous column only when the caret sits
                    // at position 0.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is shown, Down moves into the product list so a row
                    // can be picked; otherwise it moves to the cell below.
                    if (!pnlProductBatches.Visible)
                    {
                        dgvInventory.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape only hides the batch panel here; the form-level KeyUp handler closes
                    // the other panels.
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Q)
                {
                    //Quantity Fractions
                    string colname = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    // Q opens the fraction dialog only in the Qty column; anywhere else the method
                    // returns without setting e.Handled, so the letter is typed normally.
                    if (colname != "Qty")
                    {
                        return;
                    }
                    
                        // The dialog is handed the grid, so the starting row is saved first and
                        // compared with FirstFreeRow afterwards to decide whether one row or a
                        // range of rows needs recalculation.
                        int firstRowIndex = dgvInventory.CurrentRow.Index;
                        frmQtyFactors frm = new frmQtyFactors(
                            dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString(), txtData, dgvInventory);
                        frm.ShowDialog();

                        //Calculate a single row and entire grid sum when focus goes back to the grid
                        if (firstRowIndex != dgvInventory.FirstFreeRow)
                        {
                            // Recalculates every row from the starting row up to, but not
                            // including, the first free row; for example, starting at row 3 with
                            // FirstFreeRow 6 recalculates rows 3, 4 and 5.
                            for (int counter = firstRowIndex; counter < dgvInventory.FirstFreeRow; counter++)
                            {
                                CalculateRowAmount(counter);
                            }
                        }
                        else
                        {
                            // The dialog left the first free row equal to the starting row, so
                            // only the current row is recalculated.
                            CalculateRowAmount();
                        }
                  
                        
                }
                else if (e.KeyCode == Keys.Space)
                {
                    //Unit Change
                    string colname = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    // Space cycles the unit only in the Qty column; elsewhere it is typed as a
                    // space.
                    if (colname != "Qty")
                    {
                        return;
                    }
                    // cbProductUnits is loaded with the row's ItemID and current UnitID so that
                    // NextUnitID can report the unit that follows the current one.
                    cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ItemID"].Value.ToString());
                    cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                    int nextunitid = cbProductUnits.NextUnitID;
                    // When the next unit equals the current one, as with a product that has a
                    // single unit, nothing on the row changes.
                    if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != nextunitid)
                    {
                        // UnitID is set on cbProductUnits before UnitName and the standard prices
                        // are read from it, so those values belong to the new unit.
                        cbProductUnits.UnitID = nextunitid;
                        dgvInventory.CurrentRow.Cells["UnitID"].Value = nextunitid;
                        dgvInventory.CurrentRow.Cells["Unit"].Value =
                            cbProductUnits.UnitName;
                        dgvInventory.CurrentRow.Cells["Rate"].Value =
                            cbProductUnits.GetProductStandardUnitPurchasePrice;
                        dgvInventory.CurrentRow.Cells["SalesRate"].Value =
                            cbProductUnits.GetProductStandardUnitSalesPrice;
                        dgvInventory.CurrentRow.Cells["MSP"].Value =
                            cbProductUnits.GetProductStandardUnitMSP;

                        // The purchase price for the selected price category and the new unit
                        // replaces the standard rate only when it is non-zero; a result of 0 keeps
                        // the standard unit purchase price.
                        double pprice = 0;
                        //Get price with Unit
                        pprice =
                            new Products().GetProductPriceCategoryPurchasePrice(
                                Convert.ToInt64(dgvInventory.CurrentRow.Cells["ItemID"].Value),
                                Convert.ToInt32(cbPriceCategory.SelectedValue),
                                Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));

                        if (pprice != 0)
                        {
                            dgvInventory.CurrentRow.Cells["Rate"].Value = pprice;
                        }
                        // Recalculates the row so its amount reflects the new unit's rate.
                        CalculateRowAmount();
                    }
                  
                        
                }                
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    try
                    {
                        // Shift+F2 opens the item search only from the Code or Barcode column,
                        // passes it txtData and the column name, and returns focus to txtData once
                        // the dialog closes.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Code" ||
                            dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Barcode")
                        {
                            new JalroNia.Inventory.Masters.frmItemListSearch(txtData,
                                dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception ex) { }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Return commits txtData according to the column name; columns not listed in
                    // the switch do nothing on Return here.
                    string colname = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (colname)
                    {
                        #region CaseBarcode
                        case "Barcode":
                            // The typed text is stored in the cell before the lookup. The argument
                            // true selects barcode lookup, and an empty entry just advances to the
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
                            e.Handled = true;
                            break;

                        #endregion

                        #region CaseCode
                        case "Code":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                // Same path as Barcode, with false passed so that the lookup is
                                // done for the Code column.
                                LoadProductDetailsByAutoBarcode(false);
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            break;

                        #endregion
                        #region CaseName
                        case "Name":
                            // When the popup search setting is on and text was typed, the popup
                            // handles the selection. Otherwise a visible dgvProduct list supplies
                            // the chosen product; with neither, Return does nothing here.
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                            {
                                ShowProductSearchPopupWindow("ProductName");
                            }
                            else if (dgvProduct.Visible)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    long pid = 0;
                                    string pname = "";

                                    int PDRI = 0;
                                    // With no selected row in the product list, the first row is
                                    // used.
                                    if (dgvProduct.CurrentRow == null)
                                    {
                                        PDRI = 0;
                                    }
                                    else
                                    {
                                        PDRI = dgvProduct.CurrentRow.Index;
                                    }
                                    pname = dgvProduct.Rows[PDRI].Cells["ProductName"].Value.ToString();
                                    txtData.Text = pname;                                    

                                    // Copies the chosen product's name and code into the invoice
                                    // row, then loads that product's batches by its ProductID.
                                    dgvInventory.CurrentRow.Cells["Name"].Value = dgvProduct.Rows[PDRI].Cells["ProductName"].Value;
                                    dgvInventory.CurrentRow.Cells["Code"].Value = dgvProduct.Rows[PDRI].Cells["Code"].Value;
                                    pid = Convert.ToInt64(dgvProduct.Rows[PDRI].Cells["ProductID"].Value);
                                    LoadProductBatchGrid(pid);
                                    dgvInventory.CurrentRow.Cells["Name"].Value = pname;
                                    // If the product has batches, the batch panel and grid are
                                    // shown and focused and the product list is hidden; with no
                                    // batches, the panel stays as it was.
                                    if (dgvProductBatches.Rows.Count > 0)
                                    {
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }

                                }
                                // Return is marked handled only on the product-list path, not when
                                // the popup search was used.
                                e.Handled = true;
                            }
                            break;

                        #endregion
                        #region CaseQty
                        case "Qty":
                            // Qty is parsed with Val and written back using the currency format,
                            // so the cell holds a formatted number rather than the raw typed text.
                            dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;

                        #endregion
                        #region CaseFree
                        case "Free":
                            // A zero Free quantity asks for confirmation with No as the default.
                            // Answering No leaves the cell unchanged and keeps txtData visible and
                            // selected for correction.
                            if (ZenbeVia.General.Val(txtData.Text) == 0)
                            {
                                if (ZenbeVia.General.ShowMessageBox(ZenbeVia.General.FreeWarningMessage, Application.ProductName,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2,
                                    MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                {
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }
                            }
                            dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;

                        #endregion

                        #region CaseMRP
                        // MRP and SalesRate share this path: the row is recalculated first, then
                        // rate checks run according to the ShowRateWarnings setting, compared
                        // case-insensitively.
                        case "MRP":
                        case "SalesRate":
                            CalculateRowAmount();
                            // With the setting "YES" and a SalesRate above zero, the Rate cell is
                            // compared with the SalesRate cell, and the user may choose to stay in
                            // the cell.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "YES" &&
                                ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SalesRate"].Value) > 0)
                            {

                                // For example, Rate 120 with SalesRate 100 raises the Yes/No
                                // prompt, while Rate 90 passes without one; answering No returns
                                // focus to txtData without moving.
                                if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value) >
                                    ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SalesRate"].Value))
                                    if (ZenbeVia.General.ShowMessageBox(
                                        "MRP is greater than Sales Rate. Continue?", Application.ProductName,
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                            }
                            else if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "YES+SP" &&
                                     ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SalesRate"].Value) > 0)
                            {
                                // With the setting "YES+SP", the same comparison shows no message:
                                // a Rate above SalesRate simply keeps the user in txtData.
                                if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value) >
                                    ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SalesRate"].Value))
                                {
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }
                            }
                            // Moves to the next visible column after the current one, as reported
                            // by GetNextVisibleColumn. A result of -1 means none is left, so focus
                            // jumps to the first writable column of the first free row to start a
                            // new line.
                            int ncol = dgvInventory.GetNextVisibleColumn("BarcodeGunModel",
                                dgvInventory.CurrentCell.ColumnIndex);
                            if (ncol != -1)
                                dgvInventory.CurrentCell = dgvInventory[ncol, dgvInventory.CurrentCell.RowIndex];
                            else
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex,
                                    dgvInventory.FirstFreeRow];
                            break;
                        #endregion
                    }
                }
            }
            catch (Exception ex) { }
        }
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Attaches the numeric key filter to the grid's editing control. The cast succeeds only
        /// for text-box editors; any other editor type throws and the exception is swallowed.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)e.Control;
                tb.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception ex) { }
        }

        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Quantity, rate, charge, discount and price columns pass every key through
                // ZenbeVia.General.IsNumeric; columns not listed accept any character.
                string colname = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                switch (colname)
                {
                    case "Qty":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case "UnloadingCharges":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case "Rate":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case "Discount1":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case "SchemeDiscount1":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case "Discount2":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case "SchemeDiscount2":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case "Discount3":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case "SchemeDiscount3":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case "MRP":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case "SalesRate":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case "MRate":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Form-wide shortcuts, handled on key release; releasing Ctrl also hides the batch unit
        /// details panel if it is showing.
        /// </summary>
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.ControlKey && pnlBatchUnitDetails.Visible)
                    pnlBatchUnitDetails.Visible = false;


                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Control)
                        { txtVrNumber.Focus(); }
                        break;
                    case Keys.G:
                        if (e.Control)
                        { dgvInventory.Focus(); }
                        break;
                    case Keys.F5:
                        // F5 saves only while btnSave is enabled, calling its click handler
                        // directly with null arguments.
                        if (btnSave.Enabled)
                            btnSave_Click(null, null);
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
                            if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ItemID"].Value) > 0)
                            {
                                Int64 pid = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ItemID"].Value);
                                frmProductInfo frm = new frmProductInfo(pid); frm.ShowDialog();
                            }
                        }
                        break;
                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                // Ctrl+D needs a voucher number. Convert.ToInt64 throws on
                                // non-numeric text, and the inner catch ignores that case.
                                if (txtVrNumber.Text != "")
                                {
                                    frmDocumentProperties frm = new frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), txtVrPrefix.Text, FORMTYPE);
                                    frm.ShowDialog();
                                }
                            }
                            catch (Exception ex) { }
                        }
                        break;
                    case Keys.F1:
                        if (e.Shift)
                        {
                            // Shift+F1 works only while chkShowProductInfoPopus is checked. It
                            // toggles the info panel and changes the grid height by 100 in the
                            // opposite direction, so showing the panel shrinks the grid and hiding
                            // it restores the grid.
                            if (chkShowProductInfoPopus.Checked)
                            {
                                if (pnlProductInfo.Visible)
                                {
                                    pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                    dgvInventory.Height = dgvInventory.Height + 100;
                                }
                                else
                                {
                                    pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                    dgvInventory.Height = dgvInventory.Height - 100;
                                }

                            }
                        }
                        break;
                    case Keys.Escape:
                        // Escape closes whichever of the size, settings and more panels are open;
                        // closing pnlMore also resets pnlvisiblecnt to 0.
                        if (pnlSize.Visible)
                            pnlSize.Visible = false;
                        if (pnlSettings.Visible)
                            pnlSettings.Visible = false;
                        if (pnlMore.Visible)
                        {
                            pnlMore.Visible = false;
                            pnlvisiblecnt = 0;
                        }
                        break;

                }

            }
            catch (Exception ex) { }
        }




        /// <summary>
        /// When a new invoice (not isEdit) has a grand total above zero, leaving a row saves the
        /// grid temporarily under this voucher and form type.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isEdit)
            {
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                {
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the current row through DeleteRow; with no current row the exception is
                // swallowed and nothing is removed.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception ex) { }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }
        private void btnSettings_Click(object sender, EventArgs e)
        {
            // Each toggle also resets the settings panel to Top 50 and brings it in front of the
            // grid.
            pnlSettings.Visible = !pnlSettings.Visible;
            pnlSettings.Top = 50;
            pnlSettings.BringToFront();
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // txtData is hidden while the grid scrolls and is not shown again by this handler.
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // Totals are recalculated on every change to the additional amount.
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["BarCode"].DisplayIndex = dgvInventory.Columns["Code"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["BarCode"].DisplayIndex = dgvInventory.Columns["Code"].DisplayIndex;
            }
        }
        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Opening the size panel hides txtData, seeds the margin from the current row's formatted
        /// MRP, clears any previous size rows and focuses the size type list; closing it changes
        /// nothing else.
        /// </summary>
        private void btnSize_Click(object sender, EventArgs e)
        {
            pnlSize.Visible = !pnlSize.Visible;
            if (pnlSize.Visible)
            {
                txtData.Visible = false;
                txtSizeMargin.Text = dgvInventory.CurrentRow.Cells["MRP"].FormattedValue.ToString();
                dgvSize.Rows.Clear();
                cbSizeTypes.Focus();
            }
        }
    }
}
