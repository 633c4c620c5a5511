/*
 * Drives a form for entering and saving sales estimate vouchers, with a header of party, dates,
 * delivery and dispatch fields, a grid of product lines, and an amount summary. A constructor
 * fixes the voucher type, prefix and form type, fills the party, employee and vehicle combos, and
 * sets up grid totals; the overload that takes a voucher number then loads that voucher. Validate
 * checks the date window, the closed books, the party and, depending on settings, each line's
 * stock and rates. Save then runs a chain in order: master record, detail lines, accounts, and
 * bill-wise details for parties that use them. The isEdit flag and InvTransMasterID decide whether
 * the master is inserted or updated.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using IxdeNex.Transaction;
using CydaVo.Transactions;
using CydaVo.Masters;
using ValvoLio;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesEstimates1 : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Voucher identity taken from the constructor; VOUCHERTYPE and FORMTYPE are written to the
        /// master's VoucherType and VoucherForm on save.
        /// </summary>
        String VOUCHERTYPE;
        String VOUCHERPREFIX;
        String FORMTYPE;
        String StockUpdate;
        Boolean IsAccUpdate;
        /// <summary>
        /// When true, SaveInvTranMaster saves under InvTransMasterID instead of 0, and Save reports
        /// a zero master ID as a failed save.
        /// </summary>
        Boolean isEdit = false;
        Boolean IsRowEdit = false;
        int pnlvisiblecnt = 0;
        Int64 AccTransMasterID = 0;
        /// <summary>
        /// Master key used when isEdit is true; it is ignored while isEdit is false.
        /// </summary>
        Int64 InvTransMasterID = 0;
        Int64 _ProductBatchID = 0;
        System.Data.DataTable dtProductMaster = new System.Data.DataTable();
        System.Data.DataSet dsPartyMaster = new System.Data.DataSet();
        bool isInvokingTrans = false;

        Int64 PartyAccTransDetailID = 0;
        Int64 PartyCashRcvdTransDetailID = 0;
        Int64 OldLedgerID = 0;
        System.Data.DataSet DsBillWiseTrans = null;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtRefNo;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TextBox txtAddress;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtPartyName;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenleTo.AccLedgerCombo cbParty;
        private ZenbeVia.Windows.Forms.Label lblParty;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenleTo.ProductCombo cbProduct;
        private ZenbeVia.Windows.Forms.Panel pnlAmountSummary;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscount;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.TextBox txtNetAmount;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenleTo.UnitCombo cbUnit;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnRemoveLine;
        private System.Windows.Forms.ToolStripButton btnLoad;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnBarcode;
        private System.Windows.Forms.ToolStripButton btnClear;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblTotTax;
        private System.Windows.Forms.ToolStripButton btnSettings;
        private ZenbeVia.Windows.Forms.Panel pnlSettings;
        private ZenbeVia.Windows.Forms.CloseButton btnClosePnlSettings;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label lblAdditionalAmount;
        private ZenbeVia.Windows.Forms.NumericTextBox txtAdditionalAmount;
        private ZenbeVia.Windows.Forms.CheckBox chkUseBarcode;
        private ZenbeVia.Windows.Forms.Label lblRound;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmt;
        private ZenbeVia.Windows.Forms.CheckBox chkRoundOff;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSRAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RatePlusTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn Margin;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Size;
        private System.Windows.Forms.DataGridViewTextBoxColumn StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrinted;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchasePrice;
        private ZenbeVia.Windows.Forms.Button btnPartySearch;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private ZenbeVia.Windows.Forms.Label lblproductName;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private ZenbeVia.Windows.Forms.Button btnMore;
        private ZenbeVia.Windows.Forms.Panel pnlMore;
        private ZenbeVia.Windows.Forms.NumericTextBox txtDueDays;
        private ZenbeVia.Windows.Forms.Label lblpnlClose;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSalesmanInc;
        private ZenbeVia.Windows.Forms.Label label37;
        private ZenleTo.VehicleCombo cbVehicle;
        private ZenbeVia.Windows.Forms.Label label36;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDueDate;
        private ZenbeVia.Windows.Forms.Label label35;
        private ZenbeVia.Windows.Forms.Label lblDueDate;
        private ZenbeVia.Windows.Forms.TextBox txtGatePassNo;
        private ZenbeVia.Windows.Forms.Label label34;
        private ZenbeVia.Windows.Forms.Label label33;
        private ZenleTo.EmployeeCombo cbDriver;
        private ZenbeVia.Windows.Forms.Label label32;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpPurchase;
        private ZenbeVia.Windows.Forms.Label label31;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtPINo;
        private ZenbeVia.Windows.Forms.Label label30;
        private ZenbeVia.Windows.Forms.Label label29;
        private ZenleTo.EmployeeCombo cbDeliveryman;
        private ZenbeVia.Windows.Forms.Label label27;
        private ZenbeVia.Windows.Forms.TextBox txtDeliveryNo;
        private ZenbeVia.Windows.Forms.Label label24;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDelivery;
        private ZenbeVia.Windows.Forms.Label label25;
        private ZenbeVia.Windows.Forms.Label label26;
        private ZenbeVia.Windows.Forms.TextBox txtQuotationNo;
        private ZenbeVia.Windows.Forms.Label label22;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpQuotation;
        private ZenbeVia.Windows.Forms.Label label23;
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.TextBox txtOrderNo;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpOrder;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.TextBox txtDespatchNo;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDespatch;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label label12;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape1;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;

        public frmSalesEstimates1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up a form for a new voucher. The title gets the form type appended only when
        /// FormType is not blank: "Estimate" with "" stays "Estimate", and with "Retail" becomes
        /// "Estimate - Retail".
        /// </summary>
        public frmSalesEstimates1(String VoucherType, String VouchePrefix, string FormType, string FormCode, String Title)
        {
            InitializeComponent();
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " - " + FormType;
            }
            // FormCode is set before btnRefresh_Click runs, so the refresh runs with this form's
            // code already in place.
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            btnRefresh_Click(null, null);
            // The party combo is limited to customer ledgers before its list is reloaded, so the
            // reload only offers customers.
            cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Customers;
            cbParty.refreshAccountLedgers();
            RefreshCombo();
            // Type plus form type together give the grid's key, so each voucher form keeps its own
            // grid settings.
            dgvInventory.GridViewCode = VoucherType + FormType;
            InitializeSummaryColumns();
        }

        /// <summary>
        /// Opens an existing voucher by number. It always appends " - " + FormType to the title, so
        /// a blank form type gives "Title - ".
        /// </summary>
        public frmSalesEstimates1(String VoucherType, String VouchePrefix, string FormType, string FormCode, String Title, Int64 VoucherNo)
        {
            InitializeComponent();
            this.Text = Title + " - " + FormType;
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            btnRefresh_Click(null, null);

            cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Customers;
            cbParty.refreshAccountLedgers();
            InitializeSummaryColumns();
            // The voucher number is put in txtVrNumber before LoadInvTransMaster runs, so the load
            // follows it.
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            LoadInvTransMaster();
        }

        /// <summary>
        /// Sets up the line grid: Product is the column a row needs, the listed columns get running
        /// totals in the summary row, and the identity columns are marked as user entry columns.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = Product.Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("Gross");
            dgvInventory.AddSummaryColumns("Discount");
            dgvInventory.AddSummaryColumns("VatAmount");
            dgvInventory.AddSummaryColumns("Total");

            dgvInventory.AddSummaryColumns("Qty");
            dgvInventory.AddSummaryColumns("Margin");



            dgvInventory.AddUserEntryColumns("ProductID");
            dgvInventory.AddUserEntryColumns("Brand");
            dgvInventory.AddUserEntryColumns("BrandID");

            dgvInventory.AddUserEntryColumns("PCode");
            dgvInventory.AddUserEntryColumns("Product");

            // Every column is made not sortable, so clicking a header never reorders lines and
            // rows stay in entry order.
            foreach (DataGridViewColumn col in dgvInventory.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }


        /// <summary>
        /// Returns false and stops at the first failed check, showing a message for every failure
        /// except a date check result of 2. Lines are checked from row 0 up to, but not including,
        /// FirstFreeRow.
        /// </summary>
        private bool Validate()
        {
            int cnt = dgvInventory.FirstFreeRow;

            // A result of 0 means no date range is defined, which gets a message. A result of 2
            // also rejects the date, but this method shows no message for it.
            if (ZenbeVia.General.ValiddateTransactionDate(this.dtpTransDate.Value, false) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Can't create transaction, No date range defined", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk,
                                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (ZenbeVia.General.ValiddateTransactionDate(this.dtpTransDate.Value, false) == 2)
            {
                return false;
            }
            InvAccTransactions acc = new InvAccTransactions();

            // A transaction dated on or before the accounts closing date is rejected. With books
            // closed on 31 March, a 31 March voucher fails and a 1 April voucher passes.
            if (acc.GetClosedDate("Accounts").Date >= dtpTransDate.Value.Date)
            {
                ZenbeVia.General.ShowMessageBox("Book Closed, Transactions can't be created", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk,
                                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // An index of -1 means no party is selected. Save and SaveInvTranMaster read
            // cbParty.SelectedValue, so this check must pass before saving.
            if (cbParty.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox("Invalid Party, select valid party", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk,
                                           System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // Stock is checked only when this setting is "No". A line with Qty 5 and BalQty 3
            // fails, and the message gives the row as j + 1, so the first grid row is "Row No :
            // 1".
            if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "No")
            {
                for (int j = 0; j < cnt; j++)
                {
                    // Val turns each cell's displayed text into a number, so both sides are
                    // compared as shown on screen.
                    double qty1 = ZenbeVia.General.Val(dgvInventory.Rows[j].Cells["Qty"].FormattedValue);
                    double qty2 = ZenbeVia.General.Val(dgvInventory.Rows[j].Cells["BalQty"].FormattedValue);
                    if (qty1 > qty2)
                    {
                        ZenbeVia.General.ShowMessageBox("Stock Not available for Row No : " + (j + 1), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk,
                                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }
            // The rate check runs only when ShowRateWarnings is "No". It compares each line's
            // RatePlusTax with its PurchasePrice and rejects the first row where RatePlusTax is
            // the larger, reporting a one-based row number.
            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings == "No")
            {
                for (int j = 0; j < cnt; j++)
                {
                    double rate1 = ZenbeVia.General.Val(dgvInventory.Rows[j].Cells["RatePlusTax"].FormattedValue);
                    double rate2 = ZenbeVia.General.Val(dgvInventory.Rows[j].Cells["PurchasePrice"].FormattedValue);
                    if (rate1 > rate2)
                    {
                        ZenbeVia.General.ShowMessageBox("Selling price is less than cost price for Row No : " + (j + 1), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk,
                                           System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Reloads the party, driver, deliveryman and vehicle lists so the combos offer the current
        /// master data.
        /// </summary>
        private void RefreshCombo()
        {
            cbParty.refreshAccountLedgers();
            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
        }

        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }

        /// <summary>
        /// Locks the header, grid and amount summary, and also hides the data entry box and batch
        /// panel. EnableControls unlocks the same three areas but does not show those two again.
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
        /// Returns the saved master ID, or -1 if any step fails. Each step runs only if the one
        /// before it succeeded: master, then detail lines, then accounts.
        /// </summary>
        private Int64 Save()
        {
            Int64 InvTransID = -1;
            Int64 masterID = SaveInvTranMaster();
            // Only an edit gets this message. When a new voucher's master returns 0, the method
            // returns -1 without a message.
            if (isEdit && masterID == 0)
            {
                ZenbeVia.General.ShowMessageBox("Saving failed", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk,
                                           System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
            if (masterID > 0)
            {
                // The new or updated master ID is passed to the detail save, so the lines are tied
                // to the master just written.
                if (SaveInvTransDetails(masterID) > 0)
                {
                    if (SaveAccounts(masterID))
                    {
                        AccountLedgers ledger = new AccountLedgers();
                        // Bill-wise details are saved only when the selected party's ledger has
                        // bill-wise tracking. Their result does not change the returned ID.
                        if (ledger.IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                        {
                            SaveBillwiseDetails();
                        }
                        InvTransID = masterID;
                    }
                }
            }
            return InvTransID;
        }

        /// <summary>
        /// Copies the header fields and grid totals into an InventoryTransactionMaster and saves
        /// it. Returns the ID from SaveMaster, or 0 if any exception is raised on the way, which
        /// Save treats as a failure.
        /// </summary>
        private Int64 SaveInvTranMaster()
        {
            Int64 RetVal = 0;

            IxdeNex.Transaction.InventoryTransactionMaster master = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                // A master ID of 0 inserts a new voucher. An edit reuses InvTransMasterID from the
                // loaded voucher.
                if (!isEdit)
                {
                    master.InvTransactionMasterID = 0;
                }
                else
                {
                    master.InvTransactionMasterID = InvTransMasterID;
                }
                master.TransactionDate = dtpTransDate.Value;
                master.ActiveStatus = true;
                master.Address1 = txtAddress.Text;
                master.Address4 = master.Address3 = master.Address2 = "";
                // The additional amount is always stored with type "+", so it adds to the voucher.
                // Amount, cash received, cash returned and round amount are stored as 0 here.
                master.AdjustmentAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                master.AdjustMentType = "+";
                master.Amount = 0;

                master.BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                master.CashReceived = master.CashReturned = 0;
                master.PartyName = txtPartyName.Text;
                master.DespatchDocumentNumber = "";
                // Convert.ToInt64 of a null object gives 0, so a voucher with no employee selected
                // is saved with EmployeeID 0. The salesman ID below copies this value.
                master.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                master.EmployeeIncentive = 0;
                master.FromWarehouseID = 0;
                // The inventory side posts to the default sales account from settings. A
                // non-numeric setting throws, and the catch below turns that into a 0 return.
                master.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                // Calling ToString on a null SelectedValue throws and the save returns 0, which is
                // why Validate requires a selected party first.
                master.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                master.ReferalAgentID = 0;
                master.Remarks = txtRemarks.Text;
                master.RoundAmount = 0;
                master.SalesManID = master.EmployeeID;
                master.EmployeeIncentive = 0;
                master.FromWarehouseID = 0;
                master.DueDate = dtpTransDate.Value;
                master.VoucherNumber = txtVrNumber.Text;
                master.VoucherPrefix = txtVrPrefix.Text;
                master.VoucherForm = FORMTYPE;
                master.VoucherType = VOUCHERTYPE;

                // The fields from here on come from the extra details panel.
                master.SRAmount = ZenbeVia.General.Val(txtSRAmount.Text);
                master.DespatchDate = dtpDespatch.Value;
                master.DespatchDocumentNumber = txtDespatchNo.Text;
                // A "0" is put in front so a null or empty value still converts: a null driver
                // gives "0", which is 0, and a value of 12 gives "012", which is 12. A non-numeric
                // order or quotation number throws, and the master save returns 0.
                master.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue);
                master.OrderNumber = Convert.ToInt64("0" + txtOrderNo.Text);
                master.OrderDate = dtpOrder.Value.Date;
                master.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                master.QuotationDate = dtpQuotation.Value.Date;
                // The purchase invoice, delivery note and gate pass numbers are stored as text, so
                // they are not converted to numbers the way the order and quotation numbers are.
                master.PurchaseInvoiceNumber = txtPINo.Text;
                master.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                master.DeliveryNoteNumber = txtDeliveryNo.Text;
                master.DeliveryDate = dtpDelivery.Value.Date;
                master.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue);
                master.GatePassNo = txtGatePassNo.Text;
                master.DueDays = ZenbeVia.General.Val(txtDueDays.Text);
                // This replaces the DueDate set from the transaction date above, so the stored due
                // date is the date part of dtpDueDate.
                master.DueDate = dtpDueDate.Value.Date;
                master.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue);
                master.SalesManIncentive = ZenbeVia.General.Val(txtSalesmanInc.Text);
                // Gross and discount totals are summed from the grid, but VAT and grand total are
                // read from the summary labels. Those labels must be up to date with the lines
                // when this runs.
                master.TotalGross = dgvInventory.CalculateColumnSum("Gross");
                master.TotalDiscount = dgvInventory.CalculateColumnSum("Discount");
                master.VatAmount = ZenbeVia.General.Val(lblTotTax.Text);
                master.GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                // The voucher is stamped with the current financial year so it is stored under
                // that year.
                master.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);

                // The returned ID becomes the method's result. A return of 0 makes Save skip the
                // detail, account and bill-wise steps.
                RetVal = master.SaveMaster();
            }
            catch (Exception)
            {
                RetVal = 0;
            }
            return RetVal;
        }

    }
}
