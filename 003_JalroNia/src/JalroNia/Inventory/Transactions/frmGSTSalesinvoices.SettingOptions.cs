/*
 * Keeps this invoice form's per-user options in small one-line text files under
 * ZenbeVia.General.UserFolderPath, and handles several invoice-level actions. Each option's change
 * handler writes the control's value as text. Some options also have a loader here that reads the
 * line back into the control, with errors swallowed. The other handlers spread a bill discount
 * over the grid rows, show warehouse stock for the current product, save as cash or credit, apply
 * gift coupons and start printing. These share form state such as InvTransMasterID,
 * dtCouponDetails, ItemSearch, ReverseDiscountClicked and cashcredit.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Any exception raised while disposing the designer components or the base form is
            // discarded, so closing the form never reports it.
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception)
            {
            }
        }

        #endregion

        /// <summary>
        /// The file holds one line such as "True" or "False", as written by bool.ToString in the
        /// matching CheckedChanged handler. A missing file, an empty file or text Convert.ToBoolean
        /// cannot parse throws, and the catch leaves the checkbox as it was.
        /// </summary>
        private void ShowSearchPopupWindowAutomatically()
        {
            try
            {
                string at = "";
                System.IO.StreamReader sr = new System.IO.StreamReader(ZenbeVia.General.UserFolderPath + "\\ShowSearchPopupWindowAutomatically.txt");
                at = sr.ReadLine();
                // The reader is closed before Checked is set. A changed value raises
                // CheckedChanged, which opens a writer on this same file, and that would fail
                // while the reader still held it.
                sr.Close();
                chkShowSearchPopupWindowAutomatically.Checked = Convert.ToBoolean(at);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same read-then-close pattern as ShowSearchPopupWindowAutomatically, for the
        /// block-zero-entry option.
        /// </summary>
        private void BlockZeroFigureEntry()
        {
            try
            {
                string at = "";
                System.IO.StreamReader sr = new System.IO.StreamReader(ZenbeVia.General.UserFolderPath + "\\BlockZeroFigureEntry.txt");
                at = sr.ReadLine();
                sr.Close();
                chkBlockZeroEntry.Checked = Convert.ToBoolean(at);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same pattern for the excess-cash-receipt option; its handler below writes the same file
        /// name.
        /// </summary>
        private void AllowExcessCashReceipt()
        {
            try
            {
                string at = "";
                System.IO.StreamReader sr = new System.IO.StreamReader(ZenbeVia.General.UserFolderPath + "\\AllowExcessCashReceipt.txt");
                at = sr.ReadLine();
                sr.Close();
                chkExcessCashRcpt.Checked = Convert.ToBoolean(at);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Unlike the boolean loaders, the raw line goes straight into the combo's text. An empty
        /// file makes ReadLine return null, so at.ToString() throws and is swallowed.
        /// </summary>
        private void QtyDecimalPoint()
        {
            try
            {
                string at = "";
                System.IO.StreamReader sr = new System.IO.StreamReader(ZenbeVia.General.UserFolderPath + "\\QtyDecimalPoints.txt");
                at = sr.ReadLine();
                sr.Close();
                // If the text matches a list item, the selection can change and raise
                // cbQtyDecimalPoint_SelectedIndexChanged, which writes the value back to the same
                // file.
                cbQtyDecimalPoint.Text = at.ToString();
            }
            catch (Exception)
            {
            }
        }

        private void chkClearDetailsAfterSave_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // A StreamWriter built from a path creates the file or truncates it, so the file
                // only ever holds the latest value.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(ZenbeVia.General.UserFolderPath + "\\ClearDetailsAfterSave.txt");
                sw.WriteLine(chkClearDetailsAfterSave.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// ItemSearch records whether the search panel is open, so one button both opens and closes
        /// it.
        /// </summary>
        private void tsbSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ItemSearch)
                {
                    ItemSearch = true;
                    pnlSearch.Visible = true;
                    pnlSearch.BringToFront();
                    txtFindBarcode.Visible = true;
                    txtFindBarcode.Focus();
                }
                else
                {
                    pnlSearch.Visible = false;
                    ItemSearch = false;
                    // Clearing the barcode text on close means the next open starts with an empty
                    // search box.
                    txtFindBarcode.Text = "";
                }
            }
            catch (Exception)
            {
            }
        }

        private void chkEnableVrPrefix_CheckedChanged(object sender, EventArgs e)
        {
            txtVrPrefix.Enabled = chkEnableVrPrefix.Checked;
        }

        /// <summary>
        /// Enter in the reference box moves straight into the item grid.
        /// </summary>
        private void txtRefNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                dgvInventory.Focus();
        }

        private void chkIntialFocusToCustomer_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(ZenbeVia.General.UserFolderPath + "\\InitialFocusToCustomer.txt");
                sw.WriteLine(chkIntialFocusToCustomer.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// SelectedItem is null when nothing is selected, so ToString throws and the file is left
        /// unchanged.
        /// </summary>
        private void cbQtyDecimalPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(ZenbeVia.General.UserFolderPath + "\\QtyDecimalPoints.txt");
                sw.WriteLine(cbQtyDecimalPoint.SelectedItem.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        private void chkExcessCashRcpt_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(ZenbeVia.General.UserFolderPath + "\\AllowExcessCashReceipt.txt");
                sw.WriteLine(chkExcessCashRcpt.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        private void chkEnableSalesMan_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(ZenbeVia.General.UserFolderPath + "\\EnableSalesManOnSales.txt");
                sw.WriteLine(chkEnableSalesMan.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        private void chkBlockZeroEntry_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(ZenbeVia.General.UserFolderPath + "\\BlockZeroFigureEntry.txt");
                sw.WriteLine(chkBlockZeroEntry.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        private void chkCodeSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(ZenbeVia.General.UserFolderPath + "\\DefaultSearchCodeOrDescription.txt");
                sw.WriteLine(chkCodeSearch.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Both boxes follow the checkbox first, then the BILL database ID overrides the prefix
        /// box. The order matters: reversed, the prefix would be re-enabled.
        /// </summary>
        private void chkVouhcerPrefixNo_CheckedChanged(object sender, EventArgs e)
        {
            txtVrNumber.Enabled = txtVrPrefix.Enabled = chkVouhcerPrefixNo.Checked;

            if (ZenbeVia.General.DBID_VALUE == "BILL")
            {
                txtVrPrefix.Enabled = false;
            }
        }

        private void chkShowRateBeforeTax_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(ZenbeVia.General.UserFolderPath + "\\ShowSelectedRateBeforeTax.txt");
                sw.WriteLine(chkShowRateBeforeTax.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        private void ShowRateBeforeTax()
        {
            try
            {
                string at = "";
                System.IO.StreamReader sr = new System.IO.StreamReader(ZenbeVia.General.UserFolderPath + "\\ShowSelectedRateBeforeTax.txt");
                at = sr.ReadLine();
                sr.Close();
                chkShowRateBeforeTax.Checked = Convert.ToBoolean(at);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Prints the saved invoice in the "Std" layout. The "Bill" handler below differs only in
        /// that argument.
        /// </summary>
        private void mnuPrintInvoice2_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID, true, "Std");
            }
            catch (Exception)
            {
            }
        }

        private void mnuPrintInvoice3_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID, true, "Bill");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Turns the bill discount amount into a per-row discount percent, weighted by each row's
        /// share of the total. Example: discount 100, total 1000, row amount 250 gives a 25% share,
        /// so 25 of discount, which is 10% of the row. Every row with a nonzero amount therefore
        /// gets the same percent, discount / total * 100.
        /// </summary>
        private void btnApplydiscountstoItems_Click(object sender, EventArgs e)
        {
            try
            {
                int rowCount = 0;

                // FirstFreeRow bounds the loop, so only rows that hold entries are changed.
                rowCount = dgvInventory.FirstFreeRow;
                double BillDiscount = 0;
                double TaxablePrice = 0;
                double grosspricePerEach = 0;
                double grosspricePerEachPerc = 0;
                double discount = 0;
                double discountPerc = 0;

                BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                // A zero or blank discount returns before any state changes.
                if (BillDiscount == 0) return;

                // ReverseDiscountClicked stays true while the rows are recalculated. The discount
                // box is emptied first, so the amount is not applied again on top of the row
                // discounts.
                ReverseDiscountClicked = true;
                txtBillDiscount.Text = "0";

                // For QUADATEC the base total is the NormalGross summary, but each row's share
                // still uses its own AMOUNT cell.
                if (ZenbeVia.General.DBID_VALUE.Trim() == "QUADATEC")
                {
                    TaxablePrice = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("NormalGross"));
                }
                else
                {
                    TaxablePrice = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("AMOUNT"));
                }

                for (int i = 0; i < rowCount; i++)
                {
                    grosspricePerEach = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["AMOUNT"].FormattedValue);
                    grosspricePerEachPerc = (grosspricePerEach / TaxablePrice) * 100;
                    discount = (BillDiscount * grosspricePerEachPerc) / 100;
                    // A zero-amount row gets 0 rather than a division by zero.
                    discountPerc = grosspricePerEach == 0 ? 0 : (discount / grosspricePerEach) * 100;
                    dgvInventory.Rows[i].Cells["DISCOUNT_PERCENT"].Value = discountPerc;
                    if (discountPerc == 0)
                        dgvInventory.Rows[i].Cells["DISCOUNT_PERCENT"].Value = "0.00";
                    // Each row is recalculated right after its percent is set, so the row's
                    // amounts follow the new discount.
                    CalculateRowAmount(i);
                }

                ReverseDiscountClicked = false;
                txtBillDiscPerc.Text = "0";
            }
            catch (Exception)
            {
            }
        }

        private void btnStockList_Click(object sender, EventArgs e)
        {
            try
            {
                // The button toggles the panel. Data loads only when the toggle leaves the panel
                // visible.
                pnlWarehouseStock.Visible = !pnlWarehouseStock.Visible;
                if (pnlWarehouseStock.Visible)
                {
                    pnlWarehouseStock.BringToFront();

                    System.Data.DataSet ds = new DataSet();
                    long ProductID = 0;
                    // With no current row, or an empty product cell, this throws, and the catch
                    // hides the panel again.
                    ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["productID"].Value.ToString());
                    string ProductName = dgvInventory.CurrentRow.Cells["InWords"].Value.ToString();
                    ds = new IxdeNex.Masters.Products().GetAllProductStockWarehouseWise(ProductID);

                    // When no stock rows come back, the label and grid keep whatever they showed
                    // before.
                    if (ds.Tables.Count > 0)
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            lblWarehouseStockProductName.Text = ProductName;
                            dgvWarehouseStock.DataSource = ds.Tables[0];
                            dgvWarehouseStock.Columns["WarehouseID"].Visible = false;
                        }
                }
            }
            catch (Exception)
            {
                pnlWarehouseStock.Visible = false;
            }
        }

        /// <summary>
        /// Cash sale: cash received is set to the grand total, then save runs as though the save
        /// button were clicked.
        /// </summary>
        private void btnCash_Click(object sender, EventArgs e)
        {
            chkCashRcvd.Checked = true;
            txtCashRcvd.Text = lblGrandTotal.Text;
            cashcredit = true;
            btnSave_Click(null, null);
        }

        /// <summary>
        /// Credit sale: cash received is zero, so the whole bill stays on the party's account.
        /// </summary>
        private void btnCredit_Click(object sender, EventArgs e)
        {
            chkCashRcvd.Checked = false;
            txtCashRcvd.Text = "0";
            cashcredit = true;
            btnSave_Click(null, null);
        }

        private void printAddressLabelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new JalroNia.Accounts.Masters.frmPrintAddressLabel().ShowDialog();
        }

        private void mnuGiftCoupons_Click(object sender, EventArgs e)
        {
            // Coupons need a cash or bank party. For any other party the message is shown and
            // nothing happens, unless IsCSI is set.
            if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                if (!IsCSI)
                {
                    ZenbeVia.General.ShowMessageBox("Coupon Billing allows only when only enter the Cash Ledger..", "Coupon Billing Allow Ledgers", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
            }

            string coupontotal;
            coupontotal = lblCouponAmt.Text;
            // dtCouponDetails is passed by ref, so the dialog can fill or replace the table this
            // form reads next.
            frmGiftCouponSelector give = new frmGiftCouponSelector(lblGrandTotal.Text, ref dtCouponDetails);
            give.ShowDialog();
            // Only the first row is read, for the coupon total and customer name. An empty table
            // resets the coupon amount to 0.00.
            if (dtCouponDetails.Rows.Count > 0)
            {
                coupontotal = dtCouponDetails.Rows[0]["Total"].ToString();
                txtPartyName.Text = dtCouponDetails.Rows[0]["CustomerName"].ToString();
            }
            else
            {
                coupontotal = "0.00";
            }
            lblCouponAmt.Text = coupontotal;
            // Totals are recalculated so the new coupon amount reaches the grand total.
            CalculateTotal();
        }

        private void lblCouponAmt_Click(object sender, EventArgs e)
        {

        }

        private void txtCardAmt_TextChanged(object sender, EventArgs e)
        {

        }

        private void ChkTemporaryVATNumber_CheckedChanged(object sender, EventArgs e)
        {
            // The temporary-GST-number checkbox controls whether the VAT/GST number box can be
            // edited.
            txtVatNumber.Enabled = chkTemporaryGSTNumber.Checked;
        }

        private void ChkRoundOff_CheckedChanged(object sender, EventArgs e)
        {
            // Only for the BELLETRA database ID does toggling round-off recalculate totals at
            // once.
            if (ZenbeVia.General.DBID_VALUE.Trim() == "BELLETRA")
            {
                CalculateTotal();
            }
        }

        private void PrintStdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintVoucher_Std(InvTransMasterID);
        }

        private void PrintVoucher_Std(long _InvTransMasterID)
        {

            try
            {
                // The report is keyed by the dataset name and the voucher type plus form type plus
                // "Voucher".
                JalroNia.General.frmInvoicePrintDevExpress Rpt = new JalroNia.General.frmInvoicePrintDevExpress("dsInvoicePrint", VOUCHERTYPE + FORMTYPE + "Voucher");
                Rpt.ShowPreview = chkPrintPreview.Checked;
                // This later assignment replaces the checkbox value, so the preview is shown every
                // time.
                Rpt.ShowPreview = true;
                Rpt.PrinterName = "";
                Rpt.DocumentName = VOUCHERTYPE + FORMTYPE + " - " + txtVrPrefix.Text + " " + txtVrNumber.Text;
                Rpt.InvTransactionMasterID = _InvTransMasterID;
                // The print action is logged before the report is shown, so it is logged even if
                // ShowReport then fails.
                ZenbeVia.General.SaveUserActions("Print " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "CLICK", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                Rpt.ShowReport("");
            }
            catch (Exception)
            {
            }
        }

        private void chkShowCustomerSelectionAfterSales_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(ZenbeVia.General.UserFolderPath + "\\ShowCustomerSelectionAfterSales.txt");
                sw.WriteLine(chkShowCustomerSelectionAfterSales.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same read-then-close pattern as the other loaders, for the
        /// customer-selection-after-sales option.
        /// </summary>
        private void ShowCustomersAfterSales()
        {
            try
            {
                string at = "";
                System.IO.StreamReader sr = new System.IO.StreamReader(ZenbeVia.General.UserFolderPath + "\\ShowCustomerSelectionAfterSales.txt");
                at = sr.ReadLine();
                sr.Close();
                chkShowCustomerSelectionAfterSales.Checked = Convert.ToBoolean(at);
            }
            catch (Exception)
            {
            }
        }
        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void mnuLoadCustomerDetails_Click(object sender, EventArgs e)
        {
            // Customer details load only while the party is the default customer ledger. For any
            // other party the menu item does nothing.
            if (cbParty.SelectedValue.ToString() != ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID.ToString())
                return;

            // The list gets this form and is filtered to customers under Sundry Debtors. Focus
            // returns to the party name once the modal list closes.
            frmLedgerList ld = new frmLedgerList(this);
            ld.PartyCategory = "Customer";
            ld.AccType = "Sundry Debtors";
            ld.ShowDialog();
            txtPartyName.Focus();
        }

        private void mnuPrintPackingSlips_Click(object sender, EventArgs e)
        {
            // Packing slips print only with multi-warehouse billing. The master ID is passed as
            // the thread argument, so it is captured at click time.
            if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
            {
                System.Threading.Thread t = new System.Threading.Thread(PrintPackSlipThread);
                t.Start(InvTransMasterID);
            }
        }

        private void frmGSTSalesinvoices_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key pressed with Ctrl held opens the batch/unit panel for the current product.
            // It opens only when the grid is enabled and the panel is not already showing.
            if (e.Control)
            {
                try
                {
                    // A missing current row or a non-numeric product cell throws here, and the
                    // catch ignores the key.
                    if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["productID"].Value) > 0 && dgvInventory.Enabled)
                    {
                        if (!pnlBatchUnitDetails.Visible)
                        {
                            ShowProductBatchUnitDetails();
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void chkShowSearchPopupWindowAutomatically_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Writes the option that ShowSearchPopupWindowAutomatically reads back into this
                // checkbox.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(ZenbeVia.General.UserFolderPath + "\\ShowSearchPopupWindowAutomatically.txt");
                sw.WriteLine(chkShowSearchPopupWindowAutomatically.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        private void cbPriceCategory_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
