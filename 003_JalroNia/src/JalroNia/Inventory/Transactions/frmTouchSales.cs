/*
 * Builds the touch-screen sales screen for the current branch and turns button taps into lines on
 * the item grid. Products, descriptions, groups, waiters and price categories come from stored
 * procedures keyed by General.BRANCHID. Group and product buttons are laid out in rows inside
 * their panels. dtProducts is the shared state: the LoadProductList overloads replace it,
 * LoadProducts draws buttons from it, and GetProductDetails filters it when a product is tapped.
 * AddUpdateGrid then adds or adjusts the matching grid line and calls calculate().
 */
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using ZenbeVia;
    using ZenbeVia.Windows.Forms;
    using ValvoLio;
    using IxdeNex.Transaction;
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        #region Methods

        /// <summary>
        /// Replaces dtProducts with every product row for the branch. LoadProducts must run
        /// afterwards to redraw the buttons, and GetProductDetails will then search this full list.
        /// </summary>
        private void LoadProductList()
        {
            object[,] param = {
                { "BranchID", General.BRANCHID}
            };
            dtProducts = DB.ExecuteQuery_SP("rspTouchSales_LoadProducts", param).Tables[0];
        }

        /// <summary>
        /// Fills dtProductDescriptions, which GetProductDescByGroupID later filters by group.
        /// </summary>
        private void LoadProductDescriptions()
        {
            object[,] param = {
                { "BranchID", General.BRANCHID} };
            dtProductDescriptions = DB.ExecuteQuery_SP("rspTouchSales_LoadProductDescriptions", param).Tables[0];
        }
        /// <summary>
        /// Returns the price-category sales price for one batch and unit, or 0. A 0 comes back when
        /// the query finds no row and also when the call or the conversion throws, because the
        /// catch leaves salesprice untouched. AddUpdateGrid treats 0 as "no category price" and
        /// falls back to the product's own SalesPrice.
        /// </summary>
        public double GetProductPriceCategorySalesPrice(long ProductBatchID, int PriceCategoryID, int UnitID)
        {
            double salesprice = 0;
            DataSet dsPriceCategory = new DataSet();
            try
            {
                object[,] param = {
                { "@BranchID", General.BRANCHID },
                { "@ProductBatchID", ProductBatchID},
                {"@PriceCategoryID", PriceCategoryID},
                {"@UnitID", UnitID} };
                dsPriceCategory = DB.ExecuteQuery_SP("rspTouchSales_GetProductPriceCategorySP", param);
                // Only the first returned row is used, even if several match.
                if (dsPriceCategory.Tables[0].Rows.Count > 0)
                    salesprice = Convert.ToDouble(dsPriceCategory.Tables[0].Rows[0]["SalesPrice"].ToString());
                else
                    salesprice = 0;
            }
            catch (Exception exgr)
            {
            }

            return salesprice;
        }

        /// <summary>
        /// Overwrites the same dtProducts field with just one group's products. After a group tap,
        /// GetProductDetails can only find products from that group.
        /// </summary>
        private void LoadProductList(int ProductGroupId)
        {
            object[,] param = {
                { "BranchID", General.BRANCHID},
                { "ProductGroupID", ProductGroupId}
            };
            dtProducts = DB.ExecuteQuery_SP("rspTouchSales_LoadProductsOnGroup", param).Tables[0];
        }
        /// <summary>
        /// Filters dtProducts by product code and copies the matching rows into a new table. Single
        /// quotes are doubled so the code stays one string literal inside the RowFilter expression,
        /// for example O'Neil becomes 'O''Neil'. A null code is treated as an empty string.
        /// </summary>
        private DataTable GetProductDetails(string PCode)
        {
            DataTable dt = new DataTable();
            DataView dv = new DataView();
            // dv is dtProducts.DefaultView itself, so the RowFilter set here stays on that shared
            // view after the method returns.
            dv = dtProducts.DefaultView;
            dv.RowFilter = "ProductCode='" + (PCode ?? "").Replace("'", "''") + "'";
            dt = dv.ToTable();
            return dt;
        }
        /// <summary>
        /// Same lookup by batch ID. The ID is an integer, so it needs no quoting in the filter.
        /// </summary>
        private DataTable GetProductDetails(int ProductBatchID)
        {
            DataTable dt = new DataTable();
            DataView dv = new DataView();
            dv = dtProducts.DefaultView;
            dv.RowFilter = "ProductBatchID=" + ProductBatchID.ToString();
            dt = dv.ToTable();
            return dt;
        }
        /// <summary>
        /// Returns the rows of dtProductDescriptions for one group. Like the other lookups, it
        /// leaves the filter set on that table's default view.
        /// </summary>
        private DataTable GetProductDescByGroupID(int ProductGroupID)
        {
            DataTable dt = new DataTable();
            DataView dv = new DataView();
            dv = dtProductDescriptions.DefaultView;
            dv.RowFilter = "ProductGroupId=" + ProductGroupID.ToString();
            dt = dv.ToTable();
            return dt;
        }

        /// <summary>
        /// Returns the sitting tables of one price category from dtSittingTable, leaving that view
        /// filtered.
        /// </summary>
        private DataTable GetTableListDetails(int PriceCategoryId)
        {
            DataTable dt = new DataTable();
            DataView dv = new DataView();
            dv = dtSittingTable.DefaultView;
            dv.RowFilter = "PriceCategoryId=" + PriceCategoryId.ToString();
            dt = dv.ToTable();
            return dt;

        }
        /// <summary>
        /// Acts only while isTableLoaded is false. It rebuilds the table buttons from
        /// dtSittingTable and then toggles frmTable. ShowDialog blocks until that dialog closes, so
        /// the flag is set only afterwards. btntableClose_Click clears the flag so the next tap
        /// rebuilds.
        /// </summary>
        private void btnTable_Click(object sender, EventArgs e)
        {
            if (!isTableLoaded)
            {
                GenerateTables(dtSittingTable);
                if (frmTable.Visible)
                {
                    frmTable.Hide();
                }
                else
                {
                    gpbTables.Location = new Point(0, 0);
                    frmTable.ShowDialog();
                }
                isTableLoaded = true;
            }
        }
        /// <summary>
        /// Hides the tables panel and resets isTableLoaded, which lets btnTable_Click regenerate
        /// the buttons next time.
        /// </summary>
        private void btntableClose_Click(object sender, EventArgs e)
        {
            pnlTables.Visible = false;
            isTableLoaded = false;
        }
        /// <summary>
        /// Binds the waiter combo box only when the query returns rows. On no rows, the previous
        /// data source stays, and any exception is ignored the same way.
        /// </summary>
        private void LoadWaiter()
        {
            try
            {
                object[,] param = {
                { "BranchID", General.BRANCHID}
                };
                DataSet dsa = new DataSet();
                dsa = DB.ExecuteQuery_SP("rsp_WaiterLoadd", param);
                if (dsa.Tables[0].Rows.Count > 0)
                {
                    cbwaiter.DataSource = dsa.Tables[0];
                    cbwaiter.DisplayMember = "EmpName";
                    cbwaiter.ValueMember = "EmpID";
                }

            }
            catch (Exception DiGd) { }
        }
        /// <summary>
        /// Binds the price categories. The selected value is what AddUpdateGrid passes to
        /// GetProductPriceCategorySalesPrice for each new line.
        /// </summary>
        private void LoadPriceCategory()
        {
            try
            {
                object[,] param = {
                { "BranchID", General.BRANCHID}
                };
                DataSet dsa = new DataSet();
                dsa = DB.ExecuteQuery_SP("rsp_PriceCategoryList_ForAccTouch", param);
                if (dsa.Tables[0].Rows.Count > 0)
                {
                    cbPriceCategory.DataSource = dsa.Tables[0];
                    cbPriceCategory.DisplayMember = "PriceCategoryName";
                    cbPriceCategory.ValueMember = "PriceCategoryId";
                }

            }
            catch (Exception DiGd) { }
        }
        /// <summary>
        /// Rebuilds the group panel. The template button btnAllGroupsTbBill is sized to the screen,
        /// then one TouchProductGroup is created per returned row and copies the template's size.
        /// Count is the 1-based column and i is the 1-based row. The gaps are Left=1 horizontally
        /// and Top=2 vertically.
        /// </summary>
        private void LoadProductGroups()
        {
            DataSet ds = new DataSet();
            object[,] param = {
                { "BranchID", General.BRANCHID}
            };
            ds = DB.ExecuteQuery_SP("rspTouchSales_LoadProductGroups", param);

            int Left = 1;
            int Top = 2;
            int Count = 1;
            int i = 1;
            int X = 0;
            int Y = 0;
            Rectangle scrnsize = Screen.PrimaryScreen.WorkingArea;

            //For Dynamic Button Allocation in Panel
            if (scrnsize.Width == 1024)
            {
                btnAllGroupsTbBill.Width = (pnlGroup.Width / 4) - 5;
            }
            else if (scrnsize.Width > 1024 && scrnsize.Width <= 1280)
            {
                btnAllGroupsTbBill.Width = (pnlGroup.Width / 6) - 5;
            }
            else if (scrnsize.Width > 1280 && scrnsize.Width <= 1366)
            {
                btnAllGroupsTbBill.Width = (pnlGroup.Width / 7) - 5;
            }
            else if (scrnsize.Width > 1366)
            {
                btnAllGroupsTbBill.Width = (pnlGroup.Width / 8) - 12;
            }

            // Clearing removes the template too, so it is added back first.
            pnlGroup.Controls.Clear();
            pnlGroup.Controls.Add(btnAllGroupsTbBill);
            for (int Counter = 0; Counter < Convert.ToInt32(ds.Tables[0].Rows.Count); Counter++)
            {
                TouchProductGroup button = new TouchProductGroup();
                button.Size = btnAllGroupsTbBill.Size;
                button.BackgroundImage = Properties.Resources.grpbtn; //Green
                button.BackgroundImageLayout = ImageLayout.Center;
                button.FlatAppearance.BorderColor = Color.FromArgb(192, 192, 255);
                button.FlatStyle = FlatStyle.Flat;
                button.Font = new Font("Verdana", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                button.ForeColor = Color.White;
                button.Visible = true;
                pnlGroup.Controls.Add(button);
                button.Click += ProductGroupButtons_Click;
                //Dynamic Button Location
                if ((Left + btnAllGroupsTbBill.Width) * Count < (pnlGroup.Width - 12))
                {
                    X = ((Left + btnAllGroupsTbBill.Width) * (Count - 1)) + Left;
                    Y = ((Top + btnAllGroupsTbBill.Height) * (i - 1)) + Top;
                    button.Left = X;
                    button.Top = Y;
                    Count++;
                }
                else
                {
                    // A wrapped button takes column 1 of a new row at X=Left. Count is set to 2 so
                    // the next button lands in column 2.
                    Count = 2;
                    i++;//increases the row height
                    X = Left;
                    Y = ((Top + btnAllGroupsTbBill.Height) * (i - 1)) + Top;
                    button.Left = X;
                    button.Top = Y;
                }

                button.Text = ds.Tables[0].Rows[Counter]["ProductGroupName"].ToString();
                // Value carries the group ID that ProductGroupButtons_Click compares and loads by.
                button.Value = Convert.ToInt64(ds.Tables[0].Rows[Counter]["ProductGroupId"]);
            }
        }
        /// <summary>
        /// Redraws the product panel from whatever dtProducts currently holds. It uses the same row
        /// layout as the groups, but with the template btnAllProductTbBill and about 4, 5 or 6
        /// columns. Each button carries the batch, unit and group IDs of its row.
        /// </summary>
        private void LoadProducts()
        {
            int Left = 1;
            int Top = 2;
            int Count = 1;
            int i = 1;
            int X = 0;
            int Y = 0;
            Rectangle scrnsize = Screen.PrimaryScreen.WorkingArea;

            if (scrnsize.Width == 1024)
            {
                btnAllProductTbBill.Width = (pnlItem.Width / 4) - 5;
            }
            else if (scrnsize.Width > 1024 && scrnsize.Width <= 1366)
            {
                btnAllProductTbBill.Width = (pnlItem.Width / 5) - 5;
            }
            else if (scrnsize.Width > 1366)
            {
                btnAllProductTbBill.Width = (pnlItem.Width / 6) - 8;
            }
            // Disposes the previous product buttons before drawing. This also removes the
            // template, which is re-added next.
            ClearItemPanel();

            pnlItem.Controls.Add(btnAllProductTbBill);


            for (int Counter = 0; Counter < Convert.ToInt32(dtProducts.Rows.Count); Counter++)
            {
                TouchProductButton button = new TouchProductButton();
                button.Size = btnAllProductTbBill.Size;
                button.BackgroundImage = Properties.Resources.itembtn;
                button.BackgroundImageLayout = ImageLayout.Center;
                button.FlatAppearance.BorderColor = Color.FromArgb(192, 192, 255);
                button.FlatStyle = FlatStyle.Flat;
                button.Font = new Font("Verdana", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                button.ForeColor = Color.White;
                button.Visible = true;
                pnlItem.Controls.Add(button);
                button.Click += ProductButtons_Click;
                // Same wrap rule as the group panel: while (1+W)*Count < width-12 the button stays
                // on the row, otherwise it starts a new row in column 1.
                if ((Left + btnAllProductTbBill.Width) * Count < (pnlItem.Width - 12))
                {
                    X = ((Left + btnAllProductTbBill.Width) * (Count - 1)) + Left;
                    Y = ((Top + btnAllProductTbBill.Height) * (i - 1)) + Top;
                    button.Left = X;
                    button.Top = Y;
                    Count++;
                }
                else
                {
                    Count = 2;
                    i++;
                    X = Left;
                    Y = ((Top + btnAllProductTbBill.Height) * (i - 1)) + Top;
                    button.Left = X;
                    button.Top = Y;
                }


                button.Text = dtProducts.Rows[Counter]["ProductName"].ToString();
                button.Value = Convert.ToInt64(dtProducts.Rows[Counter]["ProductId"]);
                // ProductBatchID is the key ProductButtons_Click uses to find this row again in
                // dtProducts.
                button.ProductBatchID = Convert.ToInt32(dtProducts.Rows[Counter]["ProductBatchID"]);
                button.ProductID = Convert.ToInt32(dtProducts.Rows[Counter]["ProductID"]);
                button.UnitID = Convert.ToInt32(dtProducts.Rows[Counter]["UnitID"]);
                // Rate is stored as an int. AddUpdateGrid does not read it; it takes SalesPrice
                // from dtProducts.
                button.Rate = Convert.ToInt32(dtProducts.Rows[Counter]["SalesPrice"]);
                button.BatchCount = Convert.ToInt32(dtProducts.Rows[Counter]["BatchCount"]);
                button.ProductGroupID = Convert.ToInt32(dtProducts.Rows[Counter]["ProductGroupId"]);

            }

        }

        /// <summary>
        /// Disposes each product button other than the template, together with the Font and
        /// background image assigned to it. ToList takes a snapshot first, because disposing a
        /// control removes it from pnlItem.Controls while it is being enumerated. Clear then drops
        /// whatever remains, including the template.
        /// </summary>
        private void ClearItemPanel()
        {
            foreach (TouchProductButton b in pnlItem.Controls.OfType<TouchProductButton>().Where(c => c != btnAllProductTbBill).ToList())
            {
                Font f = b.Font;
                Image img = b.BackgroundImage;
                b.Dispose();
                f.Dispose();
                if (img != null) img.Dispose();
            }
            pnlItem.Controls.Clear();
        }

        /// <summary>
        /// A tap on the group that is already selected returns at once. Otherwise the ID is stored,
        /// the item panel is cleared, dtProducts is reloaded for that group and the buttons are
        /// redrawn. Exceptions are swallowed.
        /// </summary>
        private void ProductGroupButtons_Click(object sender, EventArgs e)
        {
            try
            {
                TouchProductGroup tb = (TouchProductGroup)sender;

                if (LastSelectedGroupID == tb.Value)
                {
                    return;
                }
                LastSelectedGroupID = tb.Value;//Store the Last GroupID
                ClearItemPanel();
                LoadProductList(Convert.ToInt32(tb.Value));
                LoadProducts();
            }
            catch (Exception dihf)
            { }

        }

        /// <summary>
        /// Uses only the first row of dt. If a grid line with the same batch already exists, its
        /// quantity is adjusted by Qty. Otherwise a new line is written into the grid's first free
        /// row. In both cases calculate() runs after the change.
        /// </summary>
        private void AddUpdateGrid(DataTable dt, int Qty = 1)
        {
            try
            {
                long ProductBatchID = 0;
                double salesrate = 0;

                if (dt.Rows.Count > 0)
                {
                    ProductBatchID = Convert.ToInt64(dt.Rows[0]["ProductBatchID"].ToString());
                    // Scans from the top and stops at the first row whose serial cell compares
                    // equal to "". Rows below that point are not checked for a matching batch.
                    for (int x = 0; x < dgvItems.Rows.Count; x++)
                    {
                        if (dgvItems.Rows[x].Cells["SGridSrNo"].Value == "")
                        {
                            break;
                        }
                        if (ProductBatchID == Convert.ToInt32(dgvItems.Rows[x].Cells["GridProductBatchID"].Value))
                        {
                            // In "+" mode, Qty is added. Otherwise Qty is subtracted unless the
                            // rounded quantity is 1. In that case the method returns with nothing
                            // changed, so a quantity of 3 becomes 2, but a quantity of 1 stays 1.
                            if (btnAddLess.Text == "+")
                            {
                                dgvItems.Rows[x].Cells["SGridQty"].Value = Convert.ToDouble(dgvItems.Rows[x].Cells["SGridQty"].Value) + Qty;
                            }
                            else
                            {
                                if (Math.Round(Convert.ToDouble(dgvItems.Rows[x].Cells["SGridQty"].Value), 0) != 1)
                                {
                                    dgvItems.Rows[x].Cells["SGridQty"].Value = Convert.ToDouble(dgvItems.Rows[x].Cells["SGridQty"].Value) - Qty;

                                }
                                else
                                {
                                    return;
                                }
                            }
                            // The amount is recomputed from the new quantity and the row's rate.
                            // For example, 3 × 40.5 gives "121.5", stored as text.
                            dgvItems.Rows[x].Cells["SGridAmt"].Value = (Convert.ToInt64("" + dgvItems.Rows[x].Cells["SGridQty"].Value) * Convert.ToDouble("" + dgvItems.Rows[x].Cells["SGridRate"].Value)).ToString();
                            calculate();
                            return;
                        }
                    }

                    // A new line always resets the mode to "+". Its quantity comes from the 1/2/3
                    // radio buttons, defaulting to 1, which replaces the Qty argument.
                    btnAddLess.Text = "+";
                    if (rbtnAddQty1.Checked) Qty = 1;
                    else if (rbtnAddQty2.Checked) Qty = 2; else if (rbtnAddQty3.Checked) Qty = 3; else Qty = 1;
                    int rowNo = dgvItems.FirstFreeRow;
                    activeItemGridRow = rowNo;

                    dgvItems.Rows[rowNo].Cells["SGridSrNo"].Value = (rowNo + 1).ToString();
                    dgvItems.Rows[rowNo].Cells["SGridItemName"].Value = dt.Rows[0]["ProductName"].ToString();
                    // this.Qty is the grid column member, not the local Qty parameter; only its
                    // Name is used to address the cell.
                    dgvItems.Rows[rowNo].Cells[this.Qty.Name].Value = Qty.ToString();

                    // A price-category price wins when it is non-zero. Otherwise the product's
                    // SalesPrice is used. For example, with quantity 2 selected, a category price
                    // of 0 and SalesPrice 50, the rate is 50 and the amount is 100.
                    salesrate = GetProductPriceCategorySalesPrice(Convert.ToInt64(ProductBatchID), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dt.Rows[0]["UnitID"]));
                    if (salesrate != 0)
                    {
                        dgvItems.Rows[rowNo].Cells["SGridRate"].Value = salesrate;

                    }
                    else
                    {
                        salesrate = Convert.ToDouble(dt.Rows[0]["SalesPrice"]);
                        dgvItems.Rows[rowNo].Cells["SGridRate"].Value = salesrate;
                    }
                    dgvItems.Rows[rowNo].Cells["SGridAmt"].Value = Convert.ToInt32(Qty) * salesrate;
                    dgvItems.Rows[rowNo].Cells["GridProductBatchID"].Value = ProductBatchID;
                    dgvItems.Rows[rowNo].Cells["GridBatch"].Value = dt.Rows[0]["BatchNo"].ToString();
                    dgvItems.Rows[rowNo].Cells["ProductCode"].Value = dt.Rows[0]["ProductCode"].ToString();
                    dgvItems.Rows[rowNo].Cells["GridHSN"].Value = dt.Rows[0]["HSN"].ToString();

                    dgvItems.Rows[rowNo].Cells["GridProductGroupID"].Value = dt.Rows[0]["ProductGroupId"].ToString();
                    calculate();

                }
                else
                {
                    // Reached when the lookup returned no rows, for example a code not present in
                    // the current dtProducts.
                    General.ShowMessageBox("Item Does Not Exist...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception exgr)
            {

            }
        }
        /// <summary>
        /// Records the product's group and looks up its row by batch ID in the current dtProducts.
        /// It then asks AddUpdateGrid for one unit, although a brand-new line takes its quantity
        /// from the radio buttons.
        /// </summary>
        private void ProductButtons_Click(object sender, EventArgs e)
        {

            try
            {
                TouchProductButton tb = (TouchProductButton)sender;
                selectedProductGroupID = tb.ProductGroupID;

                DataTable dt = GetProductDetails(tb.ProductBatchID);

                AddUpdateGrid(dt, 1);
            }
            catch (Exception dihf)
            { }
        }

        /// <summary>
        /// Creates one button per sitting table in dt. Tables whose ID appears in the
        /// LoadTablesToMerge result are drawn green with white text; all others keep the purple
        /// defaults. Left=3 serves as both the horizontal and the vertical gap. The wrap rule
        /// matches the product and group panels.
        /// </summary>
        private void GenerateTables(DataTable dt)
        {
            DataSet dsTablesForMerge = new DataSet();
            InventoryTransactionMaster trans = new InventoryTransactionMaster();
            dsTablesForMerge = trans.LoadTablesToMerge();
            int Left = 3;
            int Count = 1;
            int i = 1;
            int X = 0;
            int Y = 0;

            pnlTables.Controls.Clear();
            for (int Counter = 0; Counter < Convert.ToInt32(dt.Rows.Count); Counter++)
            {
                TouchSittingTables button = new TouchSittingTables();
                button.ForeColor = Color.FromArgb(184, 178, 251);//Normal Color Code
                button.BackColor = Color.FromArgb(120, 92, 180);//Normal Color Code
                if (dsTablesForMerge.Tables[0].Rows.Count > 0)
                {
                    for (int xc = 0; xc < dsTablesForMerge.Tables[0].Rows.Count; xc++)
                    {
                        // IDs are compared as strings. Each table is checked against every row of
                        // the merge result.
                        if (dsTablesForMerge.Tables[0].Rows[xc]["TableId"].ToString() == dt.Rows[Counter]["TableID"].ToString())
                        {
                            button.ForeColor = Color.FromArgb(255, 255, 255);
                            button.BackColor = Color.FromArgb(123, 189, 146);
                        }
                    }
                }
                button.FlatAppearance.BorderColor = Color.FromArgb(192, 192, 255);
                button.FlatAppearance.BorderSize = 1;
                button.FlatStyle = FlatStyle.Flat;
                button.Size = btnSittingTable.Size;
                button.Visible = true;
                pnlTables.Controls.Add(button);
                button.Click += SittingTable_Click;
                if ((Left + btnSittingTable.Width) * Count < (pnlTables.Width - 12))
                {
                    X = ((Left + btnSittingTable.Width) * (Count - 1)) + Left;
                    Y = ((Left + btnSittingTable.Height) * (i - 1)) + Left;
                    button.Left = X;
                    button.Top = Y;

                    Count++;
                }
                else
                {
                    Count = 2;
                    i++;
                    X = Left;
                    Y = ((Left + btnSittingTable.Height) * (i - 1)) + Left;
                    button.Left = X;
                    button.Top = Y;
                }

                button.Text = dt.Rows[Counter]["TableName"].ToString();
                button.Value = Convert.ToInt64(dt.Rows[Counter]["TableID"]);
            }
        }
        /// <summary>
        /// Shows the LoadTablesToMerge rows in the split grid. When there are no rows, the grid
        /// keeps its previous source.
        /// </summary>
        private void LoadTablesToGridForSplit()
        {
            DataSet dsTablesForMerge = new DataSet();
            InventoryTransactionMaster trans = new InventoryTransactionMaster();
            dsTablesForMerge = trans.LoadTablesToMerge();
            if (dsTablesForMerge.Tables[0].Rows.Count > 0)
                dgvSplitingTables.DataSource = dsTablesForMerge.Tables[0];
        }
        /// <summary>
        /// Binds the same LoadTablesToMerge result to the merge grid, again only when it has rows.
        /// </summary>
        private void LoadTablesToGridForMerge()
        {
            DataSet dsTablesForMerge = new DataSet();
            InventoryTransactionMaster trans = new InventoryTransactionMaster();
            dsTablesForMerge = trans.LoadTablesToMerge();
            if (dsTablesForMerge.Tables[0].Rows.Count > 0)
                dgvTablesToMerge.DataSource = dsTablesForMerge.Tables[0];
        }
        /// <summary>
        /// Binds the same result to the pending-order tables grid under the same rows-only
        /// condition.
        /// </summary>
        private void LoadPendingOrderTablesToGrid()
        {
            DataSet dsTablesForMerge = new DataSet();
            InventoryTransactionMaster trans = new InventoryTransactionMaster();
            dsTablesForMerge = trans.LoadTablesToMerge();
            if (dsTablesForMerge.Tables[0].Rows.Count > 0)
                dgvPendingOrderTables.DataSource = dsTablesForMerge.Tables[0];
        }
        /// <summary>
        /// Binds the same result to the pending-order tokens grid, again only when there are rows.
        /// </summary>
        private void LoadPendingOrderTokensToGrid()
        {
            DataSet dsTablesForMerge = new DataSet();
            InventoryTransactionMaster trans = new InventoryTransactionMaster();
            dsTablesForMerge = trans.LoadTablesToMerge();
            if (dsTablesForMerge.Tables[0].Rows.Count > 0)
                dgvPendingOrderTokens.DataSource = dsTablesForMerge.Tables[0];
        }
        /// <summary>
        /// Creates one TouchTablesToSplit per row of the LoadTablesToMerge result. Each button
        /// carries the table name and ID and is wired to SplitingTables_Click.
        /// </summary>
        private void LoadTablesToSplit()
        {
            DataSet dsTablesForMerge = new DataSet();
            InventoryTransactionMaster trans = new InventoryTransactionMaster();
            dsTablesForMerge = trans.LoadTablesToMerge();
            for (int Counter = 0; Counter < Convert.ToInt32(dsTablesForMerge.Tables[0].Rows.Count); Counter++)
            {
                TouchTablesToSplit button = new TouchTablesToSplit();
                button.FlatStyle = FlatStyle.System;
                button.Visible = true;
                button.Click += SplitingTables_Click;
                button.Text = dsTablesForMerge.Tables[0].Rows[Counter]["TableName"].ToString();
                button.Value = Convert.ToInt64(dsTablesForMerge.Tables[0].Rows[Counter]["TableID"]);
            }
        }
        #endregion
    }
}
