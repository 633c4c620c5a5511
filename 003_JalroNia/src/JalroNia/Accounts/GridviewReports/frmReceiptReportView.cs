/*
 * Shows receipts for a date range and filter set in a report grid, fetched through the
 * spReceiptReport stored procedure. Public fields hold the filters. GenerateReport runs on Load
 * and on the Refresh button: it queries, formats the grid and maximizes the form. GetReceiptReport
 * appends five blank rows to the result, and FormatReceiptReport and the Shown handler reach those
 * trailer rows by counting back from the grid's end, to write and bold the page total.
 * Double-clicking a row or pressing Enter opens its voucher, and the Options button opens the
 * filter screen filled with the current filters.
 */
using System;
using System.Data;
using System.Linq;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms;
using static ZenbeVia.Settings;
using ZenbeVia;
using JalroNia.General.Classes;

namespace JalroNia.Accounts.GridviewReports
{
    public partial class frmReceiptReportView : ReportForm
    {
        /// <summary>
        /// Filters sent to spReceiptReport. The ID fields start at -1 in the constructor.
        /// btnOptions_Click treats a negative ledger or group ID as unset, and the title names the
        /// salesman only for a SalesmanID above zero.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        public Int64 AccLedgerID;
        public Int64 AccGroupID;
        public Int64 SalesRouteID;
        public Int64 SalesmanID;
        public Int64 CostCenterID;
        public string VoucherType;
        public string Employee;
        public bool IsIncludeSI_CR;
        public bool BillToBillReceipt;

        public frmReceiptReportView()
        {
            AccLedgerID = -1;
            AccGroupID = -1;
            SalesRouteID = -1;
            SalesmanID = -1;
            CostCenterID = -1;
            VoucherType = "";
            Employee = "";
            IsIncludeSI_CR = false;
            BillToBillReceipt = false;

            // InitializeComponent must run first because it assigns Name, which CloseOpenedForm is
            // given to find an earlier copy of this form.
            InitializeComponent();
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);

            ReportCode = "RECEIPTREPORT";
            dgvReport.ControlCode = "DGVRECEIPTREPORT";
            dgvReport.GridViewCode = "551";
            MdiParent = ZenbeVia.General.objFrmMain;
            // The grid and button handlers are attached here; the designer file wires only Load
            // and Shown.
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click+=new EventHandler(btnOptions_Click);
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }

        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) InvokeTransaction();
        }       

        private void InvokeTransaction()
        {
            try
            {
                string VoucherPrefix, VoucherNumber;
                string VoucherType = "", VoucherForm;
                // The voucher cell is split on spaces. The first token serves as both type and
                // prefix, the second as the number, and VoucherForm takes everything after the
                // first space. For a cell reading "AB 12", type and prefix are "AB", and both
                // VoucherForm and VoucherNumber are "12".
                string[] str = dgvReport.CurrentRow.Cells["clnVoucherNo"].FormattedValue.ToString().Split(' ');
                VoucherType = str[0];
                VoucherForm = dgvReport.CurrentRow.Cells["clnVoucherNo"].FormattedValue.ToString().Substring(dgvReport.CurrentRow.Cells["clnVoucherNo"].FormattedValue.ToString().IndexOf(' ') + 1);
                str = dgvReport.CurrentRow.Cells["clnVoucherNo"].FormattedValue.ToString().Split(' ');
                VoucherPrefix = str[0];
                VoucherNumber = str[1];

                // The hidden column holds the voucher's financial year id. Text with no space, or
                // an empty year cell, throws; the catch below then leaves no voucher opened.
                Int64 FinancialYearID = Convert.ToInt64(dgvReport.CurrentRow.Cells["clnFinancialYearID"].FormattedValue.ToString());
                // Only a number that evaluates above zero opens the transaction; otherwise the key
                // or double-click does nothing.
                if (ZenbeVia.General.Val(VoucherNumber) > 0)
                {
                    TransactionInvoker TI = new TransactionInvoker();
                    TI.VoucherForm = VoucherForm;
                    TI.VoucherPrefix = VoucherPrefix;
                    TI.VoucherType = VoucherType;
                    TI.FinancialYearID = FinancialYearID;
                    TI.VoucherNumber = Convert.ToInt64(VoucherNumber);
                    TI.ShowTransactionForm();
                }
            }
            catch (Exception ex) { }
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmReceiptReport frm = new frmReceiptReport();
            // Current filters are copied into the options screen only when ActivateIfOpened
            // returns false. It is shown first, so that its Load does not reset them.
            if (!ActivateIfOpened(frm.Name))
            {
                frm.MdiParent = MdiParent;
                frm.Show();
                frm.dtpFromDate.Value = FromDate;
                frm.dtpToDate.Value = ToDate;
                // SelectedValue is set only for a real ID, and the check boxes follow the same
                // test, so -1 leaves both filters cleared.
                if (AccLedgerID >= 0) frm.cbAccLedger.SelectedValue = AccLedgerID;
                if (AccGroupID >= 0) frm.cbAccGroup.SelectedValue = AccGroupID;

                frm.chkAccLedger.Checked = (AccLedgerID >= 0);
                frm.chkAccGroup.Checked = (AccGroupID >= 0);
                frm.cbReceiptType.Text = VoucherType;
                frm.MdiParent = MdiParent;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private DataSet GetReceiptReport()
        {
            DataSet dsReceiptReport = new DataSet();
            // Parameter names are passed as written to spReceiptReport. BranchID comes from the
            // global branch, not from a field of this form.
            object[,] Param = {
                                    { "FromDate", FromDate},
                                    { "ToDate", ToDate},
                                    {"BranchID", ZenbeVia.General.BRANCHID},
                                    {"AccGroupID", AccGroupID},
                                    {"AccLedgerID", AccLedgerID},
                                    {"VoucherType", VoucherType},
                                    {"SalesRouteID",SalesRouteID},
                                    {"SalesSmanID",SalesmanID},
                                    {"CostCenterID",CostCenterID},
                                    {"IncludeSI_CR",IsIncludeSI_CR},
                                    {"BillToBillReceipt", BillToBillReceipt}
                              };
            dsReceiptReport = DB.ExecuteQuery_SP("spReceiptReport", Param);
            lblReportTitle.Text = "Receipt Report from " + FromDate.ToShortDateString() + " to " + ToDate.ToShortDateString();
            if (SalesmanID > 0) lblReportTitle.Text = lblReportTitle.Text + ", SalesMan : " + Employee;
            try
            {
                DataRow dw;
                // Five blank rows are appended as a trailer, and the formatting and Shown code
                // count back from the grid's end to reach them. If the procedure returned no
                // table, the exception is swallowed and the DataSet is returned without the
                // padding.
                for (int line = 0; line < 5; line++)
                {
                    dw = dsReceiptReport.Tables[0].NewRow();
                    dsReceiptReport.Tables[0].Rows.Add(dw);
                }
            }
            catch (Exception ex) { }
            return dsReceiptReport;
        }

        private void GenerateReport()
        {
            // Each run, on Load or Refresh, rebinds the grid to a fresh result.
            DataSet ds = new DataSet();
            ds = GetReceiptReport();
            FormatReceiptReport(ds);
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Format the receipt report
        /// </summary>
        /// <param name="ds">Receipt report DataSet</param>
        private void FormatReceiptReport(DataSet ds)
        {
            try
            {
                // Rebinding recreates the grid rows, so the trailer text and bolding must be
                // written again after every refresh. A missing column name throws and ends
                // formatting at that point, with nothing reported.
                dgvReport.DataSource = ds.Tables[0];
                dgvReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Amount"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["AdjustmentAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns[0].Width = 60;
                dgvReport.Columns[1].Width = 60;
                dgvReport.Columns[2].Width = 90;
                dgvReport.Columns[3].Width = 150;
                dgvReport.Columns[5].Width = 200;
                dgvReport.Columns["clnAmount"].Width = 120;
                dgvReport.Columns["AdjustmentAmount"].Width = 150;
                dgvReport.Columns["clnFinancialYearID"].Visible = false;
                if (MainSettings.ShowSalesRouteArea) dgvReport.Columns["SalesRoute"].Width = 150;
                else dgvReport.Columns["CostCenter"].Visible = false;

                // When the grid holds only the table's rows, Rows.Count - 5 is the first padding
                // row. Ten data rows plus five blanks give 15 rows, so index 10 gets the label and
                // the Amount column's sum, written into clnAmount in the numeric format.
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells[0].Value = "Totals for the page :";
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["clnAmount"].Value = dgvReport.CalculateColumnSum("Amount").ToString(ZenbeVia.General.GetNumericFormat());
                // The Shown handler is called directly so the bolding and the scroll to the last
                // row are applied again after a refresh, since Shown itself fires only once.
                frmReceiptReportView_Shown(null, null);
            }
            catch (Exception es) { }
        }

        private void frmReceiptReportView_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private void frmReceiptReportView_Shown(object sender, EventArgs e)
        {
            // The guard checks only for an empty grid. The five padding rows keep the count at
            // five or more whenever a table came back, so the negative offsets stay in range.
            if (dgvReport.Rows.Count > 0)
            {
                // Rows -5, -3 and -2 from the end are made bold, the same offsets used for the
                // trailer rows.
                dgvReport.SetRowBold(dgvReport.Rows.Count - 5);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 3);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 2);

                // Scrolling to the last row and selecting its first visible cell leaves the totals
                // in view, with the current cell at the grid's end.
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
                dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex,
                    dgvReport.FirstDisplayedScrollingRowIndex];
            }
        }
    }
}
