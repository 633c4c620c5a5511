/*
 * Holds one inventory or sales transaction header in public fields and moves it to and from the
 * database through named stored procedures, each given an object[,] of parameter-name and value
 * pairs through DB.ExecuteScalar_SP, DB.ExecuteQuery_SP or DB.ExecuteNonQuery_SP. Saving goes
 * through SaveMaster. It fills defaults, writes the header and takes back its ID, then writes up
 * to four side rows (notes and tips, tax totals, per-rate taxable splits, e-invoice fields), and
 * each of these must return that same ID. The per-rate splits in taxableDetails are saved only
 * when they have entries, and LoadItemTaxDetails fills them from a grid on the instance it is
 * handed. The other methods are single stored-procedure lookups and status updates, most keyed on
 * ZenbeVia.General.BRANCHID and some also on the software date or financial year. Most methods
 * catch every exception and report failure as 0, false, null, an empty string or an empty DataSet,
 * so callers must test the returned value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using System.Linq;

namespace IxdeNex.Transaction
{
    /// <summary>
    /// Header record of an inventory or sales transaction. The public fields are filled by the
    /// forms and then passed as stored-procedure parameters. The methods save the header and its
    /// side tables, and run the lookups and status updates for a transaction, mostly scoped to the
    /// current branch in ZenbeVia.General.BRANCHID.
    /// </summary>
    public class InventoryTransactionMaster
    {
        // Columns of the master row LoadInvTransactionMasterByVouchNo gives back, and the voucher
        // type of a sales order.
        public const string _INVTRANSACTIONMASTERID = "InvTransactionMasterID";
        public const string _VOUCHERDATE = "TransactionDate";
        public const string INVOUCHERTYPEID_SALESORDER = ZenbeVia.General.VOUCHER_SALES_ORDER;
        
        /// <summary>
        /// SaveMaster copies InvTransactionMasterID into this field before the save call replaces
        /// it, so afterwards it holds the ID the instance had going in: 0 unless a caller set one.
        /// </summary>
        public long OldInvTransactionMasterID; //This variable should be Private, but its public for use in InvTransaction Form and AccTransaction Form(OnlyForInvproducts)
        public int TableID;
        public string SeatNumber;
        public bool IsInvoiced;
        public int NoofGuest; //Patient/ No of guest in table
        public string DeviceCode;
        public string TokenNumber;
        public string InOut;
        public bool StockUpdate;
        public bool AccountUpdate;
        public string TableNumber;
        public long KOTMasterID;//Used to print KOT after each KOT.
        /// <summary>
        /// SaveMaster sends this value to Save_InvTransactionMaster and then overwrites it with the
        /// ID that call returns. The side-table saves and several lookups (Delete(),
        /// LoadInvAccTransaction, UpdateTransacationEatType and others) read it from here, so it
        /// must hold the saved ID before they run.
        /// </summary>
        public long InvTransactionMasterID;
        public string GatePassNo;
        public long EmployeeID;
        public string PartyName;
        public long SalesManID;
        public double SalesManIncentive;
        public long DeliveryManID;
        public long DriverID;
        public long ServiceManID;
        public long InventoryLedgerID; // For Sales/purchase this account is Cash but for othe user it can be change by otheraccount settings
        public long LedgerID;
        public long ReferalAgentID;
        public string Address1;
        public string Address2;
        public string Address3;
        public string Address4;
        public string VoucherPrefix;
        public string VoucherNumber;
        /// <summary>
        /// SaveMaster cuts this value to its date part before saving.
        /// LoadInvTransactionMasterByTableAndSeat also sends only the date part, but
        /// LoadInvTransactionDetailsByTableAndSeat sends the full value as the counter-shift date.
        /// </summary>
        public DateTime TransactionDate;
        public DateTime TransactionTime;
        public string Remarks;
        public long FromWarehouseID;
        public long ToWarehouseID;
        /// <summary>
        /// SaveMaster compares this against "TK": that value skips the demo-expiry check and the
        /// default of FromWarehouseID to 1. A null VoucherType is not equal to "TK", so it gets
        /// both.
        /// </summary>
        public string VoucherType;
        public string VoucherForm;
        public long OrderNumber;
        public DateTime OrderDate;
        public long QuotationNumber;
        public DateTime QuotationDate;
        public double DueDays;
        public DateTime DueDate;
        public string DeliveryNoteNumber;
        public DateTime DeliveryDate;
        public string PurchaseInvoiceNumber;
        public DateTime PurchaseInvoiceDate;
        public string DespatchDocumentNumber;
        public DateTime DespatchDate;
        public string DestinationPlace;
        public string CheckPostName;
        public string DespatchThrough;
        public string TermOfDelivery;
        public long VehicelID;
        public double TotalGross;
        public double TotalDiscount;
        public double TaxOnDiscount;
        public double VatAmount;
        public double VatPercentage;
        public double BillDiscount;
        public double GrandTotal;
        public double TotalProfit;
        public double RoundAmount;
        public double ShortageAmount;
        public double CashReceived;
        public double CashReturned;
        public double EmployeeIncentive;
        public double AdjustmentAmount;
        public long DisplayOrderNumber;
        public bool ActiveStatus;
        public double AdvanceAmt;
        public double SRAmount;
        public bool IsLocked;
        public int PriceCategoryID;
        public int DailyVoucherNumber;
        public int RefBranchID;
        public long BranchID;
        public long RefInvTransactionMasterID;
        /// <summary>
        /// Whatever a caller puts here is replaced in SaveMaster by
        /// ZenbeVia.Settings.MainSettings.AutoPostingTransaction before the header is saved.
        /// </summary>
        public bool IsPosted;
        public int FinancialYearID;
        public int PrivilageCardId;
        public double PrivilageAddAMount;
        public double PrivilageRedeem;
        public int CardOrderNo;
        public string AdjustMentType;
        public double Amount;
        public ZenbeVia.Windows.Forms.DataGridView dgvAdj;
        public long CounterID;
        public string MannualInvoiceNumber;
        public double CashAmt;
        public double CreditAmt;
        public double BankAmt;
        public long CurrencyID;
        public long CostCentreID;
        /// <summary>
        /// The constructor sets this to 1 and not 0, so a header saved without setting a rate goes
        /// to Save_InvTransactionMaster with a rate of 1.
        /// </summary>
        public double ExchangeRate;
        public string EditRemarks;
        public string TType;

        public string SearchingReferenceNumber;//to search license number in VAT/ quotation A4/ suit length in pro bill
        public string CashOrCredit;
        public double CouponAmt;
        public int ProjectID;
        public long DraftTransactionMasterID;
        public int CouponID;
        public double Cash_Tip;
        public double Card_Tip;
        public string CreditCardDetails;
        public string Notes1;
        public string Notes2;
        public int ApprovalUserID;
        public int RejectedUserID;
        public string RejectionReason;
        public string CUSTOMER_TYPE;

        public double Tot_SchemeDiscount;
        public double Tot_SGST;
        public double Tot_CGST;
        public double Tot_IGST;
        public double Tot_Cess;
        public double Tot_AdditionalCess;
        public double Tot_CalamityCess;
        public double Tot_TCS;
        public double Tot_TDS;

        /// <summary>
        /// Per-rate totals, one entry per distinct tax percentage, built by LoadItemTaxDetails and
        /// written row by row by SaveTaxableDetails. SaveMaster calls SaveTaxableDetails only when
        /// this list has entries.
        /// </summary>
        public List<TaxableDetails> taxableDetails = new List<TaxableDetails>();
        /// <summary>
        /// One entry per grid row plus any bill-discount rows that LoadItemTaxDetails appends. It
        /// is the source from which taxableDetails is grouped.
        /// </summary>
        public List<ItemTaxDetails> itemTaxDetails = new List<ItemTaxDetails>();

        private CydaVo.Transactions.AccTransactionMaster ObjAccTransactionMaster;
        private CydaVo.Transactions.AccTransactionDetails ObjAccTransactionDetails;

        public long AccTransactionMasterID;

        /// <summary>
        /// Sets the defaults that SaveMaster relies on: table 1, seat "None", one guest, stock and
        /// account updates on, invoiced and active true, exchange rate 1, and empty strings or
        /// zeros for the optional fields. Fields not named here keep the type default, for example
        /// null for PartyName, Address1, VoucherPrefix, VoucherNumber and VoucherType, and the
        /// DateTime default for every date. They go to the stored procedure with those values
        /// unless a caller sets them.
        /// </summary>
        public InventoryTransactionMaster()
        {
            TableID = 1;
            SeatNumber = "None";

            IsInvoiced = true;
            NoofGuest = 1;
            DeviceCode = "";
            TokenNumber = "";
            InOut = "";

            StockUpdate = true;
            AccountUpdate = true;

            TableNumber = "";

            GatePassNo = "";

            DeliveryManID = 0;
            DriverID = 0;
            ServiceManID = 0;
            ReferalAgentID = 0;
            Address2 = "";
            Address3 = "";
            Address4 = "";

            Remarks = "";
            OrderNumber = 0;
            QuotationNumber = 0;

            DeliveryNoteNumber = "";
            PurchaseInvoiceNumber = "";
            DespatchDocumentNumber = "";
            DestinationPlace = "";
            CheckPostName = "";
            DespatchThrough = "";
            TermOfDelivery = "";
            VehicelID = 0;


            TotalGross = 0;
            TotalDiscount = 0;
            TaxOnDiscount = 0;
            VatAmount = 0;
            VatPercentage = 0;
            BillDiscount = 0;
            TotalProfit = 0;
            RoundAmount = 0;
            ShortageAmount = 0;
            CashReceived = 0;
            CashReturned = 0;
            EmployeeIncentive = 0;
            AdjustmentAmount = 0;
            DisplayOrderNumber = 0;
            ActiveStatus = true;
            AdvanceAmt = 0;
            SRAmount = 0;
            IsLocked = false;
            PriceCategoryID = 0;

            DailyVoucherNumber = 0;

            RefBranchID = 0;
            BranchID = 0;

            RefInvTransactionMasterID = 0;

            // IsPosted starts true, but SaveMaster always overwrites it from the auto-posting
            // setting, so this default only matters to code that reads the field before saving.
            IsPosted = true;

            FinancialYearID = 0;

            PrivilageCardId = 0;
            PrivilageAddAMount = 0;
            PrivilageRedeem = 0;

            CardOrderNo = 0;

            CounterID = 0;

            MannualInvoiceNumber = "";

            CashAmt = 0;
            CreditAmt = 0;
            BankAmt = 0;

            CurrencyID = 0;

            CostCentreID = 0;

            ExchangeRate = 1;

            EditRemarks = "";

            TType = "";

            SearchingReferenceNumber = "";
            CashOrCredit = "";
            CouponAmt = 0;
            ProjectID = 0;
            DraftTransactionMasterID = 0;

            CouponID = 0;
            Cash_Tip = 0;
            Card_Tip = 0;
            CreditCardDetails = "";
            Notes1 = "";
            Notes2 = "";

            ApprovalUserID = 0; RejectedUserID = 0; RejectionReason = "";
            CUSTOMER_TYPE = "";

            Tot_SchemeDiscount = 0;
            Tot_SGST = 0;
            Tot_CGST = 0;
            Tot_IGST = 0;
            Tot_Cess = 0;
            Tot_AdditionalCess = 0;
            Tot_CalamityCess = 0;
            Tot_TCS = 0;
            Tot_TDS = 0;

            // Both lists already get new instances in their field initializers. These lines assign
            // fresh empty lists again, so every new header starts with no tax rows.
            taxableDetails = new List<TaxableDetails>();
            itemTaxDetails = new List<ItemTaxDetails>();
        }

        /// <summary>
        /// Saves the header and its side rows. It returns the saved master ID on success, -4 when
        /// the demo-date check fails, and 0 on an exception or when any side-row save returns an ID
        /// other than the header's. When the save reports success, InvTransactionMasterID,
        /// OldInvTransactionMasterID, CounterID, BranchID, FromWarehouseID, TransactionDate and
        /// IsPosted on the instance may all have been changed. A 0 from a side row is returned only
        /// after Save_InvTransactionMaster has already run.
        /// </summary>
        public long SaveMaster()
        {
            // Return codes   0 error  -4 - Demo expiry over  Return the saved master id if successfully saved.

            if (ZenbeVia.General.IsDemoVersion && VoucherType != "TK")
            {
                // Rejects a date after the demo expiry date or more than 100 days before it. With
                // expiry 30 days after the transaction date the difference is 30 and the save goes
                // on. One day past expiry gives -1, and 150 days before expiry gives 150 > 100;
                // both return -4. The upper test subtracts the full TransactionDate with its time
                // of day, so the fraction is rounded by Convert.ToInt32 before the comparison.
                if (Convert.ToInt32(Convert.ToDateTime(ZenbeVia.General.DEMO_ExpiryDate).Subtract(TransactionDate.Date).TotalDays) < 0 || Convert.ToInt32(Convert.ToDateTime(ZenbeVia.General.DEMO_ExpiryDate).Subtract(TransactionDate).TotalDays) > 100)
                {
                    return -4;
                }
            }

            // Must run before the stored-procedure call below replaces InvTransactionMasterID, or
            // the ID held before the save is lost.
            OldInvTransactionMasterID = InvTransactionMasterID;

            // Zero means "not chosen", and the counter of the running session is used in its
            // place.
            if (CounterID == 0) CounterID = ZenbeVia.General.COUNTERID;

            // Drops the time of day so the header row carries the date only; the time of day is
            // not sent anywhere by this method.
            TransactionDate = TransactionDate.Date;

            // Posting status always follows the main setting, whatever the caller set on the
            // instance.
            IsPosted = ZenbeVia.Settings.MainSettings.AutoPostingTransaction;

            // A zero branch falls back to the session branch. SaveMaster2, SaveMaster3,
            // SaveMasterEInvoiceFields and SaveTaxableDetails repeat this check, but by then
            // BranchID is already set here.
            if (BranchID == 0)
                BranchID = ZenbeVia.General.BRANCHID;

            // Any voucher type other than "TK" with no source warehouse is saved against warehouse
            // 1.
            if (VoucherType != "TK" && FromWarehouseID == 0)
                FromWarehouseID = 1;

            try
            {


                // Each pair is a stored-procedure parameter name and its value, and the procedure
                // matches the names, so spellings such as @DelivetyNoteNumber and
                // @PriceCatergoryID must stay as written. Only fields listed here reach the header
                // row; DueDays, VatPercentage, DailyVoucherNumber, TableNumber and ServiceManID,
                // for example, are not sent.
                object[,] ColumnsAndValues = new object[,] {
                    {"@InvTransactionMasterID",InvTransactionMasterID},
                    {"@BranchID",BranchID},
                    {"@FinancialYearID",FinancialYearID},
                    {"@CounterID",CounterID},
                    {"@EmployeeID",EmployeeID},
                    {"@UserID",ZenbeVia.General.USERID},
                    {"@InventoryLedgerID",InventoryLedgerID},
                    {"@LedgerID",LedgerID}, 
                    {"@PartyName",PartyName},
                    {"@ReferalAgentID",ReferalAgentID},
                    {"@TableID",TableID},
                    {"@SeatNumber",SeatNumber},
                    {"@TokenNumber",TokenNumber},
                    {"@KOTMasterID",KOTMasterID},                    
                    {"@NoofGuest",NoofGuest},
                    {"@DeviceCode",DeviceCode},
                    {"@Address1",Address1},
                    {"@Address2",Address2},
                    {"@Address3",Address3},
                    {"@Address4",Address4},
                    {"@VoucherPrefix",VoucherPrefix},
                    {"@VoucherNumber",VoucherNumber},
                    {"@TransactionDate",TransactionDate},   
                    {"@Remarks",Remarks},
                    {"@FromWarehouseID",FromWarehouseID},
                    {"@ToWarehouseID",ToWarehouseID},                    
                    {"@VoucherType",VoucherType},
                    {"@VoucherForm",VoucherForm},                    
                    {"@OrderNumber",OrderNumber},
                    {"@OrderDate",OrderDate},
                    {"@QuotationNumber",QuotationNumber},
                    {"@QuotationDate",QuotationDate},                    
                    {"@DueDate",DueDate},
                    {"@DelivetyNoteNumber",DeliveryNoteNumber},
                    {"@DeliveryDate",DeliveryDate},
                    {"@PurchaseInvoiceNumber",PurchaseInvoiceNumber},
                    {"@PurchaseInvoiceDate",PurchaseInvoiceDate},
                    {"@DesPatchDocNumber",DespatchDocumentNumber},
                    {"@DesPatchDate",DespatchDate},
                    {"@VehicleID",VehicelID},
                    {"@DriverID",DriverID},                    
                    {"@SalesManID",SalesManID},
                    {"@DeliveryManID",DeliveryManID},
                    {"@TotalGross",TotalGross},
                    {"@TotalDiscount",TotalDiscount},                    
                    {"@BillDiscount",BillDiscount},
                    {"@GrandTotal",GrandTotal},
                    {"@TotalProfit",TotalProfit},
                    {"@RoundAmount",RoundAmount},
                    {"@CashReceived",CashReceived},
                    {"@CashReturned",CashReturned},
                    {"@SRAmount",SRAmount},
                    {"@SalesManIncentive",SalesManIncentive},
                    {"@AdvanceAmount",AdvanceAmt},
                    {"@ShortageAmount",ShortageAmount},
                    {"@AdjustmentAmount",AdjustmentAmount},
                    {"@StockUpdate",StockUpdate},
                    {"@AccountUpdate",AccountUpdate},
                    {"@GatePassNo",GatePassNo}, 
                    {"@VatAmount",VatAmount},
                    {"@IsLocked",IsLocked},          
                    {"@COUNTER_SHIFT_ID",ZenbeVia.General.COUNTERSHIFTID},
                    {"@PriceCatergoryID",PriceCategoryID},
                    {"@RefBranchID",RefBranchID},
                    {"@RefInvTransactionMasterID",RefInvTransactionMasterID},
                    {"@IsPosted",IsPosted},                    
                    {"@PrivilageCardId",PrivilageCardId},
                    {"@PrivilageAddAMount",PrivilageAddAMount},
                    {"@PrivilageRedeem",PrivilageRedeem},
                    {"@CardOrderNo",CardOrderNo}, 
                    {"@IsInvoiced",IsInvoiced}, 
                    {"@MannualInvoiceNumber",MannualInvoiceNumber},
                    {"@InOut",InOut},
                    {"@CashAmt",CashAmt},
                    {"@BankAmt",BankAmt},
                    {"@CreditAmt",CreditAmt},
                    {"@CurrencyID",CurrencyID},
                    {"@ExchangeRate",ExchangeRate},
                    {"@CostCentreID",CostCentreID},
                    {"@CashOrCredit",CashOrCredit},
                    {"@CouponAmt",CouponAmt},
                    {"@ProjectID",ProjectID},
                    {"@DraftTransactionMasterID",DraftTransactionMasterID},
                    {"@TaxOnDiscount",TaxOnDiscount},
                    {"@CUSTOMER_TYPE",CUSTOMER_TYPE}
                };

                // The scalar the procedure returns becomes the new master ID. Convert.ToInt64
                // turns a null result into 0, and a value it cannot convert throws into the catch
                // below, which also returns 0.
                InvTransactionMasterID = Convert.ToInt64(DB.ExecuteScalar_SP("Save_InvTransactionMaster", ColumnsAndValues));

                // Side rows are keyed by the header ID, so they are written only when the header
                // save gave back a positive ID.
                if (InvTransactionMasterID > 0)
                {
                    // Notes and tips are saved only when some text or a positive tip total is
                    // present, so plain sales add no extra row.
                    if (CheckDataAvailableForSaveMaster2())
                    {
                        // Each side save returns the ID its procedure gives back. Anything other
                        // than the header's own ID counts as failure, and the later side rows are
                        // not attempted.
                        long savemaster2 = SaveMaster2();
                        if (savemaster2 != InvTransactionMasterID)
                            return 0;
                    }

                    // Tax and cess totals get their own row only when their sum is positive.
                    if (CheckDataAvailableForSaveMaster3())
                    {
                        long savemaster3 = SaveMaster3();
                        if (savemaster3 != InvTransactionMasterID)
                            return 0;
                    }

                    // Per-rate taxable splits are written only when LoadItemTaxDetails, or a
                    // caller, has filled taxableDetails.
                    if (taxableDetails.Count > 0)
                    {
                        long savemaster0 = SaveTaxableDetails();
                        if (savemaster0 != InvTransactionMasterID)
                            return 0;

                    }
                    // The e-invoice row is added only when the main setting for it is on. Its GUID
                    // is new on every save.
                    if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                    {
                        long savemaster0 = SaveMasterEInvoiceFields();
                        if (savemaster0 != InvTransactionMasterID)
                            return 0;
                    }
                }

                // A non-zero adjustment, positive or negative, makes InvAccTransactions link its
                // records to this header ID. This runs whether or not the side rows above were
                // saved.
                if (!(AdjustmentAmount == 0))
                {
                    InvAccTransactions ObjAccTransactions = new InvAccTransactions();
                    ObjAccTransactions.InvTransactionMasterID = InvTransactionMasterID;
                    ObjAccTransactions.UpdateInvTransactionID();
                    
                }

                // On the success path this is the ID from Save_InvTransactionMaster, which is 0 or
                // negative if the procedure returned such a value.
                return InvTransactionMasterID;
            }
            catch (Exception)
            {
                // Any exception in the parameter build, the save or the side rows ends here as 0,
                // the code the comment above lists as error.
                return 0;
            }
        }

        /// <summary>
        /// Rebuilds TM's tax lists from the first FirstFreeRow rows of the grid and spreads the
        /// bill discount across tax rates, highest rate first. It writes to TM and not to this
        /// instance unless the caller passes this. Both IsRPOS branches read the same three
        /// columns: TaxPercentage, TaxableAmount and TaxAmount. Results go into TM.itemTaxDetails,
        /// one row per grid line plus discount rows, and are then grouped by rate into
        /// TM.taxableDetails.
        /// </summary>
        public void LoadItemTaxDetails(ref InventoryTransactionMaster TM, ref ZenbeVia.Windows.Forms.DataGridView dataGridView, decimal _billdiscount, bool IsRPOS = false)
        {
            // Both lists are replaced before filling, so calling this twice does not double the
            // rows.
            TM.itemTaxDetails = new List<ItemTaxDetails>();
            TM.taxableDetails = new List<TaxableDetails>();
            ItemTaxDetails itemtax;
            // FirstFreeRow bounds the loop, so only filled rows are read. Convert.ToDecimal turns
            // an empty (null) cell into 0.
            for (int i = 0; i < dataGridView.FirstFreeRow; i++)
            {
                itemtax = new ItemTaxDetails();
                // Row numbers start at 1. Discount rows added below continue from FirstFreeRow +
                // 1.
                itemtax.Rownumber = i + 1;
                if (!IsRPOS)
                {
                    itemtax.TaxPerc = Convert.ToDecimal(dataGridView.Rows[i].Cells["TaxPercentage"].Value);
                    itemtax.TaxableAmount = Convert.ToDecimal(dataGridView.Rows[i].Cells["TaxableAmount"].Value);
                    itemtax.TaxAmount = Convert.ToDecimal(dataGridView.Rows[i].Cells["TaxAmount"].Value);

                }
                else
                {
                    itemtax.TaxPerc = Convert.ToDecimal(dataGridView.Rows[i].Cells["TaxPercentage"].Value);
                    itemtax.TaxableAmount = Convert.ToDecimal(dataGridView.Rows[i].Cells["TaxableAmount"].Value);
                    itemtax.TaxAmount = Convert.ToDecimal(dataGridView.Rows[i].Cells["TaxAmount"].Value);
                }
                TM.itemTaxDetails.Add(itemtax);
            }
            // These three start at 0 so that an empty grid, where Max throws on an empty sequence
            // and the catch swallows it, goes to the else branch below as a zero-rate case.
            decimal maxTaxPerc = 0, maxTaxableAmount = 0, maxTaxAmount = 0;
            try
            {
                // Finds the highest rate and the summed taxable and tax amounts of every row at
                // that rate. The bill discount is taken from that rate first.
                maxTaxPerc = TM.itemTaxDetails.Max(item => item.TaxPerc);
                maxTaxableAmount = TM.itemTaxDetails.Where(item => item.TaxPerc == maxTaxPerc).Sum(item => item.TaxableAmount);
                maxTaxAmount = TM.itemTaxDetails.Where(item => item.TaxPerc == maxTaxPerc).Sum(item => item.TaxAmount);
            }
            catch (Exception ex)
            {
            }
            // A positive top rate means the discount can be set against taxed rows. If the
            // discount is 0 or negative in this case, no discount row is added at all.
            if (maxTaxPerc > 0)
            {
                // The whole discount fits inside the top rate. Grid rows 5% (100 taxable, 5 tax)
                // and 15% (200, 30) with a discount of 50 add a 15% row of -50 taxable and -7.5
                // tax, so the 15% total becomes 150 and 22.5.
                if (_billdiscount > 0 && maxTaxableAmount >= _billdiscount)
                {
                    itemtax = new ItemTaxDetails();
                    itemtax.Rownumber = dataGridView.FirstFreeRow + 1;
                    itemtax.TaxPerc = maxTaxPerc;
                    itemtax.TaxableAmount = -1 * _billdiscount;
                    itemtax.TaxAmount = -1 * itemtax.TaxPerc * _billdiscount / 100;
                    TM.itemTaxDetails.Add(itemtax);
                }
                else if (_billdiscount > 0 && maxTaxableAmount < _billdiscount)
                {
                    // The discount is larger than the top rate's taxable amount. The top rate is
                    // cleared first, and the rest goes to the next lower rate. With the same rows
                    // and a discount of 250: a 15% row of -200 and -30, leaving 50 for the 5%
                    // rate.
                    decimal vbilldiscount = 0;
                    vbilldiscount = _billdiscount;

                    itemtax = new ItemTaxDetails();
                    itemtax.Rownumber = dataGridView.FirstFreeRow + 1;
                    itemtax.TaxPerc = maxTaxPerc;
                    itemtax.TaxableAmount = -1 * maxTaxableAmount;
                    itemtax.TaxAmount = -1 * maxTaxPerc * maxTaxableAmount / 100;
                    TM.itemTaxDetails.Add(itemtax);
                    vbilldiscount = vbilldiscount - maxTaxableAmount;
                    // Picks the highest rate below the one just used. DefaultIfEmpty(0) gives 0
                    // when there is no lower rate, so the rest is then booked as a zero-tax row.
                    maxTaxPerc = TM.itemTaxDetails.Where(item => item.TaxPerc < maxTaxPerc).Select(item => item.TaxPerc).DefaultIfEmpty(0).Max();
                    maxTaxableAmount = TM.itemTaxDetails.Where(item => item.TaxPerc == maxTaxPerc).Sum(item => item.TaxableAmount);
                    maxTaxAmount = TM.itemTaxDetails.Where(item => item.TaxPerc == maxTaxPerc).Sum(item => item.TaxAmount);

                    // Second discount row at the lower rate. Continuing the example, the rest of
                    // 50 at 5% gives -50 taxable and -2.5 tax. The amounts just summed for that
                    // rate are not compared with the rest here.
                    itemtax = new ItemTaxDetails();
                    itemtax.Rownumber = dataGridView.FirstFreeRow + 2;
                    itemtax.TaxPerc = maxTaxPerc;
                    itemtax.TaxableAmount = -1 * vbilldiscount;
                    itemtax.TaxAmount = -1 * itemtax.TaxPerc * vbilldiscount / 100;
                    TM.itemTaxDetails.Add(itemtax);
                }
            }
            else
            {
                // No positive rate, from an all-zero grid or an empty one. The whole discount
                // becomes one 0% row. This row is added even when _billdiscount is 0, and then all
                // its amounts are zero.
                itemtax = new ItemTaxDetails();
                itemtax.Rownumber = dataGridView.FirstFreeRow + 1;
                itemtax.TaxPerc = 0;
                itemtax.TaxableAmount = -1 * _billdiscount;
                itemtax.TaxAmount = -1 * itemtax.TaxPerc * _billdiscount / 100;
                TM.itemTaxDetails.Add(itemtax);
            }
            if (TM.itemTaxDetails.Count > 0)
            {
                // Groups itemTaxDetails by rate. Distinct keeps the order in which each rate first
                // appears, so taxableDetails follows grid order rather than rate order.
                List<decimal> ddl_TaxPerc = TM.itemTaxDetails.Select(x => x.TaxPerc).Distinct().ToList();

                for (int i = 0; i < ddl_TaxPerc.Count; i++)
                {
                    TaxableDetails taxable = new TaxableDetails();
                    taxable.TaxPerc = Convert.ToDecimal(ddl_TaxPerc[i]);
                    // Each rate's totals include its negative discount rows. In the 50-discount
                    // example, the 15% entry comes out as 150 taxable and 22.5 tax.
                    taxable.TaxableAmount = TM.itemTaxDetails.Where(item => item.TaxPerc == taxable.TaxPerc).Sum(item => item.TaxableAmount);
                    taxable.TaxAmount = TM.itemTaxDetails.Where(item => item.TaxPerc == taxable.TaxPerc).Sum(item => item.TaxAmount);
                    TM.taxableDetails.Add(taxable);
                }
            }
            return;
        }

        /// <summary>
        /// Reads TaxableAmount from the first row of the first table returned by the named
        /// procedure for one header, branch and rate. Any failure gives 0: no table, no row, a null
        /// or non-numeric value, or a query error. So 0 cannot be told apart from an actual zero
        /// amount.
        /// </summary>
        public double GetTaxableAmountIncludingTaxOnDiscount(long _InvTransMasterID, double TaxPerc)
        {
            double dValue = 0;
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@InvTransMasterID",_InvTransMasterID},
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@TaxPercentage",TaxPerc}   
                    };

                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("InvTransMaster_SelectTaxableAmountIncludingTaxOnDiscount", ParameterValue);
                dValue = Convert.ToDouble(ds.Tables[0].Rows[0]["TaxableAmount"].ToString());
            }
            catch (Exception ex)
            { }
            return dValue;
        }

        /// <summary>
        /// Same pattern as GetTaxableAmountIncludingTaxOnDiscount but reads the TaxAmount column
        /// from its own procedure. Any failure or missing row also returns 0.
        /// </summary>
        public double GetTaxAmountIncludingTaxOnDiscount(long _InvTransMasterID, double TaxPerc)
        {
            double dValue = 0;
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@InvTransMasterID",_InvTransMasterID},
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@TaxPercentage",TaxPerc}   
                    };

                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("InvTransMaster_SelectTaxAmountIncludingTaxOnDiscount", ParameterValue);
                dValue = Convert.ToDouble(ds.Tables[0].Rows[0]["TaxAmount"].ToString());
            }
            catch (Exception ex)
            { }
            return dValue;
        }


        /// <summary>
        /// Tells SaveMaster whether a notes-and-tips row is needed. It is true when any of
        /// CreditCardDetails, Notes1 or Notes2 holds text, since string concatenation treats null
        /// as empty, or when the two tips add up to more than 0. Tips of 5 and -5 sum to 0 and by
        /// themselves do not count.
        /// </summary>
        private bool CheckDataAvailableForSaveMaster2()
        {
            bool accounttrans = false;
          
            if (CreditCardDetails + Notes1 + Notes2 != "")
            {
                return true;
            }
            if (Cash_Tip + Card_Tip > 0)
            {
                return true;
            }
            return accounttrans;
        }

        /// <summary>
        /// True only when the sum of the nine tax, cess and scheme-discount totals is above 0.
        /// Values that cancel out, such as 10 and -10, count as no data, and SaveMaster then skips
        /// SaveMaster3.
        /// </summary>
        private bool CheckDataAvailableForSaveMaster3()
        {
            bool accounttrans = false;
            double TaxCess = 0;
            TaxCess = Tot_SchemeDiscount + Tot_SGST + Tot_CGST + Tot_IGST + Tot_Cess + Tot_AdditionalCess + Tot_CalamityCess + Tot_TCS + Tot_TDS;
            if (TaxCess > 0)
            {
                return true;
            }
            return accounttrans;
        }

        /// <summary>
        /// Writes the credit-card details, cash and card tips and the two notes for the current
        /// InvTransactionMasterID. It returns the procedure's scalar, which SaveMaster expects to
        /// equal that ID, or 0 on any exception. It must run after the header save has set
        /// InvTransactionMasterID.
        /// </summary>
        public long SaveMaster2()
        {
            if (BranchID == 0)
                BranchID = ZenbeVia.General.BRANCHID;

            try
            {
                object[,] ColumnsAndValues = new object[,] {
                    {"@InvTransactionMasterID",InvTransactionMasterID},
                    {"@BranchID",BranchID},
                    {"@CreditCardDetails",CreditCardDetails},
                    {"@Cash_TIP",Cash_Tip},                    
                    {"@Card_TIP",Card_Tip},
                    
                    {"@Notes1",Notes1},
                    {"@Notes2",Notes2}
                    };

                long Ret = Convert.ToInt64(DB.ExecuteScalar_SP("[InvTransMaster_Insert]", ColumnsAndValues));
                return Ret;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Writes the nine tax and cess totals for the current InvTransactionMasterID. It returns
        /// the procedure's scalar, which SaveMaster checks against the header ID, or 0 on any
        /// exception.
        /// </summary>
        public long SaveMaster3()
        {
            if (BranchID == 0)
                BranchID = ZenbeVia.General.BRANCHID;

            try
            {
                object[,] ColumnsAndValues = new object[,] {
                    {"@InvTransactionMasterID",InvTransactionMasterID},
                    {"@BranchID",BranchID},
                    {"@Tot_SchemeDiscount",Tot_SchemeDiscount},
                    {"@Tot_SGST",Tot_SGST},
                    {"@Tot_CGST",Tot_CGST},
                    {"@Tot_IGST",Tot_IGST},
                    
                    {"@Tot_Cess",Tot_Cess},
                    {"@Tot_AdditionalCess",Tot_AdditionalCess},
                    {"@Tot_CalamityCess",Tot_CalamityCess},
                    {"@Tot_TCS",Tot_TCS},
                    {"@Tot_TDS",Tot_TDS}
                    };

                long Ret = Convert.ToInt64(DB.ExecuteScalar_SP("[InvTransMaster_InsertDetails]", ColumnsAndValues));
                return Ret;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Adds the e-invoice row for the header with a new GUID and empty authentication, QR and
        /// reference strings, so every save produces a different GUID. It returns the procedure's
        /// scalar, or 0 on an exception.
        /// </summary>
        public long SaveMasterEInvoiceFields()
        {
            if (BranchID == 0)
                BranchID = ZenbeVia.General.BRANCHID;

            try
            {
                String InvoiceAuthenticated = "";
                String QRCode = "";
                String IRN = "";
                object[,] ColumnsAndValues = new object[,] {
                    {"@InvTransactionMasterID",InvTransactionMasterID},
                    {"@BranchID",BranchID},
                    {"@GUID", Guid.NewGuid() },
                    {"@InvoiceAuthenticated",InvoiceAuthenticated},
                    {"@QRCode",QRCode},
                    {"@IRN",IRN}
                    };

                long Ret = Convert.ToInt64(DB.ExecuteScalar_SP("[InvTransMaster_InsertEInvDetails]", ColumnsAndValues));
                return Ret;
            }
            catch (Exception ex)
            {                
                return 0;
            }
        }

        /// <summary>
        /// Inserts one row per taxableDetails entry, tagged "Taxable" when its rate is above 0 and
        /// "NonTaxable" otherwise. It stops with 0 as soon as one insert returns 0. On success it
        /// returns the scalar from the last insert, which SaveMaster needs to equal the header ID.
        /// An empty list returns 0 without any call.
        /// </summary>
        public long SaveTaxableDetails()
        {
            if (BranchID == 0)
                BranchID = ZenbeVia.General.BRANCHID;

            try
            {
                String Flag = "";
                object[,] ColumnsAndValues;
                long tempTaxID = 0;

                for (int i = 0; i < taxableDetails.Count; i++)
                {

                    // Zero and negative rates are both tagged "NonTaxable". A 0% discount row from
                    // LoadItemTaxDetails lands here.
                    if (taxableDetails[i].TaxPerc > 0)
                    {
                        Flag = "Taxable";
                    }
                    else
                    {
                        Flag = "NonTaxable";
                    }

                    ColumnsAndValues = new object[,] {
                        {"@InvTransactionMasterID",InvTransactionMasterID},
                        {"@BranchID",BranchID},
                        {"@Flag", Flag },
                        {"@TaxPercentage",taxableDetails[i].TaxPerc},
                        {"@TaxableAmount",taxableDetails[i].TaxableAmount},
                        {"@TaxAmount",taxableDetails[i].TaxAmount}
                        };

                    tempTaxID = Convert.ToInt64(DB.ExecuteScalar_SP("[InvTransMaster_InsertTaxableDetails]", ColumnsAndValues));
                    // Rows inserted before a failing one are not removed by this method.
                    if (tempTaxID == 0)
                        return 0;
                }
                return tempTaxID;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Sets the show-notification flag on one header of the session branch. The procedure's
        /// result is ignored and any exception is swallowed, so the caller gets no sign of failure.
        /// </summary>
        public void UpdateAcceptRejectNotification(long InvTransactionMater_ID, bool ShowNotification)
        {
            try
            {
                object[,] ColumnsAndValues = new object[,] {
                    {"@InvTransactionMasterID",InvTransactionMater_ID},
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@ShowNotification",ShowNotification}
                    };

                Convert.ToInt64(DB.ExecuteScalar_SP("InvTransMaster_UpdateAcceptRejectNotification", ColumnsAndValues));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Sets the invoiced flag on one header of the session branch. The result is ignored and
        /// exceptions are swallowed.
        /// </summary>
        public void UpdateInvTransactionMasterInvoiced(long InvTransactionMater_ID, bool IsInvoiced)
        {
            try
            {
                object[,] ColumnsAndValues = new object[,] {
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@InvTransactionMasterID",InvTransactionMater_ID},
                    {"@IsInvoiced",IsInvoiced}
                    };

                Convert.ToInt64(DB.ExecuteScalar_SP("InvTransMaster_UpdateInvTransactionMasterInvoiced", ColumnsAndValues));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Records an accept or reject status, the session user and a reason for one header. It
        /// returns false when the procedure call gives 0 or throws, and true otherwise. The
        /// RejectionReason parameter hides the field of the same name, so the field's value is not
        /// used.
        /// </summary>
        public bool AcceptOrRejectTransactions(long InvTransactionMater_ID, string Status, string RejectionReason)
        {
            bool returnResult = true;
            try
            {
                object[,] ColumnsAndValues = new object[,] {
                    {"@InvTransactionMasterID",InvTransactionMater_ID},
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@Status",Status},
                    {"@User",ZenbeVia.General.USERID},
                    {"@RejectionReason",RejectionReason}
                    };
                long Ret = Convert.ToInt64(DB.ExecuteNonQuery_SP("InvTransMaster_AcceptOrRejectTransactions", ColumnsAndValues));
                if (Ret == 0)
                    returnResult = false;
            }
            catch (Exception ex)
            {
                returnResult = false;
            }
            return returnResult;
        }

        /// <summary>
        /// Returns the procedure's result for one header of the session branch, or an empty DataSet
        /// if the call throws.
        /// </summary>
        public DataSet SelectApproveRejectTransactionUsers(long InvTransactionMater_ID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] ColumnsAndValues = new object[,] {
                    {"@InvTransactionMasterID",InvTransactionMater_ID},
                    {"@BranchID",ZenbeVia.General.BRANCHID}};

                ds = DB.ExecuteQuery_SP("InvTransMaster_SelectApproveRejectTransactionUsers", ColumnsAndValues);
            }
            catch (Exception ex)
            { }
            return ds;
        }

        /// <summary>
        /// Sets the lock flag on one header of the session branch. The result is ignored and
        /// exceptions are swallowed.
        /// </summary>
        public void UpdateInvTransactionMasterLocked(long InvTransactionMater_ID, bool IsLocked)
        {
            try
            {
                object[,] ColumnsAndValues = new object[,] {
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@InvTransactionMasterID",InvTransactionMater_ID},
                    {"@IsLocked",IsLocked}
                    };

                Convert.ToInt64(DB.ExecuteScalar_SP("InvTransMaster_UpdateInvTransactionMasterLocked", ColumnsAndValues));
            }
            catch (Exception ex)
            {
            }
        }

        public void UpdateInvTransactionMasterVerified(long InvTransactionMater_ID)
        {
            try
            {
                object[,] ColumnsAndValues = new object[,] {
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@InvTransactionMaster_ID",InvTransactionMater_ID}
                    };

                Convert.ToInt64(DB.ExecuteScalar_SP("[InvTransMaster_UpdateInvTransactionMasterVerified]", ColumnsAndValues));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Saves one coupon or card line for a header. Coupon ID and amount are passed as strings
        /// exactly as given. It returns true only when the procedure's scalar is above 0; a zero or
        /// null scalar, or an exception, gives false.
        /// </summary>
        public bool SaveGiftCouponsTransactions(long InvTransMasterID, string CardType, string CouponID, string Amount)
        {
            int Ret = 0;
            try
            {
                object[,] ColumnsAndValues = new object[,] {
                    {"@InvTransactionMasterID",InvTransMasterID},
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@CardType",CardType},
                    {"@CouponID",CouponID},                    
                    {"@Amount",Amount}
                    };

                Ret = Convert.ToInt32(DB.ExecuteScalar_SP("[InvTransCoupon_Save]", ColumnsAndValues));
                if (Ret > 0)
                    return true;
            }
            catch (Exception ex)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Loads a dine-in or takeaway order by token and eat type for the current software date.
        /// The KSAE_PrevInvID parameter is always sent as an empty string. The DeviceCode argument
        /// is not passed to the procedure. It returns null, not an empty DataSet, on any exception.
        /// </summary>
        public DataSet LoadInvTransactionDetailsByTokenNumberAndEatType(string TokenNumber, string Inout, string DeviceCode)
        {
            try
            {
                DataSet dataSetDevDup = new DataSet();
                try
                {

                    object[,] ParameterValue = new object[,] { {"@BranchID",ZenbeVia.General.BRANCHID}, 
                            {"@TokenNumber",TokenNumber}, 
                            {"@InOut",Inout},  
                            {"@CounterShiftDate",ZenbeVia.General.SoftwareDate.Date},
                            {"@KSAE_PrevInvID",""}};
                    dataSetDevDup = DB.ExecuteQuery_SP("InvTrans_LoadBytokennumberAndInOut", ParameterValue);
                    return dataSetDevDup;
                }
                catch (Exception ex)
                {
                    
                    return null;
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Runs the procedure that auto-invoices table orders up to the given date for the session
        /// branch. It returns true whenever no exception is thrown, whatever the procedure did. The
        /// TransactionDate parameter hides the field of the same name.
        /// </summary>
        public bool UpdateTableToAutoInvoiceOfPreviousDateOrder(DateTime TransactionDate)
        {
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@TransactionDate",TransactionDate}
                    };
                DB.ExecuteScalar_SP("InvTransMaster_UpdateTableToAutoInvoiceOfPreviousDateOrder", ParameterValue);
                return true;
            }
            catch (Exception ex)
            {
                
                return false;
            }
        }

        /// <summary>
        /// Loads the tables occupied on the current software date. Like the other list loaders
        /// below, it returns the DataSet it holds on every path; if the query call itself throws,
        /// that is the empty DataSet created at the top.
        /// </summary>
        public DataSet LoadOccupiedTables()
        {
            DataSet dataSetDevDup = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@CounterShiftDate",ZenbeVia.General.SoftwareDate.Date},
                    {"@KSAE_PrevInvID",""}
                    };
                dataSetDevDup = DB.ExecuteQuery_SP("InvTrans_LoadOccupiedTables", ParameterValue);
                if (dataSetDevDup.Tables.Count > 0)
                {
                    return dataSetDevDup;
                }
            }
            catch (Exception ex)
            {
                
                return dataSetDevDup;
            }
            return dataSetDevDup;
        }

        /// <summary>
        /// Lists the session branch's sales drafts that are not yet invoiced. There is no date
        /// filter, and the result on failure is the same as in LoadOccupiedTables.
        /// </summary>
        public DataSet SelectNonInvoicedSalesDraftList()
        {
            DataSet dataSetDevDup = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}
                    };
                dataSetDevDup = DB.ExecuteQuery_SP("InvTransMaster_SelectNonInvoicedSalesDraftList", ParameterValue);
                if (dataSetDevDup.Tables.Count > 0)
                {
                    return dataSetDevDup;
                }
            }
            catch (Exception ex)
            {
               
                return dataSetDevDup;
            }
            return dataSetDevDup;
        }

        /// <summary>
        /// Lists takeaway orders for the current software date. If the query call throws, an empty
        /// DataSet is returned.
        /// </summary>
        public DataSet SelectTakeAwayOrderList()
        {
            DataSet dataSetDevDup = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@TransactionDate",ZenbeVia.General.SoftwareDate.Date}};
                dataSetDevDup = DB.ExecuteQuery_SP("InvTrans_SelectTakeAwayOrderList", ParameterValue);
                if (dataSetDevDup.Tables.Count > 0)
                {
                    return dataSetDevDup;
                }
            }
            catch (Exception ex)
            {
               
                return dataSetDevDup;
            }
            return dataSetDevDup;
        }

        /// <summary>
        /// Calls the procedure for occupied or printed POS tables, filtered by branch only. If the
        /// query call throws, an empty DataSet is returned.
        /// </summary>
        public DataSet LoadAllTables()
        {
            DataSet dataSetDevDup = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}
                    };
                dataSetDevDup = DB.ExecuteQuery_SP("POSTable_SelectOccupiedOrPrintedTables", ParameterValue);
                if (dataSetDevDup.Tables.Count > 0)
                {
                    return dataSetDevDup;
                }
            }
            catch (Exception ex)
            {               
                return dataSetDevDup;
            }
            return dataSetDevDup;
        }

        public DataSet LoadInvoiceForSettlementAndPendingOrder()
        {
            DataSet dataSetDevDup = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@Date",ZenbeVia.General.SoftwareDate.Date}};
                dataSetDevDup = DB.ExecuteQuery_SP("InvTrans_LoadInvForSettlement", ParameterValue);
                if (dataSetDevDup.Tables.Count > 0)
                {
                    return dataSetDevDup;
                }
            }
            catch (Exception ex)
            {
                
                return dataSetDevDup;
            }
            return dataSetDevDup;
        }

        /// <summary>
        /// Loads pending delivery and takeaway orders for the current software date.
        /// </summary>
        public DataSet LoadPendingOrderDeliveryAndOUt()
        {
            DataSet dataSetDevDup = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@TransactionDate",ZenbeVia.General.SoftwareDate.Date}
                    };
                dataSetDevDup = DB.ExecuteQuery_SP("InvTrans_LoadPendingOrderDeliveryAndOUt", ParameterValue);
                if (dataSetDevDup.Tables.Count > 0)
                {
                    return dataSetDevDup;
                }
            }
            catch (Exception ex)
            {
                
                return dataSetDevDup;
            }
            return dataSetDevDup;
        }

        /// <summary>
        /// Returns the voucher details of one header of the session branch. Exceptions are
        /// swallowed, and the caller then gets the empty DataSet created at the top.
        /// </summary>
        public DataSet SelectVoucherDetailsUsingInvMasterID(long InvTransactionMasterID)
        {
            DataSet dataSetDevDup = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID},                                        
                    {"@InvTransactionMasterID",InvTransactionMasterID}                      
                };

                dataSetDevDup = DB.ExecuteQuery_SP("InvTransMaster_SelectVoucherDetailsUsingInvMasterID", ParameterValue);
                if (dataSetDevDup.Tables.Count > 0)
                {
                    return dataSetDevDup;
                }
                
            }
            catch (Exception ex)
            {
                              
            }
            return dataSetDevDup;
        }

        /// <summary>
        /// Builds the display voucher number as prefix + daily number + "-" + voucher number +
        /// postfix from the first result row. Prefix "S", daily 12, number 345 and an empty postfix
        /// give "S12-345". It returns "" when the query throws or gives no rows, because Rows[0]
        /// then throws into the catch.
        /// </summary>
        public string SelectVoucherDetailsByInvMasterID(long InvTransactionMasterID)
        {
            string NewVoucherNumber = ""; string NewOtherSettings = "";
            DataSet dataSetDevDup = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] {
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@InvTransactionMasterID",InvTransactionMasterID}
                };

                dataSetDevDup = DB.ExecuteQuery_SP("InvTransMaster_SelectVoucherDetailsByInvMasterID", ParameterValue);
                if(dataSetDevDup.Tables.Count > 0)
                {
                    NewVoucherNumber = dataSetDevDup.Tables[0].Rows[0]["VoucherPrefix"].ToString() + dataSetDevDup.Tables[0].Rows[0]["DailyVoucherNumber"].ToString() +  "-" + dataSetDevDup.Tables[0].Rows[0]["VoucherNumber"].ToString() +dataSetDevDup.Tables[0].Rows[0]["VoucherPostfix"].ToString();
                    NewOtherSettings = dataSetDevDup.Tables[0].Rows[0]["VoucherName"].ToString() + dataSetDevDup.Tables[0].Rows[0]["VoucherForm"].ToString();
                }
            }
            catch (Exception ex)
            {     
            }
            return NewVoucherNumber;
        }

        /// <summary>
        /// Same lookup as the one-argument overload, with the same full voucher number as the
        /// return value. It also hands back VoucherName + VoucherForm through the ref argument.
        /// That argument is always overwritten, with "" when the lookup fails.
        /// </summary>
        public string SelectVoucherDetailsByInvMasterID(long InvTransactionMasterID, ref string NewVoucherNumber)
        {
            string FullVoucherNumber = "";
            string NewOtherSettings = "";
            DataSet dataSetDevDup = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID},                                        
                    {"@InvTransactionMasterID",InvTransactionMasterID}                      
                };

                dataSetDevDup = DB.ExecuteQuery_SP("InvTransMaster_SelectVoucherDetailsByInvMasterID", ParameterValue);
                if (dataSetDevDup.Tables.Count > 0)
                {
                    FullVoucherNumber = dataSetDevDup.Tables[0].Rows[0]["VoucherPrefix"].ToString() + dataSetDevDup.Tables[0].Rows[0]["DailyVoucherNumber"].ToString() + "-" + dataSetDevDup.Tables[0].Rows[0]["VoucherNumber"].ToString() + dataSetDevDup.Tables[0].Rows[0]["VoucherPostfix"].ToString();
                    NewOtherSettings = dataSetDevDup.Tables[0].Rows[0]["VoucherName"].ToString() + dataSetDevDup.Tables[0].Rows[0]["VoucherForm"].ToString();
                }

            }
            catch (Exception ex)
            {               
            }
            // Set after the try, so the caller's variable is replaced even on failure.
            NewVoucherNumber = NewOtherSettings;
            return FullVoucherNumber;
        }

        /// <summary>
        /// Loads the products ordered under a takeaway token for the current software date, sent
        /// with its time of day. Tokens whose numeric value is 0 or less, as judged by General.Val,
        /// skip the query and get an empty DataSet. There is no try block here, so query errors
        /// reach the caller.
        /// </summary>
        public DataSet SelectProductOrderDetailsByTakeawayToken(string TokenNumber)
        {
            DataSet _dataset = new DataSet();
            if (ZenbeVia.General.Val(TokenNumber) > 0)
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@TransactionDate",ZenbeVia.General.SoftwareDate}, 
                    {"@TokenNumber",TokenNumber}};
                _dataset = DB.ExecuteQuery_SP("InvTrans_SelectProductOrderDetailsByTakeawayToken", ParameterValue);
            }
            return _dataset;
        }

        /// <summary>
        /// Finds a header by table token and eat type. The counter-shift date is the machine clock
        /// moved back 5 hours, so at 03:00 the previous day's orders are searched and at 06:00 the
        /// current day's. If the query call throws, an empty DataSet is returned.
        /// </summary>
        public DataSet LoadInvTransactionMasterByTokenNumberAndDate(string TokenNumber, string EatType)
        {
            DataSet dataSetDevDup = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@TokenNumber",TokenNumber}, 
                    {"@InOut",EatType},
                    {"@CounterShiftDate",DateTime.Now.AddHours(-5).Date}
                };
                dataSetDevDup = DB.ExecuteQuery_SP("InvTransMaster_LoadBytabletokennumberAndInOut", ParameterValue);
                if (dataSetDevDup.Tables.Count > 0)
                {
                    return dataSetDevDup;
                }
            }
            catch (Exception ex)
            {
               
                return dataSetDevDup;
            }
            return dataSetDevDup;
        }
        
        /// <summary>
        /// Lists the session branch's orders that are not invoiced for the given date. The
        /// parameterless overload does the same for the current software date.
        /// </summary>
        public DataSet LoadNonInvoicedOrders(DateTime TransactionDate)
        {
            DataSet dataSetDevDup = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@TransactionDate",TransactionDate}
                    };
                dataSetDevDup = DB.ExecuteQuery_SP("InvTransMaster_SelectNonInvoicedOrders", ParameterValue);
                if (dataSetDevDup.Tables.Count > 0)
                {
                    return dataSetDevDup;
                }
            }
            catch (Exception ex)
            {             
                return dataSetDevDup;
            }
            return dataSetDevDup;
        }

        /// <summary>
        /// Same procedure as the dated overload, with the date part of the software date.
        /// </summary>
        public DataSet LoadNonInvoicedOrders()
        {
            DataSet dataSetDevDup = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@TransactionDate",ZenbeVia.General.SoftwareDate.Date}                };
                dataSetDevDup = DB.ExecuteQuery_SP("InvTransMaster_SelectNonInvoicedOrders", ParameterValue);
                if (dataSetDevDup.Tables.Count > 0)
                {
                    return dataSetDevDup;
                }
            }
            catch (Exception ex)
            {
                
                return dataSetDevDup;
            }
            return dataSetDevDup;
        }

        /// <summary>
        /// Loads the active POS tables for the current software date. The eat-type filter is always
        /// sent as an empty string.
        /// </summary>
        public DataSet SelectOrderedAndPrintedTables()
        {
            DataSet dataSetDevDup = new DataSet();
            string EatType = "";
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@Date",ZenbeVia.General.SoftwareDate.Date}, 
                    {"@InOut",EatType}                   
                };
                dataSetDevDup = DB.ExecuteQuery_SP("POSTable_SelectIsActivePosTables", ParameterValue);
                if (dataSetDevDup.Tables.Count > 0)
                {
                    return dataSetDevDup;
                }
            }
            catch (Exception ex)
            {
                
                return dataSetDevDup;
            }
            return dataSetDevDup;
        }

        /// <summary>
        /// Same as the parameterless overload, but for the date passed in, sent as given including
        /// any time of day.
        /// </summary>
        public DataSet SelectOrderedAndPrintedTables(DateTime TransactionDate)
        {
            DataSet dataSetDevDup = new DataSet();
            string EatType = "";
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@Date",TransactionDate}, 
                    {"@InOut",EatType}                   
                };
                dataSetDevDup = DB.ExecuteQuery_SP("POSTable_SelectIsActivePosTables", ParameterValue);
                if (dataSetDevDup.Tables.Count > 0)
                {
                    return dataSetDevDup;
                }
            }
            catch (Exception ex)
            {
                
                return dataSetDevDup;
            }
            return dataSetDevDup;
        }

        /// <summary>
        /// Loads the details of one header of the session branch. Unlike most loaders it returns
        /// null, not an empty DataSet, when the call throws.
        /// </summary>
        public DataSet LoadInvTransactionDetailsInvTransactionMasterID(long InvTransMasterID)
        {
            try
            {
                DataSet dataSetDevDup = new DataSet();
                try
                {
                    object[,] ParameterValue = new object[,] { 
                        {"@InvTransactionMasterID",InvTransMasterID}, 
                        {"@BranchID",ZenbeVia.General.BRANCHID}};
                    dataSetDevDup = DB.ExecuteQuery_SP("InvTrans_LoadInvTransactionDetailsMasterID ", ParameterValue);
                    return dataSetDevDup;
                }
                catch (Exception ex)
                {
                    
                    return null;
                }
            }
            catch (Exception ex)
            {
                
                return null;
            }
        }

        /// <summary>
        /// Loads the occupied seats of one table for the current software date. It returns the
        /// result without checking its table count, and the empty DataSet created at the top if the
        /// call throws.
        /// </summary>
        public DataSet SelectOccupiedSeats(int TableID)
        {
            DataSet dataSetDevDup = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@TableID",TableID}, 
                    {"@Date",ZenbeVia.General.SoftwareDate.Date}                   
                };
                dataSetDevDup = DB.ExecuteQuery_SP("POSTable_SelectOccupiedSeats", ParameterValue);

                return dataSetDevDup;
            }
            catch (Exception ex)
            {
                
                return dataSetDevDup;
            }
        }

        /// <summary>
        /// Lists delivery orders for the current software date. If the query call throws, an empty
        /// DataSet is returned.
        /// </summary>
        public DataSet SelectDeliveryOrderList()
        {
            DataSet dataSetDevDup = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID},                    
                    {"@TransactionDate",ZenbeVia.General.SoftwareDate.Date}                   
                };
                dataSetDevDup = DB.ExecuteQuery_SP("InvTrans_SelectDeliveryOrderList", ParameterValue);
                if (dataSetDevDup.Tables.Count > 0)
                {
                    return dataSetDevDup;
                }
            }
            catch (Exception ex)
            {
                
                return dataSetDevDup;
            }
            return dataSetDevDup;
        }

        /// <summary>
        /// Assigns a delivery person to one order. It returns true whenever no exception is thrown;
        /// the procedure's result is not checked.
        /// </summary>
        public bool UpdateDeliveryManofOrder(long InvTransactionMasterID, int DeliveryManID)
        {
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@InvTransactionMasterID",InvTransactionMasterID}, 
                    {"@DeliveryManID",DeliveryManID}                    
                };
                DB.ExecuteScalar_SP("InvTrans_UpdateDeliveryMan", ParameterValue);
                return true;
            }
            catch (Exception ex)
            {
                
                return false;
            }
        }

        /// <summary>
        /// Returns the procedure's integer status for one header of the session branch. 0 comes
        /// back on any exception, and Convert.ToInt32 also turns a null scalar into 0, so 0 also
        /// covers failure.
        /// </summary>
        public int GetIsInvTransactionIsActiveOrInvoiced(long InvTransMasterID)
        {
            int INV_TransactionIsInvoiced = 0;
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@InvTransactionMasterID",InvTransMasterID}};
                INV_TransactionIsInvoiced = Convert.ToInt32(DB.ExecuteScalar_SP("POSInvTrans_SelectINVIsInvoiced", ParameterValue));
            }
            catch (Exception ex)
            {
            }
            return INV_TransactionIsInvoiced;
        }

        /// <summary>
        /// Looks up products on the open order chosen by this instance's TableID, SeatNumber,
        /// TokenNumber and InOut for the current software date, narrowed by product name. Those
        /// four fields must be set before the call.
        /// </summary>
        public DataSet SelectNonInvoiceTransactionForEdit(string ProductName)
        {
            DataSet dataSetDevDup = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@TableID",TableID},
                    {"@SeatNumber",SeatNumber},
                    {"@TokenNumber",TokenNumber},
                    {"@InOut",InOut},
                    {"@Date",ZenbeVia.General.SoftwareDate.Date},
                    {"@ProductName",ProductName}                    
                };
                dataSetDevDup = DB.ExecuteQuery_SP("POSInvTrans_SelectProductDetailsForMerge", ParameterValue);
                if (dataSetDevDup.Tables.Count > 0)
                {
                    return dataSetDevDup;
                }
            }
            catch (Exception ex)
            {
              
                return dataSetDevDup;
            }
            return dataSetDevDup;
        }

        /// <summary>
        /// Rewrites the eat type, party, address, table and seat of the header in
        /// InvTransactionMasterID from the instance fields. It returns the procedure's scalar, or 0
        /// when the call throws.
        /// </summary>
        public long UpdateTransacationEatType()
        {
            long ret = 0;
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@InvTransactionMasterID",InvTransactionMasterID}, 
                    {"@TransactionDate",TransactionDate}, 
                    {"@InOut",InOut},
                    {"@PartyName",PartyName},
                    {"@Address1",Address1},
                    {"@Address2",Address2},
                    {"@Address3",Address3},
                    {"@Address4",Address4},
                    {"@TableID",TableID},
                    {"@SeatNumber",SeatNumber}
                };
                ret = Convert.ToInt64(DB.ExecuteScalar_SP("POSInvTrans_UpdateEatTypeFromDelOneToTkOrder",ParameterValue));
            }
            catch (Exception)
            { }
            return ret;
        }
        
        /// <summary>
        /// Loads the sales summary for the given date range for the session branch. Errors are
        /// swallowed and give the empty DataSet.
        /// </summary>
        public DataSet SelectSalesSummaryForSearch(DateTime FromDate, DateTime ToDate)
        {
            DataSet dataSetDevDup = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@FromDate",FromDate},
                    {"@ToDate",ToDate}
                    };
                dataSetDevDup = DB.ExecuteQuery_SP("POSInvTrans_SelectSummaryForGSTRSales", ParameterValue);
                if (dataSetDevDup.Tables.Count > 0)
                {
                    return dataSetDevDup;
                }
            }
            catch (Exception ex)
            {               
            }
            return dataSetDevDup;
        }

        /// <summary>
        /// Finds a voucher's amount by type, prefix and number within the session's financial year.
        /// The VoucherType and VoucherNumber arguments hide the fields of the same names, so the
        /// fields are not used here.
        /// </summary>
        public DataSet SelectVoucherAmountForReceipt(string VoucherType, string Prefix, string VoucherNumber)
        {
            DataSet dataSetDevDup = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@FinancialYearID",ZenbeVia.General.FINANCIALYEARID}, 
                    {"@VoucherType",VoucherType},
                    {"@VoucherPrefix",Prefix},
                    {"@VoucherNumber",VoucherNumber}                    
                };
                dataSetDevDup = DB.ExecuteQuery_SP("InvTrans_SelectVoucherAmountForReceipt", ParameterValue);
                if (dataSetDevDup.Tables.Count > 0)
                {
                    return dataSetDevDup;
                }
            }
            catch (Exception ex)
            {                
            }
            return dataSetDevDup;
        }

        /// <summary>
        /// Loads the converted-product rows of one header for the branch passed in, not the session
        /// branch.
        /// </summary>
        public DataSet SelectConvertedTransDetailsByMasterID(long Branch_ID, long InvTransMasterID)
        {
            DataSet dataSetDevDup = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",Branch_ID}, 
                    {"@InvTransactionMasterID",InvTransMasterID}};
                dataSetDevDup = DB.ExecuteQuery_SP("InvTrans_LoadConvertedProductsTransaction", ParameterValue);
                if (dataSetDevDup.Tables.Count > 0)
                {
                    return dataSetDevDup;
                }
            }
            catch (Exception ex)
            {
                
            }
            return dataSetDevDup;
        }

        public DataSet SelectPaymentAdjustedTransactions(long InvTransMasterID, long Branch_ID, long LedgerID)
        {
            DataSet dataSetDevDup = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",Branch_ID}, 
                    {"@NewInvTransactionMasterID",InvTransMasterID}, 
                    {"@LedgerID",LedgerID}
                };
                dataSetDevDup = DB.ExecuteQuery_SP("InvTrans_LoadPaymentAdjustedTransactions", ParameterValue);
                if (dataSetDevDup.Tables.Count > 0)
                {
                    return dataSetDevDup;
                }
            }
            catch (Exception ex)
            {
                
            }
            return dataSetDevDup;
        }

        /// <summary>
        /// Lists sales orders not yet invoiced for a date range. A WarehouseID of 0, the default,
        /// is sent as given, and the procedure decides what it means.
        /// </summary>
        public DataSet SelectNonInvoicedSalesOrder(DateTime FromDate, DateTime ToDate, long WarehouseID=0)
        {
            DataSet dataSetDevDup = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@FromDate",FromDate}, 
                    {"@ToDate",ToDate}, 
                    {"@WarehouseID",WarehouseID}};
                dataSetDevDup = DB.ExecuteQuery_SP("InvTransMaster_SelectNonInvoicedSalesOrder", ParameterValue);
                if (dataSetDevDup.Tables.Count > 0)
                {
                    return dataSetDevDup;
                }
            }
            catch (Exception ex)
            {
               
            }
            return dataSetDevDup;
        }

        /// <summary>
        /// Loads the account entries linked to the header in InvTransactionMasterID. Errors give
        /// the empty DataSet.
        /// </summary>
        public DataSet LoadInvAccTransaction()
        {
            DataSet dataSetDevDup = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@InvTransactionMasterID",InvTransactionMasterID} 
                };
                dataSetDevDup = DB.ExecuteQuery_SP("InvAccTransaction_LoadForInvMaster", ParameterValue);
                if (dataSetDevDup.Tables.Count > 0)
                {
                    return dataSetDevDup;
                }
            }
            catch (Exception ex)
            {
                
            }
            return dataSetDevDup;
        }

        /// <summary>
        /// Deactivates a split or merge for a header. The branch sent is ZenbeVia.General.BRANCHID.
        /// It returns true whenever no exception is thrown.
        /// </summary>
        public bool InActivateSplit_Merge(long InvTransactionMasterID, int BranchID = 1)
        {
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@InvTransactionMasterID",InvTransactionMasterID}, 
                    {"@BranchID",ZenbeVia.General.BRANCHID}};
                Convert.ToInt32(DB.ExecuteScalar_SP("InvTransMaster_InActive_SplitOrMerge", ParameterValue));
                return true;
            }
            catch (Exception ex)
            {
                
                return false;
            }
        }

        /// <summary>
        /// Deletes the header in InvTransactionMasterID as the session user through
        /// InvTransactionMasterDelete. It returns true unless the call throws.
        /// </summary>
        public bool Delete()
        {
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@InvTransactionMasterID",InvTransactionMasterID}, 
                    {"@UserID",ZenbeVia.General.USERID}, 
                    {"@BranchID",ZenbeVia.General.BRANCHID}};
                Convert.ToInt32(DB.ExecuteScalar_SP("InvTransactionMasterDelete", ParameterValue));
                return true;
            }
            catch
            {
                
                return false;
            }
        }

        /// <summary>
        /// Deletes a header chosen by explicit ID and branch through InvTransMaster_Delete, a
        /// different procedure from the parameterless Delete, with a status that defaults to "D".
        /// It returns true unless the call throws.
        /// </summary>
        public bool Delete(long InvTransactionMasterID, int BranchID, string Status = "D")
        {
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@InvTransactionMasterID",InvTransactionMasterID}, 
                    {"@UserID",ZenbeVia.General.USERID},
                    {"@BranchID",BranchID},
                    {"@Status",Status}};
                Convert.ToInt32(DB.ExecuteScalar_SP("InvTransMaster_Delete", ParameterValue));
                return true;
            }
            catch (Exception ex)
            {
                
                return false;
            }
        }

        /// <summary>
        /// Deletes the converted-product records of a header in the session branch. It returns true
        /// unless the call throws.
        /// </summary>
        public bool DeleteConvertedTransactions(long InvTransactionMasterID)
        {
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@InvTransactionMasterID",InvTransactionMasterID} };
                Convert.ToInt32(DB.ExecuteScalar_SP("InvTrans_DeleteConvertedProductTransactions",ParameterValue));
                return true;
            }
            catch (Exception ex)
            {
                
                return false;
            }
        }

        /// <summary>
        /// Sets a status code on a header in an explicit branch, recording the session user. It
        /// returns true unless the call throws.
        /// </summary>
        public bool UpdateInvTransActionStatus(long InvTransactionMasterID, int BranchID, string Status)
        {
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@InvTransactionMasterID",InvTransactionMasterID}, 
                    {"@UserID",ZenbeVia.General.USERID},
                    {"@BranchID",BranchID},
                    {"@Status",Status}};
                Convert.ToInt32(DB.ExecuteScalar_SP("InvTransMaster_UpdateTransactionStatus", ParameterValue));
                return true;
            }
            catch (Exception ex)
            {
                
                return false;
            }
        }

        /// <summary>
        /// Lists the session branch's tables that can be split. If the query call throws, an empty
        /// DataSet is returned.
        /// </summary>
        public DataSet LoadTablesToSplit()
        {
            DataSet dsTablesToSplit = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}};
                dsTablesToSplit = DB.ExecuteQuery_SP("POSInvTrans_SelectTablesForSplit", ParameterValue);
                if (dsTablesToSplit.Tables.Count > 0)
                {
                    return dsTablesToSplit;
                }
            }
            catch (Exception ex)
            {
               
                return dsTablesToSplit;
            }
            return dsTablesToSplit;
        }

        /// <summary>
        /// Lists the session branch's tables that can be merged.
        /// </summary>
        public DataSet LoadTablesToMerge()
        {
            DataSet dsTablesToMerge = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}};
                dsTablesToMerge = DB.ExecuteQuery_SP("POSInvTrans_SelectTablesForMerge", ParameterValue);
                if (dsTablesToMerge.Tables.Count > 0)
                {
                    return dsTablesToMerge;
                }
            }
            catch (Exception ex)
            {
                
                return dsTablesToMerge;
            }
            return dsTablesToMerge;
        }

        /// <summary>
        /// Lists the pending order tokens used by the split and merge screens.
        /// </summary>
        public DataSet LoadPendingOredrTokens()
        {
            DataSet dsTablesToMerge = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}};
                dsTablesToMerge = DB.ExecuteQuery_SP("InvTrans_LoadPendingOrderTokensForSplitMerge", ParameterValue);
                if (dsTablesToMerge.Tables.Count > 0)
                {
                    return dsTablesToMerge;
                }
            }
            catch (Exception ex)
            {
               
                return dsTablesToMerge;
            }
            return dsTablesToMerge;
        }

        /// <summary>
        /// Lists the seats of one table for splitting or merging.
        /// </summary>
        public DataSet SelectSeatsForSplitMerge(int TableID)
        {
            DataSet dsTablesToSplit = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@TableID",TableID}};
                dsTablesToSplit = DB.ExecuteQuery_SP("POSInvTrans_SelectSeatsForSplitMerge", ParameterValue);
                if (dsTablesToSplit.Tables.Count > 0)
                {
                    return dsTablesToSplit;
                }
            }
            catch (Exception ex)
            {
                
                return dsTablesToSplit;
            }
            return dsTablesToSplit;
        }
             
        /// <summary>
        /// Loads a header by voucher number, prefix, type and form within the session's financial
        /// year. It calls the same procedure as LoadInvTransactionMasterByVouchNo but without the
        /// manual-invoice parameters, so the procedure's defaults for those apply.
        /// </summary>
        public DataSet LoadInvTransactionMasterByVouchNoForKOT()
        {
            DataSet dataSetInvTransactionMaster = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@FinancialYearID",ZenbeVia.General.FINANCIALYEARID}, 
                    {"@VoucherNumber",VoucherNumber}, 
                    {"@VoucherPrefix",VoucherPrefix}, 
                    {"@VoucherType",VoucherType},
                    {"@VoucherForm",VoucherForm}
                };
                dataSetInvTransactionMaster = DB.ExecuteQuery_SP("InvTransMaster_LoadByvouchernumber", ParameterValue);
                if (dataSetInvTransactionMaster.Tables.Count > 0)
                {
                    return dataSetInvTransactionMaster;
                }
            }
            catch (Exception ex)
            {
               
                return dataSetInvTransactionMaster;
            }
            return dataSetInvTransactionMaster;
        }
       
        /// <summary>
        /// Loads a header by this instance's TokenNumber, VoucherType and VoucherForm within the
        /// session's financial year.
        /// </summary>
        public DataSet LoadInvTransactionMasterByTokenNumber()
        {
            DataSet dataSetInvTransactionMaster = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@FinancialYearID",ZenbeVia.General.FINANCIALYEARID}, 
                    {"@TokenNumber",TokenNumber}, 
                    {"@VoucherType",VoucherType},
                    {"@VoucherForm",VoucherForm}};
                dataSetInvTransactionMaster = DB.ExecuteQuery_SP("InvTransMaster_LoadByTokenNumber", ParameterValue);
                if (dataSetInvTransactionMaster.Tables.Count > 0)
                {
                    return dataSetInvTransactionMaster;
                }
            }
            catch (Exception ex)
            {
                
                return dataSetInvTransactionMaster;
            }
            return dataSetInvTransactionMaster;
        }

        /// <summary>
        /// Loads the delivery-note details used for address label printing. The VoucherType and
        /// VoucherNumber arguments hide the fields.
        /// </summary>
        public DataSet LoadInvTransactionDetailForAddressLabelPrint(string VoucherType, string VoucherNumber)
        {
            DataSet dataSetInvTransactionMaster = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@FinancialYearID",ZenbeVia.General.FINANCIALYEARID},                                          
                    {"@VoucherType",VoucherType},                    
                    {"@VoucherNumber",VoucherNumber}};
                dataSetInvTransactionMaster = DB.ExecuteQuery_SP("InvTransDetails_SelectForDeliveryNoteLabelPrint", ParameterValue);
                if (dataSetInvTransactionMaster.Tables.Count > 0)
                {
                    return dataSetInvTransactionMaster;
                }
            }
            catch (Exception ex)
            {
                
                return dataSetInvTransactionMaster;
            }
            return dataSetInvTransactionMaster;
        }

        /// <summary>
        /// Loads order lines by this instance's TokenNumber and DeviceCode. It returns null on any
        /// exception.
        /// </summary>
        public DataSet LoadInvTransactionDetailsByTokenNumber()
        {
            try
            {
                DataSet dataSetDevDup = new DataSet();
                try
                {
                    object[,] ParameterValue = new object[,] { 
                        {"@TokenNumber",TokenNumber}, 
                        {"@BranchID",ZenbeVia.General.BRANCHID}, 
                        {"@DeviceCode",DeviceCode}};                    
                    dataSetDevDup = DB.ExecuteQuery_SP("InvTrans_LoadBytokennumber", ParameterValue);
                    return dataSetDevDup;
                }
                catch (Exception ex)
                {
                    
                    return null;
                }
            }
            catch (Exception ex)
            {
                
                return null;
            }
        }

        /// <summary>
        /// Loads a header by this instance's TableNumber, SeatNumber, VoucherType and VoucherForm
        /// on the date part of TransactionDate.
        /// </summary>
        public DataSet LoadInvTransactionMasterByTableAndSeat()
        {
            DataSet dataSetDevDup = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@FinancialYearID",ZenbeVia.General.FINANCIALYEARID}, 
                    {"@TableNumber",TableNumber}, 
                    {"@SeatNumber",SeatNumber}, 
                    {"@VoucherType",VoucherType},
                    {"@VoucherForm",VoucherForm}, 
                    {"@TransactionDate",TransactionDate.Date}};
                dataSetDevDup = DB.ExecuteQuery_SP("InvTransMaster_LoadBytableandseatnumber", ParameterValue);
                if (dataSetDevDup.Tables.Count > 0)
                {
                    return dataSetDevDup;
                }
            }
            catch (Exception ex)
            {
               
                return dataSetDevDup;
            }
            return dataSetDevDup;
        }

        /// <summary>
        /// Loads order lines by table, seat and device. It sends the full TransactionDate, not just
        /// its date part, as the counter-shift date.
        /// </summary>
        public DataSet LoadInvTransactionDetailsByTableAndSeat()
        {
            DataSet dataSetDevDup = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@TableNumber",TableNumber}, 
                    {"@SeatNumber",SeatNumber}, 
                    {"@DeviceCode",DeviceCode},
                    {"@CounterShiftDate",TransactionDate}
                };
                dataSetDevDup = DB.ExecuteQuery_SP("InvTrans_LoadBytableandseatnumber", ParameterValue);
                if (dataSetDevDup.Tables.Count > 0)
                {
                    return dataSetDevDup;
                }
            }
            catch (Exception ex)
            {
               
                return dataSetDevDup;
            }
            return dataSetDevDup;
        }

        /// <summary>
        /// Loads the item load request lines of one header in the session branch.
        /// </summary>
        public DataSet LoadItemLoadRequestDetails(long InvTransactionMasterID)
        {
            DataSet dataSetDevDup = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@InvTransactionMasterID",InvTransactionMasterID}};
                dataSetDevDup = DB.ExecuteQuery_SP("InvTransDetails_LoadItemLoadRequestDetails", ParameterValue);
                if (dataSetDevDup.Tables.Count > 0)
                {
                    return dataSetDevDup;
                }
            }
            catch (Exception ex)
            {              
                return dataSetDevDup;
            }
            return dataSetDevDup;
        }

        /// <summary>
        /// Loads a header by voucher number, prefix, type and form in the session's financial year.
        /// When SearchWithMannualInvoiceNumber is true, the procedure also gets this instance's
        /// MannualInvoiceNumber to search by. The result columns are the ones the class constants
        /// name.
        /// </summary>
        public DataSet LoadInvTransactionMasterByVouchNo(bool SearchWithMannualInvoiceNumber = false)
        {
            DataSet dataSetInvTransactionMaster = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@FinancialYearID",ZenbeVia.General.FINANCIALYEARID}, 
                    {"@VoucherNumber",VoucherNumber}, 
                    {"@VoucherPrefix",VoucherPrefix},
                    {"@VoucherType",VoucherType},
                    {"@VoucherForm",VoucherForm},
                    {"@SearchWithMannualInvoiceNumber",SearchWithMannualInvoiceNumber},
                    {"@MannualInvoiceNumber",MannualInvoiceNumber}
                };
                dataSetInvTransactionMaster = DB.ExecuteQuery_SP("InvTransMaster_LoadByvouchernumber", ParameterValue);
                if (dataSetInvTransactionMaster.Tables.Count > 0)
                {
                    return dataSetInvTransactionMaster;
                }
            }
            catch (Exception ex)
            {               
                return dataSetInvTransactionMaster;
            }
            return dataSetInvTransactionMaster;
        }

        /// <summary>
        /// Loads a voucher's transaction lines for one warehouse, found by this instance's voucher
        /// number, prefix, type and form.
        /// </summary>
        public DataSet LoadInvTransDetailsByVoucherNumber(int WarehouseID)
        {
            DataSet dataSetInvTransactionMaster = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@FinancialYearID",ZenbeVia.General.FINANCIALYEARID}, 
                    {"@VoucherNumber",VoucherNumber}, 
                    {"@VoucherPrefix",VoucherPrefix},
                    {"@VoucherType",VoucherType},
                    {"@VoucherForm",VoucherForm},
                    {"@WarehouseID",WarehouseID}
                };
                dataSetInvTransactionMaster = DB.ExecuteQuery_SP("InvTransMaster_LoadTransactionDetailsByVouchernumber", ParameterValue);
                if (dataSetInvTransactionMaster.Tables.Count > 0)
                {
                    return dataSetInvTransactionMaster;
                }
            }
            catch (Exception ex)
            {               
                return dataSetInvTransactionMaster;
            }
            return dataSetInvTransactionMaster;
        }

        public DataSet LoadInvTransDetailsByVoucherNumber_StockCount_Adjustment(int WarehouseID)
        {
            DataSet dataSetInvTransactionMaster = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] {
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@FinYearID",ZenbeVia.General.FINANCIALYEARID},
                    {"@VouNo",VoucherNumber},
                    {"@VPrefix",VoucherPrefix},
                    {"@VType",VoucherType},
                    {"@VForm",VoucherForm},
                    {"@WarehouseID",WarehouseID}
                };
                dataSetInvTransactionMaster = DB.ExecuteQuery_SP("[InvTransDetails_SelectBy_StockCount]", ParameterValue);
                if (dataSetInvTransactionMaster.Tables.Count > 0)
                {
                    return dataSetInvTransactionMaster;
                }
            }
            catch (Exception ex)
            {
                return dataSetInvTransactionMaster;
            }
            return dataSetInvTransactionMaster;
        }

        /// <summary>
        /// Finds headers of one voucher type by SearchingReferenceNumber in the session's financial
        /// year.
        /// </summary>
        public DataSet LoadInvTransactionMasterByReferenceNumber()
        {
            DataSet dataSetInvTransactionMaster = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@FinancialYearID",ZenbeVia.General.FINANCIALYEARID},  
                    {"@SearchingReferenceNumber",SearchingReferenceNumber}, 
                    {"@VoucherType",VoucherType}};
                dataSetInvTransactionMaster = DB.ExecuteQuery_SP("InvTransactionMaster_LoadByReferenceNumber", ParameterValue);
                if (dataSetInvTransactionMaster.Tables.Count > 0)
                {
                    return dataSetInvTransactionMaster;
                }
            }
            catch (Exception ex)
            {
                
                return dataSetInvTransactionMaster;
            }
            return dataSetInvTransactionMaster;
        }

        /// <summary>
        /// Loads one header in the session branch. The two-argument overload takes the branch
        /// explicitly.
        /// </summary>
        public DataSet LoadInvTransactionMasterByMasterID(long InvTransactionMasterID)
        {
            DataSet dataSetInvTransactionMaster = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@InvTransactionMasterID",InvTransactionMasterID}};
                dataSetInvTransactionMaster = DB.ExecuteQuery_SP("InvTransMaster_LoadByMasterID", ParameterValue);
                if (dataSetInvTransactionMaster.Tables.Count > 0)
                {
                    return dataSetInvTransactionMaster;
                }
            }
            catch (Exception ex)
            {
               
                return dataSetInvTransactionMaster;
            }
            return dataSetInvTransactionMaster;
        }

        /// <summary>
        /// Same procedure as the one-argument overload, with the branch given by the caller.
        /// </summary>
        public DataSet LoadInvTransactionMasterByMasterID(long InvTransactionMasterID, int BranchID)
        {
            DataSet dataSetInvTransactionMaster = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",BranchID}, 
                    {"@InvTransactionMasterID",InvTransactionMasterID}};
                dataSetInvTransactionMaster = DB.ExecuteQuery_SP("InvTransMaster_LoadByMasterID", ParameterValue);
                if (dataSetInvTransactionMaster.Tables.Count > 0)
                {
                    return dataSetInvTransactionMaster;
                }
            }
            catch (Exception ex)
            {
                
                return dataSetInvTransactionMaster;
            }
            return dataSetInvTransactionMaster;
        }

        /// <summary>
        /// Loads a quotation header by prefix and quotation number. The number goes in as a string.
        /// </summary>
        public DataSet LoadQuatationMasterByQuoteNumber(string VrPrefix, string QuoteNumber)
        {
            DataSet dataSetInvTransactionMaster = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@QuotationNumber",QuoteNumber}, 
                    {"@VoucherPrefix",VrPrefix}};
                dataSetInvTransactionMaster = DB.ExecuteQuery_SP("InvTransMaster_LoadByQouteNumber", ParameterValue);
                if (dataSetInvTransactionMaster.Tables.Count > 0)
                {
                    return dataSetInvTransactionMaster;
                }
            }
            catch (Exception ex)
            {
               
                return dataSetInvTransactionMaster;
            }
            return dataSetInvTransactionMaster;
        }

        /// <summary>
        /// Loads the quotation lines for the same prefix and number as
        /// LoadQuatationMasterByQuoteNumber.
        /// </summary>
        public DataSet LoadQuatationDetailsByQuoteNumber(string VrPrefix, string QuoteNumber)
        {
            DataSet dataSetInvTransactionMaster = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@QuotationNumber",QuoteNumber},
                    {"@VoucherPrefix",VrPrefix}};
                dataSetInvTransactionMaster = DB.ExecuteQuery_SP("InvTransDetail_LoadByQouteNumber", ParameterValue);
                if (dataSetInvTransactionMaster.Tables.Count > 0)
                {
                    return dataSetInvTransactionMaster;
                }
            }
            catch (Exception ex)
            {              
                return dataSetInvTransactionMaster;
            }
            return dataSetInvTransactionMaster;
        }

        /// <summary>
        /// Looks up the receiving-side master record that matches a branch-transfer header and its
        /// source branch. It returns the procedure's DataSet, or an empty one if the call throws.
        /// </summary>
        public DataSet GetBTIMaterID(long BTOMaterID, int BranchID, long BTOBranchID)
        {
            DataSet dataManager = new DataSet();
            long BTIMaterID = 0;
            try
            {
                object[,] ParameterValue = new object[,] {
                    { "@BranchID", BranchID },
                    { "@BTOMaterID",BTOMaterID },
                    { "@BTOBranchID", BTOBranchID }
                };
                dataManager = DB.ExecuteQuery_SP("[InvTransMaster_SelectBranchInvTransMasterID]", ParameterValue);
                                       
            }
            catch (Exception ex)
            {
                
                return dataManager;
            }
            return dataManager;
        }

        /// <summary>
        /// Asks the procedure for a voucher that already uses the given serial within one voucher
        /// type, leaving out the header passed in so an edit does not match itself. It returns the
        /// scalar as text. If the call throws, or returns null so that ToString throws, the result
        /// is "".
        /// </summary>
        public String GetDuplicateSerialVoucher(string Serial, string VoucherType, long OldInvTransMasterID)
        {
            String serial = "";
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@Serial",Serial},
                    {"@VoucherType",VoucherType},
                {"@InvTransactionMasterID",OldInvTransMasterID}};
                serial = DB.ExecuteScalar_SP("[InvTransMaster_GetDuplicateSerial]", ParameterValue).ToString();
            }
            catch (Exception ex)
            {
                
                return "";
            }
            return serial;
        }

        /// <summary>
        /// Lists device transactions that are not yet converted for the session branch. Errors give
        /// the empty DataSet.
        /// </summary>
        public DataSet SelectNonConvertedPDTTransactions()
        {
            DataSet dsTransactions = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}};
                dsTransactions = DB.ExecuteQuery_SP("InvTrans_SelectNotConvertedPDTTransactions", ParameterValue);               
            }
            catch (Exception ex)
            {                
            }
            return dsTransactions;
        }

        /// <summary>
        /// Counts existing uses of an IMEI or serial, leaving out the given header. A blank serial
        /// returns 1 without a query. A failed call or unparsable result returns 0, the same as "no
        /// other use found".
        /// </summary>
        public int SelectCountofIMEI(string Serial,long OldInvTransactionMasterID)
        {
            int IMEI_Count = 0;
            if (Serial.Trim() == "") return 1;
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@Serial",Serial},
                {"@InvTransactionMasterID",OldInvTransactionMasterID}};
                IMEI_Count = Convert.ToInt32(DB.ExecuteScalar_SP("[InvTransMaster_SelectCountofIMEI]", ParameterValue).ToString());
            }
            catch (Exception ex)
            {
                
                return IMEI_Count;
            }
            return IMEI_Count;
        }

        /// <summary>
        /// Marks a header's kitchen orders as invoiced. The branch sent is
        /// ZenbeVia.General.BRANCHID. It returns true unless the call throws.
        /// </summary>
        public bool UpdateKOTInvoiced(long InvTransactionMasterID, int BranchID=1)
        {
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@InvTransactionMasterID",InvTransactionMasterID} };
                Convert.ToInt32(DB.ExecuteScalar_SP("InvTransMaster_UpdateKOTInvoiced", ParameterValue));
                return true;
            }
            catch (Exception ex)
            {
               
                return false;
            }
        }

        /// <summary>
        /// Records which warehouse and employee deliver a header on a given date, with the session
        /// user and the machine name. It returns true whenever no exception is thrown, whatever
        /// scalar the procedure gives back.
        /// </summary>
        public bool SaveWarehouseWiseDeliveryList(long InvTranMasterID, long EmployeeID, long WarehouseID, DateTime TransDate)
        {
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@InvTransactionMasterID",InvTranMasterID}, 
                    {"@WarehouseID",WarehouseID}, 
                    {"@UserID",ZenbeVia.General.USERID},
                    {"@EmployeeID",EmployeeID},
                    {"@TransDate",TransDate},
                    {"@MachineName",Environment.MachineName}
                    
                    };
                long Ret = Convert.ToInt64(DB.ExecuteScalar_SP("InvTrans_SaveWarehouseWiseDeliveryList", ParameterValue));
                if (Ret > 0)
                    return true;
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Marks a header's device transaction as invoiced in the session branch. It returns true
        /// unless the call throws.
        /// </summary>
        public bool UpdatePDTInvoiced(long InvTransactionMasterID, long BranchID=1)
        {
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@InvTransactionMasterID",InvTransactionMasterID} };
                Convert.ToInt32(DB.ExecuteScalar_SP("InvTransMaster_UpdatePDTInvoiced", ParameterValue));
                return true;
            }
            catch (Exception ex)
            {
               
                return false;
            }
        }

        /// <summary>
        /// Loads a header by this instance's voucher type, form, number and prefix, without a
        /// financial-year filter. It returns null on any exception.
        /// </summary>
        public DataSet LoadInvTransactionMaster()
        {
            DataSet dataSetInvTransactionMaster = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@VoucherType",VoucherType},
                    {"@VoucherForm",VoucherForm}, 
                    {"@VoucherNumber",VoucherNumber},                    
                    {"@VoucherPrefix",VoucherPrefix}
                    };
                dataSetInvTransactionMaster = DB.ExecuteQuery_SP("InvTransMaster_LoadByVoucherType", ParameterValue);
            }
            catch (Exception)
            {
                return null;
            }
            return dataSetInvTransactionMaster;
        }

        /// <summary>
        /// Loads the detail lines of the header in InvTransactionMasterID. It returns null on any
        /// exception.
        /// </summary>
        public DataSet LoadInvTransactionDetailsInvTransactionMasterID()
        {
            DataSet dataSetInvTransactionDetails = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                {"@InvTransactionMasterID",InvTransactionMasterID}, 
                {"@BranchID",ZenbeVia.General.BRANCHID}};
                dataSetInvTransactionDetails = DB.ExecuteQuery_SP("InvTransDetails_LoadBy_InvTransactionMasterID ", ParameterValue);
            }
            catch (Exception ex)
            {
               
                return null;
            }
            return dataSetInvTransactionDetails;
        }

        /// <summary>
        /// Loads the coupon lines saved by SaveGiftCouponsTransactions for a header. It returns
        /// null on any exception.
        /// </summary>
        public DataSet LoadInvTransCouponTransaction(long InvTransMasterID)
        {
            DataSet dsTransDetails = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@InvTransactionMasterID",InvTransMasterID}, 
                    {"@BranchID",ZenbeVia.General.BRANCHID}};
                dsTransDetails = DB.ExecuteQuery_SP("InvTransCoupon_SelectBy_InvTransMasterID ", ParameterValue);
                return dsTransDetails;
            }
            catch (Exception ex)
            {
               
                return null;
            }
        }

        /// <summary>
        /// Loads the lines of InvTransactionMasterID in an explicit branch through the
        /// stock-checking procedure. It returns null on any exception.
        /// </summary>
        public DataSet LoadInvTransactionDetailsInvTransactionMasterID(int BranchID)
        {
            DataSet dataSetInvTransactionDetails = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                {"@InvTransactionMasterID",InvTransactionMasterID}, 
                {"@BranchID",BranchID}};
                dataSetInvTransactionDetails = DB.ExecuteQuery_SP("InvTransDetails_LoadBy_InvTransactionMasterID_ForStockChecking", ParameterValue);
            }
            catch (Exception ex)
            {
               
                return null;
            }
            return dataSetInvTransactionDetails;
        }

        /// <summary>
        /// Loads a header's products that still await goods delivery. It returns null on failure.
        /// </summary>
        public DataSet LoadPendingGoodsDeliveryProducts(long InvTransacionMasterID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@InvTransactionMasterID",InvTransacionMasterID},
                    {"@BranchID",ZenbeVia.General.BRANCHID} 
                };
                ds = DB.ExecuteQuery_SP("LoadPendingGoodsDeliveryProducts", ParameterValue);
            }
            catch (Exception ex)
            { return null; }
            return ds;
        }

        /// <summary>
        /// Loads a header's purchase-order products still in transit. It returns null on failure.
        /// </summary>
        public DataSet LoadPendingTransitPurchaseOrderProducts(long InvTransacionMasterID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@InvTransactionMasterID", InvTransacionMasterID },
                    {"@BranchID",ZenbeVia.General.BRANCHID}
                };
                ds = DB.ExecuteQuery_SP("LoadPendingTransitPutchaseOrderProducts", ParameterValue);
            }
            catch (Exception ex)
            { return null; }
            return ds;
        }

        public DataSet SelectPendingTransDeatilsByMasterID(long InvTransMasterID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@InvTransacionMasterID",InvTransMasterID} 
                };
                ds = DB.ExecuteQuery_SP("POSInvTrans_SelectPendingProductDeatilsByVoucherNumber", ParameterValue);
            }
            catch (Exception ex)
            { return null; }
            return ds;
        }

        /// <summary>
        /// Same purpose for an explicit branch. When General.DBID_VALUE is exactly the string "6",
        /// a different procedure is called; any other value uses the second one.
        /// </summary>
        public DataSet SelectPendingTransDeatilsByMasterID(int BranchID,long InvTransMasterID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",BranchID},
                    {"@InvTransacionMasterID",InvTransMasterID} 
                };

                if (ZenbeVia.General.DBID_VALUE == "6")
                    ds = DB.ExecuteQuery_SP("SP_PPR_RPT_BPGR_SelectPendingProductDeatilsByVoucherNumber", ParameterValue);
                else
                    ds = DB.ExecuteQuery_SP("SP_Brilavo_PO_SelectPendingProductDeatilsByVoucherNumber", ParameterValue);

            }
            catch (Exception ex)
            { return null; }
            return ds;
        }

        /// <summary>
        /// Links a goods-delivery header to the sales order it came from, each with its own branch.
        /// It returns the procedure call's result as a long, or 0 on an exception.
        /// </summary>
        public long InsertConvertedSOGDTransactions(long BranchID, long InvTransMasterID,long SOTransMasterID,int SOBranchID)
        {
            long ret = 0;
            try
            {
                object[,] ParameterValue = new object[,] {
                    {"@BranchID",BranchID},
                    {"@InvTransactionMasterID",InvTransMasterID},
                    {"@SOInvTransactionMasterID",SOTransMasterID},
                    {"@SOBranchID",SOBranchID}
                };
                ret = Convert.ToInt64(DB.ExecuteNonQuery_SP("[InvTransMaster_InsertConvertedSOGDTransactions]", ParameterValue));
                return ret;
            }
            catch (Exception ex)
            {return ret;}
        }

        public long InsertConvertedILRSTTransactions(long BranchID, long STInvTransMasterID, long ILRTransMasterID)
        {
            long ret = 0;
            try
            {
                object[,] ParameterValue = new object[,] {
                    {"@BranchID",BranchID},
                    {"@STInvTransactionMasterID",STInvTransMasterID},
                    {"@ILRTransactionMasterID",ILRTransMasterID},
                    {"@ILRBranchID",BranchID}
                };
                ret = Convert.ToInt64(DB.ExecuteNonQuery_SP("[InvTransMaster_InsertConvertedILRSTTransactions]", ParameterValue));
                return ret;
            }
            catch (Exception ex)
            {
                return ret;
            }
        }

        /// <summary>
        /// Loads a header's pending products for a discount voucher. It returns null on failure.
        /// </summary>
        public DataSet SelectPendingTransDeatilsByMasterID_SalesDiscount_GARRIREL(long InvTransMasterID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@InvTransacionMasterID",InvTransMasterID} 
                };
                ds = DB.ExecuteQuery_SP("POSInvTrans_SelectPendingProductDeatilsByVoucherNumber_DiscountVoucher_GARRIREL", ParameterValue);
            }
            catch (Exception ex)
            { return null; }
            return ds;
        }

        /// <summary>
        /// Loads a sales-return header's pending products in the session branch. It returns null on
        /// failure.
        /// </summary>
        public DataSet SelectPendingTransDeatilsByMasterID_SalesReturn_GARRIREL(long InvTransMasterID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@InvTransacionMasterID",InvTransMasterID} 
                };
                ds = DB.ExecuteQuery_SP("[SP_Brilavo_SR_SelectPendingProductByInvTrasactionID]", ParameterValue);
            }
            catch (Exception ex)
            { return null; }
            return ds;
        }

        /// <summary>
        /// Lists pending vouchers of one type for a ledger and date range. It returns null on
        /// failure.
        /// </summary>
        public DataSet SelectPendingTransDeatils(string VrType, DateTime FromDate, DateTime ToDate, long LedgerID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@VoucherType",VrType},
                    {"@LedgerID",LedgerID},
                    {"@FromDate",FromDate},
                    {"@ToDate",ToDate}
                };
                ds = DB.ExecuteQuery_SP("InvTransMaster_SelectPendingDeatils", ParameterValue);
            }
            catch (Exception ex)
            { return null; }
            return ds;
        }

        /// <summary>
        /// Loads the pending products of one header in an explicit branch. It returns null on
        /// failure.
        /// </summary>
        public DataSet SelectPendingTransProductDeatils(long BranchID, long InvTransactionMasterID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",BranchID},
                    {"@InvTransactionMasterID",InvTransactionMasterID}};
                ds = DB.ExecuteQuery_SP("InvTrans_LoadPendingProductsTransaction", ParameterValue);
            }
            catch (Exception ex)
            { return null; }
            return ds;
        }

        /// <summary>
        /// Lists other branches' purchase orders, combined, for a ledger and date range. It returns
        /// null on failure.
        /// </summary>
        public DataSet SelectConsolidatedOtherBranchPurchaseOrders(string VrType, DateTime FromDate, DateTime ToDate, long LedgerID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@VoucherType",VrType},
                    {"@LedgerID",LedgerID},
                    {"@FromDate",FromDate},
                    {"@ToDate",ToDate}
                };
                ds = DB.ExecuteQuery_SP("InvTransMaster_ConsolidatedOtherBranchPurchaseOrders", ParameterValue);
            }
            catch (Exception ex)
            { return null; }
            return ds;
        }

        public DataSet SelectPendingPurchaseOrders(string VrType, DateTime FromDate, DateTime ToDate, long LedgerID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@VoucherType",VrType},
                    {"@LedgerID",LedgerID},
                    {"@FromDate",FromDate},
                    {"@ToDate",ToDate},
                    { "@OnlyLatestDatePendingOrder", true} 
                };
                ds = DB.ExecuteQuery_SP("InvTransMaster_SelectPendingPurchaseOrderListForGSC", ParameterValue);
            }
            catch (Exception ex)
            { return null; }
            return ds;
        }

        /// <summary>
        /// Lists available orders for one party ledger. No branch is sent, so the filter is by
        /// party only. It returns null on failure.
        /// </summary>
        public DataSet SelectPendingTransDeatils_Garvitor(long PartyLedgerID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@PartyLedgerID",PartyLedgerID}
                };
                ds = DB.ExecuteQuery_SP("[UDP_Garvitor_Save_PO_SelectAvailableOrdersByParty]", ParameterValue);
            }
            catch (Exception ex)
            { return null; }
            return ds;
        }

        /// <summary>
        /// Same party-only lookup as SelectPendingTransDeatils_Garvitor through the goods-delivery
        /// procedure. It returns null on failure.
        /// </summary>
        public DataSet SelectPendingGDTransDeatils_Garvitor(long PartyLedgerID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@PartyLedgerID",PartyLedgerID}
                };
                ds = DB.ExecuteQuery_SP("[UDP_Garvitor_Save_GD_SelectAvailableOrdersByParty]", ParameterValue);
            }
            catch (Exception ex)
            { return null; }
            return ds;
        }

        /// <summary>
        /// Loads the pending sales-order products of one header in an explicit branch. It returns
        /// null on failure.
        /// </summary>
        public DataSet SelectPendingSOProductDetails_Garvitor(int BranchID, long InvTransactionMasterID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",BranchID},
                    {"@InvTransactionMasterID",InvTransactionMasterID}
                };
                ds = DB.ExecuteQuery_SP("InvTrans_LoadGarvitorSOPendingProductsTransaction", ParameterValue);
            }
            catch (Exception ex)
            { return null; }
            return ds;
        }

        /// <summary>
        /// Loads pending products by voucher type, number, form and prefix in the session's
        /// financial year. Form and prefix default to "" when left out.
        /// </summary>
        public DataSet SelectPendingTransDeatilsByVoucherNumber(string VrType, long VNumber, string VchrForm = "", string VoucherPrefix = "")
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@VoucherType",VrType},
                    {"@VoucherNumber",VNumber},
                    {"@VoucherForm",VchrForm},
                    {"@VoucherPrefix",VoucherPrefix},
                    {"@FinancialYearID",ZenbeVia.General.FINANCIALYEARID}
                };
                ds = DB.ExecuteQuery_SP("POSInvTrans_SelectPendingProductDeatilsByVoucherNumber", ParameterValue);
            }
            catch (Exception ex)
            { return null; }
            return ds;
        }

        public DataSet SelectPendingTransDeatilsByVoucherNumber_Garrirel(string VrType, long VNumber, string VchrForm = "", string RefVouchertype = "")
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] ParameterValue = new object[,] { 
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@VoucherType",VrType},
                    {"@VoucherNumber",VNumber},
                    {"@VoucherForm",VchrForm},
                    {"@VoucherPrefix",RefVouchertype}
                };
                ds = DB.ExecuteQuery_SP("POSInvTrans_SelectPendingProductDeatilsByVoucherNumber_GARRIREL", ParameterValue);
            }
            catch (Exception ex)
            { return null; }
            return ds;
        }

        public DataTable LoadInvTransMasterByCardOrderNo()
        {
            DataTable ds = new DataTable();
            return ds;
        }

        /// <summary>
        /// Loads the sales-route credit limit for this instance's LedgerID in the session branch.
        /// It returns null on any exception.
        /// </summary>
        public DataSet LoadSalesRouteCreditLimit()
        {
            try
            {
                DataSet RetResult = new DataSet();
                try
                {
                    object[,] ParameterValue = new object[,] { 
                        {"@LedgerID",LedgerID}, 
                        {"@BranchID",ZenbeVia.General.BRANCHID} 
                    };

                    RetResult = DB.ExecuteQuery_SP("AccLedger_SelectSalesRouteCreditLimit", ParameterValue);
                    return RetResult;
                }
                catch (Exception ex)
                {
                    
                    return null;
                }
            }
            catch (Exception ex)
            {
                
                return null;
            }
        }

        /// <summary>
        /// Stores TType and EditRemarks as the edit mode of the header in InvTransactionMasterID
        /// and returns the procedure's scalar as an int. There is no try block, so database errors
        /// reach the caller.
        /// </summary>
        public int UpdateTransactionEditMode()
        {
            int RetResult = 0;

            object[,] ParameterValue = new object[,] {
                {"@BranchID",ZenbeVia.General.BRANCHID}, 
                {"@TransType",TType},
                {"@InvTransactionMasterID",InvTransactionMasterID}, 
                {"@EditRemarks",EditRemarks}
            };
            RetResult = Convert.ToInt32(DB.ExecuteScalar_SP("SP_BRILAVO_Trans_UpdateInvTransactionEditMode", ParameterValue));
            return RetResult;
        }

        /// <summary>
        /// Runs the branch sync-reset procedure for the session branch and the given date, and
        /// returns its scalar as an int. Errors are not caught here.
        /// </summary>
        public int ResetBranchDataForSync(DateTime TransDate)
        {
            int RetResult = 0;
            
            object[,] ParameterValue = new object[,] { 
                {"@BranchID",ZenbeVia.General.BRANCHID}, 
                {"@TransDate",TransDate} 
            };
            RetResult = Convert.ToInt32(DB.ExecuteScalar_SP("SP_CMN_ResetBranchDataForSync", ParameterValue));
            return RetResult;
        }

        /// <summary>
        /// Returns the first column of the first row for this instance's TType and
        /// InvTransactionMasterID as text. Any failure, including an empty result, returns "".
        /// </summary>
        public string SelectTransactionEditMode()
        {
            try
            {
                DataSet dataset = new DataSet();

                object[,] ParameterValue = new object[,] {
                    {"@BranchID",ZenbeVia.General.BRANCHID}, 
                    {"@TransType",TType},
                    {"@InvTransactionMasterID",InvTransactionMasterID} 
                };
                dataset = DB.ExecuteQuery_SP("SP_Brilavo_Trans_SelectInvTransactionEditMode", ParameterValue);
                return dataset.Tables[0].Rows[0][0].ToString();
            }
            catch
            {
                return "";
            }
        }
    }
}
