namespace SylaTia
{
    partial class frmSqlConfig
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
            this.btnServers = new System.Windows.Forms.Button();
            this.cbServers = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gpBackUp = new System.Windows.Forms.GroupBox();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnDettach = new System.Windows.Forms.Button();
            this.btnAttach = new System.Windows.Forms.Button();
            this.btnRestore = new System.Windows.Forms.Button();
            this.btnBackup = new System.Windows.Forms.Button();
            this.lblDB = new System.Windows.Forms.Label();
            this.btnLoadDB = new System.Windows.Forms.Button();
            this.cbDbList = new System.Windows.Forms.ComboBox();
            this.txtServerName = new ZenbeVia.Windows.Forms.TextBox();
            this.rbBackUp = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbCreatDB = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbSetLoginDB = new ZenbeVia.Windows.Forms.RadioButton();
            this.gpSetLogin = new ZenbeVia.Windows.Forms.GroupBox();
            this.chkAddtoRecentList = new ZenbeVia.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnLoadOpenDB = new System.Windows.Forms.Button();
            this.cbDBOpen = new System.Windows.Forms.ComboBox();
            this.btnOpen = new ZenbeVia.Windows.Forms.Button();
            this.btnConfig = new ZenbeVia.Windows.Forms.Button();
            this.gpCreatCmp = new ZenbeVia.Windows.Forms.GroupBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.lblProgressMessage = new ZenbeVia.Windows.Forms.Label();
            this.btnCreateDb = new ZenbeVia.Windows.Forms.Button();
            this.btnDecompress = new ZenbeVia.Windows.Forms.Button();
            this.btnCompress = new ZenbeVia.Windows.Forms.Button();
            this.btnRepair1 = new ZenbeVia.Windows.Forms.Button();
            this.btnRepair3 = new ZenbeVia.Windows.Forms.Button();
            this.btnRepair2 = new ZenbeVia.Windows.Forms.Button();
            this.btnRestartSQL = new ZenbeVia.Windows.Forms.Button();
            this.lnkRemoteDb = new ZenbeVia.Windows.Forms.LinkLabel();
            this.gpBackUp.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.gpSetLogin.SuspendLayout();
            this.gpCreatCmp.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnServers
            // 
            this.btnServers.Location = new System.Drawing.Point(271, 31);
            this.btnServers.Name = "btnServers";
            this.btnServers.Size = new System.Drawing.Size(74, 23);
            this.btnServers.TabIndex = 15;
            this.btnServers.Text = "Servers";
            this.btnServers.UseVisualStyleBackColor = true;
            this.btnServers.Visible = false;
            this.btnServers.Click += new System.EventHandler(this.btnServers_Click);
            // 
            // cbServers
            // 
            this.cbServers.FormattingEnabled = true;
            this.cbServers.Location = new System.Drawing.Point(293, 60);
            this.cbServers.Name = "cbServers";
            this.cbServers.Size = new System.Drawing.Size(50, 21);
            this.cbServers.TabIndex = 14;
            this.cbServers.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Server Name";
            // 
            // gpBackUp
            // 
            this.gpBackUp.Controls.Add(this.pnlButtons);
            this.gpBackUp.Controls.Add(this.lblDB);
            this.gpBackUp.Controls.Add(this.btnLoadDB);
            this.gpBackUp.Controls.Add(this.cbDbList);
            this.gpBackUp.Enabled = false;
            this.gpBackUp.Location = new System.Drawing.Point(9, 262);
            this.gpBackUp.Name = "gpBackUp";
            this.gpBackUp.Size = new System.Drawing.Size(344, 106);
            this.gpBackUp.TabIndex = 2;
            this.gpBackUp.TabStop = false;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnDettach);
            this.pnlButtons.Controls.Add(this.btnAttach);
            this.pnlButtons.Controls.Add(this.btnRestore);
            this.pnlButtons.Controls.Add(this.btnBackup);
            this.pnlButtons.Enabled = false;
            this.pnlButtons.Location = new System.Drawing.Point(9, 54);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(325, 42);
            this.pnlButtons.TabIndex = 10;
            // 
            // btnDettach
            // 
            this.btnDettach.Location = new System.Drawing.Point(228, 7);
            this.btnDettach.Name = "btnDettach";
            this.btnDettach.Size = new System.Drawing.Size(74, 26);
            this.btnDettach.TabIndex = 3;
            this.btnDettach.Text = "Detach";
            this.btnDettach.UseVisualStyleBackColor = true;
            this.btnDettach.Click += new System.EventHandler(this.btnDettach_Click);
            // 
            // btnAttach
            // 
            this.btnAttach.Location = new System.Drawing.Point(154, 7);
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Size = new System.Drawing.Size(74, 26);
            this.btnAttach.TabIndex = 1;
            this.btnAttach.Text = "Attach";
            this.btnAttach.UseVisualStyleBackColor = true;
            this.btnAttach.Click += new System.EventHandler(this.btnAttach_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.Enabled = false;
            this.btnRestore.Location = new System.Drawing.Point(80, 7);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(74, 26);
            this.btnRestore.TabIndex = 3;
            this.btnRestore.Text = "Restore";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnBackup
            // 
            this.btnBackup.Location = new System.Drawing.Point(6, 7);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(74, 26);
            this.btnBackup.TabIndex = 1;
            this.btnBackup.Text = "Backup";
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // lblDB
            // 
            this.lblDB.AutoSize = true;
            this.lblDB.Location = new System.Drawing.Point(6, 30);
            this.lblDB.Name = "lblDB";
            this.lblDB.Size = new System.Drawing.Size(22, 13);
            this.lblDB.TabIndex = 9;
            this.lblDB.Text = "DB";
            this.lblDB.Click += new System.EventHandler(this.lblDB_Click);
            // 
            // btnLoadDB
            // 
            this.btnLoadDB.Location = new System.Drawing.Point(262, 25);
            this.btnLoadDB.Name = "btnLoadDB";
            this.btnLoadDB.Size = new System.Drawing.Size(74, 23);
            this.btnLoadDB.TabIndex = 8;
            this.btnLoadDB.Text = "Load";
            this.btnLoadDB.UseVisualStyleBackColor = true;
            this.btnLoadDB.Click += new System.EventHandler(this.btnLoadDB_Click);
            // 
            // cbDbList
            // 
            this.cbDbList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDbList.FormattingEnabled = true;
            this.cbDbList.Location = new System.Drawing.Point(33, 26);
            this.cbDbList.Name = "cbDbList";
            this.cbDbList.Size = new System.Drawing.Size(223, 21);
            this.cbDbList.TabIndex = 0;
            // 
            // txtServerName
            // 
            this.txtServerName.AllowEmptyString = true;
            this.txtServerName.AutoFocusToPreviousControl = true;
            this.txtServerName.AutoFoucsToNextControl = true;
            this.txtServerName.ControlCode = null;
            this.txtServerName.ControlValue = null;
            this.txtServerName.HideSelection = false;
            this.txtServerName.Location = new System.Drawing.Point(92, 29);
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.Size = new System.Drawing.Size(170, 20);
            this.txtServerName.TabIndex = 21;
            // 
            // rbBackUp
            // 
            this.rbBackUp.AutoFoucsToNextControl = true;
            this.rbBackUp.AutoSize = true;
            this.rbBackUp.ControlCode = null;
            this.rbBackUp.ControlValue = null;
            this.rbBackUp.Location = new System.Drawing.Point(9, 248);
            this.rbBackUp.Name = "rbBackUp";
            this.rbBackUp.Size = new System.Drawing.Size(232, 17);
            this.rbBackUp.TabIndex = 20;
            this.rbBackUp.Text = "Backup / Restore / Attach / Detach";
            this.rbBackUp.UseVisualStyleBackColor = true;
            this.rbBackUp.CheckedChanged += new System.EventHandler(this.rbBackUp_CheckedChanged);
            // 
            // rbCreatDB
            // 
            this.rbCreatDB.AutoFoucsToNextControl = true;
            this.rbCreatDB.AutoSize = true;
            this.rbCreatDB.Checked = true;
            this.rbCreatDB.ControlCode = null;
            this.rbCreatDB.ControlValue = null;
            this.rbCreatDB.Location = new System.Drawing.Point(9, 63);
            this.rbCreatDB.Name = "rbCreatDB";
            this.rbCreatDB.Size = new System.Drawing.Size(77, 17);
            this.rbCreatDB.TabIndex = 18;
            this.rbCreatDB.TabStop = true;
            this.rbCreatDB.Text = "Create DB";
            this.rbCreatDB.UseVisualStyleBackColor = true;
            this.rbCreatDB.CheckedChanged += new System.EventHandler(this.rbCreatDB_CheckedChanged);
            // 
            // rbSetLoginDB
            // 
            this.rbSetLoginDB.AutoFoucsToNextControl = true;
            this.rbSetLoginDB.AutoSize = true;
            this.rbSetLoginDB.ControlCode = null;
            this.rbSetLoginDB.ControlValue = null;
            this.rbSetLoginDB.Location = new System.Drawing.Point(9, 159);
            this.rbSetLoginDB.Name = "rbSetLoginDB";
            this.rbSetLoginDB.Size = new System.Drawing.Size(88, 17);
            this.rbSetLoginDB.TabIndex = 19;
            this.rbSetLoginDB.Text = "Open DB";
            this.rbSetLoginDB.UseVisualStyleBackColor = true;
            this.rbSetLoginDB.CheckedChanged += new System.EventHandler(this.rbSetLoginDB_CheckedChanged);
            // 
            // gpSetLogin
            // 
            this.gpSetLogin.ControlCode = null;
            this.gpSetLogin.Controls.Add(this.chkAddtoRecentList);
            this.gpSetLogin.Controls.Add(this.label2);
            this.gpSetLogin.Controls.Add(this.btnLoadOpenDB);
            this.gpSetLogin.Controls.Add(this.cbDBOpen);
            this.gpSetLogin.Controls.Add(this.btnOpen);
            this.gpSetLogin.Enabled = false;
            this.gpSetLogin.Location = new System.Drawing.Point(9, 173);
            this.gpSetLogin.Name = "gpSetLogin";
            this.gpSetLogin.Size = new System.Drawing.Size(343, 69);
            this.gpSetLogin.TabIndex = 17;
            this.gpSetLogin.TabStop = false;
            // 
            // chkAddtoRecentList
            // 
            this.chkAddtoRecentList.AutoFoucsToNextControl = true;
            this.chkAddtoRecentList.AutoSize = true;
            this.chkAddtoRecentList.Checked = true;
            this.chkAddtoRecentList.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAddtoRecentList.ControlCode = null;
            this.chkAddtoRecentList.ControlValue = null;
            this.chkAddtoRecentList.Location = new System.Drawing.Point(30, 47);
            this.chkAddtoRecentList.Name = "chkAddtoRecentList";
            this.chkAddtoRecentList.Size = new System.Drawing.Size(105, 17);
            this.chkAddtoRecentList.TabIndex = 13;
            this.chkAddtoRecentList.Text = "Add to recent list";
            this.chkAddtoRecentList.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "DB";
            // 
            // btnLoadOpenDB
            // 
            this.btnLoadOpenDB.Location = new System.Drawing.Point(256, 39);
            this.btnLoadOpenDB.Name = "btnLoadOpenDB";
            this.btnLoadOpenDB.Size = new System.Drawing.Size(74, 24);
            this.btnLoadOpenDB.TabIndex = 11;
            this.btnLoadOpenDB.Text = "Load";
            this.btnLoadOpenDB.UseVisualStyleBackColor = true;
            this.btnLoadOpenDB.Click += new System.EventHandler(this.btnLoadOpenDB_Click);
            // 
            // cbDBOpen
            // 
            this.cbDBOpen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDBOpen.FormattingEnabled = true;
            this.cbDBOpen.Location = new System.Drawing.Point(71, 12);
            this.cbDBOpen.Name = "cbDBOpen";
            this.cbDBOpen.Size = new System.Drawing.Size(259, 21);
            this.cbDBOpen.TabIndex = 10;
            // 
            // btnOpen
            // 
            this.btnOpen.ButtonValue = null;
            this.btnOpen.ControlCode = null;
            this.btnOpen.Location = new System.Drawing.Point(159, 39);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(94, 24);
            this.btnOpen.TabIndex = 3;
            this.btnOpen.Text = "Open";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnConfig
            // 
            this.btnConfig.ButtonValue = null;
            this.btnConfig.ControlCode = null;
            this.btnConfig.Location = new System.Drawing.Point(179, 60);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Size = new System.Drawing.Size(85, 22);
            this.btnConfig.TabIndex = 16;
            this.btnConfig.Text = "Save Config";
            this.btnConfig.UseVisualStyleBackColor = true;
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // gpCreatCmp
            // 
            this.gpCreatCmp.ControlCode = null;
            this.gpCreatCmp.Controls.Add(this.label3);
            this.gpCreatCmp.Controls.Add(this.lblProgressMessage);
            this.gpCreatCmp.Controls.Add(this.btnCreateDb);
            this.gpCreatCmp.Location = new System.Drawing.Point(9, 81);
            this.gpCreatCmp.Name = "gpCreatCmp";
            this.gpCreatCmp.Size = new System.Drawing.Size(343, 57);
            this.gpCreatCmp.TabIndex = 3;
            this.gpCreatCmp.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(3, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(180, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Select a location for the database";
            // 
            // lblProgressMessage
            // 
            this.lblProgressMessage.AutoSize = true;
            this.lblProgressMessage.ControlCode = null;
            this.lblProgressMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgressMessage.ForeColor = System.Drawing.Color.Red;
            this.lblProgressMessage.Location = new System.Drawing.Point(202, 13);
            this.lblProgressMessage.Name = "lblProgressMessage";
            this.lblProgressMessage.Size = new System.Drawing.Size(73, 15);
            this.lblProgressMessage.TabIndex = 4;
            this.lblProgressMessage.Text = "Please wait";
            this.lblProgressMessage.Visible = false;
            // 
            // btnCreateDb
            // 
            this.btnCreateDb.ButtonValue = null;
            this.btnCreateDb.ControlCode = null;
            this.btnCreateDb.Location = new System.Drawing.Point(3, 9);
            this.btnCreateDb.Name = "btnCreateDb";
            this.btnCreateDb.Size = new System.Drawing.Size(174, 24);
            this.btnCreateDb.TabIndex = 3;
            this.btnCreateDb.Text = "Create New Database";
            this.btnCreateDb.UseVisualStyleBackColor = true;
            this.btnCreateDb.Click += new System.EventHandler(this.btnCreateDb_Click);
            // 
            // btnDecompress
            // 
            this.btnDecompress.ButtonValue = null;
            this.btnDecompress.ControlCode = null;
            this.btnDecompress.Location = new System.Drawing.Point(20, 374);
            this.btnDecompress.Name = "btnDecompress";
            this.btnDecompress.Size = new System.Drawing.Size(108, 25);
            this.btnDecompress.TabIndex = 22;
            this.btnDecompress.Text = "Decompress";
            this.btnDecompress.UseVisualStyleBackColor = true;
            this.btnDecompress.Click += new System.EventHandler(this.btnDecompress_Click);
            // 
            // btnCompress
            // 
            this.btnCompress.ButtonValue = null;
            this.btnCompress.ControlCode = null;
            this.btnCompress.Location = new System.Drawing.Point(138, 374);
            this.btnCompress.Name = "btnCompress";
            this.btnCompress.Size = new System.Drawing.Size(108, 25);
            this.btnCompress.TabIndex = 23;
            this.btnCompress.Text = "Compress";
            this.btnCompress.UseVisualStyleBackColor = true;
            this.btnCompress.Click += new System.EventHandler(this.btnCompress_Click);
            // 
            // btnRepair1
            // 
            this.btnRepair1.ButtonValue = null;
            this.btnRepair1.ControlCode = null;
            this.btnRepair1.Location = new System.Drawing.Point(94, 143);
            this.btnRepair1.Name = "btnRepair1";
            this.btnRepair1.Size = new System.Drawing.Size(72, 24);
            this.btnRepair1.TabIndex = 26;
            this.btnRepair1.Text = "Repair 1";
            this.btnRepair1.UseVisualStyleBackColor = true;
            this.btnRepair1.Click += new System.EventHandler(this.btnRepair1_Click);
            // 
            // btnRepair3
            // 
            this.btnRepair3.ButtonValue = null;
            this.btnRepair3.ControlCode = null;
            this.btnRepair3.Location = new System.Drawing.Point(271, 143);
            this.btnRepair3.Name = "btnRepair3";
            this.btnRepair3.Size = new System.Drawing.Size(72, 24);
            this.btnRepair3.TabIndex = 28;
            this.btnRepair3.Text = "Repair 3";
            this.btnRepair3.UseVisualStyleBackColor = true;
            this.btnRepair3.Click += new System.EventHandler(this.btnRepair3_Click);
            // 
            // btnRepair2
            // 
            this.btnRepair2.ButtonValue = null;
            this.btnRepair2.ControlCode = null;
            this.btnRepair2.Location = new System.Drawing.Point(181, 143);
            this.btnRepair2.Name = "btnRepair2";
            this.btnRepair2.Size = new System.Drawing.Size(72, 24);
            this.btnRepair2.TabIndex = 27;
            this.btnRepair2.Text = "Repair 2";
            this.btnRepair2.UseVisualStyleBackColor = true;
            this.btnRepair2.Click += new System.EventHandler(this.btnRepair2_Click);
            // 
            // btnRestartSQL
            // 
            this.btnRestartSQL.ButtonValue = null;
            this.btnRestartSQL.ControlCode = null;
            this.btnRestartSQL.Location = new System.Drawing.Point(246, 374);
            this.btnRestartSQL.Name = "btnRestartSQL";
            this.btnRestartSQL.Size = new System.Drawing.Size(120, 25);
            this.btnRestartSQL.TabIndex = 29;
            this.btnRestartSQL.Text = "Restart SQL Server";
            this.btnRestartSQL.UseVisualStyleBackColor = true;
            this.btnRestartSQL.Click += new System.EventHandler(this.btnRestartSQL_Click);
            // 
            // lnkRemoteDb
            // 
            this.lnkRemoteDb.AutoSize = true;
            this.lnkRemoteDb.ControlCode = null;
            this.lnkRemoteDb.Location = new System.Drawing.Point(6, 9);
            this.lnkRemoteDb.Name = "lnkRemoteDb";
            this.lnkRemoteDb.Size = new System.Drawing.Size(61, 13);
            this.lnkRemoteDb.TabIndex = 30;
            this.lnkRemoteDb.TabStop = true;
            this.lnkRemoteDb.Text = "Remote DB";
            this.lnkRemoteDb.Visible = false;
            this.lnkRemoteDb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRemoteDb_LinkClicked);
            // 
            // frmSqlConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(378, 399);
            this.Controls.Add(this.lnkRemoteDb);
            this.Controls.Add(this.btnRestartSQL);
            this.Controls.Add(this.btnRepair1);
            this.Controls.Add(this.btnRepair3);
            this.Controls.Add(this.btnRepair2);
            this.Controls.Add(this.btnCompress);
            this.Controls.Add(this.btnDecompress);
            this.Controls.Add(this.txtServerName);
            this.Controls.Add(this.rbBackUp);
            this.Controls.Add(this.rbCreatDB);
            this.Controls.Add(this.rbSetLoginDB);
            this.Controls.Add(this.gpSetLogin);
            this.Controls.Add(this.btnConfig);
            this.Controls.Add(this.btnServers);
            this.Controls.Add(this.cbServers);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gpCreatCmp);
            this.Controls.Add(this.gpBackUp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSqlConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SQL Configuration";
            this.UseCustomeFormDesign = false;
            this.Load += new System.EventHandler(this.frmSqlConfig_Load);
            this.Click += new System.EventHandler(this.frmSqlConfig_Click);
            this.gpBackUp.ResumeLayout(false);
            this.gpBackUp.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.gpSetLogin.ResumeLayout(false);
            this.gpSetLogin.PerformLayout();
            this.gpCreatCmp.ResumeLayout(false);
            this.gpCreatCmp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox gpBackUp;
        private System.Windows.Forms.Button btnBackup;
        private System.Windows.Forms.ComboBox cbDbList;
        private System.Windows.Forms.Button btnRestore;
        private System.Windows.Forms.Button btnDettach;
        private System.Windows.Forms.Button btnAttach;
        private System.Windows.Forms.Button btnLoadDB;
        private System.Windows.Forms.Label lblDB;
        private System.Windows.Forms.Panel pnlButtons;
        private ZenbeVia.Windows.Forms.GroupBox gpCreatCmp;
        private ZenbeVia.Windows.Forms.Button btnCreateDb;
        public System.Windows.Forms.Button btnServers;
        private System.Windows.Forms.ComboBox cbServers;
        private System.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Button btnConfig;
        private ZenbeVia.Windows.Forms.RadioButton rbCreatDB;
        private ZenbeVia.Windows.Forms.GroupBox gpSetLogin;
        private System.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.RadioButton rbSetLoginDB;
        private System.Windows.Forms.Button btnLoadOpenDB;
        private System.Windows.Forms.ComboBox cbDBOpen;
        private ZenbeVia.Windows.Forms.Button btnOpen;
        private ZenbeVia.Windows.Forms.RadioButton rbBackUp;
        private ZenbeVia.Windows.Forms.TextBox txtServerName;
        private ZenbeVia.Windows.Forms.Label lblProgressMessage;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.CheckBox chkAddtoRecentList;
        private ZenbeVia.Windows.Forms.Button btnDecompress;
        private ZenbeVia.Windows.Forms.Button btnCompress;
        private ZenbeVia.Windows.Forms.Button btnRepair1;
        private ZenbeVia.Windows.Forms.Button btnRepair3;
        private ZenbeVia.Windows.Forms.Button btnRepair2;
        private ZenbeVia.Windows.Forms.Button btnRestartSQL;
        private ZenbeVia.Windows.Forms.LinkLabel lnkRemoteDb;
    }
}
