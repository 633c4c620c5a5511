/*
 * Saves the result of splitting one table seat's order into two seats, or of merging orders, as
 * inventory transaction headers with detail lines. It then posts the matching accounts entries and
 * prints either a voucher or a kitchen slip. Each save method reads the form's controls and the
 * split or merge grid directly, and shares the form's isEdit, InvTransMasterID, SplitingTableID,
 * VOUCHERTYPE and FORMTYPE values. A master save must run first, because its returned ID is the
 * MasterID that the detail savers stamp on every line. SaveAccounts follows the same pattern: the
 * accounts master is saved, then its details.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using ZenbeVia;
using static ZenbeVia.Settings;
using JalroNia.Properties;
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using System.Data.SqlClient;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {

        #region Variables

        #endregion

        /// <summary>
        /// Totals one side of a split by summing Rate times a per-row quantity. "SeatTo" uses the
        /// quantity left after the split (Quantity minus SlipQuantity); any other value uses
        /// SlipQuantity. Example: Quantity 5, SlipQuantity 2, Rate 10 gives 30 for "SeatTo" and 20
        /// otherwise.
        /// </summary>
        private double CalulateSplitTableGrantTotal(string SeatFromTo)
        {
            double grantotal = 0;
            double Quantity = 0;

            for (int i = 0; i < dgvItemToSplit.Rows.Count; i++)
            {
                // The first row with an empty ProductID ends the loop, so any rows below a blank
                // row are ignored. The same rule is used by every grid loop here.
                if (dgvItemToSplit.Rows[i].Cells["ProductID"].FormattedValue.ToString() == "")
                    break;

                //For recalculating CaliculteSeatGrant total for the repective Seat
                if (SeatFromTo == "SeatTo")
                    Quantity = General.Val(dgvItemToSplit.Rows[i].Cells["Quantity"].FormattedValue.ToString()) - General.Val(dgvItemToSplit.Rows[i].Cells["SlipQuantity"].FormattedValue.ToString());
                else
                    Quantity = General.Val(dgvItemToSplit.Rows[i].Cells["SlipQuantity"].FormattedValue.ToString());

                grantotal += General.Val(dgvItemToSplit.Rows[i].Cells["Rate"].FormattedValue.ToString()) * Quantity;
            }

            return grantotal;
        }

        /// <summary>
        /// Builds an inventory header for one seat of a split and returns the ID from SaveMaster,
        /// or 0 if anything throws. The caller passes the total from CalulateSplitTableGrantTotal,
        /// and the seat label comes from the combo's Text.
        /// </summary>
        private long SaveSplitInvTranMaster(ref ZenbeVia.Windows.Forms.ComboBox cbSeat, double GrantTotal)
        {
            long Id = 0;

            InventoryTransactionMaster IM = new InventoryTransactionMaster();

            try
            {
                // A new split is saved with header ID 0. In edit mode the form's loaded
                // InvTransMasterID is reused.
                if (!isEdit)
                    IM.InvTransactionMasterID = 0;
                else
                    IM.InvTransactionMasterID = InvTransMasterID;

                IM.TableID = SplitingTableID;
                IM.SeatNumber = cbSeat.Text;
                IM.IsInvoiced = false;
                IM.TransactionDate = dtpDate.Value;
                IM.ActiveStatus = true;
                // The same place text fills all four address fields.
                IM.Address1 = txtPlaceTbBill.Text;
                IM.Address2 = txtPlaceTbBill.Text;
                IM.Address3 = txtPlaceTbBill.Text;
                IM.Address4 = txtPlaceTbBill.Text;
                IM.AdjustmentAmount = 0;
                IM.AdjustMentType = "1";
                IM.Amount = 0;
                IM.BillDiscount = General.Val(txtBillDisc.Text);
                IM.CashReceived = General.Val(txtCashRcvd.Text);
                IM.CashReturned = 0;
                IM.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                IM.PartyName = cbParty.Text ?? "";
                IM.EmployeeID = Convert.ToInt64(cbwaiter.SelectedValue);
                // Sales and cash ledgers come from global settings rather than from the form's
                // selections.
                IM.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                IM.LedgerID = Convert.ToInt64(AccountsSettings.DefaultCashLedgerID);
                IM.ReferalAgentID = 0;
                IM.Remarks = "";
                IM.RoundAmount = Convert.ToDouble(0);
                IM.SalesManID = IM.EmployeeID;
                IM.EmployeeIncentive = 0;
                IM.FromWarehouseID = 0;
                IM.DespatchDate = dtpDate.Value;
                IM.DespatchDocumentNumber = txtBillNum.Text;
                IM.DriverID = Convert.ToInt64("1");
                // Builds the order number by putting "1" in front of the order box text. For
                // example, "25" gives 125 and an empty box gives 1. Non-numeric text throws, and
                // the catch then returns 0.
                IM.OrderNumber = Convert.ToInt64("1" + txtOrderNo.Text);
                IM.OrderDate = dtpDate.Value.Date;
                IM.QuotationNumber = Convert.ToInt64("1");
                IM.QuotationDate = dtpDate.Value.Date;
                IM.PurchaseInvoiceNumber = "";
                IM.PurchaseInvoiceDate = dtpDate.Value.Date;
                IM.DeliveryNoteNumber = "";
                IM.DeliveryDate = dtpDate.Value.Date;
                IM.DeliveryManID = Convert.ToInt64("1" + cbwaiter.SelectedValue);
                IM.GatePassNo = "";
                IM.DueDays = General.Val(0);
                IM.DueDate = dtpDate.Value.Date;
                IM.VehicelID = Convert.ToInt64("1");
                IM.SalesManIncentive = General.Val(0);
                IM.VoucherNumber = txtBillNum.Text;
                IM.VoucherPrefix = "";
                IM.VoucherForm = FORMTYPE;
                IM.VoucherType = VOUCHERTYPE;
                IM.SRAmount = General.Val(0);
                // Gross and grand total both equal the passed seat total; discount and VAT are
                // fixed at zero.
                IM.TotalGross = GrantTotal;
                IM.TotalDiscount = General.Val(0);
                IM.VatAmount = General.Val(0);
                IM.GrandTotal = General.Val(GrantTotal);
                IM.IsLocked = false;
                IM.PrivilageCardId = 0;
                IM.PrivilageAddAMount = General.Val(0);
                IM.PrivilageRedeem = General.Val(0);
                IM.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                IM.SalesManIncentive = 0;
                Id = IM.SaveMaster();

            }
            catch (Exception ex)
            {
                Id = 0;
            }
            return Id;
        }

        /// <summary>
        /// Writes detail lines for the quantity that remains after the split (Quantity minus
        /// SlipQuantity), the same figure CalulateSplitTableGrantTotal uses for "SeatTo". Returns
        /// the ID of the last line saved, or 0 if no line had a positive quantity.
        /// </summary>
        private long SaveSplitTableFromSeatTransDetails(long MasterID)
        {
            long Id = 0;

            // One details object is reused for every row, so each SaveDetails call sends the
            // values most recently assigned.
            InventoryTransactionsDetails ID = new InventoryTransactionsDetails();

            ID.InvTransactionMasterID = MasterID;
            double Quantity = 0;
            ID.VoucherType = VOUCHERTYPE;
            for (int i = 0; i < dgvItemToSplit.Rows.Count; i++)
            {
                if (dgvItemToSplit.Rows[i].Cells["ProductID"].FormattedValue.ToString() == "")
                    break;
                // Batch and product IDs are parsed from the raw cell Value before the quantity
                // check. A null or non-numeric cell throws here even for rows that would be
                // skipped, and this method has no catch.
                ID.ProductBatchID = Convert.ToInt64(dgvItemToSplit.Rows[i].Cells["BatchID"].Value.ToString());
                ID.ProductID = Convert.ToInt64(dgvItemToSplit.Rows[i].Cells["ProductID"].Value.ToString());
                Quantity = General.Val(dgvItemToSplit.Rows[i].Cells["Quantity"].FormattedValue.ToString()) - General.Val(dgvItemToSplit.Rows[i].Cells["SlipQuantity"].FormattedValue.ToString());
                ID.Quantity = Quantity;
                ID.UnitPrice = General.Val(dgvItemToSplit.Rows[i].Cells["Rate"].FormattedValue.ToString());
                // Rows fully moved to the other seat (remaining quantity 0 or less) produce no
                // line.
                if (Quantity > 0)
                {
                    ID.RateWithTax = 0;
                    ID.DiscountPer1 = 0;
                    ID.DiscountAmt1 = 0;
                    ID.UnitID = Convert.ToInt32(dgvItemToSplit.Rows[i].Cells["UnitID"].Value.ToString());
                    ID.VatPercentage = 0;
                    ID.CSTPerc = 0;
                    ID.CSTAmt = 0;
                    ID.TotalVatAmount = 0;
                    // Gross, net value and net amount are all UnitPrice times quantity, because
                    // tax and discounts are zero. Example: 3 remaining at rate 10 gives 30 for
                    // each.
                    ID.GrossValue = ID.UnitPrice * Quantity;
                    ID.NetValue = ID.UnitPrice * Quantity;
                    ID.NetAmount = ID.UnitPrice * Quantity;
                    ID.ProductDescription = "";
                    ID.InvStatus = "";
                    ID.WareHouseID = 1;
                    Id = ID.SaveDetails();
                }
            }
            return Id;
        }

        /// <summary>
        /// Mirror of the remaining-quantity saver, but each line carries SlipQuantity, the amount
        /// moved off. Its line values therefore add up to the non-"SeatTo" total. Returns the last
        /// saved line ID, or 0 if none.
        /// </summary>
        private long SaveSplitTableToSeatTransDetails(long MasterID)
        {
            long Id = 0;

            InventoryTransactionsDetails SID = new InventoryTransactionsDetails();

            SID.InvTransactionMasterID = MasterID;
            double Quantity = 0;
            SID.VoucherType = VOUCHERTYPE;
            for (int i = 0; i < dgvItemToSplit.Rows.Count; i++)
            {
                if (dgvItemToSplit.Rows[i].Cells["ProductID"].FormattedValue.ToString() == "")
                    break;

                SID.ProductBatchID = Convert.ToInt64(dgvItemToSplit.Rows[i].Cells["BatchID"].Value.ToString());
                SID.ProductID = Convert.ToInt64(dgvItemToSplit.Rows[i].Cells["ProductID"].Value.ToString());

                Quantity = General.Val(dgvItemToSplit.Rows[i].Cells["SlipQuantity"].FormattedValue.ToString());
                SID.Quantity = Quantity;

                SID.UnitPrice = General.Val(dgvItemToSplit.Rows[i].Cells["Rate"].FormattedValue.ToString());
                // Rows with no slip quantity were not moved and are skipped.
                if (Quantity > 0)
                {
                    SID.RateWithTax = 0;
                    SID.DiscountPer1 = 0;
                    SID.DiscountAmt1 = 0;
                    SID.UnitID = Convert.ToInt32(dgvItemToSplit.Rows[i].Cells["UnitID"].Value.ToString());
                    SID.VatPercentage = 0;
                    SID.CSTPerc = 0;
                    SID.CSTAmt = 0;
                    SID.TotalVatAmount = 0;
                    SID.GrossValue = SID.UnitPrice * Quantity;
                    SID.NetValue = SID.UnitPrice * Quantity;
                    SID.NetAmount = SID.UnitPrice * Quantity;
                    SID.ProductDescription = "";
                    SID.InvStatus = "";
                    SID.WareHouseID = 1;
                    Id = SID.SaveDetails();
                }
            }
            return Id;
        }

        /// <summary>
        /// Builds the header for a merge. It differs from the split header in taking its seat from
        /// cbMSeatsFrom1 and its totals from the merge grid's Amount column. Returns SaveMaster's
        /// ID, or 0 on any exception.
        /// </summary>
        private long SaveMergeInvTranMaster()
        {
            long Id = 0;

            InventoryTransactionMaster IM = new InventoryTransactionMaster();

            try
            {
                if (!isEdit)
                    IM.InvTransactionMasterID = 0;
                else
                    IM.InvTransactionMasterID = InvTransMasterID;

                // The merged header is filed under SplitingTableID, the same table ID the split
                // saves use.
                IM.TableID = SplitingTableID;
                IM.SeatNumber = cbMSeatsFrom1.Text;
                IM.IsInvoiced = false;
                IM.TransactionDate = dtpDate.Value;
                IM.ActiveStatus = true;
                IM.Address1 = txtPlaceTbBill.Text;
                IM.Address2 = txtPlaceTbBill.Text;
                IM.Address3 = txtPlaceTbBill.Text;
                IM.Address4 = txtPlaceTbBill.Text;
                IM.AdjustmentAmount = 0;
                IM.AdjustMentType = "1";
                IM.Amount = 0;
                IM.BillDiscount = General.Val(txtBillDisc.Text);
                IM.CashReceived = General.Val(txtCashRcvd.Text);
                IM.CashReturned = 0;
                IM.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                IM.PartyName = cbParty.Text ?? "";
                IM.EmployeeID = Convert.ToInt64(cbwaiter.SelectedValue);
                IM.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                IM.LedgerID = Convert.ToInt64(AccountsSettings.DefaultCashLedgerID);
                IM.ReferalAgentID = 0;
                IM.Remarks = "";
                IM.RoundAmount = Convert.ToDouble(0);
                IM.SalesManID = IM.EmployeeID;
                IM.EmployeeIncentive = 0;
                IM.FromWarehouseID = 0;
                IM.DespatchDate = dtpDate.Value;
                IM.DespatchDocumentNumber = txtBillNum.Text;
                IM.DriverID = Convert.ToInt64("1");
                IM.OrderNumber = Convert.ToInt64("1" + txtOrderNo.Text);
                IM.OrderDate = dtpDate.Value.Date;
                IM.QuotationNumber = Convert.ToInt64("1");
                IM.QuotationDate = dtpDate.Value.Date;
                IM.PurchaseInvoiceNumber = "";
                IM.PurchaseInvoiceDate = dtpDate.Value.Date;
                IM.DeliveryNoteNumber = "";
                IM.DeliveryDate = dtpDate.Value.Date;
                IM.DeliveryManID = Convert.ToInt64("1" + cbwaiter.SelectedValue);
                IM.GatePassNo = "";
                IM.DueDays = General.Val(0);
                IM.DueDate = dtpDate.Value.Date;
                IM.VehicelID = Convert.ToInt64("1");
                IM.SalesManIncentive = General.Val(0);
                IM.VoucherNumber = txtBillNum.Text;
                IM.VoucherPrefix = "";
                IM.VoucherForm = FORMTYPE;
                IM.VoucherType = VOUCHERTYPE;
                IM.SRAmount = General.Val(0);
                // Summing the grid's Amount cells keeps the header total equal to the sum of the
                // detail lines written by SaveMergeInvTransDetails.
                IM.TotalGross = SumMergeAmount();
                IM.TotalDiscount = General.Val(0);
                IM.VatAmount = General.Val(0);
                IM.GrandTotal = General.Val(IM.TotalGross);
                IM.IsLocked = false;
                IM.PrivilageCardId = 0;
                IM.PrivilageAddAMount = General.Val(0);
                IM.PrivilageRedeem = General.Val(0);
                IM.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                IM.SalesManIncentive = 0;
                Id = IM.SaveMaster();

            }
            catch (Exception ex)
            {
                Id = 0;
            }
            return Id;

        }


        /// <summary>
        /// Adds up the Amount cells of the merge grid up to the first row without a product.
        /// Example: amounts 40 and 60 followed by a blank row give 100.
        /// </summary>
        private double SumMergeAmount()
        {
            double total = 0;
            for (int i = 0; i < dgvItemToMerge.Rows.Count; i++)
            {
                if (dgvItemToMerge.Rows[i].Cells["ProductID"].FormattedValue.ToString() == "")
                    break;
                total += General.Val(dgvItemToMerge.Rows[i].Cells["Amount"].FormattedValue.ToString());
            }
            return total;
        }

        /// <summary>
        /// Writes one detail line per merge-grid row. Unlike the split savers it has no
        /// positive-quantity filter and takes the line value from the Amount cell rather than Rate
        /// times Quantity. Returns the last saved line ID, or 0 for an empty grid.
        /// </summary>
        private long SaveMergeInvTransDetails(long MasterID)
        {
            long Id = 0;

            InventoryTransactionsDetails ID = new InventoryTransactionsDetails();

            ID.InvTransactionMasterID = MasterID;
            ID.VoucherType = VOUCHERTYPE;
            for (int i = 0; i < dgvItemToMerge.Rows.Count; i++)
            {
                if (dgvItemToMerge.Rows[i].Cells["ProductID"].FormattedValue.ToString() == "")
                    break;
                ID.ProductBatchID = Convert.ToInt64(dgvItemToMerge.Rows[i].Cells["BatchID"].Value.ToString());
                ID.ProductID = Convert.ToInt64(dgvItemToMerge.Rows[i].Cells["ProductID"].Value.ToString());
                ID.Quantity = General.Val(dgvItemToMerge.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                ID.UnitPrice = General.Val(dgvItemToMerge.Rows[i].Cells["Rate"].FormattedValue.ToString());
                ID.RateWithTax = 0;
                ID.DiscountPer1 = 0;
                ID.DiscountAmt1 = 0;
                ID.UnitID = Convert.ToInt32(dgvItemToMerge.Rows[i].Cells["UnitID"].Value.ToString());
                ID.VatPercentage = 0;
                ID.CSTPerc = 0;
                ID.CSTAmt = 0;
                ID.TotalVatAmount = 0;
                // Amount is copied into gross, net value and net amount so that each line matches
                // the SumMergeAmount total.
                ID.GrossValue = General.Val(dgvItemToMerge.Rows[i].Cells["Amount"].FormattedValue.ToString());
                ID.NetValue = General.Val(dgvItemToMerge.Rows[i].Cells["Amount"].FormattedValue.ToString());
                ID.NetAmount = General.Val(dgvItemToMerge.Rows[i].Cells["Amount"].FormattedValue.ToString());
                ID.ProductDescription = "";
                ID.InvStatus = "";
                ID.WareHouseID = 1;
                Id = ID.SaveDetails();
            }
            return Id;
        }


        /// <summary>
        /// Returns true only when the accounts master and at least one detail both save with
        /// positive IDs. A 0 from either step, or any exception, gives false. The master is saved
        /// first because the details need its ID.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {
            try
            {
                long MasterID = SaveAccMaster(InvTransMasterID);
                if (MasterID > 0)
                {
                    long Det = SaveAccDetails(MasterID);
                    if (Det > 0) { return true; }
                }
                return false;
            }
            catch (Exception ex) { return false; }
        }

        /// <summary>
        /// Saves the accounts header linked to the inventory transaction ID. Returns its ID, or 0
        /// on any exception.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long Id = 0;
            AccTransactionMaster AM = new AccTransactionMaster();

            try
            {
                AM.AccTransactionMasterID = 0;
                AM.InvTransactionID = InvTransMasterID;
                AM.BankDate = DateTime.Today;
                AM.CheckBouncedDate = DateTime.Today;
                AM.CommonNarration = "";
                AM.CostCentreID = 0;
                AM.CreditNoteTransID = 0;
                AM.CurrencyID = 1;
                AM.CurrencyRate = 1;
                AM.DebitNoteTransID = 0;
                AM.DepartmentID = 1;
                AM.DueDate = dtpDate.Value;
                AM.EmpIncentive = 0;
                AM.EmployeeID = Convert.ToInt32(cbwaiter.SelectedValue);
                AM.FormType = FORMTYPE;
                // Passes the form's edit flag through, while the header ID itself is always 0
                // here.
                AM.isEdit = isEdit;
                AM.IsPosted = true;
                AM.OnlineTrans = "";
                AM.Particulars = cbParty.Text ?? "";
                AM.ReferenceDate = dtpDate.Value;
                AM.ReferenceNumber = txtBillNum.Text.Trim();
                AM.Remarks = "";


                // Sales-type voucher codes debit the grand total and the other listed codes credit
                // it. For a code not listed, DrCr and both totals keep whatever the new object
                // starts with.
                switch (VOUCHERTYPE)
                {
                    case "SlS":
                    case "StS":
                    case "CUS":
                        AM.DrCr = "Dr";
                        AM.TotalDebit = General.Val(txtGrandtotal.Text);
                        AM.TotalCredit = 0;
                        break;

                    case "PR":
                    case "RCT":
                    case "PRT":
                        AM.DrCr = "Cr";
                        AM.TotalCredit = General.Val(txtGrandtotal.Text);
                        AM.TotalDebit = 0;
                        break;

                }


                AM.TotDiscount = 0;
                AM.TransactionDate = dtpDate.Value;
                // The bill number text is parsed with General.Val and then converted to long.
                AM.VoucherNumber = Convert.ToInt64(General.Val(txtBillNum.Text));
                AM.VoucherPrefix = VOUCHERPREFIX;
                AM.VoucherType = VOUCHERTYPE;
                Id = AM.Save();
            }
            catch (Exception ex)
            {
                Id = 0;
            }
            return Id;
        }

        /// <summary>
        /// Prepares one details object with shared defaults, then saves a party line and possibly a
        /// cash-received line through it. Returns the cash line's ID when that line is saved, and
        /// otherwise the party line's ID.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long Id = 0;
            long Plid = 0;
            long Cashid = 0;
            AccTransactionDetails ID = new AccTransactionDetails();
            ID.AccTransactionMasterID = MasterID;
            ID.AdjAmount = 0;
            // Builds "1/1/<year>", which gives 1 January of the current year whether the culture
            // reads day or month first.
            ID.BankDate = Convert.ToDateTime("1/1/" + DateTime.Today.Year.ToString());
            ID.CheckStatus = "New";
            ID.ChequeNumber = "";
            ID.CurrencyID = 1;
            ID.Discount = 0;
            ID.ExchangeRate = 1;
            ID.Incentives = 0;
            ID.isDisplay = true;
            // Set once and shared, so both the party line and the cash line are saved with isDr
            // true.
            ID.isDr = true;
            ID.Narration = cbParty.Text ?? "";
            ID.ProjectSiteID = 0;
            // Passed by ref so the party save and then the cash save overwrite ledger, related
            // ledger and amount on the same object before each Save.
            Cashid = SavePartyAccountDetails(ref ID);
            // A cash line is added only when some cash was received and the party is not already
            // the default cash ledger. Example: grand total 500 and cash 200 against a customer
            // ledger give a 500 party line and a 200 cash line.
            if (General.Val(txtCashRcvd.Text) > 0)
            {
                if (Convert.ToInt64(AccountsSettings.DefaultCashLedgerID) != Convert.ToInt64(cbParty.SelectedValue))
                    Cashid = SaveCashRcvdDetails(ref ID);
            }
            return Cashid;
        }

        /// <summary>
        /// Posts the grand total to the selected party ledger, with the default sales account as
        /// the related and particulars ledger. The saved ID is also kept in PartyAccTransDetailID.
        /// </summary>
        private long SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            long ID = 0;            
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(txtGrandtotal.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ID = TD.Save();
            PartyAccTransDetailID = ID;

            return ID;
        }

        /// <summary>
        /// Posts the cash received to the default cash ledger, with the party as the related and
        /// particulars ledger. The saved ID is also kept in PartyCashRcvdTransDetailID.
        /// </summary>
        private long SaveCashRcvdDetails(ref AccTransactionDetails TD)
        {
            long ID = 0;

            TD.LedgerID = Convert.ToInt64(AccountsSettings.DefaultCashLedgerID);
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            ID = TD.Save();
            PartyCashRcvdTransDetailID = ID;

            return ID;            
        }

        /// <summary>
        /// "SlS" vouchers construct a PrintTrans for the transaction, passing the print-preview
        /// checkbox state. Every other voucher type instead queues a kitchen print row. A
        /// user-action entry is logged in both cases.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
            if (VOUCHERTYPE == "SlS")
            {
                JalroNia.Accounts.Transactions.PrintTrans rPrint = new Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(),
                                                                                                                chkPrintPreview.Checked, 1, false, "", false, false, false, 0);
            }
            else
            {
                InsertKitchenPrint(InvTransMasterID);
            }
            General.SaveUserActions("Voucher Print " + VOUCHERTYPE + " " + FORMTYPE + " " + txtBillNum.Text, General.SAVE, FormCode, "");
        }


        /// <summary>
        /// Calls the spInsertPrintKitchen stored procedure with branch, transaction ID, voucher
        /// type and form type as name/value pairs, and returns the result of DB.ExecuteNonQuery_SP.
        /// </summary>
        public bool InsertKitchenPrint(long InvTransactionMasterID)
        {
            DataSet rds = new DataSet();
            object[,] Params = new object[,]{
                                                {"BranchID",General.BRANCHID},
                                                {"InvTransactionMasterID",InvTransactionMasterID},
                                                {"VoucherType",VOUCHERTYPE},
                                                {"FormType",FORMTYPE}
                                            };
            return DB.ExecuteNonQuery_SP("spInsertPrintKitchen", Params);
        }

    }
}
