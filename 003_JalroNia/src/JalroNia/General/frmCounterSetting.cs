/*
 * Lets the user assign a counter to a machine, identified by its system code, within the current
 * branch. The constructor shows the local machine. Load fills the grid from a branch-filtered
 * stored procedure. Clicking or double-clicking a row copies that row into the two labels and the
 * combo through loadData. Save sends the branch, the label's system code and the combo's value to
 * another procedure. A positive result clears the controls and reloads the grid, and anything else
 * shows a failure message.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using ZenleTo;

namespace JalroNia.General {
    public class frmCounterSetting : ZenbeVia.Windows.Forms.Form {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private       ZenbeVia.Windows.Forms.LineSeprator    lineSeprator1;
        private       ZenbeVia.Windows.Forms.TitleLabel      tlblPaymentReport;
        private       ZenbeVia.Windows.Forms.Label           label1;
        private       ZenbeVia.Windows.Forms.Label           label2;
        private       ZenbeVia.Windows.Forms.Label           label3;
        private       ZenbeVia.Windows.Forms.SaveButton      btnSave;
        private       ZenbeVia.Windows.Forms.ClearButton     clearButton1;
        private       ZenbeVia.Windows.Forms.CloseButton     closeButton1;
        private       ZenbeVia.Windows.Forms.Label           lblSystemName;
        private       ZenbeVia.Windows.Forms.Label           lblSystemCode;
        private       ZenleTo.CounterCombo                   cbCounter;
        private       ZenbeVia.Windows.Forms.DataGridView    dgvNodeDetails;
        private       ZenbeVia.Windows.Forms.TitleLabel      lblCode;
        private       System.Windows.Forms.DataGridViewTextBoxColumn PCName;
        private       System.Windows.Forms.DataGridViewTextBoxColumn SystemCode;
        private       System.Windows.Forms.DataGridViewTextBoxColumn Counter;
        /// <summary>
        /// Hidden column that holds the counter id as text, so a row can preselect the combo
        /// without showing the id.
        /// </summary>
        private       System.Windows.Forms.DataGridViewTextBoxColumn CounterID;
        public frmCounterSetting() {
            InitializeComponent();
            // These defaults mean Save without picking a row assigns a counter to this machine's
            // own system code.
            lblSystemName.Text = Environment.MachineName;
            lblSystemCode.Text = ZenbeVia.General.SYSTEMCODE;
        }
        private void frmCounterSetting_Load(object sender, EventArgs e) {
            LoadGrid();
            lblCode.Text = "System Code : " + ZenbeVia.General.SYSTEMCODE.ToString();
        }
        private void LoadGrid() {
            // Refreshed on every load, so it also runs again after each successful save.
            cbCounter.RefreshCounter();
            var parms = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } };
            var dsMenuOption = new DataSet();
            dsMenuOption = ZenbeVia.DB.ExecuteQuery_SP("stp_SystemNodeCounterDetails", parms);
            // When the procedure returns no rows, the grid keeps whatever rows it already had.
            if (dsMenuOption.Tables[0].Rows.Count > 0) {
                int iWorking = 0;
                // Rows are added by hand below, so the grid has to be unbound first, because
                // Rows.Clear and Rows.Add throw on a data-bound grid.
                dgvNodeDetails.DataSource = null;
                try {
                    dgvNodeDetails.Rows.Clear();
                } catch (Exception ex) {
                    ;
                }
                // iWorking equals i here, because the grid was just cleared. Each result row
                // therefore fills the grid row of the same index.
                for (int i = 0; i < dsMenuOption.Tables[0].Rows.Count; i++) {
                    // Adding Rows
                    dgvNodeDetails.Rows.Add();
                    dgvNodeDetails.Rows[iWorking].Cells["PCName"].Value          = dsMenuOption.Tables[0].Rows[i]["PCName"].ToString();
                    dgvNodeDetails.Rows[iWorking].Cells["SystemCode"].Value      = dsMenuOption.Tables[0].Rows[i]["SystemCode"].ToString();
                    dgvNodeDetails.Rows[iWorking].Cells["Counter"].Value         = dsMenuOption.Tables[0].Rows[i]["CounterName"].ToString();
                    dgvNodeDetails.Rows[iWorking].Cells["CounterID"].Value       = dsMenuOption.Tables[0].Rows[i]["CounterID"].ToString();
                    iWorking                                                     = iWorking + 1;
                }
            }
        }
        private void dgvNodeDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            loadData();
        }
        private void loadData() {
            try {
                lblSystemName.Text = dgvNodeDetails.CurrentRow.Cells["PCName"].Value.ToString();
                lblSystemCode.Text = dgvNodeDetails.CurrentRow.Cells["SystemCode"].Value.ToString();
                // The "0" prefix lets an empty cell parse as zero: "" becomes "0" and then 0,
                // which clears the combo, while "7" becomes "07" and then 7.
                var iCounterID = Convert.ToInt64("0" + dgvNodeDetails.CurrentRow.Cells["CounterID"].Value.ToString());
                if (iCounterID > 0) {
                    cbCounter.SelectedValue = iCounterID;
                } else
                    cbCounter.SelectedIndex = -1;
            } catch (Exception ex) { }
        }
        private void clearButton1_Click(object sender, EventArgs e) {
            ClearControlls();
        }
        private void ClearControlls() {
            // After a clear, Save sends an empty system code until a row is picked again.
            lblSystemCode.Text = "";
            lblSystemName.Text = "";
            cbCounter.SelectedIndex = -1;
        }
        private void closeButton1_Click(object sender, EventArgs e) {
            this.Close();
        }
        private void btnSave_Click(object sender, EventArgs e) {
            int iResult = 0;
            try {
                // With nothing selected, SelectedValue is null and is passed through as the
                // counter parameter.
                object[,] parms   = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@SystemCode", lblSystemCode.Text }, { "@CounterID", cbCounter.SelectedValue } };
                var       dsCheck = ZenbeVia.DB.ExecuteScalar_SP("stp_SystemNodeCounterAdd", parms);
                // Convert.ToInt32 returns 0 for null. A DBNull or non-numeric scalar throws and is
                // caught, so only a positive number counts as success.
                iResult = Convert.ToInt32(dsCheck);
            } catch (Exception ex) {
                iResult = 0;
            }
            if (iResult > 0) {
                ClearControlls();
                // Clearing and then reloading shows the new assignment in the grid and resets the
                // edit controls.
                LoadGrid();
            } else {
                ZenbeVia.General.ShowMessageBox("Save Failed", "Information", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// A single click and a double click both load the clicked row into the controls.
        /// </summary>
        private void dgvNodeDetails_CellClick(object sender, DataGridViewCellEventArgs e) {
            loadData();
        }
        private void dgvNodeDetails_CellEnter(object sender, DataGridViewCellEventArgs e) {
        }
        private void dgvNodeDetails_CellContentClick(object sender, DataGridViewCellEventArgs e) {
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes only the designer's component container, and only when called from Dispose
            // rather than a finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources      = new System.ComponentModel.ComponentResourceManager(typeof(frmCounterSetting));
            DataGridViewCellStyle                          dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.lineSeprator1      = new ZenbeVia.Windows.Forms.LineSeprator();
            this.tlblPaymentReport  = new ZenbeVia.Windows.Forms.TitleLabel();
            this.label1             = new ZenbeVia.Windows.Forms.Label();
            this.label2             = new ZenbeVia.Windows.Forms.Label();
            this.label3             = new ZenbeVia.Windows.Forms.Label();
            this.btnSave            = new ZenbeVia.Windows.Forms.SaveButton();
            this.clearButton1       = new ZenbeVia.Windows.Forms.ClearButton();
            this.closeButton1       = new ZenbeVia.Windows.Forms.CloseButton();
            this.lblSystemName      = new ZenbeVia.Windows.Forms.Label();
            this.lblSystemCode      = new ZenbeVia.Windows.Forms.Label();
            this.cbCounter          = new ZenleTo.CounterCombo();
            this.dgvNodeDetails     = new ZenbeVia.Windows.Forms.DataGridView();
            this.PCName             = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SystemCode         = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Counter            = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CounterID          = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblCode            = new ZenbeVia.Windows.Forms.TitleLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNodeDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-96, 30);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(531, 11);
            this.lineSeprator1.TabIndex = 123;
            this.lineSeprator1.TabStop = false;
            // 
            // tlblPaymentReport
            // 
            this.tlblPaymentReport.AutoSize = true;
            this.tlblPaymentReport.ControlCode = null;
            this.tlblPaymentReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.tlblPaymentReport.ForeColor = System.Drawing.Color.Blue;
            this.tlblPaymentReport.Location = new System.Drawing.Point(133, 5);
            this.tlblPaymentReport.Name = "tlblPaymentReport";
            this.tlblPaymentReport.Size = new System.Drawing.Size(172, 26);
            this.tlblPaymentReport.TabIndex = 122;
            this.tlblPaymentReport.Text = "Counter Setting";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(13, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 20);
            this.label1.TabIndex = 124;
            this.label1.Text = "System Name";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(13, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 20);
            this.label2.TabIndex = 124;
            this.label2.Text = "System Code";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(13, 132);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 20);
            this.label3.TabIndex = 124;
            this.label3.Text = "Counter";
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(191, 158);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 125;
            this.btnSave.Tag = "2";
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // clearButton1
            // 
            this.clearButton1.ButtonValue = null;
            this.clearButton1.ControlCode = null;
            this.clearButton1.Image = ((System.Drawing.Image)(resources.GetObject("clearButton1.Image")));
            this.clearButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clearButton1.Location = new System.Drawing.Point(277, 158);
            this.clearButton1.Name = "clearButton1";
            this.clearButton1.Size = new System.Drawing.Size(80, 28);
            this.clearButton1.TabIndex = 126;
            this.clearButton1.Tag = "3";
            this.clearButton1.Text = "C&lear";
            this.clearButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clearButton1.UseVisualStyleBackColor = true;
            this.clearButton1.Click += new System.EventHandler(this.clearButton1_Click);
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(363, 157);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 127;
            this.closeButton1.Tag = "4";
            this.closeButton1.Text = "Clos&e";
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // lblSystemName
            // 
            this.lblSystemName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSystemName.ControlCode = null;
            this.lblSystemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemName.ForeColor = System.Drawing.Color.Black;
            this.lblSystemName.Location = new System.Drawing.Point(140, 44);
            this.lblSystemName.Name = "lblSystemName";
            this.lblSystemName.Size = new System.Drawing.Size(334, 40);
            this.lblSystemName.TabIndex = 129;
            this.lblSystemName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSystemCode
            // 
            this.lblSystemCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSystemCode.ControlCode = null;
            this.lblSystemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemCode.ForeColor = System.Drawing.Color.Black;
            this.lblSystemCode.Location = new System.Drawing.Point(140, 86);
            this.lblSystemCode.Name = "lblSystemCode";
            this.lblSystemCode.Size = new System.Drawing.Size(334, 40);
            this.lblSystemCode.TabIndex = 129;
            this.lblSystemCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbCounter
            // 
            this.cbCounter.AllowDrop = true;
            this.cbCounter.AllowEmptyString = false;
            this.cbCounter.AllowNonListItem = false;
            this.cbCounter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCounter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCounter.AutoFocusToPreviousControl = true;
            this.cbCounter.AutoFoucsToNextControl = true;
            this.cbCounter.ControlCode = null;
            this.cbCounter.ControlValue = null;
            this.cbCounter.FormattingEnabled = true;
            this.cbCounter.HasControlKeyPressed = false;
            this.cbCounter.Location = new System.Drawing.Point(140, 131);
            this.cbCounter.Name = "cbCounter";
            this.cbCounter.Size = new System.Drawing.Size(334, 21);
            this.cbCounter.TabIndex = 130;
            // 
            // dgvNodeDetails
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvNodeDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvNodeDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNodeDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCName,
            this.SystemCode,
            this.Counter,
            this.CounterID});
            this.dgvNodeDetails.ControlCode = null;
            this.dgvNodeDetails.CustomeErrorText = "";
            this.dgvNodeDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvNodeDetails.GridViewCode = "1295";
            this.dgvNodeDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvNodeDetails.Location = new System.Drawing.Point(17, 198);
            this.dgvNodeDetails.MoveToNextOnEnterKey = true;
            this.dgvNodeDetails.Name = "dgvNodeDetails";
            this.dgvNodeDetails.RequiredColumnIndex = 0;
            this.dgvNodeDetails.ShowAutoSummary = false;
            this.dgvNodeDetails.ShowSummaryRow = false;
            this.dgvNodeDetails.Size = new System.Drawing.Size(457, 262);
            this.dgvNodeDetails.TabIndex = 131;
            this.dgvNodeDetails.UserNavigation = false;
            this.dgvNodeDetails.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNodeDetails_CellClick);
            this.dgvNodeDetails.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNodeDetails_CellContentClick);
            this.dgvNodeDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNodeDetails_CellDoubleClick);
            this.dgvNodeDetails.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNodeDetails_CellEnter);
            // 
            // PCName
            // 
            this.PCName.HeaderText = "PC Name";
            this.PCName.Name = "PCName";
            // 
            // SystemCode
            // 
            this.SystemCode.HeaderText = "System Code";
            this.SystemCode.Name = "SystemCode";
            // 
            // Counter
            // 
            this.Counter.HeaderText = "Counter";
            this.Counter.Name = "Counter";
            this.Counter.Width = 130;
            // 
            // CounterID
            // 
            this.CounterID.HeaderText = "CounterID";
            this.CounterID.Name = "CounterID";
            this.CounterID.Visible = false;
            this.CounterID.Width = 50;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.ControlCode = null;
            this.lblCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.lblCode.ForeColor = System.Drawing.Color.Blue;
            this.lblCode.Location = new System.Drawing.Point(23, 462);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(66, 26);
            this.lblCode.TabIndex = 132;
            this.lblCode.Text = "Code : ";
            // 
            // frmCounterSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 492);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.dgvNodeDetails);
            this.Controls.Add(this.cbCounter);
            this.Controls.Add(this.lblSystemCode);
            this.Controls.Add(this.lblSystemName);
            this.Controls.Add(this.closeButton1);
            this.Controls.Add(this.clearButton1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.tlblPaymentReport);
            this.KeyPreview = true;
            this.Name = "frmCounterSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Node Allocation";
            this.Load += new System.EventHandler(this.frmCounterSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNodeDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
