/*
 * Saves a sales discount voucher. Validate checks the form and recalculates totals, then Save
 * writes the records in order: the inventory master, one detail per grid row, and the accounting
 * master with its single detail. After that it records bill-wise party details when the party
 * ledger uses them. Each step gets the ID returned by the step before it. A zero ID or a raised
 * DB.DBConnectionCloseCount stops the chain and makes Save return 0. EnableControls and
 * DisableControls switch the entry panels and the grid on or off together.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using CydaVo;
using CydaVo.Masters;
using IxdeNex;
using static ZenbeVia.General;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesDiscount
    {
        #region Functions

        /// <summary>
        /// Runs the checks in order and stops at the first failure, so later checks (party,
        /// employee, rows) are not reached until earlier ones pass. Most failures show a message
        /// first. The employee check only moves focus. On success it recomputes the grid summary
        /// and totals, which the save methods then read from the labels.
        /// </summary>
        private bool Validate()
        {
            
            #region Amount
            // Rejects the bill when the cash paid is above the grand total, e.g. 120 paid against
            // a 100 bill. This compares the label value as it stands before CalculateTotal runs at
            // the end.
            if(Val(txtCashPaid.Text) > Val(lblGrandTotal.Text))
            {
                General.ShowMessageBox("Cash paid amount should not exceed the bill value","",MessageBoxButtons.OK,MessageBoxIcon.Information);
                return false;
            }
            #endregion
            #region CostCenter Check
            // The cost centre is required only when the accounts settings maintain cost centres.
            if (Settings.AccountsSettings.MaintainCostCenter)
            {
                if (cbCostCentre.SelectedIndex == -1)
                {
                    General.ShowMessageBox("Select Costcenter", "", 
                        MessageBoxButtons.OK, MessageBoxIcon.Information, 
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            #endregion
            #region Stock Update
            // FirstFreeRow is used as the count of filled rows, so both row loops below cover
            // indexes 0 to maxrow-1.
            int maxrow = dgvInventory.FirstFreeRow;
            // When stock updating is off, the user must confirm before the save goes on. Answering
            // No cancels the save.
            if (!AllowStockUpdate)
            {

                if (General.ShowMessageBox("Stock checking will not take place. Are you sure to continue?", "Northwind Apps", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                {
                    return false;
                }
            }
            #endregion
            #region Date Validation
            // Result 0 means the date is past the allowed date and shows a message. Result 2
            // cancels without a message here. Any other result goes on to the closing-date checks.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("Sorry, Transaction date is after the allowed date", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2)
            {
                return false;
            }
            else
            {
                // Gets the date up to which the SLDC vouchers are closed for accounts.
                DateTime ClosedDate = new IxdeNex.Transaction.InvAccTransactions().GetClosedDate("SLDC");

                // Uses >=, so a transaction dated on the closed date itself is rejected too.
                if (ClosedDate.Date >= dtpTransDate.Value.Date)
                {
                    General.ShowMessageBox("Invoice already posted to Accounts", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                #region Edit
                // When editing, the voucher's earlier date must also be after the closed date.
                // Otherwise a voucher already closed could be moved to an open date.
                if (isEdit)
                {
                    if (ClosedDate.Date >= PrevTransDate) //Prev date is Closed so cannot modify
                    {
                        General.ShowMessageBox("This invoice has already been closed for accounting. Modification not allowed", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
                #endregion
            }
            #endregion
            #region Party Check
            if (cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox("Select name of party and continue.", "Northwind Apps", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cbParty.Focus();
                return false;
            }
            #endregion
            #region Employee Check
            if (cbEmployee.SelectedIndex == -1)
            {
                cbEmployee.Focus();
                return false;
            }
            #endregion
            #region Tot Qty and Free Check
            // Each row with a zero gross value asks for confirmation, with No as the default
            // button. A No puts the cursor on that row's quantity cell and cancels.
            for (int i = 0; i < maxrow; i++)
            {
                if (General.Val(dgvInventory.Rows[i].Cells["colGross"].FormattedValue.ToString()) == 0)
                {
                    if (General.ShowMessageBox("Quantity filled as 'Zero'. Are you sure to continue the record in the row number " + (i + 1).ToString() + "?", "Northwind Apps", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        dgvInventory.CurrentCell = dgvInventory["colQty", i];
                        
                        return false;
                    }
                }
            }
            // Every counted row must have a non-zero batch ID. The message shows the row number
            // starting from 1.
            for (int i = 0; i < maxrow; i++)
            {
                if (General.Val(dgvInventory.Rows[i].Cells["colBatchID"].FormattedValue.ToString()) == 0 || dgvInventory.Rows[i].Cells["colBatchID"].FormattedValue.ToString() == "")
                {
                    General.ShowMessageBox("Record entry is mandatory in row number " + (i + 1).ToString() + "." , "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            #endregion
            // Totals are recomputed only after all checks pass. Save reads lblGrandTotal and
            // lblTotTax, so it must run after this.
            dgvInventory.CalculateAutoSummary();
            CalculateTotal();
           
            return true;
          
        }
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }
        /// <summary>
        /// Besides disabling the panels and grid, this also hides the text entry box and the
        /// product batch panel. EnableControls does not show those again.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            pnlAmountSummary.Enabled = false;
        }

        /// <summary>
        /// Returns the inventory master ID when every step succeeds, and 0 otherwise. The local
        /// InvTransMasterID hides the form field of the same name, which SaveInvTranMaster reads
        /// for edits.
        /// </summary>
        private long Save()
        {
            
            long ret = -1;
            long InvTransMasterID = 0;
            long InvTransDetailID = 0;
            long AccTransMasterID = 0;


            InvTransMasterID = SaveInvTranMaster();
            // A failed master save gets a message only in edit mode. In both modes it leaves the
            // detail ID at 0, so the result becomes 0.
            if (isEdit == true && InvTransMasterID == 0)
            {
                General.ShowMessageBox("Sorry, unable to do this transaction. Please try again", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (InvTransMasterID > 0)
            {
                InvTransDetailID = SaveInvTransDetails(InvTransMasterID);

                if (InvTransDetailID > 0)
                {
                    // SaveAccounts returns 1 when posting is skipped for a cash or bank party.
                    // That still counts as success here.
                    AccTransMasterID = SaveAccounts(InvTransMasterID);
                    if (AccTransMasterID > 0)
                    {
                        #region Save Party Billwise Details
                        // Bill-wise details are written only for party ledgers marked as
                        // bill-wise, and only after the accounts succeeded.
                        if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                        {
                            SaveBillwiseDetails();
                        }
                        #endregion
                        ret = InvTransMasterID;
                    }
                }
            }
            // Overrides any success when a detail or account step gave 0, or when the
            // connection-close counter rose during the save.
            if (InvTransDetailID == 0 || AccTransMasterID == 0 || DB.DBConnectionCloseCount > 0) ret = 0;
            return ret;
        }

        /// <summary>
        /// Fills one inventory master from the form controls and saves it. Returns the saved ID, or
        /// 0 if anything throws.
        /// </summary>
        private long SaveInvTranMaster()
        {
            IxdeNex.Transaction.InventoryTransactionMaster InvMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            long ret = 0;
            try
            {
                #region MasterDetails Save

                // A master ID of 0 marks a new voucher. In edit mode the existing ID is reused so
                // the saved record replaces it.
                if (isEdit == false) InvMaster.InvTransactionMasterID = 0;
                else InvMaster.InvTransactionMasterID = InvTransMasterID;

                InvMaster.TransactionDate = dtpTransDate.Value;
                InvMaster.ActiveStatus = true;
                InvMaster.Address1 = txtAddress.Text;
                InvMaster.Address2 = InvMaster.Address3 = InvMaster.Address4 = "";
                InvMaster.AdjustmentAmount = Val(txtAdditionalAmount.Text);
                InvMaster.AdjustMentType = "+";
                InvMaster.Amount = 0;
                InvMaster.BillDiscount = Val(txtBillDiscount.Text);
                InvMaster.CashReceived = InvMaster.CashReturned = 0;
                InvMaster.PartyName = txtPartyName.Text;
                InvMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                InvMaster.DeliveryNoteNumber = txtRefNo.Text;
                InvMaster.DeliveryDate = dtpRefDate.Value.Date;
                InvMaster.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                InvMaster.EmployeeIncentive = 0;
                InvMaster.FromWarehouseID = 0;
                // The inventory ledger is the default sales return account from the inventory
                // settings, not one picked on the form.
                InvMaster.InventoryLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesReturnAccount);
                InvMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                InvMaster.ReferalAgentID = 0;
                InvMaster.Remarks = txtRemarks.Text;
                InvMaster.RoundAmount = 0;
                InvMaster.SalesManID = InvMaster.EmployeeID;
                InvMaster.EmployeeIncentive = 0;
                // Putting "0" in front keeps an empty selection numeric: a null value gives "0",
                // which becomes 0, and a value of 15 gives "015", which becomes 15. The other ID
                // fields below use the same pattern.
                if (cbWarehouse.Text != "") InvMaster.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                else InvMaster.FromWarehouseID = 0;

                InvMaster.VoucherNumber = txtVrNumber.Text;
                InvMaster.VoucherPrefix = txtVrPrefix.Text;
                InvMaster.VoucherForm = "";
                InvMaster.VoucherType = VOUCHERTYPE;
                InvMaster.SRAmount = 0;
                InvMaster.DespatchDate = dtpDespatch.Value;
                InvMaster.DespatchDocumentNumber = txtDespatchNo.Text;
                InvMaster.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue);
                InvMaster.OrderDate = dtpOrder.Value.Date;
                InvMaster.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                InvMaster.QuotationDate = dtpQuotation.Value.Date;
                InvMaster.PurchaseInvoiceNumber = txtPINo.Text;
                InvMaster.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                InvMaster.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue);
                InvMaster.GatePassNo = txtGatePassNo.Text;
                InvMaster.DueDays = Val(txtDueDays.Text);
                InvMaster.DueDate = dtpDueDate.Value.Date;
                InvMaster.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue);
                InvMaster.SalesManIncentive = Val(txtSalesmanInc.Text);
                // Gross and discount totals are summed from the grid columns, while tax and grand
                // total come from the labels filled by CalculateTotal.
                InvMaster.TotalGross = dgvInventory.CalculateColumnSum("colGross");
                InvMaster.TotalDiscount = dgvInventory.CalculateColumnSum("colDiscAmt");
                InvMaster.VatAmount = Val(lblTotTax.Text);
                InvMaster.GrandTotal = Val(lblGrandTotal.Text);
                InvMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                // CashReturned was set to 0 above and is overwritten here with the cash paid
                // amount.
                InvMaster.CashReturned = Val(txtCashPaid.Text);
                InvMaster.StockUpdate = AllowStockUpdate;
                InvMaster.IsInvoiced = false;
                InvMaster.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue);
                ret = InvMaster.SaveMaster();

                #endregion
            }
            catch (Exception)
            {
                ret = 0;
            }
            return ret;
        }
        /// <summary>
        /// Saves one inventory detail per grid row against MasterID. One detail object is reused,
        /// and each property is reassigned for every row before SaveDetails. Returns the last row's
        /// result, or 0 on the first failure. It also returns 0 when there are no rows to save,
        /// which Save treats as failure.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long ret = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails InvDetail = new IxdeNex.Transaction.InventoryTransactionsDetails();

            #region Details Save
            int maxrow = dgvInventory.FirstFreeRow;


            for (int i = 0; i < maxrow; i++)
            {
                // A row with an empty product name ends the loop, so rows below it are not saved
                // even if they are within FirstFreeRow.
                if (dgvInventory.Rows[i].Cells["colProduct"].FormattedValue.ToString() == "")
                {
                    break;
                }
                InvDetail.InvTransactionMasterID = MasterID;
                InvDetail.VoucherType = VOUCHERTYPE;
                InvDetail.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["colBatchID"].Value.ToString());
                InvDetail.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["colProductID"].Value.ToString());
                InvDetail.Quantity = Val(dgvInventory.Rows[i].Cells["colQty"].FormattedValue.ToString());
                InvDetail.Free = Val(dgvInventory.Rows[i].Cells["colFreeQty"].FormattedValue.ToString());
                InvDetail.QtyInNumbers = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["colQtyInNumbers"].FormattedValue.ToString());
                InvDetail.UnitPrice = Val(dgvInventory.Rows[i].Cells["colPrice"].FormattedValue.ToString());
                InvDetail.RateWithTax = Val(dgvInventory.Rows[i].Cells["colNetPrice"].FormattedValue.ToString());
                #region Billing. Where RateWithTax is not set
                // When the grid has no net price, the unit price is used as the rate with tax. For
                // example, price 50 and net price 0 give a rate of 50.
                if (InvDetail.RateWithTax == 0) InvDetail.RateWithTax = InvDetail.UnitPrice;
                #endregion
                InvDetail.DiscountPer1 = Val(dgvInventory.Rows[i].Cells["colDiscPerc"].FormattedValue.ToString());
                InvDetail.DiscountAmt1 = Val(dgvInventory.Rows[i].Cells["colDiscAmt"].FormattedValue.ToString());
                InvDetail.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["colUnitID"].Value.ToString());
                InvDetail.VatPercentage = Val(dgvInventory.Rows[i].Cells["colTaxPerc"].FormattedValue.ToString());
                InvDetail.TotalVatAmount = Val(dgvInventory.Rows[i].Cells["colTax"].FormattedValue.ToString());
                InvDetail.CSTPerc = Val(dgvInventory.Rows[i].Cells["colCSTPerc"].FormattedValue.ToString());
                InvDetail.CSTAmt = Val(dgvInventory.Rows[i].Cells["colCSTAmt"].FormattedValue.ToString());
                InvDetail.GrossValue = Val(dgvInventory.Rows[i].Cells["colGross"].FormattedValue.ToString());
                InvDetail.NetValue = Val(dgvInventory.Rows[i].Cells["colNet"].FormattedValue.ToString());
                InvDetail.NetAmount = Val(dgvInventory.Rows[i].Cells["colAmount"].FormattedValue.ToString());
                InvDetail.ProductDescription = dgvInventory.Rows[i].Cells["colProduct"].FormattedValue.ToString();
                // Without warehouse tracking, every row goes to warehouse 1. Otherwise every row
                // uses the form's single warehouse selection.
                if (Settings.InventorySettings.MaintainWarehouse)
                {
                    InvDetail.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                else InvDetail.WareHouseID = 1;
                InvDetail.InvStatus = "";
                InvDetail.StockUpdate = AllowStockUpdate;
                InvDetail.AdditionalExpense = Val(dgvInventory.Rows[i].Cells["colAdditionalExpense"].FormattedValue.ToString());
                InvDetail.NLA_StdSalesPrice = Val(dgvInventory.Rows[i].Cells["colNlaStdSalesPrice"].FormattedValue.ToString());
                ret = InvDetail.SaveDetails();

                // Stops at the first failed row. Rows saved before it are not undone here.
                if (ret == 0 || DB.DBConnectionCloseCount > 0) return 0;
            }

            #endregion
            return ret;
        }
       
        /// <summary>
        /// Skips posting and returns 1 in two cases: when the party ledger is cash or bank and
        /// accounts are not posted for each cash sale, and when the form is SLD under the MOB
        /// business type. Otherwise it saves the accounting master and then its detail, and returns
        /// the master ID only if both succeed.
        /// </summary>
        private long SaveAccounts(long InvTransMasterID)
        {
            if (Settings.AccountsSettings.DoNotPostAccountsForEachCashSales || (FORMTYPE  == "SLD" && Settings.MainSettings.BusinessType == "MOB"))
            {
                if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    return 1;
                }
            }
            try
            {
                long MasterID = SaveAccMaster(InvTransMasterID);
                if (MasterID > 0)
                {
                    if (SaveAccDetails(MasterID) > 0)
                    {
                        return MasterID;
                    }
                    else return 0;
                }
                else return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }     
        /// <summary>
        /// Builds the accounting master for this voucher, linked to the inventory master ID.
        /// Currency and department are fixed at 1 and the master is saved as posted. The ID is
        /// always 0, so a new row is sent even when editing. The isEdit flag is passed along.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long ret = 0;
            CydaVo.Transactions.AccTransactionMaster Master = new CydaVo.Transactions.AccTransactionMaster();
            try
            {

                #region MasterDetails Save
                Master.AccTransactionMasterID = 0;
                Master.InvTransactionID = InvTransMasterID;
                Master.BankDate = System.DateTime.Today;
                Master.CheckBouncedDate = System.DateTime.Today;

                Master.CommonNarration = "";
                Master.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue);
                Master.CreditNoteTransID = 0;
                Master.CurrencyID = 1;
                Master.CurrencyRate = 1;

                Master.DebitNoteTransID = 0;
                Master.DepartmentID = 1;
                Master.DueDate = dtpTransDate.Value;
                Master.EmpIncentive = 0;
                Master.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                Master.FormType = FORMTYPE;
                Master.isEdit = isEdit;
                Master.IsPosted = true;

                Master.OnlineTrans = "";
                Master.Particulars = cbParty.Text;
                Master.ReferenceDate = dtpRefDate.Value;
                Master.ReferenceNumber = txtRefNo.Text.Trim();
                Master.Remarks = "";

                // Credit-side voucher types put the grand total in TotalCredit, and debit-side
                // types put it in TotalDebit. Any other VOUCHERTYPE leaves DrCr and both totals as
                // the new object holds them.
                switch (VOUCHERTYPE)
                {
                    case "CNT":
                    case "CNTT":
                    case "SLR":
                    case "SLA":
                        Master.DrCr = "Cr";
                        Master.TotalCredit = Val(lblGrandTotal.Text);
                        Master.TotalDebit = 0;
                        break;
                    case "SLD":
                    case "SLDT":
                    case "SLS":
                        Master.DrCr = "Dr";
                        Master.TotalDebit = Val(lblGrandTotal.Text);
                        Master.TotalCredit = 0;
                        break;
                }
                Master.TotDiscount = 0;
                Master.TransactionDate = dtpTransDate.Value;
                // The voucher number goes through Val before the conversion to a whole number.
                Master.VoucherNumber = Convert.ToInt64(Val(txtVrNumber.Text));
                Master.VoucherPrefix = txtVrPrefix.Text;
                Master.VoucherType = VOUCHERTYPE;
                
                ret = Master.Save();

                #endregion
            }
            catch (Exception)
            {
                ret = 0;
            }
            return ret;
        }
        /// <summary>
        /// Sets up the shared fields of one debit-side detail line, and lets
        /// SavePartyAccountDetails fill the ledgers and amount and save it. Returns that detail ID,
        /// or 0.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long AccTransDetailID = 0;
            CydaVo.Transactions.AccTransactionDetails AccDetail = new CydaVo.Transactions.AccTransactionDetails();

            AccDetail.AccTransactionMasterID = MasterID;
            AccDetail.AdjAmount = 0;
            // The bank date is set to a fixed date, since the line is not a bank entry.
            AccDetail.BankDate = Convert.ToDateTime("2000-01-01");
            AccDetail.CheckStatus = "";
            AccDetail.ChequeNumber = "";
            AccDetail.CurrencyID = 1;
            AccDetail.Discount = 0;
            AccDetail.ExchangeRate = 1;
            AccDetail.Incentives = 0;
            AccDetail.isDisplay = true;
            AccDetail.isDr = true;
            AccDetail.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue);
            AccDetail.Narration = "Sales Invoice # " + txtSalesInvoiceNumber.Text;
            AccDetail.ProjectSiteID = 0;
            AccTransDetailID = SavePartyAccountDetails(ref AccDetail);

            if (AccTransDetailID == 0) return 0;
            else return AccTransDetailID;
        }
        /// <summary>
        /// Posts the cash paid amount against the party. The cash-side ledger is the current user's
        /// own ledger when one exists, and the warehouse cash ledger otherwise. Stores the saved ID
        /// minus one in PartyCashPaidTransDetailID.
        /// </summary>
        private long SaveCashPaidDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ret = 0;
            int ID = 0;
            CydaVo.Masters.UserLedgers UL = new CydaVo.Masters.UserLedgers();
            ID = UL.GetUserLedgerbyUserID(Convert.ToInt32(General.USERID));
            if (ID > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt64(ID);
            }
            else
            {
                TD.RelatedLedgerID = cbWarehouse.CashLedgerID;
            }
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = Val(txtCashPaid.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ret = TD.Save();
            PartyCashPaidTransDetailID = ret - 1;
            return ret;
        }
        /// <summary>
        /// Posts the full grand total with the selected discount-given ledger as the ledger and the
        /// discount-payable ledger as the related and particulars ledger. The saved ID is kept in
        /// PartyAccTransDetailID.
        /// </summary>
        private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ret = 0;
            TD.LedgerID =  Convert.ToInt64(cbDiscountGiven.SelectedValue);
            TD.RelatedLedgerID = Convert.ToInt64(cbDiscountPayable.SelectedValue);
            TD.Amount = Val(lblGrandTotal.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ret = TD.Save();
            PartyAccTransDetailID = ret;
            return ret;
        }
        #endregion

    }
}
