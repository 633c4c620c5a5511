/*
 * Runs the side tasks of a sales-style entry form. It looks up a privilege card and works out its
 * balance, opens a tender dialog, keeps the bill discount amount and percentage in step, and pulls
 * an order, quotation or delivery note into the form as a new bill. It also handles Enter-key
 * focus hops and grid scrolling. The handlers share the form's fields (InvTransMasterID, isEdit,
 * PrivilageCardID, IsLoading, isInvokingTrans) and its text boxes, which hold the money values as
 * text read back through General.Val. Each voucher load calls LoadInvTransMaster first, then
 * clears InvTransMasterID and takes the next voucher number, so a later save stores a new record.
 */
#region NameSpaces

using System;
using System.Data;
using System.Windows.Forms;
using CydaVo;
using CydaVo.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using static ZenbeVia.Settings;
using System.Linq;
using JalroNia.Accounts.GridviewReports;
using IxdeNex.Masters;
using DevExpress.XtraGrid.Columns;

#endregion

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmReservation : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Opens the party summary report as a modal dialog for the party in cbParty. When no party
        /// is selected, nothing opens.
        /// </summary>
        void tsbPartySummary_Click(object sender, EventArgs e)
        {
            //
            // Party Summary Report
            //

            try
            {
                // The "0" prefix turns a null or empty SelectedValue into "0", which gives 0 and
                // skips the report; a value of 42 becomes "042", which gives 42.
                Int64 PartyID = (Convert.ToInt64("0" + (cbParty.SelectedValue)));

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

        /// <summary>
        /// On Enter, looks up the privilege card by the typed number and fills the card panel from
        /// the first returned row. It copies the holder's name, address and mobile into the bill's
        /// party fields and records PrivilageCardID. When no row is returned, the fields and
        /// PrivilageCardID keep their earlier values.
        /// </summary>
        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    DataSet ds = new DataSet();
                    ds = new PrivilageCard().LoadPrivilegeCardByCardNo(txtCardNo.Text);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        double PreviousBalance = 0d;
                        txtPCardCustomer.Text = ds.Tables[0].Rows[0]["PrivilageCardHolder"].ToString();
                        txtPCardAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                        txtPCardMobileNo.Text = ds.Tables[0].Rows[0]["MobileNo"].ToString();

                        // The starting balance is the card balance plus the stored addition, so
                        // 120 and 30 give 150 in txtPrevOldBalance; txtRedeem_TextChanged builds
                        // the new balance from this value.
                        PreviousBalance = General.Val(ds.Tables[0].Rows[0]["CardBalance"].ToString());
                        PreviousBalance += General.Val(ds.Tables[0].Rows[0]["Addition"].ToString());

                        txtPrevOldBalance.Text = PreviousBalance.ToString();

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

        /// <summary>
        /// Toggles the privilege panel. Hiding it clears the three holder boxes, but the card
        /// number and PrivilageCardID stay as they are. Showing it suggests an added amount from
        /// the grand total.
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
                double f = MainSettings.PrivilegeCardPercentage;
                // With a percentage of zero or below, txtAddPrvAmount keeps whatever text it
                // already had.
                if (f > 0)
                {
                    // A grand total of 2000 at 2 percent gives 2000 × 0.02 = 40.
                    txtAddPrvAmount.Text = ((General.Val(lblGrandTotal.Text)) * (f / 100)).ToString();
                }
            }
        }

        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            // Only a positive redeem value is applied.
            if (General.Val(txtRedeem.Text) > 0)
            {
                // The redeemed amount becomes the bill discount. Setting Text from code raises no
                // KeyUp, so txtBillDiscount_KeyUp does not recompute the discount percentage from
                // here.
                txtBillDiscount.Text = txtRedeem.Text;
                // The added amount is the privilege card percentage of the grand total.
                txtAddPrvAmount.Text = (General.Val(lblGrandTotal.Text) * (MainSettings.PrivilegeCardPercentage / 100)).ToString();
                // New balance is previous balance plus added amount minus redeem: 150 + 40 − 50 =
                // 140.
                txtPBalance.Text = (General.Val(txtPrevOldBalance.Text) + General.Val(txtAddPrvAmount.Text) - General.Val(txtRedeem.Text)).ToString();
            }
        }

        private void lblPrivilageClose_Click(object sender, EventArgs e)
        {
            pnlPrivilage.Visible = false;
        }

        /// <summary>
        /// Row amounts are recalculated on each cell edit only while ShowAutoSummary is on.
        /// chkAutoCalculation_CheckedChanged switches it off again after its single pass.
        /// </summary>
        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.ShowAutoSummary)
                CalculateRowAmount();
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
                // The typed card number is appended to a fixed digit prefix before parsing. Empty
                // text still parses; a long or non-numeric entry does not, and loads nothing.
                Int32 i;
                // Typing "12" parses as 22022812. Typing "1234" gives 2202281234, which is above
                // Int32.MaxValue, so at most three typed digits get through.
                if (Int32.TryParse("220228" + txtOrderCardNo.Text, out i))
                    LoadOrderCardNo(i);
            }
        }

        /// <summary>
        /// Sets the party to the default cash account, unless isInvokingTrans is set. It then puts
        /// focus on the date for the wholesale business type and on the item grid for every other
        /// type.
        /// </summary>
        private void SetNewBillStartingFocus()
        {
            if (!isInvokingTrans)
                SetNewCashAccount();

            if (MainSettings.BusinessType == FormCaptions.BU_WHOLESALES)
            {
                dtpTransDate.Focus();
            }
            else
            {
                dgvInventory.Focus();
            }
        }

        private void LoadOrderCardNo(Int32 OrderCardNo)
        {
            DataSet ds = new DataSet();
            try
            {
            }
            catch (System.Exception ex)
            {

            }
        }

        /// <summary>
        /// Opens the tender dialog with the net amount plus the additional amount as the sum due.
        /// The discount, cash, card and party controls are passed by reference. Round-off is not
        /// added here, while Tender adds it.
        /// </summary>
        private void btnTender_Click(object sender, EventArgs e)
        {
            if (AccountsSettings.ShowTenderDialogInSales)
            {
                double NetAmt = 0.0;
                double AddAmt = 0.0;
                AddAmt = General.Val(txtAdditionalAmount.Text);
                NetAmt = General.Val(txtNetAmount.Text);

                frmTender Frm = new frmTender((NetAmt + AddAmt).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty);
                Frm.ShowDialog();
            }
        }

        /// <summary>
        /// Returns 0 when the caller should go on to save, and 1 when it should not. The due amount
        /// includes round-off, so net 995, additional 5 and round-off −0.5 give 999.5. Only
        /// ReturnValue1 decides the result, not the DialogResult.
        /// </summary>
        private Int32 Tender()
        {
            if (AccountsSettings.ShowTenderDialogInSales)
            {
                double NetAmt = 0.0;
                double AddAmt = 0.0;
                double RoundOff = 0.0;
                AddAmt = General.Val(txtAdditionalAmount.Text);
                NetAmt = General.Val(txtNetAmount.Text);
                RoundOff = General.Val(txtRoundAmt.Text);
                frmTender Frm = new frmTender((NetAmt + AddAmt + RoundOff).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty, ref cbBankAccount);
                DialogResult result = Frm.ShowDialog();
                string Return = Frm.ReturnValue1;
                if (Return == "CANCEL")
                {
                    return 1; // Need to call Cancel function
                }
                else
                {
                    return 0; // Call the save function
                }
            }
            else
            {
                return 1; // Do not call, return value 1
            }
        }

        /// <summary>
        /// Enter on the salesman box saves at once when IsSaveClicked is set; otherwise it moves to
        /// the next control. btnSave_Click is called with null sender and args, so it must not rely
        /// on them.
        /// </summary>
        private void cbSalesMan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (IsSaveClicked)
                {
                    btnSave_Click(null, null);
                }
                else
                {
                    General.SetFocustoNextControl(e.KeyCode);
                }
            }
        }

        /// <summary>
        /// Together with txtMobileNo_KeyDown this makes an Enter chain: address, then mobile, then
        /// the item grid.
        /// </summary>
        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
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
        /// The counter's cash ledger is used only when its ID is positive and sales counters are
        /// allowed, and then the party combo is locked. Otherwise the warehouse's cash ledger is
        /// selected and the combo's Enabled state is left alone. An ID of 0 always falls back to
        /// the warehouse ledger.
        /// </summary>
        void SetNewCashAccount()
        {
            if (General.COUNTERWISECASHLEDGERID > 0 && AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                cbParty.Enabled = false;
            }
            else
            {
                cbParty.SelectedValue = (cbWarehouse.CashLedgerID);
            }
        }

        /// <summary>
        /// While isInvokingTrans is true, a warehouse change leaves the party selection as it is.
        /// </summary>
        private void cbWarehouse_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (!isInvokingTrans)
                SetNewCashAccount();
        }

        /// <summary>
        /// The balance is grand total minus cash minus card: 1000 − 600 − 300 shows "Bal : 100.00",
        /// and overpaying 1200 on 1000 shows "Bal : -200.00". When both amounts are zero the text
        /// is cleared, but Visible is left as it was.
        /// </summary>
        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            if ((General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text)) > 0.0)
            {
                lblBillBalance.Visible = true;
                lblBillBalance.Text = "Bal : " + ((General.Val(lblGrandTotal.Text) - General.Val(txtCashRcvd.Text) - General.Val(txtCardAmt.Text)).ToString("0.00"));
            }
            else
            {
                lblBillBalance.Text = "";
            }
        }
        /// <summary>
        /// Calls LoadInvTransMaster with its first flag true, while the voucher-panel loads below
        /// pass false.
        /// </summary>
        private void btnMannaulInvNumber_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster(true, true, 0, "", "", "");
        }

        /// <summary>
        /// UndoEditMode runs before the check. A grand total of zero closes without asking.
        /// Otherwise Yes disposes the form and No cancels the close.
        /// </summary>
        private void frmSalesInvoices_FormClosing(object sender, FormClosingEventArgs e)
        {
            UndoEditMode();

            if (General.Val(lblGrandTotal.Text) > 0.0)
            {
                if (MessageBox.Show(Messages.exitMessage, FormCaptions.FC_SALESINVOICE, System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Dispose(true);
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        private void cbProductUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Scrolls up one row and stops at the top row, index 0.
        /// </summary>
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down one row only while the top displayed row is before FirstFreeRow, so the
            // view cannot scroll past the last filled row.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Re-saves the 50 vouchers before the current number. The upper limit is read once
            // before the loop, because the body overwrites txtVrNumber.
            Int32 lastVrNumber = Convert.ToInt32(txtVrNumber.Text);
            // With 120 as the current number, the loop loads and saves vouchers 70 to 119 and
            // leaves 119 in txtVrNumber.
            for (Int32 i = lastVrNumber - 50; i < lastVrNumber; i++)
            {
                txtVrNumber.Text = i.ToString();
                LoadInvTransMaster(false, true, 0, "", "", "");
                // Each pass forces edit mode and enables Save, if the user has the add right,
                // before calling the save handler directly.
                isEdit = true;
                EnableControls();
                if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                btnSave_Click(null, null);
            }
        }

        /// <summary>
        /// Runs one auto-summary pass by switching ShowAutoSummary on and back off, then totals the
        /// bill. It does this the same way whether the box is checked or cleared, and leaves
        /// per-cell recalculation off.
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
            // IsLoading is true only while the saved rows are copied into the grid, and it is
            // cleared before the totals are recomputed.
            IsLoading = true;
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            IsLoading = false;

            CalculateTotal();
            txtData.Visible = false;
        }

        private void btnLoadOrder_Click(object sender, EventArgs e)
        {
            // Pulls the sales order into the form. When a record was found, the ID reset, edit
            // flag, button states and GetNextVrNo below turn it into a new invoice with a fresh
            // number, with edit, delete and print off.
            LoadInvTransMaster(false, true, 0, FormCaptions.FC_SALESORDER, txtOrderPrefix.Text, txtOrderVNO.Text);

            // Add 'NEW' activity to 'Save' 
            if (InvTransMasterID > 0)
            {
                // if new form existing
                if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false; else btnSave.Enabled = true;
                // reset inv mst as new form
                InvTransMasterID = 0;
                isEdit = false;
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
            }

            // The load panel is hidden whether or not the order was found.
            pnlLoadVoucher.Visible = false;
        }

        private void btnLoadQuot_Click(object sender, EventArgs e)
        {
            // Same new-invoice conversion as the order load, here taking a quotation's prefix and
            // number.
            LoadInvTransMaster(false, true, 0, FormCaptions.FC_QUOTATION, txtQuotPrefix.Text, txtQuotVNO.Text);
            pnlLoadVoucher.Visible = false;

            // Add 'NEW' activity to 'Save' 
            if (InvTransMasterID > 0)
            {
                // if new form existing
                if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false; else btnSave.Enabled = true;
                // reset inv mst as new form
                InvTransMasterID = 0;
                isEdit = false;
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
            }
        }

        private void btnLoadDelivery_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster(false, true, 0, FormCaptions.FC_DELIVERYNOTE, txtDeliveryPrefix.Text, txtDeliveryVNO.Text);
            // Once any grid row has been filled from the delivery note, AllowStockUpdate is set to
            // false. This handler never sets it back to true.
            if (dgvInventory.FirstFreeRow > 0)
                AllowStockUpdate = false;

            pnlLoadVoucher.Visible = false;

            // Add 'NEW' activity to 'Save' 
            if (InvTransMasterID > 0)
            {
                // if new form existing
                if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false; else btnSave.Enabled = true;
                // reset inv mst as new form
                InvTransMasterID = 0;
                isEdit = false;
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
            }
        }

        private void createInvoiceFromOtherVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows or hides the panel where the order, quotation and delivery voucher numbers are
            // typed.
            pnlLoadVoucher.Visible = !pnlLoadVoucher.Visible;
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            pnlLoadVoucher.Visible = false;
        }

        private void txtOrderCardNo_TextChanged(object sender, EventArgs e)
        {
        }
        private void txtBillDiscPerc_KeyUp(object sender, KeyEventArgs e)
        {
            // The percentage is applied to the net amount: 2500 at 4 percent gives a discount of
            // 100, and CalculateTotal then updates the totals.
            double GAmount = General.Val(txtNetAmount.Text);
            double Perc = General.Val(txtBillDiscPerc.Text);

            try
            {
                double res = (GAmount * Perc) / 100;
                txtBillDiscount.Text = res.ToString();

                //Added for the controls updation when user types the percentage
                CalculateTotal();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Works the percentage back from the discount amount using the grid's GrndTotalAmount
        /// summary, which is a different base from the net amount used by txtBillDiscPerc_KeyUp. A
        /// total of 2000 with 100 off gives 5.
        /// </summary>
        private void txtBillDiscount_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                double amount = General.Val(dgvInventory.GetSummaryValue("GrndTotalAmount"));
                double bdamount = General.Val(txtBillDiscount.Text);
                double perc;
                // A zero total gives 0 percent instead of dividing by zero.
                if (amount != 0)
                {
                    perc = (bdamount / amount) * 100;
                }
                else
                {
                    perc = 0;
                }
                txtBillDiscPerc.Text = perc.ToString();
            }
            catch (Exception ex)
            {

            }
            // The totals are recalculated even when the percentage step fails, because this call
            // sits outside the try.
            CalculateTotal();
        }

        private void txtBillDiscPerc_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears the form and grid, then loads a quotation by prefix and number as a new entry
        /// with InvTransMasterID 0. Returns true only when a first row was found and every field
        /// was filled. It returns false for no table, no row, or any exception while filling, and
        /// the form may then be left partly filled.
        /// </summary>
        private bool LoadQuotationTransMaster()
        {
            ClearControls(false, false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;

            DataSet dsInvTransMaster = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster objInv = new IxdeNex.Transaction.InventoryTransactionMaster();
            objInv.VoucherNumber = txtDeliveryQuotVNO.Text;
            objInv.VoucherPrefix = txtDeliveryQuotePref.Text;
            objInv.VoucherType = "";
            objInv.VoucherForm = "";
            // The user action is logged before the lookup, so it is recorded even when no
            // quotation is found.
            General.SaveUserActions("Modyfying Quotation No" + txtDeliveryQuotVNO.Text, "Quotation", FORMTYPE, "");

            dsInvTransMaster = objInv.LoadQuatationMasterByQuoteNumber(objInv.VoucherPrefix, txtDeliveryQuotVNO.Text);

            try
            {
                if (dsInvTransMaster.Tables.Count > 0)
                {
                    if (dsInvTransMaster.Tables[0].Rows.Count > 0)
                    {
                        InvTransMasterID = 0;
                        cbSalesMan.SelectedValue = dsInvTransMaster.Tables[0].Rows[0]["EmployeeID"].ToString();
                        cbPriceCategory.SelectedValue = dsInvTransMaster.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                        txtVrNumber.Text = dsInvTransMaster.Tables[0].Rows[0]["QuotationNumber"].ToString();
                        txtVrPrefix.Text = dsInvTransMaster.Tables[0].Rows[0]["QuotePrefix"].ToString();
                        dtpTransDate.Value = Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0]["TransDate"].ToString());
                        PrevTransDate = dtpTransDate.Value.Date;
                        txtPartyName.Text = dsInvTransMaster.Tables[0].Rows[0]["Contact"].ToString();
                        txtAddress.Text = dsInvTransMaster.Tables[0].Rows[0]["Address"].ToString();
                        txtMobileNo.Text = dsInvTransMaster.Tables[0].Rows[0]["MobileNo"].ToString();

                        dtpRefDate.Value = Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0]["RefDate"].ToString());
                        txtRemarks.Text = dsInvTransMaster.Tables[0].Rows[0]["Remarks"].ToString();
                        txtCashRcvd.Text = General.Val(dsInvTransMaster.Tables[0].Rows[0]["AmountRcvd"]).ToString(ZenbeVia.General.GetNumericFormat());
                        txtBillDiscount.Text = General.Val(dsInvTransMaster.Tables[0].Rows[0]["BillDiscount"]).ToString(ZenbeVia.General.GetNumericFormat());
                        txtAdditionalAmount.Text = General.Val(dsInvTransMaster.Tables[0].Rows[0]["AdditionalCost"]).ToString(ZenbeVia.General.GetNumericFormat());
                        txtSRAmount.Text = General.Val(dsInvTransMaster.Tables[0].Rows[0]["STaxAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
                        chkIsLocked.Checked = Convert.ToBoolean(dsInvTransMaster.Tables[0].Rows[0]["IsLocked"].ToString());
                        dtpDespatch.Value = Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0]["DespatchDate"].ToString());
                        txtDespatchNo.Text = dsInvTransMaster.Tables[0].Rows[0]["DespatchDocNo"].ToString();
                        // The "0" prefix turns an empty or null driver ID into 0; a stored 7
                        // becomes "07", which gives 7. The delivery man and vehicle IDs below use
                        // the same rule.
                        cbDriver.SelectedValue = Convert.ToInt32("0" + dsInvTransMaster.Tables[0].Rows[0]["DriverID"].ToString());
                        txtMannualInvoiceNumber.Text = dsInvTransMaster.Tables[0].Rows[0]["OtherRefNo"].ToString();
                        dtpOrder.Value = Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0]["OrderDate"].ToString());

                        txtQuotationNo.Text = dsInvTransMaster.Tables[0].Rows[0]["QuotationNO"].ToString();
                        dtpQuotation.Value = Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0]["QuotationDate"].ToString());
                        txtPINo.Text = dsInvTransMaster.Tables[0].Rows[0]["PINo"].ToString();
                        dtpPurchase.Value = Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0]["PDate"].ToString());
                        txtDeliveryNo.Text = dsInvTransMaster.Tables[0].Rows[0]["QuotationPREFIX"].ToString();

                        dtpDelivery.Value = Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0]["DeliveryDate"].ToString());
                        cbDeliveryman.SelectedValue = Convert.ToInt32("0" + dsInvTransMaster.Tables[0].Rows[0]["DeliveryManID"].ToString());
                        txtGatePassNo.Text = dsInvTransMaster.Tables[0].Rows[0]["GatePassNo"].ToString();
                        dtpDueDate.Value = Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0]["DueDate"].ToString());
                        cbVehicle.SelectedValue = Convert.ToInt32("0" + dsInvTransMaster.Tables[0].Rows[0]["VehicleID"].ToString());

                        txtSalesmanInc.Text = dsInvTransMaster.Tables[0].Rows[0]["SalesManInc"].ToString();
                        cbWarehouse.SelectedValue = dsInvTransMaster.Tables[0].Rows[0]["WarehouseID"].ToString();
                        cbParty.SelectedValue = dsInvTransMaster.Tables[0].Rows[0]["LedgerID"].ToString();
                        OldLedgerID = Convert.ToInt64(dsInvTransMaster.Tables[0].Rows[0]["OldLedgerID"].ToString());
                        txtCardAmt.Text = dsInvTransMaster.Tables[0].Rows[0]["CardAmount"].ToString();
                        isPostedTransaction = Convert.ToBoolean(dsInvTransMaster.Tables[0].Rows[0]["IsPosted"].ToString());
                        PrivilageCardID = Convert.ToInt32("0" + dsInvTransMaster.Tables[0].Rows[0]["PrivilegeCardID"].ToString());
                        txtAddPrvAmount.Text = General.Val(dsInvTransMaster.Tables[0].Rows[0]["PrivilageAmount"].ToString()).ToString();
                        txtRedeem.Text = General.Val(dsInvTransMaster.Tables[0].Rows[0]["PrivilageRedeem"].ToString()).ToString();
                        // The card holder's details are loaded only for a positive card ID. A card
                        // ID of 0 leaves the panel as ClearControls left it.
                        if (PrivilageCardID > 0)
                            LoadPrivilageCardHolder();

                        // Every button is disabled first. Save comes back only with the add right,
                        // and MaintainInventoryTransactionsEntry being off overrides even that.
                        // Print stays disabled in every case.
                        btnSave.Enabled = false;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                        btnPrint.Enabled = false;

                        if (UserRights.HasAddRight(FormCode))
                            btnSave.Enabled = true;

                        if (!MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }

                        loadQuotationDetails();

                        txtData.Visible = false;

                        // txtBillDiscount_KeyUp reads the grid summary, so it runs after
                        // loadQuotationDetails. It recomputes the percentage and the totals for a
                        // positive loaded discount.
                        if (General.Val(txtBillDiscount.Text) > 0)
                        {
                            txtBillDiscount_KeyUp(null, null);
                        }

                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
