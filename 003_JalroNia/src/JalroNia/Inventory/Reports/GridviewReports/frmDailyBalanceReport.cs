/*
 * Shows, in a five-column grid, each ledger's opening balance, debit, credit and closing balance
 * for a date range given to the constructor. The constructor sets up the grid and then runs
 * generateReport at once. generateReport calls a stored procedure into the shared ds DataSet and,
 * if its first table has rows, lets ShowReport fill the grid. ShowReport walks table 0, and for
 * every ledger GetOpeningBalance looks up that ledger's OpBalance in table 1. Refresh clears the
 * grid and repeats the same query, while Options opens a separate dialog without changing this
 * form's dates.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    using ZenbeVia;

    public class frmDailyBalanceReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// The range is stored by the constructor. Later changes reach the query on the next
        /// Refresh, but not the title label, which is written only once.
        /// </summary>
        public DateTime dtpFrom, dtpTo;
        public long ledgerID;
        /// <summary>
        /// ShowReport resets this to 0 and adds exactly one grid row per data row, so it stays
        /// equal to the loop index.
        /// </summary>
        private int gridRow = 0;
        /// <summary>
        /// Holds the last stored-procedure result: table 0 drives the grid rows and table 1
        /// supplies the opening balances.
        /// </summary>
        private DataSet ds = new DataSet();
        private System.ComponentModel.IContainer components = null;

        public frmDailyBalanceReport(DateTime dtpFrom1, DateTime dtpTo1)
        {
            InitializeComponent();
            dtpFrom = dtpFrom1;
            dtpTo = dtpTo1;
            ReportCode = "248";
            dgvReport.ControlCode = "211504000";
            dgvReport.GridViewCode = "211504024";
            // This title replaces the one assigned in InitializeComponent, because it is set
            // afterwards.
            this.Text = "Daily Balance Report";
            lblReportTitle.Text = "Report between " +
                dtpFrom.ToString("dd-MMM-yyyy") + " and " +
                dtpTo.ToString("dd-MMM-yyyy");

            btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOption_Click);

            // The columns must exist before generateReport, since ShowReport writes cells by index
            // 0 to 4.
            InitializeGrid();
            generateReport();
        }

        private void generateReport()
        {
            getReport();
            // When the first table has no rows, nothing is drawn and the grid stays blank.
            if (ds.Tables[0].Rows.Count > 0)
                ShowReport();
        }

        private void InitializeGrid()
        {
            dgvReport.ColumnCount = 5;
            dgvReport.Columns[0].Name = "Head of Accounts";
            dgvReport.Columns[0].Width = 150;
            dgvReport.Columns[1].Name = "Opening Balance";
            dgvReport.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[1].Width = 100;
            dgvReport.Columns[2].Name = "Debit";
            dgvReport.Columns[2].Width = 70;
            dgvReport.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[3].Name = "Credit";
            dgvReport.Columns[3].Width = 70;
            dgvReport.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[4].Name = "Closing Balance";
            dgvReport.Columns[4].Width = 70;
            dgvReport.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            // The rows are cleared first because ShowReport appends rows but writes from index 0.
            // Without this, the new values would overwrite the old rows and leave blank rows piled
            // up below them.
            dgvReport.Rows.Clear();
            generateReport();
        }
        
        private void btnOption_Click(object sender, System.EventArgs e)
        {
            frmDailyBalanceDialog l_objfrm = new frmDailyBalanceDialog();
            // A new dialog object is made each time, but it is attached to the main window and
            // shown only when ActivateIfOpened returns false for its name.
            if (!this.ActivateIfOpened(l_objfrm.Name, ""))
            {
                l_objfrm.MdiParent = General.objFrmMain;
                l_objfrm.Show();
            }
        }

        private DataSet getReport()
        {
            // The end date is sent as the following day; for example, an end date of the 10th goes
            // out as the 11th.
            object[,] strparam = 
            {
                {"@BranchID",General.BRANCHID},
                {"@DateFrom",dtpFrom },
                {"@DateTo",dtpTo.AddDays(1)}
            };

            // The result replaces ds, so ShowReport and GetOpeningBalance read the tables from
            // this call.
            ds = DB.ExecuteQuery_SP("SProc_fillBalanceReport_Inventory", strparam);

            return ds;
        }

        private void ShowReport()
        {
            gridRow = 0;
            double closingBal = 0;
            double OpeningBalance = 0;

            string Ledgerid = "";

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dgvReport.Rows.Add();
                Ledgerid = ds.Tables[0].Rows[i]["LedgerID"].ToString();
                OpeningBalance = GetOpeningBalance(Ledgerid);

                dgvReport.Rows[gridRow].Cells[1].Value = OpeningBalance.ToString(General.GetNumericFormat());
                dgvReport.Rows[gridRow].Cells[0].Value = ds.Tables[0].Rows[i]["LedgerName"].ToString();
                // A "0" is prefixed so that an empty or null value parses as zero. For example, ""
                // becomes "0" and "125.5" becomes "0125.5". The balances below can be negative (a
                // credit), so they are read through General.Val instead.
                dgvReport.Rows[gridRow].Cells[2].Value = Convert.ToDouble("0" + ds.Tables[0].Rows[i]["Debit"].ToString()).ToString(General.GetNumericFormat());
                dgvReport.Rows[gridRow].Cells[3].Value = Convert.ToDouble("0" + ds.Tables[0].Rows[i]["Credit"].ToString()).ToString(General.GetNumericFormat());
                closingBal = General.Val(ds.Tables[0].Rows[i]["ClBalance"]);
                // Only a positive opening balance is added. An opening of 200 with a ClBalance of
                // 50 shows 250, while an opening of -200 leaves the 50 as returned.
                if (OpeningBalance > 0)
                    closingBal += OpeningBalance;

                dgvReport.Rows[gridRow].Cells[4].Value = closingBal.ToString(General.GetNumericFormat());
                gridRow++;
            }
        }

        /// <summary>
        /// Returns the OpBalance of the first table-1 row whose LedgerID matches. It returns 0 when
        /// table 1 has no rows, when no row matches, or when any step throws, for instance when the
        /// result has no second table.
        /// </summary>
        private double GetOpeningBalance(string LedgerID)
        {
            double l_dblBalance = 0;
            DataTable l_dtTemp = new DataTable();
            DataView l_dvTemp = new DataView();
            try
            {
                if (ds.Tables[1].Rows.Count > 0)
                {
                    l_dvTemp.Table = ds.Tables[1];
                    l_dvTemp.AllowDelete = true;
                    l_dvTemp.AllowEdit = true;
                    // Builds a filter such as LedgerID=42, with the id unquoted.
                    l_dvTemp.RowFilter = "LedgerID=" + LedgerID + "";
                    if (l_dvTemp.Count > 0)
                    {
                        l_dtTemp = l_dvTemp.ToTable();
                        // If a ledger appears more than once in table 1, only the first matching
                        // row is used.
                        l_dblBalance = General.Val(l_dtTemp.Rows[0]["OpBalance"]);
                    }
                    return (l_dblBalance);
                }
                return 0;
            }
            catch (Exception l_objEx)
            {
                return (0);
            }
        }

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
            // 
            // frmDailyBalanceReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 504);
            this.Name = "frmDailyBalanceReport";
            this.Text = "Daily BALANCE Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
