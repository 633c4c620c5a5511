/*
 * Handles line entry on the stock adjustment grid. A floating text box sits over the
 * product-related cells, and typing a name fills a popup product list. Enter on that list loads
 * the item's batches, and Enter on a batch copies its barcode and unit into the row before
 * LoadProductDetailsByAutoBarcode fills the price, cost, stock and conversion cells. A typed
 * quantity is compared with the row's Column16 value to fill adjIN or adjOut. The handlers share
 * txtData, pnlProductBatches, dgvProduct and dgvProductBatches, and they act on the grid's current
 * row or cell.
 */
using ZenleTo;
using ZenbeVia;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockAdjusters : ZenbeVia.Windows.Forms.Form
    {
        #region TextBoxAndComboEvents
        /// <summary>
        /// Fills the current grid row from a product lookup. When UseProductCode is false it
        /// matches the AutoBarcodeID cell, and when true it matches the ProductCode cell. If
        /// neither matches, it falls back step by step to the exact name, a name pattern, a code
        /// pattern and finally a per-unit barcode query.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            DataView dvProductDetails = new DataView();
            string Unit = "";
            // The unit comes from Column6, or from Column5 when Column6 shows empty text.
            Unit = dgvInventory.CurrentRow.Cells[Column6.Name].FormattedValue.ToString();
            if (Unit == "") Unit = dgvInventory.CurrentRow.Cells[Column5.Name].FormattedValue.ToString();
            // One query fetches the candidates for the Column3 code, unit and warehouse. The
            // DefaultView lets RowFilter narrow those rows again and again without querying the
            // database each time.
            dvProductDetails = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[Column3.Name].FormattedValue.ToString(), Unit, Convert.ToInt64(cbWareHouse.SelectedValue.ToString()), "TransactionDate", false).DefaultView;
            bool isAutoSummaryEnabled = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            if (!UseProductCode)
            {
                // The numeric value of the AutoBarcodeID text is appended to the filter prefix, so
                // the comparison is numeric and needs no quotes.
                dvProductDetails.RowFilter = ZenbeVia.General.BarCodeExactFields + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[AutoBarcodeID.Name].Value.ToString());
            }
            else {
                // The trailing quote closes the string literal that the ProductCode prefix opens.
                dvProductDetails.RowFilter = ZenbeVia.General.ProductCode + dgvInventory.CurrentRow.Cells[ProductCode.Name].Value.ToString() + "'";
            }
            DataTable dr = dvProductDetails.ToTable();
            //Search for full product name
            if (dr.Rows.Count == 0)
            {
                dvProductDetails.RowFilter = "";
                // Single quotes are doubled, so a name that contains an apostrophe still forms a
                // valid filter literal.
                dvProductDetails.RowFilter = ZenbeVia.General.ItemName + dgvInventory.CurrentRow.Cells[ProductColumn.Name].Value.ToString().Replace("'", "''") + "'";
                dr = dvProductDetails.ToTable();
            }
            //Search instead like %Product Name%
            if (dr.Rows.Count == 0)
            {
                dvProductDetails.RowFilter = "";
                // The name text is followed by % inside the quotes, so a name that only begins
                // with the typed text can match.
                dvProductDetails.RowFilter = ZenbeVia.General.ItemNameLike + dgvInventory.CurrentRow.Cells[ProductColumn.Name].Value.ToString().Replace("'", "''") + "%'";
                dr = dvProductDetails.ToTable();
            }
            //Search instead like %Product Code%
            if (dr.Rows.Count == 0)
            {
                dvProductDetails.RowFilter = "";
                // This last pattern step still reads the ProductColumn cell, and tests that text
                // against the code-like prefix.
                dvProductDetails.RowFilter = ZenbeVia.General.ItemCodeLike + dgvInventory.CurrentRow.Cells[ProductColumn.Name].Value.ToString().Replace("'", "''") + "%'";
                dr = dvProductDetails.ToTable();
            }

            double UnitPrice = 0;
            if (dr.Rows.Count == 0)
            {
                // If exactly one unit row comes back, its SPrice becomes UnitPrice. If several
                // come back, the match is ambiguous, so the method returns and leaves the row
                // unchanged.
                dr = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells[Column3.Name].FormattedValue.ToString(), cbWareHouse.SelectedValue.ToString());
                if (dr.Rows.Count == 1) UnitPrice = ZenbeVia.General.Val( dr.Rows[0]["SPrice"].ToString());
                else if (dr.Rows.Count > 1)
                {
                    return;
                }
            }
            if (dr.Rows.Count >= 1)
            {
                // The duplicate check runs only while chkDuplicationMessage is ticked. It stops
                // here when the user chose to jump to the earlier row.
                if(chkDuplicationMessage.Checked) if (CheckDuplicateItem(dr.Rows[0]["AUTORCODE"].ToString(), dr.Rows[0]["UNITID"].ToString())) return;
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                dgvInventory.CurrentRow.Cells[ProductCode.Name].Value = dr.Rows[0]["ItemCode"].ToString();
                dgvInventory.CurrentRow.Cells[ProductColumn.Name].Value = dr.Rows[0]["ItemName"].ToString();
                dgvInventory.CurrentRow.Cells[AutoBarcodeID.Name].Value = dr.Rows[0]["Unit"].ToString();
                dgvInventory.CurrentRow.Cells[Column5.Name].Value = dr.Rows[0]["Other"].ToString();
                dgvInventory.CurrentRow.Cells[Column10.Name].Value = dr.Rows[0]["Price"].ToString();
                dgvInventory.CurrentRow.Cells[Column4.Name].Value = dr.Rows[0]["NetRate"].ToString();
                dgvInventory.CurrentRow.Cells[Column9.Name].Value = dr.Rows[0]["SPrice"].ToString();
                dgvInventory.CurrentRow.Cells[Column11.Name].Value = dr.Rows[0]["Commission"].ToString();
                // Column16 first takes ConvRate rounded to four places, for example 0.333333
                // becomes 0.3333.
                dgvInventory.CurrentRow.Cells[Column16.Name].Value = ZenbeVia.General.Round(Convert.ToDouble(dr.Rows[0]["ConvRate"].ToString()), 4).ToString();
                if (chkDate.Checked)
                {
                    try
                    {
                        DataSet ds = new DataSet();
                        // When chkDate is ticked, Column16 is replaced by the cost the stored
                        // procedure returns for this unit, transaction date, branch and warehouse.
                        // Any exception is caught, so the ConvRate value stays.
                        object[,] pv = new object[,] { { "@UNITID", Convert.ToInt64(dr.Rows[0]["UNITID"].ToString()) }, { "@DATE", dtpTransDate.Value }, { "@COMPANYID", ZenbeVia.General.BRANCHID }, { "@WAREHOUSEID", Convert.ToInt32(cbWareHouse.SelectedValue) } };
                        ds = ZenbeVia.DB.ExecuteQuery_SP("getCostRate750iwefsdaf", pv);
                        if (ds.Tables[0].Rows.Count > 0) { 
                            dgvInventory.CurrentRow.Cells[Column16.Name].Value = ZenbeVia.General.Round(Convert.ToDouble(ds.Tables[0].Rows[0]["cost"].ToString()), 4).ToString(); 
                        } 
                    }
                    catch (Exception ex) { }
                }
                // Stock is looked up by product name and warehouse.
                dgvInventory.CurrentRow.Cells[Column7.Name].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells[ProductColumn.Name].Value.ToString(), cbWareHouse.SelectedValue.ToString());
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index+1).ToString();
                // Focus moves to the next visible column. When none is found (-1), it moves to the
                // first writable column of the next row.
                int intCell = dgvInventory.GetNextVisibleColumn(Column4.Name, dgvInventory.Columns[ProductColumn.Name].Index);
                if (intCell != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[intCell, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }
                // Save is enabled only for users with add rights on this form.
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                dgvInventory.ShowAutoSummary = isAutoSummaryEnabled;
            }
        }
        /// <summary>
        /// The loop condition stops at the current row, so only rows above it (and below
        /// FirstFreeRow) are compared on their BarCode text. The first match ends the scan whatever
        /// the answer. The method returns true only when the user answers Yes, and an exception,
        /// such as a null cell value, ends the scan with the result so far.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode,string unitiD) {
            bool ANS = false;
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow && i != dgvInventory.CurrentRow.Index; i++)
                {
                    if (dgvInventory.Rows[i].Cells["BarCode"].Value.ToString() == AutoBarcode)
                    {
                        if (ZenbeVia.General.ShowMessageBox("Product already entered in row " + (i + 1) + ",Do you want to move to previous row", ZenbeVia.MessageHead.WARNING, MessageBoxButtons.YesNo,MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            ANS = true;
                            // The overlay is hidden first, so stale text does not stay over the
                            // cell being left.
                            txtData.Text = "";
                            txtData.Visible = false;
                            DataGridViewCell Cel = dgvInventory.Rows[i].Cells[dgvInventory.Columns[Column10.Name].Index];
                            dgvInventory.CurrentCell = Cel;
                            // CellEnter is called directly for the matched row's Column10 cell, so
                            // its overlay and focus logic runs as if the user had entered that
                            // cell.
                            dgvInventory_CellEnter(null, new DataGridViewCellEventArgs(dgvInventory.Columns[Column10.Name].Index, i));
                        }
                        break;
                    }
                }
 
            }
            catch (Exception ex)
            {
            }
            return ANS;
        }
        private void dgvInventory_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The product popup closes on every cell move.
            pnlProductBatches.Visible = false;
            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                #region ArabicString
                // The overlay text box is used only for columns whose Name is in this list.
                case "Product":
                case "BarCode":
                case "Unit":
                case "PCode":
                case "Column3":
                #endregion
                    {
                        DataGridViewCell cel = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        // The overlay is placed in grid coordinates offset by the grid's own
                        // position. MinimumSize uses the clipped rectangle (cutOverflow true),
                        // while Width and Height use the full rectangle, each one pixel smaller.
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        txtData.MinimumSize = new Size((dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1), (dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1));
                       txtData.Width = (dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1);
                        txtData.Height = (dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1);
                        txtData.Visible = true;
                        if (cel.Value != null)
                        {
                            txtData.Text = cel.Value.ToString();
                        }
                        else { txtData.Text = ""; }
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "ProductCode" || dgvInventory.Columns[e.ColumnIndex].Name == "Column5")
                        {
                        }
                        txtData.BringToFront();
                        // The text is selected so that typing replaces the cell value instead of
                        // appending to it.
                        txtData.SelectAll();
                        txtData.Focus();
                    } break;
                default:
                    {
                        // Other columns edit in the grid itself, so the overlay is hidden and
                        // keyboard focus goes back to the grid.
                        txtData.Visible = false;
                        dgvInventory.Focus();
                    } break;
            }
        }
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A column index of -1 is the row header, which has no column name to test.
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == DeleteColumn.Name)
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }
        /// <summary>
        /// A blank row is appended for each one removed, so the grid keeps its row count. Headers
        /// are renumbered from the deleted index until the first row whose RemoveCol shows empty
        /// text. For example, deleting index 2 of five filled rows relabels the former fourth and
        /// fifth rows as 3 and 4.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                for (int IntRow = Row; IntRow < dgvInventory.Rows.Count; IntRow++)
                {
                    if (dgvInventory.Rows[IntRow].Cells["RemoveCol"].FormattedValue.ToString() == "") { break; }
                    dgvInventory.Rows[IntRow].HeaderCell.Value = (IntRow+1).ToString();
                }
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // The summary is recalculated once with the flag on, then switched off again.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// The action depends on the Name of the column that holds the current cell.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                #region ArabicString
                case "Qty":
                #endregion
                    {
                        Double Changed = 0;
                        // The difference from the Column16 value sets one adjustment cell and
                        // blanks the other. With Column16 at 10, typing 12 gives adjIN 2, and
                        // typing 7 gives adjOut 3.
                        Double OldQ = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[Column16.Name].Value);
                        Changed = ZenbeVia.General.Val(txtData.Text) - OldQ;
                        if (Changed > 0)
                        {
                            dgvInventory.CurrentRow.Cells[adjIN.Name].Value = ZenbeVia.General.Round(Changed, 4).ToString();
                            dgvInventory.CurrentRow.Cells[adjOut.Name].Value = "";
                        }
                        else if (Changed < 0)
                        {
                            dgvInventory.CurrentRow.Cells[adjOut.Name].Value = ZenbeVia.General.Round(-1 * Changed, 4).ToString();
                            dgvInventory.CurrentRow.Cells[adjIN.Name].Value = "";
                        }
                        else {
                            dgvInventory.CurrentRow.Cells[adjIN.Name].Value = "";
                            dgvInventory.CurrentRow.Cells[adjOut.Name].Value = "";

                        }
                    } break;
                #region ArabicString
                case "Product":
                    {
                        #endregion
                        // The typed text is written to the cell straight away, before the search.
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        string strSearch = "";
                        // The like-prefix is added only when chkInSearch is ticked and more than
                        // two characters are typed. Otherwise the raw text is passed to the
                        // search.
                        if (chkInSearch.Checked && txtData.Text.Length > 2)
                        {
                            strSearch = ZenbeVia.General.ItemNameLike + txtData.Text ;
                        }
                        else {
                            strSearch = txtData.Text;
                        }
                        DataTable dt_Product = new DataTable();
                        dt_Product = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactions(strSearch,false);
                        // ToTable(true, ...) keeps distinct Name, Unit and ItemCode rows in that
                        // order. Index 2 (ItemCode) is the column that dgvProduct_KeyDown reads.
                        dgvProduct.DataSource = dt_Product.DefaultView.ToTable(true, "Name", "Unit", "ItemCode");
                        // The popup is placed just below the current cell.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width; dgvProductBatches.Visible = false;
                        // Name takes 60% and Unit 20% of the width. ItemCode is hidden but still
                        // read when Enter is pressed.
                        dgvProduct.Columns[0].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                        dgvProduct.Columns[1].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                        dgvProduct.Columns[2].Visible = false;
                        break;
                    }
            }
        }
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long ItemID = 0;
                    // The hidden ItemCode column is read as a 64-bit id for the batch lookup.
                    ItemID = Convert.ToInt64(dgvProduct.CurrentRow.Cells[2].Value);
                    // When the current cell is in the Product column, setting txtData.Text raises
                    // txtData_TextChanged, which runs the product search again for the chosen
                    // name.
                    txtData.Text = dgvProduct.CurrentRow.Cells[0].Value.ToString();
                    // The batch grid replaces the product list only when LoadProductBatchGrid
                    // reports batches. Otherwise the product list stays as it is.
                    bool hasBatches = LoadProductBatchGrid(ItemID);
                    if (hasBatches)
                    {
                        pnlProductBatches.Visible = true; dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus(); dgvProduct.Visible = false;
                    }
                }
            }
        }
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();
        }
        /// <summary>
        /// AutoBarcodeID and Column5 must be set before the lookup runs.
        /// LoadProductDetailsByAutoBarcode filters on AutoBarcodeID and uses Column5 as the unit
        /// when Column6 is empty. When a product is found, the stock lookup overwrites the "1" put
        /// in Column7. If an exception occurs first, the popup stays visible.
        /// </summary>
        private void ProductBatchDetailsToGrid(){
            try { 
            dgvInventory.CurrentRow.Cells[Column7.Name].Value = "1";
                dgvInventory.CurrentRow.Cells[AutoBarcodeID.Name].Value = dgvProductBatches.CurrentRow.Cells[0].FormattedValue.ToString();
            dgvInventory.CurrentRow.Cells[Column5.Name].Value = dgvProductBatches.CurrentRow.Cells[5].FormattedValue.ToString();
            LoadProductDetailsByAutoBarcode();
            dgvInventory.Focus();
            pnlProductBatches.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }
        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            // The items master opens modally, and the grid's data is not reloaded afterwards.
            JalroNia.Inventory.Masters.frmItems ProductUnits = new JalroNia.Inventory.Masters.frmItems();
            ProductUnits.ShowDialog();
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ShowMessageBox("Do you want to clear all fields", MessageHead.CONFIRMATION, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                ClearControls();
                // The next voucher number is fetched only after the fields are cleared.
                GetNextVrNo();
            }
        }
        private void ClearControls()
        {
            // A zero master id with isEdit false makes the next save be treated as a new
            // transaction.
            InvTransMasterID = 0;
            isInvokingTrans = false;
            // The grid is scrolled to the top before it is cleared.
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            txtRemarks.Text = "";
            txtStockCountPrefix.Text = txtStockCountVrNumber.Text = "";
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            dgvInventory.ClearGridView();
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            
            EnableControls();
            // The cursor is placed after the grid is cleared and the controls are re-enabled, so
            // it lands on the first writable column of the empty first row.
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            
            isEdit = false;
        }
        #endregion
    }
}
