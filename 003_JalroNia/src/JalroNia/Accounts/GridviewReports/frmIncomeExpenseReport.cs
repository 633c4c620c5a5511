/*
 * Shows an income or expense report in a grid for a date range, optionally narrowed by account
 * group, ledger, salesman and cost centre. Filter values live in public fields that a caller sets
 * before the form loads. Load picks the layout codes and calls GenerateReport, which fetches rows
 * from the upInOutReport procedure, builds Cr/Dr balance text and two blank rows, then binds and
 * formats the grid with a bold totals row at the bottom. The Options button reopens the filter
 * dialog prefilled from the same fields, and double-click or Enter on a row opens that row's
 * voucher.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalroNia.General.Classes;
using A = ZenbeVia.General;
using DB = ZenbeVia.DB;
using M = ZenbeVia.Messages;
using S = ZenbeVia.Settings.MainSettings;
using ZenbeVia.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{

    public class frmIncomeExpenseReport : ReportForm
    {
        #region Declarations

        /// <summary>
        /// Public filters read at load and refresh; an ID of -1 means no filter, because every
        /// check below acts only on values greater than zero.
        /// </summary>
        public bool IsIncome = true;
        public long AccGroupID = -1;
        public long AccLedgerID = -1;
        public long SalesRouteID = -1;
        public long SalesmanID = -1;
        public long CostCentreID = -1;
        public DateTime FromDate;
        public DateTime ToDate;
        public string Salesman = "";
        public string CostCentreName = "";
        public bool ShowSummary = false;
        private System.ComponentModel.IContainer components = null;

        #endregion

        public frmIncomeExpenseReport()
        {
            InitializeComponent();
            // Name is assigned inside InitializeComponent, so this check must come after it to
            // pass the right form name.
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);

            MdiParent = ZenbeVia.General.objFrmMain;

            btnRefresh.Click += btnRefresh_Click;
            btnOptions.Click += btnOptions_Click;
            dgvReport.KeyDown += dgvReport_KeyDown;
            dgvReport.CellDoubleClick += dgvReport_CellDoubleClick;
        }


        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }




        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                InvokeTransaction();

        }

        //Report Options 
        private void btnOptions_Click(object sender, EventArgs e)
        {
            // When ActivateIfOpened returns false, a new dialog is filled from this report's
            // current filters; otherwise nothing is set up.
            frmIncomeExpenseDialog frm = new frmIncomeExpenseDialog();
            if (!ActivateIfOpened(frm.Name, "")) {
                frm.dtpFrom.Value = FromDate;
                frm.MdiParent = MdiParent;
                frm.IsIncome = IsIncome;
                frm.dtpTo.Value = ToDate;
                frm.AccLedgerID = AccLedgerID;
                frm.AccGroupID = AccGroupID;
                frm.chkShowSummary.Checked = ShowSummary;
                if (AccGroupID > 0) {
                    frm.cbGroupUnder.SelectedValue = AccGroupID;
                    frm.chkGroupUnder.Checked = true;
                }
                if (AccLedgerID > 0) {
                    frm.cbAccLedger.SelectedValue = AccLedgerID;
                    frm.chkAccLedger.Checked = true;
                }
                // Unlike the group and ledger, the cost centre is cleared outright when unset, so
                // the dialog never shows a stale pick.
                if (CostCentreID> 0) {
                    frm.cbCostCentre.SelectedValue = CostCentreID;
                    frm.ckbCostCentre.Checked = true;
                }
                else { frm.cbCostCentre.SelectedIndex = -1; frm.ckbCostCentre.Checked = false; }
                frm.Show();
            }
        }


        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }




        #region Invoke Transaction
        private void InvokeTransaction()
        {
            try { 
            // Voucher cell holds the type as its first word and the form after the first space;
            // for "T F G", VType is "T" and VForm is "F G". VNo holds the prefix and the number
            // split on a space.
            string VPrefix, VoucherNo, VType,VForm;
            string RowData = "";
            RowData = dgvReport.CurrentRow.Cells["Voucher"].FormattedValue.ToString();
            string[] Words = RowData.Split(' ');
            VType = Words[0];
            VForm = RowData.Substring(RowData.IndexOf(' ') + 1);

            RowData = dgvReport.CurrentRow.Cells["VNo"].FormattedValue.ToString();
            string[] InvoiceID = RowData.Split(' ');
            VPrefix = InvoiceID[0];
            // A VNo with no space, as on the blank total rows, leaves one word, so this index
            // throws and the empty catch makes the action do nothing; a missing current row ends
            // the same way.
            VoucherNo = InvoiceID[1];
            // The transaction form opens only when the number part is positive.
            if (A.Val(VoucherNo) > 0)
            {
                var IV = new TransactionInvoker();
                IV.VoucherForm = VForm;
                IV.VoucherPrefix = VPrefix;
                IV.VoucherType = VType;
                IV.VoucherNumber = Convert.ToInt64(VoucherNo);
                IV.ShowTransactionForm();
            }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Methods
        private DataSet GetIncomeExpenseReport(long AccGroupID, long AccLedgerID, DateTime fromDate, DateTime ToDate,long SalesRouteID, long SalemanID)
        {
            double TotPrevBalance = 0;
            string Blnc = "";
            DataSet ds = new DataSet();
            // The SalesmanID and CostCentreID values sent here come from the form's fields rather
            // than from the method's parameters.
            object[,] param = {
                                { "AccGroupID", AccGroupID },
                                { "AccLedgerID", AccLedgerID },
                                { "FromDate", fromDate },
                                { "ToDate", ToDate },
                                { "BranchID", A.BRANCHID },
                                { "SalesRouteID", SalesRouteID },
                                { "SalesmanID", SalesmanID },
                                { "CostCentreID", CostCentreID },
                                { "ShowSummary", ShowSummary }
                              };
            ds = DB.ExecuteQuery_SP("upInOutReport", param);
            // Title shows the kind and date range; salesman and cost centre lines are added only
            // when those filters are set.
            if (IsIncome) lblReportTitle.Text = "Income" + " : " + fromDate.ToShortDateString() + " - " + ToDate.ToShortDateString();
            else lblReportTitle.Text = "Expense" + " : " + fromDate.ToShortDateString() + " - " + ToDate.ToShortDateString();
            if (SalesmanID > 0) lblReportTitle.Text += " \n Salesman : " + Salesman;
            if (CostCentreID > 0) lblReportTitle.Text += " \n CostCentre : " + CostCentreName;
            try
            {
                // Starts at row 1: each row's "Balance " text is the previous row's "Balance" plus
                // this row's "CurrentBalance". Note "Balance " with a trailing space is a separate
                // column from "Balance".
                for (int i = 1; i < ds.Tables[0].Rows.Count; i++)
                {
                    TotPrevBalance = Convert.ToDouble(ds.Tables[0].Rows[i - 1]["Balance"]) + Convert.ToDouble(ds.Tables[0].Rows[i]["CurrentBalance"]);
                    ds.Tables[0].Rows[i]["Balance "] = TotPrevBalance.ToString(A.GetNumericFormat());
                }
                for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                {
                    // Sign picks the suffix: a Balance of -250 becomes 250 formatted with " Cr",
                    // and 0 or above keeps " Dr".
                    TotPrevBalance = Convert.ToDouble(ds.Tables[0].Rows[j]["Balance"]);
                    if (TotPrevBalance < 0)
                    {
                        Blnc = Math.Abs(TotPrevBalance).ToString(A.GetNumericFormat()) + " Cr";
                    }
                    else
                    {
                        Blnc = TotPrevBalance.ToString(A.GetNumericFormat()) + " Dr";
                    }
                    ds.Tables[0].Rows[j]["Balance "] = Blnc;
                }
                // Two empty rows go at the end: the last becomes the totals row in
                // FormatIncomeExpenseReport and the one before it is a spacer.
                for (int i = 0; i < 2; i++)
                {
                    DataRow row = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.Add(row);
                }
            }
            catch (Exception)
            {

            }

            return ds;
        }

        private void GenerateReport()
        {
            DataSet ds = new DataSet();
            // Order matters: fetch and post-process first, then bind and format, then maximise the
            // window.
            ds = GetIncomeExpenseReport(AccGroupID, AccLedgerID, FromDate, ToDate, SalesRouteID, SalesmanID);
            FormatIncomeExpenseReport(ds);
            WindowState = FormWindowState.Maximized;
        }

        private void FormatIncomeExpenseReport(DataSet ds)
        {
            try
            {
                dgvReport.DataSource = ds.Tables[0];
                // Per-transaction column widths are set only in detail mode.
                if (!ShowSummary)
                {
                    dgvReport.Columns["MasterID"].Width = 60;
                    dgvReport.Columns["Voucher"].Width = 80;
                    dgvReport.Columns["VNo"].Width = 90;
                    dgvReport.Columns["Date"].Width = 180;
                    dgvReport.Columns["Account_Name"].Width = 100;
                }
                dgvReport.Columns["Balance"].Width = 180;
                dgvReport.Columns["Balance "].Width = 180;           

                dgvReport.Columns["Balance"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Debit"].DefaultCellStyle.Format = @A.Currency_Format;

                dgvReport.Columns["Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Balance "].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReport.Columns["Balance"].DefaultCellStyle.ForeColor = Color.Red;

                if (!ShowSummary)
                {
                    dgvReport.Columns["VNo"].Width = 100;
                    dgvReport.Columns["TransactionNoInfo"].Width = 100;
                }
                // This later assignment wins, so Balance ends at 100 wide, not the 180 set above.
                dgvReport.Columns["Balance"].Width = 100;

                // The last grid row is the second blank row added in GetIncomeExpenseReport; it
                // gets the Debit and Credit column sums rounded to S.decimalPoints.
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Account_Name"].Value = "Total :";
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Debit"].Value = dgvReport.CalculateColumnSum("Debit", S.decimalPoints);
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Credit"].Value = dgvReport.CalculateColumnSum("Credit", S.decimalPoints);
                // The row two above the totals row is the last data row, whose Balance text is
                // carried down as the closing balance.
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Balance "].Value = dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["Balance "].Value;

                // Called directly so each refresh bolds and scrolls to the totals row, not just
                // the first showing.
                frmIncomeExpenseReport_Shown(null, null);
                dgvReport.LoadGridViewDesignSettings();
            }
            catch (Exception)
            {

            }
        }
        #endregion

        private void frmIncomeExpenseReport_Load(object sender, EventArgs e)
        {
            // Layout codes must be set before GenerateReport, because formatting ends with
            // LoadGridViewDesignSettings; summary and detail views use different codes.
            if (!ShowSummary){
                ReportCode = "INTRNSAC";
                dgvReport.ControlCode = "INTRNSACTNLDGR";
                dgvReport.GridViewCode = "INTRNSACTNGRDVW";
            }
            else{
                ReportCode = "IEDETASUMMARY";
                dgvReport.ControlCode = "DTL_EXPINCSMRY";
                dgvReport.GridViewCode = "DTL_EXPINC_SMRY";
            }
            GenerateReport();
        }

        private void frmIncomeExpenseReport_Shown(object sender, EventArgs e)
        {
            // Bolds the last row (the totals row) and moves the view and current cell to it.
            if (dgvReport.Rows.Count > 0)
            {
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
                dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex, dgvReport.FirstDisplayedScrollingRowIndex];
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Frees designer components only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the form's name and size and wires Load and Shown; Load triggers the first report
        /// run.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            lblReportTitle.Location = new Point(7, 20);
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(503, 467);
            this.Name = "frmIncomeExpenseReport";
            this.Text = "Income / Expense Report";
            this.Load += frmIncomeExpenseReport_Load;
            this.Shown += frmIncomeExpenseReport_Shown;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
