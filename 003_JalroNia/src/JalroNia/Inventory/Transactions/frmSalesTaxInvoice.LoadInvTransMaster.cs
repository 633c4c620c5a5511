/*
 * Loads one saved inventory transaction header into the sales tax invoice form and sets the form
 * up to view or edit it. It builds an InventoryTransactionMaster from either the form's voucher
 * text boxes or the voucher values passed in. It then gets a header DataSet by voucher number,
 * takes a supplied sales booking DataSet, or loads by master ID. The first row of the first table
 * fills the controls and form fields such as InvTransMasterID, OldLedgerID and
 * isPostedTransaction. Button states, line details and billwise data follow, and the method
 * returns true only when a row with a positive InvTransMasterID was loaded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using CydaVo.Transactions;
using IxdeNex;
using ValvoLio;
using CydaVo;
using IxdeNex.Masters;
using static ZenbeVia.Settings;
using System.Linq.Expressions;
using CydaVo.Masters;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// InvokeUsingVoucherNumber takes priority over dsSalesBooking, and InvTransactionMasterID
        /// is used only when both are unused. A non-empty VrType switches the voucher lookup to the
        /// VrType, VrPrefix and VrVno values, and a non-zero sbLedgerID replaces the party stored
        /// in the row.
        /// </summary>
        private bool LoadInvTransMaster(bool UsingMannualInvNumber = false, bool InvokeUsingVoucherNumber = true, long InvTransactionMasterID = 0, string VrType = "",
            string VrPrefix = "", string VrVno = "", DataSet dsSalesBooking = null,long sbLedgerID=0)
        {
            ClearControls(false, false);
            dgvInventory.ClearGridView();
            // Reset before the lookup, so a result with no table or no row leaves InvTransMasterID
            // at 0.
            InvTransMasterID = 0;
            DataSet ds = new DataSet();
            InventoryTransactionMaster Master = new InventoryTransactionMaster();

            // An empty VrType means the form's own voucher is wanted, so the number and prefix
            // come from the text boxes and the type and form from VOUCHERTYPE and FORMTYPE.
            // Otherwise the passed values are used and VoucherForm is left blank.
            if (VrType == "")
            {
                Master.VoucherNumber = txtVrNumber.Text;
                Master.VoucherPrefix = txtVrPrefix.Text;
                Master.VoucherType = VOUCHERTYPE;
                Master.VoucherForm = FORMTYPE;
            }
            else
            {
                Master.VoucherNumber = VrVno;
                Master.VoucherPrefix = VrPrefix;
                Master.VoucherType = VrType;
                Master.VoucherForm = "";
            }
            Master.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
            // The log entry always uses the form's type and text box values, even when VrType
            // supplied other voucher values.
            General.SaveUserActions("Opened Transaction" + VOUCHERTYPE + "," + FORMTYPE + "," + txtVrPrefix.Text + txtVrNumber.Text, "~~ATTENTIONTYPE~~ACCESSCHANGED" , "UP", txtVrPrefix.Text + txtVrNumber.Text );
            if (InvokeUsingVoucherNumber)
            {
                ds = Master.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber);
            }
            else if (dsSalesBooking != null)
            {
                ds = dsSalesBooking;
            }
            else
            {
                ds = Master.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }
            // Only the filling of controls is inside the try, so an exception from the load calls
            // above reaches the caller. Any exception here, such as a missing column or an
            // unparsable date, returns false and leaves the controls partly filled.
            try
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // long.Parse throws on an empty or non-numeric value, which ends in the
                        // catch and returns false.
                        InvTransMasterID = long.Parse(ds.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                        cbSalesMan.SelectedValue = ds.Tables[0].Rows[0]["SalesManCode"].ToString();
                        cbPriceCategory.SelectedValue =  ds.Tables[0].Rows[0]["PriceCategory"].ToString();
                        txtVrNumber.Text = ds.Tables[0].Rows[0]["VoucherNumber"].ToString();
                        txtVrPrefix.Text = ds.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                        // The stored date is applied only for the form's own voucher, so a voucher
                        // given by VrType keeps the date already on screen. Either way
                        // PrevTransDate records the date shown after loading.
                        if (VrType == "")
                            dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransactionDate"].ToString());
                        PrevTransDate = dtpTransDate.Value.Date;
                        // An override from sbLedgerID changes only the combo. OldLedgerID below is
                        // still read from the row and is passed to the billwise lookup.
                        if (sbLedgerID != 0)
                        {
                            cbParty.SelectedValue = sbLedgerID;
                        }
                        else
                        {
                            cbParty.SelectedValue = ds.Tables[0].Rows[0]["LedgerID"].ToString();
                        }
                      
                        txtPartyName.Text = ds.Tables[0].Rows[0]["PartyName"].ToString();
                        txtAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                        txtMobileNo.Text = ds.Tables[0].Rows[0]["MobileNumber"].ToString();
                        Address2 = ds.Tables[0].Rows[0]["Address2"].ToString();
                        Address3 = ds.Tables[0].Rows[0]["Address3"].ToString();

                        dtpOrder.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["PurchaseOrderDate"].ToString());
                        dtpRefDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["RefDate"].ToString());
                        txtOrderNo.Text = ds.Tables[0].Rows[0]["CustomerPoNumber"].ToString();
                        txtRefNumber.Text = ds.Tables[0].Rows[0]["ReferenceNumber"].ToString();
                        // A stored reference number of "0" is shown as blank.
                        if (txtRefNumber.Text == "0") txtRefNumber.Text = "";
                        txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                        // With a sales booking loaded, cash and discount come from sbCashReceived
                        // and sbBillDiscount as plain ToString values without the numeric format.
                        if (!isSalesBookingLoaded)
                        {
                            txtCashRcvd.Text = General.Val(ds.Tables[0].Rows[0]["ReceiptAmount"]).ToString(General.GetNumericFormat());
                            txtBillDiscount.Text = General.Val(ds.Tables[0].Rows[0]["BillDiscount"]).ToString(General.GetNumericFormat());
                        }
                        else
                        {
                            txtCashRcvd.Text = sbCashReceived.ToString();
                            txtBillDiscount.Text = sbBillDiscount.ToString();
                        }
                        txtAdditionalAmount.Text = General.Val(ds.Tables[0].Rows[0]["AdditionalAmount"]).ToString(General.GetNumericFormat());
                        txtSRAmount.Text = General.Val(ds.Tables[0].Rows[0]["RepairAmount"]).ToString(General.GetNumericFormat());

                        // A checked cash-received box is cleared when the receipt is below the
                        // total. For example, a receipt of 500 against a total of 800 unchecks it.
                        if (chkCashRcvd.Checked && General.Val(ds.Tables[0].Rows[0]["ReceiptAmount"].ToString()) < General.Val(ds.Tables[0].Rows[0]["TotalAmount"].ToString()))
                        {
                            chkCashRcvd.Checked = false;
                        }

                        chkIsLocked.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsLocked"].ToString());
                        AllowStockUpdate = Convert.ToBoolean(ds.Tables[0].Rows[0]["AllowStockUpdate"].ToString());
                        dtpDespatch.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DespatchDate"].ToString());
                        txtDespatchNo.Text = ds.Tables[0].Rows[0]["DespatchNumber"].ToString();
                        // Prefixing "0" lets an empty DriverID convert to 0. A value of "12"
                        // becomes "012", which converts to 12.
                        cbDriver.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["DriverID"].ToString());

                        txtMannualInvoiceNumber.Text = ds.Tables[0].Rows[0]["MannualInvoiceNumber"].ToString();

                        txtQuotationNo.Text = ds.Tables[0].Rows[0]["QuotationNumber"].ToString();
                        dtpQuotation.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["QuotationDate"].ToString());

                        txtPINo.Text = ds.Tables[0].Rows[0]["PurchaseIndentNumber"].ToString();
                        dtpPurchase.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["PurchaseIndentDate"].ToString());
                        txtDeliveryNo.Text = ds.Tables[0].Rows[0]["DeliveryNumber"].ToString();
                        dtpDelivery.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DeliveryNoteDate"].ToString());
                        cbDeliveryman.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["DeliveryManID"].ToString());
                        txtGatePassNo.Text = ds.Tables[0].Rows[0]["GatePassNumber"].ToString();
                        dtpDueDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DueDate"].ToString());
                        cbVehicle.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["VehicleID"].ToString());
                        txtSalesmanInc.Text = ds.Tables[0].Rows[0]["SalesManIncentive"].ToString();

                        // isInvokingTrans is set before the warehouse and cost centre combos
                        // change and is not cleared anywhere in this method.
                        isInvokingTrans = true;
                        cbWarehouse.SelectedValue = ds.Tables[0].Rows[0]["WarehouseId"].ToString();
                        cbCostCentre.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["CostCentre"].ToString());
                        OldLedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["LedgerID"].ToString());
                        txtCardAmt.Text = ds.Tables[0].Rows[0]["CardAmount"].ToString();
                        isPostedTransaction = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsPosted"].ToString());
                        PrivilageCardID = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["PrivilageCardID"].ToString());
                        txtAddPrvAmount.Text = General.Val(ds.Tables[0].Rows[0]["AddPrvAmount"].ToString()).ToString();
                        txtRedeem.Text = General.Val(ds.Tables[0].Rows[0]["Redeem"].ToString()).ToString();
                        // Card details are loaded only for a positive card ID, using the gate pass
                        // text as the argument.
                        if (PrivilageCardID > 0)
                        {
                            LoadPrivilageCardDetails(txtGatePassNo.Text);
                        }

                        // The report number and prefix replace the values set from VoucherNumber
                        // and VoucherPrefix above. An empty VoucherNoforReport gives "0", which
                        // shows as 0.
                        txtVrNumber.Text = Convert.ToInt64("0" + ds.Tables[0].Rows[0]["VoucherNoforReport"].ToString()).ToString();
                        txtVrPrefix.Text = ds.Tables[0].Rows[0]["PrefixforReport"].ToString();

                        // A row whose ID is 0 is not treated as a loaded transaction, so the
                        // method returns false.
                        if (InvTransMasterID > 0)
                        {
                            // A row of this form's own voucher type opens in view mode.
                            // SetUserRights and DisableControls run after the button defaults are
                            // set. A row of another type leaves the controls enabled, and Save
                            // then depends only on the add right for FormCode.
                            if (ds.Tables[0].Rows[0]["VoucherType"].ToString() == VOUCHERTYPE)
                            {
                                btnSave.Enabled = false;
                                btnEdit.Enabled = true;
                                btnDelete.Enabled = true;
                                btnPrint.Enabled = true;
                                SetUserRights();
                                DisableControls();
                                if (isPostedTransaction)
                                {
                                    lblPosted.Visible = true;
                                    lblPosted.Text = "T  R C";
                                    
                                }
                            }
                            else
                            {
                                EnableControls();
                                btnSave.Enabled = UserRights.HasAddRight(FormCode);
                            }

                            // With inventory entry maintenance switched off, Save, Edit and Delete
                            // are disabled whatever the branch above set.
                            if (!MainSettings.MaintainInventoryTransactionsEntry)
                            {
                                btnSave.Enabled = false;
                                btnEdit.Enabled = false;
                                btnDelete.Enabled = false;
                            }

                            // Line details are loaded only after InvTransMasterID and the header
                            // controls are filled.
                            loadInvTransactionDetails("", VrType);

                            if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                            {
                                // The billwise lookup uses the stored ledger in OldLedgerID, not
                                // the sbLedgerID override.
                                DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                            }
                            // The key handler is called with null sender and args to recompute the
                            // positive bill discount, so it must not use either argument.
                            if (General.Val(txtBillDiscount.Text) > 0)
                            { txtBillDiscount_KeyUp(null, null); }

                            return true;
                        }
                    }
                    // The first table has no rows, or its row has an ID of 0.
                    return false;
                }
                return false;
            }
            catch (Exception)
            {
                // All exceptions are swallowed here, and callers see only false.
                return false;

            }
        }
    }
}
