/*
 * Collects a cash tip and a card tip in a small dialog. The value constructor fills both boxes
 * from the caller's amounts. Apply parses the boxes, writes the results to the public fields and
 * to General's shared tip values, then closes the form; the ref arguments are never written back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

namespace GarteFen.Transactions
{
    public class frmTipEntry : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// These keep the opening amounts unless Apply replaces them, so closing the form any other
        /// way leaves them unchanged.
        /// </summary>
        public double _Cash_Tip = 0;
        public double _Card_Tip = 0;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashTip;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCardTip;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Button btnApply;

        public frmTipEntry()
        {
            InitializeComponent();
        }

        public frmTipEntry(ref double cash_tip, ref double card_tip)
        {
            InitializeComponent();
            _Cash_Tip = cash_tip;
            _Card_Tip = card_tip;
            txtCashTip.Text = cash_tip.ToString();
            txtCardTip.Text = card_tip.ToString();
        }

        private void BtnApply_Click(object sender, EventArgs e)
        {
            // The boxes allow empty text, so the stored amount for a blank entry is whatever
            // General.Val returns for it.
            _Cash_Tip = General.Val(txtCashTip.Text);
            _Card_Tip = General.Val(txtCardTip.Text);
            General.Cash_TIP = _Cash_Tip;
            General.Card_TIP = _Card_Tip;
            this.Close();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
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
            this.txtCashTip = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtCardTip = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.btnApply = new ZenbeVia.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtCashTip
            // 
            this.txtCashTip.AllowEmptyString = true;
            this.txtCashTip.AutoFocusToPreviousControl = true;
            this.txtCashTip.AutoFoucsToNextControl = true;
            this.txtCashTip.ControlCode = null;
            this.txtCashTip.ControlValue = null;
            this.txtCashTip.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 16F);
            this.txtCashTip.HideSelection = false;
            this.txtCashTip.Location = new System.Drawing.Point(160, 12);
            this.txtCashTip.Name = "txtCashTip";
            this.txtCashTip.Size = new System.Drawing.Size(112, 33);
            this.txtCashTip.TabIndex = 0;
            this.txtCashTip.Text = "0";
            this.txtCashTip.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCardTip
            // 
            this.txtCardTip.AllowEmptyString = true;
            this.txtCardTip.AutoFocusToPreviousControl = true;
            this.txtCardTip.AutoFoucsToNextControl = true;
            this.txtCardTip.ControlCode = null;
            this.txtCardTip.ControlValue = null;
            this.txtCardTip.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 16F);
            this.txtCardTip.HideSelection = false;
            this.txtCardTip.Location = new System.Drawing.Point(160, 51);
            this.txtCardTip.Name = "txtCardTip";
            this.txtCardTip.Size = new System.Drawing.Size(112, 33);
            this.txtCardTip.TabIndex = 1;
            this.txtCardTip.Text = "0";
            this.txtCardTip.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 16F);
            this.label1.Location = new System.Drawing.Point(24, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 27);
            this.label1.TabIndex = 2;
            this.label1.Text = "Cash Tip";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 16F);
            this.label2.Location = new System.Drawing.Point(24, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 27);
            this.label2.TabIndex = 3;
            this.label2.Text = "Card Tip";
            // 
            // btnApply
            // 
            this.btnApply.ButtonValue = null;
            this.btnApply.ControlCode = null;
            this.btnApply.Location = new System.Drawing.Point(160, 105);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(112, 45);
            this.btnApply.TabIndex = 4;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.BtnApply_Click);
            // 
            // frmTipEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 153);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCardTip);
            this.Controls.Add(this.txtCashTip);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTipEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tip Entry";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
