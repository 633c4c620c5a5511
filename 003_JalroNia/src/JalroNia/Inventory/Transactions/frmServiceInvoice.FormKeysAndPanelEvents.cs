/*
 * Handles keyboard shortcuts, panel toggles, grid scrolling and dialog launches for the service
 * invoice form, and keeps two checkbox preferences in text files in the working directory. Key
 * events route to focus changes, to btnSave_Click, or to modal forms built from the current grid
 * row or selected party. Grid and amount edits route into CalculateRowAmount or CalculateTotal.
 * The Shift+F1 toggle and the panel's close button both move 100 pixels of height between the
 * product info panel and dgvInventory. A grid kept through dgvInventory_RowLeave can be restored
 * from the load menu item.
 */
namespace JalroNia.Inventory.Transactions
{
    using System;
    using System.Windows.Forms;
    using ZenbeVia;
    using JalroNia.Accounts.GridviewReports;
    using JalroNia.Inventory.Reports.GridviewReports;
    using JalroNia.General;
    using System.IO;

    public partial class frmServiceInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Key filter for the grid's editing text box. The column is looked up from the current
        /// cell, and only for Qty, Rate, TaxPercent, Discount and FreeQty is the key handed to
        /// ZenbeVia.General.IsNumeric with the event args. Keys in other columns pass through
        /// untouched, and any exception, such as having no current cell, is discarded.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                var colna = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                switch (colna)
                {
                    case "Qty":
                    case "Rate":
                    case "TaxPercent":
                    case "Discount":
                    case "FreeQty":
                    ZenbeVia.General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception ex)
            {                
            }
        }

        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {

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
                    case Keys.F5:
                        {
                            // btnSave_Click gets null sender and args here, and the Enabled check
                            // keeps F5 from saving whenever the Save button itself could not be
                            // clicked.
                            if (btnSave.Enabled) btnSave_Click(null, null);
                            break;
                        }
                    case Keys.F1:
                        {
                            if (e.Shift)
                            {
                                // The toggle works only while the popup option is checked. Showing
                                // the panel takes 100 pixels from the grid and hiding it gives
                                // them back, so a 400-pixel grid becomes 300 while the panel is
                                // shown.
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
                                // Needs the show right on FRMSTOCKINGFO and a current row whose
                                // hidden product master ID converts to a number above 0. A null
                                // cell converts to 0, so an empty row opens nothing.
                                if (UserRights.HasShowRight("FRMSTOCKINGFO"))
                                {
                                    if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductMasterIDHidden"].Value) > 0)
                                    {
                                        long pm = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductMasterIDHidden"].Value);
                                        frmProductInfo d = new frmProductInfo(pm);
                                        d.ShowDialog();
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
                                    // The voucher number must be non-empty and numeric.
                                    // Non-numeric text makes Convert.ToInt64 throw, the inner
                                    // catch absorbs it, and no dialog opens.
                                    if (txtVrNumber.Text != "")
                                    {
                                        frmDocumentProperties d = new frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                        d.ShowDialog();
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
                            if (pnlSettings.Visible) pnlSettings.Visible = false;
                            break;
                        }
                }
            }
            catch (Exception ex)
            {                
            }
        }

        /// <summary>
        /// Only for a new voucher (isEdit false) whose grand total label parses above 0, the whole
        /// grid is stored on every row leave under VOUCHERTYPE and FORMTYPE.
        /// loadToolStripMenuItem_Click restores it with the same keys.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isEdit)
            {
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                {
                        ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row, reading its Index throws, the catch takes it, and nothing
                // is removed.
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

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // The panel is re-pinned 50 pixels from the top of its container on every click,
            // whatever its earlier position.
            pnlSettings.Visible = !pnlSettings.Visible;
            pnlSettings.Top = 50;
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // The floating txtData box is hidden on scroll so it is not left over rows that have
            // moved.
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // Each change of the additional amount reruns CalculateTotal, so the totals follow
            // every keystroke.
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["ProductCode"].DisplayIndex = dgvInventory.Columns["BarCode"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["ProductCode"].DisplayIndex = dgvInventory.Columns["BarCode"].DisplayIndex;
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

        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // Ctrl+B in the form key handler reaches here through PerformClick. The list form
            // receives cbParty by reference and is opened modally.
            frmLedgerList FrmLedgerList = new frmLedgerList(ref cbParty);
            FrmLedgerList.PartyCategory = "SUNDRY DEBTORS";
            FrmLedgerList.AccType = "PARTICULARS";
            FrmLedgerList.ShowDialog();
        }

        private void chkResizeGrid_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                // The chained assignment gives the summary panel, grid and masters panel one
                // width, 20 pixels narrower than the form. The form's own resize handler uses 10.
                pnlAmountSummary.Width = dgvInventory.Width = pnlMasters.Width = this.Width - 20;
            }
        }

        private void btnProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                long Warehouse = -1;
                // A null cell still throws on ToString despite the empty-string prefix, and the
                // catch then skips the report. Warehouse stays -1 unless MaintainWarehouse is on.
                long ProductMaster = Convert.ToInt64("" + dgvInventory.CurrentRow.Cells["ProductCodeHidden"].Value.ToString());
                long Unit = Convert.ToInt64("" + dgvInventory.CurrentRow.Cells["Unit"].Value.ToString());
                if (Settings.InventorySettings.MaintainWarehouse)
                {
                    // A null SelectedValue becomes an empty string, which Convert.ToInt64 rejects,
                    // so no report opens.
                    Warehouse = Convert.ToInt64("" + cbWarehouse.SelectedValue);
                }
                // A product ID of 0 or less opens no report.
                if (ProductMaster > 0)
                {
                    frmProductSummaryRpt frmProductSummaryRpt = new frmProductSummaryRpt(ProductMaster, Warehouse, Unit);
                    frmProductSummaryRpt.ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void btnPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty or null selection becomes an empty string, Convert.ToInt64 throws on
                // it, and the catch skips the report. A party with ID 0 or less is also skipped.
                long AccLedger = Convert.ToInt64("" + cbParty.SelectedValue);
                if (AccLedger > 0)
                {
                    frmPartySummaryReport frmPartySummaryReport = new frmPartySummaryReport(AccLedger);
                    frmPartySummaryReport.ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Recalculation runs through CalculateRowAmount with -1, and only while the grid's
            // ShowAutoSummary is on.
            if (dgvInventory.ShowAutoSummary) CalculateRowAmount(-1);
        }


        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Moves the view up one row, stopping at row 0.
            if (dgvInventory.FirstDisplayedScrollingRowIndex>0) dgvInventory.FirstDisplayedScrollingRowIndex -= 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down only while FirstFreeRow lies below the first displayed row. For
            // example, with FirstFreeRow 5 and row 4 at the top, one click shows row 5 first and
            // further clicks do nothing.
            if (dgvInventory.FirstFreeRow> dgvInventory.FirstDisplayedScrollingRowIndex) dgvInventory.FirstDisplayedScrollingRowIndex += 1;
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After the rows come back, CalculateTotal refreshes the totals for them, and txtData
            // is hidden because its old position no longer matches the grid.
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }

        private void duplicateOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Turns the loaded voucher into a new one. isEdit false lets dgvInventory_RowLeave
                // resume temporary saves, InvTransMasterID is reset to 0, and GetNextVrNo fetches
                // a fresh number. Save is enabled only with the add right on FormCode.
                isEdit = false;
                InvTransMasterID = 0;
                EnableControls();
                btnDelete.Enabled = btnEdit.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
                if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                
            }
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }


        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            pnlProductInfo.Visible = false;
            // Gives back the 100 pixels the Shift+F1 toggle took from the grid.
            dgvInventory.Height += 100;
        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Return) txtMobileNo.Focus();
        }

        private void cbEmployee_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the employee box saves when IsSaveClicked is set; otherwise focus goes back
            // to the party combo.
            if (e.KeyCode==Keys.Return)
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

        /// <summary>
        /// Enter moves from party name to address, then, through txtAddress_KeyDown and
        /// txtMobileNo_KeyDown, to mobile number and the grid.
        /// </summary>
        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Return) txtAddress.Focus();
        }

        private void frmSalesOrder_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                pnlAmountSummary.Width = dgvInventory.Width = pnlMasters.Width = this.Width - 10;
            }

            // The summary panel sits 40 pixels above the form's bottom, and the grid fills the gap
            // down from the masters panel, less 30 pixels. A 700-pixel form with a 100-pixel
            // summary and masters ending at 150 gives a summary top of 560 and a grid height of
            // 380.
            pnlAmountSummary.Top=this.Height - pnlAmountSummary.Height- 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;

        }

        private void chkShowProductInfoPopus_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkAskConfirmationForRemoveitem_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Applies the first line of ClearDetailsAfterSave.txt to the checkbox. An empty file reads
        /// as null and gives false. A missing file or text other than True/False leaves the box as
        /// it was. Setting Checked to a new value fires chkClearDetailsAfterSave_CheckedChanged,
        /// which rewrites the same file.
        /// </summary>
        private void ShowClearDetailsAfterSave()
        {
            try
            {
                string Data = "";                
                StreamReader _Rtr = new StreamReader("ClearDetailsAfterSave.txt");
                Data = _Rtr.ReadLine();
                _Rtr.Close();
                chkClearDetailsAfterSave.Checked = Convert.ToBoolean(Data);
            }
            catch
            {
            }
            
        }

        /// <summary>
        /// Overwrites the file on each change with True or False, the text
        /// ShowClearDetailsAfterSave parses back.
        /// </summary>
        private void chkClearDetailsAfterSave_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter streamWriter = new StreamWriter("ClearDetailsAfterSave.txt");
                streamWriter.WriteLine(chkClearDetailsAfterSave.Checked.ToString());
                streamWriter.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Stores the option as True or False in InSearch.txt, which SetInsearchOption reads back.
        /// </summary>
        private void chkInSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter streamWriter = new StreamWriter("InSearch.txt");
                streamWriter.WriteLine(chkInSearch.Checked.ToString());
                streamWriter.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern as ShowClearDetailsAfterSave, for InSearch.txt and chkInSearch.
        /// </summary>
        private void SetInsearchOption()
        {
            try
            {
                string Data = "";
                StreamReader _Rtr = new StreamReader("InSearch.txt");
                Data = _Rtr.ReadLine();
                _Rtr.Close();
                chkInSearch.Checked = Convert.ToBoolean(Data);
            }
            catch
            {
            }

        }

        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Return) dgvInventory.Focus();
        }

        /// <summary>
        /// Disposes the designer components before the base form. An exception from either is
        /// discarded, so closing the form never throws from here.
        /// </summary>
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
