/*
 * Handles keyboard, mouse and resize events for a reservation entry form built around the
 * dgvInventory grid, where the txtData box sits over the current cell and takes the typing. Keys
 * pressed in txtData move focus between cells, commit typed values, look up products by code or
 * barcode, open the batch picker, cycle a line's unit with Space and turn salesman codes into
 * names. Other handlers show and hide panels and filter grid editors to numbers. They recompute
 * totals through CalculateRowAmount and CalculateTotal, store a temporary copy of the lines when a
 * row is left, and open related dialogs. The pnlvisiblecnt field is shared by the "More" panel
 * handlers: 0 means the panel is hidden and 1 means it is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using System.Linq;
using DevExpress.XtraPrinting;
using JalroNia.Accounts;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Reports;
using JalroNia.Inventory.Reports.GridviewReports;

using ZenbeVia;
using Newtonsoft.Json;
using System.Data.SqlClient;
using DevExpress.XtraReports.Parameters;
using CydaVo.Transactions;
using DevExpress.XtraEditors;


#region namespaces for POS Printing
using System.Runtime.CompilerServices;
#endregion


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmReservation : ZenbeVia.Windows.Forms.Form
    {
        #region event procedures
        /// <summary>
        /// Every branch reads dgvInventory.CurrentCell or CurrentRow, so a grid cell must be
        /// current. Any exception ends the handler in the empty catch, and cell values already
        /// written stay as they are.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right only leaves the cell when the caret is after the last character, so
                    // arrowing inside typed text still works. For example, with "abc" and the
                    // caret at 3, focus moves to the next column.
                    if (txtData.SelectionStart == txtData.Text.Length) dgvInventory.FocusToNextColumn();
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Left works the other way: it only leaves the cell when the caret is at
                    // position 0.
                    if (txtData.SelectionStart == 0) dgvInventory.FocusToPreviousColumn();
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is showing, Down moves into the dgvProduct suggestion
                    // list so a product can be picked, not into the row below.
                    if (pnlProductBatches.Visible == false)
                    {
                        dgvInventory.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape only hides the batch panel and leaves every cell value unchanged.
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.F)
                {
                    // KeyCode is F whatever the modifiers are, so both typing f and pressing
                    // Ctrl+F in the quantity column take this branch.
                    string ColumnName;
                    ColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (ColumnName == nameof(Qty))
                    {
                        // The line is blanked by setting its quantity to "0" and its product name
                        // to an empty string; CalculateRowAmount then recomputes the amount from
                        // those values.
                        dgvInventory.CurrentRow.Cells[nameof(Qty)].Value = "0";
                        dgvInventory.CurrentRow.Cells[nameof(Product)].Value = "";
                        txtData.Text = "";

                        dgvInventory.FocusToNextColumn();
                        CalculateRowAmount();
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    string ColumnName;
                    ColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (ColumnName == nameof(Qty))
                    {
                        // The row's batch and current unit go into cbProductUnits first, because
                        // NextUnitID is read from them.
                        cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[nameof(ProductBatchID)].Value.ToString());
                        cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells[nameof(UnitID)].Value.ToString());

                        int NextUnitID = cbProductUnits.NextUnitID;

                        // The row only changes when the next unit differs from the current one, so
                        // a batch with a single unit is left untouched.
                        if (Convert.ToInt32(dgvInventory.CurrentRow.Cells[nameof(UnitID)].Value.ToString()) != NextUnitID)
                        {
                            dgvInventory.CurrentRow.Cells[nameof(UnitID)].Value = NextUnitID;
                            dgvInventory.CurrentRow.Cells[nameof(Unit)].Value = cbProductUnits.UnitName;
                            // The price is chosen in layers: first the standard unit price, then
                            // the price-category price if it is non-zero, then the customer's last
                            // rate if that setting is on and the rate is positive. For example,
                            // standard 10, category 0 and last rate 9.5 give 9.5.
                            dgvInventory.CurrentRow.Cells[nameof(UnitPrice)].Value = cbProductUnits.GetProductStandardUnitSalesPrice;

                            double Price = 0;
                            // This lookup reads the UnitID already written to the row, so the new
                            // unit must be stored before it runs.
                            Price = (new IxdeNex.Masters.Products()).GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[nameof(ProductBatchID)].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[nameof(UnitID)].Value));
                            if (Price != 0)
                            {
                                dgvInventory.CurrentRow.Cells[nameof(UnitPrice)].Value = Price;
                            }

                            if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate == true)
                            {
                                double dRate = 0;
                                // The lookup needs a selected party. With none, SelectedValue is
                                // null, the ToString call throws and the handler ends in the
                                // catch.
                                dRate = (new IxdeNex.Masters.Products()).GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells[nameof(ProductBatchID)].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells[nameof(UnitID)].Value.ToString());
                                if (ZenbeVia.General.Val(dRate) > 0)
                                {
                                    dgvInventory.CurrentRow.Cells[nameof(UnitPrice)].Value = dRate;
                                }
                            }
                        }
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter commits the text for the current column; the columns not listed here
                    // ignore it.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case nameof(ProductID):
                            dgvInventory.CurrentCell.Value = txtData.Text;

                            if (txtData.Text != "")
                            {
                                // With a typed code, the product is loaded with true. The barcode
                                // case passes false. With no text, focus just moves to the next
                                // column.
                                LoadProductDetailsByAutoBarcode(true);
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }

                            e.Handled = true;
                            // SuppressKeyPress also keeps the Enter keystroke from reaching the
                            // text box. The BarCode case below sets only Handled.
                            e.SuppressKeyPress = true;
                            break;

                        case nameof(BarCode):
                            dgvInventory.CurrentCell.Value = txtData.Text;

                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(false);
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }

                            e.Handled = true;
                            break;

                        case nameof(Product):
                            // This column only acts while the suggestion list is visible. Without
                            // suggestion rows, Enter is marked handled but nothing else happens.
                            if (dgvProduct.Visible == true)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    long BatchID = 0;
                                    string ProductName;
                                    int index = 0;
                                    // With no current suggestion row, the first row is used.
                                    if (dgvProduct.CurrentRow == null) { index = 0; } else { index = dgvProduct.CurrentRow.Index; };
                                    ProductName = dgvProduct.Rows[index].Cells["Name"].Value.ToString();
                                    txtData.Text = ProductName;
                                    dgvInventory.CurrentRow.Cells[nameof(Product)].Value = dgvProduct.Rows[index].Cells["Name"].Value;
                                    // The suggestion's ID is stored as the row's ProductBatchID,
                                    // and then LoadProductBatchGrid fills dgvProductBatches for
                                    // that ID.
                                    dgvInventory.CurrentRow.Cells[nameof(ProductBatchID)].Value = dgvProduct.Rows[index].Cells["ID"].Value;
                                    BatchID = Convert.ToInt64(dgvProduct.Rows[index].Cells["ID"].Value);
                                    LoadProductBatchGrid(BatchID);
                                    // The name is written again after LoadProductBatchGrid, so the
                                    // chosen name is in the cell once the batch load has run.
                                    dgvInventory.CurrentRow.Cells[nameof(Product)].Value = ProductName;
                                    // Only when batches exist does the batch panel replace the
                                    // suggestion list and take focus. Otherwise the suggestion
                                    // list stays as it is.
                                    if (dgvProductBatches.Rows.Count > 0)
                                    {
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        lblproductName.Visible = true;

                                        lblproductName.Text = ProductName;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }
                                    e.SuppressKeyPress = true;
                                }
                                e.Handled = true;
                            }
                            break;

                        case nameof(Qty):
                            // Quantity is stored in the currency format and UnitPrice in the
                            // numeric format. Both use General.Val on the typed text.
                            dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;

                        case nameof(UnitPrice):
                            dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetNumericFormat());
                            dgvInventory.FocusToNextColumn();
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            break;

                        case nameof(DiscPerc):
                        case nameof(Discount):
                            // The result is a column index, despite the variable name. Focus jumps
                            // to the next visible column after the current one; -1 sends it to the
                            // first writable column of the first free row, which starts a new
                            // line.
                            int nextRow = dgvInventory.GetNextVisibleColumn(nameof(ProductDescription), dgvInventory.CurrentCell.ColumnIndex);
                            if (nextRow != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[nextRow, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                            }
                            break;

                        case nameof(SalesMan):
                            dgvInventory.CurrentCell.Value = txtData.Text;

                            if (txtData.Text != "")
                            {
                                // The typed text is treated as an employee code. If it is found,
                                // the cell shows EmployeeName and its Tag holds EmployeeID. If it
                                // is not found, the typed text stays and the Tag falls back to the
                                // header salesman.
                                DataSet ds = new DataSet();
                                ValraTo.Masters.Employees clsEmployees = new ValraTo.Masters.Employees();
                                clsEmployees.EmployeeCode = txtData.Text;
                                ds = clsEmployees.getEmployeeDetailsByEmpCode();
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    dgvInventory.CurrentRow.Cells[nameof(SalesMan)].Value = ds.Tables[0].Rows[0]["EmployeeName"].ToString();
                                    dgvInventory.CurrentRow.Cells[nameof(SalesMan)].Tag = ds.Tables[0].Rows[0]["EmployeeID"].ToString();
                                }
                                else dgvInventory.CurrentRow.Cells[nameof(SalesMan)].Tag = cbSalesMan.SelectedValue;
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }

                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            // After the salesman column, focus goes to the first writable column
                            // of the next row, whether or not the lookup succeeded.
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The cast only succeeds for text box editors; any other editor type throws and
                // the method returns without attaching a handler.
                TextBox txtGridview = (TextBox)e.Control;
                txtGridview.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception ex)
            {
                return;
            }
        }

        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only the listed amount and quantity columns are filtered through
                // General.IsNumeric; every other column accepts any character.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case nameof(Qty):
                    case nameof(UnitPrice):
                    case nameof(NosQty):
                    case nameof(Gross):
                    case nameof(Total):
                    case nameof(DiscPerc):
                    case nameof(Discount):
                    case nameof(NetValue):
                        General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception ex)
            {
                return;
            }
        }

        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // These are form-wide shortcuts: Ctrl+F, Ctrl+B, Ctrl+G, Alt+A and Alt+M move
                // focus or open the party search, and F5 saves only while btnSave is enabled.
                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Control)
                        {
                            txtVrNumber.Focus();
                        }
                        break;

                    case Keys.B:
                        if (e.Control)
                        {
                            btnPartySearch.PerformClick();
                        }
                        break;

                    case Keys.G:
                        if (e.Control)
                        {
                            dgvInventory.Focus();
                        }
                        break;

                    case Keys.A:
                        if (e.Alt)
                        {
                            cbParty.Focus();

                        }
                        break;

                    case Keys.M:
                        if (e.Alt)
                        {
                            cbSalesMan.Focus();
                        }
                        break;

                    case Keys.F5:
                        if (btnSave.Enabled)
                            btnSave_Click(null, null);
                        break;

                    case Keys.I:
                        if (e.Control)
                        {
                            // The product info dialog opens only for a positive ProductBatchID. A
                            // null cell converts to 0 and is skipped.
                            if (Convert.ToInt64(dgvInventory.CurrentRow.Cells[nameof(ProductBatchID)].Value) > 0)
                            {
                                long nProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[nameof(ProductBatchID)].Value);
                                frmProductInfo frm = new frmProductInfo(nProductID);
                                frm.ShowDialog();
                            }
                        }
                        break;

                    case Keys.Escape:
                        if (pnlSettings.Visible == true)
                            pnlSettings.Visible = false;
                        if (pnlMore.Visible == true)
                        {
                            pnlMore.Visible = false;
                            // Resetting pnlvisiblecnt keeps btnMore's toggle in step, so the next
                            // click opens the panel again.
                            pnlvisiblecnt = 0;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // A temporary copy is kept only for new entries with a positive grand total. Editing,
            // or a zero total, skips SaveTransactionTemporary.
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
                // With no current row the Index access throws and the catch ignores it, so nothing
                // is deleted.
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
            // The panel is brought in front of the grid at a fixed 300 by 150 size, 50 pixels from
            // the top.
            pnlSettings.Visible = true;
            pnlSettings.BringToFront();
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // The overlay is hidden on scroll, because the cell it covered moves with the scroll.
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // Totals are recomputed on every change to the additional amount.
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
                dgvInventory.Columns[nameof(ProductID)].DisplayIndex = dgvInventory.Columns[nameof(BarCode)].DisplayIndex;
            else
                dgvInventory.Columns[nameof(ProductID)].DisplayIndex = dgvInventory.Columns[nameof(BarCode)].DisplayIndex;
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void lblSalesman_Click(object sender, EventArgs e)
        {
            cbSalesMan.Focus();
        }

        private void lblParty_Click(object sender, EventArgs e)
        {
            cbParty.Focus();
        }

        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            // The sales-return amount changes the total in the same way, on every keystroke.
            CalculateTotal();
        }

        private void chkDiscAmtReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            // One checkbox locks or unlocks both discount columns together.
            dgvInventory.Columns[nameof(DiscPerc)].ReadOnly = chkDiscAmtReadOnly.Checked;
            dgvInventory.Columns[nameof(Discount)].ReadOnly = chkDiscAmtReadOnly.Checked;
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking any column header flips that column's ReadOnly state.
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }

        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the two discount columns are checked; every other column returns at once.
            string ColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            if (ColumnName != nameof(DiscPerc) && ColumnName != nameof(Discount))
            {
                return;
            }
            // A formatted value that General.Val reads as zero sets a prompt on the grid asking
            // for a discount.
            if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
            {
                dgvInventory.CustomeErrorText = "Enter discount to change value";
            }

        }

        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            // Print-after-save is switched off, then the save handler runs 1000 times in a row
            // with the pass count shown in the title bar. ClearControls runs afterwards.
            chkPrintAfterSave.Checked = false;
            for (int i = 0; i < 1000; i++)
            {
                btnSave_Click(null, null);
                this.Text = (i + 1).ToString();

            }
            ClearControls(true, true);
        }

        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // cbParty is passed by reference to the ledger list, which is filtered to inventory
            // customers under the debtors account type.
            frmLedgerList frm = new frmLedgerList(ref cbParty);
            frm.PartyCategory = "Inventory_Customer";
            frm.AccType = "ACCCODE_Debtors";
            frm.ShowDialog();

            txtPartyName.Focus();

            // If no party name was filled in, the active parties are reloaded into dsPartyMaster
            // and the party selection handler is re-run with null arguments.
            if (txtPartyName.Text == "")
            {
                dsPartyMaster = (new CydaVo.Masters.Parties()).LoadActiveParties();
                cbParty_SelectedIndexChanged(null, null);
            }
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void frmSalesInvoices_Resize(object sender, EventArgs e)
        {
            // Widths follow the form only while chkResizeGrid is checked. The vertical layout
            // below runs on every resize.
            if (chkResizeGrid.Checked)
                pnlAmountSummary.Width = dgvInventory.Width = pnlMasters.Width = this.Width - 10;
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            // The summary panel is pinned 40 pixels above the bottom and the grid fills the space
            // above it. For example, a form height of 700 and a summary height of 100 give a Top
            // of 560; with pnlMasters.Bottom at 150 the grid height is 380.
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            // pnlvisiblecnt holds 0 while the panel is hidden and 1 while it is shown. Opening the
            // panel also moves focus to txtDespatchNo.
            if (pnlvisiblecnt == 0)
            {
                pnlMore.Visible = true;
                pnlMore.BringToFront();
                pnlvisiblecnt = 1;
                txtDespatchNo.Select();
            }
            else
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        private void lblpnlClose_Click(object sender, EventArgs e)
        {
            pnlMore.Visible = false;
            pnlvisiblecnt = 0;
        }

        private void txtSalesmanInc_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData must be exactly Enter, so Enter with a modifier does not close the panel.
            if (e.KeyData == Keys.Enter)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        private void txtData_Leave(object sender, EventArgs e)
        {

        }

        private void chkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box copies the grand total text as it reads at that moment; unchecking
            // sets the received amount to "0".
            if (chkCashRcvd.Checked == true)
                txtCashRcvd.Text = lblGrandTotal.Text;
            else
                txtCashRcvd.Text = "0";
        }
        #endregion

        #region Summary Report
        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                long WareHouseID = -1;
                // The "0" prefix turns an empty cell into 0 instead of a parse failure: "" becomes
                // "0", which is 0, and "25" becomes "025", which is 25. A null cell value still
                // throws and is caught.
                long PID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[nameof(ProductID)].Value.ToString());
                long BID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[nameof(ProductBatchID)].Value.ToString());
                // WareHouseID stays -1 unless warehouses are maintained. In that case it takes
                // cbWarehouse's value, with the same "0" prefix guarding an empty selection.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                // The summary report opens only for a row with a positive ProductID.
                if (PID > 0)
                {
                    frmProductSummaryRpt frm = new frmProductSummaryRpt(PID, WareHouseID, BID);
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion
    }
}
