/*
 * Collects filter choices for an expiry report and passes them to a new frmExpiryReport window. A
 * caller may set the public ID fields after construction and before the form loads. The load
 * handler then preselects each matching combo and ticks its check box. On Show, each ticked filter
 * copies its combo's ID and text into the report form, along with the stock value method and both
 * dates. The report then opens and this dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using ZenbeVia;
using ZenleTo;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
	public class frmExpiryReportDialog : ZenbeVia.Windows.Forms.Form
	{
		#region Variables

		/// <summary>
		/// A value of -1 means no filter; the load handler only preselects a combo when its field
		/// differs from -1.
		/// </summary>
		public long ProductGroupID;
		public long ProductID;
		public long BrandID;
		public long ProductCategoryID;
		public long WarehouseID;
		public long SupplierID;
		public long Barcode;
		public long SectionID;
		public bool ShowBatchDetails;
		/// <summary>
		/// Starts as the batch method and is written into cbStockValueMethod on load.
		/// </summary>
		public string StockValueMethod;

		#endregion

		#region Controls

		private System.ComponentModel.IContainer components = null;
		private ZenbeVia.Windows.Forms.CheckBox chkSection;
		private ZenbeVia.Windows.Forms.Label label3;
		public ZenleTo.StockValueMethodCombo cbStockValueMethod;
		private ZenleTo.AccLedgerCombo cbSupplier;
		private ZenbeVia.Windows.Forms.CheckBox ckbSupplier;
		public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
		private ZenbeVia.Windows.Forms.Label lblAsOnDate;
		private ZenleTo.WarehouseCombo cbWareHouse;
		private ZenbeVia.Windows.Forms.CheckBox chkWarehose;
		private ZenleTo.BrandCombo cbBrand;
		private ZenleTo.ProductCategoryCombo cbProductCategory;
		private ZenleTo.ProductCombo cbProduct;
		public ZenleTo.ProductGroupCombo cbProductGroup;
		public ZenbeVia.Windows.Forms.CheckBox chkBrand;
		public ZenbeVia.Windows.Forms.CheckBox chkProductCategory;
		public ZenbeVia.Windows.Forms.CheckBox chkProduct;
		public ZenbeVia.Windows.Forms.CheckBox chkProductGroup;
		private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
		private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
		private ZenbeVia.Windows.Forms.CloseButton btnClose;
		private ZenbeVia.Windows.Forms.ShowButton btnShow;
		private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
		private ZenbeVia.Windows.Forms.Label label1;
		public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;

		#endregion

		#region Functioning
		public frmExpiryReportDialog()
		{
			ShowBatchDetails = false;
			StockValueMethod = ConstantStringsValue.BatchMethod;
			// Must run before the next lines, because dtpFromDate and the combos do not exist
			// until InitializeComponent creates them.
			InitializeComponent();
			// Chained assignment resets every filter ID to -1, so a fresh dialog opens with no
			// check box ticked.
			BrandID = SectionID = Barcode = SupplierID = WarehouseID = ProductCategoryID = ProductID = BrandID = ProductGroupID = -1;
			dtpFromDate.Value = ZenbeVia.General.SoftwareDate;
		}

		private void frmStockReportDialogue_Load(object sender, EventArgs e)
		{
			// The supplier list is filled before SupplierID is selected further down, so the
			// selected value can match a loaded item.
			cbSupplier.refreshAccountLedgers();
			if (!(ProductGroupID == -1))
			{
				cbProductGroup.SelectedValue = ProductGroupID;
				chkProductGroup.Checked = true;
			}

			if (!(ProductID == -1))
			{
				cbProduct.SelectedValue = ProductID;
				chkProduct.Checked = true;
			}

			if (!(BrandID == -1))
			{
				cbBrand.SelectedValue = BrandID;
				chkBrand.Checked = true;
			}
			if (!(ProductCategoryID == -1))
			{
				cbProductCategory.SelectedValue = ProductCategoryID;
				chkProductCategory.Checked = true;
			}
			// Loading the warehouses first lets the WarehouseID selection below find its item.
			cbWareHouse.RefreshWarehouse(true);
			if (!(WarehouseID == -1))
			{
				cbWareHouse.SelectedValue = WarehouseID;
				chkWarehose.Checked = true;
			}
			if (!(SupplierID == -1))
			{
				cbSupplier.SelectedValue = SupplierID;
				ckbSupplier.Checked = true;
			}
			cbStockValueMethod.SelectedValue = StockValueMethod;
			// A method the list lacks, such as the batch default, keeps the list's first method.
			if (cbStockValueMethod.SelectedIndex < 0 && cbStockValueMethod.Items.Count > 0) cbStockValueMethod.SelectedIndex = 0;
		}

		private void btnShow_Click(object sender, EventArgs e)
		{
			var frm = new frmExpiryReport();

			// Every report filter starts unset, and only ticked check boxes overwrite it. With
			// just chkBrand ticked, BrandID gets the combo's ID and the rest stay -1.
			frm.Barcode = frm.SupplierID = frm.WarehouseID = frm.ProductCategoryID = frm.BrandID = frm.ProductID = frm.ProductGroupID = -1;
			if (chkProductGroup.Checked)
			{
				frm.ProductGroupID = Convert.ToInt64(cbProductGroup.SelectedValue);
				frm.ProductGroup = cbProductGroup.Text;
			}
			if (chkProduct.Checked)
			{
				frm.ProductID = Convert.ToInt64(cbProduct.SelectedValue);
				frm.Product = cbProduct.Text;
			}
			if (chkBrand.Checked)
			{
				frm.BrandID = Convert.ToInt64(cbBrand.SelectedValue);
				frm.Brand = cbBrand.Text;
			}
			if (chkProductCategory.Checked)
			{
				frm.ProductCategoryID = Convert.ToInt64(cbProductCategory.SelectedValue);
				frm.Category = cbProductCategory.Text;
			}
			if (chkWarehose.Checked)
			{
				frm.WarehouseID = Convert.ToInt64(cbWareHouse.SelectedValue);
				frm.Warehouse = cbWareHouse.Text;
			}
			if (ckbSupplier.Checked)
			{
				frm.SupplierID = Convert.ToInt64(cbSupplier.SelectedValue);
				frm.Supplier = cbSupplier.Text;
			}
			frm.StockValueMethod = cbStockValueMethod.SelectedValue.ToString();
			// .Date drops the time of day, so a picker showing 14:30 on a day passes that day at
			// 00:00.
			frm.FromDate = dtpFromDate.Value.Date;
			frm.ToDate = dtpToDate.Value.Date;
			// The report is shown modelessly and this dialog then closes, leaving the report
			// window open on its own.
			frm.Show();
			Close();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Dispose();
			Close();
		}

		#endregion

		#region Designer

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates, places and wires the controls; hooking Load here is what runs the prefill once
		/// the form is first shown.
		/// </summary>
		private void InitializeComponent()
		{
			label3 = new ZenbeVia.Windows.Forms.Label();
			cbStockValueMethod = new ZenleTo.StockValueMethodCombo();
			cbSupplier = new ZenleTo.AccLedgerCombo();
			ckbSupplier = new ZenbeVia.Windows.Forms.CheckBox();
			dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
			lblAsOnDate = new ZenbeVia.Windows.Forms.Label();
			cbWareHouse = new ZenleTo.WarehouseCombo();
			chkWarehose = new ZenbeVia.Windows.Forms.CheckBox();
			cbBrand = new ZenleTo.BrandCombo();
			cbProductCategory = new ZenleTo.ProductCategoryCombo();
			cbProduct = new ZenleTo.ProductCombo();
			cbProductGroup = new ZenleTo.ProductGroupCombo();
			chkBrand = new ZenbeVia.Windows.Forms.CheckBox();
			chkProductCategory = new ZenbeVia.Windows.Forms.CheckBox();
			chkProduct = new ZenbeVia.Windows.Forms.CheckBox();
			chkProductGroup = new ZenbeVia.Windows.Forms.CheckBox();
			lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
			lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
			lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
			btnClose = new ZenbeVia.Windows.Forms.CloseButton();
			btnShow = new ZenbeVia.Windows.Forms.ShowButton();
			label1 = new ZenbeVia.Windows.Forms.Label();
			dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
			SuspendLayout();
			// label3
			label3.AutoSize = true;
			label3.ControlCode = null;
			label3.Location = new Point(163, 237);
			label3.Name = "label3";
			label3.Size = new Size(82, 13);
			label3.TabIndex = 94;
			// cbStockValueMethod
			cbStockValueMethod.AllowDrop = true;
			cbStockValueMethod.AllowEmptyString = true;
			cbStockValueMethod.AllowNonListItem = false;
			cbStockValueMethod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			cbStockValueMethod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cbStockValueMethod.AutoFocusToPreviousControl = true;
			cbStockValueMethod.AutoFoucsToNextControl = true;
			cbStockValueMethod.ControlCode = null;
			cbStockValueMethod.ControlValue = null;
			cbStockValueMethod.FormattingEnabled = true;
			cbStockValueMethod.HasControlKeyPressed = false;
			cbStockValueMethod.Location = new Point(261, 232);
			cbStockValueMethod.Name = "cbStockValueMethod";
			cbStockValueMethod.RefreshOnFocus = false;
			cbStockValueMethod.Size = new Size(154, 21);
			cbStockValueMethod.TabIndex = 93;
			// cbSupplier
			cbSupplier.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
			cbSupplier.AllowDrop = true;
			cbSupplier.AllowEmptyString = true;
			cbSupplier.AllowNonListItem = false;
			cbSupplier.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cbSupplier.AutoFocusToPreviousControl = true;
			cbSupplier.AutoFoucsToNextControl = true;
			cbSupplier.ControlCode = null;
			cbSupplier.ControlValue = null;
			cbSupplier.FormattingEnabled = true;
			cbSupplier.HasControlKeyPressed = false;
			cbSupplier.Location = new Point(128, 160);
			cbSupplier.Name = "cbSupplier";
			cbSupplier.RefreshOnFocus = false;
			cbSupplier.Size = new Size(286, 21);
			cbSupplier.TabIndex = 89;
			// ckbSupplier
			ckbSupplier.AutoFoucsToNextControl = true;
			ckbSupplier.AutoSize = true;
			ckbSupplier.ControlCode = null;
			ckbSupplier.ControlValue = null;
			ckbSupplier.Location = new Point(19, 162);
			ckbSupplier.Name = "ckbSupplier";
			ckbSupplier.Size = new Size(64, 17);
			ckbSupplier.TabIndex = 88;
			ckbSupplier.UseVisualStyleBackColor = true;
			// dtpFromDate
			dtpFromDate.AutoFoucsToNextControl = true;
			dtpFromDate.ControlCode = null;
			dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			dtpFromDate.Location = new Point(128, 210);
			dtpFromDate.Name = "dtpFromDate";
			dtpFromDate.Size = new Size(103, 20);
			dtpFromDate.TabIndex = 86;
			// lblAsOnDate
			lblAsOnDate.AutoSize = true;
			lblAsOnDate.ControlCode = null;
			lblAsOnDate.Location = new Point(36, 214);
			lblAsOnDate.Name = "lblAsOnDate";
			lblAsOnDate.Size = new Size(56, 13);
			lblAsOnDate.TabIndex = 85;
			// cbWareHouse
			cbWareHouse.AllowDrop = true;
			cbWareHouse.AllowEmptyString = true;
			cbWareHouse.AllowNonListItem = false;
			cbWareHouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			cbWareHouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cbWareHouse.AutoFocusToPreviousControl = true;
			cbWareHouse.AutoFoucsToNextControl = true;
			cbWareHouse.ControlCode = null;
			cbWareHouse.ControlValue = null;
			cbWareHouse.FormattingEnabled = true;
			cbWareHouse.HasControlKeyPressed = false;
			cbWareHouse.Location = new Point(128, 138);
			cbWareHouse.Name = "cbWareHouse";
			cbWareHouse.RefreshOnFocus = false;
			cbWareHouse.Size = new Size(287, 21);
			cbWareHouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
			cbWareHouse.TabIndex = 84;
			// chkWarehose
			chkWarehose.AutoFoucsToNextControl = true;
			chkWarehose.AutoSize = true;
			chkWarehose.ControlCode = null;
			chkWarehose.ControlValue = null;
			chkWarehose.Location = new Point(18, 140);
			chkWarehose.Name = "chkWarehose";
			chkWarehose.Size = new Size(81, 17);
			chkWarehose.TabIndex = 83;
			chkWarehose.UseVisualStyleBackColor = true;
			// cbBrand
			cbBrand.AllowDrop = true;
			cbBrand.AllowEmptyString = true;
			cbBrand.AllowNonListItem = false;
			cbBrand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			cbBrand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cbBrand.AutoFocusToPreviousControl = true;
			cbBrand.AutoFoucsToNextControl = true;
			cbBrand.ControlCode = null;
			cbBrand.ControlValue = null;
			cbBrand.FormattingEnabled = true;
			cbBrand.HasControlKeyPressed = false;
			cbBrand.Location = new Point(128, 94);
			cbBrand.Name = "cbBrand";
			cbBrand.RefreshOnFocus = false;
			cbBrand.Size = new Size(286, 21);
			cbBrand.TabIndex = 75;
			// cbProductCategory
			cbProductCategory.AllowDrop = true;
			cbProductCategory.AllowEmptyString = true;
			cbProductCategory.AllowNonListItem = false;
			cbProductCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			cbProductCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cbProductCategory.AutoFocusToPreviousControl = true;
			cbProductCategory.AutoFoucsToNextControl = true;
			cbProductCategory.ControlCode = null;
			cbProductCategory.ControlValue = null;
			cbProductCategory.FormattingEnabled = true;
			cbProductCategory.HasControlKeyPressed = false;
			cbProductCategory.Location = new Point(128, 116);
			cbProductCategory.Name = "cbProductCategory";
			cbProductCategory.RefreshOnFocus = false;
			cbProductCategory.Size = new Size(286, 21);
			cbProductCategory.TabIndex = 77;
			// cbProduct
			cbProduct.AllowDrop = true;
			cbProduct.AllowEmptyString = false;
			cbProduct.AllowNonListItem = false;
			cbProduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			cbProduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cbProduct.AutoFocusToPreviousControl = true;
			cbProduct.AutoFoucsToNextControl = true;
			cbProduct.ControlCode = null;
			cbProduct.ControlValue = null;
			cbProduct.FormattingEnabled = true;
			cbProduct.HasControlKeyPressed = false;
			cbProduct.Location = new Point(128, 71);
			cbProduct.Name = "cbProduct";
			cbProduct.Size = new Size(286, 21);
			cbProduct.TabIndex = 73;
			// cbProductGroup
			cbProductGroup.AllowDrop = true;
			cbProductGroup.AllowEmptyString = true;
			cbProductGroup.AllowNonListItem = false;
			cbProductGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			cbProductGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cbProductGroup.AutoFocusToPreviousControl = true;
			cbProductGroup.AutoFoucsToNextControl = true;
			cbProductGroup.ControlCode = null;
			cbProductGroup.ControlValue = null;
			cbProductGroup.FormattingEnabled = true;
			cbProductGroup.HasControlKeyPressed = false;
			cbProductGroup.Location = new Point(128, 49);
			cbProductGroup.Name = "cbProductGroup";
			cbProductGroup.RefreshOnFocus = false;
			cbProductGroup.Size = new Size(286, 21);
			cbProductGroup.TabIndex = 71;
			// chkBrand
			chkBrand.AutoFoucsToNextControl = true;
			chkBrand.AutoSize = true;
			chkBrand.ControlCode = null;
			chkBrand.ControlValue = null;
			chkBrand.Location = new Point(18, 96);
			chkBrand.Name = "chkBrand";
			chkBrand.Size = new Size(54, 17);
			chkBrand.TabIndex = 74;
			chkBrand.UseVisualStyleBackColor = true;
			// chkProductCategory
			chkProductCategory.AutoFoucsToNextControl = true;
			chkProductCategory.AutoSize = true;
			chkProductCategory.ControlCode = null;
			chkProductCategory.ControlValue = null;
			chkProductCategory.Location = new Point(18, 118);
			chkProductCategory.Name = "chkProductCategory";
			chkProductCategory.Size = new Size(108, 17);
			chkProductCategory.TabIndex = 76;
			chkProductCategory.UseVisualStyleBackColor = true;
			// chkProduct
			chkProduct.AutoFoucsToNextControl = true;
			chkProduct.AutoSize = true;
			chkProduct.ControlCode = null;
			chkProduct.ControlValue = null;
			chkProduct.Location = new Point(18, 73);
			chkProduct.Name = "chkProduct";
			chkProduct.Size = new Size(63, 17);
			chkProduct.TabIndex = 72;
			chkProduct.UseVisualStyleBackColor = true;
			// chkProductGroup
			chkProductGroup.AutoFoucsToNextControl = true;
			chkProductGroup.AutoSize = true;
			chkProductGroup.ControlCode = null;
			chkProductGroup.ControlValue = null;
			chkProductGroup.Location = new Point(18, 51);
			chkProductGroup.Name = "chkProductGroup";
			chkProductGroup.Size = new Size(95, 17);
			chkProductGroup.TabIndex = 70;
			chkProductGroup.UseVisualStyleBackColor = true;
			// lineSeprator2
			lineSeprator2.Location = new Point(-63, 252);
			lineSeprator2.Name = "lineSeprator2";
			lineSeprator2.Size = new Size(505, 11);
			lineSeprator2.TabIndex = 82;
			lineSeprator2.TabStop = false;
			// lineSeprator1
			lineSeprator1.Location = new Point(-57, 35);
			lineSeprator1.Name = "lineSeprator1";
			lineSeprator1.Size = new Size(538, 11);
			lineSeprator1.TabIndex = 81;
			lineSeprator1.TabStop = false;
			// lblTitle
			lblTitle.AutoSize = true;
			lblTitle.ControlCode = null;
			lblTitle.ForeColor = Color.Blue;
			lblTitle.Location = new Point(137, 9);
			lblTitle.Name = "lblTitle";
			lblTitle.Size = new Size(151, 26);
			lblTitle.TabIndex = 80;
			// btnClose
			btnClose.ButtonValue = null;
			btnClose.ControlCode = null;
			btnClose.ImageAlign = ContentAlignment.MiddleLeft;
			btnClose.Location = new Point(334, 267);
			btnClose.Name = "btnClose";
			btnClose.Size = new Size(80, 28);
			btnClose.TabIndex = 79;
			btnClose.TextAlign = ContentAlignment.MiddleRight;
			btnClose.UseVisualStyleBackColor = true;
			btnClose.Click += new EventHandler(btnClose_Click);
			// btnShow
			btnShow.ButtonValue = null;
			btnShow.ControlCode = null;
			btnShow.ImageAlign = ContentAlignment.MiddleLeft;
			btnShow.Location = new Point(250, 267);
			btnShow.Name = "btnShow";
			btnShow.Size = new Size(80, 28);
			btnShow.TabIndex = 78;
			btnShow.TextAlign = ContentAlignment.MiddleRight;
			btnShow.UseVisualStyleBackColor = true;
			btnShow.Click += new EventHandler(btnShow_Click);
			// label1
			label1.AutoSize = true;
			label1.ControlCode = null;
			label1.Location = new Point(249, 213);
			label1.Name = "label1";
			label1.Size = new Size(46, 13);
			label1.TabIndex = 85;
			// dtpToDate
			dtpToDate.AutoFoucsToNextControl = true;
			dtpToDate.ControlCode = null;
			dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			dtpToDate.Location = new Point(312, 211);
			dtpToDate.Name = "dtpToDate";
			dtpToDate.Size = new Size(103, 20);
			dtpToDate.TabIndex = 86;
			// frmExpiryReportDialog
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new Size(435, 309);
			Controls.Add(label3);
			Controls.Add(cbStockValueMethod);
			Controls.Add(cbSupplier);
			Controls.Add(ckbSupplier);
			Controls.Add(dtpToDate);
			Controls.Add(label1);
			Controls.Add(dtpFromDate);
			Controls.Add(lblAsOnDate);
			Controls.Add(cbWareHouse);
			Controls.Add(chkWarehose);
			Controls.Add(cbBrand);
			Controls.Add(cbProductCategory);
			Controls.Add(cbProduct);
			Controls.Add(cbProductGroup);
			Controls.Add(chkBrand);
			Controls.Add(chkProductCategory);
			Controls.Add(chkProduct);
			Controls.Add(chkProductGroup);
			Controls.Add(lineSeprator2);
			Controls.Add(lineSeprator1);
			Controls.Add(btnClose);
			Controls.Add(btnShow);
			Controls.Add(lblTitle);
			KeyPreview = true;
			Name = "frmExpiryReportDialog";
			Load += new EventHandler(frmStockReportDialogue_Load);
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
	}
}
