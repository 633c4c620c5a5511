/*
 * Loads and saves purchase order vouchers through a form that is one part of a partial class. Each
 * constructor sets the voucher type, prefix and form type, refreshes the party, warehouse and
 * status lists, sets up grid summaries and applies user rights; the voucher-number constructor and
 * ShowPDTTransactions also load an existing transaction. Validate runs ahead of saving and checks
 * the date, the totals, the party and every grid row. Save writes the master record and then its
 * detail lines. The fields VOUCHERTYPE, FORMTYPE, isEdit, InvTransMasterID and PDTInvTransMasterID
 * are shared by these steps.
 */
#region Import namespaces

using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Localization;
using IxdeNex.Transaction;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Data;
#endregion

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrders : ZenbeVia.Windows.Forms.Form
    {

        #region Variables

        string VOUCHERTYPE;
        /// <summary>
        /// Holds the prefix given to the constructor, which is also copied into txtVrPrefix;
        /// GetInvoiceStatus sends the text box value, not this field.
        /// </summary>
        string VOUCHERPREFIX;
        string FORMTYPE;
        string StockUpdate;
        bool IsAccUpdate;
        string POApprovedString = "";
        /// <summary>
        /// Save reads this flag to tell a zero master ID caused by a concurrent change from one on
        /// a new entry; ShowPDTTransactions sets it back to false.
        /// </summary>
        bool isEdit = false;
        bool IsRowEdit = false;
        long AccTransMasterID = 0;
        long InvTransMasterID = 0;
        /// <summary>
        /// Set only by ShowPDTTransactions; a value above zero makes Validate check that the source
        /// transaction is still active before saving.
        /// </summary>
        long PDTInvTransMasterID = 0;
        long _ProductBatchID = 0;
        DataTable dtProductMaster = new DataTable();

        DataSet dsPartyMaster = new DataSet();
        /// <summary>
        /// Set to true both when a voucher is opened by number and when a PDT transaction is shown.
        /// </summary>
        bool isInvokingTrans = false;
        public string StrPendingOrdListMasterIDs = "";
        public string StrPendingOrdListBranchIDs = "";
        public string StrPendingOrdListVoucherNumbers = "";
        public string StrPendingRefNo = "";
        #endregion

        #region Controls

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
        /// <summary>
        /// Its ledger type is set by SetAccLedgerType before the list is refreshed, and Validate
        /// refuses to save while nothing is selected.
        /// </summary>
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
        private ZenbeVia.Windows.Forms.Button btnSize;
        private ZenbeVia.Windows.Forms.Panel pnlSize;
        private ZenbeVia.Windows.Forms.Button btnSizeApply;
        private ZenbeVia.Windows.Forms.DataGridView dgvSize;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSizeMargin;
        private ZenbeVia.Windows.Forms.TextBox txtSizeTo;
        private ZenbeVia.Windows.Forms.TextBox txtSizeStep;
        private ZenbeVia.Windows.Forms.TextBox txtSizeFrom;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.ComboBox cbSizeTypes;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Button btnSizeGenerate;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSizeRateDiff;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private ZenbeVia.Windows.Forms.Button btnSizeClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn sizeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sizeQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn sizeRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn SizeMargin;
        private ZenbeVia.Windows.Forms.CheckBox chkHoldSameProductCode;
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private ZenbeVia.Windows.Forms.Label lblproductName;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private System.Windows.Forms.ToolStripButton btnProductSummary;
        private System.Windows.Forms.ToolStripButton btnApprovePO;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenleTo.ColourCombo cbColour;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private ZenbeVia.Windows.Forms.Label lblPOApprovalStatus;
        /// <summary>
        /// LoadTransitStatus binds this to the status lookup table, and GetInvoiceStatus selects an
        /// entry by its display text.
        /// </summary>
        private ZenbeVia.Windows.Forms.ComboBox cbStatus;
        private ZenbeVia.Windows.Forms.Button btnChangeStatus;
        private ZenbeVia.Windows.Forms.Button btnParty;
        private ZenbeVia.Windows.Forms.CheckBox chkRound;
        private System.Windows.Forms.ToolStripDropDownButton btnLoad;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printStdToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private System.Windows.Forms.ToolStripMenuItem mnuConsolidatedPurchaseOrder;
        private System.Windows.Forms.ToolStripMenuItem mnuPendingPurchaseOrders;
        private ZenbeVia.Windows.Forms.CheckBox chkUseSupplierProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn Profit;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrinted;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colour;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn POTransDetailsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefBranchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierReferenceProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        #endregion
        
        #region Contructors
        /// <summary>
        /// Builds the form and fills the status list only, so FormCode and the voucher fields stay
        /// unset and the grid summaries are not configured.
        /// </summary>
        public frmPurchaseOrders()
        {
            InitializeComponent();
            LoadTransitStatus();
        }

        /// <summary>
        /// Binds cbStatus to the ID and Name rows of the status lookup table. It binds only when
        /// rows come back, so an empty table leaves the combo as it was. Any exception, such as a
        /// failed query, is caught and ignored.
        /// </summary>
        private void LoadTransitStatus()
        {
            try
            {
                DataSet dsTrans = new DataSet();   
                dsTrans= ZenbeVia.DB.ExecuteQuery("SELECT ID,Name from dbo.MasterTransitStatus");
                if (dsTrans.Tables[0].Rows.Count > 0)
                {
                    // DataSource is set before ValueMember and DisplayMember, so the member names
                    // are applied to the new table.
                    cbStatus.DataSource = dsTrans.Tables[0];
                    cbStatus.ValueMember = "ID";
                    cbStatus.DisplayMember = "Name";
                    
                }

            }
            catch (Exception ex)
            {}

        }

        /// <summary>
        /// Asks the stored procedure for the status of the voucher shown on screen and shows it in
        /// cbStatus. An empty or non-numeric voucher number makes Convert.ToInt64 throw, and the
        /// catch leaves the combo as it was.
        /// </summary>
        private void GetInvoiceStatus()
        {
            try
            {
                DataSet dsStatus = new DataSet();
                // The procedure's @VoucherPrefix parameter receives VOUCHERTYPE, and @VrPrefix
                // receives the prefix from the text box.
                object[,] objParams ={
                                     {"@VoucherNumber",Convert.ToInt64(txtVrNumber.Text)}
                                    ,{"@FormType",FORMTYPE}
                                    ,{"@VoucherPrefix",VOUCHERTYPE}
                                    ,{"@VrPrefix",txtVrPrefix.Text}
                                    ,{"@FinancialYearID",General.FINANCIALYEARID}
                                    ,{"@BranchID",General.BRANCHID}
                                    };
                dsStatus = ZenbeVia.DB.ExecuteQuery_SP("InvTrans.Sp_GetHoldInvoice", objParams);
                if (dsStatus.Tables[0].Rows.Count > 0)
                {
                    // Only the first returned row is used; its valueinv column is matched against
                    // the combo's display text.
                    cbStatus.Text = dsStatus.Tables[0].Rows[0]["valueinv"].ToString();

                }
                else {
                    // When no row comes back, the selection is cleared so an earlier voucher's
                    // status does not stay on screen.
                    cbStatus.SelectedIndex = -1;
                }

            }
            catch (Exception ex)
            {}

        }

        /// <summary>
        /// Opens the form from the main menu, which gives only voucher type, prefix and form type.
        /// </summary>
        public frmPurchaseOrders(string VoucherType, string VouchePrefix, string FormType)
            : this(VoucherType, VouchePrefix, FormType, ZenbeVia.General.INVENTORY_PURCHASEORDERS, "Purchase Order")
        {
        }

        /// <summary>
        /// Sets up the form for entering new vouchers of the given type. The voucher fields are
        /// assigned before btnRefresh_Click is invoked with null sender and arguments, so the
        /// handler runs with this form's prefix and type already in place.
        /// </summary>
        public frmPurchaseOrders(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            // A blank or all-space FormType gives the bare title, for example "Purchase Order";
            // FormType "Local" gives "Purchase Order - Local".
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " - " + FormType + "";
            }

            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            btnRefresh_Click(null, null);
            // The ledger type is chosen first and the party list is refreshed after it, so the
            // refresh runs with that type.
            SetAccLedgerType();
            cbParty.refreshAccountLedgers();
            // The grid code joins the two strings directly, for example type "PO" with form type
            // "Local" gives "POLocal".
            dgvInventory.GridViewCode = VoucherType + FormType;
            SetUserRights();
            cbWarehouse.RefreshWarehouse(true);
            // Must follow InitializeComponent because it looks up the grid's Product column by
            // name.
            InitializeSummaryColumns();
            LoadTransitStatus();

        }
        #endregion

        #region Load Transactions

        /// <summary>
        /// Opens an existing voucher by number. Unlike the constructor above, it always adds " - "
        /// to the title, so an empty FormType gives "Purchase Order - ".
        /// </summary>
        public frmPurchaseOrders(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
        {
            InitializeComponent();
            this.Text = Title + " - " + FormType + "";
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            btnRefresh_Click(null, null);
            SetAccLedgerType();
            cbParty.refreshAccountLedgers();
            InitializeSummaryColumns();
            // The voucher number is placed in txtVrNumber before LoadInvTransMaster(false) is
            // called.
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            isInvokingTrans = true;
            // The grid gets 1000 empty rows and the employee list is refreshed before the voucher
            // is loaded.
            dgvInventory.Rows.Add(1000);
            cbEmployee.RefreshEmployees();
            cbWarehouse.RefreshWarehouse(true);
            LoadInvTransMaster(false);
            // User rights are applied after loading. Because SetUserRights only disables buttons,
            // any button it turns off stays off whatever the load enabled.
            SetUserRights();
            LoadTransitStatus();

        }

        /// <summary>
        /// Loads the transaction identified by MasterID through LoadInvTransMaster(true) and then
        /// turns the form into a new entry. InvTransMasterID is cleared, the next voucher number is
        /// taken and isEdit is reset, while PDTInvTransMasterID keeps the source ID for Validate.
        /// </summary>
        public void ShowPDTTransactions(long MasterID)
        {
            PDTInvTransMasterID = MasterID;
            LoadInvTransMaster(true);
            InvTransMasterID = 0;
            isInvokingTrans = true;
            GetNextVrNo();
            isEdit = false;
            // Delete, edit and print are turned off with one chained assignment, and Save is
            // turned back on only when the user has the add right for this form.
            btnDelete.Enabled = btnEdit.Enabled = btnPrint.Enabled = false;
            if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
            EnableControls();
            txtData.Visible = false;
            dgvProduct.Visible = false;
        }

        #endregion

        #region UserDefined Functions

        /// <summary>
        /// Only disables buttons and never enables them. When the financial year status is "5",
        /// edit, delete and save are turned off whatever the user's rights are, and the rights
        /// themselves are not checked. Otherwise, each missing right disables its own button.
        /// </summary>
        private void SetUserRights()
        {
            if (General.FINACIALYEARSTATUS == "5")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                // The product summary button depends on a show right for a fixed form code, not on
                // this form's FormCode.
                if (!ZenbeVia.UserRights.HasShowRight("3DF39DC5-86ED-D862-23B0-761CE15DAC63"))
                    btnProductSummary.Visible = false;
                if (!ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = false;
                if (!ZenbeVia.UserRights.HasEditRight(FormCode))
                    btnEdit.Enabled = false;
                if (!ZenbeVia.UserRights.HasDeleteRight(FormCode))
                    btnDelete.Enabled = false;
                if (!ZenbeVia.UserRights.HasPrintRight(FormCode))
                    btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Makes Product the grid's required column, registers the columns that are summed and
        /// those the user enters, and turns off column sorting. The order of the AddSummaryColumns
        /// calls sets the positions noted in the trailing comments, so inserting a call shifts
        /// every later position.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["Product"].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("Qty"); //0
            dgvInventory.AddSummaryColumns("Gross"); //1
            dgvInventory.AddSummaryColumns("Discount"); //2
            dgvInventory.AddSummaryColumns("NetValue"); //3
            dgvInventory.AddSummaryColumns("VatAmount"); //4
            dgvInventory.AddSummaryColumns("Total");
            dgvInventory.AddSummaryColumns("Profit");

            dgvInventory.AddUserEntryColumns("Free");
            dgvInventory.AddUserEntryColumns("UnitPrice");
            dgvInventory.AddUserEntryColumns("DiscPerc");
            dgvInventory.AddUserEntryColumns("Stock");
            dgvInventory.AddUserEntryColumns("Product");



            // With sorting off on every column, clicking a header never reorders the entry rows.
            foreach (DataGridViewColumn col in dgvInventory.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // With three or more decimal places, rounding is unchecked; with two or fewer, the
            // checkbox keeps its designer value.
            if (ZenbeVia.Settings.MainSettings.decimalPoints > 2)
                chkRound.Checked = false;
        }

        /// <summary>
        /// Runs the checks in order and returns false at the first failure, so only one message is
        /// shown. Date code 0 shows an invalid-date message, but code 2 returns false without
        /// showing a message here. Only a negative grand total fails, so zero passes.
        /// </summary>
        private bool Validate()
        {
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox(Applications.Invalid_Date, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2)
            {
                return false;
            }
            else if (General.Val(lblGrandTotal.Text) < 0)
            {
                General.ShowMessageBox(Applications.Grand_Total_Zero, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // For a transaction opened through ShowPDTTransactions, a result of 0 from the
            // activity check blocks the save.
            if (PDTInvTransMasterID > 0)
            {
                int result = new InventoryTransactionMaster().GetIsInvTransactionIsActiveOrInvoiced(PDTInvTransMasterID);
                if (result == 0)
                {
                    General.ShowMessageBox("Returned Delivery Trip Vehicle Transaction Can't Edit !!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // A transaction dated on the closed date is rejected as well: with the books closed on
            // the 31st, a voucher dated the 31st fails and one dated the 1st of the next month
            // passes.
            DateTime ClosedDate = new InvAccTransactions().GetClosedDate();
            if (ClosedDate.Date >= dtpTransDate.Value.Date)
            {
                General.ShowMessageBox(Applications.Close_Date_Not_Edit, "Invalid Date", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox(Applications.Party_Not_Selected, "Party Not Selected", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // Every row before the grid's first free row must have a non-zero Qty, and the message
            // gives the row number counting from 1.
            int i = dgvInventory.FirstFreeRow;
            for (int ctr1 = 0; ctr1 < i; ctr1++)
            {
                if (General.Val(dgvInventory.Rows[ctr1].Cells["Qty"].FormattedValue.ToString()) == 0)
                {
                    General.ShowMessageBox("Quantity Must Not be Zero in Row - " + (ctr1 + 1) + "  ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // Any row from the first free row onward must not name a product, so a product entered
            // after a gap in the grid blocks the save.
            for (int ctr1 = i; ctr1 < dgvInventory.Rows.Count; ctr1++)
            {
                if (dgvInventory.Rows[ctr1].Cells["Product"].FormattedValue.ToString() != "")
                {
                    General.ShowMessageBox("Qty Mandatory Please Check Row No : " + (i + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            return true;
        }

        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }

        /// <summary>
        /// Besides locking the panels and the grid, it hides the product lookup text box and the
        /// batch panel; EnableControls does not show them again.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            pnlAmountSummary.Enabled = false;
        }

        /// <summary>
        /// Sets the supplier product code checkbox from the first line of a settings file whose
        /// path is relative to the working directory. Convert.ToBoolean accepts "True" or "False"
        /// in any letter case. An empty file gives a null line, which converts to false, while a
        /// missing file or other text throws, and the catch leaves the checkbox unchanged.
        /// </summary>
        private void ShowUseSupplierProductCode()
        {
            try
            {
                string divId = "";
                StreamReader sr = new StreamReader(@"Data\\Settings\\UseSupplierProductCode\\UseSupplierProductCode.txt");
                divId = sr.ReadLine();
                sr.Close();
                chkUseSupplierProductCode.Checked = Convert.ToBoolean(divId);
            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// Saves the master record first and the detail lines only when that returns an ID above
        /// zero. It returns the master ID only when the details also return a value above zero, and
        /// returns -1 otherwise. For example, master 57 with saved details returns 57, and master
        /// 57 with a zero detail result returns -1.
        /// </summary>
        private long Save()
        {
            long salesMasterID = -1;
            long invMasterID = SaveInvTranMaster();

            // While editing, a zero master ID is reported as a transaction already changed. For a
            // new entry, zero returns -1 without a message.
            if (isEdit && invMasterID == 0)
            {
                General.ShowMessageBox(Applications.TransactionAlreadyChanged, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            if (invMasterID > 0)
            {
                if (SaveInvTransDetails(invMasterID) > 0)
                {
                    salesMasterID = invMasterID;
                }
            }
            else
            { }

            return salesMasterID;
        }

        /// <summary>
        /// The inventory setting decides whether customers are listed with cash, bank and supplier
        /// ledgers as possible parties for the order.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (!ZenbeVia.Settings.InventorySettings.ShowAccountReceivableInPurchase)
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers;
            }
            else
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
        }
        #endregion
    }
}
