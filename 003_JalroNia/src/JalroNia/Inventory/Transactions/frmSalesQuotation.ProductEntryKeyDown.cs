/*
 * Routes keystrokes from the txtData editor box into the inventory grid of a sales quotation form,
 * and attaches a key-press handler to the grid's own text editor. Arrow keys move between grid
 * cells and the product or batch lists. Letter keys, Space and F2 act only in particular columns.
 * Enter commits the typed text into the current cell and then loads product details, picks from
 * the product list, checks the price, or looks up an employee, depending on the column. Most
 * branches read and write the grid's current row by column name and then call CalculateRowAmount
 * so the row's amounts follow the new values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenleTo;
using PPR;
using ValvoLio;
using JalroNia.Inventory.Masters;

namespace JalroNia.Inventory.Transactions
{
    using Resources = JalroNia.Properties.Resources;
    using General = ZenbeVia.General;
    public partial class frmSalesQuotation : ZenbeVia.Windows.Forms.Form
    {
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            // Any exception from any branch is caught and dropped, for example a null current cell
            // or a cell whose Value is null before ToString. The key then has no further effect.
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Focus moves to the next cell only when the caret is already at the end of
                    // the text. Otherwise Right moves the caret within the text as usual.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Focus moves to the previous cell only when the caret sits at position 0, so
                    // Left can still move through the text.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is open, Down moves into the dgvProduct list instead
                    // of the grid row below.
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
                else if ((e.KeyCode == Keys.F))
                {
                    // Only KeyCode is tested, so the F letter key acts here whatever modifiers are
                    // held. It does something only in the item search column.
                    string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

                    if (columnName != "dgvtxtItemSearch") return;

                    // Marks the row as free: batch ID "0", narration "Free" and text "0". The
                    // focus then moves on and the row amount is recalculated.
                    dgvInventory.CurrentRow.Cells["dgvtxtProdBatchID"].Value = "0";
                    dgvInventory.CurrentRow.Cells["dgvtxtNarration"].Value = "Free";
                    txtData.Text = "0";
                    dgvInventory.FocusToNextColumn();
                    CalculateRowAmount(-1);
                }
                else if ((e.KeyCode == Keys.F2) && (e.Shift == true))
                {
                    try
                    {
                        if ((dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "dgvtxtItemName") || (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "dgvtxtNarration"))
                        {
                            // The dialog receives txtData and the column name, so it can write its
                            // choice back into the editor box. Focus returns to txtData once the
                            // modal dialog closes.
                            frmItemListSearch frmPrdList = new frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name);
                            frmPrdList.ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else if ((e.KeyCode == Keys.Q))
                {
                    string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

                    // Q does something only in the quantity column. In any other column the key
                    // falls through to normal typing.
                    if (columnName != "dgvtxtQty") return;

                    // The row index is captured before the dialog opens, because the dialog is
                    // handed the whole grid and the current row may differ afterwards.
                    int currentRow = dgvInventory.CurrentRow.Index;

                    frmQtyFactors frmQtyFactors = new frmQtyFactors(dgvInventory.CurrentRow.Cells["dgvtxtQty"].FormattedValue.ToString(), txtData, dgvInventory);
                    frmQtyFactors.ShowDialog();

                    // When the quantity row lies above the first free row, every row from it down
                    // to the last used row is recalculated. For example, with current row 2 and
                    // FirstFreeRow 5, rows 2, 3 and 4 are recalculated. Otherwise the call passes
                    // -1.
                    if (currentRow != dgvInventory.FirstFreeRow)
                    {
                        for (int i = currentRow; i < dgvInventory.FirstFreeRow; i++)
                        {
                            CalculateRowAmount(i);
                        }
                    }
                    else
                    {
                        CalculateRowAmount(-1);
                    }
                }
                else if ((e.KeyCode == Keys.F2))
                {
                    try
                    {
                        if ((dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "dgvtxtItemName") || (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "dgvtxtNarration"))
                        {
                            frmItemListSearch frmPrdList = new frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name);
                            frmPrdList.ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                else if ((e.KeyCode == Keys.Space))
                {
                    string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

                    // Space cycles the row to its next unit, and only while the item code column
                    // is current.
                    if (columnName != "dgvtxtItemCode") return;

                    // The batch and unit are set on cbProductUnits first so that NextUnitID is
                    // worked out for this row's product and current unit.
                    cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["dgvtxtProdBatchID"].Value.ToString());
                    cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["dgvtxtUnitID"].Value.ToString());

                    int nextUnitID = cbProductUnits.NextUnitID;

                    // If the next unit equals the current one, nothing changes and no
                    // recalculation runs.
                    if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["dgvtxtUnitID"].Value.ToString()) != nextUnitID)
                    {
                        cbProductUnits.UnitID = nextUnitID;
                        dgvInventory.CurrentRow.Cells["dgvtxtUnitID"].Value = nextUnitID;
                        dgvInventory.CurrentRow.Cells["dgvtxtUnitName"].Value = cbProductUnits.UnitName;
                        dgvInventory.CurrentRow.Cells["dgvtxtSalesPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                        dgvInventory.CurrentRow.Cells["dgvtxtPurchasePrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                        // The cost without tax is copied from the purchase price that was just
                        // set, not from a separate lookup.
                        dgvInventory.CurrentRow.Cells["dgvtxtCostPriceWOTax"].Value = dgvInventory.CurrentRow.Cells["dgvtxtPurchasePrice"].Value;
                        dgvInventory.CurrentRow.Cells["dgvtxtMSP"].Value = cbProductUnits.GetProductStandardUnitMSP;

                        double price = 0;
                        // The price category price for the new unit is tried first. Any nonzero
                        // result fills both the with-tax and without-tax category price cells.
                        price = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["dgvtxtProdBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["dgvtxtUnitID"].Value));

                        if (price != 0)
                        {
                            dgvInventory.CurrentRow.Cells["dgvtxtPriceCatSalesPrice"].Value = price;
                            dgvInventory.CurrentRow.Cells["dgvtxtPriceCatSalesPriceWOTax"].Value = dgvInventory.CurrentRow.Cells["dgvtxtPriceCatSalesPrice"].Value;
                        }
                        else
                        {
                            // The other-unit price is the fallback and is used only when it is
                            // positive. If both lookups give nothing, the category price cells
                            // keep their earlier values.
                            double priceBy = 0;
                            priceBy = new IxdeNex.Masters.Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["dgvtxtProdBatchID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["dgvtxtUnitID"].Value));
                            if (priceBy > 0)
                            {
                                dgvInventory.CurrentRow.Cells["dgvtxtPriceCatSalesPrice"].Value = priceBy;
                                dgvInventory.CurrentRow.Cells["dgvtxtPriceCatSalesPriceWOTax"].Value = priceBy;
                            }
                        }

                        // When the setting is on, the customer's last sales rate overrides the
                        // price. It goes into the without-tax column if that column is visible,
                        // otherwise into Rate.
                        if (InventorySettings.LoadCustomerLastRate)
                        {
                            double lastRate = 0;
                            lastRate = new IxdeNex.Masters.Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["dgvtxtBarcode"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["dgvtxtItemCode"].Value.ToString());
                            if (General.Val(lastRate) > 0)
                            {
                                if (dgvInventory.Columns["dgvtxtPriceCatSalesPriceWOTax"].Visible)
                                {
                                    dgvInventory.CurrentRow.Cells["dgvtxtPriceCatSalesPriceWOTax"].Value = lastRate;
                                }
                                else
                                {
                                    dgvInventory.CurrentRow.Cells["dgvtxtRate"].Value = lastRate;
                                }
                            }
                        }

                        double taxAmountBeforeTancation = 0;
                        double rateBeforeTax = 0;
                        // Prefixing "0" lets an empty tax cell parse as 0, and "5" becomes "05",
                        // which is still 5. The rate is converted only when the tax is positive.
                        taxAmountBeforeTancation = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["dgvtxtVatRate"].Value.ToString());
                        if (taxAmountBeforeTancation > 0)
                        {
                            if (chkShowRateBeforeTax.Checked)
                            {
                                // Strips tax from the rate. With a rate of 105 and tax of 5, the
                                // result is 105 / 1.05 = 100.
                                rateBeforeTax = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["dgvtxtRate"].Value.ToString()) / (1 + (taxAmountBeforeTancation / 100));
                                dgvInventory.CurrentRow.Cells["dgvtxtPriceCatSalesPriceWOTax"].Value = General.GetFormattedValue(rateBeforeTax);
                            }
                        }

                        CalculateRowAmount(-1);
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter is handled per column, and the editor text is committed by the branch
                    // that matches the column.
                    string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (columnName)
                    {
                        // The serial number text is stored in the cell. A non-empty value loads
                        // product details with true, and an empty one just moves on. This branch
                        // also suppresses the key press, unlike the item code branch.
                        case "dgvtxtSerialNo":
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
                            break;
                        // Works like the serial number case, but calls
                        // LoadProductDetailsByAutoBarcode with false and leaves KeyPress
                        // unsuppressed.
                        case "dgvtxtItemCode":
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
                        case "dgvtxtItemSearch":
                            // When popup search is enabled and text has been typed, the popup
                            // replaces the inline list below. The break skips that list entirely.
                            if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                            {
                                ShowProductSearchPopupWindow("ProductName");
                                break;
                            }
                            // The inline product list is used only while it is visible. If it has
                            // rows but no current row, its first row is taken.
                            if (dgvProduct.Visible)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    long prodBatchID = 0;
                                    string fromProdName;
                                    int rRowIndex;
                                    if (dgvProduct.CurrentRow == null)
                                    {
                                        rRowIndex = 0;
                                    }
                                    else
                                    {
                                        rRowIndex = dgvProduct.CurrentRow.Index;
                                    }
                                    fromProdName = dgvProduct.Rows[rRowIndex].Cells["ProductName"].Value.ToString();
                                    txtData.Text = fromProdName;
                                    dgvInventory.CurrentRow.Cells["dgvtxtItemCode"].Value = dgvProduct.Rows[rRowIndex].Cells["ProductCode"].Value;
                                    dgvInventory.CurrentRow.Cells["dgvtxtBarcode"].Value = dgvProduct.Rows[rRowIndex].Cells["Barcode"].Value;
                                    prodBatchID = Convert.ToInt64(dgvProduct.Rows[rRowIndex].Cells["ProdBatchID"].Value);
                                    // The row takes its code, barcode and name from the chosen
                                    // product, and the batch grid is loaded for its batch ID.
                                    LoadProductBatchGrid(prodBatchID);
                                    dgvInventory.CurrentRow.Cells["dgvtxtItemName"].Value = fromProdName;
                                    // The batch panel opens and takes focus, and the product list
                                    // is hidden, only when the product has batch rows. Otherwise
                                    // the row keeps the product and the panel is left as it was.
                                    if (dgvProductBatches.Rows.Count > 0)
                                    {
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        lblproductName.Visible = true;
                                        lblproductName.Text = fromProdName;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }
                                    e.SuppressKeyPress = true;
                                }
                                // Enter is marked handled even when the product list is empty, so
                                // the grid does not act on it.
                                e.Handled = true;
                                break;
                            }
                            else
                                break;
                        case "dgvtxtQty":
                            // The quantity is stored as text in the currency format, through
                            // General.Val, and focus moves to the next column.
                            dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "dgvtxtSalesPrice":
                            // The warning runs only when ShowRateWarnings reads "YES" in any
                            // letter case and the row has a positive minimum price. The minimum is
                            // scaled by the unit quantity. For example, an MSP of 10 with a unit
                            // quantity of 12 prompts for any entered price below 120.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "YES" && General.Val(dgvInventory.CurrentRow.Cells["dgvtxtMSP"].Value) > 0)
                            {
                                double unitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["dgvtxtUnitID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["dgvtxtProdBatchID"].Value.ToString()));

                                // Answering No keeps the editor visible and returns without
                                // storing the price. Answering Yes goes on to the purchase-price
                                // check.
                                if (General.Val(txtData.Text) < (General.Val(dgvInventory.CurrentRow.Cells["dgvtxtMSP"].Value) * unitQty))
                                    if (General.ShowMessageBox(Resources.VisualMessages.MSG_BELOW_REQIRED_MIN_SALES_PRICE, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                            }

                            // The same check is made against purchase price times unit quantity.
                            // Both prompts can appear one after the other for a single Enter.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "YES" && General.Val(dgvInventory.CurrentRow.Cells["dgvtxtPurchasePrice"].Value) > 0)
                            {
                                double unitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["dgvtxtUnitID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["dgvtxtProdBatchID"].Value.ToString()));

                                if (General.Val(txtData.Text) < (General.Val(dgvInventory.CurrentRow.Cells["dgvtxtPurchasePrice"].Value) * unitQty))
                                    if (General.ShowMessageBox(Resources.VisualMessages.MSG_BELOW_PURCHASE_PRICE, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                            }

                            if (chkShowRateBeforeTax.Checked)
                            {
                                dgvInventory.CurrentCell.Value = General.GetFormattedValue(General.Val(txtData.Text));
                            }
                            else
                            {
                                dgvInventory.CurrentCell.Value = General.GetFormattedValue(General.Val(txtData.Text));
                            }
                            // Once the formatted price is stored, focus moves on. The key press is
                            // suppressed so the Enter does not reach the grid as well.
                            dgvInventory.FocusToNextColumn();
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            break;
                        case "dgvtxtUnitName":
                            // GetNextVisibleColumn returns -1 when no later visible column is
                            // found. In that case focus jumps to the first writable column of the
                            // first free row, starting a new line.
                            int column1 = dgvInventory.GetNextVisibleColumn("dgvtxtSalesPrice", dgvInventory.CurrentCell.ColumnIndex);
                            if (column1 != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[column1, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                            }
                            break;
                        default:
                            // The salesman column is matched by name in the default branch. Every
                            // other column ignores Enter here.
                            if (columnName == "dgvtxtSalesManName")
                            {
                                dgvInventory.CurrentCell.Value = txtData.Text;
                                if (txtData.Text != "")
                                {
                                    DataSet ds = new DataSet();
                                    ValraTo.Masters.Employees employee = new ValraTo.Masters.Employees();
                                    employee.EmployeeCode = txtData.Text;
                                    // The typed text is treated as an employee code. A match shows
                                    // the employee's name and keeps the ID in the cell's Tag.
                                    ds = employee.getEmployeeDetailsByEmpCode();

                                    if (ds.Tables[0].Rows.Count > 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["dgvtxtSalesManName"].Value = ds.Tables[0].Rows[0]["EmployeeName"].ToString();
                                        dgvInventory.CurrentRow.Cells["dgvtxtSalesManName"].Tag = ds.Tables[0].Rows[0]["EmployeeID"].ToString();
                                    }
                                    else
                                        dgvInventory.CurrentRow.Cells["dgvtxtSalesManName"].Tag = cbSalesMan.SelectedValue;
                                }
                                else
                                {
                                    dgvInventory.FocusToNextColumn();
                                }
                                e.Handled = true;
                                e.SuppressKeyPress = true;
                                // Focus then moves to the first writable column of the next row.
                                // If no such row exists, the indexer throws and the outer catch
                                // ends the handler.
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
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
        /// Runs each time the grid shows an editing control and hooks txtGridview_KeyPress onto it.
        /// An editor that is not a TextBox fails the cast, which is caught, so no handler is
        /// attached.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox txtGrid = (TextBox)e.Control;
                txtGrid.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception)
            {
            }
        }
    }
}
