/*
 * Handles the order tab of the service transaction form: loading the form, filling in a service
 * job by its job number, and saving or updating it through `Obj`. On load, the ledger and service
 * combos are filled and the next job number is proposed. Pressing Enter in the job box then calls
 * `LoadDetails`, which fills the fields from the stored row, stores its id in `lblServiceTransID`
 * and makes the order read-only. Ticking `ckbIsEdit` after that sends the save button down the
 * update path, which needs that stored id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using JalroNia.Inventory.Transactions.Class;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceTransaction : ZenbeVia.Windows.Forms.Form
    {
        #region Events
        private void btnSaveOrder_Click(object sender, EventArgs e)
        {
            // A failed date check from `Validate` ends the save before any other check or message.
            if (!Validate(dtpOrderDate.Value.Date)) return;
            // Any non-empty `General.SYNCSTATUS` blocks saving, and the user is told why.
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("You can't save Transaction in Sub Branch", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // Only mobile, serial number and complaints text, plus a selected service, are tested
            // here, even though the message lists more fields.
            if ((txtMobile.Text == "") || (cbService.SelectedIndex == -1) || (txtSerialNo.Text == "") || (txtComplaints.Text == ""))
            {
                General.ShowMessageBox("Please fil in the required"+ Environment.NewLine + "- Mobile Number," + Environment.NewLine + "- Service Type"+ Environment.NewLine + "- ProductSerial No" + Environment.NewLine + "- Item Received" + Environment.NewLine + "- Complaints", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // An unticked `ckbIsEdit` inserts a new order; a ticked one updates the order that
            // `LoadDetails` loaded.
            if (!ckbIsEdit.Checked)
            {
                // Prefixing "0" turns an empty job box into 0, which is rejected below, while "12"
                // becomes "012" and parses to 12.
                if ((System.Convert.ToInt64("0" + txtJobNo.Text)) > 0)
                {
                    Int64 rtnValue = 0;
                    // The service type defaults to normal and switches to warranty only when
                    // `chkIsWarrantyService` is ticked.
                    string ServiceType = ServiceTransaction.ServiceType.NormalService;
                    if (chkIsWarrantyService.Checked) ServiceType = ServiceTransaction.ServiceType.WarrantyService;
                    // A new order is always saved with the in-warehouse inward status; the unit
                    // rate and advance are parsed from their text boxes.
                    rtnValue = Obj.Save(
                    System.Convert.ToInt64(txtJobNo.Text), System.Convert.ToDateTime(dtpOrderDate.Text),
                    System.Convert.ToInt64(cbCustomers.SelectedValue), txtCustomerName.Text, txtAddress1.Text,
                    txtAddress2.Text, txtPhone.Text, txtMobile.Text, System.Convert.ToInt64(cbService.SelectedValue),
                    txtProductRemarks.Text, txtSerialNo.Text, txtRecievedItems.Text, txtComplaints.Text,
                    ServiceTransaction.InwardStatus.InWarehouseInwardStatus, Convert.ToDateTime(dtpExpectedDeliveryDate.Text),
                    Convert.ToDouble(txtUnitRate.Text), Convert.ToDouble(txtAdvAmt.Text), ServiceType);
                    // A positive return counts as success and is also passed to the printer as the
                    // id of the saved transaction.
                    if (rtnValue > 0)
                    {
                        General.SaveUserActions("Added New " + VOUCHERTYPE + FORMTYPE + txtJobNo.Text, "INSERT", FormCode, "");
                        // On insert, the job card prints only when `chkOrderPrint` is ticked.
                        if (chkOrderPrint.Checked)
                        {
                            General.SaveUserActions("Printed New " + VOUCHERTYPE + FORMTYPE + txtJobNo.Text, "PRINT", FormCode, "");
                            Accounts.Transactions.PrintTrans Method = new Accounts.Transactions.PrintTrans();
                            Method.PrintServiceTrans(System.Convert.ToInt64(rtnValue), "ServiceJobCardOrder", "", System.DateTime.Today.ToShortDateString(), true, true);
                        }
                        // The form is reset only after a successful save, so a failed save keeps
                        // the entered data for another try.
                        ClearControlls();
                    }
                    else
                    {
                        General.SaveUserActions("FAILED Adding New " + VOUCHERTYPE + FORMTYPE + txtJobNo.Text, "INSERT", FormCode, "");
                        General.ShowMessageBox("Saving Failed", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {
                    General.ShowMessageBox("Invalid Voucher No, Cant Add New", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            else
            {
                if ((System.Convert.ToInt64("0" + txtJobNo.Text)) > 0)
                {
                    Int64 rtnValue = 0;
                    string ServiceType = ServiceTransaction.ServiceType.NormalService;
                    if (chkIsWarrantyService.Checked) ServiceType = ServiceTransaction.ServiceType.WarrantyService;
                    // The update identifies the row by the id that `LoadDetails` wrote into
                    // `lblServiceTransID`, with the job number passed alongside it.
                    rtnValue = Obj.Update(
                          System.Convert.ToInt64(lblServiceTransID.Text), System.Convert.ToInt64(txtJobNo.Text), System.Convert.ToDateTime(dtpOrderDate.Text),
                          System.Convert.ToInt64(cbCustomers.SelectedValue), txtCustomerName.Text, txtAddress1.Text,
                          txtAddress2.Text, txtPhone.Text, txtMobile.Text, System.Convert.ToInt64(cbService.SelectedValue),
                          txtProductRemarks.Text, txtSerialNo.Text, txtRecievedItems.Text, txtComplaints.Text,
                          ServiceTransaction.InwardStatus.InWarehouseInwardStatus, Convert.ToDateTime(dtpExpectedDeliveryDate.Text),
                          Convert.ToDouble(txtUnitRate.Text), Convert.ToDouble(txtAdvAmt.Text), ServiceType);
                    if (rtnValue > 0)
                    {
                        General.SaveUserActions("Updated " + VOUCHERTYPE + FORMTYPE + txtJobNo.Text, "UPDATE", FormCode, "");
                        // Unlike the insert path, a successful update always prints the job card,
                        // whatever `chkOrderPrint` says.
                        Accounts.Transactions.PrintTrans Method = new Accounts.Transactions.PrintTrans();
                        Method.PrintServiceTrans(System.Convert.ToInt64(rtnValue), "ServiceJobCardOrder", "", System.DateTime.Today.ToShortDateString(), true, true);
                        ClearControlls();
                    }
                    else
                    {
                        General.SaveUserActions("FAILED Updating " + VOUCHERTYPE + FORMTYPE + txtJobNo.Text, "UPDATE", FormCode, "");
                        General.ShowMessageBox("Updation Failed", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {
                    General.ShowMessageBox("Invalid JobNo, Cant Edit", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }

        private void frmServiceTransaction_Load(object sender, EventArgs e)
        {
            // The ledger combos are refreshed before any `SelectedValue` is set, so the ledger ids
            // assigned below have items to match.
            cbCustomers.refreshAccountLedgers();
            cbAgents.refreshAccountLedgers();
            cbInvoiceCustomers.refreshAccountLedgers();

            // When a counter cash ledger is set and sales counters are allowed, the customer is
            // fixed to that ledger and the combo is locked. The invoice customer is preset only in
            // this case.
            if(General.COUNTERWISECASHLEDGERID>0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                cbCustomers.SelectedValue = General.COUNTERWISECASHLEDGERID;
                cbCustomers.Enabled = false;
                cbInvoiceCustomers.SelectedValue = General.COUNTERWISECASHLEDGERID;
            }
            else
            {
                // Otherwise the customer starts on the default cash ledger and stays editable.
                cbCustomers.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            }
            // Each of the three service combos is filled from the same source.
            Obj.LoadServiceCombo(ref cbService);
            Obj.LoadServiceCombo(ref cbServiceServices);
            Obj.LoadServiceCombo(ref cbInvoiceService);
            // A fresh job number is proposed so that a new order can be saved at once.
            txtJobNo.Text = Obj.NextJobNo().ToString();
            cbWarehouse.SelectedValue = ZenbeVia.Settings.MainSettings.DefaultServiceSpareWareHouseID;
        }

        private void cbService_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only a selected id above zero triggers a price lookup; with no selection, the
                // current rate is left as it is.
                if ((System.Convert.ToInt64(cbService.SelectedValue) > 0))
                {
                    double Rate = 0;
                    // The standard sales price of the chosen service becomes the unit rate, which
                    // the user can still change before saving.
                    Rate = Obj.SelectStdSalesPrice(System.Convert.ToInt64(cbService.SelectedValue));
                    txtUnitRate.Text = Rate.ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        private void txtJobNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                LoadDetails();
            }
        }

        private void LoadDetails()
        {
            // The "0" prefix makes an empty box read as 0, so nothing is loaded.
            if ((System.Convert.ToInt64("0" + txtJobNo.Text) > 0))
            {
                DataSet dsOrder = new DataSet();
                dsOrder = Obj.SelectServiceTransByJobNo(System.Convert.ToInt64(txtJobNo.Text));
                // Only the first row of the first table is read; an empty result goes to the
                // clearing branch below.
                if (dsOrder.Tables[0].Rows.Count > 0)
                {
                    txtJobNo.Enabled = false;
                    cbCustomers.SelectedValue = System.Convert.ToInt32(dsOrder.Tables[0].Rows[0]["LEDGERID"].ToString());
                    dtpOrderDate.Value = (System.Convert.ToDateTime(dsOrder.Tables[0].Rows[0]["TRANSDATE"].ToString()));
                    // The loaded order date is also kept in `PrevTransDate`, separate from the
                    // date picker the user may change.
                    PrevTransDate = dtpOrderDate.Value.Date;
                    txtCustomerName.Text = dsOrder.Tables[0].Rows[0]["CLIENTNAME"].ToString();
                    txtAddress1.Text = dsOrder.Tables[0].Rows[0]["ADDRESS1"].ToString();
                    txtAddress2.Text = dsOrder.Tables[0].Rows[0]["ADDRESS2"].ToString();
                    txtMobile.Text = dsOrder.Tables[0].Rows[0]["MOBILEPHONE"].ToString();
                    txtPhone.Text = dsOrder.Tables[0].Rows[0]["LANDPHONE"].ToString();
                    cbService.SelectedValue = System.Convert.ToInt32(dsOrder.Tables[0].Rows[0]["SERVICEID"].ToString());
                    txtProductRemarks.Text = dsOrder.Tables[0].Rows[0]["PRODUCTREMARKS"].ToString();
                    txtSerialNo.Text = dsOrder.Tables[0].Rows[0]["SERIALNO"].ToString();
                    txtRecievedItems.Text = dsOrder.Tables[0].Rows[0]["ITEMSRECIEVED"].ToString();
                    txtComplaints.Text = dsOrder.Tables[0].Rows[0]["COMPLAINTS"].ToString();
                    dtpExpectedDeliveryDate.Text = (Convert.ToDateTime(dsOrder.Tables[0].Rows[0]["EXPECTEDDELIVERYDATE"].ToString())).ToString();
                    // The "0" prefix makes an empty stored amount read as 0, while "250" becomes
                    // "0250", which is 250.
                    txtAdvAmt.Text = (System.Convert.ToDouble("0" + dsOrder.Tables[0].Rows[0]["ADVAMT"].ToString())).ToString();
                    txtUnitRate.Text = (System.Convert.ToDouble("0" + dsOrder.Tables[0].Rows[0]["PRICE"].ToString())).ToString();
                    lblServiceTransID.Text = dsOrder.Tables[0].Rows[0]["SERVICETRANSID"].ToString();
                    // Only the stored value "WS" ticks the warranty box; any other value,
                    // including empty, leaves it unticked.
                    if (dsOrder.Tables[0].Rows[0]["SERVICETYPE"].ToString() == "WS")
                    {
                        chkIsWarrantyService.Checked = true;
                    }
                    else
                    {
                        chkIsWarrantyService.Checked = false;
                    }

                    // A loaded order opens read-only; the user must tick `ckbIsEdit` to change it,
                    // and the save button stays off until then.
                    pnlOrder.Enabled = false;
                    btnSaveOrder.Enabled = false;
                    ckbIsEdit.Checked = false;
                    // The edit and delete controls appear only for users with those rights on this
                    // form code.
                    if(UserRights.HasEditRight(FormCode)) ckbIsEdit.Visible = true;
                    if(UserRights.HasDeleteRight(FormCode)) btnOrderDelete.Visible = true;
                    // A locked row, or a sync-server database at a branch id above 1, disables
                    // editing and hides delete, even when the user has the rights.
                    if (System.Convert.ToBoolean(dsOrder.Tables[0].Rows[0]["locked"])
                        || (General.IsSyncServerDB && General.BRANCHID>1))
                    {
                        // The chained assignment first hides the delete button and then disables
                        // the edit checkbox with the same false.
                        ckbIsEdit.Enabled = btnOrderDelete.Visible = false;
                    }
                }
                else
                {
                    // When no row matches, the form is cleared but the typed job number is put
                    // back, so the user can correct or reuse it.
                    string jobno = txtJobNo.Text;
                    ClearControlls();
                    txtJobNo.Text = jobno;
                }
            }
        }

        private void txtJobNoService_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // An empty service job box does nothing, so the current form is kept.
                if (txtJobNoService.Text != "")
                {
                    // The form and the inventory grid are cleared before `LoadServiceDetails`, so
                    // the loaded values are not wiped afterwards.
                    ClearControlls();
                    dgvInventory.ClearGridView();
                    LoadServiceDetails();
                    // `isEdit` is set after the details are loaded, marking the service tab as
                    // editing an existing job.
                    isEdit = true;
                }
            }
        }
        #endregion
    }
}
