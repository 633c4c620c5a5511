/*
 * Shows a cash book for one ledger as a grid with a running balance. Load and Refresh both call
 * GenerateReport, which gets rows from one of two stored procedures and then passes them to
 * FormatAccLedgerReport. GetLedgerReport treats row 0 as the opening row, works out each later
 * row's balance from the row above it, writes Cr/Dr text, and adds five blank rows at the end.
 * FormatAccLedgerReport fills some of those blank rows with totals and closing figures, which are
 * found by counting back from the row count. Double-clicking a row or pressing Enter opens the
 * voucher behind that row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

using ZenbeVia;
using JalroNia.General.Classes;
namespace JalroNia.Accounts.GridviewReports
{
    public class frmCashBookReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// The caller sets these filter fields before the form loads, because the Load handler
        /// reads them at once to build the report.
        /// </summary>
        public Int64 LedgerID = 0;
        public Int64 AccGroupID = 0;
        public string LedgerName = "";
        /// <summary>
        /// Added to the title only when CounterID is greater than zero.
        /// </summary>
        public string CounterName = "";
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// When false, the opening row's Amount and Receipt are blanked and its Payment cell reads
        /// "Opening".
        /// </summary>
        public bool ShowOpeningBal = true;
        /// <summary>
        /// Chooses the summary stored procedure instead of the detailed one, with the same
        /// parameters.
        /// </summary>
        public bool ShowSummary = false;
        /// <summary>
        /// Sent as MCOUNTERID; a positive value also puts the counter name in the title.
        /// </summary>
        public Int64 CounterID = 0;
        private System.ComponentModel.IContainer components = null;

        public frmCashBookReport()
        {
            InitializeComponent();
            // Any form already open under this name is closed before this one becomes an MDI child
            // of the main form.
            if (this.CloseFormIfOpened) this.CloseOpenedForm(this.Name);
            this.ReportCode = "GCSHBK";
            this.dgvReport.ControlCode = "RPTCCB";
            this.dgvReport.GridViewCode = "RPTVCB";
            this.MdiParent = ZenbeVia.General.objFrmMain;
            // Load and Shown are wired in InitializeComponent, so these lines only add the buttons
            // and the grid's own events.
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }
        void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }
        void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) InvokeTransaction();
        }
        /// <summary>
        /// Reads the voucher from the current row's formatted text. For VoucherNo "RV Cash
        /// Receipt", the type is "RV" and the form is "Cash Receipt". For RefNo "CR 125", the
        /// prefix is "CR" and the number is 125. On blank or label rows the RefNo has no second
        /// token, so the exception is caught and nothing opens.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string voucherForm, voucherNumber, voucherType, prefix;
                string vchNoDesc = "";
                vchNoDesc = dgvReport.CurrentRow.Cells["VoucherNo"].FormattedValue.ToString();
                string[] strings = vchNoDesc.Split(new char[] { ' ' });
                voucherType = strings[0];
                // When there is no space, IndexOf returns -1, so the voucher form becomes the
                // whole text.
                voucherForm = vchNoDesc.Substring(vchNoDesc.IndexOf(' ') + 1);
                vchNoDesc = dgvReport.CurrentRow.Cells["RefNo"].FormattedValue.ToString();
                string[] strings1 = vchNoDesc.Split(new char[] { ' ' });
                prefix = strings1[0];
                voucherNumber = strings1[1];
                // A voucher is opened only when the number part is positive.
                if (ZenbeVia.General.Val(voucherNumber) > 0)
                {
                    TransactionInvoker invoker = new TransactionInvoker();
                    invoker.VoucherForm = voucherForm;
                    invoker.VoucherPrefix = prefix;
                    invoker.VoucherType = voucherType;
                    invoker.VoucherNumber = Convert.ToInt64(voucherNumber);
                    invoker.ShowTransactionForm();
                }
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Opens the filter dialog only when it is not already open. Its dates and ledger are
        /// filled in from this report's current fields, and it is shown modally.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmCashBook frm = new frmCashBook();
            if (!this.ActivateIfOpened(frm.Name))
            {
                frm.dtpFrom.Value = FromDate;
                frm.dtpTo.Value = ToDate;
                frm.cbLedger.SelectedValue = LedgerID;
                frm.ShowDialog();
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }
        /// <summary>
        /// The ToDate parameter hides the field of the same name. Both dates are sent with their
        /// time part removed.
        /// </summary>
        private DataSet GetLedgerReport(Int64 ledgerId, DateTime fromDate, DateTime ToDate, bool ShowOpeningBalance = true)
        {
            DataSet ds = new DataSet();
            object[,] ocParms ={{"MLEDID",ledgerId},
                                    {"MFROMDATE",fromDate.Date},
                                    {"MTODATE",ToDate.Date},
                                    {"MBRANCHID",ZenbeVia.General.BRANCHID},
                                    {"MCOUNTERID",CounterID}};
            if (ShowSummary)
            {
                ds = DB.ExecuteQuery_SP("USP_GET_CASHBOOK_SUMMARY", ocParms);
            }
            else
            {
                ds = DB.ExecuteQuery_SP("USP_GET_CASHBOOK_DETAILED", ocParms);
            }

            lblReportTitle.Text = "Cash Book for " + LedgerName + " From " + fromDate.ToShortDateString() + " to " + ToDate.ToShortDateString();

            if (CounterID > 0)
            {
                lblReportTitle.Text += " For Counter " + CounterName;
                // The caption has the whole title added to it, so the caption is extended rather
                // than replaced.
                this.Text += lblReportTitle.Text;
            }
            string nstr = "";
            double runningBal = 0;
            try
            {
                // Row 0 is the opening row. Its Amount takes ClosingBalance, and a negative value
                // is stored as its absolute value, so -250 becomes 250.
                if (Convert.ToDouble(ds.Tables[0].Rows[0]["ClosingBalance"]) >= 0)
                {
                    ds.Tables[0].Rows[0]["Amount"] = ds.Tables[0].Rows[0]["ClosingBalance"];
                    ds.Tables[0].Rows[0]["CrDr"] = "";
                }
                else
                {
                    ds.Tables[0].Rows[0]["Amount"] = Math.Abs(Convert.ToDouble(ds.Tables[0].Rows[0]["ClosingBalance"]));
                    ds.Tables[0].Rows[0]["CrDr"] = "";
                }
                if (!ShowOpeningBalance)
                {
                    ds.Tables[0].Rows[0]["Amount"] = "";
                    ds.Tables[0].Rows[0]["Receipt"] = "";
                    ds.Tables[0].Rows[0]["Payment"] = "Opening";
                }
                DataRow blankRow;
                // Starting at row 1, each row's Amount is the row above's Amount plus its own
                // VchAmt, stored as text with two decimals. From an opening 1000.00, a VchAmt of
                // 200 gives 1200.00, and a following -500 gives 700.00. Receipt or Payment values
                // of zero are blanked so those cells show empty.
                for (int i = 1; i < ds.Tables[0].Rows.Count; i++)
                {
                    runningBal = Convert.ToDouble(ds.Tables[0].Rows[i - 1]["Amount"]) + Convert.ToDouble(ds.Tables[0].Rows[i]["VchAmt"]);
                    ds.Tables[0].Rows[i]["Amount"] = runningBal.ToString("0.00");
                    if (Convert.ToDouble(ds.Tables[0].Rows[i]["Receipt"]) == 0) ds.Tables[0].Rows[i]["Receipt"] = "";
                    if (Convert.ToDouble(ds.Tables[0].Rows[i]["Payment"]) == 0) ds.Tables[0].Rows[i]["Payment"] = "";
                }
                //Format Cr and Dr
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // A second pass turns each Amount into CrDr text. A negative amount shows its
                    // absolute value with " Cr", and zero or more shows " Dr", so -300 gives
                    // "300.00 Cr" and 0 gives "0.00 Dr".
                    runningBal = Convert.ToDouble(ds.Tables[0].Rows[i]["Amount"]);
                    if (runningBal < 0)
                    {
                        nstr = Math.Abs(runningBal).ToString("0.00") + " Cr";
                    }
                    else
                    {
                        nstr = runningBal.ToString("0.00") + " Dr";
                    }
                    ds.Tables[0].Rows[i]["CrDr"] = nstr;
                }
                
                // The five rows added here are the ones FormatAccLedgerReport and the Shown
                // handler reach at Count-5, Count-3 and Count-2. The last data row is therefore
                // Count-6, so this count must stay in step with those offsets.
                for (int i = 0; i < 5; i++)
                {
                    blankRow = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.Add(blankRow);
                }
            }
            catch (Exception)
            {
            }
            // The DataSet is returned even if the processing above stopped partway through.
            return ds;
        }
        /// <summary>
        /// Builds the data first and formats it second, because formatting writes into the rows the
        /// build step added.
        /// </summary>
        private void GenerateReport()
        {
            DataSet ds = new DataSet();
            ds = GetLedgerReport(LedgerID, FromDate, ToDate, ShowOpeningBal);
            FormatAccLedgerReport(ds);
            this.WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// Binds the first table and fills in the summary rows. With 3 data rows there are 8 rows
        /// in all: row 3 (Count-5) gets "Total", the Receipt and Payment column sums, and the last
        /// data row's CrDr text. Row 5 (Count-3) gets "Closing" and row 0's Amount. Row 6 (Count-2)
        /// gets "Total" and the last data row's Receipt. Rows 4 and 7 stay blank as spacers.
        /// </summary>
        private void FormatAccLedgerReport(DataSet ds)
        {
            try
            {
                dgvReport.DataSource = ds.Tables[0];
                dgvReport.Columns["ID"].Visible = false;
                dgvReport.Columns["RefID"].Visible = false;
                dgvReport.Columns["Receipt"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Payment"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Receipt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Payment"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["CrDr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Payment"].DefaultCellStyle.ForeColor = Color.Red;

                dgvReport.Columns["Date"].Width = 60;
                dgvReport.Columns["VoucherNo"].Width = 60;

                dgvReport.Columns["RefNo"].Width = 90;
                dgvReport.Columns["RefNo"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReport.Columns["Narration"].Width = 120;
                dgvReport.Columns["Name"].Width = 80;
                dgvReport.Columns["Code"].Width = 80;
                dgvReport.Columns["User"].Width = 80;

                dgvReport.Columns["Receipt"].Width = 80;
                dgvReport.Columns["Sno"].Width = 0;

                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Narration"].Value = "Total";
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Receipt"].Value = dgvReport.CalculateColumnSum("Receipt").ToString(ZenbeVia.General.Currency_Format);
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Payment"].Value = dgvReport.CalculateColumnSum("Payment").ToString(ZenbeVia.General.Currency_Format);
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Amount"].Value = (dgvReport.Rows[dgvReport.Rows.Count - 6].Cells["CrDr"].Value);

                dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["Payment"].Value = "Closing";
                dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["Amount"].Value = dgvReport.Rows[0].Cells["Amount"].Value;

                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["VoucherNo"].Value = "Total";
                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["Amount"].Value = dgvReport.Rows[dgvReport.Rows.Count - 6].Cells["Receipt"].Value;

                // Calls the Shown handler directly so bolding and scrolling are applied again
                // after every refresh, not only when the form first appears.
                frmCashBookReport_Shown(null, null);
            }
            catch (Exception)
            {
            }



        }
        private void frmCashBookReport_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }

        /// <summary>
        /// Bolds the three summary rows at the same offsets used above. It then scrolls to the last
        /// row and makes a cell in the first visible column of that row current. The row-count
        /// check keeps an empty grid from giving negative indexes.
        /// </summary>
        private void frmCashBookReport_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0)
            {
                dgvReport.SetRowBold(dgvReport.Rows.Count - 5);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 3);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 2);
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
                dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex, dgvReport.FirstDisplayedScrollingRowIndex];
            }
        }

        private void dgvReport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's component container, if there is one, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmCashBookReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 434);
            this.Name = "frmCashBookReport";
            this.Text = "Cash Book";
            this.Load += new System.EventHandler(this.frmCashBookReport_Load);
            this.Shown += new System.EventHandler(this.frmCashBookReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
