/*
 * Handles keys typed into the editing text box that sits over the inventory grid of a stock
 * transaction form, moving between cells and writing typed values into the current row. Return
 * commits a value per column, Space cycles the row's unit, and Shift+F2 opens an item search. In
 * the Unit column, picking a product from the product list calls LoadProductBatchGrid, which
 * fetches that product's batches for a godown and shows the batch panel when any remain. Both
 * methods apply the same negative-stock rule, and both swallow exceptions, so a failing step can
 * leave a row partly updated.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Arrow keys move focus between grid cells only when the caret is at the edge of the text,
        /// so the text box still handles ordinary caret movement. Return's effect depends on the
        /// current column's name.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {

            // Any exception, such as a missing current cell or an empty cell value, is swallowed.
            // The key is then left unhandled and any cells already written keep their new values.
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right leaves the cell only when the caret sits after the last character.
                    // With "abc", a caret at 3 moves to the next column, while a caret at 1 just
                    // moves the caret.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        // Marking the key handled stops the text box from also acting on it.
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {

                    // Down moves within the inventory grid unless the batch panel is showing, in
                    // which case focus goes to the product list grid. Neither Down nor Up is
                    // marked handled.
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
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    try
                    {
                        // The search dialog opens only in the ProductCode or ProductName columns.
                        // It receives the text box and the column name, and focus returns to the
                        // text box after the dialog closes.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductCode" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductName")
                        {
                            new Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();

                            txtData.Focus();
                        }
                    }
                    catch (Exception)
                    { }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space does anything only in the Unit column. Elsewhere it returns unhandled,
                    // so a space is typed as normal text.
                    string fieldName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (fieldName != "Unit")
                    {
                        return;
                    }
                    // The batch and current unit are set on the unit list first, because
                    // NextUnitID is read relative to them.
                    if (chkAllowMultiUnit.Checked)
                    {
                        //Calculate agian column based values
                        cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                        cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                        var nextProductUnitID = cbProductUnits.NextUnitID;
                        // If the next unit equals the current one, for example when the batch has
                        // a single unit, the row stays unchanged. Otherwise the unit ID, unit
                        // name, purchase rate and sale rate are replaced, and the row amount is
                        // recalculated from them.
                        if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != nextProductUnitID)
                        {
                            cbProductUnits.UnitID = nextProductUnitID;
                            dgvInventory.CurrentRow.Cells["UnitID"].Value = nextProductUnitID;
                            dgvInventory.CurrentRow.Cells["Unit"].Value = cbProductUnits.UnitName;
                            dgvInventory.CurrentRow.Cells["Rate"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                            dgvInventory.CurrentRow.Cells["SaleRate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                            CalculateRowAmount();
                        }
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

                    switch (columnName)
                    {
                        case "ProductCode":
                            // The typed text is stored in the cell before the product lookup.
                            // Empty text skips the lookup and moves to the next column.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                                LoadProductDetailsByAutoBarcode();
                            else
                                dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "ProductName":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            // Same as ProductCode, but the lookup runs in "PRODUCTNAME" mode with
                            // false as its first argument.
                            if (txtData.Text != "")
                                LoadProductDetailsByAutoBarcode(false, "PRODUCTNAME");
                            else
                                dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "Unit":
                            // With the popup setting on and non-blank text, the popup takes over
                            // and the product list grid is not read. The key is not marked handled
                            // on this path.
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch &&
                                        this.txtData.Text.Trim() != "")
                            {
                                ShowProductSearchPopupWindow("UNIT");
                                break;
                            }

                            // When the product list is showing, its current row is used, or row 0
                            // if it has none. That row's code and name are copied into the
                            // inventory row before its batches are loaded.
                            if (dgvProduct.Visible)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    long productId = 0;
                                    string productName;
                                    int rowIndex = 0;
                                    if (dgvProduct.CurrentRow == null)
                                    {
                                        rowIndex = 0;
                                    }
                                    else
                                    {
                                        rowIndex = dgvProduct.CurrentRow.Index;
                                    }
                                    productName = dgvProduct.Rows[rowIndex].Cells["ProductName"].Value.ToString();
                                    dgvInventory.CurrentRow.Cells["ProductCode"].Value = dgvProduct.Rows[rowIndex].Cells["ProductCode"].Value;
                                    dgvInventory.CurrentRow.Cells["ProductName"].Value =
                                        dgvProduct.Rows[rowIndex].Cells["ProductName"].Value;
                                    productId = Convert.ToInt64(dgvProduct.Rows[rowIndex].Cells["ProductID"].Value);
                                    bool batchesLoaded = LoadProductBatchGrid(productId);
                                    // The description is set to the product name whether or not
                                    // any batches were found.
                                    dgvInventory.CurrentRow.Cells["Description"].Value = productName;
                                    // Only when batches were found does the panel switch from the
                                    // product list to the batch grid with focus. Otherwise the
                                    // product list stays visible.
                                    if (batchesLoaded)
                                    {
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }
                                }
                                // The key is handled whenever the product list is visible, even if
                                // the list is empty.
                                e.Handled = true;
                            }
                            break;
                        case "Quantity":
                            string allowNegStock = "";
                            // The negative-stock switch comes from inventory settings. For the
                            // FRUITMAN database ID, the source godown's own setting replaces it.
                            // LoadProductBatchGrid repeats this rule, so the two places must stay
                            // in step.
                            allowNegStock = ZenbeVia.Settings.InventorySettings.StockTransferNegativeStock;
                            if (General.DBID_VALUE == ((int)General.DBArchivedID.FRUITMAN).ToString())
                            {
                                allowNegStock = cbFromGoDown.NegativeStock;
                            }
                            // The typed quantity is converted to base units by the unit's quantity
                            // before comparing it with BatchStock. For example, 5 typed in a unit
                            // of 10 gives 50; against a stock of 40 the message shows 10 and the
                            // method returns, leaving the cell unchanged and the key unhandled.
                            if (allowNegStock == "OFF" && VOUCHERTYPE == "STOCK")
                            {
                                Double actualQty = General.Val(txtData.Text);
                                Double unitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                actualQty = actualQty * unitQty;

                                if (actualQty > General.Val(dgvInventory.CurrentRow.Cells["BatchStock"].FormattedValue))
                                {
                                    ZenbeVia.General.ShowMessageBox("Available stock of ( " + dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString() + " ) is " + (actualQty - General.Val(dgvInventory.CurrentRow.Cells["BatchStock"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()),
                                ZenbeVia.General.siteTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                            }
                            else if (allowNegStock == "OFF" && VOUCHERTYPE == "MATERIAL RETURN")
                            {
                                // For material returns the limit is BatchBalConsumption. Here the
                                // message is only informational: there is no return, so the
                                // quantity is still committed below.
                                Double actualQty = General.Val(txtData.Text);
                                Double unitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                actualQty = actualQty * unitQty;

                                if (actualQty > General.Val(dgvInventory.CurrentRow.Cells["BatchBalConsumption"].FormattedValue))
                                {
                                    ZenbeVia.General.ShowMessageBox("Item Quantity exceeding ( " + dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString() + " ) than Return Quantity " + (actualQty - General.Val(dgvInventory.CurrentRow.Cells["BatchBalConsumption"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()),
                                ZenbeVia.General.siteTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            // The open sales order check runs for every voucher type, whatever the
                            // negative-stock setting.
                            if (General.Val(dgvInventory.CurrentRow.Cells["OpenSalesOrderQuantity"].FormattedValue) > 0)
                            {
                                Double actualQty = General.Val(txtData.Text);
                                Double unitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));

                                actualQty = actualQty * unitQty;
                                // The typed quantity in base units replaces what the row holds,
                                // so it alone is checked. For example, 3 typed in a unit of 12
                                // gives 36, and an open order of 24 triggers the prompt.
                                if (actualQty > General.Val(dgvInventory.CurrentRow.Cells["OpenSalesOrderQuantity"].FormattedValue))
                                {
                                    // No is the default button and abandons the entry, leaving the
                                    // cell untouched. Yes keeps the quantity and commits it.
                                    if (ZenbeVia.General.ShowMessageBox("For " + dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString() +
                                            " quantity exceeding by ( " + dgvInventory.CurrentRow.Cells["OrderNo"].FormattedValue.ToString() + " ) Order no " + (actualQty - General.Val(dgvInventory.CurrentRow.Cells["OpenSalesOrderQuantity"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()),
                                            ZenbeVia.General.siteTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                    {
                                        return;
                                    }
                                }
                            }
                            // The quantity is stored as text in the currency format. Later reads
                            // parse it back through General.Val.
                            dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "Description":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "BatchNo":
                            // The value returned here is used as a column index: the next visible
                            // "Button" column after the current one, or -1 if none exists.
                            var rowIndex1 = dgvInventory.GetNextVisibleColumn("Button", dgvInventory.CurrentCell.ColumnIndex);
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            
                            // With no such column, focus jumps to the first writable column of the
                            // next row. Unlike the other cases, this one does not mark the key
                            // handled.
                            if (rowIndex1 != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[rowIndex1, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            }
                            break;
                    }


                }

            }
            catch (Exception)
            { }

        }

        /// <summary>
        /// Loads the product's batches for one godown into the batch grid. It returns true only
        /// when at least one batch row is left to show, and that result decides whether the caller
        /// switches to the batch panel.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {

            try
            {
                DataSet dsProducts = new DataSet();
                long fGodownID = 0;
                // The godown is taken from the From list if it is enabled, else from the To list
                // if that is enabled, else from the From list anyway.
                if (cbFromGoDown.Enabled)
                    fGodownID = Convert.ToInt64(cbFromGoDown.SelectedValue);
                else if (cbToGoDown.Enabled)
                    fGodownID = Convert.ToInt64(cbToGoDown.SelectedValue);
                else
                    fGodownID = Convert.ToInt64(cbFromGoDown.SelectedValue);

                // Material returns always read batches from the From godown, overriding the choice
                // above.
                if (VOUCHERTYPE == "MATERIAL RETURN")
                {
                    fGodownID = Convert.ToInt64(cbFromGoDown.SelectedValue);
                }
                dsProducts = new IxdeNex.Masters.Products().GetProductBatches(ProductID, fGodownID);
                DataTable dt = new DataTable();
                // Table 0 is read before the table count is checked, so a result with no tables
                // throws here and ends in the catch, which returns false.
                dt = dsProducts.Tables[0];
                string filter = "";
                string allowNegStock = "";
                allowNegStock = ZenbeVia.Settings.InventorySettings.StockTransferNegativeStock;
                if (General.DBID_VALUE == ((int)General.DBArchivedID.FRUITMAN).ToString())
                {
                    allowNegStock = cbFromGoDown.NegativeStock;
                }
                // Under the same negative-stock rule as the quantity check, stock vouchers list
                // only batches with available stock above zero. ToTable copies just the filtered
                // rows, so the grid binds to that reduced set.
                if (allowNegStock == "OFF" && VOUCHERTYPE == "STOCK")
                {
                    filter = "BatchStockAvailable > 0";
                    DataView dv = new DataView();
                    dv = dt.DefaultView;
                    dv.RowFilter = filter;
                    dt = dv.ToTable();
                }
                if (dsProducts.Tables.Count > 0)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // The grid is bound, stretched to the panel's width, and the ProductID and
                        // Rate columns are hidden. This relies on the result having columns with
                        // those names.
                        dgvProductBatches.DataSource = dt;
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        dgvProductBatches.Columns["ProductID"].Visible = false;
                        dgvProductBatches.Columns["Rate"].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception)
            { }
            // Reached when no rows remain or any step threw, for example when a godown's selected
            // value cannot be converted.
            return false;
        }
    }
}
