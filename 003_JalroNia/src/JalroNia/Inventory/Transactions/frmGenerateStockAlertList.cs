/*
 * Builds a stock alert list from a product entry grid. The user types into txtData, a floating
 * text box laid over the current dgvInventory cell. That drives a product search shown in
 * pnlProductBatches, then a batch list. LoadProductDetailsByAutoBarcode then fills the row from
 * the chosen batch. On save, rows up to the grid's FirstFreeRow are copied into the dgvAlertItems
 * grid of the frmObjSt form, which is then shown while this form closes. The constructor flag
 * decides which target columns and buttons that form gets, and the v_ fields hold details of the
 * last product picked from the list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;

using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGenerateStockAlertList : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Created once with this form and filled only by btnSave_Click, so each instance of this
        /// form carries its own detail form to hand the rows to.
        /// </summary>
        frmStockAlertItemDetails frmObjSt = new frmStockAlertItemDetails();

        ZenbeVia.Windows.Forms.DataGridView dgvList;

        DataTable dtProductMaster = new DataTable();
        DataSet dsPartyMaster = new DataSet();

        /// <summary>
        /// While false, Initialize fills the grid with blank rows.
        /// </summary>
        bool isInvokingTrans = false;
        bool ShowPrintConfirmation = true;
        /// <summary>
        /// Set once by the constructor; btnSave_Click branches on it to pick the target column
        /// names and which buttons on frmObjSt are enabled.
        /// </summary>
        bool v_IsPurchaserItem = false;
        long LastWarehouseID = 0;
        /// <summary>
        /// Written into the DiscPerc cell of each filled row when the MaintainSchemes setting is
        /// on.
        /// </summary>
        double SchemeDiscount = 0;

        /// <summary>
        /// These three are set in dgvProduct_KeyDown when a product is chosen with Enter;
        /// v_Location is also used there to select the matching cbLocation entry.
        /// </summary>
        int v_ProductCategoryID = 0;
        int v_ProductGroupID = 0;
        string v_Location = "";

        /// <summary>
        /// IsPurchaserItem defaults to false, which sends btnSave_Click down the non-purchaser
        /// branch.
        /// </summary>
        public frmGenerateStockAlertList(bool IsPurchaserItem = false)
        {
            InitializeComponent();
            v_IsPurchaserItem = IsPurchaserItem;
        }

        /// <summary>
        /// Registers the quantity and money columns for the grid's summary and the code, price and
        /// product columns as user-entry columns, and makes Product the required column. Sorting is
        /// turned off on every column because the form relies on row order: filled rows sit above
        /// blank ones, FirstFreeRow marks the boundary, and header numbers follow row position.
        /// </summary>
        private void InitializeSummaryColumns()
        {          
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns[Product.Name].Index;
            
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns(Qty.Name);
            dgvInventory.AddSummaryColumns(Gross.Name);
            dgvInventory.AddSummaryColumns(NetValue.Name);
            dgvInventory.AddSummaryColumns(Discount.Name);
            dgvInventory.AddSummaryColumns(VatAmount.Name);
            dgvInventory.AddSummaryColumns(Total.Name);

            dgvInventory.AddUserEntryColumns(PCode.Name);
            dgvInventory.AddUserEntryColumns(BarCode.Name);
            dgvInventory.AddUserEntryColumns(Margin.Name);
            dgvInventory.AddUserEntryColumns(SalesPrice.Name);
            dgvInventory.AddUserEntryColumns(Product.Name);

            foreach (DataGridViewColumn col in dgvInventory.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        private void EnableControls()
        {
            dgvInventory.Enabled = true;  
        }

        /// <summary>
        /// Besides disabling the grid, hides the overlay text box and the popup panel so neither
        /// floats over a grid that can no longer take input.
        /// </summary>
        private void DisableControls()
        {
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
        }

        private Int64 Save()
        {
            return 1;
        }

        private bool Delete()
        {
            return true;
        }

        /// <summary>
        /// Pre-adds 1000 blank rows so the grid works as a fixed-length entry sheet. Column index 3
        /// is Product in the designer's column order (BarCode, PCode, ProductBatchID, Product), so
        /// the cursor starts on the product name of the first row. Setting CurrentCell raises
        /// CellEnter, which lays txtData over that cell.
        /// </summary>
        private void Initialize()
        {
            if (!isInvokingTrans)
            {
                dgvInventory.Rows.Add(1000);

                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[3];
            }
        }

        /// <summary>
        /// Scrolls back to the top before clearing so the first-row cell set below is on screen.
        /// Save stays disabled until a product is loaded again by LoadProductDetailsByAutoBarcode.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;

            dgvInventory.ClearGridView();
            btnSave.Enabled = false;
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex,0];
        }

        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A ColumnIndex of -1 is a row-header click, which is ignored.
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == RemoveCol.Name)
                {
                    DeleteRow(e.RowIndex);
                }
            }

        }

        /// <summary>
        /// After a Yes answer, removes the row and appends one blank row so the total row count
        /// stays the same, for example 1000. It then renumbers the header cells from the deleted
        /// position down, stopping at the first row with an empty Product. Example: with five
        /// filled rows, deleting index 2 moves the old rows 3 and 4 up to 2 and 3, their headers
        /// become "3" and "4", and the loop stops at index 4, which is now blank.
        /// </summary>
        private void DeleteRow(int Row)
        {
            if (ZenbeVia.General.ShowMessageBox("Do you want to Delete this Row?", "Briterel", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
            {
                return;
            }
            try
            {
               
                // Any exception from the removal or renumbering is caught and ignored, leaving the
                // grid as far as it got.
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells[Product.Name].FormattedValue.ToString() == "")
                    {
                        break;
                    }

                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception ex)
            {

            }
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {

            // A inserts one blank row above the current one, so unlike DeleteRow the row count
            // grows by one.
            if (e.KeyCode == Keys.A)
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }

            if (e.KeyCode == Keys.D)
            {
                // Asks through ShowDeleteMessage first; DeleteRow then shows its own Yes/No prompt
                // as well, so the row is removed only after two Yes answers.
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }

        /// <summary>
        /// Keeps the cursor from landing below the block of filled rows. Example: with FirstFreeRow
        /// 4, validating a cell in row 9 moves the cursor to the same column in row 4.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];
            }
        }

        /// <summary>
        /// Initialize must run first so the grid has rows before anything else touches it; the
        /// search checkbox is then restored from its file.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            SetInsearchOption();
        }

        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();

        }

        

        /// <summary>
        /// Clears the batch grid first so an earlier product's batches never stay on screen when
        /// nothing is found. The expression "0" + 1 concatenates to "01", which converts to 1.
        /// Returns true only when the first returned table has rows. Otherwise, or when the call
        /// throws, it returns false with the DataSource left null. Callers check
        /// dgvProductBatches.Rows.Count rather than this result.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;
                DataSet ds = new DataSet();
                ds = new IxdeNex.Masters.Products().GetProductBatches(ProductID, Convert.ToInt64("0" + 1));

                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = ds.Tables[0];
                        // The batch grid is stretched to the panel's full width and moved to its
                        // left edge. In the designer it sits at x=270 with width 98.
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        dgvProductBatches.Columns["ProductBatchID"].Visible = false;
                        dgvProductBatches.Columns["BrandID"].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {

            }
          
                return false;
        }

        /// <summary>
        /// Resets Qty to "0" and copies the chosen batch's codes into the row. The batch "PCode"
        /// goes into BarCode and "Code" goes into PCode, mirroring how
        /// LoadProductDetailsByAutoBarcode maps them back. These writes must come first, because
        /// that lookup reads the current row's BarCode and PCode cells. Any exception is caught and
        /// ignored, so the panel can stay open on failure.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            try
            {
                dgvInventory.CurrentRow.Cells[Qty.Name].Value = "0";

                dgvInventory.CurrentRow.Cells[BarCode.Name].Value = dgvProductBatches.CurrentRow.Cells["PCode"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells[PCode.Name].Value = dgvProductBatches.CurrentRow.Cells["Code"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);

                dgvInventory.Focus();
                pnlProductBatches.Visible = false;

            }
            catch (Exception ex)
            {

            }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Enter takes the highlighted batch and Escape closes the popup. Backspace trims the last
        /// character of the search text and puts focus back in txtData with the caret at the end,
        /// so the user can keep editing the search from the list. Changing txtData.Text raises
        /// TextChanged, which reruns the product search. With one character or fewer left,
        /// Backspace does nothing here.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();

            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Back)
            {
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        /// <summary>
        /// Resolves the current row's code to a single product batch and fills the row. Candidates
        /// come from one query keyed on the BarCode text and a supplier code. The DataView then
        /// narrows them with filters, each tried only when the earlier ones matched nothing: exact
        /// Code, exact Product, Product LIKE, Code LIKE, PCode LIKE, and finally a unit-level
        /// barcode query. More than one match opens the batch picker. One match fills the row. None
        /// clears the code cells and moves the cursor.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode=false)
        {
            // Multiplier for the chosen unit; it stays 0 unless a unit lookup supplies it, and 0
            // means the purchase price is used without multiplying.
            double UnitQty=0;
            DataView view = new DataView();

            string suppliercode = "";
            // The supplier code is the row's PCode, or the BarCode text when PCode is empty.
            suppliercode = dgvInventory.CurrentRow.Cells["PCode"].FormattedValue.ToString();
            if (suppliercode == "")
                suppliercode = dgvInventory.CurrentRow.Cells["BarCode"].FormattedValue.ToString();
            // Fixed at 1 here; the same value is passed to the product query and to the
            // stock-details query further down.
            long WarehouseID = 1;
            
            DataTable dt = new DataTable();
            dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["BarCode"].FormattedValue.ToString(), suppliercode, WarehouseID, "", false);

            view = dt.DefaultView;
            // The summary display is switched off while cells are written and put back only at the
            // end of the single-match branch.
            bool bShowAutoSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;

            // With UseProductCode false, the BarCode value passes through ZenbeVia.General.Val
            // before being quoted, so the match uses that function's result rather than the raw
            // text. The PCode path doubles single quotes, which is how a RowFilter string literal
            // escapes them: O'Neil becomes 'O''Neil'.
            if (!UseProductCode)
            {
                view.RowFilter = "Code='" + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString()) + "'";
            }
            else
            {
                view.RowFilter = "Code='" + dgvInventory.CurrentRow.Cells["PCode"].Value.ToString().Replace("'", "''") + "'";
            }

            // ToTable copies the filtered rows into a new table. The view still belongs to the
            // first query's table, so each later filter searches the full candidate set, not the
            // previous result.
            dt = view.ToTable();
            if (dt.Rows.Count == 0)
            {
                view.RowFilter = "";
                view.RowFilter = "Product='" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString().Replace("'", "''") + "'";
                dt = view.ToTable();
            }

            bool bua = false;
            if(dt.Rows.Count == 0)
            {
                view.RowFilter = "";
                // Input is joined into the RowFilter text with its quotes doubled. A LIKE wildcard
                // in the cell changes the filter expression and can make ToTable throw.
                view.RowFilter = "Product like'%" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString().Replace("'", "''") + "%'";
                dt = view.ToTable();
                // A match from either LIKE search sets bua, which later takes the unit, UnitQty
                // and price from the matched row.
                if (dt.Rows.Count > 0) bua = true;
            }

            if (dt.Rows.Count == 0)
            {
                view.RowFilter = "";
                view.RowFilter = "Code like'%" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString().Replace("'", "''") + "%'";
                dt = view.ToTable();
                if (dt.Rows.Count > 0) bua = true;
            }

            bool bSupplierCode = false;

            if (dt.Rows.Count == 0)
            {
                view.RowFilter = "";
                view.RowFilter = "PCode like'%" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString().Replace("'", "''") + "%'";
                dt = view.ToTable();
                // A PCode LIKE match sets bSupplierCode, which later takes the unit and CostPrice
                // from the matched row.
                if (dt.Rows.Count > 0) bSupplierCode = true;
            }

            if (dt.Rows.Count == 0)       // then check in unit level because 
            {
                // The single row from this unit-level table then goes through the same filling
                // code below, so it has to carry the same columns as the product query's table.
                dt = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["BarCode"].FormattedValue.ToString(),"1");
                if (dt.Rows.Count == 1)
                    UnitQty = ZenbeVia.General.Val(dt.Rows[0]["UnitQty"].ToString());
                else if (dt.Rows.Count > 1)
                {
                    // need to select one row
                    return;
                }
            }

            // Several matches: the batch picker opens for the first match's product, labelled with
            // its code and name. Example: Code "A12" and Product "Soap" give "A12,Soap". The row
            // itself is filled later, when a batch is picked.
            if (dt.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0]["ProductID"].ToString()), dt.Rows[0]["Code"].ToString() + "," +  dt.Rows[0]["Product"].ToString());
              
                return;
            }
            else if (dt.Rows.Count == 1)
            {

                // The mapping crosses over: the row's PCode takes the table's Code, and its
                // BarCode takes the table's PCode. Size takes Color, and both Cost and
                // PurchasePrice take PurchasePrice.
                dgvInventory.CurrentRow.Cells["PCode"].Value = dt.Rows[0]["Code"].ToString();
                dgvInventory.CurrentRow.Cells["Product"].Value = dt.Rows[0]["Product"].ToString();
                dgvInventory.CurrentRow.Cells["ProductID"].Value = dt.Rows[0]["ProductID"].ToString();
                dgvInventory.CurrentRow.Cells["BarCode"].Value = dt.Rows[0]["PCode"].ToString();
                dgvInventory.CurrentRow.Cells["ProductBatchID"].Value = dt.Rows[0]["ProductBatchID"].ToString();
                dgvInventory.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["UnitName"].ToString();
                dgvInventory.CurrentRow.Cells["UnitID"].Value = dt.Rows[0]["UnitCode"].ToString();
                dgvInventory.CurrentRow.Cells["Size"].Value = dt.Rows[0]["Color"].ToString();
                dgvInventory.CurrentRow.Cells["Cost"].Value = dt.Rows[0]["PurchasePrice"].ToString();
                dgvInventory.CurrentRow.Cells["PurchasePrice"].Value = dt.Rows[0]["PurchasePrice"].ToString();
                dgvInventory.CurrentRow.Cells["BatchNo"].Value = dt.Rows[0]["BatchNo"].ToString();
                dgvInventory.CurrentRow.Cells["Location"].Value = dt.Rows[0]["Location"].ToString();
                dgvInventory.CurrentRow.Cells["ProductCategoryID"].Value = dt.Rows[0]["ProductCategoryID"].ToString();
                dgvInventory.CurrentRow.Cells["ProductGroupID"].Value = dt.Rows[0]["ProductGroupID"].ToString();

                // Fills "0" only into a blank Qty; a value already typed is kept.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    if (dgvInventory.CurrentRow.Cells[Qty.Name].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells[Qty.Name].Value = "0";
                    }
                }

                // When the batch has a positive MRPUnitID that differs from its own unit code, the
                // row switches to that unit. The unit name and UnitQty come from LoadUnitDetails
                // when it returns a row. UnitID is set either way. A non-numeric MRPUnitID makes
                // Convert.ToInt32 throw out of this method to the caller.
                if (Convert.ToInt32(dt.Rows[0]["MRPUnitID"].ToString()) > 0 && dt.Rows[0]["UnitCode"].ToString() != dt.Rows[0]["MRPUnitID"].ToString())
                {
                    DataSet dsUnit = new DataSet();
                    dsUnit = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(dt.Rows[0]["ProductBatchID"].ToString(), dt.Rows[0]["MRPUnitID"].ToString());
                    if (dsUnit.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells["Unit"].Value = dsUnit.Tables[0].Rows[0]["UnitName"].ToString();
                        UnitQty = Convert.ToDouble(dsUnit.Tables[0].Rows[0]["UnitQty"].ToString());
                    }
                    dgvInventory.CurrentRow.Cells["UnitID"].Value = dt.Rows[0]["MRPUnitID"].ToString();
                }

                // A LIKE match replaces the unit chosen above with the unit, UnitID and UnitQty
                // carried on the matched row.
                if (bua)
                {
                    dgvInventory.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["Unit"].ToString();
                    dgvInventory.CurrentRow.Cells["UnitID"].Value = dt.Rows[0]["UnitID"].ToString();
                    UnitQty = Convert.ToDouble(ZenbeVia.General.Val(dt.Rows[0]["UnitQty"].ToString()));
                    dgvInventory.CurrentRow.Cells["UnitPrice"].Value = ZenbeVia.General.Val(dt.Rows[0]["VAT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }

                // A supplier-code match does the same, with UnitPrice taken from the row's
                // CostPrice.
                if (bSupplierCode)
                {
                    dgvInventory.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["Unit"].ToString();
                    dgvInventory.CurrentRow.Cells["UnitID"].Value = dt.Rows[0]["UnitID"].ToString();
                    UnitQty = Convert.ToDouble(ZenbeVia.General.Val(dt.Rows[0]["UnitQty"].ToString()));
                    dgvInventory.CurrentRow.Cells["UnitPrice"].Value = ZenbeVia.General.Val(dt.Rows[0]["CostPrice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }

                // For LIKE matches whose VAT value is zero, or supplier-code matches whose
                // CostPrice is zero, UnitPrice becomes purchase price times UnitQty. This applies
                // only when UnitQty is positive; otherwise the price set above stays.
                if (bua)
                {
                    if (ZenbeVia.General.Val(dt.Rows[0]["VAT"].ToString()) == 0)
                    {
                        if (UnitQty > 0)
                        {
                            double dProdTax = ZenbeVia.General.Val(dt.Rows[0]["PurchasePrice"].ToString());
                            dgvInventory.CurrentRow.Cells["UnitPrice"].Value = (dProdTax * UnitQty);
                        }
                    }

                }
                //  If Tax is blank or zero then set unit price to purchaseprice * qty as defined in Sales or Purcahse Units master
                else if (bSupplierCode)
                {
                    if (ZenbeVia.General.Val(dt.Rows[0]["CostPrice"].ToString()) == 0)
                    {
                        if (UnitQty > 0)
                        {
                            double CostPrice = ZenbeVia.General.Val(dt.Rows[0]["PurchasePrice"].ToString());
                            dgvInventory.CurrentRow.Cells["UnitPrice"].Value = (CostPrice * UnitQty);
                        }
                    }
                }
                else
                {
                    // Example: PurchasePrice 12.5 with UnitQty 6 gives 75. The multiplied result
                    // is stored as a double, while the UnitQty 0 case stores the purchase price as
                    // a string formatted by GetNumericFormat.
                    if (UnitQty > 0)
                    {
                        double dPurchasePrice = ZenbeVia.General.Val(dt.Rows[0]["PurchasePrice"].ToString());
                        dgvInventory.CurrentRow.Cells["UnitPrice"].Value = (dPurchasePrice * UnitQty);
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells["UnitPrice"].Value = ZenbeVia.General.Val(dt.Rows[0]["PurchasePrice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                }

                if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                {
                    dgvInventory.CurrentRow.Cells["DiscPerc"].Value = SchemeDiscount;
                }

                dgvInventory.CurrentRow.Cells["VatPerc"].Value = dt.Rows[0]["VAT"].ToString();

                // StockDetails is hidden in the designer, so this per-row stock query runs only
                // when that column has been made visible.
                if (dgvInventory.Columns["StockDetails"].Visible)
                {
                    dgvInventory.CurrentRow.Cells["StockDetails"].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(
                        dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString(), WarehouseID.ToString());
                }
                // RatePlusTax mirrors UnitPrice as it now stands, after all the unit and price
                // choices above.
                dgvInventory.CurrentRow.Cells["RatePlusTax"].Value = dgvInventory.CurrentRow.Cells["UnitPrice"].Value;

                // Headers are numbered from one: row index 0 shows "1".
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                int nextvisiblecol = dgvInventory.GetNextVisibleColumn(Qty.Name, dgvInventory.Columns["Product"].Index);
                // A result of -1 means no next column was found; the cursor then drops to column
                // 3, Product, on the next row, ready for the next item.
                if (nextvisiblecol != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[nextvisiblecol, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[3, dgvInventory.CurrentCell.RowIndex + 1];
                }
                // Save is enabled only with the add right for this form's FormCode. The settings
                // check comes second, so a false MaintainInventoryTransactionsEntry turns Save off
                // even when the right is held.
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false;
                }
                dgvInventory.ShowAutoSummary = bShowAutoSummary;
            }
            else
            {
                // No match: both code cells are cleared. A barcode lookup sends the cursor to
                // Product so the item can be searched by name, while a product-code lookup sends
                // it back to BarCode.
                if (dt.Rows.Count == 0)
                {
                    dgvInventory.CurrentRow.Cells["BarCode"].Value = "";
                    dgvInventory.CurrentRow.Cells["PCode"].Value = "";
                    if (!UseProductCode)
                    {
                        dgvInventory.CurrentCell = dgvInventory["Product", dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory["BarCode", dgvInventory.CurrentCell.RowIndex];
                    }
                }
            }
        }

        private void btnGet_Click(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
           
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            
        }
        
        /// <summary>
        /// Copies filled rows into frmObjSt, shows it and closes this form. It first adds
        /// FirstFreeRow blank rows there so the indices in vcount exist. Each row's Location must
        /// equal the cbLocation text exactly. The first mismatch shows a message and returns
        /// without showing the detail form. A row with an empty Product ends the copy. Example:
        /// FirstFreeRow 3, all rows at "Main", cbLocation "Main": rows 0 to 2 are copied and vcount
        /// ends at 3.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            int vcount = 0;

            if (!v_IsPurchaserItem)
            {
                frmObjSt.dgvAlertItems.Rows.Add(dgvInventory.FirstFreeRow);

                for (int i = 0; i < dgvInventory.FirstFreeRow ; i++)
                {
                    if (dgvInventory.Rows[i].Cells["Location"].Value.ToString() == cbLocation.Text)
                    {
                        if (dgvInventory.Rows[i].Cells[Product.Name].FormattedValue.ToString() == "")
                        {
                            break;
                        }

                        // In this branch the batch ID goes to the target's ProductBatchIDNXG
                        // column and the row's ProductCategoryID goes to ProductCategoryID; Status
                        // starts at 0 on each copied row.
                        frmObjSt.dgvAlertItems.Rows[vcount].Cells["Product"].Value = dgvInventory.Rows[i].Cells["Product"].Value;
                        frmObjSt.dgvAlertItems.Rows[vcount].Cells["UnitName"].Value = dgvInventory.Rows[i].Cells["Unit"].Value;
                        frmObjSt.dgvAlertItems.Rows[vcount].Cells["ProductBatchIDNXG"].Value = dgvInventory.Rows[i].Cells["ProductBatchID"].Value;
                        frmObjSt.dgvAlertItems.Rows[vcount].Cells["UnitCode"].Value = dgvInventory.Rows[i].Cells["UnitID"].Value;
                        frmObjSt.dgvAlertItems.Rows[vcount].Cells["Qty"].Value = dgvInventory.Rows[i].Cells["Qty"].Value;
                        frmObjSt.dgvAlertItems.Rows[vcount].Cells["ProductCategoryID"].Value = dgvInventory.Rows[i].Cells["ProductCategoryID"].Value;
                        frmObjSt.dgvAlertItems.Rows[vcount].Cells["Status"].Value = 0;

                        vcount = vcount + 1;
                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox("the Location of all non-purchaser items must be same.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                }

                frmObjSt.gv_location = cbLocation.Text;

                // Only the plain alert-list button is usable on the detail form for non-purchaser
                // items.
                frmObjSt.btnAddToAlertList.Enabled = true;
                frmObjSt.btnAddPurchaserAlert.Enabled = false;
                frmObjSt.Show();
                this.Close();
            }
            else
            {
                frmObjSt.dgvAlertItems.Rows.Add(dgvInventory.FirstFreeRow);

                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (dgvInventory.Rows[i].Cells["Location"].Value.ToString() == cbLocation.Text)
                    {
                        if (dgvInventory.Rows[i].Cells[Product.Name].FormattedValue.ToString() == "")
                        {
                            break;
                        }

                        // In this branch the batch ID goes to the target's ProductBatchID column,
                        // and its ProductCategoryID column receives the row's ProductGroupID.
                        frmObjSt.dgvAlertItems.Rows[vcount].Cells["Product"].Value = dgvInventory.Rows[i].Cells["Product"].Value;
                        frmObjSt.dgvAlertItems.Rows[vcount].Cells["UnitName"].Value = dgvInventory.Rows[i].Cells["Unit"].Value;
                        frmObjSt.dgvAlertItems.Rows[vcount].Cells["ProductBatchID"].Value = dgvInventory.Rows[i].Cells["ProductBatchID"].Value;
                        frmObjSt.dgvAlertItems.Rows[vcount].Cells["UnitCode"].Value = dgvInventory.Rows[i].Cells["UnitID"].Value;
                        frmObjSt.dgvAlertItems.Rows[vcount].Cells["Qty"].Value = dgvInventory.Rows[i].Cells["Qty"].Value;
                        frmObjSt.dgvAlertItems.Rows[vcount].Cells["ProductCategoryID"].Value = dgvInventory.Rows[i].Cells["ProductGroupID"].Value;
                        frmObjSt.dgvAlertItems.Rows[vcount].Cells["Status"].Value = 0;

                        vcount = vcount + 1;
                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox("the Location of all purchaser items must be same.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                }

                frmObjSt.gv_location = cbLocation.Text;
                // For purchaser items only the purchaser-alert button is left enabled; the
                // alert-list and STT buttons are disabled.
                frmObjSt.btnAddToAlertList.Enabled = false;
                frmObjSt.btnAddPurchaserAlert.Enabled = true;
                frmObjSt.btnAddToSTT.Enabled = false;
                frmObjSt.Show();
                this.Close();
            }
        }
        
        /// <summary>
        /// Runs the live product search, but only while the cursor is on the Product column. Each
        /// change copies the text into the cell. With chkInSearch checked and more than two
        /// characters, a leading "%" lets the name match anywhere, so "soa" becomes "%soa" while
        /// "so" is sent unchanged. Blank text just hides the popup.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            if (columnName != Product.Name) return;

            if (txtData.Text.Trim() != "")
            {
                dgvInventory.CurrentCell.Value = txtData.Text;
                string txt = "";
                if (chkInSearch.Checked && txtData.Text.Length > 2) 
                {
                    txt = "%" + txtData.Text;
                }
                else
                {
                    txt =  txtData.Text;
                }
                DataTable dt = new DataTable();
                dt =  new IxdeNex.Masters.Products().ProductsToGenerateDirectStockAlert(txt, false, "", false);

                // ToTable with true keeps distinct rows over the listed columns only, so query
                // rows that differ in other columns collapse into one list entry.
                dgvProduct.DataSource = dt.DefaultView.ToTable(true, new string[] {"ProductID", "Product", "Code", "LocationID", "MRP", "StockDetails", "ProductCategoryID", "Location", "ProductGroupID" });

                // The popup is placed just under the current cell: its top is the grid's top plus
                // the cell rectangle's bottom.
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                pnlProductBatches.Visible = dgvProduct.Visible = true;
                dgvProduct.Width = pnlProductBatches.Width;
                dgvProductBatches.Visible = false;
                lblproductName.Visible = false;
                // Widths are fractions of the list width, rounded by Convert.ToInt32. A 695 wide
                // panel gives 347.5, which rounds to the even 348, for Product, and 194.6, which
                // rounds to 195, for Code.
                dgvProduct.Columns["Product"].Width = Convert.ToInt32(dgvProduct.Width * 0.50);
                dgvProduct.Columns["Code"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                dgvProduct.LoadGridViewDesignSettings();
                // ProductID is hidden after the design settings are loaded, so that call cannot
                // show it again.
                dgvProduct.Columns["ProductID"].Visible = false;
            }
            else
            {
                pnlProductBatches.Visible = false;
            }
           
        }

        /// <summary>
        /// Keystrokes typed into the overlay are passed to ZenbeVia.General.IsNumeric only when the
        /// current column holds a number or money value; other columns accept any character.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;


            switch (columnName)
            {
                case "SalesPrice":
                case "Margin":
                case "Qty":
                case "UnitPrice":
                case "Discount":
                case "DiscPerc":
                case "VatPerc":
                case "VatAmount":
                case "StickerQty":
                case "Total":
                case "NetValue":
                case "RatePlusTax":
                case "Gross":

                    ZenbeVia.General.IsNumeric(sender, e);

                    break;
                default:
                    break;
            }
        }
        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Each entry into a cell hides the popup. For the entry columns listed, txtData is laid
        /// exactly over the cell. Its position is offset by the grid's own location. The minimum
        /// size comes from the clipped rectangle and the width and height from the full one, each
        /// less one pixel. The cell value is copied in, with null becoming "". Other columns hide
        /// the overlay and return focus to the grid.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            pnlProductBatches.Visible = false;
            string columnName = dgvInventory.Columns[e.ColumnIndex].Name;
            switch (columnName)
            {
                case "Product":
                case "PCode":
                case "BarCode":
                case "Qty":
                case "RatePlusTax":
                case "Margin":
                case "SalesPrice":
                    {

                        DataGridViewCell dgvCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];

                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;

                        txtData.Visible = true;
                        if (dgvCell.Value != null)
                        {
                            // Setting Text raises TextChanged when the text differs, so entering a
                            // filled Product cell reruns the product search.
                            txtData.Text = dgvCell.Value.ToString();
                        }
                        else
                        {
                            txtData.Text = "";
                        }
                        txtData.BringToFront();
                        // Selecting all means the first key typed replaces the copied value rather
                        // than appending to it.
                        txtData.SelectAll();

                        txtData.Focus();

                    }
                    break;
                default:
                    {
                        txtData.Visible = false;
                        dgvInventory.Focus();
                    }
                    break;
            }
        }

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
        }


        /// <summary>
        /// Used when a code matches several products. The batch grid, labelled with the given name,
        /// appears under the current cell only when the product has batches. Otherwise nothing is
        /// shown and the row stays unfilled.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID,string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }

        /// <summary>
        /// Enter picks the highlighted product: it records its category, group and location,
        /// selects that location in cbLocation, and opens the product's batch list. Escape closes
        /// the popup, and Backspace trims the search text as in the batch grid. The grid row's
        /// Product and ProductID are not written here; they arrive when a batch is picked.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    dgvInventory.CurrentRow.Selected = true;
                    Int64 iProdID = 0;
                    iProdID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);

                    // Writing txtData.Text raises TextChanged, which reruns the search and shows
                    // the product list. The batch loading after it must stay below, so its
                    // visibility changes win.
                    txtData.Text = dgvProduct.CurrentRow.Cells["Product"].Value.ToString();

                    v_ProductCategoryID = Convert.ToInt32(dgvProduct.CurrentRow.Cells["ProductCategoryID"].Value);
                    v_ProductGroupID = Convert.ToInt32(dgvProduct.CurrentRow.Cells["ProductGroupID"].Value);
                    v_Location = dgvProduct.CurrentRow.Cells["Location"].Value.ToString();

                    // FindStringExact returns -1 when no entry matches the location text exactly.
                    cbLocation.SelectedIndex = cbLocation.FindStringExact(v_Location);

                    LoadProductBatchGrid(iProdID);
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = true;
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Back)
            {
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }
        /// <summary>
        /// Keyboard routing for the overlay. Left and Right leave the cell only when the caret is
        /// already at the start or end of the text, so otherwise they move within it. Down goes
        /// into the product list while the popup is open, else to the cell below. Any exception
        /// raised while handling a key is caught and ignored.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Right)
                {
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (!pnlProductBatches.Visible)
                    {
                        dgvInventory.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space in the Qty column moves the row to the product's next unit from
                    // cbProductUnits. When it differs from the current one, it writes the new
                    // UnitID and name, the unit sales price into UnitPrice, and the unit purchase
                    // price into PurchasePrice.
                    string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (columnName != Qty.Name) return;

                    cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[ProductBatchID.Name].Value.ToString());
                    cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells[UnitID.Name].Value.ToString());
                    int NextUnitID = cbProductUnits.NextUnitID;

                    if (Convert.ToInt32(dgvInventory.CurrentRow.Cells[UnitID.Name].Value.ToString()) != NextUnitID)
                    {
                        cbProductUnits.UnitID = NextUnitID;
                        dgvInventory.CurrentRow.Cells["UnitID"].Value = NextUnitID;
                        dgvInventory.CurrentRow.Cells["Unit"].Value = cbProductUnits.UnitName;
                        dgvInventory.CurrentRow.Cells["UnitPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                        dgvInventory.CurrentRow.Cells["PurchasePrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (columnName)
                    {
                        // Enter in PCode looks the product up by product code, and in BarCode by
                        // barcode. Empty text just moves to the next column. The cell is written
                        // first because the lookup reads the row's cells.
                        case "PCode":

                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(true);
                                
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            break;
                        case "BarCode":

                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(false);
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            break;
                        // Enter in Product takes the highlighted list row, or row 0 when the list
                        // has no current row, and writes its name and ID into the grid row. It
                        // then opens that product's batch list. Product is written again after
                        // loading, since setting txtData.Text earlier passes through TextChanged,
                        // which also writes the cell.
                        case "Product":
                            if (!dgvProduct.Visible) break;
                            if (dgvProduct.Rows.Count > 0)
                            {
                                Int64 iProdID = 0;
                                string strProduct;
                                int iRow = 0;
                                if (dgvProduct.CurrentRow == null)
                                {
                                    iRow = 0;
                                }
                                else
                                {
                                    iRow = dgvProduct.CurrentRow.Index;
                                }
                                strProduct = dgvProduct.Rows[iRow].Cells["Product"].Value.ToString();
                                txtData.Text = strProduct;
                                dgvInventory.CurrentRow.Cells["Product"].Value = dgvProduct.Rows[iRow].Cells["Product"].Value;
                                dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProduct.Rows[iRow].Cells["ProductID"].Value;
                                iProdID = Convert.ToInt64(dgvProduct.Rows[iRow].Cells["ProductID"].Value);
                                LoadProductBatchGrid(iProdID);
                                dgvInventory.CurrentRow.Cells["Product"].Value = strProduct;
                                if (dgvProductBatches.Rows.Count > 0)
                                {
                                    pnlProductBatches.Visible = true;
                                    dgvProductBatches.Visible = true;
                                    dgvProductBatches.Focus();
                                    dgvProduct.Visible = false;
                                }
                                // Suppressing the key press keeps the Enter from going on to the
                                // text box after the batch list has taken focus.
                                e.SuppressKeyPress = true;
                            }
                            e.Handled = true;
                            break;
                        case "Margin":
                        case "SalesPrice":
                        case "RatePlusTax":
                        case "UnitPrice":

                            // From the price and margin columns, Enter moves to the next visible
                            // column after this one, or to the first writable column of the next
                            // row when there is none.
                            int nxtcol = dgvInventory.GetNextVisibleColumn(Qty.Name, dgvInventory.CurrentCell.ColumnIndex);
                            if (nxtcol != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[nxtcol, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            }
                            break;
                        default:
                            break;
                    }



                }
            }
            catch (Exception ex)
            {

            }
        }

        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Hooks the numeric key filter onto the grid's own edit box; an editing control that is
        /// not a TextBox fails the cast and is skipped by the catch.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                System.Windows.Forms.TextBox txtGridview = (System.Windows.Forms.TextBox)e.Control;
                txtGridview.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// The same numeric filter as txtData_KeyPress, applied to typing done directly in the
        /// grid's edit box.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

                switch (columnName)
                {
                    case "SalesPrice":
                    case "Margin":
                    case "Qty":
                    case "UnitPrice":
                    case "Discount":
                    case "DiscPerc":
                    case "VatPerc":
                    case "VatAmount":
                    case "StickerQty":
                    case "Total":
                    case "NetValue":
                    case "RatePlusTax":
                    case "Gross":

                        ZenbeVia.General.IsNumeric(sender, e);

                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control. Alt+G returns
        /// focus to the grid, and F5 saves only while Save is enabled. Null arguments are passed
        /// because btnSave_Click does not read its sender or event args.
        /// </summary>
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {

                switch (e.KeyCode)
                {
                    case Keys.G:
                        if (e.Alt)
                        {
                            dgvInventory.Focus();
                        }
                        break;
                    case Keys.F5:
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case Keys.Escape:
                        break;
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // A null CurrentRow throws here and the catch leaves the grid unchanged.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception ex)
            {

            }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // The overlay is positioned in form coordinates over the cell, so after a scroll it
            // would sit over the wrong cell; it is hidden until the next CellEnter places it
            // again.
            txtData.Visible = false;
        }


        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolls up one row, stopping at the top.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down one row only while the first shown row is above FirstFreeRow, so the
            // view cannot run far into the blank rows.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void frmSalesOrder_Resize(object sender, EventArgs e)
        {
        }

        private void chkInSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The relative path resolves against the process's current directory. The file
                // holds the single line "True" or "False", and a failed write is ignored.
                System.IO.StreamWriter objStreamWriter = new System.IO.StreamWriter("frmPurchase_Search");

                objStreamWriter.WriteLine(chkInSearch.Checked.ToString());
                objStreamWriter.Close();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Reads the first line of the same file. A missing or unreadable file is caught and leaves
        /// the designer default, checked. An empty file gives a null line, and Convert.ToBoolean
        /// turns null into false, which unchecks the box.
        /// </summary>
        private void SetInsearchOption()
        {
            try
            {
                string strRead = "";
                System.IO.StreamReader objStreamReader = new System.IO.StreamReader("frmPurchase_Search");

                strRead = objStreamReader.ReadLine();
                objStreamReader.Close();

                chkInSearch.Checked = System.Convert.ToBoolean(strRead);
            }
            catch (Exception ex)
            {
            }
        }

        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus back to the entry grid.
            if (e.KeyCode == Keys.Return) dgvInventory.Focus();
        }

        private void dgvInventory_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }
    }
}
