/*
 * Shows routewise day-book figures for the current branch and date range in a pivot grid, fed by a
 * stored procedure. The constructor runs the first query, then adds the pivot fields, sets the
 * title and hooks the custom sort. BtnShow_Click reruns the query with the picker dates. On each
 * run the grid's data source is replaced and ReportTitle is rebuilt from the form text and both
 * dates.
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
    public partial class frmRoutewiseSalesAndCollectionsReport : ZenbeVia.Windows.Forms.ReportFormDevExp
    {
        public string VchrType = "";
        public frmRoutewiseSalesAndCollectionsReport()
        {
            InitializeComponent();
            GridViewCode = "MSTLDSRT";
            // Only the start date is reset to today; the end picker keeps its existing value.
            dtpDateFrom.Value = DateTime.Today.Date;
            // The query runs before the title is set, so the first ReportTitle is built from the
            // form text as it stands at this point.
            getReport();
            SetGridFields();
            this.Text = "C/S/R Routewise";

            dGrid.CustomFieldSort += DGrid_CustomFieldSort;
        }

        /// <summary>
        /// Sorts StringDate by the numbers GetMonthNumber returns for the two values rather than by
        /// their text. Setting Handled makes the grid use that result. If anything throws, Handled
        /// stays false and the default order applies.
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
            // Any exception stops the remaining steps and is swallowed, so a missing field leaves
            // the later formats unset.
            try
            {
                dGrid.Fields.Add("Particular", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
                dGrid.Fields.Add("V.No", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
                // MonthYr and StringDate nest as row levels, with Date spread across the columns.
                dGrid.Fields.Add("MonthYr", DevExpress.XtraPivotGrid.PivotArea.RowArea);
                dGrid.Fields.Add("StringDate", DevExpress.XtraPivotGrid.PivotArea.RowArea);
                dGrid.Fields.Add("Route", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
                // Qty. and Sls.Amt. are both data fields, so each cell shows two values side by
                // side.
                dGrid.Fields.Add("Qty.", DevExpress.XtraPivotGrid.PivotArea.DataArea);
                dGrid.Fields.Add("Sls.Amt.", DevExpress.XtraPivotGrid.PivotArea.DataArea);
                dGrid.Fields.Add("Date", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
                // Custom mode sends StringDate comparisons to DGrid_CustomFieldSort.
                dGrid.Fields["StringDate"].SortMode = PivotSortMode.Custom;
                dGrid.Fields["Qty."].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                // Quantity uses the currency format too, so it shows with the same decimals as the
                // amount.
                dGrid.Fields["Qty."].CellFormat.FormatString = General.Currency_Format;
                dGrid.Fields["Sls.Amt."].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                dGrid.Fields["Sls.Amt."].CellFormat.FormatString = General.Currency_Format;
            }
            catch (Exception Ex)
            {

            }
        }
        private void getReport()
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            // Only the date parts of the pickers are passed, so the time of day does not widen or
            // narrow the range.
            object[,] QueryParameters = { { "@BranchId", General.BRANCHID }, { "@param2", dtpDateFrom.Value.Date }, { "@param3", dtpTo.Value.Date } };
            ds = DB.ExecuteQuery_SP("spInvReport_DayBook", QueryParameters);
            dGrid.DataSource = ds.Tables[0];
            // This yields "C/S/R Routewise From <from> To <to>" once the title is set, with dates
            // in the current culture's short format.
            ReportTitle = this.Text +" "+ "From " + dtpDateFrom.Value.ToShortDateString() + " To " + dtpTo.Value.ToShortDateString();
            RestoreDesign();
        }
    }
}
