/*
 * Drives the keyboard, grid-editing, side-panel and payment behaviour of a sales tax invoice form.
 * Key and grid events either move focus, open dialogs, or feed back into shared totals through
 * CalculateTotal and CalculateRowAmount, and save through btnSave_Click. State shared across
 * handlers includes pnlvisiblecnt, which tracks whether the More panel is open, isEdit, which
 * separates a new invoice from an existing one, and isInvokingTrans, which stops the cash account
 * from being reset. Privilege card and tender handlers read totals from lblGrandTotal and the
 * amount text boxes, and write results back into other text boxes on the form.
 */
using CydaVo.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Casts the grid's editing control to a TextBox and attaches the numeric key filter. When
        /// the editing control is not a TextBox, such as a combo box cell, the cast throws, the
        /// catch takes it, and no filter is attached.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)e.Control;

                txt.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// The same editing TextBox serves every column, so the filter chooses its behaviour from
        /// the current cell's column name at the moment of each key press. Only the listed columns
        /// are routed to ZenbeVia.General.IsNumeric; any other column receives no filtering here.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {

            try
            {
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Rate":
                    case "DiscPercentage":
                    case "DiscAmount":
                    case "AdditionalAmount1":
                    case "AdditionalAmount2":
                    case "Quantity":
                    case "AdditionalAmount3":
                    case "MRP":
                    case "ItemMRP":
                    case "PBarcode":
                    case "ItemRate":
                    case "IsNumericField":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;

                }
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Handles form-wide shortcuts on key release. Most cases act only with a Ctrl or Alt
        /// modifier, so the bare letter keys still type normally into text boxes.
        /// </summary>
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {

                    case Keys.F:
                        {
                            if (e.Control)
                            {
                                txtVrNumber.Focus();
                            }
                            break;
                        }
                    case Keys.F3:
                        {
                            if (e.Control)
                            {
                                // Ctrl+F3 creates a new CashDrawer each time and opens it.
                                ZenbeVia.CashDrawer cdr = new ZenbeVia.CashDrawer();
                                cdr.OpenCashDrawer();
                            }
                            break;
                        }
                    case Keys.B:
                        {
                            if (e.Control)
                            {
                                // PerformClick runs the same path as clicking Party Search, so the
                                // lookup dialog and the party reload in btnPartySearch_Click both
                                // apply.
                                btnPartySearch.PerformClick();
                            }
                            break;
                        }
                    case Keys.G:
                        {
                            if (e.Control)
                            {
                                dgvInventory.Focus();
                            }
                            break;
                        }
                    case Keys.A:
                        {
                            if (e.Alt)
                            {
                                cbParty.Focus();
                            }
                            break;
                        }
                    case Keys.M:
                        {
                            if (e.Alt)
                            {
                                cbSalesMan.Focus();
                            }
                            break;
                        }
                    case Keys.C:
                        {
                            break;
                        }
                    case Keys.F5:
                        {
                            // F5 saves only while the Save button is enabled, so the shortcut
                            // follows the same enablement as a click; the null arguments work
                            // because btnSave_Click is called directly.
                            if (btnSave.Enabled) btnSave_Click(null, null);
                            break;
                        }
                    case Keys.F1:
                        {
                            // Shift+F1 toggles the product info panel only while the popup option
                            // is checked. The grid height moves by 100 in the opposite direction
                            // to the panel, shrinking when the panel appears and growing back when
                            // it hides, so repeated toggles return the grid to its starting
                            // height.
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
                        }
                    case Keys.I:
                        {
                            if (e.Control)
                            {
                                if (UserRights.HasShowRight(BriterelLiterals.InventoriesMaster))
                                {
                                    // A product ID of 0 or less marks a row with no product, so no
                                    // info form opens for it. The UnitName cell is converted to an
                                    // integer, so its value holds a unit ID, not display text. The
                                    // price category combo's selected value goes to the info form
                                    // as an integer.
                                    if (Convert.ToInt64(dgvInventory.CurrentRow.Cells[BriterelLiterals.InvProductID].Value) > 0)
                                    {
                                        Int64 _InventoryID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[BriterelLiterals.InvProductID].Value);
                                        int _UnitId = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitName"].Value);
                                        string _ItemCode = dgvInventory.CurrentRow.Cells["ItemCode"].FormattedValue.ToString();
                                        double _Rate = 0;
                                        frmProductInfo ProductInfoForm = new frmProductInfo(_InventoryID, _UnitId, _ItemCode, Convert.ToInt32(cbPriceCategory.SelectedValue));
                                        ProductInfoForm.UnitId = _UnitId;
                                        ProductInfoForm.ShowDialog();
                                    }
                                }
                            }
                            break;
                        }
                    case Keys.D:
                        {
                            if (e.Control)
                            {
                                try
                                {
                                    // Ctrl+D needs a voucher number. Convert.ToInt64 throws on
                                    // non-numeric text, and the inner catch then keeps the
                                    // document properties dialog from opening.
                                    if (txtVrNumber.Text != "")
                                    {
                                        JalroNia.General.frmDocumentProperties Doc = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), txtVrPrefix.Text, FORMTYPE);
                                        Doc.ShowDialog();
                                    }
                                }
                                catch (Exception ex)
                                {
                                }
                            }

                            break;
                        }
                    case Keys.Escape:
                        {
                            if (pnlSettings.Visible)
                                pnlSettings.Visible = false;

                            // Resetting pnlvisiblecnt to 0 together with hiding the panel keeps
                            // btnMore_Click in step, so the next click opens the panel again
                            // rather than trying to close it.
                            if (pnlMore.Visible)
                            {
                                pnlMore.Visible = false;
                                pnlvisiblecnt = 0;
                            }
                            break;
                        }
                    // These keys are matched but deliberately do nothing here.
                    case Keys.L:
                    case Keys.J:
                    case Keys.K:
                    case Keys.F2:
                    case Keys.F4:
                    case Keys.H:
                    case Keys.E:
                        {
                            break;
                        }
                }


              

            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Only while entering a new invoice, and only when the grand total parses above 0, are the
        /// grid rows passed by reference with the voucher and form type to SaveTransactionTemporary
        /// on each row leave.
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
            // A disabled grid blocks line removal. With no current row, CurrentRow is null and the
            // resulting exception is caught.
            if (!dgvInventory.Enabled) return;
            try
            {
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
        private void btnSettings_Click(object sender, EventArgs e)
        {
            // The settings panel is placed 50 pixels from the top and brought to front so it
            // overlays the grid.
            pnlSettings.Visible = true;
            pnlSettings.Top = 50;
            pnlSettings.BringToFront();
        }
        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }
        /// <summary>
        /// Setting DisplayIndex shifts the other columns to make room. For example, with ItemCode
        /// at index 1, checking the box puts PBarcode at 1 and pushes ItemCode to 2; unchecking
        /// moves PBarcode to ItemMRP's current position.
        /// </summary>
        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["PBarcode"].DisplayIndex = dgvInventory.Columns["ItemCode"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["PBarcode"].DisplayIndex = dgvInventory.Columns["ItemMRP"].DisplayIndex;
            }
        }
        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
        }
        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
        }
        private void lblSalesman_Click(object sender, EventArgs e)
        {
            cbSalesMan.Focus();
        }
        private void lblParty_Click(object sender, EventArgs e)
        {
            cbParty.Focus();
        }
        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }
        private void chkDiscAmtReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Both discount columns are locked or unlocked together from one checkbox.
            dgvInventory.Columns["DiscAmount"].ReadOnly = chkDiscAmtReadOnly.Checked;
            dgvInventory.Columns["DiscPercentage"].ReadOnly = chkDiscAmtReadOnly.Checked;
        }
        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
        }
        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a header flips that column's read-only state. For the discount
            // columns this overrides chkDiscAmtReadOnly until the checkbox changes again.
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }
        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            // Acts only in the two discount columns. When the current cell's formatted value
            // parses to 0, the grid's CustomeErrorText is set to the unit-change message.
            string x = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            if ((x != BriterelLiterals.InvDiscPercentage) && (x != BriterelLiterals.InvDiscAmount)) return;

            if ((ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0))
            {
                dgvInventory.CustomeErrorText = "Please change unit to send discount";
            }
        }
        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            // Printing is turned off before the loop so the 1000 consecutive saves do not print.
            // The form title shows the running count, and ClearControls(true, true) resets the
            // form after the last save.
            chkPrintAfterSave.Checked = false;
            for (int i = 0; i < 1000; i++)
            {
                btnSave_Click(null, null);
                this.Text = (i + 1).ToString();
            }
            ClearControls(true, true);
        }
        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // The ledger list receives cbParty by reference, with its category and account type
            // set before it is shown as a modal dialog.
            JalroNia.frmLedgerList SearchForm = new JalroNia.frmLedgerList(ref cbParty);
            SearchForm.PartyCategory = BriterelLiterals.Parties;
            SearchForm.AccType = BriterelLiterals.AccTypeLedgers;
            SearchForm.ShowDialog();
            txtPartyName.Focus();
            // An empty party name after the dialog makes the form reload the active parties into
            // dsPartyMaster. It then reruns the party selection handler with null arguments to
            // refresh the dependent fields.
            if (txtPartyName.Text == "")
            {
                dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
                cbParty_SelectedIndexChanged(null, null);    
            }

        }
        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {
        }
        /// <summary>
        /// Width follows the form only when chkResizeGrid is checked, but the vertical layout is
        /// always recomputed. The summary panel sits 40 pixels above the form's bottom edge, and
        /// the grid fills the gap below pnlMasters less 30. For example, a form height of 700 with
        /// a summary height of 120 puts the summary top at 540; with pnlMasters ending at 150, the
        /// grid height becomes 360.
        /// </summary>
        private void frmSalesInvoices_Resize(object sender, EventArgs e)
        {

            if (chkResizeGrid.Checked)
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 10;

            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;

            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;

        }
        private void btnMore_Click(object sender, EventArgs e)
        {
            // pnlvisiblecnt holds 0 while the More panel is closed and 1 while it is open. Opening
            // the panel also selects txtDespatchNo so typing starts there.
            if (pnlvisiblecnt == 0)
            {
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
            // Enter in the salesman incentive box closes the More panel and resets its flag.
            if (e.KeyData == Keys.Enter)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }
        private void txtData_Leave(object sender, EventArgs e)
        {
        }
        private void chkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box copies the grand total text verbatim into cash received, and
            // unchecking writes "0". Either change raises txtCashRcvd_TextChanged, which updates
            // the bill balance label.
            if (chkCashRcvd.Checked)
                txtCashRcvd.Text = lblGrandTotal.Text;
            else
                txtCashRcvd.Text = "0";
        }
        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                Int64 _WarehouseID = -1;
                // Prefixing "0" makes an empty cell parse as 0 instead of failing. A null cell
                // value throws on ToString and is caught. The warehouse stays -1 unless warehouses
                // are maintained, and the report opens only for a product ID above 0.
                Int64 _InventoryID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString());
                Int64 _LocationID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["LocationID"].Value.ToString());
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    _WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                if (_InventoryID > 0)
                {
                    JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt Rpt = new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(_InventoryID, _WarehouseID, _LocationID);
                    Rpt.ShowDialog();
                }
            }
            catch (Exception ex)
            {

            }
        }
        private void tsbPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                // The "0" prefix turns an empty selection into 0, and the party summary opens only
                // for a ledger ID above 0.
                Int64 _Ledgerid = Convert.ToInt64("0" + cbParty.SelectedValue);
                if (_Ledgerid > 0)
                {
                    JalroNia.Accounts.GridviewReports.frmPartySummaryReport Rpt = new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(_Ledgerid);
                    Rpt.ShowDialog();
                }
            }
            catch (Exception ex)
            {

            }
        }
        private void txtData_Enter(object sender, EventArgs e)
        {
        }
        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {

            // Enter looks up the typed card number, and only the first returned row is used. The
            // card number is copied to txtGatePassNo, and the card holder's name, address and
            // mobile fill both the privilege panel and the invoice party fields. The previous
            // balance is the opening balance plus the difference column; for example, 500 plus
            // -120 gives 380. When no row comes back, every field stays as it was.
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    DataSet dsEmp = new DataSet();
                    dsEmp = new PrivilageCard().LoadPrivilegeCardByCardNo(txtCardNo.Text);

                    if (dsEmp.Tables[0].Rows.Count > 0)
                    {
                        double _openingBalance=0;
                        txtGatePassNo.Text = txtCardNo.Text;
                        txtPCardCustomer.Text = dsEmp.Tables[0].Rows[0]["PrivilegeCardCustomerName"].ToString();
                        txtPCardAddress.Text = dsEmp.Tables[0].Rows[0]["Address"].ToString();
                        txtPCardMobileNo.Text = dsEmp.Tables[0].Rows[0]["MobileNo"].ToString();
                        _openingBalance = ZenbeVia.General.Val(dsEmp.Tables[0].Rows[0]["OpeningBalance"].ToString());
                        _openingBalance = _openingBalance + ZenbeVia.General.Val(dsEmp.Tables[0].Rows[0]["DifferenceInOpeningBalance"].ToString());
                        txtPrevOldBalance.Text = _openingBalance.ToString();
                        txtPartyName.Text = txtPCardCustomer.Text;
                        txtAddress.Text = txtPCardAddress.Text;
                        txtMobileNo.Text = txtPCardMobileNo.Text;
                        PrivilageCardID = Convert.ToInt32(dsEmp.Tables[0].Rows[0]["PrivilageCardMasterID"].ToString());
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }
        private void btnPrivilageCard_Click(object sender, EventArgs e)
        {
            // Closing the panel clears the card holder's name, address and mobile, but keeps the
            // card number and balances. Opening it computes the card amount as the grand total
            // times the percentage divided by 100; for example, 1250 at 2 gives 25. With a
            // percentage of 0 or less, the existing amount is left unchanged.
            if (pnlPrivilage.Visible)
            {
                pnlPrivilage.Visible = false;
                txtCardNo.Select();
                
                txtPCardCustomer.Text = "";
                txtPCardAddress.Text = "";
                txtPCardMobileNo.Text = "";
            }
            else
            {
                pnlPrivilage.Visible = true;
                pnlPrivilage.BringToFront();
                double _PrivPercentage = Settings.MainSettings.PrivilegeCardPercentage;
                if (_PrivPercentage > 0)
                {
                    txtAddPrvAmount.Text = (ZenbeVia.General.Val(lblGrandTotal.Text) * (_PrivPercentage / 100)).ToString();
                }
                
            }

        }
        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            // Only a positive redeem value triggers recalculation. The card amount is recomputed
            // on the grand total less the bill discount, and only when privilege cards are
            // allowed, the percentage is positive and a card number is entered. The balance is the
            // previous balance plus the card amount minus the redeem value. For example, a
            // previous balance of 380, grand total 1250, discount 50 and rate 2 give a card amount
            // of 24, and redeeming 100 leaves 304.
            if (ZenbeVia.General.Val(txtRedeem.Text) > 0)
            {
                if (Settings.MainSettings.AllowPrivilegeCard && ZenbeVia.General.Val(Settings.MainSettings.PrivilegeCardPercentage) > 0)
                {
                    if (txtCardNo.Text != "")
                    {
                        txtAddPrvAmount.Text = ((ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(txtBillDiscount.Text)) * ZenbeVia.General.Val(Settings.MainSettings.PrivilegeCardPercentage) / 100).ToString();
                    }
                }
                txtPBalance.Text = (ZenbeVia.General.Val(txtPrevOldBalance.Text) + ZenbeVia.General.Val(txtAddPrvAmount.Text) - ZenbeVia.General.Val(txtRedeem.Text)).ToString();
            }
        }
        private void lblPrivilageClose_Click(object sender, EventArgs e)
        {
            pnlPrivilage.Visible = false;
        }
        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Recalculation runs only while the grid's ShowAutoSummary is on, and it passes -1 to
            // CalculateRowAmount rather than e.RowIndex.
            if (dgvInventory.ShowAutoSummary) CalculateRowAmount(-1);
        }

        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A new invoice opens the accounts transaction form with dtTemp and false, while an
            // existing one opens it with InvTransMasterID. Both get a back reference to this form,
            // the sales voucher and form types, and the main window as MDI parent. Show is
            // non-modal, so this form stays usable while the other is open.
            if (!isEdit)
            {
                JalroNia.Inventory.Transactions.frmInvAccTransaction frm = new JalroNia.Inventory.Transactions.frmInvAccTransaction(dtTemp, false);
                frm.frmSITax = this;
                frm.Vtype = BriterelLiterals.a_VchSales;
                frm.FormType = BriterelLiterals.FORM_SALES_INVOICE;
                frm.MdiParent = ZenbeVia.General.objFrmMain;
                frm.Show();
            }
            else
            {
                JalroNia.Inventory.Transactions.frmInvAccTransaction frm = new JalroNia.Inventory.Transactions.frmInvAccTransaction(InvTransMasterID);
                frm.frmSITax = this;
                frm.Vtype = BriterelLiterals.a_VchSales;
                frm.FormType = BriterelLiterals.FORM_SALES_INVOICE;
                frm.MdiParent = ZenbeVia.General.objFrmMain;
                frm.Show();
            }
        }
        private void btnPending_Click(object sender, EventArgs e)
        {
            try
            {
                // The new pending invoice opens only when getChildOf returns a form. It starts
                // with the "00000" voucher number, is linked both ways through obParent and
                // obChild, and is set to close after saving.
                frmSalesTaxInvoice frf = null;
                frf = this.getChildOf(this);
                if (frf != null)
                {
                    frmSalesTaxInvoice s = new frmSalesTaxInvoice("00000", "", FORMTYPE, BriterelLiterals.a_VchSales, BriterelLiterals.FORM_SALES_INVOICE);
                    s.obParent=frf;
                    frf.obChild=s;
                    s.CloseAfterSave = true;
                    s.Show();
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void txtOrderCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Leading "0" makes an empty card number load ID 0 instead of throwing. Text that
                // is not a whole number loads nothing.
                int OrderCardID;
                if (!int.TryParse("0" + txtOrderCardNo.Text, out OrderCardID)) return;
                LoadOrderCardNo(OrderCardID);
            }
        }
        private void SetNewBillStartingFocus()
        {
            // The cash account is reset unless a transaction is being invoked. The Liberty
            // business type starts a new bill at the date picker; every other type starts at the
            // grid.
            if(!isInvokingTrans) SetNewCashAccount();
            if (Settings.MainSettings.BusinessType == BriterelLiterals.LibertyType)
            {
                dtpTransDate.Focus();
            }
            else
            {
                dgvInventory.Focus();
            }
        }
        private void LoadOrderCardNo(int OrderCardNo)
        {
            DataSet ds = new DataSet();
            try
            {
            }
            catch (Exception ex)
            {
            }
        }
        private void btnTender_Click(object sender, EventArgs e)
        {
            // The pole display always shows the bill amount, whether or not the tender dialog is
            // shown. The dialog's amount here is the net amount plus additional charges, without
            // the round-off, and it receives the discount, cash, card and party controls by
            // reference.
            ZenbeVia.General.ShowPoleDisplay("Bill Amt =" + lblGrandTotal.Text, "");
            if (Settings.AccountsSettings.ShowTenderDialogInSales)
            {
                double dblAfterDisc = 0;
                double dblAdditional = 0;
                dblAdditional = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                dblAfterDisc = ZenbeVia.General.Val(txtNetAmount.Text);

                JalroNia.Inventory.Transactions.frmTender frmtender = new JalroNia.Inventory.Transactions.frmTender((dblAfterDisc + dblAdditional).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty);
                frmtender.ShowDialog();
            }
        }
        private int Tender()
        {
            // Returns 1 without showing the dialog when the tender setting is off or the selected
            // party is not a cash or bank ledger. Otherwise the dialog amount includes the
            // round-off; for example, 1000 net plus 20 additional plus 0.4 round-off gives
            // "1020.4". The result is then 1 only when ReturnValue1 is "2", and 0 for any other
            // value, whatever DialogResult was returned.
            if (Settings.AccountsSettings.ShowTenderDialogInSales && new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                double dblAfterDisc = 0;
                double dblAdditional = 0;
                double dblRoundOff = 0;
                dblAdditional = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                dblAfterDisc = ZenbeVia.General.Val(txtNetAmount.Text);
                dblRoundOff = ZenbeVia.General.Val(txtRoundAmt.Text);

                JalroNia.Inventory.Transactions.frmTender frmtender = new JalroNia.Inventory.Transactions.frmTender((dblAfterDisc + dblAdditional + dblRoundOff).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty,ref cbBankAccount);
                DialogResult _ret = frmtender.ShowDialog();
                string _strret = frmtender.ReturnValue1;
                if (_strret == "2")
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 1;
            }
        }
        private void cbSalesMan_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter saves directly when IsSaveClicked is set; otherwise it moves focus to the next
            // control.
            if (e.KeyCode == Keys.Enter)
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
        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves from address to mobile number, and then from mobile to reference number.
            if (e.KeyCode == Keys.Enter)
                txtMobileNo.Focus();
        }
        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtRefNumber.Focus();
        }
        private void counterCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbCounter_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void SetNewCashAccount()
        {
            // A counter-wise cash ledger above 0 takes precedence when sales counters are allowed,
            // and the party combo is then locked. Otherwise the party becomes the cash ledger of
            // the selected warehouse.
            if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                cbParty.Enabled = false;
            }
            else
            {
                cbParty.SelectedValue = cbWarehouse.CashLedgerID;
            }
        }

        private void cbWarehouse_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Changing the warehouse resets the party to its cash ledger unless a transaction is
            // being invoked.
            if(!isInvokingTrans) SetNewCashAccount();
        }

        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            // The balance label shows the grand total less cash and card, with two decimals; for
            // example, 1250 minus 1000 minus 200 gives "B.Bal=50.00". When cash plus card is 0 or
            // less, the text is cleared but the label's visibility is left unchanged.
            if (ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text) > 0)
            {
                lblBillBalance.Visible = true;
                lblBillBalance.Text = "B.Bal=" + (ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(txtCashRcvd.Text) - ZenbeVia.General.Val(txtCardAmt.Text)).ToString("0.00");
            }
            else
            {
                lblBillBalance.Text = "";
            }
        }

        private void btnMannaulInvNumber_Click(object sender, EventArgs e)
        {
            // Calls LoadInvTransMaster with two true flags, zero IDs, empty strings and a null
            // argument.
            LoadInvTransMaster(true, true, 0L, "", "", "", null, 0L);
        }
    }
}
