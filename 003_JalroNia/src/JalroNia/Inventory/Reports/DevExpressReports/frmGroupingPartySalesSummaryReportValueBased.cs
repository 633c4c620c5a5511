/*
 * Fetches a sales or purchase summary for the current branch and the picked date range from a
 * stored procedure and shows it in a pivot grid. The constructor stores the voucher type, runs the
 * first query, sets the title, adds the pivot fields and hooks the custom sort. The Show button
 * reruns the same query. Each run rebinds the grid and rebuilds ReportTitle from the form text and
 * both dates.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ValvoLio;
using System.Data.SqlClient;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using PPR;
using DevExpress.XtraGrid;
using DevExpress.LookAndFeel;
using DevExpress.XtraReports.UI;
using JalroNia;
using DevExpress.XtraPivotGrid;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    using General = ZenbeVia.General;
    public partial class frmGroupingPartySalesSummaryReportValueBased : ZenbeVia.Windows.Forms.ReportFormDevExp
    {
        public string VchrType = "";
        public frmGroupingPartySalesSummaryReportValueBased(string VoucherType)
        {
            InitializeComponent();
            GridViewCode = "STKLDSR";
            // Only the start picker is reset to today; the end picker keeps its existing value.
            dtpDateFrom.Value = DateTime.Today.Date;
            VchrType = VoucherType;
            // The first query runs before the title is set, so the first ReportTitle uses the form
            // text as it stands at this point.
            getReport();
            btnShow.Click += new EventHandler(BtnShow_Click);
            if(VchrType=="SLS")this.Text = "Sales Summary";else this.Text = "Purchase Summary";
            SetGridFields();
            dGrid.CustomFieldSort += DGrid_CustomFieldSort;
        }

        /// <summary>
        /// Orders StringDate values by the numbers GetMonthNumber returns for them. For example, a
        /// value mapped to 3 sorts before one mapped to 11, whatever their text order. Handled
        /// tells the grid to use this result. Other fields keep the default sort, and an exception
        /// leaves Handled false, so the default comparison applies.
        /// </summary>
        private void DGrid_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e)
        {
            try
            {
                if (e.Field.FieldName == "StringDate")
                {
                    string m1 = e.Value1.ToString();
                    string m2 = e.Value2.ToString();

                    e.Result = GetMonthNumber(m1).CompareTo(GetMonthNumber(m2));
                    e.Handled = true;
                }

            }
            catch (Exception Ex)
            {
            }
        }

        private void BtnShow_Click(object sender, EventArgs e)
        {
            getReport();
        }
        private void SetGridFields()
        {
            // The field names must match column names in the procedure's first result table for
            // the pivot to bind them.
            dGrid.Fields.Add("Date", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("GroupID", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("GroupName", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("BranchID", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("Credit Amt.", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("Bill Qty.", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Total Amt.", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Year", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("GroupType", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("BranchName", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            // Cash Amt. is the only data-area field, so it is the value shown in the cells under
            // the BranchID and Credit Amt. rows and the Month and StringDate columns.
            dGrid.Fields.Add("Cash Amt.", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            dGrid.Fields.Add("Month", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            dGrid.Fields.Add("StringDate", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            // Custom mode sends StringDate comparisons to DGrid_CustomFieldSort.
            dGrid.Fields["StringDate"].SortMode = PivotSortMode.Custom;
            dGrid.Fields["Cash Amt."].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["Cash Amt."].CellFormat.FormatString = General.Currency_Format;
        }
        private void getReport()
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            // Only the date parts of both pickers are passed, so the time of day has no effect on
            // the range.
            object[,] QueryParameters = { { "@BranchId", General.BRANCHID }, { "@param2", dtpDateFrom.Value.Date }, { "@param3", dtpTo.Value.Date }, { "@param4", VchrType } };
            ds = DB.ExecuteQuery_SP("spINV_Report_GroupingPartySalesSummaryData", QueryParameters);
            dGrid.DataSource = ds.Tables[0];
            // With form text Sales Summary the title reads "Sales Summary From <from> To <to>",
            // and each date uses the current culture's short format.
            ReportTitle = this.Text + " " + "From " + dtpDateFrom.Value.ToShortDateString() + " To " + dtpTo.Value.ToShortDateString();
            RestoreDesign();
        }
    }
}
