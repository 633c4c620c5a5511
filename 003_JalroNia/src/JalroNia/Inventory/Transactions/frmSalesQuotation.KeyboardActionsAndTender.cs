/*
 * Handles the sales quotation form's keyboard shortcuts, grid events, side panels, privilege-card
 * lookup and tender step. Most handlers read or set shared form state such as isEdit,
 * isInvokingTrans, pnlvisiblecnt, InvTransMasterID and PrivilageCardID. Many of them end in
 * CalculateTotal, so the totals follow edits to amounts, discounts and additions. Tender returns 1
 * or 0 to report whether the tender dialog came back with SAVE. Two checkbox choices are kept
 * between sessions as one-line True/False text files under a relative temp folder, and each is
 * read back by its own loader method.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using JalroNia.Inventory.Masters;
using JalroNia.Accounts.Masters;
using System.Data;
using System.Management;

using System.Linq;

using JalroNia.General;
using JalroNia.Inventory.Reports;
using JalroNia.Inventory.Reports.GridviewReports;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesQuotation : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Only the five numeric columns pass keystrokes to the shared numeric helper, while
        /// columns such as item or narration accept any text. Any exception, for example when there
        /// is no current cell, is swallowed.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {


                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "OriginalAmount":
                    case "Rate":
                    case "Qty":
                    case "DiscPercent":
                    case "TaxPercent":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Works as the form-level shortcut dispatcher on key release. The e.Control and e.Alt
        /// tests therefore read the modifier state at the moment the letter key comes up.
        /// </summary>
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Releasing the Control key on its own hides the batch and unit detail panel
                // before the switch runs, whatever shortcut follows.
                if (e.KeyCode == Keys.ControlKey && pnlBatchUnitDetails.Visible)
                    pnlBatchUnitDetails.Visible = false;

                switch (e.KeyCode)
                {
                    // Ctrl+F jumps to the voucher number, Ctrl+B opens party search through its
                    // button, and Ctrl+G moves into the item grid. The Alt cases below jump to the
                    // party and salesman boxes.
                    case Keys.F:

                        if (e.Control)
                        {
                            txtVrNumber.Focus();
                        }
                        break;
                    case Keys.B:
                        if (e.Control)
                        {
                            btnPartySearch.PerformClick();
                        }
                        break;
                    case Keys.G:
                        if (e.Control)
                        {
                            dgvInventory.Focus();
                        }
                        break;
                    case Keys.A:
                        if (e.Alt)
                        {
                            cbParty.Focus();
                        }
                        break;
                    case Keys.M:
                        if (e.Alt)
                        {
                            cbSalesMan.Focus();
                        }
                        break;

                    // F5 saves only while the Save button is enabled, so the shortcut follows the
                    // same state that enables the button. The click handler is called directly
                    // with null sender and args.
                    case Keys.F5:
                        if (btnSave.Enabled)
                            btnSave_Click(null, null);
                        break;



                    case Keys.F1: //Product summary popup
                        // Shift+F1 toggles the product info panel only when the popup option is
                        // ticked. The grid shrinks by 100 pixels when the panel appears and grows
                        // by 100 when it hides, so the two branches must stay paired with
                        // btnCLosePnlProductInfo_Click.
                        if (e.Shift)
                        {
                            if (chkShowProductInfoPopus.Checked)
                            {
                                if (pnlProductInfo.Visible)
                                {
                                    pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                    dgvInventory.Height = dgvInventory.Height + 100;
                                }
                                else
                                {
                                    pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                    dgvInventory.Height = dgvInventory.Height - 100;
                                }
                            }
                        }
                        break;

                    case Keys.I:
                        if (e.Control)
                        {
                            if (ZenbeVia.UserRights.HasShowRight(FormCode))
                            {

                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value) > 0)
                                {
                                    Int64 ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value);

                                    frmProductInfo r = new frmProductInfo(ProductID);
                                    r.ShowDialog();
                                }
                            }

                        }
                        break;
                    case Keys.D: // Document Properties
                        // Document properties need a voucher number, which is parsed as Int64.
                        // Non-numeric text throws, and the inner catch drops the shortcut without
                        // a message.
                        if (e.Control)
                        {
                            try
                            {
                                if (txtVrNumber.Text != "")
                                {
                                    JalroNia.General.frmDocumentProperties s = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    s.ShowDialog();
                                }
                            }
                            catch (Exception)
                            {

                            }
                        }
                        break;
                    // Escape closes the settings and More panels. pnlvisiblecnt is reset together
                    // with the More panel because btnMore_Click reads it to decide whether to show
                    // or hide the panel next time.
                    case Keys.Escape:
                        if (pnlSettings.Visible)
                            pnlSettings.Visible = false;
                        if (pnlMore.Visible)
                        {
                            pnlMore.Visible = false;
                            pnlvisiblecnt = 0;
                        }
                        break;

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Leaving a grid row stores the grid as a temporary transaction for this voucher and form
        /// type. This happens only for a new voucher, not one being edited, and only when the grand
        /// total is above 0. loadToolStripMenuItem_Click restores what is stored here.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isEdit)
            {
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                {
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }

        

        /// <summary>
        /// Deletes the current row by index. When there is no current row the exception is
        /// swallowed and nothing happens.
        /// </summary>
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteRow(dgvInventory.CurrentRow.Index);

            }
            catch (Exception)
            {
            }

        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        /// <summary>
        /// Shows the settings panel at a fixed 300 by 150 size, 50 pixels from the top, on every
        /// open.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        /// <summary>
        /// Hides txtData whenever the grid scrolls. The load menu handler below also hides it after
        /// refilling the grid.
        /// </summary>
        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }

        /// <summary>
        /// Recalculates totals on every change to the additional amount, so each keystroke updates
        /// the figures.
        /// </summary>
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
                this.dgvInventory.Columns["BarCode"].DisplayIndex = this.dgvInventory.Columns["Item"].DisplayIndex;
            else
                this.dgvInventory.Columns["BarCode"].DisplayIndex = this.dgvInventory.Columns["Item"].DisplayIndex;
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

        /// <summary>
        /// Like the additional amount, every change to this amount refreshes the totals at once.
        /// </summary>
        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        /// <summary>
        /// Locks or unlocks the discount percent and discount amount columns together, so neither
        /// can be edited alone while the option is ticked.
        /// </summary>
        private void chkDiscAmtReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            this.dgvInventory.Columns["DiscPercent"].ReadOnly = chkDiscAmtReadOnly.Checked;
            this.dgvInventory.Columns["DiscAmount"].ReadOnly = chkDiscAmtReadOnly.Checked;
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking a column header flips that column's read-only state. This can also undo
        /// the discount column locks set by the option above.
        /// </summary>
        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.dgvInventory.Columns[e.ColumnIndex].ReadOnly = !this.dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }

        /// <summary>
        /// The item, barcode and narration columns are left alone. For any other column, a cell
        /// whose formatted value Val reads as 0 puts the numeric error text on the grid. That
        /// includes text such as 'abc' in Qty as well as a real 0.
        /// </summary>
        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            switch (this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Item":
                case "BarCode":
                case "Narration":
                    return;
                default:
                    break;
            }

            if (ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells[this.dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
            {
                this.dgvInventory.CustomeErrorText = "Value must be Numeric.";
            }
        }

        /// <summary>
        /// Turns off print-after-save, then calls the save handler 1000 times in a row, showing the
        /// pass count in the form caption. It clears the form at the end.
        /// </summary>
        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            chkPrintAfterSave.Checked = false;

            for (int i = 0; i < 1000; i++)
            {
                btnSave_Click(null, null); this.Text = (i + 1).ToString();
            }

            ClearControls(true, true);
        }

        /// <summary>
        /// The ledger list receives cbParty by reference and is given the SUNDRYDEBTORS category
        /// and Debit account type. Focus moves to the party name box once the list closes.
        /// </summary>
        private void btnPartySearch_Click(object sender, EventArgs e)
        {

            frmLedgerList objList = new frmLedgerList(ref cbParty);
            objList.PartyCategory = "SUNDRYDEBTORS";
            objList.AccType = "Debit";
            objList.ShowDialog();

            txtPartyName.Focus();
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {
        }

        /// <summary>
        /// When grid resizing is on, the summary panel, the masters panel and the grid all take the
        /// form width less 10. The summary panel is then placed 40 pixels above the form's bottom,
        /// and the grid fills the space above it, leaving 30 pixels under the masters panel. For
        /// example, a form 700 high with a 100-high summary panel puts the panel's top at 560; with
        /// the masters bottom at 120 the grid gets 560 - 120 - 30 = 410.
        /// </summary>
        private void frmSalesInvoices_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                pnlAmountSummary.Width = pnlMasters.Width = this.dgvInventory.Width = this.Width - 10;
            }

            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            this.dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }
        /// <summary>
        /// pnlvisiblecnt works as a 0/1 flag for the More panel. Every path that hides the panel
        /// resets it to 0 so the next click here shows the panel again. Opening the panel also
        /// brings it to the front and selects the despatch number box.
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

        /// <summary>
        /// Pressing Enter in this box closes the More panel and clears its flag, which makes it the
        /// last stop in that panel.
        /// </summary>
        private void txtSalesmanInc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        private void txtData_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ticking cash received copies the grand total's text into the cash box. That change fires
        /// txtCashRcvd_TextChanged, which refreshes the balance label. Unticking blanks the box.
        /// </summary>
        private void chkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCashRcvd.Checked)
                txtCashRcvd.Text = lblGrandTotal.Text;
            else
                txtCashRcvd.Text = "";


        }

        /// <summary>
        /// Cell values get a "0" prefix before the Int64 conversion, so an empty string becomes "0"
        /// and "15" becomes "015", which is 15. A null cell value throws on ToString and falls to
        /// the catch. The warehouse stays -1 unless warehouses are maintained, and the report opens
        /// only for a product id above 0.
        /// </summary>
        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                long gWarehouseID = -1;

                long gProductID = (Convert.ToInt64("0" + this.dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString()));
                long gWarehouseITransINVID = (Convert.ToInt64("0" + this.dgvInventory.CurrentRow.Cells["WarehouseTransInvID"].Value.ToString()));

                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    gWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }

                if (gProductID > 0)
                {
                    frmProductSummaryRpt objfrm = new frmProductSummaryRpt(gProductID, gWarehouseID, gWarehouseITransINVID);
                    objfrm.ShowDialog();
                }
            }
            catch (Exception)
            {

            }
        }

        private void tsbPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                // Joining "0" with a null SelectedValue gives "0", so having no party selected
                // yields 0 and no report opens.
                long gLedgerID = Convert.ToInt64("0" + this.cbParty.SelectedValue);

                if (gLedgerID > 0)
                {
                    JalroNia.Accounts.GridviewReports.frmPartySummaryReport objfrm = new Accounts.GridviewReports.frmPartySummaryReport(gLedgerID);
                    objfrm.ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }

        private void txtData_Enter(object sender, EventArgs e)
        {
        }

        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            
            // On Enter, looks the card up by number. When it matches, the first row fills the card
            // panel and the party name, address and mobile boxes. The previous balance becomes
            // opening balance plus balance, for example 200 + 50 = 250. No match leaves every
            // field as it was.
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    System.Data.DataSet dsOriginal = new System.Data.DataSet();
                    dsOriginal = (new CydaVo.Masters.PrivilageCard()).LoadPrivilegeCardByCardNo(txtCardNo.Text);
                    if (dsOriginal.Tables[0].Rows.Count > 0)
                    {
                        double bal = 0;

                        txtPCardCustomer.Text=dsOriginal.Tables[0].Rows[0]["CustomerName"].ToString();
                        txtPCardAddress.Text=dsOriginal.Tables[0].Rows[0]["Address"].ToString();
                        txtPCardMobileNo.Text=dsOriginal.Tables[0].Rows[0]["MobileNo"].ToString();
                        bal = ZenbeVia.General.Val(dsOriginal.Tables[0].Rows[0]["OpBalance"].ToString());
                        bal = bal + ZenbeVia.General.Val(dsOriginal.Tables[0].Rows[0]["Balance"].ToString());
                        txtPrevOldBalance.Text = bal.ToString();
                        //populate also
                        txtPartyName.Text = txtPCardCustomer.Text;
                        txtAddress.Text = txtPCardAddress.Text;
                        txtMobileNo.Text = txtPCardMobileNo.Text;

                        // PrivilageCardID is set last, so if an earlier field throws, the catch
                        // leaves the id from the previous lookup in place.
                        PrivilageCardID =Convert.ToInt32(dsOriginal.Tables[0].Rows[0]["PrivilegeCardID"].ToString());

                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Closing the panel clears the card customer fields but keeps the card number and balance
        /// boxes. Opening it brings it to the front and precomputes the amount to add from the
        /// grand total and the configured percentage, but only when that percentage is above 0.
        /// </summary>
        private void btnPrivilageCard_Click(object sender, EventArgs e)
        {

            if (pnlPrivilage.Visible)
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

                double Per = ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage;
         
                if (Per > 0)
                {
                    txtAddPrvAmount.Text = (ZenbeVia.General.Val(lblGrandTotal.Text) * (Per / 100)).ToString();
                    
                }
                
            }

        }

        /// <summary>
        /// A positive redeem amount is copied into the bill discount, and the card balance is
        /// recomputed. Clearing the box or entering 0 leaves the discount, added amount and balance
        /// as they were.
        /// </summary>
        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            if(ZenbeVia.General.Val(txtRedeem.Text)>0){
                txtBillDiscount.Text = txtRedeem.Text;

                // Here the added amount is recomputed as the grand total times the configured
                // percentage. For example a total of 1000 at 2% adds 20.
                txtAddPrvAmount.Text = (ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage / 100)).ToString();
                // New card balance is previous balance plus added amount minus redeemed amount;
                // for example 250 + 20 - 100 = 170.
                txtPBalance.Text = (ZenbeVia.General.Val(txtPrevOldBalance.Text) + ZenbeVia.General.Val(txtAddPrvAmount.Text) - ZenbeVia.General.Val(txtRedeem.Text)).ToString();

            }
        }

        private void lblPrivilageClose_Click(object sender, EventArgs e)
        {
            pnlPrivilage.Visible = false;
        }

        /// <summary>
        /// Row amounts are recalculated, with -1 as the argument, only while the grid's auto
        /// summary flag is on. chkAutoCalculation_CheckedChanged turns that flag on only for a
        /// moment and then off again.
        /// </summary>
        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
           
            if (
            dgvInventory.ShowAutoSummary)
                CalculateRowAmount(-1);
        }

        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void btnPending_Click(object sender, EventArgs e)
        {
        }

        private void txtOrderCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The "0" prefix makes an empty box load order card 0 instead of failing the
                // conversion.
                int OrderCardNo = Convert.ToInt32("0" + txtOrderCardNo.Text);
                LoadOrderCardNo(OrderCardNo);
            }
        }

        /// <summary>
        /// A new bill resets the party to the selected warehouse's cash ledger unless a transaction
        /// is being invoked. Service businesses then start at the date, and others start in the
        /// item grid.
        /// </summary>
        private void SetNewBillStartingFocus()
        {
            if(!isInvokingTrans)
                SetNewCashAccount();

            if (ZenbeVia.Settings.MainSettings.BusinessType == "Service")
            {
                dtpTransDate.Focus();
            }
            else
            {
                dgvInventory.Focus();
            }
        }

        private void LoadOrderCardNo(int OrderCardNo)
        {
            DataSet ds = new DataSet();

            try
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the tender dialog when the setting allows it, with net plus additional amount as
        /// text. The bill discount, cash, card and party controls are passed by reference. Unlike
        /// Tender, the due amount here leaves out the round-off amount and no bank account control
        /// is passed.
        /// </summary>
        private void btnTender_Click(object sender, EventArgs e)
        {


            if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales)
            {
                double amt = 0; double addamt = 0;

                addamt = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                amt = ZenbeVia.General.Val(txtNetAmount.Text);

                frmTender r = new frmTender((amt + addamt).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty);
                r.ShowDialog();
            }
        }

        /// <summary>
        /// Returns 1 when the tender setting is off, or when the dialog's ReturnValue1 is exactly
        /// "SAVE", and 0 in every other case. The amount due is net plus additional plus round-off,
        /// for example 995 + 10 + 0.5 = 1005.5, passed as text.
        /// </summary>
        private int Tender()
        {
            if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales)
            {
                double amt = 0; double addamt = 0;double RoundAmt = 0;
                addamt = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                amt = ZenbeVia.General.Val(txtNetAmount.Text);
                RoundAmt = ZenbeVia.General.Val(txtRoundAmt.Text); 

                frmTender r = new frmTender((amt + addamt+RoundAmt).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty, ref cbBankAccount);
                DialogResult result = r.ShowDialog();
                string st = r.ReturnValue1;

                if (st == "SAVE")
                {
                    return 1;
                }
                else
                    return 0;
            }
            else
                return 1;
        }

        private void cbSalesMan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Once IsSaveClicked is set, Enter in the salesman box runs the save handler
                // again; otherwise focus moves to the next control.
                if (IsSaveClicked)
                {
                    btnSave_Click(null, null);
                }
                else
                {
                    ZenbeVia.General.SetFocustoNextControl(e.KeyCode);
                }
            }
        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves from address to mobile number, and from mobile number into the grid,
            // giving a fixed entry order for customer details.
            if (e.KeyCode == Keys.Return)
                txtMobileNo.Focus();
        }

        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                dgvInventory.Focus();
        }

        private void counterCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbCounter_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Selects the cash ledger of the current warehouse as the party. Both a new bill and a
        /// warehouse change call this.
        /// </summary>
        private void SetNewCashAccount()
        {
            cbParty.SelectedValue = cbWarehouse.CashLedgerID;
        }
        

        private void cbWarehouse_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Changing the warehouse switches the party to that warehouse's cash ledger, except
            // while a transaction is being invoked.
            if (!isInvokingTrans)
                SetNewCashAccount();
        }

        /// <summary>
        /// Balance is grand total minus cash minus card, shown with two decimals; for example 1000
        /// - 600 - 250 gives "Balance to pay : 150.00". When cash and card are both 0 or blank, the
        /// text is cleared but the label's visibility is left as it was.
        /// </summary>
        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text) > 0)
            {
                lblBillBalance.Visible = true;
                lblBillBalance.Text = "Balance to pay : " + (ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(txtCashRcvd.Text) - ZenbeVia.General.Val(txtCardAmt.Text)).ToString("0.00");
            }
            else
            {
                lblBillBalance.Text = "";
            }
        }

       

        private void btnMannaulInvNumber_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster(true, true, 0, false);
        }

        /// <summary>
        /// Edit mode is undone first. With a grand total above 0, the user is asked to confirm; Yes
        /// disposes the form and No cancels the close. A zero total closes with no prompt.
        /// </summary>
        private void frmSalesInvoices_FormClosing(object sender, FormClosingEventArgs e)
        {
            UndoEditMode();

            if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show("Do you want to exit without saving?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Dispose(true);
                }
                else
                {
                    e.Cancel = true;
                }
        }

        private void cbProductUnits_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolls the grid up one row, stopping at row 0.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down one row only while FirstFreeRow is beyond the first displayed row, so
            // the view stops at the first free row.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Walks voucher numbers starting 50 below the one in txtVrNumber. For each, it loads the
        /// voucher, turns on edit mode, enables save for users with add rights and calls the save
        /// handler. The upper bound is read again from txtVrNumber on each pass.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            for (int i = Convert.ToInt32(txtVrNumber.Text) - 50; i < Convert.ToInt32(txtVrNumber.Text); i++)
            {
                txtVrNumber.Text = i.ToString();
                LoadInvTransMaster(false, true, 0, false);
                isEdit = true;
                EnableControls();
                if (ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;

                btnSave_Click(null, null);
            }
        }

        /// <summary>
        /// Turns auto summary on just long enough to compute the grid summary once, then off again,
        /// so later cell edits skip CalculateRowAmount. Totals are refreshed afterwards.
        /// </summary>
        private void chkAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // IsLoading is set while the grid saved by dgvInventory_RowLeave is restored, and
            // cleared before totals are recalculated from the restored lines.
            IsLoading = true;
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            IsLoading = false;
            CalculateTotal();
            txtData.Visible = false;
        }

        /// <summary>
        /// Keeps the lines and header on screen but makes them a new voucher. It clears the edit
        /// flag and the master id, disables edit, delete and print, fetches the next voucher
        /// number, and enables save for users with add rights.
        /// </summary>
        private void duplicateVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                isEdit = false;
                InvTransMasterID = 0;

                EnableControls();

                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();

                if (ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;

            }
            catch (Exception)
            {
            }
        }

        private void chkInSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Saves the checkbox state as True/False text in a relative path, which resolves
                // against the process working directory. Write errors, such as a missing temp
                // folder, are ignored.
                StreamWriter sw = new StreamWriter("temp\\InSearch.txt");
                sw.WriteLine(chkInSearch.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads back the first line written by chkInSearch_CheckedChanged. A missing file or text
        /// that isn't a Boolean leaves the box unchanged. Setting Checked to a different value
        /// fires the change handler, which writes the same file again.
        /// </summary>
        private void SetInsearchOption()
        {
            try
            {
                string line = "";
                StreamReader sr = new StreamReader("temp\\InSearch.txt");
                line = sr.ReadLine();
                sr.Close();
                chkInSearch.Checked = Convert.ToBoolean(line);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Follows the same pattern for the product info popup option, which the Shift+F1 shortcut
        /// checks before toggling the panel.
        /// </summary>
        private void ShowProductInfoPopus()
        {
            try
            {
                string line = "";
                StreamReader sr = new StreamReader("temp\\ProductInfoPopus.txt");
                line = sr.ReadLine();
                sr.Close();
                chkShowProductInfoPopus.Checked = Convert.ToBoolean(line);
            }
            catch (Exception)
            {
            }
        }

        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            // Gives back the 100 pixels that Shift+F1 took from the grid when it showed the panel.
            pnlProductInfo.Visible = false;
            dgvInventory.Height = dgvInventory.Height + 100;
        }

        /// <summary>
        /// Each print menu prints the current voucher id with its own report layout file. The
        /// standard print uses a separate routine.
        /// </summary>
        private void mnuPrintInvoice2_Click(object sender, EventArgs e)
        {
            PrintVoucher(InvTransMasterID, true, "Bill2.frx");
        }

        private void mnuPrintInvoice3_Click(object sender, EventArgs e)
        {
            PrintVoucher(InvTransMasterID, true, "Bill3NoGST.frx");
        }

        private void printStdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintVoucher_Std(InvTransMasterID);
        }
    }
}
