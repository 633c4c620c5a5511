/*
 * Shows a receivable or payable aging report in a grid and lets the user drill into a ledger from
 * it. The caller sets the public filter fields and then shows the form, because Load runs
 * GenerateReport. GetAgingReport calls SP_AGING_REPORT with the branch, as-on date, aging type,
 * route, day limits P1–P7, party category and cost centre, then binds the first result table and
 * adds one blank row. FormatAgingReport then styles the columns, hides the unused buckets, fills
 * that last row with totals and blanks cells showing zero. Refresh builds the report again,
 * Options opens the filter dialog with the current values, and a double-click opens
 * frmAgingAnalysisReport for the current ledger.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;
using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    public class frmARAPAgingReportView : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Day limits of the aging buckets. A zero hides that bucket's column and skips its total.
        /// Headers read P1 as "P1 Days", P2 to P6 as "previous – own", and P7 as "Above P7". For
        /// example, P1=30 and P2=60 give "30 Days" and "30 - 60 Days".
        /// </summary>
        public int P1, P2, P3, P4, P5, P6, P7;
        /// <summary>
        /// A value above zero adds the filter's name to the title and ticks its box in the options
        /// dialog. The stored procedure receives the value unchanged, including zero.
        /// </summary>
        public int SalesRouteID, PartyCategoryID;
        /// <summary>
        /// Defaults to -1. Only a value above zero counts as selected in the title and the dialog,
        /// yet -1 is still sent to the stored procedure.
        /// </summary>
        public Int64 CostCentreID = -1;
        public DateTime dtAson;
        public string AgingType = "RECEIVABLE";
        /// <summary>
        /// RouteName, PartyCategoryName and CostCenterName are used only in the title text, and
        /// only when the matching ID is above zero.
        /// </summary>
        public string RouteName = "";
        public string PartyCategoryName = "";
        public string CostCenterName = "";

        private System.ComponentModel.IContainer components = null;

        public frmARAPAgingReportView()
        {
            InitializeComponent();
            // Uses this.Name, which InitializeComponent sets, so this call must stay after
            // InitializeComponent.
            if(this.CloseFormIfOpened) this.CloseOpenedForm(this.Name);
            this.ReportCode = "R0014";
            this.dgvReport.ControlCode = "CR0001";
            this.dgvReport.GridViewCode = "001";
            this.MdiParent = ZenbeVia.General.objFrmMain;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            // The double-click drill-down goes through ShowAgingAnalysis2, which also passes the
            // cost centre and runs the report at once.
            dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }
        private void dgvReport_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            ShowAgingAnalysis2();
        }
        /// <summary>
        /// Builds the same analysis form as ShowAgingAnalysis2 but leaves out CostCentreID, does
        /// not set AgingType beyond the constructor, and does not call ShowReport.
        /// </summary>
        private void ShowAgingAnalysis()
        {
            frmAgingAnalysisReport objfrm = new frmAgingAnalysisReport(AgingType);
            if (!ActivateIfOpened(objfrm.Name))
            {
                objfrm.MdiParent = ZenbeVia.General.objFrmMain;
                objfrm.dtAson = dtAson;
                objfrm.SalesRouteID = SalesRouteID;
                objfrm.P1 = P1;
                objfrm.P2 = P2;
                objfrm.P3 = P3;
                objfrm.P4 = P4;
                objfrm.P5 = P5;
                objfrm.P6 = P6;
                objfrm.P7 = P7;
                // The "0" prefix turns an empty cell into 0, so the unlabelled LEDGER_ID of the
                // total row gives ledger 0, and "15" becomes "015", which is 15. Text that is not
                // numeric makes Convert.ToInt64 throw.
                objfrm.LedgerID = Convert.ToInt64("0" + dgvReport.CurrentRow.Cells["LEDGER_ID"].FormattedValue.ToString());
                objfrm.LedgerName = dgvReport.CurrentRow.Cells["LEDGER_NAME"].FormattedValue.ToString();
                objfrm.Show();         
            }
        }
        private void ShowAgingAnalysis2()
        {
            frmAgingAnalysisReport objfrm = new frmAgingAnalysisReport(AgingType);
            // The new form is filled in and shown only when ActivateIfOpened, given that form's
            // Name, returns false.
            if (!ActivateIfOpened(objfrm.Name))
            {
                objfrm.MdiParent = ZenbeVia.General.objFrmMain;
                objfrm.AgingType = AgingType;
                objfrm.dtAson = dtAson;
                objfrm.SalesRouteID = SalesRouteID;
                objfrm.CostCentreID = CostCentreID;
                objfrm.P1 = P1;
                objfrm.P2 = P2;
                objfrm.P3 = P3;
                objfrm.P4 = P4;
                objfrm.P5 = P5;
                objfrm.P6 = P6;
                objfrm.P7 = P7;
                objfrm.LedgerID = Convert.ToInt64("0" + dgvReport.CurrentRow.Cells["LEDGER_ID"].FormattedValue.ToString());
                objfrm.LedgerName = dgvReport.CurrentRow.Cells["LEDGER_NAME"].FormattedValue.ToString();
                objfrm.Show();
                // Runs after Show and after every field above is set, so the analysis uses the
                // copied filters.
                objfrm.ShowReport();
            }
        }
        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Reads the current row's VOUCHER and DOCNO cells and opens the matching transaction
        /// through TransactionInvoker. Any exception, such as a missing column or a bad split, is
        /// swallowed.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string sInvStr, sInvNo, sInvType, sInvForm;
                string sInv = "";
                string sInvStr2;
                sInv = dgvReport.CurrentRow.Cells["VOUCHER"].FormattedValue.ToString();

                string[] x = sInv.Split(' ');
                sInvType = x[0];
                // Everything after the first space becomes the voucher form, so "SALES INVOICE"
                // gives type "SALES" and form "INVOICE". With no space, IndexOf returns -1, the +1
                // makes it 0, and the form is the whole text.
                sInvForm = sInv.Substring(sInv.IndexOf(' ') + 1);

                sInvStr2 = dgvReport.CurrentRow.Cells["DOCNO"].FormattedValue.ToString();
                string[] y = sInvStr2.Split(' ');
                sInvStr = y[0];
                // DOCNO must hold a prefix and a number separated by a space, for example "SI 125"
                // gives "SI" and "125". Without a space, y[1] throws and the catch ends the method
                // quietly.
                sInvNo = y[1];

                // The transaction form opens only for a number above zero.
                if (ZenbeVia.General.Val(sInvNo) > 0)
                {
                    JalroNia.General.Classes.TransactionInvoker objTransactionInvoker = new JalroNia.General.Classes.TransactionInvoker();
                    objTransactionInvoker.VoucherForm = sInvForm;
                    objTransactionInvoker.VoucherPrefix = sInvStr;
                    objTransactionInvoker.VoucherType = sInvType;
                    objTransactionInvoker.VoucherNumber = Convert.ToInt64(sInvNo);

                    objTransactionInvoker.ShowTransactionForm();
                }
            }
            catch (Exception)
            {
            }  
        }
        /// <summary>
        /// Opens the filter dialog seeded with this form's current values. A checkbox is ticked
        /// only for a filter ID above zero, and AssingValues is called after every field is set and
        /// before Show.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmARAPAgingReportDialoge objfrm = new frmARAPAgingReportDialoge(AgingType);
            if (!ActivateIfOpened(objfrm.Name))
            {
                objfrm.MdiParent = ZenbeVia.General.objFrmMain;
                objfrm.dtAson = dtAson;
                if (this.SalesRouteID > 0)
                {
                    objfrm.chkRoute.Checked = true;
                    objfrm.cbSalesRoute.SelectedValue = this.SalesRouteID;
                }
                if (this.PartyCategoryID > 0)
                {
                    objfrm.chkPartyCategory.Checked = true;
                    objfrm.cbPartyCategory.SelectedValue = this.PartyCategoryID;
                }
                if (this.CostCentreID > 0)
                {
                    objfrm.ckbCostCentre.Checked = true;
                    objfrm.cbCostCentre.SelectedValue = this.CostCentreID;
                }
                objfrm.P1 = P1;
                objfrm.P2 = P2;
                objfrm.P3 = P3;
                objfrm.P4 = P4;
                objfrm.P5 = P5;
                objfrm.P6 = P6;
                objfrm.AssingValues();
                objfrm.Show();
            }
        }
        private void btnRefresh_Click( object sender, EventArgs e )
        {
            GenerateReport();
        }
        //=============================================================================================================
        //Aging Report Generation
        //=============================================================================================================
        DataSet GetAgingReport()
        {
            DataSet dSet = new DataSet();

            // Parameter name and value pairs for DB.ExecuteQuery_SP, built from the public fields
            // as they stand at call time.
            object[,] objParam = { {"@BRANCHID",ZenbeVia.General.BRANCHID},
                                   {"@DATE",this.dtAson},                                  
                                   {"@AGINGTYPE",this.AgingType},
                                   {"@SALESROUTEID",this.SalesRouteID},
                                   {"@P1",this.P1},
                                   {"@P2",this.P2},
                                   {"@P3",this.P3},
                                   {"@P4",this.P4},
                                   {"@P5",this.P5},
                                   {"@P6",this.P6},
                                   {"@P7",this.P7},
                                   {"@PARTYCATEGORYID",this.PartyCategoryID},
                                   {"@COSTCENTREID",this.CostCentreID} };

            dSet = DB.ExecuteQuery_SP(@"SP_AGING_REPORT", objParam);

            // The title is the base text plus each active filter. For example, a route filter adds
            // "  Route: " followed by RouteName after the date.
            lblReportTitle.Text = "AGING ANALYSIS REPORT - " + this.AgingType + " : " + this.dtAson.ToShortDateString();
            if (this.SalesRouteID > 0)
            {
              lblReportTitle.Text = lblReportTitle.Text + "  Route: " + this.RouteName;
            }
            if (this.PartyCategoryID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + "  PartyCategory: " + this.PartyCategoryName;
            }
            if (this.CostCentreID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + "  CostCentre: " + this.CostCenterName;
            }
            // Appends the title to the form caption, so after the first run the caption reads
            // "Aging Report" followed directly by the title.
            this.Text = this.Text+lblReportTitle.Text;

            // A failure here, such as no result tables, is swallowed. The dataset is still
            // returned and formatting goes ahead.
            try
            {
                // With data, an empty row is appended before binding, and it becomes the last grid
                // row that FormatAgingReport fills with totals. An empty result is bound without
                // the extra row. Cells are formatted with the en-GB culture.
                if (dSet.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = dSet.Tables[0].NewRow();
                    dSet.Tables[0].Rows.Add(dr);
                    this.dgvReport.DataSource = dSet.Tables[0];
                    this.dgvReport.DefaultCellStyle.FormatProvider = System.Globalization.CultureInfo.GetCultureInfo("en-GB");
                }
                else
                    this.dgvReport.DataSource = dSet.Tables[0];
            }
            catch (Exception)
            { }
            return dSet;
        }

        /// <summary>
        /// Order matters: fetch and bind first, because FormatAgingReport works on the bound grid
        /// columns and its last row. Then maximize and scroll to the bottom.
        /// </summary>
        private void GenerateReport()
        {
            DataSet dSet = new DataSet();

            dSet = GetAgingReport();
            FormatAgingReport( dSet);

            this.WindowState = FormWindowState.Maximized;
            if (this.dgvReport.Rows.Count > 0)
                this.dgvReport.FirstDisplayedScrollingRowIndex = this.dgvReport.Rows.Count - 1;
        }
        /// <summary>
        /// Expects grid columns LEDGER_ID, LEDGER_NAME, NET, P1–P7, MOB and Email. A missing column
        /// throws, and the catch skips all later formatting, including the totals and the zero
        /// blanking.
        /// </summary>
        private void FormatAgingReport(DataSet ds)
        {
            try
            {
                //Common Formatting
                this.dgvReport.Columns["LEDGER_ID"].Visible = false;
                // Right-aligns the amounts, uses the shared currency format, shows NET in red, and
                // sets fixed widths.
                this.dgvReport.Columns["NET"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["P1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["P2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["P3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["P4"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["P5"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["P6"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["P7"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                this.dgvReport.Columns["P1"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                this.dgvReport.Columns["P2"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                this.dgvReport.Columns["P3"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                this.dgvReport.Columns["P4"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                this.dgvReport.Columns["P5"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                this.dgvReport.Columns["P6"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                this.dgvReport.Columns["P7"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                this.dgvReport.Columns["NET"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;

                this.dgvReport.Columns["NET"].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;

                this.dgvReport.Columns["NET"].Width = 80;
                this.dgvReport.Columns["P1"].Width = 80;
                this.dgvReport.Columns["P2"].Width = 80;
                this.dgvReport.Columns["P3"].Width = 80;
                this.dgvReport.Columns["P4"].Width = 80;
                this.dgvReport.Columns["P5"].Width = 80;
                this.dgvReport.Columns["P6"].Width = 80;
                this.dgvReport.Columns["P7"].Width = 80;

                this.dgvReport.Columns["LEDGER_NAME"].Width = 150;
                this.dgvReport.Columns["MOB"].Width = 60;
                this.dgvReport.Columns["Email"].Width = 40;

                //Visible False
                if (this.P1 == 0) this.dgvReport.Columns["P1"].Visible = false;
                if (this.P2 == 0) this.dgvReport.Columns["P2"].Visible = false;
                if (this.P3 == 0) this.dgvReport.Columns["P3"].Visible = false;
                if (this.P4 == 0) this.dgvReport.Columns["P4"].Visible = false;
                if (this.P5 == 0) this.dgvReport.Columns["P5"].Visible = false;
                if (this.P6 == 0) this.dgvReport.Columns["P6"].Visible = false;
                if (this.P7 == 0) this.dgvReport.Columns["P7"].Visible = false;

                //Header Text
                if (this.P1 > 0) this.dgvReport.Columns["P1"].HeaderText = "" + P1.ToString() + " Days";
                // Each middle header spans from the previous limit to its own. With P1=30, P2=60
                // and P7=120 the headers read "30 Days", "30 - 60 Days" and "Above 120 Days".
                if (this.P2 > 0) this.dgvReport.Columns["P2"].HeaderText = P1.ToString() + " - " + P2.ToString() + " Days";
                if (this.P3 > 0) this.dgvReport.Columns["P3"].HeaderText = P2.ToString() + " - " + P3.ToString() + " Days";
                if (this.P4 > 0) this.dgvReport.Columns["P4"].HeaderText = P3.ToString() + " - " + P4.ToString() + " Days";
                if (this.P5 > 0) this.dgvReport.Columns["P5"].HeaderText = P4.ToString() + " - " + P5.ToString() + " Days";
                if (this.P6 > 0) this.dgvReport.Columns["P6"].HeaderText = P5.ToString() + " - " + P6.ToString() + " Days";
                if (this.P7 > 0) this.dgvReport.Columns["P7"].HeaderText = "Above " + P7.ToString() + " Days";

                //Footer
                this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["LEDGER_NAME"].Value = "Total";
                // Writes into the last grid row, which is the blank row added in GetAgingReport.
                // NET is always totalled, and a bucket only when its limit is non-zero. If the
                // grid has no rows, the index -1 throws and the catch ends formatting.
                this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["NET"].Value = this.dgvReport.CalculateColumnSum("NET");
                if (this.P1 != 0) this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["P1"].Value = this.dgvReport.CalculateColumnSum("P1");
                if (this.P2 != 0) this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["P2"].Value = this.dgvReport.CalculateColumnSum("P2");
                if (this.P3 != 0) this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["P3"].Value = this.dgvReport.CalculateColumnSum("P3");
                if (this.P4 != 0) this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["P4"].Value = this.dgvReport.CalculateColumnSum("P4");
                if (this.P5 != 0) this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["P5"].Value = this.dgvReport.CalculateColumnSum("P5");
                if (this.P6 != 0) this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["P6"].Value = this.dgvReport.CalculateColumnSum("P6");
                if (this.P7 != 0) this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["P7"].Value = this.dgvReport.CalculateColumnSum("P7");

                // Runs after the totals are taken, so the sums are read from the bound values
                // before any zero is blanked.
                SetBlankForZero();

                // Calls the Shown handler directly so the bold total row, the scroll and the
                // current cell are also applied after a refresh. The handler does not use its
                // arguments.
                this.frmARAPAgingReportView_Shown(null, null);
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Stops before the last row so the total row keeps its values. It compares the cell text
        /// with "0.00", so a zero printed differently, such as "0", stays visible. A null Value
        /// throws, and FormatAgingReport's catch absorbs it.
        /// </summary>
        private void SetBlankForZero()
        {
            for (int i = 0; i < dgvReport.Rows.Count - 1; i++)
            {
                // Hidden bucket columns are checked too, because visibility does not change the
                // cell values.
                if (dgvReport.Rows[i].Cells["P1"].Value.ToString() == "0.00")
                    dgvReport.Rows[i].Cells["P1"].Value = DBNull.Value;
                if (dgvReport.Rows[i].Cells["P2"].Value.ToString() == "0.00")
                    dgvReport.Rows[i].Cells["P2"].Value = DBNull.Value;
                if (dgvReport.Rows[i].Cells["P3"].Value.ToString() == "0.00")
                    dgvReport.Rows[i].Cells["P3"].Value = DBNull.Value;
                if (dgvReport.Rows[i].Cells["P4"].Value.ToString() == "0.00")
                    dgvReport.Rows[i].Cells["P4"].Value = DBNull.Value;
                if (dgvReport.Rows[i].Cells["P5"].Value.ToString() == "0.00")
                    dgvReport.Rows[i].Cells["P5"].Value = DBNull.Value;
                if (dgvReport.Rows[i].Cells["P6"].Value.ToString() == "0.00")
                    dgvReport.Rows[i].Cells["P6"].Value = DBNull.Value;
                if (dgvReport.Rows[i].Cells["P7"].Value.ToString() == "0.00")
                    dgvReport.Rows[i].Cells["P7"].Value = DBNull.Value;
            }
        }
        private void dgvReport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Builds the report as soon as the form loads, so every filter field must be set before
        /// Show.
        /// </summary>
        private void frmARAPAgingReportView_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private void frmARAPAgingReportView_Shown(object sender, EventArgs e)
        {
            // Makes the last row, the totals, bold, scrolls to it, and makes its first visible
            // cell current, so keyboard focus starts on the totals.
            if (this.dgvReport.Rows.Count > 0)
            {
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
                dgvReport.CurrentCell = dgvReport[this.dgvReport.FirstDisplayedScrollingColumnIndex, this.dgvReport.FirstDisplayedScrollingRowIndex];
            }
        }

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base form release its own
        /// resources.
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
        /// Sets the Name used by CloseOpenedForm and ActivateIfOpened, the caption that
        /// GetAgingReport appends to, and wires the Load and Shown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 434);
            this.Name = "frmARAPAgingReportView";
            this.Text = "Aging Report";
            this.Load += new System.EventHandler(this.frmARAPAgingReportView_Load);
            this.Shown += new System.EventHandler(this.frmARAPAgingReportView_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
