/*
 * Shows a daily statement summary with one line per account: name, type, group, debit, credit and
 * closing balance. A blank spacer line follows each account, and a bold total line comes at the
 * end. The caller must set DateFrom and DateTo before the form loads, because the Load handler
 * wired in InitializeComponent builds the grid, writes the title from those dates and runs
 * generateReport. generateReport fills ds through LoadReportData and passes to ShowReport only
 * when a first table with rows came back.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    using ZenbeVia;
    public class frmDailySatatementSumReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// These dates are also copied into the Options dialog's pickers each time that dialog
        /// opens.
        /// </summary>
        public DateTime DateFrom;
        public DateTime DateTo;
        /// <summary>
        /// Starts as an empty DataSet with no tables, which is why generateReport checks
        /// Tables.Count before reading table 0.
        /// </summary>
        private DataSet ds = new DataSet();
        private System.ComponentModel.IContainer components = null;

        public frmDailySatatementSumReport()
        {
            InitializeComponent();
            ReportCode = "232";
            dgvReport.ControlCode = "211504000";
            dgvReport.GridViewCode = "211504006";
            this.Text = "Daily Statament Report";

            // When the inherited CloseFormIfOpened flag is set, CloseOpenedForm receives this
            // form's name before this instance is attached to the main window.
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);
            MdiParent = General.objFrmMain;
            btnOptions.Click += new EventHandler(btnOptions_Click);
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmStatementSummary l_objfrmDailyStatement = new frmStatementSummary();
            l_objfrmDailyStatement.dtpDateFrom.Value = DateFrom;
            l_objfrmDailyStatement.dtpDateTo.Value = DateTo;
            // The dialog opens with an empty voucher type and report type D. ShowDialog blocks
            // this form until the dialog closes.
            l_objfrmDailyStatement.VoucherType = "";
            l_objfrmDailyStatement.ReportType = "D";
            l_objfrmDailyStatement.ShowDialog();
        }

        private void LoadReportData()
        {
            try
            {
                // Only the date part is sent, so any time of day held in DateFrom or DateTo is
                // dropped.
                object[,] strparam = {
                                      {"@BranchID",General.BRANCHID },
                                      {"@DateFrom",DateFrom.Date },
                                      {"@DateTo",DateTo.Date }
                                  };
                ds = DB.ExecuteQuery_SP("SProc_fillDailyBalanceReport_Inventory", strparam);


            }
            catch (Exception l_objEx)
            {
                // On failure the message is shown and ds keeps its earlier value. At first load
                // that is the empty DataSet, so nothing is drawn.
                MessageBox.Show(l_objEx.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void generateReport()
        {
            LoadReportData();
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                ShowReport();
        }

        private void ShowReport()
        {
            int row = 0;
            double Debit = 0;
            double Credit = 0;
            double ClBalance = 0;
            double SDebit = 0;
            double SCredit = 0;
            double SClBalance = 0;

            try
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Two rows are added per record: the first gets the values and the second
                    // stays blank as a spacer, and row steps by 2 to match. With 3 records, values
                    // land in rows 0, 2 and 4, spacers in rows 1, 3 and 5, and the total goes to
                    // row 6.
                    dgvReport.Rows.Add(2);
                    dgvReport.Rows[row].Cells[0].Value = ds.Tables[0].Rows[i]["Name"].ToString();
                    dgvReport.Rows[row].Cells[1].Value = ds.Tables[0].Rows[i]["AccountType"].ToString();
                    dgvReport.Rows[row].Cells[2].Value = ds.Tables[0].Rows[i]["AccountGroup"].ToString();
                    // Each amount is parsed once and then used both for its cell and for the
                    // running totals.
                    Debit = General.Val(ds.Tables[0].Rows[i]["Debit"].ToString());
                    dgvReport.Rows[row].Cells[3].Value = Debit.ToString(General.GetNumericFormat());
                    Credit = General.Val(ds.Tables[0].Rows[i]["Credit"].ToString());
                    dgvReport.Rows[row].Cells[4].Value = Credit.ToString(General.GetNumericFormat());
                    ClBalance = General.Val(ds.Tables[0].Rows[i]["ClBalance"].ToString());
                    dgvReport.Rows[row].Cells[5].Value = ClBalance.ToString(General.GetNumericFormat());
                    SDebit += Debit;
                    SCredit += Credit;
                    SClBalance += ClBalance;
                    row += 2;
                }
                // After the loop, row already points at this newly added last row. The three
                // totals are plain sums of the per-line values.
                dgvReport.Rows.Add();
                dgvReport.Rows[row].Cells[0].Value = "Total ---> ";
                dgvReport.Rows[row].Cells[3].Value = SDebit.ToString(General.GetNumericFormat());
                dgvReport.Rows[row].Cells[4].Value = SCredit.ToString(General.GetNumericFormat());
                dgvReport.Rows[row].Cells[5].Value = SClBalance.ToString(General.GetNumericFormat());
                dgvReport.SetRowBold(row);
            }
            catch (Exception l_objEx)
            {
            }
        }

        private void InitializeGrid()
        {
            dgvReport.ColumnCount = 6;
            dgvReport.Columns[0].Name = "Head of Account";
            dgvReport.Columns[0].Width = 200;
            dgvReport.Columns[1].Name = "Account Type";
            dgvReport.Columns[1].Width = 80;
            dgvReport.Columns[2].Name = "Account Group";
            dgvReport.Columns[2].Width = 80;
            dgvReport.Columns[3].Name = "Debit";
            dgvReport.Columns[3].Width = 80;
            dgvReport.Columns[4].Name = "Credit";
            dgvReport.Columns[4].Width = 80;
            dgvReport.Columns[5].Name = "Closing Balance";
            dgvReport.Columns[5].Width = 80;

            // Columns are looked up by the Name set above, so these lines must stay after the
            // names are assigned and must use the same text.
            dgvReport.Columns["Debit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Closing Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private void frmDailySatatementReport_Load(object sender, EventArgs e)
        {
            InitializeGrid();
            lblReportTitle.Text = "Report between " +
                    DateFrom.ToString("dd-MMM-yyyy") + " and " +
                    DateTo.ToString("dd-MMM-yyyy");
            generateReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Load wiring here is what triggers the report. The Text set here is replaced by the
        /// constructor's own title, which it assigns after calling this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmDailySatatementSumReport
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 555);
            this.Name = "frmDailySatatementSumReport";
            this.Text = "Daily Summary Statement Report";
            this.Load += new System.EventHandler(this.frmDailySatatementReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
