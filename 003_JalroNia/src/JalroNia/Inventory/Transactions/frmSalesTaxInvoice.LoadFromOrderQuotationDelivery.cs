/*
 * Event handlers for the sales tax invoice form: a closing prompt, grid scrolling, a two-way sync
 * between the bill discount amount and percentage, and building a new invoice from an existing
 * order, quotation or delivery note. The order, quotation and delivery handlers pass a type code
 * and the entered prefix and number to LoadInvTransMaster. When a master was found
 * (InvTransMasterID > 0), they reset InvTransMasterID to 0 and isEdit to false, disable Edit,
 * Delete and Print, set Save from the add right, and call GetNextVrNo, so the loaded data becomes
 * an unsaved new invoice. LoadQuotationTransMaster fills the header controls from the first
 * quotation row, then loads the detail rows and recomputes the discount percentage.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using IxdeNex.Transaction;
using ZenleTo;
using System.Web;
using System.Web.Services;
using System.Web.Services.Description;
using System.ServiceProcess;

namespace JalroNia.Inventory.Transactions
{
    // DF3 - DOCUMENT FORMAT TYPE FOR SALES INVOICES (DF - DOCUMENT FORMAT)
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        private void frmSalesInvoices_FormClosing(object sender, FormClosingEventArgs e)
        {
            // UndoEditMode runs first, before any prompt, so it has already run even when the user
            // cancels the close.
            UndoEditMode();
            
            // The prompt only appears when the grand total is positive; an empty or zero-total
            // invoice closes without asking. The else below belongs to the inner if.
            if (ZenbeVia.General.Val(this.lblGrandTotal.Text) > 0)
                if (MessageBox.Show("Closing This Form. Are you sure ?", "Confirm!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Dispose(true);
                }
                else
                {
                    // Cancelling the closing event keeps the form open with its data intact.
                    e.Cancel = true;
                }
        }
        private void cbProductUnits_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Moves the view up one row; at the top row (index 0) nothing happens.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down one row only while the first visible row is above FirstFreeRow, so the
            // view stops at the first free row.
            if (this.dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Re-saves the 50 vouchers just before the current number: with "120" in txtVrNumber,
            // i runs from 70 to 119 and the box ends at "119". Non-numeric text makes
            // Convert.ToInt32 throw before the loop starts.
            for (int i = Convert.ToInt32(txtVrNumber.Text) - 50, lastVrNo = Convert.ToInt32(txtVrNumber.Text); i < lastVrNo; i++)
            {
                txtVrNumber.Text = i.ToString();
                this.LoadInvTransMaster();
                isEdit = true;
                EnableControls();
                // Save is only switched on when the user has the add right; otherwise its state is
                // whatever EnableControls left it.
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                btnSave_Click(null, null);
            }
        }

        private void chkAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            // The auto summary is switched on only long enough to recalculate the grid sums, then
            // hidden again before the totals are recomputed.
            this.dgvInventory.ShowAutoSummary = true;
            this.dgvInventory.CalculateAutoSummary();
            this.dgvInventory.ShowAutoSummary = false;
            this.CalculateTotal();
        }
        
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // IsLoading is set for the duration of the load and cleared before CalculateTotal runs
            // on the loaded rows.
            this.IsLoading = true;
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            this.IsLoading = false;
            CalculateTotal();
            txtData.Visible = false;
        }

        private void btnLoadOrder_Click(object sender, EventArgs e)
        {
            // Type code "O" is passed with the order prefix and number; the remaining handlers use
            // "Q" and "DN" the same way.
            LoadInvTransMaster(false, true, 0, "O", txtOrderPrefix.Text, txtOrderVNO.Text);
            if (InvTransMasterID > 0)
            {
                if (!ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = false;
                else
                    btnSave.Enabled = true;
                // Clearing the master ID and the edit flag means a later save starts a new invoice
                // record, not an update of the loaded order.
                InvTransMasterID = 0;
                isEdit = false;
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                GetNextVrNo();
            }
            pnlLoadVoucher.Visible = false;
        }

        private void btnLoadQuot_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster(false, true, 0, "Q", txtQuotPrefix.Text, txtQuotVNO.Text);
            // Hiding the panel before the check, not after as for orders, has no effect on the
            // result.
            pnlLoadVoucher.Visible = false;
            if (InvTransMasterID > 0)
            {
                if (!ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = false;
                else
                    btnSave.Enabled = true;
                InvTransMasterID = 0;
                isEdit = false;
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                GetNextVrNo();
            }
        }

        private void btnLoadDelivery_Click(object sender, EventArgs e)
        {
            // The quotation number field is cleared first so that no value left from an earlier
            // load is carried into this one.
            txtDeliveryQuotVNO.Text = "";
            LoadInvTransMaster(false, true, 0, "DN", txtDeliveryPrefix.Text, txtDeliveryVNO.Text);
            // This check runs whether or not a master was found: any rows in the grid after the
            // load turn AllowStockUpdate off.
            if (this.dgvInventory.FirstFreeRow > 0)
                AllowStockUpdate = false;
            pnlLoadVoucher.Visible = false;
            if (InvTransMasterID > 0)
            {
                if (!ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = false;
                else
                    btnSave.Enabled = true;
                // The entered delivery voucher number is kept as both the reference number and the
                // delivery number of the new invoice.
                txtRefNumber.Text = txtDeliveryNo.Text = txtDeliveryVNO.Text;
                InvTransMasterID = 0;
                isEdit = false;
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                GetNextVrNo();
            }
        }

        private void createInvoiceFromOtherVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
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
            // The base is the net amount text box, while txtBillDiscount_KeyUp takes the grid's
            // SubTotal summary. Example: a net amount of 2000 at 5 percent gives a discount of
            // 100.
            double GrossAmount = ZenbeVia.General.Val(txtNetAmount.Text);
            double percentage = ZenbeVia.General.Val(txtBillDiscPerc.Text);
            try
            {
                double Discount = (GrossAmount * percentage) / 100;
                txtBillDiscount.Text = Discount.ToString();
                CalculateTotal();
            }
            catch (Exception)
            {
                // do nothing
            }
        }

        /// <summary>
        /// Public and free of its arguments, so LoadQuotationTransMaster calls it with nulls to
        /// refresh the percentage.
        /// </summary>
        public void txtBillDiscount_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                double GrossAmount = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("SubTotal"));
                double Discount = ZenbeVia.General.Val(txtBillDiscount.Text);
                double Percentage = 0;
                // A zero subtotal leaves the percentage at 0 rather than dividing by zero.
                // Example: a discount of 50 on a subtotal of 1000 gives 5.
                if(GrossAmount != 0)
                {
                    Percentage = (Discount / GrossAmount) * 100;
                }
                txtBillDiscPerc.Text = Percentage.ToString();
            }
            catch (Exception)
            {
                // do nothing
            }
            // CalculateTotal is outside the try, so totals are recomputed even when the percentage
            // update throws.
            CalculateTotal();
        }

        private void txtBillDiscPerc_TextChanged(object sender, EventArgs e)
        {

        }

        private bool LoadQuotationTransMaster()
        {
            // The form and grid are cleared before the lookup, so a quotation that is not found
            // leaves an empty form.
            ClearControls();
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            DataSet ds = new DataSet();
            InventoryTransactionMaster invTransObj = new InventoryTransactionMaster();
            invTransObj.VoucherNumber = txtDeliveryQuotVNO.Text;
            invTransObj.VoucherPrefix = txtDeliveryQuotePref.Text;
            // Type and form are blank; the lookup on the next call uses only the prefix and the
            // quotation number.
            invTransObj.VoucherType = "";
            invTransObj.VoucherForm = "";

            // The user action is logged before the lookup, so it is recorded even when no
            // quotation is found.
            ZenbeVia.General.SaveUserActions("Loading Quotation # : " + txtDeliveryQuotVNO.Text, "Loading Voucher", "InvenotryTransactionMaster", txtVrPrefix.Text + txtVrNumber.Text);

            ds = invTransObj.LoadQuatationMasterByQuoteNumber(invTransObj.VoucherPrefix, txtDeliveryQuotVNO.Text);
            try
            {
                // The method returns false when there is no table or no row; only the first row is
                // read.
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The master ID stays 0, so saving creates a new invoice from the
                        // quotation data.
                        InvTransMasterID = 0;
                        cbSalesMan.SelectedValue = ds.Tables[0].Rows[0]["SalesManID"].ToString();
                        cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                        txtVrNumber.Text = ds.Tables[0].Rows[0]["VoucherNumber"].ToString();
                        txtVrPrefix.Text = ds.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                        // A null or non-date value gives an exception here and in the other date
                        // fields; the catch at the end then returns false with the controls only
                        // partly filled.
                        dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransactionDate"].ToString());
                        PrevTransDate = dtpTransDate.Value.Date;
                        txtPartyName.Text = ds.Tables[0].Rows[0]["PartyName"].ToString();
                        txtAddress.Text = ds.Tables[0].Rows[0]["PartyAddress"].ToString();
                        txtMobileNo.Text = ds.Tables[0].Rows[0]["PartyMobile"].ToString();
                        dtpRefDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["ReferenceDate"].ToString());
                        
                        txtRemarks.Text = ds.Tables[0].Rows[0]["Narration"].ToString();

                        // Money fields are parsed with Val and shown in the application's numeric
                        // format.
                        txtCashRcvd.Text = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["CashReceived"]).ToString(ZenbeVia.General.GetNumericFormat());

                        txtBillDiscount.Text = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["TotalDiscount"]).ToString(ZenbeVia.General.GetNumericFormat());

                        txtAdditionalAmount.Text = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["LevyAmount"]).ToString(ZenbeVia.General.GetNumericFormat());

                        txtSRAmount.Text = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["SalesReturnAmount"]).ToString(ZenbeVia.General.GetNumericFormat());

                        chkIsLocked.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["isLocked"].ToString());

                        dtpDespatch.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DespatchDate"].ToString());
                        
                        txtDespatchNo.Text = ds.Tables[0].Rows[0]["DespatchNumber"].ToString();

                        // The DriverID is converted to a number, so a DriverID of 12 selects
                        // value 12; an empty DriverID yields 0.
                        cbDriver.SelectedValue = System.Convert.ToInt32(ZenbeVia.General.Val(ds.Tables[0].Rows[0]["DriverID"]));

                        txtMannualInvoiceNumber.Text = ds.Tables[0].Rows[0]["OriginalBillNumber"].ToString();

                        dtpOrder.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["OrderDate"].ToString());

                        txtQuotationNo.Text = ds.Tables[0].Rows[0]["QuotationNumber"].ToString();

                        dtpQuotation.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["QuotationDate"].ToString());
                        
                        txtPINo.Text = ds.Tables[0].Rows[0]["PINumber"].ToString();
                        
                        dtpPurchase.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["PIDate"].ToString());
                        
                        txtDeliveryNo.Text = ds.Tables[0].Rows[0]["DeliveryNumber"].ToString();
                        
                        dtpDelivery.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DeliveryDate"].ToString());
                        
                        // Same conversion: a DeliverymanID of 7 selects value 7.
                        cbDeliveryman.SelectedValue = System.Convert.ToInt32(ZenbeVia.General.Val(ds.Tables[0].Rows[0]["DeliverymanID"]));
                        
                        txtGatePassNo.Text = ds.Tables[0].Rows[0]["GatePassNumber"].ToString();
                        
                        dtpDueDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DueDate"].ToString());
                        
                        cbVehicle.SelectedValue =System.Convert.ToInt32("5" + cbVehicle.SelectedValue);

                        txtSalesmanInc.Text = ds.Tables[0].Rows[0]["SalesManCashIncharge"].ToString();

                        cbWarehouse.SelectedValue = ds.Tables[0].Rows[0]["WarehouseID"].ToString();
                        cbParty.SelectedValue = ds.Tables[0].Rows[0]["LedgerID"].ToString();
                        // OldLedgerID keeps the party ledger as it was loaded.
                        OldLedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["LedgerID"].ToString());
                        
                        txtCardAmt.Text = ds.Tables[0].Rows[0]["CardAmount"].ToString();

                        // The posted-to-revenue flag is copied from the quotation row into
                        // isPostedTransaction.
                        isPostedTransaction = Convert.ToBoolean(ds.Tables[0].Rows[0]["isPostedToRevenue"].ToString());

                        // An empty card holder ID gives 0, so LoadPrivilageCardHolder below is
                        // skipped.
                        PrivilageCardID = System.Convert.ToInt32(ZenbeVia.General.Val(ds.Tables[0].Rows[0]["PrivilageCardHolderID"]));

                        txtAddPrvAmount.Text = ZenbeVia.General.Val( ds.Tables[0].Rows[0]["AdditionalPrivilageVAmt"].ToString()).ToString();

                        txtRedeem.Text = ZenbeVia.General.Val( ds.Tables[0].Rows[0]["PrivilageRedeem"].ToString()).ToString();

                        if (PrivilageCardID > 0)
                            LoadPrivilageCardHolder();

                        // All action buttons start disabled; Save is then enabled by the add right
                        // alone.
                        btnSave.Enabled = false;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                        btnPrint.Enabled = false;
                        if (ZenbeVia.UserRights.HasAddRight(FormCode))
                            btnSave.Enabled = true;
                        // When MaintainInventoryTransactionsEntry is off, Save, Edit and Delete
                        // stay disabled whatever the user's rights.
                        if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }

                        // Details load before the discount step, so the SubTotal summary used by
                        // txtBillDiscount_KeyUp reflects the quotation rows.
                        loadQuotationDetails();
                        txtData.Visible = false;
                        // The percentage is recalculated only for a positive bill discount;
                        // otherwise the percentage box keeps its cleared value.
                        if(ZenbeVia.General.Val( txtBillDiscount.Text) > 0)
                        {
                            txtBillDiscount_KeyUp(null, null);
                        }
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                // Any exception while filling the form is reported as a failed load, with no
                // message shown.
                return false;
            }
        }
    }
}
