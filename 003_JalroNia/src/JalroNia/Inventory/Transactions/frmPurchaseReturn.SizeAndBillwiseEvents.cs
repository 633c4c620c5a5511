/*
 * Runs the purchase return screen's event handlers. The size handler validates the rows in the
 * size panel and writes them into consecutive inventory grid rows starting at the current row.
 * Other handlers toggle the "more" and size panels and keep the search option in a local text
 * file. They also open product and party summaries, load earlier purchase transactions into the
 * form and save or edit billwise allocations. Shared state includes the inventory grid, the
 * DsBillWiseTrans dataset, InvTransMasterID, the pnlvisiblecnt panel flag and the grand total
 * label that several handlers read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using System.Drawing;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using System.IO;
using ValvoLio;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseReturn : global::ZenbeVia.Windows.Forms.Form
    {
        #region "Size"
        /// <summary>
        /// Writes each complete size row into the inventory grid: size row 0 goes into the current
        /// row R and size row i goes into row R+i. Any error, such as a null current row, ends in
        /// the warning at the catch.
        /// </summary>
        private void btnSizeApply_Click(object sender, System.EventArgs e)
        {
            try
            {                
                int R = 0;
                R = dgvInventory.CurrentRow.Index;
                int n = 0;
                // Counts the size rows to use. Row 0 is always checked, even with an empty SlNo.
                // Later rows are counted only up to the first one whose SlNo is null.
                while (n < dgvSize.Rows.Count && (n == 0 || dgvSize.Rows[n].Cells["SlNo"].Value != null))
                {
                    // A counted row missing any of the four values stops the whole apply before
                    // anything in the grid changes.
                    if (dgvSize.Rows[n].Cells["SizeCode"].Value == null || dgvSize.Rows[n].Cells["Size"].Value == null || dgvSize.Rows[n].Cells["Quantity"].Value == null || dgvSize.Rows[n].Cells["SlNo"].Value == null)
                    {
                        MessageBox.Show("Size details are incomplete.", "Size", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    n++;
                }
                // The block needs rows R through R+n-1 to exist. For example, with R=3 and n=4 the
                // grid must have at least 7 rows.
                if (n == 0 || R + n > dgvInventory.Rows.Count)
                {
                    MessageBox.Show("Not enough rows in the grid to apply the sizes.", "Size", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                int s = 0;
                for (int i = 1; i < dgvSize.Rows.Count ; i++)
                {
                    if (dgvSize.Rows[i].Cells["SlNo"].Value == null)
                    {
                        break;
                    }
                    // Copies every column from the row above. Each new row therefore carries the
                    // product details of row R down the chain before its own size fields are
                    // overwritten.
                    for (int k = 0; k < dgvInventory.Columns.Count; k++)
                    {
                        dgvInventory.Rows[R + i].Cells[k].Value = dgvInventory.Rows[R -1 + i].Cells[k].Value;
                    }
                    dgvInventory.Rows[R + i].Cells["Size"].Value = dgvSize.Rows[i].Cells["SizeCode"].Value.ToString();
                    dgvInventory.Rows[R + i].Cells["SizeName"].Value = dgvSize.Rows[i].Cells["Size"].Value.ToString();
                    dgvInventory.Rows[R + i].Cells["Qty"].Value = dgvSize.Rows[i].Cells["Quantity"].Value.ToString();
                    dgvInventory.Rows[R + i].Cells["SlNo"].Value = dgvSize.Rows[i].Cells["SlNo"].Value.ToString();
                    dgvInventory.Rows[R + i].HeaderCell.Value = (R + i + 1).ToString();
                    s += 1;
                }
                // Row R gets its size values only after the loop. The copies above take row R's
                // old size values, but each copied row then has its size fields replaced.
                dgvInventory.Rows[R].Cells["Size"].Value = dgvSize.Rows[0].Cells["SizeCode"].Value.ToString();
                dgvInventory.Rows[R].Cells["SizeName"].Value = dgvSize.Rows[0].Cells["Size"].Value.ToString();
                dgvInventory.Rows[R].Cells["Qty"].Value = dgvSize.Rows[0].Cells["Quantity"].Value.ToString();
                dgvInventory.Rows[R].Cells["SlNo"].Value = dgvSize.Rows[0].Cells["SlNo"].Value.ToString();
                pnlSize.Visible = false;
                // Moves to the first row after the block. For example, R=3 with three size rows
                // gives s=2, so the cursor lands on row 6.
                dgvInventory.CurrentCell = dgvInventory.Rows[R + s +1].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                dgvInventory.CalculateAutoSummary();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Size", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        private void frmPurchaseInvoice_Resize(object sender, System.EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                // Keeps the grid and both panels 20 pixels narrower than the form, but only while
                // the resize checkbox is ticked.
                dgvInventory.Width = pnlAmountSummary.Width = pnlMasters.Width = this.Width - 20;
            }
        }

        private void btnSizeClose_Click(object sender, System.EventArgs e)
        {
            pnlSize.Visible = false;
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {
           
        }

        private void cbSizeTypes_Leave(object sender, EventArgs e)
        {
            // Presets the From, To and Step range for the three known size types. Any other text
            // leaves the fields as they were.
            switch (cbSizeTypes.Text)
            {
                case "ALPHABETS":
                    txtSizeFrom.Text = "A";
                    txtSizeTo.Text = "Z";
                    txtSizeStep.Text = "1";
                    break;
                case "MONTHS":
                    txtSizeFrom.Text = "1";
                    txtSizeTo.Text = "12";
                    txtSizeStep.Text = "1";
                    break;
                case "NUMBERS":
                    txtSizeFrom.Text = "28";
                    txtSizeTo.Text = "40";
                    txtSizeStep.Text = "2";
                    break;                
                default:
                    break;
            }
        }

        private void btnParty_Click(object sender, EventArgs e)
        {
            // The ledger list gets the party combo by ref, so a choice made there can set the
            // party here.
            frmLedgerList ledgerlist = new frmLedgerList(ref cbParty);
            ledgerlist.PartyCategory = "";
            ledgerlist.AccType = "C";
            ledgerlist.ShowDialog();
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            // pnlvisiblecnt is 0 while the "more" panel is hidden and 1 while it is shown. Every
            // handler that hides the panel resets it to 0 so the next click opens it again.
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
            // Pressing Enter in this field closes the "more" panel, so the field works as the last
            // stop in that panel.
            if (e.KeyData == Keys.Enter )
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        /// <summary>
        /// Returns 1 when the party ledger is not billwise or when the allocations are saved.
        /// Returns 0 and appends a note to Msg when the allocated amounts exceed the grand total.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            CydaVo.Masters.AccountLedgers objLedger = new CydaVo.Masters.AccountLedgers();
            if (objLedger.IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            { 
                CydaVo.Transactions.AccTransactionMaster objAccTMast = new CydaVo.Transactions.AccTransactionMaster();
                // Cash received is saved before the total check below, so it is stored even when
                // the method later returns 0.
                if (General.Val(txtCashRcvd.Text) > 0)
                {
                    objAccTMast.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID, General.Val(txtCashRcvd.Text));
                }
                
                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        double TAmnt = 0;
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            TAmnt += General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Amount"].ToString());
                        }

                        // For example, a grand total of 1000 with rows of 600 and 500 (1100) saves
                        // no rows. Totals equal to or below the grand total are accepted.
                        if (General.Val(lblGrandTotal.Text) < TAmnt)
                        {
                            Msg += "\n\n***Difference in Sum of Amounts in Billwise transactions and Voucher amount***";
                            return 0;
                        }

                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            objAccTMast.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["AccTransactionMasterID"].ToString()), General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Amount"].ToString()));
                        }
                    }
                }                
            }
            return 1;
        }

        private void SetInsearchOption()
        { 
            try
            {
                string a = "";
                // The file is read from the working directory. A missing file or a first line that
                // is not a boolean leaves the checkbox unchanged.
                StreamReader s = new StreamReader("InSearchOption.txt");
                a = s.ReadLine();
                s.Close();
                chkInSearch.Checked  = Convert.ToBoolean(a);
            }
            catch (Exception)
            {
            }
        }
        private void btnProdSummary_Click(object sender, System.EventArgs e)
        {
            try
            {
                long nWCode = -1;
                // Prefixing "0" lets an empty cell parse as 0. A null cell throws on ToString, and
                // the catch below swallows it.
                long nPCode = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString());
                long nVCode = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["VATCode"].Value.ToString());
                // The warehouse code stays -1 unless warehouses are maintained.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    nWCode = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }

                // The summary opens only for a real product. A product code of 0 does nothing.
                if (nPCode > 0)
                {
                    Reports.GridviewReports.frmProductSummaryRpt Frm = new Reports.GridviewReports.frmProductSummaryRpt(nPCode, nWCode, nVCode);
                    Frm.ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the party summary only when the party combo holds a positive code.
                // Conversion errors are swallowed.
                long PCode = Convert.ToInt64("0" + cbParty.SelectedValue);
                if (PCode > 0)
                {
                    JalroNia.Accounts.GridviewReports.frmPartySummaryReport Frm = new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(PCode);
                    Frm.ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row amounts are recalculated only while the grid shows its auto summary.
            if (dgvInventory.ShowAutoSummary)
                CalculateRowAmount();
        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolling down stops once the first displayed row reaches FirstFreeRow, so the view
            // never moves past the last used row.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void frmPurchaseReturn_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Edit mode is undone before any prompt, whatever the answer. A zero grand total
            // closes the form without asking.
            UndoEditMode();
            if (General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show("Exiting. Are you sure ?", "Sales", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Dispose(true);
                }
                else
                {
                    // Answering No keeps the form open.
                    e.Cancel = true;

                }
        }

        private void btnLoadGRRn_Click(object sender, EventArgs e)
        {
            // Loads the transaction for type "9" and then locks the party so it stays matched to
            // the loaded transaction.
            LoadInvTransMaster("9", null, 0);
            pnlMasters.Enabled = true;
            dtpTransDate.Enabled = true;
            dtpRefDate.Enabled = true;
            txtRefNo.Enabled = true;
            cbEmployee.Enabled = true;
            cbParty.Enabled = false;

            // Stock updates are turned off when the load filled any grid rows.
            if (dgvInventory.FirstFreeRow > 0)
                AllowStockUpdate = false;
        }

        private String GetBillwiseString()
        {
            // Builds "BillNO|Amount$" for each row. For example, two rows give "B1|100$B2|50$".
            // DsBillWiseTrans must already be loaded.
            string sBillwise = "";
            for (int I = 0; I < DsBillWiseTrans.Tables[0].Rows.Count ; I++)
            {

                sBillwise += DsBillWiseTrans.Tables[0].Rows[I]["BillNO"].ToString() + "|";
                sBillwise += DsBillWiseTrans.Tables[0].Rows[I]["Amount"].ToString();
                sBillwise += "$";
            }
            return sBillwise;          
        }

       

        private void btnBillwise_Click(object sender, EventArgs e)
        {
            try
            {
                CydaVo.Masters.AccountLedgers objLedger = new CydaVo.Masters.AccountLedgers();
                
                if (objLedger.IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                {
                    string sBillwise = "";
                    sBillwise = GetBillwiseString();

                    CydaVo.Transactions.AccTransactionMaster objC = new CydaVo.Transactions.AccTransactionMaster();
                    // Takes the AccTransactionMasterID of the first credit line (Cr>0) of this
                    // transaction. With no such line, Rows[0] throws and the outer catch ends the
                    // click silently.
                    DataSet ds = objC.SelectAccTransactionDetailsForBillwise(InvTransMasterID);
                    DataView dvRes = new DataView();
                    dvRes = ds.Tables[0].DefaultView;
                    dvRes.RowFilter = ("Cr>0");


                    Int64 AccMasterID = 0;
                    AccMasterID = Convert.ToInt64(dvRes.ToTable().Rows[0]["AccTransactionMasterID"].ToString());

                    // Errors from the billwise dialog are caught here so the reload below still
                    // runs.
                    try
                    {
                        Accounts.Transactions.frmBillwise fBill = new Accounts.Transactions.frmBillwise(sBillwise, General.Val(lblGrandTotal.Text), cbParty.SelectedValue.ToString(), "Payment", cbParty.Text, AccMasterID);
                        fBill.ShowDialog();
                    }
                    catch (Exception)
                    { }

                    // Reloads the allocations after the dialog so that SaveBillwiseDetails and
                    // GetBillwiseString use the edited rows.
                    DsBillWiseTrans = objC.LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                }
                else
                {
                    General.ShowMessageBox("Ledger doesnt have Billwise Option. Check Ledger details!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }    
            }
            catch (Exception )
            {  }
        }
        private void ChkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void ChkCashRcvd_CheckedChanged_1(object sender, EventArgs e)
        {
            // Ticking the box fills cash received with the full grand total. Unticking sets it
            // back to 0.
            if (chkCashRcvd.Checked)
                txtCashRcvd.Text = lblGrandTotal.Text;
            else
                txtCashRcvd.Text = "0";
        }

        private void ChkInSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Writes the checkbox state to the same file that SetInsearchOption reads, so the
                // choice carries over to the next time the form opens.
                StreamWriter s = new StreamWriter("InSearchOption.txt");
                s.WriteLine(chkInSearch.Checked.ToString());
                s.Close();    
            }
            catch (Exception ) 
            {
            }
        }

        private void btnPIRefNo_Click(object sender, System.EventArgs e)
        {
            // Same as the type "9" load, but for type "8", and it leaves AllowStockUpdate
            // unchanged.
            LoadInvTransMaster("8", null, 0);
            pnlMasters.Enabled = true;
            dtpTransDate.Enabled = true;
            dtpRefDate.Enabled = true;
            txtRefNo.Enabled = true;
            cbEmployee.Enabled = true;
            cbParty.Enabled = false;
        }

     
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Fills the grid from a saved temporary transaction, then recalculates the totals from
            // the loaded rows.
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false ;
        }
         private void mnuPrintVoucher2_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID, true, "Purchase Return");
            }
            catch (Exception)
            {
            }
        }

        private void chkSelectCredittAccount_CheckedChanged(object sender, EventArgs e)
        {
            // The credit account can be chosen only while its checkbox is ticked.
            cbCreditAccount.Enabled = chkSelectCreditAccount.Checked;
        }
        private void mnuPrintVoucher3_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID, true, "Purchase Return");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Any exception thrown while disposing is swallowed.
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
            catch (Exception)
            {
            }
        }
    }
}
