/*
 * Handles keyboard and small UI events for a sales returns entry form whose lines are edited in
 * the dgvInventory grid. The text box txtData sits over the current grid cell; its KeyDown handler
 * moves between cells, looks up products on Enter and switches a line's unit on Space. A
 * form-level KeyUp handler maps shortcut keys to fields, dialogs and save, and panel toggles share
 * the pnlvisiblecnt flag. SaveBillwiseDetails writes cash paid and bill references for the party,
 * returning 1 on success or 0 with text appended to Msg when references exceed the grand total.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using CydaVo;
using CydaVo.Transactions;
using CydaVo.Masters;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transactions;
using System.Linq;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReturns : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Routes keys typed in the overlay text box. Arrow keys only leave the cell when the caret
        /// is already at the matching edge of the text, so editing inside the text still works.
        /// </summary>
        private void txtData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // While the caret is not at the end, e.Handled stays false and Right just moves
                // the caret within the text.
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
                    // Left mirrors Right: it leaves the cell only from caret position 0.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // When the batch panel is open, Down moves into the product list so the arrow
                    // keys can browse it instead of moving to the next grid row.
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
                    // Up always moves the grid, whether or not the batch panel is open.
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    try
                    {
                        // Shift+F2 opens the item search dialog only in the two search columns.
                        // txtData is passed to the dialog, and focus returns to txtData once the
                        // dialog closes.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductSearch" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "BarCodeSearch")
                        {
                            new JalroNia.Inventory.Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception) { }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space only acts in the quantity column, where it switches the line to the
                    // product's next unit.
                    string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (columnName)
                    {
                        case "dgcQty":
                            // The ProductID cell is assigned to ProductBatchID and the current
                            // UnitID is set as well, so that NextUnitID is worked out for this
                            // product and unit.
                            cbProductUnits.ProductBatchID = Convert.ToInt64((dgvInventory.CurrentRow.Cells["ProductID"].Value).ToString());
                            cbProductUnits.UnitID = Convert.ToInt32((dgvInventory.CurrentRow.Cells["UnitID"].Value).ToString());
                            int iNextUnitID = cbProductUnits.NextUnitID;
                            // When NextUnitID equals the current UnitID, the row is left unchanged
                            // and no prices are recalculated.
                            if (Convert.ToInt32((dgvInventory.CurrentRow.Cells["UnitID"].Value).ToString()) != iNextUnitID)
                            {
                                // The new unit's name and standard purchase and sales prices are
                                // written first. These act as defaults that the lookups below may
                                // overwrite.
                                cbProductUnits.UnitID = iNextUnitID;
                                dgvInventory.CurrentRow.Cells["UnitID"].Value = iNextUnitID;
                                dgvInventory.CurrentRow.Cells["UnitName"].Value = cbProductUnits.UnitName;
                                dgvInventory.CurrentRow.Cells["dgcPurchasePrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                dgvInventory.CurrentRow.Cells["colUnitPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                dgvInventory.CurrentRow.Cells["ColCostPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                double dPriceCategorySales = 0;
                                // A nonzero price for the selected price category and the new unit
                                // replaces both sales and cost price, and that category's discount
                                // is written as well.
                                dPriceCategorySales = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                if (dPriceCategorySales != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["colUnitPrice"].Value = dPriceCategorySales;
                                    dgvInventory.CurrentRow.Cells["ColCostPrice"].Value = dPriceCategorySales;
                                    double dDiscount = 0;
                                    dDiscount = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                    dgvInventory.CurrentRow.Cells["ColDiscount"].Value = dDiscount;
                                }
                                else
                                {
                                    // Without a category price, the product's own price for this
                                    // unit is used, but only if it is positive. Otherwise the
                                    // standard unit price set above stays.
                                    double Price = 0;
                                    Price = new Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                    if (Price > 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["colUnitPrice"].Value = Price;
                                        dgvInventory.CurrentRow.Cells["ColCostPrice"].Value = Price;
                                    }
                                }
                                double dDiscount1 = 0;
                                double dCostPrice = 0;
                                // Prefixing "0" lets an empty cell parse as 0; "5" becomes "05",
                                // which parses as 5.
                                dDiscount1 = System.Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["colDiscount"].Value.ToString());
                                // With a positive discount and rate-before-tax shown, the cost
                                // price is the unit price divided by (1 + d/100). For example, a
                                // unit price of 110 with d = 10 gives 100, formatted to
                                // General.DecimalPoints decimals.
                                if (dDiscount1 > 0 && chkShowRateBeforeTax.Checked)
                                {
                                    dCostPrice = (System.Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["colUnitPrice"].Value.ToString()) / (1 + (dDiscount1 / 100)));
                                    dgvInventory.CurrentRow.Cells["ColCostPrice"].Value = dCostPrice.ToString("F" + ZenbeVia.General.DecimalPoints);
                                }
                                // Row amounts are recalculated so they reflect the new unit, price
                                // and discount.
                                CalculateRowAmount();
                            }
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter is handled according to the name of the current column.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        // The typed barcode is stored in the cell and, if not empty, used for
                        // lookup with true. An empty entry just moves on. Handled stops further
                        // processing of the key.
                        case "BarCodeSearch":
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
                        // Same as the barcode column, but the lookup is called with false.
                        case "ProductSearch":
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
                        // With the popup search setting on and non-blank text, the popup handles
                        // the choice. Otherwise Enter picks the highlighted row of the visible
                        // product list.
                        case "ProductName":
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                            {
                                ShowProductSearchPopupWindow("ProductName");
                                break;
                            }
                            else
                            {
                                if (dgvProduct.Visible)
                                {
                                    string strbarcode;
                                    int rowindex;

                                    long lProductBatchID = 0;
                                    if (dgvProduct.Rows.Count > 0)
                                    {
                                        // If no row is current in the product list, its first row
                                        // is taken.
                                        if (dgvProduct.CurrentRow == null)
                                        {
                                            rowindex = 0;
                                        }
                                        else
                                        {
                                            rowindex = dgvProduct.CurrentRow.Index;
                                        }
                                        // The chosen row's barcode goes into txtData, and its name
                                        // and ProductBatchID go into the grid line before the
                                        // batch grid is loaded for that ProductBatchID.
                                        strbarcode = dgvProduct.Rows[rowindex].Cells["barcode"].Value.ToString();
                                        txtData.Text = strbarcode;
                                        dgvInventory.CurrentRow.Cells["ProductName"].Value = dgvProduct.Rows[rowindex].Cells["ProductName"].Value;
                                        dgvInventory.CurrentRow.Cells["ProductBatchID"].Value = dgvProduct.Rows[rowindex].Cells["ProductBatchID"].Value;
                                        lProductBatchID = Convert.ToInt64((dgvProduct.Rows[rowindex].Cells["ProductBatchID"].Value));
                                        LoadProductBatchGrid(lProductBatchID);
                                        // Once the batches are loaded, the ProductName cell holds
                                        // the barcode string instead of the name written above.
                                        dgvInventory.CurrentRow.Cells["ProductName"].Value = strbarcode;
                                        // When batches exist, the batch panel replaces the product
                                        // list and takes focus, so the next keys act on the batch
                                        // grid.
                                        if (dgvProductBatches.Rows.Count > 0)
                                        {
                                            pnlProductBatches.Visible = true;
                                            dgvProductBatches.Visible = true;
                                            dgvProductBatches.Focus();
                                            dgvProduct.Visible = false;
                                        }
                                        // SuppressKeyPress is set only when a product row was
                                        // picked, so the Enter does not reach txtData as a
                                        // character.
                                        e.SuppressKeyPress = true;
                                    }
                                    e.Handled = true;
                                    break;
                                }
                            }
                            // Reached when the product list is hidden and no popup was used, so
                            // Enter does nothing further in ProductName.
                            break;
                        // Any other column moves to the next visible column that
                        // GetNextVisibleColumn returns for "ColDiscount" and the current index.
                        // When that returns -1, focus goes to the first visible writable column of
                        // the next row.
                        default:
                            int NextVisibleColumn = dgvInventory.GetNextVisibleColumn("ColDiscount", dgvInventory.CurrentCell.ColumnIndex);
                            if (NextVisibleColumn != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[NextVisibleColumn, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            }
                            break;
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
        /// Every time an editing control is shown, it is cast to TextBox and given the numeric key
        /// filter. Editing controls that are not a TextBox make the cast throw, which the catch
        /// absorbs.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox tb = (TextBox)e.Control;
                tb.KeyPress += txtGridview_KeyPress;
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Filters typed characters through General.IsNumeric only in the listed amount and
        /// quantity columns; other columns accept any key. Both "ColDiscount" and "colDiscount"
        /// appear because the switch compares case-sensitively.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string name = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                switch (name)
                {
                    case "dgcQty":
                    case "colFree":
                    case "ColDiscount":
                    case "colDiscount":
                    case "colUnitPrice":
                    case "ColCostPrice":
                    case "colGrossAmount":
                    case "colNetAmount":
                    case "dgvPurchaseReq":
                    case "dgcPurchasePrice":
                    case "colDiscountAmount":
                    case "colFreeQty":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                }
            }

            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Form-level shortcuts on key release: Alt with F, G, A or M moves focus to the voucher
        /// number, grid, party or employee field.
        /// </summary>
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
                    case Keys.A:
                        if (e.Alt)
                        {
                            cbParty.Focus();
                        }
                        break;
                    case Keys.M:
                        if (e.Alt)
                        {
                            cbEmployee.Focus();
                        }
                        break;
                    case Keys.F5:
                        // F5 saves only while the save button is enabled, and returns straight
                        // away instead of breaking.
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        return;
                    case Keys.F1:
                        // Shift+F1 toggles the product info panel, only while its checkbox is on.
                        // The grid grows by 100 pixels when the panel hides and shrinks by 100
                        // when it shows, so the two share the same space.
                        if (e.Shift)
                        {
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
                    case Keys.I:
                        if (e.Control)
                        {
                            if (UserRights.HasShowRight("517006"))
                            {
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value) > 0)
                                {
                                    long ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value);
                                    frmProductInfo frmProduct = new frmProductInfo(ProductID);
                                    frmProduct.ShowDialog();
                                }
                            }
                        }
                        break;
                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                // Ctrl+D opens document properties for the voucher number.
                                // Non-numeric text makes Convert.ToInt64 throw; the inner catch
                                // takes it and no dialog opens.
                                if (txtVrNumber.Text != "")
                                {
                                    JalroNia.General.frmDocumentProperties frmDocumentProperties = new General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), txtVrPrefix.Text, FORMTYPE);
                                    frmDocumentProperties.ShowDialog();
                                }
                            }
                            catch (Exception exp)
                            {
                            }
                        }
                        break;
                    case Keys.Escape:
                        if (pnlSettings.Visible) pnlSettings.Visible = false;
                        // Resetting pnlvisiblecnt with the panel keeps the More button's toggle in
                        // step.
                        if (pnlMore.Visible)
                        {
                            pnlMore.Visible = false;
                            pnlvisiblecnt = 0;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// When not editing an existing document and the grand total is above 0, each row change
        /// saves the grid temporarily under this voucher type and form type.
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
                // Removes the grid's current line through DeleteRow. Without a current row, the
                // null access is absorbed by the catch.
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
        /// Toggles the settings panel and fixes its top at 50 pixels.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = !pnlSettings.Visible;
            pnlSettings.Top = 50;
        }

        /// <summary>
        /// The overlay text box is hidden on scroll, since it would no longer sit over its cell.
        /// </summary>
        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }

        /// <summary>
        /// Totals are recalculated on every change to the additional amount.
        /// </summary>
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["BarCodeSearch"].DisplayIndex = dgvInventory.Columns["ProductSearch"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["BarCodeSearch"].DisplayIndex = dgvInventory.Columns["ProductSearch"].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }


        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the address box moves focus to the grid.
            if (e.KeyCode == Keys.Return) dgvInventory.Focus();
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void lblSalesman_Click(object sender, EventArgs e)
        {
            cbEmployee.Focus();
        }

        private void lblParty_Click(object sender, EventArgs e)
        {
            cbParty.Focus();
        }

        /// <summary>
        /// Totals are recalculated on every change to this amount.
        /// </summary>
        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter on the employee field saves when IsSaveClicked is set; otherwise focus moves
            // to the next control.
            if (e.KeyCode == Keys.Return)
            {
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

        /// <summary>
        /// Only the unit price and quantity columns are checked. When General.Val of the cell's
        /// formatted text is 0, the grid's CustomeErrorText is set to a quantity message, for
        /// either column.
        /// </summary>
        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            String columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            if (columnName != "colUnitPrice" && columnName != "dgcQty") return;
            if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
            {
                dgvInventory.CustomeErrorText = "Please Enter a valid Quantity";
            }
        }


        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // cbParty is passed by ref so the list can set the chosen party. The list is limited
            // to debtor and creditor categories and to the comma-separated transaction types
            // below.
            frmLedgerList ledgerList = new frmLedgerList(ref cbParty);
            ledgerList.PartyCategory = AccountCategory.Debtors.ToString() + "," + AccountCategory.Creditors.ToString();
            ledgerList.AccType = TransactionType.Sales.ToString() + "," + TransactionType.Purchase.ToString() + "," + TransactionType.Receipt.ToString() + "," + TransactionType.Payment.ToString() + "," + TransactionType.Journal.ToString() + "," + TransactionType.Stock_Journal.ToString() + "," + TransactionType.Credit_Note.ToString() + "," + TransactionType.Debit_Note.ToString();
            ledgerList.ShowDialog();
        }

        private void chkResizeGrid_Resize(object sender, EventArgs e)
        {
            // While checked, the summary panel, masters panel and grid are all set to the form
            // width minus 20.
            if (chkResizeGrid.Checked)
            {
                pnlAmountSummary.Width = pnlMasters.Width = dgvInventory.Width = this.Width - 20;
            }
        }


        /// <summary>
        /// pnlvisiblecnt works as a 0/1 flag for the More panel. Opening the panel hides the
        /// overlay text box, brings the panel to the front and selects the despatch number box; a
        /// second click closes it.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            if (pnlvisiblecnt == 0)
            {
                txtData.Visible = false;
                pnlMore.Visible = true;
                pnlMore.BringToFront();
                pnlvisiblecnt = 1;
                txtDespatchNo.Select();

            }
            else
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }

        }

        private void lblpnlClose_Click(object sender, EventArgs e)
        {
            pnlMore.Visible = false;
            pnlvisiblecnt = 0;
        }

        private void txtSalesmanInc_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in this box closes the More panel and resets its flag.
            if (e.KeyData == Keys.Return)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        /// <summary>
        /// Applies only when the party ledger is billwise; for any other ledger it returns 1
        /// without writing anything.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            // billwise details
            if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                AccTransactionMaster ATran = new AccTransactionMaster();
                // A positive cash paid amount is saved against the cash-paid detail before any
                // bill references are checked.
                if (ZenbeVia.General.Val(txtCashPaid.Text) > 0)
                    ATran.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashPaidTransDetailID, ZenbeVia.General.Val(txtCashPaid.Text)); 

                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        double TotalPayment = 0;
                        // References are summed first. For example, 300 and 200 give 500; against
                        // a grand total of 450 this returns 0, appends the error to Msg and writes
                        // no references, though the cash-paid entry above has already been saved.
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            TotalPayment += ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Amount"].ToString());
                        }

                        //check total
                        if (ZenbeVia.General.Val(lblGrandTotal.Text) < TotalPayment)
                        {
                            Msg += "\nReferences Error: Amount exeeds Bill Amount";
                            return 0;
                        }

                        // Each reference row is saved against the party detail with its BillID and
                        // amount.
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            ATran.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["BillID"].ToString()), ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Amount"].ToString()));
                        }
                    }
                }
            }
            return 1;
        }
    }
}
