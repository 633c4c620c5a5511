/*
 * Posts the receipt side of a sales invoice to accounts, prints the invoice and prepares the form
 * for a new entry. Each Save method fills the AccTransactionDetails passed by ref with ledger,
 * related ledger and amount taken from form controls, then saves it. The cash and card methods
 * store the saved detail IDs in PartyCashRcvdTransDetailID and PartyBankRcvdTransDetailID, and
 * SaveBillwiseDetails reads those fields, so the receipts have to be saved first. PrintVoucher
 * either hands off to the standard printer or runs an authorisation-checked print that is logged.
 * Initialize sets dates, grid focus, voucher number, and party and salesman defaults from
 * settings.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Masters;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using ZenleTo;
using JalroNia.Accounts.Masters;
using JalroNia.Accounts.Transactions;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;


using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;

using System.Drawing.Printing;

using TextBox = ZenbeVia.Windows.Forms.TextBox;
using Label = ZenbeVia.Windows.Forms.Label;
using System.Data.SqlClient;
using JalroNia.General;
using JalroNia.Inventory.Masters;
using ValraTo.Masters;
using IxdeNex;
using System.Collections.Concurrent;

using JalroNia.Inventory.Transactions;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Posts an incentive only when the selected salesman has a ledger; otherwise nothing is
        /// saved and 0 is returned. The amount is the grand total times the incentive percentage,
        /// so a total of 2000 with a setting of 2.5 gives 2000 * 0.025 = 50.
        /// </summary>
        private long SaveSalesmanIncentive_AccDetails(ref AccTransactionDetails TD)
        {
            Employees EM = new Employees();
            long RetValue = 0;
            long EmpLedgerID = 0;
            // Prefixing "0" turns an empty or null selection into 0 instead of failing, while "12"
            // becomes "012", which is 12.
            EM.EmployeeID = Convert.ToInt64("0" + cbSalesMan.SelectedValue);
            EmpLedgerID = EM.getEmployLedgerIDByID();
            if (EmpLedgerID > 0)
            {
                TD.LedgerID = AccountsSettings.DefaultIncentiveLedgerID;
                TD.RelatedLedgerID = EmpLedgerID;
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                TD.Narration = "Being the incentive accrued for the Sales";
                TD.Amount = General.Val(lblGrandTotal.Text) * (General.Val(AccountsSettings.SalesmanIncentive) / 100);
                RetValue = TD.Save();
            }
            return RetValue;
        }

        /// <summary>
        /// Uses the warehouse cash ledger. The narration is not set here, so whatever the caller
        /// put on TD is kept.
        /// </summary>
        private long SaveCashRcvdDetails(ref AccTransactionDetails TD)
        {
            long RetValue = 0;
            TD.LedgerID = cbWarehouse.CashLedgerID;
            // A bank-group party with no card amount is posted against the default sales account,
            // or against the chosen credit account when one is selected. Any other party is posted
            // against itself.
            if (new AccountLedgers().CheckIsLedgerUnderBank(Convert.ToInt64(cbParty.SelectedValue)) && General.Val(txtCardAmt.Text) == 0)
            {
                TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                if (Convert.ToInt32("0" + cbCreditAccount.SelectedValue) > 0)
                {
                    TD.RelatedLedgerID = Convert.ToInt32("0" + cbCreditAccount.SelectedValue);
                }
            }
            else
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }
            TD.Amount = General.Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            RetValue = TD.Save();
            // Remembered so that SaveBillwiseDetails can link this receipt to the party's invoice
            // detail.
            PartyCashRcvdTransDetailID = RetValue;
            return RetValue;
        }

        /// <summary>
        /// Always posts the cash received against the selected party. When counter-wise sales are
        /// allowed and a counter cash ledger is set, that ledger replaces the warehouse cash
        /// ledger.
        /// </summary>
        private long SavePartyCashRcvdDetails(ref AccTransactionDetails TD)
        {
            long RetValue = 0;
            TD.LedgerID = cbWarehouse.CashLedgerID;
            if (General.COUNTERWISECASHLEDGERID > 0 && AccountsSettings.AllowSalesCounter)
            {
                TD.LedgerID = General.COUNTERWISECASHLEDGERID;
            }

            TD.Narration = "Being the total amount received for Sales";
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            RetValue = TD.Save();
            PartyCashRcvdTransDetailID = RetValue;
            return RetValue;
        }

        /// <summary>
        /// Posts the card amount against the party. It goes to the credit card account when one is
        /// configured (ID above 0), and to the default bank account otherwise.
        /// </summary>
        private long SavePartyBankRcvdDetails(ref AccTransactionDetails TD)
        {
            long RetValue = 0;
            TD.LedgerID = AccountsSettings.DefaultBankAccID;
            if (AccountsSettings.DefaultCreditCardAccID > 0)
            {
                TD.LedgerID = Convert.ToInt64(AccountsSettings.DefaultCreditCardAccID);
            }

            TD.Narration = "Being the total amount received by card for Sales";
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(txtCardAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            RetValue = TD.Save();
            // Read by SaveBillwiseDetails when a card amount was entered.
            PartyBankRcvdTransDetailID = RetValue;
            return RetValue;
        }

        /// <summary>
        /// Saves each coupon row against the inventory master and returns false at the first failed
        /// row. An empty coupon table returns true without saving anything.
        /// </summary>
        private bool SaveGiftCouponTransactions(long InvTransMasterID)
        {
            bool RetValue = true;
            if (dtCouponDetails.Rows.Count > 0)
            {
                InventoryTransactionMaster InvTrans = new InventoryTransactionMaster();
                for (int i = 0; i < dtCouponDetails.Rows.Count; i++)
                {
                    RetValue = InvTrans.SaveGiftCouponsTransactions(InvTransMasterID, dtCouponDetails.Rows[i]["couponNo"].ToString(), dtCouponDetails.Rows[i]["PINCode"].ToString(), dtCouponDetails.Rows[i]["amount"].ToString());
                    if (RetValue == false) { return false; }
                }
            }

            return RetValue;
        }

        /// <summary>
        /// Does nothing for ledgers that are not bill-wise and returns 1. For bill-wise ledgers it
        /// links each positive cash or card receipt to PartyAccTransDetailID, then links the extra
        /// bill rows. It returns 0 only when those rows exceed the invoice total.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            AccountLedgers AL = new AccountLedgers();
            if (AL.IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()) == true)
            {
                AccTransactionMaster ATM = new AccTransactionMaster();
                if (General.Val(txtCashRcvd.Text) > 0) ATM.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID, General.Val(txtCashRcvd.Text));
                if (General.Val(txtCardAmt.Text) > 0) ATM.SaveBillwiseDetails(PartyAccTransDetailID, PartyBankRcvdTransDetailID, General.Val(txtCardAmt.Text));
                // The bill rows are read from the first table of DsBillWiseTrans. When the dataset
                // is null or the table is empty, this step is skipped.
                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        double BillwiseTotal = 0;
                        for (int k = 0; k < DsBillWiseTrans.Tables[0].Rows.Count; k++)
                        {
                            BillwiseTotal = BillwiseTotal + General.Val(DsBillWiseTrans.Tables[0].Rows[k]["NetAmount"].ToString());
                        }
                        // For example, a grand total of 500 with bill rows of 300 and 250 gives
                        // 550, so a message is appended to Msg and 0 is returned before any bill
                        // row is linked. The cash and card links above have already been saved by
                        // then.
                        if (General.Val(lblGrandTotal.Text) < BillwiseTotal)
                        {
                            Msg = Msg + "Transaction Failed while saving Billwise Details, as Billwise amount exceeds the voucher amount.  Solution: Kindly Re-edit this voucher , Set the Receivable Amount Properly and Save it,";
                            return 0;
                        }
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            ATM.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["BillTransAccDetailID"].ToString()), General.Val(DsBillWiseTrans.Tables[0].Rows[i]["NetAmount"].ToString()));
                        }
                    }

                }
            }
            return 1;
        }

        private bool Delete()
        {
            return true;
        }

        private void GetNextVoucherNumber()
        {

        }

        private void PrintVoucher(long InvTransMasterID, bool isReprint = false, string DesignType = "")
        {
            // While this flag is set, a message is shown and nothing is printed.
            if (ZenbeVia.General.UnpaidCustomerCareServiceExists)
            {
                ZenbeVia.General.ShowMessageBox("Please wait, Saving Inventory Transaction.....");
                return;
            }
            // The "Standard" style passes only the master ID, so isReprint and DesignType are not
            // used on that path.
            if (ZenbeVia.Settings.MainSettings.InvoicePrintingStyle == "Standard")
            {
                PrintVoucher_Std(InvTransMasterID);
                return;

            }
            {
                try
                {

                    // The stored procedure returns a TranCount for this voucher type, number and
                    // branch. When the count is above 1, an authorisation dialog must clear the
                    // print first.
                    if (ZenbeVia.Settings.MainSettings.ShowReprintAuthorisation)
                    {
                        DataSet DSAuthorisation = new DataSet();
                        object[,] objval = {
                                   { "_VoucherType", VOUCHERTYPE },
                                   { "_VoucherNo", Convert.ToInt64(txtVrNumber.Text) },
                                   { "_BranchID", General.BRANCHID }
                               };

                        DSAuthorisation = DB.ExecuteQuery_SP("au_frmCheckPrintStatus", objval);

                        if (Convert.ToInt32(DSAuthorisation.Tables[0].Rows[0]["TranCount"]) > 1)
                        {
                            // IsAuthorised is reset before the modal dialog, which receives this
                            // form. Printing goes on only if the flag is true when the dialog
                            // closes.
                            IsAuthorised = false;

                            string VrPrefixNumber = "PrintAuthorisation_" + VOUCHERTYPE + "_" + FORMTYPE + "_" + txtVrPrefix.Text + txtVrNumber.Text;
                            JalroNia.General.frmPrintAuthorisation frmAut = new JalroNia.General.frmPrintAuthorisation(this, VrPrefixNumber, VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text));
                            frmAut.ShowDialog();

                            if (IsAuthorised == false) { return; }

                        }

                        // Builds the print with the preview setting, the reprint flag and the
                        // design type. It then logs the user action under the voucher's prefix and
                        // number and inserts a print record dated today.
                        JalroNia.Accounts.Transactions.PrintTrans PT = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE + CUSTOMER_TYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, DesignType);
                        General.SaveUserActions("PrintAuthorisation_" + VOUCHERTYPE + "_" + FORMTYPE + "_" + txtVrPrefix.Text + txtVrNumber.Text, "Print", "Invoice Print", txtVrPrefix.Text + txtVrNumber.Text);
                        JalroNia.Accounts.Transactions.PrintTrans PrintTrans = new JalroNia.Accounts.Transactions.PrintTrans();
                        PrintTrans.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, VOUCHERTYPE, FORMTYPE, "");

                    }
                    else
                    {
                        // Same print, log and record steps as above, without the authorisation
                        // check.
                        JalroNia.Accounts.Transactions.PrintTrans PT = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE + CUSTOMER_TYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, DesignType);
                        General.SaveUserActions("PrintAuthorisation_" + VOUCHERTYPE + "_" + FORMTYPE + "_" + txtVrPrefix.Text + txtVrNumber.Text, "Print", "Invoice Print", txtVrPrefix.Text + txtVrNumber.Text);
                        JalroNia.Accounts.Transactions.PrintTrans PrintTrans = new JalroNia.Accounts.Transactions.PrintTrans();
                        PrintTrans.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, VOUCHERTYPE, FORMTYPE, "");
                    }
                }
                catch (Exception Err)
                {
                }
            }

        }

        /// <summary>
        /// When invoked from another transaction, all the setup below is skipped. SetupRedeemPoints
        /// still runs either way.
        /// </summary>
        private void Initialize()
        {
            if (AccountsSettings.MaintainProjectSite == true)
            {
                lblProject.Visible = cbProject.Visible = true;
            }

            // For the SI form with the e-invoice setting on, editing and deleting are hidden.
            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && FORMTYPE == "SI")
            {
                btnEdit.Visible = btnDelete.Visible = false;
            }

            if (isInvokingTrans == false)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;
                cbPriceCategory.RefreshPriceCategories();
                cbPriceCategory.SelectedIndex = 0;
                dgvInventory.LoadGridViewDesignSettings();
                // Puts focus on the first writable column of the first row, so the grid must
                // already have a row.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();                
                // The voucher number, salesman list and party defaults are set only when the
                // Constructor flag is false.
                if (Constructor == false)
                {
                    GetNextVrNo();
                    cbSalesMan.RefreshEmployees();

                    // With a counter cash ledger, the party is fixed to that ledger and locked on
                    // every form type except INTSI. It is unlocked again when shifts are not
                    // maintained.
                    if (General.COUNTERWISECASHLEDGERID > 0 && AccountsSettings.AllowSalesCounter)
                    {
                        cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                        if (FORMTYPE != "INTSI") cbParty.Enabled = false;
                        if(General.IsMaintainshift == false)
                        {
                            cbParty.Enabled = true;
                        }
                    }
                    else
                    {
                        cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                    }
                    // For these database IDs, the default customer ledger replaces whichever party
                    // was chosen above.
                    if (General.DBID_VALUE.Trim() == "K00007" || General.DBID_VALUE.Trim() == "K00009" || General.DBID_VALUE.Trim() == "K00008")
                    {
                        cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
                    }
                    // Clears the salesman first, so it stays empty unless a logged-in employee ID
                    // exists.
                    cbSalesMan.SelectedIndex = -1;
                    if (General.EMPLOYEEID > 0)
                    {
                        cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                        if (General.DBID_VALUE.Trim() == "K00008")
                        {
                            cbSalesMan.Enabled = false;
                        }
                    }

                }
                chkPrintAfterSave.Checked = InventorySettings.printAfterSave;
                chkDuplicationMessage.Checked = InventorySettings.ShowProductDuplicationMessage;
                chkQtyAfterBarcode.Checked = InventorySettings.FocusToQtyAfterBarcode;
                btnTender.Visible = AccountsSettings.ShowTenderDialogInSales;
            }
            SetupRedeemPoints();
        }
        /// <summary>
        /// Any exception is caught, leaving the prefix and number fields as they were before the
        /// call.
        /// </summary>
        private void GetNextVrNo()
        {
            try
            {
                string VrPrefix = "";
                long VrNumber = 1;
                string PrefixType = "";
                // The cash-sales prefix applies to cash invoices only. The counter prefix is
                // applied afterwards, so it overrides the cash-sales prefix when both apply. Both
                // are skipped when the e-invoice setting is on.
                if (IsCSI == true && MainSettings.MaintainSeperatePrefixforCashSales == true && MainSettings.MaintainKSAEInvoice == false)
                {
                    txtVrPrefix.Text = VrPrefix = MainSettings.CashSalesVoucherPrefix;
                    PrefixType = VrPrefix;
                    txtVrPrefix.ReadOnly = true;
                    chkEnableVrPrefix.Checked = true;
                }
                if (MainSettings.MaintainCounterWisePrefixForTransaction == true && General.COUNTER_VR_PREFIX != "" && MainSettings.MaintainKSAEInvoice == false)
                {
                    txtVrPrefix.Text = VrPrefix = General.COUNTER_VR_PREFIX;
                    PrefixType = VrPrefix;
                    txtVrPrefix.ReadOnly = true;
                    chkEnableVrPrefix.Checked = true;
                }

                // Passes the current prefix and the enabled flag. The prefix and next number come
                // back by ref and are written to the form, with VrNumber starting at 1.
                General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, chkEnableVrPrefix.Checked, ref PrefixType, ref VrNumber);
                txtVrPrefix.Text = PrefixType;
                txtVrNumber.Text = VrNumber.ToString();
            }
            catch (Exception Err)
            {

            }
        }


        private void InitializeFormControls()
        {
        }

        /// <summary>
        /// Only in edit mode, sends an EDIT type with empty remarks to UpdateTransactionEditMode
        /// for the current inventory master.
        /// </summary>
        private void UndoEditMode()
        {
            if (isEdit == true)
            {
                InventoryTransactionMaster ITM = new InventoryTransactionMaster();
                ITM.TType = "EDIT";
                ITM.InvTransactionMasterID = InvTransMasterID;
                ITM.EditRemarks = "";
                ITM.UpdateTransactionEditMode();                
            }

        }


    }
}
