/*
 * Shows cash-book ledger balances for every branch in a grid. On load it defines the grid columns,
 * runs a stored procedure with the current branch, the date range and the opening-balance flag,
 * and adds one grid row per result row, followed by a spacer row and a red bold totals row.
 * Double-clicking a row with a positive ledger id opens a month-wise report for that ledger and
 * branch with the same dates and flag. The load reads the public fields, so they must be set
 * before the form is shown.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
	public class frmCashBookAllBranch : ReportForm
	{
		public frmCashBookAllBranch()
		{
			this.ExceptAccGroupID = 0L;
			// Default start date, used until a caller assigns FromDate before load.
			this.FromDate = Convert.ToDateTime("1-apr-2016");
			this.isDateFrorm = false;
			this.ShowOpeningBal = false;
			this.components = null;
			this.InitializeComponent();
			// When the base class asks for it, an already open form with this name is closed
			// before this one attaches to the main window.
			if (base.CloseFormIfOpened)
			{
				this.CloseOpenedForm(base.Name);
			}
			this.ReportCode = "Cashbook-Allbranch";
			this.dgvReport.ControlCode = "Cashbook-Allbranch";
			this.dgvReport.GridViewCode = "Cashbook-Allbranch";
			this.MdiParent = General.objFrmMain;
			this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
			this.btnOptions.Click += new EventHandler(this.btnOptions_Click);
		}

		private void btnOptions_Click(object sender, EventArgs e)
		{
			frmCashBookSummaryDlg dlg = new frmCashBookSummaryDlg();
			// When a dialog with this name is already open, the new instance is never shown.
			bool flag=ActivateIfOpened(dlg.Name, "");
			if (!flag)
			{
				dlg.dtpFrom.Value = this.FromDate;
				dlg.dtpTo.Value = this.AsOndate;
				dlg.titleLabel1.Text = this.AccGroupName + " Ledger";
				dlg.ShowDialog();
			}
		}

		private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex > -1)
			{
				// Prefixing an empty string turns a null cell value into text, so TryParse leaves
				// ledgerId at 0 instead of throwing. This means the spacer and totals rows, which
				// have no LedgerID, open nothing.
				string txt = "" + this.dgvReport.Rows[e.RowIndex].Cells["LedgerID"].Value;
				long ledgerId;
				long.TryParse(txt, out ledgerId);
				if (ledgerId > 0L)
				{
					frmAccGroupMonthwiseRpt rpt = new frmAccGroupMonthwiseRpt();
					rpt.ledgerID = Convert.ToInt64(this.dgvReport.Rows[e.RowIndex].Cells["LedgerID"].Value);
					rpt.BranchID = Convert.ToInt64(this.dgvReport.Rows[e.RowIndex].Cells["BranchID"].Value);
					rpt.LedgerName = this.dgvReport.Rows[e.RowIndex].Cells["LedgerName"].Value.ToString();
					rpt.asonDate = this.AsOndate;
					rpt.FromDate = this.FromDate;
					rpt.ShowOpeningBal = this.ShowOpeningBal;
					rpt.Show();
				}
			}
		}

		private void InitializeReportView()
		{
			// LoadCashBook and the double-click handler look up cells by these names, so renaming
			// a column here breaks both.
			this.dgvReport.ColumnCount = 9;
			this.dgvReport.Columns[0].Name = "Sl";
			this.dgvReport.Columns[0].Width = 50;
			this.dgvReport.Columns[1].Name = "LedgerID";
			this.dgvReport.Columns[1].Visible = false;
			this.dgvReport.Columns[2].Name = "LedgerName";
			this.dgvReport.Columns[2].Width = 240;
			this.dgvReport.Columns[3].Name = "Branch";
			this.dgvReport.Columns[3].Width = 120;
			this.dgvReport.Columns[4].Name = "Debit";
			this.dgvReport.Columns[4].Width = 110;
			this.dgvReport.Columns[5].Name = "Credit";
			this.dgvReport.Columns[5].Width = 110;
			this.dgvReport.Columns["Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.dgvReport.Columns["Debit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.dgvReport.Columns[6].Name = "Closing";
			this.dgvReport.Columns[6].Width = 120;
			this.dgvReport.Columns["Closing"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.dgvReport.Columns[7].Name = "BranchID";
			this.dgvReport.Columns[7].Visible = false;
			this.dgvReport.Columns[8].Name = "AccGroupID";
		}

		private DataSet SelectCashBookAll()
		{
			DataSet AdoDs = new DataSet();
			try
			{
				// Name and value pairs for the procedure. The branch is the global current branch,
				// not a field of this form.
				object[,] param = new object[,]
				{
					{
						"@BranchID",ZenbeVia.General.BRANCHID
					},
					{
						"@DateFrom",FromDate
					},
					{
						"@AsOnDate",AsOndate
					},
					{
						"@ShowOpeningBal",ShowOpeningBal
					}
				};
				// On any error the empty DataSet, which has no tables, is returned. The caller's
				// Tables[0] access then throws into its own catch, and no rows are added.
				AdoDs = DB.ExecuteQuery_SP("ACCREP_CashBook_MultiBranch_New", param);
			}
			catch (Exception)
			{
			}
			return AdoDs;
		}

		private void LoadCashBook()
		{
			this.lblReportTitle.Text = "Cash Book Allbranch " + this.AccGroupName + " as on " + this.AsOndate.Date.ToString("dMMMyy");
			try
			{
				DataSet AdoDs = new DataSet();
				double TotalDebit = 0.0;
				double TotalCredit = 0.0;
				double amt = 0.0;
				double closingBal = 0.0;
				AdoDs = this.SelectCashBookAll();
				// Grid row i is written by index, which assumes the grid is empty when loading
				// starts.
				for (int i = 0; i < AdoDs.Tables[0].Rows.Count; i++)
				{
					this.dgvReport.Rows.Add();
					this.dgvReport.Rows[i].Cells["Sl"].Value = i + 1;
					this.dgvReport.Rows[i].Cells["LedgerID"].Value = AdoDs.Tables[0].Rows[i]["LedgerID"].ToString();
					this.dgvReport.Rows[i].Cells["LedgerName"].Value = AdoDs.Tables[0].Rows[i]["AccLedgerName"].ToString();
					this.dgvReport.Rows[i].Cells["Branch"].Value = AdoDs.Tables[0].Rows[i]["Branch"].ToString();
					this.dgvReport.Rows[i].Cells["BranchID"].Value = AdoDs.Tables[0].Rows[i]["BranchID"].ToString();
					this.dgvReport.Rows[i].Cells["AccGroupID"].Value = "";
					amt = General.Val(AdoDs.Tables[0].Rows[i]["Debit"]);
					closingBal = General.Val(AdoDs.Tables[0].Rows[i]["Credit"]);
					// Only the net side is shown. For example, debit 500 and credit 200 puts 300
					// under Debit and adds it to TotalDebit. When the two are equal, neither
					// branch runs and both cells stay blank.
					if (amt - closingBal > 0.0)
					{
						TotalDebit += amt - closingBal;
						this.dgvReport.Rows[i].Cells["Debit"].Value = (amt - closingBal).ToString(General.GetNumericFormat());
						this.dgvReport.Rows[i].Cells["Credit"].Value = "";
					}
					else
					{
						if (closingBal - amt > 0.0)
						{
							TotalCredit += closingBal - amt;
							this.dgvReport.Rows[i].Cells["Credit"].Value = (closingBal - amt).ToString(General.GetNumericFormat());
							this.dgvReport.Rows[i].Cells["Debit"].Value = "";
						}
					}
					// Closing comes directly from the procedure and is not derived from the debit
					// and credit columns.
					this.dgvReport.Rows[i].Cells["Closing"].Value = Convert.ToDouble(AdoDs.Tables[0].Rows[i]["Closing"]).ToString(General.GetNumericFormat());
				}
				// Adds a blank spacer row and the totals row. Only the last row, the totals row,
				// is styled and filled.
				this.dgvReport.Rows.Add(2);
				this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Red;
				this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
				this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["LedgerName"].Value = "Total Balance";
				this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["Debit"].Value = TotalDebit.ToString(General.GetNumericFormat());
				this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["Credit"].Value = TotalCredit.ToString(General.GetNumericFormat());
				// The closing total is the net of the two totals. For example, 300 debit and 100
				// credit gives 200.
				this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["Closing"].Value = (TotalDebit - TotalCredit).ToString(General.GetNumericFormat());
			}
			catch (Exception)
			{
			}
		}

		private void frmCashBookAllBranch_Load(object sender, EventArgs e)
		{
			// The columns must exist before LoadCashBook sets cells by name.
			this.InitializeReportView();
			this.LoadCashBook();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.lblReportTitle.Location = new Point(7, 20);
			base.AutoScaleDimensions = new SizeF(7f, 15f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(817, 522);
			base.Name = "frmCashBookAllBranch";
			this.Text = "Cash Book Allbranch";
			base.Load += new EventHandler(this.frmCashBookAllBranch_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// AccGroupName is used in the report title and in the options dialog label.
		/// </summary>
		public long AccGroupID;

		public long ExceptAccGroupID;

		public DateTime AsOndate;

		public DateTime FromDate;

		public string AccGroupName;

		public bool isDateFrorm;

		/// <summary>
		/// Sent to the procedure and passed on to the month-wise report opened from a row.
		/// </summary>
		public bool ShowOpeningBal;

		private IContainer components;
	}
}
