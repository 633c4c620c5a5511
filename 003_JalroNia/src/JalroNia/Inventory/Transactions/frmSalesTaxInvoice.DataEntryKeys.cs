/*
 * Handles key presses in the floating text box used to edit cells of the invoice line grid. Each
 * key becomes grid navigation, a lookup dialog, a cycle through units or price categories, or a
 * commit of the typed value into the current cell. Arrow keys leave the text box only when the
 * caret sits at its edge, so normal caret movement inside the text still works. The current
 * column's name decides what F, F2, Q, M, S, Space and Return do, and after a change to quantity,
 * unit or rate the handler calls CalculateRowAmount to refresh the row totals. Return on the
 * quantity and rate columns first runs stock and rate checks driven by the inventory and main
 * settings, and it may return early before the value is committed.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using JalroNia.Inventory.Masters;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Every branch keys off e.KeyCode. Branches that consume a key set e.Handled, and some
        /// Return cases also set e.SuppressKeyPress. The letter and Space branches leave both flags
        /// untouched.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            // The outer catch swallows any exception without a message, so a failure partway
            // through a branch ends the handling at that step, and any cells written before the
            // failure keep their new values.
            try
            {
                // Right leaves the editor only when the caret is past the last character. For
                // example, with text "12.5" and the caret at 4 the focus moves to the next column,
                // but with the caret at 2 the key just moves the caret.
                if (e.KeyCode == Keys.Right)
                {
                    if (txtData.SelectionStart == txtData.Text.Length) //Move right out of the textbox
                    {
                        dgvInventory.FocusToNextColumn();
                        // Marking the key handled makes the column move its only effect, so the
                        // text box does not also process the arrow.
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // A caret at position 0 leaves the editor to the left, and an empty text is
                    // always at position 0. Any other caret position keeps Left as plain caret
                    // movement.
                    if (txtData.SelectionStart == 0) //Move left out of the textbox
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the product batch panel is visible, Down gives focus to the product
                    // list grid instead of moving down a row in the invoice grid.
                    if (!(pnlProductBatches.Visible))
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
                    // Up always moves to the row above; unlike Down, it does not check the batch
                    // panel.
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape only hides the batch panel; the editor text and the current cell are
                    // left as they are.
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.F)
                {
                    // F acts only on the quantity column. It sets quantity and tax in the current
                    // row to "0.00", shows the same value in the editor, moves on and
                    // recalculates. On any other column the switch matches nothing.
                    string strColName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (strColName)
                    {
                        case FIELD_QTY:
                            dgvInventory.CurrentRow.Cells[FIELD_QTY].Value = "0.00";
                            dgvInventory.CurrentRow.Cells[FIELD_TAX].Value = "0.00";
                            txtData.Text = "0.00";
                            // The focus moves before CalculateRowAmount runs. The -1 argument is
                            // the form used throughout this handler after only the current row was
                            // edited, unlike the explicit row indices passed in the Q and M loops.
                            dgvInventory.FocusToNextColumn();
                            CalculateRowAmount(-1);
                            break;
                    }
                }
                else if (e.KeyCode == Keys.F2)
                {
                    try
                    {
                        // F2 opens the item search dialog only on the item code or item
                        // description column, giving it the editor text box and the column name.
                        // The dialog is modal, so focus returns to the editor only after it
                        // closes.
                        string strColName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                        if ((strColName == FIELD_ITEM_CODE) || (strColName == FIELD_ITEM_DESC))
                        {
                            // Any error from the search dialog is swallowed by the inner catch, so
                            // it never reaches the outer handler.
                            new frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception ex)
                    {
                    }



                }

                else if (e.KeyCode == Keys.Q)
                {
                    // Q works only on the calculated quantity column. It opens the quantity factor
                    // dialog with the row's item id, the editor and the whole grid.
                    string strColName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (strColName)
                    {
                        case FIELD_CALC_QTY:
                            // The row index is read before the dialog opens, so the recalculation
                            // below starts from the row being edited, whatever the current row is
                            // after the dialog closes.
                            int intCurrentRow = dgvInventory.CurrentRow.Index;
                            new frmQtyFactors(dgvInventory.CurrentRow.Cells[FIELD_ITEM_ID].FormattedValue.ToString(), txtData, dgvInventory).ShowDialog();
                            // If the edited row is not the first free row, each row from it up to
                            // just before the first free row is recalculated. For example, edited
                            // row 2 with first free row 5 recalculates rows 2, 3 and 4. If the
                            // edited row is itself the first free row, only CalculateRowAmount(-1)
                            // runs.
                            if (!(intCurrentRow == dgvInventory.FirstFreeRow))
                            {
                                for (int i = intCurrentRow; i < dgvInventory.FirstFreeRow; i++)
                                {
                                    CalculateRowAmount(i);

                                }
                            }
                            else
                            {
                                CalculateRowAmount(-1);
                            }
                            break;
                    }
                }
                else if (e.KeyCode == Keys.M)
                {
                    // M mirrors Q on the calculated quantity column but opens frmMannQtyFactor.
                    // The recalculation range after the dialog follows the same rule as Q.
                    string strColName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (strColName)
                    {
                        case FIELD_CALC_QTY:

                            int intCurrentRow = dgvInventory.CurrentRow.Index;
                            new frmMannQtyFactor(dgvInventory.CurrentRow.Cells[FIELD_ITEM_ID].FormattedValue.ToString(), txtData, dgvInventory).ShowDialog();
                            if (!(intCurrentRow == dgvInventory.FirstFreeRow))
                            {
                                for (int i = intCurrentRow; i < dgvInventory.FirstFreeRow; i++)
                                {
                                    CalculateRowAmount(i);

                                }
                            }
                            else
                            {
                                CalculateRowAmount(-1);
                            }
                            break;
                    }
                }
                else if (e.KeyCode == Keys.S) //Product Alternate
                {
                    // S on the quantity column opens the substitute item dialog. It passes the
                    // row's item id as a 64-bit number, the selected warehouse id, the grid and
                    // this form.
                    string strColName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (strColName)
                    {
                        case FIELD_QTY:

                            int intCurrentRow = dgvInventory.CurrentRow.Index;
                            // Convert.ToInt64 throws on an empty or non-numeric item id cell, and
                            // the outer catch swallows the exception, so S on a row without an
                            // item shows nothing.
                            new frmSubstituteItem(Convert.ToInt64(dgvInventory.CurrentRow.Cells[FIELD_ITEM_ID].FormattedValue.ToString()), Convert.ToInt32(cbWarehouse.SelectedValue), dgvInventory, this).ShowDialog();
                            break;
                    }

                }
                else if (e.KeyCode == Keys.Space)
                {
                    string strColName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (strColName)
                    {
                        // Space on the quantity column cycles the row to its next unit.
                        // ProductBatchID and UnitID are set on cbProductUnits before NextUnitID is
                        // read, so the next unit is worked out for this row's batch and current
                        // unit.
                        case FIELD_QTY:
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[FIELD_BATCH_ID].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells[FIELD_UNIT_ID].Value.ToString());
                            // If the next unit id equals the row's current unit id, the row is
                            // left unchanged and no recalculation runs.
                            int intNextUnitID = cbProductUnits.NextUnitID;

                            if (!(Convert.ToInt32(dgvInventory.CurrentRow.Cells[FIELD_UNIT_ID].Value.ToString()) == intNextUnitID))
                            {
                                // The unit id and name are written first, followed by the standard
                                // sales price, purchase price and MSP that cbProductUnits reports.
                                // The price category lookups below can then replace the rate and
                                // MSP.
                                dgvInventory.CurrentRow.Cells[FIELD_UNIT_ID].Value = intNextUnitID;
                                dgvInventory.CurrentRow.Cells[FIELD_UNIT].Value = cbProductUnits.UnitName;
                                dgvInventory.CurrentRow.Cells[FIELD_RATE].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                dgvInventory.CurrentRow.Cells[FIELD_SP].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                dgvInventory.CurrentRow.Cells[FIELD_MSP].Value = cbProductUnits.GetProductStandardUnitMSP;
                                double strSalesPrice = 0;
                                double strPurchasePrice = 0;
                                // Both category prices are looked up for the row's item, the
                                // selected price category and the new unit. A zero result is not
                                // written, so the standard price stays in place.
                                strSalesPrice = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[FIELD_ITEM_ID].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[FIELD_UNIT_ID].Value));
                                strPurchasePrice = new IxdeNex.Masters.Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[FIELD_ITEM_ID].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[FIELD_UNIT_ID].Value));
                                if (!(strSalesPrice == 0))
                                {
                                    dgvInventory.CurrentRow.Cells[FIELD_RATE].Value = strSalesPrice;
                                }
                                // A non-zero category purchase price goes into the MSP cell; the
                                // SP cell keeps the standard purchase price written above.
                                if (!(strPurchasePrice == 0))
                                {
                                    dgvInventory.CurrentRow.Cells[FIELD_MSP].Value = strPurchasePrice;
                                }
                                // With the last-rate setting on, a positive last sales rate for
                                // this party, item and unit overrides the rate. The order is
                                // standard price, then category price, then last rate, and each
                                // later non-zero value wins. For example, standard 100, category 0
                                // and last rate 95 give a rate of 95.
                                if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate)
                                {
                                    double dblSalesRate = 0;
                                    dblSalesRate = new IxdeNex.Masters.Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells[FIELD_ITEM_ID].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells[FIELD_UNIT_ID].Value.ToString());
                                    if (ZenbeVia.General.Val(dblSalesRate) > 0)
                                    {
                                        dgvInventory.CurrentRow.Cells[FIELD_RATE].Value = dblSalesRate;

                                    }
                                }
                                // Recalculation runs only inside the unit-changed block, so
                                // pressing Space with no different unit leaves the totals as they
                                // are.
                                CalculateRowAmount(-1);
                            }
                            break;
                        // Space on the rate column steps to the next price category and reprices
                        // the row. The batch and unit are loaded into cbProductUnits first, so the
                        // standard prices read below belong to this row.
                        case FIELD_RATE:
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[FIELD_BATCH_ID].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells[FIELD_UNIT_ID].Value.ToString());
                            int intNextIndex = 0;
                            intNextIndex = cbPriceCategory.SelectedIndex;
                            // The category index wraps around. With 3 categories, index 2 goes
                            // back to 0 and index 0 goes to 1. With a single category, the index
                            // stays at 0.
                            if (intNextIndex == cbPriceCategory.Items.Count - 1)
                            {
                                intNextIndex = 0;
                            }
                            else
                            {
                                intNextIndex = intNextIndex + 1;
                            }
                            cbPriceCategory.SelectedIndex = intNextIndex;
                            // The rate falls back to the standard sales price for the row's unit
                            // and is then replaced by the new category's price when that price is
                            // non-zero. Unlike the unit branch, this branch leaves MSP untouched.
                            dgvInventory.CurrentRow.Cells[FIELD_RATE].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                            dgvInventory.CurrentRow.Cells[FIELD_SP].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                            double strNewSalesPrice = 0;
                            strNewSalesPrice = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[FIELD_ITEM_ID].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[FIELD_UNIT_ID].Value));
                            if (!(strNewSalesPrice == 0))
                            {
                                dgvInventory.CurrentRow.Cells[FIELD_RATE].Value = strNewSalesPrice;
                            }
                            // The editor text is refreshed from the cell, so the value shown while
                            // editing matches the rate just chosen.
                            txtData.Text = dgvInventory.CurrentRow.Cells[FIELD_RATE].Value.ToString();
                            CalculateRowAmount(-1);
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    string strColName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (strColName)
                    {
                        // Return on the item code column stores the typed text in the cell before
                        // any lookup. An empty text only moves to the next column.
                        case FIELD_ITEM_CODE:
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (!(txtData.Text == ""))
                            {
                                LoadProductDetailsByAutoBarcode(true);
                                // The code lookup passes true to LoadProductDetailsByAutoBarcode,
                                // and the description column passes false. The item id that the
                                // lookup places in the row then drives the
                                // GetProductBatchDetailsCount stored procedure for the current
                                // branch.
                                long intItemId = Convert.ToInt64(dgvInventory.CurrentRow.Cells[FIELD_ITEM_ID].FormattedValue);
                                object[,] strParam = { { "ProductID", intItemId }, { "BranchID", ZenbeVia.General.BRANCHID } };
                                int intExists = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("GetProductBatchDetailsCount", strParam));
                                if (intExists > 0)
                                {
                                    // When the item has at least one batch record and the database
                                    // id differs from the fixed value compared here, a
                                    // frmSelectFlavor is constructed with the grid passed by
                                    // reference, the item id and the description.
                                    if (ZenbeVia.General.DBID_VALUE != "cyleDex")
                                    {
                                        string strString = dgvInventory.CurrentRow.Cells[FIELD_ITEM_DESC].FormattedValue.ToString();
                                        new JalroNia.Inventory.Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells[FIELD_ITEM_ID].FormattedValue), strString);
                                    }
                                }
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }

                            // Both flags are set, so this Return produces no keypress in the
                            // editor.
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            break;
                        // The description column repeats the item code steps with false as the
                        // lookup argument. Afterwards it sets e.Handled but not
                        // e.SuppressKeyPress.
                        case FIELD_ITEM_DESC:
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (!(txtData.Text == ""))
                            {
                                LoadProductDetailsByAutoBarcode(false);
                                long intItemId = Convert.ToInt64(dgvInventory.CurrentRow.Cells[FIELD_ITEM_ID].FormattedValue);
                                object[,] strParams = { { "ProductID", intItemId }, { "BranchID", ZenbeVia.General.BRANCHID } };
                                int intExistss = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("GetProductBatchDetailsCount", strParams));
                                if (intExistss > 0)
                                {
                                    if (ZenbeVia.General.DBID_VALUE != "cyleDex")
                                    {
                                        string strString = dgvInventory.CurrentRow.Cells[FIELD_ITEM_DESC].FormattedValue.ToString();
                                        new JalroNia.Inventory.Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells[FIELD_ITEM_ID].FormattedValue), strString);
                                    }
                                }
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }

                            e.Handled = true;
                            break;
                        case FIELD_ITEM_CODES:
                            // When the product suggestion grid is visible and has rows, Return
                            // takes its current row as the chosen product, or row 0 when no row is
                            // current.
                            if (dgvProduct.Visible)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    long intItemId = 0;
                                    string strItemDetails;
                                    int intCurrentRow = 0;
                                    if (dgvProduct.CurrentRow == null)
                                    {
                                        intCurrentRow = 0;
                                    }
                                    else
                                    {
                                        intCurrentRow = dgvProduct.CurrentRow.Index;
                                    }
                                    strItemDetails = dgvProduct.Rows[intCurrentRow].Cells[FIELD_ITEM_CODE].Value.ToString();
                                    txtData.Text = strItemDetails;
                                    // The suggestion's item code column fills the description cell
                                    // and its item id fills the id cell. After the batch grid
                                    // loads for that id, the description cell is set again to the
                                    // same text.
                                    dgvInventory.CurrentRow.Cells[FIELD_ITEM_DESC].Value = dgvProduct.Rows[intCurrentRow].Cells[FIELD_ITEM_CODE].Value;
                                    dgvInventory.CurrentRow.Cells[FIELD_ITEM_ID].Value = dgvProduct.Rows[intCurrentRow].Cells[FIELD_ITEM_ID].Value;
                                    intItemId = Convert.ToInt64(dgvProduct.Rows[intCurrentRow].Cells[FIELD_ITEM_ID].Value);
                                    LoadProductBatchGrid(intItemId);
                                    dgvInventory.CurrentRow.Cells[FIELD_ITEM_DESC].Value = strItemDetails;
                                    // If the chosen product has batches, the batch panel opens
                                    // labelled with the product text and takes focus, and the
                                    // suggestion grid is hidden.
                                    if ((dgvProductBatches.Rows.Count) > 0)
                                    {
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        lblproductName.Visible = true;
                                        lblproductName.Text = strItemDetails;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }
                                    e.SuppressKeyPress = true;
                                }
                                // e.Handled is set whenever the suggestion grid is visible, even
                                // with zero rows. e.SuppressKeyPress is set only after a row was
                                // taken.
                                e.Handled = true;
                            }
                            break;
                        case FIELD_QTY:
                            // The stock check converts the increase over the previous quantity,
                            // held in the cell's Tag, to base units using the unit quantity, then
                            // compares it with the stock cell. For example, old quantity 2, new
                            // quantity 5 and unit quantity 12 give 36; with stock 30 the message
                            // reports a shortfall of 6.
                            if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "Warning")
                            {
                                double strNewQty = ZenbeVia.General.Val(txtData.Text);
                                double strOldQty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[FIELD_QTY].Tag);
                                strNewQty = strNewQty - strOldQty;
                                double strUnitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells[FIELD_ITEM_ID].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells[FIELD_UNIT_ID].Value.ToString()));
                                strNewQty = strNewQty * strUnitQty;
                                if (strNewQty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[FIELD_STOCK].FormattedValue))
                                {
                                    ZenbeVia.General.ShowMessageBox("Low Stock for the Item\r\n" + dgvInventory.CurrentRow.Cells[FIELD_ITEM_DESC].FormattedValue.ToString() + "\r\nShort by qty " + (strNewQty - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[FIELD_STOCK].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), "Error in Entry", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    // In the "Warning" mode this return leaves the cell
                                    // uncommitted and keeps focus on the column until the quantity
                                    // is changed.
                                    return;
                                }
                            }
                            else if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "Error")
                            {
                                double strNewQty = ZenbeVia.General.Val(txtData.Text);
                                double strOldQty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[FIELD_QTY].Tag);
                                strNewQty = strNewQty - strOldQty;
                                double strUnitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells[FIELD_ITEM_ID].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells[FIELD_UNIT_ID].Value.ToString()));
                                strNewQty = strNewQty * strUnitQty;
                                if (strNewQty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[FIELD_STOCK].FormattedValue))
                                {
                                    // In the "Error" mode the message is shown, but entry still
                                    // continues to the formatting and the move to the next column.
                                    ZenbeVia.General.ShowMessageBox("Low Stock for the Item\r\n" + dgvInventory.CurrentRow.Cells[FIELD_ITEM_DESC].FormattedValue.ToString() + "\r\nShort by qty " + (strNewQty - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[FIELD_STOCK].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            // The decimal-point combo chooses the format. "3" and "Three" give
                            // three decimals and "Two" gives two. Any other text writes nothing to
                            // the cell here.
                            if (cbQtyDecimalPoint.Text == "3")
                            {
                                dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString("#,##0.000");
                            }
                            if (cbQtyDecimalPoint.Text == "Two")
                            {
                                dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString("#,##0.00");
                            }
                            if (cbQtyDecimalPoint.Text == "Three")
                            {
                                dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString("#,##0.000");
                            }
                            // The zero check comes after the cell has been written, so returning
                            // here only stops the move to the next column.
                            if (chkBlockZeroEntry.Checked)
                            {
                                if (ZenbeVia.General.Val(txtData.Text) == 0)
                                {
                                    ZenbeVia.General.ShowMessageBox("Quantity cannot be zero", "Error in Entry", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                            }
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case FIELD_RATE:
                            // The rate checks depend on ShowRateWarnings, compared in upper case.
                            // BASIC asks for confirmation, and MSP refuses the entry outright.
                            // Each mode compares the typed rate with a positive MSP, or with MRP
                            // when MSP is zero and MRP is positive.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "BASIC")
                            {
                                if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[FIELD_MSP].Value) > 0)
                                {
                                    double strPurchaseQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells[FIELD_ITEM_ID].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells[FIELD_UNIT_ID].Value.ToString()));
                                    // A typed rate below MSP brings up a Yes/No prompt. No
                                    // reselects the editor and returns without writing the cell,
                                    // and Yes continues to the next checks.
                                    if (ZenbeVia.General.Val(txtData.Text) < ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[FIELD_MSP].Value))
                                        if (ZenbeVia.General.ShowMessageBox("Rate Warning ! Do you want to proceed ? ", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                        {
                                            txtData.Select();
                                            txtData.Visible = true;
                                            return;
                                        }
                                }
                            }
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "BASIC")
                            {
                                // MRP serves as the floor only when MSP is zero. For example, MSP
                                // 0, MRP 50 and a typed 45 prompt the user, while MSP 40 and a
                                // typed 45 pass both BASIC checks.
                                if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[FIELD_MRP].Value) > 0 && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[FIELD_MSP].Value) == 0)
                                {
                                    double strPurchaseQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells[FIELD_ITEM_ID].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells[FIELD_UNIT_ID].Value.ToString()));
                                    if (ZenbeVia.General.Val(txtData.Text) < ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[FIELD_MRP].Value))
                                        if (ZenbeVia.General.ShowMessageBox("MRP Warning ! Do you want to proceed ? ", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                        {
                                            txtData.Select();
                                            txtData.Visible = true;
                                            return;
                                        }
                                }
                            }
                            // In MSP mode, a rate below a positive MSP is refused with an OK-only
                            // message, and the editor is reselected with the cell left unwritten.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "MSP")
                            {
                                if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[FIELD_MSP].Value) > 0)
                                {
                                    double strPurchaseQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells[FIELD_ITEM_ID].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells[FIELD_UNIT_ID].Value.ToString()));
                                    double strMSP = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[FIELD_MSP].Value);
                                    if (ZenbeVia.General.Val(txtData.Text) < strMSP)
                                    {
                                        ZenbeVia.General.ShowMessageBox("Rate Can Not be Less Than MSP", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                                }
                            }
                            // In MSP mode with MSP zero and MRP positive, MRP becomes the floor,
                            // and a lower rate is refused in the same way.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "MSP" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[FIELD_MRP].Value) > 0 && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[FIELD_MSP].Value) == 0)
                            {
                                if (ZenbeVia.General.Val(txtData.Text) < ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[FIELD_MRP].Value))
                                {
                                    ZenbeVia.General.ShowMessageBox("Rate Can Not be Less Than Last Sales", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }
                            }
                            // Unlike the quantity column, the rate column checks for zero before
                            // writing, so a blocked zero never reaches the cell.
                            if (chkBlockZeroEntry.Checked)
                            {
                                if (ZenbeVia.General.Val(txtData.Text) == 0)
                                {
                                    ZenbeVia.General.ShowMessageBox("Rate cannot be zero", "Error in Entry", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                            }
                            // Only an accepted rate is written, formatted with the application's
                            // numeric format, before focus moves on.
                            dgvInventory.CurrentCell.Value = (ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetNumericFormat()));
                            dgvInventory.FocusToNextColumn();
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            break;
                        case FIELD_MRP:
                            // Return on MRP jumps to the salesman column when GetNextVisibleColumn
                            // returns an index for it. A result of -1 sends focus to the first
                            // visible writable column of the first free row.
                            int intReturnIndex = dgvInventory.GetNextVisibleColumn(FIELD_SALESMAN, dgvInventory.CurrentCell.ColumnIndex);
                            if (!(intReturnIndex == -1))
                            {
                                dgvInventory.CurrentCell = dgvInventory[intReturnIndex, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                            }
                            break;
                        case FIELD_SALESMAN:
                            // The typed salesman code is looked up as an employee code. On a
                            // match, the first result row's second column goes to the salesman
                            // name cell and its first column to the salesman cell's Tag; with no
                            // match, the Tag takes cbSalesMan's selected value.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (!(txtData.Text == ""))
                            {
                                System.Data.DataSet ds = new System.Data.DataSet();
                                ValraTo.Masters.Employees objEmployee = new ValraTo.Masters.Employees();
                                objEmployee.EmployeeCode = txtData.Text;
                                ds = objEmployee.getEmployeeDetailsByEmpCode();
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    dgvInventory.CurrentRow.Cells[FIELD_SALESMANNAME].Value = ds.Tables[0].Rows[0][1].ToString();
                                    dgvInventory.CurrentRow.Cells[FIELD_SALESMAN].Tag = ds.Tables[0].Rows[0][0].ToString();
                                }
                                else
                                    dgvInventory.CurrentRow.Cells[FIELD_SALESMAN].Tag = cbSalesMan.SelectedValue;
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            // Whether or not a code was typed, focus ends on the first visible
                            // writable column of the next row. This jump comes after the
                            // FocusToNextColumn call used for an empty code.
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

    }
}
