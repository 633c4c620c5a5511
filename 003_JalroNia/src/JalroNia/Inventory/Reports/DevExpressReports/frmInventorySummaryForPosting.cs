/*
 * Builds a daily sales report for the current branch in a pivot grid. The constructor hides the
 * start-date picker, loads data through getReport and then declares the pivot fields in
 * SetGridFields. getReport passes the branch and the one chosen date to a stored procedure and
 * binds either its first result table (when Sales is checked) or its second. It then rebuilds the
 * title and calls RestoreDesign. The Show button and a change of the Sales Return option both lead
 * back to getReport, so every reload reads the current picker date and option.
 */
using ZenbeVia;
using DevExpress.XtraEditors;
using System;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    using General = ZenbeVia.General;
    public partial class frmInventorySummaryForPosting : ReportFormDevExp
    {
       
        public frmInventorySummaryForPosting()
        {
            InitializeComponent();
            GridViewCode = "10401";
            // Only the to-date picker stays visible and is relabelled, because getReport takes
            // both ends of the range from dtpTo.
            lblDateFrom.Visible = dtpDateFrom.Visible = false;
            lblDateTo.Text = "Date";
            // The data is bound here, before SetGridFields adds the pivot fields, so RestoreDesign
            // in this first call runs while the grid has no fields yet.
            getReport();
            this.Text = "Daily Sales/Purchase";
            SetGridFields();
            LandScapePrinting = true;
            
            dGrid.CustomFieldSort += new DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventHandler(DGrid_CustomFieldSort);
        }

        private void DGrid_CustomFieldSort(object sender, DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventArgs e)
        {
        }

        private void BtnShow_Click(object sender, EventArgs e)
        {
            getReport();
        }

        /// <summary>
        /// Declares each pivot field by the column name the stored procedure returns, and the same
        /// strings are repeated in the format lines below, so renaming a field means changing both
        /// places. Money columns get the shared currency format, EntryDate gets the short date
        /// pattern "d", and ChequeNo and Executive get no format.
        /// </summary>
        private void SetGridFields()
        {
            dGrid.Fields.Add("BRANCHNAME", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("CUSTOMERNAME", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("FittmentTotal", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("OtherCharges", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("CUSTOMERMOBILE", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("SalePrice", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("RoadTax", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("AccessoriesTotal", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("VEHICLENO", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Exterior", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("ENGINENO", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("CHASSISNO", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Insurance", DevExpress.XtraPivotGrid.PivotArea.FilterArea);

            // These three fields form the row headings, in the order they are added; the DataArea
            // fields below are the values shown in the cells.
            dGrid.Fields.Add("COLORNAME", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("MODELNAME", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("EMPLOYEENAME", DevExpress.XtraPivotGrid.PivotArea.RowArea);

            dGrid.Fields.Add("RTO", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            dGrid.Fields.Add("Fitment", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            dGrid.Fields.Add("ChequeNo", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("EntryDate", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Lubricant", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            dGrid.Fields.Add("GrandTotal", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            dGrid.Fields.Add("Executive", DevExpress.XtraPivotGrid.PivotArea.FilterArea);


            (this.dGrid.Fields["SalePrice"]).CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            (this.dGrid.Fields["SalePrice"]).CellFormat.FormatString = General.Currency_Format;
            (this.dGrid.Fields["Exterior"]).CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            (this.dGrid.Fields["Exterior"]).CellFormat.FormatString = General.Currency_Format;
            (this.dGrid.Fields["Fitment"]).CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            (this.dGrid.Fields["Fitment"]).CellFormat.FormatString = General.Currency_Format;
            (this.dGrid.Fields["Lubricant"]).CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            (this.dGrid.Fields["Lubricant"]).CellFormat.FormatString = General.Currency_Format;
            (this.dGrid.Fields["Insurance"]).CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            (this.dGrid.Fields["Insurance"]).CellFormat.FormatString = General.Currency_Format;
            (this.dGrid.Fields["RTO"]).CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            (this.dGrid.Fields["RTO"]).CellFormat.FormatString = General.Currency_Format;
            (this.dGrid.Fields["RoadTax"]).CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            (this.dGrid.Fields["RoadTax"]).CellFormat.FormatString = General.Currency_Format;
            (this.dGrid.Fields["AccessoriesTotal"]).CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            (this.dGrid.Fields["AccessoriesTotal"]).CellFormat.FormatString = General.Currency_Format;
            (this.dGrid.Fields["FittmentTotal"]).CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            (this.dGrid.Fields["FittmentTotal"]).CellFormat.FormatString = General.Currency_Format;
            (this.dGrid.Fields["OtherCharges"]).CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            (this.dGrid.Fields["OtherCharges"]).CellFormat.FormatString = General.Currency_Format;
            (this.dGrid.Fields["GrandTotal"]).CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            (this.dGrid.Fields["GrandTotal"]).CellFormat.FormatString = General.Currency_Format;

            (this.dGrid.Fields["EntryDate"]).CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            (this.dGrid.Fields["EntryDate"]).CellFormat.FormatString = "d";
            (this.dGrid.Fields["ChequeNo"]).CellFormat.FormatType = DevExpress.Utils.FormatType.None;
            (this.dGrid.Fields["ChequeNo"]).CellFormat.FormatString = "";
            (this.dGrid.Fields["Executive"]).CellFormat.FormatType = DevExpress.Utils.FormatType.None;
            (this.dGrid.Fields["Executive"]).CellFormat.FormatString = "";
        }
        private void getReport()
        {
            DataSet ds = new DataSet();
            // Both @FromDate and @ToDate take dtpTo.Value.Date, so the range is one day with the
            // time cut to midnight: a picker set to 14:30 on a day sends that day at 00:00 for
            // both.
            object[,] param = new object[,] { { "@FromBranchID", General.BRANCHID }, { "@FromDate", dtpTo.Value.Date }, { "@ToDate", dtpTo.Value.Date } };
            ds = DB.ExecuteQuery_SP("[Pro_SelectDailyReport]", param);
            // Table 0 is shown while rdSales is checked and table 1 otherwise, so the procedure
            // must return at least two tables.
            if (rdSales.Checked)
            {
                dGrid.DataSource = ds.Tables[0];
            }
            else
            {
                dGrid.DataSource = ds.Tables[1];
            }
            // Both dates in the title come from dtpTo, so it reads as the caption followed by the
            // same short date twice.
            ReportTitle = this.Text + " From " + dtpTo.Value.ToShortDateString() + " To " + dtpTo.Value.ToShortDateString();
            RestoreDesign();
        }

        private void rdSalesReturn_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires whenever this option's checked state changes, in either
            // direction, so each change reloads the report; BtnShow_Click does not use the null
            // arguments.
            BtnShow_Click(null, null);
        }
    }
}
