/*
 * Lists the inventory books as of one date, for one branch or for the whole company when BranchID
 * is zero or less. On load it first asks a procedure for the branch's financial year, then builds
 * a six-column grid. It then runs the summary procedure with the branch, the year and the date,
 * and copies each result row into the grid. Two hidden columns keep the branch ID and voucher type
 * of each row. A double-click passes them, with the row's book, form type and branch name, to a
 * month-wise form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmInventorySummaryReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// These defaults come from the application's globals when the form is created. The caller
        /// can overwrite them before Load runs.
        /// </summary>
        public Int64 BranchID = ZenbeVia.General.BRANCHID;
        public Int64 FinancialYearID = ZenbeVia.General.FINANCIALYEARID;
        public DateTime AsonDate = ZenbeVia.General.SoftwareDate;
        DataSet ds = new DataSet();

        public frmInventorySummaryReport()
        {

            InitializeComponent();
            this.ReportCode = "InvTransactions";
            this.dgvReport.ControlCode = "InvReports";
            this.dgvReport.GridViewCode = "InventorySummaryGridview";
            // This replaces the caption that InitializeComponent set, because it runs afterwards.
            this.Text = "Inventory Transactions";
            if (this.CloseFormIfOpened == true) this.CloseOpenedForm(this.Name);
            this.MdiParent = ZenbeVia.General.objFrmMain;
            this.btnOptions.Click += new EventHandler(btnOptions_Click);
            this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);

        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmInvSummaryRptDialog objFrm = new frmInvSummaryRptDialog();
            
            // The branch is preselected in the dialog only for a positive BranchID. Otherwise the
            // dialog keeps its own defaults.
            if (BranchID > 0)
            {
                objFrm.chkBranch.Checked = true;
                objFrm.cbBranch.SelectedValue = BranchID;
            }
            objFrm.dtpAsOnDate.Value = AsonDate;
            objFrm.ShowDialog();
        }

        /// <summary>
        /// FinancialYearID changes only when the procedure returns at least one row. If it returns
        /// no rows or throws, the global default stays. This must run before getReport, which sends
        /// FinancialYearID.
        /// </summary>
        private void loadFinancialYear()
        {
            try
            {
                object[,] objPara = { 
                                        { "_BranchID", BranchID }
                            
                                     
                                    };
                DataSet ds1 = new DataSet();
                ds1 = ZenbeVia.DB.ExecuteQuery_SP("PrIvcInventorySummaryBrFyID", objPara);
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    FinancialYearID = Convert.ToInt64(ds1.Tables[0].Rows[0]["FinancialYearID"].ToString());
                }

            }
            catch (Exception ex)
            {
            }
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is the column header row, which has no data cells to read.
            if (e.RowIndex < 0) return;
            // Rows with an empty VType do not open the drill-down.
            if (dgvReport.Rows[e.RowIndex].Cells["VType"].Value.ToString() != "")
            {
                frmInvSummaryMonthWise frm = new frmInvSummaryMonthWise();
                frm.VType = dgvReport.Rows[e.RowIndex].Cells["VType"].Value.ToString();
                frm.FormType = dgvReport.Rows[e.RowIndex].Cells["FormType"].Value.ToString();
                frm.VTypeName = dgvReport.Rows[e.RowIndex].Cells["Book"].Value.ToString();
                frm.AsonDate = AsonDate;
                // The hidden BrachID cell holds the text written by ShowReport, and
                // Convert.ToInt32 parses it back to a number.
                frm.BranchID = Convert.ToInt32(dgvReport.Rows[e.RowIndex].Cells["BrachID"].Value);
                frm.BranchName = dgvReport.Rows[e.RowIndex].Cells["Branch"].Value.ToString();
                // The drill-down opens modeless with Show, so several month-wise forms can stay
                // open at once.
                frm.Show();
            }
        }

        private void generateReport()
        {
            getReport();
            // When no rows come back, the grid stays empty and the title is left unchanged.
            if (ds.Tables[0].Rows.Count > 0)
            {
                ShowReport();
                if (BranchID > 0)
                {
                    // The branch name is read from grid row 0, so ShowReport must run first.
                    lblReportTitle.Text = "Day Book Statement as on date of Branch : " + dgvReport.Rows[0].Cells["Branch"].Value.ToString();
                }
                else
                {
                    lblReportTitle.Text = "Day Book Statement as on date of Company ";
                }

            }
        }

        private void getReport()
        {
            object[,] objPara = { 
                                        { "_BranchID", BranchID },
                                        { "_FinancialYearID", FinancialYearID },
                                        { "_AsOnDate", AsonDate }
                            
                                     
                                    };
            // Unlike the financial year lookup, this call has no try/catch, and AsonDate is sent
            // with its time part.
            ds = ZenbeVia.DB.ExecuteQuery_SP("PrIvcInventorySummaryRptBrFyID", objPara);

        }

        private void InitializeGrid()
        {
            dgvReport.ColumnCount = 6;
            dgvReport.Columns[0].Name = "Book";
            dgvReport.Columns[0].Width = 250;
            dgvReport.Columns[1].Name = "FormType";
            dgvReport.Columns[1].Width = 100;
            dgvReport.Columns[2].Name = "Branch";
            // The Branch column is hidden for non-admin users, but it still exists. ShowReport
            // writes it and the double-click reads it either way.
            if (ZenbeVia.General.USERTYPECODE == "ADMIN")
                dgvReport.Columns[2].Width = 120;
            else
                dgvReport.Columns[2].Visible = false;
            dgvReport.Columns[3].Name = "OpenDate";
            dgvReport.Columns[3].Width = 100;
            dgvReport.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // BrachID and VType are hidden and exist only to carry keys to the drill-down form.
            dgvReport.Columns[4].Name = "BrachID";
            dgvReport.Columns[4].Visible = false;
            dgvReport.Columns[5].Name = "VType";
            dgvReport.Columns[5].Visible = false;
        }

        private void frmInventorySummaryReport_Load(object sender, EventArgs e)
        {
            // The order here matters: the year lookup comes first because getReport sends its
            // result, and the grid columns must exist before any rows are written.
            loadFinancialYear();
            InitializeGrid();
            generateReport();

        }

        private void ShowReport()
        {
            // Grid row n mirrors result row n, which holds only because the grid starts with no
            // data rows.
            for (Int32 n = 0; n < ds.Tables[0].Rows.Count; n++)
            {
                dgvReport.Rows.Add();
                dgvReport.Rows[n].Cells["Book"].Value = ds.Tables[0].Rows[n]["Book"].ToString();
                dgvReport.Rows[n].Cells["FormType"].Value = ds.Tables[0].Rows[n]["FormType"].ToString();
                dgvReport.Rows[n].Cells["Branch"].Value = ds.Tables[0].Rows[n]["Branch"].ToString();
                dgvReport.Rows[n].Cells["OpenDate"].Value = ds.Tables[0].Rows[n]["OpenDate"].ToString();
                dgvReport.Rows[n].Cells["BrachID"].Value = ds.Tables[0].Rows[n]["BrachID"].ToString();
                dgvReport.Rows[n].Cells["VType"].Value = ds.Tables[0].Rows[n]["VType"].ToString();


            }
        }

        
    }
}
