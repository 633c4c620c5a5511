/*
 * Shows a grid of postdated cheques filtered by the date range, receipt or payment type, status,
 * ledger and cheque number held in the public fields. Load and the Refresh button both call
 * GenerateReport, which gets a DataSet from the stored procedure spAccPDCReport through
 * GeneratePDCReport, rebuilds the 13 columns and fills rows through FormatPDCReport, ending with a
 * blank row and a Total row. Shown then bolds the last row and scrolls to it. Double-clicking a
 * row opens its voucher through TransactionInvoker, using the hidden MasterID cell and the VchNo
 * and Type cells.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    public class frmPDCReport :ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// "S" selects Payment in the options dialog and swaps the bank columns in FormatPDCReport;
        /// any other value, including this default, is treated as receipt.
        /// </summary>
        public string VType = "PR";
        /// <summary>
        /// "Pending", "Cleared" and "Bounced" map to single status codes in GeneratePDCReport; any
        /// other text, including empty, requests all three.
        /// </summary>
        public string ReportFor = "";
        /// <summary>
        /// Empty means no cheque filter: the dialog leaves its checkbox off and the title gets no
        /// cheque suffix.
        /// </summary>
        public string ChequeNo = "";
        public string PartyName = "";
        public DateTime DateFrom;
        public DateTime DateTo;
        /// <summary>
        /// -1 means no party. The dialog ticks the party box for values of 0 or more, but the title
        /// adds PartyName only above 0, so 0 ticks the box without changing the title.
        /// </summary>
        public long AccLedgerID=-1;
        private System.ComponentModel.IContainer components = null;
        public frmPDCReport()
        {
            // Must run first because it sets Name, which CloseOpenedForm below uses to find an
            // already open copy of this report.
            InitializeComponent();
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);


            ReportCode = "POL29b0f";
            
            dgvReport.ControlCode = "Acc2c81";
            dgvReport.GridViewCode = "Acc6cea";

            MdiParent = ZenbeVia.General.objFrmMain;

            // Load and Shown are wired in InitializeComponent; the button and grid handlers are
            // wired here.
            btnRefresh.Click += btnRefresh_Click;
            btnOptions.Click += btnOptions_Click;
            dgvReport.CellDoubleClick += dgvReport_CellDoubleClick;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }

        /// <summary>
        /// Any failure, such as no current row or an empty MasterID on the blank or Total rows
        /// making Convert.ToInt64 throw, is swallowed, so nothing opens.
        /// </summary>
        private void InvokeTransaction()
        {

            try
            {
                string sVoucherPrefix, sVoucherNo;
                long lFinancialYearID;
                long lMasterID = 0;
                lMasterID = Convert.ToInt64(dgvReport.CurrentRow.Cells["MasterID"].FormattedValue.ToString());
                sVoucherPrefix = "";
                sVoucherNo = dgvReport.CurrentRow.Cells["VchNo"].FormattedValue.ToString();
                 lFinancialYearID = ZenbeVia.General.FINANCIALYEARID;

                    // Only a voucher number that evaluates above zero opens a transaction; the
                    // empty number on the blank and Total rows does not.
                    if (ZenbeVia.General.Val(sVoucherNo) > 0)
                    {
                        JalroNia.General.Classes.TransactionInvoker objTxnInvoker = new JalroNia.General.Classes.TransactionInvoker();
                        objTxnInvoker.VoucherForm = "";
                        objTxnInvoker.TransactionMasterID = lMasterID;
                        objTxnInvoker.VoucherPrefix = sVoucherPrefix;
                        objTxnInvoker.VoucherType = dgvReport.CurrentRow.Cells["Type"].FormattedValue.ToString();
                        objTxnInvoker.FinancialYearID = lFinancialYearID;
                        objTxnInvoker.VoucherNumber = Convert.ToInt64(sVoucherNo);
                        objTxnInvoker.ShowTransactionForm();
                    }
                
            }
            catch (Exception)
            {
            }
          
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmPDCDialoge frmOpts = new frmPDCDialoge();
            // If ActivateIfOpened returns true for the dialog's name, the method returns before
            // seeding or showing the new instance.
            if (ActivateIfOpened(frmOpts.Name, ""))
                return;
            
            frmOpts.dtpFrom.Value = DateFrom.Date;
            frmOpts.dtpTo.Value = DateTo.Date;
            frmOpts.cbReportCriteria.Text = ReportFor;
            if (ChequeNo != "")
            {
                frmOpts.chkChequeNo.Checked = true;
                frmOpts.txtChequeNo.Text = ChequeNo;
            }

            if (AccLedgerID >= 0)
            {
                frmOpts.chkParty.Checked = true;
                // Selects the party by ledger id, so cbParty must already be bound with ledger ids
                // as values.
                frmOpts.cbParty.SelectedValue = AccLedgerID;
            }

            if (VType == "S")
            {
                frmOpts.rbPayment.Checked = true;
                frmOpts.rbReceipt.Checked = false;
            }
            else
            {
                frmOpts.rbReceipt.Checked = true;
                frmOpts.rbPayment.Checked = false;
            }
            // Shown modally; this method reads nothing back from the dialog afterwards.
            frmOpts.ShowDialog();
        }

        private void InitializeGrid()
        {
            // Setting ColumnCount on each run resets the layout. FormatPDCReport and
            // InvokeTransaction look cells up by these names, so renaming one breaks them.
            dgvReport.ColumnCount = 13;
            dgvReport.Columns[0].Name = "SNo";
            dgvReport.Columns[0].Width = 60;
            dgvReport.Columns[1].Name = "VchNo";
            dgvReport.Columns[1].Width = 60;
            dgvReport.Columns[2].Name = "Type";
            dgvReport.Columns[2].Width = 40;
            dgvReport.Columns[3].Name = "VchDate";
            dgvReport.Columns[3].Width = 85;
            dgvReport.Columns[4].Name = "AccWriter";
            dgvReport.Columns[4].Width = 130;
            dgvReport.Columns[5].Name = "Particulars";
            dgvReport.Columns[5].Width = 160;
            dgvReport.Columns[6].Name = "Amount";
            dgvReport.Columns[6].Width = 80;
            dgvReport.Columns[7].Name = "ChequeNo";
            dgvReport.Columns[7].Width = 80;
            dgvReport.Columns[8].Name = "ChequeDate";
            dgvReport.Columns[8].Width = 90;
            dgvReport.Columns[9].Name = "Running";
            dgvReport.Columns[9].Width = 90;
            // This column is filled from TRNMODE, not from a narration field.
            dgvReport.Columns[10].Name = "Narration";
            dgvReport.Columns[10].Width = 40;
            dgvReport.Columns[11].Name = "UserName";
            dgvReport.Columns[11].Width = 130;
            dgvReport.Columns[12].Name = "MasterID";
            // Hidden, but holds AccMasterID, which InvokeTransaction passes as
            // TransactionMasterID.
            dgvReport.Columns[12].Visible = false;

            dgvReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["VchDate"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["ChequeDate"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Running"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private DataSet GeneratePDCReport()
        {
            string sOption = "";
            // For example, "Cleared" sends "C", while "" falls through to the last branch and
            // sends "P,C,B".
            if (ReportFor == "Pending") sOption = "P";
            else if (ReportFor == "Cleared") sOption = "C";
            else if (ReportFor == "Bounced") sOption = "B";
            else sOption += "P,C,B"; //All
            

            DataSet ds = new DataSet();
            // Name and value pairs for the stored procedure. AccLedgerID -1 and an empty ChequeNo
            // are sent unchanged, so the procedure receives the "no filter" values too.
            object[,] FILTERS = {
                {"FromDate", DateFrom},
                {"ToDate", DateTo},
                {"BranchID", ZenbeVia.General.BRANCHID},
                {"VchType", VType},
                {"ReportOption", sOption},
                {"LedgerID", AccLedgerID},
                {"ChequeNo", ChequeNo},
                {"FinancialYearID", ZenbeVia.General.FINANCIALYEARID}
            };

            ds = ZenbeVia.DB.ExecuteQuery_SP("spAccPDCReport", FILTERS);
            lblReportTitle.Text = "All Postdated Cheques from " + DateFrom.ToShortDateString() + " to " + DateTo.ToShortDateString(); ;

            // Uses > 0, unlike the >= 0 test in btnOptions_Click.
            if(AccLedgerID>0) 
                lblReportTitle.Text = lblReportTitle.Text + " of " + PartyName;

            if(ChequeNo !="") 
                lblReportTitle.Text = lblReportTitle.Text + " with Cheque No. " + ChequeNo;

            return ds;
        }

        private void GenerateReport()
        {
            DataSet ds = new DataSet();
            ds = GeneratePDCReport();

            // When the query returns no rows the grid is not rebuilt, only emptied, so no rows
            // from the previous run stay on screen.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // The layout is rebuilt before rows are cleared and refilled, so each refresh
                // starts from row index 0.
                InitializeGrid();
                dgvReport.Rows.Clear();
                FormatPDCReport(ds);
            }
            else
            {
                dgvReport.Rows.Clear();
            }
        }

        private void FormatPDCReport(DataSet ds )
        {
            try
            {
                
                // row and i advance together, so row always equals i; this relies on the grid
                // having been cleared before the call.
                int row = 0;
                // Turned off here; the total is instead written by hand into the last row below.
                dgvReport.ShowAutoSummary = false;

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgvReport.Rows.Add();
                    dgvReport.Rows[row].Cells["SNo"].Value = i + 1;
                    dgvReport.Rows[row].Cells["VchNo"].Value = ds.Tables[0].Rows[i]["VoucherNo"].ToString();
                    dgvReport.Rows[row].Cells["Type"].Value = ds.Tables[0].Rows[i]["VchTypeCode"].ToString();
                    // VoucherDate goes through its string form and is reparsed, so parsing follows
                    // the current culture before output as dd/MM/yy.
                    dgvReport.Rows[row].Cells["VchDate"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["VoucherDate"].ToString()).ToString("dd/MM/yy");
                        
                    // For payments not made in Cash mode, AccWriter shows BankName and Particulars
                    // shows BankLedger; every other row gets them the other way round.
                    if (VType == "S" && ds.Tables[0].Rows[i]["TRNMODE"].ToString() != "Cash")
                    {
                        dgvReport.Rows[row].Cells["AccWriter"].Value = ds.Tables[0].Rows[i]["BankName"].ToString();
                        dgvReport.Rows[row].Cells["Particulars"].Value = ds.Tables[0].Rows[i]["BankLedger"].ToString();
                    }
                    else
                    {
                        dgvReport.Rows[row].Cells["AccWriter"].Value = ds.Tables[0].Rows[i]["BankLedger"].ToString();
                        dgvReport.Rows[row].Cells["Particulars"].Value = ds.Tables[0].Rows[i]["BankName"].ToString();
                    }    

                    dgvReport.Rows[row].Cells["ChequeNo"].Value = ds.Tables[0].Rows[i]["ChqNo"].ToString();
                    // Copied as raw strings, unlike VchDate, which is reformatted.
                    dgvReport.Rows[row].Cells["ChequeDate"].Value = ds.Tables[0].Rows[i]["ChqDate"].ToString();
                    dgvReport.Rows[row].Cells["Running"].Value = ds.Tables[0].Rows[i]["RunningBalance"].ToString();
                    dgvReport.Rows[row].Cells["Narration"].Value = ds.Tables[0].Rows[i]["TRNMODE"].ToString();
                    dgvReport.Rows[row].Cells["UserName"].Value = ds.Tables[0].Rows[i]["CreatedBy"].ToString();
                    dgvReport.Rows[row].Cells["MasterID"].Value = ds.Tables[0].Rows[i]["AccMasterID"].ToString();
                    // Uses the application's numeric format; if the conversion throws, the catch
                    // below leaves the grid partly filled and without the Total row.
                    dgvReport.Rows[row].Cells["Amount"].Value =  (Convert.ToDouble("" + ds.Tables[0].Rows[i]["Amount"].ToString())).ToString(ZenbeVia.General.GetNumericFormat());
                    row++;
                        
                }

                
                // Adds a blank separator row and then the Total row; the label and sum go into
                // whichever row is last.
                dgvReport.Rows.Add(2);
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["AccWriter"].Value = "Total";
                // Sums the Amount column and writes it with "0.00", which can differ from the
                // GetNumericFormat used for the data rows.
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Amount"].Value = dgvReport.CalculateColumnSum("Amount").ToString("0.00");


            }
            catch (Exception)
            {

            }

        }

      

        private void frmPDCReport_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private void frmPDCReport_Shown(object sender, EventArgs e)
        {
            // Shown fires once, so the bolding and scrolling apply only to the first load, not to
            // later refreshes. With no rows, it does nothing.
            if(dgvReport.Rows.Count>0)
            {                
                dgvReport.SetRowBold(dgvReport.Rows.Count-1);
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
                // Puts the current cell on the last row in the first visible column, so the grid
                // opens at the total.
                dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex, dgvReport.FirstDisplayedScrollingRowIndex];
            }
            
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only when disposing explicitly, then lets the base
            // report form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the Name and caption used above and hooks Load and Shown. lblReportTitle and the
        /// grid come from the base report form.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmPDCReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 567);
            this.Name = "frmPDCReport";
            this.Text = "PDC Report";
            this.Load += new System.EventHandler(this.frmPDCReport_Load);
            this.Shown += new System.EventHandler(this.frmPDCReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
