/*
 * Runs a depreciation report for the current branch and a chosen date range, and shows it in a
 * DevExpress pivot grid. The constructor sets the default range and loads the data once. It then
 * wires the Show button to reload, defines the pivot fields and hooks a custom sort for the Month
 * field. Each load replaces the grid's data source with the first table returned by the stored
 * procedure, and updates the report title to match the dates.
 */
namespace JalroNia.FAM.Reports
{
    using System;
    using System.Windows.Forms;
    using System.Data;
    using static ZenbeVia.General;
    using DevExpress.XtraPivotGrid;
    using DevExpress.Data.PivotGrid;
    using DevExpress.Utils;
    using System.Drawing;
    using DevExpress.XtraPrinting.Preview;
    using DevExpress.XtraPrinting;

    ///<summary>
    ///Summary description for frmDepreciationReport.
    ///</summary>
    public class frmDepreciationReport : ZenbeVia.Windows.Forms.ReportFormDevExp
    {
        private System.ComponentModel.IContainer components = null;

        public frmDepreciationReport()
        {
            //
            //Required for Widows Form Designer support
            //
            InitializeComponent();
            // This is set before the first getReport call, so the value is already in place when
            // that call runs RestoreDesign.
            GridViewCode = "2354";
            // The start date defaults to 30 days before today, while dtpTo keeps whatever value it
            // already holds.
            dtpDateFrom.Value = DateTime.Today.AddDays(-30);
            // This first load binds the data before SetGridFields adds any pivot fields; later
            // loads from the Show button find the fields already defined.
            getReport();
            btnShow.Click += new EventHandler(BtnShow_Click);
            Text = "Depreciation Asset Class Wise";
            SetGridFields();
            dGrid.CustomFieldSort += DGrid_CustomFieldSort;

        }

        /// <summary>
        /// Only the Month field is handled here. Values are ordered by the numbers GetMonthNumber
        /// returns rather than by their text. For example, if val1 maps to 1 and val2 to 2, Result
        /// is -1 and val1 sorts first. Other fields keep the grid's own sort because Handled stays
        /// false.
        /// </summary>
        private void DGrid_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e)
        {
            try
            {
                if (e.Field.FieldName == "Month")
                {
                    // If a value is null, ToString throws before Handled is set, the exception is
                    // swallowed by the catch, and the grid uses its default order for that pair.
                    string val1 = e.Value1.ToString();
                    string val2 = e.Value2.ToString();
                    e.Result = GetMonthNumber(val1).CompareTo(GetMonthNumber(val2));
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {

            }
        }
        void BtnShow_Click(object sender, EventArgs e)
        {
            getReport();
        }
        /// <summary>
        /// Each name must match a column in the stored procedure's result table. The layout is:
        /// descriptive fields in the filter area, year and grouping fields as rows, Charge as the
        /// data cells, and Year then Month across the columns.
        /// </summary>
        private void SetGridFields()
        {
            dGrid.Fields.Add("Asset Class", PivotArea.FilterArea);
            dGrid.Fields.Add("Code", PivotArea.FilterArea);
            dGrid.Fields.Add("Item", PivotArea.FilterArea);
            dGrid.Fields.Add("Location", PivotArea.FilterArea);
            dGrid.Fields.Add("Usefull Life", PivotArea.FilterArea);
            dGrid.Fields.Add("Cost", PivotArea.FilterArea);
            dGrid.Fields.Add("Revalued Amount", PivotArea.FilterArea);
            dGrid.Fields.Add("Purchase Date", PivotArea.FilterArea);
            dGrid.Fields.Add("Commissioned Date", PivotArea.FilterArea);
            dGrid.Fields.Add("UniqueID", PivotArea.FilterArea);
            dGrid.Fields.Add("Closing WDV", PivotArea.FilterArea);

            dGrid.Fields.Add("Financial Year", PivotArea.RowArea);
            dGrid.Fields.Add("Field 13", PivotArea.RowArea);
            dGrid.Fields.Add("Field 14", PivotArea.RowArea);
            dGrid.Fields.Add("Field 15", PivotArea.RowArea);
            dGrid.Fields.Add("Field 16", PivotArea.RowArea);
            dGrid.Fields.Add("Charge", PivotArea.DataArea);

            dGrid.Fields.Add("Year", PivotArea.ColumnArea);
            dGrid.Fields.Add("Month", PivotArea.ColumnArea);

            // Custom sort mode makes the grid raise CustomFieldSort for Month, which
            // DGrid_CustomFieldSort handles.
            dGrid.Fields["Month"].SortMode = PivotSortMode.Custom;
            dGrid.Fields["Charge"].CellFormat.FormatType = FormatType.Numeric;
            // Currency_Format comes from the statically imported ZenbeVia.General.
            dGrid.Fields["Charge"].CellFormat.FormatString = Currency_Format;

            dGrid.Fields["Closing WDV"].CellFormat.FormatType = FormatType.Numeric;
            dGrid.Fields["Closing WDV"].CellFormat.FormatString = Currency_Format;

            dGrid.BestFit();
        }
        private void getReport()
        {
            DataSet ds = new DataSet();
            // The .Date calls strip the time of day from both pickers before the values are sent
            // as @pFrom and @pTo.
            object[,] param = { { "@pBranchId", BRANCHID },
                                    { "@pFrom", dtpDateFrom.Value.Date },
                                    { "@pTo", dtpTo.Value.Date } };
            ds = ZenbeVia.DB.ExecuteQuery_SP("Sp_Fam_Depreciation_ReportDevexpress", param);
            // Only the first table of the result set is shown; any further tables are ignored.
            dGrid.DataSource = ds.Tables[0];
            this.ReportTitle = "Depreciation Report From " + dtpDateFrom.Value.ToShortDateString() + "  To  " + dtpTo.Value.ToShortDateString();
            RestoreDesign();
        }

        private void btnShow_Click_1(object sender, EventArgs e)
        {

        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "Depreciation Report";
        }
        #endregion
    }
}
