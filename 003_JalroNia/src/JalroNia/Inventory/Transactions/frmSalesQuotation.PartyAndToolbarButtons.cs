/*
 * Drives the sales quotation form's party and toolbar handling: showing a party's details, ledger
 * balance and price category when it is picked, a product's recent sales and purchases, and a
 * batch's unit prices, plus the Save, Edit, Delete, Print and Close buttons. The form-level state
 * `InvTransMasterID`, `isEdit`, `VOUCHERTYPE` and `FORMTYPE` links these handlers, with
 * `btnEdit_Click` setting `isEdit` so that `btnSave_Click` takes its edit branch. Edit and delete
 * first ask `InventoryTransactionMaster` whether another user holds the record. Save and delete
 * run inside a `DB.BeginTrans`/`CommitTrans`/`RollbackTrans` block. After each successful save or
 * delete, `ClearControls(true, true)` resets the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using CydaVo;
using CydaVo.Transactions;
using CydaVo.Masters;
using IxdeNex;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using JalroNia.General;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmSalesQuotation : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the product info panel with the product's latest purchases and sales and shows it
        /// below the inventory grid; any error is swallowed and the panel is left as it was.
        /// </summary>
        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                DataSet dsRefresh = new DataSet();
                Int32 PartyID = 0;
                // With the checkbox clear, `PartyID` stays 0 and the query covers every party.
                // With it set and no party chosen, `Convert.ToInt32("")` throws, so nothing is
                // shown.
                if (chkShowSelectedPartyDetailsOnly.Checked)
                {
                    PartyID = Convert.ToInt32("" + cbParty.SelectedValue);
                }

                object[,] Param ={
                {"BranchID",General.BRANCHID},
                {"ProductId",ProductID },
                {"PartyId",PartyID},
                {"LastTransDisplayLimit",0},
                };

                // The procedure returns purchases in table 0 and sales in table 1; both grids
                // depend on that order.
                dsRefresh = DB.ExecuteQuery_SP("SP_GetLatestSalesAndPurchasesDetails", Param);
                dgvPurchaseDetails.DataSource = dsRefresh.Tables[0];
                dgvSalesDetails.DataSource = dsRefresh.Tables[1];

                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();
                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;
                // The inventory grid is shortened first, because the next lines place the panel at
                // the grid's new `Bottom`.
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;

                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;

            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// Copies the chosen party's name, address and price category from `dsPartyMaster` into the
        /// form, then shows its ledger balance.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataView myDataView = new DataView();
                DataTable dtSelect = new DataTable();

                myDataView = dsPartyMaster.Tables[0].DefaultView;
                // The filter is set on the table's shared `DefaultView`, so it stays in place on
                // that view after this method returns.
                myDataView.RowFilter = "PartyLedgerID = " + cbParty.SelectedValue.ToString() + "";
                dtSelect = myDataView.ToTable();
                if (dtSelect.Rows.Count > 0)
                {
                    txtPartyName.Text = dtSelect.Rows[0]["PartyName"].ToString();
                    txtAddress.Text = dtSelect.Rows[0]["PartyAddress1"].ToString();


                    if (cbPriceCategory.Visible)
                    {
                        // Prefixing "0" makes a blank `PriceCategoryID` parse as 0. In that case
                        // the current price category is left unchanged, and only a positive ID is
                        // applied.
                        if (Convert.ToInt32("0" + dtSelect.Rows[0]["PriceCategoryID"].ToString()) > 0)
                            cbPriceCategory.SelectedValue = dtSelect.Rows[0]["PriceCategoryID"].ToString();
                    }
                }
                else
                {
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    // With no matching party row, the fields are cleared and the price category
                    // goes back to its first entry.
                    cbPriceCategory.SelectedIndex = 0;
                }
                // The balance label is refreshed in both branches, using the selected ledger ID
                // even if no party row matched.
                lblLedgerBal.Text = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Looks up the selected party's code in `dsPartyMaster`; returns "" when no row matches or
        /// any error occurs, since `Rows[0]` on an empty result throws into the catch.
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                DataView myDataView = new DataView();
                DataTable dtSelect = new DataTable();
                myDataView = dsPartyMaster.Tables[0].DefaultView;
                myDataView.RowFilter = "PartyLedgerID = " + cbParty.SelectedValue.ToString() + "";
                dtSelect = myDataView.ToTable();

                return dtSelect.Rows[0]["PartyCode"].ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Returns true only when the party has a positive credit limit and its ledger balance plus
        /// this invoice's grand total is greater than that limit. Example: limit 1000, balance 800,
        /// total 300 gives 1100 &gt; 1000, so true. A zero limit, a missing party or any error
        /// returns false, which lets the sale through.
        /// </summary>
        private bool checkthePartyCreditLimit(Int64 PartyledID)
        {
            DataSet dsParty = new DataSet();
            double CurBal = 0;
            double CreLimit = 0;
            try
            {
                dsParty = new Parties().LoadPartiesByLedgerID(PartyledID);

                if (dsParty.Tables[0].Rows.Count > 0)
                {
                    CreLimit = General.Val(dsParty.Tables[0].Rows[0]["CreditLimit"].ToString());
                    if (CreLimit > 0)
                    {
                        CurBal = new AccountLedgers().GetLedgerBalance(PartyledID);
                        CurBal += General.Val(lblGrandTotal.Text);
                        if (CurBal > CreLimit)
                            return true;
                        else
                            return false;
                    }
                    else
                    {
                        return false;
                    }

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

        private void txtCode_TextChanged(object sender, EventArgs e)
        {


        }
        private void btnGet_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The batch picker panel is hidden as soon as its grid loses focus.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {

        }

        /// <summary>
        /// The close action is logged whether or not the user confirms the close.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Close();
            General.SaveUserActions("Closed - " + VOUCHERTYPE + "/" + FORMTYPE, "Branch", "SalesInvoice", txtVrPrefix.Text + txtVrNumber.Text);

        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
        }


        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the currently loaded transaction; print errors are swallowed.
            try { PrintVoucher(InvTransMasterID,false,""); }
            catch (Exception) { }
        }

        private void PrintVoucher_Std(Int64 _InvTransMasterID)
        {
            // Passes the print-preview checkbox so the printer form either previews or prints
            // directly; the action is then logged against the voucher prefix and number.
            new frmInvoicePrintDevExpress().PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, "", txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
            General.SaveUserActions("Print - " + VOUCHERTYPE + "/" + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "Print", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {

            InventoryTransactionMaster _master = new InventoryTransactionMaster();
            _master.TType = "SALESINVOICE";
            _master.InvTransactionMasterID = InvTransMasterID;
            string ERR = "";
            // An empty string means no other user holds the transaction. Otherwise the
            // semicolon-separated parts are shown in the message in the else branch.
            ERR = _master.SelectTransactionEditMode();

            if (ERR == "")
            {
                // A zero `InvTransMasterID` means nothing is loaded, so the delete silently does
                // nothing.
                if (InvTransMasterID > 0)
                {
                    // Deleting is blocked when the closed date for SALESINVOICE is on or after the
                    // transaction's previous date.
                    if (new InvAccTransactions().GetClosedDate("SALESINVOICE").Date >= PrevTransDate)
                    {
                        General.ShowMessageBox("Date of Transaction is Older than the closed date you cannot modify this transaction", "");
                    }
                    else if (General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        // A false result from `BeginTrans` is reported as another user modifying
                        // data, and no rollback is attempted.
                        if (!DB.BeginTrans(""))
                        {
                            General.ShowMessageBox("Another User is Modifing the Data, try again after some time", "");
                        }
                        else if (DeleteInvTransaction())
                        {
                            General.SaveUserActions("Deleted - " + VOUCHERTYPE + "/" + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "Branch", "SalesInvoice", txtVrPrefix.Text + txtVrNumber.Text);
                            // The user action is logged before the commit, so the log entry is
                            // written inside the same transaction as the delete.
                            DB.CommitTrans();

                            ClearControls(true, true);

                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                }
            }
            else
            {
                string[] SS = ERR.Split(';');
                General.ShowMessageBox("Transaction is being edited by User " + SS[1] + " on " + SS[0] + " - " + SS[2], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Puts the loaded transaction into edit mode if no other user holds it: controls are
        /// enabled, and Save is enabled only with add rights. Delete, Print and Edit are disabled
        /// until the form is cleared.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            InventoryTransactionMaster _master = new InventoryTransactionMaster();
            _master.TType = "SALESINVOICE";
            _master.InvTransactionMasterID = InvTransMasterID;
            string ERR = "";
            ERR = _master.SelectTransactionEditMode();

            if (ERR == "")
            {
                isEdit = true;
                EnableControls();
                if (UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                // Records machine, user and time as this form's edit claim, which
                // `SelectTransactionEditMode` reports to other users who try to edit or delete the
                // same transaction.
                _master.EditRemarks = Environment.MachineName + "-" + General.LOGGED_USERNAME + "-" + System.DateTime.Now.ToString();
                _master.UpdateTransactionEditMode();

            }
            else
            {
                string[] SS = ERR.Split(';');
                General.ShowMessageBox("Transaction is being edited by User " + SS[1] + " on " + SS[0] + " - " + SS[2], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Shows the current row's batch unit prices in a panel laid exactly over the amount
        /// summary panel. A `PBD` of 0 means no batch, and nothing is shown.
        /// </summary>
        private void ShowProductBatchUnitDetails()
        {
            Int64 PBD = 0;
            PBD = Convert.ToInt64(dgvInventory.CurrentRow.Cells["PBD"].Value);

            if (PBD > 0)
            {
                DataSet DS = new DataSet();
                DS = new ProductUnits().SelectProductUnitPriceDetailsForTransactions(PBD);

                pnlBatchUnitDetails.Width = 350;
                pnlBatchUnitDetails.Height = pnlAmountSummary.Height;
                pnlBatchUnitDetails.Top = pnlAmountSummary.Top;
                pnlBatchUnitDetails.Left = pnlAmountSummary.Left;
                pnlBatchUnitDetails.BringToFront();
                pnlBatchUnitDetails.Visible = true;

                dgvProductUnitDetails.Size = pnlBatchUnitDetails.Size;
                dgvProductUnitDetails.Top = 0;
                dgvProductUnitDetails.Left = 0;
                dgvProductUnitDetails.DataSource = DS.Tables[0];
                // Every column named here must be present in the procedure's result, since these
                // lookups are not guarded and no exception is caught in this method.
                dgvProductUnitDetails.Columns["PID"].Visible = false;
                dgvProductUnitDetails.Columns["PBD"].Visible = false;
                dgvProductUnitDetails.Columns["PUD"].Visible = false;
                dgvProductUnitDetails.Columns["PUID"].Visible = false;
                dgvProductUnitDetails.Columns["BatchCode"].Visible = false;
                dgvProductUnitDetails.Columns["ProductCode"].Visible = false;
                dgvProductUnitDetails.Columns["ShowInOtherCurrency"].Visible = false;

                dgvProductUnitDetails.Columns["UnitConversion"].Width = 60;
                dgvProductUnitDetails.Columns["MRP"].Width = 70;
                dgvProductUnitDetails.Columns["Rate"].Width = 70;
                dgvProductUnitDetails.Columns["PurchaseRate"].Width = 70;
                dgvProductUnitDetails.Columns["Margin"].Width = 70;
                dgvProductUnitDetails.Columns["MCP"].Width = 70;
                dgvProductUnitDetails.Columns["MWP"].Width = 70;
                dgvProductUnitDetails.Columns["MSP"].Width = 70;

                dgvProductUnitDetails.LoadGridViewDesignSettings();
            }
        }


        /// <summary>
        /// Validates and saves the invoice in one DB transaction. A new save reads back the voucher
        /// number, may send an SMS and offers a print. An edit save only prints when Print After
        /// Save is checked. Both paths roll back when `Save()` returns 0 or less or the commit
        /// fails.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The save goes ahead only when `SYNCSTATUS` is empty; the check is repeated after
            // `Validate()`.
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("Your Server & Local Periodic Tables are not Syncronized. Please Contact Your Network Administrator", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string ERR = "";
            IsSaveClicked = true;

            if (Validate())
            {
                if (General.SYNCSTATUS != "")
                {
                    General.ShowMessageBox("Your Server & Local Periodic Tables are not Syncronized. Please Contact Your Network Administrator", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (!DB.BeginTrans(""))
                {
                    General.ShowMessageBox("Another User is Modifing the Data, try again after some time", "");
                    return;
                }
                else if (!isEdit)
                {
                    Int64 SalesInvMasterID = -1;
                    SalesInvMasterID = Save();
                    if (SalesInvMasterID > 0)
                    {
                        if (DB.CommitTrans())
                        {
                            btnSave.Enabled = false;
                            string VNO = "";
                            // The voucher number is read back from the saved master ID through the
                            // ref argument, so the log and SMS use the stored number rather than
                            // the textbox.
                            string VrDate = new InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(SalesInvMasterID, ref VNO);
                            General.SaveUserActions("Created - " + VrDate, "New", VOUCHERTYPE, txtVrPrefix.Text + VNO);

                            // The SMS is sent after the commit, and `SendSMS` swallows its own
                            // errors, so a failed send never undoes the saved invoice.
                            if (Settings.MainSettings.SendSMS)
                                SendSMS(VNO);

                            if (chkPrintAfterSave.Checked)
                            {
                                PrintVoucher(SalesInvMasterID,false,"");
                            }
                            if (!chkPrintAfterSave.Checked)
                            {
                                if (General.ShowMessageBox("Do you want to take a Print out of this Sales Invoice", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                                {
                                    PrintVoucher(SalesInvMasterID,false, "");

                                }
                                else
                                {
                                    General.SaveUserActions("Cancelled Print - " + VOUCHERTYPE + "/" + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "Print", "SalesInvoice", txtVrPrefix.Text + txtVrNumber.Text);
                                }
                            }
                            ClearControls(true, true);
                            isInvokingTrans = false;

                            if (CloseAfterSave)
                            {
                                // Before closing, this form is unlinked from its parent and child
                                // forms so they stay linked to each other.
                                disablebtnChildInParentForm();
                                Close();
                            }
                            // `isEdit` is reset after `ClearControls`, and `isInvokingTrans` is
                            // also cleared, so the next save is treated as new.
                            isEdit = false;
                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (ERR != "")
                                General.ShowMessageBox(ERR, "");
                        }
                    }
                    else
                    {
                        DB.RollbackTrans();
                        if (ERR != "")
                            General.ShowMessageBox(ERR, "");
                    }
                }
                else
                {
                    Int64 SalesMasterID = -1;
                    SalesMasterID = Save();
                    if (SalesMasterID > 0)
                    {
                        if (DB.CommitTrans())
                        {
                            btnSave.Enabled = false;
                            General.SaveUserActions("Edited  - " + VOUCHERTYPE + "/" + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "Edited", "SalesInvoice", txtVrPrefix.Text + txtVrNumber.Text);
                            if (chkPrintAfterSave.Checked)
                                PrintVoucher(SalesMasterID,false,"");
                            ClearControls(true, true);
                            isInvokingTrans = false;
                            isEdit = false;
                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (ERR != "")
                                General.ShowMessageBox(ERR, "");
                        }
                    }
                    else
                    {
                        DB.RollbackTrans();
                        if (ERR != "")
                            General.ShowMessageBox(ERR, "");
                    }
                }
            }
        }

        /// <summary>
        /// Sends the bill SMS with party name, voucher number, grand total text and transaction
        /// date to the mobile number in the form; any failure is ignored.
        /// </summary>
        private void SendSMS(string VoucherNumber)
        {
            try
            {
                BriterelSMS SMS = new BriterelSMS();
                SMS.CustomerName = txtPartyName.Text;
                SMS.BillNumber = VoucherNumber;
                SMS.Bill_Amount = lblGrandTotal.Text;
                SMS.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
                SMS.SendSMS(VOUCHERTYPE, txtMobileNo.Text, true);
            }
            catch (Exception)
            {
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Works out MSP from the row's MRP per unit: the MRP is divided by the unit conversion,
        /// and the margin percentage is then added on top. Example: MRP 10, UnitConversion 2,
        /// Margin 20 gives 5 + 5*20/100 = 6.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double Qty, Margin, MRP, MSP;
            Qty = General.Val(dgvInventory.CurrentRow.Cells["dgvtxtQty"].Value);
            double UQty = General.Val(dgvInventory.CurrentRow.Cells["dgvtxtUnitConversion"].Value);
            Margin = General.Val(dgvInventory.CurrentRow.Cells["dgvtxtMargin"].Value);
            MRP = General.Val(dgvInventory.CurrentRow.Cells["dgvtxtMRP"].Value);
            // A unit conversion of zero or blank is treated as 1, so the division below never
            // divides by zero and the MRP stays as entered.
            if (UQty == 0) UQty = 1;
            MRP = MRP / UQty;
            // A zero quantity gives an MSP of 0 whatever the MRP and margin, so empty rows show no
            // selling price.
            if (Qty != 0)
            {
                MSP = MRP + ((MRP * Margin) / 100);
            }
            else
            {
                MSP = 0;
            }
            // The result is rounded and formatted with the shared numeric format before it is
            // written back to the MSP cell.
            MSP = General.Round(MSP);

            dgvInventory.CurrentRow.Cells["dgvtxtMSP"].Value = MSP.ToString(General.GetNumericFormat());

        }

        /// <summary>
        /// Removes this form from a parent–child form chain by linking its neighbours directly.
        /// Example: with parent A and child B, A's child becomes B and B's parent becomes A. With
        /// only one neighbour, that neighbour's link to this form is set to null.
        /// </summary>
        private void disablebtnChildInParentForm()
        {
            if (obParent != null)
            {
                if (obChild != null)
                {
                    obParent.obChild = obChild;
                    obChild.obParent = obParent;
                }
                else
                {
                    obParent.obChild = null;
                }
            }
            else
            {
                if (obChild != null)
                {
                    obChild.obParent = null;
                }
            }
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
        }
    }
}
