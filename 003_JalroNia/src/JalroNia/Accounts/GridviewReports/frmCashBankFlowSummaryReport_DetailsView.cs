/*
 * Shows a month's cash or bank flow as a two-sided grid: ledgers from the first result table fill
 * the left columns and ledgers from the second fill the right, each side grouped by account group
 * with a green bold subtotal row after each group. The report is built on Load and on Refresh
 * through GenerateReport, which runs the stored procedure via GetReport and passes the DataSet to
 * FormatAccLedgerReport. The caller must set the public fields before the form is shown, because
 * they feed the query parameters, the title and the drill-down. Double-clicking a ledger on either
 * side opens frmCashFlowDetailedViewRpt for that ledger with the same year and month.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace JalroNia.Accounts.GridviewReports
{
    public class frmCashBankFlowSummaryReport_DetailsView : ZenbeVia.Windows.Forms.ReportForm
    {

        public DateTime AsOnDate;
        public DateTime ToDate;

        /// <summary>
        /// Year and month of the report; both go to the stored procedure and are copied to every
        /// detail form opened by double-click.
        /// </summary>
        public int _year;
        public int _month;
        /// <summary>
        /// Used only in the title text built in GetReport.
        /// </summary>
        public string strMonth_Year = "";

        public string ReportTYpe = "BANK";

        public long AccGroupID = 0;
        public string AccGroupName = "";
        #region Constructor
        public frmCashBankFlowSummaryReport_DetailsView()
        {
            InitializeComponent();
            // this.Name is assigned inside InitializeComponent, so this call has to stay after it
            // to pass the form's designer name.
            if(CloseFormIfOpened) CloseOpenedForm(this.Name);
            ReportCode = "07006";
            dgvReport.GridViewCode = "BALSHEETTEMP";
            // Cell selection matters because the double-click handler decides which side was
            // clicked from CurrentCell's column.
            dgvReport.SelectionMode = DataGridViewSelectionMode.CellSelect;

            this.MdiParent = ZenbeVia.General.objFrmMain;

            btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
            btnOptions.Click += new System.EventHandler(btnOptions_Click);

            // The Load event is wired in InitializeComponent, while the buttons and grid events
            // are wired here.
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {

        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and would throw on Rows[-1].
            if (e.RowIndex < 0) return;
            // Columns 0 to 3 are the left side and 5 to 9 the right, with column 4 as a separator,
            // so a double-click on the separator opens nothing. Each side needs a positive ledger
            // id in its own hidden column before a detail form opens.
            if (ZenbeVia.General.Val(Convert.ToString(dgvReport.Rows[e.RowIndex].Cells["LedgerID"].Value)) > 0 && dgvReport.CurrentCell.ColumnIndex < 4)
            {
                var objfrmCashFlowDetailedViewRpt = new frmCashFlowDetailedViewRpt();
                objfrmCashFlowDetailedViewRpt.Type = this.ReportTYpe;
                // The id is read again with Convert.ToInt32 because the grid cell holds the string
                // written by FormatAccLedgerReport.
                objfrmCashFlowDetailedViewRpt.LedgerID = Convert.ToInt32(dgvReport.Rows[e.RowIndex].Cells["LedgerID"].Value);
                objfrmCashFlowDetailedViewRpt.Year = _year;
                objfrmCashFlowDetailedViewRpt.Month = _month;
                objfrmCashFlowDetailedViewRpt.Show();
            }
            else if (ZenbeVia.General.Val(Convert.ToString(dgvReport.Rows[e.RowIndex].Cells["LedgerID1"].Value)) > 0 && dgvReport.CurrentCell.ColumnIndex > 4)
            {
                var objfrmCashFlowDetailedViewRpt = new frmCashFlowDetailedViewRpt();
                objfrmCashFlowDetailedViewRpt.Type = this.ReportTYpe;
                objfrmCashFlowDetailedViewRpt.LedgerID = Convert.ToInt32(dgvReport.Rows[e.RowIndex].Cells["LedgerID1"].Value);
                objfrmCashFlowDetailedViewRpt.Year = _year;
                objfrmCashFlowDetailedViewRpt.Month = _month;
                objfrmCashFlowDetailedViewRpt.Show();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Clearing first stops the new result from being laid over the old rows, because
            // FormatAccLedgerReport only adds rows.
            dgvReport.ClearGridView();
            GenerateReport();
            // Both indexes are -1 when nothing is displayed. Otherwise the focus moves to the
            // top-left visible cell, so CurrentCell is valid for the double-click check.
            if (dgvReport.FirstDisplayedScrollingRowIndex >= 0 && dgvReport.FirstDisplayedScrollingColumnIndex >= 0)
                dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex, dgvReport.FirstDisplayedScrollingRowIndex];
        }
        #endregion

        #region Grid Operations
        private DataSet GetReport()
        {

            DataSet ds = new DataSet();
            // Each inner pair is a parameter name and its value; the branch comes from the shared
            // General settings, not from this form.
            object[,] arrParams = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@Year", _year }, { "@Month", _month }, { "@ReportType", ReportTYpe }, { "@AccGrpID", AccGroupID } };
            ds = ZenbeVia.DB.ExecuteQuery_SP("TRN_SP_GetMonthWiseCashBankFlowSummaryView", arrParams);
            // The title is rebuilt on each fetch from the current field values, e.g. "BANK Cash
            // Flow Report of <group> for the month of <month text>".
            lblReportTitle.Text = ReportTYpe + " Cash Flow Report of " + AccGroupName + " for the month of " + strMonth_Year.ToString();
            return ds;
        }

        private void GenerateReport()
        {
            DataSet ds = new DataSet();
            // The DataSet is used as returned; FormatAccLedgerReport expects at least two tables
            // in it.
            ds = GetReport();
            FormatAccLedgerReport(ds);
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Builds a mirrored layout: columns 0 to 3 (group id, ledger id, particulars, amount) for
        /// the left side, 4 as a narrow separator, and 5 to 8 repeating them with a "1" suffix for
        /// the right side. The handlers address columns by these names, and the double-click test
        /// relies on their positions.
        /// </summary>
        private void InitializeGrid()
        {
            dgvReport.ColumnCount = 10;

            dgvReport.Columns[0].Name = "AccGroupID";
            dgvReport.Columns[0].HeaderText = "AccGroupID";
            dgvReport.Columns[0].Visible = false;

            dgvReport.Columns[1].Name = "LedgerID";
            dgvReport.Columns[1].HeaderText = "LedgerID";
            dgvReport.Columns[1].Visible = false;

            dgvReport.Columns[2].Name = "Particulars";
            dgvReport.Columns[2].HeaderText = "Particulars";
            dgvReport.Columns[2].Width = 350;

            dgvReport.Columns[3].Name = "Amount";
            dgvReport.Columns[3].HeaderText = "Amount";
            dgvReport.Columns[3].Width = 150;

            dgvReport.Columns[4].Name = "BlankCol1";
            dgvReport.Columns[4].HeaderText = "|";
            dgvReport.Columns[4].Width = 30;

            dgvReport.Columns[5].Name = "AccGroupID1";
            dgvReport.Columns[5].HeaderText = "AccGroupID";
            dgvReport.Columns[5].Visible = false;

            dgvReport.Columns[6].Name = "LedgerID1";
            dgvReport.Columns[6].HeaderText = "LedgerID";
            dgvReport.Columns[6].Visible = false;

            dgvReport.Columns[7].Name = "Particulars1";
            dgvReport.Columns[7].HeaderText = "Particulars";
            dgvReport.Columns[7].Width = 350;

            dgvReport.Columns[8].Name = "Amount1";
            dgvReport.Columns[8].HeaderText = "Amount";
            dgvReport.Columns[8].Width = 150;

            // BlankCol2 is the last column and receives the account group name of each ledger row.
            dgvReport.Columns[9].Name = "BlankCol2";
            dgvReport.Columns[9].HeaderText = "|";
            dgvReport.Columns[9].Width = 100;

            dgvReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Amount1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }



        /// <summary>
        /// Fills the grid from ds.Tables[0] (columns AccGrpName, LedgerName, LedgerID, Amount,
        /// ParentAccGrpName) and ds.Tables[1] (the same columns, with Amount1 and AccGroupID). Both
        /// sides start at grid row 0 and share rows. Rows must arrive sorted by group, because a
        /// subtotal is emitted only when AccGrpName changes from one row to the next.
        /// </summary>
        private void FormatAccLedgerReport(DataSet ds)
        {
            try
            {
                // The columns are recreated on each run, so column setup stays with the
                // formatting.
                InitializeGrid();

                string strAccGrpName = "";
                string strPrntAccgrpName = "";
                int i = 0, j = 0;
                // groupClBal is the running total of the current group; flSubTotal1 and
                // flSubTotal2 sum the group totals of the left and right sides.
                double groupClBal = 0, clTotalBal = 0, flSubTotal1 = 0, flSubTotal2 = 0;
                // Pre-sizes the grid to the larger of the two tables; subtotal rows beyond that
                // are added one at a time inside the loops.
                if (ds.Tables[0].Rows.Count > 0) dgvReport.Rows.Add(ds.Tables[0].Rows.Count);
                if (ds.Tables[1].Rows.Count > ds.Tables[0].Rows.Count)
                {
                    dgvReport.Rows.Add(ds.Tables[1].Rows.Count - ds.Tables[0].Rows.Count);
                }
                #region Part 1
                // i is the grid row being written. It runs ahead of row by one for each subtotal
                // row inserted. Example, groups A,A,B with amounts 100,50,30: ledgers go to grid
                // rows 0 and 1, the A subtotal 150 goes to row 2, B goes to row 3, and the final B
                // subtotal 30 goes to row 4.
                for (int row = 0; row < ds.Tables[0].Rows.Count; row++)
                {
                    strAccGrpName = ds.Tables[0].Rows[row]["AccGrpName"].ToString();

                    dgvReport.Rows[i].Cells["Particulars"].Value = ds.Tables[0].Rows[row]["LedgerName"].ToString();
                    dgvReport.Rows[i].Cells["LedgerID"].Value = ds.Tables[0].Rows[row]["LedgerID"].ToString();

                    dgvReport.Rows[i].Cells["AccGroupID"].Value = "";
                    dgvReport.Rows[i].Cells["BlankCol2"].Value = ds.Tables[0].Rows[row]["AccGrpName"].ToString();
                    dgvReport.Rows[i].Cells["Amount"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[row]["Amount"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    groupClBal = groupClBal + ZenbeVia.General.Val(ds.Tables[0].Rows[row]["Amount"].ToString());
                    i++;
                    // The last data row has no successor to compare, so its group is closed after
                    // the loop instead.
                    if (row < ds.Tables[0].Rows.Count - 1) //Row < Row Count -1
                    {
                        if (strAccGrpName != ds.Tables[0].Rows[row + 1]["AccGrpName"].ToString())
                        {
                            // j and i both point at the row just after the group's last ledger,
                            // which becomes the subtotal row.
                            j = i;
                            if (groupClBal > 0)
                            {
                                dgvReport.Rows[j].Cells["Particulars"].Value = " Net Increase(or Decrease) in " + strAccGrpName;
                                dgvReport.Rows[j].Cells["Amount"].Value = groupClBal.ToString(ZenbeVia.General.GetNumericFormat());
                                flSubTotal1 = flSubTotal1 + groupClBal;
                            }
                            // Reset so the next group starts its own total from zero.
                            groupClBal = 0;
                            strPrntAccgrpName = ds.Tables[0].Rows[row]["ParentAccGrpName"].ToString();

                            dgvReport.Rows[i].Cells["LedgerID"].Value = "";
                            dgvReport.Rows[i].Cells["Particulars"].Style.ForeColor = System.Drawing.Color.Green;
                            dgvReport.Rows[i].Cells["Particulars"].Style.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                            dgvReport.Rows[i].Cells["Amount"].Style.ForeColor = System.Drawing.Color.Green;
                            dgvReport.Rows[i].Cells["Amount"].Style.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                            // Adds one row for each inserted subtotal so the pre-sized grid still
                            // has space for the remaining ledger rows.
                            dgvReport.Rows.Add();
                            i++;
                        }
                    }
                }

                // Closes the last group (or the only one). When Table 0 is empty, this row is
                // still added and shows a subtotal of 0 under an empty group name.
                if (!(dgvReport.Rows.Count > i)) dgvReport.Rows.Add();
                dgvReport.Rows[i].Cells["Particulars"].Value = " Net Increase(or Decrease) in " + strAccGrpName;
                dgvReport.Rows[i].Cells["Amount"].Value = groupClBal.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[i].Cells["Particulars"].Style.ForeColor =  System.Drawing.Color.Green;
                dgvReport.Rows[i].Cells["Particulars"].Style.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                dgvReport.Rows[i].Cells["Amount"].Style.ForeColor = System.Drawing.Color.Green;
                dgvReport.Rows[i].Cells["Amount"].Style.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                flSubTotal1 = flSubTotal1 + groupClBal;
                clTotalBal = flSubTotal1;
                // Rewinds i to 0 so the right-hand side fills the same grid rows from the top.
                clTotalBal = groupClBal = 0; j = 0; i = 0;
                strPrntAccgrpName = "";
                strAccGrpName = "";

                #endregion

                #region Part 2

                for (int row = 0; row < ds.Tables[1].Rows.Count; row++)
                {
                    // The right side can run longer than the left, so a row is added whenever i
                    // reaches the current row count.
                    if (!(dgvReport.Rows.Count > i)) dgvReport.Rows.Add();

                    strAccGrpName = ds.Tables[1].Rows[row]["AccGrpName"].ToString();

                    dgvReport.Rows[i].Cells["Particulars1"].Value = ds.Tables[1].Rows[row]["LedgerName"].ToString();
                    dgvReport.Rows[i].Cells["LedgerID1"].Value = ds.Tables[1].Rows[row]["LedgerID"].ToString();

                    dgvReport.Rows[i].Cells["AccGroupID1"].Value = "";
                    dgvReport.Rows[i].Cells["BlankCol2"].Value = ds.Tables[1].Rows[row]["AccGrpName"].ToString();
                    // The right table's amount column is named Amount1, unlike Amount in Table 0.
                    dgvReport.Rows[i].Cells["Amount1"].Value = ZenbeVia.General.Val(ds.Tables[1].Rows[row]["Amount1"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    groupClBal = groupClBal + ZenbeVia.General.Val(ds.Tables[1].Rows[row]["Amount1"].ToString());
                    i++;
                    // Makes sure row i exists before the group-change branch writes a subtotal
                    // there, and before the closing subtotal after the loop.
                    if (!(dgvReport.Rows.Count > i)) dgvReport.Rows.Add();
                    if (row < ds.Tables[1].Rows.Count - 1) //Row < Row Count -1
                    {
                        if (strAccGrpName != ds.Tables[1].Rows[row + 1]["AccGrpName"].ToString())
                        {
                            j = i;
                            if (groupClBal > 0)
                            {
                                dgvReport.Rows[j].Cells["Particulars1"].Value = " Net Increase(or Decrease) in " + strAccGrpName;
                                dgvReport.Rows[j].Cells["Amount1"].Value = groupClBal.ToString(ZenbeVia.General.GetNumericFormat());
                                flSubTotal2 = flSubTotal2 + groupClBal;
                            }

                            j = i;
                            groupClBal = 0;
                            strPrntAccgrpName = ds.Tables[1].Rows[row]["ParentAccGrpName"].ToString();

                            // Only the right side stores the group id, in the hidden AccGroupID1
                            // cell of its subtotal row.
                            dgvReport.Rows[i].Cells["AccGroupID1"].Value = ds.Tables[1].Rows[row]["AccGroupID"].ToString();
                            dgvReport.Rows[i].Cells["LedgerID1"].Value = "";
                            dgvReport.Rows[i].Cells["Particulars1"].Style.ForeColor = System.Drawing.Color.Green;
                            dgvReport.Rows[i].Cells["Particulars1"].Style.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                            dgvReport.Rows[i].Cells["Amount1"].Style.ForeColor = System.Drawing.Color.Green;
                            dgvReport.Rows[i].Cells["Amount1"].Style.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                            if (!(dgvReport.Rows.Count - 1 > i)) dgvReport.Rows.Add();
                            i++;
                        }
                    }
                }
                // Closes the right side's last group. Row i exists here thanks to the check after
                // each increment, or, when Table 1 is empty, thanks to the row Part 1 always
                // writes.
                dgvReport.Rows[i].Cells["Particulars1"].Value = " Net Increase(or Decrease) in " + strAccGrpName;
                dgvReport.Rows[i].Cells["Amount1"].Value = groupClBal.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[i].Cells["Particulars1"].Style.ForeColor = System.Drawing.Color.Green;
                dgvReport.Rows[i].Cells["Particulars1"].Style.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                dgvReport.Rows[i].Cells["Amount1"].Style.ForeColor = System.Drawing.Color.Green;
                dgvReport.Rows[i].Cells["Amount1"].Style.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                flSubTotal2 = flSubTotal2 + groupClBal;
                clTotalBal = flSubTotal2;

                #endregion

                // Grand totals go below every existing row, whichever side ran longer.
                dgvReport.Rows.Add(1);

                i = dgvReport.Rows.Count - 1;

                dgvReport.Rows[i].Cells["Particulars"].Value = "Net Increase(or Decrease) in ";
                dgvReport.Rows[i].Cells["Particulars1"].Value = "Net Increase(or Decrease) in ";
                // Each side shows the sum of its group subtotals, for example 180 on the left and
                // 120 on the right.
                dgvReport.Rows[i].Cells["Amount"].Value = flSubTotal1.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[i].Cells["Amount1"].Value = flSubTotal2.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.SetRowBold(i);
                dgvReport.Rows.Add();
                i = dgvReport.Rows.Count - 1;

                dgvReport.Rows[i].Cells["Particulars"].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Rows[i].Cells["Particulars"].Value = "Net Increase(or Decrease) in ";
                // The final blue row shows left total minus right total, e.g. 180 - 120 = 60, and
                // it appears only under the left columns.
                dgvReport.Rows[i].Cells["Amount"].Value = (flSubTotal1 - flSubTotal2).ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[i].Cells["Amount"].Style.ForeColor = System.Drawing.Color.Blue;
                dgvReport.Rows[i].Cells["Amount"].Style.Font = new System.Drawing.Font(this.Font.Name, 11f, FontStyle.Bold);
                dgvReport.Rows[i].Cells["Particulars"].Style.ForeColor = System.Drawing.Color.Blue;
                dgvReport.Rows[i].Cells["Particulars"].Style.Font = new System.Drawing.Font(this.Font.Name, 11f, FontStyle.Bold);
            }
            catch (Exception ex)
            {

            }
        }       
        #endregion

        /// <summary>
        /// The report runs on Load, so the public fields must be set before Show; later changes
        /// take effect only through Refresh.
        /// </summary>
        private void frmGroupBalanceReport_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }

        #region Windows Designer Generated Code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit Dispose, not from the finalizer
            // path, then lets the base form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 302);
            this.Name = "frmCashBankFlowSummaryReport";
            this.Text = "Cashbank Flow Summary Report";
            this.Load += new System.EventHandler(this.frmGroupBalanceReport_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
