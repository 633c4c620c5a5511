/*
 * Shows a grouped balance report in a grid. Loading the form or pressing refresh runs
 * GenerateReport, which fetches a DataSet through GetTrialBalance and lays it out with
 * FormatAccLedgerReport. The public fields AsOnDate, ToDate, AccGroupID, IsPeriodWise, Group and
 * AccGroup are the report's parameters: callers set them before the form loads, and the options
 * dialog is seeded from them. FormatAccLedgerReport rebuilds the grid each time, adds a bold green
 * header row for each group carrying that group's net balance, and ends with a red totals row.
 * Double-clicking a row whose looked-up id cell is positive opens frmAccGroupMonthwiseRpt for that
 * row.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Label = ZenbeVia.Windows.Forms.Label;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmGroupBalanceReport : ReportForm
    {
        /// <summary>
        /// Sent with the query and shown in the report title; it is also passed on as asonDate to
        /// the month-wise drill-down.
        /// </summary>
        public DateTime AsOnDate;
        /// <summary>
        /// Sent with every query, but shown in the title only when IsPeriodWise is true.
        /// </summary>
        public DateTime ToDate;
        /// <summary>
        /// The constructor sets this to -1, meaning no group is chosen; the options dialog
        /// preselects it beforehand only when it is positive.
        /// </summary>
        public long AccGroupID;
        public long CostCentreID;
        public bool IsPeriodWise;
        /// <summary>
        /// Compared against two fixed strings in btnOptions_Click to pick the dialog's radio
        /// button; when it is empty, AccGroup is appended to the title.
        /// </summary>
        public string Group;
        public string AccGroup;
        private IContainer components;

        public frmGroupBalanceReport()
        {
            JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK();
            AccGroupID = -1L;
            CostCentreID = -1L;
            IsPeriodWise = false;
            Group = "";
            AccGroup = "";
            components = null;
            InitializeComponent();
            // This must run after InitializeComponent, because that is where this.Name is
            // assigned.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            ReportCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -534610518);
            dgvReport.GridViewCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1212800876 << 3 ^ 1111834956);
            MdiParent = General.objFrmMain;
            // These handlers are attached in code here, while the Load handler is attached inside
            // InitializeComponent.
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }

        /// <summary>
        /// Opens the options dialog with its controls seeded from this report's current parameter
        /// fields.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmGroupBalanceDialog frmGroupBalanceDialog = new frmGroupBalanceDialog();
            frmGroupBalanceDialog.ckbPeriodwise.Checked = IsPeriodWise;
            frmGroupBalanceDialog.dtpToDate.Value = ToDate;
            frmGroupBalanceDialog.dtpAsOn.Value = AsOnDate;
            // Only a real group id is preselected at this point; the -1 default is left alone.
            if (AccGroupID > 0L)
            {
                frmGroupBalanceDialog.cbAccGroup.SelectedValue = AccGroupID;
            }
            // Group is matched against two fixed strings; any other value, including the empty
            // default, selects rbAccGroups.
            if (Group == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1819144763 ^ -1818909673))
            {
                frmGroupBalanceDialog.rbEmployees.Checked = true;
            }
            else if (Group == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-745542439 >> 6 ^ -12157291))
            {
                frmGroupBalanceDialog.rbExpenses.Checked = true;
            }
            else
            {
                frmGroupBalanceDialog.rbAccGroups.Checked = true;
            }
            // The group list is refreshed before AccGroupID is assigned again, so the selection is
            // made against the reloaded items; this second assignment runs even when the id is -1.
            frmGroupBalanceDialog.cbAccGroup.RefreshAccGroup();
            frmGroupBalanceDialog.cbAccGroup.SelectedValue = AccGroupID;
            // The dialog is shown modally only when ActivateIfOpened returns false for its name.
            if (!ActivateIfOpened(frmGroupBalanceDialog.Name, ""))
            {
                frmGroupBalanceDialog.ShowDialog();
            }
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex means the column header was clicked.
            if (e.RowIndex < 0) return;
            // Cells that were never filled hold null, and Convert.ToInt64 turns null into 0, so
            // double-clicking such rows does nothing.
            if (Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 436478418) ].Value) > 0L)
            {
                frmAccGroupMonthwiseRpt frmAccGroupMonthwiseRpt = new frmAccGroupMonthwiseRpt();
                frmAccGroupMonthwiseRpt.ledgerID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~502274519 ^ -502413380) ].Value);
                frmAccGroupMonthwiseRpt.LedgerName = dgvReport.Rows[e.RowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1727461985 ^ -1727428889) ].Value.ToString();
                frmAccGroupMonthwiseRpt.asonDate = AsOnDate;
                // The drill-down starts from the financial period start, not from any date kept on
                // this form.
                frmAccGroupMonthwiseRpt.FromDate = General.FINANCIALPERIODFROM;
                frmAccGroupMonthwiseRpt.Show();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
            // After the rebuild, the current cell is moved to the top-left visible cell of the
            // grid.
            dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex, dgvReport.FirstDisplayedScrollingRowIndex];
        }

        private DataSet GetTrialBalance()
        {
            DataSet result = new DataSet();
            // Each row pairs a parameter name with its value, taken from BRANCHID, AsOnDate,
            // AccGroupID, IsPeriodWise and ToDate.
            object[,] aPValues = new object[,]
            {
                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1820245473 << 3 ^ 1677058164 ),General.BRANCHID},
                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(414346570 ^ 414873078 ),AsOnDate},
                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-892907769 ^ -893037433 ),AccGroupID},
                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-682050103 ^ -682424437 ),IsPeriodWise},
                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-764925300 ^ 764852949 ),ToDate}
            };
            result = DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1447375287 + 983201951) ^ -463537016), aPValues);
            // The title is rebuilt here as a side effect, so every refresh also resets
            // lblReportTitle.
            if (IsPeriodWise)
            {
                lblReportTitle.Text = Group + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -256391188) + AsOnDate.ToShortDateString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-291697380 ^ -291550660) + ToDate.ToShortDateString();

            }
            else lblReportTitle.Text = Group + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1229278081)) ^ -1229910349) + AsOnDate.ToShortDateString();
            // When there is no Group, AccGroup is appended so the title still shows what was
            // reported.
            if (Group == "")
            {
                Label titleLabel = lblReportTitle;
                titleLabel.Text = titleLabel.Text + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1229278081)) ^ -1229910145) + AccGroup;
            }
            return result;
        }

        /// <summary>
        /// Runs on Load and on refresh: it fetches the data, redraws the grid, then maximizes the
        /// window.
        /// </summary>
        private void GenerateReport()
        {
            DataSet trialBalance = new DataSet();
            trialBalance = GetTrialBalance();
            FormatAccLedgerReport(trialBalance);
            // This runs on every call, so a refresh also maximizes a window the user has resized.
            base.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Rows are cleared and the columns redefined, so a refresh never appends to an earlier
        /// run.
        /// </summary>
        private void InitializeGrid()
        {
            dgvReport.Rows.Clear();
            dgvReport.ColumnCount = 7;
            dgvReport.Columns[0].Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-694858977 ^ -694724741 );
            // Columns 0, 1 and 6 are hidden.
            dgvReport.Columns[0].Visible = false;
            dgvReport.Columns[1].Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-892907769 ^ -892897551);
            dgvReport.Columns[1].Visible = false;
            dgvReport.Columns[2].Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(810360135 ^ 810483983);
            dgvReport.Columns[2].Width = 220;
            dgvReport.Columns[3].Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-745542439 >> 6 ^ -11617077);
            dgvReport.Columns[3].Width = 250;
            dgvReport.Columns[4].Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(671120384 ^ 671312220);
            dgvReport.Columns[4].Width = 110;
            dgvReport.Columns[5].Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1335724446 ^ -1335724244);
            dgvReport.Columns[5].Width = 110;
            dgvReport.Columns[6].Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1578975983);
            dgvReport.Columns[6].Width = 110;
            dgvReport.Columns[6].Visible = false;
            // Two columns, looked up by name, are right-aligned.
            dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2075076331 ^ -2074883000 )].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(431530789 ^ 431530603)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private void FormatAccLedgerReport(DataSet ds)
        {
            try
            {
                InitializeGrid();
                // currentGroup holds the group of the previous source row. groupRowIndex is the
                // header row that will receive the running group's net balance. rowIndex equals
                // the grid's row count at the end of each pass.
                string currentGroup = "";
                int rowIndex = 0;
                int groupRowIndex = 0;
                double groupDebit = 0.0;
                double groupCredit = 0.0;
                double totalDebit = 0.0;
                double totalCredit = 0.0;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // One grid row is added for each source row; a new group adds one more row for
                    // its header.
                    dgvReport.Rows.Add();
                    // A header is started whenever the group value changes, so rows of one group
                    // are expected to arrive together.
                    if (currentGroup != ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(810360135 ^ 810483983)].ToString())
                    {
                        // rowIndex is 0 only for the first group, which has no earlier group to
                        // close.
                        if (rowIndex != 0)
                        {
                            // The net balance of the closing group goes on its header row. For
                            // example, debits 500 and credits 200 write 300 and add it to
                            // totalDebit, while debits 200 and credits 700 write 500 and add it to
                            // totalCredit. Equal sums write nothing.
                            if (groupDebit - groupCredit > 0.0)
                            {
                                dgvReport.Rows[groupRowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1070534258 ^ 1070340910)].Value = (groupDebit - groupCredit).ToString(General.GetNumericFormat());
                                totalDebit += groupDebit - groupCredit;
                            }
                            else if (groupDebit - groupCredit < 0.0)
                            {
                                dgvReport.Rows[groupRowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(926270840 ^ 926270518 )].Value = (groupCredit - groupDebit).ToString(General.GetNumericFormat());
                                totalCredit += groupCredit - groupDebit;
                            }
                            // The new group's header is about to be written at rowIndex, so that
                            // row becomes the target for the next balance.
                            groupRowIndex = rowIndex;
                        }
                        groupCredit = 0.0;
                        groupDebit = 0.0;
                        currentGroup = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1578991493 )].ToString();
                        dgvReport.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1721252522 >> 3 ^ -215030578)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1994914334 ^ -1994778234)].ToString();
                        dgvReport.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1981570283 ^ -1981694115 )].Value = currentGroup;
                        dgvReport.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Green;
                        dgvReport.Rows[rowIndex].DefaultCellStyle.Font = new Font(Font.Name, Font.Size, FontStyle.Bold);
                        // The header occupies rowIndex, so one more row is added and the source
                        // row's data goes on the next row.
                        dgvReport.Rows.Add();
                        rowIndex++;
                    }
                    dgvReport.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590243848)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1209302347 ^ -1209335347)].ToString();
                    dgvReport.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1641914110 ^ -1641916172 )].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1560881942 ^ 1560875744)].ToString();
                    dgvReport.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1281613130 >> 3 ^ -160324236)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1021964815 ^ -1022087981)].ToString();
                    // Only positive amounts are displayed, so zero values leave their cells blank;
                    // the group sums below still add every value.
                    if (General.Val(ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(414346570 ^ 414283798)].ToString()) > 0.0) dgvReport.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211074905 ^ -1210883077)].Value = General.Val(ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1491892237 >> 5 ^ -46429853)].ToString()).ToString(General.GetNumericFormat());
                    if (General.Val(ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-887603307 + 7469695) ^ -880133286)].ToString()) > 0.0) dgvReport.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1981570283 ^ -1981570469 )].Value = General.Val(ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211179915 ^ -1211179717 )].ToString()).ToString(General.GetNumericFormat());
                    groupDebit += General.Val(ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590216740)].ToString());
                    groupCredit += General.Val(ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1005705978 ^ -1005706168 )].ToString());
                    rowIndex++;
                }
                // The last group is closed here because no later group change triggers it. With no
                // source rows the net is 0 and nothing is written.
                if (groupDebit - groupCredit > 0.0)
                {
                    dgvReport.Rows[groupRowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1456673748 ^ -1456473744)].Value = (groupDebit - groupCredit).ToString(General.GetNumericFormat());
                    totalDebit += groupDebit - groupCredit;
                }
                else if (groupDebit - groupCredit < 0.0)
                {
                    dgvReport.Rows[groupRowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1468736424 ^ -1468736234)].Value = (groupCredit - groupDebit).ToString(General.GetNumericFormat());
                    totalCredit += groupCredit - groupDebit;
                }
                // For example, one group with two source rows leaves 3 grid rows and rowIndex 3.
                // Adding two rows makes 5 and rowIndex becomes 4, so row 3 stays blank as a spacer
                // and the totals go on row 4.
                dgvReport.Rows.Add(2);
                rowIndex++;
                dgvReport.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-140861387 >> 6 ^ -2328888)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-670620116 - 474158460) ^ -1144027250 );
                dgvReport.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-863008554 ^ 863199861)].Value = totalDebit.ToString(General.GetNumericFormat());
                dgvReport.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868592014)].Value = totalCredit.ToString(General.GetNumericFormat());
                // The totals row is drawn in bold red to set it apart from the green group
                // headers.
                dgvReport.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Red;
                dgvReport.Rows[rowIndex].DefaultCellStyle.Font = new Font(Font.Name, Font.Size, FontStyle.Bold);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the parameter fields the caller set before showing the form.
        /// </summary>
        private void frmGroupBalanceReport_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Assigns the form's Name, which the constructor then passes to CloseOpenedForm, and hooks
        /// the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            lblReportTitle.Location = new Point(7, 20);
            AutoScaleDimensions = new SizeF(7f, 15f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(866, 302);
            Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1404244029 - 549149581) ^ -1952829676);
            Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1836889974);
            Load += new EventHandler(frmGroupBalanceReport_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
