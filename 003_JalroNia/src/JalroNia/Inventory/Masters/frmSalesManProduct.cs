/*
 * Runs a form that assigns product batches to an employee and keeps a grid of those assignments in
 * step with the database through stored procedures. A batch is chosen by typing a barcode or by
 * searching a product and then picking one of its batches from two pop-up grids. Either path
 * stores the batch in SPProductBatchID, which the Add button then saves for the selected employee.
 * When the Group box is checked, Add instead saves every product of the chosen group. The Remove
 * link, the remove-by-barcode box and Remove All delete rows through DeleteItem and take the row
 * off the grid only when the delete reports success.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    public partial class frmSalesManProduct : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Batch chosen by the barcode lookup or the batch pop-up; 0 means nothing is selected, and
        /// btnAdd_Click saves nothing while it is 0.
        /// </summary>
        long SPProductBatchID;
        long QtyItemBatchID;
        string ItemName, QtyItemName, ItemBarcode, stdSalesPrice;
        public frmSalesManProduct()
        {
            InitializeComponent();
            // Starts every selection field empty so that Add has nothing to save before a lookup
            // runs.
            SPProductBatchID = 0; QtyItemBatchID = 0; ItemName = ""; QtyItemName = ""; ItemBarcode = ""; stdSalesPrice = "";

            // Creates 500 blank rows up front, because the methods below write into rows by index
            // instead of adding rows.
            dgvHoldItems.Rows.Add(500);
            txtsearchNameOrCode.Focus();
            cbEmployee.RefreshEmployees();
        }
        /// <summary>
        /// Resets the lookup labels, the selection and the search boxes, and empties the hold grid
        /// on screen only. It deletes no saved assignment.
        /// </summary>
        private void btnSPriceRefresh_Click(object sender, EventArgs e)
        {
            lblItemName.Text = "";
            lblStdPurchasePrice.Text = "Standard Purchase Price";
            lblStdSalesPrice.Text = "Standard Sales Price";
            SPProductBatchID = 0;
            txtBarcode.Text = "";
            txtsearchNameOrCode.Text = "";

            dgvHoldItems.ClearGridView();
            pnlProduct.Visible = false;
            pnlProductBatch.Visible = false;
        }
        private void txtRemoveHoldItem_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers the search. Any exception, such as a barcode that is not numeric
            // reaching the integer conversion, is swallowed and no row is removed.
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // FirstFreeRow comes from the ZenbeVia grid. Here it serves as the
                    // upper bound for scanning the used rows.
                    long rowCount = dgvHoldItems.FirstFreeRow;
                    for (int i = 0; i < rowCount; i++)
                    {
                        // A blank Barcode cell marks the end of the filled rows, so the scan stops
                        // there.
                        if (dgvHoldItems.Rows[i].Cells["Barcode"].FormattedValue.ToString() == "")
                            break;

                        if (dgvHoldItems.Rows[i].Cells["Barcode"].Value.ToString() == txtRemoveHoldItem.Text)
                        {
                            // If the user answers No, the loop keeps going and can offer a later
                            // row with the same barcode. A Yes ends the scan at the break below,
                            // so one Enter removes at most one row.
                            if (ZenbeVia.General.ShowMessageBox("Are you sure you want to remove " + (i + 1).ToString() + " Row.", "", MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                int Holditemid = Convert.ToInt32((dgvHoldItems.Rows[i].Cells["Barcode"].FormattedValue).ToString());

                                // The row leaves the grid only when the stored procedure reports
                                // success, so a failed delete keeps it visible.
                                if (DeleteItem(Holditemid))
                                {
                                    dgvHoldItems.Rows.RemoveAt(i);
                                    txtRemoveHoldItem.Text = "";
                                    txtRemoveHoldItem.Focus();
                                }

                                break;
                            }
                        }
                    }
                }
                catch(Exception)
                {
                }
            }
        }
        /// <summary>
        /// Deletes one assignment for the current branch. It returns whatever ExecuteNonQuery_SP
        /// reports, or false if building or running the call throws.
        /// </summary>
        private bool DeleteItem(int id)
        {
            bool ret = false; DataSet ds = new DataSet();

            try
            {
                object[,] paramlist = { 
                                           {"@BranchID", ZenbeVia.General.BRANCHID},
                                           {"@SalesManProductID", id}           
                                       };
                ret = ZenbeVia.DB.ExecuteNonQuery_SP("SP_DeleteSalesManProduct", paramlist);
            }
            catch(Exception)
            {
            }
            return ret;
        }
        /// <summary>
        /// Saves one batch-to-employee assignment and returns the new id from the procedure's
        /// scalar result, or 0 on any exception. Callers treat a value above 0 as saved. PGroupID
        /// is 0 for a single item and the selected group id for a group save.
        /// </summary>
        private long SaveItems(long BatchId, int PGroupID)
        {
            long SalesProductId = 0;
            try
            {
                object[,] paramlist = {
                                        {"@BranchID",ZenbeVia.General.BRANCHID},                                      
                                        {"@ProductBatchID",BatchId},
                                        {"@EmployeeID",Convert.ToInt32(cbEmployee.SelectedValue)},
                                        {"@ProductGroupID", PGroupID}
                                        };
                SalesProductId = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("SP_SaveSalesManProduct", paramlist));

            }
            catch(Exception)
            {
            }
            return SalesProductId;
        }
        /// <summary>
        /// Writes one saved assignment into the grid row that FirstFreeRow points to. Any failure,
        /// such as running past the pre-created rows, is swallowed and the row is simply not shown.
        /// </summary>
        private void SetItemToGrid(string ProductName, string BarCode, long ID, string salesprice)
        {
            int RowCount = 0;
            try
            {
                RowCount = dgvHoldItems.FirstFreeRow;
                dgvHoldItems.Rows[RowCount].Cells["ProductName"].Value = ProductName;
                dgvHoldItems.Rows[RowCount].Cells["Barcode"].Value = BarCode;
                dgvHoldItems.Rows[RowCount].Cells["ProductBatchId"].Value = ID.ToString();
                dgvHoldItems.Rows[RowCount].Cells["SalesPrice"].Value = salesprice.ToString();
                // Shows the employee's display text rather than an id, matching what btnLoad_Click
                // puts in this column.
                dgvHoldItems.Rows[RowCount].Cells["Employee"].Value = cbEmployee.Text;

            }
            catch(Exception)
            {
            }
        }
        /// <summary>
        /// Fetches every product of the selected group and saves each one for the selected employee
        /// with that group id. A row reaches the grid only when its save returns an id above 0, so
        /// failed saves are skipped without notice.
        /// </summary>
        private void GetAndSaveItemByGroupID()
        {
            DataSet ds = new DataSet();
            long SalesPID = 0;
            try
            {
                object[,] paramlist = { 
                                           {"@ProductGroupID", Convert.ToInt32(cbProductGroup.SelectedValue)}, 
                                           { "@BranchID", ZenbeVia.General.BRANCHID} 
                                       };
                ds = ZenbeVia.DB.ExecuteQuery_SP("SP_GetProductByGroupID", paramlist);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // The ItemName, ItemBarcode and stdSalesPrice fields are reused as scratch
                        // values for each row. After the loop they hold the last product of the
                        // group.
                        ItemName = ds.Tables[0].Rows[i]["ProductName"].ToString();
                        ItemBarcode = ds.Tables[0].Rows[i]["Barcode"].ToString();
                        stdSalesPrice = ds.Tables[0].Rows[i]["StandardSalesPrice"].ToString();
                        SalesPID = SaveItems(Convert.ToInt64(ds.Tables[0].Rows[i]["ProductBatchID"].ToString()), Convert.ToInt32(cbProductGroup.SelectedValue));
                        if (SalesPID > 0)
                            SetItemToGrid(ItemName, ItemBarcode, SalesPID,stdSalesPrice);

                    }
                }
            }
            catch(Exception)
            {
            }
        }
        private void dgvHoldItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A column index of -1 means a header cell was clicked and is ignored.
            if (e.ColumnIndex > -1)
            {
                if (dgvHoldItems.Columns[e.ColumnIndex].Name == "Remove")
                {
                    if (ZenbeVia.General.ShowMessageBox("Are you sure to Delete this Item.", "", MessageBoxButtons.YesNo,
                           MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        return;
                    }
                    // Deletes by the hidden SalesManProductID column, which btnLoad_Click fills
                    // from the database.
                    int id = Convert.ToInt32(dgvHoldItems.Rows[e.RowIndex].Cells["SalesManProductID"].FormattedValue.ToString());
                    if (DeleteItem(id))
                    {
                        dgvHoldItems.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }
        }
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // An empty box does nothing. Otherwise the branch's product list is fetched once
                // and then filtered locally.
                if (txtBarcode.Text != "")
                {
                    DataSet ds = new DataSet(); DataView dv = new DataView();
                    object[,] paramlist = { 
                                           {"@Barcode", txtBarcode.Text}, 
                                           { "@BranchID", ZenbeVia.General.BRANCHID} 
                                       };
                    ds = ZenbeVia.DB.ExecuteQuery_SP("SP_GetProductSObarDClss", paramlist);
                    dv = ds.Tables[0].DefaultView;
                    // The value is left unquoted, so the filter compares the column as a number
                    // against what General.Val returns for the typed text.
                    dv.RowFilter = "Barcode = " + (ZenbeVia.General.Val(txtBarcode.Text));
                    DataTable dt = dv.ToTable();
                    Boolean frst = false;
                    if (dt.Rows.Count > 0)
                        frst = true;

                    // Each later block runs only while nothing has matched yet, so the first
                    // column with a hit wins. For example, a code found only in Barcode2 leaves dt
                    // holding those rows, and the checks for Barcode3 to Barcode6 are skipped.
                    if (dt.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "Barcode1 = " + (ZenbeVia.General.Val(txtBarcode.Text)) + "";
                        dt = dv.ToTable();
                    }

                    Boolean Sec = false;
                    if (dt.Rows.Count == 0)
                    {
                        dv.RowFilter = "";

                        dv.RowFilter = "Barcode2 = " + (ZenbeVia.General.Val(txtBarcode.Text));
                        dt = dv.ToTable();
                        if (dt.Rows.Count > 0)
                            Sec = true;
                    }

                    if (dt.Rows.Count == 0)
                    {
                        dv.RowFilter = "";

                        dv.RowFilter = "Barcode3 = " + (ZenbeVia.General.Val(txtBarcode.Text));
                        dt = dv.ToTable();
                        if (dt.Rows.Count > 0)
                            Sec = true;
                    }
                    Boolean thrd = false;
                    if (dt.Rows.Count == 0)
                    {
                        dv.RowFilter = "";

                        dv.RowFilter = "Barcode4 = " + (ZenbeVia.General.Val(txtBarcode.Text));
                        dt = dv.ToTable();
                        if (dt.Rows.Count > 0)
                            thrd = true;
                    }
                    if (dt.Rows.Count == 0)
                    {
                        dv.RowFilter = "";

                        dv.RowFilter = "Barcode5 = " + (ZenbeVia.General.Val(txtBarcode.Text));
                        dt = dv.ToTable();
                        if (dt.Rows.Count > 0)
                            thrd = true;
                    }

                    if (dt.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "Barcode6 = " + (ZenbeVia.General.Val(txtBarcode.Text));
                        dt = dv.ToTable();
                    }
                    // Takes the first matching row. If no column matched, the earlier selection
                    // and labels stay as they were.
                    if (dt.Rows.Count > 0)
                    {
                        // Sets the same selection state that the batch pop-up sets, so Add works
                        // the same way after either path.
                        SPProductBatchID = Convert.ToInt64(dt.Rows[0]["ProductBatchID"].ToString());
                        ItemName = dt.Rows[0]["ProductName"].ToString();
                        ItemBarcode = txtBarcode.Text;
                        lblItemName.Text = ItemName;
                        lblStdSalesPrice.Text = dt.Rows[0]["StandardSalesPrice"].ToString();
                        lblStdPurchasePrice.Text = dt.Rows[0]["StandardPurchasePrice"].ToString();
                        btnAdd.Focus();
                    }

                }
            }
        }
        /// <summary>
        /// Replaces the grid contents with the saved assignments for the branch. It uses group 0
        /// when Group is unchecked, otherwise the selected group.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            dgvHoldItems.ClearGridView();
            DataSet ds = new DataSet();
            try
            {
                object[,] paramlist = {
                                      
                                        {"@BranchID",ZenbeVia.General.BRANCHID},
                                        {"@ProductGroupID",chkGroup.Checked==true?Convert.ToInt32(cbProductGroup.SelectedValue):0}
                                        };
                ds = ZenbeVia.DB.ExecuteQuery_SP("SP_LoadSalesManProducts", paramlist);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Database row i goes into grid row i. This depends on the 500 rows
                        // created in the constructor, and any exception stops filling where it
                        // happened.
                        dgvHoldItems.Rows[i].Cells["ProductName"].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                        dgvHoldItems.Rows[i].Cells["Barcode"].Value = ds.Tables[0].Rows[i]["Barcode"].ToString();
                        dgvHoldItems.Rows[i].Cells["SalesManProductID"].Value = ds.Tables[0].Rows[i]["SalesManProductID"].ToString();
                        dgvHoldItems.Rows[i].Cells["SalesPrice"].Value = ds.Tables[0].Rows[i]["StandardSalesPrice"].ToString();
                        dgvHoldItems.Rows[i].Cells["Employee"].Value = ds.Tables[0].Rows[i]["Employee"].ToString();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The group combo is usable only while Group is checked, which is also when Add and Load
        /// read it.
        /// </summary>
        private void chkGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGroup.Checked == true)
                cbProductGroup.Enabled = true;
            else
                cbProductGroup.Enabled = false;
        }
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            try
            {
                // The bound is read before the confirmation, since nothing changes the grid while
                // the dialog is open.
                long rowCount = dgvHoldItems.FirstFreeRow;

                if (ZenbeVia.General.ShowMessageBox("Are you sure you want to remove all Items From the grid.", "", MessageBoxButtons.YesNo,
                       MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return;
                }

                for (int i = 0; i < rowCount; i++)
                {
                    if (dgvHoldItems.Rows[i].Cells["Barcode"].FormattedValue.ToString() == "")
                        break;

                    int id = Convert.ToInt32((dgvHoldItems.Rows[i].Cells["SalesManProductID"].FormattedValue).ToString());

                    // The result is ignored, and the grid is cleared afterwards even if some
                    // deletes failed.
                    DeleteItem(id);
                }
                dgvHoldItems.ClearGridView();
            }
            catch(Exception)
            {
            }
        } //Remove All Button
        /// <summary>
        /// Runs a product query on every text change and shows the results in a pop-up under the
        /// search box. Earlier selection state is cleared first, so a stale batch id cannot be
        /// added for the new search.
        /// </summary>
        private void txtsearchNameOrCode_TextChanged(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            try
            {
                ClearControls();
                if (chkCode.Checked == false)
                {
                    // The second argument is true only when Code is checked. The two branches
                    // differ in nothing else.
                    dt = new Products().GetProductsForSalesTransactions(txtsearchNameOrCode.Text, false, "", false);
                    // The distinct projection keeps one row per combination of product id, name
                    // and sales price, so batches that share these values show once.
                    dgvProduct.DataSource = dt.DefaultView.ToTable(true, new string[] { "ProductID", "ProductName", "StandardSalesPrice" });
                }
                else
                {
                    dt = new Products().GetProductsForSalesTransactions(txtsearchNameOrCode.Text, true, "", false);
                    dgvProduct.DataSource = dt.DefaultView.ToTable(true, new string[] { "ProductID", "ProductName", "StandardSalesPrice" });
                }
                pnlProduct.Top = txtsearchNameOrCode.Bottom;
                pnlProduct.Left = txtsearchNameOrCode.Left;
                pnlProduct.Visible = dgvProduct.Visible = true;
                dgvProductBatch.Visible = false;
                pnlProductBatch.Visible = false;
                pnlProduct.BringToFront();
                dgvProduct.Columns["ProductID"].Visible = false;
                dgvProduct.Columns["ProductName"].Width = 230;
                dgvProduct.Columns["StandardSalesPrice"].Width = 90;
            }
            catch(Exception)
            {
            }

        }
        /// <summary>
        /// Resets the batch selection and the labels that describe it. Setting SPProductBatchID to
        /// 0 blocks Add until a new lookup is made.
        /// </summary>
        private void ClearControls()
        {
            txtBarcode.Text = "";
            lblItemName.Text = "Item Name";
            SPProductBatchID = 0;
            lblStdPurchasePrice.Text = "Standard Purchase Price";
            lblStdSalesPrice.Text = "Standard Sales Price";
        }
        /// <summary>
        /// Enter on a product loads its batches. The pop-ups swap only when the product has
        /// batches; otherwise the product list stays open with the name already in the label.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (dgvProduct.Rows.Count > 0)
                    {
                        long ProductID = 0;

                        ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                        lblItemName.Text = dgvProduct.CurrentRow.Cells["ProductName"].Value.ToString();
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
            catch(Exception)
            {
            }
        }
        /// <summary>
        /// Binds the product's batches to the batch grid and returns true when there are any. It
        /// returns false for none or on an exception.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {

                DataSet ds = new DataSet();

                ds = new Products().GetProductBatchSearchDetails(ProductID);

                DataTable dt = new DataTable();

                dt = ds.Tables[0];



                if (dt.Rows.Count > 0)
                {

                    dgvProductBatch.DataSource = dt;
                    dgvProductBatch.Left = 0;
                    dgvProductBatch.Columns["ProductBatchID"].Visible = false;
                    // These two columns are hidden but stay in the bound data, because
                    // dgvProductBatch_KeyDown still reads their values.
                    dgvProductBatch.Columns["StandardPurchasePrice"].Visible = false;

                    return true;

                }

                else
                {

                    dgvProductBatch.DataSource = null;

                }

            }
            catch(Exception)
            {
            }
            return false;
        }
        /// <summary>
        /// Enter on a batch commits it as the current selection. Both the field and the barcode box
        /// get its barcode, so Add shows the same text.
        /// </summary>
        private void dgvProductBatch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SPProductBatchID = Convert.ToInt64(dgvProductBatch.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                    ItemBarcode = txtBarcode.Text = dgvProductBatch.CurrentRow.Cells["Barcode"].Value.ToString();
                    lblStdSalesPrice.Text = dgvProductBatch.CurrentRow.Cells["StandardSalesPrice"].Value.ToString();
                    lblStdPurchasePrice.Text = dgvProductBatch.CurrentRow.Cells["StandardPurchasePrice"].Value.ToString();
                    pnlProductBatch.Visible = false;
                    btnAdd.Focus();
                }
            }
            catch(Exception)
            {
            }
        }
        private void txtsearchNameOrCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Down arrow moves from the search box into the product pop-up, but only when
                // there are results.
                if (e.KeyCode == Keys.Down)
                {
                    if (dgvProduct.Rows.Count > 0)
                        dgvProduct.Focus();
                }
            }
            catch(Exception)
            {
            }
        }
        /// <summary>
        /// The form has KeyPreview on, so Escape from any control closes whichever pop-up is open
        /// and drops the partial selection.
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
            catch(Exception)
            {
            }
        }
        /// <summary>
        /// Saves either the single selected batch or the whole selected group for the chosen
        /// employee, and then adds the results to the grid.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)//Add Button
        {
            long ret = 0;

            try
            {
                if (!Validate())
                    return;
                if (chkGroup.Checked == false)
                {
                    // Only a batch picked by barcode or from the batch pop-up gets past this
                    // check.
                    if (SPProductBatchID > 0)
                    {
                        // A group id of 0 marks this as a single-item save.
                        ret = SaveItems(SPProductBatchID, 0);
                        if (ret > 0)
                        {
                            SetItemToGrid(lblItemName.Text, txtBarcode.Text, ret,lblStdSalesPrice.Text);
                            txtBarcode.Text = "";
                            lblItemName.Text = "Item Name";
                            SPProductBatchID = 0;
                            lblStdPurchasePrice.Text = "S.P.Price";
                            lblStdSalesPrice.Text = "S.S.Price";
                            // Clearing a non-empty search box fires its TextChanged handler, which
                            // clears the selection again and reopens the product pop-up for the
                            // empty text.
                            txtsearchNameOrCode.Text = "";
                            txtsearchNameOrCode.Focus();
                        }
                    }
                }
                else
                {
                    // In group mode the current single selection is ignored and every product in
                    // the group is saved.
                    GetAndSaveItemByGroupID();
                }
            }
            catch(Exception)
            {
            }
        }
        /// <summary>
        /// Checks only that an employee is selected, where an index of -1 means none. It returns
        /// true if the check itself throws.
        /// </summary>
        private bool Validate()
        {
            try
            {
                if(cbEmployee.SelectedIndex == -1)
                {
                    ZenbeVia.General.ShowMessageBox("Select an employee.", "", MessageBoxButtons.OK,
                       MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            catch(Exception)
            {
            }
            return true;
        }
    }
}
