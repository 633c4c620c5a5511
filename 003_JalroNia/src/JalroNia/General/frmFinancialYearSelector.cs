/*
 * Lets the user pick a financial year from a list that the caller has already loaded, and makes
 * that year the program's current one. The constructor takes a DataSet, copies each row of its
 * first table into a read-only grid, and keeps the ID in a hidden column. Double-clicking a row
 * writes its ID, start and end dates and status into shared globals, then closes the form. Callers
 * read those globals after the form closes, and nothing is changed if no row is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static ZenbeVia.General;
using ZenbeVia;

namespace JalroNia.General
{
    public partial class frmFinancialYearSelector : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Replaced by the constructor's argument, so the empty DataSet created here is never read.
        /// </summary>
        DataSet ds = new DataSet();
        public frmFinancialYearSelector(DataSet ds1)
        {
            InitializeComponent();
            ds = ds1;
            LoadFinancialYears();
        }

        private void LoadFinancialYears()
        {
            try
            {
                // Rows are added one at a time, so index i is the row just added. This works only
                // because the grid starts empty and AllowUserToAddRows is false, which leaves no
                // placeholder new-row. For example, the first data row becomes grid row 0 with
                // S.No 1.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dgvFinancialYear.Rows.Add();
                        dgvFinancialYear.Rows[i].Cells["SlNo"].Value = i + 1;
                        // Dates are parsed from the row's text and stored as strings in
                        // DATEFORMAT; the double-click handler later converts them back to
                        // DateTime.
                        dgvFinancialYear.Rows[i].Cells["FromDate"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["FromDate"].ToString()).ToString(DATEFORMAT);
                        dgvFinancialYear.Rows[i].Cells["ToDate"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["ToDate"].ToString()).ToString(DATEFORMAT);
                        dgvFinancialYear.Rows[i].Cells["Remarks"].Value = ds.Tables[0].Rows[i]["Remarks"].ToString();
                        dgvFinancialYear.Rows[i].Cells["Status"].Value = ds.Tables[0].Rows[i]["Status"].ToString();
                        dgvFinancialYear.Rows[i].Cells["FinancialYearID"].Value = ds.Tables[0].Rows[i]["FinancialYearID"].ToString();
                    }
                }
            }
            catch (Exception ex)
            { 
            
            }
        }

        private void dgvFinancialYear_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // With full-row selection and MultiSelect off, at most one row can be selected, so row
            // [0] is the chosen year.
            if (dgvFinancialYear.SelectedRows.Count == 0)
                return;

            // These assignments update shared state used elsewhere, such as the period range that
            // the document properties query sends.
            FINANCIALYEARID = Convert.ToInt64(dgvFinancialYear.SelectedRows[0].Cells["FinancialYearID"].Value);                 
            FINANCIALPERIODFROM = Convert.ToDateTime(dgvFinancialYear.SelectedRows[0].Cells["FromDate"].Value);
            FINANCIALPERIODTO = Convert.ToDateTime(dgvFinancialYear.SelectedRows[0].Cells["ToDate"].Value);
            FINACIALYEARSTATUS = dgvFinancialYear.SelectedRows[0].Cells["Status"].Value.ToString();
            this.Close();
        }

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
            this.dgvFinancialYear = new ZenbeVia.Windows.Forms.DataGridView();
            this.SlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FromDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ToDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FinancialYearID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinancialYear)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvFinancialYear
            // 
            this.dgvFinancialYear.AllowUserToAddRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvFinancialYear.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFinancialYear.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFinancialYear.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SlNo,
            this.FromDate,
            this.ToDate,
            this.Remarks,
            this.Status,
            this.FinancialYearID});
            this.dgvFinancialYear.ControlCode = null;
            this.dgvFinancialYear.CustomeErrorText = "";
            this.dgvFinancialYear.FirstVisibleWritableColumnIndex = 0;
            this.dgvFinancialYear.GridViewCode = null;
            this.dgvFinancialYear.LastKey = System.Windows.Forms.Keys.None;
            this.dgvFinancialYear.Location = new System.Drawing.Point(1, 2);
            this.dgvFinancialYear.MultiSelect = false;
            this.dgvFinancialYear.Name = "dgvFinancialYear";
            this.dgvFinancialYear.ReadOnly = true;
            this.dgvFinancialYear.RequiredColumnIndex = 0;
            this.dgvFinancialYear.RowHeadersWidth = 20;
            this.dgvFinancialYear.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFinancialYear.ShowAutoSummary = false;
            this.dgvFinancialYear.ShowSummaryRow = false;
            this.dgvFinancialYear.Size = new System.Drawing.Size(429, 150);
            this.dgvFinancialYear.TabIndex = 0;
            this.dgvFinancialYear.UserNavigation = false;
            this.dgvFinancialYear.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFinancialYear_CellDoubleClick);
            // 
            // SlNo
            // 
            this.SlNo.HeaderText = "S.No";
            this.SlNo.Name = "SlNo";
            this.SlNo.ReadOnly = true;
            this.SlNo.Width = 50;
            // 
            // FromDate
            // 
            this.FromDate.HeaderText = "From Date";
            this.FromDate.Name = "FromDate";
            this.FromDate.ReadOnly = true;
            this.FromDate.Width = 85;
            // 
            // ToDate
            // 
            this.ToDate.HeaderText = "To Date";
            this.ToDate.Name = "ToDate";
            this.ToDate.ReadOnly = true;
            this.ToDate.Width = 85;
            // 
            // Remarks
            // 
            this.Remarks.HeaderText = "Remarks";
            this.Remarks.Name = "Remarks";
            this.Remarks.ReadOnly = true;
            this.Remarks.Width = 80;
            // 
            // Status
            // 
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Width = 80;
            // 
            // FinancialYearID
            // 
            this.FinancialYearID.HeaderText = "FinancialYearID";
            this.FinancialYearID.Name = "FinancialYearID";
            this.FinancialYearID.ReadOnly = true;
            this.FinancialYearID.Visible = false;
            // 
            // frmFinancialYearSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 154);
            this.Controls.Add(this.dgvFinancialYear);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmFinancialYearSelector";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Financial Year Selector";
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinancialYear)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        private ZenbeVia.Windows.Forms.DataGridView dgvFinancialYear;
        private System.Windows.Forms.DataGridViewTextBoxColumn SlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn FromDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ToDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn FinancialYearID;
    }
}
