/*
 * Sets up a delivery and return voucher entry form: the constructors store the voucher type,
 * prefix, form type and form code, choose which ledgers the party combo offers, apply warehouse
 * and privilege-card settings, pre-size the item grid, configure its summary and user-entry
 * columns, and build a scratch table. The voucher-number constructor then loads an existing
 * voucher, and ShowPDTTransactions loads a stored transaction by master ID and turns it into a
 * new, unsaved voucher. The fields VOUCHERTYPE, VOUCHERPREFIX and FORMTYPE are set first in each
 * constructor and read by later steps. InitializeComponent must run before anything else, because
 * every later step touches controls or grid columns.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using ValvoLio;
using PPR;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryReturn : ZenbeVia.Windows.Forms.Form
    {
        #region Form Variables

        /// <summary>
        /// Voucher type set by the constructors; an exact, case-sensitive match on "RETURN NOTE"
        /// selects the party ledger filter in the title-only constructor.
        /// </summary>
        private string VOUCHERTYPE = "";
        private string VOUCHERPREFIX = "";
        /// <summary>
        /// Form type appended to the window title and to the grid code, so two forms with the same
        /// voucher type but different form types get distinct grid codes.
        /// </summary>
        private string FORMTYPE = "";
        /// <summary>
        /// Held as text rather than a bool, with "False" as its starting value.
        /// </summary>
        private string StockUpdate = "False";
        private bool IsAccUpdate = true;
        /// <summary>
        /// Master ID of the transaction passed to ShowPDTTransactions; it stays 0 on every other
        /// path shown here.
        /// </summary>
        private long PDTInvTransMasterID = 0;
        private int pnlvisiblecnt = 0;
        private bool isEdit = false;
        private bool IsRowEdit = false;
        private long AccTransMasterID = 0;
        /// <summary>
        /// Cleared to 0 by ShowPDTTransactions after loading, so the loaded transaction's master ID
        /// is not kept once it becomes a new voucher.
        /// </summary>
        private long InvTransMasterID = 0;
        private bool isPostedTransaction = false;
        /// <summary>
        /// Links forms into a chain; getChildOf follows obChild links until it reaches a form with
        /// no child.
        /// </summary>
        public frmDeliveryReturn obParent;
        public frmDeliveryReturn obChild;
        private DateTime PrevTransDate;
        private DataTable dtProductMaster = new DataTable();
        private DataSet dsPartyMaster = new DataSet();
        private long _ProductBatchID = 0;
        private bool isInvokingTrans;
        private bool IsSaveClicked = false;
        private long PartyAccTransDetailID = 0;
        private long PartyCashRcvdTransDetailID = 0;
        private long OldLedgerID = 0;
        private int PrivilageCardID = 0;
        private DataSet DsBillWiseTrans = null;
        /// <summary>
        /// Set to true only by the voucher-number constructor, and set before InitializeComponent
        /// so it is already true while controls are being created.
        /// </summary>
        private bool Constructor = false;
        /// <summary>
        /// Scratch table whose seven text columns are added by setdatatable; it is public, so code
        /// outside this form can read it.
        /// </summary>
        public System.Data.DataTable dtTemp = new DataTable();
        public bool CloseAfterSave = false;
        bool IsLoading;
        bool IsBoth = false;
        string Msg = "";
        bool CalculateThreadIsWorking = false;
        public bool loginStatus = false;

        #endregion

        #region Form Controls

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
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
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
        private ZenbeVia.Windows.Forms.TextBox txtQuotationNo;
        private ZenbeVia.Windows.Forms.Label label22;
        private System.Windows.Forms.ToolStripDropDownButton btnLoad;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private ZenbeVia.Windows.Forms.TextBox txtGDNo;
        private ZenbeVia.Windows.Forms.Label label44;
        private ZenbeVia.Windows.Forms.TextBox txtGDPrefix;
        private ZenbeVia.Windows.Forms.CheckBox chkUseSupplierProductCode;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierReferenceProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn WarehouseID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;

        #endregion

        #region Form Initialization

        public frmDeliveryReturn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds an empty form for new entry. VoucherType, FormType and FormCode drive the title,
        /// the grid code, the party ledger filter and the user rights.
        /// </summary>
        public frmDeliveryReturn(string VoucherType, string VouchePrefix, string FormType,
                        string FormCode, string Title)
        {
            InitializeComponent();
           
            // A blank or whitespace-only form type gives a bare title. For example, Title
            // "Delivery Return" with FormType "" stays as it is, while FormType "B" gives
            // "Delivery Return[B]". A non-blank FormType is appended untrimmed.
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + "[" + FormType + "]";
            }

            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            // Calls the refresh handler directly with null sender and event arguments, before the
            // party ledger type is set.
            btnRefresh_Click(null, null);
                // Only "RETURN NOTE" follows the inventory setting that picks customer ledgers;
                // every other voucher type offers cash, bank and supplier ledgers.
                if (VOUCHERTYPE == "RETURN NOTE")
                {
                    SetAccLedgerType();
                }
                else
                {
                    cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers;
                }

            InitializeFormSettings();

            // The grid code is the plain concatenation of voucher type and form type. For example,
            // "RETURN NOTE" + "B" gives "RETURN NOTEB".
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Pre-adds 500 blank rows for entry; the voucher-number constructor pre-adds 1000.
            dgvInventory.Rows.Add(500);
            cbSalesMan.RefreshEmployees();

            SetUserRights();

            // Adds fixed column names to dtTemp, so it must run only once per form instance. A
            // second call would throw a DuplicateNameException from DataTable.
            setdatatable();

            // Runs after SetUserRights, so when inventory transaction entry is switched off, save,
            // edit and delete stay disabled whatever rights the user holds.
            if (!MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            InitializeSummaryColumns();
            // Clears both party text boxes in one chained assignment after all setup steps have
            // run.
            txtPartyName.Text = txtAddress.Text = "";
        }
        /// <summary>
        /// Opens an existing voucher. VoucherNo is looked up as a voucher number when
        /// InvokeUsingVoucherNumber is true (the default); otherwise it is passed to
        /// LoadInvTransMaster with that flag set to false.
        /// </summary>
        public frmDeliveryReturn(string VoucherType, string VouchePrefix, string FormType,
                 string FormCode, string Title, long VoucherNo,bool InvokeUsingVoucherNumber=true)
        {
            Constructor = true;
            InitializeComponent();

            // Unlike the other constructor, this one always adds the brackets, so an empty
            // FormType gives "Title[]".
            this.Text = Title + "[" + FormType + "]";
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            // Applies the customer-based ledger filter whatever the voucher type, and does so
            // before the refresh handler runs, which is the opposite order to the title-only
            // constructor.
            SetAccLedgerType();
            btnRefresh_Click(null, null);
            InitializeFormSettings();
            InitializeSummaryColumns();
            // The voucher number is shown in its box before the grid is prepared and the voucher
            // is loaded.
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            dgvInventory.Rows.Add(1000);
            cbSalesMan.RefreshEmployees();
            SetUserRights();
            setdatatable();
            // Marks the form as opening a transaction while LoadInvTransMaster runs.
            isInvokingTrans = true;
            LoadInvTransMaster(false, InvokeUsingVoucherNumber ,VoucherNo, "");
            isInvokingTrans = true;
           
            // Applied after the load, so a loaded voucher also ends up with save, edit and delete
            // disabled when inventory transaction entry is switched off.
            if (!MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }
        /// <summary>
        /// nameof yields the grid column field names, such as "PCode" and "UnitPrice", so the
        /// scratch table's column names match the item grid. All of them, including the price and
        /// total, are typed as string.
        /// </summary>
        private void setdatatable()
        {
            dtTemp.Columns.Add(nameof(PCode), typeof(string));
            dtTemp.Columns.Add(nameof(Product), typeof(string));
            dtTemp.Columns.Add(nameof(Brand), typeof(string));
            dtTemp.Columns.Add(nameof(Unit), typeof(string));
            dtTemp.Columns.Add(nameof(UnitPrice), typeof(string));
            dtTemp.Columns.Add(nameof(Total), typeof(string));
            dtTemp.Columns.Add(nameof(BatchNo), typeof(string));
        }
        /// <summary>
        /// Opens the transaction by the inv transaction master id
        /// </summary>
        /// <param name="MasterID">Inventory Transaction Master ID 
        /// of the PDT Invnetory Transaction Master</param>
        public void ShowPDTTransactions(long MasterID)
        {
            // Kept so the source master ID is still known after InvTransMasterID is cleared below.
            PDTInvTransMasterID = MasterID;
            // Loads by master ID rather than by voucher number (second argument false).
            LoadInvTransMaster(false, false, MasterID);
            // The order below matters. Clearing the master ID, fetching the next voucher number
            // and clearing isEdit after the load leave the loaded rows as a new voucher, not an
            // edit of the source.
            InvTransMasterID = 0;
            isInvokingTrans = true;
            GetNextVrNo();
            isEdit = false;
            // Edit, delete and print are disabled because nothing has been saved yet. Save is
            // enabled only when the user holds the add right for this form code; otherwise it
            // keeps its earlier state.
            btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
            if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
            EnableControls();
            // Hides the grid's floating entry box and the batch picker panel so that neither is
            // left open over the loaded rows.
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
        }
        #endregion

         


        #region To Get Child 

        
        /// <summary>
        /// To get last child of this form
        /// </summary>
        /// <param name="TempForm"></param>
        /// <returns></returns>
        private frmGoodsDelivery getChildOf(frmGoodsDelivery TempForm)
        {
            // Recurses down the obChild links, so A→B→C returns C and a form without a child
            // returns itself. Any exception, such as a null TempForm, is caught and null is
            // returned.
            try
            {
                if (TempForm.obChild == null) return TempForm;
                else
                    return getChildOf(TempForm.obChild);
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        #region To Get Sales Type for Sales Account Ledger Combo

        /// <summary>
        /// Chooses which ledgers the party combo lists. The inventory setting
        /// ShowAccountPayableInSales adds supplier ledgers to the cash, bank and customer set.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (!ZenbeVia.Settings.InventorySettings.ShowAccountPayableInSales)
            {
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            }
            else
            {
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
        }

        #endregion

        #region Initialize Summary Columns

        private void InitializeSummaryColumns()
        {
            // Row completeness is tied to the product code column, which is given as the required
            // column index.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns[PCode.Name].Index;
            dgvInventory.ShowAutoSummary = true;
            // These columns are registered as summary columns on the item grid.
            dgvInventory.AddSummaryColumns(ProductID.Name);
            dgvInventory.AddSummaryColumns(BrandID.Name);
            dgvInventory.AddSummaryColumns(Total.Name);
            dgvInventory.AddSummaryColumns(Product.Name);
            dgvInventory.AddSummaryColumns(Brand.Name);
            dgvInventory.AddSummaryColumns(Margin.Name);

            // Columns registered here are the ones the user types into directly: codes, barcodes,
            // the Arabic name, the brand and the salesman code.
            dgvInventory.AddUserEntryColumns(PCode.Name);
            dgvInventory.AddUserEntryColumns(BarCode.Name);
            dgvInventory.AddUserEntryColumns(MBarcode.Name);
            dgvInventory.AddUserEntryColumns(ArabicName.Name);
            dgvInventory.AddUserEntryColumns(Brand.Name);
            dgvInventory.AddUserEntryColumns(SMCode.Name);

            // Turns off header-click sorting on every column, so rows stay in the order they were
            // entered.
            foreach (System.Windows.Forms.DataGridViewColumn col in dgvInventory.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

        }

        #endregion

        #region To initialize form settings like price category , warehouse name
        /// <summary>
        /// Warehouse selection follows a fixed precedence when warehouses are maintained. A preset
        /// warehouse ID above 0 wins and locks the combo. Otherwise, for any business type other
        /// than Automobile, a counter warehouse is used when sales counters are allowed and its ID
        /// is above 0; failing that, the default warehouse is used.
        /// </summary>
        private void InitializeFormSettings()
        {
            if(InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = lblWarehouse.Visible = true;

                if (General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    // BusinessType is converted to a number with Val and compared with the
                    // Automobile enum value. For Automobile with no preset warehouse, the combo's
                    // selection is left as it is.
                    if(ZenbeVia.General.Val(ZenbeVia.Settings.MainSettings.BusinessType) != (int)ZenbeVia.Settings.BusinessTypes.Automobile)
                    {
                        if (AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
                        {
                            cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;

                            // The counter warehouse is locked only when the trimmed database
                            // identifier equals this exact code; in all other cases it can still
                            // be changed.
                            if (General.DBID_VALUE.Trim() == "POSWS01")
                            {
                                cbWarehouse.Enabled = false;
                            }
                        }
                        else
                        {
                            cbWarehouse.SelectedValue = InventorySettings.defaultWareHouse;
                        }
                    }
                }
            }
            // Only shows the privilege card button when the setting is on; nothing here hides it
            // when the setting is off.
            if (MainSettings.AllowPrivilegeCard)
            {
                btnPrivilageCard.Visible = true;
            }
        }
        #endregion
    }
}
