/*
 * Collects a transaction type, a date range and optional sales route and brand filters, then opens
 * frmInvDiscountReport with those values and closes itself. The caller can preset VoucherType;
 * only when it is empty does Show read it from the combo. The salesman and counter controls are
 * created hidden and are never read when the report is built.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
	public class frmInvDiscountDialog : System.Windows.Forms.Form
	{
		public ZenleTo.EmployeeCombo cbSalesman;
		private ZenbeVia.Windows.Forms.CheckBox chkSalesman;
        private ZenleTo.SalesRouteCombo cbSalesRoute;
		public ZenbeVia.Windows.Forms.CheckBox chkSalesRoute;
		private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
		private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
		public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
		public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
		/// <summary>
		/// Starts empty in the constructor; a caller can assign it after construction to skip the
		/// transaction type combo.
		/// </summary>
		public string VoucherType;

		private ZenbeVia.Windows.Forms.Label lblTransType;
		private ZenbeVia.Windows.Forms.ComboBox cbTransactionType;
		private ZenbeVia.Windows.Forms.Label lblToDate;
		private ZenbeVia.Windows.Forms.Label lblFromDate;
		private ZenbeVia.Windows.Forms.CloseButton btnClose;
		private ZenbeVia.Windows.Forms.ShowButton btnShow;
		private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
		public ZenleTo.CounterCombo cbCounter;
		public ZenbeVia.Windows.Forms.CheckBox chkCounter;
		public ZenbeVia.Windows.Forms.CheckBox chkBrand;
		public ZenleTo.BrandCombo cbBrand;
		private System.ComponentModel.IContainer components = null;

		public frmInvDiscountDialog()
		{

			VoucherType = "";
			InitializeComponent();

		}
		
		private void btnShow_Click(object sender, System.EventArgs e)
		{
			// A blank combo makes the click do nothing. Otherwise only the text before the first
			// colon is kept, so "SAL" and "SAL:Sales" both give "SAL".
			if (VoucherType == "") {
				if (cbTransactionType.Text == "")
					return;
				VoucherType = cbTransactionType.Text.Split(':')[0].ToString();
			}

			frmInvDiscountReport frm = new frmInvDiscountReport();
			frm.VoucherType = VoucherType;
			frm.FromDate = dtpFromDate.Value;
			frm.ToDate = dtpToDate.Value;
			// Route and brand IDs are passed only when their boxes are checked, otherwise the
			// report keeps its own defaults; a null SelectedValue converts to 0.
			if (chkSalesRoute.Checked) {
				frm.SalesRouteID = Convert.ToInt64(cbSalesRoute.SelectedValue);
			}

			if (chkBrand.Checked) {
				frm.BrandID = Convert.ToInt64(cbBrand.SelectedValue);
			}
			// The report opens modeless before this dialog closes.
			frm.Show();
			this.Close();
		}

		

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvDiscountDialog));
			this.lblTransType = new ZenbeVia.Windows.Forms.Label();
			this.cbTransactionType = new ZenbeVia.Windows.Forms.ComboBox();
			this.cbSalesman = new ZenleTo.EmployeeCombo();
			this.chkSalesman = new ZenbeVia.Windows.Forms.CheckBox();
			this.cbCounter = new ZenleTo.CounterCombo();
			this.chkCounter = new ZenbeVia.Windows.Forms.CheckBox();
			this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
			this.chkSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
			this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
			this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
			this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.lblToDate = new ZenbeVia.Windows.Forms.Label();
			this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
			this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
			this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
			this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
			this.chkBrand = new ZenbeVia.Windows.Forms.CheckBox();
			this.cbBrand = new ZenleTo.BrandCombo();
			this.SuspendLayout();
			// 
			// lblTransType
			// 
			this.lblTransType.AutoSize = true;
			this.lblTransType.ControlCode = null;
			this.lblTransType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTransType.Location = new System.Drawing.Point(110, 56);
			this.lblTransType.Name = "lblTransType";
			this.lblTransType.Size = new System.Drawing.Size(114, 16);
			this.lblTransType.TabIndex = 87;
			this.lblTransType.Text = "Transaction Type :";
			// 
			// cbTransactionType
			// 
			this.cbTransactionType.AllowDrop = true;
			this.cbTransactionType.AllowEmptyString = true;
			this.cbTransactionType.AllowNonListItem = false;
			this.cbTransactionType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbTransactionType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbTransactionType.AutoFocusToPreviousControl = true;
			this.cbTransactionType.AutoFoucsToNextControl = true;
			this.cbTransactionType.ControlCode = null;
			this.cbTransactionType.ControlValue = null;
			this.cbTransactionType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbTransactionType.FormattingEnabled = true;
			this.cbTransactionType.HasControlKeyPressed = false;
			this.cbTransactionType.Items.AddRange(new object[] {
            "SAL",
            "PUR",
            "CNT",
            "DNT",
            "WS",
            "PC",
            "WSR",
            "POR",
            "SQT",
            ""});
			this.cbTransactionType.Location = new System.Drawing.Point(229, 56);
			this.cbTransactionType.Name = "cbTransactionType";
			this.cbTransactionType.Size = new System.Drawing.Size(157, 24);
			this.cbTransactionType.TabIndex = 86;
			// 
			// cbSalesman
			// 
			this.cbSalesman.AllowDrop = true;
			this.cbSalesman.AllowEmptyString = true;
			this.cbSalesman.AllowNonListItem = false;
			this.cbSalesman.AutoFocusToPreviousControl = true;
			this.cbSalesman.AutoFoucsToNextControl = true;
			this.cbSalesman.ControlCode = null;
			this.cbSalesman.ControlValue = null;
			this.cbSalesman.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
			this.cbSalesman.Enabled = false;
			this.cbSalesman.FormattingEnabled = true;
			this.cbSalesman.HasControlKeyPressed = false;
			this.cbSalesman.Location = new System.Drawing.Point(102, 152);
			this.cbSalesman.Name = "cbSalesman";
			this.cbSalesman.RefreshOnFocus = true;
			this.cbSalesman.Size = new System.Drawing.Size(403, 21);
			this.cbSalesman.TabIndex = 83;
			this.cbSalesman.Visible = false;
			// 
			// chkSalesman
			// 
			this.chkSalesman.AutoFoucsToNextControl = true;
			this.chkSalesman.AutoSize = true;
			this.chkSalesman.ControlCode = null;
			this.chkSalesman.ControlValue = null;
			this.chkSalesman.Location = new System.Drawing.Point(12, 154);
			this.chkSalesman.Name = "chkSalesman";
			this.chkSalesman.Size = new System.Drawing.Size(74, 17);
			this.chkSalesman.TabIndex = 82;
			this.chkSalesman.Text = "Salesman";
			this.chkSalesman.UseVisualStyleBackColor = true;
			this.chkSalesman.Visible = false;
            // 
            // cbCounter
            // 
            this.cbCounter.AllowDrop = true;
            this.cbCounter.AllowEmptyString = false;
            this.cbCounter.AllowNonListItem = false;
            this.cbCounter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCounter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCounter.AutoFocusToPreviousControl = true;
            this.cbCounter.AutoFoucsToNextControl = true;
            this.cbCounter.ControlCode = null;
            this.cbCounter.ControlValue = null;
            this.cbCounter.Enabled = false;
            this.cbCounter.FormattingEnabled = true;
            this.cbCounter.HasControlKeyPressed = false;
            this.cbCounter.Location = new System.Drawing.Point(102, 176);
            this.cbCounter.Name = "cbCounter";
            this.cbCounter.Size = new System.Drawing.Size(403, 21);
            this.cbCounter.TabIndex = 81;
            this.cbCounter.Visible = false;
            // 
            // chkCounter
            // 
            this.chkCounter.AutoFoucsToNextControl = true;
            this.chkCounter.AutoSize = true;
            this.chkCounter.ControlCode = null;
            this.chkCounter.ControlValue = null;
            this.chkCounter.Location = new System.Drawing.Point(12, 178);
            this.chkCounter.Name = "chkCounter";
            this.chkCounter.Size = new System.Drawing.Size(65, 17);
            this.chkCounter.TabIndex = 80;
            this.chkCounter.Text = "Counter";
            this.chkCounter.UseVisualStyleBackColor = true;
            this.chkCounter.Visible = false;
            // 
            // cbSalesRoute
            // 
            this.cbSalesRoute.AllowDrop = true;
            this.cbSalesRoute.AllowEmptyString = true;
            this.cbSalesRoute.AllowNonListItem = false;
            this.cbSalesRoute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSalesRoute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSalesRoute.AutoFocusToPreviousControl = true;
            this.cbSalesRoute.AutoFoucsToNextControl = true;
            this.cbSalesRoute.ControlCode = null;
            this.cbSalesRoute.ControlValue = null;
            this.cbSalesRoute.FormattingEnabled = true;
            this.cbSalesRoute.HasControlKeyPressed = false;
            this.cbSalesRoute.Location = new System.Drawing.Point(102, 128);
            this.cbSalesRoute.Name = "cbSalesRoute";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(403, 21);
            this.cbSalesRoute.TabIndex = 79;
            // 
            // chkSalesRoute
            // 
            this.chkSalesRoute.AutoFoucsToNextControl = true;
            this.chkSalesRoute.AutoSize = true;
            this.chkSalesRoute.ControlCode = null;
            this.chkSalesRoute.ControlValue = null;
            this.chkSalesRoute.Location = new System.Drawing.Point(12, 130);
            this.chkSalesRoute.Name = "chkSalesRoute";
            this.chkSalesRoute.Size = new System.Drawing.Size(83, 17);
            this.chkSalesRoute.TabIndex = 78;
            this.chkSalesRoute.Text = "SalesRoute";
            this.chkSalesRoute.UseVisualStyleBackColor = true;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-18, 234);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(562, 11);
            this.lineSeprator2.TabIndex = 75;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-9, 32);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(652, 11);
            this.lineSeprator1.TabIndex = 76;
            this.lineSeprator1.TabStop = false;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(329, 102);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(125, 20);
            this.dtpToDate.TabIndex = 70;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(101, 102);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(125, 20);
            this.dtpFromDate.TabIndex = 69;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(249, 102);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 71;
            this.lblToDate.Text = "To Date :";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(33, 102);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(64, 13);
            this.lblFromDate.TabIndex = 72;
            this.lblFromDate.Text = "From Date :";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(118, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(279, 26);
            this.lblTitle.TabIndex = 77;
            this.lblTitle.Text = "Discount Dialog Report";
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(344, 251);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 74;
            this.btnClose.Tag = "0";
            this.btnClose.Text = "C&lose";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(260, 251);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 73;
            this.btnShow.Tag = "0";
            this.btnShow.Text = "S&how";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // chkBrand
            // 
            this.chkBrand.AutoFoucsToNextControl = true;
            this.chkBrand.AutoSize = true;
            this.chkBrand.ControlCode = null;
            this.chkBrand.ControlValue = null;
            this.chkBrand.Location = new System.Drawing.Point(12, 201);
            this.chkBrand.Name = "chkBrand";
            this.chkBrand.Size = new System.Drawing.Size(54, 17);
            this.chkBrand.TabIndex = 80;
            this.chkBrand.Text = "Brand";
            this.chkBrand.UseVisualStyleBackColor = true;
            this.chkBrand.Visible = false;
            // 
            // cbBrand
            // 
            this.cbBrand.AllowDrop = true;
            this.cbBrand.AllowEmptyString = true;
            this.cbBrand.AllowNonListItem = false;
            this.cbBrand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBrand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBrand.AutoFocusToPreviousControl = true;
            this.cbBrand.AutoFoucsToNextControl = true;
            this.cbBrand.ControlCode = null;
            this.cbBrand.ControlValue = null;
            this.cbBrand.FormattingEnabled = true;
            this.cbBrand.HasControlKeyPressed = false;
            this.cbBrand.Location = new System.Drawing.Point(101, 203);
            this.cbBrand.Name = "cbBrand";
            this.cbBrand.RefreshOnFocus = false;
            this.cbBrand.Size = new System.Drawing.Size(200, 21);
            this.cbBrand.TabIndex = 88;
            this.cbBrand.Visible = false;
            // 
            // frmInvDiscountDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 288);
            this.Controls.Add(this.cbBrand);
            this.Controls.Add(this.lblTransType);
            this.Controls.Add(this.cbTransactionType);
            this.Controls.Add(this.cbSalesman);
            this.Controls.Add(this.chkSalesman);
            this.Controls.Add(this.cbCounter);
            this.Controls.Add(this.chkBrand);
            this.Controls.Add(this.chkCounter);
            this.Controls.Add(this.cbSalesRoute);
            this.Controls.Add(this.chkSalesRoute);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lblTitle);
            this.Name = "frmInvDiscountDialog";
            this.Text = "Discount Report";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
