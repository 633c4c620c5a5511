/*
 * Shows a pivot-grid production report for the current branch and a date range, loaded from a
 * stored procedure. The constructor fetches data once with today as the start date, then adds the
 * pivot fields and sizes the columns. The Show button reloads through getReport using the current
 * pickers. Month names get a custom order through DGrid_CustomFieldSort, based on GetMonthNumber.
 * The grid, pickers, GridViewCode, ReportTitle and RestoreDesign are inherited from
 * ReportFormDevExp.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    public class frmProductionReport : ZenbeVia.Windows.Forms.ReportFormDevExp
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The first getReport runs before SetGridFields, so data is bound before any pivot fields
        /// exist. The Text assigned afterwards matches the one from InitializeComponent, so the
        /// first title already reads "Production Report".
        /// </summary>
        public frmProductionReport()
        {
            components = null;
            InitializeComponent();
            this.GridViewCode = "P3021_ProductionReport";
            dtpDateFrom.Value = DateTime.Today.Date;
            getReport();
            this.btnShow.Click += new System.EventHandler(this.BtnShow_Click);
            this.Text = "Production Report";
            SetGridFields();
            this.dGrid.CustomFieldSort += DGrid_CustomFieldSort;
        }
        /// <summary>
        /// Orders MonthName values by comparing the numbers GetMonthNumber returns for them, not
        /// their text. Other fields keep Handled false and sort normally. If a value is null or
        /// mapping throws, the handler exits without setting Handled and the default order is used.
        /// </summary>
        void DGrid_CustomFieldSort(object sender, DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventArgs e)
        {
            try
            {
                if (e.Field.FieldName == "MonthName")
                {
                    string v1 = e.Value1.ToString();
                    string v2 = e.Value2.ToString();
                    e.Result = GetMonthNumber(v1).CompareTo(GetMonthNumber(v2));
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {

            }
        }
        private void BtnShow_Click(object sender, EventArgs e)
        {
            getReport();
        }
        /// <summary>
        /// Row fields nest in the order they are added, so TotalOutput forms the outermost row
        /// group and TotalInputQty the innermost. Loss and MonthName spread across columns, and the
        /// rest are available as filters.
        /// </summary>
        private void SetGridFields()
        {
            dGrid.Fields.Add("Month", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("GrossProfitLoss", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Category", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Description", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("phase", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("TotalOutput", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("TotalOutQty", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("TotalWastageQty", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("ScrapQty", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("Remarks", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("unitcost", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("ActualOutputCost", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("TotalInput", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("TotalInQty", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("TotalInputQty", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("Loss", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            dGrid.Fields.Add("MonthName", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            // Without Custom mode the grid would not raise CustomFieldSort for MonthName and
            // months would sort alphabetically.
            dGrid.Fields["MonthName"].SortMode = DevExpress.XtraPivotGrid.PivotSortMode.Custom;
            // TotalInput gets a numeric type but no format string; TotalInputQty and Description
            // also get the shared Currency_Format.
            dGrid.Fields["TotalInput"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["TotalInputQty"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["TotalInputQty"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            dGrid.Fields["Description"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["Description"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;

            // Sizes columns to their content once every field is in place.
            dGrid.BestFit();
        }
        /// <summary>
        /// Runs the stored procedure with the branch and both picker dates, with times stripped by
        /// .Date, and binds the first returned table. An empty result set list makes Tables[0]
        /// throw.
        /// </summary>
        private void getReport()
        {
            DataSet ds = new DataSet();
            object[,] param = {{"BRANCHID",ZenbeVia.General.BRANCHID},
                                {"",null },
                                {"",null } };
            // Fills the two blank name/value rows with the date range.
            param[1, 0] = "DateFrom"; param[1, 1] = dtpDateFrom.Value.Date; param[2, 0] = "DateTo"; param[2, 1] = dtpTo.Value.Date;

            ds = ZenbeVia.DB.ExecuteQuery_SP("P3021_ProductionReport", param);
            dGrid.DataSource = ds.Tables[0];
            // The title repeats the range in short date format so printed output shows what was
            // queried.
            this.ReportTitle = this.Text + " From : " + dtpDateFrom.Value.ToShortDateString() + " To : " + dtpTo.Value.ToShortDateString();
            this.RestoreDesign();
        }
        private void btnShow_Click_1(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The designer container is disposed only when disposing explicitly; the base form then
        /// cleans up its own parts.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.btnShow.Click += new System.EventHandler(this.btnShow_Click_1);
            // 
            // frmProductionReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1077, 453);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmProductionReport";
            this.Text = "Production Report";            
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
