/*
 * Event handlers for a goods receipt form. Their main job is a size-range tool.
 * btnSizeGenerate_Click turns the current inventory line into one priced row per size in dgvSize.
 * btnSizeApply_Click then expands those rows back into dgvInventory as copies of that line. Other
 * handlers show and hide the batch, "more" and size panels, look up parties, save exchange rates,
 * and pass keyboard input from the editor combos to the grid. Almost all of them act on
 * dgvInventory's current row or cell, so they assume a row is selected.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using JalroNia.Inventory.Reports.GridviewReports;
using JalroNia.Accounts.GridviewReports;
using CydaVo.Masters;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills dgvSize with one row per size. Each row holds a label, the current line's
        /// quantity, a sale price and a profit percent. Prices step up by the rate difference, and
        /// the start is set so the marked-up price falls near the middle row. Any exception is
        /// swallowed, which leaves dgvSize with whatever rows were added before the failure.
        /// </summary>
        private void btnSizeGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                // Both clears run before anything is read, so every press rebuilds the size grid
                // from scratch.
                dgvSize.ClearGridView();
                dgvSize.Rows.Clear();

                int iSizeFrm = (int)ZenbeVia.General.Val(txtSizeFrom.Text);
                int iSizeTo = (int)ZenbeVia.General.Val(txtSizeTo.Text);
                int iSizeStep = (int)ZenbeVia.General.Val(txtSizeStep.Text);
                double sizeMargin;
                double rateMargin = 0;
                double rate = 0;
                double cost = 0;

                sizeMargin = ZenbeVia.General.Val(txtSizeMargin.Text);

                // A positive size margin means "mark up from cost". Otherwise the line's sale
                // price is the base, and the profit percent below is then measured against that
                // sale price instead of cost.
                if (sizeMargin > 0)
                {
                    cost = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Cost"].Value.ToString());
                }
                else
                {
                    cost = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SalePrice"].Value.ToString());
                }

                double margin = ZenbeVia.General.Val(txtSizeRateDiff.Text);

                int count = 0;

                // Integer division, so a range like 10 to 18 in steps of 2 gives 4. The loop below
                // then writes 5 rows (10, 12, 14, 16, 18), and count only sets the starting price.
                // A step of zero leaves count at 0 here, and the numeric loop below is skipped.
                if (iSizeStep != 0)
                    count = (iSizeTo - iSizeFrm) / iSizeStep;
                // The WEIGHT branch always writes exactly five fixed labels, so its count is
                // forced to 5 whatever the from, to and step fields hold.
                if (cbSizeTypes.Text == "WEIGHT")//If 1KG,1.5KG,2KG
                    count = 5;

                // These overrides only set the starting price for letter ranges beginning at L.
                // The numeric loop below still decides how many rows are written.
                if (txtSizeFrom.Text.ToUpper() == "L")
                {
                    if (txtSizeTo.Text.ToUpper() == "XL") count = 3; //L,XL,XXL
                    if (txtSizeTo.Text.ToUpper() == "XXXL") count = 4; //L,XL,XXL,XXXL
                }

                // Worked example: cost 200 and size margin 10 give 220. With count 4 and a rate
                // difference of 5, the start is 220 - (4/2)*5 = 210. Five rows then read 210, 215,
                // 220, 225, 230, so the marked-up price sits in the middle row.
                rateMargin = cost + cost * sizeMargin / 100;

                // count / 2 is integer division, so an odd count such as 3 shifts the start down
                // by only one step.
                rateMargin = Math.Round(rateMargin - (count / 2) * margin, 0);
                int iRow = 0;
                double profitPer = 0;

                if (cbSizeTypes.Text == "WEIGHT")
                {
                    for (int i = 0; i < count; i++)
                    {
                        string size = "";

                        switch (i)
                        {
                            case 0:
                                size = "500 mg";
                                break;
                            case 1:
                                size = "750 gr";
                                break;
                            case 2:
                                size = "1 kg";
                                break;
                            case 3:
                                size = "1.5 KG";
                                break;
                            case 4:
                                size = "2 KG";
                                break;
                        }

                        dgvSize.Rows.Add();
                        dgvSize.Rows[i].Cells["Text"].Value = size;
                        // The Size column carries the inventory line's quantity, not the size.
                        // btnSizeApply_Click later copies it back into Qty.
                        dgvSize.Rows[i].Cells["Size"].Value = dgvInventory.CurrentRow.Cells["Qty"].Value.ToString();
                        dgvSize.Rows[i].Cells["SalePrice"].Value = rateMargin.ToString();

                        // A zero base would divide by zero, so the percent is forced to 0 in that
                        // case. Example: 210 over a cost of 200 gives 210/200*100-100 = 5.
                        if (cost > 0)
                            profitPer = Math.Round((rateMargin / cost) * 100 - 100, 4);
                        else
                            profitPer = 0;

                        dgvSize.Rows[i].Cells["ProfiPer"].Value = profitPer.ToString();
                        rateMargin = rateMargin + margin;
                    }
                }
                else if (cbSizeTypes.Text != "Edit" && iSizeStep != 0)
                {
                    // The loop is inclusive of iSizeTo, and iRow tracks the grid row separately
                    // from the size value i. The "Edit" type and a zero step skip this branch, and
                    // zero is also what keeps the loop from running forever.
                    for (int i = iSizeFrm; i <= iSizeTo; i += iSizeStep)
                    {
                        dgvSize.Rows.Add();
                        dgvSize.Rows[iRow].Cells["Text"].Value = i.ToString();
                        dgvSize.Rows[iRow].Cells["Size"].Value = dgvInventory.CurrentRow.Cells["Qty"].Value.ToString();
                        dgvSize.Rows[iRow].Cells["SalePrice"].Value = rateMargin.ToString();

                        if (cost > 0)
                            profitPer = Math.Round((rateMargin / cost) * 100 - 100, 4);
                        else
                            profitPer = 0;

                        dgvSize.Rows[iRow].Cells["ProfiPer"].Value = profitPer.ToString();
                        rateMargin = rateMargin + margin;
                        iRow++;
                    }
                }
                // Focus moves to Apply, the next step in the generate-then-apply sequence.
                btnSizeApply.Focus();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads only the first line of a config file. The relative path resolves against the
        /// process working directory. Convert.ToBoolean accepts "True" or "False" in any letter
        /// case, and an empty file gives a null line, which converts to false. A missing file or
        /// any other text throws, the exception is swallowed, and the checkbox keeps its state.
        /// </summary>
        private void ShowUseSupplierProductCode()
        {
            try
            {
                string s = "";
                string sPathName;
                sPathName = @"Erp5ConfigFiles\ColumnConfigs.txt";

                StreamReader sr = new StreamReader(sPathName);
                s = sr.ReadLine();
                sr.Close();

                chkUseSupplierProductCode.Checked = Convert.ToBoolean(s);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Expands the current inventory line into one line per generated size. Size row 0
        /// overwrites the current line itself. Each later size row becomes a newly inserted line
        /// directly below.
        /// </summary>
        private void btnSizeApply_Click(object sender, EventArgs e)
        {
            try
            {
                int CurrPos = 0;
                CurrPos = dgvInventory.CurrentRow.Index;

                int i = 0;

                // Starts at 1 because row 0 is written into the current line after the loop. The
                // loop stops at the first size row with no Text, so unfilled rows in dgvSize are
                // not copied.
                for (int j = 1; j < dgvSize.Rows.Count; j++)
                {
                    if (dgvSize.Rows[j].Cells["Text"].Value == null) break;

                    // The new line first copies every cell from the line just above it. For j = 1
                    // that is the current line, and after that it is the previous inserted line.
                    // Product details therefore carry over, and only the four size-specific
                    // columns are replaced below.
                    dgvInventory.Rows.Insert(CurrPos + j, 1);
                    for (int k = 0; k < dgvInventory.Columns.Count; k++)
                    {
                        dgvInventory.Rows[CurrPos + j].Cells[k].Value = dgvInventory.Rows[CurrPos - 1 + j].Cells[k].Value;
                    }

                    dgvInventory.Rows[CurrPos + j].Cells["SalePrice"].Value = dgvSize.Rows[j].Cells["SalePrice"].Value.ToString();
                    dgvInventory.Rows[CurrPos + j].Cells["SPercent"].Value = dgvSize.Rows[j].Cells["ProfiPer"].Value.ToString();
                    dgvInventory.Rows[CurrPos + j].Cells["Qty"].Value = dgvSize.Rows[j].Cells["Size"].Value.ToString();
                    dgvInventory.Rows[CurrPos + j].Cells["Size"].Value = dgvSize.Rows[j].Cells["Text"].Value.ToString();

                    // Header numbers are 1-based, so the line at index CurrPos+j is shown as
                    // CurrPos+j+1.
                    dgvInventory.Rows[CurrPos + j].HeaderCell.Value = (CurrPos + j + 1).ToString();
                    i++;
                }

                // Row 0 is written last, so the copy taken for j = 1 still came from the untouched
                // current line.
                dgvInventory.Rows[CurrPos].Cells["SalePrice"].Value = dgvSize.Rows[0].Cells["SalePrice"].Value.ToString();
                dgvInventory.Rows[CurrPos].Cells["SPercent"].Value = dgvSize.Rows[0].Cells["ProfiPer"].Value.ToString();
                dgvInventory.Rows[CurrPos].Cells["Qty"].Value = dgvSize.Rows[0].Cells["Size"].Value.ToString();
                dgvInventory.Rows[CurrPos].Cells["Size"].Value = dgvSize.Rows[0].Cells["Text"].Value.ToString();

                pnlSize.Visible = false;
                // i counts the inserted lines. Example: CurrPos 3 with five size rows inserts at 4
                // to 7, so i = 4 and focus lands on index 8, the line after the expansion.
                dgvInventory.CurrentCell = dgvInventory.Rows[CurrPos + i + 1].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                dgvInventory.CalculateAutoSummary();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// When chkResizeGrid is checked, widths follow the form with a 20 px margin. Whether or
        /// not it is checked, the summary panel stays 40 px above the form's bottom edge, and the
        /// grid fills the space between the masters panel and the summary with a 30 px gap.
        /// </summary>
        private void frmPurchaseInvoice_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                pnlAmountSummary.Width = pnlMasters.Width = this.Width - 20;
                dgvInventory.Width = this.Width - 20;
            }
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }

        /// <summary>
        /// Hides the size panel without touching dgvInventory. Only Apply writes the generated rows
        /// back.
        /// </summary>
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
        /// Puts hint text into the from, to and step fields for the chosen size type. For WEIGHT
        /// these values do not matter, because the generator uses fixed labels for that type.
        /// </summary>
        private void cbSizeTypes_Leave(object sender, EventArgs e)
        {

            switch (cbSizeTypes.Text)
            {
                case "WEIGHT":
                    txtSizeFrom.Text = "WEIGHT";
                    txtSizeTo.Text = "GMS";
                    txtSizeStep.Text = "May Be Any";
                    break;
                case "SHOE":
                    txtSizeFrom.Text = "6";
                    txtSizeTo.Text = "12";
                    txtSizeStep.Text = "0.5";
                    break;
                case "SIZE":
                    txtSizeFrom.Text = "S";
                    txtSizeTo.Text = "XXL";
                    txtSizeStep.Text = "NO";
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
            if (e.KeyCode == Keys.Return) dgvInventory.Focus();
        }

        /// <summary>
        /// The three column checks are separate ifs. After the ProductCode branch moves the current
        /// cell to the first free row, the later checks test the new current column. F12 opens the
        /// batch panel from any column.
        /// </summary>
        private void dgvInventory_KeyDown_1(object sender, KeyEventArgs e)
        {
           
            if (e.KeyCode == Keys.Return)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductCode")
                {
                    btnBarcode_Click(null, null);
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                }

                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Batch") ShowBatchForm();

                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductSerialNos")
                    ShowProductSerialForm();

            }

            if (e.KeyCode == Keys.F12) ShowBatchForm();
        }

        /// <summary>
        /// Only shows the panel and focuses the batch number. The entered values reach the grid
        /// only through btnSetBatch_Click.
        /// </summary>
        private void ShowBatchForm()
        {
            try
            {
                pnlBatch.Visible = true;
                pnlBatch.BringToFront();
                txtBatchNo.Focus();
            }
            catch (Exception)
            {
            }
        }

        private void cbPartyCode_Leave_1(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null selection into 0. This handler has no try block.
            cbParty.SelectedValue = Convert.ToInt32(cbPartyCode.SelectedValue);
        }

        private void cbPartyCode_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The ledger list gets cbParty by ref and is shown modally, so the code after ShowDialog
        /// runs once it closes.
        /// </summary>
        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            frmLedgerList frmExchngLedger = new frmLedgerList(ref cbParty);
            frmExchngLedger.AccType = "D";
            frmExchngLedger.PartyCategory = "PARTY";
            frmExchngLedger.ShowDialog();
            try
            {
                // The party list is refreshed first, so a ledger created in the dialog exists in
                // cbParty before it is selected. The global ID is then reset to 0 so a later
                // search does not select it again.
                RefreshParties();
                if (ZenbeVia.General.LastCreatedPartyLedgerID > 0)
                {
                    cbParty.SelectedValue = ZenbeVia.General.LastCreatedPartyLedgerID;
                    ZenbeVia.General.LastCreatedPartyLedgerID = 0;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// pnlvisiblecnt records whether pnlMore is showing (1) or hidden (0). Every handler that
        /// hides the panel also resets it, so the next click here shows the panel again.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            if (this.pnlvisiblecnt == 0)
            {
                pnlMore.Visible = true;
                pnlMore.BringToFront();

                this.pnlvisiblecnt = 1;
                txtDespatchNo.Select();
            }
            else
            {
                pnlMore.Visible = false;
                this.pnlvisiblecnt = 0;
            }
        }

        private void lblpnlClose_Click(object sender, EventArgs e)
        {
            pnlMore.Visible = false;
            this.pnlvisiblecnt = 0;
        }

        /// <summary>
        /// Pressing Enter in the last field of the "more" panel closes it and keeps pnlvisiblecnt
        /// in step.
        /// </summary>
        private void txtSalesmanInc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                pnlMore.Visible = false;
                this.pnlvisiblecnt = 0;
            }
        }
        
        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void cbPartyCode_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    cbParty.SelectedValue = cbPartyCode.SelectedValue;
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Runs only for ledgers that keep bill-wise details. A positive cash paid is recorded
        /// first against the cash-received detail. Then each row of the first bill-wise table is
        /// recorded, with RefOrderno as the reference and Description parsed as the amount. Nothing
        /// here is caught, so failures reach the caller, and the return value is always 0.
        /// </summary>
        private long SaveBillwiseDetails()
        {

            if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                CydaVo.Transactions.AccTransactionMaster objAccMaster = new CydaVo.Transactions.AccTransactionMaster();

                if (ZenbeVia.General.Val(txtCashPaid.Text) > 0)
                    objAccMaster.SaveBillwiseDetails(PartyAccTransDetailID-1, PartyCashRcvdTransDetailID-1, ZenbeVia.General.Val(txtCashPaid.Text));

                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            objAccMaster.SaveBillwiseDetails(PartyAccTransDetailID-1, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["RefOrderno"].ToString()), ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Description"].ToString()));
                        }
                    }
                }

            }
            return 0;
        }
        
        /// <summary>
        /// Opens the product summary for the current line. The warehouse is -1 unless warehouses
        /// are maintained. Empty or failing cells are handled silently.
        /// </summary>
        private void btnProductSumary_Click(object sender, EventArgs e)
        {
            try
            {

                long warehouseRowID = -1;
                // Prefixing "0" makes an empty cell parse as 0, and a product ID of 0 then skips
                // the report.
                long pdcrid = Convert.ToInt64("0".ToString() + dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString());
                long rackrowid = Convert.ToInt64("0".ToString() + dgvInventory.CurrentRow.Cells["rack"].Value.ToString());

                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    warehouseRowID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }

                if (pdcrid > 0)
                {
                    new frmProductSummaryRpt(pdcrid, warehouseRowID, rackrowid).ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                // String concatenation treats a null SelectedValue as empty, so no selection gives
                // "0" and no report opens.
                long AcID = Convert.ToInt64("0" + cbParty.SelectedValue);
                if (AcID > 0)
                {
                    frmPartySummaryReport frm = new frmPartySummaryReport(AcID);
                    frm.ShowDialog();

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
        /// Enter commits the combo text to the grid cell. A non-empty code triggers a product
        /// lookup by barcode. Auto summary is switched off during the lookup and back on after it.
        /// An empty code just advances to the next column.
        /// </summary>
        private void cbDummyCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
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
                // Handled stops this Enter from also being processed as a normal keystroke by the
                // control.
                e.Handled = true;
            }
        }
        
        private void cbDummyCode_Enter(object sender, EventArgs e)
        {
            cbDummyCode.DroppedDown = true;
        }

        private void btnSetBatch_Click(object sender, EventArgs e)
        {
            int index = dgvInventory.CurrentRow.Index;

            // Convert.ToInt64 turns a null ProductID into 0, so an empty line gets no batch data.
            // The panel is hidden in either case.
            if (Convert.ToInt64(dgvInventory.Rows[index].Cells["ProductID"].Value) > 0)
            {
                dgvInventory.Rows[index].Cells["Batch"].Value = txtBatchNo.Text;
                // Formatting to a date-only string and parsing it back removes the time of day
                // from the picker value.
                dgvInventory.Rows[index].Cells["ExpDate"].Value = Convert.ToDateTime(dtpExpDate.Value.ToString("dd-MMM-yyyy"));
                dgvInventory.Rows[index].Cells["MfrDate"].Value = Convert.ToDateTime(dtpMfr.Value.ToString("dd-MMM-yyyy"));
                dgvInventory.Rows[index].Cells["ExpDays"].Value = txtExpDays.Text;
                dgvInventory.Rows[index].Cells["MRP"].Value = txtMRP.Text;
                dgvInventory.FocusToNextColumn();
            }

            pnlBatch.Visible = false;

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

        /// <summary>
        /// Checked copies the grand total text as the amount paid. Unchecked resets it to "0.00".
        /// </summary>
        private void chkCashPaid_CheckedChanged(object sender, EventArgs e)
        {

            if (chkCashPaid.Checked) txtCashPaid.Text = lblGrandTotal.Text; else txtCashPaid.Text = "0.00";
        }

        private void cbWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        /// <summary>
        /// Scrolling down stops once the top displayed row reaches FirstFreeRow, so the view cannot
        /// scroll into the empty rows beyond the entered lines.
        /// </summary>
        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void updnGridScroll_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void frmPurchaseInvoice_FormClosing(object sender, FormClosingEventArgs e)
        {

            // The else belongs to the inner MessageBox test. A zero grand total closes without
            // asking, "Yes" disposes, and "No" cancels the close.
            if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0) if (MessageBox.Show("Do You Want To Close This Window?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Dispose(true);
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Loads the rate for the chosen currency name. Assigning the text fires
        /// txtExchangeRate_TextChanged, which enables Set. Disabling Set must therefore come after
        /// the assignment, so that a freshly loaded rate is not offered for saving.
        /// </summary>
        private void cbCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            ExchangeRates objER = new ExchangeRates();
            objER.ToCurrency = cbCurrency.Text;
            double rate = 0.0;

            rate = objER.GetCurrencyExchangeRate();

            txtExchangeRate.Text = rate.ToString(ZenbeVia.General.GetNumericFormat());
            btnSet.Enabled = false;
        }
        
        private void btnSet_Click(object sender, EventArgs e)
        {
            int baseCurencyID = ZenbeVia.Settings.MainSettings.currency;
            try
            {
                if (Convert.ToDouble(txtExchangeRate.Text) > 0)
                {
                    ExchangeRates objER = new ExchangeRates();
                    if (baseCurencyID != Convert.ToInt32(cbCurrency.SelectedValue.ToString()))
                    {
                        objER.ExchRateID = 0;
                        objER.BaseCurrencyID = baseCurencyID;
                        objER.ToCurrency = cbCurrency.Text;
                        objER.Rate = ZenbeVia.General.Val(txtExchangeRate.Text);
                        objER.RateDate = Convert.ToDateTime(System.DateTime.Today);
                        objER.CStatus = true;
                        objER.Save();
                        btnSet.Enabled = false;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Any edit to the rate, by typing or by code, makes Set available again.
        /// </summary>
        private void txtExchangeRate_TextChanged(object sender, EventArgs e)
        {
            if (btnSet.Enabled == false)
            {
                btnSet.Enabled = true;
            }
        }

        /// <summary>
        /// Each selection writes straight into whichever grid cell is current.
        /// </summary>
        private void cbWarranty_SelectedIndexChanged(object sender, EventArgs e)
        {

            dgvInventory.CurrentCell.Value = cbWarranty.Text;
        }

        private void cbColour_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvInventory.CurrentCell.Value = cbColour.Text;
        }

        private void cbWarranty_Leave(object sender, EventArgs e)
        {
        }

        private void cbColour_Leave(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// The same key routing is used for the colour and location combos. Enter or Right moves to
        /// the next grid column and Left moves to the previous one, so the combo behaves like part
        /// of the grid row.
        /// </summary>
        private void cbWarranty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Right)
            {
                dgvInventory.FocusToNextColumn();
            }
            else if (e.KeyCode == Keys.Left)
            {
                dgvInventory.FocusToPreviousColumn();
            }
        }

        private void cbColour_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Right)
            {
                dgvInventory.FocusToNextColumn();
            }
            else if (e.KeyCode == Keys.Left)
            {
                dgvInventory.FocusToPreviousColumn();
            }
        }

        private void btnLoadPO_Click(object sender, EventArgs e)
        {
            string SavedOrderNo = txtOrderNo.Text; //PO No will set to blank from LoadTransMaster,so using this variable
            LoadInvTransMaster("GoodsReceiptNote");
            txtOrderNo.Text = SavedOrderNo;
        }

        private void cbLocation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Right)
            {
                dgvInventory.FocusToNextColumn();
            }
            else if (e.KeyCode == Keys.Left)
            {
                dgvInventory.FocusToPreviousColumn();
            }
        }

        private void cbLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvInventory.CurrentCell.Value = cbLocation.Text;
        }



    }
}
