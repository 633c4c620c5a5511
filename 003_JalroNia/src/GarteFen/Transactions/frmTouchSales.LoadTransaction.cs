/*
 * Partial class code for the touch sales form that loads a saved sales voucher back into the
 * screen. It can look the voucher up by voucher number, by token number or by table and seat. Each
 * loader resets the form, asks an InventoryTransactionMaster for a DataSet, and copies the first
 * row of its first table into the header controls. It then hands off to a detail loader that fills
 * dgvItems. When the voucher-number loader finds a saved voucher, it enables Edit, Delete and
 * Print and then locks the entry panels through DisableControls, so a loaded bill is viewed until
 * the user chooses to edit it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using CydaVo.Masters;
using IxdeNex.Transaction;
using ZenbeVia.Windows.Forms;

namespace GarteFen.Transactions
{
    /// <summary>
    /// Meal Sales Billing 
    /// </summary>
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        #region Load_Transaction

        /// <summary>
        /// Reloads a voucher by number and returns true only when a row exists and its
        /// MLTransMasterID is above zero. Otherwise, or when any step throws, it returns false. The
        /// summary, controls, grid and InvTransMasterID are reset first, so values from a
        /// previously shown bill do not survive a failed lookup. Billing and Order stay disabled
        /// for the loaded bill.
        /// </summary>
        public bool LoadInvTransMaster(string VType, string voucherNumber)
        {
            ClearAmountSummaryValues();
            ClearControls(false, true);
            btnBilling.Enabled = btnOrder.Enabled = false;
            GridContentClear(ref dgvItems);
            InvTransMasterID = 0;
            DataSet dsMaster = new DataSet();
            InventoryTransactionMaster m = new InventoryTransactionMaster();
            m.VoucherNumber = voucherNumber;
            m.VoucherPrefix = VOUCHERPREFIX;
            m.VoucherType = VType;
            // A request for A0 is fetched as an A4 voucher. The unchanged VType argument is still
            // what picks the detail loader near the end of the method.
            if (VType == "A0")
                m.VoucherType = "A4";
            if (m.VoucherType != "A0")
                m.VoucherForm = "";
            else
                m.VoucherForm = FORMTYPE;
            General.SaveUserActions("VType:" + VOUCHERTYPE + " Form:" + FORMTYPE + " VoucherNumber:" + txtBillNum.Text, "Fetch", FORMTYPE, "");
            dsMaster = m.LoadInvTransactionMasterByVouchNoForKOT();

            // This table is kept in the form-level field before the row check, so it is replaced
            // even when the lookup returns no rows.
            dtMasterIDsToInactive = dsMaster.Tables[0];
            try
            {
                if (dsMaster.Tables.Count > 0 && dsMaster.Tables[0].Rows.Count > 0)
                {
                    //load header----------
                    InvTransMasterID = Int64.Parse(dsMaster.Tables[0].Rows[0]["MLTransMasterID"].ToString());
                    PrevDeliveryManID = Int32.Parse(dsMaster.Tables[0].Rows[0]["DeliveryManID"].ToString());
                    PrevSalesManID = Int32.Parse(dsMaster.Tables[0].Rows[0]["SalesManID"].ToString());
                    this.cbwaiter.SelectedValue = dsMaster.Tables[0].Rows[0]["SalesManID"].ToString();
                    this.cbPriceCategory.SelectedValue = dsMaster.Tables[0].Rows[0]["UserID"].ToString();
                    txtCouponBalance.Text = txtPaymentCouponAmount.Text = txtCouponAmount.Text = dsMaster.Tables[0].Rows[0]["CouponAmount"].ToString();
                    // Prefixing "0" lets an empty column parse as zero instead of throwing: ""
                    // becomes "0", which gives 0, and "15" becomes "015", which gives 15.
                    CouponID = Int32.Parse("0" + dsMaster.Tables[0].Rows[0]["ReceiptMLMasterID"].ToString());
                    PrivlageCardID = Int32.Parse(dsMaster.Tables[0].Rows[0]["PrivilageCardID"].ToString());
                    // Point values go through General.Val and the shared numeric format, so the
                    // text boxes show the same formatting as freshly entered amounts.
                    txtAddPrevPoints.Text = General.Val(dsMaster.Tables[0].Rows[0]["CardPoint"].ToString()).ToString(General.GetNumericFormat());
                    txtRedeemPoints.Text = txtRedeeemAmt.Text = General.Val(dsMaster.Tables[0].Rows[0]["RedeemedPoint"].ToString()).ToString(General.GetNumericFormat());
                    card_tip = General.Val(dsMaster.Tables[0].Rows[0]["CardTipAmount"].ToString());
                    cash_tip = General.Val(dsMaster.Tables[0].Rows[0]["CashTipAmount"].ToString());
                    txtAdAmt1TbBill.Text = dsMaster.Tables[0].Rows[0]["AdvAmt"].ToString();
                    // The redeemed amount is echoed in the label only when it is positive. A zero
                    // redemption leaves whatever text ClearControls left there.
                    if (General.Val(txtRedeeemAmt.Text) > 0)
                    {
                        lblRedeemAmt.Text = "Discount Amt  :" + txtRedeeemAmt.Text;
                    }
                    txtCreditCardNumber.Text = dsMaster.Tables[0].Rows[0]["CardNumber"].ToString();
                    cbParty.SelectedValue = dsMaster.Tables[0].Rows[0]["LedgerID"].ToString();
                    // When the stored party is a cash-in-hand ledger and counter-wise cash ledgers
                    // are both configured and allowed, the party is replaced with this counter's
                    // cash ledger. That is done by overwriting the SelectedValue just set from
                    // LedgerID.
                    if (new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                    {
                        if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
                        {
                            cbParty.SelectedValue = Convert.ToInt64(General.COUNTERWISECASHLEDGERID);
                        }
                    }
                    dtpDate.Value = Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["TransactionDate"].ToString());
                    txtNameTbBill.Text = dsMaster.Tables[0].Rows[0]["CustomerName"].ToString();
                    txtMobileNo.Text = dsMaster.Tables[0].Rows[0]["PhoneNo"].ToString();
                    txtAddress.Text = Address1 = dsMaster.Tables[0].Rows[0]["Address1"].ToString();
                    Address2 = dsMaster.Tables[0].Rows[0]["Address2"].ToString();
                    Address3 = dsMaster.Tables[0].Rows[0]["Address3"].ToString();
                    txtMobileNo.Text = dsMaster.Tables[0].Rows[0]["Address4"].ToString();
                    txtRemarks.Text = dsMaster.Tables[0].Rows[0]["Narration"].ToString();
                    txtOrderNo.Text = dsMaster.Tables[0].Rows[0]["Address3"].ToString();
                    txtTableNoTbBill.ControlValue = dsMaster.Tables[0].Rows[0]["TransShortName"].ToString();
                    txtTableNoTbBill.Text = dsMaster.Tables[0].Rows[0]["TransDescription"].ToString();
                    txtTokenNo.Text = dsMaster.Tables[0].Rows[0]["Address4"].ToString();
                    txtDailyVNo.Text = dsMaster.Tables[0].Rows[0]["WarrantyPeriod"].ToString();
                    // Only an A4 voucher type sets IsInvoiceVoucher. Nothing in this method sets
                    // it back to false.
                    if (dsMaster.Tables[0].Rows[0]["VoucherType"].ToString() == "A4")
                    {
                        IsInvoiceVoucher = true;
                    }

                    // A null or empty CurrencyID becomes "0" and leaves no currency selected
                    // (index -1). For example, "3" becomes "03", which gives 3 and selects
                    // currency 3.
                    if (Convert.ToInt32("0" + dsMaster.Tables[0].Rows[0]["CurrencyID"]) > 0)
                    {
                        this.cbCurrency.SelectedValue = Convert.ToInt32(dsMaster.Tables[0].Rows[0]["CurrencyID"].ToString());
                    }
                    else
                    {
                        this.cbCurrency.SelectedIndex = -1;
                    }
                    // The same "0" prefix turns an empty rate into 0. A value such as "1.5"
                    // becomes "01.5" and parses as 1.5.
                    txtExchangeRate.Text = Convert.ToDouble("0" + dsMaster.Tables[0].Rows[0]["ExchangeRate"]).ToString();
                    txtFCAmount.Text = dsMaster.Tables[0].Rows[0]["BillSundryAddAmt"].ToString();
                    this.cbPayType.Text = dsMaster.Tables[0].Rows[0]["PayModeName"].ToString();
                    cbEatType.Text = dsMaster.Tables[0].Rows[0]["BillSundryCaption"].ToString();
                    cbEatType.Tag = dsMaster.Tables[0].Rows[0]["OrderCategoryID"].ToString();
                    this.txtNoOfGuests.Text = dsMaster.Tables[0].Rows[0]["StatusName"].ToString();
                    this.txtSeatNo.Text = dsMaster.Tables[0].Rows[0]["Address2"].ToString();
                    this.txtCashRcvd.Text = txtPaymentCashRcvd.Text = General.Val(dsMaster.Tables[0].Rows[0]["ReceivedAmount"]).ToString(General.GetNumericFormat());
                    this.txtCardAmt.Text = txtPaymentCardAmt.Text = General.Val(dsMaster.Tables[0].Rows[0]["BankAmount"]).ToString(General.GetNumericFormat());
                    this.txtBillDisc.Text = this.txtPaymentDisc.Text = General.Val(dsMaster.Tables[0].Rows[0]["BillDiscount"]).ToString(General.GetNumericFormat());
                    this.txtAdAmt1TbBill.Text = General.Val(dsMaster.Tables[0].Rows[0]["ExchangeRate"]).ToString(General.GetNumericFormat());
                    this.txtTaxValue.Text = General.Val(dsMaster.Tables[0].Rows[0]["InputNos"]).ToString("0.00");
                    this.txtGrossTotal.Text = General.Val(dsMaster.Tables[0].Rows[0]["Amount"]).ToString(General.GetNumericFormat());

                    // These two calls run after the card and coupon IDs above have been filled,
                    // and they use those IDs.
                    LoadPrevilageCardDetails();
                    LoadCouponDetails();
                    // Buttons are first set for view mode, with Save off and Edit, Delete and
                    // Print on. SetUserRights can then only switch them off again. A KOT printing
                    // PC additionally loses Edit, Delete and the OUT and Delivery eat-type
                    // buttons.
                    if (InvTransMasterID > 0)
                    {
                        this.btnSave.Enabled = false;
                        this.btnEdit.Enabled = true;
                        this.btnDelete.Enabled = true;
                        this.btnPrint.Enabled = true;
                        SetUserRights();
                        if (IsKOTPrintingPC)
                        {
                            this.btnEdit.Enabled = this.btnDelete.Enabled = btnEatTypeOUT.Enabled = btnEatTypeDelivery.Enabled = false;
                        }

                        // Grid, totals and item panels are locked while a saved bill is only being
                        // viewed.
                        DisableControls();
                        // A0 requests with a pending TSI_TokenNumber load their lines by token and
                        // TSI_Inout. Every other request loads them through the plain detail
                        // loader.
                        if (VType != "A0")
                        { loadInvTransactionDetails(""); }
                        else
                        {
                            if (TSI_TokenNumber != "")
                            {
                                loadInvTransactionDetailsByTOkenAndInout(TSI_TokenNumber, TSI_Inout);
                            }
                            else
                            { loadInvTransactionDetails(""); }
                        }
                        return true;
                    }
                }
                // Reached when no row came back or the ID was zero. The item panels are unlocked
                // again so the form can be used for a new entry.
                pnlGroup.Enabled = true;
                pnlItem.Enabled = true;
                return false;
            }
            catch (Exception Ex)
            {
                return false;
            }
        }

        /// <summary>
        /// To set the use level settings
        /// </summary>
        private void SetUserRights()
        {
            // A closed financial year ("C") blocks Save, Edit and Delete whatever the user's
            // rights are, and leaves Print as it was. In an open year each missing right turns its
            // button off and never on. This means the method only narrows what the caller has
            // already enabled.
            if (General.FINACIALYEARSTATUS == "C")
            {
                this.btnEdit.Enabled = this.btnDelete.Enabled = this.btnSave.Enabled = false;
            }
            else
            {
                if (!UserRights.HasAddRight(VOUCHERTYPE)) this.btnSave.Enabled = false;
                if (!UserRights.HasEditRight(VOUCHERTYPE)) this.btnEdit.Enabled = false;
                if (!UserRights.HasDeleteRight(VOUCHERTYPE)) this.btnDelete.Enabled = false;
                if (!UserRights.HasPrintRight(VOUCHERTYPE)) this.btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Loads a voucher by token number into the header fields. It returns true only when a row
        /// exists and the token text box, filled from the WarrantyPeriod column, is not empty.
        /// Unlike the voucher-number loader, it does not clear the amount summary or set
        /// InvTransMasterID from the row, so the ID stays 0 here.
        /// </summary>
        private bool LoadInvTransMasterByTokenNumber(string VType, string TokenNumber)
        {
            ClearControls(false, true);
            GridContentClear(ref dgvItems);
            InvTransMasterID = 0;
            DataSet dsMaster = new DataSet();
            InventoryTransactionMaster m = new InventoryTransactionMaster();
            m.TokenNumber = TokenNumber;
            m.VoucherPrefix = VOUCHERPREFIX;
            m.VoucherType = VType;
            m.VoucherForm = FORMTYPE;
            General.SaveUserActions("VType:" + VType + " Form:" + FORMTYPE + " TokenNumber:" + TokenNumber, "Fetch", FORMTYPE, "");
            dsMaster = m.LoadInvTransactionMasterByTokenNumber();
            // As in the other loaders, the first table is stored before the row check.
            dtMasterIDsToInactive = dsMaster.Tables[0];
            try
            {
                if (dsMaster.Tables.Count > 0 && dsMaster.Tables[0].Rows.Count > 0)
                {
                    //load header----------
                    this.cbwaiter.SelectedValue = dsMaster.Tables[0].Rows[0]["SalesManID"].ToString();
                    this.cbPriceCategory.SelectedValue = dsMaster.Tables[0].Rows[0]["UserID"].ToString();
                    this.cbParty.SelectedValue = dsMaster.Tables[0].Rows[0]["LedgerID"].ToString();
                    dtpDate.Value = Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["TransactionDate"].ToString());
                    txtNameTbBill.Text = dsMaster.Tables[0].Rows[0]["TransDescription"].ToString();
                    txtMobileNo.Text = dsMaster.Tables[0].Rows[0]["PhoneNo"].ToString();
                    txtTableNoTbBill.ControlValue = dsMaster.Tables[0].Rows[0]["TransShortName"].ToString();
                    txtTableNoTbBill.Text = dsMaster.Tables[0].Rows[0]["TransCategory"].ToString();
                    txtTokenNo.Text = dsMaster.Tables[0].Rows[0]["WarrantyPeriod"].ToString();
                    this.txtSeatNo.Text = dsMaster.Tables[0].Rows[0]["Address2"].ToString();
                    this.txtCashRcvd.Text = General.Val(dsMaster.Tables[0].Rows[0]["ReceivedAmount"]).ToString(General.GetNumericFormat());
                    this.txtBillDisc.Text = General.Val(dsMaster.Tables[0].Rows[0]["BillDiscount"]).ToString(General.GetNumericFormat());
                    this.txtAdAmt1TbBill.Text = General.Val(dsMaster.Tables[0].Rows[0]["ExchangeRate"]).ToString(General.GetNumericFormat());
                    // The check uses the token read back from the row, not the TokenNumber
                    // argument. An empty stored value therefore ends with false, and no detail
                    // lines are loaded.
                    if (txtTokenNo.Text != "")
                    {
                        // Detail lines are loaded with the caller's TokenNumber.
                        loadInvTransactionDetailsByTokenNumber(TokenNumber);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception Ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Looks up a voucher of type A3 for the given table and seat, dated to the software date.
        /// It fills the header and, when TableNumber is not empty, loads its lines and returns
        /// true. Like the token loader, it leaves InvTransMasterID at 0 and does not change button
        /// states.
        /// </summary>
        private bool LoadInvTransMasterByTableNumberAndSeatNumber(string TableNumber, string SeatNumber)
        {
            ClearControls(false, true);
            GridContentClear(ref dgvItems);
            InvTransMasterID = 0;
            DataSet dsMaster = new DataSet();
            InventoryTransactionMaster m = new InventoryTransactionMaster();
            m.TableNumber = TableNumber;
            m.SeatNumber = SeatNumber;
            m.VoucherPrefix = VOUCHERPREFIX;
            m.VoucherType = "A3";
            m.VoucherForm = FORMTYPE;
            // The lookup is restricted to the current software date, so a voucher for the same
            // table and seat on another date is not found here.
            m.TransactionDate = General.SoftwareDate;

            General.SaveUserActions("Form:" + FORMTYPE + " TableNumber:" + TableNumber, "Fetch", FORMTYPE, "");
            dsMaster = m.LoadInvTransactionMasterByTableAndSeat();
            dtMasterIDsToInactive = dsMaster.Tables[0];
            try
            {
                if (dsMaster.Tables.Count > 0 && dsMaster.Tables[0].Rows.Count > 0)
                {
                    //load header----------
                    this.cbwaiter.SelectedValue = dsMaster.Tables[0].Rows[0]["SalesManID"].ToString();
                    this.cbPriceCategory.SelectedValue = dsMaster.Tables[0].Rows[0]["UserID"].ToString();
                    this.cbParty.SelectedValue = dsMaster.Tables[0].Rows[0]["LedgerID"].ToString();
                    dtpDate.Value = Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["TransactionDate"].ToString());
                    txtNameTbBill.Text = dsMaster.Tables[0].Rows[0]["TransDescription"].ToString();
                    txtMobileNo.Text = dsMaster.Tables[0].Rows[0]["PhoneNo"].ToString();
                    txtTableNoTbBill.ControlValue = dsMaster.Tables[0].Rows[0]["TransShortName"].ToString();
                    cbEatType.Text = dsMaster.Tables[0].Rows[0]["BillSundryCaption"].ToString();
                    txtTableNoTbBill.Text = dsMaster.Tables[0].Rows[0]["TransCategory"].ToString();
                    // BillSundryCaption feeds both the eat type text and the token box here.
                    txtTokenNo.Text = dsMaster.Tables[0].Rows[0]["BillSundryCaption"].ToString();
                    txtSeatNo.Text = dsMaster.Tables[0].Rows[0]["Address3"].ToString();
                    this.txtCashRcvd.Text = General.Val(dsMaster.Tables[0].Rows[0]["ReceivedAmount"]).ToString(General.GetNumericFormat());
                    this.txtBillDisc.Text = General.Val(dsMaster.Tables[0].Rows[0]["BillDiscount"]).ToString(General.GetNumericFormat());
                    this.txtAdAmt1TbBill.Text = General.Val(dsMaster.Tables[0].Rows[0]["ExchangeRate"]).ToString(General.GetNumericFormat());
                    this.txtTaxValue.Text = General.Val(dsMaster.Tables[0].Rows[0]["InputNos"]).ToString("0.00");
                    this.txtGrossTotal.Text = General.Val(dsMaster.Tables[0].Rows[0]["Amount"]).ToString(General.GetNumericFormat());
                    // An empty TableNumber still fills the header from the found row, but the
                    // method returns false without loading any detail lines.
                    if (TableNumber != "")
                    {
                        // The trailing 0 is passed through unchanged to the detail loader.
                        loadInvTransactionDetailsByTableNumberAndSeatNumber(TableNumber, SeatNumber, 0);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception Ex)
            {
                return false;
            }
        }
        #endregion

        #region Other_Functions
        /// <summary>
        /// Reverses DisableControls for editing or new entry. The KOT printing PC rule is applied
        /// afterwards, so Delivery and OUT stay off there while IN and Parcel are enabled.
        /// </summary>
        private void EnableControls()
        {
            this.dgvItems.Enabled = true;
            this.pnlTotal.Enabled = true;
            this.pnlGroup.Enabled = true;
            this.pnlItem.Enabled = true;
            btnEatTypeOUT.Enabled = btnEatTypeDelivery.Enabled = btnEatTypeParcel.Enabled = btnEatTypeIN.Enabled = true;
            if (IsKOTPrintingPC)
            {
                btnEatTypeDelivery.Enabled = btnEatTypeOUT.Enabled = false;
            }
        }

        /// <summary>
        /// Locks the item grid, totals, group and item panels and all four eat-type buttons. It
        /// does not touch Save, Edit, Delete or Print, which are managed separately.
        /// </summary>
        private void DisableControls()
        {
            this.dgvItems.Enabled = false;
            this.pnlTotal.Enabled = false;
            this.pnlGroup.Enabled = false;
            this.pnlItem.Enabled = false;
            btnEatTypeDelivery.Enabled = btnEatTypeIN.Enabled = btnEatTypeOUT.Enabled = btnEatTypeParcel.Enabled = false;
        }
        #endregion
    }
}
