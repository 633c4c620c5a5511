/*
 * Builds a grouped report of each customer's last transaction date. On Load and on Refresh,
 * generateReport runs the stored procedure Sp_NoOfDaysFromLastTrans for the current branch and
 * SalesRouteID. FormatCollectionReport then copies the returned rows into a new table that inserts
 * a header row whenever the Group value changes. The indices of those header rows are appended to
 * Blue as a semicolon list, which FormatCollectionReport and the Shown handler read back to make
 * those rows bold. The Options button only opens a dialog seeded with SalesRouteID, and nothing
 * here reads values back from it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmNoOfDaysFromLastTrans : ReportForm
    {
        public long SalesRouteID = -1;
        public string Red = "";
        /// <summary>
        /// Semicolon-terminated list of header row indices in the grid, such as "0;3;", appended to
        /// by FormatCollectionReport.
        /// </summary>
        public string Blue = "";
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        public frmNoOfDaysFromLastTrans()
        {
            InitializeComponent();
            this.dgvReport.GridViewCode = "SIM51";
            // When the base form's CloseFormIfOpened flag is set, an already open form with this
            // form's Name is closed first.
            if (this.CloseFormIfOpened) this.CloseOpenedForm(this.Name);
            this.MdiParent = General.objFrmMain;
            this.btnRefresh.Click+=new System.EventHandler(btnRefresh_Click);
            this.btnOptions.Click+=new System.EventHandler(btnOptions_Click);
        }
        private void frmNoOfDaysFromLastTrans_Load(object sender, EventArgs e)
        {
            // The same string goes to both the window caption and the report title label, with
            // today's date as dd/MM/yyyy.
            this.lblReportTitle.Text = this.Text = "Customer Wise Last Transaction Date As On" + DateTime.Today.ToString("dd/MM/yyyy");
            this.generateReport();
         }
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmNoOfDaysfrmLastTransDialog dlg = new frmNoOfDaysfrmLastTransDialog();
            dlg.SalesRouteID = this.SalesRouteID;
            dlg.ShowDialog();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.generateReport();
        }
        private void generateReport()
        {
            // Clearing the source first means the grid is left empty, not showing the previous
            // result, when the procedure returns no rows.
            this.dgvReport.DataSource = null;
            object[,] Args = { { "@BRANCHID", General.BRANCHID }, { "@SalesRouteID", this.SalesRouteID } };
            DataSet ds = new DataSet();
            ds = DB.ExecuteQuery_SP("Sp_NoOfDaysFromLastTrans", Args);
            if (ds.Tables[0].Rows.Count > 0)
            {
                this.FormatCollectionReport(ds.Tables[0]);
                // NoOfDays is copied into the grid table but hidden; this only runs when rows came
                // back, because the column exists only after FormatCollectionReport binds the
                // grid.
                dgvReport.Columns["NoOfDays"].Visible = false;
            }
        }
        private void FormatCollectionReport(DataTable dt)
        {
            String s = "";
            // count is taken before the blank row below is added to dt, so the loop never visits
            // that row.
            int count = dt.Rows.Count;
            DataTable newdt = new DataTable();
            newdt.Columns.Add("Group");
            newdt.Columns.Add("DISTI_NAME");
            newdt.Columns.Add("S_ADDRESS");
            newdt.Columns.Add("TERRITORY_NAME");
            newdt.Columns.Add("CAST_NAME");
            newdt.Columns.Add("C_ADDRESS");
            newdt.Columns.Add("S_PHONE");
            newdt.Columns.Add("IS_ORDER_PURCHASE");
            newdt.Columns.Add("C_PHONE");
            newdt.Columns.Add("lastBillDate");
            newdt.Columns.Add("NoOfDays");
            DataRow newDR = dt.NewRow();
            dt.Rows.Add(newDR);
            int i = 0;
            // Each source row adds one row to newdt and each new Group adds two more, while i
            // advances once per header and once per data row. For groups A, A, B: row 0 is header
            // A, rows 1-2 are data, row 3 is header B, row 4 is data, Blue becomes "0;3;", and
            // newdt ends with 7 rows, the last two blank.
            for (int counter = 0; counter < count; counter++)
            {
                newDR = newdt.NewRow();
                newdt.Rows.Add(newDR);
                // A header is emitted each time Group differs from the previous row's, so grouping
                // relies on the procedure returning rows ordered by Group.
                if (s != dt.Rows[counter]["Group"].ToString())
                {
                    newDR = newdt.NewRow();
                    newdt.Rows.Add(newDR);
                    s = dt.Rows[counter]["Group"].ToString();
                    newDR = newdt.NewRow();
                    newdt.Rows.Add(newDR);
                    newdt.Rows[i]["Group"] = s;
                    Blue = Blue + i + ";";
                    i++;
                }
                newdt.Rows[i]["DISTI_NAME"] = dt.Rows[counter]["DISTI_NAME"].ToString();
                newdt.Rows[i]["S_ADDRESS"] = dt.Rows[counter]["S_ADDRESS"].ToString();
                newdt.Rows[i]["TERRITORY_NAME"] = dt.Rows[counter]["TERRITORY_NAME"].ToString();
                newdt.Rows[i]["CAST_NAME"] = dt.Rows[counter]["CAST_NAME"].ToString();
                newdt.Rows[i]["C_ADDRESS"] = dt.Rows[counter]["C_ADDRESS"].ToString();
                newdt.Rows[i]["S_PHONE"] = dt.Rows[counter]["S_PHONE"].ToString();
                newdt.Rows[i]["IS_ORDER_PURCHASE"] = dt.Rows[counter]["IS_ORDER_PURCHASE"].ToString();
                newdt.Rows[i]["C_PHONE"] = dt.Rows[counter]["C_PHONE"].ToString();
                newdt.Rows[i]["lastBillDate"] = dt.Rows[counter]["lastBillDate"].ToString();
                newdt.Rows[i]["NoOfDays"] = dt.Rows[counter]["NoOfDays"].ToString();
                i++;
            }
            this.dgvReport.DataSource = newdt;
            this.dgvReport.Columns["Group"].Width = 120;
            this.dgvReport.Columns["DISTI_NAME"].Width = 70;
            this.dgvReport.Columns["S_ADDRESS"].Width = 150;
            this.dgvReport.Columns["TERRITORY_NAME"].Width = 100;
            this.dgvReport.Columns["CAST_NAME"].Width = 100;
            this.dgvReport.Columns["C_ADDRESS"].Width = 90;
            this.dgvReport.Columns["S_PHONE"].Width = 70;
            this.dgvReport.Columns["IS_ORDER_PURCHASE"].Width = 70;
            this.dgvReport.Columns["C_PHONE"].Width = 100;
            this.dgvReport.Columns["lastBillDate"].Width = 80;
            // At this point i indexes the first of the trailing blank rows, and that row is made
            // bold.
            this.dgvReport.SetRowBold(i);
            try
            {
                string[] arrBlue = Blue.Split(';');
                // The last element of the split is the empty string after the final semicolon,
                // hence Length - 1. Any conversion or grid error is swallowed and stops the
                // remaining rows from being bolded.
                for (int counter = 0; counter < arrBlue.Length - 1; counter++)
                {
                    dgvReport.SetRowBold(Convert.ToInt32(arrBlue[counter]));
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Load has already filled Blue by the time this runs, so the same header rows are set bold
        /// again once the form is displayed.
        /// </summary>
        private void frmNoOfDaysFromLastTrans_Shown(object sender, EventArgs e)
        {
            try
            {
                string[] arrBlue = Blue.Split(';');
                for (int counter = 0; counter < arrBlue.Length - 1; counter++)
                {
                    dgvReport.SetRowBold(Convert.ToInt32(arrBlue[counter]));
                }
            }
            catch (Exception ex)
            {
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates titleLabel1, positions lblReportTitle and wires the Load and Shown handlers;
        /// lblReportTitle, dgvReport and the buttons are inherited from ReportForm.
        /// </summary>
        private void InitializeComponent()
        {
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.SuspendLayout();
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(257, 4);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(311, 26);
            this.titleLabel1.TabIndex = 1;
            this.titleLabel1.Text = "No Of Days From Last Transaction";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 378);
            this.Name = "frmNoOfDaysFromLastTrans";
            this.Text = "No Of Days From Last Transaction";
            this.Load += new System.EventHandler(this.frmNoOfDaysFromLastTrans_Load);
            this.Shown += new System.EventHandler(this.frmNoOfDaysFromLastTrans_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
