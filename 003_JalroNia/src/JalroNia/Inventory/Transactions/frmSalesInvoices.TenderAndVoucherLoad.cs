/*
 * Handles tendering, bill discount, change display and invoice creation from other vouchers on the
 * sales invoice form. Keyboard handlers move focus along the header fields. The tender code builds
 * the payable amount from the net, additional, rounding and coupon values. It passes the form's
 * text boxes by ref to a tender dialog, which can then write cash, card and discount back. The
 * discount handlers keep the amount and percentage boxes in step and then call CalculateTotal.
 * Loading from an order, quotation or delivery fills the form through LoadInvTransMaster, then
 * clears the master ID and edit flag and fetches a new voucher number so that saving creates a new
 * invoice.
 */
using System;
using ZenbeVia;
using System.IO.Ports;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using CydaVo.Masters;
using System.Data;
using PPR;
using ValvoLio;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Only the Enter key starts a load; other keys fall through with no effect here.
        /// </summary>
        private void txtOrderCardNo_KeyDown(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The company code is put in front of the typed digits before converting. An entry
                // that does not convert is ignored.
                int orderCardNo;
                // For example, a COMPANYID_CODE of "1" with "234" typed gives 1234. If the joined
                // digits are too large for an int, TryParse fails and the key is ignored.
                if (!int.TryParse(General.COMPANYID_CODE + txtOrderCardNo.Text, out orderCardNo)) return;
                LoadOrderCardNo(orderCardNo);
            }
        }

        /// <summary>
        /// Sets up a fresh bill. The cash account is reset only while isInvokingTrans is false, so
        /// during a transaction load the party already set by the loading code is left as it is.
        /// </summary>
        private void SetNewBillStartingFocus()
        {
            if (!isInvokingTrans)
                SetNewCashAccount();

            // This is an exact, case-sensitive match on the business type text. It sends focus to
            // the date box, and every other type starts in the item grid.
            if (Settings.MainSettings.BusinessType == "Textiles")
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
        /// The grand total goes to the pole display before anything else, with an empty second
        /// line. The dialog opens only when the tender dialog setting is on.
        /// </summary>
        private void btnTender_Click(object sender, EventArgs e)
        {
            General.ShowPoleDisplay("TENDERED AMOUNT - " + lblGrandTotal.Text, "");

            if (Settings.AccountsSettings.ShowTenderDialogInSales)
            {
                double Result = 0;
                double AdditionalAmt = 0;
                AdditionalAmt = General.Val(txtAdditionalAmount.Text);
                Result = General.Val(txtNetAmount.Text);
                // The button path adds rounding and takes off the coupon, the same as the amount
                // Tender passes to the dialog.
                frmTender frmTend = new frmTender(((Result + AdditionalAmt + General.Val(txtRoundAmt.Text) - General.Val(lblCouponAmt.Text))).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty);
                // The dialog result is not read here. What stays afterwards is whatever the dialog
                // wrote into the passed controls.
                frmTend.ShowDialog();
            }
        }

        /// <summary>
        /// Returns 1 to let the caller go on, and 0 when the dialog does not report "1". A
        /// VOUCHERTYPE of "2", the setting being off, or a party not under cash or bank all skip
        /// the dialog and return 1.
        /// </summary>
        private int Tender()
        {
            if (VOUCHERTYPE == "2")
                return 1;


            // Convert.ToInt64 turns a null SelectedValue into 0, so with no party selected the
            // ledger check is made for ID 0.
            if (Settings.AccountsSettings.ShowTenderDialogInSales && new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                double Result = 0;
                double BillDisc = 0;
                double AdditionalAmt = 0;
                double CouponAmt = 0;
                double RoundAmt = 0;
                AdditionalAmt = General.Val(txtAdditionalAmount.Text);
                CouponAmt = General.Val(lblCouponAmt.Text);
                Result = General.Val(txtNetAmount.Text);
                RoundAmt = General.Val(txtRoundAmt.Text);
                double maxTaxPerc = 0;
                // maxTaxPerc stays 0 unless tax on bill discount is enabled. In that case the
                // highest tax rate among the listed items is passed to the dialog together with
                // txtTaxOnDisc.
                if (Settings.MainSettings.EnableTaxOnBillDiscount)
                {
                    maxTaxPerc = Convert.ToDouble(GetMaxTaxPercInItemList());
                }
                // For example, net 100, additional 5, rounding 0.25 and coupon 10 give a payable
                // amount of 95.25. It is passed as text in default number format.
                frmTender frmTend = new frmTender((Result + AdditionalAmt + RoundAmt - CouponAmt).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty, ref cbBankAccount, ref txtTaxOnDisc, maxTaxPerc);
                DialogResult dlgRslt = frmTend.ShowDialog();

                // The return value depends only on ReturnValue1. dlgRslt is held but never
                // checked.
                string retVal1 = frmTend.ReturnValue1;
                if (retVal1 == "1")
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Enter either saves, when IsSaveClicked is set, or moves focus on. btnSave_Click is
        /// called with a null sender and null args, so it must not rely on them.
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
                    ZenbeVia.General.SetFocustoNextControl(e.KeyCode);
                }
            }

        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves from the address to the mobile number, and from there (below) to the
            // reference number.
            if (e.KeyCode == Keys.Return) txtMobileNo.Focus();
        }

        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtRefNumber.Focus();
        }

        private void counterCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbCounter_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Picks the default party ledger. It uses the counter's cash ledger when counter sales are
        /// allowed and a counter ledger ID is above zero, and otherwise the selected warehouse's
        /// cash ledger.
        /// </summary>
        private void SetNewCashAccount()
        {
            if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                // When shifts are not maintained, the combo ends up enabled for any form type.
                // When shifts are maintained, it is disabled unless FORMTYPE is "4", in which case
                // its earlier enabled state is kept.
                if (FORMTYPE != "4") cbParty.Enabled= false;

                if (!General.IsMaintainshift)
                {
                    cbParty.Enabled = true;
                }
            }
            else
            {
                cbParty.SelectedValue = cbWarehouse.CashLedgerID;
            }
            // Each comparison trims the database ID, so surrounding spaces still match. This runs
            // last, so for the three listed IDs the default customer ledger replaces either
            // earlier choice.
            if ((General.DBID_VALUE.Trim() == "CLIENTDB1"
                ||  General.DBID_VALUE.Trim() == "CLIENTDB2"
                )
                || General.DBID_VALUE.Trim() == "CLIENTDB3")
            {
                cbParty.SelectedValue = Settings.AccountsSettings.DefaultCustomerLedgerID;
            }
        }

        private void cbWarehouse_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // The same isInvokingTrans guard as in SetNewBillStartingFocus keeps a warehouse
            // change during a load from replacing the loaded party.
            if (!isInvokingTrans)
                SetNewCashAccount();
        }

        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            // The change line appears once any cash, card amount or sales-order advance is
            // present.
            if (General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text) + ADVANCE_AMT_FROM_SO > 0)
            {
                lblBillBalance.Visible = true;
                // For example, grand total 500, advance 50, cash 400, coupon 20 and card 0 give
                // 30. The value stays positive while money is still owed and turns negative on
                // overpayment: cash 500 gives -70.
                lblBillBalance.Text = "CHANGE : " + (General.Val(lblGrandTotal.Text) - ADVANCE_AMT_FROM_SO - General.Val(txtCashRcvd.Text)
                    - General.Val(lblCouponAmt.Text) - General.Val(txtCardAmt.Text)).ToString(General.GetNumericFormat());
            }
            else
            {
                // The label is only emptied, not hidden, so its Visible state stays as it was.
                lblBillBalance.Text = "";
            }
        }

        private void btnMannaulInvNumber_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster(true, true);
        }

        private void frmSalesInvoices_FormClosing(object sender, FormClosingEventArgs e)
        {
            // UndoEditMode runs before the question, whatever the answer.
            UndoEditMode();
            // The prompt appears only when the grand total is above zero, so a bill with no total
            // closes without asking. Answering No cancels the close.
            if (General.Val(lblGrandTotal.Text) > 0)
                if (System.Windows.Forms.MessageBox.Show("DO YOU WANT TO EXIT?", "CONFIRM!",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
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
            // Moves the view one row up and stops at the first row.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = (dgvInventory.FirstDisplayedScrollingRowIndex - 1);
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Moves down only while the first shown row is before FirstFreeRow, so the view does
            // not scroll past that row.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = (dgvInventory.FirstDisplayedScrollingRowIndex + 1);
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Reloads and saves again the 50 voucher numbers just below the current one, in ascending
        /// order: with 120 in the box, numbers 70 to 119. On each pass it loads the voucher,
        /// switches to edit mode, enables save only for users with add right, and calls the save
        /// handler. Convert.ToInt32 throws when the voucher box is not numeric.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            int lastVrNo = Convert.ToInt32(txtVrNumber.Text);
            for (int i = lastVrNo - 50; i < lastVrNo; i++)
            {
                txtVrNumber.Text = i.ToString();
                LoadInvTransMaster();
                isEdit = true;
                EnableControls();
                if (UserRights.HasAddRight(FormCode))  btnSave.Enabled = true;
                btnSave_Click(null, null);
            }
        }

        private void chkAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            // Auto summary is switched on only long enough to compute the grid summary, then off
            // again. The checkbox value itself is never read.
            dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
                CalculateTotal();
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // IsLoading is true only while the saved rows are put back into the grid.
            // CalculateTotal then runs once on the full grid.
            IsLoading = true;
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            IsLoading = false;
            CalculateTotal();
            txtData.Visible = false;
        }

        private void btnLoadOrder_Click(object sender, EventArgs e)
        {
            // Loads a "PO" voucher by the typed prefix and number as the base for a new invoice.
            LoadInvTransMaster(false, true, 0, "PO", txtOrderPrefix.Text, txtOrderVNO.Text);
            // A positive InvTransMasterID means the voucher was found. The ID is then cleared,
            // edit mode is turned off, edit, delete and print are disabled, and a new voucher
            // number is fetched, so saving adds an invoice instead of changing the loaded voucher.
            if (InvTransMasterID> 0 )
            {
                if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                else btnSave.Enabled = true;
                InvTransMasterID = 0;
                isEdit = false;
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
            }
            // The panel closes whether or not a voucher was found.
            pnlLoadVoucher.Visible = false;
        }

        private void btnLoadQuot_Click(object sender, EventArgs e)
        {
            // Same steps as the order path with kind "QO", except that here the panel is hidden
            // before the found check.
            LoadInvTransMaster(false, true, 0, "QO", txtQuotPrefix.Text, txtQuotVNO.Text);
            pnlLoadVoucher.Visible = false;
            if (InvTransMasterID > 0 )
            {
                if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                else btnSave.Enabled = true;
                InvTransMasterID = 0;
                isEdit = false;
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
            }
        }

        private void btnLoadDelivery_Click(object sender, EventArgs e)
        {
            // Before a delivery is loaded, a stored procedure is asked whether an invoice already
            // exists for this delivery number, branch and form type. Any returned row stops the
            // load and shows that row's NARRATION.
            DataSet ds = new DataSet();
            object[,] param = new object[,] {
                { "@PrefixONo", txtDeliveryVNO.Text },
            { "@Branch", General.BRANCHID },
            { "@FormType", FORMTYPE }
            };
            ds = ZenbeVia.DB.ExecuteQuery_SP("PROC_CHECK_DELIVERY_CREATED", param);
            // Tables[0] is read without a table count check, so the procedure must always return
            // at least one result table.
            if (ds.Tables[0].Rows.Count > 0)
            {
                General.ShowMessageBox("Invoice : " + ds.Tables[0].Rows[0]["NARRATION"].ToString(), ""
                    , System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);

            }
            else
            {

                // The quotation number box is cleared first, so it holds no number from an earlier
                // quotation load.
                txtDeliveryQuotVNO.Text = "";
                LoadInvTransMaster(false, true, 0, "DO", txtDeliveryPrefix.Text, txtDeliveryVNO.Text);
                // Once the grid holds rows from the delivery, AllowStockUpdate is set to false,
                // and it is not set back to true here.
                if (dgvInventory.FirstFreeRow > 0) AllowStockUpdate = false;
                pnlLoadVoucher.Visible = false;
                if (InvTransMasterID > 0)
                {
                    if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                    else btnSave.Enabled = true;
                    // The delivery number is copied into both the reference box and the delivery
                    // number box before the master ID is cleared.
                    txtRefNumber.Text = txtDeliveryNo.Text = txtDeliveryVNO.Text;
                    InvTransMasterID = 0;
                    isEdit = false;
                    btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                    GetNextVrNo();
                }
            }
        }

        private void createInvoiceFromOtherVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click toggles the panel, and it is brought to the front only when it becomes
            // visible.
            pnlLoadVoucher.Visible = !pnlLoadVoucher.Visible;
            if (pnlLoadVoucher.Visible) pnlLoadVoucher.BringToFront();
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
            // The percentage is taken of txtNetAmount, while txtBillDiscount_KeyUp works it back
            // from the grid's TOTAM summary, so the two directions use different bases.
            double NetAmt = General.Val(txtNetAmount.Text);
            double discPerc = General.Val(txtBillDiscPerc.Text);
            try
            {
                // For example, net 2000 at 5 percent gives 100. The amount box is overwritten on
                // every key release.
                double disAmt = (NetAmt * discPerc / 100);
                txtBillDiscount.Text = disAmt.ToString(General.GetNumericFormat());
                CalculateTotal();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Public, and also called from LoadQuotationTransMaster with a null sender and null args
        /// after a quotation discount is loaded.
        /// </summary>
        public void txtBillDiscount_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                double total = General.Val(dgvInventory.GetSummaryValue("TOTAM"));
                double billDiscount = General.Val(txtBillDiscount.Text);
                double discPerc;
                // A zero total gives 0 percent instead of dividing by zero. A discount of 50 on a
                // total of 1000 gives 5.
                if (total != 0)
                {
                    discPerc = (billDiscount / total) * 100;
                }
                else
                {
                    discPerc = 0;
                }
                // Written in default format, unlike the amount, so it can show many decimals: 10
                // on 300 gives 3.33333333333333.
                txtBillDiscPerc.Text = discPerc.ToString();
            }
            catch (Exception)
            {
            }
            // Runs after the try block, so totals are recalculated even when the percentage step
            // throws.
            CalculateTotal();
        }

        private void txtBillDiscPerc_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the form from a quotation found by prefix and number, as a new bill. Returns true
        /// only when a row is found and every field loads. No tables, no rows, or an exception
        /// while filling all give false, and the form may then be left partly filled.
        /// </summary>
        private bool LoadQuotationTransMaster()
        {
            ClearControls(false, false);
            dgvInventory.ClearGridView();

            InvTransMasterID = 0;
            DataSet ds = new DataSet();
            InventoryTransactionMaster invTransMaster = new InventoryTransactionMaster();
            invTransMaster.VoucherNumber = txtDeliveryQuotVNO.Text;
            invTransMaster.VoucherPrefix = txtDeliveryQuotePref.Text;
            invTransMaster.VoucherType = "";
            invTransMaster.VoucherForm = "";
            // The action is logged with the current prefix and number before the quotation
            // replaces them.
            General.SaveUserActions("WAITER_QUOTE_NO: " + txtDeliveryQuotVNO.Text, "SALES", "AUTO_LOAD", txtVrPrefix.Text + txtVrNumber.Text);
            // The number passed here comes straight from the text box, not from
            // invTransMaster.VoucherNumber.
            ds = invTransMaster.LoadQuatationMasterByQuoteNumber(invTransMaster.VoucherPrefix, txtDeliveryQuotVNO.Text);

            try
            {
                if (ds.Tables.Count > 0)
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The master ID stays 0 so that a later save adds an invoice instead of
                        // updating one.
                        InvTransMasterID = 0;
                        cbSalesMan.SelectedValue = ds.Tables[0].Rows[0]["SALESMANID"].ToString();
                        cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PRICELEVELID"].ToString();
                        txtVrNumber.Text = ds.Tables[0].Rows[0]["VRNO"].ToString();
                        txtVrPrefix.Text = ds.Tables[0].Rows[0]["PREFIXNO"].ToString();
                        // Convert.ToDateTime on an empty text such as a DBNull column throws,
                        // which leads to the catch block and a false result.
                        dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TRANSDATE"].ToString());
                        PrevTransDate = dtpTransDate.Value.Date;
                        txtPartyName.Text = ds.Tables[0].Rows[0]["CUSTOMERNAME"].ToString();
                        txtAddress.Text = ds.Tables[0].Rows[0]["ADDRESS"].ToString();
                        txtMobileNo.Text = ds.Tables[0].Rows[0]["MOBILENO"].ToString();
                        dtpRefDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["REFDATE"].ToString());
                        txtRemarks.Text = ds.Tables[0].Rows[0]["REMARKS"].ToString();
                        txtCashRcvd.Text = General.Val(ds.Tables[0].Rows[0]["RCDAMT"]).ToString(General.GetNumericFormat());
                        txtBillDiscount.Text = General.Val(ds.Tables[0].Rows[0]["DISCOUNTAMT"]).ToString(General.GetNumericFormat());
                        txtAdditionalAmount.Text = General.Val(ds.Tables[0].Rows[0]["VATEXE"]).ToString(General.GetNumericFormat());
                        txtSRAmount.Text = General.Val(ds.Tables[0].Rows[0]["EXCAMT"]).ToString(General.GetNumericFormat());
                        chkIsLocked.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["FLAG"].ToString());
                        dtpDespatch.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DESPATCHDATE"].ToString());
                        txtDespatchNo.Text = ds.Tables[0].Rows[0]["DESPATCHNO"].ToString();
                        // Stored IDs for driver, deliveryman, vehicle and privilege card are
                        // rebuilt by putting COMPANYID_CODE in front, the same way as the order
                        // card number.
                        cbDriver.SelectedValue = Convert.ToInt32(General.COMPANYID_CODE + ds.Tables[0].Rows[0]["EXECUTIVEID"].ToString());
                        txtMannualInvoiceNumber.Text = ds.Tables[0].Rows[0]["VOUCHERNO"].ToString();
                        dtpOrder.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["REFDATE"].ToString());
                        txtQuotationNo.Text = ds.Tables[0].Rows[0]["QUOTATIONNO"].ToString();
                        dtpQuotation.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["QUOTEDATE"].ToString());
                        txtPINo.Text = ds.Tables[0].Rows[0]["PINO"].ToString();
                        dtpPurchase.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["PIDATE"].ToString());
                        txtDeliveryNo.Text = ds.Tables[0].Rows[0]["DELIVERYNO"].ToString();
                        dtpDelivery.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DELIVERYDATE"].ToString());
                        cbDeliveryman.SelectedValue = Convert.ToInt32(General.COMPANYID_CODE + ds.Tables[0].Rows[0]["DELIVEREDBY"].ToString());
                        txtGatePassNo.Text = ds.Tables[0].Rows[0]["GATEPASSNO"].ToString();
                        dtpDueDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DUEDATE"].ToString());
                        cbVehicle.SelectedValue = Convert.ToInt32(General.COMPANYID_CODE + ds.Tables[0].Rows[0]["VEHICLEID"].ToString());
                        txtSalesmanInc.Text = ds.Tables[0].Rows[0]["MEMBERCARDNO"].ToString();
                        cbWarehouse.SelectedValue = (ds.Tables[0].Rows[0]["WAREHOUSEID"].ToString());
                        cbParty.SelectedValue = ds.Tables[0].Rows[0]["PARTICULARSLEDGERID"].ToString();
                        OldLedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["VBPROCESSSTATE"].ToString());
                        txtCardAmt.Text = ds.Tables[0].Rows[0]["TRANSAMOUNT"].ToString();
                        isPostedTransaction = Convert.ToBoolean(ds.Tables[0].Rows[0]["POSTED"].ToString());
                        PrivilageCardID = Convert.ToInt32(General.COMPANYID_CODE + ds.Tables[0].Rows[0]["PRIVILEGECARDID"].ToString());
                        txtAddPrvAmount.Text = General.Val(ds.Tables[0].Rows[0]["PRIVILEGEAMOUNT"].ToString()).ToString();
                        txtRedeem.Text = General.Val(ds.Tables[0].Rows[0]["REDEEMAMOUNT"].ToString()).ToString();
                        // The card holder is loaded only when the rebuilt privilege card ID is
                        // above zero.
                        if (PrivilageCardID > 0)
                        LoadPrivilageCardHolder();

                        // All buttons are disabled first, and save is enabled again only with add
                        // right. When inventory transaction entry is not maintained, save, edit
                        // and delete are disabled again, overriding the add right.
                        btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;

                        if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;

                        if (Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                            btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;

                        // Details are loaded only after every header field is set.
                        loadQuotationDetails();


                        txtData.Visible = false;

                        //bill discount in amount - recalculate the percentage from it
                        if (General.Val(txtBillDiscount.Text) > 0)
                        {
                            txtBillDiscount_KeyUp(null, null);
                        }

                        return true;

                    }
                    else
                    {
                        return false;
                    }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

    }
}
