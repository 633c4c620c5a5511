/*
 * Fills the sales item grid from a stored transaction, looked up by master ID, by token number, or
 * by table and seat. It also handles bill-number stepping, edit mode, row deletion, seat
 * selection, the seat lists for split and merge, and picking item descriptions. The three loaders
 * share one pattern: fetch a DataSet through InventoryTransactionMaster, add one grid row per row
 * of its first table, copy named columns as strings, then restore the grid's auto summary and call
 * calculate. Description picking writes to activeItemGridRow, which the item grid's cell click
 * sets. The split item list uses SplitingTableID and the seat combo boxes, which a click in
 * dgvSplitingTables fills.
 */
using ZenbeVia;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Loads the lines of the transaction whose master ID is in InvTransMasterID into dgvItems.
        /// Values are written to rows 0 to n-1, so the grid is expected to start empty; rows
        /// already present at those positions are overwritten.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            var nFormat = General.GetNumericFormat();
            try
            {
                DataSet dset = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster objInv = new IxdeNex.Transaction.InventoryTransactionMaster();
                objInv.InvTransactionMasterID = InvTransMasterID;
                dset = objInv.LoadInvTransactionDetailsInvTransactionMasterID();
                // Summary display is off while cells are filled and is turned back on with a
                // single CalculateAutoSummary call once every row is written.
                dgvItems.ShowAutoSummary = false;
                // Adds one blank row per detail row. With zero detail rows nothing is added and
                // the loop is skipped, but the summary and calculate still run.
                dgvItems.Rows.Add(dset.Tables[0].Rows.Count);

                for (int i = 0; i < dset.Tables[0].Rows.Count; i++)
                {
                    // The serial number is the 1-based row position, so the third detail row gets
                    // "3".
                    dgvItems.Rows[i].Cells["Sizecboitmcode"].Value = (i + 1).ToString(); //Add S No 
                    // Every value is stored as its ToString text; a DBNull column becomes an empty
                    // string.
                    dgvItems.Rows[i].Cells["Itemidtxtbx"].Value = dset.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvItems.Rows[i].Cells["SizeDiscountProductHSNnumtBx"].Value = dset.Tables[0].Rows[i]["HSNCode"].ToString();
                    dgvItems.Rows[i].Cells["Item"].Value = dset.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvItems.Rows[i].Cells["UnitQty"].Value = dset.Tables[0].Rows[i]["QtyPerUnit"].ToString();
                    dgvItems.Rows[i].Cells["Qty"].Value = dset.Tables[0].Rows[i]["Qty"].ToString();
                    dgvItems.Rows[i].Cells["TaxCode"].Value = dset.Tables[0].Rows[i]["TaxCode"].ToString();
                    dgvItems.Rows[i].Cells["Rate"].Value = dset.Tables[0].Rows[i]["Rate"].ToString();
                    dgvItems.Rows[i].Cells["MarginTxt"].Value = dset.Tables[0].Rows[i]["Margin"].ToString();
                    dgvItems.Rows[i].Cells["OrderRate"].Value = dset.Tables[0].Rows[i]["OrderRate"].ToString();
                }
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                // calculate runs after the summary is restored, so it sees every loaded row.
                calculate();
            }
            catch (Exception ex)
            {
                // On any failure, such as a missing table or column, the summary is restored so
                // the grid is not left with it off. Rows filled before the error stay in the grid,
                // and the message is shown.
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Same fill as loadInvTransactionDetails, but the lines are looked up by the token number
        /// set on the InventoryTransactionMaster object.
        /// </summary>
        private void loadInvTransactionDetailsByTokenNumber(string TokenNumber)
        {
            var nFormat = General.GetNumericFormat();
            try
            {
                DataSet dset = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster objInv = new IxdeNex.Transaction.InventoryTransactionMaster();
                objInv.TokenNumber = TokenNumber;
                // The returned first table must carry the same column names the loop reads; a
                // missing one throws and lands in the catch.
                dset = objInv.LoadInvTransactionDetailsByTokenNumber();
                dgvItems.ShowAutoSummary = false;
                dgvItems.Rows.Add(dset.Tables[0].Rows.Count);

                for (int i = 0; i < dset.Tables[0].Rows.Count; i++)
                {
                    dgvItems.Rows[i].Cells["Sizecboitmcode"].Value = (i + 1).ToString(); //Add S No 
                    dgvItems.Rows[i].Cells["Itemidtxtbx"].Value = dset.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvItems.Rows[i].Cells["SizeDiscountProductHSNnumtBx"].Value = dset.Tables[0].Rows[i]["HSNCode"].ToString();
                    dgvItems.Rows[i].Cells["Item"].Value = dset.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvItems.Rows[i].Cells["UnitQty"].Value = dset.Tables[0].Rows[i]["QtyPerUnit"].ToString();
                    dgvItems.Rows[i].Cells["Qty"].Value = dset.Tables[0].Rows[i]["Qty"].ToString();
                    dgvItems.Rows[i].Cells["TaxCode"].Value = dset.Tables[0].Rows[i]["TaxCode"].ToString();
                    dgvItems.Rows[i].Cells["Rate"].Value = dset.Tables[0].Rows[i]["Rate"].ToString();
                    dgvItems.Rows[i].Cells["MarginTxt"].Value = dset.Tables[0].Rows[i]["Margin"].ToString();
                    dgvItems.Rows[i].Cells["OrderRate"].Value = dset.Tables[0].Rows[i]["OrderRate"].ToString();
                }
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                calculate();
            }
            catch (Exception ex)
            {
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Same fill again, keyed by table number and seat number. Both values are set on the
        /// object before the load call.
        /// </summary>
        private void loadInvTransactionDetailsByTableNumberAndSeatNumber(string TableNumber, string SeatNumber)
        {
            var nFormat = General.GetNumericFormat();
            try
            {
                DataSet dset = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster objInv = new IxdeNex.Transaction.InventoryTransactionMaster();
                objInv.TableNumber = TableNumber;
                objInv.SeatNumber = SeatNumber;
                // The result uses the same columns as the other two loaders.
                dset = objInv.LoadInvTransactionDetailsByTableAndSeat();
                dgvItems.ShowAutoSummary = false;
                dgvItems.Rows.Add(dset.Tables[0].Rows.Count);

                for (int i = 0; i < dset.Tables[0].Rows.Count; i++)
                {
                    dgvItems.Rows[i].Cells["Sizecboitmcode"].Value = (i + 1).ToString(); //Add S No 
                    dgvItems.Rows[i].Cells["Itemidtxtbx"].Value = dset.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvItems.Rows[i].Cells["SizeDiscountProductHSNnumtBx"].Value = dset.Tables[0].Rows[i]["HSNCode"].ToString();
                    dgvItems.Rows[i].Cells["Item"].Value = dset.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvItems.Rows[i].Cells["UnitQty"].Value = dset.Tables[0].Rows[i]["QtyPerUnit"].ToString();
                    dgvItems.Rows[i].Cells["Qty"].Value = dset.Tables[0].Rows[i]["Qty"].ToString();
                    dgvItems.Rows[i].Cells["TaxCode"].Value = dset.Tables[0].Rows[i]["TaxCode"].ToString();
                    dgvItems.Rows[i].Cells["Rate"].Value = dset.Tables[0].Rows[i]["Rate"].ToString();
                    dgvItems.Rows[i].Cells["MarginTxt"].Value = dset.Tables[0].Rows[i]["Margin"].ToString();
                    dgvItems.Rows[i].Cells["OrderRate"].Value = dset.Tables[0].Rows[i]["OrderRate"].ToString();
                }
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                calculate();
            }
            catch (Exception ex)
            {
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Down and Up step the bill number and reload that bill; Enter reloads whatever number is
        /// typed. Errors from the arrow-key loads are swallowed, so stepping to a number with no
        /// bill only changes the text. Enter has no catch, so its exception leaves this handler.
        /// </summary>
        private void txtBillNum_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down only acts above 1: "2" becomes "1", but "1" stays "1", so arrows never
                    // go below 1.
                    if (General.Val(txtBillNum.Text) > 1)
                    {
                        txtBillNum.Text = (General.Val(txtBillNum.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster(VOUCHERTYPE, txtBillNum.Text);
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                    break;
                case Keys.Up:
                    // Up has no upper bound, and the text increments whether or not that bill
                    // exists.
                    txtBillNum.Text = (General.Val(txtBillNum.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster(VOUCHERTYPE, txtBillNum.Text);
                    }
                    catch (Exception ex)
                    {

                    }
                    break;
                case Keys.Enter:
                    LoadInvTransMaster(VOUCHERTYPE, txtBillNum.Text);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Switches the form into edit mode. Save is enabled only when the user holds the add right
        /// for FormCode. Delete, print and edit are disabled in every case while editing.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            isEdit = true;
            EnableControls();
            if (UserRights.HasAddRight(FormCode))
                btnSave.Enabled = true;
            btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
        }

        /// <summary>
        /// Routes item grid clicks. A click on any column except DeleteRow records the current row
        /// for btnSelectDescription_Click. UnitQty and MarginTxt clicks recalculate, and DeleteRow
        /// removes the clicked row.
        /// </summary>
        private void dgvItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0)
                return;
            if (dgvItems.Columns[e.ColumnIndex].Name != "DeleteRow")
            {
                // Uses CurrentRow rather than e.RowIndex. A DeleteRow click leaves
                // activeItemGridRow unchanged.
                activeItemGridRow = dgvItems.CurrentRow.Index;
            }
            if (dgvItems.Columns[e.ColumnIndex].Name == "UnitQty")
            {
                calculate();
            }
            if (dgvItems.Columns[e.ColumnIndex].Name == "MarginTxt")
            {
                calculate();
            }
            // ColumnIndex is -1 for a row header click; such clicks return at the top.
            if (e.ColumnIndex > -1)
            {
                if (dgvItems.Columns[e.ColumnIndex].Name == "DeleteRow")
                {
                    // e.RowIndex, not the current row, picks the row to remove.
                    DeleteRow(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Removes a row and appends one blank row, so the grid's row count stays the same. Serial
        /// numbers are then rewritten from the removed position down to the first row with an empty
        /// item ID. For example, deleting index 1 of "1","2","3" turns the old "3" into "2".
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvItems.Rows.RemoveAt(Row);
                dgvItems.Rows.Add(1);
                for (int i = Row; i < dgvItems.Rows.Count; i++)
                {
                    // Renumbering stops at the first empty item ID, which relies on filled rows
                    // sitting together at the top.
                    if (dgvItems.Rows[i].Cells["Itemidtxtbx"].FormattedValue.ToString() == "")
                        break;
                    else
                        dgvItems.Rows[i].Cells["Sizecboitmcode"].Value = (i + 1).ToString();
                }
                // Focus moves to the first writable column of the same index, which now holds the
                // next item or a blank row.
                dgvItems.CurrentCell = dgvItems[dgvItems.FirstVisibleWritableColumnIndex, Row];
                // The summary is switched on just long enough to recompute and is left off
                // afterwards. Any exception here, such as an out-of-range row, is ignored.
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                dgvItems.ShowAutoSummary = false;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Shared by the seat buttons; the clicked button's text is the seat number. The token text
        /// is copied from txtTokenNostoSet. Because IsSeatSelected was just set true, the check
        /// depends only on IsTableSelected. When a table is already chosen, both flags and
        /// isTableLoaded reset, the label clears and frmTable closes. Otherwise the seat stays
        /// selected, waiting for a table.
        /// </summary>
        private void btnSeat_Click(object sender, EventArgs e)
        {
            ZenbeVia.Windows.Forms.Button btnSelectedSeat = (ZenbeVia.Windows.Forms.Button)sender;
            SeatNo = btnSelectedSeat.Text;
            IsSeatSelected = true;
            txtSeatNo.Text = SeatNo;
            lblSelectedSeat.Text = SeatNo;
            txtTokenNo.Text = txtTokenNostoSet.Text;
            if (IsSeatSelected && IsTableSelected)
            {
                IsTableSelected = false;
                IsSeatSelected = false;
                isTableLoaded = false;
                lblSelectedSeat.Text = "";
                frmTable.Close();
            }
        }

        /// <summary>
        /// Clears the split grid, then runs two stored procedures with the same parameters: the
        /// branch, SplitingTableID, the source seat, an empty target seat and an empty output
        /// value. SP_Rest_SplitBill runs first, and its first table is kept in
        /// dtMargeTableMasterIDs. Errors from either call are ignored.
        /// </summary>
        private void btnShowItemToSplit_Click(object sender, EventArgs e)
        {
            try
            {
                GridContentClear(ref dgvItemToSplit);
                DataSet dsSplitItems = new DataSet();
                DataSet dsMergePrimaryTableMasterIds = new DataSet();

                object[,] param =
               {
                {"@BranchID",General.BRANCHID},
                {"@TableMasterID",SplitingTableID},
                {"@FromSeat",cbSplitingSeatFrom.Text},
                {"@ToSeat",""},
                {"@OutParaMargeTableMastersIDs",""},
           };

                dsMergePrimaryTableMasterIds = DB.ExecuteQuery_SP("SP_Rest_SplitBill", param);
                dsSplitItems = DB.ExecuteQuery_SP("SP_Rest_GetSeatDetailsByTablesMasterID", param);

                dtMargeTableMasterIDs = dsMergePrimaryTableMasterIds.Tables[0];
                if (dsSplitItems.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsSplitItems.Tables[0].Rows.Count; i++)
                    {
                        // Each item goes into the row FirstFreeRow reports, and the serial is that
                        // row index plus 1. Cells are set by position: 0 to 7 and 10, leaving 8
                        // and 9 untouched.
                        int j = dgvItemToSplit.FirstFreeRow;
                        dgvItemToSplit.Rows[j].Cells[0].Value = (j + 1).ToString();
                        dgvItemToSplit.Rows[j].Cells[1].Value = dsSplitItems.Tables[0].Rows[i]["itemName"].ToString();
                        dgvItemToSplit.Rows[j].Cells[2].Value = dsSplitItems.Tables[0].Rows[i]["Qty"].ToString();
                        dgvItemToSplit.Rows[j].Cells[3].Value = dsSplitItems.Tables[0].Rows[i]["ProductID"].ToString();
                        dgvItemToSplit.Rows[j].Cells[4].Value = dsSplitItems.Tables[0].Rows[i]["HSNCode"].ToString();
                        dgvItemToSplit.Rows[j].Cells[5].Value = dsSplitItems.Tables[0].Rows[i]["ItemCode"].ToString();
                        dgvItemToSplit.Rows[j].Cells[6].Value = dsSplitItems.Tables[0].Rows[i]["Rate"].ToString();
                        dgvItemToSplit.Rows[j].Cells[7].Value = dsSplitItems.Tables[0].Rows[i]["TaxCode"].ToString();
                        dgvItemToSplit.Rows[j].Cells[10].Value = dsSplitItems.Tables[0].Rows[i]["OrderRate"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void btnLoadOrder_Click(object sender, EventArgs e)
        {

        }

        private void btnAllProductTbBill_Click_2(object sender, EventArgs e)
        {
            // LoadProductList runs before LoadProducts.
            LoadProductList();
            LoadProducts();
        }

        /// <summary>
        /// Binds the descriptions of a product group to dgvDescription only when the lookup returns
        /// rows; an empty result keeps the previous binding.
        /// </summary>
        private void LoadGroupDescription(int selectedProductGroupID)
        {
            DataTable dt = new DataTable();
            dt = GetProductDescByGroupID(selectedProductGroupID);

            if (dt.Rows.Count > 0)
                dgvDescription.DataSource = dt;

            // Visibility toggles on each call, so a second click hides the panel. BringToFront
            // keeps it above overlapping controls.
            pnlDescriptionGrid.Visible = !pnlDescriptionGrid.Visible;
            pnlDescriptionGrid.BringToFront();
        }

        private void btnDescription_Click(object sender, EventArgs e)
        {
            LoadGroupDescription(selectedProductGroupID);
        }

        /// <summary>
        /// A checkbox that has never been set holds null. It is turned into false here, so later
        /// reads of GRcheck see a boolean.
        /// </summary>
        private void dgvDescription_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCheckBoxCell chkChecked = new DataGridViewCheckBoxCell();
            chkChecked = (DataGridViewCheckBoxCell)dgvDescription.CurrentRow.Cells["GRcheck"];

            if (chkChecked.Value == null)
                chkChecked.Value = false;

            switch (chkChecked.Value.ToString())
            {
                case "False":
                    {
                        chkChecked.Value = false;
                        break;
                    }

                case "True":
                    {
                        chkChecked.Value = true;
                        break;
                    }
                default:
                    break;
            }
        }

        private void btnTokenNumber_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Joins the names of every ticked description, each followed by a comma. For example,
        /// "Spicy" and "Less oil" give "Spicy,Less oil,", and nothing ticked gives "".
        /// </summary>
        private void btnSelectDescription_Click(object sender, EventArgs e)
        {
            string desc = "";
            for (int i = 0; i < dgvDescription.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvDescription.Rows[i].Cells["GRcheck"].Value))
                {
                    desc = desc + dgvDescription.Rows[i].Cells["DescriptionName"].FormattedValue.ToString() + ",";
                }
            }
            // The text goes into ItemDesc of activeItemGridRow, the item row last clicked in
            // dgvItems, replacing any earlier description there.
            dgvItems.Rows[activeItemGridRow].Cells["ItemDesc"].Value = desc;
            pnlDescriptionGrid.Visible = false;
        }

        private void dgvDescription_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnLoadOrderByTableNo_Click(object sender, EventArgs e)
        {

        }
        private void btnKeyBoard_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles a click on a table to split. It resets both seat combo boxes and refills the
        /// split grid with 15 blank rows. It then stores the table's ID and number and lists that
        /// table's seats as sources.
        /// </summary>
        private void dgvSplitingTables_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                cbSplitingSeatFrom.Items.Clear();
                cbSplitingSeatTo.Items.Clear();
                dgvItemToSplit.Rows.Clear();
                dgvItemToSplit.Rows.Add(15);
                // The ID cell's text must parse as an integer; anything else throws and is
                // swallowed by the catch.
                SplitingTableID = Convert.ToInt32(dgvSplitingTables.CurrentRow.Cells["STableId"].Value.ToString());
                SplitingTableNumber = dgvSplitingTables.CurrentRow.Cells["SplitingTableView"].Value.ToString();

                IxdeNex.Transaction.InventoryTransactionMaster objTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                DataSet dsSeatsMaster = new DataSet();

                dsSeatsMaster = objTransMaster.SelectSeatsForSplitMerge(SplitingTableID);

                for (int i = 0; i < dsSeatsMaster.Tables[0].Rows.Count; i++)
                {
                    cbSplitingSeatFrom.Items.Add(dsSeatsMaster.Tables[0].Rows[i]["Seat"].ToString());
                }
                // The target list gets every entry of SEATS that is not already a source seat.
                for (int i = 0; i < SEATS.Length; i++)
                {
                    if (!(cbSplitingSeatFrom.Items.Contains(SEATS[i])))
                    {
                        cbSplitingSeatTo.Items.Add(SEATS[i]);
                    }
                }
                // Selecting index 0 throws when either list is empty. The catch swallows it,
                // leaving the lists as filled.
                cbSplitingSeatFrom.SelectedIndex = 0;
                cbSplitingSeatTo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Handles a click on a table to merge. Both merge combo boxes receive the same seat list
        /// for that table, so any two of its seats can be chosen as sources. The lists are cleared
        /// outside the try, so they are empty even if the lookup fails.
        /// </summary>
        private void dgvTablesToMerge_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            cbMSeatsFrom1.Items.Clear();
            cbMSeatsFrom2.Items.Clear();
            try
            {
                MergeTableID = Convert.ToInt32(dgvTablesToMerge.CurrentRow.Cells["MTableId"].Value.ToString());

                IxdeNex.Transaction.InventoryTransactionMaster objTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                DataSet dsSeatsMaster = new DataSet();

                dsSeatsMaster = objTransMaster.SelectSeatsForSplitMerge(MergeTableID);

                for (int i = 0; i < dsSeatsMaster.Tables[0].Rows.Count; i++)
                {
                    cbMSeatsFrom1.Items.Add(dsSeatsMaster.Tables[0].Rows[i]["Seat"].ToString());
                    cbMSeatsFrom2.Items.Add(dsSeatsMaster.Tables[0].Rows[i]["Seat"].ToString());
                }
                // With no seats, index 0 throws and the catch swallows it, leaving both boxes
                // empty.
                cbMSeatsFrom1.SelectedIndex = 0;
                cbMSeatsFrom2.SelectedIndex = 0;
            }
            catch (Exception ex)
            {

            }
        }
    }
}
