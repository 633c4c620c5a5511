/*
 * Saves touch-sales data as inventory and accounts records: item-grid rows under a master, a table
 * split between seats, merged tables, and the sale's accounts voucher. Master savers fill a new
 * master object from the form and return SaveMaster's ID, or 0 if anything throws. Detail savers
 * take that ID as MasterID, reuse one detail object, call SaveDetails per saved row and stop at
 * the first row whose key cell is blank. For a split, CalulateSplitTableGrantTotal feeds
 * SaveSplitInvTranMaster, and the two split detail savers write the original-minus-new and the new
 * quantities. isEdit, InvTransMasterID, VOUCHERTYPE, FORMTYPE and dtpDate are shared form state.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;

using ZenbeVia.Windows.Forms;


namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {

       
        #region Save
        /// <summary>
        /// Writes one detail row per filled row of dgvItems under MasterID and returns the last
        /// SaveDetails result. It returns 0 at once when a row's save returns 0, after earlier rows
        /// have already gone to SaveDetails. It also returns 0 when the first row's Item is blank.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long result = 0;
            // One object is reused for every row, so any property not set in the loop body carries
            // over from the previous row; the master ID and voucher type are set once here for
            // that reason.
            IxdeNex.Transaction.InventoryTransactionsDetails givenObj = new IxdeNex.Transaction.InventoryTransactionsDetails();
            givenObj.InvTransactionMasterID = MasterID;
            givenObj.VoucherType = VOUCHERTYPE;
            for (int i = 0; i < dgvItems.Rows.Count; i++)
            {
                // Reading stops at the first row whose Item shows blank, so rows below a blank row
                // are never saved even if filled.
                if (dgvItems.Rows[i].Cells["Item"].FormattedValue.ToString() == "")
                {
                    break;
                }
                givenObj.ProductDescription = dgvItems.Rows[i].Cells["ItemDescription"].FormattedValue.ToString();
                // These cells are read through Value.ToString(), so a null Value throws here, and
                // nothing in this method catches it; the exception reaches the caller.
                givenObj.ProductBatchID = Convert.ToInt64(dgvItems.Rows[i].Cells["ProductBatchID"].Value.ToString());
                givenObj.ProductID = Convert.ToInt64(dgvItems.Rows[i].Cells["ProductID"].Value.ToString());
                givenObj.Quantity = General.Val(dgvItems.Rows[i].Cells["Qty"].FormattedValue.ToString());
                givenObj.UnitPrice = General.Val(dgvItems.Rows[i].Cells["Rate"].FormattedValue.ToString());
                givenObj.RateWithTax = General.Val(dgvItems.Rows[i].Cells["RatePlusTax"].FormattedValue.ToString());
                // Discounts and CST are fixed at zero for grid rows, while VAT comes from the
                // row's own cells.
                givenObj.DiscountPer1 = 0;
                givenObj.DiscountAmt1 = 0;
                givenObj.UnitID = Convert.ToInt32(dgvItems.Rows[i].Cells["UnitID"].Value.ToString());
                givenObj.VatPercentage = Convert.ToDouble(dgvItems.Rows[i].Cells["VATPerc"].Value.ToString());
                givenObj.TotalVatAmount = Convert.ToDouble(dgvItems.Rows[i].Cells["VatAmount"].Value.ToString());
                givenObj.CSTPerc = 0;
                givenObj.CSTAmt = 0;
                givenObj.GrossValue = General.Val(dgvItems.Rows[i].Cells["Gross"].FormattedValue.ToString());
                // NetValue and NetAmount both take the Amount cell, while GrossValue takes Gross.
                givenObj.NetValue = General.Val(dgvItems.Rows[i].Cells["Amount"].FormattedValue.ToString());
                givenObj.NetAmount = General.Val(dgvItems.Rows[i].Cells["Amount"].FormattedValue.ToString());
                givenObj.InvStatus = "";
                // With no preset warehouse (zero or less) the row goes to warehouse 1; the split
                // and merge detail savers below use the same rule.
                if (General.PRESETWAREHOUSEID > 0)
                {
                    givenObj.WareHouseID = General.PRESETWAREHOUSEID;
                }
                else
                {
                    givenObj.WareHouseID = 1;
                }
                // ModelNo is written only for open items (code "0"), which carry their name in it.
                // For other rows it keeps whatever the previous row left in the shared object.
                if (dgvItems.Rows[i].Cells["ProductCode"].FormattedValue.ToString() == "0")
                {
                    givenObj.ModelNo = dgvItems.Rows[i].Cells["Item"].FormattedValue.ToString();
                }
                // A SaveDetails result of 0 is treated as failure and ends the loop with 0.
                result = givenObj.SaveDetails();
                if (result == 0)
                    return 0;
            }
            return result;
        }

        /// <summary>
        /// this function is used to calculate grand total
        /// </summary>
        private double CalulateSplitTableGrantTotal(string SeatFromTo)
        {
            // Sums unit price times a quantity for each row of dgvItemToSplit up to the first
            // blank colServiceID. With "To" the quantity is colQuantity minus colNewQuantity; any
            // other value uses colNewQuantity alone. Example: quantity 5, new quantity 2 and price
            // 40 give 3 × 40 = 120 for "To" and 2 × 40 = 80 otherwise, so the two results for one
            // grid add up to the full 200.
            double Total = 0;
            double qty = 0;
            for (int i = 0; i < dgvItemToSplit.Rows.Count; i++)
            {
                if (dgvItemToSplit.Rows[i].Cells["colServiceID"].FormattedValue.ToString() == "")
                {
                    break;
                }
                // The comparison is exact and case-sensitive, so "to" falls into the else branch.
                if (SeatFromTo == "To")
                {
                    qty = General.Val(dgvItemToSplit.Rows[i].Cells["colQuantity"].FormattedValue.ToString()) - General.Val(dgvItemToSplit.Rows[i].Cells["colNewQuantity"].FormattedValue.ToString());
                }
                else
                {
                    qty = General.Val(dgvItemToSplit.Rows[i].Cells["colNewQuantity"].FormattedValue.ToString());
                }
                Total += General.Val(dgvItemToSplit.Rows[i].Cells["colUnitPrice"].FormattedValue.ToString()) * qty;
            }
            return Total;
        }

        /// <summary>
        /// Builds a master for SplitingTableID and the seat shown in cbSeat, with totals set from
        /// GrantTotal and no discount or VAT, and returns the SaveMaster ID. Any exception,
        /// including a failed conversion, yields 0, so callers must treat 0 as failure. cbSeat is
        /// passed by ref but only read.
        /// </summary>
        private long SaveSplitInvTranMaster(ref ZenbeVia.Windows.Forms.ComboBox cbSeat, double GrantTotal)
        {
            long Retval = 0;
            IxdeNex.Transaction.InventoryTransactionMaster MainObj = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                // With isEdit false the ID sent is 0; in edit mode the form's InvTransMasterID is
                // sent, so SaveMaster receives an existing ID.
                if (!isEdit)
                {
                    MainObj.InvTransactionMasterID = 0;
                }
                else
                {
                    MainObj.InvTransactionMasterID = InvTransMasterID;
                }
                MainObj.TableID = SplitingTableID;
                MainObj.SeatNumber = cbSeat.Text;
                MainObj.IsInvoiced = false;
                MainObj.TransactionDate = dtpDate.Value;
                MainObj.ActiveStatus = true;
                MainObj.Address1 = txtNameTbBill.Text;
                // All four address lines repeat the name text.
                MainObj.Address2 = MainObj.Address3 = MainObj.Address4 = txtNameTbBill.Text;
                MainObj.AdjustmentAmount = 0;
                MainObj.AdjustMentType = "";
                MainObj.Amount = 0;
                MainObj.BillDiscount = General.Val(txtBillDisc.Text);
                MainObj.CashReceived = General.Val(txtCashRcvd.Text);
                MainObj.CashReturned = 0;
                // Convert.ToInt32 and Convert.ToInt64 give 0 for a null SelectedValue, so an
                // unselected combo yields ID 0 rather than an exception.
                MainObj.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                MainObj.PartyName = cbParty.Text ?? "";
                MainObj.EmployeeID = Convert.ToInt64(cbwaiter.SelectedValue);
                MainObj.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                MainObj.LedgerID = Convert.ToInt64(AccountsSettings.DefaultCashLedgerID);
                MainObj.ReferalAgentID = 0;
                MainObj.Remarks = "";
                MainObj.RoundAmount = Convert.ToDouble(0);
                MainObj.SalesManID = MainObj.EmployeeID;
                MainObj.EmployeeIncentive = 0;
                if (General.PRESETWAREHOUSEID > 0)
                {
                    MainObj.FromWarehouseID = General.PRESETWAREHOUSEID;
                }
                else
                {
                    MainObj.FromWarehouseID = 1;
                }
                MainObj.DespatchDate = dtpDate.Value;
                MainObj.DespatchDocumentNumber = txtBillNum.Text;
                MainObj.DriverID = Convert.ToInt64("0");
                // Prefixing "0" lets an empty order box convert to 0. "12" becomes "012" and
                // converts to 12, while non-digit text throws and the catch returns 0.
                MainObj.OrderNumber = Convert.ToInt64("0" + txtOrderNo.Text);
                MainObj.OrderDate = dtpDate.Value.Date;
                MainObj.QuotationNumber = Convert.ToInt64("0");
                MainObj.QuotationDate = dtpDate.Value.Date;
                MainObj.PurchaseInvoiceNumber = "";
                MainObj.PurchaseInvoiceDate = dtpDate.Value.Date;
                MainObj.DeliveryNoteNumber = "";
                MainObj.DeliveryDate = dtpDate.Value.Date;
                // The same "0" prefix applies here: a null SelectedValue concatenates to "0", and
                // a value of 7 becomes "07", which converts to 7.
                MainObj.DeliveryManID = Convert.ToInt64("0" + cbwaiter.SelectedValue);
                MainObj.GatePassNo = "";
                MainObj.DueDays = General.Val(0);
                MainObj.DueDate = dtpDate.Value.Date;
                MainObj.VehicelID = Convert.ToInt64("0");
                MainObj.SalesManIncentive = General.Val(0);
                MainObj.VoucherNumber = txtBillNum.Text;
                MainObj.VoucherPrefix = VOUCHERPREFIX;
                MainObj.VoucherForm = FORMTYPE;
                MainObj.VoucherType = VOUCHERTYPE;
                MainObj.SRAmount = General.Val(0);
                // TotalGross and GrandTotal both take GrantTotal, so the bill discount from
                // txtBillDisc is stored but not subtracted from the total.
                MainObj.TotalGross = GrantTotal;
                MainObj.TotalDiscount = General.Val(0);
                MainObj.VatAmount = General.Val(0);
                MainObj.GrandTotal = General.Val(GrantTotal);
                MainObj.IsLocked = false;
                MainObj.PrivilageCardId = 0;
                MainObj.PrivilageAddAMount = General.Val(0);
                MainObj.PrivilageRedeem = General.Val(0);
                MainObj.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                MainObj.SalesManIncentive = 0;
              

                Retval = MainObj.SaveMaster();
            }
            catch (Exception)
            {
                Retval = 0;
            }
            return Retval;
        }
        /// <summary>
        /// this funciton is used to save seat item to table
        /// </summary>
        private long SaveSplitTableFromSeatTransDetails(long MasterID)
        {
            // Saves a detail line for each filled row of dgvItemToSplit, with quantity colQuantity
            // minus colNewQuantity, and skips rows where that is zero or negative. Returns the
            // last SaveDetails result, or 0 when no row was saved. A 0 from an earlier row is
            // overwritten by the result of later rows.
            long result = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails givenObj = new IxdeNex.Transaction.InventoryTransactionsDetails();
            givenObj.InvTransactionMasterID = MasterID;
            givenObj.VoucherType = VOUCHERTYPE;
            double Quantity = 0;
            for (int i = 0; i < dgvItemToSplit.Rows.Count; i++)
            {
                if (dgvItemToSplit.Rows[i].Cells["colServiceID"].FormattedValue.ToString() == "")
                {
                    break;
                }
                // Both the batch ID and the product ID come from the service ID cell.
                givenObj.ProductBatchID = Convert.ToInt64(dgvItemToSplit.Rows[i].Cells["colServiceID"].Value.ToString());
                givenObj.ProductID = Convert.ToInt64(dgvItemToSplit.Rows[i].Cells["colServiceID"].Value.ToString());
                Quantity = General.Val(dgvItemToSplit.Rows[i].Cells["colQuantity"].FormattedValue.ToString()) - General.Val(dgvItemToSplit.Rows[i].Cells["colNewQuantity"].FormattedValue.ToString());
                givenObj.Quantity = Quantity;
                givenObj.UnitPrice = General.Val(dgvItemToSplit.Rows[i].Cells["colUnitPrice"].FormattedValue.ToString());
                
                // Rows with nothing left are skipped. Quantity and UnitPrice were already written
                // to the shared object, but the next saved row overwrites them before its save.
                if (Quantity > 0)
                {
                    givenObj.RateWithTax = 0;
                    givenObj.DiscountPer1 = 0;
                    givenObj.DiscountAmt1 = 0;
                    givenObj.UnitID = Convert.ToInt32(dgvItemToSplit.Rows[i].Cells["colUnitID"].Value.ToString());
                    givenObj.VatPercentage = 0;
                    givenObj.CSTPerc = 0;
                    givenObj.CSTAmt = 0;
                    givenObj.TotalVatAmount = 0;
                    // Values are price times quantity with no tax or discount; a price of 40 and
                    // quantity 3 give 120 for gross, net value and net amount.
                    givenObj.GrossValue = (givenObj.UnitPrice * Quantity);
                    givenObj.NetValue = (givenObj.UnitPrice * Quantity);
                    givenObj.NetAmount = (givenObj.UnitPrice * Quantity);
                    givenObj.ProductDescription = "";
                    givenObj.InvStatus = "";
                    if (General.PRESETWAREHOUSEID > 0)
                    {
                        givenObj.WareHouseID = General.PRESETWAREHOUSEID;
                    }
                    else
                    {
                        givenObj.WareHouseID = 1;
                    }
                    result = givenObj.SaveDetails();
                }
            }
            return result;
        }

        /// <summary>
        /// Works like the method above, except that each line's quantity is colNewQuantity itself.
        /// Example: quantity 5 and new quantity 2 give 2 here and 3 above, so the two masters
        /// together hold all 5.
        /// </summary>
        private long SaveSplitTableToSeatTransDetails(long MasterID)
        {
            long result = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails givenObj = new IxdeNex.Transaction.InventoryTransactionsDetails();
            givenObj.InvTransactionMasterID = MasterID;
            givenObj.VoucherType = VOUCHERTYPE;
            double Quantity = 0;
            for (int i = 0; i < dgvItemToSplit.Rows.Count; i++)
            {
                if (dgvItemToSplit.Rows[i].Cells["colServiceID"].FormattedValue.ToString() == "")
                {
                    break;
                }
                givenObj.ProductBatchID = Convert.ToInt64(dgvItemToSplit.Rows[i].Cells["colServiceID"].Value.ToString());
                givenObj.ProductID = Convert.ToInt64(dgvItemToSplit.Rows[i].Cells["colServiceID"].Value.ToString());
                Quantity = General.Val(dgvItemToSplit.Rows[i].Cells["colNewQuantity"].FormattedValue.ToString());
                givenObj.Quantity = Quantity;
                givenObj.UnitPrice = General.Val(dgvItemToSplit.Rows[i].Cells["colUnitPrice"].FormattedValue.ToString());

                if (Quantity > 0)
                {
                    givenObj.RateWithTax = 0;
                    givenObj.DiscountPer1 = 0;
                    givenObj.DiscountAmt1 = 0;
                    givenObj.UnitID = Convert.ToInt32(dgvItemToSplit.Rows[i].Cells["colUnitID"].Value.ToString());
                    givenObj.VatPercentage = 0;
                    givenObj.CSTPerc = 0;
                    givenObj.CSTAmt = 0;
                    givenObj.TotalVatAmount = 0;
                    givenObj.GrossValue = (givenObj.UnitPrice * Quantity);
                    givenObj.NetValue = (givenObj.UnitPrice * Quantity);
                    givenObj.NetAmount = (givenObj.UnitPrice * Quantity);
                    givenObj.ProductDescription = "";
                    givenObj.InvStatus = "";
                    if (General.PRESETWAREHOUSEID > 0)
                    {
                        givenObj.WareHouseID = General.PRESETWAREHOUSEID;
                    }
                    else
                    {
                        givenObj.WareHouseID = 1;
                    }
                    result = givenObj.SaveDetails();
                }
            }
            return result;
        }
        /// <summary>
        /// Builds the master for MergeTableID using the seat text of cbMSeatsFrom1, with GrandTotal
        /// equal to GntTotal, and returns the SaveMaster ID, or 0 on any exception. Unlike the
        /// split master, FromWarehouseID is fixed at 0 rather than the preset warehouse.
        /// </summary>
        private long SaveMergeInvTranMaster(double GntTotal)
        {
            long Retval = 0;
            IxdeNex.Transaction.InventoryTransactionMaster MainObj = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                if (!isEdit)
                {
                    MainObj.InvTransactionMasterID = 0;
                }
                else
                {
                    MainObj.InvTransactionMasterID = InvTransMasterID;
                }
                MainObj.TableID = MergeTableID;
                MainObj.SeatNumber = cbMSeatsFrom1.Text;
                MainObj.IsInvoiced = false;
                MainObj.TransactionDate = dtpDate.Value;
                MainObj.ActiveStatus = true;
                MainObj.Address1 = txtNameTbBill.Text;
                MainObj.Address2 = MainObj.Address3 = MainObj.Address4 = txtNameTbBill.Text;
                MainObj.AdjustmentAmount = 0;
                MainObj.AdjustMentType = "";
                MainObj.Amount = 0;
                MainObj.BillDiscount = General.Val(txtBillDisc.Text);
                MainObj.CashReceived = General.Val(txtCashRcvd.Text);
                MainObj.CashReturned = 0;
                MainObj.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                MainObj.PartyName = cbParty.Text ?? "";
                MainObj.EmployeeID = Convert.ToInt64(cbwaiter.SelectedValue);
                MainObj.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                MainObj.LedgerID = Convert.ToInt64(AccountsSettings.DefaultCashLedgerID);
                MainObj.ReferalAgentID = 0;
                MainObj.Remarks = "";
                MainObj.RoundAmount = Convert.ToDouble(0);
                MainObj.SalesManID = MainObj.EmployeeID;
                MainObj.EmployeeIncentive = 0;
                MainObj.FromWarehouseID = 0;

                MainObj.DespatchDate = dtpDate.Value;
                MainObj.DespatchDocumentNumber = txtBillNum.Text;
                MainObj.DriverID = Convert.ToInt64("0");
                MainObj.OrderNumber = Convert.ToInt64("0" + txtOrderNo.Text);
                MainObj.OrderDate = dtpDate.Value.Date;
                MainObj.QuotationNumber = Convert.ToInt64("0");
                MainObj.QuotationDate = dtpDate.Value.Date;
                MainObj.PurchaseInvoiceNumber = "";
                MainObj.PurchaseInvoiceDate = dtpDate.Value.Date;
                MainObj.DeliveryNoteNumber = "";
                MainObj.DeliveryDate = dtpDate.Value.Date;
                MainObj.DeliveryManID = Convert.ToInt64("0" + cbwaiter.SelectedValue);
                MainObj.GatePassNo = "";
                MainObj.DueDays = General.Val(0);
                MainObj.DueDate = dtpDate.Value.Date;
                MainObj.VehicelID = Convert.ToInt64("0");
                MainObj.SalesManIncentive = General.Val(0);
                MainObj.VoucherNumber = txtBillNum.Text;
                MainObj.VoucherPrefix = VOUCHERPREFIX;
                MainObj.VoucherForm = FORMTYPE;
                MainObj.VoucherType = VOUCHERTYPE;
                MainObj.SRAmount = General.Val(0);
                MainObj.TotalGross = GntTotal;
                MainObj.TotalDiscount = General.Val(0);
                MainObj.VatAmount = General.Val(0);
                MainObj.GrandTotal = General.Val(MainObj.TotalGross);
                MainObj.IsLocked = false;
                MainObj.PrivilageCardId = 0;
                MainObj.PrivilageAddAMount = General.Val(0);
                MainObj.PrivilageRedeem = General.Val(0);
                MainObj.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                MainObj.SalesManIncentive = 0;

                Retval = MainObj.SaveMaster();
            }
            catch (Exception)
            {
                Retval = 0;
            }
            return Retval;
        }
        /// <summary>
        /// Writes every filled row of dgvItemToMerge with no quantity filter, taking gross from
        /// colMTotalAmount and net from colMTotal rather than computing price times quantity. Rows
        /// after a SaveDetails result of 0 are still saved, and only the last row's result is
        /// returned.
        /// </summary>
        private long SaveMergeInvTransDetails(long MasterID)
        {
            long result = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails givenObj = new IxdeNex.Transaction.InventoryTransactionsDetails();
            givenObj.InvTransactionMasterID = MasterID;
            givenObj.VoucherType = VOUCHERTYPE;
            for (int i = 0; i < dgvItemToMerge.Rows.Count; i++)
            {
                if (dgvItemToMerge.Rows[i].Cells["colMServiceID"].FormattedValue.ToString() == "")
                {
                    break;
                }
                givenObj.ProductBatchID = Convert.ToInt64(dgvItemToMerge.Rows[i].Cells["colMServiceID"].Value.ToString());
                givenObj.ProductID = Convert.ToInt64(dgvItemToMerge.Rows[i].Cells["colMServiceID"].Value.ToString());
                givenObj.Quantity = General.Val(dgvItemToMerge.Rows[i].Cells["colMQuantity"].FormattedValue.ToString());
                givenObj.UnitPrice = General.Val(dgvItemToMerge.Rows[i].Cells["colMUnitPrice"].FormattedValue.ToString());
                givenObj.RateWithTax = 0;
                givenObj.DiscountPer1 = 0;
                givenObj.DiscountAmt1 = 0;
                givenObj.UnitID = Convert.ToInt32(dgvItemToMerge.Rows[i].Cells["colMUnitID"].Value.ToString());
                givenObj.VatPercentage = 0;
                givenObj.CSTPerc = 0;
                givenObj.CSTAmt = 0;
                givenObj.TotalVatAmount = 0;
                givenObj.GrossValue = General.Val(dgvItemToMerge.Rows[i].Cells["colMTotalAmount"].FormattedValue.ToString());
                givenObj.NetValue = General.Val(dgvItemToMerge.Rows[i].Cells["colMTotal"].FormattedValue.ToString());
                givenObj.NetAmount = General.Val(dgvItemToMerge.Rows[i].Cells["colMTotal"].FormattedValue.ToString());
                givenObj.ProductDescription = "";
                givenObj.InvStatus = "";
                if (General.PRESETWAREHOUSEID > 0)
                {
                    givenObj.WareHouseID = General.PRESETWAREHOUSEID;
                }
                else
                {
                    givenObj.WareHouseID = 1;
                }
                result = givenObj.SaveDetails();
            }
            return result;
        }

        /// <summary>   
        /// this function is used to save accounts
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {
     

                // When the setting is on and the party's ledger is under cash or bank, no accounts
                // are posted and success is reported. This check sits outside the try, so an
                // exception from it reaches the caller. A null party selection converts to ledger
                // 0.
                if (AccountsSettings.DoNotPostAccountsForEachCashSales)
                {
                    if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                    {
                        return true;
                    }
                }
                try
            {
                // Details are saved only after a positive master ID, and success requires
                // SaveAccDetails to return more than 0. Any exception in either step returns
                // false.
                long AccMasterID = SaveAccMaster(InvTransMasterID);
                if (AccMasterID > 0)
                {
                    if (SaveAccDetails(AccMasterID) > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Fills an accounts master linked to the inventory master InvTransMasterID and returns the
        /// ID from Save, or 0 on any exception. AccTransactionMasterID is always 0 here; edit mode
        /// is passed only through the isEdit flag.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long Retval = 0;
            CydaVo.Transactions.AccTransactionMaster givenObj = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                givenObj.AccTransactionMasterID = 0;
                givenObj.InvTransactionID = InvTransMasterID;
                givenObj.BankDate = System.DateTime.Today;
                givenObj.CheckBouncedDate = System.DateTime.Today;
                givenObj.CommonNarration = "";
                givenObj.CostCentreID = 0;
                givenObj.CreditNoteTransID = 0;
                givenObj.CurrencyID = 1;
                givenObj.CurrencyRate = 1;
                givenObj.DebitNoteTransID = 0;
                givenObj.DepartmentID = 1;
                givenObj.DueDate = dtpDate.Value;
                givenObj.EmpIncentive = 0;
                givenObj.EmployeeID = Convert.ToInt32(cbwaiter.SelectedValue);
                givenObj.FormType = FORMTYPE;
                givenObj.isEdit = isEdit;
                givenObj.IsPosted = true;
                givenObj.OnlineTrans = "";
                givenObj.Particulars = cbParty.Text ?? "";
                givenObj.ReferenceDate = dtpDate.Value;
                givenObj.ReferenceNumber = txtBillNum.Text.Trim();
                givenObj.Remarks = "";

                // The voucher type picks the side. Credit notes, payments and debit notes post the
                // grand total as credit; receipts, cash sales and sales returns post it as debit.
                // Any other voucher type sets neither DrCr nor the totals.
                switch (VOUCHERTYPE)
                {
                    case "Credit Note":
                    case "Payment":
                    case "Debit Note":
                        {
                            givenObj.DrCr = "Cr";
                            // The amount comes from the form's grand-total text, not from the
                            // inventory master.
                            givenObj.TotalCredit = General.Val(txtGrandtotal.Text);
                            givenObj.TotalDebit = 0;
                            break;
                        }

                    case "Receipt":
                    case "Cash-Sale":
                    case "Sales-Return":
                        {
                            givenObj.DrCr = "Dr";
                            givenObj.TotalDebit = General.Val(txtGrandtotal.Text);
                            givenObj.TotalCredit = 0;
                            break;
                        }
                }
                givenObj.TotDiscount = 0;
                givenObj.TransactionDate = dtpDate.Value;
                givenObj.VoucherNumber = Convert.ToInt64(General.Val(txtBillNum.Text));
                givenObj.VoucherPrefix = VOUCHERPREFIX;
                // FORMTYPE was already copied to givenObj.FormType above, so this change affects
                // only later reads of the field, such as VoucherForm in the master savers.
                if (VOUCHERTYPE == "Sales-Return" && MainSettings.MaintainTaxes)
                {
                    FORMTYPE = "GSTR1";
                }
                else
                {
                    FORMTYPE = "";
                }
                givenObj.VoucherType = VOUCHERTYPE;
                Retval = givenObj.Save();
            }
            catch (Exception)
            {
                Retval = 0;
            }
            return Retval;

        }

        #endregion

    }
}
