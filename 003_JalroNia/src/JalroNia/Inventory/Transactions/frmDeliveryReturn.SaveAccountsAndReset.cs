/*
 * Writes the accounting entries for an inventory voucher and resets or recalculates the entry
 * form. SaveAccMaster saves one account master whose debit or credit total comes from the grand
 * total. SaveAccDetails then passes a single details object by ref through the helper savers; each
 * one overwrites the ledger pair, amount and sometimes narration, then saves, and the chain stops
 * at the first ID of 0. The helpers record IDs in PartyAccTransDetailID and
 * PartyCashRcvdTransDetailID, which SaveBillwiseDetails reads afterwards. ClearControls and
 * Initialize restore form defaults, and CalculateRowAmount recomputes one grid row and the totals.
 */
#region USING_DIRECTIVES

using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

using ZenbeVia;

#endregion

namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryReturn : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Save the Account details of the transaction
        /// </summary>
        /// <param name="InvTransMasterID"></param>
        /// <returns>Primary key</returns>
        private long SaveAccMaster(long InvTransMasterID)
        {
            // Returns the ID from TM.Save(), or 0 if any step throws, so callers can read 0 as
            // failure.
            long ret = 0;

            CydaVo.Transactions.AccTransactionMaster TM = new CydaVo.Transactions.AccTransactionMaster();

            try
            {
                TM.AccTransactionMasterID = 0;
                TM.InvTransactionID = InvTransMasterID;
                TM.BankDate = DateTime.Today;
                TM.CheckBouncedDate = DateTime.Today;
                TM.CommonNarration = "";
                TM.CostCentreID = 0;
                TM.CreditNoteTransID = 0;
                TM.CurrencyID = 1;
                TM.CurrencyRate = 1;
                TM.DebitNoteTransID = 0;
                TM.DepartmentID = 1;
                TM.DueDate = dtpTransDate.Value;
                TM.EmpIncentive = 0;
                // Convert.ToInt32 on a null SelectedValue gives 0, so a master with no salesman
                // chosen still saves with EmployeeID 0.
                TM.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                TM.FormType = FORMTYPE;
                TM.isEdit = isEdit;
                TM.IsPosted = true;
                TM.OnlineTrans = "";


                TM.Particulars = cbParty.Text;
                TM.ReferenceDate = dtpRefDate.Value;
                TM.ReferenceNumber = txtMannualInvoiceNumber.Text.Trim();
                TM.Remarks = "";
                // Voucher type sets the side of the entry. Sales-side types post the grand total
                // as a debit and return-side types post it as a credit. Any other type leaves DrCr
                // and both totals as the new object holds them.
                switch (VOUCHERTYPE)
                {
                    case "Sales":
                    case "Delivery Note":
                    case "Sales Order":
                        TM.DrCr = "Dr";
                        TM.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        TM.TotalCredit = 0;

                        break;
                    case "Delivery Return":
                    case "Receipt Note":
                    case "Sales Return":
                        TM.DrCr = "Cr";
                        TM.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        TM.TotalDebit = 0;
                        break;
                    default:
                        break;
                }
                TM.TotDiscount = 0;
                TM.TransactionDate = dtpTransDate.Value;
                // The voucher number text goes through Val before it becomes a long, so a blank
                // box gives 0 instead of throwing.
                TM.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                TM.VoucherPrefix = txtVrPrefix.Text;
                TM.VoucherType = VOUCHERTYPE;
                // Inside the try, so a failed save comes back as 0 through the catch below.
                ret = TM.Save();
            }
            catch (Exception)
            {
                ret = 0;
            }

            return ret;
        }

        /// <summary>
        /// Save the Account details of the transaction
        /// </summary>
        /// <param name="MasterID"></param>
        /// <returns></returns>
        private long SaveAccDetails(long MasterID)
        {
            long ret = 0;
            long retID = 0;
            long TransPKID = 0;

            // One details object is reused for every line this method saves. Fields set here stay
            // in force unless a later helper overwrites them, e.g. isDr stays true for every line.
            CydaVo.Transactions.AccTransactionDetails TD = new CydaVo.Transactions.AccTransactionDetails();
            TD.AccTransactionMasterID = MasterID;
            TD.AdjAmount = 0;
            TD.BankDate = Convert.ToDateTime("01-Jan-1900");
            TD.CheckStatus = "Nill";
            TD.ChequeNumber = "";
            TD.CurrencyID = 1;


            TD.Discount = 0;
            TD.ExchangeRate = 1;




            TD.Incentives = 0;
            TD.isDisplay = true;
            TD.isDr = true;
            TD.Narration = txtRemarks.Text;
            TD.ProjectSiteID = 0;
            // A card line is saved first only when a bank account is selected and the card amount
            // is positive. IsBoth then makes SavePartyAccountDetails post only the rest of the
            // bill to the party.
            if (Convert.ToDouble(cbBankAccount.SelectedIndex) > -1)
            {
                if (ZenbeVia.General.Val(txtCardAmt.Text) > 0)
                {
                    retID = SavePartyBankAccountDetails(ref TD);
                    IsBoth = true;
                    // Each helper returns the ID from Save. A 0 ends the chain at once, and lines
                    // already saved before it are not undone here.
                    if (retID == 0) return 0;
                }
            }
            retID = SavePartyAccountDetails(ref TD);
            if (retID == 0) return 0;
            // The tax line is written only when the total tax label parses above 0.
            if (ZenbeVia.General.Val(lblTotTax.Text) > 0)
            {
                retID = SaveTaxAccountDetails(ref TD);
                if (retID == 0) return 0;
            }
            //Save Salesman Incentive
            if (ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0 && ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID > 0)
            {
                retID = SaveSalesmanIncentive_AccDetails(ref TD);
                if (retID == 0) return 0;
            }

            if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0)
            {
                // No cash-received line is written when the party is itself the default cash
                // ledger.
                if (Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID) != Convert.ToInt64(cbParty.SelectedValue))
                {
                    // Without braces only the assignment is conditional. For a cash-in-hand party
                    // retID keeps the previous nonzero ID, so the check below passes and nothing
                    // extra is saved.
                    if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue))) retID = SaveCashRcvdDetails(ref TD);
                    if (retID == 0) return 0;
                }
            }

            // Returns the ID of the last line saved, not the master ID.
            return retID;
        }

        /// <summary>
        /// PartyAccountDetails
        /// </summary>
        /// <param name="TD"></param>
        /// <returns></returns>
        private long SavePartyBankAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ret = 0;
            // Card money is booked to the selected bank ledger, with the default sales account as
            // the related ledger.
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);
            TD.Amount = ZenbeVia.General.Val(txtCardAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ret = TD.Save();
            // The ID is recorded here, but SavePartyAccountDetails, which always runs next,
            // overwrites it.
            PartyAccTransDetailID = ret;
            return ret;
        }
        /// <summary>
        /// PartyAccountDetails
        /// </summary>
        /// <param name="TD"></param>
        /// <returns></returns>
        private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ret = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            // With a card line, the party amount reduces to grand total minus card amount.
            // Example: cash 600, card 500, total 1000 gives balance 100 and amount 600 - 100 =
            // 500.
            if (!IsBoth)
            {
                TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text);
            }
            else
            {
                double balanceAmt = 0;
                balanceAmt = ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text) - ZenbeVia.General.Val(lblGrandTotal.Text);
                TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text) - balanceAmt;
            }
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ret = TD.Save();
            // SaveBillwiseDetails later uses this ID as the party line for bill adjustments.
            PartyAccTransDetailID = ret;
            return ret;
        }
        /// <summary>
        /// Save TAX AccountDetails
        /// </summary>
        /// <param name="TD"></param>
        /// <returns></returns>
        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ret = 0;
            // The tax line posts from the default sales account against the sales tax account.
            // Narration is set to "Tax", and that value stays on TD for later lines.
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.Narration = "Tax";
            TD.Amount = ZenbeVia.General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ret = TD.Save();
            return ret;
        }
        /// <summary>
        /// Save Salesman Incentive
        /// </summary>
        /// <param name="TD"></param>
        /// <returns></returns>
        private long SaveSalesmanIncentive_AccDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            ValraTo.Masters.Employees TInfo = new ValraTo.Masters.Employees();
            long ret = 0;
            long employeeLedgerID = 0;
            // Prefixing "0" turns a null or empty selection into "0", so the parse gives 0 instead
            // of throwing.
            TInfo.EmployeeID = Convert.ToInt64("0" + cbSalesMan.SelectedValue);
            employeeLedgerID = TInfo.getEmployLedgerIDByID();
            // When no employee ledger is found, nothing is saved and 0 is returned, which
            // SaveAccDetails treats as failure.
            if (employeeLedgerID > 0)
            {
                TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID;
                TD.RelatedLedgerID = employeeLedgerID;
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                TD.Narration = "Incentive";
                // The incentive is the configured percent of the grand total. Example: total 2000
                // at 2 gives 2000 × 0.02 = 40.
                TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.General.Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100);
                ret = TD.Save();
            }
            return ret;
        }
        /// <summary>
        /// SaveCashRcvd Details
        /// </summary>
        /// <param name="TD"></param>
        /// <returns></returns>
        private long SaveCashRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ret = 0;
            // The cash ledger comes from the selected warehouse, with the party as the related
            // ledger. Narration is not set here, so this line carries whatever the last helper
            // left on TD.
            TD.LedgerID = cbWarehouse.CashLedgerID;
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ret = TD.Save();
            // Stores one more than the saved ID. SaveBillwiseDetails subtracts 1 before use, so it
            // passes the saved ID.
            PartyCashRcvdTransDetailID = ret + 1;
            return ret;
        }
        /// <summary>
        /// Does nothing unless the party ledger is bill-wise, and returns 0 in every case, so its
        /// result cannot signal success or failure.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                CydaVo.Transactions.AccTransactionMaster AT = new CydaVo.Transactions.AccTransactionMaster();
                // When cash was received, first passes PartyAccTransDetailID - 1 and the cash line
                // ID (PartyCashRcvdTransDetailID - 1) with the cash amount.
                if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0) AT.SaveBillwiseDetails(PartyAccTransDetailID - 1, PartyCashRcvdTransDetailID - 1, ZenbeVia.General.Val(txtCashRcvd.Text));

                // Then saves one adjustment per row of the first table in DsBillWiseTrans against
                // the party line. Each row supplies BillWiseTransMasterID and AdjAmount, and no
                // rows means no calls.
                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            AT.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["BillWiseTransMasterID"].ToString()), ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[i]["AdjAmount"].ToString()));
                        }
                    }
                }
            }
            return 0;
        }


        #region  UDFs
        private bool Delete()
        {
            return true;
        }

        private void GetNextVoucherNumber()
        {
        }

        /// <summary>
        /// Prints the voucher
        /// </summary>
        /// <param name="InvTransMasterID">Voucher ID</param>
        private void PrintVoucher(long InvTransMasterID)
        {
            try
            {
                // Passes today's short date and the preview checkbox to PrintTrans along with the
                // voucher ID, type and form type.
                new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE,true,false,DateTime.Today.ToShortDateString(),chkPrintPreview.Checked);
                // Logged only after PrintTrans returns. If printing throws, the catch skips this
                // log and the error goes no further.
                ZenbeVia.General.SaveUserActions("Print Inv:" + VOUCHERTYPE + " F.T :" + FORMTYPE + " Vr.No:" + txtVrPrefix.Text + txtVrNumber.Text, "Print", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Initialize the controls
        /// </summary>
        private void Initialize()
        {
            // The whole reset is skipped when isInvokingTrans is set, leaving the form's current
            // values alone.
            if (!isInvokingTrans)
            {
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
                cbPriceCategory.RefreshPriceCategories();
                cbPriceCategory.SelectedIndex = 0;
                dgvInventory.LoadGridViewDesignSettings();
                // Row 0 must exist when this runs, since focus goes to its first writable column
                // right after the grid layout loads.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();
                // Voucher numbering, the employee list and the default party and salesman are set
                // only when Constructor is false.
                if (!Constructor)
                {
                    GetNextVrNo();
                    cbSalesMan.RefreshEmployees();
                    cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                    cbSalesMan.SelectedIndex = -1;
                }
                chkPrintAfterSave.Checked = ZenbeVia.Settings.InventorySettings.printAfterSave;
                chkDuplicationMessage.Checked = ZenbeVia.Settings.InventorySettings.ShowProductDuplicationMessage;
                chkQtyAfterBarcode.Checked = ZenbeVia.Settings.InventorySettings.FocusToQtyAfterBarcode;

                btnTender.Visible = ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales;
            }
        }


        /// <summary>
        /// Get new voucher number for sales, sales return, quotation, sales order
        /// </summary>
        private void GetNextVrNo()
        {
            try
            {
                string Prefix = "";
                long NextNumber = 1;
                
                // Sends the current prefix and receives the prefix and next number through ref. If
                // the call leaves them untouched, the boxes show an empty prefix and 1. If it
                // throws, the boxes keep their old values.
                ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref Prefix, ref NextNumber);
                txtVrPrefix.Text = Prefix;
                txtVrNumber.Text = NextNumber.ToString();
            }
            catch (Exception ex)
            { }
        }

        private void InitializeFormControls()
        {
        }

        /// <summary>
        /// Exit the edit mode from server
        /// </summary>
        private void UndoEditMode()
        {
            // Runs only for a voucher opened for editing. It sends the voucher type and
            // InvTransMasterID to the server to clear the edit mark.
            if (isEdit)
            {
                IxdeNex.Transaction.InventoryTransactionMaster IM = new IxdeNex.Transaction.InventoryTransactionMaster();
                IM.TType = VOUCHERTYPE;
                IM.InvTransactionMasterID = InvTransMasterID;
                IM.EditRemarks = "";
                IM.UpdateTransactionEditMode();
            }
        }

        /// <summary>
        /// Clear all the controls
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true,bool ClearMannualInviceNumber = true)
        {
            // Must come first: UndoEditMode reads isEdit and InvTransMasterID, which are reset
            // further down.
            UndoEditMode();
            InvTransMasterID = 0;
            PDTInvTransMasterID = 0;
            IsSaveClicked = false;
            btnSave.Enabled = false;
            dgvInventory.ClearGridView();
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            cbPriceCategory.SelectedIndex = 0;
            // Passing false keeps the GD number, GD prefix and manual invoice number for the next
            // voucher.
            if (ClearMannualInviceNumber)
                txtGDNo.Text = txtGDPrefix.Text = "";
            Msg = "";
            if (ClearMannualInviceNumber)
                txtMannualInvoiceNumber.Text = "";
            chkCashRcvd.Checked = false;
            txtPartyName.Text = "";
            txtAddress.Text = "";
            txtSRAmount.Text = "0";
            // Together with PartyCashRcvdTransDetailID and DsBillWiseTrans below, this clears the
            // state SaveBillwiseDetails reads, so nothing from the previous voucher carries over.
            PartyAccTransDetailID = 0;
            PrivilageCardID = 0;
            txtPCardCustomer.Text = "";
            txtCardNo.Text = "";
            txtPCardAddress.Text = "";
            txtPCardMobileNo.Text = "";
            txtPrevOldBalance.Text = "0";
            txtAddPrvAmount.Text = "0";
            txtRedeem.Text = "0";
            pnlPrivilage.Visible = false;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;
            cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;

            // A checked hold box keeps the current salesman across vouchers.
            if (!chkHoldSalesman.Checked)
                cbSalesMan.SelectedIndex = -1;
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            txtRemarks.Text = "";
            chkIsLocked.Checked = false;

            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0";
            txtCashRcvd.Text = txtCardAmt.Text = "0";
            // The grand total is set to "0" in the line above and then to "0.00", so the label
            // ends as "0.00".
            lblGrandTotal.Text = "0.00";
            // Passing false keeps the voucher prefix and number on screen.
            if (LoadNextVrNo) GetNextVrNo();



            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

            txtDespatchNo.Text = "";
            dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            cbDriver.SelectedIndex = -1;

            txtOrderNo.Text = "";
            dtpOrder.Value = ZenbeVia.General.SoftwareDate;

            txtQuotationNo.Text = "";
            dtpQuotation.Value = ZenbeVia.General.SoftwareDate;

            txtPINo.Text = "0";
            dtpPurchase.Value = ZenbeVia.General.SoftwareDate;

            txtDeliveryNo.Text = "0";
            dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;

            txtGatePassNo.Text = "";

            txtDueDays.Text = "";
            dtpDueDate.Value = ZenbeVia.General.SoftwareDate;

            cbVehicle.SelectedIndex = -1;

            txtSalesmanInc.Text = "0";
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            // The buttons are disabled first, then EnableControls and SetUserRights run.
            // SetUserRights comes after isEdit is reset below.
            EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];

            isEdit = false;
            IsRowEdit = false;
            SetUserRights();
            // These fields are reset a second time. PINo, DeliveryNo and salesman incentive end up
            // empty rather than the "0" set above.
            dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            txtDespatchNo.Text = "";
            cbDriver.SelectedIndex = -1;

            txtOrderNo.Text = "";
            dtpOrder.Value = ZenbeVia.General.SoftwareDate;

            txtQuotationNo.Text = "";
            dtpQuotation.Value = ZenbeVia.General.SoftwareDate;

            txtPINo.Text = "";
            dtpPurchase.Value = ZenbeVia.General.SoftwareDate;

            txtDeliveryNo.Text = "";
            dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;

            txtGatePassNo.Text = "";

            txtDueDays.Text = "";
            dtpDueDate.Value = ZenbeVia.General.SoftwareDate;

            cbVehicle.SelectedIndex = -1;

            txtSalesmanInc.Text = "";
            setwarehouse();
            lblPosted.Visible = false;
            SetNewBillStartingFocus();
            dgvInventory.ShowAutoSummary = false;

            // For this exact DBID_VALUE, a logged-in employee ID above 0 is forced as salesman and
            // the combo is locked.
            if (ZenbeVia.General.DBID_VALUE.Trim() == "421EmpgrpWise")
            {
                if (ZenbeVia.General.EMPLOYEEID > 0)
                {
                    cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                    cbSalesMan.Enabled = false;
                }
            }
        }

        private void setwarehouse()
        {
            // Checks in order: a preset warehouse is selected and locked. Otherwise, unless the
            // business type is "Service", the counter warehouse is used if counters are allowed
            // and one is set, else the default warehouse. In "Service" with no preset, the
            // selection stays as it is.
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                if (ZenbeVia.Settings.MainSettings.BusinessType != "Service")
                {
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                        // The counter warehouse is locked only for this DBID_VALUE. Other setups
                        // can still change it.
                        if (ZenbeVia.General.DBID_VALUE.Trim() == "4141")
                        {
                            cbWarehouse.Enabled = false;
                        }
                    }
                    else
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }
                }
            }
        }
        /// <summary>
        /// Passing -1 uses the grid's current row. Any exception is caught, so a bad cell value
        /// leaves the row partly updated without an error.
        /// </summary>
        public void CalculateRowAmount(int Current_Row = -1)
        {
            try
            {
                if (Current_Row == -1) Current_Row = dgvInventory.CurrentRow.Index;
                // Rows whose ProdGodownName cell is null or "0" are skipped.
                if (dgvInventory.Rows[Current_Row].Cells["ProdGodownName"].Value == null || dgvInventory.Rows[Current_Row].Cells["ProdGodownName"].Value == "0")
                {
                    return;
                }
                double rQty, rUnit = 0, rDisc, rPcs;
                double rTaxAmount = 0, rTaxPercent = 0;


                rTaxAmount = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells[colTaxAmount.Name].FormattedValue);
                rDisc = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["ProdDescDiscount"].FormattedValue);
                rQty = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["ProdDescQty"].FormattedValue);
                rTaxPercent = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells[colXTax.Name].FormattedValue);
                // The ProdDescPcs value counts only when that cell is visible; otherwise it is 0.
                if (dgvInventory.Rows[Current_Row].Cells["ProdDescPcs"].Visible == true)
                {
                    rPcs = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["ProdDescPcs"].FormattedValue);
                }
                else
                {
                    rPcs = 0;
                }


                // While editing ProdDescPcs, its value is treated as tax-inclusive and the unit
                // price is derived. Example: Pcs 105, tax 5, qty 2 gives 105 × 2 / 1.05 = 200,
                // then 200 / 2 = 100. A qty of 0 counts as 1.
                if (rPcs > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProdDescPcs")
                {
                    double rConRate = (rTaxPercent / 100) + 1;
                    double Conversion = 1;
                    Conversion = (float)Convert.ToDouble(dgvInventory.Rows[Current_Row].Cells["ProdDescQty"].Value);
                    if (Conversion == 0) Conversion = 1;


                    rUnit = (float)Math.Round(rPcs * Conversion / rConRate, 3);
                    rUnit = rUnit / Conversion;
                    dgvInventory.Rows[Current_Row].Cells["ProdDescUnitSold"].Value = rUnit.ToString();
                }
                // If no unit was derived above, the existing ProdDescUnitSold value is used.
                if (rUnit == 0)
                {
                    rUnit = ZenbeVia.General.ValFloat(dgvInventory.Rows[Current_Row].Cells["ProdDescUnitSold"].FormattedValue);
                }

                double rTaxableAmount = ZenbeVia.General.Round(rQty * rUnit, 5);
                // Unless the colTaxAmount cell is being edited, a positive rDisc sets that cell to
                // rDisc percent of qty × unit. Example: 2 × 50 = 100 at 10 gives 10.
                if (rDisc > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != colTaxAmount.Name)
                {
                    if (!((rDisc * rTaxableAmount / 100) == rTaxAmount))
                    {
                        rTaxAmount = ZenbeVia.General.Round((rDisc * rTaxableAmount) / 100, 5);
                    }
                }
                // When the colTaxAmount cell itself is edited, the percent is derived back from
                // it. Example: 10 on 100 gives 10.
                if (rUnit > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == colTaxAmount.Name)
                {
                    rDisc = ZenbeVia.General.Round((rTaxAmount * 100.0) / rTaxableAmount, 5);
                }

                // rAssessableAmount is qty × unit minus the colTaxAmount value. rMyTax is
                // rTaxPercent of that. Example: 100 - 10 = 90; at 5 percent, tax 4.5 and amount
                // 94.5.
                double rAssessableAmount = rTaxableAmount - rTaxAmount;
                dgvInventory.Rows[Current_Row].Cells[colAssessableAmount.Name].Value = ZenbeVia.General.GetFormattedValue(rAssessableAmount);
                dgvInventory.Rows[Current_Row].Cells["ProdDescDiscount"].Value = ZenbeVia.General.GetFormattedValue(rDisc);
                dgvInventory.Rows[Current_Row].Cells[colTaxAmount.Name].Value = ZenbeVia.General.GetFormattedValue(rTaxAmount);

                double rMyTax = ZenbeVia.General.Round((rAssessableAmount) * rTaxPercent / 100, 4);
                dgvInventory.Rows[Current_Row].Cells["ProdCGSTTax"].Value = rMyTax.ToString("F4");

                double rAmount = ZenbeVia.General.Round(rAssessableAmount + rMyTax);
                dgvInventory.Rows[Current_Row].Cells[colTaxableAmount.Name].Value = ZenbeVia.General.GetFormattedValue(rTaxableAmount);
                dgvInventory.Rows[Current_Row].Cells[colAmount.Name].Value = rAmount.ToString(ZenbeVia.General.GetNumericFormat());

                // Rate is the final amount divided by qty, e.g. 94.5 / 2 = 47.25. A qty of 0 gives
                // "0" instead of dividing.
                if (rQty != 0)
                {
                    dgvInventory.Rows[Current_Row].Cells[colRate.Name].Value = (rAmount / rQty).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[Current_Row].Cells[colRate.Name].Value = "0";
                }

                // The grid summary and totals are recalculated only when auto calculation is
                // checked or the current row index is under 15. ShowAutoSummary is switched on
                // just for the CalculateAutoSummary call.
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
                {
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;
                    CalculateTotal();
                }
            }
            catch (Exception)
            { }
        }
        #endregion
    }
}
