/*
 * Runs keyboard-driven entry on the dgvInventory grid through the txtData overlay box, and handles
 * the form's shortcut keys, panel toggles, recalculation triggers, billwise settlement and close
 * confirmation. Key presses in txtData move between cells, cycle units, pick products and batches,
 * and call CalculateRowAmount or CalculateTotal whenever amounts change. Several members share
 * form state: pnlvisiblecnt tracks whether pnlMore is open, and isEdit and isInvokingTrans gate
 * temporary saving and cash-ledger selection. DsBillWiseTrans is filled by btnBillwise_Click after
 * the billwise dialog closes, and SaveBillwiseDetails later reads it. So the dialog must run
 * first, or nothing is saved.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmServiceReturn : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Arrow keys leave the text box only at its edges, so the caret still moves normally
        /// inside the text. Any exception anywhere in the handler is swallowed, and the key is then
        /// left as it was.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right moves to the next column only when the caret is past the last
                    // character; Handled keeps the key from also reaching the text box.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // This mirrors the Right case: Left leaves the cell only when the caret sits
                    // at position 0.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is shown, Down goes to the dgvProduct list instead of
                    // the row below; Handled is not set for Down or Up.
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
                    // Escape here only hides the batch panel; the form's KeyUp handler separately
                    // closes the settings and More panels on Escape.
                    pnlProductBatches.Visible = false;   
                }
                else if (e.KeyCode == Keys.F2)
                {
                    try
                    {
                        // F2 opens the item search only in the colProductCode or colProductName
                        // columns, passing txtData and the column name, then returns focus to
                        // txtData.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colProductCode" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colProductName")
                        {
                            new JalroNia.Inventory.Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog(); 
                            txtData.Focus();
                        }
                    }
                    catch (Exception)
                    {                        
                    }
                }

                else if (e.KeyCode == Keys.Space)
                {
                    // Space cycles the unit only in colUnit; in any other column it returns and
                    // Space is typed as usual.
                    if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "colUnit") return; 

                    // The batch ID and current unit are both assigned to cbProductUnits before
                    // NextUnitID is read, and the row's unit is then compared with that result.
                    cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["gcProductBatchID"].Value.ToString());  
                    cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
               
                    int iNextUnitID = cbProductUnits.NextUnitID; 
                    // When the next unit equals the current one, for example a product with one
                    // unit, nothing is changed and no recalculation runs.
                    if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != iNextUnitID)
                    {
                        dgvInventory.CurrentRow.Cells["UnitID"].Value = iNextUnitID;
                        dgvInventory.CurrentRow.Cells["colUnit"].Value = cbProductUnits.UnitName;
                        // The rate first defaults to the standard unit price. A non-zero
                        // price-category price for this product, the selected category and the new
                        // unit overrides it and also brings that category's discount percentage. A
                        // zero price keeps the standard rate and leaves colDisPer as it was.
                        dgvInventory.CurrentRow.Cells["colUnitRate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;

                        double dSalesPrice = 0;
                        dSalesPrice = (new IxdeNex.Masters.Products()).GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["colProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value)); 

                        if (dSalesPrice != 0)
                        { 
                            dgvInventory.CurrentRow.Cells["colUnitRate"].Value = dSalesPrice;
          
                            double discount = 0;
                            discount = (new IxdeNex.Masters.Products()).GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["colProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                            dgvInventory.CurrentRow.Cells["colDisPer"].Value = discount; 
                        }
           
                        // The row amount is recomputed only after unit, rate and discount have all
                        // been updated.
                        CalculateRowAmount();
                    }
                }

                else if (e.KeyCode == Keys.Return)
                {
                    // Enter is dispatched on the current column's name.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        // The typed code is committed to the cell. Non-empty text runs the lookup
                        // with true, and empty text just moves to the next column; both paths mark
                        // the key handled.
                        case "gcItemsProductCode":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(true);
                            }
                            else
                                dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;

                        // This matches the code column, but the lookup is called with false.
                        case "gcItemsProductName":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(false);
                            }
                            else
                                dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;

                        case "colProduct":
                            // With the product list hidden, break leaves Enter unhandled and the
                            // default column move does not run.
                            if (!dgvProduct.Visible) break;

                            if (dgvProduct.Rows.Count > 0)
                            { 
                                long iProductID = 0;
                                string sProdName;

                                // With no current row in dgvProduct, row 0 is used; the Rows.Count
                                // check above guarantees that row exists.
                                int idgvLoc = 0;
                                if (dgvProduct.CurrentRow == null)
                                    idgvLoc = 0;
                                else idgvLoc = dgvProduct.CurrentRow.Index;

                                // The chosen product's display text, code, name and ID are copied
                                // from dgvProduct into txtData and the current inventory row.
                                sProdName = (dgvProduct.Rows[idgvLoc].Cells["colDisplay"].Value).ToString();
                                txtData.Text = sProdName;
                                dgvInventory.CurrentRow.Cells["gcItemsProductCode"].Value = dgvProduct.Rows[idgvLoc].Cells["clmItemCode"].Value;
                                dgvInventory.CurrentRow.Cells["gcItemsProductName"].Value = dgvProduct.Rows[idgvLoc].Cells["clmItemName"].Value;
                                iProductID = Convert.ToInt64(dgvProduct.Rows[idgvLoc].Cells["clmItemID"].Value);

                                // The batch grid is loaded for the product. When it has at least
                                // one row, the batch panel takes focus and the product list is
                                // hidden; with no batches, the product list stays as it is.
                                LoadProductBatchGrid(iProductID);
                                dgvInventory.CurrentRow.Cells["colProduct"].Value = sProdName ;

                                if (dgvProductBatches.Rows.Count > 0)
                                {
                                    pnlProductBatches.Visible = true;
                                    dgvProductBatches.Visible = true;
                                    dgvProductBatches.Focus();
                                    dgvProduct.Visible = false;
                                }

                                // SuppressKeyPress stops Enter from also raising KeyPress in
                                // txtData after the selection.
                                e.SuppressKeyPress = true;
                            }
                            e.Handled = true;
                            break;

                        default:
                            // Moves to the next visible column after the current one. A result of
                            // -1 means none remains, so focus wraps to the first visible writable
                            // column of the next row. For example, at the last column of row 2 it
                            // goes to row 3.
                            int nextVisibleCol = dgvInventory.GetNextVisibleColumn("colProduct", dgvInventory.CurrentCell.ColumnIndex);
                            if (nextVisibleCol == -1)
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            else
                                dgvInventory.CurrentCell = dgvInventory[nextVisibleCol, dgvInventory.CurrentCell.RowIndex];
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

        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The editing control is cast to TextBox. A non-TextBox editor throws here, the
                // exception is swallowed, and no KeyPress handler is attached.
                var txtGridview = ((TextBox)e.Control);
                    txtGridview.KeyPress += new KeyPressEventHandler(this.txtGridview_KeyPress);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Key presses in the listed columns are passed to ZenbeVia.General.IsNumeric with the
        /// event args; keys in any other column are not filtered here.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "colDetails":
                    case "colLength":
                    case "colWidth":
                    case "colHeight":
                    case "colUnit":
                    case "colUnitRate":
                    case "colQty":
                    case "colDisAmt":
                    case "colDisPer":
                    case "colCessAmt":
                    case "colCessPer":
                    case "colTaxAmt":
                    case "colTaxPer":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Form-level shortcuts: Alt+F, Alt+G, Alt+A and Alt+M move focus to the voucher number,
        /// grid, party and employee. F5 saves only while btnSave is enabled.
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
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            // Product info opens only with the show right for frmProductInfo and a
                            // batch ID above 0 on the current row; an empty row converts to 0 and
                            // is skipped.
                            if (ZenbeVia.UserRights.HasShowRight("frmProductInfo"))
                            {
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["gcProductBatchID"].Value) > 0)
                                {
                                    Int64 prodid = Convert.ToInt64(dgvInventory.CurrentRow.Cells["colProductID"].Value);
                                    frmProductInfo f = new frmProductInfo(prodid);
                                    f.ShowDialog();
                                }
                            }
                        }
                        break;
                    case Keys.Escape:
                        if (pnlSettings.Visible) pnlSettings.Visible = false;
                        if (pnlMore.Visible)
                        {
                            pnlMore.Visible = false;
                            // pnlvisiblecnt is reset along with the panel, so the next btnMore
                            // click opens it instead of closing it.
                            pnlvisiblecnt = 0;
                        }
                        break;
                }
            }
            catch (Exception)
            {    
            }
          
        }

        /// <summary>
        /// When not editing and the grand total is above 0, the grid is saved temporarily under
        /// VOUCHERTYPE and FORMTYPE on every row change; a zero total skips the save.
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
                // With no current row, CurrentRow is null; the exception is swallowed and nothing
                // is deleted.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception)
            {
         
            }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // The settings panel is always shown at a fixed 300 by 150 size, 50 pixels from the
            // top.
            pnlSettings.Visible = true;
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // Totals are recalculated on every text change, so each keystroke in the amount
            // updates them.
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            // Checked moves colProduct to the batch code column's display position; unchecked
            // moves the batch code column to colProduct's position. Setting DisplayIndex shifts
            // the columns in between.
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["colProduct"].DisplayIndex = dgvInventory.Columns["gcProductBatchCode"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["gcProductBatchCode"].DisplayIndex = dgvInventory.Columns["colProduct"].DisplayIndex; 
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the address box sends focus to the grid.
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

        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter saves directly once IsSaveClicked is set; otherwise focus moves to the next
            // control.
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

        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            // In the discount columns, a formatted value that Val reads as 0 sets the grid's
            // CustomeErrorText to "Discount 0". This handler does not clear it for non-zero
            // values.
            if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colDisPer" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colDisAmt")
            {
                if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                {
                    dgvInventory.CustomeErrorText = "Discount 0";
                }
            }
        }

        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // The ledger list gets cbParty by reference and is limited to the PARTY category and
            // the quoted, comma-separated account types.
            frmLedgerList lst = new frmLedgerList(ref cbParty); 
            lst.PartyCategory = "PARTY";
            lst.AccType = "'CASH-IN-HAND','BANK ACCOUNTS','DUETO CUSTOMER','DUEFROM CUSTOMER'";
            lst.ShowDialog();
        }

        private void chkResizeGrid_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                // Here the panels and grid take the form width minus 20, while the form's Resize
                // handler uses minus 10.
                pnlAmountSummary.Width = dgvInventory.Width = pnlMasters.Width = this.Width - 20;
            }
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            // pnlvisiblecnt is 0 when pnlMore is hidden and 1 when shown. Opening hides txtData,
            // brings the panel to the front and selects txtDespatchNo; every close path resets the
            // counter to 0.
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
            // KeyData includes modifiers, so only a plain Enter closes the panel; Shift+Enter does
            // not.
            if (e.KeyData == Keys.Return)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }

        }

        /// <summary>
        /// Works only when the party ledger is billwise-applicable. Each row of DsBillWiseTrans
        /// table 0 is saved against PartyAccTransDetailID with its AccTransMasterID and
        /// BalanceAmount. A null or empty dataset saves nothing, and every path returns 0.
        /// </summary>
        private Int64 SaveBillwiseDetails()
        {

            if ((new CydaVo.Masters.AccountLedgers()).IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                CydaVo.Transactions.AccTransactionMaster objPartyTrans = new CydaVo.Transactions.AccTransactionMaster();

                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {

                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            objPartyTrans.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["AccTransMasterID"].ToString()), ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[i]["BalanceAmount"].ToString()));
                        }
                    }
                }

            }

            return 0;
        }

        private void btnProdSummary_Click(object sender, EventArgs e)
        {
            try
            {
                // BatchId stays -1 unless warehouses are maintained; then it takes the selected
                // warehouse value.
                Int64 BatchId = -1;

                // Prefixing "0" makes an empty cell convert to 0, so the report is skipped: ""
                // gives "0", which is 0, and "15" gives "015", which is 15.
                Int64 ProductId = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["gcProductBatchID"].Value.ToString());
                Int64 UnitId = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    BatchId = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }

                if (ProductId > 0)
                {
                    new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(ProductId, BatchId, UnitId).ShowDialog();
                }

            }
            catch (Exception)
            {
            }
        }

        private void btnPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                // A null SelectedValue joins as "0", so PartyID is 0 and no report opens.
                Int64 PartyID = Convert.ToInt64("0" + cbParty.SelectedValue);
                if (PartyID > 0)
                {
                    new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(PartyID).ShowDialog();
                }

            }
            catch (Exception)
            {
            }
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row amounts recalculate on cell changes only while the grid's ShowAutoSummary is on.
            if (dgvInventory.ShowAutoSummary) CalculateRowAmount();
        }

        private void frmSalesReturns_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                pnlAmountSummary.Width = dgvInventory.Width = pnlMasters.Width = this.Width - 10; 
            } 

            // The summary panel sits 40 pixels above the form's bottom, and the grid fills the gap
            // below pnlMasters with 30 pixels spare. For example, with height 700 and a summary
            // 120 high, Top is 540; with masters Bottom at 150, the grid is 360 high.
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;

        }

        private void SetNewCashAccount()
        {
            // Nothing changes while isInvokingTrans is set.
            if (!isInvokingTrans)
            {
                // A counter-wise cash ledger above 0 with sales counters allowed is selected and
                // locks cbParty. Otherwise the warehouse's cash ledger is selected and cbParty's
                // Enabled state is left untouched.
                if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                {
                    cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                    cbParty.Enabled = false;
                }
                else
                {
                    cbParty.SelectedValue = cbWarehouse.CashLedgerID;
                }
            }
        }

        private void cbWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isInvokingTrans) SetNewCashAccount(); 
        }

        private void txtSalesInvoiceNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the invoice number box loads the job card details.
                LoadJobCardDetails();
            }
        }

        private void txtSalesInvoiceNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void frmSalesReturns_FormClosing(object sender, FormClosingEventArgs e)
        {
            // UndoEditMode runs on every close attempt, including ones the user then cancels.
            UndoEditMode(); 

            // With a total above 0, the user must confirm: Yes disposes the form and No cancels
            // closing. A zero total closes without asking.
            if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show("Are you sure,Exit Sales Return ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.Dispose(true);
                }
                else
                {
                    e.Cancel = true;
                } 
        }

        private void btnLoadDRn_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster("SAL", true, 0);
            // After loading a "SAL" transaction, any filled row (FirstFreeRow above 0) turns
            // AllowStockUpdate off.
            if (dgvInventory.FirstFreeRow > 0)  AllowStockUpdate = false;
        }

        private void btnBillwise_Click(object sender, EventArgs e)
        {
            string BillwiseString = "";

            BillwiseString = GetBillwiseString();

            DataSet Ds = (new CydaVo.Transactions.AccTransactionMaster()).SelectAccTransactionDetailsForBillwise(InvTransMasterID); 

            DataView dv = new DataView();
            dv = Ds.Tables[0].DefaultView;
            // The first non-party account line of the transaction is taken as the sales account.
            // With no such line, the sales account ID stays 0.
            dv.RowFilter = " IsPartyAccount = 0 ";
            Int64 SalesAccountID = 0;
            // Example: with detail rows for the party and ledger 42, the filter leaves the ledger
            // 42 row, so SalesAccountID is 42.
            if (dv.Count > 0) SalesAccountID = Convert.ToInt64(dv.ToTable().Rows[0]["AccountLedgerID"].ToString());

            // The dialog gets the billwise string, grand total, party ID and name, "SAL" and the
            // sales account.
            JalroNia.Accounts.Transactions.frmBillwise frmBW = new JalroNia.Accounts.Transactions.frmBillwise(BillwiseString, ZenbeVia.General.Val(lblGrandTotal.Text), cbParty.SelectedValue.ToString(), "SAL", cbParty.Text,SalesAccountID);
            frmBW.ShowDialog();

            // After the dialog closes, DsBillWiseTrans is reloaded for this transaction and
            // OldLedgerID; SaveBillwiseDetails later saves those rows.
            DsBillWiseTrans = (new CydaVo.Transactions.AccTransactionMaster()).LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID); 
        }
        /// <summary>
        /// Components are disposed only when disposing is true, then the base form is disposed.
        /// Exceptions during disposal are swallowed. FormClosing calls this with true on a
        /// confirmed exit.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception)
            {
            }
        }
    }
}
