namespace JalroNia
{
    public partial class frmMain
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRejectedSt.DefaultCellStyle = dataGridViewCellStyle33;
            this.dgvRejectedSt.FirstVisibleWritableColumnIndex = 0;
            this.dgvRejectedSt.GridViewCode = "FINISHED GOOD RECEIPT";
            this.dgvRejectedSt.LastKey = System.Windows.Forms.Keys.None;
            this.dgvRejectedSt.Location = new System.Drawing.Point(2, 1);
            this.dgvRejectedSt.MoveToNextOnEnterKey = true;
            this.dgvRejectedSt.Name = "dgvRejectedSt";
            this.dgvRejectedSt.ReadOnly = true;
            this.dgvRejectedSt.RequiredColumnIndex = 0;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRejectedSt.RowHeadersDefaultCellStyle = dataGridViewCellStyle34;
            this.dgvRejectedSt.RowHeadersWidth = 15;
            this.dgvRejectedSt.ShowAutoSummary = false;
            this.dgvRejectedSt.ShowSummaryRow = false;
            this.dgvRejectedSt.Size = new System.Drawing.Size(425, 114);
            this.dgvRejectedSt.TabIndex = 4;
            this.dgvRejectedSt.UserNavigation = false;
            this.dgvRejectedSt.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRejectedSt_CellDoubleClick);
            // 
            // tabRejectedBTI
            // 
            this.tabRejectedBTI.Controls.Add(this.dgvRejectedBTI);
            this.tabRejectedBTI.Location = new System.Drawing.Point(4, 22);
            this.tabRejectedBTI.Name = "tabRejectedBTI";
            this.tabRejectedBTI.Size = new System.Drawing.Size(433, 117);
            this.tabRejectedBTI.TabIndex = 5;
            this.tabRejectedBTI.Text = "Rejected BTI";
            this.tabRejectedBTI.UseVisualStyleBackColor = true;
            // 
            // dgvRejectedBTI
            // 
            this.dgvRejectedBTI.AllowUserToAddRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvRejectedBTI.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRejectedBTI.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRejectedBTI.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRejectedBTI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRejectedBTI.ControlCode = null;
            this.dgvRejectedBTI.CustomeErrorText = "";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRejectedBTI.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvRejectedBTI.FirstVisibleWritableColumnIndex = 0;
            this.dgvRejectedBTI.GridViewCode = "FINISHED GOOD RECEIPT";
            this.dgvRejectedBTI.LastKey = System.Windows.Forms.Keys.None;
            this.dgvRejectedBTI.Location = new System.Drawing.Point(2, 1);
            this.dgvRejectedBTI.MoveToNextOnEnterKey = true;
            this.dgvRejectedBTI.Name = "dgvRejectedBTI";
            this.dgvRejectedBTI.ReadOnly = true;
            this.dgvRejectedBTI.RequiredColumnIndex = 0;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRejectedBTI.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRejectedBTI.RowHeadersWidth = 15;
            this.dgvRejectedBTI.ShowAutoSummary = false;
            this.dgvRejectedBTI.ShowSummaryRow = false;
            this.dgvRejectedBTI.Size = new System.Drawing.Size(428, 114);
            this.dgvRejectedBTI.TabIndex = 5;
            this.dgvRejectedBTI.UserNavigation = false;
            this.dgvRejectedBTI.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRejectedBTI_CellDoubleClick);
            // 
            // lblProductActivationDetails
            // 
            this.lblProductActivationDetails.AutoSize = true;
            this.lblProductActivationDetails.ControlCode = null;
            this.lblProductActivationDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductActivationDetails.ForeColor = System.Drawing.Color.CadetBlue;
            this.lblProductActivationDetails.Location = new System.Drawing.Point(695, 4);
            this.lblProductActivationDetails.Name = "lblProductActivationDetails";
            this.lblProductActivationDetails.Size = new System.Drawing.Size(130, 17);
            this.lblProductActivationDetails.TabIndex = 20;
            this.lblProductActivationDetails.Text = "Product Activation";
            this.lblProductActivationDetails.Visible = false;
            this.lblProductActivationDetails.Click += new System.EventHandler(this.lblProductActivationDetails_Click);
            // 
            // txtShortCut
            // 
            this.txtShortCut.AllowEmptyString = true;
            this.txtShortCut.AutoFocusToPreviousControl = true;
            this.txtShortCut.AutoFoucsToNextControl = true;
            this.txtShortCut.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtShortCut.ControlCode = null;
            this.txtShortCut.ControlValue = null;
            this.txtShortCut.HideSelection = false;
            this.txtShortCut.IsValueChanged = false;
            this.txtShortCut.Location = new System.Drawing.Point(2, 568);
            this.txtShortCut.Name = "txtShortCut";
            this.txtShortCut.Size = new System.Drawing.Size(58, 20);
            this.txtShortCut.TabIndex = 14;
            this.txtShortCut.TextChanged += new System.EventHandler(this.txtShortCut_TextChanged_1);
            this.txtShortCut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtShortCut_KeyDown);
            // 
            // btnIndicator
            // 
            this.btnIndicator.BackColor = System.Drawing.Color.Red;
            this.btnIndicator.ButtonValue = null;
            this.btnIndicator.ControlCode = null;
            this.btnIndicator.Enabled = false;
            this.btnIndicator.Location = new System.Drawing.Point(548, -1);
            this.btnIndicator.Name = "btnIndicator";
            this.btnIndicator.Size = new System.Drawing.Size(57, 20);
            this.btnIndicator.TabIndex = 10;
            this.btnIndicator.Text = "OFFLINE";
            this.btnIndicator.UseVisualStyleBackColor = false;
            this.btnIndicator.Visible = false;
            this.btnIndicator.Click += new System.EventHandler(this.btnIndicator_Click);
            // 
            // btnBranchShow
            // 
            this.btnBranchShow.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnBranchShow.BackgroundImage = global::JalroNia.Properties.Resources.OFF_BUTTON1;
            this.btnBranchShow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBranchShow.ButtonValue = null;
            this.btnBranchShow.ControlCode = null;
            this.btnBranchShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBranchShow.Location = new System.Drawing.Point(1056, 0);
            this.btnBranchShow.Name = "btnBranchShow";
            this.btnBranchShow.Size = new System.Drawing.Size(56, 24);
            this.btnBranchShow.TabIndex = 8;
            this.btnBranchShow.Tag = "1";
            this.btnBranchShow.UseVisualStyleBackColor = true;
            this.btnBranchShow.Visible = false;
            this.btnBranchShow.Click += new System.EventHandler(this.btnBranchShow_Click);
            // 
            // pnlBranch
            // 
            this.pnlBranch.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pnlBranch.ControlCode = null;
            this.pnlBranch.Controls.Add(this.btnSetPassword);
            this.pnlBranch.Controls.Add(this.txtPassword);
            this.pnlBranch.Controls.Add(this.lblPassword);
            this.pnlBranch.Controls.Add(this.btnSetUser);
            this.pnlBranch.Controls.Add(this.label4);
            this.pnlBranch.Controls.Add(this.cbUsers);
            this.pnlBranch.Controls.Add(this.btnBranchSet);
            this.pnlBranch.Controls.Add(this.cbBranch);
            this.pnlBranch.Controls.Add(this.lblSelectBranch);
            this.pnlBranch.Location = new System.Drawing.Point(1058, 26);
            this.pnlBranch.Name = "pnlBranch";
            this.pnlBranch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlBranch.Size = new System.Drawing.Size(168, 126);
            this.pnlBranch.TabIndex = 6;
            this.pnlBranch.Visible = false;
            // 
            // btnSetPassword
            // 
            this.btnSetPassword.ButtonValue = null;
            this.btnSetPassword.ControlCode = null;
            this.btnSetPassword.Location = new System.Drawing.Point(135, 93);
            this.btnSetPassword.Name = "btnSetPassword";
            this.btnSetPassword.Size = new System.Drawing.Size(31, 22);
            this.btnSetPassword.TabIndex = 8;
            this.btnSetPassword.Text = "Set";
            this.btnSetPassword.UseVisualStyleBackColor = true;
            this.btnSetPassword.Click += new System.EventHandler(this.btnSetPassword_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.AllowEmptyString = true;
            this.txtPassword.AutoFocusToPreviousControl = true;
            this.txtPassword.AutoFoucsToNextControl = true;
            this.txtPassword.ControlCode = null;
            this.txtPassword.ControlValue = null;
            this.txtPassword.HideSelection = false;
            this.txtPassword.IsValueChanged = false;
            this.txtPassword.Location = new System.Drawing.Point(9, 95);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(123, 20);
            this.txtPassword.TabIndex = 7;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.ControlCode = null;
            this.lblPassword.Location = new System.Drawing.Point(8, 79);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(53, 13);
            this.lblPassword.TabIndex = 6;
            this.lblPassword.Text = "Password";
            // 
            // btnSetUser
            // 
            this.btnSetUser.ButtonValue = null;
            this.btnSetUser.ControlCode = null;
            this.btnSetUser.Location = new System.Drawing.Point(135, 54);
            this.btnSetUser.Name = "btnSetUser";
            this.btnSetUser.Size = new System.Drawing.Size(31, 22);
            this.btnSetUser.TabIndex = 5;
            this.btnSetUser.Text = "Set";
            this.btnSetUser.UseVisualStyleBackColor = true;
            this.btnSetUser.Click += new System.EventHandler(this.btnSetUser_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(6, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Users";
            // 
            // cbUsers
            // 
            this.cbUsers.AllowDrop = true;
            this.cbUsers.AllowEmptyString = true;
            this.cbUsers.AllowNonListItem = true;
            this.cbUsers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbUsers.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUsers.AutoFocusToPreviousControl = true;
            this.cbUsers.AutoFoucsToNextControl = true;
            this.cbUsers.ControlCode = null;
            this.cbUsers.ControlValue = null;
            this.cbUsers.FormattingEnabled = true;
            this.cbUsers.HasControlKeyPressed = false;
            this.cbUsers.IsValueChanged = false;
            this.cbUsers.Location = new System.Drawing.Point(6, 55);
            this.cbUsers.Name = "cbUsers";
            this.cbUsers.Size = new System.Drawing.Size(126, 21);
            this.cbUsers.TabIndex = 3;
            // 
            // btnBranchSet
            // 
            this.btnBranchSet.ButtonValue = null;
            this.btnBranchSet.ControlCode = null;
            this.btnBranchSet.Location = new System.Drawing.Point(133, 15);
            this.btnBranchSet.Name = "btnBranchSet";
            this.btnBranchSet.Size = new System.Drawing.Size(31, 23);
            this.btnBranchSet.TabIndex = 2;
            this.btnBranchSet.Text = "Set";
            this.btnBranchSet.UseVisualStyleBackColor = true;
            this.btnBranchSet.Click += new System.EventHandler(this.btnBranchSet_Click);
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
            this.cbBranch.IsValueChanged = false;
            this.cbBranch.Location = new System.Drawing.Point(6, 17);
            this.cbBranch.Name = "cbBranch";
            this.cbBranch.Size = new System.Drawing.Size(126, 21);
            this.cbBranch.TabIndex = 1;
            this.cbBranch.SelectedIndexChanged += new System.EventHandler(this.cbBranch_SelectedIndexChanged);
            // 
            // lblSelectBranch
            // 
            this.lblSelectBranch.AutoSize = true;
            this.lblSelectBranch.ControlCode = null;
            this.lblSelectBranch.Location = new System.Drawing.Point(8, 1);
            this.lblSelectBranch.Name = "lblSelectBranch";
            this.lblSelectBranch.Size = new System.Drawing.Size(74, 13);
            this.lblSelectBranch.TabIndex = 0;
            this.lblSelectBranch.Text = "Select Branch";
            this.lblSelectBranch.Click += new System.EventHandler(this.lblSelectBranch_Click);
            // 
            // statusBar1
            // 
            this.statusBar1.ControlCode = null;
            this.statusBar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusBar1.Location = new System.Drawing.Point(83, 644);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.pProduct,
            this.PFinacialYear,
            this.PUser,
            this.PDate,
            this.stProgress,
            this.stBranchID,
            this.stSyncDownloadTime,
            this.stSyncUploadTime1});
            this.statusBar1.ShowPanels = true;
            this.statusBar1.Size = new System.Drawing.Size(1146, 18);
            this.statusBar1.SizingGrip = false;
            this.statusBar1.TabIndex = 0;
            // 
            // pProduct
            // 
            this.pProduct.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.pProduct.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.Raised;
            this.pProduct.Name = "pProduct";
            this.pProduct.Text = "Product:Briterel ERP 8.0";
            this.pProduct.Width = 221;
            // 
            // PFinacialYear
            // 
            this.PFinacialYear.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.PFinacialYear.Name = "PFinacialYear";
            this.PFinacialYear.Text = "21-22";
            this.PFinacialYear.Width = 132;
            // 
            // PUser
            // 
            this.PUser.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.PUser.Name = "PUser";
            this.PUser.Text = "BRITEREL";
            this.PUser.Width = 132;
            // 
            // PDate
            // 
            this.PDate.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.PDate.Name = "PDate";
            this.PDate.Text = "15/Apr/2021";
            this.PDate.Width = 132;
            // 
            // stProgress
            // 
            this.stProgress.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.stProgress.Name = "stProgress";
            this.stProgress.Text = "Software update available";
            this.stProgress.Width = 132;
            // 
            // stBranchID
            // 
            this.stBranchID.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.stBranchID.Name = "stBranchID";
            this.stBranchID.Text = "Off-Line";
            this.stBranchID.Width = 132;
            // 
            // stSyncDownloadTime
            // 
            this.stSyncDownloadTime.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.stSyncDownloadTime.Name = "stSyncDownloadTime";
            this.stSyncDownloadTime.Text = "Last Synchronized Time:";
            this.stSyncDownloadTime.Width = 132;
            // 
            // stSyncUploadTime1
            // 
            this.stSyncUploadTime1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.stSyncUploadTime1.Name = "stSyncUploadTime1";
            this.stSyncUploadTime1.Width = 132;
            // 
            // pnlRemainder
            // 
            this.pnlRemainder.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.pnlRemainder.ControlCode = null;
            this.pnlRemainder.Controls.Add(this.label2);
            this.pnlRemainder.Controls.Add(this.label1);
            this.pnlRemainder.Controls.Add(this.dgvReminder);
            this.pnlRemainder.Location = new System.Drawing.Point(962, 489);
            this.pnlRemainder.Name = "pnlRemainder";
            this.pnlRemainder.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlRemainder.Size = new System.Drawing.Size(262, 149);
            this.pnlRemainder.TabIndex = 4;
            this.pnlRemainder.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(239, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "X";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(8, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(184, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Need to check Your Production Tasks ..";
            // 
            // dgvReminder
            // 
            this.dgvReminder.AllowUserToAddRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvReminder.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvReminder.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReminder.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvReminder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReminder.ControlCode = null;
            this.dgvReminder.CustomeErrorText = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReminder.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvReminder.FirstVisibleWritableColumnIndex = 0;
            this.dgvReminder.GridViewCode = null;
            this.dgvReminder.LastKey = System.Windows.Forms.Keys.None;
            this.dgvReminder.Location = new System.Drawing.Point(3, 20);
            this.dgvReminder.MoveToNextOnEnterKey = true;
            this.dgvReminder.Name = "dgvReminder";
            this.dgvReminder.ReadOnly = true;
            this.dgvReminder.RequiredColumnIndex = 0;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReminder.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvReminder.RowHeadersWidth = 15;
            this.dgvReminder.ShowAutoSummary = false;
            this.dgvReminder.ShowSummaryRow = false;
            this.dgvReminder.Size = new System.Drawing.Size(255, 124);
            this.dgvReminder.TabIndex = 0;
            this.dgvReminder.UserNavigation = false;
            this.dgvReminder.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReminder_CellDoubleClick);
            // 
            // pnlNotification
            // 
            this.pnlNotification.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.pnlNotification.ControlCode = null;
            this.pnlNotification.Controls.Add(this.label5);
            this.pnlNotification.Controls.Add(this.label6);
            this.pnlNotification.Controls.Add(this.dgvNotification);
            this.pnlNotification.Location = new System.Drawing.Point(964, 489);
            this.pnlNotification.Name = "pnlNotification";
            this.pnlNotification.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlNotification.Size = new System.Drawing.Size(262, 149);
            this.pnlNotification.TabIndex = 12;
            this.pnlNotification.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(239, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(18, 17);
            this.label5.TabIndex = 2;
            this.label5.Text = "X";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(8, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Notification";
            // 
            // dgvNotification
            // 
            this.dgvNotification.AllowUserToAddRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvNotification.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvNotification.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNotification.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvNotification.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNotification.ControlCode = null;
            this.dgvNotification.CustomeErrorText = "";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvNotification.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvNotification.FirstVisibleWritableColumnIndex = 0;
            this.dgvNotification.GridViewCode = null;
            this.dgvNotification.LastKey = System.Windows.Forms.Keys.None;
            this.dgvNotification.Location = new System.Drawing.Point(3, 20);
            this.dgvNotification.MoveToNextOnEnterKey = true;
            this.dgvNotification.Name = "dgvNotification";
            this.dgvNotification.ReadOnly = true;
            this.dgvNotification.RequiredColumnIndex = 0;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNotification.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvNotification.RowHeadersWidth = 15;
            this.dgvNotification.ShowAutoSummary = false;
            this.dgvNotification.ShowSummaryRow = false;
            this.dgvNotification.Size = new System.Drawing.Size(255, 124);
            this.dgvNotification.TabIndex = 0;
            this.dgvNotification.UserNavigation = false;
            // 
            // tmrBackup
            // 
            this.tmrBackup.ControlCode = null;
            this.tmrBackup.Interval = 60000;
            this.tmrBackup.Tick += new System.EventHandler(this.tmrBackup_Tick);
            // 
            // tmrSync
            // 
            this.tmrSync.ControlCode = null;
            this.tmrSync.Interval = 180000;
            this.tmrSync.Tick += new System.EventHandler(this.tmrSync_Tick);
            // 
            // tmrBTO
            // 
            this.tmrBTO.ControlCode = null;
            this.tmrBTO.Enabled = true;
            this.tmrBTO.Interval = 30000;
            this.tmrBTO.Tick += new System.EventHandler(this.tmrBTO_Tick);
            // 
            // tmr_AutoSyncProgess
            // 
            this.tmr_AutoSyncProgess.ControlCode = null;
            this.tmr_AutoSyncProgess.Interval = 500;
            this.tmr_AutoSyncProgess.Tick += new System.EventHandler(this.tmr_AutoSyncProgess_Tick);
            // 
            // tmrInitiatedStockTransfer
            // 
            this.tmrInitiatedStockTransfer.ControlCode = null;
            this.tmrInitiatedStockTransfer.Interval = 60000;
            this.tmrInitiatedStockTransfer.Tick += new System.EventHandler(this.tmrInitiatedStockTransfer_Tick);
            // 
            // tmrUserMessages
            // 
            this.tmrUserMessages.ControlCode = null;
            this.tmrUserMessages.Enabled = true;
            this.tmrUserMessages.Interval = 6000;
            this.tmrUserMessages.Tick += new System.EventHandler(this.tmrUserMessages_Tick);
            // 
            // tmrLoad
            // 
            this.tmrLoad.ControlCode = null;
            this.tmrLoad.Enabled = true;
            this.tmrLoad.Tick += new System.EventHandler(this.tmrLoad_Tick);
            // 
            // tmrMinAndMaxStockAlert
            // 
            this.tmrMinAndMaxStockAlert.ControlCode = null;
            this.tmrMinAndMaxStockAlert.Enabled = true;
            this.tmrMinAndMaxStockAlert.Interval = 60000;
            this.tmrMinAndMaxStockAlert.Tick += new System.EventHandler(this.tmrMinAndMaxStockAlert_Tick);
            // 
            // tmrStatusChecking
            // 
            this.tmrStatusChecking.ControlCode = null;
            this.tmrStatusChecking.Enabled = true;
            this.tmrStatusChecking.Interval = 120000;
            this.tmrStatusChecking.Tick += new System.EventHandler(this.tmrStatusChecking_Tick);
            // 
            // User
            // 
            this.User.DataPropertyName = "user";
            this.User.HeaderText = "User";
            this.User.Name = "User";
            this.User.Width = 60;
            // 
            // Message
            // 
            this.Message.DataPropertyName = "message";
            this.Message.HeaderText = "Message";
            this.Message.Name = "Message";
            this.Message.ReadOnly = true;
            this.Message.Width = 180;
            // 
            // Time
            // 
            this.Time.DataPropertyName = "time";
            this.Time.HeaderText = "Time";
            this.Time.Name = "Time";
            this.Time.ReadOnly = true;
            this.Time.Width = 120;
            // 
            // FromUserID
            // 
            this.FromUserID.DataPropertyName = "from_user";
            this.FromUserID.HeaderText = "FromUserID";
            this.FromUserID.Name = "FromUserID";
            this.FromUserID.ReadOnly = true;
            this.FromUserID.Visible = false;
            // 
            // timer1
            // 
            this.timer1.ControlCode = null;
            this.timer1.Enabled = true;
            this.timer1.Interval = 600000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::JalroNia.Properties.Resources.bg8;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1229, 662);
            this.CloseOnEscape = false;
            this.Controls.Add(this.btnShowUsrMsg);
            this.Controls.Add(this.pnlUserMessages);
            this.Controls.Add(this.pnlTempStockTransfer);
            this.Controls.Add(this.btnTempStockTransfer);
            this.Controls.Add(this.pnlMinAndMaxStockAlert);
            this.Controls.Add(this.lblRemoteConnection);
            this.Controls.Add(this.btnPendingBTO);
            this.Controls.Add(this.lblAutoSyncProgress);
            this.Controls.Add(this.pnlBTO);
            this.Controls.Add(this.lblProductActivationDetails);
            this.Controls.Add(this.btnSync);
            this.Controls.Add(this.txtSyncTime);
            this.Controls.Add(this.txtShortCut);
            this.Controls.Add(this.btnIndicator);
            this.Controls.Add(this.btnBranchShow);
            this.Controls.Add(this.pnlBranch);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.pnlRemainder);
            this.Controls.Add(this.pnlNotification);
            this.Controls.Add(this.lblHelpLineNumbers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Briterel ERP 8.0";
            this.UseCustomeFormDesign = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.MdiChildActivate += new System.EventHandler(this.frmMain_MdiChildActivate);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.pnlUserMessages.ResumeLayout(false);
            this.pnlUserMessages.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserMessages)).EndInit();
            this.pnlTempStockTransfer.ResumeLayout(false);
            this.pnlTempStockTransfer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTempStockTransfer)).EndInit();
            this.pnlMinAndMaxStockAlert.ResumeLayout(false);
            this.pnlMinAndMaxStockAlert.PerformLayout();
            this.pnlBTO.ResumeLayout(false);
            this.pnlBTO.PerformLayout();
            this.tabNotificationForApproval.ResumeLayout(false);
            this.tabPendingBTO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingBTO)).EndInit();
            this.tabNonApprovedBTI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingBTI)).EndInit();
            this.tabPendingSO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingSO)).EndInit();
            this.tabPendingST.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingST)).EndInit();
            this.tabRejectedST.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRejectedSt)).EndInit();
            this.tabRejectedBTI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRejectedBTI)).EndInit();
            this.pnlBranch.ResumeLayout(false);
            this.pnlBranch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFinacialYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stBranchID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stSyncDownloadTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stSyncUploadTime1)).EndInit();
            this.pnlRemainder.ResumeLayout(false);
            this.pnlRemainder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReminder)).EndInit();
            this.pnlNotification.ResumeLayout(false);
            this.pnlNotification.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotification)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
