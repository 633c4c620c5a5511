/*
 * Shows a pivot-grid report of customer sales quantities for the current branch and a chosen date
 * range, filled from a stored procedure. The constructor loads the data once with today as the
 * start date and then lays out the pivot fields. Each Show click reloads through getReport using
 * the current date pickers. MonthName is put in custom sort mode, so DGrid_CustomFieldSort orders
 * months by GetMonthNumber instead of by text. The grid, pickers, Show button, GridViewCode,
 * ReportTitle and RestoreDesign come from the ReportFormDevExp base.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    public class frmGroupingSalesSummaryReportQtyBased : ZenbeVia.Windows.Forms.ReportFormDevExp
    {
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// GridViewCode is set before the first getReport, which calls RestoreDesign. That load
        /// runs before Text is reassigned below, so the first title is built from the Text set in
        /// InitializeComponent, and it runs before SetGridFields adds any pivot fields.
        /// </summary>
        public frmGroupingSalesSummaryReportQtyBased()
        {
            components = null;
            InitializeComponent();
            this.GridViewCode = "P21003_CustomerWiseSales_GroupingSalesSummaryReportQtyBased";
            // Only the start date is set here; dtpTo keeps the value it already has.
            dtpDateFrom.Value = DateTime.Today.Date;
            getReport();
            this.btnShow.Click += new System.EventHandler(this.BtnShow_Click);
            this.Text = "Grouping Sales Summary Report (Qty Based)";
            SetGridFields();
            this.dGrid.CustomFieldSort += DGrid_CustomFieldSort;
        }
        /// <summary>
        /// Takes over ordering for MonthName only, ranking two values by their GetMonthNumber
        /// results, so a month mapped to 2 sorts before one mapped to 11 whatever their spelling.
        /// Other fields leave Handled false and get the grid's default sort. If converting or
        /// mapping a value throws, Handled is never set and the default sort applies too.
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
        /// Places each result column in a pivot area: RowArea fields group rows, ColumnArea fields
        /// spread across columns, DataArea fields are aggregated in cells, and FilterArea fields
        /// only filter. The names must match the columns returned by the stored procedure for the
        /// fields to bind.
        /// </summary>
        private void SetGridFields()
        {
            dGrid.Fields.Add("Yearrv", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("MonthNoRv", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("TotalQuantity", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("CusttomerId", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("CustomerName", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("AreaNameEn", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("VatRate", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Region", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Category", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("SubCategory", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("SKUCode", DevExpress.XtraPivotGrid.PivotArea.FilterArea);

            dGrid.Fields.Add("BestBefore", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("ItemCode", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            dGrid.Fields.Add("Description", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            dGrid.Fields.Add("PackingQty", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("MUnit", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("UnitPrice", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            dGrid.Fields.Add("MonthName", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            // Custom mode is what makes the grid raise CustomFieldSort for this field; without it
            // months would sort alphabetically.
            dGrid.Fields["MonthName"].SortMode =  DevExpress.XtraPivotGrid.PivotSortMode.Custom;
            dGrid.Fields.Add("RoundID", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            // These four fields are shown as numbers with the application's shared Currency_Format
            // string.
            dGrid.Fields["MUnit"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["MUnit"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            dGrid.Fields["ItemCode"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["ItemCode"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            dGrid.Fields["Description"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["Description"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            dGrid.Fields["RoundID"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["RoundID"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;

        }
        /// <summary>
        /// Builds the branch and date parameters, runs the stored procedure and binds its first
        /// result table to the grid. The time part of each picker is dropped with .Date, so whole
        /// days are passed. The procedure must return at least one result set, or indexing
        /// Tables[0] throws.
        /// </summary>
        private void getReport()
        {
            DataSet ds = new DataSet();
            // Each row is a name/value pair; rows 1 and 2 start blank and are filled on the next
            // line.
            object[,] param = {{"BRANCHID",ZenbeVia.General.BRANCHID},
                                {"",null },
                                {"",null } };
            param[1, 0] = "DateFrom"; param[1, 1] = dtpDateFrom.Value.Date; param[2, 0] = "DateTo"; param[2, 1] = dtpTo.Value.Date;
            
            // This procedure name is a separate string from GridViewCode, so renaming one does not
            // change the other.
            ds = ZenbeVia.DB.ExecuteQuery_SP("P21003_CustomerWiseSales_GroSalesSummaryRprtQtyBased", param);
            dGrid.DataSource = ds.Tables[0];
            // Gives e.g. "<Text> From : <start> To : <end>", with both dates in the current
            // culture's short date format.
            this.ReportTitle = this.Text + " From : " + dtpDateFrom.Value.ToShortDateString() + " To : " + dtpTo.Value.ToShortDateString();
            this.RestoreDesign();
        }
        private void btnShow_Click_1(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Releases the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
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
            // frmGroupingSalesSummaryReportQtyBased
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1077, 453);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmGroupingSalesSummaryReportQtyBased";
            this.Text = "Grouping Sales Summary (Qty Based)";            
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
