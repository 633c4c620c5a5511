/*
 * Event handlers for the sales estimate form: labels and the address box pass focus to the
 * matching inputs, the More panel is shown and hidden, the party ledger search dialog is opened,
 * and grid edits and return-amount changes trigger recalculation. Up and down buttons scroll the
 * inventory grid one row at a time. Bill-wise allocations are saved against the party transaction
 * detail. The pnlvisiblecnt field tracks whether the More panel is open: 0 means hidden and 1
 * means shown. Three handlers share it and keep it in step with pnlMore.Visible.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ZenbeVia;
using ZenleTo;
using DevExpress.XtraEditors;

using System.Drawing.Printing;
using System.Drawing.Text;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;
using System.Data.SqlClient;
using ValvoLio;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesEstimates1 : ZenbeVia.Windows.Forms.Form
    {
        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["ProductCode"].DisplayIndex = dgvInventory.Columns["BarCode"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["ProductCode"].DisplayIndex = dgvInventory.Columns["BarCode"].DisplayIndex;
            }
        }
        /// <summary>
        /// Text Changed event fo the Address Text box 
        /// </summary>
        /// <param name="sender">The TextBox Control</param>
        /// <param name="e">Eventhandler</param>
        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// KeyUp Event for the Address Text Box 
        /// </summary>
        /// <param name="sender">The Text box Control </param>
        /// <param name="e">Eventhandler</param>
        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {

            // Pressing Return in the address box moves focus to the inventory grid so item lines
            // can be entered next.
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
        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // The dialog gets cbParty by reference, and AccType is set before ShowDialog so the
            // list opens with the Party type.
            frmLedgerList objLedgerSearch = new frmLedgerList(ref cbParty);
            objLedgerSearch.AccType = "Party";
            objLedgerSearch.ShowDialog();

        }
        private void chkResizeGrid_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                // The chained assignment gives all three controls the same width, the form width
                // minus 20. For example, a 1000-pixel form makes each 980. This happens only while
                // the box is checked.
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 20;
            }
        }
        private void btnMore_Click(object sender, EventArgs e)
        {
            // A click flips both pnlvisiblecnt and the panel's visibility together. If the flag
            // were left at 1 after the panel closed some other way, the next click would hide an
            // already hidden panel, so every close path resets it to 0.
            if (pnlvisiblecnt == 0)
            {
                pnlMore.Visible = true;
                pnlMore.BringToFront();
                pnlvisiblecnt = 1;
                // Opening the panel puts the cursor in the despatch number box.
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
            // Return in the salesman incentive box closes the panel and clears the flag, so the
            // next More click reopens it.
            if (e.KeyData == Keys.Return)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }
        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }
        /// <summary>
        /// Method to Save the Billwise Details of the party
        /// </summary>
        /// <returns>Returns 0</returns>
        private long SaveBillwiseDetails()
        {
            // Nothing is saved unless the selected party ledger is bill-wise.
            // cbParty.SelectedValue must be non-null here, or ToString throws.
            if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                CydaVo.Transactions.AccTransactionMaster objAccTrans = new CydaVo.Transactions.AccTransactionMaster();
                // Each row of the first table saves its BillWiseID and Amount against
                // PartyAccTransDetailID, so that ID must be set before this call. A null dataset
                // or an empty table saves nothing.
                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            objAccTrans.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["BillWiseID"].ToString()), General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Amount"].ToString()));

                        }
                    }
                }
            }
            // Every path returns 0.
            return 0;
        }
        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The row amount is recalculated only while ShowAutoSummary is on.
            if (dgvInventory.ShowAutoSummary)
                this.CalculateRowAmount();
        }
        private void updnGridScroll_UpClick(object myObject, String ButtonName)
        {
            // The guard stops at row 0, so the index never goes negative.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = (dgvInventory.FirstDisplayedScrollingRowIndex) - 1;
        }
        private void updnGridScroll_DownClick(object myObject, String ButtonName)
        {
            // Scrolling down stops once the top displayed row reaches FirstFreeRow.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = (dgvInventory.FirstDisplayedScrollingRowIndex) + 1;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Components are disposed only on an explicit dispose, before the base class
                // cleanup. Any exception from either step is caught and discarded.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception) { }
        }

    }
}
