/*
 * Shows a net sales report inside the main MDI window. The report runs a stored procedure filtered
 * by branch, date range, sales route, salesman, party, party category and party grouping, then
 * binds the rows to a grid and adds a bold totals row. Callers set the public filter fields before
 * the form loads. The Load handler builds the title from those fields and runs the report, and
 * Refresh runs it again. generateReport calls getSummaryReport, then formatReport, then
 * calculateSummary, in that order, because the totals go into the blank row that formatReport
 * appends.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmNetSalesReport : ReportForm
    {
        /// <summary>
        /// new DateTime() gives DateTime.MinValue, so both dates stay at that value until a caller
        /// sets them. Only their .Date part reaches the procedure, so any time of day is dropped.
        /// </summary>
        public DateTime FromDate = new DateTime();
        public DateTime ToDate = new DateTime();
        public string VoucherType = "";
        public string VoucherForm = "";

        public string SalesRoute = "";
        public string SalesManName = "";
        public string Party = "";

        /// <summary>
        /// -1 marks a filter as unset. The dialog and the title test for &gt; 0, so 0 is also
        /// treated as unset there, but getSummaryReport passes the raw value to the procedure.
        /// </summary>
        public long SalesRouteID = -1;
        public long SalemanID = -1;
        public long PartyID = -1;

        public bool IsVchForm = false;

        public bool CashSales = false;
        public bool CreditSales = false;
        public bool CardSales = false;

        public bool GroupByParty = false;

        /// <summary>
        /// Reaches only the stored procedure. The options dialog is not given this value.
        /// </summary>
        public long PartyCategoryID = -1;

        private IContainer components = null;

        #region Constructor
        public frmNetSalesReport()
        {
            InitializeComponent();

            VoucherType = VoucherForm = "";

            // Comes after InitializeComponent because this.Name is assigned there. Called earlier,
            // it would look up the wrong name.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);

            this.MdiParent = ZenbeVia.General.objFrmMain;

            // These handlers are attached here because InitializeComponent wires only Load, Shown
            // and KeyUp.
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);

            // The Load handler assigns these codes again, and FormCode gets a non-empty value
            // there, before the first report runs.
            ReportCode = "obfuscated";
            FormCode = "";

            dgvReport.ControlCode = "obfuscated";
            dgvReport.GridViewCode = "obfuscated";
        }
        #endregion

        #region Events
        /// <summary>
        /// Pre-fills the options dialog from the current filters. The route, salesman and party
        /// boxes are checked and selected only when their ID is positive.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmNetSaleRptDialog optForm = new frmNetSaleRptDialog();

            optForm.dtpFromDate.Value = FromDate;
            optForm.dtpToDate.Value = ToDate;
            optForm.VoucherType = VoucherType;
            optForm.VoucherForm = VoucherForm;

            if (SalesRouteID > 0)
            {
                optForm.chkSalesRoute.Checked = true;
                optForm.cbSalesRoute.SelectedValue = SalesRouteID;
            }

            if (SalemanID > 0)
            {
                optForm.chkSalesman.Checked = true;
                optForm.cbSalesman.SelectedValue = SalemanID;
            }

            if (PartyID > 0)
            {
                optForm.ckbParty.Checked = true;
                optForm.cbAccLedger.SelectedValue = PartyID;
            }

            if (GroupByParty == true)
            {
                optForm.chkGroupByParty.Checked = true;
            }

            // The dialog is modal. Its result and its chosen values are not read back in this
            // method.
            optForm.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Any exception from the query, binding or formatting is caught without a message. The
        /// grid then stays unbound, because the data source is cleared first.
        /// </summary>
        private void generateReport()
        {
            try
            {
                dgvReport.DataSource = null;

                DataSet ds = new DataSet();
                ds = getSummaryReport();

                // If the first table has no rows, nothing is bound and no totals row is added. If
                // the DataSet has no tables, this line throws and the catch handles it.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataView dv = ds.Tables[0].DefaultView;
                    DataTable dt = new DataTable();
                    // ToTable copies the view into a separate table, so the blank totals row added
                    // later goes into the copy and not the procedure's result table.
                    dt = dv.ToTable();

                    formatReport(dt);
                    calculateSummary();
                }
            }
            catch (Exception)
            {
            }
        }

        private DataSet getSummaryReport()
        {
            DataSet _ds = new DataSet();
            // Each row pairs a procedure parameter name with its value. The branch comes from
            // global state, and the dates are cut to midnight.
            object[,] Param =
            {
                {"obfuscated", ZenbeVia.General.BRANCHID},
                {"obfuscated", FromDate.Date},
                {"obfuscated", ToDate.Date},
                {"obfuscated", SalesRouteID},
                {"obfuscated", SalemanID},
                {"obfuscated", PartyID},
                {"obfuscated", GroupByParty},
                {"obfuscated", PartyCategoryID}
            };

            _ds = ZenbeVia.DB.ExecuteQuery_SP("obfuscated", Param);

            return _ds;
        }

        private void formatReport(DataTable dt)
        {
            try
            {
                if (dt.Rows.Count > 0)
                {
                    dgvReport.DataSource = dt;

                    // These two columns are sized only in the layout that is not grouped by party.
                    if (GroupByParty == false)
                    {
                        dgvReport.Columns["obfuscated"].Width = 75;
                        dgvReport.Columns["obfuscated"].Width = 50;
                    }

                    dgvReport.Columns["obfuscated"].Width = 150;
                    dgvReport.Columns["obfuscated"].Width = 80;
                    dgvReport.Columns["obfuscated"].Width = 80;
                    dgvReport.Columns["obfuscated"].Width = 80;
                    dgvReport.Columns["obfuscated"].Width = 80;
                    dgvReport.Columns["obfuscated"].Width = 100;

                    // Right-aligns the numeric columns, and the lines below give them the shared
                    // currency format.
                    dgvReport.Columns["obfuscated"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["obfuscated"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["obfuscated"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["obfuscated"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["obfuscated"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["obfuscated"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["obfuscated"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dgvReport.Columns["obfuscated"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["obfuscated"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["obfuscated"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["obfuscated"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["obfuscated"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["obfuscated"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["obfuscated"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;

                    // The blank row is added after binding, so the grid shows it as the last row
                    // for calculateSummary to fill. For example, 12 data rows become 13 grid rows,
                    // and the totals land at index 12.
                    DataRow drw = dt.NewRow();
                    dt.Rows.Add(drw);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills the last grid row with a label cell and seven column sums, each passing the
        /// configured decimalPoints, then bolds that row. It relies on formatReport having appended
        /// the blank row.
        /// </summary>
        private void calculateSummary()
        {
            // The guard stops Rows[-1] from being indexed when the grid is empty.
            if (dgvReport.Rows.Count > 0)
            {
                int rwIdx = 0;
                rwIdx = dgvReport.Rows.Count - 1;
                dgvReport.Rows[rwIdx].Cells["obfuscated"].Value = "obfuscated";
                dgvReport.Rows[rwIdx].Cells["obfuscated"].Value = dgvReport.CalculateColumnSum("obfuscated", ZenbeVia.Settings.MainSettings.decimalPoints);
                dgvReport.Rows[rwIdx].Cells["obfuscated"].Value = dgvReport.CalculateColumnSum("obfuscated", ZenbeVia.Settings.MainSettings.decimalPoints);
                dgvReport.Rows[rwIdx].Cells["obfuscated"].Value = dgvReport.CalculateColumnSum("obfuscated", ZenbeVia.Settings.MainSettings.decimalPoints);
                dgvReport.Rows[rwIdx].Cells["obfuscated"].Value = dgvReport.CalculateColumnSum("obfuscated", ZenbeVia.Settings.MainSettings.decimalPoints);
                dgvReport.Rows[rwIdx].Cells["obfuscated"].Value = dgvReport.CalculateColumnSum("obfuscated", ZenbeVia.Settings.MainSettings.decimalPoints);
                dgvReport.Rows[rwIdx].Cells["obfuscated"].Value = dgvReport.CalculateColumnSum("obfuscated", ZenbeVia.Settings.MainSettings.decimalPoints);
                dgvReport.Rows[rwIdx].Cells["obfuscated"].Value = dgvReport.CalculateColumnSum("obfuscated", ZenbeVia.Settings.MainSettings.decimalPoints);

                dgvReport.SetRowBold(rwIdx);
            }
        }
        #endregion

        /// <summary>
        /// The title always gets the date range. The route and salesman names are appended only
        /// when their IDs are positive, which matches the checks in the options dialog.
        /// </summary>
        private void frmSummaryReport_Load(object sender, EventArgs e)
        {
            Text = lblReportTitle.Text = "obfuscated";

            if (SalesRouteID > 0)
            {
                lblReportTitle.Text += "obfuscated" + SalesRoute;
                Text += lblReportTitle.Text;
            }

            if (SalemanID > 0)
            {
                lblReportTitle.Text += "obfuscated" + SalesManName;
                Text += lblReportTitle.Text;
            }

            lblReportTitle.Text += "obfuscated" + FromDate.ToString("obfuscated") + "obfuscated" + ToDate.ToString("obfuscated");


            // These codes are set before generateReport, so the report runs with the values
            // assigned here.
            ReportCode = "obfuscated";
            FormCode = "obfuscated";

            dgvReport.ControlCode = "obfuscated";
            dgvReport.GridViewCode = "obfuscated";

            generateReport();
        }

        /// <summary>
        /// Bolds the last row again once the form is on screen. That row is the totals row whenever
        /// the report returned data.
        /// </summary>
        private void frmSummaryReport_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0) dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        private void frmSummaryReport_KeyUp(object sender, KeyEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components is still null unless the designer creates a container, so the check
            // avoids disposing nothing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the form Name that CloseOpenedForm uses and wires the Load, Shown and KeyUp
        /// handlers. It also fixes the border, so the form cannot be resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmNetSalesReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 501);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "obfuscated";
            this.Text = "obfuscated";
            this.Load += new System.EventHandler(this.frmSummaryReport_Load);
            this.Shown += new System.EventHandler(this.frmSummaryReport_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSummaryReport_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
