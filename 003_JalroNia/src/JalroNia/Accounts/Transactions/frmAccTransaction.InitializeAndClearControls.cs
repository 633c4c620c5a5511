/*
 * Configures and resets the accounting transaction form. InitializeFormControls reads the current
 * VOUCHERTYPE and sets several things from it: which ledger kind the master account combo lists,
 * the label texts, which grid columns and which cheque, discount and debit/credit controls are
 * shown, and where the narration box sits. It then reloads the ledger list. ClearControls fully
 * resets the form for a fresh voucher: it fetches the next voucher number and restores the default
 * master account, employee and cost centre. ClearControlForNew only clears the entry fields,
 * totals and grid. Both first call UndoEditMode while AccTransMasterID still holds the edited
 * voucher's ID, and only then zero that ID.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using static ZenbeVia.Settings;
using IxdeNex;
using IxdeNex.Transaction;
using Briterelsettings = ZenbeVia.Settings;
using ZenbeVia;
using DevExpress.XtraEditors.Controls;
using ZenbeVia.Windows.Forms;
using ZenleTo;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Accounting Transactions For Account Payment,Deposit,Contra,JV
    /// Bill Wise Transactions Related Screens
    /// </summary>
    public partial class frmAccTransaction : ZenbeVia.Windows.Forms.Form
    {
        #region InitializeFormControls
        /// <summary>
        /// Compares VOUCHERTYPE with strings returned by VSb8aYHvXo in a chain, so only the first
        /// match configures the form. If nothing matches, the combo keeps its current ledger type
        /// and layout, and the ledger list is still refreshed at the end.
        /// </summary>
        private void InitializeFormControls()
        {
            // Any exception inside the branches is caught and discarded, so the ledger refresh
            // below still runs. A branch that throws partway leaves only the steps before the
            // throw applied.
            try
            {
                if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 436497524))
                {
                    // Limits the master account combo to cash ledgers. The refresh after the try
                    // block loads the list for this type.
                    cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.CashInHand;
                    lblMasterAccount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-513597112 ^ -513277594);
                    lblEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(365154630 ^ 365490444);
                    // Chained assignment: the employee label and combo both take the left edge of
                    // lblJVDebitCredit.
                    lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                    // The narration box moves left by the width of cbDebitCredit and widens by the
                    // same amount, so its right edge stays put. For example, Left 300, Width 200
                    // and a combo width of 80 give Left 220 and Width 280, with the right edge
                    // still at 500. These are relative shifts, so each call of this method moves
                    // the controls again.
                    txtNarration.Left = txtNarration.Left - cbDebitCredit.Width;
                    txtNarration.Width = txtNarration.Width + cbDebitCredit.Width;
                    // The label moves by the same offset as the box so the two stay aligned.
                    lblNarration.Left = lblNarration.Left - cbDebitCredit.Width;
                    // The discount checkbox and amount box are shown together.
                    chkDiscount.Visible = txtDiscount.Visible = true;
                }
                else if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1579137503))
                {
                    // Same layout and ledger type as the branch above; only the compared and
                    // displayed strings differ.
                    cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.CashInHand;
                    lblMasterAccount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1805375411 ^ -1804662685);
                    lblEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278517871 ^ 1078604920 ^ 1356385393);
                    lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                    txtNarration.Left = txtNarration.Left - cbDebitCredit.Width;
                    txtNarration.Width = txtNarration.Width + cbDebitCredit.Width;
                    lblNarration.Left = lblNarration.Left - cbDebitCredit.Width;
                    chkDiscount.Visible = txtDiscount.Visible = true;
                }
                else if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-863008554 ^ 863725693))
                {
                    // Restricts the master list to purchase ledgers; the rest of the layout
                    // matches the cash branches.
                    cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.Purchase_Account;
                    lblMasterAccount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1912518923 ^ -1911921011);
                    lblEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1834523978 ^ -1834866020);
                    lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                    txtNarration.Left = txtNarration.Left - cbDebitCredit.Width;
                    txtNarration.Width = txtNarration.Width + cbDebitCredit.Width;
                    lblNarration.Left = lblNarration.Left - cbDebitCredit.Width;
                    chkDiscount.Visible = txtDiscount.Visible = true;
                }
                else if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1780077430 ^ -1780462530))
                {
                    // Restricts the master list to sales ledgers, with the same layout steps as
                    // the branches above.
                    cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.Sales_Account;
                    lblMasterAccount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1490932268 + -2005003783) ^ 799743825);
                    lblEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1398967888 + -437381261 ^ 961932777);
                    lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                    txtNarration.Left = txtNarration.Left - cbDebitCredit.Width;
                    txtNarration.Width = txtNarration.Width + cbDebitCredit.Width;
                    lblNarration.Left = lblNarration.Left - cbDebitCredit.Width;
                    chkDiscount.Visible = txtDiscount.Visible = true;
                }
                else if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -534137890))
                {
                    // Bank-ledger branch. Besides the shared narration shift and discount
                    // controls, it shows two extra grid columns and the cheque fields. The steps
                    // run in a different order from the cash branches, but each assignment is
                    // independent, so the resulting layout is the same.
                    cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.BankAccount;
                    lblMasterAccount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1050892980 ^ 504293443 ^ 547787341);
                    lblEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(671120384 ^ 671833162);
                    chkDiscount.Visible = txtDiscount.Visible = true;
                    txtNarration.Left = txtNarration.Left - cbDebitCredit.Width;
                    txtNarration.Width = txtNarration.Width + cbDebitCredit.Width;
                    lblNarration.Left = lblNarration.Left - cbDebitCredit.Width;
                    // Grid columns are looked up by name. A name not present in the grid would
                    // throw, and the catch would then skip the rest of this branch.
                    dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1335724446 ^ -1335269202)].Visible = true;
                    dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-764925300 ^ 765250503)].Visible = true;
                    lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                    // The cheque number label, box and date picker are made visible only in the
                    // two bank branches.
                    lblChequeNo.Visible = true; txtChequeNo.Visible = true; dtpChequeDate.Visible = true;
                }
                else if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1727461985 ^ -1727490773))
                {
                    // Second bank branch: the same controls as the first, with different label
                    // texts.
                    cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.BankAccount;
                    lblMasterAccount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1398967888 + -437381261 ^ 962299257);
                    lblEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1560881942 ^ 1560415088);
                    txtNarration.Left = txtNarration.Left - cbDebitCredit.Width;
                    txtNarration.Width = txtNarration.Width + cbDebitCredit.Width;
                    lblNarration.Left = lblNarration.Left - cbDebitCredit.Width;
                    dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(171353070 ^ 171818274)].Visible = true;
                    dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(687596410 + -2080646420) ^ -1392729902)].Visible = true;
                    lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                    chkDiscount.Visible = txtDiscount.Visible = true;
                    lblChequeNo.Visible = true; txtChequeNo.Visible = true; dtpChequeDate.Visible = true;
                }
                else if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1229278081 ^ -1229249349))
                {
                    // The customer/supplier branches shift the narration box like the others but
                    // leave the discount controls untouched.
                    cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.CustomerAndSupplier;
                    lblMasterAccount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-541114197 >> 3 ^ -67319613);
                    lblEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(706847848 ^ 707429410);
                    lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                    txtNarration.Left = txtNarration.Left - cbDebitCredit.Width;
                    txtNarration.Width = txtNarration.Width + cbDebitCredit.Width;
                    lblNarration.Left = lblNarration.Left - cbDebitCredit.Width;
                }
                else if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(968539812 ^ 968568344))
                {
                    cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.CustomerAndSupplier;
                    lblMasterAccount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799207278 ^ -1798740412);
                    lblEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1723587819 + 407984809 ^ -1315021352);
                    lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                    txtNarration.Left = txtNarration.Left - cbDebitCredit.Width;
                    txtNarration.Width = txtNarration.Width + cbDebitCredit.Width;
                    lblNarration.Left = lblNarration.Left - cbDebitCredit.Width;
                }
                else if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1468736424 ^ -1468662116))
                {
                    // The master list covers all ledgers and the JV debit/credit selector is
                    // shown. The narration box and label are placed at the absolute left edge of
                    // cbDebitCredit instead of being shifted, so repeated calls do not accumulate
                    // offsets here.
                    cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.All;
                    lblMasterAccount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1721252522 >> 3 ^ -215492514);
                    lblEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(145833670 ^ 146044652);
                    lblNarration.Left = txtNarration.Left = cbDebitCredit.Left;
                    lblJVDebitCredit.Visible = cbJVDebitCredit.Visible = true;
                    // The guard ensures an empty item list leaves the selection unset instead of
                    // indexing past the end.
                    if (cbJVDebitCredit.Items.Count > 0)
                        cbJVDebitCredit.SelectedIndex = 0;
                }
                else if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1005705978 ^ -1005603382))
                {
                    // Shows one named grid column and the debit/credit combo, then hides the
                    // master account label, balance and combo entirely.
                    cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.All;
                    lblMasterAccount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 437205200);
                    dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271917555 ^ -272514735)].Visible = true;
                    lblDrCr.Visible = cbDebitCredit.Visible = true;
                    lblEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1486004615 ^ -1485987725);
                    lblMasterAccount.Visible = lblMasterLedgerBal.Visible = cbMasterAccount.Visible = false;
                    // The employee controls take the left edge of the hidden master account label;
                    // Left stays readable after Visible is set to false.
                    lblEmployee.Left = cbEmployee.Left = lblMasterAccount.Left;
                }
                else if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1615457486 ^ -1615593294))
                {
                    cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.All;
                    lblMasterAccount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1994914334 ^ -1995234026);
                    // Shows and hides named grid columns to build this voucher type's grid layout.
                    dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1780077430 ^ -1779616810)].Visible = false;
                    dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-670620116 - 474158460 ^ -1144584724)].Visible = true;
                    dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-513597112 ^ -513597434)].Visible = true;
                    dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(941378698 >> 5 ^ 30144808)].Visible = false;
                    // Reorders columns by copying DisplayIndex values. First one column takes
                    // another's display position, then a further column is placed one slot after a
                    // third. The second line reads its reference index after the first line has
                    // been applied, so swapping the two lines can change the final order.
                    dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(752762334 >> 3 ^ 93901543)].DisplayIndex = dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1869310352)].DisplayIndex;
                    dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1641914110 ^ -1641914292)].DisplayIndex = dgvAccounts.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-428631740 ^ -428831720)].DisplayIndex + 1;
                    lblDrCr.Visible = cbDebitCredit.Visible = true;
                    lblEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2051896165 ^ -2051902831);
                    lblMasterAccount.Visible = lblMasterLedgerBal.Visible = cbMasterAccount.Visible = false;
                    lblEmployee.Left = cbEmployee.Left = lblMasterAccount.Left;
                }
            }
            catch (Exception)
            {
            }
            // Reloads the master account list for whatever AccLedgerType was set above, including
            // when a branch threw.
            cbMasterAccount.refreshAccountLedgers();
        }
        #endregion InitializeFormControls
        #region Methods       
        /// <summary>
        /// Clearing Right Selected Row When Invoice is in Edit Mode and New is Clicked
        /// </summary>
        private void UndoEditMode()
        {
            // Does nothing for a voucher not opened for editing.
            if (isEdit)
            {
                // Builds a master record holding only the type, this voucher's ID and empty edit
                // remarks, then asks it to update the edit-mode state for that ID. Callers must
                // run this before AccTransMasterID is reset, or the update targets ID 0.
                InventoryTransactionMaster objITM = new InventoryTransactionMaster();
                objITM.TType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1780077430 ^ -1780073540); objITM.InvTransactionMasterID = AccTransMasterID; objITM.EditRemarks = "";
                objITM.UpdateTransactionEditMode();
            }
        }
        /// <summary>
        /// Function To Reset All The Transaction Values & controls to Empty
        /// </summary>
        private void ClearControlForNew()
        {
            // Runs first so the update uses the current AccTransMasterID, which is zeroed further
            // down.
            UndoEditMode();
            txtRemarks.Text = txtCommonNarration.Text = "";
            dgvAccounts.FirstDisplayedScrollingRowIndex = 0;
            txtNarration.Text = "";
            txtAmount.Text = "";
            btnAdd.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2055333028 >> 3 ^ 256929124);
            // The total and discount boxes are set to looked-up strings rather than emptied.
            txtTotAmount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1348187117 << 5 ^ 192313714);
            txtDiscount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271917555 ^ -271918369);
            dgvAccounts.ClearGridView();
            // Rows[0] assumes the grid still has at least one row after ClearGridView. The cursor
            // goes back to the first cell for the next entry.
            dgvAccounts.CurrentCell = dgvAccounts.Rows[0].Cells[0];
            // Unlike ClearControls, this leaves the master account, dates, currency and voucher
            // number as they were.
            AccTransMasterID = 0;
            // Preselects General.EMPLOYEEID only when DBID_VALUE matches the looked-up string and
            // the ID is positive. A failure while setting the value is discarded and the combo
            // keeps its previous selection.
            if (General.DBID_VALUE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-751883856 ^ -751915022))
            {
                if (General.EMPLOYEEID > 0)
                {
                    try
                    {
                        cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Function To Reset All The Transaction Values & controls to Empty
        /// </summary>
        private void ClearControls()
        {
            // Full reset for a new voucher. UndoEditMode runs before AccTransMasterID is zeroed a
            // few lines below, so it acts on the voucher that was open.
            UndoEditMode();
            IsGarvitorPOSReceipt = false;
            dgvAccounts.FirstDisplayedScrollingRowIndex = 0;
            AccTransMasterID = 0;
            txtLedgerCode.Text = "";
            cbLedger.SelectedIndex = -1;
            txtRemarks.Text = txtCommonNarration.Text = "";
            AccTransDetailsID = 0;
            lblGroupName.Text = "";
            Online_Trans = "";
            AccTransDetailsIDCr = 0;
            // These resets clear per-voucher tracking (billwise failed row, previous narration,
            // and the first credit and debit ledger IDs) so nothing carries over into the next
            // voucher.
            BillwiseFailedRow = 0;
            PreviousNarration = "";
            FirstCreditLedgerid = FirstDebitLedgerID = 0;
            ChequeStatus = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799207278 ^ -1799204584);
            txtExchangeRate.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1805375411 ^ -1805374517);
            cbCurrency.SelectedIndex = -1;
            txtRefNo.Text = "";
            // The cheque date comes from the system clock, while the transaction date comes from
            // General.SoftwareDate, so the two can differ.
            dtpChequeDate.Value = DateTime.Today; dtpTransDate.Value = General.SoftwareDate;
            txtNarration.Text = "";
            txtAmount.Text = "";
            txtNameOnCheque.Text = "";
            btnAdd.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~502274519 ^ -502286376);
            txtTotAmount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1245844810 - 905989638) ^ 2143131746);
            txtDiscount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-670620116 - 474158460 ^ -1144777630);
            cbBankNames.Items.Clear(); cbBankNames.Text = "";
            // Fetches the next voucher number, then calls the master account change handler
            // directly with a null sender and null args so dependent fields refresh for the
            // current selection. The handler must therefore accept nulls.
            GetNextVrNo();
            cbMasterAccount_SelectedIndexChanged(null, null);
            // Sets the default cost centre from account settings; it is overridden and locked
            // further down when a preset cost centre exists.
            this.cbCostCentre.SelectedValue = Briterelsettings.AccountsSettings.DefaultCostCenterID;
            dgvAccounts.ClearGridView();
            dgvAccounts.CurrentCell = dgvAccounts.Rows[0].Cells[0];
            // Save, edit, delete and print start disabled for the empty voucher. EnableControls
            // and EnableCombo then run for the entry controls.
            btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
            EnableControls();
            txtLedgerCode.Select();
            // Clears the edit, row-edit and lock flags and hides the unlock menu item.
            isEdit = false; IsRowEdit = false; isLocked = false;
            mnuUnlockVoucher.Visible = false;
            EnableCombo();
            // The counter cash ledger applies only when three conditions hold: the counter's
            // ledger ID is positive, sales counter use is enabled in settings, and VOUCHERTYPE
            // matches one of two looked-up strings. The lock below is set after EnableCombo, so it
            // is the last change to the combo's enabled state.
            if (General.COUNTERWISECASHLEDGERID > 0 && Briterelsettings.AccountsSettings.AllowSalesCounter)
            {
                if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1491892237 >> 5 ^ -46643667) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-654843837 + 13757856 ^ -641091149))
                {
                    cbMasterAccount.SelectedValue = General.COUNTERWISECASHLEDGERID;
                    // The combo is locked only when a counter-assigned cash ledger exists;
                    // otherwise the default can still be changed.
                    if (General.COUNTERASSIGNEDCASHLEDGERID > 0)
                    {
                        cbMasterAccount.Enabled = false;
                    }
                }
            }
            // Unlike ClearControlForNew, this presets the employee without the DBID check and
            // without exception handling.
            if (General.EMPLOYEEID > 0) cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
            // A positive preset cost centre replaces the default set above and disables the combo
            // so it cannot be changed.
            if (General.PRESET_COSTCENTER_ID > 0)
            {
                this.cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
                this.cbCostCentre.Enabled = false;
            }
        }
        #endregion
    }
}
