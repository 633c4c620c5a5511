/*
 * Runs the sales booking form's keyboard shortcuts, Enter-key focus chain, side panels (settings,
 * product info, flavors, item search) and grid helpers. Most handlers act on the inventory grid,
 * dgvInventory, and on form state kept in the partial class: isEdit, ItemSearch, IsSaveClicked,
 * InvTransMasterID and the VOUCHERTYPE/FORMTYPE pair. While a new entry is being made, leaving a
 * grid row stores the lines as a temporary transaction, and the Load menu item restores them and
 * recomputes totals. Changes to amount fields call CalculateTotal, and the duplicate action resets
 * the form to new-entry state. Most handlers swallow every exception, so a failed action simply
 * does nothing.
 */
using DevExpress.Utils;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Transactions;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ValvoLio;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Reports.GridviewReports;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesBooking : ZenbeVia.Windows.Forms.Form
    {
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Alt)
                        {
                            this.txtVrNumber.Focus();
                        }
                        break;
                    case Keys.G:
                        if (e.Alt)
                        {
                            dgvInventory.Focus();
                        }
                        break;
                    case Keys.A:
                        if (e.Alt)
                        {
                            this.cbParty.Focus();
                        }
                        break;
                    case Keys.B:
                        if (e.Control)
                        {
                            this.btnPartySearch.PerformClick();
                        }
                        break;
                    case Keys.M:
                        if (e.Alt)
                        {
                            this.cbEmployee.Focus();
                        }
                        break;
                    case Keys.F5:
                        {
                            // btnSave_Click is called directly with null arguments, so this
                            // Enabled check is the only thing stopping a save from the keyboard
                            // when the Save button is disabled.
                            if (btnSave.Enabled) btnSave_Click(null, null);
                            break;
                        }
                    case Keys.F1:
                        {
                            if (e.Shift)
                            {
                                // Shift+F1 does nothing unless the product info popups checkbox is
                                // ticked.
                                if (this.chkShowProductInfoPopus.Checked)
                                {
                                    // The panel and the grid trade 100 pixels. Hiding the panel
                                    // grows the grid by 100 and showing it shrinks the grid by
                                    // 100, so repeated toggling returns the grid to its starting
                                    // height.
                                    if (this.pnlProductInfo.Visible)
                                    {
                                        this.pnlProductInfo.Visible = !this.pnlProductInfo.Visible;
                                        this.dgvInventory.Height = this.dgvInventory.Height + 100;
                                    }
                                    else
                                    {
                                        this.pnlProductInfo.Visible = !this.pnlProductInfo.Visible;
                                        this.dgvInventory.Height = this.dgvInventory.Height - 100;
                                    }
                                }
                            }
                            break;
                        }
                    case Keys.I:
                        {
                            if (e.Control)
                            {
                                // Requires the show right on "Products" before opening product
                                // details.
                                if (UserRights.HasShowRight("Products"))
                                {
                                    // Cell 1 of the current row holds the product id. A row
                                    // without an id fails the > 0 test, or fails conversion and is
                                    // caught by the outer catch, so no dialog opens.
                                    if (Convert.ToInt64(this.dgvInventory.CurrentRow.Cells[1].Value) > 0L)
                                    {
                                        long productid = Convert.ToInt64(this.dgvInventory.CurrentRow.Cells[1].Value);
                                        frmProductInfo oProductinfo = new frmProductInfo(productid);
                                        oProductinfo.ShowDialog();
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
                                    // Needs a voucher number. Text that is not numeric makes
                                    // Convert.ToInt64 throw, and the inner catch swallows it, so
                                    // no properties dialog is shown.
                                    if (txtVrNumber.Text != "")
                                    {
                                        JalroNia.General.frmDocumentProperties test = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                        test.ShowDialog();
                                    }
                                }
                                catch (Exception) { }
                            }
                            break;
                        }
                    case Keys.Escape:
                        {
                            // Escape only closes the settings panel that btnSettings_Click opens.
                            if (pnlSettings.Visible) pnlSettings.Visible = false;
                            break;
                        }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Stores a draft of the grid when a row is left, but only while entering a new voucher
        /// (not editing) and when the grand total label reads above zero. The draft is keyed by
        /// VOUCHERTYPE and FORMTYPE, the same keys loadToolStripMenuItem_Click reads back.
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

        private void btnRemoveLine_Click(object sender, System.EventArgs e)
        {
            try
            {
                // With no current row, CurrentRow is null and the exception is swallowed, so the
                // click removes nothing.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception)
            {
            }
        }

        private void btnClosePnlSettings_Click(object sender, System.EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        private void btnSettings_Click(object sender, System.EventArgs e)
        {
            // The panel is given a fixed 300 by 150 size at top 50 each time it is opened.
            pnlSettings.Visible = true;
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // The floating txtData box is hidden whenever the grid scrolls. It is also hidden
            // after a draft is loaded and after a search jumps to a row.
            txtData.Visible = false;
        }

        /// <summary>
        /// Any edit to the additional amount recomputes the totals, one call per text change.
        /// </summary>
        private void txtAdditionalAmount_TextChanged(object sender, System.EventArgs e)
        {
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, System.EventArgs e)
        {
            // Setting a DataGridView DisplayIndex shifts the other columns. When checked, the
            // barcode column takes the code column's position; when unchecked, the code column
            // takes the barcode column's position.
            if (chkUseBarcode.Checked == true)
            {
                dgvInventory.Columns["ProductBarcode"].DisplayIndex = dgvInventory.Columns["ProductCode"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["ProductCode"].DisplayIndex = dgvInventory.Columns["ProductBarcode"].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Clicking the salesman label does the same as Alt+M.
        /// </summary>
        private void lblSalesman_Click(object sender, System.EventArgs e)
        {
            this.cbEmployee.Focus();
        }

        /// <summary>
        /// Clicking the party label does the same as Alt+A.
        /// </summary>
        private void lblParty_Click(object sender, System.EventArgs e)
        {
            this.cbParty.Focus();
        }

        /// <summary>
        /// The SR amount feeds the totals just as the additional amount does, so every change
        /// recalculates.
        /// </summary>
        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Opens the ledger list with cbParty passed by ref, filtered by category "MANUAL" and type
        /// "PC". ShowDialog blocks, so focus moves to the party name only after the list closes. If
        /// no name was filled in, the active parties are reloaded into dsPartyMaster and the
        /// selection handler is run directly to refresh the party fields.
        /// </summary>
        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            JalroNia.frmLedgerList aparty = new JalroNia.frmLedgerList(ref cbParty);
            aparty.PartyCategory = "MANUAL";
            aparty.AccType = "PC";
            aparty.ShowDialog();
            txtPartyName.Focus();
            if (txtPartyName.Text == "")
            {
                dsPartyMaster = new Parties().LoadActiveParties();
                cbParty_SelectedIndexChanged(null, null);
            }
        }

        private void chkResizeGrid_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked == true)
            {
                // When grid resizing is on, the masters panel, summary panel and grid all take the
                // form width minus 20.
                this.pnlMasters.Width = this.pnlAmountSummary.Width = this.dgvInventory.Width = this.Width - 20;
            }
        }

        private void btnProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                // Stays -1, meaning no warehouse, unless warehouses are maintained.
                long warehouseid = -1;
                // An empty cell gives 0 for the product and -1 for the unit, and a stored id is
                // read as is, so the productid > 0 check below passes only for a real product.
                long productid = Convert.ToInt64("0" + this.dgvInventory.CurrentRow.Cells["iproductidDataGridViewTextBoxColumn1"].Value.ToString());
                // An empty unit cell gives -1.
                long unitid = IdOrMinusOne(this.dgvInventory.CurrentRow.Cells["iunitconversionmasteridDataGridViewTextBoxColumn1"].Value);

                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    warehouseid = IdOrMinusOne(cbWarehouse.SelectedValue);
                }
                if (productid > 0)
                {
                    // The report opens modally with product, warehouse and unit ids, for example
                    // 15, -1, -1 when warehouses are not kept and no unit is set.
                    new Inventory.Reports.GridviewReports.frmProductSummaryRpt(productid, warehouseid, unitid).ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Converts a cell or combo value to an id, using -1 when there is none. Convert.ToString
        /// turns null into an empty string, so null gives -1, and 42 gives "42" then 42.
        /// Non-numeric text throws a FormatException, which the callers' try blocks catch.
        /// </summary>
        private static long IdOrMinusOne(object value)
        {
            string text = Convert.ToString(value);
            return text == "" ? -1 : Convert.ToInt64(text);
        }

        private void btnPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                // No selection gives 0 and a selected id is read as is, so the
                // AccountLedgerID > 0 check passes only when a party is selected.
                long AccountLedgerID = Convert.ToInt64("0" + this.cbParty.SelectedValue);
                if (AccountLedgerID > 0)
                {
                    // Shows the party summary modally for the selected ledger id.
                    Accounts.GridviewReports.frmPartySummaryReport apartysumary = new Accounts.GridviewReports.frmPartySummaryReport(AccountLedgerID);
                    apartysumary.ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Scrolls the grid up one row. The &gt; 0 check stops at the top, so the index never goes
        /// below zero.
        /// </summary>
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        /// <summary>
        /// Scrolls down one row but stops once the first displayed row reaches FirstFreeRow. For
        /// example, with FirstFreeRow 5 and first displayed row 4, one click gives 5 and further
        /// clicks do nothing.
        /// </summary>
        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        /// <summary>
        /// Restores the draft stored by dgvInventory_RowLeave under the same keys. The totals are
        /// then recomputed from the restored rows.
        /// </summary>
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }

        /// <summary>
        /// Turns the loaded voucher into a new one. The grid lines are not touched here, but isEdit
        /// is cleared and InvTransMasterID is set to 0, so the next save creates a record. Edit,
        /// delete and print are disabled, a new voucher number is fetched, and Save is enabled only
        /// with the add right on FormCode.
        /// </summary>
        private void duplicateOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                isEdit = false;
                InvTransMasterID = 0;
                EnableControls();
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
                if (UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            // Gives the grid back the 100 pixels the panel used, matching the Shift+F1 toggle.
            this.pnlProductInfo.Visible = false;
            this.dgvInventory.Height = this.dgvInventory.Height + 100;
        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            // Part of the Enter chain: party name to address, address to mobile number, mobile
            // number to grid.
            if (e.KeyCode == Keys.Return) this.txtMobileNo.Focus();
        }

        private void cbEmployee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on the employee box saves when IsSaveClicked is set; otherwise it returns
                // focus to the party box.
                if (IsSaveClicked)
                {
                    this.btnSave_Click(null, null);
                }
                else
                {
                    this.cbParty.Focus();
                }
            }
        }

        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) this.txtAddress.Focus();
        }

        /// <summary>
        /// Keeps the summary panel 40 pixels above the form's bottom and fits the grid between the
        /// masters panel and the summary panel, less 30. For example, a form height of 700 and a
        /// summary height of 120 give Top 540; with the masters bottom at 150, the grid height is
        /// 540 - 150 - 30 = 360.
        /// </summary>
        private void frmSalesOrder_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked == true)
            {
                this.pnlMasters.Width = this.pnlAmountSummary.Width = this.dgvInventory.Width = this.Width - 10;
            }
            this.pnlAmountSummary.Top = this.Height - this.pnlAmountSummary.Height - 40;
            this.dgvInventory.Height = this.pnlAmountSummary.Top - this.pnlMasters.Bottom - 30;
        }

        /// <summary>
        /// Enter on the stock-detail column creates the flavor selector with the grid by ref, the
        /// row's product id and the product name. Enter on the unit column calls
        /// ChangeGrossToUnitRate. Errors, such as having no current cell, are swallowed.
        /// </summary>
        private void dgvInventory_KeyDown_1(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (this.dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "iproductstockdetailidDataGridViewTextBoxColumn1")
                    {
                        string productName = dgvInventory.CurrentRow.Cells["txtProduct"].FormattedValue.ToString();
                        frmSelectFlavor testflvr = new frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["iproductidDataGridViewTextBoxColumn1"].FormattedValue), productName);
                    }
                    if (this.dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "dgvUnit")
                    {
                        ChangeGrossToUnitRate();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void LoadFlavors(long Productid)
        {
            try
            {
                DataSet ds = new DataSet();
                ds = new Products().LoadFlavors(Productid);
                // The flavor grid is replaced only when the product has flavors. An empty result
                // leaves the previous list in place.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    this.dgvpFlavor.ClearGridView();
                    dgvpFlavor.DataSource = ds.Tables[0];
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnFlvrSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the flavor picked in the flavor grid into the current inventory row's
                // flavor cell, then hides the flavor panel.
                string flv = this.dgvpFlavor.CurrentRow.Cells["txtFlavour"].FormattedValue.ToString();
                this.dgvInventory.CurrentRow.Cells["txtFlavour"].Value = flv;
                this.pnlFlavor.Visible = false;
            }
            catch (Exception)
            {
            }
        }

        private void txtFindBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // Scans rows below FirstFreeRow and stops at the first row whose stock-detail
                    // cell is empty. A row matches on an exact stock-detail value, a barcode equal
                    // ignoring case, or a product name containing the text ignoring case.
                    long c = this.dgvInventory.FirstFreeRow;
                    for (int i = 0; i < c; i++)
                    {
                        if (this.dgvInventory.Rows[i].Cells["iproductstockdetailidDataGridViewTextBoxColumn1"].FormattedValue.ToString() == "") break;
                        if (this.dgvInventory.Rows[i].Cells["iproductstockdetailidDataGridViewTextBoxColumn1"].Value.ToString() == this.txtFindBarcode.Text ||
                            this.dgvInventory.Rows[i].Cells["iproductbarcodeDataGridViewTextBoxColumn1"].Value.ToString().ToUpper() == this.txtFindBarcode.Text.ToUpper() ||
                            this.dgvInventory.Rows[i].Cells["txtProduct"].FormattedValue.ToString().ToUpper().Contains(this.txtFindBarcode.Text.ToUpper()))
                        {
                            // Each match asks the user, showing the 1-based row number. Yes moves
                            // the current cell to that row's rate column, hides the panel and
                            // clears the text; No continues to the next match.
                            if (ZenbeVia.General.ShowMessageBox("Found in Row - " + (i + 1).ToString() + "     Do you want to go??", "Item Search", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                txtData.Visible = false;
                                DataGridViewCell nextone = this.dgvInventory.Rows[i].Cells[this.dgvInventory.Columns["dgvRate"].Index];
                                dgvInventory.CurrentCell = nextone;
                                pnlSearch.Visible = false;
                                txtFindBarcode.Text = "";
                                break;
                            }
                        }
                    }
                }
                catch (Exception) { }
            }

        }

        private void tspSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // ItemSearch records whether the search panel is open. Opening it focuses the
                // search box; closing it also clears the search text.
                if (ItemSearch == false)
                {
                    ItemSearch = true;
                    pnlSearch.Visible = true;
                    txtFindBarcode.Visible = true;
                    txtFindBarcode.Focus();
                }
                else
                {
                    pnlSearch.Visible = false;
                    ItemSearch = false;
                    txtFindBarcode.Text = "";
                }
            }
            catch (Exception) { }
        }

        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the mobile number ends the header chain by moving into the grid.
            if (e.KeyCode == Keys.Return) this.dgvInventory.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // Releases the designer components only when disposing from code, then lets the
                // base form dispose. Any exception during disposal is swallowed.
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                base.Dispose(disposing);
            }
            catch (Exception)
            {
            }
        }
    }
}
