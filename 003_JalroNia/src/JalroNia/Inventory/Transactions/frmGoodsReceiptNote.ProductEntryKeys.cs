/*
 * Keyboard and small UI handlers for the goods receipt entry grid. txtData is the editor for the
 * current dgvInventory cell, and its KeyDown handler does most of the work: arrows move between
 * cells, Enter commits the text using rules chosen by the current column's name, Space cycles the
 * row's unit, and Shift+F2 opens an item search. The form-level KeyUp handler maps Ctrl shortcuts,
 * F5 and Escape to focus changes, dialogs, saving and closing panels. Grid editing controls get a
 * numeric key filter for a fixed set of columns. Most handlers read and write cells on
 * dgvInventory.CurrentRow by column name, so they need a current row and cell.
 */
using System;
using System.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transactions;
using JalroNia.Inventory.Masters;
using ZenbeVia;
using PPR;
using SevenZip;
using Form = ZenbeVia.Windows.Forms.Form;
using TextBox = ZenbeVia.Windows.Forms.TextBox;
using ComboBox = ZenbeVia.Windows.Forms.ComboBox;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    /// <summary>
    ///     frmGoodsReceiptNote creates new Goods Receipt Note Entry
    /// </summary>
    public partial class frmGoodsReceiptNote : Form
    {
        #region Methods
        
        /// <summary>
        /// Chooses a branch by key, and for Space and Enter also by the name of the current
        /// dgvInventory column. Any exception in a branch ends the handler, and cell writes already
        /// made in that branch stay in place.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right leaves the textbox only when the caret is already at the end of the
                    // text, so the caret can still move inside the text. For example, with "123"
                    // and the caret at 3 focus moves on; at 1 the caret just moves right.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        // Focus to next column if textbox cursor is at last
                        dgvInventory.FocusToNextColumn();
                        // Marking the key handled stops the textbox from also processing the arrow
                        // after focus has moved to the next cell.
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Left mirrors the Right rule: it leaves the cell only when the caret is at
                    // position 0.
                    if (txtData.SelectionStart == 0)
                    {
                        // Focus to previous column if textbox cursor is at first
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is showing, Down moves into the product list grid so a
                    // row can be picked; otherwise it moves to the cell below.
                    if (!pnlProductBatches.Visible) dgvInventory.FocusToLowerColumn();
                    else dgvProduct.Focus();
                    // Focus to lower column if necessary
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape only hides the batch panel; focus and cell values are not changed.
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.Up)
                {
                    // Focus to upper column if necessary
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    // Errors from the search dialog are caught here, so they do not reach the
                    // outer handler.
                    try
                    {
                        // The item search dialog opens only when the current column is one of the
                        // two names checked here. It receives txtData and the column name, and
                        // after the modal dialog closes focus returns to txtData.
                        if (
                            dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name ==
                            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1641914110 ^ -1641914544) ||
                            dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name ==
                            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1229278081 ^ -1229288901))
                        {
                            new frmItemListSearch(txtData,
                                dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // If Product Name Column
                    string colName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    // Space cycles units only in the one column checked here; in any other column
                    // the handler returns without changing anything.
                    if (colName != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-241154551 + 814166941 ^ 573012888))
                        return;

                    // Load Unit Combo according to product
                    cbProductUnits.ProductBatchID = Convert.ToInt64(
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-932488315 ^ 932488804)].Value
                            .ToString());
                    // The combo is given the row's batch ID and unit ID before NextUnitID is read
                    // below.
                    cbProductUnits.UnitID =
                        Convert.ToInt32(
                            dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(
                                1212800876 << 3 ^ 1112471918)].Value.ToString());

                    // When NextUnitID equals the unit already in the row, no cell changes and the
                    // row amount is not recalculated.
                    int nextUnitID = cbProductUnits.NextUnitID;
                    // If Unit are too different
                    if (Convert.ToInt32(
                            dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(
                                -1209302347 ^ -1209302853)].Value.ToString()) != nextUnitID)
                    {
                        // The combo is moved to the new unit first, so UnitName and the two
                        // standard prices read next belong to the new unit, not the old one.
                        cbProductUnits.UnitID = nextUnitID;
                        // The unit ID cell and the unit name cell are both updated, so the row
                        // shows the same unit that it stores.
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(
                            unchecked(1727282121 - -699093363) ^ -1868591310)].Value = nextUnitID;
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(
                            -1011759575 ^ -513265045 ^ 584698646)].Value =
                            cbProductUnits.UnitName;

                        // Both the purchase price cell and the sales price cell are replaced with
                        // the standard prices of the new unit.
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(
                            828087305 ^ 828087451)].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(
                            unchecked(-887603307 + 7469695) ^ -880147360)].Value =
                            cbProductUnits.GetProductStandardUnitSalesPrice;

                        // productMRP starts at 0, so a lookup that finds no price keeps the
                        // standard price already written.
                        double productMRP = 0;
                        // The lookup uses the row's product ID, the selected price category and
                        // the unit ID cell, which by now holds nextUnitID.
                        productMRP = new Products().GetProductPriceCategoryPurchasePrice(
                            Convert.ToInt64(
                                dgvInventory.CurrentRow.Cells[
                                        lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-745542439 >> 6 ^ -11649619)]
                                    .Value), Convert.ToInt32(cbPriceCategory.SelectedValue),
                            Convert.ToInt32(
                                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(
                                    1212800876 << 3 ^ 1112471918)].Value));
                        // Only a non-zero lookup result overwrites the price cell; a result of 0
                        // leaves the standard purchase price in place.
                        if (productMRP != 0)
                        {
                            dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(
                                    ~19530913 ^ -19530804)]
                                .Value = productMRP;
                        }

                        // The row amount is recalculated once, after every price cell for the new
                        // unit has been set.
                        CalculateRowAmount();
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter commits txtData according to the current column; each branch compares
                    // this name with a column name looked up at run time.
                    string colName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (colName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1834523978 ^ -1834525454))
                    {
                        // The raw text is stored in the cell before the lookup, so the cell keeps
                        // what was typed even if no product matches.
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        // Non-empty text starts a barcode lookup with true. Empty text just moves
                        // to the next column, so this cell can be skipped.
                        if (txtData.Text != "")
                        {
                            LoadProductDetailsByAutoBarcode(true);
                        }
                        else
                        {
                            dgvInventory.FocusToNextColumn();
                        }
                        // Enter is marked handled on both paths so the textbox does not act on it
                        // again.
                        e.Handled = true;
                    }
                    else if (colName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-892907769 ^ -892898987))
                    {
                        // This column follows the same steps as the previous branch, but passes
                        // false to LoadProductDetailsByAutoBarcode.
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        if (txtData.Text != "")
                        {
                            // The false argument is the only difference from the previous column's
                            // lookup.
                            LoadProductDetailsByAutoBarcode(false);
                        }
                        else
                        {
                            dgvInventory.FocusToNextColumn();
                        }
                        e.Handled = true;
                    }
                    else if (colName ==
                             lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1721252522 >> 3 ^ -215155980))
                    {
                        // Show Window to Search Item
                        if (
                            Settings.InventorySettings.UsePopupWindowForItemSearch &&
                            txtData.Text.Trim() != "")
                        {
                            // The popup search is used only when the setting is on and the text is
                            // not blank. Otherwise Enter picks from the inline product list if
                            // that list is visible.
                            ShowProductSearchPopupWindow(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(
                                -1641914110 ^ -1641919810));
                        }
                        else if (dgvProduct.Visible)
                        {
                            // If Grid having batches
                            if (dgvProduct.Rows.Count > 0)
                            {
                                // Get the items id
                                long ProductID = 0;
                                // itemName is filled from the chosen product row and then written
                                // both to txtData and to a cell of the inventory row.
                                string itemName;
                                // If product selected in Products List & Enter pressed
                                int index1 = 0;
                                // With no current row in dgvProduct the first product is used. For
                                // example, a list of three items with nothing selected gives
                                // index1 = 0.
                                if (dgvProduct.CurrentRow == null)
                                {
                                    index1 = 0;
                                }
                                else
                                {
                                    index1 = dgvProduct.CurrentRow.Index;
                                }

                                // The chosen product's name replaces the typed search text in
                                // txtData.
                                itemName =
                                    dgvProduct.Rows[index1].Cells[
                                            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-488717344 ^ 488708003)].Value
                                        .ToString();
                                txtData.Text = itemName;

                                // Two cells of the chosen product row are copied into the current
                                // inventory row before the batch grid is loaded.
                                dgvInventory.CurrentRow.Cells[
                                        lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-539000883 ^ 181166269 ^ -720167634)]
                                        .Value =
                                    dgvProduct.Rows[index1].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(
                                        -705808684 ^ -705815192)].Value;

                                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(
                                        unchecked(687596410 + -2080646420) ^ -1393050578)]
                                        .Value =
                                    dgvProduct.Rows[index1].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(
                                        1695641379 ^ 1695640939)].Value;

                                // The product ID is read from the chosen row and passed to
                                // LoadProductBatchGrid, which fills dgvProductBatches for that
                                // product.
                                ProductID = Convert.ToInt64(
                                        dgvProduct.Rows[index1].Cells[
                                            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1157345970 ^ -1157345531)]
                                            .Value);

                                // Show Product Batches List
                                LoadProductBatchGrid(ProductID);

                                // Set the item in the grid
                                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(
                                        -1970786033 << 3 ^ 1413581350)]
                                        .Value = itemName;

                                // Show Form if Batches list is not zero
                                if (dgvProductBatches.Rows.Count > 0)
                                {
                                    // The batch panel opens only when the product has at least one
                                    // batch. The product list is hidden and focus moves to the
                                    // batch grid; with no batches the panel stays closed.
                                    pnlProductBatches.Visible = true;
                                    dgvProductBatches.Visible = true;
                                    dgvProductBatches.Focus();
                                    dgvProduct.Visible = false;
                                }
                            }

                            // Enter is marked handled whenever the product list was visible, even
                            // when it had no rows. On the popup path Enter is not marked handled.
                            e.Handled = true;
                        }
                    }
                    else if (colName ==
                             lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1050892980 ^ 504293443 ^ 548253897))
                    {
                        // The text is parsed with General.Val and stored in the cell using the
                        // currency format, and then focus moves on.
                        dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());

                        // Move focus to next column
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                    else if (colName ==
                             lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(687596410 + -2080646420) ^ -1393254036))
                    {
                        // Only a value of 0 asks for confirmation, because the && skips the prompt
                        // for any non-zero value. No is the default button.
                        if (General.Val(txtData.Text) == 0 &&
                            General.ShowMessageBox(
                                lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(414346570 ^ 414467118),
                                Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly,
                                false) == DialogResult.No)
                        {
                            // Answering No leaves the cell unchanged and returns the user to the
                            // visible textbox to correct the value.
                            txtData.Select();
                            txtData.Visible = true;
                            return;
                        }

                        // Reached for any non-zero value, or for 0 after the user answers Yes; the
                        // value is stored in the currency format.
                        dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());

                        // Move focus to next column
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                    else if (colName ==
                             lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-201448498 ^ -201450070) ||
                             colName ==
                             lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1157345970 ^ -1157336263))
                    {
                        // The row amount is recalculated before the rate checks, so the checks
                        // compare values that already include the new entry.
                        CalculateRowAmount();
                        // Check for price
                        if (Settings.MainSettings.ShowRateWarnings.ToUpper() ==
                            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1608570269)) ^ -1608872449) &&
                            General.Val(
                                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(
                                    -1281613130 >> 3 ^ -160187870)].Value) > 0)
                        {
                            // In this mode, when one price cell exceeds the other the user is
                            // asked whether to continue, with Yes as the default.
                            if (General.Val(
                                    dgvInventory.CurrentRow.Cells[
                                        lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-134687515 ^ -134687625)]
                                        .Value) >
                                General.Val(
                                    dgvInventory.CurrentRow.Cells[
                                        lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-670620116 - 474158460) ^ -1144770876)]
                                        .Value))
                                if (General.ShowMessageBox(
                                        lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-479540206 ^ 1938327752 ^ -1863872786),
                                        Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                                        false) == DialogResult.No)
                                {
                                    // Answering No keeps the entry open and stops before focus
                                    // moves on.
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }
                        }
                        else if (
                            Settings.MainSettings.ShowRateWarnings.ToUpper() ==
                            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1723587819 - -407984809) ^ -1315627946) &&
                            General.Val(
                                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(
                                    ~-932488315 ^ 932485646)].Value) > 0)
                        {
                            // In this mode the same kind of comparison blocks without any message:
                            // focus goes back to the textbox and the handler returns.
                            if (General.Val(
                                    dgvInventory.CurrentRow.Cells[
                                        lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-932488315 ^ 932488424)]
                                        .Value) >
                                General.Val(
                                    dgvInventory.CurrentRow.Cells[
                                        lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-541114197 >> 3 ^ -67643807)]
                                        .Value))
                            {
                                txtData.Select();
                                txtData.Visible = true;
                                return;
                            }
                        }

                        // GetNextVisibleColumn returns -1 when no visible column follows the
                        // current one. In that case focus goes to the first writable column of the
                        // first free row, which starts a new line.
                        int nextCol = dgvInventory.GetNextVisibleColumn(
                            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(752762334 >> 3 ^ 94097453), dgvInventory.CurrentCell.ColumnIndex);
                        if (nextCol != -1)
                            dgvInventory.CurrentCell = dgvInventory[nextCol, dgvInventory.CurrentCell.RowIndex];
                        else
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex,
                                dgvInventory.FirstFreeRow];
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        
        /// <summary>
        /// Empty handler; leaving a cell triggers no action.
        /// </summary>
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The cast assumes the editing control is a WinForms TextBox. If a column uses
                // another editor, the cast throws, the catch skips it, and no key filter is
                // attached.
                System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox) e.Control;
                // Attaching KeyPress to the editing control applies the numeric filter to typing
                // inside the grid cell itself, not only in txtData.
                txt.KeyPress += txtGridview_KeyPress;
            }
            catch (Exception ex)
            {
            }
        }

        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The current column is looked up on every key press, because one editing control
                // can serve many columns.
                string colName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                // Twelve column names are compared here; only these columns pass typed characters
                // through the numeric filter.
                if (colName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1419589268 + -1010669945) ^ 408920943) ||
                    colName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(742741042)) ^ -742746710) ||
                    colName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840464678) ||
                    colName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1021964815 ^ -1021964957) ||
                    colName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-134687515 ^ -134688757) ||
                    colName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1820245473 << 3 ^ 1677062008) ||
                    colName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-775750605 << 1 ^ -1551513648) ||
                    colName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1025599959 + -712121620) ^ 313488093) ||
                    colName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(968539812 ^ 968503002) ||
                    colName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2108085056 ^ -719111177 ^ 1467619251) ||
                    colName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1538497352)) ^ -1538499918) ||
                    colName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(589326010 ^ 589323078))
                {
                    // General.IsNumeric receives the sender and the event args, so the filtering
                    // is done there.
                    General.IsNumeric(sender, e);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Form-level shortcuts are handled on key release. Except for F5 and Escape, each case
        /// acts only when Ctrl is held.
        /// </summary>
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Releasing Ctrl hides the batch unit details panel. This check runs before the
                // switch, so it applies whatever key case follows.
                if (e.KeyCode == Keys.ControlKey && pnlBatchUnitDetails.Visible) pnlBatchUnitDetails.Visible = false;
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
                        // F5 calls the save handler directly with null arguments, and only when
                        // the Save button is enabled.
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case Keys.B:
                        if (e.Control)
                        {
                            // Ctrl+B uses PerformClick, so it runs the same path as clicking the
                            // party search button.
                            btnPartySearch.PerformClick();
                        }
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            if (UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868794616)))
                            {
                                if (Convert.ToInt64(
                                        dgvInventory.CurrentRow.Cells[
                                            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2055333028 >> 3 ^ 256917130)]
                                            .Value) > 0)
                                {
                                    long ProductID = Convert.ToInt64(
                                        dgvInventory.CurrentRow.Cells[
                                            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1970786033 << 3 ^ 1413581414)].Value);
                                    // The product information dialog is modal and is opened for
                                    // the product ID read from the current row.
                                    var frmProductInfo = new frmProductInfo(ProductID);
                                    frmProductInfo.ShowDialog();

                                }
                            }
                        }
                        break;

                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                // Ctrl+D opens document properties only when a voucher number has
                                // been entered.
                                if (txtVrNumber.Text != "")
                                {
                                    // If the voucher number text is not numeric, Convert.ToInt64
                                    // throws, the inner catch drops the error, and no dialog
                                    // opens.
                                    var frmDocProperties = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text),
                                        VOUCHERPREFIX, FORMTYPE);
                                    frmDocProperties.ShowDialog();
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                        break;

                    case Keys.Escape:
                        // Escape closes the size, settings and more panels in one key press, each
                        // only if it is visible.
                        if (pnlSize.Visible) pnlSize.Visible = false;
                        // Close pnlSettings by Pressing Escape
                        if (pnlSettings.Visible) pnlSettings.Visible = false;
                        if (pnlMore.Visible)
                        {
                            pnlMore.Visible = false;
                            // pnlvisiblecnt is reset to 0 together with hiding pnlMore, so the
                            // counter matches the closed panel.
                            pnlvisiblecnt = 0;
                        }
                        break;

                    // C, E and H are listed but take no action.
                    case Keys.C:
                        break;

                    case Keys.E:
                        break;

                    case Keys.H:
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The grid is saved temporarily only for a new document, not while editing an existing
            // one, and only when the grand total label parses to more than 0.
            if (!isEdit)
            {
                if (General.Val(lblGrandTotal.Text) > 0)
                {
                    // The grid is passed by ref to General.SaveTransactionTemporary together with
                    // the voucher and form types.
                    General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // The current row is removed through DeleteRow. With no current row, reading its
                // Index throws and the catch stops the handler.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception ex)
            {
            }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // The settings panel toggles, and its size and position are set again on every click,
            // whether it is opening or closing.
            pnlSettings.Visible = !pnlSettings.Visible;
            // The panel is always set to 300 by 150, 50 pixels from the top.
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // The editor textbox is hidden on every scroll of the grid.
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // Totals are recalculated on every text change, so each typed character updates them.
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox decides which column takes another column's display position. Setting
            // DisplayIndex on a DataGridView shifts the other columns to make room.
            if (chkUseBarcode.Checked)
            {
                // When checked, the first named column takes the display position of the second
                // one.
                dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2051896165 ^ -2051886369)].DisplayIndex =
                    dgvInventory.Columns[
                        lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-932488315 ^ 932485672)].DisplayIndex;
            }
            else
            {
                // When unchecked, a different pair of columns is used for the same position swap.
                dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799312288 ^ 640008626 ^ -1293593706)].DisplayIndex =
                    dgvInventory.Columns[
                        lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2076295498 - -108198359) ^ -1968109857)].DisplayIndex;
            }
        }

        /// <summary>
        /// Empty handler; text changes in the address box trigger nothing here.
        /// </summary>
        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty handler; key release in the address box triggers nothing here.
        /// </summary>
        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
        }

        #endregion

        private void btnSize_Click(object sender, EventArgs e)
        {
            // The size panel toggles on each click; the steps below run only when it has just been
            // shown.
            pnlSize.Visible = !pnlSize.Visible;
            if (pnlSize.Visible)
            {
                // The editor textbox is hidden while the size panel is open.
                txtData.Visible = false;
                // The formatted value of one cell in the current row is copied into the size
                // margin box. With no current row this line throws, and the handler has no catch.
                txtSizeMargin.Text = dgvInventory.CurrentRow
                    .Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590271772)]
                    .FormattedValue.ToString();
                // The size grid is cleared each time the panel opens, so earlier entries are not
                // carried over.
                dgvSize.Rows.Clear();
                // Focus goes to the size type combo, so a size type is picked first.
                cbSizeTypes.Focus();
            } 
        }
    }
}
