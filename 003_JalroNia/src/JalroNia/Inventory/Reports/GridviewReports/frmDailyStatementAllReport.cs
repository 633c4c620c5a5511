/*
 * Builds a daily statement grid for one branch and date range: a section for each voucher or
 * account type, then opening and closing balance rows. On load the grid's columns are laid out
 * first. ShowReport then runs twelve lookups in a fixed order, and each one replaces the shared
 * DataSet ds before SetReport turns its first table into a header row, detail rows and a total
 * row. The field gridRow is the index of the next grid row to fill and is shared by SetReport and
 * SetBalanceAmount, so each must add a row before writing to it and advance gridRow afterwards.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using System.Data;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmDailyStatementAllReport : ReportForm
    {
        /// <summary>
        /// Set by the caller before the form loads, since the constructor leaves them at
        /// default(DateTime); only their date part is sent to the lookups.
        /// </summary>
        public DateTime DateFrom, DateTo;
        /// <summary>
        /// ShowReport changes this before each lookup, so once the report is built it holds "Rcv",
        /// and that is what the options dialog receives.
        /// </summary>
        string VoucherType;
        /// <summary>
        /// Holds only the latest lookup's result; the load methods make sure it has at least one
        /// table, so Tables[0] can always be read.
        /// </summary>
        DataSet ds;
        /// <summary>
        /// Equals dgvReport.Rows.Count after each complete section; SetReport resets it to that
        /// count when a section fails part-way.
        /// </summary>
        int gridRow;
        private System.ComponentModel.IContainer components = null;

        public frmDailyStatementAllReport()
        {
            InitializeComponent();
            ReportCode = "RPT01-24";
            dgvReport.ControlCode = "RPT01-24";
            dgvReport.GridViewCode = "19FBF08D-8593-40E7-AB35-61A395BFF259";
            VoucherType = "";
            ds = new DataSet();
            gridRow = 0;

            // CloseOpenedForm takes this.Name, which InitializeComponent has just set, so this
            // line must stay after that call.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name); 
            MdiParent = General.objFrmMain;
            btnOptions.Click += new EventHandler(btnOptions_Click);
        }

        void btnOptions_Click(object sender, EventArgs e)
        {
            // Opens the summary options modally with this report's dates and last voucher type;
            // nothing here rebuilds the grid after the dialog closes.
            frmStatementSummary frm = new frmStatementSummary();
            frm.dtpDateFrom.Value = DateFrom;
            frm.dtpDateTo.Value = DateTo;
            frm.VoucherType = VoucherType;
            frm.ReportType = "Daily";
            frm.ShowDialog();
        }

        void LoadReportData()
        {
            try
            {
                object[,] oValues = { { "p_branchid", General.BRANCHID }, { "p_fromdate", DateFrom.Date }, { "p_todate", DateTo.Date }, {"p_vouchertype",VoucherType} };


                ds = DB.ExecuteQuery_SP("cp_threepartbyvouchertype", oValues);
                // An empty result gets one empty table, so callers can read Tables[0].Rows.Count
                // and see zero instead of failing.
                if (ds.Tables.Count == 0) ds.Tables.Add();
            }
            catch (Exception ex)
            {
                // On failure the previous section's data is dropped, so ShowReport skips this
                // section instead of printing the earlier section's rows again.
                ds = new DataSet();
                ds.Tables.Add();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same as LoadReportData except that it asks for cp_threepartbyacctype; ShowReport uses it
        /// for the eight account-type sections.
        /// </summary>
        void LoadAccReportData()
        {
            try
            {
                object[,] oValues = { { "p_branchid", General.BRANCHID }, { "p_fromdate", DateFrom.Date }, { "p_todate", DateTo.Date }, {"p_vouchertype", VoucherType} };
                ds = DB.ExecuteQuery_SP("cp_threepartbyacctype", oValues);
                if (ds.Tables.Count == 0) ds.Tables.Add();
            }
            catch (Exception ex)
            {
                ds = new DataSet();
                ds.Tables.Add();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes one balance row into the row at gridRow, which the caller must already have
        /// added. The value from cp_threepartbalance for date dt is shown unsigned with a side: 0
        /// gives "0.00 Dr" and -1234.5 gives "1,234.50 Cr". If the lookup throws, the message is
        /// shown and gridRow is not advanced.
        /// </summary>
        void SetBalanceAmount(DateTime dt, string Particulars)
        {
            double sBalance = 0.00;

            try
            {
                object[,] oValues = { { "p_branchid", General.BRANCHID }, { "p_txndate", dt }, { "p_type", "BAL" } };
                sBalance = General.Val(DB.ExecuteScalar_SP("cp_threepartbalance", oValues));
                dgvReport.Rows[gridRow].Cells["ParticularsVN"].Value = Particulars;                    

                if (sBalance >= 0)
                {
                    dgvReport.Rows[gridRow].Cells["loanbalanceVN"].Value = Math.Abs(sBalance).ToString("#,###,##0.00").ToString() + " Dr";                    
                }
                else
                {
                    dgvReport.Rows[gridRow].Cells["loanbalanceVN"].Value = Math.Abs(sBalance).ToString("#,###,##0.00").ToString() + " Cr";                    
                }
               
                dgvReport.Rows[gridRow].DefaultCellStyle.ForeColor = System.Drawing.Color.Green;
                dgvReport.Rows[gridRow].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name,this.Font.Size, System.Drawing.FontStyle.Bold);
                gridRow++;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void generateReport()
        {
            ShowReport();

            // Balance rows are appended only when ShowReport produced at least one row.
            if (dgvReport.Rows.Count > 0)
            {
                // With N rows after ShowReport, rows N and N+1 are added and gridRow moves from N
                // to N+1, which leaves row N blank as a separator; the opening balance then fills
                // row N+1.
                dgvReport.Rows.Add(2);
                gridRow++;
                SetBalanceAmount(DateFrom.Date, "Balance A/c");
                // The closing row asks cp_threepartbalance for the day after DateTo, while the
                // opening row asks for DateFrom itself.
                dgvReport.Rows.Add();
                SetBalanceAmount(DateTo.Date.AddDays(1), "Balance C/F");
            }
        }

        /// <summary>
        /// Appends one section from ds.Tables[0]: a blue bold header named VoucherName, one row per
        /// data row, then a bold total row. Each amount cell shows the absolute value, but totals
        /// are summed with their signs, so balances 100 and -30 display as 100.00 and 30.00 with a
        /// total of 70.00.
        /// </summary>
        void SetReport(string VoucherName)
        {
            try
            {
                double LedgerBal = 0.00, LedgerDr = 0.00, LedgerCr = 0.00,
                    TotalLoan = 0.00, TotalDr = 0.00, TotalCr = 0.00;

                dgvReport.Rows.Add();
                dgvReport.Rows[gridRow].Cells["ParticularsVN"].Value = VoucherName;
                dgvReport.Rows[gridRow].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                dgvReport.Rows[gridRow].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
                gridRow++;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgvReport.Rows.Add();
                    // The text fields come from source columns without the VN suffix and the
                    // amounts from columns that carry it; a DBNull value becomes an empty string
                    // through ToString.
                    dgvReport.Rows[gridRow].Cells["jrnotypeVN"].Value = ds.Tables[0].Rows[i]["jrnotype"].ToString();
                    dgvReport.Rows[gridRow].Cells["jrnonoVN"].Value = ds.Tables[0].Rows[i]["jrno"].ToString();
                    dgvReport.Rows[gridRow].Cells["transactiondateVN"].Value = ds.Tables[0].Rows[i]["transactiondate"].ToString();
                    dgvReport.Rows[gridRow].Cells["particularsVN"].Value = ds.Tables[0].Rows[i]["particulars"].ToString();
                    LedgerCr = General.Val(ds.Tables[0].Rows[i]["ledgercrVN"].ToString());
                    dgvReport.Rows[gridRow].Cells["ledgercrVN"].Value = Math.Abs(LedgerCr).ToString(General.GetNumericFormat());
                    LedgerDr = General.Val(ds.Tables[0].Rows[i]["ledgerdrVN"].ToString());
                    dgvReport.Rows[gridRow].Cells["ledgerdrVN"].Value = Math.Abs(LedgerDr).ToString(General.GetNumericFormat());
                    LedgerBal = General.Val(ds.Tables[0].Rows[i]["ledgerbalVN"].ToString());
                    dgvReport.Rows[gridRow].Cells["ledgerbalVN"].Value = Math.Abs(LedgerBal).ToString(General.GetNumericFormat());
                    gridRow++;
                    TotalLoan += LedgerBal;
                    TotalCr += LedgerCr;
                    TotalDr += LedgerDr;
                }
                dgvReport.Rows.Add();
                dgvReport.Rows[gridRow].Cells["particularsVN"].Value = "Total :";
                // Totals use the fixed pattern rather than General.GetNumericFormat, so they can
                // be formatted differently from the detail rows above them.
                dgvReport.Rows[gridRow].Cells["ledgerdrVN"].Value = Math.Abs(TotalDr).ToString("#,###,##0.00");
                dgvReport.Rows[gridRow].Cells["ledgercrVN"].Value = Math.Abs(TotalCr).ToString("#,###,##0.00");
                dgvReport.Rows[gridRow].Cells["ledgerbalVN"].Value = Math.Abs(TotalLoan).ToString("#,###,##0.00");
                dgvReport.SetRowBold(gridRow);
                gridRow++;
            }
            catch (Exception ex)
            {
                // Setting gridRow to the row count lets the next section append after whatever
                // rows this one had already added.
                gridRow = dgvReport.Rows.Count;
                MessageBox.Show(ex.Message);
            }
        }

        void ShowReport()
        {
            // Sections appear in this order. The first four use LoadReportData with voucher codes,
            // and the other eight use LoadAccReportData with account codes.
            VoucherType = "SL";
            LoadReportData();
            // If a load fails, ds holds one empty table, so the block is left out.
            if (ds.Tables[0].Rows.Count > 0)
                SetReport("Sales");

            VoucherType = "SR";
            LoadReportData();
            if (ds.Tables[0].Rows.Count > 0)
                SetReport("Sales Return");

            VoucherType = "PR";
            LoadReportData();
            if (ds.Tables[0].Rows.Count > 0)
                SetReport("Receipt");

            VoucherType = "PY";
            LoadReportData();
            if (ds.Tables[0].Rows.Count > 0)
                SetReport("Payment");

            VoucherType = "R";
            LoadAccReportData();
            if (ds.Tables[0].Rows.Count > 0)
                SetReport("Revenue");

            VoucherType = "E";
            LoadAccReportData();
            if (ds.Tables[0].Rows.Count > 0)
                SetReport("Expense");

            VoucherType = "L";
            LoadAccReportData();
            if (ds.Tables[0].Rows.Count > 0)
                SetReport("Liability");

            VoucherType = "A";
            LoadAccReportData();
            if (ds.Tables[0].Rows.Count > 0)
                SetReport("Asset");

            VoucherType = "J";
            LoadAccReportData();
            if (ds.Tables[0].Rows.Count > 0)
                SetReport("Journal");

            VoucherType = "C";
            LoadAccReportData();
            if (ds.Tables[0].Rows.Count > 0)
                SetReport("Cash");

            VoucherType = "B";
            LoadAccReportData();
            if (ds.Tables[0].Rows.Count > 0)
                SetReport("Bank");

            VoucherType = "Rcv";
            LoadAccReportData();
            if (ds.Tables[0].Rows.Count > 0)
                SetReport("Receivable");
        }

        void InitializeGrid()
        {
            // The column names here must match those used by SetReport and SetBalanceAmount. Those
            // cell lookups differ in case ("ParticularsVN" versus "particularsVN"), which a row's
            // Cells resolves without regard to case; Columns (below) takes the names as set.
            dgvReport.ColumnCount = 8;
            dgvReport.Columns[0].Name = "jrnotypeVN";
            dgvReport.Columns[0].Width = 100;
            dgvReport.Columns[1].Name = "jrnonoVN";
            dgvReport.Columns[1].Width = 70;
            dgvReport.Columns[2].Name = "transactiondateVN";
            dgvReport.Columns[2].Width = 90;
            dgvReport.Columns[3].Name = "ParticularsVN";
            dgvReport.Columns[3].Width = 130;
            dgvReport.Columns[4].Name = "loanbalanceVN";
            dgvReport.Columns[4].Width = 100;
            dgvReport.Columns[5].Name = "ledgerdrVN";
            dgvReport.Columns[5].Width = 80;
            dgvReport.Columns[6].Name = "ledgercrVN";
            dgvReport.Columns[6].Width = 80;
            dgvReport.Columns[7].Name = "ledgerbalVN";
            dgvReport.Columns[7].Width = 80;

            // Only the three ledger amount columns are right-aligned; loanbalanceVN, which only
            // the balance rows fill, keeps the default alignment.
            dgvReport.Columns["ledgerbalVN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["ledgercrVN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["ledgerdrVN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private void frmDailyStatementAllReport_Load(object sender, EventArgs e)
        {
            // The columns must exist before generateReport runs, because every cell is looked up
            // by column name.
            InitializeGrid();
            generateReport();
            lblReportTitle.Text = "Statement Of Account| " + DateFrom.ToString("dd.MM.yyyy") + " - " + DateTo.ToString("dd.MM.yyyy");
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the form's name, which the constructor passes to CloseOpenedForm, and hooks the
        /// Load handler that builds the report.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 502);
            this.Name = "frmDailyStatementAllReport";
            this.Text = "Daily Statement";
            this.Load += new System.EventHandler(this.frmDailyStatementAllReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
