/*
 * Shows a day-wise sales and profit summary for one date and the current branch in the inherited
 * dgvReport grid, and lets the user open the transaction behind any row. The Load handler and the
 * Refresh button both run GenerateReport, which fetches rows through GetReport, binds them,
 * appends one blank row and has CalculateSummary fill that row with column totals. The public
 * fields Date and TransactionTimeProfit must be set before the form loads, because the first query
 * runs in the Load handler. Double-clicking a row or pressing Enter on it reads two text cells of
 * the current row and hands the parsed parts to TransactionInvoker.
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
    public class frmDayWiseSummarywithProfit : ReportForm
    {
        public DateTime Date = ZenbeVia.General.FINANCIALPERIODFROM;
        /// <summary>
        /// GetReport overwrites this with ZenbeVia.General.BRANCHID on every run, so a value set by
        /// a caller does not reach the query.
        /// </summary>
        public long BranchID = -1;
        public bool TransactionTimeProfit = false;
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        public frmDayWiseSummarywithProfit()
        {
            InitializeComponent();
            
            // Runs after InitializeComponent, so Name already holds "frmDayWiseSummarywithProfit"
            // when it is passed to CloseOpenedForm.
            if (CloseFormIfOpened) CloseOpenedForm(Name);
            this.MdiParent = ZenbeVia.General.objFrmMain;
            if (CloseFormIfOpened) CloseOpenedForm(Name);
            ReportCode = "5B4C55AB-8670-43B0-BB79-F22C50129A8B";
            dgvReport.ControlCode = "4BEB23D4-A253-46a6-9B14-E25B69721A3C";
            dgvReport.GridViewCode = "C7D5A23E-B162-469e-B787-5D749437A659";
            // Load and Shown are wired in InitializeComponent; only the grid and Refresh events
            // are wired here.
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }
        #endregion
        #region dgvReport_CellDoubleClick
        void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }
        #endregion
        #region dgvReport_KeyDown
        void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                InvokeTransaction();
        }
        #endregion
        #region Invoke Transaction
        /// <summary>
        /// VoucherNumberHelper holds "&lt;type&gt; &lt;name&gt;" and SorcePrefix holds
        /// "&lt;prefix&gt; &lt;number&gt;", e.g. "SI Sales Invoice" and "INV 125" give type "SI",
        /// name "Sales Invoice", prefix "INV" and number 125. Any exception raised while doing this
        /// is caught and ignored, so no form opens.
        /// </summary>
        void InvokeTransaction()
        {

            try
            {
                String strTransactionPrefix, strTransactionNumber, strTransactionName, strFormCode;
                String strTransactionRelation = "";
                //Transaction Type
                strTransactionRelation = dgvReport.CurrentRow.Cells["VoucherNumberHelper"].FormattedValue.ToString();
                //Splitting Transaction Type and Name
                String[] tmpTransactionTypeAndName = strTransactionRelation.Split(new Char[] { ' ' });
                strFormCode = tmpTransactionTypeAndName[0];
                // Takes everything after the first space, so a name with spaces stays whole; with
                // no space IndexOf gives -1 and the whole text is used.
                strTransactionName = strTransactionRelation.Substring(strTransactionRelation.IndexOf(' ') + 1);

                //Transaction Relation
                strTransactionRelation = dgvReport.CurrentRow.Cells["SorcePrefix"].FormattedValue.ToString();
                //Splitting Transaction Prefix and Number
                String[] tmpTransactionPrefixAndNumber = strTransactionRelation.Split(new Char[] { ' ' });
                strTransactionPrefix = tmpTransactionPrefixAndNumber[0];
                // On the blank totals row the cell is empty, Split returns one element, and this
                // index throws into the empty catch.
                strTransactionNumber = tmpTransactionPrefixAndNumber[1];

                // A zero or non-numeric number skips opening, and Convert.ToInt64 below runs only
                // after Val has accepted the text.
                if (ZenbeVia.General.Val(strTransactionNumber) > 0)
                {
                    JalroNia.General.Classes.TransactionInvoker tmpShowForm = new JalroNia.General.Classes.TransactionInvoker();
                    tmpShowForm.VoucherForm = strTransactionName;
                    tmpShowForm.VoucherPrefix = strTransactionPrefix;
                    tmpShowForm.VoucherType = strFormCode;
                    tmpShowForm.VoucherNumber = Convert.ToInt64(strTransactionNumber);
                    tmpShowForm.ShowTransactionForm();
                }

            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region btnRefresh_Click
        void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }
        #endregion
        #region GetReport
        /// <summary>
        /// Builds the name/value parameter pairs for the GetDaywisesalesProfit procedure and sets
        /// the report title from Date.
        /// </summary>
        private DataSet GetReport()
        {
            DataSet tmpDs = new DataSet();
            BranchID = ZenbeVia.General.BRANCHID;
            Object[,] tmpParameters = new Object[,]
                    {
                        {"@Date" , this.Date},
                        {"@BranchID" , this.BranchID},
                        {"@TransactionTimeProfit" , this.TransactionTimeProfit}

                    };
            tmpDs = DB.ExecuteQuery_SP("GetDaywisesalesProfit", tmpParameters);
            lblReportTitle.Text = "Daywise Summary with profit of  " + this.Date.ToShortDateString();
            return tmpDs;
        }
        #endregion

        #region GenerateReport
        private void GenerateReport()
        {
            DataSet tmpDs = new DataSet();
            tmpDs = GetReport();

            // When no rows come back, the grid's data source and totals are not touched.
            if (tmpDs.Tables[0].Rows.Count > 0)//bindsource
            {
                dgvReport.DataSource = tmpDs.Tables[0];
                // The blank row is added after binding, so it becomes the last grid row and
                // receives the totals.
                DataRow tmpDr = tmpDs.Tables[0].NewRow();
                tmpDs.Tables[0].Rows.Add(tmpDr);
                CalculateSummary();
            }

            this.WindowState = FormWindowState.Maximized;
        }
        #endregion

        #region CalculateSummary
        private void CalculateSummary()
        {
            int intRowsCount = 0;

            //Critical code - Code sequence is important
            intRowsCount = dgvReport.Rows.Count - 1;
            dgvReport.Columns["CurrentPrefix"].Visible = false;
            dgvReport.Columns["TransactionType"].Visible = false;
            dgvReport.Columns["VoucherForm"].Visible = false;

            // Totals are stored as text formatted with AMOUNTFORMAT. Profit% is the total profit of
            // the total amount without tax, which is the profit plus the purchase cost.
            dgvReport.Rows[intRowsCount].Cells["TotalAmount"].Value = dgvReport.CalculateColumnSum("TotalAmount").ToString(ZenbeVia.General.AMOUNTFORMAT);
            dgvReport.Rows[intRowsCount].Cells["TotalDiscount"].Value = dgvReport.CalculateColumnSum("TotalDiscount").ToString(ZenbeVia.General.AMOUNTFORMAT);
            dgvReport.Rows[intRowsCount].Cells["TotalVAT"].Value = dgvReport.CalculateColumnSum("TotalVAT").ToString(ZenbeVia.General.AMOUNTFORMAT);
            dgvReport.Rows[intRowsCount].Cells["NetTotal1"].Value = dgvReport.CalculateColumnSum("NetTotal1").ToString(ZenbeVia.General.AMOUNTFORMAT);
            dgvReport.Rows[intRowsCount].Cells["PurchaseCost"].Value = dgvReport.CalculateColumnSum("PurchaseCost").ToString(ZenbeVia.General.AMOUNTFORMAT);
            dgvReport.Rows[intRowsCount].Cells["Expense"].Value = dgvReport.CalculateColumnSum("Expense").ToString(ZenbeVia.General.AMOUNTFORMAT);
            dgvReport.Rows[intRowsCount].Cells["Profit"].Value = dgvReport.CalculateColumnSum("Profit").ToString(ZenbeVia.General.AMOUNTFORMAT);
            // Val parses the formatted totals back into numbers. For example, Profit 200 and
            // PurchaseCost 800 give Sales 1000 and Profit% 20.00; when Sales is 0, the percentage
            // is set to 0 so there is no division by zero.
            double Profit = ZenbeVia.General.Val(dgvReport.Rows[intRowsCount].Cells["Profit"].Value), Sales = Profit + ZenbeVia.General.Val(dgvReport.Rows[intRowsCount].Cells["PurchaseCost"].Value);
            dgvReport.Rows[intRowsCount].Cells["Profit%"].Value = (Sales == 0 ? 0 : Profit / Sales * 100).ToString(ZenbeVia.General.AMOUNTFORMAT);

            //critical
            dgvReport.SetRowBold(intRowsCount);
            //End critical

            //Column alignment 
          
            dgvReport.Columns["TotalAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["TotalAmount"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["TotalDiscount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["NetTotal1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["NetTotal1"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["PurchaseCost"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Expense"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Profit%"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Profit%"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // GrossProfitPermanent comes back from the procedure but is kept hidden.
            dgvReport.Columns["GrossProfitPermanent"].Visible = false;
        }
        #endregion

        #region frmDayWiseSummarywithProfit_Load
        /// <summary>
        /// Runs the first query, so Date and TransactionTimeProfit must already be set by this
        /// point.
        /// </summary>
        private void frmDayWiseSummarywithProfit_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }
        #endregion

        #region frmDayWiseSummarywithProfit_Shown
        private void frmDayWiseSummarywithProfit_Shown(object sender, EventArgs e)
        {
            // Bolds the totals row again once the form is first shown; the count check skips an
            // empty grid.
            if (dgvReport.Rows.Count > 0) dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// groupBox1 and lblReportTitle are inherited from ReportForm; this wires the Load and
        /// Shown handlers that run the report.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmDayWiseSummarywithProfit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 382);
            this.Name = "frmDayWiseSummarywithProfit";
            this.Text = "Daywise Summary with Profit";
            this.Load += new System.EventHandler(this.frmDayWiseSummarywithProfit_Load);
            this.Shown += new System.EventHandler(this.frmDayWiseSummarywithProfit_Shown);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
