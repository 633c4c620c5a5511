/*
 * Shows a payment report in a grid and lets the user open the voucher behind a row. The public
 * filter fields are read by the stored procedure call, so they must be set before the form loads;
 * Load and Refresh both run GenerateReport. GenerateReport gets the data, adds five blank rows at
 * the end, binds and formats the grid, writes a total into the first blank row, and then bolds
 * rows counted back from the grid's end. Pressing Enter or double-clicking a row parses that row's
 * voucher cells and opens the transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.General.Classes;

namespace JalroNia.Accounts.GridviewReports
{
    public partial class frmPaymentReportView : ZenbeVia.Windows.Forms.ReportForm
    {
        public DateTime FromDate, ToDate;
        /// <summary>
        /// -1 is the default. The options handler treats a negative ledger or group id as unset,
        /// and the title treats a route or employee id of 0 or less as unset.
        /// </summary>
        public long AccLedgerID = -1, AccGroupID = -1;
        public long SalesRouteID = -1, EmployeeID = -1, CostCenterID = -1;
        public string VoucherType = "";
        public string SalesRouteName = "", Employee = "";
        public bool IsIncludePI_CP = false;

        #region Constructor
        public frmPaymentReportView()
        {
            InitializeComponent();
            // Grid and button events are wired here because the designer code wires only Load and
            // Shown.
            if (CloseFormIfOpened) CloseOpenedForm(Name);
            ReportCode = clsConstants.frmPaymentReportView;
            dgvReport.ControlCode = clsConstants.dgvReport;
            dgvReport.GridViewCode = clsConstants.SysControls_sGrid_101;

            this.MdiParent = ZenbeVia.General.objFrmMain;

            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);

            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }

        void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }

        void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                InvokeTransaction();
        }

        private void InvokeTransaction()
        {
            try
            {
                string prefix, voucherNo, sVType, sVForm;
                string dummy = "";
                // The text before the first space becomes the type, and the rest becomes the form.
                // For example, "PV Cash Payment" gives the type "PV" and the form "Cash Payment".
                // If there is no space, IndexOf returns -1, so the form is the whole text.
                dummy = dgvReport.CurrentRow.Cells["Voucher No"].FormattedValue.ToString();
                string[] v = dummy.Split(' ');
                sVType = v[0];
                sVForm = dummy.Substring(dummy.IndexOf(' ') + 1);
                dummy = dgvReport.CurrentRow.Cells["Voucher No_1"].FormattedValue.ToString();
                // "CP 125" gives the prefix "CP" and the number "125". On a blank padding row or
                // the total row this cell is empty, so words has one item, words[1] throws, and
                // the empty catch means nothing opens.
                string[] words = dummy.Split(' ');
                prefix = words[0];
                voucherNo = words[1];
                // The cell holds the voucher's financial year id.
                long FinancialYearID = Convert.ToInt64(dgvReport.CurrentRow.Cells["FinancialYearID"].FormattedValue.ToString());
                // Only a voucher number with a positive numeric value opens a transaction form.
                if (ZenbeVia.General.Val(voucherNo) > 0)
                {
                    TransactionInvoker t = new TransactionInvoker();
                    t.VoucherForm = sVForm;
                    t.VoucherPrefix = prefix;
                    t.VoucherType = sVType;
                    t.FinancialYearID = FinancialYearID;
                    t.VoucherNumber = Convert.ToInt64(voucherNo);

                    t.ShowTransactionForm();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmPaymentReport frm = new frmPaymentReport();
            // The filter screen is filled from this report's values only when a new one opens. An
            // already open instance is activated unchanged. It is shown first, so that its Load
            // does not reset the values set here.
            if (!ActivateIfOpened(frm.Name))
            {
                frm.MdiParent = this.MdiParent;
                frm.Show();
                frm.dtpFromDate.Value = FromDate;
                frm.dtpToDate.Value = ToDate;
                // A negative id leaves the combo at whatever the new filter screen chose. The
                // checkbox shows whether the id is set.
                if (AccLedgerID >= 0)
                    frm.cbAccLedger.SelectedValue = AccLedgerID;
                if (AccGroupID >= 0)
                    frm.cbAccGroup.SelectedValue = AccGroupID;
                frm.chkAccLedger.Checked = (AccLedgerID >= 0) ? true : false;
                frm.chkAccGroup.Checked = (AccGroupID >= 0) ? true : false;
                frm.cbPaymentType.Text = VoucherType;
                frm.MdiParent = this.MdiParent;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private DataSet GetPaymentReport()
        {
            DataSet ds = new DataSet();

            // Each row pairs a stored-procedure parameter name with its value. The -1 defaults are
            // passed through as they are.
            object[,] strSPParams ={
                        { "@FromDate", FromDate },
                        { "@ToDate", ToDate }, 
                        { "@BranchID", ZenbeVia.General.BRANCHID }, 
                        { "@AccGroupID", AccGroupID }, 
                        { "@AccLedgerID", AccLedgerID },
                        { "@VoucherType", VoucherType },
                        { "@SalesRouteID",SalesRouteID },
                        { "@EmployeeID",EmployeeID },
                        { "@CostCenterID",CostCenterID }, 
                        { "@IncludePI_CP",IsIncludePI_CP }
                        };

            ds = DB.ExecuteQuery_SP("SP_Rpt_PaymentReport", strSPParams);

            lblReportTitle.Text = "Payment Report from " + FromDate.ToShortDateString() + " to " + ToDate.ToShortDateString();
            if (SalesRouteID > 0)
                lblReportTitle.Text += " for Route: " + SalesRouteName;
            if (EmployeeID > 0)
                lblReportTitle.Text += " for Employee: " + Employee;
            try
            {
                // The five empty rows are slots for the layout set later. With 20 data rows the
                // table holds 25, and index 20, which is Count - 5, receives "Total". If the table
                // is missing, the exception is swallowed and the DataSet is returned as it is.
                for (int j = 0; j < 5; j++)
                {
                    DataRow dr = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
            }
            return ds;
        }

        private void GenerateReport()
        {
            DataSet ds = new DataSet();
            ds = GetPaymentReport();
            FormatPaymentReport(ds);
            // The window is maximized again after every run, including Refresh.
            this.WindowState = FormWindowState.Maximized;
        }
       
        private void FormatPaymentReport(DataSet ds)
        {
            try
            {
                // Every column name used below must be in the result. A missing one throws, so the
                // remaining widths, the total and the bolding are all skipped.
                dgvReport.DataSource = ds.Tables[0];               
                dgvReport.Columns["Cr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Balance"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Credit"].Width = 60;
                dgvReport.Columns["Debit"].Width = 60;
                dgvReport.Columns["Voucher Date"].Width = 90;
                dgvReport.Columns["Account/Ledger"].Width = 150;
                dgvReport.Columns["Account/Narration"].Width = 200;
                dgvReport.Columns["Cr"].Width = 120;
                dgvReport.Columns["Reference"].Width = 150;
                dgvReport.Columns["BranchID"].Visible = false;
                if (ZenbeVia.Settings.MainSettings.ShowSalesRouteArea)
                    dgvReport.Columns["Sales Route"].Width = 150;
                else
                    dgvReport.Columns["Sales Route"].Visible = false;
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Account/Narration"].Value = "Total";
                // The total is the sum of the "Cr" column, formatted with the application's
                // numeric format, and it is written into the first of the five padding rows.
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Cr"].Value = dgvReport.CalculateColumnSum("Cr").ToString(ZenbeVia.General.GetNumericFormat());
                // Called directly so that bolding and scrolling are done again after each refresh,
                // and not only on the form's first Shown event.
                frmPaymentReportView_Shown(null, null);
            }
            catch (Exception) { }
        }

        private void frmPaymentReportView_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private void frmPaymentReportView_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0)
            {
                // The indexes count back from the grid's end, so they line up with the total row
                // and the padding rows added in GetPaymentReport. The guard only excludes an empty
                // grid.
                dgvReport.SetRowBold(dgvReport.Rows.Count - 5);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 3);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 2);
                // The grid scrolls to the last row, and the current cell is moved there in the
                // first visible column, so the user starts at the totals area.
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
                dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex, dgvReport.FirstDisplayedScrollingRowIndex];
            }
        }
        #endregion     
    }
}
