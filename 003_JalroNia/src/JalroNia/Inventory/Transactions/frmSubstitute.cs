/*
 * Sets up a Windows Forms window for a substitute inventory voucher: it holds the voucher
 * identity, posting and party state, and the designer-created controls, and its constructors
 * prepare them in a fixed order. Each voucher constructor stores the voucher type, prefix, form
 * type and form code. It then runs the refresh handler, fills the combos, applies inventory
 * settings, configures the entry grid and applies user rights. The constructor that takes a
 * voucher number also puts that number in the number box and loads the saved transaction. Settings
 * and rights only ever disable buttons here, so a later check cannot re-enable what an earlier one
 * switched off.
 */
using System;


using System.ComponentModel;

using System.Data;

using System.Drawing;



using System.Windows.Forms;





using ZenbeVia;

using ZenleTo;

using DevExpress.XtraReports.UI;



using Microsoft.Reporting.WinForms;

namespace JalroNia.Inventory.Transactions

{
    public partial class frmSubstitute : ZenbeVia.Windows.Forms.Form

    {

        #region "Variable Defintion"



        /// <summary>
        /// Starts as the receipts resource string and is replaced by the VoucherType argument in
        /// both voucher constructors; only the parameterless constructor keeps this default.
        /// </summary>
        string VOUCHERTYPE = JalroNia.Properties.Resources.strReceipts;

        /// <summary>
        /// Has no initializer, so it stays null when the form is built with the parameterless
        /// constructor.
        /// </summary>
        string VOUCHERPREFIX;

        /// <summary>
        /// Defaults to the substitute transaction constant and is overwritten by FormType in the
        /// voucher constructors, even when the caller passes an empty string.
        /// </summary>
        string FORMTYPE = ZenbeVia.InventoryConstants.TRANSSUBSTITUTE;

        string StockUpdate;

        bool IsAccUpdate;

        int pnlvisiblecnt = 0;

        bool isEdit = false;

        bool IsRowEdit = false;

        long AccTransMasterID = 0;

        long InvTransMasterID = 0;

        bool isPostedTransaction = false;

        long _ProductBatchID = 0;

        /// <summary>
        /// Created empty with the form; nothing in these constructors fills it.
        /// </summary>
        System.Data.DataTable dtProductMaster = new System.Data.DataTable();

        /// <summary>
        /// Also created empty at construction, unlike DsBillWiseTrans, which starts as null.
        /// </summary>
        System.Data.DataSet dsPartyMaster = new System.Data.DataSet();

        /// <summary>
        /// Set to true only by the constructor that opens an existing voucher, just before it loads
        /// the transaction, so it marks a form opened for an existing voucher number.
        /// </summary>
        bool isInvokingTrans = false;

        bool IsSaveClicked = false;

        long PartyAccTransDetailID = 0;

        long PartyCashRcvdTransDetailID = 0;

        long OldLedgerID = 0L;

        int PrivilageCardID = 0;

        DataSet DsBillWiseTrans = null;

        /// <summary>
        /// Public, so code outside the form can read or set it; it starts false.
        /// </summary>
        public bool loginStatus = false;

        #endregion



        #region "Controls"

        /// <summary>
        /// Holds the designer-created components so they can be disposed together with the form.
        /// </summary>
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
        private ZenleTo.EmployeeCombo cbSalesMan;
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
        private ZenbeVia.Windows.Forms.CheckBox chkIsLocked;
        private ZenbeVia.Windows.Forms.CheckBox chkDiscAmtReadOnly;
        private System.Windows.Forms.ToolStripButton btnSpeedTest;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashRcvd;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label lblWarehouse;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CST;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        /// <summary>
        /// Declared with new because Control already has a Margin property; this grid column field
        /// hides the inherited member inside this class.
        /// </summary>
        private new System.Windows.Forms.DataGridViewTextBoxColumn Margin;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        /// <summary>
        /// Uses new for the same reason as Margin: it hides the inherited Control.Size property
        /// within this class.
        /// </summary>
        private new System.Windows.Forms.DataGridViewTextBoxColumn Size;
        private System.Windows.Forms.DataGridViewTextBoxColumn StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrinted;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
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

        #endregion



        #region "Constructor"



        /// <summary>
        /// Only builds the controls, so every field keeps its initializer value and no combos, grid
        /// rows, summaries or rights are set up.
        /// </summary>
        public frmSubstitute()

        {

            InitializeComponent();

        }



        public frmSubstitute(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)

        {

            InitializeComponent();

            // Trim is called on FormType, so a null FormType throws NullReferenceException here. A
            // blank or whitespace form type leaves the plain title.
            if (FormType.Trim() == "")

            {

                this.Text = Title;

            }

            else

            {

                // For example, Title "Substitute" and FormType "A" give the caption
                // "Substitute-A(Edit)".
                this.Text = Title + "-" + FormType + "(Edit)";

            }



            // FormCode must be assigned before SetUserRights runs, because every rights check
            // passes this.FormCode.
            this.FormCode = FormCode;

            VOUCHERPREFIX = VouchePrefix;

            this.txtVrPrefix.Text = VouchePrefix;

            VOUCHERTYPE = VoucherType;

            FORMTYPE = FormType;

            // The click handler is called directly, with null for both the sender and the event
            // arguments, so it runs as part of construction rather than from a button press.
            btnRefresh_Click(null, null);

            // The ledger type is set before RefreshCombo is called, so the party combo already has
            // its type when the combos are refreshed.
            this.cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Customers;

            RefreshCombo();

            InitializeFormSettings();

            // The grid code joins the two strings with no separator. For example, "R" and "S" give
            // "RS".
            dgvInventory.GridViewCode = VoucherType + FormType;

            // Adds 500 empty rows up front, so the grid opens with that many blank entry lines.
            dgvInventory.Rows.Add(500);

            // Rights are applied after the settings, and the main-settings check below runs last.
            // A button enabled by rights can therefore still be disabled by that check.
            SetUserRights();

            // When this setting is false, Save, Edit and Delete are disabled whatever rights the
            // user has. Print is left as SetUserRights set it.
            if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)

            {

                btnSave.Enabled = false;

                btnEdit.Enabled = false;

                btnDelete.Enabled = false;

            }

            // Summary setup comes last in this constructor, after the 500 rows exist. The other
            // voucher constructor runs it earlier, before it adds its rows.
            InitializeSummaryColumns();

        }



        public frmSubstitute(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)

        {

            InitializeComponent();

            // The caption always includes "(Edit)" and uses " # " as the separator, with no blank
            // check on FormType. A null FormType is concatenated as an empty string, giving "Title
            // # (Edit)".
            this.Text = Title + " # " + FormType + "(Edit)";

            this.FormCode = FormCode;

            VOUCHERPREFIX = VouchePrefix;

            this.txtVrPrefix.Text = VouchePrefix;

            VOUCHERTYPE = VoucherType;

            FORMTYPE = FormType;

            btnRefresh_Click(null, null);

            this.cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Customers;

            RefreshCombo();

            InitializeFormSettings();

            InitializeSummaryColumns();

            // The voucher number goes into the number box before LoadInvTransMaster is called, and
            // the call order puts it in place before that load begins.
            this.txtVrNumber.Text = VoucherNo.ToString();

            dgvInventory.GridViewCode = VoucherType + FormType;

            isInvokingTrans = true;

            // Adds 200 blank rows here, against 500 in the new-voucher constructor.
            dgvInventory.Rows.Add(200);

            // Only this constructor refreshes the salesman combo's employees explicitly, in
            // addition to the RefreshCombo call above.
            this.cbSalesMan.RefreshEmployees();

            SetUserRights();

            // The transaction is loaded after SetUserRights, so the rights are already applied
            // when the load starts. The main-settings check below can still disable Save, Edit and
            // Delete after the load.
            LoadInvTransMaster();

            if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)

            {

                btnSave.Enabled = false;

                btnEdit.Enabled = false;

                btnDelete.Enabled = false;

            }

        }



        /// <summary>
        /// Prepares the entry grid: it names the column a row needs, the columns to total, the
        /// columns the user types into, and turns off sorting.
        /// </summary>
        private void InitializeSummaryColumns()

        {

            // Columns["Product"] returns null if no such column exists, so this line throws if the
            // designer column is renamed. The same name is also registered as a user-entry column
            // below.
            this.dgvInventory.RequiredColumnIndex = dgvInventory.Columns["Product"].Index;

            this.dgvInventory.ShowAutoSummary = true;

            // The total, gross, VAT, CST, discount and net value columns are registered for the
            // grid's automatic summary, which is switched on above.
            this.dgvInventory.AddSummaryColumns("Total");

            this.dgvInventory.AddSummaryColumns("Gross");

            this.dgvInventory.AddSummaryColumns("VatAmount");

            this.dgvInventory.AddSummaryColumns("CST");

            this.dgvInventory.AddSummaryColumns("Discount");

            this.dgvInventory.AddSummaryColumns("NetValue");

            // Qty, Product, RatePlusTax, UnitPrice and DiscPerc are the columns registered as
            // user-entry columns.
            this.dgvInventory.AddUserEntryColumns("Qty");

            this.dgvInventory.AddUserEntryColumns("Product");

            this.dgvInventory.AddUserEntryColumns("RatePlusTax");

            this.dgvInventory.AddUserEntryColumns("UnitPrice");

            this.dgvInventory.AddUserEntryColumns("DiscPerc");



            foreach (DataGridViewColumn col in this.dgvInventory.Columns)

            {

                // With NotSortable, clicking a column header does not reorder rows, so the entry
                // lines keep the order in which they were typed.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;

            }

        }

        /// <summary>
        /// Shows optional controls according to global settings. It only sets Visible to true, so
        /// when a setting is off the control keeps its designer visibility.
        /// </summary>
        private void InitializeFormSettings()

        {

            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse == true)

            {

                this.cbWarehouse.Visible = true;

                this.lblWarehouse.Visible = true;

                // The default warehouse is selected only when warehouses are maintained. Otherwise
                // the combo stays hidden and no value is set.
                cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;

            }

            if (ZenbeVia.Settings.MainSettings.AllowPrivilegeCard == true)

            {

                // The privilege card button is shown only when privilege cards are allowed in the
                // main settings.
                btnPrivilageCard.Visible = true;

            }

        }



        /// <summary>
        /// Disables buttons according to the financial year status and the user's rights for
        /// FormCode. It never enables a button.
        /// </summary>
        private void SetUserRights()

        {

            // A closed financial year disables Save, Edit and Delete without checking any rights,
            // and Print stays available. The print right is checked only in the open-year branch.
            if (ZenbeVia.General.FINACIALYEARSTATUS == Properties.Resources.UDFPERIODSTATUSCLOSED)

            {

                this.btnEdit.Enabled = false;

                this.btnDelete.Enabled = false;

                this.btnSave.Enabled = false;

            }

            else

            {

                // Each right is checked on its own. For example, a user with the add right but not
                // the edit right keeps Save enabled while Edit is disabled.
                if (ZenbeVia.UserRights.HasAddRight(this.FormCode) == false)

                    this.btnSave.Enabled = false;

                if (ZenbeVia.UserRights.HasEditRight(this.FormCode) == false)

                    this.btnEdit.Enabled = false;

                if (ZenbeVia.UserRights.HasDeleteRight(this.FormCode) == false)

                    this.btnDelete.Enabled = false;

                if (ZenbeVia.UserRights.HasPrintRight(this.FormCode) == false)

                    this.btnPrint.Enabled = false;

            }

        }

        #endregion

    }

}
