/*
 * Builds a pivot-grid report of daily summary figures for the current branch over a chosen date
 * range. The constructor lays out the form, loads a first report and then defines the pivot
 * fields. getReport and the Show button refresh the data. getReport runs a stored procedure only
 * when the report combo holds the sales entry; any other non-empty choice leaves the grid with no
 * data. A custom sort handler orders the month and weekday fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenbeVia.Windows.Forms;
using System.Data;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    /// <summary>
    /// Adds a report-type combo box to the date-range report form it inherits.
    /// </summary>
    public class frmDailySummaryReports : ReportFormDevExp
    {
        private System.ComponentModel.IContainer components;
        public frmDailySummaryReports()
        {
            components = null;
            InitializeComponent();
            // The date pickers are set before getReport runs so that the first query uses them,
            // with the start set to seven days before today.
            GridViewCode = XtraProperties.XtraProperties.frmDailySummaryReports_GridViewCode;

            dtpDateFrom.Value = DateTime.Today.AddDays(-7);
            cbReportof.Text = XtraProperties.XtraProperties.frmDailySummaryReports_Fresh;
            // The first load happens before SetGridFields, so the data table is bound before the
            // pivot fields that point at its columns are defined.
            getReport();
            btnShow.Click += BtnShow_Click;
            Text = XtraProperties.XtraProperties.frmDailySummaryReports_Briterel_Daily_Sales_Report;
            SetGridFields();
            dGrid.CustomFieldSort += DGrid_CustomFieldSort;
        }

        /// <summary>
        /// Runs only for fields whose SortMode is Custom. It compares the two values by the numbers
        /// GetMonthNumber and GetWeekDayNumber return, not by their text. If either call throws,
        /// Handled stays false and the grid falls back to its default comparison.
        /// </summary>
        private void DGrid_CustomFieldSort(object sender, DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventArgs e)
        {
            try
            {
                if (e.Field.FieldName == XtraProperties.XtraProperties.frmSalesAnalysisMonthWise_MONTH_1)
                {
                    string t = e.Value1.ToString();
                    string t2 = e.Value2.ToString();
                    e.Result = GetMonthNumber(t).CompareTo(GetMonthNumber(t2));
                    e.Handled = true;
                }
                else if (e.Field.FieldName == XtraProperties.XtraProperties.frmSalesAnalysisWeekWise_WeekDays)
                {
                    string t = e.Value1.ToString();
                    string t2 = e.Value2.ToString();
                    e.Result = GetWeekDayNumber(t).CompareTo(GetWeekDayNumber(t2));
                    e.Handled = true;
                }
            }
            catch (Exception)
            {

            }
        }



        private void BtnShow_Click(object sender, EventArgs e)
        {
            getReport();
        }

        /// <summary>
        /// Clearing first keeps a repeated call from adding each field twice. Each field is placed
        /// in the filter, row, column or data area by name, and these names must match the result's
        /// column names.
        /// </summary>
        private void SetGridFields()
        {
            if (dGrid.Fields.Count > 0)
                dGrid.Fields.Clear();

            dGrid.Fields.Add(XtraProperties.XtraProperties.MM_Month, DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add(XtraProperties.XtraProperties.Yr_Year, DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add(XtraProperties.XtraProperties.BranchName, DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add(XtraProperties.XtraProperties.frmDailySummaryReports_CategoryGroupName, DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add(XtraProperties.XtraProperties._CategoryName, DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add(XtraProperties.XtraProperties.frmDailySummaryReports_RS_P, DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add(XtraProperties.XtraProperties.frmDailySummaryReports_TrnType, DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add(XtraProperties.XtraProperties.frmDailySummaryReports_TrnDate, DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add(XtraProperties.XtraProperties.WeekDays, DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add(XtraProperties.XtraProperties.frmDailySummaryReports_DistinctTrnDate, DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add(XtraProperties.XtraProperties.frmDailySummaryReports_Qty, DevExpress.XtraPivotGrid.PivotArea.DataArea);
            // "Amount" is a literal name, unlike the others, and is used again below for its
            // format.
            dGrid.Fields.Add("Amount", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            dGrid.Fields.Add(XtraProperties.XtraProperties.frmDailySummaryReports_ProductName, DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add(XtraProperties.XtraProperties.frmSalesAnalysisMonthWise_MONTH_1, DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add(XtraProperties.XtraProperties.Yr_Year_1, DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add(XtraProperties.XtraProperties.frmSalesAnalysisWeekWise_WeekDays, DevExpress.XtraPivotGrid.PivotArea.ColumnArea);

            // Setting Custom sort on these two fields is what makes the grid call
            // DGrid_CustomFieldSort for them.
            dGrid.Fields[XtraProperties.XtraProperties.frmSalesAnalysisMonthWise_MONTH_1].SortMode = DevExpress.XtraPivotGrid.PivotSortMode.Custom;
            dGrid.Fields[XtraProperties.XtraProperties.frmSalesAnalysisWeekWise_WeekDays].SortMode = DevExpress.XtraPivotGrid.PivotSortMode.Custom;

            dGrid.Fields[XtraProperties.XtraProperties.frmDailySummaryReports_Qty].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["Amount"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["Amount"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            dGrid.BestFit();
        }

        private void getReport()
        {
            DataSet dsresult = new DataSet();
            Object[,] values = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@DateFrom", null }, { null, null } };
            values[1, 1] = dtpDateFrom.Value.Date;
            values[2, 0] = "@DateTo";
            values[2, 1] = dtpTo.Value.Date;
            // An empty report choice only shows a message and leaves the grid's current data as it
            // is.
            if (cbReportof.Text == "")
            {
                ZenbeVia.General.ShowMessageBox(XtraProperties.XtraProperties.frmDailySummaryReports_Select_Atleast_One_Product_Branch, XtraProperties.XtraProperties.frmProductUsageReport_por, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                // Any other report text skips the query and leaves dsresult as an empty DataSet.
                if (this.cbReportof.Text == XtraProperties.XtraProperties.frmDailySummary_Sales)
                {
                    dsresult = ZenbeVia.DB.ExecuteQuery_SP(XtraProperties.XtraProperties.USP_DailySummaryReport, values);
                }
                // An empty DataSet has no tables, so the grid gets null rather than an exception
                // from Tables[0].
                dGrid.DataSource = dsresult.Tables.Count > 0 ? dsresult.Tables[0] : null;

                RestoreDesign();
            }

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; disposal of the other controls is left
            // to the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbReportof = new ZenbeVia.Windows.Forms.ComboBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // dtpDateFrom 
            // 
            this.dtpDateFrom.Location = new System.Drawing.Point(838, 7);
            // 
            // btnShow 
            // 
            this.btnShow.Location = new System.Drawing.Point(1118, 6);
            this.btnShow.Click += new System.EventHandler(this.BtnShow_Click);
            // 
            // dtpTo 
            // 
            this.dtpTo.Location = new System.Drawing.Point(1008, 7);
            // 
            // lblDateTo 
            // 
            this.lblDateTo.Location = new System.Drawing.Point(951, 9);
            // 
            // lblDateFrom 
            // 
            this.lblDateFrom.Location = new System.Drawing.Point(773, 9);
            // 
            // cbReportof 
            // 
            this.cbReportof.AllowDrop = true;
            this.cbReportof.AllowEmptyString = true;
            this.cbReportof.AllowNonListItem = false;
            this.cbReportof.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbReportof.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbReportof.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbReportof.AutoFocusToPreviousControl = true;
            this.cbReportof.AutoFoucsToNextControl = true;
            this.cbReportof.ControlCode = null;
            this.cbReportof.ControlValue = null;
            this.cbReportof.FormattingEnabled = true;
            this.cbReportof.HasControlKeyPressed = false;
            this.cbReportof.Items.AddRange(new object[] {
            "Sih"});
            this.cbReportof.Location = new System.Drawing.Point(450, 7);
            this.cbReportof.Name = "cbReportof";
            this.cbReportof.Size = new System.Drawing.Size(315, 21);
            this.cbReportof.TabIndex = 54;
            // 
            // label2 
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(404, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 59;
            this.label2.Text = "Report";
            // 
            // frmDailySummaryReports 
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1294, 453);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbReportof);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmDailySummaryReports";
            this.Text = "Daily Summary";
            this.Controls.SetChildIndex(this.dtpTo, 0);
            this.Controls.SetChildIndex(this.btnShow, 0);
            this.Controls.SetChildIndex(this.lblDateFrom, 0);
            this.Controls.SetChildIndex(this.dtpDateFrom, 0);
            this.Controls.SetChildIndex(this.lblDateTo, 0);
            this.Controls.SetChildIndex(this.cbReportof, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The chosen report's text decides whether getReport runs the sales query.
        /// </summary>
        private ZenbeVia.Windows.Forms.ComboBox cbReportof;
        private ZenbeVia.Windows.Forms.Label label2;
    }
}
