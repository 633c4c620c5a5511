/*
 * Shows a popup list of active products in a DevExpress grid so the user can tick one or more of
 * them. On Enter, each ticked row's AutoBarCode, ProductBatchID and warehouse are written into
 * General.listItemSelected and the form closes. The product list is cached in static tables on
 * General and split into sales and purchase copies; the voucher type decides which copy is bound.
 * The list is fetched from the database again only when the cache is empty, when the warehouse
 * differs from the last load, or on Refresh. The parameterized constructor presets auto-filter
 * conditions from a passed code or name and opens the filter row for typing, while panels below
 * show per-warehouse stock and, while Ctrl is held, the unit prices of the focused batch. Grid
 * layouts are saved, restored and reset through stored procedures keyed by branch, view code and
 * design name, and two checkbox states are kept in small files in the working directory.
 */
using IxdeNex.Masters;
using ZenbeVia;
using static ZenbeVia.Settings;
using System;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Collections.Generic;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public class frmItemPopupSelection : System.Windows.Forms.Form
    {
        /// <summary>
        /// Key for the layout stored procedures. The multi-item constructor appends the voucher
        /// type and the first three characters of the language name, so each voucher type and
        /// language keeps its own saved layout.
        /// </summary>
        public string GridViewCode = "frmItemPopupSelection";
        public string DesignName = "Default";
        /// <summary>
        /// Passed to the product query. The value 0 is set when all-warehouse products are wanted.
        /// LoadData compares it with General.LastSelectedWarehouseIDOfItemPopupsSearch to decide
        /// whether the cached tables still fit.
        /// </summary>
        int WarehouseID = 0;
        /// <summary>
        /// Picks the sales or the purchase table in ApplyDataToGrid and becomes part of
        /// GridViewCode; it stays empty when the parameterless constructor is used.
        /// </summary>
        string VrType = "";
        /// <summary>
        /// Stays false until the Shown event. The all-warehouse checkbox handler uses it to tell
        /// the constructor restoring the saved state apart from a user click.
        /// </summary>
        bool isFormLoaded = false;
        /// <summary>
        /// When true, LoadData goes to the database even if the cached tables match the current
        /// warehouse.
        /// </summary>
        bool ReloadStockOnSearch = false;
        /// <summary>
        /// Name text the constructor used for an advanced filter. dgvMaster_ShownEditor copies it
        /// once into the filter-row editor, so the editor shows what the grid is filtered by.
        /// </summary>
        string StartSearchString = "";
        /// <summary>
        /// Chooses prefix patterns (true) or suffix patterns (false) in the code and name filters.
        /// The constructor argument only affects the filters built during construction, because it
        /// is set back to true afterwards.
        /// </summary>
        bool IsInsearch = true;
        int C = 0;
        /// <summary>
        /// Lowered while code itself writes into the filter editor, so
        /// dgvMaster_ColumnFilterChanged does not rebuild the advanced filter from that change.
        /// </summary>
        bool blnNeedFilterAgain = true;

        #region single item code selction
        /// <summary>
        /// With WarehouseID 0 and an empty VrType, ApplyDataToGrid binds the purchase table and no
        /// filters are preset. The Enter/Escape handler is attached after the data is bound.
        /// </summary>
        public frmItemPopupSelection()
        {
            InitializeComponent();
            LoadData();
            gdMaster.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.GdMaster_ProcessGridKey);
        }

        /// <summary>
        /// Order of precedence is preset warehouse, then the counter's warehouse (only when sales
        /// counters are allowed), then the inventory default. For example, preset 0,
        /// AllowSalesCounter true and counter warehouse 3 give 3. The starting value 1 is always
        /// replaced by one of the three branches.
        /// </summary>
        private int GetCurrentSystemWarehouseID()
        {
            int iWarehouse = 1;
            if (General.PRESETWAREHOUSEID > 0)
            {
                iWarehouse = (int)General.PRESETWAREHOUSEID;
            }
            else if (AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
            {
                iWarehouse = (int)General.COUNTERWISEWAREHOUSEID;
            }
            else
            {
                iWarehouse = (int)InventorySettings.defaultWareHouse;
            }
            return iWarehouse;
        }
        /// <summary>
        /// Must run after DataSource is set, because every column is looked up by field name and
        /// used directly. BestFitColumns comes after the fixed widths and hidden flags, so it sizes
        /// the columns that remain visible.
        /// </summary>
        private void InitializeGrid()
        {
            dgvMaster.Columns["ProductID"].Visible = false;
            dgvMaster.Columns["ProdUnitID"].Visible = false;
            dgvMaster.Columns["ProductGroupID"].Visible = false;
            dgvMaster.Columns["PCODE"].Visible = false;
            dgvMaster.Columns["UnitID"].Visible = false;
            dgvMaster.Columns["UnitName"].Visible = false;
            dgvMaster.Columns["ArabicName"].Visible = false;
            dgvMaster.Columns["wwstock"].Visible = false;
            dgvMaster.Columns["WarehouseId"].Visible = false;
            dgvMaster.Columns["WarehouseName"].Visible = false;
            dgvMaster.Columns["ProductBatchID"].Visible = false;
            dgvMaster.Columns["SRate"].Visible = false;
            dgvMaster.Columns["ConvRatio"].Visible = false;
            dgvMaster.Columns["ProductName"].Width = 250;
            dgvMaster.Columns["ArabicName"].Width = 250;
            dgvMaster.BestFitColumns();
            // The warehouse stock grid loads its own stored design under the GridViewCode
            // "dgvWarehouseWiseStock" set in InitializeComponent.
            dgvWarehouseWiseStock.LoadGridViewDesignSettings();
        }
        /// <summary>
        /// Enter confirms and Escape cancels. All other keys pass through untouched. Any exception
        /// is swallowed, so the form stays open if something fails before Close.
        /// </summary>
        private void GdMaster_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // With no box ticked, Enter takes the focused row instead. For example, after
                    // typing a filter and arrowing down to row 2, Enter returns row 2. The check
                    // for a handle of 0 or more keeps the auto-filter row, whose handle is
                    // negative, out of the result.
                    if (dgvMaster.SelectedRowsCount == 0 && dgvMaster.FocusedRowHandle >= 0)
                    {
                        dgvMaster.SelectRow(dgvMaster.FocusedRowHandle);
                    }

                    if (dgvMaster.SelectedRowsCount > 0)
                    {
                        // The list is replaced rather than appended to, so the caller sees only
                        // the rows confirmed in this Enter press.
                        General.listItemSelected = new List<TrnsactionGrid>();
                        TrnsactionGrid BG = new TrnsactionGrid();
                        for (int i = 0; i < dgvMaster.SelectedRowsCount; i++)
                        {
                            BG = new TrnsactionGrid();
                            // Index i walks the same selection that SelectedRowsCount counts,
                            // giving one TrnsactionGrid entry per ticked row.
                            int[] A = dgvMaster.GetSelectedRows();
                            bool rowFound = false;
                            DataRowView dr = null;
                            try
                            {
                                dr = (DataRowView)dgvMaster.GetRow(A[i]);
                                rowFound = true;
                            }
                            catch (Exception ex)
                            {
                                rowFound = false;
                            }

                            BG.AutoBarcode = dr["AutoBarCode"].ToString();
                            BG.ProductBatchID = dr["ProductBatchID"].ToString();
                            // The warehouse columns are read inside their own try, so a failure
                            // there still adds the entry with its barcode and batch values.
                            try
                            {
                                BG.WarehouseID = dr["WarehouseId"].ToString();
                                BG.WarehouseName = dr["WarehouseName"].ToString();
                            }
                            catch (Exception ex)
                            {
                            }
                            General.listItemSelected.Add(BG);
                        }
                        // Close comes only after every ticked row has been copied; the caller
                        // reads General.listItemSelected once the dialog has closed.
                        this.Close();
                    }

                   
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape leaves an empty list, so the caller sees no selection.
                    ZenbeVia.General.listItemSelected = new List<TrnsactionGrid>();
                    this.Close();
                }
            }
            catch (Exception sfex)
            { }
        }

        /// <summary>
        /// Reads the batch ID of grid row r and fetches that batch's unit and price rows. It shows
        /// them in pnlBatchUnitDetails, which sits inside the stock panel to the left of the stock
        /// grid. A batch ID of 0 or less shows nothing. dgvMaster_KeyDown calls it when Ctrl is
        /// pressed, and the panel is hidden again on any other key or when Ctrl is released.
        /// </summary>
        private void ShowProductBatchUnitDetails(int r)
        {
            DataRowView dr = null;
            try
            {
                dr = (DataRowView)dgvMaster.GetRow(r);
            }
            catch (Exception ex)
            {
            }

            long ProductBatchID;
            ProductBatchID = 0;
            ProductBatchID = Convert.ToInt64(dr["ProductBatchID"].ToString());

            if (ProductBatchID > 0)
            {
                DataSet dsProductUnitDetails = new DataSet();
                dsProductUnitDetails = new ProductUnits().SelectProductUnitPriceDetailsForTransactions(ProductBatchID);

                pnlBatchUnitDetails.BringToFront();
                pnlBatchUnitDetails.Visible = true;
                // The unit grid is stretched to the panel's size each time, overriding its
                // designer size.
                dgvProductUnitDetails.Size = pnlBatchUnitDetails.Size;
                dgvProductUnitDetails.Top = 0;
                dgvProductUnitDetails.Left = 0;
                dgvProductUnitDetails.DataSource = dsProductUnitDetails.Tables[0];
                dgvProductUnitDetails.Columns["UnitID"].Visible = false;
                dgvProductUnitDetails.Columns["ProductBatchID"].Visible = false;
                dgvProductUnitDetails.Columns["ProdUnitID"].Visible = false;
                dgvProductUnitDetails.Columns["ConvRatio"].Visible = false;
                dgvProductUnitDetails.Columns["msrate"].Visible = false;
                dgvProductUnitDetails.Columns["AutoBarCode"].Visible = false;
                dgvProductUnitDetails.Columns["MRP"].Visible = false;
                dgvProductUnitDetails.Columns["ConvRatio"].Width = 60;
                dgvProductUnitDetails.Columns["BARCODE"].Width = 70;
                dgvProductUnitDetails.Columns["UnitName"].Width = 70;
                dgvProductUnitDetails.Columns["UnitRemark"].Width = 70;
                dgvProductUnitDetails.Columns["UnitAlterName"].Width = 70;
                dgvProductUnitDetails.Columns["UnitAlterRemark"].Width = 70;
                dgvProductUnitDetails.Columns["SrateIncVat"].Width = 70;
                dgvProductUnitDetails.Columns["MRP"].Width = 70;
                dgvProductUnitDetails.LoadGridViewDesignSettings();
            }
        }

        /// <summary>
        /// Loads the full product list for WarehouseID into the shared cache. It then makes
        /// separate sales and purchase copies by setting RowFilter on the table's DefaultView and
        /// calling ToTable. The DefaultView keeps the last filter, AllowPurchase, after this runs.
        /// On an exception the earlier cache and recorded warehouse stay as they were.
        /// </summary>
        private void LoadDataFromDB()
        {
            try
            {
                General.DT_Active_Items = new Products().SelectProductsForListForItemSearch(WarehouseID).Tables[0];

                DataView dv = new DataView();
                dv = General.DT_Active_Items.DefaultView;
                dv.RowFilter = "AllowSales = 'TRUE'";
                General.DT_Active_Items_Sales = dv.ToTable();

                dv = General.DT_Active_Items.DefaultView;
                dv.RowFilter = "AllowPurchase = 'TRUE'";
                General.DT_Active_Items_Purchase = dv.ToTable();
                // Recorded only after both copies are built, so a failed load does not mark the
                // cache as current.
                General.LastSelectedWarehouseIDOfItemPopupsSearch = WarehouseID;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Uses the cache unless it is empty, a reload is forced, or it was built for another
        /// warehouse. For example, a cache built for warehouse 2 and a form opened with 0 (all
        /// warehouses) triggers a reload. General.DT_Active_Items must already exist, since its row
        /// count is read first.
        /// </summary>
        private void LoadData()
        {
            if (General.DT_Active_Items.Rows.Count == 0 || ReloadStockOnSearch || General.LastSelectedWarehouseIDOfItemPopupsSearch != WarehouseID)
            {
                LoadDataFromDB();
            }
            ApplyDataToGrid();
            // Set even when the cache was reused, so the next popup compares against this form's
            // warehouse.
            General.LastSelectedWarehouseIDOfItemPopupsSearch = WarehouseID;
        }

        /// <summary>
        /// The six sales-side voucher labels bind the sales table. Every other value, including an
        /// empty VrType, binds the purchase table.
        /// </summary>
        private void ApplyDataToGrid()
        {
            if (VrType == InventorySettings.SALES_INVOICE_LABEL
            || VrType == InventorySettings.SALES_ESTIMATE_LABEL
            || VrType == InventorySettings.SALES_RETURN_LABEL
            || VrType == InventorySettings.SALES_ESTIMATE_RETURN
            || VrType == InventorySettings.POSSalesReturn
            || VrType == InventorySettings.POSSALES)
            {
                gdMaster.DataSource = General.DT_Active_Items_Sales;
            }
            else
            {
                gdMaster.DataSource = General.DT_Active_Items_Purchase;
            }
            // Default column setup runs first and the saved layout is restored afterwards, so a
            // stored layout overrides the hidden columns and widths set here.
            InitializeGrid();
            RestoreDesign();
        }

        /// <summary>
        /// Pressing Up on the first data row moves focus back to the auto-filter row and opens its
        /// editor, so the user can return to typing without the mouse.
        /// </summary>
        private void gdMaster_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (dgvMaster.FocusedRowHandle == 0)
                {
                    dgvMaster.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                    dgvMaster.ShowEditor();
                }
            }
        }

        /// <summary>
        /// Space toggles the tick on the focused row. Ctrl opens the unit details when the checkbox
        /// is on. Any other key hides them.
        /// </summary>
        private void dgvMaster_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                int rHandle = dgvMaster.FocusedRowHandle;
                if (!dgvMaster.IsRowSelected(rHandle))
                {
                    dgvMaster.SelectRow(rHandle);
                }
                else
                {
                    dgvMaster.UnselectRow(rHandle);
                }
            }

            if (e.KeyCode == Keys.ControlKey)
            {
                // Holding Ctrl repeats KeyDown; checking visibility first means the batch units
                // are fetched only on the first press.
                if (pnlBatchUnitDetails.Visible == false)
                {
                    int rHandle = dgvMaster.FocusedRowHandle;
                    if (rHandle >= 0)
                    {
                        if (chkShowProductDetails.Checked)
                        {
                            ShowProductBatchUnitDetails(rHandle);
                        }
                    }
                }
            }

            // Hiding on any other key, together with the form's KeyUp handler for Ctrl, keeps the
            // panel up only while Ctrl alone is held.
            if (e.KeyCode != Keys.ControlKey && pnlBatchUnitDetails.Visible == true)
            {
                pnlBatchUnitDetails.Visible = false;
            }

        }

        /// <summary>
        /// Deletes the stored layout for this branch, view code and design name. The open grid
        /// keeps its current look; the default setup applies from the next RestoreDesign.
        /// </summary>
        private void ResetDesign()
        {
            object[,] objParams = new object[,] { { "@BranchID", General.BRANCHID }, { "@GridViewCode", GridViewCode }, { "@DesignCode", DesignName } };
            try
            {
                DB.ExecuteNonQuery_SP("spResetGridViewDesign", objParams);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Serializes the dgvMaster layout to text and stores it with spSaveGridViewDesign. A false
        /// result from the call shows a message, while exceptions pass silently.
        /// </summary>
        private void SaveDesign()
        {
            DataSet ds = new DataSet();
            object[,] objParams;
            System.IO.MemoryStream mStream = new System.IO.MemoryStream();
            dgvMaster.SaveLayoutToStream(mStream);
            //Move the "cursor" to the beginning stream.
            mStream.Seek(0, System.IO.SeekOrigin.Begin);
            //Create a "reader" that can read out text.
            System.IO.StreamReader SR = new System.IO.StreamReader(mStream);
            //Read out text from the memory stream that we filled up earlier.
            string layout = SR.ReadToEnd();

            objParams = new object[,] { { "@BranchID", General.BRANCHID }, { "@GridViewCode", GridViewCode }, { "@GridViewLayout", layout }, { "@DesignCode", DesignName } };
            try
            {
                if (!ZenbeVia.DB.ExecuteNonQuery_SP("spSaveGridViewDesign", objParams))
                    ZenbeVia.General.ShowMessageBox("There is a problem while saving the Layout");
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Reverse of SaveDesign: the stored text of the first result row is turned back into bytes
        /// and loaded into dgvMaster. An empty string, or a missing row that throws and is caught,
        /// leaves the default setup from InitializeGrid in place.
        /// </summary>
        private void RestoreDesign()
        {
            DataSet ds = new DataSet();
            object[,] objParams = new object[,] { { "@BranchID", General.BRANCHID }, { "@GridViewCode", GridViewCode }, { "@DesignCode", DesignName } };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("spGetGridViewDesign", objParams);
                string strDesign = "";
                strDesign = ds.Tables[0].Rows[0]["GridViewLayout"].ToString();
                if (strDesign != "")
                {
                    byte[] byt;
                    // The layout is encoded back as UTF-8, as Save Layout read it with
                    // StreamReader's default UTF-8.
                    byt = System.Text.Encoding.UTF8.GetBytes(strDesign);
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(byt);
                    dgvMaster.RestoreLayoutFromStream(ms);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Filters are cleared first so the search text currently in use is not stored with the
        /// layout and reapplied on every later opening.
        /// </summary>
        private void saveLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgvMaster.ClearColumnsFilter();
            SaveDesign();
        }
        private void resetLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResetDesign();
        }

        private void gdMaster_MouseDown(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// True only for a ColumnButton hit on the column whose field name is "ProductID".
        /// </summary>
        private bool CheckBoxInSelectionColumnClicked(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi)
        {
            return (hi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.ColumnButton &&
                hi.Column != null &&
                string.Equals(hi.Column.FieldName, "ProductID"));
        }

        /// <summary>
        /// A click anywhere in a data row toggles that row's tick and marks the event Handled, so
        /// the grid's own click selection does not also run. Negative handles, such as the
        /// auto-filter row, return early and keep default handling, so clicking the filter row
        /// still opens its editor. Outside rows, only the ProductID column-button hit is swallowed.
        /// </summary>
        private void dgvMaster_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            GridHitInfo hi = view.CalcHitInfo(e.Location);
            if (!hi.InRow)
            {
                if (CheckBoxInSelectionColumnClicked(hi))
                    (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;
            }
            else
            {
                if (hi.RowHandle < 0)
                {
                    return;
                }
                ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
                int rHandle = hi.RowHandle;
                if (view.IsRowSelected(rHandle))
                {
                    view.UnselectRow(rHandle);
                }
                else
                {
                    view.SelectRow(rHandle);
                }
                // Focus follows the click so that Enter, Ctrl and the stock panel all refer to the
                // clicked row.
                dgvMaster.FocusedRowHandle = hi.RowHandle;
                if (hi.RowHandle >= 0)
                {
                    if (chkShowProductDetails.Checked)
                    {
                        LoadWarehouseStock(hi.RowHandle);
                    }
                }
            }
        }

        /// <summary>
        /// Draws a green frame around the focused row after the grid paints. GetGridRowInfo gives
        /// null when that row is not on screen, and then nothing is drawn. The rectangle is shrunk
        /// by 2 pixels so its right and bottom edges stay inside the row bounds.
        /// </summary>
        private void gdMaster_PaintEx(object sender, DevExpress.XtraGrid.PaintExEventArgs e)
        {
            GridControl grid = sender as GridControl;
            GridView view = grid.FocusedView as GridView;
            GridViewInfo vi = view.GetViewInfo() as GridViewInfo;
            GridRowInfo ri = vi.GetGridRowInfo(view.FocusedRowHandle);
            if (ri == null) return;
            Rectangle rect = Rectangle.Empty;
            rect = ri.Bounds;
            if (rect != Rectangle.Empty)
            {
                rect.Height -= 2;
                rect.Width -= 2;
                e.Cache.Graphics.DrawRectangle(Pens.Green, rect);
            }
        }

        /// <summary>
        /// Sends focus back to the auto-filter row with its editor open, as Up on the first row
        /// does.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            dgvMaster.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            dgvMaster.ShowEditor();
        }

        /// <summary>
        /// Bypasses the cache check in LoadData and always queries the database before rebinding.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDataFromDB();
            ApplyDataToGrid();
        }

        /// <summary>
        /// When focus leaves a cell whose text editor is empty but an advanced search text is
        /// remembered, that text is written back. blnNeedFilterAgain is lowered around the write so
        /// the filter is not rebuilt. If there is no active text editor, the cast throws and is
        /// swallowed. Stock is then loaded for data rows only.
        /// </summary>
        private void dgvMaster_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                ColumnView _GridView = (ColumnView)sender;
                DevExpress.XtraEditors.TextEdit edtSearchText = (DevExpress.XtraEditors.TextEdit)_GridView.ActiveEditor;
                if (edtSearchText.Text == "" && LastAdvanceSearchText != "")
                {
                    blnNeedFilterAgain = false;
                    edtSearchText.Text = LastAdvanceSearchText;
                    blnNeedFilterAgain = true;
                }
            }
            catch (Exception ex)
            {
            }
            if (dgvMaster.FocusedRowHandle >= 0)
            {
                if (chkShowProductDetails.Checked)
                {
                    LoadWarehouseStock(dgvMaster.FocusedRowHandle);
                }
            }
        }

        /// <summary>
        /// Does nothing while the stock panel is hidden. Otherwise it reads the row's AutoBarCode
        /// as a long and binds the per-warehouse stock rows, hiding WarehouseId. The grid is
        /// cleared before the query, so a failing query leaves it empty rather than showing the
        /// previous product. Exceptions are swallowed.
        /// </summary>
        private void LoadWarehouseStock(int RowHandle)
        {
            try
            {
                if (pnlWarehousewiseStock.Visible == true)
                {
                    DataRowView dr = null;
                    try
                    {
                        dr = (DataRowView)dgvMaster.GetRow(RowHandle);
                    }
                    catch (Exception ex)
                    { }

                    long AutoBarCode = Convert.ToInt64(dr["AutoBarCode"].ToString());
                    DataSet ds = new DataSet();
                    dgvWarehouseWiseStock.ClearGridView();
                    ds = new Products().GetAllProductStockWarehouseWiseUsingAutobarcode(AutoBarCode);
                    // The else belongs to the inner row-count check, so a result with no tables
                    // just leaves the grid in its cleared state.
                    if (ds.Tables.Count > 0)
                        if (ds.Tables[0].Rows.Count > 0)
                        {

                            dgvWarehouseWiseStock.DataSource = ds.Tables[0];
                            dgvWarehouseWiseStock.Columns["WarehouseId"].Visible = false;
                        }
                        else
                        {
                            this.dgvWarehouseWiseStock.ClearGridView();
                        }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Heights follow the layout: the grid starts at y 24, so 360 ends it at 384, where the
        /// 103-pixel bottom-docked panel begins in the 487-pixel client area. With 460 it reaches
        /// 484 once the panel is hidden. The state is then written to a file named relative to the
        /// working directory, and write errors are ignored.
        /// </summary>
        private void chkShowProductDetails_CheckedChanged(object sender, EventArgs e)
        {
            if (chkShowProductDetails.Checked)
            {
                pnlWarehousewiseStock.Visible = true;
                gdMaster.Height = 360;
            }
            else
            {
                pnlWarehousewiseStock.Visible = false;
                gdMaster.Height = 460;
            }
            try
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter("ProductPopupSelectionMode");
                sw.WriteLine(chkShowProductDetails.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Restores the saved checkbox state from the first line of the file. A missing file or
        /// unreadable text keeps the designer default of checked. An empty file gives a null line,
        /// which Convert.ToBoolean turns into false. Setting Checked to a different value fires
        /// chkShowProductDetails_CheckedChanged, which resizes the grid and rewrites the file.
        /// </summary>
        private void ShowProductDetailsOption()
        {
            try
            {
                string Opt = "";
                System.IO.StreamReader sr = new System.IO.StreamReader("ProductPopupSelectionMode");
                Opt = sr.ReadLine();
                sr.Close();
                chkShowProductDetails.Checked = Convert.ToBoolean(Opt);
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region multiple item code selction
        /// <summary>
        /// Order matters here. VrType and WarehouseID are set before the saved all-warehouse state
        /// is restored, because that may replace WarehouseID. GridViewCode is extended before
        /// LoadData, because RestoreDesign reads it. Filters are applied after the data is bound.
        /// Any exception stops the rest of the setup silently.
        /// </summary>
        public frmItemPopupSelection(string PCode, string ProductName, string ArabicName, string VoucherType, int _WarehouseID, bool _insearch = true)
        {
            this.InitializeComponent();
            IsInsearch = _insearch;
            try
            {
                VrType = VoucherType;
                WarehouseID = _WarehouseID;
                // If the saved state unchecks the box while multi-warehouse billing is on, the
                // change handler runs with isFormLoaded false and replaces the passed warehouse
                // with the system warehouse. If the box stays checked, no event fires and the
                // passed warehouse is kept.
                ShowPopupAllwarehouseProducts();
                ShowProductDetailsOption();
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
                    chkAllwarehouseProducts.Visible = true;
                else
                    chkAllwarehouseProducts.Visible = false;
                // Cleared at opening, so a caller that reads the list after the form closes
                // without Enter sees no items.
                ZenbeVia.General.listItemSelected = new List<TrnsactionGrid>();
                GridViewCode = GridViewCode + VrType + ZenbeVia.MultiLang.LanguageName.Substring(0, 3);
                dgvMaster.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                // The form switches to right-to-left only when the language name equals this exact
                // value.
                if (ZenbeVia.MultiLang.LanguageName == "عربي")
                {
                    this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                }
                else
                {
                    this.RightToLeft = System.Windows.Forms.RightToLeft.No;
                }

                LoadData();
                gdMaster.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.GdMaster_ProcessGridKey);
                // Quotes in the code are doubled before being embedded, so a code like it's
                // becomes it''s. In search mode without supplier-wise codes, the filter compares
                // AutoBarcode exactly, even though it is attached to the Code column. Otherwise it
                // uses the Code condition text shown.
                if (PCode != "")
                {
                    if (IsInsearch == true)
                    {
                        if (ZenbeVia.Settings.InventorySettings.EnableSupplierWiseItemCode == true)
                        {
                            dgvMaster.Columns["Code"].FilterInfo = new ColumnFilterInfo("[Code] = '" + EscapeFilterValue(PCode) + "%'");
                        }
                        else
                        {
                            dgvMaster.Columns["Code"].FilterInfo = new ColumnFilterInfo("[AutoBarcode] = '" + EscapeFilterValue(PCode) + "'");
                        }
                    }
                    else
                    {
                        dgvMaster.Columns["Code"].FilterInfo = new ColumnFilterInfo("[Code] = '" + EscapeFilterValue(PCode) + "%'");
                    }
                    dgvMaster.FocusedColumn = dgvMaster.Columns["Code"];
                }
                else
                {
                    dgvMaster.Columns["Code"].FilterInfo = ColumnFilterInfo.Empty;
                }
                // Any current input language whose culture differs from en-US counts as an Arabic
                // keyboard here, so the name search goes to ArabicName. A failure while reading
                // the culture leaves this false.
                InputLanguage oldInputLanguage = InputLanguage.FromCulture(new CultureInfo("en-US"));
                bool blnArabicKeyboard = false;
                //Check active Culture
                try
                {
                    if (InputLanguage.CurrentInputLanguage.Culture.ToString() != oldInputLanguage.Culture.ToString())
                    {
                        blnArabicKeyboard = true;
                    }
                }
                catch (Exception ex)
                {
                }
                if (ZenbeVia.MultiLang.LanguageName.ToUpper() == "ARABIC" || blnArabicKeyboard == true)
                {
                    if (ProductName != "")
                    {
                        // In the advanced case, ProductName is also passed as the filter's display
                        // text and kept in StartSearchString, so the filter-row editor shows what
                        // was searched.
                        if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching)
                        {
                            string strCondition = GetAdvancedFilterCondtion("ArabicName", ProductName);
                            StartSearchString = ProductName;
                            dgvMaster.Columns["ArabicName"].FilterInfo = new ColumnFilterInfo(strCondition, ProductName);
                        }
                        else
                        {
                            dgvMaster.Columns["ArabicName"].FilterInfo = new ColumnFilterInfo(" [ArabicName] like '" + EscapeFilterValue(ProductName) + "%'", ProductName);
                        }
                        dgvMaster.FocusedColumn = dgvMaster.Columns["ArabicName"];
                    }
                    else
                    {
                        dgvMaster.Columns["ArabicName"].FilterInfo = ColumnFilterInfo.Empty;
                    }
                }
                else
                {
                    if (ProductName != "")
                    {
                        if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching)
                        {
                            string strCondition = GetAdvancedFilterCondtion("ProductName", ProductName);
                            StartSearchString = ProductName;
                            dgvMaster.Columns["ProductName"].FilterInfo = new ColumnFilterInfo(strCondition, ProductName);
                        }
                        else
                        {
                            dgvMaster.Columns["ProductName"].FilterInfo = new ColumnFilterInfo(" [ProductName] like '" + EscapeFilterValue(ProductName) + "%'", ProductName);
                        }
                        dgvMaster.FocusedColumn = dgvMaster.Columns["ProductName"];
                    }
                    else
                    {
                        dgvMaster.Columns["ProductName"].FilterInfo = ColumnFilterInfo.Empty;
                    }
                }
                // Reset after the initial filters are built, so later typing in the filter row
                // always uses prefix patterns.
                this.IsInsearch = true;
                // Both branches end on the auto-filter row with its editor open. Only a non-empty
                // list first loads the stock of row 0.
                if (dgvMaster.RowCount > 0)
                {
                    if (chkShowProductDetails.Checked)
                    {
                        LoadWarehouseStock(0);
                    }
                    dgvMaster.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                    dgvMaster.ShowEditor();
                }
                else
                {
                    dgvMaster.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                    dgvMaster.ShowEditor();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Doubles single quotes so a value cannot end the quoted literal in a filter string. Null
        /// is returned unchanged.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            if (value == null)
                return value;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Splits the text on single spaces and adds one like-condition per word, joined with
        /// "and". Later words get a leading %. With IsInsearch true, "red box" gives [ProductName]
        /// like 'red%' and [ProductName] like '%box%': the first word must start the name, the rest
        /// may appear anywhere. With false it gives like '%red' and like '%%box'. A field other
        /// than the two names yields an empty string.
        /// </summary>
        private string GetAdvancedFilterCondtion(string fldName, string filterText)
        {
            string sFilter = "";
            try
            {
                string[] spVal = EscapeFilterValue(filterText).Split(' ');
                string sK = "";
                foreach (string s in spVal)
                {
                    sK = s;
                    if (sFilter != "")
                    {
                        sK = "%" + s;
                        sFilter += " and ";
                    }
                    if (fldName == "ArabicName")
                    {
                        if (this.IsInsearch == true)
                        {
                            sFilter = sFilter + " [ArabicName] like '" + sK + "%'";
                        }
                        else
                        {
                            sFilter = sFilter + " [ArabicName] like '%" + sK + "'";
                        }
                    }
                    else if (fldName == "ProductName")
                    {
                        if (this.IsInsearch == true)
                        {
                            sFilter = sFilter + " [ProductName] like '" + sK + "%'";
                        }
                        else
                        {
                            sFilter = sFilter + " [ProductName] like '%" + sK + "'";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return sFilter;
        }


        /// <summary>
        /// When the grid has no active filter, the remembered advanced text and column are
        /// forgotten. Otherwise it returns unless the criteria text starts with "[SubCode]", or
        /// while blnNeedFilterAgain is lowered.
        /// </summary>
        private void dgvMaster_ColumnFilterChanged(object sender, EventArgs e)
        {
            GridView _GridView = sender as GridView;

            if (_GridView.ActiveFilter.Count == 0)
            {
                LastAdvanceSearchText = "";
                LastAdvanceSearchTextfldName = "";
            }
            else
            {
                if (!_GridView.ActiveFilterCriteria.ToString().StartsWith("[SubCode]"))
                    return;

                if (blnNeedFilterAgain == false)
                    return;

                if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching)
                {
                    try
                    {
                        // Only typing in the filter row counts. The editor value and column are
                        // remembered so the editor can be refilled later, and an advanced
                        // condition built from them is added for ArabicName or ProductName.
                        if (dgvMaster.FocusedRowHandle == GridControl.AutoFilterRowHandle)
                        {
                            string strCondition = "";
                            string sEdit = _GridView.EditingValue.ToString();
                            LastAdvanceSearchText = sEdit;
                            string fldName = _GridView.FocusedColumn.FieldName;
                            LastAdvanceSearchTextfldName = fldName;
                            if (fldName == "ArabicName" || fldName == "ProductName")
                            {
                                strCondition = GetAdvancedFilterCondtion(fldName, sEdit);
                                if (fldName == "ArabicName")
                                {
                                    _GridView.ActiveFilter.Add(_GridView.Columns["ArabicName"], new ColumnFilterInfo(strCondition));
                                }
                                else if (fldName == "ProductName")
                                {
                                    _GridView.ActiveFilter.Add(_GridView.Columns["ProductName"], new ColumnFilterInfo(strCondition));
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Before Shown, this only swaps in the system warehouse when the box is unchecked; the
        /// constructor's LoadData comes later. After Shown, checked means warehouse 0 (all
        /// warehouses) and unchecked means the system warehouse. It reloads only when the value
        /// actually changes. The state is written to its file even when multi-warehouse billing is
        /// off.
        /// </summary>
        private void chkDefaultMultiwarehouse_CheckedChanged(object sender, EventArgs e)
        {
            if (isFormLoaded == false)
            {
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && chkAllwarehouseProducts.Checked == false)
                    WarehouseID = GetCurrentSystemWarehouseID();
            }
            else //after load
            {
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
                {
                    if (chkAllwarehouseProducts.Checked == true)
                    {
                        if (WarehouseID != 0)
                        {
                            WarehouseID = 0;
                            LoadData();
                        }
                    }
                    else
                    {
                        int nwarehouse = GetCurrentSystemWarehouseID();
                        if (this.WarehouseID != nwarehouse)
                        {
                            WarehouseID = nwarehouse;
                            LoadData();
                        }
                    }
                }
                try
                {
                    System.IO.StreamWriter sw = new System.IO.StreamWriter("PoPupPrdSelectionWithAllWarehouseProducts");
                    sw.WriteLine(chkAllwarehouseProducts.Checked.ToString());
                    sw.Close();
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// A missing or unreadable file keeps the designer default of checked without firing the
        /// change handler. An empty file reads as false, which unchecks the box and fires the
        /// handler.
        /// </summary>
        private void ShowPopupAllwarehouseProducts()
        {
            try
            {
                string Opt = "";
                System.IO.StreamReader sr = new System.IO.StreamReader("PoPupPrdSelectionWithAllWarehouseProducts");
                Opt = sr.ReadLine();
                sr.Close();
                chkAllwarehouseProducts.Checked = Convert.ToBoolean(Opt);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// From here on, checkbox changes count as user actions that reload data. The editor opens
        /// on the cell the constructor focused, normally the auto-filter row.
        /// </summary>
        private void frmItemPopupSelection_Shown(object sender, EventArgs e)
        {
            isFormLoaded = true;
            dgvMaster.ShowEditor();
        }

        /// <summary>
        /// StartSearchString is copied into the editor once and then cleared; it stays set if the
        /// editor already shows it. The remembered advanced text is restored only when the editor
        /// belongs to the same column, and is forgotten otherwise. The caret goes to the end so
        /// further typing appends.
        /// </summary>
        private void dgvMaster_ShownEditor(object sender, EventArgs e)
        {
            ColumnView _GridView = (ColumnView)sender;
            DevExpress.XtraEditors.TextEdit edtSearchText = (DevExpress.XtraEditors.TextEdit)_GridView.ActiveEditor;

            if (this.StartSearchString != "")
            {
                if (StartSearchString != edtSearchText.Text)
                {
                    edtSearchText.Text = StartSearchString;
                    StartSearchString = "";
                }
            }
            if (LastAdvanceSearchText != "" && LastAdvanceSearchTextfldName == _GridView.FocusedColumn.FieldName)
            {
                if (LastAdvanceSearchText != edtSearchText.Text)
                {
                    blnNeedFilterAgain = true;
                    edtSearchText.Text = LastAdvanceSearchText;
                    blnNeedFilterAgain = true;
                }
            }
            else
            {
                LastAdvanceSearchText = "";
                LastAdvanceSearchTextfldName = "";
            }
            edtSearchText.SelectionStart = edtSearchText.Text.Length;
        }

        /// <summary>
        /// Last text typed into an advanced name filter, with its column in the next field. The
        /// focus and editor handlers use the pair to put the text back into the filter row.
        /// </summary>
        private string LastAdvanceSearchText = "";
        private string LastAdvanceSearchTextfldName = "";

        private void frmItemPopupSelection_Layout(object sender, LayoutEventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview is on, so the form sees the Ctrl release and hides the unit panel even when
        /// the grid has focus.
        /// </summary>
        private void frmItemPopupSelection_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey)
                if (pnlBatchUnitDetails.Visible == true)
                    pnlBatchUnitDetails.Visible = false;
        }
        #endregion

        #region designer
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both checkboxes get Checked = true before their CheckedChanged handlers are attached, so
        /// no change event fires during this setup.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gdMaster = new DevExpress.XtraGrid.GridControl();
            this.dgvMaster = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.menuStrip1 = new ZenbeVia.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSearch = new ZenbeVia.Windows.Forms.Button();
            this.btnRefresh = new ZenbeVia.Windows.Forms.Button();
            this.pnlWarehousewiseStock = new ZenbeVia.Windows.Forms.Panel();
            this.pnlBatchUnitDetails = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProductUnitDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvWarehouseWiseStock = new ZenbeVia.Windows.Forms.DataGridView();
            this.chkShowProductDetails = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAllwarehouseProducts = new ZenbeVia.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.gdMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.pnlWarehousewiseStock.SuspendLayout();
            this.pnlBatchUnitDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductUnitDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehouseWiseStock)).BeginInit();
            this.SuspendLayout();
            // 
            // gdMaster
            // 
            this.gdMaster.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gdMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gdMaster.Location = new System.Drawing.Point(0, 24);
            this.gdMaster.MainView = this.dgvMaster;
            this.gdMaster.Name = "gdMaster";
            this.gdMaster.Size = new System.Drawing.Size(893, 360);
            this.gdMaster.TabIndex = 8;
            this.gdMaster.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMaster});
            this.gdMaster.PaintEx += new DevExpress.XtraGrid.PaintExEventHandler(this.gdMaster_PaintEx);
            this.gdMaster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gdMaster_KeyDown);
            this.gdMaster.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gdMaster_MouseDown);
            // 
            // dgvMaster
            // 
            this.dgvMaster.Appearance.HeaderPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.dgvMaster.Appearance.HeaderPanel.Options.UseFont = true;
            this.dgvMaster.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.dgvMaster.Appearance.HideSelectionRow.Options.UseFont = true;
            this.dgvMaster.Appearance.Row.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.dgvMaster.Appearance.Row.Options.UseFont = true;
            this.dgvMaster.Appearance.SelectedRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.dgvMaster.Appearance.SelectedRow.Options.UseFont = true;
            this.dgvMaster.GridControl = this.gdMaster;
            this.dgvMaster.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.dgvMaster.Name = "dgvMaster";
            this.dgvMaster.OptionsBehavior.AutoExpandAllGroups = true;
            this.dgvMaster.OptionsBehavior.Editable = false;
            this.dgvMaster.OptionsBehavior.ReadOnly = true;
            this.dgvMaster.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.True;
            this.dgvMaster.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.dgvMaster.OptionsMenu.ShowFooterItem = true;
            this.dgvMaster.OptionsPrint.AllowMultilineHeaders = true;
            this.dgvMaster.OptionsPrint.PrintPreview = true;
            this.dgvMaster.OptionsSelection.CheckBoxSelectorColumnWidth = 50;
            this.dgvMaster.OptionsSelection.MultiSelect = true;
            this.dgvMaster.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.dgvMaster.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.dgvMaster.OptionsView.ShowAutoFilterRow = true;
            this.dgvMaster.OptionsView.ShowChildrenInGroupPanel = true;
            this.dgvMaster.OptionsView.ShowFooter = true;
            this.dgvMaster.OptionsView.ShowGroupedColumns = true;
            this.dgvMaster.OptionsView.ShowGroupPanel = false;
            this.dgvMaster.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.dgvMaster.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.dgvMaster.ShownEditor += new System.EventHandler(this.dgvMaster_ShownEditor);
            this.dgvMaster.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.dgvMaster_FocusedRowChanged);
            this.dgvMaster.ColumnFilterChanged += new System.EventHandler(this.dgvMaster_ColumnFilterChanged);
            this.dgvMaster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvMaster_KeyDown);
            this.dgvMaster.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvMaster_MouseDown);
            // 
            // menuStrip1
            // 
            this.menuStrip1.ControlCode = null;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(887, 24);
            this.menuStrip1.TabIndex = 9;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveLayoutToolStripMenuItem,
            this.resetLayoutToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // saveLayoutToolStripMenuItem
            // 
            this.saveLayoutToolStripMenuItem.Name = "saveLayoutToolStripMenuItem";
            this.saveLayoutToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.saveLayoutToolStripMenuItem.Text = "Save Layout";
            this.saveLayoutToolStripMenuItem.Click += new System.EventHandler(this.saveLayoutToolStripMenuItem_Click);
            // 
            // resetLayoutToolStripMenuItem
            // 
            this.resetLayoutToolStripMenuItem.Name = "resetLayoutToolStripMenuItem";
            this.resetLayoutToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.resetLayoutToolStripMenuItem.Text = "Reset Layout";
            this.resetLayoutToolStripMenuItem.Click += new System.EventHandler(this.resetLayoutToolStripMenuItem_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonValue = null;
            this.btnSearch.ControlCode = null;
            this.btnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnSearch.Location = new System.Drawing.Point(220, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 24);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.ButtonValue = null;
            this.btnRefresh.ControlCode = null;
            this.btnRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnRefresh.Location = new System.Drawing.Point(373, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(133, 24);
            this.btnRefresh.TabIndex = 10;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // pnlWarehousewiseStock
            // 
            this.pnlWarehousewiseStock.ControlCode = null;
            this.pnlWarehousewiseStock.Controls.Add(this.pnlBatchUnitDetails);
            this.pnlWarehousewiseStock.Controls.Add(this.dgvWarehouseWiseStock);
            this.pnlWarehousewiseStock.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlWarehousewiseStock.Location = new System.Drawing.Point(0, 384);
            this.pnlWarehousewiseStock.Name = "pnlWarehousewiseStock";
            this.pnlWarehousewiseStock.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlWarehousewiseStock.Size = new System.Drawing.Size(887, 103);
            this.pnlWarehousewiseStock.TabIndex = 12;
            // 
            // pnlBatchUnitDetails
            // 
            this.pnlBatchUnitDetails.ControlCode = null;
            this.pnlBatchUnitDetails.Controls.Add(this.dgvProductUnitDetails);
            this.pnlBatchUnitDetails.Location = new System.Drawing.Point(3, 6);
            this.pnlBatchUnitDetails.Name = "pnlBatchUnitDetails";
            this.pnlBatchUnitDetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlBatchUnitDetails.Size = new System.Drawing.Size(484, 94);
            this.pnlBatchUnitDetails.TabIndex = 153;
            this.pnlBatchUnitDetails.Visible = false;
            // 
            // dgvProductUnitDetails
            // 
            this.dgvProductUnitDetails.AllowUserToAddRows = false;
            this.dgvProductUnitDetails.AllowUserToDeleteRows = false;
            this.dgvProductUnitDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProductUnitDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProductUnitDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvProductUnitDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductUnitDetails.ControlCode = null;
            this.dgvProductUnitDetails.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductUnitDetails.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProductUnitDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductUnitDetails.GridViewCode = "dgvProductUnitDetails";
            this.dgvProductUnitDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductUnitDetails.Location = new System.Drawing.Point(3, 3);
            this.dgvProductUnitDetails.MoveToNextOnEnterKey = true;
            this.dgvProductUnitDetails.Name = "dgvProductUnitDetails";
            this.dgvProductUnitDetails.RequiredColumnIndex = 0;
            this.dgvProductUnitDetails.ShowAutoSummary = false;
            this.dgvProductUnitDetails.ShowSummaryRow = false;
            this.dgvProductUnitDetails.Size = new System.Drawing.Size(478, 97);
            this.dgvProductUnitDetails.TabIndex = 0;
            this.dgvProductUnitDetails.UserNavigation = false;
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
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWarehouseWiseStock.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvWarehouseWiseStock.FirstVisibleWritableColumnIndex = 0;
            this.dgvWarehouseWiseStock.GridViewCode = "dgvWarehouseWiseStock";
            this.dgvWarehouseWiseStock.LastKey = System.Windows.Forms.Keys.None;
            this.dgvWarehouseWiseStock.Location = new System.Drawing.Point(493, 2);
            this.dgvWarehouseWiseStock.MoveToNextOnEnterKey = true;
            this.dgvWarehouseWiseStock.Name = "dgvWarehouseWiseStock";
            this.dgvWarehouseWiseStock.ReadOnly = true;
            this.dgvWarehouseWiseStock.RequiredColumnIndex = 0;
            this.dgvWarehouseWiseStock.RowHeadersVisible = false;
            this.dgvWarehouseWiseStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWarehouseWiseStock.ShowAutoSummary = false;
            this.dgvWarehouseWiseStock.ShowSummaryRow = false;
            this.dgvWarehouseWiseStock.Size = new System.Drawing.Size(394, 100);
            this.dgvWarehouseWiseStock.TabIndex = 113;
            this.dgvWarehouseWiseStock.UserNavigation = false;
            // 
            // chkShowProductDetails
            // 
            this.chkShowProductDetails.AutoFoucsToNextControl = true;
            this.chkShowProductDetails.AutoSize = true;
            this.chkShowProductDetails.Checked = true;
            this.chkShowProductDetails.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowProductDetails.ControlCode = null;
            this.chkShowProductDetails.ControlValue = null;
            this.chkShowProductDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.chkShowProductDetails.Location = new System.Drawing.Point(589, 5);
            this.chkShowProductDetails.Name = "chkShowProductDetails";
            this.chkShowProductDetails.Size = new System.Drawing.Size(116, 17);
            this.chkShowProductDetails.TabIndex = 13;
            this.chkShowProductDetails.Text = "Show Product Details";
            this.chkShowProductDetails.UseVisualStyleBackColor = true;
            this.chkShowProductDetails.CheckedChanged += new System.EventHandler(this.chkShowProductDetails_CheckedChanged);
            // 
            // chkAllwarehouseProducts
            // 
            this.chkAllwarehouseProducts.AutoFoucsToNextControl = true;
            this.chkAllwarehouseProducts.AutoSize = true;
            this.chkAllwarehouseProducts.Checked = true;
            this.chkAllwarehouseProducts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllwarehouseProducts.ControlCode = null;
            this.chkAllwarehouseProducts.ControlValue = null;
            this.chkAllwarehouseProducts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.chkAllwarehouseProducts.Location = new System.Drawing.Point(737, 5);
            this.chkAllwarehouseProducts.Name = "chkAllwarehouseProducts";
            this.chkAllwarehouseProducts.Size = new System.Drawing.Size(138, 17);
            this.chkAllwarehouseProducts.TabIndex = 13;
            this.chkAllwarehouseProducts.Text = "All Warehouse Products";
            this.chkAllwarehouseProducts.UseVisualStyleBackColor = true;
            this.chkAllwarehouseProducts.Visible = false;
            this.chkAllwarehouseProducts.CheckedChanged += new System.EventHandler(this.chkDefaultMultiwarehouse_CheckedChanged);
            // 
            // frmItemPopupSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(887, 487);
            this.Controls.Add(this.chkAllwarehouseProducts);
            this.Controls.Add(this.chkShowProductDetails);
            this.Controls.Add(this.pnlWarehousewiseStock);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.gdMaster);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmItemPopupSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Item Selection";
            this.Shown += new System.EventHandler(this.frmItemPopupSelection_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmItemPopupSelection_KeyUp);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.frmItemPopupSelection_Layout);
            ((System.ComponentModel.ISupportInitialize)(this.gdMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pnlWarehousewiseStock.ResumeLayout(false);
            this.pnlBatchUnitDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductUnitDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehouseWiseStock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Public fields, so other code can reach the grid control and its view directly.
        /// </summary>
        public DevExpress.XtraGrid.GridControl gdMaster;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvMaster;
        private ZenbeVia.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveLayoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetLayoutToolStripMenuItem;
        private ZenbeVia.Windows.Forms.Button btnSearch;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
        /// <summary>
        /// Bottom-docked container for both the warehouse stock grid and the batch unit panel; its
        /// visibility gates LoadWarehouseStock.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlWarehousewiseStock;
        private ZenbeVia.Windows.Forms.DataGridView dgvWarehouseWiseStock;
        private ZenbeVia.Windows.Forms.CheckBox chkShowProductDetails;
        private ZenbeVia.Windows.Forms.CheckBox chkAllwarehouseProducts;
        private ZenbeVia.Windows.Forms.Panel pnlBatchUnitDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductUnitDetails;
        #endregion
    }
}
