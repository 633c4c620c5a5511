/*
 * Displays a product receipt and issue summary for a date range, with optional party, warehouse
 * and sales route filters. The constructor sets the range from the first of the current month to
 * today and loads the report at once. The Show button reloads it. ShowReport calls getReport,
 * which sends the filter values to a stored procedure, then hands the first returned table to
 * SetDataTable and fills an appended blank row with column totals. Each checkbox enables its
 * combo, and any unchecked filter is sent as -1.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using Button = ZenbeVia.Windows.Forms.Button;
using CheckBox = ZenbeVia.Windows.Forms.CheckBox;
using Control = System.Windows.Forms.Control;
using DataTable = System.Data.DataTable;
using DateTimePicker = ZenbeVia.Windows.Forms.DateTimePicker;
using Label = ZenbeVia.Windows.Forms.Label;
using Panel = ZenbeVia.Windows.Forms.Panel;

#endregion

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Report form built on ReportForm2, which supplies dgvReport, lblReportTitle, pnlOptions and
    /// the summary-row helpers used below.
    /// </summary>
    public class frmMonthWiseInventorySummary : ZenbeVia.Windows.Forms.ReportForm2
    {
        private IContainer components;

        private Panel panel1;

        private Button btnShow;
        private Label label4;
        private DateTimePicker dtpTo;
        private DateTimePicker dtpDateFrom;
        public AccLedgerCombo cbParty;
        public CheckBox ckbParty;
        public WarehouseCombo cbWarehouse;
        public CheckBox ckbWarehouse;
        private Label label5;
        public SalesRouteCombo cbSalesRoute;
        public CheckBox chkSalesRoute;

        #region Constructor

        public frmMonthWiseInventorySummary()
        {
            components = null;
            InitializeComponent();
            // Subtracts the day-of-month minus one to reach the first of the month, e.g. on the
            // 17th it goes back 16 days to the 1st; on the 1st it subtracts nothing.
            dtpDateFrom.Value = DateTime.Today.Date.AddDays(-1*(DateTime.Today.Date.Day - 1));
            dtpTo.Value = DateTime.Today.Date;

            // Runs only after InitializeComponent and both date assignments, because getReport
            // reads the pickers and checkboxes.
            ShowReport();
        }

        #endregion

        #region  Custom Functions

        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private DataSet getReport()
        {
            var ds = new DataSet();
            // Name/value pairs for the stored procedure. Dates drop their time part, Line and
            // Style are always -1, and each optional filter passes the combo's SelectedValue as
            // Int64 only when its checkbox is ticked, otherwise -1.
            object[,] strParamList =
            {
                {"BranchID", ZenbeVia.General.BRANCHID},
                {"DateFrom", dtpDateFrom.Value.Date},
                {"DateTo", dtpTo.Value.Date},
                {"Detailed", "false"},
                {"SalesRoute", chkSalesRoute.Checked ? Convert.ToInt64(cbSalesRoute.SelectedValue) : -1},
                {"Line", -1},
                {"Style", -1},
                {"PartyID", ckbParty.Checked ? Convert.ToInt64(cbParty.SelectedValue) : -1},
                {"VoucherNo", ""},
                {"WarehouseID", ckbWarehouse.Checked ? Convert.ToInt64(cbWarehouse.SelectedValue) : -1},
                {"Values", "ProductName"}
            };
            // The returned DataSet replaces the one created above and is passed back unchanged.
            ds = DB.ExecuteQuery_SP("spc_InvReport_ReceiptAndIssueProductSummary", strParamList);
            
            return ds;
        }

        private void ShowReport()
        {
            // The grid code and required column index are set before any data is bound.
            dgvReport.GridViewCode = "MonthWiseInvSummaryReport";
            ShowSummaryRow = true;
            dgvReport.RequiredColumnIndex = 1;
            DataSet ds = new DataSet();
            var DateFrom = dtpDateFrom.Value.Date;
            var DateTo = dtpTo.Value.Date;
            DataTable dt = new DataTable();
            lblReportTitle.Text = "";
            // Binds an empty table so the grid is cleared before the query runs.
            dgvReport.DataSource = dt;
            ds = getReport();
            // Takes only the first table, so the procedure must return at least one result set.
            dt = ds.Tables[0];
            lblReportTitle.Text = "Between " + DateFrom.Date.ToShortDateString() + " And " + DateTo.Date.ToShortDateString();
            // Appends an empty row that becomes the totals row filled in below.
            dt.Rows.Add(dt.NewRow());
            if (dt.Rows.Count > 0)
            {
                ISFirsttime = true;
                SetDataTable(dt);
                //Do Number Formatting
                dgvReport.Columns["TDQty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReport.Columns["ADNQty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["ADNrAmnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["CIQty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["CIrAmnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["CDQty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["CDrAmnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Inventory"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReport.Columns["OpQty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["OpAmnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReport.Columns["bExpense"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["bDTExpense"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["BeginningInventory"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReport.Columns["ProductName"].Width = 250;

                int rowNo = 0;
                // The last grid row is treated as the totals row appended to the table.
                rowNo = dgvReport.Rows.Count - 1;
                // Totals are stored as formatted text: 1234.56 shows as "1,234.6", -1234.5 as
                // "(1,234.5)", and zero as "0.0".
                dgvReport.Rows[rowNo].Cells["TDQty"].Value = dgvReport.CalculateColumnSum("TDQty").ToString("#,##0.#;(#,##0.#);0.0");

                dgvReport.Rows[rowNo].Cells["ADNQty"].Value = dgvReport.CalculateColumnSum("ADNQty").ToString("#,##0.#;(#,##0.#);0.0");
                dgvReport.Rows[rowNo].Cells["ADNrAmnt"].Value = dgvReport.CalculateColumnSum("ADNrAmnt").ToString("#,##0.#;(#,##0.#);0.0");
                dgvReport.Rows[rowNo].Cells["CIQty"].Value = dgvReport.CalculateColumnSum("CIQty").ToString("#,##0.#;(#,##0.#);0.0");
                dgvReport.Rows[rowNo].Cells["CIrAmnt"].Value = dgvReport.CalculateColumnSum("CIrAmnt").ToString("#,##0.#;(#,##0.#);0.0");
                dgvReport.Rows[rowNo].Cells["CDQty"].Value = dgvReport.CalculateColumnSum("CDQty").ToString("#,##0.#;(#,##0.#);0.0");
                dgvReport.Rows[rowNo].Cells["CDrAmnt"].Value = dgvReport.CalculateColumnSum("CDrAmnt").ToString("#,##0.#;(#,##0.#);0.0");

                dgvReport.Rows[rowNo].Cells["Inventory"].Value = dgvReport.CalculateColumnSum("Inventory").ToString("#,##0.#;(#,##0.#);0.0");

                dgvReport.Rows[rowNo].Cells["OpQty"].Value = dgvReport.CalculateColumnSum("OpQty").ToString("#,##0.#;(#,##0.#);0.0");
                dgvReport.Rows[rowNo].Cells["OpAmnt"].Value = dgvReport.CalculateColumnSum("OpAmnt").ToString("#,##0.#;(#,##0.#);0.0");

                dgvReport.Rows[rowNo].Cells["bExpense"].Value = dgvReport.CalculateColumnSum("bExpense").ToString("#,##0.#;(#,##0.#);0.0");
                dgvReport.Rows[rowNo].Cells["bDTExpense"].Value = dgvReport.CalculateColumnSum("bDTExpense").ToString("#,##0.#;(#,##0.#);0.0");
                dgvReport.Rows[rowNo].Cells["BeginningInventory"].Value = dgvReport.CalculateColumnSum("BeginningInventory").ToString("#,##0.#;(#,##0.#);0.0");

                // Registers each total column by name with the base form, whose summary row was
                // switched on at the start of this method.
                AddSummaryCols("TDQty");
                AddSummaryCols("ADNQty");
                AddSummaryCols("ADNrAmnt");
                AddSummaryCols("CIQty");
                AddSummaryCols("CIrAmnt");
                AddSummaryCols("CDQty");
                AddSummaryCols("CDrAmnt");
                AddSummaryCols("Inventory");
                AddSummaryCols("OpQty");
                AddSummaryCols("OpAmnt");
                AddSummaryCols("bExpense");
                AddSummaryCols("bDTExpense");

                // Bolds the totals row so it stands apart from the product rows.
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
            }

            // Design settings and the search box are applied after the data and totals are in
            // place.
            dgvReport.LoadGridViewDesignSettings();
            SetupSearchBox();
        }

        #endregion

        #region Events

        
        /// <summary>
        /// Rebuilds the whole report from the current filter values.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        /// <summary>
        /// Keeps the party combo's Enabled state matching its checkbox; the combo starts disabled,
        /// and getReport reads the checkbox, not the combo's Enabled state.
        /// </summary>
        private void ckbParty_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbParty.Checked)
            {
                cbParty.Enabled = true;
            }
            else
            {
                cbParty.Enabled = false;
            }
        }


        /// <summary>
        /// Same pattern for the sales route filter: the combo is editable only while the box is
        /// ticked.
        /// </summary>
        private void chkSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesRoute.Checked)
            {
                cbSalesRoute.Enabled = true;
            }
            else
            {
                cbSalesRoute.Enabled = false;
            }
        }

        #endregion


        /// <summary>
        /// Same pattern for the warehouse filter.
        /// </summary>
        private void ckbWarehouse_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbWarehouse.Checked)
            {
                cbWarehouse.Enabled = true;
            }
            else
            {
                cbWarehouse.Enabled = false;
            }
        }

        /// <summary>
        /// Disposes the component container only when disposing and when it is non-null, then lets
        /// the base form release its own resources.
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
        /// Builds the filter panel with the date pickers, the three checkbox and combo pairs and
        /// the Show button, and wires their handlers. Layout of the panel and of the inherited
        /// pnlOptions, groupBox1 and dtMaster is suspended while they are configured and resumed at
        /// the end. All three combos start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.chkSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.ckbWarehouse = new ZenbeVia.Windows.Forms.CheckBox();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.ckbParty = new ZenbeVia.Windows.Forms.CheckBox();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnShow = new ZenbeVia.Windows.Forms.Button();
            this.pnlOptions.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(9, 7);
            // 
            // pnlOptions
            // 
            this.pnlOptions.Location = new System.Drawing.Point(1, 43);
            this.pnlOptions.Size = new System.Drawing.Size(864, 24);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cbSalesRoute);
            this.panel1.Controls.Add(this.chkSalesRoute);
            this.panel1.Controls.Add(this.cbWarehouse);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.ckbWarehouse);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.cbParty);
            this.panel1.Controls.Add(this.ckbParty);
            this.panel1.Controls.Add(this.dtpDateFrom);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Location = new System.Drawing.Point(559, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(432, 61);
            this.panel1.TabIndex = 17;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(1, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 15);
            this.label5.TabIndex = 78;
            this.label5.Text = "Route";
            // 
            // cbSalesRoute
            // 
            this.cbSalesRoute.AllowDrop = true;
            this.cbSalesRoute.AllowEmptyString = true;
            this.cbSalesRoute.AllowNonListItem = false;
            this.cbSalesRoute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSalesRoute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSalesRoute.AutoFocusToPreviousControl = true;
            this.cbSalesRoute.AutoFoucsToNextControl = true;
            this.cbSalesRoute.ControlCode = null;
            this.cbSalesRoute.ControlValue = null;
            this.cbSalesRoute.Enabled = false;
            this.cbSalesRoute.FormattingEnabled = true;
            this.cbSalesRoute.HasControlKeyPressed = false;
            this.cbSalesRoute.Location = new System.Drawing.Point(325, 5);
            this.cbSalesRoute.Name = "cbSalesRoute";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(106, 23);
            this.cbSalesRoute.TabIndex = 77;
            // 
            // chkSalesRoute
            // 
            this.chkSalesRoute.AutoFoucsToNextControl = true;
            this.chkSalesRoute.AutoSize = true;
            this.chkSalesRoute.ControlCode = null;
            this.chkSalesRoute.ControlValue = null;
            this.chkSalesRoute.Location = new System.Drawing.Point(261, 7);
            this.chkSalesRoute.Name = "chkSalesRoute";
            this.chkSalesRoute.Size = new System.Drawing.Size(70, 19);
            this.chkSalesRoute.TabIndex = 76;
            this.chkSalesRoute.Text = "Sales Rt";
            this.chkSalesRoute.UseVisualStyleBackColor = true;
            this.chkSalesRoute.CheckedChanged += new System.EventHandler(this.chkSalesRoute_CheckedChanged);
            // 
            // cbWarehouse
            // 
            this.cbWarehouse.AllowDrop = true;
            this.cbWarehouse.AllowEmptyString = true;
            this.cbWarehouse.AllowNonListItem = false;
            this.cbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWarehouse.AutoFocusToPreviousControl = true;
            this.cbWarehouse.AutoFoucsToNextControl = true;
            this.cbWarehouse.ControlCode = null;
            this.cbWarehouse.ControlValue = null;
            this.cbWarehouse.Enabled = false;
            this.cbWarehouse.FormattingEnabled = true;
            this.cbWarehouse.HasControlKeyPressed = false;
            this.cbWarehouse.Location = new System.Drawing.Point(243, 31);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(128, 23);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            this.cbWarehouse.TabIndex = 75;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(139, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 15);
            this.label4.TabIndex = 23;
            this.label4.Text = "To";
            // 
            // ckbWarehouse
            // 
            this.ckbWarehouse.AutoFoucsToNextControl = true;
            this.ckbWarehouse.AutoSize = true;
            this.ckbWarehouse.ControlCode = null;
            this.ckbWarehouse.ControlValue = null;
            this.ckbWarehouse.Location = new System.Drawing.Point(196, 34);
            this.ckbWarehouse.Name = "ckbWarehouse";
            this.ckbWarehouse.Size = new System.Drawing.Size(49, 19);
            this.ckbWarehouse.TabIndex = 74;
            this.ckbWarehouse.Text = "Store";
            this.ckbWarehouse.UseVisualStyleBackColor = true;
            this.ckbWarehouse.CheckedChanged += new System.EventHandler(this.ckbWarehouse_CheckedChanged);
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(160, 7);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(100, 21);
            this.dtpTo.TabIndex = 22;
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Customer;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.Enabled = false;
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.Location = new System.Drawing.Point(53, 31);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = "cbParty";
            this.cbParty.RefreshOnFocus = false;
            this.cbParty.Size = new System.Drawing.Size(141, 23);
            this.cbParty.TabIndex = 71;
            // 
            // ckbParty
            // 
            this.ckbParty.AutoFoucsToNextControl = true;
            this.ckbParty.AutoSize = true;
            this.ckbParty.ControlCode = null;
            this.ckbParty.ControlValue = null;
            this.ckbParty.Location = new System.Drawing.Point(4, 33);
            this.ckbParty.Name = "ckbParty";
            this.ckbParty.Size = new System.Drawing.Size(53, 19);
            this.ckbParty.TabIndex = 70;
            this.ckbParty.Text = "Cloth";
            this.ckbParty.UseVisualStyleBackColor = true;
            this.ckbParty.CheckedChanged += new System.EventHandler(this.ckbParty_CheckedChanged);
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFrom.Location = new System.Drawing.Point(38, 7);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(100, 21);
            this.dtpDateFrom.TabIndex = 21;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Location = new System.Drawing.Point(374, 31);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(54, 23);
            this.btnShow.TabIndex = 20;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // frmMonthWiseInventorySummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(996, 448);
            this.Controls.Add(this.panel1);
            this.Name = "frmMonthWiseInventorySummary";
            this.Text = "Voucher Wise Product Summary";
            this.Controls.SetChildIndex(this.pnlOptions, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
