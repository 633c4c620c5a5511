namespace JalroNia.Accounts.GridviewReports
{
    partial class frmInvCounterShiftDlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvCounterShiftDlg));
            this.tlblCounterShtSumRpt = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lblAsOnDt = new ZenbeVia.Windows.Forms.Label();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblCounter = new ZenbeVia.Windows.Forms.Label();
            this.cbCounter = new ZenleTo.CounterCombo();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.cbShift = new ZenbeVia.Windows.Forms.ComboBox();
            this.chkShift = new ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // tlblCounterShtSumRpt
            // 
            this.tlblCounterShtSumRpt.AutoSize = true;
            this.tlblCounterShtSumRpt.ControlCode = null;
            this.tlblCounterShtSumRpt.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.tlblCounterShtSumRpt.ForeColor = System.Drawing.Color.Blue;
            this.tlblCounterShtSumRpt.Location = new System.Drawing.Point(38, 2);
            this.tlblCounterShtSumRpt.Name = "tlblCounterShtSumRpt";
            this.tlblCounterShtSumRpt.Size = new System.Drawing.Size(256, 26);
            this.tlblCounterShtSumRpt.TabIndex = 0;
            this.tlblCounterShtSumRpt.Text = "Counter Shift Summary Report";
            // 
            // lblAsOnDt
            // 
            this.lblAsOnDt.AutoSize = true;
            this.lblAsOnDt.ControlCode = null;
            this.lblAsOnDt.Location = new System.Drawing.Point(13, 47);
            this.lblAsOnDt.Name = "lblAsOnDt";
            this.lblAsOnDt.Size = new System.Drawing.Size(62, 13);
            this.lblAsOnDt.TabIndex = 1;
            this.lblAsOnDt.Text = "As On Date";
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "dd-MM-yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(108, 42);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(200, 20);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.ValueChanged += new System.EventHandler(this.dtpCounterShft_ValueChanged);
            // 
            // lblCounter
            // 
            this.lblCounter.AutoSize = true;
            this.lblCounter.ControlCode = null;
            this.lblCounter.Location = new System.Drawing.Point(18, 68);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.Size = new System.Drawing.Size(50, 13);
            this.lblCounter.TabIndex = 3;
            this.lblCounter.Text = "Counter";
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
            this.cbCounter.FormattingEnabled = true;
            this.cbCounter.HasControlKeyPressed = false;
            this.cbCounter.Location = new System.Drawing.Point(108, 66);
            this.cbCounter.Name = "cbCounter";
            this.cbCounter.Size = new System.Drawing.Size(199, 21);
            this.cbCounter.TabIndex = 3;
            this.cbCounter.SelectedIndexChanged += new System.EventHandler(this.cbCounter_SelectedIndexChanged);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(142, 123);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 6;
            this.btnShow.Text = "Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(228, 123);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-11, 28);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(371, 11);
            this.lineSeprator1.TabIndex = 9;
            this.lineSeprator1.TabStop = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-9, 110);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(371, 11);
            this.lineSeprator2.TabIndex = 10;
            this.lineSeprator2.TabStop = false;
            // 
            // cbShift
            // 
            this.cbShift.AllowDrop = true;
            this.cbShift.AllowEmptyString = true;
            this.cbShift.AllowNonListItem = false;
            this.cbShift.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbShift.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbShift.AutoFocusToPreviousControl = true;
            this.cbShift.AutoFoucsToNextControl = true;
            this.cbShift.ControlCode = null;
            this.cbShift.ControlValue = null;
            this.cbShift.Enabled = false;
            this.cbShift.FormattingEnabled = true;
            this.cbShift.HasControlKeyPressed = false;
            this.cbShift.Location = new System.Drawing.Point(108, 90);
            this.cbShift.Name = "cbShift";
            this.cbShift.Size = new System.Drawing.Size(199, 21);
            this.cbShift.TabIndex = 5;
            // 
            // chkShift
            // 
            this.chkShift.AutoFoucsToNextControl = true;
            this.chkShift.AutoSize = true;
            this.chkShift.ControlCode = null;
            this.chkShift.ControlValue = null;
            this.chkShift.Location = new System.Drawing.Point(19, 91);
            this.chkShift.Name = "chkShift";
            this.chkShift.Size = new System.Drawing.Size(53, 17);
            this.chkShift.TabIndex = 4;
            this.chkShift.Text = "Shift";
            this.chkShift.UseVisualStyleBackColor = true;
            this.chkShift.CheckedChanged += new System.EventHandler(this.chkShift_CheckedChanged);
            // 
            // frmInvCounterShiftDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 159);
            this.Controls.Add(this.chkShift);
            this.Controls.Add(this.cbShift);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.cbCounter);
            this.Controls.Add(this.lblCounter);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lblAsOnDt);
            this.Controls.Add(this.tlblCounterShtSumRpt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmInvCounterShiftDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Counter Shift Summary";
            this.Load += new System.EventHandler(this.frmInvCounterShiftDlg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.TitleLabel tlblCounterShtSumRpt;
        private ZenbeVia.Windows.Forms.Label lblAsOnDt;
        private ZenbeVia.Windows.Forms.Label lblCounter;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        public ZenleTo.CounterCombo cbCounter;
        public ZenbeVia.Windows.Forms.ComboBox cbShift;
        public ZenbeVia.Windows.Forms.CheckBox chkShift;
    }
}
