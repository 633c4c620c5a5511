/*
 * A touch-screen dialog where the user keys in a voucher number on an on-screen keypad and, on OK,
 * copies it to a label. The caller can pass that label in. Every digit button shares one click
 * handler that appends the button's own text. The X and Cl buttons trim or empty the box. These
 * keypad handlers act on ZenbeVia.General.ActiveTouchTextBox, not on txtInvoiceNumber, while OK
 * reads txtInvoiceNumber.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace PelneTo
{
    public class frmVouhcerNumber : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Starts as a label that is never placed on a form, so OK after the parameterless
        /// constructor updates nothing visible.
        /// </summary>
        private ZenbeVia.Windows.Forms.Label lblInvNo = new ZenbeVia.Windows.Forms.Label();
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TouchTextBox txtInvoiceNumber;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Panel pnlGNkeyboard;
        private ZenbeVia.Windows.Forms.Button btnX;
        private ZenbeVia.Windows.Forms.Button btnOK;
        private ZenbeVia.Windows.Forms.Button btnDigit3;
        private ZenbeVia.Windows.Forms.Button btnDigit2;
        private ZenbeVia.Windows.Forms.Button btnDigit1;
        private ZenbeVia.Windows.Forms.Button btnDigit6;
        private ZenbeVia.Windows.Forms.Button btnDigit5;
        private ZenbeVia.Windows.Forms.Button btnDigit4;
        private ZenbeVia.Windows.Forms.Button btnDigit9;
        private ZenbeVia.Windows.Forms.Button btnDigit8;
        private ZenbeVia.Windows.Forms.Button btnDigit7;
        private ZenbeVia.Windows.Forms.Button btnDigit0;
        private ZenbeVia.Windows.Forms.Button btnClear;
        
        public frmVouhcerNumber()
        {
			
            InitializeComponent();
        }

        public frmVouhcerNumber(ZenbeVia.Windows.Forms.Label lblInvNum)
        {
            InitializeComponent();
            // Replaces the default label, so OK writes into the caller's label.
            this.lblInvNo = lblInvNum;
        }
        private void BtnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void BtnShow_Click(object sender, EventArgs e)
        {

        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Empty or zero input such as "" or "0" leaves the label unchanged, but the dialog
            // still closes. "15" copies "15".
            if (ZenbeVia.General.Val(txtInvoiceNumber.Text) > 0)
            {
                lblInvNo.Text = txtInvoiceNumber.Text;
             
            }
            this.Close();
        }

        #region NUMRIC KEYPAD LOGIC
        private void BtnDigit7_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing a selection first makes a keypress replace it rather than append. Any
                // exception, such as no active box, is ignored.
                if (ZenbeVia.General.ActiveTouchTextBox.IsTextSelected) ZenbeVia.General.ActiveTouchTextBox.Text = "";
                ZenbeVia.General.ActiveTouchTextBox.Append(((ZenbeVia.Windows.Forms.Button)sender).Text);
                ZenbeVia.General.ActiveTouchTextBox.Focus();
            }
            catch (Exception)
            {
            }

        }

        private void BtnX_Click(object sender, EventArgs e)
        {
            // Without the length check, Substring(0, -1) would throw on empty text. For example,
            // "123" becomes "12".
            if (ZenbeVia.General.ActiveTouchTextBox.Text.Length > 0)
            {
                ZenbeVia.General.ActiveTouchTextBox.Text =
                    ZenbeVia.General.ActiveTouchTextBox.Text.Substring(0, ZenbeVia.General.ActiveTouchTextBox.Text.Length - 1);
            }
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.ActiveTouchTextBox.Text = "";
            ZenbeVia.General.ActiveTouchTextBox.Focus();
        }

        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All ten digit buttons wire to BtnDigit7_Click, so a digit's Text is the value it
        /// appends.
        /// </summary>
        private void InitializeComponent() {
            this.txtInvoiceNumber = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.pnlGNkeyboard = new ZenbeVia.Windows.Forms.Panel();
            this.btnClear = new ZenbeVia.Windows.Forms.Button();
            this.btnX = new ZenbeVia.Windows.Forms.Button();
            this.btnOK = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit3 = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit2 = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit1 = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit6 = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit5 = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit4 = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit9 = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit8 = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit7 = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit0 = new ZenbeVia.Windows.Forms.Button();
            this.pnlGNkeyboard.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtInvoiceNumber
            // 
            this.txtInvoiceNumber.AllowEmptyString = true;
            this.txtInvoiceNumber.AutoFocusToPreviousControl = false;
            this.txtInvoiceNumber.AutoFoucsToNextControl = false;
            this.txtInvoiceNumber.ControlCode = null;
            this.txtInvoiceNumber.ControlValue = null;
            this.txtInvoiceNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.txtInvoiceNumber.HideSelection = false;
            this.txtInvoiceNumber.IsNumericTextBox = false;
            this.txtInvoiceNumber.Location = new System.Drawing.Point(159, 11);
            this.txtInvoiceNumber.Name = "txtInvoiceNumber";
            this.txtInvoiceNumber.Size = new System.Drawing.Size(164, 35);
            this.txtInvoiceNumber.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(9, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 24);
            this.label1.TabIndex = 158;
            this.label1.Text = "Voucher Number:";
            // 
            // pnlGNkeyboard
            // 
            this.pnlGNkeyboard.BackColor = System.Drawing.Color.Black;
            this.pnlGNkeyboard.ControlCode = null;
            this.pnlGNkeyboard.Controls.Add(this.btnClear);
            this.pnlGNkeyboard.Controls.Add(this.btnX);
            this.pnlGNkeyboard.Controls.Add(this.btnOK);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit3);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit2);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit1);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit6);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit5);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit4);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit9);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit8);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit7);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit0);
            this.pnlGNkeyboard.Location = new System.Drawing.Point(20, 56);
            this.pnlGNkeyboard.Name = "pnlGNkeyboard";
            this.pnlGNkeyboard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlGNkeyboard.Size = new System.Drawing.Size(301, 231);
            this.pnlGNkeyboard.TabIndex = 159;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnClear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnClear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(226, 60);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(72, 55);
            this.btnClear.TabIndex = 51;
            this.btnClear.Text = "Cl";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // btnX
            // 
            this.btnX.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnX.ButtonValue = null;
            this.btnX.ControlCode = null;
            this.btnX.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnX.FlatAppearance.BorderSize = 0;
            this.btnX.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnX.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnX.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnX.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnX.ForeColor = System.Drawing.Color.White;
            this.btnX.Location = new System.Drawing.Point(225, 0);
            this.btnX.Margin = new System.Windows.Forms.Padding(4);
            this.btnX.Name = "btnX";
            this.btnX.Size = new System.Drawing.Size(72, 55);
            this.btnX.TabIndex = 50;
            this.btnX.Text = "X";
            this.btnX.UseVisualStyleBackColor = false;
            this.btnX.Click += new System.EventHandler(this.BtnX_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(0, 161, 32);
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOK.ButtonValue = null;
            this.btnOK.ControlCode = null;
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(226, 117);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 112);
            this.btnOK.TabIndex = 49;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // btnDigit3
            // 
            this.btnDigit3.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnDigit3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit3.ButtonValue = null;
            this.btnDigit3.ControlCode = null;
            this.btnDigit3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit3.FlatAppearance.BorderSize = 0;
            this.btnDigit3.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnDigit3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDigit3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit3.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit3.ForeColor = System.Drawing.Color.White;
            this.btnDigit3.Location = new System.Drawing.Point(152, 117);
            this.btnDigit3.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit3.Name = "btnDigit3";
            this.btnDigit3.Size = new System.Drawing.Size(72, 55);
            this.btnDigit3.TabIndex = 48;
            this.btnDigit3.Text = "3";
            this.btnDigit3.UseVisualStyleBackColor = false;
            this.btnDigit3.Click += new System.EventHandler(this.BtnDigit7_Click);
            // 
            // btnDigit2
            // 
            this.btnDigit2.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnDigit2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit2.ButtonValue = null;
            this.btnDigit2.ControlCode = null;
            this.btnDigit2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit2.FlatAppearance.BorderSize = 0;
            this.btnDigit2.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnDigit2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDigit2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit2.ForeColor = System.Drawing.Color.White;
            this.btnDigit2.Location = new System.Drawing.Point(78, 117);
            this.btnDigit2.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit2.Name = "btnDigit2";
            this.btnDigit2.Size = new System.Drawing.Size(72, 55);
            this.btnDigit2.TabIndex = 47;
            this.btnDigit2.Text = "2";
            this.btnDigit2.UseVisualStyleBackColor = false;
            this.btnDigit2.Click += new System.EventHandler(this.BtnDigit7_Click);
            // 
            // btnDigit1
            // 
            this.btnDigit1.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnDigit1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit1.ButtonValue = null;
            this.btnDigit1.ControlCode = null;
            this.btnDigit1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit1.FlatAppearance.BorderSize = 0;
            this.btnDigit1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnDigit1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDigit1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit1.ForeColor = System.Drawing.Color.White;
            this.btnDigit1.Location = new System.Drawing.Point(3, 117);
            this.btnDigit1.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit1.Name = "btnDigit1";
            this.btnDigit1.Size = new System.Drawing.Size(72, 55);
            this.btnDigit1.TabIndex = 46;
            this.btnDigit1.Text = "1";
            this.btnDigit1.UseVisualStyleBackColor = false;
            this.btnDigit1.Click += new System.EventHandler(this.BtnDigit7_Click);
            // 
            // btnDigit6
            // 
            this.btnDigit6.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnDigit6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit6.ButtonValue = null;
            this.btnDigit6.ControlCode = null;
            this.btnDigit6.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit6.FlatAppearance.BorderSize = 0;
            this.btnDigit6.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnDigit6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDigit6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit6.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit6.ForeColor = System.Drawing.Color.White;
            this.btnDigit6.Location = new System.Drawing.Point(152, 60);
            this.btnDigit6.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit6.Name = "btnDigit6";
            this.btnDigit6.Size = new System.Drawing.Size(72, 55);
            this.btnDigit6.TabIndex = 45;
            this.btnDigit6.Text = "6";
            this.btnDigit6.UseVisualStyleBackColor = false;
            this.btnDigit6.Click += new System.EventHandler(this.BtnDigit7_Click);
            // 
            // btnDigit5
            // 
            this.btnDigit5.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnDigit5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit5.ButtonValue = null;
            this.btnDigit5.ControlCode = null;
            this.btnDigit5.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit5.FlatAppearance.BorderSize = 0;
            this.btnDigit5.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnDigit5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDigit5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit5.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit5.ForeColor = System.Drawing.Color.White;
            this.btnDigit5.Location = new System.Drawing.Point(78, 60);
            this.btnDigit5.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit5.Name = "btnDigit5";
            this.btnDigit5.Size = new System.Drawing.Size(72, 55);
            this.btnDigit5.TabIndex = 44;
            this.btnDigit5.Text = "5";
            this.btnDigit5.UseVisualStyleBackColor = false;
            this.btnDigit5.Click += new System.EventHandler(this.BtnDigit7_Click);
            // 
            // btnDigit4
            // 
            this.btnDigit4.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnDigit4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit4.ButtonValue = null;
            this.btnDigit4.ControlCode = null;
            this.btnDigit4.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit4.FlatAppearance.BorderSize = 0;
            this.btnDigit4.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnDigit4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDigit4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit4.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit4.ForeColor = System.Drawing.Color.White;
            this.btnDigit4.Location = new System.Drawing.Point(3, 60);
            this.btnDigit4.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit4.Name = "btnDigit4";
            this.btnDigit4.Size = new System.Drawing.Size(72, 55);
            this.btnDigit4.TabIndex = 43;
            this.btnDigit4.Text = "4";
            this.btnDigit4.UseVisualStyleBackColor = false;
            this.btnDigit4.Click += new System.EventHandler(this.BtnDigit7_Click);
            // 
            // btnDigit9
            // 
            this.btnDigit9.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnDigit9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit9.ButtonValue = null;
            this.btnDigit9.ControlCode = null;
            this.btnDigit9.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit9.FlatAppearance.BorderSize = 0;
            this.btnDigit9.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnDigit9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDigit9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit9.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit9.ForeColor = System.Drawing.Color.White;
            this.btnDigit9.Location = new System.Drawing.Point(152, 3);
            this.btnDigit9.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit9.Name = "btnDigit9";
            this.btnDigit9.Size = new System.Drawing.Size(72, 55);
            this.btnDigit9.TabIndex = 42;
            this.btnDigit9.Text = "9";
            this.btnDigit9.UseVisualStyleBackColor = false;
            this.btnDigit9.Click += new System.EventHandler(this.BtnDigit7_Click);
            // 
            // btnDigit8
            // 
            this.btnDigit8.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnDigit8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit8.ButtonValue = null;
            this.btnDigit8.ControlCode = null;
            this.btnDigit8.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit8.FlatAppearance.BorderSize = 0;
            this.btnDigit8.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnDigit8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDigit8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit8.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit8.ForeColor = System.Drawing.Color.White;
            this.btnDigit8.Location = new System.Drawing.Point(78, 3);
            this.btnDigit8.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit8.Name = "btnDigit8";
            this.btnDigit8.Size = new System.Drawing.Size(72, 55);
            this.btnDigit8.TabIndex = 41;
            this.btnDigit8.Text = "8";
            this.btnDigit8.UseVisualStyleBackColor = false;
            this.btnDigit8.Click += new System.EventHandler(this.BtnDigit7_Click);
            // 
            // btnDigit7
            // 
            this.btnDigit7.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnDigit7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit7.ButtonValue = null;
            this.btnDigit7.ControlCode = null;
            this.btnDigit7.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit7.FlatAppearance.BorderSize = 0;
            this.btnDigit7.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnDigit7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDigit7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit7.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit7.ForeColor = System.Drawing.Color.White;
            this.btnDigit7.Location = new System.Drawing.Point(3, 3);
            this.btnDigit7.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit7.Name = "btnDigit7";
            this.btnDigit7.Size = new System.Drawing.Size(72, 55);
            this.btnDigit7.TabIndex = 40;
            this.btnDigit7.Text = "7";
            this.btnDigit7.UseVisualStyleBackColor = false;
            this.btnDigit7.Click += new System.EventHandler(this.BtnDigit7_Click);
            // 
            // btnDigit0
            // 
            this.btnDigit0.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnDigit0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit0.ButtonValue = null;
            this.btnDigit0.ControlCode = null;
            this.btnDigit0.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit0.FlatAppearance.BorderSize = 0;
            this.btnDigit0.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnDigit0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDigit0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit0.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit0.ForeColor = System.Drawing.Color.White;
            this.btnDigit0.Location = new System.Drawing.Point(3, 174);
            this.btnDigit0.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit0.Name = "btnDigit0";
            this.btnDigit0.Size = new System.Drawing.Size(221, 55);
            this.btnDigit0.TabIndex = 37;
            this.btnDigit0.Text = "0";
            this.btnDigit0.UseVisualStyleBackColor = false;
            this.btnDigit0.Click += new System.EventHandler(this.BtnDigit7_Click);
            // 
            // frmVouhcerNumberReprint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 290);
            this.Controls.Add(this.pnlGNkeyboard);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtInvoiceNumber);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVouhcerNumberReprint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Invoice Number Reprint";
            this.pnlGNkeyboard.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
