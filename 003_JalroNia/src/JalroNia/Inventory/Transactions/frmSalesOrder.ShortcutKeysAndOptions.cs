/*
 * These handlers are the keyboard shortcuts, grid input filtering, panel toggles, layout sizing
 * and saved options of the sales order form. Key handlers move focus, open helper dialogs and
 * toggle panels. Grid events recalculate totals or keep a temporary copy of unsaved lines, which
 * the load menu item restores. Several checkbox options are stored as a single True/False line in
 * files named by SettingsPageName and read back into the checkboxes. The duplicate, load-quotation
 * and approve actions change the shared isEdit, InvTransMasterID and button states that decide
 * whether the next save creates a new order.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using CydaVo;
using CydaVo.Masters;
using JalroNia.Inventory.Reports.GridviewReports;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesOrder : ZenbeVia.Windows.Forms.Form
    {

        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// The editing control is cast to a TextBox before the key filter is attached, so a
        /// non-text editing control makes the cast throw and the catch leaves it without the
        /// filter.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Event will occur when user enters the text in the editing area.
            try
            {
                // Add an event handler to the control.
                System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)e.Control;
                tb.KeyPress += txtGridview_KeyPress;
            }
            catch (Exception ex)
            {
            }
        }

        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                {
                    // The filter depends on the column of the current cell, so one KeyPress
                    // handler serves every text cell and only the listed columns are limited.
                    string colname = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (colname == FrameworkLangAdapter.Text
                        || colname == FrameworkLangAdapter.Products_Qty
                        || colname == FrameworkLangAdapter.Text
                        || colname == FrameworkLangAdapter.Rate
                        || colname == FrameworkLangAdapter.Text
                        || colname == FrameworkLangAdapter.Text
                        || colname == FrameworkLangAdapter.Vat_Rate
                        || colname == FrameworkLangAdapter.Text
                        || colname == FrameworkLangAdapter.Text
                        || colname == FrameworkLangAdapter.Text
                        || colname == FrameworkLangAdapter.Text
                        || colname == FrameworkLangAdapter.Text
                        || colname == FrameworkLangAdapter.Text)
                    {
                        ZenbeVia.General.IsNumeric(sender, e); // to allow number only to enter
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Keyboard shortcuts for the whole form; most letter keys act only with Alt or Control
        /// held, so plain typing in a control is not taken over.
        /// </summary>
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Releasing Control hides the batch/unit panel that frmSalesOrder_KeyDown shows
                // while Control is held, so the panel stays up only as long as the key is down.
                if (e.KeyCode == Keys.ControlKey)
                {
                    if (pnlBatchUnitDetails.Visible)
                        pnlBatchUnitDetails.Visible = false;
                }
                switch (e.KeyCode)
                {
                    case Keys.F:
                        {
                            if (e.Alt)
                            {
                                txtVrNumber.Focus();
                            }

                            break;
                        }

                    case Keys.G:
                        {
                            if (e.Alt)
                            {
                                dgvInventory.Focus();
                            }

                            break;
                        }

                    case Keys.A:
                        {
                            if (e.Alt)
                            {
                                cbParty.Focus();
                            }
                            break;
                        }
                    case Keys.B:
                        {
                            if (e.Control)
                            {
                                btnPartySearch.PerformClick();
                            }
                            break;
                        }
                    case Keys.M:
                        {
                            if (e.Alt)
                            {
                                cbEmployee.Focus();
                            }
                            break;
                        }
                    // F5 needs no modifier and goes through btnSave_Click with null arguments, but
                    // only while the save button is enabled, so it follows the same rights and
                    // state as a click.
                    case Keys.F5:
                        {
                            if (btnSave.Enabled)
                                btnSave_Click(null, null);
                            break;
                        }
                    case Keys.F1:
                        {
                            if (e.Shift)
                            {
                                // The product info panel can be toggled only while the popup
                                // option is checked; the grid gives up or takes back 100 pixels so
                                // the two share the same space.
                                if (chkShowProductInfoPopus.Checked)
                                {
                                    if (pnlProductInfo.Visible)
                                    {
                                        pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                        dgvInventory.Height += 100;
                                    }
                                    else
                                    {
                                        pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                        dgvInventory.Height -= 100;
                                    }
                                }
                            }
                            break;
                        }
                    case Keys.I:
                        {
                            if (e.Control)
                            {
                                if (UserRights.HasShowRight(ZenbeVia.Constants.ccoProductInformation))
                                {
                                    // A cell with no value converts to 0, so a row without a
                                    // product id of 1 or more opens no dialog.
                                    if (Convert.ToInt64(dgvInventory.CurrentRow.Cells[FrameworkLangAdapter.Text].Value) > 0L)
                                    {
                                        long PRODUCTID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[FrameworkLangAdapter.Text].Value);
                                        var frmProdInfo = new frmProductInfo(PRODUCTID);
                                        frmProdInfo.ShowDialog();
                                    }
                                }
                            }
                            break;
                        }
                    case Keys.D:
                        {
                            if (e.Control)
                            {
                                try
                                {
                                    // An empty voucher number skips the dialog; text that is not a
                                    // number makes Convert.ToInt64 throw, and the inner catch ends
                                    // only this case.
                                    if (txtVrNumber.Text != "")
                                    {
                                        var frmdocprop = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                        frmdocprop.ShowDialog();
                                    }
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                            break;
                        }
                    case Keys.Escape:
                        {
                            if (pnlSettings.Visible)
                                pnlSettings.Visible = false;

                            break;
                        }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// A copy of the grid is stored whenever a row is left on a new order that has a positive
        /// grand total, so unsaved lines can be brought back through loadToolStripMenuItem_Click.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (isEdit == false)
            {
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0d)
                {
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }

        /// <summary>
        /// With no current row, CurrentRow is null and the catch ends the click without deleting
        /// anything.
        /// </summary>
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception ex)
            {
            }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        /// <summary>
        /// The same button opens and closes the settings panel; the Escape key and the close button
        /// only ever hide it.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = !pnlSettings.Visible;
            pnlSettings.Top = 50;
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }

        /// <summary>
        /// Totals are recalculated on every keystroke in this box, so they stay current while the
        /// amount is typed.
        /// </summary>
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns[FrameworkLangAdapter.Text].DisplayIndex = dgvInventory.Columns[FrameworkLangAdapter.Text].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns[FrameworkLangAdapter.Text].DisplayIndex = dgvInventory.Columns[FrameworkLangAdapter.Barcode].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void lblSalesman_Click(object sender, EventArgs e)
        {
            cbEmployee.Focus();
        }

        private void lblParty_Click(object sender, EventArgs e)
        {
            cbParty.Focus();
        }

        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// The ledger list gets the party combo by reference and is limited to customer ledgers of
        /// balance sheet type. If no party name is filled in afterwards, the active parties are
        /// reloaded and the selection handler is rerun with null arguments so the form matches the
        /// reloaded list.
        /// </summary>
        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            var frmParty = new frmLedgerList(ref cbParty);
            frmParty.PartyCategory = "LEDGERCATEGORYCUSTOMERS";
            frmParty.AccType = "ACCTYPEBALANCESHEET";
            frmParty.ShowDialog();
            if (txtPartyName.Text == "")
            {
                dsPartyMaster = new Parties().LoadActiveParties();
                cbParty_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// The chained assignment sets the grid width and copies it to both panels; for a 1000
        /// pixel form all three become 980 wide.
        /// </summary>
        private void chkResizeGrid_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                ZenbeVia.Windows.Forms.Panel panel1 = pnlMasters;
                int Right;
                ZenbeVia.Windows.Forms.Panel panel0 = pnlAmountSummary;
                Right = dgvInventory.Width = this.Width - 20;
                panel0.Width = Right;
                panel1.Width = Right;
            }
        }

        /// <summary>
        /// The warehouse stays -1 unless warehouses are maintained. The report opens only for a
        /// product id above 0; a cell that is null or not numeric throws, and the catch ends the
        /// click.
        /// </summary>
        private void btnProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                long warehouseID = -1L;
                long productID = Convert.ToInt64(FrameworkLangAdapter.Text + dgvInventory.CurrentRow.Cells[FrameworkLangAdapter.Text].Value.ToString());
                long labelView = Convert.ToInt64(FrameworkLangAdapter.Text + dgvInventory.CurrentRow.Cells[FrameworkLangAdapter.Text].Value.ToString());
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    warehouseID = Convert.ToInt64(FrameworkLangAdapter.Text + cbWarehouse.SelectedValue);
                }

                if (productID > 0L)
                {
                    var frmProdSummary = new frmProductSummaryRpt(productID, warehouseID, labelView);
                    frmProdSummary.ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Only a party id above 0 opens the party summary; a selected value that is not numeric
        /// throws and the click ends.
        /// </summary>
        private void btnPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                long partyID = Convert.ToInt64(FrameworkLangAdapter.Text + cbParty.SelectedValue);
                if (partyID > 0L)
                {
                    var frmPartySum = new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(partyID);
                    frmPartySum.ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Row amounts are recalculated only while the grid shows its auto summary.
        /// </summary>
        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.ShowAutoSummary)
                CalculateRowAmount(-1);
        }

        /// <summary>
        /// The first visible row moves up one step only while it is above 0, so the index never
        /// goes negative.
        /// </summary>
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex -= 1;
        }

        /// <summary>
        /// Scrolling down stops once the first visible row reaches FirstFreeRow; with FirstFreeRow
        /// 5 and first visible row 4 it moves to 5 and then stops.
        /// </summary>
        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex += 1;
        }

        /// <summary>
        /// After the grid is restored from the temporary copy, totals are recalculated because the
        /// restore fills only the grid, and txtData is hidden.
        /// </summary>
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }

        /// <summary>
        /// Turns the loaded order into a new one: the edit flag and master id are cleared and a
        /// fresh voucher number is fetched, while the grid lines stay. Delete, edit and print are
        /// disabled, and save comes back only for users with add rights.
        /// </summary>
        private void duplicateOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                isEdit = false;
                InvTransMasterID = 0L;
                EnableControls();
                btnDelete.Enabled = btnEdit.Enabled = btnEdit.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
                if (UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
            }
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {
        }

        /// <summary>
        /// Gives back the 100 pixels that the grid gave up when the product info panel was shown.
        /// </summary>
        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            pnlProductInfo.Visible = false;
            dgvInventory.Height += 100;
        }

        /// <summary>
        /// Enter moves through the header fields in order: party name, address, mobile number, then
        /// the grid.
        /// </summary>
        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtMobileNo.Focus();
        }

        /// <summary>
        /// Enter on the employee box saves when IsSaveClicked is set, otherwise moves focus on to
        /// the party.
        /// </summary>
        private void cbEmployee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (IsSaveClicked)
                {
                    btnSave_Click(null, null);
                }
                else
                {
                    cbParty.Focus();
                }
            }
        }

        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtAddress.Focus();
        }

        /// <summary>
        /// Widths follow the form only when resizing is checked, but the summary panel and grid
        /// height are always recomputed. For a 700 pixel high form with a 120 pixel summary panel,
        /// the panel top becomes 540; with the masters panel ending at 150, the grid height becomes
        /// 360.
        /// </summary>
        private void frmSalesOrder_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                ZenbeVia.Windows.Forms.Panel panel1 = pnlMasters;
                int Right;
                ZenbeVia.Windows.Forms.Panel panel0 = pnlAmountSummary;
                Right = dgvInventory.Width = this.Width - 10;
                panel0.Width = Right;
                panel1.Width = Right;
            }

            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }

        private void chkShowProductInfoPopus_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkAskConfirmationForRemoveitem_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The file is overwritten with a single True or False line, which
        /// ShowBlockNonStockItemsinSO reads back; a write failure leaves the file unchanged.
        /// </summary>
        private void chkBlockNonStockItems_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                var writer = new System.IO.StreamWriter(SettingsPageName.SAL_BLOCK_NON_STOCI_ITEMS);
                writer.WriteLine(chkBlockNonStockItems.Checked.ToString());
                writer.Close();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Only the first line is read. A missing file throws and leaves the checkbox unchanged,
        /// and an empty file gives a null line, which converts to false. Setting Checked can raise
        /// the CheckedChanged handler, which writes the same value back.
        /// </summary>
        private void ShowBlockNonStockItemsinSO()
        {
            try
            {
                string Content = "";
                var reader = new System.IO.StreamReader(SettingsPageName.SAL_BLOCK_NON_STOCI_ITEMS);
                Content = reader.ReadLine();
                reader.Close();
                chkBlockNonStockItems.Checked = Convert.ToBoolean(Content);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Reads the clear-after-save option with the same one-line True/False format that
        /// chkClearDetailsAfterSave_CheckedChanged writes.
        /// </summary>
        private void ShowClearDetailsAfterSave()
        {
            try
            {
                string Content = "";
                var reader = new System.IO.StreamReader(SettingsPageName.SAL_CLEAR_DETAILS_AFTER_SAVE);
                Content = reader.ReadLine();
                reader.Close();
                chkClearDetailsAfterSave.Checked = Convert.ToBoolean(Content);
            }
            catch (Exception ex)
            {
            }
        }

        private void chkClearDetailsAfterSave_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                var writer = new System.IO.StreamWriter(SettingsPageName.SAL_CLEAR_DETAILS_AFTER_SAVE);
                writer.WriteLine(chkClearDetailsAfterSave.Checked.ToString());
                writer.Close();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Stores the in-search option as one True/False line, which SetInsearchOption reads back.
        /// </summary>
        private void chkInSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                var writer = new System.IO.StreamWriter(SettingsPageName.SAL_IN_SEARCH);
                writer.WriteLine(chkInSearch.Checked.ToString());
                writer.Close();
            }
            catch (Exception ex)
            {
            }
        }

        private void SetInsearchOption()
        {
            try
            {
                string Content = "";
                var reader = new System.IO.StreamReader(SettingsPageName.SAL_IN_SEARCH);
                Content = reader.ReadLine();
                reader.Close();
                chkInSearch.Checked = Convert.ToBoolean(Content);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// After the user confirms, the stored procedure is called with the branch id and the
        /// current master id as name/value pairs. Only a result above 0 logs the user action,
        /// reports success, hides the button and closes the form; any other result leaves the form
        /// open with nothing changed.
        /// </summary>
        private void btnSetApproved_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ShowMessageBox(BriterelLangAdapter.Confirm_approve_transaction, "", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
            {
                object[,] spParams ={
        {
          FrameworkLangAdapter.Text,
          ZenbeVia.General.BRANCHID
        },
        {
          FrameworkLangAdapter.Text,
          InvTransMasterID
        }
      };
                int recAffected = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP(SPNames.ERP_SETPURCHASEINVTRANSMASTERAPPROVED, spParams));
                if (recAffected > 0)
                {
                    ZenbeVia.General.SaveUserActions(FrameworkLangAdapter.Text + VOUCHERTYPE + FrameworkLangAdapter.Text + FORMTYPE + FrameworkLangAdapter.Text + txtVrPrefix.Text + txtVrNumber.Text, FrameworkLangAdapter.Text, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                    ZenbeVia.General.ShowMessageBox(BriterelLangAdapter.Transaction_approved_successfully, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    btnSetApproved.Visible = false;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Holding Control over a row with a product id above 0 in an enabled grid shows the
        /// batch/unit details. The visibility check stops key repeat from showing the panel again,
        /// and the KeyUp handler hides it when Control is released.
        /// </summary>
        private void frmSalesOrder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                try
                {
                    if (Convert.ToInt64(dgvInventory.CurrentRow.Cells[FrameworkLangAdapter.Text].Value) > 0L && dgvInventory.Enabled)
                    {
                        if (!pnlBatchUnitDetails.Visible)
                        {
                            ShowProductBatchUnitDetails();
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Follows the same one-line file format as the other options, but the matching
        /// CheckedChanged handler is empty, so changing the checkbox does not write this file.
        /// </summary>
        private void ShowSearchPopupWindowAutomatically()
        {
            try
            {
                string Content = "";
                var reader = new System.IO.StreamReader(SettingsPageName.SAL_SHOW_SEARCH_POPUP_WINDOW_AUTOMATICALLY);
                Content = reader.ReadLine();
                reader.Close();
                chkShowSearchPopupWindowAutomatically.Checked = Convert.ToBoolean(Content);
            }
            catch (Exception ex)
            {
            }
        }

        private void btnVisionDetails_Click(object sender, EventArgs e)
        {
            try
            {
                var frmOptics = new Masters.frmOptics_details(SELECTED_PARTY_ID, txtPartyName.Text);
                frmOptics.ShowDialog();
            }
            catch (Exception ex)
            {
            }
        }

        private void chkShowSearchPopupWindowAutomatically_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs only when tax on bill discount and the e-invoice setting are both on. The entered
        /// discount is treated as tax-inclusive and divided by one plus the highest tax rate in the
        /// item list, rounded to 4 places with banker's rounding; 115 at 15 percent becomes 115 /
        /// 1.15 = 100.0000. A rate of 0 or less leaves the discount as it is.
        /// </summary>
        private void btnBilldiscountDownTaxRate_Click(object sender, EventArgs e)
        {
            if (!ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount || !ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                return;
            try
            {
                decimal ADDED_TAX_RATE = default(decimal);
                ADDED_TAX_RATE = GetMaxTaxPercInItemList();
                decimal billDisc = default(decimal);
                billDisc = ZenbeVia.General.ValDecimal(txtBillDiscount.Text);
                if (ADDED_TAX_RATE > 0M)
                {
                    billDisc = decimal.Round(billDisc / (1 + ADDED_TAX_RATE / new decimal(100)), 4, MidpointRounding.ToEven);
                    // The unformatted value is put in the box before CalculateTotal runs, and the
                    // display format is applied only afterwards.
                    txtBillDiscount.Text = billDisc.ToString();
                    CalculateTotal();
                    txtBillDiscount.Text = billDisc.ToString(ZenbeVia.General.GetNumericFormat());
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The quotation is loaded only for a positive number, but the form is switched to a new,
        /// unsaved order either way. Save is enabled for users with add rights, edit, print and
        /// delete are disabled, and the master id and edit flag are cleared, so the quotation
        /// content is saved as a new order.
        /// </summary>
        private void btnLoadSQ_Click(object sender, EventArgs e)
        {
            long sqNo;
            if (long.TryParse(FrameworkLangAdapter.Text + txtSQNo.Text, out sqNo) && sqNo > 0L)
            {
                LoadInvTransMaster(true);
            }
            EnableControls();
            if (UserRights.HasAddRight(FormCode))
                btnSave.Enabled = true;
            btnEdit.Enabled = btnPrint.Enabled = btnDelete.Enabled = false;
            InvTransMasterID = 0L;
            isEdit = false;
        }

        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                dgvInventory.Focus();
        }

        /// <summary>
        /// Disposes the designer component container before the base form.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
            }
        }
    }
}
