/*
 * Runs the purchase estimate entry form. Each constructor first resets the form's working state
 * and builds the designer controls. The constructors that take voucher arguments then read
 * inventory and main settings to show or hide controls, fill the party, ledger-code, warehouse and
 * dummy-product combos, and set up the inventory grid's summary, required and entry columns. The
 * constructor that also takes a voucher number writes that number into the voucher box, pre-adds
 * 200 grid rows and only then calls LoadInvTransMaster, once the combos it may depend on are
 * filled. Validate checks the date, the books-closed date, the party and blank product lines.
 * DisableControls and EnableControls switch the entry areas off and on.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static ZenbeVia.DB;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using CydaVo.Masters;
using IxdeNex.Transaction;
using static ZenbeVia.General;
using static ZenbeVia.Settings;
using ZenleTo;
using DataTable = System.Data.DataTable;
using DataSet = System.Data.DataSet;
using Form = ZenbeVia.Windows.Forms.Form;
using Panel = ZenbeVia.Windows.Forms.Panel;
using TextBox = ZenbeVia.Windows.Forms.TextBox;
using Label = ZenbeVia.Windows.Forms.Label;
using DateTimePicker = ZenbeVia.Windows.Forms.DateTimePicker;
using DataGridView = ZenbeVia.Windows.Forms.DataGridView;
using CheckBox = ZenbeVia.Windows.Forms.CheckBox;
using ToolStrip = ZenbeVia.Windows.Forms.ToolStrip;
using Button = ZenbeVia.Windows.Forms.Button;
using ComboBox = ZenbeVia.Windows.Forms.ComboBox;
using LinkLabel = ZenbeVia.Windows.Forms.LinkLabel;
using SevenZip;
using System.ComponentModel;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseEstimates : Form
    {
        /// <summary>
        /// Set from the VoucherType constructor argument. It is joined with FORMTYPE to form the
        /// inventory grid's GridViewCode.
        /// </summary>
        private string VOUCHERTYPE;

        /// <summary>
        /// Set from the constructor's prefix argument and also copied into txtVrPrefix, so the
        /// stored prefix and the displayed prefix start out equal.
        /// </summary>
        private string VOUCHERPREFIX;

        /// <summary>
        /// Holds the FormType argument. It is used for the window title suffix and the grid code.
        /// </summary>
        private string FORMTYPE;

        private string StockUpdate;
        private bool IsAccUpdate;
        private bool isEdit;
        private bool IsRowEdit;
        private int pnlvisiblecnt;
        private long AccTransMasterID;
        private long InvTransMasterID;

        private bool isPostedTransaction;

        private long _ProductBatchID;
        private DataTable dtProductMaster;

        /// <summary>
        /// Starts as an empty DataSet and is replaced by the result of Parties.LoadActiveParties in
        /// both voucher constructors.
        /// </summary>
        private DataSet dsPartyMaster;

        /// <summary>
        /// Set to true only by the voucher-number constructor, before it adds grid rows and calls
        /// LoadInvTransMaster. It stays false for a fresh entry.
        /// </summary>
        private bool isInvokingTrans;
        private long PartyAccTransDetailID;

        private long PartyCashRcvdTransDetailID;

        private long OldLedgerID;

        private DataSet DsBillWiseTrans;
        private Panel pnlMasters;
        private TextBox txtRefNo;
        private Label lblSalesman;
        private Label label8;
        private DateTimePicker dtpTransDate;
        private Label label3;
        private DataGridView dgvInventory;
        private CheckBox chkPrintAfterSave;
        private Label label2;
        private TextBox txtAddress;
        private Label label6;
        private TextBox txtPartyName;
        private Label label5;
        private DateTimePicker dtpRefDate;
        private Label label4;
        private AccLedgerCombo cbParty;
        private Label lblParty;
        private EmployeeCombo cbEmployee;
        private ProductCombo cbProduct;
        private Panel pnlAmountSummary;
        private Label lblGrandTotal;
        private Label label20;
        private Label label19;
        private NumericTextBox txtBillDiscount;
        private Label label18;
        private TextBox txtNetAmount;
        private UpDownButton upDownButton1;
        private IntegerTextBox txtVrNumber;
        private TextBox txtVrPrefix;
        private UnitCombo cbUnit;
        private ToolStrip tsButtons;
        private ToolStripButton btnSave;
        private ToolStripButton btnEdit;
        private ToolStripButton btnPrint;
        private ToolStripButton btnRemoveLine;
        private ToolStripButton btnLoad;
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
        private Button btnSize;
        private Panel pnlSize;
        private Button btnSizeApply;
        private DataGridView dgvSize;
        private NumericTextBox txtSizeMargin;
        private TextBox txtSizeTo;
        private TextBox txtSizeStep;
        private TextBox txtSizeFrom;
        private Label label9;
        private ComboBox cbSizeTypes;
        private Label label7;
        private Button btnSizeGenerate;
        private NumericTextBox txtSizeRateDiff;
        private Label label10;
        private CheckBox chkResizeGrid;
        private IContainer components = null;
        private Button btnSizeClose;
        private DataGridViewTextBoxColumn sizeName;
        private DataGridViewTextBoxColumn sizeQty;
        private DataGridViewTextBoxColumn sizeRate;
        private DataGridViewTextBoxColumn SizeMargin;
        private CheckBox chkHoldSameProductCode;
        private Label lblCode;
        private TextBox txtAddress2;
        private LedgerCodeCombo cbPartyCode;
        private WarehouseCombo cbWarehouse;
        private Label lblWarehouse;
        private Button btnPartySearch;
        private Label label11;
        private PriceCategoryCombo cbPriceCategory;
        private ProductUnitCombo cbProductUnits;
        private Label lblproductName;
        private Button btnMore;
        private Panel pnlMore;
        private NumericTextBox txtDueDays;
        private Label lblpnlClose;
        private NumericTextBox txtSalesmanInc;
        private Label label37;
        private VehicleCombo cbVehicle;
        private Label label36;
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
        private Label label21;
        private TextBox txtOrderNo;
        private Label label16;
        private DateTimePicker dtpOrder;
        private Label label17;
        private Label label15;
        private TextBox txtDespatchNo;
        private Label label14;
        private DateTimePicker dtpDespatch;
        private Label label13;
        private Label label12;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape1;
        private LinkLabel lnkAddAmont;
        public NumericTextBox txtAdditionalAmount;
        private ToolStripButton btnProductSumary;
        private ToolStripButton btnPartySummary;
        private TitleLabel lblPosted;
        private CheckBox chkPrintPreview;
        private DummyProductCodeCombo cbDummyCode;
        private CheckBox chkDummyCombo;
        private Panel pnlBatch;
        private Button btnSetBatch;
        private NumericTextBox txtMRP;
        private Label label41;
        private IntegerTextBox txtExpDays;
        private Label label40;
        private DateTimePicker dtpMfr;
        private DateTimePicker dtpExpDate;
        private Label label39;
        private Label label38;
        private TextBox txtBatchNo;
        private Label lblBatchNo;
        private Label label28;
        private BarcodeLabelCombo barcodeLabelCombo1;
        private DataGridViewTextBoxColumn PCode;
        private DataGridViewTextBoxColumn MRP;
        private DataGridViewTextBoxColumn BarCode;
        private DataGridViewTextBoxColumn ProductBatchID;
        private DataGridViewTextBoxColumn Product;
        private DataGridViewTextBoxColumn ManualBarcode;
        private DataGridViewTextBoxColumn ProductID;
        private DataGridViewTextBoxColumn Brand;
        private DataGridViewTextBoxColumn BrandID;
        private DataGridViewNumericTextBoxColumn Qty;
        private DataGridViewTextBoxColumn Unit;
        private DataGridViewTextBoxColumn UnitID;
        private DataGridViewTextBoxColumn UnitPrice;
        private DataGridViewTextBoxColumn Gross;
        private DataGridViewTextBoxColumn DiscPerc;
        private DataGridViewTextBoxColumn Discount;
        private DataGridViewTextBoxColumn NetValue;
        private DataGridViewTextBoxColumn VatPerc;
        private DataGridViewTextBoxColumn VatAmount;
        private DataGridViewTextBoxColumn CSTPerc;
        private DataGridViewTextBoxColumn CST;
        private DataGridViewTextBoxColumn Total;
        private DataGridViewTextBoxColumn Margin;
        private DataGridViewTextBoxColumn SalesPrice;
        private DataGridViewTextBoxColumn Size;
        private DataGridViewTextBoxColumn StickerQty;
        private DataGridViewTextBoxColumn Cost;
        private DataGridViewTextBoxColumn Profit;
        private DataGridViewTextBoxColumn BatchCreated;
        private DataGridViewTextBoxColumn BarcodePrinted;
        private DataGridViewButtonColumn BD;
        private DataGridViewButtonColumn btnPrintBarcode;
        private DataGridViewLinkColumn RemoveCol;
        private DataGridViewTextBoxColumn MfdDate;
        private DataGridViewTextBoxColumn ExpDate;
        private DataGridViewTextBoxColumn ExpDays;
        private DataGridViewTextBoxColumn BatchNo;
        private UpDownButton updnGridScroll;

        /// <summary>
        /// Receives seven string-typed columns in setdatatable, which each voucher constructor
        /// calls once at its end. The parameterless constructor leaves this table without columns.
        /// </summary>
        public DataTable dtTemp;

        public DataTable dtBat;

        public double AddlAmt;
        /// <summary>
        /// Only resets fields and builds the designer controls. It loads no settings, fills no
        /// combos, sets up no grid summaries and adds no dtTemp columns, so the form is not ready
        /// for entry when created this way.
        /// </summary>
        public frmPurchaseEstimates()
        {
            // Every constructor repeats these resets before InitializeComponent, so the designer
            // code and later setup start from the same cleared state.
            this.isEdit = false;
            this.isPostedTransaction = false;
            this._ProductBatchID = 0L;
            this.isInvokingTrans = false;
            this.DsBillWiseTrans = null;
            this.dtTemp = new DataTable();
            this.dtBat = new DataTable();
            this.AddlAmt = 0.0;
            this.IsRowEdit = false;
            this.pnlvisiblecnt = 0;
            this.AccTransMasterID = 0L;
            this.InvTransMasterID = 0L;
            this.dtProductMaster = new DataTable();
            this.dsPartyMaster = new DataSet();
            this.PartyAccTransDetailID = 0L;
            this.PartyCashRcvdTransDetailID = 0L;
            this.OldLedgerID = 0L;
            this.InitializeComponent();
        }
        /// <summary>
        /// Sets up a new, empty estimate for one voucher type, prefix and form type. FormCode is
        /// passed to the base form's FormCode property.
        /// </summary>
        public frmPurchaseEstimates(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            this.isEdit = false;
            this.isPostedTransaction = false;
            this._ProductBatchID = 0L;
            this.isInvokingTrans = false;
            this.DsBillWiseTrans = null;
            this.dtTemp = new DataTable();
            this.dtBat = new DataTable();
            this.AddlAmt = 0.0;
            this.IsRowEdit = false;
            this.pnlvisiblecnt = 0;
            this.AccTransMasterID = 0L;
            this.InvTransMasterID = 0L;
            this.dtProductMaster = new DataTable();
            this.dsPartyMaster = new DataSet();
            this.PartyAccTransDetailID = 0L;
            this.PartyCashRcvdTransDetailID = 0L;
            this.OldLedgerID = 0L;
            this.InitializeComponent();
            // Chooses the window title. For example, Title "Purchase Estimate" with a blank
            // FormType gives "Purchase Estimate", and with FormType "B" it gives "Purchase
            // Estimate (B)". Trim makes a FormType of spaces count as blank.
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " (" + FormType + ")";
            }
            this.FormCode = FormCode;
            this.VOUCHERPREFIX = VouchePrefix;
            this.txtVrPrefix.Text = VouchePrefix;
            this.VOUCHERTYPE = VoucherType;
            // The size button stays visible only when BusinessType is exactly "Retail". This is an
            // ordinal, case-sensitive string comparison, so "retail" also hides it.
            if (MainSettings.BusinessType != "Retail")
                btnSize.Visible = false;
            chkDummyCombo.Checked = InventorySettings.LoadDummyProducts;
            this.FORMTYPE = FormType;
            // Sets the party combo's ledger type here, before refreshAccountLedgers is called on
            // that combo further down.
            this.SetAccLedgerType();
            // Calls the refresh handler directly with a null sender and null event args, so that
            // handler must not read either of them.
            this.btnRefresh_Click(null, null);
            this.cbWarehouse.RefreshWarehouse(true);
            // The warehouse combo and its label are shown, and the default warehouse is selected,
            // only when warehouses are maintained. Otherwise their visibility and selection are
            // left as the designer set them.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                this.cbWarehouse.Visible = true;
                this.lblWarehouse.Visible = true;
                this.cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
            }
            this.dsPartyMaster = new Parties().LoadActiveParties();
            this.cbParty.refreshAccountLedgers();
            this.cbPartyCode.refreshAccLedgerCodeCombo();
            // The grid code is a plain concatenation. For example, VoucherType "PE" with FormType
            // "B" gives "PEB". When FormType is blank the code is just the voucher type.
            this.dgvInventory.GridViewCode = VoucherType + FormType;
            // Looks up grid columns by name, so the designer grid must contain ProductID, Qty,
            // Gross, Discount, NetValue, VatAmount, CST, Total, ProductBatchID and UnitID, or this
            // call fails.
            this.InitializeSummaryColumns();
            this.SetUserRights();
            // Runs after SetUserRights, so when inventory entry is not maintained, save, edit and
            // delete end up disabled whatever the user's rights enabled.
            if (!MainSettings.MaintainInventoryTransactionsEntry)
            {
                this.btnSave.Enabled = false;
                this.btnEdit.Enabled = false;
                this.btnDelete.Enabled = false;
            }
            // Must run only once per instance. Adding a second DataColumn with the same name to a
            // DataTable throws a DuplicateNameException.
            this.setdatatable();
            this.cbDummyCode.RefreshDummyProducts();
        }
        /// <summary>
        /// Opens an existing estimate by voucher number, using the same setup as the constructor
        /// above plus loading steps.
        /// </summary>
        public frmPurchaseEstimates(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
        {
            this.isEdit = false;
            this.isPostedTransaction = false;
            this._ProductBatchID = 0L;
            this.isInvokingTrans = false;
            this.DsBillWiseTrans = null;
            this.dtTemp = new DataTable();
            this.dtBat = new DataTable();
            this.AddlAmt = 0.0;
            this.IsRowEdit = false;
            this.pnlvisiblecnt = 0;
            this.AccTransMasterID = 0L;
            this.InvTransMasterID = 0L;
            this.dtProductMaster = new DataTable();
            this.dsPartyMaster = new DataSet();
            this.PartyAccTransDetailID = 0L;
            this.PartyCashRcvdTransDetailID = 0L;
            this.OldLedgerID = 0L;
            this.InitializeComponent();
            // Unlike the other constructor, this one always appends the parentheses, so a blank
            // FormType gives a title ending in " ()".
            this.Text = Title + " (" + FormType + ")";
            this.FormCode = FormCode;
            this.VOUCHERPREFIX = VouchePrefix;
            this.txtVrPrefix.Text = VouchePrefix;
            this.VOUCHERTYPE = VoucherType;
            this.FORMTYPE = FormType;
            if (MainSettings.BusinessType != "Retail")
                btnSize.Visible = false;
            chkDummyCombo.Checked = InventorySettings.LoadDummyProducts;
            this.SetAccLedgerType();
            this.btnRefresh_Click(null, null);
            this.cbWarehouse.RefreshWarehouse(true);
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                this.cbWarehouse.Visible = true;
                this.lblWarehouse.Visible = true;
                this.cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
            }
            this.InitializeSummaryColumns();
            // The voucher number is written into the text box before LoadInvTransMaster runs
            // further down.
            this.txtVrNumber.Text = VoucherNo.ToString();
            this.dgvInventory.GridViewCode = VoucherType + FormType;
            // Set before rows are added and the transaction is loaded, so code reached during that
            // work can tell the form is being filled from a stored voucher.
            this.isInvokingTrans = true;
            // Pre-creates 200 empty grid rows before loading, so stored lines can be written into
            // existing rows by index.
            this.dgvInventory.Rows.Add(200);
            // The employee combo is refreshed explicitly only in this constructor.
            this.cbEmployee.RefreshEmployees();
            this.dsPartyMaster = new Parties().LoadActiveParties();
            this.cbParty.refreshAccountLedgers();
            this.cbPartyCode.refreshAccLedgerCodeCombo();
            // Runs after the party combos, employees and warehouse are loaded and the voucher
            // number is set, and before SetUserRights. This lets the rights and entry-setting
            // checks below act on the form's loaded state.
            this.LoadInvTransMaster();
            this.SetUserRights();
            if (!MainSettings.MaintainInventoryTransactionsEntry)
            {
                this.btnSave.Enabled = false;
                this.btnEdit.Enabled = false;
                this.btnDelete.Enabled = false;
            }
            this.setdatatable();
            this.cbDummyCode.RefreshDummyProducts();
        }

        /// <summary>
        /// Picks which ledgers the party combo offers. With ShowAccountReceivableInPurchase on,
        /// customers are offered alongside cash, bank and supplier ledgers. With it off, only cash,
        /// bank and supplier ledgers are offered.
        /// </summary>
        private void SetAccLedgerType()
        {
            bool showAccountReceivableInPurchase = InventorySettings.ShowAccountReceivableInPurchase;
            if (showAccountReceivableInPurchase)
            {
                this.cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
            else
            {
                this.cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers;
            }
        }

        /// <summary>
        /// Builds dtTemp's schema. All seven columns are string-typed, and their names match the
        /// grid's column names. Values copied into the table stay text and need converting before
        /// any arithmetic.
        /// </summary>
        private void setdatatable()
        {
            this.dtTemp.Columns.Add("ProductBatchID", typeof(string));
            this.dtTemp.Columns.Add("ProductID", typeof(string));
            this.dtTemp.Columns.Add("Gross", typeof(string));
            this.dtTemp.Columns.Add("DiscPerc", typeof(string));
            this.dtTemp.Columns.Add("Discount", typeof(string));
            this.dtTemp.Columns.Add("NetValue", typeof(string));
            this.dtTemp.Columns.Add("VatPerc", typeof(string));
        }
        /// <summary>
        /// Sets up the grid's automatic totals and entry rules. ProductID is the required column.
        /// Seven numeric columns get summary totals, and five columns are marked for user entry.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            this.dgvInventory.RequiredColumnIndex = this.dgvInventory.Columns["ProductID"].Index;

            this.dgvInventory.ShowAutoSummary = true;
            this.dgvInventory.AddSummaryColumns("Qty");
            this.dgvInventory.AddSummaryColumns("Gross");
            this.dgvInventory.AddSummaryColumns("Discount");
            this.dgvInventory.AddSummaryColumns("NetValue");
            this.dgvInventory.AddSummaryColumns("VatAmount");
            this.dgvInventory.AddSummaryColumns("CST");
            this.dgvInventory.AddSummaryColumns("Total");


            this.dgvInventory.AddUserEntryColumns("ProductBatchID");
            this.dgvInventory.AddUserEntryColumns("ProductID");
            this.dgvInventory.AddUserEntryColumns("Qty");
            this.dgvInventory.AddUserEntryColumns("UnitID");
            this.dgvInventory.AddUserEntryColumns("Total");
            // Turns off sorting on every column so that rows stay in the order they were entered.
            // Validate reports blank lines by row position, so the line numbers it shows match the
            // order of entry.
            foreach (DataGridViewColumn dataGridViewColumn in this.dgvInventory.Columns)
            {
                dataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        /// <summary>
        /// Returns true only when every check passes. Checks run in a fixed order and stop at the
        /// first failure, so at most one error is reported. The method has the same name and
        /// signature as Control.Validate(), so it hides that method, and only calls made through
        /// this class reach this version.
        /// </summary>
        private bool Validate()
        {
            bool result;
            // ValiddateTransactionDate is called up to twice with the same date. A result of 0
            // shows "Invalid Date" here. A result of 2 is rejected without a message from this
            // method. Any other result moves on to the books-closed check.
            if (ValiddateTransactionDate(this.dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("Invalid Date", "POS ERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                result = false;
            }
            else if (ValiddateTransactionDate(this.dtpTransDate.Value, false) == 2)
            {
                result = false;
            }
            else if (new InvAccTransactions().GetClosedDate("Inventory Cloing").Date >= this.dtpTransDate.Value.Date)
            {
                General.ShowMessageBox("Transaction date is invalid.\r\nBooks are closed for this date.", "POS ERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                result = false;
            }
            else if (this.cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox("Party name cannot be empty", "POS ERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                result = false;
            }
            else
            {
                // Checks only rows before FirstFreeRow. For each row whose ProductID value reads
                // as zero, the user is asked whether to continue, with No as the default button.
                // Yes moves on to the next row. No puts focus on that cell and returns false. For
                // example, a blank product in row index 2 is reported as "Line No : 3".
                int firstFreeRow = this.dgvInventory.FirstFreeRow;
                for (int i = 0; i < firstFreeRow; i++)
                {
                    if (General.Val(this.dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString()) == 0.0)
                    {
                        if (General.ShowMessageBox("Product on Line No : " + (i + 1).ToString() + " is blank.\r\nDo you want to continue?", "POS ERP", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                        {
                            this.dgvInventory.CurrentCell = this.dgvInventory["ProductID", i];
                            result = false;
                            return result;
                        }
                    }
                }
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Re-enables the master panel, the grid and the amount summary. It does not bring back
        /// txtData or the product-batch panel, which DisableControls hides.
        /// </summary>
        private void EnableControls()
        {
            this.pnlMasters.Enabled = true;
            this.dgvInventory.Enabled = true;
            this.pnlAmountSummary.Enabled = true;
        }
        /// <summary>
        /// Locks the master panel, grid and amount summary, and hides the data-entry box and the
        /// product-batch panel, so no pop-up entry stays open while the form is locked.
        /// </summary>
        private void DisableControls()
        {
            this.pnlMasters.Enabled = false;
            this.dgvInventory.Enabled = false;
            this.txtData.Visible = false;
            this.pnlProductBatches.Visible = false;
            this.pnlAmountSummary.Enabled = false;
        }
    }
}
