/*
 * Handles the size-range side panel, the lower part of the purchase invoice form, and a set of
 * smaller form events. Generating a size range fills dgvSize from the current dgvInventory row's
 * rate and the typed margin, range, step and rate difference. Applying it writes the first size
 * into that row and inserts one copied row per further size beneath it. Other handlers open lookup
 * and report dialogs for the current product or party, keep the party code and party combos in
 * step, toggle the extra-details panel through the pnlvisiblecnt flag, and manage exchange-rate
 * entry, where btnSet is enabled by any edit to the rate and disabled after a rate is loaded or
 * saved.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using System.Data.SqlClient;
using ZenleTo;
using CydaVo.Masters;
using CydaVo.Transactions;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Builds dgvSize rows for each size, each carrying the current product's PCode, a rate and
        /// the percent that rate sits above the base rate. Rates rise by the rate difference per
        /// row, starting (j / 2) differences below the margin-adjusted rate, with j in integer
        /// division. Example: From 72, To 82, Step 2 gives j = 5; base 100, margin 10 and
        /// difference 5 give 110 - 2 * 5 = 100, so sizes 72 to 82 get 100, 105, 110, 115, 120, 125
        /// and margins 0, 5, 10, 15, 20, 25.
        /// </summary>
        private void btnSizeGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                dgvSize.ClearGridView();
                // Removing earlier rows matters because the loops below write by index starting at
                // row 0.
                dgvSize.Rows.Clear();
                int Fm = (int)General.Val(txtSizeFrom.Text);
                int To = (int)General.Val(txtSizeTo.Text);
                int Stp = (int)General.Val(txtSizeStep.Text);
                double Mgn;
                double Margin = 0;
                double Rate = 0;
                Mgn = General.Val(txtSizeMargin.Text);
                // A positive margin is applied to the foreign-currency unit price; otherwise the
                // cost column is the base, and with margin 0 the starting rate equals it.
                if (Mgn > 0)
                {
                    Rate = General.Val(dgvInventory.CurrentRow.Cells[UnitPriceFC.Name].Value.ToString());
                }
                else
                {
                    Rate = General.Val(dgvInventory.CurrentRow.Cells[Cost.Name].Value.ToString());
                }
                double Diff = General.Val(txtSizeRateDiff.Text);
                int j = 0;

                // With a step of 0 this integer division throws, and the empty handler leaves
                // dgvSize with no rows.
                j = (To - Fm) / Stp;
                // These overrides change how far the first rate is shifted below the adjusted
                // rate; for Short Alpha j also sets the row count to five.
                if (cbSizeTypes.Text == "Short Alpha (S,M,L)") j = 5;
                if (txtSizeFrom.Text.ToUpper() == "ONE SIZE")
                {
                    if (txtSizeTo.Text.ToUpper() == "FS") j = 3;
                    if (txtSizeTo.Text.ToUpper() == "PLUS") j = 4;
                }
                double TempRate = Rate + Rate * Mgn / 100;
                TempRate = Math.Round(TempRate - ((j / 2) * Diff), 0);
                int k = 0;
                Double Com = 0;
                // Short Alpha writes S, M, L, XL and XXL; Long Alpha matches neither branch and
                // produces no rows.
                if (cbSizeTypes.Text == "Short Alpha (S,M,L)")
                {
                    for (int i = 0; i < j; i++)
                    {
                        string so = "";
                        switch (i)
                        {
                            case 0:
                                so = "S";
                                break;
                            case 1:
                                so = "M";
                                break;
                            case 2:
                                so = "L";
                                break;
                            case 3:
                                so = "XL";
                                break;
                            case 4:
                                so = "XXL";
                                break;
                        }
                        dgvSize.Rows.Add();
                        dgvSize.Rows[i].Cells[sizeName.Index].Value = so;
                        dgvSize.Rows[i].Cells[colBarcode.Index].Value = dgvInventory.CurrentRow.Cells["PCode"].Value.ToString();

                        dgvSize.Rows[i].Cells[sizeRate.Index].Value = TempRate.ToString();
                        if (Rate > 0)
                        {
                            // The percent is measured against the unadjusted base Rate, so it
                            // includes both the margin and the downward shift; a zero base skips
                            // the division and records 0.
                            Com = Math.Round(((TempRate / Rate) * 100) - 100, 4);
                        }
                        else
                        {
                            Com = 0;
                        }
                        dgvSize.Rows[i].Cells[SizeMargin.Index].Value = Com.ToString();
                        TempRate = TempRate + Diff;
                    }
                }
                else if (cbSizeTypes.Text != "Long Alpha (Small,Medium,Large..)")
                {
                    // The loop includes To, so 72 to 82 step 2 makes six rows while j was 5; k
                    // counts grid rows separately from the size value i.
                    for (int i = Fm; i <= To; i = i + Stp)
                    {
                        dgvSize.Rows.Add();
                        dgvSize.Rows[k].Cells[sizeName.Index].Value = i.ToString();
                        dgvSize.Rows[k].Cells[colBarcode.Index].Value = dgvInventory.CurrentRow.Cells["PCode"].Value.ToString();
                        dgvSize.Rows[k].Cells[sizeRate.Index].Value = TempRate.ToString();
                        if (Rate > 0)
                        {
                            Com = Math.Round(((TempRate / Rate) * 100) - 100, 4);
                        }
                        else
                        {
                            Com = 0;
                        }
                        dgvSize.Rows[k].Cells[SizeMargin.Index].Value = Com.ToString();
                        TempRate = TempRate + Diff;
                        k = k + 1;
                    }
                }
                btnSizeApply.Focus();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Expands the current dgvInventory row u into one row per generated size. Sizes 1 onward
        /// are inserted directly below u, each first copying every cell of the row above so other
        /// columns carry down, then overwriting code, name, unit price and RatePlusTax with the
        /// size's barcode, name, rate and margin percent. Size 0 is written into row u itself last.
        /// A size row with no name ends the loop, so a trailing blank row is not copied.
        /// </summary>
        private void btnSizeApply_Click(object sender, EventArgs e)
        {
            try
            {
                int u = 0;
                u = dgvInventory.CurrentRow.Index;
                int p = 0;
                for (int i = 1; i < dgvSize.Rows.Count; i++)
                {
                    if (dgvSize.Rows[i].Cells[sizeName.Name].Value == null)
                    {
                        break;
                    }
                    dgvInventory.Rows.Insert(u + i, 1);
                    // copy previous values to next rows
                    for (int j = 0; j < dgvInventory.Columns.Count; j++)
                    {
                        // Row (u - 1) + i is row u for the first size and the row just inserted
                        // for later ones, so each copy chains from the one before.
                        dgvInventory.Rows[u + i].Cells[j].Value = dgvInventory.Rows[(u - 1) + i].Cells[j].Value;
                    }
                    // now set new values at current row
                    dgvInventory.Rows[u + i].Cells[PCode.Index].Value = dgvSize.Rows[i].Cells[colBarcode.Name].Value.ToString();
                    dgvInventory.Rows[u + i].Cells[Product.Index].Value = dgvSize.Rows[i].Cells[sizeName.Name].Value.ToString();
                    dgvInventory.Rows[u + i].Cells[UnitPrice.Index].Value = dgvSize.Rows[i].Cells[sizeRate.Name].Value.ToString();
                    dgvInventory.Rows[u + i].Cells[RatePlusTax.Index].Value = dgvSize.Rows[i].Cells[SizeMargin.Name].Value.ToString();
                    // Inserted rows get one-based row headers; rows further down keep the numbers
                    // they had.
                    dgvInventory.Rows[u + i].HeaderCell.Value = (u + i + 1).ToString();
                    p = p + 1;
                }
                dgvInventory.Rows[u].Cells[PCode.Index].Value = dgvSize.Rows[0].Cells[colBarcode.Name].Value.ToString();
                dgvInventory.Rows[u].Cells[Product.Index].Value = dgvSize.Rows[0].Cells[sizeName.Name].Value.ToString();
                dgvInventory.Rows[u].Cells[UnitPrice.Index].Value = dgvSize.Rows[0].Cells[sizeRate.Name].Value.ToString();
                dgvInventory.Rows[u].Cells[RatePlusTax.Index].Value = dgvSize.Rows[0].Cells[SizeMargin.Name].Value.ToString();


                pnlSize.Visible = false;
                // p counts inserted rows, so u + p + 1 is the row after the last expanded size; if
                // that row does not exist the exception is caught and CalculateAutoSummary is not
                // reached.
                dgvInventory.CurrentCell = dgvInventory.Rows[u + p + 1].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                dgvInventory.CalculateAutoSummary();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Keeps the summary panel 40 pixels above the form's bottom edge and lets the grid fill
        /// the space between the masters panel and the summary, less 30 pixels; widths follow the
        /// form only while chkResizeGrid is checked.
        /// </summary>
        private void frmPurchaseInvoice_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                pnlAmountSummary.Width = dgvInventory.Width = pnlMasters.Width = this.Width - 20;
            }
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }

        private void btnSizeClose_Click(object sender, EventArgs e)
        {
            pnlSize.Visible = false;
        }


        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        /// <summary>
        /// Presets the range fields when the size type box loses focus: Long Alpha clears them,
        /// Shoe UK gives 1 to 11 step 2, and any other type gives 72 to 82 step 2. These are the
        /// texts btnSizeGenerate_Click parses.
        /// </summary>
        private void cbSizeTypes_Leave(object sender, EventArgs e)
        {
            switch (cbSizeTypes.Text)
            {
                case ("Long Alpha (Small,Medium,Large..)"):
                    txtSizeFrom.Text = "";
                    txtSizeTo.Text = "";
                    txtSizeStep.Text = "";
                    break;
                case ("Shoe UK"):
                    txtSizeFrom.Text = "1";
                    txtSizeTo.Text = "11";
                    txtSizeStep.Text = "2";
                    break;
                default:
                    txtSizeFrom.Text = "72";
                    txtSizeTo.Text = "82";
                    txtSizeStep.Text = "2";
                    break;
            }
        }

        private void dtpRefDate_ValueChanged(object sender, EventArgs e)
        {

        }

        private void txtRefNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void dtpRefDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) dgvInventory.Focus();
        }

        /// <summary>
        /// Enter runs the action tied to the current column. The checks are separate ifs evaluated
        /// in order, so after the PCode branch moves the current cell the later checks test the new
        /// column and can open a second form in the same key press.
        /// </summary>
        private void dgvInventory_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "PCode")
                {
                    btnBarcode_Click(null, null);
                    // Moves to the first writable column of the first free row, ready for the next
                    // product.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colBatchNo")
                {
                    ShowBatchForm();
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "RatePlusTax")
                {
                    ChangeGrossToUnitRate();
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Product")
                {
                    ShowProductSerialForm();
                }


            }
            // F12 opens batch entry from any column, not only the batch column.
            if (e.KeyCode == Keys.F12) ShowBatchForm();

        }

        private void ShowBatchForm()
        {
            try
            {
                int row = dgvInventory.CurrentRow.Index;
                // The batch form receives the grid by reference plus the row index, and ShowDialog
                // blocks until it closes.
                JalroNia.Production.frmBatchEntry BatchEntry = new JalroNia.Production.frmBatchEntry(ref dgvInventory, row);
                BatchEntry.ShowDialog();

            }
            catch (Exception ex)
            {
            }
        }

        private void cbPartyCode_Leave_1(object sender, EventArgs e)
        {
            // Keeps the party combo in step with the code combo; Convert.ToInt32 turns a null
            // selection into 0.
            cbParty.SelectedValue = Convert.ToInt32(cbPartyCode.SelectedValue);
        }

        private void cbPartyCode_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The ledger list works on cbParty by reference and runs modally, so the refresh below
        /// sees any ledger it created. A new ledger ID left in the shared global is selected and
        /// then reset to 0 so a later search does not reselect it.
        /// </summary>
        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            frmLedgerList f1 = new frmLedgerList(ref cbParty);
            f1.AccType = "PA";
            f1.PartyCategory = "PO";
            f1.ShowDialog();

            try
            {
                RefreshParties();
                if (General.LastCreatedPartyLedgerID > 0)
                {
                    cbParty.SelectedValue = ZenbeVia.General.LastCreatedPartyLedgerID;
                    ZenbeVia.General.LastCreatedPartyLedgerID = 0;
                    txtPartyName.Focus();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// pnlvisiblecnt is a 0/1 flag for the More panel; the close label and Enter in the
        /// salesman field also reset it when hiding the panel, so the next click opens it again.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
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
            if (e.KeyData == Keys.Enter)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        /// <summary>
        /// In new mode the accounts form receives the working table dtTemp and, for a receipt form,
        /// the exchange rate and foreign-currency flag; in edit mode it loads by InvTransMasterID
        /// instead. Both open non-modally as MDI children with a back reference in frmPI and the
        /// liabilities/expenses ledger filter set before RefreshLedgers.
        /// </summary>
        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!isEdit)
            {
                bool FOrReceipt = false;
                if (FORMTYPE.ToUpper() == "RECEIPT") FOrReceipt = true;
                frmInvAccTransaction f = new frmInvAccTransaction(dtTemp, FOrReceipt);
                f.frmPI = this;
                f.Vtype = "CP";
                if (FORMTYPE.ToUpper() == "RECEIPT")
                {
                    // Prefixing "0" lets an empty rate text parse as 0.
                    f.XERate = Convert.ToDouble("0" + txtExchangeRate.Text);
                    f.ISFCTransactions = true;
                }
                f.cbLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Liabilities_Expenses;
                f.RefreshLedgers();
                f.MdiParent = ZenbeVia.General.objFrmMain;
                f.Show();
            }
            else
            {
                frmInvAccTransaction f = new frmInvAccTransaction(InvTransMasterID);
                f.frmPI = this;
                f.Vtype = "CP";
                f.cbLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Liabilities_Expenses;
                f.RefreshLedgers();
                f.MdiParent = ZenbeVia.General.objFrmMain;
                f.Show();
            }
        }

        private void cbPartyCode_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    cbParty.SelectedValue = cbPartyCode.SelectedValue;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns 1 when details are saved or the party ledger is not billwise, and 0 with text
        /// appended to Msg when allocations exceed the grand total. The cash-paid line is saved
        /// before that check, so it is already stored when 0 is returned. Example: grand total 1000
        /// with allocations of 600 and 500 sums to 1100 and returns 0.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            AccountLedgers accL = new AccountLedgers();
            if (accL.IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                AccTransactionMaster acc = new AccTransactionMaster();

                if (General.Val(txtCashPaid.Text) > 0)
                    acc.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID, General.Val(txtCashPaid.Text));

                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        double billWiseTotal = 0;
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            // Each allocation row's colpayamt is summed so the whole set can be
                            // checked against the grand total before any row is written.
                            billWiseTotal += General.Val(DsBillWiseTrans.Tables[0].Rows[i]["colpayamt"].ToString());

                        }
                        if (General.Val(lblGrandTotal.Text) < billWiseTotal)
                        {
                            Msg += "Amount Allocated is Excess...";
                            return 0;
                        }
                        // Allocations are saved only after the total passes, so an over-allocation
                        // stores none of them; each links PartyAccTransDetailID to the allocated
                        // coltransdid.
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            acc.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["coltransdid"].ToString()), General.Val(DsBillWiseTrans.Tables[0].Rows[i]["colpayamt"].ToString()));
                        }
                    }
                }
            }
            return 1;
        }


        /// <summary>
        /// "0" prefixes turn empty code or unit cells into 0; the warehouse stays -1 unless
        /// warehouses are maintained, and the report opens only for a positive product code.
        /// </summary>
        private void btnProductSumary_Click(object sender, EventArgs e)
        {
            try
            {
                long wID = -1;
                long pID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["PCode"].Value.ToString());
                long uID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["dgvInventoryUnitID"].Value.ToString());
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    wID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                if (pID > 0)
                {
                    JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt f = new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(pID, wID, uID);
                    f.ShowDialog();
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
                // A null or empty party selection becomes 0, and no report opens.
                long CAccID = Convert.ToInt64("0" + cbParty.SelectedValue);
                if (CAccID > 0)
                {
                    JalroNia.Accounts.GridviewReports.frmPartySummaryReport f = new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(CAccID);
                    f.ShowDialog();
                }

            }
            catch (Exception ex)
            {
            }
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Enter writes the typed code into the current grid cell, then loads the product by that
        /// code with the auto summary switched off during the load, or for empty text moves to the
        /// next column. Marking the key handled keeps the same Enter from being processed further.
        /// </summary>
        private void cbDummyCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dgvInventory.CurrentCell.Value = cbDummyCode.Text;
                if (cbDummyCode.Text != "")
                {
                    dgvInventory.ShowAutoSummary = false;
                    LoadProductDetailsByAutoBarcode(true);

                    dgvInventory.ShowAutoSummary = true;
                }
                else
                {
                    dgvInventory.FocusToNextColumn();
                }
                e.Handled = true;
            }
        }

        private void cbDummyCode_Enter(object sender, EventArgs e)
        {
            // Opening the list on entry shows the choices without an extra key press.
            cbDummyCode.DroppedDown = true;
        }

        /// <summary>
        /// Focus moves to the batch text box first; values are written only when the row's PCode is
        /// positive, and Convert.ToInt64 maps a null code cell to 0 so empty rows are left alone.
        /// </summary>
        private void btnSetBatch_Click(object sender, EventArgs e)
        {
            txtBatchNo.Focus();
            int row = dgvInventory.CurrentRow.Index;
            if (Convert.ToInt64(dgvInventory.Rows[row].Cells["PCode"].Value) > 0)
            {
                dgvInventory.Rows[row].Cells["colBatchNo"].Value = txtBatchNo.Text;
                // The manufacture column takes the manufacture picker's date and the expiry column
                // takes the expiry picker's date.
                dgvInventory.Rows[row].Cells["colMfd"].Value = dtpMfr.Value.Date;
                dgvInventory.Rows[row].Cells["colExp"].Value = dtpExpDate.Value.Date;
                dgvInventory.Rows[row].Cells["colExpDays"].Value = txtExpDays.Text;
                dgvInventory.Rows[row].Cells["colMRP"].Value = txtMRP.Text;

                dgvInventory.FocusToNextColumn();
            }
        }

        private void barcodeLabelCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label28_Click(object sender, EventArgs e)
        {

        }

        private void pnlAmountSummary_Paint(object sender, PaintEventArgs e)
        {

        }

        private void chkCashPaid_CheckedChanged(object sender, EventArgs e)
        {
            // Checking copies the grand total text into cash paid; unchecking resets it to zero.
            if (chkCashPaid.Checked) txtCashPaid.Text = lblGrandTotal.Text; else txtCashPaid.Text = "0.00";
        }

        private void cbWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolls up one row, stopping at the first row.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0) dgvInventory.FirstDisplayedScrollingRowIndex -= 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down one row only while the top displayed row is above the first free row,
            // so the view stops at the entered rows.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex) dgvInventory.FirstDisplayedScrollingRowIndex += 1;
        }

        private void updnGridScroll_Scroll(object sender, ScrollEventArgs e)
        {

        }

        /// <summary>
        /// Edit mode is undone before anything else. Confirmation is asked only when the grand
        /// total is positive: Yes disposes the form, No cancels the close, and a zero total closes
        /// without asking.
        /// </summary>
        private void frmPurchaseInvoice_FormClosing(object sender, FormClosingEventArgs e)
        {
            UndoEditMode(false);
            if (General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show("Are You Sure To Close The Window", "Briterel", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Dispose(true);
                }
                else e.Cancel = true;
        }

        /// <summary>
        /// Loads the stored rate for the selected currency. Writing txtExchangeRate.Text raises its
        /// TextChanged, which enables btnSet, so the disable has to come after it to leave Set off
        /// for a rate that was not typed.
        /// </summary>
        private void cbCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            ExchangeRates eX = new ExchangeRates();
            eX.ToCurrency = cbCurrency.Text;
            Double dRate = 0;
            dRate = eX.GetCurrencyExchangeRate();
            txtExchangeRate.Text = dRate.ToString(ZenbeVia.General.GetNumericFormat());
            btnSet.Enabled = false;
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            int BaseCurrID = ZenbeVia.Settings.MainSettings.currency;
            try
            {
                if (Convert.ToDouble(txtExchangeRate.Text) > 0)
                {
                    ExchangeRates eX = new ExchangeRates();
                    if (BaseCurrID != Convert.ToInt32(cbCurrency.SelectedValue.ToString()))
                    {
                        eX.ExchRateID = 0;
                        eX.BaseCurrencyID = BaseCurrID;
                        eX.ToCurrency = cbCurrency.Text;
                        eX.Rate = General.Val(txtExchangeRate.Text);
                        eX.RateDate = Convert.ToDateTime(DateTime.Today);
                        eX.CStatus = true;
                        eX.Save();
                        btnSet.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        private void txtExchangeRate_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the rate re-enables Set so the changed rate can be saved.
            if (!btnSet.Enabled)
            {
                btnSet.Enabled = true;
            }
        }


    }
}
