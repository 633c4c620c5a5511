-- Inventory reports and the dashboard (issue 33): the report windows of Inventory > Reports & Analysis, the left
-- toolbar Stock and Dashboard, computed from the saved inventory vouchers (tblInvTransactionMaster / Details; a
-- line's stock movement is InwardsQty - OutwardsQty in its WarehouseID) and the products' batches.
SET sql_mode = 'MSSQL';
DELIMITER //

-- The saved voucher type a report's voucher-type name stands for: the menus pass the window names ("SI",
-- "SalesInvoice", "PurchaseInvoice" ...), the vouchers keep the types the invoice windows save ("SALES",
-- "PURCHASE" ...); the charts and Invoice Month wise Summary name the sales invoices "32" and the purchases "34" (Charts.CheckBox), the daily statements "V16406" and "V29313". A name that is already a saved type, or unknown, stays as it is.
CREATE FUNCTION fnInvRptVoucherType(Name varchar(100)) RETURNS varchar(100) DETERMINISTIC
BEGIN
  RETURN CASE UPPER(REPLACE(REPLACE(IFNULL(Name, ''), ' ', ''), '_', ''))
    WHEN 'SI' THEN 'SALES' WHEN '32' THEN 'SALES' WHEN 'V16406' THEN 'SALES' WHEN 'SALESINVOICE' THEN 'SALES' WHEN 'SALES' THEN 'SALES'
    WHEN 'SR' THEN 'SALES_RETURN' WHEN 'SALESRETURN' THEN 'SALES_RETURN'
    WHEN 'PI' THEN 'PURCHASE' WHEN '34' THEN 'PURCHASE' WHEN 'V29313' THEN 'PURCHASE' WHEN 'PURCHASEINVOICE' THEN 'PURCHASE' WHEN 'PURCHASE' THEN 'PURCHASE'
    WHEN 'PR' THEN 'PURCHASE RETURN' WHEN 'PURCHASERETURN' THEN 'PURCHASE RETURN'
    WHEN 'SALESORDER' THEN 'SO' WHEN 'PURCHASEORDER' THEN 'PO'
    ELSE Name END;
END//

-- The stock ledger of a product (frmStockLedgerReport through IxdeNex.Reports.Reports.getLedgerStockReport): the
-- opening stock before the from-date (the batches' opening stock and the earlier lines), then each voucher line of the
-- period with its running balance.
CREATE PROCEDURE _PRO_LedgerStockReport([@BRANCH_ID] bigint, [@FROMDATE] datetime, [@TODATE] datetime, [@PRODUCT_ID] bigint)
BEGIN
  SELECT VoucherDate, VoucherType, VoucherNo, Party, Warehouse, Inwards, Outwards,
    SUM(Inwards - Outwards) OVER (ORDER BY SortKey, VoucherDate, LineID) AS Balance
  FROM (
    SELECT 0 AS SortKey, 0 AS LineID, DATE([@FROMDATE]) AS VoucherDate, 'OPENING' AS VoucherType, '' AS VoucherNo, '' AS Party,
      '' AS Warehouse, IFNULL(SUM(o.Qty), 0) AS Inwards, 0 AS Outwards
    FROM (SELECT b.OpeningStock AS Qty FROM tblProductBatches b WHERE b.ProductID = [@PRODUCT_ID] AND b.BranchID = [@BRANCH_ID]
          UNION ALL
          SELECT d.InwardsQty - d.OutwardsQty FROM tblInvTransactionDetails d
            JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
          WHERE d.ProductBatchID IN (SELECT ProductBatchID FROM tblProductBatches WHERE ProductID = [@PRODUCT_ID])
            AND d.BranchID = [@BRANCH_ID] AND m.TransactionDate < DATE([@FROMDATE])) o
    UNION ALL
    SELECT 1, d.InvTransactionDetailID, DATE(m.TransactionDate), m.VoucherType, CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber),
      IFNULL(m.PartyName, ''), IFNULL(w.WarehouseName, ''), d.InwardsQty, d.OutwardsQty
    FROM tblInvTransactionDetails d JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
      LEFT JOIN tblWarehouse w ON w.WarehouseID = d.WarehouseID
    WHERE d.ProductBatchID IN (SELECT ProductBatchID FROM tblProductBatches WHERE ProductID = [@PRODUCT_ID]) AND d.BranchID = [@BRANCH_ID] AND (d.InwardsQty <> 0 OR d.OutwardsQty <> 0)
      AND m.TransactionDate >= DATE([@FROMDATE]) AND m.TransactionDate < DATE([@TODATE]) + INTERVAL 1 DAY) r
  ORDER BY SortKey, VoucherDate, LineID;
END//

-- The summary reports (Sales / Sales Return / Purchase / Order Summary ... : frmSummaryReport.getSummaryReport): a row
-- per voucher of the type in the period, with its quantity (of the product when one is chosen), net amount, tax,
-- discounts and profit, and its mode (Cash, Credit, Card) that the window filters on; filters of -1, 0, '' or 'ALL'
-- are off. VoucherNo is "type form" and No "prefix number", which a double click opens the voucher by.
CREATE PROCEDURE RptSummaryReport([@BranchID] bigint, [@VoucherType] varchar(100), [@FromDate] datetime, [@ToDate] datetime,
  [@SalesRouteID] bigint, [@CounterID] bigint, [@SalesmanID] bigint, [@ProductID] bigint, [@PartyID] bigint,
  [@VoucherForm] varchar(100), [@WarehouseID] bigint, [@PartyCategoryID] bigint)
BEGIN
  SELECT m.InvTransactionMasterID AS VoucherID, m.VoucherType, CONCAT(m.VoucherType, ' ', IFNULL(m.Form, '')) AS VoucherNo,
    CONCAT(IFNULL(m.VoucherPrefix, ''), ' ', m.VoucherNumber) AS No, m.FinancialYearID AS FY, m.InvTransactionMasterID AS TransactionMasterID,
    DATE(m.TransactionDate) AS TransactionDate, DATE_FORMAT(m.CreatedOn, '%H:%i') AS InvTime, IFNULL(NULLIF(m.PartyName, ''), l.LedgerName) AS PartyName,
    '' AS SalesRoute, IFNULL(p.ProductName, '') AS ProductName, d.Qty, d.Cost AS PieceCost, d.Gross AS RetailPrice, CAST(0 AS decimal(18,4)) AS WholeSalePrice,
    m.VatAmount AS Tax, m.VatAmount AS SalesTax, CAST(0 AS decimal(18,4)) AS AdvTax, m.BillDiscount, m.RoundAmount AS RoundOff, m.RoundAmount AS ROnBill,
    m.GrandTotal AS NetAmount, m.TotalProfit AS Profit, CAST(0 AS decimal(18,4)) AS BaleQty, IFNULL(w.WarehouseName, '') AS StockAt, '' AS Unit, '' AS Imeino,
    CAST(0 AS decimal(18,4)) AS LedGBalance, CAST(0 AS decimal(18,4)) AS Clearance, m.CostCentreID AS CostCenterID, IFNULL(m.Form, '') AS VoucherForm, CAST(0 AS decimal(18,4)) AS BalBLWT,
    CASE WHEN UPPER(IFNULL(m.CashOrCredit, '')) = 'CREDIT' OR m.CreditAmt > 0 THEN 'Credit' WHEN m.BankAmt > 0 THEN 'Card' ELSE 'Cash' END AS Mode,
    CAST(0 AS decimal(18,4)) AS ExpenseAmount
  FROM tblInvTransactionMaster m
    JOIN (SELECT d.InvTransactionMasterID, SUM(d.Quantity) AS Qty, SUM(d.CostPerItem * d.Quantity) AS Cost, SUM(d.GrossValue) AS Gross
          FROM tblInvTransactionDetails d
          WHERE IFNULL([@ProductID], -1) <= 0 OR d.ProductBatchID IN (SELECT ProductBatchID FROM tblProductBatches WHERE ProductID = [@ProductID])
          GROUP BY d.InvTransactionMasterID) d ON d.InvTransactionMasterID = m.InvTransactionMasterID
    LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
    LEFT JOIN tblWarehouse w ON w.WarehouseID = m.FromWarehouseID
    LEFT JOIN tblProducts p ON p.ProductID = [@ProductID]
  WHERE m.BranchID = [@BranchID] AND m.VoucherType = fnInvRptVoucherType([@VoucherType])
    AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
    AND (IFNULL([@CounterID], -1) <= 0 OR m.CounterID = [@CounterID])
    AND (IFNULL([@SalesmanID], -1) <= 0 OR m.SalesManID = [@SalesmanID])
    AND (IFNULL([@PartyID], -1) <= 0 OR m.LedgerID = [@PartyID])
    AND (IFNULL([@VoucherForm], '') IN ('', 'ALL') OR m.Form = [@VoucherForm])
    AND (IFNULL([@WarehouseID], -1) <= 0 OR m.FromWarehouseID = [@WarehouseID])
  ORDER BY m.TransactionDate, m.VoucherNumber;
END//

-- The register reports (Sales / Purchase Register ...: frmInventoryRegisterReport.getRegisterReport): a row per voucher
-- line of the type in the period, with its party, product, quantity, amounts and tax; filters of -1, 0 or '' are off.
CREATE PROCEDURE gspInventoryRegisterReport([@CmpID] bigint, [@FromDate] datetime, [@ToDate] datetime, [@VoucherType] varchar(100),
  [@ProductGroupID] bigint, [@BrandID] bigint, [@ProductID] bigint, [@VATPerc] decimal(9,4), [@SalesRouteID] bigint,
  [@SalesmanID] bigint, [@WarehouseID] bigint, [@VoucherForm] varchar(100), [@GroupCategoryID] bigint, [@SectionID] bigint,
  [@ProductCode] varchar(50), [@PartyLedgerID] bigint, [@CostCenterID] bigint, [@SupplierID] bigint)
BEGIN
  SELECT d.InvTransactionDetailID AS OrderIndexNo, IF(d.UnitPrice < d.CostPerItem, 1, 0) AS BelowCost,
    m.VoucherType AS rVoucherTypeIDCol, DATE(m.TransactionDate) AS rEntryDateCol, IFNULL(m.Form, '') AS rVoucherFormCol,
    CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS rVoucherNumberCol, m.FinancialYearID AS rFinancialYearIDCol,
    IFNULL(l.LedgerCode, '') AS rPartyCodeCol, IFNULL(NULLIF(m.PartyName, ''), l.LedgerName) AS rPartyNameCol,
    IFNULL(m.PurchaseInvoiceNumber, '') AS rAgainstInvoiceCol, DATE(m.PurchaseInvoiceDate) AS rInvoiceDateCol,
    DATEDIFF(m.DueDate, m.TransactionDate) AS rDueDaysCol, IFNULL(m.Address2, '') AS rCityCol,
    p.ProductCode AS rProductCodeCol, p.ProductName AS rProductNameCol, IFNULL(br.BrandName, '') AS rBrandNameCol,
    IFNULL(w.WarehouseName, '') AS rWarehouseNameCol, IFNULL(u.UnitName, '') AS rUOMCol, d.Quantity AS rQuantityCol,
    d.UnitPrice AS rNetRateCol, d.GrossValue AS rGrossAmountCol, d.TotalDiscount AS rDiscountCol, d.VatPercentage AS rTaxPercentageCol,
    d.CGSTPerc AS rCGSTPercentageCol, d.CGST AS rCGSTAmountCol, d.SGSTPerc AS rSGSTPercentageCol, d.SGST AS rSGSTAmountCol,
    d.IGSTPerc AS rIGSTPercentageCol, IF(d.IGST <> 0, d.IGST, d.TotalVatAmount) AS rIGSTAmountCol, d.AdditionalExpense AS rFrightAmountCol,
    d.NetAmount AS rBillAmountCol, d.CostPerItem AS rCostRateCol, d.CostPerItem * d.Quantity AS rCostAmountCol,
    IFNULL(s.LedgerName, '') AS rSupplierCol, '' AS rSalesManCol, CAST(0 AS decimal(18,4)) AS rPaidAmountCol, CAST(0 AS decimal(18,4)) AS rOutstandingCol
  FROM tblInvTransactionDetails d
    JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
    JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
    JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
    LEFT JOIN tblAccLedger s ON s.LedgerID = d.SupplierLedgerID
    LEFT JOIN tblBrands br ON br.BrandID = b.BrandID
    LEFT JOIN tblWarehouse w ON w.WarehouseID = d.WarehouseID
    LEFT JOIN tblUnit u ON u.UnitID = d.UnitID
  WHERE m.BranchID = [@CmpID] AND m.VoucherType = fnInvRptVoucherType([@VoucherType])
    AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
    AND (IFNULL([@ProductGroupID], -1) <= 0 OR p.ProductGroupID = [@ProductGroupID])
    AND (IFNULL([@BrandID], -1) <= 0 OR b.BrandID = [@BrandID])
    AND (IFNULL([@ProductID], -1) <= 0 OR p.ProductID = [@ProductID])
    AND (IFNULL([@VATPerc], -1) < 0 OR d.VatPercentage = [@VATPerc])
    AND (IFNULL([@SalesmanID], -1) <= 0 OR m.SalesManID = [@SalesmanID])
    AND (IFNULL([@WarehouseID], -1) <= 0 OR d.WarehouseID = [@WarehouseID])
    AND (IFNULL([@VoucherForm], '') IN ('', 'ALL') OR m.Form = [@VoucherForm])
    AND (IFNULL([@ProductCode], '') = '' OR p.ProductCode = [@ProductCode])
    AND (IFNULL([@PartyLedgerID], -1) <= 0 OR m.LedgerID = [@PartyLedgerID])
    AND (IFNULL([@SupplierID], -1) <= 0 OR d.SupplierLedgerID = [@SupplierID])
  ORDER BY m.TransactionDate, m.VoucherNumber, d.InvTransactionDetailID;
END//

-- The price list (Inventory > Reports & Analysis > Product List: frmPriceList): each active batch of the branch's
-- products with its rates; filters of -1 or 0 are off.
CREATE PROCEDURE SP_rpt_PriceList([@BranchId] bigint, [@ProductCategoryID] bigint, [@BrandID] bigint, [@ItemID] bigint,
  [@ProductGroupID] bigint, [@TaxCategoryID] bigint)
BEGIN
  SELECT p.ProductCode AS [Code], p.ProductName AS [Product], IFNULL(g.GroupName, '') AS [Group], IFNULL(br.BrandName, '') AS [Brand],
    IFNULL(c.ProductCategoryName, '') AS [Category], IFNULL(b.Barcode, '') AS [Barcode], IFNULL(u.UnitName, '') AS [Unit],
    b.PurchaseRate AS [Purchase Rate], b.SalesRate AS [Sales Rate], b.MRP, IFNULL(t.TaxCategoryName, '') AS [Tax Category], p.TaxPerc AS [Tax %]
  FROM tblProductBatches b
    JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblProductGroup g ON g.ProductGroupID = p.ProductGroupID
    LEFT JOIN tblBrands br ON br.BrandID = b.BrandID
    LEFT JOIN tblProductCategory c ON c.ProductCategoryID = p.ProductCategoryID
    LEFT JOIN tblTaxCategory t ON t.TaxCategoryID = p.TaxCategoryID
    LEFT JOIN tblUnit u ON u.UnitID = p.UnitID
  WHERE b.BranchID = [@BranchId] AND p.IsActive AND IFNULL(b.IsActive, TRUE)
    AND (IFNULL([@ProductCategoryID], -1) <= 0 OR p.ProductCategoryID = [@ProductCategoryID])
    AND (IFNULL([@BrandID], -1) <= 0 OR b.BrandID = [@BrandID])
    AND (IFNULL([@ItemID], -1) <= 0 OR p.ProductID = [@ItemID])
    AND (IFNULL([@ProductGroupID], -1) <= 0 OR p.ProductGroupID = [@ProductGroupID])
    AND (IFNULL([@TaxCategoryID], -1) <= 0 OR p.TaxCategoryID = [@TaxCategoryID])
  ORDER BY p.ProductName, b.ProductBatchID;
END//

-- The VAT reports (Sales-Reports / Purchase-Reports > VAT Reports: frmTaxReport.getTaxReport): the taxable amount
-- (clmSameEntityAmount), tax (clmTaxAmount) and both (clmTaxNetAmount) of the voucher lines of the period, by VAT rate
-- (summary) or by voucher and rate (detail, which a double click opens by clmTaxVoucherNo "type form" and
-- clmTaxTransaction "prefix number"; the window writes text in clmTaxNetTotal of its totals row); a VAT_PERC of -1 takes every rate. Output tax: sales less sales returns; input
-- tax: purchases less purchase returns.
CREATE PROCEDURE InvRptVatLines([@FROM_DATE] datetime, [@TO_DATE] datetime, [@VAT_PERC] decimal(9,4), [@BRANCH_ID] bigint,
  [@Side] varchar(10), [@Detailed] boolean)
BEGIN
  SELECT DATE(MIN(m.TransactionDate)) AS clmTaxDate, MIN(CONCAT(m.VoucherType, ' ', IFNULL(m.Form, ''))) AS clmTaxVoucherNo,
    MIN(CONCAT(IFNULL(m.VoucherPrefix, ''), ' ', m.VoucherNumber)) AS clmTaxTransaction,
    MIN(IFNULL(NULLIF(m.PartyName, ''), l.LedgerName)) AS clmTaxParty, d.VatPercentage AS clmTaxPerc,
    SUM(IF(m.VoucherType LIKE '%RETURN', -1, 1) * (d.NetAmount - d.TotalVatAmount)) AS clmSameEntityAmount,
    SUM(IF(m.VoucherType LIKE '%RETURN', -1, 1) * d.TotalVatAmount) AS clmTaxAmount,
    SUM(IF(m.VoucherType LIKE '%RETURN', -1, 1) * d.NetAmount) AS clmTaxNetAmount,
    CAST(MIN(m.GrandTotal) AS char) AS clmTaxNetTotal
  FROM tblInvTransactionDetails d
    JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
    LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE m.BranchID = [@BRANCH_ID]
    AND m.VoucherType IN (IF([@Side] = 'CUS', 'SALES', 'PURCHASE'), IF([@Side] = 'CUS', 'SALES_RETURN', 'PURCHASE RETURN'))
    AND m.TransactionDate >= DATE([@FROM_DATE]) AND m.TransactionDate < DATE([@TO_DATE]) + INTERVAL 1 DAY
    AND (IFNULL([@VAT_PERC], -1) < 0 OR d.VatPercentage = [@VAT_PERC])
  GROUP BY IF([@Detailed], m.InvTransactionMasterID, 0), d.VatPercentage
  ORDER BY IF([@Detailed], MIN(m.TransactionDate), 0), IF([@Detailed], MIN(m.InvTransactionMasterID), 0), d.VatPercentage;
END//

CREATE PROCEDURE FN_SALES_VAT_SUMMARY([FROM_DATE] datetime, [TO_DATE] datetime, [VAT_PERC] decimal(9,4), [BRANCH_ID] bigint)
BEGIN
  CALL InvRptVatLines([FROM_DATE], [TO_DATE], [VAT_PERC], [BRANCH_ID], 'CUS', FALSE);
END//

CREATE PROCEDURE FN_SALES_VAT_DETAIL([FROM_DATE] datetime, [TO_DATE] datetime, [VAT_PERC] decimal(9,4), [BRANCH_ID] bigint)
BEGIN
  CALL InvRptVatLines([FROM_DATE], [TO_DATE], [VAT_PERC], [BRANCH_ID], 'CUS', TRUE);
END//

CREATE PROCEDURE FN_PURCHASE_VAT_SUMMARY([FROM_DATE] datetime, [TO_DATE] datetime, [VAT_PERC] decimal(9,4), [BRANCH_ID] bigint)
BEGIN
  CALL InvRptVatLines([FROM_DATE], [TO_DATE], [VAT_PERC], [BRANCH_ID], 'SUP', FALSE);
END//

CREATE PROCEDURE FN_PURCHASE_VAT_DETAIL([FROM_DATE] datetime, [TO_DATE] datetime, [VAT_PERC] decimal(9,4), [BRANCH_ID] bigint)
BEGIN
  CALL InvRptVatLines([FROM_DATE], [TO_DATE], [VAT_PERC], [BRANCH_ID], 'SUP', TRUE);
END//

-- The month-wise summary (Sales-Reports > Invoice Month wise Summary: frmMonthWiseSummaryReport.getSummaryReport, with
-- VoucherGroup "Month"): a row per month of the period with the vouchers' quantity, gross, discount, tax and net
-- amount; filters of -1, 0 or '' are off.
CREATE PROCEDURE Voucher_Summary_Report_Gridview([Branch_Id] bigint, [VoucherType] varchar(100), [FromDate] datetime,
  [ToDate] datetime, [SalesRouteID] bigint, [CounterID] bigint, [SalesManID] bigint, [PartyID] bigint, [VoucherForm] varchar(100),
  [WarehouseID] bigint, [VoucherGroup] varchar(50))
BEGIN
  SELECT DATE_FORMAT(m.TransactionDate, '%Y%m') AS ID, DATE_FORMAT(MIN(m.TransactionDate), '%M %Y') AS GroupBy,
    SUM(d.Qty) AS Qty, SUM(d.Qty) AS LocalQty, SUM(m.TotalGross) AS Gross, SUM(d.FreeQty) AS FreeAmount,
    SUM(m.TotalDiscount + m.BillDiscount) AS TotalDiscount, SUM(m.VatAmount) AS Tax, SUM(m.GrandTotal) AS Net_Amount,
    CAST(0 AS decimal(18,4)) AS Opening_Balance, SUM(m.CashAmt + m.BankAmt) AS Paid, SUM(m.GrandTotal - m.CashAmt - m.BankAmt) AS Balance,
    SUM(m.GrandTotal) AS LocalVal, CAST(0 AS decimal(18,4)) AS ReceivedQty, CAST(0 AS decimal(18,4)) AS ReceivedAmount
  FROM tblInvTransactionMaster m
    JOIN (SELECT InvTransactionMasterID, SUM(Quantity) AS Qty, SUM(Free) AS FreeQty FROM tblInvTransactionDetails
          GROUP BY InvTransactionMasterID) d ON d.InvTransactionMasterID = m.InvTransactionMasterID
  WHERE m.BranchID = [Branch_Id] AND m.VoucherType = fnInvRptVoucherType([VoucherType])
    AND m.TransactionDate >= DATE([FromDate]) AND m.TransactionDate < DATE([ToDate]) + INTERVAL 1 DAY
    AND (IFNULL([CounterID], -1) <= 0 OR m.CounterID = [CounterID])
    AND (IFNULL([SalesManID], -1) <= 0 OR m.SalesManID = [SalesManID])
    AND (IFNULL([PartyID], -1) <= 0 OR m.LedgerID = [PartyID])
    AND (IFNULL([VoucherForm], '') IN ('', 'ALL') OR m.Form = [VoucherForm])
    AND (IFNULL([WarehouseID], -1) <= 0 OR m.FromWarehouseID = [WarehouseID])
  GROUP BY DATE_FORMAT(m.TransactionDate, '%Y%m')
  ORDER BY ID;
END//

-- The dashboard summaries (DashBoard > Summary Reports: frmDashboardSummary, two branches side by side): a branch's
-- vouchers of the type in the period, with their quantity, gross, discount, tax and net; ST is "type form" and Prefix
-- "prefix number", which a double click opens the voucher by; the window writes "REPORT TOTAL" in VoucherDate.
CREATE PROCEDURE S_DashboardSummary([BranchID] bigint, [VoucherType] varchar(100), [@FromDate] datetime, [@toDate] datetime)
BEGIN
  SELECT m.InvTransactionMasterID AS RefVoucher, CONCAT(IFNULL(m.VoucherPrefix, ''), ' ', m.VoucherNumber) AS Prefix,
    CONCAT(m.VoucherType, ' ', IFNULL(m.Form, '')) AS ST, IFNULL(NULLIF(m.PartyName, ''), l.LedgerName) AS TransTypeName,
    IF(m.OrderNumber > 0, CAST(m.OrderNumber AS char), '') AS OrderList, DATE_FORMAT(m.TransactionDate, '%d-%b-%Y') AS VoucherDate,
    d.Qty AS Quantity, CAST(0 AS decimal(18,4)) AS Weight, m.TotalGross AS Gross, m.TotalDiscount + m.BillDiscount AS Discount,
    IF(m.GrandTotal > 0, ROUND(m.VatAmount * 100 / (m.GrandTotal - m.VatAmount), 2), 0) AS Tax, m.VatAmount AS TaxAmount,
    m.GrandTotal AS NetPayable
  FROM tblInvTransactionMaster m
    JOIN (SELECT InvTransactionMasterID, SUM(Quantity) AS Qty FROM tblInvTransactionDetails GROUP BY InvTransactionMasterID) d
      ON d.InvTransactionMasterID = m.InvTransactionMasterID
    LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE m.BranchID = [BranchID] AND m.VoucherType = fnInvRptVoucherType([VoucherType])
    AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@toDate]) + INTERVAL 1 DAY
  ORDER BY m.TransactionDate, m.VoucherNumber;
END//

-- The item-wise summaries (ITEMWISE SUMMARY REPORT > SALES, PURCHASE ...: frmItemwiseInventorySummaryReport): a row per
-- product of the vouchers of the type in the period, grouped by product group (GroupName), with its quantity, free
-- quantity, cost (InvestedAmount), net amount and profit; filters of -1, 0 or '' are off.
CREATE PROCEDURE SP_ERP_ITEMWISE_INVENTORY_SUMMARY([Branch] bigint, [fromDate] datetime, [toDate] datetime, [voucherType] varchar(100),
  [groupID] bigint, [brandID] bigint, [productID] bigint, [salesRouteID] bigint, [salesmanID] bigint, [warehouseID] bigint,
  [PartyID] bigint, [SupplierID] bigint, [groupCategoryID] bigint, [sectionID] bigint, [ProductCode] varchar(50),
  [ToBranchID] bigint, [ToWarehouseID] bigint, [Location] varchar(100))
BEGIN
  SELECT IFNULL(g.GroupName, '') AS GroupName, p.ProductCode, p.ProductName, SUM(d.Quantity) AS Quantity, SUM(d.Free) AS FreeQuantity,
    IF(SUM(d.Quantity) <> 0, SUM(d.NetAmount) / SUM(d.Quantity), 0) AS AspRate, CAST(0 AS decimal(18,4)) AS Unit,
    SUM(d.CostPerItem * d.Quantity) AS InvestedAmount, SUM(d.NetAmount) AS NetAmount,
    SUM(d.NetAmount - d.TotalVatAmount - d.CostPerItem * d.Quantity) AS ProfitAmount, MAX(IFNULL(b.Barcode, '')) AS BarCode,
    MAX(b.PurchaseRate) AS CostPrice, MAX(b.PurchaseRate) AS LandedRate, MAX(br.BranchName) AS BranchName,
    MAX(IFNULL(b.Location, '')) AS LocationName, '' AS SectionName
  FROM tblInvTransactionDetails d
    JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
    JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
    JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblProductGroup g ON g.ProductGroupID = p.ProductGroupID
    LEFT JOIN tblBranch br ON br.BranchID = m.BranchID
  WHERE m.BranchID = [Branch] AND m.VoucherType = fnInvRptVoucherType([voucherType])
    AND m.TransactionDate >= DATE([fromDate]) AND m.TransactionDate < DATE([toDate]) + INTERVAL 1 DAY
    AND (IFNULL([groupID], -1) <= 0 OR p.ProductGroupID = [groupID])
    AND (IFNULL([brandID], -1) <= 0 OR b.BrandID = [brandID])
    AND (IFNULL([productID], -1) <= 0 OR p.ProductID = [productID])
    AND (IFNULL([salesmanID], -1) <= 0 OR m.SalesManID = [salesmanID])
    AND (IFNULL([warehouseID], -1) <= 0 OR d.WarehouseID = [warehouseID])
    AND (IFNULL([PartyID], -1) <= 0 OR m.LedgerID = [PartyID])
    AND (IFNULL([SupplierID], -1) <= 0 OR d.SupplierLedgerID = [SupplierID])
    AND (IFNULL([ProductCode], '') = '' OR p.ProductCode = [ProductCode])
    AND (IFNULL([ToBranchID], -1) <= 0 OR m.RefBranchID = [ToBranchID])
    AND (IFNULL([ToWarehouseID], -1) <= 0 OR d.ToWarehouseID = [ToWarehouseID])
    AND (IFNULL([Location], '') = '' OR b.Location = [Location])
  GROUP BY p.ProductID
  ORDER BY GroupName, p.ProductName;
END//

-- The item-wise dashboards (DashBoard > Item Wise Reports: frmDashboardItemWiseReport, two branches side by side): a
-- branch's products on the vouchers of the type in the period, with quantity, free, returned (Red), gross, discount,
-- tax and net; the window writes "Total sum." in ItemMaster.
CREATE PROCEDURE Proc_CmpPurchaseItemWise([@T_BranchPlantRSN] bigint, [@T_FromDate] datetime, [@T_ToDate] datetime,
  [@T_VoucherType] varchar(100))
BEGIN
  SELECT p.ProductID AS RSN, p.ProductName AS ItemMaster, SUM(d.Quantity) AS Qty, SUM(d.Free) AS Free, CAST(0 AS decimal(18,4)) AS Red,
    SUM(d.GrossValue) AS GrossVal, SUM(d.TotalDiscount) AS Discount, SUM(d.TotalVatAmount) AS Tax, SUM(d.NetAmount) AS NetBill
  FROM tblInvTransactionDetails d
    JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
    JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
    JOIN tblProducts p ON p.ProductID = b.ProductID
  WHERE m.BranchID = [@T_BranchPlantRSN] AND m.VoucherType = fnInvRptVoucherType([@T_VoucherType])
    AND m.TransactionDate >= DATE([@T_FromDate]) AND m.TransactionDate < DATE([@T_ToDate]) + INTERVAL 1 DAY
  GROUP BY p.ProductID
  ORDER BY p.ProductName;
END//

-- The monthly chart (left toolbar Dashboard, GRAPHICAL REPORT > SALES SUMMARY: frmChartView.LoadData): the vouchers'
-- total per month of the period (YearMonth, TotalAmount), each row naming the chart's voucher code in VoucherType,
-- which the window labels the months by; a branch of -1 (the developer's view) takes every branch, a salesman of -1
-- or 0 every salesman.
CREATE PROCEDURE spChartView([@VoucherType] varchar(100), [@BranchID] bigint, [@FromDate] datetime, [@ToDate] datetime,
  [@SalesManID] bigint)
BEGIN
  SELECT [@VoucherType] AS VoucherType, DATE_FORMAT(MIN(m.TransactionDate), '%b-%Y') AS YearMonth, SUM(m.GrandTotal) AS TotalAmount
  FROM tblInvTransactionMaster m
  WHERE (IFNULL([@BranchID], -1) = -1 OR m.BranchID = [@BranchID]) AND m.VoucherType = fnInvRptVoucherType([@VoucherType])
    AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
    AND (IFNULL([@SalesManID], -1) <= 0 OR m.SalesManID = [@SalesManID])
  GROUP BY DATE_FORMAT(m.TransactionDate, '%Y%m')
  ORDER BY DATE_FORMAT(m.TransactionDate, '%Y%m');
END//

-- The grouped sales summary (Sales-Reports > Party Group Wise Sales: frmGroupedSalesSummary, a pivot of product group
-- (Period) by branch (Location) and month (MonthName), totalling ValueCurrency and Qty): a row per sales line of the
-- period, with the invoice's and the product's details in the pivot's filter fields; a supplier of 0 takes all.
CREATE PROCEDURE Comp_SP_SalesSummaryByGroup_R01([@p_BranchCode] bigint, [@p_DateFrom] datetime, [@p_DateTo] datetime,
  [@p_SupplierCode] bigint)
BEGIN
  SELECT IFNULL(g.GroupName, '') AS Period, IFNULL(br.BranchName, '') AS Location, DATE_FORMAT(m.TransactionDate, '%M') AS MonthName,
    DATE_FORMAT(m.TransactionDate, '%m-%Y') AS [Month Year], p.ProductName AS Title, p.ProductCode AS CheckLineCode,
    p.ProductName AS CheckLineLabel, IFNULL(g.GroupName, '') AS CheckCuisineLabel,
    CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS CheckNo, CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS InvoiceNo,
    IFNULL(u.UserName, '') AS CheckPosUserName, '' AS CheckReasonCode, m.UserID AS CRUserID, DATE(m.TransactionDate) AS CRDate,
    HOUR(m.CreatedOn) AS HourPeriod, m.NoofGuest AS GuestCount, m.InvTransactionMasterID AS InternalOrder, p.IsWeighingScaleItem AS IsItemWeighted,
    CAST(d.NetAmount AS decimal(18,4)) AS ValueCurrency, CAST(d.Quantity AS decimal(18,4)) AS Qty, CAST(d.Quantity AS decimal(18,4)) AS ItemQty,
    CAST(d.NetAmount AS decimal(18,4)) AS ItemValue, CAST(d.NetAmount AS decimal(18,4)) AS ItemValueMc,
    CAST(m.GrandTotal AS decimal(18,4)) AS CheckValue, CAST(m.GrandTotal AS decimal(18,4)) AS CheckValueCurrency,
    CAST(d.TotalVatAmount AS decimal(18,4)) AS AddedTaxMC, CAST(d.TotalDiscount AS decimal(18,4)) AS DiscountMC,
    CAST(d.NetAmount AS decimal(18,4)) AS HourPeriodMC, CAST(d.NetAmount AS decimal(18,4)) AS MonthYearMC,
    CAST(d.NetAmount AS decimal(18,4)) AS MonthYearMC2, CAST(0 AS decimal(18,4)) AS [Value %], CAST(0 AS decimal(18,4)) AS [Qty %]
  FROM tblInvTransactionDetails d
    JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
    JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
    JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblProductGroup g ON g.ProductGroupID = p.ProductGroupID
    LEFT JOIN tblBranch br ON br.BranchID = m.BranchID
    LEFT JOIN tblUsers u ON u.UserID = m.UserID
  WHERE m.BranchID = [@p_BranchCode] AND m.VoucherType = 'SALES'
    AND m.TransactionDate >= DATE([@p_DateFrom]) AND m.TransactionDate < DATE([@p_DateTo]) + INTERVAL 1 DAY
    AND (IFNULL([@p_SupplierCode], 0) <= 0 OR d.SupplierLedgerID = [@p_SupplierCode])
  ORDER BY m.TransactionDate, d.InvTransactionDetailID;
END//

-- The daily statements of sales and purchases (DAILY STATEMENT > SALES, PURCHASE: frmDailyStatementVTypeRpt): each
-- voucher of the type in the period with its amount, the party's side of a sale in dr and of a purchase in cr.
CREATE PROCEDURE RptrInvStatementSummary([_BranchID] bigint, [_DateFrom] datetime, [_DateTo] datetime, [_VoucherType] varchar(100))
BEGIN
  SELECT DATE_FORMAT(m.TransactionDate, '%d-%m-%Y') AS vchDate, CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS vchNumber,
    CONCAT(m.VoucherType, ' ', IFNULL(m.Form, '')) AS VoucherNo, IFNULL(NULLIF(m.PurchaseInvoiceNumber, ''), IFNULL(m.MannualInvoiceNumber, '')) AS RefNo,
    m.GrandTotal AS Amount, IF(m.VoucherType IN ('SALES', 'PURCHASE RETURN'), m.GrandTotal, 0) AS dr,
    IF(m.VoucherType IN ('SALES', 'PURCHASE RETURN'), 0, m.GrandTotal) AS cr
  FROM tblInvTransactionMaster m
  WHERE m.BranchID = [_BranchID] AND m.VoucherType = fnInvRptVoucherType([_VoucherType])
    AND m.TransactionDate >= DATE([_DateFrom]) AND m.TransactionDate < DATE([_DateTo]) + INTERVAL 1 DAY
  ORDER BY m.TransactionDate, m.VoucherNumber;
END//

-- The daily summary statement (DAILY STATEMENT > SUMMARY: frmDailySatatementSumReport): each ledger with postings in the
-- period, its debits and credits of the period and its closing balance (debits less credits up to the period's end).
CREATE PROCEDURE SProc_fillDailyBalanceReport_Inventory([@BranchID] bigint, [@DateFrom] datetime, [@DateTo] datetime)
BEGIN
  SELECT l.LedgerName AS Name, IFNULL(l.AccType, '') AS AccountType, IFNULL(g.AccountGroupName, '') AS AccountGroup,
    SUM(IF(m.TransactionDate >= DATE([@DateFrom]), d.Debit, 0)) AS Debit, SUM(IF(m.TransactionDate >= DATE([@DateFrom]), d.Credit, 0)) AS Credit,
    SUM(d.Debit - d.Credit) AS ClBalance
  FROM tblAccTransactionDetails d
    JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
    LEFT JOIN accgroups g ON g.AccGroupID = l.AccGroupID
  WHERE d.BranchID = [@BranchID] AND m.TransactionDate < DATE([@DateTo]) + INTERVAL 1 DAY
  GROUP BY l.LedgerID
  HAVING SUM(IF(m.TransactionDate >= DATE([@DateFrom]), ABS(d.Debit) + ABS(d.Credit), 0)) <> 0
  ORDER BY l.LedgerName;
END//

-- The statement of account (DAILY STATEMENT > ALL: frmDailyStatementAllReport), in groups of lines. By voucher type: each
-- sale (SL) and sales return (SR) of the period with its party and amount, each party line of the receipts (PR) and
-- payments (PY); money coming in (a sale, a receipt) is on the dr side, going out (a return, a payment) on the cr side;
-- ledgerbalVN is the line's dr less its cr.
CREATE PROCEDURE cp_threepartbyvouchertype(p_branchid bigint, p_fromdate datetime, p_todate datetime, p_vouchertype varchar(20))
BEGIN
  SELECT m.VoucherType AS jrnotype, CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS jrno,
    DATE_FORMAT(m.TransactionDate, '%d-%m-%Y') AS transactiondate, IFNULL(l.LedgerName, IFNULL(m.PartyName, '')) AS particulars,
    IF(p_vouchertype = 'SL', m.GrandTotal, 0) AS ledgerdrVN, IF(p_vouchertype = 'SL', 0, m.GrandTotal) AS ledgercrVN,
    IF(p_vouchertype = 'SL', m.GrandTotal, -m.GrandTotal) AS ledgerbalVN, m.TransactionDate AS txndate
  FROM tblInvTransactionMaster m LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE p_vouchertype IN ('SL', 'SR') AND m.BranchID = p_branchid AND m.VoucherType = IF(p_vouchertype = 'SL', 'SALES', 'SALES_RETURN')
    AND m.TransactionDate >= DATE(p_fromdate) AND m.TransactionDate < DATE(p_todate) + INTERVAL 1 DAY
  UNION ALL
  SELECT m.VoucherType, CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber), DATE_FORMAT(m.TransactionDate, '%d-%m-%Y'), l.LedgerName,
    IF(p_vouchertype = 'PR', d.Credit, 0), IF(p_vouchertype = 'PR', 0, d.Debit), IF(p_vouchertype = 'PR', d.Credit, -d.Debit),
    m.TransactionDate
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
  WHERE p_vouchertype IN ('PR', 'PY') AND d.BranchID = p_branchid
    AND ((p_vouchertype = 'PR' AND m.VoucherType IN ('CB', 'CR', 'BR') AND d.Credit > 0)
      OR (p_vouchertype = 'PY' AND m.VoucherType IN ('CP', 'BP') AND d.Debit > 0))
    AND m.TransactionDate >= DATE(p_fromdate) AND m.TransactionDate < DATE(p_todate) + INTERVAL 1 DAY
  ORDER BY txndate, jrno;
END//

-- By account type: each ledger line of the period on the revenue (R), expense (E), liability (L) or asset (A) ledgers (by
-- their group's nature), of the journals (J), on the cash (C), bank (B) or customer (Rcv) ledgers, with its debit and
-- credit; ledgerbalVN is the debit less the credit.
CREATE PROCEDURE cp_threepartbyacctype(p_branchid bigint, p_fromdate datetime, p_todate datetime, p_vouchertype varchar(20))
BEGIN
  SELECT m.VoucherType AS jrnotype, CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS jrno,
    DATE_FORMAT(m.TransactionDate, '%d-%m-%Y') AS transactiondate, l.LedgerName AS particulars,
    d.Debit AS ledgerdrVN, d.Credit AS ledgercrVN, d.Debit - d.Credit AS ledgerbalVN
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID LEFT JOIN AccGroups g ON g.AccGroupID = l.AccGroupID
  WHERE d.BranchID = p_branchid AND m.TransactionDate >= DATE(p_fromdate) AND m.TransactionDate < DATE(p_todate) + INTERVAL 1 DAY
    AND CASE p_vouchertype WHEN 'R' THEN g.Nature = 'I' WHEN 'E' THEN g.Nature = 'E' WHEN 'L' THEN g.Nature = 'L'
      WHEN 'A' THEN g.Nature = 'A' WHEN 'J' THEN m.VoucherType = 'JV' WHEN 'C' THEN l.AccType = 'CASHIH'
      WHEN 'B' THEN l.AccType = 'BANKAC' WHEN 'Rcv' THEN l.AccType = 'CUSTLGRS' ELSE FALSE END
  ORDER BY m.TransactionDate, d.AccTransactionDetailID;
END//

-- The statement's balance rows (Balance A/c at the period's start, Balance C/F after its end): the branch's cash in hand
-- (its cash ledgers' debits less credits) before the day p_txndate.
CREATE PROCEDURE cp_threepartbalance(p_branchid bigint, p_txndate datetime, p_type varchar(10))
BEGIN
  SELECT IFNULL(SUM(d.Debit - d.Credit), 0)
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
  WHERE d.BranchID = p_branchid AND l.AccType = 'CASHIH' AND m.TransactionDate < DATE(p_txndate);
END//

-- The expiry report (EXPIRY REPORT: frmExpiryReport): the batches expiring in the period with their stock (opening stock
-- and the voucher lines) by warehouse; the window totals per product WAREHOUSE_NAME (the stock value at the purchase
-- rate) and STOCK_AMOUNT (at the sales rate) and reads BRAND_NAME (MRP) and PRODUCT_CATEGORY_NAME (days to expiry) as
-- numbers; filters of -1 or 0 are off.
CREATE PROCEDURE SP_EXPIRY_REPORT([@BranchID] bigint, [@ProductGroupID] bigint, [@ProductID] bigint, [@BrandID] bigint,
  [@ProductCategoryID] bigint, [@WarehouseID] bigint, [P_FROM_DATE] datetime, [P_TO_DATE] datetime, [P_SUPPLIER_ID] bigint,
  [P_VALUE_METHOD] varchar(50))
BEGIN
  SELECT p.ProductName AS PRODUCTNAME, SUM(s.Qty) AS QTY, IFNULL(NULLIF(b.BatchNo, ''), b.Barcode) AS BATCH_CODE,
    DATE_FORMAT(b.MfgDate, '%d-%m-%Y') AS MFG_DATE, DATE_FORMAT(b.ExpiryDate, '%d-%m-%Y') AS BEST_BEFORE_DATE,
    SUM(s.Qty) * b.PurchaseRate AS WAREHOUSE_NAME, b.PurchaseRate AS STOCK_VALUE, SUM(s.Qty) * b.SalesRate AS STOCK_AMOUNT,
    DATEDIFF(b.ExpiryDate, CURDATE()) AS PRODUCT_CATEGORY_NAME, b.MRP AS BRAND_NAME, IFNULL(g.GroupName, '') AS PRODUCT_GROUP_NAME,
    '' AS SUPPLIER_NAME, '' AS SECTION_NAME, IF(p.IsActive, 'NO', 'YES') AS DISCONTINUED, p.ReOrderLevel AS REORDER
  FROM (SELECT d.ProductBatchID, d.WarehouseID, d.InwardsQty - d.OutwardsQty AS Qty FROM tblInvTransactionDetails d WHERE d.BranchID = [@BranchID]
        UNION ALL SELECT ProductBatchID, 1, OpeningStock FROM tblProductBatches WHERE BranchID = [@BranchID]) s
    JOIN tblProductBatches b ON b.ProductBatchID = s.ProductBatchID
    JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblProductGroup g ON g.ProductGroupID = p.ProductGroupID
  WHERE b.ExpiryDate >= DATE([P_FROM_DATE]) AND b.ExpiryDate < DATE([P_TO_DATE]) + INTERVAL 1 DAY
    AND (IFNULL([@ProductGroupID], -1) <= 0 OR p.ProductGroupID = [@ProductGroupID])
    AND (IFNULL([@ProductID], -1) <= 0 OR p.ProductID = [@ProductID])
    AND (IFNULL([@BrandID], -1) <= 0 OR b.BrandID = [@BrandID])
    AND (IFNULL([@ProductCategoryID], -1) <= 0 OR p.ProductCategoryID = [@ProductCategoryID])
    AND (IFNULL([@WarehouseID], -1) <= 0 OR s.WarehouseID = [@WarehouseID])
    AND (IFNULL([P_SUPPLIER_ID], -1) <= 0 OR EXISTS (SELECT 1 FROM tblInvTransactionDetails x
      WHERE x.ProductBatchID = b.ProductBatchID AND x.SupplierLedgerID = [P_SUPPLIER_ID]))
  GROUP BY b.ProductBatchID
  HAVING SUM(s.Qty) <> 0
  ORDER BY p.ProductName, b.ExpiryDate;
END//

-- The inventory summary (INVENTORY SUMMARY: frmInventorySummaryReport): the branch's financial year open on today
-- (else its latest), then each book (voucher type and form) of the year's vouchers up to the date, with the date it
-- was first used; a branch of 0 or less takes every branch.
CREATE PROCEDURE PrIvcInventorySummaryBrFyID([_BranchID] bigint)
BEGIN
  SELECT FinancialYearID FROM tblFinancialYear WHERE BranchID = [_BranchID] OR IFNULL([_BranchID], 0) <= 0
  ORDER BY CURDATE() BETWEEN DATE(DateFrom) AND DATE(DateTo) DESC, DateFrom DESC LIMIT 1;
END//

CREATE PROCEDURE PrIvcInventorySummaryRptBrFyID([_BranchID] bigint, [_FinancialYearID] bigint, [_AsOnDate] datetime)
BEGIN
  SELECT m.VoucherType AS Book, IFNULL(m.Form, '') AS FormType, IFNULL(b.BranchName, '') AS Branch,
    DATE_FORMAT(MIN(m.TransactionDate), '%d-%m-%Y') AS OpenDate, m.BranchID AS BrachID, m.VoucherType AS VType
  FROM tblInvTransactionMaster m LEFT JOIN tblBranch b ON b.BranchID = m.BranchID
  WHERE (IFNULL([_BranchID], 0) <= 0 OR m.BranchID = [_BranchID]) AND m.FinancialYearID = [_FinancialYearID]
    AND m.TransactionDate < DATE([_AsOnDate]) + INTERVAL 1 DAY
  GROUP BY m.BranchID, m.VoucherType, m.Form
  ORDER BY Branch, Book, FormType;
END//

-- ADVANCED REPORTS > FAST MOVING PRODUCTS (frmFastMovingProducts): the products sold in the period, the most sold
-- first, with the quantity sold (SalesQty), the days they sold on (DaysSold) and their stock in the branch now (QTY).
CREATE PROCEDURE sp_Report_FastMovingProducts([BranchID] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  SELECT p.ProductCode, p.ProductName, IFNULL(st.Qty, 0) AS QTY, SUM(d.Quantity) AS SalesQty, COUNT(DISTINCT DATE(m.TransactionDate)) AS DaysSold
  FROM tblInvTransactionDetails d
    JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
    JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
    JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN (SELECT b2.ProductID, SUM(s.Qty) AS Qty
               FROM (SELECT ProductBatchID, OpeningStock AS Qty FROM tblProductBatches WHERE BranchID = [BranchID]
                     UNION ALL
                     SELECT ProductBatchID, InwardsQty - OutwardsQty FROM tblInvTransactionDetails WHERE BranchID = [BranchID]) s
                 JOIN tblProductBatches b2 ON b2.ProductBatchID = s.ProductBatchID
               GROUP BY b2.ProductID) st ON st.ProductID = p.ProductID
  WHERE m.BranchID = [BranchID] AND m.VoucherType = 'SALES'
    AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
  GROUP BY p.ProductID
  ORDER BY SalesQty DESC, p.ProductName;
END//

-- STOCK FLOW (frmStockFlowDialoge's Show, frmStockFlowReport's Refresh): per product, grouped by product group, the
-- stock before the period (OPQty, valued at the purchase rate), the period's purchases, purchase returns, sales and
-- sales returns (quantity and net amount), the other vouchers' stock in and out (TransIn / TransOut) and the closing
-- stock. The dialog passes @Datefrom / @DateTo (inclusive) and @ProductgpID, @fWarehouseID, @Brand, @ProductCode; the
-- report's Refresh passes @FromDate / @ToDate (the day after) and @WarehouseID, @BrandID. Filters of -1, 0 or '' are off.
CREATE PROCEDURE StockFlowReport([@BranchID] bigint, [@Datefrom] datetime, [@DateTo] datetime, [@ProductID] bigint,
  [@ProductgpID] bigint, [@fWarehouseID] bigint, [@Brand] bigint, [@ProductCode] varchar(50), [@FromDate] datetime,
  [@ToDate] datetime, [@WarehouseID] bigint, [@BrandID] bigint)
BEGIN
  DECLARE dFrom date DEFAULT DATE(IFNULL([@Datefrom], [@FromDate]));
  DECLARE dTo date DEFAULT IFNULL(DATE([@DateTo]) + INTERVAL 1 DAY, DATE([@ToDate]));
  DECLARE wh bigint DEFAULT IFNULL([@fWarehouseID], [@WarehouseID]);
  DECLARE brand bigint DEFAULT IFNULL([@Brand], [@BrandID]);
  SELECT IFNULL(g.GroupName, '') AS ProductGpName, p.ProductID AS ItemCode, p.ProductName, p.ProductCode,
    SUM(f.Op) AS OPQty, SUM(f.Op) * MAX(b.PurchaseRate) AS OpNetQty,
    SUM(f.PrQ) AS PrQty, SUM(f.PrV) AS PrNetQty, SUM(f.PrRQ) AS PrRetQty, SUM(f.PrRV) AS PrRetNetQty,
    SUM(f.SaQ) AS SaQty, SUM(f.SaV) AS SaNetQty, SUM(f.SaRQ) AS SaRetQty, SUM(f.SaRV) AS SaRetNetQty,
    SUM(f.TrIn) AS TransIn, SUM(f.TrIn) * MAX(b.PurchaseRate) AS TransInVal, SUM(f.TrOut) AS TransOut, SUM(f.TrOut) * MAX(b.PurchaseRate) AS TransOutVal,
    SUM(f.Op + f.PrQ - f.PrRQ - f.SaQ + f.SaRQ + f.TrIn - f.TrOut) AS CLQty,
    SUM(f.Op + f.PrQ - f.PrRQ - f.SaQ + f.SaRQ + f.TrIn - f.TrOut) * MAX(b.PurchaseRate) AS BalQtyIn
  FROM (SELECT ProductBatchID, OpeningStock AS Op, 0 AS PrQ, 0 AS PrV, 0 AS PrRQ, 0 AS PrRV, 0 AS SaQ, 0 AS SaV, 0 AS SaRQ, 0 AS SaRV,
          0 AS TrIn, 0 AS TrOut
        FROM tblProductBatches WHERE BranchID = [@BranchID] AND (IFNULL(wh, -1) <= 0 OR wh = 1)
        UNION ALL
        SELECT x.ProductBatchID, IF(x.k = 'OP', x.InwardsQty - x.OutwardsQty, 0),
          IF(x.k = 'PI', x.InwardsQty, 0), IF(x.k = 'PI', x.NetAmount, 0), IF(x.k = 'PR', x.OutwardsQty, 0), IF(x.k = 'PR', x.NetAmount, 0),
          IF(x.k = 'SI', x.OutwardsQty, 0), IF(x.k = 'SI', x.NetAmount, 0), IF(x.k = 'SR', x.InwardsQty, 0), IF(x.k = 'SR', x.NetAmount, 0),
          IF(x.k = '', x.InwardsQty, 0), IF(x.k = '', x.OutwardsQty, 0)
        FROM (SELECT d.ProductBatchID, d.InwardsQty, d.OutwardsQty, d.NetAmount,
                CASE WHEN m.TransactionDate < dFrom THEN 'OP' WHEN m.VoucherType = 'PURCHASE' THEN 'PI' WHEN m.VoucherType = 'PURCHASE RETURN' THEN 'PR'
                  WHEN m.VoucherType = 'SALES' THEN 'SI' WHEN m.VoucherType = 'SALES_RETURN' THEN 'SR' ELSE '' END AS k
              FROM tblInvTransactionDetails d JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
              WHERE d.BranchID = [@BranchID] AND m.TransactionDate < dTo AND (IFNULL(wh, -1) <= 0 OR d.WarehouseID = wh)) x) f
    JOIN tblProductBatches b ON b.ProductBatchID = f.ProductBatchID
    JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblProductGroup g ON g.ProductGroupID = p.ProductGroupID
  WHERE (IFNULL([@ProductID], -1) <= 0 OR p.ProductID = [@ProductID])
    AND (IFNULL([@ProductgpID], -1) <= 0 OR p.ProductGroupID = [@ProductgpID])
    AND (IFNULL(brand, -1) <= 0 OR b.BrandID = brand)
    AND (IFNULL([@ProductCode], '') = '' OR p.ProductCode = [@ProductCode])
  GROUP BY p.ProductID
  ORDER BY ProductGpName, p.ProductName;
END//

-- Sales-Reports > Brandwise Sales Report (the pivot frmGroupingSalesSummaryReportValueBased): the period's sales lines per
-- product, year, quarter and month, with the branch, the product's category and group to filter by, the quantity and
-- the amount (net of tax); the weights and other currencies are not kept (0).
CREATE PROCEDURE Briterel_SP_GetItemGrouping_Base_Sales_Summary([BRANCHID] bigint, [FROMDATE] datetime, [TODATE] datetime)
BEGIN
  SELECT MAX(br.BranchCode) AS BRANCHCODE, MAX(IFNULL(c.ProductCategoryName, '')) AS CATEGORYDISPLAYNAME,
    MAX(IFNULL(g.GroupName, '')) AS ITEMGROUPDISPLAYNAME, p.ProductCode AS ITEMCODE, p.ProductName AS ITEMNAME,
    YEAR(m.TransactionDate) AS SALESYEAR, SUM(d.Quantity) AS SALESQUANTITY, CAST(0 AS decimal(18,4)) AS SALESWEIGHT,
    CAST(0 AS decimal(18,4)) AS SALESINKGS, CAST(0 AS decimal(18,4)) AS SALESINDOLLARS, CAST(0 AS decimal(18,4)) AS SALESINPOUNDS,
    SUM(d.NetAmount - d.TotalVatAmount) AS SALESAMOUNT, CONCAT('Q', QUARTER(m.TransactionDate)) AS QUARTER,
    MONTHNAME(m.TransactionDate) AS MONTH
  FROM tblInvTransactionDetails d
    JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
    JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
    JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblProductGroup g ON g.ProductGroupID = p.ProductGroupID
    LEFT JOIN tblProductCategory c ON c.ProductCategoryID = p.ProductCategoryID
    LEFT JOIN tblBranch br ON br.BranchID = m.BranchID
  WHERE m.BranchID = [BRANCHID] AND m.VoucherType = 'SALES'
    AND m.TransactionDate >= DATE([FROMDATE]) AND m.TransactionDate < DATE([TODATE]) + INTERVAL 1 DAY
  GROUP BY p.ProductID, YEAR(m.TransactionDate), QUARTER(m.TransactionDate), MONTHNAME(m.TransactionDate)
  ORDER BY p.ProductCode;
END//

-- Sales-Reports > Salesman Wise Sales (frmSalesManWiseSalesAndCollectionReport): per salesman of the branch's sales, the
-- credit left on their invoices before the period (Opening), the period's sales and returns (Diff: sales less returns),
-- what was paid on them in cash or by card (Collection), what went on credit (OnAccount; DiffCollection: the difference
-- less the collection) and the credit at the end (Closing). The vouchers keep no route (RouteCode and Route 0).
CREATE PROCEDURE SP_GetSalesmanWiseSalesAndCollectionAnalysisReport([@BranchCode] bigint, [@DateFrom] datetime, [@DateTo] datetime)
BEGIN
  SELECT e.EmployeeCode AS SalesManCode, 0 AS RouteCode, e.EmployeeName AS SalesMan, e.EmpType AS SalesManType,
    SUM(IF(v.Early, v.Credit, 0)) AS Opening, SUM(IF(v.Early, 0, v.Credit)) AS OnAccount,
    SUM(IF(v.Early OR v.Sign < 0, 0, v.Total)) AS Sales, SUM(IF(v.Early OR v.Sign > 0, 0, v.Total)) AS [Return],
    SUM(IF(v.Early, 0, v.Sign * v.Total)) AS Diff, SUM(IF(v.Early, 0, v.Sign * v.Paid)) AS Collection, CAST(0 AS decimal(18,4)) AS Route,
    SUM(IF(v.Early, 0, v.Sign * (v.Total - v.Paid))) AS DiffCollection, SUM(v.Credit) AS Closing
  FROM (SELECT m.SalesManID, m.TransactionDate < DATE([@DateFrom]) AS Early, IF(m.VoucherType = 'SALES', 1, -1) AS Sign, m.GrandTotal AS Total,
          m.CashAmt + m.BankAmt AS Paid, IF(m.VoucherType = 'SALES', 1, -1) * m.CreditAmt AS Credit
        FROM tblInvTransactionMaster m
        WHERE m.BranchID = [@BranchCode] AND m.SalesManID > 0 AND m.VoucherType IN ('SALES', 'SALES_RETURN')
          AND m.TransactionDate < DATE([@DateTo]) + INTERVAL 1 DAY) v
    JOIN tblEmployee e ON e.EmployeeID = v.SalesManID
  GROUP BY e.EmployeeID
  ORDER BY e.EmployeeName;
END//

-- The same report route-wise (the window's default).
CREATE PROCEDURE SP_GetRouteWiseSalesmanWiseSalesAndCollectionAnalysisReport([@BranchCode] bigint, [@DateFrom] datetime, [@DateTo] datetime)
BEGIN
  CALL SP_GetSalesmanWiseSalesAndCollectionAnalysisReport([@BranchCode], [@DateFrom], [@DateTo]);
END//

-- Sales-Reports > Job Tracking Report > Only Jobtarck (frmJobTrackingReports): the branch's sales invoices given to an
-- employee in job tracking (frmJobTracking), those not yet delivered (table 0, Assigned) and those delivered (table 1).
CREATE PROCEDURE PaJobTracker([@BranchId] bigint)
BEGIN
  SELECT j.ID, e.EmployeeName AS Employee, j.InvoiceNumber, IFNULL(NULLIF(m.PartyName, ''), l.LedgerName) AS Party,
    j.InvoiceAmount AS Amount, j.AssignedOn
  FROM tblJobTracking j JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = j.InvTransactionMasterID
    LEFT JOIN tblEmployee e ON e.EmployeeID = j.EmployeeID LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE j.BranchID = [@BranchId] AND NOT j.IsDelivered ORDER BY j.AssignedOn, j.ID;
  SELECT j.ID, e.EmployeeName AS Employee, j.InvoiceNumber, IFNULL(NULLIF(m.PartyName, ''), l.LedgerName) AS Party,
    j.InvoiceAmount AS Amount, j.AssignedOn, j.DeliveredOn
  FROM tblJobTracking j JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = j.InvTransactionMasterID
    LEFT JOIN tblEmployee e ON e.EmployeeID = j.EmployeeID LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE j.BranchID = [@BranchId] AND j.IsDelivered ORDER BY j.DeliveredOn, j.ID;
END//

-- Hotel Reports > Daily Summary Report (DSR2: the pivot frmDailySummaryReports, report of "Sih", the sales): the period's
-- sales lines per product and day, with the week of the month (WeekDays) and the day's name (WeekDay), the quantity and
-- the amount, and the branch, product group (CategoryGroupName), category, month and year to filter by.
CREATE PROCEDURE USP_DailySummaryReport([@BranchID] bigint, [@DateFrom] datetime, [@DateTo] datetime)
BEGIN
  SELECT MONTHNAME(m.TransactionDate) AS Month, YEAR(m.TransactionDate) AS Year, MAX(br.BranchName) AS BranchName,
    MAX(IFNULL(g.GroupName, '')) AS CategoryGroupName, MAX(IFNULL(c.ProductCategoryName, '')) AS CategoryName, 'S' AS RS_P,
    m.VoucherType AS TrnType, DATE(m.TransactionDate) AS TrnDate, CONCAT('Week ', FLOOR((DAY(m.TransactionDate) - 1) / 7) + 1) AS WeekDays,
    DATE_FORMAT(m.TransactionDate, '%d-%m-%Y') AS DistinctTrnDate, SUM(d.Quantity) AS Qty, SUM(d.NetAmount) AS Amount,
    p.ProductName, MONTHNAME(m.TransactionDate) AS MONTH1, YEAR(m.TransactionDate) AS Year1, DAYNAME(m.TransactionDate) AS WeekDay
  FROM tblInvTransactionDetails d
    JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
    JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
    JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblProductGroup g ON g.ProductGroupID = p.ProductGroupID
    LEFT JOIN tblProductCategory c ON c.ProductCategoryID = p.ProductCategoryID
    LEFT JOIN tblBranch br ON br.BranchID = m.BranchID
  WHERE m.BranchID = [@BranchID] AND m.VoucherType = 'SALES'
    AND m.TransactionDate >= DATE([@DateFrom]) AND m.TransactionDate < DATE([@DateTo]) + INTERVAL 1 DAY
  GROUP BY p.ProductID, DATE(m.TransactionDate), m.VoucherType
  ORDER BY TrnDate, p.ProductName;
END//

-- ITEMS USED FOR SERVICES (frmItemsUsedForServiceDialog): its service list, the active products of item type Service.
CREATE PROCEDURE INV_GETSERVICEPRODUCT([@BRANCHID] bigint)
BEGIN
  SELECT ProductID, ProductName FROM tblProducts WHERE ItemType = 'Service' AND IsActive ORDER BY ProductName;
END//

-- Hotel Reports > Daily Summary Report (DSR) > Product Wise Sales Summary (IxdeNex.Reports.HotelReports): each product
-- sold in the period (dates inclusive) with its quantity and amount.
CREATE PROCEDURE uspHOTGetProductwiseSalesSummary([@Branchid] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  SELECT p.ProductCode AS Code, p.ProductName AS Item, SUM(d.Quantity) AS Qty, SUM(d.NetAmount) AS Amount
  FROM tblInvTransactionDetails d
    JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
    JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
    JOIN tblProducts p ON p.ProductID = b.ProductID
  WHERE m.BranchID = [@Branchid] AND m.VoucherType = 'SALES'
    AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
  GROUP BY p.ProductID
  ORDER BY p.ProductName;
END//

-- ADVANCED REPORTS > UNSOLD PRODUCTS (frmUnsoldProducts): the products brought in (purchases and other inward lines)
-- between FromDate and ToDate that sold nothing between FromDateSales and ToDateSales, with their stock in the branch
-- now (Qty), their last sale ever (Last Sales), their last supplier and their category.
CREATE PROCEDURE Rpt_UnSoldProducts([BranchID] bigint, [FromDate] datetime, [ToDate] datetime, [FromDateSales] datetime,
  [ToDateSales] datetime)
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY p.ProductName) AS "#", p.ProductName AS [Product], IFNULL(u.UnitName, '') AS [Unit],
    (SELECT IFNULL(SUM(b.OpeningStock), 0) FROM tblProductBatches b WHERE b.ProductID = p.ProductID AND b.BranchID = [BranchID])
      + (SELECT IFNULL(SUM(d.InwardsQty - d.OutwardsQty), 0) FROM tblInvTransactionDetails d
         JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID WHERE b.ProductID = p.ProductID AND d.BranchID = [BranchID]) AS [Qty],
    IFNULL((SELECT DATE_FORMAT(MAX(m.TransactionDate), '%d/%m/%Y') FROM tblInvTransactionDetails d
            JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
            JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
            WHERE b.ProductID = p.ProductID AND m.BranchID = [BranchID] AND m.VoucherType = 'SALES'), '') AS [Last Sales],
    IFNULL((SELECT l.LedgerName FROM tblInvTransactionDetails d
            JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
            JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
            JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
            WHERE b.ProductID = p.ProductID AND m.BranchID = [BranchID] AND m.VoucherType = 'PURCHASE'
            ORDER BY m.TransactionDate DESC, m.InvTransactionMasterID DESC LIMIT 1), '') AS [Supplier],
    IFNULL(c.ProductCategoryName, '') AS [Category]
  FROM tblProducts p
    LEFT JOIN tblUnit u ON u.UnitID = p.UnitID
    LEFT JOIN tblProductCategory c ON c.ProductCategoryID = p.ProductCategoryID
  WHERE EXISTS (SELECT 1 FROM tblInvTransactionDetails d
                  JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
                  JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
                WHERE b.ProductID = p.ProductID AND m.BranchID = [BranchID] AND d.InwardsQty > 0
                  AND m.TransactionDate >= DATE([FromDate]) AND m.TransactionDate < DATE([ToDate]) + INTERVAL 1 DAY)
    AND NOT EXISTS (SELECT 1 FROM tblInvTransactionDetails d
                  JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
                  JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
                WHERE b.ProductID = p.ProductID AND m.BranchID = [BranchID] AND m.VoucherType = 'SALES'
                  AND m.TransactionDate >= DATE([FromDateSales]) AND m.TransactionDate < DATE([ToDateSales]) + INTERVAL 1 DAY)
  ORDER BY p.ProductName;
END//

-- Sales-Reports > Pending Order Report (frmPendingSOReport): the branch's orders of the type (SO) in the period, of the
-- party unless -1, that no sales invoice names as its order number (txtOrderNo of the invoice window); a row per line
-- with its quantity, amount and profit (amount less the batch's purchase rate).
CREATE PROCEDURE spPendingStockReport([@intBranchID] bigint, [@intPartyID] bigint, [@strVoucherType] varchar(50),
  [@dtFrom] datetime, [@dtTo] datetime)
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY m.TransactionDate, m.InvTransactionMasterID, d.InvTransactionDetailID) AS SNo,
    CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS OrderNo, DATE(m.TransactionDate) AS OrderDate,
    IFNULL(NULLIF(m.PartyName, ''), l.LedgerName) AS Party, p.ProductCode AS Code, p.ProductName AS Product,
    d.Quantity AS QTY, d.NetAmount AS Amount, d.NetValue - d.Quantity * b.PurchaseRate AS Profit
  FROM tblInvTransactionMaster m
    JOIN tblInvTransactionDetails d ON d.InvTransactionMasterID = m.InvTransactionMasterID
    JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
    JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE m.BranchID = [@intBranchID] AND m.VoucherType = [@strVoucherType]
    AND (IFNULL([@intPartyID], -1) <= 0 OR m.LedgerID = [@intPartyID])
    AND m.TransactionDate >= DATE([@dtFrom]) AND m.TransactionDate < DATE([@dtTo]) + INTERVAL 1 DAY
    AND NOT EXISTS (SELECT 1 FROM tblInvTransactionMaster i WHERE i.BranchID = m.BranchID AND i.VoucherType = 'SALES'
                    AND i.OrderNumber = m.VoucherNumber)
  ORDER BY SNo;
END//

-- Sales-Reports > Itemwise Summary > BRANDWISE MODELWISE SALES (the pivot frmGroupingSalesSummaryReportQtyBased): the
-- period's sales lines per customer (rows), unit price and month (columns), with the year, month number, VAT rate,
-- product category (Category), group (SubCategory), code (SKUCode) and expiry (BestBefore) to filter by. The window's
-- two data fields are formatted as numbers: ItemCode carries the quantity sold (TotalQuantity too) and Description the
-- amount net of tax. No area, region, packing or rounding is kept (empty, 1 and 0).
CREATE PROCEDURE P21003_CustomerWiseSales_GroSalesSummaryRprtQtyBased([BRANCHID] bigint, [DateFrom] datetime, [DateTo] datetime)
BEGIN
  SELECT YEAR(m.TransactionDate) AS Yearrv, MONTH(m.TransactionDate) AS MonthNoRv, MONTHNAME(m.TransactionDate) AS MonthName,
    m.LedgerID AS CusttomerId, IFNULL(NULLIF(MAX(m.PartyName), ''), MAX(l.LedgerName)) AS CustomerName, '' AS AreaNameEn, '' AS Region,
    d.VatPercentage AS VatRate, IFNULL(MAX(c.ProductCategoryName), '') AS Category, IFNULL(MAX(g.GroupName), '') AS SubCategory,
    p.ProductCode AS SKUCode, MAX(b.ExpiryDate) AS BestBefore, d.UnitPrice, SUM(d.Quantity) AS TotalQuantity,
    SUM(d.Quantity) AS ItemCode, SUM(d.NetAmount - d.TotalVatAmount) AS Description, 1 AS PackingQty, 0 AS MUnit, 0 AS RoundID
  FROM tblInvTransactionDetails d
    JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
    JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
    JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblProductGroup g ON g.ProductGroupID = p.ProductGroupID
    LEFT JOIN tblProductCategory c ON c.ProductCategoryID = p.ProductCategoryID
    LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE m.BranchID = [BRANCHID] AND m.VoucherType = 'SALES'
    AND m.TransactionDate >= DATE([DateFrom]) AND m.TransactionDate < DATE([DateTo]) + INTERVAL 1 DAY
  GROUP BY m.LedgerID, p.ProductID, d.UnitPrice, d.VatPercentage, YEAR(m.TransactionDate), MONTH(m.TransactionDate), MONTHNAME(m.TransactionDate)
  ORDER BY CustomerName, p.ProductCode;
END//

DELIMITER ;
