/*
 * A Windows Forms sales quotation screen that takes header data (party, employee, dates,
 * reference, amounts) and a grid of product lines, and writes them as an inventory transaction
 * and, separately, as an accounting transaction. Each constructor stores the voucher type, prefix
 * and form type in fields, calls btnRefresh_Click, sets the party combo to cash, bank and customer
 * ledgers, and sets up the grid's summary columns. Save writes the inventory master through
 * SaveInvTranMaster and then writes the grid rows under the returned ID. SaveAccounts follows the
 * same master-then-details pattern for the account entry. The shared fields isEdit and
 * InvTransMasterID decide whether the master is inserted or updated, and failures come back as 0,
 * -1 or false rather than as exceptions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using JalroNia;
using DevExpress.XtraReports.UI;
using ValvoLio;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraReports;
using IxdeNex.Transaction;
using CydaVo.Transactions;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesQuotationOld : ZenbeVia.Windows.Forms.Form
    {
        public frmSalesQuotationOld()
        {
            InitializeComponent();
        }
       
        /// <summary>
        /// A blank or whitespace FormType gives just the title; any other value adds the form type
        /// and a fixed suffix to the title.
        /// </summary>
        public frmSalesQuotationOld(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();

            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " - " + FormType + (" (ჩამოტვირთულია)");
            }
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;

            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;

            // The refresh handler is called directly with null sender and arguments, so it runs
            // before the party combo's ledger type is set.
            btnRefresh_Click(null, null);

            cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            cbParty.refreshAccountLedgers();

            // The grid code joins the two strings with no separator, e.g. VoucherType "Sales" and
            // FormType "Retail" give "SalesRetail".
            dgvInventory.GridViewCode = VoucherType + FormType;

            InitializeSummaryColumns();
        }

        private string VOUCHERTYPE;
        private string VOUCHERPREFIX;
        private string FORMTYPE;
        private string StockUpdate;
        private bool IsAccUpdate;
        /// <summary>
        /// When true, SaveInvTranMaster updates the master with InvTransMasterID instead of
        /// inserting with ID 0, and Save reports a 0 result as a conflicting change. The flag is
        /// also passed to the account master.
        /// </summary>
        bool isEdit = false;
        bool IsRowEdit = false;
        long AccTransMasterID = 0;
        /// <summary>
        /// The master ID used for updates while isEdit is true. SaveAccounts and SaveAccMaster take
        /// a parameter with the same name, which hides this field inside them.
        /// </summary>
        long InvTransMasterID = 0;
        long _ProductBatchID = 0;
        DataTable dtProductMaster = new DataTable();
        DataSet dsPartyMaster = new DataSet();
        bool isInvokingTrans = false;

        /// <summary>
        /// Unlike the five-argument constructor, this one always adds the form type and suffix to
        /// the title, even when FormType is blank.
        /// </summary>
        public frmSalesQuotationOld(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
        {
            InitializeComponent();

            this.Text = Title + " - " + FormType + (" (ჩამოტვირთულია)");
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;

            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;

            btnRefresh_Click(null, null);

            cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            cbParty.refreshAccountLedgers();

            // The voucher number goes into txtVrNumber before LoadInvTransMaster runs. That call
            // comes last, after the grid code and summary columns are set.
            txtVrNumber.Text = VoucherNo.ToString ();
            dgvInventory.GridViewCode = VoucherType + FormType;
            InitializeSummaryColumns();
            LoadInvTransMaster();
        }

        private void InitializeSummaryColumns()
        {
            // The grid must already have columns named Qty and the others below. Columns["Qty"]
            // returns null for a missing name, and reading .Index on it then throws.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["Qty"].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("Qty");
            dgvInventory.AddSummaryColumns("UnitPrice");
            dgvInventory.AddSummaryColumns("Gross");
            dgvInventory.AddSummaryColumns("Discount");
            dgvInventory.AddSummaryColumns("DiscPerc");
            dgvInventory.AddSummaryColumns("NetValue");
            dgvInventory.AddUserEntryColumns("Qty");
            dgvInventory.AddUserEntryColumns("UnitPrice");
            dgvInventory.AddUserEntryColumns("DiscPerc");
            dgvInventory.AddUserEntryColumns("Discount");
            dgvInventory.AddUserEntryColumns("RatePlusTax");
            // Sorting is turned off so rows stay in entry order. SaveInvTransDetails relies on
            // that order, because it stops at the first row with a blank Total.
            foreach (DataGridViewColumn col in dgvInventory.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// The checks run in order and the first one that fails returns false. Only the Greater
        /// date result fails without showing a message here.
        /// </summary>
        private bool Validate()
        {
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == General.DateStatus.Less)
            {
                General.ShowMessageBox("თარიღი ნაკლებია დაწყების თარიღზე.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == General.DateStatus.Greater)
            {
                return false;
            }
            else if (new InvAccTransactions().GetClosedDate("1").Date >= dtpTransDate.Value.Date)
            {
                General.ShowMessageBox("ამ თარიღში ტრანსაქცია არ დაშვებულია", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox("პარტნიორის სახელი ცარიელია.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            return true;
        }
        
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }

        /// <summary>
        /// Besides disabling the panels, this hides txtData and pnlProductBatches. EnableControls
        /// does not show them again.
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
        /// Returns the new or updated master ID only when the master and every detail row saved.
        /// Otherwise it returns -1. Details are tried only when the master ID is positive.
        /// </summary>
        private long Save()
        {
            long TransID = -1, InvTransID;
            InvTransID = SaveInvTranMaster();
            if (isEdit && InvTransID == 0)
            {
                General.ShowMessageBox("ეს ჩანაწერი უკვე იცვლებოდა სხვა მომხმარებელი მიერ \nშეინახეთ, როგორც <ახალი>", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

            if (InvTransID > 0)
            {
                if (SaveInvTransDetails(InvTransID) > 0)
                {
                        TransID = InvTransID;
                }
            }

            return TransID;
        }

        /// <summary>
        /// Builds the header from the form controls and returns the ID from SaveMaster, or 0 on any
        /// exception.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long MasterID = 0;
            InventoryTransactionMaster InvMaster = new InventoryTransactionMaster();
            try
            {


                if (isEdit == false)
                {
                    InvMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    InvMaster.InvTransactionMasterID = InvTransMasterID;
                }

                InvMaster.TransactionDate = dtpTransDate.Value;
                InvMaster.ActiveStatus = true;
                InvMaster.Address1 = txtAddress.Text;
                InvMaster.Address2 = InvMaster.Address3 = InvMaster.Address4 = "";
                InvMaster.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                InvMaster.AdjustMentType = "";
                InvMaster.Amount = 0;
                InvMaster.BillDiscount = General.Val(txtBillDiscount.Text);
                InvMaster.CashReceived = InvMaster.CashReturned = 0;
                // Convert.ToInt32 and Convert.ToInt64 turn a null SelectedValue into 0. A value
                // that cannot be converted throws, which the catch turns into 0.
                InvMaster.PriceCategoryID =Convert.ToInt32(cbPriceCategory.SelectedValue);
                InvMaster.PartyName=txtPartyName.Text;



                    // The delivery, due and quotation dates all take the transaction date. The
                    // order, purchase invoice and despatch dates take the reference date.
                    InvMaster.DeliveryDate =dtpTransDate.Value;
                    InvMaster.DeliveryManID=Convert.ToInt64(cbEmployee.SelectedValue );
                    InvMaster.DeliveryNoteNumber="";
                    InvMaster.DespatchDocumentNumber="";
                    // The driver and the salesman both reuse the selected employee ID.
                    InvMaster.DriverID = InvMaster.DeliveryManID;
                    InvMaster.DueDays = 0;
                    InvMaster.EmployeeID =Convert.ToInt64(cbEmployee.SelectedValue );
                    InvMaster.EmployeeIncentive = 0;
                    InvMaster.FromWarehouseID = 0;
                    InvMaster.GatePassNo = "";
                    InvMaster.InventoryLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
                    InvMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                    InvMaster.OrderNumber = 0;
                    // General.Val turns blank or non-numeric input into 0, so the reference number
                    // does not stop the save.
                    InvMaster.OrderNumber                    =Convert.ToInt32 (General.Val("" + txtRefNo.Text));
                    InvMaster.PurchaseInvoiceNumber = "";
                    InvMaster.QuotationNumber  = 0;
                    InvMaster.ReferalAgentID = 0;
                    InvMaster.Remarks = txtRemarks.Text;
                    InvMaster.RoundAmount = 0;
                    InvMaster.SalesManID=InvMaster.EmployeeID;
                    InvMaster.EmployeeIncentive = 0;
                    InvMaster.FromWarehouseID = 0;
                    InvMaster.DueDate=dtpTransDate.Value ;
                    InvMaster.OrderDate =dtpRefDate.Value;
                    InvMaster.PurchaseInvoiceDate = dtpRefDate.Value;
                    InvMaster.QuotationDate =dtpTransDate.Value ;
                    InvMaster.DespatchDate = dtpRefDate.Value;
                    // This later assignment replaces the empty despatch document number set
                    // earlier, so the reference text is what gets saved.
                    InvMaster.DespatchDocumentNumber = txtRefNo.Text;
                
                InvMaster.VoucherNumber = txtVrNumber.Text  ;
                InvMaster.VoucherPrefix = txtVrPrefix.Text;
                InvMaster.VoucherForm = FORMTYPE;
                InvMaster.VoucherType = VOUCHERTYPE;
                InvMaster.SRAmount = General.Val(txtSRAmount.Text);
                // Gross and discount totals are summed from the grid, but VAT and grand total are
                // parsed from the labels. The labels must be up to date before saving.
                InvMaster.TotalGross = dgvInventory.CalculateColumnSum("Gross");
                InvMaster.TotalDiscount = dgvInventory.CalculateColumnSum("Discount");
                InvMaster.VatAmount = General.Val(lblTotTax.Text);
                InvMaster.GrandTotal = General.Val(lblGrandTotal.Text);
                InvMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                MasterID = InvMaster.SaveMaster();
            }
            catch (Exception Ex)
            {
                // Any failure while building or saving the header, including an empty party
                // selection, turns into 0, which callers treat as "not saved".
                MasterID = 0;
            }

            return MasterID;
        }

        /// <summary>
        /// One details object is reused for every row, and its fields are overwritten before each
        /// SaveDetails call. Each call writes one row under MasterID.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long DetailID = 0;
            InventoryTransactionsDetails InvDetails =
            new InventoryTransactionsDetails();
            InvDetails.InvTransactionMasterID = MasterID;
            InvDetails.VoucherType = VOUCHERTYPE;


            for (int RowNo = 0; RowNo < dgvInventory.Rows.Count; RowNo++)
            {
                // A row whose Total displays blank ends the loop, so rows after it are not saved.
                if (dgvInventory.Rows[RowNo].Cells["Total"].FormattedValue.ToString() == "")
                    break;

                InvDetails.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[RowNo].Cells["ProductBatchID"].Value.ToString());
                InvDetails.ProductID = Convert.ToInt64(dgvInventory.Rows[RowNo].Cells["ProductID"].Value.ToString());
                InvDetails.Quantity = General.Val(dgvInventory.Rows[RowNo].Cells["Qty"].FormattedValue.ToString());
                InvDetails.UnitPrice = General.Val(dgvInventory.Rows[RowNo].Cells["UnitPrice"].FormattedValue.ToString());
                InvDetails.RateWithTax = General.Val(dgvInventory.Rows[RowNo].Cells["RatePlusTax"].FormattedValue.ToString());
                // A blank or zero tax-inclusive rate falls back to the unit price. For example, a
                // unit price of 12.5 with an empty RatePlusTax cell saves a rate of 12.5.
                if (InvDetails.RateWithTax == 0) InvDetails.RateWithTax = InvDetails.UnitPrice;

                InvDetails.DiscountPer1 = General.Val(dgvInventory.Rows[RowNo].Cells["DiscPerc"].FormattedValue.ToString());
                InvDetails.DiscountAmt1 = General.Val(dgvInventory.Rows[RowNo].Cells["Discount"].FormattedValue.ToString());
                InvDetails.UnitID = Convert.ToInt32(dgvInventory.Rows[RowNo].Cells["UnitID"].Value.ToString());

                InvDetails.VatPercentage = General.Val(dgvInventory.Rows[RowNo].Cells["VatPerc"].FormattedValue.ToString());
                InvDetails.TotalVatAmount = General.Val(dgvInventory.Rows[RowNo].Cells["VatAmount"].FormattedValue.ToString());
                InvDetails.GrossValue = General.Val(dgvInventory.Rows[RowNo].Cells["Gross"].FormattedValue.ToString());

                InvDetails.NetValue = General.Val(dgvInventory.Rows[RowNo].Cells["NetValue"].FormattedValue.ToString());
                InvDetails.NetAmount = General.Val(dgvInventory.Rows[RowNo].Cells["Total"].FormattedValue.ToString());
                InvDetails.ProductDescription = "";
                InvDetails.InvStatus = "";
                // With warehouse tracking on, the row takes the combo's warehouse. Otherwise every
                // row is stored under warehouse 1.
                if (Settings.InventorySettings.MaintainWarehouse)
                {
                    InvDetails.WareHouseID = Convert.ToInt64("" + cbWarehouse.SelectedValue);
                }
                else
                    InvDetails.WareHouseID = 1;
                DetailID = InvDetails.SaveDetails();
                // A failed row, or any recorded closed connection, stops the loop and returns 0.
                // Rows saved before that point stay written.
                if ((DetailID == 0) || (DB.DBConnectionCloseCount > 0))
                {
                    return 0;
                }
            }
            // Returns the ID of the last saved row. With no rows, or a blank Total in the first
            // row, this is 0, so Save treats an empty grid as a failure.
            return DetailID;
        }

        /// <summary>
        /// Returns true only when both the account master and its details save with positive IDs.
        /// Any exception gives false.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {

            try
            {
                long AccountMasterID = SaveAccMaster(InvTransMasterID);

                if (AccountMasterID > 0)
                {
                    if (SaveAccDetails(AccountMasterID) > 0)
                    {
                        return true;
                    }
                }

                return false;
            }
            catch (Exception Ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Always inserts a new account master (ID 0) linked to the inventory transaction. isEdit
        /// is passed along, but no existing account master ID is used.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {

            long MasterID = 0;
            AccTransactionMaster AccMast = new AccTransactionMaster();

            try
            {

           

                AccMast.AccTransactionMasterID = 0;
                AccMast.InvTransactionID = InvTransMasterID;
                AccMast.BankDate = System.DateTime .Today ;
                AccMast.CheckBouncedDate = System.DateTime.Today;
                AccMast.CommonNarration = "";
                AccMast.CostCentreID = 0;
                AccMast.CreditNoteTransID = 0;
                // Currency 1 at a rate of 1 is fixed here, and no form control changes it.
                AccMast.CurrencyID = 1;
                AccMast.CurrencyRate = 1;
                AccMast.DebitNoteTransID = 0;
                AccMast.DepartmentID = 1;
                AccMast.DueDate = dtpTransDate.Value;
                AccMast.EmpIncentive = 0;
                AccMast.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                AccMast.FormType = FORMTYPE;
                AccMast.isEdit = isEdit;
                AccMast.IsPosted = true;
                AccMast.OnlineTrans = "";
                AccMast.Particulars = cbParty.Text;
                AccMast.ReferenceDate = dtpRefDate.Value;
                AccMast.ReferenceNumber = txtRefNo.Text.Trim();
                AccMast.Remarks = "";

                // Receipt, payment and contra vouchers debit the grand total, and every other type
                // credits it. For example, a "Sales" voucher with a grand total of 500 gives
                // TotalCredit 500 and TotalDebit 0.
                if (VOUCHERTYPE == "Receipt" || VOUCHERTYPE == "Payment" || VOUCHERTYPE == "Contra")
                {
                    AccMast.DrCr = "Dr";
                    AccMast.TotalDebit = General.Val(lblGrandTotal.Text);
                    AccMast.TotalCredit = 0;
                }
                else
                {
                    AccMast.DrCr = "Cr";
                    AccMast.TotalCredit = General.Val(lblGrandTotal.Text);
                    AccMast.TotalDebit = 0;
                }
                AccMast.TotDiscount = 0;
                AccMast.TransactionDate = dtpTransDate.Value;
                // The voucher number is parsed with General.Val, so non-numeric text becomes 0
                // here. The inventory master stores the raw text instead.
                AccMast.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                AccMast.VoucherPrefix = txtVrPrefix.Text;
                AccMast.VoucherType = VOUCHERTYPE;
                MasterID = AccMast.Save();
            }
            catch (Exception Ex)
            {
                // Any exception while building or saving gives 0, which SaveAccounts treats as not
                // saved.
                MasterID = 0;
            }
            return MasterID;
        }
    }
}
