/*
 * Maintains a kit's bill of materials: a finished product with its quantity and unit, plus a grid
 * of raw-material lines. Picking a product in cbProducts runs LoadBillofMaterials, which shows an
 * existing bill read-only until Edit is pressed, or clears and unlocks the form when the product
 * has none. Editable grid cells are typed into through the floating text box txtRmData laid over
 * the current cell; typing an item name opens a product picker, then a batch picker, and the
 * chosen batch fills the row through LoadProductDetailsByAutoBarcode. Save runs inside a database
 * transaction, writing the master record and then one detail per filled grid row. The fields
 * BOMMasterID and isEdit decide whether that master is written as new or under the loaded id.
 */
namespace JalroNia.Inventory.Masters
{
    public partial class frmKitBillofMaterials : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The parameterised constructor's arguments have the same names and shadow these fields,
        /// so that constructor leaves them unset.
        /// </summary>
        public long ProductID;
        public string ProductCode;
        /// <summary>
        /// Id of the bill on screen. LoadBillofMaterials and Save set it, and Save sends it as the
        /// master id only while isEdit is true.
        /// </summary>
        private int BOMMasterID;
        /// <summary>
        /// True after BtnEdit_Click or when the constructor is passed true. ClearControls sets it
        /// back to false.
        /// </summary>
        private bool isEdit;

        /// <summary>
        /// This constructor fills no combo and binds no product list, so cbProducts stays empty.
        /// </summary>
        public frmKitBillofMaterials()
        {
            InitializeComponent();
            BOMMasterID = 0;
            this.dgvRM.GridViewCode = ZenbeVia.Security.SecurityManager.GetFormDetails("frmKitBillofMaterials", ZenbeVia.Security.SecurityManager.FieldType.FormCode);
            isEdit = false;
            // Entry works by filling these 100 blank rows. Save and DeleteRow treat the first row
            // with an empty item name as the end of the list.
            this.dgvRM.Rows.Add(100);
        }
        public frmKitBillofMaterials(long ProductID, string ProductCode, long UnitID, bool IsEdit)
        {
            InitializeComponent();
            // ClearControls resets isEdit to false, so the IsEdit argument is stored only after
            // this call.
            ClearControls();
            BOMMasterID = 0;
            isEdit = IsEdit;
            this.dgvRM.GridViewCode = ZenbeVia.Security.SecurityManager.GetFormDetails("frmKitBillofMaterials", ZenbeVia.Security.SecurityManager.FieldType.FormCode).ToString();
            this.dgvRM.Rows.Add(100);
            // The warehouse and unit lists are filled first, so the SelectedValue assignments
            // below can find their items.
            cbWarehouse.RefreshWarehouse(true);
            cbUnit.RefreshUnits();

            //Load Data
            System.Data.DataTable tbl = new System.Data.DataTable();
            IxdeNex.Masters.Products prd = new IxdeNex.Masters.Products();
            tbl = prd.LoadProductComboForManufacture(false, true);
            // Auto-complete is turned off before the product table is bound.
            cbProducts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cbProducts.DataSource = tbl;
            cbProducts.DisplayMember = "ProductName";
            cbProducts.ValueMember = "ProductID";
            // Selecting the product raises SelectedIndexChanged, which runs LoadBillofMaterials.
            // That either loads the saved bill or clears the form.
            cbProducts.SelectedValue = ProductID;
            // The code and unit are set after the product. If the product has no bill,
            // ClearControls has just emptied txtCode and cbUnit, and these lines put the values
            // back.
            txtCode.Text = ProductCode;
            cbUnit.SelectedValue = UnitID;
        }

        #region Grid Row movement
        /// <summary>
        /// Lays txtRmData over the cell being entered, so the user types into it rather than into
        /// the grid cell.
        /// </summary>
        private void DgvRM_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            string ColName = dgvRM.Columns[e.ColumnIndex].Name;

            // Only these four columns get the overlay. Any other column hides it and hands focus
            // back to the grid.
            if (ColName == "RmItemCode" || ColName == "RmItemName" || ColName == "RmQty" || ColName == "RmPURate")
            {
                System.Windows.Forms.DataGridViewCell Cell = dgvRM.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The cell rectangle is measured from the grid's corner, so the grid's own
                // position is added. Both controls sit in pnl1, so they share one coordinate
                // space.
                txtRmData.Left = dgvRM.Left + dgvRM.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                txtRmData.Top = dgvRM.Top + dgvRM.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                // The minimum size uses the clipped rectangle and the width and height use the
                // full one. Each loses one pixel so the box stays inside the grid lines.
                txtRmData.MinimumSize = new System.Drawing.Size(dgvRM.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvRM.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                txtRmData.Width = dgvRM.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                txtRmData.Height = dgvRM.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                txtRmData.Visible = true;
                // An empty cell shows an empty box instead of the text "null".
                if (Cell.Value != null)
                    txtRmData.Text = Cell.Value.ToString();
                else
                    txtRmData.Text = "";
                // The box is drawn above the grid and its text is selected, so the first key typed
                // replaces the old value.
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
        /// Works as a live search, but only in the item-name column. Edits in every other column
        /// return at once.
        /// </summary>
        private void TxtRmData_TextChanged(object sender, System.EventArgs e)
        {
            string ColName = dgvRM.Columns[dgvRM.CurrentCell.ColumnIndex].Name;
            if (ColName != "RmItemName")
                return;
            // The typed text goes into the cell straight away, so the partial name stays even if
            // the user leaves without choosing a product.
            dgvRM.CurrentCell.Value = txtRmData.Text;
            //Load Details to Grid
            System.Data.DataTable tblProduct = new System.Data.DataTable();
            IxdeNex.Masters.Products cProducts = new IxdeNex.Masters.Products();
            // A fresh product query runs on every change of the text.
            tblProduct = cProducts.GetProductsForManufacture(true, false, txtRmData.Text);

            // ToTable with distinct set to true keeps one row per ID, name and code, so a product
            // with several batches is listed once.
            dgvRMProduct.DataSource = tblProduct.DefaultView.ToTable(true, new string[] { "ProductID", "ProductName", "ProductCode" });

            // The panel opens just below the current cell. Its top is the grid's top plus the
            // cell's bottom edge.
            pnlRawMaterials.Top = dgvRM.Top + dgvRM.GetCellDisplayRectangle(dgvRM.CurrentCell.ColumnIndex, dgvRM.CurrentCell.RowIndex, true).Bottom;
            pnlRawMaterials.Left = dgvRM.GetCellDisplayRectangle(dgvRM.CurrentCell.ColumnIndex, dgvRM.CurrentCell.RowIndex, true).Left;
            pnlRawMaterials.Visible = dgvRMProduct.Visible = true;
            dgvRMProduct.Width = pnlRawMaterials.Width;
            dgvRMPBatch.Visible = false;
            // Widths are fractions of the panel width. With the 542-pixel panel, the name column
            // gets 271 and the code column 163 (542 × 0.3 = 162.6, rounded).
            dgvRMProduct.Columns["ProductName"].Width = System.Convert.ToInt32(dgvRMProduct.Width * 0.5);
            dgvRMProduct.Columns["ProductCode"].Width = System.Convert.ToInt32(dgvRMProduct.Width * 0.3);
            dgvRMProduct.Columns["ProductID"].Visible = false;

        }
        private void TxtRmData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // An exception in any branch below is caught and dropped without a message.
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Right)
                {
                    // Right and Left leave the cell only when the caret is already at the end or
                    // the start of the text. Otherwise they just move the caret.
                    if (txtRmData.SelectionStart == txtRmData.Text.Length)
                        dgvRM.FocusToNextColumn();
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Left)
                {
                    if (txtRmData.SelectionStart == 0)
                        dgvRM.FocusToPreviousColumn();
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    // While the picker panel is open, Down moves focus into the product list
                    // instead of to the next row.
                    if (pnlRawMaterials.Visible == false)
                    {
                        dgvRM.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvRMProduct.Focus();
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Up)
                {
                    dgvRM.FocusToUpperColumn();
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // Enter commits the text in a way that depends on the column being edited.
                    string ColName = dgvRM.Columns[dgvRM.CurrentCell.ColumnIndex].Name;
                    if (ColName == "RmItemCode")
                    {

                        // The code is stored before the lookup, because
                        // LoadProductDetailsByAutoBarcode reads it back from the cell.
                        dgvRM.CurrentCell.Value = txtRmData.Text;
                        if (txtRmData.Text != "")
                        {
                            LoadProductDetailsByAutoBarcode(true);
                        }
                        else
                        {
                            // An empty code does no lookup and just moves on.
                            dgvRM.FocusToNextColumn();
                        }
                        e.Handled = true;
                    }
                    else if (ColName == "RmQty" || ColName == "RmPURate")
                    {
                        // The quantity or rate is parsed and stored in the currency format, so
                        // non-numeric text becomes the value Val returns.
                        dgvRM.CurrentCell.Value = ZenbeVia.General.Val(txtRmData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                        dgvRM.FocusToNextColumn();
                        e.Handled = true;
                    }
                    else if (ColName == "RmUnit")
                    {
                        dgvRM.CurrentCell.Value = txtRmData.Text;
                        dgvRM.FocusToNextColumn();
                        e.Handled = true;
                    }
                    else if (ColName == "RmBarCode")
                    {
                        int indx = dgvRM.GetNextVisibleColumn("RmQty", dgvRM.CurrentCell.ColumnIndex);
                        dgvRM.CurrentCell.Value = ZenbeVia.General.Val(txtRmData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                        // A result of -1 means no target column was found. Focus then drops to the
                        // first writable column of the next row.
                        if (indx != -1)
                        {
                            dgvRM.CurrentCell = dgvRM[indx, dgvRM.CurrentCell.RowIndex];
                        }
                        else
                        {
                            dgvRM.CurrentCell = dgvRM[dgvRM.FirstVisibleWritableColumnIndex, dgvRM.CurrentCell.RowIndex + 1];
                        }
                    }
                    else if (ColName == "RmItemName")
                    {
                        // Enter takes the highlighted product, or the first row if none is
                        // current. It stores the product's name and ID in the row, then tries to
                        // open that product's batches.
                        if (dgvRMProduct.Visible == true)
                        {
                            if (dgvRMProduct.Rows.Count > 0)
                            {

                                string ProductName;
                                long ProductID = 0;
                                int RowIndex = 0;
                                if (dgvRMProduct.CurrentRow == null)
                                {
                                    RowIndex = 0;
                                }
                                else
                                {
                                    RowIndex = dgvRMProduct.CurrentRow.Index;
                                }
                                ProductName = dgvRMProduct.Rows[RowIndex].Cells["ProductName"].Value.ToString();
                                dgvRM.CurrentRow.Cells["RmItemName"].Value = dgvRMProduct.Rows[RowIndex].Cells["ProductName"].Value;
                                dgvRM.CurrentRow.Cells["RmProductID"].Value = dgvRMProduct.Rows[RowIndex].Cells["ProductID"].Value;
                                ProductID = System.Convert.ToInt64(dgvRMProduct.Rows[RowIndex].Cells["ProductID"].Value);
                                // This lookup always passes 1 as the second argument of
                                // GetProductBatches. DgvRMProduct_KeyDown uses
                                // LoadProductBatchGrid, which passes the selected warehouse
                                // instead.
                                LoadProdBratchGrid(ProductID, ref dgvRMPBatch, ref pnlRawMaterials);
                                dgvRM.CurrentRow.Cells["RmItemName"].Value = ProductName;
                                // When batches exist, the batch list takes the product list's
                                // place in the panel. When there are none, LoadProdBratchGrid has
                                // already hidden the panel.
                                if (dgvRMPBatch.Rows.Count > 0)
                                {
                                    pnlRawMaterials.Visible = true;
                                    dgvRMPBatch.Visible = true;
                                    dgvRMPBatch.Focus();
                                    dgvRMProduct.Visible = false;
                                }
                            }
                            // Enter is marked handled only while the product list is showing.
                            e.Handled = true;
                        }
                    }
                }
            }
            catch (System.Exception Ex)
            {
            }
        }

        #endregion

        #region Raw Materials Details

        /// <summary>
        /// Binds the first returned table to the given grid and returns true when it has rows. An
        /// empty table hides the panel and returns false, and so does any exception.
        /// </summary>
        private bool LoadProdBratchGrid(long ProductID, ref ZenbeVia.Windows.Forms.DataGridView dgvBatch, ref ZenbeVia.Windows.Forms.Panel pnl)
        {
            try
            {
                System.Data.DataSet dSet = new System.Data.DataSet();
                IxdeNex.Masters.Products prd = new IxdeNex.Masters.Products();
                dSet = prd.GetProductBatches(ProductID, 1);

                if (dSet.Tables.Count > 0)
                {
                    if (dSet.Tables[0].Rows.Count > 0)
                    {
                        dgvBatch.DataSource = dSet.Tables[0];
                        dgvBatch.Width = pnl.Width;
                        dgvBatch.Left = 0;
                        // The result must have ProductBatchID and Mode columns. If either is
                        // missing, the exception is caught and the method returns false.
                        dgvBatch.Columns["ProductBatchID"].Visible = false;
                        dgvBatch.Columns["Mode"].Visible = false;
                        return true;
                    }
                    else
                    {
                        pnl.Visible = false;
                    }
                }
            }
            catch (System.Exception Ex)
            {
            }
            return false;
        }

        /// <summary>
        /// Looks up the current row's barcode and item code, then fills the row with the first
        /// match that has stock in the warehouse. Finally it moves focus to Qty.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            System.Data.DataView dvData = new System.Data.DataView();

            // With MaintainWarehouse on, a warehouse must be chosen. An empty selection passes an
            // empty string to Convert.ToInt64, which throws to the caller.
            long WarehouseId = 1;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                WarehouseId = System.Convert.ToInt64("" + cbWarehouse.SelectedValue);
            dvData = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactionsByCode(dgvRM.CurrentRow.Cells["RmBarCode"].FormattedValue.ToString(), dgvRM.CurrentRow.Cells["RmItemCode"].FormattedValue.ToString(), WarehouseId.ToString()).DefaultView;

            // The grid's auto summary is switched off while several cells are written. It is put
            // back at the end of the match branch.
            bool bAutoSummary = dgvRM.ShowAutoSummary;
            dgvRM.ShowAutoSummary = false;

            // Keeps rows with stock above zero and exactly this code. Single quotes are doubled
            // for the filter syntax, so AB'1 becomes 'AB''1'.
            dvData.RowFilter = "AvailableQuantity>0 AND ProductCode='" + dgvRM.CurrentRow.Cells["RmItemCode"].Value.ToString().Replace("'", "''") + "'";
            System.Data.DataTable tbl = dvData.ToTable();

            // When several rows match, the first one is used.
            if (tbl.Rows.Count >= 1)
            {
                dgvRM.CurrentRow.Cells["RmItemCode"].Value = tbl.Rows[0]["ProductCode"].ToString();
                dgvRM.CurrentRow.Cells["RmItemName"].Value = tbl.Rows[0]["ProductName"].ToString();
                dgvRM.CurrentRow.Cells["RmPURate"].Value = tbl.Rows[0]["PRate"].ToString();
                dgvRM.CurrentRow.Cells["RmUnitID"].Value = tbl.Rows[0]["UnitID"].ToString();
                dgvRM.CurrentRow.Cells["RmUnit"].Value = tbl.Rows[0]["UnitCode"].ToString();
                dgvRM.CurrentRow.Cells["RmProductID"].Value = tbl.Rows[0]["ProductID"].ToString();
                dgvRM.CurrentRow.Cells["RmBatchID"].Value = tbl.Rows[0]["ProductBatchID"].ToString();
                // The row header shows the row number counted from 1.
                dgvRM.CurrentRow.HeaderCell.Value = (dgvRM.CurrentRow.Index + 1).ToString();

                int intNextColIndex = dgvRM.GetNextVisibleColumn("RmQty", dgvRM.Columns["RmItemName"].Index);
                if (intNextColIndex != -1)
                {
                    dgvRM.CurrentCell = dgvRM[intNextColIndex, dgvRM.CurrentCell.RowIndex];
                }
                else
                {
                    dgvRM.CurrentCell = dgvRM[ dgvRM.FirstVisibleWritableColumnIndex, dgvRM.CurrentCell.RowIndex + 1];
                }

                // Save is enabled only when the user has add rights on this form's code.
                if (ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;

                dgvRM.ShowAutoSummary= bAutoSummary;
            }
            else
            {
                // When nothing matches, the code is cleared and focus moves to the item name,
                // where the user can search by name.
                if (tbl.Rows.Count == 0)
                {
                    dgvRM.CurrentRow.Cells["RmItemCode"].Value = "";
                    dgvRM.CurrentCell = dgvRM["RmItemName", dgvRM.CurrentCell.RowIndex];
                }
            }
        }
        /// <summary>
        /// Function to Calculate Total amount while changing Quantity/ Purchase rate
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                // Rows with no item name are skipped.
                if (dgvRM.CurrentRow.Cells["RmItemName"].Value == null || dgvRM.CurrentRow.Cells["RmItemName"].Value == (object)"")
                {
                    return;
                }
                // Works from the formatted cell text. For example, Qty 2.5 and Rate 40 give a
                // Total of 100, written in the numeric format.
                double dblQty = ZenbeVia.General.Val(dgvRM.CurrentRow.Cells["RmQty"].FormattedValue.ToString());
                double dblPRate = ZenbeVia.General.Val(dgvRM.CurrentRow.Cells["RmPURate"].FormattedValue.ToString());
                double dblAmount = dblQty * dblPRate;
                dgvRM.CurrentRow.Cells["RmTotal"].Value = dblAmount.ToString(ZenbeVia.General.GetNumericFormat());
            }
            catch (System.Exception Ex)
            {

            }
        }
        /// <summary>
        /// Recalculates the current row rather than e.RowIndex. This matches the current row
        /// because validation fires as the cell is left.
        /// </summary>
        private void DgvRM_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }
        /// <summary>
        /// A click in the link column at the end of a row deletes that row.
        /// </summary>
        private void DgvRM_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (dgvRM.Columns[e.ColumnIndex].Name == "RmRemCol")
            {
                DeleteRow(e.RowIndex, ref dgvRM);
                CalculateRowAmount();
            }
        }
        /// <summary>
        /// Removes the row and appends one blank row, so the row count stays the same. Headers are
        /// then renumbered from the deleted position down to the first row whose second column, the
        /// item name, is blank.
        /// </summary>
        private void DeleteRow(System.Int32 Row, ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            try
            {
                dgv.Rows.RemoveAt(Row);
                dgv.Rows.Add(1);
                for (int i = Row; i < dgv.Rows.Count; i++)
                {
                    // For example, deleting index 2 of five filled rows relabels the new indexes 2
                    // and 3 as "3" and "4". The loop then stops at the blank index 4.
                    if (dgv.Rows[i].Cells[1].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgv.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                // Focus returns to the first writable column of the row that now sits at the
                // deleted index.
                dgv.CurrentCell = dgv[dgv.FirstVisibleWritableColumnIndex, Row];
                dgv.CalculateAutoSummary();
            }
            catch (System.Exception Ex)
            {
            }
        }

        #endregion

        #region Events
        private void BtnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        
        /// <summary>
        /// Validation runs before the transaction starts, so a rejected form never opens one.
        /// </summary>
        private void BtnSave_Click(object sender, System.EventArgs e)
        {
            if (ValidateControls())
            {
                ZenbeVia.DB.BeginTrans();
                bool saved;
                try
                {
                    // An exception thrown by Save counts as a failed save and is rolled back like
                    // any other failure.
                    saved = Save();
                }
                catch (System.Exception)
                {
                    saved = false;
                }
                if (saved)
                {
                    // The form is closed only after a successful commit.
                    ZenbeVia.DB.CommitTrans();
                    ClearControls();
                    Close();
                }
                else
                {
                    ZenbeVia.DB.RollbackTrans();
                    ZenbeVia.General.ShowMessageBox("Cannot save.", "");
                }
            }

        }
        #endregion

        #region Functions
        
        /// <summary>
        /// Checks the product, quantity and unit in that order and stops at the first failure with
        /// a message. The grid lines are not checked here.
        /// </summary>
        private bool ValidateControls()
        {
            if (cbProducts.Text == "")
            {
                ZenbeVia.General.ShowMessageBox("Select the finished product", "");
                return false;
            }
            if(ZenbeVia.General.Val(txtQty.Text) <= 0)
            {
                ZenbeVia.General.ShowMessageBox("Quantity cannot be zero.", "");
                return false;
            }
            if (cbUnit.Text == "")
            {
                ZenbeVia.General.ShowMessageBox("Select the unit", "");
                return false;
            }
            
            return true;
        }
        /// <summary>
        /// Function to save bill of materials
        /// </summary>
        /// <returns></returns>
        private bool Save()
        {
            int i = 0;

            IxdeNex.Transaction.BillofMaterials ObjMaster = new IxdeNex.Transaction.BillofMaterials();
            
            // A new bill sends 0 as its master id. An edit sends the id that LoadBillofMaterials
            // loaded.
            if (!isEdit)
                ObjMaster.BomMasterID = 0;
            else
                ObjMaster.BomMasterID = BOMMasterID;
            // Every bill written here has the fixed name INBUILT.
            ObjMaster.BomName = "INBUILT";
            ObjMaster.ProductID = System.Convert.ToInt64("" + cbProducts.SelectedValue);
            ObjMaster.UnitID = System.Convert.ToInt32("" + cbUnit.SelectedValue);
            ObjMaster.Qty = ZenbeVia.General.Val(txtQty.Text);
            ObjMaster.Remarks = "";

            // The id returned by SaveMaster is kept and used as the parent id for every detail
            // row.
            BOMMasterID = ObjMaster.SaveMaster();

            // This stays 0 unless a detail is written. A grid with no filled rows therefore makes
            // Save return false, and the caller rolls back.
            int bSaved = 0;
            //RAW MATERIALS
            for ( i = 0; i <= dgvRM.Rows.Count- 1; i++)
            {
                // Saving stops at the first row with an empty item name. Rows below a gap are not
                // written.
                if (dgvRM.Rows[i].Cells["RmItemName"].FormattedValue.ToString() == "")
                {
                    break;
                }


                // The same object is reused for each detail, and its master fields are overwritten
                // with the row's values.
                ObjMaster.BomMasterID = BOMMasterID;
                ObjMaster.ProductID = System.Convert.ToInt32("" + dgvRM.Rows[i].Cells["RmProductID"].Value);
                ObjMaster.ProductBatchID = System.Convert.ToInt32("" + dgvRM.Rows[i].Cells["RmBatchID"].Value);
                ObjMaster.Qty = ZenbeVia.General.Val(dgvRM.Rows[i].Cells["RmQty"].Value);
                ObjMaster.UnitID = System.Convert.ToInt32("" + dgvRM.Rows[i].Cells["RmUnitID"].Value);
                ObjMaster.PURate = ZenbeVia.General.Val(dgvRM.Rows[i].Cells["RmPURate"].Value);
                ObjMaster.Total = ZenbeVia.General.Val(dgvRM.Rows[i].Cells["RmTotal"].Value);
                // Details are tagged RAW, and LoadBillofMaterials shows only rows with that tag.
                ObjMaster.MaterialStatus = "RAW";

                // If any detail write returns 0 or less, the loop stops and the whole save fails.
                if (ObjMaster.SaveDetails() > 0)
                    bSaved = 1;
                else
                {
                    bSaved = 0;
                    break;
                }
            }

            if (bSaved == 0)
                return false;

            return true;
        }

        /// <summary>
        /// Resets the form for a new entry: quantity becomes 1, no unit is selected, the grid is
        /// emptied and the overlay is hidden. The selected product is left as it is.
        /// </summary>
        private void ClearControls()
        {

            txtCode.Text = "";
            txtQty.Text = "1";
            cbUnit.SelectedIndex = -1;
            dgvRM.ClearGridView();
            txtRmData.Visible = false;
            isEdit = false;
        }

        #endregion

        #region RM Product Events
        /// <summary>
        /// Enter in the batch list copies the chosen batch into the current raw-material row.
        /// </summary>
        private void DgvRMPBatch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                ProductBatchDetailsToRMGrid();
        }

        private void ProductBatchDetailsToRMGrid()
        {
            try
            {
                // Qty defaults to 1. The barcode and code are copied from the batch row, and the
                // lookup then fills the other cells.
                dgvRM.CurrentRow.Cells["RmQty"].Value = "1";
                dgvRM.CurrentRow.Cells["RmBarCode"].Value = dgvRMPBatch.CurrentRow.Cells["ProductBarcode"].FormattedValue.ToString();
                dgvRM.CurrentRow.Cells["RmItemCode"].Value = dgvRMPBatch.CurrentRow.Cells["ProductCode"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                dgvRM.Focus();
                pnlRawMaterials.Visible = false;
            }
            catch (System.Exception Ex)
            {
            }
        }

        /// <summary>
        /// Enter in the product list loads that product's batches for the selected warehouse. If
        /// there are any, the panel switches to the batch list.
        /// </summary>
        private void DgvRMProduct_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (dgvRMProduct.Rows.Count > 0)
                {
                    long ProductID;
                    ProductID = System.Convert.ToInt64(dgvRMProduct.CurrentRow.Cells["ProductID"].Value);
                    LoadProductBatchGrid(ProductID, ref dgvRMPBatch, "RM");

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
        /// Moving focus out of the batch list closes the picker panel.
        /// </summary>
        private void DgvRMPBatch_Leave(object sender, System.EventArgs e)
        {
            pnlRawMaterials.Visible = false;
        }
        #endregion
        /// <summary>
        /// Works like LoadProdBratchGrid, but passes the selected warehouse and always uses the
        /// form's own picker panel.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID, ref ZenbeVia.Windows.Forms.DataGridView dgv, string Area)
        {
            try
            {
                System.Data.DataSet dSet = new System.Data.DataSet();
                IxdeNex.Masters.Products prd = new IxdeNex.Masters.Products();
                // An empty warehouse selection makes the conversion throw. The exception is caught
                // and the method returns false.
                dSet = prd.GetProductBatches(ProductID, System.Convert.ToInt64("" + cbWarehouse.SelectedValue));

                if (dSet.Tables.Count > 0)
                {
                    if (dSet.Tables[0].Rows.Count > 0)
                    {
                        dgv.DataSource = dSet.Tables[0];
                        dgv.Width = pnlRawMaterials.Width;
                        dgv.Left = 0;
                        dgv.Columns["ProductBatchID"].Visible = false;
                        dgv.Columns["Mode"].Visible = false;
                        return true;
                    }
                    else
                    {
                        pnlRawMaterials.Visible = false;
                    }
                }
            }
            catch (System.Exception Ex)
            {
            }
            return false;
        }

        /// <summary>
        /// Errors while reading the selected value or loading the bill are caught and dropped.
        /// </summary>
        private void CbProducts_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                long ProductID =System.Convert.ToInt64( "" + cbProducts.SelectedValue);
                LoadBillofMaterials(ProductID);
            }
            catch (System.Exception Ex)
            {
            }
        }
        private void LoadBillofMaterials(long ProductID)
        {
            System.Data.DataSet dSet = new System.Data.DataSet();
            // i walks the detail rows and j counts the grid rows filled, so skipped non-RAW rows
            // leave no gaps in the grid.
            int i,j = 0;
            IxdeNex.Transaction.BillofMaterials ObjBOM = new IxdeNex.Transaction.BillofMaterials();
            try
            {

                ObjBOM.ProductID = ProductID;

                dSet = ObjBOM.LoadBillofMaster();
                // A product with a saved master record is shown locked. One without goes to the
                // else branch.
                if (dSet.Tables[0].Rows.Count > 0)
                {
                    dgvRM.ClearGridView();
                    txtQty.Text = dSet.Tables[0].Rows[0]["Qty"].ToString();
                    cbUnit.SelectedValue = System.Convert.ToInt32(dSet.Tables[0].Rows[0]["UnitID"].ToString());
                    // Stored so that a later Edit and Save update this same master.
                    BOMMasterID = System.Convert.ToInt32(dSet.Tables[0].Rows[0]["BOMMasterID"].ToString());
                    if (BOMMasterID > 0)
                    {
                        ObjBOM.BomMasterID = BOMMasterID;
                        dSet = ObjBOM.LoadBillofDetails();
                        if (dSet.Tables[0].Rows.Count > 0)
                        {
                            for (i = 0; i < dSet.Tables[0].Rows.Count; i++)
                            {
                                if (dSet.Tables[0].Rows[i]["MaterialStatus"].ToString() == "RAW")
                                {
                                    dgvRM.Rows[j].Cells["RmProductID"].Value = dSet.Tables[0].Rows[i]["ProductID"].ToString();
                                    dgvRM.Rows[j].Cells["RmItemCode"].Value = dSet.Tables[0].Rows[i]["ProductCode"].ToString();
                                    dgvRM.Rows[j].Cells["RmItemName"].Value = dSet.Tables[0].Rows[i]["ProductName"].ToString();
                                    dgvRM.Rows[j].Cells["RmBatchID"].Value = dSet.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                    dgvRM.Rows[j].Cells["RmPURate"].Value = dSet.Tables[0].Rows[i]["PURate"].ToString();
                                    dgvRM.Rows[j].Cells["RmTotal"].Value = dSet.Tables[0].Rows[i]["Total"].ToString();
                                    dgvRM.Rows[j].Cells["RmUnitID"].Value = dSet.Tables[0].Rows[i]["UnitID"].ToString();
                                    dgvRM.Rows[j].Cells["RmUnit"].Value = dSet.Tables[0].Rows[i]["UnitCode"].ToString();
                                    dgvRM.Rows[j].Cells["RmQty"].Value = dSet.Tables[0].Rows[i]["Qty"].ToString();
                                    dgvRM.Rows[j].Cells["RmBarCode"].Value = dSet.Tables[0].Rows[i]["Barcode"].ToString();
                                    j++;
                                }
                            }
                        }
                    }
                    // A loaded bill is read-only until BtnEdit_Click unlocks it.
                    DisableControls();
                    DisableButtons();
                }
                else
                {
                    // When the product has no bill, the form is cleared, which also resets isEdit,
                    // and the grid and Save are enabled for new entry.
                    ClearControls();
                    EnableControls();
                    EnableButtons();
                }
           }
            catch (System.Exception Ex)
            {
            }
        }
        /// <summary>
        /// Locks the grid, quantity and unit, and hides the overlay so no cell stays editable.
        /// </summary>
        private void DisableControls()
        {
            dgvRM.Enabled = false;
            txtRmData.Visible = false;
            txtQty.Enabled = false;
            cbUnit.Enabled = false;
        }
        /// <summary>
        /// Save and Edit are never enabled together. One of them always turns the other off.
        /// </summary>
        private void DisableButtons()
        {
            btnSave.Enabled = false ;
            btnEdit.Enabled = true;
        }
        /// <summary>
        /// Unlocks the grid, quantity and unit. The overlay reappears only when a cell is entered.
        /// </summary>
        private void EnableControls()
        {
            dgvRM.Enabled = true;
            txtQty.Enabled = true;
            cbUnit.Enabled = true;
        }
        private void BtnEdit_Click(object sender, System.EventArgs e)
        {
            // Setting isEdit here makes the next Save reuse BOMMasterID instead of writing a new
            // master.
            isEdit = true;
            EnableButtons();
            EnableControls();
        }
        private void EnableButtons()
        {
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
        }

    }
}
