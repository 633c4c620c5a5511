/*
 * Loads, clears and saves the service-job and agent-transfer tabs of frmServiceTransaction. A job
 * number typed into either tab is looked up with Obj.SelectServiceTransByJobNo, and the first row
 * returned fills that tab's controls. The save button is disabled for closed jobs, and also on a
 * sync server whose BRANCHID is above 1. For the service tab, the lines of any linked inventory
 * transaction are copied into dgvInventory. A service save runs inside a DB transaction: grid
 * lines are saved first through SaveInventory, then Obj.UpdateServices records the job, and only a
 * positive result is committed. An agent transfer is saved by a single Obj call without a
 * transaction.
 */
using DevExpress.XtraReports.UI;
using IxdeNex.Reports;
using IxdeNex.Transaction;
using ZenbeVia;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the service tab from the job number in txtJobNoService. A zero or negative number
        /// does nothing. An unknown job clears the tab.
        /// </summary>
        private void LoadServiceDetails()
        {
            // The text is converted with Convert.ToInt64, so it must be numeric. This method has
            // no catch of its own.
            if (Convert.ToInt64(txtJobNoService.Text) > 0)
            {
                DataSet ds123 = new DataSet();
                ds123 = Obj.SelectServiceTransByJobNo(Convert.ToInt64(txtJobNoService.Text));
                // Only the first row of the first table is used, even if the lookup returns more
                // than one row.
                if (ds123.Tables[0].Rows.Count > 0)
                {
                    PrevTransDate = dtpServiceDoneDate.Value.Date;
                    cbServiceServices.SelectedValue = Convert.ToInt32(ds123.Tables[0].Rows[0]["servicetypeid"].ToString());
                    txtRemarksServices.Text = ds123.Tables[0].Rows[0]["remarks"].ToString();
                    txtSerialNoServices.Text = ds123.Tables[0].Rows[0]["serialno"].ToString();
                    txtRecievedItemsServices.Text = ds123.Tables[0].Rows[0]["otherreceiveditems"].ToString();
                    txtComplaintsServices.Text = ds123.Tables[0].Rows[0]["complaintsactual"].ToString();
                    dtpExpDeliveryDate.Value = Convert.ToDateTime(ds123.Tables[0].Rows[0]["expecteddeliverydate"].ToString());
                    dtpServiceDoneDate.Value = Convert.ToDateTime(ds123.Tables[0].Rows[0]["donedate"].ToString());
                    // A stored done date of 1 January 1900 is not shown as is; the picker falls
                    // back to General.SoftwareDate instead.
                    if (dtpServiceDoneDate.Value.Date == Convert.ToDateTime("01-01-1900"))
                    {
                        dtpServiceDoneDate.Value = General.SoftwareDate;
                    }
                    PrevTransDate = dtpServiceDoneDate.Value.Date;
                    // Prefixing "0" lets an empty field convert to 0 instead of throwing. For
                    // example, "" becomes "0" → 0, and "12.5" becomes "012.5" → 12.5.
                    txtUnitRateServices.Text = Convert.ToDouble("0" + ds123.Tables[0].Rows[0]["unitrate"].ToString()).ToString();
                    txtCosumedQtyAmt.Text = Convert.ToDouble("0" + ds123.Tables[0].Rows[0]["consumedqtyamt"].ToString()).ToString();
                    // The status "Outward" is selected by position as the first combo entry. Any
                    // other status is matched by its text.
                    if (ds123.Tables[0].Rows[0]["status"].ToString() == "Outward")
                    {
                        cbStatusServices.SelectedIndex = 0;
                    }
                    else
                    {
                        cbStatusServices.Text = ds123.Tables[0].Rows[0]["status"].ToString();
                    }
                    LedgerID = Convert.ToInt64(ds123.Tables[0].Rows[0]["ledgerid"].ToString());
                    Address1 = ds123.Tables[0].Rows[0]["address1"].ToString();
                    Address2 = ds123.Tables[0].Rows[0]["address2"].ToString();
                    Mobile = ds123.Tables[0].Rows[0]["mobile"].ToString();
                    PartyName = ds123.Tables[0].Rows[0]["partyname"].ToString();
                    EmployeeID = Convert.ToInt64(ds123.Tables[0].Rows[0]["employeeid"].ToString());
                    // The warranty flag is compared as the string "1". Any other value, including
                    // an empty one, unchecks the box.
                    if (ds123.Tables[0].Rows[0]["iswarranty"].ToString() == "1")
                    {
                        chkIsWarrantyServicesTab.Checked = true;
                    }
                    else
                    {
                        chkIsWarrantyServicesTab.Checked = false;
                    }
                    // Saving is blocked when the job is closed. It is also blocked on a sync
                    // server database whose BRANCHID is greater than 1, whatever the job's state.
                    if (Convert.ToBoolean(ds123.Tables[0].Rows[0]["isclosed"]) || (General.IsSyncServerDB && General.BRANCHID > 1))
                    {
                        btnSaveService.Enabled = false;
                    }
                    else
                    {
                        btnSaveService.Enabled = true;
                    }

                    // Reset first, so a job with no linked inventory transaction does not keep the
                    // id from a previously loaded job.
                    InvTransMasterID = 0;

                    // The "0" prefix makes an empty invtransmasterid read as 0, so only a positive
                    // id loads inventory lines.
                    if (Convert.ToInt64("0" + ds123.Tables[0].Rows[0]["invtransmasterid"].ToString()) > 0)
                    {

                        InvTransMasterID = Convert.ToInt64(ds123.Tables[0].Rows[0]["invtransmasterid"].ToString());
                        IxdeNex.Transaction.InventoryTransactionMaster obj = new IxdeNex.Transaction.InventoryTransactionMaster();
                        obj.InvTransactionMasterID = InvTransMasterID;
                        // ds123 is reused here and now holds the detail rows of that inventory
                        // transaction rather than the service row.
                        ds123 = obj.LoadInvTransactionDetailsInvTransactionMasterID();
                        if (ds123.Tables[0].Rows.Count > 0)
                        {
                            // Row i of the result is written into grid row i. The loop indexes
                            // dgvInventory.Rows directly, so it relies on the grid already having
                            // at least as many rows as the result.
                            for (int i = 0; i < ds123.Tables[0].Rows.Count; i++)
                            {
                                dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                                dgvInventory.Rows[i].Cells["itemid"].Value = ds123.Tables[0].Rows[i]["itemid"].ToString();
                                dgvInventory.Rows[i].Cells["itemname"].Value = ds123.Tables[0].Rows[i]["itemname"].ToString();
                                dgvInventory.Rows[i].Cells["itemcode1"].Value = ds123.Tables[0].Rows[i]["itemcode1"].ToString();
                                dgvInventory.Rows[i].Cells["itemcode2"].Value = ds123.Tables[0].Rows[i]["itemcode2"].ToString();
                                dgvInventory.Rows[i].Cells["unitid"].Value = ds123.Tables[0].Rows[i]["unitid"].ToString();
                                dgvInventory.Rows[i].Cells["rate"].Value = ds123.Tables[0].Rows[i]["rate"].ToString();
                                dgvInventory.Rows[i].Cells["qty"].Value = ds123.Tables[0].Rows[i]["qty"].ToString();
                                dgvInventory.Rows[i].Cells["discper"].Value = ds123.Tables[0].Rows[i]["discper"].ToString();
                                dgvInventory.Rows[i].Cells["taxper"].Value = ds123.Tables[0].Rows[i]["taxper"].ToString();
                                dgvInventory.Rows[i].Cells["amount"].Value = ds123.Tables[0].Rows[i]["amount"].ToString();
                                dgvInventory.Rows[i].Cells["locationid"].Value = ds123.Tables[0].Rows[i]["locationid"].ToString();
                                dgvInventory.Rows[i].Cells["batchno"].Value = ds123.Tables[0].Rows[i]["batchno"].ToString();
                                dgvInventory.Rows[i].Cells["isservice"].Value = ds123.Tables[0].Rows[i]["isservice"].ToString();
                                // Each copied line gets an invtransdetailsid of "0", whatever id
                                // the loaded line had.
                                dgvInventory.Rows[i].Cells["invtransdetailsid"].Value = "0";
                            }
                            txtData.Visible = false;
                        }
                    }
                }
                else
                {
                    ClearServiceControlls();
                }
            }
        }
        /// <summary>
        /// Returns the service tab to defaults. Dates are set to General.SoftwareDate and amounts
        /// to "0.00", the save button stays disabled until a job is loaded, isEdit is set to false,
        /// and the inventory grid is emptied.
        /// </summary>
        private void ClearServiceControlls()
        {
            cbServiceServices.SelectedValue = -1;
            txtRemarksServices.Text = "";
            txtSerialNoServices.Text = "";
            txtRecievedItemsServices.Text = "";
            txtComplaintsServices.Text = "";
            dtpExpDeliveryDate.Value = General.SoftwareDate;
            txtUnitRateServices.Text = "0.00";
            txtServiceCharge.Text = "0.00";
            dtpServiceDoneDate.Value = General.SoftwareDate;
            txtCosumedQtyAmt.Text = "0.00";
            btnSaveService.Enabled = false;
            txtJobNoinvoice.Text = "";
            isEdit = false;
            dgvInventory.ClearGridView();
        }
        private void btnClearService_Click(object sender, EventArgs e)
        {
            ClearServiceControlls();
        }
        /// <summary>
        /// Saves the loaded service job. Validate must accept the done date and a status must be
        /// selected before any database work starts.
        /// </summary>
        private void btnSaveService_Click(object sender, EventArgs e)
        {

            if (!Validate(dtpServiceDoneDate.Value.Date)) return;
            if (cbStatusServices.SelectedIndex == -1)
            {
                General.ShowMessageBox("Please Select the Status! ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            try
            {
                long InvTransationMasterId = 0;
                // Every write below shares this transaction. Each exit after this point either
                // commits or rolls back, except the -100 return further down.
                if (!DB.BeginTrans(""))
                {
                    General.ShowMessageBox("Error occured while opening Connection ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                long InvtransDetailsID = 0;
                // There are three cases. If the grid has lines and a consumed amount above zero,
                // they are saved. If it has lines but zero consumed, the user is asked first, and
                // "No" rolls back. If the grid is empty, nothing is saved to inventory and the
                // loaded InvTransMasterID is passed on instead.
                if (dgvInventory.FirstFreeRow > 0 && General.Val(txtCosumedQtyAmt.Text) > 0)
                {
                    // SaveInventory's result is the new inventory master id. Zero or a negative
                    // value is treated as failure and undoes the whole transaction.
                    InvTransationMasterId = SaveInventory();
                    if (InvTransationMasterId <= 0)
                    {
                        General.ShowMessageBox("Error occured while saving Inventory Transaction" + InvTransationMasterId, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        DB.RollbackTrans();
                        return;
                    }
                }
                else if (dgvInventory.FirstFreeRow > 0 && General.Val(txtCosumedQtyAmt.Text) == 0)
                {
                    if (General.ShowMessageBox("Save without consumer items?", "Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                    {
                        InvTransationMasterId = SaveInventory();
                        if (InvTransationMasterId <= 0)
                        {
                            General.ShowMessageBox("Error occured while saving Inventory Transaction" + InvTransationMasterId, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            DB.RollbackTrans();
                            return;
                        }
                    }
                    else
                    {
                        DB.RollbackTrans();
                        return;
                    }
                }
                else
                {
                    // With an empty grid, InvTransationMasterId stays 0. For example, a job loaded
                    // with InvTransMasterID 42 sends 0 as Obj.InvTransMasterID and 42 as the final
                    // UpdateServices argument.
                    InvtransDetailsID = InvTransMasterID;
                }
                if (InvTransationMasterId == -100)
                {
                    return;
                }
                // Any other negative id is stored as -10 before being handed to Obj.
                if (InvTransationMasterId < 0)
                {
                    InvTransationMasterId = -10;
                }
                Obj.InvTransMasterID = InvTransationMasterId;
                Double InvoiceIDAfterSave = 0;
                string isWty = "0";
                // The warranty flag here comes from chkIsWarrantyService, not from
                // chkIsWarrantyServicesTab, which LoadServiceDetails fills.
                if(chkIsWarrantyService.Checked)isWty = "1";
                InvoiceIDAfterSave = Obj.UpdateServices(Convert.ToInt64(txtJobNoService.Text), cbStatusServices.Text, Convert.ToDateTime(dtpServiceDoneDate.Text), Convert.ToDouble(txtUnitRateServices.Text), Convert.ToDouble(txtCosumedQtyAmt.Text), 0, DateTime.Today, DateTime.Today, 0, isWty, InvtransDetailsID);


                // A positive id from UpdateServices means success. Only then is the transaction
                // committed, and the tab is cleared only if the commit itself succeeds.
                if (InvoiceIDAfterSave > 0)
                {

                    if (DB.CommitTrans())
                    {

                        General.SaveUserActions("FormType :-" + VOUCHERTYPE + ", VoucherType:-" + FORMTYPE + ", with Reference Number:-" + txtJobNoService.Text, "Service Form", FormCode, "");
                        ClearServiceControlls();
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
                else
                {
                    // On failure the user action is still logged, after the rollback, and an error
                    // message is shown.
                    DB.RollbackTrans();
                    General.SaveUserActions("FormType :-" + VOUCHERTYPE + ", VoucherType:-" + FORMTYPE + ", with Reference Number:-" + txtJobNoService.Text, "Service Form", FormCode, "");
                    General.ShowMessageBox("Error Occured while Saving Service Details", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex)
            {
                // Any exception inside the try, including parse errors and exceptions from
                // SaveInventory or Obj, rolls the transaction back and shows the exception
                // message.
                DB.RollbackTrans();
                General.ShowMessageBox("Error Occured while Saving Service Details " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void closeButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void closeButton3_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ClearAgent_Click(object sender, EventArgs e)
        {
            ClearAgentControlls();
        }
        /// <summary>
        /// Resets the agent tab. The three date pickers are set from today's date through their
        /// Text property rather than Value.
        /// </summary>
        private void ClearAgentControlls()
        {
            txtJobNoAgent.Text = "";
            cbAgents.SelectedIndex = -1;
            dtpDespatchedDate.Text = Convert.ToDateTime(DateTime.Today).ToString();
            dtpDespatchedRtnDate.Text = Convert.ToDateTime(DateTime.Today).ToString();
            dtpAgentExpDeliveryDate.Text = Convert.ToDateTime(DateTime.Today).ToString();
            cbStatusAgent.SelectedIndex = -1;
            txtAgentCharge.Text = "0.00";
            txtUnitRateAgent.Text = "0.00";
            txtJobNoAgent.Text = "";
            txtAgentCosumedAmt.Text = "0.00";
        }

        /// <summary>
        /// Saves an agent transfer for the job in txtJobNoAgent. An agent must be selected and the
        /// job number must parse as a long. No transaction is opened, and the warranty flag
        /// computed here is not passed to the call.
        /// </summary>
        private void btnSaveAgentTransfer_Click(object sender, EventArgs e)
        {
            string isWty = "0";
            if (chkIsWarrantAgentTransfer.Checked) isWty = "1";
            long agentJobNo;
            if (cbAgents.SelectedValue == null || !long.TryParse(txtJobNoAgent.Text, out agentJobNo))
            {
                General.ShowMessageBox("Please Select the Agent and Job Number! ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // Sends the job number, agent id, despatch date, despatch return date and agent
            // charge. A non-numeric charge or unparsable date text throws, since there is no catch
            // in this method.
            Double InvoiceIDAfterSave = Obj.UpdateServicesForAgentTransfer(Convert.ToInt64(txtJobNoAgent.Text), Convert.ToInt64(cbAgents.SelectedValue.ToString())
                , Convert.ToDateTime(dtpDespatchedDate.Text), Convert.ToDateTime(dtpDespatchedRtnDate.Text), Convert.ToDouble(txtAgentCharge.Text));
            // A positive result clears the tab. The user action is logged in both branches, but
            // only the success path clears the form.
            if (InvoiceIDAfterSave > 0)
            {
                General.SaveUserActions("FormType :-" + VOUCHERTYPE + ", VoucherType:-" + FORMTYPE + ", with Reference Number:-" + txtJobNoAgent.Text, "Service Form", FormCode, "");
                ClearAgentControlls();
            }
            else
            {
                General.SaveUserActions("FormType :-" + VOUCHERTYPE + ", VoucherType:-" + FORMTYPE + ", with Reference Number:-" + txtJobNoAgent.Text, "Service Form", FormCode, "");
            }
        }

        /// <summary>
        /// Pressing Enter in the agent job box first runs ClearControlls, then reloads the agent
        /// tab for the typed job.
        /// </summary>
        private void txtJobNoAgent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ClearControlls();
                LoadAgentDetails();
            }
        }

        /// <summary>
        /// Fills the agent tab from the job in txtJobNoAgent, using the same lookup as the service
        /// tab. All exceptions are swallowed, so an empty or non-numeric job number simply leaves
        /// the tab as ClearControlls left it.
        /// </summary>
        private void LoadAgentDetails()
        {
            try
            {
                if (Convert.ToInt64(txtJobNoAgent.Text) > 0)
                {
                    DataSet ds123 = new DataSet();
                    ds123 = Obj.SelectServiceTransByJobNo(Convert.ToInt64(txtJobNoAgent.Text));
                    if (ds123.Tables[0].Rows.Count > 0)
                    {
                        if (ds123.Tables[0].Rows[0]["iswarranty"].ToString() == "1")
                        {
                            chkIsWarrantAgentTransfer.Checked = true;
                        }
                        else
                        {
                            chkIsWarrantAgentTransfer.Checked = false;
                        }
                        // As in the service tab, the "0" prefix turns an empty amount into 0
                        // rather than a conversion error.
                        txtAgentCosumedAmt.Text = Convert.ToDouble("0" + ds123.Tables[0].Rows[0]["consumedqtyamt"].ToString()).ToString();
                        cbStatusAgent.Text = ds123.Tables[0].Rows[0]["status"].ToString();
                        txtUnitRateAgent.Text = Convert.ToDouble("0" + ds123.Tables[0].Rows[0]["unitrate"].ToString()).ToString();
                        // The agent is selected by the string form of agentid. A missing id
                        // becomes "0".
                        cbAgents.SelectedValue = Convert.ToInt64("0" + ds123.Tables[0].Rows[0]["agentid"].ToString()).ToString();
                        dtpDespatchedRtnDate.Text = Convert.ToDateTime(ds123.Tables[0].Rows[0]["despatchedrtndate"].ToString()).ToString();
                        txtAgentCharge.Text = Convert.ToDouble("0" + ds123.Tables[0].Rows[0]["agencharge"].ToString()).ToString();
                        dtpDespatchedDate.Text = Convert.ToDateTime(ds123.Tables[0].Rows[0]["despatcheddate"].ToString()).ToString();
                        dtpAgentExpDeliveryDate.Text = Convert.ToDateTime(ds123.Tables[0].Rows[0]["expecteddeliverydate"].ToString()).ToString();

                        // Uses the same rule as the service tab: closed jobs, or a sync server
                        // with BRANCHID above 1, cannot be saved.
                        if (Convert.ToBoolean(ds123.Tables[0].Rows[0]["isclosed"]) || (General.IsSyncServerDB && General.BRANCHID > 1))
                        {
                            btnSaveAgentTransfer.Enabled = false;
                        }
                        else
                        {
                            btnSaveAgentTransfer.Enabled = true;
                        }
                    }
                    else
                    {
                        ClearAgentControlls();
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Checking the box unlocks the order panel and its save button and sets isEdit. Unchecking
        /// locks them again but leaves isEdit as it was; ClearServiceControlls is what resets it.
        /// </summary>
        private void IsEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbIsEdit.Checked)
            {
                pnlOrder.Enabled = true;
                btnSaveOrder.Enabled = true;
                isEdit = true;
            }
            else
            {
                pnlOrder.Enabled = false;
                btnSaveOrder.Enabled = false;
            }
        }

        /// <summary>
        /// Pressing Enter in the invoice job box runs ClearControlls and then LoadInvoiceDetails
        /// for the typed number.
        /// </summary>
        private void txtJobNoinvoice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ClearControlls();
                LoadInvoiceDetails();
            }
        }
    }
}
