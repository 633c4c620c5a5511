/*
 * Saves a GST sales invoice and handles the form's load and new-bill steps. On save, the sync
 * status, Validate and Tender must each pass before a database transaction is opened. Inside it,
 * Save writes the inventory transaction and returns its master ID, and extra records are written
 * against that ID. The transaction commits only when that ID is positive; otherwise it is rolled
 * back and Msg is shown. After commit, the shared isEdit flag picks between two paths: a new bill
 * logs the action, may send SMS and prints, while an edited bill logs and prints only.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.IO;
using System.Threading;
using JalroNia.Accounts;
using JalroNia.Accounts.Transactions;
using System.Management;
using System.Data.SqlClient;
using JalroNia.Inventory.Masters;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ZenleTo;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The label is a progress hint only; later steps overwrite it with "Saving..." but
            // nothing resets it when a check fails here.
            lblChecking.Text = "Checking...";
            // Any non-empty sync status blocks all saving before validation runs, so no flags are
            // changed and no transaction is opened.
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("Unable to make transactions against centrally synchronised ledgers", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            // Set before Validate runs, so it stays true even when validation fails and the method
            // returns without saving.
            IsSaveClicked = true;

            if (Validate())
            {
                lblChecking.Text = "Saving...";


                // Shows the grand total on the pole display before payment is taken, so the
                // customer sees the amount while tendering.
                General.ShowPoleDisplay("Total : " + lblGrandTotal.Text,"");

                // Only a Tender result of exactly 1 lets the save go on; any other value ends the
                // method with nothing written.
                int checking = Tender();

                if (checking == 1)
                {
                    // Re-runs the bill discount key handler when a discount is present, so totals
                    // are recalculated before they are saved.
                    if (General.Val(txtBillDiscount.Text) > 0)
                        txtBillDiscount_KeyUp(null, null);

                    // The sync status is checked again after Tender and the discount
                    // recalculation, just before the transaction opens, so it also blocks a status
                    // that is non-empty at this later point.
                    if (General.SYNCSTATUS != "")
                    {
                        General.ShowMessageBox("Unable to make transactions against centrally synchronised ledgers", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }

                    // Every write from here to CommitTrans shares one transaction; if it cannot be
                    // started, the method returns and nothing is saved.
                    if (!DB.BeginTrans(""))
                    {
                        General.ShowMessageBox("Initiating Transaction..", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                    
                    lblChecking.Text = "Saving...";

                    // The new-bill path; the else branch below handles saving an edited bill.
                    if (!isEdit)
                    {
                        //Save Inventory Transaction Master and Details starts

                        long InvTransMasterID = 0;

                        //Save Inventory Transaction Master and Details

                        InvTransMasterID = Save();

                        lblChecking.Text = "Saving...";


                        //Save Inventory Transaction Master and Details ends

                        if (InvTransMasterID > 0)
                        {

                            // For this one database identifier, job tracking print details are
                            // written before commit, so they roll back with the invoice if the
                            // commit fails.
                            if (General.DBID_VALUE.Trim()== "HUBAHBDID4009")
                            {
                                SaveJobTrackPrintDetails(InvTransMasterID);
                            }

                            // A non-empty list of pending order master IDs means the bill was made
                            // from pending orders; their conversion is saved in the same
                            // transaction so both commit or roll back together.
                            if (StrPendingOrdListMasterIDs != "")
                            {

                                lblChecking.Text = "Saving...";




                                SaveConvertedTransactions(InvTransMasterID);

                                lblChecking.Text = "Saving...";





                            }

                            // Work after a successful commit cannot be undone by RollbackTrans, so
                            // SMS and print failures after this point do not affect the saved
                            // invoice.
                            if (DB.CommitTrans())
                            {

                                // Disabled at once so a second click cannot save the same bill
                                // again.
                                btnSave.Enabled = false;

                                string VoucherNumber = "";

                                // Reads the saved voucher back by master ID, so the log and SMS
                                // use the stored voucher number, set through the ref argument, not
                                // the on-screen text.
                                string voucherdetails = new IxdeNex.Transaction.InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(InvTransMasterID, ref VoucherNumber);

                                ZenbeVia.General.SaveUserActions("SAVED SALES " + voucherdetails, null, FormCode, VoucherNumber);

                                if(ZenbeVia.Settings.MainSettings.SendSMS)
                                {
                                    SendSMS(VoucherNumber);

                                    // A privilege point SMS goes out only when points added plus
                                    // points redeemed is above zero; for example 10 added and 0
                                    // redeemed gives 10, so it is sent, while 0 and 0 skips it.
                                    if (ZenbeVia.General.Val(txtAddPrvAmount.Text) + ZenbeVia.General.Val(txtRedeem.Text) > 0)
                                    {
                                        SendPrivilegePointSMS(VoucherNumber);
                                    }
                                }

                                // For this database identifier the bill is always printed,
                                // whatever the print-after-save box says. A print record is stored
                                // first, then PrintTrans prints it. The only difference between
                                // the two branches is the third argument: FORMTYPE when the marker
                                // file exists, otherwise an empty string.
                                if(General.DBID_VALUE.Trim()== "SOLVATRO_WINERP")
                                {
                                    if (System.IO.File.Exists(@"C:\\WinERP5ThemePlugin\\Solvatro_Printing_for_New_Sales_Enter_Zaldator.txt"))
                                    {
                                        PrintTrans objPrint = new PrintTrans();
                                        objPrint.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, ZenbeVia.General.GetLoginID().ToString(), FORMTYPE, "");
                                        new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, "SALES INVOICE", FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0);

                                        
                                    }
                                    else
                                    {

                                        PrintTrans objPrint = new PrintTrans();
                                        objPrint.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, ZenbeVia.General.GetLoginID().ToString(), FORMTYPE, "");
                                        new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, "SALES INVOICE", "", true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0);


                                        
                                    }





                                }
                                else
                                {
                                    // Tracks whether a print was actually started, because the
                                    // pack slip step below depends on it.
                                    bool Printed=false;
                                   

                                    if (chkPrintAfterSave.Checked)
                                    {

                                        Printed = true;

                                        PrintVoucher(InvTransMasterID,false,"");
                                        
                                    }


                                    // The confirmation is asked only when print-after-save is off
                                    // and ShowPrintConfirmation is on; with both off, nothing is
                                    // printed.
                                    if (!chkPrintAfterSave.Checked && ShowPrintConfirmation)
                                    {

                                        if (General.ShowMessageBox("Do you want to print this transaction?", "Print Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                        {
                                            PrintVoucher(InvTransMasterID,false,"");
                                            Printed = true;
                                        }
                                        else
                                        {
                                            Printed = false;

                                            ZenbeVia.General.SaveUserActions("PRINTED " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, null, FormCode, txtVrPrefix.Text + txtVrNumber.Text);

                                        }

                                    }

                                    // Pack slips print on a separate thread, so the form does not
                                    // wait for them; the thread receives the saved master ID as
                                    // its argument.
                                    if (Printed && Settings.InventorySettings.EnableMultiWarehouseBilling)
                                    {
                                        Thread objThread = new Thread(new ParameterizedThreadStart(PrintPackSlipThread));
                                        objThread.Start(InvTransMasterID);
                                    }



                                }
                               

                                // Either clears the form for the next bill or keeps the saved bill
                                // on screen. When it is kept, the master ID is stored and the
                                // buttons and grid are locked so it cannot be changed or saved
                                // again.
                                if (chkClearDetailsAfterSave.Checked)
                                {
                                        ClearControls(true,true);
                                }
                                else
                                {
                                    btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                                    this.InvTransMasterID = InvTransMasterID;
                                    txtData.Visible = false;
                                    blnDetailsNotCleared = true;
                                    dgvInventory.Enabled = false;
                                }

                                // Cleared on every successful save, so later loads do not treat
                                // the form as opened with an existing transaction.
                                isInvokingTrans = false;

                                // The form is unlinked from its parent and child forms before
                                // closing, so neither keeps a reference to the closed form.
                                if (CloseAfterSave)
                                {
                                    disablebtnChildInParentForm();
                                    this.Close();
                                }
                                // Reset so the next save on this form takes the new-bill path.
                                isEdit = false;
                            }
                            else
                            {
                                // The commit failed, so the transaction is rolled back; Msg is
                                // shown only when it holds text.
                                DB.RollbackTrans();
                                if (Msg != "")
                                    General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                        else
                        {
                            // Save returned zero or less, which counts as failure: the open
                            // transaction is rolled back and any message is shown.
                            DB.RollbackTrans();
                            if (Msg != "")
                                General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }

                    }
                    else
                    {
                        //Save Inventory Transaction Master and Details starts

                        long InvTransMasterID = 0;

                        //Save Inventory Transaction Master and Details

                        InvTransMasterID = Save();

                        ////Save Inventory Transaction Master and Details ends

                        if (InvTransMasterID > 0)
                        {
                            // The edit path commits under the same rule, but it saves no converted
                            // pending orders and sends no SMS.
                            if (DB.CommitTrans())
                            {

                                btnSave.Enabled = false;


                                // Logs the edit with the voucher prefix and number as shown on
                                // screen, not re-read from the database.
                                ZenbeVia.General.SaveUserActions("EDITED " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, null, FormCode, txtVrPrefix.Text + txtVrNumber.Text);

                                // Unlike the new-bill path, here the job tracking print details
                                // are written after commit, outside the transaction. With the
                                // marker file present, the bill prints only when print-after-save
                                // is checked. Without it, the bill is always printed using an
                                // empty third argument.
                                if (General.DBID_VALUE.Trim()== "HUBAHBDID4009")
                                {
                                    SaveJobTrackPrintDetails(InvTransMasterID);


                                    if (System.IO.File.Exists(@"C:\\WinERP5ThemePlugin\\Daltefen_Sales_Bill_Reprint_With_2_Copy_Print.txt"))
                                    {


                                        if (chkPrintAfterSave.Checked)
                                        {
                                            PrintTrans objPrint = new PrintTrans();
                                            objPrint.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, ZenbeVia.General.GetLoginID().ToString(), FORMTYPE, "");
                                            new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, "SALES INVOICE", FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0);
                                        }


                                    }
                                    else
                                    {

                                        PrintTrans objPrint = new PrintTrans();
                                        objPrint.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, ZenbeVia.General.GetLoginID().ToString(), FORMTYPE, "");
                                        new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, "SALES INVOICE", "", true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0);



                                    }


                                   


                                }
                                else
                                {
                                    // For all other databases, an edited bill prints only when
                                    // print-after-save is checked; no confirmation is asked.
                                    if (chkPrintAfterSave.Checked)
                                        PrintVoucher(InvTransMasterID,false,"");
                                }


                                if (chkClearDetailsAfterSave.Checked)
                                {
                                    ClearControls(true, true);
                                }
                                else
                                {
                                    btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                                    this.InvTransMasterID = InvTransMasterID;
                                    txtData.Visible = false;
                                    blnDetailsNotCleared = true;
                                    dgvInventory.Enabled = false;
                                }

                                isInvokingTrans = false;

                                // Returns the form to new-bill mode after a successful edit.
                                isEdit = false;
                            }
                            else
                            {
                                DB.RollbackTrans();
                                if (Msg != "")
                                    General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (Msg != "")
                                General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the SMS object with the bill fields and sends it with the "BILLING" template to
        /// the mobile number on the form.
        /// </summary>
        private void SendSMS(string VoucherNumber)
        {
            // Any exception is ignored, so an SMS failure never reaches the save method, whose
            // transaction has already committed.
            try
            {
                BriterelSMS objsms = new BriterelSMS();
                objsms.CustomerName = txtPartyName.Text;
                objsms.BillNumber = VoucherNumber;
                objsms.Bill_Amount = lblGrandTotal.Text;
                objsms.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
                objsms.PrevilegePointAdded = txtAddPrvAmount.Text;
                objsms.PrevilegePointOldBalance = txtPrevOldBalance.Text;
                objsms.PrevilegePointRedeem = txtRedeem.Text;
                // A "0" is put before each text so an empty box reads as 0. For example, old
                // balance "120", added "15" and redeemed "20" become 120 + 15 - 20 = 115.
                objsms.PrevilegePointBalance = (Convert.ToDouble("0" + txtPrevOldBalance.Text) + Convert.ToDouble("0" + txtAddPrvAmount.Text) - Convert.ToDouble("0" + txtRedeem.Text)).ToString();
                objsms.PrevilegeCardNumber = this.txtCardNo.Text;
                // The account balance is read for the ledger selected in the party combo,
                // converted to a 64-bit ID.
                objsms.Account_Balance = new CydaVo.Masters.AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
                objsms.SendSMS("BILLING", txtMobileNo.Text, true);

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Works like SendSMS, but it uses the privilege card customer's name and the "PVG_POINT"
        /// template, and it also ignores any exception.
        /// </summary>
        private void SendPrivilegePointSMS(string VoucherNumber)
        {
            try
            {
                BriterelSMS objsms = new BriterelSMS();
                objsms.CustomerName = this.txtPCardCustomer.Text;
                objsms.BillNumber = VoucherNumber;
                objsms.Bill_Amount = lblGrandTotal.Text;
                objsms.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
                objsms.PrevilegePointAdded = txtAddPrvAmount.Text;
                objsms.PrevilegePointOldBalance = txtPrevOldBalance.Text;
                objsms.PrevilegePointRedeem = txtRedeem.Text;
                objsms.PrevilegePointBalance = (Convert.ToDouble("0" + txtPrevOldBalance.Text) + Convert.ToDouble("0" + txtAddPrvAmount.Text) - Convert.ToDouble("0" + txtRedeem.Text)).ToString();
                objsms.PrevilegeCardNumber = txtCardNo.Text;
                objsms.Account_Balance = new CydaVo.Masters.AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
                objsms.SendSMS("PVG_POINT", txtMobileNo.Text, true);
            }
            catch (Exception)
            {
            }

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {

        }




        /// <summary>
        /// Sets the current row's sales rate from its unit price and margin percent, and assumes
        /// the grid has a current row.
        /// </summary>
        private void CalculateMarginPerRow()
        {

            double amt = 0;

            // UnitPriceTax holds the line amount; dividing by quantity gives the per-unit cost the
            // margin is applied to.
            double cost = General.Val(dgvInventory.CurrentRow.Cells["UnitPriceTax"].Value);
            double qty = General.Val(dgvInventory.CurrentRow.Cells["Qty"].Value);

            double CostMargin;

            double MarginPer;

            MarginPer = General.Val(dgvInventory.CurrentRow.Cells["Margin"].Value);

            // A quantity of zero counts as 1, so the division below cannot divide by zero.
            if (qty == 0)
                qty = 1;

            cost = cost / qty;

            if (cost != 0)
            {
                // For example, UnitPriceTax 200, Qty 4 and Margin 10 give a cost of 50 and a rate
                // of 50 + 5 = 55.
                amt = cost + cost * MarginPer / 100;
            }
            else
            {
                // A zero cost gives a zero rate whatever the margin.
                amt = 0;
            }

            amt = General.Round(amt);

            // The rounded rate is stored as text in the app's numeric format, not as a number.
            dgvInventory.CurrentRow.Cells["SalesRate"].Value = amt.ToString(General.GetNumericFormat());


        }

        /// <summary>
        /// Removes this form from a parent/child chain of forms. When both neighbours exist, they
        /// are linked directly to each other. When only one exists, its link that pointed here is
        /// set to null.
        /// </summary>
        private void disablebtnChildInParentForm()
        {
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

        private void btnBarcode_Click(object sender, EventArgs e)
        {

        }

       

        /// <summary>
        /// A non-zero grand total means there is unsaved data. Yes runs the full save path, which
        /// can still stop at validation or tender. No clears the form and resets the transaction
        /// flag.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("You have entered some data, do you want to save?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    this.Focus();
                    btnSave_Click(sender, e);
                }
                else
                {
                    this.Focus();
                    ClearControls(true, true);
                    isInvokingTrans = false;
                }
            }
            else
            {
                // With a zero total the form is cleared at once, and isInvokingTrans is not reset
                // on this path.
                ClearControls(true, true);
            }

        }

        /// <summary>
        /// Runs once the form is shown. It marks the window as loaded and recalculates totals for a
        /// transaction the form was opened with. It then applies each settings step in turn, and
        /// TransactionLoadFinished is set last.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;

            IsWindowLoaded = true;
            lblChecking.Text = "";

            if (isInvokingTrans)
            {
                // The grid summary is recalculated before CalculateTotal, so the totals are built
                // from current summary values.
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }

            ShowProductInfoPopus();

            // For this database identifier, the cash, card, sales return and delivery inputs are
            // locked. Cash received is also unchecked here, though later steps in this handler can
            // change it again.
            if (General.DBID_VALUE == "TORRIBEX0411")
            {
                chkCashRcvd.Enabled = false;
                chkCashRcvd.Checked = false;
                txtCashRcvd.Enabled = false;
                txtCardAmt.Enabled = false;
                txtSRAmount.Enabled = false;
                txtDeliveryVNO.Enabled = btnLoadDelivery.Enabled = txtDeliveryPrefix.Enabled = false;
            }

            // When the setting is on, the rate-before-tax box is forced on and locked, so the user
            // cannot turn it off.
            if (Settings.InventorySettings.ShowRateBeforeTax)
            {
                chkShowRateBeforeTax.Checked = true;
                chkShowRateBeforeTax.Enabled=false;
            }
            else
                ShowRateBeforeTax();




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

            if (!isInvokingTrans)
            {
                // For these two database identifiers, only a new bill gets the default customer
                // ledger chosen in the settings.
                if (General.DBID_VALUE.Trim()== "LORRAVEXASR0406" || General.DBID_VALUE.Trim()== "HUBAHBDID4009")
                {
                    cbParty.SelectedValue = Settings.AccountsSettings.DefaultCustomerLedgerID;
                }
            }

            txtData.Visible = false;

            SetNewBillStartingFocus();

            // Order matters here: cash received is checked for the Invoice form code, and the
            // database check below can uncheck it again, so the later assignment wins.
            if (FormCode == Common.Invoice)
            {
                chkCashRcvd.Checked = true;
            }


            if (General.DBID_VALUE.Trim()== "TALNETIXBHD2019")
            {
                chkCashRcvd.Checked = false;
            }

            if (Settings.InventorySettings.EnableMultiWarehouseBilling)
                mnuPrintPackingSlips.Visible = true;

            // Set only after every step above has run, so it tells the rest of the form that
            // loading is complete.
            TransactionLoadFinished = true;
           
        }

        /// <summary>
        /// Reloads the product list into dtProductMaster in a loop with no exit, and blocks
        /// whichever thread runs it.
        /// </summary>
        private void LoadFirstItem()
        {
            while (true)
            {
                dtProductMaster = new IxdeNex.Masters.Products().GetProductsForSalesTransactions("", false, "", false);
                // 500 * 600 = 300000 ms, which is five minutes between reloads.
                Thread.Sleep(500*600); // every five minutes
            }
        }       

   
    }


}
