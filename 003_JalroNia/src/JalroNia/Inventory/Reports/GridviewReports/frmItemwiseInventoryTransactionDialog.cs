/*
 * Collects the filters for an item-wise inventory transaction summary report and opens that
 * report. The user sets a date range and ticks checkboxes next to combos or text boxes, so each
 * ticked box turns its filter on. The constructor that takes a voucher type sets the dialog title
 * from that type. For stock transfer and stock issue it also unlocks a branch and warehouse pair
 * whose labels depend on the type. Both constructors fill the combos after the controls are built
 * and may lock the warehouse filter to a preset value. When Show is pressed, the selections are
 * copied onto a new frmItemwiseInventorySummaryReport, which opens as a child of the main MDI
 * window, and this dialog then closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using Label = ZenbeVia.Windows.Forms.Label;
using CheckBox = ZenbeVia.Windows.Forms.CheckBox;
using TextBox = ZenbeVia.Windows.Forms.TextBox;
using DateTimePicker = ZenbeVia.Windows.Forms.DateTimePicker;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmItemwiseInventoryTransactionDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds a Voucher enum member name. Initialize compares it to choose the title, and
        /// btnShow_Click passes it to the report twice, through its constructor and its VoucherType
        /// property. It stays null when the parameterless constructor is used.
        /// </summary>
        private string voucherType;

        public double VATPerc;

        public long ProductGroupID;

        public long BrandID;

        public long ProductID;

        public long SalesRouteID;

        /// <summary>
        /// Both constructors set this to -1, the same value btnShow_Click writes to the report's
        /// IDs to mean "no filter".
        /// </summary>
        public long GroupCategoryID;

        /// <summary>
        /// Also set to -1 by both constructors, matching the report's "no filter" value.
        /// </summary>
        public long SectionID;

        private IContainer components = null;

        private LineSeprator lineSeprator2;

        private LineSeprator lineSeprator1;

        /// <summary>
        /// Public so callers can set the range before showing the dialog. Only the voucher-type
        /// constructor gives the from-date a value, General.SoftwareDate.
        /// </summary>
        public DateTimePicker dtpToDate;

        public DateTimePicker dtpFromDate;

        private Label lblToDate;

        private Label lblFromDate;

        private CloseButton btnClose;

        private ShowButton btnShow;

        private TitleLabel lblTitle;

        /// <summary>
        /// Public. When General.PRESETWAREHOUSEID is positive, the constructors select that
        /// warehouse here and lock this combo.
        /// </summary>
        public WarehouseCombo cbWarehouse;

        public CheckBox chkWarehouse;

        public EmployeeCombo cbSalesman;

        public CheckBox chkSalesman;

        public SalesRouteCombo cbSalesRoute;

        public CheckBox chkSalesRoute;

        private BrandCombo cbBrand;

        private ProductCombo cbProduct;

        private ProductGroupCombo cbProductGroup;

        public CheckBox chkProduct;

        public CheckBox chkBrand;

        public CheckBox chkProductGroup;

        public AccLedgerCombo cbParty;

        public CheckBox chkParty;

        public AccLedgerCombo cbSupplier;

        public CheckBox chkSupplier;

        private SectionsCombo cbSections;

        private GroupCategoryCombo cbGroupCategory;

        private CheckBox chkSection;

        private CheckBox chkGroupCategory;

        public TextBox txtProductCode;

        public CheckBox chkProductCode;

        /// <summary>
        /// Starts disabled in InitializeComponent. Initialize enables it only for StockTransfer and
        /// StockIssue. Its list is loaded per branch by cbToBranch_SelectedIndexChanged, not by
        /// RefreshCOmbo.
        /// </summary>
        public WarehouseCombo cbToWarehouse;

        /// <summary>
        /// Its caption is changed by Initialize: "To Warehouse" for a stock transfer, "From
        /// Warehouse" for a stock issue.
        /// </summary>
        public CheckBox chkToWarehouse;

        /// <summary>
        /// Changing the selection here reloads cbToWarehouse with the warehouses of the chosen
        /// branch.
        /// </summary>
        private BranchCombo cbToBranch;

        public CheckBox chkToBranch;

        /// <summary>
        /// The location filter has no ID. btnShow_Click copies only the combo's text to the report.
        /// </summary>
        private CheckBox chkLocation;

        private LocationCombo cbLocation;

        /// <summary>
        /// Does not call Initialize, so voucherType stays null. The title keeps its designer text,
        /// the caption stays "Remaining Advance Report", and the from-date is not set.
        /// </summary>
        public frmItemwiseInventoryTransactionDialog()
        {
            // These defaults are assigned before InitializeComponent and are never overwritten in
            // this class.
            GroupCategoryID = -1L;
            SectionID = -1L;
            InitializeComponent();
            // Must run after InitializeComponent, because the combos it fills are created there.
            RefreshCOmbo();
            // A positive preset forces the warehouse filter on. Any exception raised while
            // selecting it is swallowed so the dialog still opens, with whatever state was reached
            // before the throw.
            if (General.PRESETWAREHOUSEID > 0)
            {
                try
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    chkWarehouse.Checked = true;
                    // The chained assignment disables both the combo and its checkbox, so the user
                    // cannot remove or change the preset filter.
                    cbWarehouse.Enabled = chkWarehouse.Enabled = false;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Converts the branch value with Convert.ToInt32. A null value converts to 0, while a
        /// value that cannot be converted throws and is swallowed, leaving the old list in
        /// cbToWarehouse.
        /// </summary>
        private void cbToBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cbToWarehouse.RefreshWarehouse(Convert.ToInt32(cbToBranch.SelectedValue));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Order matters here. voucherType must be set before Initialize reads it, and
        /// InitializeComponent must run before Initialize writes to lblTitle and the branch and
        /// warehouse controls.
        /// </summary>
        public frmItemwiseInventoryTransactionDialog(string VoucherType)
        {
            GroupCategoryID = -1L;
            SectionID = -1L;
            voucherType = VoucherType;
            InitializeComponent();
            Initialize();
            RefreshCOmbo();
            // Only the from-date is preset. The to-date keeps whatever value the picker had when
            // it was created.
            dtpFromDate.Value = General.SoftwareDate;
            if (General.PRESETWAREHOUSEID > 0)
            {
                try
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    chkWarehouse.Checked = true;
                    cbWarehouse.Enabled = (chkWarehouse.Enabled = false);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Loads the lists of every combo except cbToWarehouse and cbLocation. cbToWarehouse is
        /// filled later through the branch handler. cbWarehouse is loaded with the argument true
        /// and cbToBranch with 1L.
        /// </summary>
        private void RefreshCOmbo()
        {
            cbProduct.RefreshProducts();
            cbParty.refreshAccountLedgers();
            cbSupplier.refreshAccountLedgers();
            cbProductGroup.RefreshProductGroups();
            cbSalesman.RefreshEmployees();
            cbSalesRoute.RefreshSalesRoute();
            cbBrand.RefreshBrand();
            // The from-warehouse combo is filled once here, unlike cbToWarehouse, which depends on
            // the selected branch.
            cbWarehouse.RefreshWarehouse(true);
            cbGroupCategory.RefreshGroupCategory();
            cbSections.RefreshSctions();
            cbToBranch.RefreshBranch(1L);
        }

        /// <summary>
        /// The nested if chain acts as a lookup from voucherType to a title. If nothing matches,
        /// including a null voucherType, the designer title "Sales Invoice Summary Report" stays,
        /// and it is still copied to the caption.
        /// </summary>
        private void Initialize()
        {
            string text = voucherType;
            // The match is an exact, case-sensitive string comparison with the enum member name.
            // For example, "StockTransfer" reaches the branch that enables the transfer controls,
            // but "stocktransfer" matches nothing.
            if (!(text == Voucher.SalesInvoice.ToString()))
            {
                if (!(text == Voucher.PurchaseInvoice.ToString()))
                {
                    if (!(text == Voucher.SalesReturn.ToString()))
                    {
                        if (!(text == Voucher.PurchaseReturn.ToString()))
                        {
                            if (!(text == Voucher.CreditNote.ToString()))
                            {
                                if (!(text == Voucher.CostingNote.ToString()))
                                {
                                    if (!(text == Voucher.DebitNote.ToString()))
                                    {
                                        if (!(text == Voucher.MemorandumIn.ToString()))
                                        {
                                            if (!(text == Voucher.MemorandumOut.ToString()))
                                            {
                                                if (!(text == Voucher.StockReceive.ToString()))
                                                {
                                                    if (!(text == Voucher.StockTransfer.ToString()))
                                                    {
                                                        if (!(text == Voucher.SalesOrder.ToString()))
                                                        {
                                                            if (!(text == Voucher.StockIssue.ToString()))
                                                            {
                                                                if (!(text == Voucher.SalesQuotation.ToString()))
                                                                {
                                                                    if (!(text == Voucher.ProductionConverting.ToString()))
                                                                    {
                                                                        if (!(text == Voucher.Damaged.ToString()))
                                                                        {
                                                                            if (!(text == Voucher.RequisitionforQuatation.ToString()))
                                                                            {
                                                                                if (!(text == Voucher.PurchaseOrder.ToString()))
                                                                                {
                                                                                    if (text == Voucher.PurchaseQuotation.ToString())
                                                                                    {
                                                                                        lblTitle.Text = "Purchase Quotation Summary Report [All Fields]";
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    lblTitle.Text = "Purchase Order Summary Report [All Fields]";
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                lblTitle.Text = "Requisition For Quatation Summary Report [All Fields]";
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            lblTitle.Text = "DamagedInvoice Summary Report [All Fields]";
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        lblTitle.Text = "ProductConverting Summary Report [All Fields]";
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    lblTitle.Text = "Sales Quotation Summary Report [All Fields]";
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // For a stock issue, the same two controls mean a
                                                                // destination branch and a source warehouse. The
                                                                // report still receives them as ToBranchID and
                                                                // ToWarehouseID.
                                                                chkToBranch.Enabled = true;
                                                                cbToBranch.Enabled = true;
                                                                chkToWarehouse.Enabled = true;
                                                                cbToWarehouse.Enabled = true;
                                                                chkToBranch.Text = "To Branch";
                                                                chkToWarehouse.Text = "From Warehouse";
                                                                lblTitle.Text = "Stock Issue Summary Report [All Fields]";
                                                            }
                                                        }
                                                        else
                                                        {
                                                            lblTitle.Text = "Sales Order Summary Report [All Fields]";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // For a stock transfer, the captions swap roles
                                                        // compared with stock issue: the branch checkbox
                                                        // reads "Transfer From" and the warehouse checkbox
                                                        // reads "To Warehouse".
                                                        chkToBranch.Enabled = true;
                                                        cbToBranch.Enabled = true;
                                                        chkToWarehouse.Enabled = true;
                                                        cbToWarehouse.Enabled = true;
                                                        chkToBranch.Text = "Transfer From";
                                                        chkToWarehouse.Text = "To Warehouse";
                                                        lblTitle.Text = "Stock Transfer Summary Report [All Fields]";
                                                    }
                                                }
                                                else
                                                {
                                                    lblTitle.Text = "StockReceive Summary Report [All Fields]";
                                                }
                                            }
                                            else
                                            {
                                                lblTitle.Text = "Memorandum Out Summary Report [All Fields]";
                                            }
                                        }
                                        else
                                        {
                                            lblTitle.Text = "Memorandum In Summary Report [All Fields]";
                                        }
                                    }
                                    else
                                    {
                                        lblTitle.Text = "Debit Note Summary Report [All Fields]";
                                    }
                                }
                                else
                                {
                                    lblTitle.Text = "CostingNote Summary Report [All Fields]";
                                }
                            }
                            else
                            {
                                lblTitle.Text = "Credit Note Summary Report [All Fields]";
                            }
                        }
                        else
                        {
                            lblTitle.Text = "Purchase Return Summary Report [All Fields]";
                        }
                    }
                    else
                    {
                        lblTitle.Text = "Sales Return Summary Report [All Fields]";
                    }
                }
                else
                {
                    lblTitle.Text = "Purchase Invoice Summary Report [All Fields]";
                }
            }
            else
            {
                lblTitle.Text = "Sales Invoice Summary Report [All Fields]";
            }
            // Makes the window caption follow the title, replacing the designer caption "Remaining
            // Advance Report".
            Text = lblTitle.Text;
        }

        /// <summary>
        /// Builds the report from the current control state. Unticked filters keep -1, and ticked
        /// ones overwrite both the ID and a display name.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            frmItemwiseInventorySummaryReport frmReport = new frmItemwiseInventorySummaryReport(voucherType);
            frmReport.VoucherType = voucherType;
            frmReport.dtFrom = dtpFromDate.Value;
            frmReport.dtTo = dtpToDate.Value;
            // Every ID is first reset to -1 so that only ticked filters narrow the report. The
            // branch and warehouse pair instead gets its -1 in the else branches below.
            frmReport.SectionID = -1L;
            frmReport.GroupCategoryID = -1L;
            frmReport.PartyID = -1L;
            frmReport.SupplierID = -1L;
            frmReport.SalesmanID = -1L;
            frmReport.WarehouseID = -1L;
            frmReport.SalesRouteID = -1L;
            frmReport.ProductID = -1L;
            frmReport.BrandID = -1L;
            frmReport.ProductGroupID = -1L;
            // Convert.ToInt64 turns a null SelectedValue into 0. So a ticked box with no selection
            // sends 0 rather than -1, while a value that cannot be converted throws out of this
            // handler.
            if (chkProductGroup.Checked)
            {
                frmReport.ProductGroupID = Convert.ToInt64(cbProductGroup.SelectedValue);
                frmReport.GroupName = cbProductGroup.Text;
            }
            if (chkParty.Checked)
            {
                frmReport.PartyID = Convert.ToInt64(cbParty.SelectedValue);
                frmReport.PartyName = cbParty.Text;
            }
            if (chkSupplier.Checked)
            {
                frmReport.SupplierID = Convert.ToInt64(cbSupplier.SelectedValue);
                frmReport.SupplierName = cbSupplier.Text;
            }
            // Only the text is sent. An unticked box leaves the report's Location at whatever the
            // report itself starts with.
            if (chkLocation.Checked)
            {
                frmReport.Location = cbLocation.Text;
            }
            if (chkBrand.Checked)
            {
                frmReport.BrandID = Convert.ToInt64(cbBrand.SelectedValue);
                frmReport.BrandName = cbBrand.Text;
            }
            if (chkProduct.Checked)
            {
                frmReport.ProductID = Convert.ToInt64(cbProduct.SelectedValue);
                frmReport.ProductName = cbProduct.Text;
            }
            if (chkSalesRoute.Checked)
            {
                frmReport.SalesRouteID = Convert.ToInt64(cbSalesRoute.SelectedValue);
                frmReport.SalesRoute = cbSalesRoute.Text;
            }
            if (chkSalesman.Checked)
            {
                frmReport.SalesmanID = Convert.ToInt64(cbSalesman.SelectedValue);
                frmReport.SalesMan = cbSalesman.Text;
            }
            if (chkWarehouse.Checked)
            {
                frmReport.WarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
                frmReport.Warehouse = cbWarehouse.Text;
            }
            if (chkGroupCategory.Checked)
            {
                frmReport.GroupCategoryID = Convert.ToInt64(cbGroupCategory.SelectedValue);
                frmReport.GroupCategory = cbGroupCategory.Text;
            }
            if (chkSection.Checked)
            {
                frmReport.SectionID = Convert.ToInt64(cbSections.SelectedValue);
                frmReport.Section = cbSections.Text;
            }
            // The typed code is sent as is, so it may be empty when the box is ticked.
            if (chkProductCode.Checked)
            {
                frmReport.ProductCode = txtProductCode.Text;
            }
            // Unlike the filters above, this pair sets -1 explicitly when unticked, because these
            // two IDs are not in the reset block.
            if (chkToBranch.Checked)
            {
                frmReport.ToBranchID = Convert.ToInt64(cbToBranch.SelectedValue);
                frmReport.ToBranch = cbToBranch.Text;
            }
            else
            {
                frmReport.ToBranchID = -1L;
            }
            if (chkToWarehouse.Checked)
            {
                frmReport.ToWarehouseID = Convert.ToInt64(cbToWarehouse.SelectedValue);
                frmReport.ToWarehouse = cbToWarehouse.Text;
            }
            else
            {
                frmReport.ToWarehouseID = -1L;
            }
            // The report is shown modelessly under the main MDI form, so this dialog can close
            // straight after without ending the report.
            frmReport.MdiParent = General.objFrmMain;
            frmReport.Show();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Standard disposal: releases the designer container only when called from Dispose, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places all controls, wires btnShow, btnClose and the branch
        /// SelectedIndexChanged handler, and sets the initial states. The branch and warehouse pair
        /// starts disabled, and the sales route pair is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmItemwiseInventoryTransactionDialog));
            lineSeprator2 = new LineSeprator();
            lineSeprator1 = new LineSeprator();
            dtpToDate = new DateTimePicker();
            dtpFromDate = new DateTimePicker();
            lblToDate = new Label();
            lblFromDate = new Label();
            btnClose = new CloseButton();
            btnShow = new ShowButton();
            lblTitle = new TitleLabel();
            cbWarehouse = new WarehouseCombo();
            chkWarehouse = new CheckBox();
            cbSalesman = new EmployeeCombo();
            chkSalesman = new CheckBox();
            cbSalesRoute = new SalesRouteCombo();
            chkSalesRoute = new CheckBox();
            cbBrand = new BrandCombo();
            cbProduct = new ProductCombo();
            cbProductGroup = new ProductGroupCombo();
            chkProduct = new CheckBox();
            chkBrand = new CheckBox();
            chkProductGroup = new CheckBox();
            cbParty = new AccLedgerCombo();
            chkParty = new CheckBox();
            cbSupplier = new AccLedgerCombo();
            chkSupplier = new CheckBox();
            cbSections = new SectionsCombo();
            cbGroupCategory = new GroupCategoryCombo();
            chkSection = new CheckBox();
            chkGroupCategory = new CheckBox();
            txtProductCode = new TextBox();
            chkProductCode = new CheckBox();
            cbToWarehouse = new WarehouseCombo();
            chkToWarehouse = new CheckBox();
            cbToBranch = new BranchCombo();
            chkToBranch = new CheckBox();
            chkLocation = new CheckBox();
            cbLocation = new LocationCombo();
            SuspendLayout();
            lineSeprator2.Location = new Point(-9, 400);
            lineSeprator2.Name = "lineSeprator2";
            lineSeprator2.Size = new Size(590, 11);
            lineSeprator2.TabIndex = 62;
            lineSeprator2.TabStop = false;
            lineSeprator1.Location = new Point(-8, 26);
            lineSeprator1.Name = "lineSeprator1";
            lineSeprator1.Size = new Size(562, 11);
            lineSeprator1.TabIndex = 63;
            lineSeprator1.TabStop = false;
            dtpToDate.AutoFoucsToNextControl = true;
            dtpToDate.ControlCode = null;
            dtpToDate.CustomFormat = "dd-MMM-yyyy";
            dtpToDate.Format = DateTimePickerFormat.Custom;
            dtpToDate.Location = new Point(344, 49);
            dtpToDate.Name = "dtpToDate";
            dtpToDate.Size = new Size(139, 20);
            dtpToDate.TabIndex = 57;
            dtpFromDate.AutoFoucsToNextControl = true;
            dtpFromDate.ControlCode = null;
            dtpFromDate.CustomFormat = "dd-MMM-yyyy";
            dtpFromDate.Format = DateTimePickerFormat.Custom;
            dtpFromDate.Location = new Point(107, 49);
            dtpFromDate.Name = "dtpFromDate";
            dtpFromDate.Size = new Size(139, 20);
            dtpFromDate.TabIndex = 56;
            lblToDate.AutoSize = true;
            lblToDate.ControlCode = null;
            lblToDate.Location = new Point(262, 49);
            lblToDate.Name = "lblToDate";
            lblToDate.Size = new Size(52, 13);
            lblToDate.TabIndex = 58;
            lblToDate.Text = "To Date:";
            lblFromDate.AutoSize = true;
            lblFromDate.ControlCode = null;
            lblFromDate.Location = new Point(29, 49);
            lblFromDate.Name = "lblFromDate";
            lblFromDate.Size = new Size(64, 13);
            lblFromDate.TabIndex = 59;
            lblFromDate.Text = "From Date :";
            btnClose.ButtonValue = null;
            btnClose.ControlCode = null;
            btnClose.Image = (Image)componentResourceManager.GetObject("btnClose.Image");
            btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            btnClose.Location = new Point(265, 419);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(80, 28);
            btnClose.TabIndex = 61;
            btnClose.Tag = "0";
            btnClose.Text = "Close";
            btnClose.TextAlign = ContentAlignment.MiddleRight;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            btnShow.ButtonValue = null;
            btnShow.ControlCode = null;
            btnShow.Image = (Image)componentResourceManager.GetObject("btnShow.Image");
            btnShow.ImageAlign = ContentAlignment.MiddleLeft;
            btnShow.Location = new Point(180, 419);
            btnShow.Name = "btnShow";
            btnShow.Size = new Size(80, 28);
            btnShow.TabIndex = 60;
            btnShow.Tag = "10";
            btnShow.Text = "&Show";
            btnShow.TextAlign = ContentAlignment.MiddleRight;
            btnShow.UseVisualStyleBackColor = true;
            btnShow.Click += btnShow_Click;
            lblTitle.AutoSize = true;
            lblTitle.ControlCode = null;
            lblTitle.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTitle.ForeColor = Color.Blue;
            lblTitle.Location = new Point(126, 5);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(259, 22);
            lblTitle.TabIndex = 64;
            lblTitle.Text = "Sales Invoice Summary Report";
            cbWarehouse.AllowDrop = true;
            cbWarehouse.AllowEmptyString = true;
            cbWarehouse.AllowNonListItem = false;
            cbWarehouse.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbWarehouse.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbWarehouse.AutoFocusToPreviousControl = true;
            cbWarehouse.AutoFoucsToNextControl = true;
            cbWarehouse.ControlCode = null;
            cbWarehouse.ControlValue = null;
            cbWarehouse.FormattingEnabled = true;
            cbWarehouse.HasControlKeyPressed = false;
            cbWarehouse.Location = new Point(107, 218);
            cbWarehouse.Name = "cbWarehouse";
            cbWarehouse.RefreshOnFocus = false;
            cbWarehouse.Size = new Size(238, 21);
            cbWarehouse.StockWarehouse = WarehouseCombo.StockType.All;
            cbWarehouse.TabIndex = 76;
            chkWarehouse.AutoFoucsToNextControl = true;
            chkWarehouse.AutoSize = true;
            chkWarehouse.ControlCode = null;
            chkWarehouse.ControlValue = null;
            chkWarehouse.Location = new Point(2, 221);
            chkWarehouse.Name = "chkWarehouse";
            chkWarehouse.Size = new Size(81, 17);
            chkWarehouse.TabIndex = 75;
            chkWarehouse.Text = "Warehouse";
            chkWarehouse.UseVisualStyleBackColor = true;
            cbSalesman.AllowDrop = true;
            cbSalesman.AllowEmptyString = true;
            cbSalesman.AllowNonListItem = false;
            cbSalesman.AutoFocusToPreviousControl = true;
            cbSalesman.AutoFoucsToNextControl = true;
            cbSalesman.ControlCode = null;
            cbSalesman.ControlValue = null;
            cbSalesman.EmpType = EmployeeCombo.EmployeeType.All;
            cbSalesman.FormattingEnabled = true;
            cbSalesman.HasControlKeyPressed = false;
            cbSalesman.Location = new Point(107, 191);
            cbSalesman.Name = "cbSalesman";
            cbSalesman.RefreshOnFocus = true;
            cbSalesman.Size = new Size(238, 21);
            cbSalesman.TabIndex = 74;
            chkSalesman.AutoFoucsToNextControl = true;
            chkSalesman.AutoSize = true;
            chkSalesman.ControlCode = null;
            chkSalesman.ControlValue = null;
            chkSalesman.Location = new Point(2, 194);
            chkSalesman.Name = "chkSalesman";
            chkSalesman.Size = new Size(74, 17);
            chkSalesman.TabIndex = 73;
            chkSalesman.Text = "SalesMan";
            chkSalesman.UseVisualStyleBackColor = true;
            cbSalesRoute.AllowDrop = true;
            cbSalesRoute.AllowEmptyString = true;
            cbSalesRoute.AllowNonListItem = false;
            cbSalesRoute.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbSalesRoute.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbSalesRoute.AutoFocusToPreviousControl = true;
            cbSalesRoute.AutoFoucsToNextControl = true;
            cbSalesRoute.ControlCode = null;
            cbSalesRoute.ControlValue = null;
            cbSalesRoute.FormattingEnabled = true;
            cbSalesRoute.HasControlKeyPressed = false;
            cbSalesRoute.Location = new Point(107, 302);
            cbSalesRoute.Name = "cbSalesRoute";
            cbSalesRoute.RefreshOnFocus = false;
            cbSalesRoute.Size = new Size(238, 21);
            cbSalesRoute.TabIndex = 72;
            cbSalesRoute.Visible = false;
            chkSalesRoute.AutoFoucsToNextControl = true;
            chkSalesRoute.AutoSize = true;
            chkSalesRoute.ControlCode = null;
            chkSalesRoute.ControlValue = null;
            chkSalesRoute.Location = new Point(3, 305);
            chkSalesRoute.Name = "chkSalesRoute";
            chkSalesRoute.Size = new Size(83, 17);
            chkSalesRoute.TabIndex = 71;
            chkSalesRoute.Text = "Sales Route";
            chkSalesRoute.UseVisualStyleBackColor = true;
            chkSalesRoute.Visible = false;
            cbBrand.AllowDrop = true;
            cbBrand.AllowEmptyString = true;
            cbBrand.AllowNonListItem = false;
            cbBrand.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbBrand.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbBrand.AutoFocusToPreviousControl = true;
            cbBrand.AutoFoucsToNextControl = true;
            cbBrand.ControlCode = null;
            cbBrand.ControlValue = null;
            cbBrand.DisplayMember = "BrandCode";
            cbBrand.FormattingEnabled = true;
            cbBrand.HasControlKeyPressed = false;
            cbBrand.Location = new Point(107, 121);
            cbBrand.Name = "cbBrand";
            cbBrand.RefreshOnFocus = false;
            cbBrand.Size = new Size(416, 21);
            cbBrand.TabIndex = 68;
            cbBrand.ValueMember = "BrandID";
            cbProduct.AllowDrop = true;
            cbProduct.AllowEmptyString = false;
            cbProduct.AllowNonListItem = false;
            cbProduct.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbProduct.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbProduct.AutoFocusToPreviousControl = true;
            cbProduct.AutoFoucsToNextControl = true;
            cbProduct.ControlCode = null;
            cbProduct.ControlValue = null;
            cbProduct.DisplayMember = "Product";
            cbProduct.FormattingEnabled = true;
            cbProduct.HasControlKeyPressed = false;
            cbProduct.Location = new Point(107, 144);
            cbProduct.Name = "cbProduct";
            cbProduct.Size = new Size(416, 21);
            cbProduct.TabIndex = 70;
            cbProduct.ValueMember = "ProductID";
            cbProductGroup.AllowDrop = true;
            cbProductGroup.AllowEmptyString = true;
            cbProductGroup.AllowNonListItem = false;
            cbProductGroup.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbProductGroup.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbProductGroup.AutoFocusToPreviousControl = true;
            cbProductGroup.AutoFoucsToNextControl = true;
            cbProductGroup.ControlCode = null;
            cbProductGroup.ControlValue = null;
            cbProductGroup.DisplayMember = "GroupName";
            cbProductGroup.FormattingEnabled = true;
            cbProductGroup.HasControlKeyPressed = false;
            cbProductGroup.Location = new Point(107, 97);
            cbProductGroup.Name = "cbProductGroup";
            cbProductGroup.RefreshOnFocus = false;
            cbProductGroup.Size = new Size(416, 21);
            cbProductGroup.TabIndex = 66;
            cbProductGroup.ValueMember = "ProductGroupID";
            chkProduct.AutoFoucsToNextControl = true;
            chkProduct.AutoSize = true;
            chkProduct.ControlCode = null;
            chkProduct.ControlValue = null;
            chkProduct.Location = new Point(3, 148);
            chkProduct.Name = "chkProduct";
            chkProduct.Size = new Size(63, 17);
            chkProduct.TabIndex = 69;
            chkProduct.Text = "Product";
            chkProduct.UseVisualStyleBackColor = true;
            chkBrand.AutoFoucsToNextControl = true;
            chkBrand.AutoSize = true;
            chkBrand.ControlCode = null;
            chkBrand.ControlValue = null;
            chkBrand.Location = new Point(3, 124);
            chkBrand.Name = "chkBrand";
            chkBrand.Size = new Size(54, 17);
            chkBrand.TabIndex = 67;
            chkBrand.Text = "Brand";
            chkBrand.UseVisualStyleBackColor = true;
            chkProductGroup.AutoFoucsToNextControl = true;
            chkProductGroup.AutoSize = true;
            chkProductGroup.ControlCode = null;
            chkProductGroup.ControlValue = null;
            chkProductGroup.Location = new Point(3, 101);
            chkProductGroup.Name = "chkProductGroup";
            chkProductGroup.Size = new Size(95, 17);
            chkProductGroup.TabIndex = 65;
            chkProductGroup.Text = "Product Group";
            chkProductGroup.UseVisualStyleBackColor = true;
            cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Customer;
            cbParty.AllowDrop = true;
            cbParty.AllowEmptyString = true;
            cbParty.AllowNonListItem = false;
            cbParty.AutoFocusToPreviousControl = true;
            cbParty.AutoFoucsToNextControl = true;
            cbParty.ControlCode = null;
            cbParty.ControlValue = null;
            cbParty.FormattingEnabled = true;
            cbParty.HasControlKeyPressed = false;
            cbParty.Location = new Point(107, 72);
            cbParty.MaxDropDownItems = 15;
            cbParty.Name = "cbParty";
            cbParty.RefreshOnFocus = false;
            cbParty.Size = new Size(416, 21);
            cbParty.TabIndex = 78;
            chkParty.AutoFoucsToNextControl = true;
            chkParty.AutoSize = true;
            chkParty.ControlCode = null;
            chkParty.ControlValue = null;
            chkParty.Location = new Point(3, 74);
            chkParty.Name = "chkParty";
            chkParty.Size = new Size(52, 17);
            chkParty.TabIndex = 77;
            chkParty.Text = "Party";
            chkParty.UseVisualStyleBackColor = true;
            cbSupplier.AccLedgerType = AccLedgerCombo.LedgerType.Supplier;
            cbSupplier.AllowDrop = true;
            cbSupplier.AllowEmptyString = true;
            cbSupplier.AllowNonListItem = false;
            cbSupplier.AutoFocusToPreviousControl = true;
            cbSupplier.AutoFoucsToNextControl = true;
            cbSupplier.ControlCode = null;
            cbSupplier.ControlValue = null;
            cbSupplier.FormattingEnabled = true;
            cbSupplier.HasControlKeyPressed = false;
            cbSupplier.Location = new Point(107, 329);
            cbSupplier.MaxDropDownItems = 15;
            cbSupplier.Name = "cbSupplier";
            cbSupplier.RefreshOnFocus = false;
            cbSupplier.Size = new Size(416, 21);
            cbSupplier.TabIndex = 80;
            chkSupplier.AutoFoucsToNextControl = true;
            chkSupplier.AutoSize = true;
            chkSupplier.ControlCode = null;
            chkSupplier.ControlValue = null;
            chkSupplier.Location = new Point(3, 331);
            chkSupplier.Name = "chkSupplier";
            chkSupplier.Size = new Size(64, 17);
            chkSupplier.TabIndex = 79;
            chkSupplier.Text = "Supplier";
            chkSupplier.UseVisualStyleBackColor = true;
            cbSections.AllowDrop = true;
            cbSections.AllowEmptyString = true;
            cbSections.AllowNonListItem = false;
            cbSections.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbSections.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbSections.AutoFocusToPreviousControl = true;
            cbSections.AutoFoucsToNextControl = true;
            cbSections.ControlCode = null;
            cbSections.ControlValue = null;
            cbSections.FormattingEnabled = true;
            cbSections.HasControlKeyPressed = false;
            cbSections.Location = new Point(106, 381);
            cbSections.Name = "cbSections";
            cbSections.RefreshOnFocus = false;
            cbSections.Size = new Size(183, 21);
            cbSections.TabIndex = 84;
            cbGroupCategory.AllowDrop = true;
            cbGroupCategory.AllowEmptyString = true;
            cbGroupCategory.AllowNonListItem = false;
            cbGroupCategory.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbGroupCategory.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbGroupCategory.AutoFocusToPreviousControl = true;
            cbGroupCategory.AutoFoucsToNextControl = true;
            cbGroupCategory.ControlCode = null;
            cbGroupCategory.ControlValue = null;
            cbGroupCategory.FormattingEnabled = true;
            cbGroupCategory.HasControlKeyPressed = false;
            cbGroupCategory.Location = new Point(107, 356);
            cbGroupCategory.Name = "cbGroupCategory";
            cbGroupCategory.RefreshOnFocus = false;
            cbGroupCategory.Size = new Size(289, 21);
            cbGroupCategory.TabIndex = 83;
            chkSection.AutoFoucsToNextControl = true;
            chkSection.AutoSize = true;
            chkSection.ControlCode = null;
            chkSection.ControlValue = null;
            chkSection.Location = new Point(3, 380);
            chkSection.Name = "chkSection";
            chkSection.Size = new Size(61, 17);
            chkSection.TabIndex = 82;
            chkSection.Text = "Section";
            chkSection.UseVisualStyleBackColor = true;
            chkGroupCategory.AutoFoucsToNextControl = true;
            chkGroupCategory.AutoSize = true;
            chkGroupCategory.ControlCode = null;
            chkGroupCategory.ControlValue = null;
            chkGroupCategory.Location = new Point(3, 356);
            chkGroupCategory.Name = "chkGroupCategory";
            chkGroupCategory.Size = new Size(100, 17);
            chkGroupCategory.TabIndex = 81;
            chkGroupCategory.Text = "Group Category";
            chkGroupCategory.UseVisualStyleBackColor = true;
            txtProductCode.AllowEmptyString = true;
            txtProductCode.AutoFocusToPreviousControl = true;
            txtProductCode.AutoFoucsToNextControl = true;
            txtProductCode.ControlCode = null;
            txtProductCode.ControlValue = null;
            txtProductCode.HideSelection = false;
            txtProductCode.Location = new Point(108, 168);
            txtProductCode.Name = "txtProductCode";
            txtProductCode.Size = new Size(125, 20);
            txtProductCode.TabIndex = 86;
            chkProductCode.AutoFoucsToNextControl = true;
            chkProductCode.AutoSize = true;
            chkProductCode.ControlCode = null;
            chkProductCode.ControlValue = null;
            chkProductCode.Location = new Point(3, 171);
            chkProductCode.Name = "chkProductCode";
            chkProductCode.Size = new Size(91, 17);
            chkProductCode.TabIndex = 85;
            chkProductCode.Text = "Product Code";
            chkProductCode.UseVisualStyleBackColor = true;
            cbToWarehouse.AllowDrop = true;
            cbToWarehouse.AllowEmptyString = true;
            cbToWarehouse.AllowNonListItem = false;
            cbToWarehouse.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbToWarehouse.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbToWarehouse.AutoFocusToPreviousControl = true;
            cbToWarehouse.AutoFoucsToNextControl = true;
            cbToWarehouse.ControlCode = null;
            cbToWarehouse.ControlValue = null;
            cbToWarehouse.Enabled = false;
            cbToWarehouse.FormattingEnabled = true;
            cbToWarehouse.HasControlKeyPressed = false;
            cbToWarehouse.Location = new Point(108, 271);
            cbToWarehouse.Name = "cbToWarehouse";
            cbToWarehouse.RefreshOnFocus = false;
            cbToWarehouse.Size = new Size(238, 21);
            cbToWarehouse.StockWarehouse = WarehouseCombo.StockType.All;
            cbToWarehouse.TabIndex = 94;
            chkToWarehouse.AutoFoucsToNextControl = true;
            chkToWarehouse.AutoSize = true;
            chkToWarehouse.ControlCode = null;
            chkToWarehouse.ControlValue = null;
            chkToWarehouse.Enabled = false;
            chkToWarehouse.Location = new Point(3, 273);
            chkToWarehouse.Name = "chkToWarehouse";
            chkToWarehouse.Size = new Size(96, 17);
            chkToWarehouse.TabIndex = 93;
            chkToWarehouse.Text = "To Warehouse";
            chkToWarehouse.UseVisualStyleBackColor = true;
            cbToBranch.AllowDrop = true;
            cbToBranch.AllowEmptyString = false;
            cbToBranch.AllowNonListItem = false;
            cbToBranch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbToBranch.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbToBranch.AutoFocusToPreviousControl = true;
            cbToBranch.AutoFoucsToNextControl = true;
            cbToBranch.ControlCode = null;
            cbToBranch.ControlValue = null;
            cbToBranch.Enabled = false;
            cbToBranch.FormattingEnabled = true;
            cbToBranch.HasControlKeyPressed = false;
            cbToBranch.Location = new Point(108, 245);
            cbToBranch.Name = "cbToBranch";
            cbToBranch.Size = new Size(238, 21);
            cbToBranch.TabIndex = 92;
            cbToBranch.SelectedIndexChanged += cbToBranch_SelectedIndexChanged;
            chkToBranch.AutoFoucsToNextControl = true;
            chkToBranch.AutoSize = true;
            chkToBranch.ControlCode = null;
            chkToBranch.ControlValue = null;
            chkToBranch.Enabled = false;
            chkToBranch.Location = new Point(3, 246);
            chkToBranch.Name = "chkToBranch";
            chkToBranch.Size = new Size(74, 17);
            chkToBranch.TabIndex = 91;
            chkToBranch.Text = "Transfer To";
            chkToBranch.UseVisualStyleBackColor = true;
            chkLocation.AutoFoucsToNextControl = true;
            chkLocation.AutoSize = true;
            chkLocation.ControlCode = null;
            chkLocation.ControlValue = null;
            chkLocation.Location = new Point(359, 380);
            chkLocation.Name = "chkLocation";
            chkLocation.Size = new Size(66, 17);
            chkLocation.TabIndex = 96;
            chkLocation.Text = "Location";
            chkLocation.UseVisualStyleBackColor = true;
            cbLocation.AllowDrop = true;
            cbLocation.AllowEmptyString = true;
            cbLocation.AllowNonListItem = false;
            cbLocation.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbLocation.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbLocation.AutoFocusToPreviousControl = true;
            cbLocation.AutoFoucsToNextControl = true;
            cbLocation.ControlCode = null;
            cbLocation.ControlValue = null;
            cbLocation.FormattingEnabled = true;
            cbLocation.HasControlKeyPressed = false;
            cbLocation.Location = new Point(434, 381);
            cbLocation.Name = "cbLocation";
            cbLocation.RefreshOnFocus = false;
            cbLocation.Size = new Size(91, 21);
            cbLocation.TabIndex = 95;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(537, 451);
            Controls.Add(chkLocation);
            Controls.Add(cbLocation);
            Controls.Add(cbToWarehouse);
            Controls.Add(chkToWarehouse);
            Controls.Add(cbToBranch);
            Controls.Add(chkToBranch);
            Controls.Add(txtProductCode);
            Controls.Add(chkProductCode);
            Controls.Add(cbSections);
            Controls.Add(cbGroupCategory);
            Controls.Add(chkSection);
            Controls.Add(chkGroupCategory);
            Controls.Add(cbSupplier);
            Controls.Add(chkSupplier);
            Controls.Add(cbParty);
            Controls.Add(chkParty);
            Controls.Add(cbWarehouse);
            Controls.Add(chkWarehouse);
            Controls.Add(cbSalesman);
            Controls.Add(chkSalesman);
            Controls.Add(cbSalesRoute);
            Controls.Add(chkSalesRoute);
            Controls.Add(cbBrand);
            Controls.Add(cbProduct);
            Controls.Add(cbProductGroup);
            Controls.Add(chkProduct);
            Controls.Add(chkBrand);
            Controls.Add(chkProductGroup);
            Controls.Add(lineSeprator2);
            Controls.Add(lineSeprator1);
            Controls.Add(dtpToDate);
            Controls.Add(dtpFromDate);
            Controls.Add(lblToDate);
            Controls.Add(lblFromDate);
            Controls.Add(btnClose);
            Controls.Add(btnShow);
            Controls.Add(lblTitle);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "frmItemwiseInventoryTransactionDialog";
            Text = "Remaining Advance Report";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
