/*
 * Charts monthly voucher totals returned by stored procedures and shows the highest, lowest and
 * average month in a side panel. On load, VoucherType selects a query method (LoadData, LoadCData
 * or LoadPData), which fills ds and dsReport. loadChart then labels each row with a short voucher
 * prefix plus its YearMonth and binds Series1 to TotalAmount. The journal code instead goes
 * through loadIEChart, which queries and binds in one step and adds a second series for
 * TotalAmountOut. ShowDetails or ShowIEDetails then fill the panel labels from ds.Tables[0]. The
 * chart-type buttons and the label check box restyle the existing series, while the refresh button
 * and the inventory combo rerun the load handler using the public fields as parameters.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.Charts
{
    using General = ZenbeVia.General;
    public partial class frmChartView : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// This is set true once Refresh has reloaded the form.
        /// </summary>
        public bool Refrsh = false;
        /// <summary>
        /// Voucher type code that the load handler compares against the CheckBox constants. It must
        /// be set before the form loads; otherwise no case matches and nothing is queried or
        /// charted. The inventory combo overwrites it.
        /// </summary>
        public string VoucherType;
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// Whole result of the latest successful query. ShowDetails and ShowIEDetails read
        /// ds.Tables[0], which is the same table as dsReport after a load succeeds.
        /// </summary>
        private DataSet ds = new DataSet();
        public long BranchID;
        public int SalesManID = 0;
        /// <summary>
        /// First table of ds, assigned by the load methods and extended by loadChart and
        /// loadIEChart with the VouchersWithDate column used for X values. It stays null until a
        /// query succeeds.
        /// </summary>
        private DataTable dsReport;

        public frmChartView()
        {
            InitializeComponent();
            // When the base form's CloseFormIfOpened flag is set, this form's name is handed to
            // CloseOpenedForm before the window is placed inside the main MDI window.
            if (CloseFormIfOpened == true)
            {
                this.CloseOpenedForm(this.Name);
            }
            this.MdiParent = General.objFrmMain;
        }

        private void frmExamPerfomence_Load(
            object sender, System.EventArgs e)
        { }

        /// <summary>
        /// Turns the rows of dsReport into a single-series chart titled ChartHeader, then fills the
        /// statistics panel. A load method must have set dsReport first. If dsReport is still null,
        /// the first access throws, and only the guarded ShowDetails call in the catch runs.
        /// </summary>
        public void loadChart(string ChartHeader)
        {
            // LoadData, LoadCData and LoadPData each replace dsReport with a fresh table, so this
            // column is new for each load. If a load fails, the old table, which already has the
            // column, is kept. Columns.Add then throws into the catch below.
            try
            {
                dsReport.Columns.Add("VouchersWithDate");
                for (int i = 0; i < dsReport.Rows.Count; i++)
                {
                    string vT = dsReport.Rows[i]["VoucherType"].ToString();
                    // The X label is a voucher prefix followed by the row's YearMonth; for
                    // example, a sales row gets SV and its YearMonth. Rows whose type matches no
                    // case keep a DBNull label.
                    switch (vT)
                    {
                        case CheckBox.PurchaseVoucherCC:
                            dsReport.Rows[i]["VouchersWithDate"] = "PV " + dsReport.Rows[i]["YearMonth"];
                            break;
                        case CheckBox.PurchaseReturnVoucherCC:
                            dsReport.Rows[i]["VouchersWithDate"] = "PRV " + dsReport.Rows[i]["YearMonth"];
                            break;
                        case CheckBox.SalesVoucherCC:
                            dsReport.Rows[i]["VouchersWithDate"] = "SV " + dsReport.Rows[i]["YearMonth"];
                            break;
                        case CheckBox.SalesReturnVoucherCC:
                            dsReport.Rows[i]["VouchersWithDate"] = "SRV " + dsReport.Rows[i]["YearMonth"];
                            break;
                        case CheckBox.POSVoucherCC:
                            dsReport.Rows[i]["VouchersWithDate"] = "POS" + dsReport.Rows[i]["YearMonth"];
                            break;
                        case CheckBox.CreditVoucherCC:
                            dsReport.Rows[i]["VouchersWithDate"] = "CV " + dsReport.Rows[i]["YearMonth"];
                            break;
                        case CheckBox.DebitVoucherCC:
                            dsReport.Rows[i]["VouchersWithDate"] = "DV " + dsReport.Rows[i]["YearMonth"];
                            break;
                        case CheckBox.ContraVoucherCC:
                            dsReport.Rows[i]["VouchersWithDate"] = "CNV" + dsReport.Rows[i]["YearMonth"];
                            break;
                        case CheckBox.JournalVoucherCC:
                            dsReport.Rows[i]["VouchersWithDate"] = "JV " + dsReport.Rows[i]["YearMonth"];
                            break;
                        case CheckBox.ReceiptVoucherCC:
                            dsReport.Rows[i]["VouchersWithDate"] = "RV " + dsReport.Rows[i]["YearMonth"];
                            break;
                        case CheckBox.PaymentVoucherCC:
                            dsReport.Rows[i]["VouchersWithDate"] = "PMV" + dsReport.Rows[i]["YearMonth"];
                            break;
                        default:
                            break;
                    }
                }
                // The first panel header repeats the legend text.
                lblHeader1.Text = ChartHeader;
                // Series2 exists only after an income/expense chart. Removing it stops the second
                // series from staying on screen when the combo switches to a single-series type.
                if (this.chart1.Series.FindByName("Series2") != null)
                {
                    this.chart1.Series.Remove(this.chart1.Series["Series2"]);
                }
                this.chart1.DataSource = dsReport.DefaultView;
                this.chart1.Series["Series1"].LegendText = ChartHeader;
                this.chart1.Series["Series1"].XValueMember = "VouchersWithDate";
                this.chart1.Series["Series1"].YValueMembers = "TotalAmount";
                // DataBind reads the bound view at this point, so the X and Y members must already
                // be set above it.
                this.chart1.DataBind();
                // The X values are text, so indexing gives each row its own slot in table order
                // instead of placing points by value.
                this.chart1.Series["Series1"].IsXValueIndexed = true;
                this.chart1.Series["Series1"].IsValueShownAsLabel = true;

                this.chart1.ChartAreas["ChartArea1"].AxisX.Title = "Total Amount";
                this.chart1.ChartAreas["ChartArea1"].AxisX.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
                // PointWidth 0.5 draws each column or bar at half the width of its slot.
                this.chart1.Series["Series1"]["PointWidth"] = "0.5";
                // An interval of 1 labels every point. With LabelsAngleStep90, the axis may turn
                // crowded labels in 90 degree steps rather than dropping them.
                this.chart1.ChartAreas["ChartArea1"].AxisX.Interval = 1;
                this.chart1.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = true;
                this.chart1.ChartAreas["ChartArea1"].AxisY.IsLabelAutoFit = true;
                this.chart1.ChartAreas["ChartArea1"].AxisX.LabelAutoFitStyle = LabelAutoFitStyles.LabelsAngleStep90;
                // Runs only after the chart is bound, so a charting exception skips it here and
                // reaches the guarded call in the catch.
                ShowDetails();
            }
            catch (Exception ex)
            {
                // The statistics are still filled when charting fails, so the side panel reflects
                // whatever is in ds; a failed query leaves ds with no table to read.
                if (ds.Tables.Count > 0)
                    ShowDetails();
            }
        }

        /// <summary>
        /// Queries spChartViewIE and plots income against expense. Series1 (red) shows TotalAmount
        /// and Series2 (green) shows TotalAmountOut, both over the same VouchersWithDate labels.
        /// Unlike the other paths, it loads its own data. Any exception stops it at the failing
        /// step without a message and without calling ShowIEDetails.
        /// </summary>
        public void loadIEChart()
        {
            object[,] arrPara = { { "@BranchID", BranchID }, { "@FromDate", FromDate }, { "@ToDate", ToDate } };
            try
            {
                ds = DB.ExecuteQuery_SP("spChartViewIE", arrPara);
                dsReport = ds.Tables[0];
                dsReport.Columns.Add("VouchersWithDate");
                for (int i = 0; i < dsReport.Rows.Count; i++)
                {
                    // Same labelling as loadChart, so a journal row gets JV followed by its
                    // YearMonth.
                    string vT = dsReport.Rows[i]["VoucherType"].ToString();
                    switch (vT)
                    {
                        case CheckBox.PurchaseVoucherCC:
                            dsReport.Rows[i]["VouchersWithDate"] = "PV " + dsReport.Rows[i]["YearMonth"];
                            break;
                        case CheckBox.PurchaseReturnVoucherCC:
                            dsReport.Rows[i]["VouchersWithDate"] = "PRV " + dsReport.Rows[i]["YearMonth"];
                            break;
                        case CheckBox.SalesVoucherCC:
                            dsReport.Rows[i]["VouchersWithDate"] = "SV " + dsReport.Rows[i]["YearMonth"];
                            break;
                        case CheckBox.SalesReturnVoucherCC:
                            dsReport.Rows[i]["VouchersWithDate"] = "SRV " + dsReport.Rows[i]["YearMonth"];
                            break;
                        case CheckBox.POSVoucherCC:
                            dsReport.Rows[i]["VouchersWithDate"] = "POS " + dsReport.Rows[i]["YearMonth"];
                            break;
                        case CheckBox.ContraVoucherCC:
                            dsReport.Rows[i]["VouchersWithDate"] = "CNV " + dsReport.Rows[i]["YearMonth"];
                            break;
                        case CheckBox.CreditVoucherCC:
                            dsReport.Rows[i]["VouchersWithDate"] = "CV " + dsReport.Rows[i]["YearMonth"];
                            break;
                        case CheckBox.DebitVoucherCC:
                            dsReport.Rows[i]["VouchersWithDate"] = "DV " + dsReport.Rows[i]["YearMonth"];
                            break;
                        case CheckBox.JournalVoucherCC:
                            dsReport.Rows[i]["VouchersWithDate"] = "JV " + dsReport.Rows[i]["YearMonth"];
                            break;
                        case CheckBox.ReceiptVoucherCC:
                            dsReport.Rows[i]["VouchersWithDate"] = "RV " + dsReport.Rows[i]["YearMonth"];
                            break;
                        case CheckBox.PaymentVoucherCC:
                            dsReport.Rows[i]["VouchersWithDate"] = "PMV " + dsReport.Rows[i]["YearMonth"];
                            break;
                        default:
                            break;
                    }
                }
                // A new Series object is built on every call, but it is only added when the chart
                // has no Series2 yet.
                System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
                chart1.DataSource = dsReport.DefaultView;
                chart1.Series["Series1"].XValueMember = "VouchersWithDate";
                chart1.Series["Series1"].YValueMembers = "TotalAmount";

                // A Series added without a name gets the next free default name from the chart
                // collection, which is why it can be looked up as "Series2" below. It is only
                // added while no Series2 exists, so repeat loads reuse the existing series.
                if (chart1.Series.FindByName("Series2") == null)
                {
                    chart1.Series.Add(series2);
                }
                chart1.Series["Series2"].XValueMember = "VouchersWithDate";
                chart1.Series["Series2"].YValueMembers = "TotalAmountOut";
                chart1.Series["Series1"].IsValueShownAsLabel = true;
                chart1.Series["Series2"].IsValueShownAsLabel = true;
                chart1.Series["Series1"].LegendText = "Amount In";
                chart1.Series["Series2"].LegendText = "Amount Out";
                // Fixed colours keep the in and out series apart; the load handler never resets
                // them for the single-series path.
                chart1.Series["Series1"].Color = Color.Red;
                chart1.Series["Series2"].Color = Color.Green;
                this.chart1.ChartAreas["ChartArea1"].AxisX.Title = "Total Amount";
                this.chart1.ChartAreas["ChartArea1"].AxisX.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
                this.chart1.ChartAreas["ChartArea1"].AxisX.Interval = 1;
                this.chart1.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = true;
                this.chart1.ChartAreas["ChartArea1"].AxisY.IsLabelAutoFit = true;
                this.chart1.ChartAreas["ChartArea1"].AxisX.LabelAutoFitStyle = LabelAutoFitStyles.LabelsAngleStep90;

                // Fills both panel columns: income from TotalAmount and expense from
                // TotalAmountOut.
                ShowIEDetails();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Each chart-type button sets Series1 first and then tries Series2. The chart's name
        /// indexer throws when no Series2 exists, as on single-series charts, and the empty catch
        /// lets that case pass so Series1 still changes.
        /// </summary>
        private void btlCoulmn_Click(object sender, System.EventArgs e)
        {
            chart1.Series["Series1"].ChartType = SeriesChartType.Column;
            try
            {
                chart1.Series["Series2"].ChartType = SeriesChartType.Column;
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Horizontal bars for both series.
        /// </summary>
        private void btnBar_Click(object sender, System.EventArgs e)
        {
            chart1.Series["Series1"].ChartType = SeriesChartType.Bar;
            try
            {
                chart1.Series["Series2"].ChartType = SeriesChartType.Bar;
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Line chart for both series.
        /// </summary>
        private void btnLine_Click(object sender, System.EventArgs e)
        {
            chart1.Series["Series1"].ChartType = SeriesChartType.Line;
            try
            {
                chart1.Series["Series2"].ChartType = SeriesChartType.Line;
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Unticking ckbShowLabel first raises its CheckedChanged handler, which turns value labels
        /// off on both series; this happens only if the box was ticked. The pie then draws without
        /// labels.
        /// </summary>
        private void btnPie_Click(object sender, System.EventArgs e)
        {
            ckbShowLabel.Checked = false;
            chart1.Series["Series1"].ChartType = SeriesChartType.Pie;
            try
            {
                chart1.Series["Series2"].ChartType = SeriesChartType.Pie;
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Area chart for both series.
        /// </summary>
        private void btnArea_Click(object sender, System.EventArgs e)
        {
            chart1.Series["Series1"].ChartType = SeriesChartType.Area;
            try
            {
                chart1.Series["Series2"].ChartType = SeriesChartType.Area;
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Box plot for both series.
        /// </summary>
        private void btnBoxblot_Click(object sender, System.EventArgs e)
        {
            chart1.Series["Series1"].ChartType = SeriesChartType.BoxPlot;
            try
            {
                chart1.Series["Series2"].ChartType = SeriesChartType.BoxPlot;
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// This button applies the Radar type to both series.
        /// </summary>
        private void btnPolar_Click(object sender, System.EventArgs e)
        {
            chart1.Series["Series1"].ChartType = SeriesChartType.Radar;
            try
            {
                chart1.Series["Series2"].ChartType = SeriesChartType.Radar;
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Pyramid chart for both series.
        /// </summary>
        private void btnPyramid_Click(object sender, System.EventArgs e)
        {
            chart1.Series["Series1"].ChartType = SeriesChartType.Pyramid;
            try
            {
                chart1.Series["Series2"].ChartType = SeriesChartType.Pyramid;
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Spline chart for both series.
        /// </summary>
        private void btnSpline_Click(object sender, System.EventArgs e)
        {
            chart1.Series["Series1"].ChartType = SeriesChartType.Spline;
            try
            {
                chart1.Series["Series2"].ChartType = SeriesChartType.Spline;
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Funnel chart for both series.
        /// </summary>
        private void btnFunnel_Click(object sender, System.EventArgs e)
        {
            chart1.Series["Series1"].ChartType = SeriesChartType.Funnel;
            try
            {
                chart1.Series["Series2"].ChartType = SeriesChartType.Funnel;
            }
            catch (Exception ex)
            { }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Picks the query and chart from VoucherType. Sales, purchase, their returns and POS use
        /// LoadData; contra uses LoadCData; credit and debit use LoadPData; the journal code uses
        /// loadIEChart. The window text and lblTitle are set before loading, so they still change
        /// if the query fails. Refresh and the combo call this handler directly with null
        /// arguments, which it never reads.
        /// </summary>
        private void frmChartView_Load(object sender, EventArgs e)
        {
            // Reassigned on every call, including reloads from refresh and the combo.
            this.MdiParent = General.objFrmMain;
            string strHeaderText = "";
            // The designer opens the window maximized in the main window, which fills it; under Mono a maximized
            // child docked as well is never painted, so it is not docked.
            switch (VoucherType)
            {
                case CheckBox.PurchaseVoucherCC:
                    this.Text = "Monthly Purchase Analysis";
                    strHeaderText = "Monthly Purchase";
                    lblTitle.Text = "Monthly Purchase Analysis";
                    LoadData();
                    loadChart(strHeaderText);
                    break;
                case CheckBox.PurchaseReturnVoucherCC:
                    this.Text = "Monthly Purchase Return Analysis";
                    strHeaderText = "Monthly Purchase Return";
                    lblTitle.Text = "Monthly Purchase Return Analysis";
                    LoadData();
                    loadChart(strHeaderText);
                    break;
                case CheckBox.SalesVoucherCC:
                    this.Text = "Monthly Sales Analysis";
                    strHeaderText = "Monthly Sales";
                    lblTitle.Text = "Monthly Sales Analysis";
                    LoadData();
                    loadChart(strHeaderText);
                    break;
                case CheckBox.SalesReturnVoucherCC:
                    this.Text = "Monthly Sales Return Analysis";
                    strHeaderText = "Monthly Sales Return";
                    lblTitle.Text = "Monthly Sales Return Analysis";
                    LoadData();
                    loadChart(strHeaderText);
                    break;
                case CheckBox.POSVoucherCC:
                    this.Text = "Monthly POS Analysis";
                    strHeaderText = "Monthly POS";
                    lblTitle.Text = "Monthly POS Analysis";
                    LoadData();
                    loadChart(strHeaderText);
                    break;
                case CheckBox.JournalVoucherCC:
                    this.Text = "Monthly IE Analysis";
                    strHeaderText = "Monthly Income";
                    lblTitle.Text = "Monthly IE Analysis";
                    // The journal case charts income and expense together. Its panel headers come
                    // from ShowIEDetails, not from strHeaderText.
                    loadIEChart();
                    break;
                case CheckBox.ContraVoucherCC:
                    this.Text = "Monthly Contra Analysis";
                    strHeaderText = "Monthly Contra";
                    lblTitle.Text = "Monthly Contra Analysis";
                    LoadCData();
                    loadChart(strHeaderText);
                    break;
                case CheckBox.CreditVoucherCC:
                    this.Text = "Monthly Credit Analysis";
                    strHeaderText = "Monthly Credit";
                    lblTitle.Text = "Monthly Credit Analysis";
                    LoadPData();
                    loadChart(strHeaderText);
                    break;
                case CheckBox.DebitVoucherCC:
                    this.Text = "Monthly Debit Analysis";
                    strHeaderText = "Monthly Debit";
                    lblTitle.Text = "Monthly Debit Analysis";
                    LoadPData();
                    loadChart(strHeaderText);
                    break;
                // Any other code leaves the title, data, chart and panel exactly as they were.
                default: break;
            }
        }

        /// <summary>
        /// Runs spChartView with the voucher type, branch, period and salesman. On any exception,
        /// ds and dsReport keep their previous contents and no error is shown.
        /// </summary>
        public void LoadData()
        {
            try
            {
                object[,] arrPara = { { "@VoucherType", VoucherType }, { "@BranchID", BranchID }, { "@FromDate", FromDate }, { "@ToDate", ToDate }, { "@SalesManID", SalesManID } };
                ds = DB.ExecuteQuery_SP("spChartView", arrPara);
                dsReport = ds.Tables[0];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Contra data comes from spChartViewContra, which is sent no voucher type or salesman.
        /// Failures are swallowed, as in LoadData.
        /// </summary>
        public void LoadCData()
        {
            try
            {
                object[,] arrPara = { { "@BranchID", BranchID }, { "@FromDate", FromDate }, { "@ToDate", ToDate } };
                ds = DB.ExecuteQuery_SP("spChartViewContra", arrPara);
                dsReport = ds.Tables[0];

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Credit and debit both call spChartViewPayment with the same three parameters, so only
        /// the titles set by the load handler tell the two views apart.
        /// </summary>
        public void LoadPData()
        {
            try
            {
                object[,] arrPara = { { "@BranchID", BranchID }, { "@FromDate", FromDate }, { "@ToDate", ToDate } };
                ds = DB.ExecuteQuery_SP("spChartViewPayment", arrPara);
                dsReport = ds.Tables[0];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Opens the options dialog modally, prefilled with the current type, period and salesman.
        /// This method reads nothing back after ShowDialog returns.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmChartViewDialog obj = new frmChartViewDialog();
            obj.VoucherType = VoucherType;
            obj.FromDate = Convert.ToDateTime(FromDate);
            obj.ToDate = Convert.ToDateTime(ToDate);
            // Zero means no salesman was chosen; only a positive id ticks chkSalesMan and selects
            // that salesman.
            if (SalesManID > 0)
            {
                obj.chkSalesMan.Checked = true;
                obj.cbSalesMan.SelectedValue = SalesManID;
            }

            obj.ShowDialog();
        }
        /// <summary>
        /// Fills the first panel column from the TotalAmount column of ds.Tables[0] and hides the
        /// second column, which only the income/expense view uses.
        /// </summary>
        public void ShowDetails()
        {
            // Compute returns the maximum and minimum as objects. Their text is then matched
            // against each row's text in the loop below to find the month they belong to.
            lblMaxValue.Text = ds.Tables[0].Compute("Max(TotalAmount)", string.Empty).ToString();
            lblMinValue.Text = ds.Tables[0].Compute("Min(TotalAmount)", string.Empty).ToString();
            int monthCount = 0;
            double totalAmount = 0;
            // Later rows overwrite earlier matches, so ties report the last month. For example,
            // amounts 500, 200 and 500 give the third row's month for the maximum, the second
            // row's for the minimum, and an average of 1200 / 3 = 400.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                if (ds.Tables[0].Rows[i]["TotalAmount"].ToString() == lblMaxValue.Text)
                {
                    lblMaxMonth.Text = ds.Tables[0].Rows[i]["YearMonth"].ToString();
                }
                if (ds.Tables[0].Rows[i]["TotalAmount"].ToString() == lblMinValue.Text)
                {
                    lblMinMonth.Text = ds.Tables[0].Rows[i]["YearMonth"].ToString();
                }
                totalAmount += Convert.ToDouble(ds.Tables[0].Rows[i]["TotalAmount"].ToString());
                monthCount++;
            }
            // With no rows, monthCount stays 0 and the double division 0 / 0 yields NaN. Compute
            // on an empty table returns DBNull, so the max and min labels become empty.
            lblMonthlyAvg.Text = (totalAmount / monthCount).ToString();
            lblHeader2.Visible = false;
            lblMaxValue1.Visible = false;
            lblMinValue1.Visible = false;
            lblMaxMonth1.Visible = false;
            lblMinMonth1.Visible = false;
            lbl1.Visible = false;
            lbl2.Visible = false;
            lbl3.Visible = false;
            lbl4.Visible = false;
            lbl5.Visible = false;
            lblMonthlyAvg1.Visible = false;
        }

        /// <summary>
        /// Computes the same statistics as ShowDetails for TotalAmount under the header Monthly
        /// Income, then repeats them for TotalAmountOut in the second column, which it makes
        /// visible.
        /// </summary>
        public void ShowIEDetails()
        {
            lblHeader1.Text = "Monthly Income";
            lblMaxValue.Text = ds.Tables[0].Compute("Max(TotalAmount)", string.Empty).ToString();
            lblMinValue.Text = ds.Tables[0].Compute("Min(TotalAmount)", string.Empty).ToString();
            int monthCount = 0;
            double totalAmount = 0;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                if (ds.Tables[0].Rows[i]["TotalAmount"].ToString() == lblMaxValue.Text)
                {
                    lblMaxMonth.Text = ds.Tables[0].Rows[i]["YearMonth"].ToString();
                }
                if (ds.Tables[0].Rows[i]["TotalAmount"].ToString() == lblMinValue.Text)
                {
                    lblMinMonth.Text = ds.Tables[0].Rows[i]["YearMonth"].ToString();
                }
                totalAmount += Convert.ToDouble(ds.Tables[0].Rows[i]["TotalAmount"].ToString());
                monthCount++;
            }
            lblMonthlyAvg.Text = (totalAmount / monthCount).ToString();
            lblHeader2.Text = "Monthly Expense";
            lblMaxValue1.Text = ds.Tables[0].Compute("Max(TotalAmountOut)", string.Empty).ToString();
            lblMinValue1.Text = ds.Tables[0].Compute("Min(TotalAmountOut)", string.Empty).ToString();
            // The counters are reset so the expense average is not mixed with the income figures.
            monthCount = 0;
            totalAmount = 0;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                if (ds.Tables[0].Rows[i]["TotalAmountOut"].ToString() == lblMaxValue1.Text)
                {
                    lblMaxMonth1.Text = ds.Tables[0].Rows[i]["YearMonth"].ToString();
                }
                if (ds.Tables[0].Rows[i]["TotalAmountOut"].ToString() == lblMinValue1.Text)
                {
                    lblMinMonth1.Text = ds.Tables[0].Rows[i]["YearMonth"].ToString();
                }
                totalAmount += Convert.ToDouble(ds.Tables[0].Rows[i]["TotalAmountOut"].ToString());
                monthCount++;
            }
            // As for income, no rows give 0 / 0, which shows as NaN.
            lblMonthlyAvg1.Text = (totalAmount / monthCount).ToString();
            lblHeader2.Visible = true;
            lblMaxValue1.Visible = true;
            lblMinValue1.Visible = true;
            lblMaxMonth1.Visible = true;
            lblMinMonth1.Visible = true;
            lbl1.Visible = true;
            lbl2.Visible = true;
            lbl3.Visible = true;
            lbl4.Visible = true;
            lbl5.Visible = true;
            lblMonthlyAvg1.Visible = true;
        }
        private void tsbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Applies the box to both series, and the try tolerates a chart that has only Series1. The
        /// load methods switch labels on directly without reading this box, and the designer starts
        /// it ticked.
        /// </summary>
        private void ckbShowLabel_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbShowLabel.Checked)
            {
                chart1.Series["Series1"].IsValueShownAsLabel = true;
                try
                {
                    chart1.Series["Series2"].IsValueShownAsLabel = true;
                }
                catch (Exception ex)
                { }
            }
            else
            {
                chart1.Series["Series1"].IsValueShownAsLabel = false;
                try
                {
                    chart1.Series["Series2"].IsValueShownAsLabel = false;
                }
                catch (Exception ex)
                { }
            }
        }

        /// <summary>
        /// Maps the chosen item's text to a voucher code, then reloads. If the item matches no
        /// branch, VoucherType is left unchanged but the reload still runs. The designer keeps this
        /// combo hidden.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbInventory.SelectedItem == "Purchase")
            {
                VoucherType = CheckBox.PurchaseVoucherCC;
            }
            else if (cmbInventory.SelectedItem == "Sales")
            {
                VoucherType = CheckBox.SalesVoucherCC;
            }
            else if (cmbInventory.SelectedItem == "Purchase Return")
            {
                VoucherType = CheckBox.PurchaseReturnVoucherCC;
            }
            else if (cmbInventory.SelectedItem == "Sales Return")
            {
                VoucherType = CheckBox.SalesReturnVoucherCC;
            }
            else if (cmbInventory.SelectedItem == "POS")
            {
                VoucherType = CheckBox.POSVoucherCC;
            }
            else if (cmbInventory.SelectedItem == "Contra")
            {
                VoucherType = CheckBox.ContraVoucherCC;
            }
            else if (cmbInventory.SelectedItem == "Credit")
            {
                VoucherType = CheckBox.CreditVoucherCC;
            }
            else if (cmbInventory.SelectedItem == "Debit")
            {
                VoucherType = CheckBox.DebitVoucherCC;
            }
            else if (cmbInventory.SelectedItem == "Income")
            {
                VoucherType = CheckBox.JournalVoucherCC;
            }
            // Reruns the whole load with the new code; the dates, branch and salesman are
            // unchanged.
            frmChartView_Load(null, null);

        }

        /// <summary>
        /// Bubble chart for both series.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            chart1.Series["Series1"].ChartType = SeriesChartType.Bubble;
            try
            {
                chart1.Series["Series2"].ChartType = SeriesChartType.Bubble;
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Doughnut chart for both series. As with the pie button, unticking the box first turns
        /// value labels off.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            ckbShowLabel.Checked = false;
            chart1.Series["Series1"].ChartType = SeriesChartType.Doughnut;
            try
            {
                chart1.Series["Series2"].ChartType = SeriesChartType.Doughnut;
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Reloads using the current fields and then sets Refrsh. The flag is set even when the
        /// reload's query failed silently.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            frmChartView_Load(null, null);
            Refrsh = true;
        }

        /// <summary>
        /// Keeps the button panel at the right edge and lets the chart fill the rest. For example,
        /// a form 1132 pixels wide with the 180-pixel panel puts the panel at 952 and makes the
        /// chart 952 wide. Width here is the form's outer width, borders included.
        /// </summary>
        private void frmChartView_Resize(object sender, EventArgs e)
        {
            pnlButtons.Left = this.Width - pnlButtons.Width;
            chart1.Width = pnlButtons.Left;
        }
    }
}
