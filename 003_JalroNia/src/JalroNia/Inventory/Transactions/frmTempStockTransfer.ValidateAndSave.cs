/*
 * Checks and saves a stock transfer between two warehouses, then resets the form. btnSave_Click
 * drives the flow: ValidateControls runs first, then DB.BeginTrans opens a transaction. Save then
 * writes the master record through SaveInvTranMaster and one detail record per filled grid row
 * through SaveInvTransDetails, and its result decides between CommitTrans and RollbackTrans. The
 * isEdit flag is set by btnEdit_Click, cleared by ClearControls and after each save, and decides
 * whether the master is sent with ID 0 or with the loaded InvTransMasterID. After a commit the
 * form may print the voucher, logs the action, clears itself and fetches the next voucher number.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmTempStockTransfer : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Copies the chosen batch's ID, description and net value from the batch picker grid into
        /// the current inventory row as formatted text, then loads the rest of the row, returns
        /// focus to the grid and hides the picker.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            // Any exception, such as either grid having no current row, is swallowed, so the
            // picker may stay open with the row only partly filled.
            try
            {
                dgvInventory.CurrentRow.Cells["ProductBatchID"].Value = "" + dgvProductBatches.CurrentRow.Cells["ProductBatchID"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["ProductDescription"].Value = "" + dgvProductBatches.CurrentRow.Cells["ProductDescription"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["NetValue"].Value = "" + dgvProductBatches.CurrentRow.Cells["NetValue"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception)
            {
            }
        }

        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            // Opens the item master form modally; nothing in this handler refreshes the grid or
            // lists once it closes.
            Inventory.Masters.frmItems item = new Masters.frmItems();
            item.ShowDialog();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // On No the form is left exactly as it was.
            if (General.ShowMessageBox("Do you want to clear ?", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
            {
                this.ClearControls();
                // The next voucher number is fetched only when the user answers Yes.
                GetNextVrNo();
            }
        }

        /// <summary>
        /// Resets the form to a blank new voucher. ClearMannualInviceNumber lets a caller keep the
        /// manual invoice number; every call in this file clears it. Because InvTransMasterID goes
        /// to 0 and isEdit to false, the next save sends master ID 0.
        /// </summary>
        private void ClearControls(bool ClearMannualInviceNumber = true)
        {
            if (ClearMannualInviceNumber)txtMannualInvoiceNumber.Text = "";
            InvTransMasterID = 0;
            isInvokingTrans = false;
            // Scrolls back to the top row before the grid is emptied.
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            txtRemarks.Text = "";
            dtpTransDate.Value = General.SoftwareDate;
            dgvInventory.ClearGridView();
            // Save, Edit, Delete and Print are all turned off here; btnEdit_Click is one place
            // that turns Save back on.
            btnSave.Enabled = false;
            lblGrandTotal.Text = "0.00";
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            EnableControls();
            // Puts the cursor in row 0 at the first writable column, which needs the grid to still
            // hold a row after ClearGridView.
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
        }

        /// <summary>
        /// Returns false at the first failed check, after showing a message. The order is: same
        /// warehouses, transaction date, empty grid, zero quantity in any row, zero unit price in
        /// any row (which the user may accept), and, for STKTRANS only, the stock check.
        /// </summary>
        private bool ValidateControls()
        {
            int fr;
            // Rows 0 to fr-1 are checked by every loop below; for example, fr = 3 checks rows 0, 1
            // and 2.
            fr = dgvInventory.FirstFreeRow;

            // The displayed texts are compared, not the selected values, so two warehouses showing
            // the same text count as the same.
            if (cbFromGoDown.Text == cbToGoDown.Text)
            {
                General.ShowMessageBox("From go down and To go down cannot be same", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                cbToGoDown.Select();
                return false;
            }
            else if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                // A result of 0 from ValiddateTransactionDate counts as invalid; no control is
                // focused for this one.
                General.ShowMessageBox("Invalid transaction date", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (dgvInventory.FirstFreeRow == 0)
            {
                // A first free row at index 0 means the grid holds no items.
                General.ShowMessageBox("Please enter atleast one item to save", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else
            {
                for (int icount = 0; icount < fr; icount++)
                {
                    // The cell's formatted text goes through General.Val; any row that evaluates
                    // to 0 rejects the save, and the message shows a 1-based row number.
                    if (General.Val(dgvInventory.Rows[icount].Cells["Qty"].FormattedValue.ToString()) == 0)
                    {
                        General.ShowMessageBox("Enter positive vaule for quantity in row" + (icount + 1) + "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

                for (int icount = 0; icount < fr; icount++)
                {
                    if (General.Val(dgvInventory.Rows[icount].Cells["UnitPrice"].FormattedValue.ToString()) == 0)
                    {
                        // A zero unit price is only a warning. The default button is No, so
                        // pressing Enter cancels the save and moves the cursor to that row's
                        // UnitPrice cell.
                        if (General.ShowMessageBox("Do you want to save for unit price in row" + (icount + 1) + "", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                        {
                            dgvInventory.CurrentCell = dgvInventory["UnitPrice", icount];
                            return false;
                        }
                    }
                }

                //disable negative stock
                if (VOUCHERTYPE == "STKTRANS" && ZenbeVia.Settings.InventorySettings.StockTransferNegativeStock == "Disable Negative Stock")
                {
                    for (int icount = 0; icount < fr; icount++)
                    {
                        // Qty and NosQty are read leniently through General.Val, but ProductID and
                        // UnitID go through Convert.ToInt32. Nothing here catches a failed
                        // conversion, so such an exception leaves btnSave_Click before any
                        // transaction has been started.
                        double availableStock = General.Val(dgvInventory.Rows[icount].Cells["Qty"].FormattedValue);
                        // A new Products object is created for each row to look up how many base
                        // units one of the row's unit holds.
                        double productQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[icount].Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[icount].Cells["UnitID"].Value.ToString()));
                        availableStock = availableStock * productQty;
                        double entryQty = General.Val(dgvInventory.Rows[icount].Cells["NosQty"].FormattedValue);
                        // The check compares the entered Qty, converted to base units,
                        // against the NosQty cell. For example, 3 of a unit worth 12 base
                        // units gives 36, which is rejected when NosQty holds less than 36.
                        if (availableStock > entryQty)
                        {
                            General.ShowMessageBox("Entered quantity is greater than stock availability of the batch in row " + (icount + 1) + ".", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Prints the saved voucher and records the print twice: once as a user action labelled
        /// with the prefix and number, and once as a print detail for the master ID.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
            // Built with the master ID, the voucher type, today's date as a short string and the
            // print-preview check box.
            JalroNia.Accounts.Transactions.PrintTrans objPrint = new Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, "", true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0);
            General.SaveUserActions("Print " + this.VOUCHERTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text + "", "PRINT", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            JalroNia.Accounts.Transactions.PrintTrans objPrintTrans = new Accounts.Transactions.PrintTrans();
            objPrintTrans.InsertInvPrintDetails(InvTransMasterID, 0, DateTime.Today, "Print", "", "");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any non-empty SYNCSTATUS blocks the save, before validation and before a transaction
            // is opened.
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("Sync is running in please wait", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // Validation runs outside the transaction, so a failed check leaves nothing open to
            // roll back.
            if (!ValidateControls()) return;
            // If no transaction can be started, nothing is written and the form keeps its data.
            if (DB.BeginTrans("") == false)
            {
                General.ShowMessageBox("Cannot start transaction", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            if (!isEdit)
            {
                long trno;
                // Save returns the positive master ID only when the master and its details were
                // all written, and -1 otherwise, which leads to a rollback.
                trno = Save();
                if (trno > 0)
                {
                    // If the commit fails, a rollback follows and the form is not cleared, so the
                    // user can try again.
                    if (DB.CommitTrans())
                    {
                        // The new-voucher path logs CREATE before offering to print; the edit path
                        // below offers to print first and then logs UPDATE.
                        General.SaveUserActions("Save " + this.VOUCHERTYPE + "" + txtVrPrefix.Text + txtVrNumber.Text, "CREATE", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                        if (chkPrintAfterSave.Checked)
                        {
                            // Printing is offered only after the commit, so a printed voucher has
                            // already been saved.
                            if (General.ShowMessageBox("Print " + this.Text + "?", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                PrintVoucher(trno);
                            }
                        }
                        // Clearing happens only after a successful commit, which also resets
                        // InvTransMasterID and the manual invoice number.
                        ClearControls(true);
                        GetNextVrNo();
                        isEdit = false;
                        // Only this new-voucher branch resets isStockAlertLoaded, so the reminder
                        // updates in SaveInvTransDetails stop for later saves until something sets
                        // the flag again.
                        isStockAlertLoaded = false;
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }

                }
                else
                {
                    DB.RollbackTrans();
                }
            }
            else
            {
                long trno;
                // Same flow as a new voucher, but SaveInvTranMaster sends the loaded
                // InvTransMasterID because isEdit is true.
                trno = Save();
                if (trno > 0)
                {
                    if (DB.CommitTrans())
                    {
                        if (chkPrintAfterSave.Checked)
                        {
                            if (General.ShowMessageBox("Print " + this.Text + "?", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                PrintVoucher(trno);
                            }
                        }
                        General.SaveUserActions("Amend " + VOUCHERTYPE + txtVrPrefix.Text + txtVrNumber.Text, "UPDATE", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                        ClearControls(true);
                        GetNextVrNo();
                        isEdit = false;
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
                else
                {
                    DB.RollbackTrans();
                }
            }
        }

        /// <summary>
        /// Returns the master ID when both steps succeed, and -1 otherwise. For example, a master
        /// ID of 57 with a positive details result gives 57; a details result of 0 gives -1. An
        /// exception in the detail step is caught here, while the master step catches its own.
        /// Nothing is undone here, as that is left to the caller's transaction.
        /// </summary>
        private long Save()
        {
            long returnvalue = -1;
            long returnID = SaveInvTranMaster();
            // A master result of 0, from a failed save or a caught exception, skips the details
            // entirely.
            if (returnID > 0)
            {
                try
                {
                    if (SaveInvTransDetails(returnID) > 0)
                    {
                        returnvalue = returnID;
                    }
                }
                catch (Exception)
                {
                    returnvalue = -1;
                }
            }
            return returnvalue;
        }

        /// <summary>
        /// Fills a master record from the form, sets the fields a transfer does not use to 0, empty
        /// text or the transaction date, and returns SaveMaster's result. Any exception while
        /// filling or saving gives 0.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long returnvalue = 0;
            IxdeNex.Transaction.InventoryTransactionMaster objinvTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                if (!isEdit)
                {
                    objinvTransactionMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    objinvTransactionMaster.InvTransactionMasterID = InvTransMasterID;
                }
                objinvTransactionMaster.TransactionDate = dtpTransDate.Value;
                objinvTransactionMaster.ActiveStatus = true;
                objinvTransactionMaster.Address4 = objinvTransactionMaster.Address3 = objinvTransactionMaster.Address2 = objinvTransactionMaster.Address1 = "";
                objinvTransactionMaster.AdjustmentAmount = 0;
                objinvTransactionMaster.AdjustMentType = "Add";
                objinvTransactionMaster.CashReceived = objinvTransactionMaster.CashReturned = objinvTransactionMaster.BillDiscount = objinvTransactionMaster.Amount = 0;
                objinvTransactionMaster.PartyName = "";
                objinvTransactionMaster.DeliveryDate = dtpTransDate.Value.Date;
                objinvTransactionMaster.DeliveryManID = 0;
                objinvTransactionMaster.DeliveryNoteNumber = "";
                objinvTransactionMaster.DespatchDocumentNumber = "";
                // DriverID copies DeliveryManID, which is 0 here.
                objinvTransactionMaster.DriverID = objinvTransactionMaster.DeliveryManID;
                objinvTransactionMaster.DueDays = 0;
                objinvTransactionMaster.EmployeeID = 1;
                objinvTransactionMaster.EmployeeIncentive = 0;
                objinvTransactionMaster.GatePassNo = "0";
                objinvTransactionMaster.OrderNumber = objinvTransactionMaster.LedgerID = objinvTransactionMaster.InventoryLedgerID = 0;
                objinvTransactionMaster.PurchaseInvoiceNumber = "";
                objinvTransactionMaster.QuotationNumber = 0;
                objinvTransactionMaster.ReferalAgentID = 0;
                objinvTransactionMaster.Remarks = txtRemarks.Text;
                objinvTransactionMaster.RoundAmount = 0;
                // SalesManID copies the fixed EmployeeID of 1.
                objinvTransactionMaster.SalesManID = objinvTransactionMaster.EmployeeID;
                objinvTransactionMaster.EmployeeIncentive = 0;
                objinvTransactionMaster.DueDate = objinvTransactionMaster.OrderDate = objinvTransactionMaster.PurchaseInvoiceDate = objinvTransactionMaster.QuotationDate = objinvTransactionMaster.DespatchDate = dtpTransDate.Value;
                // A null SelectedValue becomes an empty string, and Convert.ToInt64 throws on
                // that; the catch below then returns 0, so the save fails.
                objinvTransactionMaster.FromWarehouseID = Convert.ToInt64("" + cbFromGoDown.SelectedValue);
                objinvTransactionMaster.ToWarehouseID = Convert.ToInt64("" + cbToGoDown.SelectedValue);
                objinvTransactionMaster.DespatchDocumentNumber = "";
                objinvTransactionMaster.VoucherNumber = txtVrNumber.Text;
                objinvTransactionMaster.VoucherPrefix = txtVrPrefix.Text;
                objinvTransactionMaster.VoucherForm = "";
                objinvTransactionMaster.VoucherType = VOUCHERTYPE;
                objinvTransactionMaster.VatAmount = objinvTransactionMaster.TotalDiscount = 0;
                // The totals come from the label's text through General.Val, so they are only as
                // current as lblGrandTotal.
                objinvTransactionMaster.TotalGross = objinvTransactionMaster.TotalGross = objinvTransactionMaster.GrandTotal = General.Val(lblGrandTotal.Text);
                objinvTransactionMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                objinvTransactionMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
                returnvalue = objinvTransactionMaster.SaveMaster();
            }
            catch (Exception)
            {
                returnvalue = 0;
            }
            return returnvalue;
        }

        /// <summary>
        /// Writes one detail record per grid row, from the top down to the first row with a blank
        /// ProductBatchID. Returns the last SaveDetails result, or 0 when the first row has no
        /// batch, which makes Save fail.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long returnvalue = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails objInvTransDetails = new IxdeNex.Transaction.InventoryTransactionsDetails();
            objInvTransDetails.InvTransactionMasterID = MasterID;
            objInvTransDetails.VoucherType = VOUCHERTYPE;
            for (int icount = 0; icount < dgvInventory.Rows.Count; icount++)
            {
                // Filled rows below a blank batch row are never saved.
                if (dgvInventory.Rows[icount].Cells["ProductBatchID"].FormattedValue.ToString() == "")
                {
                    break;
                }
                objInvTransDetails.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[icount].Cells["ProductBatchID"].Value.ToString());
                objInvTransDetails.ProductID = Convert.ToInt64(dgvInventory.Rows[icount].Cells["ProductID"].Value.ToString());
                objInvTransDetails.Quantity = General.Val(dgvInventory.Rows[icount].Cells["Qty"].FormattedValue.ToString());
                objInvTransDetails.UnitPrice = General.Val(dgvInventory.Rows[icount].Cells["UnitPrice"].FormattedValue.ToString());
                objInvTransDetails.UnitID = Convert.ToInt32(dgvInventory.Rows[icount].Cells["UnitID"].Value.ToString());
                // The "0" prefix turns a blank NosQty into "0", giving 0, while "12" becomes
                // "012", giving 12.
                objInvTransDetails.QtyInNumbers = Convert.ToInt64("0" + dgvInventory.Rows[icount].Cells["NosQty"].FormattedValue.ToString());
                objInvTransDetails.DiscountPer1 = objInvTransDetails.DiscountAmt1 = 0;
                objInvTransDetails.CostPerItem = General.Val(dgvInventory.Rows[icount].Cells["Cost"].FormattedValue.ToString());
                objInvTransDetails.VatPercentage = objInvTransDetails.TotalVatAmount = 0;
                objInvTransDetails.GrossValue = objInvTransDetails.NetAmount = objInvTransDetails.NetValue = General.Val(dgvInventory.Rows[icount].Cells["NetValue"].FormattedValue.ToString());
                objInvTransDetails.InvStatus = "";
                objInvTransDetails.MarginPer = 0;
                objInvTransDetails.MarginAmt = 0;
                objInvTransDetails.StdSalesPrice = General.Val(dgvInventory.Rows[icount].Cells["MRP"].FormattedValue.ToString());
                objInvTransDetails.Specification = "";
                objInvTransDetails.TotalProfit = 0;
                objInvTransDetails.BarcodeQty = 0;
                // Per-row warehouse IDs are set only for these two voucher types; for any other
                // type this method never sets them on the reused object.
                if (VOUCHERTYPE == "STKTRANS" || VOUCHERTYPE == "TEMPSTKTRANS")
                {
                    objInvTransDetails.FromWarehouseID = Convert.ToInt32("" + cbFromGoDown.SelectedValue);
                    objInvTransDetails.ToWarehouseID = Convert.ToInt32("" + cbToGoDown.SelectedValue);
                }
                objInvTransDetails.WareHouseID = 0;
                // The detail's warehouse is From when that box is enabled, else To when that box
                // is enabled, else From.
                if (cbFromGoDown.Enabled) objInvTransDetails.WareHouseID = Convert.ToInt64("" + cbFromGoDown.SelectedValue);
                else if (cbToGoDown.Enabled) objInvTransDetails.WareHouseID = Convert.ToInt64("" + cbToGoDown.SelectedValue);
                else objInvTransDetails.WareHouseID = Convert.ToInt64("" + cbFromGoDown.SelectedValue);
                objInvTransDetails.ProductDescription = dgvInventory.Rows[icount].Cells["ProductDescription"].FormattedValue.ToString();
                objInvTransDetails.ModelNo = dgvInventory.Rows[icount].Cells["PartNumber"].FormattedValue.ToString();
                // The same details object is reused for every row, and each row's fields are
                // overwritten before its save. A row that fails to save stops the loop, and its
                // result is returned so Save fails.
                returnvalue = objInvTransDetails.SaveDetails();
                if (returnvalue <= 0) break;

                // When stock alerts are loaded, both reminder procedures run for each row right
                // after that row saves. ProductCategoryID is one form-level value used for every
                // row.
                if (isStockAlertLoaded)
                {
                    var parameters = new object[,]
                            {
                        { "ProductBatchID", Convert.ToInt64(dgvInventory.Rows[icount].Cells["ProductBatchID"].FormattedValue) }
                        , {"BranchId", General.BRANCHID }
                            };
                    DB.ExecuteNonQuery_SP("spUpdateReminderRemove", parameters);
                    var parameters1 = new object[,]
                    {
                        {"BranchId", General.BRANCHID },
                        {"CategoryID", ProductCategoryID},
                        {"ProductId", Convert.ToInt64(dgvInventory.Rows[icount].Cells["ProductID"].FormattedValue) }
                    };
                    DB.ExecuteNonQuery_SP("spUpdateReminderRemove_ReOrders", parameters1);
                }
            }
            return returnvalue;
        }

        /// <summary>
        /// Puts the loaded voucher into edit mode, so the next save sends InvTransMasterID rather
        /// than 0. Save is enabled only with the form's add right, and Print, Edit and Delete stay
        /// off until a save or a clear.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            isEdit = true;

            EnableControls();
            if (UserRights.HasAddRight(base.FormCode))
                btnSave.Enabled = true;
            btnPrint.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;

        }

        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Recomputes the row amount after every cell validation, so totals follow each edit.
            CalculateRowAmount();
        }



        /// <summary>
        /// Reuses the voucher number key handler by passing it a made-up Down key press; any
        /// exception is swallowed.
        /// </summary>
        private void Updwnbtn_DownClick(object myObject,string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Down));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as the down button, but passes a made-up Up key press to the voucher number
        /// handler.
        /// </summary>
        private void Updwnbtn_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Up));
            }
            catch (Exception)
            {
            }
        }

    }
}
