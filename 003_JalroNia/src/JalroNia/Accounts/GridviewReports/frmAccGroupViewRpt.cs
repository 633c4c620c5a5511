/*
 * Shows a ledger-by-ledger balance report for one account group and lets the user drill into a
 * single ledger. The caller sets the public fields before the form loads. On Load,
 * InitializeReportView builds the ten grid columns. LoadAccGroupBalance then calls
 * SelectAccLedgerBalance, which runs one of two stored procedures with those fields as parameters,
 * and writes each returned row into the grid. When General.BRANCHID is 0, a subtotal row follows
 * each run of rows that share a branch name, and a grand total row always closes the report.
 * Double-clicking a ledger row opens frmAccGroupMonthwiseRpt for that ledger, its branch and this
 * form's dates.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmAccGroupViewRpt : ReportForm
    {
        public long AccGroupID = 0;
        public long ExceptAccGroupID = 0;
        public DateTime AsOndate;
        public DateTime FromDate=Convert.ToDateTime("2000-05-01");
        public string AccGroupName;
        public bool isDateFrorm = false;
        public bool ShowOpeningBal = false;
        /// <summary>
        /// Chooses which stored procedure SelectAccLedgerBalance runs.
        /// </summary>
        public bool IncludeSubLedgers = false;
        public frmAccGroupViewRpt()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so this.Name is already set when CloseOpenedForm
            // matches on it.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            ReportCode = Convert.ToString(ReportProperty.Code);
            dgvReport.ControlCode = Convert.ToString(ReportProperty.Code);
            dgvReport.GridViewCode = Convert.ToString(ReportProperty.Code);

            MdiParent = General.objFrmMain;
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            btnOptions.Click += new EventHandler(btnOptions_Click);
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
        }

        private void frmAccGroupViewRpt_Load(object sender, EventArgs e)
        {
            // Columns must exist before loading, because LoadAccGroupBalance addresses cells by
            // the names BranchName and Col_BranchID as well as by index.
            InitializeReportView();
            LoadAccGroupBalance();           

        }
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex means the column header was double-clicked.
            if (e.RowIndex > -1)
            {
                // Prefixing "0" turns an empty cell into "0", so subtotal, spacer and total rows,
                // which carry no ledger ID, are skipped. An ID of 15 becomes "015" and parses to
                // 15.
                if (Convert.ToInt64("0" + dgvReport.Rows[e.RowIndex].Cells["Col_LedgerID"].Value) > 0)
                {
                    frmAccGroupMonthwiseRpt f = new frmAccGroupMonthwiseRpt();
                    f.ledgerID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["Col_LedgerID"].Value);
                    f.BranchID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["Col_BranchID"].Value);
                    f.LedgerName = dgvReport.Rows[e.RowIndex].Cells["Particulars"].Value.ToString();
                    // The drill-down gets the same date range and opening-balance flag, so its
                    // figures cover the period this report shows.
                    f.asonDate = AsOndate;
                    f.FromDate = FromDate;
                    f.ShowOpeningBal = ShowOpeningBal;
                    f.Show();
                }
            }
        }
        /// <summary>
        /// Common Report With Opening Balance Read From Field
        /// </summary>
        #region Common Report With Opening Balance Read From Field Emhasis
        private void InitializeReportView()
        {
            // Setting ColumnCount creates ten unnamed columns, which are then named by index.
            // LoadAccGroupBalance fills them by position: cell 3 is left blank, 4 gets a net
            // debit, 5 a net credit and 6 the Balance field.
            dgvReport.ColumnCount = 10;

            dgvReport.Columns[0].Name = "Sl.";
            dgvReport.Columns[0].Width = 50;

            dgvReport.Columns[1].Name = "Col_LedgerID";
            dgvReport.Columns[1].Visible = false;
          
            dgvReport.Columns[2].Name = "Particulars";
            dgvReport.Columns[2].Width = 240;
            
            dgvReport.Columns[3].Name = "Debit";
            dgvReport.Columns[3].Width = 120;

            dgvReport.Columns[4].Name = "Credit";
            dgvReport.Columns[4].Width = 110;
           
            dgvReport.Columns[5].Name = "TDebit";
            dgvReport.Columns[5].Width = 110;
            // Only the three figure columns, 4 to 6, are right-aligned.
            dgvReport.Columns["Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["TDebit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            
            dgvReport.Columns[6].Name = "TCredit";
            dgvReport.Columns[6].Width = 120;
            dgvReport.Columns["TCredit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvReport.Columns[7].Name = "CNo";
            dgvReport.Columns[7].Width = 120;

            dgvReport.Columns[8].Name = "BranchName";
            dgvReport.Columns[8].Width = 120;
            dgvReport.Columns[9].Name = "Col_BranchID";
            dgvReport.Columns[9].Visible = false; 
        }
        /// <summary>
        /// Both branches send the same six parameters and differ only in the procedure called. Any
        /// failure is rethrown to LoadAccGroupBalance, which reports it in a message box.
        /// </summary>
        DataSet SelectAccLedgerBalance()
        {
            DataSet dsSource = new DataSet();
            try
            {
                if (IncludeSubLedgers)
                {
                    // BranchID comes from General.BRANCHID, not from a field of this form.
                    object[,] options =//Result
                    {
                        {"@BranchID",General.BRANCHID},
                        {"@FromDate",FromDate},
                        {"@asOnDate",AsOndate},
                        {"@GroupID",AccGroupID},
                        {"@OnlyWithoutOpeningBalance",!(ShowOpeningBal)},
                        {"@ExceptGroupID",ExceptAccGroupID}
                    };
                    dsSource = DB.ExecuteQuery_SP("SP_AccGroupWiseLedgerBalance", options);
                }
                else
                {
                    object[,] options =//Result
                    {
                        {"@BranchID",General.BRANCHID},
                        {"@FromDate",FromDate},
                        {"@asOnDate",AsOndate},
                        {"@GroupID",AccGroupID},
                        {"@OnlyWithoutOpeningBalance",!(ShowOpeningBal)},
                        {"@ExceptGroupID",ExceptAccGroupID}
                    };
                    dsSource = DB.ExecuteQuery_SP("SP_AccGroupwiseLedger", options);
                }
                return dsSource;
            }
            catch (Exception)
            {
                throw;
            }
            return dsSource;
        }
        private void LoadAccGroupBalance()
        {
            lblReportTitle.Text = "Group : " + AccGroupName + "  " + AsOndate.Date.ToString("dd/MMM/yyyy");

            try
            {
                DataSet dsSource = new DataSet();
                {
                    // totalDr and totalCr run over the whole report. TotalSal and TotalPur hold
                    // the same sums for the current branch and are cleared after each subtotal
                    // row.
                    double totalDr = 0;
                    double totalCr = 0;
                    double v1 = 0;
                    double v2 = 0;
                    double TotalSal = 0;
                    double TotalPur = 0;
                    dsSource = SelectAccLedgerBalance();
                    string CompanyName = "";
                    // S_Row counts the subtotal rows inserted so far, which shifts each source row
                    // down in the grid, and iRow is the resulting grid index. After one subtotal,
                    // source row 3 lands at grid row 4. This relies on the grid being empty when
                    // loading starts.
                    int S_Row = 0;
                    int iRow = 0;
                    for (int i = 0; i < dsSource.Tables[0].Rows.Count; i++)
                    {
                        iRow = i + S_Row;
                        dgvReport.Rows.Add();
                        // The serial number follows the source row, so subtotal rows take no
                        // number.
                        dgvReport.Rows[iRow].Cells[0].Value = (i + 1);
                        dgvReport.Rows[iRow].Cells[1].Value = dsSource.Tables[0].Rows[i]["LedgerID"].ToString();
                        dgvReport.Rows[iRow].Cells[2].Value = dsSource.Tables[0].Rows[i]["LedgerName"].ToString();
                        dgvReport.Rows[iRow].Cells[3].Value = "";
                        // If the result lacks one of these columns, the lookup throws and the
                        // catch ignores it, so the rest of the row is still filled. Cells set
                        // before the missing column keep their values, and CompanyName keeps the
                        // previous row's branch.
                        try
                        {
                            dgvReport.Rows[iRow].Cells["BranchName"].Value = dsSource.Tables[0].Rows[i]["BranchName"].ToString();
                            dgvReport.Rows[iRow].Cells[7].Value = (dsSource.Tables[0].Rows[i]["ChallanNo"]).ToString();
                            dgvReport.Rows[iRow].Cells["Col_BranchID"].Value = dsSource.Tables[0].Rows[i]["Col_BranchID"].ToString();
                            CompanyName = dsSource.Tables[0].Rows[i]["BranchName"].ToString();
                        }
                        catch (Exception ex)
                        {
                        }
                        {
                            // Only the net of debit and credit is shown, in one of two columns.
                            // For example, debit 500 and credit 200 put 300 in cell 4 and add 300
                            // to both debit sums. Equal amounts fill neither cell and add nothing.
                            v1 = ZenbeVia.General.Val(dsSource.Tables[0].Rows[i]["TotalDebit"]);
                            v2 = ZenbeVia.General.Val(dsSource.Tables[0].Rows[i]["TotalCredit"]);
                            if (v1 - v2 > 0)
                            {
                                totalDr = totalDr + (v1 - v2);
                                TotalSal = TotalSal + (v1 - v2);
                                dgvReport.Rows[iRow].Cells[4].Value = (v1 - v2).ToString(General.GetNumericFormat());
                                dgvReport.Rows[iRow].Cells[5].Value = "";
                            }
                            else if (v2 - v1 > 0)
                            {
                                totalCr = totalCr + (v2 - v1);
                                TotalPur = TotalPur + (v2 - v1);
                                dgvReport.Rows[iRow].Cells[5].Value = (v2 - v1).ToString(General.GetNumericFormat());
                                dgvReport.Rows[iRow].Cells[4].Value = "";
                            }
                        }
                        dgvReport.Rows[iRow].Cells[6].Value = (Convert.ToDouble(dsSource.Tables[0].Rows[i]["Balance"])).ToString(General.GetNumericFormat());
                        //SubKeyHead
                        if (i + 1 < dsSource.Tables[0].Rows.Count)
                        {
                            // Subtotals are built only when General.BRANCHID is 0. A branch ends
                            // when the next row's BranchName differs, so rows must arrive grouped
                            // by branch. A branch split into two runs gets two subtotal rows.
                            if(General.BRANCHID==0)
                            if (CompanyName != dsSource.Tables[0].Rows[i + 1]["BranchName"].ToString())//NExt
                            {
                                S_Row = S_Row + 1;
                                // The subtotal row lands at i + S_Row, directly after the row just
                                // written. Zero sums leave cells 4 and 5 empty, while cell 6
                                // always shows the difference.
                                dgvReport.Rows.Add(1);
                                if (TotalSal != 0) dgvReport.Rows[(i) + S_Row].Cells[4].Value = (TotalSal).ToString(General.GetNumericFormat());
                                if (TotalPur != 0) dgvReport.Rows[(i) + S_Row].Cells[5].Value = (TotalPur).ToString(General.GetNumericFormat());
                                dgvReport.Rows[(i) + S_Row].Cells[6].Value = (TotalSal - TotalPur).ToString(General.GetNumericFormat());
                                dgvReport.Rows[(i) + S_Row].Cells[2].Value = ("Total " + CompanyName);
                                TotalPur = TotalSal = 0;
                                dgvReport.Rows[(i) + S_Row].DefaultCellStyle.ForeColor = Color.Blue;
                                dgvReport.Rows[(i) + S_Row].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold | FontStyle.Italic);
                            }
                        }
                    }
                    if (General.BRANCHID == 0)
                    {//Last
                        // The loop closes a branch only when the next row differs, so the last
                        // branch is totalled here. With an empty result RC is -1 and the row goes
                        // to index 0, labelled with an empty branch name and a zero balance.
                        int RC = dsSource.Tables[0].Rows.Count - 1;
                        S_Row = S_Row + 1;
                        dgvReport.Rows.Add(1);
                        if (TotalSal != 0) dgvReport.Rows[RC + S_Row].Cells[4].Value = (TotalSal).ToString(General.GetNumericFormat());
                        if (TotalPur != 0) dgvReport.Rows[RC + S_Row].Cells[5].Value = (TotalPur).ToString(General.GetNumericFormat());
                        dgvReport.Rows[RC + S_Row].Cells[6].Value = (TotalSal - TotalPur).ToString(General.GetNumericFormat());
                        dgvReport.Rows[RC + S_Row].Cells[2].Value = ("Total " + CompanyName);
                        TotalPur = TotalSal = 0;
                        dgvReport.Rows[RC + S_Row].DefaultCellStyle.ForeColor = Color.Blue;
                        dgvReport.Rows[RC + S_Row].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold | FontStyle.Italic);
                    }

                    // Two rows are added: the first stays blank as a spacer, and the second holds
                    // the grand totals, which are never reset per branch.
                    dgvReport.Rows.Add(2);
                    dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Red;
                    dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[2].Value = ("Total");

                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[4].Value = (totalDr).ToString(General.GetNumericFormat());
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[5].Value = (totalCr).ToString(General.GetNumericFormat());
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[6].Value = (totalDr - totalCr).ToString(General.GetNumericFormat());
                }
            }
            catch (Exception ex)
            {
                // An error from the procedure or from reading the rows ends the fill, and rows
                // already added stay in the grid.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

#endregion

        #region EntityFromData
        #endregion
        #region Component Designer generated code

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
            if (disposing && components != null)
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
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            //
            // frmAccGroupViewRpt
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(817, 522);
            this.Name = "frmAccGroupViewRpt";
            this.Text = "Account Ledger Summary";
            this.Load += new System.EventHandler(this.frmAccGroupViewRpt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
