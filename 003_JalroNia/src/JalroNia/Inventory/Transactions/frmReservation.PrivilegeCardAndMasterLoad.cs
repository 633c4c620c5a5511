/*
 * Loads a saved inventory transaction and any linked privilege card holder into the reservation
 * form's controls and fields. LoadInvTransMaster clears the form, fetches one master row either by
 * voucher key or by master ID, and copies its columns into controls and form-level fields. When
 * the row carries a privilege card ID it then calls LoadPrivilageCardHolder, whose holder details
 * replace the party name, address and mobile just read from the row. It finishes by setting button
 * states, loading detail lines and, if configured, bill-wise account data. Leaving the prefix box
 * calls GetNextVrNo.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmReservation : ZenbeVia.Windows.Forms.Form
    {
        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
        }
     
        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }   

        #region "Privilege Card Working"
        /// <summary>
        /// Reads the card whose ID is in PrivilageCardID and fills the card fields from it. It then
        /// copies the holder's name, address and mobile into the party fields. Any exception is
        /// caught and ignored, so fields set before the failure keep their new values.
        /// </summary>
        private void LoadPrivilageCardHolder()
        {
            DataSet dsCards = new DataSet();
            try
            {
                dsCards = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByID(PrivilageCardID);
                // Only the first row is used; an empty result leaves every control unchanged.
                if (dsCards.Tables[0].Rows.Count > 0)
                {
                    Double PrevBAl = 0;
                    txtCardNo.Text = dsCards.Tables[0].Rows[0]["CardNumber"].ToString();
                    txtPCardCustomer.Text = dsCards.Tables[0].Rows[0]["Name"].ToString();
                    txtPCardAddress.Text = dsCards.Tables[0].Rows[0]["Address"].ToString();
                    txtPCardMobileNo.Text = dsCards.Tables[0].Rows[0]["MobileNo"].ToString();
                    PrevBAl = ZenbeVia.General.Val(dsCards.Tables[0].Rows[0]["CurrentBalance"].ToString());
                    // The shown previous balance is CurrentBalance plus OldBalance, each parsed
                    // with Val; for example 120 and 30 give 150.
                    PrevBAl = PrevBAl + ZenbeVia.General.Val(dsCards.Tables[0].Rows[0]["OldBalance"].ToString());
                    txtPrevOldBalance.Text = PrevBAl.ToString();
                    // These party fields were already set from the transaction row, so when a card
                    // is linked the holder's details win.
                    txtPartyName.Text = txtPCardCustomer.Text;
                    txtAddress.Text = txtPCardAddress.Text;
                    txtMobileNo.Text = txtPCardMobileNo.Text;
                    // PrivilageCardID is reassigned from the returned row's ID column.
                    PrivilageCardID = Convert.ToInt32(dsCards.Tables[0].Rows[0]["ID"].ToString());
                }
            }
            catch (Exception)
            {

            }
        }


        #endregion

        /// <summary>
        /// Returns true only when a master row is found and its ID is above zero. With VrType
        /// empty, the key is the form's voucher number and prefix plus its VOUCHERTYPE and
        /// FORMTYPE. Otherwise VrVno, VrPrefix and VrType are used with an empty form type.
        /// InvokeUsingVoucherNumber chooses a lookup by that key (passing UsingMannualInvNumber on)
        /// or by InvTransactionMasterID.
        /// </summary>
        private bool LoadInvTransMaster(bool UsingMannualInvNumber = false, bool InvokeUsingVoucherNumber = true, long InvTransactionMasterID = 0, string VrType = "", string VrPrefix = "", string VrVno = "")
        {
            // Clearing first means a failed or empty lookup leaves a blank form with
            // InvTransMasterID at 0.
            ClearControls(false, false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;

            DataSet dsInvTransMaster = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster invTransMaster
            = new IxdeNex.Transaction.InventoryTransactionMaster();
            if (VrType == "")
            {
                invTransMaster.VoucherNumber = txtVrNumber.Text;
                invTransMaster.VoucherPrefix = txtVrPrefix.Text;
                invTransMaster.VoucherType = VOUCHERTYPE;
                invTransMaster.VoucherForm = FORMTYPE;
            }
            else
            {
                invTransMaster.VoucherNumber = VrVno;
                invTransMaster.VoucherPrefix = VrPrefix;
                invTransMaster.VoucherType = VrType;
                invTransMaster.VoucherForm = "";
            }
            invTransMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
            // The logged text always uses the form's own voucher type and text boxes, not the
            // VrType, VrPrefix or VrVno arguments.
            ZenbeVia.General.SaveUserActions("LoadInvTransMaster VrType = " + VOUCHERTYPE + ",FormType = " + FORMTYPE + " , VrPrefix = " + txtVrPrefix.Text + txtVrNumber.Text, "Load", FORMTYPE, "");
            if (InvokeUsingVoucherNumber)
            {
                // The fetch sits outside the try block, so exceptions raised by either lookup
                // reach the caller instead of producing false.
                dsInvTransMaster = invTransMaster.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber);
            }
            else
            {
                dsInvTransMaster = invTransMaster.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }
            try
            {
                // The table count is checked before rows are read, since a result with no tables
                // would fail on Tables[0].
                if (dsInvTransMaster.Tables.Count > 0 && dsInvTransMaster.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = long.Parse(dsInvTransMaster.Tables[0].Rows[0]["ID"].ToString());
                    cbSalesMan.SelectedValue = dsInvTransMaster.Tables[0].Rows[0]["SalesmanID"].ToString();
                    cbPriceCategory.SelectedValue = dsInvTransMaster.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    txtVrNumber.Text = dsInvTransMaster.Tables[0].Rows[0]["VoucherNumber"].ToString();
                    txtVrPrefix.Text = dsInvTransMaster.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0]["TransactionDate"].ToString());
                    // PrevTransDate keeps only the date part of the loaded transaction date.
                    PrevTransDate = dtpTransDate.Value.Date;

                    txtPartyName.Text = dsInvTransMaster.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = dsInvTransMaster.Tables[0].Rows[0]["Address"].ToString();
                    txtMobileNo.Text = dsInvTransMaster.Tables[0].Rows[0]["MobileNo"].ToString();
                    Address2 = dsInvTransMaster.Tables[0].Rows[0]["Address2"].ToString();
                    Address3 = dsInvTransMaster.Tables[0].Rows[0]["Address3"].ToString();

                    dtpRefDate.Value = Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0]["ReferenceDate"].ToString());
                    //Table ID, Seat Number and Eat Type
                    TableID = dsInvTransMaster.Tables[0].Rows[0]["TableID"].ToString();
                    SeatNumber = dsInvTransMaster.Tables[0].Rows[0]["SeatNumber"].ToString();
                    EatType = dsInvTransMaster.Tables[0].Rows[0]["EatType"].ToString();
                    // The displayed table text joins table name, seat number and eat type with
                    // single spaces.
                    txtTable.Text = dsInvTransMaster.Tables[0].Rows[0]["TableName"].ToString() + " " + dsInvTransMaster.Tables[0].Rows[0]["SeatNumber"].ToString() + " " + EatType;

                    txtRemarks.Text = dsInvTransMaster.Tables[0].Rows[0]["Remarks"].ToString();
                    // Amounts are parsed with Val and shown in the application's numeric format.
                    txtCashRcvd.Text = ZenbeVia.General.Val(dsInvTransMaster.Tables[0].Rows[0]["CashReceived"]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtBillDiscount.Text = ZenbeVia.General.Val(dsInvTransMaster.Tables[0].Rows[0]["BillDiscount"]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtAdditionalAmount.Text = ZenbeVia.General.Val(dsInvTransMaster.Tables[0].Rows[0]["AdditionalAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtSRAmount.Text = ZenbeVia.General.Val(dsInvTransMaster.Tables[0].Rows[0]["SRAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
                    chkIsLocked.Checked = Convert.ToBoolean(dsInvTransMaster.Tables[0].Rows[0]["IsLocked"].ToString());



                    #region "Additional Fields for Delivery Order"
                    dtpDespatch.Value = Convert.ToDateTime(
                                               dsInvTransMaster.Tables[0].Rows[0]["DespatchDate"].ToString());
                    txtDespatchNo.Text = dsInvTransMaster.Tables[0].Rows[0]["DespatchNo"].ToString();
                    // Prefixing "0" turns an empty DriverID into 0, and "12" becomes "012", which
                    // converts to 12.
                    cbDriver.SelectedValue = Convert.ToInt32(
                                               "0" + dsInvTransMaster.Tables[0].Rows[0]["DriverID"].ToString());

                    txtMannualInvoiceNumber.Text = dsInvTransMaster.Tables[0].Rows[0]["MannualInvoiceNumber"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(
                                               dsInvTransMaster.Tables[0].Rows[0]["OrderDate"].ToString());
                    txtQuotationNo.Text = dsInvTransMaster.Tables[0].Rows[0]["QuotationNumber"].ToString();

                    dtpQuotation.Value = Convert.ToDateTime(
                                               dsInvTransMaster.Tables[0].Rows[0]["QuotationDate"].ToString());
                    txtPINo.Text = dsInvTransMaster.Tables[0].Rows[0]["PINumber"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(
                                               dsInvTransMaster.Tables[0].Rows[0]["PIDate"].ToString());

                    txtDeliveryNo.Text = dsInvTransMaster.Tables[0].Rows[0]["DeliveryNumber"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(
                                               dsInvTransMaster.Tables[0].Rows[0]["DeliveryDate"].ToString());
                    cbDeliveryman.SelectedValue = Convert.ToInt32(
                                               "0" + dsInvTransMaster.Tables[0].Rows[0]["DeliveryManID"].ToString());
                    txtGatePassNo.Text = dsInvTransMaster.Tables[0].Rows[0]["GatePassNumber"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(
                                               dsInvTransMaster.Tables[0].Rows[0]["DueDate"].ToString());
                    // The vehicle is read from the row in the same way as the driver.
                    cbVehicle.SelectedValue = Convert.ToInt32(
                                               "0" + dsInvTransMaster.Tables[0].Rows[0]["VehicleID"].ToString());
                    txtSalesmanInc.Text = dsInvTransMaster.Tables[0].Rows[0]["SalesmanInc"].ToString();

                    #endregion

                    cbWarehouse.SelectedValue = dsInvTransMaster.Tables[0].Rows[0]["WarehouseID"].ToString();
                    cbParty.SelectedValue = dsInvTransMaster.Tables[0].Rows[0]["PartyID"].ToString();
                    OldLedgerID = Convert.ToInt64(dsInvTransMaster.Tables[0].Rows[0]["PartyID"].ToString());
                    txtCardAmt.Text = dsInvTransMaster.Tables[0].Rows[0]["CardAmount"].ToString();
                    isPostedTransaction = Convert.ToBoolean(dsInvTransMaster.Tables[0].Rows[0]["IsPostedTransaction"].ToString());
                    // Same "0" prefix rule as the driver, so a missing card ID becomes 0 and skips
                    // the card holder load below.
                    PrivilageCardID = Convert.ToInt32("0" + dsInvTransMaster.Tables[0].Rows[0]["PrivilageCardID"].ToString());
                    txtAddPrvAmount.Text = ZenbeVia.General.Val(dsInvTransMaster.Tables[0].Rows[0]["TotalAdditionalAmount"].ToString()).ToString();
                    txtRedeem.Text= ZenbeVia.General.Val(dsInvTransMaster.Tables[0].Rows[0]["ReddemAmount"].ToString()).ToString();
                    // The holder load runs only after the party fields are filled, which is what
                    // lets its values replace them.
                    if (PrivilageCardID > 0) LoadPrivilageCardHolder();
                    // The voucher number is set again through Int64, which drops leading zeros:
                    // "0042" becomes "00042" and then 42.
                    txtVrNumber.Text = Convert.ToInt64("0" + dsInvTransMaster.Tables[0].Rows[0]["VoucherNumber"].ToString()).ToString();
                    txtVrPrefix.Text = dsInvTransMaster.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                    if (InvTransMasterID > 0)
                    {
                        // View-mode buttons are set only when the row's voucher type equals the
                        // form's. SetUserRights runs after them, so user rights can still change
                        // these states, and DisableControls follows.
                        if (dsInvTransMaster.Tables[0].Rows[0]["VoucherType"].ToString() == VOUCHERTYPE)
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
                                // A posted transaction is shown with the label text "Rejected
                                // Transaction".
                                lblPosted.Text = "Rejected Transaction";
                            }
                        }
                        // With this setting off, save, edit and delete are disabled whatever the
                        // voucher type, while print keeps its state.
                        if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;

                        }
                        // Detail lines are loaded only after InvTransMasterID has been set from
                        // the row.
                        loadInvTransactionDetails("");
                        if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                        {
                            // Bill-wise data is fetched with OldLedgerID, which holds the party ID
                            // read from this row.
                            DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().
                                LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        }

                        if (ZenbeVia.General.Val(txtBillDiscount.Text) > 0)
                        {
                            // The key-up handler is called with null sender and arguments to
                            // recompute totals for the loaded discount, so it must not depend on
                            // either.
                            txtBillDiscount_KeyUp(null, null);

                        }
                        return true;
                    }
                }
                // Reached when no row is found or its ID is 0. The catch below also returns false
                // for any conversion failure, keeping the controls filled up to that point.
                return false;
            }
            catch (Exception) { return false; }

        }
    }
}
