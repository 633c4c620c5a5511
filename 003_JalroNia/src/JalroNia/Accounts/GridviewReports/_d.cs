/*
 * A Windows Forms dialog collects the filters for a receipt report and opens a
 * frmReceiptReportView window with them. The constructor builds the controls and loads the
 * employee list, and the Load handler sets the default selections and shows any optional controls.
 * Each filter checkbox enables or disables the combo box it belongs to. Show copies the dates, the
 * voucher type and the checked filters into a new view, using -1 for any filter that is off.
 */
namespace JalroNia.Accounts.GridviewReports {
public class frmReceiptReport : ZenbeVia.Windows.Forms.Form
{
#region Fields (24) 

    private System.ComponentModel.IContainer components;
    public ZenleTo.AccGroupCombo cbAccGroup;
    private ZenbeVia.Windows.Forms.CloseButton btnClose;
    private ZenbeVia.Windows.Forms.ShowButton btnShow;
    private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
    private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
    private ZenbeVia.Windows.Forms.TitleLabel tlblPaymentReport;
    public ZenleTo.AccLedgerCombo cbAccLedger;
    public ZenbeVia.Windows.Forms.ComboBox cbReceiptType;
    public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
    public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
    public ZenbeVia.Windows.Forms.CheckBox chkAccGroup;
    public ZenbeVia.Windows.Forms.CheckBox chkAccLedger;
    private ZenbeVia.Windows.Forms.Label lblCashOrBank;
    private ZenbeVia.Windows.Forms.Label lblToDate;
    private ZenbeVia.Windows.Forms.Label lblFromDate;
    private ZenleTo.SalesRouteCombo cbSalesRoute;
    private ZenbeVia.Windows.Forms.CheckBox chkSalesRoute;
    private ZenbeVia.Windows.Forms.CheckBox chkSalesman;
    private ZenleTo.EmployeeCombo cbEmployee;
    private ZenbeVia.Windows.Forms.CheckBox chkCRAmount;
    private ZenleTo.costCenterCombo cbCostCenter;
    private ZenbeVia.Windows.Forms.CheckBox chkCostCenter;
    public ZenbeVia.Windows.Forms.CheckBox chkBilltoBill;

#endregion Fields 

#region Constructors (1) 

    public frmReceiptReport()
    {
        components = null;
        InitializeComponent();
        // This call must come after InitializeComponent, because cbEmployee does not exist until
        // that method creates it.
        cbEmployee.RefreshEmployees();
    }

#endregion Constructors 

#region Methods (10) 

    // Private Methods (9) 

    private void btnClose_Click(object sender, System.EventArgs e)
    {
        Dispose();
        Close();
    }

    private void btnShow_Click(object sender, System.EventArgs e)
    {
        // Each click opens a new view window, and this dialog stays open, so the filters can be
        // changed and the report shown again.
        frmReceiptReportView f = new frmReceiptReportView();
        f.FromDate = dtpFromDate.Value.Date;
        f.ToDate = dtpToDate.Value.Date;
        // An unchecked filter sends -1 whatever the combo shows; for example, with chkAccGroup
        // cleared, AccGroupID is -1. When the filter is checked and SelectedValue is null,
        // Convert.ToInt64 gives 0.
        f.AccGroupID = chkAccGroup.Checked ? System.Convert.ToInt64(cbAccGroup.SelectedValue) : -1;
        f.AccLedgerID = chkAccLedger.Checked ? System.Convert.ToInt64(cbAccLedger.SelectedValue) : -1;
        f.SalesRouteID = chkSalesRoute.Checked ? System.Convert.ToInt64(cbSalesRoute.SelectedValue) : -1;
        f.VoucherType = cbReceiptType.Text;
        f.SalesmanID = chkSalesman.Checked ? System.Convert.ToInt64(cbEmployee.SelectedValue) : -1;
        // The employee text is sent even when chkSalesman is off; only SalesmanID falls back to
        // -1.
        f.Employee = cbEmployee.Text;
        f.CostCenterID = chkCostCenter.Checked ? System.Convert.ToInt64(cbCostCenter.SelectedValue) : -1;
        f.IsIncludeSI_CR = chkCRAmount.Checked ? true : false;
        f.BillToBillReceipt = chkBilltoBill.Checked ? true : false;
        // Giving the view this form's MdiParent opens it in the same MDI container.
        f.MdiParent = MdiParent;
        f.Show();
    }

    private void chkAccGroup_CheckedChanged(object sender, System.EventArgs e)
    {
        cbAccGroup.Enabled = chkAccGroup.Checked;
    }

    private void chkAccLedger_CheckedChanged(object sender, System.EventArgs e)
    {
        cbAccLedger.Enabled = chkAccLedger.Checked;
    }

    private void chkCostCenter_CheckedChanged(object sender, System.EventArgs e)
    {
        cbCostCenter.Enabled = chkCostCenter.Checked;
    }

    private void chkSalesman_CheckedChanged(object sender, System.EventArgs e)
    {
        if (chkSalesman.Checked)
            cbEmployee.Enabled = true;
        else
            cbEmployee.Enabled = false;
    }

    private void chkSalesRoute_CheckedChanged(object sender, System.EventArgs e)
    {
        if (chkSalesRoute.Checked)
            cbSalesRoute.Enabled = true;
        else
            cbSalesRoute.Enabled = false;
    }

    private void frmReceiptReport_Load(object sender, System.EventArgs e)
    {
        cbAccLedger.SelectedIndex = 0;
        cbAccGroup.SelectedIndex = 0;
        cbReceiptType.SelectedIndex = 0;
        // InitializeComponent sets chkAccGroup.Checked before it attaches the handler, so no
        // CheckedChanged event fires. These direct calls bring the combos into line with their
        // boxes: the group combo is enabled and the ledger combo is disabled.
        chkAccLedger_CheckedChanged(null, null);
        chkAccGroup_CheckedChanged(null, null);

        if (ZenbeVia.Settings.MainSettings.ShowSalesRouteArea)
        {
            chkSalesRoute.Visible = true;
            cbSalesRoute.Visible = true;
        }

        // This runs after SelectedIndex is set, so this text is what the group combo shows when
        // the form opens.
        cbAccGroup.Text = "Accounts";

        // The Bill To Bill box stays hidden unless the database id matches this one value.
        if (ZenbeVia.General.DBID_VALUE == "PO-JKN-NTP")
        {
            chkBilltoBill.Visible = true;
        }
    }

    // Protected Methods (1) 

    protected override void Dispose(bool disposing)
    {
        // components is set to null in the constructor and InitializeComponent never assigns it,
        // so only base.Dispose runs.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The three receipt-type items are set up here, along with the starting states: both date
    /// pickers use the dd-MMM-yyyy format, the group and CR boxes start checked, and the route,
    /// employee and cost-center combos start disabled.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReceiptReport));
        this.cbAccGroup = new ZenleTo.AccGroupCombo();
        this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
        this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
        this.tlblPaymentReport = new ZenbeVia.Windows.Forms.TitleLabel();
        this.cbAccLedger = new ZenleTo.AccLedgerCombo();
        this.cbReceiptType = new ZenbeVia.Windows.Forms.ComboBox();
        this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
        this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
        this.chkAccGroup = new ZenbeVia.Windows.Forms.CheckBox();
        this.chkAccLedger = new ZenbeVia.Windows.Forms.CheckBox();
        this.lblCashOrBank = new ZenbeVia.Windows.Forms.Label();
        this.lblToDate = new ZenbeVia.Windows.Forms.Label();
        this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
        this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
        this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
        this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
        this.chkSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
        this.chkSalesman = new ZenbeVia.Windows.Forms.CheckBox();
        this.cbEmployee = new ZenleTo.EmployeeCombo();
        this.chkCRAmount = new ZenbeVia.Windows.Forms.CheckBox();
        this.cbCostCenter = new ZenleTo.costCenterCombo();
        this.chkCostCenter = new ZenbeVia.Windows.Forms.CheckBox();
        this.chkBilltoBill = new ZenbeVia.Windows.Forms.CheckBox();
        this.SuspendLayout();
        // 
        // cbAccGroup
        // 
        this.cbAccGroup.AllowDrop = true;
        this.cbAccGroup.AllowEmptyString = false;
        this.cbAccGroup.AllowNonListItem = false;
        this.cbAccGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cbAccGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbAccGroup.AutoFocusToPreviousControl = true;
        this.cbAccGroup.AutoFoucsToNextControl = true;
        this.cbAccGroup.ControlCode = null;
        this.cbAccGroup.ControlValue = null;
        this.cbAccGroup.FormattingEnabled = true;
        this.cbAccGroup.HasControlKeyPressed = false;
        this.cbAccGroup.Location = new System.Drawing.Point(128, 121);
        this.cbAccGroup.Name = "cbAccGroup";
        this.cbAccGroup.RefreshOnFocus = false;
        this.cbAccGroup.Size = new System.Drawing.Size(294, 21);
        this.cbAccGroup.TabIndex = 4;
        // 
        // lineSeprator2
        // 
        this.lineSeprator2.Location = new System.Drawing.Point(-182, 294);
        this.lineSeprator2.Name = "lineSeprator2";
        this.lineSeprator2.Size = new System.Drawing.Size(671, 11);
        this.lineSeprator2.TabIndex = 21;
        this.lineSeprator2.TabStop = false;
        // 
        // lineSeprator1
        // 
        this.lineSeprator1.Location = new System.Drawing.Point(-182, 28);
        this.lineSeprator1.Name = "lineSeprator1";
        this.lineSeprator1.Size = new System.Drawing.Size(651, 11);
        this.lineSeprator1.TabIndex = 20;
        this.lineSeprator1.TabStop = false;
        // 
        // tlblPaymentReport
        // 
        this.tlblPaymentReport.AutoSize = true;
        this.tlblPaymentReport.ControlCode = null;
        this.tlblPaymentReport.Font = new System.Drawing.Font("Palatino Linotype", 16F, System.Drawing.FontStyle.Bold);
        this.tlblPaymentReport.ForeColor = System.Drawing.Color.Blue;
        this.tlblPaymentReport.Location = new System.Drawing.Point(89, 3);
        this.tlblPaymentReport.Name = "tlblPaymentReport";
        this.tlblPaymentReport.Size = new System.Drawing.Size(271, 26);
        this.tlblPaymentReport.TabIndex = 18;
        this.tlblPaymentReport.Text = "HTMLControl2";
        // 
        // cbAccLedger
        // 
        this.cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
        this.cbAccLedger.AllowDrop = true;
        this.cbAccLedger.AllowEmptyString = false;
        this.cbAccLedger.AllowNonListItem = false;
        this.cbAccLedger.AutoFocusToPreviousControl = true;
        this.cbAccLedger.AutoFoucsToNextControl = true;
        this.cbAccLedger.ControlCode = null;
        this.cbAccLedger.ControlValue = null;
        this.cbAccLedger.FormattingEnabled = true;
        this.cbAccLedger.HasControlKeyPressed = false;
        this.cbAccLedger.Location = new System.Drawing.Point(128, 145);
        this.cbAccLedger.MaxDropDownItems = 15;
        this.cbAccLedger.Name = "cbAccLedger";
        this.cbAccLedger.RefreshOnFocus = false;
        this.cbAccLedger.Size = new System.Drawing.Size(293, 21);
        this.cbAccLedger.TabIndex = 6;
        // 
        // cbReceiptType
        // 
        this.cbReceiptType.AllowDrop = true;
        this.cbReceiptType.AllowEmptyString = false;
        this.cbReceiptType.AllowNonListItem = false;
        this.cbReceiptType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cbReceiptType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbReceiptType.AutoFocusToPreviousControl = true;
        this.cbReceiptType.AutoFoucsToNextControl = true;
        this.cbReceiptType.ControlCode = null;
        this.cbReceiptType.ControlValue = null;
        this.cbReceiptType.FormattingEnabled = true;
        this.cbReceiptType.HasControlKeyPressed = false;
        this.cbReceiptType.Items.AddRange(new object[] {
            "Receipt",
            "Contra",
            "Journal",
            "Credit Note"});
        this.cbReceiptType.Location = new System.Drawing.Point(128, 97);
        this.cbReceiptType.Name = "cbReceiptType";
        this.cbReceiptType.Size = new System.Drawing.Size(295, 21);
        this.cbReceiptType.TabIndex = 2;
        // 
        // dtpToDate
        // 
        this.dtpToDate.AutoFoucsToNextControl = true;
        this.dtpToDate.ControlCode = null;
        this.dtpToDate.CustomFormat = "dd-MMM-yyyy";
        this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.dtpToDate.Location = new System.Drawing.Point(128, 71);
        this.dtpToDate.Name = "dtpToDate";
        this.dtpToDate.Size = new System.Drawing.Size(94, 20);
        this.dtpToDate.TabIndex = 1;
        // 
        // dtpFromDate
        // 
        this.dtpFromDate.AutoFoucsToNextControl = true;
        this.dtpFromDate.ControlCode = null;
        this.dtpFromDate.CustomFormat = "dd-MMM-yyyy";
        this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.dtpFromDate.Location = new System.Drawing.Point(128, 45);
        this.dtpFromDate.Name = "dtpFromDate";
        this.dtpFromDate.Size = new System.Drawing.Size(94, 20);
        this.dtpFromDate.TabIndex = 0;
        // 
        // chkAccGroup
        // 
        this.chkAccGroup.AutoFoucsToNextControl = true;
        this.chkAccGroup.AutoSize = true;
        this.chkAccGroup.Checked = true;
        this.chkAccGroup.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkAccGroup.ControlCode = null;
        this.chkAccGroup.ControlValue = null;
        this.chkAccGroup.Location = new System.Drawing.Point(19, 124);
        this.chkAccGroup.Name = "chkAccGroup";
        this.chkAccGroup.Size = new System.Drawing.Size(98, 17);
        this.chkAccGroup.TabIndex = 3;
        this.chkAccGroup.Text = "Account Group";
        this.chkAccGroup.UseVisualStyleBackColor = true;
        this.chkAccGroup.CheckedChanged += new System.EventHandler(this.chkAccGroup_CheckedChanged);
        // 
        // chkAccLedger
        // 
        this.chkAccLedger.AutoFoucsToNextControl = true;
        this.chkAccLedger.AutoSize = true;
        this.chkAccLedger.ControlCode = null;
        this.chkAccLedger.ControlValue = null;
        this.chkAccLedger.Location = new System.Drawing.Point(19, 147);
        this.chkAccLedger.Name = "chkAccLedger";
        this.chkAccLedger.Size = new System.Drawing.Size(102, 17);
        this.chkAccLedger.TabIndex = 5;
        this.chkAccLedger.Text = "Account Ledger";
        this.chkAccLedger.UseVisualStyleBackColor = true;
        this.chkAccLedger.CheckedChanged += new System.EventHandler(this.chkAccLedger_CheckedChanged);
        // 
        // lblCashOrBank
        // 
        this.lblCashOrBank.AutoSize = true;
        this.lblCashOrBank.ControlCode = null;
        this.lblCashOrBank.Location = new System.Drawing.Point(19, 101);
        this.lblCashOrBank.Name = "lblCashOrBank";
        this.lblCashOrBank.Size = new System.Drawing.Size(82, 13);
        this.lblCashOrBank.TabIndex = 8;
        this.lblCashOrBank.Text = "Voucher Type";
        // 
        // lblToDate
        // 
        this.lblToDate.AutoSize = true;
        this.lblToDate.ControlCode = null;
        this.lblToDate.Location = new System.Drawing.Point(97, 71);
        this.lblToDate.Name = "lblToDate";
        this.lblToDate.Size = new System.Drawing.Size(20, 13);
        this.lblToDate.TabIndex = 11;
        this.lblToDate.Text = "To";
        // 
        // lblFromDate
        // 
        this.lblFromDate.AutoSize = true;
        this.lblFromDate.ControlCode = null;
        this.lblFromDate.Location = new System.Drawing.Point(85, 42);
        this.lblFromDate.Name = "lblFromDate";
        this.lblFromDate.Size = new System.Drawing.Size(30, 13);
        this.lblFromDate.TabIndex = 10;
        this.lblFromDate.Text = "Period From";
        // 
        // btnClose
        // 
        this.btnClose.ButtonValue = null;
        this.btnClose.ControlCode = null;
        this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
        this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnClose.Location = new System.Drawing.Point(207, 304);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(80, 28);
        this.btnClose.TabIndex = 8;
        this.btnClose.Tag = "CloseButton";
        this.btnClose.Text = "Close";
        this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // btnShow
        // 
        this.btnShow.ButtonValue = null;
        this.btnShow.ControlCode = null;
        this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
        this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnShow.Location = new System.Drawing.Point(124, 304);
        this.btnShow.Name = "btnShow";
        this.btnShow.Size = new System.Drawing.Size(80, 28);
        this.btnShow.TabIndex = 7;
        this.btnShow.Tag = "ShowButton";
        this.btnShow.Text = "Show";
        this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnShow.UseVisualStyleBackColor = true;
        this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
        // 
        // cbSalesRoute
        // 
        this.cbSalesRoute.AllowDrop = true;
        this.cbSalesRoute.AllowEmptyString = true;
        this.cbSalesRoute.AllowNonListItem = false;
        this.cbSalesRoute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cbSalesRoute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbSalesRoute.AutoFocusToPreviousControl = true;
        this.cbSalesRoute.AutoFoucsToNextControl = true;
        this.cbSalesRoute.ControlCode = null;
        this.cbSalesRoute.ControlValue = null;
        this.cbSalesRoute.Enabled = false;
        this.cbSalesRoute.FormattingEnabled = true;
        this.cbSalesRoute.HasControlKeyPressed = false;
        this.cbSalesRoute.Location = new System.Drawing.Point(128, 169);
        this.cbSalesRoute.Name = "cbSalesRoute";
        this.cbSalesRoute.RefreshOnFocus = false;
        this.cbSalesRoute.Size = new System.Drawing.Size(295, 21);
        this.cbSalesRoute.TabIndex = 23;
        this.cbSalesRoute.Visible = false;
        // 
        // chkSalesRoute
        // 
        this.chkSalesRoute.AutoFoucsToNextControl = true;
        this.chkSalesRoute.AutoSize = true;
        this.chkSalesRoute.ControlCode = null;
        this.chkSalesRoute.ControlValue = null;
        this.chkSalesRoute.Location = new System.Drawing.Point(19, 171);
        this.chkSalesRoute.Name = "chkSalesRoute";
        this.chkSalesRoute.Size = new System.Drawing.Size(84, 17);
        this.chkSalesRoute.TabIndex = 22;
        this.chkSalesRoute.Text = "Sales Route";
        this.chkSalesRoute.UseVisualStyleBackColor = true;
        this.chkSalesRoute.Visible = false;
        this.chkSalesRoute.CheckedChanged += new System.EventHandler(this.chkSalesRoute_CheckedChanged);
        // 
        // chkSalesman
        // 
        this.chkSalesman.AutoFoucsToNextControl = true;
        this.chkSalesman.AutoSize = true;
        this.chkSalesman.ControlCode = null;
        this.chkSalesman.ControlValue = null;
        this.chkSalesman.Location = new System.Drawing.Point(19, 196);
        this.chkSalesman.Name = "chkSalesman";
        this.chkSalesman.Size = new System.Drawing.Size(72, 17);
        this.chkSalesman.TabIndex = 24;
        this.chkSalesman.Text = "Employee";
        this.chkSalesman.UseVisualStyleBackColor = true;
        this.chkSalesman.CheckedChanged += new System.EventHandler(this.chkSalesman_CheckedChanged);
        // 
        // cbEmployee
        // 
        this.cbEmployee.AllowDrop = true;
        this.cbEmployee.AllowEmptyString = true;
        this.cbEmployee.AllowNonListItem = false;
        this.cbEmployee.AutoFocusToPreviousControl = true;
        this.cbEmployee.AutoFoucsToNextControl = true;
        this.cbEmployee.ControlCode = null;
        this.cbEmployee.ControlValue = null;
        this.cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
        this.cbEmployee.Enabled = false;
        this.cbEmployee.FormattingEnabled = true;
        this.cbEmployee.HasControlKeyPressed = false;
        this.cbEmployee.Location = new System.Drawing.Point(128, 195);
        this.cbEmployee.Name = "cbEmployee";
        this.cbEmployee.RefreshOnFocus = true;
        this.cbEmployee.Size = new System.Drawing.Size(295, 21);
        this.cbEmployee.TabIndex = 25;
        // 
        // chkCRAmount
        // 
        this.chkCRAmount.AutoFoucsToNextControl = true;
        this.chkCRAmount.AutoSize = true;
        this.chkCRAmount.Checked = true;
        this.chkCRAmount.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkCRAmount.ControlCode = null;
        this.chkCRAmount.ControlValue = null;
        this.chkCRAmount.Location = new System.Drawing.Point(19, 251);
        this.chkCRAmount.Name = "chkCRAmount";
        this.chkCRAmount.Size = new System.Drawing.Size(180, 17);
        this.chkCRAmount.TabIndex = 26;
        this.chkCRAmount.Text = "Include Sales CR Amount";
        this.chkCRAmount.UseVisualStyleBackColor = true;
        // 
        // cbCostCenter
        // 
        this.cbCostCenter.AllowDrop = true;
        this.cbCostCenter.AllowEmptyString = true;
        this.cbCostCenter.AllowNonListItem = false;
        this.cbCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cbCostCenter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbCostCenter.AutoFocusToPreviousControl = true;
        this.cbCostCenter.AutoFoucsToNextControl = true;
        this.cbCostCenter.ControlCode = null;
        this.cbCostCenter.ControlValue = null;
        this.cbCostCenter.Enabled = false;
        this.cbCostCenter.FormattingEnabled = true;
        this.cbCostCenter.HasControlKeyPressed = false;
        this.cbCostCenter.Location = new System.Drawing.Point(128, 222);
        this.cbCostCenter.Name = "cbCostCenter";
        this.cbCostCenter.RefreshOnFocus = false;
        this.cbCostCenter.Size = new System.Drawing.Size(295, 21);
        this.cbCostCenter.TabIndex = 28;
        // 
        // chkCostCenter
        // 
        this.chkCostCenter.AutoFoucsToNextControl = true;
        this.chkCostCenter.AutoSize = true;
        this.chkCostCenter.ControlCode = null;
        this.chkCostCenter.ControlValue = null;
        this.chkCostCenter.Location = new System.Drawing.Point(19, 224);
        this.chkCostCenter.Name = "chkCostCenter";
        this.chkCostCenter.Size = new System.Drawing.Size(81, 17);
        this.chkCostCenter.TabIndex = 27;
        this.chkCostCenter.Text = "Cost Center";
        this.chkCostCenter.UseVisualStyleBackColor = true;
        this.chkCostCenter.CheckedChanged += new System.EventHandler(this.chkCostCenter_CheckedChanged);
        // 
        // chkBilltoBill
        // 
        this.chkBilltoBill.AutoFoucsToNextControl = true;
        this.chkBilltoBill.AutoSize = true;
        this.chkBilltoBill.ControlCode = null;
        this.chkBilltoBill.ControlValue = null;
        this.chkBilltoBill.Location = new System.Drawing.Point(19, 275);
        this.chkBilltoBill.Name = "chkBilltoBill";
        this.chkBilltoBill.Size = new System.Drawing.Size(120, 17);
        this.chkBilltoBill.TabIndex = 29;
        this.chkBilltoBill.Text = "Bill To Bill Receipt";
        this.chkBilltoBill.UseVisualStyleBackColor = true;
        this.chkBilltoBill.Visible = false;
        // 
        // frmReceiptReport
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(435, 336);
        this.Controls.Add(this.chkBilltoBill);
        this.Controls.Add(this.cbCostCenter);
        this.Controls.Add(this.chkCostCenter);
        this.Controls.Add(this.chkCRAmount);
        this.Controls.Add(this.cbEmployee);
        this.Controls.Add(this.chkSalesman);
        this.Controls.Add(this.cbSalesRoute);
        this.Controls.Add(this.chkSalesRoute);
        this.Controls.Add(this.cbAccGroup);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.btnShow);
        this.Controls.Add(this.lineSeprator2);
        this.Controls.Add(this.lineSeprator1);
        this.Controls.Add(this.tlblPaymentReport);
        this.Controls.Add(this.cbAccLedger);
        this.Controls.Add(this.cbReceiptType);
        this.Controls.Add(this.dtpToDate);
        this.Controls.Add(this.dtpFromDate);
        this.Controls.Add(this.chkAccGroup);
        this.Controls.Add(this.chkAccLedger);
        this.Controls.Add(this.lblCashOrBank);
        this.Controls.Add(this.lblToDate);
        this.Controls.Add(this.lblFromDate);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.FormCode = "Ledger_W_Rport";
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.Name = "frmReceiptReport";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Receipt Report Parameter";
        this.Load += new System.EventHandler(this.frmReceiptReport_Load);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

#endregion Methods 
}
}
