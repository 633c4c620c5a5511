namespace PelneTo
{
    partial class frmAuthorisations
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
            this.txtDiscAuthenticationPswd = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.lblDiscAuthPwsd = new ZenbeVia.Windows.Forms.Label();
            this.btnDiscPnlApply = new ZenbeVia.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtDiscAuthenticationPswd
            // 
            this.txtDiscAuthenticationPswd.AllowEmptyString = true;
            this.txtDiscAuthenticationPswd.AutoFocusToPreviousControl = true;
            this.txtDiscAuthenticationPswd.AutoFoucsToNextControl = true;
            this.txtDiscAuthenticationPswd.ControlCode = null;
            this.txtDiscAuthenticationPswd.ControlValue = null;
            this.txtDiscAuthenticationPswd.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscAuthenticationPswd.HideSelection = false;
            this.txtDiscAuthenticationPswd.IsNumericTextBox = false;
            this.txtDiscAuthenticationPswd.Location = new System.Drawing.Point(127, 18);
            this.txtDiscAuthenticationPswd.Name = "txtDiscAuthenticationPswd";
            this.txtDiscAuthenticationPswd.PasswordChar = '*';
            this.txtDiscAuthenticationPswd.Size = new System.Drawing.Size(173, 26);
            this.txtDiscAuthenticationPswd.TabIndex = 0;
            // 
            // lblDiscAuthPwsd
            // 
            this.lblDiscAuthPwsd.AutoSize = true;
            this.lblDiscAuthPwsd.BackColor = System.Drawing.Color.Transparent;
            this.lblDiscAuthPwsd.ControlCode = null;
            this.lblDiscAuthPwsd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDiscAuthPwsd.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscAuthPwsd.ForeColor = System.Drawing.Color.Black;
            this.lblDiscAuthPwsd.Location = new System.Drawing.Point(3, 18);
            this.lblDiscAuthPwsd.Name = "lblDiscAuthPwsd";
            this.lblDiscAuthPwsd.Size = new System.Drawing.Size(110, 19);
            this.lblDiscAuthPwsd.TabIndex = 33;
            this.lblDiscAuthPwsd.Text = "";
            // 
            // btnDiscPnlApply
            // 
            this.btnDiscPnlApply.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnDiscPnlApply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDiscPnlApply.ButtonValue = null;
            this.btnDiscPnlApply.ControlCode = null;
            this.btnDiscPnlApply.FlatAppearance.BorderSize = 0;
            this.btnDiscPnlApply.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDiscPnlApply.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnDiscPnlApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDiscPnlApply.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDiscPnlApply.ForeColor = System.Drawing.Color.White;
            this.btnDiscPnlApply.Location = new System.Drawing.Point(41, 77);
            this.btnDiscPnlApply.Name = "btnDiscPnlApply";
            this.btnDiscPnlApply.Size = new System.Drawing.Size(259, 108);
            this.btnDiscPnlApply.TabIndex = 32;
            this.btnDiscPnlApply.Text = "";
            this.btnDiscPnlApply.UseVisualStyleBackColor = false;
            this.btnDiscPnlApply.Click += new System.EventHandler(this.btnDiscPnlApply_Click);
            // 
            // frmAuthorisations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 197);
            this.Controls.Add(this.txtDiscAuthenticationPswd);
            this.Controls.Add(this.lblDiscAuthPwsd);
            this.Controls.Add(this.btnDiscPnlApply);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAuthorisations";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAuthorisations_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.TouchTextBox txtDiscAuthenticationPswd;
        private ZenbeVia.Windows.Forms.Label lblDiscAuthPwsd;
        private ZenbeVia.Windows.Forms.Button btnDiscPnlApply;
    }
}
