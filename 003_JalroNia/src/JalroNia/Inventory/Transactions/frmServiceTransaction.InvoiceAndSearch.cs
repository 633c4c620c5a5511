/*
 * Handles the invoice tab of the service job form, along with the job searches, the status report
 * and the Excel export. Entering or picking a job number runs LoadInvoiceDetails, which fills the
 * invoice controls from the service record and enables or hides buttons by user rights and the
 * job's status. Changes to the amounts recompute the balance. Saving closes the job and posts the
 * accounting entries inside one database transaction, and commits only when both steps return a
 * positive id. The load step also stores ServiceTransID, InvTransMasterID, PrevTransDate, isEdit
 * and lblServiceTransMasterID on the form, and the print step reads the label. Each search box
 * queries on every keystroke and passes the chosen job number to its tab's loader.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmServiceTransaction : ZenbeVia.Windows.Forms.Form
    {
        private void LoadInvoiceDetails()
        {
            // Save starts disabled, so it is re-enabled only when a matching row is found and the
            // rights checks below allow it.
            btnSaveInvoice.Enabled = false;

            try
            {
                // An empty or non-numeric job number makes Convert.ToInt64 throw, and the outer
                // catch swallows it, so nothing loads and Save stays disabled.
                if (Convert.ToInt64(txtJobNoinvoice.Text) > 0)
                {
                    DataSet ds = new DataSet();

                    ds = Obj.SelectServiceTransByJobNo(Convert.ToInt64(txtJobNoinvoice.Text));

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // PrevTransDate is set from the picker before the status branch. An opened
                        // job replaces it with the stored date, and if that date fails to parse,
                        // this value is kept.
                        PrevTransDate = dtpInvoiceDate.Value.Date;

                        // The add right enables Save here for every status. For an opened job, the
                        // edit-right check further down decides again and its result wins.
                        if (ZenbeVia.UserRights.HasAddRight("F1051")) btnSaveInvoice.Enabled = true;


                        // The status is compared in lower case, so any casing of "opened" takes
                        // this branch. An opened job shows its estimated amount and stored date,
                        // and can be edited or deleted. Any other status shows the grand total and
                        // the software date instead.
                        if (ds.Tables[0].Rows[0]["Status"].ToString().ToLower() == "opened")
                        {
                            // The "0" prefix makes an empty column read as 0. For example, "250.5"
                            // becomes "0250.5", which parses as 250.5.
                            txtInvoiceUnitRate.Text = Convert.ToDouble("0" + ds.Tables[0].Rows[0]["EstimatedAmount"].ToString()).ToString();
                            txtInvoiceConsumedQtyAmount.Text = Convert.ToDouble("0" + ds.Tables[0].Rows[0]["ConsumedQtyAmount"].ToString()).ToString();
                            btnDeleteInvoice.Visible = true;
                            if (ZenbeVia.UserRights.HasDeleteRight("F1051"))
                                btnDeleteInvoice.Visible = true;
                            else
                                btnDeleteInvoice.Visible = false;

                            if (ZenbeVia.UserRights.HasEditRight("F1051"))
                                btnSaveInvoice.Enabled = true;
                            else
                                btnSaveInvoice.Enabled = false;

                            // A date that fails to parse is ignored, and the picker keeps its
                            // current value.
                            try
                            {
                                dtpInvoiceDate.Value  = Convert.ToDateTime(ds.Tables[0].Rows[0]["Date"].ToString());
                                PrevTransDate = dtpInvoiceDate.Value.Date;
                            }
                            catch (Exception) { }
                        }
                        else
                        {
                            txtInvoiceUnitRate.Text = Convert.ToDouble("0" + ds.Tables[0].Rows[0]["GrandTotal"].ToString()).ToString();
                            dtpInvoiceDate.Value = ZenbeVia.General.SoftwareDate;
                            txtInvoiceConsumedQtyAmount.Text = Convert.ToDouble("0" + ds.Tables[0].Rows[0]["ConsumedQtyAmount"].ToString()).ToString();
                        }

                        // This runs after the rights checks, so on a branch database above 1 with
                        // server sync on, Save and Delete are always disabled, whatever the user's
                        // rights.
                        if (ZenbeVia.General.IsSyncServerDB && ZenbeVia.General.BRANCHID > 1)
                        {
                            btnSaveInvoice.Enabled = btnDeleteInvoice.Enabled = false;
                        }

                        // The warranty flag is compared as the text "1", so any other value leaves
                        // the box unchecked.
                        if (ds.Tables[0].Rows[0]["IsWarrantyInvoice"].ToString() == "1")
                        {
                            chkIsWarrantyInvoice.Checked = true;
                        }
                        else
                        {
                            chkIsWarrantyInvoice.Checked = false;
                        }

                        txtInvoiceCashRecieved.Text = Convert.ToDouble("0" + ds.Tables[0].Rows[0]["CashRecieved"].ToString()).ToString();
                        txtInvoiceCustomerName.Text = ds.Tables[0].Rows[0]["ContactPerson"].ToString();
                        // If LedgerID or any later numeric column fails to convert, the outer
                        // catch ends the load here. The controls above stay filled, but the ids
                        // and isEdit below are not updated.
                        cbInvoiceCustomers.SelectedValue = Convert.ToInt64(ds.Tables[0].Rows[0]["LedgerID"].ToString());
                        txtInvAddress1.Text = ds.Tables[0].Rows[0]["ContactPersonAddress1"].ToString();
                        txtInvoiceMobile.Text = ds.Tables[0].Rows[0]["ContactPersonContactNo"].ToString();
                        cbInvoiceService.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["ItemID"].ToString());
                        txtInvoiceComplaints.Text = ds.Tables[0].Rows[0]["ItemShortNarration"].ToString();
                        txtInvoiceRemarks.Text  = ds.Tables[0].Rows[0]["Remarks"].ToString();
                        txtInvoiceRemarks2.Text = ds.Tables[0].Rows[0]["Remarks2"].ToString();

                        // The label keeps the service master id because the print step after a
                        // save reads it back from here.
                        lblServiceTransMasterID.Text = ds.Tables[0].Rows[0]["ServiceMasterID"].ToString();
                        ServiceTransID = Convert.ToInt64(ds.Tables[0].Rows[0]["ServiceTransID"].ToString());
                        cbClosingRemarks.Text = ds.Tables[0].Rows[0]["ClosingRemarks"].ToString();

                        InvTransMasterID = Convert.ToInt64(ds.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                        // isEdit marks that the controls hold a loaded job. ClearInvoiceControlls
                        // sets it back to false.
                        isEdit = true;
                    }
                    else
                    {
                        // When no job matches, only the amount is reset, and the other invoice
                        // fields keep whatever they showed before.
                        txtInvoiceUnitRate.Text = "0.00";
                    }
                }
            }
            catch (Exception)
            {
                ;
            }
        }

        private void numericTextBox1_TextChanged(object sender, EventArgs e)
        {
            // Both amount handlers route to CalculateBalance, so the balance follows any change to
            // the amount or the cash fields.
            CalculateBalance();
        }

        private void CalculateBalance()
        {
            // The net total is copied before the try, so it tracks the amount even when a parse
            // below fails.
            txtNetTotal.Text = txtInvoiceUnitRate.Text; 
            try
            {
                // Balance is the amount minus both cash-received fields, with empty fields read as
                // 0. For example, 1000 - (300 + 200) = 500, shown in the application's numeric
                // format. If a parse fails, the exception is swallowed and the balance keeps its
                // previous text.
                txtInvoiceBalance.Text = ((Convert.ToDouble("0" + txtInvoiceUnitRate.Text)) - (Convert.ToDouble("0" + txtInvoiceCashRecieved.Text) + Convert.ToDouble("0" + txtCashRecieved.Text))).ToString(ZenbeVia.General.GetNumericFormat());
            }
            catch (Exception)
            {
            }
        }

        private void txtInvoiceUnitRate_TextChanged(object sender, EventArgs e)
        {
            CalculateBalance();
        }
        private void closeButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnClearInvoice_Click(object sender, EventArgs e)
        {
            ClearInvoiceControlls();
        }

        /// <summary>
        /// Returns the invoice tab to the state of a new entry, and also ends edit mode.
        /// </summary>
        private void ClearInvoiceControlls()
        {
            txtInvoiceBalance.Text = "0.00";
            txtInvoiceCashRecieved.Text = "0.00";
            txtInvoiceUnitRate.Text = "0.00";
            txtJobNoinvoice.Text = "0";
            txtInvoiceRemarks.Text = txtInvoiceRemarks2.Text = "";
            // When counter-wise sales are on and a counter cash ledger exists, both customer
            // selectors are preset to that ledger, and the service tab's selector is locked.
            // Otherwise the invoice customer is left unselected.
            if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                cbCustomers.SelectedValue = Convert.ToInt64(ZenbeVia.General.COUNTERWISECASHLEDGERID);
                cbCustomers.Enabled = false;
                cbInvoiceCustomers.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
            }
            else
            {
                cbInvoiceCustomers.SelectedIndex = -1;
            }

            txtInvAddress1.Text        = "";
            txtInvoiceMobile.Text      = "";
            txtInvoiceComplaints.Text  = "";
            cbInvoiceService.SelectedIndex = -1;
            txtInvoiceCustomerName.Text     = "";
            txtCashRecieved.Text       = "0.00";
            txtNetTotal.Text           = "0.00";
            txtJobNoinvoice.Text = "";

            // The date resets to the application's software date, not the system clock.
            dtpInvoiceDate.Value = ZenbeVia.General.SoftwareDate;

            isEdit = false;
        }

        private void btnSaveInvoice_Click(object sender, EventArgs e)
        {
            // Validate takes the invoice date, and a rejected date ends the save before any checks
            // or database work.
            if (!Validate(dtpInvoiceDate.Value.Date))
                return;

            // Under counter-wise sales, a cash-in-hand ledger other than the counter's own is
            // refused. The selection is switched back to the counter ledger and the save is
            // abandoned.
            if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                if (new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbInvoiceCustomers.SelectedValue)))
                {
                    if (!(Convert.ToInt64(cbInvoiceCustomers.SelectedValue) == ZenbeVia.General.COUNTERWISECASHLEDGERID))
                    {
                        ZenbeVia.General.ShowMessageBox("Cash in Hand ledgers not allow9d under Counter wise sales", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        cbInvoiceCustomers.SelectedValue = Convert.ToInt64(ZenbeVia.General.COUNTERWISECASHLEDGERID);
                        return;
                    }
                }
            }
            long SaveID = -1;


            // These checks run in order, and only the first failure is reported: default service
            // account, then closing remarks, then any running sync. A non-empty SYNCSTATUS blocks
            // the save.
            if (ZenbeVia.Settings.AccountsSettings.DefaultServiceAccount == 0)
            {
                ZenbeVia.General.ShowMessageBox("Default Service Account not defined", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else if (cbClosingRemarks.Text == "")
            {
                ZenbeVia.General.ShowMessageBox("Please select closing remarks", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox("Synchronization is running. Try again after few mins.", "Sync in progress", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                // BeginTrans returning false means no transaction was opened, so nothing is
                // written and no rollback is needed.
                if (!ZenbeVia.DB.BeginTrans(""))
                {
                    ZenbeVia.General.ShowMessageBox("Database busy try again later", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    try
                    {
                        SaveID = Obj.UpdateToClosed(Convert.ToInt64("0" + txtJobNoinvoice.Text), cbClosingRemarks.Text, Convert.ToDouble(txtInvoiceUnitRate.Text), dtpInvoiceDate.Value.Date, Convert.ToInt32(cbInvoiceCustomers.SelectedValue), txtInvoiceRemarks.Text, txtInvoiceRemarks2.Text);
                    }
                    catch (Exception)
                    {
                        SaveID = -1;
                    }
     

                    if (SaveID > 0)
                    {
                        long Sucess = -1;
                        try
                        {
                            // Save posts the accounting master and details under the id that
                            // UpdateToClosed returned. It runs inside the same transaction, so a
                            // failure here also undoes the job closure.
                            Sucess = Save(SaveID);
                        }
                        catch (Exception)
                        {
                            Sucess = -1;
                        }
                        if (Sucess > 0)
                        {
                            // The commit happens only after both the closure and the posting
                            // succeed. The log and print lines read txtJobNoinvoice and the label,
                            // so they must run before the controls are cleared.
                            ZenbeVia.DB.CommitTrans();
                            ZenbeVia.General.SaveUserActions("Edit " + VOUCHERTYPE + " " + FORMTYPE + " : JobNo: " + txtJobNoinvoice.Text, "Edit", FormCode, ""); // Log User Action
                            
                            if (chkPrint.Checked)
                            {
                                ZenbeVia.General.SaveUserActions("Print " + VOUCHERTYPE + " " + FORMTYPE + " : JobNo: " + txtJobNoinvoice.Text, "Print", FormCode, ""); // Log User Action
                                JalroNia.Accounts.Transactions.PrintTrans retobj = new JalroNia.Accounts.Transactions.PrintTrans();
                                // The print uses the service master id that LoadInvoiceDetails
                                // stored in the label, together with today's date from the system
                                // clock.
                                retobj.PrintServiceTrans(Convert.ToInt64(lblServiceTransMasterID.Text), "F1051", "", DateTime.Today.ToShortDateString(), true, true);
                            }
                            ClearInvoiceControlls();
                        }
                        else
                        {
                            // Rolling back undoes the closure. Returning here keeps the entry on
                            // screen so the user can retry.
                            ZenbeVia.DB.RollbackTrans();
                            ZenbeVia.General.ShowMessageBox("Couldn't save.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return;
                        }

                        // This runs only on the committed path. A failed save returns above and
                        // keeps the entry on screen.
                        ClearInvoiceControlls();
                    }
                    else
                    {
                        // The closure itself failed or threw, so the open transaction is rolled
                        // back before the message is shown.
                        ZenbeVia.DB.RollbackTrans();
                        ZenbeVia.General.ShowMessageBox("Couldn't save.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }

        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();

            // Report rows are filtered by the status chosen in the combo and by the from and to
            // dates, which are read back from the pickers' text.
            ds = Obj.LoadReports(cbStatusRpt.Text, Convert.ToDateTime(dtpFromDate.Text), Convert.ToDateTime(dtpToDate.Text));

            // The Excel button and the view log depend on there being at least one row. An empty
            // result hides the button and logs nothing.
            if (ds.Tables[0].Rows.Count > 0)
            {

                ZenbeVia.General.SaveUserActions("View / Print " + VOUCHERTYPE + " " + FORMTYPE + " Report (0", "View", FormCode, ""); // Log User Action
                
                btnExcel.Visible = true;
            }
            else
            {
                btnExcel.Visible = false;
            }
            try
            {
                // The grid is bound even when the table is empty, so an earlier report is always
                // replaced.
                dgvReport.DataSource = ds.Tables[0];
            }
            catch (Exception)
            {
                ;
            }
        }

        #region search

        private void txtSearchString_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();

                // The search runs on every keystroke, using the field chosen in cbSearchIn. The
                // result grid is raised above the other controls so it overlays the form.
                ds = Obj.Search(cbSearchIn.Text, txtSearchString.Text);
                dgvSearchResults.DataSource = ds.Tables[0];
                dgvSearchResults.Visible = true;
                dgvSearchResults.BringToFront();
            }
            catch (Exception)
            {
                ;
            }
        }

        private void dgvSearchResults_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentRow is the clicked row. Its JobNo loads the service tab, and then the popup
            // closes.
            txtJobNoService.Text = dgvSearchResults.CurrentRow.Cells["JobNo"].FormattedValue.ToString();
            LoadServiceDetails();
            dgvSearchResults.Visible = false;
        }
        private void txtSearchString_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Down moves focus into the visible result grid so the arrow keys can browse it.
                // Enter takes the first row, not the highlighted one.
                if (e.KeyCode == Keys.Down)
                {
                    if (dgvSearchResults.Visible)
                    {
                        dgvSearchResults.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    if (dgvSearchResults.Visible)
                    {
                        // With an empty grid, Rows[0] throws, and the surrounding catch ignores
                        // the key.
                        txtJobNoService.Text = dgvSearchResults.Rows[0].Cells["JobNo"].FormattedValue.ToString();
                        LoadServiceDetails();
                        dgvSearchResults.Visible = false;
                    }
                }
            }
            catch (Exception)
            {
                ;
            }

        }
        /// <summary>
        /// Enter inside the grid loads the highlighted row, unlike Enter in the search box, which
        /// always takes the first row.
        /// </summary>
        private void dgvSearchResults_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtJobNoService.Text = dgvSearchResults.CurrentRow.Cells["JobNo"].FormattedValue.ToString();
                LoadServiceDetails();
                dgvSearchResults.Visible = false;
            }
        }

        private void txtAgentSearchString_TextChanged(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();

            // The agent search uses the same Search query as the other boxes, with its own field
            // selector and grid.
            ds = Obj.Search(cbAgentSearchIn.Text, txtAgentSearchString.Text);
            dgvAgentSearchResult.DataSource = ds.Tables[0];
            dgvAgentSearchResult.Visible = true;
        }

        private void txtAgentSearchString_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (dgvAgentSearchResult.Visible)
                {
                    dgvAgentSearchResult.Focus();
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // The row-count check keeps Enter from reading a row when the search found
                // nothing.
                if (dgvAgentSearchResult.Visible && dgvAgentSearchResult.Rows.Count > 0)
                {
                    txtJobNoAgent.Text = dgvAgentSearchResult.Rows[0].Cells["JobNo"].FormattedValue.ToString();
                    LoadAgentDetails();

                    dgvAgentSearchResult.Visible = false;
                }
            }
        }

        private void dgvAgentSearchResult_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same as the service grid, but the job number goes to the agent tab and
            // LoadAgentDetails runs.
            txtJobNoAgent.Text = dgvAgentSearchResult.CurrentRow.Cells["JobNo"].FormattedValue.ToString();
            LoadAgentDetails();
            dgvAgentSearchResult.Visible = false;
        }

        private void dgvAgentSearchResult_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtJobNoAgent.Text = dgvAgentSearchResult.CurrentRow.Cells["JobNo"].FormattedValue.ToString();
                LoadAgentDetails();
                dgvAgentSearchResult.Visible = false;
            }
        }

        private void txtInvoiceSearchString_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();

                // The invoice search follows the service search pattern, and its grid feeds
                // txtJobNoinvoice.
                ds = Obj.Search(cbInvoiceSearchIn.Text, txtInvoiceSearchString.Text);
                dgvInvoiceSearchResults.DataSource = ds.Tables[0];
                dgvInvoiceSearchResults.Visible = true;
                dgvInvoiceSearchResults.BringToFront();
            }
            catch (Exception)
            {
                ;
            }
        }
        private void txtInvoiceSearchString_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (dgvInvoiceSearchResults.Visible)
                    {
                        dgvInvoiceSearchResults.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter in this box loads the grid's current row rather than the first row. If
                    // there is no current row, the catch ignores the key.
                    txtJobNoinvoice.Text = dgvInvoiceSearchResults.CurrentRow.Cells["JobNo"].FormattedValue.ToString();
                    LoadInvoiceDetails();
                    dgvInvoiceSearchResults.Visible = false;
                }
            }
            catch (Exception)
            {
                ;
            }
        }

        private void dgvInvoiceSearchResults_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Loading through LoadInvoiceDetails re-runs the rights checks, so the Save and Delete
            // state follows the chosen job.
            txtJobNoinvoice.Text = dgvInvoiceSearchResults.CurrentRow.Cells["JobNo"].FormattedValue.ToString();
            LoadInvoiceDetails();
            dgvInvoiceSearchResults.Visible = false;
        }

        private void dgvInvoiceSearchResults_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtJobNoinvoice.Text = dgvInvoiceSearchResults.CurrentRow.Cells["JobNo"].FormattedValue.ToString();
                LoadInvoiceDetails();
                dgvInvoiceSearchResults.Visible = false;
            }
        }

        private void frmServiceTransaction_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes all three search popups and the history panel together, whichever one
            // is open.
            if (e.KeyCode == Keys.Escape)
            {
                try
                {
                    dgvSearchResults.Visible = false;
                    dgvAgentSearchResult.Visible = false;
                    dgvInvoiceSearchResults.Visible = false;
                    pnlHistory.Visible = false;
                }
                catch (Exception)
                {
                    ;
                }
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // ToExcel exports the report grid, using the form's caption as the title. Export
                // errors are swallowed.
                dgvReport.ToExcel(this.Text);
            }
            catch (Exception)
            {
                ;
            }
        }

        #endregion search

      /// <summary>
      /// Posts the accounting entries for a closed job in two steps. The master record is saved
      /// first, and its id is then used for the detail lines.
      /// </summary>
      private long Save(long ServieMasterID)
        {
            long SaveID = -1;

            // SaveAccMaster must return a positive id before the details are written, because that
            // id becomes their parent.
            long result = SaveAccMaster(ServieMasterID);
            if (result > 0)
            {
                if (SaveAccDetails(result) > 0)
                {
                    SaveID = result;
                }
            }
            // Returns the master id only when both steps return a positive value, and -1
            // otherwise. The caller relies on a non-positive result to roll back the whole
            // transaction.
            return SaveID;
        }
    }
}
