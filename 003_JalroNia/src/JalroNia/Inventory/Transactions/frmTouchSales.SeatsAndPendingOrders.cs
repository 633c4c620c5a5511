/*
 * Handles the touch sales form's events. An overlay text box edits item price and quantity, and
 * its text changes recompute line amounts and totals. Arrow buttons cycle the seat pickers on the
 * split and merge dialogs. The pending-order dialog loads saved items by table and seat or by
 * token into dgvPendingOrderItems, and they are then copied into dgvItems for billing. A click on
 * a table row sets pendingOrderTableID and fills the seat list; the table-and-seat loader reads
 * both. Both loaders store the fetched master IDs in dtMasterIDsToInactive.
 */
#region system namespaces
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
#endregion

namespace JalroNia.Inventory.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        #region Events

        private void btnSetTableAndSeat_Click_1(object sender, EventArgs e)
        {
        }

        private void btnSittingTable_Click(object sender, EventArgs e)
        {
        }

        #region Printing

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the voucher for the transaction currently held in InvTransMasterID.
            PrintVoucher(InvTransMasterID);
        }

        #endregion

        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke in the cash-received box recomputes the balance, so it follows the
            // typed amount live.
            calculateBalanceAmt();
        }

        private void txtAdAmt1TbBill_TextChanged(object sender, EventArgs e)
        {
            // The additional-amount box and the bill-discount box both recompute through
            // calculateAdditionalAmt, so either edit refreshes the same figures.
            calculateAdditionalAmt();
        }

        private void txtBillDisc_TextChanged(object sender, EventArgs e)
        {
           calculateAdditionalAmt();
        }

        private void chkBillNumber_CheckedChanged(object sender, EventArgs e)
        {
            // The bill number can be typed only while the checkbox is ticked.
            txtBillNum.Enabled = chkBillNumber.Checked;
        }

        #region MakeGridCellEditable

        /// <summary>
        /// Only the Quantity and txtPrice columns are edited through txtGridItemData, which is laid
        /// over the entered cell. Any other column hides the box and returns focus to the grid.
        /// </summary>
        private void dgvItems_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            string gridCol = dgvItems.Columns[e.ColumnIndex].Name;
            if (gridCol == "Quantity" || gridCol == "txtPrice")
            {
                DataGridViewCell cell = dgvItems.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // GetCellDisplayRectangle is relative to the grid, so the grid's own Left and Top
                // are added to place the box over the cell.
                txtGridItemData.Left = dgvItems.Left + dgvItems.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                txtGridItemData.Top = dgvItems.Top + dgvItems.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                // The minimum size comes from the visible, clipped part of the cell (true), while
                // Width and Height come from the full cell (false). Example: a cell 80 wide with
                // only 50 showing gives a minimum width of 49 and a width of 79.
                txtGridItemData.MinimumSize = new Size(dgvItems.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvItems.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                txtGridItemData.Width = dgvItems.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                txtGridItemData.Height = dgvItems.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                txtGridItemData.Visible = true;

                // An empty cell has a null Value, so it is shown as empty text rather than calling
                // ToString on null.
                if (cell.Value != null)
                {
                    txtGridItemData.Text = cell.Value.ToString();
                }
                else
                {
                    txtGridItemData.Text = "";
                }
                txtGridItemData.BringToFront();
                // The whole text is selected so the first keystroke replaces the old value instead
                // of appending to it.
                txtGridItemData.SelectAll();
                txtGridItemData.Focus();
            }
            else
            {
                // Leaving the editable columns hides the overlay so it does not stay over a cell
                // it no longer edits.
                txtGridItemData.Visible = false;
                dgvItems.Focus();
            }
        }

        private void txtGridItemData_TextChanged(object sender, EventArgs e)
        {

            // The overlay only opens on Quantity or txtPrice, so this writes the raw typed text
            // into whichever of those two cells is current. The amount is then rebuilt from both
            // cells.
            dgvItems.CurrentCell.Value = txtGridItemData.Text;
            // "0" is prefixed so an empty or null cell parses as zero instead of throwing; a value
            // like "-2" becomes "0-2" and throws, and so does any other text that isn't a plain
            // number; that throw is caught and the amount keeps its last value. Example: price
            // "12.5", quantity "3" gives "012.5" * "03" = 37.5.
            try
            {
                dgvItems.CurrentRow.Cells["txtAmount"].Value = (Convert.ToDouble("0" + dgvItems.CurrentRow.Cells["txtPrice"].Value)
                    * Convert.ToDouble("0" + dgvItems.CurrentRow.Cells["Quantity"].Value)).ToString();
            }
            catch (Exception)
            {
            }
            // The grid's summary totals are refreshed first, then the form-level figures through
            // calculate().
            dgvItems.CalculateAutoSummary();
            calculate();
        }

        #endregion

        #region Split
        private void btnSplitClose_Click(object sender, EventArgs e)
        {
            // Closes the split dialog.
            frmSplit.Close();
        }

        private void btnMergeClose_Click(object sender, EventArgs e)
        {
            // Closes the merge dialog.
            frmMerge.Close();
        }
        #endregion Split
        #region Table
        private void btnfrmTableClose_Click(object sender, EventArgs e)
        {
            // The flag is cleared as the table dialog closes, so code that checks isTableLoaded
            // sees it as no longer loaded.
            isTableLoaded = false;
            frmTable.Close();
        }


        #endregion Table
        #region Button MouseEnter

        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            // Only the Save button also switches to flat style on hover. All six buttons share the
            // same hover and normal images, swapped on enter and restored on leave.
            btnSave.FlatStyle = FlatStyle.Flat;
            btnSave.BackgroundImage = Properties.Resources.btnsavehvr;
        }

        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            btnSave.BackgroundImage = Properties.Resources.btnsave;
        }

        private void btnEdit_MouseEnter(object sender, EventArgs e)
        {
            btnEdit.BackgroundImage = Properties.Resources.btnsavehvr;
        }

        private void btnEdit_MouseLeave(object sender, EventArgs e)
        {
            btnEdit.BackgroundImage = Properties.Resources.btnsave;
        }

        private void btnDelete_MouseEnter(object sender, EventArgs e)
        {
            btnDelete.BackgroundImage = Properties.Resources.btnsavehvr;
        }

        private void btnDelete_MouseLeave(object sender, EventArgs e)
        {
            btnDelete.BackgroundImage = Properties.Resources.btnsave;
        }

        private void btnPrint_MouseEnter(object sender, EventArgs e)
        {
            btnPrint.BackgroundImage = Properties.Resources.btnsavehvr;
        }

        private void btnPrint_MouseLeave(object sender, EventArgs e)
        {
            btnPrint.BackgroundImage = Properties.Resources.btnsave;
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            btnCancel.BackgroundImage = Properties.Resources.btnsavehvr;
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            btnCancel.BackgroundImage = Properties.Resources.btnsave;
        }

        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            btnClose.BackgroundImage = Properties.Resources.btnsavehvr;

        }

        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            btnClose.BackgroundImage = Properties.Resources.btnsave;
        }

        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
              this.Close();
        }

        private void btnAddLess_Click(object sender, EventArgs e)
        {
            // The button's label is its only state here. Each click flips "Add" to "Less", and any
            // other label becomes "Add".
            if(btnAddLess.Text == "Add")
                btnAddLess.Text = "Less";
            else
                btnAddLess.Text = "Add";
        }

        private void btnNextFromSeat_Click(object sender, EventArgs e)
        {
            try
            {
                // Advances the source seat and wraps from the last item to the first. Example:
                // with 3 seats, index 2 goes to 0 and index 1 goes to 2. With no items, -1 equals
                // Count - 1, setting index 0 throws, and the catch leaves the picker unchanged.
                if (cbSplitingSeatFrom.SelectedIndex == (cbSplitingSeatFrom.Items.Count - 1))
                {
                    cbSplitingSeatFrom.SelectedIndex = 0;
                }
                else
                {
                    cbSplitingSeatFrom.SelectedIndex = (cbSplitingSeatFrom.SelectedIndex + 1);
                }

                // Reloads the items of the newly chosen source seat; the sender and arguments are
                // passed as null.
                btnShowItemToSplit_Click(null, null);
            }
            catch (Exception)
            {
                
            }
        }

        private void btnNextToSeat_Click(object sender, EventArgs e)
        {
            try
            {
                // Cycles the destination seat with the same wrap-around as the source picker, but
                // loads no items.
                if (cbSplitingSeatTo.SelectedIndex == (cbSplitingSeatTo.Items.Count - 1))
                    cbSplitingSeatTo.SelectedIndex = 0;
                else
                    cbSplitingSeatTo.SelectedIndex = (cbSplitingSeatTo.SelectedIndex + 1);
            }
            catch (Exception)
            {
            }
        }

        private void btnNextMergeSeat1_Click(object sender, EventArgs e)
        {
            try
            {
                // Cycles the first merge seat picker, wrapping from the last entry to the first.
                if (cbMSeatsFrom1.SelectedIndex == (cbMSeatsFrom1.Items.Count - 1))
                    cbMSeatsFrom1.SelectedIndex = 0;
                else
                    cbMSeatsFrom1.SelectedIndex = (cbMSeatsFrom1.SelectedIndex + 1);
            }
            catch (Exception)
            {
            }
        }

        private void btnNextMergeSeat2_Click(object sender, EventArgs e)
        {
            try
            {
                // Cycles the second merge seat picker, wrapping from the last entry to the first.
                if (cbMSeatsFrom2.SelectedIndex == (cbMSeatsFrom2.Items.Count - 1))
                    cbMSeatsFrom2.SelectedIndex = 0;
                else
                    cbMSeatsFrom2.SelectedIndex = (cbMSeatsFrom2.SelectedIndex + 1);
            }
            catch (Exception)
            {
            }
        }

        private void cbSplitingSeatFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Any change of source seat, by the arrow or by direct choice, reloads the items
                // shown for splitting.
                btnShowItemToSplit_Click(null, null);
            }
            catch (Exception)
            {
            }
        }

        #region Pending Order
        private void btnPendingOrder_Click(object sender, EventArgs e)
        {
            try
            {
                // Both pending-order grids are reloaded before the dialog is toggled, so it opens
                // on current data.
                LoadPendingOrderTablesToGrid();
                LoadPendingOrderTokensToGrid();
                if (frmPendingOrder.Visible)
                {
                    frmPendingOrder.Hide();
                }
                else
                {
                   // The panel is moved to the dialog's top-left before the dialog is shown
                   // modally. ShowDialog blocks until the dialog closes.
                   pnlPendingOrder.Location = new Point(0, 0);
                    frmPendingOrder.ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnPendingOrdClose_Click(object sender, EventArgs e)
        {
            // Closes the pending-order dialog.
            frmPendingOrder.Close();
        }

        private void dgvPendingOrderTables_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The seat list is cleared first so seats from a previously clicked table do not
                // accumulate.
                cbPendingOrdrTableSeats.Items.Clear();
                // The "Tables" cell holds the numeric table ID used for queries, while
                // "TableNumber" is the text later shown on the bill.
                pendingOrderTableID = Convert.ToInt32(dgvPendingOrderTables.CurrentRow.Cells["Tables"].Value.ToString());
                pendingOrderTableNumber = dgvPendingOrderTables.CurrentRow.Cells["TableNumber"].Value.ToString();
                InventoryTransactionMaster ObjTMaster = new InventoryTransactionMaster();
                DataSet dsSeats = new DataSet();
                dsSeats = ObjTMaster.SelectSeatsForSplitMerge(pendingOrderTableID);
                for (int i = 0; i < dsSeats.Tables[0].Rows.Count; i++)
                {
                    cbPendingOrdrTableSeats.Items.Add(dsSeats.Tables[0].Rows[i]["SeatNumber"].ToString());
                }
                // Preselects the first seat. If the table has no seats this throws, and the catch
                // keeps the table ID and number already set.
                cbPendingOrdrTableSeats.SelectedIndex = 0;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Clears the pending-items grid and sends the same parameter set to two stored procedures:
        /// one returns the master IDs for the table and seat, the other returns their item lines.
        /// The token and turn parameters are sent blank, so only branch, table and seat select the
        /// rows. Each item line is appended at the grid's first free row.
        /// </summary>
        private void LoadPendingOrderItemsByTableAndSeat()
        {
            try
            {
                GridContentClear(ref dgvPendingOrderItems);
                DataSet dsPendingOrderItems = new DataSet();
                DataSet dsMasterID = new DataSet();
                object[,] _params = {
                    { "@iBranchID", ZenbeVia.General.BRANCHID },
                    { "@iTableNumber", pendingOrderTableID },
                    { "@iSeatNumber", cbPendingOrdrTableSeats.Text },
                    { "@nTokenNumber", "" },
                    { "@iTurnNumber", "" },
                                    };
                dsMasterID = ZenbeVia.DB.ExecuteQuery_SP("TouchSales_SelectIMNumberByTableAndSeat", _params);
                dsPendingOrderItems = ZenbeVia.DB.ExecuteQuery_SP("TouchSales_SelectPendingOrderItemsByTableAndSeat", _params);
                // The master IDs of the loaded orders are kept in dtMasterIDsToInactive for later
                // use.
                dtMasterIDsToInactive = dsMasterID.Tables[0];
                if (dsPendingOrderItems.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsPendingOrderItems.Tables[0].Rows.Count; i++)
                    {
                        int row = dgvPendingOrderItems.FirstFreeRow;
                        // "Itm" is a 1-based position, so the third appended row, at index 2,
                        // shows "3". "Nr" carries the row's MasterID.
                        dgvPendingOrderItems.Rows[row].Cells["Itm"].Value = (row + 1).ToString();
                        dgvPendingOrderItems.Rows[row].Cells["txtItemPriceID"].Value = dsPendingOrderItems.Tables[0].Rows[i]["ItemPriceID"].ToString();
                        dgvPendingOrderItems.Rows[row].Cells["txtPrice"].Value = dsPendingOrderItems.Tables[0].Rows[i]["ItemRate"].ToString();
                        dgvPendingOrderItems.Rows[row].Cells["Quantity"].Value = dsPendingOrderItems.Tables[0].Rows[i]["ItemQty"].ToString();
                        dgvPendingOrderItems.Rows[row].Cells["txtAmount"].Value = dsPendingOrderItems.Tables[0].Rows[i]["ItemTotalAmount"].ToString();
                        dgvPendingOrderItems.Rows[row].Cells["Unit"].Value = dsPendingOrderItems.Tables[0].Rows[i]["UnitId"].ToString();
                        dgvPendingOrderItems.Rows[row].Cells["txtDiscountAmount"].Value = dsPendingOrderItems.Tables[0].Rows[i]["DiscountAmount"].ToString();
                        dgvPendingOrderItems.Rows[row].Cells["txtItemSHName"].Value = dsPendingOrderItems.Tables[0].Rows[i]["ItemShortName"].ToString();
                        dgvPendingOrderItems.Rows[row].Cells["Nr"].Value = dsPendingOrderItems.Tables[0].Rows[i]["MasterID"].ToString();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The token-based counterpart of the table-and-seat loader. It fetches master rows and
        /// detail lines through InventoryTransactionMaster for pendingOrderToken as a "Sales"
        /// voucher of this form's type with an empty prefix, and fills the same grid columns.
        /// </summary>
        private void LoadPendingOrderItemsByTokenNumber()
        {
            try
            {
                DataSet dsPendingOrderItems = new DataSet();
                DataSet dsMasterID = new DataSet();
                GridContentClear(ref dgvPendingOrderItems);
                InventoryTransactionMaster ObjTMaster = new InventoryTransactionMaster();
                ObjTMaster.TokenNumber = pendingOrderToken.ToString();
                ObjTMaster.VoucherPrefix = "";
                ObjTMaster.VoucherType = "Sales";
                ObjTMaster.VoucherForm = FORMTYPE;
                dsMasterID = ObjTMaster.LoadInvTransactionMasterByTokenNumber();
                // The master rows are stored before the details are fetched, so
                // dtMasterIDsToInactive is set even if the detail load then fails.
                dtMasterIDsToInactive = dsMasterID.Tables[0];
                dsPendingOrderItems = ObjTMaster.LoadInvTransactionDetailsByTokenNumber();
                if (dsPendingOrderItems.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsPendingOrderItems.Tables[0].Rows.Count; i++)
                    {
                        int row = dgvPendingOrderItems.FirstFreeRow;
                        dgvPendingOrderItems.Rows[row].Cells["Itm"].Value = (row + 1).ToString();
                        dgvPendingOrderItems.Rows[row].Cells["txtItemPriceID"].Value = dsPendingOrderItems.Tables[0].Rows[i]["ItemPriceID"].ToString();
                        dgvPendingOrderItems.Rows[row].Cells["txtPrice"].Value = dsPendingOrderItems.Tables[0].Rows[i]["ItemRate"].ToString();
                        dgvPendingOrderItems.Rows[row].Cells["Quantity"].Value = dsPendingOrderItems.Tables[0].Rows[i]["ItemQty"].ToString();
                        dgvPendingOrderItems.Rows[row].Cells["txtAmount"].Value = dsPendingOrderItems.Tables[0].Rows[i]["ItemTotalAmount"].ToString();
                        dgvPendingOrderItems.Rows[row].Cells["Unit"].Value = dsPendingOrderItems.Tables[0].Rows[i]["UnitId"].ToString();
                        dgvPendingOrderItems.Rows[row].Cells["txtDiscountAmount"].Value = dsPendingOrderItems.Tables[0].Rows[i]["DiscountAmount"].ToString();
                        dgvPendingOrderItems.Rows[row].Cells["txtItemSHName"].Value = dsPendingOrderItems.Tables[0].Rows[i]["ItemShortName"].ToString();
                        dgvPendingOrderItems.Rows[row].Cells["Nr"].Value = dsPendingOrderItems.Tables[0].Rows[i]["MasterID"].ToString();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Moves the chosen pending order onto the bill. The header takes the table number, table
        /// ID and seat from the pending-order state, and each loaded item row is appended to
        /// dgvItems.
        /// </summary>
        private void LoadPendigOrderItemAndMasterDetailsForBilling()
        {
            try
            {
                txtTableNoTbBill.Text = pendingOrderTableNumber;
                txtTableNoTbBill.ControlValue = pendingOrderTableID.ToString();
                txtSeatNo.Text = cbPendingOrdrTableSeats.Text;
                for (int i = 0; i < dgvPendingOrderItems.Rows.Count; i++)
                {
                    // The copy stops at the first row without an item price ID, which marks the
                    // end of the rows the loaders filled.
                    if (dgvPendingOrderItems.Rows[i].Cells["txtItemPriceID"].Value == null)
                    {
                        break;
                    }
                    else
                    {
                        // activeItemGridRow follows each appended row, so after the loop it points
                        // at the last copied item. "Itm" and "Nr" are not copied; "id" is
                        // renumbered from the position in dgvItems.
                        int row = dgvItems.FirstFreeRow;
                        activeItemGridRow = row;
                        dgvItems.Rows[row].Cells["id"].Value = (row + 1).ToString();
                        dgvItems.Rows[row].Cells["txtItemPriceID"].Value = dgvPendingOrderItems.Rows[i].Cells["txtItemPriceID"].Value.ToString();
                        dgvItems.Rows[row].Cells["txtPrice"].Value = dgvPendingOrderItems.Rows[i].Cells["txtPrice"].Value.ToString();
                        dgvItems.Rows[row].Cells["Quantity"].Value = dgvPendingOrderItems.Rows[i].Cells["Quantity"].Value.ToString();
                        dgvItems.Rows[row].Cells["txtAmount"].Value = dgvPendingOrderItems.Rows[i].Cells["txtAmount"].Value.ToString();
                        dgvItems.Rows[row].Cells["txtDiscountAmount"].Value = dgvPendingOrderItems.Rows[i].Cells["txtDiscountAmount"].Value.ToString();
                        dgvItems.Rows[row].Cells["txtItemSHName"].Value = dgvPendingOrderItems.Rows[i].Cells["txtItemSHName"].Value.ToString();
                        dgvItems.Rows[row].Cells["Unit"].Value = dgvPendingOrderItems.Rows[i].Cells["Unit"].Value.ToString();
                        // Totals are recomputed after every copied row. If a later cell is null
                        // its ToString throws, the catch ends the copy, and the rows already
                        // copied stay on the bill.
                        calculate();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #endregion
    }
}
