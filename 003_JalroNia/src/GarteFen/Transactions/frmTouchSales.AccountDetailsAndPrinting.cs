/*
 * Posts the accounting lines for a touch-sale bill, prints the bill and its kitchen outputs, and
 * runs the payment step of the save button. SaveAccDetails fills one AccTransactionDetails object
 * and passes it by ref to the per-ledger savers, so each saver keeps the earlier header values and
 * overwrites only the ledgers, amount and particulars. The party line is saved first, and the
 * cash-received line is added only if that first save returned non-zero. Printing chooses bill,
 * order and kitchen outputs from VOUCHERTYPE and isEdit. btnSave_Click either opens the payment
 * panel or goes on to edit authorisation, validation and LoadbtnSave.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using CydaVo.Transactions;
using CydaVo.Masters;

using System.ComponentModel.Design.Serialization;

using System.Resources;
using JalroNia;
using JalroNia.Accounts.Transactions;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory;
using JalroNia.Accounts;
using JalroNia.Accounts.Masters;
using CydaVo;
using DevExpress.XtraGrid.Columns;
using ZenleTo;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Returns 0 if the party line returns 0; otherwise returns the party result, or the
        /// cash-received result when a cash line is also saved. Header fields set here, such as
        /// BankDate, isDr and the narration from cbParty.Text, carry into every line saved through
        /// the shared TD.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long EffectedRows = 0;
            long EffectedRows1 = 0;
            long EffectedRows2 = 0;

            AccTransactionDetails TD = new AccTransactionDetails();

            TD.AccTransactionMasterID = MasterID;
            TD.AdjAmount = 0;
            TD.BankDate = dtpDate.Value;
            TD.CheckBouncedDate = Convert.ToDateTime("1-jan-1980");
            TD.CheckStatus = "";
            TD.ChequeNumber = "";
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            TD.isDr = true;
            TD.Narration = cbParty.Text==null?"":cbParty.Text;
            TD.ProjectSiteID = 0;

            // TD goes by ref so the next saver sees the same object, including whatever this call
            // changes.
            EffectedRows2 = SavePartyAccountDetails_Single_Entry(ref TD);

            if (EffectedRows2 == 0) return 0;

            // A separate cash line is written only when cash was taken and the party is neither
            // the configured default cash ledger nor any cash-in-hand ledger. This stops a cash
            // party from being posted against the cash ledger a second time.
            if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0 && !(Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID) == Convert.ToInt64(cbParty.SelectedValue)))
            {
                if (!new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                    EffectedRows2 = SaveCashRcvdDetails(ref TD);
            }

            return EffectedRows2;
        }

        /// <summary>
        /// Posts the bill's tax value with the default sales account as LedgerID and the sales tax
        /// account as both RelatedLedgerID and ParticularsLedgerID. Because TD is shared, it clears
        /// the narration that SaveAccDetails set from the party name.
        /// </summary>
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            long EffectedRows = 0;

            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.Narration = "";
            TD.Amount = ZenbeVia.General.Val(txtTaxValue.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            EffectedRows = TD.Save();

            return EffectedRows;
        }
        private long SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            long EffectedRows = 0;

            // The party ledger is posted against the default sales account, which also becomes
            // ParticularsLedgerID further down.
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            if(!IsBoth)
            {

                // Without a split payment, the whole grand total goes on the party line.
                TD.Amount = ZenbeVia.General.Val(txtGrandtotal.Text);
            }
            else
            {
                double value=0;
                // value is the overpayment (cash plus card minus grand total). The "0" prefix lets
                // an empty box parse as 0. Example: total 100, cash 80, card 30 gives value 10 and
                // an amount of 80 - 10 = 70, which is the total minus the card part.
                value = (Convert.ToDouble("0" + txtCashRcvd.Text) + Convert.ToDouble("0" + txtCardAmt.Text)) - ZenbeVia.General.Val("0" + txtGrandtotal.Text);
                TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text) - value;

            }

            // This override runs after the IsBoth branch and replaces its amount. For a
            // bank-ledger party paying no card amount, only the part not paid in cash is posted.
            // Example: total 100, cash 40 gives 60.
            if (!(Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID) == Convert.ToInt64(cbParty.SelectedValue)))
            {
                if (new AccountLedgers().IsBankLedger(Convert.ToInt64(cbParty.SelectedValue)) && ZenbeVia.General.Val(txtCardAmt.Text) == 0)
                {
                    TD.Amount = ZenbeVia.General.Val(txtGrandtotal.Text) - ZenbeVia.General.Val(txtCashRcvd.Text);
                }
            }


            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            EffectedRows = TD.Save();

            // Stores the Save return value minus one. SaveCashRcvdDetails stores its own return
            // value plus one.
            PartyAccTransDetailID = EffectedRows - 1;

            return EffectedRows;
        }
        private long SaveCashRcvdDetails(ref AccTransactionDetails TD)
        {
            long EffectedRows = 0;

            // A counter-wise cash ledger replaces the default only when it is set (greater than 0)
            // and the sales-counter setting is on.
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID);
            if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                TD.LedgerID = Convert.ToInt64(ZenbeVia.General.COUNTERWISECASHLEDGERID);
            }
            // The party is the related ledger, so the cash line shows the receipt against the
            // customer. Narration and the other header fields still hold what SaveAccDetails set.
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            EffectedRows = TD.Save();

            PartyCashRcvdTransDetailID = EffectedRows + 1;

            return EffectedRows;
        }
        private void PrintTSIVoucher(long TSIInvTransMasterID)
        {
            try
            {
                // Prints the touch-sale voucher under the "TSI" type and previews it when
                // chkPrintPreview is checked. The print and the log entry sit in the try, so a
                // failure ends the method without any message.
                JalroNia.Accounts.Transactions.PrintTrans PT = new JalroNia.Accounts.Transactions.PrintTrans(TSIInvTransMasterID, "TSI", FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1);
                ZenbeVia.General.SaveUserActions("PRINTED Touch Sale" + FORMTYPE + " " + txtBillNum.Text, "", FormCode);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// PT is assigned only through PrintTrans constructors and no method is called on it later,
        /// so the constructor arguments alone set each output. Any exception is caught and dropped,
        /// which skips the log entry and the print-details insert.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID, bool PrintCurrentPrintonly = false)
        {
            try
            {
                JalroNia.Accounts.Transactions.PrintTrans PT;

                // Pending customer-care payments stop all printing, and the method returns before
                // any log or print record is written.
                if (ZenbeVia.General.UnpaidCustomerCareServiceExists)
                {
                    ZenbeVia.General.ShowMessageBox("You cannot print Customer Copy without Paying pending Customer Care Calls" + "\nButton is enabled for Manager", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                //Print Bill
                if (VOUCHERTYPE == "A")
                {
                    // Bill type "A" prints the bill first, with FORMTYPE joined to CUSTOMER_TYPE
                    // as the form argument. The kitchen outputs follow it.
                    PT = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE + CUSTOMER_TYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1);

                    // A new bill prints kitchen-wise without asking. An edited bill asks first and
                    // defaults to No, so a reprint doesn't resend kitchen tickets by accident.
                    if (PrintKitchenWiseFromBilling && !isEdit)
                        PrintSIKitchenWise(InvTransMasterID);

                    if (PrintKitchenWiseFromBilling && isEdit)
                    {
                        if (ZenbeVia.General.ShowMessageBox("ARE YOU SURE TO PRINT Kitchen Wise", "Briterel Infotech", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            PrintSIKitchenWise(InvTransMasterID);
                        }
                    }
                    // For a new bill only, an extra "SIKP" output is produced with preview forced
                    // off.
                    if (!isEdit)//Just now saved
                       PT = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, "SIKP", FORMTYPE, true, false, DateTime.Today.ToShortDateString(), false, 1);

                    // Adds the bill's kitchen-print record under transaction type "SI" instead of
                    // VOUCHERTYPE.
                    if (PrintKOTFromBilling && !isEdit)
                        InsertKitchenPrint(InvTransMasterID, "SI");
                }
                else if (VOUCHERTYPE == "SO")
                {
                    // For orders, kitchen records and kitchen-wise prints come before the order
                    // print. An empty VType makes InsertKitchenPrint use VOUCHERTYPE.
                    if (PrintKOTFromOrder && !isEdit)
                        InsertKitchenPrint(InvTransMasterID);
                    if (PrintKitchenWiseFromOrder && !isEdit)
                        PrintSOKitchenWise(InvTransMasterID, "SOP");

                    if (PrintKOTFromOrder && isEdit)
                    {
                        if (ZenbeVia.General.ShowMessageBox("ARE YOU SURE TO PRINT KOT", "Briterel Infotech", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            InsertKitchenPrint(InvTransMasterID);
                        }
                    }
                    if (PrintKitchenWiseFromOrder && isEdit)
                    {
                        if (ZenbeVia.General.ShowMessageBox("ARE YOU SURE TO PRINT Kitchen Wise", "Briterel Infotech", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // An edited order confirmed for reprint uses the "KITCHEN" design,
                            // while a new order uses "SOP".
                            PrintSOKitchenWise(InvTransMasterID, "KITCHEN");
                        }
                    }
                    PT = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE + CUSTOMER_TYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1);

                }
                else
                    PT = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE + CUSTOMER_TYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1);

                // Runs after any of the three branches, so every successful print is logged and
                // recorded with today's date.
                ZenbeVia.General.SaveUserActions("PRINTED " + VOUCHERTYPE + "-" + FORMTYPE + " " + txtBillNum.Text, "", FormCode);
                JalroNia.Accounts.Transactions.PrintTrans rtn = new JalroNia.Accounts.Transactions.PrintTrans();
                rtn.InsertInvPrintDetails(InvTransMasterID, 0, DateTime.Today);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Prints one kitchen ticket per row returned for this branch and order, each on the row's
        /// branch printer. A row whose PrintCounterPCID matches one of the PC ids in the channel
        /// file gets the "KPS" type with the row's own VoucherDesign. Every other row gets
        /// DesignType with no design name.
        /// </summary>
        private void PrintSOKitchenWise(long InvTransactionMasterID, string DesignType = "SOKP")
        {
            object[,] prm;
            DataSet DS = new DataSet();
            prm = new object[,] { { "BranchID", ZenbeVia.General.BRANCHID },
                                    {"InvTransMasterID",InvTransactionMasterID  }
                                };
            DS = ZenbeVia.DB.ExecuteQuery_SP("GET_KOT_BRANCHWISE", prm);

            // The channel file is read from the process's current directory, so the result depends
            // on where the application was started.
            string PathImage = System.Environment.CurrentDirectory.ToString() + "\\KOTPrint_Channel.txt";

            int ChannelPC = 0, ParcelPC = 0, DeliveryPC = 0, DesktopPC = 0;

            // The four lines are read in order: channel, parcel, delivery, desktop. A missing line
            // parses as 0. If the file is missing or a line isn't a number, the catch leaves that
            // id and the ones after it at 0.
            try
            {
                StreamReader sr = new StreamReader(PathImage);
                ChannelPC = Convert.ToInt32(sr.ReadLine());
                ParcelPC = Convert.ToInt32(sr.ReadLine());
                DeliveryPC = Convert.ToInt32(sr.ReadLine());
                DesktopPC = Convert.ToInt32(sr.ReadLine());
            }
            catch (Exception ex)
            {

            }


            for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
            {
                if (new System.IO.FileInfo(PathImage).Exists && ((Convert.ToInt32(DS.Tables[0].Rows[i]["PrintCounterPCID"].ToString()) == ChannelPC ||
                        Convert.ToInt32(DS.Tables[0].Rows[i]["PrintCounterPCID"].ToString()) == ParcelPC ||
                        Convert.ToInt32(DS.Tables[0].Rows[i]["PrintCounterPCID"].ToString()) == DeliveryPC)
                        || Convert.ToInt32(DS.Tables[0].Rows[i]["PrintCounterPCID"].ToString()) == DesktopPC))
                {
                    JalroNia.Accounts.Transactions.PrintTrans PT = new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, "KPS", "", DS.Tables[0].Rows[i]["VoucherDesign"].ToString(), true, false, DateTime.Today.ToShortDateString(), false, Convert.ToInt32(DS.Tables[0].Rows[i]["BranchPrinterID"].ToString()), DS.Tables[0].Rows[i]["BranchPrinterName"].ToString());
                }
                else
                {
                    JalroNia.Accounts.Transactions.PrintTrans PT = new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, DesignType, "", "", true, false, DateTime.Today.ToShortDateString(), false, Convert.ToInt32(DS.Tables[0].Rows[i]["BranchPrinterID"].ToString()), DS.Tables[0].Rows[i]["BranchPrinterName"].ToString());
                }
            }
        }
        /// <summary>
        /// Works the same way as PrintSOKitchenWise but uses the sales-invoice procedure. Matching
        /// rows use "SIKPS" with the row's design and the rest use "SIKP", each on the row's branch
        /// printer.
        /// </summary>
        private void PrintSIKitchenWise(long InvTransactionMasterID)
        {
            object[,] prm;
            DataSet DS = new DataSet();
            prm = new object[,] { { "BranchID", ZenbeVia.General.BRANCHID },
                                    {"InvTransMasterID",InvTransactionMasterID  }
                                };
            DS = ZenbeVia.DB.ExecuteQuery_SP("GET_kOTSI_BRANCHWISE", prm);


            string PathImage = System.Environment.CurrentDirectory.ToString() + "\\KOTPrint_Channel.txt";

            int ChannelPC = 0, ParcelPC = 0, DeliveryPC = 0, DesktopPC = 0;

            try
            {
                StreamReader sr = new StreamReader(PathImage);
                ChannelPC = Convert.ToInt32(sr.ReadLine());
                ParcelPC = Convert.ToInt32(sr.ReadLine());
                DeliveryPC = Convert.ToInt32(sr.ReadLine());
                DesktopPC = Convert.ToInt32(sr.ReadLine());
            }
            catch (Exception ex)
            {

            }
            for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
            {
                if (new System.IO.FileInfo(PathImage).Exists && ((Convert.ToInt32(DS.Tables[0].Rows[i]["PrintCounterPCID"].ToString()) == ChannelPC ||
                    Convert.ToInt32(DS.Tables[0].Rows[i]["PrintCounterPCID"].ToString()) == ParcelPC ||
                    Convert.ToInt32(DS.Tables[0].Rows[i]["PrintCounterPCID"].ToString()) == DeliveryPC)
                    || Convert.ToInt32(DS.Tables[0].Rows[i]["PrintCounterPCID"].ToString()) == DesktopPC))
                {
                    JalroNia.Accounts.Transactions.PrintTrans PT = new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, "SIKPS", "", DS.Tables[0].Rows[i]["VoucherDesign"].ToString(), true, false, DateTime.Today.ToShortDateString(), false, Convert.ToInt32(DS.Tables[0].Rows[i]["BranchPrinterID"].ToString()), DS.Tables[0].Rows[i]["BranchPrinterName"].ToString());
                }
                else
                {
                    JalroNia.Accounts.Transactions.PrintTrans PT = new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, "SIKP", "", "", true, false, DateTime.Today.ToShortDateString(), false, Convert.ToInt32(DS.Tables[0].Rows[i]["BranchPrinterID"].ToString()), DS.Tables[0].Rows[i]["BranchPrinterName"].ToString());
                }
            }
        }
        
        
        /// <summary>
        /// Returns the stored procedure's result as a bool. FORMTYPE is sent as VoucherType while
        /// VType goes in InvTransType.
        /// </summary>
        public Boolean InsertKitchenPrint(long InvTransactionMasterID,string VType="")
        {
            DataSet ds = new DataSet();

            if (VType == "")
                VType = VOUCHERTYPE;

            System.Object[,] prm = new object[,] {  { "BranchID", ZenbeVia.General.BRANCHID},
                                                    {"InvTransMasterID",InvTransactionMasterID},
                                                    {"InvTransType",VType},
                                                    {"VoucherType",FORMTYPE}
                                                };
            return ZenbeVia.DB.ExecuteNonQuery_SP("INSERT_KOT_BRANCHWISE", prm);
        }
        

        /// <summary>
        /// Lays the payment panel over the item panel and disables item entry until the panel is
        /// dismissed. The bill's amount fields are copied into the payment fields.
        /// </summary>
        private void ShowPaymentPanel()
        {
            pnlPayment.Location = pnlItem.Location;
            pnlPayment.BringToFront();
            pnlItem.Enabled = false;
            pnlPayment.Visible = true;
            txtFCAmount.Text = "";
            btnLoadOrderOfSameTable.Enabled = true;



            // Shows the amount before the bill discount. Example: grand total 90 with discount 10
            // shows 100, and the net label shows 90.
            lblPaymentNetAmt.Text = (ZenbeVia.General.Val(txtGrandtotal.Text) + ZenbeVia.General.Val(txtBillDisc.Text)).ToString();
            txtPaymentDisc.Text = txtBillDisc.Text;
            lblPaymentNet.Text = ZenbeVia.General.Val(txtGrandtotal.Text).ToString();
            // The flag is true only while the cash-received field is filled, and it is false again
            // before the card amount is copied.
            IsAssignValuesToPaymentWIndows = true;
            txtPaymentCashRcvd.Text = txtCashRcvd.Text;
            IsAssignValuesToPaymentWIndows = false;
            txtPaymentCardAmt.Text = txtCardAmt.Text;
            pnlPayment.BringToFront();
            lblPaymentBalance.Text = txtAmtBalanceTbBill.Text;
            IsReturnFromPaymentPanel = false;

            // Selects the radio button that matches the eat type. Text that matches none of the
            // four leaves the radio buttons as they were.
            if (cbEatType.Text == "EAT IN")
            {
                rdEatINPanel.Checked = true;
            }
            else if (cbEatType.Text == "EAT OUT")
            {
                rdEatOutPanel.Checked = true;
                // A pay-later eat-out bill has the whole net amount placed in the card field.
                if (Address2 == "FROMPAYLATER")
                {
                    txtPaymentCardAmt.Text = lblPaymentNet.Text;
                }
            }
            else if (cbEatType.Text == "PARCEL")
            {
                rdEatParcel.Checked = true;
            }
            else if (cbEatType.Text == "DELIVERY")
            {
                rdEatDelivery.Checked = true;
            }

            pnlNumbers.Visible = true;
        }

        /// <summary>
        /// Clears every amount box on the bill and the payment panel. The exchange rate resets to
        /// "0" and not to empty.
        /// </summary>
        private void ClearAmountSummaryValues()
        {
            
            txtCardAmt.Text = "";
            txtCashRcvd.Text = "";
            txtBillDisc.Text = "";
            txtGrossTotal.Text = "";
            
            txtAmtBalanceTbBill.Text = "";
            lblPaymentBalance.Text = txtPaymentCardAmt.Text = txtPaymentCashRcvd.Text = txtPaymentDisc.Text = txtPaymentDiscPerc.Text = "";
            txtTaxPercentage.Text = "";
            txtTaxValue.Text = "";
            txtGrandtotal.Text = "";

            HoldSummaryUntilNextBill = false;

            txtExchangeRate.Text = "0";
            txtFCAmount.Text = "";
        }

        /// <summary>
        /// Totals are recalculated first so the pole display and the checks below use the current
        /// grand total.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            CalculateTotal();
            ZenbeVia.General.ShowPoleDisplay("Grandtotal", ZenbeVia.General.Currency_ShortName + " " + txtGrandtotal.Text);


            bool IsValid = true;

            // Parties outside the cash and bank groups skip the payment popup, but only when
            // DisablePaymentPopupForCreditParties is set.
            if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                if (DisablePaymentPopupForCreditParties)
                    IsValid = false;
            }

            // The payment panel opens instead of saving. IsReturnFromPaymentPanel is reset to
            // false by ShowPaymentPanel and must be true for a later click to reach the save path.
            if (IsbtnBillingActive && !chkPayLater.Checked && !IsReturnFromPaymentPanel && !DoNotPopuPaymentWindowInBilling && IsValid)//From Touch Sales
            {
                ShowPaymentPanel();
                txtPaymentCashRcvd.Focus();
                // "0.00" is cleared so the cashier's first keystroke starts a new amount.
                if (txtPaymentCashRcvd.Text == "0.00")
                    txtPaymentCashRcvd.Text = "";
                txtPaymentCashRcvd.IsTextSelected = true;
            }
            else
            {
                //Validate authorisation for changes in Editing
                if (isEdit)
                {
                    // Authorisation is asked only for non-settlement edits and only when a
                    // supervisor password is set. If the dialog leaves IsAuthorisedtoModify false,
                    // nothing is saved.
                    if (!IsSettlementTransaction)
                    {
                        if (ZenbeVia.Settings.AccountsSettings.SupervisorPassword != "")
                        {
                            frmModificationDetails AUTH = new frmModificationDetails(this, ref txtRemarks);
                            AUTH.ShowDialog();
                            if (!IsAuthorisedtoModify)
                            {
                                return;
                            }
                        }
                    }

                }

                //Validate fields
                if (Validate())
                {
                    if (IsbtnBillingActive)
                    {
                        LoadbtnSave();
                    }
                    else
                    {
                        LoadbtnSave();
                    }
                }
            }
        }

    }
}
