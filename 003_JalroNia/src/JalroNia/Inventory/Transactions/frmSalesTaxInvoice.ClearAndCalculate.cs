/*
 * Resets the sales tax invoice form to a blank new bill, fills in the next voucher number, and
 * works out line and bill totals from the inventory grid. It also saves the party's bill-wise
 * settlement links and prints the voucher, with an optional reprint authorisation check.
 * CalculateRowAmount writes discount, tax and net values into one grid row. It then refreshes the
 * grid summaries, which CalculateTotal reads to set the net amount, grand total, rounding and cash
 * received. ClearControls calls UndoEditMode before it zeroes InvTransMasterID and isEdit, because
 * UndoEditMode reads both.
 */
using System;
using System.Windows.Forms;
using System.Data;


using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using CydaVo.Masters;
using static ZenbeVia.Settings;

using JalroNia.General;
using JalroNia.Inventory.Masters;
using DevExpress.XtraEditors;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns 0 on every path. It does nothing unless the selected party's ledger is bill-wise
        /// applicable, and it needs cbParty to have a selected value. It links
        /// PartyAccTransDetailID first to the cash-received detail and then to each bill held in
        /// DsBillWiseTrans.
        /// </summary>
        long SaveBillwiseDetails()
        {
            if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                AccTransactionMaster aTransMaster = new AccTransactionMaster();
                // The cash-received link is saved only for a positive amount, so a blank or zero
                // txtCashRcvd adds no link.
                if (General.Val(txtCashRcvd.Text) > 0)
                    aTransMaster.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID, General.Val(txtCashRcvd.Text));

                // DsBillWiseTrans is null after ClearControls, and then only the cash link (if
                // any) is saved.
                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            // One call per row of the first table, passing that row's
                            // ACC_TRANSACTION_DETAIL_ID and its BALANCE_AMOUNT. A non-numeric ID
                            // would throw from Convert.ToInt64, and nothing here catches it.
                            aTransMaster.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["ACC_TRANSACTION_DETAIL_ID"].ToString()), General.Val(DsBillWiseTrans.Tables[0].Rows[i]["BALANCE_AMOUNT"].ToString()));
                        }
                    }
                }
            }
            return 0;
        }
        bool Delete()
        {
            return true;
        }
        private void GetNextVoucherNumber()
        {
        }
        /// <summary>
        /// Any exception is swallowed, including a non-numeric txtVrNumber that fails
        /// Convert.ToInt64; in that case nothing is printed or logged.
        /// </summary>
        private void PrintVoucher(Int64 InvTransMasterID, bool isReprint = false,string DesignType="")
        {
            try
            {
                // Only when reprint authorisation is switched on are earlier print attempts
                // counted for this voucher type, number and branch.
                if (ZenbeVia.Settings.MainSettings.ShowReprintAuthorisation)
                {
                    DataSet ds = new DataSet();
                    Object[,] param = {
                                           {"VOUCHER_TYPE",VOUCHERTYPE},
                                           {"VOUCHER_NUMBER",Convert.ToInt64(txtVrNumber.Text)},{"BRANCH_ID",General.BRANCHID}
                                        };
                    ds = DB.ExecuteQuery_SP("SP_TRN_GET_PRINT_ATTEMPTS", param);
                    // The stored procedure must return at least one row. A COUNT of 0 or 1 prints
                    // straight away, while 2 or more needs authorisation first.
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["COUNT"]) > 1)
                    {
                        // IsAuthorised is reset before the dialog opens. The dialog receives this
                        // form, and if the flag is still false when it closes, the method returns
                        // without printing.
                        IsAuthorised = false;
                        string ReprintParam = "REPRINT:"+VOUCHERTYPE+" - "+FORMTYPE+" - "+txtVrPrefix.Text+txtVrNumber.Text;
                        frmPrintAuthorisation p = new frmPrintAuthorisation(this, ReprintParam, VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text));
                        p.ShowDialog();
                        if (!IsAuthorised)
                        {
                            return;
                        }
                    }

                    new Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, DesignType);
                    // The action is logged as "REPRINTED" whatever isReprint is, using the prefix
                    // joined to the number as the voucher reference.
                    General.SaveUserActions("VOUCHERTYPE:" + VOUCHERTYPE + " FORMTYPE:" + FORMTYPE + " VOUCHERNUMBER:" + txtVrPrefix.Text + txtVrNumber.Text, "REPRINTED", "", txtVrPrefix.Text + txtVrNumber.Text);
                        Accounts.Transactions.PrintTrans printtrans = new Accounts.Transactions.PrintTrans();
                    // A print-detail record is added for both master IDs with today's date, after
                    // the print call returns.
                    printtrans.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, VOUCHERTYPE, FORMTYPE);
                }
                else
                {
                    // Without the authorisation setting, the same print, log and record steps run
                    // with no attempt check.
                    new Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, DesignType);
                    General.SaveUserActions("VOUCHERTYPE:" + VOUCHERTYPE + " FORMTYPE:" + FORMTYPE + " VOUCHERNUMBER:" + txtVrPrefix.Text + txtVrNumber.Text, "REPRINTED", "", txtVrPrefix.Text + txtVrNumber.Text);
                    Accounts.Transactions.PrintTrans printtrans = new Accounts.Transactions.PrintTrans();
                    printtrans.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, VOUCHERTYPE, FORMTYPE);
                }
            }
            catch (Exception)
            {
            }
        }

        private void Initialize()
        {
            // Nothing but SetupRedeemPoints runs while isInvokingTrans is set, so an invoked
            // transaction keeps the values it was given.
            if (!isInvokingTrans)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;
                cbPriceCategory.RefreshPriceCategories();
                cbPriceCategory.SelectedIndex = 0;
                // Focus goes to row 0, in the first writable column that is visible.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();
                // The voucher number, salesman list and default party are loaded only when
                // Constructor is false.
                if (!Constructor)
                {
                    GetNextVrNo();
                    cbSalesMan.RefreshEmployees();
                    // A counter-wise cash ledger is used and locked only when its ID is positive
                    // and sales counters are allowed; otherwise the default cash ledger is chosen
                    // and the combo stays editable.
                    if (General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                    {
                        cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                        cbParty.Enabled = false;
                    }
                    else
                    {
                        cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                    }
                    // The salesman is cleared first, so a zero or negative EMPLOYEEID leaves no
                    // salesman selected.
                    cbSalesMan.SelectedIndex = -1;
                    if (General.EMPLOYEEID > 0)
                        cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                }
                chkPrintAfterSave.Checked = ZenbeVia.Settings.InventorySettings.printAfterSave;
                chkDuplicationMessage.Checked = ZenbeVia.Settings.InventorySettings.ShowProductDuplicationMessage;
                chkQtyAfterBarcode.Checked = ZenbeVia.Settings.InventorySettings.FocusToQtyAfterBarcode;
                btnTender.Visible = AccountsSettings.ShowTenderDialogInSales;
            }
            SetupRedeemPoints();


        }

        /// <summary>
        /// Get lastVoucher Number using function
        /// </summary>


        void GetNextVrNo()
        {
            // getLastVoucherNumber fills the prefix and number through ref, starting from "" and
            // 1. If it throws, both text boxes keep their old values.
            try
            {
                string NextVoucherPrefix = "";
                Int64 NextVoucherNumber = 1;
                General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, chkEnableVrPrefix.Checked,ref NextVoucherPrefix,ref NextVoucherNumber);
                txtVrPrefix.Text = NextVoucherPrefix;
                txtVrNumber.Text = NextVoucherNumber.ToString();
            }
            catch (Exception) { }
        }
        


        void InitializeFormControls()
        {

        }

        /// <summary>
        /// Only in edit mode, UpdateTransactionEditMode is sent for InvTransMasterID with empty
        /// edit remarks.
        /// </summary>
        void UndoEditMode()
        {
            //Undoing editmode
            if (isEdit)
            {
                InventoryTransactionMaster invtrans = new InventoryTransactionMaster();
                invtrans.TType = FORM_TYPE_INV_TRANSACTION;
                invtrans.InvTransactionMasterID = InvTransMasterID;
                invtrans.EditRemarks = "";
                invtrans.UpdateTransactionEditMode();
            }
        }
        /// <summary>
        /// LoadNextVrNo=false keeps the current voucher number and skips EnableControls.
        /// ClearMannualInviceNumber=false keeps the manual invoice number.
        /// </summary>
        void ClearControls(bool LoadNextVrNo = true, bool ClearMannualInviceNumber = true)
        {
            // This must come before the next line and before isEdit is reset, or UndoEditMode
            // would see ID 0 or a false isEdit and do nothing.
            UndoEditMode();
            InvTransMasterID = 0;
            IsSaveClicked = false;
            btnSave.Enabled = false;
            AllowStockUpdate = true;
            cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;

            Address3 = Address2 = "";
            blnDetailsNotCleared = false;
            dgvInventory.ClearGridView();
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            cbPriceCategory.SelectedIndex = 0;
            pnlProductInfo.Visible = false;
            PreviouseGrandTotal = 0;
            pnlSearch.Visible = false;
            // The grid is sized to fill the space between the masters panel and the amount summary
            // panel, less 30 pixels.
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
            Msg = "";
            if (ClearMannualInviceNumber)
                txtMannualInvoiceNumber.Text = "";
            // Cash received starts as whatever the default cash received checkbox says.
            chkCashRcvd.Checked = chkSetDefaultCashRcvd.Checked;
            
            txtPartyName.Text = "";
            txtRefNumber.Text = "";
            txtBillDiscPerc.Text = "0";
            txtAddress.Text = "";
            txtSRAmount.Text = "0";
            PartyAccTransDetailID = 0;
            PrivilageCardID = 0;
            txtPCardCustomer.Text = "";
            txtCardNo.Text = "";
            txtPCardAddress.Text = "";
            txtPCardMobileNo.Text = "";
            txtPrevOldBalance.Text = "0.00";
            txtAddPrvAmount.Text = "0.00";
            txtRedeem.Text = "0.000";
            pnlPrivilage.Visible = false;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;
            // With chkHoldSalesman checked, the salesman carries over to the next bill.
            if(!chkHoldSalesman.Checked)
                cbSalesMan.SelectedIndex = -1;
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            txtRemarks.Text = "";
            chkIsLocked.Checked = false;
            // Every total is zeroed so that no figures from the previous bill stay on screen.
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.00";
            txtCashRcvd.Text = txtCardAmt.Text = "0.00";
            lblGrandTotal.Text = "0.00";
            
            if(LoadNextVrNo)
                GetNextVrNo();
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            txtDespatchNo.Text = "";
            dtpDespatch.Value = General.SoftwareDate;
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = General.SoftwareDate;
            txtPINo.Text = "";
            dtpPurchase.Value = General.SoftwareDate;
            txtDeliveryNo.Text = "";
            dtpDelivery.Value = General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "0.00";
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            if (LoadNextVrNo)
                EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;
            SetUserRights();
            dtpDespatch.Value = General.SoftwareDate;
            txtDespatchNo.Text = "";
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = General.SoftwareDate;
            txtPINo.Text = "";
            dtpPurchase.Value = General.SoftwareDate;
            txtDeliveryNo.Text = "";
            dtpDelivery.Value = General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "";
            // A preset warehouse is selected and locked. Otherwise the default warehouse is
            // applied, except for the RESTAURANT business type, where the selection is left
            // unchanged.
            if (General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                if (ZenbeVia.Settings.MainSettings.BusinessType != "RESTAURANT")
                {
                    cbWarehouse.SelectedValue = InventorySettings.defaultWareHouse;
                }
            }
            // Same party rule as in Initialize: the counter cash ledger is locked in, or else the
            // default cash ledger is selected.
            if (General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                cbParty.Enabled = false;
            }
            else
            {
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            }
            
            lblPosted.Visible = false;
            // The focus methods run last, after every field has been reset.
            SetNewBillStartingFocus();
            dgvInventory.ShowAutoSummary = false;
            setIntialFocusToCustomer();
            QtyDecimalPoint();
        }



        /// <summary>
        /// -1 means the grid's current row. Any exception, for example when there is no current
        /// row, is swallowed and leaves the row partly updated.
        /// </summary>
        public void CalculateRowAmount(int Current_Row = -1)
        {
            try
            {
                if (Current_Row == -1)
                    Current_Row = dgvInventory.CurrentRow.Index;

                // A row with a blank QTY cell is left untouched and the totals are not
                // recalculated.
                if (dgvInventory.Rows[Current_Row].Cells["QTY"].Value == null || dgvInventory.Rows[Current_Row].Cells["QTY"].Value == "")
                {
                    return;
                }


                double rate = 0;
                double qty, amount, discperc, discamt, taxamt, taxperc, grsamt, netamt;
                double purchaserate = 0;
                double taxpercontotalamtdisc = 0;


                discamt = General.Val(dgvInventory.Rows[Current_Row].Cells["DISCAMT"].FormattedValue.ToString());

                discperc = General.Val(dgvInventory.Rows[Current_Row].Cells["DISCPERC"].FormattedValue.ToString());
                qty = General.Val(dgvInventory.Rows[Current_Row].Cells["QTY"].FormattedValue.ToString());
                taxperc = General.Val(dgvInventory.Rows[Current_Row].Cells["TAXPERC"].FormattedValue.ToString());
                purchaserate = General.Val(dgvInventory.Rows[Current_Row].Cells["RATE"].FormattedValue.ToString());
                taxpercontotalamtdisc = General.Val(dgvInventory.Rows[Current_Row].Cells["TAXPERCONTOTALDISC"].FormattedValue.ToString());


                // rate is still 0 here, so the rate always comes from the RATE cell.
                if (rate == 0)
                {
                    rate = General.Val(dgvInventory.Rows[Current_Row].Cells["RATE"].FormattedValue.ToString());
                }
                // Example: QTY 4 at RATE 25 gives gross 100.
                grsamt = qty * rate;

                // The percent drives the amount unless the current cell is in DISCAMT. This checks
                // the current cell's column even when Current_Row names another row. Example: 10%
                // of 100 sets DISCAMT to 10.
                if (discperc > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "DISCAMT")
                {
                    if (((discperc * grsamt) / 100) != discamt)
                    {
                        discamt = ((discperc * grsamt) / 100);
                    }
                }
             
                // While DISCAMT is being edited, the percent is derived from the amount, so
                // DISCAMT 15 on gross 100 gives DISCPERC 15.
                if (rate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "DISCAMT")
                {
                    discperc = ((100 * discamt) / grsamt);
                }

                // Example: 100 − 10 = 90. The three values are written back in the numeric format.
                amount = grsamt - discamt;
                dgvInventory.Rows[Current_Row].Cells["AMOUNT"].Value = amount.ToString(General.GetNumericFormat());
                dgvInventory.Rows[Current_Row].Cells["DISCPERC"].Value = discperc.ToString(General.GetNumericFormat());
                dgvInventory.Rows[Current_Row].Cells["DISCAMT"].Value = discamt.ToString(General.GetNumericFormat());

                // Tax is charged on the amount after discount, so 5% of 90 is 4.5 and the net
                // amount is 94.5.
                taxamt = (amount * taxperc) / 100;
                
                dgvInventory.Rows[Current_Row].Cells["TOTALTAXAMOUNT"].Value = taxamt.ToString(ZenbeVia.MasterDropDownWindows.TaxCriteria.GetShortTaxAmountFormat());
                netamt = amount + taxamt;
                dgvInventory.Rows[Current_Row].Cells["GRSAMT"].Value = grsamt.ToString(General.GetNumericFormat());
                dgvInventory.Rows[Current_Row].Cells["NETAMT"].Value = netamt.ToString(General.GetNumericFormat());
                // PURCHASERATE holds the net amount per unit (94.5 / 4 = 23.625). A zero quantity
                // writes "0.000" instead.
                if (qty != 0)
                {
                    dgvInventory.Rows[Current_Row].Cells["PURCHASERATE"].Value = (netamt / qty).ToString(General.GetNumericFormat());
                }
                else
                    dgvInventory.Rows[Current_Row].Cells["PURCHASERATE"].Value = "0.000";
                // Only when PURCHASELISTRATE is shown, it is set to net minus QTY times the
                // DISCPERContoSALERATE cell.
                if (dgvInventory.Columns["PURCHASELISTRATE"].Visible)
                {
                    //    //calculating purchase list rate
                    double preRate = 0;

                    preRate = netamt - (qty * General.Val(dgvInventory.Rows[Current_Row].Cells["DISCPERContoSALERATE"].FormattedValue.ToString()));
                    dgvInventory.Rows[Current_Row].Cells["PURCHASELISTRATE"].Value = preRate.ToString(General.GetNumericFormat());
                }

                // Summaries and bill totals are refreshed only when auto calculation is on or the
                // current row index is below 15. For example, editing row 20 with auto calculation
                // off leaves the totals stale. The summary is switched on just long enough to
                // compute and then hidden again.
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
                {
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;
                    CalculateTotal();
                }

            }
            catch (Exception)
            {
            }
        }
        

        /// <summary>
        /// CalculateThreadIsWorking is true while the summary and totals are being recomputed.
        /// There is a 100 ms pause between the two steps.
        /// </summary>
        void CaluclationThread()
        {
            CalculateThreadIsWorking = true;


            #region InventoryCalculation
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            
            #endregion
            #region Totalization

            System.Threading.Thread.Sleep(100);
            CalculateTotal();
            #endregion
            CalculateThreadIsWorking = false;
        }

      

        /// <summary>
        /// Reads the grid's NETAMT and TOTALTAXAMOUNT summaries, so CalculateAutoSummary must run
        /// first, as both callers do. Any exception is swallowed and leaves the labels partly
        /// updated.
        /// </summary>
        void CalculateTotal()
        {
            double Tot_Amount, NetAmt, TotalTax, GrandTotal, BillDisc, AdditionalAmount,SRAmount;
            try
            {
                Tot_Amount = General.Val(dgvInventory.GetSummaryValue("NETAMT"));
                TotalTax = General.Val(dgvInventory.GetSummaryValue("TOTALTAXAMOUNT"));

                SRAmount = General.Val(txtSRAmount.Text);

                BillDisc = General.Val(txtBillDiscount.Text);

                AdditionalAmount = General.Val(txtAdditionalAmount.Text);

                lblTotTax.Text = TotalTax.ToString(General.GetNumericFormat());
                txtNetAmount.Text = Tot_Amount.ToString(General.GetNumericFormat());

                // Example: NETAMT 994.5 + additional 10 − bill discount 20 − sales return 30 =
                // 954.5.
                NetAmt = (Tot_Amount + AdditionalAmount) - BillDisc  - SRAmount ;

                
                GrandTotal = General.RoundAmount(NetAmt);

                
                lblGrandTotal.Text = GrandTotal.ToString(General.GetNumericFormat());
                // The round amount is the grand total minus the unrounded net. If RoundAmount gave
                // 955 for 954.5, it would show 0.50.
                txtRoundAmt.Text = (GrandTotal - NetAmt).ToString(General.GetNumericFormat());
                // Cash received follows the grand total only when both the default cash option and
                // cash received are checked.
                if (chkSetDefaultCashRcvd.Checked && chkCashRcvd.Checked)
                {
                    txtCashRcvd.Text = lblGrandTotal.Text;
                }
                // The handler is called directly because assigning the same text again raises no
                // TextChanged, so the figures that depend on cash received would otherwise not
                // refresh.
                txtCashRcvd_TextChanged(null, null);


            }
            catch (Exception)
            {
            }
        }
        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ShowBalance()
        {

          
        }

        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
           
        }


        void ShowProductSerialForm()
        {
            // The current row's MANUFACTURE_DATE_EXPIRY_DATE_YN cell is read as a number and
            // converted to int, so a blank cell gives 0.
            int MANUFACTURE_DATE_EXPIRY_DATE_YN = Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells["MANUFACTURE_DATE_EXPIRY_DATE_YN"].FormattedValue.ToString()));
            // The serials form receives the grid by ref, the row's product ID and name, the flag,
            // the voucher type and the current master ID.
            frmProductSerials ps = new frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells["PROD_ID"].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells["PRODUCT"].FormattedValue.ToString(), MANUFACTURE_DATE_EXPIRY_DATE_YN, VOUCHERTYPE, InvTransMasterID);
        }

    }
}
