/*
 * Manages the entry line of a tax-on-expenses voucher. The entry controls are checked and written
 * into a grid row, either a new row or the one being edited. Clicking a grid row loads it back
 * into the controls, and deleting a row renumbers the rows beneath it. Choosing a master account
 * or ledger refreshes balances, party name, tax number, cost-centre visibility and projects.
 * IsRowEdit is the shared switch: a cell click sets it, btnAdd_Click reads it to pick the target
 * row, and adding or clearing resets it. LoadAccTransMaster rebuilds the header and grid from a
 * saved voucher found by prefix and number.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using CydaVo.Transactions;
using CydaVo.Masters;
using DevExpress.XtraEditors;
using ValvoLio;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmTaxOnExpensesTransaction : ZenbeVia.Windows.Forms.Form
    {
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A zero line amount with a non-zero running total is taken as the end of entry, so
            // the user is asked whether to save instead of adding a line; answering No returns
            // focus to the ledger code.
            if (General.Val(txtAmount.Text) == 0 && General.Val(txtTotAmount.Text) != 0)
            {
                if (General.ShowSaveMessage() == DialogResult.Yes)
                {
                    if (btnSave.Enabled) btnSave_Click(null, null);
                }
                else
                {
                    txtLedgerCode.Focus();
                }
            }
            else if (General.Val(txtAmount.Text) == 0)
            {
                // A zero amount with a zero total adds nothing and just puts the cursor back in
                // the amount box.
                txtAmount.Select();
                return;
            }
            else if (cbMasterAccount.SelectedIndex == -1)
            {
                General.ShowMessageBox("You have not selected " + lblMasterAccount.Text + "!",
                                     Application.CompanyName,
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Information,
                                     MessageBoxDefaultButton.Button1,
                                     MessageBoxOptions.DefaultDesktopOnly, false);
                cbMasterAccount.Select();
                return;
            }
            else if (cbLedger.SelectedIndex == -1)
            {
                General.ShowMessageBox("You have not selected a ledger!",
                                     Application.CompanyName,
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Information,
                                     MessageBoxDefaultButton.Button1,
                                     MessageBoxOptions.DefaultDesktopOnly, false);
                cbLedger.Select();
                return;
            }
            else
            {
                // When editing, the line is written back over the clicked row; otherwise it goes
                // into the grid's first free row.
                int FirstRow = 0;
                if (IsRowEdit)
                {
                    FirstRow = dgvAccounts.CurrentRow.Index;
                }
                else
                {
                    FirstRow = dgvAccounts.FirstFreeRow;
                }

                try
                {

                    // The visible line number is 1-based, so writing into row index 2 shows "3";
                    // DeleteRow keeps this numbering after removals.
                    dgvAccounts.Rows[FirstRow].Cells["gridInitBtn"].Value = (FirstRow + 1).ToString();
                    dgvAccounts.Rows[FirstRow].Cells["gridAccountCode"].Value = txtLedgerCode.Text;
                    dgvAccounts.Rows[FirstRow].Cells["gridAccountName"].Value = cbLedger.Text;
                    dgvAccounts.Rows[FirstRow].Cells["gridLedgerID"].Value = cbLedger.SelectedValue.ToString();
                    // Any bill-wise remarks are appended to the narration, and ClearEntryControls
                    // empties them once the line is stored.
                    dgvAccounts.Rows[FirstRow].Cells["gridNarration"].Value = txtNarration.Text + BillWiseRemarks;
                    dgvAccounts.Rows[FirstRow].Cells["gridDebit"].Value = txtAmount.Text;
                    dgvAccounts.Rows[FirstRow].Cells["gridDiscount"].Value = txtDiscount.Text;
                    dgvAccounts.Rows[FirstRow].Cells["gridChequeNo"].Value = txtChequeNo.Text;
                    if (dtpChequeDate.Visible)
                        dgvAccounts.Rows[FirstRow].Cells["gridChequeDate"].Value = dtpChequeDate.Value.ToShortDateString();
                    else
                        dgvAccounts.Rows[FirstRow].Cells["gridChequeDate"].Value = "";
                    // A serial number of "0" is stored here, and dgvAccounts_CellClick reads this
                    // cell back into AccTransDetailsID.
                    dgvAccounts.Rows[FirstRow].Cells["gridSerialNo"].Value = "0";
                    dgvAccounts.Rows[FirstRow].Cells["gridDC"].Value = cbDebitCredit.Text;
                    dgvAccounts.Rows[FirstRow].Cells["gridBillWiseDetails"].Value = txtBillWiseDetails.Text;
                    // The debit flag cell takes the narration box's Tag object, not its text.
                    dgvAccounts.Rows[FirstRow].Cells["gridDebitFlag"].Value = txtNarration.Tag;
                    //GST
                    dgvAccounts.Rows[FirstRow].Cells["gridPartyName"].Value = txtPartyName.Text;
                    dgvAccounts.Rows[FirstRow].Cells["gridGSTNo"].Value = txtTaxNo.Text;
                    dgvAccounts.Rows[FirstRow].Cells["gridGSTInvoiceNo"].Value = txtTAXInvoiceNo.Text;
                    // The invoice date is stored as dd-MMM-yyyy text, and dgvAccounts_CellClick
                    // parses it back with Convert.ToDateTime.
                    dgvAccounts.Rows[FirstRow].Cells["gridGSTInvoiceDate"].Value = dtpInvoiceDate.Value.Date.ToString("dd-MMM-yyyy");
                    dgvAccounts.Rows[FirstRow].Cells["gridGSTPerc"].Value = txtTaxPerc.Text;
                    dgvAccounts.Rows[FirstRow].Cells["gridGSTAmt"].Value = txtTaxAmt.Text;
                    dgvAccounts.Rows[FirstRow].Cells["gridGSTTaxableAmt"].Value = txtTaxableAmt.Text;
                    // Prefixing "0" turns an empty selection into 0 and leaves a real ID
                    // numerically unchanged, e.g. "12" becomes "012" and then 12.
                    dgvAccounts.Rows[FirstRow].Cells["gridCostCenterID"].Value = Convert.ToInt64("0" + cbCostCentre.SelectedValue).ToString();
                    // Project cells are written only while the project combo is visible; otherwise
                    // the row keeps whatever project values it already held.
                    if(cbProject.Visible)
                    {
                        dgvAccounts.Rows[FirstRow].Cells["gridProjectID"].Value = Convert.ToInt64("0" + cbProject.SelectedValue).ToString();
                        dgvAccounts.Rows[FirstRow].Cells["gridProjectName"].Value = cbProject.Text;
                    }
                    // FirstRow is already captured, so clearing the controls here cannot change
                    // which row was written.
                    ClearEntryControls();

                    cbLedger.Select();
                    // The cursor moves to the row after the one just written, when a row exists
                    // below it.
                    if (FirstRow + 1 < dgvAccounts.Rows.Count)
                        dgvAccounts.CurrentCell = dgvAccounts.Rows[FirstRow + 1].Cells[0];
                    // The total is summed again over the whole debit column, so an edited row
                    // replaces its old amount rather than adding to it.
                    txtTotAmount.Text = dgvAccounts.CalculateColumnSum("gridDebit").ToString(DecimalPoints);
                    DisableCombo();
                    if (UserRights.HasAddRight(FORMCODE)) btnSave.Enabled = true;
                    IsRowEdit = false;
                    btnAdd.Text = "&Add";
                    // A temporary copy of the grid is saved after every accepted line.
                    General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvAccounts);
                    txtLedgerCode.Focus();
                    // Bill-wise details are cleared separately because ClearEntryControls does not
                    // reset this box.
                    txtBillWiseDetails.Text = "";
                }
                catch (Exception)
                {
                }
            }
        }

        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only purchase vouchers copy the master account into the party name and look up its
            // tax number, taking the first matching party row or an empty string when none match.
            if (VOUCHERTYPE == "Purchase" || VOUCHERTYPE == "Purchase Return")
            {
                    txtPartyName.Text = cbMasterAccount.Text;
                    DataSet ds = new DataSet();
                    try
                    {              
                        ds = DB.ExecuteQuery("SELECT tinNo FROM tblPartyMaster WHERE parLedgerID =" + Convert.ToInt32(cbMasterAccount.SelectedValue));
                        if(ds.Tables[0].Rows.Count>0)
                        {
                            txtTaxNo.Text = ds.Tables[0].Rows[0][0].ToString();
                        }

                        else
                            txtTaxNo.Text = "";
                    
                    }
                    catch (Exception) { }
            }
            // The master ledger balance is refreshed for every voucher type, outside the try
            // block.
            lblMasterLedgerBal.Text = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbMasterAccount.SelectedValue));
        }

        private void ShowBalance()
        {
        }

        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The balance is fetched in its own try block, so a failure here does not skip the
                // cost-centre and project steps below.
                lblLedgerBal.Text = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbLedger.SelectedValue));
            }
            catch (Exception) { }

            try
            {
                long ledgerid = 0;
                ledgerid = Convert.ToInt64(cbLedger.SelectedValue);
                lblLedgerBal.Text = new AccountLedgers().GetLedgerBalanceString(ledgerid);

                // Cost centres show when the ledger allows them, and the MaintainCostCenter
                // setting forces them visible for every ledger.
                CostCenterVisible = new AccountLedgers().CheckIsCostCentreApplicable(ledgerid);

                if (Settings.AccountsSettings.MaintainCostCenter == true)
                    CostCenterVisible = true;
                lblCostCentre.Visible = CostCenterVisible;
                cbCostCentre.Visible = CostCenterVisible;
                ShowLedgerDetails(ledgerid);

                if (cbProject.Visible)
                {
                    cbProject.Text = "";
                    // The project list is rebuilt for the chosen ledger, and the old project text
                    // is blanked first.
                    cbProject.LoadProjectsByLedgerID(ledgerid);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Filters dsLedgerDetails to the given ledger and fills its code, then looks up the linked
        /// party for name and tax number.
        /// </summary>
        private void ShowLedgerDetails(long ledgerid)
        {
            DataView dv = new DataView();
            dv = dsLedgerDetails.Tables[0].DefaultView;
            dv.RowFilter = "ledLedgerID = " + ledgerid.ToString();
            DataTable dt = dv.ToTable();
            //GST
            txtTaxNo.Text = "";
            txtPartyName.Text = "";
            try
            {
                // If no ledger row matches, Rows[0] throws and the catch leaves the ledger code
                // unchanged and the party fields empty.
                txtLedgerCode.Text = dt.Rows[0]["ledLedgerCode"].ToString();
                DataSet dspartyname = new DataSet();
                dspartyname = (new Parties()).LoadPartiesByLedgerID(ledgerid);
                if (dspartyname.Tables[0].Rows.Count > 0)
                {
                    txtTaxNo.Text = dspartyname.Tables[0].Rows[0]["gstno"].ToString();
                    txtPartyName.Text = dspartyname.Tables[0].Rows[0]["SupplierName"].ToString();
                }
            }
            catch (Exception) { }
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            // The "Million" setting selects the million-based wording; any other value uses the
            // default wording.
            if (Settings.MainSettings.ShowNumberFormat == "Million")
                lblAmountInWords.Text = new AmountInWords().GetAmountInWords_Million(txtAmount.Text, true);
            else
                lblAmountInWords.Text = new AmountInWords().GetAmountInWords(txtAmount.Text);
        }

        /// <summary>
        /// Removes a line and appends one blank row, so the grid's row count stays the same after a
        /// delete.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvAccounts.Rows.RemoveAt(Row);
                dgvAccounts.Rows.Add(1);
                // Renumbering starts at the removed position and stops at the first zero-debit
                // row, which marks the free rows. For example, deleting index 1 of three filled
                // rows relabels the former third row "2".
                for (int i = Row; i < dgvAccounts.Rows.Count; i++)
                {
                    if (General.Val(dgvAccounts.Rows[i].Cells["gridDebit"].Value) == 0)
                        break;
                    dgvAccounts.Rows[i].Cells["gridInitBtn"].Value = (i + 1).ToString();
                }
                // The cursor lands on the first writable column of the row that now occupies the
                // deleted position.
                dgvAccounts.CurrentCell = dgvAccounts[dgvAccounts.FirstVisibleWritableColumnIndex, Row];
                txtTotAmount.Text = dgvAccounts.CalculateColumnSum("gridDebit").ToString(DecimalPoints);
                ClearEntryControls();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Resets only the line-entry controls; the master account, bill-wise details, cost centre,
        /// project and cheque date keep their values.
        /// </summary>
        private void ClearEntryControls()
        {
            txtLedgerCode.Text = "";
            cbLedger.SelectedIndex = -1;
            txtRemarks.Text = "";
            // The chained assignment sets the taxable amount, amount and discount to "0" together.
            txtTaxableAmt.Text = txtAmount.Text = txtDiscount.Text = "0";
            txtNarration.Text = "";
            txtChequeNo.Text = "";
            IsRowEdit = false;
            BillWiseRemarks = "";
            //GST
            txtPartyName.Text = "";
            txtTaxNo.Text = "";
            txtTAXInvoiceNo.Text = "";
            dtpInvoiceDate.Value = System.DateTime.Today.Date;
            txtTaxPerc.Text = "0.00";
            txtTaxAmt.Text = "0.00";
        }

        private void dgvAccounts_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header and row-header clicks carry index -1 and are ignored.
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                if (dgvAccounts.IsCurrentRowEmpty)
                    ClearEntryControls();
                else
                {

                    if (dgvAccounts.Columns[e.ColumnIndex].HeaderText == "Delete")
                    {
                        // Delete only acts on a row that has a ledger ID; clicking Delete on a row
                        // without one does nothing.
                        if (dgvAccounts.CurrentRow.Cells["gridLedgerID"].FormattedValue.ToString() != "")
                            DeleteRow(e.RowIndex);
                        return;
                    }

                    // The Edit column is ignored here; clicking any other column of a filled row
                    // loads it for editing.
                    if (dgvAccounts.Columns[e.ColumnIndex].HeaderText == "Edit") return;

                    try
                    {
                        txtAmount.Text = dgvAccounts.CurrentRow.Cells["gridDebit"].Value.ToString();
                        txtDiscount.Text = dgvAccounts.CurrentRow.Cells["gridDiscount"].Value.ToString();
                        txtLedgerCode.Text = dgvAccounts.CurrentRow.Cells["gridAccountCode"].Value.ToString();
                        //GST
                        try
                        {
                            txtPartyName.Text = dgvAccounts.CurrentRow.Cells["gridPartyName"].FormattedValue.ToString();
                            txtTaxNo.Text = dgvAccounts.CurrentRow.Cells["gridGSTNo"].FormattedValue.ToString();
                            txtTAXInvoiceNo.Text = dgvAccounts.CurrentRow.Cells["gridGSTInvoiceNo"].FormattedValue.ToString();
                            dtpInvoiceDate.Value = Convert.ToDateTime(dgvAccounts.CurrentRow.Cells["gridGSTInvoiceDate"].Value);
                            txtTaxPerc.Text = dgvAccounts.CurrentRow.Cells["gridGSTPerc"].Value.ToString();
                            txtTaxAmt.Text = dgvAccounts.CurrentRow.Cells["gridGSTAmt"].Value.ToString();
                            txtTaxableAmt.Text = dgvAccounts.CurrentRow.Cells["gridGSTTaxableAmt"].Value.ToString();
                        }
                        catch(Exception)
                        {}
                        
                        // The ledger is set after the GST fields. If this raises
                        // cbLedger_SelectedIndexChanged, ShowLedgerDetails replaces the party name
                        // and tax number with the ledger's party data.
                        cbLedger.SelectedValue = dgvAccounts.CurrentRow.Cells["gridLedgerID"].Value;
                        txtNarration.Text = dgvAccounts.CurrentRow.Cells["gridNarration"].Value.ToString();
                        txtBillWiseDetails.Text = dgvAccounts.CurrentRow.Cells["gridBillWiseDetails"].Value.ToString();
                        // An empty serial becomes "0" and then 0, matching the "0" that
                        // btnAdd_Click writes for new lines.
                        AccTransDetailsID = Convert.ToInt64("0" + dgvAccounts.CurrentRow.Cells["gridSerialNo"].FormattedValue.ToString());

                        try
                        {
                            cbCostCentre.SelectedIndex = -1;
                            cbCostCentre.SelectedValue= dgvAccounts.CurrentRow.Cells["gridCostCenterID"].Value.ToString();
                        }
                        catch(Exception)
                        {}

                        try
                        {
                            cbProject.SelectedIndex = -1;
                            cbProject.SelectedValue = dgvAccounts.CurrentRow.Cells["gridProjectID"].Value.ToString();
                        }
                        catch (Exception)
                        { }

                        // For Receipt, Payment, Contra and Journal, and for Debit Note lines
                        // marked Debit, the ID is raised by one, e.g. serial 5 becomes 6; other
                        // types keep the stored value.
                        switch(VOUCHERTYPE)
                        {
                            case "Receipt":
                            case "Payment":
                            case "Contra":
                            case "Journal": AccTransDetailsID++;
                                break;
                            case "Debit Note": if (cbDebitCredit.Text == "Debit") AccTransDetailsID++;
                                break;
                        }

                        txtChequeNo.Text = dgvAccounts.CurrentRow.Cells["gridChequeNo"].FormattedValue.ToString();
                        // The cheque date is loaded only when the cell is non-empty; btnAdd_Click
                        // stores "" when the date picker is hidden.
                        if (Convert.ToString(dgvAccounts.CurrentRow.Cells["gridChequeDate"].Value) != "") dtpChequeDate.Value = Convert.ToDateTime(dgvAccounts.CurrentRow.Cells["gridChequeDate"].Value);
                        cbDebitCredit.Text = dgvAccounts.CurrentRow.Cells["gridDC"].FormattedValue.ToString();
                        // Marking the row as edited makes the next Add overwrite this row, and the
                        // button caption changes to match.
                        IsRowEdit = true;
                        btnAdd.Text = "&Update";
                    }
                    catch (Exception) { }
                }
            }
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

        /// <summary>
        /// Returns true only when a master row with a positive ID is found and its details are
        /// loaded; no match or any exception inside the try returns false with the form already
        /// cleared.
        /// </summary>
        private bool LoadAccTransMaster()
        {
            ClearControls(false);
            dgvAccounts.ClearGridView();
            AccTransMasterID = 0;
            DataSet dsMaster = new DataSet();
            AccTransactionMaster accMaster = new AccTransactionMaster();
            // long.Parse runs before the try block, so a non-numeric voucher number throws to the
            // caller instead of returning false.
            accMaster.VoucherNumber = long.Parse(this.txtVrNumber.Text);
            accMaster.VoucherPrefix = this.txtVrPrefix.Text;
            accMaster.VoucherType = VOUCHERTYPE;
            accMaster.FormType = FORMTYPE;
            General.SaveUserActions("LoadAccTransMaster VoucherType = " + VOUCHERTYPE + ",FormType = " + FORMTYPE + ",VoucherPrefix = " + txtVrPrefix.Text + txtVrNumber.Text, "LoadByVoucherNumber()", FormCode, "");
            dsMaster = accMaster.LoadAccTransactionMasterByVouchNo(false);
            try
            {
                if (dsMaster.Tables.Count > 0 && dsMaster.Tables[0].Rows.Count > 0)
                {
                    AccTransMasterID = long.Parse(dsMaster.Tables[0].Rows[0]["AccTrMasterID"].ToString());
                    General.SelectComboxBoxByID(cbEmployee, dsMaster.Tables[0].Rows[0]["empEmployeeID"].ToString());
                    dtpTransDate.Value = Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["TransDate"].ToString());
                    // The loaded transaction date is also kept in PrevTransDate.
                    PrevTransDate = dtpTransDate.Value.Date;
                    dtpRefDate.Value = Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["RefDate"].ToString());
                    txtRefNo.Text = dsMaster.Tables[0].Rows[0]["RefNo"].ToString();
                    txtRemarks.Text = dsMaster.Tables[0].Rows[0]["Remarks"].ToString();
                    // Payment and Contra vouchers show the cheque controls, and the cheque date is
                    // reset to the software date rather than read from the voucher.
                    if (VOUCHERTYPE == "Payment" || VOUCHERTYPE == "Contra")
                    {
                        lblChequeNo.Visible = true;
                        txtChequeNo.Visible = true;
                        dtpChequeDate.Visible = true;
                        dtpChequeDate.Value = General.SoftwareDate.Date;
                    }
                    if (AccTransMasterID > 0)
                    {
                        // Detail rows are loaded with the voucher's own company ID, and the total
                        // is then recomputed from the filled grid.
                        loadAccTransactionDetails(dsMaster.Tables[0].Rows[0]["CompanyID"].ToString());
                        txtTotAmount.Text = dgvAccounts.CalculateColumnSum("gridDebit").ToString(DecimalPoints);
                        SetUserRights();
                        DisableControls();
                        // Save stays disabled after loading an existing voucher until a line is
                        // added or updated.
                        btnSave.Enabled = false;
                        return true;
                    }
                }
                // Reached when no master row exists or its ID is not positive.
                return false;
            }
            catch (Exception) { return false; }
        }
    }
}
