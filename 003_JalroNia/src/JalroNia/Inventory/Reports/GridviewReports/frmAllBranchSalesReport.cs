/*
 * Builds a per-branch, per-date sales grid from the stored procedure rg_ALLBranch_SalesReport. The
 * constructor stores the date range, sets the report codes and title, wires the Refresh and
 * Options buttons, defines the seven grid columns and then loads data at once. generateReport
 * calls getReport, which replaces the shared DataSet ds. ShowReport then reads ds.Tables[0] and
 * writes detail rows, a bold subtotal row at each change of BranchName, and a bold grand total at
 * the end. Refresh clears the grid and repeats the same load.
 */
using ZenleTo;
using ZenbeVia;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmAllBranchSalesReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Both dates go unchanged into the query parameters and into the title, formatted
        /// dd/MM/yyyy.
        /// </summary>
        public DateTime dtpFrom, dtpTo;

        /// <summary>
        /// Next grid row that ShowReport writes to; it is reset to 0 on each run.
        /// </summary>
        int gridRow = 0;
        public long ledgerID = 0;
        public int BranchID = -1;
        DataSet ds = new DataSet();

        public frmAllBranchSalesReport(DateTime dtpFrom1, DateTime dtpTo1)
        {
            InitializeComponent();

            if (CloseFormIfOpened) CloseOpenedForm(Name);

            this.dtpFrom = dtpFrom1;
            this.dtpTo = dtpTo1;

            this.ReportCode = "ARGE";
            this.dgvReport.ControlCode = "FRARG";
            this.dgvReport.GridViewCode = "SLRPTAB";
            this.Text = "ALL BRANCH  SALES REPORT";
            this.lblReportTitle.Text = "All Branch  Sales Report From "
                + this.dtpFrom.ToString("dd/MM/yyyy") + " To " + this.dtpTo.ToString("dd/MM/yyyy");
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new System.EventHandler(this.btnOption_Click);
            // InitializeGrid must run before generateReport, because ShowReport writes cells by
            // column index 0 to 6.
            this.InitializeGrid();
            this.generateReport();
        }

        private void generateReport()
        {
            getReport();
            // The try covers only the display step. If the query returns no table, ds.Tables[0]
            // throws and the exception is swallowed, as is any error inside ShowReport, so
            // whatever rows were already written stay in the grid.
            try
            {
                if (ds.Tables[0].Rows.Count > 0)
                    this.ShowReport();
            }
            catch (Exception) { }
        }

        void InitializeGrid()
        {
            dgvReport.ColumnCount = 7;

            dgvReport.Columns[0].Name = "S/N";
            dgvReport.Columns[0].Width = 60;

            dgvReport.Columns[1].Name = "BranchName";
            dgvReport.Columns[1].Width = 100;

            dgvReport.Columns[2].Name = "Date";
            dgvReport.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[2].Width = 100;

            dgvReport.Columns[3].Name = "Cash Sales";
            dgvReport.Columns[3].Width = 70;

            dgvReport.Columns[4].Name = "CreditAmt";
            dgvReport.Columns[4].Width = 70;

            dgvReport.Columns[5].Name = "CardAmt";
            dgvReport.Columns[5].Width = 70;

            dgvReport.Columns[6].Name = "Total Sales";
            dgvReport.Columns[6].Width = 70;



        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Rows are cleared first because ShowReport appends to the grid rather than replacing
            // its rows.
            this.dgvReport.Rows.Clear();
            this.generateReport();
        }

        private void btnOption_Click(object sender, EventArgs e)
        {
            frmAllBranchSalesReportDlg frm = new frmAllBranchSalesReportDlg();
            // The dialog is made a child of the main MDI form and shown only when ActivateIfOpened
            // returns false for its Name.
            if (!ActivateIfOpened(frm.Name, ""))
            {
                frm.MdiParent = ZenbeVia.General.objFrmMain;
                frm.Show();
            }
        }

        private DataSet getReport()
        {
            // Each pair maps a stored-procedure parameter name to its value.
            object[,] Array2D = { { "@dtpFrom", dtpFrom }, { "@dtpTo", dtpTo }, { "@BranchID", BranchID } };
            ds = DB.ExecuteQuery_SP("rg_ALLBranch_SalesReport", Array2D);
            return ds;
        }

        void ShowReport()
        {
            gridRow = 0;
            Double Total = 0;
            Double TotalCashSales = 0;
            Double TotalCreditSales = 0;
            Double CashSales = 0;
            Double CreditSales = 0;
            Double CardSales = 0;
            string branch = "";
            if (ds.Tables[0].Rows.Count > 0)
                branch = ds.Tables[0].Rows[0]["BranchName"].ToString();
            // One row is pre-added per data row, and each branch change below appends one more, so
            // the subtotal can take the current slot without running out of rows. Example:
            // branches A, A, B give 3 rows; at i = 2 a fourth row is added, row 2 becomes A's
            // subtotal and B's detail lands in row 3.
            dgvReport.Rows.Add(ds.Tables[0].Rows.Count);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Subtotals assume rows arrive grouped by BranchName; a branch that reappears
                // later gets a second subtotal.
                if (branch != ds.Tables[0].Rows[i]["BranchName"].ToString())
                {
                    dgvReport.Rows.Add();
                    dgvReport.Rows[gridRow].Cells[1].Value = ("Branch Total");
                    dgvReport.Rows[gridRow].Cells[3].Value = CashSales.ToString(General.GetNumericFormat());
                    dgvReport.Rows[gridRow].Cells[4].Value = CreditSales.ToString(General.GetNumericFormat());
                    dgvReport.Rows[gridRow].Cells[5].Value = (CardSales).ToString(General.GetNumericFormat());

                    branch = ds.Tables[0].Rows[i]["BranchName"].ToString(); // Setting Branch Name
                    dgvReport.SetRowBold(gridRow);

                    CashSales = 0;
                    CreditSales = 0;
                    CardSales = 0;
                    gridRow++;
                }
                // S/N is i + 1, so numbering continues across branches and skips subtotal rows; in
                // the example, B's row shows 3.
                dgvReport.Rows[gridRow].Cells[0].Value = ((i + 1).ToString());
                dgvReport.Rows[gridRow].Cells[1].Value = ds.Tables[0].Rows[i]["BranchName"].ToString();
                dgvReport.Rows[gridRow].Cells[2].Value = ds.Tables[0].Rows[i]["Date"].ToString();
                dgvReport.Rows[gridRow].Cells[3].Value = General.Val(ds.Tables[0].Rows[i]["CashAmt"].ToString()).ToString(General.GetNumericFormat());
                dgvReport.Rows[gridRow].Cells[4].Value = General.Val(ds.Tables[0].Rows[i]["CreditAmt"].ToString()).ToString(General.GetNumericFormat());
                dgvReport.Rows[gridRow].Cells[5].Value = General.Val(ds.Tables[0].Rows[i]["CardAmt"].ToString()).ToString(General.GetNumericFormat());
                // Column 6 receives the Source field as text, not a computed sum.
                dgvReport.Rows[gridRow].Cells[6].Value = (ds.Tables[0].Rows[i]["Source"].ToString());
                TotalCashSales += General.Val(ds.Tables[0].Rows[i]["CashAmt"].ToString());
                TotalCreditSales += General.Val(ds.Tables[0].Rows[i]["CreditAmt"].ToString());
                // Total accumulates CardAmt and appears in the card column of the final row.
                Total += General.Val(ds.Tables[0].Rows[i]["CardAmt"].ToString());
                CashSales += General.Val(ds.Tables[0].Rows[i]["CashAmt"].ToString());
                CreditSales += General.Val(ds.Tables[0].Rows[i]["CreditAmt"].ToString());
                CardSales += General.Val(ds.Tables[0].Rows[i]["CardAmt"].ToString());
                gridRow++;
            }

            // The last branch has no following change of name, so its subtotal is appended here,
            // after the last detail row.
            dgvReport.Rows.Add();
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[1].Value = ("Branch Total");
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[3].Value = CashSales.ToString(General.GetNumericFormat());
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[4].Value = CreditSales.ToString(General.GetNumericFormat());
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[5].Value = (CardSales).ToString(General.GetNumericFormat());
            dgvReport.SetRowBold(dgvReport.Rows.Count - 1);

            // Two rows are added so that a blank row separates the grand total from the last
            // subtotal; in the example, the total lands in row 6.
            dgvReport.Rows.Add();
            dgvReport.Rows.Add();
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[1].Value = ("Total:");
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[3].Value = TotalCashSales.ToString(General.GetNumericFormat());
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[4].Value = TotalCreditSales.ToString(General.GetNumericFormat());
            dgvReport.Rows[dgvReport.Rows.Count-1].Cells[5].Value = Total.ToString(General.GetNumericFormat());
            dgvReport.SetRowBold(dgvReport.Rows.Count - 1);

        }

        private void timer1_Tick(object sender, EventArgs e)
        {

        }
    }
}
