namespace GarteFen.Transactions
{
    partial class frmProductUnitSelector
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
            this.btnUnit = new System.Windows.Forms.Button();
            this.pnlUnits = new System.Windows.Forms.Panel();
            this.pnlUnits.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnUnit
            // 
            this.btnUnit.Location = new System.Drawing.Point(3, 3);
            this.btnUnit.Name = "btnUnit";
            this.btnUnit.Size = new System.Drawing.Size(135, 57);
            this.btnUnit.TabIndex = 0;
            this.btnUnit.Text = Briterel.Utility.TextResources.Get(24);
            this.btnUnit.UseVisualStyleBackColor = true;
            this.btnUnit.Visible = false;
            this.btnUnit.Click += new System.EventHandler(this.button1_Click);
            // 
            // pnlUnits
            // 
            this.pnlUnits.Controls.Add(this.btnUnit);
            this.pnlUnits.Location = new System.Drawing.Point(1, 0);
            this.pnlUnits.Name = "pnlUnits";
            this.pnlUnits.Size = new System.Drawing.Size(433, 479);
            this.pnlUnits.TabIndex = 1;
            this.pnlUnits.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // frmProductUnitSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 261);
            this.Controls.Add(this.pnlUnits);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProductUnitSelector";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Briterel.Utility.TextResources.Get(25);
            this.Load += new System.EventHandler(this.frmProductUnitSelector_Load);
            this.pnlUnits.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnUnit;
        private System.Windows.Forms.Panel pnlUnits;
    }
}
