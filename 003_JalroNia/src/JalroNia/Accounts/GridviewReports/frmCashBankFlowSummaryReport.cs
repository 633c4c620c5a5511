/*
 * Builds a two-sided cash or bank flow summary in a grid from the stored procedure
 * `_PR_CashFlowReports`. The procedure is called with branch, year, month, report type and the
 * ledger flag. Rows of the first result table fill the left columns and rows of the second fill
 * the right columns of the same grid rows. Each side is grouped by consecutive AccGroupName
 * values, with a green bold header row that carries the group subtotal. A TOTAL row and a Closing
 * Balance row (left total minus right total) are added at the end. Load and Refresh both rebuild
 * the grid through GenerateReport. Double-clicking a row opens a detail form chosen by the side
 * clicked and the row kind.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZenbeVia;
using DXCL = DevExpress.XtraCharts;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

namespace JalroNia.Accounts.GridviewReports
{
	public partial class frmCashBankFlowSummaryReport : ZenbeVia.Windows.Forms.ReportForm
	{

		 

		/// <summary>
		/// The caller sets these public fields before showing the form, because Load builds the
		/// report from them at once. _year, _month, ReportTYpe and ShowLedgers go into the query,
		/// and strMonth_Year only into the title. AsOnDate and ToDate are only passed on to the
		/// detail form.
		/// </summary>
		public DateTime AsOnDate;
		public DateTime ToDate;
		public int _year=0;
		public int _month=0;
		public bool ShowLedgers=true;
		public string strMonth_Year="";
		public string ReportTYpe="Cash Flow Report";
		public Int64 GroupID=0;
		public string AccGroupName="";
		
		public frmCashBankFlowSummaryReport()
		{
			// InitializeComponent runs first, so this.Name already holds
			// "frmCashBankFlowSummaryReport" when it is passed to CloseOpenedForm.
			InitializeComponent();
			if (CloseFormIfOpened) CloseOpenedForm(this.Name);

			ReportCode="DF11AAFF-D031-4BA4-9C52-D17B822E408E";
			dgvReport.GridViewCode = "71FB98F7-08D4-4571-AD41-E78C7E5E7AE7";
			// With cell selection, CurrentCell.ColumnIndex is the clicked column, which the
			// double-click handler uses to tell the left side (columns below 4) from the right
			// side (columns above 4).
			dgvReport.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.MdiParent = ZenbeVia.General.objFrmMain;

			// Refresh, options and double-click handlers are wired here. Load is wired in
			// InitializeComponent.
			btnRefresh.Click+=new EventHandler (btnRefresh_Click);
			btnOptions.Click+= new EventHandler(btnOptions_Click);
			dgvReport.CellDoubleClick+=new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
		}

		 

		private void btnOptions_Click(object sender, EventArgs e)
		{
			 
		}

		/// <summary>
		/// Row kinds are told apart by which hidden code cell is non-zero. A left header row has
		/// ReportLedgerCode set and AccGroupCode "0", and a left ledger row is the reverse. On the
		/// right the header stores its code in AccGroupCode1 and a ledger row in ReportLedgerCode1.
		/// Blank rows such as TOTAL hold null, which Convert.ToInt64 turns into 0, so they open
		/// nothing.
		/// </summary>
		private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// RowIndex is -1 for a column header double-click.
			if (e.RowIndex < 0) return;
			Int64 lGroupID=0;
			lGroupID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["ReportLedgerCode"].Value);

			// Left group header clicked: opens the group details form with this report's period
			// and type plus the group's code and name.
			if (lGroupID > 0 && dgvReport.CurrentCell.ColumnIndex < 4) {
					frmCashBankFlowSummaryReport_DetailsView obj = new frmCashBankFlowSummaryReport_DetailsView();
					obj.AsOnDate = AsOnDate;
					obj._year = _year;
					obj._month = _month;
					obj.ToDate = ToDate;
					obj.ReportTYpe = ReportTYpe;
					obj.strMonth_Year = strMonth_Year;
					obj.AccGroupName = dgvReport.Rows[e.RowIndex].Cells["AccGroupName"].FormattedValue.ToString();
					obj.AccGroupID = lGroupID;
					try {
						obj.Show();
					}
					catch (System.Exception) {
					 
					}
			}
			else {
			// Right side: AccGroupCode1 holds the group's code on right header rows, so a positive
			// value with a right-hand column opens the group details form.
			lGroupID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["AccGroupCode1"].Value);
			// The spacer column 4 fails both this test and the left-side test, so clicking it
			// opens nothing.
			if (lGroupID > 0 && dgvReport.CurrentCell.ColumnIndex > 4) {
					frmCashBankFlowSummaryReport_DetailsView obj = new frmCashBankFlowSummaryReport_DetailsView();
					obj.AsOnDate = AsOnDate;
					obj._year = _year;
					obj._month = _month;
					obj.ToDate = ToDate;
					obj.ReportTYpe = ReportTYpe;
					obj.strMonth_Year = strMonth_Year;
					obj.AccGroupName = dgvReport.Rows[e.RowIndex].Cells["AccGroupName1"].FormattedValue.ToString();
					obj.AccGroupID = lGroupID;
					obj.Show();
			}
			else if (Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["AccGroupCode"].Value) > 0 && dgvReport.CurrentCell.ColumnIndex < 4) {
					frmCashFlowDetailedViewRpt obj = new frmCashFlowDetailedViewRpt();
					obj.Type = ReportTYpe;
					 obj.LedgerID = Convert.ToInt32(dgvReport.Rows[e.RowIndex].Cells["AccGroupCode"].Value);
					obj.Year = _year;
					obj.Month = _month;
					obj.Show();
			}
			else if (Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["ReportLedgerCode1"].Value) > 0 && dgvReport.CurrentCell.ColumnIndex > 4) {
					frmCashFlowDetailedViewRpt obj = new frmCashFlowDetailedViewRpt();
					obj.Type = ReportTYpe;
					obj.LedgerID = Convert.ToInt32(dgvReport.Rows[e.RowIndex].Cells["ReportLedgerCode1"].Value);
					obj.Year = _year;
					obj.Month = _month;
					obj.Show();
			}
		}
		}

		/// <summary>
		/// Rebuilds the grid, then selects the first visible cell so a current cell exists after
		/// the rows were replaced. Both scroll indexes are -1 when nothing is displayed, hence the
		/// guard.
		/// </summary>
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			dgvReport.ClearGridView();
			GenerateReport();
			if (dgvReport.FirstDisplayedScrollingRowIndex >= 0 && dgvReport.FirstDisplayedScrollingColumnIndex >= 0)
				dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex, dgvReport.FirstDisplayedScrollingRowIndex];
		}

		/// <summary>
		/// Runs the stored procedure with name and value pairs. GroupCode is always 0 here. It also
		/// sets the title as a side effect, e.g. "Cash Flow Report for " followed by strMonth_Year.
		/// </summary>
		private DataSet GetReport()
		{
			DataSet ds = new DataSet();
			object[,] QNames = 
			{	  
			   {"BranchCode", ZenbeVia.General.BRANCHID},
			   {"Year", _year},
			   {"Month", _month},
			   {"Type",ReportTYpe},
               {"GroupCode", 0},
			   {"ShowLedgers", ShowLedgers}
			};
			ds = ZenbeVia.DB.ExecuteQuery_SP("_PR_CashFlowReports", QNames);
			lblReportTitle.Text = ReportTYpe +  " for " +  strMonth_Year.ToString();
			return ds;
		}

		/// <summary>
		/// Both format methods read Tables[0] and Tables[1] of the result, so the procedure must
		/// return at least two tables.
		/// </summary>
		private void GenerateReport()
		{
			DataSet ds = new DataSet();
			ds = GetReport();
			if (ShowLedgers)
				FormatAccLedgerReportWithLedgersView(ds);
			else
				FormatAccLedgerReportWithGroupView(ds);
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
		}

		/// <summary>
		/// Fixes the nine-column layout that every other method addresses by name: hidden codes,
		/// name and amount on the left (0–3), a narrow spacer (4), and the same set on the right
		/// (5–8). The double-click handler's column index tests depend on this order.
		/// </summary>
		private void InitializeGrid()
		{
			dgvReport.ColumnCount = 9;
			dgvReport.Columns[0].Name = "ReportLedgerCode";
			dgvReport.Columns[0].HeaderText = "ReportLedgerCode";
			dgvReport.Columns[0].Visible = false;
			dgvReport.Columns[1].Name = "AccGroupCode";
			dgvReport.Columns[1].HeaderText = "AccGroupCode";
			dgvReport.Columns[1].Visible = false;
			dgvReport.Columns[2].Name = "AccGroupName";
			dgvReport.Columns[2].HeaderText = "Particulars";
			dgvReport.Columns[2].Width = 350;
			dgvReport.Columns[3].Name = "AccGroupAmount";
			dgvReport.Columns[3].HeaderText = "Amount";
			dgvReport.Columns[3].Width = 150;
			dgvReport.Columns[4].Name = "BlankColnspace";
			dgvReport.Columns[4].HeaderText = "---";
			dgvReport.Columns[4].Width = 30;
			dgvReport.Columns[5].Name = "AccGroupCode1";
			dgvReport.Columns[5].HeaderText = "ReportLedgerCode";
			dgvReport.Columns[5].Visible = false;
			dgvReport.Columns[6].Name = "ReportLedgerCode1";
			dgvReport.Columns[6].HeaderText = "AccGroupCode";
			dgvReport.Columns[6].Visible = false;
			dgvReport.Columns[7].Name = "AccGroupName1";
			dgvReport.Columns[7].HeaderText = "Particulars";
			dgvReport.Columns[7].Width = 350;
			dgvReport.Columns[8].Name = "AccGroupAmount1";
			dgvReport.Columns[8].HeaderText = "Amount";
			dgvReport.Columns[8].Width = 150;
			dgvReport.Columns["AccGroupAmount"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dgvReport.Columns["AccGroupAmount1"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		}

		/// <summary>
		/// Ledger view: each group gets a header row followed by one indented row per ledger.
		/// Example for left rows A:100, A:50, B:30: row 0 is header A, rows 1 and 2 are ledgers,
		/// row 3 is header B and row 4 is a ledger. When B starts, 150 goes into row 0. After the
		/// loop, 30 goes into row 3, and the left total is 180.
		/// </summary>
		private void FormatAccLedgerReportWithLedgersView(DataSet ds)
		{
			try {
				InitializeGrid();
				String TempGroupcode = "";
				int intGroupRow = 0;
				int intTempGroupRow = 0;
				double GroupTotal = 0;
				double GroupTotalAmount = 0;
				double GroupTotalAmountx = 0;
				double GroupTotalAmount1x = 0;

				// Pre-allocates as many rows as the longer table. The left pass adds one more row
				// per group header, so it never runs out of rows.
				if (ds.Tables[0].Rows.Count > 0)
					dgvReport.Rows.Add(ds.Tables[0].Rows.Count);
				if (ds.Tables[1].Rows.Count > ds.Tables[0].Rows.Count) {
					dgvReport.Rows.Add(ds.Tables[1].Rows.Count - ds.Tables[0].Rows.Count);
				}
				for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++) {
					// Groups are detected only by a change from the previous row's AccGroupName,
					// so each group's rows must be contiguous in the result. Otherwise the group
					// appears twice.
					if (TempGroupcode != ds.Tables[0].Rows[i]["AccGroupName"].ToString()) {
						if (intGroupRow != 0) {
							if (GroupTotal > 0) {
								dgvReport.Rows[intTempGroupRow].Cells["AccGroupAmount"].Value = GroupTotal.ToString(ZenbeVia.General.GetNumericFormat());
								GroupTotalAmount += GroupTotal;
							}
							// intTempGroupRow tracks the header row of the group currently being
							// summed, so its subtotal can be written back once the next group
							// starts.
							intTempGroupRow = intGroupRow;
						}
						GroupTotal = 0;
						TempGroupcode = ds.Tables[0].Rows[i]["AccGroupName"].ToString();
						dgvReport.Rows[intGroupRow].Cells["ReportLedgerCode"].Value = ds.Tables[0].Rows[i]["ReportLedgerCode"].ToString();
						dgvReport.Rows[intGroupRow].Cells["AccGroupCode"].Value = "0";
						dgvReport.Rows[intGroupRow].Cells["AccGroupName"].Value = TempGroupcode;
						dgvReport.Rows[intGroupRow].Cells["AccGroupName"].Style.ForeColor = System.Drawing.Color.Green;
						dgvReport.Rows[intGroupRow].Cells["AccGroupName"].Style.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
						dgvReport.Rows[intGroupRow].Cells["AccGroupAmount"].Style.ForeColor = System.Drawing.Color.Green;
						dgvReport.Rows[intGroupRow].Cells["AccGroupAmount"].Style.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
						dgvReport.Rows.Add();
						intGroupRow++;
					}
					// Ledger rows are indented by left padding and keep ReportLedgerCode "0",
					// which marks them as ledger rows for the double-click handler.
					dgvReport.Rows[intGroupRow].Cells["AccGroupName"].Value = ds.Tables[0].Rows[i]["LedgerName"].ToString();
					System.Windows.Forms.Padding p = new System.Windows.Forms.Padding(50, 0, 1, 0);
					dgvReport.Rows[intGroupRow].Cells["AccGroupName"].Style.Padding = p;
					dgvReport.Rows[intGroupRow].Cells["AccGroupCode"].Value = ds.Tables[0].Rows[i]["AccGroupCode"].ToString();
					dgvReport.Rows[intGroupRow].Cells["ReportLedgerCode"].Value = "0";
					dgvReport.Rows[intGroupRow].Cells["AccGroupAmount"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["AccGroupAmount"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
					p = new System.Windows.Forms.Padding(0, 0, 50, 0);
					dgvReport.Rows[intGroupRow].Cells["AccGroupAmount"].Style.Padding = p;
					intGroupRow++;
					GroupTotal += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["AccGroupAmount"].ToString());
				}
				// The last group has no following header to trigger its write, so its subtotal is
				// written after the loop.
				dgvReport.Rows[intTempGroupRow].Cells["AccGroupAmount"].Value = GroupTotal.ToString(ZenbeVia.General.GetNumericFormat());
				GroupTotalAmount += GroupTotal;

				// Keeps the left total, then resets the counters so the right pass starts again at
				// grid row 0 and fills the right-hand columns of the same rows.
				GroupTotalAmountx = GroupTotalAmount;
				GroupTotalAmount = GroupTotal = 0;
				intGroupRow = 0;
				intTempGroupRow = 0;
				TempGroupcode = "";

				// Mirrors the left pass on table 1, reading amounts from its AccGroupAmount1
				// column. The group code goes into AccGroupCode1 and the ledger code into
				// ReportLedgerCode1, which the double-click handler expects. Rows are added only
				// when intGroupRow reaches the end, since the left pass may already have made
				// enough.
				for (int i = 0; i <= ds.Tables[1].Rows.Count - 1; i++) {
					if (TempGroupcode != ds.Tables[1].Rows[i]["AccGroupName"].ToString()) {
						if (intGroupRow != 0) {
							if (GroupTotal > 0) {
								dgvReport.Rows[intTempGroupRow].Cells["AccGroupAmount1"].Value = GroupTotal.ToString(ZenbeVia.General.GetNumericFormat());
								GroupTotalAmount += GroupTotal;
							}
							intTempGroupRow = intGroupRow;
						}
						GroupTotal = 0;
						TempGroupcode = ds.Tables[1].Rows[i]["AccGroupName"].ToString();
						dgvReport.Rows[intGroupRow].Cells["AccGroupCode1"].Value = ds.Tables[1].Rows[i]["ReportLedgerCode"].ToString();
						dgvReport.Rows[intGroupRow].Cells["ReportLedgerCode1"].Value = "0";
						dgvReport.Rows[intGroupRow].Cells["AccGroupName1"].Value = TempGroupcode;
						dgvReport.Rows[intGroupRow].Cells["AccGroupName1"].Style.ForeColor = System.Drawing.Color.Green;
						dgvReport.Rows[intGroupRow].Cells["AccGroupName1"].Style.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
						dgvReport.Rows[intGroupRow].Cells["AccGroupAmount1"].Style.ForeColor = System.Drawing.Color.Green;
						dgvReport.Rows[intGroupRow].Cells["AccGroupAmount1"].Style.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
						if ((dgvReport.Rows.Count - 1) <= intGroupRow) dgvReport.Rows.Add();
						intGroupRow++;
					}
					if ((dgvReport.Rows.Count) <= intGroupRow ) dgvReport.Rows.Add();
					dgvReport.Rows[intGroupRow].Cells["AccGroupName1"].Value = ds.Tables[1].Rows[i]["LedgerName"].ToString();
					System.Windows.Forms.Padding p = new System.Windows.Forms.Padding(50, 0, 1, 0);
					dgvReport.Rows[intGroupRow].Cells["AccGroupName1"].Style.Padding = p;
					dgvReport.Rows[intGroupRow].Cells["ReportLedgerCode1"].Value = ds.Tables[1].Rows[i]["AccGroupCode"].ToString();
					dgvReport.Rows[intGroupRow].Cells["AccGroupCode1"].Value = "0";
					dgvReport.Rows[intGroupRow].Cells["AccGroupAmount1"].Value = ZenbeVia.General.Val(ds.Tables[1].Rows[i]["AccGroupAmount1"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
					p = new System.Windows.Forms.Padding(0, 0, 50, 0);
					dgvReport.Rows[intGroupRow].Cells["AccGroupAmount1"].Style.Padding = p;
					intGroupRow++;
					GroupTotal += ZenbeVia.General.Val(ds.Tables[1].Rows[i]["AccGroupAmount1"].ToString());
					if ((dgvReport.Rows.Count) <= intGroupRow ) dgvReport.Rows.Add();
				}
				dgvReport.Rows[intTempGroupRow].Cells["AccGroupAmount1"].Value = GroupTotal.ToString(ZenbeVia.General.GetNumericFormat());
				GroupTotalAmount += GroupTotal;
				GroupTotalAmount1x = GroupTotalAmount;
				// Appends the TOTAL row below the longer side, holding both side totals.
				dgvReport.Rows.Add(1);
				intGroupRow = dgvReport.Rows.Count - 1;
				dgvReport.Rows[intGroupRow].Cells["AccGroupName"].Value = "TOTAL";
				dgvReport.Rows[intGroupRow].Cells["AccGroupName1"].Value = "TOTAL";
				dgvReport.Rows[intGroupRow].Cells["AccGroupAmount"].Value =  GroupTotalAmountx.ToString(ZenbeVia.General.GetNumericFormat());
				dgvReport.Rows[intGroupRow].Cells["AccGroupAmount1"].Value = GroupTotalAmount1x.ToString(ZenbeVia.General.GetNumericFormat());			
				dgvReport.SetRowBold(intGroupRow);
					
				// Closing Balance is left total minus right total. For example, 180 on the left
				// and 120 on the right gives 60, shown in blue at size 12.
				dgvReport.Rows.Add();

				intGroupRow = dgvReport.Rows.Count - 1;
				dgvReport.Rows[intGroupRow].Cells["AccGroupName"].Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				dgvReport.Rows[intGroupRow].Cells["AccGroupName"].Value = "Closing Balance";
				dgvReport.Rows[intGroupRow].Cells["AccGroupAmount"].Value = (GroupTotalAmountx-GroupTotalAmount1x).ToString(ZenbeVia.General.GetNumericFormat());
				dgvReport.Rows[intGroupRow].Cells["AccGroupAmount"].Style.ForeColor = System.Drawing.Color.Blue;
				dgvReport.Rows[intGroupRow].Cells["AccGroupAmount"].Style.Font =new System.Drawing.Font(this.Font.Name,12, System.Drawing.FontStyle.Bold);
				dgvReport.Rows[intGroupRow].Cells["AccGroupName"].Style.ForeColor = System.Drawing.Color.Blue;
				dgvReport.Rows[intGroupRow].Cells["AccGroupName"].Style.Font =new System.Drawing.Font(this.Font.Name,12, System.Drawing.FontStyle.Bold);
			 
			}
			catch (System.Exception) {
			}
		}

		/// <summary>
		/// Group view: same two passes as the ledger view, but without ledger rows. Each group is
		/// one header row that carries its subtotal. For left rows A:100, A:50, B:30 this gives row
		/// 0 "A 150" and row 1 "B 30", with a left total of 180.
		/// </summary>
		private void FormatAccLedgerReportWithGroupView(DataSet ds)
		{
			try {
				InitializeGrid();
				String TempGroupcode = "";
				int intGroupRow = 0;
				int intTempGroupRow = 0;
				double GroupTotal = 0;
				double GroupTotalAmount = 0;
				double GroupTotalAmountx = 0;
				double GroupTotalAmount1x = 0;

				// Starts with two rows instead of sizing from the tables. Each new group header
				// adds one more row.
				dgvReport.Rows.Add(2);
				for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++) {
					if (TempGroupcode != ds.Tables[0].Rows[i]["AccGroupName"].ToString()) {
						if (intGroupRow != 0) {
							if (GroupTotal > 0) {
								dgvReport.Rows[intTempGroupRow].Cells["AccGroupAmount"].Value = GroupTotal.ToString(ZenbeVia.General.GetNumericFormat());
								GroupTotalAmount += GroupTotal;
							}
							intTempGroupRow = intGroupRow;
						}
						GroupTotal = 0;
						TempGroupcode = ds.Tables[0].Rows[i]["AccGroupName"].ToString();
						dgvReport.Rows[intGroupRow].Cells["ReportLedgerCode"].Value = ds.Tables[0].Rows[i]["ReportLedgerCode"].ToString();
						dgvReport.Rows[intGroupRow].Cells["AccGroupCode"].Value = "0";
						dgvReport.Rows[intGroupRow].Cells["AccGroupName"].Value = TempGroupcode;
						dgvReport.Rows[intGroupRow].Cells["AccGroupName"].Style.ForeColor = System.Drawing.Color.Green;
						dgvReport.Rows[intGroupRow].Cells["AccGroupName"].Style.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
						dgvReport.Rows[intGroupRow].Cells["AccGroupAmount"].Style.ForeColor = System.Drawing.Color.Green;
						dgvReport.Rows[intGroupRow].Cells["AccGroupAmount"].Style.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
						dgvReport.Rows.Add();
						intGroupRow++;
					}
					GroupTotal += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["AccGroupAmount"].ToString());
				}
				dgvReport.Rows[intTempGroupRow].Cells["AccGroupAmount"].Value = GroupTotal.ToString(ZenbeVia.General.GetNumericFormat());
				GroupTotalAmount += GroupTotal;

				GroupTotalAmountx = GroupTotalAmount;
				GroupTotalAmount = GroupTotal = 0;
				intGroupRow = 0;
				intTempGroupRow = 0;
				TempGroupcode = "";

				for (int i = 0; i <= ds.Tables[1].Rows.Count - 1; i++) {
					if (TempGroupcode != ds.Tables[1].Rows[i]["AccGroupName"].ToString()) {
						if (intGroupRow != 0) {
							if (GroupTotal > 0) {
								dgvReport.Rows[intTempGroupRow].Cells["AccGroupAmount1"].Value = GroupTotal.ToString(ZenbeVia.General.GetNumericFormat());
								GroupTotalAmount += GroupTotal;
							}
							intTempGroupRow = intGroupRow;
						}
						GroupTotal = 0;
						TempGroupcode = ds.Tables[1].Rows[i]["AccGroupName"].ToString();
						dgvReport.Rows[intGroupRow].Cells["AccGroupCode1"].Value = ds.Tables[1].Rows[i]["ReportLedgerCode"].ToString();
						dgvReport.Rows[intGroupRow].Cells["ReportLedgerCode1"].Value = "0";
						dgvReport.Rows[intGroupRow].Cells["AccGroupName1"].Value = TempGroupcode;
						dgvReport.Rows[intGroupRow].Cells["AccGroupName1"].Style.ForeColor = System.Drawing.Color.Green;
						dgvReport.Rows[intGroupRow].Cells["AccGroupName1"].Style.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
						dgvReport.Rows[intGroupRow].Cells["AccGroupAmount1"].Style.ForeColor = System.Drawing.Color.Green;
						dgvReport.Rows[intGroupRow].Cells["AccGroupAmount1"].Style.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
						if ((dgvReport.Rows.Count - 1) <= intGroupRow) dgvReport.Rows.Add();
						intGroupRow++;
					}
					// Only keeps a row available at intGroupRow. No ledger row is written in this
					// view, so the right side also shows one row per group.
					if ((dgvReport.Rows.Count) <= intGroupRow ) dgvReport.Rows.Add();
					GroupTotal += ZenbeVia.General.Val(ds.Tables[1].Rows[i]["AccGroupAmount"].ToString());
					if ((dgvReport.Rows.Count) <= intGroupRow ) dgvReport.Rows.Add();
				}
				dgvReport.Rows[intTempGroupRow].Cells["AccGroupAmount1"].Value = GroupTotal.ToString(ZenbeVia.General.GetNumericFormat());
				GroupTotalAmount += GroupTotal;
				GroupTotalAmount1x = GroupTotalAmount;
				dgvReport.Rows.Add(1);
				intGroupRow = dgvReport.Rows.Count - 1;
				dgvReport.Rows[intGroupRow].Cells["AccGroupName"].Value = "TOTAL";
				dgvReport.Rows[intGroupRow].Cells["AccGroupName1"].Value = "TOTAL";
				dgvReport.Rows[intGroupRow].Cells["AccGroupAmount"].Value = GroupTotalAmountx.ToString(ZenbeVia.General.GetNumericFormat());
				dgvReport.Rows[intGroupRow].Cells["AccGroupAmount1"].Value = GroupTotalAmount1x.ToString(ZenbeVia.General.GetNumericFormat());
				dgvReport.SetRowBold(intGroupRow);
				 

				dgvReport.Rows.Add();

				intGroupRow = dgvReport.Rows.Count - 1;
				dgvReport.Rows[intGroupRow].Cells["AccGroupName"].Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				dgvReport.Rows[intGroupRow].Cells["AccGroupName"].Value = "Closing Balance";
				// Same closing balance rule as the ledger view, but shown at size 11.
				dgvReport.Rows[intGroupRow].Cells["AccGroupAmount"].Value = (GroupTotalAmountx - GroupTotalAmount1x).ToString(ZenbeVia.General.GetNumericFormat());
				dgvReport.Rows[intGroupRow].Cells["AccGroupAmount"].Style.ForeColor = System.Drawing.Color.Blue;
				dgvReport.Rows[intGroupRow].Cells["AccGroupAmount"].Style.Font = new System.Drawing.Font(this.Font.Name, 11, System.Drawing.FontStyle.Bold);
				dgvReport.Rows[intGroupRow].Cells["AccGroupName"].Style.ForeColor = System.Drawing.Color.Blue;
				dgvReport.Rows[intGroupRow].Cells["AccGroupName"].Style.Font =new System.Drawing.Font(this.Font.Name,11, System.Drawing.FontStyle.Bold);
			 
			}
			catch (System.Exception) {
			}
		}
		/// <summary>
		/// Load builds the report from the public fields, so they must be set before Show.
		/// </summary>
		void frmGroupBalanceReport_Load(object sender, EventArgs e)
		{
			GenerateReport();
		}
	}
}
