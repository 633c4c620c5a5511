/*
 * Shows a purchase order transit report, filtered by branch, date range, warehouse, party and
 * warehouse type. The public fields hold these filters, and a caller sets them before the form
 * loads. On load, the form builds the title from those fields and runs the report. The Refresh
 * button reruns the report, and the Options button opens a dialog filled with the current filters.
 * Each run binds the stored procedure's first table to the grid and appends a total row, which
 * calculateSummary fills and shows in bold red.
 */
using DevExpress.XtraGrid.Columns;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrderTransitReport : ReportForm
    {
        /// <summary>
        /// A value of -1 means no warehouse or party is chosen. Only values above zero are treated
        /// as a selection in btnOptions_Click and in the title.
        /// </summary>
        public int PartyID, WarehouseID;
        public string PartyName, Warehouse, WarehouseType;
        /// <summary>
        /// These fields are never set in this class, so they keep default(DateTime) unless the
        /// caller assigns them before the form loads.
        /// </summary>
        public DateTime dateFrom, dateTo;

        public frmPurchaseOrderTransitReport()
        {
            PartyID = -1;
            WarehouseID = -1;
            PartyName = "";
            Warehouse = "";
            WarehouseType = "";
            InitializeComponent();

            // This runs after InitializeComponent because the form's Name is only set there.
            if (CloseFormIfOpened)
                CloseOpenedForm(Name);

            MdiParent = General.objFrmMain;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new EventHandler(btnOptions_Click);
            ReportCode = "2092418";
            dgvReport.ControlCode = "1205309";
            dgvReport.GridViewCode = "1840088";
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmPurchaseOrderTransitDialogue frm = new frmPurchaseOrderTransitDialogue();
            DateTime datefrom = dateFrom, dateto = dateTo;
            frm.dtpDateFrom.Value = dateFrom;
            frm.dtpDateTo.Value = dateTo;
            if (WarehouseID > 0)
            {
                frm.chkWarehouse.Checked = true;
                frm.cbWarehouse.SelectedValue = WarehouseID;
            }
            if (PartyID > 0)
            {
                frm.chkParty.Checked = true;
                frm.cbParty.SelectedValue = PartyID;
            }
            // Any value other than "Phy", including the empty default, selects the van warehouse
            // option.
            if (WarehouseType == "Phy")
                frm.rbPhyWarehouse.Checked = true;
            else
                frm.rbVanWarehouse.Checked = true;

            // The dialog is shown modally, and this method does not read back any of its values
            // afterwards.
            frm.ShowDialog();
        }

        private void frmJobTrackingReports_Load(object sender, EventArgs e)
        {
            lblReportTitle.Text = "reBriterel Purchase Order Transit Report";
            if (PartyID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " - " + PartyName;
            }
            // The window caption gets the title before the date range is added, so the caption
            // leaves out the dates.
            this.Text = this.Text + lblReportTitle.Text;
            lblReportTitle.Text = lblReportTitle.Text + " from " + dateFrom.ToString("dd-MMM-yyyy") + " to " + dateTo.ToString("dd-MMM-yyyy");
            ReportCode = "2092418";
            dgvReport.ControlCode = "1205309";
            dgvReport.GridViewCode = "1840088";
            generateReport();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        public void generateReport()
        {
            DataSet ds = new DataSet();
            object[,] Params = { { "@BranchID", General.BRANCHID }, { "@DateFrom", dateFrom.Date }, { "@DateTo", dateTo.Date }, { "@WarehouseID", WarehouseID }, { "@Party", PartyID }, { "@WarehouseType", WarehouseType } };
            ds = ZenbeVia.DB.ExecuteQuery_SP("rep_PurchaseOrderTransit", Params);
            // If the procedure returns no rows, the grid keeps whatever it showed before.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataView dview = ds.Tables[0].DefaultView;
                DataTable dt = new DataTable();
                dt = dview.ToTable();
                dgvReport.DataSource = dt;
                // The blank row is added after the table is bound, so the grid shows it as its
                // last row, and calculateSummary writes into that row.
                DataRow row1 = dt.NewRow();
                dt.Rows.Add(row1);
                calculateSummary();
            }
        }

        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                int rowIndex = 0;
                rowIndex = dgvReport.Rows.Count - 1;
                dgvReport.Rows[rowIndex].Cells["SumColumn"].Value = "Total";

                // Each total is turned into a string with the currency format before it is put in
                // the cell, so the total row holds text rather than numbers.
                dgvReport.Rows[rowIndex].Cells["colTotalQty"].Value = dgvReport.CalculateColumnSum("colTotalQty").ToString(General.TAKA_FORMAT);
                dgvReport.Rows[rowIndex].Cells["colQtyTotalCost"].Value = dgvReport.CalculateColumnSum("colQtyTotalCost").ToString(General.TAKA_FORMAT);
                dgvReport.Rows[rowIndex].Cells["colInvoiceTotal"].Value = dgvReport.CalculateColumnSum("colInvoiceTotal").ToString(General.TAKA_FORMAT);
                dgvReport.Rows[rowIndex].Cells["colTotalCost"].Value = dgvReport.CalculateColumnSum("colTotalCost").ToString(General.TAKA_FORMAT);
                dgvReport.Rows[rowIndex].Cells["colLCTotal"].Value = dgvReport.CalculateColumnSum("colLCTotal").ToString(General.TAKA_FORMAT);
                // The total row is drawn in bold red, using the form's font family and size, to
                // set it apart from the data rows.
                dgvReport.Rows[rowIndex].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                dgvReport.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Red;
            }
        }
    }
}
