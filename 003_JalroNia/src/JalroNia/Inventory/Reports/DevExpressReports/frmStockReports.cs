/*
 * Shows a stock report in a DevExpress grid: ShowReport fetches rows from one of two stored
 * procedures using the public filter fields, filters them by StockLevel, binds a copy, then hides
 * helper columns and adds supplier grouping and sums. Three side panels show branch stock,
 * warehouse stock and serials for the first selected product row. Each panel's button hides the
 * other two, toggles its own panel and loads it, and a change of focused row reloads whichever
 * panel is visible. Double-clicking a cell's in-place editor opens a stock ledger form for that
 * row. The options button opens a dialog pre-filled from the same filter fields.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    using General = ZenbeVia.General;
    public class frmStockReports : ReportFormAdvanced
    {
        /// <summary>
        /// These ID filters go unchanged into the stored-procedure parameters built in
        /// getStockReport. ProductGroupID, ProductID, BrandID, SupplierID, WarehouseID and
        /// ProductCategoryID are also copied into the options dialog, and WarehouseID into the
        /// stock ledger form.
        /// </summary>
        public long ProductGroupID = 0;
        public long ProductID = 0;
        public long BrandID = 0;
        public long ProductCategoryID = 0;
        public long WarehouseID = 0;
        public long SupplierID = 0;
        public long SectionID = 0;
        public long GroupCategoryID = 0;
        /// <summary>
        /// Set to the software date in the constructor. getStockReport clamps it to today before
        /// querying, while the report title shows it unclamped.
        /// </summary>
        public DateTime AsonDate;
        public string SubTitle = "";
        public string ProductGroup = "";
        public string Product = "";
        public string Brand = "";
        public string Category = "";
        /// <summary>
        /// Passed as the warehouse name to the stock ledger form that opens on double-click.
        /// </summary>
        public string Warehouse = "";
        public string Supplier = "";
        public string Section = "";
        public string GroupCategory = "";
        /// <summary>
        /// Location, Barcode and ProductCode are sent as stored-procedure parameters, and Location
        /// is also copied into the options dialog.
        /// </summary>
        public string Location = "";
        public string Barcode = "";
        public string ProductCode = "";
        /// <summary>
        /// Chooses the row filter in ShowReport and the checked radio button in the options dialog.
        /// Any value other than the six named levels, including the default "All", applies no
        /// filter and checks the all-stock option.
        /// </summary>
        public string StockLevel = "All";
        /// <summary>
        /// Sent as the BatchWise parameter. It also decides whether the warehouse-stock button is
        /// visible, whether the ledger form gets the row's Autobarcode, and the dialog's batch-wise
        /// checkbox.
        /// </summary>
        public bool IsBatchwiseStockreport = true;
        /// <summary>
        /// Passed as-is to the stored procedure and the options dialog, and stays null unless set
        /// from outside.
        /// </summary>
        public string ValuationMethod;
        public string ValuationMethodName = "";
        /// <summary>
        /// Exactly "List" runs ERP_StockList; any other value, including the empty default, runs
        /// ERP_StockReport.
        /// </summary>
        public string ReportType = "";
        DataTable dtStockReport = new DataTable();
        /// <summary>
        /// Each of the three overlay panels holds a code label, a name label and a read-only grid.
        /// The toggle handlers and ShowReport hide the other panels, so at most one is left visible
        /// at a time.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlBranchwiseStock;
        private ZenbeVia.Windows.Forms.Label lblBranchStockPCode;
        private ZenbeVia.Windows.Forms.DataGridView dgvBranchwiseStock;
        private ZenbeVia.Windows.Forms.Label lblBranchStokProductName;
        private ZenbeVia.Windows.Forms.Button btnStockList;
        /// <summary>
        /// Shown by the Load handler only under synchronization on a non-server database. When it
        /// is checked, LoadBranchStock replaces the local branch stock with the result from
        /// SyncFramework.
        /// </summary>
        private ZenbeVia.Windows.Forms.CheckBox chkShowServerStock;
        private ZenbeVia.Windows.Forms.Button btnWarehouseStockList;
        private ZenbeVia.Windows.Forms.Button btnSerials;
        private ZenbeVia.Windows.Forms.Panel pnlWarehousewiseStock;
        private ZenbeVia.Windows.Forms.Label lblWarehouseProductCode;
        private ZenbeVia.Windows.Forms.DataGridView dgvWarehouseWiseStock;
        private ZenbeVia.Windows.Forms.Label lblWarehouseStockProductName;
        private ZenbeVia.Windows.Forms.Panel pnlSerial;
        private ZenbeVia.Windows.Forms.Label lblSerialProductName;
        private ZenbeVia.Windows.Forms.DataGridView dgvSerial;
        private ZenbeVia.Windows.Forms.Label lblSerialCode;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// AsonDate is set before InitializeComponent, so it is ready before any handler runs. The
        /// constructor then turns on the options button and the grid's filter row, footer and
        /// horizontal scrollbar, and wires the handlers for double-click, refresh, editor display
        /// and focused-row change.
        /// </summary>
        public frmStockReports()
        {
            this.AsonDate = General.SoftwareDate.Date;
            InitializeComponent();
            this.GridViewCode = "SGR1";
            this.btnOptions.Visible = true;
            this.btnOptions.Click += BtnOptions_Click;
            this.dgvMaster.OptionsView.ShowAutoFilterRow = true;
            this.dgvMaster.OptionsView.ShowFooter = true;
            this.dgvMaster.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.dgvMaster.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Default;
            // Cells must be editable so that clicking one opens an in-place editor.
            // DgvMaster_ShownEditor hooks the ledger double-click onto that editor, and the view's
            // own DoubleClick handler is empty.
            this.dgvMaster.OptionsBehavior.Editable = true;
            this.dgvMaster.DoubleClick += this.DgvMaster_DoubleClick;
            this.btnRefresh.Click += this.BtnRefresh_Click;
            this.dgvMaster.ShownEditor += this.DgvMaster_ShownEditor;
            this.dgvMaster.FocusedRowChanged += this.DgvMaster_FocusedRowChanged1;
        }

        /// <summary>
        /// Keeps the open side panel in step with the selection. The checks run in order: branch,
        /// then warehouse, then serial. Any exception from the load is swallowed, so a bad row
        /// leaves the panel's previous content.
        /// </summary>
        private void DgvMaster_FocusedRowChanged1(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (pnlBranchwiseStock.Visible)
                {
                    LoadBranchStock();
                }
                else if (pnlWarehousewiseStock.Visible)
                {
                    LoadWarehouseStock();
                }
                else if (pnlSerial.Visible)
                {
                    LoadSerialStock();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Hides the other two panels and toggles the serial panel. It then docks the panel at the
        /// right: if Right is 1126, the 266-wide panel gets Left 860. The panel's Top is aligned
        /// with the branch panel's Top (2 in the designer).
        /// </summary>
        private void btnSerials_Click(object sender, EventArgs e)
        {
            pnlBranchwiseStock.Visible = false;
            pnlWarehousewiseStock.Visible = false;
            pnlSerial.Visible = !pnlSerial.Visible;
            pnlSerial.Left = Right - pnlSerial.Width;
            pnlSerial.Top = pnlBranchwiseStock.Top;
            // Runs even when the toggle just hid the panel; LoadSerialStock then returns without
            // querying because it checks Visible.
            LoadSerialStock();
        }

        /// <summary>
        /// Loads serial stock for the first selected master row. The panel is brought to front
        /// before the Visible check, so even a hidden panel is restacked above the other controls.
        /// </summary>
        private void LoadSerialStock(int Rowindex = -1)
        {
            try
            {

                pnlSerial.BringToFront();
                if (pnlSerial.Visible)
                {
                    // With no selection the array is empty, so rowindexes[0] throws. The inner
                    // catch turns that into Isok = false and nothing is loaded; a row that is not
                    // a DataRowView fails the same way.
                    int[] rowindexes = this.dgvMaster.GetSelectedRows();
                    long ProductID = 0;
                    string PCode = "";
                    string PName = "";
                    string WarehouseBarcode = "";
                    bool Isok = false;
                    DataRowView row = null;
                    try
                    {
                        row = (DataRowView)this.dgvMaster.GetRow(rowindexes[0]);
                        Isok = true;
                    }
                    catch (Exception)
                    {
                        Isok = false;
                    }
                    if (Isok)
                    {
                        // These column names must match the stored procedure's output. A missing
                        // column throws, and the outer catch ends the method with the panel
                        // unchanged.
                        ProductID = Convert.ToInt64(row["Product ID"].ToString());
                        PCode = row["Product Code"].ToString();
                        PName = row["Product"].ToString();
                        WarehouseBarcode = row["Autobarcode"].ToString();


                        DataSet ds = new DataSet();

                        // Always passed as zero, so this query does not use the form's WarehouseID
                        // filter.
                        long CurrentWarehouseID = 0;

                        lblSerialProductName.Text = PName;
                        ds = new IxdeNex.Masters.Products().SelectProductWiseSerialStock(ProductID, WarehouseBarcode, CurrentWarehouseID);

                        // Cleared only after the query returns, so an empty result shows an empty
                        // grid. If the query throws, the old serials stay on screen.
                        this.dgvSerial.ClearGridView();

                        // Reset to a placeholder and replaced by the product code only when the
                        // query returns rows.
                        lblSerialCode.Text = "Code :";
                        if (ds.Tables.Count > 0)
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                lblSerialProductName.Text = PName;
                                lblSerialCode.Text = PCode;
                                this.dgvSerial.DataSource = ds.Tables[0];

                                // Hides lookup columns after binding. A missing column throws
                                // after the DataSource is already set, so the data shows but the
                                // remaining column setup is skipped.
                                this.dgvSerial.Columns["PSBarcode"].Visible = false;
                                this.dgvSerial.Columns["PWID"].Visible = false;
                                this.dgvSerial.Columns["WBarcode"].Visible = false;
                                this.dgvSerial.Columns["Serial No"].Width = 130;
                                this.dgvSerial.Columns["Status"].Width = 70;
                            }
                            else
                            {
                                dgvSerial.ClearGridView();
                            }
                    }
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Shows the server-stock checkbox only when MainSettings.MaintainSynchronization is on and
        /// General.IsSyncServerDB is false; otherwise it keeps its designer default of hidden.
        /// </summary>
        private void frmStockReports_Load(object sender, EventArgs e)
        {
            if (MainSettings.MaintainSynchronization && !General.IsSyncServerDB)
            {
                chkShowServerStock.Visible = true;
            }
        }

        /// <summary>
        /// Same toggle pattern as the serial panel, but only Left is set, so Top stays at its
        /// designer value of 49. If anything throws, the panel is hidden again.
        /// </summary>
        private void btnWarehouseStockList_Click(object sender, EventArgs e)
        {
            try
            {
                pnlBranchwiseStock.Visible = false;
                pnlSerial.Visible = false;
                pnlWarehousewiseStock.Visible = !pnlWarehousewiseStock.Visible;
                pnlWarehousewiseStock.Left = Right - pnlWarehousewiseStock.Width;
                LoadWarehouseStock();
            }
            catch (Exception)
            {
                pnlWarehousewiseStock.Visible = false;
            }
        }

        /// <summary>
        /// Queries warehouse-wise stock by product ID alone, without the row's Autobarcode. Unlike
        /// the other two loaders it does not bring its panel to front.
        /// </summary>
        private void LoadWarehouseStock()
        {
            try
            {
                if (pnlWarehousewiseStock.Visible == true)
                {
                    int[] rowindexes = this.dgvMaster.GetSelectedRows();
                    long ProductID = 0;
                    string PCode = "";
                    string PName = "";
                    bool Isok = false;
                    DataRowView row = null;
                    try
                    {
                        row = (DataRowView)this.dgvMaster.GetRow(rowindexes[0]);
                        Isok = true;
                    }
                    catch (Exception)
                    {
                        Isok = false;
                    }
                    if (Isok)
                    {
                        ProductID = Convert.ToInt64(row["Product ID"].ToString());
                        PCode = row["Product Code"].ToString();
                        PName = row["Product"].ToString();

                        // Hides the branch panel again, so the branch panel is off even when this
                        // is reached by a row change.
                        pnlBranchwiseStock.Visible = false;
                        DataSet ds = new DataSet();

                        // The code label is blanked before the query. If no rows come back, it
                        // stays blank and the name label keeps its last text.
                        lblWarehouseProductCode.Text = "";

                        this.dgvWarehouseWiseStock.ClearGridView();

                        ds = new IxdeNex.Masters.Products().GetAllProductStockWarehouseWiseUsingAutobarcode(ProductID);
                        if (ds.Tables.Count > 0)
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                lblWarehouseStockProductName.Text = PName;
                                lblWarehouseProductCode.Text = PCode;
                                this.dgvWarehouseWiseStock.DataSource = ds.Tables[0];

                                // Hides the batch-wise flag column from the warehouse result; the
                                // name must exist in the returned table.
                                this.dgvWarehouseWiseStock.Columns["Batch wise"].Visible = false;
                            }
                            else
                            {
                                dgvWarehouseWiseStock.ClearGridView();
                            }
                    }
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Hides the other two panels, toggles the branch panel and docks it at the form's right
        /// edge. Only Left is set, so Top stays at its designer value of 2.
        /// </summary>
        private void btnStockList_Click(object sender, EventArgs e)
        {
            pnlSerial.Visible = false;
            pnlWarehousewiseStock.Visible = false;
            pnlBranchwiseStock.Visible = !pnlBranchwiseStock.Visible;
            pnlBranchwiseStock.Left = Right - pnlBranchwiseStock.Width;
            LoadBranchStock();
        }

        /// <summary>
        /// Unlike the other two loaders, it reads the row without checking Isok. With no selection
        /// the row is null, so the next read throws and the outer catch ends the method after the
        /// warehouse panel has been hidden.
        /// </summary>
        private void LoadBranchStock(int Rowindex = -1)
        {
            try
            {
                pnlBranchwiseStock.BringToFront();
                if (pnlBranchwiseStock.Visible == true)
                {
                    int[] rowindexes = this.dgvMaster.GetSelectedRows();
                    long ProductID = 0;
                    string PCode = "";
                    string PName = "";
                    bool Isok = false;
                    DataRowView row = null;
                    try
                    {
                        row = (DataRowView)this.dgvMaster.GetRow(rowindexes[0]);
                        Isok = true;
                    }
                    catch (Exception)
                    {
                        Isok = false;
                    }
                    pnlWarehousewiseStock.Visible = false;

                    DataSet ds = new DataSet();
                    ProductID = Convert.ToInt64(row["Product ID"].ToString());
                    PCode = row["Product Code"].ToString();
                    PName = row["Product"].ToString();

                    lblBranchStokProductName.Text = PName;
                    lblBranchStockPCode.Text = "";
                    // The local branch stock query always runs first, so its result remains if the
                    // sync call below throws.
                    ds = new IxdeNex.Masters.Products().GetAllBranchProductStock(ProductID, PCode);

                    if (MainSettings.MaintainSynchronization && chkShowServerStock.Checked)
                    {
                        try
                        {
                            // The sync call takes the product ID as a string and replaces the
                            // local result entirely; it is not merged.
                            ds = new SyncFramework().GetAllBranchProductStock(ProductID.ToString(), PCode);
                        }
                        catch (Exception ex) { }
                    }

                    // Cleared before binding, so a result with no rows leaves the grid empty. A
                    // DataSet with no tables also leaves the grid empty and both labels unchanged
                    // from the lines above.
                    dgvBranchwiseStock.ClearGridView();
                    if (ds.Tables.Count > 0)
                        if (ds.Tables[0].Rows.Count > 0)
                        {

                            lblBranchStokProductName.Text = PName;
                            lblBranchStockPCode.Text = PCode;
                            this.dgvBranchwiseStock.DataSource = ds.Tables[0];
                        }
                        else
                        {
                            dgvBranchwiseStock.ClearGridView();
                        }
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Removing the handler before adding it means an editor instance that is shown again stays
        /// subscribed only once, so one double-click opens one ledger form.
        /// </summary>
        private void DgvMaster_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            view.ActiveEditor.DoubleClick -= ActiveEditor_DoubleClick;
            view.ActiveEditor.DoubleClick += ActiveEditor_DoubleClick;
        }

        /// <summary>
        /// The sender is the in-place editor, whose Parent is the grid control. The mouse position
        /// is converted to grid client coordinates and hit-tested, and a ledger opens only when the
        /// point lies on a row or a row cell.
        /// </summary>
        private void ActiveEditor_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.BaseEdit be = (DevExpress.XtraEditors.BaseEdit)sender;
                DevExpress.XtraGrid.GridControl gc = be.Parent as DevExpress.XtraGrid.GridControl;
                if (gc != null)
                {
                    DevExpress.XtraGrid.Views.Grid.GridView gv = gc.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                    if (gv != null)
                    {
                        Point clientMousePos = gc.PointToClient(System.Windows.Forms.Control.MousePosition);
                        DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = gv.CalcHitInfo(clientMousePos);
                        DataRowView row = null;

                        if (hi.InRow || hi.InRowCell)
                        {
                            // The row comes from dgvMaster by the hit row handle, not from the
                            // editor's value. A group row yields no DataRowView and fails the
                            // cast, which the outer catch swallows.
                            row = (DataRowView)this.dgvMaster.GetRow(hi.RowHandle);
                            try
                            {
                                long ProductID = Convert.ToInt64(row["Product ID"].ToString());
                                string autobarcode = "";
                                if (IsBatchwiseStockreport)
                                {
                                    autobarcode = row["Autobarcode"].ToString();
                                }
                                GridviewReports.frmStockLedgerReport frm = new GridviewReports.frmStockLedgerReport();
                                frm.ProductID = ProductID;
                                frm.WarehouseID = WarehouseID;
                                frm.ShowBatchwise = IsBatchwiseStockreport;
                                frm.Autobarcode = autobarcode;
                                frm.Warehouse = Warehouse;
                                // Builds the title as dash, name, dash, code, so product "Pen"
                                // with code "P001" gives "-Pen-P001".
                                frm.ProductName1 = "-" + row["Product"].ToString() + "-" + row["Product Code"].ToString();
                                frm.ToDate = AsonDate;
                                // The ledger covers from the start of the financial period to
                                // AsonDate. It opens as an MDI child of the main form and does not
                                // block this form.
                                frm.FromDate = General.FINANCIALPERIODFROM;
                                frm.MdiParent = General.objFrmMain;
                                frm.Show();
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Reruns the whole query through ShowReport, and any exception is swallowed so the grid
        /// keeps its current content.
        /// </summary>
        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                ShowReport();
            }
            catch (Exception ex)
            {
            }
        }

        private void DgvMaster_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Pre-fills the dialog from the form's filter fields; the standard-format checkbox is
        /// always checked. The StockLevel switch uses the same six strings as the filter in
        /// ShowReport, so both must change together.
        /// </summary>
        private void BtnOptions_Click(object sender, EventArgs e)
        {
            try
            {
                GridviewReports.frmStockReportDialogue frm = new GridviewReports.frmStockReportDialogue();
                frm.ProductGroupID = ProductGroupID;
                frm.ProductID = ProductID;
                frm.BrandID = BrandID;
                frm.SupplierID = SupplierID;
                frm.WarehouseID = WarehouseID;
                frm.ProductCategoryID = ProductCategoryID;
                frm.chkBatchWise.Checked = IsBatchwiseStockreport;
                frm.ValuationMethod = ValuationMethod;
                frm.ReportType = ReportType;
                frm.Location = Location;
                frm.dtpAsOnDate.Value = this.AsonDate;

                frm.chkStdFormat.Checked = true;
                switch (StockLevel)
                {
                    case "Negative":
                        frm.rbNegativeStock.Checked = true;
                        break;
                    case "Positive":
                        frm.rbPositiveStock.Checked = true;
                        break;
                    case "Zero":
                        frm.rbZeroStock.Checked = true;
                        break;
                    case "Above Max":
                        frm.rbAboveMaxStock.Checked = true;
                        break;
                    case "Below Min":
                        frm.rbBelowMinStock.Checked = true;
                        break;
                    case "Below Reorderlevel":
                        frm.rbBelowReorderlevel.Checked = true;
                        break;
                    default:
                        frm.rbAllStock.Checked = true;
                        break;
                }

                // Shown modally; the dialog's return value is not read here.
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
            }
        }

        private void DgvMaster_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                int[] rowindexes = this.dgvMaster.GetSelectedRows();
                bool Isok = false;
                DataRowView row = null;
                try
                {
                    row = (DataRowView)this.dgvMaster.GetRow(rowindexes[0]);
                    Isok = true;
                }
                catch (Exception)
                {
                    Isok = false;
                }
            }
            catch (Exception)
            {

            }
        }

        private void DgvMaster_Click(object sender, EventArgs e)
        {
        }

        private void DgvMaster_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the parameter list from the filter fields and runs the stored procedure chosen by
        /// ReportType. The branch comes from General.BRANCHID, not from a field of this form.
        /// </summary>
        private DataSet getStockReport()
        {
            DataSet ds = new DataSet();
            DateTime AsonDate1;
            AsonDate1 = new DateTime();
            // Clamps future dates: if AsonDate is tomorrow or today, today's date is used; an
            // earlier date passes through as is.
            if (AsonDate >= DateTime.Today)
            {
                // The conversion goes through a current-culture string and gives today's date at
                // midnight.
                AsonDate1 = Convert.ToDateTime(DateTime.Today.Date.ToString());
            }
            else
            {
                AsonDate1 = AsonDate;
            }
            long BranchID = 0;
            BranchID = General.BRANCHID;
            // Each row is a parameter name and its value, in the order handed to
            // DB.ExecuteQuery_SP.
            object[,] param = {
                                  { "BranchID", BranchID },
                                  { "ProductGroupID", ProductGroupID },
                                  { "ProductID", ProductID },
                                  { "BrandID", BrandID },
                                  { "ProductCategoryID", ProductCategoryID },
                                  {"WarehouseID",WarehouseID},
                                  {"AsOnDate",AsonDate1},
                                  {"SupplierID",SupplierID},
                                  {"ValuationMethod",ValuationMethod},
                                  {"BatchWise",IsBatchwiseStockreport},
                                  {"Barcode",Barcode},
                                  {"ProductCode",ProductCode},
                                  {"GroupCategoryID",GroupCategoryID},
                                  {"SectionID",SectionID},
                                  {"Location",Location }
                              };
            if (ReportType == "List")
            {
                ds = DB.ExecuteQuery_SP("ERP_StockList", param);
            }
            else
            {
                ds = DB.ExecuteQuery_SP("ERP_StockReport", param);
            }
            return ds;
        }

        /// <summary>
        /// Entry point for loading the report, also called by the refresh button. It closes all
        /// side panels so they cannot show data for rows that are about to be replaced.
        /// </summary>
        public void ShowReport()
        {
            DataSet ds = new DataSet();

            // The warehouse-stock button is offered only for batch-wise reports.
            btnWarehouseStockList.Visible = IsBatchwiseStockreport;

            pnlSerial.Visible = pnlBranchwiseStock.Visible = pnlWarehousewiseStock.Visible = false;

            ds = getStockReport();

            // When the query returns no rows, the grid is rebound to the empty result and the
            // title is updated, so the previous result does not stay on screen.
            if (ds.Tables.Count > 0)
            {
                DataView dv = new DataView();
                dv = ds.Tables[0].DefaultView;

                // Each level maps to a DataView row filter on the result's columns. Two-column
                // filters compare row by row: with Balance Qty 12 and Maximum Stock 10, the row
                // passes "Above Max".
                if (StockLevel == "Negative")
                {
                    dv.RowFilter = "[Balance Qty] < 0";
                }
                else if (StockLevel == "Positive")
                {
                    dv.RowFilter = "[Balance Qty] > 0";
                }
                else if (StockLevel == "Zero")
                {
                    dv.RowFilter = "[Balance Qty] = 0";
                }
                else if (StockLevel == "Above Max")
                {
                    dv.RowFilter = "[Balance Qty] > [Maximum Stock]";
                }
                else if (StockLevel == "Below Min")
                {
                    dv.RowFilter = "[Balance Qty] < [Minimum Stock]";
                }
                else if (StockLevel == "Below Reorderlevel")
                {
                    dv.RowFilter = "[Balance Qty] < [Re-Order Level]";
                }


                DataTable dt = new DataTable();
                // ToTable copies only the rows passing the filter, so the grid's sums and filter
                // row work on that subset alone.
                dt = dv.ToTable();

                // Uses the unclamped AsonDate, so a future date still appears in the title
                // although the data is as of today.
                this.Title = "As On " + AsonDate.ToString("dd-MMM-yyyy");
                try
                {
                    // Every column name below must exist in the procedure's result. The first
                    // missing one throws and skips the rest of the column setup, but the data
                    // stays bound.
                    gdMaster.DataSource = dt;
                    this.dgvMaster.Columns["Product ID"].Visible = false;
                    this.dgvMaster.Columns["Product Code"].Visible = false;
                    this.dgvMaster.Columns["Group ID"].Visible = false;
                    this.dgvMaster.Columns["Brand ID"].Visible = false;
                    this.dgvMaster.Columns["Category ID"].Visible = false;
                    this.dgvMaster.Columns["Warehouse ID"].Visible = false;
                    this.dgvMaster.Columns["OBQty"].Visible = false;
                    this.dgvMaster.Columns["InwardQty"].Visible = false;
                    this.dgvMaster.Columns["OutwardQty"].Visible = false;
                    this.dgvMaster.Columns["Opening Value"].Visible = false;
                    this.dgvMaster.Columns["WRate"].Visible = false;
                    this.dgvMaster.Columns["Value"].Visible = false;
                    this.dgvMaster.Columns["Price List1"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    this.dgvMaster.Columns["Price List1"].DisplayFormat.FormatString = ZenbeVia.General.Currency_Format;
                    this.dgvMaster.Columns["Sales Rate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    this.dgvMaster.Columns["Sales Rate"].DisplayFormat.FormatString = ZenbeVia.General.Currency_Format;
                    this.dgvMaster.Columns["Batch wise"].Visible = false;
                    this.dgvMaster.Columns["Primary Unit ID"].Visible = false;
                    this.dgvMaster.Columns["Category"].Visible = false;

                    // Groups rows by Supplier. The group summaries are cleared before they are
                    // added, so repeated ShowReport calls do not stack duplicate sums.
                    this.dgvMaster.Columns["Supplier"].GroupIndex = 1;
                    this.dgvMaster.GroupSummary.Clear();
                    this.dgvMaster.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "InwardValue", dgvMaster.Columns["Inward Value"], "{0:" + ZenbeVia.General.Currency_Format + "}");
                    this.dgvMaster.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "Balance Value", dgvMaster.Columns["Balance Value"], "{0:" + ZenbeVia.General.Currency_Format + "}");
                    this.dgvMaster.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "Opening Value", dgvMaster.Columns["Opening Value"], "{0:" + ZenbeVia.General.Currency_Format + "}");

                    // Footer summaries are cleared for the same reason. Balance Qty and Price
                    // List1 are summed with the currency format, and Product shows a row count.
                    this.dgvMaster.Columns["Balance Qty"].Summary.Clear();
                    this.dgvMaster.Columns["Opening Value"].Summary.Clear();
                    this.dgvMaster.Columns["Price List1"].Summary.Clear();
                    this.dgvMaster.Columns["Product"].Summary.Clear();
                    this.dgvMaster.Columns["Balance Qty"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "SumBalance", "{0:" + ZenbeVia.General.Currency_Format + "}");
                    this.dgvMaster.Columns["Opening Value"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "SumOBV", "{0:" + ZenbeVia.General.Currency_Format + "}");
                    this.dgvMaster.Columns["Price List1"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "SumSRate", "{0:" + ZenbeVia.General.Currency_Format + "}");

                    this.dgvMaster.Columns["Product"].Summary.Add(DevExpress.Data.SummaryItemType.Count, "Itemcount", "{0}");
                }
                catch (Exception ex)
                {
                }
                // Runs after binding and column setup, and also when that setup threw, because it
                // sits outside the try.
                RestoreLayout();
            }
        }

        /// <summary>
        /// Disposes the designer's component container only when disposing explicitly, then lets
        /// the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.pnlBranchwiseStock = new ZenbeVia.Windows.Forms.Panel();
            this.lblBranchStockPCode = new ZenbeVia.Windows.Forms.Label();
            this.dgvBranchwiseStock = new ZenbeVia.Windows.Forms.DataGridView();
            this.lblBranchStokProductName = new ZenbeVia.Windows.Forms.Label();
            this.btnStockList = new ZenbeVia.Windows.Forms.Button();
            this.chkShowServerStock = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnWarehouseStockList = new ZenbeVia.Windows.Forms.Button();
            this.btnSerials = new ZenbeVia.Windows.Forms.Button();
            this.pnlWarehousewiseStock = new ZenbeVia.Windows.Forms.Panel();
            this.lblWarehouseProductCode = new ZenbeVia.Windows.Forms.Label();
            this.dgvWarehouseWiseStock = new ZenbeVia.Windows.Forms.DataGridView();
            this.lblWarehouseStockProductName = new ZenbeVia.Windows.Forms.Label();
            this.pnlSerial = new ZenbeVia.Windows.Forms.Panel();
            this.lblSerialCode = new ZenbeVia.Windows.Forms.Label();
            this.lblSerialProductName = new ZenbeVia.Windows.Forms.Label();
            this.dgvSerial = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnlBranchwiseStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBranchwiseStock)).BeginInit();
            this.pnlWarehousewiseStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehouseWiseStock)).BeginInit();
            this.pnlSerial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerial)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBranchwiseStock
            // 
            this.pnlBranchwiseStock.ControlCode = null;
            this.pnlBranchwiseStock.Controls.Add(this.lblBranchStockPCode);
            this.pnlBranchwiseStock.Controls.Add(this.dgvBranchwiseStock);
            this.pnlBranchwiseStock.Controls.Add(this.lblBranchStokProductName);
            this.pnlBranchwiseStock.Location = new System.Drawing.Point(845, 2);
            this.pnlBranchwiseStock.Name = "pnlBranchwiseStock";
            this.pnlBranchwiseStock.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlBranchwiseStock.Size = new System.Drawing.Size(281, 451);
            this.pnlBranchwiseStock.TabIndex = 136;
            this.pnlBranchwiseStock.Visible = false;
            // 
            // lblBranchStockPCode
            // 
            this.lblBranchStockPCode.AutoSize = true;
            this.lblBranchStockPCode.ControlCode = null;
            this.lblBranchStockPCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblBranchStockPCode.ForeColor = System.Drawing.Color.Red;
            this.lblBranchStockPCode.Location = new System.Drawing.Point(3, 2);
            this.lblBranchStockPCode.Name = "lblBranchStockPCode";
            this.lblBranchStockPCode.Size = new System.Drawing.Size(39, 17);
            this.lblBranchStockPCode.TabIndex = 124;
            this.lblBranchStockPCode.Text = "_____";
            // 
            // dgvBranchwiseStock
            // 
            this.dgvBranchwiseStock.AllowUserToAddRows = false;
            this.dgvBranchwiseStock.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvBranchwiseStock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBranchwiseStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBranchwiseStock.ControlCode = null;
            this.dgvBranchwiseStock.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBranchwiseStock.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBranchwiseStock.FirstVisibleWritableColumnIndex = 0;
            this.dgvBranchwiseStock.GridViewCode = "SGR";
            this.dgvBranchwiseStock.LastKey = System.Windows.Forms.Keys.None;
            this.dgvBranchwiseStock.Location = new System.Drawing.Point(3, 44);
            this.dgvBranchwiseStock.MoveToNextOnEnterKey = true;
            this.dgvBranchwiseStock.Name = "dgvBranchwiseStock";
            this.dgvBranchwiseStock.ReadOnly = true;
            this.dgvBranchwiseStock.RequiredColumnIndex = 0;
            this.dgvBranchwiseStock.RowHeadersVisible = false;
            this.dgvBranchwiseStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBranchwiseStock.ShowAutoSummary = false;
            this.dgvBranchwiseStock.ShowSummaryRow = false;
            this.dgvBranchwiseStock.Size = new System.Drawing.Size(275, 382);
            this.dgvBranchwiseStock.TabIndex = 112;
            this.dgvBranchwiseStock.UserNavigation = false;
            // 
            // lblBranchStokProductName
            // 
            this.lblBranchStokProductName.AutoSize = true;
            this.lblBranchStokProductName.ControlCode = null;
            this.lblBranchStokProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblBranchStokProductName.ForeColor = System.Drawing.Color.Blue;
            this.lblBranchStokProductName.Location = new System.Drawing.Point(3, 24);
            this.lblBranchStokProductName.Name = "lblBranchStokProductName";
            this.lblBranchStokProductName.Size = new System.Drawing.Size(95, 17);
            this.lblBranchStokProductName.TabIndex = 123;
            this.lblBranchStokProductName.Text = "Product Group";
            // 
            // btnStockList
            // 
            this.btnStockList.ButtonValue = null;
            this.btnStockList.ControlCode = null;
            this.btnStockList.Location = new System.Drawing.Point(556, 0);
            this.btnStockList.Name = "btnStockList";
            this.btnStockList.Size = new System.Drawing.Size(100, 24);
            this.btnStockList.TabIndex = 137;
            this.btnStockList.Text = "Branch Stock";
            this.btnStockList.UseVisualStyleBackColor = true;
            this.btnStockList.Click += new System.EventHandler(this.btnStockList_Click);
            // 
            // chkShowServerStock
            // 
            this.chkShowServerStock.AutoFoucsToNextControl = true;
            this.chkShowServerStock.AutoSize = true;
            this.chkShowServerStock.ControlCode = null;
            this.chkShowServerStock.ControlValue = null;
            this.chkShowServerStock.Location = new System.Drawing.Point(723, 4);
            this.chkShowServerStock.Name = "chkShowServerStock";
            this.chkShowServerStock.Size = new System.Drawing.Size(116, 17);
            this.chkShowServerStock.TabIndex = 138;
            this.chkShowServerStock.Text = "Show Server Stock";
            this.chkShowServerStock.UseVisualStyleBackColor = true;
            this.chkShowServerStock.Visible = false;
            // 
            // btnWarehouseStockList
            // 
            this.btnWarehouseStockList.ButtonValue = null;
            this.btnWarehouseStockList.ControlCode = null;
            this.btnWarehouseStockList.Location = new System.Drawing.Point(556, 24);
            this.btnWarehouseStockList.Name = "btnWarehouseStockList";
            this.btnWarehouseStockList.Size = new System.Drawing.Size(100, 24);
            this.btnWarehouseStockList.TabIndex = 142;
            this.btnWarehouseStockList.Text = "Godownwise Stock";
            this.btnWarehouseStockList.UseVisualStyleBackColor = true;
            this.btnWarehouseStockList.Visible = false;
            this.btnWarehouseStockList.Click += new System.EventHandler(this.btnWarehouseStockList_Click);
            // 
            // btnSerials
            // 
            this.btnSerials.ButtonValue = null;
            this.btnSerials.ControlCode = null;
            this.btnSerials.Location = new System.Drawing.Point(450, 0);
            this.btnSerials.Name = "btnSerials";
            this.btnSerials.Size = new System.Drawing.Size(100, 24);
            this.btnSerials.TabIndex = 143;
            this.btnSerials.Text = "Serials";
            this.btnSerials.UseVisualStyleBackColor = true;
            this.btnSerials.Click += new System.EventHandler(this.btnSerials_Click);
            // 
            // pnlWarehousewiseStock
            // 
            this.pnlWarehousewiseStock.ControlCode = null;
            this.pnlWarehousewiseStock.Controls.Add(this.lblWarehouseProductCode);
            this.pnlWarehousewiseStock.Controls.Add(this.dgvWarehouseWiseStock);
            this.pnlWarehousewiseStock.Controls.Add(this.lblWarehouseStockProductName);
            this.pnlWarehousewiseStock.Location = new System.Drawing.Point(824, 49);
            this.pnlWarehousewiseStock.Name = "pnlWarehousewiseStock";
            this.pnlWarehousewiseStock.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlWarehousewiseStock.Size = new System.Drawing.Size(299, 448);
            this.pnlWarehousewiseStock.TabIndex = 144;
            this.pnlWarehousewiseStock.Visible = false;
            // 
            // lblWarehouseProductCode
            // 
            this.lblWarehouseProductCode.AutoSize = true;
            this.lblWarehouseProductCode.ControlCode = null;
            this.lblWarehouseProductCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblWarehouseProductCode.ForeColor = System.Drawing.Color.Red;
            this.lblWarehouseProductCode.Location = new System.Drawing.Point(3, 3);
            this.lblWarehouseProductCode.Name = "lblWarehouseProductCode";
            this.lblWarehouseProductCode.Size = new System.Drawing.Size(39, 17);
            this.lblWarehouseProductCode.TabIndex = 124;
            this.lblWarehouseProductCode.Text = "_____";
            // 
            // dgvWarehouseWiseStock
            // 
            this.dgvWarehouseWiseStock.AllowUserToAddRows = false;
            this.dgvWarehouseWiseStock.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvWarehouseWiseStock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvWarehouseWiseStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWarehouseWiseStock.ControlCode = null;
            this.dgvWarehouseWiseStock.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWarehouseWiseStock.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvWarehouseWiseStock.FirstVisibleWritableColumnIndex = 0;
            this.dgvWarehouseWiseStock.GridViewCode = "SGR";
            this.dgvWarehouseWiseStock.LastKey = System.Windows.Forms.Keys.None;
            this.dgvWarehouseWiseStock.Location = new System.Drawing.Point(3, 43);
            this.dgvWarehouseWiseStock.MoveToNextOnEnterKey = true;
            this.dgvWarehouseWiseStock.Name = "dgvWarehouseWiseStock";
            this.dgvWarehouseWiseStock.ReadOnly = true;
            this.dgvWarehouseWiseStock.RequiredColumnIndex = 0;
            this.dgvWarehouseWiseStock.RowHeadersVisible = false;
            this.dgvWarehouseWiseStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWarehouseWiseStock.ShowAutoSummary = false;
            this.dgvWarehouseWiseStock.ShowSummaryRow = false;
            this.dgvWarehouseWiseStock.Size = new System.Drawing.Size(291, 400);
            this.dgvWarehouseWiseStock.TabIndex = 112;
            this.dgvWarehouseWiseStock.UserNavigation = false;
            // 
            // lblWarehouseStockProductName
            // 
            this.lblWarehouseStockProductName.AutoSize = true;
            this.lblWarehouseStockProductName.ControlCode = null;
            this.lblWarehouseStockProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblWarehouseStockProductName.ForeColor = System.Drawing.Color.Blue;
            this.lblWarehouseStockProductName.Location = new System.Drawing.Point(3, 20);
            this.lblWarehouseStockProductName.Name = "lblWarehouseStockProductName";
            this.lblWarehouseStockProductName.Size = new System.Drawing.Size(95, 17);
            this.lblWarehouseStockProductName.TabIndex = 123;
            this.lblWarehouseStockProductName.Text = "Product Group";
            // 
            // pnlSerial
            // 
            this.pnlSerial.ControlCode = null;
            this.pnlSerial.Controls.Add(this.lblSerialCode);
            this.pnlSerial.Controls.Add(this.lblSerialProductName);
            this.pnlSerial.Controls.Add(this.dgvSerial);
            this.pnlSerial.Location = new System.Drawing.Point(431, 116);
            this.pnlSerial.Name = "pnlSerial";
            this.pnlSerial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSerial.Size = new System.Drawing.Size(266, 350);
            this.pnlSerial.TabIndex = 145;
            this.pnlSerial.Visible = false;
            // 
            // lblSerialCode
            // 
            this.lblSerialCode.AutoSize = true;
            this.lblSerialCode.ControlCode = null;
            this.lblSerialCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblSerialCode.ForeColor = System.Drawing.Color.Red;
            this.lblSerialCode.Location = new System.Drawing.Point(6, 3);
            this.lblSerialCode.Name = "lblSerialCode";
            this.lblSerialCode.Size = new System.Drawing.Size(39, 17);
            this.lblSerialCode.TabIndex = 125;
            this.lblSerialCode.Text = "_____";
            // 
            // lblSerialProductName
            // 
            this.lblSerialProductName.AutoSize = true;
            this.lblSerialProductName.ControlCode = null;
            this.lblSerialProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblSerialProductName.ForeColor = System.Drawing.Color.Blue;
            this.lblSerialProductName.Location = new System.Drawing.Point(5, 19);
            this.lblSerialProductName.Name = "lblSerialProductName";
            this.lblSerialProductName.Size = new System.Drawing.Size(95, 17);
            this.lblSerialProductName.TabIndex = 123;
            this.lblSerialProductName.Text = "Serial No";
            // 
            // dgvSerial
            // 
            this.dgvSerial.AllowUserToAddRows = false;
            this.dgvSerial.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSerial.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvSerial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSerial.ControlCode = null;
            this.dgvSerial.CustomeErrorText = "";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSerial.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSerial.FirstVisibleWritableColumnIndex = 0;
            this.dgvSerial.GridViewCode = "SGR";
            this.dgvSerial.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSerial.Location = new System.Drawing.Point(3, 40);
            this.dgvSerial.MoveToNextOnEnterKey = true;
            this.dgvSerial.Name = "dgvSerial";
            this.dgvSerial.ReadOnly = true;
            this.dgvSerial.RequiredColumnIndex = 0;
            this.dgvSerial.RowHeadersVisible = false;
            this.dgvSerial.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSerial.ShowAutoSummary = false;
            this.dgvSerial.ShowSummaryRow = false;
            this.dgvSerial.Size = new System.Drawing.Size(260, 312);
            this.dgvSerial.TabIndex = 112;
            this.dgvSerial.UserNavigation = false;
            // 
            // StockReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1126, 423);
            this.Controls.Add(this.pnlSerial);
            this.Controls.Add(this.pnlWarehousewiseStock);
            this.Controls.Add(this.btnSerials);
            this.Controls.Add(this.btnWarehouseStockList);
            this.Controls.Add(this.chkShowServerStock);
            this.Controls.Add(this.btnStockList);
            this.Controls.Add(this.pnlBranchwiseStock);
            this.Name = "StockReports";
            this.Text = "Stock Report";
            this.Load += new System.EventHandler(this.frmStockReports_Load);
            this.Controls.SetChildIndex(this.pnlBranchwiseStock, 0);
            this.Controls.SetChildIndex(this.btnStockList, 0);
            this.Controls.SetChildIndex(this.chkShowServerStock, 0);
            this.Controls.SetChildIndex(this.btnWarehouseStockList, 0);
            this.Controls.SetChildIndex(this.btnSerials, 0);
            this.Controls.SetChildIndex(this.pnlWarehousewiseStock, 0);
            this.Controls.SetChildIndex(this.pnlSerial, 0);
            this.pnlBranchwiseStock.ResumeLayout(false);
            this.pnlBranchwiseStock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBranchwiseStock)).EndInit();
            this.pnlWarehousewiseStock.ResumeLayout(false);
            this.pnlWarehousewiseStock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehouseWiseStock)).EndInit();
            this.pnlSerial.ResumeLayout(false);
            this.pnlSerial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerial)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
