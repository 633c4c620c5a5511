/*
 * Moves items from the split grid into the main item grid for billing, and lets the user step
 * through pending orders by seat and token. It also deletes a saved invoice inside a database
 * transaction, with an optional supervisor check and a kitchen reprint. A kitchen print loop polls
 * the database, and the remaining handlers show or hide optional customer fields and set panel
 * scrolling. Each row appended to dgvItems goes to dgvItems.FirstFreeRow, is recorded in
 * activeItemGridRow, and is followed by CalculateTotal. Deletion reads InvTransMasterID and
 * txtRemarks and reports its outcome as a bool, which decides between commit and rollback.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using ZenbeVia;

using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using System.Drawing.Drawing2D;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        #region Functions

        /// <summary>
        /// Fills the bill header from the split fields, then appends split rows to dgvItems; the
        /// seat comes from the seat-from combo when invoicing from a seat, otherwise from the
        /// seat-to combo.
        /// </summary>
        private void LoadSplitingItemAndMasterDetailsForBilling()
        {
            try
            {
                #region Master Data Loading
                txtTableNoTbBill.Text = SplitingTableNumber;
                txtTableNoTbBill.ControlValue = SplitingTableID.ToString();
                txtSeatNo.Text = rbtnInvoiceFromSeat.Checked ? cbSplitingSeatFrom.Text : cbSplitingSeatTo.Text;
                #endregion
                #region Item Data Loading
                // Rows are read top-down and the loop stops at the first row whose key cell is
                // blank, so no row below a blank one is ever copied.
                for (int rowIndex = 0; rowIndex < dgvItemToSplit.Rows.Count; rowIndex++)
                {
                    if (dgvItemToSplit.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1229278081 ^ -1229210677)].FormattedValue.ToString() == "")
                        break;
                    // Two modes: invoicing from a seat bills the remaining quantity (one column
                    // minus another), while split mode bills a single quantity column and skips
                    // rows without a value in a given cell.
                    if (rbtnInvoiceFromSeat.Checked)
                    {
                        #region Transfer Into Seat
                        // Each copied row takes the next empty row of dgvItems, and that index is
                        // kept in activeItemGridRow for the form's other methods.
                        int rowNr = dgvItems.FirstFreeRow;
                        activeItemGridRow = rowNr;
                        // Remaining quantity times rate: with 5 and 2 in the two quantity cells,
                        // qty is 3, and at a rate of 40 the amount is 120.
                        double qty = ZenbeVia.General.Val(dgvItemToSplit.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-241154551 + 814166941) ^ 572942628)].FormattedValue.ToString()) - ZenbeVia.General.Val(dgvItemToSplit.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1912518923 ^ -1912583875)].FormattedValue.ToString());
                        double amount = qty * ZenbeVia.General.Val(dgvItemToSplit.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799312288 ^ 640008626 ^ -1293648548)].Value.ToString());

                        // The serial cell is the zero-based row index plus one, so a first free
                        // row of 0 is numbered "1".
                        dgvItems.Rows[rowNr].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-775750605 << 1 ^ -1551511564)].Value = (rowNr + 1).ToString();
                        dgvItems.Rows[rowNr].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-201448498 ^ -201418330)].Value = dgvItemToSplit.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1476130512 ^ 1476065636)].Value.ToString();
                        dgvItems.Rows[rowNr].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(589326010 ^ 589325444)].Value = qty.ToString();
                        dgvItems.Rows[rowNr].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-865793145 << 6 ^ 423784900)].Value = dgvItemToSplit.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(171353070 ^ 171422560)].Value.ToString();
                        // Amount is stored as a double, while quantity was stored as its string
                        // form.
                        dgvItems.Rows[rowNr].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1579114095)].Value = amount;
                        dgvItems.Rows[rowNr].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-488717344 ^ 488717825)].Value = dgvItemToSplit.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-140861387 >> 6 ^ -2131422)].Value.ToString();
                        dgvItems.Rows[rowNr].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1486004615 ^ -1486005199)].Value = dgvItemToSplit.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-541114197 >> 3 ^ -67700513)].Value.ToString();
                        dgvItems.Rows[rowNr].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-670620116 - 474158460) ^ -1144778050)].Value = dgvItemToSplit.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1404244029 - 549149581) ^ -1953463074)].Value.ToString();
                        // Totals are recalculated after every appended row, not once after the
                        // loop.
                        CalculateTotal();
                        #endregion
                    }
                    else
                    {
                        #region Split
                        // Convert.ToString turns a null cell value into an empty string, so rows
                        // with a null or empty value here are skipped instead of throwing.
                        if (Convert.ToString(dgvItemToSplit.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(828087305 ^ 828019649)].Value) != "")
                        {
                            int rowNr = dgvItems.FirstFreeRow;
                            activeItemGridRow = rowNr;
                            // In split mode the quantity is taken as it stands, with no
                            // subtraction.
                            double qty = ZenbeVia.General.Val(dgvItemToSplit.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(430246505 ^ 430179745)].FormattedValue.ToString());
                            double amount = qty * ZenbeVia.General.Val(dgvItemToSplit.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -534194424)].Value.ToString());

                            dgvItems.Rows[rowNr].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1641914110 ^ -1641916784)].Value = (rowNr + 1).ToString();
                            dgvItems.Rows[rowNr].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(589326010 ^ 589356242)].Value = dgvItemToSplit.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1836708254)].Value.ToString();
                            dgvItems.Rows[rowNr].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-428631740 ^ -428631174)].Value = qty.ToString();
                            dgvItems.Rows[rowNr].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1702122673 ^ -1702151349)].Value = dgvItemToSplit.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~502274519 ^ -502335834)].Value.ToString();
                            dgvItems.Rows[rowNr].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1420993334 ^ 1420992148)].Value = amount;
                            dgvItems.Rows[rowNr].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1752423660 ^ -1752424182)].Value = dgvItemToSplit.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(950252731 >> 5 ^ 29625607)].Value.ToString();
                            dgvItems.Rows[rowNr].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1389269056 ^ 1389269512)].Value = dgvItemToSplit.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-670620116 - 474158460) ^ -1144717190)].Value.ToString();
                            dgvItems.Rows[rowNr].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~502274519 ^ -502275034)].Value = dgvItemToSplit.Rows[rowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(583994467 ^ 583933067)].Value.ToString();
                            CalculateTotal();
                        }
                        #endregion
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // An exception ends the load, and rows already appended to dgvItems stay in the
                // grid.
                return;
            }
        }

        #endregion

        /// <summary>
        /// Advances to the next seat and wraps from the last entry to the first, so with three
        /// seats index 2 goes to 0.
        /// </summary>
        private void btnPndngOrdrNextSeat_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty list, SelectedIndex -1 equals Count - 1, so index 0 is tried; that
                // throws and the catch returns.
                if (cbPendingOrdrTableSeats.SelectedIndex == (cbPendingOrdrTableSeats.Items.Count - 1))
                {
                    cbPendingOrdrTableSeats.SelectedIndex = 0;
                }
                else
                {
                    cbPendingOrdrTableSeats.SelectedIndex = cbPendingOrdrTableSeats.SelectedIndex + 1;
                }

                // A changed SelectedIndex also raises SelectedIndexChanged, which loads the same
                // items, so the seat's items are loaded by the event and again here.
                LoadPendingOrderItemsByTableAndSeat();
            }
            catch (Exception exc)
            {
                return;
            }
        }

        /// <summary>
        /// Also fires on programmatic changes, such as the reset to -1 in the token grid click
        /// handler.
        /// </summary>
        private void cbPendingOrdrTableSeats_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadPendingOrderItemsByTableAndSeat();
        }

        /// <summary>
        /// Switches to billing first, then loads the pending order's items and header, and finally
        /// hides the pending order form if it is open.
        /// </summary>
        private void btnLoadPendingOrdrItems_Click(object sender, EventArgs e)
        {
            btnBilling_Click(null, null);

            LoadPendigOrderItemAndMasterDetailsForBilling();

            if (frmPendingOrder.Visible)
            {
                frmPendingOrder.Hide();
            }
        }

        private void dgvPendingOrderTokens_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clearing the seat selection before the items raises the change handler once more
                // if a seat was selected.
                cbPendingOrdrTableSeats.SelectedIndex = -1;
                cbPendingOrdrTableSeats.Items.Clear();
                // The token is read from the grid's current row; a missing row or a null cell
                // throws, and the catch returns without loading.
                pendingOrderToken = dgvPendingOrderTokens.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590240506)].Value.ToString();
                LoadPendingOrderItemsByTokenNumber();
            }
            catch (Exception exc)
            {
                return;
            }

        }

        private void txtTaxPercentage_TextChanged(object sender, EventArgs e)
        {
        }


        private void txtTaxValue_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On Enter, converts the entered tax value into a percentage of the grid's summary total:
        /// a tax of 18 on a total of 200 gives 9.
        /// </summary>
        private void txtTaxValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                double TotalAmount = General.Val(dgvItems.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1662962619 ^ -1662973465)));
                // With a zero total the division is skipped, so the percentage is left as it was
                // instead of becoming infinite or NaN.
                if (TotalAmount != 0)
                {
                    txtTaxPercentage.Text = ((General.Val(txtTaxValue.Text) / TotalAmount) * 100).ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-479540206 ^ 1938327752 ^ -1864147282));
                }
            }
        }


        /// <summary>
        /// Rebuilds the table buttons for the chosen price category; a cleared selection (-1)
        /// leaves the current tables as they are.
        /// </summary>
        private void cbPriceCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPriceCategory.SelectedIndex != -1)
            {
                try
                {
                    DataTable tblTable = GetTableListDetails(Convert.ToInt32(cbPriceCategory.SelectedValue));
                    GenerateTables(tblTable);
                }
                catch (Exception ex)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Invoice vouchers are refused with a message, and only a saved record (ID above zero) is
        /// deleted, after the user confirms.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (IsInvoiceVoucher)
            {
                General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1229278081 ^ -1229217105), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (InvTransMasterID > 0)
            {
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    // The modification dialog runs only when a supervisor password is set; it gets
                    // txtRemarks by ref, and the delete stops unless IsAuthorisedtoModify is true
                    // after the dialog closes.
                    if (Settings.AccountsSettings.SupervisorPassword != "")
                    {
                        frmModificationDetails frm = new frmModificationDetails(this, ref txtRemarks);
                        frm.ShowDialog();
                        if (!IsAuthorisedtoModify)
                        {
                            return;
                        }
                    }
                    // Delete and action log run between BeginTrans and CommitTrans; if
                    // DeleteInvTransaction returns false, the transaction is rolled back and the
                    // form keeps its data.
                    DB.BeginTrans("");
                    if (DeleteInvTransaction())
                    {
                        // The log entry joins the voucher type, form type, prefix and bill number,
                        // and is written before the commit.
                        General.SaveUserActions(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1070534258 ^ 1070470394) + VOUCHERTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-775750605 << 1 ^ -1551509292) + FORMTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-654843837 - -13757856) ^ -641077935) + VOUCHERPREFIX + txtBillNum.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1732983121 ^ -1733002703), FormCode, "");
                        DB.CommitTrans();
                        // Kitchen reprint and clearing happen only after a successful commit; the
                        // reprint comes first, while the form still holds the deleted bill.
                        PrintModifiedBillsInKitchen(InvTransMasterID);
                        ClearControls(true, true);
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
            }
        }

        /// <summary>
        /// Acts only for one voucher type and asks the user first, with No as the default button.
        /// </summary>
        private void PrintModifiedBillsInKitchen(long InvTransactionMasterID)
        {
            if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-392686511 ^ -1149571430 ^ 1407372625))
            {
                if (General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(586915885 ^ 586881895), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1456673748 ^ -1456711804), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The two print paths are independent: each needs print-after-save checked
                    // plus its own setting flag, so either, both or neither may run.
                    if (chkPrintAfterSave.Checked && PrintKOTFromOrder) InsertKitchenPrint(InvTransMasterID, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-887603307 + 7469695) ^ -880115252));
                    if (chkPrintAfterSave.Checked && PrintKitchenWiseFromOrder) PrintSOKitchenWise(InvTransMasterID, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211074905 ^ -1211052673));
                }
            }
        }

        /// <summary>
        /// Builds a master record holding only the ID and the edit remarks, and returns the result
        /// of Delete; any exception returns false, which makes the caller roll back.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster InvMaster = new InventoryTransactionMaster();
                InvMaster.InvTransactionMasterID = InvTransMasterID;
                InvMaster.EditRemarks = txtRemarks.Text;
                if (InvMaster.Delete()) return true; else return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        private void gpbTables_Enter(object sender, EventArgs e)
        {

        }

        private void btnBackSpaceTbBill_Click_1(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// This loop never ends by itself and sleeps between passes, so it must run on a background
        /// thread. An exception in one pass is swallowed and polling carries on.
        /// </summary>
        private void DoKitchenPrint()
        {
            DataSet Print = new DataSet();
            try
            {
                while (true)
                {
                    try
                    {
                    // The stored procedure gets a single parameter, the current branch ID.
                    object[,] ProcParams = { { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-688305429 << 5 ^ -550940132), General.BRANCHID } };
                    Print = DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-513597112 ^ -513655920), ProcParams);
                    if (Print.Tables.Count > 0)
                    {
                        if (Print.Tables[0].Rows.Count > 0)
                        {
                            long id;
                            string cat, countertype;
                            // For each returned row, the ID, category and counter type are read
                            // and a KitchenPrint object is built from them; the instance is not
                            // kept.
                            for (int i = 0; i < Print.Tables[0].Rows.Count; i++)
                            {
                                id = Convert.ToInt64(Print.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-863008554 ^ 862998179)].ToString());
                                cat = Print.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799312288 ^ 640008626 ^ -1293572404)].ToString();
                                countertype = Print.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-241154551 + 814166941) ^ 572940966)].ToString();
                                new JalroNia.General.KitchenPrint(id, cat, countertype);
                                // Rows of one category also build a PrintTrans for the same ID,
                                // after a further 1.5 second pause.
                                if (cat == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 835559697))
                                {
                                    System.Threading.Thread.Sleep(1500);
                                    new JalroNia.Accounts.Transactions.PrintTrans(id, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(365154630 ^ 365087314), countertype, true, false, System.DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false, 0);
                                }
                                // Rows are spaced 1.5 seconds apart, so a pass with two rows, one
                                // of them in the extra category, waits 4.5 seconds plus 3 seconds
                                // before the next poll.
                                System.Threading.Thread.Sleep(1500);
                            }
                        }
                    }
                    }
                    catch (Exception ex)
                    {
                    }
                    // The 3 second pause follows every pass, including passes that found nothing
                    // or threw.
                    System.Threading.Thread.Sleep(3000);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The up/down control's down click replays a Down key on the bill number box, so it
        /// navigates exactly like the keyboard.
        /// </summary>
        private void upDownBtn_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtBillNum_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception exc)
            {
                return;
            }
        }

        /// <summary>
        /// Same as the down click, but sends an Up key.
        /// </summary>
        private void upDownBtn_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtBillNum_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception exc)
            {
                return;
            }
        }

        /// <summary>
        /// Both branches switch the same set of customer and order fields, so any field added to
        /// one branch must also be added to the other to keep them in step.
        /// </summary>
        private void chkMore_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMore.Checked == true)
            {
                lblPriceCategory.Visible = true;
                cbPriceCategory.Visible = true;
                lblNoGst.Visible = true;
                txtNoOfGuests.Visible = true;
                chkGuest.Visible = true;
                cbParty.Visible = true;
                btnPartySearch.Visible = true;
                lblWaiter.Visible = true;
                cbwaiter.Visible = true;

                lblPlaces.Visible = true;

                txtNameTbBill.Visible = true;
                lblMobile.Visible = true;
                txtMobileNo.Visible = true;
                lblRemarks.Visible = txtRemarks.Visible = true;
                lblAddress.Visible = txtAddress.Visible = true;



            }
            else
            {
                lblPriceCategory.Visible = false;
                cbPriceCategory.Visible = false;
                lblNoGst.Visible = false;
                txtNoOfGuests.Visible = false;
                chkGuest.Visible = false;
                cbParty.Visible = false;
                btnPartySearch.Visible = false;
                lblWaiter.Visible = false;
                cbwaiter.Visible = false;

                lblPlaces.Visible = false;

                txtNameTbBill.Visible = false;
                lblMobile.Visible = false;
                txtMobileNo.Visible = false;
                lblRemarks.Visible = txtRemarks.Visible = false;
                lblAddress.Visible = txtAddress.Visible = false;



            }
        }

        private void pnlKeyboard_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Sends an Up key to the bill number box, so the button and the keyboard share one
        /// navigation path.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            try
            {
                txtBillNum_KeyUp(sender, new KeyEventArgs(Keys.Up));

            }
            catch (Exception exc)
            {
                return;
            }
        }

        /// <summary>
        /// Sends a Down key to the bill number box, matching the keyboard.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                txtBillNum_KeyUp(sender, new KeyEventArgs(Keys.Down));
            }
            catch (Exception exc)
            {
                return;
            }
        }

        private void btnAllProductTbBill_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// When checked, assigns a fixed seat, marks the seat as selected and copies the token
        /// number; RefreshSeats runs whether the box was checked or unchecked.
        /// </summary>
        private void chkAutoSeatSelect_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoSeatSelect.Checked)
            {
                //Autoseat Selection
                SeatNo = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(187601191 >> 3 ^ 23446802);
                IsSeatSelected = true;
                txtSeatNo.Text = SeatNo;
                lblSelectedSeat.Text = SeatNo;

                txtTokenNo.Text = txtTokenNostoSet.Text;
                // Since IsSeatSelected was just set, this depends only on IsTableSelected: if a
                // table is already chosen, both flags and the loaded state are reset and the table
                // form is closed.
                if ((IsSeatSelected == true) && (IsTableSelected == true))
                {
                    IsTableSelected = false;
                    IsSeatSelected = false;
                    isTableLoaded = false;
                    lblSelectedSeat.Text = "";
                    frmTable.Close();
                }
            }
            RefreshSeats();
        }

        /// <summary>
        /// Leaves the item and group panels with vertical scrolling only: for each panel,
        /// AutoScroll is turned off, the horizontal bar is disabled, hidden and given a maximum of
        /// 0, and AutoScroll is then turned back on.
        /// </summary>
        private void SetScrolling()
        {
            //ItemsPanel
            pnlItem.AutoScroll = false;
            pnlItem.HorizontalScroll.Enabled = false;
            pnlItem.HorizontalScroll.Visible = false;
            pnlItem.HorizontalScroll.Maximum = 0;
            pnlItem.AutoScroll = true;
            //Group Panel
            pnlGroup.AutoScroll = false;
            pnlGroup.HorizontalScroll.Enabled = false;
            pnlGroup.HorizontalScroll.Visible = false;
            pnlGroup.HorizontalScroll.Maximum = 0;
            pnlGroup.AutoScroll = true;
        }

    }
}
