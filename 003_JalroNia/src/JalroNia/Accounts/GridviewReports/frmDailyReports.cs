/*
 * Builds a cash teller report for the current branch and a date range. Stored procedure rows are
 * regrouped by their Description value into a header row, detail rows and a subtotal row per
 * group, followed by a Net Total row. Load and the Refresh button both run formatReport, which
 * fetches data through GetCounterShifttReport, binds a new DataTable and records the row indexes
 * of headers and totals in the GridBlue and GridRed strings. SetGridDisplay then hides the lookup
 * columns, and SetGridBold reads those strings to style the rows. Callers set FromDate, ToDate,
 * CounterID and CounterName before the form loads, and double-clicking a detail row opens a
 * drill-down form for that row's counter.
 */
namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    using ZenbeVia;
    using ZenbeVia.Windows.Forms;
    using System;
    using System.Data;

    /// <summary>
    /// GridRed and GridBlue carry state between calls: formatReport only appends row indexes to
    /// them and SetGridBold reads them, so they must be empty before each rebuild.
    /// </summary>
    public class frmDailyReports : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// InitializeComponent runs first so that base.Name already holds the name it sets when
        /// CloseOpenedForm receives it.
        /// </summary>
        public frmDailyReports()
        {
            this.InitializeComponent();
            if (base.CloseFormIfOpened)
            {
                base.CloseOpenedForm(base.Name);
            }
            // The form opens as an MDI child of the window held in General.objFrmMain.
            base.MdiParent = ZenbeVia.General.objFrmMain;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new EventHandler(this.btnOptions_Click);
            this.dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
            base.Load += new EventHandler(this.frmCounterShiftReport_Load);
            base.Shown += new EventHandler(this.frmCounterShiftReport_Shown);
            // The three code strings are only handed to the base form and to the grid; nothing in
            // this class reads them back.
            base.ReportCode = "RPT062";
            this.dgvReport.ControlCode = "CTRL066";
            this.dgvReport.GridViewCode = "GRD047";
        }

        /// <summary>
        /// Returns the stored procedure's DataSet, of which formatReport uses only the first table.
        /// </summary>
        private DataSet GetCounterShifttReport()
        {
            try
            {
                // Only the date part of each bound is sent, so a FromDate carrying a time of day
                // is passed as midnight of that day. CounterID is sent as it stands, including its
                // default of -1.
                object[,] objArray = new object[,] { { "@BranchID", General.BRANCHID }, { "@FromDate", this.FromDate.Date }, { "@ToDate", this.ToDate.Date }, { "@CounterID", this.CounterID } };
                return ZenbeVia.DB.ExecuteQuery_SP("SP_InvGridReport", objArray);
            }
            catch (Exception ex)
            {
                // A failure is shown to the user and returns null instead of a DataSet.
                System.Windows.Forms.MessageBox.Show(ex.Message, this.Text);
                return null;
            }
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The index strings are emptied first because formatReport only appends to them; otherwise
        /// the old header and subtotal indexes would be styled again on the new rows.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.GridRed = this.GridBlue = "";
            this.formatReport();
            this.SetGridDisplay();
            this.SetGridBold();
        }

        /// <summary>
        /// Header, subtotal and total rows have empty CounterID and Reference cells, so
        /// Convert.ToInt64 throws on them and the empty catch turns the double-click into a no-op.
        /// </summary>
        private void dgvReport_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                // The column comes from CurrentCell, while the row comes from e.RowIndex.
                int columnIndex = this.dgvReport.CurrentCell.ColumnIndex;
                // Columns 0 to 2 open the shift report for the row's counter and shift; any other
                // column opens the cash teller for the counter.
                if (columnIndex <= 2)
                {
                    // The last grid row is skipped, and both CounterID and Reference must be
                    // positive. For example, CounterID 3 with Reference 12 opens counter 3, shift
                    // 12, while Reference 0 opens nothing.
                    if ((this.dgvReport.Rows.Count != (e.RowIndex + 1)) && (Convert.ToInt64(this.dgvReport.Rows[e.RowIndex].Cells["CounterID"].Value.ToString()) > 0L) && (Convert.ToInt64(this.dgvReport.Rows[e.RowIndex].Cells["Reference"].Value.ToString()) > 0L))
                    {
                        // The shift report gets the same range, with ToDate passed as AsOnDate,
                        // the row's Description as counter name and its colSales text as shift
                        // name.
                        frmInvCounterShiftReport report2 = new frmInvCounterShiftReport {
                            FromDate = this.FromDate.Date,
                            AsOnDate = this.ToDate.Date,
                            CounterID = Convert.ToInt64(this.dgvReport.Rows[e.RowIndex].Cells["CounterID"].Value.ToString()),
                            CounterName = this.dgvReport.Rows[e.RowIndex].Cells["Description"].Value.ToString(),
                            ShiftID = Convert.ToInt64(this.dgvReport.Rows[e.RowIndex].Cells["Reference"].Value.ToString()),
                            ShiftName = this.dgvReport.Rows[e.RowIndex].Cells["colSales"].Value.ToString()
                        };
                        report2.Show();
                    }
                }
                else if ((this.dgvReport.Rows.Count != (e.RowIndex + 1)) && (Convert.ToInt64(this.dgvReport.Rows[e.RowIndex].Cells["CounterID"].Value.ToString()) > 0L))
                {
                    // Here only CounterID must be positive. CounterBalance is parsed back from the
                    // formatted colDifferenceShort text, which holds amount minus amountB for that
                    // row.
                    Inventory.Transactions.frmCashTeller teller = new Inventory.Transactions.frmCashTeller {
                        CounterID = Convert.ToInt64(this.dgvReport.Rows[e.RowIndex].Cells["CounterID"].Value.ToString()),
                        CounterBalance = Convert.ToDouble(this.dgvReport.Rows[e.RowIndex].Cells["colDifferenceShort"].Value.ToString())
                    };
                    teller.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Groups form whenever Description changes between consecutive source rows. Rows of one
        /// Description that are not adjacent therefore produce two separate groups, each with its
        /// own header and subtotal.
        /// </summary>
        private void formatReport()
        {
            DataSet counterShifttReport = this.GetCounterShifttReport();
            // table stays null when the call failed or returned no tables. The loop then throws on
            // table.Rows, and the catch binds an empty grid.
            DataTable table = (counterShifttReport != null && counterShifttReport.Tables.Count > 0) ? counterShifttReport.Tables[0] : null;
            // All sixteen columns are untyped, so every cell holds text and every number is stored
            // already formatted with GetNumericFormat.
            DataTable objTable = new DataTable();
            objTable.Columns.Add("colCode");
            objTable.Columns.Add("colCloseDate");
            objTable.Columns.Add("colSales");
            objTable.Columns.Add("colRemarks");
            objTable.Columns.Add("colDifference");
            objTable.Columns.Add("colIssueCash");
            objTable.Columns.Add("colCashCollection");
            objTable.Columns.Add("ClosingBalance");
            objTable.Columns.Add("colBalance");
            objTable.Columns.Add("CounterID");
            objTable.Columns.Add("colSalesVat");
            objTable.Columns.Add("colDifferenceShort");
            objTable.Columns.Add("colShortBalance");
            objTable.Columns.Add("Description");
            objTable.Columns.Add("Reference");
            objTable.Columns.Add("Code");
            // Row 0 exists from the start and normally becomes the first group's header.
            // Throughout the build, rows are added ahead of index so that objTable.Rows[index]
            // exists whenever it is written.
            DataRow row = objTable.NewRow();
            objTable.Rows.Add(row);
            // str holds the Description of the group being filled; the empty string means no group
            // is open.
            string str = "";
            // Group sums cover the current Description and are reset at each subtotal. Each
            // finished group is added into the total sums for the Net Total row.
            double groupIssueCash = 0.0;
            double groupCashCollection = 0.0;
            double groupBalance = 0.0;
            double groupSalesVat = 0.0;
            double groupShortBalance = 0.0;
            double totalClosingBalance = 0.0;
            double totalIssueCash = 0.0;
            double totalCashCollection = 0.0;
            double totalBalance = 0.0;
            double totalDifferenceShort = 0.0;
            double totalSalesVat = 0.0;
            double totalShortBalance = 0.0;
            double groupMonthOpening = 0.0;
            double groupMonthClosing = 0.0;
            double groupDifferenceShort = 0.0;
            double groupClosingBalance = 0.0;
            // index is the next output row to write.
            int index = 0;
            int cashOp = 1;
            try
            {
                int count = table.Rows.Count - 1;
                for (int i = 0; i <= count; i++)
                {
                    if (str != table.Rows[i]["Description"].ToString())
                    {
                        cashOp = 0;
                        row = objTable.NewRow();
                        objTable.Rows.Add(row);
                        // A group is already open, so its subtotal takes the row at index before
                        // the new header is written. Trace: with group A's header on row 0 and
                        // details on rows 1 and 2, the subtotal lands on row 3 and B's header on
                        // row 4.
                        if (str != "")
                        {
                            objTable.Rows[index]["colSales"] = "Total Cash collection";
                            objTable.Rows[index]["colIssueCash"] = groupIssueCash.ToString(ZenbeVia.General.GetNumericFormat());
                            objTable.Rows[index]["colCashCollection"] = groupCashCollection.ToString(ZenbeVia.General.GetNumericFormat());
                            objTable.Rows[index]["colBalance"] = groupBalance.ToString(ZenbeVia.General.GetNumericFormat());
                            objTable.Rows[index]["colSalesVat"] = groupSalesVat.ToString(ZenbeVia.General.GetNumericFormat());
                            objTable.Rows[index]["colShortBalance"] = groupShortBalance.ToString(ZenbeVia.General.GetNumericFormat());
                            // Recomputes the group difference from the two group sums, issued
                            // minus amountB. For example, 500 issued and 420 in amountB give 80.
                            // The same figure is also built row by row in groupDifferenceShort and used for the
                            // last group.
                            groupDifferenceShort = Convert.ToDouble((groupIssueCash - groupBalance).ToString());
                            objTable.Rows[index]["colDifferenceShort"] = groupDifferenceShort.ToString(ZenbeVia.General.GetNumericFormat());
                            objTable.Rows[index]["colDifference"] = groupMonthOpening.ToString(ZenbeVia.General.GetNumericFormat());
                            objTable.Rows[index]["colRemarks"] = groupMonthClosing.ToString(ZenbeVia.General.GetNumericFormat());
                            objTable.Rows[index]["ClosingBalance"] = groupClosingBalance.ToString(ZenbeVia.General.GetNumericFormat());
                            str = table.Rows[i]["Description"].ToString();
                            // Subtotal row indexes go to GridRed, whose rows SetGridBold makes
                            // bold.
                            this.GridRed = this.GridRed + index.ToString() + ";";
                            totalIssueCash += groupIssueCash;
                            totalCashCollection += groupCashCollection;
                            totalBalance += groupBalance;
                            totalDifferenceShort += groupDifferenceShort;
                            totalSalesVat += groupSalesVat;
                            totalShortBalance += groupShortBalance;
                            totalClosingBalance += groupClosingBalance;
                            groupIssueCash = 0.0;
                            groupCashCollection = 0.0;
                            groupBalance = 0.0;
                            groupSalesVat = 0.0;
                            groupShortBalance = 0.0;
                            groupDifferenceShort = 0.0;
                            groupMonthOpening = 0.0;
                            groupMonthClosing = 0.0;
                            groupClosingBalance = 0.0;
                            // Moves past the subtotal. If the new Description is empty, no header
                            // is written and this row stays blank.
                            index++;
                            if (table.Rows[i]["Description"].ToString() != "")
                            {
                                str = table.Rows[i]["Description"].ToString();
                                objTable.Rows[index]["colCode"] = str;
                                this.GridBlue = this.GridBlue + index.ToString() + ";";
                            }
                            // Ensures a row exists past the header before index moves on to the
                            // first detail row.
                            if ((objTable.Rows.Count - 1) == index)
                            {
                                row = objTable.NewRow();
                                objTable.Rows.Add(row);
                            }
                            index++;
                        }
                        else
                        {
                            // Opens the first group. Source rows that come earlier with an empty
                            // Description get no header, and their amounts stay in the group sums
                            // that the next subtotal reports.
                            str = table.Rows[i]["Description"].ToString();
                            objTable.Rows[index]["colCode"] = str;
                            this.GridBlue = this.GridBlue + index.ToString() + ";";
                            row = objTable.NewRow();
                            objTable.Rows.Add(row);
                            index++;
                        }
                    }
                    row = objTable.NewRow();
                    objTable.Rows.Add(row);
                    // colSales joins Particulars, ID, DescriptionA and Type. For example, "Shift",
                    // 15, "A" and "B" give "Shift 15 (A, B)".
                    objTable.Rows[index]["colSales"] = table.Rows[i]["Particulars"].ToString() + " " + table.Rows[i]["ID"].ToString() + " (" + table.Rows[i]["DescriptionA"].ToString() + ", " + table.Rows[i]["Type"].ToString() + ")";
                    // Throws if CloseDate is DBNull. The catch below then binds an empty table.
                    objTable.Rows[index]["colCloseDate"] = Convert.ToDateTime(table.Rows[i]["CloseDate"]).ToString("dd-MMM-yyyy");
                    // Several output columns hold source fields under other names: colRemarks gets
                    // ClosingBalanceOfMonth, colDifference gets OpeningBalanceOfMonth,
                    // colCashCollection gets OpeningBalance, colSalesVat gets Sales and
                    // colShortBalance gets Expense. Subtotal rows follow the same mapping.
                    objTable.Rows[index]["colRemarks"] = Convert.ToDouble(table.Rows[i]["ClosingBalanceOfMonth"]).ToString(ZenbeVia.General.GetNumericFormat());
                    objTable.Rows[index]["colDifference"] = Convert.ToDouble(table.Rows[i]["OpeningBalanceOfMonth"]).ToString(ZenbeVia.General.GetNumericFormat());
                    objTable.Rows[index]["colIssueCash"] = Convert.ToDouble(table.Rows[i]["amount"]).ToString(ZenbeVia.General.GetNumericFormat());
                    objTable.Rows[index]["colCashCollection"] = Convert.ToDouble(table.Rows[i]["OpeningBalance"]).ToString(ZenbeVia.General.GetNumericFormat());
                    objTable.Rows[index]["ClosingBalance"] = Convert.ToDouble(table.Rows[i]["ClosingBalance"]).ToString(ZenbeVia.General.GetNumericFormat());
                    objTable.Rows[index]["colBalance"] = Convert.ToDouble(table.Rows[i]["amountB"]).ToString(ZenbeVia.General.GetNumericFormat());
                    objTable.Rows[index]["colDifferenceShort"] = (Convert.ToDouble(table.Rows[i]["amount"].ToString()) - Convert.ToDouble(table.Rows[i]["amountB"].ToString())).ToString(ZenbeVia.General.GetNumericFormat());
                    // CounterID, Description and Reference are hidden by SetGridDisplay but read
                    // by the double-click handler.
                    objTable.Rows[index]["CounterID"] = table.Rows[i]["CounterID"].ToString();
                    objTable.Rows[index]["colSalesVat"] = Convert.ToDouble(table.Rows[i]["Sales"]).ToString(ZenbeVia.General.GetNumericFormat());
                    objTable.Rows[index]["colShortBalance"] = Convert.ToDouble(table.Rows[i]["Expense"]).ToString(ZenbeVia.General.GetNumericFormat());
                    objTable.Rows[index]["Description"] = table.Rows[i]["Description"].ToString();
                    objTable.Rows[index]["Reference"] = table.Rows[i]["Reference"].ToString();
                    objTable.Rows[index]["Code"] = table.Rows[i]["ID"].ToString();
                    // The group sums parse each source field again from its text rather than from
                    // the formatted cells.
                    groupMonthClosing += Convert.ToDouble(table.Rows[i]["ClosingBalanceOfMonth"].ToString());
                    groupMonthOpening += Convert.ToDouble(table.Rows[i]["OpeningBalanceOfMonth"].ToString());
                    groupIssueCash += Convert.ToDouble(table.Rows[i]["amount"].ToString());
                    groupCashCollection += Convert.ToDouble(table.Rows[i]["OpeningBalance"].ToString());
                    groupBalance += Convert.ToDouble(table.Rows[i]["amountB"].ToString());
                    groupSalesVat += Convert.ToDouble(table.Rows[i]["Sales"].ToString());
                    groupDifferenceShort += (Convert.ToDouble(table.Rows[i]["amount"].ToString()) - Convert.ToDouble(table.Rows[i]["amountB"].ToString()));
                    groupShortBalance += Convert.ToDouble(table.Rows[i]["Expense"].ToString());
                    groupClosingBalance += Convert.ToDouble(table.Rows[i]["ClosingBalance"].ToString());
                    index++;
                }
                // Closes the last group. This also runs for an empty source table, which gives a
                // zero subtotal on row 0 and a zero Net Total on row 1.
                objTable.Rows[index]["colSales"] = "Total Cash collection";
                objTable.Rows[index]["colDifference"] = groupMonthOpening.ToString(ZenbeVia.General.GetNumericFormat());
                objTable.Rows[index]["colRemarks"] = groupMonthClosing.ToString(ZenbeVia.General.GetNumericFormat());
                objTable.Rows[index]["colIssueCash"] = groupIssueCash.ToString(ZenbeVia.General.GetNumericFormat());
                objTable.Rows[index]["colCashCollection"] = groupCashCollection.ToString(ZenbeVia.General.GetNumericFormat());
                objTable.Rows[index]["colBalance"] = groupBalance.ToString(ZenbeVia.General.GetNumericFormat());
                objTable.Rows[index]["colSalesVat"] = groupSalesVat.ToString(ZenbeVia.General.GetNumericFormat());
                objTable.Rows[index]["colDifferenceShort"] = groupDifferenceShort.ToString(ZenbeVia.General.GetNumericFormat());
                objTable.Rows[index]["colShortBalance"] = groupShortBalance.ToString(ZenbeVia.General.GetNumericFormat());
                objTable.Rows[index]["ClosingBalance"] = groupClosingBalance.ToString(ZenbeVia.General.GetNumericFormat());
                this.GridRed = this.GridRed + index.ToString() + ";";
                index++;
                // Adds the row that receives Net Total at the advanced index.
                row = objTable.NewRow();
                objTable.Rows.Add(row);
                totalIssueCash += groupIssueCash;
                totalCashCollection += groupCashCollection;
                totalBalance += groupBalance;
                totalDifferenceShort += groupDifferenceShort;
                totalSalesVat += groupSalesVat;
                totalShortBalance += groupShortBalance;
                // totalClosingBalance also takes the last group's groupClosingBalance here, so the Net Total closing balance
                // covers every counter.
                totalClosingBalance += groupClosingBalance;
                // The Net Total row leaves colDifference and colRemarks empty, because no totals
                // are kept for the monthly opening and closing figures.
                objTable.Rows[index]["colSales"] = "Net Total";
                objTable.Rows[index]["colIssueCash"] = totalIssueCash.ToString(ZenbeVia.General.GetNumericFormat());
                objTable.Rows[index]["colCashCollection"] = totalCashCollection.ToString(ZenbeVia.General.GetNumericFormat());
                objTable.Rows[index]["colBalance"] = totalBalance.ToString(ZenbeVia.General.GetNumericFormat());
                objTable.Rows[index]["colSalesVat"] = totalSalesVat.ToString(ZenbeVia.General.GetNumericFormat());
                objTable.Rows[index]["colShortBalance"] = totalShortBalance.ToString(ZenbeVia.General.GetNumericFormat());
                objTable.Rows[index]["colDifferenceShort"] = totalDifferenceShort.ToString(ZenbeVia.General.GetNumericFormat());
                objTable.Rows[index]["ClosingBalance"] = totalClosingBalance.ToString(ZenbeVia.General.GetNumericFormat());
                // The Net Total row goes into GridBlue, so it is styled like a group header, not
                // like a subtotal.
                this.GridBlue = this.GridBlue + index.ToString() + ";";
                // The grid is bound to the full report only if the whole build succeeds. On any
                // exception an empty table with the same columns is bound instead.
                this.dgvReport.DataSource = objTable;
            }
            catch (Exception ex)
            {
                // Clearing rows keeps the column set, so SetGridDisplay still finds every column
                // it configures. Emptying the index strings leaves SetGridBold with nothing to
                // style.
                objTable.Rows.Clear();
                this.GridRed = this.GridBlue = "";
                this.dgvReport.DataSource = objTable;
                // A null table means the fetch already showed its own error or returned no tables,
                // so no second message is shown.
                if (table != null)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, this.Text);
                }
            }
        }

        /// <summary>
        /// Builds the report before the form is first displayed, with row styling left to the Shown
        /// handler. FromDate, ToDate, CounterID and CounterName must be set before Show, since both
        /// the query and the title read them here.
        /// </summary>
        private void frmCounterShiftReport_Load(object sender, EventArgs e)
        {
            this.formatReport();
            this.SetGridDisplay();
            // The caption and the label share the date-range title. Only the label gets the
            // counter name, and only when CounterID is positive.
            this.Text = this.lblReportTitle.Text = "Cash Teller Report from dt: " + this.FromDate.ToString("dd-MMM-yyyy") + " to: " + this.ToDate.ToString("dd-MMM-yyyy");
            if (this.CounterID > 0)
            {
                this.lblReportTitle.Text = this.lblReportTitle.Text + " - " + this.CounterName;
            }
        }

        /// <summary>
        /// Once the form is visible, the last grid row is bolded, then the header and subtotal rows
        /// recorded by formatReport are styled.
        /// </summary>
        private void frmCounterShiftReport_Shown(object sender, EventArgs e)
        {
            if (this.dgvReport.Rows.Count > 0)
            {
                this.dgvReport.SetRowBold(this.dgvReport.Rows.Count - 1);
                this.SetGridBold();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only the form's size (790 by 457), scaling, name and caption. The name set here is
        /// what the constructor passes to CloseOpenedForm.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x316, 0x1c9);
            this.Name = "CounterShifReport";
            this.Text = "Cash Teller Report";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Any failure, such as a recorded index past the grid's last row, is swallowed and leaves
        /// the remaining listed rows unstyled.
        /// </summary>
        private void SetGridBold()
        {
            try
            {
                string[] strArray = this.GridRed.Split(new char[] { ';' });
                // Both strings end with ';', so Split yields a trailing empty entry, and stopping
                // at Length - 2 skips it. For "3;6;" the entries are "3", "6" and "", so rows 3
                // and 6 are bolded. An empty string gives a single entry and no pass.
                int num = strArray.Length - 2;
                for (int i = 0; i <= num; i++)
                {
                    this.dgvReport.SetRowBold(Convert.ToInt32(strArray[i]));
                }
                string[] strArray2 = this.GridBlue.Split(new char[] { ';' });
                int lastEntry = strArray2.Length - 2;
                for (int j = 0; j <= lastEntry; j++)
                {
                    // GridBlue rows get a bold font built from the form's own font name and size,
                    // plus blue text.
                    this.dgvReport.Rows[Convert.ToInt32(strArray2[j])].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
                    this.dgvReport.Rows[Convert.ToInt32(strArray2[j])].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Needs the bound columns, so it must run after formatReport has set DataSource. No catch
        /// surrounds it, so a missing column name throws to the caller.
        /// </summary>
        private void SetGridDisplay()
        {
            // These columns stay in the data for the double-click lookups but are not displayed.
            this.dgvReport.Columns["Description"].Visible = false;
            this.dgvReport.Columns["Reference"].Visible = false;
            this.dgvReport.Columns["CounterID"].Visible = false;
            this.dgvReport.Columns["colCode"].Width = 200;
            this.dgvReport.Columns["colSales"].Width = 150;
            // 0x4c is 76 pixels.
            this.dgvReport.Columns["ClosingBalance"].Width = 0x4c;
            this.dgvReport.Columns["colIssueCash"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvReport.Columns["colCashCollection"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvReport.Columns["colBalance"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvReport.Columns["colSalesVat"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvReport.Columns["colShortBalance"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvReport.Columns["colDifferenceShort"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvReport.Columns["ClosingBalance"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Both ends of the range default to General.SoftwareDate and are cut to their date part
        /// before being sent.
        /// </summary>
        public DateTime FromDate = ZenbeVia.General.SoftwareDate;

        public DateTime ToDate = ZenbeVia.General.SoftwareDate;

        /// <summary>
        /// Semicolon-terminated subtotal row indexes, such as "3;6;", appended by formatReport.
        /// </summary>
        private string GridRed = "";

        /// <summary>
        /// Same format, listing group header rows and the Net Total row.
        /// </summary>
        private string GridBlue = "";

        /// <summary>
        /// Appended to the report label only when CounterID is positive.
        /// </summary>
        public string CounterName = "";

        public int CounterID = -1;

        private System.ComponentModel.IContainer components = null;
    }
}
