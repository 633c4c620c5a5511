/*
 * Shows a dialog where the user picks a branch from a combo box and types multi-line command text.
 * Save sends the branch value and the text as two named parameters to a stored procedure through
 * ZenbeVia.DB.ExecuteScalar_SP. The outcome, or any exception message, is reported in a message
 * box, and a label beside the combo echoes the selected value.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.General
{
    public class frmCommandsToBranch : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private ZenleTo.BranchCombo cbBranch;
        private ZenbeVia.Windows.Forms.TextBox txtCommand;
        private ZenbeVia.Windows.Forms.Button btnSave;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label lblBranchID;

        /// <summary>
        /// InitializeComponent must run first, because cbBranch is null until it is created there.
        /// </summary>
        public frmCommandsToBranch()
        {
            components = null;
            InitializeComponent();
            cbBranch.RefreshBranch(1);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

            try
            {
                // Convert.ToString turns a null SelectedValue into "", so having no selection
                // stops here before any database call.
                if (Convert.ToString(cbBranch.SelectedValue) == "")
                {

                    ZenbeVia.General.ShowMessageBox(StringTable.Get(1820245473 << 3 ^ 1677081598), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                // Each row pairs a parameter name with its value, and txtCommand.Text may be
                // empty.
                object[,] t = { {
                        StringTable.Get(unchecked(-1245844810 - 905989638) ^ 2143209520)
                        , cbBranch.SelectedValue.ToString() },
                        {
                      StringTable.Get(1312103534 ^ -1124826569 ^ -221766393)
                        , txtCommand.Text } };

                // The scalar result is discarded, and the success message shows only if this call
                // does not throw.
                ZenbeVia.DB.ExecuteScalar_SP(StringTable.Get(-1780077430 ^ -1779453966), t);
                ZenbeVia.General.ShowMessageBox(StringTable.Get(~-474947215 ^ 474470778), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void cbBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection shows as an empty label, not an exception.
            lblBranchID.Text=Convert.ToString(cbBranch.SelectedValue);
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
            cbBranch = new ZenleTo.BranchCombo();
            txtCommand = new ZenbeVia.Windows.Forms.TextBox();
            btnSave = new ZenbeVia.Windows.Forms.Button();
            label1 = new ZenbeVia.Windows.Forms.Label();
            label2 = new ZenbeVia.Windows.Forms.Label();
            lblBranchID = new ZenbeVia.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbBranch
            // 
            cbBranch.AllowDrop = true;
            cbBranch.AllowEmptyString = false;
            cbBranch.AllowNonListItem = false;
            cbBranch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbBranch.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbBranch.AutoFocusToPreviousControl = true;
            cbBranch.AutoFoucsToNextControl = true;
            cbBranch.ControlCode = null;
            cbBranch.ControlValue = null;
            cbBranch.FormattingEnabled = true;
            cbBranch.HasControlKeyPressed = false;
            cbBranch.Location = new System.Drawing.Point(118, 12);
            cbBranch.Name = "cbBranch";
            cbBranch.Size = new System.Drawing.Size(433, 21);
            cbBranch.TabIndex = 0;
            cbBranch.SelectedIndexChanged += new EventHandler(cbBranch_SelectedIndexChanged);
            // 
            // txtCommand
            // 
            txtCommand.AllowEmptyString = true;
            txtCommand.AutoFocusToPreviousControl = true;
            txtCommand.AutoFoucsToNextControl = true;
            txtCommand.ControlCode = null;
            txtCommand.ControlValue = null;
            txtCommand.HideSelection = false;
            txtCommand.Location = new System.Drawing.Point(118, 39);
            txtCommand.Multiline = true;
            txtCommand.Name = "txtCommand";
            txtCommand.Size = new System.Drawing.Size(637, 427);
            txtCommand.TabIndex = 2;
            // 
            // btnSave
            // 
            btnSave.ButtonValue = null;
            btnSave.ControlCode = null;
            btnSave.Location = new System.Drawing.Point(20, 260);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(92, 48);
            btnSave.TabIndex = 3;
            btnSave.Text = StringTable.Get(unchecked(1718329583 - 1186420164) ^ 531902425);
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ControlCode = null;
            label1.Location = new System.Drawing.Point(26, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(41, 13);
            label1.TabIndex = 4;
            label1.Text = StringTable.Get(583994467 ^ 583731733);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ControlCode = null;
            label2.Location = new System.Drawing.Point(26, 108);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(59, 13);
            label2.TabIndex = 5;
            label2.Text = StringTable.Get(-688305429 << 5 ^ -550669328);
            // 
            // lblBranchID
            // 
            lblBranchID.AutoSize = true;
            lblBranchID.ControlCode = null;
            lblBranchID.Location = new System.Drawing.Point(557, 15);
            lblBranchID.Name = "lblBranchID";
            lblBranchID.Size = new System.Drawing.Size(18, 13);
            lblBranchID.TabIndex = 6;
            lblBranchID.Text = StringTable.Get(-1641914110 ^ -1641826598);
            // 
            // frmCommandsToBranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(767, 467);
            this.Controls.Add(lblBranchID);
            this.Controls.Add(label2);
            this.Controls.Add(label1);
            this.Controls.Add(btnSave);
            this.Controls.Add(txtCommand);
            this.Controls.Add(cbBranch);
            this.KeyPreview = true;
            this.Name = "frmCommandsToBranch";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable.Get(293006027 >> 1 ^ 145946303);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
