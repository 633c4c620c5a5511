/*
 * Shows a tax report for a date range in a grid, read from one of several stored procedures chosen
 * by VoucherType ("SUP" for purchases, "CUS" for sales), IsSummarized and ColumnWise. The caller
 * sets the public fields after construction and before showing the form, because Load reads them
 * at once through generateReport. generateReport queries through getTaxReport, appends one blank
 * row, binds the table, and ShowTotal writes column sums into that last row, bolds it and loads
 * the saved grid layout. Shown then sets the report and form codes and the title. Double-click or
 * Enter on a detail row opens the underlying voucher through TransactionInvoker, and the Options
 * button opens frmTaxReportDialog prefilled with the current settings.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using JalroNia.General.Classes;
using ZenbeVia;
using ZenbeVia.Windows.Forms;


namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmTaxReport : ReportForm
    {
        /// <summary>
        /// "SUP" selects the purchase procedures and the "Input Tax" title, and "CUS" selects the
        /// sales procedures and the "Output Tax" title; other values select no procedure. The value
        /// also prefixes the grid and report codes, e.g. "SUP" gives "SUPREP_TAX".
        /// </summary>
        public string VoucherType;
        /// <summary>
        /// FromDate and ToDate are sent as FROM_DATE and TO_DATE and are printed in the title with
        /// ToShortDateString.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// Sent as VAT_PERC; btnOptions_Click treats -1 as "no percentage filter", while the
        /// constructor default is 0.
        /// </summary>
        public double VATPerc;
        /// <summary>
        /// Only handed on to the options dialog; no query here sends it.
        /// </summary>
        public int TaxCategoryID;
        /// <summary>
        /// True switches to the summary procedures and totals layout and turns off drill-down to
        /// single vouchers.
        /// </summary>
        public bool IsSummarized;
        /// <summary>
        /// Only consulted when IsSummarized is true, where it picks the column-wise summary
        /// procedures.
        /// </summary>
        public bool ColumnWise;

        public frmTaxReport()
        {
            InitializeComponent();

            // CloseFormIfOpened and CloseOpenedForm come from ReportForm; the call passes this
            // form's Name so a form already open under that name is closed.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);

            // Opens as an MDI child of the application's main form.
            this.MdiParent = ZenbeVia.General.objFrmMain;

            VoucherType = "";
            VATPerc = 0;
            TaxCategoryID = 0;
            IsSummarized = false;
            ColumnWise = false;

            // These handlers are wired here because the designer part only wires Load and Shown.
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);

            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
        }

        void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter does the same as a double-click: open the voucher of the current row.
            if (e.KeyCode == Keys.Return) InvokeTransaction();
        }

        void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }

        /// <summary>
        /// Parses two text cells of the current row into a voucher reference. Example:
        /// clmTaxVoucherNo "ABC Sales Invoice" gives vType "ABC" and vForm "Sales Invoice", and
        /// clmTaxTransaction "SI 125" gives prefix "SI" and number 125. Any exception, such as a
        /// cell without a space, is swallowed by the empty catch, so nothing opens.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                // Summary rows are not tied to one voucher, so drill-down is only done for detail
                // rows.
                if (!IsSummarized)
                {
                    string vPrefix, vNo, vType, vForm;
                    string strNo = "";

                    //Get VType from Voucher Prefix Column
                    strNo = dgvReport.CurrentRow.Cells["clmTaxVoucherNo"].FormattedValue.ToString();
                    string[] str = strNo.Split(' ');
                    vType = str[0];
                    // Everything after the first space; if there is no space, IndexOf returns -1
                    // and the whole string is kept.
                    vForm = strNo.Substring(strNo.IndexOf(' ') + 1);

                    //Get Voucher Prefix and No from Transaction Column
                    strNo = dgvReport.CurrentRow.Cells["clmTaxTransaction"].FormattedValue.ToString();
                    string[] strVNo = strNo.Split(' ');
                    vPrefix = strVNo[0];
                    // Only the second space-separated token is used; further tokens are ignored,
                    // and a missing one throws and is caught.
                    vNo = strVNo[1];

                    // Only numbers that Val judges above zero open a form, which leaves out blank
                    // or zero voucher numbers.
                    if (ZenbeVia.General.Val(vNo) > 0)
                    {
                        TransactionInvoker TI = new TransactionInvoker();
                        TI.VoucherForm = vForm;
                        TI.VoucherPrefix = vPrefix;
                        TI.VoucherType = vType;
                        // Convert.ToInt64 throws on a non-integer such as "12.5", and that also
                        // ends in the empty catch.
                        TI.VoucherNumber = Convert.ToInt64(vNo);
                        TI.ShowTransactionForm();
                    }
                }

            }
            catch { }
        }

        /// <summary>
        /// Copies the current settings into a new dialog; the dialog result is not read here, so
        /// any rerun of the report is left to the dialog.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmTaxReportDialog frm = new frmTaxReportDialog();
            frm.VoucherType = this.VoucherType;
            frm.dtpDateFrom.Value = this.FromDate;
            frm.dtpDateTo.Value = this.ToDate;
            frm.IsSummarized = IsSummarized;
            frm.TaxCategoryID = TaxCategoryID;

            // -1 means no VAT filter, so the checkbox stays as the dialog sets it; otherwise it is
            // checked and the box shows the value, e.g. 13 shows "13".
            if (VATPerc != -1)
            {
                frm.VATPerc = this.VATPerc;
                frm.chkVATPerc.Checked = true;
                frm.txtVatPercentage.Enabled = true;
                frm.txtVatPercentage.Text = VATPerc.ToString();
            }

            frm.ShowDialog();
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        private void frmTaxReport_Load(object sender, EventArgs e)
        {
            // The report is loaded before the title is set; Shown sets the same title again
            // afterwards.
            generateReport();

            if (this.VoucherType == "SUP")
            {
                this.Text = lblReportTitle.Text = "Input Tax Report From " + this.FromDate.ToShortDateString() + " To " + this.ToDate.ToShortDateString();
            }
            else if (this.VoucherType == "CUS")
            {
                this.Text = lblReportTitle.Text = "Output Tax Report From " + this.FromDate.ToShortDateString() + " To " + this.ToDate.ToShortDateString(); ;
            }
        }

        /// <summary>
        /// Rebuilds the grid from a fresh query, so each refresh also gets a new totals row.
        /// </summary>
        private void generateReport()
        {
            DataSet ds = new DataSet();
            ds = getTaxReport();

            //Add totals row
            DataTable dt = ds.Tables[0];
            // The blank row must be added before binding so it becomes the last grid row, which
            // ShowTotal fills with sums.
            dt.Rows.Add(dt.NewRow());

            //Bind Data Source

            this.dgvReport.DataSource = ds.Tables[0];

            ShowTotal();

        }

        /// <summary>
        /// Writes sums into the last row; "n" keeps two decimals and "n0" none, e.g. a sum of
        /// 1234.56 shows as "1,234.56" and "1,235".
        /// </summary>
        private void ShowTotal()
        {
            if (IsSummarized)
            {
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["clmSameEntityAmount"].Value = dgvReport.CalculateColumnSum("clmSameEntityAmount").ToString("n");
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["clmTaxAmount"].Value = dgvReport.CalculateColumnSum("clmTaxAmount").ToString("n0");
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["clmTaxNetAmount"].Value = dgvReport.CalculateColumnSum("clmTaxNetAmount").ToString("n0");
                // GridViewCode is set before LoadGridViewDesignSettings so the saved layout for
                // the summary grid, e.g. "CUSREP_TAXSUM", is loaded instead of the detail one.
                dgvReport.GridViewCode = VoucherType + "REP_TAXSUM";
            }
            else
            {
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["clmSameEntityAmount"].Value = dgvReport.CalculateColumnSum("clmSameEntityAmount").ToString("n");
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["clmTaxAmount"].Value = dgvReport.CalculateColumnSum("clmTaxAmount").ToString("n0");
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["clmTaxNetAmount"].Value = dgvReport.CalculateColumnSum("clmTaxNetAmount").ToString("n0");
                // Only the detail layout also totals clmTaxNetTotal.
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["clmTaxNetTotal"].Value = dgvReport.CalculateColumnSum("clmTaxNetTotal").ToString("n0");
                dgvReport.GridViewCode = VoucherType + "REP_TAX";

            }

            dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
            dgvReport.LoadGridViewDesignSettings();
        }

        /// <summary>
        /// Picks one of six procedures from IsSummarized, ColumnWise and VoucherType; all of them
        /// get the same four parameters, and if none matches, the empty DataSet created here is
        /// returned.
        /// </summary>
        private DataSet getTaxReport()
        {
            DataSet ds = new DataSet();

            // BRANCH_ID restricts the report to the branch the application is currently working
            // in.
            object[,] pData = { { "FROM_DATE", FromDate }, { "TO_DATE", ToDate }, { "VAT_PERC", VATPerc }, { "BRANCH_ID", ZenbeVia.General.BRANCHID } };

            if (IsSummarized)
            {
                if (ColumnWise)
                {
                    if (VoucherType == "SUP") ds = DB.ExecuteQuery_SP("FN_PURCHASE_VAT_COLUMNWISE_SUMMARY", pData);
                    else if (VoucherType == "CUS") ds = DB.ExecuteQuery_SP("FN_SALES_VAT_COLUMNWISE_SUMMARY", pData);

                }
                else
                {
                    if (VoucherType == "SUP") ds = DB.ExecuteQuery_SP("FN_PURCHASE_VAT_SUMMARY", pData);
                    else if (VoucherType == "CUS") ds = DB.ExecuteQuery_SP("FN_SALES_VAT_SUMMARY", pData);

                }
            }
            else
            {
                if (VoucherType == "SUP") ds = DB.ExecuteQuery_SP("FN_PURCHASE_VAT_DETAIL", pData);
                else if (VoucherType == "CUS") ds = DB.ExecuteQuery_SP("FN_SALES_VAT_DETAIL", pData);

            }

            return ds;
        }

        /// <summary>
        /// Lays out unbound grid columns by index: 14 for the detail view, with the last one
        /// hidden, or 9 for the summary view, with the last one hidden.
        /// </summary>
        private void formatTaxReport()
        {
            if (!IsSummarized)
            {
                dgvReport.ColumnCount = 14;

                dgvReport.Columns[0].Name = "Voucher Date";
                dgvReport.Columns[0].Width = 80;

                dgvReport.Columns[1].Name = "Voucher No";
                dgvReport.Columns[1].Width = 150;

                dgvReport.Columns[2].Name = "Party Name";
                dgvReport.Columns[2].Width = 100;

                dgvReport.Columns[3].Name = "Address";
                dgvReport.Columns[3].Width = 100;

                dgvReport.Columns[4].Name = "Tax No";
                dgvReport.Columns[4].Width = 40;

                dgvReport.Columns[5].Name = "Same Name";
                dgvReport.Columns[5].Width = 50;

                dgvReport.Columns[6].Name = "Amount";
                dgvReport.Columns[6].Width = 40;

                dgvReport.Columns[7].Name = "Taxable";
                dgvReport.Columns[7].Width = 80;

                dgvReport.Columns[8].Name = "Sales Tax";
                dgvReport.Columns[8].Width = 60;

                dgvReport.Columns[9].Name = "Total Amt";
                dgvReport.Columns[9].Width = 80;

                dgvReport.Columns[10].Name = "Service";
                dgvReport.Columns[10].Width = 40;

                dgvReport.Columns[11].Name = "Service Tax";
                dgvReport.Columns[11].Width = 70;

                dgvReport.Columns[12].Name = "Net Total";
                dgvReport.Columns[12].Width = 80;

                dgvReport.Columns[13].Name = "Ser.AccountHead";
                dgvReport.Columns[13].Visible = false; 
            }
            //Display Summarized Report
            else
            {
                dgvReport.ColumnCount = 9;

                dgvReport.Columns[0].Name = "Voucher Date";
                dgvReport.Columns[0].Width = 80;

                dgvReport.Columns[1].Name = "Voucher Type";
                dgvReport.Columns[1].Width = 70;

                dgvReport.Columns[2].Name = "Voucher No";
                dgvReport.Columns[2].Width = 70;

                dgvReport.Columns[3].Name = "Tax No";
                dgvReport.Columns[3].Width = 50;

                dgvReport.Columns[4].Name = "Same Name";
                dgvReport.Columns[5].Width = 40;

                dgvReport.Columns[5].Name = "Taxable";
                dgvReport.Columns[5].Width = 80;

                dgvReport.Columns[6].Name = "VATPerc";
                dgvReport.Columns[7].Width = 60;

                dgvReport.Columns[7].Name = "Tax";
                dgvReport.Columns[7].Width = 80;

                dgvReport.Columns[8].Name = "AccountHead";
                dgvReport.Columns[8].Visible = false;
            }
        }

        /// <summary>
        /// Copies the first table row by row into unbound grid rows, with i tracking the grid row,
        /// formatting dates as "yyyy-MMM-dd HH:mm" and amounts with the application's numeric
        /// format.
        /// </summary>
        private void ShowReport(DataSet ds)
        {
            int i = 0;
            if (IsSummarized)
            {
                for (int r = 0; r < ds.Tables[0].Rows.Count; r++)
                {
                    dgvReport.Rows.Add();

                    dgvReport.Rows[i].Cells[0].Value = Convert.ToDateTime(ds.Tables[0].Rows[r]["DATE"].ToString()).ToString("yyyy-MMM-dd HH:mm"); ;
                    dgvReport.Rows[i].Cells[1].Value = ds.Tables[0].Rows[r]["VNAME"].ToString();
                    dgvReport.Rows[i].Cells[2].Value = ds.Tables[0].Rows[r]["VPREFIX"].ToString();
                    dgvReport.Rows[i].Cells[3].Value = ds.Tables[0].Rows[r]["VPAN"].ToString();
                    dgvReport.Rows[i].Cells[4].Value = Convert.ToDouble("" + ds.Tables[0].Rows[r]["SAMEDETAILAMOUNT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[i].Cells[5].Value = Convert.ToDouble("" + ds.Tables[0].Rows[r]["VNETTOTALAMOUNT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[i].Cells[6].Value = Convert.ToDouble("" + ds.Tables[0].Rows[r]["TAX"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[i].Cells[7].Value = Convert.ToDouble("" + ds.Tables[0].Rows[r]["VNETAMOUNT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                    // Column 8 carries the VAT tax head id only in column-wise mode; otherwise it
                    // is "0".
                    if (ColumnWise)
                        dgvReport.Rows[i].Cells[8].Value = ds.Tables[0].Rows[r]["VAT_TAX_HEAD_ID"].ToString();
                    else
                        dgvReport.Rows[i].Cells[8].Value = "0";

                    i++;

                }

            }
            else
            {
                for (int r = 0; r < ds.Tables[0].Rows.Count; r++)
                {
                    dgvReport.Rows.Add();

                    dgvReport.Rows[i].Cells[0].Value = Convert.ToDateTime(ds.Tables[0].Rows[r]["DATE"].ToString()).ToString("yyyy-MMM-dd HH:mm");
                    dgvReport.Rows[i].Cells[1].Value = ds.Tables[0].Rows[r]["VOUCHER_NO"].ToString();
                    dgvReport.Rows[i].Cells[2].Value = ds.Tables[0].Rows[r]["NAME"].ToString();
                    dgvReport.Rows[i].Cells[3].Value = ds.Tables[0].Rows[r]["ADDRESS"].ToString();
                    dgvReport.Rows[i].Cells[4].Value = ds.Tables[0].Rows[r]["TAX_REGNO"].ToString();
                    // Unlike the amount cells below, these text columns are copied without numeric
                    // formatting.
                    dgvReport.Rows[i].Cells[5].Value = ds.Tables[0].Rows[r]["SAME_DETAIL_AMOUNT"].ToString();
                    dgvReport.Rows[i].Cells[6].Value = Convert.ToDouble("" + ds.Tables[0].Rows[r]["AMOUNT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[i].Cells[7].Value = Convert.ToDouble("" + ds.Tables[0].Rows[r]["SALES_TAXABLE"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[i].Cells[8].Value = Convert.ToDouble("" + ds.Tables[0].Rows[r]["VAT_AMOUNT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[i].Cells[9].Value = Convert.ToDouble("" + ds.Tables[0].Rows[r]["NET_AMOUNT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[i].Cells[10].Value = ds.Tables[0].Rows[r]["SERVICE_TAXABLE"].ToString();
                    dgvReport.Rows[i].Cells[11].Value = ds.Tables[0].Rows[r]["SALES_TAX"].ToString();
                    dgvReport.Rows[i].Cells[12].Value = ds.Tables[0].Rows[r]["NET_TOTAL"].ToString();

                    //Service Head
                    dgvReport.Rows[i].Cells[13].Value = ds.Tables[0].Rows[r]["SALES_TAX_HEAD_ID"].ToString();

                    i++;

                }

            }


        }


        /// <summary>
        /// Rows.Add(2) appends two rows and r points at the second, so a blank row separates the
        /// data from the TOTAL row.
        /// </summary>
        private void calculateSummary()
        {
            if (this.dgvReport.Rows.Count > 0)
            {
                this.dgvReport.Rows.Add(2);
                int r = this.dgvReport.Rows.Count - 1;

                dgvReport.Rows[r].Cells["clmTaxVoucherNo"].Value = "TOTAL";
                dgvReport.Rows[r].Cells["clmSameEntityAmount"].Value = this.dgvReport.CalculateColumnSum("clmSameEntityAmount").ToString("n");
                dgvReport.Rows[r].Cells["clmNetTotal"].Value = this.dgvReport.CalculateColumnSum("clmNetTotal").ToString("n");
                dgvReport.Rows[r].Cells["clmTaxNetAmount"].Value = this.dgvReport.CalculateColumnSum("clmTaxNetAmount").ToString("n");

                // In column-wise mode every column from index 7 (summary) or 13 (detail) onward,
                // such as the tax head columns added by SetColumnWiseTax, is summed into the TOTAL
                // row.
                if (ColumnWise == true)
                {
                    if (this.IsSummarized == true)
                    {
                        if (dgvReport.Columns.Count > 7)
                        {
                            for (int c = 7; c < dgvReport.Columns.Count; c++)
                            {
                                dgvReport.Rows[r].Cells[c].Value = this.dgvReport.CalculateColumnSum(c).ToString("n");
                            }

                        }
                    }
                    else
                    {
                        if (dgvReport.Columns.Count > 13)
                        {
                            for (int c = 13; c < dgvReport.Columns.Count; c++)
                            {
                                dgvReport.Rows[r].Cells[c].Value = this.dgvReport.CalculateColumnSum(c).ToString("n");
                            }

                        }
                    }
                }

            }
        }

        /// <summary>
        /// Adds one grid column per row of dt, named by VAT_TAX_HEAD_ALIAS with VAT_TAX_HEAD_NAME
        /// as the header, then fills each grid row with the TOTAL_AMOUNT values from getVatAmount
        /// whose SALES_MASTER_ID matches that row's clmTaxCtrl value.
        /// </summary>
        private void SetColumnWiseTax(DataTable dt)
        {

            DataTable vDataTableSales = new DataTable();

            try
            {

                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dgvReport.Columns.Add("" + dt.Rows[i]["VAT_TAX_HEAD_ALIAS"].ToString(),
                            "" + dt.Rows[i]["VAT_TAX_HEAD_NAME"].ToString());
                        dgvReport.Columns["" + dt.Rows[i]["VAT_TAX_HEAD_ALIAS"].ToString()].Width = 70;

                    }
                }

                //Set Data
                vDataTableSales = getVatAmount();
                DataView dv = new DataView();

                for (int r = 0; r < dgvReport.Rows.Count; r++)
                {
                    // An empty clmTaxCtrl cell makes Convert.ToInt64 throw, and the catch then
                    // ends the whole fill loop.
                    long vSalesID = Convert.ToInt64("" + dgvReport.Rows[r].Cells["clmTaxCtrl"].FormattedValue);

                    dv = vDataTableSales.DefaultView;
                    // The same DefaultView is filtered again for every grid row, and ToTable
                    // copies just the matching rows.
                    dv.RowFilter = "SALES_MASTER_ID = " + vSalesID;
                    dt = dv.ToTable();

                    if (dt.Rows.Count > 0)
                    {
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            // ALIAS must match a column name added above, or the indexer throws
                            // and the fill stops.
                            dgvReport.Rows[r].Cells["" + dt.Rows[j]["ALIAS"].ToString()].Value = dt.Rows[j]["TOTAL_AMOUNT"].ToString();

                        }
                    }
                }
            }
            catch { }
        }

        private void frmTaxReport_Shown(object sender, EventArgs e)
        {
            // Bolds the last row again once the form is visible.
            if (dgvReport.Rows.Count > 0)
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);

            // ReportCode names the report itself and FormCode names the purchase or sales entry
            // form, both prefixed by VoucherType, e.g. "SUPREP_TAXINS".
            this.ReportCode = VoucherType + "REP_TAX";//Tax Report Only
            this.FormCode = VoucherType + "REP_TAXINS"; //Purchase/Sales Entry Transaction

            //Set Report Title and Form Title
            if (this.VoucherType == "SUP")
            {
                this.Text = lblReportTitle.Text = "Input Tax Report From " + this.FromDate.ToShortDateString() + " To " + this.ToDate.ToShortDateString();
            }
            else if (this.VoucherType == "CUS")
            {
                this.Text = lblReportTitle.Text = "Output Tax Report From " + this.FromDate.ToShortDateString() + " To " + this.ToDate.ToShortDateString(); ;
            }
        }

        /// <summary>
        /// Uses the same parameters as getTaxReport plus VOUCHER_TYPE_ID, which receives the
        /// VoucherType string itself, e.g. "CUS".
        /// </summary>
        private DataTable getVatAmount()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] pData = { { "FROM_DATE", FromDate }, { "TO_DATE", ToDate }, { "VAT_PERC", VATPerc }, { "BRANCH_ID", ZenbeVia.General.BRANCHID }, { "VOUCHER_TYPE_ID", VoucherType } };
                ds = DB.ExecuteQuery_SP("FN_GET_TAX_INS_VATAMT", pData);
            }
            catch { }
            return ds.Tables[0];
        }
    }
}
