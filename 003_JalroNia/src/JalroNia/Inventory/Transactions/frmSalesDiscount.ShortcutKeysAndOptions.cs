using System;
using System.Data;
using System.Windows.Forms;
using System.IO;

using ZenbeVia;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesDiscount : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Numeric-only filtering applies only while the current grid column is DebitAmount,
        /// CreditAmount or Amount; key presses in other columns pass through. Any exception, such
        /// as one from a null CurrentCell, is swallowed.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "DebitAmount":
                    case "CreditAmount":
                    case "Amount":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Shortcuts fire on key release. Alt+F, Alt+G, Alt+A and Alt+M move focus to the voucher
        /// number, grid, party and salesman controls.
        /// </summary>
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Alt) { txtVrNumber.Focus(); }
                        break;
                    case Keys.G:
                        if (e.Alt) { dgvInventory.Focus(); }
                        break;
                    case Keys.A:
                        if (e.Alt) { cbParty.Focus(); }
                        break;
                    case Keys.M:
                        if (e.Alt) { cbEmployee.Focus(); }
                        break;
                    case Keys.F5:
                        // The save handler is called with null arguments, and only while the save
                        // button is enabled, so F5 cannot save when the button is disabled.
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case Keys.F1:
                        // Shift+F1 works only when chkShowProductInfoPopus is checked. Showing the
                        // panel takes 100 pixels from the grid and hiding it gives them back, so a
                        // 400-pixel grid becomes 300 and then 400 again.
                        if (e.Shift)
                        {
                            if (chkShowProductInfoPopus.Checked)
                            {
                                if (pnlProductInfo.Visible == true)
                                {
                                    pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                    dgvInventory.Height = dgvInventory.Height + 100;
                                }
                                else
                                {
                                    pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                    dgvInventory.Height = dgvInventory.Height - 100;
                                }
                            }
                        }
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            if (UserRights.HasShowRight("PRODUCT_INFO"))
                            {
                                // The ID passed to the product info form is read from the
                                // ProductID cell, and it must be positive for the form to
                                // open.
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value) > 0)
                                {
                                    // The cell is converted a second time here to get the ID that
                                    // the dialog is constructed with.
                                    long ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value);
                                    frmProductInfo frmProductInfo = new frmProductInfo(ProductID);
                                    frmProductInfo.ShowDialog();
                                }
                            }
                        }
                        break;
                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                // A non-numeric voucher number makes Convert.ToInt64 throw, and
                                // the inner catch swallows it, so no properties dialog opens.
                                if (txtVrNumber.Text != "")
                                {
                                    JalroNia.General.frmDocumentProperties frmDocumentProperties = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE,Convert.ToInt64(txtVrNumber.Text), txtVrPrefix.Text,FORMTYPE);
                                    frmDocumentProperties.ShowDialog();
                                }
                            }
                            catch (Exception) { }
                        }
                        break;
                    case Keys.Escape:
                        // Escape closes both panels and resets pnlvisiblecnt to 0, so the next
                        // More click opens pnlMore again.
                        if (pnlSettings.Visible == true) pnlSettings.Visible = false;
                        if (pnlMore.Visible == true)
                        {
                            pnlMore.Visible = false;
                            pnlvisiblecnt = 0;
                        }
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Leaving a grid row stores the transaction temporarily, but only when the form is not in
        /// edit mode and the grand total is above zero. The grid is passed by reference.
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
                // A null CurrentRow throws here, and the exception is swallowed, so nothing is
                // removed.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception) { }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }
        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = !pnlSettings.Visible;
            // The settings panel is always placed 50 pixels from the top, whether this click shows
            // it or hides it.
            pnlSettings.Top = 50;
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling the grid always hides the txtData box; btnMore_Click hides it as well.
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // Totals are recalculated on every keystroke in the additional amount box.
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["col_Barcode"].DisplayIndex = dgvInventory.Columns["colSNo"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["col_Barcode"].DisplayIndex = dgvInventory.Columns["colSNo"].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                dgvInventory.Focus();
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

        /// <summary>
        /// Enter in the salesman box saves when IsSaveClicked is set. Otherwise focus moves to the
        /// next control.
        /// </summary>
        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (IsSaveClicked)
                {
                    btnSave_Click(null, null);
                }
                else
                {
                    ZenbeVia.General.SetFocustoNextControl(e.KeyCode);
                }
            }
        }

        /// <summary>
        /// For the Quantity and Rate columns, a formatted value that Val reads as 0 sets the grid's
        /// CustomeErrorText.
        /// </summary>
        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Quantity":
                case "Rate":
                    if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                    {
                        dgvInventory.CustomeErrorText = "Invalid quantity!";
                    }
                    break;
            }
        }

        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            frmLedgerList frmLedgerList = new frmLedgerList(ref cbParty);
            // The party list is filtered by PartyCategory and AccType, which are set before the
            // modal dialog opens. cbParty is passed by reference.
            frmLedgerList.PartyCategory = "Sundry Debtors";
            frmLedgerList.AccType = "Customer";
            frmLedgerList.ShowDialog();
        }

        private void chkResizeGrid_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                // While chkResizeGrid is checked, the masters panel, summary panel and grid get
                // the same width, 20 pixels less than the form.
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 20;
            }
        }
        private void btnMore_Click(object sender, EventArgs e)
        {
            // pnlvisiblecnt is 0 while pnlMore is closed and 1 while it is open. Opening hides
            // txtData, brings the panel to the front and selects the despatch number box.
            if (pnlvisiblecnt == 0)
            {
                txtData.Visible = false;
                pnlMore.Visible = true;
                pnlMore.BringToFront();
                pnlvisiblecnt = 1;
                txtDespatchNo.Select();
            }
            else
            {
                pnlMore.Visible = false; pnlvisiblecnt = 0;
            }
        }

        private void lblpnlClose_Click(object sender, EventArgs e)
        {
            pnlMore.Visible = false;
            pnlvisiblecnt = 0;
        }

        private void txtSalesmanInc_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so Shift+Enter or Ctrl+Enter does not close the
            // panel.
            if (e.KeyData == Keys.Return)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        /// <summary>
        /// Runs only when the selected party's ledger is bill-wise applicable. A positive cash-paid
        /// amount is first recorded against PartyCashPaidTransDetailID. Then each loaded bill-wise
        /// row is recorded with its BillwiseID and AmountUsed against PartyAccTransDetailID. With
        /// 500 cash paid and two bill-wise rows, the method makes three SaveBillwiseDetails calls.
        /// The method returns 0 on every path.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                CydaVo.Transactions.AccTransactionMaster accTransactionMaster = new CydaVo.Transactions.AccTransactionMaster();

                if (ZenbeVia.General.Val(txtCashPaid.Text) > 0)
                    accTransactionMaster.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashPaidTransDetailID, ZenbeVia.General.Val(txtCashPaid.Text));

                // DsBillWiseTrans is filled by btnBillwise_Click. While it is null or empty, only
                // the cash-paid entry is saved.
                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        for (int Cnt = 0; Cnt < DsBillWiseTrans.Tables[0].Rows.Count; Cnt++)
                        {
                            accTransactionMaster.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[Cnt]["BillwiseID"].ToString()), ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[Cnt]["AmountUsed"].ToString()));
                        }
                    }
                }
            }
            return 0;
        }

        private void btnProdSummary_Click(object sender, EventArgs e)
        {
            try
            {
                long WarehouseID = -1;
                // Prefixing "0" lets an empty cell convert to 0 rather than throw: "0" + "" gives
                // 0 and "0" + "42" gives 42. A null cell value throws on ToString, and the catch
                // swallows it. Both ledger IDs are read from the same LedgerID cell.
                long AccLedgerID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["LedgerID"].Value.ToString());
                long LedgerID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["LedgerID"].Value.ToString());
                // WarehouseID stays -1 unless warehouses are maintained.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                if (AccLedgerID > 0)
                {
                    new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(AccLedgerID, WarehouseID, LedgerID).ShowDialog();
                }
            }
            catch (Exception) { }
        }

        private void btnPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                // Concatenating "0" with a null SelectedValue gives "0", so no party selected
                // means ID 0 and no report opens.
                long AccLedgerID = Convert.ToInt64("0" + cbParty.SelectedValue);
                if (AccLedgerID > 0)
                {
                    new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(AccLedgerID).ShowDialog();
                }
            }
            catch (Exception) { }
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row amounts are recalculated on a cell change only while the grid's ShowAutoSummary
            // is on.
            if (dgvInventory.ShowAutoSummary)
                CalculateRowAmount();
        }

        private void frmSalesReturns_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 10;
            }
            // The summary panel sits 40 pixels above the form's bottom edge, and the grid fills
            // the space down to 30 pixels above it. For example, a form height of 700 and a
            // summary height of 120 put the summary top at 540; with the masters bottom at 150,
            // the grid height is 360.
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }

        /// <summary>
        /// Nothing changes while isInvokingTrans is set. A counter cash ledger is used, and the
        /// party box is locked, only when its ID is positive and sales counters are allowed.
        /// Otherwise the warehouse's cash ledger is selected, and the party box's Enabled state is
        /// left as it is.
        /// </summary>
        private void SetNewCashAccount()
        {
            if (!isInvokingTrans)
            {
                if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                {
                    cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                    cbParty.Enabled = false;
                }
                else
                {
                    cbParty.SelectedValue = cbWarehouse.CashLedgerID;
                }
            }
        }

        private void cbWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isInvokingTrans) SetNewCashAccount();
        }

        private void txtSalesInvoiceNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The sales transaction master is loaded first. The typed invoice number is then
                // copied into the reference and delivery number boxes.
                LoadSalesTransMaster();
                txtRefNo.Text = txtDeliveryNo.Text = txtSalesInvoiceNumber.Text;
            }
        }

        private void txtSalesInvoiceNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void frmSalesReturns_FormClosing(object sender, FormClosingEventArgs e)
        {
            // UndoEditMode runs before the prompt, whatever the user answers. A grand total at or
            // below zero closes without asking. Yes disposes the form, and No cancels the close.
            UndoEditMode();
            if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show("Changes made will be lost!\r\n Do you want to close this window?", "Confirm close", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Dispose(true);
                }
                else
                {
                    e.Cancel = true;
                }
        }

        private void btnLoadDRn_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster("SALESDISCOUNT", true, 0);
            // If the load leaves any filled rows in the grid, stock updating is turned off.
            if (dgvInventory.FirstFreeRow > 0) AllowStockUpdate = false;
        }

        private void btnBillwise_Click(object sender, EventArgs e)
        {
            try
            {
                string dueDays = "";
                dueDays = GetBillwiseString();

                DataSet CashDS = new CydaVo.Transactions.AccTransactionMaster().SelectAccTransactionDetailsForBillwise(InvTransMasterID);
                DataView dv = new DataView();
                dv = CashDS.Tables[0].DefaultView;
                dv.RowFilter = "LedgerID=1";
                long CashDtlID = 0;
                // The filter keeps rows whose LedgerID is 1, and the first matching row supplies
                // the detail ID passed to the bill-wise form. When no row matches, the form opens
                // with a detail ID of 0.
                DataTable cashTable = dv.ToTable();
                if (cashTable.Rows.Count > 0)
                    CashDtlID = Convert.ToInt64(cashTable.Rows[0]["AccTransDetailID"].ToString());

                // The bill-wise dialog receives the due-days string, the grand total, the party's
                // ID and name, "CREDIT" and the cash detail ID.
                JalroNia.Accounts.Transactions.frmBillwise frmBillwise = new JalroNia.Accounts.Transactions.frmBillwise(dueDays, ZenbeVia.General.Val(lblGrandTotal.Text), cbParty.SelectedValue.ToString(), "CREDIT", cbParty.Text, CashDtlID);
                frmBillwise.ShowDialog();
            }
            catch (Exception) { }
            // The bill-wise rows are reloaded outside the try block, so DsBillWiseTrans is
            // refreshed even when the dialog step threw.
            DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
        }

        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            pnlProductInfo.Visible = false;
            dgvInventory.Height = dgvInventory.Height + 100;
        }

        /// <summary>
        /// When checked, the cash paid copies the grand total's text as it stands; when unchecked,
        /// it is "0".
        /// </summary>
        private void chkCashPaid_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCashPaid.Checked)
                txtCashPaid.Text = lblGrandTotal.Text;
            else
                txtCashPaid.Text = "0";
        }

        /// <summary>
        /// Reads the first line of Content\CashPaid.txt, a path relative to the working directory,
        /// as a boolean. A missing file or text other than True or False leaves the default check
        /// box unchanged. In every case, chkCashPaid then takes the default check box's state.
        /// </summary>
        private void ShowSetDefaultCashPaid()
        {
            try
            {
                string title_array = "";
                StreamReader oStreamReader = new StreamReader(@"Content\CashPaid.txt");
                title_array = oStreamReader.ReadLine();
                oStreamReader.Close();
                chkSetDefaultCashPaid.Checked = Convert.ToBoolean(title_array);
            }
            catch (Exception) { }
            chkCashPaid.Checked = chkSetDefaultCashPaid.Checked;
        }

        private void chkSetDefaultCashPaid_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The file is overwritten with True or False, the form bool.ToString produces,
                // which Convert.ToBoolean reads back in ShowSetDefaultCashPaid.
                StreamWriter objStreamWriter = new StreamWriter(@"Content\CashPaid.txt");
                objStreamWriter.WriteLine(chkSetDefaultCashPaid.Checked.ToString());
                objStreamWriter.Close();
            }
            catch (Exception) { }
        }

        private void chkShowProductInfoPopus_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkInSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Stores the in-search choice the same way, in Content\Insearch.txt, for
                // SetInsearchOption to read.
                StreamWriter objStreamWriter = new StreamWriter(@"Content\Insearch.txt");
                objStreamWriter.WriteLine(chkInSearch.Checked.ToString());
                objStreamWriter.Close();
            }
            catch (Exception) { }
        }

        private void SetInsearchOption()
        {
            try
            {
                string title_array = "";
                StreamReader oStreamReader = new StreamReader(@"Content\Insearch.txt");
                title_array = oStreamReader.ReadLine();
                oStreamReader.Close();
                // If the file is missing or does not hold True or False, the exception is
                // swallowed and chkInSearch keeps its current state.
                chkInSearch.Checked = Convert.ToBoolean(title_array);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Disposes the designer's components and then the base form. Any exception is swallowed.
        /// The close handler reaches this method through Dispose(true).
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
            catch (Exception) { }
        }
    }
}
