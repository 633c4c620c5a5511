/*
 * Shows a counter shift summary grid from the stored procedure uspRepInvCounterShiftReport. It
 * uses the public counter, shift and date fields, which the caller sets before the form loads.
 * Load and Refresh both run generateReport, which binds the result, appends three blank rows and
 * has calculateSummary fill the total and cash variance rows. Double-clicking a data row opens the
 * voucher named in its reference columns. Options reopens the selection dialog seeded with the
 * current values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.General.Classes;

namespace JalroNia.Accounts.GridviewReports
{
    public partial class frmInvCounterShiftReport : ZenbeVia.Windows.Forms.ReportForm
    {
        #region Declaration
        /// <summary>
        /// These values reach the procedure unchanged. A ShiftID of -1 is what the dialog sends
        /// when no shift filter is chosen.
        /// </summary>
        public Int64 CounterID, ShiftID;
        public DateTime FromDate, AsOnDate;
        public string CounterName, ShiftName;
        /// <summary>
        /// Holds the Total row index first, then the Cash Variance row index.
        /// </summary>
        private int lastRow = 0;
        #endregion Declaration

        #region Constructors
        public frmInvCounterShiftReport()
        {
            InitializeComponent();
            if (CloseFormIfOpened) CloseOpenedForm(Name);
            this.MdiParent = ZenbeVia.General.objFrmMain;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            this.ReportCode = "0WX";
            this.dgvReport.ControlCode = "GRP" + "0WX" + "001";
            this.dgvReport.GridViewCode = "GRD" + "0WX" + "001";

            // Variables inintialization
            CounterID = -1;
            ShiftID = -1;
            FromDate = System.DateTime.Today.Date;
            AsOnDate = System.DateTime.Today.Date;
            CounterName = "";
            ShiftName = "";
        }
        #endregion

        #region Event Handlers
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
            InvokeTransaction();
        }

        #endregion

        #region My Functions
        void InvokeTransaction()
        {
            try
            {
                string voucherPrefix, voucherNumber, voucherType, voucherForm;
                string str = "";
                // colReference holds the voucher type and then the form name, split at the first
                // space. For example, "SI Sales Invoice" gives type "SI" and form "Sales Invoice".
                str = dgvReport.CurrentRow.Cells["colReference"].FormattedValue.ToString();
                string[] referenceParts = str.Split(' ');
                voucherType = referenceParts[0];
                voucherForm = str.Substring(str.IndexOf(' ') + 1);

                // colReferenceNo holds the prefix and the number, separated by a space. A blank
                // summary row yields a single empty part, so reading the second part throws. The
                // catch below then ends the call without opening anything.
                str = dgvReport.CurrentRow.Cells["colReferenceNo"].FormattedValue.ToString();
                string[] referenceNoParts = str.Split(' ');

                voucherPrefix = referenceNoParts[0];
                voucherNumber = referenceNoParts[1];
                if (ZenbeVia.General.Val(voucherNumber) > 0)
                {
                    TransactionInvoker tw = new TransactionInvoker();
                    tw.VoucherForm = voucherForm;
                    tw.VoucherPrefix = voucherPrefix;
                    tw.VoucherType = voucherType;
                    tw.VoucherNumber = Convert.ToInt64(voucherNumber);
                    tw.ShowTransactionForm();
                }
            }
            catch (Exception ex) { }
        }
        void btnOptions_Click(object sender, EventArgs e)
        {
            frmInvCounterShiftDlg frm = new frmInvCounterShiftDlg();
            // Setting the date fires the dialog's ValueChanged, which loads its shift list before
            // ShowDialog runs the dialog's Load handler.
            frm.dtpFrom.Value = this.AsOnDate;
            frm.AsOnDate = this.AsOnDate;
            frm.CounterID = CounterID;
            // Only a shift ID above 0 ticks the check box, and its handler enables the shift
            // combo. Otherwise the dialog starts with the shift filter off.
            if (ShiftID > 0)
            {
                frm.chkShift.Checked = true;
                frm.ShiftID = ShiftID;
            }
            frm.ShowDialog();
        }
        void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }
        void generateReport()
        {
            // Unbinding first leaves the grid empty when the procedure returns no rows, because
            // nothing is rebound in that case.
            dgvReport.DataSource = null;
            object[,] param = {{"@xBranchID", ZenbeVia.General.BRANCHID},
                             {"@xFromDate", FromDate.Date},
                             {"@xAsOnDate", AsOnDate.Date},
                             {"@xCounterID", CounterID},
                             { "@xShiftID", ShiftID }};
            DataSet ds = new DataSet();
            ds = ZenbeVia.DB.ExecuteQuery_SP("uspRepInvCounterShiftReport", param);
            if (ds.Tables[0].Rows.Count > 0)
            {

                // Three blank rows are appended: the first becomes Total, the second stays empty
                // as a spacer and the last becomes Cash Variance. For example, 10 data rows give
                // 13 rows, with Total at index 10 and Cash Variance at index 12.
                DataRow dr = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.Add(dr);

                dr = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.Add(dr);

                dr = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.Add(dr);

                dgvReport.DataSource = ds.Tables[0];
                dgvReport.Columns["colOpnCash"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["colOpnBank"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["colRcpTot"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["colPayTot"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["colClsCash"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["colReference"].Visible = false;
                dgvReport.Columns["colVoucherNum"].Width = 200;
                calculateSummary();
            }


        }
        void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                // Count - 3 is the first appended blank row. The column sums are written there as
                // text in the application's numeric format.
                lastRow = dgvReport.Rows.Count - 3;
                dgvReport.Rows[lastRow].Cells["colVoucherNum"].Value = "Total";
                dgvReport.Rows[lastRow].Cells["colOpnCash"].Value = dgvReport.CalculateColumnSum("colOpnCash").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[lastRow].Cells["colOpnBank"].Value = dgvReport.CalculateColumnSum("colOpnBank").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[lastRow].Cells["colRcpTot"].Value = dgvReport.CalculateColumnSum("colRcpTot").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[lastRow].Cells["colPayTot"].Value = dgvReport.CalculateColumnSum("colPayTot").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[lastRow].Cells["colClsCash"].Value = dgvReport.CalculateColumnSum("colClsCash").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.SetRowBold(lastRow);
                lastRow = dgvReport.Rows.Count - 1;
                dgvReport.Rows[lastRow].Cells["colVoucherNum"].Value = "Cash Variance";
                // lastRow - 2 is the Total row. The variance is total payments minus the sum of
                // total opening bank and total closing cash, and it is placed under colOpnCash.
                // For example, 500 - (100 + 350) = 50.
                dgvReport.Rows[lastRow].Cells["colOpnCash"].Value = Convert.ToDouble(dgvReport.Rows[lastRow - 2].Cells["colPayTot"].Value.ToString()) - (Convert.ToDouble(dgvReport.Rows[lastRow - 2].Cells["colOpnBank"].Value.ToString()) + Convert.ToDouble(dgvReport.Rows[lastRow - 2].Cells["colClsCash"].Value.ToString()));
                dgvReport.SetRowBold(lastRow);



            }
        }
        private void frmInvCounterShiftReport_Load(object sender, EventArgs e)
        {
            generateReport();
            // ShiftName is the shift combo text passed by the dialog, so the title can read with
            // an empty shift.
            this.Text = lblReportTitle.Text = "Counter summary report for " + ShiftName + " of " + CounterName + " on " + FromDate.ToString("dd-MM-yyyy") + " as on " + AsOnDate.ToString("dd-MM-yyyy");
        }
        private void frmInvCounterShiftReport_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0)
            {
                // Bolds the same rows that calculateSummary marked, the last row and the third
                // from last, once the form is on screen.
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 3);
            }
        }
        #endregion

    }
}
