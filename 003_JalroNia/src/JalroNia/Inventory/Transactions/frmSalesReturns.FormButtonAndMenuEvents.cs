/*
 * Handles the button, menu, checkbox, grid and resize events of the sales return form. Report
 * buttons read the current grid row or the selected party and open a report as a modal dialog. Two
 * checkbox preferences are stored as a single "True"/"False" line in text files in the working
 * directory: the CheckedChanged handlers write them, and ShowSetDefaultCashPaid and
 * SetInsearchOption read them back. Several handlers recompute amounts through CalculateTotal or
 * CalculateRowAmount. The cash ledger is picked from the counter or the warehouse unless
 * isInvokingTrans is set. Most handlers catch and ignore exceptions, so a failing step ends the
 * handler without a message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;

using ZenbeVia;
using static ZenbeVia.General;
using static ZenbeVia.Settings;

using CydaVo.Masters;
using CydaVo.Transactions;

using IxdeNex.Masters;
using IxdeNex.Transactions;
using static IxdeNex.Transaction.InventoryTransactionMaster;
using JalroNia.Inventory.Reports.GridviewReports;
using JalroNia.Accounts.GridviewReports;
using JalroNia.Accounts.Transactions;
using System.Web.UI;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReturns : ZenbeVia.Windows.Forms.Form
    {
        #region btnProdSummary_Click        
        // for product summary report
        private void btnProdSummary_Click(object sender, EventArgs e)
        {
            try
            {
                // -1 is passed to the report when warehouses are not maintained.
                long lngWarehouseId = -1;

                // An empty cell or no current row raises an exception that the catch below
                // swallows, so no report opens.
                long lngProductId = Convert.ToInt64("" + dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString());

                long lngUnitId = Convert.ToInt64("" + dgvInventory.CurrentRow.Cells["UnitId"].Value.ToString());

                // The warehouse filter is used only when the warehouse setting is on.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                { lngWarehouseId = Convert.ToInt64("" + cbWarehouse.SelectedValue); }

                // A product id of zero or less opens no report.
                if (lngProductId > 0)
                {
                    new frmProductSummaryRpt(lngProductId, lngWarehouseId, lngUnitId).ShowDialog();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// for viewing party summary report
        /// </summary>
        private void btnPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selection the value becomes "", and Convert.ToInt64("") throws, so the
                // catch ends the handler.
                long lngAccLedId = Convert.ToInt64("" + cbParty.SelectedValue);
                if (lngAccLedId > 0)
                {
                    new frmPartySummaryReport(lngAccLedId).ShowDialog();
                }
            }
            catch (Exception) { }
        }


        #endregion

        #region Form Events
        #region dgvInventory_CellValueChanged

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row amounts are recomputed on each cell edit only while the grid's auto summary is
            // on.
            if (dgvInventory.ShowAutoSummary) CalculateRowAmount();
        }
        #endregion        

        #region frmSalesReturns_Resize

        private void frmSalesReturns_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                // The chained assignment sets all three widths to the form width minus 10.
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 10;
            }
            // For example, form height 600 and summary height 100 put the summary top at 460; with
            // the masters panel bottom at 120, the grid height becomes 460 - 120 - 30 = 310.
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }

        #endregion
        #region SetNewCashAccount
        /// <summary>
        /// New method added  to load the ledger based on warehouse
        /// </summary>
        private void SetNewCashAccount()
        {
            // While a transaction is being invoked, the party already loaded is not overwritten.
            if (!isInvokingTrans)
            {
                // The counter's cash ledger takes precedence when one is set and sales counters
                // are allowed.
                if (COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                {
                    cbParty.SelectedValue = COUNTERWISECASHLEDGERID;
                    cbParty.Enabled = false;
                    // The party box stays locked only when IsMaintainshift is true; otherwise it
                    // is enabled again.
                    if (IsMaintainshift != true)
                    {
                        cbParty.Enabled = true;
                    }
                }
                else
                {
                    // Otherwise the party falls back to the selected warehouse's cash ledger.
                    cbParty.SelectedValue = cbWarehouse.CashLedgerID;
                }
            }
        }
        #endregion

        #region cbWarehouse_SelectedIndexChanged
        private void cbWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isInvokingTrans) SetNewCashAccount();
        }

        #endregion
        #region txtSalesInvoiceNumber_KeyDown

        private void txtSalesInvoiceNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter loads the sales transaction, then copies the invoice number into the
                // reference and delivery fields.
                LoadSalesTransMaster();

                txtRefNo.Text = txtDeliveryNo.Text = txtSalesInvoiceNumber.Text;
            }
        }

        private void txtSalesInvoiceNumber_TextChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region upDownButton1_Scroll

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {
        }

        #endregion
        #region frmSalesReturns_FormClosing

        private void frmSalesReturns_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Edit mode is undone before the prompt, whatever the answer.
            UndoEditMode();
            // The prompt appears only when the grand total is positive; otherwise the form closes
            // with no question. Yes disposes the form, No cancels the close.
            if (Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show("Do you want to exit form", "Inventory", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Dispose(true);
                }
                else
                {
                    e.Cancel = true;
                }
        }
        #endregion

        #endregion

        #region Button Click Events

        #region btnLoadSales_Click
        private void btnLoadDRn_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster(this.FORMTYPE, true);

            // If loading filled any rows, stock updating is turned off.
            if (this.dgvInventory.FirstFreeRow > 0)
            { this.AllowStockUpdate = false; }
        }
        #endregion

        #region billwise

        private void btnBillwise_Click(object sender, EventArgs e)
        {
            try
            {
                string strBillwiseData = "";
                strBillwiseData = GetBillwiseString();
                // The first transaction detail with a debit amount above zero supplies the id
                // passed to the bill-wise dialog. If there is none, Rows[0] throws and the dialog
                // is not shown.
                DataSet DsGetTransid = new AccTransactionMaster().SelectAccTransactionDetailsForBillwise(InvTransMasterID);
                DataView DvGetTransid = new DataView();

                DvGetTransid = DsGetTransid.Tables[0].DefaultView;
                DvGetTransid.RowFilter = "DebitAmount>0";
                long Transid = 0;
                Transid = Convert.ToInt64(DvGetTransid.ToTable().Rows[0]["ID"].ToString());
                frmBillwise oBillwise = new frmBillwise(strBillwiseData, Val(lblGrandTotal.Text), cbParty.SelectedValue.ToString(), "Accounts",
                        cbParty.Text, Transid);
                oBillwise.ShowDialog();
            }
            catch (Exception) { }
            // This runs outside the try, so bill-wise data is reloaded even when the dialog failed
            // or never opened.
            DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
        }
        #endregion billwise

        #region btnCLosePnlProductInfo
        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            pnlProductInfo.Visible = false;
            // The grid grows by 100 to take the space the hidden panel used.
            dgvInventory.Height = dgvInventory.Height + 100;
        }

        #endregion

        #region chkCashPaid_CheckedChanged
        private void chkCashPaid_CheckedChanged(object sender, EventArgs e)
        {
            // Checking copies the grand total text as the cash paid; unchecking sets it to "0".
            if (chkCashPaid.Checked) txtCashPaid.Text = lblGrandTotal.Text;
            else txtCashPaid.Text = "0";
        }
        #endregion
        #region chkSetDefaultCashPaid_CheckedChanged
        private void ShowSetDefaultCashPaid()
        {
            try
            {
                string info = "";
                // The path is relative, so it resolves against the current working directory. A
                // missing or unparsable file leaves the checkbox unchanged.
                StreamReader objReader = new StreamReader("SetDefaultCashPaid.txt");
                info = objReader.ReadLine();
                objReader.Close();
                // Changing Checked fires chkSetDefaultCashPaid_CheckedChanged, which writes the
                // same value back to the file.
                chkSetDefaultCashPaid.Checked = Convert.ToBoolean(info);
            }
            catch (Exception) { }
            // This runs even after a failed read, so cash paid always follows the default
            // checkbox.
            chkCashPaid.Checked = chkSetDefaultCashPaid.Checked;
        }
        private void chkSetDefaultCashPaid_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Each toggle overwrites the file with "True" or "False".
                StreamWriter sw = new StreamWriter("SetDefaultCashPaid.txt");
                sw.WriteLine(chkSetDefaultCashPaid.Checked.ToString());
                sw.Close();
            }
            catch (Exception) { }
        }
        private void chkShowProductInfoPopus_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region chkInSearch_CheckedChanged
        private void chkInSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The file is overwritten on every toggle; SetInsearchOption reads it back.
                StreamWriter sw = new StreamWriter("InSearchOption.txt");
                sw.WriteLine(chkInSearch.Checked.ToString());
                sw.Close();
            }
            catch (Exception) { }
        }
        private void SetInsearchOption()
        {
            try
            {
                string info = "";
                StreamReader objReader = new StreamReader("InSearchOption.txt");
                info = objReader.ReadLine();
                objReader.Close();
                // The checkbox keeps its current value if the file is missing or does not parse.
                chkInSearch.Checked = Convert.ToBoolean(info);
            }
            catch (Exception) { }
        }
        #endregion
        #region updnGridScroll_DownClick
        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // The grid scrolls down one row only while the first free row is below the top
            // displayed row.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        #endregion

        #region updnGridScroll_UpClick

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolling up stops at row 0.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        #endregion

        #endregion Button Click Events

        #region MenuItem Click Events

        #region loadToolStripMenuItem_Click
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The saved temporary transaction is loaded into the grid passed by ref, then totals
            // are recomputed.
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }
        #endregion

        #region mnuPrintVoucher2_Click

        private void mnuPrintVoucher2_Click(object sender, EventArgs e)
        {
            try
            {
                // "InvoiceFormat2" selects the print layout.
                PrintVoucher(InvTransMasterID, true, "InvoiceFormat2");
            }
            catch (Exception) { }
        }

        #region btnBilldiscountDownTaxRate_Click
        private void btnBilldiscountDownTaxRate_Click(object sender, EventArgs e)
        {
            // Nothing happens unless both tax on bill discount and KSA e-invoicing are enabled.
            if (!MainSettings.EnableTaxOnBillDiscount || !MainSettings.MaintainKSAEInvoice) { }
            //Convert the Bill Discount amount to the non tax amount        
            else
            {
                try
                {
                    decimal MAXTax = 0;

                    MAXTax = GetMaxTaxPercInItemList();

                    decimal Dis = 0;
                    Dis = ZenbeVia.General.ValDecimal(txtBillDiscount.Text);

                    // With a highest item tax rate of zero, the discount stays as entered.
                    if (MAXTax > 0)
                    {

                        // This removes tax from the discount at the highest item rate. For
                        // example, 115 at 15% gives 115 / 1.15 = 100.000, rounded to 3 decimals
                        // with banker's rounding.
                        Dis = Math.Round(Dis / (1 + (MAXTax / 100)), 3, MidpointRounding.ToEven);
                        // CalculateTotal runs on the unformatted value, and the text is then
                        // rewritten in the application's numeric format.
                        txtBillDiscount.Text = Dis.ToString();
                        CalculateTotal();
                        txtBillDiscount.Text = Dis.ToString(ZenbeVia.General.GetNumericFormat());

                    }
                }
                catch (Exception) { }
            }
        }

        #endregion

        private void chkRoundOff_CheckedChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void mnuPrintVoucher3_Click(object sender, EventArgs e)
        {
            try
            {
                // "InvoiceFormat3" selects the print layout.
                PrintVoucher(InvTransMasterID, true, "InvoiceFormat3");
            }
            catch (Exception) { }
        }
        private void chkSelectDebitAccount_CheckedChanged(object sender, EventArgs e)
        {
            // The debit ledger box can be chosen only while the checkbox is ticked.
            cbDebitLedger.Enabled = chkSelectDebitAccount.Checked;
        }

        #endregion

        #endregion MenuItem Click Events

        #region dispose for tetsting
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Designer components are released only on explicit disposal. Any exception from
                // this or from the base disposal is swallowed.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception) { }
        }
        #endregion dispose for tetsting
    }
}
