/*
 * Shows a grid of rows from InventoryTransactionMaster.SelectNonInvoicedSalesOrder for a date
 * range and a warehouse. The constructor loads the software date with the preset warehouse, and
 * the Show button reloads with the picked dates and the warehouse selected in cbWarehouse. Both
 * paths bind through the base SetDataTable and then rebuild the search box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
	public class frmNonInvoicedSalesOrder : ReportForm2
	{
		private IContainer components;

		private ZenbeVia.Windows.Forms.Panel panel1;

		private ZenbeVia.Windows.Forms.Button btnShow;

		private ZenbeVia.Windows.Forms.Label label3;

		private ZenleTo.WarehouseCombo cbWarehouse;

		public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;

		public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;

		public frmNonInvoicedSalesOrder()
		{
			ModuleInitializer.Run();
			components = null;
			InitializeComponent();
			ShowSummaryRow = true;
			cbWarehouse.RefreshWarehouse(true);
			ZenbeVia.Windows.Forms.DateTimePicker dateTimePicker = dtpFrom;
			DateTime value;
			// Both pickers start at the software date, so the first load covers that single day.
			dtpTo.Value = (value = ZenbeVia.General.SoftwareDate);
			dateTimePicker.Value = value;
			try
			{
				InventoryTransactionMaster inventoryTransactionMaster = new InventoryTransactionMaster();
				value = dtpFrom.Value;
				DateTime date = value.Date;
				value = dtpTo.Value;
				// The first load uses the preset warehouse id, not the combo's selection. Any
				// exception in this block is swallowed, and the form stays open.
				DataSet dataSet = inventoryTransactionMaster.SelectNonInvoicedSalesOrder(date, value.Date, ZenbeVia.General.PRESETWAREHOUSEID);
				dgvReport.GridViewCode = StringResources.Get(-705808684 ^ -706089044);
				lblReportTitle.Text = StringResources.Get(~2075076331 ^ -2074673018);
				Width = 850;
				ShowSummaryRow = true;
				AddSummaryCols(StringResources.Get(365154630 ^ 365154754));
				SetDataTable(dataSet.Tables[0]);
				SetupSearchBox();
			}
			catch (Exception)
			{
			}
		}

		private void btnShow_Click(object sender, EventArgs e)
		{
			DataSet dataSet = new DataSet();
			// There is no try/catch here. If SelectedValue is null, Convert.ToInt32 turns it into
			// warehouse 0.
			dataSet = new InventoryTransactionMaster().SelectNonInvoicedSalesOrder(dtpFrom.Value.Date, dtpTo.Value.Date, Convert.ToInt32(cbWarehouse.SelectedValue));
			SetDataTable(dataSet.Tables[0]);
			SetupSearchBox();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panel1 = new ZenbeVia.Windows.Forms.Panel();
			this.btnShow = new ZenbeVia.Windows.Forms.Button();
			this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.cbWarehouse = new ZenleTo.WarehouseCombo();
			this.label3 = new ZenbeVia.Windows.Forms.Label();
			this.pnlOptions.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dtMaster).BeginInit();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.pnlOptions.Location = new System.Drawing.Point(0, 37);
			this.pnlOptions.Size = new System.Drawing.Size(1017, 27);
			this.panel1.ControlCode = null;
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.cbWarehouse);
			this.panel1.Controls.Add(this.btnShow);
			this.panel1.Controls.Add(this.dtpTo);
			this.panel1.Controls.Add(this.dtpFrom);
			this.panel1.Location = new System.Drawing.Point(519, 7);
			this.panel1.Name = StringResources.Get(752762334 >> 3 ^ 94094451);
			this.panel1.Size = new System.Drawing.Size(484, 59);
			this.panel1.TabIndex = 17;
			this.btnShow.ButtonValue = null;
			this.btnShow.ControlCode = null;
			this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnShow.Location = new System.Drawing.Point(337, 9);
			this.btnShow.Name = StringResources.Get(-1752423660 ^ -1752339180);
			this.btnShow.Size = new System.Drawing.Size(92, 25);
			this.btnShow.TabIndex = 20;
			this.btnShow.Text = StringResources.Get(-1780077430 ^ -1780080006);
			this.btnShow.UseVisualStyleBackColor = true;
			this.btnShow.Click += new System.EventHandler(btnShow_Click);
			this.dtpTo.AutoFoucsToNextControl = true;
			this.dtpTo.ControlCode = null;
			this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpTo.Location = new System.Drawing.Point(167, 10);
			this.dtpTo.Name = StringResources.Get(~-474947215 ^ 474895228);
			this.dtpTo.Size = new System.Drawing.Size(141, 21);
			this.dtpTo.TabIndex = 19;
			this.dtpFrom.AutoFoucsToNextControl = true;
			this.dtpFrom.ControlCode = null;
			this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpFrom.Location = new System.Drawing.Point(20, 10);
			this.dtpFrom.Name = StringResources.Get(-1211179915 ^ -1211133355);
			this.dtpFrom.Size = new System.Drawing.Size(141, 21);
			this.dtpFrom.TabIndex = 18;
			this.cbWarehouse.AllowDrop = true;
			this.cbWarehouse.AllowEmptyString = true;
			this.cbWarehouse.AllowNonListItem = false;
			this.cbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbWarehouse.AutoFocusToPreviousControl = true;
			this.cbWarehouse.AutoFoucsToNextControl = true;
			this.cbWarehouse.ControlCode = null;
			this.cbWarehouse.ControlValue = null;
			this.cbWarehouse.FormattingEnabled = true;
			this.cbWarehouse.HasControlKeyPressed = false;
			this.cbWarehouse.Location = new System.Drawing.Point(167, 34);
			this.cbWarehouse.Name = StringResources.Get(1175585614 ^ 1175617544);
			this.cbWarehouse.RefreshOnFocus = false;
			this.cbWarehouse.Size = new System.Drawing.Size(141, 23);
			this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
			this.cbWarehouse.TabIndex = 21;
			this.label3.AutoSize = true;
			this.label3.ControlCode = null;
			this.label3.Location = new System.Drawing.Point(40, 37);
			this.label3.Name = StringResources.Get(941378698 >> 5 ^ 29419310);
			this.label3.Size = new System.Drawing.Size(71, 15);
			this.label3.TabIndex = 22;
			this.label3.Text = StringResources.Get(679400795 ^ 1691153376 ^ 1286741417);
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1015, 471);
			base.Controls.Add(this.panel1);
			base.Name = StringResources.Get(810360135 ^ 810206337);
			this.Text = StringResources.Get(1048623353 ^ 1049059587);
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
