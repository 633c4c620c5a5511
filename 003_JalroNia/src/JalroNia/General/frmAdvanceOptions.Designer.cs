using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#nullable disable
namespace JalroNia.General
{
  public partial class frmAdvanceOptions : ZenbeVia.Windows.Forms.Form
  {
    private IContainer components = (IContainer) null;
    private ZenbeVia.Windows.Forms.TabControl tbAdvanceOptions;
    private System.Windows.Forms.TabPage tbUndoEditMode;
    private System.Windows.Forms.TabPage tabPage2;
    private ZenbeVia.Windows.Forms.DataGridView dgvUndoEditMode;
    private System.Windows.Forms.TabPage tabResetBranchData;
    private ZenbeVia.Windows.Forms.Panel pnlBranchResetData;
    private ZenbeVia.Windows.Forms.CheckBox chkResetBranch;
    private ZenbeVia.Windows.Forms.Button btnResetBranchData;
    private ZenbeVia.Windows.Forms.Label label1;
    private ZenbeVia.Windows.Forms.DateTimePicker dtpBranchResetDate;

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      DataGridViewCellStyle gridViewCellStyle = new DataGridViewCellStyle();
      this.tbAdvanceOptions = new ZenbeVia.Windows.Forms.TabControl();
      this.tbUndoEditMode = new System.Windows.Forms.TabPage();
      this.dgvUndoEditMode = new ZenbeVia.Windows.Forms.DataGridView();
      this.tabPage2 = new System.Windows.Forms.TabPage();
      this.tabResetBranchData = new System.Windows.Forms.TabPage();
      this.pnlBranchResetData = new ZenbeVia.Windows.Forms.Panel();
      this.label1 = new ZenbeVia.Windows.Forms.Label();
      this.dtpBranchResetDate = new ZenbeVia.Windows.Forms.DateTimePicker();
      this.chkResetBranch = new ZenbeVia.Windows.Forms.CheckBox();
      this.btnResetBranchData = new ZenbeVia.Windows.Forms.Button();
      this.tbAdvanceOptions.SuspendLayout();
      this.tbUndoEditMode.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) this.dgvUndoEditMode).BeginInit();
      this.tabResetBranchData.SuspendLayout();
      this.pnlBranchResetData.SuspendLayout();
      this.SuspendLayout();

      this.tbAdvanceOptions.Controls.Add((System.Windows.Forms.Control) this.tbUndoEditMode);
      this.tbAdvanceOptions.Controls.Add((System.Windows.Forms.Control) this.tabPage2);
      this.tbAdvanceOptions.Controls.Add((System.Windows.Forms.Control) this.tabResetBranchData);

      this.tbAdvanceOptions.Location = new System.Drawing.Point(0, 4);
      this.tbAdvanceOptions.Name = "tbAdvanceOptions";
      this.tbAdvanceOptions.SelectedIndex = 0;
      this.tbAdvanceOptions.Size = new System.Drawing.Size(787, 450);
      this.tbAdvanceOptions.TabIndex = 0;
      this.tbUndoEditMode.Controls.Add((System.Windows.Forms.Control) this.dgvUndoEditMode);
      this.tbUndoEditMode.Location = new System.Drawing.Point(4, 22);
      this.tbUndoEditMode.Name = "tbUndoEditMode";
      this.tbUndoEditMode.Padding = new Padding(3);
      this.tbUndoEditMode.Size = new System.Drawing.Size(779, 424);
      this.tbUndoEditMode.TabIndex = 0;
      this.tbUndoEditMode.Text = "UndoEditMode";
      this.tbUndoEditMode.UseVisualStyleBackColor = true;
      this.dgvUndoEditMode.AllowUserToAddRows = false;
      gridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
      this.dgvUndoEditMode.AlternatingRowsDefaultCellStyle = gridViewCellStyle;
      this.dgvUndoEditMode.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvUndoEditMode.ControlCode = (string) null;
      this.dgvUndoEditMode.CustomeErrorText = "";
      this.dgvUndoEditMode.FirstVisibleWritableColumnIndex = 0;
      this.dgvUndoEditMode.GridViewCode = "CvxHLDGzHOClFeFAy9i5uA==C1zGpT5OOIwlBSibTuPCjQ==";
      this.dgvUndoEditMode.LastKey = Keys.None;
      this.dgvUndoEditMode.Location = new System.Drawing.Point(0, 2);
      this.dgvUndoEditMode.MoveToNextOnEnterKey = true;
      this.dgvUndoEditMode.Name = "dgvUndoEditMode";
      this.dgvUndoEditMode.RequiredColumnIndex = 0;
      this.dgvUndoEditMode.ShowAutoSummary = false;
      this.dgvUndoEditMode.ShowSummaryRow = false;
      this.dgvUndoEditMode.Size = new System.Drawing.Size(779, 419);
      this.dgvUndoEditMode.TabIndex = 0;
      this.dgvUndoEditMode.UserNavigation = false;
      this.dgvUndoEditMode.CellContentDoubleClick += new DataGridViewCellEventHandler(this.dgvUndoEditMode_CellContentDoubleClick);
      this.tabPage2.Location = new System.Drawing.Point(4, 22);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Padding = new Padding(3);
      this.tabPage2.Size = new System.Drawing.Size(779, 424);
      this.tabPage2.TabIndex = 1;
      this.tabPage2.Text = "SaveBackupAndSyncRestore";
      this.tabPage2.UseVisualStyleBackColor = true;
      this.tabResetBranchData.Controls.Add((System.Windows.Forms.Control) this.pnlBranchResetData);
      this.tabResetBranchData.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.tabResetBranchData.Location = new System.Drawing.Point(4, 22);
      this.tabResetBranchData.Name = "tabResetBranchData";
      this.tabResetBranchData.Padding = new Padding(3);
      this.tabResetBranchData.Size = new System.Drawing.Size(779, 424);
      this.tabResetBranchData.TabIndex = 2;
      this.tabResetBranchData.Text = "ResetBranchData";
      this.tabResetBranchData.UseVisualStyleBackColor = true;
      this.pnlBranchResetData.ControlCode = (string) null;
      this.pnlBranchResetData.Controls.Add((System.Windows.Forms.Control) this.label1);
      this.pnlBranchResetData.Controls.Add((System.Windows.Forms.Control) this.dtpBranchResetDate);
      this.pnlBranchResetData.Controls.Add((System.Windows.Forms.Control) this.chkResetBranch);
      this.pnlBranchResetData.Controls.Add((System.Windows.Forms.Control) this.btnResetBranchData);
      this.pnlBranchResetData.Location = new System.Drawing.Point(8, 23);
      this.pnlBranchResetData.Name = "pnlBranchResetData";
      this.pnlBranchResetData.RightToLeft = RightToLeft.No;
      this.pnlBranchResetData.Size = new System.Drawing.Size(596, 275);
      this.pnlBranchResetData.TabIndex = 0;
      this.pnlBranchResetData.Visible = false;
      this.label1.AutoSize = true;
      this.label1.ControlCode = (string) null;
      this.label1.Location = new System.Drawing.Point(13, 18);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(104, 16);
      this.label1.TabIndex = 36;
      this.label1.Text = "ResetFrom";
      this.dtpBranchResetDate.AutoFoucsToNextControl = true;
      this.dtpBranchResetDate.ControlCode = (string) null;
      this.dtpBranchResetDate.CustomFormat = "\u007F";
      this.dtpBranchResetDate.Font = new System.Drawing.Font("CALIBRI.TTF.ttf", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.dtpBranchResetDate.Format = DateTimePickerFormat.Custom;
      this.dtpBranchResetDate.Location = new System.Drawing.Point(135, 18);
      this.dtpBranchResetDate.Name = "dtpBranchResetDate";
      this.dtpBranchResetDate.Size = new System.Drawing.Size(100, 21);
      this.dtpBranchResetDate.TabIndex = 35;
      this.chkResetBranch.AutoFoucsToNextControl = true;
      this.chkResetBranch.AutoSize = true;
      this.chkResetBranch.ControlCode = (string) null;
      this.chkResetBranch.ControlValue = (string) null;
      this.chkResetBranch.Location = new System.Drawing.Point(16, 48);
      this.chkResetBranch.Name = "chkResetBranch";
      this.chkResetBranch.Size = new System.Drawing.Size(405, 20);
      this.chkResetBranch.TabIndex = 1;
      this.chkResetBranch.Text = "BranchDataResetMessage";
      this.chkResetBranch.UseVisualStyleBackColor = true;
      this.chkResetBranch.CheckedChanged += new EventHandler(this.chkResetBranch_CheckedChanged);
      this.btnResetBranchData.ButtonValue = (string) null;
      this.btnResetBranchData.ControlCode = (string) null;
      this.btnResetBranchData.Enabled = false;
      this.btnResetBranchData.Location = new System.Drawing.Point(254, 8);
      this.btnResetBranchData.Name = "btnResetBranchData";
      this.btnResetBranchData.Size = new System.Drawing.Size(100, 34);
      this.btnResetBranchData.TabIndex = 0;
      this.btnResetBranchData.Text = "Reset";
      this.btnResetBranchData.UseVisualStyleBackColor = true;
      this.btnResetBranchData.Click += new EventHandler(this.btnResetBranchData_Click);

      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(788, 453);
      this.Controls.Add((System.Windows.Forms.Control) this.tbAdvanceOptions);
      this.KeyPreview = true;
      this.Name = "Inventory";
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "AdvanceOptions";
      this.Load += new EventHandler(this.AdvanceOptions_Load);
      this.tbAdvanceOptions.ResumeLayout(false);
      this.tbUndoEditMode.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize) this.dgvUndoEditMode).EndInit();
      this.tabResetBranchData.ResumeLayout(false);
      this.pnlBranchResetData.ResumeLayout(false);
      this.pnlBranchResetData.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
