/*
 * Loads the saved lines of a tax-on-expenses voucher into the accounts grid and handles the form's
 * grid, ledger-code and voucher-number events. loadAccTransactionDetails fetches one DataSet for
 * AccTransMasterID. It sets the master-account combo from that DataSet's first row, then copies
 * every row into the matching dgvAccounts row by index, choosing the ledger columns by VOUCHERTYPE
 * and, for journals, by the strDrCr code. The Up/Down buttons and keys on txtVrNumber step the
 * voucher number and call LoadAccTransMaster. cbJVDebitCredit_Leave stores "JVD" or "JVC" in DRCR,
 * the same codes the loader tests in strDrCr.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmTaxOnExpensesTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Loads the saved lines of AccTransMasterID into dgvAccounts. Any error ends the load
        /// with a message, leaving rows already written in place.
        /// </summary>
        void loadAccTransactionDetails(string strDrCr = "")
        {
            // DecimalPoints is read once and used as the numeric format string for the Debit and
            // Credit cells of every row.
            string strDecimalPoints = DecimalPoints;
            try
            {
                DataSet ds = new DataSet();
                ds = new CydaVo.Transactions.AccTransactionDetails().LoadTaxOnExpAccTransactionDetailsByMasterID(AccTransMasterID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first row sets the master combo: payment and contra types take its
                    // MasterLedger, receipt types its Ledger, journals pick by strDrCr, and any
                    // other type, such as SALES TRIAL, leaves the combo unchanged.
                    if (VOUCHERTYPE == "PAYMENT" || VOUCHERTYPE == "PAYMENT VOCHER" ||
                        VOUCHERTYPE == "BANK PAYMENT" || VOUCHERTYPE == "CASH PAYMENT" ||
                        VOUCHERTYPE == "CONTRA" || VOUCHERTYPE == "CONTRA VOUCHER")
                        cbMasterAccount.SelectedValue = Convert.ToInt64(ds.Tables[0].Rows[0]["MasterLedger"].ToString());
                    else if (VOUCHERTYPE == "RECEIPT" || VOUCHERTYPE == "RECEIPT VOUCHER" ||
                        VOUCHERTYPE == "BANK RECEIPT" || VOUCHERTYPE == "CASH RECEIPT")
                        cbMasterAccount.SelectedValue = Convert.ToInt64(ds.Tables[0].Rows[0]["Ledger"].ToString());
                    else if (VOUCHERTYPE == "JOURNAL")
                    {
                        // Only the exact code "JVD" gives a debit journal, so the default empty
                        // string or any other value is loaded as CREDIT.
                        if (strDrCr == "JVD")
                        {
                            cbJVDebitCredit.Text = "DEBIT";
                            cbMasterAccount.SelectedValue = Convert.ToInt64(ds.Tables[0].Rows[0]["Ledger"].ToString());
                        }
                        else
                        {
                            cbJVDebitCredit.Text = "CREDIT";
                            cbMasterAccount.SelectedValue = Convert.ToInt64(ds.Tables[0].Rows[0]["MasterLedger"].ToString());

                        }
                        cbJVDebitCredit.Visible = true;
                    }
                }

                // sno is reset from each row's SNo column and may be raised by one before it keys
                // the bill-wise lookup further down.
                long sno = 0;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Grid rows are addressed by the DataSet index, so the grid must already hold
                    // at least as many rows as the DataSet; if it holds fewer, the loop stops at
                    // the first missing row.
                    dgvAccounts.Rows[i].Cells["SNo"].Value = (i + 1).ToString();
                    dgvAccounts.Rows[i].Cells["Debit"].Value = General.Val(ds.Tables[0].Rows[i]["Debit"].ToString()).ToString(
                         strDecimalPoints);
                    dgvAccounts.Rows[i].Cells["Credit"].Value = General.Val(ds.Tables[0].Rows[i]
                        ["Credit"].ToString()).ToString(strDecimalPoints);

                    #region Cost Center Allocation
                    // A failure in any cost-centre column is swallowed so that the row's other
                    // columns still load; cost-centre cells written before the failure keep their
                    // values.
                    try
                    {
                        dgvAccounts.Rows[i].Cells["CostCenterDataGridViewTextBoxColumn"].Value = ds.Tables[0].Rows[i]["CostCentre"].ToString();
                        dgvAccounts.Rows[i].Cells["CostCentersDataGridViewTextBoxColumn"].Value = ds.Tables[0].Rows[i]
                            ["CostCenters"].ToString();
                        dgvAccounts.Rows[i].Cells["CostCentreCategoryDataGridViewTextBoxColumn"].Value = ds.Tables[0].Rows[i]["CostCenterCategory"].ToString();
                        dgvAccounts.Rows[i].Cells["CostCenterAmountDataGridViewTextBoxColumn"].Value = ds.Tables[0].Rows[i]["CostCenterAmount"].ToString();
                        dgvAccounts.Rows[i].Cells["CCAllocationPercentDataGridViewTextBoxColumn"].Value = ds.Tables[0].Rows[i]["CCAllocationPercentAmount"].ToString();
                        dgvAccounts.Rows[i].Cells["CCAllocationAmountDataGridViewTextBoxColumn"].Value = ds.Tables[0].Rows[i]["CCAllocationAmount"].ToString();
                    }
                    catch (Exception Ex)
                    {

                    }
                    #endregion

                    sno = Convert.ToInt64(ds.Tables[0].Rows[i]["SNo"].ToString());
                    dgvAccounts.Rows[i].Cells["Credit"].Value =
                        double.Parse(ds.Tables[0].Rows[i]["Credit"].ToString()).ToString(General.GetNumericFormat());

                    #region Payment, Receipt and Contra Voucher
                    // For payment and contra rows the DataSet's MasterLedger and Ledger go to the
                    // same-named columns, and only these types also copy TransactionType.
                    if (VOUCHERTYPE == "PAYMENT" || VOUCHERTYPE == "PAYMENT VOCHER" ||
                        VOUCHERTYPE == "BANK PAYMENT" || VOUCHERTYPE == "CASH PAYMENT" ||
                        VOUCHERTYPE == "CONTRA" || VOUCHERTYPE == "CONTRA VOUCHER")
                    {
                        dgvAccounts.Rows[i].Cells["MasterLedger"].Value = ds.Tables[0].Rows[i]["MasterLedger"].ToString();
                        dgvAccounts.Rows[i].Cells["AccountDescription"].Value = ds.Tables[0].Rows[i]["AccountDescription"].ToString();
                        dgvAccounts.Rows[i].Cells["TransactionType"].Value =
                            ds.Tables[0].Rows[i]["TransactionType"].ToString();
                        dgvAccounts.Rows[i].Cells["Ledger"].Value =
                            ds.Tables[0].Rows[i]["Ledger"].ToString();
                    }
                    else if (VOUCHERTYPE == "RECEIPT" || VOUCHERTYPE == "RECEIPT VOUCHER" ||
                        VOUCHERTYPE == "BANK RECEIPT" || VOUCHERTYPE == "CASH RECEIPT")
                    {
                        // Receipt rows swap the two ledgers, MasterLedger showing the row's Ledger
                        // and Ledger showing its MasterLedger, and they raise sno by one. For
                        // example, SNo 3 looks up bill-wise lines under 4.
                        dgvAccounts.Rows[i].Cells["MasterLedger"].Value = ds.Tables[0].Rows[i]["Ledger"].ToString();
                        dgvAccounts.Rows[i].Cells["AccountDescription"].Value = ds.Tables[0].Rows[i]["AccountDescription"].ToString();
                        dgvAccounts.Rows[i].Cells["Ledger"].Value = ds.Tables[0].Rows[i]["MasterLedger"].ToString();
                        sno++;
                    }
                    else if (VOUCHERTYPE == "JOURNAL")
                    {
                        // A debit journal swaps the ledger columns as a receipt does but keeps
                        // sno; a credit journal keeps the columns as stored and raises sno.
                        if (strDrCr == "JVD")
                        {
                            dgvAccounts.Rows[i].Cells["MasterLedger"].Value = ds.Tables[0].Rows[i]["Ledger"].ToString();
                            dgvAccounts.Rows[i].Cells["AccountDescription"].Value = ds.Tables[0].Rows[i]["AccountDescription"].ToString();
                            dgvAccounts.Rows[i].Cells["Ledger"].Value = ds.Tables[0].Rows[i]["MasterLedger"].ToString();
                        }
                        else
                        {
                            dgvAccounts.Rows[i].Cells["MasterLedger"].Value = ds.Tables[0].Rows[i]["MasterLedger"].ToString();
                            dgvAccounts.Rows[i].Cells["AccountDescription"].Value =
                                ds.Tables[0].Rows[i]["AccountDescription"].ToString();
                            dgvAccounts.Rows[i].Cells["Ledger"].Value =
                                ds.Tables[0].Rows[i]["Ledger"].ToString();
                            sno++;
                        }

                    }
                    else if (VOUCHERTYPE == "SALES TRIAL")
                    {
                        // The side is taken from the Debit value alone, so a row with Debit 0 and
                        // Credit 500 becomes CREDIT and raises sno, while Debit 200 gives DEBIT
                        // with sno unchanged.
                        if (General.Val(ds.Tables[0].Rows[i]["DEBIT"].ToString()) > 0)
                        {
                            dgvAccounts.Rows[i].Cells["DebitCredit"].Value = "DEBIT";
                        }
                        else
                        {
                            dgvAccounts.Rows[i].Cells["DebitCredit"].Value = "CREDIT";
                            sno++;
                        }

                        dgvAccounts.Rows[i].Cells["MasterLedger"].Value = ds.Tables[0].Rows[i]["MasterLedger"].ToString();
                        dgvAccounts.Rows[i].Cells["AccountDescription"].Value =
                            ds.Tables[0].Rows[i]["AccountDescription"].ToString();
                        dgvAccounts.Rows[i].Cells["Ledger"].Value =
                            ds.Tables[0].Rows[i]["Ledger"].ToString();
                    }
                    #endregion

                    #region Bill Wise Information

                    dgvAccounts.Rows[i].Cells["BillWiseAccount"].Value = ds.Tables[0].Rows[i]["BillWiseAccount"].ToString();
                    dgvAccounts.Rows[i].Cells["BillWiseTrans"].Value = ds.Tables[0].Rows[i]["BillWiseAccount"].ToString();
                    dgvAccounts.Rows[i].Cells["BillWiseReference"].Value = ds.Tables[0].Rows[i]["BillWiseReference"].ToString();
                    // Bill-wise lines are loaded only when the global setting is on and the ledger
                    // in the DataSet's Ledger column is bill-wise, whichever grid column that
                    // ledger was shown in.
                    if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                    {
                        bool mainttain = new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(ds.Tables[0].Rows[i]["Ledger"].ToString());
                        if (mainttain)
                        {
                            // The cell receives whatever LoadBillwiseTransactions builds for the
                            // adjusted sno.
                            dgvAccounts.Rows[i].Cells["BillWiseTrans"].Value = LoadBillwiseTransactions(sno);
                        }
                    }
                    dgvAccounts.Rows[i].Cells["DateNarration"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["Transdate"].ToString()).ToString("dd-MMM-yy");
                    dgvAccounts.Rows[i].Cells["DateNarration"].Value = ds.Tables[0].Rows[i]["Narration"].ToString();
                    #endregion

                    // Every loaded row is tagged with the same master voucher type, whatever
                    // VOUCHERTYPE it was loaded under.
                    dgvAccounts.Rows[i].Cells["MasterVoucherType"].Value = "TAX ON EXPENSES";
                }
                if (ds.Tables[0].Rows.Count > 0)
                {

                }
            }
            catch (Exception Ex)
            {
                // Only the exception text is shown, and the grid keeps the rows filled before the
                // failure.
                System.Windows.Forms.MessageBox.Show(Ex.Message);
            }
        }
  
        private void updVrNo_Click(object sender, EventArgs e)
        {
            try
            {
                // Reloads the voucher master for the current number; any exception is dropped
                // without a message.
                LoadAccTransMaster();
            }
            catch (Exception Ex)
            {
            }
        }
        private void updVrNo_ValueChanged_1(object sender, EventArgs e)
        {
        }

        bool DeleteAccTransaction()
        {
            try
            {
                CydaVo.Transactions.AccTransactionMaster TransactionMaster =
                    new CydaVo.Transactions.AccTransactionMaster();
                // The delete request carries the master ID together with the voucher prefix text,
                // form type and voucher type.
                TransactionMaster.AccTransactionMasterID = AccTransMasterID;
                TransactionMaster.VoucherPrefix = txtVrPrefix.Text;
                TransactionMaster.FormType = FORMTYPE;
                TransactionMaster.VoucherType = VOUCHERTYPE;

                // Success means Delete reported a count above zero; zero, a negative value or any
                // exception all return false, and the exception's message is discarded.
                if (TransactionMaster.Delete() > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception Ex)
            {
                return false;
            }
        }
        private void dgvAccounts_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Entering a cell by keyboard or by focus runs the same logic as clicking it.
            dgvAccounts_CellClick(sender, e);
        }
        private void dgvAccounts_KeyDown(object sender, KeyEventArgs e)
        {
            // The three key checks are independent; KeyCode ignores modifier keys, so Shift+E or
            // Ctrl+A act here as well.
            if (e.KeyCode == Keys.E)
                cbLedger.Select();
            if (e.KeyCode == Keys.A)
            {
                // Inserting at the current index puts one blank row above the current row and
                // pushes the current row down.
                dgvAccounts.Rows.Insert(dgvAccounts.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                // The row is removed only after the user confirms with Yes.
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvAccounts.CurrentCell.RowIndex);
                }
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // After the cost-centre list is refreshed, the selection is cleared with -1 so no
                // stale entry stays selected.
                cbCostCentre.RefreshCostCentres(); cbCostCentre.SelectedIndex = -1;
            }
            catch (Exception Ex)
            {
            }
        }

        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                // Enter or Tab resolves the typed ledger code to an ID; a match is selected in
                // cbLedger and focus moves to the amount box.
                long ID = new CydaVo.Masters.AccountLedgers().GetLedgerIdByLedgerCode(txtLedgerCode.Text);

                if (ID > 0)
                {
                    cbLedger.SelectedValue = ID;
                    txtAmount.Focus();
                    // The key press is suppressed only on a match, so with an unknown code (ID 0
                    // or less) Enter or Tab acts as it normally would.
                    e.SuppressKeyPress = true;
                }
                else
                {

                }
            }
        }

        private void dgvAccounts_CellValidated(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void cbJVDebitCredit_Leave(object sender, EventArgs e)
        {
            // Any text other than exactly "DEBIT", including an empty box, stores "JVC".
            if (cbJVDebitCredit.Text == "DEBIT")
                DRCR = "JVD";
            else
                DRCR = "JVC";
        }

        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
        }
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down steps back only while the number is above 1, so 5 goes to 4 and
                    // reloads, but at 1 nothing happens.
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadAccTransMaster();
                        }
                        catch (Exception Ex)
                        {
                        }
                    }
                    break;
                case Keys.Up:
                    // Up has no upper bound; General.Val reads the text, so a non-numeric entry
                    // moves to whatever Val returns plus one.
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadAccTransMaster();
                    }
                    catch (Exception Ex)
                    {
                    }
                    break;
                // Unlike the arrow cases, a failure in this reload is not caught here and goes up
                // to the caller.
                case Keys.Enter:
                    LoadAccTransMaster();
                    break;
            }
        }
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                // The up button reuses the Up-key path with a built KeyEventArgs, so clicking it
                // and pressing Up act the same.
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception Ex)
            {
            }
        }
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                // The down button reuses the Down-key path, including its stop at 1.
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception Ex)
            {
            }
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // The grid is passed by ref, so the helper may assign a different grid instance to the
            // form's field as well as fill it.
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref this.dgvAccounts);
        }
    }
}
