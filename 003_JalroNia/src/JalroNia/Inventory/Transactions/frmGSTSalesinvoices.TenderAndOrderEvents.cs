/*
 * Keeps the GST sales invoice's tender, balance, privilege-card and bill-discount fields in step
 * with the inventory grid, and loads orders, quotations and deliveries into the form as new
 * invoices. Most handlers read text boxes through General.Val, compute a derived amount, write it
 * back, and then call CalculateTotal or CalculateRowAmount. Each voucher loader calls
 * LoadInvTransMaster. If a master was found, it clears InvTransMasterID and isEdit and calls
 * GetNextVrNo, so the loaded lines become an unsaved invoice with a fresh number. Shared form
 * state includes isEdit, isInvokingTrans, IsLoading and InvTransMasterID.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using System.Data;
using CydaVo;
using CydaVo.Masters;
using DevExpress.XtraEditors;
using System.IO.Ports;
using System.Data.SqlClient;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            // Only a positive redeem amount recomputes anything; clearing the box or entering zero
            // leaves the added amount and the balance as they were.
            if (General.Val(txtRedeem.Text) > 0)
            {
                if (Settings.MainSettings.AllowPrivilegeCard && (General.Val(Settings.MainSettings.PrivilegeCardPercentage) > 0))
                {
                    // Added privilege amount is (grand total - bill discount) * percentage / 100,
                    // e.g. (1000 - 100) * 2 / 100 = 18. It is refreshed only when the card feature
                    // is on, the percentage is positive and a card number is entered.
                    if (txtCardNo.Text != "")
                    {
                        txtAddPrvAmount.Text = (((General.Val(lblGrandTotal.Text) - General.Val(txtBillDiscount.Text)) * General.Val(Settings.MainSettings.PrivilegeCardPercentage)) / 100).ToString();
                    }
                }

                // Balance is old balance + added - redeemed, e.g. 50 + 18 - 30 = 38. It runs
                // whether or not the added amount was refreshed above.
                txtPBalance.Text = (General.Val(txtPrevOldBalance.Text) + General.Val(txtAddPrvAmount.Text) - General.Val(txtRedeem.Text)).ToString();
            }
        }
        private void lblPrivilageClose_Click(object sender, EventArgs e)
        {
            pnlPrivilage.Visible = false;
        }
        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row amounts are recalculated only while the grid's auto summary is on. The handler
            // passes -1 rather than the changed row index.
            if (dgvInventory.ShowAutoSummary)
                CalculateRowAmount(-1);
        }

        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the additional-amount form as a non-modal MDI child linked back through
            // frmGSTSI. A new bill hands it dtTemp, while an edited bill hands it the saved
            // InvTransMasterID.
            if (!isEdit)
            {
                var frm = new frmInvAccTransaction(dtTemp, false);
                frm.frmGSTSI = this;
                frm.Vtype = "SALES";
                frm.LoadIncomeLedgers();
                frm.MdiParent = General.objFrmMain;
                frm.Show();
            }
            else
            {
                var frm = new frmInvAccTransaction(InvTransMasterID);
                frm.frmGSTSI = this;
                frm.Vtype = "SALES";
                frm.LoadIncomeLedgers();
                frm.MdiParent = General.objFrmMain;
                frm.Show();
            }
        }

        private void btnPending_Click(object sender, EventArgs e)
        {
            try
            {
                frmGSTSalesinvoices frm = null;
                // A second instance of this form opens only when getChildOf returns a form. The
                // two are linked through obParent and obChild, and the new one closes after it
                // saves. Any exception here is swallowed with no message.
                frm = this.getChildOf(this);
                if (frm != null)
                {
                    frmGSTSalesinvoices frmship = new frmGSTSalesinvoices("SALES", "", this.FORMTYPE, "TRUE", "FALSE");
                    frmship.obParent = frm;
                    frm.obChild = frmship;
                    frmship.CloseAfterSave = true;
                    frmship.Show();
                } 
            }
            catch (Exception) { }
        }

        private void txtOrderCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Empty or non-numeric text makes Convert.ToInt32 throw, and nothing here catches
                // it.
                int VNo = Convert.ToInt32(txtOrderCardNo.Text);
                LoadOrderCardNo(VNo);
            }
        }

        private void SetNewBillStartingFocus()
        {
            // The cash account is reset only when the form is not being filled from another
            // transaction, so a loaded party is kept.
            if (!isInvokingTrans)
                SetNewCashAccount();
            // When BusinessType is "W", focus starts on the date; otherwise it starts on the grid.
            if (Settings.MainSettings.BusinessType == "W")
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
            var ds = new DataSet();
            try
            {
            }
            catch (Exception)
            {
            }
        }
        private void btnTender_Click(object sender, EventArgs e)
        {
            General.ShowPoleDisplay("Total:" + lblGrandTotal.Text, "");

            // The dialog is shown net amount plus additional amount. It receives the discount,
            // cash, card and party controls by reference, so it can write the payment split
            // straight into them.
            if (Settings.AccountsSettings.ShowTenderDialogInSales)
            {
                var GrandTotal = 0.0;
                var AdditionalAmt = 0.0;
                AdditionalAmt = General.Val(txtAdditionalAmount.Text);
                GrandTotal = General.Val(txtNetAmount.Text) ;
                var ObjFrm = new frmTender((GrandTotal + AdditionalAmt).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty);
                ObjFrm.ShowDialog();
            }
        }

        /// <summary>
        /// Returns 1 to let the caller proceed and 0 when the tender dialog closed without
        /// "TENDERED". The dialog appears only when the setting is on and the selected party ledger
        /// is a cash or bank ledger; otherwise the method returns 1 at once.
        /// </summary>
        private int Tender()
        {

            if (Settings.AccountsSettings.ShowTenderDialogInSales && new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == true)
            {
                var AdditionalAmt = 0.0;
                var RoundAmt = 0.0;
                var CouponAmt = 0.0;
                AdditionalAmt = General.Val(txtAdditionalAmount.Text);
                CouponAmt = General.Val(lblCouponAmt.Text);
                var GrandTotal = General.Val(txtNetAmount.Text);
                RoundAmt = General.Val(txtRoundAmt.Text);
                // Amount due is net + additional + round-off - coupon, e.g. 500 + 20 + 0.5 - 50 =
                // 470.5. Unlike btnTender_Click, the dialog also receives the bank account combo.
                var ObjFrm = new frmTender((GrandTotal + AdditionalAmt + RoundAmt - CouponAmt).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty, ref cbBankAccount);
                DialogResult result = ObjFrm.ShowDialog(); // catch the result
                string tenderResult = ObjFrm.ReturnValue1;  //values preserved after the dialog is closed

                if (tenderResult == "TENDERED")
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

            // Enter saves directly once a save has been requested; otherwise it only moves focus
            // to the next control.
            if (e.KeyCode == Keys.Return)
            {
                if (IsSaveClicked)
                {
                    btnSave_Click(null, null);
                }
                else
                {
                    General.SetFocustoNextControl(e.KeyCode);
                }
            }
        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtMobileNo.Focus();
        }

        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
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
            // The counter-wise cash ledger is used only when it is positive and sales counters are
            // allowed. The party combo is locked outside POS, but it is unlocked again when shifts
            // are not maintained, so the lock holds only with shifts.
            if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                if (FORMTYPE != "POS")
                    cbParty.Enabled = false;
                if (!General.IsMaintainshift)
                {
                    cbParty.Enabled = true;
                }
            }
            else
            {
                cbParty.SelectedValue = cbWarehouse.CashLedgerID;
            }

            // For these two DBID_VALUE values, the default customer ledger replaces whichever
            // ledger was chosen above.
            if (General.DBID_VALUE.Trim() == "CHEMO" || General.DBID_VALUE.Trim() == "FNETPROV")
            {
                cbParty.SelectedValue = Settings.AccountsSettings.DefaultCustomerLedgerID;
            }
        }

        private void cbWarehouse_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (!isInvokingTrans)
                SetNewCashAccount();
        }

        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            // Balance is grand total - cash - coupon - card, e.g. 1000 - 600 - 50 - 300 = 50,
            // shown as "Bal: 50" in the numeric format. When cash plus card is zero, the text is
            // cleared, but the label's visibility is not changed.
            if ((General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text)) > 0)
            {
                lblBillBalance.Visible = true;
                lblBillBalance.Text = "Bal: " + (General.Val(lblGrandTotal.Text) - General.Val(txtCashRcvd.Text) - General.Val(lblCouponAmt.Text) - General.Val(txtCardAmt.Text)).ToString(General.GetNumericFormat());
            }
            else
            {
                lblBillBalance.Text = "";
            }
        }
        private void btnMannaulInvNumber_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster(true, true, 0, "", "", "", null, 0);
        }

        private void frmGSTSalesinvoices_FormClosing(object sender, FormClosingEventArgs e)
        {
             // Edit mode is undone before asking. A positive grand total prompts; Yes disposes the
             // form, and No cancels the close.
             UndoEditMode();
            if (General.Val(lblGrandTotal.Text) > 0)
            {
                if (MessageBox.Show("There are Unsaved Transaction(s). Are you Sure to Leave this Form?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    Dispose(true);
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        private void cbProductUnits_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolling up stops at row 0.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolling down continues only while the top visible row is before FirstFreeRow,
            // which keeps at least the last filled row in view.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            int LastVrNo = Convert.ToInt32(txtVrNumber.Text);
            // Re-saves the 50 vouchers before the current number. For example, 120 loads and saves
            // 70 to 119 in turn, and 120 itself is skipped. Each is loaded, put in edit mode,
            // given the save right if the user has add rights, and saved with null sender and
            // args.
            for (int Inum = (LastVrNo - 50); Inum < LastVrNo; Inum++)
            {
                txtVrNumber.Text = Inum.ToString();
                LoadInvTransMaster(false, true, 0, "", "", "", null,0);
                isEdit = true;
                EnableControls();
                if (UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                btnSave_Click(null, null);

            }
        }

        private void chkAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            // Auto summary is switched on just long enough to compute once and then off again,
            // whatever the checkbox state. The totals are then rebuilt.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();

        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // IsLoading is raised while the saved temporary rows fill the grid and is cleared
            // before totals are recomputed.
            IsLoading = true;
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            IsLoading = false;
            CalculateTotal();
            txtData.Visible = false;
        }

        private void btnLoadOrder_Click(object sender, EventArgs e)
        {
            // The voucher type is passed as "SALESODER", spelled as it stands. After a successful
            // load, save follows the user's add right, and edit, delete and print stay off until
            // the new invoice is saved.
            LoadInvTransMaster(false, true, 0, "SALESODER", txtOrderPrefix.Text, txtOrderVNO.Text, null,0);
            if (InvTransMasterID > 0)
            {
                if (!UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = false;
                else
                    btnSave.Enabled = true;
                InvTransMasterID = 0;
                isEdit = false;
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
            }

            pnlLoadVoucher.Visible = false;
        }

        private void btnLoadQuot_Click(object sender, EventArgs e)
        {
            // Same reset as for orders, but the panel is hidden before the check rather than
            // after.
            LoadInvTransMaster(false, true, 0, "SALESQUOT", txtQuotPrefix.Text, txtQuotVNO.Text, null,0);
            pnlLoadVoucher.Visible = false;
            if (InvTransMasterID > 0)
            {
                if (!UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = false;
                else
                    btnSave.Enabled = true;
                InvTransMasterID = 0;
                isEdit = false;
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
            }
        }



        private void btnLoadDelivery_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();

            // The stored procedure checks whether an invoice already exists for this quotation
            // number in the current branch. Any returned row blocks the load and reports the
            // existing invoice's VoucherNo.
            object[,] Param = { { "@VoucherNo", txtDeliveryVNO.Text }, { "@BranchID", General.BRANCHID }, { "@VoucherType", "SALESQUOT" } };

            ds = DB.ExecuteQuery_SP(AccountsQry.CHECKISQUOTAVAILABLEINSALES_SP, Param);

            if (ds.Tables[0].Rows.Count > 0)
            {

                General.ShowMessageBox("Invoice already Created with This voucher Number -  - " + ds.Tables[0].Rows[0]["VoucherNo"].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

            else
            {
                txtDeliveryQuotVNO.Text = "";
              
                LoadInvTransMaster(false, true, 0, "SALESQUOT", txtDeliveryPrefix.Text, txtDeliveryVNO.Text, null, 0);
                // When the loaded voucher filled any grid rows, AllowStockUpdate is turned off for
                // this invoice.
                if (dgvInventory.FirstFreeRow > 0)
                    AllowStockUpdate = false;
                pnlLoadVoucher.Visible = false;
                if (InvTransMasterID > 0)
                {
                    if (!UserRights.HasAddRight(FormCode))
                        btnSave.Enabled = false;
                    else
                        btnSave.Enabled = true;

                    // The source voucher number is copied into both the reference and
                    // delivery-number boxes before the master ID is cleared.
                    txtRefNumber.Text = txtDeliveryNo.Text = txtDeliveryVNO.Text;
                    InvTransMasterID = 0;
                    isEdit = false;
                    btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                    GetNextVrNo();
                }
            }
        }

        private void createInvoiceFromOtherVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the load-voucher panel and raises it above other controls only when it
            // becomes visible.
            pnlLoadVoucher.Visible = !pnlLoadVoucher.Visible;
            if (pnlLoadVoucher.Visible)
                pnlLoadVoucher.BringToFront();
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            pnlLoadVoucher.Visible = false;
        }




        private void txtOrderCardNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBillDiscPerc_KeyUp(object sender, KeyEventArgs e)
        {
            double NetAmt = General.Val(txtNetAmount.Text);
            double BillDiscPerc = General.Val(txtBillDiscPerc.Text);
            try
            {
                // Percent to amount uses the net amount, e.g. 2000 * 5 / 100 = 100.00, formatted
                // to two decimals.
                double BillDisc = (NetAmt * BillDiscPerc) / 100;
                txtBillDiscount.Text = BillDisc.ToString("0.00");
                CalculateTotal();
            }
            catch (Exception) { }
        }

        public
        void txtBillDiscount_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                double GrossAmt = General.Val(dgvInventory.GetSummaryValue("Amount"));
                double BillDisc = General.Val(txtBillDiscount.Text);
                // Amount to percent uses the grid's gross Amount summary, not the net amount, so
                // the two discount handlers work from different bases. A zero gross gives 0%
                // instead of dividing by zero, and 100 on 2500 gives 4.
                double BillDiscPerc = (GrossAmt == 0) ? 0 : (BillDisc / GrossAmt) * 100;
                txtBillDiscPerc.Text = BillDiscPerc.ToString();
            }
            catch (Exception) { }
            
            // Totals are recomputed even when the percentage calculation throws.
            CalculateTotal();
        }

        private void txtBillDiscPerc_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
