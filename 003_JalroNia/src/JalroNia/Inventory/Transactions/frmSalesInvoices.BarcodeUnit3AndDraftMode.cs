/*
 * Prints barcode labels from the inventory grid and handles the form's draft-mode, tax, e-invoice
 * and order-loading events. PrintBarcodeUnit3 and PrintWinBarcode3 walk the grid the same way: one
 * pass decides between batch mode and single-row mode, then a second pass copies each qualifying
 * row's cells into a label object built with 3. PrintBarcodeUnit3 gathers labels with AddLabels
 * and prints once at the end, while PrintWinBarcode3 prints each row as it goes. The draft
 * handlers share VOUCHERTYPE, FORMTYPE, VOUCHERPREFIX, InvTransMasterID and isEdit with the rest
 * of the form, and chkDraftMode_CheckedChanged restores the Initial* values when draft mode is
 * switched off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        #region Form Event Handlers
        private void PrintBarcodeUnit3()
        {
            bool labelsAdded = false;
            // A single label object collects every row's labels, so each property set below
            // overwrites the one from the previous row before AddLabels takes its copy.
            JalroNia.General.BarCode barCode = new JalroNia.General.BarCode(3);
            string partyCode = GetPartyCode();
            bool allRowsPrinted = true;
            int startRow = 0;
            int endRow = dgvInventory.Rows.Count;
            // The scan covers every row except the last one. It leaves allRowsPrinted true only if
            // every scanned row has text in both looked-up cells. One empty cell in either column
            // switches the method to batch mode over the whole grid.
            for (int m = 0; m < dgvInventory.Rows.Count - 1; m++)
            {
                if (dgvInventory.Rows[m].Cells[StringTable.Get(-1709479544 ^ -1709478954)].FormattedValue.ToString() == "")
                {
                    allRowsPrinted = false;
                    break;
                }
                if (dgvInventory.Rows[m].Cells[StringTable.Get(1476130512 ^ 1476215212)].FormattedValue.ToString() == "")
                {
                    allRowsPrinted = false;
                    break;
                }
            }
            if (allRowsPrinted)
            {
                // In single-row mode only the current row is processed, after the user answers
                // Yes. Example: if the current row is index 4, the loop below runs for x = 4 only.
                startRow = dgvInventory.CurrentRow.Index;
                endRow = startRow + 1;
                if (ZenbeVia.General.ShowMessageBox(StringTable.Get(-694858977 ^ -695182807), StringTable.Get(-1732983121 ^ -1733175343), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return;
                }
            }
            for (int x = startRow; x < endRow; x++)
            {
                DataGridViewRow row = dgvInventory.Rows[x];
                // An empty value in this cell ends the pass, so no rows below the first such row
                // are processed.
                if (row.Cells[StringTable.Get(unchecked(-887603307 + 7469695) ^ -880134070)].FormattedValue.ToString() == "")
                {
                    break;
                }
                // In batch mode, rows with text in this cell are passed over. In single-row mode
                // the current row is processed whatever the cell holds.
                if (row.Cells[StringTable.Get(365154630 ^ 365258298)].FormattedValue.ToString() == "" || allRowsPrinted)
                {
                    // A row whose cell matches this looked-up string is skipped entirely, even in
                    // single-row mode.
                    if (row.Cells[StringTable.Get(-751883856 ^ -752282432)].FormattedValue.ToString() == StringTable.Get(1560881942 ^ 1560883108))
                    {
                        continue;
                    }
                    // The result of Val is converted with Convert.ToInt32, which rounds a
                    // fractional value to the nearest even integer. For example, 2.5 gives 2
                    // labels and 3.5 gives 4. Zero or a negative count adds nothing for the row.
                    int labelCount = Convert.ToInt32(ZenbeVia.General.Val(row.Cells[StringTable.Get(-177821912 ^ -679749520 ^ 572211752)].FormattedValue.ToString()));
                    barCode.InvQty = Convert.ToInt32(ZenbeVia.General.Val(row.Cells[StringTable.Get(1695641379 ^ 1695640861)].FormattedValue.ToString()));
                    if (labelCount > 0)
                    {
                        barCode.AutoBarCode = StringTable.Get(~-488717344 ^ 489130937) + row.Cells[StringTable.Get(-201448498 ^ -201450084)].FormattedValue.ToString();
                        barCode.Unit2Barcode = row.Cells[StringTable.Get(unchecked(1398967888 + -437381261) ^ 961976577)].FormattedValue.ToString();
                        barCode.PackingQty2 = row.Cells[StringTable.Get(-134687515 ^ -134704203)].FormattedValue.ToString();
                        barCode.ProductCode = row.Cells[StringTable.Get(-745542439 >> 6 ^ -11664905)].FormattedValue.ToString();
                        barCode.ProductName = row.Cells[StringTable.Get(-745542439 >> 6 ^ -11649555)].FormattedValue.ToString();
                        barCode.ProductID = Convert.ToInt64(StringTable.Get(-1491892237 >> 5 ^ -46622579) + row.Cells[StringTable.Get(-291697380 ^ -291696812)].FormattedValue.ToString());
                        barCode.ProductDescription = row.Cells[StringTable.Get(-1211074905 ^ -1211092843)].FormattedValue.ToString();
                        barCode.Size = row.Cells[StringTable.Get(-201448498 ^ -201450220)].FormattedValue.ToString();
                        barCode.PPrice = Convert.ToDouble(StringTable.Get(-1799312288 ^ 640008626 ^ -1293588128) + row.Cells[StringTable.Get(-1983204805 ^ -1983204695)].FormattedValue.ToString());
                        // Cost is the sum of two separately parsed cells.
                        barCode.Cost = Convert.ToDouble(StringTable.Get(-1220528686 ^ -1220529824) + row.Cells[StringTable.Get(-1209302347 ^ -1209284307)].FormattedValue.ToString()) + Convert.ToDouble(StringTable.Get(~-474947215 ^ 474946108) + row.Cells[StringTable.Get(-140861387 >> 6 ^ -2102892)].FormattedValue.ToString());
                        barCode.SPrice = Convert.ToDouble(StringTable.Get(-1579115469 ^ -1579116415) + row.Cells[StringTable.Get(-1834523978 ^ -1834918344)].FormattedValue.ToString());
                        barCode.MRP = Convert.ToDouble(StringTable.Get(524290102 ^ 524291204) + row.Cells[StringTable.Get(-1011759575 ^ -513265045 ^ 585091308)].FormattedValue.ToString());
                        barCode.MSP = Convert.ToDouble(StringTable.Get(1175585614 ^ 1175586812) + row.Cells[StringTable.Get(1201657108 >> 5 ^ 37533770)].FormattedValue.ToString());
                        barCode.VatPerc = Convert.ToDouble(StringTable.Get(-140861387 >> 6 ^ -2200014) + row.Cells[StringTable.Get(unchecked(-654843837 - -13757856) ^ -641076651)].FormattedValue.ToString());
                        // The VAT-inclusive price is rounded by formatting it with the unit-price
                        // format and parsing it back. Example: SPrice 100 and VatPerc 15 give 100
                        // + 100 × 15 / 100 = 115, which keeps whatever decimals that format
                        // allows.
                        barCode.SPriceWithVAT = Convert.ToDouble((barCode.SPrice + barCode.SPrice * barCode.VatPerc / 100d).ToString(ZenbeVia.General.GetUnitPriceFormat()));
                        // SINo is the one-based grid position, so row index 0 gives "1".
                        barCode.SINo = (x + 1).ToString();
                        barCode.Qty = labelCount;
                        barCode.PartyCode = partyCode;
                        barCode.Unit = row.Cells[StringTable.Get(unchecked(917494612 + 1729351190) ^ -1648126402)].FormattedValue.ToString();
                        barCode.Batch = row.Cells[StringTable.Get(-2108085056 ^ -719111177 ^ 1467720387)].FormattedValue.ToString();
                        barCode.ExpDate = row.Cells[StringTable.Get(-1491892237 >> 5 ^ -46472113)].FormattedValue.ToString();
                        barCode.ExpDays = row.Cells[StringTable.Get(-827944206 ^ -828052880)].FormattedValue.ToString();
                        barCode.MfdDate = row.Cells[StringTable.Get(unchecked(-(1229278081)) ^ -1229402753)].FormattedValue.ToString();
                        barCode.VocuherNo = txtVrNumber.Text;
                        barCode.TransDate = dtpTransDate.Value.ToShortDateString();
                        barCode.AddLabels(labelCount);
                        // After its labels are added, the row is stamped by writing a looked-up
                        // string into one of its cells.
                        row.Cells[StringTable.Get(~19530913 ^ -19706846)].Value = StringTable.Get(1175585614 ^ 1175590132);
                        labelsAdded = true;
                    }
                }
            }
            // PrintLabel runs only if at least one row added labels; otherwise EndPrinting runs
            // instead.
            if (labelsAdded)
            {
                barCode.PrintLabel();
            }
            else
            {
                barCode.EndPrinting();
            }
        }
        
        /// <summary>
        /// Follows the same row selection, skip and field-copy rules as PrintBarcodeUnit3, but uses
        /// WinBarCode and calls PrintLabel(labelCount) for each row instead of gathering the labels
        /// first. EndPrinting runs only when at least one row was printed, and nothing is called
        /// when none were.
        /// </summary>
        private void PrintWinBarcode3()
        {
            bool labelsPrinted = false;
            JalroNia.General.WinBarCode barCode = new JalroNia.General.WinBarCode(3);
            string partyCode = GetPartyCode();
            bool allRowsPrinted = true;
            int startRow = 0;
            int endRow = dgvInventory.Rows.Count;
            // The same two-cell scan as in PrintBarcodeUnit3 decides between batch mode over the
            // whole grid and single-row mode for the current row.
            for (int m = 0; m < dgvInventory.Rows.Count - 1; m++)
            {
                if (dgvInventory.Rows[m].Cells[StringTable.Get(-1805375411 ^ -1805374957)].FormattedValue.ToString() == "")
                {
                    allRowsPrinted = false;
                    break;
                }
                if (dgvInventory.Rows[m].Cells[StringTable.Get(1070534258 ^ 1070184718)].FormattedValue.ToString() == "")
                {
                    allRowsPrinted = false;
                    break;
                }
            }
            if (allRowsPrinted)
            {
                startRow = dgvInventory.CurrentRow.Index;
                endRow = startRow + 1;
                if (ZenbeVia.General.ShowMessageBox(StringTable.Get(-1780077430 ^ -1780269636), StringTable.Get(-1702122673 ^ -1701922255), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return;
                }
            }
            for (int x = startRow; x < endRow; x++)
            {
                DataGridViewRow row = dgvInventory.Rows[x];
                if (row.Cells[StringTable.Get(~1157345970 ^ -1157345517)].FormattedValue.ToString() == "")
                {
                    break;
                }
                if (row.Cells[StringTable.Get(-694858977 ^ -694944669)].FormattedValue.ToString() == "" || allRowsPrinted)
                {
                    if (row.Cells[StringTable.Get(unchecked(1025599959 + -712121620) ^ 313094579)].FormattedValue.ToString() == StringTable.Get(-(-1420993334) ^ 1420994436))
                    {
                        continue;
                    }
                    // Label count and InvQty go through Val and then Convert.ToInt32, so
                    // fractional text rounds to the nearest even integer.
                    int labelCount = Convert.ToInt32(ZenbeVia.General.Val(row.Cells[StringTable.Get(-694858977 ^ -694978961)].FormattedValue.ToString()));
                    barCode.InvQty = Convert.ToInt32(ZenbeVia.General.Val(row.Cells[StringTable.Get(1312103534 ^ -1124826569 ^ -222192537)].FormattedValue.ToString()));
                    if (labelCount > 0)
                    {
                        barCode.AutoBarCode = StringTable.Get(unchecked(-943309802 - 897154354) ^ -1840641726) + row.Cells[StringTable.Get(1312103534 ^ -1124826569 ^ -222191605)].FormattedValue.ToString();
                        barCode.Unit2Barcode = row.Cells[StringTable.Get(752762334 >> 3 ^ 94239609)].FormattedValue.ToString();
                        barCode.PackingQty2 = row.Cells[StringTable.Get(2055333028 >> 3 ^ 256932804)].FormattedValue.ToString();
                        barCode.ProductCode = row.Cells[StringTable.Get(1560881942 ^ 1560876370)].FormattedValue.ToString();
                        barCode.ProductName = row.Cells[StringTable.Get(586915885 ^ 586916467)].FormattedValue.ToString();
                        barCode.ProductID = Convert.ToInt64(StringTable.Get(1543335319 ^ 1543334181) + row.Cells[StringTable.Get(-534132858 ^ -534133298)].FormattedValue.ToString());
                        barCode.ProductDescription = row.Cells[StringTable.Get(-177821912 ^ -679749520 ^ 572340586)].FormattedValue.ToString();
                        barCode.Size = row.Cells[StringTable.Get(-271917555 ^ -271916841)].FormattedValue.ToString();
                        barCode.PPrice = Convert.ToDouble(StringTable.Get(-271917555 ^ -271918401) + row.Cells[StringTable.Get(1389269056 ^ 1389269202)].FormattedValue.ToString());
                        barCode.Cost = Convert.ToDouble(StringTable.Get(1212800876 << 3 ^ 1112473554) + row.Cells[StringTable.Get(unchecked(687596410 + -2080646420) ^ -1393035778)].FormattedValue.ToString()) + Convert.ToDouble(StringTable.Get(1201657108 >> 5 ^ 37550618) + row.Cells[StringTable.Get(-1209302347 ^ -1209400927)].FormattedValue.ToString());
                        barCode.SPrice = Convert.ToDouble(StringTable.Get(1050892980 ^ 504293443 ^ 548255301) + row.Cells[StringTable.Get(-1912518923 ^ -1912112517)].FormattedValue.ToString());
                        barCode.MRP = Convert.ToDouble(StringTable.Get(-1780077430 ^ -1780078536) + row.Cells[StringTable.Get(950252731 >> 5 ^ 29565195)].FormattedValue.ToString());
                        barCode.MSP = Convert.ToDouble(StringTable.Get(~502274519 ^ -502275430) + row.Cells[StringTable.Get(-428631740 ^ -428613722)].FormattedValue.ToString());
                        barCode.VatPerc = Convert.ToDouble(StringTable.Get(~-1359509720 ^ 1359510629) + row.Cells[StringTable.Get(-271917555 ^ -271916613)].FormattedValue.ToString());
                        // The VAT-inclusive selling price is rounded through the unit-price format
                        // string, as in PrintBarcodeUnit3.
                        barCode.SPriceWithVAT = Convert.ToDouble((barCode.SPrice + barCode.SPrice * barCode.VatPerc / 100d).ToString(ZenbeVia.General.GetUnitPriceFormat()));
                        barCode.SINo = (x + 1).ToString();
                        barCode.Qty = labelCount;
                        barCode.PartyCode = partyCode;
                        barCode.Unit = row.Cells[StringTable.Get(-775750605 << 1 ^ -1551513806)].FormattedValue.ToString();
                        barCode.Batch = row.Cells[StringTable.Get(2055333028 >> 3 ^ 257001824)].FormattedValue.ToString();
                        barCode.ExpDate = row.Cells[StringTable.Get(414346570 ^ 414192954)].FormattedValue.ToString();
                        barCode.ExpDays = row.Cells[StringTable.Get(-688305429 << 5 ^ -550820382)].FormattedValue.ToString();
                        barCode.MfdDate = row.Cells[StringTable.Get(1348187117 << 5 ^ 192152736)].FormattedValue.ToString();
                        barCode.VocuherNo = txtVrNumber.Text;
                        barCode.TransDate = dtpTransDate.Value.ToShortDateString();
                        // Each qualifying row prints right away, so a parse exception on a later
                        // row leaves the earlier rows already printed and stamped.
                        barCode.PrintLabel(labelCount);
                        row.Cells[StringTable.Get(431530789 ^ 431887449)].Value = StringTable.Get(-291697380 ^ -291693914);
                        labelsPrinted = true;
                    }
                }
            }
            if (labelsPrinted)
            {
                barCode.EndPrinting();
            }
        }

        private void txtVatNumber_TextChanged(object sender, EventArgs e)
        {
            // This changes nothing unless the KSA e-invoice setting is on. With CountryID 1, a VAT
            // number of 11 or more characters sets both CUSTOMER_TYPE and the customer-type label
            // to the same looked-up string.
            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                if (ZenbeVia.Settings.MainSettings.CountryID == 1 && txtVatNumber.Text.Length > 10)
                {
                    CUSTOMER_TYPE = lblCustomerType.Text = StringTable.Get(-1994914334 ^ -1994885340);
                }
            }
        }
        
        private void btnBilldiscountDownTaxRate_Click(object sender, EventArgs e)
        {
            // Removes tax from an entered tax-inclusive bill discount, using the highest tax
            // percentage in the item list. It runs only when both tax-on-bill-discount and KSA
            // e-invoice are enabled.
            if (ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount && ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                try
                {
                    decimal maxTaxPerc = GetMaxTaxPercInItemList();
                    decimal billDiscount = ZenbeVia.General.ValDecimal(txtBillDiscount.Text);
                    if (maxTaxPerc > decimal.Zero)
                    {
                        // The discount is divided by (1 + max tax / 100) and rounded to 3
                        // decimals, with midpoints going to the even digit. Example: 115 at 15%
                        // gives 115 / 1.15 = 100.000. When the maximum tax is zero or negative,
                        // the text box is left as it was.
                        billDiscount = Math.Round(billDiscount / (decimal.One + maxTaxPerc / 100m), 3, MidpointRounding.ToEven);
                        // CalculateTotal runs while the box still holds the unformatted value. The
                        // box is then rewritten using the numeric display format.
                        txtBillDiscount.Text = billDiscount.ToString();
                        CalculateTotal();
                        txtBillDiscount.Text = billDiscount.ToString(ZenbeVia.General.GetNumericFormat());
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void chkSelectCreditAccount_CheckedChanged(object sender, EventArgs e)
        {
            cbCreditAccount.Enabled = chkSelectCreditAccount.Checked;
        }
        
        private void btnShowEInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                // The e-invoice window opens only for a transaction with a positive master ID. Any
                // exception is shown to the user in full.
                if (InvTransMasterID > 0L)
                {
                    new JalroNia.General.frmShowEInvoice(InvTransMasterID).ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void chkDraftMode_CheckedChanged(object sender, EventArgs e)
        {
            // The draft list button is usable only while draft mode is on.
            btnDraftList.Enabled = chkDraftMode.Checked;
            if (chkDraftMode.Checked)
            {
                // Draft mode swaps in a looked-up voucher type, clears the form type and prefix,
                // and gets its voucher number from GetNextActiveVoucherNumber rather than
                // GetNextVrNo.
                VOUCHERTYPE = StringTable.Get(1726384292 << 5 ^ -590309920);
                FORMTYPE = "";
                txtVrPrefix.Text = VOUCHERPREFIX = "";
                this.Text = InitialTitle + StringTable.Get(-865793145 << 6 ^ 423808542) + InitialFormType + StringTable.Get(-1486004615 ^ -1486100009);
                btnEdit.Visible = btnDelete.Visible = true;
                // Edit and Delete become visible in draft mode but stay disabled for users without
                // those rights.
                if (!ZenbeVia.UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!ZenbeVia.UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                pnlMasters.BackColor = pnlAmountSummary.BackColor = Color.LightSteelBlue;
                txtVrNumber.Text = ZenbeVia.General.GetNextActiveVoucherNumber("", StringTable.Get(1389269056 ^ 1389302048), "").ToString();
            }
            else
            {
                // Leaving draft mode restores the voucher type, form type, prefix and title
                // captured in the Initial* fields. It also resets the date to SoftwareDate and
                // then fetches the next regular voucher number.
                VOUCHERTYPE = InitialVrType;
                FORMTYPE = InitialFormType;
                txtVrPrefix.Text = VOUCHERPREFIX = InitialVrPrefix;
                this.Text = InitialTitle + StringTable.Get(~-932488315 ^ 932481956) + InitialFormType + StringTable.Get(~-835557004 ^ 835553953);
                btnEdit.Visible = btnDelete.Visible = false;
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                pnlMasters.BackColor = pnlAmountSummary.BackColor = SystemColors.Control;
                // When a draft record is loaded, leaving draft mode locks the checkbox and sets
                // isEdit to false and InvTransMasterID to 0. After that the form no longer points
                // at the loaded draft's master record.
                if (SalesDraftTransactionMasterID > 0L)
                {
                    chkDraftMode.Enabled = false;
                    isEdit = false;
                    InvTransMasterID = 0L;
                }
                GetNextVrNo();
            }
        }

        private void btnDraftList_Click(object sender, EventArgs e)
        {
            if (!chkDraftMode.Checked) return;
            // The shared draft number is cleared before the list opens. Otherwise a value left
            // from an earlier pick would be taken as a new selection when the dialog closes
            // without one.
            ZenbeVia.General._Draft_Bill_No = "";
            new JalroNia.Inventory.Reports.DevExpressReports.frmDraftList().ShowDialog();
            if (ZenbeVia.General._Draft_Bill_No != "")
            {
                txtVrNumber.Text = ZenbeVia.General._Draft_Bill_No;
                // The draft chosen in the dialog is loaded by its voucher number and can then be
                // converted.
                LoadInvTransMaster(false, true, 0L, "", "", "", null, 0L);
                btnConvertToInvoice.Enabled = btnConvertToInvoice.Visible = true;
            }
        }

        private void btnConvertToInvoice_Click(object sender, EventArgs e)
        {
            // Unchecking draft mode raises chkDraftMode_CheckedChanged when the box was checked.
            // That restores the regular voucher type and number and detaches the form from the
            // loaded draft before Save is enabled.
            chkDraftMode.Checked = false;
            btnConvertToInvoice.Visible = btnEdit.Enabled = btnDelete.Enabled = false;
            // Save is enabled only for users who have the add right on this form.
            if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
            EnableControls();
        }
        
        private void txtOrderVNO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter loads the order only when Val reads the typed order number as
                // greater than zero.
                if (ZenbeVia.General.Val(txtOrderVNO.Text) > 0d)
                {
                    btnLoadOrder_Click(null, null);
                }
            }
        }

        private void cbPriceCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            try
            {
                // The designer components are disposed only on an explicit dispose, and
                // base.Dispose always runs after them. Any exception from either call is
                // discarded.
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
    }
}
