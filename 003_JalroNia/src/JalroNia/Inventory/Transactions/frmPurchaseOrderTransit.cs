/*
 * A Windows Forms screen for voucher-based inventory entry with a party, a product grid and a
 * transit status picker whose options come from the active rows of the TransitStatus table. Each
 * constructor builds the controls and then loads those status options. The two parameterised
 * constructors also record the voucher type, prefix and form type, set which ledgers the party
 * combo lists, apply warehouse and privilege-card settings, configure grid summaries and switch
 * off buttons the user has no right to use. The longer constructor then opens an existing voucher
 * by number through LoadInvTransMaster. The parameterless constructor does only the control build
 * and status load, so none of that voucher setup happens there.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ValvoLio;
using JalroNia.Accounts;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Reports;
using static ZenbeVia.Settings;
using System.Data.SqlTypes;
using System.Dynamic;
using System.IO.Ports;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrderTransit : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set from the constructor arguments; VOUCHERTYPE and FORMTYPE are also joined to form the
        /// grid's GridViewCode.
        /// </summary>
        string VOUCHERTYPE, VOUCHERPREFIX, FORMTYPE, StockUpdate;
        bool IsAccUpdate = false;
        int pnlvisiblecnt = 0;
        bool isEdit = false, IsRowEdit = false;
        long AccTransMasterID = 0, InvTransMasterID = 0;
        /// <summary>
        /// Accounting and inventory master IDs start at 0 until a voucher is loaded or saved
        /// elsewhere in the class.
        /// </summary>
        bool isPostedTransaction = false;        
        long _ProductBatchID = 0;
        DateTime PrevTransDate;
        /// <summary>
        /// Links forms into a parent/child chain; getChildOf walks obChild links down to the last
        /// form in the chain.
        /// </summary>
        public frmPurchaseOrderTransit obParent = null, obChild = null;
        System.Data.DataTable dtProductMaster = new System.Data.DataTable();
        System.Data.DataSet dsPartyMaster = new DataSet();
        bool isInvokingTrans = false;
        bool IsSaveClicked = false;
        long PartyAccTransDetailID = 0, PartyCashRcvdTransDetailID = 0, OldLedgerID = 0;
        int PrivilageCardID = 0;
        /// <summary>
        /// Null until assigned elsewhere in the class, so readers must allow for a missing DataSet.
        /// </summary>
        DataSet DsBillWiseTrans = null;
        /// <summary>
        /// Set to true only by the constructor that opens an existing voucher, so other code can
        /// tell that path from a fresh form.
        /// </summary>
        bool Constructor = false;
        /// <summary>
        /// Has no columns until setdatatable runs, which only the two parameterised constructors
        /// call; with the parameterless constructor it stays empty.
        /// </summary>
        public DataTable dtTemp = new DataTable();
        public bool CloseAfterSave = false;
        bool IsLoading = false, IsBoth = false;
        bool CalculateThreadIsWorking = false;
        public bool loginStatus = false;     
        /// <summary>
        /// Starts at 0; nothing in the constructors or setup methods shown here assigns it.
        /// </summary>
        long OrderMasterID = 0;

        private System.ComponentModel.IContainer components = null;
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
        private ZenbeVia.Windows.Forms.LinkLabel lnkAddAmont;
        public ZenbeVia.Windows.Forms.NumericTextBox txtAdditionalAmount;
        private ZenbeVia.Windows.Forms.Button btnPending;
        private ZenbeVia.Windows.Forms.CheckBox chkHoldSalesman;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtOrderCardNo;
        private ZenbeVia.Windows.Forms.Label lblOrdCardNo;
        private ZenbeVia.Windows.Forms.CheckBox chkQtyAfterBarcode;
        private ZenbeVia.Windows.Forms.Button btnTender;
        private ZenbeVia.Windows.Forms.Label label43;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCardAmt;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label lblWarehouse;
        private ZenbeVia.Windows.Forms.Label lblLedgerBal;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private ZenbeVia.Windows.Forms.Button btnMannaulInvNumber;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenleTo.AccLedgerCombo cbBankAccount;
        private System.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoCalculation;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoIncrement;
        private ZenbeVia.Windows.Forms.Label lblBillBalance;
        private ZenbeVia.Windows.Forms.TextBox txtQuotePrefix;
        private ZenbeVia.Windows.Forms.Button btnQuoteNo;
        private ZenbeVia.Windows.Forms.TextBox txtPoNumber;
        private ZenbeVia.Windows.Forms.Label label22;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        private ZenbeVia.Windows.Forms.TextBox txtRefNumber;
        private ZenbeVia.Windows.Forms.Label label44;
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
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        private System.Windows.Forms.DataGridViewButtonColumn Serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdjQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private ZenbeVia.Windows.Forms.Button btnChangeStatus;
        private ZenbeVia.Windows.Forms.ComboBox cbStatus;

        #region Form Events
        /// <summary>
        /// Builds only the controls and the status list: no voucher type, form code, user rights or
        /// summary columns are set, so those fields keep their defaults.
        /// </summary>
        public frmPurchaseOrderTransit()
        {
            InitializeComponent();
            LoadTransitStatus();
        }
        /// <summary>
        /// Binds cbStatus to the StatusID and Status columns of every TransitStatus row whose
        /// Active flag is 1, showing the Status text and using StatusID as the selected value.
        /// </summary>
        private void LoadTransitStatus()
        { 
        try
            {
                DataSet ds = new DataSet();
                // The query text is fixed and takes no parameters, so the same list is loaded no
                // matter which voucher the form is showing.
                ds = DB.ExecuteQuery("select StatusID,Status from TransitStatus where Active = 1");
                // With zero rows the combo is left untouched and keeps any earlier binding, so an
                // empty table does not clear an existing list.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // DataSource is set before ValueMember and DisplayMember, so the combo is
                    // bound to the table by the time the member names are applied.
                    cbStatus.DataSource = ds.Tables[0];
                    cbStatus.ValueMember = "StatusID";
                    cbStatus.DisplayMember = "Status";
                }
                
            }
        catch (Exception)
            {

            }
        }
        /// <summary>
        /// Sets up a blank form for a new voucher. FormType must not be null because Trim is called
        /// on it; a blank or whitespace FormType gives a title of just Title.
        /// </summary>
        public frmPurchaseOrderTransit(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                // Example: Title "Order" with FormType "Local" gives the caption "Order - Local "
                // with a trailing space.
                this.Text = Title + " - " + FormType + " ";
            }
            // FormCode has to be assigned before SetUserRights, because every add, edit, delete
            // and print check there uses it.
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            SetAccLedgerType();
            btnRefresh_Click(null, null);
            InitializeFormSettings();
            // GridViewCode joins the two strings directly, so VoucherType "PO" and FormType
            // "Local" give "POLocal".
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Adds 500 blank rows up front so entry can go straight into existing rows; the
            // voucher-opening constructor adds 1000 instead.
            dgvInventory.Rows.Add(500);
            SetUserRights();
            setdatatable();

            // This runs after SetUserRights. Both steps only ever disable buttons, so Save, Edit
            // and Delete stay enabled only if the user has the right and this setting is on.
            if (!MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            InitializeSummaryColumns();
            // Clears the party name and address even if earlier setup calls filled them in.
            txtPartyName.Text = txtAddress.Text = "";
            LoadTransitStatus();
        }
        /// <summary>
        /// Opens an existing voucher. InvokeUsingVoucherNumber defaults to true and is passed
        /// unchanged to LoadInvTransMaster together with VoucherNo.
        /// </summary>
        public frmPurchaseOrderTransit(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, bool InvokeUsingVoucherNumber = true)
        {
            Constructor = true;
            InitializeComponent();
            // Unlike the other constructor, this always adds the FormType part, so a blank
            // FormType gives "Title -  " with a dangling separator.
            this.Text = Title + " - " + FormType + " ";
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            SetAccLedgerType();
            btnRefresh_Click(null, null);
            InitializeFormSettings();
            InitializeSummaryColumns();
            // The voucher number goes into the text box before LoadInvTransMaster is called.
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Adds 1000 blank rows, twice as many as a new-voucher form, before the saved lines
            // are loaded.
            dgvInventory.Rows.Add(1000);
            cbSalesMan.RefreshEmployees();
            SetUserRights();
            // setdatatable must run only once per instance, because adding a column name that
            // already exists to a DataTable throws DuplicateNameException.
            setdatatable();
            // The status list is bound before the voucher loads, so a status value set during the
            // load can match an item in cbStatus.
            LoadTransitStatus();
            // isInvokingTrans is set to true before the load and set to true again afterwards, so
            // it stays true once construction finishes.
            isInvokingTrans = true;
            LoadInvTransMaster(false, InvokeUsingVoucherNumber, VoucherNo, false);
            isInvokingTrans = true;
            // Checked after the voucher is loaded, so a loaded voucher still shows Save, Edit and
            // Delete disabled when inventory entry maintenance is switched off.
            if (!MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }
        /// <summary>
        /// Adds seven columns, all typed as string even where they hold IDs or prices, so values
        /// need converting when they are read back as numbers.
        /// </summary>
        private void setdatatable()
        {
            dtTemp.Columns.Add("LedgerID", typeof(string));
            dtTemp.Columns.Add("ProductID", typeof(string));
            dtTemp.Columns.Add("UnitID", typeof(string));
            dtTemp.Columns.Add("BrandID", typeof(string));
            dtTemp.Columns.Add("Margin", typeof(string));
            dtTemp.Columns.Add("PurchasePrice", typeof(string));
            dtTemp.Columns.Add("ProductBatchID", typeof(string));
        }
        /// <summary>
        /// When ShowAccountPayableInSales is off the party combo lists cash, bank and customer
        /// ledgers only; when it is on, supplier ledgers are added as well.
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
        /// Follows obChild links recursively and returns the last form in the chain, or TempForm
        /// itself when it has no child. A null argument causes a NullReferenceException, which is
        /// caught and turned into a null return.
        /// </summary>
        private frmPurchaseOrderTransit getChildOf(frmPurchaseOrderTransit TempForm)
        {
            try
            {
                if (TempForm.obChild == null) return TempForm;
                else return getChildOf(TempForm.obChild);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Needs InitializeComponent to have run first, because Columns["AdjQty"] must exist; if it
        /// does not, the indexer returns null and reading Index throws.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            // Marks the AdjQty column as the grid's required column.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["AdjQty"].Index;
            dgvInventory.ShowAutoSummary = true;
            // Six columns get totals: Qty, AdjQty, Gross, NetValue, Discount and Total.
            dgvInventory.AddSummaryColumns("Qty");
            dgvInventory.AddSummaryColumns("AdjQty");
            dgvInventory.AddSummaryColumns("Gross");
            dgvInventory.AddSummaryColumns("NetValue");
            dgvInventory.AddSummaryColumns("Discount");
            dgvInventory.AddSummaryColumns("Total");
            // Eight columns are marked for user entry, including Free and Margin; computed amounts
            // such as Gross and Total are not in this list.
            dgvInventory.AddUserEntryColumns("Qty");
            dgvInventory.AddUserEntryColumns("RatePlusTax");
            dgvInventory.AddUserEntryColumns("UnitPrice");
            dgvInventory.AddUserEntryColumns("Size");
            dgvInventory.AddUserEntryColumns("StickerQty");
            dgvInventory.AddUserEntryColumns("SalesPrice");
            dgvInventory.AddUserEntryColumns("Margin");
            dgvInventory.AddUserEntryColumns("Free");
            // Turns sorting off on every column, so clicking a header never reorders the pre-added
            // entry rows.
            foreach (DataGridViewColumn col in dgvInventory.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        /// <summary>
        /// Warehouse controls are changed only when MaintainWarehouse is on; otherwise their
        /// visibility is whatever the control build set.
        /// </summary>
        private void InitializeFormSettings()
        {
            if (InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;

                // A preset warehouse ID above 0 fixes the warehouse and disables the combo so the
                // user cannot change it. With 0 or below, the configured default is selected and
                // the combo stays enabled.
                if (General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                    cbWarehouse.SelectedValue = InventorySettings.defaultWareHouse;
            }
            // The privilege card button is only ever made visible here, never hidden, so it stays
            // hidden whenever the setting is off.
            if (MainSettings.AllowPrivilegeCard)
            {
                btnPrivilageCard.Visible = true;
            }
        }
        /// <summary>
        /// Only disables or hides controls and never re-enables them, so it can only narrow
        /// whatever state the buttons already had.
        /// </summary>
        private void SetUserRights()
        {
            // For an archived financial year only Save, Edit and Delete are disabled. Print and
            // the summary buttons keep their current state and skip the rights checks in the else
            // branch.
            if (General.FINACIALYEARSTATUS == "ARCHIEVED")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                // The product and party summary buttons are hidden based on the rights named
                // "Products" and "PartySummary", not on this form's FormCode.
                if (!ZenbeVia.UserRights.HasShowRight("Products")) tsbProductSummary.Visible = false;
                if (!ZenbeVia.UserRights.HasShowRight("PartySummary")) tsbPartySummary.Visible = false;

                // Each right is checked on its own against FormCode, so a user may, for example,
                // be able to add and print but not edit or delete.
                if (!ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                if (!ZenbeVia.UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!ZenbeVia.UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                if (!ZenbeVia.UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
            }
        }
        #endregion    
    }
}
