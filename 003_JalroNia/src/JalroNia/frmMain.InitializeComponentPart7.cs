/*
 * Sets size, position, fonts, grid cell styles and event handlers on existing message,
 * stock-transfer, stock-alert and approval-tab panels, all hidden at start.
 */
using DevExpress.XtraEditors;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ValvoLio;
using System;
using System.Globalization;
using System.Management;
using System.ServiceProcess;
using System.Windows.Forms;

namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Font family for every Font built in InitializeComponentPart7, so changing it restyles
        /// all those controls and grid cells together.
        /// </summary>
        private string fm = "Microsoft Sans Serif";

        /// <summary>
        /// Configures controls without creating them, so they and fm must exist before this runs.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            btnShowUsrMsg.Size = new System.Drawing.Size(39, 23);
            btnShowUsrMsg.TabIndex = 38;
            btnShowUsrMsg.UseVisualStyleBackColor = false;
            btnShowUsrMsg.Visible = false;
            this.btnShowUsrMsg.Click += new System.EventHandler(this.btnShowUsrMsg_Click);
            // 
            // pnlUserMessages
            // 
            this.pnlUserMessages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUserMessages.ControlCode = null;
            this.pnlUserMessages.Controls.Add(this.btnMsgMinimize);
            this.pnlUserMessages.Controls.Add(this.cbMsgUsersTo);
            this.pnlUserMessages.Controls.Add(this.btnSendMessage);
            this.pnlUserMessages.Controls.Add(this.txtUserMessage);
            this.pnlUserMessages.Controls.Add(this.dgvUserMessages);
            this.pnlUserMessages.Controls.Add(this.label9);
            this.pnlUserMessages.Location = new System.Drawing.Point(84, 280);
            this.pnlUserMessages.Name = "pnlUserMessages";
            this.pnlUserMessages.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlUserMessages.Size = new System.Drawing.Size(376, 294);
            this.pnlUserMessages.TabIndex = 36;
            this.pnlUserMessages.Visible = false;
            // 
            // btnMsgMinimize
            // 
            this.btnMsgMinimize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnMsgMinimize.ButtonValue = null;
            this.btnMsgMinimize.ControlCode = null;
            this.btnMsgMinimize.FlatAppearance.BorderSize = 0;
            this.btnMsgMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMsgMinimize.ForeColor = System.Drawing.SystemColors.Control;
            this.btnMsgMinimize.Image = global::JalroNia.Properties.Resources.LessStock;
            this.btnMsgMinimize.Location = new System.Drawing.Point(342, 3);
            this.btnMsgMinimize.Name = "btnMsgMinimize";
            this.btnMsgMinimize.Size = new System.Drawing.Size(30, 24);
            this.btnMsgMinimize.TabIndex = 125;
            this.btnMsgMinimize.UseVisualStyleBackColor = true;
            this.btnMsgMinimize.Click += new System.EventHandler(this.btnMsgMinimize_Click);
            // 
            // cbMsgUsersTo
            // 
            this.cbMsgUsersTo.AllowDrop = true;
            this.cbMsgUsersTo.AllowEmptyString = true;
            this.cbMsgUsersTo.AllowNonListItem = false;
            this.cbMsgUsersTo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMsgUsersTo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMsgUsersTo.AutoFocusToPreviousControl = true;
            this.cbMsgUsersTo.AutoFoucsToNextControl = false;
            this.cbMsgUsersTo.ControlCode = null;
            this.cbMsgUsersTo.ControlValue = null;
            this.cbMsgUsersTo.FormattingEnabled = true;
            this.cbMsgUsersTo.HasControlKeyPressed = false;
            this.cbMsgUsersTo.IsValueChanged = false;
            this.cbMsgUsersTo.Location = new System.Drawing.Point(2, 235);
            this.cbMsgUsersTo.Name = "cbMsgUsersTo";
            this.cbMsgUsersTo.RefreshOnFocus = false;
            this.cbMsgUsersTo.Size = new System.Drawing.Size(371, 21);
            this.cbMsgUsersTo.TabIndex = 124;
            this.cbMsgUsersTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbMsgUsersTo_KeyUp);
            // 
            // btnSendMessage
            // 
            this.btnSendMessage.BackColor = System.Drawing.Color.Blue;
            this.btnSendMessage.ButtonValue = null;
            this.btnSendMessage.ControlCode = null;
            this.btnSendMessage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendMessage.Font = new System.Drawing.Font(fm, (float)(10), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendMessage.ForeColor = System.Drawing.SystemColors.Control;
            this.btnSendMessage.Location = new System.Drawing.Point(290, 260);
            this.btnSendMessage.Name = "btnSendMessage";
            this.btnSendMessage.Size = new System.Drawing.Size(83, 31);
            this.btnSendMessage.TabIndex = 123;
            this.btnSendMessage.Text = "&SEND";
            this.btnSendMessage.UseVisualStyleBackColor = false;
            this.btnSendMessage.Click += new System.EventHandler(this.btnSendMessage_Click);
            // 
            // txtUserMessage
            // 
            this.txtUserMessage.AllowEmptyString = true;
            this.txtUserMessage.AutoFocusToPreviousControl = true;
            this.txtUserMessage.AutoFoucsToNextControl = false;
            this.txtUserMessage.ControlCode = null;
            this.txtUserMessage.ControlValue = null;
            this.txtUserMessage.Font = new System.Drawing.Font(fm, (float)(13), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserMessage.HideSelection = false;
            this.txtUserMessage.IsValueChanged = false;
            this.txtUserMessage.Location = new System.Drawing.Point(2, 262);
            this.txtUserMessage.Name = "txtUserMessage";
            this.txtUserMessage.Size = new System.Drawing.Size(283, 27);
            this.txtUserMessage.TabIndex = 122;
            this.txtUserMessage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUserMessage_KeyDown);
            // 
            // dgvUserMessages
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvUserMessages.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(fm, (float)(8));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUserMessages.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvUserMessages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUserMessages.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.dgvUserMessages.ControlCode = null;
            this.dgvUserMessages.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(fm, (float)(8));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUserMessages.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvUserMessages.FirstVisibleWritableColumnIndex = 0;
            this.dgvUserMessages.GridViewCode = null;
            this.dgvUserMessages.LastKey = System.Windows.Forms.Keys.None;
            this.dgvUserMessages.Location = new System.Drawing.Point(2, 32);
            this.dgvUserMessages.MoveToNextOnEnterKey = true;
            this.dgvUserMessages.Name = "dgvUserMessages";
            this.dgvUserMessages.RequiredColumnIndex = 0;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font(fm, (float)(8));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUserMessages.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvUserMessages.RowHeadersVisible = false;
            this.dgvUserMessages.ShowAutoSummary = false;
            this.dgvUserMessages.ShowSummaryRow = false;
            this.dgvUserMessages.Size = new System.Drawing.Size(369, 195);
            this.dgvUserMessages.TabIndex = 120;
            this.dgvUserMessages.UserNavigation = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "username";
            this.dataGridViewTextBoxColumn1.HeaderText = "FROM";
            this.dataGridViewTextBoxColumn1.Name = "FROM";
            this.dataGridViewTextBoxColumn1.Width = 60;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "message";
            this.dataGridViewTextBoxColumn2.HeaderText = "MESSAGE";
            this.dataGridViewTextBoxColumn2.Name = "MESSAGE";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 180;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "messagedatetime";
            this.dataGridViewTextBoxColumn3.HeaderText = "TIME";
            this.dataGridViewTextBoxColumn3.Name = "TIME";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 120;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "purchasetrkey";
            this.dataGridViewTextBoxColumn4.HeaderText = "PTI";
            this.dataGridViewTextBoxColumn4.Name = "PTI";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Location = new System.Drawing.Point(6, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 13);
            this.label9.TabIndex = 118;
            this.label9.Text = "User Messages";
            // 
            // pnlTempStockTransfer
            // 
            this.pnlTempStockTransfer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTempStockTransfer.ControlCode = null;
            this.pnlTempStockTransfer.Controls.Add(this.label3);
            this.pnlTempStockTransfer.Controls.Add(this.btnCloseTempStockTransfer);
            this.pnlTempStockTransfer.Controls.Add(this.dgvTempStockTransfer);
            this.pnlTempStockTransfer.Location = new System.Drawing.Point(461, 330);
            this.pnlTempStockTransfer.Name = "pnlTempStockTransfer";
            this.pnlTempStockTransfer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTempStockTransfer.Size = new System.Drawing.Size(396, 282);
            this.pnlTempStockTransfer.TabIndex = 34;
            this.pnlTempStockTransfer.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(3, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 13);
            this.label3.TabIndex = 117;
            this.label3.Text = "Temp Stock Transfers";
            // 
            // btnCloseTempStockTransfer
            // 
            this.btnCloseTempStockTransfer.ButtonValue = null;
            this.btnCloseTempStockTransfer.ControlCode = null;
            this.btnCloseTempStockTransfer.FlatAppearance.BorderSize = 0;
            this.btnCloseTempStockTransfer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseTempStockTransfer.Image = global::JalroNia.Properties.Resources.CloseAll;
            this.btnCloseTempStockTransfer.Location = new System.Drawing.Point(360, 3);
            this.btnCloseTempStockTransfer.Name = "btnCloseTempStockTransfer";
            this.btnCloseTempStockTransfer.Size = new System.Drawing.Size(30, 24);
            this.btnCloseTempStockTransfer.TabIndex = 116;
            this.btnCloseTempStockTransfer.UseVisualStyleBackColor = true;
            this.btnCloseTempStockTransfer.Click += new System.EventHandler(this.btnCloseTempStockTransfer_Click);
            // 
            // dgvTempStockTransfer
            // 
            this.dgvTempStockTransfer.AllowUserToAddRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvTempStockTransfer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font(fm, (float)(8));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTempStockTransfer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvTempStockTransfer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTempStockTransfer.ControlCode = null;
            this.dgvTempStockTransfer.CustomeErrorText = "";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font(fm, (float)(8));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTempStockTransfer.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvTempStockTransfer.FirstVisibleWritableColumnIndex = 0;
            this.dgvTempStockTransfer.GridViewCode = null;
            this.dgvTempStockTransfer.LastKey = System.Windows.Forms.Keys.None;
            this.dgvTempStockTransfer.Location = new System.Drawing.Point(2, 30);
            this.dgvTempStockTransfer.MoveToNextOnEnterKey = true;
            this.dgvTempStockTransfer.Name = "dgvTempStockTransfer";
            this.dgvTempStockTransfer.RequiredColumnIndex = 0;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font(fm, (float)(8));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTempStockTransfer.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvTempStockTransfer.RowHeadersVisible = false;
            this.dgvTempStockTransfer.ShowAutoSummary = false;
            this.dgvTempStockTransfer.ShowSummaryRow = false;
            this.dgvTempStockTransfer.Size = new System.Drawing.Size(391, 246);
            this.dgvTempStockTransfer.TabIndex = 0;
            this.dgvTempStockTransfer.UserNavigation = false;
            this.dgvTempStockTransfer.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTempStockTransfer_CellDoubleClick);
            // 
            // btnTempStockTransfer
            // 
            this.btnTempStockTransfer.ButtonValue = null;
            this.btnTempStockTransfer.ControlCode = null;
            this.btnTempStockTransfer.Location = new System.Drawing.Point(962, 2);
            this.btnTempStockTransfer.Name = "btnTempStockTransfer";
            this.btnTempStockTransfer.Size = new System.Drawing.Size(40, 23);
            this.btnTempStockTransfer.TabIndex = 32;
            this.btnTempStockTransfer.Text = "TSTi";
            this.btnTempStockTransfer.UseVisualStyleBackColor = true;
            this.btnTempStockTransfer.Visible = false;
            this.btnTempStockTransfer.Click += new System.EventHandler(this.btnTempStockTransfer_Click);
            // 
            // pnlMinAndMaxStockAlert
            // 
            this.pnlMinAndMaxStockAlert.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMinAndMaxStockAlert.ControlCode = null;
            this.pnlMinAndMaxStockAlert.Controls.Add(this.chkPurchaser);
            this.pnlMinAndMaxStockAlert.Controls.Add(this.cbPurchaser);
            this.pnlMinAndMaxStockAlert.Controls.Add(this.lblMaxStock);
            this.pnlMinAndMaxStockAlert.Controls.Add(this.lblMinStock);
            this.pnlMinAndMaxStockAlert.Controls.Add(this.btnPnlStockAlertClose);
            this.pnlMinAndMaxStockAlert.Controls.Add(this.maxstock);
            this.pnlMinAndMaxStockAlert.Controls.Add(this.minstock);
            this.pnlMinAndMaxStockAlert.Location = new System.Drawing.Point(688, 509);
            this.pnlMinAndMaxStockAlert.Name = "pnlMinAndMaxStockAlert";
            this.pnlMinAndMaxStockAlert.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMinAndMaxStockAlert.Size = new System.Drawing.Size(268, 131);
            this.pnlMinAndMaxStockAlert.TabIndex = 30;
            this.pnlMinAndMaxStockAlert.Visible = false;
            // 
            // chkPurchaser
            // 
            this.chkPurchaser.AutoFoucsToNextControl = true;
            this.chkPurchaser.AutoSize = true;
            this.chkPurchaser.ControlCode = null;
            this.chkPurchaser.ControlValue = null;
            this.chkPurchaser.IsValueChanged = false;
            this.chkPurchaser.Location = new System.Drawing.Point(8, 37);
            this.chkPurchaser.Name = "chkPurchaser";
            this.chkPurchaser.Size = new System.Drawing.Size(74, 17);
            this.chkPurchaser.TabIndex = 120;
            this.chkPurchaser.Text = "Purchaser";
            this.chkPurchaser.UseVisualStyleBackColor = true;
            this.chkPurchaser.CheckedChanged += new System.EventHandler(this.chkPurchaser_CheckedChanged);
            // 
            // cbPurchaser
            // 
            this.cbPurchaser.AllowDrop = true;
            this.cbPurchaser.AllowEmptyString = true;
            this.cbPurchaser.AllowNonListItem = false;
            this.cbPurchaser.AutoFocusToPreviousControl = true;
            this.cbPurchaser.AutoFoucsToNextControl = true;
            this.cbPurchaser.ControlCode = null;
            this.cbPurchaser.ControlValue = null;
            this.cbPurchaser.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbPurchaser.Enabled = false;
            this.cbPurchaser.FormattingEnabled = true;
            this.cbPurchaser.HasControlKeyPressed = false;
            this.cbPurchaser.IsValueChanged = false;
            this.cbPurchaser.Location = new System.Drawing.Point(89, 34);
            this.cbPurchaser.Name = "cbPurchaser";
            this.cbPurchaser.RefreshOnFocus = true;
            this.cbPurchaser.Size = new System.Drawing.Size(168, 21);
            this.cbPurchaser.TabIndex = 119;
            this.cbPurchaser.SelectedIndexChanged += new System.EventHandler(this.cbPurchaser_SelectedIndexChanged);
            // 
            // lblMaxStock
            // 
            this.lblMaxStock.AutoSize = true;
            this.lblMaxStock.ControlCode = null;
            this.lblMaxStock.Font = new System.Drawing.Font(fm, (float)(11), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxStock.ForeColor = System.Drawing.Color.Green;
            this.lblMaxStock.Location = new System.Drawing.Point(127, 86);
            this.lblMaxStock.Name = "lblMaxStock";
            this.lblMaxStock.Size = new System.Drawing.Size(16, 18);
            this.lblMaxStock.TabIndex = 117;
            this.lblMaxStock.Text = "--";
            this.lblMaxStock.Click += new System.EventHandler(this.lblMaxStock_Click);
            // 
            // lblMinStock
            // 
            this.lblMinStock.AutoSize = true;
            this.lblMinStock.ControlCode = null;
            this.lblMinStock.Font = new System.Drawing.Font(fm, (float)(11), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinStock.ForeColor = System.Drawing.Color.Red;
            this.lblMinStock.Location = new System.Drawing.Point(126, 63);
            this.lblMinStock.Name = "lblMinStock";
            this.lblMinStock.Size = new System.Drawing.Size(16, 18);
            this.lblMinStock.TabIndex = 116;
            this.lblMinStock.Text = "--";
            this.lblMinStock.Click += new System.EventHandler(this.lblMinStock_Click);
            // 
            // btnPnlStockAlertClose
            // 
            this.btnPnlStockAlertClose.ButtonValue = null;
            this.btnPnlStockAlertClose.ControlCode = null;
            this.btnPnlStockAlertClose.FlatAppearance.BorderSize = 0;
            this.btnPnlStockAlertClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPnlStockAlertClose.Image = global::JalroNia.Properties.Resources.CloseAll;
            this.btnPnlStockAlertClose.Location = new System.Drawing.Point(232, 3);
            this.btnPnlStockAlertClose.Name = "btnPnlStockAlertClose";
            this.btnPnlStockAlertClose.Size = new System.Drawing.Size(30, 24);
            this.btnPnlStockAlertClose.TabIndex = 115;
            this.btnPnlStockAlertClose.UseVisualStyleBackColor = true;
            this.btnPnlStockAlertClose.Click += new System.EventHandler(this.btnPnlStockAlertClose_Click);
            // 
            // maxstock
            // 
            this.maxstock.AutoSize = true;
            this.maxstock.ControlCode = null;
            this.maxstock.Font = new System.Drawing.Font(fm, (float)(9), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxstock.Location = new System.Drawing.Point(17, 86);
            this.maxstock.Name = "maxstock";
            this.maxstock.Size = new System.Drawing.Size(102, 15);
            this.maxstock.TabIndex = 3;
            this.maxstock.Text = "Maximum Stock";
            // 
            // minstock
            // 
            this.minstock.AutoSize = true;
            this.minstock.ControlCode = null;
            this.minstock.Font = new System.Drawing.Font(fm, (float)(9), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.minstock.Location = new System.Drawing.Point(17, 63);
            this.minstock.Name = "minstock";
            this.minstock.Size = new System.Drawing.Size(101, 15);
            this.minstock.TabIndex = 2;
            this.minstock.Text = "Minimum Stock";
            // 
            // lblRemoteConnection
            // 
            this.lblRemoteConnection.AutoSize = true;
            this.lblRemoteConnection.ControlCode = null;
            this.lblRemoteConnection.Font = new System.Drawing.Font(fm, (float)(8.25), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemoteConnection.ForeColor = System.Drawing.Color.CadetBlue;
            this.lblRemoteConnection.Location = new System.Drawing.Point(1097, 6);
            this.lblRemoteConnection.Name = "lblRemoteConnection";
            this.lblRemoteConnection.Size = new System.Drawing.Size(122, 13);
            this.lblRemoteConnection.TabIndex = 28;
            this.lblRemoteConnection.Text = "Briterel Cloud Backup";
            this.lblRemoteConnection.Visible = false;
            // 
            // lblAutoSyncProgress
            // 
            this.lblAutoSyncProgress.AutoSize = true;
            this.lblAutoSyncProgress.ControlCode = null;
            this.lblAutoSyncProgress.Font = new System.Drawing.Font(fm, (float)(20), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutoSyncProgress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblAutoSyncProgress.Location = new System.Drawing.Point(98, 31);
            this.lblAutoSyncProgress.Name = "lblAutoSyncProgress";
            this.lblAutoSyncProgress.Size = new System.Drawing.Size(441, 31);
            this.lblAutoSyncProgress.TabIndex = 24;
            this.lblAutoSyncProgress.Text = "Data is synchronizing and backing up .....";
            this.lblAutoSyncProgress.Visible = false;
            // 
            // pnlBTO
            // 
            this.pnlBTO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBTO.ControlCode = null;
            this.pnlBTO.Controls.Add(this.btnExportPendingBTO);
            this.pnlBTO.Controls.Add(this.label7);
            this.pnlBTO.Controls.Add(this.tabNotificationForApproval);
            this.pnlBTO.Location = new System.Drawing.Point(778, 251);
            this.pnlBTO.Name = "pnlBTO";
            this.pnlBTO.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlBTO.Size = new System.Drawing.Size(445, 176);
            this.pnlBTO.TabIndex = 22;
            this.pnlBTO.Visible = false;
            // 
            // btnExportPendingBTO
            // 
            this.btnExportPendingBTO.BackColor = System.Drawing.Color.Transparent;
            this.btnExportPendingBTO.BackgroundImage = global::JalroNia.Properties.Resources.export_excel;
            this.btnExportPendingBTO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExportPendingBTO.FlatAppearance.BorderSize = 0;
            this.btnExportPendingBTO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportPendingBTO.Location = new System.Drawing.Point(387, 4);
            this.btnExportPendingBTO.Name = "btnExportPendingBTO";
            this.btnExportPendingBTO.Size = new System.Drawing.Size(25, 16);
            this.btnExportPendingBTO.TabIndex = 27;
            this.btnExportPendingBTO.UseVisualStyleBackColor = false;
            this.btnExportPendingBTO.Visible = false;
            this.btnExportPendingBTO.Click += new System.EventHandler(this.btnExportPendingBTO_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font(fm, (float)(9), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(422, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(18, 17);
            this.label7.TabIndex = 2;
            this.label7.Text = "X";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // tabNotificationForApproval
            // 
            this.tabNotificationForApproval.Controls.Add(this.tabPendingBTO);
            this.tabNotificationForApproval.Controls.Add(this.tabNonApprovedBTI);
            this.tabNotificationForApproval.Controls.Add(this.tabPendingSO);
            this.tabNotificationForApproval.Controls.Add(this.tabPendingST);
            this.tabNotificationForApproval.Controls.Add(this.tabRejectedST);
            this.tabNotificationForApproval.Controls.Add(this.tabRejectedBTI);
            this.tabNotificationForApproval.Location = new System.Drawing.Point(3, 26);
            this.tabNotificationForApproval.Name = "tabNotificationForApproval";
            this.tabNotificationForApproval.SelectedIndex = 0;
            this.tabNotificationForApproval.Size = new System.Drawing.Size(441, 143);
            this.tabNotificationForApproval.TabIndex = 29;
            // 
            // tabPendingBTO
            // 
            this.tabPendingBTO.Controls.Add(this.dgvPendingBTO);
            this.tabPendingBTO.Location = new System.Drawing.Point(4, 22);
            this.tabPendingBTO.Name = "tabPendingBTO";
            this.tabPendingBTO.Padding = new System.Windows.Forms.Padding(3);
            this.tabPendingBTO.Size = new System.Drawing.Size(433, 117);
            this.tabPendingBTO.TabIndex = 0;
            this.tabPendingBTO.Text = "Pending BTO";
            this.tabPendingBTO.UseVisualStyleBackColor = true;
            // 
            // dgvPendingBTO
            // 
            this.dgvPendingBTO.AllowUserToAddRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPendingBTO.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvPendingBTO.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font(fm, (float)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPendingBTO.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvPendingBTO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendingBTO.ControlCode = null;
            this.dgvPendingBTO.CustomeErrorText = "";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font(fm, (float)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPendingBTO.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvPendingBTO.FirstVisibleWritableColumnIndex = 0;
            this.dgvPendingBTO.GridViewCode = null;
            this.dgvPendingBTO.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPendingBTO.Location = new System.Drawing.Point(0, 0);
            this.dgvPendingBTO.MoveToNextOnEnterKey = true;
            this.dgvPendingBTO.Name = "dgvPendingBTO";
            this.dgvPendingBTO.ReadOnly = true;
            this.dgvPendingBTO.RequiredColumnIndex = 0;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font(fm, (float)(8));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPendingBTO.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvPendingBTO.RowHeadersWidth = 15;
            this.dgvPendingBTO.ShowAutoSummary = false;
            this.dgvPendingBTO.ShowSummaryRow = false;
            this.dgvPendingBTO.Size = new System.Drawing.Size(430, 114);
            this.dgvPendingBTO.TabIndex = 1;
            this.dgvPendingBTO.UserNavigation = false;
            this.dgvPendingBTO.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPendingBTO_CellContentClick);
            this.dgvPendingBTO.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPendingBTO_CellDoubleClick);
            // 
            // tabNonApprovedBTI
            // 
            this.tabNonApprovedBTI.Controls.Add(this.dgvPendingBTI);
            this.tabNonApprovedBTI.Location = new System.Drawing.Point(4, 22);
            this.tabNonApprovedBTI.Name = "tabNonApprovedBTI";
            this.tabNonApprovedBTI.Padding = new System.Windows.Forms.Padding(3);
            this.tabNonApprovedBTI.Size = new System.Drawing.Size(433, 117);
            this.tabNonApprovedBTI.TabIndex = 4;
            this.tabNonApprovedBTI.Text = "Pending BTI";
            this.tabNonApprovedBTI.UseVisualStyleBackColor = true;
            // 
            // dgvPendingBTI
            // 
            this.dgvPendingBTI.AllowUserToAddRows = false;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPendingBTI.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvPendingBTI.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font(fm, (float)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPendingBTI.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvPendingBTI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendingBTI.ControlCode = null;
            this.dgvPendingBTI.CustomeErrorText = "";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font(fm, (float)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPendingBTI.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvPendingBTI.FirstVisibleWritableColumnIndex = 0;
            this.dgvPendingBTI.GridViewCode = null;
            this.dgvPendingBTI.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPendingBTI.Location = new System.Drawing.Point(2, 1);
            this.dgvPendingBTI.MoveToNextOnEnterKey = true;
            this.dgvPendingBTI.Name = "dgvPendingBTI";
            this.dgvPendingBTI.ReadOnly = true;
            this.dgvPendingBTI.RequiredColumnIndex = 0;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font(fm, (float)(8));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPendingBTI.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvPendingBTI.RowHeadersWidth = 15;
            this.dgvPendingBTI.ShowAutoSummary = false;
            this.dgvPendingBTI.ShowSummaryRow = false;
            this.dgvPendingBTI.Size = new System.Drawing.Size(425, 114);
            this.dgvPendingBTI.TabIndex = 2;
            this.dgvPendingBTI.UserNavigation = false;
            this.dgvPendingBTI.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPendingBTI_CellDoubleClick);
            // 
            // tabPendingSO
            // 
            this.tabPendingSO.Controls.Add(this.dgvPendingSO);
            this.tabPendingSO.Location = new System.Drawing.Point(4, 22);
            this.tabPendingSO.Name = "tabPendingSO";
            this.tabPendingSO.Padding = new System.Windows.Forms.Padding(3);
            this.tabPendingSO.Size = new System.Drawing.Size(433, 117);
            this.tabPendingSO.TabIndex = 1;
            this.tabPendingSO.Text = "Pending SO";
            this.tabPendingSO.UseVisualStyleBackColor = true;
            // 
            // dgvPendingSO
            // 
            this.dgvPendingSO.AllowUserToAddRows = false;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPendingSO.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvPendingSO.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font(fm, (float)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPendingSO.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvPendingSO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendingSO.ControlCode = null;
            this.dgvPendingSO.CustomeErrorText = "";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font(fm, (float)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPendingSO.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvPendingSO.FirstVisibleWritableColumnIndex = 0;
            this.dgvPendingSO.GridViewCode = null;
            this.dgvPendingSO.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPendingSO.Location = new System.Drawing.Point(2, 1);
            this.dgvPendingSO.MoveToNextOnEnterKey = true;
            this.dgvPendingSO.Name = "dgvPendingSO";
            this.dgvPendingSO.ReadOnly = true;
            this.dgvPendingSO.RequiredColumnIndex = 0;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font(fm, (float)(8));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPendingSO.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvPendingSO.RowHeadersWidth = 15;
            this.dgvPendingSO.ShowAutoSummary = false;
            this.dgvPendingSO.ShowSummaryRow = false;
            this.dgvPendingSO.Size = new System.Drawing.Size(425, 114);
            this.dgvPendingSO.TabIndex = 2;
            this.dgvPendingSO.UserNavigation = false;
            this.dgvPendingSO.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvPendingSO_CellContentClick);
            //
            // tabPendingST
            // 
            this.tabPendingST.Controls.Add(this.dgvPendingST);
            this.tabPendingST.Location = new System.Drawing.Point(4, 22);
            this.tabPendingST.Name = "tabPendingST";
            this.tabPendingST.Padding = new System.Windows.Forms.Padding(3);
            this.tabPendingST.Size = new System.Drawing.Size(433, 117);
            this.tabPendingST.TabIndex = 2;
            this.tabPendingST.Text = "Pending ST";
            this.tabPendingST.UseVisualStyleBackColor = true;
            // 
            // dgvPendingST
            // 
            this.dgvPendingST.AllowUserToAddRows = false;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPendingST.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle22;
            this.dgvPendingST.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font(fm, (float)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPendingST.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.dgvPendingST.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendingST.ControlCode = null;
            this.dgvPendingST.CustomeErrorText = "";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle24.Font = new System.Drawing.Font(fm, (float)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPendingST.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgvPendingST.FirstVisibleWritableColumnIndex = 0;
            this.dgvPendingST.GridViewCode = null;
            this.dgvPendingST.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPendingST.Location = new System.Drawing.Point(2, 1);
            this.dgvPendingST.MoveToNextOnEnterKey = true;
            this.dgvPendingST.Name = "dgvPendingST";
            this.dgvPendingST.ReadOnly = true;
            this.dgvPendingST.RequiredColumnIndex = 0;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font(fm, (float)(8));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPendingST.RowHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.dgvPendingST.RowHeadersWidth = 15;
            this.dgvPendingST.ShowAutoSummary = false;
            this.dgvPendingST.ShowSummaryRow = false;
            this.dgvPendingST.Size = new System.Drawing.Size(425, 114);
            this.dgvPendingST.TabIndex = 3;
            this.dgvPendingST.UserNavigation = false;
            this.dgvPendingST.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvPendingST_CellDoubleClick);
            // 
            // tabRejectedST
            // 
            this.tabRejectedST.Controls.Add(this.dgvRejectedSt);
            this.tabRejectedST.Location = new System.Drawing.Point(4, 22);
            this.tabRejectedST.Name = "tabRejectedST";
            this.tabRejectedST.Padding = new System.Windows.Forms.Padding(3);
            this.tabRejectedST.Size = new System.Drawing.Size(433, 117);
            this.tabRejectedST.TabIndex = 3;
            this.tabRejectedST.Text = "Rejected ST";
            this.tabRejectedST.UseVisualStyleBackColor = true;
            // 
            // dgvRejectedSt
            // 
            this.dgvRejectedSt.AllowUserToAddRows = false;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvRejectedSt.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle26;
            this.dgvRejectedSt.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle27.Font = new System.Drawing.Font(fm, (float)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRejectedSt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.dgvRejectedSt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRejectedSt.ControlCode = null;
            this.dgvRejectedSt.CustomeErrorText = "";
        }
    }
}
