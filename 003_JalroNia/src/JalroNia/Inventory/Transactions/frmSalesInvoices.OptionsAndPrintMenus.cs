/*
 * Handles the sales invoice form's option checkboxes, print menus and invoice-level actions. Most
 * option checkboxes save their state as "True" or "False" in a file with a relative path, and
 * ShowRateBeforeTax and ShowCustomersAfterSales read two of those files back into their
 * checkboxes, ignoring any I/O or parse error. Print items pass the current InvTransMasterID to
 * PrintVoucher, to a separate print form, or to a packing-slip thread. The discount button spreads
 * the bill discount over the rows as per-row percentages and recalculates each row with
 * CalculateRowAmount. The Cash and Credit buttons set the payment fields and cashcredit, then call
 * btnSave_Click.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using JalroNia.Inventory.Masters;
using ZenleTo;
using JalroNia.General;
using CydaVo.Masters;
using CydaVo.Transactions;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Saves the checked state as the first line of this file in the current working directory,
        /// overwriting it on each change; any exception (missing folder, no write access) is
        /// swallowed, so the setting just stays unsaved.
        /// </summary>
        private void chkExcessCashRcpt_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter streamWriter = new System.IO.StreamWriter("9$$233e7212a7b1416db42dd474a6730a72");
                streamWriter.WriteLine(chkExcessCashRcpt.Checked.ToString());
                streamWriter.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same save pattern as chkExcessCashRcpt, with its own file.
        /// </summary>
        private void chkEnableSalesMan_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter streamWriter = new System.IO.StreamWriter("1b0eb9ad6af24c609bfc14af74b33d81");
                streamWriter.WriteLine(chkEnableSalesMan.Checked.ToString());
                streamWriter.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same save pattern, with its own file.
        /// </summary>
        private void chkBlockZeroEntry_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter streamWriter = new System.IO.StreamWriter("39671c8011e041eb94815c66cf299bc1");
                streamWriter.WriteLine(chkBlockZeroEntry.Checked.ToString());
                streamWriter.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same save pattern, with its own file.
        /// </summary>
        private void chkCodeSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter streamWriter = new System.IO.StreamWriter("dd45302b986c47c7b2613e9c11fad1f5");
                streamWriter.WriteLine(chkCodeSearch.Checked.ToString());
                streamWriter.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The prefix and number boxes first follow the checkbox, and the overrides after that can
        /// only turn them off. For the hard-coded database ID the prefix is always locked, and in
        /// edit mode both are locked unless the user type code is USR or SUSR. Moving the base
        /// assignment below the overrides would undo them.
        /// </summary>
        private void chkVouhcerPrefixNo_CheckedChanged(object sender, EventArgs e)
        { 
            txtVrNumber.Enabled = txtVrPrefix.Enabled = chkVouhcerPrefixNo.Checked;
            if (General.DBID_VALUE == "de3e1f51-4d5c-4162-94ca-052fc25283ad")
            {
                txtVrPrefix.Enabled = false;
            }
            if (isEdit)
            {
                if (General.USERTYPECODE != "USR" && General.USERTYPECODE != "SUSR")
                {
                    txtVrPrefix.Enabled = false;
                    txtVrNumber.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Saves the state to the file that ShowRateBeforeTax reads back.
        /// </summary>
        private void chkShowRateBeforeTax_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter streamWriter = new System.IO.StreamWriter("7ac135f2231a44cebc0c11c51c55cf93");
                streamWriter.WriteLine(chkShowRateBeforeTax.Checked.ToString());
                streamWriter.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Restores the checkbox from the first line of the file. An empty file gives a null line,
        /// which Convert.ToBoolean turns into false. A missing file or text other than True/False
        /// throws, the exception is ignored, and the checkbox keeps its current state.
        /// </summary>
        private void ShowRateBeforeTax()
        {
            try
            {
                string strText = "";
                System.IO.StreamReader streamReader = new System.IO.StreamReader("7ac135f2231a44cebc0c11c51c55cf93");
                strText = streamReader.ReadLine();
                streamReader.Close();
                chkShowRateBeforeTax.Checked = Convert.ToBoolean(strText);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Prints the current invoice with the PRINT_INV_2 layout key; failures are swallowed.
        /// </summary>
        private void mnuPrintInvoice2_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID, true, "PRINT_INV_2");
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same as mnuPrintInvoice2 but with the PRINT_INV_3 layout key.
        /// </summary>
        private void mnuPrintInvoice3_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID, true, "PRINT_INV_3");
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Turns the bill discount into per-row discount percentages, so the discount then lives on
        /// the rows instead of the bill.
        /// </summary>
        private void btnApplydiscountstoItems_Click(object sender, EventArgs e)
        {
            try
            {
                int RC = 0;
                // Only rows before FirstFreeRow are processed, so empty trailing rows are not
                // touched.
                RC = dgvInventory.FirstFreeRow;

                double BillDisc;
                double SubTotal;
                double ProductSubTotal;
                double Prorata;
                double DiscForProduct;
                double DiscountPerc;

                BillDisc = General.Val(txtBillDiscount.Text);
                // With a zero bill discount, continuing sets every row's DiscountPerc to 0 and its
                // ItemDiscountAmount to "0.00", which clears any row discounts.
                if (BillDisc == 0)
                {
                    if (General.ShowMessageBox("Bill Discount Is Not Given!\nYou'll Not Be Able To Reverse. Continue?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        return;
                    }
                }

                ReverseDiscountClicked = true;

                // The bill discount is zeroed before rows are recalculated; BillDisc already holds
                // the amount being distributed.
                txtBillDiscount.Text = "0.00";

                // The subtotal used as the base comes from summary_amount for the hard-coded
                // database ID and from summary_amount2 otherwise.
                if (General.DBID_VALUE.Trim() == "de3e1f51-4d5c-4162-94ca-052fc25283ad")
                {
                    SubTotal = General.Val(dgvInventory.GetSummaryValue("summary_amount"));
                }
                else
                {
                    SubTotal = General.Val(dgvInventory.GetSummaryValue("summary_amount2"));
                }

                for (int r = 0; r < RC; r++)
                {
                    ProductSubTotal = General.Val(dgvInventory.Rows[r].Cells["Amt"].FormattedValue);
                    // Example: BillDisc 10, SubTotal 200, row Amt 50 gives Prorata 25,
                    // DiscForProduct 2.5 and DiscountPerc 5.
                    Prorata = ProductSubTotal / SubTotal * 100;
                    DiscForProduct = BillDisc * Prorata / 100;
                    // A row with zero amount gets 0% rather than dividing by zero.
                    DiscountPerc = ProductSubTotal != 0 ? DiscForProduct / ProductSubTotal * 100 : 0;

                    dgvInventory.Rows[r].Cells[DiscPerc.Name].Value = DiscountPerc;
                    // When the percentage is 0 the stored discount amount is reset too, so
                    // CalculateRowAmount does not keep an old value.
                    if(DiscountPerc == 0) dgvInventory.Rows[r].Cells["ItemDiscountAmount"].Value = "0.00";

                    CalculateRowAmount(r);
                }

                ReverseDiscountClicked = false;
                txtBillDiscPerc.Text = "0.00";
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Toggles the warehouse stock panel. When it opens, it loads per-warehouse stock for the
        /// product in the current grid row. If there is no current row or the product cell is
        /// empty, the catch hides the panel again. If the query returns no rows, the label and grid
        /// keep what they showed before.
        /// </summary>
        private void btnStockList_Click(object sender, EventArgs e)
        {
            try
            {
                pnlWarehouseStock.Visible = !pnlWarehouseStock.Visible;
                if (pnlWarehouseStock.Visible)
                {
                    pnlWarehouseStock.BringToFront();
                    DataSet dtsModel = new DataSet();
                    long ProductId = 0;
                    ProductId = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductId"].Value.ToString());
                    string ProductName = dgvInventory.CurrentRow.Cells["cellproductname"].Value.ToString();

                    dtsModel = new Products().GetAllProductStockWarehouseWise(ProductId);
                    if (dtsModel.Tables.Count > 0)
                        if (dtsModel.Tables[0].Rows.Count > 0)
                        {
                            lblWarehouseStockProductName.Text = ProductName;
                            dgvWarehouseStock.DataSource = dtsModel.Tables[0];
                            // WarehouseID stays in the data source but is hidden from the user.
                            dgvWarehouseStock.Columns["WarehouseID"].Visible = false;
                        }
                }
            }
            catch (Exception) { pnlWarehouseStock.Visible = false; }
        }
        /// <summary>
        /// Marks the sale as fully paid in cash, with cash received equal to the grand total text,
        /// then saves at once.
        /// </summary>
        private void btnCash_Click(object sender, EventArgs e)
        {
            chkCashRcvd.Checked = true;
            txtCashRcvd.Text = lblGrandTotal.Text;
            cashcredit = true;
            btnSave_Click(null, null);
        }
        /// <summary>
        /// Marks the sale as credit, with no cash received, then saves at once.
        /// </summary>
        private void btnCredit_Click(object sender, EventArgs e)
        {
            chkCashRcvd.Checked = false;
            txtCashRcvd.Text = "0.00";
            cashcredit = true;
            btnSave_Click(null, null);
        }
        private void printAddressLabelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new JalroNia.Accounts.Masters.frmPrintAddressLabel().ShowDialog();
        }
        /// <summary>
        /// Unless IsCSI is set, coupons are refused when the selected party is not a cash or bank
        /// ledger.
        /// </summary>
        private void mnuGiftCoupons_Click(object sender, EventArgs e)
        {

            if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                if (!IsCSI)
                {
                    General.ShowMessageBox("Please Select Operative Cash or Bank Account From Payment Mode..", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
            }

            string strCouponAmt = lblCouponAmt.Text;
            // dtCouponDetails is passed by ref so the selector can replace it. After the dialog,
            // only its first row is used.
            new frmGiftCouponSelector(lblGrandTotal.Text, ref dtCouponDetails).ShowDialog();
            if (dtCouponDetails.Rows.Count > 0)
            {
                strCouponAmt = dtCouponDetails.Rows[0]["BillAmount"].ToString();
                // The chosen coupon number is written into the party name box.
                txtPartyName.Text = dtCouponDetails.Rows[0]["GiftCouponNumber"].ToString();
            }
            else
            {
                // An empty selection resets the coupon amount to 0.00 before the totals are
                // recalculated.
                strCouponAmt = "0.00";
            }
            lblCouponAmt.Text = strCouponAmt;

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
            // The VAT number can be typed only while the temporary VAT option is ticked.
            txtVatNumber.Enabled = chkTemporaryVATNumber.Checked;
        }

        private void ChkRoundOff_CheckedChanged(object sender, EventArgs e)
        {
            // Changing round-off recalculates the totals only for the hard-coded database ID;
            // otherwise the checkbox has no immediate effect.
            if (General.DBID_VALUE.Trim() == "de3e1f51-4d5c-4162-94ca-052fc25283ad")
            {
                CalculateTotal();
            }
        }
        private void PrintStdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintVoucher_Std(InvTransMasterID);
        }
        /// <summary>
        /// Prints through a separate print form with the voucher type, form type, customer type,
        /// voucher number and preview flag. It then logs a user action described by the number
        /// field's name, voucher type, form type and full voucher number.
        /// </summary>
        private void PrintVoucher_Std(long _InvTransMasterID)
        {
            new frmInvoicePrintDevExpress().PrintVoucher_Std(_InvTransMasterID, this.VOUCHERTYPE, FORMTYPE, CUSTOMER_TYPE, txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
            General.SaveUserActions(txtVrNumber.Name + " & " + this.VOUCHERTYPE + " & " + this.FORMTYPE + " & " + txtVrPrefix.Text + txtVrNumber.Text, InvTransMasterID.ToString(), this.VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }
        private void chkShowCustomerSelectionAfterSales_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter streamWriter = new System.IO.StreamWriter("19aedaccbb6d45e69f5363dcbadf4b8c");
                streamWriter.WriteLine(chkShowCustomerSelectionAfterSales.Checked.ToString());
                streamWriter.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Restores the checkbox from the file saved by chkShowCustomerSelectionAfterSales; it
        /// behaves like ShowRateBeforeTax on empty, missing or invalid files.
        /// </summary>
        private void ShowCustomersAfterSales()
        {
            try
            {
                string strText = "";
                System.IO.StreamReader streamReader = new System.IO.StreamReader("19aedaccbb6d45e69f5363dcbadf4b8c");
                strText = streamReader.ReadLine();
                streamReader.Close();
                chkShowCustomerSelectionAfterSales.Checked = Convert.ToBoolean(strText);
            }
            catch (Exception) { }
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Acts only when the selected party is the default customer ledger. It then opens the
        /// ledger list, filtered to SUNDRY DEBTORS with account type DR, with this form passed in,
        /// and returns focus to the party name box.
        /// </summary>
        private void mnuLoadCustomerDetails_Click(object sender, EventArgs e)
        {
            if (cbParty.SelectedValue.ToString() != Settings.AccountsSettings.DefaultCustomerLedgerID.ToString())
            {
                return;
            }

            frmLedgerList o = new frmLedgerList(this);
            o.PartyCategory = "SUNDRY DEBTORS";
            o.AccType = "DR";
            o.ShowDialog();
            txtPartyName.Focus();
        }


        /// <summary>
        /// Packing slips print only when multi-warehouse billing is on, on a background thread so
        /// the form stays responsive. InvTransMasterID is passed as the thread argument, so the
        /// thread uses the value from the moment of the click.
        /// </summary>
        private void mnuPrintPackingSlips_Click(object sender, EventArgs e)
        {
            if (Settings.InventorySettings.EnableMultiWarehouseBilling == false)
            {
            }
            else
            {
                System.Threading.Thread th = new System.Threading.Thread(PrintPackSlipThread);
                th.Start(InvTransMasterID);
            }
        }

        /// <summary>
        /// Any key pressed with Ctrl opens the batch/unit details. This happens only when the
        /// current row has a product ID above 0, the grid is enabled and the panel is not already
        /// shown. A missing current row or a null cell throws, and the exception is ignored.
        /// </summary>
        private void frmSalesInvoices_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                try
                {
                    if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductId"].Value) > 0 && dgvInventory.Enabled)
                    {
                        if (!pnlBatchUnitDetails.Visible)
                        {
                            ShowProductBatchUnitDetails();
                        }
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Same save pattern, with its own file.
        /// </summary>
        private void chkShowSearchPopupWindowAutomatically_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter streamWriter = new System.IO.StreamWriter("5f47a98d0a4c45099376017e01924c47");
                streamWriter.WriteLine(chkShowSearchPopupWindowAutomatically.Checked.ToString());
                streamWriter.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Turns the loaded invoice into the start of a new one. Edit, print and delete are
        /// disabled in all cases. Without add rights, save is disabled too. With add rights, the
        /// controls are re-enabled, isEdit is cleared, InvTransMasterID is set to 0 and both dates
        /// are set to the software date. The grid rows are left as they are.
        /// </summary>
        private void mnuCloneVoucher_Click(object sender, EventArgs e)
        {
            try
            {
                btnEdit.Enabled = btnPrint.Enabled = btnDelete.Enabled = false;
                if (UserRights.HasAddRight(this.FormCode) == false)
                {
                    btnSave.Enabled = false;
                }
                else
                {
                    EnableControls();
                    isEdit = false;
                    InvTransMasterID = 0;
                    btnSave.Enabled = true;

                    dtpTransDate.Value = General.SoftwareDate;
                    dtpRefDate.Value = General.SoftwareDate;
                }
            }
            catch (Exception) { }
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                // The relative path resolves to the root of the current drive. If that executable
                // exists, labels go through WinBarCode; otherwise PrintBarcode is used.
                System.IO.FileInfo fiBarCode = new System.IO.FileInfo(@"\erp\MyNewBarcode.exe");
                if (fiBarCode.Exists == true)
                    PrintWinBarcode();
                else
                    PrintBarcode();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Prints barcode labels for grid rows through WinBarCode.
        /// </summary>
        private void PrintWinBarcode()
        {
            bool PartyCodeSelected = false;
            WinBarCode winBarcode = new WinBarCode();
            string PartyCode = GetPartyCode();
            bool printAll = true;
            int StarIndex = 0;
            int EndIndex = dgvInventory.Rows.Count;
            // printAll stays true only if every row except the last has both a product name and a
            // quantity; the first gap stops the scan.
            for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
            {
                if (dgvInventory.Rows[i].Cells["cellproductname"].FormattedValue.ToString() == "")
                {
                    printAll = false;
                    break;
                }
                if (dgvInventory.Rows[i].Cells["cellqty"].FormattedValue.ToString() == "")
                {
                    printAll = false;
                    break;
                }
            }
            // When every row is filled, the range shrinks to the current row alone. Answering No
            // to the prompt aborts before anything is printed or EndPrinting is called.
            if (printAll == true)
            {
                StarIndex = dgvInventory.CurrentRow.Index;
                EndIndex = StarIndex + 1;
                if (General.ShowMessageBox("Do You Want To Print Current Row Only?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return;
                }
            }
            // Printing stops at the first row without a product name. Otherwise a row prints when
            // its quantity is empty or when printAll is true.
            for (int i = StarIndex; i < EndIndex; i++)
            {
                if (dgvInventory.Rows[i].Cells["cellproductname"].FormattedValue.ToString() == "")
                {
                    break;
                }
                if ((dgvInventory.Rows[i].Cells["cellqty"].FormattedValue.ToString() == "") || (printAll))
                {
                    int QtyInPack = 0;
                    // A pack-size cell that shows exactly "0" skips the row.
                    if (dgvInventory.Rows[i].Cells["cellUQC"].FormattedValue.ToString() == "0")
                        continue;
                    QtyInPack = Convert.ToInt32(General.Val(dgvInventory.Rows[i].Cells["cellUQC"].FormattedValue.ToString()));
                    winBarcode.InvQty = Convert.ToInt32(General.Val(dgvInventory.Rows[i].Cells["cellinvqty"].FormattedValue.ToString()));
                    // When the pack size evaluates to 0, the invoice quantity is used instead.
                    // Example: blank pack size and invoice quantity 12 print 12 labels.
                    if (QtyInPack == 0)
                        QtyInPack = Convert.ToInt32(General.Val(dgvInventory.Rows[i].Cells["cellinvqty"].FormattedValue.ToString()));
                    if (QtyInPack > 0)
                    {
                        winBarcode.AutoBarCode = dgvInventory.Rows[i].Cells["cellAutoBarCode"].FormattedValue.ToString();
                        winBarcode.MBarcode = dgvInventory.Rows[i].Cells["cellMBarCode"].FormattedValue.ToString();
                        winBarcode.ProductCode = dgvInventory.Rows[i].Cells["cellproductCode"].FormattedValue.ToString();
                        winBarcode.ProductName = dgvInventory.Rows[i].Cells["cellproductname"].FormattedValue.ToString();
                        // Prefixing "0" lets an empty cell parse as 0; "25" becomes "025", which
                        // still parses as 25.
                        winBarcode.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["cellProductID"].FormattedValue.ToString());
                        winBarcode.ProductDescription = dgvInventory.Rows[i].Cells["cellproductdescription"].FormattedValue.ToString();
                        winBarcode.Size = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();
                        winBarcode.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["CellPPrice"].FormattedValue.ToString());
                        winBarcode.Cost = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["cellCost"].FormattedValue.ToString());
                        winBarcode.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["cellsellingprice"].FormattedValue.ToString());
                        winBarcode.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Vat"].FormattedValue.ToString());
                        // Example: SPrice 100 and VatPerc 5 give 105. The result is formatted with
                        // the unit price format and parsed back, which rounds it to that format's
                        // decimals.
                        winBarcode.SPriceWithVAT = Convert.ToDouble((winBarcode.SPrice + winBarcode.SPrice * winBarcode.VatPerc / 100).ToString(General.GetUnitPriceFormat()));
                        winBarcode.MSP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["cellmarketprice"].FormattedValue.ToString());
                        winBarcode.SINo = (i + 1).ToString();
                        winBarcode.Qty = QtyInPack;
                        winBarcode.PartyCode = PartyCode;
                        winBarcode.Unit = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                        winBarcode.Batch = dgvInventory.Rows[i].Cells["cellBatch"].FormattedValue.ToString();
                        winBarcode.VocuherNo = txtVrNumber.Text;
                        winBarcode.TransDate = dtpTransDate.Value.ToShortDateString();
                        winBarcode.PrintLabel(QtyInPack);
                        // Each printed row's quantity is reset to 0 after its labels are sent.
                        dgvInventory.Rows[i].Cells["cellqty"].Value = 0;
                        PartyCodeSelected = true;
                    }
                }
            }
            // Printing is finished once after all rows, even when no row printed a label.
            winBarcode.EndPrinting();
        }
    }
}
