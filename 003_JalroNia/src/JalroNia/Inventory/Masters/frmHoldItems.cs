/*
 * Puts product batches on hold and takes them off again, saving each change through stored
 * procedures keyed by General.BRANCHID. A batch is picked in one of two ways: typing a code or
 * name into txtBarcode and pressing Enter, or typing into the search box and choosing first from a
 * product popup grid, then from a batch popup grid. Either way SPProductBatchID and the price
 * labels get set, and btnAdd then saves the hold and writes the returned HoldItemID into the next
 * free row of dgvHoldItems. With the group box checked, Add saves every batch of the selected
 * group instead. Removal, whether single or all, calls DeleteHoldItem with each row's hidden
 * HoldItemID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;


namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmHoldItems : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Batch chosen for the next Add; 0 means nothing is chosen, and btnAdd saves nothing
        /// unless it is above 0. It is set by txtBarcode_KeyDown and dgvProductBatch_KeyDown, and
        /// reset to 0 by ClearControls, the refresh button and a successful add.
        /// </summary>
        private long SPProductBatchID = 0;
        private long QtyItemBatchID = 0;
        /// <summary>
        /// Scratch value for the item just looked up; GetAndSaveItemByGroupID overwrites it for
        /// each group row before passing it to SetItemToGrid.
        /// </summary>
        private string ItemName = "";
        private string QtyItemName = "";
        private string ItemBarcode = "";
        private string stdSalesPrice = "";
        /// <summary>
        /// Set by txtSearchItem_TextChanged once a non-empty filter has run; btnLoad then only
        /// makes rows visible again and clears the flag, instead of writing the fetched holds.
        /// </summary>
        public bool ISsearch = false;


        public frmHoldItems()
        {
            InitializeComponent();
  
          
            // The hold grid starts with 500 blank rows, and data is written into these existing
            // rows by index, so the end of the data is the first row whose Barcode is empty.
            dgvHoldItems.Rows.Add(500);
            txtsearchNameOrCode.Focus();
           
        }
        /// <summary>
        /// Only screen state is reset here; no stored procedure is called, so holds saved earlier
        /// stay in the database and come back on Load.
        /// </summary>
        private void btnSPriceRefresh_Click(object sender, EventArgs e)
        {
            lblItemName.Text = "";
            lblStdPurchasePrice.Text = "0.00";
            lblStdSalesPrice.Text = "0.00";
            SPProductBatchID = 0;
            txtBarcode.Text = "";
            txtsearchNameOrCode.Text = "";
            dgvHoldItems.ClearGridView();
            pnlProduct.Visible = false;
            pnlProductBatch.Visible = false;
            
        }

        /// <summary>
        /// On Enter, removes the hold whose barcode exactly equals the typed text, after a
        /// confirmation.
        /// </summary>
        private void txtRemoveHoldItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    
                    // The scan is bounded by FirstFreeRow and also stops at the first row with an
                    // empty Barcode, the end of the filled rows.
                    long count = dgvHoldItems.FirstFreeRow;
                    for (int i = 0; i < count; i++)
                    {
                        if (dgvHoldItems.Rows[i].Cells["Barcode"].FormattedValue.ToString() == "")
                        {
                            break;
                        }
                        else if (dgvHoldItems.Rows[i].Cells["Barcode"].Value.ToString() == txtRemoveHoldItem.Text)
                        {

                            // The number shown is 1-based: a match in row index 0 is offered as
                            // "Sl.No 1".
                            if (ZenbeVia.General.ShowMessageBox("Do you want to Remove\nSl.No " + (i+1).ToString(), "Remove Item", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                            {
                                // A HoldItemID cell that is not numeric makes Convert throw here,
                                // and the catch below ends the handler.
                                int Id = Convert.ToInt32(dgvHoldItems.Rows[i].Cells["HoldItemID"].FormattedValue.ToString());

                                // The grid row is removed only when the stored procedure reports
                                // success, so the screen keeps matching the database.
                                if (DeleteHoldItem(Id))
                                {
                                    dgvHoldItems.Rows.RemoveAt(i);
                                    txtRemoveHoldItem.Text = "";
                                    txtRemoveHoldItem.Focus();
                                }
                               
                                // Stops after the first confirmed match whether or not the delete
                                // succeeded; answering No lets the scan go on to later rows with
                                // the same barcode.
                                break;
                            }
                        }
                        
                    }



                }
                catch (Exception ex)
                {

                }



            }


        }

        /// <summary>
        /// Delete Hold Item against HoldItemID
        /// </summary>
        private bool DeleteHoldItem(int id)
        {
            // Returns what ExecuteNonQuery_SP reports, or false if the call throws.
            bool IsSuccess = false;
            DataSet dsDelete = new DataSet();
            try
            {
                // The hold to delete is identified by branch plus HoldItemID.
                object[,] param = new object[,]
                {   {"@CompanyID" ,ZenbeVia.General.BRANCHID},
                    {"@HoldItemID",id},
                };
                IsSuccess = ZenbeVia.DB.ExecuteNonQuery_SP("dbo.SP_DeleteHoldItems", param);
            }
            catch (Exception ex)
            {

            }
            return IsSuccess;
        }

        /// <summary>
        /// Save Hold items against BatchId
        /// </summary>
        private long SaveHoldItem(long BatchId,int PGroupID)
        {
            // The new HoldItemID is the scalar returned by SP_InsertHoldItems; 0 means failure,
            // and callers treat only values above 0 as saved.
            long ID = 0;
            try
            {
                // PGroupID is 0 for a single-item add and the selected group's ID for a group add.
                object[,] Param = new object[,]
                {
                              {"@CompanyID",ZenbeVia.General.BRANCHID},
                              {"@ProductBatchID",BatchId},
                              {"@ProductGroupID",PGroupID},
                };

                ID = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("dbo.SP_InsertHoldItems", Param));

            }
            catch (Exception ex)
            {

            }
            return ID;

        }

        /// <summary>
        /// Writes one hold into the row at FirstFreeRow; the hidden ProductBatchID cell is left
        /// unset, so later code works from HoldItemID and Barcode only.
        /// </summary>
        private void SetItemToGrid(string ProductName, string BarCode, long ID, string salesprice)
        {
            int CountRow = 0;
            try
            {
               
                    CountRow = dgvHoldItems.FirstFreeRow;
                    dgvHoldItems.Rows[CountRow].Cells["ProductName"].Value = ProductName;
                    dgvHoldItems.Rows[CountRow].Cells["Barcode"].Value = BarCode;
                    dgvHoldItems.Rows[CountRow].Cells["HoldItemID"].Value = ID.ToString();
                    dgvHoldItems.Rows[CountRow].Cells["SalesPrice"].Value = salesprice.ToString();

               

            }
            catch (Exception ex)
            {

            }

        }

        //to get and save the items with same group id
        private void GetAndSaveItemByGroupID()
        {
            // Fetches every batch of the selected group, saves a hold for each one separately, and
            // adds a grid row only for the saves that returned an ID above 0. If some saves fail,
            // the grid lists just the ones that were stored.
            DataSet ds = new DataSet();
            long HoldItemID = 0;
            try
            {
                // A null SelectedValue converts to 0 through Convert.ToInt32.
                object[,] Param = new object[,]
                {
                    {"@ProductGroupID",Convert.ToInt32(cbProductGroup.SelectedValue)},
                    {"@CompanyID",ZenbeVia.General.BRANCHID},
                };

                ds = ZenbeVia.DB.ExecuteQuery_SP("dbo.SP_GetNameAndBarcodeByGroupID", Param);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        ItemName = ds.Tables[0].Rows[i]["ProductBatchName"].ToString();
                        ItemBarcode = ds.Tables[0].Rows[i]["BarCode"].ToString();
                        stdSalesPrice = ds.Tables[0].Rows[i]["StdSalesPrice"].ToString();

                        HoldItemID = SaveHoldItem(Convert.ToInt64(ds.Tables[0].Rows[i]["ProductBatchID"].ToString()), Convert.ToInt32(cbProductGroup.SelectedValue));
                        if (HoldItemID > 0)
                            SetItemToGrid(ItemName, ItemBarcode, HoldItemID, stdSalesPrice);
                    }
                }

            }

            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// To remove the corresponds item from grid(single item remove)
        /// </summary>
        private void dgvHoldItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks come with RowIndex -1 and are ignored.
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                if (dgvHoldItems.Columns[e.ColumnIndex].Name == "Remove")
                {
                    if (ZenbeVia.General.ShowMessageBox("Do you want to Remove", "Remove Item", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                    int HoldItemID;
                    // Blank padding rows have no numeric HoldItemID, so clicking Remove on one of
                    // them returns here without calling the database.
                    if (!int.TryParse(dgvHoldItems.Rows[e.RowIndex].Cells["HoldItemID"].FormattedValue.ToString(), out HoldItemID))
                        return;

                    // The row leaves the grid only if the delete succeeded.
                    if (DeleteHoldItem(HoldItemID))
                    {
                        dgvHoldItems.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }

        }

        /// <summary>
        /// Enter runs one search procedure, then narrows its result with RowFilter, trying patterns
        /// from strictest to loosest and keeping the first one that yields rows. The order is exact
        /// code, code prefix, code contains, name prefix, name contains, then name suffix.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtBarcode.Text != "")
                {
                    DataSet dsBarcode = new DataSet();
                    DataView dv = new DataView();
                    object[,] Params = new object[,]
                {   {"@BarCode" ,txtBarcode.Text},
                    {"@CompanyID",ZenbeVia.General.BRANCHID}

                };


                    // Search the items in the database 
                    dsBarcode = ZenbeVia.DB.ExecuteQuery_SP("dbo.SP_SearchBarCodeAndName", Params);
                    dv = dsBarcode.Tables[0].DefaultView;
                    // The typed text passes through General.Val before it goes into each filter
                    // string.
                    dv.RowFilter = "ProductBatchCode='" + ZenbeVia.General.Val(txtBarcode.Text) + "'";

                    DataTable Item = dv.ToTable();

                    bool IsType = false;

                    if (Item.Rows.Count > 0)
                        IsType = true;



                    if (Item.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "ProductBatchCode='" + ZenbeVia.General.Val(txtBarcode.Text) + "'";
                        Item = dv.ToTable();
                    }

                    bool ISBarcodetype = false;
                    if (Item.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        // Example: typing 12 when no code equals 12 tries codes that start with
                        // 12, such as 1203, before codes that merely contain 12.
                        dv.RowFilter = "ProductBatchCode LIKE '" + ZenbeVia.General.Val(txtBarcode.Text) + "%'";

                        Item = dv.ToTable();

                        if (Item.Rows.Count > 0)
                            ISBarcodetype = true;
                    }


                    if (Item.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "ProductBatchCode LIKE '%" + ZenbeVia.General.Val(txtBarcode.Text) + "%'";
                        Item = dv.ToTable();
                        if (Item.Rows.Count > 0)
                            ISBarcodetype = true;
                    }

                    bool IsName = false;
                    if (Item.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        // Name patterns are tried only after all three code patterns have found
                        // nothing.
                        dv.RowFilter = "ProductBatchName LIKE '" + ZenbeVia.General.Val(txtBarcode.Text) + "%'";
                        Item = dv.ToTable();

                        if (Item.Rows.Count > 0)
                            IsName = true;
                    }


                    if (Item.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "ProductBatchName LIKE '%" + ZenbeVia.General.Val(txtBarcode.Text) + "%'";
                        Item = dv.ToTable();
                        if (Item.Rows.Count > 0)
                            IsName = true;
                    }

                    if (Item.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "ProductBatchName LIKE '%" + ZenbeVia.General.Val(txtBarcode.Text) + "'";
                        Item = dv.ToTable();
                    }

                    // Takes the first row of the winning pattern; ItemBarcode is the typed text,
                    // not the matched row's code.
                    if (Item.Rows.Count > 0)
                    {
                        SPProductBatchID = Convert.ToInt64(Item.Rows[0]["ProductBatchID"].ToString());
                        ItemName = Item.Rows[0]["ProductName"].ToString();
                        ItemBarcode = txtBarcode.Text;
                        lblItemName.Text = ItemName;
                        lblStdSalesPrice.Text = Item.Rows[0]["StdSalesPrice"].ToString();
                        lblStdPurchasePrice.Text = Item.Rows[0]["StdPurchasePrice"].ToString();
                        // Moving focus to Add lets the next Enter save the item.
                        btnAdd.Focus();
                        
                    }
                }


            }

        }

        /// <summary>
        /// Reloads the branch's holds, limited to the selected group when chkGroup is checked and
        /// sent as group 0 otherwise.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            dgvHoldItems.ClearGridView();
            DataSet ds = new DataSet();
            try
            {
             

                object[,] parameters = {
                {"@CompanyID",ZenbeVia.General.BRANCHID},
                {"@ProductGroupID",chkGroup.Checked ? Convert.ToInt32(cbProductGroup.SelectedValue):0},
               };
                ds = ZenbeVia.DB.ExecuteQuery_SP("dbo.SP_GetHoldItems", parameters);
                
                int CountRows = dgvHoldItems.Rows.Count;
                if (ds.Tables[0].Rows.Count > 0)
                {
                  // After a name filter, this press only unhides rows and clears the flag; the
                  // fetched holds are not written, so the grid is filled on the next press.
                  if(ISsearch)
                    {
                        foreach (DataGridViewRow dr in dgvHoldItems.Rows)
                        {
                            dgvHoldItems.Rows[dr.Index].Visible = true;
                        }
                        ISsearch = false;
                        return;
                    }
                 
                    // Result row i goes into grid row i, which works because the grid was padded
                    // with blank rows up front.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dgvHoldItems.Rows[i].Cells["ProductName"].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                        dgvHoldItems.Rows[i].Cells["SalesPrice"].Value = ds.Tables[0].Rows[i]["StdSalesPrice"].ToString();
                        dgvHoldItems.Rows[i].Cells["Barcode"].Value = ds.Tables[0].Rows[i]["BarCode"].ToString();
                        dgvHoldItems.Rows[i].Cells["HoldItemID"].Value = ds.Tables[0].Rows[i]["HoldItemID"].ToString();

                    }

                  

                }

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// The group combo can only be used while group mode is on; btnLoad and btnAdd read
        /// chkGroup.Checked to decide between group mode and single-item mode.
        /// </summary>
        private void chkGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGroup.Checked)
                cbProductGroup.Enabled = true;
            else
                cbProductGroup.Enabled = false;
        }

        /// <summary>
        /// Deletes the hold of every filled row, then clears the grid whether or not each delete
        /// succeeded.
        /// </summary>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            try
            {
                // The row bound is read before the confirmation; the loop still stops at the first
                // row with an empty Barcode.
                long count = dgvHoldItems.FirstFreeRow;
               

                if (ZenbeVia.General.ShowMessageBox("Do you want to remove all items", "Remove Items", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }


                for (int i = 0; i < count; i++)
                {
                    if (dgvHoldItems.Rows[i].Cells["Barcode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    else 
                    {
                            int HoldItemID = Convert.ToInt32(dgvHoldItems.Rows[i].Cells["HoldItemID"].FormattedValue.ToString());
                            DeleteHoldItem(HoldItemID);
                    }                        
                    
                }
                dgvHoldItems.ClearGridView();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Each keystroke clears the current choice and queries products again; chkCode toggles the
        /// second argument of GetProductsForSalesTransactions.
        /// </summary>
        private void txtsearchNameOrCode_TextChanged(object sender, EventArgs e)
        {
             DataTable dtProduct = new DataTable();
            try
            {
                ClearControls();

                if (!chkCode.Checked)
                {
                    dtProduct = new global::IxdeNex.Masters.Products().GetProductsForSalesTransactions(txtsearchNameOrCode.Text.ToString(), false, "0", false);
                    // ToTable(true, ...) keeps distinct rows over these three columns only.
                    dgvProduct.DataSource = dtProduct.DefaultView.ToTable(true, new string[] { "ProductBatchID", "ProductBatchName", "ProductName" });
                }
                else
                {
                    

                    dtProduct = new global::IxdeNex.Masters.Products().GetProductsForSalesTransactions(txtsearchNameOrCode.Text.ToString(), true, "0", false);
                    dgvProduct.DataSource = dtProduct.DefaultView.ToTable(true, new string[] { "ProductBatchID", "ProductBatchName", "ProductName" });
                }
                // The product popup opens just under the search box, and the batch popup is hidden
                // because a new list restarts the two-step pick.
                pnlProduct.Top = txtsearchNameOrCode.Bottom - 0;
                pnlProduct.Left = txtsearchNameOrCode.Left - 0;
                pnlProduct.Visible = dgvProduct.Visible = true;
                dgvProductBatch.Visible = false;
                pnlProductBatch.Visible = false;
                pnlProduct.BringToFront();
                // Column settings come after binding because the columns are generated from the
                // DataSource.
                dgvProduct.Columns["ProductBatchID"].Visible = false;
                dgvProduct.Columns["ProductName"].Width = 230;
                dgvProduct.Columns["ProductBatchName"].Width = 90;              
            }

            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Resets the chosen batch and its labels but not the search text, so the search
        /// TextChanged handler can call it without firing itself again.
        /// </summary>
        private void ClearControls()
        {
            txtBarcode.Text = "";
            lblItemName.Text = "Item Name";
            SPProductBatchID = 0;
            lblStdPurchasePrice.Text = "0.00";
            lblStdSalesPrice.Text = "0.00";
            
        }

        /// <summary>
        /// Enter on a product row loads its batches; the view switches to the batch popup only when
        /// at least one batch exists, otherwise the product popup stays open.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (dgvProduct.Rows.Count > 0)
                    {
                        long productID = 0;
                        // The row's ProductBatchID value is what LoadProductBatchGrid receives.
                        productID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductBatchID"].Value);
                        // The item name is set at this step; the batch step later fills only the
                        // barcode and prices.
                        lblItemName.Text = dgvProduct.CurrentRow.Cells["ProductName"].Value.ToString();
                        LoadProductBatchGrid(productID);
                        if (dgvProductBatch.Rows.Count > 0)
                        {
                            pnlProductBatch.Visible = true;
                            dgvProductBatch.Visible = true;
                            dgvProductBatch.Focus();
                            dgvProduct.Visible = false;
                            pnlProduct.Visible = false;
                            pnlProductBatch.Top = txtsearchNameOrCode.Bottom - 0;
                            pnlProductBatch.Left = txtsearchNameOrCode.Left - 0;
                            pnlProductBatch.BringToFront();
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Binds the first table of the batch search to the batch popup and returns true when it
        /// has rows; it unbinds and returns false when empty, and returns false on error. The
        /// caller checks Rows.Count rather than this result.
        /// </summary>
        private bool LoadProductBatchGrid(Int64 ProductID)
        {
            try
            {
                DataSet dsProduct = new DataSet();
                dsProduct = new global::IxdeNex.Masters.Products().GetProductBatchSearchDetails(ProductID);

                DataTable dtProductBatch = new DataTable();
                dtProductBatch = dsProduct.Tables[0];

                if (dtProductBatch.Rows.Count > 0)
                {
                    dgvProductBatch.DataSource = dtProductBatch;
                    dgvProductBatch.Left = 0;
                    dgvProductBatch.Columns["ProductBatchID"].Visible = false;
                    // Hides the column at position 7 of the bound table, in addition to
                    // ProductBatchID.
                    dgvProductBatch.Columns[7].Visible = false;
                    return true;
                }
                else
                {
                    dgvProductBatch.DataSource = null;
                    return false;

                }
            }
            catch (Exception ex)
            {

            }
            return false;
        }

        /// <summary>
        /// Enter commits the highlighted batch: it sets SPProductBatchID, copies the barcode into
        /// txtBarcode and ItemBarcode, fills both price labels, then closes the popup and focuses
        /// Add.
        /// </summary>
        private void dgvProductBatch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    SPProductBatchID = (Convert.ToInt64(dgvProductBatch.CurrentRow.Cells["ProductBatchID"].Value.ToString()));
                    ItemBarcode = txtBarcode.Text = (dgvProductBatch.CurrentRow.Cells["BarCode"].Value.ToString());
                    lblStdSalesPrice.Text = (dgvProductBatch.CurrentRow.Cells["StdSalesPrice"].Value.ToString());
                    lblStdPurchasePrice.Text = (dgvProductBatch.CurrentRow.Cells["StdPurchasePrice"].Value.ToString());
                    pnlProductBatch.Visible = false;
                    btnAdd.Focus();

                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// The Down arrow moves focus into the product popup so the pick can be made with the
        /// keyboard; this handler is also attached to txtSearchItem's KeyDown.
        /// </summary>
        private void txtsearchNameOrCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (dgvProduct.Rows.Count > 0)
                        dgvProduct.Focus();
                }
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// KeyPreview is on, so Escape is seen here from any control; it closes whichever popup is
        /// open and drops the current choice.
        /// </summary>
        private void frmHoldItems_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {

                    case Keys.Escape:

                        if (pnlProduct.Visible)
                        {
                            pnlProduct.Visible = false;
                            ClearControls();                           
                        }
                        if (pnlProductBatch.Visible)
                        {
                            pnlProductBatch.Visible = false;
                            ClearControls();
                        }
                        break;
                }
              
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Filters the hold grid by a case-insensitive substring of ProductName, showing and
        /// selecting the rows that match and hiding the rest. Empty text changes nothing, so to
        /// show all rows again the user presses Load, which is what ISsearch is for.
        /// </summary>
        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            try
            {
                dgvHoldItems.ClearSelection();
                foreach (DataGridViewRow dgvRow in dgvHoldItems.Rows)
                {
                    if(txtSearchItem.Text != "")
                    {
                        if (dgvRow.Cells["ProductName"].Value.ToString().ToUpper().Contains(txtSearchItem.Text.ToUpper()))
                        {
                            dgvHoldItems.Rows[dgvRow.Index].Visible = true;
                            dgvHoldItems.Rows[dgvRow.Index].Selected = true;
                        }
                        else
                        {
                            dgvHoldItems.CurrentCell = null;
                            dgvHoldItems.Rows[dgvRow.Index].Visible = false;
                        }
                        ISsearch = true;

                    }
                   
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            long HoldItemID = 0;
            try
            {
                // Validate runs before both modes and checks SPProductBatchID even when group mode
                // ignores it.
                if (!Validate())
                    return;

                if (!chkGroup.Checked)
                {
                    // In single-item mode nothing is saved until a batch has been chosen.
                    if (SPProductBatchID > 0)
                    {
                        
                        HoldItemID = SaveHoldItem(SPProductBatchID, 0);
                        if (HoldItemID > 0)
                        {
                            SetItemToGrid(lblItemName.Text, txtBarcode.Text, HoldItemID, lblStdSalesPrice.Text);
                            txtBarcode.Text = "";
                            lblItemName.Text = "Item Name";
                            SPProductBatchID = 0;
                            lblStdPurchasePrice.Text = "0.00";
                            lblStdSalesPrice.Text = "0.00";
                            // Clearing the search text raises its TextChanged handler, which runs
                            // ClearControls and reopens the product popup using the empty-text
                            // query.
                            txtsearchNameOrCode.Text = "";
                            txtsearchNameOrCode.Focus();
                        }
                    }
                }
                else
                {
                    GetAndSaveItemByGroupID();
                }
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Asks SP_checkValidBarcode about the chosen batch; an Items count above 0 shows "Invalid
        /// Barcode" and returns false, and any other result returns true.
        /// </summary>
        private bool Validate()
        {
            try
            {
                DataSet dsItemValidate = new DataSet();
                object[,] ValidParam = new object[,]
                {
                    {"@ProductBatchID",Convert.ToInt64(SPProductBatchID)},
                                      {"@CompanyID",General.BRANCHID}
                };
                dsItemValidate = ZenbeVia.DB.ExecuteQuery_SP("dbo.SP_checkValidBarcode", ValidParam);

                if (Convert.ToInt32(dsItemValidate.Tables[0].Rows[0]["Items"].ToString()) > 0)
                {
                    General.ShowMessageBox("Invalid Barcode", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }

            }
            catch (Exception ex)
            {

            }

            return true;
        }
    }
}
