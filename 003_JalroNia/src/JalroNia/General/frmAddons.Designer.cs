namespace JalroNia.General
{
    partial class frmAddons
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
            this.tabControl1 = new ZenbeVia.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnRegisterFAM = new ZenbeVia.Windows.Forms.Button();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.lblProductionStatus = new ZenbeVia.Windows.Forms.Label();
            this.lblKOTStatus = new ZenbeVia.Windows.Forms.Label();
            this.lblSyncStatus = new ZenbeVia.Windows.Forms.Label();
            this.lblPDTStatus = new ZenbeVia.Windows.Forms.Label();
            this.btnFAMTryTrial = new ZenbeVia.Windows.Forms.Button();
            this.lblFAMStatus = new ZenbeVia.Windows.Forms.Label();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.lblMFRSerial = new ZenbeVia.Windows.Forms.Label();
            this.lblKOTSerial = new ZenbeVia.Windows.Forms.Label();
            this.lblSyncTempSerial = new ZenbeVia.Windows.Forms.Label();
            this.lblPDTTempSerial = new ZenbeVia.Windows.Forms.Label();
            this.lblFAMTempSerial = new ZenbeVia.Windows.Forms.Label();
            this.button2 = new ZenbeVia.Windows.Forms.Button();
            this.btnProductionRegister = new ZenbeVia.Windows.Forms.Button();
            this.btnKOTRegister = new ZenbeVia.Windows.Forms.Button();
            this.btnRegisterSync = new ZenbeVia.Windows.Forms.Button();
            this.btnRegisterPDT = new ZenbeVia.Windows.Forms.Button();
            this.btnTryOwnersAppDemo = new ZenbeVia.Windows.Forms.Button();
            this.btnMFRTrial = new ZenbeVia.Windows.Forms.Button();
            this.btnKOTTraial = new ZenbeVia.Windows.Forms.Button();
            this.btnSyncTryTrial = new ZenbeVia.Windows.Forms.Button();
            this.btnPDTTryTrial = new ZenbeVia.Windows.Forms.Button();
            this.lineSeprator6 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator5 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator4 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator3 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lblAddons = new ZenbeVia.Windows.Forms.Label();
            this.cbAddons = new ZenbeVia.Windows.Forms.ComboBox();
            this.btnRegisterOtherAddons = new ZenbeVia.Windows.Forms.Button();
            this.btnRegisterCCP = new ZenbeVia.Windows.Forms.Button();
            this.btnTrialCCP = new ZenbeVia.Windows.Forms.Button();
            this.lblCCPStatus = new ZenbeVia.Windows.Forms.Label();
            this.lbltempCCP = new ZenbeVia.Windows.Forms.Label();
            this.label23 = new ZenbeVia.Windows.Forms.Label();
            this.label24 = new ZenbeVia.Windows.Forms.Label();
            this.label25 = new ZenbeVia.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(2, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(796, 545);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnRegisterFAM);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.lblProductionStatus);
            this.tabPage1.Controls.Add(this.lblKOTStatus);
            this.tabPage1.Controls.Add(this.lblSyncStatus);
            this.tabPage1.Controls.Add(this.lblPDTStatus);
            this.tabPage1.Controls.Add(this.btnFAMTryTrial);
            this.tabPage1.Controls.Add(this.lblFAMStatus);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.lblMFRSerial);
            this.tabPage1.Controls.Add(this.lblKOTSerial);
            this.tabPage1.Controls.Add(this.lblSyncTempSerial);
            this.tabPage1.Controls.Add(this.lblPDTTempSerial);
            this.tabPage1.Controls.Add(this.lblFAMTempSerial);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.btnProductionRegister);
            this.tabPage1.Controls.Add(this.btnKOTRegister);
            this.tabPage1.Controls.Add(this.btnRegisterSync);
            this.tabPage1.Controls.Add(this.btnRegisterPDT);
            this.tabPage1.Controls.Add(this.btnTryOwnersAppDemo);
            this.tabPage1.Controls.Add(this.btnMFRTrial);
            this.tabPage1.Controls.Add(this.btnKOTTraial);
            this.tabPage1.Controls.Add(this.btnSyncTryTrial);
            this.tabPage1.Controls.Add(this.btnPDTTryTrial);
            this.tabPage1.Controls.Add(this.lineSeprator6);
            this.tabPage1.Controls.Add(this.lineSeprator5);
            this.tabPage1.Controls.Add(this.lineSeprator4);
            this.tabPage1.Controls.Add(this.lineSeprator3);
            this.tabPage1.Controls.Add(this.lineSeprator2);
            this.tabPage1.Controls.Add(this.lineSeprator1);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(788, 516);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Addons";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnRegisterFAM
            // 
            this.btnRegisterFAM.ButtonValue = null;
            this.btnRegisterFAM.ControlCode = null;
            this.btnRegisterFAM.Location = new System.Drawing.Point(659, 52);
            this.btnRegisterFAM.Name = "btnRegisterFAM";
            this.btnRegisterFAM.Size = new System.Drawing.Size(120, 27);
            this.btnRegisterFAM.TabIndex = 29;
            this.btnRegisterFAM.Text = "Register";
            this.btnRegisterFAM.UseVisualStyleBackColor = true;
            this.btnRegisterFAM.Click += new System.EventHandler(this.btnRegisterFAM_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label20.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label20.Location = new System.Drawing.Point(6, 479);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 17);
            this.label20.TabIndex = 42;
            this.label20.Text = "Not registered";
            this.label20.Visible = false;
            // 
            // lblProductionStatus
            // 
            this.lblProductionStatus.AutoSize = true;
            this.lblProductionStatus.ControlCode = null;
            this.lblProductionStatus.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblProductionStatus.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblProductionStatus.Location = new System.Drawing.Point(6, 396);
            this.lblProductionStatus.Name = "lblProductionStatus";
            this.lblProductionStatus.Size = new System.Drawing.Size(53, 17);
            this.lblProductionStatus.TabIndex = 42;
            this.lblProductionStatus.Text = "Not registered";
            // 
            // lblKOTStatus
            // 
            this.lblKOTStatus.AutoSize = true;
            this.lblKOTStatus.ControlCode = null;
            this.lblKOTStatus.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblKOTStatus.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblKOTStatus.Location = new System.Drawing.Point(6, 307);
            this.lblKOTStatus.Name = "lblKOTStatus";
            this.lblKOTStatus.Size = new System.Drawing.Size(53, 17);
            this.lblKOTStatus.TabIndex = 41;
            this.lblKOTStatus.Text = "Not registered";
            // 
            // lblSyncStatus
            // 
            this.lblSyncStatus.AutoSize = true;
            this.lblSyncStatus.ControlCode = null;
            this.lblSyncStatus.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblSyncStatus.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblSyncStatus.Location = new System.Drawing.Point(6, 224);
            this.lblSyncStatus.Name = "lblSyncStatus";
            this.lblSyncStatus.Size = new System.Drawing.Size(53, 17);
            this.lblSyncStatus.TabIndex = 40;
            this.lblSyncStatus.Text = "Not registered";
            // 
            // lblPDTStatus
            // 
            this.lblPDTStatus.AutoSize = true;
            this.lblPDTStatus.ControlCode = null;
            this.lblPDTStatus.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblPDTStatus.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblPDTStatus.Location = new System.Drawing.Point(6, 141);
            this.lblPDTStatus.Name = "lblPDTStatus";
            this.lblPDTStatus.Size = new System.Drawing.Size(53, 17);
            this.lblPDTStatus.TabIndex = 39;
            this.lblPDTStatus.Text = "Not registered";
            // 
            // btnFAMTryTrial
            // 
            this.btnFAMTryTrial.ButtonValue = null;
            this.btnFAMTryTrial.ControlCode = null;
            this.btnFAMTryTrial.Location = new System.Drawing.Point(659, 20);
            this.btnFAMTryTrial.Name = "btnFAMTryTrial";
            this.btnFAMTryTrial.Size = new System.Drawing.Size(120, 27);
            this.btnFAMTryTrial.TabIndex = 26;
            this.btnFAMTryTrial.Text = "Try demo";
            this.btnFAMTryTrial.UseVisualStyleBackColor = true;
            this.btnFAMTryTrial.Click += new System.EventHandler(this.btnFAMTryTrial_Click);
            // 
            // lblFAMStatus
            // 
            this.lblFAMStatus.AutoSize = true;
            this.lblFAMStatus.ControlCode = null;
            this.lblFAMStatus.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblFAMStatus.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblFAMStatus.Location = new System.Drawing.Point(6, 64);
            this.lblFAMStatus.Name = "lblFAMStatus";
            this.lblFAMStatus.Size = new System.Drawing.Size(53, 17);
            this.lblFAMStatus.TabIndex = 38;
            this.lblFAMStatus.Text = "Not registered";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label19.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.label19.Location = new System.Drawing.Point(421, 479);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(45, 17);
            this.label19.TabIndex = 37;
            this.label19.Text = "Temp serial:";
            this.label19.Visible = false;
            // 
            // lblMFRSerial
            // 
            this.lblMFRSerial.AutoSize = true;
            this.lblMFRSerial.ControlCode = null;
            this.lblMFRSerial.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblMFRSerial.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.lblMFRSerial.Location = new System.Drawing.Point(421, 396);
            this.lblMFRSerial.Name = "lblMFRSerial";
            this.lblMFRSerial.Size = new System.Drawing.Size(45, 17);
            this.lblMFRSerial.TabIndex = 37;
            this.lblMFRSerial.Text = "Temp serial:";
            // 
            // lblKOTSerial
            // 
            this.lblKOTSerial.AutoSize = true;
            this.lblKOTSerial.ControlCode = null;
            this.lblKOTSerial.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblKOTSerial.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.lblKOTSerial.Location = new System.Drawing.Point(421, 307);
            this.lblKOTSerial.Name = "lblKOTSerial";
            this.lblKOTSerial.Size = new System.Drawing.Size(45, 17);
            this.lblKOTSerial.TabIndex = 43;
            this.lblKOTSerial.Text = "Temp serial:";
            // 
            // lblSyncTempSerial
            // 
            this.lblSyncTempSerial.AutoSize = true;
            this.lblSyncTempSerial.ControlCode = null;
            this.lblSyncTempSerial.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblSyncTempSerial.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.lblSyncTempSerial.Location = new System.Drawing.Point(421, 224);
            this.lblSyncTempSerial.Name = "lblSyncTempSerial";
            this.lblSyncTempSerial.Size = new System.Drawing.Size(45, 17);
            this.lblSyncTempSerial.TabIndex = 36;
            this.lblSyncTempSerial.Text = "Temp serial:";
            // 
            // lblPDTTempSerial
            // 
            this.lblPDTTempSerial.AutoSize = true;
            this.lblPDTTempSerial.ControlCode = null;
            this.lblPDTTempSerial.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblPDTTempSerial.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.lblPDTTempSerial.Location = new System.Drawing.Point(421, 141);
            this.lblPDTTempSerial.Name = "lblPDTTempSerial";
            this.lblPDTTempSerial.Size = new System.Drawing.Size(45, 17);
            this.lblPDTTempSerial.TabIndex = 35;
            this.lblPDTTempSerial.Text = "Temp serial:";
            // 
            // lblFAMTempSerial
            // 
            this.lblFAMTempSerial.AutoSize = true;
            this.lblFAMTempSerial.ControlCode = null;
            this.lblFAMTempSerial.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblFAMTempSerial.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.lblFAMTempSerial.Location = new System.Drawing.Point(421, 64);
            this.lblFAMTempSerial.Name = "lblFAMTempSerial";
            this.lblFAMTempSerial.Size = new System.Drawing.Size(45, 17);
            this.lblFAMTempSerial.TabIndex = 34;
            this.lblFAMTempSerial.Text = "Temp serial:";
            // 
            // button2
            // 
            this.button2.ButtonValue = null;
            this.button2.ControlCode = null;
            this.button2.Location = new System.Drawing.Point(659, 459);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(120, 27);
            this.button2.TabIndex = 28;
            this.button2.Text = "Register";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // btnProductionRegister
            // 
            this.btnProductionRegister.ButtonValue = null;
            this.btnProductionRegister.ControlCode = null;
            this.btnProductionRegister.Location = new System.Drawing.Point(659, 376);
            this.btnProductionRegister.Name = "btnProductionRegister";
            this.btnProductionRegister.Size = new System.Drawing.Size(120, 27);
            this.btnProductionRegister.TabIndex = 28;
            this.btnProductionRegister.Text = "Register";
            this.btnProductionRegister.UseVisualStyleBackColor = true;
            this.btnProductionRegister.Click += new System.EventHandler(this.btnProductionRegister_Click);
            // 
            // btnKOTRegister
            // 
            this.btnKOTRegister.ButtonValue = null;
            this.btnKOTRegister.ControlCode = null;
            this.btnKOTRegister.Location = new System.Drawing.Point(659, 293);
            this.btnKOTRegister.Name = "btnKOTRegister";
            this.btnKOTRegister.Size = new System.Drawing.Size(120, 27);
            this.btnKOTRegister.TabIndex = 33;
            this.btnKOTRegister.Text = "Register";
            this.btnKOTRegister.UseVisualStyleBackColor = true;
            this.btnKOTRegister.Click += new System.EventHandler(this.btnKOTRegister_Click);
            // 
            // btnRegisterSync
            // 
            this.btnRegisterSync.ButtonValue = null;
            this.btnRegisterSync.ControlCode = null;
            this.btnRegisterSync.Location = new System.Drawing.Point(659, 210);
            this.btnRegisterSync.Name = "btnRegisterSync";
            this.btnRegisterSync.Size = new System.Drawing.Size(120, 27);
            this.btnRegisterSync.TabIndex = 30;
            this.btnRegisterSync.Text = "Register";
            this.btnRegisterSync.UseVisualStyleBackColor = true;
            this.btnRegisterSync.Click += new System.EventHandler(this.btnRegisterSync_Click);
            // 
            // btnRegisterPDT
            // 
            this.btnRegisterPDT.ButtonValue = null;
            this.btnRegisterPDT.ControlCode = null;
            this.btnRegisterPDT.Location = new System.Drawing.Point(659, 127);
            this.btnRegisterPDT.Name = "btnRegisterPDT";
            this.btnRegisterPDT.Size = new System.Drawing.Size(120, 27);
            this.btnRegisterPDT.TabIndex = 31;
            this.btnRegisterPDT.Text = "Register";
            this.btnRegisterPDT.UseVisualStyleBackColor = true;
            this.btnRegisterPDT.Click += new System.EventHandler(this.btnRegisterPDT_Click);
            // 
            // btnTryOwnersAppDemo
            // 
            this.btnTryOwnersAppDemo.ButtonValue = null;
            this.btnTryOwnersAppDemo.ControlCode = null;
            this.btnTryOwnersAppDemo.Location = new System.Drawing.Point(659, 426);
            this.btnTryOwnersAppDemo.Name = "btnTryOwnersAppDemo";
            this.btnTryOwnersAppDemo.Size = new System.Drawing.Size(120, 27);
            this.btnTryOwnersAppDemo.TabIndex = 32;
            this.btnTryOwnersAppDemo.Text = "Try demo";
            this.btnTryOwnersAppDemo.UseVisualStyleBackColor = true;
            this.btnTryOwnersAppDemo.Click += new System.EventHandler(this.btnTryOwnersAppDemo_Click);
            // 
            // btnMFRTrial
            // 
            this.btnMFRTrial.ButtonValue = null;
            this.btnMFRTrial.ControlCode = null;
            this.btnMFRTrial.Location = new System.Drawing.Point(659, 343);
            this.btnMFRTrial.Name = "btnMFRTrial";
            this.btnMFRTrial.Size = new System.Drawing.Size(120, 27);
            this.btnMFRTrial.TabIndex = 32;
            this.btnMFRTrial.Text = "Try demo";
            this.btnMFRTrial.UseVisualStyleBackColor = true;
            this.btnMFRTrial.Click += new System.EventHandler(this.btnMFRTrial_Click);
            // 
            // btnKOTTraial
            // 
            this.btnKOTTraial.ButtonValue = null;
            this.btnKOTTraial.ControlCode = null;
            this.btnKOTTraial.Location = new System.Drawing.Point(659, 260);
            this.btnKOTTraial.Name = "btnKOTTraial";
            this.btnKOTTraial.Size = new System.Drawing.Size(120, 27);
            this.btnKOTTraial.TabIndex = 25;
            this.btnKOTTraial.Text = "Try demo";
            this.btnKOTTraial.UseVisualStyleBackColor = true;
            this.btnKOTTraial.Click += new System.EventHandler(this.btnKOTTraial_Click);
            // 
            // btnSyncTryTrial
            // 
            this.btnSyncTryTrial.ButtonValue = null;
            this.btnSyncTryTrial.ControlCode = null;
            this.btnSyncTryTrial.Location = new System.Drawing.Point(659, 177);
            this.btnSyncTryTrial.Name = "btnSyncTryTrial";
            this.btnSyncTryTrial.Size = new System.Drawing.Size(120, 27);
            this.btnSyncTryTrial.TabIndex = 27;
            this.btnSyncTryTrial.Text = "Try demo";
            this.btnSyncTryTrial.UseVisualStyleBackColor = true;
            this.btnSyncTryTrial.Click += new System.EventHandler(this.btnSyncTryTrial_Click);
            // 
            // btnPDTTryTrial
            // 
            this.btnPDTTryTrial.ButtonValue = null;
            this.btnPDTTryTrial.ControlCode = null;
            this.btnPDTTryTrial.Location = new System.Drawing.Point(659, 94);
            this.btnPDTTryTrial.Name = "btnPDTTryTrial";
            this.btnPDTTryTrial.Size = new System.Drawing.Size(120, 27);
            this.btnPDTTryTrial.TabIndex = 24;
            this.btnPDTTryTrial.Text = "Try demo";
            this.btnPDTTryTrial.UseVisualStyleBackColor = true;
            this.btnPDTTryTrial.Click += new System.EventHandler(this.btnPDTTryTrial_Click);
            // 
            // lineSeprator6
            // 
            this.lineSeprator6.Location = new System.Drawing.Point(0, 493);
            this.lineSeprator6.Name = "lineSeprator6";
            this.lineSeprator6.Size = new System.Drawing.Size(778, 11);
            this.lineSeprator6.TabIndex = 19;
            this.lineSeprator6.TabStop = false;
            // 
            // lineSeprator5
            // 
            this.lineSeprator5.Location = new System.Drawing.Point(0, 410);
            this.lineSeprator5.Name = "lineSeprator5";
            this.lineSeprator5.Size = new System.Drawing.Size(778, 11);
            this.lineSeprator5.TabIndex = 19;
            this.lineSeprator5.TabStop = false;
            // 
            // lineSeprator4
            // 
            this.lineSeprator4.Location = new System.Drawing.Point(0, 327);
            this.lineSeprator4.Name = "lineSeprator4";
            this.lineSeprator4.Size = new System.Drawing.Size(778, 11);
            this.lineSeprator4.TabIndex = 23;
            this.lineSeprator4.TabStop = false;
            // 
            // lineSeprator3
            // 
            this.lineSeprator3.Location = new System.Drawing.Point(0, 244);
            this.lineSeprator3.Name = "lineSeprator3";
            this.lineSeprator3.Size = new System.Drawing.Size(778, 11);
            this.lineSeprator3.TabIndex = 22;
            this.lineSeprator3.TabStop = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(0, 161);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(778, 11);
            this.lineSeprator2.TabIndex = 21;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(0, 77);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(778, 11);
            this.lineSeprator1.TabIndex = 20;
            this.lineSeprator1.TabStop = false;
            // 
            // label18
            // 
            this.label18.ControlCode = null;
            this.label18.Location = new System.Drawing.Point(236, 424);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(419, 51);
            this.label18.TabIndex = 5;
            this.label18.Text = "Owners app addon.";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Location = new System.Drawing.Point(28, 425);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(157, 17);
            this.label17.TabIndex = 6;
            this.label17.Text = "Owners App";
            // 
            // label15
            // 
            this.label15.ControlCode = null;
            this.label15.Location = new System.Drawing.Point(236, 341);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(419, 51);
            this.label15.TabIndex = 5;
            this.label15.Text = "Production addon.";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Location = new System.Drawing.Point(28, 342);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(122, 17);
            this.label14.TabIndex = 6;
            this.label14.Text = "Production";
            // 
            // label12
            // 
            this.label12.ControlCode = null;
            this.label12.Location = new System.Drawing.Point(236, 258);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(419, 51);
            this.label12.TabIndex = 7;
            this.label12.Text = "KOT addon.";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(28, 259);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(183, 17);
            this.label11.TabIndex = 8;
            this.label11.Text = "KOT";
            // 
            // label9
            // 
            this.label9.ControlCode = null;
            this.label9.Location = new System.Drawing.Point(236, 175);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(419, 51);
            this.label9.TabIndex = 11;
            this.label9.Text = "Sync addon.";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Location = new System.Drawing.Point(6, 425);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(16, 17);
            this.label16.TabIndex = 10;
            this.label16.Text = "6";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new System.Drawing.Point(28, 176);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(93, 17);
            this.label8.TabIndex = 9;
            this.label8.Text = "Sync";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Location = new System.Drawing.Point(6, 342);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(16, 17);
            this.label13.TabIndex = 10;
            this.label13.Text = "5";
            // 
            // label6
            // 
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(236, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(419, 51);
            this.label6.TabIndex = 17;
            this.label6.Text = "PDT addon.";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Location = new System.Drawing.Point(6, 259);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(16, 17);
            this.label10.TabIndex = 12;
            this.label10.Text = "4";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(28, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 17);
            this.label5.TabIndex = 13;
            this.label5.Text = "PDT";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new System.Drawing.Point(6, 176);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 17);
            this.label7.TabIndex = 14;
            this.label7.Text = "3";
            // 
            // label3
            // 
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(236, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(419, 51);
            this.label3.TabIndex = 15;
            this.label3.Text = "FAM addon.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(6, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(16, 17);
            this.label4.TabIndex = 16;
            this.label4.Text = "2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(28, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(198, 17);
            this.label2.TabIndex = 18;
            this.label2.Text = "FAM";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(6, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "1";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lblAddons);
            this.tabPage2.Controls.Add(this.cbAddons);
            this.tabPage2.Controls.Add(this.btnRegisterOtherAddons);
            this.tabPage2.Controls.Add(this.btnRegisterCCP);
            this.tabPage2.Controls.Add(this.btnTrialCCP);
            this.tabPage2.Controls.Add(this.lblCCPStatus);
            this.tabPage2.Controls.Add(this.lbltempCCP);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(788, 516);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Other addons";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lblAddons
            // 
            this.lblAddons.AutoSize = true;
            this.lblAddons.ControlCode = null;
            this.lblAddons.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblAddons.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblAddons.Location = new System.Drawing.Point(6, 149);
            this.lblAddons.Name = "lblAddons";
            this.lblAddons.Size = new System.Drawing.Size(105, 17);
            this.lblAddons.TabIndex = 47;
            this.lblAddons.Text = "Addon";
            // 
            // cbAddons
            // 
            this.cbAddons.AllowDrop = true;
            this.cbAddons.AllowEmptyString = true;
            this.cbAddons.AllowNonListItem = false;
            this.cbAddons.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbAddons.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAddons.AutoFocusToPreviousControl = true;
            this.cbAddons.AutoFoucsToNextControl = true;
            this.cbAddons.ControlCode = null;
            this.cbAddons.ControlValue = null;
            this.cbAddons.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAddons.FormattingEnabled = true;
            this.cbAddons.HasControlKeyPressed = false;
            this.cbAddons.Items.AddRange(new object[] {
            "3006:Addon"});
            this.cbAddons.Location = new System.Drawing.Point(117, 148);
            this.cbAddons.Name = "cbAddons";
            this.cbAddons.Size = new System.Drawing.Size(255, 24);
            this.cbAddons.TabIndex = 46;
            // 
            // btnRegisterOtherAddons
            // 
            this.btnRegisterOtherAddons.ButtonValue = null;
            this.btnRegisterOtherAddons.ControlCode = null;
            this.btnRegisterOtherAddons.Location = new System.Drawing.Point(656, 143);
            this.btnRegisterOtherAddons.Name = "btnRegisterOtherAddons";
            this.btnRegisterOtherAddons.Size = new System.Drawing.Size(120, 27);
            this.btnRegisterOtherAddons.TabIndex = 43;
            this.btnRegisterOtherAddons.Text = "Register";
            this.btnRegisterOtherAddons.UseVisualStyleBackColor = true;
            this.btnRegisterOtherAddons.Click += new System.EventHandler(this.btnRegisterOtherAddons_Click);
            // 
            // btnRegisterCCP
            // 
            this.btnRegisterCCP.ButtonValue = null;
            this.btnRegisterCCP.ControlCode = null;
            this.btnRegisterCCP.Location = new System.Drawing.Point(656, 43);
            this.btnRegisterCCP.Name = "btnRegisterCCP";
            this.btnRegisterCCP.Size = new System.Drawing.Size(120, 27);
            this.btnRegisterCCP.TabIndex = 43;
            this.btnRegisterCCP.Text = "Register";
            this.btnRegisterCCP.UseVisualStyleBackColor = true;
            this.btnRegisterCCP.Click += new System.EventHandler(this.btnRegisterCCP_Click);
            // 
            // btnTrialCCP
            // 
            this.btnTrialCCP.ButtonValue = null;
            this.btnTrialCCP.ControlCode = null;
            this.btnTrialCCP.Location = new System.Drawing.Point(656, 10);
            this.btnTrialCCP.Name = "btnTrialCCP";
            this.btnTrialCCP.Size = new System.Drawing.Size(120, 27);
            this.btnTrialCCP.TabIndex = 42;
            this.btnTrialCCP.Text = "Try demo";
            this.btnTrialCCP.UseVisualStyleBackColor = true;
            this.btnTrialCCP.Click += new System.EventHandler(this.btnTrialCCP_Click);
            // 
            // lblCCPStatus
            // 
            this.lblCCPStatus.AutoSize = true;
            this.lblCCPStatus.ControlCode = null;
            this.lblCCPStatus.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCCPStatus.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblCCPStatus.Location = new System.Drawing.Point(3, 54);
            this.lblCCPStatus.Name = "lblCCPStatus";
            this.lblCCPStatus.Size = new System.Drawing.Size(53, 17);
            this.lblCCPStatus.TabIndex = 45;
            this.lblCCPStatus.Text = "Not registered";
            // 
            // lbltempCCP
            // 
            this.lbltempCCP.AutoSize = true;
            this.lbltempCCP.ControlCode = null;
            this.lbltempCCP.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbltempCCP.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.lbltempCCP.Location = new System.Drawing.Point(418, 54);
            this.lbltempCCP.Name = "lbltempCCP";
            this.lbltempCCP.Size = new System.Drawing.Size(45, 17);
            this.lbltempCCP.TabIndex = 44;
            this.lbltempCCP.Text = "Temp serial:";
            // 
            // label23
            // 
            this.label23.ControlCode = null;
            this.label23.Location = new System.Drawing.Point(233, 3);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(419, 51);
            this.label23.TabIndex = 40;
            this.label23.Text = "CCP addon.";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ControlCode = null;
            this.label24.Location = new System.Drawing.Point(25, 3);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(184, 17);
            this.label24.TabIndex = 41;
            this.label24.Text = "CCP";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ControlCode = null;
            this.label25.Location = new System.Drawing.Point(3, 3);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(16, 17);
            this.label25.TabIndex = 39;
            this.label25.Text = "1";
            // 
            // frmAddons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(799, 548);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddons";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Addons";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ZenbeVia.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ZenbeVia.Windows.Forms.Button btnRegisterFAM;
        private ZenbeVia.Windows.Forms.Label lblProductionStatus;
        private ZenbeVia.Windows.Forms.Label lblKOTStatus;
        private ZenbeVia.Windows.Forms.Label lblSyncStatus;
        private ZenbeVia.Windows.Forms.Label lblPDTStatus;
        private ZenbeVia.Windows.Forms.Button btnFAMTryTrial;
        private ZenbeVia.Windows.Forms.Label lblFAMStatus;
        private ZenbeVia.Windows.Forms.Label lblMFRSerial;
        private ZenbeVia.Windows.Forms.Label lblKOTSerial;
        private ZenbeVia.Windows.Forms.Label lblSyncTempSerial;
        private ZenbeVia.Windows.Forms.Label lblPDTTempSerial;
        private ZenbeVia.Windows.Forms.Label lblFAMTempSerial;
        private ZenbeVia.Windows.Forms.Button btnProductionRegister;
        private ZenbeVia.Windows.Forms.Button btnKOTRegister;
        private ZenbeVia.Windows.Forms.Button btnRegisterSync;
        private ZenbeVia.Windows.Forms.Button btnRegisterPDT;
        private ZenbeVia.Windows.Forms.Button btnMFRTrial;
        private ZenbeVia.Windows.Forms.Button btnKOTTraial;
        private ZenbeVia.Windows.Forms.Button btnSyncTryTrial;
        private ZenbeVia.Windows.Forms.Button btnPDTTryTrial;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator5;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator4;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator3;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage2;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.Button button2;
        private ZenbeVia.Windows.Forms.Button btnTryOwnersAppDemo;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator6;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.Button btnRegisterCCP;
        private ZenbeVia.Windows.Forms.Button btnTrialCCP;
        private ZenbeVia.Windows.Forms.Label lblCCPStatus;
        private ZenbeVia.Windows.Forms.Label lbltempCCP;
        private ZenbeVia.Windows.Forms.Label label23;
        private ZenbeVia.Windows.Forms.Label label24;
        private ZenbeVia.Windows.Forms.Label label25;
        private ZenbeVia.Windows.Forms.Label lblAddons;
        private ZenbeVia.Windows.Forms.ComboBox cbAddons;
        private ZenbeVia.Windows.Forms.Button btnRegisterOtherAddons;
    }
}
