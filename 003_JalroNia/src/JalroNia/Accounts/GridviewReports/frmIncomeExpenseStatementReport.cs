/*
 * Shows a profit and loss (income and expense) statement in a grid for the current branch between
 * FromDate and ToDate. GetReport runs a stored procedure with those values, sets the title, and
 * hands the result to FormatProfitAndLossAccount. That method lays out a bold header row for each
 * group followed by its ledger rows, writes each group's net into its header, and appends a
 * closing-balance row. The constructor, the Load event and the Refresh button each rebuild the
 * grid through GetReport. Options opens a date dialog seeded from the fields, and double-clicking
 * a ledger row opens a month-wise report for that ledger.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmIncomeExpenseStatementReport : ReportForm
    {
        /// <summary>
        /// Both bounds start at the current moment and feed the stored procedure, the title, the
        /// options dialog and the drill-down form.
        /// </summary>
        public DateTime FromDate = DateTime.Now;
        public DateTime ToDate = DateTime.Now;

        public frmIncomeExpenseStatementReport()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so Name already holds the value the designer
            // assigned.
            if (CloseFormIfOpened) CloseOpenedForm(Name);

            ReportCode = "60000001";
            dgvReport.ControlCode = "23";
            dgvReport.GridViewCode = "105";
            MdiParent = General.objFrmMain;

            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);

            // The grid is built here once; FrmIncomeExpenseStatementReport_Load builds it again
            // when the form loads.
            GetReport();

            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmIncomeExpenseStatementDlg frm = new frmIncomeExpenseStatementDlg();

            // The dialog only receives copies of the current dates here; the grid is not rebuilt
            // until Refresh is clicked.
            if (!ActivateIfOpened(frm.Name, ""))
            {
                frm.dtpFromDate.Value = FromDate;
                frm.dtpToDate.Value = ToDate;
                frm.ShowDialog();
            }
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the column header was double-clicked.
            if (e.RowIndex < 0) return;

            // Group header and closing rows never get a LEDGERID value, so their cell is null and
            // converts to 0; only ledger rows, whose id is stored as text, pass this check.
            if (Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["LEDGERID"].Value) > 0)
            {
                frmAccGroupMonthwiseRpt frm = new frmAccGroupMonthwiseRpt();
                frm.ledgerID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["LEDGERID"].Value);
                frm.LedgerName = dgvReport.Rows[e.RowIndex].Cells["Description"].Value.ToString();
                frm.asonDate = ToDate;
                frm.FromDate = FromDate;
                frm.Show();
            }
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            // Both existing rows and grid state are cleared because FormatProfitAndLossAccount
            // appends rows and indexes them from 0.
            dgvReport.ClearGridView();
            dgvReport.Rows.Clear();

            GetReport();
        }

        private void GetReport()
        {
            DataSet ds = new DataSet();

            ds = GenerateReport();

            FormatProfitAndLossAccount(ds);
        }

        private DataSet GenerateReport()
        {
            DataSet ds = new DataSet();

            object[,] objParam = {
                                    {"@BRANCHID", General.BRANCHID},
                                    {"@FromDate", FromDate},
                                    {"@ToDate", ToDate}};

            // Parameters are passed as name and value pairs in a two-dimensional array; only
            // Tables[0] of the result is read.
            ds = DB.ExecuteQuery_SP("GET_INCOME_EXPENSE_STATEMENT_GRIDVIEW", objParam);

            lblReportTitle.Text = "Profit & Loss A/c for the period from " + FromDate.ToShortDateString() + " to " + ToDate.ToShortDateString();

            return ds;
        }

        /// <summary>
        /// Displays the statement grouped by group name.
        /// </summary>
        private void FormatProfitAndLossAccount(DataSet ds)
        {
            // Any exception ends the layout silently, leaving the rows added so far in the grid.
            try
            {
                InitializeGrid();

                string group_by_name = "";
                // j is the grid row being written; after each pass of the loop it equals the
                // number of grid rows.
                int j = 0;
                // l is the index of the current group's header row, which receives that group's
                // net when the group closes.
                int l = 0;
                // These two totals are per group and are reset at each new group.
                double income_total = 0;
                double expense_total = 0;

                // Sums of the group nets, used for the closing row.
                double f_income_total = 0;
                double f_expense_total = 0;

                double closing_balance = 0;

                string balance_type_total;

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    string balance_type = "";
                    // Each source row adds one grid row; a new group adds one more below, so
                    // headers and ledgers never overwrite each other.
                    dgvReport.Rows.Add();

                    if (group_by_name != ds.Tables[0].Rows[i]["GroupName"].ToString())
                    {
                        // j is 0 only for the first group, which has no previous group to close.
                        // For example, a group with Dr 500 and Cr 200 writes 300 to its header's
                        // Dr cell and adds 300 to f_income_total; equal totals write nothing.
                        if (j != 0)
                        {
                            if (income_total - expense_total > 0)
                            {
                                dgvReport.Rows[l].Cells["op_balance_Dr"].Value = (income_total - expense_total)
                                    .ToString(General.GetNumericFormat());
                                f_income_total = f_income_total + (income_total - expense_total);
                            }
                            else if (income_total - expense_total < 0)
                            {
                                dgvReport.Rows[l].Cells["op_balance_Cr"].Value = (expense_total - income_total)
                                    .ToString(General.GetNumericFormat());
                                f_expense_total = f_expense_total + (expense_total - income_total);
                            }
                            // Must follow the write above, because the new group's header goes in
                            // row j.
                            l = j;
                        }

                        expense_total = 0;
                        income_total = 0;

                        dgvReport.Rows[j].Cells["DEFINEHEADS"].Value = "";

                        group_by_name = ds.Tables[0].Rows[i]["GroupName"].ToString();

                        dgvReport.Rows[j].Cells["GROUPBY_NAME"].Value = ds.Tables[0].Rows[i]["GROUPBY_NAME"].ToString();

                        dgvReport.Rows[j].Cells["LEDGERNAME"].Value = group_by_name;

                        dgvReport.Rows[j].DefaultCellStyle.ForeColor = Color.Green;
                        dgvReport.Rows[j].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);

                        dgvReport.Rows.Add();

                        j++;
                    }

                    dgvReport.Rows[j].Cells["DEFINEHEADS"].Value = "LEDGER";
                    dgvReport.Rows[j].Cells["Description"].Value = ds.Tables[0].Rows[i]["Description"].ToString();
                    dgvReport.Rows[j].Cells["Balance_Type"].Value = ds.Tables[0].Rows[i]["Balance_Type"].ToString();
                    dgvReport.Rows[j].Cells["LEDGERID"].Value = ds.Tables[0].Rows[i]["LEDGERID"].ToString();

                    // balance_type is read from Balance_Type, so the DEBIT branches below apply
                    // to ledgers whose balance type is DEBIT.
                    balance_type = ds.Tables[0].Rows[i]["Balance_Type"].ToString();

                    if (General.Val(ds.Tables[0].Rows[i]["op_balance_Dr"].ToString()) > 0)
                    {
                        // For a DEBIT ledger the Dr amount is moved to the Cr column with a "(Dr) "
                        // prefix, and the Cr case below swaps the other way. Such cells hold text,
                        // not a bare number.
                        if (balance_type == "DEBIT")
                        {
                            dgvReport.Rows[j].Cells["op_balance_Cr"].Value = "(Dr) " +
                                General.Val(ds.Tables[0].Rows[i]["op_balance_Dr"].ToString()).ToString(General.GetNumericFormat());
                        }
                        else
                        {
                            dgvReport.Rows[j].Cells["op_balance_Dr"].Value = General.Val(ds.Tables[0].Rows[i]["op_balance_Dr"].ToString()).ToString(General.GetNumericFormat());
                        }
                    }

                    // A ledger with both amounts above zero fills both columns; for a DEBIT ledger
                    // both values then carry a prefix.
                    if (General.Val(ds.Tables[0].Rows[i]["op_balance_Cr"].ToString()) > 0)
                    {
                        if (balance_type == "DEBIT")
                        {
                            dgvReport.Rows[j].Cells["op_balance_Dr"].Value = "(Cr) " +
                                General.Val(ds.Tables[0].Rows[i]["op_balance_Cr"].ToString()).ToString(General.GetNumericFormat());
                        }
                        else
                        {
                            dgvReport.Rows[j].Cells["op_balance_Cr"].Value = General.Val(ds.Tables[0].Rows[i]["op_balance_Cr"].ToString()).ToString(General.GetNumericFormat());
                        }
                    }

                    // Totals use the raw Dr and Cr amounts whatever the balance type, so the
                    // column swap above changes only the display.
                    income_total = income_total + General.Val(ds.Tables[0].Rows[i]["op_balance_Dr"].ToString());
                    expense_total = expense_total + General.Val(ds.Tables[0].Rows[i]["op_balance_Cr"].ToString());

                    j++;
                }

                // Closes the last group after the loop. With no source rows both totals are 0, so
                // neither branch touches Rows[l].
                if (income_total - expense_total > 0)
                {
                    dgvReport.Rows[l].Cells["op_balance_Dr"].Value = (income_total - expense_total)
                    .ToString(General.GetNumericFormat());

                    f_income_total = f_income_total + (income_total - expense_total);
                }
                else if (income_total - expense_total < 0)
                {
                    dgvReport.Rows[l].Cells["op_balance_Cr"].Value = (expense_total - income_total)
                        .ToString(General.GetNumericFormat());

                    f_expense_total = f_expense_total + (expense_total - income_total);
                }

                // Two rows are added but j moves only one, so the first stays blank as a spacer
                // and the closing balance goes in the last row.
                dgvReport.Rows.Add(2);

                j++;

                dgvReport.Rows[j].Cells["DEFINEHEADS"].Value = "";

                balance_type_total = "";

                closing_balance = 0;

                // For example, group nets of 300 income and 500 expense give -200, labelled CREDIT
                // and shown in the Dr column; equal sums fall to the DEBIT branch with 0 in the Cr
                // column.
                closing_balance = f_income_total - f_expense_total;

                if (f_income_total < f_expense_total)
                {
                    balance_type_total = "CREDIT";

                    dgvReport.Rows[j].Cells["LEDGERNAME"].Value = balance_type_total;

                    dgvReport.Rows[j].Cells["op_balance_Dr"].Value = closing_balance.ToString(General.GetNumericFormat());

                    dgvReport.Rows[j].DefaultCellStyle.ForeColor = Color.Green;
                    dgvReport.Rows[j].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                }
                else
                {
                    balance_type_total = "DEBIT";
                    dgvReport.Rows[j].Cells["LEDGERNAME"].Value = balance_type_total;

                    dgvReport.Rows[j].Cells["op_balance_Cr"].Value = closing_balance.ToString(General.GetNumericFormat());

                    dgvReport.Rows[j].DefaultCellStyle.ForeColor = Color.Red;
                    dgvReport.Rows[j].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// The column names set here must match those used by FormatProfitAndLossAccount and
        /// dgvReport_CellDoubleClick. GROUPBY_NAME, LEDGERID and DEFINEHEADS stay hidden and carry
        /// row data only.
        /// </summary>
        private void InitializeGrid()
        {
            dgvReport.ColumnCount = 8;
            dgvReport.Columns[0].Name = "GROUPBY_NAME";
            dgvReport.Columns[0].Visible = false;

            dgvReport.Columns[1].Name = "LEDGERID";
            dgvReport.Columns[1].Visible = false;

            dgvReport.Columns[2].Name = "LEDGERNAME";
            dgvReport.Columns[2].HeaderText = "";
            dgvReport.Columns[2].Width = 220;

            dgvReport.Columns[3].Name = "Balance_Type";
            dgvReport.Columns[3].HeaderText = "Unbranch";
            dgvReport.Columns[3].Width = 150;

            dgvReport.Columns[4].Name = "Description";
            dgvReport.Columns[4].HeaderText = "Transactions";
            dgvReport.Columns[4].Width = 250;

            dgvReport.Columns[5].Name = "op_balance_Dr";
            dgvReport.Columns[5].Width = 110;
            dgvReport.Columns[5].HeaderText = "";

            dgvReport.Columns[6].Name = "op_balance_Cr";
            dgvReport.Columns[6].Width = 110;
            dgvReport.Columns[6].HeaderText = "";

            dgvReport.Columns[7].Name = "DEFINEHEADS";
            dgvReport.Columns[7].Visible = false;

            // Right alignment also applies to cells that hold a "(Dr) " or "(Cr) " prefix as text.
            dgvReport.Columns["op_balance_Dr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["op_balance_Cr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private void FrmIncomeExpenseStatementReport_Load(object sender, EventArgs e)
        {
            // Builds the report a second time, after the constructor already built it once.
            GetReport();
        }
    }
}
