/*
 * Loads a stock table from a stored procedure, filtered by branch, product group, product, brand
 * and category, and shows it in a grid with fixed column widths. It appends a blank row that
 * receives totals, and builds a title from the first row, an optional warehouse name and the as-on
 * date. The report is built on Load and again on Refresh, and Shown bolds the last row. Options
 * opens a filter dialogue seeded with the current ids. Double-clicking a row opens a ledger report
 * for that row's product. The public fields are read when the report is built, so callers set them
 * before the form loads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
	public class frmStockDetailedReport : ReportForm
	{
		private IContainer components;

		public long ProductGroupID;

		public long ProductID;

		public long BrandID;

		public long ProductCategoryID;

		public long WarehouseID;

		public string SubTitle;

		public string Warehouse;

		public DateTime AsonDate;

		public frmStockDetailedReport()
		{
			JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK();
			SubTitle = "";
			Warehouse = "";
			AsonDate = General.SoftwareDate.Date;
			components = null;
			InitializeComponent();
			// The chained assignment sets all four filter ids to -1. WarehouseID is not set, so it
			// keeps 0 and the warehouse text is added to the title unless a caller sets it
			// negative.
			ProductCategoryID = -1L;
			BrandID = ProductCategoryID;
			ProductID = BrandID;
			ProductGroupID = ProductID;
			// base.Name is already set by InitializeComponent above, so the check for an open
			// instance has a name to look for.
			if (base.CloseFormIfOpened)
			{
				CloseOpenedForm(base.Name);
			}
			base.MdiParent = General.objFrmMain;
			btnOptions.Click += btnOptions_Click;
			btnRefresh.Click += btnRefresh_Click;
			dgvReport.CellDoubleClick += dgvReport_CellDoubleClick;
			// These codes identify the report, the form and the grid to the base report and grid
			// classes.
			base.ReportCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-479540206 ^ 1938327752 ^ -1863704972);
			base.FormCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(293006027 >> 1 ^ 145960907);
			dgvReport.ControlCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1209302347 ^ -1209804773);
			dgvReport.GridViewCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1220528686 ^ -1219989636);
		}

		private void btnOptions_Click(object sender, EventArgs e)
		{
			frmStockReportDialogue frmStockReportDialogue2 = new frmStockReportDialogue();
			frmStockReportDialogue2.ProductGroupID = ProductGroupID;
			frmStockReportDialogue2.ProductID = ProductID;
			frmStockReportDialogue2.BrandID = BrandID;
			frmStockReportDialogue2.ProductCategoryID = ProductCategoryID;
			frmStockReportDialogue2.ShowDialog();
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			generateReport();
		}

		private void generateReport()
		{
			// The empty DataSet is immediately replaced by the query result. The order matters:
			// CalculateSummary fills the blank row that formatStockReport appends.
			DataSet ds = new DataSet();
			ds = getStockReport();
			formatStockReport(ds);
			CalculateSummary();
		}

		private DataSet getStockReport()
		{
			DataSet result = new DataSet();
			// Each row is a parameter name and its value. Filter ids are passed as they stand,
			// including -1.
			object[,] parameters = new object[5, 2]
			{
				{
					lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(752762334 >> 3 ^ 94095559),
					General.BRANCHID
				},
				{
					lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1419589268 + -1010669945) ^ 408851753),
					ProductGroupID
				},
				{
					lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-479540206 ^ 1938327752 ^ -1864233350),
					ProductID
				},
				{
					lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1389269056 ^ 1389297990),
					BrandID
				},
				{
					lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1771582746 ^ -1771676676),
					ProductCategoryID
				}
			};
			result = DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1579086479), parameters);
			return result;
		}

		private void formatStockReport(DataSet ds)
		{
			if (ds.Tables.Count <= 0)
			{
				return;
			}
			// Only the first result table is bound, and any others are ignored.
			dgvReport.DataSource = ds.Tables[0];
			dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1011759575 ^ -513265045 ^ 584590234)].Visible = false;
			dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(671120384 ^ 671151018)].Width = 50;
			dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(365154630 ^ 365155096)].Width = 100;
			dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840507934)].Width = 80;
			dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1157345970 ^ -1157532133)].Width = 80;
			dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1988907930 >> 4 ^ -124275422)].Width = 80;
			dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1709479544 ^ -1709288818)].Width = 50;
			dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(171353070 ^ 171004776)].Width = 80;
			dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1212800876 << 3 ^ 1112083214)].Width = 80;
			dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-775750605 << 1 ^ -1551513624)].Width = 80;
			dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-827944206 ^ -827937772)].Width = 100;
			dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(187601191 >> 3 ^ 23955610)].Width = 80;
			dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-751883856 ^ -751888650)].Width = 90;
			dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1312103534 ^ -1124826569 ^ -221876619)].Width = 80;
			// The grid is bound to this table, so the new empty row shows as the last grid row.
			// With 10 stock rows the grid holds 11, and row 10 becomes the totals row.
			DataRow row = ds.Tables[0].NewRow();
			ds.Tables[0].Rows.Add(row);
			// If the query returned no rows, row 0 is the blank row just added. Its DBNull value
			// turns into an empty string, so no exception is thrown.
			lblReportTitle.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(671120384 ^ 671622868) + dgvReport.Rows[0].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1447375287 + 983201951) ^ -464173898)].Value.ToString();
			if (WarehouseID > -1)
			{
				lblReportTitle.Text = lblReportTitle.Text + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799207278 ^ -1798693480) + Warehouse;
			}
			lblReportTitle.Text = lblReportTitle.Text + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048623353 ^ 1049158611) + AsonDate.ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1011759575 ^ -513265045 ^ 584696992));
		}

		private void CalculateSummary()
		{
			if (dgvReport.Rows.Count > 0)
			{
				// With 11 grid rows the index is 10, the row appended in formatStockReport.
				int index = dgvReport.Rows.Count - 1;
				dgvReport.Rows[index].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1695641379 ^ 1695831077)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1994914334 ^ -1994899896);
				// Both totals come from the grid's column sums and are stored as strings in the
				// currency format. The first cell gets fixed label text.
				dgvReport.Rows[index].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-392686511 ^ -1149571430 ^ 1407370637)].Value = dgvReport.CalculateColumnSum(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1702122673 ^ -1702128631)).ToString(General.GetCurrencyFormat());
				dgvReport.Rows[index].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(752762334 >> 3 ^ 94123927)].Value = dgvReport.CalculateColumnSum(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1245844810 - 905989638) ^ 2142923932)).ToString(General.GetCurrencyFormat());
			}
		}

		/// <summary>
		/// Shown fires once, after Load has built the report. Refresh does not call this handler,
		/// so bolding is applied only at first display.
		/// </summary>
		private void frmStockDetailedReport_Shown(object sender, EventArgs e)
		{
			if (dgvReport.Rows.Count > 0)
			{
				dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
			}
		}

		private void frmStockDetailedReport_Load(object sender, EventArgs e)
		{
			generateReport();
		}

		private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// The cell value is concatenated to a prefix string before conversion, so a null
				// cell still yields a string. A header double-click (RowIndex -1) or a failed
				// conversion throws, and the empty catch means nothing opens.
				long productID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1476130512 ^ 1476129378) + dgvReport.Rows[e.RowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1486004615 ^ -1486059103)].Value);
				frmStockLedgerReport frmStockLedgerReport2 = new frmStockLedgerReport();
				frmStockLedgerReport2.ProductID = productID;
				// ProductName is not declared in this class, so it resolves to an inherited
				// member, not the clicked row's product.
				frmStockLedgerReport2.ProductName1 = ProductName;
				frmStockLedgerReport2.WarehouseID = WarehouseID;
				frmStockLedgerReport2.ToDate = AsonDate;
				// The ledger spans from the financial period start up to this form's as-on date.
				frmStockLedgerReport2.FromDate = General.FINANCIALPERIODFROM;
				// The parent is whichever form is active at click time, not General.objFrmMain as
				// used in the constructor.
				frmStockLedgerReport2.MdiParent = System.Windows.Forms.Form.ActiveForm;
				frmStockLedgerReport2.Show();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Only the designer container is disposed here, and the rest is left to the base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Wires the Load and Shown handlers, which drive the first report build and the bolding of
		/// the totals row.
		/// </summary>
		private void InitializeComponent()
		{
			SuspendLayout();
			lblReportTitle.Location = new System.Drawing.Point(7, 20);
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(898, 584);
			base.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1319602322 ^ -1320145886);
			Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1834523978 ^ -1834010166);
			base.Load += frmStockDetailedReport_Load;
			base.Shown += frmStockDetailedReport_Shown;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
