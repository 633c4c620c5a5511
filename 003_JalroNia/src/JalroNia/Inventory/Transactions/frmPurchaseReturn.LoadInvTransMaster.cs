/*
 * Loads a saved inventory transaction header into the purchase return form and sets the buttons
 * for it. LoadVType picks the lookup: "PR" goes by master ID, "PI" by reference number, and any
 * other type goes by voucher number or uses the DataSet it was given. The first row's columns are
 * copied into controls and fields. Then the buttons are set according to whether that row's
 * voucher type matches the form's, and the detail lines and, if enabled, bill-wise entries are
 * loaded.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using IxdeNex.Transaction;
using CydaVo.Transactions;
using ZenleTo;
using Newtonsoft.Json;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions {
    using General = ZenbeVia.General;
    public partial class frmPurchaseReturn : ZenbeVia.Windows.Forms.Form {

        /// <summary>
        /// Returns true only when a row with a positive InvTransMasterID is loaded.
        /// dsPRChangeToMain is only read when LoadVType is neither "PR" nor "PI". FromBranchID
        /// matters only when dsPRChangeToMain is supplied.
        /// </summary>
        private bool LoadInvTransMaster(string LoadVType = "PR", DataSet dsPRChangeToMain = null, int FromBranchID = 0) {
            dgvInventory.ClearGridView();

            // PDTInvTransMasterID is saved before ClearControls and restored after it, so the "PR"
            // lookup uses the ID held on entry whatever ClearControls does to it.
            long tmpPdtInvTransMasterID = PDTInvTransMasterID;
            ClearControls(false);

            PDTInvTransMasterID = tmpPdtInvTransMasterID;
            // Reset so the ID is 0 until a row is found. A failed load leaves it at 0.
            InvTransMasterID = 0;

            DataSet dsInvTransMaster = new DataSet();

            InventoryTransactionMaster transactionMaster = new InventoryTransactionMaster();
            // For "PR" the voucher fields are set, but the lookup itself goes by
            // PDTInvTransMasterID.
            if (LoadVType == "PR") {
                transactionMaster.VoucherNumber = txtVrNumber.Text;
                transactionMaster.VoucherPrefix = txtVrPrefix.Text;
                transactionMaster.VoucherType = VOUCHERTYPE;
                transactionMaster.VoucherForm = FORMTYPE;
            }
            else if (LoadVType == "GRR") {
                transactionMaster.VoucherNumber = txtGRRno.Text;
                transactionMaster.VoucherPrefix = txtVrPrefix.Text;
                transactionMaster.VoucherType = "GRR";
                transactionMaster.VoucherForm = "";
            }
            else if (LoadVType == "PI") {
                // "PI" searches by the typed reference number, not by voucher number.
                transactionMaster.SearchingReferenceNumber = txtPIRefNo.Text;
                transactionMaster.VoucherPrefix = txtVrPrefix.Text;
                transactionMaster.VoucherType = "PI";
                transactionMaster.VoucherForm = "FORM_T3";
            }

            // The action is recorded for every load type, before any lookup runs.
            General.SaveUserActions("Purchase Return" + VOUCHERTYPE + ", " + FORMTYPE + ", " + txtVrPrefix.Text + txtVrNumber.Text, "Purchase Return", "Authorisation", txtVrPrefix.Text + txtVrNumber.Text);

            if (LoadVType == "PR") {
                dsInvTransMaster = transactionMaster.LoadInvTransactionMasterByMasterID(PDTInvTransMasterID);
            }
            else if (LoadVType == "PI") {
                dsInvTransMaster = transactionMaster.LoadInvTransactionMasterByReferenceNumber();
            }
            else if (dsPRChangeToMain == null) {
                dsInvTransMaster = transactionMaster.LoadInvTransactionMasterByVouchNo(false);
            }
            else {
                General.SaveUserActions("Purchase Return" + VOUCHERTYPE + ", " + FORMTYPE + ", " + txtVrPrefix.Text + txtVrNumber.Text, "Purchase Return", FORMTYPE, "");
                dsInvTransMaster = dsPRChangeToMain;
            }

            // Only the row copying is guarded. Exceptions from the lookups above reach the caller.
            try {
                // No table or an empty first table falls through to the false return after this
                // block.
                if (dsInvTransMaster.Tables.Count > 0 && dsInvTransMaster.Tables[0].Rows.Count > 0) {
                    // An empty or non-numeric ID makes long.Parse throw, which the catch turns
                    // into false.
                    InvTransMasterID = long.Parse(dsInvTransMaster.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                    if (LoadVType == "PI")
                        GRRInvTransMasterID = InvTransMasterID;
                    cbEmployee.SelectedValue = (dsInvTransMaster.Tables[0].Rows[0]["EmployeeID"].ToString());
                    cbPriceCategory.SelectedValue = (dsInvTransMaster.Tables[0].Rows[0]["PriceCategoryID"].ToString());
                    cbParty.SelectedValue = (dsInvTransMaster.Tables[0].Rows[0]["LedgerID"].ToString());
                    if (LoadVType == "PI")
                        cbCreditAccount.SelectedValue = (dsInvTransMaster.Tables[0].Rows[0]["CreditAccID"].ToString());
                    // For "GRR" and other types the transaction date control keeps its current
                    // value.
                    if (LoadVType == "PI" || LoadVType == "PR")
                        dtpTransDate.Value = System.Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0]["TransDate"].ToString());
                    txtPartyName.Text = dsInvTransMaster.Tables[0].Rows[0]["LedgerName"].ToString();
                    txtAddress.Text = dsInvTransMaster.Tables[0].Rows[0]["Address1"].ToString();
                    Address2 = dsInvTransMaster.Tables[0].Rows[0]["Address2"].ToString();
                    Address3 = dsInvTransMaster.Tables[0].Rows[0]["Address3"].ToString();
                    txtMobileNo.Text = dsInvTransMaster.Tables[0].Rows[0]["MobileNumber"].ToString();
                    txtRefNo.Text = dsInvTransMaster.Tables[0].Rows[0]["RefNumber"].ToString();
                    // A null date column becomes an empty string, which Convert.ToDateTime
                    // rejects. The catch then returns false with the controls above already
                    // filled. The same applies to the later date columns.
                    dtpRefDate.Value = System.Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0]["RefDate"].ToString());
                    // Kept apart from the party combo so the bill-wise load below uses the ledger
                    // stored with the transaction.
                    OldLedgerID = System.Convert.ToInt64(dsInvTransMaster.Tables[0].Rows[0]["LedgerID"].ToString());

                    txtRemarks.Text = dsInvTransMaster.Tables[0].Rows[0]["Narration"].ToString();
                    AllowStockUpdate = System.Convert.ToBoolean(dsInvTransMaster.Tables[0].Rows[0]["AllowStockUpdate"].ToString());

                    // The "0" prefix turns an empty value into 0 and "7" into "07", which is 7. A
                    // negative value such as "-3" becomes "0-3" and throws.
                    cbCostCentre.SelectedValue = System.Convert.ToInt32("0" + dsInvTransMaster.Tables[0].Rows[0]["CostCategoryID"].ToString());

                    // No stored cost centre: the accounts default is used. A positive preset
                    // overrides it and locks the combo.
                    if (System.Convert.ToInt32("0" + dsInvTransMaster.Tables[0].Rows[0]["CostCategoryID"].ToString()) == 0) {
                        cbCostCentre.SelectedValue = AccountsSettings.DefaultCostCenterID;
                        if (General.PRESET_COSTCENTER_ID > 0) {
                            cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
                            cbCostCentre.Enabled = false;
                        }
                    }
                    txtBillDiscount.Text = dsInvTransMaster.Tables[0].Rows[0]["RoundOffAmount"].ToString();
                    txtAdditionalAmount.Text = dsInvTransMaster.Tables[0].Rows[0]["AdditionalAmount"].ToString();
                    // Val reads the column as a number so it can be shown in the app's numeric
                    // format.
                    txtCashRcvd.Text = General.Val(dsInvTransMaster.Tables[0].Rows[0]["CashReceived"]).ToString(General.GetNumericFormat());
                    // Taken after the transaction date may have been set above, so it reflects the
                    // loaded date for "PR" and "PI".
                    PrevTransDate = dtpTransDate.Value.Date;

                    // A failure here is swallowed so the remaining fields still load.
                    try {
                        cbProject.SelectedValue = System.Convert.ToInt32("0" + dsInvTransMaster.Tables[0].Rows[0]["ProjectID"].ToString());
                    }
                    catch (Exception) { }

                    dtpDespatch.Value = System.Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0]["DespatchDate"].ToString());
                    txtDespatchNo.Text = dsInvTransMaster.Tables[0].Rows[0]["DespatchNumber"].ToString();


                    cbDriver.SelectedValue = System.Convert.ToInt32("0" + dsInvTransMaster.Tables[0].Rows[0]["DriverTypeID"].ToString());

                    txtOrderNo.Text = dsInvTransMaster.Tables[0].Rows[0]["OrderNumber"].ToString();
                    dtpOrder.Value = System.Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0]["OrderDate"].ToString());

                    txtQuotationNo.Text = dsInvTransMaster.Tables[0].Rows[0]["QuotationNumber"].ToString();
                    dtpQuotation.Value = System.Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0]["QuotationDate"].ToString());

                    txtPIRefNo.Text = txtPINo.Text = dsInvTransMaster.Tables[0].Rows[0]["ReferenceNumber"].ToString();
                    dtpPurchase.Value = System.Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0]["ReferenceDate"].ToString());

                    txtDeliveryNo.Text = dsInvTransMaster.Tables[0].Rows[0]["DeliveryNoteNumber"].ToString();
                    dtpDelivery.Value = System.Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0]["DeliveryDate"].ToString());

                    cbDeliveryman.SelectedValue = System.Convert.ToInt32("0" + dsInvTransMaster.Tables[0].Rows[0]["DeliveryPerson"].ToString());

                    txtGatePassNo.Text = dsInvTransMaster.Tables[0].Rows[0]["GatePassNumber"].ToString();
                    dtpDueDate.Value = System.Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0]["GatePassDate"].ToString());

                    // The vehicle is read from the row in the same way as the driver.
                    cbVehicle.SelectedValue = System.Convert.ToInt32("0" + dsInvTransMaster.Tables[0].Rows[0]["VehicleID"].ToString());
                    txtSalesmanInc.Text = dsInvTransMaster.Tables[0].Rows[0]["VehicleIncharge"].ToString();

                    cbWarehouse.SelectedValue = dsInvTransMaster.Tables[0].Rows[0]["ToLocation"].ToString();

                    // The customer type is both stored in the field and shown in the label.
                    CUSTOMER_TYPE = lblCustomerType.Text = dsInvTransMaster.Tables[0].Rows[0]["CustomerType"].ToString();


                    // disable controls depending on VoucherType
                    if (InvTransMasterID > 0) {
                        // A matching voucher type means an existing return, so it opens read-only
                        // with edit, delete and print available. A different type, such as a GRR
                        // or invoice being turned into a return, opens as a new entry: stock
                        // update is switched off, overriding the value read earlier, and saving
                        // depends on the add right.
                        if (dsInvTransMaster.Tables[0].Rows[0]["VoucherType"].ToString() == VOUCHERTYPE) {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = true;
                            btnDelete.Enabled = true;
                            btnPrint.Enabled = true;
                            SetUserRights();
                            DisableControls();
                        }
                        else {
                            EnableControls();
                            isEdit = false;
                            AllowStockUpdate = false;
                            btnSave.Enabled = UserRights.HasAddRight(this.FormCode);
                        }
                        // When inventory entry is not maintained, this overrides both paths and
                        // turns off save, edit and delete.
                        if (MainSettings.MaintainInventoryTransactionsEntry == false) {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        // Details are loaded with branch 0, then again with 0, or with
                        // FromBranchID when a DataSet was supplied.
                        loadInvTransactionDetails(0);
                        if (dsPRChangeToMain == null) {
                            loadInvTransactionDetails(0);
                        }
                        else {
                            loadInvTransactionDetails(FromBranchID);
                        }

                        if (AccountsSettings.MaintainBillwiseAccount) {
                            // Uses the stored ledger rather than the combo's current value.
                            DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        }
                        return true;
                    }
                    else return false;
                }
                return false;
            }
            catch (Exception) {
                // Any failure while copying the row ends the load with false, leaving the controls
                // partly filled.
                return false;
            }
        }
    }
}
