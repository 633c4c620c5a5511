/*
 * Shows a DataSet supplied by the caller in a report grid, with a title and the given MDI parent.
 * The four-argument constructor stores the report code and title, then GenerateReport picks a
 * formatter by the upper-cased code. Only ACCLEDGER is handled; any other code leaves the grid
 * unbound. FormatAccLedgerReport fills trailer rows at the end of the table with totals and
 * balances, then shows the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms; 

namespace JalroNia.Accounts.GridviewReports
{
    using Form = System.Windows.Forms.Form;
    public partial class frmReportView : ReportForm
    {
        public frmReportView()
        {
            InitializeComponent();
        }

        public frmReportView(string ReportCode, DataSet Ds, string ReportTitle, Form mdiParent)
        {
            InitializeComponent();
            this.ReportCode = ReportCode;
            lblReportTitle.Text = ReportTitle;
            GenerateReport(Ds);
            MdiParent = mdiParent;
        }

        private void GenerateReport(DataSet ds)
        {
            // Upper-casing makes the match case-insensitive, so "AccLedger" also selects the
            // ledger layout.
            string RptCode = ReportCode.ToUpper();
            switch (RptCode)
            {
                case "ACCLEDGER": FormatAccLedgerReport(ds); break;
            }
        }
        #region Temporary datatable
        /// <summary>
        /// Builds a four-column table of five rows, each dated with the current time.
        /// </summary>
        private static DataTable GetTable()
        {
            DataTable table = new DataTable();

            table.Columns.Add("Dosage", typeof(int));
            table.Columns.Add("Drug", typeof(string));
            table.Columns.Add("Patient", typeof(string));
            table.Columns.Add("Date",typeof(DateTime));
           
            table.Rows.Add(25, "Indocin","David", DateTime.Now);
            table.Rows.Add(50, "Indocin","David", DateTime.Now);
            table.Rows.Add(10, "Enebrel","Sam", DateTime.Now);
            table.Rows.Add(21, "Hydralazine","Christoff", DateTime.Now);
            table.Rows.Add(100, "Combivent","Janet", DateTime.Now);
            

            return table;
        }

        #endregion

        /// <summary>
        /// Expects the table to end with blank trailer rows. Row Rows.Count - 7 is read as the last
        /// ledger row, and rows at offsets -5, -3 and -2 are written. With fewer than seven rows,
        /// or a missing column, the exception is shown in a message box titled with the report
        /// title.
        /// </summary>
        private void FormatAccLedgerReport(DataSet ds)
        {
            try
            {
                dgvReport.DataSource = ds.Tables[0];
                dgvReport.Columns["clnRunningBalance"].Visible = false;
                dgvReport.Columns["clnRemarks"].Visible = false;
                dgvReport.Columns["clnAmount"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["clnBalance"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["DR"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["clnAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["CR"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["clnBalance"].DefaultCellStyle.ForeColor = Color.Red;

                dgvReport.Columns["clnDate"].Width = 60;
                dgvReport.Columns["clnVoucherNo"].Width = 60;
                dgvReport.Columns["clnParticulars"].Width = 90;
                dgvReport.Columns["clnRefNo"].Width = 160;

                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["clnParticulars"].Value = "Totals for the page :";
                // Sums use the "0.00" format, so a DR total of 1234.5 shows as 1234.50. The Amount
                // cell of the totals row copies clnClosingBalance from row Count - 7.
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["clnDR"].Value = dgvReport.CalculateColumnSum("DR").ToString("0.00");
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["clnCR"].Value = dgvReport.CalculateColumnSum("CR").ToString("0.00");
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Amount"].Value = dgvReport.Rows[dgvReport.Rows.Count - 7].Cells["clnClosingBalance"].Value;

                dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["clnParticulars"].Value = "Classification of balance :";
                // The classification line takes clnBillNo from the first row, and the closing
                // balance line takes the Amount of row Count - 7.
                dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["clnBillNo"].Value = dgvReport.Rows[0].Cells["clnBillNo"].Value;

                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["clnParticulars"].Value = "Closing balance :";
                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["clnBillNo"].Value = dgvReport.Rows[dgvReport.Rows.Count - 7].Cells["Amount"].Value;

                dgvReport.SetRowBold(dgvReport.Rows.Count - 5);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 3);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 2);
                // Show runs here, so a ledger report that formats without error is displayed by
                // the constructor itself; if formatting fails, the form stays hidden.
                this.Show();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, lblReportTitle.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Attached to ResizeEnd in the designer. Its body is empty, so resizing does nothing
        /// extra.
        /// </summary>
        private void frmReportView_ResizeEnd(object sender, EventArgs e)
        {
           
        }
    }
}
