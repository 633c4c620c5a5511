/*
 * Collects the filters for a sales or purchase chart and passes them to frmChartView. The caller
 * sets FromDate, ToDate and VoucherType before the form loads, and the Load handler uses them to
 * set the captions, the pickers and the business-type combo. The user can then change the dates,
 * the business type, the salesman and, for admin users only, the branch. Choosing a business type
 * rewrites VoucherType through cmbInventory_SelectedIndexChanged. Show copies the chosen values
 * into a new chart form, opens it and closes this dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.Charts
{
    public class frmChartViewDialog : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set by the caller before the form is shown. Load copies these into the pickers, and Show
        /// reads the pickers, not these fields.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// Holds the voucher code the caller passed in. The business-type combo overwrites it, and
        /// Show passes its current value to the chart.
        /// </summary>
        public string VoucherType;
        private System.ComponentModel.IContainer components = null;
        public ZenbeVia.Windows.Forms.Label label2;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        public ZenbeVia.Windows.Forms.Label label1;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.DesignButton btnDesign;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.ComboBox cmbInventory;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.CheckBox chkBranch;
        private ZenleTo.BranchCombo cbBranch;
        public ZenleTo.EmployeeCombo cbSalesMan;
        public ZenbeVia.Windows.Forms.CheckBox chkSalesMan;
        public frmChartViewDialog()
        {
            components = null;
            // InitializeComponent must run first because it creates the combos that initiliazeForm
            // fills.
            InitializeComponent();
            initiliazeForm();

        }
        
        private void initiliazeForm()
        {
            // Loads the branch list for the admin-only branch filter and the salesman list for the
            // optional salesman filter.
            cbBranch.RefreshBranch(1L);
            cbSalesMan.RefreshEmployees();
        }

        private void frmChartViewDialog_Load(object sender, EventArgs e)
        {
            // Only six codes have their own caption. Any other code, null included, takes the
            // default branch.
            switch (VoucherType)
            {
                case "Sales_LOCAL":
                    this.Text = "Local Sales Charts";
                    lblTitle.Text = "Local Sales Charts !";
                    // Setting SelectedItem raises cmbInventory_SelectedIndexChanged, which maps
                    // "Local Sales" back to "Sales_LOCAL", so VoucherType keeps its value.
                    cmbInventory.SelectedItem = "Local Sales";
                    break;
                case "Sales_EXPORT":
                    this.Text = "Export Sales Charts";
                    lblTitle.Text = "Export Sales Charts !";
                    cmbInventory.SelectedItem = "Export Sales";
                    break;
                case "Sales_ALL":
                    this.Text = "Sales Charts";
                    lblTitle.Text = "Sales Charts !";
                    cmbInventory.SelectedItem = "All Sales";
                    break;
                case "CashSale":
                    this.Text = "Cash Sales Charts";
                    lblTitle.Text = "Cash Sales Charts !";
                    cmbInventory.SelectedItem = "Cash Sales";
                    break;
                case "Purchase_LOCAL":
                    this.Text = "Local Purchase Charts";
                    lblTitle.Text = "Local Purchase Charts !";
                    cmbInventory.SelectedItem = "Local Purchase";
                    break;
                case "Purchase_IMPORT":
                    this.Text = "Import Purchase Charts";
                    lblTitle.Text = "Import Purchase Charts !";
                    cmbInventory.SelectedItem = "Import Purchase";
                    break;
                // The default case selects no combo item, so VoucherType stays as the caller left
                // it.
                default:
                    this.Text = "Charts View";
                    lblTitle.Text = "Charts View !";
                    break;
            }
            // Hiding the panel hides both chkBranch and cbBranch. Show then uses the user's own
            // branch.
            if (ZenbeVia.General.USERTYPECODE != "ADMIN")
            {
                panel1.Visible = false;
            }

            // If either assignment throws, for example on a date the picker rejects, the exception
            // is swallowed and that picker keeps its default. A failure on dtpFrom also skips
            // dtpTo.
            try
            {
                dtpFrom.Text = FromDate.ToString();
                dtpTo.Text = ToDate.ToString();
            }
            catch (Exception)
            { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Values are copied from the controls at click time, so later edits in this dialog do
            // not reach the chart form.
            frmChartView chartView = new frmChartView();
            // The picker values are read directly, so the current culture does not affect the
            // dd/MM/yyyy layout the pickers display.
            chartView.FromDate = dtpFrom.Value.Date;
            chartView.ToDate = dtpTo.Value.Date;
            chartView.VoucherType = VoucherType;
            // Non-admins always get General.BRANCHID. Admins get the selected branch when
            // chkBranch is checked, otherwise -1.
            if (ZenbeVia.General.USERTYPECODE != "ADMIN")
            {
                chartView.BranchID = ZenbeVia.General.BRANCHID;
            }
            else
            {
                if (chkBranch.Checked)
                {
                    // Convert.ToInt64 turns a null SelectedValue into 0, so a checked box with no
                    // branch selected sends 0, not -1.
                    chartView.BranchID = Convert.ToInt64(cbBranch.SelectedValue);
                }
                else
                {
                    chartView.BranchID = -1;
                }

            }
            // The filter follows the checkbox, not the combo's enabled state. When unchecked, -1
            // is sent.
            if (chkSalesMan.Checked)
            {
                chartView.SalesManID = Convert.ToInt32(cbSalesMan.SelectedValue);
            }
            else
            {
                chartView.SalesManID = -1;
            }
            // The chart form is shown modeless with no owner, and then this dialog closes.
            chartView.Show();
            Close();
        }

        /// <summary>
        /// cbSalesMan starts disabled in the designer, and this keeps its enabled state matched to
        /// the checkbox.
        /// </summary>
        private void chkSalesMan_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesMan.Checked)
                cbSalesMan.Enabled = true;
            else
                cbSalesMan.Enabled = false;
        }

        private void cmbInventory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps each display item to a voucher code. An item with no branch here, such as
            // "Transport Charge", leaves VoucherType at its previous value.
            if (cmbInventory.SelectedItem == "Local Sales")
            {
                VoucherType = "Sales_LOCAL";
            }
            else if (cmbInventory.SelectedItem == "Export Sales")
            {
                VoucherType = "Sales_EXPORT";
            }
            else if (cmbInventory.SelectedItem == "All Sales")
            {
                VoucherType = "Sales_ALL";
            }
            else if (cmbInventory.SelectedItem == "Cash Sales")
            {
                VoucherType = "CashSale";
            }
            else if (cmbInventory.SelectedItem == "Local Purchase")
            {
                VoucherType = "Purchase_LOCAL";
            }
            else if (cmbInventory.SelectedItem == "Import Purchase")
            {
                VoucherType = "Purchase_IMPORT";
            }
            else if (cmbInventory.SelectedItem == "Cash Purchase")
            {
                VoucherType = "Purchase_CASH";
            }
            else if (cmbInventory.SelectedItem == "Labour Charge")
            {
                VoucherType = "Purchase_Expense";
            }
        }
        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChartViewDialog));
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnDesign = new ZenbeVia.Windows.Forms.DesignButton();
            this.cmbInventory = new ZenbeVia.Windows.Forms.ComboBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.chkBranch = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbBranch = new ZenleTo.BranchCombo();
            this.cbSalesMan = new ZenleTo.EmployeeCombo();
            this.chkSalesMan = new ZenbeVia.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(150, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 160;
            this.label2.Text = "To :";
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = "dd/MM/yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(183, 56);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(103, 20);
            this.dtpTo.TabIndex = 158;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(0, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 161;
            this.label1.Text = "Date :";
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(39, 56);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(102, 20);
            this.dtpFrom.TabIndex = 159;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(88, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(125, 26);
            this.lblTitle.TabIndex = 152;
            this.lblTitle.Text = "Chart View !";
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-20, 198);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(324, 11);
            this.lineSeprator2.TabIndex = 150;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-163, 35);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(640, 11);
            this.lineSeprator1.TabIndex = 151;
            this.lineSeprator1.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(157, 216);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 157;
            this.btnClose.Tag = "Cancel";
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
            this.btnShow.Location = new System.Drawing.Point(71, 216);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 155;
            this.btnShow.Tag = "Save";
            this.btnShow.Text = "Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnDesign
            // 
            this.btnDesign.ButtonValue = null;
            this.btnDesign.ControlCode = null;
            this.btnDesign.Image = ((System.Drawing.Image)(resources.GetObject("btnDesign.Image")));
            this.btnDesign.Location = new System.Drawing.Point(4, 5);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(28, 28);
            this.btnDesign.TabIndex = 156;
            this.btnDesign.TabStop = false;
            this.btnDesign.UseVisualStyleBackColor = true;
            // 
            // cmbInventory
            // 
            this.cmbInventory.AllowDrop = true;
            this.cmbInventory.AllowEmptyString = true;
            this.cmbInventory.AllowNonListItem = false;
            this.cmbInventory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbInventory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbInventory.AutoFocusToPreviousControl = true;
            this.cmbInventory.AutoFoucsToNextControl = true;
            this.cmbInventory.ControlCode = null;
            this.cmbInventory.ControlValue = null;
            this.cmbInventory.FormattingEnabled = true;
            this.cmbInventory.HasControlKeyPressed = false;
            this.cmbInventory.Items.AddRange(new object[] {
            "Local Sales",
            "Export Sales",
            "All Sales",
            "Local Purchase",
            "Import Purchase",
            "Cash Sales",
            "Cash Purchase",
            "Labour Charge",
            "Transport Charge"});
            this.cmbInventory.Location = new System.Drawing.Point(93, 96);
            this.cmbInventory.Name = "cmbInventory";
            this.cmbInventory.Size = new System.Drawing.Size(154, 21);
            this.cmbInventory.TabIndex = 163;
            this.cmbInventory.SelectedIndexChanged += new System.EventHandler(this.cmbInventory_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new System.Drawing.Point(0, 99);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 13);
            this.label7.TabIndex = 162;
            this.label7.Text = "Business Type :";
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.chkBranch);
            this.panel1.Controls.Add(this.cbBranch);
            this.panel1.Location = new System.Drawing.Point(5, 148);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(263, 40);
            this.panel1.TabIndex = 164;
            // 
            // chkBranch
            // 
            this.chkBranch.AutoFoucsToNextControl = true;
            this.chkBranch.AutoSize = true;
            this.chkBranch.ControlCode = null;
            this.chkBranch.ControlValue = null;
            this.chkBranch.Location = new System.Drawing.Point(18, 10);
            this.chkBranch.Name = "chkBranch";
            this.chkBranch.Size = new System.Drawing.Size(60, 17);
            this.chkBranch.TabIndex = 166;
            this.chkBranch.Text = "Branch";
            this.chkBranch.UseVisualStyleBackColor = true;
            // 
            // cbBranch
            // 
            this.cbBranch.AllowDrop = true;
            this.cbBranch.AllowEmptyString = false;
            this.cbBranch.AllowNonListItem = false;
            this.cbBranch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBranch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBranch.AutoFocusToPreviousControl = true;
            this.cbBranch.AutoFoucsToNextControl = true;
            this.cbBranch.ControlCode = null;
            this.cbBranch.ControlValue = null;
            this.cbBranch.FormattingEnabled = true;
            this.cbBranch.HasControlKeyPressed = false;
            this.cbBranch.Location = new System.Drawing.Point(88, 8);
            this.cbBranch.Name = "cbBranch";
            this.cbBranch.Size = new System.Drawing.Size(154, 21);
            this.cbBranch.TabIndex = 165;
            // 
            // cbSalesMan
            // 
            this.cbSalesMan.AllowDrop = true;
            this.cbSalesMan.AllowEmptyString = true;
            this.cbSalesMan.AllowNonListItem = false;
            this.cbSalesMan.AutoFocusToPreviousControl = true;
            this.cbSalesMan.AutoFoucsToNextControl = true;
            this.cbSalesMan.ControlCode = null;
            this.cbSalesMan.ControlValue = null;
            this.cbSalesMan.EmpType = ZenleTo.EmployeeCombo.EmployeeType.SalesMan;
            this.cbSalesMan.Enabled = false;
            this.cbSalesMan.FormattingEnabled = true;
            this.cbSalesMan.HasControlKeyPressed = false;
            this.cbSalesMan.Location = new System.Drawing.Point(93, 121);
            this.cbSalesMan.Name = "cbSalesMan";
            this.cbSalesMan.RefreshOnFocus = true;
            this.cbSalesMan.Size = new System.Drawing.Size(193, 21);
            this.cbSalesMan.TabIndex = 166;
            // 
            // chkSalesMan
            // 
            this.chkSalesMan.AutoFoucsToNextControl = true;
            this.chkSalesMan.AutoSize = true;
            this.chkSalesMan.ControlCode = null;
            this.chkSalesMan.ControlValue = null;
            this.chkSalesMan.Location = new System.Drawing.Point(5, 124);
            this.chkSalesMan.Name = "chkSalesMan";
            this.chkSalesMan.Size = new System.Drawing.Size(76, 17);
            this.chkSalesMan.TabIndex = 167;
            this.chkSalesMan.Text = "Sales By :";
            this.chkSalesMan.UseVisualStyleBackColor = true;
            this.chkSalesMan.CheckedChanged += new System.EventHandler(this.chkSalesMan_CheckedChanged);
            // 
            // frmChartViewDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 249);
            this.Controls.Add(this.chkSalesMan);
            this.Controls.Add(this.cbSalesMan);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cmbInventory);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.btnDesign);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.KeyPreview = true;
            this.Name = "frmChartViewDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Charts View";
            this.Load += new System.EventHandler(this.frmChartViewDialog_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
