-- The sales quotation loaded into an invoice by its number, in MariaDB's SQL. The voucher tables and their save are
-- INVTX's (tables.sql, procedures-invtx.sql).
SET sql_mode = 'MSSQL';

DELIMITER //

-- InventoryTransactionMaster.LoadQuatationMasterByQuoteNumber (the sales invoice's Pending List > "-----" item, Delivery
-- Quote, Load: frmSalesInvoices.LoadQuotationTransMaster): the branch's active sales quotation of that prefix and number
-- (the quotation window saves it as a voucher of type SalesQuotation, frmSalesQuotation.SaveInvTransMaster), each
-- column under the name the window reads it by into the box the quotation's save took it from (MEMBERCARDNO the
-- salesman's incentive box, VBPROCESSSTATE the party kept as the old ledger, TRANSAMOUNT the card amount; a date never
-- saved reads as the quotation's date).
CREATE PROCEDURE InvTransMaster_LoadByQouteNumber([@BranchID] bigint, [@QuotationNumber] varchar(50), [@VoucherPrefix] varchar(20))
BEGIN
  SELECT m.InvTransactionMasterID, m.SalesManID AS SALESMANID, m.PriceCategoryID AS PRICELEVELID, m.VoucherNumber AS VRNO,
         IFNULL(m.VoucherPrefix, '') AS PREFIXNO, m.TransactionDate AS TRANSDATE, IFNULL(m.PartyName, '') AS CUSTOMERNAME,
         IFNULL(m.Address1, '') AS ADDRESS, IFNULL(m.Address4, '') AS MOBILENO,
         IFNULL(m.DeliveryDate, m.TransactionDate) AS REFDATE, IFNULL(m.Remarks, '') AS REMARKS, m.CashReceived AS RCDAMT,
         m.BillDiscount AS DISCOUNTAMT, m.AdjustmentAmount AS VATEXE, m.SRAmount AS EXCAMT, m.IsLocked AS FLAG,
         IFNULL(m.DespatchDate, m.TransactionDate) AS DESPATCHDATE, IFNULL(m.DespatchDocNumber, '') AS DESPATCHNO,
         m.DriverID AS EXECUTIVEID, IFNULL(m.MannualInvoiceNumber, '') AS VOUCHERNO, m.QuotationNumber AS QUOTATIONNO,
         IFNULL(m.QuotationDate, m.TransactionDate) AS QUOTEDATE, IFNULL(m.PurchaseInvoiceNumber, '') AS PINO,
         IFNULL(m.PurchaseInvoiceDate, m.TransactionDate) AS PIDATE, IFNULL(m.DeliveryNoteNumber, '') AS DELIVERYNO,
         IFNULL(m.DeliveryDate, m.TransactionDate) AS DELIVERYDATE, m.DeliveryManID AS DELIVEREDBY,
         IFNULL(m.GatePassNo, '') AS GATEPASSNO, IFNULL(m.DueDate, m.TransactionDate) AS DUEDATE,
         m.SalesManIncentive AS MEMBERCARDNO, m.FromWarehouseID AS WAREHOUSEID, m.LedgerID AS PARTICULARSLEDGERID,
         m.LedgerID AS VBPROCESSSTATE, m.BankAmt AS TRANSAMOUNT, m.IsPosted AS POSTED, m.PrivilageCardId AS PRIVILEGECARDID,
         m.PrivilageAddAmount AS PRIVILEGEAMOUNT, m.PrivilageRedeem AS REDEEMAMOUNT, m.VehicleID AS VEHICLEID
  FROM tblInvTransactionMaster m
  WHERE m.BranchID = [@BranchID] AND m.VoucherType = 'SalesQuotation' AND m.IsActive
    AND CAST(m.VoucherNumber AS char) = TRIM([@QuotationNumber]) AND IFNULL(m.VoucherPrefix, '') = IFNULL([@VoucherPrefix], '')
  ORDER BY m.InvTransactionMasterID DESC LIMIT 1;
END//

-- InventoryTransactionMaster.LoadQuatationDetailsByQuoteNumber (frmSalesInvoices.loadQuotationDetails): the lines of that
-- quotation in their order, under the names the window reads (InvTransQuotationID the quotation's line, which the
-- invoice keeps as its line's quotation reference; EmployeeID the line's salesman). Formulas, member, warranty, stock
-- reference, redeem, promotion and cash discounts are not kept with a quotation's line: empty or 0.
CREATE PROCEDURE InvTransDetail_LoadByQouteNumber([@BranchID] bigint, [@QuotationNumber] varchar(50), [@VoucherPrefix] varchar(20))
BEGIN
  SELECT d.ProductID AS ProdID, '' AS Member, IFNULL(u.UnitName, '') AS Unit, d.Quantity AS Qty, d.UnitPrice AS Rate,
         d.NetAmount AS Amount, d.NetAmount, '' AS ProdCessFormula, d.ProductBatchID AS BatchID, 0 AS StockRefTransID,
         '' AS StockReference, d.DiscountPer1 AS DiscPer, d.DiscountAmt1 AS DiscAmt, '' AS DiscountFormula, d.CessPerc AS CsPer,
         d.Cess AS CsAmt, IFNULL(b.BatchNo, '') AS BatchCode, IFNULL(b.Barcode, '') AS BarCode, '' AS TaxFormula, 0 AS Redeem,
         d.InvTransactionDetailID AS InvTransQuotationID, '' AS WarrantyNo, IFNULL(d.ProductDescription, '') AS ProductDescription,
         b.ExpiryDate, b.MfgDate AS ManufacturingDate, d.SchemeDiscount AS Scheme, 0 AS PromoDisc, 0 AS CashDiscAmt,
         d.MarginPer AS MarginRate, d.SalesManID AS EmployeeID
  FROM tblInvTransactionDetails d
    JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
    LEFT JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID LEFT JOIN tblUnit u ON u.UnitID = d.UnitID
  WHERE m.InvTransactionMasterID = (SELECT q.InvTransactionMasterID FROM tblInvTransactionMaster q
      WHERE q.BranchID = [@BranchID] AND q.VoucherType = 'SalesQuotation' AND q.IsActive
        AND CAST(q.VoucherNumber AS char) = TRIM([@QuotationNumber]) AND IFNULL(q.VoucherPrefix, '') = IFNULL([@VoucherPrefix], '')
      ORDER BY q.InvTransactionMasterID DESC LIMIT 1)
  ORDER BY d.RowNumber, d.InvTransactionDetailID;
END//

DELIMITER ;
