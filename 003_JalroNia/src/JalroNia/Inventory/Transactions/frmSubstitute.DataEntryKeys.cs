/*
 * Handles keyboard and UI events for the substitute inventory form, centred on a floating text
 * box, txtData, that edits the current cell of dgvInventory. txtData_KeyDown moves focus between
 * grid cells when the caret is at the text edges. On Return it commits the typed text to the
 * current cell according to that column's name: barcode lookups, product search through dgvProduct
 * and the batch panel, quantity checks against closing stock, and rate warnings. Space on the
 * remove-quantity column steps the row to the product's next unit and reprices it through
 * cbProductUnits and price-category lookups before CalculateRowAmount runs. Other handlers attach
 * a numeric key filter to grid editing controls, map form-level shortcuts, save the grid
 * temporarily on row leave and recalculate totals when amount boxes change.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using System.Data.SqlClient;
using JalroNia.General;
using ValvoLio;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSubstitute : ZenbeVia.Windows.Forms.Form
    {
        // Txt data Key down event
        #region Txt Data KeyDown
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            // The whole handler runs in a try with an empty catch, so any exception, such as a
            // failed Convert on a cell value, quietly ends the key handling and keeps whatever
            // cell changes were already made.
            try
            {
                // *** KEY MOVEMENTS ***//
                #region Key Movements: Right Arrow, Left Arrow, Up Arrow, Down Arrow
                if (e.KeyCode == Keys.Right)
                {
                    // Right arrow leaves the text box only when the caret sits after the last
                    // character; otherwise it moves the caret inside txtData. With text "123" and
                    // the caret at 3 focus jumps to the next column, but with the caret at 1 it
                    // does not.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        // Marking the key handled stops txtData from also acting on the arrow
                        // after focus has moved to another column.
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Mirrors the right-arrow rule: only a caret at position 0 passes the key on
                    // to the grid.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the product batch panel is showing, Down moves focus into dgvProduct
                    // instead of the row below, so the arrow keys can walk the list.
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
                    // Up always moves to the cell above, with no caret check and without marking
                    // the key handled.
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // The current column's name picks the behaviour; Space only acts on the
                    // remove-quantity column and is ignored elsewhere.
                    string ColName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (ColName == ZenbeVia.Constants.ccoRemoveQty)
                    {
                        // Space moves the line to the next unit of the product
                        cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoCID].Value.ToString());
                        // cbProductUnits gets the row's batch id and current unit id first;
                        // NextUnitID, UnitName and the standard price below are all read from it
                        // afterwards, so this order must stay.
                        cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoUnitID].Value.ToString());
                        int NextUnitID = cbProductUnits.NextUnitID;
                        // If the next unit equals the current one, for example when the product
                        // has only one unit, the row is left exactly as it was and nothing is
                        // repriced.
                        if (Convert.ToInt32(dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoUnitID].Value.ToString()) != NextUnitID)
                        {
                            // The unit id cell is written before the price-category lookups
                            // because they read the unit id back from this cell.
                            dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoUnitID].Value = NextUnitID;
                            dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoUnit].Value = cbProductUnits.UnitName;
                            // The rate cell first takes the unit's standard sales price; a
                            // non-zero price-category rate found below replaces it.
                            dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoQtyToStockDebit1].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                            double PriceCategoryRate = 0;
                            // The lookup is keyed on the row's id, the selected price category and
                            // the unit id just written.
                            PriceCategoryRate = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoCID].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoUnitID].Value));
                            // Zero means no category price: the standard price stays and the
                            // discount cell is not touched. A category rate of 0 keeps the
                            // standard price, while 12.5 replaces it and also loads the category
                            // discount.
                            if (PriceCategoryRate != 0)
                            {
                                dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoQtyToStockDebit1].Value = PriceCategoryRate;
                                double PriceCategoryDiscount = 0;
                                PriceCategoryDiscount = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoCID].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoUnitID].Value));
                                dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoDiscAmt].Value = PriceCategoryDiscount;
                            }
                            // The row amount is recomputed last, so it uses the new unit, rate and
                            // discount together.
                            CalculateRowAmount();
                        }
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Return stores txtData in the current cell; what else happens depends on the
                    // column name.
                    string ColName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (ColName)
                    {
                        // For this column the typed text is stored in the cell. A non-empty code
                        // triggers the product lookup, while an empty one just moves on to the
                        // next column.
                        case ZenbeVia.Constants.ccoPictureQ:
                            {
                                dgvInventory.CurrentCell.Value = txtData.Text;
                                if (txtData.Text != "")
                                {
                                    // Passes true, whereas the ccoBarcodeNew column below runs the
                                    // same lookup with false.
                                    LoadProductDetailsByAutoBarcode(true); // Load remove and substitute with focus to FocustoNext 21/08/2015 
                                }
                                else
                                {
                                    dgvInventory.FocusToNextColumn();
                                }
                                e.Handled = true; // If this line is removed next if statements keycode return gets 
                                // Besides Handled, SuppressKeyPress keeps the KeyPress for this
                                // Return from reaching txtData at all.
                                e.SuppressKeyPress = true;
                                // called while processing the event and it means two operations occur at the same time. 
                                // In this case it will create empty row so better let it there.
                                break;
                            }

                        // Same flow as the column above but with false. Only Handled is set here;
                        // SuppressKeyPress is left unset.
                        case ZenbeVia.Constants.ccoBarcodeNew:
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
                                // If this line is removed next if statements keycode return gets 
                                //called while processing the event and it means two operations occur at the same time. 
                                // In this case it will create empty row so better let it there.
                                break;
                            }
                        // For the product name column, non-blank text opens the popup search when
                        // that setting is on. Otherwise, if the inline product list is showing,
                        // Return takes its current row.
                        case ZenbeVia.Constants.ccoProductName_Popup:
                            {
                                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true && txtData.Text.Trim() != "")
                                {
                                    ShowProductSearchPopupWindow(ZenbeVia.Constants.ccoProductName); // Show popup window if popup window settings is on.31-Jul-2016
                                }
                                else if (dgvProduct.Visible)
                                {
                                    if (dgvProduct.Rows.Count > 0)
                                    {
                                        long ProductBatchID = 0;
                                        // iIndex falls back to row 0 when the product list has
                                        // rows but no current row, so Return still picks the first
                                        // match.
                                        int iIndex = 0;
                                        // iIndex is used to handle indexoutofbound exception which occures when 2 or more products have equal name.
                                        //Resolved with this algorithm 01-07-2014
                                        if (dgvProduct.CurrentRow == null)
                                        {
                                            iIndex = 0;
                                        }
                                        else
                                        {
                                            iIndex = dgvProduct.CurrentRow.Index;
                                        }
                                        // The chosen product's name replaces the typed search text
                                        // in both txtData and the grid cell.
                                        string sdata = dgvProduct.Rows[iIndex].Cells[ZenbeVia.Constants.ccoProductName].Value.ToString();
                                        txtData.Text = sdata;
                                        dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoProductName_Popup].Value = dgvProduct.Rows[iIndex].Cells[ZenbeVia.Constants.ccoProductName].Value;
                                        dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoPictureC].Value = dgvProduct.Rows[iIndex].Cells[ZenbeVia.Constants.ccoPictureC].Value; // ProductID;
                                        // The value in the ccoPictureC column, which was also
                                        // copied to the inventory row above, is the key passed to
                                        // LoadProductBatchGrid.
                                        ProductBatchID = System.Convert.ToInt64(dgvProduct.Rows[iIndex].Cells[ZenbeVia.Constants.ccoPictureC].Value);
                                        LoadProductBatchGrid(ProductBatchID);
                                        // The name is written into the cell again after
                                        // LoadProductBatchGrid, so it overrides whatever that call
                                        // left in the cell.
                                        dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoProductName_Popup].Value = sdata;
                                        // The batch panel opens and takes focus, hiding the
                                        // product list, only when batches were found. With no
                                        // batches, the product list stays visible.
                                        if (dgvProductBatches.Rows.Count > 0)
                                        {
                                            pnlProductBatches.Visible = true;
                                            dgvProductBatches.Visible = true;
                                            lblproductName.Visible = true;
                                            lblproductName.Text = sdata;
                                            dgvProductBatches.Focus();
                                            dgvProduct.Visible = false;
                                        }
                                        // SuppressKeyPress is set only when a product row was
                                        // taken. Handled is set whenever the product list is
                                        // visible, even when it has no rows.
                                        e.SuppressKeyPress = true;
                                    }
                                    e.Handled = true;
                                }
                                break;
                            }
                        case ZenbeVia.Constants.ccoRemoveQty:
                            {
                                // The typed quantity is checked against the row's closing
                                // quantity. "NORMAL" blocks the entry: after the message the
                                // method returns before the cell is written or focus moves.
                                // Closing 5 and typed 8 shows "= 3" and stores nothing.
                                if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "NORMAL")
                                {
                                    double Amount = ZenbeVia.General.Val(txtData.Text);
                                    if (Amount > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoRemoveCloseQty].FormattedValue))
                                    {
                                        ZenbeVia.General.ShowMessageBox("No Stock!. Available Qty for " + dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoRemoveCloseQty].FormattedValue.ToString() + " = " + (Amount - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoRemoveCloseQty].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), ZenbeVia.Constants.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                                        return;
                                    }
                                }
                                else if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "ONLY")
                                {
                                    // "ONLY" shows the same message but falls through, so the
                                    // over-stock quantity is still stored. Any other setting value
                                    // skips the check entirely.
                                    double Amount = ZenbeVia.General.Val(txtData.Text);
                                    if (Amount > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoRemoveCloseQty].FormattedValue))
                                    {
                                        ZenbeVia.General.ShowMessageBox("No Stock!. Available Qty for " + dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoRemoveCloseQty].FormattedValue.ToString() + " = " + (Amount - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoRemoveCloseQty].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), ZenbeVia.Constants.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                                    }
                                }

                                // The quantity is stored as text in currency format, and focus
                                // moves on to the next column.
                                dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                                dgvInventory.FocusToNextColumn();
                                e.Handled = true;
                                break;
                            }
                        // For the rate column, a check runs only when the row's reverse purchase
                        // rate is above zero and the typed rate is lower. ShowRateWarnings,
                        // compared case-insensitively, chooses the response.
                        case ZenbeVia.Constants.ccoQtyToStockDebit1:
                            {
                                // Line below for warning if TXT=Yes. 24-Aug-2018
                                if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "TXT" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoReverseStockPRate].Value) > 0)
                                {
                                    // "TXT" asks the user first. Answering No refocuses txtData
                                    // and leaves the cell unchanged, while Yes falls through and
                                    // stores the lower rate.
                                    if (ZenbeVia.General.Val(txtData.Text) < ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoReverseStockPRate].Value))
                                        if (ZenbeVia.General.ShowMessageBox("Purches Rate is less than Actual Rate\r\nDo you want to change purchase Rate", System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                                        {
                                            txtData.Select();
                                            txtData.Visible = true;
                                            return;
                                        }
                                }
                                else if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "DGV" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoReverseStockPRate].Value) > 0)
                                {
                                    // "DGV" refuses a lower rate without any message, keeping
                                    // txtData visible and focused. With a reference rate of 10,
                                    // typing 9.5 is rejected and 10 is accepted.
                                    if (ZenbeVia.General.Val(txtData.Text) < ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoReverseStockPRate].Value))
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                                }


                                // The rate is stored in numeric format, unlike the currency format
                                // used for the remove quantity.
                                dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetNumericFormat());
                                dgvInventory.FocusToNextColumn();
                                e.SuppressKeyPress = true;
                                e.Handled = true;
                                break;
                            }
                        case ZenbeVia.Constants.ccoLaberInCost:
                        case ZenbeVia.Constants.ccoMatrialInCost:
                            {
                                // The two cost columns do not write txtData into the cell; they
                                // only move focus. GetNextVisibleColumn returning -1 means no
                                // later visible column is left, so focus wraps to the first
                                // writable column of the next row.
                                int nextDisplayIndex = dgvInventory.GetNextVisibleColumn(ZenbeVia.Constants.ccoUnitName, dgvInventory.CurrentCell.ColumnIndex);
                                if (nextDisplayIndex != -1)
                                {
                                    dgvInventory.CurrentCell = dgvInventory[nextDisplayIndex, dgvInventory.CurrentCell.RowIndex];
                                }
                                else
                                {
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                                }
                                break;
                            }

                        // Return does nothing extra in any other column.
                        default:
                            break;
                    }
                }
                #endregion
            }
            catch (Exception)
            {
            }
        }
        #endregion

        // DgvInventory cell leave event
        #region DgvInventory_CellLeave
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion

        // DgvInventory EditingControlShowing event
        #region DgvInventory_EditingControlShowing
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The cast throws for editing controls that are not a TextBox, such as a combo box
                // cell's editor. The empty catch then skips attaching the numeric filter for that
                // cell.
                TextBox txtGridview = (TextBox)e.Control;
                txtGridview.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        // Txt Gridview KeyPress 
        #region Txt Gridview
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The column is read on each keystroke, so one attached handler serves every
                // column. Only the columns listed below are filtered; all other columns accept any
                // character.
                string sHeaderName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

                //only numbers, no strings are allowed, so we call the function passing the ascii code of the last character pressed
                switch (sHeaderName)
                {
                    // Every listed column uses the same IsNumeric filter, so making another column
                    // numeric only means adding its name as one more case.
                    case ZenbeVia.Constants.ccoVATPercent:
                        {
                            ZenbeVia.General.IsNumeric(sender, e);
                            break;
                        }
                    case ZenbeVia.Constants.ccoDiscAmt:
                        {
                            ZenbeVia.General.IsNumeric(sender, e);
                            break;
                        }
                    case ZenbeVia.Constants.ccoDiscAmt1:
                        {
                            ZenbeVia.General.IsNumeric(sender, e);
                            break;
                        }

                    case ZenbeVia.Constants.ccoQty:
                        {
                            ZenbeVia.General.IsNumeric(sender, e);
                            break;
                        }
                    case ZenbeVia.Constants.ccoRemoveQty:
                        {
                            ZenbeVia.General.IsNumeric(sender, e);
                            break;
                        }
                    case ZenbeVia.Constants.ccoPrice:
                        {
                            ZenbeVia.General.IsNumeric(sender, e);
                            break;
                        }
                    case ZenbeVia.Constants.ccoQtyToStockDebit1:
                        {
                            ZenbeVia.General.IsNumeric(sender, e);
                            break;
                        }
                    case ZenbeVia.Constants.ccoDiscount1:
                        {
                            ZenbeVia.General.IsNumeric(sender, e);
                            break;
                        }
                    case ZenbeVia.Constants.ccoDiscount2:
                        {
                            ZenbeVia.General.IsNumeric(sender, e);
                            break;
                        }
                    case ZenbeVia.Constants.ccoSubstituteQty:
                        {
                            ZenbeVia.General.IsNumeric(sender, e);
                            break;
                        }
                    case ZenbeVia.Constants.ccoMatrialInCost:
                        {
                            ZenbeVia.General.IsNumeric(sender, e);
                            break;
                        }
                    case ZenbeVia.Constants.ccoLaberInCost:
                        {
                            ZenbeVia.General.IsNumeric(sender, e);
                            break;
                        }
                    case ZenbeVia.Constants.ccoRemoveLblRate:
                        {
                            ZenbeVia.General.IsNumeric(sender, e);
                            break;
                        }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        // Form KeyUp event
        #region Form KeyUp
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl and Alt combinations move focus or open dialogs, and F5 saves. The Escape,
                // C, E, H, J, K and L cases at the end take no action.
                switch (e.KeyCode)
                {
                    case Keys.F:
                        {
                            if (e.Control == true)
                            {
                                txtVrNumber.Focus();  
                            }
                            break;
                        }
                    case Keys.B:
                        {
                            if (e.Control == true)
                            {
                                btnPartySearch.PerformClick();
                            }
                            break;
                        } 
                    case Keys.G:
                        {
                            if (e.Control == true)
                            {
                                dgvInventory.Focus();
                            }
                            break;
                        }
                    case Keys.A:
                        {
                            if (e.Alt == true)
                            {
                                cbParty.Focus();
                            }
                            break;
                        } 
                    case Keys.M:
                        {
                            if (e.Alt == true)
                            {
                                cbSalesMan.Focus();
                            }
                            break;
                        }
                    case Keys.F5:
                        {
                            // btnSave_Click is called directly with null arguments rather than
                            // through the button. The Enabled check here is the only thing keeping
                            // F5 from saving while the button is disabled.
                            if (btnSave.Enabled) btnSave_Click(null, null);
                            break;
                        }
                    case Keys.I:
                        {
                            if (e.Control == true)
                            {
                                if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.Constants.ccoProductInformation))
                                {
                                    // Product info opens only when the user has show rights for
                                    // product information and the row's id is above zero, so an
                                    // empty row with id 0 is skipped.
                                    if (Convert.ToInt64(dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoCID].Value) > 0)
                                    {
                                        long proid = System.Convert.ToInt64(dgvInventory.CurrentRow.Cells[ZenbeVia.Constants.ccoCID].Value);
                                        frmProductInfo frmProductInfo = new frmProductInfo(proid);
                                        frmProductInfo.ShowDialog();
                                    }
                                }
                            }
                            break;
                        }
                    case Keys.D:
                        {
                            if (e.Control == true)
                            {
                                try
                                {
                                    // The document properties dialog needs a voucher number. The
                                    // inner catch drops text that Convert.ToInt64 cannot parse, so
                                    // nothing opens.
                                    if (txtVrNumber.Text != "")
                                    {
                                        JalroNia.General.frmDocumentProperties frmDocumentProperties = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                        frmDocumentProperties.ShowDialog();
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                            break;
                        }
                    case Keys.Escape:
                        {
                            break;
                        }
                    case Keys.C:
                        {
                            break;
                        }
                    case Keys.E:
                        {
                            break;
                        }
                    case Keys.H:
                        {
                            break;
                        }
                    case Keys.J:
                        {
                            break;
                        }
                    case Keys.K:
                        {
                            break;
                        }
                    case Keys.L:
                        {
                            break;
                        }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        // DgvInventory RowLeave event
        #region DgvInventory_RowLeave
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // While an existing voucher is being edited, no temporary copy is saved. For a new
            // voucher, leaving a row saves the grid temporarily once the grand total is above
            // zero, so a zero-value entry is never stored.
            if (!isEdit)
            {
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                {
                    // The grid is passed by ref to the temporary save, together with the voucher
                    // type and form type.
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            } 
        }
        #endregion

        // btn RemoveLine Click event
        #region Btn RemoveLine Click
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the grid's current row; when there is no current row, the exception is
                // caught and nothing happens.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        // btn ClosePnlSettings Click event
        #region Btn ClosePnlSettings Click
        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }
        #endregion

        // btn Settings Click
        #region Btn Settings Click
        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            // The settings panel's size and top position are reset each time it is opened.
            pnlSettings.Height = 150; pnlSettings.Width = 300; pnlSettings.Top = 50;
        }
        #endregion

        // DgvInventory Scroll event
        #region DgvInventory_Scroll
        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling only hides txtData. Text typed but not yet committed with Return is not
            // written to the cell.
            txtData.Visible = false;
        }
        #endregion

        // txt AdditionalDisc TextChanged event
        #region Txt AdditionalDisc TextChanged
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // Any change to the additional amount recomputes the totals at once, on every
            // keystroke.
            CalculateTotal();
        }
        #endregion

        // chk UseBarcode Changed event
        #region Chk UseBarcode Changed
        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked == true)
            {
                dgvInventory.Columns[ZenbeVia.Constants.ccoPictureQ].DisplayIndex = dgvInventory.Columns[ZenbeVia.Constants.ccoBarcodeNew].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns[ZenbeVia.Constants.ccoPictureQ].DisplayIndex = dgvInventory.Columns[ZenbeVia.Constants.ccoBarcodeNew].DisplayIndex;
            }
        }
        #endregion

        // txt Address TextChanged event
        #region Txt Address TextChanged
        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion

        // txt Address KeyUp event
        #region Txt Address KeyUp
        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
            // Return in the address box moves focus to the grid so item entry can start.
            if (e.KeyCode == Keys.Return) dgvInventory.Focus();
        }
        #endregion

        // lbl Sales man click event
        #region Lbl Sales man Click
        private void lblSalesman_Click(object sender, EventArgs e)
        {
            cbSalesMan.Focus();
        }
        #endregion

        // lbl Parry click event
        #region Lbl Parry Click
        private void lblParty_Click(object sender, EventArgs e)
        {
            cbParty.Focus();
        }
        #endregion

        // txt SQ Amount
        #region Txt SQ Amount
        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            // Same total recalculation as the additional amount box, run on every text change.
            CalculateTotal();
        }
        #endregion

        // chk DiscAmt ReadOnly
        #region Chk DiscAmt ReadOnly
        private void chkDiscAmtReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            // One checkbox locks or unlocks both discount amount columns together.
            dgvInventory.Columns[ZenbeVia.Constants.ccoDiscAmt1].ReadOnly = chkDiscAmtReadOnly.Checked;
            dgvInventory.Columns[ZenbeVia.Constants.ccoDiscAmt].ReadOnly = chkDiscAmtReadOnly.Checked;
        }
        #endregion

        // cb Employee KeyUp event
        #region Cb Employee KeyUp
        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // IsSaveClicked decides what Return does here: save if it is set, otherwise move
                // focus to the next control.
                if (IsSaveClicked)
                {
                    btnSave_Click(null, null);
                }
                else
                {
                    ZenbeVia.General.SetFocustoNextControl(e.KeyCode);
                }
            }
        }
        #endregion

        // dgvInventory ColumnHeaderMouse DoubleClick event
        #region DgvInventory ColumnHeaderMouse DoubleClick
        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a header flips that column's ReadOnly, which can override the state
            // set by the discount checkbox for those columns.
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }
        #endregion

        // dgvInventory KeyUp event
        #region DgvInventory KeyUp
        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            string ColName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            if(ColName == ZenbeVia.Constants.ccoSubstituteQty || ColName == ZenbeVia.Constants.ccoRemoveQty)
            {
                // A zero in either quantity column sets the grid's error text on key up; a
                // non-zero value does not clear it here.
                if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                {
                    dgvInventory.CustomeErrorText = "Value is Currently Zero";
                }
            }
        }
        #endregion

        // btnSpeedTest Click event
        #region BtnSpeedTest Click
        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            chkPrintAfterSave.Checked = false;
            // Runs 1000 saves back to back with print-after-save turned off, showing the running
            // count in the form title, then clears the form with ClearControls(true).
            for (int iTest = 0; iTest < 1000; iTest++)
            {
                btnSave_Click(null, null);
                this.Text = (iTest + 1).ToString();
            }
            ClearControls(true);
        }
        #endregion


    }
}
