/*
 * Shows a branch transfer report in a grid, grouped by destination branch, with a subtotal row per
 * branch and a grand total at the end. On load or refresh, generateReport runs the stored
 * procedure with the form's date range, VType and ToBranchID. FormatBranchTransReport writes a
 * green header row for each new ToBranch value, then one detail row per data row. SetGrandTotal
 * writes the subtotal of the last branch and the grand total. The running totals are fields shared
 * by those two methods, so they must run in that order within one report run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZenbeVia;
using System.Drawing;

namespace JalroNia.Inventory.Reports.GridviewReports {
    using General = ZenbeVia.General;
    /// <summary>
    /// MDI child report form; the grid, title label and report buttons come from the ReportForm
    /// base class.
    /// </summary>
    public class frmBranchTransferReport : ZenbeVia.Windows.Forms.ReportForm {
        /// <summary>
        /// The voucher type, date range and ToBranchID are read on every report run as stored
        /// procedure parameters, and are copied into the options dialog.
        /// </summary>
        public string VType;
        public DateTime DateFrom;
        public DateTime DateTo;
        /// <summary>
        /// Tot* holds the current branch's subtotal and Gt* the grand total.
        /// FormatBranchTransReport resets them and SetGrandTotal finishes them.
        /// </summary>
        double GtQty, GtNetAmt, TotQty, TotNetAmt;
        /// <summary>
        /// While this is -1, the options dialog's branch combo is left unset.
        /// </summary>
        public int ToBranchID = -1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        ///Constructor
        /// </summary>
        public frmBranchTransferReport() {
            InitializeComponent();
            //check if already a form is opened...close the form
            if (CloseFormIfOpened == true) this.CloseOpenedForm(this.Name);
            //make the form MDI child
            this.MdiParent = General.objFrmMain;
            //set up events handling
            btnOptions.Click += new EventHandler(btnOptions_Click);
            // Refresh clears the grid before rebuilding; the Load handler is wired in
            // InitializeComponent instead.
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            //set the report code
            this.ReportCode = Properties.Settings.Default.BranchTransferReport;
            // These settings codes identify the report, form, grid control and grid view to the
            // base classes.
            this.FormCode = Properties.Settings.Default.BranchTransferReportForm;
            this.dgvReport.ControlCode = Properties.Settings.Default.BranchTransferReportFormControl;
            this.dgvReport.GridViewCode = Properties.Settings.Default.BranchTransferReportFormControlGridView;
        }
        #region Event Handlers
        /// <summary>
        /// click event handling for options
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e) {
            frmBranchTransferDlg frmOptions = new frmBranchTransferDlg();
            frmOptions.dtpFrom.Value = DateFrom;
            frmOptions.dtpTo.Value = DateTo;
            frmOptions.VType = this.VType;
            // ShowDialog's result is not read here, so this form's fields change only through
            // whatever the dialog itself does.
            if (ToBranchID != -1) frmOptions.cbBranch.SelectedValue = ToBranchID;
            frmOptions.ShowDialog();
        }
        /// <summary>
        /// reads data from db and displays in the grid
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e) {
            // Without this clear, a refresh would append a second copy of the report below the old
            // rows.
            dgvReport.Rows.Clear();
            this.generateReport();
        }
        #endregion

        #region User-defined functions
        /// <summary>
        /// generate report
        /// </summary>
        private void generateReport() {
            DataSet ds = new DataSet();
            ds = GetBranchTransReport();
            //extract from dataset and fill the grid
            if (ds.Tables[0].Rows.Count > 0) {
                FormatBranchTransReport(ds);
                SetGrandTotal();
            }
        }
        /// <summary>
        /// read branch trans details thru' sp
        /// </summary>
        private DataSet GetBranchTransReport() {
            DataSet ds = new DataSet();
            // Each row pairs a parameter name with its value for DB.ExecuteQuery_SP;
            // General.BRANCHID is sent as @BranchID alongside the destination filter.
            object[,] p = {
                             {"@DateFrom",DateFrom},
                             {"@DateTo",DateTo},
                             {"@BranchID",General.BRANCHID},
                             {"@VType",VType},
                             {"@ToBranchID",ToBranchID}
                         };
            ds = DB.ExecuteQuery_SP("sp_rep_Branch_Transfer", p);
            return ds;
        }
        /// <summary>
        /// Format branch transfer details
        /// </summary>
        private void FormatBranchTransReport(DataSet ds) {
            string strBranch = "";
            double Qty = 0, NetAmt = 0;
            // Totals are reset here, so a refresh never carries amounts from the previous run.
            GtQty = 0; GtNetAmt = 0; TotQty = 0; TotNetAmt = 0;
            // i indexes grid rows and k indexes data rows. j starts at the data row count and
            // grows by one for each header or subtotal row, so the loop runs once per grid row.
            // Example: rows A1, A2, B1 give header A, A1, A2, subtotal A, header B, B1, with j
            // ending at 6.
            for (int i = 0, k = 0, j = ds.Tables[0].Rows.Count; i < j; i++) {
                // Stops once every data row has been written, so a grown j cannot read past the
                // table.
                if (k >= ds.Tables[0].Rows.Count) return;
                dgvReport.Rows.Add();
                // Groups are detected only by a change in ToBranch, so rows must arrive sorted by
                // it. A branch appearing in two separate runs gets two groups. A first row with an
                // empty ToBranch gets no header, because strBranch also starts empty.
                if (strBranch != ds.Tables[0].Rows[k]["ToBranch"].ToString()) {
                    // A change after the first group closes the previous branch: its subtotal goes
                    // on the current row, then a fresh row is added for the new header.
                    if (strBranch != "") {
                        dgvReport.Rows[i].Cells["ToBranch"].Value = "";
                        dgvReport.Rows[i].Cells["Qty"].Value = TotQty.ToString(General.GetNumericFormat());
                        dgvReport.Rows[i].Cells["NetAmt"].Value = TotNetAmt.ToString(General.GetNumericFormat());
                        dgvReport.SetRowBold(i);
                        GtQty += TotQty; GtNetAmt += TotNetAmt; TotQty = 0; TotNetAmt = 0;
                        // The subtotal row takes a grid row without consuming a data row, so both
                        // the row index and the loop bound move forward.
                        i++; j++;
                        dgvReport.Rows.Add();
                    }
                    //display the branch header
                    dgvReport.Rows[i].Cells["ToBranch"].Value = ds.Tables[0].Rows[k]["ToBranch"].ToString();
                    // The header also shows the date, voucher and invoice numbers of the group's
                    // first data row only.
                    dgvReport.Rows[i].Cells["InvDate"].Value = Convert.ToDateTime(ds.Tables[0].Rows[k]["InvDate"].ToString()).ToString("dd-MMM-yy");
                    dgvReport.Rows[i].Cells["VNo"].Value = ds.Tables[0].Rows[k]["VNo"].ToString();
                    dgvReport.Rows[i].Cells["InvNo"].Value = ds.Tables[0].Rows[k]["InvNo"].ToString();
                    dgvReport.SetRowBold(i);
                    dgvReport.Rows[i].DefaultCellStyle.ForeColor = Color.Green;
                    strBranch = ds.Tables[0].Rows[k]["ToBranch"].ToString();
                    // k is not advanced, so the same data row is written again as the first detail
                    // line on the next pass.
                    j++;
                } else {
                    dgvReport.Rows[i].Cells["Description"].Value = ds.Tables[0].Rows[k]["ItemDescription"].ToString();
                    dgvReport.Rows[i].Cells["Size"].Value = ds.Tables[0].Rows[k]["Size"].ToString();
                    // The parsed quantity is kept for the running subtotal as well as being
                    // displayed.
                    Qty = General.Val(ds.Tables[0].Rows[k]["Qty"]); dgvReport.Rows[i].Cells["Qty"].Value = Qty.ToString(General.GetNumericFormat());
                    dgvReport.Rows[i].Cells["PRate"].Value = General.Val(ds.Tables[0].Rows[k]["PRate"]).ToString(General.GetNumericFormat());
                    NetAmt = General.Val(ds.Tables[0].Rows[k]["Amount"]); dgvReport.Rows[i].Cells["NetAmt"].Value = NetAmt.ToString(General.GetNumericFormat());
                    dgvReport.Rows[i].Cells["BarCode"].Value = ds.Tables[0].Rows[k]["BarCode"].ToString();
                    dgvReport.Rows[i].Cells["ShortCode"].Value = ds.Tables[0].Rows[k]["ShortCode"].ToString();
                    dgvReport.Rows[i].Cells["EAN"].Value = ds.Tables[0].Rows[k]["EAN"].ToString();
                    TotQty += Qty; TotNetAmt += NetAmt;
                    // Only detail rows consume a data row.
                    k++;
                }
            }
        }
        /// <summary>
        /// set the grand total
        /// </summary>
        private void SetGrandTotal() {
            // The loop never writes the last branch's subtotal, so it is written here as "Total"
            // and then added into the grand total.
            dgvReport.Rows.Add();
            int i = dgvReport.Rows.Count - 1;
            dgvReport.Rows[i].Cells["ToBranch"].Value = "Total";
            dgvReport.Rows[i].Cells["Qty"].Value = TotQty.ToString(General.GetNumericFormat());
            dgvReport.Rows[i].Cells["NetAmt"].Value = TotNetAmt.ToString(General.GetNumericFormat());
            dgvReport.SetRowBold(i);
            dgvReport.Rows.Add();
            GtQty += TotQty; GtNetAmt += TotNetAmt;
            i = dgvReport.Rows.Count - 1;
            dgvReport.Rows[i].Cells["ToBranch"].Value = "Grand Total";
            dgvReport.Rows[i].Cells["Qty"].Value = GtQty.ToString(General.GetNumericFormat());
            dgvReport.Rows[i].Cells["NetAmt"].Value = GtNetAmt.ToString(General.GetNumericFormat());
            dgvReport.SetRowBold(i);
            // Black overrides any colour on this row, so the grand total never shows the green
            // used for headers.
            dgvReport.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
        }
        /// <summary>
        /// Initializes the grid with columns
        /// </summary>
        private void InitializeGrid() {
            // The column names set here are the keys used in all string cell lookups, so
            // InitializeGrid must run before any report is formatted.
            dgvReport.ColumnCount = 12;
            dgvReport.RowHeadersWidth = 25;
            dgvReport.Columns[0].Name = "ToBranch"; dgvReport.Columns[0].Width = 75;
            dgvReport.Columns[1].Name = "InvDate"; dgvReport.Columns[1].Width = 90;
            dgvReport.Columns[2].Name = "VNo"; dgvReport.Columns[2].Width = 90;
            dgvReport.Columns[3].Name = "InvNo"; dgvReport.Columns[3].Width = 90;
            dgvReport.Columns[4].Name = "Description"; dgvReport.Columns[4].Width = 80;
            dgvReport.Columns[5].Name = "Size"; dgvReport.Columns[5].Width = 120;
            dgvReport.Columns[6].Name = "Qty"; dgvReport.Columns[6].Width = 75;
            dgvReport.Columns[7].Name = "PRate"; dgvReport.Columns[7].Width = 90;
            dgvReport.Columns[8].Name = "NetAmt"; dgvReport.Columns[8].Width = 80;
            // BarCode is filled for every detail row but hidden from view.
            dgvReport.Columns[9].Name = "BarCode"; dgvReport.Columns[9].Visible = false;
            dgvReport.Columns[10].Name = "ShortCode"; dgvReport.Columns[10].Width = 80;
            dgvReport.Columns[11].Name = "EAN"; dgvReport.Columns[11].Width = 100;
            // PRate and NetAmt copy Qty's right alignment, so all three numeric columns line up.
            dgvReport.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["PRate"].DefaultCellStyle.Alignment = dgvReport.Columns["Qty"].DefaultCellStyle.Alignment;
            dgvReport.Columns["NetAmt"].DefaultCellStyle.Alignment = dgvReport.Columns["Qty"].DefaultCellStyle.Alignment;
        }
        #endregion

        private void frmBranchTransferReport_Load(object sender, EventArgs e) {
            // The grid columns are created before the first report is generated.
            InitializeGrid();
            generateReport();
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            try {
                // Prefixing "0" makes an empty or null cell convert to 0 rather than fail; any
                // error in this handler is ignored.
                long lInvoiceID = Convert.ToInt64("0" + dgvReport.Rows[e.RowIndex].Cells["InvoiceID"].Value);
                if (lInvoiceID > 0) {
                }
            } catch (Exception) {
            }
        }

        protected override void Dispose(bool disposing) {
            // Only the designer container is disposed here; the base class disposes the rest.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.SuspendLayout();
            this.lblReportTitle.Location = new Point(7, 20);
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(822, 540);
            this.Name = "frmBranchTransferReport";
            this.Text = "Branch Transfer Report";
            this.Load += new EventHandler(this.frmBranchTransferReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
