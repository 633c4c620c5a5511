/*
 * A Windows Forms window for entering a sales quotation. The parameterised constructors store the
 * voucher type, prefix, form type and form code. They then choose which ledger kinds the party
 * combo lists, run the refresh handler and apply warehouse and salesman defaults. After that they
 * pre-add blank grid rows, apply user rights and give dtTemp its columns. The constructor that
 * takes a voucher number also loads an existing transaction through LoadInvTransMaster, with
 * isInvokingTrans raised. In both parameterised constructors, a false
 * MaintainInventoryTransactionsEntry main setting leaves save, edit and delete disabled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using ValvoLio;
using Panel = ZenbeVia.Windows.Forms.Panel;
using TextBox = ZenbeVia.Windows.Forms.TextBox;
using Label = ZenbeVia.Windows.Forms.Label;
using DateTimePicker = ZenbeVia.Windows.Forms.DateTimePicker;
using DataGridView = ZenbeVia.Windows.Forms.DataGridView;
using CheckBox = ZenbeVia.Windows.Forms.CheckBox;
using ToolStrip = ZenbeVia.Windows.Forms.ToolStrip;
using Button = ZenbeVia.Windows.Forms.Button;
using LinkLabel = ZenbeVia.Windows.Forms.LinkLabel;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesQuotation : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Set only by the parameterised constructors from the VoucherType argument; joined with
        /// FORMTYPE it also becomes the grid's GridViewCode. The parameterless constructor leaves
        /// it null.
        /// </summary>
        private string VOUCHERTYPE;
        /// <summary>
        /// Copied from the VouchePrefix argument, and the same value is shown in txtVrPrefix.
        /// </summary>
        private string VOUCHERPREFIX;
        /// <summary>
        /// Form type from the constructor; the first parameterised constructor appends it to the
        /// window title only when it is not blank.
        /// </summary>
        private string FORMTYPE;
        private string StockUpdate;
        private bool IsAccUpdate;

        int pnlvisiblecnt = 0;
        bool isEdit = false;
        bool IsRowEdit = false;
        long AccTransMasterID = 0;
        long InvTransMasterID = 0;
        bool isPostedTransaction = false;

        long _ProductBatchID = 0;

        DateTime PrevTransDate;

        /// <summary>
        /// Paired with obChild to link forms into a chain; getChildOf walks this kind of chain
        /// through obChild until it reaches a form with no child.
        /// </summary>
        public frmSalesQuotation obParent = null;
        public frmSalesQuotation obChild = null;

        DataTable dtProductMaster = new DataTable();
        DataSet dsPartyMaster = new DataSet();

        /// <summary>
        /// Raised by the voucher-loading constructor before LoadInvTransMaster runs, and set to
        /// true again afterwards, so it stays true on that path and false on the others.
        /// </summary>
        bool isInvokingTrans = false;

        bool IsSaveClicked = false;
        long PartyAccTransDetailID=0;
        long PartyCashRcvdTransDetailID = 0;
        long OldLedgerID=0;

        int PrivilageCardID = 0;

        DataSet DsBillWiseTrans = null;

        /// <summary>
        /// Set to true as the very first step of the voucher-loading constructor, before
        /// InitializeComponent; the other constructors leave it false, so it tells the two
        /// construction paths apart from the moment components are created.
        /// </summary>
        bool Constructor = false;
        /// <summary>
        /// Public table whose seven string columns are added by setdatatable; it has no columns
        /// when the parameterless constructor is used.
        /// </summary>
        public DataTable dtTemp = new DataTable();

        public bool CloseAfterSave = false;

        private bool IsLoading = false;

        bool IsBoth = false;

        string Msg = "";
        bool CalculateThreadIsWorking = false;
        public bool loginStatus = false;

        #region Components

        /// <summary>
        /// Designer container for the form's components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel pnlMasters;
        private TextBox txtMannualInvoiceNumber;
        private Label lblSalesman;
        private Label label8;
        private DateTimePicker dtpTransDate;
        private Label label3;
        private DataGridView dgvInventory;
        private CheckBox chkPrintAfterSave;
        private DataGridViewTextBoxColumn PCode;
        private TextBox txtAddress;
        private Label label6;
        private TextBox txtPartyName;
        private Label label5;
        private DateTimePicker dtpRefDate;
        private Label label4;
        private DataGridViewTextBoxColumn ProductBatchID;
        private AccLedgerCombo cbParty;
        private Label lblParty;
        private EmployeeCombo cbSalesMan;
        private ProductCombo cbProduct;
        private Panel pnlAmountSummary;
        private Label lblGrandTotal;
        private Label label20;
        private Label label19;
        private NumericTextBox txtBillDiscount;
        private Label label18;
        private TextBox txtNetAmount;
        private TextBox txtVrPrefix;
        private UnitCombo cbUnit;
        private ToolStrip tsButtons;
        private ToolStripButton btnSave;
        private ToolStripButton btnEdit;
        private ToolStripButton btnPrint;
        private ToolStripButton btnRemoveLine;
        private ToolStripButton btnClose;
        private ToolStripButton btnDelete;
        private ToolStripButton btnBarcode;
        private ToolStripButton btnClear;
        private Panel pnlProductBatches;
        private DataGridView dgvProductBatches;
        private DataGridView dgvProduct;
        private System.Windows.Forms.TextBox txtData;
        private Label label1;
        private Label lblTotTax;
        private ToolStripButton btnSettings;
        private Panel pnlSettings;
        private CloseButton btnClosePnlSettings;
        private Label lblRemarks;
        private TextBox txtRemarks;
        private CheckBox chkUseBarcode;
        private Label lblRound;
        private NumericTextBox txtRoundAmt;
        private CheckBox chkRoundOff;
        private ToolStripButton btnRefresh;
        private Label label7;
        private NumericTextBox txtSRAmount;
        private CheckBox chkIsLocked;
        private CheckBox chkDiscAmtReadOnly;
        private ToolStripButton btnSpeedTest;
        private NumericTextBox txtCashRcvd;
        private Button btnPartySearch;
        private Label label10;
        private PriceCategoryCombo cbPriceCategory;
        private ProductUnitCombo cbProductUnits;
        private Label lblproductName;
        private CheckBox chkResizeGrid;
        private Panel pnlMore;
        private TextBox txtDespatchNo;
        private Label label14;
        private DateTimePicker dtpDespatch;
        private Label label13;
        private Label label12;
        private Label label21;
        private TextBox txtOrderNo;
        private Label label16;
        private DateTimePicker dtpOrder;
        private Label label17;
        private Label label15;
        private EmployeeCombo cbDeliveryman;
        private Label label27;
        private TextBox txtDeliveryNo;
        private Label label24;
        private DateTimePicker dtpDelivery;
        private Label label25;
        private Label label26;
        private TextBox txtQuotationNo;
        private Label label22;
        private DateTimePicker dtpQuotation;
        private Label label23;
        private DateTimePicker dtpDueDate;
        private Label label35;
        private Label lblDueDate;
        private TextBox txtGatePassNo;
        private Label label34;
        private Label label33;
        private EmployeeCombo cbDriver;
        private Label label32;
        private DateTimePicker dtpPurchase;
        private Label label31;
        private IntegerTextBox txtPINo;
        private Label label30;
        private Label label29;
        private NumericTextBox txtSalesmanInc;
        private Label label37;
        private VehicleCombo cbVehicle;
        private Label label36;
        private Button btnMore;
        private Label lblpnlClose;
        private NumericTextBox txtDueDays;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape1;
        private CheckBox chkDuplicationMessage;
        private DataGridViewLinkColumn RemoveCol;
        private CheckBox chkCashRcvd;
        private ToolStripButton tsbProductSummary;
        private ToolStripButton tsbPartySummary;
        private TitleLabel lblPosted;
        private DataGridViewTextBoxColumn BarCode;
        private DataGridViewTextBoxColumn MinSalePrice;
        private CheckBox chkPrintPreview;
        private Panel pnlPrivilage;
        private NumericTextBox txtRedeem;
        private Label label41;
        private NumericTextBox txtAddPrvAmount;
        private Label label40;
        private NumericTextBox txtPrevOldBalance;
        private Label label39;
        private TextBox txtPCardMobileNo;
        private Label label38;
        private TextBox txtPCardAddress;
        private Label label28;
        private TextBox txtPCardCustomer;
        private Label label11;
        private TextBox txtCardNo;
        private Label lbl;
        private Label label9;
        private Button btnPrivilageCard;
        private Label lblPrivilageClose;
        private TextBox txtMobileNo;
        private Label lblMobile;
        private NumericTextBox txtPBalance;
        private Label label42;
        private LinkLabel lnkAddAmont;
        public NumericTextBox txtAdditionalAmount;
        private Button btnPending;
        private CheckBox chkHoldSalesman;
        private IntegerTextBox txtOrderCardNo;
        private Label lblOrdCardNo;
        private CheckBox chkQtyAfterBarcode;
        private Button btnTender;
        private Label label43;
        private NumericTextBox txtCardAmt;
        private Label label2;
        private IntegerTextBox txtVrNumber;
        private UpDownButton upDownButton1;
        private WarehouseCombo cbWarehouse;
        private Label lblWarehouse;
        private Label lblLedgerBal;
        private CheckBox chkInSearch;
        private Button btnMannaulInvNumber;
        private UpDownButton updnGridScroll;
        private AccLedgerCombo cbBankAccount;
        private System.Windows.Forms.Button button1;
        private CheckBox chkAutoCalculation;
        private CheckBox chkAutoIncrement;
        private Label lblBillBalance;
        private ToolStripDropDownButton btnLoad;
        private ToolStripMenuItem loadToolStripMenuItem;
        private ToolStripMenuItem duplicateVoucherToolStripMenuItem;
        private TextBox txtRefNumber;
        private Label label44;
        private CheckBox chkShowRateBeforeTax;
        private Panel pnlProductInfo;
        private CheckBox chkShowSelectedPartyDetailsOnly;
        private Button btnCLosePnlProductInfo;
        private Label label48;
        private Label label49;
        private DataGridView dgvSalesDetails;
        private DataGridView dgvPurchaseDetails;
        private CheckBox chkShowProductInfoPopus;
        private ToolStripMenuItem mnuPrintInvoice2;
        private ToolStripMenuItem mnuPrintInvoice3;
        private ToolStripMenuItem printStdToolStripMenuItem;
        private Panel pnlBatchUnitDetails;
        private DataGridView dgvProductUnitDetails;
        private CheckBox chkShowSearchPopupWindowAutomatically;
        private TextBox txtNotes2;
        private Label label46;
        private TextBox txtNotes1;
        private Label label45;
        private Button btnBilldiscountDownTaxRate;
        private Label lblTaxOnDiscount;
        private TextBox txtTaxOnDisc;
        private DataGridViewTextBoxColumn Product;
        private DataGridViewTextBoxColumn ProductID;
        private DataGridViewTextBoxColumn Brand;
        private DataGridViewTextBoxColumn BrandID;
        private DataGridViewNumericTextBoxColumn Qty;
        private DataGridViewTextBoxColumn Unit;
        private DataGridViewTextBoxColumn UnitID;
        private DataGridViewTextBoxColumn RatePlusTax;
        private DataGridViewTextBoxColumn UnitPrice;
        private DataGridViewTextBoxColumn Gross;
        private DataGridViewTextBoxColumn DiscPerc;
        private DataGridViewTextBoxColumn Discount;
        private DataGridViewTextBoxColumn NetValue;
        private DataGridViewTextBoxColumn Total;
        private DataGridViewTextBoxColumn StockDetails;
        private DataGridViewTextBoxColumn MBarcode;
        private DataGridViewTextBoxColumn Margin;
        private DataGridViewTextBoxColumn VatPerc;
        private DataGridViewTextBoxColumn VatAmount;
        private DataGridViewTextBoxColumn CSTPerc;
        private DataGridViewTextBoxColumn CST;
        private DataGridViewTextBoxColumn SalesPrice;
        private DataGridViewTextBoxColumn Size;
        private DataGridViewTextBoxColumn StickerQty;
        private DataGridViewTextBoxColumn Cost;
        private DataGridViewTextBoxColumn BatchCreated;
        private DataGridViewTextBoxColumn BarcodePrinted;
        private DataGridViewTextBoxColumn SMCode;
        private DataGridViewTextBoxColumn SalesMan;
        private DataGridViewTextBoxColumn PurchasePrice;
        private DataGridViewTextBoxColumn Stock;
        private DataGridViewTextBoxColumn Free;
        private DataGridViewTextBoxColumn ProductDescription;
        private DataGridViewButtonColumn Serial;
        private DataGridViewTextBoxColumn Customer_LSP;
        private DataGridViewTextBoxColumn Memo;
        private DataGridViewButtonColumn MemoEditor;
        private DataGridViewTextBoxColumn ArabicName;
        private Button btnLoadRFQ;
        private TextBox txtRFQNo;
        private Label label47;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Only builds the designer components; no voucher fields, grid rows, settings or dtTemp
        /// columns are set up, so VOUCHERTYPE, VOUCHERPREFIX and FORMTYPE stay null.
        /// </summary>
        public frmSalesQuotation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up a form for a new entry: the voucher identity comes from the arguments, and no
        /// existing transaction is loaded.
        /// </summary>
        public frmSalesQuotation(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            // Trim makes a whitespace-only form type count as blank. For example, Title
            // "Quotation" with FormType "Retail" gives "Quotation - Retail(F12)", while FormType "
            // " gives just "Quotation".
            if (FormType.Trim() == "")
            {
                Text = Title;
            }
            else
            {
                Text = Title + " - " + FormType + "(F12)";
            }
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            // The ledger type is chosen before the refresh handler runs, so the party combo
            // already has its ledger kind when the refresh starts.
            this.SetAccLedgerType();
            this.btnRefresh_Click(null, null);
            this.InitializeFormSettings();
            // The grid code is the plain concatenation of voucher type and form type; for example
            // "SQ" and "Retail" give "SQRetail".
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Pre-adds 500 empty rows to the item grid; the voucher-loading constructor adds 1000
            // instead.
            dgvInventory.Rows.Add(500);
            SetUserRights();
            // setdatatable must run only once per form, because adding a column name that already
            // exists in a DataTable throws DuplicateNameException.
            setdatatable();
            // Checked after SetUserRights, so when entry maintenance is off, the three buttons end
            // up disabled whatever state the earlier steps left them in.
            if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            // Here the summary and user-entry columns are registered after the rows are added; the
            // voucher-loading constructor does it before adding rows.
            InitializeSummaryColumns();
            // Done last, so any party name or address filled in by the earlier steps is cleared on
            // a new entry.
            txtPartyName.Text = txtAddress.Text = "";
        }
        /// <summary>
        /// Opens the form on an existing voucher: VoucherNo is placed in txtVrNumber and then
        /// passed to LoadInvTransMaster. InvokeUsingVoucherNumber defaults to true and is passed
        /// straight through.
        /// </summary>
        public frmSalesQuotation(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, bool InvokeUsingVoucherNumber = true)
        {
            // Set before InitializeComponent so the flag is already true while designer-created
            // controls are being initialised.
            Constructor = true;
            InitializeComponent();
            // Unlike the other constructor, this title has no "(F12)" suffix and always includes "
            // - ". A blank FormType with Title "Quotation" gives "Quotation - ".
            this.Text = Title + " - " + FormType + "";
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            this.SetAccLedgerType();
            this.btnRefresh_Click(null, null);
            this.InitializeFormSettings();
            InitializeSummaryColumns();
            // The voucher number is written to the text box before the load call, so the box shows
            // the requested number even before loading finishes.
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            dgvInventory.Rows.Add(1000);
            // Only this path refreshes the salesman list explicitly before the transaction is
            // loaded.
            cbSalesMan.RefreshEmployees();
            SetUserRights();
            setdatatable();
            isInvokingTrans = true;
            // Called after the grid rows, user rights and dtTemp columns are in place, so the load
            // finds the grid already sized to 1000 rows. The first and last arguments are passed
            // as false.
            LoadInvTransMaster(false, InvokeUsingVoucherNumber, VoucherNo, false);
            isInvokingTrans = true;
            // Runs after the load, so the save, edit and delete buttons are disabled even when a
            // voucher has just been opened.
            if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Adds seven string columns to dtTemp, all typed as string, including Margin.
        /// </summary>
        void setdatatable()
        {
            dtTemp.Columns.Add("PCode", typeof(string));
            dtTemp.Columns.Add("ArabicName", typeof(string));
            dtTemp.Columns.Add("Margin", typeof(string));
            dtTemp.Columns.Add("Category", typeof(string));
            dtTemp.Columns.Add("Name", typeof(string));
            dtTemp.Columns.Add("Unit", typeof(string));
            dtTemp.Columns.Add("PCategory", typeof(string));
        }



        /// <summary>
        /// Recursively follows obChild from the given form and returns the last form in the chain,
        /// or the form itself when it has no child. Any exception, including the
        /// NullReferenceException raised when TempForm is null, is swallowed and null is returned.
        /// </summary>
        private frmSalesInvoices getChildOf(frmSalesInvoices TempForm)
        {
            try
            {
                if (TempForm.obChild == null)
                    return TempForm;
                else
                    return getChildOf(TempForm.obChild);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Registers the item grid's summary and user-entry columns by name. PCode's index becomes
        /// the grid's RequiredColumnIndex, so the PCode column must exist or the indexer returns
        /// null and Index throws.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            // Column lookup by name: renaming PCode in the designer without updating this line
            // breaks every constructor that calls this method.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["PCode"].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("BatchCreated");
            dgvInventory.AddSummaryColumns("Free");
            dgvInventory.AddSummaryColumns("SMCode");
            dgvInventory.AddSummaryColumns("Cost");
            dgvInventory.AddSummaryColumns("Stock");
            dgvInventory.AddSummaryColumns("MinSalePrice");
            dgvInventory.AddUserEntryColumns("Product");
            dgvInventory.AddUserEntryColumns("Customer_LSP");
            dgvInventory.AddUserEntryColumns("SalesMan");
            dgvInventory.AddUserEntryColumns("Size");
            dgvInventory.AddUserEntryColumns("Barcode");
            dgvInventory.AddUserEntryColumns("PurchasePrice");
            // Every column, including those just registered, is set to NotSortable, so clicking a
            // header never reorders the entered rows.
            foreach (DataGridViewColumn var in dgvInventory.Columns)
            {
                var.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Picks which ledger kinds the party combo offers, based on one inventory setting: cash,
        /// bank and customers only, or the same plus suppliers when ShowAccountPayableInSales is
        /// true.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (ZenbeVia.Settings.InventorySettings.ShowAccountPayableInSales == false)
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            }
            else
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
        }

        /// <summary>
        /// Applies per-user defaults for the warehouse and the salesman, plus the privilege-card
        /// button.
        /// </summary>
        private void InitializeFormSettings()
        {
            // The warehouse combo and label are made visible only when warehouses are maintained;
            // otherwise neither is touched here.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                this.cbWarehouse.Visible = true;
                this.lblWarehouse.Visible = true;

                // A positive preset warehouse id both selects that warehouse and locks the combo.
                // Otherwise the configured default warehouse is selected and the combo stays
                // editable.
                if (General.PRESETWAREHOUSEID > 0)
                {
                    this.cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    this.cbWarehouse.Enabled = false;
                }
                else
                {
                    this.cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                }
            }
            // The salesman defaults to the logged-in employee only when that id is positive; zero
            // or a negative id leaves the combo as it is.
            if (General.EMPLOYEEID > 0)
            {
                try
                {
                    // The id is passed as a string. Any exception from this assignment is
                    // swallowed, so a failed selection does not stop form construction.
                    this.cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                }
                catch (Exception ed)
                {

                }
                // Nested inside the employee check, so the privilege-card button appears only when
                // an employee id is set and privilege cards are allowed; it is never hidden here.
                if (ZenbeVia.Settings.MainSettings.AllowPrivilegeCard == true)
                {
                    btnPrivilageCard.Visible = true;
                }
            }
        }
        #endregion
    }
}
