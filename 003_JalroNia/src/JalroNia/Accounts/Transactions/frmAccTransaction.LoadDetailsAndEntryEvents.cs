/*
 * Loads a saved voucher's detail rows into the accounts grid and handles the keyboard and focus
 * events used while entering lines. loadAccTransactionDetails reads the details for
 * AccTransMasterID and sets the master account combo from the first row. It then fills grid row i
 * from detail row i, and VOUCHERTYPE decides which source columns land in advr_1 to advr_3 and
 * which ledger id goes to billwise loading. DeleteAccTransaction builds a master object from form
 * state and reports whether its Delete affected any rows. The key handlers move focus between
 * ledger code, ledger combo, amount, narration and the Dr/Cr combo, and grid keys insert or delete
 * rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using CydaVo.Masters;
using CydaVo.Transactions;

using ZenleTo;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmAccTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// strDrCr is read only for JournalVoucher and StockJournal, and any value other than
        /// Debit, including the empty default, takes the credit branch. The grid must already hold
        /// at least as many rows as the data. Any exception, such as a missing row or an unparsable
        /// value, is swallowed, so the grid can be left partly filled with no message.
        /// </summary>
        void loadAccTransactionDetails(string strDrCr = "")
        {
            string NUMERIC_FORMAT_4 = ZenbeVia.General.GetNumericFormat();

            try
            {
                DataSet dsAccTransactionDetail = new DataSet();

                // Only Tables[0] of the returned set is read from here on.
                dsAccTransactionDetail = new AccTransactionDetails().LoadAccTransactionDetailsByMasterID(AccTransMasterID);

                // With no detail rows the master combo keeps its current value and the loop below
                // does nothing.
                if (dsAccTransactionDetail.Tables[0].Rows.Count > 0)
                {
                    // Both of the first two groups take LedgerID from the first row.
                    // OpeningBalance and MultiJournal match no branch and leave the combo
                    // unchanged.
                    if (VOUCHERTYPE == Variables.VoucherTypes.DebitNote ||
                        VOUCHERTYPE == Variables.VoucherTypes.Receipt ||
                        VOUCHERTYPE == Variables.VoucherTypes.Sales ||
                        VOUCHERTYPE == Variables.VoucherTypes.SalesReturn ||
                        VOUCHERTYPE == Variables.VoucherTypes.Contra)
                        cbMasterAccount.SelectedValue = Convert.ToInt64(dsAccTransactionDetail.Tables[0].Rows[0]["LedgerID"].ToString());
                    else if (VOUCHERTYPE == Variables.VoucherTypes.CreditNote ||
                        VOUCHERTYPE == Variables.VoucherTypes.Payment ||
                        VOUCHERTYPE == Variables.VoucherTypes.Purchase ||
                        VOUCHERTYPE == Variables.VoucherTypes.PurchaseReturn ||
                        VOUCHERTYPE == Variables.VoucherTypes.StockJournal)
                        cbMasterAccount.SelectedValue = Convert.ToInt64(dsAccTransactionDetail.Tables[0].Rows[0]["LedgerID"].ToString());
                    else if (VOUCHERTYPE == Variables.VoucherTypes.JournalVoucher)
                    {
                        // For a journal voucher the caller's side decides both the combo text and
                        // the column: Debit shows the row's LedgerID, anything else shows its
                        // OppLedgerID.
                        if (strDrCr == Variables.DrCr.Debit)
                        {
                            cbJVDebitCredit.Text = Variables.DrCr.Debit;
                            cbMasterAccount.SelectedValue = Convert.ToInt64(dsAccTransactionDetail.Tables[0].Rows[0]["LedgerID"].ToString());
                        }
                        else
                        {
                            cbJVDebitCredit.Text = Variables.DrCr.Credit;
                            cbMasterAccount.SelectedValue = Convert.ToInt64(dsAccTransactionDetail.Tables[0].Rows[0]["OppLedgerID"].ToString());
                        }
                    }
                }

                // Holds the current row's LedgerID, sometimes raised by one, and is the id later
                // passed to LoadBillwiseTransactions. For a DebitNote row with LedgerID 25 the
                // value passed is 26; for a Receipt row it stays 25.
                long lastLedgerID = 0;

                for (int i = 0; i < dsAccTransactionDetail.Tables[0].Rows.Count; i++)
                {
                    dgvAccounts.Rows[i].Cells["SlNo"].Value = (i + 1).ToString();
                    // Numeric cells go through double.Parse on the string form, so an empty or
                    // null column throws and ends the whole load in the catch.
                    dgvAccounts.Rows[i].Cells["Amount"].Value = double.Parse(dsAccTransactionDetail.Tables[0].Rows[i]["Amount"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvAccounts.Rows[i].Cells["ExchangeRate"].Value = double.Parse(dsAccTransactionDetail.Tables[0].Rows[i]["ExchangeRate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvAccounts.Rows[i].Cells["AmountFC"].Value = double.Parse(dsAccTransactionDetail.Tables[0].Rows[i]["AmountFC"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvAccounts.Rows[i].Cells["Balance"].Value = double.Parse(dsAccTransactionDetail.Tables[0].Rows[i]["Balance"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvAccounts.Rows[i].Cells["VoucherType"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["VoucherType"].ToString();
                    dgvAccounts.Rows[i].Cells["FormType"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["FormType"].ToString();
                    dgvAccounts.Rows[i].Cells["UserCode"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["UserCode"].ToString();

                    lastLedgerID = Convert.ToInt64(dsAccTransactionDetail.Tables[0].Rows[i]["LedgerID"].ToString());


                    // When the form's rate is not 1, AmountFC is recomputed as the stored AmountFC
                    // divided by that rate, replacing the value written above. For example, stored
                    // 200 with rate 4 gives 50. A zero rate is first reset to "1.0", so the
                    // division uses 1 instead of 0.
                    if (ZenbeVia.General.Val(txtExchangeRate.Text) != 1.0)
                    {
                        if (ZenbeVia.General.Val(txtExchangeRate.Text) == 0) txtExchangeRate.Text = "1.0";
                        dgvAccounts.Rows[i].Cells["AmountFC"].Value = (double.Parse(dsAccTransactionDetail.Tables[0].Rows[i]["AmountFC"].ToString()) / ZenbeVia.General.Val(txtExchangeRate.Text)).ToString(ZenbeVia.General.GetNumericFormat());
                    }

                    // Amount1 is filled with the same stored Amount as the Amount column.
                    dgvAccounts.Rows[i].Cells["Amount1"].Value = double.Parse(dsAccTransactionDetail.Tables[0].Rows[i]["Amount"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                    // The advr_1 to advr_3 cells take different source columns per voucher type.
                    // In this group advr_1 comes from l_id_3, not from a column of the same name.
                    if (VOUCHERTYPE == Variables.VoucherTypes.Receipt ||
                        VOUCHERTYPE == Variables.VoucherTypes.Payment ||
                        VOUCHERTYPE == Variables.VoucherTypes.Sales ||
                        VOUCHERTYPE == Variables.VoucherTypes.Purchase ||
                        VOUCHERTYPE == Variables.VoucherTypes.JournalVoucher)
                    {
                        dgvAccounts.Rows[i].Cells["advr_1"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["l_id_3"].ToString();
                        dgvAccounts.Rows[i].Cells["advr_2"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["advr_2"].ToString();
                        dgvAccounts.Rows[i].Cells["advr_3"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["advr_3"].ToString();
                    }
                    else if (VOUCHERTYPE == Variables.VoucherTypes.DebitNote ||
                        VOUCHERTYPE == Variables.VoucherTypes.CreditNote ||
                        VOUCHERTYPE == Variables.VoucherTypes.Contra ||
                        VOUCHERTYPE == Variables.VoucherTypes.SalesReturn ||
                        VOUCHERTYPE == Variables.VoucherTypes.PurchaseReturn)
                    {
                        dgvAccounts.Rows[i].Cells["advr_1"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["tga_id"].ToString();
                        dgvAccounts.Rows[i].Cells["advr_2"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["cd"].ToString();
                        dgvAccounts.Rows[i].Cells["advr_3"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["la_stk"].ToString();

                        // In this group the id passed to billwise loading is one more than the
                        // row's LedgerID.
                        lastLedgerID++;
                    }
                    else if (VOUCHERTYPE == Variables.VoucherTypes.StockJournal)
                    {
                        // For a stock journal both branches raise the billwise id by one. They
                        // differ only in advr_1 and advr_2: product_id and la_stk for Debit,
                        // tga_id and cd otherwise.
                        if (strDrCr == Variables.DrCr.Debit)
                        {
                            dgvAccounts.Rows[i].Cells["advr_1"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["product_id"].ToString();
                            dgvAccounts.Rows[i].Cells["advr_2"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["la_stk"].ToString();
                            dgvAccounts.Rows[i].Cells["advr_3"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["cd_w"].ToString();

                            lastLedgerID++;
                        }
                        else
                        {
                            dgvAccounts.Rows[i].Cells["advr_1"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["tga_id"].ToString();
                            dgvAccounts.Rows[i].Cells["advr_2"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["cd"].ToString();
                            dgvAccounts.Rows[i].Cells["advr_3"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["cd_w"].ToString();

                            lastLedgerID++;
                        }
                    }
                    else if (VOUCHERTYPE == Variables.VoucherTypes.OpeningBalance)
                    {
                        // The side comes from the Debit column. Any value above zero shows Dr, and
                        // zero, negative or empty shows Cr.
                        if (ZenbeVia.General.Val(dsAccTransactionDetail.Tables[0].Rows[i]["Debit"].ToString()) > 0)
                        {
                            dgvAccounts.Rows[i].Cells["DrCr"].Value = Variables.DrCr.Dr;
                        }
                        else
                        {
                            dgvAccounts.Rows[i].Cells["DrCr"].Value = Variables.DrCr.Cr;
                        }
                        dgvAccounts.Rows[i].Cells["advr_1"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["advr_1"].ToString();
                        dgvAccounts.Rows[i].Cells["advr_2"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["advr_2"].ToString();
                        dgvAccounts.Rows[i].Cells["advr_3"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["advr_3"].ToString();
                    }
                    else if (VOUCHERTYPE == Variables.VoucherTypes.MultiJournal)
                    {
                        // Same Dr/Cr rule as the opening balance branch, using the row's Debit
                        // column.
                        if (ZenbeVia.General.Val(dsAccTransactionDetail.Tables[0].Rows[i]["Debit"].ToString()) > 0)
                        {
                            dgvAccounts.Rows[i].Cells["DrCr"].Value = Variables.DrCr.Dr;
                        }
                        else
                        {
                            dgvAccounts.Rows[i].Cells["DrCr"].Value = Variables.DrCr.Cr;
                        }
                        dgvAccounts.Rows[i].Cells["advr_1"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["advr_1"].ToString();
                        dgvAccounts.Rows[i].Cells["advr_2"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["advr_2"].ToString();
                        dgvAccounts.Rows[i].Cells["advr_3"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["advr_3"].ToString();
                    }

                    dgvAccounts.Rows[i].Cells["LedgerID"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["LedgerID"].ToString();
                    dgvAccounts.Rows[i].Cells["OppLedgerID"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["OppLedgerID"].ToString();
                    dgvAccounts.Rows[i].Cells["AccTransMasterID"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["AccTransMasterID"].ToString();

                    // Overwritten on every pass, so after the loop ChequeStatus holds the last
                    // detail row's value.
                    ChequeStatus = dsAccTransactionDetail.Tables[0].Rows[i]["ChequeStatus"].ToString();
                    // This id, built from Variables.LedgerID and the row's LedgerID cell, is used
                    // only for the billwise check. The billing cell itself is loaded with
                    // lastLedgerID.
                    long ledgerId = Convert.ToInt64(Variables.LedgerID + dgvAccounts.Rows[i].Cells["LedgerID"].Value);

                    // btnBilling is set only when billwise accounting is on and the ledger
                    // qualifies; otherwise the cell keeps whatever it held.
                    if(Settings.AccountsSettings.MaintainBillwiseAccount)
                    {
                        if (new AccountLedgers().IsLedgerBillwiseApplicable(ledgerId.ToString()))
                        {
                            dgvAccounts.Rows[i].Cells["btnBilling"].Value = LoadBillwiseTransactions(lastLedgerID);
                        }
                    }

                    // RefDate must parse as a date and is shown as dd-MMM-yyyy. ChequeDate is
                    // copied as raw text with no parsing or formatting.
                    dgvAccounts.Rows[i].Cells["RefDate"].Value = Convert.ToDateTime(dsAccTransactionDetail.Tables[0].Rows[i]["RefDate"].ToString()).ToString("dd-MMM-yyyy");
                    dgvAccounts.Rows[i].Cells["RefNo"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["RefNo"].ToString();
                    dgvAccounts.Rows[i].Cells["ChequeDate"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["ChequeDate"].ToString();
                    dgvAccounts.Rows[i].Cells["Remarks"].Value = dsAccTransactionDetail.Tables[0].Rows[i]["Remarks"].ToString();
                    // Every loaded row gets "." in Billing1.
                    dgvAccounts.Rows[i].Cells["Billing1"].Value = ".";

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reloads the voucher master with false as its argument when the voucher number control is
        /// clicked; any error is ignored.
        /// </summary>
        private void updVrNo_Click(object sender, EventArgs e)
        {
            try
            {
                LoadAccTransMaster(false);
            }
            catch (Exception)
            {
            }
        }

        private void updVrNo_ValueChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns true only when Delete reports a positive count. A zero or negative count and any
        /// exception both return false. The master is identified by AccTransMasterID together with
        /// the current prefix text, FORMTYPE and VOUCHERTYPE.
        /// </summary>
        bool DeleteAccTransaction()
        {
            try
            {
                AccTransactionMaster objTransactionMaster = new AccTransactionMaster();
                objTransactionMaster.AccTransactionMasterID = AccTransMasterID;
                objTransactionMaster.VoucherPrefix = txtVrPrefix.Text;
                objTransactionMaster.FormType = FORMTYPE;
                objTransactionMaster.VoucherType = VOUCHERTYPE;

                if (objTransactionMaster.Delete() > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void dgvAccounts_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Entering a cell, by keyboard or mouse, runs the same handling as a click on it.
            dgvAccounts_CellClick(sender, e);
        }

        /// <summary>
        /// The three key checks are separate ifs. E moves focus to the ledger combo, A inserts one
        /// blank row at the current row's index so the current row moves down, and D deletes the
        /// current row only after the user confirms with Yes.
        /// </summary>
        private void dgvAccounts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.E)
                cbLedger.Select();

            if (e.KeyCode == Keys.A)
            {
                dgvAccounts.Rows.Insert(dgvAccounts.CurrentCell.RowIndex, 1);
            }

            if (e.KeyCode == Keys.D)
            {
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvAccounts.CurrentCell.RowIndex);
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {

        }

        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Return or Tab looks up the typed ledger code. A positive id selects that ledger and
        /// jumps to the amount box, and the key press is suppressed so it is not handled further. A
        /// zero or negative id sends focus to the ledger combo for a manual choice.
        /// </summary>
        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                long ledgerID = new AccountLedgers().GetLedgerIdByLedgerCode(txtLedgerCode.Text);
                if (ledgerID > 0)
                {
                    cbLedger.SelectedValue = ledgerID;
                    txtAmount.Focus();
                    e.SuppressKeyPress = true;
                }
                else
                {
                    cbLedger.Focus();
                }
            }
        }

        private void dgvAccounts_CellValidated(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Maps the long Debit/Credit text to the short DRCR form on leaving the combo. Only text
        /// exactly equal to Debit gives Dr; anything else, including empty text, gives Cr.
        /// </summary>
        private void cbJVDebitCredit_Leave(object sender, EventArgs e)
        {
            if (cbJVDebitCredit.Text == Variables.DrCr.Debit)
                DRCR = Variables.DrCr.Dr;
            else
                DRCR = Variables.DrCr.Cr;
        }

        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the amount box goes to narration, except for purchase and sales returns, which
        /// go to the Dr/Cr combo first.
        /// </summary>
        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (VOUCHERTYPE != Variables.VoucherTypes.PurchaseReturn &&
                    VOUCHERTYPE != Variables.VoucherTypes.SalesReturn)
                {
                    txtNarration.Focus();
                }
                else
                {
                    cbDebitCredit.Focus();
                }
            }
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {

        }
    }
}
