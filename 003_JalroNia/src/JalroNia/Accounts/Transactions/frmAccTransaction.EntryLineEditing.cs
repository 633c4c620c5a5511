/*
 * Handles entering and editing voucher lines in the dgvAccounts grid. btnAdd_Click checks the
 * entry controls and writes them into one grid row, and clicking a grid row copies it back into
 * those controls for editing. The IsRowEdit flag, set by dgvAccounts_CellClick and cleared by
 * btnAdd_Click and ClearEntryControls, decides whether Add overwrites the current row or fills the
 * first free one. After each add or delete, CalculateTotal refreshes txtTotAmount, and
 * btnAdd_Click reads that total: an Add with a zero amount but a non-zero total is taken as a
 * request to save. Picking a ledger refreshes its balance, cost-centre visibility, ledger code,
 * bank names and projects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CydaVo;
using ZenbeVia;
using CydaVo.Masters;
using CydaVo.Transactions;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmAccTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Checks run in order, and the first one that fails returns without touching the grid: a
        /// zero amount with a non-zero total, a zero amount alone, then a missing master account,
        /// ledger or visible cost centre. Only when all pass is a row written, and then the form is
        /// reset for the next line.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A zero amount once lines exist ends entry. For example, txtAmount evaluating to 0
            // with txtTotAmount at 1500 offers to save instead of adding a line.
            if (ZenbeVia.General.Val(txtAmount.Text) == 0 && ZenbeVia.General.Val(txtTotAmount.Text) != 0)
            {
                // Enabling Save here lets a Yes answer reach btnSave_Click for users with the add
                // right.
                if (UserRights.HasAddRight(FORMCODE))
                    btnSave.Enabled = true;
                // A No answer returns focus to the ledger code so the user can keep adding lines.
                if (General.ShowSaveMessage() == DialogResult.Yes)
                {
                    // btnSave_Click is called directly, with a null sender and null event args.
                    if (btnSave.Enabled) btnSave_Click(null, null);
                }
                else
                {
                    txtLedgerCode.Focus();
                }
                return;
            }
            else if (ZenbeVia.General.Val(txtAmount.Text) == 0) 
                return;
            else if (cbMasterAccount.SelectedIndex == -1)
            {
                General.ShowMessageBox("Please Select " + lblMasterAccount.Text + " from List", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbMasterAccount.Select();
                return;
            }
            else if (cbLedger.SelectedIndex == -1)
            {
                General.ShowMessageBox("Please Select a Ledger from List", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbLedger.Select();
                return;
            }
            else if (cbCostCentre.Visible && cbCostCentre.SelectedIndex == -1)
            {
                General.ShowMessageBox("Please ensure that valid CostCentre is selected", "Information", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
                cbCostCentre.Focus();
                return;
            }
            // Edit mode reuses the row loaded by dgvAccounts_CellClick; otherwise the grid's
            // FirstFreeRow supplies the target row.
            int rowindex;
            if (IsRowEdit)
            {
                rowindex = dgvAccounts.CurrentRow.Index;
            }
            else
            {
                rowindex = dgvAccounts.FirstFreeRow;
            }
            // Any exception in this block is caught and ignored, so the steps after the failing
            // write do not run, such as clearing the controls and recalculating the total.
            try
            {
                // The serial number is 1-based: row index 4 shows "5".
                dgvAccounts.Rows[rowindex].Cells["SNo"].Value = Convert.ToString(rowindex + 1);
                dgvAccounts.Rows[rowindex].Cells[cLedgerCode.Name].Value = txtLedgerCode.Text;
                dgvAccounts.Rows[rowindex].Cells[cLedgerName.Name].Value = cbLedger.Text;
                // The ledger id stored here is what DeleteRow checks to find filled rows and what
                // dgvAccounts_CellClick puts back into cbLedger.SelectedValue.
                dgvAccounts.Rows[rowindex].Cells["dgvCmbAccounts"].Value = cbLedger.SelectedValue.ToString();
                dgvAccounts.Rows[rowindex].Cells["dgvTxtNarration"].Value = txtNarration.Text;

                // With the foreign-currency panel shown, the Amount column holds the converted
                // value and AmountFC the typed one. For example, 100 at a rate of 3.75 stores 375
                // in the currency format, while AmountFC keeps "100". Without the panel, both
                // columns get the same text.
                if (pnlFC.Visible)
                {
                    dgvAccounts.Rows[rowindex].Cells["dgvTxtAmount"].Value = (General.Val(txtAmount.Text) * General.Val(txtExchangeRate.Text)).ToString(General.GetCurrencyFormat());
                    dgvAccounts.Rows[rowindex].Cells["AmountFC"].Value = txtAmount.Text;
                }
                else
                {
                    dgvAccounts.Rows[rowindex].Cells["AmountFC"].Value = txtAmount.Text;
                    dgvAccounts.Rows[rowindex].Cells["dgvTxtAmount"].Value = txtAmount.Text;
                }

                dgvAccounts.Rows[rowindex].Cells["dgvTxtNameOnCheque"].Value = txtNameOnCheque.Text;
                dgvAccounts.Rows[rowindex].Cells["Discount"].Value = txtDiscount.Text;
                dgvAccounts.Rows[rowindex].Cells["dgvCbxCheckStatus"].Value = ChequeStatus;
                dgvAccounts.Rows[rowindex].Cells["dgvTxtChequeNumber"].Value = txtChequeNo.Text;
                // When the cheque date picker is hidden, the bank date is stored as an empty
                // string.
                if (dtpChequeDate.Visible)
                    dgvAccounts.Rows[rowindex].Cells["dgvDtpBankDate"].Value = dtpChequeDate.Value.ToShortDateString();
                else
                    dgvAccounts.Rows[rowindex].Cells["dgvDtpBankDate"].Value = "";

                // Every add writes "0" here, including an add that overwrites an edited row. A
                // non-empty value in this cell is what lets the Delete column remove the row.
                dgvAccounts.Rows[rowindex].Cells["AccTransDetailID"].Value = "0";
                dgvAccounts.Rows[rowindex].Cells["dgvTxtDr"].Value = cbDebitCredit.Text;
                
                dgvAccounts.Rows[rowindex].Cells["dgvTxtBillwiseDetails"].Value = txtBillWiseDetails.Text;
                

                // Prefixing "0" turns a null selection into "0", which gives 0, while a selected
                // id of 12 becomes "012", which gives 12.
                dgvAccounts.Rows[rowindex].Cells["CostCentreID"].Value = Convert.ToInt64("0" + cbCostCentre.SelectedValue).ToString();
                // The project cells are written only when the project combo is visible, so an
                // edited row otherwise keeps its earlier project values.
                if (cbProject.Visible)
                {
                    dgvAccounts.Rows[rowindex].Cells["ProjectID"].Value = Convert.ToInt64("0" + cbProject.SelectedValue).ToString();
                    dgvAccounts.Rows[rowindex].Cells["Project"].Value = cbProject.Text;
                }
                
                dgvAccounts.Rows[rowindex].Cells["BankName"].Value = cbBankNames.Text;

                // A "debit" line puts its amount in the Credit column and a credit line puts it
                // in Debit; totals for PMT vouchers read Credit, so this mapping must stay
                // consistent with CalculateTotal.
                if (cbDebitCredit.Text.ToLower().Trim() == "debit")
                {
                    // The Debit and Credit cells copy the Amount cell, so in foreign-currency mode
                    // they hold the converted amount.
                    dgvAccounts.Rows[rowindex].Cells["Credit"].Value = dgvAccounts.Rows[rowindex].Cells["dgvTxtAmount"].Value;
                    dgvAccounts.Rows[rowindex].Cells["Debit"].Value = "";
                }
                else
                {
                    dgvAccounts.Rows[rowindex].Cells["Debit"].Value = dgvAccounts.Rows[rowindex].Cells["dgvTxtAmount"].Value;
                    dgvAccounts.Rows[rowindex].Cells["Credit"].Value = "";
                }
                ClearEntryControls();
                // This runs after ClearEntryControls, so PreviousNarration holds text only when a
                // JV keeps its narration; for other voucher types it gets the cleared value.
                PreviousNarration = txtNarration.Text;
                cbLedger.SelectedIndex = -1;
                // Moves to the next row, when a row exists past this one.
                if (rowindex + 1 < dgvAccounts.Rows.Count)
                    dgvAccounts.CurrentCell = dgvAccounts.Rows[rowindex + 1].Cells[0];

                // The total is refreshed right after the row is written, so the next Add's
                // zero-amount check sees the new sum.
                CalculateTotal();
                DisableCombo();

                if (UserRights.HasAddRight(FORMCODE))
                    btnSave.Enabled = true;
                // Leaving edit mode and resetting the caption makes the next Add fill a free row
                // again.
                IsRowEdit = false;
                btnAdd.Text = "Ad&d";
                // The whole grid is passed by reference together with the voucher and form types
                // after each line is added.
                General.SaveTransactionTemporary(VOUCHERTYPE,FORMTYPE,ref dgvAccounts);
                txtLedgerCode.Focus();
                txtBillWiseDetails.Text = "";
            }
            catch (Exception) { }
        }
        /// <summary>
        /// PMT vouchers total only the Credit column, i.e. the debit-side lines; other voucher
        /// types total every line's Amount.
        /// </summary>
        private void CalculateTotal()
        {
            // The total uses the numeric format, while stored foreign-currency amounts use the
            // currency format.
            if(VOUCHERTYPE != "PMT")
                txtTotAmount.Text = dgvAccounts.CalculateColumnSum("dgvTxtAmount").ToString(General.GetNumericFormat());
            else
                txtTotAmount.Text = dgvAccounts.CalculateColumnSum("Credit").ToString(General.GetNumericFormat());
            
            // The grid's summary row is switched on and recalculated together with txtTotAmount,
            // so both reflect the same rows.
            dgvAccounts.ShowAutoSummary = true;
            dgvAccounts.CalculateAutoSummary();
        }
        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert.ToInt64 turns a null SelectedValue into 0, so clearing the selection asks
            // for the balance of ledger id 0.
            lblMasterLedgerBal.Text = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbMasterAccount.SelectedValue));
        }
        private void ShowBalance()
        {
        }
        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
            long ledgerid = 0;
            // ClearEntryControls sets SelectedIndex to -1, which fires this handler with a null
            // value that converts to 0.
            ledgerid = Convert.ToInt64(cbLedger.SelectedValue);
            lblLedgerBal.Text = new AccountLedgers().GetLedgerBalanceString(ledgerid);

            // The cost centre is shown when the ledger needs one or when the setting forces it for
            // every ledger. btnAdd_Click requires a selection only while it is visible.
            CostCenterVisible = new AccountLedgers().CheckIsCostCentreApplicable(ledgerid);
            if (Settings.AccountsSettings.MaintainCostCenter) CostCenterVisible = true;
            lblCostCentre.Visible = CostCenterVisible;
            cbCostCentre.Visible = CostCenterVisible;

            // Fills txtLedgerCode from the cached ledger table, so picking by name also shows the
            // matching code.
            ShowLedgerDetails(ledgerid);

            if (cbBankNames.Visible)
            {
                // Bank names and projects are reloaded for each ledger, but only while their
                // controls are visible.
                ShowPartyBankNames(ledgerid);
            }
            if(cbProject.Visible)
            {
                cbProject.Text = "";
                cbProject.LoadProjectsByLedgerID(ledgerid);
            }
        }
        /// <summary>
        /// Replaces the bank list with two entries, BankName and BankName1, from the first returned
        /// row. If no row comes back, the existing list stays as it is. Exceptions are ignored.
        /// </summary>
        private void ShowPartyBankNames(long LedgerID)
        {
            try
            {
                DataSet ds = new AccountLedgers().SelectPartyBankNames(LedgerID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    cbBankNames.Items.Clear();
                    cbBankNames.Items.Add(ds.Tables[0].Rows[0]["BankName"].ToString());
                    cbBankNames.Items.Add(ds.Tables[0].Rows[0]["BankName1"].ToString());
                }
            }
            catch (Exception) { }
           
        }
        /// <summary>
        /// Filters the cached dsLedgerDetails table to one ledger. The RowFilter is set on the
        /// table's DefaultView itself, not on a copy. If no row matches, reading row 0 throws and
        /// is ignored, so the code and group labels keep their previous text.
        /// </summary>
        private void ShowLedgerDetails(long ledgerid)
        {
            DataView dv = new DataView();
            dv = dsLedgerDetails.Tables[0].DefaultView;
            dv.RowFilter = "LedgerID=" + ledgerid.ToString();
            DataTable dt = dv.ToTable();
            try
            {
                txtLedgerCode.Text = dt.Rows[0]["LedgerCode"].ToString();
                lblGroupName.Text = dt.Rows[0]["GroupName"].ToString();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// A ShowNumberFormat of "1" selects the million-style wording; any other value uses the
        /// default wording.
        /// </summary>
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            if (Settings.MainSettings.ShowNumberFormat == "1")
            lblAmountInWords.Text = new AmountInWords().GetAmountInWords_Million(txtAmount.Text, true);
            else
                lblAmountInWords.Text = new AmountInWords().GetAmountInWords(txtAmount.Text);

        }
        /// <summary>
        /// Removes the row and appends one blank row, so the grid keeps the same row count. Serial
        /// numbers are then renumbered from the removed position and stop at the first row whose
        /// ledger id evaluates to 0. For example, deleting index 1 from four filled rows shifts old
        /// rows 2 and 3 up to show 2 and 3, then stops at the appended blank row.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                this.dgvAccounts.Rows.RemoveAt(Row);
                dgvAccounts.Rows.Add(1);
                for (int i = Row; i < dgvAccounts.Rows.Count; i++)
                {
                    if (General.Val(this.dgvAccounts.Rows[i].Cells["dgvCmbAccounts"].Value) == 0)
                    {
                        break;
                    }
                    else
                    {
                        dgvAccounts.Rows[i].Cells["SNo"].Value = Convert.ToString(i + 1);
                    }
                }
                // The cursor stays at the position of the removed row, which now holds the next
                // line.
                dgvAccounts.CurrentCell = dgvAccounts[this.dgvAccounts.FirstVisibleWritableColumnIndex, Row];
                CalculateTotal();
                ClearEntryControls();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Resets the entry controls after an add, a delete or a click on an empty row. Exceptions
        /// are ignored, so a failing step skips the remaining resets.
        /// </summary>
        private void ClearEntryControls()
        {
            try
            {
                txtLedgerCode.Text = "";
                lblGroupName.Text = "";
                cbLedger.SelectedIndex = -1;
                txtAmount.Text = txtDiscount.Text = "";
                cbBankNames.Items.Clear();
                cbBankNames.Text = "";
                // Only JV vouchers can keep the narration across lines, and only while
                // chkKeepNarrationForJV is checked.
                if (VOUCHERTYPE == "JV")
                {
                    if (!chkKeepNarrationForJV.Checked)
                    {
                        txtNarration.Text = "";
                    }
                }
                else
                {
                    txtNarration.Text = "";
                }
                txtChequeNo.Text = "";
                IsRowEdit = false;
                
                // A preset cost centre is selected and locked. Otherwise the default from the
                // settings is selected, and the combo's enabled state is left unchanged.
                if (General.PRESET_COSTCENTER_ID > 0)
                {
                    cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
                    cbCostCentre.Enabled = false;
                }
                else
                {
                    cbCostCentre.SelectedValue=  Settings.AccountsSettings.DefaultCostCenterID;
                }
            }
            catch (Exception) { }
        }
        private void dgvAccounts_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking an empty row only clears the entry controls and does not enter edit mode.
            if (dgvAccounts.IsCurrentRowEmpty) 
            {
                ClearEntryControls();
                return;
            }
            String ColumnName=dgvAccounts.Columns[e.ColumnIndex].HeaderText;
            // The Delete column is matched by its header text. A row is deleted only when its
            // AccTransDetailID shows text; otherwise the click goes on to load the row for
            // editing.
            if (ColumnName == "Delete")
            {
                if (dgvAccounts.CurrentRow.Cells["AccTransDetailID"].FormattedValue.ToString() != "" )
                {
                    DeleteRow(e.RowIndex);
                    return;
                }
            }
            
             try
             {
                 // txtAmount receives the Amount column, which in foreign-currency mode is the
                 // converted value, not AmountFC.
                 txtAmount.Text = dgvAccounts.CurrentRow.Cells["dgvTxtAmount"].Value.ToString();
                 txtDiscount.Text = dgvAccounts.CurrentRow.Cells["Discount"].Value.ToString();
                 txtLedgerCode.Text = dgvAccounts.CurrentRow.Cells[cLedgerCode.Name].Value.ToString();
                 ChequeStatus = dgvAccounts.CurrentRow.Cells["dgvCbxCheckStatus"].Value.ToString();
                 // Setting the ledger fires cbLedger_SelectedIndexChanged, which reloads the
                 // ledger code and bank list. The bank name is restored only afterwards, so that
                 // reload has already happened.
                 cbLedger.SelectedValue = dgvAccounts.CurrentRow.Cells["dgvCmbAccounts"].Value;
                 txtNarration.Text = dgvAccounts.CurrentRow.Cells["dgvTxtNarration"].Value.ToString();
                 txtNameOnCheque.Text = dgvAccounts.CurrentRow.Cells["dgvTxtNameOnCheque"].Value.ToString();
                 cbBankNames.Text = dgvAccounts.CurrentRow.Cells["BankName"].Value.ToString();

                 try
                 {
                     // Clearing the selection first means that if assigning the stored id throws,
                     // the previous row's value does not stay selected. The separate try blocks
                     // keep such a failure from stopping the rest of the load.
                     cbCostCentre.SelectedIndex = -1;
                     cbCostCentre.SelectedValue = dgvAccounts.CurrentRow.Cells["CostCentreID"].Value.ToString();
                 }
                 catch (Exception) { }
                 try
                 {
                     cbProject.SelectedIndex = -1;
                     cbProject.SelectedValue = dgvAccounts.CurrentRow.Cells["ProjectID"].Value.ToString();
                 }
                 catch (Exception) { }
                 
                 txtBillWiseDetails.Text = dgvAccounts.CurrentRow.Cells["dgvTxtBillwiseDetails"].Value.ToString();
                   
                 // The "0" prefix turns an empty cell into 0 and "57" into 57.
                 AccTransDetailsID = Convert.ToInt64("0" + dgvAccounts.CurrentRow.Cells["AccTransDetailID"].FormattedValue.ToString());
                 // In edit mode, a positive id is raised by one for CC, CV, BR, CR and BP, so 57
                 // becomes 58. CP does this only when cbDebitCredit shows Debit, and that value is
                 // read before it is restored from the row below. Other voucher types keep the id
                 // unchanged.
                 switch (VOUCHERTYPE)
                 {
                     case "CC":
                         if (isEdit && AccTransDetailsID > 0)
                             AccTransDetailsID = AccTransDetailsID + 1;
                         break;
                     case "CV":
                         if (isEdit && AccTransDetailsID > 0)
                             AccTransDetailsID = AccTransDetailsID + 1;
                         break;
                     case "BR":
                         if (isEdit && AccTransDetailsID > 0)
                             AccTransDetailsID = AccTransDetailsID + 1;
                         break;
                     case "CR":
                         if (isEdit && AccTransDetailsID > 0)
                             AccTransDetailsID = AccTransDetailsID + 1;
                         break;
                     case "BP":
                         if (isEdit && AccTransDetailsID > 0)
                             AccTransDetailsID = AccTransDetailsID + 1;
                         break;
                     case "CP":
                         if (isEdit && AccTransDetailsID > 0 && cbDebitCredit.Text =="Debit")
                             AccTransDetailsID = AccTransDetailsID + 1;
                         break;
                 }


                 txtChequeNo.Text = dgvAccounts.CurrentRow.Cells["dgvTxtChequeNumber"].FormattedValue.ToString();
                 dtpChequeDate.Value = Convert.ToDateTime(dgvAccounts.CurrentRow.Cells["dgvDtpBankDate"].Value);
                 cbDebitCredit.Text = dgvAccounts.CurrentRow.Cells["dgvTxtDr"].FormattedValue.ToString();

                 // From here, the next Add overwrites this row instead of filling a free one.
                 IsRowEdit = true;
                 btnAdd.Text = "&Edit";
             }
             catch (Exception)
             {}
            
        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}
