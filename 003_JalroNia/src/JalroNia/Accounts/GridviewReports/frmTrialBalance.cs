/*
 * Builds a trial balance report in the inherited grid. On load or refresh, GenerateReport sends
 * the branch, dates, account group, cost centre and period-wise flag from the public fields to the
 * SP_BalanceSheet stored procedure. FormatAccLedgerReport then lays out the returned rows: a bold
 * green header row each time AccGrpName changes from the previous dataset row, that group's
 * indented ledger rows under it, and a red Grand Total row at the end. A header's totals are
 * written back by row index only once the next group starts, or after the loop for the last group.
 * IsPeriodWise decides which columns show and whether group rows carry net or gross debit and
 * credit figures. Double-clicking a ledger row opens a month-wise ledger report, and Summary Only
 * hides every row except the header and total rows.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    public partial class frmTrialBalance : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Both dates go to SP_BalanceSheet. In period-wise mode the title shows AsOnDate as the
        /// start and ToDate as the end; otherwise only AsOnDate appears. ToDate is also the as-on
        /// date handed to the drill-down report. If never set, both stay default(DateTime).
        /// </summary>
        public DateTime AsOnDate, ToDate;
        /// <summary>
        /// Passed unchanged as the accgroupid parameter and to the options dialog; -1 is what the
        /// procedure receives when a caller leaves it alone.
        /// </summary>
        public long AccGroupID = -1;
        /// <summary>
        /// Must be set between construction and Show, because Load runs GenerateReport. It controls
        /// column visibility, the title wording and whether group rows show net or gross amounts.
        /// </summary>
        public bool IsPeriodWise = false;
        /// <summary>
        /// Passed as costcentreid to SP_BalanceSheet and to the options dialog; 0 unless the caller
        /// sets it.
        /// </summary>
        public long CostCentreID = 0;
        public frmTrialBalance()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the designer code is what sets Name to
            // "frmTrialBalance".
            if (CloseFormIfOpened) { CloseOpenedForm(Name); }
            ReportCode = "0_33";
            this.dgvReport.ControlCode = "RPT_gv_TrialBalance";
            // The period-wise variant below is chosen only if IsPeriodWise is already true inside
            // the constructor body.
            this.dgvReport.GridViewCode = "RPT_gv_TrialBalanceWithPWPB";
            if (IsPeriodWise)
            {
                this.dgvReport.GridViewCode = "RPT_gv_TrialBalanceWithPWPBNew";
            }
            // The current LANGUAGE_CODE is appended, so each language gets its own grid view code,
            // for example the base code plus that suffix.
            this.dgvReport.GridViewCode = this.dgvReport.GridViewCode + ZenbeVia.General.LANGUAGE_CODE;
            // Makes the report an MDI child of the main form held in ZenbeVia.General.objFrmMain.
            MdiParent = ZenbeVia.General.objFrmMain;
            // These handlers are wired here rather than in InitializeComponent, so removing these
            // lines leaves Refresh, Options and double-click without any effect.
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            this.dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
        }
        /// <summary>
        /// Opens the options dialog, seeded with this report's current group, cost centre, dates
        /// and mode.
        /// </summary>
        void btnOptions_Click(object sender, EventArgs e)
        {
            frmTrailBalanceDlg ofrmDlg = new frmTrailBalanceDlg(AccGroupID, CostCentreID, AsOnDate, ToDate, IsPeriodWise);
            // The dialog is shown modally only when ActivateIfOpened returns false for its name.
            if (!ActivateIfOpened(ofrmDlg.Name, ""))
            {
                ofrmDlg.ShowDialog();
            }
        }

        /// <summary>
        /// Drill-down from a ledger row into frmAccGroupMonthwiseRpt for that ledger, from the
        /// financial period start up to ToDate.
        /// </summary>
        void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header row, which has no cells to read.
            if (e.RowIndex < 0) return;
            // SortOrder is filled only on ledger rows. Header, blank and total rows hold null,
            // which Convert.ToInt64 turns into 0, so they never open the drill-down. Ledger rows
            // whose SortOrder is 0 or negative are skipped as well.
            if (Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["SortOrder"].Value) > 0)
            {
                GridviewReports.frmAccGroupMonthwiseRpt objMonthLedgRpt = new GridviewReports.frmAccGroupMonthwiseRpt();
                objMonthLedgRpt.ledgerID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["LedgerID"].Value);
                objMonthLedgRpt.LedgerName = dgvReport.Rows[e.RowIndex].Cells["AcName"].Value.ToString();
                objMonthLedgRpt.asonDate = ToDate;
                objMonthLedgRpt.FromDate = ZenbeVia.General.FINANCIALPERIODFROM;
                objMonthLedgRpt.Show();
            }
        }
        /// <summary>
        /// Rebuilds the whole report from the database using the current field values.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
            // Puts the current cell on the top-left visible cell, using the first displayed
            // scrolling column and row indexes of the rebuilt grid.
            dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex, dgvReport.FirstDisplayedScrollingRowIndex];
        }
        /// <summary>
        /// Runs the stored procedure and sets the report title to match the mode. Any exception is
        /// shown to the user and swallowed, and an empty DataSet with no tables is returned.
        /// </summary>
        private DataSet GetTrialBalance()
        {
            DataSet dsBalSheet = new DataSet();
            try
            {
                // Each inner pair is a parameter name and its value. The branch comes from the
                // global BRANCHID rather than from a field of this form.
                object[,] parameters = new object[,] { { "branchid", ZenbeVia.General.BRANCHID }, { "asondate", AsOnDate }, { "accgroupid", AccGroupID }, { "IsPeriodWise", IsPeriodWise }, { "todate", ToDate}, { "costcentreid", CostCentreID} };

                dsBalSheet = ZenbeVia.DB.ExecuteQuery_SP("SP_BalanceSheet", parameters);
                // The title is set only after the query returns without throwing, so a failed
                // query leaves the previous title in place.
                if (IsPeriodWise)
                {
                    lblReportTitle.Text = "Trial Balance For The Period From " + AsOnDate.ToShortDateString() + " To " + ToDate.ToShortDateString();
                }
                else
                {
                    lblReportTitle.Text = "Trial Balance For The Period Ending On " + AsOnDate.ToShortDateString();
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.ToString());
            }
            return dsBalSheet;
        }
        /// <summary>
        /// Called on Load and on Refresh. It clears the grid, fetches the data, formats it and
        /// maximises the form, with any exception shown in a message box.
        /// </summary>
        public void GenerateReport()
        {
            try
            {
                DataSet dsBalSheet = new DataSet();
                // Needed because FormatAccLedgerReport writes rows by index and adds rows only
                // when the grid has fewer rows than the dataset. Leftover rows would otherwise
                // keep stale values.
                dgvReport.Rows.Clear();

                dsBalSheet = GetTrialBalance();
                FormatAccLedgerReport(dsBalSheet);
                this.WindowState = FormWindowState.Maximized;
                // Repeats the hiding done in InitializeGrid after FormatAccLedgerReport has called
                // LoadGridViewDesignSettings. Whatever that call set, these seven columns end up
                // hidden in closing-balance mode.
                if (!IsPeriodWise)
                {
                    dgvReport.Columns["CurrP_Openamount"].Visible = false;
                    dgvReport.Columns["CurrP_OpenamountCr"].Visible = false;
                    dgvReport.Columns["CurrP_Debit"].Visible = false;
                    dgvReport.Columns["CurrP_Credit"].Visible = false;
                    dgvReport.Columns["PreviousP_Amount"].Visible = false;
                    dgvReport.Columns["PrevP_Openamount"].Visible = false;
                    dgvReport.Columns["PrevP_OpenamountCr"].Visible = false;
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.ToString());
            }
        }
        /// <summary>
        /// Defines the 17 columns by index and names them. FormatAccLedgerReport and the event
        /// handlers reach cells by these names, so renaming a column here breaks those lookups.
        /// </summary>
        void InitializeGrid()
        {
            dgvReport.ColumnCount = 17;
            this.dgvReport.Columns[0].Name = "AcCode";
            this.dgvReport.Columns[0].Visible = false;

            this.dgvReport.Columns[1].Name = "SortOrder";
            this.dgvReport.Columns[1].Visible = false;

            this.dgvReport.Columns[2].Name = "AccGrpName";
            this.dgvReport.Columns[2].Width = 220;
            // The group name column is always hidden, because group names are also written into
            // AcName on header rows.
            this.dgvReport.Columns["AccGrpName"].Visible = false;

            this.dgvReport.Columns[3].Name = "AcName";
            this.dgvReport.Columns[3].Width = 250;

            this.dgvReport.Columns[4].Name = "PrevP_Openamount";
            this.dgvReport.Columns[4].Width = 150;

            this.dgvReport.Columns[5].Name = "PrevP_OpenamountCr";
            this.dgvReport.Columns[5].Width = 150;

            this.dgvReport.Columns[6].Name = "PreviousP_Amount";
            this.dgvReport.Columns[6].Width = 150;

            this.dgvReport.Columns[7].Name = "PrevP_Credit";
            this.dgvReport.Columns[7].Width = 110;

            // PrevP_Credit and Curr_Credit are filled from dataset fields of the same names. The
            // first is summed into the debit-side accumulators and the second into the credit-side
            // ones.
            this.dgvReport.Columns[8].Name = "Curr_Credit";
            this.dgvReport.Columns[8].Width = 110;


            this.dgvReport.Columns[9].Name = "CurrP_Openamount";
            this.dgvReport.Columns[9].Width = 110;

            this.dgvReport.Columns[10].Name = "CurrP_OpenamountCr";
            this.dgvReport.Columns[10].Width = 150;

            this.dgvReport.Columns[11].Name = "CurrP_Debit";
            this.dgvReport.Columns[11].Width = 150;

            this.dgvReport.Columns[12].Name = "CurrP_Credit";
            this.dgvReport.Columns[12].Width = 150;

            // CO_SortOrder holds "0" on header and Grand Total rows and "1" on ledger rows.
            // Summary Only relies on this marker.
            this.dgvReport.Columns[13].Name = "CO_SortOrder";
            this.dgvReport.Columns[13].Visible = false;

            // These two columns hold text, not amounts: on header rows the parent group name, and
            // on ledger rows the DisplayOrder field, each falling back to the group or ledger name
            // when empty.
            this.dgvReport.Columns[14].Name = "CurrP_ClosingCr";
            this.dgvReport.Columns["CurrP_ClosingCr"].Visible = false;

            this.dgvReport.Columns[15].Name = "CurrP_AccClosing";
            this.dgvReport.Columns["CurrP_AccClosing"].Visible = false;

            this.dgvReport.Columns[16].Name = "LedgerID";
            this.dgvReport.Columns[16].Visible = false;

            // The language name is compared with the literal Arabic name. For other languages,
            // nine amount columns are right-aligned.
            if (ZenbeVia.MultiLang.LanguageName != "العربية")
            {
                this.dgvReport.Columns["CurrP_Openamount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["CurrP_OpenamountCr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["PrevP_Openamount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["PrevP_OpenamountCr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["PreviousP_Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["PrevP_Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["CurrP_Debit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["Curr_Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["CurrP_Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            else
            {
                // For Arabic, the usual name columns are hidden and the two text columns filled in
                // FormatAccLedgerReport take their place as row labels.
                this.dgvReport.Columns["AccGrpName"].Visible = false;
                this.dgvReport.Columns["AcName"].Visible = false;
                this.dgvReport.Columns["CurrP_ClosingCr"].Visible = true;
                this.dgvReport.Columns["CurrP_AccClosing"].Visible = true;
            }
            // In closing-balance mode only the name column and the PrevP_Credit/Curr_Credit pair
            // remain as visible data columns.
            if (!IsPeriodWise)
            {
                this.dgvReport.Columns["CurrP_Openamount"].Visible = false;
                this.dgvReport.Columns["CurrP_OpenamountCr"].Visible = false;
                this.dgvReport.Columns["CurrP_Debit"].Visible = false;
                this.dgvReport.Columns["PreviousP_Amount"].Visible = false;
                this.dgvReport.Columns["CurrP_Credit"].Visible = false;
                this.dgvReport.Columns["PrevP_Openamount"].Visible = false;
                this.dgvReport.Columns["PrevP_OpenamountCr"].Visible = false;
            }
        }
        /// <summary>
        /// Fills the grid from the first table of the dataset. It makes one pass over the rows,
        /// keeping per-group and grand-total accumulators, and writes each group's totals back into
        /// its header row once the group ends.
        /// </summary>
        private void FormatAccLedgerReport(DataSet ds)
        {
            try
            {
                InitializeGrid();
                string sGroupName = "";
                // j is the next grid row to write. It advances once per dataset row and once per
                // group header.
                int j = 0;
                //Group rows carry the closing balance worked out from the debit and credit sums of their ledgers
                int iGLastRow = 0;
                // The dGrp*, dSum* and grp* values reset at each new group. dDebitSum and
                // dCreditSum collect each finished group's net amount on its debit or credit side.
                double dGrpDebit = 0, dGrpCredit = 0, dSumPreviousP = 0, dSumCreditCurrP = 0,
                    dSumOpeningPrevP = 0, dSumOpeningPrevPCr = 0, dSumOpeningCurrPCr = 0, dSumDebitCurrP = 0, dGrpBalance = 0,
                    gfDebit = 0, gfCredit = 0, grpDebit = 0, grpCredit = 0, dDebitSum = 0, dCreditSum = 0;

                // The gf* values run across all rows and feed only the Grand Total row.
                double gfPreviousP = 0, gfCreditCurrP = 0, gfPOpening = 0, gfPOpeningCR = 0, gfCOpeningCR = 0, gfCDebit = 0, gfBalance = 0;

                // Pre-sizes the grid to at least one row per dataset row plus one. Header rows add
                // one more each below, so for 3 ledgers in 2 groups, rows 0 to 4 hold header,
                // ledger, ledger, header, ledger.
                if (dgvReport.Rows.Count < ds.Tables[0].Rows.Count)
                {
                    dgvReport.Rows.Add(ds.Tables[0].Rows.Count - dgvReport.Rows.Count + 1);
                }
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // A new header starts whenever AccGrpName differs from the previous row. Rows
                    // of one group must therefore arrive together, or that group is split under
                    // two headers.
                    if (sGroupName != ds.Tables[0].Rows[i]["AccGrpName"].ToString())
                    {
                        // j is 0 only before the first header is written, so there is no earlier
                        // group to close at that point.
                        if (j != 0)
                        {
                            // The group net is debit minus credit. For ledgers with 500 and 0
                            // debit and 0 and 200 credit, the net is 300: it goes into
                            // PrevP_Credit and adds 300 to dDebitSum. A net of exactly 0 writes
                            // neither side.
                            if ((dGrpDebit - dGrpCredit) > 0)
                            {
                                dgvReport.Rows[iGLastRow].Cells["PrevP_Credit"].Value = (dGrpDebit - dGrpCredit).ToString(ZenbeVia.General.GetNumericFormat());
                                dDebitSum += (dGrpDebit - dGrpCredit);
                            }
                            else if ((dGrpDebit - dGrpCredit) < 0)
                            {
                                dgvReport.Rows[iGLastRow].Cells["Curr_Credit"].Value = (dGrpCredit - dGrpDebit).ToString(ZenbeVia.General.GetNumericFormat());
                                dCreditSum += (dGrpCredit - dGrpDebit);
                            }
                            if ((dGrpDebit - dGrpCredit) >= 0)
                            {
                                // A zero net is labelled Dr here.
                                dgvReport.Rows[iGLastRow].Cells["CurrP_Openamount"].Value = Math.Abs(dGrpDebit - dGrpCredit).ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                            }
                            else
                            {
                                dgvReport.Rows[iGLastRow].Cells["CurrP_Openamount"].Value = Math.Abs(dGrpDebit - dGrpCredit).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                            }
                            // A group sum of 0 falls to the Cr branch, showing 0 with a Cr suffix.
                            if (dSumPreviousP > 0)
                            {
                                dgvReport.Rows[iGLastRow].Cells["PreviousP_Amount"].Value = dSumPreviousP.ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                            }
                            else
                            {
                                dgvReport.Rows[iGLastRow].Cells["PreviousP_Amount"].Value = Math.Abs(dSumPreviousP).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                            }
                            if (dSumCreditCurrP > 0)
                            {
                                dgvReport.Rows[iGLastRow].Cells["CurrP_Credit"].Value = dSumCreditCurrP.ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                            }
                            else
                            {
                                dgvReport.Rows[iGLastRow].Cells["CurrP_Credit"].Value = Math.Abs(dSumCreditCurrP).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                            }
                            // dGrpBalance accumulates the same per-row debit minus credit as the
                            // net above, so this write replaces the one just made. A group netting
                            // to zero ends up labelled Cr.
                            if (dGrpBalance > 0)
                            {
                                dgvReport.Rows[iGLastRow].Cells["CurrP_Openamount"].Value = dGrpBalance.ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                            }
                            else
                            {
                                dgvReport.Rows[iGLastRow].Cells["CurrP_Openamount"].Value = Math.Abs(dGrpBalance).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                            }
                            dgvReport.Rows[iGLastRow].Cells["PrevP_Openamount"].Value = dSumOpeningPrevP.ToString(ZenbeVia.General.GetNumericFormat());
                            dgvReport.Rows[iGLastRow].Cells["PrevP_OpenamountCr"].Value = dSumOpeningPrevPCr.ToString(ZenbeVia.General.GetNumericFormat());
                            dgvReport.Rows[iGLastRow].Cells["CurrP_OpenamountCr"].Value = dSumOpeningCurrPCr.ToString(ZenbeVia.General.GetNumericFormat());
                            dgvReport.Rows[iGLastRow].Cells["CurrP_Debit"].Value = dSumDebitCurrP.ToString(ZenbeVia.General.GetNumericFormat());
                            // In period-wise mode the net written above is replaced by gross
                            // totals; in the earlier example that gives 500 and 200 instead of 300
                            // and blank.
                            if (IsPeriodWise)
                            {
                                dgvReport.Rows[iGLastRow].Cells["PrevP_Credit"].Value = grpDebit.ToString(ZenbeVia.General.GetNumericFormat());
                                dgvReport.Rows[iGLastRow].Cells["Curr_Credit"].Value = grpCredit.ToString(ZenbeVia.General.GetNumericFormat());
                            }
                            // The new header goes at row j, which becomes the row to write back
                            // into when this group closes.
                            iGLastRow = j;
                        }
                        // All per-group accumulators restart from zero for the new group.
                        dGrpCredit = dGrpDebit = 0;
                        dSumPreviousP = dSumCreditCurrP = 0;
                        dGrpBalance = dSumDebitCurrP = dSumOpeningCurrPCr = dSumOpeningPrevPCr = dSumOpeningPrevP = 0;
                        grpDebit = grpCredit = 0;

                        dgvReport.Rows[j].Cells["CO_SortOrder"].Value = "0";
                        sGroupName = ds.Tables[0].Rows[i]["AccGrpName"].ToString();

                        dgvReport.Rows[j].Cells["AcCode"].Value = ds.Tables[0].Rows[i]["AcCode"].ToString();
                        dgvReport.Rows[j].Cells["AccGrpName"].Value = sGroupName;
                        dgvReport.Rows[j].Cells["AcName"].Value = sGroupName;
                        // An empty parent group name falls back to the group's own name, and
                        // CurrP_AccClosing copies whichever value was chosen.
                        dgvReport.Rows[j].Cells["CurrP_ClosingCr"].Value = ds.Tables[0].Rows[i]["PARENT_ACCGROUP_NAME"].ToString();
                        if (ds.Tables[0].Rows[i]["PARENT_ACCGROUP_NAME"].ToString() == "")
                        {
                            dgvReport.Rows[j].Cells["CurrP_ClosingCr"].Value = sGroupName;
                        }
                        dgvReport.Rows[j].Cells["CurrP_AccClosing"].Value = dgvReport.Rows[j].Cells["CurrP_ClosingCr"].Value;
                        dgvReport.Rows[j].DefaultCellStyle.ForeColor = System.Drawing.Color.Green;
                        dgvReport.Rows[j].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);

                        // One extra row for the header, on top of the pre-sized
                        // one-per-dataset-row count, keeps index j inside the grid.
                        dgvReport.Rows.Add();

                        j = j + 1;
                    }

                    // Ledger rows are marked "1" so Summary Only can hide them. Their names are
                    // indented 20 pixels under the header.
                    dgvReport.Rows[j].Cells["CO_SortOrder"].Value = "1";
                    dgvReport.Rows[j].Cells["AcName"].Value = ds.Tables[0].Rows[i]["AcName"].ToString();
                    dgvReport.Rows[j].Cells["CurrP_AccClosing"].Value = ds.Tables[0].Rows[i]["DisplayOrder"].ToString();

                    if (ds.Tables[0].Rows[i]["DisplayOrder"].ToString() == "")
                    {
                        dgvReport.Rows[j].Cells["CurrP_AccClosing"].Value = ds.Tables[0].Rows[i]["AcName"].ToString();
                    }

                    dgvReport.Rows[j].Cells["AcName"].Style.Padding = new Padding(20, 0, 0, 0);
                    dgvReport.Rows[j].Cells["CurrP_AccClosing"].Style.Padding = new Padding(20, 0, 0, 0);
                    // SortOrder and LedgerID are stored as text and read back by the double-click
                    // drill-down.
                    dgvReport.Rows[j].Cells["SortOrder"].Value = ds.Tables[0].Rows[i]["SortOrder"].ToString();
                    dgvReport.Rows[j].Cells["LedgerID"].Value = ds.Tables[0].Rows[i]["LedgerID"].ToString();

                    // Only period-wise mode fills the opening, period debit and previous-period
                    // columns for ledgers and adds them to the group sums.
                    if (IsPeriodWise)
                    {
                        // These raw copies are replaced further down by the Dr/Cr-formatted values
                        // of the same fields.
                        if (ds.Tables[0].Rows[i]["PreviousP_Amount"].ToString() != "") dgvReport.Rows[j].Cells["PreviousP_Amount"].Value = ds.Tables[0].Rows[i]["PreviousP_Amount"].ToString();
                        if (ds.Tables[0].Rows[i]["CurrP_Credit"].ToString() != "") dgvReport.Rows[j].Cells["CurrP_Credit"].Value = ds.Tables[0].Rows[i]["CurrP_Credit"].ToString();
                        // The four opening and debit amounts are written only when non-zero, so
                        // zero amounts show as blank cells on ledger rows.
                        if (ZenbeVia.General.Val(ds.Tables[0].Rows[i]["PrevP_Openamount"]) != 0) dgvReport.Rows[j].Cells["PrevP_Openamount"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["PrevP_Openamount"]).ToString(ZenbeVia.General.GetNumericFormat());
                        if (ZenbeVia.General.Val(ds.Tables[0].Rows[i]["PrevP_OpenamountCr"]) != 0) dgvReport.Rows[j].Cells["PrevP_OpenamountCr"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["PrevP_OpenamountCr"]).ToString(ZenbeVia.General.GetNumericFormat());
                        if (ZenbeVia.General.Val(ds.Tables[0].Rows[i]["CurrP_OpenamountCr"]) != 0) dgvReport.Rows[j].Cells["CurrP_OpenamountCr"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["CurrP_OpenamountCr"]).ToString(ZenbeVia.General.GetNumericFormat());
                        if (ZenbeVia.General.Val(ds.Tables[0].Rows[i]["CurrP_Debit"]) != 0) dgvReport.Rows[j].Cells["CurrP_Debit"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["CurrP_Debit"]).ToString(ZenbeVia.General.GetNumericFormat());
                        // The ledger's own balance is debit minus credit; 0 falls to Cr, while the
                        // PreviousP_Amount and CurrP_Credit values below label 0 as Dr.
                        double currTot = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["PrevP_Credit"].ToString()) - ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Curr_Credit"].ToString());
                        if (currTot > 0)
                        {
                            dgvReport.Rows[j].Cells["CurrP_Openamount"].Value = currTot.ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                        }
                        else
                        {
                            dgvReport.Rows[j].Cells["CurrP_Openamount"].Value = Math.Abs(currTot).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                        }

                        if (ZenbeVia.General.Val(ds.Tables[0].Rows[i]["PreviousP_Amount"].ToString()) >= 0)
                        {
                            dgvReport.Rows[j].Cells["PreviousP_Amount"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["PreviousP_Amount"].ToString()).ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                        }
                        else
                        {
                            dgvReport.Rows[j].Cells["PreviousP_Amount"].Value = Math.Abs(ZenbeVia.General.Val(ds.Tables[0].Rows[i]["PreviousP_Amount"].ToString())).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                        }

                        if (ZenbeVia.General.Val(ds.Tables[0].Rows[i]["CurrP_Credit"].ToString()) >= 0)
                        {
                            dgvReport.Rows[j].Cells["CurrP_Credit"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["CurrP_Credit"].ToString()).ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                        }
                        else
                        {
                            dgvReport.Rows[j].Cells["CurrP_Credit"].Value = Math.Abs(ZenbeVia.General.Val(ds.Tables[0].Rows[i]["CurrP_Credit"].ToString())).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                        }

                        // Group sums for the header row. The gf* lines that follow feed the same
                        // four fields into the grand total.
                        dSumPreviousP += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["PreviousP_Amount"].ToString());
                        dSumCreditCurrP += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["CurrP_Credit"].ToString());
                        dSumOpeningCurrPCr += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["CurrP_OpenamountCr"].ToString());
                        dSumDebitCurrP += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["CurrP_Debit"].ToString());
                        dSumOpeningPrevP += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["PrevP_Openamount"].ToString());
                        dSumOpeningPrevPCr += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["PrevP_OpenamountCr"].ToString());
                        gfCOpeningCR += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["CurrP_OpenamountCr"].ToString());
                        gfCDebit += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["CurrP_Debit"].ToString());
                        gfPOpening += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["PrevP_Openamount"].ToString());
                        gfPOpeningCR += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["PrevP_OpenamountCr"].ToString());
                    }
                    // In both modes a ledger shows debit or credit only when it is above zero;
                    // zero or negative values leave the cell blank.
                    if (ZenbeVia.General.Val(ds.Tables[0].Rows[i]["PrevP_Credit"].ToString()) > 0)
                        dgvReport.Rows[j].Cells["PrevP_Credit"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["PrevP_Credit"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    if (ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Curr_Credit"].ToString()) > 0)
                        dgvReport.Rows[j].Cells["Curr_Credit"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Curr_Credit"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    // These run for every ledger in both modes: group debit and credit, running
                    // balances and the grand-total gross figures.
                    dGrpDebit += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["PrevP_Credit"].ToString());
                    dGrpCredit += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Curr_Credit"].ToString());
                    j = j + 1;
                    // gfBalance and dGrpBalance both add debit minus credit, giving the Grand
                    // Total balance and the current group's balance.
                    gfBalance += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["PrevP_Credit"].ToString()) - ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Curr_Credit"].ToString());
                    dGrpBalance += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["PrevP_Credit"].ToString()) - ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Curr_Credit"].ToString());
                    // Previous-period and CurrP_Credit amounts reach the grand total in both
                    // modes, but the group sums only in period-wise mode.
                    gfPreviousP += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["PreviousP_Amount"].ToString());
                    gfCreditCurrP += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["CurrP_Credit"].ToString());
                    gfDebit += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["PrevP_Credit"].ToString());
                    gfCredit += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Curr_Credit"].ToString());
                    grpDebit += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["PrevP_Credit"].ToString());
                    grpCredit += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Curr_Credit"].ToString());
                }

                // Closes the last group, which no later group change can trigger. It uses the same
                // rules as the in-loop block but without the Dr labelling of a zero net.
                if ((dGrpDebit - dGrpCredit) > 0)
                {
                    dgvReport.Rows[iGLastRow].Cells["PrevP_Credit"].Value = (dGrpDebit - dGrpCredit).ToString(ZenbeVia.General.GetNumericFormat());
                    dDebitSum += (dGrpDebit - dGrpCredit);
                }
                else if ((dGrpDebit - dGrpCredit) < 0)
                {
                    dgvReport.Rows[iGLastRow].Cells["Curr_Credit"].Value = (dGrpCredit - dGrpDebit).ToString(ZenbeVia.General.GetNumericFormat());
                    dCreditSum += (dGrpCredit - dGrpDebit);
                }
                if (dSumPreviousP > 0)
                {
                    dgvReport.Rows[iGLastRow].Cells["PreviousP_Amount"].Value = dSumPreviousP.ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                }
                else
                {
                    dgvReport.Rows[iGLastRow].Cells["PreviousP_Amount"].Value = Math.Abs(dSumPreviousP).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                }
                if (dSumCreditCurrP > 0)
                {
                    dgvReport.Rows[iGLastRow].Cells["CurrP_Credit"].Value = dSumCreditCurrP.ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                }
                else
                {
                    dgvReport.Rows[iGLastRow].Cells["CurrP_Credit"].Value = Math.Abs(dSumCreditCurrP).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                }
                if (dGrpBalance > 0)
                {
                    dgvReport.Rows[iGLastRow].Cells["CurrP_Openamount"].Value = dGrpBalance.ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                }
                else
                {
                    dgvReport.Rows[iGLastRow].Cells["CurrP_Openamount"].Value = Math.Abs(dGrpBalance).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                }

                dgvReport.Rows[iGLastRow].Cells["PrevP_Openamount"].Value = dSumOpeningPrevP.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[iGLastRow].Cells["PrevP_OpenamountCr"].Value = dSumOpeningPrevPCr.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[iGLastRow].Cells["CurrP_OpenamountCr"].Value = dSumOpeningCurrPCr.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[iGLastRow].Cells["CurrP_Debit"].Value = dSumDebitCurrP.ToString(ZenbeVia.General.GetNumericFormat());

                if (IsPeriodWise)
                {
                    dgvReport.Rows[iGLastRow].Cells["PrevP_Credit"].Value = grpDebit.ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[iGLastRow].Cells["Curr_Credit"].Value = grpCredit.ToString(ZenbeVia.General.GetNumericFormat());
                }

                // Two more rows are added and j is stepped past one of them, leaving a blank row
                // between the last ledger and Grand Total.
                dgvReport.Rows.Add(2);
                j++;

                dgvReport.Rows[j].Cells["CO_SortOrder"].Value = "0";
                // The label goes into whichever name column is currently visible.
                if(dgvReport.Columns["AcName"].Visible)
                {
                    dgvReport.Rows[j].Cells["AcName"].Value = "Grand Total :";
                }
                else
                {
                    dgvReport.Rows[j].Cells["AccGrpName"].Value = "Grand Total :";
                }

                // In closing-balance mode these are the sums of group nets on each side. With
                // groups netting +300 and -120, they show 300 and 120.
                dgvReport.Rows[j].Cells["PrevP_Credit"].Value = dDebitSum.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[j].Cells["Curr_Credit"].Value = dCreditSum.ToString(ZenbeVia.General.GetNumericFormat());
                // Unlike group rows, the total uses >= 0, so a zero total is labelled Dr.
                if (gfPreviousP >= 0)
                {
                    dgvReport.Rows[j].Cells["PreviousP_Amount"].Value = gfPreviousP.ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                }
                else
                {
                    dgvReport.Rows[j].Cells["PreviousP_Amount"].Value = Math.Abs(gfPreviousP).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                }
                if (gfCreditCurrP >= 0)
                {
                    dgvReport.Rows[j].Cells["CurrP_Credit"].Value = gfCreditCurrP.ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                }
                else
                {
                    dgvReport.Rows[j].Cells["CurrP_Credit"].Value = Math.Abs(gfCreditCurrP).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                }
                if (gfBalance >= 0)
                {
                    dgvReport.Rows[j].Cells["CurrP_Openamount"].Value = gfBalance.ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                }
                else
                {
                    dgvReport.Rows[j].Cells["CurrP_Openamount"].Value = Math.Abs(gfBalance).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                }
                dgvReport.Rows[j].Cells["PrevP_Openamount"].Value = gfPOpening.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[j].Cells["PrevP_OpenamountCr"].Value = gfPOpeningCR.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[j].Cells["CurrP_OpenamountCr"].Value = gfCOpeningCR.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[j].Cells["CurrP_Debit"].Value = gfCDebit.ToString(ZenbeVia.General.GetNumericFormat());
                // In period-wise mode the total shows gross debit and credit across all ledgers,
                // matching the gross values on group rows.
                if (IsPeriodWise)
                {
                    dgvReport.Rows[j].Cells["PrevP_Credit"].Value = gfDebit.ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[j].Cells["Curr_Credit"].Value = gfCredit.ToString(ZenbeVia.General.GetNumericFormat());
                }

                // Red bold marks the total. Its CO_SortOrder of "0" keeps it visible under Summary
                // Only.
                dgvReport.Rows[j].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                dgvReport.Rows[j].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
            }
            catch (Exception)
            { }
            // Runs even after a formatting failure, passing each column header through GetLangText
            // when the language is Arabic.
            if (ZenbeVia.MultiLang.LanguageName == "العربية")
            {
                for (int m = 0; m < dgvReport.Columns.Count; m++)
                {
                    dgvReport.Columns[m].HeaderText = ZenbeVia.MultiLang.GetLangText(dgvReport.Columns[m].HeaderText);
                }
            }
            // Applies stored grid design settings after all rows and visibility are set;
            // GenerateReport then re-hides the period-wise columns.
            dgvReport.LoadGridViewDesignSettings();
        }

        private void frmTrialBalance_Load(object sender, EventArgs e)
        {
            // The first build of the report happens here, so the public fields must be set before
            // the form is shown.
            GenerateReport();
        }

        /// <summary>
        /// Flips the form's RightToLeft; child controls left at Inherit follow the form.
        /// </summary>
        private void chkRighttoLeft_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRighttoLeft.Checked)
            {
                this.RightToLeft = RightToLeft.Yes;
            }
            else
            {
                this.RightToLeft = RightToLeft.No;
            }
        }

        /// <summary>
        /// Opens the group arrangement form without waiting. Nothing here regenerates the report
        /// after it closes.
        /// </summary>
        private void lblReArrange_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            JalroNia.Accounts.Masters.frmAccgroupsOrderArrangements frmArrange = new JalroNia.Accounts.Masters.frmAccgroupsOrderArrangements();
            frmArrange.Show();
        }

        /// <summary>
        /// Shows or hides ledger rows on toggle only. GenerateReport does not read this box, so
        /// after a refresh all rows show until it is toggled again.
        /// </summary>
        private void chkShowSummaryOnly_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if(chkShowSummaryOnly.Checked == true)
                {
                    // The last grid row is never touched.
                    for (int i=0; i <dgvReport.Rows.Count - 1; i++)
                    {
                        // Rows whose marker is not "0" are hidden, including ledger rows and the
                        // blank separator row, whose null marker formats as an empty string.
                        if (dgvReport.Rows[i].Cells["CO_SortOrder"].FormattedValue.ToString() != "0")
                        {
                            dgvReport.Rows[i].Visible = false;
                        }
                    }
                }
                else
                {
                    // Unchecking makes every row but the last visible again, whatever its marker.
                    for (int i = 0; i < dgvReport.Rows.Count - 1; i++)
                    {
                        dgvReport.Rows[i].Visible = true;
                    }
                }
            }
            catch(Exception)
            {

            }
        }
    }
}
