namespace KOTPrintServer
{
    partial class frmPrintingService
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintingService));
            this.cbBranch = new ZenleTo.BranchCombo();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.btnSetBranch = new ZenbeVia.Windows.Forms.Button();
            this.sysTrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.btnStop = new ZenbeVia.Windows.Forms.Button();
            this.chkStartwithWindows = new System.Windows.Forms.CheckBox();
            this.cmdRunInBackground = new ZenbeVia.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbBranch
            // 
            this.cbBranch.AllowDrop = true;
            this.cbBranch.AllowEmptyString = false;
            this.cbBranch.AllowNonListItem = false;
            this.cbBranch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBranch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBranch.AutoFocusToPreviousControl = true;
            this.cbBranch.AutoFoucsToNextControl = true;
            this.cbBranch.ControlCode = null;
            this.cbBranch.ControlValue = null;
            this.cbBranch.FormattingEnabled = true;
            this.cbBranch.HasControlKeyPressed = false;
            this.cbBranch.Location = new System.Drawing.Point(104, 12);
            this.cbBranch.Name = "cbBranch";
            this.cbBranch.Size = new System.Drawing.Size(191, 24);
            this.cbBranch.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(2, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Default Branch";
            // 
            // btnSetBranch
            // 
            this.btnSetBranch.ButtonValue = null;
            this.btnSetBranch.ControlCode = null;
            this.btnSetBranch.Location = new System.Drawing.Point(301, 12);
            this.btnSetBranch.Name = "btnSetBranch";
            this.btnSetBranch.Size = new System.Drawing.Size(78, 24);
            this.btnSetBranch.TabIndex = 2;
            this.btnSetBranch.Text = "Set";
            this.btnSetBranch.UseVisualStyleBackColor = true;
            this.btnSetBranch.Click += new System.EventHandler(this.btnSetBranch_Click);
            // 
            // sysTrayIcon
            // 
            this.sysTrayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("sysTrayIcon.Icon")));
            this.sysTrayIcon.Text = "KPOSS Printing Service";
            this.sysTrayIcon.Visible = true;
            // 
            // btnStop
            // 
            this.btnStop.ButtonValue = null;
            this.btnStop.ControlCode = null;
            this.btnStop.Location = new System.Drawing.Point(220, 128);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(154, 45);
            this.btnStop.TabIndex = 3;
            this.btnStop.Text = "Stop Service";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // chkStartwithWindows
            // 
            this.chkStartwithWindows.AutoSize = true;
            this.chkStartwithWindows.Location = new System.Drawing.Point(154, 72);
            this.chkStartwithWindows.Name = "chkStartwithWindows";
            this.chkStartwithWindows.Size = new System.Drawing.Size(141, 20);
            this.chkStartwithWindows.TabIndex = 4;
            this.chkStartwithWindows.Text = "Start with Windows";
            this.chkStartwithWindows.UseVisualStyleBackColor = true;
            this.chkStartwithWindows.CheckedChanged += new System.EventHandler(this.chkStartwithWindows_CheckedChanged);
            // 
            // cmdRunInBackground
            // 
            this.cmdRunInBackground.ButtonValue = null;
            this.cmdRunInBackground.ControlCode = null;
            this.cmdRunInBackground.Location = new System.Drawing.Point(12, 128);
            this.cmdRunInBackground.Name = "cmdRunInBackground";
            this.cmdRunInBackground.Size = new System.Drawing.Size(154, 45);
            this.cmdRunInBackground.TabIndex = 5;
            this.cmdRunInBackground.Text = "Run in Background";
            this.cmdRunInBackground.UseVisualStyleBackColor = true;
            this.cmdRunInBackground.Click += new System.EventHandler(this.cmdRunInBackground_Click);
            // 
            // frmPrintingService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(391, 177);
            this.ControlBox = false;
            this.Controls.Add(this.cmdRunInBackground);
            this.Controls.Add(this.chkStartwithWindows);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnSetBranch);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbBranch);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintingService";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Printing Service";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrintingService_FormClosing);
            this.Load += new System.EventHandler(this.frmPrintingService_Load);
            this.Shown += new System.EventHandler(this.frmPrintingService_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenleTo.BranchCombo cbBranch;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Button btnSetBranch;
        private System.Windows.Forms.NotifyIcon sysTrayIcon;
        private ZenbeVia.Windows.Forms.Button btnStop;
        private System.Windows.Forms.CheckBox chkStartwithWindows;
        private ZenbeVia.Windows.Forms.Button cmdRunInBackground;
    }
}
