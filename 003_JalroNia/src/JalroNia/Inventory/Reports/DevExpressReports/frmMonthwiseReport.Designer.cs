using System.Windows;
using DevExpress.XtraPivotGrid;

namespace JalroNia.Inventory.Reports.DevExpressReports {
	partial class frmMonthwiseReport {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		private PivotGridControl pdgvMonthSummary;
		private PivotGridField fieldBranch1;
		private PivotGridField fieldWarehouse1;
		private PivotGridField fieldBrand1;
		private PivotGridField fieldPartyType1;
		private PivotGridField fieldPartyCode1;
		private PivotGridField fieldPartyName1;
		private PivotGridField fieldRoute1;
		private PivotGridField fieldDate1;
		private PivotGridField fieldVoucherNumber1;
		private PivotGridField fieldNetAmount1;
		private PivotGridField fieldDiscount1;
		private PivotGridField fieldTotal1;
		private PivotGridField fieldDateMonth;
		private PivotGridField fieldDateYear;
		private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
		private ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
		private ZenbeVia.Windows.Forms.Button btnShow;
		private ZenbeVia.Windows.Forms.Label label1;
		private ZenbeVia.Windows.Forms.Label label2;
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.pdgvMonthSummary = new DevExpress.XtraPivotGrid.PivotGridControl();
			this.fieldBranch1 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldWarehouse1 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldBrand1 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldPartyType1 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldPartyCode1 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldPartyName1 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldRoute1 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldDate1 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldVoucherNumber1 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldNetAmount1 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldDiscount1 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldTotal1 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldDateMonth = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldDateYear = new DevExpress.XtraPivotGrid.PivotGridField();
			this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.btnShow = new ZenbeVia.Windows.Forms.Button();
			this.label1 = new ZenbeVia.Windows.Forms.Label();
			this.label2 = new ZenbeVia.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pdgvMonthSummary)).BeginInit();
			this.SuspendLayout();
			// 
			// pdgvMonthSummary
			// 
			this.pdgvMonthSummary.ActiveFilterString = "";
			this.pdgvMonthSummary.DataMember = "MonthWiseSalesSummaryProc";
			this.pdgvMonthSummary.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
			this.fieldBranch1,
			this.fieldWarehouse1,
			this.fieldBrand1,
			this.fieldPartyType1,
			this.fieldPartyCode1,
			this.fieldPartyName1,
			this.fieldRoute1,
			this.fieldDate1,
			this.fieldVoucherNumber1,
			this.fieldNetAmount1,
			this.fieldDiscount1,
			this.fieldTotal1,
			this.fieldDateMonth,
			this.fieldDateYear});
			this.pdgvMonthSummary.Location = new System.Drawing.Point(0, 44);
			this.pdgvMonthSummary.Name = "pdgvMonthSummary";
			this.pdgvMonthSummary.Size = new System.Drawing.Size(896, 377);
			this.pdgvMonthSummary.TabIndex = 0;
			
			// 
			// fieldBranch1
			// 
			this.fieldBranch1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.fieldBranch1.AreaIndex = 5;
			this.fieldBranch1.FieldName = "BranchName";
			this.fieldBranch1.Name = "fieldBranch1";
			// 
			// fieldWarehouse1
			// 
			this.fieldWarehouse1.AreaIndex = 0;
			this.fieldWarehouse1.FieldName = "WarehouseName";
			this.fieldWarehouse1.Name = "fieldWarehouse1";
			// 
			// fieldBrand1
			// 
			this.fieldBrand1.AreaIndex = 1;
			this.fieldBrand1.FieldName = "BrandCode";
			this.fieldBrand1.Name = "fieldBrand1";
			// 
			// fieldPartyType1
			// 
			this.fieldPartyType1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.fieldPartyType1.AreaIndex = 3;
			this.fieldPartyType1.FieldName = "PartyType";
			this.fieldPartyType1.Name = "fieldPartyType1";
			// 
			// fieldPartyCode1
			// 
			this.fieldPartyCode1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.fieldPartyCode1.AreaIndex = 1;
			this.fieldPartyCode1.FieldName = "PartyCode";
			this.fieldPartyCode1.Name = "fieldPartyCode1";
			// 
			// fieldPartyName1
			// 
			this.fieldPartyName1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.fieldPartyName1.AreaIndex = 0;
			this.fieldPartyName1.FieldName = "PartyName";
			this.fieldPartyName1.Name = "fieldPartyName1";
			// 
			// fieldRoute1
			// 
			this.fieldRoute1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.fieldRoute1.AreaIndex = 2;
			this.fieldRoute1.FieldName = "Route";
			this.fieldRoute1.Name = "fieldRoute1";
			// 
			// fieldDate1
			// 
			this.fieldDate1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.fieldDate1.AreaIndex = 4;
			this.fieldDate1.FieldName = "Date";
			this.fieldDate1.Name = "fieldDate1";
			// 
			// fieldVoucherNumber1
			// 
			this.fieldVoucherNumber1.AreaIndex = 2;
			this.fieldVoucherNumber1.FieldName = "VoucherNumber";
			this.fieldVoucherNumber1.Name = "fieldVoucherNumber1";
			// 
			// fieldNetAmount1
			// 
			this.fieldNetAmount1.AreaIndex = 3;
			this.fieldNetAmount1.FieldName = "NetAmount";
			this.fieldNetAmount1.Name = "fieldNetAmount1";
			// 
			// fieldDiscount1
			// 
			this.fieldDiscount1.AreaIndex = 4;
			this.fieldDiscount1.FieldName = "Discount";
			this.fieldDiscount1.Name = "fieldDiscount1";
			// 
			// fieldTotal1
			// 
			this.fieldTotal1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldTotal1.AreaIndex = 0;
			this.fieldTotal1.CellFormat.FormatString = "n2";
			this.fieldTotal1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldTotal1.FieldName = "Total";
			this.fieldTotal1.Name = "fieldTotal1";
			// 
			// fieldDateMonth
			// 
			this.fieldDateMonth.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldDateMonth.AreaIndex = 0;
			this.fieldDateMonth.FieldName = "DateMonth";
			this.fieldDateMonth.Name = "fieldDateMonth";
			// 
			// fieldDateYear
			// 
			this.fieldDateYear.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldDateYear.AreaIndex = 1;
			this.fieldDateYear.FieldName = "DateYear";
			this.fieldDateYear.Name = "fieldDateYear";
			// 
			// dtpTo
			// 
			this.dtpTo.AutoFoucsToNextControl = true;
			this.dtpTo.ControlCode = null;
			this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpTo.Location = new System.Drawing.Point(226, 14);
			this.dtpTo.Name = "dtpTo";
			this.dtpTo.Size = new System.Drawing.Size(103, 20);
			this.dtpTo.TabIndex = 25;
			// 
			// dtpDateFrom
			// 
			this.dtpDateFrom.AutoFoucsToNextControl = true;
			this.dtpDateFrom.ControlCode = null;
			this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpDateFrom.Location = new System.Drawing.Point(63, 14);
			this.dtpDateFrom.Name = "dtpDateFrom";
			this.dtpDateFrom.Size = new System.Drawing.Size(103, 20);
			this.dtpDateFrom.TabIndex = 24;
			// 
			// btnShow
			// 
			this.btnShow.ButtonValue = null;
			this.btnShow.ControlCode = null;
			this.btnShow.Location = new System.Drawing.Point(334, 13);
			this.btnShow.Name = "btnShow";
			this.btnShow.Size = new System.Drawing.Size(86, 23);
			this.btnShow.TabIndex = 23;
			this.btnShow.Text = "SHOW";
			this.btnShow.UseVisualStyleBackColor = true;
			this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ControlCode = null;
			this.label1.Location = new System.Drawing.Point(3, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 13);
			this.label1.TabIndex = 26;
			this.label1.Text = "Date  From";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ControlCode = null;
			this.label2.Location = new System.Drawing.Point(172, 18);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(46, 13);
			this.label2.TabIndex = 27;
			this.label2.Text = "Date To";
			// 
			// frmMonthwiseReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(898, 423);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.dtpTo);
			this.Controls.Add(this.dtpDateFrom);
			this.Controls.Add(this.btnShow);
			this.Controls.Add(this.pdgvMonthSummary);
			this.Name = "frmMonthwiseReport";
			this.Text = "frmMonthwiseReport";
			this.Resize += new System.EventHandler(this.frmMonthwiseReport_Resize);
			((System.ComponentModel.ISupportInitialize)(this.pdgvMonthSummary)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

	}
}
