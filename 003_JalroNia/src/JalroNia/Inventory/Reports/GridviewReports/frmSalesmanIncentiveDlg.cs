/*
 * A dialog that collects a from/to date range and, optionally, one employee, then opens the
 * salesman incentive report with those values and closes itself. The employee combo starts
 * disabled and is usable only while the Salesman checkbox is checked. The Show handler copies the
 * choices into public fields of a new report form. When no salesman is chosen, it passes -1 as the
 * employee id.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmSalesmanIncentiveDlg : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnclose;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        public ZenbeVia.Windows.Forms.CheckBox chkSaleman;
        public ZenleTo.EmployeeCombo cbEmployee;

        public frmSalesmanIncentiveDlg()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // This runs after InitializeComponent because cbEmployee is only created there.
            cbEmployee.RefreshEmployees();
        }

        private void chkSaleman_CheckedChanged(object sender, EventArgs e)
        {
            // This mirrors the checkbox onto the combo, which InitializeComponent leaves disabled.
            if (chkSaleman.Checked)
                cbEmployee.Enabled = true;
            else
                cbEmployee.Enabled = false;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            var frm = new frmSalesmanIncentiveReport();

            // An unchecked box sends -1, and the report titles any id not above zero as "All".
            frm.EmployeeID = chkSaleman.Checked ? Convert.ToInt64(cbEmployee.SelectedValue) : -1;
            // The name is read from the combo even when the box is unchecked. The report's title
            // uses it only when EmployeeID is above zero.
            if (Convert.ToInt64(cbEmployee.SelectedValue) > 0)
            {
                frm.SalesmanName = cbEmployee.Text;
            }
            // Only the date part is passed, so the time of day is dropped from both ends of the
            // range.
            frm.dtpFrom = dtpFrom.Value.Date;
            frm.dtpTo = dtpTo.Value.Date;
            frm.Show();
            // The report is shown modelessly, so it stays open after this dialog closes.
            Close();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Dispose();
            Close();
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalesmanIncentiveDlg));
            lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            label1 = new ZenbeVia.Windows.Forms.Label();
            label2 = new ZenbeVia.Windows.Forms.Label();
            dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            chkSaleman = new ZenbeVia.Windows.Forms.CheckBox();
            cbEmployee = new ZenleTo.EmployeeCombo();
            btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            btnclose = new ZenbeVia.Windows.Forms.CloseButton();
            SuspendLayout();
            // 
            // lineSeprator1
            // 
            lineSeprator1.Location = new Point(-35, 32);
            lineSeprator1.Name = "lineSeprator1";
            lineSeprator1.Size = new Size(462, 11);
            lineSeprator1.TabIndex = 0;
            lineSeprator1.TabStop = false;
            // 
            // lineSeprator2
            // 
            lineSeprator2.Location = new Point(-40, 127);
            lineSeprator2.Name = "lineSeprator2";
            lineSeprator2.Size = new Size(462, 11);
            lineSeprator2.TabIndex = 1;
            lineSeprator2.TabStop = false;
            // 
            // titleLabel1
            // 
            titleLabel1.AutoSize = true;
            titleLabel1.ControlCode = null;
            titleLabel1.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            titleLabel1.ForeColor = Color.Blue;
            titleLabel1.Location = new Point(21, 6);
            titleLabel1.Name = "titleLabel1";
            titleLabel1.Size = new Size(285, 26);
            titleLabel1.TabIndex = 2;
            titleLabel1.Text = "Salesman Incentive";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ControlCode = null;
            label1.Location = new Point(19, 55);
            label1.Name = "label1";
            label1.Size = new Size(56, 13);
            label1.TabIndex = 3;
            label1.Text = "From Date";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ControlCode = null;
            label2.Location = new Point(20, 79);
            label2.Name = "label2";
            label2.Size = new Size(46, 13);
            label2.TabIndex = 4;
            label2.Text = "To Date";
            // 
            // dtpFrom
            // 
            dtpFrom.AutoFoucsToNextControl = true;
            dtpFrom.ControlCode = null;
            dtpFrom.Format = DateTimePickerFormat.Custom;
            dtpFrom.Location = new Point(95, 50);
            dtpFrom.Name = "dtpFrom";
            dtpFrom.Size = new Size(136, 20);
            dtpFrom.TabIndex = 5;
            // 
            // dtpTo
            // 
            dtpTo.AutoFoucsToNextControl = true;
            dtpTo.ControlCode = null;
            dtpTo.Format = DateTimePickerFormat.Custom;
            dtpTo.Location = new Point(95, 76);
            dtpTo.Name = "dtpTo";
            dtpTo.Size = new Size(136, 20);
            dtpTo.TabIndex = 6;
            // 
            // chkSaleman
            // 
            chkSaleman.AutoFoucsToNextControl = true;
            chkSaleman.AutoSize = true;
            chkSaleman.ControlCode = null;
            chkSaleman.ControlValue = null;
            chkSaleman.Location = new Point(16, 103);
            chkSaleman.Name = "chkSaleman";
            chkSaleman.Size = new Size(73, 17);
            chkSaleman.TabIndex = 7;
            chkSaleman.Text = "Salesman";
            chkSaleman.UseVisualStyleBackColor = true;
            chkSaleman.CheckedChanged += chkSaleman_CheckedChanged;
            // 
            // cbEmployee
            // 
            cbEmployee.AllowEmptyString = true;
            cbEmployee.AllowNonListItem = false;
            cbEmployee.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbEmployee.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbEmployee.AutoFocusToPreviousControl = true;
            cbEmployee.AutoFoucsToNextControl = true;
            cbEmployee.ControlCode = null;
            cbEmployee.ControlValue = null;
            cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            cbEmployee.Enabled = false;
            cbEmployee.FormattingEnabled = true;
            cbEmployee.HasControlKeyPressed = false;
            cbEmployee.Location = new Point(95, 101);
            cbEmployee.Name = "cbEmployee";
            cbEmployee.RefreshOnFocus = true;
            cbEmployee.Size = new Size(208, 21);
            cbEmployee.TabIndex = 8;
            // 
            // btnShow
            // 
            btnShow.ButtonValue = null;
            btnShow.ControlCode = null;
            btnShow.Image = (Image)resources.GetObject("btnShow.Image");
            btnShow.ImageAlign = ContentAlignment.MiddleLeft;
            btnShow.Location = new Point(80, 146);
            btnShow.Name = "btnShow";
            btnShow.Size = new Size(80, 28);
            btnShow.TabIndex = 9;
            btnShow.Tag = "Show";
            btnShow.Text = "&Show";
            btnShow.TextAlign = ContentAlignment.MiddleRight;
            btnShow.UseVisualStyleBackColor = true;
            btnShow.Click += btnShow_Click;
            // 
            // btnclose
            // 
            btnclose.ButtonValue = null;
            btnclose.ControlCode = null;
            btnclose.Image = (Image)resources.GetObject("btnclose.Image");
            btnclose.ImageAlign = ContentAlignment.MiddleLeft;
            btnclose.Location = new Point(166, 146);
            btnclose.Name = "btnclose";
            btnclose.Size = new Size(80, 28);
            btnclose.TabIndex = 10;
            btnclose.Tag = "Close";
            btnclose.Text = "&Close";
            btnclose.TextAlign = ContentAlignment.MiddleRight;
            btnclose.UseVisualStyleBackColor = true;
            btnclose.Click += btnclose_Click;
            // 
            // frmSalesmanIncentiveDlg
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(319, 184);
            Controls.Add(btnclose);
            Controls.Add(btnShow);
            Controls.Add(cbEmployee);
            Controls.Add(chkSaleman);
            Controls.Add(dtpTo);
            Controls.Add(dtpFrom);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(titleLabel1);
            Controls.Add(lineSeprator2);
            Controls.Add(lineSeprator1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            Name = "frmSalesmanIncentiveDlg";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Salesman Incentive";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
