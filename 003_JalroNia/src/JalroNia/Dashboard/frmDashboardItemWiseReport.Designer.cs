using System;
using System.Drawing;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;

namespace JalroNia.Dashboard
{
    partial class frmDashboardItemWiseReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnCompare = new ZenbeVia.Windows.Forms.Button();
            this.dgvSummary2 = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvSummary1 = new ZenbeVia.Windows.Forms.DataGridView();
            this.cbBranch2 = new ZenleTo.BranchCombo();
            this.cbBranch1 = new ZenleTo.BranchCombo();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblBranch2 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.lblBranch1 = new ZenbeVia.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary1)).BeginInit();
            this.SuspendLayout();
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = "dd/MM/yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(196, 61);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(93, 20);
            this.dtpTo.TabIndex = 18;
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(62, 61);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(93, 20);
            this.dtpFrom.TabIndex = 19;
            // 
            // btnCompare
            // 
            this.btnCompare.ButtonValue = null;
            this.btnCompare.ControlCode = null;
            this.btnCompare.Location = new System.Drawing.Point(295, 57);
            this.btnCompare.Name = "btnCompare";
            this.btnCompare.Size = new System.Drawing.Size(80, 28);
            this.btnCompare.TabIndex = 17;
            this.btnCompare.Text = "Compare";
            this.btnCompare.UseVisualStyleBackColor = true;
            this.btnCompare.Click += new System.EventHandler(this.btnCompare_Click);
            // 
            // dgvSummary2
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSummary2.AllowUserToAddRows = false;
            this.dgvSummary2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSummary2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary2.ControlCode = null;
            this.dgvSummary2.CustomeErrorText = "";
            this.dgvSummary2.FirstVisibleWritableColumnIndex = 0;
            this.dgvSummary2.GridViewCode = null;
            this.dgvSummary2.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSummary2.Location = new System.Drawing.Point(487, 114);
            this.dgvSummary2.Name = "dgvSummary2";
            this.dgvSummary2.RequiredColumnIndex = 0;
            this.dgvSummary2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSummary2.ShowAutoSummary = false;
            this.dgvSummary2.ShowSummaryRow = false;
            this.dgvSummary2.Size = new System.Drawing.Size(473, 456);
            this.dgvSummary2.TabIndex = 15;
            this.dgvSummary2.UserNavigation = false;
            // 
            // dgvSummary1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSummary1.AllowUserToAddRows = false;
            this.dgvSummary1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSummary1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary1.ControlCode = null;
            this.dgvSummary1.CustomeErrorText = "";
            this.dgvSummary1.FirstVisibleWritableColumnIndex = 0;
            this.dgvSummary1.GridViewCode = null;
            this.dgvSummary1.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSummary1.Location = new System.Drawing.Point(9, 114);
            this.dgvSummary1.Name = "dgvSummary1";
            this.dgvSummary1.RequiredColumnIndex = 0;
            this.dgvSummary1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSummary1.ShowAutoSummary = false;
            this.dgvSummary1.ShowSummaryRow = false;
            this.dgvSummary1.Size = new System.Drawing.Size(473, 456);
            this.dgvSummary1.TabIndex = 16;
            this.dgvSummary1.UserNavigation = false;
            // 
            // cbBranch2
            // 
            this.cbBranch2.AllowEmptyString = false;
            this.cbBranch2.AllowNonListItem = false;
            this.cbBranch2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBranch2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBranch2.AutoFocusToPreviousControl = true;
            this.cbBranch2.AutoFoucsToNextControl = true;
            this.cbBranch2.ControlCode = null;
            this.cbBranch2.ControlValue = null;
            this.cbBranch2.FormattingEnabled = true;
            this.cbBranch2.HasControlKeyPressed = false;
            this.cbBranch2.Location = new System.Drawing.Point(540, 87);
            this.cbBranch2.Name = "cbBranch2";
            this.cbBranch2.Size = new System.Drawing.Size(121, 21);
            this.cbBranch2.TabIndex = 14;
            // 
            // cbBranch1
            // 
            this.cbBranch1.AllowEmptyString = false;
            this.cbBranch1.AllowNonListItem = false;
            this.cbBranch1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBranch1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBranch1.AutoFocusToPreviousControl = true;
            this.cbBranch1.AutoFoucsToNextControl = true;
            this.cbBranch1.ControlCode = null;
            this.cbBranch1.ControlValue = null;
            this.cbBranch1.FormattingEnabled = true;
            this.cbBranch1.HasControlKeyPressed = false;
            this.cbBranch1.Location = new System.Drawing.Point(62, 87);
            this.cbBranch1.Name = "cbBranch1";
            this.cbBranch1.Size = new System.Drawing.Size(121, 21);
            this.cbBranch1.TabIndex = 13;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-82, 44);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(1136, 11);
            this.lineSeprator1.TabIndex = 12;
            this.lineSeprator1.TabStop = false;
            // 
            // lblBranch2
            // 
            this.lblBranch2.AutoSize = true;
            this.lblBranch2.ControlCode = null;
            this.lblBranch2.Location = new System.Drawing.Point(484, 91);
            this.lblBranch2.Name = "lblBranch2";
            this.lblBranch2.Size = new System.Drawing.Size(50, 13);
            this.lblBranch2.TabIndex = 10;
            this.lblBranch2.Text = "Branch-2";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(170, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "to :";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(348, 14);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(276, 26);
            this.lblTitle.TabIndex = 9;
            this.lblTitle.Text = "Item Wise Purchase Report";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(9, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Date";
            // 
            // lblBranch1
            // 
            this.lblBranch1.AutoSize = true;
            this.lblBranch1.ControlCode = null;
            this.lblBranch1.Location = new System.Drawing.Point(9, 91);
            this.lblBranch1.Name = "lblBranch1";
            this.lblBranch1.Size = new System.Drawing.Size(50, 13);
            this.lblBranch1.TabIndex = 20;
            this.lblBranch1.Text = "Branch-1";
            // 
            // frmDashboardItemWiseReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 585);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblBranch1);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.btnCompare);
            this.Controls.Add(this.dgvSummary2);
            this.Controls.Add(this.dgvSummary1);
            this.Controls.Add(this.cbBranch2);
            this.Controls.Add(this.cbBranch1);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.lblBranch2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblTitle);
            this.KeyPreview = true;
            this.Name = "frmDashboardItemWiseReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Item Wise Purchase Report";
            this.Load += new System.EventHandler(this.frmDashboardItemWiseReport_Load);
            this.Shown += new System.EventHandler(this.frmDashboardItemWiseReport_Shown);
            this.Resize += new System.EventHandler(this.frmDashboardItemWiseReport_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DateTimePicker dtpTo;
        private DateTimePicker dtpFrom;
        private Button btnCompare;
        private DataGridView dgvSummary2;
        private DataGridView dgvSummary1;
        private BranchCombo cbBranch2;
        private BranchCombo cbBranch1;
        private LineSeprator lineSeprator1;
        private Label lblBranch2;
        private Label label4;
        private TitleLabel lblTitle;
        private Label label3;
        private Label lblBranch1;

    }
}
