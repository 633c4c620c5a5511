/*
 * A dialog that collects the settings for a sales report and hands them to a new
 * frmGroupwiseSalesReport window. The user picks a date range, optional product group, group
 * category and section filters, a grouping mode and a profit option. Each filter checkbox enables
 * or disables its combo. On Generate, the chosen values are copied onto the report, which is shown
 * before the dialog closes itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmGroupwiseSalesReportDialog : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.LineSeprator lineSep2;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        public ZenleTo.ProductGroupCombo cbProductGroup;
        public ZenbeVia.Windows.Forms.CheckBox ckbProductGroup;
        public ZenbeVia.Windows.Forms.CheckBox ckbGroupCategory;
        public ZenleTo.GroupCategoryCombo cbGroupCategory;
        public ZenbeVia.Windows.Forms.RadioButton rbCategorywise;
        public ZenbeVia.Windows.Forms.RadioButton rbGroupwise;
        public ZenbeVia.Windows.Forms.RadioButton rbSectionwise;
        public ZenleTo.SectionCombo cbSection;
        public ZenbeVia.Windows.Forms.CheckBox chkSection;
        public ZenbeVia.Windows.Forms.CheckBox chkhkShowTransactionTimeProfit;
        public frmGroupwiseSalesReportDialog()
        {
            this.components = null;
            this.InitializeComponent();
            // The combos are created in InitializeComponent, so they can only be filled after it
            // runs. cbSection is not refreshed here.
            this.cbGroupCategory.RefreshGroupCategory();
            this.cbProductGroup.RefreshProductGroups();
        }
        private void ckbProductGroup_CheckedChanged(object sender, System.EventArgs e)
        {
            // The combo starts disabled in InitializeComponent and then follows this checkbox, so
            // a filter can only be edited while it is checked.
            if (this.ckbProductGroup.Checked)
            {
                this.cbProductGroup.Enabled = true;
            }
            else
            {
                this.cbProductGroup.Enabled = false;
            }
        }
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void btnShow_Click(object sender, System.EventArgs e)
        {
            // Each click builds a fresh report window. The report is opened with Show, not
            // ShowDialog, so closing this dialog afterwards leaves the report running.
            frmGroupwiseSalesReport aGroupwiseSalesReport = new frmGroupwiseSalesReport();
            aGroupwiseSalesReport.FromDate = this.dtpFromDate.Value;
            aGroupwiseSalesReport.ToDate = this.dtpToDate.Value;
            if (this.ckbProductGroup.Checked)
            {
                // Convert.ToInt64 turns a null SelectedValue into 0, not -1. A checked box with
                // nothing selected therefore passes ID 0, and a non-numeric value throws.
                aGroupwiseSalesReport.ProductGroupID = System.Convert.ToInt64(this.cbProductGroup.SelectedValue);
                aGroupwiseSalesReport.Group = this.cbProductGroup.Text;
            }
            else
            {
                // -1 marks the filter as off. The matching name property (Group here) is left
                // unset in that case.
                aGroupwiseSalesReport.ProductGroupID = -1;
            }
    
            if (this.ckbGroupCategory.Checked)
            {
                aGroupwiseSalesReport.GroupCategoryID = System.Convert.ToInt64(this.cbGroupCategory.SelectedValue);
                aGroupwiseSalesReport.ProductCategory = this.cbGroupCategory.Text;
            }
            else
            {
                aGroupwiseSalesReport.GroupCategoryID = -1;
            }
            if (this.chkSection.Checked)
            {
                aGroupwiseSalesReport.SectionID = System.Convert.ToInt64(this.cbSection.SelectedValue);
                aGroupwiseSalesReport.Section = this.cbSection.Text;
            }
            else
            {
                aGroupwiseSalesReport.SectionID = -1;
            }
            // rbGroupwise is checked by default and has no flag of its own. Group-wise mode is
            // signalled by both IsCategorywise and IsSectionwise being false. For example, picking
            // Section wise gives false/true.
            aGroupwiseSalesReport.IsCategorywise = this.rbCategorywise.Checked;
            aGroupwiseSalesReport.IsSectionwise= this.rbSectionwise.Checked;
            aGroupwiseSalesReport.ShowTransactionTimeProfit = chkhkShowTransactionTimeProfit.Checked;
            aGroupwiseSalesReport.Show();
            this.Close();
        }
        private void ckbProductCategory_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.ckbGroupCategory.Checked)
            {
                this.cbGroupCategory.Enabled = true;
            }
            else
            {
                this.cbGroupCategory.Enabled = false;
            }
        }
        private void chkSection_CheckedChanged(object sender, System.EventArgs e)
        {
            // Same enable rule as the other two handlers, written as a single assignment.
            this.cbSection.Enabled = this.chkSection.Checked;
        }
        
        protected override void Dispose(bool disposing)
        {
            // components may stay null, because the constructor sets it to null and
            // InitializeComponent never assigns it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds and positions the controls and wires the button and checkbox events. All three
        /// filter combos start disabled to match their unchecked boxes, and the profit checkbox
        /// starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGroupwiseSalesReportDialog));
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSep2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.ckbProductGroup = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbGroupCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbGroupCategory = new ZenleTo.GroupCategoryCombo();
            this.rbCategorywise = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbGroupwise = new ZenbeVia.Windows.Forms.RadioButton();
            this.cbSection = new ZenleTo.SectionCombo();
            this.chkSection = new ZenbeVia.Windows.Forms.CheckBox();
            this.rbSectionwise = new ZenbeVia.Windows.Forms.RadioButton();
            this.chkhkShowTransactionTimeProfit= new ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "dd&&MMM&&yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(134, 52);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(148, 20);
            this.dtpFromDate.TabIndex = 95;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(70, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(234, 22);
            this.lblTitle.TabIndex = 100;
            this.lblTitle.Text = "Groupwise Sales Report";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lineSep2
            // 
            this.lineSep2.Location = new System.Drawing.Point(-73, 254);
            this.lineSep2.Name = "lineSep2";
            this.lineSep2.Size = new System.Drawing.Size(834, 11);
            this.lineSep2.TabIndex = 58;
            this.lineSep2.TabStop = false;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(134, 76);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(148, 20);
            this.dtpToDate.TabIndex = 96;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(18, 80);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 98;
            this.lblToDate.Text = "ToDate:";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-9, 34);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(381, 11);
            this.lineSeprator1.TabIndex = 97;
            this.lineSeprator1.TabStop = false;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(18, 56);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(64, 13);
            this.lblFromDate.TabIndex = 99;
            this.lblFromDate.Text = "FromDate";
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(198, 271);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 57;
            this.btnClose.Tag = "";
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
            this.btnShow.Location = new System.Drawing.Point(116, 272);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 56;
            this.btnShow.Tag = "";
            this.btnShow.Text = "Generate";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // cbProductGroup
            // 
            this.cbProductGroup.AllowDrop = true;
            this.cbProductGroup.AllowEmptyString = true;
            this.cbProductGroup.AllowNonListItem = false;
            this.cbProductGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductGroup.AutoFocusToPreviousControl = true;
            this.cbProductGroup.AutoFoucsToNextControl = true;
            this.cbProductGroup.ControlCode = null;
            this.cbProductGroup.ControlValue = null;
            this.cbProductGroup.Enabled = false;
            this.cbProductGroup.FormattingEnabled = true;
            this.cbProductGroup.HasControlKeyPressed = false;
            this.cbProductGroup.Location = new System.Drawing.Point(134, 108);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(231, 21);
            this.cbProductGroup.TabIndex = 102;
            // 
            // ckbProductGroup
            // 
            this.ckbProductGroup.AutoFoucsToNextControl = true;
            this.ckbProductGroup.AutoSize = true;
            this.ckbProductGroup.ControlCode = null;
            this.ckbProductGroup.ControlValue = null;
            this.ckbProductGroup.Location = new System.Drawing.Point(21, 110);
            this.ckbProductGroup.Name = "ckbProductGroup";
            this.ckbProductGroup.Size = new System.Drawing.Size(95, 17);
            this.ckbProductGroup.TabIndex = 101;
            this.ckbProductGroup.Text = "ProductGroup ";
            this.ckbProductGroup.UseVisualStyleBackColor = true;
            this.ckbProductGroup.CheckedChanged += new System.EventHandler(this.ckbProductGroup_CheckedChanged);
            // 
            // ckbGroupCategory
            // 
            this.ckbGroupCategory.AutoFoucsToNextControl = true;
            this.ckbGroupCategory.AutoSize = true;
            this.ckbGroupCategory.ControlCode = null;
            this.ckbGroupCategory.ControlValue = null;
            this.ckbGroupCategory.Location = new System.Drawing.Point(21, 133);
            this.ckbGroupCategory.Name = "ckbGroupCategory";
            this.ckbGroupCategory.Size = new System.Drawing.Size(103, 17);
            this.ckbGroupCategory.TabIndex = 101;
            this.ckbGroupCategory.Text = "Group Category";
            this.ckbGroupCategory.UseVisualStyleBackColor = true;
            this.ckbGroupCategory.CheckedChanged += new System.EventHandler(this.ckbProductCategory_CheckedChanged);
            // 
            // cbGroupCategory
            // 
            this.cbGroupCategory.AllowDrop = true;
            this.cbGroupCategory.AllowEmptyString = true;
            this.cbGroupCategory.AllowNonListItem = false;
            this.cbGroupCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGroupCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGroupCategory.AutoFocusToPreviousControl = true;
            this.cbGroupCategory.AutoFoucsToNextControl = true;
            this.cbGroupCategory.ControlCode = null;
            this.cbGroupCategory.ControlValue = null;
            this.cbGroupCategory.Enabled = false;
            this.cbGroupCategory.FormattingEnabled = true;
            this.cbGroupCategory.HasControlKeyPressed = false;
            this.cbGroupCategory.Location = new System.Drawing.Point(134, 131);
            this.cbGroupCategory.Name = "cbGroupCategory";
            this.cbGroupCategory.RefreshOnFocus = false;
            this.cbGroupCategory.Size = new System.Drawing.Size(231, 21);
            this.cbGroupCategory.TabIndex = 103;
            // 
            // rbCategorywise
            // 
            this.rbCategorywise.AutoFoucsToNextControl = true;
            this.rbCategorywise.AutoSize = true;
            this.rbCategorywise.ControlCode = null;
            this.rbCategorywise.ControlValue = null;
            this.rbCategorywise.Location = new System.Drawing.Point(134, 193);
            this.rbCategorywise.Name = "rbCategorywise";
            this.rbCategorywise.Size = new System.Drawing.Size(91, 17);
            this.rbCategorywise.TabIndex = 104;
            this.rbCategorywise.Text = "Category wise";
            this.rbCategorywise.UseVisualStyleBackColor = true;
            // 
            // rbGroupwise
            // 
            this.rbGroupwise.AutoFoucsToNextControl = true;
            this.rbGroupwise.AutoSize = true;
            this.rbGroupwise.Checked = true;
            this.rbGroupwise.ControlCode = null;
            this.rbGroupwise.ControlValue = null;
            this.rbGroupwise.Location = new System.Drawing.Point(21, 193);
            this.rbGroupwise.Name = "rbGroupwise";
            this.rbGroupwise.Size = new System.Drawing.Size(75, 17);
            this.rbGroupwise.TabIndex = 104;
            this.rbGroupwise.TabStop = true;
            this.rbGroupwise.Text = "Group wise";
            this.rbGroupwise.UseVisualStyleBackColor = true;
            // 
            // cbSection
            // 
            this.cbSection.AllowDrop = true;
            this.cbSection.AllowEmptyString = true;
            this.cbSection.AllowNonListItem = false;
            this.cbSection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSection.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSection.AutoFocusToPreviousControl = true;
            this.cbSection.AutoFoucsToNextControl = true;
            this.cbSection.ControlCode = null;
            this.cbSection.ControlValue = null;
            this.cbSection.Enabled = false;
            this.cbSection.FormattingEnabled = true;
            this.cbSection.HasControlKeyPressed = false;
            this.cbSection.Location = new System.Drawing.Point(134, 155);
            this.cbSection.Name = "cbSection";
            this.cbSection.RefreshOnFocus = false;
            this.cbSection.Size = new System.Drawing.Size(231, 21);
            this.cbSection.TabIndex = 106;
            // 
            // chkSection
            // 
            this.chkSection.AutoFoucsToNextControl = true;
            this.chkSection.AutoSize = true;
            this.chkSection.ControlCode = null;
            this.chkSection.ControlValue = null;
            this.chkSection.Location = new System.Drawing.Point(21, 157);
            this.chkSection.Name = "chkSection";
            this.chkSection.Size = new System.Drawing.Size(61, 17);
            this.chkSection.TabIndex = 105;
            this.chkSection.Text = "Section";
            this.chkSection.UseVisualStyleBackColor = true;
            this.chkSection.CheckedChanged += new System.EventHandler(this.chkSection_CheckedChanged);
            // 
            // rbSectionwise
            // 
            this.rbSectionwise.AutoFoucsToNextControl = true;
            this.rbSectionwise.AutoSize = true;
            this.rbSectionwise.ControlCode = null;
            this.rbSectionwise.ControlValue = null;
            this.rbSectionwise.Cursor = System.Windows.Forms.Cursors.Default;
            this.rbSectionwise.Location = new System.Drawing.Point(252, 193);
            this.rbSectionwise.Name = "rbSectionwise";
            this.rbSectionwise.Size = new System.Drawing.Size(81, 17);
            this.rbSectionwise.TabIndex = 107;
            this.rbSectionwise.Text = "Section wise";
            this.rbSectionwise.UseVisualStyleBackColor = true;
            // 
            // chkhkShowTransactionTimeProfit 
            // 
            this.chkhkShowTransactionTimeProfit.AutoFoucsToNextControl = true;
            this.chkhkShowTransactionTimeProfit.AutoSize = true;
            this.chkhkShowTransactionTimeProfit.Checked = true;
            this.chkhkShowTransactionTimeProfit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkhkShowTransactionTimeProfit.ControlCode = null;
            this.chkhkShowTransactionTimeProfit.ControlValue = null;
            this.chkhkShowTransactionTimeProfit.Location = new System.Drawing.Point(12, 231);
            this.chkhkShowTransactionTimeProfit.Name = "chkhkShowTransactionTimeProfit ";
            this.chkhkShowTransactionTimeProfit.Size = new System.Drawing.Size(165, 17);
            this.chkhkShowTransactionTimeProfit.TabIndex = 106;
            this.chkhkShowTransactionTimeProfit.Text = "Show transaction time Profit";
            this.chkhkShowTransactionTimeProfit.UseVisualStyleBackColor = true;
            // 
            // frmGroupwiseSalesReportDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 299);
            this.Controls.Add(this.chkhkShowTransactionTimeProfit);
            this.Controls.Add(this.rbSectionwise);
            this.Controls.Add(this.cbSection);
            this.Controls.Add(this.chkSection);
            this.Controls.Add(this.rbGroupwise);
            this.Controls.Add(this.rbCategorywise);
            this.Controls.Add(this.cbGroupCategory);
            this.Controls.Add(this.lineSep2);
            this.Controls.Add(this.ckbGroupCategory);
            this.Controls.Add(this.ckbProductGroup);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.cbProductGroup);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.lblFromDate);
            this.KeyPreview = true;
            this.Name = "frmGroupwiseSalesReportDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Groupwise Sales Report";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
