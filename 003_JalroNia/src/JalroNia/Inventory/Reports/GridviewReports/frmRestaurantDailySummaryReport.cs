/*
 * Lets the user pick one of twenty-one restaurant sales and collection reports and a date range,
 * fetches the rows from HotelReports and shows them in the grid inherited from ReportForm2.
 * Picking a report in the combo box and pressing Show both run cbReportType_SelectedIndexChanged.
 * That handler matches the combo text to a case, loads one table, appends a blank row, fills that
 * row in as a bold grand-total row, and then applies the grid layout settings and the search box.
 * The parameter panel switches between a 60 and a 90 pixel height, and its Tag string records
 * which height is in use. The taller height reveals the time-of-day filter, which only the two
 * non-hourly counter-wise collection queries receive.
 */
using System;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using IxdeNex.Reports;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Extends ReportForm2, which supplies dgvReport, lblReportTitle, pnlOptions, dtMaster,
    /// ShowSummaryRow, ISFirsttime, SetDataTable, AddSummaryCols and SetupSearchBox; this class
    /// declares none of them and only drives them.
    /// </summary>
    public class frmRestaurantDailySummaryReport : ReportForm2
    {
        /// <summary>
        /// Designer container that Dispose releases when it is not null; InitializeComponent here
        /// never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Its Text, not its SelectedIndex, chooses the report: the switch compares it with literal
        /// captions that must stay identical to the Items list in InitializeComponent.
        /// </summary>
        private ZenbeVia.Windows.Forms.ComboBox cbReportType;
        private ZenbeVia.Windows.Forms.Label label3;
        /// <summary>
        /// Holds every parameter control. Its Height decides whether the time row at y 63 is
        /// visible, and its Tag holds "" while collapsed and "Increased" while expanded.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlParameters;
        /// <summary>
        /// Start of the report range; only its Date part is read, so any time of day in it or in
        /// dtpTo is dropped.
        /// </summary>
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.Button btnShow;
        /// <summary>
        /// Upper time bound of the optional filter; like dtpTimeFrom it uses a custom date-and-time
        /// format and starts disabled, becoming editable only while chkTimePeriod is ticked.
        /// </summary>
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTimeTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTimeFrom;
        /// <summary>
        /// Its Checked value goes to the two counter-wise collection queries together with both
        /// time bounds; the other reports never read it.
        /// </summary>
        private ZenbeVia.Windows.Forms.CheckBox chkTimePeriod;
        /// <summary>
        /// Toggles the parameter panel between its short and tall height and, with it, whether the
        /// time row can be used.
        /// </summary>
        private ZenbeVia.Windows.Forms.Button btnMoreOption;
        private ZenbeVia.Windows.Forms.Label label5;

        /// <summary>
        /// Shows different reports for hotel and reataurant
        /// </summary>
        public frmRestaurantDailySummaryReport()
        {
            // Must come first, because every line below reads or sets controls and inherited
            // members that it creates.
            InitializeComponent();
            //setting controls
            this.ShowSummaryRow = true;
            this.dgvReport.RequiredColumnIndex = 1;
            // Starts collapsed with Tag "", which hides the time row and makes the first press of
            // btnMoreOption expand the panel.
            this.SetParameterPanelSmall();

            // Both range ends default to the software date rather than the machine clock, so a
            // first run covers a single day.
            dtpDateFrom.Value = dtpTo.Value = ZenbeVia.General.SoftwareDate.Date;
            // The time filter starts at 06:00 of the machine's current day, not of the software
            // date; dtpTimeTo is not given a value here.
            dtpTimeFrom.Value = DateTime.Today.Date.AddHours(6);

            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;

        }
        /// <summary>
        /// Sets the parameter panel size small
        /// </summary>
        void SetParameterPanelSmall()
        {
            // 60 px cuts off the time row, whose controls start at y 63; the 90 px height set by
            // btnMoreOption fits the 21 px pickers, since 63 + 21 = 84.
            this.pnlParameters.Height = 60;
            // Resetting the flag to "" tells btnMoreOption that its next click should expand the
            // panel.
            this.pnlParameters.Tag = "";
        }
        /// <summary>
        /// Get the report
        /// </summary>

        void cbReportType_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Cleared first so that a caption with no matching case leaves no stale code; each
            // case sets its own four-digit code before binding.
            this.dgvReport.GridViewCode = "";
            // Placeholder only: the cases whose queries return a DataSet replace it, and the cases
            // whose queries return a DataTable assign dtReport directly.
            DataSet ds = new DataSet();

            // Only calendar dates go to HotelReports; a picker showing 14:30 on some day yields
            // that day at 00:00. Time-of-day bounds travel separately through the time pickers.
            DateTime DateFrom = dtpDateFrom.Value.Date;
            DateTime DateTo = dtpTo.Value.Date;
            DataTable dtReport = new DataTable();
            // A blank title and an empty bound table are what stays on screen if the combo text
            // matches no case.
            this.lblReportTitle.Text = "";
            this.dgvReport.DataSource = dtReport;


            // Hidden at the start of every run, and only the two non-hourly counter-wise
            // collection cases show them again, so switching to any other report hides the time
            // filter.
            this.chkTimePeriod.Visible = this.dtpTimeFrom.Visible = this.dtpTimeTo.Visible = false;
            #region Report Type wise switch statement
            // Dispatch is by exact caption text, so a case label that drifts from its Items entry
            // makes that report do nothing.
            switch (cbReportType.Text)
            {
                case "Counter Wise Collection Summary":

                    // Made visible before the query, and the query reads chkTimePeriod and both
                    // time pickers exactly as they stand at this moment.
                    this.chkTimePeriod.Visible = this.dtpTimeFrom.Visible = this.dtpTimeTo.Visible = true;
                    // HotelReports returns a DataSet here, and only its first table is shown.
                    ds = new HotelReports().GetCounterWiseCollectionSummary(DateFrom, DateTo, chkTimePeriod.Checked, dtpTimeFrom.Value, dtpTimeTo.Value);
                    dtReport = ds.Tables[0];
                    // The title repeats the caption and both dates in the current culture's short
                    // date format, with no space after "From:".
                    lblReportTitle.Text = "Counter Wise Collection Summary From:" + DateFrom.ToShortDateString() + " to " + DateTo.ToShortDateString();
                    // Appends an empty row after the fetched rows. After binding it is the last
                    // grid row, and the lines below fill it in as the grand total.
                    dtReport.Rows.Add(dtReport.NewRow());
                    // The row added just above makes the count at least one, so even when the
                    // query returns nothing the grid still gets a lone Grand Total row.
                    if (dtReport.Rows.Count > 0)
                    {
                        // Gives this report its own grid code; it has to be set before
                        // SetDataTable and LoadGridViewDesignSettings run further down.
                        this.dgvReport.GridViewCode = "0021";
                        // Every case sets ISFirsttime to true immediately before its SetDataTable
                        // call.
                        this.ISFirsttime = true;
                        // Binds the table, appended row included; the grid rows indexed below
                        // exist only after this call.
                        this.SetDataTable(dtReport);

                        // Rows.Count - 1 is the appended row, and its text column takes the Grand
                        // Total caption.
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["OrderType"].Value = "Grand Total";
                        // Each total is the grid column sum formatted with two decimals, so a sum
                        // of 1250.5 is written into the cell as the string 1250.50.
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["CashPaidAmount"].Value = this.dgvReport.CalculateColumnSum("CashPaidAmount").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["BankPaidAmount"].Value = this.dgvReport.CalculateColumnSum("BankPaidAmount").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["APCUsed"].Value = this.dgvReport.CalculateColumnSum("APCUsed").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["SpecialDiscount"].Value = this.dgvReport.CalculateColumnSum("SpecialDiscount").ToString("f2");

                        // Right-aligns the amount columns so their values and the totals row line
                        // up by digit.
                        this.dgvReport.Columns["CashPaidAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["BankPaidAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["SpecialDiscount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["APCUsed"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                        // Bolds the appended row, which is still last because nothing has been
                        // added to the grid since binding.
                        this.dgvReport.SetRowBold(dgvReport.Rows.Count - 1);

                        // Passes the same four columns that were totalled above to the inherited
                        // AddSummaryCols.
                        AddSummaryCols("CashPaidAmount");
                        AddSummaryCols("BankPaidAmount");
                        AddSummaryCols("APCUsed");
                        AddSummaryCols("SpecialDiscount");
                    }
                    // Runs once the grid code, binding and totals are in place; every case ends
                    // with this pair of calls.
                    this.dgvReport.LoadGridViewDesignSettings();
                    this.SetupSearchBox();
                    break;

                // Follows the summary flow with order-level rows: grid code 0022, the OrderNo
                // column carrying the Grand Total caption, and TotalBillAmount totalled in place
                // of SpecialDiscount.
                case "Counter Wise Collection Details":
                    this.chkTimePeriod.Visible = this.dtpTimeFrom.Visible = this.dtpTimeTo.Visible = true;
                    // Takes the same five arguments as the summary query, including the current
                    // state of the time filter.
                    ds = new HotelReports().GetCounterWiseCollectionDetails(DateFrom, DateTo, chkTimePeriod.Checked, dtpTimeFrom.Value, dtpTimeTo.Value);
                    dtReport = ds.Tables[0];
                    lblReportTitle.Text = "Counter Wise Collection Details From:" + DateFrom.ToShortDateString() + " to " + DateTo.ToShortDateString();
                    dtReport.Rows.Add(dtReport.NewRow());
                    if (dtReport.Rows.Count > 0)
                    {
                        this.dgvReport.GridViewCode = "0022";
                        this.ISFirsttime = true;
                        this.SetDataTable(dtReport);
                        // In this layout OrderNo is the text column that receives the caption.
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["OrderNo"].Value = "Grand Total";
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["TotalBillAmount"].Value = this.dgvReport.CalculateColumnSum("TotalBillAmount").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["CashPaidAmount"].Value = this.dgvReport.CalculateColumnSum("CashPaidAmount").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["APCUsed"].Value = this.dgvReport.CalculateColumnSum("APCUsed").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["BankPaidAmount"].Value = this.dgvReport.CalculateColumnSum("BankPaidAmount").ToString("f2");

                        this.dgvReport.Columns["TotalBillAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["CashPaidAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["SpecialDiscount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["BankPaidAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                        this.dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        AddSummaryCols("TotalBillAmount");
                        AddSummaryCols("CashPaidAmount");
                        AddSummaryCols("APCUsed");
                        AddSummaryCols("BankPaidAmount");
                    }
                    this.dgvReport.LoadGridViewDesignSettings();
                    this.SetupSearchBox();
                    break;

                // Hourwise queries take only the date range, so the time controls stay hidden and
                // chkTimePeriod is ignored here.
                case "Counter Wise Collection Summary Hourwise":

                    ds = new HotelReports().GetCounterWiseCollectionSummaryHourWise(DateFrom, DateTo);
                    dtReport = ds.Tables[0];
                    lblReportTitle.Text = "Counter Wise Collection Summary Hourwise From:" + DateFrom.ToShortDateString() + " to " + DateTo.ToShortDateString();
                    dtReport.Rows.Add(dtReport.NewRow());
                    if (dtReport.Rows.Count > 0)
                    {
                        // Grid code 0073 belongs to this layout, whose amount columns carry a
                        // Counter prefix.
                        this.dgvReport.GridViewCode = "0073";
                        this.ISFirsttime = true;
                        this.SetDataTable(dtReport);
                        // Particulars is the caption column in the hourwise layouts.
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Particulars"].Value = "Grand Total";
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["CounterCashPaidAmount"].Value = this.dgvReport.CalculateColumnSum("CounterCashPaidAmount").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["CounterBankPaidAmount"].Value = this.dgvReport.CalculateColumnSum("CounterBankPaidAmount").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["CounterAPCUsed"].Value = this.dgvReport.CalculateColumnSum("CounterAPCUsed").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["CounterSpecialDiscount"].Value = this.dgvReport.CalculateColumnSum("CounterSpecialDiscount").ToString("f2");

                        this.dgvReport.Columns["CounterCashPaidAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["CounterBankPaidAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["CounterSpecialDiscount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["CounterAPCUsed"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                        this.dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        AddSummaryCols("CounterCashPaidAmount");
                        AddSummaryCols("CounterBankPaidAmount");
                        AddSummaryCols("CounterAPCUsed");
                        AddSummaryCols("CounterSpecialDiscount");
                    }
                    this.dgvReport.LoadGridViewDesignSettings();
                    this.SetupSearchBox();
                    break;


                // Same flow as the other counter-wise cases with grid code 0072;
                // NetTotalBillAmount is totalled instead of TotalBillAmount.
                case "Counter Wise Collection Details Hourwise":

                    ds = new HotelReports().GetCounterWiseCollectionDetailsHourwise(DateFrom, DateTo);
                    dtReport = ds.Tables[0];
                    lblReportTitle.Text = "Counter Wise Collection Details Hourwise From:" + DateFrom.ToShortDateString() + " to " + DateTo.ToShortDateString();
                    dtReport.Rows.Add(dtReport.NewRow());
                    if (dtReport.Rows.Count > 0)
                    {
                        this.dgvReport.GridViewCode = "0072";
                        this.ISFirsttime = true;
                        this.SetDataTable(dtReport);
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["OrderNo"].Value = "Grand Total";
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["NetTotalBillAmount"].Value = this.dgvReport.CalculateColumnSum("NetTotalBillAmount").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["CashPaidAmount"].Value = this.dgvReport.CalculateColumnSum("CashPaidAmount").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["APCUsed"].Value = this.dgvReport.CalculateColumnSum("APCUsed").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["BankPaidAmount"].Value = this.dgvReport.CalculateColumnSum("BankPaidAmount").ToString("f2");

                        this.dgvReport.Columns["NetTotalBillAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["CashPaidAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["APCUsed"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["BankPaidAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        AddSummaryCols("NetTotalBillAmount");
                        AddSummaryCols("CashPaidAmount");
                        AddSummaryCols("APCUsed");
                        AddSummaryCols("BankPaidAmount");
                    }
                    this.dgvReport.LoadGridViewDesignSettings();
                    this.SetupSearchBox();
                    break;

                // Totals five columns, SpecialDiscount included, and puts the caption in
                // OrderType; it takes the date range only.
                case "Type Wise Collection Summary":

                    ds = new HotelReports().GetTypeWiseCollectionSummary(DateFrom, DateTo);
                    dtReport = ds.Tables[0];
                    lblReportTitle.Text = "Type Wise Collection Summary From:" + DateFrom.ToShortDateString() + " to " + DateTo.ToShortDateString();
                    dtReport.Rows.Add(dtReport.NewRow());
                    if (dtReport.Rows.Count > 0)
                    {
                        this.dgvReport.GridViewCode = "0023";
                        this.ISFirsttime = true;
                        this.SetDataTable(dtReport);
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["OrderType"].Value = "Grand Total";
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["TotalBillAmount"].Value = this.dgvReport.CalculateColumnSum("TotalBillAmount").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["CashPaidAmount"].Value = this.dgvReport.CalculateColumnSum("CashPaidAmount").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["BankPaidAmount"].Value = this.dgvReport.CalculateColumnSum("BankPaidAmount").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["APCUsed"].Value = this.dgvReport.CalculateColumnSum("APCUsed").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["SpecialDiscount"].Value = this.dgvReport.CalculateColumnSum("SpecialDiscount").ToString("f2");

                        this.dgvReport.Columns["TotalBillAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["CashPaidAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["BankPaidAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["SpecialDiscount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                        this.dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        AddSummaryCols("TotalBillAmount");
                        AddSummaryCols("CashPaidAmount");
                        AddSummaryCols("BankPaidAmount");
                        AddSummaryCols("SpecialDiscount");
                    }
                    this.dgvReport.LoadGridViewDesignSettings();
                    this.SetupSearchBox();
                    break;
                // Totals Qty as well as Amount, and the quantity total is also written with two
                // decimals, so a sum of 7 appears as 7.00.
                case "Product Wise Sales Summary":

                    ds = new HotelReports().GeTProductWiseSalesSummary(DateFrom, DateTo);
                    dtReport = ds.Tables[0];
                    lblReportTitle.Text = "Product Wise Sales Summary From:" + DateFrom.ToShortDateString() + " to " + DateTo.ToShortDateString();
                    dtReport.Rows.Add(dtReport.NewRow());
                    if (dtReport.Rows.Count > 0)
                    {
                        this.dgvReport.GridViewCode = "0024";
                        this.ISFirsttime = true;
                        this.SetDataTable(dtReport);
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Item"].Value = "Grand Total";
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Qty"].Value = this.dgvReport.CalculateColumnSum("Qty").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Amount"].Value = this.dgvReport.CalculateColumnSum("Amount").ToString("f2");
                        this.dgvReport.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                        this.dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        AddSummaryCols("Qty");
                        AddSummaryCols("Amount");
                    }
                    this.dgvReport.LoadGridViewDesignSettings();
                    this.SetupSearchBox();
                    break;
                // Totals Column1 alongside Amount, with the caption in Particulars, under grid
                // code 0074.
                case "Product Wise Sales Summary Hourwise":

                    ds = new HotelReports().GeTProductWiseSalesSummaryHourwise(DateFrom, DateTo);
                    dtReport = ds.Tables[0];
                    lblReportTitle.Text = "Product Wise Sales Summary Hourwise From:" + DateFrom.ToShortDateString() + " to " + DateTo.ToShortDateString();
                    dtReport.Rows.Add(dtReport.NewRow());
                    if (dtReport.Rows.Count > 0)
                    {
                        this.dgvReport.GridViewCode = "0074";
                        this.ISFirsttime = true;
                        this.SetDataTable(dtReport);
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Particulars"].Value = "Grand Total";
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Column1"].Value = this.dgvReport.CalculateColumnSum("Column1").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Amount"].Value = this.dgvReport.CalculateColumnSum("Amount").ToString("f2");
                        this.dgvReport.Columns["Column1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        AddSummaryCols("Column1");
                        AddSummaryCols("Amount");
                    }
                    this.dgvReport.LoadGridViewDesignSettings();
                    this.SetupSearchBox();
                    break;
                // Shares the product hourwise layout (Particulars caption, Column1 and Amount
                // totals) but uses grid code 0078 and its own query.
                case "Type and Product Wise Sales Summary Hourwise":

                    ds = new HotelReports().GetTypeAndProductWiseSalesSummaryHourwise(DateFrom, DateTo);
                    dtReport = ds.Tables[0];
                    lblReportTitle.Text = "Type and Product Wise Sales Summary Hourwise From:" + DateFrom.ToShortDateString() + " to " + DateTo.ToShortDateString();
                    dtReport.Rows.Add(dtReport.NewRow());
                    if (dtReport.Rows.Count > 0)
                    {
                        this.dgvReport.GridViewCode = "0078";
                        this.ISFirsttime = true;
                        this.SetDataTable(dtReport);
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Particulars"].Value = "Grand Total";
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Column1"].Value = this.dgvReport.CalculateColumnSum("Column1").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Amount"].Value = this.dgvReport.CalculateColumnSum("Amount").ToString("f2");
                        this.dgvReport.Columns["Column1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        AddSummaryCols("Column1");
                        AddSummaryCols("Amount");
                    }
                    this.dgvReport.LoadGridViewDesignSettings();
                    this.SetupSearchBox();
                    break;

                // This caption runs SelectProductwiseOrderSummary. Column names in its table
                // contain spaces, and System No receives the caption.
                case "Order History":

                    ds = new HotelReports().SelectProductwiseOrderSummary(DateFrom, DateTo);
                    dtReport = ds.Tables[0];
                    lblReportTitle.Text = "Order History From:" + DateFrom.ToShortDateString() + " to " + DateTo.ToShortDateString();
                    dtReport.Rows.Add(dtReport.NewRow());
                    if (dtReport.Rows.Count > 0)
                    {
                        this.dgvReport.GridViewCode = "0025";
                        this.ISFirsttime = true;
                        this.SetDataTable(dtReport);
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["System No"].Value = "Grand Total";
                        // Sales Qty and Unit Price are both summed into the appended row.
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Sales Qty"].Value = this.dgvReport.CalculateColumnSum("Sales Qty").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Unit Price"].Value = this.dgvReport.CalculateColumnSum("Unit Price").ToString("f2");

                        this.dgvReport.Columns["Sales Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["Unit Price"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        AddSummaryCols("Sales Qty");
                        AddSummaryCols("Unit Price");
                    }
                    this.dgvReport.LoadGridViewDesignSettings();
                    this.SetupSearchBox();
                    break;

                // This caption runs SelectOrderHistory. Unlike most cases it writes no caption or
                // sums into the appended row, which is only made bold.
                case "Order Wise Product Sales History":

                    ds = new HotelReports().SelectOrderHistory(DateFrom, DateTo);
                    dtReport = ds.Tables[0];
                    lblReportTitle.Text = "Order Wise Product Sales History From:" + DateFrom.ToShortDateString() + " to " + DateTo.ToShortDateString();
                    dtReport.Rows.Add(dtReport.NewRow());
                    if (dtReport.Rows.Count > 0)
                    {
                        this.dgvReport.GridViewCode = "0026";
                        this.ISFirsttime = true;
                        this.SetDataTable(dtReport);
                        this.dgvReport.Columns["Sales Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["Unit Price"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                    }
                    this.dgvReport.LoadGridViewDesignSettings();
                    this.SetupSearchBox();
                    break;

                // GetTipReport returns a DataTable directly, as do the Paytype, Menu Engineering,
                // Counter Wise-F.C and Reprint queries, so these cases skip the DataSet.
                case "Tip Report":

                    dtReport = new HotelReports().GetTipReport(DateFrom, DateTo);
                    lblReportTitle.Text = "tip Report From:" + DateFrom.ToShortDateString() + " to " + DateTo.ToShortDateString();
                    dtReport.Rows.Add(dtReport.NewRow());
                    if (dtReport.Rows.Count > 0)
                    {
                        this.dgvReport.GridViewCode = "0027";
                        this.ISFirsttime = true;
                        this.SetDataTable(dtReport);
                        this.dgvReport.Columns["Total Bill"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["Tip Amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["Cash Paid"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["APC Used"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        // Here the row is bolded before its sums are written; the index is the
                        // same either way because nothing is added in between.
                        this.dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        // Four columns are totalled, and no caption text is placed in this totals
                        // row.
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Total Bill"].Value = this.dgvReport.CalculateColumnSum("Total Bill").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Cash Paid"].Value = this.dgvReport.CalculateColumnSum("Cash Paid").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Tip Amt"].Value = this.dgvReport.CalculateColumnSum("Tip Amt").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["APC Used"].Value = this.dgvReport.CalculateColumnSum("APC Used").ToString("f2");
                    }
                    this.dgvReport.LoadGridViewDesignSettings();
                    this.SetupSearchBox();
                    break;

                // Right-aligns the base and foreign currency amount columns, then writes a
                // two-decimal Currency1A sum into the appended row.
                case "Paytype Summary Report":

                    dtReport = new HotelReports().GetPaytypeSummaryReport(DateFrom, DateTo);
                    lblReportTitle.Text = "Paytype Summary Report From:" + DateFrom.ToShortDateString() + " to " + DateTo.ToShortDateString();
                    dtReport.Rows.Add(dtReport.NewRow());
                    if (dtReport.Rows.Count > 0)
                    {
                        this.dgvReport.GridViewCode = "0028";
                        this.ISFirsttime = true;
                        this.SetDataTable(dtReport);
                        this.dgvReport.Columns["Base Cur Amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["FC Cur Amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["PaymentMethod"].Value = this.dgvReport.CalculateColumnSum("").ToString();
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Currency1A"].Value = this.dgvReport.CalculateColumnSum("Currency1A").ToString("f2");
                    }
                    this.dgvReport.LoadGridViewDesignSettings();
                    this.SetupSearchBox();
                    break;

                // Item receives the caption, and Total Qty and Total Amount are summed into their
                // own cells.
                case "Menu Engineering Report":
                    dtReport = new HotelReports().GetMenuEngineeringReport(DateFrom, DateTo);
                    lblReportTitle.Text = "Menu Engineering Report From:" + DateFrom.ToShortDateString() + " to " + DateTo.ToShortDateString();
                    dtReport.Rows.Add(dtReport.NewRow());
                    if (dtReport.Rows.Count > 0)
                    {
                        this.dgvReport.GridViewCode = "0029";
                        this.ISFirsttime = true;
                        this.SetDataTable(dtReport);
                        this.dgvReport.Columns["Total Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["Total Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["Avg Sell Price"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["Noscale"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Item"].Value = "Grand Total";
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Total Qty"].Value = this.dgvReport.CalculateColumnSum("Total Qty").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Total Amount"].Value = this.dgvReport.CalculateColumnSum("Total Amount").ToString("f2");
                        // The CA cell receives the sum of the NoScale column rather than a sum of
                        // its own.
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["CA"].Value = this.dgvReport.CalculateColumnSum("NoScale").ToString("f2");
                    }
                    this.dgvReport.LoadGridViewDesignSettings();
                    this.SetupSearchBox();
                    break;
                // Both F.C amount cases only right-align the paid column. Their appended row stays
                // blank and is neither bolded nor totalled.
                case "Counter Wise-F.C Amount Summary":

                    dtReport = new HotelReports().GetCounterWiseFCAmountSummary(DateFrom, DateTo);
                    lblReportTitle.Text = "Counter Wise-F.C Amount Summary From:" + DateFrom.ToShortDateString() + " to " + DateTo.ToShortDateString();
                    dtReport.Rows.Add(dtReport.NewRow());
                    if (dtReport.Rows.Count > 0)
                    {
                        this.dgvReport.GridViewCode = "0030";
                        this.ISFirsttime = true;
                        this.SetDataTable(dtReport);
                        this.dgvReport.Columns["Paid Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    this.dgvReport.LoadGridViewDesignSettings();
                    this.SetupSearchBox();
                    break;
                // Same as the F.C summary case above, but the paid column is named PaidAmount,
                // without a space.
                case "Counter Wise-F.C Amount Details":

                    dtReport = new HotelReports().GetCounterWiseFCAmountDetails(DateFrom, DateTo);
                    lblReportTitle.Text = "Counter Wise-F.C Amount Details From:" + DateFrom.ToShortDateString() + " to " + DateTo.ToShortDateString();
                    dtReport.Rows.Add(dtReport.NewRow());
                    if (dtReport.Rows.Count > 0)
                    {
                        this.dgvReport.GridViewCode = "0031";
                        this.ISFirsttime = true;
                        this.SetDataTable(dtReport);
                        this.dgvReport.Columns["PaidAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    this.dgvReport.LoadGridViewDesignSettings();
                    this.SetupSearchBox();
                    break;

                // The four Sales With APC cases and WOT Bill each call GetAdvSalesWithAPCReport
                // and keep one of its tables, indexes 0 to 4. Each selection reruns the whole
                // query and discards the other tables.
                case "Sales With APC Order summary and WOT Bills":

                    dtReport = new HotelReports().GetAdvSalesWithAPCReport(DateFrom, DateTo).Tables[0];
                    lblReportTitle.Text = "Sales With APC Order summary and WOT Bills From:" + DateFrom.ToShortDateString() + " to " + DateTo.ToShortDateString();
                    dtReport.Rows.Add(dtReport.NewRow());
                    if (dtReport.Rows.Count > 0)
                    {
                        // Grid codes 0015 to 0019 follow the five tables of this result in order.
                        this.dgvReport.GridViewCode = "0015";
                        this.ISFirsttime = true;
                        this.SetDataTable(dtReport);
                        this.dgvReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        // Amount, Sales Qty and Unit Price are summed into the appended row, and
                        // no caption text is written.
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Amount"].Value = this.dgvReport.CalculateColumnSum("Amount").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Sales Qty"].Value = this.dgvReport.CalculateColumnSum("Sales Qty").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Unit Price"].Value = this.dgvReport.CalculateColumnSum("Unit Price").ToString("f2");
                        this.dgvReport.Columns["Sales Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["Unit Price"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        AddSummaryCols("Amount");
                        AddSummaryCols("Sales Qty");
                        AddSummaryCols("UnitPrice");
                    }
                    this.dgvReport.LoadGridViewDesignSettings();
                    this.SetupSearchBox();
                    break;
                case "Sales With APC Product wise summary":

                    // Second table of the same result; SalesAmountRate, SalesAmount and APCRate
                    // are totalled.
                    dtReport = new HotelReports().GetAdvSalesWithAPCReport(DateFrom, DateTo).Tables[1];
                    lblReportTitle.Text = "Sales With APC Product wise summary From:" + DateFrom.ToShortDateString() + " to " + DateTo.ToShortDateString();
                    dtReport.Rows.Add(dtReport.NewRow());
                    if (dtReport.Rows.Count > 0)
                    {
                        this.dgvReport.GridViewCode = "0016";
                        this.ISFirsttime = true;
                        this.SetDataTable(dtReport);
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["SalesAmountRate"].Value = this.dgvReport.CalculateColumnSum("SalesAmountRate").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["SalesAmount"].Value = this.dgvReport.CalculateColumnSum("SalesAmount").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["APCRate"].Value = this.dgvReport.CalculateColumnSum("APCRate").ToString("f2");
                        this.dgvReport.Columns["SalesAmountRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["SalesAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["Unit Price"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["APCRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        AddSummaryCols("SalesAmount");
                        AddSummaryCols("SalesAmountRate");
                        AddSummaryCols("APCRate");
                    }
                    this.dgvReport.LoadGridViewDesignSettings();
                    this.SetupSearchBox();
                    break;


                case "Sales With APC APC wise summary":

                    // Third table of the same result; APCSalesAmt and SalesAmt are totalled.
                    dtReport = new HotelReports().GetAdvSalesWithAPCReport(DateFrom, DateTo).Tables[2];
                    lblReportTitle.Text = "Sales With APC APC wise summary From:" + DateFrom.ToShortDateString() + " to " + DateTo.ToShortDateString();
                    dtReport.Rows.Add(dtReport.NewRow());
                    if (dtReport.Rows.Count > 0)
                    {
                        this.dgvReport.GridViewCode = "0017";
                        this.ISFirsttime = true;
                        this.SetDataTable(dtReport);
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["APCSalesAmt"].Value = this.dgvReport.CalculateColumnSum("APCSalesAmt").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["SalesAmt"].Value = this.dgvReport.CalculateColumnSum("SalesAmt").ToString("f2");
                        this.dgvReport.Columns["SalesAmt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["APCSalesAmt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        AddSummaryCols("SalesAmt");
                        AddSummaryCols("APCSalesAmt");
                    }
                    this.dgvReport.LoadGridViewDesignSettings();
                    this.SetupSearchBox();
                    break;

                case "Sales With APC Bill wise APC used":

                    // Fourth table of the same result; APCUsed1 and CashPaidAmount are totalled.
                    dtReport = new HotelReports().GetAdvSalesWithAPCReport(DateFrom, DateTo).Tables[3];
                    lblReportTitle.Text = "Sales With APC Bill wise APC used APC wise summary From:" + DateFrom.ToShortDateString() + " to " + DateTo.ToShortDateString();
                    dtReport.Rows.Add(dtReport.NewRow());
                    if (dtReport.Rows.Count > 0)
                    {
                        this.dgvReport.GridViewCode = "0018";
                        this.ISFirsttime = true;
                        this.SetDataTable(dtReport);
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["APCUsed1"].Value = this.dgvReport.CalculateColumnSum("APCUsed1").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["CashPaidAmount"].Value = this.dgvReport.CalculateColumnSum("CashPaidAmount").ToString("f2");
                        this.dgvReport.Columns["APCUsed1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["CashPaidAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        AddSummaryCols("CashPaidAmount");
                        AddSummaryCols("APCUsed1");


                    }
                    this.dgvReport.LoadGridViewDesignSettings();
                    this.SetupSearchBox();
                    break;

                case "WOT Bill":
                    // Fifth table, index 4, shown under the WOT Bill caption with CashPaidAmount
                    // and Amount totals.
                    dtReport = new HotelReports().GetAdvSalesWithAPCReport(DateFrom, DateTo).Tables[4];
                    lblReportTitle.Text = "Sales With APC WOT Billwise From:" + DateFrom.ToShortDateString() + " to " + DateTo.ToShortDateString();
                    dtReport.Rows.Add(dtReport.NewRow());
                    if (dtReport.Rows.Count > 0)
                    {
                        this.dgvReport.GridViewCode = "0019";
                        this.ISFirsttime = true;
                        this.SetDataTable(dtReport);
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["CashPaidAmount"].Value = this.dgvReport.CalculateColumnSum("CashPaidAmount").ToString("f2");
                        this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Amount"].Value = this.dgvReport.CalculateColumnSum("Amount").ToString("f2");

                        this.dgvReport.Columns["CashPaidAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.dgvReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                        this.dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        AddSummaryCols("CashPaidAmount");
                        AddSummaryCols("Amount");

                    }
                    this.dgvReport.LoadGridViewDesignSettings();
                    this.SetupSearchBox();
                    break;
                // Reprint rows are shown as fetched, and the appended row is bolded but given no
                // values.
                case "Reprint Report":

                    dtReport = new HotelReports().GetReprintDetails(DateFrom, DateTo);
                    lblReportTitle.Text = "Reprint Report From:" + DateFrom.ToShortDateString() + " to " + DateTo.ToShortDateString();
                    dtReport.Rows.Add(dtReport.NewRow());
                    if (dtReport.Rows.Count > 0)
                    {
                        this.dgvReport.GridViewCode = "0032";
                        this.ISFirsttime = true;
                        this.SetDataTable(dtReport);
                        this.dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                    }
                    this.dgvReport.LoadGridViewDesignSettings();
                    this.SetupSearchBox();
                    break;

            }
            #endregion Report Type wise switch statement
            // Collapses the panel after every run and hides the time row again. Unlike
            // btnMoreOption, this does not untick chkTimePeriod, so a ticked filter still applies
            // to the next counter-wise run.
            SetParameterPanelSmall();

        }


        void btnShow_Click(object sender, EventArgs e)
        {
            // Reruns the handler for the current caption with the current pickers. The handler
            // never reads sender or e, so passing nulls is fine. Changing only the dates loads
            // nothing until Show is pressed.
            this.cbReportType_SelectedIndexChanged(null, null);
        }

        void btnGotoLast_Click(object sender, EventArgs e)
        {

        }


        void chkTimePeriod_CheckedChanged(object sender, EventArgs e)
        {
            // The two time pickers can be edited only while the box is ticked, matching their
            // disabled starting state.
            this.dtpTimeFrom.Enabled = this.dtpTimeTo.Enabled = this.chkTimePeriod.Checked;
        }

        void btnMoreOption_Click(object sender, EventArgs e)
        {
            // Tag "" marks the collapsed state, whether set by the constructor, by
            // SetParameterPanelSmall or by the else branch below.
            if (this.pnlParameters.Tag == "")
            {
                this.pnlParameters.Height = 90;
                this.pnlParameters.Tag = "Increased";
                // Enabling the checkbox lets the user turn on the time filter shown in the
                // revealed row.
                this.chkTimePeriod.Enabled = true;
            }
            else
            {
                // Collapsing unticks the box, which raises CheckedChanged and disables both time
                // pickers, so hiding the row this way also turns the filter off for the next
                // counter-wise query.
                this.pnlParameters.Height = 60;
                this.pnlParameters.Tag = "";
                this.chkTimePeriod.Checked = false;
            }
        }

        /// <summary>
        /// Disposes the designer container when managed resources are being released, then lets the
        /// base form release its own.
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
        /// Creates and places the parameter controls and wires SelectedIndexChanged, Click and
        /// CheckedChanged to the handlers above. The Items captions are the keys the switch
        /// matches. Layout of pnlOptions, pnlParameters and the form is suspended while properties
        /// are set and resumed at the end, and the inherited dtMaster's BeginInit and EndInit
        /// bracket the same span.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbReportType = new ZenbeVia.Windows.Forms.ComboBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.pnlParameters = new ZenbeVia.Windows.Forms.Panel();
            this.dtpTimeTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpTimeFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.chkTimePeriod = new ZenbeVia.Windows.Forms.CheckBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.btnMoreOption = new ZenbeVia.Windows.Forms.Button();
            this.btnShow = new ZenbeVia.Windows.Forms.Button();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.pnlOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).BeginInit();
            this.pnlParameters.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportTitle.Location = new System.Drawing.Point(6, 45);
            this.lblReportTitle.Size = new System.Drawing.Size(40, 18);
            // 
            // cbReportType
            // 
            this.cbReportType.AllowDrop = true;
            this.cbReportType.AllowEmptyString = true;
            this.cbReportType.AllowNonListItem = false;
            this.cbReportType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbReportType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbReportType.AutoFocusToPreviousControl = true;
            this.cbReportType.AutoFoucsToNextControl = true;
            this.cbReportType.ControlCode = null;
            this.cbReportType.ControlValue = null;
            this.cbReportType.FormattingEnabled = true;
            this.cbReportType.HasControlKeyPressed = false;
            this.cbReportType.Items.AddRange(new object[] {
            "Counter Wise Collection Summary",
            "Counter Wise Collection Details",
            "Counter Wise Collection Summary Hourwise",
            "Counter Wise Collection Details Hourwise",
            "Type Wise Collection Summary",
            "Product Wise Sales Summary",
            "Product Wise Sales Summary Hourwise",
            "Type and Product Wise Sales Summary Hourwise",
            "Order History",
            "Order Wise Product Sales History",
            "Tip Report",
            "Paytype Summary Report",
            "Menu Engineering Report",
            "Counter Wise-F.C Amount Summary",
            "Counter Wise-F.C Amount Details",
            "Sales With APC Order summary and WOT Bills",
            "Sales With APC Product wise summary",
            "Sales With APC APC wise summary",
            "Sales With APC Bill wise APC used",
            "WOT Bill",
            "Reprint Report"});
            this.cbReportType.Location = new System.Drawing.Point(101, 6);
            this.cbReportType.Name = "cbReportType";
            this.cbReportType.Size = new System.Drawing.Size(250, 23);
            this.cbReportType.TabIndex = 14;
            this.cbReportType.SelectedIndexChanged += new System.EventHandler(this.cbReportType_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(6, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 15);
            this.label3.TabIndex = 15;
            this.label3.Text = "Report Type";
            // 
            // pnlParameters
            // 
            this.pnlParameters.ControlCode = null;
            this.pnlParameters.Controls.Add(this.dtpTimeTo);
            this.pnlParameters.Controls.Add(this.dtpTimeFrom);
            this.pnlParameters.Controls.Add(this.chkTimePeriod);
            this.pnlParameters.Controls.Add(this.label5);
            this.pnlParameters.Controls.Add(this.btnMoreOption);
            this.pnlParameters.Controls.Add(this.btnShow);
            this.pnlParameters.Controls.Add(this.label4);
            this.pnlParameters.Controls.Add(this.dtpTo);
            this.pnlParameters.Controls.Add(this.dtpDateFrom);
            this.pnlParameters.Controls.Add(this.cbReportType);
            this.pnlParameters.Controls.Add(this.label3);
            this.pnlParameters.Location = new System.Drawing.Point(517, 0);
            this.pnlParameters.Name = "pnlParameters";
            this.pnlParameters.Size = new System.Drawing.Size(504, 91);
            this.pnlParameters.TabIndex = 14;
            // 
            // dtpTimeTo
            // 
            this.dtpTimeTo.AutoFoucsToNextControl = true;
            this.dtpTimeTo.ControlCode = null;
            this.dtpTimeTo.CustomFormat = "dd/MM/yyyy hh:mm tt";
            this.dtpTimeTo.Enabled = false;
            this.dtpTimeTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTimeTo.Location = new System.Drawing.Point(295, 63);
            this.dtpTimeTo.Name = "dtpTimeTo";
            this.dtpTimeTo.Size = new System.Drawing.Size(197, 21);
            this.dtpTimeTo.TabIndex = 22;
            // 
            // dtpTimeFrom
            // 
            this.dtpTimeFrom.AutoFoucsToNextControl = true;
            this.dtpTimeFrom.ControlCode = null;
            this.dtpTimeFrom.CustomFormat = "dd/MM/yyyy hh:mm tt";
            this.dtpTimeFrom.Enabled = false;
            this.dtpTimeFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTimeFrom.Location = new System.Drawing.Point(102, 63);
            this.dtpTimeFrom.Name = "dtpTimeFrom";
            this.dtpTimeFrom.Size = new System.Drawing.Size(187, 21);
            this.dtpTimeFrom.TabIndex = 21;
            // 
            // chkTimePeriod
            // 
            this.chkTimePeriod.AutoFoucsToNextControl = true;
            this.chkTimePeriod.AutoSize = true;
            this.chkTimePeriod.ControlCode = null;
            this.chkTimePeriod.ControlValue = null;
            this.chkTimePeriod.Location = new System.Drawing.Point(3, 63);
            this.chkTimePeriod.Name = "chkTimePeriod";
            this.chkTimePeriod.Size = new System.Drawing.Size(93, 19);
            this.chkTimePeriod.TabIndex = 20;
            this.chkTimePeriod.Text = "Time Period";
            this.chkTimePeriod.UseVisualStyleBackColor = true;
            this.chkTimePeriod.CheckedChanged += new System.EventHandler(this.chkTimePeriod_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(6, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 15);
            this.label5.TabIndex = 24;
            this.label5.Text = "Date";
            // 
            // btnMoreOption
            // 
            this.btnMoreOption.BackgroundImage = global::JalroNia.Properties.Resources.Settings_16x16;
            this.btnMoreOption.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMoreOption.ButtonValue = null;
            this.btnMoreOption.ControlCode = null;
            this.btnMoreOption.Location = new System.Drawing.Point(325, 29);
            this.btnMoreOption.Name = "btnMoreOption";
            this.btnMoreOption.Size = new System.Drawing.Size(26, 23);
            this.btnMoreOption.TabIndex = 23;
            this.btnMoreOption.UseVisualStyleBackColor = true;
            this.btnMoreOption.Click += new System.EventHandler(this.btnMoreOption_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Location = new System.Drawing.Point(357, 5);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(54, 23);
            this.btnShow.TabIndex = 19;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(195, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 15);
            this.label4.TabIndex = 18;
            this.label4.Text = "To";
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(221, 31);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(91, 21);
            this.dtpTo.TabIndex = 17;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFrom.Location = new System.Drawing.Point(101, 31);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(91, 21);
            this.dtpDateFrom.TabIndex = 16;
            // 
            // frmRestaurantDailySummaryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 434);
            this.Controls.Add(this.pnlParameters);
            this.Name = "frmRestaurantDailySummaryReport";
            this.Text = "Restaurant Daily Summary Report";
            this.Controls.SetChildIndex(this.pnlOptions, 0);
            this.Controls.SetChildIndex(this.pnlParameters, 0);
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).EndInit();
            this.pnlParameters.ResumeLayout(false);
            this.pnlParameters.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
