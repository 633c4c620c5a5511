/*
 * Builds and saves a purchase return voucher from the form's header fields and inventory grid, and
 * can move a return from another branch into the current one. The three constructors cover a new
 * voucher, reopening a saved voucher by number, and a hidden instance used only to run
 * ChangeToMainBranch. Validate runs the checks and refreshes totals, then Save writes the master
 * through SaveInvTranMaster. Only when that yields a positive ID does Save go on to the details,
 * the accounts and, for billwise party ledgers, the billwise entries. ChangeToMainBranch chains
 * loading, renumbering, validation, saving and deletion of the source, and puts the global
 * BRANCHID back on exit.
 */
using System;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms;
using CydaVo.Masters;
using IxdeNex.Transaction;
using System.Data;
using ZenleTo;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseReturn : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Opens a new return from the main menu, which gives voucher type, prefix and form type.
        /// </summary>
        public frmPurchaseReturn(string VoucherType, string VouchePrefix, string FormType) : this()
        {
            // When FormType is blank or only spaces, the title is just "Purchase Return".
            // Otherwise the untrimmed FormType is appended, so FormType "A" gives "Purchase Return
            // - A".
            this.Text = FormType.Trim() == "" ? "Purchase Return" : "Purchase Return - " + FormType;
            // FormCode is the plain concatenation, so VoucherType "PR" and FormType "A" give
            // "PRA". SetUserRights checks the add, edit, delete and print rights against this
            // code.
            this.FormCode = VoucherType + FormType;
            VOUCHERTYPE = VoucherType;
            VOUCHERPREFIX = VouchePrefix;
            // The prefix shown here is what SaveInvTranMaster later writes as the master's
            // VoucherPrefix.
            txtVrPrefix.Text = VouchePrefix;
            FORMTYPE = FormType;
        }

        /// <summary>
        /// Opens a saved return by its voucher number.
        /// </summary>
        public frmPurchaseReturn(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
            : this(VoucherType, VouchePrefix, FormType)
        {
            // The caller's Title and FormCode replace the values set by the chained constructor,
            // so rights are checked against this FormCode.
            this.Text = Title;
            this.FormCode = FormCode;
            txtVrNumber.Text = VoucherNo.ToString();
            // The flag is set before the grid is filled and the voucher is loaded.
            isInvokingTrans = true;
            // Adds 500 empty rows to the grid before the saved voucher is loaded into it.
            dgvInventory.Rows.Add(500);
            // Runs only after the voucher number has been placed in txtVrNumber.
            LoadInvTransMaster();
        }

        /// <summary>
        /// The form ChangeToMainBranch runs on; it is not shown.
        /// </summary>
        public frmPurchaseReturn(bool BranchChangeToMainBranch) : this()
        {
        }

        #region AutoCodeGeneration

        /// <summary>
        /// When the financial year status is "C", save, edit and delete are disabled and none of
        /// the per-right checks run, so print and the summary buttons are left as they were.
        /// </summary>
        private void SetUserRights()
        {
            if (ZenbeVia.General.FINACIALYEARSTATUS == "C")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                // The two summary buttons are hidden rather than disabled, and they use fixed
                // right codes instead of FormCode.
                if (!ZenbeVia.UserRights.HasShowRight("PIPROD"))
                    btnProdSummary.Visible = false;

                if (!ZenbeVia.UserRights.HasShowRight("PIPTY"))
                    tsPartySummary.Visible = false;

                // Add, edit, delete and print each use this form's FormCode, so every voucher
                // opened with the same code shares these rights.
                if (!ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = false;

                if (!ZenbeVia.UserRights.HasEditRight(FormCode))
                    btnEdit.Enabled = false;

                if (!ZenbeVia.UserRights.HasDeleteRight(FormCode))
                    btnDelete.Enabled = false;

                if (!ZenbeVia.UserRights.HasPrintRight(FormCode))
                    btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Copies a return from another branch into the current one as a new voucher, then deletes
        /// the source. Returns the new master ID, or 0 when loading, validation, saving or deleting
        /// fails. The BRANCHID captured on entry is restored on every path, including the returns
        /// inside the try.
        /// </summary>
        public long ChangeToMainBranch(long InvTransMasterID, int BranchID, string FormType, string VoucherPrefix, string VoucherType)
        {
            // Returned as 0 when the load produces no tables or when an exception is caught.
            long lngVrnumber = 0;
            // Captured before any loading so that the finally block can restore the global branch,
            // whatever the called methods do to it.
            long CurrentBranchId = ZenbeVia.General.BRANCHID;
            // The target voucher settings are set before the save, which writes VOUCHERTYPE and
            // FORMTYPE into the new master.
            this.VOUCHERTYPE = VoucherType;
            this.VOUCHERPREFIX = VoucherPrefix;
            this.FORMTYPE = FormType;


            try
            {
                DataSet dsInvTrMas = new DataSet();
                dsInvTrMas = new InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(InvTransMasterID, BranchID);
                if (dsInvTrMas.Tables.Count > 0)
                {
                    // Fills the form from the source branch's data, using mode "P".
                    LoadInvTransMaster("P", dsInvTrMas, BranchID);
                    // Clearing isEdit and InvTransMasterID makes SaveInvTranMaster send master ID
                    // 0. The save therefore creates a new record instead of overwriting the
                    // source.
                    this.isEdit = false;
                    this.InvTransMasterID = 0;
                    // The next voucher number is fetched after the ID is cleared and before
                    // validation.
                    GetNextVrNo();
                    // Validate can raise message boxes that need an answer, even though this form
                    // is never shown.
                    if (Validate())
                    {
                        long id = Save();
                        if (id > 0)
                        {
                            // The source is deleted only after the copy has saved with a positive
                            // ID. If the delete fails, 0 is returned even though the copy stays
                            // saved.
                            if (DeleteOtherBranchInvTransaction(InvTransMasterID, BranchID))
                            {
                                return id;
                            }
                        }
                    }
                    return 0;
                }
            }
            catch (Exception E)
            {

            }
            finally
            {
                // The finally block also runs on the return paths inside the try, so the branch is
                // reset even when the new ID is returned.
                ZenbeVia.General.BRANCHID = CurrentBranchId;
            }
            ZenbeVia.General.BRANCHID = CurrentBranchId;
            return lngVrnumber;
        }

        /// <summary>
        /// Deletes the master in the given branch using the "PURR" type code. Any exception is
        /// turned into false, so callers cannot tell a refused delete from an error.
        /// </summary>
        private bool DeleteOtherBranchInvTransaction(long InvTransMasterID, int BranchID)
        {
            try
            {
                InventoryTransactionMaster dr_cr_Invtran = new InventoryTransactionMaster();
                if (dr_cr_Invtran.Delete(InvTransMasterID, BranchID, "PURR"))
                    return true;
                else
                    return false;
            }
            catch (Exception Ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure. Two of them, stock already sold and
        /// zero quantity, can be passed by answering Yes. On success it recomputes the grid summary
        /// and the totals, so Save reads fresh figures.
        /// </summary>
        private bool Validate()
        {
            // When AllowStockUpdate is false, the user must confirm before going on; answering No
            // aborts.
            if (!AllowStockUpdate)
            {
                if (ZenbeVia.General.ShowMessageBox("Stock Already Sold From the Grn lines. Press Yes to Proceed", "N/A", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                {
                    return false;
                }
            }

            // Paid above grand total fails only when the paid amount is positive. Cash 120 against
            // a total of 100 fails, while cash 0 against a total of -5 passes.
            if (ZenbeVia.General.Val(txtCashRcvd.Text) > ZenbeVia.General.Val(lblGrandTotal.Text))
            {
                if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0)
                {
                    ZenbeVia.General.ShowMessageBox("Paid Amount cannot Exceed Grand Amount", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter)
            {
                if (cbCostCentre.SelectedIndex == -1)
                {
                    ZenbeVia.General.ShowMessageBox("Cost Center Should be Selected", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            //Check whether Trans Date is a valid Financial YEar date.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Seems Transaction Date is out of Current FinancialYear Dates.Please Check with Today's date and Try again", "Date Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // A result of 2 fails without any message from this method. ValiddateTransactionDate
            // is called a second time to get this result.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2)
            {
                return false;
            }

            //Check whether this trans date comes on the locked period
            DateTime PrevLockedDate = new InvAccTransactions().GetClosedDate("");

            // The comparison is inclusive, so with a locked date of the 31st, a transaction dated
            // the 31st is refused.
            if (PrevLockedDate.Date >= dtpTransDate.Value.Date)
            {
                ZenbeVia.General.ShowMessageBox("Stock Clearance Completed.Hence Backdated transaction is not Possible"
                                      , "Date Validation", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk,
                                      System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // PrevTransDate is also compared when editing. An edit therefore fails when that date
            // is on or before the locked date, even if the new date is later.
            if (isEdit)
            {
                if (PrevLockedDate.Date >= PrevTransDate)
                {
                    ZenbeVia.General.ShowMessageBox("Cannot Update this Voucher As Stock Verification has been completed. Please Revert it before Modifying Transaction", "N/A", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            if (cbParty.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox("Supplier Should be Selected", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // The post-date limit applies only when post-dating is allowed and the day count is
            // positive. With 3 days and today the 10th, dates up to the 13th pass and the 14th
            // fails.
            if (ZenbeVia.Settings.MainSettings.AllowPostdatedTransactions)
            {
                int iMaxPostDateDays = ZenbeVia.Settings.MainSettings.NumberofPostDatedTrans;
                if (iMaxPostDateDays > 0)
                {
                    if (this.dtpTransDate.Value.Date > System.DateTime.Now.Date.AddDays(iMaxPostDateDays))
                    {
                        ZenbeVia.General.ShowMessageBox("Please Check with Transaction Date after Post Dated Transactions are crossed maximum days", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }

            // The pre-date limit works the same way backwards. With 5 days and today the 10th, the
            // 5th passes and the 4th fails.
            if (ZenbeVia.Settings.MainSettings.AllowPredatedTransactions)
            {
                int iPredatedDays = ZenbeVia.Settings.MainSettings.NumberofPreDatedTrans;
                if (iPredatedDays > 0)
                {
                    if (this.dtpTransDate.Value.Date < System.DateTime.Now.Date.AddDays(-1 * iPredatedDays))
                    {
                        ZenbeVia.General.ShowMessageBox("Please Check with Transaction Date after Pre Dated Transactions are crossed maximum days", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }

            // FirstFreeRow marks the end of the filled lines. Every row from 0 to NumberOfRows-1
            // must have a nonzero product ID.
            int NumberOfRows = dgvInventory.FirstFreeRow;

            for (int i = 0; i < NumberOfRows; i++)
            {
                if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colProductID"].FormattedValue.ToString()) == 0)
                {
                    ZenbeVia.General.ShowMessageBox("No Product Code in Line: " + (i + 1).ToString() + ".Transaction Invalid", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            for (int i = 0; i < NumberOfRows; i++)
            {
                if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colQty"].FormattedValue.ToString()) == 0)
                {
                    // The prompt defaults to No. Answering No moves the current cell to that
                    // line's product column and stops validation.
                    if (ZenbeVia.General.ShowMessageBox("Quantity is Zero in Line:" + (i + 1).ToString() + ".Press Yes to Continue...", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                    {
                        dgvInventory.CurrentCell = dgvInventory["colProductID", i];
                        return false;
                    }
                }
            }

            // Rows from FirstFreeRow onward must have empty product text. Any text there fails,
            // and the message names line NumberOfRows+1.
            for (int i = NumberOfRows; i < dgvInventory.Rows.Count; i++)
            {
                if (dgvInventory.Rows[i].Cells["colProductID"].FormattedValue.ToString() != "")
                {
                    ZenbeVia.General.ShowMessageBox("No Product Code in Line:" + (NumberOfRows + 1).ToString(), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }


            // Totals are recomputed only after every check has passed, so the labels that
            // SaveInvTranMaster reads match the grid.
            dgvInventory.CalculateAutoSummary();
            CalculateTotal();


            return true;
        }

        /// <summary>
        /// Re-enables the panels and grid that DisableControls turns off, but it does not show
        /// txtData or pnlProductBatches again.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;

            pnlAmountSummary.Enabled = true;
        }

        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            pnlAmountSummary.Enabled = false;
        }

        #region Save

        /// <summary>
        /// Returns the master ID when every step succeeds. It returns 0 when the master fails with
        /// a connection-close count or while editing, or when billwise saving returns 0. It returns
        /// -1 when details or accounts fail, or when a new master comes back 0 with no close count.
        /// </summary>
        private long Save()
        {
            long lngRetVal = -1;
            long invtranMasterID = SaveInvTranMaster();
            // A close count above zero is treated as a connection problem, and the connection
            // error text is appended to Msg.
            if (invtranMasterID == 0 && ZenbeVia.DB.DBConnectionCloseCount > 0)
            {
                Msg += ZenbeVia.General.DBConnectionErrorMessage + System.Environment.NewLine;//there is problem ocurred while saving invmaster so there is no point on continue save Transaction
                return 0;
            }
            else if ((isEdit & invtranMasterID == 0))
            {
                Msg += "_{NI:1}" + System.Environment.NewLine;// "There is a problem occurred while Saving Inventory Transaction Master. The transaction details will not be saved"
                return 0;
            }
            else
            {
                if (invtranMasterID > 0)
                {
                    // The steps are chained: details need a positive count and accounts need true.
                    // A failure at a later step leaves the earlier writes in place as far as this
                    // method is concerned.
                    if ((SaveInvTransDetails(invtranMasterID) > 0))
                    {
                        if (SaveAccounts(invtranMasterID))
                        {
                            // Billwise entries are saved only when the party ledger is billwise.
                            // cbParty must have a selection, which Validate ensures.
                            if (new AccountLedgers().IsLedgerBillwiseApplicable(this.cbParty.SelectedValue.ToString()))
                            {
                                long ret = SaveBillwiseDetails();
                                if (ret == 0)
                                    return 0;
                            }


                            lngRetVal = invtranMasterID;
                        }
                    }
                }
                else
                {
                    //No Rows affected when savinig inv transaction master
                }
                return lngRetVal;
            }
        }

        /// <summary>
        /// Copies the form fields into a new InventoryTransactionMaster and calls SaveMaster. The
        /// master ID is 0 for a new voucher and InvTransMasterID when editing, and any exception
        /// yields 0.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long lngMasterId = 0;
            InventoryTransactionMaster inventoryTransactionMasterSave = new InventoryTransactionMaster();
            try
            {
                if (isEdit == false)
                {
                    inventoryTransactionMasterSave.InvTransactionMasterID = 0;
                }
                else
                    inventoryTransactionMasterSave.InvTransactionMasterID = InvTransMasterID;


                inventoryTransactionMasterSave.TransactionDate = dtpTransDate.Value;
                inventoryTransactionMasterSave.ActiveStatus = true;
                inventoryTransactionMasterSave.Address1 = txtAddress.Text;
                inventoryTransactionMasterSave.Address2 = Address2;
                inventoryTransactionMasterSave.Address3 = Address3;
                inventoryTransactionMasterSave.Address4 = txtMobileNo.Text;
                inventoryTransactionMasterSave.AdjustmentAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                inventoryTransactionMasterSave.AdjustMentType = "C";
                inventoryTransactionMasterSave.Amount = 0;
                inventoryTransactionMasterSave.BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                // Both amounts start at 0. CashReceived is later overwritten from txtCashRcvd.
                inventoryTransactionMasterSave.CashReceived = inventoryTransactionMasterSave.CashReturned = 0;         //Settled Amount for the Cash Bills
                inventoryTransactionMasterSave.PartyName = txtPartyName.Text;
                inventoryTransactionMasterSave.DeliveryDate = dtpTransDate.Value;
                // Convert.ToInt64 turns a null SelectedValue into 0.
                inventoryTransactionMasterSave.DeliveryManID = Convert.ToInt64(cbEmployee.SelectedValue);
                inventoryTransactionMasterSave.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                inventoryTransactionMasterSave.DeliveryNoteNumber = "";
                inventoryTransactionMasterSave.DueDays = 0;
                inventoryTransactionMasterSave.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                inventoryTransactionMasterSave.EmployeeIncentive = 0;
                inventoryTransactionMasterSave.FromWarehouseID = 0;
                inventoryTransactionMasterSave.GatePassNo = "";
                inventoryTransactionMasterSave.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseReturnAccount);
                // Calling ToString on an empty selection throws. The catch below turns that into a
                // return of 0.
                inventoryTransactionMasterSave.InventoryLedgerID = Convert.ToInt64(cbCreditAccount.SelectedValue.ToString());
                inventoryTransactionMasterSave.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                inventoryTransactionMasterSave.ReferalAgentID = 0;
                inventoryTransactionMasterSave.Remarks = txtRemarks.Text;
                inventoryTransactionMasterSave.RoundAmount = 0;
                inventoryTransactionMasterSave.SalesManID = inventoryTransactionMasterSave.EmployeeID;
                inventoryTransactionMasterSave.EmployeeIncentive = 0;
                // Prefixing "0" turns an empty or null selection into "0", and a value of 12 into
                // "012", which parses as 12.
                if (cbWarehouse.Text != "")
                    inventoryTransactionMasterSave.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                else
                {
                    inventoryTransactionMasterSave.FromWarehouseID = 0;
                }
                inventoryTransactionMasterSave.DueDate = dtpTransDate.Value;
                inventoryTransactionMasterSave.PurchaseInvoiceDate = dtpRefDate.Value;
                inventoryTransactionMasterSave.DespatchDate = dtpDespatch.Value;
                inventoryTransactionMasterSave.DespatchDocumentNumber = txtDespatchNo.Text;
                inventoryTransactionMasterSave.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue);
                // Order and quotation numbers must be digits. Text such as "A1" makes the parse
                // throw, and the whole master save returns 0.
                inventoryTransactionMasterSave.OrderNumber = Convert.ToInt64("0" + txtOrderNo.Text);
                inventoryTransactionMasterSave.OrderDate = dtpOrder.Value.Date;
                inventoryTransactionMasterSave.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                inventoryTransactionMasterSave.QuotationDate = dtpQuotation.Value.Date;
                inventoryTransactionMasterSave.PurchaseInvoiceNumber = txtRefNo.Text;
                inventoryTransactionMasterSave.DeliveryNoteNumber = txtDeliveryNo.Text;
                inventoryTransactionMasterSave.DeliveryDate = dtpDelivery.Value.Date;
                inventoryTransactionMasterSave.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue);
                inventoryTransactionMasterSave.GatePassNo = txtGatePassNo.Text;
                inventoryTransactionMasterSave.DueDays = ZenbeVia.General.Val(txtDueDays.Text);
                inventoryTransactionMasterSave.DueDate = dtpDueDate.Value.Date;
                inventoryTransactionMasterSave.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue);
                inventoryTransactionMasterSave.SalesManIncentive = ZenbeVia.General.Val(txtSalesmanInc.Text);
                inventoryTransactionMasterSave.VoucherNumber = txtVrNumber.Text;
                inventoryTransactionMasterSave.VoucherPrefix = txtVrPrefix.Text;
                inventoryTransactionMasterSave.VoucherForm = FORMTYPE;
                inventoryTransactionMasterSave.VoucherType = VOUCHERTYPE;

                // Gross and discount totals are summed from the grid columns. VAT and grand total
                // are read from the labels that CalculateTotal filled during Validate.
                inventoryTransactionMasterSave.TotalGross = dgvInventory.CalculateColumnSum("colGrossValue");
                inventoryTransactionMasterSave.TotalDiscount = dgvInventory.CalculateColumnSum("colDiscAmount");
                inventoryTransactionMasterSave.VatAmount = ZenbeVia.General.Val(lblTotTax.Text);
                inventoryTransactionMasterSave.TotalGross = dgvInventory.CalculateColumnSum("colGrossValue");
                inventoryTransactionMasterSave.GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                inventoryTransactionMasterSave.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                inventoryTransactionMasterSave.CashReceived = ZenbeVia.General.Val(txtCashRcvd.Text);
                // The stock update flag carries the AllowStockUpdate value that Validate may have
                // asked the user about.
                inventoryTransactionMasterSave.StockUpdate = AllowStockUpdate;
                inventoryTransactionMasterSave.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue);

                // ProjectID is 0 when no project is selected.
                if (Convert.ToInt32("0" + this.cbProject.SelectedValue) > 0)
                {
                    inventoryTransactionMasterSave.ProjectID = Convert.ToInt32("0" + this.cbProject.SelectedValue);
                }
                else
                {
                    inventoryTransactionMasterSave.ProjectID = 0;
                }
                inventoryTransactionMasterSave.CUSTOMER_TYPE = CUSTOMER_TYPE;

                // With the KSA e-invoice setting on, an empty customer type becomes "B2C". The
                // value is also written back to the label and the field, so later saves keep it.
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                {
                    if (CUSTOMER_TYPE == "")
                        inventoryTransactionMasterSave.CUSTOMER_TYPE = lblCustomerType.Text = this.CUSTOMER_TYPE = "B2C";
                }

                lngMasterId = inventoryTransactionMasterSave.SaveMaster();

                // Once the master has a positive ID, a linked PDT master, if there is one, is
                // marked invoiced in the current branch.
                if (lngMasterId > 0)
                {
                    if (PDTInvTransMasterID > 0)
                    {
                        inventoryTransactionMasterSave.UpdatePDTInvoiced(PDTInvTransMasterID, ZenbeVia.General.BRANCHID);
                    }
                }
            }
            catch (Exception exSave)
            {
                // Any exception while building or saving gives 0, which Save treats as a failed
                // master.
                lngMasterId = 0;
            }
            return lngMasterId;
        }

        #endregion Save

        #endregion AutoCodeGeneration
    }
}
