/*
 * Collects a date range, a transaction type and optional product group, brand, product, salesman,
 * sales route and warehouse filters for an FOC register report. The dialog works in one of two
 * ways. Opened on its own, Show builds a new frmFOCRegisterReport from the chosen filters, opens
 * it and hides the dialog. Opened from a frmInventoryRegisterReport, it copies that form's values
 * in when constructed and writes the edited values back on Show. Each filter combo is usable only
 * while its checkbox is ticked, and an ID of -1 means the filter is not applied.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
	public class frmFOCDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set only by the constructor that takes a report form, and read only when FromReportForm
		/// is true.
		/// </summary>
		private frmInventoryRegisterReport RptView;
		public string VoucherType;
		public double VATPerc;
		/// <summary>
		/// -1 leaves a filter off; for any other value the Load handler selects that ID in the
		/// matching combo and ticks its checkbox.
		/// </summary>
		public Int64 ProductGroupID,BrandID,ProductID,SalesRouteID;
		public bool FromReportForm;
		private System.ComponentModel.IContainer components;
		private ZenbeVia.Windows.Forms.Label lblTransType;
		private ZenbeVia.Windows.Forms.ComboBox cbTransactionType;
		private ZenbeVia.Windows.Forms.LineSeprator lineSep2;
		private ZenbeVia.Windows.Forms.Panel pnlButtons;
		private ZenbeVia.Windows.Forms.CloseButton btnClose;
		private ZenbeVia.Windows.Forms.ShowButton btnShow;
		public ZenleTo.WarehouseCombo cbWarehouse;
		public ZenbeVia.Windows.Forms.CheckBox chkWarehouse;
		public ZenleTo.EmployeeCombo cbSalesman;
		public ZenleTo.SalesRouteCombo cbSalesRoute;
		public ZenbeVia.Windows.Forms.CheckBox chkSalesman;
		public ZenbeVia.Windows.Forms.CheckBox chkSalesRoute;
		public ZenbeVia.Windows.Forms.CheckBox chkProduct;
		public ZenbeVia.Windows.Forms.CheckBox chkBrand;
		public ZenbeVia.Windows.Forms.CheckBox chkProductGroup;
		private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
		public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
		public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
		private ZenbeVia.Windows.Forms.Label lblToDate;
		private ZenbeVia.Windows.Forms.Label lblFromDate;
		private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
		public ZenleTo.BrandCombo cbBrand;
		public ZenleTo.ProductCombo cbProduct;
		public ZenleTo.ProductGroupCombo cbProductGroup;

		public frmFOCDialog()
		{
			FromReportForm=false;
			components=null;
			InitializeComponent();
			// Fills the salesman list here; the report-form constructor does not make this call.
			cbSalesman.RefreshEmployees();
			VoucherType = "";
			VATPerc = -1;
			// With every ID at -1, the matching checkboxes stay unticked when the form loads.
			ProductID = SalesRouteID = BrandID = ProductGroupID = -1;
			dtpFromDate.Value = General.SoftwareDate;
		}

		public frmFOCDialog(frmInventoryRegisterReport obj)
		{
			FromReportForm=false;
			components=null;
			InitializeComponent();

			// Copies the report's current settings so the dialog opens showing them; the Load
			// handler later turns the copied IDs into combo selections.
			RptView = obj;
			dtpFromDate.Value = RptView.FromDate;
			dtpToDate.Value =RptView.ToDate;
			VoucherType=RptView.VoucherType;
			VATPerc=RptView.VATPerc;
			ProductGroupID=RptView.ProductGroupID;
			BrandID=RptView.BrandID;
			ProductID=RptView.ProductID;
			FromReportForm=true;
		}


		private void btnShow_Click(object sender, System.EventArgs e)
		{
			if (cbTransactionType.Text == "") return;

			// Keeps the text before the first colon, so "AB:CD" becomes "AB"; text without a colon
			// is kept whole.
			VoucherType = cbTransactionType.Text.Split(':')[0].ToString();

			if (!FromReportForm)
			{
				frmFOCRegisterReport FrmFOCRegisterReport = new frmFOCRegisterReport();
				FrmFOCRegisterReport.FromDate=dtpFromDate.Value;
				FrmFOCRegisterReport.ToDate=dtpToDate.Value;
				FrmFOCRegisterReport.VoucherType=VoucherType;
				// Every ID listed here starts at -1, so only the filters ticked below narrow the
				// new report.
				FrmFOCRegisterReport.SalesmanID=FrmFOCRegisterReport.SalesRouteID=FrmFOCRegisterReport.ProductID=FrmFOCRegisterReport.BrandID=FrmFOCRegisterReport.ProductGroupID=-1;
				if(chkProductGroup.Checked) { FrmFOCRegisterReport.ProductGroupID=Convert.ToInt64(cbProductGroup.SelectedValue);
					FrmFOCRegisterReport.GroupName=cbProductGroup.Text;
				}
				if(chkBrand.Checked) { FrmFOCRegisterReport.BrandID=Convert.ToInt64(cbBrand.SelectedValue);
					FrmFOCRegisterReport.BrandName=cbBrand.Text;
				}
				if(chkProduct.Checked) { FrmFOCRegisterReport.ProductID=Convert.ToInt64(cbProduct.SelectedValue);
					FrmFOCRegisterReport.ProductName=cbProduct.Text;
				}
				if (chkSalesRoute.Checked)
				{
					FrmFOCRegisterReport.SalesRouteID = Convert.ToInt64(cbSalesRoute.SelectedValue);
					FrmFOCRegisterReport.SalesRoute = cbSalesRoute.Text;
				}
				if(chkSalesman.Checked){ FrmFOCRegisterReport.SalesmanID=Convert.ToInt64(cbSalesman.SelectedValue);
					FrmFOCRegisterReport.SalesMan=cbSalesman.Text;
				}
				if (chkWarehouse.Checked)
				{
					FrmFOCRegisterReport.WarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
					FrmFOCRegisterReport.Warehouse = cbWarehouse.Text;
				}
				FrmFOCRegisterReport.Show();
				// Hides the dialog rather than closing it, so the dialog instance outlives the
				// report window it opened.
				this.Hide();
			}
			else
			{
				// Writes back only the dates, the voucher type and the group, brand and product
				// IDs, with an unticked filter sent back as -1; salesman, route and warehouse
				// choices are not passed back.
				RptView.FromDate=dtpFromDate.Value;
				RptView.ToDate=dtpToDate.Value;
				RptView.VoucherType=VoucherType;
				RptView.ProductGroupID=chkProductGroup.Checked?Convert.ToInt64(cbProductGroup.SelectedValue):-1;
				RptView.BrandID=chkBrand.Checked?Convert.ToInt64(cbBrand.SelectedValue):-1;
				RptView.ProductID=chkProduct.Checked?Convert.ToInt64(cbProduct.SelectedValue):-1;
			}
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Dispose();
			this.Close();
		}
		/// <summary>
		/// Moves the button panel up and shrinks the form when optional rows are hidden; when the
		/// sales route row is visible, the designer layout is kept. Because it reads Visible, it
		/// must run after the Load code has set visibility.
		/// </summary>
		private void SetControlsLocations()
		{
			if (!chkSalesRoute.Visible && !chkWarehouse.Visible) //if salesroute is not visible and warehouse is not visible, there is no need to offsett below controls
			{
				pnlButtons.Location = new Point(-16, 216);
				this.Height = 302;
			}
			else if (!chkSalesRoute.Visible && chkWarehouse.Visible) //if salesroute is not visible but warehouse is visible, move warehouse into the salesroute position
			{
				// The warehouse row takes the sales route slot so no gap is left between rows.
				chkWarehouse.Location = chkSalesRoute.Location;
				cbWarehouse.Location = cbSalesRoute.Location;
				pnlButtons.Location = new Point(-16, 238);
				this.Height = 322;
			}
		}

		private void frmInventoryRegisterReportDialog_Load(object sender, System.EventArgs e)
		{
			if (Settings.MainSettings.ShowSalesRouteArea) //show sales route control if required by main settings
			{
				chkSalesRoute.Visible = true;
				cbSalesRoute.Visible = true;
			}
			if (Settings.InventorySettings.MaintainWarehouse) //show warehouse control if required by inventory settings
			{
				chkWarehouse.Visible = true;
				cbWarehouse.Visible = true;
			}
			SetControlsLocations();
			// Setting Checked raises CheckedChanged, which enables the combo that was just given
			// its value.
			if (ProductGroupID != -1){ cbProductGroup.SelectedValue = ProductGroupID; chkProductGroup.Checked=true; }
			if (BrandID != -1) { cbBrand.SelectedValue = BrandID; chkBrand.Checked=true; }
			if (ProductID != -1) { cbProduct.SelectedValue = ProductID; chkProduct.Checked=true; }
		}
		private void chkSalesman_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkSalesman.Checked)
				cbSalesman.Enabled = true;
			else cbSalesman.Enabled = false;
		}
		
		private void frmFOCDialog_Load(object sender, System.EventArgs e)
		{
			if (VoucherType == "")
			{
				cbTransactionType.SelectedText = "";
			}
			else if (VoucherType == "")
			{
				cbTransactionType.SelectedText = "";
			}

			// Makes the same settings checks as the other Load handler; both are attached, and
			// this one is registered first.
			if (Settings.MainSettings.ShowSalesRouteArea) //show sales route control if required by main settings
			{
				chkSalesRoute.Visible = true;
				cbSalesRoute.Visible = true;
			}
			if (Settings.InventorySettings.MaintainWarehouse) //show warehouse control if required by inventory settings
			{
				chkWarehouse.Visible = true;
				cbWarehouse.Visible = true;
			}
		}

		/// <summary>
		/// Each checkbox handler keeps its combo's Enabled value equal to the checkbox's Checked
		/// state, so a value can be picked only for a filter that will be used.
		/// </summary>
		private void chkProductGroup_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkProductGroup.Checked)
			{
				cbProductGroup.Enabled = true;
			}
			else { cbProductGroup.Enabled = false; }
		}

		private void chkBrand_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkBrand.Checked) { cbBrand.Enabled = true; }
			else { cbBrand.Enabled = false; }
		}

		private void chkProduct_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkProduct.Checked){ cbProduct.Enabled=true; } else{ cbProduct.Enabled=false; }
		}

		private void chkSalesman_CheckedChanged_1(object sender, System.EventArgs e)
		{
			if (chkSalesman.Checked) { cbSalesman.Enabled = true; }
			else { cbSalesman.Enabled = false; }
		}

		private void chkSalesRoute_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkSalesRoute.Checked) { cbSalesRoute.Enabled = true; }
			else { cbSalesRoute.Enabled = false; }
		}

		private void chkWarehouse_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkWarehouse.Checked) { cbWarehouse.Enabled = true; }
			else { cbWarehouse.Enabled = false; }
		}

		protected override void Dispose(bool disposing)
		{
			// Releases the designer container only when disposing from code, then lets the base
			// form release its controls.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Builds and places the controls. The sales route and warehouse rows start hidden, and all
		/// six filter combos start disabled until their checkbox is ticked. Both Load handlers are
		/// attached at the end.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFOCDialog));
			this.lblTransType = new ZenbeVia.Windows.Forms.Label();
			this.cbTransactionType = new ZenbeVia.Windows.Forms.ComboBox();
			this.lineSep2 = new ZenbeVia.Windows.Forms.LineSeprator();
			this.pnlButtons = new ZenbeVia.Windows.Forms.Panel();
			this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
			this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
			this.cbWarehouse = new ZenleTo.WarehouseCombo();
			this.chkWarehouse = new ZenbeVia.Windows.Forms.CheckBox();
			this.cbSalesman = new ZenleTo.EmployeeCombo();
			this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
			this.chkSalesman = new ZenbeVia.Windows.Forms.CheckBox();
			this.chkSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
			this.cbBrand = new ZenleTo.BrandCombo();
			this.cbProduct = new ZenleTo.ProductCombo();
			this.cbProductGroup = new ZenleTo.ProductGroupCombo();
			this.chkProduct = new ZenbeVia.Windows.Forms.CheckBox();
			this.chkBrand = new ZenbeVia.Windows.Forms.CheckBox();
			this.chkProductGroup = new ZenbeVia.Windows.Forms.CheckBox();
			this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
			this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.lblToDate = new ZenbeVia.Windows.Forms.Label();
			this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
			this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();

			this.lblTransType.AutoSize = true;
			this.lblTransType.ControlCode = null;
			this.lblTransType.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTransType.Location = new System.Drawing.Point(125, 45);
			this.lblTransType.Name = "";
			this.lblTransType.Size = new System.Drawing.Size(114, 16);
			this.lblTransType.TabIndex = 94;
			this.lblTransType.Text = "";

			this.cbTransactionType.AllowDrop = true;
			this.cbTransactionType.AllowEmptyString = true;
			this.cbTransactionType.AllowNonListItem = false;
			this.cbTransactionType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbTransactionType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbTransactionType.AutoFocusToPreviousControl = true;
			this.cbTransactionType.AutoFoucsToNextControl = true;
			this.cbTransactionType.ControlCode = null;
			this.cbTransactionType.ControlValue = null;
			this.cbTransactionType.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbTransactionType.FormattingEnabled = true;
			this.cbTransactionType.HasControlKeyPressed = false;
			this.cbTransactionType.Items.AddRange(new object[] {
			"",
			""});
			this.cbTransactionType.Location = new System.Drawing.Point(244, 45);
			this.cbTransactionType.Name = "";
			this.cbTransactionType.Size = new System.Drawing.Size(157, 24);
			this.cbTransactionType.TabIndex = 93;

			this.lineSep2.Location = new System.Drawing.Point(-17, 259);
			this.lineSep2.Name = "";
			this.lineSep2.Size = new System.Drawing.Size(586, 11);
			this.lineSep2.TabIndex = 92;
			this.lineSep2.TabStop = false;

			this.pnlButtons.ControlCode = null;
			this.pnlButtons.Controls.Add(this.btnClose);
			this.pnlButtons.Controls.Add(this.btnShow);
			this.pnlButtons.Location = new System.Drawing.Point(122, 275);
			this.pnlButtons.Name = "";
			this.pnlButtons.Size = new System.Drawing.Size(325, 53);
			this.pnlButtons.TabIndex = 91;

			this.btnClose.ButtonValue = null;
			this.btnClose.ControlCode = null;
			this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClose.Location = new System.Drawing.Point(184, 18);
			this.btnClose.Name = "";
			this.btnClose.Size = new System.Drawing.Size(80, 28);
			this.btnClose.TabIndex = 57;
			this.btnClose.Tag = "";
			this.btnClose.Text = "";
			this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

			this.btnShow.ButtonValue = null;
			this.btnShow.ControlCode = null;
			this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("")));
			this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnShow.Location = new System.Drawing.Point(87, 20);
			this.btnShow.Name = "";
			this.btnShow.Size = new System.Drawing.Size(80, 28);
			this.btnShow.TabIndex = 56;
			this.btnShow.Tag = "";
			this.btnShow.Text = "";
			this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnShow.UseVisualStyleBackColor = true;
			this.btnShow.Click += new System.EventHandler(this.btnShow_Click);

			this.cbWarehouse.AllowDrop = true;
			this.cbWarehouse.AllowEmptyString = true;
			this.cbWarehouse.AllowNonListItem = false;
			this.cbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbWarehouse.AutoFocusToPreviousControl = true;
			this.cbWarehouse.AutoFoucsToNextControl = true;
			this.cbWarehouse.ControlCode = null;
			this.cbWarehouse.ControlValue = null;
			this.cbWarehouse.Enabled = false;
			this.cbWarehouse.FormattingEnabled = true;
			this.cbWarehouse.HasControlKeyPressed = false;
			this.cbWarehouse.Location = new System.Drawing.Point(125, 233);
			this.cbWarehouse.Name = "";
			this.cbWarehouse.RefreshOnFocus = false;
			this.cbWarehouse.Size = new System.Drawing.Size(164, 21);
			this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
			this.cbWarehouse.TabIndex = 90;
			this.cbWarehouse.Visible = false;

			this.chkWarehouse.AutoFoucsToNextControl = true;
			this.chkWarehouse.AutoSize = true;
			this.chkWarehouse.ControlCode = null;
			this.chkWarehouse.ControlValue = null;
			this.chkWarehouse.Location = new System.Drawing.Point(20, 236);
			this.chkWarehouse.Name = "";
			this.chkWarehouse.Size = new System.Drawing.Size(81, 17);
			this.chkWarehouse.TabIndex = 89;
			this.chkWarehouse.Text = "";
			this.chkWarehouse.UseVisualStyleBackColor = true;
			this.chkWarehouse.Visible = false;
			this.chkWarehouse.CheckedChanged += new System.EventHandler(this.chkWarehouse_CheckedChanged);

			this.cbSalesman.AllowDrop = true;
			this.cbSalesman.AllowEmptyString = true;
			this.cbSalesman.AllowNonListItem = false;
			this.cbSalesman.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbSalesman.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbSalesman.AutoFocusToPreviousControl = true;
			this.cbSalesman.AutoFoucsToNextControl = true;
			this.cbSalesman.ControlCode = null;
			this.cbSalesman.ControlValue = null;
			this.cbSalesman.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
			this.cbSalesman.Enabled = false;
			this.cbSalesman.FormattingEnabled = true;
			this.cbSalesman.HasControlKeyPressed = false;
			this.cbSalesman.Location = new System.Drawing.Point(125, 185);
			this.cbSalesman.Name = "";
			this.cbSalesman.RefreshOnFocus = true;
			this.cbSalesman.Size = new System.Drawing.Size(164, 21);
			this.cbSalesman.TabIndex = 88;

			this.cbSalesRoute.AllowDrop = true;
			this.cbSalesRoute.AllowEmptyString = true;
			this.cbSalesRoute.AllowNonListItem = false;
			this.cbSalesRoute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbSalesRoute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbSalesRoute.AutoFocusToPreviousControl = true;
			this.cbSalesRoute.AutoFoucsToNextControl = true;
			this.cbSalesRoute.ControlCode = null;
			this.cbSalesRoute.ControlValue = null;
			this.cbSalesRoute.Enabled = false;
			this.cbSalesRoute.FormattingEnabled = true;
			this.cbSalesRoute.HasControlKeyPressed = false;
			this.cbSalesRoute.Location = new System.Drawing.Point(125, 209);
			this.cbSalesRoute.Name = "";
			this.cbSalesRoute.RefreshOnFocus = false;
			this.cbSalesRoute.Size = new System.Drawing.Size(164, 21);
			this.cbSalesRoute.TabIndex = 86;
			this.cbSalesRoute.Visible = false;

			this.chkSalesman.AutoFoucsToNextControl = true;
			this.chkSalesman.AutoSize = true;
			this.chkSalesman.ControlCode = null;
			this.chkSalesman.ControlValue = null;
			this.chkSalesman.Location = new System.Drawing.Point(20, 188);
			this.chkSalesman.Name = "";
			this.chkSalesman.Size = new System.Drawing.Size(76, 17);
			this.chkSalesman.TabIndex = 87;
			this.chkSalesman.Text = "";
			this.chkSalesman.UseVisualStyleBackColor = true;
			this.chkSalesman.CheckedChanged += new System.EventHandler(this.chkSalesman_CheckedChanged_1);

			this.chkSalesRoute.AutoFoucsToNextControl = true;
			this.chkSalesRoute.AutoSize = true;
			this.chkSalesRoute.ControlCode = null;
			this.chkSalesRoute.ControlValue = null;
			this.chkSalesRoute.Location = new System.Drawing.Point(21, 212);
			this.chkSalesRoute.Name = "";
			this.chkSalesRoute.Size = new System.Drawing.Size(84, 17);
			this.chkSalesRoute.TabIndex = 85;
			this.chkSalesRoute.Text = "";
			this.chkSalesRoute.UseVisualStyleBackColor = true;
			this.chkSalesRoute.Visible = false;
			this.chkSalesRoute.CheckedChanged += new System.EventHandler(this.chkSalesRoute_CheckedChanged);

			this.cbBrand.AllowDrop = true;
			this.cbBrand.AllowEmptyString = true;
			this.cbBrand.AllowNonListItem = false;
			this.cbBrand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbBrand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbBrand.AutoFocusToPreviousControl = true;
			this.cbBrand.AutoFoucsToNextControl = true;
			this.cbBrand.ControlCode = null;
			this.cbBrand.ControlValue = null;
			this.cbBrand.DisplayMember = "BRAND_NAME";
			this.cbBrand.Enabled = false;
			this.cbBrand.FormattingEnabled = true;
			this.cbBrand.HasControlKeyPressed = false;
			this.cbBrand.Location = new System.Drawing.Point(125, 138);
			this.cbBrand.Name = "";
			this.cbBrand.RefreshOnFocus = false;
			this.cbBrand.Size = new System.Drawing.Size(416, 21);
			this.cbBrand.TabIndex = 78;
			this.cbBrand.ValueMember = "BRAND_ID";

			this.cbProduct.AllowDrop = true;
			this.cbProduct.AllowEmptyString = false;
			this.cbProduct.AllowNonListItem = false;
			this.cbProduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbProduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbProduct.AutoFocusToPreviousControl = true;
			this.cbProduct.AutoFoucsToNextControl = true;
			this.cbProduct.ControlCode = null;
			this.cbProduct.ControlValue = null;
			this.cbProduct.DisplayMember = "ProductName";
			this.cbProduct.Enabled = false;
			this.cbProduct.FormattingEnabled = true;
			this.cbProduct.HasControlKeyPressed = false;
			this.cbProduct.Location = new System.Drawing.Point(125, 161);
			this.cbProduct.Name = "";
			this.cbProduct.Size = new System.Drawing.Size(416, 21);
			this.cbProduct.TabIndex = 80;
			this.cbProduct.ValueMember = "tid_Product";

			this.cbProductGroup.AllowDrop = true;
			this.cbProductGroup.AllowEmptyString = true;
			this.cbProductGroup.AllowNonListItem = false;
			this.cbProductGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbProductGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbProductGroup.AutoFocusToPreviousControl = true;
			this.cbProductGroup.AutoFoucsToNextControl = true;
			this.cbProductGroup.ControlCode = null;
			this.cbProductGroup.ControlValue = null;
			this.cbProductGroup.DisplayMember = "GroupName";
			this.cbProductGroup.Enabled = false;
			this.cbProductGroup.FormattingEnabled = true;
			this.cbProductGroup.HasControlKeyPressed = false;
			this.cbProductGroup.Location = new System.Drawing.Point(125, 114);
			this.cbProductGroup.Name = "";
			this.cbProductGroup.RefreshOnFocus = false;
			this.cbProductGroup.Size = new System.Drawing.Size(416, 21);
			this.cbProductGroup.TabIndex = 76;
			this.cbProductGroup.ValueMember = "ProductGroupID";

			this.chkProduct.AutoFoucsToNextControl = true;
			this.chkProduct.AutoSize = true;
			this.chkProduct.ControlCode = null;
			this.chkProduct.ControlValue = null;
			this.chkProduct.Location = new System.Drawing.Point(21, 165);
			this.chkProduct.Name = "";
			this.chkProduct.Size = new System.Drawing.Size(63, 17);
			this.chkProduct.TabIndex = 79;
			this.chkProduct.Text = "";
			this.chkProduct.UseVisualStyleBackColor = true;
			this.chkProduct.CheckedChanged += new System.EventHandler(this.chkProduct_CheckedChanged);

			this.chkBrand.AutoFoucsToNextControl = true;
			this.chkBrand.AutoSize = true;
			this.chkBrand.ControlCode = null;
			this.chkBrand.ControlValue = null;
			this.chkBrand.Location = new System.Drawing.Point(21, 141);
			this.chkBrand.Name = "";
			this.chkBrand.Size = new System.Drawing.Size(54, 17);
			this.chkBrand.TabIndex = 77;
			this.chkBrand.Text = "";
			this.chkBrand.UseVisualStyleBackColor = true;
			this.chkBrand.CheckedChanged += new System.EventHandler(this.chkBrand_CheckedChanged);

			this.chkProductGroup.AutoFoucsToNextControl = true;
			this.chkProductGroup.AutoSize = true;
			this.chkProductGroup.ControlCode = null;
			this.chkProductGroup.ControlValue = null;
			this.chkProductGroup.Location = new System.Drawing.Point(21, 118);
			this.chkProductGroup.Name = "";
			this.chkProductGroup.Size = new System.Drawing.Size(95, 17);
			this.chkProductGroup.TabIndex = 75;
			this.chkProductGroup.Text = "";
			this.chkProductGroup.UseVisualStyleBackColor = true;
			this.chkProductGroup.CheckedChanged += new System.EventHandler(this.chkProductGroup_CheckedChanged);

			this.lineSeprator1.Location = new System.Drawing.Point(-11, 28);
			this.lineSeprator1.Name = "";
			this.lineSeprator1.Size = new System.Drawing.Size(576, 11);
			this.lineSeprator1.TabIndex = 81;
			this.lineSeprator1.TabStop = false;

			this.dtpToDate.AutoFoucsToNextControl = true;
			this.dtpToDate.ControlCode = null;
			this.dtpToDate.CustomFormat = "";
			this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpToDate.Location = new System.Drawing.Point(362, 90);
			this.dtpToDate.Name = "";
			this.dtpToDate.Size = new System.Drawing.Size(85, 20);
			this.dtpToDate.TabIndex = 72;

			this.dtpFromDate.AutoFoucsToNextControl = true;
			this.dtpFromDate.ControlCode = null;
			this.dtpFromDate.CustomFormat = "";
			this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpFromDate.Location = new System.Drawing.Point(125, 90);
			this.dtpFromDate.Name = "";
			this.dtpFromDate.Size = new System.Drawing.Size(85, 20);
			this.dtpFromDate.TabIndex = 71;

			this.lblToDate.AutoSize = true;
			this.lblToDate.ControlCode = null;
			this.lblToDate.Location = new System.Drawing.Point(258, 90);
			this.lblToDate.Name = "";
			this.lblToDate.Size = new System.Drawing.Size(52, 13);
			this.lblToDate.TabIndex = 83;
			this.lblToDate.Text = "";

			this.lblFromDate.AutoSize = true;
			this.lblFromDate.ControlCode = null;
			this.lblFromDate.Location = new System.Drawing.Point(21, 90);
			this.lblFromDate.Name = "";
			this.lblFromDate.Size = new System.Drawing.Size(62, 13);
			this.lblFromDate.TabIndex = 82;
			this.lblFromDate.Text = "";

			this.lblTitle.AutoSize = true;
			this.lblTitle.ControlCode = null;
			this.lblTitle.Font = new System.Drawing.Font("", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.Blue;
			this.lblTitle.Location = new System.Drawing.Point(179, 4);
			this.lblTitle.Name = "";
			this.lblTitle.Size = new System.Drawing.Size(118, 22);
			this.lblTitle.TabIndex = 84;
			this.lblTitle.Text = "";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(556, 343);
			this.Controls.Add(this.lblTransType);
			this.Controls.Add(this.cbTransactionType);
			this.Controls.Add(this.lineSep2);
			this.Controls.Add(this.pnlButtons);
			this.Controls.Add(this.cbWarehouse);
			this.Controls.Add(this.chkWarehouse);
			this.Controls.Add(this.cbSalesman);
			this.Controls.Add(this.cbSalesRoute);
			this.Controls.Add(this.chkSalesman);
			this.Controls.Add(this.chkSalesRoute);
			this.Controls.Add(this.cbBrand);
			this.Controls.Add(this.cbProduct);
			this.Controls.Add(this.cbProductGroup);
			this.Controls.Add(this.chkProduct);
			this.Controls.Add(this.chkBrand);
			this.Controls.Add(this.chkProductGroup);
			this.Controls.Add(this.lineSeprator1);
			this.Controls.Add(this.dtpToDate);
			this.Controls.Add(this.dtpFromDate);
			this.Controls.Add(this.lblToDate);
			this.Controls.Add(this.lblFromDate);
			this.Controls.Add(this.lblTitle);
			this.Name = "";
			this.Text = "";
			this.Load += new System.EventHandler(this.frmFOCDialog_Load);
			this.Load += new System.EventHandler(this.frmInventoryRegisterReportDialog_Load);
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
