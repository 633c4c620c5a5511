/*
 * Shows a ledger's balance month by month in the inherited report grid, and opens a per-month
 * transaction report on double-click. The caller sets the public fields before showing the form.
 * The Load event, wired in InitializeComponent, first builds the nine grid columns and then fills
 * them from the SelectAccLedgerMonthWiseBalance stored procedure. On double-click, the hidden YY
 * column and the month column filled during load give the detail form its year and month, and the
 * same ledger, branch, dates and opening-balance flag are passed on.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    public class frmAccGroupMonthwiseRpt : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Inputs set by the caller before Show. They are read when Load fills the grid and again
        /// on double-click.
        /// </summary>
        public long ledgerID;
        public string LedgerName;
        public DateTime asonDate;
        public DateTime FromDate;
        public bool ShowOpeningBal;
        /// <summary>
        /// Zero means unset. The query and the double-click handler overwrite it with
        /// ZenbeVia.General.BRANCHID before use, so the field itself changes.
        /// </summary>
        public long BranchID;
        private IContainer components;
        public frmAccGroupMonthwiseRpt() : base()
        {
            ShowOpeningBal = false;
            BranchID = 0;
            components = null;
            InitializeComponent();
            // When the base flag asks for it, an already open form with the same Name is closed
            // first. Name was set just above by InitializeComponent.
            if (CloseFormIfOpened)
                CloseOpenedForm(Name);
            ReportCode = "Acc036";
            dgvReport.ControlCode = "Acc036";
            dgvReport.GridViewCode = "Acc036";
            this.MdiParent = ZenbeVia.General.objFrmMain;
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }

        void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Convert.ToInt32 turns a null serial number into 0, so only rows filled during load,
            // which carry serial 1 or higher, open the detail report.
            if (Convert.ToInt32(dgvReport.Rows[e.RowIndex].Cells[1].Value) > 0)
            {
                frmAccGroupMonthTransRpt frm = new frmAccGroupMonthTransRpt();
                frm.ledgerID = ledgerID;
                if (BranchID == 0) BranchID = ZenbeVia.General.BRANCHID;
                frm.BranchID = BranchID ;
                frm.LedgerName = LedgerName;
                // The hidden YY cell holds a two-digit year, e.g. "24" becomes 2024.
                frm.Year = Convert.ToInt32("20" + dgvReport.Rows[e.RowIndex].Cells[8].Value);
                // The leading "0" keeps an empty month parseable as 0 and leaves real values
                // unchanged, e.g. "7" becomes "07" and then 7, and "12" becomes "012" and then 12.
                frm.Month = Convert.ToInt32("0" + dgvReport.Rows[e.RowIndex].Cells[2].Value);
                frm.FromDate = FromDate;
                frm.asonDate = asonDate;
                frm.ShowOpeningBal = ShowOpeningBal;
                frm.Show();
            }
        }

        private void frmAccGroupMonthwiseRpt_Load(object sender, EventArgs e)
        {
            // Columns must exist before LoadLedgerMonthViewReport writes cells by index.
            InitializeReportView();
            LoadLedgerMonthViewReport();
        }

        private void InitializeReportView()
        {
            // Cell indexes used elsewhere depend on this order: 1 serial, 2 month, 3 year, 4 to 7
            // amounts, and 8 the hidden two-digit year read on double-click. Column 0 is hidden
            // and not filled here.
            dgvReport.ColumnCount = 9;
            dgvReport.Columns[0].Name = "ID";
            dgvReport.Columns[0].Visible = false;
            dgvReport.Columns[1].Name = "Sl No.";
            dgvReport.Columns[1].Width = 70;
            dgvReport.Columns[2].Name = "#Month";
            dgvReport.Columns[2].Width = 70;
            dgvReport.Columns[3].Name = "#Year";
            dgvReport.Columns[3].Width = 90;
            dgvReport.Columns[4].Name = "Opening";
            dgvReport.Columns[4].Width = 110;
            dgvReport.Columns[5].Name = "Debit";
            dgvReport.Columns[5].Width = 110;
            dgvReport.Columns[6].Name = "Credit";
            dgvReport.Columns[6].Width = 110;
            dgvReport.Columns[7].Name = "Balance";
            dgvReport.Columns[7].Width = 110;
            dgvReport.Columns[8].Name = "YY";
            dgvReport.Columns[8].Visible = false;
            dgvReport.Columns["Opening"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Debit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        private DataSet SelectAccLedgerMonthWiseBalance()
        {
            DataSet ds = new DataSet();
            try
            {
                if (BranchID == 0) BranchID = ZenbeVia.General.BRANCHID;
                object[,] Filter =
                {
                     { "@BranchID", BranchID },
                     { "@FromDate", FromDate },
                     { "@AsOnDate",asonDate  },
                     { "@ledgerID", ledgerID }
                 };
                // Any exception is swallowed and the new DataSet, which has no tables, is
                // returned. The caller's ds.Tables[0] then throws, and its own catch leaves the
                // grid empty.
                ds = ZenbeVia.DB.ExecuteQuery_SP("SelectAccLedgerMonthWiseBalance", Filter);
                return ds;
            }
            catch (Exception ex)
            {
            }
            return ds;
        }
        private void LoadLedgerMonthViewReport()
        {
            lblReportTitle.Text = "Group Month Wise Balance - " + LedgerName + " As on Date " + asonDate.Date.ToString(ZenbeVia.Variables.YMDFormat);
            try
            {
                DataSet ds = new DataSet();
                double balance = 0;
                double opnBal = 0;
                double closebal = 0;
                ds = SelectAccLedgerMonthWiseBalance();
                // Rows[i] is the row just added, because the grid is empty when Load runs.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgvReport.Rows.Add();
                    dgvReport.Rows[i].Cells[1].Value = i + 1;
                    dgvReport.Rows[i].Cells[2].Value = ds.Tables[0].Rows[i]["Month"].ToString();
                    dgvReport.Rows[i].Cells[3].Value = ds.Tables[0].Rows[i]["Year"].ToString();
                    dgvReport.Rows[i].Cells[8].Value = ds.Tables[0].Rows[i]["YY"].ToString();
                    // The CloseBal column feeds opnBal and ClBal feeds closebal. Their difference
                    // decides which side each month falls on.
                    opnBal = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["CloseBal"]);
                    closebal = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["ClBal"]);
                    // E.g. CloseBal 500 and ClBal 200 give 300, written to both the Opening and
                    // Debit cells with Debit marked Dr. The reverse, 200 and 500, gives 300 in
                    // Opening and Credit marked Cr.
                    if (opnBal - closebal > 0)
                    {
                        dgvReport.Rows[i].Cells[4].Value = (opnBal - closebal).ToString(ZenbeVia.General.GetNumericFormat());
                        dgvReport.Rows[i].Cells[5].Value = (opnBal - closebal).ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                        dgvReport.Rows[i].Cells[6].Value = "";
                        
                        balance = balance + (opnBal - closebal);
                    }
                    else if (closebal - opnBal > 0)
                    {
                        dgvReport.Rows[i].Cells[4].Value = (closebal - opnBal).ToString(ZenbeVia.General.GetNumericFormat());
                        dgvReport.Rows[i].Cells[5].Value = "" ;
                        dgvReport.Rows[i].Cells[6].Value = (closebal - opnBal).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                        // Both branches add opnBal - closebal, so a credit month lowers the
                        // running balance. A month where the two values are equal leaves columns 4
                        // to 6 empty and the balance unchanged.
                        balance = balance + (opnBal - closebal);
                    }
                    // Zero and negative totals are shown as Cr, e.g. 300 Dr followed by 300 Cr
                    // gives 0 Cr.
                    if (balance > 0)
                        dgvReport.Rows[i].Cells[7].Value = balance.ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                    else
                        dgvReport.Rows[i].Cells[7].Value = Math.Abs(balance).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";

                }
            }
            catch (Exception ex)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null unless set elsewhere, so only the base disposal runs in that
            // case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets size and title and wires the Load handler that builds and fills the grid. The
        /// constructor calls it before it reads Name.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            lblReportTitle.Location = new Point(7, 20);
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(871, 548);
            this.Name = "frmAccGroupMonthwiseRpt";
            this.Text = "Group Month Wise Balance";
            this.Load += new EventHandler(frmAccGroupMonthwiseRpt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
