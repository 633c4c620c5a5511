/*
 * Builds a stock aging grid for one as-on date. GenerateReport sends the branch, date, four filter
 * IDs and seven period values P1 to P7 to DB.ExecuteQuery_SP. It adds one blank row to the first
 * result table and binds that table to dgvReport. FormatAgingReport then relabels or hides the
 * period columns, writes column sums into that last row and bolds it as a totals row. The Load
 * event and the Refresh button both run GenerateReport. The Options button opens the filter dialog
 * pre-filled from the public fields, and double-clicking a row opens the voucher named in that
 * row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.General.Classes;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;

    public partial class frmStockAging : ReportForm
    {
        private IContainer components;

        /// <summary>
        /// Period values sent as Period1..Period7. In FormatAgingReport, zero in P1 to P3 hides the
        /// matching column, and a positive value becomes an "N Days" header.
        /// </summary>
        public int P1; public int P2; public int P3; public int P4; public int P5; public int P6; public int P7;
        /// <summary>
        /// Filter IDs, set to -1 in the constructor. btnOptions_Click pre-selects a filter in the
        /// dialog only when its ID is above zero.
        /// </summary>
        public long ProductID;
        public long ProductBatchID;
        public long ProductGroupID;
        public long ProductCategoryID;
        /// <summary>
        /// As-on date for the report and its title. It stays DateTime.MinValue unless a caller sets
        /// it before Load runs GenerateReport.
        /// </summary>
        public DateTime dtAson;

        public frmStockAging()
        {
            InitializeComponent();
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);

            // The form and the grid get the same code string, which LoadGridViewDesignSettings
            // works with after each data bind.
            this.ReportCode = "StkAgingByProdBatchDueDate";
            dgvReport.ControlCode = "StkAgingByProdBatchDueDate";
            dgvReport.GridViewCode = "StkAgingByProdBatchDueDate";

            this.MdiParent = General.objFrmMain;

            ProductID = -1;
            ProductBatchID = -1;
            ProductGroupID = -1;
            ProductCategoryID = -1;

            // Handlers are attached in code here. Load and Shown are attached in
            // InitializeComponent.
            btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }

        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Reads the voucher from the current row. Example: with VoucherTypeDesc "SI Sales",
        /// voucherType is "SI" and voucherPrefixm is "Sales". With cell 3 holding "A 125", the
        /// prefix is "A" and the number is 125. A number of zero or less opens nothing.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string voucherType;
                string VoucherTypeDescm;
                string VoucherNumberDescm = "";
                string voucherPrefixm;
                VoucherTypeDescm = dgvReport.CurrentRow.Cells["VoucherTypeDesc"].FormattedValue.ToString();

                string[] VchDescArr = VoucherTypeDescm.Split(new char[] { ' ' });
                voucherType = VchDescArr[0];
                // When there is no space, IndexOf gives -1, so the substring starts at 0 and the
                // form name is the whole text.
                voucherPrefixm = VoucherTypeDescm.Substring((VoucherTypeDescm.IndexOf(' ') + 1));
                VoucherNumberDescm = dgvReport.CurrentRow.Cells[3].FormattedValue.ToString();
                string voucherPrefix;
                string[] VchNumberArr = VoucherNumberDescm.Split(new char[] { ' ' });
                voucherPrefix = VchNumberArr[0];
                // When cell 3 has no space, VchNumberArr has a single item and this index throws.
                // The catch below then ends the method quietly.
                if (General.Val(VchNumberArr[1]) > 0)
                {
                    TransactionInvoker TransactionInvoker = new TransactionInvoker();
                    TransactionInvoker.VoucherForm = voucherPrefixm;
                    TransactionInvoker.VoucherPrefix = voucherPrefix;
                    TransactionInvoker.VoucherType = voucherType;
                    TransactionInvoker.VoucherNumber = Convert.ToInt64(VchNumberArr[1]);

                    TransactionInvoker.ShowTransactionForm();
                }
            }
            catch (Exception Ex)
            {

            }
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmStockAgingReportDialog optForm = new frmStockAgingReportDialog();
            // The dialog is configured and shown only when ActivateIfOpened returns false for its
            // name.
            if (!ActivateIfOpened(optForm.Name))
            {
                optForm.MdiParent = General.objFrmMain;
                optForm.dtAson = dtAson;
                optForm.P1 = P1; optForm.P2 = P2; optForm.P3 = P3; optForm.P4 = P4; optForm.P5 = P5; optForm.P6 = P6;

                // Runs after the period values and date are copied, so the dialog fills its
                // controls from them. The filter selections below are made afterwards.
                optForm.AssingValues();

                // Checked in the order category, group, product. When several IDs are set, the
                // later assignments run last.
                if (ProductCategoryID > 0)
                {
                    optForm.rbProductCategory.Checked = true;
                    optForm.cbProductCategory.SelectedValue = ProductCategoryID;
                }

                if (ProductGroupID > 0)
                {
                    optForm.rbProductGroup.Checked = true;
                    optForm.cbProductGroup.SelectedValue = ProductGroupID;
                }
                if (ProductID > 0)
                {
                    optForm.rbProducts.Checked = true;
                    optForm.cbProducts.SelectedValue = ProductID;
                }
                optForm.Show();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private DataSet GetStockAgingReport()
        {
            DataSet ds = new DataSet();
            // Thirteen name and value pairs: branch, date, four filter IDs and the seven periods.
            object[,] Params  = new Object[13,2] {     {"ToBranchID", General.BRANCHID },
                                                       {"AsOn",dtAson },
                                                       {"ProductID",ProductID },
                                                       {"ProductBatchID",ProductBatchID },
                                                       {"ProdGroup",ProductGroupID },
                                                       {"ProdCategory",ProductCategoryID },
                                                       {"Period1",P1 },
                                                       {"Period2",P2 },
                                                       {"Period3",P3 },
                                                       {"Period4",P4 },
                                                       {"Period5",P5 },
                                                       {"Period6",P6 },
                                                       {"Period7",P7  }   };

            ds = DB.ExecuteQuery_SP("SPWINERPSTOCKAGINGREPORT", Params);

            // The title is set before the row check, so it updates even when nothing is returned.
            lblReportTitle.Text = "Stock Aging Report as on " + dtAson.ToShortDateString() + "";

            try
            {
                // The blank row is added only when data came back. FormatAgingReport writes the
                // totals into it, and SetBlankForZero skips it because its loop stops at Count -
                // 1.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow drLastRow = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.Add(drLastRow);
                    dgvReport.DataSource = ds.Tables[0];
                    dgvReport.LoadGridViewDesignSettings();
                }
            }
            catch (Exception)
            {
            }

            return ds;
        }
        /// <summary>
        /// Shared by Load and Refresh. A result whose first table has rows gets formatted. Any
        /// exception, including one from GetStockAgingReport, is caught here and leaves the grid as
        /// it was.
        /// </summary>
        private void GenerateReport()
        {
            try
            {
                DataSet ds = new DataSet();

                ds = GetStockAgingReport();

                // The count includes the appended totals row, so any real data makes it at least
                // 2.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    FormatAgingReport(ds);
                }
                WindowState = FormWindowState.Maximized;

                // Scrolls so the totals row is in view.
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
            }
            catch (Exception)
            {
               
            }
        }

        /// <summary>
        /// Expects the last grid row to be the blank row added by GetStockAgingReport, since every
        /// total is written to Rows.Count - 1.
        /// </summary>
        private void FormatAgingReport(DataSet ds)
        {
            try
            {
                dgvReport.Columns["StockToday"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Period1Stock"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Period2Stock"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Period3Stock"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Period5Stock"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Period6Stock"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Period7Stock"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["ExpiryStocks"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReport.Columns["StockToday"].DefaultCellStyle.ForeColor = Color.Red;

                dgvReport.Columns["StockToday"].Width = 80;
                dgvReport.Columns["Period1Stock"].Width = 60;
                dgvReport.Columns["Period2Stock"].Width = 60;
                dgvReport.Columns["Period3Stock"].Width = 60;
                dgvReport.Columns["ExpiryStocks"].Width = 70;
                dgvReport.Columns["Period5Stock"].Width = 70;
                dgvReport.Columns["Period6Stock"].Width = 70;
                dgvReport.Columns["Period7Stock"].Width = 70;
                dgvReport.Columns["ProductName"].Width = 150;
                dgvReport.Columns["UOMName"].Width = 40;

                // Only Period1Stock to Period3Stock are hidden for a zero period. Period5Stock to
                // Period7Stock stay visible.
                if (P1 == 0) dgvReport.Columns["Period1Stock"].Visible = false;
                if (P2 == 0) dgvReport.Columns["Period2Stock"].Visible = false;
                if (P3 == 0) dgvReport.Columns["Period3Stock"].Visible = false;

                if (P1 > 0) dgvReport.Columns["Period1Stock"].HeaderText = P1.ToString() + " Days";
                if (P2 > 0) dgvReport.Columns["Period2Stock"].HeaderText = P2.ToString() + " Days";
                if (P3 > 0) dgvReport.Columns["Period3Stock"].HeaderText = P3.ToString() + " Days";

                // Period5Stock to Period7Stock reuse the P1 to P3 day counts. With P1 = 30, both
                // Period1Stock and Period5Stock are headed "30 Days".
                if (P1 > 0) dgvReport.Columns["Period5Stock"].HeaderText = P1.ToString() + " Days";
                if (P2 > 0) dgvReport.Columns["Period6Stock"].HeaderText = P2.ToString() + " Days";
                if (P3 > 0) dgvReport.Columns["Period7Stock"].HeaderText = P3.ToString() + " Days";

                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["ProductName"].Value = "Total Value";

                // Runs after the label is written and before the sums. It blanks zero and negative
                // period cells in data rows, and the totals cells are filled afterwards.
                SetBlankForZero();

                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["StockToday"].Value = dgvReport.CalculateColumnSum("StockToday").ToString(General.DEFAULT_NUMBER_FORMAT);
                // Period totals are paired as they are in the headers: P1 controls Period1Stock
                // and Period5Stock, P2 controls 6, and P3 controls 7. A zero period leaves both
                // totals cells empty.
                if (P1 != 0)
                {
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Period1Stock"].Value = dgvReport.CalculateColumnSum("Period1Stock").ToString(General.DEFAULT_NUMBER_FORMAT);
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Period5Stock"].Value = dgvReport.CalculateColumnSum("Period5Stock").ToString(General.DEFAULT_NUMBER_FORMAT);
                }

                if (P2 != 0)
                {
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Period2Stock"].Value = dgvReport.CalculateColumnSum("Period2Stock").ToString(General.DEFAULT_NUMBER_FORMAT);
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Period6Stock"].Value = dgvReport.CalculateColumnSum("Period6Stock").ToString(General.DEFAULT_NUMBER_FORMAT);
                }

                if (P3 != 0)
                {
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Period3Stock"].Value = dgvReport.CalculateColumnSum("Period3Stock").ToString(General.DEFAULT_NUMBER_FORMAT);
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Period7Stock"].Value = dgvReport.CalculateColumnSum("Period7Stock").ToString(General.DEFAULT_NUMBER_FORMAT);
                }

                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["ExpiryStocks"].Value = dgvReport.CalculateColumnSum("ExpiryStocks").ToString(General.DEFAULT_NUMBER_FORMAT);

                // Called directly because the Shown event fires only once per form. A Refresh
                // therefore needs this call to bold the new totals row and move to it.
                frmStockAging_Shown(null, null);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Looks at every row except the last one, the totals row. A period cell whose value
        /// General.Val reads as zero or less becomes DBNull.
        /// </summary>
        private void SetBlankForZero()
        {
            for (int i = 0; i < dgvReport.Rows.Count - 1; i++)
            {
                if (General.Val(dgvReport.Rows[i].Cells["Period1Stock"].Value.ToString()) <= 0) dgvReport.Rows[i].Cells["Period1Stock"].Value = System.DBNull.Value;
                if (General.Val(dgvReport.Rows[i].Cells["Period2Stock"].Value.ToString()) <= 0) dgvReport.Rows[i].Cells["Period2Stock"].Value = System.DBNull.Value;
                if (General.Val(dgvReport.Rows[i].Cells["Period3Stock"].Value.ToString()) <= 0) dgvReport.Rows[i].Cells["Period3Stock"].Value = System.DBNull.Value;

                if (General.Val(dgvReport.Rows[i].Cells["Period5Stock"].Value.ToString()) <= 0) dgvReport.Rows[i].Cells["Period5Stock"].Value = System.DBNull.Value;
                if (General.Val(dgvReport.Rows[i].Cells["Period6Stock"].Value.ToString()) <= 0) dgvReport.Rows[i].Cells["Period6Stock"].Value = System.DBNull.Value;
                if (General.Val(dgvReport.Rows[i].Cells["Period7Stock"].Value.ToString()) <= 0) dgvReport.Rows[i].Cells["Period7Stock"].Value = System.DBNull.Value;
            }
        }

        private void dgvReport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void frmStockAging_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }

        /// <summary>
        /// Runs from the Shown event and from the end of FormatAgingReport. On the first load it
        /// therefore runs twice, which repeats the same bolding and scrolling.
        /// </summary>
        private void frmStockAging_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0)
            {
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
                // Moves the current cell to the first visible column of the totals row.
                dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex, dgvReport.FirstDisplayedScrollingRowIndex];

            }
        }

        /// <summary>
        /// Disposes the designer components container when one exists, then lets the base form
        /// dispose its own resources.
        /// </summary>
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
        /// Sets up the title position, size, name and caption. It also attaches the Load handler,
        /// which builds the report, and the Shown handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 393);
            this.Name = "frmStockAging";
            this.Text = "Stock Aging";
            this.Load += new System.EventHandler(this.frmStockAging_Load);
            this.Shown += new System.EventHandler(this.frmStockAging_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
