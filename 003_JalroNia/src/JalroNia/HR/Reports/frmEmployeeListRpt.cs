/*
 * Shows a grid of the employees in the current branch. On load, the form sets up ten named grid
 * columns. It then calls a stored procedure with the branch id and copies each returned row into
 * the grid, numbering the rows as it goes. The refresh button runs the same fetch and fill again.
 * The column names set in InitializeReportView are the keys formatReport writes to, so the view
 * setup has to run before the first fill.
 */
using ZenbeVia;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.HR.Reports
{
    using General = ZenbeVia.General;
    public partial class frmEmployeeListRpt: ZenbeVia.Windows.Forms.ReportForm
    {
        public long EmployeeID = -1;

        public frmEmployeeListRpt()
            : base()
        {
            // InitializeComponent sets this.Name, so it has to run before that name is handed to
            // CloseOpenedForm on the next line.
            InitializeComponent();
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);

            ReportCode = "R0050003";
            dgvReport.ControlCode = "F0050020";
            dgvReport.GridViewCode = "P0050028";

        }
        private void frmEmployeeListRpt_Load(object sender, EventArgs e)
        {
            InitializeReportView();
            // The columns already exist at this point, because InitializeReportView ran first.
            generateReport();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        private void generateReport()
        {
            DataSet ds = new DataSet();
            ds = getGeneralReport();
            formatReport(ds);
        }
        private DataSet getGeneralReport()
        {
            // Each row is a parameter name paired with its value; the branch id is the only value
            // passed.
            object[,] parameters =
                {
                    {"BRANCHID", General.BRANCHID}
                   

                };
            DataSet reportData = new DataSet();
            reportData = DB.ExecuteQuery_SP("spr_Rpt_EmployeeList", parameters);
            return reportData;

        }
        private void formatReport(DataSet ds)
        {
            // Only the first result table is read, and row i of that table fills grid row i.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dgvReport.Rows.Add();
                // The serial number is i+1, so the third result row shows 3.
                dgvReport.Rows[i].Cells["SlNo"].Value = i+1;
                // A database null turns into an empty string through ToString, so missing values
                // show as blank cells.
                dgvReport.Rows[i].Cells["EmployeeID"].Value = ds.Tables[0].Rows[i]["EmployeeID"].ToString();
                dgvReport.Rows[i].Cells["Code"].Value = ds.Tables[0].Rows[i]["Code"].ToString();
                dgvReport.Rows[i].Cells["Email"].Value = ds.Tables[0].Rows[i]["Email"].ToString();
                dgvReport.Rows[i].Cells["Firstname"].Value = ds.Tables[0].Rows[i]["Firstname"].ToString();
                dgvReport.Rows[i].Cells["Lastname"].Value = ds.Tables[0].Rows[i]["Lastname"].ToString();
                dgvReport.Rows[i].Cells["Sex"].Value = ds.Tables[0].Rows[i]["Sex"].ToString();
                dgvReport.Rows[i].Cells["Birthdate"].Value = ds.Tables[0].Rows[i]["Birthdate"].ToString();
                dgvReport.Rows[i].Cells["Status"].Value = ds.Tables[0].Rows[i]["Status"].ToString();
                dgvReport.Rows[i].Cells["Mobile"].Value = ds.Tables[0].Rows[i]["Mobile"].ToString();

           
            }
        }
        private void InitializeReportView()
        {
           


            // Setting ColumnCount creates ten plain columns, and the names given below are the
            // cell keys used in formatReport. Renaming a column here means changing the matching
            // key there as well.
            dgvReport.ColumnCount = 10;
            dgvReport.Columns[0].Name = "SlNo";
            dgvReport.Columns[0].Width = 50;
        


            dgvReport.Columns[1].Name = "EmployeeID";
            // The id stays in the row but is not shown to the user.
            dgvReport.Columns[1].Visible = false;

            dgvReport.Columns[2].Name = "Code";
            dgvReport.Columns[2].Width = 90;
          
            dgvReport.Columns[3].Name = "Email";
            dgvReport.Columns[3].Width = 120;

            dgvReport.Columns[4].Name = "Firstname";
            dgvReport.Columns[4].Width = 100;
         
            dgvReport.Columns[5].Name = "Lastname";
            dgvReport.Columns[5].Width = 80;

            dgvReport.Columns[6].Name = "Sex";
            dgvReport.Columns[6].Width = 80;
     
            dgvReport.Columns[7].Name = "Birthdate";
            dgvReport.Columns[7].Width = 80;

            dgvReport.Columns[8].Name = "Status";
            dgvReport.Columns[8].Width = 80;

            dgvReport.Columns[9].Name = "Mobile";
            dgvReport.Columns[9].Width = 80;
           
            // Serial numbers are right-aligned like other numbers.
            dgvReport.Columns["SlNo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private IContainer components = null;
        /// <summary>
        /// Designer layout code; it also sets the form Name and wires up the Load handler that
        /// builds the report.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmEmployeeListRpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 530);
            this.Name = "frmEmployeeListRpt";
            this.Text = "Employee Report";
            this.Load += new System.EventHandler(this.frmEmployeeListRpt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
