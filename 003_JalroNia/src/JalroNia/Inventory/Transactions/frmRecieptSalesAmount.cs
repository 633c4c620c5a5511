/*
 * Looks up a sales or sales-return voucher by prefix and number, shows its total, party and date,
 * and lets the user split that total into cash and card amounts before posting accounting vouchers
 * for it. btnShow_Click loads the voucher and fills the three id fields that the save methods
 * later read, so a successful lookup has to come before Save, which it enables. btnSave_Click runs
 * inside one database transaction: first a cash receipt (sales) or cash payment (sales return),
 * then a bank receipt when a card amount exists, then the inventory voucher is marked verified and
 * the transaction committed. A false result from either posting step rolls the whole transaction
 * back. CalculateBalance keeps the balance label current whenever either amount box changes.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmRecieptSalesAmount : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Id of the inventory voucher found by btnShow_Click; zero until a lookup succeeds and
        /// again after ClearControls. btnSave_Click passes it to
        /// UpdateInvTransactionMasterVerified.
        /// </summary>
        private long InvTransactionMasterID;
        /// <summary>
        /// Party ledger of the loaded voucher. The receipt methods store it as RelatedLedgerID,
        /// while SaveCashPayment stores it as LedgerID.
        /// </summary>
        private long LedgerID;
        /// <summary>
        /// AccountDetailsID of the party's accounting line for the loaded voucher, set by
        /// SetPartyAccTransactionID; every save method passes it to SaveBillwiseDetails.
        /// </summary>
        private long PartyAccTransactionID;
        public frmRecieptSalesAmount()
        {
            InitializeComponent();
            InvTransactionMasterID = 0;
            LedgerID = 0;
            PartyAccTransactionID = 0;
            lblMessage.Text = "";
            // The designer leaves rdSales checked, so the first prefix fetched is for the SALES
            // type.
            GetNextVrNo();
        }

        /// <summary>
        /// Filters the account-line table down to the rows for the current LedgerID,
        /// InvTransactionMasterID and voucher type, then takes AccountDetailsID from the first
        /// match. It therefore depends on both ids already being set. With no match, an unknown
        /// Vtype or an exception, PartyAccTransactionID keeps its previous value, which
        /// btnShow_Click resets to 0 first.
        /// </summary>
        private void SetPartyAccTransactionID(string Vtype, System.Data.DataTable dt)
        {
            try
            {
                if (Vtype == "SALES")
                {
                    System.Data.DataView dv = dt.DefaultView;
                    // The filter is set on the table's shared DefaultView, so it stays on that
                    // view after this call.
                    dv.RowFilter = " LedgerID=" + LedgerID.ToString() + " AND VoucherMasterID=" + InvTransactionMasterID.ToString() + " AND VoucherType='SALES' ";
                    System.Data.DataTable dt1 = dv.ToTable();
                    if (dt1.Rows.Count > 0)
                        PartyAccTransactionID = Convert.ToInt64("0" + dt1.Rows[0]["AccountDetailsID"]);
                }
                else if (Vtype == "SALESRETURN")
                {
                    System.Data.DataView dv = dt.DefaultView;
                    dv.RowFilter = " LedgerID=" + LedgerID.ToString() + " AND VoucherMasterID=" + InvTransactionMasterID.ToString() + " AND VoucherType='SALESRETURN' ";
                    System.Data.DataTable dt1 = dv.ToTable();
                    if (dt1.Rows.Count > 0)
                        PartyAccTransactionID = Convert.ToInt64("0" + dt1.Rows[0]["AccountDetailsID"]);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Picks the voucher type from the radio buttons and fetches the voucher. A synchronized
        /// voucher, a positive DiffAmount or a positive adjustvalue each stops the lookup with a
        /// message before any field is changed.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            lblMessage.Text = "";
            if (txtVoucherNumber.Text.Trim() != "")
            {
                IxdeNex.Transaction.InventoryTransactionMaster invTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                var voucherType = "SALES";
                if (rdSales.Checked)
                    voucherType = "SALES";
                else
                    voucherType = "SALESRETURN";
                // Tables[0] row 0 holds the voucher header, and Tables[1] holds the account lines
                // that SetPartyAccTransactionID searches.
                var ds = invTransMaster.SelectVoucherAmountForReceipt(voucherType, txtVrPrefix.Text, txtVoucherNumber.Text);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToBoolean(ds.Tables[0].Rows[0]["F_Synchronized"]))
                    {
                        lblMessage.Text = "****Operation is not allowed on sync. transaction***";
                        return;
                    }
                    if (Convert.ToDouble(ds.Tables[0].Rows[0]["DiffAmount"]) > 0)
                    {
                        lblMessage.Text = "TALLY IS MANDATORY FOR VOUCHER RECEIPT";
                        return;
                    }
                    if (Convert.ToDouble(ds.Tables[0].Rows[0]["adjustvalue"]) > 0)
                    {
                        lblMessage.Text = "**Cannot Modify. Receipt amount based On Wage/Salary Adjustment**";
                        return;
                    }
                    InvTransactionMasterID = Convert.ToInt64("0" + ds.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                    LedgerID = Convert.ToInt64("0" + ds.Tables[0].Rows[0]["LedgerID"].ToString());
                    PartyAccTransactionID = 0;
                    lblTotalAmount.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["NetAmount"]).ToString(ZenbeVia.General.GetCurrencyFormat());
                    lblName.Text = ds.Tables[0].Rows[0]["ShopName"].ToString();
                    lblAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString() + Environment.NewLine +
                               ds.Tables[0].Rows[0]["Phone"].ToString() + Environment.NewLine +
                               ds.Tables[0].Rows[0]["TINNumber"].ToString() + Environment.NewLine +
                               ds.Tables[0].Rows[0]["GSTIN"].ToString();
                    // The whole total starts in cash, so with the card box at 0.00 the balance
                    // begins at 0.00; for example, a total of 1500.00 gives cash 1500.00.
                    txtCashAmount.Text = lblTotalAmount.Text;
                    lblDate.Text = ds.Tables[0].Rows[0]["TransactionDate"].ToString();
                    // Locking the type stops a switch between sales and return after ids have been
                    // loaded for one type.
                    rdSales.Enabled = rdSalesReturn.Enabled = false;
                    btnSave.Enabled = true;
                    SetPartyAccTransactionID(voucherType, ds.Tables[1]);
                    CalculateBalance();
                }
                else
                {
                    // Nothing is cleared here, so the ids and labels from an earlier successful
                    // lookup stay in place.
                    lblMessage.Text = "Invalid Voucher Number";
                }
            }
        }

        /// <summary>
        /// The balance is cash plus card minus total, so a negative value means too little has been
        /// entered. For example, total 1000, cash 600 and card 300 give -100.00.
        /// </summary>
        private void CalculateBalance()
        {
            double TotalAmount = ZenbeVia.General.Val(lblTotalAmount.Text);
            double CashAmount = ZenbeVia.General.Val(txtCashAmount.Text);
            double BankAmount = ZenbeVia.General.Val(txtBankAmount.Text);
            double BalanceAmount = CashAmount + BankAmount - TotalAmount;
            lblBalanceToPay.Text = BalanceAmount.ToString(ZenbeVia.General.GetCurrencyFormat());
        }

        /// <summary>
        /// Pressing Enter with a non-empty number runs the same lookup as the Show button. It
        /// passes null sender and args, which btnShow_Click does not read.
        /// </summary>
        private void txtVoucherNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (txtVoucherNumber.Text.Trim() != "")
            {
                if (e.KeyCode == Keys.Return)
                {
                    btnShow_Click(null,null);
                }
            }
        }

        private void txtCashAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateBalance();
        }

        private void txtBankAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateBalance();
        }

        /// <summary>
        /// Fills cash with whatever the card amount leaves of the total; for example, total 1000
        /// and card 250 give cash 750. Plain ToString() gives "750" rather than the currency
        /// format.
        /// </summary>
        private void btnCash_Click(object sender, EventArgs e)
        {
            double TotalAmount = ZenbeVia.General.Val(lblTotalAmount.Text);
            double CashAmount = ZenbeVia.General.Val(txtCashAmount.Text);
            double BankAmount = ZenbeVia.General.Val(txtBankAmount.Text);
            txtCashAmount.Text = (TotalAmount - BankAmount).ToString();
        }

        /// <summary>
        /// Asks getLastVoucherNumber for the prefix of the selected voucher type, passing the
        /// current prefix text in. Only the returned prefix is shown, and the number box is emptied
        /// for typing. The pre-type is StockReceipt only when MaintainTaxes is on, otherwise empty.
        /// An exception leaves the boxes unchanged.
        /// </summary>
        private void GetNextVrNo()
        {
            try
            {
                string VrPrefix = "";
                Int64 VrNumber = 1;
                string voucherPreType = "";
                if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
                {
                    voucherPreType = InvVoucherType.StockReceipt;
                }
                string voucherType = "SALES";
                if (rdSales.Checked)
                {
                    voucherType = "SALES";
                }
                else
                {
                    voucherType = "SALESRETURN";
                }
                General.getLastVoucherNumber(voucherPreType, voucherType, txtVrPrefix.Text, false, ref VrPrefix, ref VrNumber);
                txtVrPrefix.Text = VrPrefix;
                txtVoucherNumber.Text = "";
                txtVoucherNumber.Focus();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Cash plus card must equal the total exactly once rounded to 4 decimal places in decimal.
        /// For example, total 1000.00 with cash 999.99 gives -0.01 and the "less than" message. A
        /// sales return may not carry any card amount. Every failure writes its reason to
        /// lblMessage.
        /// </summary>
        private bool Validate()
        {
            decimal checkDecimal = new decimal();
            checkDecimal = Math.Round(ZenbeVia.General.ValDecimal(txtBankAmount.Text) + ZenbeVia.General.ValDecimal(txtCashAmount.Text)
                            - ZenbeVia.General.ValDecimal(lblTotalAmount.Text), 4);
            if (checkDecimal > 0)
            {
                lblMessage.Text = "**Amount Entered is more than Voucher amount**";
                return false;
            }
            else if (checkDecimal < 0)
            {
                lblMessage.Text = "**Amount Entered is less than Voucher amount**";
                return false;
            }
            else if (Math.Round((double)ZenbeVia.General.ValFloat(txtBankAmount.Text), 4) > 0 && rdSalesReturn.Checked)
            {
                lblMessage.Text = "There won't be bank amount in Sales Return";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the form to its state before a lookup: ids zeroed, type selectable, Save
        /// disabled. The voucher prefix box is left as it is.
        /// </summary>
        private void ClearControls()
        {
            InvTransactionMasterID = 0;
            PartyAccTransactionID = 0;
            LedgerID = 0;
            rdSalesReturn.Enabled = rdSales.Enabled = true;
            lblAddress.Text = lblName.Text = "";
            lblTotalAmount.Text = txtBankAmount.Text = txtCashAmount.Text = "0.00";
            txtVoucherNumber.Text = "";
            lblDate.Text = "";
            btnSave.Enabled = false;
            lblMessage.Text = "";
            txtVoucherNumber.Focus();
        }

        /// <summary>
        /// Saves the receipt header first, because its returned id (ret) keys the detail line. A
        /// ret of 0 shows a message and returns false. A negative ret skips the detail line and
        /// returns true.
        /// </summary>
        private bool SaveCashReceipt()
        {
            var transMaster = new CydaVo.Transactions.AccTransactionMaster();
            var transDetails = new CydaVo.Transactions.AccTransactionDetails();
            transMaster.VoucherType = VoucherType.Receipt;
            transMaster.TransactionDate = ZenbeVia.General.SoftwareDate;
            string Prefix = "";
            Int64 Vnumber = 1;
            ZenbeVia.General.getLastVoucherNumber("", transMaster.VoucherType, "", false, ref Prefix, ref Vnumber);
            transMaster.VoucherNumber = Vnumber;
            transMaster.VoucherPrefix = Prefix;
            transMaster.TotalCredit = ZenbeVia.General.Val(txtCashAmount.Text);
            transMaster.ReferenceDate = Convert.ToDateTime(lblDate.Text);
            transMaster.Remarks = "Sales Receipt :" + txtVrPrefix.Text + "." + txtVoucherNumber.Text;
            transMaster.CommonNarration = "Counter :" + ZenbeVia.General.COUNTERNAME + ", User :" + ZenbeVia.General.LOGGED_USERNAME;
            transMaster.AccTransactionMasterID = 0;
            transMaster.DrCr = "DR";
            transMaster.ReferenceNumber = txtVoucherNumber.Text;
            transMaster.Particulars = lblName.Text;
            transMaster.FormType = "";
            var ret = transMaster.Save();
            if (ret == 0)
            {
                General.ShowMessageBox("**Receipt Transaction is tampered, Cannot save**");
                return false;
            }
            if (ret > 0)
            {
                transDetails.AccTransactionMasterID = ret;
                transDetails.Amount = ZenbeVia.General.Val(txtCashAmount.Text);
                transDetails.Narration = transMaster.Remarks;
                // Uses the counter's own cash ledger only when its id is positive and sales
                // counters are allowed; otherwise it uses the default cash ledger.
                if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
                    transDetails.LedgerID = General.COUNTERWISECASHLEDGERID;
                else
                    transDetails.LedgerID = Settings.AccountsSettings.DefaultCashLedgerID;
                transDetails.RelatedLedgerID = LedgerID;
                transDetails.ParticularsLedgerID = transDetails.RelatedLedgerID;
                transDetails.isDisplay = true;
                long retdet = 0;
                retdet = transDetails.Save();
                if (retdet == 0)
                    return false;
                if (retdet > 0)
                {
                    var AccountDetailsID = retdet ;
                    // The billwise link ties the party's voucher line to this new detail line, and
                    // only for a positive cash amount.
                    if(General.Val(txtCashAmount.Text)>0)
                        transMaster.SaveBillwiseDetails(PartyAccTransactionID, AccountDetailsID, General.Val(txtCashAmount.Text));
                }
            }
            return true;
        }

        /// <summary>
        /// Mirrors SaveCashReceipt with a Payment voucher, but the ledger roles are swapped: the
        /// party becomes LedgerID and the cash ledger becomes RelatedLedgerID, which is also copied
        /// into ParticularsLedgerID.
        /// </summary>
        private bool SaveCashPayment()
        {
            var transMaster = new CydaVo.Transactions.AccTransactionMaster();
            var transDetails = new CydaVo.Transactions.AccTransactionDetails();
            transMaster.VoucherType = VoucherType.Payment;
            transMaster.TransactionDate = ZenbeVia.General.SoftwareDate;
            string Prefix = "";
            Int64 Vnumber = 1;
            ZenbeVia.General.getLastVoucherNumber("", transMaster.VoucherType, "", false, ref Prefix, ref Vnumber);
            transMaster.VoucherNumber = Vnumber;
            transMaster.VoucherPrefix = Prefix;
            transMaster.TotalCredit = ZenbeVia.General.Val(txtCashAmount.Text);
            transMaster.ReferenceDate = Convert.ToDateTime(lblDate.Text);
            transMaster.Remarks = "Sales Return Payment :" + txtVrPrefix.Text + "." + txtVoucherNumber.Text;
            transMaster.CommonNarration = "Counter :" + ZenbeVia.General.COUNTERNAME + ", User :" + ZenbeVia.General.LOGGED_USERNAME;
            transMaster.AccTransactionMasterID = 0;
            transMaster.DrCr = "DR";
            transMaster.ReferenceNumber = txtVoucherNumber.Text;
            transMaster.Particulars = lblName.Text;
            transMaster.FormType = "";
            var ret = transMaster.Save();
            if (ret == 0)
            {
                ZenbeVia.General.ShowMessageBox("**Receipt Transaction is tampered, Cannot save**");
                return false;
            }
            if (ret > 0)
            {
                transDetails.AccTransactionMasterID = ret;
                transDetails.Amount = ZenbeVia.General.Val(txtCashAmount.Text);
                transDetails.Narration = transMaster.Remarks;
                if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
                    transDetails.RelatedLedgerID = General.COUNTERWISECASHLEDGERID;
                else
                    transDetails.RelatedLedgerID = Settings.AccountsSettings.DefaultCashLedgerID;
                transDetails.LedgerID = LedgerID;
                transDetails.ParticularsLedgerID = transDetails.RelatedLedgerID;
                transDetails.isDisplay = true;
                long retdet = 0;
                retdet = transDetails.Save();
                if (retdet == 0)
                    return false;
                if (retdet > 0)
                {
                    // The billwise link uses the id one below the saved detail id; for example, a
                    // retdet of 4521 links 4520. SaveCashReceipt uses retdet itself.
                    var AccountDetailsID = retdet - 1;
                    if (General.Val(txtCashAmount.Text) > 0)
                        transMaster.SaveBillwiseDetails(PartyAccTransactionID, AccountDetailsID, General.Val(txtCashAmount.Text));
                }
            }
            return true;
        }

        /// <summary>
        /// Same flow as SaveCashReceipt, using a BankReceipt voucher and the card amount.
        /// </summary>
        private bool SaveBankReceipt()
        {
            var transMaster = new CydaVo.Transactions.AccTransactionMaster();
            var transDetails = new CydaVo.Transactions.AccTransactionDetails();
            transMaster.VoucherType = VoucherType.BankReceipt;
            transMaster.TransactionDate = ZenbeVia.General.SoftwareDate;
            string Prefix = "";
            Int64 Vnumber = 1;
            ZenbeVia.General.getLastVoucherNumber("", transMaster.VoucherType, "", false, ref Prefix, ref Vnumber);
            transMaster.VoucherNumber = Vnumber;
            transMaster.VoucherPrefix = Prefix;
            transMaster.TotalCredit = ZenbeVia.General.Val(txtBankAmount.Text);
            transMaster.ReferenceDate = Convert.ToDateTime(lblDate.Text);
            transMaster.Remarks = "Sales Receipt :" + txtVrPrefix.Text + "." + txtVoucherNumber.Text;
            transMaster.CommonNarration = "Counter :" + ZenbeVia.General.COUNTERNAME + ", User :" + ZenbeVia.General.LOGGED_USERNAME;
            transMaster.AccTransactionMasterID = 0;
            transMaster.DrCr = "DR";
            transMaster.ReferenceNumber = txtVoucherNumber.Text;
            transMaster.Particulars = lblName.Text;
            transMaster.FormType = "";
            var ret = transMaster.Save();
            if (ret == 0)
            {
                General.ShowMessageBox("**Receipt Transaction is tampered, Cannot save**");
                return false;
            }
            if (ret > 0)
            {
                transDetails.AccTransactionMasterID = ret;
                transDetails.Amount = ZenbeVia.General.Val(txtBankAmount.Text);
                transDetails.Narration = transMaster.Remarks;
                // The default credit card account takes precedence when its id is positive;
                // otherwise the default bank account is used.
                if (Settings.AccountsSettings.DefaultCreditCardAccID > 0)
                    transDetails.LedgerID = Settings.AccountsSettings.DefaultCreditCardAccID;
                else
                    transDetails.LedgerID = Settings.AccountsSettings.DefaultBankAccID;
                transDetails.RelatedLedgerID = LedgerID;
                transDetails.ParticularsLedgerID = transDetails.RelatedLedgerID;
                transDetails.isDisplay = true;
                long retdet = 0;
                retdet = transDetails.Save();
                if (retdet == 0)
                    return false;
                if (retdet > 0)
                {
                    var AccountDetailsID = retdet;
                    if (General.Val(txtBankAmount.Text) > 0)
                        transMaster.SaveBillwiseDetails(PartyAccTransactionID, AccountDetailsID, General.Val(txtBankAmount.Text));
                }
            }
            return true;
        }

        /// <summary>
        /// Card becomes the total minus cash; for example, total 1000 and cash 400 give "600".
        /// </summary>
        private void btnCard_Click(object sender, EventArgs e)
        {
            double TotalAmount = ZenbeVia.General.Val(lblTotalAmount.Text);
            double CashAmount = ZenbeVia.General.Val(txtCashAmount.Text);
            double BankAmount = ZenbeVia.General.Val(txtBankAmount.Text);
            txtBankAmount.Text = (TotalAmount - CashAmount).ToString();
        }

        /// <summary>
        /// Selecting all text on entry means typing replaces the old amount instead of adding to
        /// it.
        /// </summary>
        private void txtCashAmount_Enter(object sender, EventArgs e)
        {
            txtCashAmount.SelectAll();
        }

        private void txtBankAmount_Enter(object sender, EventArgs e)
        {
            txtBankAmount.SelectAll();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        private void rdSalesReturn_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing first drops any voucher loaded under the other type before the prefix is
            // refreshed.
            ClearControls();
            GetNextVrNo();
        }

        private void rdSales_CheckedChanged(object sender, EventArgs e)
        {
            GetNextVrNo();
        }

        /// <summary>
        /// Validate must pass first. The cash step runs when cash is positive, and also when both
        /// cash and total are zero, so a zero-value voucher still gets a cash voucher. An all-card
        /// sale skips it.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Validate())
            {
                if (!ZenbeVia.DB.BeginTrans())
                {
                    General.ShowMessageBox("**Failed to save. Cannot Start Transaction**");
                    return;
                }
                // Starting at true makes a skipped step count as success for the checks below.
                bool IsSaved = true;
                if (General.Val(txtCashAmount.Text) > 0)
                {
                    if (rdSales.Checked)
                    {
                        IsSaved = SaveCashReceipt();
                    }
                    else
                    {
                        IsSaved = SaveCashPayment();
                    }
                }
                else if (General.Val(txtCashAmount.Text) == 0 && General.Val(lblTotalAmount.Text) == 0)
                {
                    if (rdSales.Checked)
                    {
                        IsSaved = SaveCashReceipt();
                    }
                    else
                    {
                        IsSaved = SaveCashPayment();
                    }
                }

                if (!IsSaved)
                {
                    ZenbeVia.DB.RollbackTrans();
                    General.ShowMessageBox("**Receipt is tampered, Cannot save**");
                    return;
                }
                // A card amount is only possible on sales, since Validate rejects one on a return.
                if (General.Val(txtBankAmount.Text) > 0)
                {
                    IsSaved = SaveBankReceipt();
                }
                if (!IsSaved)
                {
                    ZenbeVia.DB.RollbackTrans();
                    General.ShowMessageBox("In Fault!!!! Receipt is tampered, Cannot save**");
                    return;
                }
                else
                {
                    // Marking the voucher verified and committing happen only after every posting
                    // step succeeded, and the form then closes.
                    var invMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                    invMaster.UpdateInvTransactionMasterVerified(InvTransactionMasterID);
                    ZenbeVia.DB.CommitTrans();
                    General.ShowMessageBox("**Receipt created sucessfully**");
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Zeroing cash first makes btnCard_Click put the full total on the card; for example, a
        /// total of 1000 gives card "1000".
        /// </summary>
        private void btnResetCashForCard_Click(object sender, EventArgs e)
        {
            txtCashAmount.Text = "0.00";
            btnCard_Click(null,null);
        }

        /// <summary>
        /// The reverse: the card amount is zeroed and the full total moves to cash.
        /// </summary>
        private void btnResetCardAmt_Click(object sender, EventArgs e)
        {
            txtBankAmount.Text = "0.00";
            btnCash_Click(null, null);
        }

        /// <summary>
        /// Opens the accounting voucher form without blocking this one. SetupGarvitorPOSReceipts is
        /// called after Show, and the amount box then gets focus. Any exception is swallowed, so on
        /// failure nothing opens.
        /// </summary>
        private void ShowAccTransForm(string VoucherType, string Title, string DrCr)
        {
            try
            {
                var frm = new JalroNia.Accounts.Transactions.frmAccTransaction(VoucherType, "", "", VoucherType, Title, DrCr);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Show();
                frm.SetupGarvitorPOSReceipts();
                frm.txtAmount.Focus();
            }
            catch (Exception)
            {
            }
        }

        private void btnCR_Click(object sender, EventArgs e)
        {
            // Opens a cash Receipt voucher with the "DR" side.
            ShowAccTransForm(VoucherType.Receipt, Properties.Resources.Messages.cashReceipt, "DR");
        }

        private void btnBR_Click(object sender, EventArgs e)
        {
            // Opens a BankReceipt voucher, passing "Dr" as written.
            ShowAccTransForm(VoucherType.BankReceipt, Properties.Resources.Messages.BankReceipt, "Dr");
        }
    }
}
