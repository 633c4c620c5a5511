/*
 * Adds a size-range panel to the purchase estimate grid, along with assorted form handlers.
 * Opening the panel pre-fills the margin from the current inventory row. Generate fills dgvSize
 * with sizes whose rates step up around a centre rate. Apply writes the first size into the
 * current inventory row and inserts one copied row beneath it for each further size. The other
 * handlers lay out panels on resize, sync the party combos, open batch, ledger and summary
 * dialogs, save bill-wise amounts and scroll the grid; the pnlvisiblecnt field tracks whether
 * pnlMore is shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseEstimates: ZenbeVia.Windows.Forms.Form

    {
        #region SizeGrid

        /// <summary>
        /// Toggles the size panel. On opening it takes the margin from the current row's ProfitPct
        /// and clears any earlier size rows, so Generate starts from an empty grid.
        /// </summary>
        private void btnSize_Click(object sender, EventArgs e)
        {
            pnlSize.Visible = !pnlSize.Visible;
            if (pnlSize.Visible)
            {
                txtData.Visible = false;
                txtSizeMargin.Text = dgvInventory.CurrentRow.Cells["ProfitPct"].FormattedValue.ToString() ;
                dgvSize.Rows.Clear();
                cbSizeTypes.Focus();
            }
        }

        private void btnSizeGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                dgvSize.ClearGridView();
                dgvSize.Rows.Clear();

                int sizefrom;
                int sizeTo;
                int sizeStep;
                double margin;

                double curRate=0, nextRate = 0;
                
                // Each value is parsed by Val and cast to int, so any fractional part of the from,
                // to or step value is truncated.
                sizefrom = (int)ZenbeVia.General.Val(txtSizeFrom.Text);
                sizeTo = (int)ZenbeVia.General.Val(txtSizeTo.Text);
                sizeStep = (int)ZenbeVia.General.Val(txtSizeStep.Text);

                margin = ZenbeVia.General.Val(txtSizeMargin.Text);

                // A positive margin bases the rates on the MRate cell. Otherwise the Price cell is
                // used, and with no margin that price becomes the centre rate.
                if (margin > 0)
                {
                    curRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[nameof(MRate)].Value.ToString());
                }
                else
                {
                    curRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[nameof(Price)].Value.ToString());
                }
                
                double RateStep =ZenbeVia.General.Val(txtSizeRateDiff.Text);

                int rowscnt = 0;
                // This count only centres the rates; the numbered loop below generates rows on its
                // own. A step of zero throws here, and the catch below absorbs it, leaving the
                // size grid empty.
                rowscnt = (sizeTo - sizefrom) / sizeStep;
                
                // Free Size always gives five rows. When the from text is "FREE", a to of L or XL
                // cuts this to three or four rows, so only the first entries of the FREE, XL, L,
                // M, S sequence are produced. The "XXL" preset from cbSizeTypes_Leave matches
                // neither case, so the count stays at five.
                if (cbSizeTypes.Text == "Free Size") rowscnt = 5 ;
                if (txtSizeFrom.Text.ToUpper() == "FREE")
                {
                    if (txtSizeTo.Text.ToUpper() == "L") rowscnt = 3 ;
                    if (txtSizeTo.Text.ToUpper() == "XL") rowscnt = 4 ;
                }

                // The middle row gets the marked-up rate, and earlier rows sit RateStep lower
                // each. Example: rate 100, margin 20, step 10, five rows gives 120 - (5/2=2)*10 =
                // 100, so the rows are 100, 110, 120, 130, 140. rowscnt/2 is integer division.
                nextRate = curRate + (curRate * margin / 100);
                nextRate = Math.Round((nextRate - ((rowscnt / 2) * RateStep)), 0);

                int i = 0;
                double profitpct = 0;
                if (cbSizeTypes.Text == "Free Size")
                {
                    for (int x = 0; x < rowscnt; x++)
                    {
                        string cSize="";
                        
                        switch (x)
                        {
                            case 0: cSize = "FREE";break;
                            case 1: cSize = "XL";break;
                            case 2: cSize = "L";break;
                            case 3: cSize = "M";break;
                            case 4: cSize = "S";break;
                        }

                        dgvSize.Rows.Add();
                        dgvSize.Rows[x].Cells[nameof(Size)].Value = cSize;
                        dgvSize.Rows[x].Cells[nameof(cProductCode)].Value = dgvInventory.CurrentRow.Cells[nameof(ProductCode)].Value.ToString();
                        dgvSize.Rows[x].Cells[nameof(CRate)].Value = nextRate.ToString();

                        if (curRate > 0)
                        {
                            // Profit is each row's rate measured against the base rate, rounded to
                            // four places. With the example above this gives 0, 10, 20, 30, 40. A
                            // base rate of zero yields 0 rather than dividing by zero.
                            profitpct = Math.Round(((nextRate / curRate )* 100 ) -100, 4);
                        }
                        else
                        {
                            profitpct = 0;
                        }
                        
                        dgvSize.Rows[x].Cells[nameof(CProfitPct)].Value = profitpct.ToString();
                        nextRate += RateStep;
                    }
                }
                else if (cbSizeTypes.Text != "Free Size")
                {
                    // The loop includes sizeTo, so 1 to 10 step 1 gives ten rows while rowscnt was
                    // 9. A separate counter i indexes the rows because x holds the size value.
                    for (int x = sizefrom; x <= sizeTo; x += sizeStep)
                    {
                        dgvSize.Rows.Add();
                        dgvSize.Rows[i].Cells[nameof(Size)].Value = x.ToString();
                        dgvSize.Rows[i].Cells[nameof(cProductCode)].Value = dgvInventory.CurrentRow.Cells[nameof(ProductCode)].Value.ToString();
                        dgvSize.Rows[i].Cells[nameof(CRate)].Value = nextRate.ToString();

                        if (curRate > 0 )
                        {
                            profitpct = Math.Round((nextRate / curRate * 100) - 100, 4);
                        }
                        else
                        {
                            profitpct = 0;
                        }
                        dgvSize.Rows[i].Cells[nameof(CProfitPct)].Value = profitpct.ToString();
                        nextRate += RateStep;

                        i++;
                    }
                }

                // Focus moves to Apply because that is the next step after reviewing the generated
                // rows.
                btnSizeApply.Focus();
            }
            catch (Exception ex)
            {
            }
        }

        private void btnSizeApply_Click(object sender, EventArgs e)
        {
            try
            {
                int curRow = 0;
                curRow = dgvInventory.CurrentRow.Index;

                int x = 0;
                // Size row 0 overwrites the current inventory row further down. Rows from 1 onward
                // go into new inventory rows inserted directly beneath it, and each one first copies every
                // cell from the row above, so batch, tax and quantity carry down.
                for (int i = 1; i < dgvSize.Rows.Count; i++)
                {
                    // The first size row with no Size value stops the loop, so blank rows at the
                    // end of the size grid are not inserted.
                    if (dgvSize.Rows[i].Cells["Size"].Value == null)
                    {
                        break;
                    }
                    dgvInventory.Rows.Insert(curRow + i, 1);
                    for (int p = 0; p < dgvInventory.Columns.Count; p++)
                    {
                        // This copies from curRow - 1 + i, which is the row just filled in the
                        // previous pass. Any rows already there are shifted down, not overwritten.
                        dgvInventory.Rows[curRow + i].Cells[p].Value = dgvInventory.Rows[curRow - 1 + i].Cells[p].Value;
                    }
                    // These four columns are the only ones that differ from the copied row. Every
                    // other cell keeps the value copied from above.
                    dgvInventory.Rows[curRow + i].Cells[nameof(Price)].Value = dgvSize.Rows[i].Cells["CRate"].Value.ToString();
                    dgvInventory.Rows[curRow + i].Cells["ProfitPct"].Value = dgvSize.Rows[i].Cells["CProfitPct"].Value.ToString();
                    dgvInventory.Rows[curRow + i].Cells[nameof(ProductCode)].Value = dgvSize.Rows[i].Cells["cProductCode"].Value.ToString();
                    dgvInventory.Rows[curRow + i].Cells["Size"].Value = dgvSize.Rows[i].Cells["Size"].Value.ToString();
                    // Each inserted row's header is renumbered to its one-based position. Rows
                    // that were already below keep their old header numbers.
                    dgvInventory.Rows[curRow + i].HeaderCell.Value = (curRow + i + 1).ToString();

                    x++;
                }

                // Row 0 is written only after the loop. Row curRow+1 has already copied the
                // current row's old values, but these same four cells were overwritten there, so
                // the order does not matter.
                dgvInventory.Rows[curRow].Cells[nameof(Price)].Value = dgvSize.Rows[0].Cells["CRate"].Value.ToString();
                dgvInventory.Rows[curRow].Cells["ProfitPct"].Value = dgvSize.Rows[0].Cells["CProfitPct"].Value.ToString();
                dgvInventory.Rows[curRow].Cells[nameof(ProductCode)].Value = dgvSize.Rows[0].Cells["cProductCode"].Value.ToString();
                dgvInventory.Rows[curRow].Cells["Size"].Value = dgvSize.Rows[0].Cells["Size"].Value.ToString();

                pnlSize.Visible = false;

                // x counts the inserted rows, so the cursor lands on the row just below the last
                // inserted size, in the first writable column.
                dgvInventory.CurrentCell = dgvInventory.Rows[curRow + x + 1 ].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                // Totals are recalculated because prices changed and rows were added.
                dgvInventory.CalculateAutoSummary();
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        /// <summary>
        /// When chkResizeGrid is checked, the grid and both panels follow the form width, 20 px
        /// narrower. The amount panel is always pinned 40 px above the bottom, and the grid height
        /// fills the space between the masters panel and the amount panel, less 30 px.
        /// </summary>
        private void frmPurchaseInvoice_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                dgvInventory.Width = pnlAmountSummary.Width = pnlMasters.Width = this.Width - 20;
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
        /// Fills preset ranges for the chosen size type when the combo loses focus. Other types
        /// leave the boxes unchanged.
        /// </summary>
        private void cbSizeTypes_Leave(object sender, EventArgs e)
        {
            switch (cbSizeTypes.Text)
            {
                case "Numbered": txtSizeFrom.Text = "1"; txtSizeTo.Text = "10"; txtSizeStep.Text = "1"; break;
                case "Free Size": txtSizeFrom.Text = "Free"; txtSizeTo.Text = "XXL"; txtSizeStep.Text = "1"; break;
                case "Others": txtSizeFrom.Text = "0"; txtSizeTo.Text = "100"; txtSizeStep.Text = "1"; break;
                default:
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
        /// Enter on the Barcode column runs the barcode handler, and Enter on BatchNo opens the
        /// batch dialog. F12 opens the batch dialog from any column.
        /// </summary>
        private void dgvInventory_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Barcode")
                {
                    btnBarcode_Click(null, null);
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "BatchNo")
                {
                    ShowBatchForm();
                }
            }

            if (e.KeyCode == Keys.F12) ShowBatchForm();

        }
        /// <summary>
        /// The batch dialog gets the inventory grid by ref together with the current row index and
        /// runs modally. Any exception is discarded.
        /// </summary>
        private void ShowBatchForm()
        {
            try
            {
                int curRow = dgvInventory.CurrentRow.Index;
                JalroNia.Production.frmBatchEntry f = new JalroNia.Production.frmBatchEntry(ref dgvInventory, curRow);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Copies the party-code selection to the party combo as an int. The KeyUp handler below
        /// does the same on Enter but without the conversion.
        /// </summary>
        private void cbPartyCode_Leave_1(object sender, EventArgs e)
        {
            cbParty.SelectedValue = Convert.ToInt32(cbPartyCode.SelectedValue);
        }

        private void cbPartyCode_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The ledger list is limited to account type "S" and writes its choice into cbParty. A
        /// refresh follows once the dialog closes.
        /// </summary>
        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            frmLedgerList fl = new frmLedgerList(ref cbParty);
            fl.AccType = "S";
            fl.ShowDialog();
            btnRefresh_Click(null, null);
        }

        /// <summary>
        /// pnlvisiblecnt holds 1 while pnlMore is shown and 0 while hidden. Every handler that
        /// hides the panel resets it, so the next click opens it again.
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
                pnlMore.Visible = false; pnlvisiblecnt = 0;
            }

        }

        private void lblpnlClose_Click(object sender, EventArgs e)
        {
            pnlMore.Visible = false; pnlvisiblecnt = 0;
        }

        private void txtSalesmanInc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                pnlMore.Visible = false; pnlvisiblecnt = 0;
            }
        }

        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void cbPartyCode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbParty.SelectedValue = cbPartyCode.SelectedValue;
            }
        }

        /// <summary>
        /// Runs only when the selected party's ledger is bill-wise. Each row of the first table in
        /// DsBillWiseTrans is saved against PartyAccTransDetailID with its BillTransID and Amount.
        /// It returns 0 whether or not anything was saved.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            CydaVo.Masters.AccountLedgers accc = new CydaVo.Masters.AccountLedgers();
            if (accc.IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                CydaVo.Transactions.AccTransactionMaster acc = new CydaVo.Transactions.AccTransactionMaster();

                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            acc.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["BillTransID"].ToString()), ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Amount"].ToString()));
                        }
                    }
                }
            }


            return 0;
        }
       
        /// <summary>
        /// whid stays -1 unless warehouses are maintained, and -1 is what the report receives in
        /// that case.
        /// </summary>
        private void btnProductSumary_Click(object sender, EventArgs e)
        {
            Int64 whid = -1;
            try
            {
                // Prefixing "0" makes an empty cell parse as 0. No report opens then, because
                // productid must be positive.
                Int64 productid = Convert.ToInt64( "0" + dgvInventory.CurrentRow.Cells[nameof(ProductCode)].Value.ToString());
                Int64 brandid = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[nameof(BrandCode)].Value.ToString());
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    whid = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }

                if (productid > 0)
                {
                    new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(productid, whid, brandid).ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Uses the same "0" prefix, so with no party selected ledgerid is 0 and no report opens.
        /// </summary>
        private void btnPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                long ledgerid = Convert.ToInt64("0" + cbParty.SelectedValue);
                if (ledgerid > 0)
                {
                    new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(ledgerid).ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }
        }
  
        #region autoprod
        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// Enter writes the combo text into the current grid cell. Non-empty text triggers the
        /// product lookup with the auto summary switched off during loading and back on afterwards.
        /// Empty text just moves to the next column. Setting Handled stops further processing of
        /// the key.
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

                e.Handled = true;
            }
        }

        /// <summary>
        /// Entering the combo opens its list straight away.
        /// </summary>
        private void cbDummyCode_Enter(object sender, EventArgs e)
        {
            cbDummyCode.DroppedDown = true;
        }
        #endregion

        

        /// <summary>
        /// Batch values are written only when the current row has a positive ProductCode.
        /// </summary>
        private void btnSetBatch_Click(object sender, EventArgs e)
        {
            txtBatchNo.Focus();
            int curRow = dgvInventory.CurrentRow.Index;
            if (Convert.ToInt64(dgvInventory.Rows[curRow].Cells[nameof(ProductCode)].Value) > 0)
            {
                dgvInventory.Rows[curRow].Cells[nameof(BatchNo)].Value = txtBatchNo.Text;
                // The expiry and manufacture dates are set to the first day of the month picked,
                // by building a "01/" + month/year string. Convert.ToDateTime parses it with the
                // current culture.
                dgvInventory.Rows[curRow].Cells[nameof(ExpDt)].Value = Convert.ToDateTime("01" + "/" + dtpExpDate.Value.ToString("MM/yyyy"));
                dgvInventory.Rows[curRow].Cells[nameof(MfgDt)].Value = Convert.ToDateTime("01" + "/" + dtpMfr.Value.ToString("MM/yyyy"));
                dgvInventory.Rows[curRow].Cells[nameof(ExpDays)].Value = txtExpDays.Text;
                dgvInventory.Rows[curRow].Cells[nameof(MRP)].Value = txtMRP.Text;
                dgvInventory.FocusToNextColumn();
            }
        }

        private void barcodeLabelCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label28_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Scrolls up one row and stops at the top.
        /// </summary>
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0) dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        /// <summary>
        /// Scrolls down one row only while FirstFreeRow is beyond the first displayed row.
        /// </summary>
        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {

            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex) dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }
        /// <summary>
        /// Disposes the designer components before the base form. Any exception raised during
        /// disposal is discarded.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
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
