/*
 * Code behind a service sales invoice form. Picking a party fills the header fields. The text
 * editor over the inventory grid sends typed values into the current row, where a sales rate and a
 * margin percentage are worked out from each other, and a product name opens a search popup. The
 * New, Edit, Save, Delete, Print and Close buttons manage the voucher. The handlers share the
 * form's state (InvTransMasterID, isEdit, IsSaveClicked, LastWarehouseID, blnDetailsNotCleared):
 * Edit sets isEdit, and Save reads it to choose between two near-identical branches. Save and
 * Delete run between DB.BeginTrans and either CommitTrans or RollbackTrans.
 */
using System;

using ZenbeVia.Windows.Forms;
using ZenbeVia;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceInvoice : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Sets SchemeDiscount from the SelectIsSchemeForSerivice procedure, called with the
        /// current branch, the product ID and today's date. Only the Discount of the first returned
        /// row is used, so a result of "5" gives a SchemeDiscount of 5. If no rows come back,
        /// SchemeDiscount keeps its previous value. Any exception resets it to 0.
        /// </summary>
        private void LoadSchemeDiscount(long PID)
        {
            try
            {
                object[,] arrPara = { { BriterelERPConstants.BRANCH_ID, General.BRANCHID }, { "@PID", PID }, { "InDate", DateTime.Today } };

                System.Data.DataSet dsChk = new System.Data.DataSet();

                dsChk = DB.ExecuteQuery_SP("SelectIsSchemeForSerivice", arrPara);

                // An empty result skips this assignment, which leaves the earlier scheme discount
                // in place rather than clearing it.
                if (dsChk.Tables[0].Rows.Count > 0)
                    SchemeDiscount = General.Val(dsChk.Tables[0].Rows[0]["Discount"].ToString());
            }
            catch (Exception Ex)
            {
                SchemeDiscount = 0;
            }

        }


        
        /// <summary>
        /// Finds the selected party in the cached dsPartyMaster table by LID and copies its name,
        /// address lines and mobile number into the header. Address2 and Address3 go to fields, not
        /// text boxes. Any exception, such as a null SelectedValue while the combo is being bound,
        /// is swallowed and the header is left as it was.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataView DV = new System.Data.DataView();
                System.Data.DataTable DT = new System.Data.DataTable();
                // DefaultView belongs to the table, so this RowFilter stays set on dsPartyMaster's
                // default view after the handler returns; GetPartyCode sets the same filter again.
                DV = dsPartyMaster.Tables[0].DefaultView;
                DV.RowFilter = "LID=" + cbParty.SelectedValue.ToString();

                DT = DV.ToTable();
                if (DT.Rows.Count > 0)
                {
                    txtPartyName.Text = DT.Rows[0]["LName"].ToString();

                    txtAddress.Text = DT.Rows[0]["Address"].ToString();
                    Address2 = DT.Rows[0]["Address2"].ToString();
                    Address3 = DT.Rows[0]["Address3"].ToString();
                    txtMobileNo.Text = DT.Rows[0]["MobileNo"].ToString();

                    if (cbPriceCategory.Visible == true)
                    {
                        // Prefixing "0" turns an empty or null category into "0", so a party
                        // without a price category leaves the current selection alone. For
                        // example, "3" becomes "03" and so 3, which is selected.
                        if (Convert.ToInt32("0" + DT.Rows[0]["PriceCategoryID"].ToString()) > 0)
                            cbPriceCategory.SelectedValue = DT.Rows[0]["PriceCategoryID"].ToString();
                    }
                }
                else
                {
                    txtPartyName.Text =  "";
                    txtAddress.Text = "";
                    txtMobileNo.Text = "";
                    Address2 = Address3 = "";
                    // With no matching party, every header field is cleared and the price category
                    // goes back to the first entry.
                    cbPriceCategory.SelectedIndex = 0;
                }

            }
            catch (Exception ex)
            {
            }
        }



        /// <summary>
        /// Returns the LCode of the party selected in cbParty, found with the same LID filter. When
        /// no row matches, Rows[0] throws and the catch returns "", so callers get an empty code
        /// rather than an exception.
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                System.Data.DataView DV = new System.Data.DataView();
                System.Data.DataTable DT = new System.Data.DataTable();
                DV = dsPartyMaster.Tables[0].DefaultView;
                DV.RowFilter = "LID=" + cbParty.SelectedValue.ToString();

                DT = DV.ToTable();
                string strLCode = DT.Rows[0]["LCode"].ToString();
                return strLCode;
            }
            catch (Exception ex)
            {
                return "";
            }
        }



        private void txtCode_TextChanged(object sender, EventArgs e)
        {
        }
        private void btnGet_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Hides the popup panel as soon as focus leaves the batch grid.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }



        private void CreateProductBatch()
        {
        }





        /// <summary>
        /// Closes only when the user confirms. The CLOSE action is logged after the prompt whatever
        /// the answer, together with the voucher prefix and number.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
                Close();

            General.SaveUserActions(VOUCHERTYPE + ":" + FORMTYPE, BriterelERPConstants.CLOSE, FormCode, txtVrPrefix.Text + txtVrNumber.Text);
        }





        private void btnLoad_Click(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Prints the voucher currently loaded, identified by InvTransMasterID; printing errors are
        /// swallowed.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID, true);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Deletes the loaded voucher inside a database transaction. When the user has a preset
        /// warehouse (a value above 0), only vouchers whose LastWarehouseID equals that warehouse
        /// may be deleted.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (General.PRESETWAREHOUSEID > 0)
            {
                if (LastWarehouseID != General.PRESETWAREHOUSEID)
                {
                    General.ShowMessageBox("Access denied,can't edit", "", MessageBoxButtons.OK,
                                           MessageBoxIcon.Asterisk,
                                           MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
            }
            
            InventoryTransactionMaster _inv = new InventoryTransactionMaster();
            _inv.TType = BriterelERPInventoryVoucherTypes.SALES_SERVICE_INVOICE;
            _inv.InvTransactionMasterID = InvTransMasterID;
            string RetStr = "";
            // An empty string lets the delete go ahead. Any other value is read as a
            // semicolon-separated text with at least three parts, which is shown to the user in
            // the order second, first, third.
            RetStr = _inv.SelectTransactionEditMode();
            if (RetStr == "")
            {
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    if (DB.BeginTrans("") == false)
                    {
                        General.ShowMessageBox("Transaction error", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }

                    // A successful delete is logged, then committed, then the form is cleared. A
                    // failed delete rolls back everything done since BeginTrans.
                    if (DeleteInvTransaction() == true)
                    {
                        General.SaveUserActions(VOUCHERTYPE + ":" + FORMTYPE + ":" + txtVrPrefix.Text + txtVrNumber.Text, BriterelERPConstants.DELETE, FormCode, txtVrPrefix.Text + txtVrNumber.Text);
                        DB.CommitTrans();
                        ClearControls(true);
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
            }
            else
            {
                string[] s = RetStr.Split(';');
                General.ShowMessageBox("You can't Delete,\n" + s[1] + "\n" + s[0] + "\n" + s[2], "Restricted", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Switches the loaded voucher into edit mode after the same preset-warehouse check and the
        /// same SelectTransactionEditMode check that Delete uses.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {

            InventoryTransactionMaster _inv = new InventoryTransactionMaster();
            _inv.TType = BriterelERPInventoryVoucherTypes.SALES_SERVICE_INVOICE;
            if (General.PRESETWAREHOUSEID > 0)
            {
                if (LastWarehouseID != General.PRESETWAREHOUSEID)
                {
                    General.ShowMessageBox("Access denied,can't edit", "", MessageBoxButtons.OK,
                                           MessageBoxIcon.Asterisk,
                                           MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
            }
            
            _inv.InvTransactionMasterID = InvTransMasterID;
            string RetStr = "";
            RetStr = _inv.SelectTransactionEditMode();
            if (RetStr == "")
            {
                // isEdit is what later sends btnSave_Click down the update branch instead of the
                // insert branch.
                isEdit = true;
                EnableControls();
                // Save is enabled only for users with add rights on this form. Delete, Print and
                // Edit stay disabled until a save or a clear sets them again.
                if (UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = true;
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                _inv.EditRemarks = System.Environment.MachineName + @"\" + General.LOGGED_USERNAME +@", "+ System.DateTime.Now.ToString();
                _inv.UpdateTransactionEditMode();
            }
            else
            {

                string[] s = RetStr.Split(';');
                General.ShowMessageBox("You can't edit,\n" + s[1] + "  " + s[0] + "\n" + s[2], "Restricted", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
        }


        /// <summary>
        /// Validates the form, then saves it in a transaction. The two branches below differ only
        /// in how the voucher is named in the user-action log: a new voucher's number is looked up
        /// by its new ID, while an edited one uses the prefix and number text boxes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
           // A non-empty SYNCSTATUS blocks any save before validation runs.
           if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("This Voucher already sync'ed,\nSorry,not allowed to alter", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // IsSaveClicked is set before Validate is called and cleared only after a successful
            // commit, so a failed validation or save leaves it true.
            IsSaveClicked = true;
            if (Validate() == true)
            {
                if (DB.BeginTrans("") == false)
                {
                    General.ShowMessageBox("Transaction error", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                           MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    if (isEdit == false)
                    {
                        // Save returns the master ID of the stored voucher. Any value of 0 or
                        // below counts as failure and the transaction is rolled back.
                        long InvMasterID = Save();
                        if (InvMasterID > 0)
                        {
                            if (DB.CommitTrans() == true)
                            {
                                string Voucherno = new InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(InvMasterID);
                                General.SaveUserActions(VOUCHERTYPE + ":" + FORMTYPE + "-" + Voucherno, BriterelERPConstants.SAVE, FormCode);
                                // When "print after save" is checked the voucher prints without
                                // asking; otherwise the user is asked first. Either way printing
                                // happens only after the commit.
                                if (chkPrintAfterSave.Checked) PrintVoucher(InvMasterID, false);

                                if (!chkPrintAfterSave.Checked)
                                {
                                    if (General.ShowMessageBox("Print voucher?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                    { PrintVoucher(InvMasterID, false); }
                                }
                                IsSaveClicked = false;
                                if (chkClearDetailsAfterSave.Checked)
                                {
                                    ClearControls(true);
                                }
                                else
                                {
                                    // Keeping the details on screen disables all four buttons and
                                    // points InvTransMasterID at the saved voucher, so it stays
                                    // the current record until the form is cleared.
                                    btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                                    InvTransMasterID = InvMasterID;
                                    txtData.Visible = false;
                                    blnDetailsNotCleared = true; 
                                }
                                isEdit = false;
                            }
                            else
                            {
                                DB.RollbackTrans();
                            }
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                    else
                    {
                        // Update branch: same commit, print and clear flow as a new voucher.
                        long InvMasterID = Save();
                        if (InvMasterID > 0)
                        {
                            if (DB.CommitTrans() == true)
                            {
                                General.SaveUserActions(VOUCHERTYPE + ":" + FORMTYPE + ":" + txtVrPrefix.Text + txtVrNumber.Text, BriterelERPConstants.SAVE, FormCode, txtVrPrefix.Text + txtVrNumber.Text);
                                if (chkPrintAfterSave.Checked) PrintVoucher(InvMasterID, false);

                                if (!chkPrintAfterSave.Checked)
                                {
                                    if (General.ShowMessageBox("Print voucher?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                    { PrintVoucher(InvMasterID, false); }
                                }
                                IsSaveClicked = false;
                                if (chkClearDetailsAfterSave.Checked)
                                {
                                    ClearControls(true);
                                }
                                else
                                {
                                    btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                                    InvTransMasterID = InvMasterID;
                                    txtData.Visible = false;
                                    blnDetailsNotCleared = true;
                                }
                                isEdit = false;
                            }
                            else
                            {
                                DB.RollbackTrans();
                            }
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the current row's sales rate from its tax-column rate and margin percentage. The
        /// rate is first divided by the conversion rate, where 0 counts as 1. For example, gdltTax
        /// 200, conversion 2 and margin 15 give 100 + 15 = 115, stored as "115.00".
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double Amt = 0;
            double PRate = General.Val(dgvInventory.CurrentRow.Cells["gdltTax"].Value);
            double convRate = General.Val(dgvInventory.CurrentRow.Cells["gdltCONVRATE"].Value);
            double Margin = General.Val(dgvInventory.CurrentRow.Cells["MarginPer"].Value);

            Amt = General.Val(dgvInventory.CurrentRow.Cells["gdltTax"].Value);

            if (convRate == 0) convRate = 1;
            PRate = PRate / convRate;

            if (PRate != 0)
            {
                Amt = PRate + ((PRate * Margin) / 100);
            }
            else
            {
                Amt = 0;
            }

            // Math.Round with no digits rounds to a whole number, with midpoints going to the even
            // neighbour. For example, a rate of 75 with a 10% margin gives 82.5, which is stored
            // as "82.00".
            Amt = System.Math.Round(Amt);
            dgvInventory.CurrentRow.Cells["gdltPrateWoTax"].Value = Amt.ToString("0.00");
        }




        private void btnBarcode_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Asks before clearing only when the grand total is not zero; an empty voucher is cleared
        /// at once.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox(BriterelERPInventoryContants.MSG_FORMCLEARING, "Clear",
                                           MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                           MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    ClearControls(true);
                }
            }
            else
            {
                ClearControls(true);
            }
        }





        /// <summary>
        /// Turns on the grid summary row and applies the popup and item-removal settings. When the
        /// form is opened from another transaction, the summaries and totals are worked out again
        /// so the loaded rows show correct figures.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            ShowProductInfoPopus();
            AskConfirmationForRemoveitem();
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }

            // On a SINGLE database for user type "S", the settings button is hidden and product
            // info popups are turned off.
            if (General.DBID_VALUE == "SINGLE" && General.USERTYPECODE == "S")
            {
                btnSettings.Visible = false;
                chkShowProductInfoPopus.Checked = false;
            }

        }





        /// <summary>
        /// Sends each change in the text editor over the grid to the current row, choosing the
        /// action by the current column's name. Conversion rate and margin edits recalculate the
        /// row through CalculateRowAmount(-1).
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            string ColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            switch (ColumnName)
            {
                case "gdltCONVRATE":               
                case "MarginPer":                
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount(-1);
                    break;
                // Text typed in the Particulars column is stored in the row's gdlSpecification
                // cell, not in the current cell.
                case "Particulars":
                    dgvInventory.CurrentRow.Cells["gdlSpecification"].Value = txtData.Text;
                    break;
                // Works back from a typed sales rate to a margin percentage, the reverse of
                // CalculateMarginPerRow. For example, gdltTax 200, conversion 2 and rate 115 give
                // a base of 100 and a margin of (115/100 − 1) × 100 = 15.00. A zero base gives a
                // margin of 0, so there is no division by zero.
                case "gdltPrateWoTax":
                    dgvInventory.CurrentCell.Value = txtData.Text;

                    double Amt = 0;
                    double PRate = General.Val(dgvInventory.CurrentRow.Cells["gdltTax"].Value);
                    double convRate = General.Val(dgvInventory.CurrentRow.Cells["gdltCONVRATE"].Value);
                    double Margin = General.Val(dgvInventory.CurrentRow.Cells["gdltPrateWoTax"].Value);

                    if (convRate == 0) convRate = 1;
                    PRate = PRate / convRate;

                    if (PRate != 0)
                    {
                        Amt = ((Margin / PRate) - 1) * 100;
                    }
                    else
                    {
                        Amt = 0;
                    }
                    dgvInventory.CurrentRow.Cells["MarginPer"].Value = Amt.ToString("0.00");
                    break;
                // Typing a product name fills the popup grid with matching services and places the
                // panel just under the current cell. An empty or blank name hides the panel
                // instead.
                case "gdlPname":
                    if (txtData.Text.Trim() != "")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        string searchString = "";
                        // With in-search checked and more than two characters typed, the text is
                        // prefixed with an ALL_TEXTS LIKE pattern. Otherwise it is passed to the
                        // lookup as typed.
                        if (chkInSearch.Checked && txtData.Text.Length > 2)
                        {
                            searchString = "ALL_TEXTS LIKE '%" + txtData.Text;
                        }
                        else
                        {
                            searchString = txtData.Text;
                        }
                        System.Data.DataTable DT = new System.Data.DataTable();
                        DT = new IxdeNex.Masters.Products().GetserviceForServiceTransactionsView(searchString, false, "", false);
                    
                        // ToTable(true, …) keeps only distinct rows over these five columns, so a
                        // service that appears several times in the lookup result is listed once.
                        dgvProduct.DataSource = DT.DefaultView.ToTable(true, ZenbeVia.BriterelERPInventoryContants.SPECIFICATION, ZenbeVia.BriterelERPInventoryContants.DESCRIPTION, ZenbeVia.BriterelERPInventoryContants.PID, ZenbeVia.BriterelERPInventoryContants.STOCKNAME, ZenbeVia.BriterelERPInventoryContants.PRODUCTCODE);

                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        // The description column takes half of the grid width and the PID column
                        // 28 percent; the saved grid design settings are applied afterwards.
                        dgvProduct.Columns[BriterelERPInventoryContants.DESCRIPTION].Width = System.Convert.ToInt32(dgvProduct.Width * 0.5);
                        dgvProduct.Columns[BriterelERPInventoryContants.PID].Width = System.Convert.ToInt32(dgvProduct.Width * 0.28);
                        dgvProduct.LoadGridViewDesignSettings();
                        SetProductPanelSize();

                        dgvProduct.Columns[BriterelERPInventoryContants.SPECIFICATION ].Visible = false;

                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }

                    break;

            }
        }

        /// <summary>
        /// Gives the popup panel 300 pixels of height but keeps its bottom within the form. For
        /// example, a panel reaching 40 pixels past the form's bottom shrinks to 260, both grids to
        /// 240, and the product-name label moves to 243.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= pnlProductBatches.Bottom - this.Bottom;
            }
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }

    }
}
