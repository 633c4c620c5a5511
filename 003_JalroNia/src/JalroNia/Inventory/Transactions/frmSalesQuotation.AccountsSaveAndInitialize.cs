/*
 * Posts the accounting side of a sales quotation, prints it and resets the form for the next
 * entry. SaveAccMaster saves one master record built from the form and returns its ID.
 * SaveAccDetails takes that ID and writes a chain of detail rows through one shared detail object
 * passed by reference; each helper overwrites ledger, amount and sometimes narration before
 * saving, and a 0 from any step ends the chain with 0. The helpers keep saved detail IDs in
 * PartyAccTransDetailID and PartyCashRcvdTransDetailID, which SaveBillwiseDetails reads, so it has
 * to run after SaveAccDetails. Initialize and ClearControls prepare the controls for a new entry,
 * and ClearControls also leaves edit mode first.
 */
namespace JalroNia.Inventory.Transactions
{
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using ZenbeVia;
    using JalroNia;
    using System;
    using System.Windows.Forms;

    public partial class frmSalesQuotation : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills a new master from form controls and fixed defaults (currency 1 at rate 1.0,
        /// department 1, posted) and returns the ID that Save gives back. Any exception while
        /// filling or saving makes the method return 0, which callers treat as failure.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long masterId;
            long num = 0L;
            CydaVo.Transactions.AccTransactionMaster master = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                master.AccTransactionMasterID = 0L;
                master.InvTransactionID = InvTransMasterID;
                master.BankDate = DateTime.Today;
                master.CheckBouncedDate = DateTime.Today;
                master.CommonNarration = "";
                master.CostCentreID = 0L;
                master.CreditNoteTransID = 0L;
                master.CurrencyID = 1L;
                master.CurrencyRate = 1.0;
                master.DebitNoteTransID = 0L;
                master.DepartmentID = 1L;
                master.DueDate = this.dtpTransDate.Value;
                master.EmpIncentive = 0.0;
                // Convert.ToInt32 turns a null SelectedValue into 0, so having no salesman
                // selected gives employee 0. A value that is not numeric throws and leads to the 0
                // return.
                master.EmployeeID = Convert.ToInt32(this.cbSalesMan.SelectedValue);
                master.FormType = this.FORMTYPE;
                master.isEdit = this.isEdit;
                master.IsPosted = true;
                master.OnlineTrans = "";
                master.Particulars = this.cbParty.Text;
                master.ReferenceDate = this.dtpRefDate.Value;
                master.ReferenceNumber = this.txtMannualInvoiceNumber.Text.Trim();
                master.Remarks = "";
                // The first three voucher types put the grand total on TotalDebit. The next three
                // put it on TotalCredit. For any other type, DrCr and both totals keep whatever
                // the new object starts with.
                if ((this.VOUCHERTYPE == StringEncryption.Decrypt("l+<5L09+", "A^GT")) || (this.VOUCHERTYPE == StringEncryption.Decrypt("B9)<", "v6X/M&O h3zZ3b]KpZ")) || (this.VOUCHERTYPE == StringEncryption.Decrypt("tHV", "WAD\x007f_v_QT/W")))
                {
                    master.DrCr = StringEncryption.Decrypt("suu>t^Z+FF", "\x001aFP&\x001fB\x0001\x0011s#TC");
                    master.TotalDebit = ZenbeVia.General.Val(this.lblGrandTotal.Text);
                    master.TotalCredit = 0.0;
                }
                else if ((this.VOUCHERTYPE == StringEncryption.Decrypt("]clue|0x1d59k8>;2", "dwO;")) || (this.VOUCHERTYPE == StringEncryption.Decrypt("x9P7a+o{dm", "?Qj;")) || (this.VOUCHERTYPE == StringEncryption.Decrypt("T}3qAe8", "Kw;p")))
                {
                    master.DrCr = StringEncryption.Decrypt("X2L:NPwP|l^4a", "K\x0006,\x001ad,\a?\x0017\x0014");
                    master.TotalCredit = ZenbeVia.General.Val(this.lblGrandTotal.Text);
                    master.TotalDebit = 0.0;
                }
                master.TotDiscount = 0.0;
                master.TransactionDate = this.dtpTransDate.Value;
                // Val yields a double, and Convert.ToInt64 rounds it to the nearest whole number
                // with ties going to even, so 12.5 becomes 12.
                master.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(this.txtVrNumber.Text));
                master.VoucherPrefix = this.txtVrPrefix.Text;
                master.VoucherType = this.VOUCHERTYPE;
                // A successful save returns from inside the try, so the code after the catch runs
                // only when an exception occurred.
                return master.Save();
            }
            catch (Exception)
            {
                masterId = 0L;
            }
            return masterId;
        }

        /// <summary>
        /// Writes the detail rows for MasterID in a fixed order: bank/card leg, party leg, tax,
        /// salesman incentive, cash received. All rows share the fields set on tD here. The return
        /// value is the ID of the last row saved, or 0 as soon as any step fails. There is no try
        /// block, so exceptions reach the caller.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long num = 0L;
            long num2 = 0L;
            long detailId = 0L;
            CydaVo.Transactions.AccTransactionDetails tD = new CydaVo.Transactions.AccTransactionDetails
            {
                AccTransactionMasterID = MasterID,
                AdjAmount = 0.0,
                BankDate = Convert.ToDateTime(StringEncryption.Decrypt("f7jd}XhvmT", "ksTE4G2&xhd8uVf1")),
                CheckStatus = StringEncryption.Decrypt("pr|v", "{\x000e\x0015\x0010\x0003&!"),
                ChequeNumber = "",
                CurrencyID = 1L,
                Discount = 0.0,
                ExchangeRate = 1.0,
                Incentives = 0.0,
                isDisplay = true,
                isDr = true,
                Narration = this.txtRemarks.Text,
                ProjectSiteID = 0L
            };
            // A SelectedIndex above -1 means a bank account is chosen. The card leg is written
            // only when there is also a positive card amount.
            if (Convert.ToDouble(this.cbBankAccount.SelectedIndex) > -1.0)
            {
                if (ZenbeVia.General.Val(this.txtCardAmt.Text) > 0.0)
                {
                    detailId = this.SavePartyBankAccountDetails(ref tD);
                    // IsBoth is set before the save result is checked. It switches
                    // SavePartyAccountDetails from the full grand total to the cash share.
                    this.IsBoth = true;
                    if (detailId == 0L)
                    {
                        return 0L;
                    }
                }
            }
            // The party leg is the only row written on every path, and its ID becomes
            // PartyAccTransDetailID.
            detailId = this.SavePartyAccountDetails(ref tD);
            if (detailId == 0L)
            {
                return 0L;
            }
            if (ZenbeVia.General.Val(this.lblTotTax.Text) > 0.0)
            {
                detailId = this.SaveTaxAccountDetails(ref tD);
                if (detailId == 0L)
                {
                    return 0L;
                }
            }
            // The incentive row is written only when both an incentive percentage and an incentive
            // ledger are configured.
            if ((ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0.0) && (ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID > 0L))
            {
                detailId = this.SaveSalesmanIncentive_AccDetails(ref tD);
                if (detailId == 0L)
                {
                    return 0L;
                }
            }
            // The cash-received row is skipped when cash is zero or less, or when the party is the
            // default cash ledger or any cash-in-hand ledger. In those cases the party ledger is
            // itself a cash ledger.
            if (((ZenbeVia.General.Val(this.txtCashRcvd.Text) > 0.0) && (Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID) != Convert.ToInt64(this.cbParty.SelectedValue))) && !new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(this.cbParty.SelectedValue)))
            {
                detailId = this.SaveCashRcvdDetails(ref tD);
                if (detailId == 0L)
                {
                    return 0L;
                }
            }
            return detailId;
        }

        /// <summary>
        /// Puts the card amount on the chosen bank ledger, with the default sales account as the
        /// related and particulars ledger. The ID it stores in PartyAccTransDetailID is overwritten
        /// right after by the party leg.
        /// </summary>
        private long SavePartyBankAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long num = 0L;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(this.cbBankAccount.SelectedValue);
            TD.Amount = ZenbeVia.General.Val(this.txtCardAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            num = TD.Save();
            return (this.PartyAccTransDetailID = num);
        }

        /// <summary>
        /// Writes the party ledger row against the default sales account and records its ID for
        /// SaveBillwiseDetails.
        /// </summary>
        private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long num = 0L;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(this.cbParty.SelectedValue);
            if (!this.IsBoth)
            {
                // Without a card payment, the party row carries the whole grand total.
                TD.Amount = ZenbeVia.General.Val(this.lblGrandTotal.Text);
            }
            else
            {
                double changeAmount = 0.0;
                // The change is what was tendered beyond the total. Example: cash 600 and card 500
                // against a total of 1000 give change 100, so the party row is 600 − 100 = 500.
                // Together with the 500 card row, that makes up the 1000.
                changeAmount = ((ZenbeVia.General.Val(this.txtCashRcvd.Text) + ZenbeVia.General.Val(this.txtCardAmt.Text)) - ZenbeVia.General.Val(this.lblGrandTotal.Text));
                TD.Amount = ZenbeVia.General.Val(this.txtCashRcvd.Text) - changeAmount;
            }
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            num = TD.Save();
            return (this.PartyAccTransDetailID = num);
        }

        /// <summary>
        /// Records the total tax with the default sales account as the ledger and the sales tax
        /// account as the related ledger.
        /// </summary>
        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long num = 0L;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            // The narration set here stays on the shared TD. The cash-received row saved later
            // keeps it, unless the incentive step has replaced it in between.
            TD.Narration = StringEncryption.Decrypt("\x007fKi0\x000f9'o#\rq\x0012>{$'#\x0003u\x007fvZg#6;g(v", "K\x0001?\x0017\x001fW\x000fF");
            TD.Amount = ZenbeVia.General.Val(this.lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            return TD.Save();
        }

        /// <summary>
        /// Looks up the ledger for the selected salesman and, if one exists, records the incentive
        /// against the configured incentive ledger. It returns 0 when no ledger is found, and
        /// SaveAccDetails then stops the chain.
        /// </summary>
        private long SaveSalesmanIncentive_AccDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long incentiveLedgerId;
            ValraTo.Masters.Employees employees = new ValraTo.Masters.Employees();
            long detailId = 0L;
            long num3 = 0L;
            // The ID is converted from a fixed string joined with the selected salesman value. If
            // the joined text is not numeric, Convert.ToInt64 throws and the exception propagates.
            employees.EmployeeID = Convert.ToInt64(StringEncryption.Decrypt("feji^C?", ";\x001b\x0013:/>Ebb9Ovh") + this.cbSalesMan.SelectedValue);
            incentiveLedgerId = employees.getEmployLedgerIDByID();
            if (incentiveLedgerId > 0L)
            {
                TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID;
                TD.RelatedLedgerID = incentiveLedgerId;
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                TD.Narration = StringEncryption.Decrypt("7d|c}]<63<>", "\x0011\x0014\x0010G>P=NJ");
                // The incentive is a percentage of the grand total. For example, a total of 2000
                // at an incentive of 2 gives 2000 × (2 / 100) = 40.
                TD.Amount = ZenbeVia.General.Val(this.lblGrandTotal.Text) * (ZenbeVia.General.Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100.0);
                detailId = TD.Save();
            }
            return detailId;
        }

        /// <summary>
        /// Puts the cash received on the selected warehouse's cash ledger, with the party as the
        /// related ledger.
        /// </summary>
        private long SaveCashRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long num = 0L;
            TD.LedgerID = this.cbWarehouse.CashLedgerID;
            TD.RelatedLedgerID = Convert.ToInt64(this.cbParty.SelectedValue);
            TD.Amount = ZenbeVia.General.Val(this.txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            num = TD.Save();
            // The field holds the saved ID plus one, and SaveBillwiseDetails subtracts one again.
            // A save returning 57 stores 58, and 57 is what gets passed on.
            this.PartyCashRcvdTransDetailID = num + 1L;
            return num;
        }

        /// <summary>
        /// Runs only when the party ledger has bill-wise tracking enabled, and it returns 0 in
        /// every case. It relies on the detail IDs stored by the SaveAccDetails helpers, so calling
        /// it first would pass zeros.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(this.cbParty.SelectedValue.ToString()))
            {
                CydaVo.Transactions.AccTransactionMaster master = new CydaVo.Transactions.AccTransactionMaster();
                if (ZenbeVia.General.Val(this.txtCashRcvd.Text) > 0.0)
                {
                    // When cash was received, it is linked using the party detail ID minus one,
                    // the cash-received detail ID and the cash amount.
                    master.SaveBillwiseDetails(this.PartyAccTransDetailID - 1L, this.PartyCashRcvdTransDetailID - 1L, ZenbeVia.General.Val(this.txtCashRcvd.Text));
                }
                // Each row of the first table in DsBillWiseTrans links the party detail row to
                // that row's PaymentID for its BillAmount. When DsBillWiseTrans is null, nothing
                // is linked.
                if ((this.DsBillWiseTrans != null) && (this.DsBillWiseTrans.Tables[0].Rows.Count > 0))
                {
                    for (int i = 0; i < this.DsBillWiseTrans.Tables[0].Rows.Count; i++)
                    {
                        master.SaveBillwiseDetails(this.PartyAccTransDetailID, Convert.ToInt64(this.DsBillWiseTrans.Tables[0].Rows[i]["PaymentID"].ToString()), ZenbeVia.General.Val(this.DsBillWiseTrans.Tables[0].Rows[i]["BillAmount"].ToString()));
                    }
                }
            }
            return 0L;
        }

        private bool Delete()
        {
            return true;
        }

        private void GetNextVoucherNumber()
        {
        }

        /// <summary>
        /// Uses the standard print routine when the printing-style setting matches a fixed value.
        /// Otherwise it builds PrintTrans with today's date and the preview checkbox, then logs the
        /// print action with the voucher type, form type and voucher prefix plus number. isReprint
        /// and DesignType are used only on the second path. Exceptions are swallowed, so a print
        /// failure produces no message.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID, bool isReprint = false, string DesignType = "")
        {
            try
            {
                if (ZenbeVia.Settings.MainSettings.InvoicePrintingStyle == StringEncryption.Decrypt("P/{~", "\x0016T~ivU+=\x001a+"))
                {
                    this.PrintVoucher_Std(InvTransMasterID);
                }
                else
                {
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, this.VOUCHERTYPE, this.FORMTYPE, true, false, DateTime.Today.ToShortDateString(), this.chkPrintPreview.Checked, 1, isReprint, DesignType, false, false, false, 0);
                    ZenbeVia.General.SaveUserActions(StringEncryption.Decrypt("PHv,BoS4\x000e*q2t8pYsP(rXzvO6\x0012hv/M{*H?~ /PoU\x0001", "@\x0017\x001eTH@Jo") + this.VOUCHERTYPE + StringEncryption.Decrypt("@orAvQtPy+Ve[9\x0002ouz}pD\x0016", "LbB^QA,5O\x000f\x007f1Y") + this.FORMTYPE + StringEncryption.Decrypt("%", "9.3>ba`a>f1-\x0006") + this.txtVrPrefix.Text + this.txtVrNumber.Text, StringEncryption.Decrypt("\x0007]+rdcm:'der", "nOELp"), StringEncryption.Decrypt("JA:6\x0002x", "+t`T!rojlj9_W?S"), this.txtVrPrefix.Text + this.txtVrNumber.Text);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Does nothing while isInvokingTrans is set. Otherwise it sets dates, the price category,
        /// grid layout and the stored print and entry options.
        /// </summary>
        private void Initialize()
        {
            if (!this.isInvokingTrans)
            {
                this.dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                this.dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
                this.cbPriceCategory.RefreshPriceCategories();
                this.cbPriceCategory.SelectedIndex = 0;
                this.dgvInventory.LoadGridViewDesignSettings();
                // Rows[0] means the grid must already contain at least one row.
                this.dgvInventory.CurrentCell = this.dgvInventory.Rows[0].Cells[this.dgvInventory.FirstVisibleWritableColumnIndex];
                this.InitializeFormControls();
                // The voucher number, salesman list and default cash party are loaded only when
                // Constructor is false.
                if (!this.Constructor)
                {
                    this.GetNextVrNo();
                    this.cbSalesMan.RefreshEmployees();
                    this.cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                    this.cbSalesMan.SelectedIndex = -1;
                }
                this.chkPrintAfterSave.Checked = ZenbeVia.Settings.InventorySettings.printAfterSave;
                this.chkDuplicationMessage.Checked = ZenbeVia.Settings.InventorySettings.ShowProductDuplicationMessage;
                this.chkQtyAfterBarcode.Checked = ZenbeVia.Settings.InventorySettings.FocusToQtyAfterBarcode;
                this.btnTender.Visible = ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales;
            }
        }

        /// <summary>
        /// Passes the current prefix in and receives the prefix and number back through the ref
        /// arguments, with num starting at 1. If the lookup throws, both text boxes keep their
        /// previous values.
        /// </summary>
        private void GetNextVrNo()
        {
            try
            {
                string startStr = "";
                long num = 1L;
                ZenbeVia.General.getLastVoucherNumber(this.FORMTYPE, this.VOUCHERTYPE, this.txtVrPrefix.Text, false, ref startStr, ref num);
                this.txtVrPrefix.Text = startStr;
                this.txtVrNumber.Text = num.ToString();
            }
            catch (Exception)
            {
            }
        }

        private void InitializeFormControls()
        {
        }

        /// <summary>
        /// Only in edit mode, it sends the current InvTransMasterID to the inventory master so that
        /// record's edit mode is updated, with empty edit remarks.
        /// </summary>
        private void UndoEditMode()
        {
            if (this.isEdit)
            {
                IxdeNex.Transaction.InventoryTransactionMaster master = new IxdeNex.Transaction.InventoryTransactionMaster
                {
                    TType = StringEncryption.Decrypt("|~AQ1/uyrd\\p7V", "\x0018ZG|_\\tH?\x001c"),
                    InvTransactionMasterID = this.InvTransMasterID,
                    EditRemarks = ""
                };
                master.UpdateTransactionEditMode();
            }
        }

        private void ClearControls(bool LoadNextVrNo = true, bool ClearMannualInviceNumber = true)
        {
            // This must come before InvTransMasterID is zeroed on the next line, because
            // UndoEditMode sends that ID.
            this.UndoEditMode();
            this.InvTransMasterID = 0L;
            this.IsSaveClicked = false;
            this.btnSave.Enabled = false;
            this.dgvInventory.ClearGridView();
            this.dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            this.cbPriceCategory.SelectedIndex = 0;
            this.txtTaxOnDisc.Text = StringEncryption.Decrypt("\x0007", "WkIqU+~4");
            this.pnlProductInfo.Visible = false;
            this.txtRFQNo.Text = "";
            this.Msg = "";
            if (ClearMannualInviceNumber)
            {
                this.txtMannualInvoiceNumber.Text = "";
            }
            this.chkCashRcvd.Checked = false;
            this.txtPartyName.Text = "";
            this.txtAddress.Text = "";
            this.txtNotes2.Text = this.txtNotes1.Text = "";
            this.txtSRAmount.Text = StringEncryption.Decrypt("-\u0003$\u0005v$+\u00036", "jn{\x0012\x0003CJ]\a");
            // This field, PartyCashRcvdTransDetailID and DsBillWiseTrans are reset here, so a
            // later SaveBillwiseDetails cannot reuse links from the previous bill.
            this.PartyAccTransDetailID = 0L;
            this.PrivilageCardID = 0;
            this.txtPCardCustomer.Text = "";
            this.txtCardNo.Text = "";
            this.txtPCardAddress.Text = "";
            this.txtPCardMobileNo.Text = "";
            this.txtPrevOldBalance.Text = StringEncryption.Decrypt("/z{\", (zYy~X[H\\|\u0002XXK", "\x000f\x001e\x001d\x0002~m\x001a");
            this.txtAddPrvAmount.Text = StringEncryption.Decrypt("E", "r\x0003v{'Z6,\x0003");
            this.txtRedeem.Text = StringEncryption.Decrypt("+", "FF\x00015b{_2");
            this.pnlPrivilage.Visible = false;
            this.PartyCashRcvdTransDetailID = 0L;
            this.OldLedgerID = 0L;
            this.DsBillWiseTrans = null;
            this.cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            // With Hold Salesman checked, the current salesman stays selected for the next bill.
            if (!this.chkHoldSalesman.Checked)
            {
                this.cbSalesMan.SelectedIndex = -1;
            }
            this.dtpRefDate.Value = this.dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            this.txtRemarks.Text = "";
            this.chkIsLocked.Checked = false;
            this.txtBillDiscount.Text = this.txtNetAmount.Text = this.lblTotTax.Text = this.txtAdditionalAmount.Text = this.txtRoundAmt.Text = this.lblGrandTotal.Text = StringEncryption.Decrypt("\u0005", "MaXvUa$/mg");
            this.txtCashRcvd.Text = this.txtCardAmt.Text = StringEncryption.Decrypt("\u0005", "\x0017FbSh \x0002");
            this.lblGrandTotal.Text = StringEncryption.Decrypt("[\x0018c@E\x0015", "$xM]7\x001a[{L");
            // With LoadNextVrNo false, the current voucher number stays and EnableControls is
            // skipped further down.
            if (LoadNextVrNo)
            {
                this.GetNextVrNo();
            }
            this.dgvInventory.CurrentCell = this.dgvInventory.Rows[0].Cells[this.dgvInventory.FirstVisibleWritableColumnIndex];
            this.txtDespatchNo.Text = "";
            this.dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            this.cbDriver.SelectedIndex = -1;
            this.txtOrderNo.Text = "";
            this.dtpOrder.Value = ZenbeVia.General.SoftwareDate;
            this.txtQuotationNo.Text = "";
            this.dtpQuotation.Value = ZenbeVia.General.SoftwareDate;
            // The despatch, order, quotation, purchase, delivery, due-date and vehicle fields are
            // set again after SetUserRights. The later values win, so txtPINo, txtDeliveryNo and
            // txtSalesmanInc end up empty.
            this.txtPINo.Text = StringEncryption.Decrypt("T", "x1s<d4pJg=*^v");
            this.dtpPurchase.Value = ZenbeVia.General.SoftwareDate;
            this.txtDeliveryNo.Text = StringEncryption.Decrypt("x", "\x0010[Hm%\x0002'{!");
            this.dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
            this.cbDeliveryman.SelectedIndex = -1;
            this.txtGatePassNo.Text = "";
            this.txtDueDays.Text = "";
            this.dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
            this.cbVehicle.SelectedIndex = -1;
            this.txtSalesmanInc.Text = StringEncryption.Decrypt("E", "ySiAA\x001b#2");
            this.txtRefNumber.Text = "";
            this.btnSave.Enabled = false;
            this.btnEdit.Enabled = false;
            this.btnDelete.Enabled = false;
            this.btnPrint.Enabled = false;
            if (LoadNextVrNo)
            {
                this.EnableControls();
            }
            this.dgvInventory.CurrentCell = this.dgvInventory[this.dgvInventory.FirstVisibleWritableColumnIndex, 0];
            // isEdit is cleared only after UndoEditMode has run, because UndoEditMode checks it.
            this.isEdit = false;
            this.IsRowEdit = false;
            // User rights are applied after all buttons have been disabled, so whatever this call
            // enables is what stays enabled.
            this.SetUserRights();
            this.dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            this.txtDespatchNo.Text = "";
            this.cbDriver.SelectedIndex = -1;
            this.txtOrderNo.Text = "";
            this.dtpOrder.Value = ZenbeVia.General.SoftwareDate;
            this.txtQuotationNo.Text = "";
            this.dtpQuotation.Value = ZenbeVia.General.SoftwareDate;
            this.txtPINo.Text = "";
            this.dtpPurchase.Value = ZenbeVia.General.SoftwareDate;
            this.txtDeliveryNo.Text = "";
            this.dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
            this.cbDeliveryman.SelectedIndex = -1;
            this.txtGatePassNo.Text = "";
            this.txtDueDays.Text = "";
            this.dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
            this.cbVehicle.SelectedIndex = -1;
            this.txtSalesmanInc.Text = "";
            // A preset warehouse is selected and locked. Otherwise the default warehouse is
            // selected and the combo keeps its current enabled state.
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0L)
            {
                this.cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                this.cbWarehouse.Enabled = false;
            }
            else
            {
                this.cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
            }
            // Only for one specific database ID value, the logged-in employee is preselected as
            // salesman when that employee ID is positive.
            if (ZenbeVia.General.DBID_VALUE.Trim() == StringEncryption.Decrypt("w<Gdiw", "\x0013R)\a\x001d\x0018\x0007t_"))
            {
                if (ZenbeVia.General.EMPLOYEEID > 0)
                {
                    this.cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                }
            }
            this.lblPosted.Visible = false;
            this.SetNewBillStartingFocus();
            this.dgvInventory.ShowAutoSummary = false;
        }
    }
}
