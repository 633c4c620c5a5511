using System;
using System.Data;

// Designer code of frmSalaryProcessing: the controls and fields its code pieces use, laid out in a simple flow.
namespace JalroNia.HR.Transactions
{
    partial class frmSalaryProcessing
    {
        private ZenleTo.costCenterCombo cbCostcentre;
        private ZenbeVia.Windows.Forms.Label txtTotalAmt;
        private ZenbeVia.Windows.Forms.ComboBox cbSalaryPrd;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.Panel pnlMain;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpMonthYear;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private ZenbeVia.Windows.Forms.Label lblNoDays;
        private ZenbeVia.Windows.Forms.CheckBox chkCalculate30days;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDate;
        protected ZenbeVia.Windows.Forms.CheckBox chkLoadHourlyEmployee;
        private ZenbeVia.Windows.Forms.Panel pnlCostCenter;
        private ZenleTo.AccLedgerCombo cbExpences;
        private System.Windows.Forms.ToolStripButton mnuQatarSIFExport;
        private ZenbeVia.Windows.Forms.CheckBox chkRoundOff;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private ZenbeVia.Windows.Forms.Panel pnlTotals;
        private ZenbeVia.Windows.Forms.Panel pnlSettings;
        private ZenleTo.costCenterCombo cbUpdateCostCenter;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private ZenbeVia.Windows.Forms.CheckBox chkSetThisCostCentretoEmployee;
        private ZenbeVia.Windows.Forms.Button btnCloseCostCentere;
        private ZenbeVia.Windows.Forms.Button btnUpdateCostCenter;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label lblVno;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtSearch;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        private ZenbeVia.Windows.Forms.DataGridView dgvExportSIFQatar;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Button btnLoad;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label lblNoofDays;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label labTo;
        private ZenbeVia.Windows.Forms.Label lblSalaryFrom;
        private ZenbeVia.Windows.Forms.Label lblDescription;
        private ZenbeVia.Windows.Forms.Label lblDate;
        private ZenbeVia.Windows.Forms.TextBox txtDescription;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.CloseButton btnClosePnlSettings;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Button btnDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Slno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Employee;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn CL;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn PF;
        private System.Windows.Forms.DataGridViewTextBoxColumn ESI;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Basic;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn DA;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Bonus;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Incentive;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn SalaryCut;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn TotalSalary;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Deduction;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn NetSalary;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn EmpID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurrentBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn BaltoPay;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostCentreID;
        private System.Windows.Forms.DataGridViewLinkColumn CostCentre;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn SPDeduction;
        private System.Windows.Forms.DataGridViewTextBoxColumn Designation;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnSettings;
        private System.Windows.Forms.ToolStripButton btnRemoveLine;
        private System.Windows.Forms.ToolStripButton btnExcel;
        private new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Leave;
        private System.Windows.Forms.ToolStripButton btnClose;
    }
}
