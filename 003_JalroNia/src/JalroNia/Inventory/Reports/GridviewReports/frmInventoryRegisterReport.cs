/*
 * Shows a register of vouchers of one type over a date range as a grid, with optional filters that
 * callers set on the public fields before the form loads. On Load the title is built from those
 * fields and generateReport runs: getRegisterReport passes every filter to a stored procedure,
 * formatRegisterReport binds the result to dgvReport, sizes and hides columns and appends a blank
 * row, and calculateSummary writes column sums into that last row. Refresh runs the same path
 * again, and Options opens a dialog pre-filled from the current fields. Double-click or Enter on a
 * row parses the voucher cells and opens that voucher through TransactionInvoker. The grid's last
 * row is kept for totals, which is why the Shown handler makes it bold.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;

using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using JalroNia.Accounts;
using System.Data.SqlClient;
using System.Globalization;
using DevExpress.XtraGrid.Views.Grid;
using JalroNia.General.Classes;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;

    public class frmInventoryRegisterReport : ReportForm
    {
        public DateTime FromDate, ToDate;
        public string VoucherType = "";
        #region properties

        /// <summary>
        /// GroupName, Supplier, ProductName, SalesMan, SalesRoute, BrandName and Warehouse are
        /// display text for the title only. VoucherForm and ProductCode are also query parameters
        /// and dialog presets, where an empty string means not set.
        /// </summary>
        public string GroupName = "";
        public string Supplier = "";
        public string ProductName = "";
        public string SalesMan = "";
        public string SalesRoute = "";
        public string BrandName = "";
        public string Warehouse = "";
        public string VoucherForm = "";
        public string GroupCategory = "";
        public string Section = "";
        public string ProductCode = "";

        /// <summary>
        /// A value of zero or less means "not set" in the title and the Options dialog. The
        /// constructor sets six of these to -1, while SalesRouteID stays 0. All are sent to the
        /// stored procedure unchanged.
        /// </summary>
        public long ProductGroupID;
        public long SupplierID;
        public long BrandID;
        public long ProductID;
        public long SalesRouteID;
        public long SalesmanID;
        public long WarehouseID;
        /// <summary>
        /// GroupCategoryID and SectionID are only passed through as parameters. PartyLedgerID and
        /// CostCenterID also preset the dialog when above zero.
        /// </summary>
        public long GroupCategoryID = -1;
        public long SectionID = -1;
        public long PartyLedgerID = -1;
        public long CostCenterID = -1;

        /// <summary>
        /// When true, generateReport keeps only rows whose BelowCost column is 1, and the dialog's
        /// mode is preset to "BELOW COST".
        /// </summary>
        public bool BelowCost = false;
        /// <summary>
        /// -1 means unset; only a positive value ticks the VAT option in the Options dialog.
        /// </summary>
        public double VATPerc = -1;
        #endregion

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmInventoryRegisterReport()
        {
            InitializeComponent();
            VoucherType = "";

            // Chained assignment gives six IDs -1, so none of them counts as a filter until a
            // caller sets it.
            WarehouseID = ProductGroupID = SupplierID = ProductID = BrandID = SalesmanID = -1;

            if (this.CloseFormIfOpened)
                CloseOpenedForm(this.Name);

            // Opens as an MDI child of the main form held in General.objFrmMain.
            this.MdiParent = General.objFrmMain;

            // dgvReport, btnRefresh and btnOptions are not declared in this class, so they are
            // inherited from ReportForm; their handlers are attached here.
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            this.dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            // VoucherType is "" at this point, so both codes read "_INVENTORY_REGISTER_REPORT"
            // whatever type the caller assigns later.
            ReportCode = VoucherType + "_" + "INVENTORY_REGISTER_REPORT";
            FormCode = VoucherType + "_" + "INVENTORY_REGISTER_REPORT";

            // The grid codes get the same leading underscore for the same reason.
            this.dgvReport.ControlCode = VoucherType + "_" + "INVENTORY_REGISTER_GRIDVIEW";
            this.dgvReport.GridViewCode = VoucherType + "_" + "INVENTORY_REGISTER";

        }

        /// <summary>
        /// Enter on the grid opens the current row's voucher, the same as a double-click.
        /// </summary>
        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                InvokeTransaction();
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }

        /// <summary>
        /// Rebuilds the voucher key from the current row's formatted cell text. Any exception along
        /// the way ends the method without opening anything.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string VchTypeName, VchPrefix, VchNumber, VchForm;
                string temp = "";

                // The first word is the voucher type and everything after the first space is the
                // form: "SALES Retail Invoice" gives "SALES" and "Retail Invoice". With no space,
                // IndexOf returns -1, so VchForm gets the whole text.
                temp = dgvReport.CurrentRow.Cells["rVoucherFormCol"].FormattedValue.ToString();
                string[] VoucherFormValue = temp.Split(' ');
                VchTypeName = VoucherFormValue[0];
                VchForm = temp.Substring(temp.IndexOf(' ') + 1);

                // The number cell must read "prefix number": "INV 42" gives INV and 42, and
                // anything after a second space is dropped. With no space, index 1 throws. The
                // blank totals row ends here for that reason.
                temp = dgvReport.CurrentRow.Cells["rVoucherNumberCol"].FormattedValue.ToString();
                string[] VoucherNumberValue = temp.Split(' ');
                VchPrefix = VoucherNumberValue[0];
                VchNumber = VoucherNumberValue[1];

                // "1" is put in front of the year text before converting, so "7" becomes 17 and an
                // empty cell becomes 1.
                long FinYear = Convert.ToInt64("1" + dgvReport.CurrentRow.Cells["rFinancialYearIDCol"].FormattedValue.ToString());

                // The voucher opens only when General.Val of the number part is above zero;
                // otherwise nothing happens.
                if (General.Val(VchNumber) > 0)
                {
                    TransactionInvoker fInvokeTrans = new TransactionInvoker();

                    fInvokeTrans.VoucherForm = VchForm;
                    fInvokeTrans.VoucherPrefix = VchPrefix;
                    fInvokeTrans.VoucherType = VchTypeName;
                    fInvokeTrans.FinancialYearID = FinYear;
                    // Convert.ToInt64 throws on a non-integer such as "42A"; the catch below then
                    // ends the method.
                    fInvokeTrans.VoucherNumber = Convert.ToInt64(VchNumber);

                    fInvokeTrans.ShowTransactionForm();
                }

            }
            catch (Exception)
            {
                // Parsing and conversion failures end silently, with no message to the user.
                return;
            }
        }

        /// <summary>
        /// Copies the current filter state into a new dialog, ticking each option only when its
        /// value is set. That means an ID above zero, a non-empty string or BelowCost true.
        /// ShowDialog blocks until the dialog closes, and this method reads nothing back from it.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmInventoryRegisterReportDialog fInventoryReport = new frmInventoryRegisterReportDialog();
            fInventoryReport.VoucherType = VoucherType;
            fInventoryReport.dtpFromDate.Value = FromDate;
            fInventoryReport.dtpToDate.Value = ToDate;

            // VATPerc of 0 or the default -1 leaves the VAT option unticked.
            if (VATPerc > 0)
            {
                fInventoryReport.chkVATPerc.Checked = true;
                fInventoryReport.VATPerc = VATPerc;
            }

            if (ProductGroupID > 0)
            {
                fInventoryReport.chkProductGroup.Checked = true;
                fInventoryReport.cbProductGroup.SelectedValue = ProductGroupID;
            }
            if (BrandID > 0)
            {
                fInventoryReport.chkBrand.Checked = true;
                fInventoryReport.cbBrand.SelectedValue = BrandID;
            }
            if (ProductID > 0)
            {
                fInventoryReport.chkProduct.Checked = true;
                fInventoryReport.cbProduct.SelectedValue = ProductID;
            }
            if (SalesRouteID > 0)
            {
                fInventoryReport.chkSalesRoute.Checked = true;
                fInventoryReport.cbSalesRoute.SelectedValue = SalesRouteID;
            }
            if (SupplierID > 0)
            {
                fInventoryReport.chkSupplier.Checked = true;
                fInventoryReport.cbSupplier.SelectedValue = SupplierID;
            }
            if (SalesmanID > 0)
            {
                fInventoryReport.chkSalesman.Checked = true;
                fInventoryReport.cbSalesman.SelectedValue = SalesmanID;
            }
            if (WarehouseID > 0)
            {
                fInventoryReport.chkWarehouse.Checked = true;
                fInventoryReport.cbWarehouse.SelectedValue = WarehouseID;
            }
            // Only the true case is copied; false leaves the dialog's mode as it was created.
            if (BelowCost)
            {
                fInventoryReport.cbReportofMode.Text = "BELOW COST";
            }
            // Strings are compared exactly with "", so whitespace counts as a set value.
            if (ProductCode != "")
            {
                fInventoryReport.chkProductCode.Checked = true;
                fInventoryReport.txtProductCode.Text = ProductCode;
            }
            if (VoucherForm != "")
            {
                fInventoryReport.ckbVoucherForm.Checked = true;
                fInventoryReport.cbFormType.Text = VoucherForm;
            }
            if (PartyLedgerID > 0)
            {
                fInventoryReport.chkParty.Checked = true;
                fInventoryReport.cbParty.SelectedValue = PartyLedgerID;
            }

            if (CostCenterID > 0)
            {
                fInventoryReport.chkCostCenter.Checked = true;
                fInventoryReport.cbCostCenter.SelectedValue = CostCenterID;
            }
            fInventoryReport.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        /// <summary>
        /// Fetches, applies the below-cost filter if set, then formats and totals the grid.
        /// </summary>
        private void generateReport()
        {
            DataSet DS = new DataSet();

            DS = getRegisterReport();
            // Reads Tables[0], so the procedure must return at least one table. When it has no
            // rows, the grid keeps whatever it showed before.
            if (DS.Tables[0].Rows.Count > 0)
            {
                DataView dv = DS.Tables[0].DefaultView;

                if (BelowCost)
                {
                    // This filter runs on the client after the procedure returns, and needs a
                    // BelowCost column holding 1 for kept rows.
                    dv.RowFilter = "BelowCost = 1";
                }

                DataTable dtable = new DataTable();
                // ToTable copies the filtered rows into a new table, so the totals row added later
                // goes into this copy and not into DS.
                dtable = dv.ToTable();
                // When the filter leaves no rows, the empty table is bound here, because
                // formatRegisterReport binds only when rows remain.
                if (dtable.Rows.Count == 0)
                    dgvReport.DataSource = dtable;

                // Order matters: formatting binds the table and appends the blank last row, then
                // calculateSummary writes the totals into that row.
                formatRegisterReport(dtable);
                calculateSummary();
            }
        }

        private DataSet getRegisterReport()
        {
            DataSet Ds = new DataSet();
            // Each filter is sent as it stands, including -1 and 0 defaults and empty strings;
            // General.BRANCHID is sent as @CmpID.
            Object[,] P ={
                            { "@CmpID", General.BRANCHID },
                            { "@FromDate",FromDate},
                            { "@ToDate",ToDate },
                            { "@VoucherType",VoucherType}, 
                            { "@ProductGroupID",ProductGroupID},
                            { "@BrandID",BrandID},
                            { "@ProductID",ProductID},
                            { "@VATPerc",VATPerc},
                            { "@SalesRouteID",SalesRouteID},
                            { "@SalesmanID",SalesmanID},
                            { "@WarehouseID",WarehouseID},
                            { "@VoucherForm",VoucherForm},
                            { "@GroupCategoryID",GroupCategoryID},
                            { "@SectionID",SectionID},
                            { "@ProductCode",ProductCode},
                            { "@PartyLedgerID",PartyLedgerID},
                            { "@CostCenterID",CostCenterID},
                            { "@SupplierID",SupplierID}
                         };

            // Two specific database identifiers each select their own variant of the procedure
            // with the same parameters; every other value uses the general one.
            if (General.DBID_VALUE == "I101")
                Ds = DB.ExecuteQuery_SP("[gspInventoryRegisterReport_Oblatra]", P);
            else if (General.DBID_VALUE == "BB001")
                Ds = DB.ExecuteQuery_SP("[gspInventoryRegisterReport_ObritiaBroking]", P);
            else
                Ds = DB.ExecuteQuery_SP("[gspInventoryRegisterReport]", P);
            return Ds;
        }

        /// <summary>
        /// Does nothing for an empty table, so formatting and the totals row are added only when
        /// there are data rows.
        /// </summary>
        private void formatRegisterReport(DataTable dt)
        {
            if (dt.Rows.Count > 0)
            {
                dgvReport.DataSource = dt;
                // OrderIndexNo and BelowCost come back from the query but stay hidden. Columns
                // reached by name without a try must exist in the result, or the lookup throws.
                dgvReport.Columns["OrderIndexNo"].Visible = false;
                dgvReport.Columns["BelowCost"].Visible = false;


                // Widths are in pixels; the numeric columns get 50 to 100.
                dgvReport.Columns["rVoucherTypeIDCol"].Width = 80;
                dgvReport.Columns["rPartyNameCol"].Width = 150;
                dgvReport.Columns["rAgainstInvoiceCol"].Width = 100;
                dgvReport.Columns["rEntryDateCol"].Width = 100;
                dgvReport.Columns["rVoucherNumberCol"].Width = 50;
                dgvReport.Columns["rVoucherFormCol"].Width = 80;
                dgvReport.Columns["rDueDaysCol"].Width = 50;
                dgvReport.Columns["rCityCol"].Width = 70;
                dgvReport.Columns["rProductNameCol"].Width = 100;
                dgvReport.Columns["rGrossAmountCol"].Width = 80;
                dgvReport.Columns["rDiscountCol"].Width = 60;
                dgvReport.Columns["rCGSTAmountCol"].Width = 80;
                dgvReport.Columns["rSGSTAmountCol"].Width = 80;
                dgvReport.Columns["rIGSTAmountCol"].Width = 80;
                dgvReport.Columns["rCGSTPercentageCol"].Width = 80;
                dgvReport.Columns["rOutstandingCol"].Width = 100;
                dgvReport.Columns["rBrandNameCol"].Width = 100;
                dgvReport.Columns["rWarehouseNameCol"].Width = 80;
                dgvReport.Columns["rUOMCol"].Width = 100;
                dgvReport.Columns["rBillAmountCol"].Width = 80;
                dgvReport.Columns["rSGSTPercentageCol"].Width = 80;
                dgvReport.Columns["rProductCodeCol"].Width = 100;
                dgvReport.Columns["rSalesManCol"].Width = 100;
                dgvReport.Columns["rDiscountCol"].Visible = false;


                // rInvoiceDateCol and rSupplierCol are hidden only if the result contains them;
                // otherwise the empty catch skips them.
                try
                {
                    dgvReport.Columns["rInvoiceDateCol"].Visible = false;
                }
                catch (Exception ex)
                { }
                try
                {
                    dgvReport.Columns["rSupplierCol"].Visible = false;
                }
                catch (Exception ex)
                { }
                dgvReport.Columns["rPartyCodeCol"].Width = 90;
                dgvReport.Columns["rCostAmountCol"].Width = 80;
                // The Outstanding column shows only when VoucherForm is exactly "Outstanding",
                // case included.
                if (VoucherForm == "Outstanding")
                    dgvReport.Columns["rOutstandingCol"].Visible = true;
                else
                    dgvReport.Columns["rOutstandingCol"].Visible = false;

                // The new row goes into the bound table, so it becomes the grid's last row, empty
                // until calculateSummary fills it.
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Sets the window caption and the heading from VoucherType. An unlisted type keeps the
        /// existing heading text and caption.
        /// </summary>
        private void frmInventoryRegisterReport_Load(object sender, EventArgs e)
        {
            switch (VoucherType)
            {
                case "SALES_RECEIPT":
                    this.Text = lblReportTitle.Text = "SALES RECEIPT REPORT";
                    break;
                case "SALES_INVOICE":
                    this.Text = lblReportTitle.Text = "SALES INVOICE";
                    break;
                case "SALES_RETURN":
                    this.Text = lblReportTitle.Text = "SALES RETURN";
                    break;
                case "SALES_SMS_BELOW_COST":
                    this.Text = lblReportTitle.Text = "SALES BELOW COST MANAGEMENT";
                    break;
                case "SALES_SMS_PENDING":
                    this.Text = lblReportTitle.Text = "SALES INVOICE WITH SMS PENDING REPORT";
                    break;
                case "DELIVERY_NOTE":
                    this.Text = lblReportTitle.Text = "DELIVERY REPORT";
                    break;
                case "SALES_QUOTATION":
                    this.Text = lblReportTitle.Text = "SALES QUOTATION";
                    break;
                case "PURCHASE_RECEIPT":
                    this.Text = lblReportTitle.Text = "PURCHASE RECEIPT";
                    break;
                case "PURCHASE_INVOICE":
                    this.Text = lblReportTitle.Text = "PURCHASE INVOICE";
                    break;
                case "PURCHASE_RETURN":
                    this.Text = lblReportTitle.Text = "PURCHASE RETURN";
                    break;
                case "PURCHASE_ORDER":
                    this.Text = lblReportTitle.Text = "PURCHASE ORDER";
                    break;
                case "PURCHASE_REQUISITION":
                    this.Text = lblReportTitle.Text = "PURCHASE REQUISITION";
                    break;
                case "SALES_MAN":
                    this.Text = lblReportTitle.Text = "SALES MAN REPORT";
                    break;
                case "PURCHASE_MAN":
                    this.Text = lblReportTitle.Text = "PURCHASE MAN REPORT";
                    break;
                case "PURCHASE_SECTION":
                    this.Text = lblReportTitle.Text = "PURCHASE SECTION REPORT";
                    break;
                case "WORKORDER_SALES":
                    this.Text = lblReportTitle.Text = "SALES WORK ORDER REPORT";
                    break;
                case "WORKORDER_PURCHASE":
                    this.Text = lblReportTitle.Text = "PURCHASE WORK ORDER REPORT";
                    break;
                case "WORKORDER_JOB_ALLOCATION":
                    this.Text = lblReportTitle.Text = "JOB ALLOCATION REPORT";
                    break;
                case "WORKORDER_JOB_ORDER":
                    this.Text = lblReportTitle.Text = "JOB ORDER REPORT";
                    break;
                case "WORKORDER_DESIGN":
                    this.Text = lblReportTitle.Text = "DESIGN REPORT";
                    break;
                case "WORKORDER_ESTIMATE":
                    this.Text = lblReportTitle.Text = "SALES WORKORDER ESTIMATE REPORT";
                    break;
                case "PURCHASE_ORDER_PENDING":
                    this.Text = lblReportTitle.Text = "PENDING PURCHASE REPORT";
                    break;
                case "SALES_ORDER_PENDING":
                    this.Text = lblReportTitle.Text = "PENDING SALES REPORT";
                    break;
                case "DELIVERY_NOTE_PENDING":
                    this.Text = lblReportTitle.Text = "PENDING DELIVERY NOTE REPORT";
                    break;
                case "SALES_INVOICE_PENDING":
                    this.Text = lblReportTitle.Text = "PENDING SALES INVOICE REPORT";
                    break;
                case "JOB_ORDER_PENDING":
                    this.Text = lblReportTitle.Text = "PENDING JOB ORDER REPORT";
                    break;
            }
            // The "dd-MMM-yyyy" pattern gives a two-digit day, an abbreviated month name in the
            // current culture and a four-digit year.
            lblReportTitle.Text = lblReportTitle.Text + " FROM " + FromDate.ToString("dd-MMM-yyyy") + " TO " + ToDate.ToString("dd-MMM-yyyy");

            // Each clause is added in a fixed order when its ID is above zero, using the display
            // name the caller set.
            if (ProductID > 0)
                lblReportTitle.Text = lblReportTitle.Text + " FOR " + ProductName;
            if (ProductGroupID > 0)
                lblReportTitle.Text = lblReportTitle.Text + " UNDER " + GroupName;
            if (BrandID > 0)
                lblReportTitle.Text = lblReportTitle.Text + " OF BRAND " + BrandName;
            if (SalesRouteID > 0)
                lblReportTitle.Text = lblReportTitle.Text + " IN ROUTE " + SalesRoute;
            if (SalesmanID > 0)
                lblReportTitle.Text = lblReportTitle.Text + " OF SALES MAN " + SalesMan;
            if (WarehouseID > 0)
                lblReportTitle.Text = lblReportTitle.Text + " IN WAREHOUSE " + Warehouse;
            if (SupplierID > 0)
                lblReportTitle.Text = lblReportTitle.Text + " UNDER SUPPLIER " + Supplier;
            // The report is built during Load, before the form first appears, so the Shown handler
            // sees the filled grid.
            generateReport();
        }

        private void frmInventoryRegisterReport_Shown(object sender, EventArgs e)
        {
            // The last row is the appended totals row, so this bolds the totals; an empty grid is
            // skipped.
            if (dgvReport.Rows.Count > 0)
                this.dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        /// <summary>
        /// Fills the appended last row with totals and sets number formats and alignment.
        /// </summary>
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                // If a required column is missing, the outer empty catch stops the remaining steps
                // silently and leaves the formats and totals set so far.
                try
                {
                    // The last grid row is the blank row that formatRegisterReport added.
                    int Lastrow = 0;
                    Lastrow = dgvReport.Rows.Count - 1;
                    // The label goes in the party name column; every other cell of this row is
                    // either a sum or empty.
                    dgvReport.Rows[Lastrow].Cells["rPartyNameCol"].Value = "Total";

                    // en-GB is used to format cell values, so the group and decimal separators do
                    // not depend on the machine's culture.
                    dgvReport.DefaultCellStyle.FormatProvider = CultureInfo.GetCultureInfo("en-GB");

                    // Quantity uses General.Currency_Format4 and the amounts and rates use
                    // General.Currency_Format.
                    dgvReport.Columns["rIGSTAmountCol"].DefaultCellStyle.Format = General.Currency_Format;
                    dgvReport.Columns["rBillAmountCol"].DefaultCellStyle.Format = General.Currency_Format;
                    dgvReport.Columns["rCostAmountCol"].DefaultCellStyle.Format = General.Currency_Format;
                    dgvReport.Columns["rQuantityCol"].DefaultCellStyle.Format = General.Currency_Format4;
                    dgvReport.Columns["rIGSTPercentageCol"].DefaultCellStyle.Format = General.Currency_Format;
                    dgvReport.Columns["rNetRateCol"].DefaultCellStyle.Format = General.Currency_Format;

                    // Each sum comes from dgvReport.CalculateColumnSum and is stored in the totals
                    // row as a string.
                    dgvReport.Rows[Lastrow].Cells["rGrossAmountCol"].Value = (dgvReport.CalculateColumnSum("rGrossAmountCol")).ToString();
                    dgvReport.Rows[Lastrow].Cells["rDiscountCol"].Value = (dgvReport.CalculateColumnSum("rDiscountCol")).ToString();
                    dgvReport.Rows[Lastrow].Cells["rCGSTAmountCol"].Value = (dgvReport.CalculateColumnSum("rCGSTAmountCol")).ToString();
                    dgvReport.Rows[Lastrow].Cells["rSGSTAmountCol"].Value = (dgvReport.CalculateColumnSum("rSGSTAmountCol")).ToString();
                    dgvReport.Rows[Lastrow].Cells["rIGSTAmountCol"].Value = (dgvReport.CalculateColumnSum("rIGSTAmountCol")).ToString();
                    dgvReport.Rows[Lastrow].Cells["rFrightAmountCol"].Value = (dgvReport.CalculateColumnSum("rFrightAmountCol")).ToString();
                    dgvReport.Rows[Lastrow].Cells["rQuantityCol"].Value = (dgvReport.CalculateColumnSum("rQuantityCol")).ToString();
                    dgvReport.Rows[Lastrow].Cells["rBillAmountCol"].Value = (dgvReport.CalculateColumnSum("rBillAmountCol")).ToString();
                    dgvReport.Rows[Lastrow].Cells["rOutstandingCol"].Value = (dgvReport.CalculateColumnSum("rOutstandingCol")).ToString();
                    dgvReport.Rows[Lastrow].Cells["rCostAmountCol"].Value = (dgvReport.CalculateColumnSum("rCostAmountCol")).ToString();


                    // Numeric columns are right-aligned, including the percentage columns.
                    dgvReport.Columns["rBillAmountCol"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["rOutstandingCol"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["rCostAmountCol"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["rIGSTAmountCol"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["rSGSTAmountCol"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["rCGSTAmountCol"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["rDiscountCol"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["rGrossAmountCol"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["rSGSTPercentageCol"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["rTaxPercentageCol"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["rCGSTPercentageCol"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["rFrightAmountCol"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


                    // Only for one specific database identifier, the cost rate column is summed as
                    // well.
                    if (General.DBID_VALUE == "I049")
                    {
                        dgvReport.Rows[Lastrow].Cells["rCostRateCol"].Value = dgvReport.CalculateColumnSum("rCostRateCol").ToString();
                    }

                    // These three columns are optional and share one try, so if rPaidAmountCol is
                    // missing the balance and net totals are skipped too.
                    try
                    {
                        dgvReport.Columns["rPaidAmountCol"].DefaultCellStyle.Format = General.Currency_Format;
                        dgvReport.Rows[Lastrow].Cells["rPaidAmountCol"].Value = (dgvReport.CalculateColumnSum("rPaidAmountCol")).ToString();
                        dgvReport.Columns["rPaidAmountCol"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                        dgvReport.Columns["rBalanceAmountCol"].DefaultCellStyle.Format = General.Currency_Format;
                        dgvReport.Rows[Lastrow].Cells["rBalanceAmountCol"].Value = (dgvReport.CalculateColumnSum("rBalanceAmountCol")).ToString();
                        dgvReport.Columns["rBalanceAmountCol"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                        dgvReport.Columns["rNetAmountCol"].DefaultCellStyle.Format = General.Currency_Format;
                        dgvReport.Rows[Lastrow].Cells["rNetAmountCol"].Value = (dgvReport.CalculateColumnSum("rNetAmountCol")).ToString();
                        dgvReport.Columns["rNetAmountCol"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    catch (Exception ex) { }

                    // rRateCol is also optional; when it is missing, only its sum and alignment
                    // are skipped.
                    try
                    {
                        dgvReport.Rows[Lastrow].Cells["rRateCol"].Value = (dgvReport.CalculateColumnSum("rRateCol")).ToString();
                        dgvReport.Columns["rRateCol"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    catch (Exception ex) { }
                }
                catch (Exception ex)
                { }
            }
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets ReportForm release its own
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
        /// Sets the form's size, name and default caption and attaches the Load and Shown handlers.
        /// The grid and buttons come from ReportForm.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 487);
            this.Name = "frmInventoryRegisterReport";
            this.Text = "Inventory Register Report";
            this.Load += new System.EventHandler(this.frmInventoryRegisterReport_Load);
            this.Shown += new System.EventHandler(this.frmInventoryRegisterReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
