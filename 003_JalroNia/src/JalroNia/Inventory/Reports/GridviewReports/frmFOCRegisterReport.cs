/*
 * Runs a stored procedure with the date range, voucher type and filter values held in this form's
 * public fields, and shows the first returned table in a grid under a title. generateReport binds
 * the table, hides or sizes known columns, appends one blank row, then writes quantity totals into
 * the grid's last row. Callers set the fields before the form loads, because Load builds the title
 * from them and generates the report at once. Shown then bolds the totals row. Enter or
 * double-click on a row splits two cells into voucher details and opens that transaction, and the
 * options button copies the current fields into a frmFOCDialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmFOCRegisterReport : ZenbeVia.Windows.Forms.ReportForm
    {

        public DateTime FromDate;
        public DateTime ToDate;
        public string VoucherType = "";

        /// <summary>
        /// These display names are appended to the title only when their matching ID is above zero.
        /// </summary>
        public string GroupName = "";
        public string ProductName = "";
        public string SalesMan = "";
        public string SalesRoute = "";
        public string BrandName = "";
        public string Warehouse = "";
        /// <summary>
        /// A value of zero or below means no filter: the title skips it and the options dialog
        /// leaves its checkbox cleared.
        /// </summary>
        public Int64 ProductGroupID;
        public Int64 BrandID;
        public Int64 ProductID;
        public Int64 SalesRouteID;
        public Int64 SalesmanID;
        public Int64 WarehouseID;
        public double VATPerc;

        private System.ComponentModel.IContainer components = null;

        public frmFOCRegisterReport()
        {
            InitializeComponent ();
            VoucherType = "";
            // The chained assignment sets five IDs to -1. SalesRouteID is not among them and stays
            // at its default of 0, which also fails the > 0 checks.
            WarehouseID = SalesmanID = ProductID = BrandID = ProductGroupID = -1;
            VATPerc = -1;
            // When CloseFormIfOpened is set, an instance of this form that is already open is
            // closed first, by name.
            if (this.CloseFormIfOpened) this.CloseOpenedForm(this.Name);
            this.MdiParent = ZenbeVia.General.objFrmMain;
            btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            btnOptions.Click += new EventHandler(this.btnOptions_Click);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            // VoucherType was just set to "", so all four codes are "R-011". Setting VoucherType
            // later does not change them.
            this.ReportCode = this.VoucherType + "R-011";
            this.FormCode = this.VoucherType + "R-011";
            this.dgvReport.ControlCode = this.VoucherType + "R-011";
            this.dgvReport.GridViewCode = this.VoucherType + "R-011";
        }

        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                InvokeTransaction();
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }
        /// <summary>
        /// Example: a "bilno" cell of "Register 09Jul2020 13" gives voucherType "Register" and Form
        /// "09Jul2020 13", and a "BILLNO" cell of "PI 13" gives prefix "PI" and number 13. Any
        /// exception is caught and ignored, so nothing opens in those cases. One example is the
        /// totals row, whose BILLNO is "" and splits into a single element, so serial[1] throws.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string SNO, pfx, voucherType, Form;
                string s = "";
                s = dgvReport.CurrentRow.Cells["bilno"].FormattedValue.ToString();
                string[] DT = s.Split(' ');//Register 09Jul2020 13
                voucherType = DT[0];
                // Form keeps everything after the first space, including any later spaces.
                Form = s.Substring(s.IndexOf(' ') + 1);
                s = dgvReport.CurrentRow.Cells["BILLNO"].FormattedValue.ToString();
                string[] serial = s.Split(' ');// "PI 13"
                pfx = serial[0];
                SNO = serial[1];


                // The transaction opens only when the parsed number is above zero.
                if (ZenbeVia.General.Val(SNO) > 0)
                {
                    JalroNia.General.Classes.TransactionInvoker TransactionInvoker = new JalroNia.General.Classes.TransactionInvoker();
                    TransactionInvoker.VoucherForm = Form;
                    TransactionInvoker.VoucherPrefix = pfx;
                    TransactionInvoker.VoucherType = voucherType;
                    TransactionInvoker.VoucherNumber = Convert.ToInt64(SNO);
                    TransactionInvoker.ShowTransactionForm();

                }
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Copies this form's current filters into the dialog and shows it modally. Its result is
        /// not read here.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmFOCDialog frmDialog = new frmFOCDialog();
            frmDialog.VoucherType = this.VoucherType;
            frmDialog.dtpFromDate.Value = FromDate;
            frmDialog.dtpToDate.Value = ToDate;
            frmDialog.VATPerc = VATPerc;
            frmDialog.ProductGroupID = ProductGroupID;
            frmDialog.BrandID = BrandID;
            frmDialog.ProductID = ProductID;
            frmDialog.SalesRouteID = SalesRouteID;
            // Salesman and warehouse are passed through the combo boxes' SelectedValue, not
            // through dialog fields.
            frmDialog.cbSalesman.SelectedValue = SalesmanID;
            frmDialog.cbWarehouse.SelectedValue = WarehouseID;
            // Each checkbox is checked only when its ID is above zero, so -1 and 0 both leave the
            // filter off.
            if (ProductGroupID > 0) frmDialog.chkProductGroup.Checked = true; else frmDialog.chkProductGroup.Checked = false;
            if (BrandID > 0) frmDialog.chkBrand.Checked = true; else frmDialog.chkBrand.Checked = false;
            if (ProductID > 0) frmDialog.chkProduct.Checked = true; else frmDialog.chkProduct.Checked = false;
            if (SalesRouteID > 0) frmDialog.chkSalesRoute.Checked = true; else frmDialog.chkSalesRoute.Checked = false;
            if (SalesmanID > 0) frmDialog.chkSalesman.Checked = true; else frmDialog.chkSalesman.Checked = false;
            if (WarehouseID > 0) frmDialog.chkWarehouse.Checked = true; else frmDialog.chkWarehouse.Checked = false;
            frmDialog.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        /// <summary>
        /// The order matters: formatRegisterReport appends the blank row, and calculateSummary
        /// fills whatever row is last in the grid.
        /// </summary>
        private void generateReport()
        {
            DataSet dsReport = new DataSet();
            dsReport = getRegisterReport();
            formatRegisterReport(dsReport);
            calculateSummary();
        }

        private DataSet getRegisterReport()
        {
            DataSet ds = new DataSet();

            //parameters

            object[,] param = {
                                  {"@BRANCHID",ZenbeVia.General.BRANCHID},
                                  {"@FROM",FromDate},
                                  {"@TO",ToDate},
                                  {"@VTYPE",VoucherType},
                                  { "@PRODUCTGROUPID",ProductGroupID},
                                  {"@BRANDID",BrandID},
                                  {"@PRODUCTID",ProductID}, 
                                  {"@VATPERC",VATPerc},
                                  {"@SALESROUTEID",SalesRouteID},
                                  {"@SALESMANID",SalesmanID},
                                  {"@WAREHOUSEID",WarehouseID}
                              };



            // The parameter names must match what the procedure expects. BRANCHID comes from the
            // shared General settings, not from this form.
            ds = ZenbeVia.DB.ExecuteQuery_SP("SP_RPT_JALNOREL_DEALER_FOC_SUM_DTL", param);
            return ds;
        }

        private void formatRegisterReport(DataSet ds)
        {
            // If the procedure returns no table, the grid keeps its previous contents, and
            // calculateSummary still writes into its last row.
            if (ds.Tables.Count > 0)
            {
                dgvReport.DataSource = ds.Tables[0];

                // Each named column must exist in the result. The grid's name indexer returns null
                // for an unknown name, so the property access would throw.
                dgvReport.Columns["BILLDATE"].Visible = false;
                dgvReport.Columns["BILLNOS"].Visible = false;
                dgvReport.Columns["_NO"].Width = 80;
                dgvReport.Columns["BILLNO"].Width = 100;
                dgvReport.Columns["EMPLOYEE"].Width = 100;
                dgvReport.Columns["Beat"].Width = 100;
                dgvReport.Columns["UOM"].Width = 50;
                dgvReport.Columns["BATCHNO"].Width = 80;
                dgvReport.Columns["PACKRATIO"].Width = 50;
                dgvReport.Columns["UNIT"].Width = 50;
                dgvReport.Columns["PARTY"].Width = 100;
                dgvReport.Columns["INMRP"].Visible = false;
                dgvReport.Columns["QTY IN CASE"].Width = 60;
                dgvReport.Columns["QTY IN PIECE"].Width = 80;
                dgvReport.Columns["QTY IN PIECES"].Width = 80;
                dgvReport.Columns["TOTAL QTY IN PIECES"].Visible = false;
                dgvReport.Columns["PRODUCTCODE"].Width = 80;
                dgvReport.Columns["STOCK POINT"].Width = 100;
                dgvReport.Columns["BRANDNAME"].Width = 80;
                dgvReport.Columns["HSNCODE"].Width = 100;
                dgvReport.Columns["PRODUCTID"].Visible = false;
                dgvReport.Columns["BARCODE"].Width = 80;
                dgvReport.Columns["PRODUCT"].Width = 100;
                dgvReport.Columns["GROUPNAME"].Width = 100;
                
                // Adding the empty row to the bound table makes it the grid's final row, and that
                // row holds the totals.
                DataRow dr1 = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.Add(dr1);
            }
        }

        private void calculateSummary()
        {

            // Example: QTY IN CASE values of 2 and 3 give "5" in the last row. The "0" format
            // rounds each sum to a whole number.
            if (this.dgvReport.Rows.Count > 0)
            {
                Int32 rowIndex = 0;
                rowIndex = this.dgvReport.Rows.Count - 1;
                // Clearing BILLNO on the totals row keeps a stray value out of the bill-number
                // column.
                this.dgvReport.Rows[rowIndex].Cells["BILLNO"].Value = "";
                this.dgvReport.Rows[rowIndex].Cells["QTY IN CASE"].Value = this.dgvReport.CalculateColumnSum("QTY IN CASE").ToString("0");
                this.dgvReport.Rows[rowIndex].Cells["QTY IN PIECE"].Value = this.dgvReport.CalculateColumnSum("QTY IN PIECE").ToString("0");
                this.dgvReport.Rows[rowIndex].Cells["QTY IN PIECES"].Value = this.dgvReport.CalculateColumnSum("QTY IN PIECES").ToString("0");
                this.dgvReport.Rows[rowIndex].Cells["TOTAL QTY IN PIECES"].Value = this.dgvReport.CalculateColumnSum("TOTAL QTY IN PIECES").ToString("0");

            }

        }

        private void frmFOCRegisterReport_Load(object sender, EventArgs e)
        {

            // Both the window caption and the label start as "FOC Register". Only the label later
            // receives the dates and filter names.
            this.Text = lblReportTitle.Text = "FOC Register";

            switch (VoucherType)
            {
                case VoucherTypes.ReceiptFOC:
                    // The chained assignment gives the label and the caption the same suffix.
                    this.Text = lblReportTitle.Text += " (FOC Receipt) ";
                    break;
                case VoucherTypes.ShipMemoFOC:
                    this.Text = lblReportTitle.Text += " (FOC ShipMemo) ";
                    break;
            }

            lblReportTitle.Text += " : " + FromDate.ToString("dd-MMM-yyyy") + " To " + ToDate.ToString("dd-MMM-yyyy");

            if (ProductID > 0)
            {
                lblReportTitle.Text += " - " + ProductName;
            }
            if (ProductGroupID > 0)
            {
                lblReportTitle.Text += " - " + GroupName;
            }
            if (BrandID > 0)
            {
                lblReportTitle.Text += " - " + BrandName;
            }

            if (SalesRouteID > 0)
            {
                lblReportTitle.Text += " - " + SalesRoute;
            }
            if (SalesmanID > 0)
            {
                lblReportTitle.Text += " - " + SalesMan;
            }
            if (WarehouseID > 0)
            {
                lblReportTitle.Text += " - " + Warehouse;
            }

            // Data is fetched as soon as the form loads, using the fields that are set at that
            // point.
            generateReport();
            //show data when form is loaded

        }

        private void frmFOCRegisterReport_Shown(object sender, EventArgs e)
        {
            // Shown fires only on first display, so only the initial totals row is bolded. Later
            // refreshes do not re-bold it.
            if (this.dgvReport.Rows.Count > 0)
                this.dgvReport.SetRowBold(this.dgvReport.Rows.Count - 1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Attaches the Load and Shown handlers, so the title, the data and the bold totals row all
        /// follow from these two events.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 432);
            this.Name = "frmFOCRegisterReport";
            this.Text = "frmFOCRegisterReport";
            this.Load += new System.EventHandler(this.frmFOCRegisterReport_Load);
            this.Shown += new System.EventHandler(this.frmFOCRegisterReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
