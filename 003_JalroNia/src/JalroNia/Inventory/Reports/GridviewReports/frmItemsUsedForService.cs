/*
 * Windows Forms report that lists items used in services over a date range, optionally filtered by
 * product, product group, service and warranty flag. Callers set these filters in the public
 * fields before the form loads. Load builds the title from the filters and calls generateReport,
 * which passes the filters to a stored procedure and binds the first result table to the grid. It
 * then sets column widths and alignment, appends an empty row, and calculateSummary writes totals
 * into that row. Refresh reruns generateReport with the same fields, and Options opens a dialog
 * preset with the current filters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmItemsUsedForService : ZenbeVia.Windows.Forms.ReportForm
    {
        public DateTime FromDate;
        public DateTime ToDate;
        public string GroupName = "";
        public string ProductName = "";
        public string ServiceName = "";
        /// <summary>
        /// The default of -1 means no filter for this ID. Options and Load test for values above
        /// zero, so zero counts as unset too, but every ID is still sent to the procedure as it
        /// stands.
        /// </summary>
        public long ProductGroupID = -1;
        public long ProductID = -1;
        public long ServiceID = -1;
        /// <summary>
        /// Only "N" and "Y" change the title. The empty default and any other value add no suffix,
        /// and the value goes to the procedure unchanged.
        /// </summary>
        public string IsWarrantyService = "";
        private System.ComponentModel.IContainer components = null;
        public frmItemsUsedForService()
        {
            InitializeComponent();
            // This must come after InitializeComponent, because that call sets this.Name, which is
            // passed here.
            if (CloseFormIfOpened) this.CloseOpenedForm(this.Name);
            this.MdiParent = General.objFrmMain;
            btnRefresh.Click += btnRefresh_Click;
            btnOptions.Click += new EventHandler(btnOptions_Click);
            this.ReportCode = Localization.ReportCode_ItemsUsedForService;
            this.FormCode = Localization.FormCode_ItemsUsedForService;
            this.dgvReport.ControlCode = Localization.ControlCode_ItemsUsedForService;
            this.dgvReport.GridViewCode = Localization.GridViewCode_ItemsUsedForService;
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmItemsUsedForServiceDialog frmOptions = new frmItemsUsedForServiceDialog();
            frmOptions.dtpFromDate.Value = FromDate;
            frmOptions.dtpToDate.Value = ToDate;
            if (ProductID > 0)
            {
                // The product list is reloaded before SelectedValue is assigned, so the saved ID
                // is matched against the freshly loaded items. The service combo gets no such
                // reload before its selection.
                frmOptions.cbProducts.RefreshProducts();
                frmOptions.cbProducts.SelectedValue = ProductID;
                frmOptions.ckbProducts.Checked = true;
            }
            else
            {
                // SelectedIndex -1 leaves the combo with nothing selected when no product filter
                // is set.
                frmOptions.cbProducts.SelectedIndex = -1;
            }
            if (ProductGroupID > 0)
            {
                frmOptions.cbProductGroup.RefreshProductGroups();
                frmOptions.cbProductGroup.SelectedValue = ProductGroupID;
                frmOptions.ckbProductGroup.Checked = true;
            }
            else
            {
                frmOptions.cbProductGroup.SelectedIndex = -1;
            }
            if (ServiceID > 0)
            {
                frmOptions.cbService.SelectedValue = ServiceID;
                frmOptions.chkService.Checked = true;
            }
            else
            {
                frmOptions.cbService.SelectedIndex = -1;
            }
            frmOptions.ShowDialog();
        }
        void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }
        private void generateReport()
        {
            DataSet dsRegisterReport = new DataSet();
            dsRegisterReport = getRegisterReport();
            formatRegisterReport(dsRegisterReport);
            calculateSummary();
        }
        private DataSet getRegisterReport()
        {
            DataSet ds = new DataSet();
            // Each row is a parameter-name and value pair. Unset IDs go through as -1 and the
            // warranty flag as its raw string.
            Object[,] param =
            {
              {"@P_BranchID", General.BRANCHID}, 
              {"@P_ProductID", ProductID}, 
              {"@P_ProductGroupID", ProductGroupID}, 
              {"@P_FromDate", FromDate}, 
              {"@P_ToDate", ToDate}, 
              {"@P_ServiceID", ServiceID}, 
              {"@P_IsWarrantyService", IsWarrantyService}
             
            };
            ds = DB.ExecuteQuery_SP("RPT_ItemswiseServiceReport", param);
            return ds;
        }
        private void formatRegisterReport(DataSet ds)
        {
            // If the procedure returns no table, the grid keeps whatever it showed before. The
            // named columns must exist in the result, or the indexers below fail.
            if (ds.Tables.Count > 0)
            {

                dgvReport.DataSource = ds.Tables[0];
               
            dgvReport.Columns["Date"].Width = 80;
            dgvReport.Columns["ReceiptNo"].Width = 100;
            dgvReport.Columns["ProductCode"].Width = 90;
            dgvReport.Columns["BarCode"].Width = 110;
            dgvReport.Columns["Product"].Width = 200;
            dgvReport.Columns["UOM"].Width = 70;

            dgvReport.Columns["Qty"].Width = 100;
            dgvReport.Columns["Amount"].Width = 100;

           

            dgvReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvReport.Columns["SlNo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


                // The empty row added to the bound table becomes the grid's last row, which
                // calculateSummary then fills with totals.
                DataRow dr = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.Add(dr);
            }
        }
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                int i = 0;
                // This targets the last grid row. For example, three data rows plus the empty one
                // give Count 4 and index 3.
                i = dgvReport.Rows.Count - 1;
                // BarCode is reused as the label cell for the totals row.
                dgvReport.Rows[i].Cells["BarCode"].Value = "Total";
                // Both sums are formatted with the application's numeric format before being
                // written into the row as text.
                dgvReport.Rows[i].Cells["Amount"].Value = dgvReport.CalculateColumnSum("Amount").ToString(General.GetNumericFormat());
                dgvReport.Rows[i].Cells["Qty"].Value = dgvReport.CalculateColumnSum("Qty").ToString(General.GetNumericFormat());
                dgvReport.SetRowBold(i);
            }
        }
        private void frmItemsUsedForService_Load(object sender, EventArgs e)
        {
            this.Text = lblReportTitle.Text = Localization.ReportTitle_ItemsUsedForService;
            // Dates appear as two-digit day, abbreviated month name and four-digit year.
            lblReportTitle.Text += " From " + FromDate.ToString("dd-MMM-yyyy") + " To " + ToDate.ToString("dd-MMM-yyyy");
            if (ProductID > 0)
            {
                lblReportTitle.Text += " - " + ProductName;
            }
            if (ProductGroupID > 0)
            {
                lblReportTitle.Text += " - " + GroupName;
            }
            if (ServiceID > 0)
            {
                lblReportTitle.Text += " - " + ServiceName;
            }
            // Suffixes are appended in a fixed order: product, group, service, then warranty type.
            if (IsWarrantyService == "N")
                lblReportTitle.Text += " - Service";
            if (IsWarrantyService == "Y")
                lblReportTitle.Text += " - Warrenty";
            generateReport();
        }
        private void frmItemsUsedForService_Shown(object sender, EventArgs e)
        {
            // Bolds the totals row again at first display, after the bolding done during Load.
            if (dgvReport.Rows.Count > 0) dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 384);
            this.Name = "frmItemsUsedForService";
            this.Text = "Items Used For Service";
            this.Load += new System.EventHandler(this.frmItemsUsedForService_Load);
            this.Shown += new System.EventHandler(this.frmItemsUsedForService_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
