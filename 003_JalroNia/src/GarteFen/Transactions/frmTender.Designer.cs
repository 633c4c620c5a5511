namespace GarteFen.Transactions
{
    partial class frmTender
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTender));
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lblTotal = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.lblBalance = new ZenbeVia.Windows.Forms.Label();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.lblNetTotal = new ZenbeVia.Windows.Forms.Label();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.chkCrCard1 = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbBankAccount = new ZenleTo.AccLedgerCombo();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.btnNumCancelTbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnNumDeleteTbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnNumdotTbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnEnterTbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnNum6TbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnNum4TbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnNum5TbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnNum9TbBill = new ZenbeVia.Windows.Forms.Button();
            this.pnlKeyboard = new ZenbeVia.Windows.Forms.Panel();
            this.btnNum0TbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnNum7TbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnNum8TbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnNum3TbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnNum1TbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnNum2TbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnKeyBoard = new System.Windows.Forms.Button();
            this.txtDiscPerc = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.txtDisc = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.txtCashRcvd = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.txtCardAmt = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.btnSetCash = new ZenbeVia.Windows.Forms.Button();
            this.btnSetCardAmt = new ZenbeVia.Windows.Forms.Button();
            this.btnCancel = new ZenbeVia.Windows.Forms.Button();
            this.btnPrint = new ZenbeVia.Windows.Forms.Button();
            this.btnApply = new ZenbeVia.Windows.Forms.Button();
            this.pnlKeyboard.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(7, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "Total Amt";
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = System.Drawing.Color.White;
            this.lblTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTotal.ControlCode = null;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Magenta;
            this.lblTotal.Location = new System.Drawing.Point(163, 9);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(254, 55);
            this.lblTotal.TabIndex = 1;
            this.lblTotal.Text = "0.00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(7, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 29);
            this.label3.TabIndex = 2;
            this.label3.Text = "Disc (Rs)";
            // 
            // lblBalance
            // 
            this.lblBalance.BackColor = System.Drawing.Color.White;
            this.lblBalance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBalance.ControlCode = null;
            this.lblBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalance.ForeColor = System.Drawing.Color.Red;
            this.lblBalance.Location = new System.Drawing.Point(163, 328);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(254, 55);
            this.lblBalance.TabIndex = 8;
            this.lblBalance.Text = "0.00";
            this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(7, 341);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(123, 29);
            this.label6.TabIndex = 7;
            this.label6.Text = "Balance Rs";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(7, 184);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(150, 29);
            this.label7.TabIndex = 9;
            this.label7.Text = "Cash Rcvd (Rs)";
            // 
            // lblNetTotal
            // 
            this.lblNetTotal.BackColor = System.Drawing.Color.White;
            this.lblNetTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNetTotal.ControlCode = null;
            this.lblNetTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetTotal.ForeColor = System.Drawing.Color.Red;
            this.lblNetTotal.Location = new System.Drawing.Point(163, 120);
            this.lblNetTotal.Name = "lblNetTotal";
            this.lblNetTotal.Size = new System.Drawing.Size(254, 55);
            this.lblNetTotal.TabIndex = 12;
            this.lblNetTotal.Text = "0.00";
            this.lblNetTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(7, 133);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(148, 29);
            this.label5.TabIndex = 11;
            this.label5.Text = "Net Total (Rs)";
            // 
            // chkCrCard1
            // 
            this.chkCrCard1.AutoFoucsToNextControl = true;
            this.chkCrCard1.AutoSize = true;
            this.chkCrCard1.BackColor = System.Drawing.Color.Transparent;
            this.chkCrCard1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCrCard1.ControlCode = null;
            this.chkCrCard1.ControlValue = null;
            this.chkCrCard1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCrCard1.ForeColor = System.Drawing.Color.Blue;
            this.chkCrCard1.Location = new System.Drawing.Point(7, 234);
            this.chkCrCard1.Name = "chkCrCard1";
            this.chkCrCard1.Size = new System.Drawing.Size(155, 33);
            this.chkCrCard1.TabIndex = 13;
            this.chkCrCard1.Text = "Card (Rs)";
            this.chkCrCard1.UseVisualStyleBackColor = false;
            this.chkCrCard1.CheckedChanged += new System.EventHandler(this.chkCardAmt_CheckedChanged);
            // 
            // cbBankAccount
            // 
            this.cbBankAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.BankAccount;
            this.cbBankAccount.AllowDrop = true;
            this.cbBankAccount.AllowEmptyString = true;
            this.cbBankAccount.AllowNonListItem = false;
            this.cbBankAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBankAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBankAccount.AutoFocusToPreviousControl = true;
            this.cbBankAccount.AutoFoucsToNextControl = true;
            this.cbBankAccount.BackColor = System.Drawing.Color.White;
            this.cbBankAccount.ControlCode = null;
            this.cbBankAccount.ControlValue = null;
            this.cbBankAccount.Enabled = false;
            this.cbBankAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBankAccount.FormattingEnabled = true;
            this.cbBankAccount.HasControlKeyPressed = false;
            this.cbBankAccount.Location = new System.Drawing.Point(163, 290);
            this.cbBankAccount.Name = "cbBankAccount";
            this.cbBankAccount.RefreshOnFocus = false;
            this.cbBankAccount.Size = new System.Drawing.Size(254, 33);
            this.cbBankAccount.TabIndex = 14;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(7, 290);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 29);
            this.label2.TabIndex = 15;
            this.label2.Text = "Bank A/c";
            // 
            // btnNumCancelTbBill
            // 
            this.btnNumCancelTbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNumCancelTbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNumCancelTbBill.BackgroundImage")));
            this.btnNumCancelTbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNumCancelTbBill.ButtonValue = null;
            this.btnNumCancelTbBill.ControlCode = null;
            this.btnNumCancelTbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNumCancelTbBill.FlatAppearance.BorderSize = 0;
            this.btnNumCancelTbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNumCancelTbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNumCancelTbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNumCancelTbBill.Location = new System.Drawing.Point(186, 285);
            this.btnNumCancelTbBill.Name = "btnNumCancelTbBill";
            this.btnNumCancelTbBill.Size = new System.Drawing.Size(83, 64);
            this.btnNumCancelTbBill.TabIndex = 58;
            this.btnNumCancelTbBill.Text = "CLEAR";
            this.btnNumCancelTbBill.UseVisualStyleBackColor = false;
            this.btnNumCancelTbBill.Click += new System.EventHandler(this.btnNumCancelTbBill_Click);
            // 
            // btnNumDeleteTbBill
            // 
            this.btnNumDeleteTbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNumDeleteTbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNumDeleteTbBill.BackgroundImage")));
            this.btnNumDeleteTbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNumDeleteTbBill.ButtonValue = null;
            this.btnNumDeleteTbBill.ControlCode = null;
            this.btnNumDeleteTbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNumDeleteTbBill.FlatAppearance.BorderSize = 0;
            this.btnNumDeleteTbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNumDeleteTbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNumDeleteTbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNumDeleteTbBill.Location = new System.Drawing.Point(5, 285);
            this.btnNumDeleteTbBill.Name = "btnNumDeleteTbBill";
            this.btnNumDeleteTbBill.Size = new System.Drawing.Size(173, 64);
            this.btnNumDeleteTbBill.TabIndex = 57;
            this.btnNumDeleteTbBill.Text = "BACK";
            this.btnNumDeleteTbBill.UseVisualStyleBackColor = false;
            this.btnNumDeleteTbBill.Click += new System.EventHandler(this.btnNumDeleteTbBill_Click);
            // 
            // btnNumdotTbBill
            // 
            this.btnNumdotTbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNumdotTbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNumdotTbBill.BackgroundImage")));
            this.btnNumdotTbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNumdotTbBill.ButtonValue = null;
            this.btnNumdotTbBill.ControlCode = null;
            this.btnNumdotTbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNumdotTbBill.FlatAppearance.BorderSize = 0;
            this.btnNumdotTbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNumdotTbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNumdotTbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNumdotTbBill.Location = new System.Drawing.Point(186, 215);
            this.btnNumdotTbBill.Name = "btnNumdotTbBill";
            this.btnNumdotTbBill.Size = new System.Drawing.Size(83, 64);
            this.btnNumdotTbBill.TabIndex = 54;
            this.btnNumdotTbBill.Text = ".";
            this.btnNumdotTbBill.UseVisualStyleBackColor = false;
            this.btnNumdotTbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnEnterTbBill
            // 
            this.btnEnterTbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnEnterTbBill.BackgroundImage = global::JalroNia.Properties.Resources.savepanel;
            this.btnEnterTbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEnterTbBill.ButtonValue = null;
            this.btnEnterTbBill.ControlCode = null;
            this.btnEnterTbBill.FlatAppearance.BorderSize = 0;
            this.btnEnterTbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnterTbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnterTbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnEnterTbBill.Location = new System.Drawing.Point(3, 374);
            this.btnEnterTbBill.Name = "btnEnterTbBill";
            this.btnEnterTbBill.Size = new System.Drawing.Size(149, 50);
            this.btnEnterTbBill.TabIndex = 53;
            this.btnEnterTbBill.Text = "ENTER";
            this.btnEnterTbBill.UseVisualStyleBackColor = false;
            this.btnEnterTbBill.Visible = false;
            this.btnEnterTbBill.Click += new System.EventHandler(this.btnEnterTbBill_Click);
            // 
            // btnNum6TbBill
            // 
            this.btnNum6TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum6TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum6TbBill.BackgroundImage")));
            this.btnNum6TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum6TbBill.ButtonValue = null;
            this.btnNum6TbBill.ControlCode = null;
            this.btnNum6TbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNum6TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum6TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum6TbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum6TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum6TbBill.Location = new System.Drawing.Point(186, 74);
            this.btnNum6TbBill.Name = "btnNum6TbBill";
            this.btnNum6TbBill.Size = new System.Drawing.Size(83, 64);
            this.btnNum6TbBill.TabIndex = 52;
            this.btnNum6TbBill.Text = "6";
            this.btnNum6TbBill.UseVisualStyleBackColor = false;
            this.btnNum6TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum4TbBill
            // 
            this.btnNum4TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum4TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum4TbBill.BackgroundImage")));
            this.btnNum4TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum4TbBill.ButtonValue = null;
            this.btnNum4TbBill.ControlCode = null;
            this.btnNum4TbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNum4TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum4TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum4TbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum4TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum4TbBill.Location = new System.Drawing.Point(5, 74);
            this.btnNum4TbBill.Name = "btnNum4TbBill";
            this.btnNum4TbBill.Size = new System.Drawing.Size(83, 64);
            this.btnNum4TbBill.TabIndex = 51;
            this.btnNum4TbBill.Text = "4";
            this.btnNum4TbBill.UseVisualStyleBackColor = false;
            this.btnNum4TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum5TbBill
            // 
            this.btnNum5TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum5TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum5TbBill.BackgroundImage")));
            this.btnNum5TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum5TbBill.ButtonValue = null;
            this.btnNum5TbBill.ControlCode = null;
            this.btnNum5TbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNum5TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum5TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum5TbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum5TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum5TbBill.Location = new System.Drawing.Point(95, 74);
            this.btnNum5TbBill.Name = "btnNum5TbBill";
            this.btnNum5TbBill.Size = new System.Drawing.Size(83, 64);
            this.btnNum5TbBill.TabIndex = 50;
            this.btnNum5TbBill.Text = "5";
            this.btnNum5TbBill.UseVisualStyleBackColor = false;
            this.btnNum5TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum9TbBill
            // 
            this.btnNum9TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum9TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum9TbBill.BackgroundImage")));
            this.btnNum9TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum9TbBill.ButtonValue = null;
            this.btnNum9TbBill.ControlCode = null;
            this.btnNum9TbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNum9TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum9TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum9TbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum9TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum9TbBill.Location = new System.Drawing.Point(186, 6);
            this.btnNum9TbBill.Name = "btnNum9TbBill";
            this.btnNum9TbBill.Size = new System.Drawing.Size(83, 64);
            this.btnNum9TbBill.TabIndex = 49;
            this.btnNum9TbBill.Text = "9";
            this.btnNum9TbBill.UseVisualStyleBackColor = false;
            this.btnNum9TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // pnlKeyboard
            // 
            this.pnlKeyboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(38)))), ((int)(((byte)(40)))));
            this.pnlKeyboard.ControlCode = null;
            this.pnlKeyboard.Controls.Add(this.btnNum0TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNumCancelTbBill);
            this.pnlKeyboard.Controls.Add(this.btnNumDeleteTbBill);
            this.pnlKeyboard.Controls.Add(this.btnNumdotTbBill);
            this.pnlKeyboard.Controls.Add(this.btnEnterTbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum6TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum4TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum5TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum9TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum7TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum8TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum3TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum1TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum2TbBill);
            this.pnlKeyboard.Location = new System.Drawing.Point(432, 12);
            this.pnlKeyboard.Name = "pnlKeyboard";
            this.pnlKeyboard.Size = new System.Drawing.Size(283, 424);
            this.pnlKeyboard.TabIndex = 28;
            this.pnlKeyboard.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlKeyboard_Paint);
            // 
            // btnNum0TbBill
            // 
            this.btnNum0TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum0TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum0TbBill.BackgroundImage")));
            this.btnNum0TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum0TbBill.ButtonValue = null;
            this.btnNum0TbBill.ControlCode = null;
            this.btnNum0TbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNum0TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum0TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum0TbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum0TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum0TbBill.Location = new System.Drawing.Point(5, 215);
            this.btnNum0TbBill.Name = "btnNum0TbBill";
            this.btnNum0TbBill.Size = new System.Drawing.Size(173, 64);
            this.btnNum0TbBill.TabIndex = 61;
            this.btnNum0TbBill.Text = "0";
            this.btnNum0TbBill.UseVisualStyleBackColor = false;
            // 
            // btnNum7TbBill
            // 
            this.btnNum7TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum7TbBill.BackgroundImage = global::JalroNia.Properties.Resources.savebtn2;
            this.btnNum7TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum7TbBill.ButtonValue = null;
            this.btnNum7TbBill.ControlCode = null;
            this.btnNum7TbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNum7TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum7TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum7TbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum7TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum7TbBill.Location = new System.Drawing.Point(4, 6);
            this.btnNum7TbBill.Name = "btnNum7TbBill";
            this.btnNum7TbBill.Size = new System.Drawing.Size(83, 64);
            this.btnNum7TbBill.TabIndex = 48;
            this.btnNum7TbBill.Text = "7";
            this.btnNum7TbBill.UseVisualStyleBackColor = false;
            this.btnNum7TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum8TbBill
            // 
            this.btnNum8TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum8TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum8TbBill.BackgroundImage")));
            this.btnNum8TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum8TbBill.ButtonValue = null;
            this.btnNum8TbBill.ControlCode = null;
            this.btnNum8TbBill.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnNum8TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum8TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum8TbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum8TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum8TbBill.Location = new System.Drawing.Point(95, 6);
            this.btnNum8TbBill.Name = "btnNum8TbBill";
            this.btnNum8TbBill.Size = new System.Drawing.Size(83, 64);
            this.btnNum8TbBill.TabIndex = 47;
            this.btnNum8TbBill.Text = "8";
            this.btnNum8TbBill.UseVisualStyleBackColor = false;
            this.btnNum8TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum3TbBill
            // 
            this.btnNum3TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum3TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum3TbBill.BackgroundImage")));
            this.btnNum3TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum3TbBill.ButtonValue = null;
            this.btnNum3TbBill.ControlCode = null;
            this.btnNum3TbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNum3TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum3TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum3TbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum3TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum3TbBill.Location = new System.Drawing.Point(186, 144);
            this.btnNum3TbBill.Name = "btnNum3TbBill";
            this.btnNum3TbBill.Size = new System.Drawing.Size(83, 64);
            this.btnNum3TbBill.TabIndex = 46;
            this.btnNum3TbBill.Text = "3";
            this.btnNum3TbBill.UseVisualStyleBackColor = false;
            this.btnNum3TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum1TbBill
            // 
            this.btnNum1TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum1TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum1TbBill.BackgroundImage")));
            this.btnNum1TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum1TbBill.ButtonValue = null;
            this.btnNum1TbBill.ControlCode = null;
            this.btnNum1TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum1TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum1TbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum1TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum1TbBill.Location = new System.Drawing.Point(5, 144);
            this.btnNum1TbBill.Name = "btnNum1TbBill";
            this.btnNum1TbBill.Size = new System.Drawing.Size(83, 64);
            this.btnNum1TbBill.TabIndex = 45;
            this.btnNum1TbBill.Text = "1";
            this.btnNum1TbBill.UseVisualStyleBackColor = false;
            this.btnNum1TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum2TbBill
            // 
            this.btnNum2TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum2TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum2TbBill.BackgroundImage")));
            this.btnNum2TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum2TbBill.ButtonValue = null;
            this.btnNum2TbBill.ControlCode = null;
            this.btnNum2TbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNum2TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum2TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum2TbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum2TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum2TbBill.Location = new System.Drawing.Point(95, 144);
            this.btnNum2TbBill.Name = "btnNum2TbBill";
            this.btnNum2TbBill.Size = new System.Drawing.Size(83, 64);
            this.btnNum2TbBill.TabIndex = 44;
            this.btnNum2TbBill.Text = "2";
            this.btnNum2TbBill.UseVisualStyleBackColor = false;
            this.btnNum2TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnKeyBoard
            // 
            this.btnKeyBoard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyBoard.BackgroundImage = global::JalroNia.Properties.Resources.keyboard;
            this.btnKeyBoard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKeyBoard.FlatAppearance.BorderSize = 0;
            this.btnKeyBoard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKeyBoard.Location = new System.Drawing.Point(314, 386);
            this.btnKeyBoard.Name = "btnKeyBoard";
            this.btnKeyBoard.Size = new System.Drawing.Size(103, 38);
            this.btnKeyBoard.TabIndex = 56;
            this.btnKeyBoard.UseVisualStyleBackColor = false;
            this.btnKeyBoard.Visible = false;
            this.btnKeyBoard.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // txtDiscPerc
            // 
            this.txtDiscPerc.AllowEmptyString = true;
            this.txtDiscPerc.AutoFocusToPreviousControl = true;
            this.txtDiscPerc.AutoFoucsToNextControl = true;
            this.txtDiscPerc.ControlCode = null;
            this.txtDiscPerc.ControlValue = null;
            this.txtDiscPerc.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscPerc.HideSelection = false;
            this.txtDiscPerc.Location = new System.Drawing.Point(163, 67);
            this.txtDiscPerc.Name = "txtDiscPerc";
            this.txtDiscPerc.Size = new System.Drawing.Size(107, 50);
            this.txtDiscPerc.TabIndex = 57;
            this.txtDiscPerc.Text = "0.00";
            this.txtDiscPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscPerc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TouchTextBox_KeyPress);
            this.txtDiscPerc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDiscPerc_KeyUp);
            // 
            // txtDisc
            // 
            this.txtDisc.AllowEmptyString = true;
            this.txtDisc.AutoFocusToPreviousControl = true;
            this.txtDisc.AutoFoucsToNextControl = true;
            this.txtDisc.ControlCode = null;
            this.txtDisc.ControlValue = null;
            this.txtDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDisc.HideSelection = false;
            this.txtDisc.Location = new System.Drawing.Point(276, 67);
            this.txtDisc.Name = "txtDisc";
            this.txtDisc.Size = new System.Drawing.Size(141, 50);
            this.txtDisc.TabIndex = 61;
            this.txtDisc.Text = "0.00";
            this.txtDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDisc.TextChanged += new System.EventHandler(this.txtDisc_TextChanged);
            this.txtDisc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TouchTextBox_KeyPress);
            // 
            // txtCashRcvd
            // 
            this.txtCashRcvd.AllowEmptyString = true;
            this.txtCashRcvd.AutoFocusToPreviousControl = true;
            this.txtCashRcvd.AutoFoucsToNextControl = true;
            this.txtCashRcvd.ControlCode = null;
            this.txtCashRcvd.ControlValue = null;
            this.txtCashRcvd.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashRcvd.HideSelection = false;
            this.txtCashRcvd.Location = new System.Drawing.Point(235, 178);
            this.txtCashRcvd.Name = "txtCashRcvd";
            this.txtCashRcvd.Size = new System.Drawing.Size(182, 50);
            this.txtCashRcvd.TabIndex = 58;
            this.txtCashRcvd.Text = "0.00";
            this.txtCashRcvd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCashRcvd.TextChanged += new System.EventHandler(this.txtCashRcvd_TextChanged);
            this.txtCashRcvd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TouchTextBox_KeyPress);
            // 
            // txtCardAmt
            // 
            this.txtCardAmt.AllowEmptyString = true;
            this.txtCardAmt.AutoFocusToPreviousControl = true;
            this.txtCardAmt.AutoFoucsToNextControl = true;
            this.txtCardAmt.ControlCode = null;
            this.txtCardAmt.ControlValue = null;
            this.txtCardAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardAmt.HideSelection = false;
            this.txtCardAmt.Location = new System.Drawing.Point(235, 234);
            this.txtCardAmt.Name = "txtCardAmt";
            this.txtCardAmt.Size = new System.Drawing.Size(182, 50);
            this.txtCardAmt.TabIndex = 62;
            this.txtCardAmt.Text = "0.00";
            this.txtCardAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCardAmt.TextChanged += new System.EventHandler(this.txtCardAmt_TextChanged);
            this.txtCardAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TouchTextBox_KeyPress);
            // 
            // btnSetCash
            // 
            this.btnSetCash.BackgroundImage = global::JalroNia.Properties.Resources.btnsave;
            this.btnSetCash.ButtonValue = null;
            this.btnSetCash.ControlCode = null;
            this.btnSetCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetCash.ForeColor = System.Drawing.Color.Transparent;
            this.btnSetCash.Location = new System.Drawing.Point(163, 178);
            this.btnSetCash.Name = "btnSetCash";
            this.btnSetCash.Size = new System.Drawing.Size(66, 50);
            this.btnSetCash.TabIndex = 63;
            this.btnSetCash.Text = "=";
            this.btnSetCash.UseVisualStyleBackColor = true;
            this.btnSetCash.Click += new System.EventHandler(this.btnSetCash_Click);
            // 
            // btnSetCardAmt
            // 
            this.btnSetCardAmt.BackgroundImage = global::JalroNia.Properties.Resources.btnsave;
            this.btnSetCardAmt.ButtonValue = null;
            this.btnSetCardAmt.ControlCode = null;
            this.btnSetCardAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetCardAmt.ForeColor = System.Drawing.Color.Transparent;
            this.btnSetCardAmt.Location = new System.Drawing.Point(163, 234);
            this.btnSetCardAmt.Name = "btnSetCardAmt";
            this.btnSetCardAmt.Size = new System.Drawing.Size(66, 50);
            this.btnSetCardAmt.TabIndex = 64;
            this.btnSetCardAmt.Text = "=";
            this.btnSetCardAmt.UseVisualStyleBackColor = true;
            this.btnSetCardAmt.Click += new System.EventHandler(this.btnSetCardAmt_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.ButtonValue = null;
            this.btnCancel.ControlCode = null;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnCancel.ForeColor = System.Drawing.Color.Transparent;
            this.btnCancel.Location = new System.Drawing.Point(721, 341);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(115, 83);
            this.btnCancel.TabIndex = 67;
            this.btnCancel.Text = "&Esc\r\n[ Cancel ]";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.ButtonValue = null;
            this.btnPrint.ControlCode = null;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrint.Location = new System.Drawing.Point(721, 240);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(115, 83);
            this.btnPrint.TabIndex = 66;
            this.btnPrint.Text = "&Esc\r\n[ Cancel ]";
            this.btnPrint.UseVisualStyleBackColor = false;
            // 
            // btnApply
            // 
            this.btnApply.BackColor = System.Drawing.Color.Transparent;
            this.btnApply.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnApply.BackgroundImage")));
            this.btnApply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnApply.ButtonValue = null;
            this.btnApply.ControlCode = null;
            this.btnApply.FlatAppearance.BorderSize = 0;
            this.btnApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApply.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnApply.ForeColor = System.Drawing.Color.Transparent;
            this.btnApply.Location = new System.Drawing.Point(163, 386);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(111, 50);
            this.btnApply.TabIndex = 68;
            this.btnApply.Text = "&Apply";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // frmTender
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::JalroNia.Properties.Resources.PnlBG;
            this.ClientSize = new System.Drawing.Size(842, 443);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSetCardAmt);
            this.Controls.Add(this.btnSetCash);
            this.Controls.Add(this.txtCardAmt);
            this.Controls.Add(this.txtCashRcvd);
            this.Controls.Add(this.txtDisc);
            this.Controls.Add(this.txtDiscPerc);
            this.Controls.Add(this.btnKeyBoard);
            this.Controls.Add(this.pnlKeyboard);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbBankAccount);
            this.Controls.Add(this.chkCrCard1);
            this.Controls.Add(this.lblNetTotal);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblBalance);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTender";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Receive";
            this.Load += new System.EventHandler(this.frmTender_Load);
            this.pnlKeyboard.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblTotal;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label lblBalance;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Label lblNetTotal;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.CheckBox chkCrCard1;
        private ZenleTo.AccLedgerCombo cbBankAccount;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Button btnNumCancelTbBill;
        private ZenbeVia.Windows.Forms.Button btnNumDeleteTbBill;
        private ZenbeVia.Windows.Forms.Button btnNumdotTbBill;
        private ZenbeVia.Windows.Forms.Button btnEnterTbBill;
        private ZenbeVia.Windows.Forms.Button btnNum6TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum4TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum5TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum9TbBill;
        private ZenbeVia.Windows.Forms.Panel pnlKeyboard;
        private ZenbeVia.Windows.Forms.Button btnNum7TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum8TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum3TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum1TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum2TbBill;
        private System.Windows.Forms.Button btnKeyBoard;
        private ZenbeVia.Windows.Forms.TouchTextBox txtDiscPerc;
        private ZenbeVia.Windows.Forms.TouchTextBox txtDisc;
        private ZenbeVia.Windows.Forms.TouchTextBox txtCashRcvd;
        private ZenbeVia.Windows.Forms.TouchTextBox txtCardAmt;
        private ZenbeVia.Windows.Forms.Button btnNum0TbBill;
        private ZenbeVia.Windows.Forms.Button btnSetCash;
        private ZenbeVia.Windows.Forms.Button btnSetCardAmt;
        private ZenbeVia.Windows.Forms.Button btnCancel;
        private ZenbeVia.Windows.Forms.Button btnPrint;
        private ZenbeVia.Windows.Forms.Button btnApply;

    }
}
