/*
 * Sets up a Windows Forms screen for entering, or reopening by voucher number, an inventory
 * delivery transaction whose lines live in the dgvInventory grid. Each full constructor stores the
 * voucher type, prefix and form type, then runs the same setup chain. That chain picks the ledger
 * list for the party combo, refreshes, applies form settings, pre-allocates grid rows, applies
 * user rights and builds dtTemp. The constructor that takes a voucher number also loads the saved
 * transaction through LoadInvTransMaster. Open forms can be chained through obParent/obChild, and
 * getChildOf walks that chain to its last form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

using JalroNia.Properties;

using ZenbeVia;
using static ZenbeVia.Settings;
using ValvoLio;
namespace JalroNia.Inventory.Transactions {
    public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form {
        /// <summary>
        /// Voucher type, prefix and form type as passed to the full constructors. Voucher type plus
        /// form type together form dgvInventory.GridViewCode.
        /// </summary>
        string VOUCHERTYPE;
        string VOUCHERPREFIX;
        string FORMTYPE;
        /// <summary>
        /// Starts true. It is not assigned anywhere in the code shown here.
        /// </summary>
        bool AllowStockUpdate = true;
        bool IsAccUpdate;
        double OldQuoteVatPercentage = 0;
        bool CreditStopped = false;
        int pnlvisiblecnt = 0;
        bool isEdit = false;
        bool IsRowEdit = false;
        long AccTransMasterID = 0;
        long InvTransMasterID = 0;
        bool isPostedTransaction = false;
        long _ProductBatchID = 0;
        DateTime PrevTransDate = new DateTime();
        double PreviouseGrandTotal = 0;
        /// <summary>
        /// Links to other instances of this form, forming a chain that getChildOf follows through
        /// obChild until it reaches a form with no child.
        /// </summary>
        public frmGoodsDelivery obParent = null;
        public frmGoodsDelivery obChild = null;
        DataTable dtProductMaster = new DataTable();
        DataSet dsPartyMaster = new DataSet();
        bool isInvokingTrans = false;
        bool IsSaveClicked;
        long PartyAccTransDetailID = 0;
        long PartyCashRcvdTransDetailID = 0;
        long OldLedgerID = 0;
        int PrivilageCardID = 0;
        DataSet DsBillWiseTrans = null;
        /// <summary>
        /// Set to true only by the constructor that loads an existing voucher. It stays false for
        /// the other two constructors.
        /// </summary>
        bool Constructor = false;
        /// <summary>
        /// Gets seven string columns from setdatatable. Any code that fills it must match those
        /// column names: ProductBatchID, UnitPrice, DiscPerc, ProductID, BrandID, UnitID, SMCode.
        /// </summary>
        public DataTable dtTemp = new DataTable();
        /// <summary>
        /// Public, so the code that opens this form can set it. It is not read in the code shown
        /// here.
        /// </summary>
        public bool CloseAfterSave = false;
        bool IsLoading = false;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtMannualInvoiceNumber;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.TextBox txtAddress;        
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtPartyName;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenleTo.AccLedgerCombo cbParty;
        private ZenbeVia.Windows.Forms.Label lblParty;
        private ZenleTo.EmployeeCombo cbSalesMan;
        private ZenleTo.ProductCombo cbProduct;
        private ZenbeVia.Windows.Forms.Panel pnlAmountSummary;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscount;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.TextBox txtNetAmount;        
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenleTo.UnitCombo cbUnit;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private IContainer components = null;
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
        private ZenbeVia.Windows.Forms.CheckBox chkUseBarcode;
        private ZenbeVia.Windows.Forms.Label lblRound;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmt;
        private ZenbeVia.Windows.Forms.CheckBox chkRoundOff;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSRAmount;
        private ZenbeVia.Windows.Forms.CheckBox chkIsLocked;
        private ZenbeVia.Windows.Forms.CheckBox chkDiscAmtReadOnly;
        private System.Windows.Forms.ToolStripButton btnSpeedTest;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashRcvd;
        private ZenbeVia.Windows.Forms.Button btnPartySearch;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.Label lblproductName;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private ZenbeVia.Windows.Forms.Panel pnlMore;
        private ZenbeVia.Windows.Forms.TextBox txtDespatchNo;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDespatch;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.TextBox txtOrderNo;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpOrder;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenleTo.EmployeeCombo cbDeliveryman;
        private ZenbeVia.Windows.Forms.Label label27;
        private ZenbeVia.Windows.Forms.TextBox txtDeliveryNo;
        private ZenbeVia.Windows.Forms.Label label24;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDelivery;
        private ZenbeVia.Windows.Forms.Label label25;
        private ZenbeVia.Windows.Forms.Label label26;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpQuotation;
        private ZenbeVia.Windows.Forms.Label label23;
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
        private ZenbeVia.Windows.Forms.NumericTextBox txtSalesmanInc;
        private ZenbeVia.Windows.Forms.Label label37;
        private ZenleTo.VehicleCombo cbVehicle;
        private ZenbeVia.Windows.Forms.Label label36;
        private ZenbeVia.Windows.Forms.Button btnMore;
        private ZenbeVia.Windows.Forms.Label lblpnlClose;
        private ZenbeVia.Windows.Forms.NumericTextBox txtDueDays;
        bool IsBoth = false;
        bool IsInvoiced = false;
        string Msg = "";
        bool CalculateThreadIsWorking;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape1;
        private ZenbeVia.Windows.Forms.CheckBox chkDuplicationMessage;
        private ZenbeVia.Windows.Forms.CheckBox chkCashRcvd;
        private System.Windows.Forms.ToolStripButton tsbProductSummary;
        private System.Windows.Forms.ToolStripButton tsbPartySummary;
        private ZenbeVia.Windows.Forms.TitleLabel lblPosted;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.Panel pnlPrivilage;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRedeem;
        private ZenbeVia.Windows.Forms.Label label41;
        private ZenbeVia.Windows.Forms.NumericTextBox txtAddPrvAmount;
        private ZenbeVia.Windows.Forms.Label label40;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPrevOldBalance;
        private ZenbeVia.Windows.Forms.Label label39;
        private ZenbeVia.Windows.Forms.TextBox txtPCardMobileNo;
        private ZenbeVia.Windows.Forms.Label label38;
        private ZenbeVia.Windows.Forms.TextBox txtPCardAddress;
        private ZenbeVia.Windows.Forms.Label label28;
        private ZenbeVia.Windows.Forms.TextBox txtPCardCustomer;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.TextBox txtCardNo;
        private ZenbeVia.Windows.Forms.Label lbl;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Button btnPrivilageCard;
        private ZenbeVia.Windows.Forms.Label lblPrivilageClose;
        private ZenbeVia.Windows.Forms.TextBox txtMobileNo;
        private ZenbeVia.Windows.Forms.Label lblMobile;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPBalance;
        private ZenbeVia.Windows.Forms.Label label42;
        /// <summary>
        /// Column fields whose names match the strings that InitializeSummaryColumns passes to
        /// dgvInventory, such as Qty, Free, UnitPrice, Gross, Discount, Total, Product, Size, Unit
        /// and Brand.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn MBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Margin;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CST;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Size;
        private System.Windows.Forms.DataGridViewTextBoxColumn StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrinted;
        private System.Windows.Forms.DataGridViewTextBoxColumn SMCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        private System.Windows.Forms.DataGridViewButtonColumn Serial;

        public ZenbeVia.Windows.Forms.NumericTextBox txtAdditionalAmount;
        private ZenbeVia.Windows.Forms.LinkLabel lnkAddAmont;
        private ZenbeVia.Windows.Forms.Label lblLedgerBal;
        private ZenbeVia.Windows.Forms.CheckBox chkHoldSalesman;        
        private ZenbeVia.Windows.Forms.Button btnPending;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtOrderCardNo;
        private ZenbeVia.Windows.Forms.Label lblOrdCardNo;
        private DataGridViewTextBoxColumn AdjQty;
        private ZenbeVia.Windows.Forms.CheckBox chkQtyAfterBarcode;
        private DataGridViewTextBoxColumn BatchNo;
        private DataGridViewTextBoxColumn SOTransDetailsID;
        private DataGridViewTextBoxColumn WarehouseID;

        private ZenbeVia.Windows.Forms.Button btnTender;
        private ZenbeVia.Windows.Forms.Label label43;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCardAmt;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label lblWarehouse;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private ZenbeVia.Windows.Forms.Button btnMannaulInvNumber;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenleTo.AccLedgerCombo cbBankAccount;
        private System.Windows.Forms.Button button1;
        private DataGridViewTextBoxColumn ItemType;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoCalculation;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoIncrement;
        private DataGridViewTextBoxColumn Customer_LSP;
        private DataGridViewTextBoxColumn ArabicName;
        private ZenbeVia.Windows.Forms.Label lblBillBalance;
        private ZenbeVia.Windows.Forms.TextBox txtQuotePrefix;
        private ZenbeVia.Windows.Forms.Button btnQuoteNo;
        private ZenbeVia.Windows.Forms.TextBox txtQuotationNo;
        private ZenbeVia.Windows.Forms.Label label22;

        /// <summary>
        /// Sets up totals and entry rules on the line grid. Qty becomes the required column.
        /// Quantity, free quantity, price, gross, discount and total get running summaries. Six
        /// columns are marked for user entry. Sorting is then turned off for every column.
        /// </summary>
        private void InitializeSummaryColumns() {
            // Columns["Qty"] must already exist when this runs. The name indexer returns null for
            // an unknown name, so reading .Index would then throw a NullReferenceException.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["Qty"].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("Qty");
            dgvInventory.AddSummaryColumns("Free");
            dgvInventory.AddSummaryColumns("UnitPrice");
            dgvInventory.AddSummaryColumns("Gross");
            dgvInventory.AddSummaryColumns("Discount");
            dgvInventory.AddSummaryColumns("Total");
            dgvInventory.AddUserEntryColumns("Product");
            dgvInventory.AddUserEntryColumns("Qty");
            dgvInventory.AddUserEntryColumns("Total");
            dgvInventory.AddUserEntryColumns("Size");
            dgvInventory.AddUserEntryColumns("Unit");
            dgvInventory.AddUserEntryColumns("Brand");

            // Every column is made NotSortable, so clicking a header never reorders the rows. Rows
            // are entered and summed in the order typed.
            foreach (DataGridViewColumn dgvCol in dgvInventory.Columns)
            {
                dgvCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        private ZenbeVia.Windows.Forms.Panel pnlProductInfo;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSearchPopupWindowAutomatically;
        private ZenbeVia.Windows.Forms.CheckBox chkShowProductInfoPopus;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSelectedPartyDetailsOnly;
        private ZenbeVia.Windows.Forms.Button btnCLosePnlProductInfo;
        private ZenbeVia.Windows.Forms.Label label48;
        private ZenbeVia.Windows.Forms.Label label49;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvPurchaseDetails;
        private ZenbeVia.Windows.Forms.Button btnBilldiscountDownTaxRate;
        private ZenbeVia.Windows.Forms.Label lblTaxOnDiscount;
        private ZenbeVia.Windows.Forms.TextBox txtTaxOnDisc;
        /// <summary>
        /// Only builds the controls. It skips voucher setup, the ledger type, user rights and
        /// dtTemp, so those fields keep their defaults (the string fields stay null).
        /// </summary>
        public frmGoodsDelivery() {
            InitializeComponent();
        }
        /// <summary>
        /// Opens a blank entry form for a voucher type and prefix. The order matters: rights and
        /// the inventory setting at the end can override what earlier steps enabled.
        /// </summary>
        public frmGoodsDelivery(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title) {
            InitializeComponent();

            // A blank or whitespace FormType leaves the caption as Title alone. For example, Title
            // "Delivery" with FormType "Retail" gives "Delivery (Retail) ", trailing space
            // included. A null FormType would throw here, because Trim is called on it.
            if (FormType.Trim() == "") {
                this.Text = Title;
            } else {
                this.Text = Title + " (" + FormType + ") ";
            }
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;

            // Runs before the refresh below. The party combo's ledger type is then already set
            // when the combo is refreshed.
            SetAccLedgerType();
            // The click handler is called directly with null sender and null event args. It must
            // therefore do its work without reading either of them.
            btnRefresh_Click(null, null);
            InitializeFormSettings();
            // Concatenation without a separator. VoucherType "X" with FormType "Y" gives grid code
            // "XY".
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Adds 500 empty rows up front, so lines are typed into existing rows rather than
            // appended. The voucher-loading constructor adds 1000 instead.
            dgvInventory.Rows.Add(500);
            SetUserRights();
            // Adds columns to dtTemp. Adding a column name that already exists makes
            // DataColumnCollection.Add throw DuplicateNameException, so this must run only once
            // per form instance. Each constructor that calls it does so exactly once.
            setdatatable();

            // Runs after SetUserRights. When the global MaintainInventoryTransactionsEntry setting
            // is off, Save, Edit and Delete end up disabled whatever the user's rights allowed.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry) {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            // Here the summary setup runs after the 500 rows are added. In the voucher-loading
            // constructor it runs before the rows are added.
            InitializeSummaryColumns();            
            // Runs last, so any party name or address text left by the earlier setup calls is
            // cleared when the blank form opens.
            txtPartyName.Text = txtAddress.Text = "";
        }

        /// <summary>
        /// Opens the form with an existing voucher. The voucher number goes into txtVrNumber, and
        /// LoadInvTransMaster then fetches the transaction. InvokeUsingVoucherNumber, true by
        /// default, is passed on to that loader.
        /// </summary>
        public frmGoodsDelivery(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, bool InvokeUsingVoucherNumber = true) {
            // Set before InitializeComponent and every other step, so any code run during
            // construction can already see that this is the loading constructor.
            Constructor = true;
            InitializeComponent();
            // Unlike the other full constructor, this one always adds the parentheses. An empty
            // FormType gives "Title () ".
            this.Text = Title + " (" + FormType + ") ";
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;

            SetAccLedgerType();
            btnRefresh_Click(null, null);
            InitializeFormSettings();
            InitializeSummaryColumns();
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Pre-allocates 1000 empty grid rows, twice the count used for a new blank form.
            dgvInventory.Rows.Add(1000);            
            // Refreshes the salesman combo's employee list before rights are applied and the
            // voucher is loaded. The loaded transaction can then select its employee from a
            // current list.
            cbSalesMan.RefreshEmployees();
            SetUserRights();
            setdatatable();
 
            // Flags that a saved transaction is being brought in while LoadInvTransMaster runs.
            // The flag is set again after the call and left true.
            isInvokingTrans = true;
            // The false arguments and the default InvokeUsingVoucherNumber are passed unchanged to
            // the loader. The voucher number is the same value already written to txtVrNumber.
            LoadInvTransMaster(false , InvokeUsingVoucherNumber, VoucherNo, false);
            isInvokingTrans = true;
            // Checked after the voucher is loaded. A loaded transaction still cannot be saved,
            // edited or deleted when the inventory entry setting is off.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry) {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }
        /// <summary>
        /// Defines dtTemp's schema as seven string-typed columns. Ids and prices are stored as
        /// text, so readers must parse them back to numbers.
        /// </summary>
        private void setdatatable() {
            dtTemp.Columns.Add("ProductBatchID", typeof(String));
            dtTemp.Columns.Add("UnitPrice", typeof(String));
            dtTemp.Columns.Add("DiscPerc", typeof(String));
            dtTemp.Columns.Add("ProductID", typeof(String));
            dtTemp.Columns.Add("BrandID", typeof(String));
            dtTemp.Columns.Add("UnitID", typeof(String));
            dtTemp.Columns.Add("SMCode", typeof(String));
        }
        /// <summary>
        /// Chooses which ledgers the party combo lists, based on the ShowAccountPayableInSales
        /// setting.
        /// </summary>
        private void SetAccLedgerType() {
            // With the setting off, suppliers are left out and only cash, bank, customer and
            // employee ledgers are offered. With it on, suppliers are added.
            if (!ZenbeVia.Settings.InventorySettings.ShowAccountPayableInSales) {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers_Employees;
            } else {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers_Employees;
            }
        }
        /// <summary>
        /// Follows obChild links recursively and returns the last form in the chain. For example,
        /// if A.obChild is B and B.obChild is null, getChildOf(A) returns B, and getChildOf(B)
        /// returns B itself.
        /// </summary>
        private frmGoodsDelivery getChildOf(frmGoodsDelivery TempForm) {
            try {
                // A form with no child ends the recursion and is returned as it is.
                if (TempForm.obChild == null)
                    return TempForm;
                else
                    return getChildOf(TempForm.obChild);
            } catch (Exception) {
                // Any exception returns null instead of a form. For example, a null TempForm
                // throws a NullReferenceException on obChild, which is caught here, so callers
                // must handle a null result.
                return null;
            }
        }
        private System.Windows.Forms.ToolStripDropDownButton btnLoad;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem markAsInvoicedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pendingOrdersToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkVouhcerPrefixNo;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        /// <summary>
        /// Public strings that start empty. Code that opens or fills this form can set them; the
        /// shown members never read them.
        /// </summary>
        public string StrPendingOrdListMasterIDs = "";
        public string StrPendingOrdListBranchIDs = "";
        public string StrPendingOrdListVoucherNumbers = "";
        public string StrPendingRefNo = "";
        public Boolean loginStatus = false;
        private ZenbeVia.Windows.Forms.TextBox txtRefNumber;
        private ZenbeVia.Windows.Forms.Label label44;
        private ZenbeVia.Windows.Forms.CheckBox chkShowRateBeforeTax;
        private System.Windows.Forms.ToolStripMenuItem printStdToolStripMenuItem;
    }
}
