/*
 * Shows a day book statement for one voucher type over a date range. The caller sets the public
 * fields before the form loads. On load the grid columns are built, the title is written, and the
 * summary procedure is run once with the branch, both dates and the voucher type. Its rows are
 * copied into the grid, then a blank row and a bold total row are added. The Options button opens
 * a prefilled dialog, but nothing here reads its values back.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmDailyStatementVTypeRpt : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Defaults to DateTime.MinValue, so the caller must set it before the form loads, because
        /// only Load reads it.
        /// </summary>
        public DateTime DateFrom = new DateTime();
        public DateTime DateTo = new DateTime();
        /// <summary>
        /// Passed unchanged as the procedure's voucher type filter. VoucherTypeName is used only in
        /// the title.
        /// </summary>
        public String VoucherType = "";
        public String VoucherTypeName = "";
        /// <summary>
        /// Holds the last query result. It stays an empty DataSet with no tables until a query
        /// succeeds.
        /// </summary>
        DataSet ds = new DataSet();

        public frmDailyStatementVTypeRpt()
        {

            InitializeComponent();

            // This runs after InitializeComponent, so it overrides anything the designer set on
            // the base report form.
            this.ReportCode = "VOUCHERSTATEMENT";
            this.dgvReport.ControlCode = "DailyStatement";
            this.dgvReport.GridViewCode = "DailyStatementVTypeGridview";
            // This uses this.Name, which InitializeComponent has already set to the form's class
            // name.
            if (this.CloseFormIfOpened == true) this.CloseOpenedForm(this.Name);
            this.MdiParent = ZenbeVia.General.objFrmMain;
            this.WindowState = FormWindowState.Maximized;

            this.btnOptions.Click += new EventHandler(btnOptions_Click);
        }
        
        /// <summary>
        /// The dialog gets copies of the current dates and voucher type. It is shown modally, and
        /// its result is ignored here.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmStatementSummary objFrm = new frmStatementSummary();
            objFrm.dtpDateFrom.Value = DateFrom;
            objFrm.dtpDateTo.Value = DateTo;
            objFrm.VoucherType = VoucherType;
            objFrm.ShowDialog();
        }

        private void LoadReportData()
        {
            // Any query error is shown to the user, and ds is left as it was before the call.
            try
            {
                // The dates are cut to .Date, so the range covers whole days whatever time of day
                // the caller passed.
                object[,] objPara = {
                                        { "_BranchID", ZenbeVia.General.BRANCHID },
                                        { "_DateFrom", DateFrom.Date },
                                        { "_DateTo", DateTo.Date },
                                        { "_VoucherType", VoucherType },                                        
                                    };
                ds = ZenbeVia.DB.ExecuteQuery_SP("RptrInvStatementSummary", objPara);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void generateReport()
        {
            LoadReportData();

            // If the query failed, ds has no tables and no rows are added. An empty result
            // adds no rows and no total row.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // ShowReport must finish first, because the totals are summed from the grid cells
                // it fills.
                ShowReport();
                SetReportGrandTotal();
            }
        }

        private void ShowReport()
        {
            // This is the grid row index. It matches n only because the grid has no data rows when
            // this runs.
            int i = 0;
            for (Int32 n = 0; n < ds.Tables[0].Rows.Count; n++)
            {
                dgvReport.Rows.Add();
                dgvReport.Rows[i].Cells["vchDate"].Value = ds.Tables[0].Rows[n]["vchDate"].ToString();
                dgvReport.Rows[i].Cells["vchNumber"].Value = ds.Tables[0].Rows[n]["vchNumber"].ToString();
                dgvReport.Rows[i].Cells["VoucherNo"].Value = ds.Tables[0].Rows[n]["VoucherNo"].ToString();
                dgvReport.Rows[i].Cells["RefNo"].Value = ds.Tables[0].Rows[n]["RefNo"].ToString();
                // The amounts go through Val and are written as formatted text.
                // SetReportGrandTotal later sums these text cells.
                dgvReport.Rows[i].Cells["dr"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[n]["dr"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[i].Cells["cr"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[n]["cr"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[i].Cells["Amount"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[n]["Amount"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                i = i + 1;
            }
        }

        private void SetReportGrandTotal()
        {
            // This adds two rows: the first stays blank as a separator, and the last one holds the
            // totals.
            dgvReport.Rows.Add(2);
            var grandtotalrow = dgvReport.Rows.Count - 1;
            dgvReport.Rows[grandtotalrow].Cells["VoucherNo"].Value = "Total";
            // The sums use "#0.00" and not the numeric format of the data rows. For example, a sum
            // of 1234.5 becomes "1234.50". Each column is summed before its own total cell is
            // filled.
            dgvReport.Rows[grandtotalrow].Cells["Amount"].Value = dgvReport.CalculateColumnSum("Amount").ToString("#0.00");
            dgvReport.Rows[grandtotalrow].Cells["dr"].Value = dgvReport.CalculateColumnSum("dr").ToString("#0.00");
            dgvReport.Rows[grandtotalrow].Cells["cr"].Value = dgvReport.CalculateColumnSum("cr").ToString("#0.00");
            dgvReport.SetRowBold(grandtotalrow);
        }

        private void InitializeGrid()
        {
            // Only the first seven columns are named below. ShowReport and the totals look cells
            // up by these names, so a renamed column would make those lookups fail.
            dgvReport.ColumnCount = 8;
            dgvReport.Columns[0].Name = "vchDate";
            dgvReport.Columns[0].Width = 70;
            dgvReport.Columns[1].Name = "vchNumber";
            dgvReport.Columns[1].Width = 90;
            dgvReport.Columns[2].Name = "VoucherNo";
            dgvReport.Columns[2].Width = 130;
            dgvReport.Columns[3].Name = "RefNo";
            dgvReport.Columns[3].Width = 100;
            dgvReport.Columns[4].Name = "Amount";
            dgvReport.Columns[4].Width = 80;
            dgvReport.Columns[5].Name = "dr";
            dgvReport.Columns[5].Width = 120;
            dgvReport.Columns[6].Name = "cr";
            dgvReport.Columns[6].Width = 80;

            dgvReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["dr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["cr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private void frmDailyStatementReport1_Load(object sender, EventArgs e)
        {
            // The grid has to be built before generateReport, because every cell is written by
            // column name.
            InitializeGrid();
            lblReportTitle.Text = "Day Book Statement : " + VoucherTypeName + "       " + DateFrom.ToString("dd-MMM-yy") + "     To     " + DateTo.ToString("dd-MMM-yy");
            generateReport();
        }

    }
}
