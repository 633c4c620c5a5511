/*
 * Handles keys typed into txtData, the text box that edits the current cell of the dgvInventory
 * grid, and decides what to do from the pressed key and the Name of the current column. Arrow keys
 * move between grid cells, or into the product and batch lists while the batch panel is open. F
 * and Space act on the quantity column. Enter writes the typed text into the cell and, depending
 * on the column, loads product, batch or employee details or checks the value against stock and
 * purchase prices. All branches read and write cells of dgvInventory.CurrentRow by column name, so
 * those columns must exist. Any exception thrown inside either handler is caught and dropped
 * without a message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValraTo.Masters;
using IxdeNex.Masters;
using ZenbeVia;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrderTransit : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Dispatches on e.KeyCode. Branches that set e.Handled or e.SuppressKeyPress stop the text
        /// box from processing the key itself. Branches that leave them unset let the key also act
        /// normally in the text box.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right moves to the next column only when the caret is already after the last
                    // character. Otherwise the key moves the caret inside the text as usual.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Left moves to the previous column only when the caret is at position 0. With
                    // "abc" and the caret after "a", Left just moves the caret.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the product batch panel is open, Down moves focus into the dgvProduct
                    // list instead of moving to the row below.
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
                    // Escape only hides the batch panel. The text and the cell are left unchanged.
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.F)
                {
                    // F does something only in the "Qty" column. A missing column Name becomes ""
                    // so the switch matches no case.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name ?? "")
                    {
                        case "Qty":
                            {
                                // F zeroes both Qty and Rate in the row and in the editor, moves
                                // on, and then recalculates the row amount from the zeroed values.
                                dgvInventory.CurrentRow.Cells["Qty"].Value = "0";
                                dgvInventory.CurrentRow.Cells["Rate"].Value = "0";
                                txtData.Text = "0";
                                dgvInventory.FocusToNextColumn();
                                CalculateRowAmount();
                                break;
                            }
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name ?? "")
                    {
                        case "Qty":
                            {
                                // Space in "Qty" steps the row to the product's next unit.
                                // cbProductUnits needs the batch and current unit set first,
                                // because NextUnitID is read from that state.
                                cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                                cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                                var i = cbProductUnits.NextUnitID;
                                // The row's price fields are reset only when NextUnitID differs
                                // from the current unit. If the product has one unit, pressing
                                // Space changes nothing.
                                if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != i)
                                {
                                    cbProductUnits.UnitID = i;
                                    dgvInventory.CurrentRow.Cells["UnitID"].Value = i;
                                    dgvInventory.CurrentRow.Cells["Unit"].Value = cbProductUnits.UnitName;
                                    // Prices are set in order of priority, and each later non-zero
                                    // value overwrites the earlier one. The standard unit price
                                    // comes first, then the price of the selected price category,
                                    // then the party's last sales rate. For example, with a
                                    // standard price of 10, a category price of 12 and a last rate
                                    // of 11, the cell ends at 11.
                                    dgvInventory.CurrentRow.Cells["SalesPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                    double salesRate = 0;
                                    salesRate = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                    if (salesRate != 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["SalesPrice"].Value = salesRate;
                                    }

                                    if (Settings.InventorySettings.LoadCustomerLastRate)
                                    {
                                        double salesRetRate;
                                        salesRetRate = new Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                                        // A last rate of 0 is taken to mean there is no previous
                                        // sale, so the category or standard price stays.
                                        if (General.Val(salesRetRate) > 0d)
                                        {
                                            dgvInventory.CurrentRow.Cells["SalesPrice"].Value = salesRetRate;
                                        }
                                    }
                                }

                                break;
                            }
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name ?? "")
                    {
                        case "Barcode":
                            {
                                // Enter in "Barcode" stores the text before looking it up. An
                                // empty entry skips the lookup and simply moves on.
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
                                // This branch also suppresses the key press. The ItemID branch
                                // below only sets Handled, and otherwise does the same lookup with
                                // false as its argument.
                                e.SuppressKeyPress = true;
                                break;
                            }

                        case "ItemID":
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
                                break;
                            }

                        case "ProductName":
                            {
                                // When the popup search setting is on and the text is not blank,
                                // the popup search handles the entry. The list below is used only
                                // when that setting is off or the text is blank. Because the
                                // single & evaluates both operands, txtData.Text.Trim() is
                                // evaluated even when the setting is off.
                                if (Settings.InventorySettings.UsePopupWindowForItemSearch == true & txtData.Text.Trim() != "")
                                {
                                    ShowProductSearchPopupWindow("ProductID");
                                }
                                else if (dgvProduct.Visible)
                                {
                                    if (dgvProduct.Rows.Count > 0)
                                    {
                                        long prodBatch = 0L;
                                        string prodName;
                                        int num;
                                        // If the product list has rows but no current row, the
                                        // first row (index 0) is taken.
                                        if (dgvProduct.CurrentRow is null)
                                        {
                                            num = 0;
                                        }
                                        else
                                        {
                                            num = dgvProduct.CurrentRow.Index;
                                        }

                                        prodName = dgvProduct.Rows[num].Cells["ProductName"].Value.ToString();
                                        txtData.Text = prodName;
                                        dgvInventory.CurrentRow.Cells["ProductName"].Value = dgvProduct.Rows[num].Cells["ProductID"].Value;
                                        dgvInventory.CurrentRow.Cells["Barcode"].Value = dgvProduct.Rows[num].Cells["Barcode"].Value;
                                        // The chosen product's Barcode value, converted to Int64,
                                        // is the key passed to LoadProductBatchGrid. A non-numeric
                                        // barcode throws here, and the handler stops.
                                        prodBatch = Convert.ToInt64(dgvProduct.Rows[num].Cells["Barcode"].Value);
                                        LoadProductBatchGrid(prodBatch);
                                        dgvInventory.CurrentRow.Cells["ProductName"].Value = prodName;
                                        // The batch panel opens and takes focus only if the
                                        // product has at least one batch row. Otherwise the
                                        // product list stays visible and focus remains where it
                                        // was.
                                        if (dgvProductBatches.Rows.Count > 0)
                                        {
                                            pnlProductBatches.Visible = true;
                                            dgvProductBatches.Visible = true;
                                            lblproductName.Visible = true;
                                            lblproductName.Text = prodName;
                                            dgvProductBatches.Focus();
                                            dgvProduct.Visible = false;
                                        }

                                        e.SuppressKeyPress = true;
                                    }

                                    e.Handled = true;
                                }

                                break;
                            }

                        case "Qty":
                            {
                                // With this setting the quantity check can block the entry. Only
                                // the increase over the previous quantity kept in the cell's Tag
                                // is checked. That increase is scaled by the unit's conversion
                                // factor and compared with the Balance cell. For example, entering
                                // 12 where the Tag holds 2 gives 10. With a factor of 6 this
                                // becomes 60, and against a Balance of 50 the message reports an
                                // excess of 10. The method then returns without writing the
                                // quantity.
                                if (Settings.InventorySettings.ShowNegativeStockWarning == "Information")
                                {
                                    double val1 = General.Val(txtData.Text);
                                    double val2 = General.Val(dgvInventory.CurrentRow.Cells["Qty"].Tag);
                                    val1 -= val2;
                                    double tmpConvFactor = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                    val1 *= tmpConvFactor;
                                    if (val1 > General.Val(dgvInventory.CurrentRow.Cells["Balance"].FormattedValue))
                                    {
                                        ZenbeVia.General.ShowMessageBox("Qty " + dgvInventory.CurrentRow.Cells["Balance"].FormattedValue.ToString() + " Exceed Qty in Hand.\nPlease Check..\nExceed Qty : " + (val1 - General.Val(dgvInventory.CurrentRow.Cells["Balance"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        return;
                                    }
                                }
                                else if (Settings.InventorySettings.ShowNegativeStockWarning == "Warning")
                                {
                                    {
                                        double val1 = General.Val(txtData.Text);
                                        double val2 = General.Val(dgvInventory.CurrentRow.Cells["Qty"].Tag);
                                        val1 -= val2;
                                        double tmpConvFactor = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                        val1 *= tmpConvFactor;
                                        if (val1 > General.Val(dgvInventory.CurrentRow.Cells["Balance"].FormattedValue))
                                        {
                                            ZenbeVia.General.ShowMessageBox("Qty " + dgvInventory.CurrentRow.Cells["Unit"].FormattedValue.ToString() + " Exceed Qty in Hand.\nPlease Check..\nExceed Qty : " + (val1 - General.Val(dgvInventory.CurrentRow.Cells["Balance"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        }
                                    }
                                }

                                // The quantity is stored formatted with the currency format, not
                                // the numeric format that SalesPrice uses below.
                                dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                                dgvInventory.FocusToNextColumn();
                                e.Handled = true;
                                break;
                            }

                        case "SalesPrice":
                            {
                                // The rate checks run only when ShowRateWarnings is "YES" (any
                                // letter case) and the row's purchase figure is positive. The
                                // floor is the per-base-unit purchase price times the unit's
                                // conversion factor. For example, a PurchasePrice of 4 and a
                                // factor of 12 give a floor of 48, so entering 40 triggers the
                                // prompt.
                                if (Settings.MainSettings.ShowRateWarnings.ToUpper() == "YES" && General.Val(dgvInventory.CurrentRow.Cells["PurchasePrice"].Value) > 0d)
                                {
                                    double convFactor = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                    if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["PurchasePrice"].Value) * convFactor)
                                    {
                                        DialogResult dlgResult;
                                        dlgResult = General.ShowMessageBox("Sales Rate is less than Purchase Rate\r\nAre You Sure to Change Sales Rate?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        // Answering No keeps the editor visible and focused and
                                        // leaves the cell unchanged, so the user can type another
                                        // rate.
                                        if (dlgResult == DialogResult.No)
                                        {
                                            txtData.Select();
                                            txtData.Visible = true;
                                            return;
                                        }
                                    }
                                }

                                // The same prompt is checked against the PurchaseRate column. A
                                // rate below either purchase figure reaches this point only after
                                // the user answered Yes.
                                if (Settings.MainSettings.ShowRateWarnings.ToUpper() == "YES" && General.Val(dgvInventory.CurrentRow.Cells["PurchaseRate"].Value) > 0d)
                                {
                                    double convFactor = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                    if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["PurchaseRate"].Value) * convFactor)
                                    {
                                        DialogResult dlgResult;
                                        dlgResult = General.ShowMessageBox("Sales Rate is less than Purchase Rate\r\nAre You Sure to Change Sales Rate?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        if (dlgResult == DialogResult.No)
                                        {
                                            txtData.Select();
                                            txtData.Visible = true;
                                            return;
                                        }
                                    }
                                }

                                // After the Yes prompts, these OK-only messages test the same
                                // floors again. A rate that was confirmed above still below a
                                // floor returns here without being stored.
                                if (Settings.MainSettings.ShowRateWarnings.ToUpper() == "YES" && General.Val(dgvInventory.CurrentRow.Cells["PurchasePrice"].Value) > 0d)
                                {
                                    double convFactor = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                    if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["PurchasePrice"].Value) * convFactor)
                                    {
                                        ZenbeVia.General.ShowMessageBox("Sales Rate is less than Purchase Rate", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                                }

                                if (Settings.MainSettings.ShowRateWarnings.ToUpper() == "YES" && General.Val(dgvInventory.CurrentRow.Cells["PurchaseRate"].Value) > 0d)
                                {
                                    double convFactor = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                    if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["PurchaseRate"].Value) * convFactor)
                                    {
                                        ZenbeVia.General.ShowMessageBox("Rate Less than Purchase Cost.\nAre You Sure to Change?", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                                }

                                // The sales price is stored only after passing every check that
                                // applies, formatted with the numeric format. The key is then
                                // suppressed so it does not reach the next cell.
                                dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(ZenbeVia.General.GetNumericFormat());
                                dgvInventory.FocusToNextColumn();
                                e.SuppressKeyPress = true;
                                e.Handled = true;
                                break;
                            }

                        case "Unit":
                            {
                                // The value returned here is used as a column index in the grid
                                // indexer [column, row]. It comes from GetNextVisibleColumn,
                                // called with "Barcode" and the current column index. A result of
                                // -1 jumps instead to the first writable column of the first free
                                // row, which starts a new entry.
                                int nextRow = dgvInventory.GetNextVisibleColumn("Barcode", dgvInventory.CurrentCell.ColumnIndex);
                                if (nextRow != -1)
                                {
                                    dgvInventory.CurrentCell = dgvInventory[nextRow, dgvInventory.CurrentCell.RowIndex];
                                }
                                else
                                {
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                                }

                                break;
                            }

                        case "EmployeeCode":
                            {
                                dgvInventory.CurrentCell.Value = txtData.Text;
                                if (txtData.Text != "")
                                {
                                    // The employee lookup expects its results in the first table.
                                    // When a match is found, the SalesMan cell shows the name and
                                    // its Tag keeps the ID. When nothing matches, only the Tag is
                                    // set, to the salesman chosen in cbSalesMan, and the displayed
                                    // name is left unchanged.
                                    var ds = new DataSet();
                                    var emp = new Employees();
                                    emp.EmployeeCode = txtData.Text;
                                    ds = emp.getEmployeeDetailsByEmpCode();
                                    if (ds.Tables[0].Rows.Count > 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["SalesMan"].Value = ds.Tables[0].Rows[0]["Employee_Name"].ToString();
                                        dgvInventory.CurrentRow.Cells["SalesMan"].Tag = ds.Tables[0].Rows[0]["Employee_ID"].ToString();
                                    }
                                    else
                                        dgvInventory.CurrentRow.Cells["SalesMan"].Tag = cbSalesMan.SelectedValue;
                                }
                                else
                                {
                                    dgvInventory.FocusToNextColumn();
                                }

                                e.Handled = true;
                                e.SuppressKeyPress = true;
                                // After an employee code, focus always moves to the first writable
                                // column of the next row, even when the code was empty and
                                // FocusToNextColumn already ran. On the last grid row, RowIndex +
                                // 1 is out of range, so the exception is swallowed and the cell
                                // does not change.
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Nothing happens when a grid cell loses focus.
        /// </summary>
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Attaches txtGridview_KeyPress to the grid's text editing control each time an editing
        /// control is shown. If the editing control is not a TextBox, the cast throws, the
        /// exception is swallowed, and no handler is attached.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                var txt = (TextBox)e.Control;
                txt.KeyPress += txtGridview_KeyPress;
            }
            catch (Exception ex)
            {
            }
        }
    }
}
