/*
 * Loads a saved inventory voucher into the point-of-sale form. LoadInvTransMaster clears the
 * screen and fetches the master row, either by voucher type, prefix and number or by master ID. It
 * copies header values such as party, dates, discounts, privilege card and redeem amounts into
 * controls and form fields. When a positive master ID is found, it loads coupon rows through
 * LoadCouponTransactionDetails, then line items and bill-wise data, and works out the bill
 * discount percentage. Success is reported only by a true return; refused permission, a closed
 * sales order, a non-POS voucher, a missing row or any exception return false.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Management;
using PPR;
using ValvoLio;
using ZenleTo;
using CydaVo.Transactions;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        //--------------------------------------------------------- LOAD INVOICE ----------------------------------------------------


        private bool LoadInvTransMaster(bool UsingMannualInvNumber = false, bool InvokeUsingVoucherNumber = true, long InvTransactionMasterID = 0, String VrType = "", String VrPrefix = "", String VrVno = "", Boolean IsLoadFromSO = false)
        {
            // The rights check runs before ClearControls, so a user without show rights gets a
            // message and the current screen is left as it was.
            if (!UserRights.HasShowRight(FormCode))
            {
                General.ShowMessageBox("You don't have permission to open this window", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }

            // Controls, grid and InvTransMasterID are reset first, so a failed lookup leaves an
            // empty form with ID 0.
            ClearControls(false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            DataSet dsResult = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster ObjHdr = new IxdeNex.Transaction.InventoryTransactionMaster();

            // An empty VrType reloads the voucher shown on screen, using the labels and the form's
            // own type codes. Otherwise the caller's type, prefix and number are used with an
            // empty form code, which lets vouchers such as "SO" be opened here.
            if (VrType == "")
            {
                ObjHdr.VoucherNumber = lblVoucherNum.Text;
                ObjHdr.VoucherPrefix = lblVchrPrefix.Text;
                ObjHdr.VoucherType = VOUCHERTYPE;
                ObjHdr.VoucherForm = FORMTYPE;
            }
            else
            {
                ObjHdr.VoucherNumber = VrVno;
                ObjHdr.VoucherPrefix = VrPrefix;
                ObjHdr.VoucherType = VrType;
                ObjHdr.VoucherForm = "";
            }


            General.SaveUserActions("Searching the Voucher Type:" + this.VOUCHERTYPE + " Form Type:" + FORMTYPE + " - " + lblVchrPrefix.Text + lblVoucherNum.Text, "Ok", FORMTYPE, "");

            // When InvokeUsingVoucherNumber is true, the lookup uses the voucher fields set on
            // ObjHdr above. When it is false, the lookup is made with InvTransactionMasterID.
            if (InvokeUsingVoucherNumber)
            {
                dsResult = ObjHdr.LoadInvTransactionMasterByVouchNo(false);
            }
            else
            {
                dsResult = ObjHdr.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }

            try
            {
                if (IsLoadFromSO)
                {
                    // IsClosed arrives as text and is parsed as a boolean; a closed sales order
                    // stops the load.
                    if (Convert.ToBoolean(dsResult.Tables[0].Rows[0]["IsClosed"].ToString()))
                    {
                        General.ShowMessageBox("Sales Order Completed already, Pls close the SO. Then invoke from new again", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return false;
                    }
                }

                if (dsResult.Tables.Count > 0 && dsResult.Tables[0].Rows.Count > 0)
                {
                    // From here on, InvTransMasterID identifies the loaded voucher for the coupon,
                    // detail and bill-wise loads.
                    InvTransMasterID = Int64.Parse(dsResult.Tables[0].Rows[0]["InventoryTransactionMasterID"].ToString());
                    cbSalesMan.SelectedValue = dsResult.Tables[0].Rows[0]["LedgerID"].ToString();
                    cbPriceCategory.SelectedValue = dsResult.Tables[0].Rows[0]["PriceCategoryID"].ToString();

                    // A sales order fills only the reference date and manual number. The
                    // transaction date, voucher number and prefix labels keep their current
                    // values.
                    if (VrType == "SO")
                    {
                        try
                        {
                            this.SalesOrderVchNo = Convert.ToInt64(dsResult.Tables[0].Rows[0]["SONumber"].ToString());
                            this.SOTransMasterID = InvTransMasterID;
                        }
                        catch (Exception)
                        {
                            // A non-numeric SONumber sets SalesOrderVchNo to 0, and
                            // SOTransMasterID is not assigned because the exception occurs first.
                            this.SalesOrderVchNo = 0;
                        }
                        dtpRefDate.Value = Convert.ToDateTime(dsResult.Tables[0].Rows[0]["DeliveryDate"].ToString());
                        txtMannualInvoiceNumber.Text = dsResult.Tables[0].Rows[0]["MannualVoucherNumber"].ToString();
                    }
                    else
                    {
                        dtpTransDate.Value = Convert.ToDateTime(dsResult.Tables[0].Rows[0]["Date"].ToString());
                        // Putting "0" in front lets an empty voucher number parse as 0. For
                        // example, "125" becomes "0125", which parses to 125 and is shown as
                        // "125".
                        lblVoucherNum.Text = Convert.ToInt64("0" + dsResult.Tables[0].Rows[0]["VoucherNumber"].ToString()).ToString();
                        this.lblVchrPrefix.Text = dsResult.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                        dtpRefDate.Value = Convert.ToDateTime(dsResult.Tables[0].Rows[0]["ReferenceDate"].ToString());
                        // lblDateTime is built in two steps, as "dd-MMM-yyyy" followed by " -
                        // HH:mm".
                        lblDateTime.Text = Convert.ToDateTime(dsResult.Tables[0].Rows[0]["TransDatetime"].ToString()).ToString("dd-MMM-yyyy");
                        lblDateTime.Text = lblDateTime.Text + " - " + Convert.ToDateTime(dsResult.Tables[0].Rows[0]["TransDatetime"].ToString()).ToString("HH:mm");
                        txtMannualInvoiceNumber.Text = dsResult.Tables[0].Rows[0]["MannualVoucherNumber"].ToString();
                    }

                    txtTaxOnDisc.Text = General.Val(dsResult.Tables[0].Rows[0]["BillDiscTax"]).ToString(General.GetNumericFormat());

                    // Any ISPOSTransaction value other than "1" rejects the voucher. Header fields
                    // filled so far stay on screen, and InvTransMasterID is already set.
                    if (dsResult.Tables[0].Rows[0]["ISPOSTransaction"].ToString() != "1")
                    {
                        this.ISPOSTransaction = true;
                        lblProductName.Text = "You are trying to edit the Voucher that, was not created from point of sales";
                        return false;
                    }

                    // After a sales-order load, PrevTransDate takes whatever date dtpTransDate
                    // held once controls were cleared.
                    PrevTransDate = dtpTransDate.Value.Date;
                    txtPartyName.Text = dsResult.Tables[0].Rows[0]["LedgerName"].ToString();
                    txtAddress.Text = dsResult.Tables[0].Rows[0]["Address"].ToString();
                    txtMobileNo.Text = dsResult.Tables[0].Rows[0]["MobileNo"].ToString();
                    txtRemarks.Text = dsResult.Tables[0].Rows[0]["Remarks"].ToString();

                    lblFinalCashRcvd.Text = General.Val(dsResult.Tables[0].Rows[0]["FinalCashRcvd"]).ToString(General.GetNumericFormat());
                    lblBillDiscount.Text = General.Val(dsResult.Tables[0].Rows[0]["NetDiscountAmount"]).ToString(General.GetNumericFormat());
                    lblCRNAmount.Text = General.Val(dsResult.Tables[0].Rows[0]["VoucherBillAmount"]).ToString(General.GetNumericFormat());

                    PrevilageCardNumber = dsResult.Tables[0].Rows[0]["PrivilageCardNumber"].ToString();
                    cbWarehouse.SelectedValue = dsResult.Tables[0].Rows[0]["BranchID"].ToString();
                    cbParty.SelectedValue = dsResult.Tables[0].Rows[0]["SalesLedgerID"].ToString();
                    // OldLedgerID keeps the party ledger at load time and is passed to the
                    // bill-wise load below.
                    OldLedgerID = Convert.ToInt64(dsResult.Tables[0].Rows[0]["SalesLedgerID"].ToString());
                    lblCardAmt.Text = dsResult.Tables[0].Rows[0]["PrivilageCardAmount"].ToString();
                    this.isPostedTransaction = Convert.ToBoolean(dsResult.Tables[0].Rows[0]["IsRealTransaction"].ToString());
                    // As with the voucher number, the "0" prefix turns an empty CardMasterID into
                    // 0.
                    this.PrivilageCardID = Convert.ToInt32("0" + dsResult.Tables[0].Rows[0]["CardMasterID"].ToString());

                    lblAddPrvAmount.Text = General.Val(dsResult.Tables[0].Rows[0]["AdditionalPrivilageCardAmount"].ToString()).ToString(General.GetNumericFormat());
                    txtRedeem.Text = General.Val(dsResult.Tables[0].Rows[0]["RedeemPointAmount"].ToString()).ToString(General.GetNumericFormat());
                    RedeemPoint = General.Val(dsResult.Tables[0].Rows[0]["RedeemPoint"].ToString());
                    lblCouponAmountTotal.Text = dsResult.Tables[0].Rows[0]["CouponAmount"].ToString();
                    CUSTOMER_TYPE = this.lblCustomerType.Text = dsResult.Tables[0].Rows[0]["LedgerGroup"].ToString();

                    // Only a positive ID continues. An ID of 0 returns false even though the
                    // header controls are already filled.
                    if (InvTransMasterID > 0)
                    {
                        LoadCouponTransactionDetails(InvTransMasterID);

                        // Entry controls are locked for every voucher except sales orders. In all
                        // cases btnEditMaster is enabled and isEdit is set.
                        if (VrType != "SO") IsEnableControlls(false);
                        btnEditMaster.Enabled = true;
                        isEdit = true;

                        // Line items load before the discount block below, which reads
                        // lblNetAmount after this call.
                        loadInvTransactionDetails("");

                        // Bill-wise transactions are fetched only when bill-wise accounting is
                        // turned on, keyed by master ID and the original party ledger.
                        if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                        {
                            this.DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID,
                                OldLedgerID);
                        }

                        // The percentage is derived from the amounts. For example, a net amount of
                        // 2000 with a bill discount of 100 gives 100*100/2000 = 5.
                        if (General.Val(lblBillDiscount.Text) > 0)
                        {
                            double Perc = 0;
                            double Amt = 0;
                            double DAmt = 0;
                            Amt = General.Val(lblNetAmount.Text);
                            DAmt = General.Val(lblBillDiscount.Text);
                            Perc = (100 * DAmt) / Amt;
                            txtDiscPnlPerc.Text = Perc.ToString(General.GetNumericFormat());
                        }
                        return true;
                    }
                    return false;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Copies the coupon rows stored for a master ID into dtCouponDetails. Source columns are
        /// renamed on the way, such as CouponNo to CouponNumber, Amount to CouponAmount and
        /// DiscPerc to DiscountPerc, and every value is stored as text.
        /// </summary>
        private void LoadCouponTransactionDetails(long MasterID)
        {
            DataSet dsResult = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster ObjHdr = new IxdeNex.Transaction.InventoryTransactionMaster();
            dsResult = ObjHdr.LoadInvTransCouponTransaction(MasterID);

            // dtCouponDetails is cleared and refilled only when the voucher has coupon rows; with
            // none, its existing rows stay in place.
            if (dsResult.Tables[0].Rows.Count > 0)
            {
                dtCouponDetails.Rows.Clear();
                for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                {
                    DataRow NewRow = dtCouponDetails.NewRow();
                    NewRow["CouponNumber"] = dsResult.Tables[0].Rows[i]["CouponNo"].ToString();
                    NewRow["CouponAmount"] = dsResult.Tables[0].Rows[i]["Amount"].ToString();
                    NewRow["CouponType"] = dsResult.Tables[0].Rows[i]["CouponType"].ToString();
                    NewRow["DiscountPerc"] = dsResult.Tables[0].Rows[i]["DiscPerc"].ToString();
                    NewRow["DiscountAmount"] = dsResult.Tables[0].Rows[i]["DiscountAmount"].ToString();
                    dtCouponDetails.Rows.Add(NewRow);
                }
            }
        }
    }
}
