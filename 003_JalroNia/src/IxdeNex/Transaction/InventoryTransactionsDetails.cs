/*
 * Builds inventory transaction detail lines and saves them through stored procedures, moving stock
 * in or out depending on the voucher type. There are two paths. In the batch path, the constructor
 * loads template tables from GetTemplateDetails, each AddRow call appends one row built from the
 * public fields, and SaveDetails(bool) sends both tables to InsertInvTransactionMultiRowDetails
 * and then reloads empty templates. In the single-row path, SaveDetails() inserts one line and
 * uses the new detail ID for follow-up calls: tax columns, scheme discount and memo, serial
 * numbers, and adjusted quantities on referenced orders, deliveries, receipts and invoices. All
 * inputs are public fields shared by both paths, and no method clears them, so callers must set
 * every field before each call.
 */
using System;
using System.Data;

using CydaVo.Transactions;
using ZenbeVia;

namespace IxdeNex.Transaction
{
    /// <summary>
    /// One instance holds the values of one detail line at a time. In the batch path it also holds
    /// the rows built so far.
    /// </summary>
    public class InventoryTransactionsDetails
    {
        private AccTransactionMaster ObjAccTransactionMaster;
        private AccTransactionDetails ObjAccTransactionDetails;

        public long AccTransactionMasterID = 0;
        public long OldInvTransactionMasterID = 0;

        private DataTable dtInvTransDetailsTemplate = new DataTable();
        private DataTable dtInvTransSerialsTemplate = new DataTable();

        public ZenbeVia.Windows.Forms.DataGridView DetailsGridView;
        public long InvTransactionDetailID;
        public long InvTransactionMasterID;

        /// <summary>
        /// Only GOODS_RECEIPT and GOODS_DELIVERY check this flag. When it is false, those vouchers
        /// record zero inward and zero outward quantity. Every other voucher type ignores it.
        /// </summary>
        public bool StockUpdate = true;
        public bool AccountUpdate = true;

        public long ProductBatchID;
        public long ProductID;
        public long PartyLedgerID = 0;
        public string ProductDescription = "";
        public string VoucherType = "";

        public DateTime TransDate = new DateTime(2000, 01, 01);

        /// <summary>
        /// Quantity plus Free is the stock movement. For example, a purchase with Quantity 10 and
        /// Free 2 records 12 as the inward quantity.
        /// </summary>
        public double Quantity = 0;
        public double Free = 0;
        /// <summary>
        /// Goes to QtyInNoInwards or QtyInNoOutwards as it is, following the same direction as
        /// Quantity + Free. Free is not added to it.
        /// </summary>
        public long QtyInNumbers = 0;
        public long UnitID;
        /// <summary>
        /// SaveDetails() sends this field as it is. AddRow ignores it and writes Quantity + Free to
        /// the TotalQty column instead.
        /// </summary>
        public double TotalQty = 0;
        public double BarcodeQty = 0;

        public double UnitPrice = 0;
        public double ValuationPrice = 0;
        public double GrossValue = 0;
        public double RateWithTax = 0;

        public double TotalDiscount = 0;
        public double TotalProfit = 0;
        public double DiscountPer1 = 0;
        public double DiscountAmt1 = 0;

        public double VatPercentage = 0;
        public double TotalVatAmount = 0;
        public double NetValue = 0;

        public int intSalesManID = 0;

        public double NetAmount = 0;
        public double CostPerItem = 0;
        public double MarginPer = 0;
        public double MarginAmt = 0;
        public double StdSalesPrice = 0;
        public double MRP = 0;
        public double CSTPerc = 0;
        public double CSTAmt = 0;
        public string InvStatus = "";

        /// <summary>
        /// Pending detail rows for the batch path, shaped by the first table from
        /// GetTemplateDetails. AddRow adds rows here, and SetDefaultFormat replaces the table after
        /// each batch save.
        /// </summary>
        private DataTable dtInvTransDetails = new DataTable();
        /// <summary>
        /// Sent with the details table to the batch insert. Nothing here adds rows to it, so it
        /// holds whatever the template query returns.
        /// </summary>
        private DataTable dtInvTransSerials = new DataTable();

        /// <summary>
        /// Stored as AdjInwardsQty in both paths.
        /// </summary>
        public double AdjQty = 0;
        /// <summary>
        /// Used only by AddRow, which writes it to the AdjIwardsQtyNos column.
        /// </summary>
        public double AdjQtyNos = 0;

        public long SalesManID = 0;

        public string ModelNo = "";
        public string Specification = "";
        public string Color = "";

        /// <summary>
        /// SaveDetails() changes 0 to 1 before saving. AddRow stores the value as it is.
        /// </summary>
        public long WareHouseID = 1;
        public long FromWarehouseID = 0;
        public long ToWarehouseID = 0;
        /// <summary>
        /// A value of 0 means "use General.BRANCHID". Both save paths change it on the first call,
        /// and the new value stays for later calls.
        /// </summary>
        public long BranchID = 0;
        public long SupplierLedgerID = 0;
        public double AdditionalExpense = 0;
        public double XRate = 0;

        /// <summary>
        /// Links to a source line. After a successful single-row insert, any of these IDs that is
        /// above zero triggers the matching adjusted-quantity update.
        /// </summary>
        public long OrderTransDetailID = 0;
        public long GDTransDetailID = 0;
        public long POTransDetailID = 0;
        /// <summary>
        /// Branch sent with the adjusted-quantity updates. When it is 0, BranchID is used instead,
        /// cast to int.
        /// </summary>
        public int RefBranchID = 0;
        public long GRTransDetailID = 0;
        /// <summary>
        /// Comma-separated detail IDs for UpdateMultiPOAdjQty. Each one is paired by position with
        /// an entry of PO_PITransDetailQtys.
        /// </summary>
        public string PO_PITransDetailIDs = "";
        /// <summary>
        /// Comma-separated entries aligned with PO_PITransDetailIDs. Each entry may contain ';'
        /// parts, and only the part before the first ';' is sent as the quantity.
        /// </summary>
        public string PO_PITransDetailQtys = "";
        public long SITransDetailID = 0;
        /// <summary>
        /// Replaces UnitPrice as the valuation price in SaveDetails() when
        /// ZenbeVia.General.DBID_VALUE is "10".
        /// </summary>
        public double NLA_StdSalesPrice = 0;

        public string SupplierProductReferenceCode = "";

        /// <summary>
        /// GST and cess values are not part of the main insert. SaveDetails2 writes them
        /// afterwards, and only when the sum of the six amounts is above zero.
        /// </summary>
        public double CessPerc = 0;
        public double Cess = 0;
        public double CGSTPerc = 0;
        public double SGSTPerc = 0;
        public double CGST = 0;
        public double SGST = 0;
        public double IGSTPerc = 0;
        public double IGST = 0;
        
        public double CalamityCessPerc = 0;
        public double CalamityCess = 0;
        public double AdditionalCessPerc = 0;
        public double AdditionalCess = 0;
        /// <summary>
        /// Scheme discount and Memo are written by SaveMoreDetails after the main insert. That
        /// happens only when SchemeDiscount is above zero or Memo is not empty.
        /// </summary>
        public double SchemeDiscountPerc = 0;
        public double SchemeDiscount = 0;
        public string Memo = "";

        public ZenbeVia.Windows.Forms.DataGridView dgvAdj;
        public string AdjustMentType;
        public double Amount;

        /// <summary>
        /// Loads the two template tables for the batch path. If the query throws, both stay as
        /// empty tables with no columns, and every later AddRow call then fails and returns false.
        /// </summary>
        public InventoryTransactionsDetails()
        {
            try
            {
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("GetTemplateDetails");
                dtInvTransDetails = ds.Tables[0];
                dtInvTransSerials = ds.Tables[1];
            }
            catch (Exception Ex)
            {
            }

        }

        /// <summary>
        /// Replaces the detail and serial tables with fresh templates, which drops every row added
        /// so far. It sits outside a try block, so a query failure here propagates to the caller of
        /// SaveDetails(bool).
        /// </summary>
        private void SetDefaultFormat()
        {
            DataSet ds = new DataSet();

            ds = DB.ExecuteQuery_SP("GetTemplateDetails");

            dtInvTransDetails = ds.Tables[0];
            dtInvTransSerials = ds.Tables[1];
        }

        /// <summary>
        /// Adds one line built from the current fields to the batch table without touching the
        /// database. It returns false if building or adding the row throws, for example when a
        /// template column is missing. It also overwrites ValuationPrice, RateWithTax and
        /// TotalDiscount on the instance.
        /// </summary>
        public bool AddRow(int RowNumber)
        {
            bool bolFlag = true;

            if (BranchID == 0)
                BranchID = General.BRANCHID;

            double dblInwards = 0;
            double dblOutwards = 0;
            long lngQtyInNos = 0;
            long lngQtyOutNos = 0;

            if (BranchID == 0)
                BranchID = General.BRANCHID;

            // Any voucher type not listed leaves all four movement values at zero. This switch
            // differs from the one in SaveDetails(): here SALES_ORDER and PURCHASE_ORDER count as
            // inward, and the production and sale note types are not listed.
            switch (VoucherType)
            {
                case General.GOODS_RECEIPT:
                    if (StockUpdate)
                    {
                        dblInwards = Quantity + Free;
                        dblOutwards = 0;
                        lngQtyInNos = QtyInNumbers;
                        lngQtyOutNos = 0;
                    }

                    break;

                // These types always move Quantity + Free inward, whatever StockUpdate says.
                case General.GOODS_RECEIPT_OLD:
                case General.PURCHASE:
                case General.PURCHASE_INVOICE:
                case General.PURCHASE_INVOICE_OLD:
                case General.CREDIT_NOTE:
                case General.CREDIT_NOTE_OLD:
                case General.QTY_ADJUSTMENT:
                case General.SALES_ORDER:
                case General.PURCHASE_ORDER:
                    dblInwards = Quantity + Free;
                    dblOutwards = 0;
                    lngQtyInNos = QtyInNumbers;
                    lngQtyOutNos = 0;

                    break;

                case General.GOODS_DELIVERY:
                    if (StockUpdate)
                    {
                        dblInwards = 0;
                        dblOutwards = Quantity + Free;
                        lngQtyInNos = 0;
                        lngQtyOutNos = QtyInNumbers;
                    }
                    break;

                case General.DELIVERY_CHALLAN:
                case General.SALES_INVOICE:
                case General.DEBIT_NOTE:
                    dblInwards = 0;
                    dblOutwards = Quantity + Free;
                    lngQtyInNos = 0;
                    lngQtyOutNos = QtyInNumbers;
                    break;

                // A stock journal takes its direction from InvStatus. Production and
                // repair-outward move stock out, consumption and repair-inward move it in, and any
                // other status leaves zero.
                case General.STOCK_JOURNAL:
                    string StockType = InvStatus;
                    switch (StockType)
                    {
                        case General.INVSTATUS_PRODUCTION:
                        case General.INVSTATUS_REPAIR_OUTWARD:
                            dblInwards = 0;
                            dblOutwards = Quantity + Free;
                            lngQtyInNos = 0;
                            lngQtyOutNos = QtyInNumbers;
                            break;

                        case General.INVSTATUS_CONSUMPTION:
                        case General.INVSTATUS_REPAIR_INWARD:
                            dblInwards = Quantity + Free;
                            dblOutwards = 0;
                            lngQtyInNos = QtyInNumbers;
                            lngQtyOutNos = 0;
                            break;
                    }

                    break;

            }

            try
            {
                // The caller's ValuationPrice is always replaced by UnitPrice in this path. Unlike
                // SaveDetails(), no database-id check applies here.
                ValuationPrice = UnitPrice;

                // Falls back to UnitPrice without adding VAT, unlike SaveDetails(). For example,
                // UnitPrice 100 with VAT 5 gives RateWithTax 100 here.
                if (RateWithTax == 0)
                    RateWithTax = UnitPrice;

                // Only the first discount amount counts. Any earlier TotalDiscount value is
                // overwritten.
                TotalDiscount = DiscountAmt1;

                // The row takes its schema from the template table, so every column name assigned
                // below must exist in the GetTemplateDetails result.
                DataRow DR = dtInvTransDetails.NewRow();

                DR["RowNumber"] = RowNumber;
                DR["InvTransactionMasterID"] = InvTransactionMasterID;
                DR["BranchID"] = BranchID;
             
                DR["ProductBatchID"] = ProductBatchID;
                DR["ProductDescription"] = ProductDescription;
                DR["Quantity"] = Quantity;
                DR["Free"] = Free;
                DR["QtyInNumbers"] = QtyInNumbers;
                DR["UnitID"] = UnitID;
                // Computed here rather than read from the TotalQty field.
                DR["TotalQty"] = Quantity + Free;
                DR["BarcodeQty"] = BarcodeQty;
                DR["UnitPrice"] = UnitPrice;
                DR["ValuationPrice"] = ValuationPrice;
                DR["RateWithTax"] = RateWithTax;
                DR["GrossValue"] = GrossValue;

                DR["DiscountPer1"] = DiscountPer1;
                DR["DiscountAmt1"] = DiscountAmt1;
                DR["TotalDiscount"] = TotalDiscount;

                DR["VatPercentage"] = VatPercentage;
                DR["TotalVatAmount"] = TotalVatAmount;

                DR["NetValue"] = NetValue;
                DR["NetAmount"] = NetAmount;
                DR["CostPerItem"] = CostPerItem;

                DR["TotalProfit"] = TotalProfit;
                DR["MarginPer"] = MarginPer;
                DR["MarginAmt"] = MarginAmt;
                DR["StdSalesPrice"] = StdSalesPrice;
                DR["MRP"] = MRP;

                DR["InvStatus"] = InvStatus;
                DR["SalesManID"] = SalesManID;
                DR["InwardsQty"] = dblInwards;
                DR["OutwardsQty"] = dblOutwards;
                DR["QtyInNoInwards"] = lngQtyInNos;
                DR["QtyInNoOutwards"] = lngQtyOutNos;
                DR["AdjInwardsQty"] = AdjQty;
                DR["AdjIwardsQtyNos"] = AdjQtyNos;

                DR["ModelNo"] = ModelNo;
                DR["Specification"] = Specification;
                DR["Color"] = Color;
                DR["WarehouseID"] = WareHouseID;
                DR["CSTPercentage"] = CSTPerc;

                DR["InvSubStatus"] = 0;
                DR["AdditionalExpense"] = AdditionalExpense;
                DR["XRate"] = XRate;

                // The row stays in memory until SaveDetails(bool) sends the whole table.
                dtInvTransDetails.Rows.Add(DR);

            }
            catch (Exception EX)
            {
                bolFlag = false;
            }

            return bolFlag;
        }

        /// <summary>
        /// Sends all pending rows and serials in one stored procedure call, with the branch,
        /// warehouses, voucher type and supplier from the current fields. It returns the
        /// procedure's scalar as a long, or 0 if the call throws. The templates are reloaded
        /// afterwards whether or not the insert succeeded, so pending rows are dropped either way.
        /// </summary>
        public long SaveDetails(bool MultiInsert)
        {
            long lngReturn = 0;

            try
            {
                object[,] arrPara = { { "@dtInvTransDetails", dtInvTransDetails },
                                      { "@dtInvTransSerials", dtInvTransSerials },
                                      { "@BranchID", BranchID },
                                      { "@FromWarehouseID", FromWarehouseID },
                                      { "@ToWarehouseID", ToWarehouseID },
                                      { "@VoucherType", VoucherType },
                                      { "@SupplierLedgerID", SupplierLedgerID }
                                    };

                // A null scalar converts to 0. A DBNull result throws during conversion and also
                // ends in a return of 0.
                lngReturn = Convert.ToInt64(DB.ExecuteScalar_SP("InsertInvTransactionMultiRowDetails", arrPara));

            }
            catch (Exception Ex)
            {
            }
            SetDefaultFormat();
            return lngReturn;
        }

        /// <summary>
        /// Updates the GST and cess columns of an existing detail row, identified by
        /// InvTransDetailID and BranchID. It has no try block, so errors reach the caller. When
        /// SaveDetails() is the caller, its catch returns whatever ID it held at that point.
        /// </summary>
        public long SaveDetails2(long InvTransDetailID)
        {
            long lngReturn = 0;

            object[,] arrPara = { { "@InvTransDetailID", InvTransDetailID },
                                  { "@BranchID", BranchID },
                                  { "@CessPerc", CessPerc },
                                  { "@Cess", Cess },
                                  { "@SGSTPerc", SGSTPerc },
                                  { "@SGST", SGST },
                                  { "@CGSTPerc", CGSTPerc },
                                  { "@CGST", CGST },
                                  { "@IGSTPerc", IGSTPerc },
                                  { "@IGST", IGST },
                                  { "@CalamityCessPerc", CalamityCessPerc },
                                  { "@CalamityCess", CalamityCess },
                                  { "@AdditionalCessPerc", AdditionalCessPerc },
                                  { "@AdditionalCess", AdditionalCess }
                                };

            // SaveDetails() uses this scalar as its new result, so if it returns 0, every later
            // follow-up in SaveDetails() is skipped.
            lngReturn = Convert.ToInt64(DB.ExecuteScalar_SP("UpdateInvTransactionDetails2", arrPara));

            return lngReturn;
        }

        /// <summary>
        /// Writes SchemeDiscountPerc, SchemeDiscount and Memo onto an existing detail row. Its
        /// scalar becomes the result of SaveDetails() in the same way as SaveDetails2.
        /// </summary>
        public long SaveMoreDetails(long InvTransDetailID)
        {
            long lngReturn = 0;

            object[,] arrPara = { { "@InvTransDetailID", InvTransDetailID },
                                  { "@BranchID", BranchID },
                                  { "@SchemeDiscountPerc", SchemeDiscountPerc },
                                  { "@SchemeDiscount", SchemeDiscount },
                                  { "@Memo", Memo }
                                };

            lngReturn = Convert.ToInt64(DB.ExecuteScalar_SP("UpdateInvTransactionDetails3", arrPara));

            return lngReturn;
        }

        /// <summary>
        /// Inserts one detail line from the current fields and returns the new detail ID, or 0 on
        /// failure. Follow-up calls then run in a fixed order: tax, scheme and memo, order,
        /// delivery, purchase order, multiple purchase orders, goods receipt, serials, sales
        /// invoice. Each one runs only while the running result is above zero.
        /// </summary>
        public long SaveDetails()
        {
            object[,] arrPara;
            long lngReturn = 0;

            double dblInwards = 0;
            double dblOutwards = 0;
            long lngQtyInNos = 0;
            long lngQtyOutNos = 0;

            // Resolved before the switch so that the insert and every follow-up use the same
            // branch.
            if (BranchID == 0)
                BranchID = General.BRANCHID;

            // Unlisted voucher types save zero movement. SALES_ORDER and PURCHASE_ORDER are listed
            // explicitly to save zero movement as well.
            switch (VoucherType)
            {
                case General.GOODS_RECEIPT:
                    if (StockUpdate)
                    {
                        dblInwards = Quantity + Free;
                        dblOutwards = 0;
                        lngQtyInNos = QtyInNumbers;
                        lngQtyOutNos = 0;
                    }
                    
                    break;

                case General.GOODS_RECEIPT_OLD:
                case General.PURCHASE:
                case General.PURCHASE_INVOICE:
                case General.PURCHASE_INVOICE_OLD:
                case General.CREDIT_NOTE:
                case General.PROD_PROD_NOTE:
                case General.CREDIT_NOTE_OLD:
                case General.QTY_ADJUSTMENT:
                case General.PURCH_PROD_NOTE:
                    dblInwards = Quantity + Free;
                    dblOutwards = 0;
                    lngQtyInNos = QtyInNumbers;
                    lngQtyOutNos = 0;

                    break;

                case General.GOODS_DELIVERY:
                    if (StockUpdate)
                    {
                        dblInwards = 0;
                        dblOutwards = Quantity + Free;
                        lngQtyInNos = 0;
                        lngQtyOutNos = QtyInNumbers;
                    }
                    break;

                case General.DELIVERY_CHALLAN:
                case General.SALES_INVOICE:
                case General.DEBIT_NOTE:
                case General.SALES_SALE_NOTE:
                case General.VOUCHER_PURCHASE_RETURN:
                    dblInwards = 0;
                    dblOutwards = Quantity + Free;
                    lngQtyInNos = 0;
                    lngQtyOutNos = QtyInNumbers;
                    break;

                case General.SALES_ORDER:
                    dblInwards = 0;
                    dblOutwards = 0;
                    lngQtyInNos = 0;
                    lngQtyOutNos = 0;
                    break;

                case General.PURCHASE_ORDER:
                    dblInwards = 0;
                    dblOutwards = 0;
                    lngQtyInNos = 0;
                    lngQtyOutNos = 0;
                    break;

                // Same InvStatus rule as the stock journal branch in AddRow. Any other status
                // leaves zero movement.
                case General.STOCK_JOURNAL:
                    if (InvStatus == General.INVSTATUS_PRODUCTION ||
                        InvStatus == General.INVSTATUS_REPAIR_OUTWARD)
                    {
                        dblInwards = 0;
                        dblOutwards = Quantity + Free;
                        lngQtyInNos = 0;
                        lngQtyOutNos = QtyInNumbers;
                    }
                    else if (InvStatus == General.INVSTATUS_CONSUMPTION ||
                             InvStatus == General.INVSTATUS_REPAIR_INWARD)
                    {
                        dblInwards = Quantity + Free;
                        dblOutwards = 0;
                        lngQtyInNos = QtyInNumbers;
                        lngQtyOutNos = 0;
                    }
                    break;

                // The production entry's voucher: its finished goods come IN, its raw materials go OUT.
                case "Inv$Transaction":
                    // Only the exact strings "IN" and "OUT" move stock. For any other InvStatus,
                    // all four values stay zero.
                    if (InvStatus == "IN") { dblInwards = Quantity + Free; lngQtyInNos = QtyInNumbers; }
                    else if (InvStatus == "OUT") { dblOutwards = Quantity + Free; lngQtyOutNos = QtyInNumbers; }
                    break;
            }

            try
            {
                // The price is chosen by the DBID_VALUE setting, and the result is written back to
                // the ValuationPrice field.
                if (ZenbeVia.General.DBID_VALUE == "10")
                {
                    ValuationPrice = NLA_StdSalesPrice;
                }
                else
                {
                    ValuationPrice = UnitPrice;
                }

                // Derives the tax-inclusive rate when none was given. For example, UnitPrice 100
                // with VatPercentage 5 gives 100 + 5 = 105.
                if (RateWithTax == 0)
                    RateWithTax = UnitPrice + (UnitPrice * VatPercentage / 100);
                
                // Runs after the RateWithTax fallback, so an empty MRP takes the tax-inclusive
                // rate. In the previous example, that is 105.
                if (MRP == 0)
                    MRP = RateWithTax;
                
                TotalDiscount = DiscountAmt1;

                if (WareHouseID == 0)
                    WareHouseID = 1;

                // Sent as the inverse of the UseBranchWiseSalesPrice setting: true when that
                // setting is off, false when it is on.
                bool blnUpdateBranchWisePrice = true;
                if (ZenbeVia.Settings.MainSettings.UseBranchWiseSalesPrice)
                {
                    blnUpdateBranchWisePrice = false;
                }

                // Parameter names must match InsertInvTransactionDetails. This path also sends
                // ProductID, CST amount, TransDate and several main-settings flags that AddRow
                // never stores. @IsOpStockEntry takes its value from the
                // SetLastPurchaseRateAsProductPurchRate setting.
                arrPara = new object[,] { 
                            { "@InvTransDetailID", InvTransactionDetailID },
                            { "@BranchID", BranchID },
                            { "@InvTransactionMasterID", InvTransactionMasterID },
                            { "@ProductID", ProductID },
                            { "@ProductBatchID", ProductBatchID },
                            { "@ProductDescription", ProductDescription },
                            
                            { "@Quantity", Quantity },
                            { "@Free", Free },
                            { "@QtyInNumbers", QtyInNumbers },
                            { "@UnitID", UnitID },
                            { "@TotalQty", TotalQty },
                            { "@BarcodeQty", BarcodeQty },
                            { "@UnitPrice", UnitPrice },
                            { "@ValuationPrice", ValuationPrice },
                            { "@RateWithTax", RateWithTax },
                            { "@GrossValue", GrossValue },
                            
                            { "@VatPercentage", VatPercentage },
                            { "@TotalVatAmount", TotalVatAmount },

                            { "@DiscountPer1", DiscountPer1 },
                            { "@DiscountAmt1", DiscountAmt1 },
                            { "@TotalDiscount", TotalDiscount },
                            
                            { "@NetValue", NetValue },
                            { "@NetAmount", NetAmount },
                            { "@CostPerItem", CostPerItem },

                            { "@TotalProfit", TotalProfit },
                            { "@MarginPer", MarginPer },
                            { "@MarginAmt", MarginAmt },
                            { "@StdSalesPrice", StdSalesPrice },
                            { "@MRP", MRP },

                            { "@InvStatus", InvStatus },
                            { "@SalesManID", SalesManID },
                            { "@ModelNo", ModelNo },
                            { "@Specification", Specification },
                            { "@Color", Color },
                            { "@InwardsQty", dblInwards },
                            { "@OutwardsQty", dblOutwards },
                            { "@QtyInNoInwards", lngQtyInNos },
                            { "@QtyInNoOutwards", lngQtyOutNos },

                            { "@VoucherType", VoucherType },

                            { "@WareHouseID", WareHouseID },
                            { "@FromWarehouseID", FromWarehouseID },
                            { "@ToWarehouseID", ToWarehouseID },
                            { "@CSTPercentage", CSTPerc },
                            { "@CSTAmount", CSTAmt },
                            { "@SupplierLedgerID", SupplierLedgerID },

                            { "@TransDate", TransDate },
                            { "@IsOpStockEntry", ZenbeVia.Settings.MainSettings.SetLastPurchaseRateAsProductPurchRate },
                            { "@AdditionalExpense", AdditionalExpense },
                            { "@XRate", XRate },
                            { "@AdjInwardsQty", AdjQty },
                            { "@SetProductCostAvgAsPurchasePrice", ZenbeVia.Settings.MainSettings.SetProductCostasPurchasePrice },
                            { "@SetAvgPurchaseCostWithStdPurRate", ZenbeVia.Settings.MainSettings.SetAvgPurchaseCostWithStdPurRate },
                            { "@SupplierProductReferenceCode", SupplierProductReferenceCode },

                            { "@UpdateBranchWisePrice", blnUpdateBranchWisePrice }
                        };

                // The returned ID identifies the new detail row for all follow-up calls. Any value
                // of 0 or below skips them.
                lngReturn = Convert.ToInt64(DB.ExecuteScalar_SP("InsertInvTransactionDetails", arrPara));

                if (lngReturn > 0)
                {
                    // For example, CGST 9 and SGST 9 give a sum of 18, so the tax update runs. If
                    // all six amounts are zero, it is skipped.
                    if ((Cess + CGST + SGST + IGST + CalamityCess + AdditionalCess) > 0)
                    {
                        lngReturn = SaveDetails2(lngReturn);
                    }
                    if ((SchemeDiscount > 0) || (Memo != ""))
                    {
                        lngReturn = SaveMoreDetails(lngReturn);
                    }
                }

                // Adjusts the source sales order line. Quantity and Free are adjusted by separate
                // procedures, and the Free one runs only when Free is above zero.
                if (lngReturn > 0 && OrderTransDetailID > 0)
                {
                    UpdateSalesOrderAdjQty(OrderTransDetailID);

                    if (Free > 0)
                        UpdateSalesOrderFreeAdjQty(OrderTransDetailID);
                }

                // Adjusts the source delivery line by Quantity + Free.
                if (lngReturn > 0 && GDTransDetailID > 0)
                {
                    UpdateGDAdjQty(GDTransDetailID);
                }

                if (lngReturn > 0 && POTransDetailID > 0)
                {
                    UpdatePOAdjQty(POTransDetailID);
                }

                // The multi-line purchase order adjustment runs whenever the ID list is not empty,
                // independent of POTransDetailID.
                if (lngReturn > 0 && PO_PITransDetailIDs != "")
                {
                    UpdateMultiPOAdjQty(PO_PITransDetailIDs);
                }

                if (lngReturn > 0 && GRTransDetailID > 0)
                {
                    UpdateGoodsReceiptAdjQty(GRTransDetailID);
                }

                // ProductDescription doubles as a comma-separated list of serial numbers. The
                // boolean result is not checked.
                if (lngReturn > 0 && ProductDescription != "")
                {
                    bool Flag = SaveInvTransSerials(lngReturn);
                }

                if (lngReturn > 0 && SITransDetailID > 0)
                {
                    UpdateSalesInvoiceAdjQty(SITransDetailID);
                }
                // This is the ID from the last step that replaced it: the insert, or SaveDetails2
                // or SaveMoreDetails if those ran.
                return lngReturn;
            }catch (Exception Ex)
            {
                // If a follow-up throws after a successful insert, this returns the ID already
                // held, even though the later steps did not run.
                return lngReturn;
            }

        }

        /// <summary>
        /// Adds only Quantity, not Free, to the sales order line's adjusted quantity. Free goes
        /// through UpdateSalesOrderFreeAdjQty. The scalar result is discarded.
        /// </summary>
        private void UpdateSalesOrderAdjQty(long _OrderTransDetailID)
        {
            object[,] arrPara;

            long lngReturn = 0;

            // The branch of the referenced line can differ from this line's branch. RefBranchID 0
            // falls back to BranchID.
            int intBranchID = RefBranchID;
            if (intBranchID == 0)
                intBranchID = (int)BranchID;

            arrPara = new object[,] { 
                            { "@BranchID", intBranchID },
                            { "@InvTransDetailID", _OrderTransDetailID },
                            { "@Qty", Quantity }
                        };

            lngReturn = Convert.ToInt64(DB.ExecuteScalar_SP("UpdateSalesOrderAdjQty", arrPara));

        }

        /// <summary>
        /// Sends Free on its own to the sales order's free adjusted quantity. SaveDetails() calls
        /// it only when Free is above zero.
        /// </summary>
        private void UpdateSalesOrderFreeAdjQty(long _OrderTransDetailID)
        {
            object[,] arrPara;

            long lngReturn = 0;

            int intBranchID = RefBranchID;
            if (intBranchID == 0)
                intBranchID = (int)BranchID;

            arrPara = new object[,] { 
                            { "@BranchID", intBranchID },
                            { "@InvTransDetailID", _OrderTransDetailID },
                            { "@Qty", Free }
                        };

            lngReturn = Convert.ToInt64(DB.ExecuteScalar_SP("UpdateSalesOrderFreeAdjQty", arrPara));

        }

        /// <summary>
        /// Adjusts the referenced delivery line by Quantity + Free. For example, 10 + 2 sends 12.
        /// </summary>
        private void UpdateGDAdjQty(long _GDTransDetailID)
        {
            object[,] arrPara;

            long lngReturn = 0;

            int intBranchID = RefBranchID;
            if (intBranchID == 0)
                intBranchID = (int)BranchID;

            arrPara = new object[,] { 
                            { "@BranchID", intBranchID },
                            { "@InvTransDetailID", _GDTransDetailID },
                            { "@Qty", Quantity + Free }
                        };

            lngReturn = Convert.ToInt64(DB.ExecuteScalar_SP("UpdateGDAdjQty", arrPara));
        }

        /// <summary>
        /// Adjusts one purchase order line by Quantity + Free, using the same branch fallback as
        /// the other adjustments.
        /// </summary>
        private void UpdatePOAdjQty(long _POTransDetailID)
        {
            object[,] arrPara;

            long lngReturn = 0;

            int intBranchID = RefBranchID;
            if (intBranchID == 0)
                intBranchID = (int)BranchID;

            arrPara = new object[,] { 
                            { "@BranchID", intBranchID },
                            { "@InvTransDetailID", _POTransDetailID },
                            { "@Qty", Quantity + Free }
                        };

            lngReturn = Convert.ToInt64(DB.ExecuteScalar_SP("UpdatePOAdjQty", arrPara));
        }

        /// <summary>
        /// Adjusts several purchase order lines, each with its own quantity from
        /// PO_PITransDetailQtys. For example, IDs "5,9" with quantities "3;1,4" send 3 for ID 5 and
        /// 4 for ID 9. IDs and quantities are passed as strings. If there are fewer quantity
        /// entries than IDs, the index lookup throws, and the exception propagates to
        /// SaveDetails().
        /// </summary>
        private void UpdateMultiPOAdjQty(string _POTransDetailIDs)
        {
            object[,] arrPara;

            long lngReturn = 0;

            int intBranchID = RefBranchID;
            if (intBranchID == 0)
                intBranchID = (int)BranchID;

            string[] POTransDetailIDs = _POTransDetailIDs.Split(',');
            string[] POTransDetailQtys = PO_PITransDetailQtys.Split(',');

            for (int i = 0; i < POTransDetailIDs.Length; i++)
            {
                // Only the part before the first ';' is used as the quantity. The loop calls the
                // same UpdatePOAdjQty procedure once per ID.
                string[] POTransDetailQty = POTransDetailQtys[i].Split(';');
                
                arrPara = new object[,] { 
                            { "@BranchID", intBranchID },
                            { "@InvTransDetailID", POTransDetailIDs[i] },
                            { "@Qty", POTransDetailQty[0] }
                        };

                lngReturn = Convert.ToInt64(DB.ExecuteScalar_SP("UpdatePOAdjQty", arrPara));
            }
        }

        /// <summary>
        /// Adjusts the referenced goods receipt line by Quantity + Free.
        /// </summary>
        private void UpdateGoodsReceiptAdjQty(long _GRTransDetailID)
        {
            object[,] arrPara;

            long lngReturn = 0;

            int intBranchID = RefBranchID;
            if (intBranchID == 0)
                intBranchID = (int)BranchID;

            arrPara = new object[,] { 
                            { "@BranchID", intBranchID },
                            { "@InvTransDetailID", _GRTransDetailID },
                            { "@Qty", Quantity + Free }
                        };

            lngReturn = Convert.ToInt64(DB.ExecuteScalar_SP("UpdateGoodsReceiptAdjQty", arrPara));
        }

        /// <summary>
        /// Adjusts the referenced sales invoice line by Quantity + Free through the UpdateSIAdjQty
        /// procedure.
        /// </summary>
        private void UpdateSalesInvoiceAdjQty(long _SITransDetailID)
        {
            object[,] arrPara;

            long lngReturn = 0;

            int intBranchID = RefBranchID;
            if (intBranchID == 0)
                intBranchID = (int)BranchID;

            arrPara = new object[,] { 
                            { "@BranchID", intBranchID },
                            { "@InvTransDetailID", _SITransDetailID },
                            { "@Qty", Quantity + Free }
                        };

            lngReturn = Convert.ToInt64(DB.ExecuteScalar_SP("UpdateSIAdjQty", arrPara));

        }

        /// <summary>
        /// Saves one serial record per non-blank comma-separated entry of ProductDescription,
        /// linked to the given detail ID and the current master, batch and voucher type. For
        /// example, "A1, B2,," saves "A1" and " B2", keeping the leading space because only the
        /// blank test trims. Any exception stops the remaining entries.
        /// </summary>
        private bool SaveInvTransSerials(long invTransDertailID)
        {
            object[,] arrPara;
            bool bolFlag = true;

            try
            {
                string[] StrSerials = ProductDescription.Split(',');

                int i = 0;
                foreach (string Serial in StrSerials)
                {
                    if (Serial.Trim() != "")
                    {
                        arrPara = new object[,] {
                                { "@InvTransactionMasterID", InvTransactionMasterID },
                                { "@InvTransactionDetailID", invTransDertailID },
                                { "@BranchID", BranchID },
                                { "@ProductBatchID", ProductBatchID },
                                { "@ProductDescription", Serial },
                                { "@VoucherType", VoucherType }
                            };

                        long lngReturn = Convert.ToInt64(DB.ExecuteScalar_SP("SaveProductSerials", arrPara));
                    }
                }


            }
            catch (Exception Ex)
            {
            }

            return bolFlag;
        }

    }
}
