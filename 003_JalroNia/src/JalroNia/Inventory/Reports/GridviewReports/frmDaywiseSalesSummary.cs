/*
 * Loads a day-by-day sales summary from a stored procedure and shows it in a grid that ends with a
 * bold totals row. Form load and the Refresh button both run GenerateReport. GenerateReport calls
 * GetReport, which sends the date range, branch, route and profit mode to
 * "S_DaywiseSalesSummaryDetail". It then binds the first returned table, appends an empty row and
 * has CalculateSummary fill that row with column sums and an overall profit percentage. The public
 * fields hold the filter state: the Options button copies them into a dialog, and double-clicking
 * a row opens a per-day form for the chosen date in the same profit mode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows;
using DevExpress.XtraPrinting;
using ValvoLio;
namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;

    public class frmDaywiseSalesSummary : ZenbeVia.Windows.Forms.ReportForm
    {
        public System.DateTime FromDate;
        public DateTime ToDate;
        public string VoucherType;
        public string BranchName;
        public string Red;
        public string Blue;
        public string RouteName;
        /// <summary>
        /// A value of -1 means no route filter. GetReport adds the route name to the title, and the
        /// Options dialog ticks its route box, only when RouteID is above -1.
        /// </summary>
        public long RouteID;
        /// <summary>
        /// Any value set here from outside is replaced by General.BRANCHID each time GetReport
        /// runs, so the branch filter follows the global setting.
        /// </summary>
        public long BranchID;
        public bool TransactionTimeProfit;
        private System.ComponentModel.IContainer components;

        public frmDaywiseSalesSummary()
        {
            FromDate = General.FINANCIALPERIODFROM;
            ToDate = General.FINANCIALPERIODTO;
            VoucherType = "Sales";
            BranchName = "";
            Red = "";
            Blue = "";
            RouteName = "";
            RouteID = -1;
            BranchID = -1;
            TransactionTimeProfit = false;
            components = null;
            InitializeComponent();
            // Name is assigned inside InitializeComponent, so this lookup of an already open form
            // with the same name has to come after that call.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            MdiParent = General.objFrmMain;
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            ReportCode = "MAS01-StockGroupListing";
            dgvReport.ControlCode = "MAS01-StockGroupListing";
            dgvReport.GridViewCode = "MAS01-StockGroupListing";
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }

        /// <summary>
        /// Opens the per-day profit summary for the date in the current row.
        /// </summary>
        void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Today is the fallback when the Date cell cannot be converted. For example, the
            // totals row has an empty Date cell, so Convert.ToDateTime("") throws, the empty catch
            // swallows it, and today's summary opens instead.
            DateTime SelectedDate = DateTime.Today;
            try
            {
                SelectedDate = Convert.ToDateTime(dgvReport.CurrentRow.Cells["Date"].FormattedValue.ToString());
            }
            catch (Exception)
            {
            }
            frmDayWiseSummarywithProfit Frm = new frmDayWiseSummarywithProfit();
            Frm.Date = SelectedDate;
            Frm.TransactionTimeProfit = TransactionTimeProfit;
            Frm.Show();
        }

        void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void InvokeTransaction()
        {
            try
            {
                string VoucherPrefix;
                string VoucherNumber;
                string VoucherTypeName;
                string VoucherFormName;
                string TXT = "";
                TXT = dgvReport.CurrentRow.Cells["VoucherType"].FormattedValue.ToString();
                string[] voucherTypeFullParts = TXT.Split(new char[]{' '});
                VoucherTypeName = voucherTypeFullParts[0];
                VoucherFormName = TXT.Substring(TXT.IndexOf(' ') + 1);
                TXT = dgvReport.CurrentRow.Cells["Invoice #"].FormattedValue.ToString();
                string[] VNumberParts = TXT.Split(new char[]{' '});
                VoucherPrefix = VNumberParts[0];
                VoucherNumber = VNumberParts[1];
                if (General.Val(VoucherNumber) > 0)
                {
                    JalroNia.General.Classes.TransactionInvoker vTI = new JalroNia.General.Classes.TransactionInvoker();
                    vTI.VoucherForm = VoucherFormName;
                    vTI.VoucherPrefix = VoucherPrefix;
                    vTI.VoucherType = VoucherTypeName;
                    vTI.VoucherNumber = Convert.ToInt64(VoucherNumber);
                    vTI.ShowTransactionForm();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// If a form with the dialog's name is already open, ActivateIfOpened brings it forward and
        /// the new instance is left unused. Otherwise the dialog is prefilled from this form's
        /// fields before it is shown.
        /// </summary>
        void btnOptions_Click(object sender, EventArgs e)
        {
            frmDaywiseSummaryProfitDialog Frm = new frmDaywiseSummaryProfitDialog();
            if (ActivateIfOpened(Frm.Name, ""))
            {
            }
            else
            {
                Frm.MdiParent = this.MdiParent;
                Frm.dtpFromDate.Value = FromDate;
                Frm.dtpToDate.Value = ToDate;
                if (RouteID > -1)
                {
                    // SelectedValue is set before the check box is ticked, so the dialog opens
                    // with the current route already chosen.
                    Frm.cbSalesRoute.SelectedValue = RouteID;
                    Frm.chkSalesRoute.Checked = true;
                }
                if (TransactionTimeProfit)
                {
                    Frm.chkTransactionProfit.Checked = true;
                }
                Frm.Show();
            }
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private DataSet GetReport()
        {
            System.Data.DataSet DS = new System.Data.DataSet();
            // Read from General on every run, so changing BranchID from outside has no lasting
            // effect.
            BranchID = General.BRANCHID;
            //(Perameter name,Perameter Value)
            object[,] PArr = {{"@FROMDATE",FromDate},{"@TODATE",ToDate},{"@BRANCH",BranchID},{"@ROUTEID",RouteID},{"@TransactionTime",TransactionTimeProfit}};
            DS = DB.ExecuteQuery_SP("S_DaywiseSalesSummaryDetail", PArr);
            this.lblReportTitle.Text = "Day wise Sales summary" + FromDate.ToShortDateString() + "  to  " + ToDate.ToShortDateString();
            // The route suffix is added only when a route filter is active. RouteName is never
            // looked up here, so it must be set together with RouteID.
            if (RouteID > -1)
            {
                lblReportTitle.Text = lblReportTitle.Text + "  for Route  " + RouteName;
            }
            return DS;
        }

        private void GenerateReport()
        {
            System.Data.DataSet DS = new System.Data.DataSet();
            DS = GetReport();
            // On an empty result the grid keeps whatever it showed before, and no totals row is
            // built.
            if (DS.Tables[0].Rows.Count > 0)
            {
                dgvReport.DataSource = DS.Tables[0];
                // The blank row is added to the bound table so that it becomes the grid's last
                // row. CalculateSummary writes the totals into exactly that row.
                DataRow R = DS.Tables[0].NewRow();
                DS.Tables[0].Rows.Add(R);
                CalculateSummary();
            }
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }
        private void CalculateSummary()
        {
            //Calculate Overall Summary.
            int Rwno = 0;
            // Index of the last grid row, which is the blank row appended by GenerateReport.
            Rwno = dgvReport.Rows.Count - 1;
            dgvReport.Columns["Qty"].DefaultCellStyle.Format = General.Currency_Format;
            dgvReport.Columns["MRP"].DefaultCellStyle.Format = General.Currency_Format4;
            dgvReport.Columns["Sales Amount"].DefaultCellStyle.Format = General.Currency_Format;
            dgvReport.Columns["Profit"].DefaultCellStyle.Format = General.Currency_Format;
            dgvReport.Columns["Before Profit"].DefaultCellStyle.Format = General.Currency_Format;
            dgvReport.Columns["After Profit"].DefaultCellStyle.Format = General.Currency_Format;
            dgvReport.Columns["Sales Tax"].DefaultCellStyle.Format = General.Currency_Format;
            dgvReport.Columns["Other Charges"].DefaultCellStyle.Format = General.Currency_Format;
            dgvReport.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Sales Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Profit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Before Profit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["After Profit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Sales Tax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Other Charges"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Profit %"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The column sums go into the totals row. These column names must match the ones the
            // stored procedure returns, or the indexer fails.
            dgvReport.Rows[Rwno].Cells["Qty"].Value = dgvReport.CalculateColumnSum("Qty");
            dgvReport.Rows[Rwno].Cells["MRP"].Value = dgvReport.CalculateColumnSum("MRP");
            dgvReport.Rows[Rwno].Cells["Sales Amount"].Value = dgvReport.CalculateColumnSum("Sales Amount");
            dgvReport.Rows[Rwno].Cells["Profit"].Value = dgvReport.CalculateColumnSum("Profit");
            dgvReport.Rows[Rwno].Cells["Before Profit"].Value = dgvReport.CalculateColumnSum("Before Profit");
            dgvReport.Rows[Rwno].Cells["After Profit"].Value = dgvReport.CalculateColumnSum("After Profit");
            dgvReport.Rows[Rwno].Cells["Sales Tax"].Value = dgvReport.CalculateColumnSum("Sales Tax");
            dgvReport.Rows[Rwno].Cells["Other Charges"].Value = dgvReport.CalculateColumnSum("Other Charges");
            double PSales = 0;
            double Profit = 0;
            double ProfitPercentage = 0;
            // Values are read back from the totals row, and General.Val turns them into numbers.
            PSales = General.Val(dgvReport.Rows[Rwno].Cells["After Profit"].Value);
            Profit = General.Val(dgvReport.Rows[Rwno].Cells["Profit"].Value);
            // Profit % is Profit divided by After Profit, times 100. For example, a Profit of 250
            // over an After Profit of 1000 gives 25.00. When After Profit totals zero the value is
            // set to 100, which avoids a division by zero.
            if (PSales != 0)
            {
                ProfitPercentage = (Profit / PSales) * 100;
            }
            else
            {
                ProfitPercentage = 100;
            }
            // Stored as text with two decimals, so this cell does not follow the column's numeric
            // format.
            dgvReport.Rows[Rwno].Cells["Profit %"].Value = ProfitPercentage.ToString("#0.00");
            // Marks the totals row so it stands apart from the daily rows above it.
            dgvReport.SetRowBold(Rwno);
            // This second pass right-aligns the header cells of MRP, Before Profit, Other Charges
            // and Profit %, and sets the cell style again for the other columns.
            dgvReport.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["MRP"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Sales Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Profit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Before Profit"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["After Profit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Sales Tax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Other Charges"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Profit %"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// The report builds as soon as the form loads, using the fields as they stand at that
        /// moment.
        /// </summary>
        private void frmDaywiseSalesSummary_Load(object sender, System.EventArgs e)
        {
            GenerateReport();
        }

        private void frmDaywiseSalesSummary_Shown(object sender, System.EventArgs e)
        {
            // Bolds the last row again once the form is on screen. The row-count check stops an
            // empty grid from being indexed at -1.
            if (dgvReport.Rows.Count > 0) dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        protected override void Dispose(bool disposing)
        {
            // Frees only the designer container. The base ReportForm handles its own controls in
            // base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the form Name that the constructor uses to find duplicate open forms, and wires the
        /// Load and Shown handlers that build and format the report.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(875, 406);
            this.Name = "frmDaywiseSalesSummary";
            this.Text = "frmDaywiseSalesSummary";
            this.Load += new System.EventHandler(this.frmDaywiseSalesSummary_Load);
            this.Shown += new System.EventHandler(this.frmDaywiseSalesSummary_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
