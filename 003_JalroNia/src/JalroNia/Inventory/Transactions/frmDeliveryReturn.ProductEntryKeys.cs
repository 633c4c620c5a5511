/*
 * Drives keyboard data entry for the delivery-return product grid. The txtData box edits
 * dgvInventory's current cell, and its KeyDown handler picks an action from the current column's
 * name, which is always read from VSb8aYHvXo. Depending on the column, a key moves focus between
 * cells, commits typed text, looks up a product, batch, unit price or employee, or formats a
 * number, and most value changes finish with CalculateRowAmount. Other handlers allow only numeric
 * typing in a fixed set of grid columns, keep a temporary copy of the grid, map form-wide
 * shortcuts, and react to panel, scroll and checkbox events.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using JalroNia.General;
using System.IO;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryReturn : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Each key is dispatched on KeyCode, and only the first matching branch runs, so Shift+F2
        /// reaches its branch only because no earlier branch tests F2. Right and Left leave txtData
        /// only at the edges of the text, so the caret can still move inside a typed value.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // The caret is already past the last character, so the key becomes a column
                    // move and is marked handled so the text box does not also act on it.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // The mirror case: with the caret before the first character, Left moves to
                    // the previous grid column instead of doing nothing inside the box.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While pnlProductBatches is showing, Down hands focus to dgvProduct instead
                    // of moving to the grid row below.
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
                    // Escape only hides the batch panel; txtData's text and the grid cell stay as
                    // they are.
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    // Shift+F2 opens frmItemListSearch only in two named columns, passing it
                    // txtData and the column name. Focus goes back to txtData once the modal
                    // dialog closes, so typing continues in the same cell.
                    try
                    {
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(430246505 ^ 430257211) ||
                            dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-863008554 ^ 862996845))
                        {
                            new JalroNia.Inventory.Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception Ex)
                    { }
                }
                else if (e.KeyCode == Keys.F)
                {
                    // A plain F in one named column sets two cells of the current row to fixed
                    // values, replaces txtData's text, moves to the next column and recalculates
                    // the row. In any other column the empty if-body leaves the key to normal
                    // typing.
                    String colname = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (colname != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1359509720 ^ 1359510249)) { }
                    else
                    {
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1245844810 - 905989638) ^ 2143133326)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1805375411 ^ -1805374209);
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1721252522 >> 3 ^ -215165986)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -534133760);
                        txtData.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-140861387 >> 6 ^ -2199982);
                        dgvInventory.FocusToNextColumn();
                        CalculateRowAmount(-1);
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space in one named column steps the row to the product's next unit; other
                    // columns get an ordinary space.
                    String colname = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (colname != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868591358)) { }
                    else
                    {
                        // cbProductUnits is primed with the row's batch id and current unit id
                        // before NextUnitID is read, so the next unit is worked out from this row
                        // and not from whatever the combo held before.
                        cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1662962619 ^ -1662962085)].Value.ToString());
                        cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1981570283 ^ -1981570789)].Value.ToString());
                        int NextUnitID = cbProductUnits.NextUnitID;
                        // When NextUnitID equals the current unit, for example a product with only
                        // one unit, the row is left unchanged and not recalculated.
                        if (Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1456673748 ^ -1456673246)].Value.ToString()) != NextUnitID)
                        {
                            cbProductUnits.UnitID = NextUnitID;
                            // The unit id, unit name and standard-unit sales price are written
                            // together so the row never shows a price from a different unit.
                            dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(810360135 ^ 810360649)].Value = NextUnitID;
                            dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1209302347 ^ -1209287199)].Value = cbProductUnits.UnitName;
                            dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1447375287 + 983201951) ^ -464173446)].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                            // Price precedence for the new unit: the standard price is written
                            // first, and the price-category price replaces it only when it is
                            // non-zero. A zero result is taken as no category price, so the
                            // standard price stays.
                            double NextUnitPriceCategorySalesPrice = 0.0;
                            NextUnitPriceCategorySalesPrice = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1005705978 ^ -1005705448)].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~886006903 ^ -886007418)].Value));
                            if (NextUnitPriceCategorySalesPrice != 0)
                            {
                                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1834523978 ^ -1834524124)].Value = NextUnitPriceCategorySalesPrice;
                            }
                            // With LoadCustomerLastRate on and a party selected, the party's last
                            // sales rate for this product and unit overrides again, but only when
                            // it is above zero. Example: standard 50, category 45, last rate 0
                            // leaves 45 in the cell.
                            if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate && cbParty.SelectedValue != null)
                            {
                                double rate = 0.0;
                                rate = new IxdeNex.Masters.Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211179915 ^ -1211179413)].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1981570283 ^ -1981570789)].Value.ToString());
                                if (ZenbeVia.General.Val(rate) > 0)
                                {
                                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(671120384 ^ 671120530)].Value = rate;
                                }
                            }
                            // The row amount is recomputed after all price cells are settled, so
                            // the total uses the final price.
                            CalculateRowAmount(-1);
                        }
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter commits txtData according to the current column. A column matching no
                    // branch leaves the key unhandled.
                    String colname = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    // In this column the typed text is stored in the cell first. Non-empty text is
                    // passed to LoadProductDetailsByAutoBarcode(true), and empty text simply moves
                    // on. SuppressKeyPress stops the Enter from also reaching the box as a
                    // character.
                    if (colname == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(589326010 ^ 589322494))
                    {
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
                        e.SuppressKeyPress = true;
                    }
                    else if (colname == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-775750605 << 1 ^ -1551514060))
                    {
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
                    }
                    else if (colname == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-863008554 ^ 863008119))
                    {
                        // With the popup-search setting on and non-blank text after trimming,
                        // ShowProductSearchPopupWindow takes over the choice. Otherwise a visible
                        // dgvProduct suggestion list is used; with neither, Enter does nothing
                        // here.
                        if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true && txtData.Text.Trim() != "")
                        {
                            ShowProductSearchPopupWindow(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1731946782 ^ -1731936930));
                        }
                        else if (dgvProduct.Visible)
                        {
                            if (dgvProduct.Rows.Count > 0)
                            {
                                Int64 _ProductBatchID = 0;
                                String _ProductName;
                                int CellRowIndex = 0;
                                // If dgvProduct has rows but none is current, the first row is
                                // taken, so Enter always picks a suggestion when any exist.
                                if (dgvProduct.CurrentRow == null)
                                {
                                    CellRowIndex = 0;
                                }
                                else
                                {
                                    CellRowIndex = dgvProduct.CurrentRow.Index;
                                }
                                // The chosen product's name goes into txtData and the row, and two
                                // id cells are copied from the suggestion row. These copies happen
                                // before the batch grid is loaded.
                                _ProductName = dgvProduct.Rows[CellRowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1491892237 >> 5 ^ -46614653)].Value.ToString();
                                txtData.Text = _ProductName;
                                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1994914334 ^ -1994913860)].Value = dgvProduct.Rows[CellRowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1220528686 ^ -1220534674)].Value;
                                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1404244029 - 549149581) ^ -1953393026)].Value = dgvProduct.Rows[CellRowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1695641379 ^ 1695640939)].Value;
                                // LoadProductBatchGrid fills dgvProductBatches for the chosen
                                // batch id. The batch panel opens, takes focus and replaces
                                // dgvProduct only if that grid then has rows; with no rows the
                                // suggestion list stays visible.
                                _ProductBatchID = Convert.ToInt64(dgvProduct.Rows[CellRowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(828087305 ^ 828087873)].Value);
                                LoadProductBatchGrid(_ProductBatchID);
                                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1538497352)) ^ -1538496794)].Value = _ProductName;
                                if (dgvProductBatches.Rows.Count > 0)
                                {
                                    pnlProductBatches.Visible = true;
                                    dgvProductBatches.Visible = true;
                                    lblproductName.Visible = true;
                                    lblproductName.Text = _ProductName;
                                    dgvProductBatches.Focus();
                                    dgvProduct.Visible = false;
                                }
                                // The key press is suppressed only when a suggestion was taken,
                                // while Handled is set whenever dgvProduct was visible, even if it
                                // was empty.
                                e.SuppressKeyPress = true;
                            }
                            e.Handled = true;
                        }
                    }
                    else if (colname == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868591358))
                    {
                        // The text is parsed with Val and written back with the currency format,
                        // so the cell holds formatted text rather than the raw input, and focus
                        // moves to the next column.
                        dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                    else if (colname == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2108085056 ^ -719111177 ^ 1467619237))
                    {
                        // Two optional warnings guard this column, each enabled when
                        // ShowRateWarnings in upper case equals a different name. Each compares
                        // the typed value with another cell times UnitQty from GetProductUnitQty.
                        // Example: reference cell 10 and UnitQty 12 give 120, so typing 100 raises
                        // the Yes/No warning.
                        if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1135018045 ^ 1134733216))
                        {
                            // The check runs only when the row's reference cell is above zero; a
                            // zero or empty cell skips the warning.
                            if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(810360135 ^ 810376101)].Value) > 0)
                            {
                                double UnitQty = 0;
                                UnitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1209302347 ^ -1209302869)].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1721252522 >> 3 ^ -215156060)].Value.ToString()));
                                if (ZenbeVia.General.Val(txtData.Text) < ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1702122673 ^ -1702105683)].Value) * UnitQty)
                                    if (ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(524290102 ^ 524660638), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                                    {
                                        // Answering No returns before the cell is written, and
                                        // txtData is shown and selected again so the value can be
                                        // corrected.
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                            }
                        }
                        if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-932488315 ^ 932250598))
                        {
                            // The second warning uses its own setting value, reference cell and
                            // message, but follows the same compare, ask and return-on-No steps as
                            // the first.
                            if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1836630318)].Value) > 0)
                            {
                                double UnitQty = 0;
                                UnitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-865793145 << 6 ^ 423814110)].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2076295498 - -108198359) ^ -1968096637)].Value.ToString()));
                                if (ZenbeVia.General.Val(txtData.Text) < ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1025599959 + -712121620) ^ 313488327)].Value) * UnitQty)
                                    if (ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1970786033 << 3 ^ 1413750848), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                            }
                        }

                        // This point is reached when neither warning applied or the user answered
                        // Yes. The value is stored with the numeric format and the key press is
                        // consumed.
                        dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetNumericFormat());
                        dgvInventory.FocusToNextColumn();
                        e.SuppressKeyPress = true;
                        e.Handled = true;
                    }
                    else if (colname == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(589326010 ^ 589322462) ||
                             colname == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1579113913))
                    {
                        int colindex;
                        // In these two columns Enter skips ahead to the next visible column found
                        // by GetNextVisibleColumn from the current index. A result of -1 means
                        // there is none, so the cursor jumps to the first writable column of
                        // FirstFreeRow.
                        colindex = dgvInventory.GetNextVisibleColumn(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278517871 ^ 1078604920 ^ 1356069761), dgvInventory.CurrentCell.ColumnIndex);
                        if (colindex != -1)
                        {
                            dgvInventory.CurrentCell = dgvInventory[colindex, dgvInventory.CurrentCell.RowIndex];
                        }
                        else
                        {
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                        }
                    }
                    else if (colname == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1212800876 << 3 ^ 1112458732))
                    {
                        // In this column the typed text is treated as an employee code and looked
                        // up with getEmployeeDetailsByEmpCode; an empty entry just moves on.
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        if (txtData.Text != "")
                        {
                            DataSet ds = new DataSet();
                            ValraTo.Masters.Employees emp = new ValraTo.Masters.Employees();
                            emp.EmployeeCode = txtData.Text;
                            ds = emp.getEmployeeDetailsByEmpCode();
                            // On a match, one cell's value and another cell's Tag are filled from
                            // the first returned row. With no match, that Tag takes cbSalesMan's
                            // selected value instead.
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211074905 ^ -1211095935)].Value = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1135018045 ^ 1135021714)].ToString();
                                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-751883856 ^ -751862890)].Tag = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-539000883 ^ 181166269 ^ -720189272)].ToString();
                            }
                            else
                                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(742741042)) ^ -742721048)].Tag = cbSalesMan.SelectedValue;
                        }
                        else
                        {
                            dgvInventory.FocusToNextColumn();
                        }
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        // Whatever the lookup gave, the cursor then moves to the first writable
                        // column of the next row.
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                    }

                }
            }
            catch (Exception ex)
            {

            }
        }
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Every time the grid shows an editor, txtGridview_KeyPress is attached to it. An editor
        /// that is not a TextBox fails the cast, so no handler is added for it.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox Tbox = (TextBox)e.Control;
                Tbox.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Keystrokes typed directly in a grid cell editor are filtered by
        /// ZenbeVia.General.IsNumeric only when the current column is one of the thirteen names
        /// listed. Any other column accepts every character.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                String colname = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                if (colname == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211179915 ^ -1211178495) ||
                    colname == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1732983121 ^ -1732970293) ||
                    colname == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1805375411 ^ -1805374861) ||
                    colname == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(583994467 ^ 583994609) ||
                    colname == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1201657108 >> 5 ^ 37550662) ||
                    colname == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(926270840 ^ 926270728) ||
                    colname == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1135018045 ^ 1135034250) ||
                    colname == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-291697380 ^ -291687678) ||
                    colname == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-201448498 ^ -201411664) ||
                    colname == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-134687515 ^ -134687647) ||
                    colname == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1560881942 ^ 1560876316) ||
                    colname == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1988907930 >> 4 ^ -124317284) ||
                    colname == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1543335319 ^ 1543327851))
                {
                    ZenbeVia.General.IsNumeric(sender, e);
                }
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Outside edit mode, each row leave with a grand total above zero saves a temporary copy
        /// of the whole grid under VOUCHERTYPE and FORMTYPE. A zero total saves nothing.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (isEdit == false)
            {
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                {
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }


        /// <summary>
        /// Form-wide shortcuts are read on KeyUp. Ctrl or Alt combinations move focus or trigger
        /// actions, and F5 and Escape act without any modifier.
        /// </summary>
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
                    case Keys.B:
                        if (e.Control)
                        {
                            // Ctrl+B runs the party search through btnPartySearch.PerformClick, so
                            // it behaves exactly like a click on that button.
                            btnPartySearch.PerformClick();
                        }
                        break;
                    case Keys.G:
                        if (e.Control)
                        {
                            dgvInventory.Focus();
                        }
                        break;
                    case Keys.A:
                        if (e.Alt)
                        {
                            cbParty.Focus();
                        }
                        break;
                    case Keys.M:
                        if (e.Alt)
                        {
                            cbSalesMan.Focus();
                        }
                        break;
                    case Keys.F5:
                        // F5 saves only while btnSave is enabled, calling its click handler
                        // directly with null arguments.
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            if (ZenbeVia.UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(431530789 ^ 431708945)))
                            {
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1157345970 ^ -1157345453)].Value) > 0)
                                {
                                    Int64 productid = Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1319602322 ^ -1319602832)].Value);
                                    frmProductInfo frm = new frmProductInfo(productid);
                                    frm.ShowDialog();
                                }
                            }
                        }
                        break;
                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                // Ctrl+D needs a voucher number. Text that is not a valid Int64
                                // throws inside the inner try, so no properties dialog opens.
                                if (txtVrNumber.Text != "")
                                {
                                    JalroNia.General.frmDocumentProperties _DocumentProperties = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    _DocumentProperties.ShowDialog();
                                }
                            }
                            catch (Exception ex)
                            { }
                        }
                        break;
                    case Keys.Escape:
                        // Escape closes pnlSettings and pnlMore independently, and closing pnlMore
                        // also resets pnlvisiblecnt to 0.
                        if (pnlSettings.Visible) pnlSettings.Visible = false;
                        if (pnlMore.Visible)
                        {
                            pnlMore.Visible = false;
                            pnlvisiblecnt = 0;
                        }
                        break;
                    // These keys are matched but take no action.
                    case Keys.C:
                        break;
                    case Keys.E:
                        break;
                    case Keys.H:
                        break;
                    case Keys.J:
                        break;
                    case Keys.K:
                        break;
                    case Keys.L:
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the grid's current row through DeleteRow. With no current row, reading
                // its Index throws, so nothing is deleted.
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
        /// <summary>
        /// Reads the first line of a file whose path comes from VSb8aYHvXo and sets
        /// chkUseSupplierProductCode from it. An empty file yields null, which Convert.ToBoolean
        /// turns into false. Text other than True or False (in any letter case), or a missing file,
        /// throws before the checkbox is set, leaving it unchanged.
        /// </summary>
        private void ShowUseSupplierProductCode()
        {
            try
            {
                string SupplierProductCode = "";
                StreamReader sr;
                sr = new StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 436318434));
                SupplierProductCode = sr.ReadLine();
                sr.Close();
                chkUseSupplierProductCode.Checked = Convert.ToBoolean(SupplierProductCode);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Shows the settings panel at a fixed 300 by 150 size, 50 pixels from the top of its
        /// container.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // txtData edits the grid's current cell, so it is hidden on scroll rather than left
            // where that cell used to be.
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // The total is recalculated on every edit of the additional amount, including partial
            // input.
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            // Each state moves one column to the display position of another; WinForms shifts the
            // columns in between. The checked and unchecked branches use different column pairs.
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1312103534 ^ -1124826569 ^ -222191587)].DisplayIndex = dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-428631740 ^ -428628202)].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278517871 ^ 1078604920 ^ 1356059219)].DisplayIndex = dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1914705291 << 4 ^ -570517246)].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
