-- INVTX: the inventory vouchers' save, load and delete (IxdeNex.Transaction.InventoryTransactionMaster,
-- InventoryTransactionsDetails, InvAccTransactions), the stock they move and the closed-period check.
-- The voucher's postings to the ledgers go through CydaVo.Transactions (tblAccTransactionMaster/Details).
SET sql_mode = 'MSSQL';
DELIMITER //

-- InventoryTransactionMaster.SaveMaster: a new voucher, or the voucher being edited (InvTransactionMasterID > 0), whose
-- lines, their stock, tax bands, serials, coupons and ledger postings are then saved afresh by the window; its ID.
CREATE PROCEDURE Save_InvTransactionMaster([@InvTransactionMasterID] bigint, [@BranchID] bigint, [@FinancialYearID] bigint,
  [@CounterID] bigint, [@EmployeeID] bigint, [@UserID] bigint, [@InventoryLedgerID] bigint, [@LedgerID] bigint,
  [@PartyName] varchar(200), [@ReferalAgentID] bigint, [@TableID] int, [@SeatNumber] varchar(50), [@TokenNumber] varchar(50),
  [@KOTMasterID] bigint, [@NoofGuest] int, [@DeviceCode] varchar(100), [@Address1] varchar(500), [@Address2] varchar(500),
  [@Address3] varchar(500), [@Address4] varchar(500), [@VoucherPrefix] varchar(20), [@VoucherNumber] varchar(50),
  [@TransactionDate] datetime, [@Remarks] varchar(1000), [@FromWarehouseID] bigint, [@ToWarehouseID] bigint,
  [@VoucherType] varchar(50), [@VoucherForm] varchar(50), [@OrderNumber] bigint, [@OrderDate] datetime,
  [@QuotationNumber] bigint, [@QuotationDate] datetime, [@DueDate] datetime, [@DelivetyNoteNumber] varchar(100),
  [@DeliveryDate] datetime, [@PurchaseInvoiceNumber] varchar(100), [@PurchaseInvoiceDate] datetime,
  [@DesPatchDocNumber] varchar(100), [@DesPatchDate] datetime, [@VehicleID] bigint, [@DriverID] bigint, [@SalesManID] bigint,
  [@DeliveryManID] bigint, [@TotalGross] double, [@TotalDiscount] double, [@BillDiscount] double, [@GrandTotal] double,
  [@TotalProfit] double, [@RoundAmount] double, [@CashReceived] double, [@CashReturned] double, [@SRAmount] double,
  [@SalesManIncentive] double, [@AdvanceAmount] double, [@ShortageAmount] double, [@AdjustmentAmount] double,
  [@StockUpdate] boolean, [@AccountUpdate] boolean, [@GatePassNo] varchar(100), [@VatAmount] double, [@IsLocked] boolean,
  [@COUNTER_SHIFT_ID] bigint, [@PriceCatergoryID] bigint, [@RefBranchID] bigint, [@RefInvTransactionMasterID] bigint,
  [@IsPosted] boolean, [@PrivilageCardId] bigint, [@PrivilageAddAMount] double, [@PrivilageRedeem] double, [@CardOrderNo] int,
  [@IsInvoiced] boolean, [@MannualInvoiceNumber] varchar(100), [@InOut] varchar(20), [@CashAmt] double, [@BankAmt] double,
  [@CreditAmt] double, [@CurrencyID] bigint, [@ExchangeRate] double, [@CostCentreID] bigint, [@CashOrCredit] varchar(20),
  [@CouponAmt] double, [@ProjectID] int, [@DraftTransactionMasterID] bigint, [@TaxOnDiscount] double,
  [@CUSTOMER_TYPE] varchar(50))
BEGIN
  DECLARE vID bigint DEFAULT IFNULL([@InvTransactionMasterID], 0);
  -- A number that is no number ("Auto" of the stock adjuster, "" of Generate LPO) takes the next of the voucher type.
  DECLARE vNo bigint DEFAULT IF(IFNULL([@VoucherNumber], '0') REGEXP '^-?[0-9]+$', CAST(IFNULL([@VoucherNumber], '0') AS SIGNED), NULL);
  IF vNo IS NULL AND vID = 0 THEN
    SELECT IFNULL(MAX(VoucherNumber), 0) + 1 INTO vNo FROM tblInvTransactionMaster
    WHERE BranchID = [@BranchID] AND VoucherType = [@VoucherType] AND FinancialYearID = [@FinancialYearID];
  END IF;
  IF vID > 0 THEN
    CALL InvTrans_ClearVoucher(vID, [@BranchID]);
    UPDATE tblInvTransactionMaster SET FinancialYearID = [@FinancialYearID], CounterID = IFNULL([@CounterID], 0),
      EmployeeID = IFNULL([@EmployeeID], 0), UserID = IFNULL([@UserID], 0), InventoryLedgerID = IFNULL([@InventoryLedgerID], 0),
      LedgerID = IFNULL([@LedgerID], 0), PartyName = [@PartyName], ReferalAgentID = IFNULL([@ReferalAgentID], 0),
      TableID = IFNULL([@TableID], 0), SeatNumber = [@SeatNumber], TokenNumber = [@TokenNumber], KOTMasterID = IFNULL([@KOTMasterID], 0),
      NoofGuest = IFNULL([@NoofGuest], 0), DeviceCode = [@DeviceCode], Address1 = [@Address1], Address2 = [@Address2],
      Address3 = [@Address3], Address4 = [@Address4], VoucherPrefix = [@VoucherPrefix], VoucherNumber = IFNULL(vNo, VoucherNumber),
      TransactionDate = [@TransactionDate], Remarks = [@Remarks], FromWarehouseID = IFNULL([@FromWarehouseID], 0),
      ToWarehouseID = IFNULL([@ToWarehouseID], 0), VoucherType = [@VoucherType], Form = [@VoucherForm],
      OrderNumber = IFNULL([@OrderNumber], 0), OrderDate = [@OrderDate], QuotationNumber = IFNULL([@QuotationNumber], 0),
      QuotationDate = [@QuotationDate], DueDate = [@DueDate], DeliveryNoteNumber = [@DelivetyNoteNumber],
      DeliveryDate = [@DeliveryDate], PurchaseInvoiceNumber = [@PurchaseInvoiceNumber], PurchaseInvoiceDate = [@PurchaseInvoiceDate],
      DespatchDocNumber = [@DesPatchDocNumber], DespatchDate = [@DesPatchDate], VehicleID = IFNULL([@VehicleID], 0),
      DriverID = IFNULL([@DriverID], 0), SalesManID = IFNULL([@SalesManID], 0), DeliveryManID = IFNULL([@DeliveryManID], 0),
      TotalGross = IFNULL([@TotalGross], 0), TotalDiscount = IFNULL([@TotalDiscount], 0), BillDiscount = IFNULL([@BillDiscount], 0),
      GrandTotal = IFNULL([@GrandTotal], 0), TotalProfit = IFNULL([@TotalProfit], 0), RoundAmount = IFNULL([@RoundAmount], 0),
      CashReceived = IFNULL([@CashReceived], 0), CashReturned = IFNULL([@CashReturned], 0), SRAmount = IFNULL([@SRAmount], 0),
      SalesManIncentive = IFNULL([@SalesManIncentive], 0), AdvanceAmount = IFNULL([@AdvanceAmount], 0),
      ShortageAmount = IFNULL([@ShortageAmount], 0), AdjustmentAmount = IFNULL([@AdjustmentAmount], 0),
      StockUpdate = IFNULL([@StockUpdate], TRUE), AccountUpdate = IFNULL([@AccountUpdate], TRUE), GatePassNo = [@GatePassNo],
      VatAmount = IFNULL([@VatAmount], 0), IsLocked = IFNULL([@IsLocked], FALSE), CounterShiftID = IFNULL([@COUNTER_SHIFT_ID], 0),
      PriceCategoryID = IFNULL([@PriceCatergoryID], 0), RefBranchID = IFNULL([@RefBranchID], 0),
      RefInvTransactionMasterID = IFNULL([@RefInvTransactionMasterID], 0), IsPosted = IFNULL([@IsPosted], TRUE),
      PrivilageCardId = IFNULL([@PrivilageCardId], 0), PrivilageAddAmount = IFNULL([@PrivilageAddAMount], 0),
      PrivilageRedeem = IFNULL([@PrivilageRedeem], 0), CardOrderNo = IFNULL([@CardOrderNo], 0), IsInvoiced = IFNULL([@IsInvoiced], TRUE),
      MannualInvoiceNumber = [@MannualInvoiceNumber], [InOut] = [@InOut], CashAmt = IFNULL([@CashAmt], 0), BankAmt = IFNULL([@BankAmt], 0),
      CreditAmt = IFNULL([@CreditAmt], 0), CurrencyID = IFNULL([@CurrencyID], 0), ExchangeRate = IFNULL([@ExchangeRate], 1),
      CostCentreID = IFNULL([@CostCentreID], 0), CashOrCredit = [@CashOrCredit], CouponAmt = IFNULL([@CouponAmt], 0),
      ProjectID = IFNULL([@ProjectID], 0), DraftTransactionMasterID = IFNULL([@DraftTransactionMasterID], 0),
      TaxOnDiscount = IFNULL([@TaxOnDiscount], 0), CUSTOMER_TYPE = [@CUSTOMER_TYPE], ModifiedOn = NOW()
    WHERE InvTransactionMasterID = vID AND BranchID = [@BranchID];
  ELSE
    INSERT INTO tblInvTransactionMaster (BranchID, FinancialYearID, CounterID, EmployeeID, UserID, InventoryLedgerID, LedgerID,
      PartyName, ReferalAgentID, TableID, SeatNumber, TokenNumber, KOTMasterID, NoofGuest, DeviceCode, Address1, Address2, Address3,
      Address4, VoucherPrefix, VoucherNumber, TransactionDate, Remarks, FromWarehouseID, ToWarehouseID, VoucherType, Form,
      OrderNumber, OrderDate, QuotationNumber, QuotationDate, DueDate, DeliveryNoteNumber, DeliveryDate, PurchaseInvoiceNumber,
      PurchaseInvoiceDate, DespatchDocNumber, DespatchDate, VehicleID, DriverID, SalesManID, DeliveryManID, TotalGross,
      TotalDiscount, BillDiscount, GrandTotal, TotalProfit, RoundAmount, CashReceived, CashReturned, SRAmount, SalesManIncentive,
      AdvanceAmount, ShortageAmount, AdjustmentAmount, StockUpdate, AccountUpdate, GatePassNo, VatAmount, IsLocked, CounterShiftID,
      PriceCategoryID, RefBranchID, RefInvTransactionMasterID, IsPosted, PrivilageCardId, PrivilageAddAmount, PrivilageRedeem,
      CardOrderNo, IsInvoiced, MannualInvoiceNumber, [InOut], CashAmt, BankAmt, CreditAmt, CurrencyID, ExchangeRate, CostCentreID,
      CashOrCredit, CouponAmt, ProjectID, DraftTransactionMasterID, TaxOnDiscount, CUSTOMER_TYPE)
    VALUES ([@BranchID], [@FinancialYearID], IFNULL([@CounterID], 0), IFNULL([@EmployeeID], 0), IFNULL([@UserID], 0),
      IFNULL([@InventoryLedgerID], 0), IFNULL([@LedgerID], 0), [@PartyName], IFNULL([@ReferalAgentID], 0), IFNULL([@TableID], 0),
      [@SeatNumber], [@TokenNumber], IFNULL([@KOTMasterID], 0), IFNULL([@NoofGuest], 0), [@DeviceCode], [@Address1], [@Address2],
      [@Address3], [@Address4], [@VoucherPrefix], vNo, IFNULL([@TransactionDate], NOW()), [@Remarks],
      IFNULL([@FromWarehouseID], 0), IFNULL([@ToWarehouseID], 0), [@VoucherType], [@VoucherForm], IFNULL([@OrderNumber], 0),
      [@OrderDate], IFNULL([@QuotationNumber], 0), [@QuotationDate], [@DueDate], [@DelivetyNoteNumber], [@DeliveryDate],
      [@PurchaseInvoiceNumber], [@PurchaseInvoiceDate], [@DesPatchDocNumber], [@DesPatchDate], IFNULL([@VehicleID], 0),
      IFNULL([@DriverID], 0), IFNULL([@SalesManID], 0), IFNULL([@DeliveryManID], 0), IFNULL([@TotalGross], 0),
      IFNULL([@TotalDiscount], 0), IFNULL([@BillDiscount], 0), IFNULL([@GrandTotal], 0), IFNULL([@TotalProfit], 0),
      IFNULL([@RoundAmount], 0), IFNULL([@CashReceived], 0), IFNULL([@CashReturned], 0), IFNULL([@SRAmount], 0),
      IFNULL([@SalesManIncentive], 0), IFNULL([@AdvanceAmount], 0), IFNULL([@ShortageAmount], 0), IFNULL([@AdjustmentAmount], 0),
      IFNULL([@StockUpdate], TRUE), IFNULL([@AccountUpdate], TRUE), [@GatePassNo], IFNULL([@VatAmount], 0), IFNULL([@IsLocked], FALSE),
      IFNULL([@COUNTER_SHIFT_ID], 0), IFNULL([@PriceCatergoryID], 0), IFNULL([@RefBranchID], 0), IFNULL([@RefInvTransactionMasterID], 0),
      IFNULL([@IsPosted], TRUE), IFNULL([@PrivilageCardId], 0), IFNULL([@PrivilageAddAMount], 0), IFNULL([@PrivilageRedeem], 0),
      IFNULL([@CardOrderNo], 0), IFNULL([@IsInvoiced], TRUE), [@MannualInvoiceNumber], [@InOut], IFNULL([@CashAmt], 0),
      IFNULL([@BankAmt], 0), IFNULL([@CreditAmt], 0), IFNULL([@CurrencyID], 0), IFNULL([@ExchangeRate], 1), IFNULL([@CostCentreID], 0),
      [@CashOrCredit], IFNULL([@CouponAmt], 0), IFNULL([@ProjectID], 0), IFNULL([@DraftTransactionMasterID], 0),
      IFNULL([@TaxOnDiscount], 0), [@CUSTOMER_TYPE]);
    SET vID = LAST_INSERT_ID();
  END IF;
  SELECT vID;
END//

-- What a voucher saved before brings with it, taken away before it is saved afresh or deleted: its lines' stock, its lines,
-- serials, tax bands, e-invoice record and coupons, and the ledger postings of its number (or tied to it by InvTransactionID).
CREATE PROCEDURE InvTrans_ClearVoucher(pID bigint, pBranchID bigint)
BEGIN
  UPDATE tblStock s JOIN (SELECT BranchID, ProductBatchID, WarehouseID, SUM(InwardsQty - OutwardsQty) AS Qty,
      SUM(QtyInNoInwards - QtyInNoOutwards) AS Nos
    FROM tblInvTransactionDetails WHERE InvTransactionMasterID = pID AND BranchID = pBranchID
    GROUP BY BranchID, ProductBatchID, WarehouseID) d
    ON d.BranchID = s.BranchID AND d.ProductBatchID = s.ProductBatchID AND d.WarehouseID = s.WarehouseID
  SET s.Quantity = s.Quantity - d.Qty, s.QtyInNos = s.QtyInNos - d.Nos;
  DELETE FROM tblInvTransactionDetails WHERE InvTransactionMasterID = pID AND BranchID = pBranchID;
  DELETE FROM tblInvTransactionSerial WHERE InvTransactionMasterID = pID AND BranchID = pBranchID;
  DELETE FROM tblInvTransactionTaxableDetails WHERE InvTransactionMasterID = pID AND BranchID = pBranchID;
  DELETE FROM tblInvTransactionMasterEInvoice WHERE InvTransactionMasterID = pID AND BranchID = pBranchID;
  DELETE FROM tblInvTransactionCouponDetails WHERE InvTransactionMasterID = pID AND BranchID = pBranchID;
  CREATE TEMPORARY TABLE IF NOT EXISTS tmpInvAccMasters (AccTransactionMasterID bigint PRIMARY KEY);
  DELETE FROM tmpInvAccMasters;
  INSERT IGNORE INTO tmpInvAccMasters
    SELECT a.AccTransactionMasterID FROM tblAccTransactionMaster a JOIN tblInvTransactionMaster i ON i.InvTransactionMasterID = pID
    WHERE a.BranchID = pBranchID AND (a.InvTransactionID = pID OR (a.FinancialYearID = i.FinancialYearID
      AND a.VoucherType = i.VoucherType AND IFNULL(a.FormType, '') = IFNULL(i.Form, '')
      AND IFNULL(a.VoucherPrefix, '') = IFNULL(i.VoucherPrefix, '') AND a.VoucherNumber = i.VoucherNumber));
  DELETE b FROM tblBillwiseDetails b JOIN tblAccTransactionDetails d ON d.AccTransactionDetailID = b.AccTransactionDetailID
    JOIN tmpInvAccMasters t ON t.AccTransactionMasterID = d.AccTransactionMasterID;
  DELETE d FROM tblAccTransactionDetails d JOIN tmpInvAccMasters t ON t.AccTransactionMasterID = d.AccTransactionMasterID;
  DELETE a FROM tblAccTransactionMaster a JOIN tmpInvAccMasters t ON t.AccTransactionMasterID = a.AccTransactionMasterID;
END//

-- SaveMaster2: card details, tips and notes of the voucher; its ID.
CREATE PROCEDURE InvTransMaster_Insert([@InvTransactionMasterID] bigint, [@BranchID] bigint, [@CreditCardDetails] varchar(500),
  [@Cash_TIP] double, [@Card_TIP] double, [@Notes1] varchar(1000), [@Notes2] varchar(1000))
BEGIN
  UPDATE tblInvTransactionMaster SET CreditCardDetails = [@CreditCardDetails], Cash_Tip = IFNULL([@Cash_TIP], 0),
    Card_Tip = IFNULL([@Card_TIP], 0), Notes1 = [@Notes1], Notes2 = [@Notes2]
  WHERE InvTransactionMasterID = [@InvTransactionMasterID] AND BranchID = [@BranchID];
  SELECT InvTransactionMasterID FROM tblInvTransactionMaster WHERE InvTransactionMasterID = [@InvTransactionMasterID] AND BranchID = [@BranchID];
END//

-- SaveMaster3: the voucher's tax and cess totals; its ID.
CREATE PROCEDURE InvTransMaster_InsertDetails([@InvTransactionMasterID] bigint, [@BranchID] bigint, [@Tot_SchemeDiscount] double,
  [@Tot_SGST] double, [@Tot_CGST] double, [@Tot_IGST] double, [@Tot_Cess] double, [@Tot_AdditionalCess] double,
  [@Tot_CalamityCess] double, [@Tot_TCS] double, [@Tot_TDS] double)
BEGIN
  UPDATE tblInvTransactionMaster SET Tot_SchemeDiscount = IFNULL([@Tot_SchemeDiscount], 0), Tot_SGST = IFNULL([@Tot_SGST], 0),
    Tot_CGST = IFNULL([@Tot_CGST], 0), Tot_IGST = IFNULL([@Tot_IGST], 0), Tot_Cess = IFNULL([@Tot_Cess], 0),
    Tot_AdditionalCess = IFNULL([@Tot_AdditionalCess], 0), Tot_CalamityCess = IFNULL([@Tot_CalamityCess], 0),
    Tot_TCS = IFNULL([@Tot_TCS], 0), Tot_TDS = IFNULL([@Tot_TDS], 0)
  WHERE InvTransactionMasterID = [@InvTransactionMasterID] AND BranchID = [@BranchID];
  SELECT InvTransactionMasterID FROM tblInvTransactionMaster WHERE InvTransactionMasterID = [@InvTransactionMasterID] AND BranchID = [@BranchID];
END//

-- SaveMasterEInvoiceFields: the voucher's e-invoice record; the voucher's ID.
CREATE PROCEDURE InvTransMaster_InsertEInvDetails([@InvTransactionMasterID] bigint, [@BranchID] bigint, [@GUID] varchar(50),
  [@InvoiceAuthenticated] varchar(50), [@QRCode] text, [@IRN] varchar(200))
BEGIN
  INSERT INTO tblInvTransactionMasterEInvoice (InvTransactionMasterID, BranchID, GUID, InvoiceAuthenticated, QRCode, IRN)
  VALUES ([@InvTransactionMasterID], [@BranchID], [@GUID], [@InvoiceAuthenticated], [@QRCode], [@IRN])
  ON DUPLICATE KEY UPDATE GUID = [@GUID], InvoiceAuthenticated = [@InvoiceAuthenticated], QRCode = [@QRCode], IRN = [@IRN];
  SELECT [@InvTransactionMasterID];
END//

-- SaveTaxableDetails: one tax band of the voucher; the voucher's ID (SaveMaster compares it).
CREATE PROCEDURE InvTransMaster_InsertTaxableDetails([@InvTransactionMasterID] bigint, [@BranchID] bigint, [@Flag] varchar(20),
  [@TaxPercentage] double, [@TaxableAmount] double, [@TaxAmount] double)
BEGIN
  INSERT INTO tblInvTransactionTaxableDetails (InvTransactionMasterID, BranchID, Flag, TaxPercentage, TaxableAmount, TaxAmount)
  VALUES ([@InvTransactionMasterID], [@BranchID], [@Flag], [@TaxPercentage], [@TaxableAmount], [@TaxAmount]);
  SELECT [@InvTransactionMasterID];
END//

-- InventoryTransactionsDetails: the columns of a line (and of a serial) for AddRow's batch, no rows.
CREATE PROCEDURE GetTemplateDetails()
BEGIN
  SELECT RowNumber, InvTransactionMasterID, BranchID, ProductBatchID, ProductDescription, Quantity, Free, QtyInNumbers, UnitID,
         TotalQty, BarcodeQty, UnitPrice, ValuationPrice, RateWithTax, GrossValue, DiscountPer1, DiscountAmt1, TotalDiscount,
         VatPercentage, TotalVatAmount, NetValue, NetAmount, CostPerItem, TotalProfit, MarginPer, MarginAmt, StdSalesPrice, MRP,
         InvStatus, SalesManID, InwardsQty, OutwardsQty, QtyInNoInwards, QtyInNoOutwards, AdjInwardsQty, AdjIwardsQtyNos, ModelNo,
         Specification, Color, WarehouseID, CSTPercentage, InvSubStatus, AdditionalExpense, XRate
  FROM tblInvTransactionDetails WHERE 1 = 0;
  SELECT InvTransactionMasterID, InvTransactionDetailID, BranchID, ProductBatchID, SerialNo AS ProductDescription, VoucherType
  FROM tblInvTransactionSerial WHERE 1 = 0;
END//

-- InventoryTransactionsDetails.SaveDetails: one line of a voucher, its stock movement (InwardsQty - OutwardsQty) added to the
-- batch's stock in the warehouse; the line's ID.
CREATE PROCEDURE InsertInvTransactionDetails([@InvTransDetailID] bigint, [@BranchID] bigint, [@InvTransactionMasterID] bigint,
  [@ProductID] bigint, [@ProductBatchID] bigint, [@ProductDescription] varchar(1000), [@Quantity] double, [@Free] double,
  [@QtyInNumbers] double, [@UnitID] bigint, [@TotalQty] double, [@BarcodeQty] double, [@UnitPrice] double, [@ValuationPrice] double,
  [@RateWithTax] double, [@GrossValue] double, [@VatPercentage] double, [@TotalVatAmount] double, [@DiscountPer1] double,
  [@DiscountAmt1] double, [@TotalDiscount] double, [@NetValue] double, [@NetAmount] double, [@CostPerItem] double,
  [@TotalProfit] double, [@MarginPer] double, [@MarginAmt] double, [@StdSalesPrice] double, [@MRP] double,
  [@InvStatus] varchar(50), [@SalesManID] bigint, [@ModelNo] varchar(100), [@Specification] varchar(500), [@Color] varchar(100),
  [@InwardsQty] double, [@OutwardsQty] double, [@QtyInNoInwards] double, [@QtyInNoOutwards] double, [@VoucherType] varchar(50),
  [@WareHouseID] bigint, [@FromWarehouseID] bigint, [@ToWarehouseID] bigint, [@CSTPercentage] double, [@CSTAmount] double,
  [@SupplierLedgerID] bigint, [@TransDate] datetime, [@IsOpStockEntry] boolean, [@AdditionalExpense] double, [@XRate] double,
  [@AdjInwardsQty] double, [@SetProductCostAvgAsPurchasePrice] boolean, [@SetAvgPurchaseCostWithStdPurRate] boolean,
  [@SupplierProductReferenceCode] varchar(100), [@UpdateBranchWisePrice] boolean)
BEGIN
  DECLARE vID bigint;
  CALL InvTrans_InsertLine([@BranchID], [@InvTransactionMasterID], [@ProductBatchID], [@ProductDescription], [@Quantity], [@Free],
    [@QtyInNumbers], [@UnitID], [@TotalQty], [@BarcodeQty], [@UnitPrice], [@ValuationPrice], [@RateWithTax], [@GrossValue],
    [@VatPercentage], [@TotalVatAmount], [@DiscountPer1], [@DiscountAmt1], [@TotalDiscount], [@NetValue], [@NetAmount], [@CostPerItem],
    [@TotalProfit], [@MarginPer], [@MarginAmt], [@StdSalesPrice], [@MRP], [@InvStatus], [@SalesManID], [@ModelNo], [@Specification],
    [@Color], [@InwardsQty], [@OutwardsQty], [@QtyInNoInwards], [@QtyInNoOutwards], [@VoucherType], [@WareHouseID], [@FromWarehouseID],
    [@ToWarehouseID], [@CSTPercentage], [@CSTAmount], [@SupplierLedgerID], [@TransDate], [@AdditionalExpense], [@XRate],
    [@AdjInwardsQty], [@SupplierProductReferenceCode], vID);
  SELECT vID;
END//

-- One line saved (its product taken from the batch), its movement added to the batch's stock in its warehouse (1 when none).
CREATE PROCEDURE InvTrans_InsertLine(pBranchID bigint, pMasterID bigint, pBatchID bigint, pDescription varchar(1000), pQuantity double,
  pFree double, pQtyInNumbers double, pUnitID bigint, pTotalQty double, pBarcodeQty double, pUnitPrice double, pValuationPrice double,
  pRateWithTax double, pGrossValue double, pVatPercentage double, pTotalVatAmount double, pDiscountPer1 double, pDiscountAmt1 double,
  pTotalDiscount double, pNetValue double, pNetAmount double, pCostPerItem double, pTotalProfit double, pMarginPer double,
  pMarginAmt double, pStdSalesPrice double, pMRP double, pInvStatus varchar(50), pSalesManID bigint, pModelNo varchar(100),
  pSpecification varchar(500), pColor varchar(100), pInwardsQty double, pOutwardsQty double, pQtyInNoInwards double,
  pQtyInNoOutwards double, pVoucherType varchar(50), pWarehouseID bigint, pFromWarehouseID bigint, pToWarehouseID bigint,
  pCSTPercentage double, pCSTAmount double, pSupplierLedgerID bigint, pTransDate datetime, pAdditionalExpense double, pXRate double,
  pAdjInwardsQty double, pSupplierProductReferenceCode varchar(100), OUT pID bigint)
BEGIN
  DECLARE vWarehouse bigint DEFAULT IFNULL(NULLIF(pWarehouseID, 0), 1);
  DECLARE vProduct bigint;
  DECLARE vRow int;
  SELECT ProductID INTO vProduct FROM tblProductBatches WHERE ProductBatchID = pBatchID;
  SELECT COUNT(*) + 1 INTO vRow FROM tblInvTransactionDetails WHERE InvTransactionMasterID = pMasterID;
  INSERT INTO tblInvTransactionDetails (InvTransactionMasterID, BranchID, RowNumber, ProductID, ProductBatchID, ProductDescription,
    Quantity, Free, QtyInNumbers, UnitID, TotalQty, BarcodeQty, UnitPrice, ValuationPrice, RateWithTax, GrossValue, VatPercentage,
    TotalVatAmount, DiscountPer1, DiscountAmt1, TotalDiscount, NetValue, NetAmount, CostPerItem, TotalProfit, MarginPer, MarginAmt,
    StdSalesPrice, MRP, InvStatus, SalesManID, ModelNo, Specification, Color, InwardsQty, OutwardsQty, QtyInNoInwards,
    QtyInNoOutwards, VoucherType, WarehouseID, FromWarehouseID, ToWarehouseID, CSTPercentage, CSTAmount, SupplierLedgerID,
    TransDate, AdditionalExpense, XRate, AdjInwardsQty, SupplierProductReferenceCode)
  VALUES (pMasterID, pBranchID, vRow, IFNULL(vProduct, 0), pBatchID, pDescription, IFNULL(pQuantity, 0), IFNULL(pFree, 0),
    IFNULL(pQtyInNumbers, 0), IFNULL(pUnitID, 0), IFNULL(pTotalQty, 0), IFNULL(pBarcodeQty, 0), IFNULL(pUnitPrice, 0),
    IFNULL(pValuationPrice, 0), IFNULL(pRateWithTax, 0), IFNULL(pGrossValue, 0), IFNULL(pVatPercentage, 0), IFNULL(pTotalVatAmount, 0),
    IFNULL(pDiscountPer1, 0), IFNULL(pDiscountAmt1, 0), IFNULL(pTotalDiscount, 0), IFNULL(pNetValue, 0), IFNULL(pNetAmount, 0),
    IFNULL(pCostPerItem, 0), IFNULL(pTotalProfit, 0), IFNULL(pMarginPer, 0), IFNULL(pMarginAmt, 0), IFNULL(pStdSalesPrice, 0),
    IFNULL(pMRP, 0), pInvStatus, IFNULL(pSalesManID, 0), pModelNo, pSpecification, pColor, IFNULL(pInwardsQty, 0), IFNULL(pOutwardsQty, 0),
    IFNULL(pQtyInNoInwards, 0), IFNULL(pQtyInNoOutwards, 0), pVoucherType, vWarehouse, IFNULL(pFromWarehouseID, 0),
    IFNULL(pToWarehouseID, 0), IFNULL(pCSTPercentage, 0), IFNULL(pCSTAmount, 0), IFNULL(pSupplierLedgerID, 0), pTransDate,
    IFNULL(pAdditionalExpense, 0), IFNULL(pXRate, 0), IFNULL(pAdjInwardsQty, 0), pSupplierProductReferenceCode);
  SET pID = LAST_INSERT_ID();
  INSERT INTO tblStock (BranchID, ProductBatchID, WarehouseID, ProductID, Quantity, QtyInNos)
  VALUES (pBranchID, pBatchID, vWarehouse, IFNULL(vProduct, 0), IFNULL(pInwardsQty, 0) - IFNULL(pOutwardsQty, 0),
    IFNULL(pQtyInNoInwards, 0) - IFNULL(pQtyInNoOutwards, 0))
  ON DUPLICATE KEY UPDATE Quantity = Quantity + VALUES(Quantity), QtyInNos = QtyInNos + VALUES(QtyInNos);
END//

-- SaveDetails2: the line's GST and cess split; the line's ID.
CREATE PROCEDURE UpdateInvTransactionDetails2([@InvTransDetailID] bigint, [@BranchID] bigint, [@CessPerc] double, [@Cess] double,
  [@SGSTPerc] double, [@SGST] double, [@CGSTPerc] double, [@CGST] double, [@IGSTPerc] double, [@IGST] double,
  [@CalamityCessPerc] double, [@CalamityCess] double, [@AdditionalCessPerc] double, [@AdditionalCess] double)
BEGIN
  UPDATE tblInvTransactionDetails SET CessPerc = IFNULL([@CessPerc], 0), Cess = IFNULL([@Cess], 0), SGSTPerc = IFNULL([@SGSTPerc], 0),
    SGST = IFNULL([@SGST], 0), CGSTPerc = IFNULL([@CGSTPerc], 0), CGST = IFNULL([@CGST], 0), IGSTPerc = IFNULL([@IGSTPerc], 0),
    IGST = IFNULL([@IGST], 0), CalamityCessPerc = IFNULL([@CalamityCessPerc], 0), CalamityCess = IFNULL([@CalamityCess], 0),
    AdditionalCessPerc = IFNULL([@AdditionalCessPerc], 0), AdditionalCess = IFNULL([@AdditionalCess], 0)
  WHERE InvTransactionDetailID = [@InvTransDetailID] AND BranchID = [@BranchID];
  SELECT InvTransactionDetailID FROM tblInvTransactionDetails WHERE InvTransactionDetailID = [@InvTransDetailID] AND BranchID = [@BranchID];
END//

-- SaveMoreDetails: the line's scheme discount and memo; the line's ID.
CREATE PROCEDURE UpdateInvTransactionDetails3([@InvTransDetailID] bigint, [@BranchID] bigint, [@SchemeDiscountPerc] double,
  [@SchemeDiscount] double, [@Memo] varchar(1000))
BEGIN
  UPDATE tblInvTransactionDetails SET SchemeDiscountPerc = IFNULL([@SchemeDiscountPerc], 0), SchemeDiscount = IFNULL([@SchemeDiscount], 0),
    Memo = [@Memo]
  WHERE InvTransactionDetailID = [@InvTransDetailID] AND BranchID = [@BranchID];
  SELECT InvTransactionDetailID FROM tblInvTransactionDetails WHERE InvTransactionDetailID = [@InvTransDetailID] AND BranchID = [@BranchID];
END//

-- SaveInvTransSerials: one serial number of a line.
CREATE PROCEDURE SaveProductSerials([@InvTransactionMasterID] bigint, [@InvTransactionDetailID] bigint, [@BranchID] bigint,
  [@ProductBatchID] bigint, [@ProductDescription] varchar(200), [@VoucherType] varchar(50))
BEGIN
  INSERT INTO tblInvTransactionSerial (InvTransactionMasterID, InvTransactionDetailID, BranchID, ProductBatchID, SerialNo, VoucherType)
  VALUES ([@InvTransactionMasterID], [@InvTransactionDetailID], [@BranchID], [@ProductBatchID], [@ProductDescription], [@VoucherType]);
  SELECT LAST_INSERT_ID();
END//

-- The quantities later vouchers take from an order / delivery / receipt / invoice line (Update*AdjQty).
CREATE PROCEDURE UpdateSalesOrderAdjQty([@BranchID] bigint, [@InvTransDetailID] bigint, [@Qty] double)
BEGIN
  UPDATE tblInvTransactionDetails SET AdjQty = AdjQty + IFNULL([@Qty], 0) WHERE InvTransactionDetailID = [@InvTransDetailID] AND BranchID = [@BranchID];
  SELECT [@InvTransDetailID];
END//

CREATE PROCEDURE UpdateSalesOrderFreeAdjQty([@BranchID] bigint, [@InvTransDetailID] bigint, [@Qty] double)
BEGIN
  UPDATE tblInvTransactionDetails SET FreeAdjQty = FreeAdjQty + IFNULL([@Qty], 0) WHERE InvTransactionDetailID = [@InvTransDetailID] AND BranchID = [@BranchID];
  SELECT [@InvTransDetailID];
END//

CREATE PROCEDURE UpdateGDAdjQty([@BranchID] bigint, [@InvTransDetailID] bigint, [@Qty] double)
BEGIN
  CALL UpdateSalesOrderAdjQty([@BranchID], [@InvTransDetailID], [@Qty]);
END//

CREATE PROCEDURE UpdatePOAdjQty([@BranchID] bigint, [@InvTransDetailID] bigint, [@Qty] double)
BEGIN
  CALL UpdateSalesOrderAdjQty([@BranchID], [@InvTransDetailID], [@Qty]);
END//

CREATE PROCEDURE UpdateGoodsReceiptAdjQty([@BranchID] bigint, [@InvTransDetailID] bigint, [@Qty] double)
BEGIN
  CALL UpdateSalesOrderAdjQty([@BranchID], [@InvTransDetailID], [@Qty]);
END//

CREATE PROCEDURE UpdateSIAdjQty([@BranchID] bigint, [@InvTransDetailID] bigint, [@Qty] double)
BEGIN
  CALL UpdateSalesOrderAdjQty([@BranchID], [@InvTransDetailID], [@Qty]);
END//

-- SaveGiftCouponsTransactions: a coupon or card the voucher was paid with; its ID.
CREATE PROCEDURE InvTransCoupon_Save([@InvTransactionMasterID] bigint, [@BranchID] bigint, [@CardType] varchar(50),
  [@CouponID] varchar(100), [@Amount] varchar(50))
BEGIN
  INSERT INTO tblInvTransactionCouponDetails (InvTransactionMasterID, BranchID, CardType, CouponID, Amount)
  VALUES ([@InvTransactionMasterID], [@BranchID], [@CardType], [@CouponID], IFNULL(CAST(NULLIF([@Amount], '') AS decimal(18,4)), 0));
  SELECT LAST_INSERT_ID();
END//

-- LoadInvTransCouponTransaction
CREATE PROCEDURE InvTransCoupon_SelectBy_InvTransMasterID([@InvTransactionMasterID] bigint, [@BranchID] bigint)
BEGIN
  SELECT InvTransCouponID, InvTransactionMasterID, CardType, CouponID, Amount FROM tblInvTransactionCouponDetails
  WHERE InvTransactionMasterID = [@InvTransactionMasterID] AND BranchID = [@BranchID] ORDER BY InvTransCouponID;
END//

-- ---------- Loading a voucher ----------

-- The master row a voucher window loads, with the party's, price category's and warehouses' names, and under the other
-- names the windows read it by (InvTransMasterID, VoucherDate / TransDate, PartyLedgerID, Address, MobileNo ...).
CREATE PROCEDURE InvTrans_SelectMaster(pID bigint, pBranchID bigint)
BEGIN
  SELECT m.*, m.Form AS VoucherForm, m.DeliveryNoteNumber AS DelivetyNoteNumber, m.CounterShiftID AS COUNTER_SHIFT_ID,
         m.PriceCategoryID AS PriceCatergoryID, m.InvTransactionMasterID AS InvTransMasterID, m.TransactionDate AS VoucherDate,
         m.TransactionDate AS TransDate, m.TransactionDate AS Trans_Date, m.TransactionDate AS TransDateTime,
         m.LedgerID AS PartyLedgerID, m.Address1 AS Address, m.Address4 AS MobileNo, m.Address4 AS MobileNumber,
         IFNULL(l.LedgerName, '') AS LedgerName, IFNULL(p.PriceCategory, '') AS PriceCategory,
         IFNULL(w.WarehouseName, '') AS WarehouseName, m.ToWarehouseID AS ToWarehouse,
         -- the KSA e-invoice's (EInvoice.GenerateEInvoice): 1200 simplified (B2C) else 1100 standard; the supplier's name and
         -- VAT number, the invoice's number, payment mode (its Payment_Mode names), e-invoice GUID, customer and totals
         IF(m.CUSTOMER_TYPE = 'B2C', '1200', '1100') AS E_IN_InvoiceType, m.CreatedOn AS E_IN_SubmitDateTime,
         IFNULL(cp.RegisteredName, '') AS SupplierLocalNameOfIdentification, IFNULL(cp.TaxRegNo, '') AS VAT_No,
         CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS VoucherCode,
         IF(m.CashOrCredit = 'CREDIT', 'Credit', 'In_Cash') AS Payment_Mode, IFNULL(m.PurchaseInvoiceNumber, '') AS PurchasedInvoiceID,
         IFNULL(e.GUID, '') AS ClientID, IFNULL(NULLIF(m.PartyName, ''), IFNULL(l.LedgerName, '')) AS B2CCustomerName,
         m.GrandTotal - m.VatAmount AS TransNetTotal, m.GrandTotal AS TransGrandTotal,
         -- the take-away settlement's (frmTakeAwaySettlement.SaveInvTranMaster): the order (the KOT) it bills, no captain kept
         m.SeatNumber AS SEATNO, m.TokenNumber AS TOKEN, m.Address1 AS ADD1, m.Address2 AS ADD2, m.Address3 AS ADD3,
         m.Address4 AS ADD4, m.GrandTotal AS BillValue, m.PartyName AS PARTY, m.EmployeeID AS WAITERID,
         m.InvTransactionMasterID AS KOTTRANSID, 0 AS CAPTAINID, m.TotalGross AS GROSS, m.VatAmount AS TAXAMOUNT,
         -- the purchase order's load (frmPurchaseOrders.LoadInvTransMaster): its combos' ids, reference, extra amount, approval, round-off
         m.PriceCategoryID AS PriceCategoryCode, m.EmployeeID AS EmployeeCode, m.LedgerID AS LedgerCode, m.PurchaseInvoiceNumber AS RefNo,
         m.PurchaseInvoiceDate AS RefDate, m.AdjustmentAmount AS AdditionalAmount, IF(m.IsVerified, '1', '0') AS Contraentries,
         IF(m.RoundAmount <> 0, 1, 0) AS EnableRoundOff,
         -- the temporary stock transfer's load (frmTempStockTransfer.LoadInvTransMaster): its stores, number and total; 'Y' for its
         -- voucher type (TransPrefix.TEMPST, STT)
         m.FromWarehouseID AS FromGoDownID, m.ToWarehouseID AS ToGodownID, m.VoucherNumber AS VoucherInt, m.GrandTotal AS TotalAmount,
         IF(m.VoucherType = 'STT', 'Y', 'N') AS TempRecords,
         -- the branch transfer's load (frmBranchTransfer.LoadInvTransMaster): its id and the other branch (the one its To
         -- branch box and the other side's warehouses are of, saved as RefBranchID); the stock journal's
         -- (frmStockTransaction.LoadInvTransMaster): its id and its From store's id
         m.InvTransactionMasterID AS InvoiceMasterID, m.RefBranchID AS BOBranchID, m.RefBranchID AS FromBranchID,
         m.InvTransactionMasterID AS Inv_Trans_Master_ID, m.FromWarehouseID AS FromWarehouse,
         -- and its manual number, total and stock mark (a device's verification is kept by no table: 0, none), its To store
         -- by id above; the van load request's (frmVANItemLoadRequest.LoadInvTransMaster) number; the opening stock's
         -- (frmOpeningStock.LoadInvTransMaster) id, store (To when warehouses are kept, else From), remarks and opening date
         -- (its DeliveryDate); the branch transfer's purchase taken over (frmBranchTransfer.btnLoadPIITems_Click) address
         m.MannualInvoiceNumber AS Mannual_Invoice_Number, m.GrandTotal AS Total_Price, m.StockUpdate AS AllowStockUpdate,
         0 AS PDT_Verified, m.VoucherNumber AS InvoiceNumber, m.InvTransactionMasterID AS InventoryTransactionMasterId,
         IF(m.ToWarehouseID > 0, m.ToWarehouseID, m.FromWarehouseID) AS WarehouseID, m.Remarks AS Narration, m.DeliveryDate AS OpDate,
         m.Address1 AS InvoiceAddress
         -- the KOT's bill loaded by its number (GarteFen frmTouchSales.LoadInvTransMaster, as its billing save writes it): its
         -- id, coupon, card points and tips, extra amount, card, customer, mobile, table (id and number), number of the day
         -- (its place among the day's vouchers of its type and form), F.C. amount, pay type, eat type, guests, cash, card,
         -- tax and gross
         , m.InvTransactionMasterID AS MLTransMasterID, m.CouponAmt AS CouponAmount,
         IFNULL((SELECT c.CouponID FROM tblInvTransactionCouponDetails c WHERE c.InvTransactionMasterID = m.InvTransactionMasterID
                   AND c.BranchID = m.BranchID ORDER BY c.InvTransCouponID LIMIT 1), '') AS ReceiptMLMasterID,
         m.PrivilageAddAmount AS CardPoint, m.PrivilageRedeem AS RedeemedPoint, m.Card_Tip AS CardTipAmount, m.Cash_Tip AS CashTipAmount,
         m.AdjustmentAmount AS AdvAmt, m.CreditCardDetails AS CardNumber, m.PartyName AS CustomerName, m.Address4 AS PhoneNo,
         m.TableID AS TransShortName, IFNULL((SELECT t.TableNo FROM tblSittingTables t WHERE t.TableID = m.TableID), '') AS TransDescription,
         (SELECT COUNT(*) FROM tblInvTransactionMaster x WHERE x.BranchID = m.BranchID AND x.VoucherType = m.VoucherType
            AND IFNULL(x.Form, '') = IFNULL(m.Form, '') AND DATE(x.TransactionDate) = DATE(m.TransactionDate)
            AND x.FinancialYearID = m.FinancialYearID AND x.InvTransactionMasterID <= m.InvTransactionMasterID) AS WarrantyPeriod,
         m.ShortageAmount AS BillSundryAddAmt, m.GatePassNo AS PayModeName, m.InOut AS BillSundryCaption, m.InOut AS OrderCategoryID,
         m.NoofGuest AS StatusName, m.CashReceived AS ReceivedAmount, m.BankAmt AS BankAmount, m.VatAmount AS InputNos,
         m.TotalGross AS Amount
         -- the branch transfer's load by number (frmBranchTransfer.LoadInvTransMaster), as its save (SaveInvTranMaster_CurrentBranch)
         -- keeps them: the To branch's store (saved as the vehicle), the agent (the employee), the reference number (saved as the
         -- order number, which its order box shows too), dispatch, challan (the quotation's), origin (the purchase invoice's),
         -- delivery note, receiver and gate pass; its reference date, which no table keeps, as the order date saved beside the
         -- reference number; its approval (1 approved, 3 rejected, 2 open) and no device voucher (0: none keeps one)
         , m.VehicleID AS ToBrWarehouseID, m.EmployeeID AS AgentID, m.TransactionDate AS InvoiceDate, m.OrderNumber AS ReferenceNo,
         m.StockUpdate AS UpdateStock, m.OrderDate AS ReferenceDate, m.AdjustmentAmount AS AdditionalAmt, m.DespatchDate AS DispatchDate,
         m.DespatchDocNumber AS DispatchNo, m.DriverID AS DispatchPersonID, m.OrderNumber AS OrderNo, m.QuotationNumber AS ChallanNo,
         m.QuotationDate AS ChallanDate, m.PurchaseInvoiceNumber AS OriginNo, m.PurchaseInvoiceDate AS OriginDate,
         m.DeliveryNoteNumber AS DeliveryNoteNo, m.DeliveryDate AS DeliveryNoteDate, m.DeliveryManID AS ReceivedByID, m.GatePassNo AS GrNo,
         m.SalesManIncentive AS SalesmanInc, CASE m.TransactionStatus WHEN 'APR' THEN '1' WHEN 'REJ' THEN '3' ELSE '2' END AS IsApproved,
         0 AS PDTInvTransMasterID
  FROM tblInvTransactionMaster m LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
    LEFT JOIN tblPriceCategory p ON p.PriceCategoryID = m.PriceCategoryID
    LEFT JOIN tblWarehouse w ON w.WarehouseID = m.FromWarehouseID
    LEFT JOIN tblCompanyProfile cp ON cp.BranchID = m.BranchID
    LEFT JOIN tblInvTransactionMasterEInvoice e ON e.InvTransactionMasterID = m.InvTransactionMasterID AND e.BranchID = m.BranchID
  WHERE m.InvTransactionMasterID = pID AND m.BranchID = pBranchID;
END//

-- LoadInvTransactionMasterByMasterID
CREATE PROCEDURE InvTransMaster_LoadByMasterID([@BranchID] bigint, [@InvTransactionMasterID] bigint)
BEGIN
  CALL InvTrans_SelectMaster([@InvTransactionMasterID], [@BranchID]);
END//

-- LoadInvTransactionMasterByVouchNo (ForKOT): the voucher of a type, form, prefix and number in the year (or of the manual
-- invoice number when the window searches by it).
CREATE PROCEDURE InvTransMaster_LoadByvouchernumber([@BranchID] bigint, [@FinancialYearID] bigint, [@VoucherNumber] bigint,
  [@VoucherPrefix] varchar(20), [@VoucherType] varchar(50), [@VoucherForm] varchar(50), [@SearchWithMannualInvoiceNumber] boolean,
  [@MannualInvoiceNumber] varchar(100))
BEGIN
  DECLARE vID bigint DEFAULT 0;
  SELECT InvTransactionMasterID INTO vID FROM tblInvTransactionMaster
  WHERE BranchID = [@BranchID] AND VoucherType = [@VoucherType] AND IsActive
    AND (IFNULL([@VoucherForm], '') = '' OR Form = [@VoucherForm])
    AND IF(IFNULL([@SearchWithMannualInvoiceNumber], FALSE), MannualInvoiceNumber = [@MannualInvoiceNumber],
           FinancialYearID = [@FinancialYearID] AND VoucherNumber = [@VoucherNumber] AND IFNULL(VoucherPrefix, '') = IFNULL([@VoucherPrefix], ''))
  ORDER BY InvTransactionMasterID DESC LIMIT 1;
  CALL InvTrans_SelectMaster(vID, [@BranchID]);
END//

-- LoadInvTransactionMaster: the vouchers of a type (and form; of a number and prefix when given).
CREATE PROCEDURE InvTransMaster_LoadByVoucherType([@BranchID] bigint, [@VoucherType] varchar(50), [@VoucherForm] varchar(50),
  [@VoucherNumber] varchar(50), [@VoucherPrefix] varchar(20))
BEGIN
  SELECT m.*, m.Form AS VoucherForm, IFNULL(l.LedgerName, '') AS LedgerName
  FROM tblInvTransactionMaster m LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE m.BranchID = [@BranchID] AND m.VoucherType = [@VoucherType] AND m.IsActive
    AND (IFNULL([@VoucherForm], '') = '' OR m.Form = [@VoucherForm])
    AND (IFNULL([@VoucherNumber], '') = '' OR m.VoucherNumber = [@VoucherNumber])
    AND (IFNULL([@VoucherPrefix], '') = '' OR m.VoucherPrefix = [@VoucherPrefix])
  ORDER BY m.TransactionDate, m.VoucherNumber;
END//

-- The lines of a voucher in their order, with the product's code, name, unit and batch, and under the other names the
-- windows read them by (Qty, Rate, Amount, VATPerc, ItemCode ...).
CREATE PROCEDURE InvTrans_SelectDetails(pID bigint, pBranchID bigint)
BEGIN
  SELECT d.*, d.InvTransactionDetailID AS InvTransDetailID, d.InvTransactionDetailID AS InvTransactionDetailsID,
         d.WarehouseID AS WareHouseID, d.Quantity AS Qty, d.Free AS FreeQty, d.UnitPrice AS Rate, d.GrossValue AS GrossAmount,
         d.DiscountAmt1 AS DiscAmount, d.TotalDiscount AS Discount, d.VatPercentage AS VATPerc, d.TotalVatAmount AS VATAmount,
         d.NetAmount AS Amount, IFNULL(p.ProductCode, '') AS ProductCode, IFNULL(p.ProductCode, '') AS ItemCode,
         IFNULL(p.ProductName, '') AS ProductName, IFNULL(p.ProductName, '') AS ItemDescription, IFNULL(p.HSNCode, '') AS HSNCode,
         IFNULL(b.Barcode, '') AS Barcode, b.ExpiryDate, b.ExpiryDate AS ExpDate, IFNULL(u.UnitName, '') AS UnitName,
         IFNULL(u.UnitName, '') AS Unit, IFNULL(w.WarehouseName, '') AS WarehouseName,
         -- the KSA e-invoice's lines (EInvoice.GenerateEInvoice), with the customer's name
         d.TotalVatAmount AS PartTax, d.VatPercentage AS TaxPerc, d.Quantity AS NetQty, IFNULL(u.UnitName, '') AS Basic_UnitName,
         d.NetValue AS PartNetAmt, d.UnitPrice AS PartNetRate,
         (SELECT IFNULL(NULLIF(m.PartyName, ''), IFNULL(l.LedgerName, '')) FROM tblInvTransactionMaster m
            LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID WHERE m.InvTransactionMasterID = pID) AS B2CCustomerName,
         -- the take-away settlement's
         d.RateWithTax AS RATETAX, d.VatPercentage AS TAX, d.TotalVatAmount AS TAXAMT, d.GrossValue AS GROSS,
         d.NetValue AS NET, d.NetAmount AS TAXINCLUDED,
         -- the van load request's (frmVANItemLoadRequest.loadInvTransactionDetails): the product's code and name, the batch's
         -- number, the rate with tax and the batch's stock in the line's warehouse
         IFNULL(p.ProductCode, '') AS [product.ProductCode], IFNULL(p.ProductCode, '') AS [product.PCode],
         IFNULL(p.ProductName, '') AS [product.Description], IFNULL(b.BatchNo, '') AS BatchNo, d.RateWithTax AS TaxInclusiveRate,
         IFNULL((SELECT SUM(s.Quantity) FROM tblStock s WHERE s.BranchID = d.BranchID AND s.ProductBatchID = d.ProductBatchID
                   AND s.WarehouseID = d.WarehouseID), 0) + IF(d.WarehouseID = 1, IFNULL(b.OpeningStock, 0), 0) AS Stock
         -- the KOT order edit window's (frmEditVoucher.loadInvTransactionDetailsByMasterID) item: the product's name
         , IFNULL(p.ProductName, '') AS Description
         -- the stock journal's (frmStockTransaction.loadInvTransactionDetails): the product's name
         , IFNULL(p.ProductName, '') AS Product_Name
  FROM tblInvTransactionDetails d LEFT JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
    LEFT JOIN tblProducts p ON p.ProductID = b.ProductID LEFT JOIN tblUnit u ON u.UnitID = d.UnitID
    LEFT JOIN tblWarehouse w ON w.WarehouseID = d.WarehouseID
  WHERE d.InvTransactionMasterID = pID AND d.BranchID = pBranchID ORDER BY d.RowNumber, d.InvTransactionDetailID;
END//

-- LoadInvTransactionDetailsInvTransactionMasterID()
CREATE PROCEDURE InvTransDetails_LoadBy_InvTransactionMasterID([@InvTransactionMasterID] bigint, [@BranchID] bigint)
BEGIN
  CALL InvTrans_SelectDetails([@InvTransactionMasterID], [@BranchID]);
END//

-- LoadInvTransactionDetailsInvTransactionMasterID(long)
CREATE PROCEDURE InvTrans_LoadInvTransactionDetailsMasterID([@InvTransactionMasterID] bigint, [@BranchID] bigint)
BEGIN
  CALL InvTrans_SelectDetails([@InvTransactionMasterID], [@BranchID]);
END//

-- LoadInvTransactionDetailsInvTransactionMasterID(int BranchID): the lines with the batch's stock in the line's warehouse.
CREATE PROCEDURE InvTransDetails_LoadBy_InvTransactionMasterID_ForStockChecking([@InvTransactionMasterID] bigint, [@BranchID] bigint)
BEGIN
  SELECT d.InvTransactionDetailID, d.ProductID, d.ProductBatchID, d.WarehouseID, d.Quantity, d.Free, d.InwardsQty, d.OutwardsQty,
         IFNULL(s.Quantity, 0) + IF(d.WarehouseID = 1, IFNULL(b.OpeningStock, 0), 0) AS Stock
  FROM tblInvTransactionDetails d LEFT JOIN tblStock s ON s.BranchID = d.BranchID AND s.ProductBatchID = d.ProductBatchID
      AND s.WarehouseID = d.WarehouseID
    LEFT JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
  WHERE d.InvTransactionMasterID = [@InvTransactionMasterID] AND d.BranchID = [@BranchID] ORDER BY d.RowNumber;
END//

-- GetTaxableAmountIncludingTaxOnDiscount / GetTaxAmountIncludingTaxOnDiscount: the voucher's band of a tax rate.
CREATE PROCEDURE InvTransMaster_SelectTaxableAmountIncludingTaxOnDiscount([@InvTransMasterID] bigint, [@BranchID] bigint,
  [@TaxPercentage] double)
BEGIN
  SELECT IFNULL(SUM(TaxableAmount), 0) AS TaxableAmount FROM tblInvTransactionTaxableDetails
  WHERE InvTransactionMasterID = [@InvTransMasterID] AND BranchID = [@BranchID] AND TaxPercentage = [@TaxPercentage];
END//

CREATE PROCEDURE InvTransMaster_SelectTaxAmountIncludingTaxOnDiscount([@InvTransMasterID] bigint, [@BranchID] bigint,
  [@TaxPercentage] double)
BEGIN
  SELECT IFNULL(SUM(TaxAmount), 0) AS TaxAmount FROM tblInvTransactionTaxableDetails
  WHERE InvTransactionMasterID = [@InvTransMasterID] AND BranchID = [@BranchID] AND TaxPercentage = [@TaxPercentage];
END//

-- UpdateTransactionEditMode / SelectTransactionEditMode: a window opening a voucher for editing marks it with who and when
-- (EditRemarks), and clears the mark ('') when the edit ends; the mark ('' none) tells other windows it is being edited.
CREATE PROCEDURE SP_BRILAVO_Trans_UpdateInvTransactionEditMode([@BranchID] bigint, [@TransType] varchar(50),
  [@InvTransactionMasterID] bigint, [@EditRemarks] varchar(500))
BEGIN
  UPDATE tblInvTransactionMaster SET EditMode = IF(IFNULL([@EditRemarks], '') = '', NULL, [@TransType]),
    EditRemarks = NULLIF([@EditRemarks], '')
  WHERE InvTransactionMasterID = [@InvTransactionMasterID] AND BranchID = [@BranchID];
  SELECT ROW_COUNT();
END//

CREATE PROCEDURE SP_Brilavo_Trans_SelectInvTransactionEditMode([@BranchID] bigint, [@TransType] varchar(50),
  [@InvTransactionMasterID] bigint)
BEGIN
  SELECT IFNULL(EditRemarks, '') AS EditRemarks FROM tblInvTransactionMaster
  WHERE InvTransactionMasterID = [@InvTransactionMasterID] AND BranchID = [@BranchID];
END//

-- General.GetNextActiveVoucherNumber: the number after the last voucher of the series that is not deleted.
CREATE PROCEDURE sp_GetNextACTIVEVrNo([@VOUCHERTYPE] varchar(50), [@BRANCHID] bigint, [@VOUCHERPREFIX] varchar(20), [@FORM] varchar(50))
BEGIN
  SELECT IFNULL(MAX(VoucherNumber), 0) + 1 FROM tblInvTransactionMaster
  WHERE BranchID = [@BRANCHID] AND VoucherType = [@VOUCHERTYPE] AND IsActive AND (IFNULL([@FORM], '') = '' OR Form = [@FORM])
    AND IFNULL(VoucherPrefix, '') = IFNULL([@VOUCHERPREFIX], '');
END//

-- SelectVoucherDetailsByInvMasterID (the voucher windows, after a save): the voucher's number as the message shows it.
CREATE PROCEDURE InvTransMaster_SelectVoucherDetailsByInvMasterID([@BranchID] bigint, [@InvTransactionMasterID] bigint)
BEGIN
  SELECT IFNULL(VoucherPrefix, '') AS VoucherPrefix, '' AS DailyVoucherNumber, VoucherNumber, '' AS VoucherPostfix,
         VoucherType AS VoucherName, IFNULL(Form, '') AS VoucherForm
  FROM tblInvTransactionMaster WHERE InvTransactionMasterID = [@InvTransactionMasterID] AND BranchID = [@BranchID];
END//

-- The states the windows set on a saved voucher: invoiced, locked, verified, its status, the approval notification.
CREATE PROCEDURE InvTransMaster_UpdateInvTransactionMasterInvoiced([@BranchID] bigint, [@InvTransactionMasterID] bigint, [@IsInvoiced] boolean)
BEGIN
  UPDATE tblInvTransactionMaster SET IsInvoiced = [@IsInvoiced] WHERE InvTransactionMasterID = [@InvTransactionMasterID] AND BranchID = [@BranchID];
  SELECT ROW_COUNT();
END//

CREATE PROCEDURE InvTransMaster_UpdateInvTransactionMasterLocked([@BranchID] bigint, [@InvTransactionMasterID] bigint, [@IsLocked] boolean)
BEGIN
  UPDATE tblInvTransactionMaster SET IsLocked = [@IsLocked] WHERE InvTransactionMasterID = [@InvTransactionMasterID] AND BranchID = [@BranchID];
  SELECT ROW_COUNT();
END//

CREATE PROCEDURE InvTransMaster_UpdateInvTransactionMasterVerified([@BranchID] bigint, [@InvTransactionMaster_ID] bigint)
BEGIN
  UPDATE tblInvTransactionMaster SET IsVerified = TRUE WHERE InvTransactionMasterID = [@InvTransactionMaster_ID] AND BranchID = [@BranchID];
  SELECT ROW_COUNT();
END//

CREATE PROCEDURE InvTransMaster_UpdateTransactionStatus([@InvTransactionMasterID] bigint, [@UserID] bigint, [@BranchID] bigint,
  [@Status] varchar(50))
BEGIN
  UPDATE tblInvTransactionMaster SET TransactionStatus = [@Status], ModifiedOn = NOW()
  WHERE InvTransactionMasterID = [@InvTransactionMasterID] AND BranchID = [@BranchID];
  SELECT ROW_COUNT();
END//

CREATE PROCEDURE InvTransMaster_UpdateAcceptRejectNotification([@InvTransactionMasterID] bigint, [@BranchID] bigint,
  [@ShowNotification] boolean)
BEGIN
  UPDATE tblInvTransactionMaster SET ShowNotification = [@ShowNotification]
  WHERE InvTransactionMasterID = [@InvTransactionMasterID] AND BranchID = [@BranchID];
  SELECT ROW_COUNT();
END//

-- ---------- Deleting a voucher ----------

-- InventoryTransactionMaster.Delete(): the voucher with its lines (their stock given back), tax bands, serials and postings.
CREATE PROCEDURE InvTransactionMasterDelete([@InvTransactionMasterID] bigint, [@UserID] bigint, [@BranchID] bigint)
BEGIN
  CALL InvTrans_ClearVoucher([@InvTransactionMasterID], [@BranchID]);
  DELETE FROM tblInvTransAccounts WHERE InvTransactionMasterID = [@InvTransactionMasterID] AND BranchID = [@BranchID];
  DELETE FROM tblInvTransactionMaster WHERE InvTransactionMasterID = [@InvTransactionMasterID] AND BranchID = [@BranchID];
  SELECT ROW_COUNT();
END//

-- Delete(id, branch, status): the same in the branch given.
CREATE PROCEDURE InvTransMaster_Delete([@InvTransactionMasterID] bigint, [@UserID] bigint, [@BranchID] bigint, [@Status] varchar(10))
BEGIN
  CALL InvTransactionMasterDelete([@InvTransactionMasterID], [@UserID], [@BranchID]);
END//

-- ---------- InvAccTransactions: the extra ledger amounts of a voucher (charges) ----------

-- Save: a new row (or the row InvTransAccountsID); its ID.
CREATE PROCEDURE InvTransAccountsSP([@InvTransAccountsID] bigint, [@BranchID] bigint, [@InvTransactionMasterID] bigint,
  [@LedgerID] bigint, [@Debit] double, [@Credit] double, [@Remarks] varchar(500))
BEGIN
  IF IFNULL([@InvTransAccountsID], 0) > 0 AND EXISTS (SELECT 1 FROM tblInvTransAccounts WHERE InvTransAccountsID = [@InvTransAccountsID]) THEN
    UPDATE tblInvTransAccounts SET InvTransactionMasterID = IFNULL([@InvTransactionMasterID], 0), LedgerID = [@LedgerID],
      Debit = IFNULL([@Debit], 0), Credit = IFNULL([@Credit], 0), Remarks = [@Remarks]
    WHERE InvTransAccountsID = [@InvTransAccountsID];
    SELECT [@InvTransAccountsID];
  ELSE
    INSERT INTO tblInvTransAccounts (BranchID, InvTransactionMasterID, LedgerID, Debit, Credit, Remarks)
    VALUES ([@BranchID], IFNULL([@InvTransactionMasterID], 0), [@LedgerID], IFNULL([@Debit], 0), IFNULL([@Credit], 0), [@Remarks]);
    SELECT LAST_INSERT_ID();
  END IF;
END//

-- LoadInvAccTransaction (and InventoryTransactionMaster.LoadInvAccTransaction): a voucher's rows with the ledger's name;
-- the charges window's (frmInvAccTransaction.LoadDetails) row id and amount (its debit or credit).
CREATE PROCEDURE InvTransAccountsSPBYInvtranmaster([@BranchID] bigint, [@InvTransactionMasterID] bigint)
BEGIN
  SELECT a.InvTransAccountsID, a.InvTransactionMasterID, a.LedgerID, a.LedgerID AS LedgerIDOld, IFNULL(l.LedgerName, '') AS LedgerName,
         a.Debit, a.Debit AS DrCr, a.Credit, a.Remarks, a.InvTransAccountsID AS InvTransAccountId, a.Debit + a.Credit AS Amount
  FROM tblInvTransAccounts a LEFT JOIN tblAccLedger l ON l.LedgerID = a.LedgerID
  WHERE a.BranchID = [@BranchID] AND a.InvTransactionMasterID = [@InvTransactionMasterID] ORDER BY a.InvTransAccountsID;
END//

CREATE PROCEDURE InvAccTransaction_LoadForInvMaster([@BranchID] bigint, [@InvTransactionMasterID] bigint)
BEGIN
  CALL InvTransAccountsSPBYInvtranmaster([@BranchID], [@InvTransactionMasterID]);
END//

-- Delete: a voucher's rows.
CREATE PROCEDURE InvAccountsTransactionsDELETE([@BranchID] bigint, [@InvTransactionMasterID] bigint)
BEGIN
  DELETE FROM tblInvTransAccounts WHERE BranchID = [@BranchID] AND InvTransactionMasterID = [@InvTransactionMasterID];
  SELECT ROW_COUNT();
END//

-- UpdateInvTransactionID (SaveMaster, when the voucher has an adjustment): rows saved before the voucher (master 0) become its.
CREATE PROCEDURE InvAccountsTransactionsUpdateInvTransactionID([@BranchID] bigint, [@InvTransactionMasterID] bigint)
BEGIN
  UPDATE tblInvTransAccounts SET InvTransactionMasterID = [@InvTransactionMasterID]
  WHERE BranchID = [@BranchID] AND InvTransactionMasterID = 0;
  SELECT ROW_COUNT();
END//

-- InvAccTransactions.GetClosedDate: the branch's last closed date, whatever the category the window names ("", "Inventory",
-- "TS", "1/1/2020" ...); no row while no period is closed, and the caller then takes every date as open.
CREATE PROCEDURE InvAccTransactionsGetClosedDate([@BranchID] bigint, [@Category] varchar(50))
BEGIN
  SELECT MAX(ClosedDate) AS ClosedDate FROM tblPeriodClosing WHERE BranchID = [@BranchID] HAVING MAX(ClosedDate) IS NOT NULL;
END//

DELIMITER ;
