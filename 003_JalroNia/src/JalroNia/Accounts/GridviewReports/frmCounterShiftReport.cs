/*
 * Builds a counter-shift summary grid from the result of one stored-procedure call. formatReport
 * regroups the returned rows by counter into an all-string DataTable, with a header row before
 * each counter's rows, a SUB TOTAL row after them, and GRAND TOTAL and TOTAL rows at the end.
 * While it builds, formatReport records the header and total row indexes in GridBlue and GridRed,
 * and SetGridBold reads them later to style those rows, so styling must run after formatReport on
 * the same data. Load fills the grid and title from the public date, counter and user fields,
 * Shown applies the styling, and Refresh runs the whole sequence again. Double-clicks and the
 * Closing Report button open drill-down forms for the chosen counter or shift.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZenbeVia;
using JalroNia.General;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;

    public partial class frmCounterShiftReport : ReportForm
    {
        /// <summary>
        /// Both dates default to the software date and are public so a caller can set them before
        /// the form loads. Load uses them for both the query range and the title.
        /// </summary>
        public DateTime FromDate = General.SoftwareDate;
        public DateTime ToDate = General.SoftwareDate;
        /// <summary>
        /// These hold semicolon-terminated lists of grid row indexes, such as "0;4;". GridRed marks
        /// total rows to be drawn in bold, and GridBlue marks counter headers and the TOTAL row,
        /// which are drawn in bold blue.
        /// </summary>
        string GridRed = "", GridBlue = "";
        public string CounterName = "", UserName = "";
        /// <summary>
        /// A value of -1 is the default. Load adds the counter or user name to the title only when
        /// the ID is above zero, but the ID is passed to the stored procedure as it stands.
        /// </summary>
        public int CounterID = -1;
        public long UserID = -1;
        public frmCounterShiftReport()
        {
            // The form closes an already open instance with the same name first, when the base
            // class asks for it.
            InitializeComponent();
            if (this.CloseFormIfOpened)
                this.CloseOpenedForm(this.Name);
            this.MdiParent = General.objFrmMain;
            // The Refresh and Options buttons and the grid come from ReportForm, so their handlers
            // are attached here rather than in the designer.
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.btnOptions.Click += new EventHandler(btnOptions_Click);
            this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            this.ReportCode = "";
            this.dgvReport.ControlCode = "";
            this.dgvReport.GridViewCode = "";
        }
        /// <summary>
        /// Runs SP_GetCounterShiftReport for the current branch, the date range with time stripped,
        /// and the counter and user filters. Any exception makes it return null. The caller then
        /// fails on .Tables[0], and formatReport's catch shows that error to the user.
        /// </summary>
        DataSet GetCounterShifttReport()
        {
            try
            {
                DataSet ds;
                object[,] prms =
                            {
                                {"p_BranchID", General.BRANCHID},
                                {"p_FromDate", FromDate.Date},
                                {"p_ToDate", ToDate.Date},
                                {"p_CounterID", CounterID},
                                {"p_UserID", UserID},
                                {"p_InSalesReturnCode", Settings.InventorySettings.DefaultSalesReturnPayableAcc}
                                        };
                ds = DB.ExecuteQuery_SP("SP_GetCounterShiftReport", prms);
                return ds;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            // formatReport only appends to the index lists, so they must be cleared first or rows
            // from the previous run would be styled again.
            GridRed = GridBlue = "";
            formatReport();
            SetGridDisplay();
            SetGridBold();
        }

        /// <summary>
        /// The dialog is seeded with the current dates and filters, and the counter and user
        /// checkboxes are ticked only for IDs above zero. The result of ShowDialog is not used
        /// here, and this method reads nothing back from the dialog.
        /// </summary>
        void btnOptions_Click(object sender, EventArgs e)
        {
            frmCounterShiftDialog frm = new frmCounterShiftDialog();
            frm.dtpFrom.Value = FromDate;
            frm.dtpTo.Value = ToDate;
            if (CounterID > 0)
            {
                frm.chkCounter.Checked = true;
                frm.cbCounter.SelectedValue = CounterID;
            }
            if (UserID > 0)
                frm.chkUser.Checked = true;

            // This is set even when UserID is -1, unlike the counter selection above.
            frm.cbUsers.SelectedValue = UserID;
            frm.ShowDialog();
        }
        /// <summary>
        /// Rebuilds the grid's data source. Grouping starts a new counter whenever CounterName
        /// differs from the previous row, so rows for one counter must arrive next to each other or
        /// that counter forms separate groups. The table always keeps at least one empty row past
        /// pos, so row pos can be written without checking. Any exception, including a null result
        /// from the query, is shown in a message box and the grid keeps its old data.
        /// </summary>
        private void formatReport()
        {
            try
            {
                DataTable dtGrid = GetCounterShifttReport().Tables[0];
                DataTable dtTemp = new DataTable();
                dtTemp.Columns.Add("GroupName");
                dtTemp.Columns.Add("AsOnDate");
                dtTemp.Columns.Add("ShiftName");
                dtTemp.Columns.Add("SalesReturnAmounnt");
                dtTemp.Columns.Add("UserTotalAmounted");
                dtTemp.Columns.Add("OpeningBalance");
                dtTemp.Columns.Add("UserSalesAmount");
                dtTemp.Columns.Add("CashInhand");
                dtTemp.Columns.Add("TotalReceipt");
                dtTemp.Columns.Add("CounterNameWithID");
                dtTemp.Columns.Add("TotalPayment");
                dtTemp.Columns.Add("CounterBalance");
                dtTemp.Columns.Add("ClosingDifference");
                dtTemp.Columns.Add("CounterName");
                dtTemp.Columns.Add("pkShiftID");
                dtTemp.Columns.Add("Alias");
                dtTemp.Columns.Add("OpeningDifference");
                string sGroup = "";
                // Row 0 is created up front and becomes the first counter's header row.
                DataRow dr = dtTemp.NewRow();
                dtTemp.Rows.Add(dr);
                // The d-prefixed sums cover the current counter group and are reset at each group
                // change. The t-prefixed sums collect each finished group's d values for the final
                // TOTAL row.
                double dOB = 0.0, dOD = 0, dTR = 0, dTP = 0, dCB = 0, dCD = 0, dUS = 0, dCU = 0, dSR = 0, dOPB = 0;
                double tOB = 0, tUS = 0, tTR = 0, tBD = 0, tTP = 0, tCD = 0, tOPB = 0, tOD = 0;
                int pos = 0;
                for (int i = 0, iLen = dtGrid.Rows.Count; i < iLen; i++)
                {
                    if (sGroup != dtGrid.Rows[i]["CounterName"].ToString())
                    {
                        dr = dtTemp.NewRow();
                        dtTemp.Rows.Add(dr);

                        // An empty sGroup means this is the first group, so there is no previous
                        // group to close with a subtotal.
                        if (sGroup != "")
                        {
                            dtTemp.Rows[pos]["ShiftName"] = "SUB TOTAL";
                            dtTemp.Rows[pos]["OpeningBalance"] = dOB.ToString(General.GetNumericFormat());
                            dtTemp.Rows[pos]["UserSalesAmount"] = dUS.ToString(General.GetNumericFormat());
                            dtTemp.Rows[pos]["TotalReceipt"] = dTR.ToString(General.GetNumericFormat());
                            dtTemp.Rows[pos]["TotalPayment"] = dTP.ToString(General.GetNumericFormat());
                            dtTemp.Rows[pos]["ClosingDifference"] = dCD.ToString(General.GetNumericFormat());
                            // The subtotal counter balance is recomputed from the summed opening
                            // balance and receipts. For example, 1500 opening minus 600 receipts
                            // gives 900.
                            dCB = General.Val((dOB - dTR).ToString());
                            dtTemp.Rows[pos]["CounterBalance"] = dCB.ToString(General.GetNumericFormat());
                            dtTemp.Rows[pos]["UserTotalAmounted"] = dCU.ToString(General.GetNumericFormat());
                            dtTemp.Rows[pos]["SalesReturnAmounnt"] = dSR.ToString(General.GetNumericFormat());
                            dtTemp.Rows[pos]["CashInhand"] = dOPB.ToString(General.GetNumericFormat());
                            dtTemp.Rows[pos]["OpeningDifference"] = dOD.ToString(General.GetNumericFormat());
                            sGroup = dtGrid.Rows[i]["CounterName"].ToString();
                            // Row pos becomes the SUB TOTAL row. After it is recorded, pos moves
                            // to the next counter's header row.
                            GridRed += pos + ";";

                            tOB += dOB;
                            tUS += dUS;
                            tTR += dTR;
                            tBD += dCB;
                            tTP += dTP;
                            tCD += dCD;
                            tOPB += dOPB;
                            tOD += dOD;

                            dOB = 0;
                            dUS = 0;
                            dTR = 0;
                            dTP = 0;
                            dCD = 0;
                            dCB = 0;
                            dCU = 0;
                            dSR = 0;
                            dOPB = 0;
                            dOD = 0;
                            pos++;
                            // If the new counter name is empty, no header is written, and row pos
                            // stays as a blank separator row.
                            if (dtGrid.Rows[i]["CounterName"].ToString() != "")
                            {
                                sGroup = dtGrid.Rows[i]["CounterName"].ToString();
                                dtTemp.Rows[pos]["GroupName"] = sGroup;
                                GridBlue += pos + ";";
                            }
                            // A row is added only when the header row is the last row in the
                            // table, so the detail row that follows has a row to move into.
                            if (dtTemp.Rows.Count - 1 == pos)
                            {
                                dr = dtTemp.NewRow();
                                dtTemp.Rows.Add(dr);
                            }
                            pos++;
                        }
                        else
                        {
                            // For the first group, the header goes into the prepared row 0 and one
                            // more spare row is added. This leaves the table two rows ahead of
                            // pos.
                            sGroup = dtGrid.Rows[i]["CounterName"].ToString();
                            dtTemp.Rows[pos]["GroupName"] = sGroup;
                            GridBlue += pos + ";";

                            dr = dtTemp.NewRow();
                            dtTemp.Rows.Add(dr);
                            pos++;
                        }

                    }
                    // Each detail row first appends a spare row, then writes into row pos. This
                    // keeps the gap between the row count and pos unchanged.
                    dr = dtTemp.NewRow();
                    dtTemp.Rows.Add(dr);
                    // The displayed shift cell joins the shift name, alias, counter name and first
                    // name with General.COLUMNSEPARATOR. This joined text is also what a
                    // double-click passes on as ShiftName.
                    dtTemp.Rows[pos]["ShiftName"] = dtGrid.Rows[i]["ShiftName"].ToString() + General.COLUMNSEPARATOR + dtGrid.Rows[i]["Alias"].ToString() +
                        General.COLUMNSEPARATOR + dtGrid.Rows[i]["CounterName"].ToString() + General.COLUMNSEPARATOR + dtGrid.Rows[i]["FIRSTNAME"].ToString();
                    dtTemp.Rows[pos]["AsOnDate"] = Convert.ToDateTime(dtGrid.Rows[i]["CreatedDate"]).ToString(General.DATEFORMAT);
                    dtTemp.Rows[pos]["SalesReturnAmounnt"] = General.Val(dtGrid.Rows[i]["SalesReturnAmounnt"]).ToString(General.GetNumericFormat());
                    dtTemp.Rows[pos]["UserTotalAmounted"] = General.Val(dtGrid.Rows[i]["UserTotalAmount"]).ToString(General.GetNumericFormat());
                    dtTemp.Rows[pos]["OpeningBalance"] = General.Val(dtGrid.Rows[i]["OpeningBalance"]).ToString(General.GetNumericFormat());
                    dtTemp.Rows[pos]["UserSalesAmount"] = General.Val(dtGrid.Rows[i]["UserSalesAmount"]).ToString(General.GetNumericFormat());
                    dtTemp.Rows[pos]["CashInhand"] = General.Val(dtGrid.Rows[i]["CashinHand"]).ToString(General.GetNumericFormat());
                    dtTemp.Rows[pos]["OpeningDifference"] = General.Val(dtGrid.Rows[i]["DifferenceAmount"]).ToString(General.GetNumericFormat());
                    dtTemp.Rows[pos]["TotalReceipt"] = General.Val(dtGrid.Rows[i]["ReceiptAmount"]).ToString(General.GetNumericFormat());
                    // The counter balance for a shift is its opening balance minus its receipts.
                    // For example, 500 minus 200 gives 300.
                    dtTemp.Rows[pos]["CounterBalance"] = (General.Val(dtGrid.Rows[i]["OpeningBalance"].ToString()) - General.Val(dtGrid.Rows[i]["ReceiptAmount"].ToString())).ToString(General.GetNumericFormat());
                    // The hidden CounterNameWithID and pkShiftID cells hold the IDs that the
                    // double-click and Closing Report handlers parse. Header and total rows leave
                    // them empty.
                    dtTemp.Rows[pos]["CounterNameWithID"] = dtGrid.Rows[i]["CounterNameWithID"].ToString();
                    dtTemp.Rows[pos]["TotalPayment"] = General.Val(dtGrid.Rows[i]["PaymentAmount"]).ToString(General.GetNumericFormat());
                    dtTemp.Rows[pos]["ClosingDifference"] = General.Val(dtGrid.Rows[i]["ClosingBalance"]).ToString(General.GetNumericFormat());
                    dtTemp.Rows[pos]["CounterName"] = dtGrid.Rows[i]["CounterName"].ToString();
                    dtTemp.Rows[pos]["pkShiftID"] = dtGrid.Rows[i]["pkShiftID"].ToString();
                    dtTemp.Rows[pos]["Alias"] = dtGrid.Rows[i]["Alias"].ToString();
                    dSR += General.Val(dtGrid.Rows[i]["SalesReturnAmounnt"].ToString());
                    dCU += General.Val(dtGrid.Rows[i]["UserTotalAmount"].ToString());
                    dOB += General.Val(dtGrid.Rows[i]["OpeningBalance"].ToString());
                    dUS += General.Val(dtGrid.Rows[i]["UserSalesAmount"].ToString());
                    dTR += General.Val(dtGrid.Rows[i]["ReceiptAmount"].ToString());
                    dTP += General.Val(dtGrid.Rows[i]["PaymentAmount"].ToString());
                    dCB += General.Val(dtGrid.Rows[i]["OpeningBalance"].ToString()) - General.Val(dtGrid.Rows[i]["ReceiptAmount"].ToString());
                    dCD += General.Val(dtGrid.Rows[i]["ClosingBalance"].ToString());
                    dOPB += General.Val(dtGrid.Rows[i]["CashinHand"].ToString());
                    dOD += General.Val(dtGrid.Rows[i]["DifferenceAmount"].ToString());


                    pos++;


                }
                // The d sums were reset at the last group change, so this GRAND TOTAL row carries
                // only the last counter group's sums. When the query returns no rows, this becomes
                // row 0 with all zeros.
                dtTemp.Rows[pos]["ShiftName"] = "GRAND TOTAL";
                dtTemp.Rows[pos]["UserTotalAmounted"] = dCU.ToString(General.GetNumericFormat());
                dtTemp.Rows[pos]["SalesReturnAmounnt"] = dSR.ToString(General.GetNumericFormat());
                dtTemp.Rows[pos]["OpeningBalance"] = dOB.ToString(General.GetNumericFormat());
                dtTemp.Rows[pos]["UserSalesAmount"] = dUS.ToString(General.GetNumericFormat());
                dtTemp.Rows[pos]["TotalReceipt"] = dTR.ToString(General.GetNumericFormat());
                dtTemp.Rows[pos]["TotalPayment"] = dTP.ToString(General.GetNumericFormat());
                dtTemp.Rows[pos]["CounterBalance"] = dCB.ToString(General.GetNumericFormat());
                dtTemp.Rows[pos]["ClosingDifference"] = dCD.ToString(General.GetNumericFormat());
                dtTemp.Rows[pos]["CashInhand"] = dOPB.ToString(General.GetNumericFormat());
                dtTemp.Rows[pos]["OpeningDifference"] = dOD.ToString(General.GetNumericFormat());
                GridRed += pos + ";";
                pos++;
                dr = dtTemp.NewRow();
                dtTemp.Rows.Add(dr);

                // The last group is added to the t sums here, because no later group change closes
                // it.
                tOB += dOB;
                tUS += dUS;
                tTR += dTR;
                tBD += dCB;
                tTP += dTP;
                tCD += dCD;
                tOPB += dOPB;
                tOD += dOD;
                // The TOTAL row holds the sums over every counter group. It is listed in GridBlue
                // rather than GridRed, so it is drawn in bold blue.
                dtTemp.Rows[pos]["ShiftName"] = "TOTAL";
                dtTemp.Rows[pos]["OpeningBalance"] = tOB.ToString(General.GetNumericFormat());
                dtTemp.Rows[pos]["UserSalesAmount"] = tUS.ToString(General.GetNumericFormat());
                dtTemp.Rows[pos]["TotalReceipt"] = tTR.ToString(General.GetNumericFormat());
                dtTemp.Rows[pos]["TotalPayment"] = tTP.ToString(General.GetNumericFormat());
                dtTemp.Rows[pos]["CounterBalance"] = tBD.ToString(General.GetNumericFormat());
                dtTemp.Rows[pos]["ClosingDifference"] = tCD.ToString(General.GetNumericFormat());
                dtTemp.Rows[pos]["OpeningDifference"] = tOD.ToString(General.GetNumericFormat());
                dtTemp.Rows[pos]["CashInhand"] = tOPB.ToString(General.GetNumericFormat());
                GridBlue += pos + ";";

                dgvReport.DataSource = dtTemp;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns early when the grid has no CounterName column, which is the case when
        /// formatReport never bound its table. This avoids lookups of columns that do not exist.
        /// </summary>
        void SetGridDisplay()
        {
            if (!dgvReport.Columns.Contains("CounterName"))
                return;
            dgvReport.Columns["CounterName"].Visible = false;
            dgvReport.Columns["pkShiftID"].Visible = false;
            dgvReport.Columns["CounterNameWithID"].Visible = false;
            dgvReport.Columns["GroupName"].Width = 200;
            dgvReport.Columns["ShiftName"].Width = 150;
            dgvReport.Columns["CashInhand"].Width = 76;
            dgvReport.Columns["OpeningDifference"].Width = 80;
            dgvReport.Columns["OpeningBalance"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["UserSalesAmount"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["TotalReceipt"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["TotalPayment"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["ClosingDifference"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["CounterBalance"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["CashInhand"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["OpeningDifference"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        }
        /// <summary>
        /// The current cell's column picks the drill-down. The first three columns (group, date and
        /// shift name) open the shift's inventory report, and any later column opens the cash
        /// teller for that counter. The last grid row is skipped. On header and subtotal rows the
        /// ID cells are empty, so Convert.ToInt64 throws and the empty catch leaves the
        /// double-click with no effect.
        /// </summary>
        void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int inIndex = dgvReport.CurrentCell.ColumnIndex;
                if (inIndex > 2)
                {
                    if (dgvReport.Rows.Count - 1 != e.RowIndex)
                    {
                        if (Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["CounterNameWithID"].Value.ToString()) > 0)
                        {
                            Inventory.Transactions.frmCashTeller objRpt = new Inventory.Transactions.frmCashTeller();
                            // The cash teller receives the counter ID and the row's counter
                            // balance, already formatted as text, which is parsed back with
                            // General.Val.
                            objRpt.CounterID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["CounterNameWithID"].Value.ToString());
                            objRpt.CounterBalance = General.Val(dgvReport.Rows[e.RowIndex].Cells["CounterBalance"].Value.ToString());
                            objRpt.Show();
                        }
                    }
                }
                else
                {
                    if (dgvReport.Rows.Count - 1 != e.RowIndex)
                    {
                        // The shift report opens only when both the counter and shift IDs parse to
                        // positive values.
                        if (Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["CounterNameWithID"].Value.ToString()) > 0
                          && Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["pkShiftID"].Value.ToString()) > 0)
                        {
                            frmInvCounterShiftReport objRpt = new frmInvCounterShiftReport();
                            // The drill-down uses this form's date range, while the counter and
                            // shift come from the clicked row.
                            objRpt.FromDate = FromDate.Date;
                            objRpt.AsOnDate = ToDate.Date;
                            objRpt.CounterID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["CounterNameWithID"].Value.ToString());
                            objRpt.CounterName = dgvReport.Rows[e.RowIndex].Cells["CounterName"].Value.ToString();
                            objRpt.ShiftID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["pkShiftID"].Value.ToString());
                            objRpt.ShiftName = dgvReport.Rows[e.RowIndex].Cells["ShiftName"].Value.ToString();
                            objRpt.Show();

                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Each list ends with ';', so Split yields a trailing empty entry, and both loops stop one
        /// entry short to skip it. Any failure, such as an index beyond the grid's rows, stops the
        /// styling silently.
        /// </summary>
        void SetGridBold()
        {
            try
            {
                String[] sRow = GridRed.Split(new char[] { ';' });

                for (int i = 0; i < sRow.Length - 1; i++)
                    dgvReport.SetRowBold((Convert.ToInt32(sRow[i])));
                String[] sBlue = GridBlue.Split(new char[] { ';' });
                for (int i = 0; i < sBlue.Length - 1; i++)
                {
                    // Blue rows get a new bold font built from the form's own font name and size,
                    // and a blue fore colour.
                    dgvReport.Rows[Convert.ToInt32(sBlue[i])].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
                    dgvReport.Rows[Convert.ToInt32(sBlue[i])].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                }

            }
            catch (Exception ex)
            {

            }

        }

        private void btnShowClosingReport_Click(object sender, EventArgs e)
        {
            int iID = 0;

            // Rows without a shift ID hold an empty string, which leaves iID at 0.
            if (dgvReport.CurrentRow != null)
                int.TryParse("" + dgvReport.CurrentRow.Cells["pkShiftID"].Value, out iID);
            // Only a positive shift ID, which only detail rows carry, opens the closing report for
            // that shift.
            if (iID > 0)
            {
                frmCounterShiftClosingReport ashift = new frmCounterShiftClosingReport(iID);
                ashift.Show();
            }
        }

        private void frmCounterShiftReport_Load(object sender, EventArgs e)
        {
            // Load builds the grid and its columns but does not apply the row styling. Shown does
            // that after the form is first displayed.
            formatReport();
            SetGridDisplay();
            // The title shows both dates as dd-MMM-yyyy and adds the counter or user name only
            // when the matching filter ID is above zero.
            this.Text = lblReportTitle.Text = "Counter Shift Report From : " + FromDate.ToString("dd-MMM-yyyy") + " To : " + ToDate.ToString("dd-MMM-yyyy");
            if (CounterID > 0)
                lblReportTitle.Text += "  |  Counter : " + CounterName;
            if (UserID > 0)
                lblReportTitle.Text += "  |  User : " + UserName;
        }

        private void frmCounterShiftReport_Shown(object sender, EventArgs e)
        {
            // The last grid row is made bold here as well as the rows in the GridRed and GridBlue
            // lists. An empty grid gets no styling.
            if (dgvReport.Rows.Count > 0)
            {

                dgvReport.SetRowBold((dgvReport.Rows.Count - 1));
                SetGridBold();
            }
        }

    }
}
