/*
 * Sets up a Windows form for entering a reservation-style inventory voucher: a header with party,
 * salesman, dates and reference numbers, an item grid, amount-summary and option panels, and a
 * toolbar. The two parameterized constructors record the voucher identity (type, prefix, form
 * type, form code), run the refresh handler, apply form settings, user rights and summary columns,
 * pre-size the item grid, and give dtTemp its columns. The constructor that takes a voucher number
 * also loads that voucher. Both parameterized constructors lock save, edit and delete when the
 * main inventory-entry setting is off, and preselect the logged-in employee as salesman.
 * getChildOf follows the obChild links between frmSalesInvoices forms to the last one in the
 * chain.
 */
using ZenleTo;
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmReservation : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Copied from the VoucherType constructor argument; the constructors also join it with the
        /// form type to build the item grid's GridViewCode.
        /// </summary>
        private string VOUCHERTYPE = "";
        /// <summary>
        /// Copied from the VouchePrefix argument, which is also shown in txtVrPrefix, so the field
        /// and the text box start out equal.
        /// </summary>
        private string VOUCHERPREFIX = "";
        private double SchemeDiscount = 0;
        /// <summary>
        /// Holds the FormType argument. In the first parameterized constructor a blank value
        /// decides whether the window title is decorated.
        /// </summary>
        private string FORMTYPE = "";
        private bool AllowStockUpdate = true;
        private bool IsAccUpdate = true;
        private int pnlvisiblecnt = 0;
        private bool isEdit = false;
        private bool IsRowEdit = false;
        private long AccTransMasterID = 0;
        private long InvTransMasterID = 0;
        private bool isPostedTransaction = false;
        private long _ProductBatchID = 0;
        private DateTime PrevTransDate = new DateTime();
        /// <summary>
        /// Public links to other sales invoice forms; getChildOf walks the obChild side of these
        /// links.
        /// </summary>
        public frmSalesInvoices obParent = null;
        public frmSalesInvoices obChild = null;
        private DataTable dtProductMaster = new DataTable();
        private DataSet dsPartyMaster = new DataSet();
        /// <summary>
        /// Set to true by the voucher-loading constructor before it calls LoadInvTransMaster, and
        /// not reset to false there. After that constructor it therefore stays true.
        /// </summary>
        private bool isInvokingTrans = false;
        private bool IsSaveClicked = false;
        private long PartyAccTransDetailID = 0;
        private long PartyCashRcvdTransDetailID = 0;
        private long OldLedgerID = 0;
        private int PrivilageCardID = 0;
        private DataSet DsBillWiseTrans = null;
        /// <summary>
        /// True only for the voucher-loading constructor, which sets it before InitializeComponent
        /// runs; the other constructors leave it false.
        /// </summary>
        private bool Constructor = false;
        /// <summary>
        /// Public and empty at first; setdatatable adds its seven string columns, and it gets no
        /// rows here.
        /// </summary>
        public DataTable dtTemp = new DataTable();
        /// <summary>
        /// These three defaults come from a string-returning call made while the field is
        /// initialized, not from literals, so their values are only known at run time.
        /// </summary>
        private string TableID = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-201448498 ^ -201447556);
        private string SeatNumber = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1709479544 ^ -1709474114);
        private string EatType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590239114);
        private string Address2 = "";
        private string Address3 = "";
        /// <summary>
        /// Public so the code that opens the form can set it before use; false by default.
        /// </summary>
        public bool CloseAfterSave = false;
        private bool IsLoading = false;
        private bool IsBoth = false;
        private bool CalculateThreadIsWorking = false;
        public bool loginStatus = false;
        private IContainer components = null;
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
        private ZenbeVia.Windows.Forms.TextBox txtQuotationNo;
        private ZenbeVia.Windows.Forms.Label label22;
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
        private ZenbeVia.Windows.Forms.Panel pnlLoadVoucher;
        private ZenbeVia.Windows.Forms.Button btnLoadDeliveryQuot;
        private ZenbeVia.Windows.Forms.TextBox txtDeliveryQuotePref;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtDeliveryQuotVNO;
        private ZenbeVia.Windows.Forms.Label label47;
        private ZenbeVia.Windows.Forms.Button btnLoadDelivery;
        private ZenbeVia.Windows.Forms.TextBox txtDeliveryPrefix;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtDeliveryVNO;
        private ZenbeVia.Windows.Forms.Button btnLoadQuot;
        private ZenbeVia.Windows.Forms.TextBox txtQuotPrefix;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtQuotVNO;
        private ZenbeVia.Windows.Forms.Button btnLoadOrder;
        private ZenbeVia.Windows.Forms.TextBox txtOrderPrefix;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtOrderVNO;
        private ZenbeVia.Windows.Forms.Label label46;
        private ZenbeVia.Windows.Forms.Label label45;
        private ZenbeVia.Windows.Forms.Label label44;
        private System.Windows.Forms.ToolStripDropDownButton btnLoad;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createInvoiceFromOtherVoucherToolStripMenuItem;
        private ZenbeVia.Windows.Forms.Button btnHide;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscPerc;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn NosQty;
        private ZenbeVia.Windows.Forms.TextBox txtTable;
        private ZenbeVia.Windows.Forms.Label label48;

        /// <summary>
        /// Builds only the designer controls. It sets no voucher type or prefix, adds no grid rows
        /// and does not call setdatatable, so dtTemp has no columns after this constructor.
        /// </summary>
        public frmReservation()
        {
            JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK();
            this.InitializeComponent();
        }

        /// <summary>
        /// Prepares the form for a new voucher of the given type and prefix. Later steps read the
        /// identity fields, so those are stored first.
        /// </summary>
        public frmReservation(
          string VoucherType,
          string VouchePrefix,
          string FormType,
          string FormCode,
          string Title)
        {
            JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK();
            this.InitializeComponent();
            // A FormType of spaces trims to empty and gives the bare Title. Otherwise FormType is
            // placed between two run-time strings after the Title.
            if (FormType.Trim() == "")
                this.Text = Title;
            else
                this.Text = Title + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(586915885 ^ 586911731) + FormType + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(926270840 ^ 926275922);
            // FormCode is a member of the base form, not a field declared in this class.
            this.FormCode = FormCode;
            this.VOUCHERPREFIX = VouchePrefix;
            this.txtVrPrefix.Text = VouchePrefix;
            this.VOUCHERTYPE = VoucherType;
            this.FORMTYPE = FormType;
            // Calls the refresh handler directly with null sender and event arguments. It runs
            // before the party ledger type, form settings and user rights are applied.
            this.btnRefresh_Click(null, null);
            // Limits the party combo to cash, bank and customer ledgers.
            this.cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            this.InitializeFormSettings();
            // Joins voucher type and form type, so "X" with form type "Y" gives the grid code
            // "XY". This keeps grid layouts for different form types apart.
            this.dgvInventory.GridViewCode = VoucherType + FormType;
            // Adds 500 blank rows up front, so lines are typed into existing rows. The
            // voucher-loading constructor adds 1000 instead.
            this.dgvInventory.Rows.Add(500);
            this.SetUserRights();
            // DataColumnCollection.Add throws DuplicateNameException for a name already present,
            // so setdatatable must run only once per instance. Each constructor calls it exactly
            // once.
            this.setdatatable();
            // When the main settings do not allow inventory transaction entry, only save, edit and
            // delete are disabled; other toolbar actions stay usable.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                this.btnSave.Enabled = false;
                this.btnEdit.Enabled = false;
                this.btnDelete.Enabled = false;
            }
            // Here the summary columns are set up after user rights and dtTemp. The
            // voucher-loading constructor does this earlier, right after form settings.
            this.InitializeSummaryColumns();
            // The chained assignment clears both the party name and the address text boxes to
            // empty strings.
            this.txtPartyName.Text = this.txtAddress.Text = "";
            // With no logged-in employee (ID zero or negative) the constructor ends here, leaving
            // the salesman unselected and the combo enabled.
            if (General.EMPLOYEEID <= 0L)
                return;
            // The combo's value is matched as a string, so employee 42 selects "42".
            this.cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
            // Users whose type code matches either run-time code keep a changeable salesman combo;
            // every other user is locked to their own employee entry.
            if (General.USERTYPECODE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-479540206 ^ 1938327752 ^ -1864216196) || General.USERTYPECODE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-670620116 - 474158460) ^ -1144781522))
                return;
            this.cbSalesMan.Enabled = false;
        }

        /// <summary>
        /// Opens the form on an existing voucher. InvokeUsingVoucherNumber defaults to true and is
        /// passed straight to LoadInvTransMaster.
        /// </summary>
        public frmReservation(
          string VoucherType,
          string VouchePrefix,
          string FormType,
          string FormCode,
          string Title,
          long VoucherNo,
          bool InvokeUsingVoucherNumber = true)
        {
            JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK();
            // Set before InitializeComponent, so the flag is already true while the designer
            // controls are being built.
            this.Constructor = true;
            this.InitializeComponent();
            // Unlike the first parameterized constructor, the title is always decorated here, even
            // when FormType is blank.
            this.Text = Title + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868586270) + FormType + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1157345970 ^ -1157344921);
            this.FormCode = FormCode;
            this.VOUCHERPREFIX = VouchePrefix;
            this.txtVrPrefix.Text = VouchePrefix;
            this.VOUCHERTYPE = VoucherType;
            this.FORMTYPE = FormType;
            this.btnRefresh_Click(null, null);
            this.cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            this.InitializeFormSettings();
            this.InitializeSummaryColumns();
            // Shows the requested number in the voucher number box before anything is loaded.
            this.txtVrNumber.Text = VoucherNo.ToString();
            this.dgvInventory.GridViewCode = VoucherType + FormType;
            // Adds twice the number of blank rows that the new-voucher constructor adds.
            this.dgvInventory.Rows.Add(1000);
            // Reloads the employee list before user rights are applied and before the voucher is
            // loaded, so the load can find its employee entries.
            this.cbSalesMan.RefreshEmployees();
            this.SetUserRights();
            this.setdatatable();
            // The flag is raised before loading. The first argument is false, and the three
            // trailing arguments are empty strings.
            this.isInvokingTrans = true;
            this.LoadInvTransMaster(false, InvokeUsingVoucherNumber, VoucherNo, "", "", "");
            // This runs after LoadInvTransMaster. When an employee is logged in, any salesman
            // selection made during the load is replaced by that employee.
            if (General.EMPLOYEEID > 0L)
            {
                this.cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                // The same rule as in the first parameterized constructor, written as two
                // inequalities: the combo is disabled unless the user type code equals one of the
                // two run-time codes.
                if (General.USERTYPECODE != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2025694804 - -154890712) ^ -1870799326) && General.USERTYPECODE != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1709479544 ^ -1709474794))
                    this.cbSalesMan.Enabled = false;
            }
            // A second assignment of true; the flag is not cleared anywhere in this constructor.
            this.isInvokingTrans = true;
            // The test is reversed compared with the first parameterized constructor: it returns
            // early when entry is allowed, and otherwise disables save, edit and delete.
            if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                return;
            this.btnSave.Enabled = false;
            this.btnEdit.Enabled = false;
            this.btnDelete.Enabled = false;
        }

        /// <summary>
        /// Adds seven string-typed columns to dtTemp. Their names come from run-time calls, so the
        /// schema is fixed only when this runs. A second call on the same instance would throw on
        /// the first duplicate name.
        /// </summary>
        private void setdatatable()
        {
            this.dtTemp.Columns.Add(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1229278081)) ^ -1229455343), typeof(string));
            this.dtTemp.Columns.Add(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -256049664), typeof(string));
            this.dtTemp.Columns.Add(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1229278081)) ^ -1229348573), typeof(string));
            this.dtTemp.Columns.Add(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1025599959 + -712121620) ^ 313478541), typeof(string));
            this.dtTemp.Columns.Add(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2025694804 - -154890712) ^ -1870802516), typeof(string));
            this.dtTemp.Columns.Add(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271917555 ^ -271915013), typeof(string));
            this.dtTemp.Columns.Add(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1695641379 ^ 1695871181), typeof(string));
        }

        /// <summary>
        /// Recursively follows obChild and returns the last form in the chain. For A whose obChild
        /// is B, where B.obChild is null, getChildOf(A) calls getChildOf(B), which returns B.
        /// </summary>
        private frmSalesInvoices getChildOf(frmSalesInvoices TempForm)
        {
            try
            {
                // A form with no child is returned unchanged, so a chain of one gives the form
                // itself.
                return TempForm.obChild == null ? TempForm : this.getChildOf(TempForm.obChild);
            }
            catch (Exception ex)
            {
                // A null TempForm throws a NullReferenceException when obChild is read. The
                // exception is caught here, so the caller receives null rather than an exception.
                return null;
            }
        }
    }
}
