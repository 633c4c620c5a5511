/*
 * Saves a sales invoice inside one database transaction and then runs the steps that follow a
 * commit: audit logging, SMS messages, printing, and either clearing or locking the form. The same
 * partial class also sets the form up when it is shown, derives a row's selling rate from its
 * margin, relinks the parent and child forms, clears for a new bill, replaces label captions from
 * a file, and refreshes the product table in a loop. btnSave_Click drives the save: sync check,
 * Validate, Tender, DB.BeginTrans, Save, then commit or rollback depending on the returned master
 * ID. Only after a successful commit does it send SMS, print, and reset the flags isEdit and
 * isInvokingTrans.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using DevExpress.XtraEditors;
using ZenbeVia.Windows.Forms;
using System.IO;
using CydaVo.Transactions;
using CydaVo.Masters;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using ValvoLio;
using IxdeNex.Masters;
using DevExpress.XtraPivotGrid;
using IxdeNex.Transaction;
using JalroNia.Accounts.Transactions;
using System.Threading;



namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        #region Events
        /// <summary>
        /// Stops at the first failed gate (sync running, Validate false, Tender not 1), so no
        /// transaction is opened and nothing is written. From BeginTrans onward every failure path
        /// calls DB.RollbackTrans and shows Msg when it is not empty.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            lblChecking.Text = "Save clicked..";

            // A non-empty SYNCSTATUS means synchronization is running, so the save is refused
            // before any validation or tendering starts.
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("Data is  synchronizing now. you can not save new records until the process is complete.", "SYNC", MessageBoxButtons.OK);
                return;
            }

            // Set before Validate runs; this method does not reset it on any path.
            IsSaveClicked = true;
            if (Validate())
            {
                lblChecking.Text = "Calculating tender..";

                General.ShowPoleDisplay("G.Total:" + lblGrandTotal.Text, "");
                // Tender must return exactly 1 to continue; any other result leaves the form as it
                // is without opening a transaction.
                if (Tender() == 1)
                {
                    // With a positive bill discount, the discount key-up handler is rerun with
                    // null arguments before the transaction begins.
                    if (General.Val(txtBillDiscount.Text) > 0)
                        txtBillDiscount_KeyUp(null, null);

                    // Checked again because validation and tendering take time, and a sync may
                    // have started since the first check.
                    if (General.SYNCSTATUS != "")
                    {
                        General.ShowMessageBox("Data is  synchronizing now. you can not save new records until the process is complete.", "SYNC", MessageBoxButtons.OK);
                        return;
                    }

                    // If the transaction cannot be started, the method shows an error and returns
                    // before Save is called.
                    if (!DB.BeginTrans("")) { General.ShowMessageBox("Error.", "", MessageBoxButtons.OK); return; }
                    lblChecking.Text = "Transactions begin, trying to save sales...";
                    // A new bill and an edited bill follow separate paths; the new-bill path also
                    // handles converted orders, SMS and print confirmation.
                    if (!isEdit)
                    {
                        Int64 Invtransmasterid = 0;
                        // Save writes the invoice inside the open transaction and returns its
                        // master ID, which every later step uses.
                        Invtransmasterid = Save();

                        lblChecking.Text = "Sales saved...";

                        // On this path only an ID above 1 counts as success; anything else rolls
                        // back and shows Msg if set.
                        if (Invtransmasterid > 1)
                        {
                            #region JobTrack print
                            // For one fixed database identifier, job-track print details are
                            // written inside the transaction, so they roll back together with the
                            // invoice.
                            if (General.DBID_VALUE.Trim() == "f57968e8-a331-422c-8d26-1e5444978bcb")
                            {
                                SaveJobTrackPrintDetails(Invtransmasterid);
                            }
                            #endregion

                            // When the pending-order ID list is non-empty, the conversion records
                            // are linked to the new invoice before the commit.
                            if (StrPendingOrdListMasterIDs != "")
                            {
                                lblChecking.Text = "Saving converted transaction details...";
                                SaveConvertedTransactions(Invtransmasterid);
                                lblChecking.Text = "Converted transaction details saved...";
                            }

                            // SMS, printing and form changes all come after a successful commit,
                            // so they only refer to a stored invoice; a failed commit rolls back
                            // instead.
                            if (DB.CommitTrans())
                            {
                                btnSave.Enabled = false;
                                string VoucherNumber = "";
                                // The voucher number comes back through the ref parameter and is
                                // used for both the audit entry and the SMS messages.
                                string VoucherDetails = new InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(Invtransmasterid, ref VoucherNumber);
                                General.SaveUserActions("Sales Invoice " + VoucherDetails, ActionType.Save, FormCode, VoucherNumber);

                                if (Settings.MainSettings.SendSMS)
                                {
                                    this.SendSMS(VoucherNumber);

                                    // The second message goes out only when added points plus
                                    // redeemed points exceed zero, for example 0 added and 50
                                    // redeemed.
                                    if (General.Val(txtAddPrvAmount.Text) + General.Val(txtRedeem.Text) > 0)
                                    {
                                        this.SendPrivilegePointSMS(VoucherNumber);
                                    }
                                }

                                // For this database the invoice is always printed, with no check
                                // of the print-after-save box. A file named xls_jobcard_print in
                                // the working directory selects the job-card template; otherwise
                                // the INVOICE template is used.
                                if (General.DBID_VALUE.Trim() == "f57968e8-a331-422c-8d26-1e5444978bcb")
                                {
                                    if (File.Exists("xls_jobcard_print"))
                                    {
                                        PrintTrans pr = new PrintTrans();
                                        // The print details are recorded first; constructing the
                                        // second PrintTrans with these arguments then produces the
                                        // printout.
                                        pr.InsertInvPrintDetails(Invtransmasterid, AccTransMasterID, DateTime.Today, "0", FORMTYPE, "");
                                        new PrintTrans(Invtransmasterid, "xls_jobcard_print", FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0);
                                    }
                                    else
                                    {
                                        PrintTrans pr = new PrintTrans();
                                        pr.InsertInvPrintDetails(Invtransmasterid, AccTransMasterID, DateTime.Today, "0", FORMTYPE, "");
                                        new PrintTrans(Invtransmasterid, "INVOICE", "", true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0);
                                    }
                                }
                                else
                                {
                                    // Tracks whether the invoice was actually printed, either
                                    // automatically or after confirmation, because packing slips
                                    // depend on it.
                                    bool print = false;
                                    if (chkPrintAfterSave.Checked)
                                    {
                                        print = true;
                                        PrintVoucher(Invtransmasterid, false, "");
                                    }

                                    // The question is asked only when automatic printing is off
                                    // and print confirmation is enabled.
                                    if ((!chkPrintAfterSave.Checked) && ShowPrintConfirmation)
                                    {
                                        if (General.ShowMessageBox("Do you want to print this Invoice?", "Confirm...", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            PrintVoucher(Invtransmasterid, false, "");
                                            print = true;
                                        }
                                        else
                                        {
                                            print = false;
                                            // On No, an extra audit entry is written using the
                                            // prefix and number text boxes.
                                            General.SaveUserActions(VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, ActionType.Save, FormCode, txtVrPrefix.Text + txtVrNumber.Text);
                                        }
                                    }

                                    // Packing slips print on a separate thread, which receives the
                                    // master ID, so the form does not wait for them.
                                    if (print && Settings.InventorySettings.EnableMultiWarehouseBilling)
                                    {
                                        Thread thr = new Thread(new ParameterizedThreadStart(PrintPackSlipThread));
                                        thr.Start(Invtransmasterid);
                                    }
                                }

                                // The form either clears for the next bill or stays on the saved
                                // bill read-only, with InvTransMasterID holding its ID.
                                if (chkClearDetailsAfterSave.Checked)
                                {
                                    ClearControls(true, true);
                                }
                                else
                                {
                                    // The chained assignment disables all four buttons in one
                                    // statement.
                                    btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                                    InvTransMasterID = Invtransmasterid;
                                    txtData.Visible = false;
                                    blnDetailsNotCleared = true;
                                    dgvInventory.Enabled = false;
                                }
                                isInvokingTrans = false;

                                // Before closing, the parent and child forms are linked directly
                                // to each other, so this form drops out of the chain.
                                if (CloseAfterSave)
                                {
                                    disablebtnChildInParentForm();
                                    this.Close();
                                }
                                isEdit = false;
                            }
                            else
                            {
                                DB.RollbackTrans();
                                if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK);
                            }
                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        // Edit path: Save updates the existing invoice in the same open
                        // transaction.
                        Int64 Invtransmasterid = 0;
                        Invtransmasterid = Save();

                        // Unlike the new-bill path, any positive ID counts as success here.
                        if (Invtransmasterid > 0)
                        {
                            if (DB.CommitTrans())
                            {
                                btnSave.Enabled = false;
                                // Logged as Modified, with the voucher text built from the form's
                                // prefix and number boxes instead of a database lookup.
                                General.SaveUserActions(VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, ActionType.Modified, FormCode, txtVrPrefix.Text + txtVrNumber.Text);

                                // On the edit path for this database, job-track details are saved
                                // after the commit, outside the transaction. The job-card template
                                // prints only when print-after-save is checked, but the INVOICE
                                // template always prints.
                                if (General.DBID_VALUE.Trim() == "f57968e8-a331-422c-8d26-1e5444978bcb")
                                {
                                    SaveJobTrackPrintDetails(Invtransmasterid);

                                    if (File.Exists("xls_jobcard_print"))
                                    {
                                        if (chkPrintAfterSave.Checked == true)
                                        {
                                            PrintTrans pr = new PrintTrans();
                                            pr.InsertInvPrintDetails(Invtransmasterid, AccTransMasterID, DateTime.Today, "0", FORMTYPE, "");
                                            new PrintTrans(Invtransmasterid, "xls_jobcard_print", FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0);
                                        }
                                    }
                                    else
                                    {
                                        PrintTrans pr = new PrintTrans();
                                        pr.InsertInvPrintDetails(Invtransmasterid, AccTransMasterID, DateTime.Today, "0", FORMTYPE, "");
                                        new PrintTrans(Invtransmasterid, "INVOICE", "", true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0);
                                    }
                                }
                                else
                                {
                                    // Other databases reprint an edited bill only when
                                    // print-after-save is checked; no confirmation is asked.
                                    if (chkPrintAfterSave.Checked) PrintVoucher(Invtransmasterid, false, "");
                                }

                                if (chkClearDetailsAfterSave.Checked)
                                {
                                    ClearControls(true, true);
                                }
                                else
                                {
                                    btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                                    InvTransMasterID = Invtransmasterid;
                                    txtData.Visible = false;
                                    blnDetailsNotCleared = true;
                                    dgvInventory.Enabled = false;
                                }

                                // Both flags are cleared so the next save on this form is treated
                                // as a new bill.
                                isInvokingTrans = false;
                                isEdit = false;
                            }
                            else
                            {
                                DB.RollbackTrans();
                                if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK);
                            }
                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK);
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// SMS send after save using sms
        /// </summary>
        private void SendSMS(string VoucherNumber)
        {
            // Fills the SMS object from the current form values and sends it to the number in the
            // mobile box. Any exception is caught and ignored, so a failed message does not
            // interrupt the already committed save.
            try
            {
                ZenbeVia.BriterelSMS smsObj = new ZenbeVia.BriterelSMS();
                smsObj.CustomerName = txtPartyName.Text;
                smsObj.BillNumber = VoucherNumber;
                smsObj.Bill_Amount = lblGrandTotal.Text;
                smsObj.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
                smsObj.PrevilegePointAdded = txtAddPrvAmount.Text;
                smsObj.PrevilegePointOldBalance = txtPrevOldBalance.Text;
                smsObj.PrevilegePointRedeem = txtRedeem.Text;
                // Prefixing "0" makes an empty box parse as zero. Example: old 120, added 15,
                // redeemed 30 gives 0120 + 015 − 030 = 105.
                smsObj.PrevilegePointBalance = (Convert.ToDouble("0" + txtPrevOldBalance.Text) + Convert.ToDouble("0" + txtAddPrvAmount.Text) - Convert.ToDouble("0" + txtRedeem.Text)).ToString();
                smsObj.PrevilegeCardNumber = txtCardNo.Text;
                // The ledger balance is read for the party currently selected in the combo,
                // converted to a 64-bit ID.
                smsObj.Account_Balance = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
                smsObj.SendSMS(FormCode, txtMobileNo.Text, true);
            }
            catch (Exception exp)
            {

            }
        }


        private void SendPrivilegePointSMS(string VoucherNumber)
        {
            // Builds the same message as SendSMS and sends it to the same mobile number, except
            // that the customer name comes from the privilege-card customer box. Exceptions are
            // ignored in the same way.
            try
            {
                ZenbeVia.BriterelSMS smsObj = new ZenbeVia.BriterelSMS();
                smsObj.CustomerName = txtPCardCustomer.Text;
                smsObj.BillNumber = VoucherNumber;
                smsObj.Bill_Amount = lblGrandTotal.Text;
                smsObj.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
                smsObj.PrevilegePointAdded = txtAddPrvAmount.Text;
                smsObj.PrevilegePointOldBalance = txtPrevOldBalance.Text;
                smsObj.PrevilegePointRedeem = txtRedeem.Text;
                smsObj.PrevilegePointBalance = (Convert.ToDouble("0" + txtPrevOldBalance.Text) + Convert.ToDouble("0" + txtAddPrvAmount.Text) - Convert.ToDouble("0" + txtRedeem.Text)).ToString();
                smsObj.PrevilegeCardNumber = txtCardNo.Text;
                smsObj.Account_Balance = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
                smsObj.SendSMS(FormCode, txtMobileNo.Text, true);
            }
            catch (Exception exp)
            {

            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
          
        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void CalculateMarginPerRow()
        {
            // Derives the current grid row's selling rate as its per-unit net rate plus the margin
            // percentage. Example: NetRate 240, UOMMultiplier 12, Margin 25 gives 20 + 5 = 25. The
            // method needs a current row.
            double NetRate=0;
            double Rate;
            double UOMMultiplier = General.Val(dgvInventory.CurrentRow.Cells["UOMMultiplier"].Value);
            double Margin = General.Val(dgvInventory.CurrentRow.Cells["Margin"].Value);

            NetRate = General.Val(dgvInventory.CurrentRow.Cells["NetRate"].Value);
            // A zero multiplier is treated as 1, so the division below never divides by zero.
            if (UOMMultiplier == 0) UOMMultiplier = 1;

            NetRate /= UOMMultiplier;


            // A zero net rate gives a zero rate, whatever the margin.
            if (NetRate != 0)
            {
                Rate = NetRate + ((NetRate * Margin) / 100);
            }
            else
            {
                Rate = 0;
            }
            // The result is rounded and written back as formatted text in the row's Rate cell.
            Rate = General.Round(Rate);
            dgvInventory.CurrentRow.Cells["Rate"].Value = Rate.ToString(General.GetNumericFormat());
        }

        private void disablebtnChildInParentForm()
        {
            // Links this form's parent and child to each other. When only one of them exists, its
            // link that pointed past this form is cleared.
            if (obParent != null)
            {
                if (obChild != null)
                {
                    obParent.obChild = obChild;
                    obChild.obParent = obParent;
                }
                else
                {
                    obParent.obChild = null;
                }
            }
            else
            {
                if (obChild != null)
                {
                    obChild.obParent = null;
                }
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Confirmation is asked only when the grand total is non-zero; an empty bill clears
            // straight away.
            if (General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("All Data will be clear?", "Confirmation...", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.Focus();
                    ClearControls(true, true);
                    isInvokingTrans = false;
                }
                else
                {
                    this.Focus();
                }
            }
            else
            {
                ClearControls(true, true);
            }
        }

        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            // Runs once the form is visible. It applies the settings-driven options in order, and
            // the database- and form-specific overrides that come later win over the earlier ones.
            dgvInventory.ShowSummaryRow = true;
            if (UserRights.HasEditRight(FormCode)) chkSelectCreditAccount.Enabled = true;

            IsWindowLoaded = true;
            lblChecking.Text = "";
            // When the form opens with a transaction already loaded, the grid summary and totals
            // are recalculated before anything else reads them.
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }

            ShowProductInfoPopus();

            // For one fixed database identifier, the cash, card, sales-return and delivery-loading
            // inputs are disabled and cash received is unchecked.
            if (General.DBID_VALUE == "9e32371e-8e8c-4cc8-b43f-d5bf6a6a91f4")
            {
                chkCashRcvd.Enabled = txtCashRcvd.Enabled = txtCardAmt.Enabled = txtSRAmount.Enabled = txtDeliveryPrefix.Enabled = btnLoadDelivery.Enabled = txtDeliveryVNO.Enabled = false;
                chkCashRcvd.Checked = false;
            }

            // When the setting is on, the checkbox is forced on and locked; otherwise
            // ShowRateBeforeTax decides.
            if (Settings.InventorySettings.ShowRateBeforeTax)
            {
                chkShowRateBeforeTax.Checked = true;
                chkShowRateBeforeTax.Enabled = false;
            }
            else
            {
                ShowRateBeforeTax();
            }
            ShowSetAutoIncrementQty();
            ShowSetDefaultCashReceived();
            ShowClearDetailsAfterSave();
            AskConfirmationForRemoveitem();
            ShowSelectedPartyDetailsOnlySalesInfo();
            setIntialFocusToCustomer();
            QtyDecimalPoint();
            AllowExcessCashReceipt();
            ShowCustomersAfterSales();
            EnableSalesMan();
            BlockZeroFigureEntry();
            EnableCodeSearchInNameColumn();
            ShowSearchPopupWindowAutomatically();

            // The default customer is preselected only for new bills and only for three specific
            // database identifiers.
            if (!isInvokingTrans)
            {
                if ((General.DBID_VALUE.Trim() == "7559af0f-a8fd-4bab-8f90-82866e42f246" ||
                    General.DBID_VALUE.Trim() == "18f3aa60-a3b2-43d7-b8d1-82393470a9c1") ||
                    General.DBID_VALUE.Trim() == "bb334cc3-9b2c-499e-bd12-529f4505eb28")
                {
                    cbParty.SelectedValue = Settings.AccountsSettings.DefaultCustomerLedgerID;
                }
            }
            txtData.Visible = false;
            SetNewBillStartingFocus();

            // These FormCode values start with cash received checked; the database check that
            // follows can still uncheck it.
            if ((FormCode == "9e32371e-8e8c-4cc8-b43f-d5bf6a6a91f4")||
                (FormCode == "573ec34f-4fd5-4e09-96c2-39c44413739d"))
            {
                chkCashRcvd.Checked = true;
            }

            if (General.DBID_VALUE.Trim() == "e3aa2f71-c36d-476e-8465-3c6e4875e26b")
            {
                chkCashRcvd.Checked = false;
            }

            if (Settings.InventorySettings.EnableMultiWarehouseBilling) mnuPrintPackingSlips.Visible = true;

            // Set only after all setup above has finished.
            TransactionLoadFinished = true;

            if (General.DBID_VALUE.Trim() == "51ec250f-90c3-4b4a-b106-959b7caba332")
            {
                txtCashRcvd.Enabled = txtCardAmt.Enabled = chkCashRcvd.Enabled = false;
            }

            ChangeLabelCarModelPlateNumberChaseNumber();
            // The tax-on-discount label, box and button are shown or hidden together by one
            // setting.
            lblTaxOnDiscount.Visible = txtTaxOnDisc.Visible = btnBilldiscountDownTaxRate.Visible= Settings.MainSettings.EnableTaxOnBillDiscount;
        }

        private void ChangeLabelCarModelPlateNumberChaseNumber()
        {
            try
            {
                if (new FileInfo("customizelabel.xml").Exists == false)
                {
                    return;
                }

                string Label1 = "";
                string Label2 = "";
                string Label3 = "";

                StreamReader sr = new StreamReader("customizelabel.xml");
                Label1 = sr.ReadLine();
                if (Label1.Trim() != "") lblAddress.Text = Label1;
                Label2 = sr.ReadLine();
                if (Label2.Trim() != "") lblMInvNumber.Text = Label2;
                Label3 = sr.ReadLine();
                if (Label3.Trim() != "") lblRefNo.Text = Label3;

                // The colour is applied only after all three lines have been read.
                lblAddress.ForeColor = lblMInvNumber.ForeColor = lblRefNo.ForeColor = Color.Blue;

                sr.Close();
            }
            catch (Exception exp)
            {
            }           
        }

        private void LoadFirstItem()
        {
            // Reloads the product table every 300000 ms (five minutes) and never returns, so
            // calling it on the UI thread would freeze the form.
            while (true)
            {
                dtProductMaster = new Products().GetProductsForSalesTransactions();
                Thread.Sleep(300000);
            }
        }
    }
}
