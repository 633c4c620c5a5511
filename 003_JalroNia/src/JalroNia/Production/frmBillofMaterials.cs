/*
 * Edits a bill of materials for one finished product: a header with product, quantity, unit,
 * remarks and name, a raw-material grid and a by-product grid. Picking a product in cbProducts,
 * directly or through txtCode, calls LoadBillofMaterials. If a saved bill exists it fills the form
 * and locks it until Edit; otherwise the form is cleared for new entry. Grid cells are typed into
 * through a floating textbox placed over the current cell, and Enter drives a lookup chain:
 * product list, then batch list, then a code lookup that fills code, name, rate and unit. Save and
 * Delete run inside DB transactions, and the fields isEdit and BOMMasterID carry the mode and
 * record identity between these steps.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Data.SqlClient;
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;

namespace JalroNia.Production
{
    using General = ZenbeVia.General;
    public partial class frmBillofMaterials : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// False while initializeProducts rebinds cbProducts. Binding a data source raises
        /// SelectedIndexChanged, and this flag makes cbProducts_SelectedIndexChanged ignore those
        /// events so LoadBillofMaterials runs only for selections made after the list is ready.
        /// </summary>
        bool isProductLoaded = false;
        /// <summary>
        /// Identity of the bill currently on screen. LoadBillofMaterials reads it from the master
        /// row, Save replaces it with the value returned by SaveMaster, and btnDelete_Click acts
        /// only when it is above zero.
        /// </summary>
        int BOMMasterID = 0;
        /// <summary>
        /// Set by btnEdit_Click and reset by ClearControls. Save passes 0 as the master id when
        /// this is false and BOMMasterID when it is true.
        /// </summary>
        bool isEdit = false;
        /// <summary>
        /// Form identifier passed to UserRights.HasAddRight; a product lookup re-enables Save only
        /// when that check passes.
        /// </summary>
        string FormCode = "F0048";

        public frmBillofMaterials()
        {
            // Designer controls must exist before InitializeForm binds data and sizes grids.
            InitializeComponent();
            InitializeForm();
        }

        /// <summary>
        /// Prepares the form for a new entry: loads the product and warehouse lists, puts the
        /// buttons in new-entry mode (Save on, Edit and Delete off), and sets up both grids.
        /// </summary>
        private void InitializeForm()
        {
            initializeProducts();
            this.cbWarehouse.RefreshWarehouse();
            EnableButtons();
            dgvRM.GridViewCode = "G00420";
            dgvBy.GridViewCode = "G00403";
            // Each grid gets 100 blank rows in advance. LoadBillofMaterials writes detail lines
            // into existing rows by index and adds none, and DeleteRow appends one row for each
            // row it removes, so the row count stays fixed.
            dgvRM.Rows.Add(100);
            dgvBy.Rows.Add(100);
            // Runs after the rows exist, so the grid setup applies to a populated grid.
            InitializeGrids();
        }
        /// <summary>
        /// Makes the item-name column the required column of each grid. Registers code, name, qty
        /// and rate as user-entry columns and then sorts the display order. These are the same four
        /// columns for which the CellEnter handlers show the floating textbox. Unit and Total are
        /// read-only in the designer.
        /// </summary>
        private void InitializeGrids()
        {
            dgvRM.RequiredColumnIndex = dgvRM.Columns["RmItemName"].Index;
            dgvBy.RequiredColumnIndex = dgvBy.Columns["ByItemName"].Index;

            dgvRM.AddUserEntryColumns("RmItemCode");
            dgvRM.AddUserEntryColumns("RmItemName");
            dgvRM.AddUserEntryColumns("RmQty");
            dgvRM.AddUserEntryColumns("RmPURate");
            dgvRM.SortDisplayOrderColumns();


            dgvBy.AddUserEntryColumns("ByItemCode");
            dgvBy.AddUserEntryColumns("ByItemName");
            dgvBy.AddUserEntryColumns("ByQty");
            dgvBy.AddUserEntryColumns("ByPURate");
            dgvBy.SortDisplayOrderColumns();
        }
        /// <summary>
        /// Fills cbProducts with the finished products that can be selected. isProductLoaded is
        /// lowered first so that the binding below does not trigger a bill load.
        /// </summary>
        private void initializeProducts()
        {
            isProductLoaded = false;
            System.Data.DataTable dtbl = new System.Data.DataTable();
            // The database identifier selects which of two Products loaders supplies the list.
            // Both results are expected to carry the PDescription and ProductID columns bound
            // below.
            if (General.DBID_VALUE == "BDREG-0006")
            {
                dtbl = new Products().LoadAllProductToComboForManufacture();
            }
            else
            {
                dtbl = new Products().LoadProductComboForManufacture(false, true);
            }
            // Autocomplete is turned off before DataSource is set.
            cbProducts.AutoCompleteMode = AutoCompleteMode.None;
            cbProducts.DataSource = dtbl;
            cbProducts.DisplayMember = "PDescription";
            cbProducts.ValueMember = "ProductID";
            // Leaves the combo with no selection, so ValidateControls rejects a save until the
            // user picks a product.
            cbProducts.SelectedIndex = -1;
            // Only from here on do selection changes reach LoadBillofMaterials.
            isProductLoaded = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Floats txtRmData over the entered cell when the cell is one of the four entry columns.
        /// Other columns hide it and return focus to the grid.
        /// </summary>
        private void dgvRM_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Any open product or batch popup is closed first, so a list built for another cell
            // never stays on screen.
            pnlRawMaterials.Visible = false;
            string Columnname = dgvRM.Columns[e.ColumnIndex].Name;
            if (Columnname == "RmItemCode" || Columnname == "RmItemName" || Columnname == "RmPURate" || Columnname == "RmQty")
            {
                DataGridViewCell dgvc = dgvRM.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // GetCellDisplayRectangle is relative to the grid's client area. The grid's own
                // Left and Top are added because txtRmData and dgvRM share pnl1 as parent. For
                // example, with dgvRM at (4, 22) and a cell rectangle at (84, 45), the textbox
                // lands at (88, 67).
                txtRmData.Left = dgvRM.Left + dgvRM.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                txtRmData.Top = dgvRM.Top + dgvRM.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                // MinimumSize uses the clipped (visible) rectangle, while Width and Height use the
                // full cell rectangle. Both are reduced by one pixel.
                txtRmData.MinimumSize = new Size(dgvRM.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvRM.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                txtRmData.Width = dgvRM.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                txtRmData.Height = dgvRM.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                txtRmData.Visible = true;
                // Blank pre-added rows hold null, so an empty string is used instead of calling
                // ToString on null.
                if (dgvc.Value != null)
                    txtRmData.Text = dgvc.Value.ToString();
                else
                    txtRmData.Text = "";
                // BringToFront draws the box over the grid. SelectAll makes the first keystroke
                // replace the old value. Focus routes keys to txtRmData_KeyDown.
                txtRmData.BringToFront();
                txtRmData.SelectAll();
                txtRmData.Focus();
            }
            else
            {
                txtRmData.Visible = false;
                dgvRM.Focus();
            }
        }
        /// <summary>
        /// Live search for the raw-material name column. Each text change copies the text into the
        /// cell, queries matching products and opens pnlRawMaterials just under the cell with the
        /// product list showing. This also fires when dgvRM_CellEnter loads a cell's different
        /// existing text into the box, so the popup can reopen on entry.
        /// </summary>
        private void txtRmData_TextChanged(object sender, EventArgs e)
        {
            string Columnname = dgvRM.Columns[dgvRM.CurrentCell.ColumnIndex].Name;
            if (Columnname == "RmItemName") //Item Name entry
            {
                dgvRM.CurrentCell.Value = txtRmData.Text;
                System.Data.DataTable dtbl = new System.Data.DataTable();
                dtbl = new Products().GetProductsForManufacture(true, false, txtRmData.Text);
                // ToTable with distinct set to true keeps one row per unique ProductID,
                // PDescription and PDisplayName combination, so duplicate rows from the query show
                // once.
                dgvRMProduct.DataSource = dtbl.DefaultView.ToTable(true, "ProductID", "PDescription", "PDisplayName");

                // pnlRawMaterials is a direct child of the form. Its Top therefore adds pnl1's
                // top, the grid's top and the cell's bottom edge to land in form coordinates under
                // the cell.
                pnlRawMaterials.Top = pnl1.Top + dgvRM.Top + dgvRM.GetCellDisplayRectangle(dgvRM.CurrentCell.ColumnIndex, dgvRM.CurrentCell.RowIndex, true).Bottom;
                pnlRawMaterials.Left = dgvRM.GetCellDisplayRectangle(dgvRM.CurrentCell.ColumnIndex, dgvRM.CurrentCell.RowIndex, true).Left;
                // The chained assignment shows both the panel and the product list. The batch list
                // stays hidden until a product is chosen.
                pnlRawMaterials.Visible = dgvRMProduct.Visible = true;
                dgvRMProduct.Width = pnlRawMaterials.Width;
                dgvRMPBatch.Visible = false;
                // Columns take 50% and 30% of the grid width. With the designer panel width of
                // 601, PDescription gets Convert.ToInt32(300.5) = 300 (rounds to even) and
                // PDisplayName gets Convert.ToInt32(180.3) = 180.
                dgvRMProduct.Columns["PDescription"].Width = Convert.ToInt32(dgvRMProduct.Width * 0.5);
                dgvRMProduct.Columns["PDisplayName"].Width = Convert.ToInt32(dgvRMProduct.Width * 0.3);
                dgvRMProduct.Columns["ProductID"].Visible = false;
            }
        }
        /// <summary>
        /// Keyboard handling for the floating textbox. Arrow keys move between grid cells, and
        /// Enter commits the value according to the current column. Any exception raised inside is
        /// caught and discarded.
        /// </summary>
        private void txtRmData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right leaves the cell only when the caret is already at the end of the text,
                    // so the arrow still moves the caret inside the text otherwise.
                    if (txtRmData.SelectionStart == txtRmData.Text.Length)
                        dgvRM.FocusToNextColumn();
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Left leaves only from caret position 0, the mirror of the Right rule.
                    if (txtRmData.SelectionStart == 0)
                        dgvRM.FocusToPreviousColumn();
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // With the popup open, Down moves focus into the product list instead of the
                    // cell below, so the user can arrow through the matches.
                    if (pnlRawMaterials.Visible == false)
                    {
                        dgvRM.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvRMProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvRM.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Return)
                {
                    string Columnname = dgvRM.Columns[dgvRM.CurrentCell.ColumnIndex].Name;
                    // Code column: the typed code is stored in the cell before the lookup because
                    // LoadProductDetailsByAutoBarcode reads it from RmItemCode. An empty code just
                    // moves on.
                    if (Columnname == "RmItemCode") //Bar Code Entry
                    {
                        dgvRM.CurrentCell.Value = txtRmData.Text;
                        if (txtRmData.Text != "")
                        {
                            LoadProductDetailsByAutoBarcode(true);
                        }
                        else
                        {
                            dgvRM.FocusToNextColumn();
                        }

                        e.Handled = true;
                    }
                    else if (Columnname == "RmItemName") //Item Name entry
                    {
                        // Name column: acts only while the product popup is open. Without a
                        // current row the first match is taken. The chosen product's description
                        // and id go into the row, and then its batches are loaded.
                        if (dgvRMProduct.Visible)
                        {
                            if (dgvRMProduct.Rows.Count > 0)
                            {
                                Int64 BatchID = 0;
                                Int32 _rowindex = 0;
                                if (dgvRMProduct.CurrentRow == null)
                                {
                                    _rowindex = 0;
                                }
                                else
                                {
                                    _rowindex = dgvRMProduct.CurrentRow.Index;
                                }
                                string pDescription = dgvRMProduct.Rows[_rowindex].Cells["PDescription"].Value.ToString();
                                dgvRM.CurrentRow.Cells["RmItemName"].Value = dgvRMProduct.Rows[_rowindex].Cells["PDescription"].Value;
                                dgvRM.CurrentRow.Cells["RmProductID"].Value = dgvRMProduct.Rows[_rowindex].Cells["ProductID"].Value;
                                // The local named BatchID receives the product's ProductID, which
                                // is what LoadProdBratchGrid takes as its first argument.
                                BatchID = System.Convert.ToInt64(dgvRMProduct.Rows[_rowindex].Cells["ProductID"].Value);
                                LoadProdBratchGrid(BatchID, ref dgvRMPBatch, ref pnlRawMaterials);
                                // The name is written again as the plain description string after
                                // the batch load.
                                dgvRM.CurrentRow.Cells["RmItemName"].Value = pDescription;
                                // When batches exist, the popup switches from the product list to
                                // the batch list and focuses it. Enter there then calls
                                // ProductBatchDetailsToRMGrid. With no batches, LoadProdBratchGrid
                                // has already hidden the panel.
                                if (dgvRMPBatch.Rows.Count > 0)
                                {
                                    pnlRawMaterials.Visible = true;
                                    dgvRMPBatch.Visible = true;
                                    dgvRMPBatch.Focus();
                                    dgvRMProduct.Visible = false;
                                }
                            }
                            // Enter is marked handled whenever the popup was visible, even if the
                            // list was empty.
                            e.Handled = true;
                        }
                    }
                    else if (Columnname == "RmQty") //Quantity entry
                    {
                        // The quantity is parsed with General.Val and stored in the currency
                        // format, so the cell keeps a normalised number rather than the raw typed
                        // text.
                        dgvRM.CurrentCell.Value = General.Val(txtRmData.Text).ToString(General.GetCurrencyFormat());
                        dgvRM.FocusToNextColumn();
                        e.Handled = true;
                    }
                    else if(Columnname== "RmUnit")
                    {
                        dgvRM.CurrentCell.Value = txtRmData.Text;
                        dgvRM.FocusToNextColumn();
                        e.Handled = true;
                    }
                    else if (Columnname == "RmPURate")
                    {
                        // The rate is the last entry column. The grid is asked for the next
                        // visible column after the current one. A result of -1 wraps to
                        // FirstVisibleWritableColumnIndex (0 from the designer, the code column)
                        // on the next row; otherwise the same row is kept. This branch does not
                        // set e.Handled.
                        Int32 FirstVisibleWritableColumnIndex = dgvRM.GetNextVisibleColumn("RmQty", dgvRM.CurrentCell.ColumnIndex);
                        dgvRM.CurrentCell.Value = General.Val(txtRmData.Text).ToString(General.GetCurrencyFormat());
                        if (FirstVisibleWritableColumnIndex == -1)
                        {
                            dgvRM.CurrentCell = dgvRM[dgvRM.FirstVisibleWritableColumnIndex, dgvRM.CurrentCell.RowIndex + 1];
                        }
                        else
                        {
                            dgvRM.CurrentCell = dgvRM[FirstVisibleWritableColumnIndex, dgvRM.CurrentCell.RowIndex];
                        }
                    }
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Binds the batches of one product into the given batch grid, hides its ProductBatchID and
        /// ProductID columns and stretches it to the given panel's width. It returns true when rows
        /// were found. With no rows it hides the panel and returns false, and an exception also
        /// returns false. The warehouse argument here is the constant 1. Callers decide on the next
        /// step by checking the grid's row count, not the return value.
        /// </summary>
        private bool LoadProdBratchGrid(Int64 ProductID, ref ZenbeVia.Windows.Forms.DataGridView dgvBatch, ref ZenbeVia.Windows.Forms.Panel pnl)
        {
            try
            {
                System.Data.DataSet Dset = new System.Data.DataSet();
                Dset = new Products().GetProductBatches(ProductID, 1);
                if (Dset.Tables.Count > 0)
                {
                    if (Dset.Tables[0].Rows.Count > 0)
                    {
                        dgvBatch.DataSource = Dset.Tables[0];
                        dgvBatch.Width = pnl.Width;
                        dgvBatch.Left = 0;
                        dgvBatch.Columns["ProductBatchID"].Visible = false;
                        dgvBatch.Columns["ProductID"].Visible = false;
                        return true;
                    }
                    else
                    {
                        pnl.Visible = false;
                    }

                }
            }
            catch (Exception ex) { }
            return false;
        }

        private void dgvRMPBatch_Leave(object sender, EventArgs e)
        {
            // Leaving the batch list closes the popup, so it never stays open after focus moves
            // elsewhere.
            pnlRawMaterials.Visible = false;
        }
        private void dgvRMPBatch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToRMGrid();
        }
        /// <summary>
        /// Commits the highlighted batch to the current raw-material row: quantity defaults to 1,
        /// RmBarCode gets the batch id and RmItemCode the product code. These two cells must be
        /// written before LoadProductDetailsByAutoBarcode, which builds its query from them and
        /// fills the rest of the row.
        /// </summary>
        private void ProductBatchDetailsToRMGrid()
        {
            try
            {
                dgvRM.CurrentRow.Cells["RmQty"].Value = "1";
                dgvRM.CurrentRow.Cells["RmBarCode"].Value = dgvRMPBatch.CurrentRow.Cells["ProductBatchID"].FormattedValue.ToString();
                dgvRM.CurrentRow.Cells["RmItemCode"].Value = dgvRMPBatch.CurrentRow.Cells["ProductCode"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                dgvRM.Focus();
                pnlRawMaterials.Visible = false;
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// By-product counterpart of ProductBatchDetailsToRMGrid. It sets quantity 1, writes batch
        /// id and code into ByBarcode and ByItemCode, fills the row through
        /// LoadProductByAutoBarcodeForByProducts and then closes pnlByProducts.
        /// </summary>
        private void ProductBatchDetailsToByProductsGrid()
        {
            try
            {

                dgvBy.CurrentRow.Cells["ByQty"].Value = "1";
                dgvBy.CurrentRow.Cells["ByBarcode"].Value = dgvByPrdBatch.CurrentRow.Cells["ProductBatchID"].FormattedValue.ToString();
                dgvBy.CurrentRow.Cells["ByItemCode"].Value = dgvByPrdBatch.CurrentRow.Cells["ProductCode"].FormattedValue.ToString();
                LoadProductByAutoBarcodeForByProducts(false);
                dgvBy.Focus();
                pnlByProducts.Visible = false;
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Fills the current raw-material row from the purchase lookup keyed by RmBarCode and
        /// RmItemCode. The warehouse is 1 unless the inventory setting maintains warehouses, in
        /// which case the selected warehouse is used. With no warehouse selected, Convert.ToInt64
        /// of an empty string throws, and the exception reaches the caller's catch.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(Boolean UseProductCode = false)
        {
            System.Data.DataView dv = new System.Data.DataView();
            Int64 WarehouseID = 1;
            if (Settings.InventorySettings.MaintainWarehouse)
                WarehouseID = System.Convert.ToInt64("" + cbWarehouse.SelectedValue);
            dv = new Products().GetProductsForPurchaseTransactionsByCode(dgvRM.CurrentRow.Cells["RmBarCode"].FormattedValue.ToString(), dgvRM.CurrentRow.Cells["RmItemCode"].FormattedValue.ToString(), WarehouseID.ToString()).DefaultView;
            // The grid's auto summary is switched off while several cells are written and restored
            // on both result branches.
            Boolean showsummary = dgvRM.ShowAutoSummary;
            dgvRM.ShowAutoSummary = false;
            string rmBatchID = dgvRM.CurrentRow.Cells["RmBatchID"].FormattedValue.ToString();
            // The returned rows are narrowed to the exact product code, with single quotes doubled
            // for the filter syntax, plus the batch when RmBatchID already holds one. For example,
            // code AB'1 with batch 12 gives ProductCode ='AB''1' AND ProductBatchID=12.
            dv.RowFilter = "ProductCode ='" + dgvRM.CurrentRow.Cells["RmItemCode"].FormattedValue.ToString().Replace("'", "''") + "'" + (rmBatchID != "" ? " AND ProductBatchID=" + rmBatchID : "");
            System.Data.DataTable dtbl = dv.ToTable();
            // Only the first matching row is used. It supplies code, name, ids, cost price as
            // rate, and unit, and the row header is numbered from 1.
            if (dtbl.Rows.Count >= 1)
            {
                dgvRM.CurrentRow.Cells["RmItemCode"].Value = dtbl.Rows[0]["ProductCode"].ToString();
                dgvRM.CurrentRow.Cells["RmItemName"].Value = dtbl.Rows[0]["PDescription"].ToString();
                dgvRM.CurrentRow.Cells["RmProductID"].Value = dtbl.Rows[0]["ProductID"].ToString();
                dgvRM.CurrentRow.Cells["RmBatchID"].Value = dtbl.Rows[0]["ProductBatchID"].ToString();
                dgvRM.CurrentRow.Cells["RmPURate"].Value = dtbl.Rows[0]["CostPrice"].ToString();
                dgvRM.CurrentRow.Cells["RmUnit"].Value = dtbl.Rows[0]["Unit"].ToString();
                dgvRM.CurrentRow.Cells["RmUnitID"].Value = dtbl.Rows[0]["UnitID"].ToString();
                dgvRM.CurrentRow.HeaderCell.Value = (dgvRM.CurrentRow.Index + 1).ToString();
                // Focus moves to the column after the item name, or to the next row's first
                // writable column when none follows.
                int FirstVisibleWritableColumnIndex = dgvRM.GetNextVisibleColumn("RmItemName", dgvRM.Columns["RmItemName"].Index);
                if (FirstVisibleWritableColumnIndex == -1)
                {
                    dgvRM.CurrentCell = dgvRM[dgvRM.FirstVisibleWritableColumnIndex, dgvRM.CurrentCell.RowIndex + 1];
                }
                else
                {
                    dgvRM.CurrentCell = dgvRM[FirstVisibleWritableColumnIndex, dgvRM.CurrentCell.RowIndex];
                }
                if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                dgvRM.ShowAutoSummary = showsummary;

            }
            else if (dtbl.Rows.Count == 0)
            {
                // With no match the code is cleared and focus goes to the name column, so the user
                // can search by name instead.
                dgvRM.CurrentRow.Cells["RmItemCode"].Value = "";
                dgvRM.ShowAutoSummary = showsummary;
                dgvRM.CurrentCell = dgvRM["RmItemName", dgvRM.CurrentCell.RowIndex];
            }
        }
        /// <summary>
        /// By-product version of LoadProductDetailsByAutoBarcode. It uses the sales lookup and the
        /// By columns, with the same warehouse rule, filter and first-row fill. When nothing
        /// matches, it clears ByUnit and moves focus to the ByUnit column.
        /// </summary>
        private void LoadProductByAutoBarcodeForByProducts(Boolean UseProductCode = false)
        {
            System.Data.DataView dv = new System.Data.DataView();
            Int64 WarehouseID = 1;
            if (Settings.InventorySettings.MaintainWarehouse)
                WarehouseID = System.Convert.ToInt64("" + cbWarehouse.SelectedValue);
            dv = new Products().GetProductsForSalesTransactionsByCode(dgvBy.CurrentRow.Cells["ByBarcode"].FormattedValue.ToString(), dgvBy.CurrentRow.Cells["ByItemCode"].FormattedValue.ToString(), WarehouseID, "", false).DefaultView;
            Boolean showsummary = dgvBy.ShowAutoSummary;
            dgvBy.ShowAutoSummary = false;
            string byBatchID = dgvBy.CurrentRow.Cells["ByBatchID"].FormattedValue.ToString();
            dv.RowFilter = "ProductCode ='" + dgvBy.CurrentRow.Cells["ByItemCode"].FormattedValue.ToString().Replace("'", "''") + "'" + (byBatchID != "" ? " AND ProductBatchID=" + byBatchID : "");
            System.Data.DataTable dtbl = dv.ToTable();
            if (dtbl.Rows.Count >= 1)
            {
                dgvBy.CurrentRow.Cells["ByItemCode"].Value = dtbl.Rows[0]["ProductCode"].ToString();
                dgvBy.CurrentRow.Cells["ByItemName"].Value = dtbl.Rows[0]["PDescription"].ToString();
                dgvBy.CurrentRow.Cells["ByProductID"].Value = dtbl.Rows[0]["ProductID"].ToString();
                dgvBy.CurrentRow.Cells["ByBatchID"].Value = dtbl.Rows[0]["ProductBatchID"].ToString();
                dgvBy.CurrentRow.Cells["ByPURate"].Value = dtbl.Rows[0]["CostPrice"].ToString();
                dgvBy.CurrentRow.Cells["ByUnit"].Value = dtbl.Rows[0]["Unit"].ToString();
                dgvBy.CurrentRow.Cells["ByUnitID"].Value = dtbl.Rows[0]["UnitID"].ToString();
                dgvBy.CurrentRow.HeaderCell.Value = (dgvBy.CurrentRow.Index + 1).ToString();
                int FirstVisibleWritableColumnIndex = dgvBy.GetNextVisibleColumn("ByItemName", dgvBy.Columns["ByItemName"].Index);
                if (FirstVisibleWritableColumnIndex == -1)
                {
                    dgvBy.CurrentCell = dgvBy[dgvBy.FirstVisibleWritableColumnIndex, dgvBy.CurrentCell.RowIndex + 1];
                }
                else
                {
                    dgvBy.CurrentCell = dgvBy[FirstVisibleWritableColumnIndex, dgvBy.CurrentCell.RowIndex];
                }
                if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                dgvBy.ShowAutoSummary = showsummary;

            }
            else if (dtbl.Rows.Count == 0)
            {
                dgvBy.CurrentRow.Cells["ByUnit"].Value = "";
                dgvBy.ShowAutoSummary = showsummary;
                dgvBy.CurrentCell = dgvBy["ByUnit", dgvBy.CurrentCell.RowIndex];
            }
        }

        /// <summary>
        /// Enter on the product list loads batches for the highlighted product through
        /// LoadProductBatchGrid, which uses the selected warehouse. If any exist, the batch list
        /// replaces the product list and takes focus. Unlike the Enter path in txtRmData_KeyDown,
        /// nothing is written to the row at this step.
        /// </summary>
        private void dgvRMProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvRMProduct.Rows.Count > 0)
                {
                    Int64 BatchID = 0;
                    BatchID = System.Convert.ToInt64(dgvRMProduct.CurrentRow.Cells["ProductID"].Value);
                    LoadProductBatchGrid(BatchID, ref dgvRMPBatch, "RawMaterial");
                    if (dgvRMPBatch.Rows.Count > 0)
                    {
                        pnlRawMaterials.Visible = true;
                        dgvRMPBatch.Visible = true;
                        dgvRMPBatch.Focus();
                        dgvRMProduct.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Like LoadProdBratchGrid, but the batches are read for the warehouse chosen in
        /// cbWarehouse. Area picks which popup panel to hide when there are no batches:
        /// "RawMaterial" hides pnlRawMaterials, any other value hides pnlByProducts. The grid width
        /// is always taken from pnlRawMaterials. An empty warehouse selection makes the conversion
        /// throw, which is caught and returns false.
        /// </summary>
        private bool LoadProductBatchGrid(Int64 ProductID, ref ZenbeVia.Windows.Forms.DataGridView dgv, string Area)
        {
            try
            {
                System.Data.DataSet Dset = new System.Data.DataSet();
                Dset = new Products().GetProductBatches(ProductID, System.Convert.ToInt64("" + cbWarehouse.SelectedValue));
                if (Dset.Tables.Count > 0)
                {
                    if (Dset.Tables[0].Rows.Count > 0)
                    {
                        dgv.DataSource = Dset.Tables[0];
                        dgv.Width = pnlRawMaterials.Width;
                        dgv.Left = 0;
                        dgv.Columns["ProductBatchID"].Visible = false;
                        dgv.Columns["ProductID"].Visible = false;
                        return true;
                    }
                    else
                    {
                        if (Area == "RawMaterial")
                            pnlRawMaterials.Visible = false;
                        else
                            pnlByProducts.Visible = false;
                    }

                }
            }
            catch (Exception ex) { }
            return false;
        }

        /// <summary>
        /// After each cell edit is validated, the current row's total is recomputed.
        /// </summary>
        private void dgvRM_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }
        /// <summary>
        /// Total = quantity × rate, both parsed from the formatted cell text with General.Val and
        /// stored in the numeric format. For example, qty 2.5 and rate 40 give 100. Rows with no
        /// item name are skipped.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                if (dgvRM.CurrentRow.Cells["RmItemName"].Value == null || dgvRM.CurrentRow.Cells["RmItemName"].Value == (object)"")
                {
                    return;
                }
                else
                {
                    double Row_Qty = General.Val(dgvRM.CurrentRow.Cells["RmQty"].FormattedValue.ToString());
                    double Row_PRate = General.Val(dgvRM.CurrentRow.Cells["RmPURate"].FormattedValue.ToString());
                    double Row_Total = Row_Qty * Row_PRate;
                    dgvRM.CurrentRow.Cells["RmTotal"].Value = Row_Total.ToString(General.GetNumericFormat());
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// A click in the X link column deletes that row and then recomputes the total of the row
        /// that becomes current.
        /// </summary>
        private void dgvRM_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvRM.Columns[e.ColumnIndex].Name == "RmRemCol")
            {
                DeleteRow(e.RowIndex, ref dgvRM);
                CalculateRowAmount();
            }
        }
        /// <summary>
        /// Removes a row and appends a blank one so the grid keeps its row count. It renumbers the
        /// header cells from the removed index down to the first row whose column 1 (item name in
        /// both grids) is empty. It then puts the cursor on the same index and refreshes the
        /// summary. Example: with rows 0–4 filled and row 2 removed, the old rows 3 and 4 become 2
        /// and 3 with headers "3" and "4", and the loop stops at the now-empty row 4.
        /// </summary>
        private void DeleteRow(int Row, ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            try
            {
                dgv.Rows.RemoveAt(Row);
                dgv.Rows.Add(1);
                for (int i = Row; i < dgv.Rows.Count; i++)
                {
                    if (dgv.Rows[i].Cells[1].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgv.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                dgv.CurrentCell = dgv[dgv.FirstVisibleWritableColumnIndex, Row];
                dgv.CalculateAutoSummary();
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// By-product live search. It mirrors txtRmData_TextChanged but queries with the first flag
        /// false and fills dgvByProducts.
        /// </summary>
        private void txtByData_TextChanged(object sender, EventArgs e)
        {
            string Columnname = dgvBy.Columns[dgvBy.CurrentCell.ColumnIndex].Name;
            if (Columnname == "ByItemName") //Item Name entry
            {
                dgvBy.CurrentCell.Value = txtByData.Text;
                System.Data.DataTable dtbl = new System.Data.DataTable();
                dtbl = new Products().GetProductsForManufacture(false, false, txtByData.Text);
                dgvByProducts.DataSource = dtbl.DefaultView.ToTable(true, "ProductID", "PDescription", "PDisplayName");

                // pnlByProducts is a form child while dgvBy sits inside the tab control. Its Top
                // is the sum of txtRmData's height, the tab control's top, dgvBy's top and the
                // cell's bottom edge.
                pnlByProducts.Top = txtRmData.Height + tabControl1.Top + dgvBy.Top + dgvBy.GetCellDisplayRectangle(dgvBy.CurrentCell.ColumnIndex, dgvBy.CurrentCell.RowIndex, true).Bottom;
                pnlByProducts.Left = dgvBy.GetCellDisplayRectangle(dgvBy.CurrentCell.ColumnIndex, dgvBy.CurrentCell.RowIndex, true).Left;
                pnlByProducts.Visible = dgvByProducts.Visible = true;
                dgvByProducts.Width = pnlByProducts.Width;
                dgvByPrdBatch.Visible = false;
                dgvByProducts.Columns["PDescription"].Width = Convert.ToInt32(dgvByProducts.Width * 0.5);
                dgvByProducts.Columns["PDisplayName"].Width = Convert.ToInt32(dgvByProducts.Width * 0.3);
                dgvByProducts.Columns["ProductID"].Visible = false;
            }
        }
        /// <summary>
        /// Key handling for txtByData. It follows the same arrow, popup and per-column Enter rules
        /// as txtRmData_KeyDown, applied to dgvBy and the by-product popup.
        /// </summary>
        private void txtByData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    if (txtByData.SelectionStart == txtByData.Text.Length)
                        dgvBy.FocusToNextColumn();
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (txtByData.SelectionStart == 0)
                        dgvBy.FocusToPreviousColumn();
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (pnlByProducts.Visible == false)
                    {
                        dgvBy.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvByProducts.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvBy.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Return)
                {
                    string Columnname = dgvBy.Columns[dgvBy.CurrentCell.ColumnIndex].Name;
                    // The code is stored first because LoadProductByAutoBarcodeForByProducts reads
                    // ByItemCode.
                    if (Columnname == "ByItemCode") //Bar Code Entry
                    {
                        dgvBy.CurrentCell.Value = txtByData.Text;
                        if (txtByData.Text != "")
                        {
                            LoadProductByAutoBarcodeForByProducts(true);
                        }
                        else
                        {
                            dgvBy.FocusToNextColumn();
                        }
                        e.Handled = true;
                    }
                    else if (Columnname == "ByItemName") //Item Name entry
                    {
                        // The chosen product fills name and ByProductID, then its batches load.
                        // The batch list takes focus only when batches exist.
                        if (dgvByProducts.Visible)
                        {
                            if (dgvByProducts.Rows.Count > 0)
                            {
                                Int64 BatchID = 0;
                                Int32 _rowindex = 0;
                                if (dgvByProducts.CurrentRow == null)
                                {
                                    _rowindex = 0;
                                }
                                else
                                {
                                    _rowindex = dgvByProducts.CurrentRow.Index;
                                }
                                string pDescription = dgvByProducts.Rows[_rowindex].Cells["PDescription"].Value.ToString();
                                dgvBy.CurrentRow.Cells["ByItemName"].Value = dgvByProducts.Rows[_rowindex].Cells["PDescription"].Value;
                                dgvBy.CurrentRow.Cells["ByProductID"].Value = dgvByProducts.Rows[_rowindex].Cells["ProductID"].Value;
                                BatchID = System.Convert.ToInt64(dgvByProducts.Rows[_rowindex].Cells["ProductID"].Value);
                                LoadProdBratchGrid(BatchID, ref dgvByPrdBatch, ref pnlByProducts);
                                dgvBy.CurrentRow.Cells["ByItemName"].Value = pDescription;
                                if (dgvByPrdBatch.Rows.Count > 0)
                                {
                                    pnlByProducts.Visible = true;
                                    dgvByPrdBatch.Visible = true;
                                    dgvByPrdBatch.Focus();
                                    dgvByProducts.Visible = false;
                                }
                            }
                            e.Handled = true;
                        }
                    }

                    else if (Columnname == "ByQty") //Quantity entry
                    {
                        dgvBy.CurrentCell.Value = General.Val(txtByData.Text).ToString(General.GetCurrencyFormat());
                        dgvBy.FocusToNextColumn();
                        e.Handled = true;
                    }
                    else if(Columnname == "ByUnit" )
                    {
                        dgvBy.CurrentCell.Value = txtByData.Text;
                        dgvBy.FocusToNextColumn();
                        e.Handled = true;
                    }
                    else if (Columnname == "ByPURate")
                    {
                        // After the rate, focus wraps to the next row when no visible column
                        // follows, as in the raw-material grid.
                        Int32 FirstVisibleWritableColumnIndex = dgvBy.GetNextVisibleColumn("ByQty", dgvBy.CurrentCell.ColumnIndex);
                        dgvBy.CurrentCell.Value = General.Val(txtByData.Text).ToString(General.GetCurrencyFormat());
                        if (FirstVisibleWritableColumnIndex == -1)
                        {
                            dgvBy.CurrentCell = dgvBy[dgvBy.FirstVisibleWritableColumnIndex, dgvBy.CurrentCell.RowIndex + 1];
                        }
                        else
                        {
                            dgvBy.CurrentCell = dgvBy[FirstVisibleWritableColumnIndex, dgvBy.CurrentCell.RowIndex];
                        }
                    }
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Places txtByData over the entered by-product cell for the four entry columns. Both
        /// controls sit in pnl2, so only dgvBy's offset is added to the cell rectangle.
        /// </summary>
        private void dgvBy_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            pnlByProducts.Visible = false;
            string Columnname = dgvBy.Columns[e.ColumnIndex].Name;
            if (Columnname == "ByItemCode" || Columnname == "ByItemName" || Columnname == "ByPURate" || Columnname == "ByQty")
            {
                DataGridViewCell dgvc = dgvBy.Rows[e.RowIndex].Cells[e.ColumnIndex];
                txtByData.Left = dgvBy.Left + dgvBy.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                txtByData.Top = dgvBy.Top + dgvBy.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                txtByData.MinimumSize = new Size(dgvBy.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvBy.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                txtByData.Width = dgvBy.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                txtByData.Height = dgvBy.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                txtByData.Visible = true;
                if (dgvc.Value != null)
                    txtByData.Text = dgvc.Value.ToString();
                else
                    txtByData.Text = "";
                txtByData.BringToFront();
                txtByData.SelectAll();
                txtByData.Focus();
            }
            else
            {
                txtByData.Visible = false;
                dgvBy.Focus();
            }
        }
        /// <summary>
        /// Recomputes the by-product row total after each validated cell.
        /// </summary>
        private void dgvBy_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            CalculateByRowTotal();
        }
        /// <summary>
        /// ByTotal = ByQty × ByPURate via General.Val, skipped when the row has no item name.
        /// </summary>
        private void CalculateByRowTotal()
        {
            try
            {
                if (dgvBy.CurrentRow.Cells["ByItemName"].Value == null || dgvBy.CurrentRow.Cells["ByItemName"].Value == (object)"")
                {
                    return;
                }
                else
                {
                    double Row_Qty = General.Val(dgvBy.CurrentRow.Cells["ByQty"].FormattedValue.ToString());
                    double Row_PRate = General.Val(dgvBy.CurrentRow.Cells["ByPURate"].FormattedValue.ToString());
                    double Row_Total = Row_Qty * Row_PRate;
                    dgvBy.CurrentRow.Cells["ByTotal"].Value = Row_Total.ToString(General.GetNumericFormat());
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Enter on the by-product list loads batches for the selected product with the
        /// "ByProducts" area and switches to the batch list when any exist.
        /// </summary>
        private void dgvByProducts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvByProducts.Rows.Count > 0)
                {
                    Int64 BatchID = 0;
                    BatchID = System.Convert.ToInt64(dgvByProducts.CurrentRow.Cells["ProductID"].Value);
                    LoadProductBatchGrid(BatchID, ref dgvByPrdBatch, "ByProducts");
                    if (dgvByPrdBatch.Rows.Count > 0)
                    {
                        pnlByProducts.Visible = true;
                        dgvByPrdBatch.Visible = true;
                        dgvByPrdBatch.Focus();
                        dgvByProducts.Visible = false;
                    }
                }
            }
        }

        private void dgvByPrdBatch_Leave(object sender, EventArgs e)
        {
            // Closes the by-product popup once the batch list loses focus.
            pnlByProducts.Visible = false;
        }
        private void dgvByPrdBatch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on a by-product batch commits it to the current dgvBy row.
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToByProductsGrid();
        }
        /// <summary>
        /// X link click in the by-product grid deletes the row and recomputes the current row's
        /// total.
        /// </summary>
        private void dgvBy_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvBy.Columns[e.ColumnIndex].Name == "ByRem")
            {
                DeleteRow(e.RowIndex, ref dgvBy);
                CalculateByRowTotal();
            }
        }

        /// <summary>
        /// Checks the header in order: product text, then quantity, then unit. It stops at the
        /// first failure with a message. Quantity must parse above zero, so "0" or non-numeric text
        /// is rejected with "Please Enter Qty". Grid rows, the bill name and the warehouse are not
        /// checked here.
        /// </summary>
        private Boolean ValidateControls()
        {
            if (this.cbProducts.Text == "")
            {
                General.ShowMessageBox("Please Select Product", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (General.Val(txtQty.Text) <= 0)
            {
                General.ShowMessageBox("Please Enter Qty", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            else if (this.cbUnit.Text == "")
            {
                General.ShowMessageBox("Please Select Unit", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            return true;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ValidateControls())
            {
                // Save's database calls run between BeginTrans and either CommitTrans or
                // RollbackTrans. Any exception from Save is treated as a failed save.
                DB.BeginTrans();
                bool saved = false;
                try
                {
                    saved = Save();
                }
                catch (Exception)
                {
                    saved = false;
                }
                if (saved)
                {
                    DB.CommitTrans();
                    // On success the form is reset for the next entry. On failure everything is
                    // rolled back and "Failed" is shown.
                    ClearControls();
                }
                else
                {
                    DB.RollbackTrans();
                    General.ShowMessageBox("Failed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }
        /// <summary>
        /// Writes the master record and then one detail record per grid line, reusing a single
        /// BillofMaterials object. The master id returned by SaveMaster is stamped on every detail.
        /// Each grid is read top-down until the first row without an item name.
        /// </summary>
        private bool Save()
        {
            int i = 0;

            BillofMaterials bomObj = new BillofMaterials();
            // New bills pass 0. In edit mode the loaded BOMMasterID is passed so the existing
            // master is targeted.
            if (!isEdit) bomObj.BomMasterID = 0; else bomObj.BomMasterID = BOMMasterID;
            bomObj.BomName = txtBillofMaterial.Text;
            bomObj.ProductID = System.Convert.ToInt64("" + cbProducts.SelectedValue);
            bomObj.UnitID = System.Convert.ToInt32("" + cbUnit.SelectedValue);
            bomObj.Qty = General.Val(txtQty.Text);
            bomObj.Remarks = txtRemarks.Text;
            // The returned id replaces BOMMasterID and links every detail row saved below.
            BOMMasterID = bomObj.SaveMaster();

            #region saving Raw Materials.
            // resut ends at 1 only if at least one raw-material row was saved and none failed. An
            // empty raw-material grid leaves it 0, so a bill needs at least one raw material to
            // save.
            int resut = 0;
            i = 0;
            for (i = 0; i < dgvRM.Rows.Count; i++)
            {
                if (dgvRM.Rows[i].Cells["RmItemName"].FormattedValue.ToString() == "")
                {
                    break;
                }

                bomObj.BomMasterID = BOMMasterID;
                // Cells are read by column index in designer order: 6 ProductID, 7 BatchID, 2 Qty,
                // 8 UnitID, 4 Rate and 5 Total. Reordering the designer columns changes these.
                bomObj.ProductID = System.Convert.ToInt32("" + dgvRM.Rows[i].Cells[6].Value);
                bomObj.ProductBatchID = System.Convert.ToInt32("" + dgvRM.Rows[i].Cells[7].Value);
                bomObj.Qty = General.Val(dgvRM.Rows[i].Cells[2].Value);
                bomObj.UnitID = System.Convert.ToInt32("" + dgvRM.Rows[i].Cells[8].Value);
                bomObj.PURate = General.Val(dgvRM.Rows[i].Cells[4].Value);
                bomObj.Total = General.Val(dgvRM.Rows[i].Cells[5].Value);
                // LoadBillofMaterials matches this exact string to route a detail line back to the
                // raw-material grid. Any other status goes to the by-product grid.
                bomObj.MaterialStatus = "Rawmaterial";
                if (bomObj.SaveDetails() > 0)
                    resut = 1;
                else
                {
                    resut = 0;
                    break;
                }
            }
            #endregion

            #region saving Byproducts....
            // Stops before the by-products when the raw materials produced no saved rows or a row
            // failed, so the caller rolls back.
            if (resut == 0)
                return false;
            else
            {
                resut = 0;
                i = 0;
                for (i = 0; i < dgvBy.Rows.Count; i++)
                {
                    // Column 1 is ByItemName. By-products are optional: an empty grid still
                    // returns true.
                    if (dgvBy.Rows[i].Cells[1].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    bomObj.BomMasterID = BOMMasterID;
                    bomObj.ProductID = System.Convert.ToInt32("" + dgvBy.Rows[i].Cells[6].Value);
                    bomObj.ProductBatchID = System.Convert.ToInt32("" + dgvBy.Rows[i].Cells[7].Value);
                    bomObj.Qty = General.Val(dgvBy.Rows[i].Cells[2].Value);
                    bomObj.UnitID = System.Convert.ToInt32("" + dgvBy.Rows[i].Cells[8].Value);
                    bomObj.PURate = General.Val(dgvBy.Rows[i].Cells[4].Value);
                    bomObj.Total = General.Val(dgvBy.Rows[i].Cells[5].Value);
                    bomObj.MaterialStatus = "ByProduct";
                    // The first by-product row that fails to save aborts the whole save.
                    if (bomObj.SaveDetails() <= 0)
                        return false;
                }

                return true;
            }

            #endregion
        }

        /// <summary>
        /// Resets the header fields (quantity back to "1", as in the designer), empties both grids,
        /// hides both floating textboxes and leaves edit mode. cbProducts, cbWarehouse, BOMMasterID
        /// and the button states are left untouched.
        /// </summary>
        private void ClearControls()
        {
            this.txtCode.Text = "";
            this.txtQty.Text = "1";
            this.txtRemarks.Text = "";
            this.cbUnit.SelectedIndex = -1;
            dgvBy.ClearGridView();
            dgvRM.ClearGridView();
            this.txtRmData.Visible = false;
            this.txtByData.Visible = false;
            this.txtBillofMaterial.Text = "";
            this.isEdit = false;
        }
        /// <summary>
        /// Unlike ClearControls alone, this also resets the buttons to new-entry mode and clears
        /// the product selection.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.ClearControls();
            this.EnableButtons();
            cbProducts.SelectedIndex = -1;
        }
        /// <summary>
        /// Loads the bill for the newly selected product once initializeProducts has finished
        /// binding.
        /// </summary>
        private void cbProducts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isProductLoaded)
            {
                Int64 ProductID = System.Convert.ToInt64("" + cbProducts.SelectedValue);
                LoadBillofMaterials(ProductID);
            }
        }
        /// <summary>
        /// Reads the master row for the product. When it exists, the header and BOMMasterID are
        /// filled, and the detail lines are split by MaterialStatus into the two grids using
        /// separate row counters. The form is then locked with Edit and Delete offered. When no
        /// master exists, the form is cleared and unlocked for a new bill. Exceptions are caught
        /// and discarded.
        /// </summary>
        private void LoadBillofMaterials(Int64 ProductID)
        {
            System.Data.DataSet Dset = new System.Data.DataSet();
            int rowsRM = 0;
            int rowsBy = 0;
            BillofMaterials bomObj = new BillofMaterials();
            try
            {
                bomObj.ProductID = ProductID;
                Dset = bomObj.LoadBillofMaster();
                // The grids are cleared only when a bill is found; the else branch clears them
                // through ClearControls.
                if (Dset.Tables[0].Rows.Count > 0)
                {
                    dgvRM.ClearGridView();
                    dgvBy.ClearGridView();
                    this.txtQty.Text = Dset.Tables[0].Rows[0]["Qty"].ToString();
                    this.txtBillofMaterial.Text = Dset.Tables[0].Rows[0]["BillofMaterial"].ToString();
                    cbUnit.SelectedValue = System.Convert.ToInt32(Dset.Tables[0].Rows[0]["UnitID"].ToString());
                    this.txtRemarks.Text = Dset.Tables[0].Rows[0]["Remarks"].ToString();
                    this.BOMMasterID = System.Convert.ToInt32(Dset.Tables[0].Rows[0]["BomMasterID"].ToString());
                    if (BOMMasterID > 0)
                    {
                        bomObj.BomMasterID = BOMMasterID;
                        Dset = bomObj.LoadBillofDetails();
                        if (Dset.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < Dset.Tables[0].Rows.Count; i++)
                            {
                                if (Dset.Tables[0].Rows[i]["MaterialStatus"].ToString() == "Rawmaterial")
                                {
                                    dgvRM.Rows[rowsRM].Cells["RmItemCode"].Value = Dset.Tables[0].Rows[i]["ProductCode"].ToString();
                                    dgvRM.Rows[rowsRM].Cells["RmItemName"].Value = Dset.Tables[0].Rows[i]["PDescription"].ToString();
                                    dgvRM.Rows[rowsRM].Cells["RmQty"].Value = Dset.Tables[0].Rows[i]["Qty"].ToString();
                                    dgvRM.Rows[rowsRM].Cells["RmUnit"].Value = Dset.Tables[0].Rows[i]["Unit"].ToString();
                                    dgvRM.Rows[rowsRM].Cells["RmPURate"].Value = Dset.Tables[0].Rows[i]["PURate"].ToString();
                                    dgvRM.Rows[rowsRM].Cells["RmTotal"].Value = Dset.Tables[0].Rows[i]["Total"].ToString();
                                    dgvRM.Rows[rowsRM].Cells["RmProductID"].Value = Dset.Tables[0].Rows[i]["ProductID"].ToString();
                                    dgvRM.Rows[rowsRM].Cells["RmBatchID"].Value = Dset.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                    dgvRM.Rows[rowsRM].Cells["RmUnitID"].Value = Dset.Tables[0].Rows[i]["UnitID"].ToString();
                                    // The detail row's HSNCode value is stored in the hidden
                                    // RmBarCode column.
                                    dgvRM.Rows[rowsRM].Cells["RmBarCode"].Value = Dset.Tables[0].Rows[i]["HSNCode"].ToString();
                                    rowsRM++;
                                }
                                else
                                {
                                    dgvBy.Rows[rowsBy].Cells["ByItemCode"].Value = Dset.Tables[0].Rows[i]["ProductCode"].ToString();
                                    dgvBy.Rows[rowsBy].Cells["ByItemName"].Value = Dset.Tables[0].Rows[i]["PDescription"].ToString();
                                    dgvBy.Rows[rowsBy].Cells["ByQty"].Value = Dset.Tables[0].Rows[i]["Qty"].ToString();
                                    dgvBy.Rows[rowsBy].Cells["ByUnit"].Value = Dset.Tables[0].Rows[i]["Unit"].ToString();
                                    dgvBy.Rows[rowsBy].Cells["ByPURate"].Value = Dset.Tables[0].Rows[i]["PURate"].ToString();
                                    dgvBy.Rows[rowsBy].Cells["ByTotal"].Value = Dset.Tables[0].Rows[i]["Total"].ToString();
                                    dgvBy.Rows[rowsBy].Cells["ByProductID"].Value = Dset.Tables[0].Rows[i]["ProductID"].ToString();
                                    dgvBy.Rows[rowsBy].Cells["ByBatchID"].Value = Dset.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                    dgvBy.Rows[rowsBy].Cells["ByUnitID"].Value = Dset.Tables[0].Rows[i]["UnitID"].ToString();
                                    dgvBy.Rows[rowsBy].Cells["ByBarcode"].Value = Dset.Tables[0].Rows[i]["HSNCode"].ToString();
                                    rowsBy++;
                                }
                            }
                        }
                    }
                    // A loaded bill is shown read-only: the editable controls are disabled, Save
                    // is turned off, and Edit and Delete are turned on.
                    DisableControls();
                    DisableButtons();
                }
                else
                {
                    this.ClearControls();
                    this.EnableControls();
                }

            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Unlocks the editable header fields and both grids. cbProducts is never disabled, so
        /// another product can be picked in either mode.
        /// </summary>
        private void EnableControls()
        {
            dgvBy.Enabled = true; ;
            dgvRM.Enabled = true;
            this.txtBillofMaterial.Enabled = true;
            this.txtQty.Enabled = true;
            this.cbUnit.Enabled = true;
            this.txtRemarks.Enabled = true;
        }
        private void DisableControls()
        {
            dgvBy.Enabled = false;
            dgvRM.Enabled = false;
            // The floating textboxes are siblings of the grids, not children, so disabling a grid
            // does not disable them. Hiding them stops typing into a locked grid.
            this.txtRmData.Visible = false;
            this.txtByData.Visible = false;
            this.txtBillofMaterial.Enabled = false;
            this.txtQty.Enabled = false;
            this.cbUnit.Enabled = false;
            this.txtRemarks.Enabled = false;
        }
        /// <summary>
        /// New or editing mode: only Save is available.
        /// </summary>
        private void EnableButtons()
        {
            this.btnSave.Enabled = true;
            this.btnEdit.Enabled = false;
            this.btnDelete.Enabled = false;
        }
        /// <summary>
        /// Viewing a loaded bill: Edit and Delete are available, Save is not.
        /// </summary>
        private void DisableButtons()
        {
            this.btnSave.Enabled = false;
            this.btnEdit.Enabled = true;
            this.btnDelete.Enabled = true;
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Switching to edit mode makes the next Save target BOMMasterID instead of 0.
            this.isEdit = true;
            this.EnableButtons();
            this.EnableControls();
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Acts only for a loaded bill and only after the user confirms. The delete runs in a
            // transaction; on success the form returns to new-entry mode, and on failure it rolls
            // back without a message.
            if (this.BOMMasterID > 0)
            {
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DB.BeginTrans();
                    if (this.DeleteBOMTransaction())
                    {
                        DB.CommitTrans();
                        this.ClearControls();
                        this.EnableButtons();
                        this.EnableControls();
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
            }
        }
        /// <summary>
        /// Treats a positive count from Delete as success. Zero or an exception returns false,
        /// which makes the caller roll back.
        /// </summary>
        private bool DeleteBOMTransaction()
        {
            try
            {
                int res = 0;
                IxdeNex.Transaction.BillofMaterials bomManager = new IxdeNex.Transaction.BillofMaterials();
                bomManager.BomMasterID = BOMMasterID;
                res = bomManager.Delete();
                if (res > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex) { return false; }
        }

        /// <summary>
        /// Enter in the code box looks up products by that code and selects the first match in
        /// cbProducts. That selection change then loads its bill through
        /// cbProducts_SelectedIndexChanged. Empty input or no match leaves the form as it is.
        /// </summary>
        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (txtCode.Text != "")
                    {
                        System.Data.DataTable dtbl = new System.Data.DataTable();
                        dtbl = new Products().LoadProductsByCode(txtCode.Text).Tables[0];
                        if (dtbl.Rows.Count > 0)
                            cbProducts.SelectedValue = dtbl.Rows[0]["ProductID"];
                    }
                }
            }
            catch (Exception ex) { }
        }




    }
}
