/*
 * Validates, saves, deletes and browses opening-stock inventory vouchers entered in the
 * dgvInventory grid. A save runs btnSave_Click, then ValidateControls, then a database
 * transaction, then Save. Save writes the header through SaveInvTranMaster and then each grid row
 * through SaveInvTransDetails. The transaction is committed only when a positive master ID comes
 * back; otherwise it is rolled back and any text gathered in Msg is shown. The handlers share form
 * state: isEdit decides whether the header reuses InvTransMasterID, and Msg collects save errors.
 * ClearControls returns all of this to a blank new voucher. The remaining handlers scroll and edit
 * the grid, step through voucher numbers and open the product serial form.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmOpeningStock : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Checks run in order: date, then warehouse, then grid rows. The first failure shows its
        /// message and returns false. Rows before FirstFreeRow must carry a nonzero quantity, and
        /// every row from FirstFreeRow onward must have an empty Qty cell.
        /// </summary>
        private bool ValidateControls()
        {
            // A zero result from ValiddateTransactionDate is treated as a date outside the current
            // financial period.
            if (General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
            {
                General.ShowMessageBox("TRANSACTION DATE IS NOT IN THE FINANCIAL PERIOD", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }

            // SelectedIndex -1 means no warehouse is picked, and this is checked whether or not
            // warehouses are maintained.
            if (cbWarehouse.SelectedIndex == -1)
            {
                General.ShowMessageBox("SELECT THE RESPECTIVE WAREHOUSE", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }

            // FirstFreeRow is used as the count of filled rows. For example, with FirstFreeRow 3,
            // rows 0 to 2 are checked and a failure reports line i+1, so 1 to 3.
            int NRow = dgvInventory.FirstFreeRow;
            for (int i = 0; i < NRow; i++)
            {
                // General.Val turns the formatted cell text into a number, so a blank cell and a
                // typed 0 both fail here.
                if (General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()) == 0)
                {                   
                        General.ShowMessageBox("ENTER THE QUANTITY FOR THE LINE: " + (i + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return false;                   
                }
            }

            // Any text in Qty below the filled block means the block has a gap. The message names
            // NRow+1, the first free line, rather than the index i where the text was found.
            for (int i = NRow; i < dgvInventory.Rows.Count; i++)
            {
                if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() != "")
                {
                    General.ShowMessageBox("INCONSISTANCY IN THE DATA IN LINE: " + (NRow + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }                     

            return true;
        }

        /// <summary>
        /// Returns the saved master ID on success. It returns 0 when a header failure is recorded
        /// in Msg, and -1 when the header ID is not positive or the detail save does not return a
        /// positive value. The caller commits only on a positive result. An empty grid passes
        /// validation, gets 0 from SaveInvTransDetails and so yields -1.
        /// </summary>
        private long Save()
        {
            
            long ReturnValue = -1;
            long returnInvTransMasterID = 0;
            returnInvTransMasterID = SaveInvTranMaster();
            // The non-short-circuit & still gives a plain AND. This branch fires only when the
            // header returned 0 and DBConnectionCloseCount is positive.
            if ((returnInvTransMasterID == 0) & (ZenbeVia.DB.DBConnectionCloseCount > 0))
            {
                Msg = Msg + "Error in saving Header" + Environment.NewLine;
                return 0;
            }

            // When editing, any zero header result is reported. A new voucher whose header
            // returned 0 with a zero close count falls through to -1 with no message.
            if ((isEdit == true) & (returnInvTransMasterID == 0))
            {
                Msg = Msg + "Error in saving Header New" + Environment.NewLine;
                return 0;
            }

            if (returnInvTransMasterID > 0)
            {
                if (SaveInvTransDetails(returnInvTransMasterID) > 0)
                {
                    ReturnValue = returnInvTransMasterID;
                }
            }            
            return ReturnValue;
        }

        /// <summary>
        /// Fills a new InventoryTransactionMaster from the form controls and fixed defaults, then
        /// returns the SaveMaster result. Any exception while building or saving is swallowed and
        /// gives 0, which Save treats as a header failure.
        /// </summary>
        private long SaveInvTranMaster()
        {            
            long ReturnValue = 0;            
            IxdeNex.Transaction.InventoryTransactionMaster invTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();


            try
            {

                // ID 0 makes SaveMaster create a new header. In edit mode the ID loaded into
                // InvTransMasterID is reused.
                if (!isEdit)                
                    invTransMaster.InvTransactionMasterID = 0;
                else
                    invTransMaster.InvTransactionMasterID = InvTransMasterID;

                invTransMaster.TransactionDate = dtpTransDate.Value;
                invTransMaster.ActiveStatus = true;
                invTransMaster.Address4 = invTransMaster.Address3 = invTransMaster.Address2 = invTransMaster.Address1 = "";
                invTransMaster.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                invTransMaster.AdjustMentType = "AMOUNT";               
                invTransMaster.Amount = 0;               
                invTransMaster.BillDiscount = (General.Val(txtBillDiscount.Text));                
                invTransMaster.CashReceived = invTransMaster.CashReturned = 0;
                invTransMaster.PartyName = "";              
                invTransMaster.DeliveryDate = dtpTransDate.Value.Date;
                invTransMaster.DeliveryDate = dtpOpDate.Value.Date;
                // Convert.ToInt64 on a null SelectedValue gives 0, so having no employee selected
                // stores 0 rather than throwing.
                invTransMaster.DeliveryManID = Convert.ToInt64(cbEmployee.SelectedValue);
                invTransMaster.DeliveryNoteNumber = "";
                invTransMaster.DespatchDocumentNumber = "";
                invTransMaster.DriverID = invTransMaster.DeliveryManID;
                invTransMaster.DueDays = 0;               
                invTransMaster.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                invTransMaster.EmployeeIncentive = 0;
                invTransMaster.GatePassNo = "";
                // The inventory ledger comes from the defaultPurchaseAccount setting, not from any
                // control on this form.
                invTransMaster.InventoryLedgerID = (Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount));
                invTransMaster.LedgerID = 0;                
                invTransMaster.OrderNumber =0;
                invTransMaster.PurchaseInvoiceNumber = "";                
                invTransMaster.QuotationNumber = 0;
                invTransMaster.ReferalAgentID = 0;
                invTransMaster.Remarks = (txtRemarks.Text);               
                invTransMaster.RoundAmount = 0;
                invTransMaster.SalesManID = invTransMaster.EmployeeID;
                invTransMaster.EmployeeIncentive = 0;

                invTransMaster.DueDate = dtpTransDate.Value;
                invTransMaster.OrderDate = dtpTransDate.Value;
                invTransMaster.PurchaseInvoiceDate = dtpOpDate.Value;
                invTransMaster.QuotationDate = dtpTransDate.Value;
                invTransMaster.DespatchDate = dtpOpDate.Value;                

                // Prefixing "0" lets an empty or null selection parse as 0. For example, ""
                // becomes "0" and gives 0, while "5" becomes "05" and gives 5.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                    invTransMaster.ToWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                else
                    invTransMaster.FromWarehouseID = 1;
                invTransMaster.DespatchDocumentNumber = "";

                // The voucher is identified by the prefix and number text boxes plus the FORMTYPE
                // and VOUCHERTYPE values of this form.
                invTransMaster.VoucherNumber = txtVrNumber.Text;
                invTransMaster.VoucherPrefix = txtVrPrefix.Text;
                invTransMaster.VoucherForm = FORMTYPE;
                invTransMaster.VoucherType = VOUCHERTYPE;

                // Header totals come from CalculateColumnSum over the grid columns. Tax and grand
                // total are read back from the labels that CalculateTotal fills.
                invTransMaster.TotalGross = (dgvInventory.CalculateColumnSum("GrossValue"));
                invTransMaster.TotalDiscount = (dgvInventory.CalculateColumnSum("DiscountPer"));

                invTransMaster.VatAmount = General.Val(lblTotTax.Text);

                invTransMaster.TotalGross = (dgvInventory.CalculateColumnSum("GrossValue"));
                invTransMaster.GrandTotal = General.Val(lblGrandTotal.Text);

                // General.FINANCIALYEARID is narrowed to int for the header.
                invTransMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                ReturnValue = invTransMaster.SaveMaster();
            }
            catch (Exception)
            {
                ReturnValue = 0;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Walks the grid from the top, reusing one details object that carries the master ID and
        /// voucher type. It stops at the first row with an empty ProductBatchID. For each row it
        /// calls ResetProductQuantity and then SaveDetails. It returns the last SaveDetails result,
        /// or 0 after appending the 1-based failing line to Msg.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long ReturnValue = 0;           
            IxdeNex.Transaction.InventoryTransactionsDetails invTransDetails = new IxdeNex.Transaction.InventoryTransactionsDetails();            
            invTransDetails.InvTransactionMasterID = MasterID;
            invTransDetails.VoucherType = VOUCHERTYPE;

            pb1.Visible = true;
            // A Maximum of Count-1 matches the highest index i that the loop writes into
            // pb1.Value.
            pb1.Maximum = dgvInventory.Rows.Count - 1;
			for (int i = 0; i < dgvInventory.Rows.Count; i++)
			{

				// The first blank batch cell ends the walk, so rows below it are never saved.
				if (dgvInventory.Rows[i].Cells["ProductBatchID"].FormattedValue.ToString() == "")
				{
					break;
				}

				// Once the batch cell has text, the batch, product and unit cells are read through
				// Value, so these are expected to hold parseable IDs.
				invTransDetails.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
				invTransDetails.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
				invTransDetails.Quantity = (General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString()));
				// The "0" prefix makes a blank QtyInNumbers cell parse as 0.
				invTransDetails.QtyInNumbers =  Convert.ToInt64("0" + (dgvInventory.Rows[i].Cells["QtyInNumbers"].FormattedValue.ToString()));
				invTransDetails.UnitPrice = 0;
				invTransDetails.UnitID = 1;
				invTransDetails.DiscountPer1 = 0;
				invTransDetails.DiscountAmt1 = 0;
				invTransDetails.CostPerItem = (General.Val(dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString()));
				invTransDetails.UnitPrice = (Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString()));
				invTransDetails.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
				invTransDetails.VatPercentage = 0;
				invTransDetails.TotalVatAmount = 0;

				// The chained assignment stores the same NetValue cell amount in NetValue,
				// NetAmount and GrossValue.
				invTransDetails.GrossValue = invTransDetails.NetAmount = invTransDetails.NetValue = General.Val("0" + dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());

				invTransDetails.InvStatus = "";
				invTransDetails.MarginPer = 0;
				invTransDetails.StdSalesPrice = (Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["VatAmount"].FormattedValue.ToString()));
				invTransDetails.Specification = "";
				invTransDetails.CostPerItem = 0;
				invTransDetails.TotalProfit = 0;
				invTransDetails.BarcodeQty = 0;
				invTransDetails.ProductDescription = (dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString());

				// The same warehouse rule as the header applies: the selected warehouse when
				// warehouses are maintained, otherwise warehouse 1.
				if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
					invTransDetails.WareHouseID = (Convert.ToInt64("0" + cbWarehouse.SelectedValue));
				else
					invTransDetails.WareHouseID = 1;

                // The stored procedure runs for each batch before its detail row is saved, inside
                // the transaction opened by btnSave_Click.
                ResetProductQuantity(invTransDetails.ProductBatchID);

				ReturnValue = (invTransDetails.SaveDetails());

				// With |, both tests are evaluated. A zero save result or a positive close count
				// aborts the remaining rows, and the caller rolls back.
				if ((ReturnValue == 0) | (ZenbeVia.DB.DBConnectionCloseCount > 0))
				{
					Msg = Msg + "Error in line: " + (i + 1);
					return 0;
				}
                pb1.Value = i;
            }
            pb1.Visible = false;

            return ReturnValue;
        }
        /// <summary>
        /// Calls the UpdateProductQtyFromInvTransaction stored procedure for one batch in the
        /// current branch and converts its scalar result to int.
        /// </summary>
        private void ResetProductQuantity(long BatchID)
        {
            // Parameters are passed as name/value pairs in a two-dimensional object array.
            object[,] ParameterValues ={
                        {"@BatchID", BatchID },
                        {"@BranchID", General.BRANCHID}
            };

            int il = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("UpdateProductQtyFromInvTransaction", ParameterValues));
        }

        /// <summary>
        /// Resets the form to a blank new voucher. It zeroes InvTransMasterID and Msg, sets both
        /// dates to the start of the financial period, sets totals to "0.00", empties the grid,
        /// disables the action buttons and leaves edit mode.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            InvTransMasterID = 0;
            // The grid is scrolled back to the top before it is cleared.
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            Msg = "";
            txtRemarks.Text = "";
            dtpTransDate.Value = ZenbeVia.General.FINANCIALPERIODFROM;
            dtpOpDate.Value = ZenbeVia.General.FINANCIALPERIODFROM;

            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.00";
            lblGrandTotal.Text = "0.00";
            dgvInventory.ClearGridView();

            //Disable the Controls           
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            EnableControls();
            // After clearing, focus goes to the first writable column of row 0 so entry starts at
            // the top.
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];

            isEdit = false;


            pb1.Visible = false;
            pb1.Value = 0;
        }

        /// <summary>
        /// Validation runs before BeginTrans, so bad input never opens a transaction. If the
        /// transaction cannot start, the user is told and nothing is saved.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidateControls())
                return;

            if (!ZenbeVia.DB.BeginTrans(""))
            {
                General.ShowMessageBox("Cannot begin transaction", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return;
            }

            // Msg is emptied here so the message shown after a rollback holds only errors from
            // this attempt.
            Msg = "";
            long ReturnValue;
            ReturnValue = Save();
            if (ReturnValue > 0)
            {
                // The audit entry is written only after a successful commit. For a new voucher,
                // its details are read back by the returned master ID. For an edit, the entry is
                // built from the type, form, prefix and number.
                if (ZenbeVia.DB.CommitTrans())
                {
                    if (!isEdit)
                    {
                        IxdeNex.Transaction.InventoryTransactionMaster ivtr = new IxdeNex.Transaction.InventoryTransactionMaster();
                        string Details = ivtr.SelectVoucherDetailsByInvMasterID(ReturnValue);
                        General.SaveUserActions("Added OP: " + Details, "Business Transaction", FormCode);
                    }
                    else
                        General.SaveUserActions("Updated Op: " + VOUCHERTYPE + ", " + FORMTYPE + ", " + txtVrPrefix.Text + txtVrNumber.Text, "Business Transaction", FormCode, txtVrPrefix.Text + txtVrNumber.Text);

                    // Printing uses the returned master ID and happens before the form is cleared.
                    if (chkPrintAfterSave.Checked)
                        PrintVoucher(ReturnValue);

                    ClearControls();
                    isInvokingTrans = false;

                    // GetNextVrNo runs after ClearControls so the cleared form shows the next
                    // voucher number.
                    GetNextVrNo();
                    isEdit = false;
                }
                else
                {
                    // A failed commit is rolled back, and Msg is shown only if a save step wrote
                    // to it.
                    ZenbeVia.DB.RollbackTrans();
                    if (Msg != "")
                        General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                }


            }
            else
            {
                // Save returned 0 or -1, so all header and detail writes are undone.
                ZenbeVia.DB.RollbackTrans();
                if (Msg != "")
                    General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        /// <summary>
        /// Down steps back one voucher but never below 1. For example, 5 becomes 4 and voucher 4 is
        /// loaded, while 1 stays unchanged. Up steps forward with no upper limit. Return loads the
        /// number as typed.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    {
                        if (General.Val(txtVrNumber.Text) > 1)
                        {
                            txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                            try
                            {
                                // Load errors are ignored, so the number box keeps its new value
                                // even if nothing was loaded.
                                LoadInvTransMaster();
                            }
                            catch (Exception)
                            {
                            }
                        }
                        break;
                    }
                case Keys.Up:
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                        try
                        {
                            LoadInvTransMaster();
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    }
                case Keys.Return:
                    {
                        LoadInvTransMaster();
                        break;
                    }
            }
        }

        /// <summary>
        /// The spin buttons reuse the key handler by passing it a synthetic Down or Up key event.
        /// </summary>
        private void Updwnbtn_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Same pattern as the down button, using a synthetic Up key. Any exception from the
        /// handler is ignored.
        /// </summary>
        private void Updwnbtn_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Setting isEdit makes Save reuse InvTransMasterID. Save is enabled only when the user
        /// holds the add right for FormCode, and the other actions stay disabled while editing.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            isEdit = true;
            EnableControls();
            if(ZenbeVia.UserRights.HasAddRight(FormCode))
            btnSave.Enabled = true;

            btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
        }

        /// <summary>
        /// Confirmation is asked only when the grand total is nonzero. GetNextVrNo runs even when
        /// the user answers No.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (General.Val(lblGrandTotal.Text) != 0)
            {
                if (ZenbeVia.General.ShowMessageBox("Do you want to clear?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == System.Windows.Forms.DialogResult.Yes)
                {
                    ClearControls();
                    isInvokingTrans = false;
                }
            }
            else
            {
                ClearControls();
                isInvokingTrans = false;
            }
            GetNextVrNo();
        }

        /// <summary>
        /// Loads the temporarily saved transaction for this voucher type and form into the grid,
        /// recalculates totals and hides txtData. Any exception is ignored.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                CalculateTotal();
                txtData.Visible = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The current row's index is passed to DeleteRow. With no current row the exception is
        /// swallowed.
        /// </summary>
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Removing a row and then appending one blank row keeps the row count the same. Header
        /// numbers are rewritten from the removed index down to the first row with an empty
        /// RowCount. For example, deleting index 1 of four filled rows renumbers indexes 1 and 2 as
        /// "2" and "3", and the loop stops at index 3.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["RowCount"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    else
                        dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // ShowAutoSummary is turned on only while the summary and totals are recalculated.
                // Once it is off again, CellValueChanged skips CalculateRowAmount until btnRefresh
                // turns it back on.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Reloads the product table, warehouses and employees, resets both dates to the period
        /// start, and turns on ShowAutoSummary so cell edits recalculate row amounts.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {            
            dtItemMaster = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactions();
            cbWarehouse.RefreshWarehouse(true);
            cbEmployee.RefreshEmployees();
            dtpOpDate.Value = dtpTransDate.Value = ZenbeVia.General.FINANCIALPERIODFROM;
            dgvInventory.ShowAutoSummary = true;
        }

        /// <summary>
        /// After confirmation, the delete runs in its own transaction. The audit entry is written
        /// before CommitTrans, and the form is cleared only on success. A failed delete is rolled
        /// back without a message.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
            {
                if (!ZenbeVia.DB.BeginTrans(""))
                {
                    General.ShowMessageBox("Cannot begin transaction", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return;
                }


                if (DeleteInvTransaction())
                {
                    General.SaveUserActions("Deleted OP: " + VOUCHERTYPE + ", " + FORMTYPE + ", " + txtVrPrefix.Text + txtVrNumber.Text, "Business Transaction", FormCode, txtVrPrefix.Text + txtVrNumber.Text);
                    ZenbeVia.DB.CommitTrans();
                    ClearControls();
                }
                else
                    ZenbeVia.DB.RollbackTrans();
            }
        }

        /// <summary>
        /// Deletes the header identified by InvTransMasterID and reports success as a bool. Any
        /// exception gives false.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster invTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                invTransMaster.InvTransactionMasterID = InvTransMasterID;
                if (invTransMaster.Delete())
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }

        }

        private void Updwnbtn_Scroll(object sender, ScrollEventArgs e)
        {

        }

        /// <summary>
        /// Row amounts are recalculated only while ShowAutoSummary is on.
        /// </summary>
        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {            
            if (dgvInventory.ShowAutoSummary)
                CalculateRowAmount();
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Scrolls the grid up one row, stopping at the top.
        /// </summary>
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        /// <summary>
        /// Scrolling down stops once the top displayed row reaches FirstFreeRow. For example, with
        /// FirstFreeRow 3, index 3 is the furthest the view can start.
        /// </summary>
        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        /// <summary>
        /// ColumnIndex -1 is the row header, so those clicks are ignored. The DELETE column removes
        /// the clicked row, and BatchSerialNo opens the serial form for the current row.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "DELETE")
                {
                    DeleteRow(e.RowIndex);
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "BatchSerialNo")
                {
                    ShowProductSerialForm();

                }
            }
        }

        /// <summary>
        /// The serial count comes from the StdSPrice cell of the current row. The form gets the
        /// grid by reference plus the product, voucher type and master ID, and it is shown modally.
        /// </summary>
        private void ShowProductSerialForm()
        {
            int NoOfSerials = Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells["StdSPrice"].FormattedValue.ToString()));
            Inventory.Masters.frmProductSerials frmPSerials = new JalroNia.Inventory.Masters.frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells["ProductDescription"].FormattedValue.ToString(), NoOfSerials, VOUCHERTYPE, InvTransMasterID);
            frmPSerials.ShowDialog();
        }

         /// <summary>
         /// Pressing Enter in the BatchSerialNo column opens the same serial form as clicking that
         /// cell.
         /// </summary>
         private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
         {
             if (e.KeyCode == Keys.Return)
             {
                 if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "BatchSerialNo")
                 {
                     ShowProductSerialForm();
                 }
             }     
         }
    }
}
