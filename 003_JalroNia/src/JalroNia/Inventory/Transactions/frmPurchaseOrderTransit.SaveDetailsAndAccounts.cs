/*
 * Saves a purchase-transit voucher from the form into inventory and accounting records, and resets
 * the form between vouchers. SaveInvTransDetails writes one inventory detail row per grid line
 * under an inventory master ID. SaveAccounts then writes an accounting master and hands its ID to
 * SaveAccDetails, which writes the card, party, tax, incentive and cash rows in that order. The
 * party and cash helpers store their detail IDs in form fields, and SaveBillwiseDetails reads
 * those fields afterwards. ClearControls undoes edit mode using the current master ID before
 * zeroing it, then clears the grid and resets every entry control.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia.Windows.Forms;
using CydaVo.Masters;
using CydaVo.Transactions;
using JalroNia.Inventory.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrderTransit : ZenbeVia.Windows.Forms.Form
    {
        #region Save_Inv_Trans_Details
        /// <summary>
        /// Returns the value from the last SaveDetails call, or 0 as soon as one row fails. An
        /// empty grid also returns 0, because the loop never runs.
        /// </summary>
        private Int64 SaveInvTransDetails(Int64 MasterID)
        {
            Int64 iMasterID = 0;
            // A single details object is reused for every grid row. The master ID and voucher type
            // are set once here, and the per-row fields are overwritten before each SaveDetails
            // call.
            IxdeNex.Transaction.InventoryTransactionsDetails objTransDetails = new IxdeNex.Transaction.InventoryTransactionsDetails();
            objTransDetails.InvTransactionMasterID = MasterID;
            objTransDetails.VoucherType = VOUCHERTYPE;
            // The loop stops at the grid's first free row, or earlier at the first row whose cell
            // 1 (batch ID) shows empty text.
            for (int rows = 0; rows < dgvInventory.FirstFreeRow; rows++)
            {
                if ((dgvInventory.Rows[rows].Cells[1].FormattedValue.ToString() == ""))
                    break;
                // Cells 1, 2 and 12 are read from Value and converted directly, while the other
                // numeric cells are read from their formatted text through General.Val.
                objTransDetails.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[rows].Cells[1].Value.ToString());
                objTransDetails.ProductID = Convert.ToInt64(dgvInventory.Rows[rows].Cells[2].Value.ToString());
                objTransDetails.Quantity = General.Val(dgvInventory.Rows[rows].Cells[3].FormattedValue.ToString());
                objTransDetails.Free = General.Val(dgvInventory.Rows[rows].Cells[4].FormattedValue.ToString());
                objTransDetails.CostPerItem = General.Val(dgvInventory.Rows[rows].Cells[5].FormattedValue.ToString());
                objTransDetails.UnitPrice = General.Val(dgvInventory.Rows[rows].Cells[6].FormattedValue.ToString());
                objTransDetails.AdjQty = General.Val(dgvInventory.Rows[rows].Cells[7].FormattedValue.ToString());
                objTransDetails.TotalProfit = (objTransDetails.UnitPrice - objTransDetails.CostPerItem) * (objTransDetails.Quantity);
                objTransDetails.RateWithTax = General.Val(dgvInventory.Rows[rows].Cells[9].FormattedValue.ToString());
                // An empty or zero tax-inclusive rate (cell 9) falls back to the unit price.
                if (objTransDetails.RateWithTax == 0)
                    objTransDetails.RateWithTax = objTransDetails.UnitPrice;
                objTransDetails.DiscountPer1 = General.Val(dgvInventory.Rows[rows].Cells[10].FormattedValue.ToString());
                objTransDetails.DiscountAmt1 = General.Val(dgvInventory.Rows[rows].Cells[11].FormattedValue.ToString());
                objTransDetails.UnitID = Convert.ToInt32(dgvInventory.Rows[rows].Cells[12].Value.ToString());
                objTransDetails.VatPercentage = General.Val(dgvInventory.Rows[rows].Cells[13].FormattedValue.ToString());
                objTransDetails.CSTPerc = General.Val(dgvInventory.Rows[rows].Cells[14].FormattedValue.ToString());
                objTransDetails.CSTAmt = General.Val(dgvInventory.Rows[rows].Cells[15].FormattedValue.ToString());
                objTransDetails.TotalVatAmount = General.Val(dgvInventory.Rows[rows].Cells[16].FormattedValue.ToString());
                objTransDetails.GrossValue = General.Val(dgvInventory.Rows[rows].Cells[17].FormattedValue.ToString());
                objTransDetails.NetValue = General.Val(dgvInventory.Rows[rows].Cells[18].FormattedValue.ToString());  //// Payable Price
                objTransDetails.NetAmount = General.Val(dgvInventory.Rows[rows].Cells[19].FormattedValue.ToString());  //// Item Total
                objTransDetails.ProductDescription = dgvInventory.Rows[rows].Cells[20].FormattedValue.ToString();
                objTransDetails.InvStatus = "";
                // This guard prevents a division by zero in the profit formula when both quantity
                // and free quantity are zero.
                if ((objTransDetails.Quantity + objTransDetails.Free) > 0)
                {
                    double UnitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[rows].Cells[2].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[rows].Cells[12].Value.ToString()));
                    // Profit is the net amount per issued unit, less the cost scaled by the unit's
                    // quantity, times the charged quantity. For example, NetAmount 110, Quantity
                    // 10, Free 1, CostPerItem 8 and UnitQty 1 give (110 / 11 - 8) * 10 = 20.
                    objTransDetails.TotalProfit = ((objTransDetails.NetAmount / (objTransDetails.Quantity + objTransDetails.Free) - (objTransDetails.CostPerItem * UnitQty)) * (objTransDetails.Quantity));
                }
                else
                {
                    objTransDetails.TotalProfit = 0;
                }
                // Prefixing "0" turns a null or empty tag into "0", so a row without its own
                // salesman falls back to the salesman chosen on the form. A tag of "5" becomes
                // "05", which is 5.
                if ((Convert.ToInt64("0" + dgvInventory.Rows[rows].Cells[21].Tag) > 0))
                    objTransDetails.SalesManID = Convert.ToInt64("0" + dgvInventory.Rows[rows].Cells[21].Tag);
                else
                    objTransDetails.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue);
                // Without warehouse tracking, every row is booked to warehouse ID 1.
                if (InventorySettings.MaintainWarehouse)
                {
                    objTransDetails.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                else
                    objTransDetails.WareHouseID = 1;
                iMasterID = objTransDetails.SaveDetails();
                // The method returns 0 when SaveDetails returns 0 or when
                // DB.DBConnectionCloseCount is above zero, and the remaining rows are not saved.
                if ((iMasterID == 0 || DB.DBConnectionCloseCount > 0))
                    return 0;
            }
            return iMasterID;
        }
        #endregion

        #region  Save_Acc_Trans
        /// <summary>
        /// Returns the accounting master ID only when both the master and its detail rows save. It
        /// returns 0 on a zero result or on any exception.
        /// </summary>
        private Int64 SaveAccounts(Int64 InvTransMasterID)
        {
            Int64 RetVal = 0;
            try
            {
                RetVal = SaveAccMaster(InvTransMasterID);
                if ((RetVal > 0))
                {
                    if ((SaveAccDetails(RetVal) > 0))
                    {
                        return RetVal;
                    }
                    else
                        return 0;
                }
                else
                    return 0;
            }
            catch (Exception)
            {
                return 0;
            }

        }
        #endregion

        #region SaveAccMaster
        /// <summary>
        /// Will be used to save Accounting Transactions
        /// </summary>
        /// <returns>AccTransMasterID</returns>
        private Int64 SaveAccMaster(Int64 InvTransMasterID)
        {
            Int64 RetVal = 0;
            // The master carries the grand total on one side, chosen by voucher type, plus the
            // form's dates, party text, salesman and voucher number.
            CydaVo.Transactions.AccTransactionMaster objTransMaster = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                objTransMaster.AccTransactionMasterID = 0;
                objTransMaster.InvTransactionID = InvTransMasterID;
                objTransMaster.BankDate = System.DateTime.Today;
                objTransMaster.CheckBouncedDate = System.DateTime.Today;
                objTransMaster.CommonNarration = "";
                objTransMaster.CostCentreID = 0;
                objTransMaster.CreditNoteTransID = 0;
                objTransMaster.CurrencyID = 1;  //// default currency ID
                objTransMaster.CurrencyRate = 1;
                objTransMaster.DebitNoteTransID = 0;
                objTransMaster.DepartmentID = 1;
                objTransMaster.DueDate = dtpTransDate.Value;
                objTransMaster.EmpIncentive = 0;
                objTransMaster.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                objTransMaster.FormType = FORMTYPE;
                objTransMaster.isEdit = isEdit;
                objTransMaster.IsPosted = true;
                objTransMaster.OnlineTrans = "";
                objTransMaster.Particulars = cbParty.Text;
                objTransMaster.ReferenceDate = dtpRefDate.Value;
                objTransMaster.ReferenceNumber = txtMannualInvoiceNumber.Text.Trim();
                objTransMaster.Remarks = "";
                // Sales-type vouchers debit the grand total and purchase-type vouchers, including
                // this form's "PurchaseTransit", credit it. Any other voucher type leaves DrCr and
                // both totals untouched.
                switch (VOUCHERTYPE)
                {
                    case "Sales":
                    case "SalesMultiUOM":
                    case "SalesPriceList":
                        objTransMaster.DrCr = "Dr";
                        objTransMaster.TotalDebit = General.Val(lblGrandTotal.Text);
                        objTransMaster.TotalCredit = 0;
                        break;
                    case "Purchase":
                    case "PurchaseMultiUOM":
                    case "PurchaseTransit":
                        objTransMaster.DrCr = "Cr";
                        objTransMaster.TotalCredit = General.Val(lblGrandTotal.Text);
                        objTransMaster.TotalDebit = 0;
                        break;
                }
                objTransMaster.TotDiscount = 0;
                objTransMaster.TransactionDate = dtpTransDate.Value;
                // The voucher number text passes through General.Val before the Int64 conversion.
                objTransMaster.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                objTransMaster.VoucherPrefix = txtVrPrefix.Text;
                objTransMaster.VoucherType = VOUCHERTYPE;
                RetVal = objTransMaster.Save();
            }
            catch (Exception)
            {
                // Any exception while filling or saving the master is reported as 0, which
                // SaveAccounts treats as failure.
                RetVal = 0;
            }
            return RetVal;
        }
        #endregion

        #region Save_Acc_Trans_Details
        /// <summary>
        /// Will be used to save Accounting Transactions
        /// </summary>
        /// <returns>AccTransMasterID</returns>
        private Int64 SaveAccDetails(Int64 MasterID)
        {
            Int64 RetVal = 0;
            Int64 detailsID = 0;
            // This details object is passed by ref to each helper below. Each helper overwrites
            // the ledger, related ledger and amount, then saves. Narration is set here and is
            // replaced only by the tax and incentive helpers, so later rows keep whichever
            // narration was set last.
            CydaVo.Transactions.AccTransactionDetails objTransDetails = new CydaVo.Transactions.AccTransactionDetails();
            objTransDetails.AccTransactionMasterID = MasterID;
            objTransDetails.AdjAmount = 0;
            objTransDetails.BankDate = Convert.ToDateTime("01/01/0001");
            objTransDetails.CheckStatus = "P";
            objTransDetails.ChequeNumber = "";
            objTransDetails.CurrencyID = 1; // Currency Default
            objTransDetails.Discount = 0;
            objTransDetails.ExchangeRate = 1;
            objTransDetails.Incentives = 0;
            objTransDetails.isDisplay = true;
            objTransDetails.isDr = true;
            objTransDetails.Narration = txtRemarks.Text;
            objTransDetails.ProjectSiteID = 0;
            // A card row is written only when a bank account is selected and the card amount is
            // positive. IsBoth is then set, so the party row books only the cash share.
            if (Convert.ToDouble(cbBankAccount.SelectedIndex) > -1)
            {
                if (General.Val(txtCardAmt.Text) > 0)
                {
                    detailsID = SavePartyBankAccountDetails(ref objTransDetails);
                    IsBoth = true;
                    if (detailsID == 0)
                        return 0;
                }
            }
            // The party row is always written, and a zero ID from it aborts the remaining rows.
            detailsID = SavePartyAccountDetails(ref objTransDetails);
            if (detailsID == 0)
                return 0;
            else
            {
                if (General.Val(lblTotTax.Text) > 0)
                {
                    detailsID = SaveTaxAccountDetails(ref objTransDetails);
                    if (detailsID == 0)
                        return 0;
                }

                // An incentive row needs both a positive incentive percentage and a configured
                // incentive ledger.
                if (AccountsSettings.SalesmanIncentive > 0 && AccountsSettings.DefaultIncentiveLedgerID > 0)
                {
                    detailsID = SaveSalesmanIncentive_AccDetails(ref objTransDetails);
                    if (detailsID == 0)
                        return 0;
                }
                // Cash received is booked only when the party is not the default cash ledger. When
                // the party is a cash-in-hand ledger, no row is written and detailsID keeps the
                // result of the previous row, so the check below passes.
                if ((General.Val(txtCashRcvd.Text) > 0) && (Convert.ToInt64(AccountsSettings.DefaultCashLedgerID) != Convert.ToInt64(cbParty.SelectedValue)))
                {
                    if (!new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                        detailsID = SaveCashRcvdDetails(ref objTransDetails);
                    if (detailsID == 0)
                        return 0;
                }
                // The result is the ID of the last row actually written.
                return detailsID;
            }
        }

        /// <summary>
        /// Books the card amount to the selected bank ledger against the default sales account.
        /// PartyAccTransDetailID is set here and is then overwritten by the party row.
        /// </summary>
        private Int64 SavePartyBankAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            Int64 RetVal = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);
            TD.Amount = General.Val(txtCardAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            RetVal = TD.Save();
            PartyAccTransDetailID = RetVal;
            return RetVal;
        }
        /// <summary>
        /// When IsBoth is set, the party amount is the cash received less any overpayment. For
        /// example, a grand total of 1000, card 300 and cash 800 give otherAmount = 800 + 300 -
        /// 1000 = 100, and an amount of 800 - 100 = 700, so card plus party equals the total.
        /// </summary>
        private Int64 SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            Int64 RetVal = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            if (!IsBoth)
            {
                TD.Amount = General.Val(lblGrandTotal.Text);
            }
            else
            {
                double otherAmount = 0;
                otherAmount = General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text) - General.Val(lblGrandTotal.Text);
                TD.Amount = General.Val(txtCashRcvd.Text) - otherAmount;
            }
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            RetVal = TD.Save();
            // SaveBillwiseDetails later uses this ID to link bill-wise settlements to the party
            // row.
            PartyAccTransDetailID = RetVal;
            return RetVal;
        }
        /// <summary>
        /// Moves the tax label total from the default sales account to the sales tax account.
        /// </summary>
        private Int64 SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            Int64 RetVal = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.Narration = "Item vise Tax amount";
            TD.Amount = General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            RetVal = TD.Save();
            return RetVal;
        }
        /// <summary>
        /// Returns 0 without saving when the salesman has no ledger, and SaveAccDetails then
        /// aborts.
        /// </summary>
        private Int64 SaveSalesmanIncentive_AccDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            ValraTo.Masters.Employees objEmg = new ValraTo.Masters.Employees();
            Int64 RetVal = 0;
            Int64 SalesManLedgerID = 0;
            objEmg.EmployeeID = Convert.ToInt64("0" + cbSalesMan.SelectedValue);
            SalesManLedgerID = objEmg.getEmployLedgerIDByID();
            if (SalesManLedgerID > 0)
            {
                TD.LedgerID = AccountsSettings.DefaultIncentiveLedgerID;
                TD.RelatedLedgerID = SalesManLedgerID;
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                TD.Narration = "Salesman Incentives";
                // The incentive is a percentage of the grand total. For example, a total of 1000
                // at 2 percent gives 1000 * (2 / 100) = 20.
                TD.Amount = General.Val(lblGrandTotal.Text) * (General.Val(AccountsSettings.SalesmanIncentive) / 100);
                RetVal = TD.Save();
            }
            return RetVal;
        }
        private Int64 SaveCashRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            Int64 RetVal = 0;
            // The cash ledger comes from the warehouse combo's CashLedgerID, and the party is the
            // related ledger.
            TD.LedgerID = cbWarehouse.CashLedgerID;
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            RetVal = TD.Save();
            // The stored value is one above the saved row ID. SaveBillwiseDetails subtracts one
            // before using it, so the value it passes equals the ID returned here.
            PartyCashRcvdTransDetailID = RetVal + 1;
            return RetVal;
        }

        /// <summary>
        /// Runs only for parties whose ledger is bill-wise. It links cash received and each row of
        /// the first table of DsBillWiseTrans, by its TransDetailID and Dueamt, to the party row.
        /// It always returns 0.
        /// </summary>
        private Int64 SaveBillwiseDetails()
        {
            if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                CydaVo.Transactions.AccTransactionMaster objTransMaster = new CydaVo.Transactions.AccTransactionMaster();
                if (General.Val(txtCashRcvd.Text) > 0)
                    objTransMaster.SaveBillwiseDetails(PartyAccTransDetailID - 1, PartyCashRcvdTransDetailID - 1, General.Val(txtCashRcvd.Text));
                // DsBillWiseTrans is null after ClearControls, and in that case only the cash link
                // can be written.
                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            objTransMaster.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["TransDetailID"].ToString()), General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Dueamt"].ToString()));
                        }
                    }
                }
            }
            return 0;
        }
        #endregion

        #region Delete
        private bool Delete()
        {
            return true;
        }
        #endregion

        #region GetNextVoucherNumber
        /// <summary>
        /// Will be used to the get Voucher Next Number
        /// </summary>
        private void GetNextVoucherNumber()
        {
        }
        #endregion

        #region Print_Voucher
        /// <summary>
        /// Prints or previews the voucher depending on the preview checkbox, then logs the print
        /// action with the voucher prefix and number. Exceptions from either step are ignored, so a
        /// print failure does not reach the caller.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
            try
            {
                new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, System.DateTime.Today.ToShortDateString(), chkPrintPreview.Checked);
                General.SaveUserActions("Print Preview  " + VOUCHERTYPE + " " + FORMTYPE + "   " + txtVrPrefix.Text + txtVrNumber.Text, "Print", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Initialize
        private void Initialize()
        {
            // While isInvokingTrans is set, the form keeps whatever state the invoking code gave
            // it.
            if (!isInvokingTrans)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;
                cbPriceCategory.RefreshPriceCategories();
                cbPriceCategory.SelectedIndex = 0;
                // Focus starts on the first writable column of the first grid row.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();
                // Outside the constructor, this step fetches the next voucher number, reloads
                // employees, selects the default cash ledger as party and clears the salesman.
                if (!Constructor)
                {
                    GetNextVrNo();
                    cbSalesMan.RefreshEmployees();
                    cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
                    cbSalesMan.SelectedIndex = -1;
                }
                // The checkboxes and the tender button mirror the current inventory and accounts
                // settings.
                chkPrintAfterSave.Checked = InventorySettings.printAfterSave;
                chkDuplicationMessage.Checked = InventorySettings.ShowProductDuplicationMessage;
                chkQtyAfterBarcode.Checked = InventorySettings.FocusToQtyAfterBarcode;
                btnTender.Visible = AccountsSettings.ShowTenderDialogInSales;
            }
        }
        #endregion

        #region GetNextVrNo
        /// <summary>
        /// Asks General.getLastVoucherNumber for the next prefix and number, passing the current
        /// prefix. If the call throws, both text boxes keep their previous values.
        /// </summary>
        private void GetNextVrNo()
        {
            try
            {
                string VrPrefix = "";
                long VrNumber = 1;
                General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref VrPrefix, ref VrNumber);
                txtVrPrefix.Text = VrPrefix;
                txtVrNumber.Text = VrNumber.ToString();
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Initialize_Form_Controls
        private void InitializeFormControls()
        {
        }
        #endregion

        #region Undo_Edit_Mode
        /// <summary>
        /// Will be used to change the Edit Mode into False if the Record is in Edit Mode
        /// </summary>
        private void UndoEditMode()
        {
            // Only a record opened for editing is updated. It sends type "U" with the current
            // InvTransMasterID, so it must run before that ID is cleared.
            if (isEdit)
            {
                IxdeNex.Transaction.InventoryTransactionMaster objInvMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                objInvMaster.TType = "U";
                objInvMaster.InvTransactionMasterID = InvTransMasterID;
                objInvMaster.EditRemarks = "";
                objInvMaster.UpdateTransactionEditMode();
            }
        }
        #endregion

        #region ClearControls
        private void ClearControls(bool LoadNextVrNo = true, bool ClearMannualInviceNumber = true)
        {

            // This call has to come before InvTransMasterID is zeroed, because UndoEditMode reads
            // that ID.
            UndoEditMode();
            InvTransMasterID = 0;
            IsSaveClicked = false;
            btnSave.Enabled = false;
            dgvInventory.ClearGridView();
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            cbPriceCategory.SelectedIndex = 0;
            if (ClearMannualInviceNumber)
                txtMannualInvoiceNumber.Text = "";
            chkCashRcvd.Checked = false;
            txtPartyName.Text = "";
            txtAddress.Text = "";
            txtSRAmount.Text = "0.00";
            // The saved detail IDs and the bill-wise dataset are reset so that a new voucher
            // cannot link settlements to the previous voucher's rows.
            PartyAccTransDetailID = 0;
            //-----------------------Privilage Cards-------------------------
            PrivilageCardID = 0;
            txtPCardCustomer.Text = "";
            txtCardNo.Text = "";
            txtPCardAddress.Text = "";
            txtPCardMobileNo.Text = "";
            txtPrevOldBalance.Text = "0.00";
            txtAddPrvAmount.Text = "0.00";
            txtRefNumber.Text = "";
            txtRedeem.Text = "0.00";
            pnlPrivilage.Visible = false;
            //----------------------End Privilage Cards-----------------------
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;
            // Each new bill starts with the default cash ledger as party. The salesman is kept
            // only when "hold salesman" is checked.
            cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
            if (!chkHoldSalesman.Checked)
                cbSalesMan.SelectedIndex = -1;
            dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            chkIsLocked.Checked = false;
            // The chained assignment sets every total box and label to "0.00".
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.00";
            txtCashRcvd.Text = txtCardAmt.Text = "0.00";
            lblGrandTotal.Text = "0.00";
            // When LoadNextVrNo is false, both the voucher number and the EnableControls call are
            // skipped.
            if (LoadNextVrNo)
            {
                GetNextVrNo();
            }
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            txtDespatchNo.Text = "";
            dtpDespatch.Value = General.SoftwareDate;
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = General.SoftwareDate;
            txtPoNumber.Text = "";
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
            //---- Other Details Tab ------
            dtpDespatch.Value = General.SoftwareDate;
            txtDespatchNo.Text = "";
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = General.SoftwareDate;
            txtPoNumber.Text = "";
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
            // selected, and the combo's enabled state is not changed here.
            if (General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                cbWarehouse.SelectedValue = InventorySettings.defaultWareHouse;
            }
            lblPosted.Visible = false;
            SetNewBillStartingFocus();
            // The grid's auto summary is hidden for the fresh bill after focus has been placed.
            dgvInventory.ShowAutoSummary = false;
        }
        #endregion

    }
}
