/*
 * Handles the panel, card and resize events of the substitute form. These handlers show and hide
 * the extra-details and privilege-card panels, lay out the grid between the masters panel and the
 * amount summary, and open summary reports for the selected product or party. The more-panel
 * handlers share the pnlvisiblecnt field, which they keep in step with pnlMore.Visible. Pressing
 * Return in the card number box looks up the card and fills the card and party fields. The redeem
 * handler then computes the card balance from the previous balance that the lookup wrote.
 */
using System;
using System.Data;
using System.Windows.Forms;
using static ZenbeVia.Settings;
using ZenbeVia;
using CydaVo;
using ZenleTo;
using System.Drawing.Printing;
using CydaVo.Masters;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSubstitute : ZenbeVia.Windows.Forms.Form
    {
        #region ==============================CONSTRUCTORS AND DESTRUCTOR ==========================

        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // cbParty is passed by reference so the ledger list can set the party selection, and
            // focus returns to the party name after the dialog closes.
            frmLedgerList objLedger = new frmLedgerList(ref cbParty);
            objLedger.AccType = LblDr;
            objLedger.ShowDialog();
            this.txtPartyName.Focus();
        }
        #endregion

        void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void frmSalesInvoices_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                // The widths follow the form width, less 10, only while chkResizeGrid is checked.
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 10;
            }
            // The vertical layout always adjusts. For example, a form height of 600 and a summary
            // height of 100 put the summary top at 460, and with a masters bottom of 120 the grid
            // height becomes 310.
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = ((pnlAmountSummary.Top - pnlMasters.Bottom)) - 30;
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            // A pnlvisiblecnt of 0 means the panel is hidden, so each click toggles it.
            if (pnlvisiblecnt == 0)
            {
                pnlMore.Visible = true;
                pnlMore.BringToFront();
                pnlvisiblecnt = 1;
                this.txtDespatchNo.Select();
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
            // Return closes the more panel and resets the counter, the same as the close label
            // does.
            if (e.KeyData == Keys.Return)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        private void txtData_Leave(object sender, EventArgs e)
        {

        }

        private void chkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            // The grand total text is copied exactly as displayed, and unchecking resets the field
            // to "0.00".
            if (this.chkCashRcvd.Checked)
                txtCashRcvd.Text = lblGrandTotal.Text;
            else
                txtCashRcvd.Text = "0.00";
        }

        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                long icbID = -1;
                // The key cell text is appended to value before conversion. If there is no current
                // row or the text is not numeric, control passes to the catch block and no report
                // opens.
                long ID = Convert.ToInt64(value + dgvInventory.CurrentRow.Cells[PKey].Value.ToString());
                // The "0" prefix turns a null selection into 0, and a SelectedValue of 7 gives
                // "07", which converts to 7. The warehouse ID stays -1 when warehouses are not
                // maintained.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse) icbID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                if (ID > 0)
                {
                    JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt objSummary = new Reports.GridviewReports.frmProductSummaryRpt(ID, icbID, 1);
                    objSummary.ShowDialog();
                }
            }
            catch (Exception ex) { }
        }
        private void tsbPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                // The "0" prefix makes an empty party selection convert to 0, so no report opens.
                long Party = Convert.ToInt64("0" + cbParty.SelectedValue);
                if (Party > 0)
                {
                    JalroNia.Accounts.GridviewReports.frmPartySummaryReport objVoucher = new Accounts.GridviewReports.frmPartySummaryReport(Party);
                    objVoucher.ShowDialog();
                }
            }
            catch (Exception ex) { }
        }
        private void txtData_Enter(object sender, EventArgs e)
        {

        }

        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    DataSet dsPCard = new DataSet();
                    dsPCard = new PrivilageCard().LoadPrivilegeCardByCardNo(txtCardNo.Text);

                    // The fields change only when a card row is found, and otherwise they keep
                    // their values.
                    if (dsPCard.Tables[0].Rows.Count > 0)
                    {
                        double AddAmount = 0;
                        txtPCardCustomer.Text = dsPCard.Tables[0].Rows[0]["Name"].ToString();
                        txtPCardAddress.Text = dsPCard.Tables[0].Rows[0]["Address"].ToString();
                        txtPCardMobileNo.Text = dsPCard.Tables[0].Rows[0]["MobileNumber"].ToString();

                        AddAmount = General.Val(dsPCard.Tables[0].Rows[0]["TotalAmount"].ToString());
                        // The previous balance is the total amount plus the point balance, so 200
                        // and 15 give 215.
                        AddAmount = AddAmount + General.Val(dsPCard.Tables[0].Rows[0]["PointBalance"].ToString());
                        txtPrevOldBalance.Text = AddAmount.ToString();

                        txtPartyName.Text = txtPCardCustomer.Text;
                        txtAddress.Text = txtPCardAddress.Text;
                        txtMobileNo.Text = txtPCardMobileNo.Text;
                        // The card ID is kept in a form field after the party fields are filled.
                        PrivilageCardID = Convert.ToInt32(dsPCard.Tables[0].Rows[0]["PrivilegeCardID"].ToString());
                    }
                }
                catch (Exception ex)
                { }
            }
        }

        private void btnPrivilageCard_Click(object sender, EventArgs e)
        {
            if (pnlPrivilage.Visible == true)
            {
                // Hiding the panel clears only the card customer fields, and it leaves the party
                // fields, PrivilageCardID and the amounts as they were.
                pnlPrivilage.Visible = false;
                txtPCardCustomer.Text = "";
                txtPCardAddress.Text = "";
                txtPCardMobileNo.Text = "";
            }
            else
            {
                pnlPrivilage.Visible = true;
                pnlPrivilage.BringToFront();
                double addpercent = ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage;
                // The added amount is prefilled only for a positive percentage, so a total of 1000
                // at 5 percent gives 50.
                if (addpercent > 0)
                {
                    this.txtAddPrvAmount.Text = ((General.Val(this.lblGrandTotal.Text)) * (addpercent / 100)).ToString();
                }
            }
        }

        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            // A redeem value that is not positive leaves the discount and the balance unchanged.
            if (General.Val(this.txtRedeem.Text) > 0)
            {
                // The redeemed amount becomes the bill discount.
                this.txtBillDiscount.Text = this.txtRedeem.Text;
                // Sets the added amount to the grand total times the configured percentage over
                // 100. For example, a total of 500 at 2 percent gives 10. The
                // balance below reads this new value.
                this.txtAddPrvAmount.Text = ((General.Val(this.lblGrandTotal.Text)) * (ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage / 100)).ToString();
                // The balance is the previous balance plus the added amount minus the redeemed
                // amount, so 215 plus 10 minus 50 gives 175.
                this.txtPBalance.Text = ((General.Val(this.txtPrevOldBalance.Text)) + (General.Val(this.txtAddPrvAmount.Text)) - (General.Val(this.txtRedeem.Text))).ToString();
            }
        }

        private void lblPrivilageClose_Click(object sender, EventArgs e)
        {
            // The close label only hides the panel, unlike the privilege button, which also clears
            // the card fields.
            pnlPrivilage.Visible = false;
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row amounts are recalculated on cell edits only while ShowAutoSummary is on.
            if (dgvInventory.ShowAutoSummary) CalculateRowAmount();
        }

        private void cbWarehouse_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        #region Dispose and Constructors
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The components are disposed only on an explicit dispose, while base.Dispose runs
                // in both cases.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            { }
        }

        #endregion
    }
}
