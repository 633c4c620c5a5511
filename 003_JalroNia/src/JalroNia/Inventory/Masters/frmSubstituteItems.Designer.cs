namespace JalroNia.Inventory.Masters
{
    partial class frmSubstituteItems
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.txtSearchMaster = new ZenbeVia.Windows.Forms.TextBox();
            this.lblSearchMaster = new ZenbeVia.Windows.Forms.Label();
            this.dgvMasterItems = new ZenbeVia.Windows.Forms.DataGridView();
            this.groupBox2 = new ZenbeVia.Windows.Forms.GroupBox();
            this.lblSubItem = new ZenbeVia.Windows.Forms.Label();
            this.lblMasterItem = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.btnAddd = new ZenbeVia.Windows.Forms.Button();
            this.dgvSubstituteItems = new ZenbeVia.Windows.Forms.DataGridView();
            this.SubsProduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubstituteID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remove = new System.Windows.Forms.DataGridViewLinkColumn();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.chkCode = new ZenbeVia.Windows.Forms.CheckBox();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.txtsearchNameOrCode = new ZenbeVia.Windows.Forms.TextBox();
            this.pnlProduct = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnlProductBatch = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProductBatch = new ZenbeVia.Windows.Forms.DataGridView();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMasterItems)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubstituteItems)).BeginInit();
            this.pnlProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
            this.pnlProductBatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatch)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.txtSearchMaster);
            this.groupBox1.Controls.Add(this.lblSearchMaster);
            this.groupBox1.Controls.Add(this.dgvMasterItems);
            this.groupBox1.Location = new System.Drawing.Point(4, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 418);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Master Items";
            // 
            // txtSearchMaster
            // 
            this.txtSearchMaster.AllowEmptyString = true;
            this.txtSearchMaster.AutoFocusToPreviousControl = true;
            this.txtSearchMaster.AutoFoucsToNextControl = true;
            this.txtSearchMaster.ControlCode = null;
            this.txtSearchMaster.ControlValue = null;
            this.txtSearchMaster.HideSelection = false;
            this.txtSearchMaster.Location = new System.Drawing.Point(292, 32);
            this.txtSearchMaster.Name = "txtSearchMaster";
            this.txtSearchMaster.Size = new System.Drawing.Size(161, 20);
            this.txtSearchMaster.TabIndex = 2;
            this.txtSearchMaster.TextChanged += new System.EventHandler(this.txtSearchMaster_TextChanged);
            // 
            // lblSearchMaster
            // 
            this.lblSearchMaster.AutoSize = true;
            this.lblSearchMaster.ControlCode = null;
            this.lblSearchMaster.Location = new System.Drawing.Point(242, 35);
            this.lblSearchMaster.Name = "lblSearchMaster";
            this.lblSearchMaster.Size = new System.Drawing.Size(41, 13);
            this.lblSearchMaster.TabIndex = 1;
            this.lblSearchMaster.Text = "Search";
            // 
            // dgvMasterItems
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvMasterItems.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMasterItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMasterItems.ControlCode = null;
            this.dgvMasterItems.CustomeErrorText = "";
            this.dgvMasterItems.FirstVisibleWritableColumnIndex = 0;
            this.dgvMasterItems.GridViewCode = "dgvMasterItems";
            this.dgvMasterItems.LastKey = System.Windows.Forms.Keys.None;
            this.dgvMasterItems.Location = new System.Drawing.Point(7, 60);
            this.dgvMasterItems.MoveToNextOnEnterKey = true;
            this.dgvMasterItems.Name = "dgvMasterItems";
            this.dgvMasterItems.RequiredColumnIndex = 0;
            this.dgvMasterItems.ShowAutoSummary = false;
            this.dgvMasterItems.ShowSummaryRow = false;
            this.dgvMasterItems.Size = new System.Drawing.Size(447, 353);
            this.dgvMasterItems.TabIndex = 0;
            this.dgvMasterItems.UserNavigation = false;
            this.dgvMasterItems.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMasterItems_CellClick);
            // 
            // groupBox2
            // 
            this.groupBox2.ControlCode = null;
            this.groupBox2.Controls.Add(this.pnlProductBatch);
            this.groupBox2.Controls.Add(this.pnlProduct);
            this.groupBox2.Controls.Add(this.txtsearchNameOrCode);
            this.groupBox2.Controls.Add(this.chkCode);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.lblSubItem);
            this.groupBox2.Controls.Add(this.lblMasterItem);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtBarcode);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btnAddd);
            this.groupBox2.Controls.Add(this.dgvSubstituteItems);
            this.groupBox2.Location = new System.Drawing.Point(475, 55);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(428, 418);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Substitute Items";
            // 
            // lblSubItem
            // 
            this.lblSubItem.AutoSize = true;
            this.lblSubItem.BackColor = System.Drawing.Color.Transparent;
            this.lblSubItem.ControlCode = null;
            this.lblSubItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblSubItem.Location = new System.Drawing.Point(8, 90);
            this.lblSubItem.Name = "lblSubItem";
            this.lblSubItem.Size = new System.Drawing.Size(32, 15);
            this.lblSubItem.TabIndex = 7;
            this.lblSubItem.Text = "...";
            // 
            // lblMasterItem
            // 
            this.lblMasterItem.AutoSize = true;
            this.lblMasterItem.ControlCode = null;
            this.lblMasterItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMasterItem.ForeColor = System.Drawing.Color.Red;
            this.lblMasterItem.Location = new System.Drawing.Point(102, 17);
            this.lblMasterItem.Name = "lblMasterItem";
            this.lblMasterItem.Size = new System.Drawing.Size(32, 15);
            this.lblMasterItem.TabIndex = 6;
            this.lblMasterItem.Text = "...";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(7, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 15);
            this.label2.TabIndex = 5;
            this.label2.Text = "Master Product";
            // 
            // txtBarcode
            // 
            this.txtBarcode.AllowEmptyString = true;
            this.txtBarcode.AutoFocusToPreviousControl = true;
            this.txtBarcode.AutoFoucsToNextControl = false;
            this.txtBarcode.ControlCode = null;
            this.txtBarcode.ControlValue = null;
            this.txtBarcode.HideSelection = false;
            this.txtBarcode.Location = new System.Drawing.Point(106, 35);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(114, 20);
            this.txtBarcode.TabIndex = 4;
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(8, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Barcode";
            // 
            // btnAddd
            // 
            this.btnAddd.ButtonValue = null;
            this.btnAddd.ControlCode = null;
            this.btnAddd.Location = new System.Drawing.Point(345, 85);
            this.btnAddd.Name = "btnAddd";
            this.btnAddd.Size = new System.Drawing.Size(75, 23);
            this.btnAddd.TabIndex = 2;
            this.btnAddd.Text = "Add";
            this.btnAddd.UseVisualStyleBackColor = true;
            this.btnAddd.Click += new System.EventHandler(this.btnAddd_Click);
            // 
            // dgvSubstituteItems
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSubstituteItems.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSubstituteItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSubstituteItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SubsProduct,
            this.SubBarcode,
            this.SubstituteID,
            this.Remove});
            this.dgvSubstituteItems.ControlCode = null;
            this.dgvSubstituteItems.CustomeErrorText = "";
            this.dgvSubstituteItems.FirstVisibleWritableColumnIndex = 0;
            this.dgvSubstituteItems.GridViewCode = "dgvSubstituteItems";
            this.dgvSubstituteItems.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSubstituteItems.Location = new System.Drawing.Point(3, 111);
            this.dgvSubstituteItems.MoveToNextOnEnterKey = true;
            this.dgvSubstituteItems.Name = "dgvSubstituteItems";
            this.dgvSubstituteItems.RequiredColumnIndex = 0;
            this.dgvSubstituteItems.ShowAutoSummary = false;
            this.dgvSubstituteItems.ShowSummaryRow = false;
            this.dgvSubstituteItems.Size = new System.Drawing.Size(417, 303);
            this.dgvSubstituteItems.TabIndex = 1;
            this.dgvSubstituteItems.UserNavigation = false;
            this.dgvSubstituteItems.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSubstituteItems_CellContentClick);
            // 
            // SubsProduct
            // 
            this.SubsProduct.HeaderText = "Name";
            this.SubsProduct.Name = "SubsProduct";
            this.SubsProduct.Width = 260;
            // 
            // SubBarcode
            // 
            this.SubBarcode.HeaderText = "Barcode";
            this.SubBarcode.Name = "SubBarcode";
            this.SubBarcode.Width = 80;
            // 
            // SubstituteID
            // 
            this.SubstituteID.HeaderText = "SubstituteID";
            this.SubstituteID.Name = "SubstituteID";
            this.SubstituteID.Visible = false;
            // 
            // Remove
            // 
            this.Remove.HeaderText = "Delete";
            this.Remove.Name = "Remove";
            this.Remove.Text = "Delete";
            this.Remove.UseColumnTextForLinkValue = true;
            this.Remove.Width = 30;
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(354, 9);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(177, 26);
            this.titleLabel1.TabIndex = 2;
            this.titleLabel1.Text = "Substitute Items";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(1, 40);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(913, 11);
            this.lineSeprator1.TabIndex = 3;
            this.lineSeprator1.TabStop = false;
            // 
            // chkCode
            // 
            this.chkCode.AutoFoucsToNextControl = true;
            this.chkCode.AutoSize = true;
            this.chkCode.ControlCode = null;
            this.chkCode.ControlValue = null;
            this.chkCode.Location = new System.Drawing.Point(58, 59);
            this.chkCode.Name = "chkCode";
            this.chkCode.Size = new System.Drawing.Size(51, 17);
            this.chkCode.TabIndex = 142;
            this.chkCode.Text = "Code";
            this.chkCode.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Location = new System.Drawing.Point(10, 61);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(46, 13);
            this.label16.TabIndex = 141;
            this.label16.Text = "Product";
            // 
            // txtsearchNameOrCode
            // 
            this.txtsearchNameOrCode.AllowEmptyString = true;
            this.txtsearchNameOrCode.AutoFocusToPreviousControl = true;
            this.txtsearchNameOrCode.AutoFoucsToNextControl = false;
            this.txtsearchNameOrCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.txtsearchNameOrCode.ControlCode = null;
            this.txtsearchNameOrCode.ControlValue = null;
            this.txtsearchNameOrCode.HideSelection = false;
            this.txtsearchNameOrCode.Location = new System.Drawing.Point(107, 57);
            this.txtsearchNameOrCode.Name = "txtsearchNameOrCode";
            this.txtsearchNameOrCode.Size = new System.Drawing.Size(312, 20);
            this.txtsearchNameOrCode.TabIndex = 143;
            this.txtsearchNameOrCode.TextChanged += new System.EventHandler(this.txtsearchNameOrCode_TextChanged);
            this.txtsearchNameOrCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsearchNameOrCode_KeyDown);
            // 
            // pnlProduct
            // 
            this.pnlProduct.ControlCode = null;
            this.pnlProduct.Controls.Add(this.dgvProduct);
            this.pnlProduct.Location = new System.Drawing.Point(44, 134);
            this.pnlProduct.Name = "pnlProduct";
            this.pnlProduct.Size = new System.Drawing.Size(340, 150);
            this.pnlProduct.TabIndex = 144;
            this.pnlProduct.Visible = false;
            // 
            // dgvProduct
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProduct.ControlCode = null;
            this.dgvProduct.CustomeErrorText = "";
            this.dgvProduct.FirstVisibleWritableColumnIndex = 0;
            this.dgvProduct.GridViewCode = null;
            this.dgvProduct.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProduct.Location = new System.Drawing.Point(3, 4);
            this.dgvProduct.MoveToNextOnEnterKey = true;
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.RequiredColumnIndex = 0;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProduct.ShowAutoSummary = false;
            this.dgvProduct.ShowSummaryRow = false;
            this.dgvProduct.Size = new System.Drawing.Size(333, 142);
            this.dgvProduct.TabIndex = 0;
            this.dgvProduct.UserNavigation = false;
            this.dgvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProduct_KeyDown);
            // 
            // pnlProductBatch
            // 
            this.pnlProductBatch.ControlCode = null;
            this.pnlProductBatch.Controls.Add(this.dgvProductBatch);
            this.pnlProductBatch.Location = new System.Drawing.Point(45, 287);
            this.pnlProductBatch.Name = "pnlProductBatch";
            this.pnlProductBatch.Size = new System.Drawing.Size(339, 103);
            this.pnlProductBatch.TabIndex = 145;
            this.pnlProductBatch.Visible = false;
            // 
            // dgvProductBatch
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProductBatch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvProductBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductBatch.ControlCode = null;
            this.dgvProductBatch.CustomeErrorText = "";
            this.dgvProductBatch.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductBatch.GridViewCode = null;
            this.dgvProductBatch.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductBatch.Location = new System.Drawing.Point(4, 4);
            this.dgvProductBatch.MoveToNextOnEnterKey = true;
            this.dgvProductBatch.Name = "dgvProductBatch";
            this.dgvProductBatch.RequiredColumnIndex = 0;
            this.dgvProductBatch.RowHeadersVisible = false;
            this.dgvProductBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductBatch.ShowAutoSummary = false;
            this.dgvProductBatch.ShowSummaryRow = false;
            this.dgvProductBatch.Size = new System.Drawing.Size(331, 96);
            this.dgvProductBatch.TabIndex = 0;
            this.dgvProductBatch.UserNavigation = false;
            this.dgvProductBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProductBatch_KeyDown);
            // 
            // frmSubstituteItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 476);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.Name = "frmSubstituteItems";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Substitute Items";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSubstituteItems_KeyUp);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMasterItems)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubstituteItems)).EndInit();
            this.pnlProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            this.pnlProductBatch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.DataGridView dgvMasterItems;
        private ZenbeVia.Windows.Forms.GroupBox groupBox2;
        private ZenbeVia.Windows.Forms.DataGridView dgvSubstituteItems;
        private ZenbeVia.Windows.Forms.TextBox txtSearchMaster;
        private ZenbeVia.Windows.Forms.Label lblSearchMaster;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.TextBox txtBarcode;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Button btnAddd;
        private ZenbeVia.Windows.Forms.Label lblMasterItem;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label lblSubItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubsProduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubstituteID;
        private System.Windows.Forms.DataGridViewLinkColumn Remove;
        private ZenbeVia.Windows.Forms.CheckBox chkCode;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.TextBox txtsearchNameOrCode;
        private ZenbeVia.Windows.Forms.Panel pnlProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatch;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatch;
    }
}
