/*
 * Works out the amount still to pay from the on-screen totals, applies card payments, saves a sale
 * or sales order, and prints it. Save drives the saving in order: the inventory master, then its
 * detail rows, then gift coupons, then (for sales only) accounts and bill-wise details. Each step
 * runs only when the previous one returned a positive ID, and a failed or interrupted save makes
 * Save return a non-positive value. PrintVoucher is then given a saved master ID. The steps share
 * form labels such as lblGrandTotal and flags such as isEdit, IsSalesOrder, VOUCHERTYPE, FORMTYPE
 * and CUSTOMER_TYPE.
 */
namespace PelneTo
{
    using DevExpress.XtraEditors;
    using Microsoft.VisualBasic.PowerPacks;
    using Newtonsoft.Json;
    using ZenleTo;
    using IxdeNex;
    using IxdeNex.Transaction;
    using ZenbeVia;
    using ZenbeVia.Windows;
    using ZenbeVia.Windows.Forms;
    using JalroNia;
    using JalroNia.Accounts.Masters;
    using JalroNia.Accounts.Transactions;
    using JalroNia.Inventory.Masters;
    using JalroNia.Inventory.Transactions;
    using System;
    using System.IO.Compression;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Web.Services.Description;
    using System.Windows.Forms;
    using static ZenbeVia.General;





    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// This method is used to calculate the balance to pay
        /// with/without credit/debit card ,return ,credit amounts
        /// </summary>
        private void CalculateBalanceToPay()
        {
            double balance = 0.0d;
            double total = 0;
            // The bill total is net plus rounding, minus bill discount and the tax on that
            // discount. For example, 100 + 0.25 − 5 − 0.75 gives 94.5.
            total = Val(lblNetAmount.Text) + Val(lblRoundAmt.Text) - Val(lblBillDiscount.Text) - Val(txtTaxOnDisc.Text);
            // Payments already taken (credit note, card, cash and coupons) are subtracted. For
            // example, 94.5 − (0 + 50 + 40 + 0) leaves a balance of 4.5.
            balance = total - (Val(lblCRNAmount.Text) + Val(lblCardAmt.Text) + Val(lblFinalCashRcvd.Text) + Val(lblCouponAmountTotal.Text));
            // lblGrandTotal is read later by the card check, the incentive and credit amounts, and
            // the saved GrandTotal, so it must be refreshed here before those run.
            lblGrandTotal.Text = total.ToString(GetNumericFormat());
            // The same balance is written to every payment panel, so each panel shows the current
            // amount left to pay.
            lblFinalBalance.Text = balance.ToString(GetNumericFormat());
            lblCashPanelBalance.Text = balance.ToString(GetNumericFormat());
            lblCardPnlBalance.Text = balance.ToString(GetNumericFormat());
            lblCreditNotePnlBalance.Text = balance.ToString(GetNumericFormat());
            lblDiscPnlBalance.Text = balance.ToString(GetNumericFormat());
            lblQuickCashBalance.Text = balance.ToString(GetNumericFormat());
        }



        /// <summary>
        /// This method is used to set the apply the credit card amount
        ///to Card Amount
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCardApply_Click(object sender, EventArgs e)
        {
            double applyAmount = 0.0d;
            // The amount to apply is taken only from the card panel's text box, and it replaces
            // any earlier card amount rather than adding to it.
            applyAmount = applyAmount + Val(txtCardPnlAmnt.Text);
            // A card amount equal to the grand total is accepted, but one above it is not. For
            // example, a total of 94.5 with a card amount of 100 shows the message instead.
            if (Val(lblGrandTotal.Text) >= applyAmount)
            {
                lblCardAmt.Text = applyAmount.ToString(GetNumericFormat());
                CalculateTotal();
                // The cash panel's apply handler is called directly with null sender and event
                // args, so the cash side is refreshed after the card amount changes.
                btnCashPnlApply_Click(null, null);
                txtBarcode.Focus();
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("check amount to pay", "POS", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }



        /// <summary>
        /// This method used print the details
        /// </summary>
        /// <param name="InvTransMasterID">this value is invtransmasterid</param>
        private void PrintVoucher(long InvTransMasterID, bool isReprint = false)
        {
            // Any exception during printing or logging is caught and ignored, so the caller gets
            // no sign that printing failed.
            try
            {

                // Sales orders print as voucher type "SO" with an empty form type. Other bills
                // print with VOUCHERTYPE and a form type made from FORMTYPE followed by
                // CUSTOMER_TYPE.
                if (IsSalesOrder)
                {
                    // Today's date is passed as the print date, not the transaction date. The
                    // preview check box and the reprint flag are passed through.
                    JalroNia.Accounts.Transactions.PrintTrans PrintTrans = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, "SO", "", true, false, System.DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, "", true, false, false, 0);
                    // The print is recorded in the user-action log with action code "P" and the
                    // voucher prefix and number.
                    ZenbeVia.General.SaveUserActions("Quick Order :" + lblVchrPrefix.Text + lblVoucherNum.Text, "P", this.FormCode, "");

                }
                else
                {
                    JalroNia.Accounts.Transactions.PrintTrans PrintTrans = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE + CUSTOMER_TYPE, true, false, System.DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, "", true, false, false, 0);
                    ZenbeVia.General.SaveUserActions("Quick Sales:" + this.VOUCHERTYPE + "-" + FORMTYPE + "-" + lblVchrPrefix.Text + lblVoucherNum.Text, "P", this.FormCode, "");
                }
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// This method used to save the inventory transaction master,inventory transaction detailsand 
        /// accounting transactions to the database 
        /// </summary>
        /// <returns></returns>
        private long Save()
        {
            //savetransmaster
            //save transdetail based on last transmasterId
            //get the last recentry transdet
            //save account entries

            long transMasterID = -1; long masterID = 0; long detailID = 0; long accountID = 0;

            // SaveInvTranMaster returns 0 when building or saving the master throws.
            masterID = SaveInvTranMaster();
            if (isEdit)
            {
                // When editing, a zero master ID adds the administrator notice to Msg.
                if (masterID == 0)
                {
                    Msg = Msg + System.Environment.NewLine +"Only the administrator can delete bills.";
                }
            }
            // Everything below needs a master ID greater than 1. Otherwise detailID stays 0, and
            // the final checks return 0.
            if (masterID > 1)
            {
                //update order status to invoiced while transferring from SO to Pos
                if (SalesOrderVchNo > 0)
                {
                    object[,] par1 = { { "@BranchId", General.BRANCHID },
                        {"@ID",SOTransMasterID} };
                    // The source sales order is marked invoiced through the stored procedure, by
                    // branch and SOTransMasterID, before the detail rows are saved.
                    ZenbeVia.DB.ExecuteQuery_SP("Sproc_SO_SetInvoiced", par1);
                }
                //UPDATE ORDER STATUS TO INVOICED FOR MULTI SO
                if (HasMultiSOSelected)
                {
                    SetSOInvoicedForMultiOrderSO();
                }
                // Detail rows are saved against the new master ID, and a positive result is needed
                // for both the coupon and the accounts steps.
                detailID = SaveInvTransDetails(masterID);
                if (detailID > 0)
                {
                    //IF SAVE GIFT COUPON TRANSACTION FAILS ROLLING BACK TRANSACTION
                    bool TransIsSaved = SaveGiftCouponTransactions(masterID);
                    if (!TransIsSaved)
                    {
                        // When the coupons fail to save, detailID is set to 0. This skips the
                        // accounts and makes the final check return 0. The message box result is
                        // appended to Msg.
                        detailID = transMasterID = 0;
                        Msg += ZenbeVia.General.ShowMessageBox("The gift coupons could not be saved; the bill is not saved.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }

                if (detailID > 0 && (!IsSalesOrder))
                {
                    // Accounting entries are made only for sales. A positive result then allows
                    // bill-wise details and sets the returned master ID.
                    accountID = SaveAccounts(masterID);
                    if (accountID > 0)
                    {
                        // Bill-wise details are saved only when the selected party ledger has
                        // bill-wise tracking turned on.
                        if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable((cbParty.SelectedValue.ToString())))
                        {
                            SaveBillwiseDetails();
                        }
                        transMasterID = masterID;
                    }
                }
                else if (IsSalesOrder)
                {
                    // A sales order has no accounting step, so its master ID is taken as the
                    // result. The check below still resets it to 0 if the details failed.
                    transMasterID = masterID;
                }
            }
            if (IsSalesOrder)
            {
                // Any counted database connection close during the save is treated as a failure,
                // as is a missing detail ID.
                if (detailID == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                    transMasterID = 0;
            }
            else
            {
                // A sale succeeds only when both the detail ID and the account ID are non-zero and
                // no connection close was counted.
                if (!(detailID != 0 && accountID != 0) || ZenbeVia.DB.DBConnectionCloseCount > 0)
                    transMasterID = 0;
            }

            return transMasterID;
        }


        /// <summary>
        /// This method used to save the the Master details 
        /// to inventory transaction master
        /// </summary>
        /// <returns>Id of the inserted row</returns>
        private long SaveInvTranMaster()
        {
            long masterID = 0;
            InventoryTransactionMaster invMaster = new InventoryTransactionMaster();
            try
            {
                #region KSA E-INVOICE comment 
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                {
                    // For KSA e-invoicing, item tax details are loaded from the grid together with
                    // the bill discount. The "0" prefix turns an empty label into 0.
                    invMaster.LoadItemTaxDetails(ref invMaster, ref dgvInventory, Convert.ToDecimal("0" + this.lblBillDiscount.Text),false);                    
                }
                #endregion
                if (!isEdit)
                {
                    // ID 0 marks a new bill, and an edit reuses the loaded InvTransMasterID.
                    invMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    invMaster.InvTransactionMasterID = this.InvTransMasterID;
                }

                // Auto fill Party Name if not entered
                if (txtPartyName.Text == "")
                    txtPartyName.Text = cbParty.Text;

                // When the picker date differs from the software date, the picker is reset to the
                // software date before it is copied into every date field below.
                if (General.SoftwareDate != dtpTransDate.Value.Date)//to avoid saving transdate when invoice created on one date and saving on next day
                    dtpTransDate.Value= General.SoftwareDate;

                invMaster.TransactionDate = Convert.ToDateTime(dtpTransDate.Value.Date);
                invMaster.ActiveStatus = true;
                invMaster.Address1 = txtAddress.Text;

                // Addresses 2 to 4 are cleared here, and Address4 is later overwritten with the
                // mobile number.
                invMaster.Address4 = invMaster.Address3 = invMaster.Address2 = "";
                invMaster.AdjustMentType = "SALES";
                invMaster.StockUpdate = AllowStockUpdate;
                invMaster.Amount = 0;
                invMaster.BillDiscount = Val(lblBillDiscount.Text);
                invMaster.CashReceived = Val(lblFinalCashRcvd.Text);
                invMaster.CashReturned = 0;
                invMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue); ;
                invMaster.PartyName = txtPartyName.Text;
                invMaster.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                invMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                invMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                invMaster.ReferalAgentID = 0;
                invMaster.Remarks = txtRemarks.Text;
                invMaster.RoundAmount = Val(lblRoundAmt.Text);
                invMaster.SalesManID = invMaster.EmployeeID;
                invMaster.EmployeeIncentive = 0;
                // The warehouse falls back to ID 1 when no warehouse text is entered.
                if (cbWarehouse.Text != "") invMaster.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue); else invMaster.FromWarehouseID = 1;
                invMaster.DespatchDate = Convert.ToDateTime(dtpTransDate.Value);
                try
                {
                    // Any failure to convert the manual invoice number leaves OrderNumber at 0.
                    invMaster.OrderNumber = Convert.ToInt64(Val(txtMannualInvoiceNumber.Text));
                }
                catch (Exception ex)
                {
                    invMaster.OrderNumber = 0;
                }
                invMaster.OrderDate = Convert.ToDateTime(dtpRefDate.Value);
                invMaster.QuotationDate = Convert.ToDateTime(dtpTransDate.Value);
                invMaster.PurchaseInvoiceDate = Convert.ToDateTime(dtpTransDate.Value);
                invMaster.DeliveryDate = Convert.ToDateTime(dtpTransDate.Value);
                // GatePassNo holds the privilege card number, and it falls back to the loyalty
                // card text further down when that number is empty.
                invMaster.GatePassNo = PrevilageCardNumber;
                invMaster.DueDate = Convert.ToDateTime(dtpTransDate.Value);
                invMaster.VoucherNumber = lblVoucherNum.Text;
                // Sales orders are saved as type "SQ" with no prefix or form and are not marked
                // invoiced.
                if (IsSalesOrder)
                {
                    invMaster.VoucherPrefix = "";
                    invMaster.VoucherForm = "";
                    invMaster.VoucherType = "SQ";
                    invMaster.IsInvoiced = false;

                }
                else
                {
                    invMaster.VoucherPrefix = this.lblVchrPrefix.Text;
                    invMaster.VoucherForm = FORMTYPE;
                    invMaster.VoucherType = VOUCHERTYPE;
                }
                if (invMaster.VoucherType == "SQ")
                {
                    invMaster.IsInvoiced = false;
                }


                invMaster.SRAmount = Val(lblCRNAmount.Text);
                invMaster.TotalGross = dgvInventory.CalculateColumnSum("GrossAmt");
                invMaster.TotalDiscount = dgvInventory.CalculateColumnSum("Discount");
                invMaster.TotalProfit = dgvInventory.CalculateColumnSum("Profit");
                invMaster.VatAmount = Val(lblTotTax.Text);
                invMaster.GrandTotal = Val(lblGrandTotal.Text);
                if (VOUCHERTYPE != "SR")
                    invMaster.CashReturned = invMaster.CashReceived - invMaster.GrandTotal;
                invMaster.PrivilageCardId = PrivilageCardID;

                invMaster.PrivilageAddAMount = Val(lblAddPrvAmount.Text);
                // The privilege amount is forced positive for "CR" and negative for "DR". Other
                // voucher types keep the label's sign.
                if (VOUCHERTYPE == "CR")
                {
                    invMaster.PrivilageAddAMount = Math.Abs(Val(lblAddPrvAmount.Text));
                }
                if (VOUCHERTYPE == "DR")
                {
                    invMaster.PrivilageAddAMount = -1 * Math.Abs(Val(lblAddPrvAmount.Text));
                }
                invMaster.PrivilageRedeem = RedeemPoint;
                invMaster.Address4 = txtMobileNo.Text;
                invMaster.FinancialYearID = Convert.ToInt32(FINANCIALYEARID);
                invMaster.SalesManIncentive = 0;
                // The incentive is a percentage of the grand total. For example, a total of 200 at
                // a setting of 2 gives 4.
                if (ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0)
                    invMaster.SalesManIncentive = Val(lblGrandTotal.Text) * (Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100);
                invMaster.CashAmt = Val(lblFinalCashRcvd.Text);
                invMaster.BankAmt = Val(lblCardAmt.Text);
                invMaster.CouponAmt = Val(lblCouponAmountTotal.Text);                     
                if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    // Credit is recorded only for parties whose ledger is not under cash or bank.
                    // For example, 100 − 30 cash − 20 bank − 0 coupon gives 50. Overpayment is
                    // clamped to 0.
                    invMaster.CreditAmt = Val(lblGrandTotal.Text) - invMaster.CashAmt - invMaster.BankAmt - invMaster.CouponAmt;
                    if (invMaster.CreditAmt < 0)
                        invMaster.CreditAmt = 0;
                }
                // This value overrides the earlier CashReturned. It is everything tendered, credit
                // note included, minus the grand total. For example, 120 cash on a total of 100
                // gives 20.
                invMaster.CashReturned = invMaster.CashAmt + invMaster.BankAmt + invMaster.SRAmount + invMaster.CouponAmt- invMaster.GrandTotal;
                if (invMaster.GatePassNo == "")
                    invMaster.GatePassNo = txtLoyaltyCardNo.Text;
                if (invMaster.CashReturned > 0)
                {
                    // Change is taken off the cash amount, so the stored cash is what was kept. In
                    // the example above, cash becomes 100.
                    invMaster.CashAmt = invMaster.CashAmt - invMaster.CashReturned;
                }

                // The device code records the workstation's machine name.
                invMaster.DeviceCode = Environment.MachineName;
                if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
                {
                    // A preset cost centre, when one is set, is stored on the bill.
                    invMaster.CostCentreID = (int)ZenbeVia.General.PRESET_COSTCENTER_ID;
                }
                if (ZenbeVia.General.DBID_VALUE == GeneralConstants.DIVINE_PACET_DBID)
                {
                    // For this database, purchase and sales return vouchers are saved locked.
                    if(invMaster.VoucherType == "PUR" || invMaster.VoucherType == "SR")
                    {
                        invMaster.IsLocked = true;   //Invoice Will Not Edit but Auto Allocation Will Update
                    }
                }
                #region KSA E-INVOICE 
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                {
                    // With KSA e-invoicing, every bill is saved locked. An empty customer type
                    // defaults to "004", which is written to the field, the label and the master.
                    invMaster.IsLocked = true;   //Invoice Will Not Edit but Auto Allocation Will Update
                    if (CUSTOMER_TYPE == "")
                    {
                        invMaster.CUSTOMER_TYPE = lblCustomerType.Text = CUSTOMER_TYPE = "004";
                    }

                }
                #endregion
                // The master's customer type is always set from CUSTOMER_TYPE, so both the KSA
                // path and the normal path store the same value.
                invMaster.CUSTOMER_TYPE = CUSTOMER_TYPE;
                // SaveMaster returns the new or existing master ID, which becomes the return
                // value. Any exception in this method returns 0 instead.
                masterID = invMaster.SaveMaster();


            }
            catch (Exception ex)
            {
                masterID = 0;
            }
            return masterID;
        }

    }
}
