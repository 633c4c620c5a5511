/*
 * Saves, edits, prints and browses stock-transfer vouchers on the stock transaction form.
 * btnSave_Click opens a database transaction and calls Save. Save writes the master row through
 * SaveInvTranMaster and then one detail row per filled grid line through SaveInvTransDetails, and
 * the transaction is committed or rolled back from the returned id. Failures add text to the
 * shared Msg field, which btnSave_Click clears first and shows after a rollback. The isEdit flag
 * is set by btnEdit_Click and reset after a successful save; it decides whether the master is
 * written with id 0 or with the loaded InvTransMasterID.
 */
using System.Windows.Forms;
using System;
using System.Windows;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Picks the print route from MainSettings.InvoicePrintingStyle and is called with the
        /// master id that Save returned. The exact value "Standard" goes to the DevExpress-based
        /// form, and any other value goes to PrintTrans.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
             
                if (MainSettings.InvoicePrintingStyle == "Standard")
                {
                    PrintVoucher_Std(InvTransMasterID);
                }
                else
                {
                    // The PrintTrans constructor call does the printing itself, and the object is
                    // not kept. Its arguments fix one detail per line, no editing, today's date,
                    // one copy and the preview choice from chkPrintPreview.
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, "" // DivisionName
                        , true // DetailsOnePerLine
                        , false // AllowEditing
                        , DateTime.Today.ToShortDateString() // PrintDate
                           , chkPrintPreview.Checked // ShowPrintPreview
                        , 1// PrintCopies
                        , false// PrintOfferDetails
                        , "", false, false, false, 0// TCSAmount
                        );
                    ZenbeVia.General.SaveUserActions("Printed Voucher Type " + VOUCHERTYPE + " " + "InvTransMasterID " + txtVrPrefix.Text + txtVrNumber.Text, "Print", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                    //Save Print Records
                    JalroNia.Accounts.Transactions.PrintTrans objPT = new JalroNia.Accounts.Transactions.PrintTrans();
                    // After printing, a separate PrintTrans instance stores a print record for the
                    // master id with today's date and the value of General.PrintDoc().
                    objPT.InsertInvPrintDetails(InvTransMasterID, 0, DateTime.Today, ZenbeVia.General.PrintDoc().ToString(), "", "");
                }

            
        }
        /// <summary>
        /// The standard route passes the voucher type, prefix, number and preview flag to
        /// frmInvoicePrintDevExpress, then writes a user-action log entry under the prefix plus
        /// number.
        /// </summary>
        private void PrintVoucher_Std(long _InvTransMasterID)
        {

            new JalroNia.General.frmInvoicePrintDevExpress().PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, "", "", txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
            ZenbeVia.General.SaveUserActions("Printed Voucher Type " + VOUCHERTYPE + " " + "InvTransMasterID " + txtVrPrefix.Text + txtVrNumber.Text, "Print", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

        }

        /// <summary>
        /// Runs the full save sequence. It checks the sync block, clears Msg, validates, begins the
        /// transaction and saves. It commits only when Save returns a positive master id and rolls
        /// back otherwise. Printing, clearing and renumbering happen only after a successful
        /// commit.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any non-empty SYNCSTATUS stops the save before validation or any database work.
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox("Saving is blocked, App Update is Running.. Please Re-Open the Software");
                return;
            }

            // Msg is cleared so that any message shown after a rollback comes only from this
            // attempt.
            Msg = "";
            if (ValidateControls())
            {
                // If BeginTrans fails, the method returns before Save runs, so no master or detail
                // row is written.
                if (ZenbeVia.DB.BeginTrans() == false)
                {
                    ZenbeVia.General.ShowMessageBox("Unable to Begin Transaction");
                    return;
                }

                if (!isEdit)
                {
                    // A new voucher gives a positive master id on success. It gives 0 or -1 on
                    // failure, and both of those lead to the rollback below.
                    long h = Save();
                    if (h > 0)
                    {
                        //Update Rejected Acceptance Notification
                        if (RejectedInvTransMasterID > 0 && ZenbeVia.General.DBID_VALUE == "801")
                        {
                            // Only when a rejected transaction is linked and DBID_VALUE is "801",
                            // its accept/reject notification is updated inside the same open
                            // transaction, so a failed commit rolls it back as well.
                            new IxdeNex.Transaction.InventoryTransactionMaster().UpdateAcceptRejectNotification(RejectedInvTransMasterID, false);
                        }


                        // The commit result is checked as well. A failed commit is rolled back and
                        // reported like a failed save.
                        if (ZenbeVia.DB.CommitTrans())
                        {
                            ZenbeVia.General.SaveUserActions("Saved " + VOUCHERTYPE + txtVrPrefix.Text + txtVrNumber.Text, "Save", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                            if (chkPrintAfterSave.Checked)
                            {
                                // Even with chkPrintAfterSave ticked, the user must confirm before
                                // PrintVoucher runs with the saved master id.
                                if (ZenbeVia.General.ShowMessageBox("Are you sure want to Print the Voucher ?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    PrintVoucher(h);
                                }
                            }
                            // The form is cleared and the next voucher number fetched, and only
                            // after that is isEdit reset, so the next save is treated as a new
                            // voucher.
                            ClearControls(true);
                            GetNextVrNo();
                            isEdit = false;
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            if (Msg != "")
                                ZenbeVia.General.ShowMessageBox(Msg);
                        }
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                        if (Msg != "")
                            ZenbeVia.General.ShowMessageBox(Msg);
                    }
                }
                else
                {
                    // In edit mode, Save updates the master row identified by InvTransMasterID and
                    // then rewrites the details. The same commit, rollback and print steps follow.
                    long h = Save();
                    if (h > 0)
                    {
                        if (ZenbeVia.DB.CommitTrans())
                        {
                            if (chkPrintAfterSave.Checked)
                            {
                               
                                if (ZenbeVia.General.ShowMessageBox("Are you sure want to Print the Voucher ?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    PrintVoucher(h);
                                }
                            }
                            // In the edit path the "Edit" action is logged after the optional
                            // print, while the new-voucher path logs "Save" before printing.
                            ZenbeVia.General.SaveUserActions("Edited " + VOUCHERTYPE + txtVrPrefix.Text + txtVrNumber.Text, "Edit", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                            ClearControls(true);
                            GetNextVrNo();
                            isEdit = false;
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            if (Msg != "")
                                ZenbeVia.General.ShowMessageBox(Msg);
                        }
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                        if (Msg != "")
                            ZenbeVia.General.ShowMessageBox(Msg);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the master id on full success. It returns 0 when the master save or edit fails
        /// with a message, and -1 when the details fail or the master id is not positive without a
        /// message. The caller treats every value that is not positive as failure.
        /// </summary>
        private long Save()
        {
            long RetVal = -1;
            long masterid = SaveInvTranMaster();
            // A zero id together with a positive DBConnectionCloseCount is reported as a master
            // save error.
            if (masterid == 0 && ZenbeVia.DB.DBConnectionCloseCount > 0)
            {
                Msg += "Error In Invoice Master Save" + Environment.NewLine;
                return 0;
            }
            else if (isEdit && masterid == 0)
            {
                Msg += "Error In Invoice Master Edit" + Environment.NewLine;
                return 0;
            }

            if (masterid > 0)
            {
                try
                {
                    // SaveInvTransDetails returns the id from the last SaveDetails call, or 0 if a
                    // line failed or no row was saved. Only a positive value marks success, so a
                    // grid with no filled rows leaves RetVal at -1.
                    if (SaveInvTransDetails(masterid) > 0)
                    {
                        RetVal = masterid;
                    }
                }
                catch (Exception ex)
                {
                    RetVal = -1;
                    Msg += "Error In Details Save : " + ex.Message + Environment.NewLine;
                }

                //ILR Sale , Update Converted ILRSTIN and ILRSTRET    
                if (RetVal > 0 && VOUCHERTYPE == ZenbeVia.General.VOUCHERTYPE_ILRST && ILRInvTransMasterID > 0)
                {
                    IxdeNex.Transaction.InventoryTransactionMaster ObjMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                    ObjMaster.InsertConvertedILRSTTransactions(ZenbeVia.General.BRANCHID, masterid, ILRInvTransMasterID);
                }
            }


            return RetVal;
        }

        /// <summary>
        /// Builds a master object with the voucher's date, warehouses, numbers, remarks and grand
        /// total, sets fixed values for the fields this form does not use, and saves it. It returns
        /// the new id, or 0 with a message in Msg when an exception is thrown.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long RetVal = 0;
            IxdeNex.Transaction.InventoryTransactionMaster ObjMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                if (!isEdit)
                {
                    // Id 0 is used for a new voucher, and the loaded InvTransMasterID when
                    // editing.
                    ObjMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    ObjMaster.InvTransactionMasterID = InvTransMasterID;
                }
                ObjMaster.TransactionDate = dtpTransDate.Value;
                ObjMaster.ActiveStatus = true;
                ObjMaster.Address1 = ObjMaster.Address2 = ObjMaster.Address3 = ObjMaster.Address4 = "";
                ObjMaster.AdjustmentAmount = 0;
                ObjMaster.AdjustMentType = "Add";
                ObjMaster.Amount = 0;
                ObjMaster.BillDiscount = 0;
                ObjMaster.CashReceived = 0;
                ObjMaster.CashReturned = 0;
                ObjMaster.PartyName = "";

                ObjMaster.DeliveryDate = dtpTransDate.Value.Date;
                ObjMaster.DeliveryManID = 0;
                ObjMaster.DeliveryNoteNumber = txtILRRefNo.Text;
                ObjMaster.DespatchDocumentNumber = "";

                ObjMaster.DriverID = ObjMaster.DeliveryManID;
                ObjMaster.DueDays = 0;
                ObjMaster.EmployeeID = 1;
                ObjMaster.EmployeeIncentive = 0;
                ObjMaster.GatePassNo = "";
                ObjMaster.InventoryLedgerID = ObjMaster.LedgerID = ObjMaster.OrderNumber = 0;

                ObjMaster.PurchaseInvoiceNumber = "";
                ObjMaster.QuotationNumber = 0;

                ObjMaster.ReferalAgentID = 0;
                ObjMaster.Remarks = txtRemarks.Text;
                ObjMaster.RoundAmount = 0;

                ObjMaster.SalesManID = ObjMaster.EmployeeID;
                ObjMaster.EmployeeIncentive = 0;

                ObjMaster.DueDate = dtpTransDate.Value;
                ObjMaster.OrderDate = dtpTransDate.Value;
                ObjMaster.PurchaseInvoiceDate = dtpTransDate.Value;
                ObjMaster.QuotationDate = dtpTransDate.Value;


                ObjMaster.DespatchDate = dtpTransDate.Value;


                // Putting "0" in front of the selected value turns a null selection into "0",
                // which converts to 0. A selection of 12 becomes "012", which still converts to
                // 12.
                ObjMaster.FromWarehouseID = Convert.ToInt64("0" + cbFromGoDown.SelectedValue);
                ObjMaster.ToWarehouseID = Convert.ToInt64("0" + cbToGoDown.SelectedValue);


                ObjMaster.DespatchDocumentNumber = "";

                ObjMaster.VoucherNumber = txtVrNumber.Text;
                ObjMaster.VoucherPrefix = txtVrPrefix.Text;
                ObjMaster.VoucherForm = "";
                ObjMaster.VoucherType = VOUCHERTYPE;
                ObjMaster.VatAmount = ObjMaster.TotalDiscount = 0;
                // Gross and grand total both come from the label text through Val; tax and
                // discounts are fixed at 0.
                ObjMaster.TotalGross = ObjMaster.GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);

                ObjMaster.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                ObjMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;

                // Only when DBID_VALUE is "1715" and the voucher is not ILRSTRET, a voucher with
                // InvTransMasterID 0 has the form's AllowStockUpdate forced to false and
                // GatePassNo emptied before they are copied onto the master. All other cases save
                // with StockUpdate true.
                if (ZenbeVia.General.DBID_VALUE == "1715" && VOUCHERTYPE != ZenbeVia.General.VOUCHERTYPE_ILRSTRET)
                {
                    if (InvTransMasterID == 0)
                    {
                        AllowStockUpdate = false;
                        GatePassNo = "";
                    }

                    ObjMaster.GatePassNo = GatePassNo;
                    ObjMaster.StockUpdate = AllowStockUpdate;
                }
                else
                {
                    ObjMaster.StockUpdate = true;
                }

                RetVal = ObjMaster.SaveMaster();
                // The linked PDT transaction is marked as invoiced only after the master save
                // returns a positive id and only when a PDT source id is set.
                if (RetVal > 0 && PDTInvTransMasterID > 0)
                {
                    ObjMaster.UpdatePDTInvoiced(PDTInvTransMasterID, ZenbeVia.General.BRANCHID);
                }
            }
            catch (Exception ex)
            {
                RetVal = 0;
                Msg += "Error In Invoice Master Save : " + ex.Message + Environment.NewLine;
            }
            return RetVal;
        }
        /// <summary>
        /// Saves every grid row that has a batch id through one reused details object. It stops at
        /// the first failed line, adds that line's 1-based number to Msg and returns 0.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long RetVal = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails ObjDetails = new IxdeNex.Transaction.InventoryTransactionsDetails();
            ObjDetails.InvTransactionMasterID = MasterID;
            ObjDetails.VoucherType = VOUCHERTYPE;
            for (int i = 0; i < dgvInventory.Rows.Count; i++)
            {
                // Rows with an empty batch id are skipped, so filled rows placed after a blank
                // row are still saved.
                if (dgvInventory.Rows[i].Cells["ProductBatchID"].FormattedValue.ToString() == "")
                    continue;

                // Batch, product and unit ids are converted from the cell Value, while quantity,
                // cost, net value and MRP are read from FormattedValue through Val.
                ObjDetails.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                ObjDetails.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                ObjDetails.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());

                ObjDetails.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                ObjDetails.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
                // With the "0" prefix an empty NosQty cell converts to 0. A value of 7 becomes
                // "07", which converts to 7.
                ObjDetails.QtyInNumbers = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["NosQty"].FormattedValue.ToString());

                ObjDetails.DiscountPer1 = ObjDetails.DiscountAmt1 = 0;
                ObjDetails.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                ObjDetails.VatPercentage = ObjDetails.TotalVatAmount = 0;
                // Gross, net amount and net value all take the grid's NetValue, since this form
                // saves no discount or tax on detail lines.
                ObjDetails.GrossValue = ObjDetails.NetAmount = ObjDetails.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                ObjDetails.InvStatus = "";
                ObjDetails.MarginPer = ObjDetails.MarginAmt = 0;
                ObjDetails.StdSalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                ObjDetails.Specification = "";
                ObjDetails.TotalProfit = 0;
                ObjDetails.BarcodeQty = 0;

                if (VOUCHERTYPE == ZenbeVia.General.VOUCHERTYPE_STOCKTRANSINOUT)
                {
                    ObjDetails.FromWarehouseID = Convert.ToInt32("0" + cbFromGoDown.SelectedValue);
                    ObjDetails.ToWarehouseID = Convert.ToInt32("0" + cbToGoDown.SelectedValue);
                }

                // The default stock warehouse is the From combo if it is enabled, otherwise the To
                // combo if that is enabled, and the From combo if neither is enabled.
                long WhID = 0;
                if (cbFromGoDown.Enabled)
                    WhID = Convert.ToInt64("0" + cbFromGoDown.SelectedValue);
                else if (cbToGoDown.Enabled)
                    WhID = Convert.ToInt64("0" + cbToGoDown.SelectedValue);
                else
                    WhID = Convert.ToInt64("0" + cbFromGoDown.SelectedValue);

                // Some voucher types override the default choice whatever the enabled state: ILRST
                // always uses the To warehouse, and ILRSTRET and RECEIVEDAPPROVAL always use the
                // From warehouse.
                if (VOUCHERTYPE == ZenbeVia.General.VOUCHERTYPE_ILRST)
                {
                    WhID = Convert.ToInt64("0" + cbToGoDown.SelectedValue);
                }
                else if (VOUCHERTYPE == ZenbeVia.General.VOUCHERTYPE_ILRSTRET || VOUCHERTYPE == ZenbeVia.General.VOUCHERTYPE_RECEIVEDAPPROVAL)
                {
                    WhID = Convert.ToInt64("0" + cbFromGoDown.SelectedValue);
                }


                ObjDetails.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                ObjDetails.WareHouseID = WhID;
                // Only when DBID_VALUE is "3421" does the form's AllowStockUpdate control stock on
                // detail lines; otherwise each line updates stock.
                if (ZenbeVia.General.DBID_VALUE == "3421")
                {
                    ObjDetails.StockUpdate = AllowStockUpdate;
                }
                else
                {
                    ObjDetails.StockUpdate = true;
                }

                RetVal = ObjDetails.SaveDetails();
                // A zero result or any closed-connection count ends the loop at once. For example,
                // a failure on grid row index 2 adds "Line No : 3" to Msg.
                if (RetVal == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                {
                    Msg += "Error In Details Save - Line No : " + (i + 1).ToString();
                    return 0;
                }
            }

            return RetVal;
        }

        /// <summary>
        /// Switches the loaded voucher into edit mode, unless ValiddateTransactionDate returns 0
        /// for its date. Save is enabled only for users with the add right, and Delete, Print and
        /// Edit are disabled until the form is cleared.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            {
                if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                {
                    return;
                }

                isEdit = true;
                EnableControls();
                
                if (ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
            }
        }

        /// <summary>
        /// Calls CalculateRowAmount with -1 after each grid cell passes validation.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount(-1);
        }

        /// <summary>
        /// The spinner's down button reuses the Down-key path of txtVrNumber_KeyUp, and any
        /// exception thrown there is caught here.
        /// </summary>
        private void Updwnbtn_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The spinner's up button reuses the Up-key path of txtVrNumber_KeyUp in the same way.
        /// </summary>
        private void Updwnbtn_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Steps through or jumps to voucher numbers and loads the voucher for each new number.
        /// Down and Up catch exceptions thrown while loading, while Return calls LoadInvTransMaster
        /// without a catch.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down only moves when the number is above 1, so it never goes below 1. For
                    // example, "5" becomes "4" and loads, while "1" stays at "1" and nothing is
                    // loaded.
                    if (ZenbeVia.General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster(false, false);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    break;
                case Keys.Up:
                    // Up has no upper bound: "5" becomes "6", and the load runs even if no voucher
                    // has that number.
                    txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster(false, false);
                    }
                    catch (Exception)
                    {
                    }
                    break;
                case Keys.Return:
                    {
                        // Return loads whatever number is typed in the box without changing it.
                        LoadInvTransMaster(false, false);
                        break;
                    }
            }
        }
    }
}
