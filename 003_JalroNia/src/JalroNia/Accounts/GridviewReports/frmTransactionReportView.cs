/*
 * Runs a stored procedure with the public filter fields as parameters and shows its first result
 * table in the grid, with five blank rows added at the end to hold a totals row. Load and Refresh
 * both call GenerateReport, which fetches and formats the data and then maximizes the form.
 * Formatting calls the Shown handler directly, which bolds the summary rows and scrolls to the
 * bottom. A double-click or Enter on a row parses that row's voucher and invoice text and opens
 * the matching transaction through TransactionInvoker. The filter fields must be set before the
 * form loads, because Load runs the query.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.General.Classes;

namespace JalroNia.Accounts.GridviewReports
{
    public class frmTransactionReportView : ZenbeVia.Windows.Forms.ReportForm
    {
        public DateTime FromDate;
        public DateTime ToDate;
        public string VoucherTypes = "";
        /// <summary>
        /// Checked with Contains in FormatTransactionReport, so a value containing both "Dr" and
        /// "Cr" formats and totals both amount columns.
        /// </summary>
        public string DrCr = "";
        public string SalesRoute = "";
        /// <summary>
        /// Only a value above zero adds the SalesRoute name to the title. The ID, not the name, is
        /// what goes to the query.
        /// </summary>
        public long SalesRouteID = -1;
        public frmTransactionReportView()
        {
            InitializeComponent();
            if (CloseFormIfOpened) CloseOpenedForm(Name);
            ReportCode = "CA0310";
            dgvReport.ControlCode = ReportCode;
            dgvReport.GridViewCode = "CA0310";
            this.MdiParent = ZenbeVia.General.objFrmMain;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            this.dgvReport.KeyDown += this.dgvReport_KeyDown;
            this.dgvReport.CellDoubleClick += this.dgvReport_CellDoubleClick;
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }

        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the same transaction as a double-click on the current row.
            if (e.KeyCode == Keys.Return) InvokeTransaction();
        }

        void InvokeTransaction()
        {
            try
            {
                string VoucherPrefix, VoucherNo, VoucherType, VoucherForm;
                string Txt = "";
                // The text before the first space is the voucher type and everything after it is
                // the form, so "SI Retail Bill" gives type "SI" and form "Retail Bill".
                Txt =dgvReport.CurrentRow.Cells["VoucherNo"].FormattedValue.ToString();
                string[] Txts = Txt.Split(' ');
                VoucherType = Txts[0];
                VoucherForm = Txt.Substring(Txt.IndexOf(' ') + 1);
                Txt = dgvReport.CurrentRow.Cells["InvoiceNumber"].FormattedValue.ToString();
                string[] Txtss = Txt.Split(' ');
                // Token 0 is the prefix and token 1 the number. Text with no space has no token 1
                // and throws, which ends the method in the catch below with nothing opened.
                VoucherPrefix = Txtss[0];
                VoucherNo = Txtss[1];
                // Prepends the digit "1" to the cell text before converting, so a cell showing "5"
                // gives 15.
                long FYID = Convert.ToInt64("1" + dgvReport.CurrentRow.Cells["FinancialYearID"].FormattedValue.ToString());

                // A voucher number that is zero or not numeric opens nothing.
                if (ZenbeVia.General.Val(VoucherNo) > 0)
                {
                    TransactionInvoker ti = new TransactionInvoker();
                    ti.VoucherForm = VoucherForm;
                    ti.VoucherPrefix = VoucherPrefix;
                    ti.VoucherType = VoucherType;
                    ti.FinancialYearID = FYID;
                    ti.VoucherNumber = Convert.ToInt64(VoucherNo);
                    ti.ShowTransactionForm();
                }
            }
            catch (Exception ex)
            { }            
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmTransactionReport frmTr = new frmTransactionReport();
            // A new filter form is set up and shown only when ActivateIfOpened returns false for
            // its name.
            if (!ActivateIfOpened(frmTr.Name, ""))
            {
                frmTr.MdiParent = this.MdiParent;
                frmTr.dtpFrom.Value = FromDate;
                frmTr.dtpTo.Value = ToDate;
                frmTr.MdiParent = this.MdiParent;
                frmTr.Show();
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }
        private DataSet GetTransactionReport()
        {
            DataSet ds = new DataSet();
            // Pairs of procedure parameter names and values. @SalesRoute takes the numeric route
            // ID.
            Object[,] obj ={{ "@VoucherTypes", VoucherTypes },
                    { "@DrCr", DrCr },
                    { "@FromDate", FromDate},
                    { "@ToDate", ToDate},
                    {"@BranchID", ZenbeVia.General.BRANCHID},
                    { "@SalesRoute", SalesRouteID}
                    };

            ds = DB.ExecuteQuery_SP("Accounts.spRptTransactions", obj);
            lblReportTitle.Text = "From " + FromDate.ToShortDateString() + " To " + ToDate.ToShortDateString();
            if (SalesRouteID > 0) lblReportTitle.Text += " - " + SalesRoute;
            try
            {
                DataRow dr;
                // Adds five empty rows to table 0. FormatTransactionReport writes totals into the
                // first of them (Count - 5), and the Shown handler bolds rows Count - 5, Count - 3
                // and Count - 2. If no table comes back, Tables[0] throws and the padding is
                // skipped.
                for (int i = 0; i < 5; i++)
                {
                    dr = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.Add(dr);
                }
            }
            catch (Exception ex)
            { }
            return ds;
        }
        private void GenerateReport()
        {
            DataSet ds = new DataSet();
            ds = GetTransactionReport();
            FormatTransactionReport(ds);
            WindowState = FormWindowState.Maximized;
        }
        void FormatTransactionReport(DataSet ds)
        {
            try
            {
                // Every column named below must be in the result. A missing one throws, and the
                // rest of the formatting, including the Shown call, is skipped.
                dgvReport.DataSource = ds.Tables[0];
                if (DrCr.Contains("Dr"))
                {
                    dgvReport.Columns["DebitAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    // The column sum is formatted with two decimals and written into the totals
                    // row, the first padding row.
                    dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["DebitAmount"].Value = dgvReport.CalculateColumnSum("DebitAmount").ToString("N2");
                    dgvReport.Columns["DebitAmount"].Width = 120;
                }
                if (DrCr.Contains("Cr"))
                {
                    dgvReport.Columns["CreditAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["CreditAmount"].Value = dgvReport.CalculateColumnSum("CreditAmount").ToString("N2");
                    dgvReport.Columns["CreditAmount"].Width = 120;
                }
                dgvReport.Columns["VTID"].Width = 60;
                dgvReport.Columns["VocNo"].Width = 40;
                dgvReport.Columns["VoucherDateTime"].Width = 60;
                dgvReport.Columns["VoucherDate"].Width = 90;
                dgvReport.Columns["Ledger"].Width = 150;
                dgvReport.Columns["Narration"].Width = 200;
                dgvReport.Columns["Reference"].Width = 150;
                dgvReport.Columns["InvoiceNumber"].Visible = false;
                // Labels the totals row in its NarrationHeader cell.
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["NarrationHeader"].Value = "Total";
                // Calling the handler here reapplies bolding and scrolling after every refresh,
                // not only when the form is first shown.
                frmTransactionReportView_Shown(null, null);
            }
            catch (Exception ex)
            { }
        }
        private void frmTransactionReportView_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }
        private void frmTransactionReportView_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0)
            {
                // The indexes assume the five padding rows are present. With 3 data rows the grid
                // has 8 rows, so rows 3, 5 and 6 are bolded.
                dgvReport.SetRowBold(dgvReport.Rows.Count - 5);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 3);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 2);
                // Scrolls to the last row and makes its first visible column the current cell, so
                // Enter acts on that row.
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
                dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex, dgvReport.FirstDisplayedScrollingRowIndex];
            }
        }
        #region Designer generated code
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 575);
            this.FormCode = "CA0310";
            this.Name = "frmTransactionReportView";
            this.Text = "Transactions";
            this.Load += new System.EventHandler(this.frmTransactionReportView_Load);
            this.Shown += new System.EventHandler(this.frmTransactionReportView_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
