/*
 * Builds and fills the application settings dialog: a tree of setting groups on the left and a set
 * of panels holding the controls for each group. The constructor creates the shared
 * `clsAppSettings` object, lets `InitializeComponent` build every control, then runs
 * `InitializeForm`. `InitializeForm` moves two panels into `pnlMain`, fills all lookup combos
 * through `InitializeCombos`, fills the country list through `loadCountries`, and only then calls
 * `LoadSettingsToForm`, selects a tree node and applies combo defaults. `HideAllPanel` runs after
 * all of that, and the close button is disabled last when the caller asks for it. Every lookup
 * list is read again each time the form is constructed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using System.Globalization;
using System.Data.SqlClient;
using ZenbeVia.Windows;
using System.Management;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using ValvoLio;
using CydaVo;

namespace JalroNia.General
{
    public partial class frmAppSettings : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Settings object held for the life of the form. It is created before
        /// `InitializeComponent`, so it already exists when any control code runs during
        /// construction or loading.
        /// </summary>
        Classes.Settings clsAppSettings;
        /// <summary>
        /// Counter field that starts at zero for each new instance of the form.
        /// </summary>
        int ClickCount = 0;
        /// <summary>
        /// Designer container for components that need disposing. It stays null until
        /// `InitializeComponent` assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        /// <summary>
        /// Disabled by the constructor when `isCloseEnable` is false. Otherwise it keeps the state
        /// the designer gave it.
        /// </summary>
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        /// <summary>
        /// Navigation tree for the setting groups. `InitializeForm` reads `Nodes[0]`, `Nodes[1]`
        /// and the first child of `Nodes[1]`, so the tree needs at least two root nodes, and the
        /// second one needs at least one child.
        /// </summary>
        private ZenbeVia.Windows.Forms.TreeView tvSettings;
        /// <summary>
        /// Host panel for the group panels. `pnlFAM` and `pnlGSTTaxLedgers` are added to it at
        /// runtime, which takes them out of any container the designer placed them in.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlMain;
        private ZenbeVia.Windows.Forms.Panel pnlMainGen;
        private ZenbeVia.Windows.Forms.ComboBox cbDefaultPrinter;
        private ZenbeVia.Windows.Forms.ComboBox cbDecimalPoints;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Label lblCurrency;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Panel pnlAutoBack;
        private ZenbeVia.Windows.Forms.ComboBox cbBackUpMethod;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TextBox txtBackUpPath;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtBackUpDuration;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Panel pnlPrint;
        private ZenbeVia.Windows.Forms.CheckBox chkShowReminders;
        private ZenbeVia.Windows.Forms.CheckBox chkSaveModifiedTransactionSummary;
        private ZenbeVia.Windows.Forms.ComboBox cbRoundingMethod;
        /// <summary>
        /// Currency list, filled by `RefreshCurrencies` in `InitializeCombos` before any saved
        /// setting is loaded.
        /// </summary>
        private ZenleTo.CurrencyCombo cbCurrency;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Panel pnlAccounts;
        private ZenbeVia.Windows.Forms.CheckBox chkAllowSalesCounter;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainCostCenter;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainBillwiseAccount;
        private ZenbeVia.Windows.Forms.CheckBox chkAccPrintSave;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainProjectSite;
        private ZenbeVia.Windows.Forms.Panel pnlInventory;
        private ZenbeVia.Windows.Forms.Label lblDefaultSalesAccount;
        private ZenleTo.AccLedgerCombo cbDefaultSalesAccount;
        private ZenbeVia.Windows.Forms.Label lblDefaultSalesReturnAccount;
        private ZenleTo.AccLedgerCombo cbDefaultSalesReturnAccount;
        private ZenbeVia.Windows.Forms.Label lblPurchaseAccount;
        private ZenleTo.AccLedgerCombo cbPurchaseAccount;
        /// <summary>
        /// Warehouse list, filled with `RefreshWarehouse(true)`, which is the same call and
        /// argument used for `cbServiceWarehouse`.
        /// </summary>
        private ZenleTo.WarehouseCombo cbWareHouse;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenleTo.AccLedgerCombo cbBilldiscRcvd;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenleTo.AccLedgerCombo cbBilldiscGiven;
        private ZenbeVia.Windows.Forms.Label lblDefaultPurchaseReturnAccount;
        private ZenleTo.AccLedgerCombo cbPurchaseReturnAccount;
        private ZenleTo.BrandCombo cbDefaultBrand;
        private ZenbeVia.Windows.Forms.Label lblDefaultBrand;
        private ZenbeVia.Windows.Forms.CheckBox chkInvPrintSave;
        private ZenbeVia.Windows.Forms.Button btnSetPath;
        private ZenleTo.AccLedgerCombo cbDefaultSuspenseAccount;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenleTo.AccLedgerCombo cbDefaultCashAccount;
        private ZenbeVia.Windows.Forms.Label lblPriceCode;
        private ZenbeVia.Windows.Forms.TextBox txtPriceCode;
        private ZenbeVia.Windows.Forms.Panel pnlBranch;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainTaxes;
        private ZenbeVia.Windows.Forms.CheckBox chkPredatedTransactions;
        private ZenbeVia.Windows.Forms.CheckBox chkPostdatedTransactions;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPrivilageCard;
        private ZenbeVia.Windows.Forms.CheckBox chkSalesRouteArea;
        private ZenbeVia.Windows.Forms.CheckBox chkUserWiseCounter;
        private ZenbeVia.Windows.Forms.CheckBox chkLastSalesRatePrdSalesRate;
        private ZenbeVia.Windows.Forms.CheckBox chkLastPurchaseRateAsPrdPurchRate;
        private ZenbeVia.Windows.Forms.ComboBox cbNumbersStyle;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.Label lbldays11;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtPredays;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtPostdays;
        private ZenbeVia.Windows.Forms.ComboBox cbNegativeStock;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainWarehouse;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.ComboBox cbBlockOnCredit;
        private ZenbeVia.Windows.Forms.Panel pnlProducts;
        private ZenbeVia.Windows.Forms.CheckBox chkDefaultQty;
        private ZenbeVia.Windows.Forms.CheckBox chkMultiUnit;
        private ZenbeVia.Windows.Forms.CheckBox chkAllowMultirate;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenleTo.BatchCriteriaCombo cbBatchCriteria;
        private ZenbeVia.Windows.Forms.CheckBox chkShowFinancialYearSelecter;
        private ZenbeVia.Windows.Forms.ComboBox cbBusnisessType;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.ComboBox cbBarcodeLabel;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.CheckBox chkAllowPrivilegeCard;
        private ZenbeVia.Windows.Forms.Label lblPerc;
        private ZenbeVia.Windows.Forms.CheckBox checkBox1;
        private ZenbeVia.Windows.Forms.CheckBox checkBox2;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.ComboBox cbRatewarning;
        private ZenbeVia.Windows.Forms.CheckBox chkSalesRouteCreditLimit;
        private ZenbeVia.Windows.Forms.Panel pnlMiscellaneous;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainMultiLanguage;
        /// <summary>
        /// Country list, filled by `loadCountries`. When the stored list is empty, it is first
        /// seeded from the region data of the .NET cultures.
        /// </summary>
        private ZenbeVia.Windows.Forms.ComboBox cbCountry;
        private ZenbeVia.Windows.Forms.Label lblCountry;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainSynchronization;
        private ZenbeVia.Windows.Forms.GroupBox grpRemoteDatabase;
        private ZenbeVia.Windows.Forms.SettingsButton btnLinkedServerSettings;
        private ZenbeVia.Windows.Forms.Button btnSyncRemoteServer;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoPostingTransaction;
        private ZenbeVia.Windows.Forms.CheckBox chkEditAutoPostedTransaction;
        private ZenbeVia.Windows.Forms.Label lblProcessing;
        private ZenbeVia.Windows.Forms.CheckBox chkCompressBackupFiles;
        private ZenbeVia.Windows.Forms.Panel pnlTaxes;
        private ZenbeVia.Windows.Forms.Label label22;
        private ZenbeVia.Windows.Forms.Label label21;
        /// <summary>
        /// Tax-ledger combo of type `DutiesTaxCombo`. Combos of this type are filled through
        /// `RefreshAccGroup`, while the `AccLedgerCombo` fields are filled through
        /// `refreshAccountLedgers`.
        /// </summary>
        private ZenleTo.DutiesTaxCombo cbSalesTaxAccount;
        private ZenleTo.DutiesTaxCombo cbPurchaseTaxAccount;
        private ZenbeVia.Windows.Forms.Label lblSalesTaxAccount;
        private ZenbeVia.Windows.Forms.Label lblPurchaseTaxAccount;
        private ZenleTo.DutiesTaxCombo cbSalesCSTAccount;
        private ZenleTo.DutiesTaxCombo cbPurchaseCSTAccount;
        private ZenbeVia.Windows.Forms.Label label23;
        private ZenbeVia.Windows.Forms.Label lblSalesmanIncentive;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSalesmanIncentive;
        private ZenbeVia.Windows.Forms.Label label24;
        private ZenleTo.AccLedgerCombo cbIncentiveLedger;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainInventoryTransactions;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainMasterEntry;
        private ZenbeVia.Windows.Forms.Label label25;
        private ZenbeVia.Windows.Forms.TextBox txtSMSURL;
        private ZenbeVia.Windows.Forms.CheckBox chkSendSMS;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainAllBranchCommonInvt;
        private ZenbeVia.Windows.Forms.ComboBox cbSync;
        private ZenbeVia.Windows.Forms.Label lblInterval;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtInterval;
        private ZenbeVia.Windows.Forms.Label lblMins;
        private ZenbeVia.Windows.Forms.ComboBox cbSIFormType;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.ComboBox cbPIFormType;
        private ZenbeVia.Windows.Forms.Label lblDefautPurchInvType;
        private ZenbeVia.Windows.Forms.CheckBox chkDummyProducts;
        private ZenbeVia.Windows.Forms.Label label26;
        private ZenbeVia.Windows.Forms.IntegerTextBox integerTextBox1;
        private ZenbeVia.Windows.Forms.TextBox txtPluPath;
        private ZenbeVia.Windows.Forms.Label label28;
        private ZenbeVia.Windows.Forms.CheckBox checkBox3;
        private ZenbeVia.Windows.Forms.CheckBox checkBox4;
        private ZenbeVia.Windows.Forms.ComboBox comboBox1;
        private ZenbeVia.Windows.Forms.Label label27;
        private ZenbeVia.Windows.Forms.CheckBox ckbShowNonStockItemsinSales;
        private ZenbeVia.Windows.Forms.CheckBox chkShowPrinterSelection;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainProduction;
        /// <summary>
        /// Shown by `InitializeForm` only when `ZenbeVia.General.BRANCHID` equals 1. For any other
        /// branch it keeps its designer visibility.
        /// </summary>
        private ZenbeVia.Windows.Forms.Button btnSetMasterBranchGridDesign;
        private ZenbeVia.Windows.Forms.Button btnLoadSyncSysCode;
        private ZenbeVia.Windows.Forms.Button btnSyncSytemcode;
        private ZenbeVia.Windows.Forms.DataGridView dgvSyncSysCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SystemCode;
        private ZenbeVia.Windows.Forms.CheckBox checkBox5;
        private ZenbeVia.Windows.Forms.Button btnSetProductImagePath;
        private ZenbeVia.Windows.Forms.TextBox txtProductImagePath;
        private ZenbeVia.Windows.Forms.Label label29;
        private ZenbeVia.Windows.Forms.CheckBox chkUseProductImages;
        private ZenbeVia.Windows.Forms.Label label30;
        private ZenleTo.AccLedgerCombo cbServiceAccount;
        private ZenbeVia.Windows.Forms.Label label32;
        private ZenleTo.AccLedgerCombo cbDefaultBTIAccount;
        private ZenbeVia.Windows.Forms.Label label31;
        private ZenleTo.AccLedgerCombo cbDefaultBTOAccount;
        private ZenleTo.AccLedgerCombo cbServiceNonWarrantyLedger;
        private ZenleTo.AccLedgerCombo cbServiceWarrantyLedger;
        private ZenbeVia.Windows.Forms.CheckBox checkBox7;
        private ZenbeVia.Windows.Forms.CheckBox checkBox6;
        private ZenbeVia.Windows.Forms.CheckBox ckbMaintainSchemes;
        private ZenbeVia.Windows.Forms.Label label34;
        private ZenbeVia.Windows.Forms.Label label33;
        private ZenleTo.AccLedgerCombo cbBankAccount;
        private ZenleTo.AccLedgerCombo cbDefaultCreditCardAccount;
        private ZenbeVia.Windows.Forms.CheckBox ckbSetAuthorizationinSales;
        private ZenbeVia.Windows.Forms.CheckBox chkUpdateCostAsProductPurchasePrice;
        private ZenbeVia.Windows.Forms.Label label35;
        private ZenleTo.WarehouseCombo cbServiceWarehouse;
        private ZenbeVia.Windows.Forms.CheckBox checkBox9;
        private ZenbeVia.Windows.Forms.CheckBox checkBox8;
        private ZenbeVia.Windows.Forms.TextBox textBox1;
        private ZenbeVia.Windows.Forms.Label label36;
        private ZenbeVia.Windows.Forms.Label label37;
        private ZenleTo.AccLedgerCombo cbSRPayableAcc;
        private ZenbeVia.Windows.Forms.CheckBox checkBox10;
        private ZenbeVia.Windows.Forms.CheckBox checkBox11;
        private ZenbeVia.Windows.Forms.CheckBox checkBox12;
        private ZenleTo.costCenterCombo cbCostCenter;
        private ZenbeVia.Windows.Forms.Label label38;
        private ZenbeVia.Windows.Forms.CheckBox chkIsPIReferenceNumberMandatory;
        private ZenbeVia.Windows.Forms.CheckBox chkBTOUsingMSP;
        private ZenbeVia.Windows.Forms.CheckBox checkBox13;
        private ZenbeVia.Windows.Forms.CheckBox chkShowPrintAutorisation;
        private ZenbeVia.Windows.Forms.CheckBox chkBlockHoldItems;
        private ZenbeVia.Windows.Forms.CheckBox checkBox14;
        private ZenbeVia.Windows.Forms.CheckBox chkUserMessages;
        private ZenbeVia.Windows.Forms.ComboBox comboBox2;
        private ZenbeVia.Windows.Forms.Label label39;
        private ZenleTo.PriceCategoryCombo cbPPOSPriceCategory;
        private ZenbeVia.Windows.Forms.Label label40;
        private ZenbeVia.Windows.Forms.CheckBox checkBox15;
        private ZenbeVia.Windows.Forms.ComboBox cbReportMode;
        private ZenbeVia.Windows.Forms.Label lblReportMode;
        private ZenleTo.AccLedgerCombo cbDefaultCustomer;
        private ZenbeVia.Windows.Forms.Label label41;
        private ZenbeVia.Windows.Forms.Label label42;
        private ZenleTo.AccLedgerCombo cbDefOpeningingStockValueAccLedger;
        private ZenbeVia.Windows.Forms.CheckBox checkBox16;
        private ZenbeVia.Windows.Forms.Label label43;
        private ZenleTo.AccLedgerCombo cbCouponCardAccount;
        private ZenbeVia.Windows.Forms.CheckBox checkBox18;
        private ZenbeVia.Windows.Forms.CheckBox checkBox17;
        private ZenbeVia.Windows.Forms.IntegerTextBox integerTextBox2;
        private ZenbeVia.Windows.Forms.Label label44;
        private ZenbeVia.Windows.Forms.CheckBox checkBox19;
        private ZenbeVia.Windows.Forms.CheckBox checkBox20;
        private ZenbeVia.Windows.Forms.ComboBox comboBox3;
        private ZenbeVia.Windows.Forms.Label label45;
        private ZenleTo.DutiesTaxCombo cbIncomeTaxAccount;
        private ZenbeVia.Windows.Forms.Label lblIncomeTaxAccount;
        private ZenleTo.DutiesTaxCombo cbExpensesTaxAccount;
        private ZenbeVia.Windows.Forms.Label lblExpensesTaxAccount;
        /// <summary>
        /// Declared as a plain `System.Windows.Forms.Panel`, unlike the other panels.
        /// `InitializeForm` reparents it into `pnlMain`.
        /// </summary>
        private System.Windows.Forms.Panel pnlFAM;
        private System.Windows.Forms.Label label46;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.Button btnSetDecimal4ForTransactions;
        private ZenbeVia.Windows.Forms.Button btnSetDecimal3ForTransactions;
        private ZenbeVia.Windows.Forms.Button btnSetDecimal2ForTransactions;
        private ZenbeVia.Windows.Forms.Label label48;
        private ZenbeVia.Windows.Forms.Label label47;
        private ZenbeVia.Windows.Forms.TextBox txtDecimalPassword;
        private ZenbeVia.Windows.Forms.Label label49;
        private ZenbeVia.Windows.Forms.ComboBox comboBox4;
        private ZenbeVia.Windows.Forms.CheckBox ckbLoadListedProductPrices;
        private ZenbeVia.Windows.Forms.CheckBox checkBox21;
        private ZenbeVia.Windows.Forms.CheckBox checkBox22;
        private ZenbeVia.Windows.Forms.CheckBox checkBox23;
        private ZenbeVia.Windows.Forms.CheckBox checkBox24;
        private ZenbeVia.Windows.Forms.TextBox txtSupervisorPassword;
        private ZenbeVia.Windows.Forms.Label label50;
        private ZenbeVia.Windows.Forms.CheckBox checkBox25;
        private ZenbeVia.Windows.Forms.CheckBox checkBox26;
        private ZenbeVia.Windows.Forms.CheckBox checkBox27;
        private ZenbeVia.Windows.Forms.TextBox txtCashSalesVoucherPrefix;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainSeperatePrefixforcashsales;
        private ZenleTo.AccLedgerCombo cbDefaultIncentiveAcc2;
        private ZenbeVia.Windows.Forms.Label label51;
        private ZenleTo.AccLedgerCombo cbDefaultIncentiveAcc1;
        private ZenbeVia.Windows.Forms.Label label52;
        private ZenbeVia.Windows.Forms.Label label53;
        private ZenleTo.AccLedgerCombo cbDefaultLoanAccount;
        private ZenbeVia.Windows.Forms.CheckBox checkBox28;
        private ZenbeVia.Windows.Forms.CheckBox checkBox29;
        private ZenbeVia.Windows.Forms.CheckBox checkBox32;
        private ZenbeVia.Windows.Forms.CheckBox checkBox31;
        private ZenbeVia.Windows.Forms.CheckBox checkBox30;
        private ZenbeVia.Windows.Forms.CheckBox checkBox33;
        private ZenbeVia.Windows.Forms.TextBox textBox2;
        private ZenbeVia.Windows.Forms.Label label54;
        private ZenbeVia.Windows.Forms.CheckBox checkBox34;
        private ZenbeVia.Windows.Forms.CheckBox chkRefreshServerstockAftersync;
        private ZenbeVia.Windows.Forms.CheckBox chkRefreshStockAftersync;
        private ZenbeVia.Windows.Forms.CheckBox checkBox36;
        private ZenbeVia.Windows.Forms.CheckBox checkBox35;
        /// <summary>
        /// Panel of GST tax-ledger combos. `InitializeForm` adds it to `pnlMain` and pins it to
        /// that panel's top-left corner.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlGSTTaxLedgers;
        private ZenleTo.DutiesTaxCombo dutiesTaxCombo4;
        private ZenbeVia.Windows.Forms.Label label60;
        private ZenleTo.DutiesTaxCombo dutiesTaxCombo14;
        private ZenbeVia.Windows.Forms.Label label68;
        private ZenleTo.DutiesTaxCombo dutiesTaxCombo12;
        private ZenbeVia.Windows.Forms.Label label66;
        private ZenleTo.DutiesTaxCombo dutiesTaxCombo10;
        private ZenbeVia.Windows.Forms.Label label64;
        private ZenleTo.DutiesTaxCombo dutiesTaxCombo8;
        private ZenbeVia.Windows.Forms.Label label62;
        private ZenleTo.DutiesTaxCombo dutiesTaxCombo13;
        private ZenleTo.DutiesTaxCombo dutiesTaxCombo6;
        private ZenleTo.DutiesTaxCombo dutiesTaxCombo11;
        private ZenbeVia.Windows.Forms.Label label59;
        private ZenleTo.DutiesTaxCombo dutiesTaxCombo9;
        private ZenleTo.DutiesTaxCombo dutiesTaxCombo3;
        private ZenleTo.DutiesTaxCombo dutiesTaxCombo7;
        private ZenbeVia.Windows.Forms.Label label67;
        private ZenbeVia.Windows.Forms.Label label57;
        private ZenbeVia.Windows.Forms.Label label65;
        private ZenleTo.DutiesTaxCombo dutiesTaxCombo5;
        private ZenbeVia.Windows.Forms.Label label63;
        private ZenleTo.DutiesTaxCombo dutiesTaxCombo1;
        private ZenbeVia.Windows.Forms.Label label61;
        private ZenleTo.DutiesTaxCombo dutiesTaxCombo2;
        private ZenbeVia.Windows.Forms.Label label58;
        private ZenbeVia.Windows.Forms.Label label55;
        private ZenbeVia.Windows.Forms.Label label56;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtLastgeneratedBarcode;
        private ZenbeVia.Windows.Forms.CheckBox chkLastGeneratedBarcode;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainKsaEinvoice;
        private ZenbeVia.Windows.Forms.ComboBox comboBox5;
        private ZenbeVia.Windows.Forms.Label label69;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableTaxOnBilldiscount;
        private ZenleTo.AccLedgerCombo cbRoundOffLedger;
        private ZenbeVia.Windows.Forms.Label label70;
        private ZenleTo.AccLedgerCombo cbAdditionalAmountAccount;
        private ZenbeVia.Windows.Forms.Label label71;
        private ZenbeVia.Windows.Forms.ComboBox comboBox6;
        private ZenbeVia.Windows.Forms.Label label73;
        private ZenbeVia.Windows.Forms.ComboBox cbTaxDecimalPoint;
        private ZenbeVia.Windows.Forms.Label label72;
        private ZenbeVia.Windows.Forms.CheckBox checkBox37;
        private ZenbeVia.Windows.Forms.CheckBox checkBox38;
        private ZenbeVia.Windows.Forms.CheckBox checkBox39;
        private ZenbeVia.Windows.Forms.CheckBox checkBox40;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableAuthorisatonForShiftClose;

        /// <summary>
        /// With the default `isCloseEnable` of true, the form opens with the close button as
        /// designed. Passing false leaves every other step the same and only disables `btnClose` at
        /// the end.
        /// </summary>
        public frmAppSettings(bool isCloseEnable = true)
        {
            // Created before any control exists, so that code running during `InitializeComponent`
            // or `InitializeForm` can use it.
            clsAppSettings = new Classes.Settings();
            // Must come before `InitializeForm`, because that method touches `pnlMain`,
            // `tvSettings` and the combos, which are null until this call creates them.
            InitializeComponent();
            InitializeForm();
            // Runs after `InitializeForm` has loaded the settings and selected a tree node, so it
            // sees the final set of panels, including the two moved into `pnlMain`.
            HideAllPanel();
            if (!isCloseEnable)
                btnClose.Enabled = false;
        }

        /// <summary>
        /// Order of the steps: reparent the panels, fill every lookup list, fill countries, load
        /// the stored settings, pick the starting tree node, give the tree focus, set combo
        /// defaults, and finally adjust the branch-only button and expand the tree. The lists come
        /// before `LoadSettingsToForm`, so the combos already hold their items when stored values
        /// are put into them.
        /// </summary>
        void InitializeForm()
        {
            // `Controls.Add` moves a control from its current parent to the new one. After these
            // two calls, `pnlFAM` and `pnlGSTTaxLedgers` live inside `pnlMain`.
            pnlMain.Controls.Add(pnlFAM);
            pnlMain.Controls.Add(pnlGSTTaxLedgers);
            // Chained assignment. `Top` is set to 0 first, and that result (0) is then assigned to
            // `Left`, so the panel sits at (0, 0) inside `pnlMain`.
            pnlGSTTaxLedgers.Left = pnlGSTTaxLedgers.Top = 0;
            // Fills every lookup combo from stored data before `LoadSettingsToForm` is called
            // below.
            InitializeCombos();
            // Country list is filled before settings load, in the same way as the other lookup
            // lists.
            loadCountries();
            LoadSettingsToForm();
            // Opens only the first root node for now. The `ExpandAll` call at the end of the
            // method later opens every node.
            tvSettings.Nodes[0].Expand();
            // Second root node. If the tree had fewer than two root nodes, this index would throw
            // `ArgumentOutOfRangeException`.
            TreeNode tvChild = tvSettings.Nodes[1];
            // Setting `SelectedNode` raises the tree's selection events. The first child is
            // selected here and the parent on the next line, so the final selection is the second
            // root node, and any selection handlers run once for each assignment.
            tvSettings.SelectedNode = tvChild.Nodes[0];
            tvSettings.SelectedNode = tvChild;
            // Moves keyboard focus to the tree, so arrow keys navigate the setting groups as soon
            // as the form appears.
            tvSettings.Select();
            // Runs after `LoadSettingsToForm`, so it acts on combos that already hold the loaded
            // settings.
            SetComboDefaultValue();
            // Only branch 1 gets the master-branch grid design button. The check reads the shared
            // `BRANCHID` value as it stands when the form is built.
            if (ZenbeVia.General.BRANCHID == 1)
                btnSetMasterBranchGridDesign.Visible = true;
            // Expands every node at every level, including the first root node that was expanded
            // above.
            tvSettings.ExpandAll();
        }

        /// <summary>
        /// Fills each lookup combo from stored data on every form open. Ledger combos use
        /// `refreshAccountLedgers`, tax combos use `RefreshAccGroup`, warehouse combos use
        /// `RefreshWarehouse(true)`, and the brand, cost centre, price category and currency combos
        /// each use their own refresh call. The printer list is filled through `LoadPriterCombo` in
        /// the middle of the sequence.
        /// </summary>
        void InitializeCombos()
        {
            cbCurrency.RefreshCurrencies();
            cbDefaultCashAccount.refreshAccountLedgers();
            cbDefaultSuspenseAccount.refreshAccountLedgers();
            cbSRPayableAcc.refreshAccountLedgers();
            // Both warehouse combos pass `true`, so the main and service warehouse lists are built
            // with the same option.
            cbWareHouse.RefreshWarehouse(true);
            cbServiceWarehouse.RefreshWarehouse(true);
            // The sales, purchase, CST, expense and income tax combos all share the
            // `RefreshAccGroup` call.
            cbSalesTaxAccount.RefreshAccGroup();
            cbPurchaseTaxAccount.RefreshAccGroup();
            cbPurchaseCSTAccount.RefreshAccGroup();
            cbSalesCSTAccount.RefreshAccGroup();
            cbPurchaseReturnAccount.refreshAccountLedgers();
            cbPurchaseAccount.refreshAccountLedgers();
            cbDefaultSalesReturnAccount.refreshAccountLedgers();
            cbDefaultSalesAccount.refreshAccountLedgers();
            cbDefaultBrand.RefreshBrand();
            cbBilldiscRcvd.refreshAccountLedgers();
            cbBilldiscGiven.refreshAccountLedgers();
            cbIncentiveLedger.refreshAccountLedgers();
            // Fills the printer list. This is the only entry in the sequence that goes through a
            // method of this form instead of a combo's own refresh call.
            LoadPriterCombo();
            cbServiceAccount.refreshAccountLedgers();
            cbCostCenter.RefreshCostCentres();
            cbServiceNonWarrantyLedger.refreshAccountLedgers();
            cbServiceWarrantyLedger.refreshAccountLedgers();
            cbDefaultBTOAccount.refreshAccountLedgers();
            cbDefaultBTIAccount.refreshAccountLedgers();
            cbBankAccount.refreshAccountLedgers();
            cbDefaultCreditCardAccount.refreshAccountLedgers();
            // Price category list for `cbPPOSPriceCategory`, filled through its own
            // `RefreshPriceCategories` call.
            cbPPOSPriceCategory.RefreshPriceCategories();
            cbDefaultCustomer.refreshAccountLedgers();
            cbDefOpeningingStockValueAccLedger.refreshAccountLedgers();
            cbCouponCardAccount.refreshAccountLedgers();
            cbExpensesTaxAccount.RefreshAccGroup();
            cbIncomeTaxAccount.RefreshAccGroup();
            cbDefaultLoanAccount.refreshAccountLedgers();
            cbDefaultIncentiveAcc1.refreshAccountLedgers();
            cbDefaultIncentiveAcc2.refreshAccountLedgers();
            cbRoundOffLedger.refreshAccountLedgers();
            // Last ledger combo in the sequence. It is filled with the same
            // `refreshAccountLedgers` call as the round-off ledger above it.
            cbAdditionalAmountAccount.refreshAccountLedgers();

        }


        /// <summary>
        /// Fills `cbCountry` from the stored country list. If that list is empty, every distinct
        /// English region name from the specific cultures is stored once, and the combo is then
        /// reloaded from the store. Example: `en-US` and `es-US` both map to the region "United
        /// States", so that name is added and saved only once.
        /// </summary>
        void loadCountries()
        {
            // Any exception in loading or seeding is caught and ignored. The form still opens, and
            // `cbCountry` keeps whatever items it had when the failure happened.
            try
            {
                // One object serves both for loading the dropdown and for saving each seeded
                // country.
                var varCountrires = new CydaVo.Masters.Currencies();
                // Passes the combo by reference, so the loader works directly on the form's
                // `cbCountry` field.
                varCountrires.LoadCountriesToDropdown(ref cbCountry);
                // The culture-based seeding only happens when the stored list produced no items.
                if (cbCountry.Items.Count == 0)
                {
                    // Clears any binding first, because WinForms does not allow `Items.Add` on a
                    // combo while its `DataSource` is set.
                    cbCountry.DataSource = null;
                    // Specific cultures such as `fr-FR` carry a region, while neutral ones such as
                    // `fr` do not. Restricting the list to specific cultures lets `RegionInfo` be
                    // built from every name below.
                    CultureInfo[] cultures = CultureInfo.GetCultures(CultureTypes.SpecificCultures);
                    foreach (CultureInfo culture in cultures)
                    {
                        // The region is built from the culture name, so several cultures of one
                        // country give the same `EnglishName`.
                        RegionInfo info = new RegionInfo(culture.Name);
                        // The combo's own items serve as the set of names already seen, which
                        // keeps each country from being added or saved twice.
                        if (!(cbCountry.Items.Contains(info.EnglishName)))
                        {
                            cbCountry.Items.Add(info.EnglishName);
                            // The same object is reused for every country, so the ID is reset to 0
                            // before each save.
                            varCountrires.CountryID = 0;
                            varCountrires.CountryName = info.EnglishName.ToString();
                            varCountrires.Save_Country();
                        }
                    }
                    // Reloads from the store after seeding. The list then comes from saved data
                    // again, rather than from the names added to `Items` by hand.
                    varCountrires.LoadCountriesToDropdown(ref cbCountry);
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
