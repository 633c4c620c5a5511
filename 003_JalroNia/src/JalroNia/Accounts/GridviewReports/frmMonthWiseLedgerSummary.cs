/*
 * Shows, for one branch, a month-by-month summary of ledger amounts between two dates, with a
 * total column and a bold totals row. The constructor sets the range from the first of the current
 * month to today and runs the report straight away; the Show button runs it again. ShowReport
 * calls getReport, which turns the date pickers and the optional filter checkboxes into
 * stored-procedure parameters. It then passes the first result table to the inherited grid
 * helpers, right-aligns the amount columns and fills a blank last row with column sums.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using DevExpress.XtraEditors;
namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmMonthWiseLedgerSummary : ZenbeVia.Windows.Forms.ReportForm2
    {

        public frmMonthWiseLedgerSummary()
        {
            components = null;
            InitializeComponent();
            // Goes back Day - 1 days to reach the first of the month; for example, on the 15th it
            // subtracts 14 days.
            dtpDateFrom.Value = DateTime.Today.Date.AddDays(-1 * (DateTime.Today.Date.Day - 1));
            dtpTo.Value = DateTime.Today.Date;
            // The query runs while the form is being built, so creating the form already hits the
            // database.
            ShowReport();
        }
        private System.Data.DataSet getReport()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            // An unticked filter sends -1, so a combo's selection is ignored unless its box is
            // ticked. A ticked box whose SelectedValue is null sends 0, because
            // Convert.ToInt64(null) returns 0. The Expence box is passed as a plain boolean.
            object[,] Params =
                 {
                {"@CompanyID",ZenbeVia.General.BRANCHID},
                {"@StartingDate",dtpDateFrom.Value.Date},
                {"@EndingDate",dtpTo.Value.Date},
                {"@AccGroupID",chkAccGroup.Checked?Convert.ToInt64(cbAccgroup.SelectedValue):-1},
                {"@AccLedgerID",chkLedger.Checked?Convert.ToInt64(cbAccLedger.SelectedValue):-1},
                {"@CostCenterID",chkCostCenter.Checked?Convert.ToInt64(cbCostCenter.SelectedValue):-1},
                {"@ISHodItem",chkExpence.Checked?true:false}
                    };
            // ShowReport reads only Tables[0] of the returned set.
            ds = DB.ExecuteQuery_SP("sp_RptWorkSheetAccountWiseSUMMARY", Params);
            return ds;
        }

        #region Show Report
        private void ShowReport()
        {
            dgvReport.GridViewCode = "MNGSUM1";

            ShowSummaryRow = true;
            this.dgvReport.RequiredColumnIndex = 1;

            System.Data.DataSet ds = new System.Data.DataSet();

            DateTime StartingDate = dtpDateFrom.Value.Date;
            DateTime EndingDate = dtpTo.Value.Date;
            System.Data.DataTable dt = new System.Data.DataTable();
            // Clears the title and binds an empty table first, so the grid is blank if the query
            // throws.
            lblReportTitle.Text = "";
            dgvReport.DataSource = dt;

            ds = this.getReport();
            dt = ds.Tables[0];
            lblReportTitle.Text = "Account Ledger Summary From " + StartingDate.Date.ToShortDateString() + " To " + EndingDate.Date.ToShortDateString();
            // Appends an empty row to hold the totals. Because of it, Rows.Count is at least 1 and
            // the block below always runs.
            dt.Rows.Add(dt.NewRow());
            if (dt.Rows.Count > 0)
            {
                ISFirsttime = true;
                SetDataTable(dt);

                // Columns are looked up by name, so the procedure's result must use these exact
                // headings.
                dgvReport.Columns["January"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["February"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["March"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["April"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["May"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["June"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["July"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["August"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["September"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["October"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["November"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["December"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReport.Columns["Ledger Name"].Width = 250;
                dgvReport.Columns["Acc Group"].Width = 120;

                int LastIndex = 0;
                // This is taken as the blank row appended above. For example, 10 ledgers give 11
                // rows, so the index is 10.
                LastIndex = dgvReport.Rows.Count - 1;

                // Each sum is stored as text in the format from General.GetNumericFormat, not as a
                // number.
                dgvReport.Rows[LastIndex].Cells["January"].Value = dgvReport.CalculateColumnSum("January").ToString(General.GetNumericFormat());
                dgvReport.Rows[LastIndex].Cells["February"].Value = dgvReport.CalculateColumnSum("February").ToString(General.GetNumericFormat());
                dgvReport.Rows[LastIndex].Cells["March"].Value = dgvReport.CalculateColumnSum("March").ToString(General.GetNumericFormat());
                dgvReport.Rows[LastIndex].Cells["April"].Value = dgvReport.CalculateColumnSum("April").ToString(General.GetNumericFormat());
                dgvReport.Rows[LastIndex].Cells["May"].Value = dgvReport.CalculateColumnSum("May").ToString(General.GetNumericFormat());
                dgvReport.Rows[LastIndex].Cells["June"].Value = dgvReport.CalculateColumnSum("June").ToString(General.GetNumericFormat());
                dgvReport.Rows[LastIndex].Cells["July"].Value = dgvReport.CalculateColumnSum("July").ToString(General.GetNumericFormat());
                dgvReport.Rows[LastIndex].Cells["August"].Value = dgvReport.CalculateColumnSum("August").ToString(General.GetNumericFormat());
                dgvReport.Rows[LastIndex].Cells["September"].Value = dgvReport.CalculateColumnSum("September").ToString(General.GetNumericFormat());
                dgvReport.Rows[LastIndex].Cells["October"].Value = dgvReport.CalculateColumnSum("October").ToString(General.GetNumericFormat());
                dgvReport.Rows[LastIndex].Cells["November"].Value = dgvReport.CalculateColumnSum("November").ToString(General.GetNumericFormat());
                dgvReport.Rows[LastIndex].Cells["December"].Value = dgvReport.CalculateColumnSum("December").ToString(General.GetNumericFormat());
                dgvReport.Rows[LastIndex].Cells["Total"].Value = dgvReport.CalculateColumnSum("Total").ToString(General.GetNumericFormat());

                AddSummaryCols("January");
                AddSummaryCols("February");
                AddSummaryCols("March");
                AddSummaryCols("April");
                AddSummaryCols("May");
                AddSummaryCols("June");
                AddSummaryCols("July");
                AddSummaryCols("August");
                AddSummaryCols("September");
                AddSummaryCols("October");
                AddSummaryCols("November");
                AddSummaryCols("December");

                // Bolds the same last row that received the totals.
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
            }

            // Runs after the columns are aligned and sized, and uses the GridViewCode set at the
            // start of ShowReport.
            dgvReport.LoadGridViewDesignSettings();


            SetupSearchBox();

        }
        #endregion

        #region Form Events

        /// <summary>
        /// Rebuilds the whole report from the current filter values; nothing is cached between
        /// runs.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowReport();


        }

        /// <summary>
        /// Wired to chkCostCenter.CheckedChanged in InitializeComponent. The box's state only
        /// matters when getReport next reads it.
        /// </summary>
        private void ckbWarehouse_CheckedChanged(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// components is set to null in the constructor and is not assigned in InitializeComponent,
        /// so only base.Dispose releases anything here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds panel1 with the date range, the three filter checkbox/combo pairs, the Expence
        /// box and the Show button. lblReportTitle, pnlOptions, groupBox1 and dtMaster are not
        /// created here and are only repositioned or suspended.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.chkAccGroup = new ZenbeVia.Windows.Forms.CheckBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.chkCostCenter = new ZenbeVia.Windows.Forms.CheckBox();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.chkLedger = new ZenbeVia.Windows.Forms.CheckBox();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnShow = new ZenbeVia.Windows.Forms.Button();
            this.cbAccgroup = new ZenleTo.AccGroupCombo();
            this.cbAccLedger = new ZenleTo.AccLedgerCombo();
            this.cbCostCenter = new ZenleTo.costCenterCombo();
            this.chkExpence = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlOptions.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(9, 7);
            // 
            // pnlOptions
            // 
            this.pnlOptions.Location = new System.Drawing.Point(1, 43);
            this.pnlOptions.Size = new System.Drawing.Size(864, 24);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(261, 1);
            this.groupBox1.Size = new System.Drawing.Size(229, 37);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.chkExpence);
            this.panel1.Controls.Add(this.cbCostCenter);
            this.panel1.Controls.Add(this.cbAccLedger);
            this.panel1.Controls.Add(this.cbAccgroup);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.chkAccGroup);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.chkCostCenter);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.chkLedger);
            this.panel1.Controls.Add(this.dtpDateFrom);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Location = new System.Drawing.Point(494, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(499, 61);
            this.panel1.TabIndex = 17;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(1, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 15);
            this.label5.TabIndex = 78;
            this.label5.Text = "From";
            // 
            // chkAccGroup
            // 
            this.chkAccGroup.AutoFoucsToNextControl = true;
            this.chkAccGroup.AutoSize = true;
            this.chkAccGroup.ControlCode = null;
            this.chkAccGroup.ControlValue = null;
            this.chkAccGroup.Location = new System.Drawing.Point(265, 7);
            this.chkAccGroup.Name = "chkAccGroup";
            this.chkAccGroup.Size = new System.Drawing.Size(70, 19);
            this.chkAccGroup.TabIndex = 76;
            this.chkAccGroup.Text = "Acc Group";
            this.chkAccGroup.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(139, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 15);
            this.label4.TabIndex = 23;
            this.label4.Text = "To";
            // 
            // chkCostCenter
            // 
            this.chkCostCenter.AutoFoucsToNextControl = true;
            this.chkCostCenter.AutoSize = true;
            this.chkCostCenter.ControlCode = null;
            this.chkCostCenter.ControlValue = null;
            this.chkCostCenter.Location = new System.Drawing.Point(203, 34);
            this.chkCostCenter.Name = "chkCostCenter";
            this.chkCostCenter.Size = new System.Drawing.Size(47, 19);
            this.chkCostCenter.TabIndex = 74;
            this.chkCostCenter.Text = "p&&L";
            this.chkCostCenter.UseVisualStyleBackColor = true;
            this.chkCostCenter.CheckedChanged += new System.EventHandler(this.ckbWarehouse_CheckedChanged);
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(160, 7);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(100, 21);
            this.dtpTo.TabIndex = 22;
            // 
            // chkLedger
            // 
            this.chkLedger.AutoFoucsToNextControl = true;
            this.chkLedger.AutoSize = true;
            this.chkLedger.ControlCode = null;
            this.chkLedger.ControlValue = null;
            this.chkLedger.Location = new System.Drawing.Point(4, 33);
            this.chkLedger.Name = "chkLedger";
            this.chkLedger.Size = new System.Drawing.Size(65, 19);
            this.chkLedger.TabIndex = 70;
            this.chkLedger.Text = "Ledger";
            this.chkLedger.UseVisualStyleBackColor = true;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFrom.Location = new System.Drawing.Point(38, 7);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(100, 21);
            this.dtpDateFrom.TabIndex = 21;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Location = new System.Drawing.Point(371, 32);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(54, 23);
            this.btnShow.TabIndex = 20;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // cbAccgroup
            // 
            this.cbAccgroup.AllowDrop = true;
            this.cbAccgroup.AllowEmptyString = false;
            this.cbAccgroup.AllowNonListItem = false;
            this.cbAccgroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbAccgroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAccgroup.AutoFocusToPreviousControl = true;
            this.cbAccgroup.AutoFoucsToNextControl = true;
            this.cbAccgroup.ControlCode = null;
            this.cbAccgroup.ControlValue = null;
            this.cbAccgroup.FormattingEnabled = true;
            this.cbAccgroup.HasControlKeyPressed = false;
            this.cbAccgroup.Location = new System.Drawing.Point(330, 4);
            this.cbAccgroup.Name = "cbAccgroup";
            this.cbAccgroup.RefreshOnFocus = false;
            this.cbAccgroup.Size = new System.Drawing.Size(165, 23);
            this.cbAccgroup.TabIndex = 79;
            // 
            // cbAccLedger
            // 
            this.cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbAccLedger.AllowDrop = true;
            this.cbAccLedger.AllowEmptyString = true;
            this.cbAccLedger.AllowNonListItem = false;
            this.cbAccLedger.AutoFocusToPreviousControl = true;
            this.cbAccLedger.AutoFoucsToNextControl = true;
            this.cbAccLedger.ControlCode = null;
            this.cbAccLedger.ControlValue = null;
            this.cbAccLedger.FormattingEnabled = true;
            this.cbAccLedger.HasControlKeyPressed = false;
            this.cbAccLedger.Location = new System.Drawing.Point(64, 31);
            this.cbAccLedger.MaxDropDownItems = 15;
            this.cbAccLedger.Name = "cbAccLedger";
            this.cbAccLedger.RefreshOnFocus = false;
            this.cbAccLedger.Size = new System.Drawing.Size(137, 23);
            this.cbAccLedger.TabIndex = 80;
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
            this.cbCostCenter.FormattingEnabled = true;
            this.cbCostCenter.HasControlKeyPressed = false;
            this.cbCostCenter.Location = new System.Drawing.Point(246, 32);
            this.cbCostCenter.Name = "cbCostCenter";
            this.cbCostCenter.RefreshOnFocus = false;
            this.cbCostCenter.Size = new System.Drawing.Size(121, 23);
            this.cbCostCenter.TabIndex = 81;
            // 
            // chkExpence
            // 
            this.chkExpence.AutoFoucsToNextControl = true;
            this.chkExpence.AutoSize = true;
            this.chkExpence.ControlCode = null;
            this.chkExpence.ControlValue = null;
            this.chkExpence.Location = new System.Drawing.Point(431, 35);
            this.chkExpence.Name = "chkExpence";
            this.chkExpence.Size = new System.Drawing.Size(73, 19);
            this.chkExpence.TabIndex = 82;
            this.chkExpence.Text = "Expence";
            this.chkExpence.UseVisualStyleBackColor = true;
            // 
            // frmMonthWiseLedgerSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(996, 448);
            this.Controls.Add(this.panel1);
            this.Name = "frmMonthWiseLedgerSummary";
            this.Text = "Month Wise Ledger Summary";
            this.Controls.SetChildIndex(this.pnlOptions, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Button btnShow;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        /// <summary>
        /// The checkboxes are public, so code outside the form can preset the filters before
        /// ShowReport runs.
        /// </summary>
        public  ZenbeVia.Windows.Forms.CheckBox chkLedger;
        public  ZenbeVia.Windows.Forms.CheckBox chkCostCenter;
        private ZenbeVia.Windows.Forms.Label label5;
        public  ZenbeVia.Windows.Forms.CheckBox chkAccGroup;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its SelectedValue is read as an Int64 group ID only when chkAccGroup is ticked.
        /// </summary>
        private ZenleTo.AccGroupCombo cbAccgroup;
        /// <summary>
        /// Set in InitializeComponent to list every ledger type; its value is used only when
        /// chkLedger is ticked.
        /// </summary>
        private ZenleTo.AccLedgerCombo cbAccLedger;
        public  ZenbeVia.Windows.Forms.CheckBox chkExpence;
        /// <summary>
        /// Read only when chkCostCenter, captioned "p&amp;L", is ticked.
        /// </summary>
        private ZenleTo.costCenterCombo cbCostCenter;


    }
}
