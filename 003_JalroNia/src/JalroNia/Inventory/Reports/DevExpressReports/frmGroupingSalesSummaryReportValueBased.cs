/*
 * Shows a pivot-grid sales summary for the branch id held in General over a chosen date range,
 * loaded from a stored procedure. The constructor builds the designer layout, sets the grid view
 * code, defaults the start date to today and loads data once. It then wires the Show button to
 * reload the data and adds the pivot fields. The month column is ordered by a custom comparer on
 * the values from GetMonthNumber. Each load rebinds the grid to the first result table and then
 * calls RestoreDesign.
 */
using DevExpress.Utils;
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraPivotGrid;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    public partial class frmGroupingSalesSummaryReportValueBased : ZenbeVia.Windows.Forms.ReportFormDevExp
    {
        private IContainer components;

        public frmGroupingSalesSummaryReportValueBased()
        {
            this.components = null;

            this.InitializeComponent();

            this.GridViewCode = "I217";
            this.dtpDateFrom.Value = System.DateTime.Today.Date;

            // This first load runs before SetGridFields, so the grid is bound before any fields
            // are added.
            this.getReport();
            // InitializeComponent has already attached btnShow_Click_1, so a click runs both
            // handlers.
            this.btnShow.Click += new System.EventHandler(this.BtnShow_Click);

            // This replaces the text set in InitializeComponent, so only later reloads use it in
            // ReportTitle.
            this.Text = "GRouping Sales Summary Report (Value Based)";

            this.SetGridFields();
            this.dGrid.CustomFieldSort += DGrid_CustomFieldSort;
        }

        private void DGrid_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e)
        {
            try
            {
                // Only MONTH is handled; other fields keep Handled false and fall back to the
                // grid's default order, as does MONTH if an exception is thrown before Handled is
                // set.
                if (e.Field.FieldName == "MONTH")
                {
                    var v1 = e.Value1.ToString();
                    var v2 = e.Value2.ToString();

                    // This is an integer comparison: if the month numbers are 2 and 10, Result is
                    // negative and Value1 sorts first.
                    e.Result = GetMonthNumber(v1).CompareTo(GetMonthNumber(v2));
                    e.Handled = true;
                }
            }
            catch (Exception ex) { }
        }

        private void BtnShow_Click(object sender, EventArgs e)
        {
            this.getReport();
        }

        private void SetGridFields()
        {
            // Row fields are item code, name and year; columns are quarter then month; SALESAMOUNT
            // is the only data field, and the rest start in the filter area.
            dGrid.Fields.Add("BRANCHCODE", PivotArea.FilterArea);
            dGrid.Fields.Add("CATEGORYDISPLAYNAME", PivotArea.FilterArea);
            dGrid.Fields.Add("ITEMGROUPDISPLAYNAME", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("ITEMCODE", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("ITEMNAME", DevExpress.XtraPivotGrid.PivotArea.RowArea);            
            dGrid.Fields.Add("SALESYEAR", DevExpress.XtraPivotGrid.PivotArea.RowArea);

            dGrid.Fields.Add("SALESQUANTITY", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("SALESWEIGHT", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("SALESINKGS", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("SALESINDOLLARS", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("SALESINPOUNDS", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("SALESAMOUNT", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            dGrid.Fields.Add("QUARTER", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            // Custom sort mode is what makes the grid raise CustomFieldSort for this field.
            dGrid.Fields.Add("MONTH", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            ((DevExpress.XtraPivotGrid.PivotGridField)(dGrid.Fields["MONTH"])).SortMode = DevExpress.XtraPivotGrid.PivotSortMode.Custom;
            ((DevExpress.XtraPivotGrid.PivotGridField)(dGrid.Fields["SALESAMOUNT"])).CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraPivotGrid.PivotGridField)(dGrid.Fields["SALESAMOUNT"])).CellFormat.FormatString = ZenbeVia.General.Currency_Format;
        }

        private void getReport()
        {
            DataSet ds = new DataSet();
            // These are name/value parameter pairs, and both dates are cut to midnight by Date.
            dynamic[,] cmd = {
                { "BRANCHID",ZenbeVia.General.BRANCHID },
                { "FROMDATE",dtpDateFrom.Value.Date },
                { "TODATE", dtpTo.Value.Date } };

            ds = ZenbeVia.DB.ExecuteQuery_SP("Briterel_SP_GetItemGrouping_Base_Sales_Summary", cmd);

            // Any further result tables are ignored.
            dGrid.DataSource = ds.Tables[0];

            // The dates come from ToShortDateString, so their format follows the current culture.
            this.ReportTitle = Text + "From "+ dtpDateFrom.Value.ToShortDateString()+" To " + dtpTo.Value.ToShortDateString();
            RestoreDesign();
        }

        private void frmGroupingSalesSummaryReportValueBased_Load(object sender, EventArgs e)
        {

        }

        private void btnShow_Click_1(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click_1);

            // 
            // frmGroupingSalesSummaryReportValueBased
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1287, 488);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmGroupingSalesSummaryReportValueBased";
            this.Text = "Grouping Sales Summary - (Value Based)";
            this.Load += new System.EventHandler(this.frmGroupingSalesSummaryReportValueBased_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
