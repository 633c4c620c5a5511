/*
 * Builds and shows an aging report in a grid and lets the user open the vouchers behind its rows.
 * GenerateReport calls GetAgingReport, which runs the stored procedure rptARAPAging with the
 * branch, as-of date, aging type, route, day limits and ledger. It then binds the first returned
 * table, with one blank row appended, to dgvReport. FormatAgingReport then aligns, sizes, hides
 * and labels the bucket columns, writes column totals into that last row, and blanks zero cells
 * above it. The public fields must be set before Load or ShowReport runs the query.
 * Double-clicking a row opens its voucher, and Options opens the criteria dialog seeded from these
 * fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.General.Classes;
using System.Drawing;
using System.ComponentModel;

namespace JalroNia.Accounts.GridviewReports
{
    public class frmAgingAnalysisReport : ReportForm
    {
        /// <summary>
        /// P1 to P7 are the day limits of the bucket columns. P1 labels the "Current" column and P7
        /// labels the "&gt; P7 days" column. A zero limit hides its column and skips its total. For
        /// example, P1=30 and P2=60 give the headers "0 - 30 days" and "30 - 60 days".
        /// </summary>
        public int P1;
        public int P2;
        public int P3;
        public int P4;
        public int P5;
        public int P6;
        public int P7;
        /// <summary>
        /// Sent to the procedure as a parameter. The constructor sets it to 0, and LedgerName only
        /// appears in the title.
        /// </summary>
        public long LedgerID;
        /// <summary>
        /// A value above zero appends RouteName to the report title.
        /// </summary>
        public int SalesRouteID;
        public DateTime dtAson;
        public string AgingType;
        public string RouteName;
        public string LedgerName;
        public long CostCentreID = -1;

        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before the open-form check, because that check uses the
        /// Name it assigns. AgingType is set to "ARAP" first and then replaced by the argument.
        /// Load and Shown are wired inside InitializeComponent; the button and grid events are
        /// wired here.
        /// </summary>
        public frmAgingAnalysisReport(string AgingType1)
        {
            LedgerID = 0;
            AgingType = "ARAP";
            RouteName = "";
            LedgerName = "";
            this.components = null;
            InitializeComponent();
            if (CloseFormIfOpened) this.CloseOpenedForm(this.Name);
            AgingType = AgingType1;
            ReportCode = "ALRP";
            this.dgvReport.ControlCode = "ALRP";
            this.dgvReport.GridViewCode = "4-2";
            this.MdiParent = ZenbeVia.General.objFrmMain;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            this.dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }
        void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The totals row has empty voucher cells, so splitting gives a single part. Reading
            // parts[1] then throws, and the catch ends the attempt without opening anything.
            InvokeTransaction();
        }

        void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
        }

        void InvokeTransaction()
        {
            try
            {
                string VoucherPrefix, voucherNumber, VoucherType, VoucherForm;
                string strValue = "";
                // The first word of VNo becomes the voucher type and everything after the first
                // space becomes the form. For example, "SI Sales Invoice" gives type "SI" and form
                // "Sales Invoice". With no space, IndexOf returns -1, so the form is the whole
                // string.
                strValue = dgvReport.CurrentRow.Cells["VNo"].FormattedValue.ToString();
                string[] Parts = strValue.Split(' ');
                VoucherType = Parts[0];
                VoucherForm = strValue.Substring(strValue.IndexOf(' ') + 1);

                // VPrefix_VNo holds the prefix and the number separated by a space. For example,
                // "A 125" gives prefix "A" and number 125. Only a number whose Val is above zero
                // opens a transaction form.
                strValue = dgvReport.CurrentRow.Cells["VPrefix_VNo"].FormattedValue.ToString();
                string[] parts = strValue.Split(' ');
                VoucherPrefix = parts[0];
                voucherNumber = parts[1];
                if (ZenbeVia.General.Val(voucherNumber) > 0)
                {
                    TransactionInvoker invoker = new TransactionInvoker();
                    invoker.VoucherForm = VoucherForm;
                    invoker.VoucherPrefix = VoucherPrefix;
                    invoker.VoucherType = VoucherType;
                    invoker.VoucherNumber = Convert.ToInt64(voucherNumber);
                    invoker.ShowTransactionForm();
                }
            }
            catch (Exception ex) { }
        }


        private void btnOptions_Click(object sender, EventArgs e)
        {
            // If a dialog with this name is already open, it is activated and the new instance is
            // never shown. Otherwise the fields are copied before AssingValues runs, so that call
            // sees this report's values.
            frmARAPAgingReportDialoge dialog = new frmARAPAgingReportDialoge(AgingType);
            if (!ActivateIfOpened(dialog.Name, ""))
            {
                dialog.MdiParent = ZenbeVia.General.objFrmMain;
                dialog.dtAson = this.dtAson;
                dialog.SalesRouteID = this.SalesRouteID;
                dialog.P1 = this.P1;
                dialog.P2 = this.P2;
                dialog.P3 = this.P3;
                dialog.P4 = this.P4;
                dialog.P5 = this.P5;
                dialog.P6 = this.P6;
                dialog.AssingValues();
                dialog.Show();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private DataSet GetAgingReport()
        {
            DataSet ds = new DataSet();

            // The parameters are passed as name/value pairs. BranchID comes from the global branch
            // setting rather than from this form.
            object[,] param = { { "BranchID", ZenbeVia.General.BRANCHID }, { "dtAson", dtAson }, { "AgingType", AgingType }, { "SalesRouteID", SalesRouteID }, { "P1", P1 }, { "P2", P2 }, { "P3", P3 }, { "P4", P4 }, { "P5", P5 }, { "P6", P6 }, { "P7", P7 }, { "LedgerID", LedgerID } };
            ds = DB.ExecuteQuery_SP("rptARAPAging", param);
            
            // With AgingType "ARAP" and an empty LedgerName, the title reads "Aging Analysis of
            // ARAP For  for Date on or Before" followed by the short date. Only when a route is
            // chosen is the title also appended to the form caption.
            lblReportTitle.Text = "Aging Analysis of  " + AgingType + " For " + LedgerName + " for Date on or Before " + dtAson.ToShortDateString();
            if (SalesRouteID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " for Route " + RouteName;

                this.Text = this.Text + lblReportTitle.Text;
            }
            
            try
            {
                // When the query returns no rows, no totals row is added and the grid shows the
                // empty result. The formatting that follows then throws on the missing last row
                // and is swallowed.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // This blank row is added to the DataTable before binding so that it ends up
                    // as the last grid row. FormatAgingReport and the Shown handler treat that
                    // last row as the totals row.
                    DataRow dr = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.Add(dr);
                }
                dgvReport.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
            }
            return ds;

        }

        /// <summary>
        /// Public entry point for callers that set the criteria fields and then want the report run
        /// again.
        /// </summary>
        public void ShowReport()
        {
            GenerateReport();
        }

        /// <summary>
        /// The order matters: the query and binding create the columns and the totals row, and
        /// formatting then depends on both. The Rows.Count guard avoids a row index of -1 when the
        /// grid is empty.
        /// </summary>
        private void GenerateReport()
        {
            DataSet ds = new DataSet();
            ds = GetAgingReport();
            FormatAgingReport(ds);
            this.WindowState = FormWindowState.Maximized;
            if (dgvReport.Rows.Count > 0)
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
        }

        private void FormatAgingReport(DataSet ds)
        {
            try
            {
                // These column names must match the procedure's result. Any missing column throws
                // here, and the catch then skips everything below, including the totals.
                dgvReport.Columns["PartyID"].Visible = false;
                dgvReport.Columns["Pending Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Current"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["P2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["P3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["P4"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["P5"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["P6"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["P7"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReport.Columns["Pending Amount"].DefaultCellStyle.ForeColor = Color.Red;

                dgvReport.Columns["Pending Amount"].Width = 80;
                dgvReport.Columns["Current"].Width = 80;
                dgvReport.Columns["P2"].Width = 80;
                dgvReport.Columns["P3"].Width = 80;
                dgvReport.Columns["P4"].Width = 80;
                dgvReport.Columns["P5"].Width = 80;
                dgvReport.Columns["P6"].Width = 80;
                dgvReport.Columns["P7"].Width = 80;
                dgvReport.Columns["VPrefix"].Width = 40;

                if (P1 == 0) dgvReport.Columns["Current"].Visible = false;
                if (P2 == 0) dgvReport.Columns["P2"].Visible = false;
                if (P3 == 0) dgvReport.Columns["P3"].Visible = false;
                if (P4 == 0) dgvReport.Columns["P4"].Visible = false;
                if (P5 == 0) dgvReport.Columns["P5"].Visible = false;
                if (P6 == 0) dgvReport.Columns["P6"].Visible = false;
                if (P7 == 0) dgvReport.Columns["P7"].Visible = false;
               
                 
                if (P1 > 0) dgvReport.Columns["Current"].HeaderText = "0 - " + P1.ToString() + " days";
                if (P2 > 0) dgvReport.Columns["P2"].HeaderText = P1.ToString() + " - " + P2.ToString() + " days";
                if (P3 > 0) dgvReport.Columns["P3"].HeaderText = P2.ToString() + " - " + P3.ToString() + " days";
                if (P4 > 0) dgvReport.Columns["P4"].HeaderText = P3.ToString() + " - " + P4.ToString() + " days";
                if (P5 > 0) dgvReport.Columns["P5"].HeaderText = P4.ToString() + " - " + P5.ToString() + " days";
                if (P6 > 0) dgvReport.Columns["P6"].HeaderText = P5.ToString() + " - " + P6.ToString() + " days";
                if (P7 > 0) dgvReport.Columns["P7"].HeaderText = "> " + P7.ToString() + " days";


                // Each total is formatted with two decimals, so 1234.5 becomes "1234.50". Only
                // buckets with a non-zero limit get a total.
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Date"].Value = "Total";
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Pending Amount"].Value = dgvReport.CalculateColumnSum("Pending Amount").ToString("0.00");
                if (P1 != 0) dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Current"].Value = dgvReport.CalculateColumnSum("Current").ToString("0.00");
                if (P2 != 0) dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["P2"].Value = dgvReport.CalculateColumnSum("P2").ToString("0.00");
                if (P3 != 0) dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["P3"].Value = dgvReport.CalculateColumnSum("P3").ToString("0.00");
                if (P4 != 0) dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["P4"].Value = dgvReport.CalculateColumnSum("P4").ToString("0.00");
                if (P5 != 0) dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["P5"].Value = dgvReport.CalculateColumnSum("P5").ToString("0.00");
                if (P6 != 0) dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["P6"].Value = dgvReport.CalculateColumnSum("P6").ToString("0.00");
                if (P7 != 0) dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["P7"].Value = dgvReport.CalculateColumnSum("P7").ToString("0.00");
                // Runs after the totals are written. It leaves the last row alone, so the totals
                // row keeps its values.
                SetBlankForZero();

                // Calling the Shown handler directly re-bolds and reselects the totals row after
                // every regeneration, not only the first time the form is shown.
                frmAgingAnalysisReport_Shown(null, null);

            }
            catch (Exception ex) { }
        }

        private void SetBlankForZero()
        {
            // The loop stops before the last row. The match is on the string "0", so a value that
            // prints as "0.00" is left as it is. An empty cell prints as "" and is also untouched.
            for (int i = 0; i < dgvReport.Rows.Count - 1; i++)
            {
                if (dgvReport.Rows[i].Cells["Current"].Value.ToString() == "0") dgvReport.Rows[i].Cells["Current"].Value = DBNull.Value;
                if (dgvReport.Rows[i].Cells["P2"].Value.ToString() == "0") dgvReport.Rows[i].Cells["P2"].Value = DBNull.Value;
                if (dgvReport.Rows[i].Cells["P3"].Value.ToString() == "0") dgvReport.Rows[i].Cells["P3"].Value = DBNull.Value;
                if (dgvReport.Rows[i].Cells["P4"].Value.ToString() == "0") dgvReport.Rows[i].Cells["P4"].Value = DBNull.Value;
                if (dgvReport.Rows[i].Cells["P5"].Value.ToString() == "0") dgvReport.Rows[i].Cells["P5"].Value = DBNull.Value;
                if (dgvReport.Rows[i].Cells["P6"].Value.ToString() == "0") dgvReport.Rows[i].Cells["P6"].Value = DBNull.Value;
                if (dgvReport.Rows[i].Cells["P7"].Value.ToString() == "0") dgvReport.Rows[i].Cells["P7"].Value = DBNull.Value;
            }
        }

        private void dgvReport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Runs the report using whatever criteria were assigned before the form was shown.
        /// </summary>
        private void frmAgingAnalysisReport_Load(object sender, EventArgs e)
        {
            GenerateReport();

        }

        private void frmAgingAnalysisReport_Shown(object sender, EventArgs e)
        {
            // Bolds the last (totals) row, scrolls to it and makes its first visible cell current.
            // The guard skips all of this when the grid has no rows.
            if (dgvReport.Rows.Count > 0)
            {
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
                dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex, dgvReport.FirstDisplayedScrollingRowIndex];
            }
        }

        /// <summary>
        /// Releases the designer container, when one exists, before the base form's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the Name used by the open-form check in the constructor. Also sets the base caption
        /// "Aging Analysis of ", to which a routed report's title is appended.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(1021, 434);
            this.Name = "frmAgingAnalysisReport";
            this.Text = "Aging Analysis of ";
            this.Load += new System.EventHandler(this.frmAgingAnalysisReport_Load);
            this.Shown += frmAgingAnalysisReport_Shown;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
