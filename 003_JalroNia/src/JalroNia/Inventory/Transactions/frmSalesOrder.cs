/*
 * Builds the sales order entry form and prepares it for either a new voucher or an existing one
 * loaded by number. Each constructor first resets the same set of state fields and creates the
 * controls. The configured constructors then set the title, form code and voucher values, show the
 * warehouse picker when warehouses are kept, and choose which party ledgers the party combo lists.
 * After that they set up the grid's summary and entry columns and apply user rights. A global
 * setting can still disable save, edit and delete after the rights are applied. The load
 * constructor also puts the voucher number in place and loads that voucher.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesOrder : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the voucher type passed to the constructor. The constructors compare it with "PRE"
        /// to switch the party list, and join it with the form type to make the grid's
        /// GridViewCode; for example, type "A" and form type "B" give "AB".
        /// </summary>
        string VOUCHERTYPE;
        /// <summary>
        /// Copy of the prefix that is also shown in txtVrPrefix. The parameterless constructor
        /// never sets this field, VOUCHERTYPE or FORMTYPE, so all three stay null there.
        /// </summary>
        string VOUCHERPREFIX;
        /// <summary>
        /// Form type text, used in the window title and in the grid's GridViewCode.
        /// </summary>
        string FORMTYPE;
        string StockUpdate;
        bool IsAccUpdate;
        /// <summary>
        /// The fields from here down get their starting values in each constructor body, not in
        /// initializers. A new field that needs a default must be set in all three bodies; the
        /// three-argument constructor reaches them through the five-argument one.
        /// </summary>
        double OldQuoteVatPercentage;
        string Address2;
        string Address3;
        bool isEdit;
        bool IsRowEdit;
        long AccTransMasterID;
        long InvTransMasterID;
        bool CreditStopped;
        long _ProductBatchID;
        DataTable dtProductMaster;
        DataSet dsPartyMaster;
        bool isInvokingTrans;
        bool ShowPrintConfirmation;
        string Msg;
        bool IsInvoiced;
        int SELECTED_PARTY_ID;
        long LastWarehouseID;
        double SchemeDiscount;
        bool IsSaveClicked;
        bool blnDetailsNotCleared;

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
        private ZenbeVia.Windows.Forms.Button btnPartySearch;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.Label lblproductName;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label lblWarehouse;
        private System.Windows.Forms.ToolStripButton btnProductSummary;
        private System.Windows.Forms.ToolStripButton btnPartySummary;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtOrderCardNo;
        private ZenbeVia.Windows.Forms.Label lblOrdCardNo;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private System.Windows.Forms.ToolStripDropDownButton btnLoad;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duplicateOrderToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private ZenbeVia.Windows.Forms.Panel pnlProductInfo;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSelectedPartyDetailsOnly;
        private ZenbeVia.Windows.Forms.Button btnCLosePnlProductInfo;
        private ZenbeVia.Windows.Forms.Label label48;
        private ZenbeVia.Windows.Forms.Label label49;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvPurchaseDetails;
        private ZenbeVia.Windows.Forms.CheckBox chkShowProductInfoPopus;
        private ZenbeVia.Windows.Forms.TextBox txtMobileNo;
        private ZenbeVia.Windows.Forms.Label lblMobile;
        private ZenbeVia.Windows.Forms.CheckBox chkAskConfirmationForRemoveitem;
        private ZenbeVia.Windows.Forms.CheckBox chkBlockNonStockItems;
        private ZenbeVia.Windows.Forms.CheckBox chkClearDetailsAfterSave;
        private ZenbeVia.Windows.Forms.CheckBox chkShowRateBeforeTax;
        private System.Windows.Forms.ToolStripButton btnSetApproved;
        private ZenbeVia.Windows.Forms.Panel pnlBatchUnitDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductUnitDetails;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSearchPopupWindowAutomatically;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCardAmt;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashRcvd;
        private ZenbeVia.Windows.Forms.Button btnVisionDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdjQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        private System.Windows.Forms.DataGridViewButtonColumn Serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn WarehouseID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Customer_LSP;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinSalePrice;
        private ZenbeVia.Windows.Forms.Button btnBilldiscountDownTaxRate;
        private ZenbeVia.Windows.Forms.Label lblTaxOnDiscount;
        private ZenbeVia.Windows.Forms.TextBox txtTaxOnDisc;
        private ZenbeVia.Windows.Forms.Button btnLoadSQ;
        private ZenbeVia.Windows.Forms.TextBox txtSQNo;
        private ZenbeVia.Windows.Forms.Label label45;

        /// <summary>
        /// Only resets state and builds the controls. It sets no title, form code, voucher values,
        /// summary columns or user rights, so the form it makes is not set up for entry.
        /// </summary>
        public frmSalesOrder()
        {
            OldQuoteVatPercentage = 0;
            Address2 = "";
            Address3 = "";
            isEdit = false;
            IsRowEdit = false;
            AccTransMasterID = 0;
            InvTransMasterID = 0;
            CreditStopped = false;
            _ProductBatchID = 0;
            dtProductMaster = new DataTable();
            dsPartyMaster = new DataSet();
            isInvokingTrans = false;
            ShowPrintConfirmation = true;
            Msg = "";
            IsInvoiced = false;

            SELECTED_PARTY_ID = 0;
            LastWarehouseID = 0;
            SchemeDiscount = 0;

            IsSaveClicked = false;
            blnDetailsNotCleared = false;
            InitializeComponent();
        }

        /// <summary>
        /// Opens the form from the main menu, which gives only voucher type, prefix and form type.
        /// </summary>
        public frmSalesOrder(string VoucherType, string VouchePrefix, string FormType)
            : this(VoucherType, VouchePrefix, FormType, ZenbeVia.General.INVENTORY_SALESORDERS, "Sales Order")
        {
        }

        /// <summary>
        /// Main setup path. The order of steps matters: FormCode is set before SetUserRights reads
        /// it, the ledger type is chosen before the party list is refreshed, and the global entry
        /// setting is checked last.
        /// </summary>
        public frmSalesOrder(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            OldQuoteVatPercentage = 0;
            Address2 = "";
            Address3 = "";
            isEdit = false;
            IsRowEdit = false;
            AccTransMasterID = 0;
            InvTransMasterID = 0;
            CreditStopped = false;
            _ProductBatchID = 0;
            dtProductMaster = new DataTable();
            dsPartyMaster = new DataSet();
            isInvokingTrans = false;
            ShowPrintConfirmation = true;
            Msg = "";
            IsInvoiced = false;

            SELECTED_PARTY_ID = 0;
            LastWarehouseID = 0;
            SchemeDiscount = 0;

            IsSaveClicked = false;
            blnDetailsNotCleared = false;
            InitializeComponent();
            // A blank or whitespace FormType gives the bare title. Otherwise a title of "Sales
            // Order" with form type "Cash" becomes "Sales Order - Cash Entry".
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " - " + FormType + " Entry";
            }
            // SetUserRights looks up add, edit, delete and print rights by this code, so it must
            // be assigned before that call.
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            // The warehouse combo and its label are made visible, and the default warehouse is
            // preselected, only when warehouses are maintained.
            if (InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                cbWarehouse.SelectedValue = InventorySettings.defaultWareHouse;
            }
            // Sets the ledger type before refreshAccountLedgers so the list that loads matches it.
            // For "PRE" vouchers the type is overwritten just below, before the refresh.
            SetAccLedgerType();
            // Calls the refresh handler directly with a null sender and null event args, so that
            // handler must not depend on either.
            btnRefresh_Click(null, null);
            if ((VOUCHERTYPE == "PRE"))
            {
                btnPartySearch.Visible = false;
                // For "PRE" vouchers party search is hidden and the combo lists branch
                // receivable/payable ledgers instead of the type chosen by SetAccLedgerType.
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Branch_Recv_Payable;
            }
            cbParty.refreshAccountLedgers();
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Must run after InitializeComponent, because it looks up the "Total" column by name.
            InitializeSummaryColumns();
            this.SetUserRights();
            // Runs after SetUserRights, so this setting can turn off save, edit and delete even
            // when the user has those rights. Print is left alone.
            if (!(MainSettings.MaintainInventoryTransactionsEntry))
            {
                this.btnSave.Enabled = false;
                this.btnEdit.Enabled = false;
                this.btnDelete.Enabled = false;
            }
        }

        // for LOAD
        public frmSalesOrder(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
        {
            // Opens an existing voucher. Setup matches the five-argument constructor, then the
            // given voucher number is placed and the voucher is loaded. Unlike that constructor,
            // it sets the grid code after the summary columns and applies rights after the load.
            OldQuoteVatPercentage = 0;
            Address2 = "";
            Address3 = "";
            isEdit = false;
            IsRowEdit = false;
            AccTransMasterID = 0;
            InvTransMasterID = 0;
            CreditStopped = false;
            _ProductBatchID = 0;
            dtProductMaster = new DataTable();
            dsPartyMaster = new DataSet();
            isInvokingTrans = false;
            ShowPrintConfirmation = true;
            Msg = "";
            IsInvoiced = false;

            SELECTED_PARTY_ID = 0;
            LastWarehouseID = 0;
            SchemeDiscount = 0;

            IsSaveClicked = false;
            blnDetailsNotCleared = false;

            InitializeComponent();
            // The title always takes the " - FormType Entry" form here; a blank FormType gives
            // "Sales Order -  Entry".
            this.Text = Title + " - " + FormType + " Entry";
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            if (InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                cbWarehouse.SelectedValue = InventorySettings.defaultWareHouse;
            }
            SetAccLedgerType();
            btnRefresh_Click(null, null);
            if ((VOUCHERTYPE == "PRE"))
            {
                this.btnPartySearch.Visible = false;
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Branch_Recv_Payable;
            }
            cbParty.refreshAccountLedgers();
            InitializeSummaryColumns();
            // The voucher number is written to txtVrNumber before LoadInvTransMaster(false) is
            // called.
            this.txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Called before SetUserRights, so the rights and the entry setting below act on the
            // buttons as they stand after loading.
            LoadInvTransMaster(false);
            SetUserRights();
            // Appends 1000 empty rows to the grid after the voucher is loaded.
            dgvInventory.Rows.Add(1000);
            // Only this constructor sets isInvokingTrans, and only after the load and rights steps
            // have finished.
            isInvokingTrans = true;
            if (!(MainSettings.MaintainInventoryTransactionsEntry))
            {
                this.btnSave.Enabled = false;
                this.btnEdit.Enabled = false;
                this.btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Configures dgvInventory's totals and editable columns. RequiredColumnIndex points at
        /// "Total". The summary list names Total, Discount, VatAmount, Free, AdjQty and Margin. The
        /// user entry list marks the columns meant for typing: MinSalePrice, Qty, Unit,
        /// RatePlusTax, DiscPerc, Serial and Remarks.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["Total"].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("Total");
            dgvInventory.AddSummaryColumns("Discount");
            dgvInventory.AddSummaryColumns("VatAmount");
            dgvInventory.AddSummaryColumns("Free");
            dgvInventory.AddSummaryColumns("AdjQty");
            dgvInventory.AddSummaryColumns("Total");
            dgvInventory.AddSummaryColumns("Margin");

            dgvInventory.AddUserEntryColumns("MinSalePrice");
            dgvInventory.AddUserEntryColumns("Qty");
            dgvInventory.AddUserEntryColumns("Unit");
            dgvInventory.AddUserEntryColumns("RatePlusTax");
            dgvInventory.AddUserEntryColumns("DiscPerc");
            dgvInventory.AddUserEntryColumns("Serial");
            dgvInventory.AddUserEntryColumns("Remarks");

            // Every column is made non-sortable, so clicking a header cannot reorder the grid rows
            // away from the order they were entered in.
            foreach (DataGridViewColumn dc in dgvInventory.Columns)
            {
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Preselects the logged-in employee only when EMPLOYEEID is positive. Any exception
            // from the assignment is swallowed so the form still opens with no employee chosen.
            if (General.EMPLOYEEID > 0)
            {
                try
                {

                    cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Reads the first line of a file named "sales" in the current working directory and sets
        /// chkShowRateBeforeTax from it. Convert.ToBoolean accepts "True" or "false" in any letter
        /// case, and an empty file gives a null line, which converts to false. A missing file or
        /// text such as "yes" throws, and the checkbox keeps its current state.
        /// </summary>
        private void ShowRateBeforeTax()
        {
            try
            {
                string InputValue = "";
                System.IO.StreamReader read = new System.IO.StreamReader(".\\sales");
                InputValue = read.ReadLine();
                read.Close();
                this.chkShowRateBeforeTax.Checked = Convert.ToBoolean(InputValue);
            }
            catch (Exception Ex)
            {
                // ignore issues while reading
            }
        }


        /// <summary>
        /// Chooses the ledgers the party combo lists. Cash, bank and customers are always included;
        /// suppliers are added only when ShowAccountPayableInSales is on. The constructors call
        /// this before refreshAccountLedgers so the refreshed list uses the chosen type.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (!InventorySettings.ShowAccountPayableInSales)
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            }
            else
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
        }

        /// <summary>
        /// Applies the user's rights to the toolbar by disabling or hiding buttons, never by
        /// enabling them. Calling it can therefore only narrow what earlier code allowed.
        /// </summary>
        private void SetUserRights()
        {
            // When the financial year status is "SAVE", save, edit and delete are disabled
            // outright, and none of the rights checks below run. Print and Product Summary then
            // keep whatever state they already had.
            if ((General.FINACIALYEARSTATUS == "SAVE"))
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                // Product Summary is checked against its own named right, not FormCode, and is
                // hidden rather than disabled.
                if (!UserRights.HasShowRight("Product Summary"))
                    btnProductSummary.Visible = false;
                // Each remaining right is looked up by this form's FormCode; a missing right
                // disables only its own button, so print, for example, stays available to a user
                // who cannot edit.
                if (!UserRights.HasAddRight(this.FormCode))
                    btnSave.Enabled = false;
                if (!UserRights.HasEditRight(this.FormCode))
                    btnEdit.Enabled = false;
                if (!UserRights.HasDeleteRight(this.FormCode))
                    btnDelete.Enabled = false;
                if (!UserRights.HasPrintRight(this.FormCode))
                    btnPrint.Enabled = false;
            }
        }
    }
}
