namespace JalroNia.Accounts
{
    namespace Transactions
    {
        partial class frmBankReconciliation
        {
            private System.ComponentModel.IContainer components = null;

            private void InitializeComponent()
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBankReconciliation));
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
                this.chkReconciled = new ZenbeVia.Windows.Forms.CheckBox();
                this.pnlMain = new ZenbeVia.Windows.Forms.Panel();
                this.panel2 = new ZenbeVia.Windows.Forms.Panel();
                this.rdTodaysDate = new ZenbeVia.Windows.Forms.RadioButton();
                this.tdChequeDate = new ZenbeVia.Windows.Forms.RadioButton();
                this.btnPrint = new ZenbeVia.Windows.Forms.PrintButton();
                this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
                this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
                this.lblBankRec = new ZenbeVia.Windows.Forms.TitleLabel();
                this.pnlTransaction = new ZenbeVia.Windows.Forms.Panel();
                this.txtDate = new ZenbeVia.Windows.Forms.MaskedDateControl();
                this.dgvTransaction = new ZenbeVia.Windows.Forms.DataGridView();
                this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
                this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.VNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.VType = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.Particulers = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.BankDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.Debit = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.Credit = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.Narration = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.VPrefix = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.RefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.RefDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.ChequeNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.ChequeDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.ChangeToPending = new System.Windows.Forms.DataGridViewButtonColumn();
                this.AccTransactionDetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dataGridView1 = new ZenbeVia.Windows.Forms.DataGridView();
                this.btnToExcel = new ZenbeVia.Windows.Forms.Button();
                this.btnSetAllDates = new ZenbeVia.Windows.Forms.Button();
                this.cbBankAc = new ZenleTo.AccLedgerCombo();
                this.lblBank = new ZenbeVia.Windows.Forms.Label();
                this.printDialog1 = new System.Windows.Forms.PrintDialog();
                this.printDocument1 = new System.Drawing.Printing.PrintDocument();
                this.pnlMain.SuspendLayout();
                this.panel2.SuspendLayout();
                this.pnlTransaction.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.dgvTransaction)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
                this.SuspendLayout();
                // 
                // chkReconciled
                // 
                this.chkReconciled.AutoFoucsToNextControl = true;
                this.chkReconciled.AutoSize = true;
                this.chkReconciled.ControlCode = null;
                this.chkReconciled.ControlValue = null;
                this.chkReconciled.Location = new System.Drawing.Point(492, 50);
                this.chkReconciled.Name = "chkReconciled";
                this.chkReconciled.Size = new System.Drawing.Size(110, 17);
                this.chkReconciled.TabIndex = 1;
                this.chkReconciled.Text = "Show Reconciled";
                this.chkReconciled.UseVisualStyleBackColor = true;
                // 
                // pnlMain
                // 
                this.pnlMain.ControlCode = null;
                this.pnlMain.Controls.Add(this.panel2);
                this.pnlMain.Controls.Add(this.btnPrint);
                this.pnlMain.Controls.Add(this.btnSave);
                this.pnlMain.Controls.Add(this.btnShow);
                this.pnlMain.Controls.Add(this.lblBankRec);
                this.pnlMain.Controls.Add(this.pnlTransaction);
                this.pnlMain.Controls.Add(this.btnToExcel);
                this.pnlMain.Controls.Add(this.btnSetAllDates);
                this.pnlMain.Controls.Add(this.cbBankAc);
                this.pnlMain.Controls.Add(this.lblBank);
                this.pnlMain.Controls.Add(this.chkReconciled);
                this.pnlMain.Location = new System.Drawing.Point(-5, 1);
                this.pnlMain.Name = "pnlMain";
                this.pnlMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.pnlMain.Size = new System.Drawing.Size(965, 564);
                this.pnlMain.TabIndex = 2;
                this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
                // 
                // panel2
                // 
                this.panel2.ControlCode = null;
                this.panel2.Controls.Add(this.rdTodaysDate);
                this.panel2.Controls.Add(this.tdChequeDate);
                this.panel2.Location = new System.Drawing.Point(569, 2);
                this.panel2.Name = "panel2";
                this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.panel2.Size = new System.Drawing.Size(193, 31);
                this.panel2.TabIndex = 201;
                // 
                // rdTodaysDate
                // 
                this.rdTodaysDate.AutoFoucsToNextControl = true;
                this.rdTodaysDate.AutoSize = true;
                this.rdTodaysDate.ControlCode = null;
                this.rdTodaysDate.ControlValue = null;
                this.rdTodaysDate.Location = new System.Drawing.Point(3, 9);
                this.rdTodaysDate.Name = "rdTodaysDate";
                this.rdTodaysDate.Size = new System.Drawing.Size(88, 17);
                this.rdTodaysDate.TabIndex = 103;
                this.rdTodaysDate.Text = "Today\'s Date";
                this.rdTodaysDate.UseVisualStyleBackColor = true;
                // 
                // tdChequeDate
                // 
                this.tdChequeDate.AutoFoucsToNextControl = true;
                this.tdChequeDate.AutoSize = true;
                this.tdChequeDate.Checked = true;
                this.tdChequeDate.ControlCode = null;
                this.tdChequeDate.ControlValue = null;
                this.tdChequeDate.Location = new System.Drawing.Point(98, 11);
                this.tdChequeDate.Name = "tdChequeDate";
                this.tdChequeDate.Size = new System.Drawing.Size(88, 17);
                this.tdChequeDate.TabIndex = 104;
                this.tdChequeDate.TabStop = true;
                this.tdChequeDate.Text = "Cheque Date";
                this.tdChequeDate.UseVisualStyleBackColor = true;
                // 
                // btnPrint
                // 
                this.btnPrint.ButtonValue = null;
                this.btnPrint.ControlCode = null;
                this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
                this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.btnPrint.Location = new System.Drawing.Point(796, 43);
                this.btnPrint.Name = "btnPrint";
                this.btnPrint.Size = new System.Drawing.Size(80, 28);
                this.btnPrint.TabIndex = 5;
                this.btnPrint.Text = "Print";
                this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.btnPrint.UseVisualStyleBackColor = true;
                this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
                // 
                // btnSave
                // 
                this.btnSave.ButtonValue = null;
                this.btnSave.ControlCode = null;
                this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
                this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.btnSave.Location = new System.Drawing.Point(667, 43);
                this.btnSave.Name = "btnSave";
                this.btnSave.Size = new System.Drawing.Size(80, 28);
                this.btnSave.TabIndex = 3;
                this.btnSave.Text = "Save";
                this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.btnSave.UseVisualStyleBackColor = true;
                this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
                // 
                // btnShow
                // 
                this.btnShow.ButtonValue = null;
                this.btnShow.ControlCode = null;
                this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
                this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.btnShow.Location = new System.Drawing.Point(390, 39);
                this.btnShow.Name = "btnShow";
                this.btnShow.Size = new System.Drawing.Size(80, 28);
                this.btnShow.TabIndex = 2;
                this.btnShow.Text = "Show";
                this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.btnShow.UseVisualStyleBackColor = true;
                this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
                // 
                // lblBankRec
                // 
                this.lblBankRec.AutoSize = true;
                this.lblBankRec.ControlCode = null;
                this.lblBankRec.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblBankRec.ForeColor = System.Drawing.Color.Blue;
                this.lblBankRec.Location = new System.Drawing.Point(8, 6);
                this.lblBankRec.Name = "lblBankRec";
                this.lblBankRec.Size = new System.Drawing.Size(194, 22);
                this.lblBankRec.TabIndex = 10;
                this.lblBankRec.Text = "Bank Reconciliation";
                // 
                // pnlTransaction
                // 
                this.pnlTransaction.ControlCode = null;
                this.pnlTransaction.Controls.Add(this.txtDate);
                this.pnlTransaction.Controls.Add(this.dgvTransaction);
                this.pnlTransaction.Controls.Add(this.dataGridView1);
                this.pnlTransaction.Location = new System.Drawing.Point(5, 73);
                this.pnlTransaction.Name = "pnlTransaction";
                this.pnlTransaction.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.pnlTransaction.Size = new System.Drawing.Size(960, 487);
                this.pnlTransaction.TabIndex = 9;
                // 
                // txtDate
                // 
                this.txtDate.Culture = new System.Globalization.CultureInfo("en-GB");
                this.txtDate.Location = new System.Drawing.Point(541, 166);
                this.txtDate.Mask = "00/00/0000";
                this.txtDate.Name = "txtDate";
                this.txtDate.Size = new System.Drawing.Size(101, 20);
                this.txtDate.TabIndex = 7;
                this.txtDate.Visible = false;
                this.txtDate.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.txtDate_MaskInputRejected);
                this.txtDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDate_KeyDown);
                // 
                // dgvTransaction
                // 
                this.dgvTransaction.AllowUserToAddRows = false;
                dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
                this.dgvTransaction.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
                this.dgvTransaction.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.dgvTransaction.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.Select,
                this.Date,
                this.VNo,
                this.VType,
                this.Particulers,
                this.BankDate,
                this.Debit,
                this.Credit,
                this.Narration,
                this.VPrefix,
                this.RefNo,
                this.RefDate,
                this.ChequeNumber,
                this.Status,
                this.ChequeDate,
                this.ChangeToPending,
                this.AccTransactionDetailID});
                this.dgvTransaction.ControlCode = null;
                this.dgvTransaction.CustomeErrorText = "";
                this.dgvTransaction.FirstVisibleWritableColumnIndex = 0;
                this.dgvTransaction.GridViewCode = "BankReco";
                this.dgvTransaction.LastKey = System.Windows.Forms.Keys.None;
                this.dgvTransaction.Location = new System.Drawing.Point(3, 0);
                this.dgvTransaction.MoveToNextOnEnterKey = true;
                this.dgvTransaction.Name = "dgvTransaction";
                this.dgvTransaction.RequiredColumnIndex = 0;
                this.dgvTransaction.ShowAutoSummary = false;
                this.dgvTransaction.ShowSummaryRow = false;
                this.dgvTransaction.Size = new System.Drawing.Size(949, 481);
                this.dgvTransaction.TabIndex = 8;
                this.dgvTransaction.UserNavigation = false;
                this.dgvTransaction.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTransaction_CellContentClick);
                this.dgvTransaction.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTransaction_CellEnter);
                this.dgvTransaction.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvTransaction_Scroll);
                // 
                // Select
                // 
                this.Select.HeaderText = "Select";
                this.Select.Name = "Select";
                this.Select.Width = 40;
                // 
                // Date
                // 
                this.Date.HeaderText = "Date";
                this.Date.Name = "Date";
                this.Date.Width = 80;
                // 
                // VNo
                // 
                this.VNo.HeaderText = "VNo";
                this.VNo.Name = "VNo";
                this.VNo.Width = 60;
                // 
                // VType
                // 
                this.VType.HeaderText = "VType";
                this.VType.Name = "VType";
                this.VType.Width = 50;
                // 
                // Particulers
                // 
                this.Particulers.HeaderText = "Particulers";
                this.Particulers.Name = "Particulers";
                this.Particulers.Width = 200;
                // 
                // BankDate
                // 
                this.BankDate.HeaderText = "Bank Date";
                this.BankDate.Name = "BankDate";
                this.BankDate.Width = 80;
                // 
                // Debit
                // 
                this.Debit.HeaderText = "Debit";
                this.Debit.Name = "Debit";
                this.Debit.Width = 90;
                // 
                // Credit
                // 
                this.Credit.HeaderText = "Credit";
                this.Credit.Name = "Credit";
                this.Credit.Width = 90;
                // 
                // Narration
                // 
                this.Narration.HeaderText = "Narration";
                this.Narration.Name = "Narration";
                // 
                // VPrefix
                // 
                this.VPrefix.HeaderText = "VPrefix";
                this.VPrefix.Name = "VPrefix";
                this.VPrefix.Visible = false;
                this.VPrefix.Width = 60;
                // 
                // RefNo
                // 
                this.RefNo.HeaderText = "RefNo";
                this.RefNo.Name = "RefNo";
                this.RefNo.Visible = false;
                this.RefNo.Width = 80;
                // 
                // RefDate
                // 
                this.RefDate.HeaderText = "RefDate";
                this.RefDate.Name = "RefDate";
                this.RefDate.Visible = false;
                this.RefDate.Width = 80;
                // 
                // ChequeNumber
                // 
                this.ChequeNumber.HeaderText = "ChequeNumber";
                this.ChequeNumber.Name = "ChequeNumber";
                this.ChequeNumber.Width = 60;
                // 
                // Status
                // 
                this.Status.HeaderText = "Status";
                this.Status.Name = "Status";
                this.Status.Width = 40;
                // 
                // ChequeDate
                // 
                this.ChequeDate.HeaderText = "ChequeDate";
                this.ChequeDate.Name = "ChequeDate";
                this.ChequeDate.ReadOnly = true;
                // 
                // ChangeToPending
                // 
                this.ChangeToPending.HeaderText = "ChangeToPending";
                this.ChangeToPending.Name = "ChangeToPending";
                this.ChangeToPending.Resizable = System.Windows.Forms.DataGridViewTriState.True;
                this.ChangeToPending.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
                // 
                // AccTransactionDetailID
                // 
                this.AccTransactionDetailID.HeaderText = "AccTransactionDetailID";
                this.AccTransactionDetailID.Name = "AccTransactionDetailID";
                this.AccTransactionDetailID.Visible = false;
                // 
                // dataGridView1
                // 
                dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
                this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
                this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.dataGridView1.ControlCode = null;
                this.dataGridView1.CustomeErrorText = "";
                this.dataGridView1.FirstVisibleWritableColumnIndex = 0;
                this.dataGridView1.GridViewCode = null;
                this.dataGridView1.LastKey = System.Windows.Forms.Keys.None;
                this.dataGridView1.Location = new System.Drawing.Point(100, 85);
                this.dataGridView1.MoveToNextOnEnterKey = true;
                this.dataGridView1.Name = "dataGridView1";
                this.dataGridView1.RequiredColumnIndex = 0;
                this.dataGridView1.ShowAutoSummary = false;
                this.dataGridView1.ShowSummaryRow = false;
                this.dataGridView1.Size = new System.Drawing.Size(131, 31);
                this.dataGridView1.TabIndex = 0;
                this.dataGridView1.UserNavigation = false;
                // 
                // btnToExcel
                // 
                this.btnToExcel.ButtonValue = null;
                this.btnToExcel.ControlCode = null;
                this.btnToExcel.Image = global::JalroNia.Properties.Resources.export_excel;
                this.btnToExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.btnToExcel.Location = new System.Drawing.Point(876, 43);
                this.btnToExcel.Name = "btnToExcel";
                this.btnToExcel.Size = new System.Drawing.Size(80, 28);
                this.btnToExcel.TabIndex = 6;
                this.btnToExcel.Text = "Excel";
                this.btnToExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.btnToExcel.UseVisualStyleBackColor = true;
                this.btnToExcel.Click += new System.EventHandler(this.btnToExcel_Click);
                // 
                // btnSetAllDates
                // 
                this.btnSetAllDates.ButtonValue = null;
                this.btnSetAllDates.ControlCode = null;
                this.btnSetAllDates.Location = new System.Drawing.Point(768, 3);
                this.btnSetAllDates.Name = "btnSetAllDates";
                this.btnSetAllDates.Size = new System.Drawing.Size(80, 30);
                this.btnSetAllDates.TabIndex = 4;
                this.btnSetAllDates.Text = "Set All Dates";
                this.btnSetAllDates.UseVisualStyleBackColor = true;
                this.btnSetAllDates.Click += new System.EventHandler(this.btnSetAllDates_Click);
                // 
                // cbBankAc
                // 
                this.cbBankAc.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
                this.cbBankAc.AllowDrop = true;
                this.cbBankAc.AllowEmptyString = true;
                this.cbBankAc.AllowNonListItem = false;
                this.cbBankAc.AutoFocusToPreviousControl = true;
                this.cbBankAc.AutoFoucsToNextControl = true;
                this.cbBankAc.ControlCode = null;
                this.cbBankAc.ControlValue = null;
                this.cbBankAc.FormattingEnabled = true;
                this.cbBankAc.HasControlKeyPressed = false;
                this.cbBankAc.Location = new System.Drawing.Point(102, 39);
                this.cbBankAc.MaxDropDownItems = 15;
                this.cbBankAc.Name = "cbBankAc";
                this.cbBankAc.RefreshOnFocus = false;
                this.cbBankAc.Size = new System.Drawing.Size(273, 21);
                this.cbBankAc.TabIndex = 200;
                // 
                // lblBank
                // 
                this.lblBank.AutoSize = true;
                this.lblBank.ControlCode = null;
                this.lblBank.Location = new System.Drawing.Point(9, 43);
                this.lblBank.Name = "lblBank";
                this.lblBank.Size = new System.Drawing.Size(87, 13);
                this.lblBank.TabIndex = 2;
                this.lblBank.Text = "Bank Account";
                // 
                // printDialog1
                // 
                this.printDialog1.UseEXDialog = true;
                // 
                // printDocument1
                // 
                this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
                // 
                // frmBankReconciliation
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(963, 579);
                this.CloseOnEscape = false;
                this.Controls.Add(this.pnlMain);
                this.KeyPreview = true;
                this.Name = "frmBankReconciliation";
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.Text = "Bank Reconciliation";
                this.Load += new System.EventHandler(this.frmBankReconciliation_Load);
                this.Shown += new System.EventHandler(this.frmBankReconciliation_Shown);
                this.Resize += new System.EventHandler(this.frmBankReconciliation_Resize);
                this.pnlMain.ResumeLayout(false);
                this.pnlMain.PerformLayout();
                this.panel2.ResumeLayout(false);
                this.panel2.PerformLayout();
                this.pnlTransaction.ResumeLayout(false);
                this.pnlTransaction.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.dgvTransaction)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
                this.ResumeLayout(false);

            }

            private ZenbeVia.Windows.Forms.CheckBox chkReconciled;
            private ZenbeVia.Windows.Forms.Panel pnlMain;
            private ZenbeVia.Windows.Forms.Button btnToExcel;
            private ZenbeVia.Windows.Forms.Button btnSetAllDates;
            private ZenleTo.AccLedgerCombo cbBankAc;
            private ZenbeVia.Windows.Forms.Label lblBank;
            private ZenbeVia.Windows.Forms.TitleLabel lblBankRec;
            private ZenbeVia.Windows.Forms.Panel pnlTransaction;
            private ZenbeVia.Windows.Forms.DataGridView dgvTransaction;
            private ZenbeVia.Windows.Forms.DataGridView dataGridView1;
            private ZenbeVia.Windows.Forms.PrintButton btnPrint;
            private ZenbeVia.Windows.Forms.SaveButton btnSave;
            private ZenbeVia.Windows.Forms.ShowButton btnShow;
            private ZenbeVia.Windows.Forms.MaskedDateControl txtDate;
            private System.Windows.Forms.PrintDialog printDialog1;
            private System.Drawing.Printing.PrintDocument printDocument1;
            private ZenbeVia.Windows.Forms.Panel panel2;
            private ZenbeVia.Windows.Forms.RadioButton rdTodaysDate;
            private ZenbeVia.Windows.Forms.RadioButton tdChequeDate;
            private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
            private System.Windows.Forms.DataGridViewTextBoxColumn Date;
            private System.Windows.Forms.DataGridViewTextBoxColumn VNo;
            private System.Windows.Forms.DataGridViewTextBoxColumn VType;
            private System.Windows.Forms.DataGridViewTextBoxColumn Particulers;
            private System.Windows.Forms.DataGridViewTextBoxColumn BankDate;
            private System.Windows.Forms.DataGridViewTextBoxColumn Debit;
            private System.Windows.Forms.DataGridViewTextBoxColumn Credit;
            private System.Windows.Forms.DataGridViewTextBoxColumn Narration;
            private System.Windows.Forms.DataGridViewTextBoxColumn VPrefix;
            private System.Windows.Forms.DataGridViewTextBoxColumn RefNo;
            private System.Windows.Forms.DataGridViewTextBoxColumn RefDate;
            private System.Windows.Forms.DataGridViewTextBoxColumn ChequeNumber;
            private System.Windows.Forms.DataGridViewTextBoxColumn Status;
            private System.Windows.Forms.DataGridViewTextBoxColumn ChequeDate;
            private System.Windows.Forms.DataGridViewButtonColumn ChangeToPending;
            private System.Windows.Forms.DataGridViewTextBoxColumn AccTransactionDetailID;
        }
    }
}
