/*
 * Builds a grid report from a stored procedure filtered by the current branch and a date range,
 * and opens the transaction behind a row when it is double-clicked. The constructor sets the start
 * date and calls ShowReport, and the Show button calls it again. ShowReport gets rows from
 * getReport, binds them through the base SetDataTable, and turns one appended row into a bold
 * totals row. A double-click reads the current row's cells and passes them to TransactionInvoker.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.General.Classes;

namespace JalroNia.Inventory.Reports.GridviewReports
{
	public class frmNonInvoicedGoodsDelivery : ReportForm2
	{
		private IContainer components;

		private ZenbeVia.Windows.Forms.Panel panel1;

		private ZenbeVia.Windows.Forms.Label label4;

		private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;

		private ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;

		private ZenbeVia.Windows.Forms.Button btnShow;

		public frmNonInvoicedGoodsDelivery()
		{
			ModuleInitializer.Run();
			components = null;
			InitializeComponent();
			// The start date defaults to the first day of the financial period, while dtpTo keeps
			// the picker's own initial value; ShowReport then runs at once, so the form opens
			// already filled.
			dtpDateFrom.Value = ZenbeVia.General.FINANCIALPERIODFROM;
			dgvReport.CellDoubleClick += dgvReport_CellDoubleClick;
			ShowReport();
		}

		private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			InvokeTransaction();
		}

		/// <summary>
		/// Reads the current row's cells by looked-up column names. Any exception, such as a
		/// missing current row or a cell that does not convert to Int64, is caught and ignored, so
		/// the double-click simply does nothing.
		/// </summary>
		private void InvokeTransaction()
		{
			try
			{
				string voucherPrefix = null;
				string voucherNumber = null;
				string voucherType = null;
				string voucherForm = null;
				long masterId = 0L;
				long financialYearId = 0L;
				masterId = Convert.ToInt64(dgvReport.CurrentRow.Cells[StringResources.Get(-1732983121 ^ -1732968667)].FormattedValue.ToString());
				voucherType = dgvReport.CurrentRow.Cells[StringResources.Get(163805408 ^ 163820542)].FormattedValue.ToString();
				voucherForm = dgvReport.CurrentRow.Cells[StringResources.Get(-688305429 << 5 ^ -551014124)].FormattedValue.ToString();
				voucherPrefix = dgvReport.CurrentRow.Cells[StringResources.Get(-1799312288 ^ 640008626 ^ -1293592660)].FormattedValue.ToString();
				voucherNumber = dgvReport.CurrentRow.Cells[StringResources.Get(-1709479544 ^ -1709485292)].FormattedValue.ToString();
				// The cell voucherPrefix is appended to a fixed prefix before parsing. The combined string
				// must still parse as an Int64.
				financialYearId = Convert.ToInt64(StringResources.Get(1388102321 ^ 1388103171) + dgvReport.CurrentRow.Cells[StringResources.Get(-479540206 ^ 1938327752 ^ -1864179414)].FormattedValue.ToString());
				// A form opens only when Val of the voucher number is above zero; otherwise the
				// click has no effect.
				if (ZenbeVia.General.Val(voucherNumber) > 0.0)
				{
					TransactionInvoker transactionInvoker = new TransactionInvoker();
					transactionInvoker.VoucherForm = voucherForm;
					transactionInvoker.VoucherPrefix = voucherPrefix;
					transactionInvoker.VoucherType = voucherType;
					transactionInvoker.FinancialYearID = financialYearId;
					transactionInvoker.TransactionMasterID = masterId;
					transactionInvoker.VoucherNumber = Convert.ToInt64(voucherNumber);
					transactionInvoker.ShowTransactionForm();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Passes three name/value parameter pairs to a stored procedure: branch id, start date and
		/// end date, with the time stripped from each date. It returns the resulting DataSet.
		/// </summary>
		private DataSet getReport()
		{
			DataSet dataSet = new DataSet();
			object[,] obj = new object[3, 2]
			{
				{
					StringResources.Get(1070534258 ^ 1070530830),
					ZenbeVia.General.BRANCHID
				},
				{
					StringResources.Get(1543335319 ^ 1543242247),
					null
				},
				{
					null,
					null
				}
			};
			obj[1, 1] = dtpDateFrom.Value.Date;
			obj[2, 0] = StringResources.Get(~-835557004 ^ 835516717);
			obj[2, 1] = dtpTo.Value.Date;
			return DB.ExecuteQuery_SP(StringResources.Get(1389269056 ^ 1388922912), obj);
		}

		private void ShowReport()
		{
			dgvReport.GridViewCode = StringResources.Get(-513597112 ^ -513476120);
			base.ShowSummaryRow = true;
			dgvReport.RequiredColumnIndex = 1;
			DataSet dataSet = new DataSet();
			DateTime date = dtpDateFrom.Value.Date;
			DateTime date2 = dtpTo.Value.Date;
			DataTable dataTable = new DataTable();
			lblReportTitle.Text = "";
			// An empty table is bound first, so the previous results are cleared before the query
			// runs.
			dgvReport.DataSource = dataTable;
			dataSet = getReport();
			dataTable = dataSet.Tables[0];
			lblReportTitle.Text = StringResources.Get(2055333028 >> 3 ^ 257418286) + date.Date.ToShortDateString() + StringResources.Get(~-863008554 ^ 863058659) + date2.Date.ToShortDateString();
			// This blank row is appended after the query rows and becomes the grid's last row. The
			// lines below fill it with a label and a column sum and make it bold.
			dataTable.Rows.Add(dataTable.NewRow());
			if (dataTable.Rows.Count > 0)
			{
				base.ISFirsttime = true;
				// Binding has to come first, because the columns adjusted below are looked up by
				// name on the grid after the table is bound.
				SetDataTable(dataTable);
				dgvReport.Columns[StringResources.Get(-1579115469 ^ -1579112875)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				dgvReport.Columns[StringResources.Get(~886006903 ^ -886030728)].Visible = false;
				dgvReport.Columns[StringResources.Get(unchecked(-654843837 - -13757856) ^ -641076119)].Visible = false;
				dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[StringResources.Get(1212800876 << 3 ^ 1112457578)].Value = StringResources.Get(~2075076331 ^ -2075073858);
				dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[StringResources.Get(-392686511 ^ -1149571430 ^ 1407369389)].Value = dgvReport.CalculateColumnSum(StringResources.Get(1543335319 ^ 1543329777)).ToString(StringResources.Get(~886006903 ^ -886006274));
				dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
				AddSummaryCols(StringResources.Get(671120384 ^ 671106662));
			}
			dgvReport.LoadGridViewDesignSettings();
			SetupSearchBox();
		}

		private void btnShow_Click(object sender, EventArgs e)
		{
			ShowReport();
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
		/// Sets up the layout: panel1 holds both date pickers, their label and the Show button, and
		/// is moved to the front of the base form's controls.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new ZenbeVia.Windows.Forms.Panel();
			this.label4 = new ZenbeVia.Windows.Forms.Label();
			this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.btnShow = new ZenbeVia.Windows.Forms.Button();
			this.pnlOptions.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dtMaster).BeginInit();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.pnlOptions.Location = new System.Drawing.Point(1, 43);
			this.pnlOptions.Size = new System.Drawing.Size(864, 24);
			this.groupBox1.Location = new System.Drawing.Point(321, 1);
			this.groupBox1.Size = new System.Drawing.Size(289, 43);
			this.rdExactMatch.Location = new System.Drawing.Point(182, 16);
			this.rdContains.Location = new System.Drawing.Point(96, 16);
			this.rdStartsWith.Location = new System.Drawing.Point(6, 16);
			this.panel1.ControlCode = null;
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.dtpTo);
			this.panel1.Controls.Add(this.dtpDateFrom);
			this.panel1.Controls.Add(this.btnShow);
			this.panel1.Location = new System.Drawing.Point(613, 6);
			this.panel1.Name = StringResources.Get(586915885 ^ 586916837);
			this.panel1.Size = new System.Drawing.Size(427, 33);
			this.panel1.TabIndex = 18;
			this.label4.AutoSize = true;
			this.label4.ControlCode = null;
			this.label4.Location = new System.Drawing.Point(122, 10);
			this.label4.Name = StringResources.Get(~19530913 ^ -19531856);
			this.label4.Size = new System.Drawing.Size(20, 15);
			this.label4.TabIndex = 23;
			this.label4.Text = StringResources.Get(431530789 ^ 431849513);
			this.dtpTo.AutoFoucsToNextControl = true;
			this.dtpTo.ControlCode = null;
			this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpTo.Location = new System.Drawing.Point(149, 7);
			this.dtpTo.Name = StringResources.Get(1695641379 ^ 1695556305);
			this.dtpTo.Size = new System.Drawing.Size(103, 21);
			this.dtpTo.TabIndex = 22;
			this.dtpDateFrom.AutoFoucsToNextControl = true;
			this.dtpDateFrom.ControlCode = null;
			this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpDateFrom.Location = new System.Drawing.Point(11, 7);
			this.dtpDateFrom.Name = StringResources.Get(-1281613130 >> 3 ^ -160416764);
			this.dtpDateFrom.Size = new System.Drawing.Size(103, 21);
			this.dtpDateFrom.TabIndex = 21;
			this.btnShow.ButtonValue = null;
			this.btnShow.ControlCode = null;
			this.btnShow.Location = new System.Drawing.Point(258, 5);
			this.btnShow.Name = StringResources.Get(-1491892237 >> 5 ^ -46542273);
			this.btnShow.Size = new System.Drawing.Size(86, 23);
			this.btnShow.TabIndex = 20;
			this.btnShow.Text = StringResources.Get(-2108085056 ^ -719111177 ^ 1467701541);
			this.btnShow.UseVisualStyleBackColor = true;
			this.btnShow.Click += new System.EventHandler(btnShow_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1059, 562);
			base.Controls.Add(this.panel1);
			base.Name = StringResources.Get(-1981570283 ^ -1981515247);
			this.Text = StringResources.Get(-1491892237 >> 5 ^ -46185215);
			base.Controls.SetChildIndex(this.pnlOptions, 0);
			base.Controls.SetChildIndex(this.groupBox1, 0);
			base.Controls.SetChildIndex(this.panel1, 0);
			this.pnlOptions.ResumeLayout(false);
			this.pnlOptions.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.dtMaster).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
