/*
 * Builds a daily closing summary for one branch and date as a fixed two-column grid of labels and
 * amounts. The constructor lays out the labelled rows once. Each Show click runs a stored
 * procedure for the chosen date, writes its figures into set rows, and then derives the subtotal
 * rows from those cells. The totals depend on cells already filled in, so binding must happen
 * before both calculations, and collections must be calculated before sales.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Report form whose grid uses fixed row indexes, so every method here relies on the row layout
    /// built in InitializeGrid.
    /// </summary>
    public class frmDailyClosingReport : ZenbeVia.Windows.Forms.ReportForm
    {

        public frmDailyClosingReport()
        {
            InitializeComponent();
            dgvReport.GridViewCode = SecurityCodes.DailyClosingReport;
            dgvReport.ReadOnly = false;
            // Must run after InitializeComponent, because the grid rows are built on the grid
            // control.
            InitializeGrid();
        }

       

        #region Event for  component
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Any exception is caught here, and the steps after the failing one are skipped for
            // that click.
            try
            {
                DataSet dss = new DataSet();
                dss = GetReport();
                BindGrid(dss);
                CalculateTotalCollections();
                CalculateTotalSales();
            }
            catch (Exception) { }
        }
        #endregion
        #region Get Report Data

        DataSet GetReport()
        {
            DataSet ds = new DataSet();
            try
            {
                // The procedure is filtered by the current branch and the picker's date.
                object[,] param = new object[,] { { "frmBranchID", General.BRANCHID }
                                                 ,{ "@toDate", Convert.ToDateTime(dtpTo.Value) }
                                                };
                ds = DB.ExecuteQuery_SP("sp_rptDailyClosingStatement", param);


                // The title is set only after the query call returns without throwing.
                lblReportTitle.Text = "ENTERPRISE 360 SALES REPORTS FOR " + dtpTo.Value.ToShortDateString();
            }
            catch (Exception) { }
            // If the query throws, an empty DataSet is returned. BindGrid then fails on Tables[0],
            // and the click handler catches that.
            return ds;
        }
        #endregion
        #region IntializeGrid

        /// <summary>
        /// Builds 13 rows with indexes 0 to 12. Row 0 is a grey header and row 9 is left unlabelled
        /// as a gap. Rows 4 and 7 are red bold total rows. Later methods address these rows by
        /// index, so inserting or reordering rows here means updating every index below.
        /// </summary>
        private void InitializeGrid()
        {
            dgvReport.ColumnCount = 2;
            dgvReport.Rows.Add(13);
            dgvReport.Columns[0].Name = "DESCRIPTION";
            dgvReport.Columns[0].Width = 460;
            dgvReport.Columns[1].Name = "AMOUNT";
            dgvReport.Columns[1].Width = 130;
            dgvReport.Columns["AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;



            dgvReport.Rows[0].Cells[0].Value = "DAILY SALES";
            dgvReport.Rows[0].Cells[1].Value = "";
            dgvReport.Rows[0].Cells[0].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
            dgvReport.Rows[0].Cells[0].Style.ForeColor = Color.White;
            dgvReport.Rows[0].Cells[0].Style.BackColor = Color.Gray;
            dgvReport.Rows[0].Cells[1].Style.BackColor = Color.Gray;
            dgvReport.Rows[1].Cells[0].Value = "TOTAL CREDIT SALES & DIRECT SALES";
            dgvReport.Rows[1].Cells[1].Value = "";
            dgvReport.Rows[2].Cells[0].Value = "TOTAL ASSETS SALES";
            dgvReport.Rows[2].Cells[1].Value = "";
            dgvReport.Rows[3].Cells[0].Value = "TOTAL INVESTMENT SALES";
            dgvReport.Rows[3].Cells[1].Value = "";
            dgvReport.Rows[4].Cells[0].Value = "TOTAL SALES COLLECTION";
            dgvReport.Rows[4].Cells[1].Value = "";
            dgvReport.Rows[4].Cells[0].Style.ForeColor = Color.Red;
            dgvReport.Rows[4].Cells[1].Style.ForeColor = Color.Red;
            dgvReport.Rows[4].Cells[0].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
            dgvReport.Rows[4].Cells[1].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
            dgvReport.Rows[5].Cells[0].Value = "L.ESS GST OUTPUT TAX";
            dgvReport.Rows[5].Cells[1].Value = "";
            dgvReport.Rows[6].Cells[0].Value = "ESS VAT OTHER COLLECTION";
            dgvReport.Rows[6].Cells[1].Value = "";
            dgvReport.Rows[7].Cells[0].Value = "NET SALES (DAILY COLLECTION SUMMARY)";
            dgvReport.Rows[7].Cells[1].Value = "";
            dgvReport.Rows[7].Cells[0].Style.ForeColor = Color.Red;
            dgvReport.Rows[7].Cells[1].Style.ForeColor = Color.Red;
            dgvReport.Rows[7].Cells[0].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
            dgvReport.Rows[7].Cells[1].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
            dgvReport.Rows[8].Cells[0].Value = "(CAPACITY REVENUE - DAILY COLLECTION SUMMARY - OTHERS IN STATION COLLECTION)";
            dgvReport.Rows[8].Cells[1].Value = "";
            dgvReport.Rows[10].Cells[0].Value = "CAPACITY REVENUE";
            dgvReport.Rows[10].Cells[1].Value = "";
            dgvReport.Rows[11].Cells[0].Value = "OTHERS IN STATION COLLECTION";
            dgvReport.Rows[11].Cells[1].Value = "";
            dgvReport.Rows[12].Cells[0].Value = "NET CAPACITY REVENUE";
            dgvReport.Rows[12].Cells[1].Value = "";
        }
        #endregion
        #region BindData to Grid

        private void BindGrid(DataSet dss)
        {
            // Clears the bound cells first so that values from an earlier date don't remain when
            // the new result has no row for them.
            foreach (int r in new int[] { 1, 2, 3, 5, 6, 11 })
                dgvReport.Rows[r].Cells[1].Value = "";
            if (dss.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dss.Tables[0].Rows.Count; i++)
                {
                    // Rows are matched by description text. If two rows share a description, the
                    // later one overwrites the cell, and unmatched descriptions are ignored.
                    if (dss.Tables[0].Rows[i]["AssetDescription"].ToString() == "Credit/Direct Sales")
                    {
                        dgvReport.Rows[1].Cells[1].Value = General.Val(dss.Tables[0].Rows[i]["TotalAmount"]).ToString("N2");
                    }
                    else if (dss.Tables[0].Rows[i]["AssetDescription"].ToString() == "Assets")
                    {
                        dgvReport.Rows[2].Cells[1].Value = General.Val(dss.Tables[0].Rows[i]["TotalAmount"]).ToString("N2");
                    }
                }
            }
            // Tables 1 to 4 use only their first row. An empty table leaves the cell blank.
            if (dss.Tables[1].Rows.Count > 0)
            {
                dgvReport.Rows[5].Cells[1].Value = General.Val(dss.Tables[1].Rows[0]["AMOUNT"]).ToString("N2");
            }
            if(dss.Tables[2].Rows.Count>0)
                dgvReport.Rows[6].Cells[1].Value = General.Val(dss.Tables[2].Rows[0]["AMOUNT"]).ToString("N2");

            if (dss.Tables[3].Rows.Count > 0)
                dgvReport.Rows[11].Cells[1].Value = General.Val(dss.Tables[3].Rows[0]["AMOUNT"]).ToString("N2");

            // The mapping is not in table order: table 3 fills row 11 (other station collection)
            // and table 4 fills row 3 (investment sales).
            if(dss.Tables[4].Rows.Count>0)
                dgvReport.Rows[3].Cells[1].Value = General.Val(dss.Tables[4].Rows[0]["AMOUNT"]).ToString("N2");

        }
        #endregion
        /// <summary>
        /// Sums rows 1 to 3 and writes the same total to both row 4 and row 10. For example, rows
        /// holding 1000, 200 and 50 give 1,250.00 in each.
        /// </summary>
        private void CalculateTotalCollections()
        {
            double tot = 0;
            for (int i = 1; i <= 3; i++)
            {
                tot += General.Val(dgvReport.Rows[i].Cells[1].Value);
            }
            dgvReport.Rows[4].Cells[1].Value = tot.ToString("N2");
            dgvReport.Rows[10].Cells[1].Value = tot.ToString("N2");
        }
        /// <summary>
        /// Reads cells written by BindGrid and by CalculateTotalCollections, so it must run after
        /// both.
        /// </summary>
        void CalculateTotalSales()
        {
            double tot = 0;
            // Net sales use only row 1 (credit and direct sales) minus row 5. For example, 1000
            // minus 100 gives 900.00 in row 7.
            tot += General.Val(dgvReport.Rows[1].Cells[1].Value) - General.Val(dgvReport.Rows[5].Cells[1].Value);
            dgvReport.Rows[7].Cells[1].Value = tot.ToString("N2");
            // Row 8 is the net sales total minus row 6. With row 6 at 30, this gives 870.00.
            dgvReport.Rows[8].Cells[1].Value = (tot - General.Val(dgvReport.Rows[6].Cells[1].Value)).ToString("N2");
            // Net capacity revenue is row 10 minus row 11. With row 10 at 1,250 and row 11 at 250,
            // row 12 shows 1,000.00.
            dgvReport.Rows[12].Cells[1].Value = (General.Val(dgvReport.Rows[10].Cells[1].Value) - General.Val(dgvReport.Rows[11].Cells[1].Value)).ToString("N2");
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnShow = new ZenbeVia.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(539, 8);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(103, 21);
            this.dtpTo.TabIndex = 28;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Location = new System.Drawing.Point(648, 6);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(86, 23);
            this.btnShow.TabIndex = 27;
            this.btnShow.Text = "&Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // frmDailyClosingReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(901, 411);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.btnShow);
            this.Name = "frmDailyClosingReport";
            this.Text = "ENTERPRISE 360 DAILY SALES SUMMARY REPORT";
            this.Controls.SetChildIndex(this.btnShow, 0);
            this.Controls.SetChildIndex(this.dtpTo, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion

        /// <summary>
        /// Container for designer-created components. It is disposed in Dispose when it is not
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Date picker for the report's end date, which GetReport reads for both the query and the
        /// title.
        /// </summary>
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.Button btnShow;

    }
}
