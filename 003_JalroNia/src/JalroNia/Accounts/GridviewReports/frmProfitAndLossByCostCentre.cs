/*
 * Builds a profit and loss grid for a date range, optionally limited to one cost centre. Pressing
 * Show runs a stored procedure through getReport. ShowReport then clears the grid, lays out income
 * groups from the first result table and expense groups from the second, and ends with the income
 * and expense totals and a profit or loss line. The fields TotIncome and TotExpense carry running
 * totals across the two formatting methods, so they must be reset before each run. Double-clicking
 * a row with a positive ledger ID opens a monthwise report for that row over the same dates.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZenleTo;
using System.Drawing;
using ZenbeVia;
namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Inherits dgvReport, lblReportTitle, pnlOptions and the search radio buttons from
    /// ReportForm2; only the date, cost centre and Show controls are added here.
    /// </summary>
    public class frmProfitAndLossByCostCentre : ZenbeVia.Windows.Forms.ReportForm2
    {
        /// <summary>
        /// Grand totals of all income groups and all expense groups. Each Format method adds a
        /// group's total when that group closes, and ShowReport zeroes both first.
        /// </summary>
        double TotIncome = 0, TotExpense = 0;
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenleTo.costCenterCombo cbCostCenter;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label label4;
        /// <summary>
        /// When checked, the query is limited to the combo's cost centre and its name is added to
        /// the title.
        /// </summary>
        public ZenbeVia.Windows.Forms.CheckBox chkCostCenter;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        private ZenbeVia.Windows.Forms.Button btnShow;
        /// <summary>
        /// Order matters: controls exist only after InitializeComponent, and the grid code is set
        /// before the columns are built and the saved design settings are loaded over them.
        /// </summary>
        public frmProfitAndLossByCostCentre()
        {
            InitializeComponent();
            Initialize();
            dgvReport.GridViewCode = "AccentoRptProAndLoss";
            InitializeGrid();
            this.dgvReport.LoadGridViewDesignSettings();
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(DgvReport_CellDoubleClick);

        }

        private void DgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Group header rows also hold their group ID in the ledger cell, so they open the
            // drill-down too. Blank and total rows have no value there, which converts to 0 and is
            // skipped.
            if (e.RowIndex >= 0 && Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["dgvtxtLedgerID"].Value) > 0)
            {
                frmAccGroupMonthwiseRpt frmAccGroupMonthwiseRpt = new frmAccGroupMonthwiseRpt();
                frmAccGroupMonthwiseRpt.ledgerID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["dgvtxtLedgerID"].Value);
                frmAccGroupMonthwiseRpt.LedgerName = dgvReport.Rows[e.RowIndex].Cells["dgvtxtDescriptions"].Value.ToString();
                frmAccGroupMonthwiseRpt.asonDate = dtpTo.Value.Date;
                frmAccGroupMonthwiseRpt.FromDate = dtpDateFrom.Value.Date;
                frmAccGroupMonthwiseRpt.Show();
            }


        }

        /// <summary>
        /// Both dates start at today, so the first Show covers a single day; the cost centre list
        /// is loaded once, at construction.
        /// </summary>
        private void Initialize()
        {
            cbCostCenter.RefreshCostCentres();
            dtpDateFrom.Value = DateTime.Today.Date;
            dtpTo.Value = DateTime.Today.Date;

        }

        /// <summary>
        /// The names set here are the keys every other method uses to address cells. Columns 0, 1
        /// and 6 are hidden, and dgvtxtClosingUnits is reused for the income total and the profit
        /// or loss figure.
        /// </summary>
        private void InitializeGrid()
        {
            dgvReport.ColumnCount = 7;
            dgvReport.Columns[0].Name = "dgvtxtGroupID";
            dgvReport.Columns[0].Visible = false;
            dgvReport.Columns[1].Name = "dgvtxtLedgerID";
            dgvReport.Columns[1].Visible = false;
            dgvReport.Columns[2].Name = "dgvtxtDescriptions";
            dgvReport.Columns[2].Width = 220;
            dgvReport.Columns[3].Name = "dgvtxtCostCenter";
            dgvReport.Columns[3].Width = 250;
            dgvReport.Columns[4].Name = "dgvtxtClosingUnits";
            dgvReport.Columns[4].Width = 110;
            dgvReport.Columns[5].Name = "dgvtxtClosingValue";
            dgvReport.Columns[5].Width = 110;
            dgvReport.Columns[6].Name = "dgvtxtCostCentreID";
            dgvReport.Columns[6].Visible = false;
            dgvReport.Columns["dgvtxtClosingUnits"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["dgvtxtClosingValue"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Writes a green bold header per income group followed by its ledger rows, and fills in
        /// each header with its group total once the next group starts. It then appends a Profit Ac
        /// row holding TotIncome. Row indexes start at 0, so the grid must be empty when it runs.
        /// </summary>
        private void FormatIncomeReport(DataSet ds)
        {
            try
            {
                String ob_group = "";
                int rwindx = 0, TTind = 0;
                double TotalIncome = 0;

                // Each pass adds one row for the ledger and, on a group change, one more for the
                // header, so the row count equals rwindx after every pass. Example: two ledgers in
                // group A then one in B give header 0, ledgers 1 and 2, header 3, ledger 4.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgvReport.Rows.Add();
                    // A new group is detected only by comparing with the previous row, so rows
                    // must arrive ordered by OC_GROUPID or a group is split under two headers.
                    if (ob_group != ds.Tables[0].Rows[i]["OC_GROUPID"].ToString())
                    {
                        // Skipped for the first group, which has no earlier total to write; TTind
                        // then moves to the new header.
                        if (rwindx != 0)
                        {
                            dgvReport.Rows[TTind].Cells["dgvtxtClosingValue"].Value = TotalIncome.ToString(ZenbeVia.General.GetNumericFormat());
                            TotIncome += TotalIncome;
                            TTind = rwindx;
                        }
                        TotalIncome = 0;
                        dgvReport.Rows[rwindx].Cells["dgvtxtGroupID"].Value = "I";
                        ob_group = ds.Tables[0].Rows[i]["OC_GROUPID"].ToString();
                        dgvReport.Rows[rwindx].Cells["dgvtxtDescriptions"].Value = ds.Tables[0].Rows[i]["Groupname"].ToString();
                        dgvReport.Rows[rwindx].Cells["dgvtxtLedgerID"].Value = ob_group;
                        dgvReport.Rows[rwindx].DefaultCellStyle.ForeColor = Color.Green;
                        dgvReport.Rows[rwindx].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                        dgvReport.Rows.Add();
                        rwindx++;
                    }
                    dgvReport.Rows[rwindx].Cells["dgvtxtGroupID"].Value = "IA";
                    dgvReport.Rows[rwindx].Cells["dgvtxtLedgerID"].Value = ds.Tables[0].Rows[i]["LedgerID"].ToString();
                    dgvReport.Rows[rwindx].Cells["dgvtxtDescriptions"].Value = ds.Tables[0].Rows[i]["LedgerName"].ToString();
                    dgvReport.Rows[rwindx].Cells["dgvtxtClosingValue"].Value = General.Val(ds.Tables[0].Rows[i]["Amount"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    TotalIncome += General.Val(ds.Tables[0].Rows[i]["Amount"].ToString());
                    rwindx++;
                }
                // Closes the last group, since the loop never reaches a following group for it.
                dgvReport.Rows[TTind].Cells["dgvtxtClosingValue"].Value = TotalIncome.ToString(ZenbeVia.General.GetNumericFormat());
                TotIncome += TotalIncome;
                //Total Profit is Shown here
                dgvReport.Rows.Add();
                // The first of these two rows stays blank as a spacer; rwindx now points at the
                // second.
                dgvReport.Rows.Add();
                rwindx++;
                dgvReport.Rows[rwindx].Cells["dgvtxtGroupID"].Value = "C";
                dgvReport.Rows[rwindx].Cells["dgvtxtDescriptions"].Value = "Profit Ac";
                dgvReport.Rows[rwindx].Cells["dgvtxtClosingValue"].Value = TotIncome.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[rwindx].DefaultCellStyle.ForeColor = Color.Red;
                dgvReport.Rows[rwindx].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Uses the same layout as the income method, reading the second result table with E and EA
        /// markers and ending in a Loss Ac row that holds TotExpense. It appends after the rows
        /// already present, so it must run after the income section.
        /// </summary>
        private void FormatExenseReport(DataSet ds)
        {
            try
            {



                String ob_group = "";
                int rwindx = 0, TTind = 0;
                // TotalIncome here holds the current expense group's total.
                double TotalIncome = 0;
                // The row added here becomes the first expense header and TTind starts on it, so
                // rwindx != TTind is false for the first group. With an empty expense table this
                // row still gets a 0 total.
                dgvReport.Rows.Add();
                rwindx = dgvReport.Rows.Count - 1;
                TTind = rwindx;
                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    dgvReport.Rows.Add();

                    if (ob_group != ds.Tables[1].Rows[i]["OC_GROUPID"].ToString())
                    {
                        if (rwindx != TTind)
                        {
                            dgvReport.Rows[TTind].Cells["dgvtxtClosingValue"].Value = TotalIncome.ToString(ZenbeVia.General.GetNumericFormat());
                            TotExpense += TotalIncome;
                            TTind = rwindx;
                        }
                        TotalIncome = 0;
                        dgvReport.Rows[rwindx].Cells["dgvtxtGroupID"].Value = "E";
                        ob_group = ds.Tables[1].Rows[i]["OC_GROUPID"].ToString();
                        dgvReport.Rows[rwindx].Cells["dgvtxtDescriptions"].Value = ds.Tables[1].Rows[i]["Groupname"].ToString();
                        dgvReport.Rows[rwindx].Cells["dgvtxtLedgerID"].Value = ob_group;
                        dgvReport.Rows[rwindx].DefaultCellStyle.ForeColor = Color.Green;
                        dgvReport.Rows[rwindx].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                        dgvReport.Rows.Add();
                        rwindx++;
                    }
                    dgvReport.Rows[rwindx].Cells["dgvtxtGroupID"].Value = "EA";
                    dgvReport.Rows[rwindx].Cells["dgvtxtLedgerID"].Value = ds.Tables[1].Rows[i]["LedgerID"].ToString();
                    dgvReport.Rows[rwindx].Cells["dgvtxtDescriptions"].Value = ds.Tables[1].Rows[i]["LedgerName"].ToString();
                    dgvReport.Rows[rwindx].Cells["dgvtxtClosingValue"].Value = General.Val(ds.Tables[1].Rows[i]["Amount"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    TotalIncome += General.Val(ds.Tables[1].Rows[i]["Amount"].ToString());
                    rwindx++;
                }
                dgvReport.Rows[TTind].Cells["dgvtxtClosingValue"].Value = TotalIncome.ToString(ZenbeVia.General.GetNumericFormat());
                TotExpense += TotalIncome;
                dgvReport.Rows.Add();
                dgvReport.Rows.Add();
                rwindx++;
                dgvReport.Rows[rwindx].Cells["dgvtxtGroupID"].Value = "C";
                dgvReport.Rows[rwindx].Cells["dgvtxtDescriptions"].Value = "Loss Ac";
                dgvReport.Rows[rwindx].Cells["dgvtxtClosingValue"].Value = TotExpense.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[rwindx].DefaultCellStyle.ForeColor = Color.Red;
                dgvReport.Rows[rwindx].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// The grid is cleared and the totals reset before formatting, because both Format methods
        /// add to the fields and write by row index.
        /// </summary>
        private void ShowReport()
        {

            DataSet ds = getReport();
            lblReportTitle.Text = "Profit & Loss From " + dtpDateFrom.Value.ToShortDateString() + " To " + dtpTo.Value.ToShortDateString();
            if (chkCostCenter.Checked)
            {
                lblReportTitle.Text += "\r\n" + cbCostCenter.Text;
            }
            dgvReport.RemoveAllRow();
            TotExpense = TotIncome = 0;
            FormatIncomeReport(ds);
            FormatExenseReport(ds);
            dgvReport.Rows.Add();
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["dgvtxtDescriptions"].Value = "This report Includes Other Costs like Purchase Cost, Direct Expenses,Direct Incomes, Salary Exp,etc";
            // The income total goes in the units column and the expense total in the value column,
            // side by side on the note row.
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["dgvtxtClosingUnits"].Value = TotIncome.ToString("0.00");
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["dgvtxtClosingValue"].Value = TotExpense.ToString("0.00");
            dgvReport.Rows.Add();
            // Example: income 1500 and expense 1200 give Gross Profit 300.00; income 800 and
            // expense 1000 give Gross Loss 200.00, shown as a positive amount.
            if (TotIncome - TotExpense == 0)
            {
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["dgvtxtDescriptions"].Value = "Balance";
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["dgvtxtClosingUnits"].Value = 0.ToString("0.00");
            }
            else if (TotIncome - TotExpense > 0)
            {
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["dgvtxtDescriptions"].Value = "Gross Profit";
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["dgvtxtClosingUnits"].Value = (TotIncome - TotExpense).ToString("0.00");
            }
            else
            {
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["dgvtxtDescriptions"].Value = "Gross Loss";
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["dgvtxtClosingUnits"].Value = (TotExpense - TotIncome).ToString("0.00");
            }
            // Bolds the totals row and the result row.
            dgvReport.SetRowBold(dgvReport.Rows.Count - 2);
            dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        /// <summary>
        /// Passes name-value pairs to the AccentoRptProfitAndLoss procedure. The Format methods
        /// read income from table 0 and expense from table 1, using the OC_GROUPID, Groupname,
        /// LedgerID, LedgerName and Amount columns.
        /// </summary>
        private DataSet getReport()
        {
            DataSet ds = new DataSet();
            // CostCentreID is 0 when the box is unchecked; a null SelectedValue also converts to
            // 0.
            object[,] obj =
            {
                    { "BranchID",General.BRANCHID},
                    { "FromDate",dtpDateFrom.Value.Date},
                    { "ToDate",dtpTo.Value.Date},
                    { "CostCentreID",chkCostCenter.Checked ? Convert.ToInt64(cbCostCenter.SelectedValue):0L}

            };
            ds = DB.ExecuteQuery_SP("AccentoRptProfitAndLoss", obj);
            return ds;
        }


        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowReport();
        }
        /// <summary>
        /// Disposes the designer container when disposing, then lets the base form release its own
        /// resources.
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
        /// Designer layout: repositions the inherited option controls and adds the panel with the
        /// dates, cost centre box and Show button; btnShow.Click is the only event wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.cbCostCenter = new ZenleTo.costCenterCombo();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.chkCostCenter = new ZenbeVia.Windows.Forms.CheckBox();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnShow = new ZenbeVia.Windows.Forms.Button();
            this.pnlOptions.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlOptions
            // 
            this.pnlOptions.Location = new System.Drawing.Point(1, 43);
            this.pnlOptions.Size = new System.Drawing.Size(864, 24);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(352, 1);
            this.groupBox1.Size = new System.Drawing.Size(289, 43);
            // 
            // rdExactMatch
            // 
            this.rdExactMatch.Location = new System.Drawing.Point(182, 16);
            // 
            // rdContains
            // 
            this.rdContains.Location = new System.Drawing.Point(96, 16);
            // 
            // rdStartsWith
            // 
            this.rdStartsWith.Location = new System.Drawing.Point(6, 16);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.cbCostCenter);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.chkCostCenter);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.dtpDateFrom);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Location = new System.Drawing.Point(647, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(276, 61);
            this.panel1.TabIndex = 18;
            // 
            // cbCostCenter
            // 
            this.cbCostCenter.AllowDrop = true;
            this.cbCostCenter.AllowEmptyString = true;
            this.cbCostCenter.AllowNonListItem = false;
            this.cbCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCostCenter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCostCenter.AutoFocusToPreviousControl = true;
            this.cbCostCenter.AutoFoucsToNextControl = true;
            this.cbCostCenter.ControlCode = null;
            this.cbCostCenter.ControlValue = null;
            this.cbCostCenter.FormattingEnabled = true;
            this.cbCostCenter.HasControlKeyPressed = false;
            this.cbCostCenter.Location = new System.Drawing.Point(57, 30);
            this.cbCostCenter.Name = "cbCostCenter";
            this.cbCostCenter.RefreshOnFocus = false;
            this.cbCostCenter.Size = new System.Drawing.Size(143, 23);
            this.cbCostCenter.TabIndex = 81;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(1, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 15);
            this.label5.TabIndex = 78;
            this.label5.Text = "From";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(139, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 15);
            this.label4.TabIndex = 23;
            this.label4.Text = "To";
            // 
            // chkCostCenter
            // 
            this.chkCostCenter.AutoFoucsToNextControl = true;
            this.chkCostCenter.AutoSize = true;
            this.chkCostCenter.ControlCode = null;
            this.chkCostCenter.ControlValue = null;
            this.chkCostCenter.Location = new System.Drawing.Point(4, 32);
            this.chkCostCenter.Name = "chkCostCenter";
            this.chkCostCenter.Size = new System.Drawing.Size(47, 19);
            this.chkCostCenter.TabIndex = 74;
            this.chkCostCenter.Text = "CC";
            this.chkCostCenter.UseVisualStyleBackColor = true;
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(160, 7);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(100, 21);
            this.dtpTo.TabIndex = 22;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFrom.Location = new System.Drawing.Point(38, 7);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(100, 21);
            this.dtpDateFrom.TabIndex = 21;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Location = new System.Drawing.Point(206, 30);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(54, 23);
            this.btnShow.TabIndex = 20;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // frmProfitAndLossByCostCentre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1212, 475);
            this.Controls.Add(this.panel1);
            this.Name = "frmProfitAndLossByCostCentre";
            this.Text = "Profit And Loss CostCentre-wise";
            this.Controls.SetChildIndex(this.pnlOptions, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
