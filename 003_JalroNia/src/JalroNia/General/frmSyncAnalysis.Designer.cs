namespace JalroNia.General
{
    partial class frmSyncAnalysis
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
            this.btnOptions = new ZenbeVia.Windows.Forms.Button();
            this.panel2 = new ZenbeVia.Windows.Forms.Panel();
            this.btnResyncAll = new ZenbeVia.Windows.Forms.Button();
            this.txtMismatchDate = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.button3 = new ZenbeVia.Windows.Forms.Button();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblSyncMessage = new ZenbeVia.Windows.Forms.Label();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.button1 = new ZenbeVia.Windows.Forms.Button();
            this.btnResync = new ZenbeVia.Windows.Forms.Button();
            this.lblSyncStatus = new ZenbeVia.Windows.Forms.Label();
            this.btnNextDay = new ZenbeVia.Windows.Forms.Button();
            this.btnPrevDay = new ZenbeVia.Windows.Forms.Button();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnAnalysis = new ZenbeVia.Windows.Forms.Button();
            this.btnOK = new ZenbeVia.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOptions
            // 
            this.btnOptions.ButtonValue = null;
            this.btnOptions.ControlCode = null;
            this.btnOptions.Location = new System.Drawing.Point(255, 75);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(73, 32);
            this.btnOptions.TabIndex = 47;
            this.btnOptions.UseVisualStyleBackColor = true;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // panel2
            // 
            this.panel2.ControlCode = null;
            this.panel2.Controls.Add(this.btnResyncAll);
            this.panel2.Controls.Add(this.txtMismatchDate);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.dtpTo);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.dtpFrom);
            this.panel2.Location = new System.Drawing.Point(367, 10);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(247, 320);
            this.panel2.TabIndex = 46;
            // 
            // btnResyncAll
            // 
            this.btnResyncAll.ButtonValue = null;
            this.btnResyncAll.ControlCode = null;
            this.btnResyncAll.Location = new System.Drawing.Point(6, 286);
            this.btnResyncAll.Name = "btnResyncAll";
            this.btnResyncAll.Size = new System.Drawing.Size(85, 28);
            this.btnResyncAll.TabIndex = 46;
            this.btnResyncAll.UseVisualStyleBackColor = true;
            // 
            // txtMismatchDate
            // 
            this.txtMismatchDate.AllowEmptyString = true;
            this.txtMismatchDate.AutoFocusToPreviousControl = true;
            this.txtMismatchDate.AutoFoucsToNextControl = true;
            this.txtMismatchDate.ControlCode = null;
            this.txtMismatchDate.ControlValue = null;
            this.txtMismatchDate.HideSelection = false;
            this.txtMismatchDate.Location = new System.Drawing.Point(6, 102);
            this.txtMismatchDate.Multiline = true;
            this.txtMismatchDate.Name = "txtMismatchDate";
            this.txtMismatchDate.Size = new System.Drawing.Size(238, 184);
            this.txtMismatchDate.TabIndex = 45;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(3, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 44;
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(61, 37);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(166, 21);
            this.dtpTo.TabIndex = 43;
            // 
            // button3
            // 
            this.button3.ButtonValue = null;
            this.button3.ControlCode = null;
            this.button3.Location = new System.Drawing.Point(61, 64);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(166, 32);
            this.button3.TabIndex = 42;
            this.button3.Text = "Scan";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(3, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 41;
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(61, 10);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(166, 21);
            this.dtpFrom.TabIndex = 40;
            // 
            // lblSyncMessage
            // 
            this.lblSyncMessage.ControlCode = null;
            this.lblSyncMessage.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSyncMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblSyncMessage.Location = new System.Drawing.Point(12, 25);
            this.lblSyncMessage.Name = "lblSyncMessage";
            this.lblSyncMessage.Size = new System.Drawing.Size(349, 43);
            this.lblSyncMessage.TabIndex = 45;
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.btnResync);
            this.panel1.Controls.Add(this.lblSyncStatus);
            this.panel1.Controls.Add(this.btnNextDay);
            this.panel1.Controls.Add(this.btnPrevDay);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dtpTDate);
            this.panel1.Controls.Add(this.btnAnalysis);
            this.panel1.Location = new System.Drawing.Point(12, 140);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(349, 192);
            this.panel1.TabIndex = 39;
            // 
            // button1
            // 
            this.button1.ButtonValue = null;
            this.button1.ControlCode = null;
            this.button1.Location = new System.Drawing.Point(190, 154);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(146, 32);
            this.button1.TabIndex = 46;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnResync
            // 
            this.btnResync.ButtonValue = null;
            this.btnResync.ControlCode = null;
            this.btnResync.Enabled = false;
            this.btnResync.Location = new System.Drawing.Point(28, 154);
            this.btnResync.Name = "btnResync";
            this.btnResync.Size = new System.Drawing.Size(121, 32);
            this.btnResync.TabIndex = 45;
            this.btnResync.Text = "Re-Sync";
            this.btnResync.UseVisualStyleBackColor = true;
            this.btnResync.Click += new System.EventHandler(this.btnResync_Click);
            // 
            // lblSyncStatus
            // 
            this.lblSyncStatus.AutoSize = true;
            this.lblSyncStatus.ControlCode = null;
            this.lblSyncStatus.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSyncStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblSyncStatus.Location = new System.Drawing.Point(3, 86);
            this.lblSyncStatus.Name = "lblSyncStatus";
            this.lblSyncStatus.Size = new System.Drawing.Size(71, 16);
            this.lblSyncStatus.TabIndex = 44;
            // 
            // btnNextDay
            // 
            this.btnNextDay.ButtonValue = null;
            this.btnNextDay.ControlCode = null;
            this.btnNextDay.Location = new System.Drawing.Point(99, 37);
            this.btnNextDay.Name = "btnNextDay";
            this.btnNextDay.Size = new System.Drawing.Size(78, 32);
            this.btnNextDay.TabIndex = 43;
            this.btnNextDay.UseVisualStyleBackColor = true;
            this.btnNextDay.Click += new System.EventHandler(this.btnNextDay_Click);
            // 
            // btnPrevDay
            // 
            this.btnPrevDay.ButtonValue = null;
            this.btnPrevDay.ControlCode = null;
            this.btnPrevDay.Location = new System.Drawing.Point(6, 37);
            this.btnPrevDay.Name = "btnPrevDay";
            this.btnPrevDay.Size = new System.Drawing.Size(87, 32);
            this.btnPrevDay.TabIndex = 42;
            this.btnPrevDay.UseVisualStyleBackColor = true;
            this.btnPrevDay.Click += new System.EventHandler(this.btnPrevDay_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 41;
            // 
            // dtpTDate
            // 
            this.dtpTDate.AutoFoucsToNextControl = true;
            this.dtpTDate.ControlCode = null;
            this.dtpTDate.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTDate.Location = new System.Drawing.Point(39, 10);
            this.dtpTDate.Name = "dtpTDate";
            this.dtpTDate.Size = new System.Drawing.Size(138, 21);
            this.dtpTDate.TabIndex = 40;
            // 
            // btnAnalysis
            // 
            this.btnAnalysis.ButtonValue = null;
            this.btnAnalysis.ControlCode = null;
            this.btnAnalysis.Location = new System.Drawing.Point(28, 116);
            this.btnAnalysis.Name = "btnAnalysis";
            this.btnAnalysis.Size = new System.Drawing.Size(127, 32);
            this.btnAnalysis.TabIndex = 39;
            this.btnAnalysis.UseVisualStyleBackColor = true;
            this.btnAnalysis.Click += new System.EventHandler(this.btnAnalysis_Click);
            // 
            // btnOK
            // 
            this.btnOK.ButtonValue = null;
            this.btnOK.ControlCode = null;
            this.btnOK.Location = new System.Drawing.Point(15, 75);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(197, 32);
            this.btnOK.TabIndex = 0;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmSyncAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 369);
            this.Controls.Add(this.btnOptions);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblSyncMessage);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSyncAnalysis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmSyncAnalysis_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private ZenbeVia.Windows.Forms.Button btnOK;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Button btnResync;
        private ZenbeVia.Windows.Forms.Label lblSyncStatus;
        private ZenbeVia.Windows.Forms.Button btnNextDay;
        private ZenbeVia.Windows.Forms.Button btnPrevDay;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTDate;
        private ZenbeVia.Windows.Forms.Button btnAnalysis;
        private ZenbeVia.Windows.Forms.Label lblSyncMessage;
        private ZenbeVia.Windows.Forms.Panel panel2;
        private ZenbeVia.Windows.Forms.Button button3;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.TextBox txtMismatchDate;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.Button btnOptions;
        private ZenbeVia.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.Button btnResyncAll;
    }
}
