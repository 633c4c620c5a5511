/*
 * Shows an audit-style list of recorded actions for one voucher, identified by type, number,
 * prefix and form, in a grid that a stored procedure fills. The four-argument constructor stores
 * the voucher key and loads the grid straight away, and the Show button runs the same load again
 * with the current state of the View All Action checkbox. The branch and financial-period values
 * come from shared globals, so the results follow whichever financial year is currently selected.
 * The parameterless constructor loads nothing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static ZenbeVia.General;
using ZenbeVia;

namespace JalroNia.General
{
    public partial class frmDocumentProperties : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Voucher key passed to the stored procedure; these values stay empty or zero unless the
        /// four-argument constructor sets them.
        /// </summary>
        string VoucherType = "";
        string VoucherPrefix = "";
        string Voucherform = "";
        long VoucherNumber = 0;
        public frmDocumentProperties()
        {
            InitializeComponent();
        }
        public frmDocumentProperties(string voucherType,long voucherNumber,string voucherprefix,string voucherForm)
        {
            InitializeComponent();
            VoucherType = voucherType;
            VoucherNumber = voucherNumber;
            VoucherPrefix = voucherprefix;
            Voucherform = voucherForm;
            // The checkbox has only just been created and starts unchecked, so the first load
            // always sends false for @ViewAllAction.
            LoadUserAction();

        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Reloads with the current checkbox state, so ticking View All Action takes effect
            // only when Show is pressed.
            LoadUserAction();
        }

        #region Functions
        private void LoadUserAction()
        {
            try
            {
                // Cleared first, so a query that returns no rows leaves the grid empty rather than
                // showing the previous result.
                dgvDocumentProperties.ClearGridView();
                // Name and value pairs in the order the database helper receives them; the names
                // must match the procedure's parameters.
                object[,] argObj = {
                                        { "@BranchID", BRANCHID},
	                                    { "@VoucherPrefix", VoucherPrefix},
	                                    { "@VoucherType", VoucherType},
	                                    { "@VoucherNumber",VoucherNumber},
	                                    { "@ProductPeriodFrom", FINANCIALPERIODFROM},
	                                    { "@ProductPeriodTo", FINANCIALPERIODTO},
                                        { "@ViewAllAction", chkViewAction.Checked},
                                        {"@VoucherForm",Voucherform}
				                    };

                DataSet ds = new DataSet();

                ds = DB.ExecuteQuery_SP("PLSP_DocumentProperties", argObj);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Columns come from the result set, so the width settings below need it to
                    // contain DateTime and FullName columns.
                    dgvDocumentProperties.DataSource = ds.Tables[0];
                    dgvDocumentProperties.Columns["DateTime"].Width = 80;
                    dgvDocumentProperties.Columns["FullName"].Width = 250;
                }
            }
            catch (Exception ex) { }
        }
        #endregion

        #region Visula Studio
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvDocumentProperties = new ZenbeVia.Windows.Forms.DataGridView();
            this.chkViewAction = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnShow = new ZenbeVia.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocumentProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDocumentProperties
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvDocumentProperties.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDocumentProperties.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDocumentProperties.ControlCode = null;
            this.dgvDocumentProperties.CustomeErrorText = "";
            this.dgvDocumentProperties.FirstVisibleWritableColumnIndex = 0;
            this.dgvDocumentProperties.GridViewCode = null;
            this.dgvDocumentProperties.LastKey = System.Windows.Forms.Keys.None;
            this.dgvDocumentProperties.Location = new System.Drawing.Point(2, 24);
            this.dgvDocumentProperties.MoveToNextOnEnterKey = true;
            this.dgvDocumentProperties.Name = "dgvDocumentProperties";
            this.dgvDocumentProperties.RequiredColumnIndex = 0;
            this.dgvDocumentProperties.ShowAutoSummary = false;
            this.dgvDocumentProperties.ShowSummaryRow = false;
            this.dgvDocumentProperties.Size = new System.Drawing.Size(689, 302);
            this.dgvDocumentProperties.TabIndex = 0;
            this.dgvDocumentProperties.UserNavigation = false;
            // 
            // chkViewAction
            // 
            this.chkViewAction.AutoFoucsToNextControl = true;
            this.chkViewAction.AutoSize = true;
            this.chkViewAction.ControlCode = null;
            this.chkViewAction.ControlValue = null;
            this.chkViewAction.Location = new System.Drawing.Point(498, 3);
            this.chkViewAction.Name = "chkViewAction";
            this.chkViewAction.Size = new System.Drawing.Size(112, 17);
            this.chkViewAction.TabIndex = 1;
            this.chkViewAction.Text = "View All Action";
            this.chkViewAction.UseVisualStyleBackColor = true;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Location = new System.Drawing.Point(616, 0);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(75, 23);
            this.btnShow.TabIndex = 2;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // frmDocumentProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 320);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.chkViewAction);
            this.Controls.Add(this.dgvDocumentProperties);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmDocumentProperties";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Document Properties";
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocumentProperties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #endregion

        private ZenbeVia.Windows.Forms.DataGridView dgvDocumentProperties;
        private ZenbeVia.Windows.Forms.CheckBox chkViewAction;
        private ZenbeVia.Windows.Forms.Button btnShow;
    }
}
