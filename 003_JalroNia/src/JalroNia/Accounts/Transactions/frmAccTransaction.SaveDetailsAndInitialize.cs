/*
 * Saves a voucher's grid rows as transaction detail lines under one master ID, then saves each
 * row's bill-wise allocations. It also loads those allocations back as text, prints the voucher,
 * and sets up the form on load. SaveDetails writes each saved line's ID into the row's
 * AccTransDetailID cell, and SaveBillwiseDetails reads that cell, so the details must be saved
 * first. VOUCHERTYPE decides, row by row, which ledger takes which side. Bill-wise allocations
 * travel as text of the form "ledger^amount|", which LoadBillwiseTransactions builds and
 * SaveBillwiseDetails parses.
 */
using CydaVo;
using System;
using System.Runtime.Versioning;
using System.Windows.Forms;

namespace JalroNia.Accounts.Transactions
{
    public partial class frmAccTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Walks the grid from the top and saves each row as one detail line, plus a hidden
        /// discount line where one applies. It returns the ID from the last row's main Save. It
        /// returns 0 as soon as any row's Save gives 0, or when DBConnectionCloseCount is above
        /// zero after a row.
        /// </summary>
        private long SaveDetails(long MasterID)
        {
            // Starting at 0 means a grid whose first account cell is blank saves nothing and
            // returns 0.
            long Err = 0L;
            // A single details object is reused for every row. Fields assigned on each pass are
            // overwritten. Fields such as Debit and Credit, which only the JV and RV branches
            // set, keep whatever an earlier row left in them.
            CydaVo.Transactions.AccTransactionDetails obj = new CydaVo.Transactions.AccTransactionDetails();
            // All lines share this one master ID, so it is set once outside the loop.
            obj.AccTransactionMasterID = MasterID;
            for (int j = 0; j < dgvAccounts.Rows.Count; j++)
            {
                // The first row with blank account text ends the loop, so filled rows below a
                // blank row are never saved.
                if ((dgvAccounts.Rows[j].Cells["dgvCmbAccounts"].FormattedValue.ToString() ?? "") == "")
                {
                    break;
                }
                // AdjAmount and Incentives are always saved as zero from this form.
                obj.AdjAmount = 0d;
                obj.Amount = ZenbeVia.General.Val(dgvAccounts.Rows[j].Cells["dgvTxtAmount"].Value);
                // Both dates come from the bank-date cell. A null Value makes ToString throw, and
                // text that is not a date makes Convert.ToDateTime throw.
                obj.BankDate = Convert.ToDateTime(dgvAccounts.Rows[j].Cells["dgvDtpBankDate"].Value.ToString());
                obj.CheckBouncedDate = Convert.ToDateTime(dgvAccounts.Rows[j].Cells["dgvDtpBankDate"].Value.ToString());
                obj.CheckStatus = dgvAccounts.Rows[j].Cells["dgvCbxCheckStatus"].Value.ToString();
                obj.ChequeNumber = (dgvAccounts.Rows[j].Cells["dgvTxtChequeNumber"].FormattedValue.ToString() ?? "");
                // Currency is fixed at 1 and the exchange rate at 1, so every line is saved in
                // that one currency.
                obj.CurrencyID = 1L;
                obj.Discount = ZenbeVia.General.Val(dgvAccounts.Rows[j].Cells["Discount"].Value);
                obj.ExchangeRate = 1d;
                obj.Incentives = 0d;
                // isDisplay is set back to true on each row because the discount branch below
                // leaves it false on the shared object.
                obj.isDisplay = true;
                obj.isDr = true;
                obj.Narration = dgvAccounts.Rows[j].Cells["dgvTxtNarration"].Value.ToString().Trim();
                // The "0" prefix lets an empty cell parse as 0, and "12" becomes "012", which
                // parses as 12. Any non-digit text throws.
                obj.CostCentreID = Convert.ToInt32("0" + dgvAccounts.Rows[j].Cells["CostCentreID"].FormattedValue.ToString());
                obj.ProjectID = Convert.ToInt32("0" + dgvAccounts.Rows[j].Cells["ProjectID"].FormattedValue.ToString());
                obj.BillwiseDetails = dgvAccounts.Rows[j].Cells["dgvTxtBillwiseDetails"].Value.ToString().Trim();
                obj.BankName = dgvAccounts.Rows[j].Cells["BankName"].Value.ToString().Trim();
                obj.NameOnCheque = dgvAccounts.Rows[j].Cells["dgvTxtNameOnCheque"].Value.ToString().Trim();

                // The voucher type decides which side the row's account takes. Payments and credit
                // notes put the row account in LedgerID and the master account in RelatedLedgerID;
                // receipts and debit notes reverse this (the voucher's load groups the notes so).
                // Types not listed here keep the ledgers from the previous row.
                switch (VOUCHERTYPE)
                {
                    case "CP":
                    case "BP":
                    case "CPV":
                    case "BPV":
                    case ZenbeVia.Variables.VoucherTypes.CreditNote:
                        {
                            obj.LedgerID = Convert.ToInt64(dgvAccounts.Rows[j].Cells["dgvCmbAccounts"].Value);
                            obj.RelatedLedgerID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                            break;
                        }
                    case "CB":
                    case "BR":
                    case "BRV":
                    case "SR":
                    case ZenbeVia.Variables.VoucherTypes.DebitNote:
                        {
                            obj.RelatedLedgerID =  Convert.ToInt64(dgvAccounts.Rows[j].Cells["dgvCmbAccounts"].Value);
                            obj.LedgerID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                            break;
                        }
                    // One form-level combo, not a per-row cell, picks the side for every journal
                    // row.
                    case "JV":
                        {
                            // A journal line is saved single-entry with its Debit and Credit
                            // (AccTransactionDetails.Save, JV), as Add put them in the row's cells.
                            obj.Debit = ZenbeVia.General.Val(dgvAccounts.Rows[j].Cells["Debit"].Value);
                            obj.Credit = ZenbeVia.General.Val(dgvAccounts.Rows[j].Cells["Credit"].Value);
                            if (cbJVDebitCredit.Text == "Credit")
                            {
                                obj.RelatedLedgerID = Convert.ToInt64(dgvAccounts.Rows[j].Cells["dgvCmbAccounts"].Value);
                                obj.LedgerID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                            }
                            else
                            {
                                obj.LedgerID = Convert.ToInt64(dgvAccounts.Rows[j].Cells["dgvCmbAccounts"].Value);
                                obj.RelatedLedgerID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                            }

                            break;
                        }
                    // Each row's dgvTxtDr text sets the row account against the default suspense
                    // ledger. When the text is "Credit", the row account goes in LedgerID;
                    // otherwise it goes in RelatedLedgerID.
                    case "PV":
                        {
                            if (dgvAccounts.Rows[j].Cells["dgvTxtDr"].FormattedValue.ToString() == "Credit")
                            {
                                obj.RelatedLedgerID = ZenbeVia.Settings.AccountsSettings.DefaultSuspenseLedgerID;
                                obj.LedgerID = Convert.ToInt64(dgvAccounts.Rows[j].Cells["dgvCmbAccounts"].Value);
                            }
                            else
                            {
                                obj.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultSuspenseLedgerID;
                                obj.RelatedLedgerID = Convert.ToInt64(dgvAccounts.Rows[j].Cells["dgvCmbAccounts"].Value);
                            }

                            break;
                        }
                    // The row account is always LedgerID here, and the amount moves to the
                    // opposite column. A "Credit" row with amount 500 is saved with Debit 500,
                    // Credit 0 and FirstCreditLedgerid as the related ledger.
                    case "RV":
                        {
                            if (dgvAccounts.Rows[j].Cells["dgvTxtDr"].FormattedValue.ToString() == "Credit")
                            {
                                obj.LedgerID = Convert.ToInt64(dgvAccounts.Rows[j].Cells["dgvCmbAccounts"].Value);
                                obj.RelatedLedgerID = FirstCreditLedgerid;
                                obj.Debit = ZenbeVia.General.Val(dgvAccounts.Rows[j].Cells["dgvTxtAmount"].Value);
                                obj.Credit = 0d;
                            }
                            else
                            {
                                obj.LedgerID = Convert.ToInt64(dgvAccounts.Rows[j].Cells["dgvCmbAccounts"].Value);
                                obj.RelatedLedgerID = FirstDebitLedgerID;
                                obj.Credit = ZenbeVia.General.Val(dgvAccounts.Rows[j].Cells["dgvTxtAmount"].Value);
                                obj.Debit = 0d;
                            }

                            break;
                        }
                }

                // Every main line shows its related ledger as its particulars.
                obj.ParticularsLedgerID = obj.RelatedLedgerID;
                obj.voucherType = VOUCHERTYPE;
                // Err keeps this main-line result and not the discount-line result, because the
                // later checks and the row's AccTransDetailID depend on it.
                Err = obj.Save();

                // For CB, BR and SR rows with a discount above zero, a second line posts the
                // discount-given account against the row account. All other fields, such as
                // narration, dates and cheque number, carry over from the main line on the shared
                // object.
                if (ZenbeVia.General.Val(dgvAccounts.Rows[j].Cells["Discount"].Value) > 0 & (VOUCHERTYPE == "CB" | VOUCHERTYPE == "BR" | VOUCHERTYPE == "SR"))
                {
                    obj.LedgerID = ZenbeVia.Settings.InventorySettings.defaultBillDiscGivenAccount;
                    obj.RelatedLedgerID = Convert.ToInt64(dgvAccounts.Rows[j].Cells["dgvCmbAccounts"].Value);
                    obj.Amount = ZenbeVia.General.Val(dgvAccounts.Rows[j].Cells["Discount"].Value);
                    obj.Discount = ZenbeVia.General.Val(dgvAccounts.Rows[j].Cells["Discount"].Value);
                    obj.ParticularsLedgerID = obj.RelatedLedgerID;
                    // A false value marks this as a hidden line; the next row sets it back to
                    // true.
                    obj.isDisplay = false;
                    long bdrgde = obj.Save();
                }
                else if (ZenbeVia.General.Val(dgvAccounts.Rows[j].Cells["Discount"].Value) > 0 & (VOUCHERTYPE == "CP" | VOUCHERTYPE == "BP" | VOUCHERTYPE == "CPV" | VOUCHERTYPE == "BPV"))
                {
                    obj.LedgerID = Convert.ToInt64(dgvAccounts.Rows[j].Cells["dgvCmbAccounts"].Value);
                    obj.RelatedLedgerID = ZenbeVia.Settings.InventorySettings.defaultBillDiscReveivedAccount;
                    obj.Amount = ZenbeVia.General.Val(dgvAccounts.Rows[j].Cells["Discount"].Value);
                    obj.Discount = ZenbeVia.General.Val(dgvAccounts.Rows[j].Cells["Discount"].Value);
                    obj.ParticularsLedgerID = obj.RelatedLedgerID;
                    obj.isDisplay = false;
                    long bdrhd = obj.Save();
                }

                // Err still holds the ID from the main line's Save, not from the discount save.
                // (A journal line is one row, saved single-entry, so its ID stays as it is.)
                // For the listed types it is lowered by one before it is written to the row: a
                // Save result of 58 is stored as "57" in AccTransDetailID. SaveBillwiseDetails
                // later reads this column.
                if (Err > 0L)
                {
                    switch (VOUCHERTYPE)
                    {
                        case "CP":
                        case "BP":
                        case "BRV":
                        case "SRV":
                        case "BPV":
                        case ZenbeVia.Variables.VoucherTypes.CreditNote:
                            {
                                Err -= 1L;
                                break;
                            }
                        case "PV":
                            {
                                // For PV, the ID is lowered only on rows whose dgvTxtDr text is
                                // "Credit".
                                if (dgvAccounts.Rows[j].Cells["dgvTxtDr"].FormattedValue.ToString() == "Credit")
                                    Err -= 1L;
                                break;
                            }
                    }
                    // The ID is stored as text; SaveBillwiseDetails parses it back with
                    // Convert.ToInt64.
                    dgvAccounts.Rows[j].Cells["AccTransDetailID"].Value = Err.ToString();
                }

                // This check runs after each row, so a failure stops the loop at once. Rows saved
                // before it are not undone here.
                if (Err == 0L || ZenbeVia.DB.DBConnectionCloseCount > 0)
                    return 0L;
            }

            // A nonzero return means every row that was reached was saved. It holds the last row's
            // ID as adjusted above.
            return Err;
        }
        /// <summary>
        /// Reads rows 0 up to FirstFreeRow and splits each row's bill-wise text on '|' into
        /// "ledger^amount" entries. Each usable entry is saved against that row's AccTransDetailID.
        /// It returns the first negative result, or else the last result (0 if nothing was saved).
        /// </summary>
        private long SaveBillwiseDetails()
        {
            string dataString = "";
            long Err = 0L;
            long AccTransDetailID;
            long ledgerID;
            double amount;


            for (int j = 0; j < dgvAccounts.FirstFreeRow; j++)
            {
                dataString = dgvAccounts.Rows[j].Cells["dgvTxtBillwiseDetails"].Value.ToString();
                // "12^500|7^250|" gives three tokens: "12^500", "7^250" and "". The empty token
                // makes Convert.ToInt64("") throw, and the catch skips it.
                string[] tokens = dataString.Split(new char[] { '|' });
                for (int i = 0; i < tokens.Length; i++)
                {
                    try
                    {
                        string[] values = tokens[i].Split(new char[] { '^' });
                        // A blank or non-numeric AccTransDetailID throws and skips the entry, so
                        // rows that SaveDetails never reached save no allocations.
                        AccTransDetailID = Convert.ToInt64(dgvAccounts.Rows[j].Cells["AccTransDetailID"].FormattedValue.ToString());
                        ledgerID = Convert.ToInt64(values[0].ToString());
                        amount = ZenbeVia.General.Val(values[1].ToString());
                        // Entries with a ledger of zero or less, or an amount of zero or less, are
                        // ignored.
                        if (ledgerID > 0L && amount > 0.0)
                        {
                            // A new master object is built for each entry and is used only for
                            // this call.
                            CydaVo.Transactions.AccTransactionMaster obj = new CydaVo.Transactions.AccTransactionMaster();
                            Err = obj.SaveBillwiseDetails(AccTransDetailID, ledgerID, amount);
                            if (Err < 0L)
                            {
                                // The failed row is stored one-based, so the first grid row (j =
                                // 0) is reported as 1.
                                BillwiseFailedRow = j + 1;
                                return Err;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            return Err;
        }
        /// <summary>
        /// Builds the bill-wise text for one detail line from the first table the stored procedure
        /// returns, scoped to the current branch. Rows (12, 500) and (7, 250) give "12^500|7^250|",
        /// the same form SaveBillwiseDetails parses. If an error occurs, it returns the text built
        /// so far, or "".
        /// </summary>
        private string LoadBillwiseTransactions(long AccTransactionDetailID)
        {
            var ds = new System.Data.DataSet();
            object[,] Params = {
                {
                    "@BranchID",
                    ZenbeVia.General.BRANCHID
                },
                {
                    "@AccTransactionDetailID",
                    AccTransactionDetailID
                }
            };
            string result = "";

            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("PR_Acc_GetBillwiseTransactionDetails", Params);
                for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                {
                    result += ds.Tables[0].Rows[j]["LedgerID"].ToString() + "^";
                    result += ds.Tables[0].Rows[j]["Amount"].ToString();
                    result += "|";
                }
            }
            catch (Exception ex)
            {
            }
            return result;
        }
        private bool Delete()
        {
            return true;
        }
        private void CalculateSum()
        {
        }
        private void LoadDetails()
        {
        }
        private void GetNextVoucherNumber()
        {
        }
        /// <summary>
        /// Creates a PrintTrans for the saved master ID with today's short date, the preview
        /// checkbox state and the reprint flag. The instance is not kept. It then logs the action
        /// under a label of the form "Voucher type-form-prefixnumber".
        /// </summary>
        private void PrintVoucher(long AccTransMasterID, bool IsReprint = false)
        {
            var PT = new PrintTrans(AccTransMasterID, VOUCHERTYPE, FORMTYPE, false, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, IsReprint);
            ZenbeVia.General.SaveUserActions("Voucher " + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "Print Transaction", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        /// <summary>
        /// Initialize runs before the log entry so that the logged prefix and number are the values
        /// Initialize sets. Only JV vouchers show the keep-narration option.
        /// </summary>
        private void frmAccTransaction_Load(object sender, System.EventArgs e)
        {
            Initialize();
            ZenbeVia.General.SaveUserActions("frmAccTransaction", "Form Load", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            if ((VOUCHERTYPE ?? "") == "JV")
            {
                ShowKeepNarrationForJV();
                chkKeepNarrationForJV.Visible = true;
            }
        }
        //Common Methods
        private void Initialize()
        {
            // Multi-currency controls show only when that setting is on. The group-name label
            // starts empty.
            chkFC.Visible = ZenbeVia.Settings.AccountsSettings.MaintainMultiCurrencyTransactions;
            lblGroupName.Text = "";
            // With IsInvoker false, the form gets default dates, blank rows, the next voucher
            // number and default accounts. With IsInvoker true, only ShowSttings and the
            // database-specific block below run.
            if ((IsInvoker == false))
            {
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                dtpRefDate.Value = ZenbeVia.General.SoftwareDate;

                // 1000 blank rows are added up front. SaveDetails stops at the first blank
                // account, so unused rows are not saved.
                dgvAccounts.Rows.Add(1000);
                dgvAccounts.CurrentCell = dgvAccounts.Rows[0].Cells[0];
                InitializeFormControls();
                if (IsInvoker == false)
                {
                    cbEmployee.RefreshEmployees();
                    GetNextVrNo();
                    // For CP and CB, the counter's cash ledger is used when it is positive and the
                    // sales counter is allowed. The combo is locked when an assigned cash ledger
                    // exists. Otherwise the default cash ledger is used.
                    if (VOUCHERTYPE == "CP" | VOUCHERTYPE == "CB")
                    {
                        if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0L & ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                        {
                            cbMasterAccount.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                            if (ZenbeVia.General.COUNTERASSIGNEDCASHLEDGERID > 0L)
                            {
                                cbMasterAccount.Enabled = false;
                            }
                        }

                        else
                        {
                            cbMasterAccount.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                        }
                    }
                }

                chkPrintAfterSave.Checked = ZenbeVia.Settings.AccountsSettings.PrintAccAftersave;
                btnBillWise.Visible = ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount;
                if (ZenbeVia.General.EMPLOYEEID > 0)
                    cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                mnuPrintPaymentReceiptAdvice.Visible = true;
                if (ZenbeVia.Settings.AccountsSettings.MaintainProjectSite)
                {
                    lblProject.Visible = cbProject.Visible = true;
                }
                else
                {
                    // With projects off, the grid moves up and grows by the project combo's
                    // height, and the panel shrinks by the same amount. The chained assignment
                    // moves the bank combo up and gives its label the same Top.
                    dgvAccounts.Height += cbProject.Height;
                    dgvAccounts.Top -= cbProject.Height;
                    pnlMasters.Height -= cbProject.Height;
                    lblBankName.Top = (cbBankNames.Top -= cbProject.Height);
                }

                // A hidden bank combo gives its height back to the grid as well. When both
                // controls are hidden, both heights are reclaimed.
                if (!cbBankNames.Visible)
                {
                    dgvAccounts.Height += cbBankNames.Height;
                    dgvAccounts.Top -= cbBankNames.Height;
                    pnlMasters.Height -= cbBankNames.Height;
                }
            }

            ShowSttings();
            // This block runs only for that one database ID, whatever the value of IsInvoker. For
            // CP and CB, it picks the user's own ledger when that ledger is positive, or else the
            // default cash ledger. This replaces any master account chosen earlier.
            if (ZenbeVia.General.DBID_VALUE == "TESTERP")
            {
                if (ZenbeVia.General.EMPLOYEEID > 0)
                {
                    try
                    {
                        cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                }

                if ((VOUCHERTYPE ?? "") == "CP" | (VOUCHERTYPE ?? "") == "CB")
                {
                    int UserLedgerID = 0;
                    var data = new CydaVo.Masters.UserLedgers();
                    UserLedgerID = data.GetUserLedgerbyUserID(Convert.ToInt32(ZenbeVia.General.USERID));
                    if (UserLedgerID > 0)
                    {
                        cbMasterAccount.SelectedValue = UserLedgerID;
                    }
                    else
                    {
                        cbMasterAccount.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                    }
                }
            }
        }
        /// <summary>
        /// Applies the edit-confirmation setting first, then the clear-after-save setting.
        /// </summary>
        private void ShowSttings()
        {
            ShowConfirmationForEditOnAccounts();
            ShowClearDetailsAfterSave();
        }
        private void GetNextVrNo()
        {
            // VourcherNo starts at 1 and is passed by ref. The number box shows whatever value
            // getLastVoucherNumber leaves in it; the text result is not shown here.
            string VoucherNumber = "";
            long VourcherNo = 1L;
            ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref VoucherNumber, ref VourcherNo);
            txtVrNumber.Text = VourcherNo.ToString();
        }
    }
}
