/*
 * Builds a two-sided balance sheet in one grid. GenerateReport chooses one of three stored
 * procedures by ReportOf, each returning a DataSet with two tables. FormatBalanceSheet puts
 * Tables[1] in the left columns and Tables[0] in the right columns of the same rows, then writes a
 * totals row at the bottom. The report runs on Load and again on Refresh, which empties the grid
 * first. The public fields AsOnDate, ValuationUsing and ClosingStock feed every query and pre-fill
 * the options dialog, and double-clicking a row on either side opens a group view for that side's
 * group.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmBalanceSheet : ZenbeVia.Windows.Forms.ReportForm
    {
        public DateTime AsOnDate;
        public string ValuationUsing;
        public Double ClosingStock = 0;
        /// <summary>
        /// GenerateReport matches only "Normal", "ALLBRANCH" and "ALLRETAIL", case-sensitively.
        /// </summary>
        public string ReportOf = "Normal";

        /// <summary>
        /// Leaves ReportOf at "Normal", so this constructor always produces the single-branch
        /// report.
        /// </summary>
        public frmBalanceSheet()
        {
            InitializeComponent();
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            ReportCode = "ACCBALSHEE";

            this.dgvReport.ControlCode = "003";
            this.dgvReport.GridViewCode = "001";

            // Opens the form as an MDI child of the main application window.
            this.MdiParent = General.objFrmMain;

            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.btnOptions.Click += new EventHandler(btnOptions_Click);

            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }
        /// <summary>
        /// Same setup as the default constructor, except ReportOf comes from the argument, so the
        /// caller picks which procedure GenerateReport runs.
        /// </summary>
        public frmBalanceSheet(string BalanceSheetType)
        {
            InitializeComponent();
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            this.ReportOf = BalanceSheetType;
            ReportCode = "ACCBALSHEE";

            this.dgvReport.ControlCode = "003";
            this.dgvReport.GridViewCode = "001";

            this.MdiParent = General.objFrmMain;

            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.btnOptions.Click += new EventHandler(btnOptions_Click);

            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }

        /// <summary>
        /// Builds the dialog from the current valuation method and report type, then copies the
        /// current date and closing stock into its controls before showing it modally.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmBalanceSheetDlg fs = new frmBalanceSheetDlg(ValuationUsing, ReportOf);
            // The fields are copied and the dialog is shown only when ActivateIfOpened returns
            // false for the dialog's Name.
            if (!ActivateIfOpened(fs.Name, ""))
            {
                fs.cbStockValueMethod.SelectedValue = this.ValuationUsing;
                fs.dtpAsOn.Value = this.AsOnDate;
                fs.txtClosingStock.Text = ClosingStock.ToString();
                fs.ShowDialog();
            }
        }
        /// <summary>
        /// Ignores header clicks (RowIndex -1). Columns 5–8 belong to the right side and columns
        /// 0–3 to the left side; a click on the spacer column 4 does nothing.
        /// </summary>
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex >= 5)
            {
                // Padding and totals rows have no value in the hidden ledger cell, and
                // Convert.ToInt64(null) returns 0, so double-clicking them opens nothing.
                if ((Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["LEDGERID1"].Value) > 0))
                {
                    frmAccGroupViewRpt fg = new frmAccGroupViewRpt();
                    fg.IncludeSubLedgers = false;
                    fg.AccGroupID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["GROUPID1"].Value);
                    fg.AccGroupName = dgvReport.Rows[e.RowIndex].Cells["GROUPNAME1"].Value.ToString();
                    fg.AsOndate = AsOnDate;
                    fg.Show();
                }
            }
            // Same drill-down as above, but it reads the left-side cells LEDGERID, GROUPID and
            // GROUPNAME.
            if (e.ColumnIndex < 4)
            {
                if ((Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["LEDGERID"].Value) > 0))
                {
                    frmAccGroupViewRpt f = new frmAccGroupViewRpt();
                    f.IncludeSubLedgers = false;
                    f.AccGroupID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["GROUPID"].Value);
                    f.AccGroupName = dgvReport.Rows[e.RowIndex].Cells["GROUPNAME"].Value.ToString();
                    f.AsOndate = AsOnDate;
                    f.Show();
                }
            }
        }
        /// <summary>
        /// Clearing first matters because FormatBalanceSheet adds rows and writes the totals into
        /// the last row. Without the clear, new rows would be appended after the old ones.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dgvReport.ClearGridView();
            dgvReport.Rows.Clear();
            GenerateReport();

        }

        private DataSet GetBalanceSheet()
        {
            DataSet DS = new DataSet();

            object[,] Parameters = {{"@BRANCHID",General.BRANCHID},{"@FINANCIALYEARID",General.FINANCIALPERIODFROM},{"@AsOnDate",AsOnDate}
                                        ,{"@ValuationUsing",ValuationUsing},{"@OpeningStockLedgerID",ZenbeVia.Settings.AccountsSettings.DefaultOpeningStockValueLedgerID},{"@ClosingStock",this.ClosingStock}};

            DS = DB.ExecuteQuery_SP("sp_BalanceSheet", Parameters);

            lblReportTitle.Text = "BalanceSheet as on " + AsOnDate.ToShortDateString();

            return DS;
        }
        /// <summary>
        /// Takes the same parameters as GetBalanceSheet; only the procedure name differs.
        /// </summary>
        private DataSet GetBalanceSheetAllBranch()
        {
            DataSet DS = new DataSet();

            object[,] Parameters = {{"@BRANCHID",General.BRANCHID},{"@FINANCIALYEARID",General.FINANCIALPERIODFROM},{"@AsOnDate",AsOnDate}
                                        ,{"@ValuationUsing",ValuationUsing},{"@OpeningStockLedgerID",ZenbeVia.Settings.AccountsSettings.DefaultOpeningStockValueLedgerID},{"@ClosingStock",this.ClosingStock}};

            DS = DB.ExecuteQuery_SP("sp_BalanceSheetAllBranch", Parameters);

            lblReportTitle.Text = "BalanceSheet as on " + AsOnDate.ToShortDateString();

            return DS;
        }
        private DataSet GetBalanceSheetAllRetailBranch()
        {
            DataSet DS = new DataSet();

            object[,] Parameters = {{"@FINANCIALYEARID",General.FINANCIALPERIODFROM},{"@AsOnDate",AsOnDate}
                                        ,{"@ValuationUsing",ValuationUsing},{"@OpeningStockLedgerID",ZenbeVia.Settings.AccountsSettings.DefaultOpeningStockValueLedgerID}};

            DS = DB.ExecuteQuery_SP("sp_BalanceSheetAllRetailBranch", Parameters);

            lblReportTitle.Text = "BalanceSheet as on " + AsOnDate.ToShortDateString();

            return DS;
        }
        /// <summary>
        /// If ReportOf matches none of the three values, DS stays a new DataSet with no tables.
        /// </summary>
        private void GenerateReport()
        {
            DataSet DS = new DataSet();

            if (ReportOf == "Normal")
            {
                DS = GetBalanceSheet();
            }
            else if (ReportOf == "ALLBRANCH")
            {
                DS = GetBalanceSheetAllBranch();
            }
            else if (ReportOf == "ALLRETAIL")
            {
                DS = GetBalanceSheetAllRetailBranch();
            }

            FormatBalanceSheet(DS);
            // Maximizes the window after every fill, including refreshes.
            WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// Expects at least two tables in DS. The nine columns are: 0–3 for the left side (ledger
        /// id, group id, name, amount), 4 as a narrow spacer, and 5–8 for the right side. The id
        /// columns are hidden but used by the drill-down.
        /// </summary>
        private void FormatBalanceSheet(DataSet DS)
        {
            DataTable dt1 = DS.Tables[0];
            DataTable dt2 = DS.Tables[1];
            double _Credit = 0, _Debit = 0;

            this.dgvReport.ColumnCount = 9;

            this.dgvReport.Columns[0].Name = "LEDGERID";
            this.dgvReport.Columns[1].Name = "GROUPID";
            this.dgvReport.Columns[2].Name = "GROUPNAME";
            this.dgvReport.Columns[3].Name = "AMOUNT";
            this.dgvReport.Columns[4].Name = "Tab1";
            this.dgvReport.Columns[5].Name = "LEDGERID1";
            this.dgvReport.Columns[6].Name = "GROUPID1";
            this.dgvReport.Columns[7].Name = "GROUPNAME1";
            this.dgvReport.Columns[8].Name = "AMOUNT1";

            this.dgvReport.Columns[0].Visible = false;
            this.dgvReport.Columns[1].Visible = false;
            this.dgvReport.Columns[5].Visible = false;
            this.dgvReport.Columns[6].Visible = false;

            this.dgvReport.Columns["Tab1"].HeaderText = "\t";
            this.dgvReport.Columns["Tab1"].Width = 5;

            this.dgvReport.Columns["GROUPNAME"].HeaderText = "Particulars";
            this.dgvReport.Columns["AMOUNT"].HeaderText = "Amount";
            this.dgvReport.Columns["GROUPNAME1"].HeaderText = "Particulars";
            this.dgvReport.Columns["AMOUNT1"].HeaderText = "Amount";

            this.dgvReport.Columns["GROUPNAME1"].Width = 250;
            this.dgvReport.Columns["AMOUNT1"].Width = 120;
            this.dgvReport.Columns["GROUPNAME"].Width = 250;
            this.dgvReport.Columns["AMOUNT"].Width = 120;

            this.dgvReport.Columns["AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvReport.Columns["AMOUNT1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Adds enough rows for the longer side plus two. For example, with 10 left rows and 7
            // right rows the grid gets 12 rows: rows 0–9 hold data, row 10 stays blank and row 11
            // holds the totals.
            if (dt2.Rows.Count > dt1.Rows.Count)
            {
                this.dgvReport.Rows.Add(dt2.Rows.Count + 2);
            }
            else
            {
                this.dgvReport.Rows.Add(dt1.Rows.Count + 2);
            }

            for (int irCnt = 0; irCnt < dt2.Rows.Count; irCnt++)
            {
                this.dgvReport.Rows[irCnt].Cells["LEDGERID"].Value = dt2.Rows[irCnt]["LEDGERID"].ToString();
                this.dgvReport.Rows[irCnt].Cells["GROUPID"].Value = dt2.Rows[irCnt]["GROUPID"].ToString();
                this.dgvReport.Rows[irCnt].Cells["GROUPNAME"].Value = dt2.Rows[irCnt]["GROUPNAME"].ToString();

                // Rows with GROUPID "0" are shown in bold blue with their signed amount, and only
                // these rows add to _Debit. Every other row is indented, shown in italics and left
                // out of the total.
                if (dt2.Rows[irCnt]["GROUPID"].ToString() == "0")
                {
                    this.dgvReport.Rows[irCnt].Cells["AMOUNT"].Value = Convert.ToDouble(dt2.Rows[irCnt]["AMOUNT"]).ToString(General.GetNumericFormat());
                    this.dgvReport.Rows[irCnt].Cells["GROUPNAME"].Style.Font = new Font(this.dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
                    this.dgvReport.Rows[irCnt].Cells["GROUPNAME"].Style.ForeColor = Color.Blue;
                    this.dgvReport.Rows[irCnt].Cells["AMOUNT"].Style.Font = new Font(this.dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
                    this.dgvReport.Rows[irCnt].Cells["AMOUNT"].Style.ForeColor = Color.Blue;
                    this.dgvReport.Rows[irCnt].Cells["AMOUNT"].Style.Padding = new Padding(0, 0, 00, 0);
                    _Debit += General.Val(dt2.Rows[irCnt]["AMOUNT"].ToString());
                }
                else
                {
                    // The rounded value decides the prefix. A positive amount such as 250 shows
                    // "Dr" before its absolute value. An amount of zero, a negative amount, or one
                    // that rounds to zero shows the bare absolute value, so -250 appears with no
                    // sign.
                    if (General.Round(Convert.ToDouble(dt2.Rows[irCnt]["AMOUNT"])) > 0.00)
                    {
                        this.dgvReport.Rows[irCnt].Cells["AMOUNT"].Value = "Dr " + Math.Abs(Convert.ToDouble(dt2.Rows[irCnt]["AMOUNT"])).ToString(General.GetNumericFormat());
                    }
                    else
                    {
                        // Math.Abs drops the minus sign, so a negative left-side amount looks the
                        // same as a positive one without the prefix.
                        this.dgvReport.Rows[irCnt].Cells["AMOUNT"].Value = Math.Abs(Convert.ToDouble(dt2.Rows[irCnt]["AMOUNT"])).ToString(General.GetNumericFormat());
                    }
                    this.dgvReport.Rows[irCnt].Cells["AMOUNT"].Style.Font = new Font(this.dgvReport.DefaultCellStyle.Font, FontStyle.Italic);
                    this.dgvReport.Rows[irCnt].Cells["GROUPNAME"].Style.Font = new Font(this.dgvReport.DefaultCellStyle.Font, FontStyle.Italic);
                    // The 20-pixel right padding offsets detail amounts from the group amounts,
                    // which have no padding.
                    this.dgvReport.Rows[irCnt].Cells["AMOUNT"].Style.Padding = new Padding(0, 0, 20, 0);
                }
            }
            // Mirrors the left-side loop for Tables[0], writing into the right-side columns and
            // summing GROUPID "0" rows into _Credit.
            for (int irCnt = 0; irCnt < dt1.Rows.Count; irCnt++)
            {
                this.dgvReport.Rows[irCnt].Cells["LEDGERID1"].Value = dt1.Rows[irCnt]["LEDGERID"].ToString();
                this.dgvReport.Rows[irCnt].Cells["GROUPID1"].Value = dt1.Rows[irCnt]["GROUPID"].ToString();
                this.dgvReport.Rows[irCnt].Cells["GROUPNAME1"].Value = dt1.Rows[irCnt]["GROUPNAME"].ToString();

                if (dt1.Rows[irCnt]["GROUPID"].ToString() == "0")
                {
                    this.dgvReport.Rows[irCnt].Cells["AMOUNT1"].Value = Convert.ToDouble(dt1.Rows[irCnt]["AMOUNT"]).ToString(General.GetNumericFormat());
                    this.dgvReport.Rows[irCnt].Cells["GROUPNAME1"].Style.Font = new Font(this.dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
                    this.dgvReport.Rows[irCnt].Cells["GROUPNAME1"].Style.ForeColor = Color.Blue;
                    this.dgvReport.Rows[irCnt].Cells["AMOUNT1"].Style.Font = new Font(this.dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
                    this.dgvReport.Rows[irCnt].Cells["AMOUNT1"].Style.ForeColor = Color.Blue;
                    this.dgvReport.Rows[irCnt].Cells["AMOUNT1"].Style.Padding = new Padding(0, 0, 00, 0);
                    _Credit += General.Val(dt1.Rows[irCnt]["AMOUNT"].ToString());
                }
                else
                {
                    // The sign test is reversed from the left side. A negative amount such as -80
                    // shows "Cr" before its absolute value, while zero or positive amounts keep
                    // their own sign and get no prefix.
                    if (General.Round(Convert.ToDouble(dt1.Rows[irCnt]["AMOUNT"])) < 0.00)
                    {
                        this.dgvReport.Rows[irCnt].Cells["AMOUNT1"].Value = "Cr " + Math.Abs(Convert.ToDouble(dt1.Rows[irCnt]["AMOUNT"])).ToString(General.GetNumericFormat());
                    }
                    else
                    {
                        this.dgvReport.Rows[irCnt].Cells["AMOUNT1"].Value = Convert.ToDouble(dt1.Rows[irCnt]["AMOUNT"]).ToString(General.GetNumericFormat());
                    }
                    this.dgvReport.Rows[irCnt].Cells["GROUPNAME1"].Style.Font = new Font(this.dgvReport.DefaultCellStyle.Font, FontStyle.Italic);
                    this.dgvReport.Rows[irCnt].Cells["AMOUNT1"].Style.Font = new Font(this.dgvReport.DefaultCellStyle.Font, FontStyle.Italic);
                    this.dgvReport.Rows[irCnt].Cells["AMOUNT1"].Style.Padding = new Padding(0, 0, 20, 0);
                }
            }
            // Both totals go on the last grid row, below the blank padding row. Each total is the
            // sum of the GROUPID "0" rows only.
            this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["GROUPNAME"].Value = "T O T A L";
            this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["GROUPNAME1"].Value = "T O T A L";
            this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["AMOUNT"].Value = _Debit.ToString(General.GetNumericFormat());
            this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["AMOUNT1"].Value = _Credit.ToString(General.GetNumericFormat());
            this.dgvReport.SetRowBold(this.dgvReport.Rows.Count - 1);
            // Cell selection lets a double-click target one side of a row, which the drill-down
            // relies on through ColumnIndex.
            this.dgvReport.SelectionMode = DataGridViewSelectionMode.CellSelect;
        }

        private void dgvReport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// The first report uses whatever values the public fields hold when the form loads, so
        /// callers set them before showing the form.
        /// </summary>
        private void frmBalanceSheet_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }
    }
}
