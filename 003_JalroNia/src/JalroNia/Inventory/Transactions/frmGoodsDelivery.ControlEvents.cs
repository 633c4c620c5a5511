/*
 * Handles the keyboard, mouse and control events of the goods delivery form, which is one part of
 * a larger form class. Most handlers move focus, toggle panels or relayout the dgvInventory item
 * grid, and several recompute totals through CalculateTotal or CalculateRowAmount. A few fields
 * are shared across handlers: pnlvisiblecnt is a 0/1 flag that tracks whether pnlMore is open,
 * isEdit chooses whether leaving a row saves the grid temporarily, and isInvokingTrans stops the
 * party being reset to the warehouse cash ledger. Privilege card, tender and balance handlers
 * derive amounts from the text of lblGrandTotal, txtNetAmount and the cash and card boxes. Many
 * handlers wrap their work in empty catch blocks, so a failed lookup or conversion leaves the form
 * as it was.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using JalroNia;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transactions;
using CydaVo.Transactions;
using CydaVo.Masters;
using ZenbeVia;
using System.Data.SqlClient;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Sums a converted quantity for every row from RowNumber through TotalRows inclusive whose
        /// ctlProductID text equals ProductBatchID. Each matching row adds (voucher quantity minus
        /// the value stored in that cell's Tag) times the unit factor from GetProductUnitQty for
        /// the row's product and unit. For example, a quantity of 5 with Tag 2 and a unit factor of
        /// 12 adds (5 - 2) * 12 = 36. TotalRows is used as an index, so it must be a valid row
        /// index.
        /// </summary>
        private decimal GetTotQtyofParticularItem(int ProductBatchID, int UnitID, int RowNumber, int TotalRows)
        {
            decimal TotQty = 0;
            for (int i = RowNumber; i <= TotalRows; i++)
            {
                if (ProductBatchID.ToString() == dgvInventory.Rows[i].Cells["ctlProductID"].FormattedValue.ToString())
                {
                    // ValDecimal is applied to both the shown value and the Tag.
                    decimal Qty = ZenbeVia.General.ValDecimal(dgvInventory.Rows[i].Cells["ctlVoucherQty"].FormattedValue);
                    decimal OldQty = ZenbeVia.General.ValDecimal(dgvInventory.Rows[i].Cells["ctlVoucherQty"].Tag);
                    Qty -= OldQty;
                    // The unit factor is read for the unit chosen in the row's cbProductUnits
                    // cell, so the same item entered in different units is summed in one base
                    // quantity.
                    double UnitQty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["ctlProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["cbProductUnits"].Value.ToString()));
                    Qty *= (decimal)UnitQty;
                    TotQty += Qty;
                }
            }
            return TotQty;
        }
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The editing control is cast to TextBox. A non-text editor, such as a combo box cell,
            // makes the cast throw, and the empty catch then leaves that editor without the key
            // handler.
            try
            {
                ///This is very Important :Binding with Event
                System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)e.Control;

                tb.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception)
            {

            }
        }
        void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only key presses in the numeric price, quantity, discount and tax columns are
                // passed to General.IsNumeric. Keys in any other column pass through this handler
                // untouched.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "ctlMRP":
                    case "ctlQty":
                    case "ctlVoucherQty":
                    case "ctlFreeQty":
                    case "ctlDiscP1":
                    case "ctlDiscP2":
                    case "ctlDiscP3":
                    case "ctlDiscAmt1":
                    case "ctlDiscAmt2":                    
                    case "ctlDiscAmt3":
                    case "ctlSpNet":
                    case "ctlGrossRate":
                    case "ctlNetRate":
                    case "ctlNonTaxable":
                    case "ctlTaxable":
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
                    case (Keys.F):
                        if (e.Control)
                        {
                            txtVrNumber.Focus();
                        }
                        break;
                    case (Keys.B):
                        if (e.Control)
                        {
                            btnPartySearch.PerformClick();
                        }
                        break;
                    case (Keys.F1):
                        if (e.Shift)
                        {
                            if (chkShowProductInfoPopus.Checked)
                            {
                                // Showing the panel takes 100 pixels from the grid and hiding it
                                // gives them back, so the two branches keep the grid height
                                // balanced as long as every toggle goes through this code.
                                if (pnlProductInfo.Visible == true)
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
                    case (Keys.G):
                        if (e.Control)
                        {
                            dgvInventory.Focus();
                        }
                        break;
                    case (Keys.A):
                        if (e.Alt)
                        {
                            cbParty.Focus();
                        }
                        break;
                    case (Keys.M):
                        if (e.Alt)
                        {
                            cbSalesMan.Focus();
                        }
                        break;
                    case (Keys.F5):
                        // btnSave_Click is called directly with null arguments, and only while the
                        // Save button is enabled, so F5 follows the same rights and state as the
                        // button.
                        if (btnSave.Enabled)
                            btnSave_Click(null, null);
                        break;
                    case (Keys.I):
                        if (e.Control)
                        {
                            if (UserRights.HasShowRight(ZenbeVia.Constants.ccoProductInformation))
                            {
                                // A row whose product ID is 0 or below is skipped. A null cell
                                // converts to 0, so an empty row opens nothing.
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ctlProductID"].Value) > 0)
                                {
                                    long iProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ctlProductID"].Value);
                                    frmProductInfo frmPdtInfo = new frmProductInfo(iProductID);
                                    frmPdtInfo.ShowDialog();
                                }
                            }
                        }
                        break;
                    case (Keys.D):
                        if (e.Control)
                        {
                            try
                            {
                                // Convert.ToInt64 throws on a voucher number that is not numeric,
                                // and the inner catch then skips the dialog.
                                if (txtVrNumber.Text != "")
                                {
                                    JalroNia.General.frmDocumentProperties frmDocProp = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    frmDocProp.ShowDialog();
                                }
                            }
                            catch (Exception) { }
                        }
                        break;
                    case (Keys.Escape):
                        if (pnlSettings.Visible) pnlSettings.Visible = false;
                        // pnlvisiblecnt is reset together with hiding pnlMore so that the next
                        // btnMore click opens the panel again instead of closing it.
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
            catch (Exception)
            {

            }
        }

        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The grid is saved temporarily on every row change only for a new entry (isEdit
            // false) that already has a grand total above 0.
            if (!isEdit)
            {
                if (General.Val(lblGrandTotal.Text) > 0)
                {
                    General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);

                }
            }
        }

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when no row is selected, and the exception is swallowed, so
                // the click then does nothing.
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
            // The settings panel is given a fixed size of 300 by 150 and placed 50 pixels from the
            // top each time it opens.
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
            // Any change to the additional amount recomputes the bill totals.
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["ctlBarcode"].DisplayIndex = dgvInventory.Columns["ctlQty"].DisplayIndex;

            }
            else
            {
                dgvInventory.Columns["ctlBarcode"].DisplayIndex = dgvInventory.Columns["ctlQty"].DisplayIndex;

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
            // Any change to the sales return amount recomputes the bill totals.
            CalculateTotal();
        }

        private void chkDiscAmtReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Only the first two discount amount columns are locked. ctlDiscAmt3 keeps its own
            // ReadOnly setting.
            dgvInventory.Columns["ctlDiscAmt1"].ReadOnly = chkDiscAmtReadOnly.Checked;
            dgvInventory.Columns["ctlDiscAmt2"].ReadOnly = chkDiscAmtReadOnly.Checked;
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a column header flips that column between editable and read-only.
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }

        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            // A zero in the quantity or voucher quantity cell sets the grid's custom error text.
            // Other columns and non-zero values leave it unchanged.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "ctlQty":
                case "ctlVoucherQty":
                    if (General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                    {
                        dgvInventory.CustomeErrorText = "Support For Negative Bill";
                    }
                    break;

            }
        }

        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            // Print-after-save is turned off first, so the 1000 saves in a row do not each print.
            // The form caption shows the count of saves done, and the controls are cleared when
            // the loop ends.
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
            // The ledger list gets cbParty by ref, so the chosen ledger is set on that combo. The
            // list is limited to the "Debtors" category and account type "C".
            frmLedgerList frmLedger = new frmLedgerList(ref cbParty);
            frmLedger.PartyCategory = "Debtors";
            frmLedger.AccType = "C";
            frmLedger.ShowDialog();
            txtPartyName.Focus();
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }



        private void frmSalesInvoices_Resize(object sender, EventArgs e)
        {
            // With chkResizeGrid checked, the masters panel, summary panel and grid all take the
            // form width less 10. The vertical layout is always recomputed: the summary panel sits
            // 40 pixels above the form's bottom edge, and the grid fills the space between it and
            // the masters panel less 30. For example, with a form height of 700, a summary height
            // of 100 and a masters bottom of 120, the summary top is 560 and the grid height is
            // 560 - 120 - 30 = 410.
            if (chkResizeGrid.Checked)
            {
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 10;
            }
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            // pnlvisiblecnt works as an open/closed flag (1/0) for pnlMore. It is shared with the
            // Escape key, lblpnlClose and txtSalesmanInc, and each of them resets it to 0 when it
            // hides the panel.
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
            // Enter in the salesman incentive box closes pnlMore and resets its flag.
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
            // Checking the box copies the grand total text as the cash received, and unchecking it
            // sets the cash received to "0". Both changes go on to txtCashRcvd_TextChanged, which
            // updates the balance label.
            if (chkCashRcvd.Checked)
                txtCashRcvd.Text = lblGrandTotal.Text;
            else
                txtCashRcvd.Text = "0";
        }

        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                // The warehouse stays at -1 when warehouses are not maintained.
                long WarehouseID = -1;

                // Prefixing "0" makes an empty cell read as 0. A null cell value throws on
                // ToString, and the catch then opens no report.
                long partyLedgerID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["ctlPartyLedgerID"].Value.ToString());
                long ProductID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["ctlProductID"].Value.ToString());
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }

                // The product summary opens only for a row with a party ledger ID above 0.
                if (partyLedgerID > 0)
                {
                    new Inventory.Reports.GridviewReports.frmProductSummaryRpt(partyLedgerID, WarehouseID, ProductID).ShowDialog();
                }
            }
            catch (Exception) { }
        }

        private void tsbPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                // The party comes from cbParty here, not from the grid row. An empty selection
                // reads as 0 and opens no report.
                long partyLedgerID = Convert.ToInt64("0" + cbParty.SelectedValue);
                if (partyLedgerID > 0)
                {
                    new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(partyLedgerID).ShowDialog();
                }
            }
            catch (Exception) { }
        }

        private void txtData_Enter(object sender, EventArgs e)
        {

        }

        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    DataSet dspc = new DataSet();
                    dspc = new PrivilageCard().LoadPrivilegeCardByCardNo(txtCardNo.Text);
                    // A card number with no match leaves every field as it was. On a match, the
                    // previous balance is the CL value plus the OB value, for example 200 + 50 =
                    // 250. The card holder's name, address and mobile number are also copied into
                    // the party fields.
                    if (dspc.Tables[0].Rows.Count > 0)
                    {
                        double total = 0;
                        txtPCardCustomer.Text = dspc.Tables[0].Rows[0]["PRIVILAGECARDNAME"].ToString();
                        txtPCardAddress.Text = dspc.Tables[0].Rows[0]["PCaddress"].ToString();
                        txtPCardMobileNo.Text = dspc.Tables[0].Rows[0]["PCMobileNo"].ToString();
                        total = General.Val(dspc.Tables[0].Rows[0]["CL"].ToString());
                        total += General.Val(dspc.Tables[0].Rows[0]["OB"].ToString());
                        txtPrevOldBalance.Text = total.ToString();
                        txtPartyName.Text = txtPCardCustomer.Text;
                        txtAddress.Text = txtPCardAddress.Text;
                        txtMobileNo.Text = txtPCardMobileNo.Text;
                        PrivilageCardID = Convert.ToInt32(dspc.Tables[0].Rows[0]["privilagecardid"].ToString());
                    }
                }
                catch (Exception) { }

            }
        }

        private void btnPrivilageCard_Click(object sender, EventArgs e)
        {
            // Hiding the panel clears the card holder fields. Showing it fills the added amount as
            // the privilege card percentage of the grand total, for example 2% of 1500 = 30, but
            // only when that percentage is above 0.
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
                double PrCardPercent = ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage;
                if (PrCardPercent > 0)
                {
                    txtAddPrvAmount.Text = (General.Val(lblGrandTotal.Text) * (PrCardPercent / 100)).ToString();
                }
            }
        }

        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            if (General.Val(txtRedeem.Text) > 0)
            {
                // The redeemed card amount is used as the bill discount.
                txtBillDiscount.Text = txtRedeem.Text;
                // The added card amount is the privilege card percentage of the grand total. For
                // example, 1500 at 2% gives 30. The card balance is the previous balance plus the
                // added amount minus the redeemed amount. The method runs only when the redeem
                // value is above 0.
                txtAddPrvAmount.Text = (General.Val(lblGrandTotal.Text) * (ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage / 100)).ToString();
                txtPBalance.Text = (General.Val(txtPrevOldBalance.Text) + General.Val(txtAddPrvAmount.Text) - General.Val(txtRedeem.Text)).ToString();
            }
        }

        private void lblPrivilageClose_Click(object sender, EventArgs e)
        {
            pnlPrivilage.Visible = false;
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row amounts are recalculated on each cell change only while the grid's
            // ShowAutoSummary is on. chkAutoCalculation_CheckedChanged turns it on just for one
            // run.
            if (dgvInventory.ShowAutoSummary)
                CalculateRowAmount(-1);
        }

        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }
        private void btnPending_Click(object sender, EventArgs e)
        {
            try
            {
                // A new delivery form is opened only when getChildOf returns a form. The two forms
                // are linked through obParent and obChild, and the new form is given the same
                // voucher type, prefix, form type and code, the "NTA" argument, and CloseAfterSave
                // set to true.
                frmGoodsDelivery tran = null;
                tran = getChildOf(this);
                if (tran != null)
                {
                    frmGoodsDelivery frmPuchaseInvoices = new frmGoodsDelivery(VOUCHERTYPE,
                        txtVrPrefix.Text, FORMTYPE, FormCode, "NTA");
                    frmPuchaseInvoices.obParent = tran;
                    tran.obChild = frmPuchaseInvoices;
                    frmPuchaseInvoices.CloseAfterSave = true;
                    frmPuchaseInvoices.Show();
                }
            }
            catch (Exception) { }
        }

        private void txtOrderCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Prefixing "0" makes an empty card number read as 0. Non-digit text does not
                // parse, and then no card is loaded.
                int OrderCardNo;
                if (int.TryParse("0" + txtOrderCardNo.Text, out OrderCardNo))
                    LoadOrderCardNo(OrderCardNo);
            }
        }
        void SetNewBillStartingFocus()
        {
            // Unless a transaction is being invoked, a new bill starts with the party reset to the
            // warehouse's cash ledger. Focus then goes to the date for the FABRICATION business
            // type and to the item grid otherwise.
            if (!isInvokingTrans)
                SetNewCashAccount();
            if (ZenbeVia.Settings.MainSettings.BusinessType == "FABRICATION")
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
            System.Data.DataSet ds = new DataSet();
            try
            {
            }
            catch (Exception) { }
        }
        private void btnTender_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the tender dialog is enabled in the accounts settings. The
            // amount offered is the net amount plus the additional amount. The bill discount,
            // cash, card and party controls are passed by ref, so the dialog can set them.
            if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales)
            {
                double Total = 0;
                double AdditionalAmount = 0;
                AdditionalAmount = General.Val(txtAdditionalAmount.Text);

                Total = General.Val(txtNetAmount.Text);
                frmTender frmTen = new frmTender((Total + AdditionalAmount).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty);
                frmTen.ShowDialog();
            }
        }
        /// <summary>
        /// Returns 1 when the tender dialog is turned off or the dialog's ReturnValue1 is "Yes",
        /// and 0 for any other answer. Unlike btnTender_Click, this total also adds the round-off
        /// and passes the bank account combo. For example, a net amount of 990, an additional
        /// amount of 10 and a round-off of -0.4 give 999.6.
        /// </summary>
        private int Tender()
        {
            if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales)
            {
                double Total = 0;
                double AdditionalAmount = 0;
                double RoundOff = 0;
                AdditionalAmount = General.Val(txtAdditionalAmount.Text);
                Total = General.Val(txtNetAmount.Text);
                RoundOff = General.Val(txtRoundAmt.Text);
                frmTender frmTen = new frmTender((Total + AdditionalAmount + RoundOff).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty, ref cbBankAccount);
                DialogResult Res = frmTen.ShowDialog();
                string IsAccept = frmTen.ReturnValue1;
                if (IsAccept == "Yes")
                {
                    return 1;
                }
                else
                    return 0;
            }
            return 1;
        }

        private void cbSalesMan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the salesman box saves the bill when IsSaveClicked is set. Otherwise it
                // moves focus to the next control.
                if (IsSaveClicked)
                {
                    btnSave_Click(null, null);
                }
                else
                    General.SetFocustoNextControl(e.KeyCode);
            }
        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the address box moves focus to the mobile number, and Enter there moves it
            // on to the grid.
            if (e.KeyCode == Keys.Enter)
                txtMobileNo.Focus();
        }

        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                dgvInventory.Focus();
        }

        private void counterCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbCounter_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void SetNewCashAccount()
        {
            // The party is set to the cash ledger of the selected warehouse.
            cbParty.SelectedValue = cbWarehouse.CashLedgerID;
        }

        private void cbWarehouse_SelectedIndexChanged_1(object sender, EventArgs e)

        {

            // Changing the warehouse resets the party to its cash ledger, except while a
            // transaction is being invoked.
            if (!isInvokingTrans)

                SetNewCashAccount();

        }

        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            // The balance is the grand total less cash and card, shown with two decimals. For
            // example, 1000 - 600 - 300 gives "Balance: 100.00". When cash plus card is 0 or less,
            // only the text is cleared and the label's visibility is left as it is.
            if (General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text) > 0)
            {
                lblBillBalance.Visible = true;
                lblBillBalance.Text = "Balance: " + (General.Val(lblGrandTotal.Text) - General.Val(txtCashRcvd.Text) - General.Val(txtCardAmt.Text)).ToString("#0.00");
            }
            else
            {
                lblBillBalance.Text = "";
            }
        }

        private void btnMannaulInvNumber_Click(object sender, EventArgs e)
        {
            // Loads the voucher master with the first argument set to true, unlike the other loads
            // in this part.
            LoadInvTransMaster(true, true, 0, false);
        }

        private void frmSalesInvoices_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Edit mode is undone before anything else, even when the close is then cancelled. A
            // grand total of 0 closes the form without asking. Otherwise Yes disposes the form and
            // No cancels the close.
            UndoEditMode();
            if (General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show("ALL ENTERED DATA WILL BE WIPED OFF.CLOSE THIS WINDOW?", "CAUTION", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Dispose(true);
                }
                else
                {
                    e.Cancel = true;
                }
        }

        private void cbProductUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolling up stops at the first row.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolling down moves on only while FirstFreeRow is past the first displayed row.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Each pass writes i into the voucher number, loads that voucher, switches the form to
            // edit mode, enables Save when the user has add rights, and saves it again. The loop
            // condition re-reads txtVrNumber after the body has changed it.
            for (int i = Convert.ToInt32(txtVrNumber.Text) - 50; i < Convert.ToInt32(txtVrNumber.Text); i++)
            {
                txtVrNumber.Text = i.ToString();
                LoadInvTransMaster(false, true, 0, false);
                isEdit = true;
                EnableControls();
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                btnSave_Click(null, null);
            }
        }

        private void chkAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            // Auto summary is turned on just long enough to run CalculateAutoSummary once, then
            // off again, so CellValueChanged does not recalculate on every later edit. The bill
            // totals are recomputed afterwards.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();

            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
        }

        private void btnQuoteNo_Click(object sender, EventArgs e)
        {
            // The quotation is loaded with the last argument set to true. The record ID is then
            // set to 0 and isEdit to false, so the loaded lines stand as a new entry: Save is
            // enabled when the user has add rights, and Edit, Print and Delete are disabled.
            LoadInvTransMaster(false, true, 0, true);
            EnableControls();
            if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
            btnEdit.Enabled = btnPrint.Enabled = btnDelete.Enabled = false;
            InvTransMasterID = 0;
            isEdit = false;
        }

        private void upDownButton1_Scroll_1(object sender, ScrollEventArgs e)
        {

        }

        private void txtQuotationNo_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
