/*
 * Event handlers for a purchase order transit form: they filter keystrokes in numeric grid
 * columns, map keyboard shortcuts, show and hide side panels, recalculate totals when amount
 * fields change, look up privilege cards, run the tender dialog and change a document's status
 * through a stored procedure. Handlers share form state such as isEdit, isInvokingTrans,
 * pnlvisiblecnt and PrivilageCardID, and several call one another, for example the F5 key and the
 * salesman Enter key both call btnSave_Click directly. Many handlers wrap their work in try blocks
 * whose catch is empty, so an exception stops that handler and leaves the form as it stood at that
 * point. CS0168 is the warning for a declared but unused variable, such as the exception variables
 * in those catch blocks.
 */
#pragma warning disable CS0168
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using CydaVo;
using ZenbeVia;
using JalroNia.General;
using Microsoft.SqlServer.Management.Common;
using System.Media;
using DevExpress.XtraReports.UI;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrderTransit : ZenbeVia.Windows.Forms.Form
    {
        #region grid-events

        #region grid-keypress

        /// <summary>
        /// Runs for keys typed into the grid's edit box. When the current column's Name is one of
        /// the listed names, sender and event go to ZenbeVia.General.IsNumeric; any other column
        /// takes keys unchanged. An exception, such as having no current cell, is discarded.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The switch matches the column Name, not its header text, so renaming a column in
                // the designer removes it from this filtering.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "ArticleNumber": ZenbeVia.General.IsNumeric(sender, e); break;
                    case "ColExpiry": ZenbeVia.General.IsNumeric(sender, e); break;
                    case "ColBatch": ZenbeVia.General.IsNumeric(sender, e); break;
                    case "NetAmount": ZenbeVia.General.IsNumeric(sender, e); break;
                    case "DiscAmount": ZenbeVia.General.IsNumeric(sender, e); break;
                    case "QtyMRP": ZenbeVia.General.IsNumeric(sender, e); break;
                    case "ColPurcahseTaxTypeIN": ZenbeVia.General.IsNumeric(sender, e); break;
                    case "GrossAmount": ZenbeVia.General.IsNumeric(sender, e); break;
                    case "AddPer": ZenbeVia.General.IsNumeric(sender, e); break;
                    case "Quantity": ZenbeVia.General.IsNumeric(sender, e); break;
                    case "ColRate": ZenbeVia.General.IsNumeric(sender, e); break;
                    case "ColDiscPer": ZenbeVia.General.IsNumeric(sender, e); break;
                    case "ColFCRate": ZenbeVia.General.IsNumeric(sender, e); break;
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion


        #region Form-events
        /// <summary>
        /// Shortcuts fire on key release. Letter keys need Ctrl or Alt as tested in each case. F5
        /// and Escape need no modifier.
        /// </summary>
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.F: if (e.Control) { txtVrNumber.Focus(); } break;
                    case Keys.B: if (e.Control) { btnPartySearch.PerformClick(); } break;
                    case Keys.G: if (e.Control) { dgvInventory.Focus(); } break;
                    case Keys.A: if (e.Alt) { cbParty.Focus(); } break;
                    case Keys.M: if (e.Alt) { cbSalesMan.Focus(); } break;
                    // F5 saves only while the Save button is enabled, so it follows the same
                    // enablement as a click.
                    case Keys.F5: if (btnSave.Enabled) btnSave_Click(null, null); break;
                    case Keys.I:
                        if (e.Control)
                        {
                            // Product info opens only with the show right for "PPRITEMMENU" and a
                            // positive article number in the current row. A null cell converts to
                            // 0 and skips the dialog.
                            if ((ZenbeVia.UserRights.HasShowRight("PPRITEMMENU")))
                            {
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ArticleNumber"].Value) > 0)
                                {
                                    long ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ArticleNumber"].Value);
                                    frmProductInfo frm = new frmProductInfo(ProductID);
                                    frm.ShowDialog();
                                }
                            }
                        }
                        break;
                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                // Document properties need a voucher number. A non-numeric number
                                // makes Convert.ToInt64 throw, and the inner catch discards it.
                                if (txtVrNumber.Text != "")
                                {
                                    General.frmDocumentProperties frmdp = new General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    frmdp.ShowDialog();
                                }
                            }
                            catch (Exception ex) { }
                        }
                        break;

                    case Keys.Escape:
                        if (pnlSettings.Visible == true)
                            pnlSettings.Visible = false;
                        // Resetting pnlvisiblecnt with the panel keeps btnMore's toggle in step,
                        // so its next click opens the panel again.
                        if (pnlMore.Visible == true)
                        {
                            pnlMore.Visible = false;
                            pnlvisiblecnt = 0;
                        }
                        break;
                    // These keys have no action here.
                    case Keys.C:
                        break;
                    case Keys.E:
                        break;
                    case Keys.H: break;
                    case Keys.J: break;
                    case Keys.K: break;
                    case Keys.L: break;
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        /// <summary>
        /// While not editing an existing document and while the grand total is positive, the grid
        /// is saved as a temporary transaction for this voucher and form type each time the user
        /// leaves a row.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (isEdit == false)
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                {
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
        }

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row, CurrentRow.Index throws and the catch ignores it, so
                // nothing is deleted.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception Excep)
            {
            }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // The settings panel always opens at 300 by 150, 50 pixels from the top, whatever size
            // it had before.
            pnlSettings.Visible = true;
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // Totals are recalculated on every text change, including partial entries while
            // typing.
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked == true)
            {
                dgvInventory.Columns["ArticleNumber"].DisplayIndex = dgvInventory.Columns["ProductBarcode"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["ArticleNumber"].DisplayIndex = dgvInventory.Columns["ProductBarcode"].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void lblSalesman_Click(object sender, EventArgs e)
        {
            cbSalesMan.Focus();
        }

        private void lblParty_Click(object sender, EventArgs e)
        {
            cbParty.Focus();
        }

        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void chkDiscAmtReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Both discount columns are locked or unlocked together by the one check box.
            dgvInventory.Columns["DiscAmount"].ReadOnly = chkDiscAmtReadOnly.Checked;
            dgvInventory.Columns["DiscPer"].ReadOnly = chkDiscAmtReadOnly.Checked;
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a header flips that column's ReadOnly flag. For the discount columns
            // this overrides chkDiscAmtReadOnly until either control changes it again.
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !(dgvInventory.Columns[e.ColumnIndex].ReadOnly);
        }

        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            // A zero rate is flagged by reading the current cell's FormattedValue in the
            // ColBasicPrice or Rate column. Typing a non-zero rate does not clear the error text
            // here.
            string ccn = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            if (ccn == "ColBasicPrice" || ccn == "Rate")
            {
                if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                {
                    dgvInventory.CustomeErrorText = "Rate Should Not be Zero";
                }
            }
        }

        /// <summary>
        /// Saves 1000 times in a row with printing turned off, showing the pass count in the form
        /// title, then clears the controls with ClearControls(true, true).
        /// </summary>
        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            chkPrintAfterSave.Checked = false;
            for (int i = 0; i < 1000; i++)
            {
                btnSave_Click(null, null);
                this.Text = (i + 1).ToString();
            }
            ClearControls(true, true);
        }

        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // The ledger list gets cbParty by ref and is limited to PartyCategory "1" and AccType
            // "Master". After the dialog closes, focus moves to the party name.
            frmLedgerList frm = new frmLedgerList(ref cbParty);
            frm.PartyCategory = "1";
            frm.AccType = "Master";
            frm.ShowDialog();
            txtPartyName.Focus();
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {
            
        }

        private void frmSalesInvoices_Resize(object sender, EventArgs e)
        {

            // Widths follow the form only while chkResizeGrid is checked. Heights always follow
            // it.
            if (chkResizeGrid.Checked == true)
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 10;
            // The summary panel sits 40 pixels above the form's bottom, and the grid fills the gap
            // below the masters panel less 30. Example: a form height of 700 and a summary height
            // of 100 give Top 560; with the masters panel bottom at 120, the grid height is 410.
            pnlAmountSummary.Top = (this.Height - pnlAmountSummary.Height) -  40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }




        private void btnMore_Click(object sender, EventArgs e)
        {
            // pnlvisiblecnt is 0 while pnlMore is hidden and 1 while it is shown. Every handler
            // that hides the panel resets it to 0. Opening the panel selects the despatch number
            // box.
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
            // Enter in the salesman incentive box closes the More panel and resets its counter.
            if (e.KeyData == Keys.Enter)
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
            // Setting the text raises txtCashRcvd_TextChanged, which recomputes the return amount
            // shown in lblBillBalance.
            if(chkCashRcvd.Checked == true)
                txtCashRcvd.Text = lblGrandTotal.Text;
            else
                txtCashRcvd.Text = "0";
        }

        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                long WarehouseID = -1;
                // The "0" prefix makes an empty cell value parse as 0. A null cell value throws at
                // ToString, and the catch discards it.
                long GodownID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["ColGodownID"].Value.ToString());
                long ProductID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["ArticleNumber"].Value.ToString());

                // WarehouseID stays -1 unless warehouses are maintained. The report opens only for
                // a positive godown.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse == true)
                {
                    WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                if (GodownID > 0)
                {
                    Inventory.Reports.GridviewReports.frmProductSummaryRpt frm = new Reports.GridviewReports.frmProductSummaryRpt(GodownID, WarehouseID, ProductID);
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void tsbPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                // Joining "0" with a null SelectedValue gives "0", so with no party selected no
                // report opens.
                long PartyID = Convert.ToInt64("0" + cbParty.SelectedValue);
                if (PartyID > 0)
                {
                    Accounts.GridviewReports.frmPartySummaryReport frm = new Accounts.GridviewReports.frmPartySummaryReport(PartyID);
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }
        }


        private void txtData_Enter(object sender, EventArgs e)
        {
        }

        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter looks up the card. Only the first returned row is used. When no row comes
            // back, every field keeps its value.
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    DataSet ds = new DataSet();
                    ds = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByCardNo(txtCardNo.Text);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        double PreOldBalAmt = 0;
                        txtPCardCustomer.Text = ds.Tables[0].Rows[0]["NameOfCard"].ToString();
                        txtPCardAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                        txtPCardMobileNo.Text = ds.Tables[0].Rows[0]["CardPhoneNumber"].ToString();

                        // The previous balance is BillAmt plus NetBalAmt. For example, 500 and 120
                        // give 620.
                        PreOldBalAmt = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["BillAmt"].ToString());
                        PreOldBalAmt += ZenbeVia.General.Val(ds.Tables[0].Rows[0]["NetBalAmt"].ToString());
                        txtPrevOldBalance.Text = PreOldBalAmt.ToString();

                        // Card details are copied into the party fields, and the card's ID is kept
                        // in PrivilageCardID for later use by the form.
                        txtPartyName.Text = txtPCardCustomer.Text;
                        txtAddress.Text = txtPCardAddress.Text;
                        txtMobileNo.Text = txtPCardMobileNo.Text;
                        PrivilageCardID = Convert.ToInt32(ds.Tables[0].Rows[0]["PrivilegeCardID"].ToString());
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        private void btnPrivilageCard_Click(object sender, EventArgs e)
        {
            
            // Closing the panel clears the card name, address and mobile boxes but leaves
            // txtPrevOldBalance and PrivilageCardID as they were.
            if (pnlPrivilage.Visible == true)
            {
                pnlPrivilage.Visible = false;
                txtCardNo.Select();
                txtPCardCustomer.Text = "";
                txtPCardAddress.Text = "";
                txtPCardMobileNo.Text = "";
            }
            else
            {
                pnlPrivilage.Visible = true;
                pnlPrivilage.BringToFront();

                double AddPer = ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage;
                // The added amount is set only when the percentage is positive. For example, a
                // total of 2000 at 1.5 percent gives 30.
                if (AddPer > 0)
                {
                    txtAddPrvAmount.Text = (ZenbeVia.General.Val(lblGrandTotal.Text) * (AddPer / 100)).ToString();
                }
            }
        }

        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            // Runs only for a positive redeem amount, so clearing the field leaves the earlier
            // discount and balance in place. The redeem amount also becomes the bill discount.
            if (ZenbeVia.General.Val(txtRedeem.Text) > 0)
            {
                txtBillDiscount.Text = txtRedeem.Text;
                // The added amount is the privilege card percentage of the grand total. For
                // example, a total of 1000 at 2 percent gives 20.
                txtAddPrvAmount.Text = (ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage / 100)).ToString();
                // The new balance is the previous balance plus the added amount minus the amount
                // redeemed. For example, 620 plus 20 minus 100 gives 540.
                txtPBalance.Text = (ZenbeVia.General.Val(txtPrevOldBalance.Text) + ZenbeVia.General.Val(txtAddPrvAmount.Text) - ZenbeVia.General.Val(txtRedeem.Text)).ToString();
            }
        }

        private void lblPrivilageClose_Click(object sender, EventArgs e)
        {
            pnlPrivilage.Visible = false;
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row amounts are recomputed on a cell change only while ShowAutoSummary is on.
            // chkAutoCalculation_CheckedChanged switches it off again after its own pass.
            if (dgvInventory.ShowAutoSummary == true)
                CalculateRowAmount();
        }

        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void btnPending_Click(object sender, EventArgs e)
        {
            try
            {
                frmPurchaseOrderTransit parentForm = null;
                // A new instance of this form opens only when getChildOf returns a form. The two
                // are linked through obParent and obChild, and the new form opens in
                // "CreateFromQuotationNo" mode and closes after saving.
                parentForm = getChildOf(this);
                if (parentForm != null)
                {
                    frmPurchaseOrderTransit frm = new frmPurchaseOrderTransit(VOUCHERTYPE, txtVrPrefix.Text, FORMTYPE, FormCode, "CreateFromQuotationNo");
                    frm.obParent = parentForm;
                    parentForm.obChild = frm;
                    frm.CloseAfterSave = true;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void txtOrderCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                // The "0" prefix makes an empty card number become 0. A non-numeric entry is
                // ignored.
                int OrderCardNo;
                if (int.TryParse("0" + txtOrderCardNo.Text, out OrderCardNo))
                    LoadOrderCardNo(OrderCardNo);
            }
        }
        /// <summary>
        /// Unless isInvokingTrans is set, the party is first reset to the warehouse's cash ledger.
        /// Focus then goes to the date for the "TextileShowRoom" business type and to the grid for
        /// any other type.
        /// </summary>
        private void SetNewBillStartingFocus()
        {
            if (isInvokingTrans == false)
                SetNewCashAccount();
            
            if(ZenbeVia.Settings.MainSettings.BusinessType == "TextileShowRoom")
            {

                dtpTransDate.Focus();
            }
            else
                dgvInventory.Focus();
        }

        private void LoadOrderCardNo(int OrderCardNo)
        {
            DataSet ds = new DataSet();

            try
            {
            }
            catch (Exception ex)
            {

            }
        }

        private void btnTender_Click(object sender, EventArgs e)
        {
            // The tender amount is net amount plus additional amount, without the round amount
            // used in Tender. The bill discount, cash, card and party controls are passed by ref.
            if(ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales == true)
            {
                double BillDic = 0;
                double AdditionalAmt = 0;
                AdditionalAmt = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                BillDic = ZenbeVia.General.Val(txtNetAmount.Text);
                frmTender frm = new frmTender((BillDic + AdditionalAmt).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Returns 1 when the setting is off, or when the tender dialog's ReturnValue1 is "Saved".
        /// Any other return value, including closing the dialog without saving, gives 0. The bank
        /// account combo is passed to the dialog as well.
        /// </summary>
        private int Tender()
        {
            if(ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales == true)
            {
                double BillDic = 0;
                double AdditionalAmt = 0;
                double RoundAmt = 0;
                AdditionalAmt = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                BillDic = ZenbeVia.General.Val(txtNetAmount.Text);
                RoundAmt = ZenbeVia.General.Val(txtRoundAmt.Text);
                frmTender frm = new frmTender((BillDic + AdditionalAmt + RoundAmt).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty,ref cbBankAccount);
                DialogResult res = frm.ShowDialog();
                string ret = frm.ReturnValue1;
                if (ret == "Saved")
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            else
                return 1;

        }

        private void cbSalesMan_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {

                // Enter saves when IsSaveClicked is set. Otherwise it moves focus to the next
                // control.
                if (IsSaveClicked == true)
                {
                    btnSave_Click(null, null);
                }
                else
                    ZenbeVia.General.SetFocustoNextControl(e.KeyCode);

            }
        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtMobileNo.Focus();
        }

        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                dgvInventory.Focus();
        }

        private void counterCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbCounter_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void SetNewCashAccount()
        {
            // The party becomes the cash ledger of the selected warehouse.
            cbParty.SelectedValue = cbWarehouse.CashLedgerID;
        }
        private void cbWarehouse_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // While isInvokingTrans is true, a warehouse change leaves the party as it is.
            if (isInvokingTrans == false)
                SetNewCashAccount();
        }

        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            // The return amount is the grand total less cash and card, to two decimals. For
            // example, 1000 - 1200 - 0 gives "Return:-200.00". When cash plus card is not
            // positive, the text is cleared but the label's visibility is left unchanged.
            if (ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text) > 0)
            {
                lblBillBalance.Visible = true;
                lblBillBalance.Text = "Return:" + (ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(txtCashRcvd.Text) - ZenbeVia.General.Val(txtCardAmt.Text)).ToString("0.00");
            }
            else
                lblBillBalance.Text = "";
        }

        private void btnMannaulInvNumber_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster(true, true, 0, false);
        }



        private void frmSalesInvoices_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Edit mode is undone before any prompt. A positive grand total asks for confirmation:
            // Yes disposes the form, and No cancels the close. A zero total closes without asking.
            UndoEditMode();

            if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show("Are you Sure to Exit?", "Briterel ERP 5", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Dispose(true);
                }
                else
                    e.Cancel = true;
        }

        private void cbProductUnits_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolls up one row and stops at the first row.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down one row only while FirstFreeRow is beyond the first displayed row.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Starts 50 below the current voucher number. The loop bound re-reads
            // txtVrNumber.Text, which the body sets to i, so whether more passes run depends on
            // the text left after the load and save. Each pass loads the voucher in edit mode,
            // enables Save when the add right allows, and saves.
            for (int i = Convert.ToInt32(txtVrNumber.Text) - 50; i < Convert.ToInt32(txtVrNumber.Text); i++)
            {
                txtVrNumber.Text = i.ToString();
                LoadInvTransMaster(false, true, 0, false);
                isEdit = true;
                EnableControls();
                if (ZenbeVia.UserRights.HasAddRight(FormCode) == true)
                    btnSave.Enabled = true;
                btnSave_Click(null, null);
            }
        }

        private void chkAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            // The summary is computed once by switching ShowAutoSummary on and then off, so later
            // cell edits skip CalculateRowAmount. This runs whether the box is being checked or
            // unchecked.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
        }

        private void btnQuoteNo_Click(object sender, EventArgs e)
        {
            // The loaded document is then treated as new: InvTransMasterID becomes 0, isEdit
            // false, print, delete and edit are disabled, and Save is enabled only with the add
            // right.
            LoadInvTransMaster(false, true, 0, true);

            EnableControls();
            if (ZenbeVia.UserRights.HasAddRight(FormCode) == true)
                btnSave.Enabled = true;
            btnPrint.Enabled = btnDelete.Enabled = btnEdit.Enabled = false;
            InvTransMasterID = 0;
            isEdit = false;
        }

        private void upDownButton1_Scroll_1(object sender, ScrollEventArgs e)
        {

        }

        private void txtQuotationNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnChangeStatus_Click(object sender, EventArgs e)
        {
            try
            {
                int rval = 0;
                // Parameters for the ChangeStatusOfTM stored procedure. The voucher number is
                // converted to a long, so non-numeric text throws and the catch discards it.
                // @FormType is always "PurchaseOrder", and @Status is the status combo's text.
                object[,] val ={
                               {"@PTransMasterID", Convert.ToInt64(txtVrNumber.Text)},
                               {"@VrType", FORMTYPE },
                               {"@FormType", "PurchaseOrder" },
                               {"@VrPrefix", txtVrPrefix.Text },
                               {"@finyear", ZenbeVia.General.FINANCIALYEARID},
                               {"@BranchID", ZenbeVia.General.BRANCHID},
                               {"@Status", cbStatus.Text}};


                rval = Convert.ToInt32(DB.ExecuteScalar_SP("ChangeStatusOfTM", val));

            }
            catch (Exception ex)
            {
            }
        }
        #endregion
    }
}
