/*
 * Builds a grouped salary register in a child window of the main form. Load sets the title from
 * FromDate, ToDate and, when EMPID is positive, EMPName, then calls generateReport. generateReport
 * passes the branch, the dates and EMPID to a stored procedure through getRegisterReport. It hands
 * the first result table to FormatSalaryReport, which binds a new table to the grid with a heading
 * row before each group, a subtotal row after it and a grand-total row at the end. The indices of
 * the subtotal and heading rows go into the shared Red and Blue strings, which FormatSalaryReport
 * and BoldGrid read to style those rows. Pressing Return or double-clicking a row opens its
 * voucher through TransactionInvoker.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.General.Classes;

#endregion

namespace JalroNia.HR.GridViewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// MDI report window built on ReportForm. It fetches rows, regroups them into dtPrint and shows
    /// the result in dgvReport.
    /// </summary>
    public class frmSalaryReport : ReportForm
    {
        /// <summary>
        /// Start of the reporting period. It is sent to the query, shown in the title and copied
        /// into the options dialog.
        /// </summary>
        public DateTime FromDate;
        /// <summary>
        /// End of the reporting period, used in the same places as FromDate.
        /// </summary>
        public DateTime ToDate;
        /// <summary>
        /// EMPName is added to the title only when EMPID is positive. Red and Blue collect row
        /// indices, each followed by separator text, for subtotal rows and group-heading rows.
        /// FormatSalaryReport appends to both, and BoldGrid reads them back.
        /// </summary>
        public string EMPName = "", Red = "", Blue = "";
        /// <summary>
        /// The -1 default fails the EMPID &gt; 0 test in Load, so the title shows no employee name
        /// unless a positive id is set before the form loads. The value is passed to the query as
        /// it is.
        /// </summary>
        public long EMPID = -1;
        /// <summary>
        /// Designer container, released in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wires the buttons and the grid to their handlers and assigns the report, form, control
        /// and grid codes from VSb8aYHvXo lookups.
        /// </summary>
        public frmSalaryReport()
        {
            InitializeComponent();
            // CloseFormIfOpened and CloseOpenedForm come from the base class and are called with
            // this form's Name. That Name is set in InitializeComponent, so InitializeComponent
            // must run first.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            // Opens the report as a child of General.objFrmMain.
            MdiParent = General.objFrmMain;

            btnRefresh.Click += btnRefresh_Click;
            btnOptions.Click += btnOptions_Click;
            dgvReport.CellDoubleClick += dgvReport_CellDoubleClick;
            dgvReport.KeyDown += dgvReport_KeyDown;

            // Each code below is whatever text VSb8aYHvXo returns for the integer computed in its
            // argument.
            ReportCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(583994467 ^ 583698925);
            FormCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1420993334)) ^ 1421289144);
            dgvReport.ControlCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-682050103 ^ -681756601);
            dgvReport.GridViewCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1723587819 - -407984809) ^ -1315899344);
        }

        /// <summary>
        /// Return on the grid opens the current row's voucher, the same action as a double-click.
        /// </summary>
        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                InvokeTransaction();
        }

        /// <summary>
        /// The event's row and column are not used. InvokeTransaction always works on
        /// dgvReport.CurrentRow.
        /// </summary>
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }

        /// <summary>
        /// Reads two cells of the current row, splits them into voucher type, form, prefix and
        /// number, and opens that transaction. Any exception is swallowed, so a row without a
        /// well-formed voucher does nothing. This covers a null CurrentRow, a heading or subtotal
        /// row, or a number cell with no space.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string strVoucherNo, strVoucherPrefix, strVoucherType, strVoucherForm = "";
                string strRecRow = "";
                // Reads the first cell's formatted text, whose column name comes from a lookup.
                strRecRow = dgvReport.CurrentRow.Cells[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-705808684 ^ -705844134))].FormattedValue.ToString();
                string[] strNOsplit = strRecRow.Split(' ');
                // The text before the first space is the voucher type. For "AB CD EF" the type is
                // "AB".
                strVoucherType = strNOsplit[0];
                // Everything after the first space is the voucher form, so "AB CD EF" gives "CD
                // EF". With no space, IndexOf returns -1 and Substring(0) returns the whole text
                // as the form.
                strVoucherForm = strRecRow.Substring(strRecRow.IndexOf(' ') + 1);

                // The second cell must hold at least two space-separated tokens: the prefix and
                // the number.
                strRecRow = dgvReport.CurrentRow.Cells[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1070534258 ^ 1070216330))].FormattedValue.ToString();
                string[] strRECsplit = strRecRow.Split(' ');
                strVoucherPrefix = strRECsplit[0];
                // With only one token, such as an empty cell on a heading row, index 1 throws and
                // the catch below ends the method quietly.
                strVoucherNo = strRECsplit[1];


                // Only a number that General.Val reads as positive opens a form. Convert.ToInt64
                // can still throw on text Val accepts, and that is also swallowed.
                if ((General.Val(strVoucherNo) > 0))
                {
                    var objTransactionInvoker = new TransactionInvoker();
                    objTransactionInvoker.VoucherForm = strVoucherForm;
                    objTransactionInvoker.VoucherPrefix = strVoucherPrefix;
                    objTransactionInvoker.VoucherType = strVoucherType;
                    objTransactionInvoker.VoucherNumber = Convert.ToInt64(strVoucherNo);
                    // Sets all four voucher fields on the invoker before asking it to show the
                    // form.
                    objTransactionInvoker.ShowTransactionForm();
                }

            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Opens the options dialog modally, with its date pickers preset to the current period.
        /// Nothing from the dialog is read back in this method.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmSalaryReportDialog frmDialog = new frmSalaryReportDialog();
            frmDialog.dtpFromDate.Value = FromDate;
            frmDialog.dtpToDate.Value = ToDate;
            frmDialog.ShowDialog();
        }

        /// <summary>
        /// Rebuilds the grid from a fresh query with the current field values.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        /// <summary>
        /// Fetches the dataset and formats only its first table. If the query returns no tables,
        /// Tables[0] throws and nothing here catches it.
        /// </summary>
        private void generateReport()
        {
            // This empty DataSet is replaced on the next line by the query result.
            DataSet dsReport = new DataSet();
            dsReport = getRegisterReport();
            FormatSalaryReport(dsReport.Tables[0]);
        }

        /// <summary>
        /// Runs a stored procedure named by a lookup and returns its DataSet unchanged.
        /// </summary>
        private DataSet getRegisterReport()
        {
            DataSet dsRegister = new DataSet();
            // Each inner pair is a parameter name from a lookup and its value: General.BRANCHID,
            // FromDate, ToDate and EMPID, in that order.
            object[,] aobjParam =
            {
                {(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1820245473 << 3 ^ 1677058164)), General.BRANCHID}, {(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278517871 ^ 1078604920 ^ 1355973511)), FromDate},
                {(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(968539812 ^ 968610050)), ToDate}, {(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(171353070 ^ 171124336)), EMPID}
            };
            dsRegister = DB.ExecuteQuery_SP((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-887603307 + 7469695) ^ -879771718)), aobjParam);
            return dsRegister;
        }

        /// <summary>
        /// Writes a column sum into each listed cell of the grid's last row, formats each sum with
        /// a format string from a lookup, then bolds that row. It does nothing when the grid has no
        /// rows.
        /// </summary>
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                int lngLastRow = 0;
                // The last row receives the sums, so with 10 grid rows the values go into index 9.
                lngLastRow = dgvReport.Rows.Count - 1;

                // Each statement reads one column's sum through CalculateColumnSum and stores it
                // as text in a target column of the last row. A target and its source column can
                // have different names.
                dgvReport.Rows[lngLastRow].Cells[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-892907769 ^ -893252317))].Value =
                    dgvReport.CalculateColumnSum((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(163805408 ^ 163986116))).ToString((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-488717344 ^ 488716905)));
                dgvReport.Rows[lngLastRow].Cells[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1702122673 ^ -1701934367))].Value =
                    dgvReport.CalculateColumnSum((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(431530789 ^ 431850123))).ToString((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(145833670 ^ 145832112)));
                dgvReport.Rows[lngLastRow].Cells[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1245844810 - 905989638) ^ 2142797998))].Value =
                    dgvReport.CalculateColumnSum((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-865793145 << 6 ^ 424148446))).ToString((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1732983121 ^ -1732984615)));
                dgvReport.Rows[lngLastRow].Cells[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-428631740 ^ -428440208))].Value =
                    dgvReport.CalculateColumnSum((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 436274192))).ToString((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1389269056 ^ 1389270582)));
                dgvReport.Rows[lngLastRow].Cells[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 835226295))].Value =
                    dgvReport.CalculateColumnSum((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1476130512 ^ 1476324076))).ToString((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799207278 ^ -1799208732)));
                dgvReport.Rows[lngLastRow].Cells[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(163805408 ^ 163996842))].Value =
                    dgvReport.CalculateColumnSum((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1476130512 ^ 1476323994))).ToString((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-827944206 ^ -827943804)));
                dgvReport.Rows[lngLastRow].Cells[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-863008554 ^ 863319399))].Value =
                    dgvReport.CalculateColumnSum((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1468736424 ^ -1468948970))).ToString((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(145833670 ^ 145832112)));
                dgvReport.Rows[lngLastRow].Cells[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(706847848 ^ 707049714))].Value =
                    dgvReport.CalculateColumnSum((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-751883856 ^ -752208598))).ToString((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1447375287 + 983201951) ^ -464174946)));
                dgvReport.Rows[lngLastRow].Cells[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(941378698 >> 5 ^ 29751704))].Value =
                    dgvReport.CalculateColumnSum((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1578793009))).ToString((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1419589268 + -1010669945) ^ 408918893)));
                dgvReport.Rows[lngLastRow].Cells[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1335724446 ^ -1335399822))].Value =
                    dgvReport.CalculateColumnSum((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(430246505 ^ 429921913))).ToString((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1312103534 ^ -1124826569 ^ -222193617)));
                dgvReport.Rows[lngLastRow].Cells[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1245844810 - 905989638) ^ 2142798330))].Value =
                    dgvReport.CalculateColumnSum((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868918666))).ToString((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1229278081)) ^ -1229278711)));
                dgvReport.Rows[lngLastRow].Cells[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1491892237 >> 5 ^ -46301089))].Value =
                    dgvReport.CalculateColumnSum((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-488717344 ^ 488906879))).ToString((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-134687515 ^ -134688109)));

                // Bolds the row that now holds the sums.
                dgvReport.SetRowBold(lngLastRow);
            }
        }


        /// <summary>
        /// Builds the title and then loads the data. The window caption keeps only the base title,
        /// while the label also gets the formatted dates and, for a single employee, the name.
        /// </summary>
        private void frmSalaryReport_Load(object sender, EventArgs e)
        {
            // Text and lblReportTitle.Text are both set to the same looked-up title. Only the
            // label is extended below.
            Text = lblReportTitle.Text = (lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1157345970 ^ -1157572319));
            // Both dates are formatted with format strings from lookups and joined by looked-up
            // separator text.
            lblReportTitle.Text += (lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-392686511 ^ -1149571430 ^ 1407679445) + FromDate.ToString((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1983204805 ^ -1983216935))) + (lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-177821912 ^ -679749520 ^ 572273298)) +
                                    ToDate.ToString((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-775750605 << 1 ^ -1551513468))));
            // Only a positive EMPID adds the name, so the default -1 leaves it off.
            if (EMPID > 0)
            {
                lblReportTitle.Text += ((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1212800876 << 3 ^ 1112242778)) + EMPName);
            }
            // Loading data here means the grid is filled before the Shown event runs.
            generateReport();
        }

        /// <summary>
        /// After the form appears, bolds the last grid row, the grand total, and reapplies the
        /// styles recorded in Red and Blue.
        /// </summary>
        private void frmSalaryReport_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0) dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
            BoldGrid();
        }

        private void FormatSalaryReport(DataTable dt)
        {
            // Holds the current group key. It starts empty, so the first input row always starts a
            // group.
            string strTemp = "";
            // The row count is taken before the blank row is added to dt below, so the loop never
            // visits that added row.
            int i = dt.Rows.Count;
            DataTable dtPrint = new DataTable();
            // Defines the display columns by looked-up names. Every later write to dtPrint and
            // every grid column lookup must use one of these names.
            dtPrint.Columns.Add((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(950252731 >> 5 ^ 29368429)));
            dtPrint.Columns.Add((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(414346570 ^ 414356288)));
            dtPrint.Columns.Add((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(941378698 >> 5 ^ 29740738)));
            dtPrint.Columns.Add((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1388102321 ^ 1387913661)));
            dtPrint.Columns.Add((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2051896165 ^ -2051551911)));
            dtPrint.Columns.Add((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1025599959 + -712121620) ^ 313134823)));
            dtPrint.Columns.Add((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(671120384 ^ 671480296)));
            dtPrint.Columns.Add((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1718329583 - 1186420164) ^ 531720837)));
            dtPrint.Columns.Add((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-865793145 << 6 ^ 424148446)));
            dtPrint.Columns.Add((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1732983121 ^ -1733174629)));
            dtPrint.Columns.Add((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1447375287 + 983201951) ^ -464495916)));
            dtPrint.Columns.Add((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1771582746 ^ -1771907412)));
            dtPrint.Columns.Add((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1319602322 ^ -1319291616)));
            dtPrint.Columns.Add((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1970786033 << 3 ^ 1413780356)));
            dtPrint.Columns.Add((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1538497352)) ^ -1538688856)));
            dtPrint.Columns.Add((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1456673748 ^ -1456869018)));
            dtPrint.Columns.Add((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1988907930 >> 4 ^ -124639578)));
            dtPrint.Columns.Add((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1543335319 ^ 1543008525)));
            dtPrint.Columns.Add((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1914705291 << 4 ^ -570507912)));
            DataRow dr = dt.NewRow();
            dt.Rows.Add(dr);

            // Grand totals add up every input row, whatever its group. Group totals are reset
            // after each group's subtotal is written.
            double TTLQtyIn = 0, TTLQtyOut = 0;
            double TTLValeIn = 0, TTLValueOut = 0, TTLOHValue = 0;
            double TTLPResent = 0, TTLPAbsent = 0;
            double TTLOTHours = 0;
            double GrpQtyIn = 0, GrpQtyOut = 0;
            double GrpValeIn = 0, GrpValueOut = 0, GrpOHValue = 0;
            double GrpPResent = 0, GrpPAbsent = 0;
            // GrpHoliday appears only in subtotals. TTLOTHours appears only in the grand total.
            double GrpHoliday = 0;

            // Index of the dtPrint row to write next. After each loop pass, dtPrint.Rows.Count
            // equals lngPrintRow + 1, so one blank row always waits at lngPrintRow.
            int lngPrintRow = 0;
            for (int j = 0; j < i; j++)
            {
                // This row becomes the spare that keeps the count one ahead of lngPrintRow.
                dr = dtPrint.NewRow();
                dtPrint.Rows.Add(dr);
                // The grand totals parse a looked-up prefix joined with the cell text. They add
                // the current row before any group check.
                TTLQtyIn += Convert.ToDouble((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-241154551 + 814166941) ^ 573013268)) + dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1359509720 ^ 1359832141))].ToString());
                TTLValeIn += Convert.ToDouble((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1731946782 ^ -1731947952)) + dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1005705978 ^ -1005910872))].ToString());
                TTLQtyOut += Convert.ToDouble((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -534133964)) + dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(431530789 ^ 431865659))].ToString());
                TTLValueOut += Convert.ToDouble((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1721252522 >> 3 ^ -215155688)) + dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278517871 ^ 1078604920 ^ 1356263459))].ToString());
                TTLOHValue += Convert.ToDouble((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1538497352)) ^ -1538498550)) + dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1805375411 ^ -1805568911))].ToString());
                TTLPResent += Convert.ToDouble((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(828087305 ^ 828086459)) + dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1491892237 >> 5 ^ -46301067))].ToString());
                TTLPAbsent += Convert.ToDouble(
                    (lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-670620116 - 474158460 ^ -1144777726)) + dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1718329583 - 1186420164 ^ 531695973))].ToString());
                TTLOTHours += Convert.ToDouble((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1021964815 ^ -1021966013)) + dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1070534258 ^ 1070207506))].ToString());
                // A change in the group column's value starts a new group. This also happens on
                // the first row, because strTemp starts empty.
                if (strTemp != dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840430752))].ToString())
                {
                    // This extra row keeps one spare row after the subtotal and heading are
                    // written.
                    dr = dtPrint.NewRow();
                    dtPrint.Rows.Add(dr);
                    // Skipped on the first group, since no group exists yet to close.
                    if (strTemp != "")
                    {
                        // The previous group's subtotal goes into the waiting spare row: a
                        // looked-up label plus each Grp value formatted with
                        // General.GetNumericFormat().
                        dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-764925300 ^ 764581041))] = (lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1732983121 ^ -1732983253));
                        dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-892907769 ^ -893234275))] =
                            GrpQtyIn.ToString(General.GetNumericFormat());
                        dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1805375411 ^ -1805579805))] =
                            GrpValeIn.ToString(General.GetNumericFormat());
                        dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1607575574 ^ -1607775244))] =
                            GrpQtyOut.ToString(General.GetNumericFormat());
                        dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(187601191 >> 3 ^ 23121424))] =
                            GrpValueOut.ToString(General.GetNumericFormat());
                        dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1456673748 ^ -1456869360))] =
                            GrpOHValue.ToString(General.GetNumericFormat());
                        dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1912518923 ^ -1912317249))] =
                            GrpPResent.ToString(General.GetNumericFormat());
                        dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-887603307 + 7469695) ^ -879789990))] =
                            GrpPAbsent.ToString(General.GetNumericFormat());
                        dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-541114197 >> 3 ^ -67963787))] =
                            GrpHoliday.ToString(General.GetNumericFormat());

                        // Resets the group sums so the next group starts from zero.
                        GrpQtyIn = 0;
                        GrpValeIn = 0;
                        GrpQtyOut = 0;
                        GrpValueOut = 0;
                        GrpOHValue = 0;
                        GrpPResent = 0;
                        GrpPAbsent = 0;
                        GrpHoliday = 0;
                        // Records this subtotal row's index in Red for bolding.
                        Red += (lngPrintRow + (lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1994914334 ^ -1994909674)));
                        lngPrintRow += 1;
                    }
                    // The new key is read again from the row, possibly through a different
                    // looked-up column name.
                    strTemp = dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-932488315 ^ 932535294))].ToString();
                    dr = dtPrint.NewRow();
                    dtPrint.Rows.Add(dr);
                    // The heading row holds only the group key in one column. Its index is
                    // recorded in Blue for bold blue text.
                    dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1420993334)) ^ 1421319934))] = strTemp;
                    Blue += (lngPrintRow + (lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211074905 ^ -1211077805)));
                    // The first row of a new group is added to the group sums here. Later rows in
                    // the same group are added in the else branch.
                    GrpQtyIn += Convert.ToDouble((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1486004615 ^ -1486005557)) + dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1398967888 + -437381261) ^ 961919321))].ToString());
                    GrpValeIn += Convert.ToDouble((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2108085056 ^ -719111177 ^ 1467618181)) + dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1220528686 ^ -1220209540))].ToString());
                    GrpQtyOut += Convert.ToDouble((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(586915885 ^ 586917023)) + dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~19530913 ^ -19863744))].ToString());
                    GrpValueOut += Convert.ToDouble((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1579116415)) + dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1021964815 ^ -1022160443))].ToString());
                    GrpOHValue += Convert.ToDouble((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1615457486 ^ -1615456384)) + dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(941378698 >> 5 ^ 29752920))].ToString());
                    GrpPResent += Convert.ToDouble((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799312288 ^ 640008626 ^ -1293588128)) + dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1641914110 ^ -1641579192))].ToString());
                    GrpPAbsent += Convert.ToDouble((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1005705978 ^ -1005706828)) + dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-539000883 ^ 181166269 ^ -719954626))].ToString());
                    GrpHoliday += Convert.ToDouble((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(941378698 >> 5 ^ 29419222)) + dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1050892980 ^ 504293443 ^ 547925655))].ToString());
                    // Moves past the heading row, so the detail row below lands just after it.
                    lngPrintRow += 1;
                }
                else
                {
                    // A row in the current group only adds to the running group sums.
                    GrpQtyIn += Convert.ToDouble((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1025599959 + -712121620) ^ 313477233)) + dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -533931236))].ToString());
                    GrpValeIn += Convert.ToDouble((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271917555 ^ -271918401)) + dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1771582746 ^ -1771902136))].ToString());
                    GrpQtyOut += Convert.ToDouble((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-291697380 ^ -291698258)) + dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1731946782 ^ -1732146436))].ToString());
                    GrpValueOut += Convert.ToDouble((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1727461985 ^ -1727463123)) + dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(917494612 + 1729351190) ^ -1647921826))].ToString());
                    GrpOHValue += Convert.ToDouble((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1721252522 >> 3 ^ -215155688)) + dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1780077430 ^ -1780272970))].ToString());
                    GrpPResent += Convert.ToDouble(
                        (lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(687596410 + -2080646420 ^ -1393050924)) +
                            dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1404244029 - 549149581 ^ -1953200004))].ToString()));
                    GrpPAbsent += Convert.ToDouble((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(583994467 ^ 583993553)) + dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799312288 ^ 640008626 ^ -1293930596))].ToString());
                    GrpHoliday += Convert.ToDouble((lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1005705978 ^ -1005706828)) + dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-705808684 ^ -706008396))].ToString());
                }
                // Copies the row's fields as text into the row at lngPrintRow. Example: the first
                // input row produces a heading at index 0 and its detail at index 1.
                dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1468736424 ^ -1468784046))] = dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1538497352)) ^ -1538493196))].ToString();
                dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1419589268 + -1010669945) ^ 408596925))] = dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2075076331 ^ -2074740670))].ToString();
                dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-745542439 >> 6 ^ -11854657))] = dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(926270840 ^ 925950994))].ToString();
                dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(187601191 >> 3 ^ 23106534))] = dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2076295498 - -108198359) ^ -1967883953))].ToString();
                dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1820245473 << 3 ^ 1676717356))] = dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1209302347 ^ -1209089903))].ToString();
                dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1988907930 >> 4 ^ -124600530))] = dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(752762334 >> 3 ^ 94257747))].ToString();
                dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1021964815 ^ -1022153633))] = dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -256287530))].ToString();
                dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(742741042)) ^ -742410288))] = dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(950252731 >> 5 ^ 29360571))].ToString();
                dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(524290102 ^ 524620802))] = dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1780077430 ^ -1780272962))].ToString();
                dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(414346570 ^ 414675318))] = dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1281613130 >> 3 ^ -159999894))].ToString();
                unchecked
                {
                    dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2025694804 - -154890712 ^ -1871128626))] = dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1723587819 - -407984809 ^ -1315937804))].ToString();
                }
                dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(603075279 ^ 603418753))] = dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1104385805 ^ -1104598339))].ToString();
                dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1476130512 ^ 1476324652))] = dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2055333028 >> 3 ^ 257238888))].ToString();
                dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2075076331 ^ -2074753788))] = dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1641914110 ^ -1641579246))].ToString();
                dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~886006903 ^ -885684542))] = dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(752762334 >> 3 ^ 94296817))].ToString();
                dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2055333028 >> 3 ^ 257237236))] = dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-863008554 ^ 863333193))].ToString();
                dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1983204805 ^ -1982878047))] = dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1981570283 ^ -1981366385))].ToString();
                dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1212800876 << 3 ^ 1112465736))] = dt.Rows[j][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(679400795 ^ 1691153376 ^ 1286749331))].ToString();

                // Moves to the spare row. Trace: one group of two rows puts the heading at 0 and
                // details at 1 and 2, leaving lngPrintRow at 3 with 4 rows in the table.
                lngPrintRow += 1;
            }
            // With no input rows the loop added nothing. This row gives the final subtotal below
            // an index 0 to write into.
            if (dtPrint.Rows.Count == 0)
                dtPrint.Rows.Add();

            // Closes the last group with a subtotal in the waiting spare row. With no input, the
            // row holds a label and zeros.
            dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-513597112 ^ -513384310))] = (lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-670620116 - 474158460) ^ -1144778700));
            dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-241154551 + 814166941) ^ 572679484))] =
                GrpQtyIn.ToString(General.GetNumericFormat());
            dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1476130512 ^ 1476319102))] =
                GrpValeIn.ToString(General.GetNumericFormat());
            dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2075076331 ^ -2074753782))] =
                GrpQtyOut.ToString(General.GetNumericFormat());
            dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-745542439 >> 6 ^ -11852921))] =
                GrpValueOut.ToString(General.GetNumericFormat());
            dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1209302347 ^ -1209098615))] =
                GrpOHValue.ToString(General.GetNumericFormat());
            dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1011759575 ^ -513265045 ^ 584902664))] =
                GrpPResent.ToString(General.GetNumericFormat());
            dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1025599959 + -712121620) ^ 313134733))] =
                GrpPAbsent.ToString(General.GetNumericFormat());
            dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1011759575 ^ -513265045 ^ 584902690))] =
                GrpHoliday.ToString(General.GetNumericFormat());

            GrpQtyIn = 0;
            GrpValeIn = 0;
            GrpQtyOut = 0;
            GrpValueOut = 0;
            GrpOHValue = 0;
            GrpPResent = 0;
            GrpPAbsent = 0;
            GrpHoliday = 0;
            // Records the last subtotal row in Red.
            Red += (lngPrintRow + (lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(706847848 ^ 706853276)));

            lngPrintRow += 1;

            // Adds the grand-total row right after the last subtotal. Its index stays in
            // lngPrintRow for the bolding below.
            dr = dtPrint.NewRow();
            dtPrint.Rows.Add(dr);
            dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(706847848 ^ 707061162))] = (lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(742741042)) ^ -742445620));
            dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-705808684 ^ -706008498))] = TTLQtyIn.ToString(General.GetNumericFormat());
            dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(671120384 ^ 671440302))] = TTLValeIn.ToString(General.GetNumericFormat());
            dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1914705291 << 4 ^ -570705074))] = TTLQtyOut.ToString(General.GetNumericFormat());
            dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1820245473 << 3 ^ 1676735292))] = TTLValueOut.ToString(General.GetNumericFormat());
            dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1201657108 >> 5 ^ 37347988))] = TTLOHValue.ToString(General.GetNumericFormat());
            dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211074905 ^ -1210750227))] =
                TTLPResent.ToString(General.GetNumericFormat());
            dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(145833670 ^ 146046088))] = TTLPAbsent.ToString(General.GetNumericFormat());
            dtPrint.Rows[lngPrintRow][(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 835226347))] = TTLOTHours.ToString(General.GetNumericFormat());
            // Binding dtPrint creates the grid columns. The alignment and width settings that
            // follow look these columns up by name, so each name must exist among the ones added
            // above.
            dgvReport.DataSource = dtPrint;

            // The first three settings right-align only headers. The rest right-align cell values.
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-892907769 ^ -893227351))].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(810360135 ^ 810025339))].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-513597112 ^ -513383674))].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1994914334 ^ -1994581640))].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(431530789 ^ 431865659))].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1369132047 ^ -1369329723))].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1157345970 ^ -1157541625))].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(810360135 ^ 810025255))].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868911470))].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799207278 ^ -1798874450))].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-201448498 ^ -201629312))].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1970786033 << 3 ^ 1413780786))].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Fixed pixel widths per column, mostly 80.
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1104385805 ^ -1104587461))].Width = 130;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~886006903 ^ -886020734))].Width = 150;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(586915885 ^ 587107467))].Width = 80;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-488717344 ^ 488906515))].Width = 80;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-887603307 + 7469695) ^ -879789098))].Width = 80;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-863008554 ^ 863319309))].Width = 80;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1543335319 ^ 1543039103))].Width = 80;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1025599959 + -712121620) ^ 313159021))].Width = 80;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-140861387 >> 6 ^ -2394466))].Width = 80;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-488717344 ^ 488906795))].Width = 80;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048623353 ^ 1048945861))].Width = 80;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-140861387 >> 6 ^ -2394422))].Width = 80;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-865793145 << 6 ^ 424125326))].Width = 80;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590082180))].Width = 80;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(671120384 ^ 671440912))].Width = 70;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(586915885 ^ 587119975))].Width = 80;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1050892980 ^ 504293443 ^ 547925655))].Width = 80;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590084070))].Width = 80;
            dgvReport.Columns[(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1456673748 ^ -1456671228))].Width = 100;

            // Bolds the grand-total row.
            dgvReport.SetRowBold(lngPrintRow);

            // Splits Red on ';' and stops one element short of the end, so text after the last ';'
            // is ignored. The first index that fails to parse or is out of range ends the loop
            // through the empty catch.
            try
            {
                string[] strPaintRows = Red.Split(';');
                for (int numRow = 0; numRow < strPaintRows.Length - 1; numRow++)
                {
                    dgvReport.SetRowBold(Convert.ToInt32(strPaintRows[numRow]));
                }
            }
            catch (Exception)
            {
            }

            // Gives the heading rows listed in Blue a bold copy of the form font and blue text.
            // The parsing and failure rules match Red.
            try
            {
                string[] strPaintRows = Blue.Split(';');
                for (int numRow = 0; numRow < strPaintRows.Length - 1; numRow++)
                {
                    dgvReport.Rows[Convert.ToInt32(strPaintRows[numRow])].DefaultCellStyle.Font =
                        new System.Drawing.Font(Font.Name, Font.Size, System.Drawing.FontStyle.Bold);
                    dgvReport.Rows[Convert.ToInt32(strPaintRows[numRow])].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reapplies the Red and Blue styling from FormatSalaryReport to the current grid. The
        /// Shown handler calls it after the form is displayed.
        /// </summary>
        private void BoldGrid()
        {
            try
            {
                // Split on ';' with the last element skipped. A bad or out-of-range index ends the
                // loop quietly.
                string[] strPaintRows = Red.Split(';');
                for (int numRow = 0; numRow < strPaintRows.Length - 1; numRow++)
                {
                    dgvReport.SetRowBold(Convert.ToInt32(strPaintRows[numRow]));
                }
            }
            catch (Exception)
            {
            }

            try
            {
                // Heading rows get a new bold Font built from the form's font name and size, plus
                // blue text.
                string[] strPaintRows = Blue.Split(';');
                for (int numRow = 0; numRow < strPaintRows.Length - 1; numRow++)
                {
                    dgvReport.Rows[Convert.ToInt32(strPaintRows[numRow])].DefaultCellStyle.Font =
                        new System.Drawing.Font(Font.Name, Font.Size, System.Drawing.FontStyle.Bold);
                    dgvReport.Rows[Convert.ToInt32(strPaintRows[numRow])].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Releases the designer container when disposing is true, then always hands off to the
        /// base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: sets the title label position, scaling, size, the form Name and Text
        /// from lookups, and the Load and Shown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 438);
            this.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -533969190);
            this.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(687596410 + -2080646420) ^ -1393410246);
            this.Load += new System.EventHandler(this.frmSalaryReport_Load);
            this.Shown += new System.EventHandler(this.frmSalaryReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
