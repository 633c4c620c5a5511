/*
 * Handles keyboard and small UI events for a purchase-return entry screen where the overlay text
 * box txtData edits the current cell of dgvInventory. Its KeyDown handler moves between cells,
 * opens item search, cycles a row's unit and reprices it, copies a chosen product and batch into
 * the row, checks quantity against stock and advances across columns. Other handlers filter key
 * presses in grid editors, map form shortcuts, save a temporary copy of the lines when a row is
 * left, toggle panels and fill a size grid with stepped prices. The handlers share the current
 * cell and row of dgvInventory, and most swallow exceptions, so a failure part way keeps the
 * updates made before it.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Masters;
using JalroNia.Accounts.Masters;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseReturn : ZenbeVia.Windows.Forms.Form
    {
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Right moves to the next column only when the caret is past the last character;
                // otherwise the key stays with the text box, so the caret still moves within the
                // text.
                if (e.KeyCode == Keys.Right)
                {
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        // Marking the key handled keeps the text box from also acting on the arrow
                        // after focus has moved.
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // This mirrors the Right case: a caret at position 0 has nothing further left
                    // to move through, so focus goes to the previous column.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is open, Down goes into the product list grid instead
                    // of the row below, so the user can pick from the listed products.
                    if (pnlProductBatches.Visible == false)
                    {
                        dgvInventory.FocusToLowerColumn();
                    }
                    else {
                        dgvProduct.Focus();
                   }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape only hides the batch panel; the typed text and the cell value are
                    // left as they are.
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    try
                    {
                        // Shift+F2 opens the search dialog only on the code or name columns,
                        // passing txtData and the column name, and focus returns to txtData when
                        // the dialog closes. The inner catch covers a missing current cell.
                        if ( dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ItemCode" ||
                            dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ItemName")
                        {
                            new Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception)
                    {

                    }

                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space acts only on the Qty column, where it switches the row to the unit
                    // given by NextUnitID and reprices the row.
                    var columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (columnName)
                    {
                        case "Qty":
                            // ProductBatchID and UnitID are both assigned before NextUnitID is
                            // read. An empty cell makes Value.ToString() throw, and the outer
                            // catch ignores it, so Space on a row with no batch changes nothing.
                            cbProductUnits.ProductBatchID = System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                            cbProductUnits.UnitID = System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                            int iNextUnitId = cbProductUnits.NextUnitID;
                            // When the next unit equals the current unit, the row is left
                            // unchanged.
                            if (System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != iNextUnitId)
                            {
                                cbProductUnits.UnitID = iNextUnitId;
                                dgvInventory.CurrentRow.Cells["UnitID"].Value = iNextUnitId;
                                dgvInventory.CurrentRow.Cells["Unit"].Value = cbProductUnits.UnitName;
                                // Rate first takes the standard-unit purchase price. A nonzero
                                // purchase price for the item, the selected price category and the
                                // new unit then replaces it. For example, with a standard price of
                                // 50, a category price of 0 leaves 50, while a category price of
                                // 48 gives 48.
                                dgvInventory.CurrentRow.Cells["Rate"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;

                                double dRate = 0;
                                dRate = new Products().GetProductPriceCategoryPurchasePrice(
                                    System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["ItemID"].Value),
                                    System.Convert.ToInt32(cbPriceCategory.SelectedValue),
                                    System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value)
                                    );
                                if (dRate != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["Rate"].Value = dRate;
                                }
                                // The row total is recalculated only after both the unit and the
                                // rate have been replaced.
                                CalculateRowAmount();
                            }

                            break;
                    }


                }

                else if (e.KeyCode == Keys.Return)
                {
                    var columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (columnName)
                    {
                        // A non-empty name text loads the product through
                        // LoadProductDetailsByAutoBarcode(true), and the code column below calls
                        // it with false. Empty text just moves to the next column.
                        case "ItemNameText":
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


                        case "ItemCode":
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

                        case "ItemName":

                            // With the popup-search setting on and non-blank text, the popup
                            // replaces the drop-down product list. The break leaves e.Handled
                            // unset.
                            if ((ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch) && (txtData.Text.Trim() != ""))
                            {
                                this.ShowProductSearchPopupWindow("ProductBatchWithoutBlankStockQty");
                                break;
                            }

                            // If the product list is hidden, Return does nothing, and the handler
                            // returns before e.Handled is set.
                            if (dgvProduct.Visible == false)
                            {
                                return;
                            }

                            if (dgvProduct.Rows.Count > 0)
                            {
                                long lProductBatchID = 0;
                                int iRowIndex;
                                string strProduct;
                                // With no selected row in the product list, the first row is
                                // taken.
                                if (dgvProduct.CurrentRow == null)
                                {
                                    iRowIndex = 0;
                                }
                                else
                                {
                                    iRowIndex = dgvProduct.CurrentRow.Index;
                                }
                                // The chosen product fills the row's name, ID and code, and its
                                // batch ID loads the batch grid. The batch panel is shown and
                                // focused, and the product list hidden, only when that grid has
                                // rows.
                                strProduct = dgvProduct.Rows[iRowIndex].Cells["ItemName"].Value.ToString();
                                txtData.Text = strProduct;
                                dgvInventory.CurrentRow.Cells["ItemID"].Value = dgvProduct.Rows[iRowIndex].Cells["ItemID"].Value;
                                dgvInventory.CurrentRow.Cells["ItemCode"].Value = dgvProduct.Rows[iRowIndex].Cells["ItemCode"].Value;
                                lProductBatchID = System.Convert.ToInt64(dgvProduct.Rows[iRowIndex].Cells["ProductBatchID"].Value);
                                LoadProductBatchGrid(lProductBatchID);
                                dgvInventory.CurrentRow.Cells["ItemName"].Value = strProduct;
                                if (dgvProductBatches.Rows.Count > 0)
                                {
                                    pnlProductBatches.Visible = true;
                                    dgvProductBatches.Visible = true;
                                    dgvProductBatches.Focus();
                                    dgvProduct.Visible = false;
                                }
                            }
                            e.Handled = true;
                            break;

                        case "Qty":
                            // Setting "2" blocks the entry: a quantity above stock shows the
                            // message and returns without storing the value or moving on. Setting
                            // "1" shows the same message and then continues. For example, stock 10
                            // and entry 12 report a negative quantity of 2.
                            if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "2")
                            {
                                double xx = ZenbeVia.General.Val(txtData.Text);
                                if (xx > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["StockQty"].FormattedValue))
                                {
                                    ZenbeVia.General.ShowMessageBox("Current Stock Qty is " + dgvInventory.CurrentRow.Cells["StockQty"].FormattedValue.ToString() + "\n" +
                                                                            "Entered Negative Qty is " + (xx - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["StockQty"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), "Briterel ERP");
                                    return;
                                }
                            }
                            else if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "1")
                            {
                                double xx = ZenbeVia.General.Val(txtData.Text);
                                if (xx > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["StockQty"].FormattedValue))
                                {
                                    ZenbeVia.General.ShowMessageBox("Current Stock Qty is " + dgvInventory.CurrentRow.Cells["StockQty"].FormattedValue.ToString() + "\n" +
                                                                            "Entered Negative Qty is " + (xx - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["StockQty"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), "Briterel ERP");
                                }
                            }
                            // The quantity is stored as text in the currency format before focus
                            // moves on.
                            dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;

                        case "DiscountAmount":
                        case "TAX_VAT":
                            // On the discount or VAT column, Return goes to the next visible
                            // column to the right. When there is none (-1), it goes to the first
                            // writable column of the next row. e.Handled is not set here.
                            int iColumnIndex =
                                dgvInventory.GetNextVisibleColumn("R",
                                                                 dgvInventory.CurrentCell.ColumnIndex);
                            if (iColumnIndex != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[iColumnIndex,
                                                                       dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex,
                                                                       (dgvInventory.CurrentCell.RowIndex) + 1];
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
        /// Each time an editing control is shown, the key-press filter is attached to it. For an
        /// editor that is not a TextBox the cast throws and the catch ignores it, so such cells get
        /// no filter.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                dgvInventory.RefreshEdit();
                System.Windows.Forms.TextBox txtGridview = (System.Windows.Forms.TextBox)e.Control;
                txtGridview.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception)
            {
            }
        }

        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Key presses in the listed numeric columns go through IsNumeric with the original
                // sender and event args; all other columns are not filtered.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Qty":
                    case "Rate":
                    case "UnsettledAmount":
                    case "DiscountPercentage":
                    case "DiscountAmount":
                    case "AdditionalAmount":
                    case "TAX_VAT":
                    case "TAX_Surcharge":
                    case "TAX_Exice":
                    case "LowerUnitsQty":
                    case "UnitQty":
                        ZenbeVia.General.IsNumeric(sender, e);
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
                        if (e.Alt)
                        {
                            txtVrNumber.Focus();
                        }
                        break;
                    case Keys.G:
                        if (e.Alt)
                        {
                            dgvInventory.Focus();
                        }
                        break;
                    case Keys.F5:
                        // F5 calls the save handler directly, with null sender and args, and only
                        // while the Save button is enabled.
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case Keys.B:
                        if (e.Control)
                            btnParty.PerformClick();
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            if (System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value) > 0)
                            {
                                long lProductBatchID = System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value);
                                var oFrm = new frmProductInfo(lProductBatchID);
                                oFrm.ShowDialog();
                            }
                        }
                        break;
                    case Keys.Escape:
                        // Escape hides whichever of the size, settings and more panels are open.
                        // Closing the more panel also resets pnlvisiblecnt to 0.
                        if (pnlSize.Visible) pnlSize.Visible = false;
                        if (pnlSettings.Visible) pnlSettings.Visible = false;
                        if (pnlMore.Visible)
                        {
                            pnlMore.Visible = false;
                            pnlvisiblecnt = 0;
                        }
                        break;
                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                // Document properties need a voucher number. If txtVrNumber is not
                                // numeric, Convert.ToInt64 throws and the inner catch ignores it.
                                if (txtVrNumber.Text != "")
                                {
                                    var oFrm = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, System.Convert.ToInt64(txtVrNumber.Text), txtVrPrefix.Text, FORMTYPE);
                                    oFrm.ShowDialog();
                                }
                            }
                            catch (Exception)
                            {

                            }

                        }
                        break;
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
            // A temporary copy of the grid is saved under the voucher and form type only for a new
            // entry (isEdit false) whose grand total is above 0.
            if (isEdit == false)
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
                // With no current row, the null reference is swallowed and no row is deleted.
                DeleteRow( dgvInventory.CurrentRow.Index);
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
            // Visibility toggles, and the panel's position and z-order are set whether it is being
            // shown or hidden.
            pnlSettings.Visible = !pnlSettings.Visible ;
            pnlSettings.Top = 50;
            pnlSettings.BringToFront();
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling hides the overlay editor so that it does not stay in its old place while
            // the cells move.
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // Every change to the additional amount recalculates the totals.
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["ItemCode"].DisplayIndex = dgvInventory.Columns["ItemName"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["ItemCode"].DisplayIndex = dgvInventory.Columns["ItemName"].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }
        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
            // Return in the address box hands focus to the grid.
            if (e.KeyCode == Keys.Return) dgvInventory.Focus();
        }

        private void btnSize_Click(object sender, EventArgs e)
        {
            // Opening the panel hides txtData, puts the current row's formatted Rate into the
            // margin box, clears the size grid and focuses the size type. Closing the panel only
            // hides it.
            pnlSize.Visible = !pnlSize.Visible;
            
            if (pnlSize.Visible)
            {
                txtData.Visible = false;
                txtSizeMargin.Text = dgvInventory.CurrentRow.Cells["Rate"].FormattedValue.ToString();
                dgvSize.ClearGridView();
                cbSizeTypes.Focus();
            }
        }

        private void btnSizeGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid starts with one row. In the numbered branch each filled row adds the
                // next one, so a blank row always follows the last size.
                dgvSize.ClearGridView();
                dgvSize.Rows.Clear();
                dgvSize.Rows.Add(1);
                // Val results are truncated to int. A step of 0 makes the later integer division
                // throw, and the catch leaves the grid with its single blank row.
                int iSizeFrom = (int)ZenbeVia.General.Val(txtSizeFrom.Text);
                int iSizeTo = (int)ZenbeVia.General.Val(txtSizeTo.Text);
                int iSizeStep = (int)ZenbeVia.General.Val(txtSizeStep.Text);
                double dSizeMargin = 0;
                double dMRP = 0;
                double dSellingPrice = 0;
                dMRP = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value.ToString());
                dSizeMargin = ZenbeVia.General.Val(txtSizeMargin.Text);
                double dDiff = ZenbeVia.General.Val(txtSizeRateDiff.Text);
                int Loop;
                // Loop is the number of steps between the first and last size, and is fixed at 3
                // for Kurta. Loop / 2 is integer division, so the start price lies that many steps
                // below the marked-up rate.
                Loop = (iSizeTo - iSizeFrom) / iSizeStep;
                if (cbSizeTypes.Text == "Kurta") Loop = 3;
                // Example: Rate 100, margin 20, difference 10 and sizes 28 to 36 step 2 give Loop
                // 4 and a marked-up rate of 120. The start is 120 - 2*10 = 100, so sizes 28 to 36
                // get 100, 110, 120, 130 and 140, with margins of 0, 10, 20, 30 and 40. For Kurta,
                // Loop / 2 = 1, so S to XXL start at 110.
                double dRate = dMRP + (dMRP * dSizeMargin / 100);
                dRate = System.Math.Round(dRate - ((Loop / 2) * dDiff), 0);

                int iRowCounter = 0;
                double dMargin = 0;
                if (cbSizeTypes.Text == "Kurta")
                {
                    // Adding five rows to the initial one gives six. Indexes 0 to 4 receive S to
                    // XXL, and the last row stays blank.
                    dgvSize.Rows.Add(5);
                    for (int i = 0; i < 5; i++)
                    {
                        string strSize = "";
                        switch (i)
                        {
                            case 0:
                                strSize = "S";
                                break;
                            case 1:
                                strSize = "M";
                                break;
                            case 2:
                                strSize = "L";
                                break;
                            case 3:
                                strSize = "XL";
                                break;
                            case 4:
                                strSize = "XXL";
                                break;
                        }
                        dgvSize.Rows[i].Cells["SizeName"].Value = strSize;
                        dgvSize.Rows[i].Cells["MRP"].Value = dgvInventory.CurrentRow.Cells["Rate"].Value.ToString();
                        dgvSize.Rows[i].Cells["SellingPrice"].Value = dRate.ToString();
                        // With an MRP of 0 the margin is set to 0 instead of dividing by zero.
                        // Otherwise it is the selling price as a percentage of MRP, minus 100,
                        // rounded to 4 places.
                        if (dMRP > 0)
                        {
                            dMargin = System.Math.Round((dRate / dMRP * 100) - 100, 4);
                        }
                        else
                        {
                            dMargin = 0;
                        }
                        dgvSize.Rows[i].Cells["Margin"].Value = dMargin.ToString();
                        dRate = dRate + dDiff;
                    }
                }
                else if (cbSizeTypes.Text != "Kurta")
                {
                    // The loop includes iSizeTo only when it falls on a step. For example, 28 to
                    // 35 step 2 stops at 34.
                    for (int i = iSizeFrom; i <= iSizeTo; i += iSizeStep)
                    {
                        dgvSize.Rows[iRowCounter].Cells["SizeName"].Value = i.ToString();
                        dgvSize.Rows[iRowCounter].Cells["MRP"].Value = dgvInventory.CurrentRow.Cells["Rate"].Value.ToString();
                        dgvSize.Rows[iRowCounter].Cells["SellingPrice"].Value = dRate.ToString();
                        if (dMRP > 0)
                        {
                            dMargin = System.Math.Round((dRate / dMRP * 100) - 100, 4);
                        }
                        else
                        {
                            dMargin = 0;
                        }
                        dgvSize.Rows[iRowCounter].Cells["Margin"].Value = dMargin.ToString();
                        dRate = dRate + dDiff;
                        dgvSize.Rows.Add(1);
                        iRowCounter = iRowCounter + 1;
                    }
                }
                // Focus moves to the Apply button, where the generated rows can be confirmed.
                btnSizeApply.Focus();
            }
            catch (Exception ex)
            {
            }
        }

    }
}
