/*
 * Builds part of a touch-screen sales form: loading saved order lines into the item grid, moving
 * between bill numbers, editing and deleting grid rows, choosing table and seat, preparing table
 * split and merge lists, picking item descriptions, and recording reprints. Item lines reach
 * dgvItems either by table and seat or through LoadInvTransMaster, and most changes to that grid
 * end with CalculateTotal so the totals follow the rows. activeItemGridRow is set when a grid row
 * is clicked and is later read when descriptions are added, so a row must be clicked before
 * descriptions are chosen. Several handlers share form fields such as SplitingTableID,
 * MergeTableID, SEATS and the seat and table flags.
 */
namespace GarteFen.Transactions
{
    public partial class frmTouchSales:ZenbeVia.Windows.Forms.Form
    {



        /// <summary>
        /// Writes the order lines for one table and seat on today's software date into dgvItems,
        /// from grid row StartRow on. Each grid row takes the data row StartRow rows above it; for
        /// example, with StartRow 3 and two data rows, grid rows 3 and 4 get data rows 0 and 1 and
        /// serial numbers "4" and "5".
        /// </summary>
        private void loadInvTransactionDetailsByTableNumberAndSeatNumber(string TableNumber, string SeatNumber,int StartRow=0)

        {
             string DecimalPlaces = ZenbeVia.General.GetNumericFormat();

            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster objInvt = new IxdeNex.Transaction.InventoryTransactionMaster();
                objInvt.TableNumber = TableNumber;
                objInvt.SeatNumber = SeatNumber;
                // Only the date part of the software date is passed, so the lookup matches the
                // whole day.
                objInvt.TransactionDate = ZenbeVia.General.SoftwareDate.Date;
                ds = objInvt.LoadInvTransactionDetailsByTableAndSeat();

              // Auto summary is off while cells are filled one by one and is turned back on and
              // recalculated once the loop ends.
              dgvItems.ShowAutoSummary = false;
               // Rows.Add(n) appends n blank rows at the end of the grid. The loop writes by
               // absolute index from StartRow, so the grid must already hold StartRow rows or the
               // indexing throws and the catch ends the load.
               dgvItems.Rows.Add(ds.Tables[0].Rows.Count);
                int Rows = 0;
            Rows = StartRow;
            
            for (; Rows < StartRow + ds.Tables[0].Rows.Count; Rows++)
            {
                dgvItems.Rows[Rows].Cells["SLNO"].Value = (Rows + 1).ToString();
                dgvItems.Rows[Rows].Cells["ItemID"].Value = ds.Tables[0].Rows[Rows - StartRow]["ItemID"].ToString();
                dgvItems.Rows[Rows].Cells["ItemCode"].Value = ds.Tables[0].Rows[Rows - StartRow]["ItemCode"].ToString();
                dgvItems.Rows[Rows].Cells["ItemName"].Value = ds.Tables[0].Rows[Rows - StartRow]["ItemName"].ToString();
                dgvItems.Rows[Rows].Cells["TransactionMasterID"].Value = ds.Tables[0].Rows[Rows - StartRow]["TransactionMasterID"].ToString();
                dgvItems.Rows[Rows].Cells["BarCode"].Value = ds.Tables[0].Rows[Rows - StartRow]["BarCode"].ToString();
                dgvItems.Rows[Rows].Cells["NonCheckWgt"].Value = ds.Tables[0].Rows[Rows - StartRow]["NonCheckWgt"].ToString();
                dgvItems.Rows[Rows].Cells["Qty"].Value = ds.Tables[0].Rows[Rows - StartRow]["Qty"].ToString();
                // A true NonCheckWgt value prints as "True", so Wgt is copied only for those rows;
                // other rows leave the Wgt cell as it was.
                if (ds.Tables[0].Rows[Rows - StartRow]["NonCheckWgt"].ToString() == "True")
                {
                    dgvItems.Rows[Rows].Cells["Wgt"].Value = ds.Tables[0].Rows[Rows - StartRow]["Wgt"].ToString();
                }
                dgvItems.Rows[Rows].Cells["TokenNumber"].Value = ds.Tables[0].Rows[Rows - StartRow]["TokenNumber"].ToString();
                dgvItems.Rows[Rows].Cells["OrderDescription"].Value = ds.Tables[0].Rows[Rows - StartRow]["OrderDescription"].ToString();
                dgvItems.Rows[Rows].Cells["HSNCode"].Value = ds.Tables[0].Rows[Rows - StartRow]["HSNCode"].ToString();
                dgvItems.Rows[Rows].Cells["ITaxRate"].Value = ds.Tables[0].Rows[Rows - StartRow][("ITaxRate")].ToString();
                dgvItems.Rows[Rows].Cells["CTaxRate"].Value = ds.Tables[0].Rows[Rows - StartRow]["CTaxRate"].ToString();
                dgvItems.Rows[Rows].Cells["InclusiveTax"].Value = ds.Tables[0].Rows[Rows - StartRow]["InclusiveTax"].ToString();
                dgvItems.Rows[Rows].Cells["UnitRate"].Value = ds.Tables[0].Rows[Rows - StartRow]["UnitRate"].ToString();
                dgvItems.Rows[Rows].Cells["VATSalesValue"].Value = ds.Tables[0].Rows[Rows - StartRow]["VATSalesValue"].ToString();
                dgvItems.Rows[Rows].Cells["InvoiceAmount"].Value = ds.Tables[0].Rows[Rows - StartRow]["InvoiceAmount"].ToString();
                dgvItems.Rows[Rows].Cells["DiscountPercentage"].Value = ds.Tables[0].Rows[Rows - StartRow]["DiscountPercentage"].ToString();
                }


               dgvItems.ShowAutoSummary = true;
               dgvItems.CalculateAutoSummary();


            CalculateTotal();

                // When lines were found, every action button is turned off and Save alone comes
                // back, and only for users with the add right for this voucher type.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    this.btnEdit.Enabled=this.btnPrint.Enabled = this.btnDelete.Enabled = this.btnSave.Enabled = false;

                    if (ZenbeVia.UserRights.HasAddRight(VOUCHERTYPE)) this.btnSave.Enabled = true;

                }

            }
            catch (System.Exception ex)
            {
                // The summary is switched back on here as well, so a failed load does not leave
                // the grid with its summary off.
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                ZenbeVia.General.ShowMessageBox(ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Down and Up arrows step the bill number by one and reload that bill; Return reloads the
        /// number as typed. The step buttons are enabled or disabled against the last voucher
        /// number, e.g. with last number 10, going Up from 10 to 11 disables btnUp.
        /// </summary>
        private void txtBillNum_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int voucherNumber = 0;
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Down:
                    {
                        // Down does nothing at 1 or below, so the number never goes under 1.
                        if (ZenbeVia.General.Val(txtBillNum.Text) > 1)
                        {
                            txtBillNum.Text = (ZenbeVia.General.Val(txtBillNum.Text) - 1).ToString();
                            voucherNumber = this.LastVoucherNumber();
                            if (System.Convert.ToInt32(txtBillNum.Text.ToString()) <= voucherNumber)
                            {
                                btnUp.Enabled = true;
                            }
                            if (System.Convert.ToInt32(txtBillNum.Text.ToString()) <= 1)
                            {
                                btnDown.Enabled = false;
                            }
                            // A failed load on a step is caught and ignored, leaving the new
                            // number in the box.
                            try
                            {
                                this.LoadInvTransMaster(VOUCHERTYPE, txtBillNum.Text);
                            }
                            catch (System.Exception exc)
                            {
                            }
                        }
                        break;
                    }

                case System.Windows.Forms.Keys.Up:
                    {
                        // Up has no upper bound; only btnUp is disabled once the number passes the
                        // last voucher number.
                        txtBillNum.Text = (ZenbeVia.General.Val(txtBillNum.Text) + 1).ToString();
                        voucherNumber = LastVoucherNumber();
                        if (System.Convert.ToInt32(txtBillNum.Text.ToString()) > 1)
                        {
                            btnDown.Enabled = true;
                        }
                        if (System.Convert.ToInt32(txtBillNum.Text.ToString()) > voucherNumber)
                        {
                            btnUp.Enabled = false;
                        }
                        try
                        {
                            this.LoadInvTransMaster(VOUCHERTYPE, txtBillNum.Text);
                        }
                        catch (System.Exception exc)
                        {
                        }
                        break;
                    }

                case System.Windows.Forms.Keys.Return:
                    {
                        this.LoadInvTransMaster(VOUCHERTYPE, txtBillNum.Text);
                        break;
                    }
            }
        }

        /// <summary>
        /// Asks for the last voucher number of this form, voucher type and prefix and returns the
        /// numeric part. voucherno starts at 1 and is passed by reference, so the returned value is
        /// whatever the call leaves in it; the text voucher is not used.
        /// </summary>
        private int LastVoucherNumber()
        {
            string voucher = "";
            long voucherno = 1;
            ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, VOUCHERPREFIX, false, ref voucher, ref voucherno);
            return System.Convert.ToInt32(voucherno.ToString());
        }

        /// <summary>
        /// Orders tied to an invoice cannot be edited. Otherwise edit mode is set, the controls are
        /// opened, Save is offered to users with the add right, and Print, Edit and Delete are
        /// closed until the edit ends.
        /// </summary>
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            if (IsInvoiceVoucher )
            {
                ZenbeVia.General.ShowMessageBox("Unable to edit invoice related orders!", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            else
            {
                isEdit = true;
                EnableControls();
                if (ZenbeVia.UserRights.HasAddRight(VOUCHERTYPE)) this.btnSave.Enabled = true;
                this.btnPrint.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;

            }

        }

        private void dgvItems_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0)
                return;
            // Any column but the serial number copies the current row into the quick-edit boxes
            // and remembers its index for later description edits. An empty Qty cell has a null
            // Value, which is copied as an empty string.
            if (dgvItems.Columns[e.ColumnIndex].Name != "SLNO")
            {

                this.txtCodeTbBill.Text = dgvItems.CurrentRow.Cells["ItemCode"].FormattedValue.ToString();
                this.txtQtyTbBill.Text = System.Convert.ToString(dgvItems.CurrentRow.Cells["Qty"].Value);
                this.txtDescription.Text = dgvItems.CurrentRow.Cells["Description"].FormattedValue.ToString();
                this.activeItemGridRow = dgvItems.CurrentRow.Index;
            }
            // Clicks on Qty or Wgt recalculate the totals so they follow the values in those
            // cells.
            if (dgvItems.Columns[e.ColumnIndex].Name == "Qty")
            {
                CalculateTotal();
            }

            if (dgvItems.Columns[e.ColumnIndex].Name == "Wgt")
            {
                CalculateTotal();
            }
            // A header click gives ColumnIndex -1; such clicks return at the top.
            if (e.ColumnIndex > -1)
            {
                if (dgvItems.Columns[e.ColumnIndex].Name == "Delete")
                {
                    DeleteRow(e.RowIndex);

                }
            }
        }

        /// <summary>
        /// Removes one grid row and keeps the grid at the same row count by appending a blank row.
        /// Serial numbers are then rewritten from the removed position until the first row with an
        /// empty item code; e.g. deleting the row numbered 2 of five filled rows makes the old rows
        /// 3 to 5 read 2 to 4.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                this.dgvItems.Rows.RemoveAt(Row);

                this.dgvItems.Rows.Add(1);
                for (int i = Row; i < dgvItems.Rows.Count; i++)
                {
                    if (this.dgvItems.Rows[i].Cells["ItemCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    this.dgvItems.Rows[i].Cells["SLNO"].Value = (i + 1).ToString();
                }
                // The cursor goes back to the first writable column of the same index, which now
                // holds the row that followed the removed one.
                dgvItems.CurrentCell = dgvItems[dgvItems.FirstVisibleWritableColumnIndex, Row];
                // The summary and totals are recalculated after renumbering so they no longer
                // count the removed line.
                dgvItems.CalculateAutoSummary();
                this.CalculateTotal();
                
            }
            catch (System.Exception exc)
            {
            }
        }

        private void btnSeat_Click(object sender, System.EventArgs e)
        {
            // The clicked button's text is taken as the seat number and copied to the seat box and
            // label, and the token number waiting in txtTokenNostoSet moves into txtTokenNo.
            ZenbeVia.Windows.Forms.Button objButton = (ZenbeVia.Windows.Forms.Button)sender;
            SeatNo = objButton.Text;

            IsSeatSelected = true;
             txtSeatNo.Text = SeatNo;
            lblSelectedSeat.Text = SeatNo;
            txtTokenNo.Text = txtTokenNostoSet.Text;

            // Once a table and a seat have both been chosen, both flags and isTableLoaded are
            // reset and the table picker form is closed, so the next choice starts from nothing.
            if (IsSeatSelected && IsTableSelected)
            {
                this.IsTableSelected = this.IsSeatSelected = false;
                isTableLoaded = false;
                lblSelectedSeat.Text = "";
                
                frmTable.Close();
               
            }

            RefreshSeats();
        }

        /// <summary>
        /// Fills the split grid with the lines of the chosen table and seat. Both stored procedures
        /// get the same branch, table ID and seat parameters, with empty paging values; the first
        /// result is kept in dtMargeTableMasterIDs and the second fills the grid.
        /// </summary>
        private void btnShowItemToSplit_Click(object sender, System.EventArgs e)
        {
            try
            {
                GridContentClear(ref dgvItemToSplit );
                System.Data.DataSet ds = new System.Data.DataSet();
                System.Data.DataSet ds1 = new System.Data.DataSet();
                object[,] Param = new object[,] { {"@BranchID",ZenbeVia.General.BRANCHID},
                                            {"@MasterID",SplitingTableID}, 
                                            {"@SeatNo",cbSplitingSeatFrom.Text},  
                                            {"@PageNo",""}, 
                                            {"@PageSize","" }  };

                ds1 = ZenbeVia.DB.ExecuteQuery_SP("sp_Sales_TOUCH_SEL_SELDetailsByTabelNoSeatNo", Param);
                ds = ZenbeVia.DB.ExecuteQuery_SP("sp_Sales_TOUCH_SEL_SPLITDetailsByTabelNoSeatNo", Param);
                dtMargeTableMasterIDs = ds1.Tables[0];

                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++ )
                    {
                        // Each line goes into the grid's first free row, and its serial number
                        // comes from that row's index, not from the loop counter.
                        int indx = dgvItemToSplit.FirstFreeRow;
                        dgvItemToSplit.Rows[indx].Cells["dItemSNo"].Value = (indx + 1).ToString();
                        dgvItemToSplit.Rows[indx].Cells["dItemCode"].Value = ds.Tables[0].Rows[i]["itemcode"].ToString();
                        dgvItemToSplit.Rows[indx].Cells["dMasterID"].Value = ds.Tables[0].Rows[i]["TransactionMasterID"].ToString();
                        dgvItemToSplit.Rows[indx].Cells["dItemName"].Value = ds.Tables[0].Rows[i]["ItemID"].ToString();
                        // dQty and dOrgQty both start at the loaded quantity, so dOrgQty still
                        // holds that starting amount if dQty is changed later.
                        dgvItemToSplit.Rows[indx].Cells["dQty"].Value = ds.Tables[0].Rows[i]["Qty"].ToString();
                        dgvItemToSplit.Rows[indx].Cells["dOrgQty"].Value = ds.Tables[0].Rows[i]["Qty"].ToString();
                        dgvItemToSplit.Rows[indx].Cells["dDescription"].Value = ds.Tables[0].Rows[i]["OrderDescription"].ToString();
                        dgvItemToSplit.Rows[indx].Cells["dInvoiceMasterID"].Value = ds.Tables[0].Rows[i]["invoiceMasterID"].ToString();
                        dgvItemToSplit.Rows[indx].Cells["dBarCode"].Value = ds.Tables[0].Rows[i]["BarCode"].ToString();
                        dgvItemToSplit.Rows[indx].Cells["dOrderTime"].Value = ds.Tables[0].Rows[i]["orderTime"].ToString();


                    }
                }
            }
            catch (System.Exception exc)
            {
            }
        }

        /// <summary>
        /// Loads the order whose number is typed, using the fixed voucher type "SOL". The typed
        /// number is kept in a local and written back after the load, so whatever the load put in
        /// txtOrderNo is replaced, and the date is reset to the software date.
        /// </summary>
        private void btnLoadOrder_Click(object sender, System.EventArgs e)
        {
            if (ZenbeVia.General.Val(txtOrderNo.Text) > 0)
            {
                try
                {
                    string orderNo = txtOrderNo.Text;
                    this.LoadInvTransMaster("SOL", txtOrderNo.Text);
                    txtOrderNo.Text = orderNo;
                    dtpDate.Value = ZenbeVia.General.SoftwareDate;
                    if (ZenbeVia.UserRights.HasAddRight(VOUCHERTYPE)) this.btnSave.Enabled = true;
                }
                catch (System.Exception exc)
                {
                }
            }
        }

        /// <summary>
        /// Clearing LastSelectedGroupID to 0 before both loads makes the product list show all
        /// products and not one group.
        /// </summary>
        private void btnAllProductTbBill_Click_2(object sender, System.EventArgs e)
        {
            this.LastSelectedGroupID = 0;
            LoadProductList();
            LoadProducts();
        }
        /// <summary>
        /// Both description grids are bound to the same DataTable, so they show the same rows. The
        /// first grid is scrolled to its top; if that fails, for example with no rows, the
        /// exception is caught and the binding stays.
        /// </summary>
        private void LoadGroupDescription(int selectedProductGroupID)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = GetProductDescByGroupID(selectedProductGroupID);

            try
            {
                this.dgvDescription.DataSource = dt;
                this.dgvDescription2.DataSource = dt;
                this.dgvDescription.FirstDisplayedScrollingRowIndex = 0;
            }
            catch (System.Exception exc)
            {
            }

        }

        private void btnDescription_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Any click on a row toggles that row's Select check box, whatever column was clicked; a
        /// box with no value yet is treated as unchecked and becomes checked.
        /// </summary>
        private void dgvDescription_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                System.Windows.Forms.DataGridViewCheckBoxCell cell = new System.Windows.Forms.DataGridViewCheckBoxCell();
                cell = (System.Windows.Forms.DataGridViewCheckBoxCell)dgvDescription.CurrentRow.Cells["Select"];
                if (cell.Value == null) cell.Value = false;
                switch (cell.Value.ToString())
                {
                    case "False":
                        {
                            cell.Value = true;
                            break;
                        }

                    case "True":
                        {
                            cell.Value = false;
                            break;
                        }
                }
            }
            catch (System.Exception exc)
            {
            }

        }

        /// <summary>
        /// Token numbers of zero or less, or text that is not a number, are ignored; otherwise the
        /// order for that token is loaded with voucher type "SOL".
        /// </summary>
        private void btnTokenNumber_Click(object sender, System.EventArgs e)
        {
            if (ZenbeVia.General.Val(txtTokenNo.Text) > 0)
            {
                try
                {
                    this.LoadInvTransMasterByTokenNumber("SOL", txtTokenNo.Text);
                    if (ZenbeVia.UserRights.HasAddRight(VOUCHERTYPE)) this.btnSave.Enabled = true;

                }
                catch (System.Exception exc)
                {
                }
            }
        }

        /// <summary>
        /// Adds every checked description to the item description of the row last clicked in
        /// dgvItems. Each one is appended with ", " after the text already there, so "Spicy, " plus
        /// checked "No onion" gives "Spicy, No onion, ".
        /// </summary>
        private void btnSelectDescription_Click(object sender, System.EventArgs e)
        {
            try
            {

                string foodDesc = dgvItems.Rows[this.activeItemGridRow].Cells["ItemDescription"].FormattedValue.ToString();

                for (int i = 0; i <= dgvDescription.Rows.Count - 1; i++)
                {
                    if (System.Convert.ToBoolean(dgvDescription.Rows[i].Cells["Select"].Value))
                    {
                        foodDesc = foodDesc + dgvDescription.Rows[i].Cells["Description"].FormattedValue + ", ";
                    }
                }
                this.dgvItems.Rows[this.activeItemGridRow].Cells["ItemDescription"].Value = foodDesc;
                // New descriptions are saved and the group's list reloaded before the boxes are
                // cleared, so the clearing also runs on the reloaded rows.
                AddNewDescriptionsToGrid();
                LoadGroupDescription(selectedProductGroupID);
                for (int i = 0; i <= dgvDescription.Rows.Count - 1; i++)
                {
                    dgvDescription.Rows[i].Cells["Select"].Value = false;
                }

                pnlQty.Visible = false;
            }
            catch (System.Exception exc)
            {
            }

        }

        private void dgvDescription_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Nothing loads unless both the table number and the seat number are filled in.
        /// </summary>
        private void btnLoadOrderByTableNo_Click(object sender, System.EventArgs e)
        {
            if (txtTableNoTbBill.Text != "")
            {
                try
                {
                    if (txtTableNoTbBill.Text != "" && txtSeatNo.Text != "") this.LoadInvTransMasterByTableNumberAndSeatNumber(txtTableNoTbBill.Text, txtSeatNo.Text);
                }
                catch (System.Exception exc)
                {
                }
            }
        }

        /// <summary>
        /// The keyboard panel is moved to the top left corner and the keyboard form is shown only
        /// when it is not already visible.
        /// </summary>
        private void btnKeyBoard_Click(object sender, System.EventArgs e)
        {
            try
            {
                    if (frmKeyBoard.Visible)
                    {
                    }
                    else
                    {
                        pnlKeyboard.Location = new System.Drawing.Point(00, 0);
                        frmKeyBoard.Show();
                    }

            }
            catch (System.Exception exc)
            {
            }
        }

        /// <summary>
        /// Clicking a table for a split resets both seat lists and the split grid, then adds 15
        /// blank rows so the grid has free rows to fill. The table's ID and number are stored for
        /// later split steps.
        /// </summary>
        private void dgvSplitingTables_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                this.cbSplitingSeatFrom.Items.Clear();
                this.cbSplitingSeatTo.Items.Clear();
                this.dgvItemToSplit.Rows.Clear();
                this.dgvItemToSplit.Rows.Add(15);
                SplitingTableID = System.Convert.ToInt32(dgvSplitingTables.CurrentRow.Cells["TableMasterID"].Value.ToString()) ;
                SplitingTableNumber  = dgvSplitingTables.CurrentRow.Cells["TableNumber"].Value.ToString();
                IxdeNex.Transaction.InventoryTransactionMaster  objTr = new IxdeNex.Transaction.InventoryTransactionMaster();
                System.Data.DataSet  dsAllocSeats = new System.Data.DataSet();
                dsAllocSeats = objTr.SelectSeatsForSplitMerge(SplitingTableID);
                // The From list gets the seats that already have items; it must be filled first
                // because the To list is built from every seat in SEATS that is not in it.
                for (int i = 0; i <= dsAllocSeats.Tables[0].Rows.Count - 1; i++)
                {
                    cbSplitingSeatFrom.Items.Add(dsAllocSeats.Tables[0].Rows[i]["SeatNumber"].ToString());
                }


                for (int i = 0; i <= SEATS.Length - 1 ; i++)
                {
                    if (!cbSplitingSeatFrom.Items.Contains(SEATS[i] ))
                    {
                        cbSplitingSeatTo.Items.Add(SEATS[i]);
                    }
                }

                // Both lists start on their first entry; if either is empty, setting the index
                // throws and the catch ends the handler.
                this.cbSplitingSeatFrom.SelectedIndex= 0;
                this.cbSplitingSeatTo.SelectedIndex= 0;
            

                 
            }
            catch (System.Exception exc)
            {
            }
        }

        /// <summary>
        /// Fills both merge seat lists with the same seats of the clicked table and stores its ID
        /// in MergeTableID. The lists are cleared before the try, so they are empty even when the
        /// lookup fails.
        /// </summary>
        private void dgvTablesToMerge_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
             cbMSeatsFrom1.Items.Clear();
             cbMSeatsFrom2.Items.Clear();
        
            try
            {
                MergeTableID = System.Convert.ToInt32(dgvTablesToMerge.CurrentRow.Cells["tableMasterID"].Value.ToString());
                IxdeNex.Transaction.InventoryTransactionMaster objTr = new IxdeNex.Transaction.InventoryTransactionMaster();
                System.Data.DataSet dsAllocSeats = new System.Data.DataSet();
                dsAllocSeats = objTr.SelectSeatsForSplitMerge(MergeTableID);
                for (int i = 0; i <= dsAllocSeats.Tables[0].Rows.Count - 1; i++)
                {
                    cbMSeatsFrom1.Items.Add(dsAllocSeats.Tables[0].Rows[i]["SeatNumber"].ToString());
                    cbMSeatsFrom2.Items.Add(dsAllocSeats.Tables[0].Rows[i]["SeatNumber"].ToString());
                }
                cbMSeatsFrom1.SelectedIndex = 0;
                cbMSeatsFrom2.SelectedIndex = 0; 
            

                 
            }
            catch (System.Exception exc)
            {
            }

        }

        private void btnSetTableAndSeat_Click_1(object sender, System.EventArgs e)
        {
            
        }
        private void btnSittingTable_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Records one reprint of the given transaction with the branch, the user, the machine name
        /// and the text from the remarks box.
        /// </summary>
        private void SaveRePrintDetails(long MasterID)
        {
            try
            {
                object[,] Param = new object[,] {{"@MasterID",MasterID},   
                                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                                                 {"@UserID",ZenbeVia.General.USERID},
                                                 {"@MacInfo",System.Environment.MachineName},
                                                 {"@Remarks",txtRemarks.Text}
                };


                ZenbeVia.DB.ExecuteNonQuery_SP("sp_Sales_TOUCH_SEL_SaveRePrintDetails", Param);
            }
            catch (System.Exception exc)
            {
            }
        }

    

    }
}
