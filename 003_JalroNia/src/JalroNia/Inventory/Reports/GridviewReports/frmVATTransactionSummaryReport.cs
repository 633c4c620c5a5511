/*
 * Shows a VAT input or output summary in a grid inside the main MDI window. A caller sets the
 * public criteria fields. On Load the form passes them to the rptVATTransactionSummaryReport
 * stored procedure, binds the first result table to the grid, and appends a blank row that becomes
 * a grand-total row for Invoice Amount and VAT. Refresh repeats that path. Options opens the
 * criteria dialog with the current values already filled in. Double-click or Enter on a row reads
 * its Invoice No and Voucher No cells and opens the matching transaction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalroNia.General;
using System.Data.SqlClient;
using ZenbeVia;
using JalroNia.General.Classes;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmVATTransactionSummaryReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Report criteria, read by getTaxReport each time the report is generated, so they must be
        /// set before the form loads or before Refresh is pressed.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        public double VATPerc = 0;
        public bool IsInput = false;
        /// <summary>
        /// Stays -1 unless a category is chosen; btnOptions_Click treats only values above zero as
        /// a selected category.
        /// </summary>
        public int TaxcategoryID = -1;
        /// <summary>
        /// Numeric format string applied to the Invoice Amount and VAT columns in calculateSummary.
        /// </summary>
        public string Decimalpoints = ZenbeVia.General.GetNumericFormat();
        public string FormType = "";
        public bool Return = false;

        private System.ComponentModel.IContainer components = null;

        public frmVATTransactionSummaryReport()
        {
            InitializeComponent();

            // Closes an already open form with the same Name when the base class asks for it, so
            // only one copy of this report stays open.
            if (this.CloseFormIfOpened)
                this.CloseOpenedForm(this.Name);

            this.MdiParent = ZenbeVia.General.objFrmMain; //set the MDI frm
            // Load and Shown are wired in InitializeComponent; the grid and button handlers are
            // attached here.
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new EventHandler(this.btnOptions_Click);
            this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
            this.dgvReport.KeyDown += new KeyEventHandler(this.dgvReport_KeyDown);

        }


        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                InvokeTransaction(); //invoke created transaction if available
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction(); //call method to invoke created transaction if available
        }

        /// <summary>
        /// Opens the transaction behind the current row. Invoice No is read as "type rest": the
        /// first word is the voucher type and everything after the first space is the form, so "SI
        /// Sales Invoice" gives type "SI" and form "Sales Invoice". Voucher No is read as "prefix
        /// number", so "INV 125" gives prefix "INV" and number 125. Any exception, such as a
        /// Voucher No with no space (the blank grand-total row, for example), ends the method
        /// silently and nothing opens.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string voucherprefix, vouchernumberString, vouchertype, voucherform;
                string voucherDetailString = "";

                voucherDetailString = dgvReport.CurrentRow.Cells["Invoice No"].FormattedValue.ToString();
                string[] voucherPrefixSplit = voucherDetailString.Split(' ');
                vouchertype = voucherPrefixSplit[0];
                // Substring after IndexOf(' ') + 1 keeps any further spaces inside the form name.
                // Split would break the name at each space.
                voucherform = voucherDetailString.Substring(voucherDetailString.IndexOf(' ') + 1);

                voucherDetailString = dgvReport.CurrentRow.Cells["Voucher No"].FormattedValue.ToString();
                string[] voucherSplit = voucherDetailString.Split(' ');
                voucherprefix = voucherSplit[0];
                vouchernumberString = voucherSplit[1];


                // Val guards the Int64 conversion. A zero or non-numeric number means there is no
                // transaction to open.
                if (ZenbeVia.General.Val(vouchernumberString) > 0)
                {
                    TransactionInvoker invoker = new TransactionInvoker();
                    invoker.VoucherForm = voucherform;
                    invoker.VoucherPrefix = voucherprefix;
                    invoker.VoucherType = vouchertype;
                    invoker.VoucherNumber = Convert.ToInt64(vouchernumberString);
                    invoker.ShowTransactionForm();

                }
            }
            catch (Exception exp)
            {
            }
        }

        /// <summary>
        /// Copies the current criteria into a modal dialog. The category box is refreshed before
        /// SelectedValue is set so that the ID can match one of its items, and the category
        /// checkbox is ticked only when an ID was chosen.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmVATTransactionSummaryReportDialog fsrd = new frmVATTransactionSummaryReportDialog();

            fsrd.dtpDateFrom.Value = this.FromDate;
            fsrd.dtpDateTo.Value = this.ToDate;
            fsrd.IsInput = this.IsInput;
            fsrd.VATPerc = this.VATPerc;

            if (TaxcategoryID > 0)
            {
                fsrd.cbTaxCategory.RefreshTaxCategory();
                fsrd.cbTaxCategory.SelectedValue = TaxcategoryID;
                fsrd.chkTaxcategory.Checked = true;
            }
            fsrd.chkReturn.Checked = this.Return;
            fsrd.ShowDialog();

        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.generateReport(); //call for generate report
        }

        private void frmVATTransactionSummaryReport_Load(object sender, EventArgs e)
        {
            // Generates the report before the title is set, so the grid is filled the first time
            // the form appears.
            generateReport();
            if (this.IsInput == false)
                this.Text = this.lblReportTitle.Text = "VAT Output Summary Report";
            else
                this.Text = this.lblReportTitle.Text = "VAT Input Summary Report";
        }

        /// <summary>
        /// Replaces the grid contents only when the procedure returns at least one row. An empty or
        /// failed result leaves whatever the grid showed before.
        /// </summary>
        private void generateReport() //generate VAT transaction summary
        {
            DataSet ds = new DataSet();
            ds = this.getTaxReport();

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                try
                {
                    // Clearing is wrapped so a failure here cannot stop the new data from being
                    // bound below.
                    dgvReport.Rows.Clear();
                }
                catch (Exception exp) { }
                this.ShowReport(ds);
                this.calculateSummary();
            }
        }

        /// <summary>
        /// Builds the stored-procedure parameters from the public fields and the current branch.
        /// Both branches of the row check return the same DataSet. An exception also returns a
        /// DataSet, which may have no tables; generateReport checks Tables.Count for that case.
        /// </summary>
        private DataSet getTaxReport()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] paramArray = new object[,]
                        {           
                            {"@FromDate", this.FromDate},
			                {"@ToDate", this.ToDate},
                            {"@VATPercentage", this.VATPerc},
			                {"@BranchID", ZenbeVia.General.BRANCHID},
			                {"@IsInput", this.IsInput},
                            {"@Type", this.FormType},
                            {"@TaxcategoryID", this.TaxcategoryID},
                            {"@Return", this.Return}
	                    };

                ds = DB.ExecuteQuery_SP("rptVATTransactionSummaryReport", paramArray);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    return ds;
                }
                return ds;
            }
            catch (Exception objException)
            {
                return ds;
            }
        }

        private void formatTaxReport()
        {
            dgvReport.ColumnCount = 13;
            dgvReport.Columns[0].Name = "Num";
            dgvReport.Columns[0].Width = 40;

            dgvReport.Columns[1].Name = "Date";
            dgvReport.Columns[1].Width = 80;

            dgvReport.Columns[2].Name = "VAT Category";
            dgvReport.Columns[2].Width = 100;

            dgvReport.Columns[3].Name = "Tax No";
            dgvReport.Columns[3].Width = 120;

            dgvReport.Columns[4].Name = "CashCustomerName";
            dgvReport.Columns[4].Width = 120;

            dgvReport.Columns[5].Name = "Local/Non Local";
            dgvReport.Columns[5].Width = 100;

            if (!IsInput)
            {
                dgvReport.Columns[6].Name = "Customer";
                dgvReport.Columns[6].Width = 350;
            }
            else
            {
                dgvReport.Columns[6].Name = "Supplier";
                dgvReport.Columns[6].Width = 350;
            }

            dgvReport.Columns[7].Name = "Invoice No";
            dgvReport.Columns[7].Width = 150;

            dgvReport.Columns[8].Name = "Particulars";
            dgvReport.Columns[8].Width = 220;

            dgvReport.Columns[9].Name = "FormCode";
            dgvReport.Columns[9].Visible = false;

            dgvReport.Columns[10].Name = "Voucher No";
            dgvReport.Columns[10].Width = 120;

            dgvReport.Columns[11].Name = "Posted By";
            dgvReport.Columns[11].Width = 120;

            dgvReport.Columns[12].Name = "LocationCode";
            dgvReport.Columns[12].Width = 80;

        }
        private void ShowReport(DataSet ds)
        {
            // The grid's columns come from the result set's own column names, which
            // calculateSummary and InvokeTransaction then look up by name.
            dgvReport.DataSource = ds.Tables[0];
            DataRow newRow = ds.Tables[0].NewRow();
            // The blank row is added to the bound table after binding, so it shows as the last
            // grid row, which calculateSummary fills with totals and the Shown handler makes bold.
            ds.Tables[0].Rows.Add(newRow); //adding new row to get sum position
            // FormCode stays in the data but is hidden from view.
            dgvReport.Columns["FormCode"].Visible = false;
            dgvReport.LoadGridViewDesignSettings();
        }

        /// <summary>
        /// Writes "Grand Total :" and the Invoice Amount and VAT column sums into the last row,
        /// which is the blank row added in ShowReport. Every column named here must exist in the
        /// procedure's result, or the lookups fail.
        /// </summary>
        private void calculateSummary() //calculate summary of report
        {
            if (dgvReport.Rows.Count > 0)
            {
                int rowindex = 0;
                rowindex = dgvReport.Rows.Count - 1;
                dgvReport.Rows[rowindex].Cells["Num"].Value = "Grand Total :";
                // The sums are written as text into the total row.
                dgvReport.Rows[rowindex].Cells["Invoice Amount"].Value = dgvReport.CalculateColumnSum("Invoice Amount").ToString();
                dgvReport.Rows[rowindex].Cells["VAT"].Value = dgvReport.CalculateColumnSum("VAT").ToString();
                dgvReport.Columns["Invoice Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["VAT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // Both amount columns use the numeric format from ZenbeVia.General, so the number
                // of decimals follows that setting.
                dgvReport.Columns["Invoice Amount"].DefaultCellStyle.Format = Decimalpoints;
                dgvReport.Columns["VAT"].DefaultCellStyle.Format = Decimalpoints;
                dgvReport.Columns["Num"].Width = 60;
                dgvReport.Columns["Date"].Width = 100;
                dgvReport.Columns["VAT Category"].Width = 100;
                dgvReport.Columns["Tax No"].Width = 105;
                dgvReport.Columns["CashCustomerName"].Width = 90;
                dgvReport.Columns["Local/Non Local"].Width = 300;
                dgvReport.Columns["Invoice No"].Width = 120;
                dgvReport.Columns["Particulars"].Width = 60;
                // Column 6 is sized by position rather than by name.
                dgvReport.Columns[6].Width = 300;
                // Stored grid layout is applied again after the widths above have been set.
                dgvReport.LoadGridViewDesignSettings();
            }
        }

        private void SetColumnWiseTax(DataTable dt)
        {
           
            DataTable dtbl_VatAmount = new DataTable();
            try
            {
                if (dt.Rows.Count > 0)
                {
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        dgvReport.Columns.Add("VAT @" + dt.Rows[j]["VATPerc"].ToString(), "VAT @" + dt.Rows[j]["VATPerc"].ToString());
                        dgvReport.Columns["VAT @" + dt.Rows[j]["VATPerc"].ToString()].Width = 70;
                    }
                }

                dtbl_VatAmount = this.getVatAmount();

                DataView view = new DataView();

                for (int i = 0; i < dgvReport.Rows.Count; i++)
                {
                    Int64 salesReturn = Convert.ToInt64("100" + dgvReport.Rows[i].Cells["Formcode"].FormattedValue);
                    view = dtbl_VatAmount.DefaultView;
                    view.RowFilter = "voucher=" + salesReturn;
                    dt = view.ToTable();
                    if (dt.Rows.Count > 0)
                    {
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            dgvReport.Rows[i].Cells["VAT @" + dt.Rows[j]["VATPerc"].ToString()].Value = dt.Rows[j]["VAT"].ToString();
                        }


                    }
                }
            }
            catch (Exception exp)
            {
            }
        }



        /// <summary>
        /// Runs after Load has filled the grid, so the last row at this point is the grand-total
        /// row, and it is made bold.
        /// </summary>
        private void frmVATTransactionSummaryReport_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0)
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);

            // These codes tell the base report form and grid which print layout to use.
            this.ReportCode = "INV"; //set ReportCode for Print
            this.FormCode = "SAL01"; //set FormCode for Print
            this.dgvReport.ControlCode = "FROGRD"; //set ControlCode for Print
            this.dgvReport.GridViewCode = "FROGRD100"; //set GridViewCode for Print
            // Sets the same title as the Load handler, chosen by IsInput.
            if (this.IsInput == false)
                this.Text = this.lblReportTitle.Text = "VAT Output Summary Report";
            else
                this.Text = this.lblReportTitle.Text = "VAT Input Summary Report";
        }

        /// <summary>
        /// Runs a second stored procedure with the shared date, VAT, branch and input/output
        /// criteria but without type, category or return, and returns its first table.
        /// </summary>
        private DataTable getVatAmount()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] paramArray = new object[,]
                        {           
                            {"@FromDate", this.FromDate}, 
			                {"@ToDate", this.ToDate}, 
                            {"@VATPercentage", this.VATPerc}, 
			                {"@BranchID", ZenbeVia.General.BRANCHID}, 
			                {"@IsInput", this.IsInput}  
                        };
                ds = DB.ExecuteQuery_SP("rptProductVATReportbyVATCategoryDetailed", paramArray);
            }
            catch (Exception exp)
            {
            }
            // If the call threw, ds is still the empty DataSet created above.
            return ds.Tables[0];
        }

        /// <summary>
        /// Releases designer components, then lets the base report form dispose its own controls.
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
        /// lblReportTitle and the other controls used in this class are not created here. Only
        /// layout and the Load and Shown handlers are set up in this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmVATTransactionSummaryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 457);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmVATTransactionSummaryReport";
            this.Text = "VAT Transaction Summary Report";
            this.Load += new System.EventHandler(this.frmVATTransactionSummaryReport_Load);
            this.Shown += new System.EventHandler(this.frmVATTransactionSummaryReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


    }
}
