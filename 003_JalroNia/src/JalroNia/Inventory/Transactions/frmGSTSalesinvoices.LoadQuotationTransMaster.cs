/*
 * Loads a saved quotation into the sales invoice form, using the prefix and number typed into the
 * delivery-quotation boxes. LoadQuotationTransMaster clears the form and grid, fetches the master
 * row and copies its columns into the header controls. It then sets which buttons are enabled from
 * user rights and settings, loads the lines through loadQuotationDetails and reapplies any bill
 * discount. It returns true only when a row was found and every conversion succeeded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;
using IxdeNex;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        private bool LoadQuotationTransMaster()
        {
            // Clearing first stops controls the quotation does not fill from keeping values from
            // whatever was on screen before.
            ClearControls(false, false);
            dgvInventory.ClearGridView();
            // Reset before the lookup, so an empty or failed lookup also leaves the master ID at
            // 0.
            InvTransMasterID = 0;
            DataSet dsTrans = new DataSet();
            InventoryTransactionMaster objTran = new InventoryTransactionMaster();

            objTran.VoucherNumber = txtDeliveryQuotVNO.Text;
            objTran.VoucherPrefix = txtDeliveryQuotePref.Text;
            // Only the prefix and the quote number reach the lookup; type and form are left empty.
            objTran.VoucherType = "";
            objTran.VoucherForm = "";
            // The action is logged before the lookup, so it is recorded even when no quotation is
            // found. It uses the form's voucher prefix and number from before they are overwritten
            // below.
            General.SaveUserActions("Edit Delivery - Quotation No." + txtDeliveryQuotVNO.Text, "Delivery - Quotation No.", "", txtVrPrefix.Text + txtVrNumber.Text);

            // The fetch sits outside the try, so an exception thrown here reaches the caller
            // instead of returning false.
            dsTrans = objTran.LoadQuatationMasterByQuoteNumber(objTran.VoucherPrefix, txtDeliveryQuotVNO.Text);
            try
            {
                if (dsTrans.Tables.Count > 0 && dsTrans.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = 0;
                    cbSalesMan.SelectedValue = dsTrans.Tables[0].Rows[0]["SalesEmployeeID"].ToString();
                    cbPriceCategory.SelectedValue = dsTrans.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    txtVrNumber.Text = dsTrans.Tables[0].Rows[0]["VoucherNumber"].ToString();
                    txtVrPrefix.Text = dsTrans.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                    // Convert.ToDateTime throws on an empty date string, which sends control to
                    // the catch and returns false with the controls above already filled.
                    dtpTransDate.Value = Convert.ToDateTime(dsTrans.Tables[0].Rows[0]["VoucherDate"].ToString());
                    PrevTransDate = dtpTransDate.Value.Date;
                    txtPartyName.Text = dsTrans.Tables[0].Rows[0]["LedgerName"].ToString();
                    txtAddress.Text = dsTrans.Tables[0].Rows[0]["Address"].ToString();
                    txtMobileNo.Text = dsTrans.Tables[0].Rows[0]["MobileNo"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(dsTrans.Tables[0].Rows[0]["VoucherDate"].ToString());
                    txtRemarks.Text = dsTrans.Tables[0].Rows[0]["Remarks"].ToString();
                    txtCashRcvd.Text = General.Val(dsTrans.Tables[0].Rows[0]["CashReceived"]).ToString(General.GetNumericFormat());

                    txtBillDiscount.Text = General.Val(dsTrans.Tables[0].Rows[0]["ItemDiscountAmount"]).ToString(General.GetNumericFormat());
                    txtAdditionalAmount.Text = General.Val(dsTrans.Tables[0].Rows[0]["ChargesAmount"]).ToString(General.GetNumericFormat());
                    txtSRAmount.Text = General.Val(dsTrans.Tables[0].Rows[0]["SchemeApplied"]).ToString(General.GetNumericFormat());
                    chkIsLocked.Checked = Convert.ToBoolean(dsTrans.Tables[0].Rows[0]["IsLocked"].ToString());

                    dtpDespatch.Value = Convert.ToDateTime(dsTrans.Tables[0].Rows[0]["RefDespatchDate"].ToString());
                    txtDespatchNo.Text = dsTrans.Tables[0].Rows[0]["RefDespatchNo"].ToString();
                    // Prefixing "0" turns an empty value into "0", giving 0. A value such as "12"
                    // becomes "012", which still parses as 12.
                    cbDriver.SelectedValue = Convert.ToInt32("0" + dsTrans.Tables[0].Rows[0]["DeliveryDriverID"].ToString());
                    txtMannualInvoiceNumber.Text = dsTrans.Tables[0].Rows[0]["MannulInvoiceNo"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(dsTrans.Tables[0].Rows[0]["OrderDate"].ToString());
                    txtQuotationNo.Text = dsTrans.Tables[0].Rows[0]["QuotationNo"].ToString();
                    dtpQuotation.Value = Convert.ToDateTime(dsTrans.Tables[0].Rows[0]["RefQuotationDate"].ToString());
                    txtPINo.Text = dsTrans.Tables[0].Rows[0]["PINO"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(dsTrans.Tables[0].Rows[0]["PoDate"].ToString());
                    // The delivery number and the gate pass number below are both filled from
                    // RefDespatchNo, like the despatch number above.
                    txtDeliveryNo.Text = dsTrans.Tables[0].Rows[0]["RefDespatchNo"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(dsTrans.Tables[0].Rows[0]["DeliveryDate"].ToString());
                    cbDeliveryman.SelectedValue = Convert.ToInt32("0" + dsTrans.Tables[0].Rows[0]["DeliveryemployeeID"].ToString());
                    txtGatePassNo.Text = dsTrans.Tables[0].Rows[0]["RefDespatchNo"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(dsTrans.Tables[0].Rows[0]["DueDate"].ToString());
                    cbVehicle.SelectedValue = Convert.ToInt32("0" + dsTrans.Tables[0].Rows[0]["VehicleID"].ToString());
                    txtSalesmanInc.Text = dsTrans.Tables[0].Rows[0]["IncentiveAmount"].ToString();
                    cbWarehouse.SelectedValue = dsTrans.Tables[0].Rows[0]["WarehouseID"].ToString();
                    cbParty.SelectedValue = dsTrans.Tables[0].Rows[0]["LedgerID"].ToString();

                    // OldLedgerID records the party loaded from the quotation.
                    OldLedgerID = Convert.ToInt64(dsTrans.Tables[0].Rows[0]["LedgerID"].ToString());
                    txtCardAmt.Text = dsTrans.Tables[0].Rows[0]["RedeemedAmnt"].ToString();

                    isPostedTransaction = Convert.ToBoolean(dsTrans.Tables[0].Rows[0]["PostTransactionEditable"].ToString());
                    PrivilageCardID = Convert.ToInt32("0" + dsTrans.Tables[0].Rows[0]["LedgerPriviligeCardID"].ToString());

                    txtAddPrvAmount.Text = General.Val(dsTrans.Tables[0].Rows[0]["CardNetAmount"].ToString()).ToString();
                    txtRedeem.Text = General.Val(dsTrans.Tables[0].Rows[0]["RedeemedAmnt"].ToString()).ToString();
                    // Card holder details are loaded only when the quotation has a card ID above
                    // 0.
                    if (PrivilageCardID > 0)
                        LoadPrivilageCardHolder();
                    // All four buttons start disabled. Only save can be enabled again, and only
                    // for users with the add right on FormCode. Edit, delete and print stay
                    // disabled.
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                    btnPrint.Enabled = false;
                    if (UserRights.HasAddRight(FormCode))
                        btnSave.Enabled = true;
                    // When this setting is off, save is disabled again even for users with the add
                    // right.
                    if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
                    {
                        btnSave.Enabled = false;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                    }
                    // The lines load after the header, so the discount step below works on a
                    // filled grid.
                    loadQuotationDetails();
                    txtData.Visible = false;

                    // The key-up handler is called with null arguments so the bill discount is
                    // applied to the loaded lines. It is skipped when the discount is zero or
                    // less.
                    if (General.Val(txtBillDiscount.Text) > 0)
                    {
                        txtBillDiscount_KeyUp(null, null);
                    }

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
