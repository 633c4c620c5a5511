/*
 * Holds the product master form: the field set and the two ways it is opened. The parameterless
 * constructor prepares the form for entering a new product. The other constructor takes an
 * existing Products object and loads its details, multi-unit rows and multi-rate rows into the
 * controls. It then opens the form read-only, with Save and the main group box disabled and the
 * Edit button enabled. Both paths reload the unit combos through RefreshAllUnitCombo, which lowers
 * StartUnitComboValidate while the lists are rebuilt and raises it again afterwards.
 */
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

using ZenbeVia;
using static ZenbeVia.DB;
using ZenbeVia.Windows.Forms;


namespace JalroNia.Inventory.Masters
{
    public partial class frmItems : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Product record the form works on. The parameterless constructor keeps this fresh empty
        /// instance. The editing constructor replaces it with the product passed in, before
        /// LoadItemDetails reads from it.
        /// </summary>
        IxdeNex.Masters.Products obj = new IxdeNex.Masters.Products();
        bool isEdit = false;
        /// <summary>
        /// Set only by the editing constructor from its CloseForm argument, which defaults to true.
        /// A form built with the parameterless constructor keeps false.
        /// </summary>
        bool isCloseForm = false;
        bool isLoadPrdBatch = false;
        /// <summary>
        /// Lowered at the start of RefreshAllUnitCombo and raised again at its end. It reads false
        /// while the unit combos are being repopulated and their selections reset, and true once
        /// that finishes.
        /// </summary>
        bool StartUnitComboValidate = false;

        /// <summary>
        /// Created with no columns or rows; nothing in these constructors fills it.
        /// </summary>
        System.Data.DataTable dtPriceCat = new System.Data.DataTable();



        /// <summary>
        /// Starts false; the constructors and RefreshAllUnitCombo never set it.
        /// </summary>
        bool isUnitChanged = false;
        bool IsAutoBarcode = false;
        int Gridind = 0;
        /// <summary>
        /// Built together with the form, in the field initializers, before either constructor body
        /// runs, whether or not the image tab is ever used.
        /// </summary>
        WebCam webcam = new WebCam();
        bool IsWebCamStarted = false;
        /// <summary>
        /// Starts at 0; the constructors never assign it.
        /// </summary>
        long PrevBasicUnitID = 0;
        /// <summary>
        /// Starts as the empty string; the constructors never assign it.
        /// </summary>
        string PreviousCode = "";
        string Msg = "";
        bool IsInternetAvailabe = false;
        /// <summary>
        /// Public so the code that opens this form can read it back. It starts at 0, and none of
        /// the code here assigns it. The same holds for the unit, tax category, warehouse and brand
        /// IDs that follow.
        /// </summary>
        public long NewCreatedProductGpID = 0;
        public long NewCreatedUnitID = 0;
        public long NewCreatedTaxCatID = 0;
        public long NewCreatedWarehouseID = 0;
        public long NewCreatedBrandID = 0;
        /// <summary>
        /// Starts at 0 when the form is created. The constructors never change it.
        /// </summary>
        int ProductEditCount = 0; //ProductEditCount contain count of numbers of times edit button pressed after searching product

        /// <summary>
        /// Control fields used by the constructors. Both constructors call InitializeComponent
        /// before touching any of them, for example btnEdit, btnPriceEditor, groupBox1 and the
        /// cbUnit combos.
        /// </summary>
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator3;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator4;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.TabControl tabItems;
        private System.Windows.Forms.TabPage tpDetails;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenleTo.BatchCriteriaCombo cbBatchCriteria;
        private ZenleTo.ProductCombo cbItemName;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
        private ZenleTo.ProductGroupCombo cbItemGroup;
        private ZenbeVia.Windows.Forms.CheckBox chkManual;
        private ZenbeVia.Windows.Forms.TextBox txtCode;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.Label lblItemCode;
        private ZenbeVia.Windows.Forms.Button btnUnit;
        private ZenleTo.UnitCombo cbUnit;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSalesPrice;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPurPrice;
        private ZenbeVia.Windows.Forms.NumericTextBox txtOpStock;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMrp;
        private ZenbeVia.Windows.Forms.Label lblMrp;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.NumericTextBox txtReOrderQty;
        private ZenbeVia.Windows.Forms.Label lblreorderqty;
        private ZenbeVia.Windows.Forms.Label lblStockMin;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMaximumStock;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMinimumStock;
        private ZenbeVia.Windows.Forms.Panel pnlBatch;
        private ZenbeVia.Windows.Forms.CheckBox chkDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvBatches;
        private ZenleTo.WarehouseCombo cbWarehouseCombo;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.TextBox txtBatch;
        private ZenleTo.BrandCombo cbBrands;
        private ZenbeVia.Windows.Forms.Label lblBrand;
        private ZenbeVia.Windows.Forms.ComboBox cbItemType;
        private ZenbeVia.Windows.Forms.Label lblitemtype;
        private ZenleTo.ProductCategoryCombo cbCategory;
        private ZenbeVia.Windows.Forms.Label lblCategory;
        private ZenbeVia.Windows.Forms.TextBox txtHsnCode;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.TextBox txtCommodity;
        private ZenbeVia.Windows.Forms.Label lblCommodity;
        private ZenbeVia.Windows.Forms.Button btnManufacture;
        private ZenbeVia.Windows.Forms.Button btnGodown;
        private ZenbeVia.Windows.Forms.TextBox txtitemaliasname;
        private ZenbeVia.Windows.Forms.Label lblaliasname;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.CheckBox chkRawMaterial;
        private ZenbeVia.Windows.Forms.CheckBox chkFinishedGoods;
        private ZenbeVia.Windows.Forms.CheckBox chkCanPurchase;
        private ZenbeVia.Windows.Forms.CheckBox chkCanSell;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.TextBox txtSpecification;
        /// <summary>
        /// Disabled at the end of the editing constructor, so a product opened for editing cannot
        /// be saved straight away.
        /// </summary>
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.Button btnItemGroup;
        /// <summary>
        /// Page whose cbUnit1 selection the editing constructor copies into cbUnit after
        /// LoadMultiUnits has run.
        /// </summary>
        private System.Windows.Forms.TabPage tpMultiUnits;
        private ZenbeVia.Windows.Forms.GroupBox gpUnits;
        private ZenbeVia.Windows.Forms.NumericTextBox txtUnit5;
        private ZenbeVia.Windows.Forms.NumericTextBox txtUnit4;
        private ZenbeVia.Windows.Forms.NumericTextBox txtUnit3;
        private ZenbeVia.Windows.Forms.NumericTextBox txtUnit2;
        private ZenbeVia.Windows.Forms.NumericTextBox txtUnit1;
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.Label label17;
        private System.Windows.Forms.TabPage tpMultiRate;
        private ZenleTo.UnitCombo cbUnit5;
        private ZenleTo.UnitCombo cbUnit4;
        private ZenleTo.UnitCombo cbUnit3;
        private ZenleTo.UnitCombo cbUnit2;
        private ZenleTo.UnitCombo cbUnit1;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.DataGridView dgvMRates;
        private ZenleTo.UnitCombo cbUnit7;
        private ZenleTo.UnitCombo cbUnit6;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtUnit7;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtUnit6;
        private ZenbeVia.Windows.Forms.Label label22;
        private ZenbeVia.Windows.Forms.Label label23;
        private ZenleTo.UnitCombo cbUnit8;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtUnit8;
        private ZenbeVia.Windows.Forms.Label label24;
        private ZenleTo.UnitCombo cbUnit10;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtUnit10;
        private ZenbeVia.Windows.Forms.Label label26;
        private ZenleTo.UnitCombo cbUnit9;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtUnit9;
        private ZenbeVia.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.TextBox txtBarCode10;
        private ZenbeVia.Windows.Forms.TextBox txtBarCode9;
        private ZenbeVia.Windows.Forms.TextBox txtBarCode8;
        private ZenbeVia.Windows.Forms.TextBox txtBarCode7;
        private ZenbeVia.Windows.Forms.TextBox txtBarCode6;
        private ZenbeVia.Windows.Forms.TextBox txtBarCode5;
        private ZenbeVia.Windows.Forms.TextBox txtBarCode4;
        private ZenbeVia.Windows.Forms.TextBox txtBarCode3;
        private ZenbeVia.Windows.Forms.TextBox txtBarcode2;
        private ZenbeVia.Windows.Forms.Label label40;
        private ZenbeVia.Windows.Forms.Label label39;
        private ZenbeVia.Windows.Forms.Label label38;
        private System.Windows.Forms.TabPage tabPage1;
        private ZenbeVia.Windows.Forms.Panel panel3;
        private ZenbeVia.Windows.Forms.DataGridView dgvSearch;
        private ZenbeVia.Windows.Forms.Panel panel2;
        private ZenbeVia.Windows.Forms.ComboBox cbSearchItem;
        private ZenbeVia.Windows.Forms.Label lblSearchWith;
        private ZenbeVia.Windows.Forms.TextBox txtSearch;
        private ZenbeVia.Windows.Forms.CheckBox chkIsActive;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpExpDate;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.Button btnShow;
        private ZenbeVia.Windows.Forms.Button btnBatch;
        private ZenbeVia.Windows.Forms.TextBox txtManualBarcode;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.TextBox txtAutoBarcode;
        private ZenbeVia.Windows.Forms.CheckBox chkDummy;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpMnfDate;
        private ZenbeVia.Windows.Forms.Label label37;
        private ZenbeVia.Windows.Forms.Label lblUnit10;
        private ZenbeVia.Windows.Forms.Label lblUnit9;
        private ZenbeVia.Windows.Forms.Label lblUnit8;
        private ZenbeVia.Windows.Forms.Label lblUnit7;
        private ZenbeVia.Windows.Forms.Label lblUnit6;
        private ZenbeVia.Windows.Forms.Label lblUnit5;
        private ZenbeVia.Windows.Forms.Label lblUnit4;
        private ZenbeVia.Windows.Forms.Label lblUnit3;
        private ZenbeVia.Windows.Forms.Label lblUnit2;
        private ZenbeVia.Windows.Forms.Label lblUnit1;
        private ZenbeVia.Windows.Forms.Button btnPLUExport;
        /// <summary>
        /// Columns of the multi-rate grid. A row pairs a price category and a unit with sales rate,
        /// sales discount percentage and purchase rate. UnitID and PriceCategoryID sit beside the
        /// display columns PriceCategory and Unit.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn SlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PriceCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesDiscPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchaseRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PriceCategoryID;
        private ZenbeVia.Windows.Forms.ArabicTextBox txtSecondName;
        private ZenbeVia.Windows.Forms.Label lblSecondName;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenleTo.TaxCategorycombo cbTaxCategory;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMinSalesPrice;
        private ZenbeVia.Windows.Forms.Label label27;
        private ZenbeVia.Windows.Forms.CheckBox chkMultiUnit;
        private ZenbeVia.Windows.Forms.CheckBox chkMultiRate;
        private ZenbeVia.Windows.Forms.CheckBox chkBatchCriteria;
        private ZenbeVia.Windows.Forms.Button btnBarcode;
        private ZenbeVia.Windows.Forms.Label label36;
        private ZenbeVia.Windows.Forms.TextBox txtBarcodeForEdit;
        private System.Windows.Forms.TabPage tabImage;
        private ZenbeVia.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.LinkLabel lnkWebCam;
        private ZenbeVia.Windows.Forms.LinkLabel lnkUploadPhoto;
        private ZenbeVia.Windows.Forms.PictureBox pbProduct;
        private ZenbeVia.Windows.Forms.Button btnSaveImage;
        private System.Windows.Forms.TabPage tabPage2;
        private ZenbeVia.Windows.Forms.Button btnChangeAutoBarcode;
        /// <summary>
        /// Hidden unless the user has edit rights on "frmItems". Both constructors make it visible
        /// only in that case.
        /// </summary>
        private ZenbeVia.Windows.Forms.Button btnPriceEditor;
        private ZenbeVia.Windows.Forms.GroupBox groupBox2;
        private ZenbeVia.Windows.Forms.Label label31;
        private ZenleTo.UnitCombo cbDefReportUnit;
        private ZenbeVia.Windows.Forms.Label label30;
        private ZenleTo.UnitCombo cbDefPurchaseUnit;
        private ZenbeVia.Windows.Forms.Label label29;
        private ZenleTo.UnitCombo cbDefSalesUnit;
        private ZenbeVia.Windows.Forms.NumericTextBox txtInvUnit4;
        private ZenbeVia.Windows.Forms.NumericTextBox txtInvUnit3;
        private ZenbeVia.Windows.Forms.NumericTextBox txtInvUnit2;
        private ZenbeVia.Windows.Forms.Label label32;
        private ZenbeVia.Windows.Forms.Label label33;
        private ZenbeVia.Windows.Forms.Label label34;
        private ZenbeVia.Windows.Forms.Label label35;
        private ZenbeVia.Windows.Forms.Label label41;
        private ZenbeVia.Windows.Forms.Label label42;
        private ZenbeVia.Windows.Forms.Label label43;
        private ZenbeVia.Windows.Forms.Label label44;
        private ZenbeVia.Windows.Forms.Label label45;
        private ZenbeVia.Windows.Forms.Label label46;
        private ZenbeVia.Windows.Forms.CheckBox chkMultiBarcode;
        private ZenbeVia.Windows.Forms.Button btnCreateNew;
        private ZenbeVia.Windows.Forms.CheckBox chkProductDuplicationMsg;
        private ZenbeVia.Windows.Forms.CheckBox chkFlavor;
        private ZenbeVia.Windows.Forms.Button btnFlavor;
        private ZenbeVia.Windows.Forms.Label label47;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPrice3;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPrice2;
        private ZenbeVia.Windows.Forms.CheckBox chkInActiveItem;
        private ZenleTo.LocationCombo cbLocation;
        private ZenbeVia.Windows.Forms.Label label48;
        private ZenbeVia.Windows.Forms.CheckBox chkShowProductDetailsAfterSave;
        /// <summary>
        /// Enabled in the editing constructor. The parameterless constructor leaves it in whatever
        /// state InitializeComponent gives it.
        /// </summary>
        private ZenbeVia.Windows.Forms.EditButton btnEdit;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtUnitQty;
        private ZenbeVia.Windows.Forms.Label label49;
        private ZenbeVia.Windows.Forms.CheckBox ckbIsWeighingScale;
        private ZenbeVia.Windows.Forms.CheckBox chkBlockConverttoUppercase;
        private ZenbeVia.Windows.Forms.NumericTextBox txtInvUnit6;
        private ZenbeVia.Windows.Forms.NumericTextBox txtInvUnit5;
        private System.Windows.Forms.TabPage tabTotalSales;
        private System.Windows.Forms.TabPage tabTotalPurchase;
        private System.Windows.Forms.TabPage tabStock;
        private ZenbeVia.Windows.Forms.DataGridView dgvPurchase;
        private ZenbeVia.Windows.Forms.DataGridView dgvStock;
        private ZenbeVia.Windows.Forms.Button btnShowStock;
        private ZenleTo.WarehouseCombo cbWarehouse_Stock;
        private ZenbeVia.Windows.Forms.CheckBox chkWarehouseStk;
        private ZenbeVia.Windows.Forms.Button btnWarehouseSingleShort;
        private ZenbeVia.Windows.Forms.Panel pnlWarehousewiseStock;
        private ZenbeVia.Windows.Forms.DataGridView dgvWarehouseWiseStock;
        private ZenbeVia.Windows.Forms.CheckBox chkHold;
        private ZenbeVia.Windows.Forms.Button btnPOSFastMovingitem;
        private ZenbeVia.Windows.Forms.Button btnUpdatePrice;
        private ZenbeVia.Windows.Forms.Button btnKitRawmaterials;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMarkupPerc;
        private ZenbeVia.Windows.Forms.Label lblMarkupPerc;
        private ZenbeVia.Windows.Forms.CheckBox chkCalculateMarkup;
        private System.Windows.Forms.TabPage tabSuppliers;
        private ZenbeVia.Windows.Forms.DataGridView dgvSuppliers;
        private ZenbeVia.Windows.Forms.TextBox txtSupplierProductReferenceCode;
        private ZenbeVia.Windows.Forms.Label label52;
        private ZenbeVia.Windows.Forms.Label label51;
        private ZenbeVia.Windows.Forms.Label label50;
        private ZenbeVia.Windows.Forms.TextBox txtSupplierCode;
        private ZenleTo.AccLedgerCombo cbProductSupplier;
        private ZenbeVia.Windows.Forms.Button btnAddSupplierRefereence;
        /// <summary>
        /// Columns of the supplier grid. A row carries the supplier ledger ID, the supplier code
        /// and name, the supplier's reference code and a link column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn SI;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierLedgerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Supplier;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReferenceCode;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveSupplierReference;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPrice7;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPrice6;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPrice5;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPrice4;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPrice10;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPrice9;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPrice8;
        private ZenbeVia.Windows.Forms.TextBox txtUnitRemarks10;
        private ZenbeVia.Windows.Forms.TextBox txtUnitRemarks9;
        private ZenbeVia.Windows.Forms.TextBox txtUnitRemarks8;
        private ZenbeVia.Windows.Forms.TextBox txtUnitRemarks7;
        private ZenbeVia.Windows.Forms.TextBox txtUnitRemarks6;
        private ZenbeVia.Windows.Forms.TextBox txtUnitRemarks5;
        private ZenbeVia.Windows.Forms.TextBox txtUnitRemarks4;
        private ZenbeVia.Windows.Forms.TextBox txtUnitRemarks3;
        private ZenbeVia.Windows.Forms.TextBox txtUnitRemarks2;
        private ZenbeVia.Windows.Forms.Label label53;
        private ZenbeVia.Windows.Forms.NumericTextBox txtInvUnit10;
        private ZenbeVia.Windows.Forms.NumericTextBox txtInvUnit9;
        private ZenbeVia.Windows.Forms.NumericTextBox txtInvUnit8;
        private ZenbeVia.Windows.Forms.NumericTextBox txtInvUnit7;
        private ZenbeVia.Windows.Forms.TextBox txtUnitRemarks1;
        private ZenbeVia.Windows.Forms.DataGridView dgvSales;
        private ZenleTo.AccLedgerCombo cbDefaultSupplier;
        private ZenbeVia.Windows.Forms.Label lblDefaultSupplier;
        private ZenbeVia.Windows.Forms.Button btnLoadProducts;
        private ZenbeVia.Windows.Forms.NumericTextBox txtDisplayCost;
        private ZenbeVia.Windows.Forms.Label lblDisplayCost;
        private ZenbeVia.Windows.Forms.CheckBox chkShowDisplayCost;
        private ZenbeVia.Windows.Forms.CheckBox chkSystemGeneratedBarcode;
        private System.Windows.Forms.ToolTip toolTip1;
        private ZenbeVia.Windows.Forms.CheckBox chkMannualBarcodeGenerate;

        public frmItems()
        {
            // Must run first: InitializeForm, InitializeCombo and LoadSettings all work with
            // controls that only exist after this call.
            InitializeComponent();
            InitializeForm();
            InitializeCombo();
            LoadSettings();
            // The edit right for "frmItems" decides whether the price editor button appears on a
            // new-product form. Without that right the button keeps its designer visibility.
            // Unlike the editing constructor, this one does not touch btnChangeAutoBarcode.
            if (ZenbeVia.UserRights.HasEditRight("frmItems"))
            {
                btnPriceEditor.Visible = true;
            }
        }

        //CloseForm parameter returns true to close form after successfully Alter | Save.
        //Returns False to keep form open
        public frmItems(IxdeNex.Masters.Products product, bool CloseForm = true)
        {
            // Unlike the parameterless constructor, this path does not call InitializeForm. It
            // calls RefreshCombo instead, and then loads the supplied product.
            InitializeComponent();
            // An existing product is shown, so Edit is available from the start, while Save is
            // disabled further down.
            btnEdit.Enabled = true;
            // The caller's product replaces the field-initializer instance before anything reads
            // obj. LoadItemDetails, LoadMultiUnits and LoadMultiRates all run after this
            // assignment.
            obj = product;
            // With the default argument, a caller passing only the product gets true.
            isCloseForm = CloseForm;
            // RefreshCombo runs before LoadItemDetails. The group, tax category and unit lists are
            // therefore rebuilt, and the default unit selections reset to -1, before the product's
            // details are loaded into the form.
            RefreshCombo();
            InitializeCombo();
            LoadSettings();
            LoadItemDetails();

            // Both checkboxes follow the inventory settings, independent of the product. With
            // multi-units off, chkMultiUnit is hidden and the block below is skipped.
            chkMultiUnit.Visible = Settings.InventorySettings.AllowMultiunits;
            chkMultiRate.Visible = Settings.InventorySettings.AllowMultiRate;

            if (Settings.InventorySettings.AllowMultiunits)
            {
                // LoadMultiUnits has to fill cbUnit1 first; the next line then reads that
                // selection.
                LoadMultiUnits();
                // Mirrors the first multi-unit row into the details tab's unit combo. Suppose
                // LoadMultiUnits selects unit ID 5 in cbUnit1: cbUnit then also selects 5. When
                // multi-units are disabled, cbUnit keeps whatever the earlier loading left.
                cbUnit.SelectedValue = cbUnit1.SelectedValue;
            }
            // Multi-rate rows load only when the setting allows it, independently of the
            // multi-unit setting above.
            if (Settings.InventorySettings.AllowMultiRate) LoadMultiRates();

            if (ZenbeVia.UserRights.HasEditRight("frmItems"))
            {
                // The chained assignment makes both the price editor and the auto-barcode change
                // buttons visible, and only for users with the edit right.
                btnPriceEditor.Visible = btnChangeAutoBarcode.Visible = true;
            }
            // The form opens read-only. Save is off and groupBox1, the details group, is disabled,
            // while btnEdit was enabled at the top of this constructor.
            btnSave.Enabled = false;
            groupBox1.Enabled = false;


        }

        //Refresh the combo for group, tax category and units when adding new
        private void RefreshCombo()
        {
            // Reloads the product group, tax category and base unit lists. Only the editing
            // constructor calls this.
            cbItemGroup.RefreshProductGroups();
            cbTaxCategory.RefreshTaxCategory();
            cbUnit.RefreshUnits();

            // Rebuilds the multi-unit and default unit combos after the base unit list.
            RefreshAllUnitCombo();

        }

        private void RefreshAllUnitCombo()
        {
            // Lowered before any combo is refreshed, so the flag stays false through every refresh
            // and selection reset below.
            StartUnitComboValidate = false;
            // Reloads the unit list of each multi-unit combo, cbUnit1 through cbUnit6.
            cbUnit1.RefreshUnits();
            cbUnit2.RefreshUnits();
            cbUnit3. RefreshUnits();
            cbUnit4. RefreshUnits();
            cbUnit5.RefreshUnits();
            cbUnit6.RefreshUnits();

            // The three default unit combos for purchase, sales and report get the same unit list
            // as the multi-unit combos.
            cbDefPurchaseUnit.RefreshUnits();
            cbDefSalesUnit.RefreshUnits();
            cbDefReportUnit.RefreshUnits();            
            // The chained assignment runs right to left: sales, then purchase, then report are
            // each set to -1. That leaves all three with no selection after their lists reload, so
            // none shows a unit left over from before the refresh.
            cbDefReportUnit.SelectedIndex=cbDefPurchaseUnit.SelectedIndex= cbDefSalesUnit.SelectedIndex=-1;
            // Runs while StartUnitComboValidate is still false, after the lists are loaded and the
            // default selections cleared.
            InitializeMutiUnitCombo();
            // Raised only after InitializeMutiUnitCombo has returned. Code that checks the flag
            // sees true only once the whole refresh is done.
            StartUnitComboValidate = true;
        }
    }
}
