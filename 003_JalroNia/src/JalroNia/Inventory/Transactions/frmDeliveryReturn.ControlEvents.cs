/*
 * Handles user input on an inventory transaction entry form built around the grid dgvInventory,
 * with amounts read from text boxes and labels through ZenbeVia.General.Val. Some handlers move
 * focus or toggle panels and grid column locks. Others derive figures from lblGrandTotal, such as
 * the bill balance, the privilege amount and the tender amount, or open ledger, report and tender
 * dialogs. Others load transactions through LoadInvTransMaster and save them through
 * btnSave_Click. Shared form fields carry state between handlers: pnlvisiblecnt mirrors pnlMore's
 * visibility, isInvokingTrans stops the party being reset to the cash ledger, and isEdit and
 * InvTransMasterID decide the editing state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenbeVia; using ZenbeVia.Windows.Forms; using Form = ZenbeVia.Windows.Forms.Form; 
using IxdeNex;
using Microsoft.VisualBasic;



namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryReturn : Form
    {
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
            // Both discount-amount columns follow the checkbox together, so checking it locks
            // both, even if a header double-click unlocked one earlier.
            dgvInventory.Columns["COLUMN_1"].ReadOnly = chkDiscAmtReadOnly.Checked;
            dgvInventory.Columns["COLUMN_2"].ReadOnly = chkDiscAmtReadOnly.Checked;
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking any header flips only that column's ReadOnly flag, so a user can
            // unlock a single column without the checkbox.
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }

        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            string ColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            // Only COLUMN_3 and COLUMN_4 are checked; key presses in every other column leave the
            // grid untouched.
            if (ColumnName != "COLUMN_3" && ColumnName != "COLUMN_4")
                return;
            // The cell's formatted text goes through Val, so blank or non-numeric text counts as 0
            // and sets the grid's custom error text.
            if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
            {
                dgvInventory.CustomeErrorText = "ERROR_TEXT";
            }
        }

        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            // Printing is turned off first so that none of the 1000 saves below sends a print job;
            // the title shows the running count, and the controls are cleared once at the end.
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
            // cbParty is passed by reference so the ledger list can set the chosen party in it;
            // the list is filtered by category and account type, and focus moves to the party name
            // after the dialog closes.
            frmLedgerList LedgerList = new frmLedgerList(ref cbParty);
            LedgerList.PartyCategory = "PARTY_CATEGORY";
            LedgerList.AccType = "ACC_TYPE";
            LedgerList.ShowDialog();
            txtPartyName.Focus();
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void frmSalesInvoices_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                // The chained assignment gives all three controls the same width, 10 pixels less
                // than the form, and only while the resize checkbox is checked.
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 10;
            }
            // The summary panel is pinned 40 pixels above the form's bottom, and the grid fills
            // the gap between the two panels, less 30 pixels: height 700 with a summary height of
            // 100 gives top 560, and with pnlMasters.Bottom at 150 the grid height is 380.
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }

        #region InvokeFunctions



        private void btnMore_Click(object sender, EventArgs e)
        {
           
            // pnlvisiblecnt is a 0/1 flag mirroring pnlMore; the close label and Enter in
            // txtSalesmanInc also set it to 0, so the next click here opens the panel again
            // instead of trying to hide it.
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
            if (e.KeyData == Keys.Return)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }
        #endregion InvokeFunctions
        private void txtData_Leave(object sender, EventArgs e)
        {
        }

        private void chkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, cash received becomes the grand total label's text exactly as shown;
            // unchecking it resets cash received to "0".
            if (chkCashRcvd.Checked)
                txtCashRcvd.Text = lblGrandTotal.Text;
            else
                txtCashRcvd.Text = "0";
        }

        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                // -1 stands for "no warehouse" and is sent to the report whenever warehouse
                // tracking is off.
                long WarehouseID = -1;
                // Putting "0" in front makes an empty cell parse as 0 instead of throwing: ""
                // becomes "0", and "12" becomes "012", which is 12.
                long ProductsID = System.Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["ProductsID"].Value.ToString());
                long StockProductID = System.Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["StockProductID"].Value.ToString());
                 
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    WarehouseID = System.Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                // The report opens only for a positive product id, so a row with no product does
                // nothing.
                if (ProductsID > 0)
                {
                    new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(ProductsID, WarehouseID, StockProductID).ShowDialog();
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
                // "0" + a null SelectedValue gives "0", so no selected party leaves LedgerID at 0
                // and no report opens.
                long LedgerID = System.Convert.ToInt64("0" + cbParty.SelectedValue);
                if (LedgerID > 0)
                {
                    new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(LedgerID).ShowDialog();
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
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    DataSet ds = new DataSet();
                    CydaVo.Masters.PrivilageCard prv = new CydaVo.Masters.PrivilageCard();
                    ds = prv.LoadPrivilegeCardByCardNo(txtCardNo.Text);
                    // Only the first row returned is used; when no card matches, every field keeps
                    // its value.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        double Pbalance = 0;
                        txtPCardCustomer.Text = ds.Tables[0].Rows[0]["PartyName"].ToString();
                        txtPCardAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                        txtPCardMobileNo.Text = ds.Tables[0].Rows[0]["MobileNo"].ToString();
                        // Previous balance is CurrentBalance plus PreviousBill, for example 150 +
                        // 50 = 200.
                        Pbalance = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["CurrentBalance"].ToString());
                        Pbalance += ZenbeVia.General.Val(ds.Tables[0].Rows[0]["PreviousBill"].ToString());
                        txtPrevOldBalance.Text = Pbalance.ToString();
                        // The card holder's name, address and mobile number are copied onto the
                        // bill's own party fields.
                        txtPartyName.Text = txtPCardCustomer.Text;
                        txtAddress.Text = txtPCardAddress.Text;
                        txtMobileNo.Text = txtPCardMobileNo.Text;
                        // The card id is kept in the form field PrivilageCardID.
                        PrivilageCardID = System.Convert.ToInt32(ds.Tables[0].Rows[0]["PrivilageCardID"].ToString());
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        private void btnPrivilageCard_Click(object sender, EventArgs e)
        {
            // Hiding the panel clears the shown card customer details, but it leaves txtCardNo and
            // PrivilageCardID as they were.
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
                double PrivPer = ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage;
                // The privilege amount is filled in only when a positive percentage is set, for
                // example a grand total of 1000 at 2 gives 20.
                if (PrivPer > 0)
                {
                    txtAddPrvAmount.Text = (ZenbeVia.General.Val(lblGrandTotal.Text) * (PrivPer / 100)).ToString();
                }
            }
        }

        /// <summary>
        /// Any positive redeem value becomes the bill discount. The added privilege amount is the
        /// privilege card percentage of the grand total, e.g. 1000 at 2% = 20, and the new balance
        /// is old balance + 20 − 50.
        /// </summary>
        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            // A zero, empty or non-numeric redeem value leaves the discount, privilege amount and
            // balance unchanged.
            if (ZenbeVia.General.Val(txtRedeem.Text) > 0)
            {
                txtBillDiscount.Text = txtRedeem.Text;
                txtAddPrvAmount.Text = (ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage / 100)).ToString();
                txtPBalance.Text = (ZenbeVia.General.Val(txtPrevOldBalance.Text) + ZenbeVia.General.Val(txtAddPrvAmount.Text) - ZenbeVia.General.Val(txtRedeem.Text)).ToString();
            }
        }

        private void lblPrivilageClose_Click(object sender, EventArgs e)
        {
            pnlPrivilage.Visible = false;
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            // Row amounts are recalculated on each cell change only while the grid's auto summary
            // is on.
            if (dgvInventory.ShowAutoSummary)
                CalculateRowAmount(-1);
        }

        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void btnPending_Click(object sender, EventArgs e)
        {
        }

        private void txtOrderCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int OrderCardNo;
                // The "0" prefix lets an empty box parse as 0, so LoadOrderCardNo still runs with
                // 0; text that is not numeric fails TryParse and nothing is loaded.
                if (int.TryParse("0" + txtOrderCardNo.Text, out OrderCardNo))
                    LoadOrderCardNo(OrderCardNo);
            }
        }

        private void SetNewBillStartingFocus()
        {
            // While isInvokingTrans is set, the party is not reset to the cash ledger; focus then
            // starts at the date for FMCG businesses and at the grid for all others.
            if (!isInvokingTrans)
                SetNewCashAccount();
            if (ZenbeVia.Settings.MainSettings.BusinessType == ZenbeVia.General.BusinessType.FMCG)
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

            // The amount offered is net plus additional, for example 500 + 25 sent as "525"; the
            // discount, cash, card and party controls go by reference so the dialog can fill them,
            // and its result is not read here.
            if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales)
            {
                double NetAmt = 0;
                double AdditionalAmt = 0;
                AdditionalAmt = ZenbeVia.General.Val(txtAdditionalAmount.Text);  
                NetAmt = ZenbeVia.General.Val(txtNetAmount.Text);
                frmTender frmTdr = new frmTender((NetAmt + AdditionalAmt).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty);
                frmTdr.ShowDialog();

                

            }

        }

        /// <summary>
        /// Returns 1 when the tender dialog is turned off or the user cancels it, and 0 otherwise;
        /// this version also adds txtRoundAmt to the amount (500 + 25 + 0.5 = 525.5) and passes the
        /// bank account control.
        /// </summary>
        private int Tender()
        {
            if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales)
            {
                double NetAmt = 0;
                double AdditionalAmt = 0;
                double CashRcvdAmt = 0;
                AdditionalAmt = ZenbeVia.General.Val(txtAdditionalAmount.Text); 
                NetAmt = ZenbeVia.General.Val(txtNetAmount.Text);
                CashRcvdAmt = ZenbeVia.General.Val(txtRoundAmt.Text);
                frmTender frmTdr = new frmTender((NetAmt + AdditionalAmt + CashRcvdAmt).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty, ref cbBankAccount);
                DialogResult result = frmTdr.ShowDialog();

                string returnValue1 = frmTdr.ReturnValue1;
                if (returnValue1 == ZenbeVia.General.TenderResult.Cancel)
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
            if (e.KeyCode == Keys.Return)
            {
                // Enter on the salesman box saves at once when IsSaveClicked is set, and otherwise
                // moves focus to the next control.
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
            if (e.KeyCode == Keys.Return) txtMobileNo.Focus();
        }

        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) dgvInventory.Focus();
        }

        private void counterCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbCounter_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void SetNewCashAccount()
        {
            // The party becomes the cash ledger tied to the selected warehouse.
            cbParty.SelectedValue = cbWarehouse.CashLedgerID;
        }

        private void cbWarehouse_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (!isInvokingTrans)
                SetNewCashAccount();


        }

        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            // The balance is shown only when cash plus card is positive: 1000 − 600 − 300 shows
            // "Bill Bal:100.00", and 12345.5 formats as "12,345.50"; otherwise the text is blanked
            // and the label's visibility is not changed.
            if ((ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text)) > 0)
            {
                lblBillBalance.Visible = true;
                lblBillBalance.Text = "Bill Bal:" + (ZenbeVia.General.Val(lblGrandTotal.Text)
                    - ZenbeVia.General.Val(txtCashRcvd.Text) - ZenbeVia.General.Val(txtCardAmt.Text)).ToString("#,###,##0.00");
            }
            else
            {
                lblBillBalance.Text = "";
            }
        }

        private void btnMannaulInvNumber_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster(true, true, 0, ZenbeVia.General.DataLoadedFrom.Manual);
        }
        #region NewTransaction


        private void frmSalesInvoices_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Edit mode is undone before anything else; the confirmation appears only when the
            // grand total is positive, so a zero or empty bill closes without asking, and
            // answering No cancels the close.
            UndoEditMode();
            if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show("Do You Want to Close the Bill Entry ?", "Close", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Dispose(true);
                }
                else
                {
                    e.Cancel = true;
                }
        }
        #endregion NewTransaction
        #region Rotation

        private void cbProductUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion Rotation

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolls up one row only when the top row is not already row 0, which keeps the index
            // from going negative.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down one row only while the first displayed row is above FirstFreeRow.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Convert.ToInt32 throws if the voucher number is not numeric. The loop reloads and
            // re-saves the 50 vouchers before the current one, for example 50 to 99 when the
            // number is 100, enabling save only for users with add rights.
            int LastVrNo = System.Convert.ToInt32(txtVrNumber.Text);
            for (int i = LastVrNo - 50; i < LastVrNo; i++)
            {
                txtVrNumber.Text = i.ToString();
                LoadInvTransMaster(false, true, 0, ZenbeVia.General.DataLoadedFrom.Manual);
                isEdit = true;
                EnableControls();
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                btnSave_Click(null, null);
            }
        }

        private void chkAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            // Auto summary is switched on just long enough for one calculation and then switched
            // off, so later cell edits do not recalculate rows until it is turned on again.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // IsLoading is raised only for the load itself and cleared before the totals are
            // recalculated.
            IsLoading = true;
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE,ref dgvInventory);
            IsLoading = false;
            CalculateTotal();
            txtData.Visible = false;
            
        }

        private void txtGDNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The current date is saved before the load and restored after it, so the loaded
                // transaction keeps the date the user had chosen.
                DateTime tmpdttransDate = new DateTime();
                tmpdttransDate = dtpTransDate.Value;
                LoadInvTransMaster(false, true, 0, ZenbeVia.General.DataLoadedFrom.Manual);
                txtDeliveryNo.Text = txtGDNo.Text;
                EnableControls();
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                btnEdit.Enabled = btnPrint.Enabled = btnDelete.Enabled = false;
                // After the load, a new voucher number is taken, InvTransMasterID is set to 0 and
                // isEdit to false, so the form is in new-entry state rather than editing the
                // loaded record; Edit, Print and Delete are disabled.
                GetNextVrNo();
                dtpTransDate.Value = tmpdttransDate;
                InvTransMasterID = 0;
                isEdit = false;

            }
        }

        private void txtGDNo_TextChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // Designer components are disposed only on an explicit dispose; any exception
                // raised during disposal, including one from the base class, is caught and
                // dropped.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
            }
        }


    }//END CLASS
}//END NAMESPACE
