/*
 * Handles keystrokes in the cell-editing text box laid over the delivery grid dgvInventory,
 * turning keys into grid navigation and row updates. Arrow keys move between grid cells or into
 * the product list, and letter and function keys mark free items, cycle units or open an item
 * search. Return commits the typed text to the current column and then runs that column's
 * follow-up: product lookup, batch selection, stock and rate checks, discount navigation or
 * salesman lookup. Row totals are refreshed through CalculateRowAmount after the quantity or unit
 * changes. Any exception ends the handler through the empty catch at its end, and changes already
 * applied to the row stay in place.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Transactions;

using ZenbeVia;
using ZenbeVia.Windows.Forms;

using Microsoft.SqlServer.Management.Smo;


using IxdeNex.Masters;
using IxdeNex.Transactions;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
    {
        #region Control Events

        /// <summary>
        /// Runs on every key press in txtData, which edits the current cell of dgvInventory, so
        /// CurrentCell and CurrentRow are assumed to be set for most branches.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Right and Left only leave the cell when the caret is at the end or the start of
                // the text, so arrows still move the caret inside longer entries.
                if (e.KeyCode == Keys.Right)
                {
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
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
                    // When the batch panel is open, Down moves focus into the dgvProduct list
                    // instead of the next grid row, so the user can pick an entry with the arrow
                    // keys.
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
                    // Escape only hides the batch panel and leaves the grid cell and the typed
                    // text unchanged.
                    pnlProductBatches.Visible = false;
                }

                else if (e.KeyCode == Keys.F)
                {
                    // F only acts in the Qty column. It marks the row as a free item by putting
                    // the text FREE in Qty, clears ProductBatchID to 0 and empties the editor,
                    // then recalculates the row with the same -1 argument used elsewhere here.
                    String sColumn = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (sColumn != "Qty") return;
                    dgvInventory.CurrentRow.Cells["Qty"].Value = "FREE";
                    dgvInventory.CurrentRow.Cells["ProductBatchID"].Value = "0";
                    txtData.Text = "0";
                    dgvInventory.FocusToNextColumn();
                    CalculateRowAmount(-1);

                }
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    try
                    {
                        // Shift+F2 opens the item search dialog only from the BarCode or
                        // ProductCode column, passing txtData and the column name so the dialog
                        // can fill the editor. Focus then returns to the editor.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "BarCode" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductCode")
                        {
                            new JalroNia.Inventory.Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception ex) { }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space in the Qty column moves the row to the product's next unit and
                    // reprices it. Other columns ignore it.
                    String sColumn = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (sColumn != "Qty") return;
                    // Both the row's ProductID cell and its current unit are set on the unit combo
                    // before NextUnitID is read.
                    cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString());
                    cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductUnitID"].Value.ToString());
                    int nNextUnitID = cbProductUnits.NextUnitID;
                    // When NextUnitID equals the current unit, the row is left unchanged and no
                    // recalculation runs.
                    if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductUnitID"].Value.ToString()) != nNextUnitID)
                    {
                        { cbProductUnits.UnitID = nNextUnitID; }

                        // The unit name, sales rate, purchase rate and MRP are taken from the
                        // combo after it is switched to the new unit. PRateBeforeTax starts as a
                        // copy of the standard sales rate.
                        dgvInventory.CurrentRow.Cells["ProductUnitID"].Value = nNextUnitID;
                        dgvInventory.CurrentRow.Cells["UnitName"].Value = cbProductUnits.UnitName;
                        dgvInventory.CurrentRow.Cells["Rate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                        dgvInventory.CurrentRow.Cells["PRateBeforeTax"].Value = dgvInventory.CurrentRow.Cells["Rate"].Value;
                        dgvInventory.CurrentRow.Cells["PurchaseRate"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                        dgvInventory.CurrentRow.Cells["MRP"].Value = cbProductUnits.GetProductStandardUnitMSP;

                        double dRate = 0;

                        // The rate is chosen by priority. A nonzero price for the selected price
                        // category wins. Otherwise a positive other-unit price is used. If neither
                        // exists, the standard unit price stays.
                        dRate = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductUnitID"].Value));

                        if (dRate != 0)
                        {
                            dgvInventory.CurrentRow.Cells["Rate"].Value = dRate;
                            dgvInventory.CurrentRow.Cells["PRateBeforeTax"].Value = dRate;
                        }
                        else
                        {
                            double dOtherUnitRate = 0;
                            dOtherUnitRate = new Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductUnitID"].Value));

                            if (dOtherUnitRate > 0)
                            {
                                dgvInventory.CurrentRow.Cells["Rate"].Value = dOtherUnitRate;
                                dgvInventory.CurrentRow.Cells["PRateBeforeTax"].Value = dOtherUnitRate;
                            }
                        }

                        bool bCustomerLastRate = false;
                        // When the setting is on, a positive last sales rate for this party,
                        // product and unit is shown in LastSaleRate if that column is visible, or
                        // else replaces Rate. It also turns off the tax split below.
                        if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate)
                        {

                            double dRateCustomer = 0;
                            dRateCustomer = new Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["ProductUnitID"].Value.ToString());
                            if (General.Val(dRateCustomer) > 0)
                            {
                                if (dgvInventory.Columns["LastSaleRate"].Visible)
                                {
                                    dgvInventory.CurrentRow.Cells["LastSaleRate"].Value = dRateCustomer;
                                }
                                else
                                {
                                    dgvInventory.CurrentRow.Cells["Rate"].Value = dRateCustomer;
                                }
                                bCustomerLastRate = true;
                            }
                        }

                        double dTaxper = 0;
                        double dPRate = 0;
                        // Prefixing "0" lets an empty tax cell parse as 0, and "18" parse as 18.
                        dTaxper = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["TAXPercentage"].Value.ToString());
                        // With tax included, Rate is shown net of tax. For example, a
                        // PRateBeforeTax of 118 at 18% gives 118 / 1.18 = 100. This is skipped
                        // when a customer last rate was applied, so that rate is kept as entered.
                        if (dTaxper > 0 && chkShowRateBeforeTax.Checked && !bCustomerLastRate)
                        {
                            dPRate = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["PRateBeforeTax"].Value.ToString()) / ((100 + dTaxper) / 100);
                            dgvInventory.CurrentRow.Cells["Rate"].Value = dPRate.ToString(ZenbeVia.General.GetCurrencyFormat());
                        }

                        // Row totals are recalculated only after a real unit change.
                        CalculateRowAmount(-1);
                    }




                }
                else if (e.KeyCode == Keys.Return)
                {
                    // On Return, the behaviour depends on the name of the column being edited.
                    String sColumn = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (sColumn)
                    {
                        case "ProductCode":
                            // For a product code, the typed text is stored in the cell first, then
                            // product details are loaded. The true argument is what sets this path
                            // apart from the BarCode path. An empty code just moves to the next
                            // column.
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
                            // SuppressKeyPress keeps the Return from also reaching the text box as
                            // a character.
                            e.SuppressKeyPress = true;
                            break;
                        case "BarCode":
                            // Same as ProductCode but with false, and only Handled is set, so the
                            // key press itself is not suppressed.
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
                        case "ProductName":
                            {
                                // When the popup search setting is on and text was typed, the
                                // popup handles the selection and nothing below runs.
                                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                                {
                                    ShowProductSearchPopupWindow("ProductName");
                                    break;
                                }

                                // Without the popup, the selection comes from the inline
                                // dgvProduct list. If that list is hidden or empty, Return does
                                // nothing more.
                                if (!dgvProduct.Visible) break;

                                if (dgvProduct.Rows.Count > 0)
                                {
                                    long iProductBatchID = 0;
                                    string sName;
                                    int iRow = 0;
                                    // If no row in the list is current, the first row is used.
                                    if (dgvProduct.CurrentRow == null)
                                    {
                                        iRow = 0;
                                    }
                                    else
                                    {
                                        iRow = dgvProduct.CurrentRow.Index;
                                    }
                                    sName = dgvProduct.Rows[iRow].Cells["ProductName"].Value.ToString();
                                    txtData.Text = sName;


                                    dgvInventory.CurrentRow.Cells["ProductName"].Value = dgvProduct.Rows[iRow].Cells["ProductName"].Value;
                                    dgvInventory.CurrentRow.Cells["ProductCode"].Value = dgvProduct.Rows[iRow].Cells["ProductCode"].Value;
                                    // The chosen row's ProductCode value is converted to a long
                                    // and passed to LoadProductBatchGrid.
                                    iProductBatchID = Convert.ToInt64(dgvProduct.Rows[iRow].Cells["ProductCode"].Value);

                                    LoadProductBatchGrid(iProductBatchID);
                                    // The name is written again after LoadProductBatchGrid, so the
                                    // cell ends up holding the name of the chosen row.
                                    dgvInventory.CurrentRow.Cells["ProductName"].Value = sName;
                                    // The batch panel opens, with focus on the batch grid, only
                                    // when the product has batches. Otherwise focus stays in the
                                    // editor with the product filled in.
                                    if (dgvProductBatches.Rows.Count > 0)
                                    {
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        lblproductName.Visible = true;
                                        lblproductName.Text = sName;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }
                                    e.SuppressKeyPress = true;
                                }

                                e.Handled = true;


                            }
                            break;
                        case "Qty":
                            String sShowNegativeStockWarning;
                            sShowNegativeStockWarning = "";
                            // The global negative-stock setting applies unless DBID_VALUE matches
                            // the one literal tested below. In that case, the selected warehouse's
                            // own NegativeStock flag is used instead.
                            sShowNegativeStockWarning = ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning;
                            if (ZenbeVia.General.DBID_VALUE == "Jalvimex")
                            {
                                sShowNegativeStockWarning = cbWarehouse.NegativeStock;
                            }
                            if ((sShowNegativeStockWarning == "Y" || !ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales) &&
                                dgvInventory.CurrentRow.Cells["Type"].FormattedValue.ToString() == "I")
                            {
                                double drowQty;
                                // Only the increase over the quantity saved in the cell's Tag is
                                // checked, converted to base units. For example, typing 5 where
                                // the Tag holds 2, with a unit factor of 12, gives (5 - 2) * 12 =
                                // 36. Against 30 in hand, that reports a shortfall of 6.
                                drowQty = General.Val(txtData.Text);
                                double dOldValue = General.Val(dgvInventory.CurrentRow.Cells["Qty"].Tag);
                                drowQty = drowQty - dOldValue;
                                double dConFactor;
                                dConFactor = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductUnitID"].Value.ToString()));
                                drowQty = drowQty * dConFactor;
                                if (drowQty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["QtyInHand"].FormattedValue))
                                {
                                    General.ShowMessageBox("Quantity in \r\n" + dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString() + "\r\nis Insufficient by " + (drowQty - General.Val(dgvInventory.CurrentRow.Cells["QtyInHand"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), Application.ProductName);
                                    // The return comes before Handled is set and before the value
                                    // is stored, so the cell keeps its old quantity and focus
                                    // stays in the editor.
                                    return;
                                }


                            }
                            else if (sShowNegativeStockWarning == "Y" && dgvInventory.CurrentRow.Cells["Type"].FormattedValue.ToString() == "S")
                            {
                                double drowQty;
                                drowQty = General.Val(txtData.Text);
                                double dOldValue = General.Val(dgvInventory.CurrentRow.Cells["Qty"].Tag);
                                drowQty = drowQty - dOldValue;
                                double dConFactor;
                                dConFactor = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductUnitID"].Value.ToString()));
                                drowQty = drowQty * dConFactor;

                                if (drowQty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["QtyInHand"].FormattedValue))
                                {
                                    General.ShowMessageBox("Quantity in \r\n" + dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString() + "\r\nis Insufficient by " + (drowQty - General.Val(dgvInventory.CurrentRow.Cells["QtyInHand"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), Application.ProductName);
                                }
                            }

                            // The quantity is stored in currency format, and focus moves on.
                            dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "Rate": //added on 25-July-2012 to check rate less than Selected uint rate when setting is true
                            // ShowRateWarnings picks one check, compared in upper case. In this
                            // branch, the typed rate is compared with MRP times the unit factor.
                            // Answering No keeps the editor open for correction and does not store
                            // the rate.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "PURCHASE RATE" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value) > 0)
                            {
                                double unitFactor;
                                unitFactor = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductUnitID"].Value.ToString()));
                                if (ZenbeVia.General.Val(txtData.Text) < (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value) * unitFactor))

                                    if (General.ShowMessageBox("Selling Rate is Less than Purchase Rate. Are you sure?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }

                            }
                            // In MSP mode, the typed rate is compared with PurchaseRate times the
                            // unit factor, and No again leaves the rate unstored.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "MSP" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["PurchaseRate"].Value) > 0)
                            {
                                double unitFactor;
                                unitFactor = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductUnitID"].Value.ToString()));
                                if (ZenbeVia.General.Val(txtData.Text) < (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["PurchaseRate"].Value) * unitFactor))

                                    if (General.ShowMessageBox("Selling Rate is Less than Maximum Selling Price (MSP). Are you sure ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }

                            }

                            // In MRP mode the check is a hard stop. There is no Yes option, and
                            // the editor stays open until the rate is at least MRP times the unit
                            // factor.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "MRP" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value) > 0)
                            {
                                double unitFactor;
                                unitFactor = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductUnitID"].Value.ToString()));
                                if (ZenbeVia.General.Val(txtData.Text) < (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value) * unitFactor))
                                {
                                    General.ShowMessageBox("Selling Rate is Less than Maximum Retail Price (MRP)", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }

                            }
                            // In MARGIN mode the check runs only for products with no MRP and a
                            // positive PurchaseRate. The typed rate is compared with PurchaseRate
                            // without the unit factor, as a hard stop.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "MARGIN" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["PurchaseRate"].Value) > 0 && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value) == 0)
                            {
                                double unitFactor;
                                unitFactor = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductUnitID"].Value.ToString()));
                                if (ZenbeVia.General.Val(txtData.Text) < (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["PurchaseRate"].Value)))
                                {
                                    General.ShowMessageBox("Selling Rate is Less than Purchase Rate", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }

                            }
                            // The accepted rate is stored in numeric format, and focus moves to
                            // the next column.
                            if (chkShowRateBeforeTax.Checked)
                            {
                                dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(General.GetNumericFormat());
                            }
                            else
                            {
                                dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetNumericFormat());
                            }
                            dgvInventory.FocusToNextColumn();
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            break;

                        case "Discount":
                            int Column_Index = 0;
                            // Return in Discount goes to the next visible column after Discount.
                            // GetNextVisibleColumn returns -1 when there is none.
                            Column_Index = dgvInventory.GetNextVisibleColumn("Discount", dgvInventory.CurrentCell.ColumnIndex);
                            if (Column_Index != -1)
                            {

                                dgvInventory.CurrentCell = dgvInventory[Column_Index, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                // With no column after Discount, the cursor jumps to the first
                                // writable column of the first free row, which starts a new item
                                // line.
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                            }
                            break;

                        case "SalesMan":
                            // The typed salesman code is kept in the cell. When an employee
                            // matches, their name is shown and their ID is held in the SalesManID
                            // cell's Tag.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                DataSet dsSalesMan = new DataSet();
                                ValraTo.Masters.Employees emp = new ValraTo.Masters.Employees();
                                emp.EmployeeCode = txtData.Text;
                                dsSalesMan = emp.getEmployeeDetailsByEmpCode();
                                if (dsSalesMan.Tables[0].Rows.Count > 0)
                                {
                                    dgvInventory.CurrentRow.Cells["SalesmanName"].Value = dsSalesMan.Tables[0].Rows[0]["EmployeeName"].ToString();
                                    dgvInventory.CurrentRow.Cells["SalesManID"].Tag = dsSalesMan.Tables[0].Rows[0]["EmployeeID"].ToString();
                                }
                                else dgvInventory.CurrentRow.Cells["SalesManID"].Tag = cbSalesMan.SelectedValue;
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            // This runs for empty and filled codes alike, so the cursor always
                            // ends on the first writable column of the row below, overriding the
                            // earlier FocusToNextColumn.
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            break;

                    }

                }
            }
            catch (Exception ex)
            {
            }
        }

        #endregion
    }
}
