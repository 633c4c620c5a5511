/*
 * Links substitute product batches to a master product batch for the current branch and keeps
 * those links in the database through stored procedures. Master items are loaded into the left
 * grid at construction; clicking one sets MasterProductBatchID and refills the right grid with its
 * saved substitutes. A substitute batch is picked either through the name or code search (a
 * product popup, then a batch popup) or by typing a barcode and pressing Enter; both paths set
 * SubProductBatchID and lblSubItem. Add checks that both batch IDs are set, saves the link and
 * writes the returned ID into the grid, while the Delete link removes a saved link. Most handlers
 * catch and ignore every exception, so a failure usually leaves the form unchanged and shows no
 * message.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace JalroNia.Inventory.Masters
{
    public partial class frmSubstituteItems : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Batch ID of the master row last clicked. It stays 0 until a row is clicked, and validate
        /// refuses to save while it is 0.
        /// </summary>
        long MasterProductBatchID;
        /// <summary>
        /// Batch ID of the chosen substitute, set from the batch popup or the barcode lookup. It is
        /// reset to 0 when the master changes, when a new product is picked and after each
        /// successful save, so every Add needs a fresh pick.
        /// </summary>
        long SubProductBatchID;
        string MainProduct;
        string SubProduct;

        #region Form

        public frmSubstituteItems()
        {
            SubProductBatchID = 0;
            SubProduct = "";
            // InitializeComponent must run first because LoadMasterItems binds to dgvMasterItems,
            // which it creates.
            InitializeComponent();
            LoadMasterItems();
            // The substitute grid is not data-bound. Its rows are filled by index, so loading and
            // adding rely on these blank rows already existing.
            dgvSubstituteItems.Rows.Add(300);
        }               

        #endregion

        #region MasterItems

        public void LoadMasterItems()
        {
            System.Data.DataSet dsMasterItems = new System.Data.DataSet();
            object[,] Parameter = { { "@BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                // The result must carry the columns ID, Code, Name, SubstituteID, ID1 and BatchID.
                // If one is missing, the indexer below throws and the catch skips the remaining
                // column settings.
                dsMasterItems = ZenbeVia.DB.ExecuteQuery_SP("USP_Inventory_SubstituteProducts_SearchMasterProducts", Parameter);
                if (dsMasterItems.Tables.Count > 0)
                {
                    dgvMasterItems.DataSource = dsMasterItems.Tables[0];


                    dgvMasterItems.Columns["ID"].Width = 60;
                    dgvMasterItems.Columns["Code"].Width = 70;
                    dgvMasterItems.Columns["Name"].Width = 250;
                    dgvMasterItems.Columns["SubstituteID"].Width = 70;
                    dgvMasterItems.Columns["ID1"].Visible = false;
                    // BatchID is hidden but still read by dgvMasterItems_CellClick to set
                    // MasterProductBatchID.
                    dgvMasterItems.Columns["BatchID"].Visible = false;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Filters the master grid in place by hiding rows instead of rebinding. A row stays
        /// visible when its Name contains the search text, ignoring case, so "ab" keeps "Tablet"
        /// because "TABLET" contains "AB". An empty box shows every row. Each matching row is also
        /// selected, so several rows can be selected at once.
        /// </summary>
        private void txtSearchMaster_TextChanged(object sender, EventArgs e)
        {
            try
            {
                dgvMasterItems.ClearSelection();
                foreach (DataGridViewRow Row in dgvMasterItems.Rows)
                {
                    if (txtSearchMaster.Text == "")
                        dgvMasterItems.Rows[Row.Index].Visible = true;
                    else
                    {
                        if (Row.Cells["Name"].Value.ToString().ToUpper().Contains(txtSearchMaster.Text.ToUpper()))
                        {
                            dgvMasterItems.Rows[Row.Index].Visible = true;
                            dgvMasterItems.Rows[Row.Index].Selected = true;
                        }
                        else
                        {
                            // The current cell is cleared before hiding the row, because a
                            // DataGridView will not hide the row that holds the current cell.
                            dgvMasterItems.CurrentCell = null;
                            dgvMasterItems.Rows[Row.Index].Visible = false;
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        private void dgvMasterItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The substitute choice is cleared first so a batch picked for the previous master
                // cannot be saved under the new one. A click on the header row gives RowIndex -1,
                // and the throw that follows is caught.
                SubProductBatchID = 0;
                lblMasterItem.Text = dgvMasterItems.Rows[e.RowIndex].Cells["Name"].Value.ToString();
                MasterProductBatchID = Convert.ToInt64(dgvMasterItems.Rows[e.RowIndex].Cells["BatchID"].Value.ToString());
                LoadSubstituteItemsByMasterID();
                txtsearchNameOrCode.Focus();
            }
            catch (Exception) { }
        }

        #endregion


        #region SubstituteItems

        /// <summary>
        /// Substitute rows are written into the pre-added blank rows starting at row 0. Rows beyond
        /// the returned count are emptied.
        /// </summary>
        public void LoadSubstituteItemsByMasterID()
        {
            System.Data.DataSet dsMasterItems = new System.Data.DataSet();
            object[,] Parameter = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@MasterProductBatchID", MasterProductBatchID } };
            try
            {
                dsMasterItems = ZenbeVia.DB.ExecuteQuery_SP("USP_Inventory_SubstituteProducts_SelectMasterProducts", Parameter);
                // Table 0 is read without checking the table count. When it has no rows, the whole
                // grid is handed to ClearGridView instead of being cleared row by row.
                if (dsMasterItems.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsMasterItems.Tables[0].Rows.Count; i++)
                    {
                        dgvSubstituteItems.Rows[i].Cells["SubsProduct"].Value = dsMasterItems.Tables[0].Rows[i]["Name"].ToString();
                        dgvSubstituteItems.Rows[i].Cells["SubBarcode"].Value = dsMasterItems.Tables[0].Rows[i]["Barcode"].ToString();
                        dgvSubstituteItems.Rows[i].Cells["SubstituteID"].Value = dsMasterItems.Tables[0].Rows[i]["Substitutes"].ToString();                       
                    }
                    // Rows past the result count are emptied so substitutes of the previous master
                    // do not linger. For example, if the old master had 5 substitutes and the new
                    // one has 2, rows 0 and 1 are overwritten and rows 2 onward are set to null.
                    // The new-row placeholder is skipped.
                    for (int i = dsMasterItems.Tables[0].Rows.Count; i < dgvSubstituteItems.Rows.Count; i++)
                    {
                        if (dgvSubstituteItems.Rows[i].IsNewRow) continue;
                        dgvSubstituteItems.Rows[i].Cells["SubsProduct"].Value = null;
                        dgvSubstituteItems.Rows[i].Cells["SubBarcode"].Value = null;
                        dgvSubstituteItems.Rows[i].Cells["SubstituteID"].Value = null;
                    }
                }
                else
                {
                    dgvSubstituteItems.ClearGridView();                    
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Returns the value the save procedure gives back, converted to long. Any exception,
        /// including a failed conversion, yields 0, which btnAddd_Click treats as not saved.
        /// </summary>
        private long SaveSubstitueItem(long MainBatchID, long SubBatchID)
        {
            long ID = 0;
            try
            {
                object[,] Parameter = { { "@BranchID", ZenbeVia.General.BRANCHID } , { "@MasterBatchID", MainBatchID },
                { "@SubBatchID", SubBatchID }};
                ID = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("USP_Inventory_SubstituteProducts_SaveSubstituteProduct", Parameter));                
            }
            catch (Exception) { }
            return ID;
        }

        /// <summary>
        /// On a successful save the grid row is built from the label text and the barcode box
        /// rather than reloaded from the database. The master stays selected, so several
        /// substitutes can be added to one master in a row.
        /// </summary>
        private void btnAddd_Click(object sender, EventArgs e)
        {
            long ID = 0;
            try
            {
                // validate shows its own message when it fails, so nothing more is done here.
                if (validate())
                {
                    ID = SaveSubstitueItem(MasterProductBatchID, SubProductBatchID);
                    if (ID > 0)
                    {
                        SetItemToGrid(lblSubItem.Text, txtBarcode.Text, ID);
                        txtBarcode.Text = "";
                        lblSubItem.Text = "";
                        SubProductBatchID = 0;
                        txtsearchNameOrCode.Focus();
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Checks the master first, so when neither ID is set only the master message appears.
        /// </summary>
        private bool validate()
        {
            if (MasterProductBatchID == 0)
            {
                ZenbeVia.General.ShowMessageBox("Please select master product", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            if (SubProductBatchID == 0)
            {
                ZenbeVia.General.ShowMessageBox("Please select Substitute product", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            return true;
        }

        private void dgvSubstituteItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report -1 for the row or column and are ignored.
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                if (dgvSubstituteItems.Columns[e.ColumnIndex].Name == "Remove")
                {
                    if (ZenbeVia.General.ShowMessageBox("Are you sure want to delete this item?", "Delete item", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        return;
                    }
                    int ID;
                    // Blank pool rows have no SubstituteID, so their formatted value is empty and
                    // TryParse fails. Clicking Delete on an empty row therefore does nothing after
                    // the confirmation.
                    if (!int.TryParse(dgvSubstituteItems.Rows[e.RowIndex].Cells["SubstituteID"].FormattedValue.ToString(), out ID))
                    {
                        return;
                    }
                    if (DeleteSubstitute(ID))
                    {
                        // The row is removed only when the delete procedure reports success, which
                        // leaves the grid with one row fewer.
                        dgvSubstituteItems.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the bool from ExecuteNonQuery_SP, or false if the call throws.
        /// </summary>
        private bool DeleteSubstitute(int id)
        {
            bool Delete = false;
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                object[,] Parameter = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@SubstituteID", id } };
                Delete = ZenbeVia.DB.ExecuteNonQuery_SP("USP_Inventory_SubstituteProducts_DeleteSubstituteProduct", Parameter);
            }
            catch (Exception) { }
            return Delete;
        }

        #endregion

        #region SubItem

        /// <summary>
        /// Runs on every keystroke, including when the box is emptied. The Code checkbox state is
        /// passed as the second argument of the product search. ToTable with distinct set collapses
        /// rows that are identical in ID, Code and Name into one before binding.
        /// </summary>
        private void txtsearchNameOrCode_TextChanged(object sender, EventArgs e)
        {
            DataTable Products = new DataTable();
            try
            {
                if (!chkCode.Checked)
                {
                    Products = new IxdeNex.Masters.Products().GetProductsForSalesTransactions(txtsearchNameOrCode.Text, false ,"", false);
                    dgvProduct.DataSource = Products.DefaultView.ToTable(true, "ID", "Code", "Name");
                }
                else
                {
                    Products = new IxdeNex.Masters.Products().GetProductsForSalesTransactions(txtsearchNameOrCode.Text, true, "", false);
                    dgvProduct.DataSource = Products.DefaultView.ToTable(true, "ID", "Code", "Name");
                }
                // The product popup is placed just under the search box, and any batch popup is
                // hidden because the product list has changed.
                pnlProduct.Top= txtsearchNameOrCode.Bottom;
                pnlProduct.Left = txtsearchNameOrCode.Left;
                pnlProduct.Visible = dgvProduct.Visible = true;
                dgvProductBatch.Visible = false;
                pnlProductBatch.Visible = false;
                pnlProduct.BringToFront();


                // These column settings depend on ToTable producing exactly the ID, Code and Name
                // columns.
                dgvProduct.Columns["ID"].Visible = false;
                dgvProduct.Columns["Name"].Width = 230;
                dgvProduct.Columns["Code"].Width = 90;
            }
            catch (Exception) { }
        }

        private void txtsearchNameOrCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The Down arrow moves focus from the search box into the product list, but only
                // when that list has rows.
                if (e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    if (dgvProduct.Rows.Count > 0)
                        dgvProduct.Focus();
                }
            }
            catch (Exception) { }
        }

        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (dgvProduct.Rows.Count > 0)
                    {
                        long ProductID = 0;
                        // The substitute batch is reset and the label shows the product name
                        // before any batch is chosen. If the product has no batches, the product
                        // popup stays open and SubProductBatchID remains 0, so Add will refuse to
                        // save.
                        SubProductBatchID = 0;
                        ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ID"].Value);
                        lblSubItem.Text = dgvProduct.CurrentRow.Cells["Name"].Value.ToString();
                        // The bool result is not used. The batch grid's row count decides whether
                        // the batch popup opens.
                        LoadProductBatchGrid(ProductID);
                        if (dgvProductBatch.Rows.Count > 0)
                        {
                            pnlProductBatch.Visible = true;
                            dgvProductBatch.Visible = true;
                            dgvProductBatch.Focus();
                            dgvProduct.Visible = false;
                            pnlProduct.Visible = false;
                            pnlProductBatch.Top = txtsearchNameOrCode.Bottom;
                            pnlProductBatch.Left = txtsearchNameOrCode.Left;
                            pnlProductBatch.BringToFront();
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Returns true and binds the batches when the first table has rows. The BatchID and UnitID
        /// columns must exist in that table and are hidden. When there are no rows, the grid is
        /// unbound and the method returns false.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                DataSet ds = new DataSet();
                ds = new IxdeNex.Masters.Products().GetProductBatchSearchDetails(ProductID);
                DataTable dt = new DataTable();
                dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    dgvProductBatch.DataSource = dt;
                    dgvProductBatch.Left = 0;
                    dgvProductBatch.Columns["BatchID"].Visible = false;
                    dgvProductBatch.Columns["UnitID"].Visible = false;
                  
                    return true;
                }
                else
                {                    
                    dgvProductBatch.DataSource = null;
                }
            }
            catch (Exception) { }
            return false;
        }

        private void dgvProductBatch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter in the batch list takes BatchID and BarCode from the current row. The
                    // barcode goes into txtBarcode so Add can show it in the substitute grid.
                    SubProductBatchID = Convert.ToInt64(dgvProductBatch.CurrentRow.Cells["BatchID"].Value.ToString());
                    txtBarcode.Text= dgvProductBatch.CurrentRow.Cells["BarCode"].Value.ToString();
                    pnlProductBatch.Visible = false;
                    btnAddd.Focus();
                }
            }
            catch (Exception) { }
        }

        #endregion

        /// <summary>
        /// KeyPreview is set on the form, so this handler sees key presses from any child control.
        /// Escape closes whichever popup is open and clears the label. SubProductBatchID is left as
        /// it was.
        /// </summary>
        private void frmSubstituteItems_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {                   
                    case Keys.Escape:
                        if (pnlProduct.Visible)
                        {
                            pnlProduct.Visible = false;
                            lblSubItem.Text = "";
                        }
                        if (pnlProductBatch.Visible)
                        {
                            pnlProductBatch.Visible = false;
                            lblSubItem.Text = "";
                        }
                       
                        break;                 
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes into the row index given by FirstFreeRow. The ID is stored as a string, the same
        /// way loaded rows store it, and the Delete handler parses it back.
        /// </summary>
        private void SetItemToGrid(string ProductName, string BarCode, long ID)
        {
            int rowindex = 0;
            try
            {
                rowindex = dgvSubstituteItems.FirstFreeRow;
                dgvSubstituteItems.Rows[rowindex].Cells["SubsProduct"].Value = ProductName;
                dgvSubstituteItems.Rows[rowindex].Cells["SubBarcode"].Value = BarCode;
                dgvSubstituteItems.Rows[rowindex].Cells["SubstituteID"].Value = ID.ToString();
            }
            catch (Exception) { }
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with a non-empty box looks the barcode up for the branch. The result is then
            // filtered by the columns Barcode1, Barcode2, Barcode3, Barcode4, Barcode5, Barcode6
            // and Barcode10, in that order.
            if(e.KeyCode== Keys.Return)
            {
                if (txtBarcode.Text != "")
                {
                    DataSet ds = new System.Data.DataSet();
                    DataView dv = new DataView();
                    object[,] Parameter = new object[,] { { "@BarCode", txtBarcode.Text },
                    { "@BranchID", ZenbeVia.General.BRANCHID } };
                    ds = ZenbeVia.DB.ExecuteQuery_SP("USP_Products_GetProductDetails_BarCodeAndXpression", Parameter);
                    dv = ds.Tables[0].DefaultView;
                    // Each filter compares a barcode column with General.Val of the typed text
                    // instead of the raw text.
                    dv.RowFilter = "Barcode1=" + ZenbeVia.General.Val(txtBarcode.Text);
                    DataTable dtProducts = dv.ToTable();
                    bool isbarcode1 = false;
                    if (dtProducts.Rows.Count > 0) isbarcode1 = true;

                    // Each later filter runs only while nothing has matched yet. For example, if a
                    // row matches only on Barcode3, the search stops there and the filters for
                    // Barcode4 onward are skipped.
                    if (dtProducts.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "Barcode2=" + ZenbeVia.General.Val(txtBarcode.Text);
                        dtProducts = dv.ToTable();
                    }
                    bool isbarcode2 = false;
                    if (dtProducts.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "Barcode3=" + ZenbeVia.General.Val(txtBarcode.Text);
                        dtProducts = dv.ToTable();
                        if (dtProducts.Rows.Count > 0) isbarcode2 = true;
                    }
                    if (dtProducts.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "Barcode4=" + ZenbeVia.General.Val(txtBarcode.Text);
                        dtProducts = dv.ToTable();
                        if (dtProducts.Rows.Count > 0) isbarcode2 = true;
                    }
                    bool isbarcode3 = false;
                    if (dtProducts.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "Barcode5=" + ZenbeVia.General.Val(txtBarcode.Text);
                        dtProducts = dv.ToTable();
                        if (dtProducts.Rows.Count > 0) isbarcode3 = true;
                    }
                    if (dtProducts.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "Barcode6=" + ZenbeVia.General.Val(txtBarcode.Text);
                        dtProducts = dv.ToTable();
                        if (dtProducts.Rows.Count > 0) isbarcode3 = true;
                    }
                    if (dtProducts.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "Barcode10=" + ZenbeVia.General.Val(txtBarcode.Text);
                        dtProducts = dv.ToTable();
                    }
                    // The first matching row supplies the substitute batch and name. When no
                    // column matches, the label and SubProductBatchID are left unchanged.
                    if (dtProducts.Rows.Count > 0)
                    {
                        SubProductBatchID = Convert.ToInt64(dtProducts.Rows[0]["BatchID"].ToString());
                        lblSubItem.Text = dtProducts.Rows[0]["Name"].ToString();
                        btnAddd.Focus();
                    }
                }
            }
        }
    }

}
