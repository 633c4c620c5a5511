/*
 * Shows stock adjustments for one warehouse and date range in a pivot grid. getReport calls a
 * stored procedure with the branch, the selected warehouse and the two dates. It binds the first
 * result table, builds the title, adds the grid fields on the first run only, and then restores
 * the saved layout. The parameterised constructor runs the report immediately, while the default
 * one waits for btnShow.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    public partial class frmStockAdjusterVarienceReport : ReportFormDevExp
    {
        /// <summary>
        /// Becomes true after the first getReport, so repeated Show clicks do not add the same
        /// pivot fields again.
        /// </summary>
        private bool gridFieldsSet;

        public frmStockAdjusterVarienceReport()
        {
            InitializeComponent();
            // Both pickers start at today with no time part, so the default range covers a single
            // day.
            dtpDateFrom.Value = dtpTo.Value = DateTime.Today.Date;
            // The warehouse list must be loaded before a value can be selected or read in
            // getReport.
            cbwarehouse.RefreshWarehouse(true);
            this.Text=" Stock Adjuster Variance Report";
            GridViewCode = "SADJVARRPT";
        }

        public frmStockAdjusterVarienceReport(int WarehouseID, DateTime FromDate, DateTime ToDate)
        {
            InitializeComponent();
            GridViewCode = "SADJVARRPT";
            dtpDateFrom.Value = FromDate;
            dtpTo.Value = ToDate;
            cbwarehouse.RefreshWarehouse(true);
            // SelectedValue is set after RefreshWarehouse, because the ID can only match an item
            // once the list is filled.
            cbwarehouse.SelectedValue = WarehouseID;
            getReport();
            // Removing the handler before adding it leaves exactly one subscription, even though
            // InitializeComponent already attached btnShow_Click.
            btnShow.Click -= btnShow_Click;
            btnShow.Click += btnShow_Click;
            this.Text = "Stock Adjuster Variance Report";
        }

        void btnShow_Click(object sender, EventArgs e)
        {
            getReport();
        }
        private void SetGridFields()
        {
            // Filter-area fields start as filters only. The row fields group the adjustment
            // details, and the three data fields carry the quantities.
            dGrid.Fields.Add("FULLDATE", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("ITEMGRPNAME", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("WAREHOUSENAME", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("ITEMMOVENATURENAME", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("ITEMMOVETYPENAME", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("ITEM", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("ADJBATCHNO", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("EXPIRYDATE", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("ADJUSTERINGNO", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("PROCESSEDDATE", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("PREPAREDBY", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("APPROVEDBY", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("Store_Location", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("Location_Desc", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("BEFOREADJ", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            dGrid.Fields.Add("AFTERADJ", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            dGrid.Fields.Add("ADJQTY", DevExpress.XtraPivotGrid.PivotArea.DataArea);

            // These lookups by name find the BEFOREADJ, AFTERADJ and ADJQTY value fields added above.
            dGrid.Fields["BEFOREADJ"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["BEFOREADJ"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            dGrid.Fields["AFTERADJ"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["AFTERADJ"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            dGrid.Fields["ADJQTY"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["ADJQTY"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;


        }

        private void getReport()
        {
            DataSet ds = new DataSet();
            // The warehouse combo needs a selected value, because its ToString is called with no
            // null check. The two dates are reduced to midnight with .Date, so any time part is
            // dropped before they reach the stored procedure.
            Object[,] param = { { "@BRANCHID", ZenbeVia.General.BRANCHID }, { "@WAREHOUSEID", cbwarehouse.SelectedValue.ToString() }, { "@FROMDATE", dtpDateFrom.Value.Date }, { "@TODATE", dtpTo.Value.Date } };
            ds = ZenbeVia.DB.ExecuteQuery_SP("sp_sel_StockAdjusterVariance_rpt", param);
            dGrid.DataSource = ds.Tables[0];
            // With warehouse text "Main", the title reads "<form text> - Main from : <from date>
            // to : <to date>", with dates in the short date format. After the default constructor
            // the form text starts with a space.
            ReportTitle = this.Text + " - " + cbwarehouse.Text + " from : " + dtpDateFrom.Value.ToShortDateString() + " to : " + dtpTo.Value.ToShortDateString();
            if (!gridFieldsSet)
            {
                SetGridFields();
                gridFieldsSet = true;
            }
            // This runs on every refresh, so the saved layout is applied again after each rebind.
            RestoreDesign();
        }
    }
}
