-- Inventory reports and the dashboard: the report windows of Inventory > Reports & Analysis, the left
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
-- quantity, cost (InvestedAmount), net amount, profit and the batch's sales rate; filters of -1, 0 or '' are off.
CREATE PROCEDURE SP_ERP_ITEMWISE_INVENTORY_SUMMARY([Branch] bigint, [fromDate] datetime, [toDate] datetime, [voucherType] varchar(100),
  [groupID] bigint, [brandID] bigint, [productID] bigint, [salesRouteID] bigint, [salesmanID] bigint, [warehouseID] bigint,
  [PartyID] bigint, [SupplierID] bigint, [groupCategoryID] bigint, [sectionID] bigint, [ProductCode] varchar(50),
  [ToBranchID] bigint, [ToWarehouseID] bigint, [Location] varchar(100))
BEGIN
  SELECT IFNULL(g.GroupName, '') AS GroupName, p.ProductCode, p.ProductName, SUM(d.Quantity) AS Quantity, SUM(d.Free) AS FreeQuantity,
    IF(SUM(d.Quantity) <> 0, SUM(d.NetAmount) / SUM(d.Quantity), 0) AS AspRate, CAST(0 AS decimal(18,4)) AS Unit,
    SUM(d.CostPerItem * d.Quantity) AS InvestedAmount, SUM(d.NetAmount) AS NetAmount,
    SUM(d.NetAmount - d.TotalVatAmount - d.CostPerItem * d.Quantity) AS ProfitAmount, MAX(IFNULL(b.Barcode, '')) AS BarCode,
    MAX(b.PurchaseRate) AS CostPrice, MAX(b.SalesRate) AS SalesRate, MAX(b.PurchaseRate) AS LandedRate,
    MAX(br.BranchName) AS BranchName, MAX(IFNULL(b.Location, '')) AS LocationName, '' AS SectionName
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
               FROM (SELECT ob.ProductBatchID, ob.OpeningStock AS Qty FROM tblProductBatches ob WHERE ob.BranchID = [BranchID]
                     UNION ALL
                     SELECT sd.ProductBatchID, sd.InwardsQty - sd.OutwardsQty FROM tblInvTransactionDetails sd WHERE sd.BranchID = [BranchID]) s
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

-- Charts (GRAPHICAL REPORT)

-- The monthly income/expense chart (GRAPHICAL REPORT > INCOME/EXPENSE: frmChartView.loadIEChart): per month of the
-- period with postings, the income (TotalAmount: credits less debits of the ledgers of income groups, nature I) and the
-- expenses (TotalAmountOut: debits less credits of the ledgers of expense groups, nature E), from the saved accounting
-- vouchers' lines; each row names the window's code for this chart (Charts.CheckBox.JournalVoucherCC) in VoucherType,
-- which it labels the months by. A branch of -1 takes every branch.
CREATE PROCEDURE spChartViewIE([@BranchID] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  SELECT 'JOURNAL' AS VoucherType, DATE_FORMAT(MIN(m.TransactionDate), '%b-%Y') AS YearMonth,
    CAST(SUM(IF(g.Nature = 'I', d.Credit - d.Debit, 0)) AS decimal(18,4)) AS TotalAmount,
    CAST(SUM(IF(g.Nature = 'E', d.Debit - d.Credit, 0)) AS decimal(18,4)) AS TotalAmountOut
  FROM tblAccTransactionDetails d
    JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
    JOIN AccGroups g ON g.AccGroupID = l.AccGroupID
  WHERE (IFNULL([@BranchID], -1) = -1 OR d.BranchID = [@BranchID]) AND g.Nature IN ('I', 'E')
    AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
  GROUP BY DATE_FORMAT(m.TransactionDate, '%Y%m')
  ORDER BY DATE_FORMAT(m.TransactionDate, '%Y%m');
END//

DELIMITER ;

-- Party, branch transfer, product summary, VAT reports
DELIMITER //

-- Sales-Reports > Party Wise Sales Report and Purchase-Reports > Party Wise Purchase (frmPartyWiseSummaryReportDialog's
-- Show: frmGroupingPartySalesSummaryReportValueBased, "S" for sales, "P" for purchases): a row per party with invoices of
-- the period, its code and name, the invoices' total (lgPartyType, which the window totals), quantity, VAT, bill
-- discounts (lcCashDiscount), the lines' extra expenses (lcFreightCharges), the total less VAT (netamount), the returns
-- of the period (lcReturnAmount) and the invoices less the returns (lcNetSales). The vouchers keep no service tax,
-- transport, overhead or other charges (0).
CREATE PROCEDURE GroupingValuePartyWiseSummaryInfo([@CompCode] bigint, [@FromDate] datetime, [@ToDate] datetime, [@VoucherType] varchar(100))
BEGIN
  DECLARE vInvoice varchar(50) DEFAULT IF(UPPER(IFNULL([@VoucherType], '')) IN ('P', 'PURCHASE', 'PURCHASEINVOICE', 'PI'), 'PURCHASE', 'SALES');
  DECLARE vReturn varchar(50) DEFAULT IF(vInvoice = 'PURCHASE', 'PURCHASE RETURN', 'SALES_RETURN');
  SELECT IFNULL(MAX(l.LedgerCode), '') AS lgPartyCode, IFNULL(MAX(l.LedgerName), MAX(m.PartyName)) AS lgPartyName,
    SUM(IF(m.VoucherType = vInvoice, m.GrandTotal, 0)) AS lgPartyType, SUM(IF(m.VoucherType = vInvoice, IFNULL(q.Qty, 0), 0)) AS tqty,
    SUM(IF(m.VoucherType = vInvoice, m.VatAmount, 0)) AS lcVATAmount, CAST(0 AS decimal(18,4)) AS lcServTaxAmount,
    CAST(0 AS decimal(18,4)) AS lcField4Amount, CAST(0 AS decimal(18,4)) AS lcField5Amount, CAST(0 AS decimal(18,4)) AS lcTransportCharges,
    CAST(0 AS decimal(18,4)) AS lcOverheadAmount, SUM(IF(m.VoucherType = vInvoice, m.BillDiscount, 0)) AS lcCashDiscount,
    CAST(0 AS decimal(18,4)) AS lcTax1ChargesAmount, CAST(0 AS decimal(18,4)) AS lcTax2ChargesAmount,
    SUM(IF(m.VoucherType = vInvoice, IFNULL(q.Expense, 0), 0)) AS lcFreightCharges,
    SUM(IF(m.VoucherType = vInvoice, m.GrandTotal - m.VatAmount, 0)) AS netamount,
    SUM(IF(m.VoucherType = vReturn, m.GrandTotal, 0)) AS lcReturnAmount,
    SUM(IF(m.VoucherType = vInvoice, m.GrandTotal, -m.GrandTotal)) AS lcNetSales
  FROM tblInvTransactionMaster m
    LEFT JOIN (SELECT d.InvTransactionMasterID, SUM(d.Quantity) AS Qty, SUM(d.AdditionalExpense) AS Expense
               FROM tblInvTransactionDetails d GROUP BY d.InvTransactionMasterID) q ON q.InvTransactionMasterID = m.InvTransactionMasterID
    LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE m.BranchID = [@CompCode] AND m.VoucherType IN (vInvoice, vReturn)
    AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
  GROUP BY m.LedgerID
  HAVING SUM(IF(m.VoucherType = vInvoice, 1, 0)) > 0
  ORDER BY lgPartyName;
END//

-- Sales-Reports > Party Month Wise Summary ("S") and Purchase-Reports > MONTHWISE PARTY SUMMARY ("P") (the pivot
-- DevExpressReports.frmGroupingPartySalesSummaryReportValueBased): a row per party and day of the period's invoices
-- ("S" or "SLS" sales, else purchases) with the party (GroupID, GroupName, its account group in GroupType), the branch,
-- the number of bills, their cash and credit amounts (a bill is on credit when saved as CREDIT or with a credit amount)
-- and total, and the year, month number (Month) and month name (StringDate) the pivot's columns take.
CREATE PROCEDURE spINV_Report_GroupingPartySalesSummaryData([@BranchId] bigint, [@param2] datetime, [@param3] datetime, [@param4] varchar(100))
BEGIN
  DECLARE vInvoice varchar(50) DEFAULT IF(UPPER(IFNULL([@param4], '')) IN ('S', 'SLS'), 'SALES', 'PURCHASE');
  SELECT DATE(m.TransactionDate) AS Date, m.LedgerID AS GroupID, IFNULL(MAX(l.LedgerName), MAX(m.PartyName)) AS GroupName,
    m.BranchID AS BranchID, MAX(br.BranchName) AS BranchName, IFNULL(MAX(g.AccountGroupName), '') AS GroupType,
    SUM(IF(UPPER(IFNULL(m.CashOrCredit, '')) = 'CREDIT' OR m.CreditAmt > 0, m.GrandTotal, 0)) AS [Credit Amt.],
    SUM(IF(UPPER(IFNULL(m.CashOrCredit, '')) = 'CREDIT' OR m.CreditAmt > 0, 0, m.GrandTotal)) AS [Cash Amt.],
    COUNT(*) AS [Bill Qty.], SUM(m.GrandTotal) AS [Total Amt.],
    YEAR(m.TransactionDate) AS Year, MONTH(m.TransactionDate) AS Month, MONTHNAME(m.TransactionDate) AS StringDate
  FROM tblInvTransactionMaster m
    LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
    LEFT JOIN AccGroups g ON g.AccGroupID = l.AccGroupID
    LEFT JOIN tblBranch br ON br.BranchID = m.BranchID
  WHERE m.BranchID = [@BranchId] AND m.VoucherType = vInvoice
    AND m.TransactionDate >= DATE([@param2]) AND m.TransactionDate < DATE([@param3]) + INTERVAL 1 DAY
  GROUP BY DATE(m.TransactionDate), m.LedgerID, m.BranchID
  ORDER BY Date, GroupName;
END//

-- The other branch of a branch transfer: a transfer out (BTO) names the branch it goes to in RefBranchID; a transfer in
-- (BTI) comes from the branch of the transfer out it names (RefInvTransactionMasterID), else from its RefBranchID.
CREATE FUNCTION fnInvRptTransferBranch(pType varchar(50), pRefBranch bigint, pRefMaster bigint) RETURNS bigint READS SQL DATA
BEGIN
  RETURN IF(pType = 'BTI', IFNULL((SELECT o.BranchID FROM tblInvTransactionMaster o WHERE o.InvTransactionMasterID = pRefMaster), pRefBranch), pRefBranch);
END//

-- STOCK JOURNALS > BRANCH TRANSFER OUT / IN (frmBranchTransferDlg's Show: frmBranchTransferReport, VType BTO or BTI): the
-- lines of the branch's transfers of the type in the period, by the other branch (ToBranch: where a transfer out went,
-- where a transfer in came from; @ToBranchID of -1 takes all), with the voucher (VNo), the other side's voucher number
-- (InvNo: the transfer in that received a transfer out, the transfer out a transfer in received), the product, its unit
-- (Size), quantity, purchase rate (PRate), the line's amount, its barcodes (BarCode: the automatic one, EAN the product's
-- own) and code (ShortCode). The window groups by ToBranch, so the rows come sorted by it.
CREATE PROCEDURE sp_rep_Branch_Transfer([@DateFrom] datetime, [@DateTo] datetime, [@BranchID] bigint, [@VType] varchar(20), [@ToBranchID] bigint)
BEGIN
  SELECT IFNULL(ob.BranchName, CONCAT('BRANCH ', t.OtherBranch)) AS ToBranch, DATE(t.TransactionDate) AS InvDate,
    CONCAT(IFNULL(t.VoucherPrefix, ''), t.VoucherNumber) AS VNo,
    IFNULL((SELECT CONCAT(IFNULL(r.VoucherPrefix, ''), r.VoucherNumber) FROM tblInvTransactionMaster r
            WHERE (t.VoucherType = 'BTO' AND r.RefInvTransactionMasterID = t.InvTransactionMasterID)
               OR (t.VoucherType = 'BTI' AND r.InvTransactionMasterID = t.RefInvTransactionMasterID) LIMIT 1), '') AS InvNo,
    IFNULL(NULLIF(d.ProductDescription, ''), p.ProductName) AS ItemDescription, IFNULL(u.UnitName, '') AS Size, d.Quantity AS Qty,
    b.PurchaseRate AS PRate, d.NetAmount AS Amount, IFNULL(b.AutoBarcode, '') AS BarCode, p.ProductCode AS ShortCode, IFNULL(b.Barcode, '') AS EAN,
    t.InvTransactionMasterID AS InvoiceID
  FROM (SELECT m.*, fnInvRptTransferBranch(m.VoucherType, m.RefBranchID, m.RefInvTransactionMasterID) AS OtherBranch
        FROM tblInvTransactionMaster m
        WHERE m.BranchID = [@BranchID] AND m.VoucherType = [@VType]
          AND m.TransactionDate >= DATE([@DateFrom]) AND m.TransactionDate < DATE([@DateTo]) + INTERVAL 1 DAY) t
    JOIN tblInvTransactionDetails d ON d.InvTransactionMasterID = t.InvTransactionMasterID
    JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
    JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblUnit u ON u.UnitID = d.UnitID
    LEFT JOIN tblBranch ob ON ob.BranchID = t.OtherBranch
  WHERE IFNULL([@ToBranchID], -1) <= 0 OR t.OtherBranch = [@ToBranchID]
  ORDER BY ToBranch, t.TransactionDate, t.InvTransactionMasterID, d.InvTransactionDetailID;
END//

-- STOCK JOURNALS > BRANCH TRANSFER TRANSIT ("T": the branch's transfers out not yet received) and BRANCH TRANSFER IN
-- PENDING ("I": the other branches' transfers out to this branch not yet received) (frmBranchTransferSummaryReport): each
-- transfer out of the period that no voucher of the receiving side names (RefInvTransactionMasterID), with the other
-- branch (Branch; @ToBranchId of -1 takes all), its number, date and amount.
CREATE PROCEDURE cb_BranchTransferSummaryReport([@BranchId] bigint, [@DateFrom] datetime, [@DateTo] datetime, [@VoucherType] varchar(20),
  [@ToBranchId] bigint)
BEGIN
  SELECT IFNULL(ob.BranchName, CONCAT('BRANCH ', IF([@VoucherType] = 'I', m.BranchID, m.RefBranchID))) AS Branch,
    CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS VoucherNo,
    DATE(m.TransactionDate) AS Date, m.GrandTotal AS Amount
  FROM tblInvTransactionMaster m
    LEFT JOIN tblBranch ob ON ob.BranchID = IF([@VoucherType] = 'I', m.BranchID, m.RefBranchID)
  WHERE m.VoucherType = 'BTO'
    AND IF([@VoucherType] = 'I', m.RefBranchID, m.BranchID) = [@BranchId]
    AND (IFNULL([@ToBranchId], -1) <= 0 OR IF([@VoucherType] = 'I', m.BranchID, m.RefBranchID) = [@ToBranchId])
    AND m.TransactionDate >= DATE([@DateFrom]) AND m.TransactionDate < DATE([@DateTo]) + INTERVAL 1 DAY
    AND NOT EXISTS (SELECT 1 FROM tblInvTransactionMaster r WHERE r.RefInvTransactionMasterID = m.InvTransactionMasterID)
  ORDER BY Branch, m.TransactionDate, m.VoucherNumber;
END//

-- PRODUCT SUMMARY (frmProductSummaryRpt's Show, Products.LoadProductInfoByProductID): the product's details (table 0) and
-- its batches of the branch (table 1; only @ProductBatchID when above 0) with their rates and stock (the opening stock
-- and tblStock, in @WarehouseID unless -1).
CREATE PROCEDURE BriterelERP_Products_Select_ProductList_SearchByID([@ProductID] bigint, [@BranchID] bigint, [@WarehouseID] bigint,
  [@ProductBatchID] bigint)
BEGIN
  SELECT p.ProductID, p.ProductCode AS Code, p.ProductName AS Name, IFNULL(g.GroupName, '') AS [Group],
    IFNULL(c.ProductCategoryName, '') AS Category, IFNULL(u.UnitName, '') AS Unit, IFNULL(tc.TaxCategoryName, '') AS TaxCategory,
    p.TaxPerc AS [Tax %], IFNULL(p.ItemType, '') AS ItemType, p.ReOrderLevel, p.IsActive
  FROM tblProducts p
    LEFT JOIN tblProductGroup g ON g.ProductGroupID = p.ProductGroupID
    LEFT JOIN tblProductCategory c ON c.ProductCategoryID = p.ProductCategoryID
    LEFT JOIN tblUnit u ON u.UnitID = p.UnitID
    LEFT JOIN tblTaxCategory tc ON tc.TaxCategoryID = p.TaxCategoryID
  WHERE p.ProductID = [@ProductID];
  SELECT b.ProductBatchID, IFNULL(b.Barcode, '') AS Barcode, IFNULL(b.BatchNo, '') AS BatchNo, b.PurchaseRate, b.SalesRate, b.MRP,
    b.ExpiryDate,
    IF(IFNULL([@WarehouseID], -1) <= 0 OR [@WarehouseID] = 1, b.OpeningStock, 0)
      + IFNULL((SELECT SUM(s.Quantity) FROM tblStock s WHERE s.ProductBatchID = b.ProductBatchID AND s.BranchID = [@BranchID]
                  AND (IFNULL([@WarehouseID], -1) <= 0 OR s.WarehouseID = [@WarehouseID])), 0) AS Stock
  FROM tblProductBatches b
  WHERE b.ProductID = [@ProductID] AND b.BranchID = [@BranchID] AND (IFNULL([@ProductBatchID], 0) <= 0 OR b.ProductBatchID = [@ProductBatchID])
  ORDER BY b.ProductBatchID;
END//

-- PRODUCT SUMMARY's voucher tabs (SP_RPT_InventoryTranDetails): the lines of the product (or, batch-wise, of the batch)
-- of the branch, year and period of the tab's type (PURCHASE, PE, SALES, SALES_RETURN, PURCHASE RETURN, PO, SO, DAMAGE,
-- EXC, SHT; OPENING STOCK adds the batches' opening stock; JOURNAL takes the lines of every other voucher type), in
-- @WarehouseID unless -1: the voucher, party, reference (the supplier's invoice or the order number), the line's cost
-- (its cost per item times the quantity), rate, quantity and free, what later vouchers took from it (ReturnQty) and,
-- for orders and estimates, what is left to take (PendingQty).
CREATE PROCEDURE SP_RPT_InventoryTranDetails([@ProductID] bigint, [@ProductBatchID] bigint, [@BranchID] bigint, [@VoucherType] varchar(50),
  [@FinancialYearID] bigint, [@FromDate] datetime, [@ToDate] datetime, [@WarehouseID] bigint)
BEGIN
  SELECT r.Date, r.[Invoice No], r.PartyName, r.[Ref No], r.LedgerName, r.ProdName, r.BatchCode, r.Cost, r.Rate, r.Qty, r.FreeQty,
    r.ReturnQty, r.PendingQty
  FROM (
    SELECT 0 AS SortKey, DATE(m.TransactionDate) AS Date, CONCAT(IFNULL(m.VoucherPrefix, ''), ' ', m.VoucherNumber) AS [Invoice No],
      IFNULL(NULLIF(m.PartyName, ''), IFNULL(l.LedgerName, '')) AS PartyName,
      IFNULL(NULLIF(m.PurchaseInvoiceNumber, ''), IF(m.OrderNumber > 0, CAST(m.OrderNumber AS char), '')) AS [Ref No],
      IFNULL(l.LedgerName, '') AS LedgerName, p.ProductName AS ProdName, IFNULL(NULLIF(b.BatchNo, ''), IFNULL(b.Barcode, '')) AS BatchCode,
      d.CostPerItem * d.Quantity AS Cost, d.UnitPrice AS Rate, d.Quantity AS Qty, d.Free AS FreeQty,
      IF(m.VoucherType IN ('PO', 'SO', 'PE'), 0, d.AdjQty) AS ReturnQty,
      IF(m.VoucherType IN ('PO', 'SO', 'PE'), d.Quantity - d.AdjQty, 0) AS PendingQty, m.TransactionDate AS SortDate, d.InvTransactionDetailID AS LineID
    FROM tblInvTransactionDetails d
      JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
      JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
      JOIN tblProducts p ON p.ProductID = b.ProductID
      LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
    WHERE m.BranchID = [@BranchID]
      AND (IF(IFNULL([@ProductBatchID], 0) > 0, d.ProductBatchID = [@ProductBatchID], b.ProductID = [@ProductID]))
      AND (IFNULL([@FinancialYearID], 0) <= 0 OR m.FinancialYearID = [@FinancialYearID])
      AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
      AND (IFNULL([@WarehouseID], -1) <= 0 OR d.WarehouseID = [@WarehouseID])
      AND IF([@VoucherType] = 'JOURNAL',
             m.VoucherType NOT IN ('PURCHASE', 'PE', 'SALES', 'SALES_RETURN', 'PURCHASE RETURN', 'PO', 'SO', 'DAMAGE', 'EXC', 'SHT', 'OPENING STOCK'),
             m.VoucherType = [@VoucherType])
    UNION ALL
    SELECT -1, NULL, 'OPENING STOCK', '', '', '', p.ProductName, IFNULL(NULLIF(b.BatchNo, ''), IFNULL(b.Barcode, '')),
      b.PurchaseRate * b.OpeningStock, b.PurchaseRate, b.OpeningStock, 0, 0, 0, NULL, b.ProductBatchID
    FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID
    WHERE [@VoucherType] = 'OPENING STOCK' AND b.OpeningStock <> 0 AND b.BranchID = [@BranchID]
      AND (IF(IFNULL([@ProductBatchID], 0) > 0, b.ProductBatchID = [@ProductBatchID], b.ProductID = [@ProductID]))
      AND IFNULL([@WarehouseID], -1) IN (-1, 0, 1)) r
  ORDER BY r.SortKey, r.SortDate, r.LineID;
END//

-- PRODUCT SUMMARY's Stock Ledger tab (SP_RPT_InventoryStockLedgerReport): the batch's stock before the period (its opening
-- stock and the earlier lines), then each line of the period in @WarehouseID unless -1, its quantity in the column of its
-- kind (purchases, purchase returns, sales, sales returns, damage, excess, shortage, other in and out) and the running
-- balance.
CREATE PROCEDURE SP_RPT_InventoryStockLedgerReport([@BranchID] bigint, [@FromDate] datetime, [@ToDate] datetime, [@ProductBatchID] bigint,
  [@WarehouseID] bigint)
BEGIN
  SELECT r.TranType, r.TranNo, r.Date, r.BatchCode, r.[Ref No], r.ProdName, r.Opening, r.[Pur.Qty], r.[Pur.Ret.Qty], r.[Sales Qty],
    r.[Sls.Ret.Qty], r.Damage, r.Excess, r.Shortage, r.[Other In], r.[Other Out],
    SUM(r.Opening + r.[Pur.Qty] - r.[Pur.Ret.Qty] - r.[Sales Qty] + r.[Sls.Ret.Qty] - r.Damage + r.Excess - r.Shortage + r.[Other In] - r.[Other Out])
      OVER (ORDER BY r.SortKey, r.Date, r.LineID) AS Balance
  FROM (
    SELECT 0 AS SortKey, 0 AS LineID, 'OPENING' AS TranType, '' AS TranNo, DATE([@FromDate]) AS Date,
      IFNULL(NULLIF(MAX(b.BatchNo), ''), IFNULL(MAX(b.Barcode), '')) AS BatchCode, '' AS [Ref No], IFNULL(MAX(p.ProductName), '') AS ProdName,
      IF(IFNULL([@WarehouseID], -1) IN (-1, 0, 1), IFNULL(MAX(b.OpeningStock), 0), 0)
        + IFNULL((SELECT SUM(d.InwardsQty - d.OutwardsQty) FROM tblInvTransactionDetails d
                    JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
                  WHERE d.ProductBatchID = [@ProductBatchID] AND d.BranchID = [@BranchID] AND m.TransactionDate < DATE([@FromDate])
                    AND (IFNULL([@WarehouseID], -1) <= 0 OR d.WarehouseID = [@WarehouseID])), 0) AS Opening,
      0 AS [Pur.Qty], 0 AS [Pur.Ret.Qty], 0 AS [Sales Qty], 0 AS [Sls.Ret.Qty], 0 AS Damage, 0 AS Excess, 0 AS Shortage,
      0 AS [Other In], 0 AS [Other Out]
    FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID
    WHERE b.ProductBatchID = [@ProductBatchID]
    UNION ALL
    SELECT 1, d.InvTransactionDetailID, m.VoucherType, CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber), DATE(m.TransactionDate),
      IFNULL(NULLIF(b.BatchNo, ''), IFNULL(b.Barcode, '')), IFNULL(NULLIF(m.PurchaseInvoiceNumber, ''), ''), p.ProductName, 0,
      IF(m.VoucherType = 'PURCHASE', d.InwardsQty - d.OutwardsQty, 0),
      IF(m.VoucherType = 'PURCHASE RETURN', d.OutwardsQty - d.InwardsQty, 0),
      IF(m.VoucherType = 'SALES', d.OutwardsQty - d.InwardsQty, 0),
      IF(m.VoucherType = 'SALES_RETURN', d.InwardsQty - d.OutwardsQty, 0),
      IF(m.VoucherType = 'DAMAGE', d.OutwardsQty - d.InwardsQty, 0),
      IF(m.VoucherType = 'EXC', d.InwardsQty - d.OutwardsQty, 0),
      IF(m.VoucherType = 'SHT', d.OutwardsQty - d.InwardsQty, 0),
      IF(m.VoucherType IN ('PURCHASE', 'PURCHASE RETURN', 'SALES', 'SALES_RETURN', 'DAMAGE', 'EXC', 'SHT'), 0, d.InwardsQty),
      IF(m.VoucherType IN ('PURCHASE', 'PURCHASE RETURN', 'SALES', 'SALES_RETURN', 'DAMAGE', 'EXC', 'SHT'), 0, d.OutwardsQty)
    FROM tblInvTransactionDetails d
      JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
      JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
      JOIN tblProducts p ON p.ProductID = b.ProductID
    WHERE d.ProductBatchID = [@ProductBatchID] AND d.BranchID = [@BranchID] AND (d.InwardsQty <> 0 OR d.OutwardsQty <> 0)
      AND (IFNULL([@WarehouseID], -1) <= 0 OR d.WarehouseID = [@WarehouseID])
      AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY) r
  ORDER BY r.SortKey, r.Date, r.LineID;
END//

-- TAX REPORTS > PURCHASE VAT TRANSACTION SUMMARY REPORT (frmVATTransactionSummaryReportDialog's Show:
-- frmVATTransactionSummaryReport): a row per voucher and tax category of the period, purchases for input tax (@IsInput)
-- else sales, with their returns too when @Return (their amounts negative); filters of -1 (@VATPercentage, the line's
-- rate; @TaxcategoryID, the product's) or '' (@Type, the voucher form) are off. Invoice No is "type form" and Voucher No
-- "prefix number", which a double click opens the voucher by; CashCustomerName is the name on a cash bill; Local/Non
-- Local tells inter-state (IGST) lines; Invoice
-- Amount and VAT are the lines' amount with tax and their tax. Num is text: the window writes "Grand Total :" there.
CREATE PROCEDURE rptVATTransactionSummaryReport([@FromDate] datetime, [@ToDate] datetime, [@VATPercentage] decimal(9,4), [@BranchID] bigint,
  [@IsInput] boolean, [@Type] varchar(100), [@TaxcategoryID] bigint, [@Return] boolean)
BEGIN
  DECLARE vInvoice varchar(50) DEFAULT IF([@IsInput], 'PURCHASE', 'SALES');
  DECLARE vReturn varchar(50) DEFAULT IF([@IsInput], 'PURCHASE RETURN', 'SALES_RETURN');
  SELECT CAST(ROW_NUMBER() OVER (ORDER BY MIN(m.TransactionDate), m.InvTransactionMasterID, MIN(IFNULL(tc.TaxCategoryName, ''))) AS char) AS Num,
    DATE(MIN(m.TransactionDate)) AS Date, IFNULL(MIN(tc.TaxCategoryName), '') AS [VAT Category], IFNULL(MIN(pt.TaxNumber), '') AS [Tax No],
    IF(UPPER(IFNULL(MIN(m.CashOrCredit), '')) = 'CREDIT' OR MIN(m.CreditAmt) > 0, '', IFNULL(MIN(m.PartyName), '')) AS CashCustomerName,
    IF(SUM(d.IGST) <> 0, 'Non Local', 'Local') AS [Local/Non Local],
    IFNULL(MIN(l.LedgerName), IFNULL(MIN(m.PartyName), '')) AS Party,
    CONCAT(MIN(m.VoucherType), ' ', IFNULL(MIN(m.Form), '')) AS [Invoice No], IFNULL(MIN(m.Remarks), '') AS Particulars,
    IFNULL(MIN(m.Form), '') AS FormCode, CONCAT(IFNULL(MIN(m.VoucherPrefix), ''), ' ', MIN(m.VoucherNumber)) AS [Voucher No],
    IFNULL(MIN(us.UserName), '') AS [Posted By], IFNULL(MIN(br.BranchCode), '') AS LocationCode,
    SUM(IF(m.VoucherType = vReturn, -1, 1) * d.NetAmount) AS [Invoice Amount],
    SUM(IF(m.VoucherType = vReturn, -1, 1) * d.TotalVatAmount) AS VAT
  FROM tblInvTransactionDetails d
    JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
    JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
    JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblTaxCategory tc ON tc.TaxCategoryID = p.TaxCategoryID
    LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
    LEFT JOIN tblParty pt ON pt.LedgerID = m.LedgerID AND m.LedgerID > 0
    LEFT JOIN tblUsers us ON us.UserID = m.UserID
    LEFT JOIN tblBranch br ON br.BranchID = m.BranchID
  WHERE m.BranchID = [@BranchID]
    AND (m.VoucherType = vInvoice OR (IFNULL([@Return], FALSE) AND m.VoucherType = vReturn))
    AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
    AND (IFNULL([@VATPercentage], -1) < 0 OR d.VatPercentage = [@VATPercentage])
    AND (IFNULL([@TaxcategoryID], -1) <= 0 OR p.TaxCategoryID = [@TaxcategoryID])
    AND (IFNULL([@Type], '') = '' OR m.Form = [@Type])
  GROUP BY m.InvTransactionMasterID, p.TaxCategoryID
  ORDER BY MIN(m.TransactionDate), m.InvTransactionMasterID, MIN(IFNULL(tc.TaxCategoryName, ''));
END//

-- TAX REPORTS > VAT RETURN REPORT (FTA) (VATReturnForm's Show): the period's sales less sales returns and purchases less
-- purchase returns, amounts before tax (Total) and tax (Total_Vat), in ten tables the window reads by position. The window
-- adds up the rows above each total, so each table holds its own category and a line counts in one only: 0 the sales
-- with VAT at a rate other than 5, 12 and 15% (Total_Vat: all the sales' VAT, the one VAT cell of the sales), 1-3 those
-- at 5, 12 and 15%, 4 the zero-rated sales; 5 the purchases in none of the rows below (Total_Vat: all the purchases'
-- VAT), 6 the zero-rated purchases, 7 the exempt purchases (none is kept as exempt: 0), 8 the purchases with VAT, 9 the
-- reverse-charge purchases (none is kept as reverse charge: 0).
CREATE PROCEDURE spRptEMEATaxVATReturn([@Branch] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmpVatReturnLines;
  CREATE TEMPORARY TABLE tmpVatReturnLines AS
    SELECT IF(m.VoucherType IN ('SALES', 'SALES_RETURN'), 'S', 'P') AS Side, d.VatPercentage AS Rate,
      IF(m.VoucherType LIKE '%RETURN', -1, 1) * (d.NetAmount - d.TotalVatAmount) AS Amount,
      IF(m.VoucherType LIKE '%RETURN', -1, 1) * d.TotalVatAmount AS Vat
    FROM tblInvTransactionDetails d JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
    WHERE m.BranchID = [@Branch] AND m.VoucherType IN ('SALES', 'SALES_RETURN', 'PURCHASE', 'PURCHASE RETURN')
      AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY;
  SELECT IFNULL(SUM(IF(Rate > 0 AND Rate NOT IN (5, 12, 15), Amount, 0)), 0) AS Total, IFNULL(SUM(Vat), 0) AS Total_Vat
  FROM tmpVatReturnLines WHERE Side = 'S';
  SELECT IFNULL(SUM(Amount), 0) AS Total FROM tmpVatReturnLines WHERE Side = 'S' AND Rate = 5;
  SELECT IFNULL(SUM(Amount), 0) AS Total FROM tmpVatReturnLines WHERE Side = 'S' AND Rate = 12;
  SELECT IFNULL(SUM(Amount), 0) AS Total FROM tmpVatReturnLines WHERE Side = 'S' AND Rate = 15;
  SELECT IFNULL(SUM(Amount), 0) AS Total FROM tmpVatReturnLines WHERE Side = 'S' AND Rate = 0;
  SELECT IFNULL(SUM(IF(Rate < 0, Amount, 0)), 0) AS Total, IFNULL(SUM(Vat), 0) AS Total_Vat FROM tmpVatReturnLines WHERE Side = 'P';
  SELECT IFNULL(SUM(Amount), 0) AS Total FROM tmpVatReturnLines WHERE Side = 'P' AND Rate = 0;
  SELECT CAST(0 AS decimal(18,4)) AS Total;
  SELECT IFNULL(SUM(Amount), 0) AS Total FROM tmpVatReturnLines WHERE Side = 'P' AND Rate > 0;
  SELECT CAST(0 AS decimal(18,4)) AS Total;
  DROP TEMPORARY TABLE tmpVatReturnLines;
END//

-- Purchase-Reports > CREDIT PURCHASE SUMMARY (frmCrediPurchaseSummDialouge's Show: frmCrediPurchaseSummary): a row per
-- purchase of the period on credit (saved as CREDIT or with a credit amount), with its warehouse (clmLocType), form
-- (clmRefType), date, party, number ("prefix number"), remarks, its lines' smallest and largest quantity, quantity and
-- quantity with free (of the product when one is chosen), average rate, amount before tax (clmAmt), tax and total;
-- filters of -1 or 0 (counter, staff, product, party, warehouse) or '' (form) are off; the vouchers keep no route.
CREATE PROCEDURE stroc_CreditPurchaseSummaryReport([@BranchID] bigint, [@FromDate] datetime, [@ToDate] datetime, [@RouteID] bigint,
  [@CounterID] bigint, [@StaffID] bigint, [@ProductID] bigint, [@LedgerID] bigint, [@VchForm] varchar(100), [@Warehouse] bigint)
BEGIN
  SELECT IFNULL(w.WarehouseName, '') AS clmLocType, IFNULL(m.Form, '') AS clmRefType, DATE(m.TransactionDate) AS clmVchDate,
    IFNULL(NULLIF(m.PartyName, ''), IFNULL(l.LedgerName, '')) AS clmLedName, CONCAT(IFNULL(m.VoucherPrefix, ''), ' ', m.VoucherNumber) AS clmVchNo,
    IFNULL(m.Remarks, '') AS clmRemarks, q.MinQty AS clmMinQty, q.MaxQty AS clmMaxQty, m.LedgerID AS clmLedgerID,
    m.InvTransactionMasterID AS clmTranMasterID, q.Qty AS clmQty, q.Qty + q.Free AS clmTotQty,
    CAST(IF(q.Qty = 0, 0, q.Gross / q.Qty) AS decimal(18,4)) AS clmRate, m.GrandTotal - m.VatAmount AS clmAmt, m.VatAmount AS clmTexAmt, m.GrandTotal AS clmTotAmt,
    m.VoucherType AS clmVoucherType, m.FinancialYearID AS clmFiYear
  FROM tblInvTransactionMaster m
    JOIN (SELECT d.InvTransactionMasterID, MIN(d.Quantity) AS MinQty, MAX(d.Quantity) AS MaxQty, SUM(d.Quantity) AS Qty, SUM(d.Free) AS Free,
            SUM(d.GrossValue) AS Gross
          FROM tblInvTransactionDetails d
          WHERE IFNULL([@ProductID], -1) <= 0 OR d.ProductBatchID IN (SELECT pb.ProductBatchID FROM tblProductBatches pb WHERE pb.ProductID = [@ProductID])
          GROUP BY d.InvTransactionMasterID) q ON q.InvTransactionMasterID = m.InvTransactionMasterID
    LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
    LEFT JOIN tblWarehouse w ON w.WarehouseID = m.FromWarehouseID
  WHERE m.BranchID = [@BranchID] AND m.VoucherType = 'PURCHASE' AND (UPPER(IFNULL(m.CashOrCredit, '')) = 'CREDIT' OR m.CreditAmt > 0)
    AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
    AND (IFNULL([@CounterID], -1) <= 0 OR m.CounterID = [@CounterID])
    AND (IFNULL([@StaffID], -1) <= 0 OR m.SalesManID = [@StaffID])
    AND (IFNULL([@LedgerID], -1) <= 0 OR m.LedgerID = [@LedgerID])
    AND (IFNULL([@VchForm], '') = '' OR m.Form = [@VchForm])
    AND (IFNULL([@Warehouse], -1) <= 0 OR m.FromWarehouseID = [@Warehouse])
  ORDER BY m.TransactionDate, m.VoucherNumber;
END//

DELIMITER ;

-- Collection, day-wise, salesman, visits, daily balance, stock journal reports
DELIMITER //

-- The route of a voucher's or a ledger's party: the route its party (tblParty) is on, 0 when none.
CREATE FUNCTION fnInvRptPartyRoute(LedgerID bigint) RETURNS bigint READS SQL DATA
BEGIN
  RETURN IFNULL((SELECT MAX(SalesRouteID) FROM tblParty WHERE tblParty.LedgerID = LedgerID), 0);
END//

-- DISCOUNT REPORT > COLLECTION (frmCollectionDiscountDialog, frmCollectionDiscountReport): the branch's sales bills of the
-- period that gave a discount (the lines' and the bill's), with the taxable, tax and non-taxable parts of their lines, the
-- bill's total and discount and its remarks (Narration). The dialog's only visible filter, the sales route, comes as
-- SalemanID (-1 off: the party's route). Date is text (the window writes "Total" in it); VoucherType is "type form" and
-- BillNo "prefix number", which a double click opens the bill by.
CREATE PROCEDURE USP_Sales_rpt_CollectionDiscountReport([CompanyId] bigint, [FromDate] datetime, [ToDate] datetime, [SalemanID] bigint)
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY m.TransactionDate, m.InvTransactionMasterID) AS SNo,
    CONCAT(IFNULL(m.VoucherPrefix, ''), ' ', m.VoucherNumber) AS BillNo, DATE_FORMAT(m.TransactionDate, '%d/%m/%Y') AS [Date],
    CONCAT(m.VoucherType, ' ', IFNULL(m.Form, '')) AS VoucherType, IFNULL(NULLIF(m.PartyName, ''), l.LedgerName) AS PartyName,
    IFNULL(c.CounterName, '') AS CounterName, d.Taxable AS TaxableAmount, d.Tax AS TaxAmount, d.NonTaxable AS NonTaxableAmount,
    m.GrandTotal AS GrandAmount, m.TotalDiscount + m.BillDiscount AS TotalDiscount, IFNULL(m.Remarks, '') AS Narration
  FROM tblInvTransactionMaster m
    JOIN (SELECT InvTransactionMasterID, SUM(IF(TotalVatAmount <> 0, NetAmount - TotalVatAmount, 0)) AS Taxable,
            SUM(TotalVatAmount) AS Tax, SUM(IF(TotalVatAmount <> 0, 0, NetAmount)) AS NonTaxable
          FROM tblInvTransactionDetails GROUP BY InvTransactionMasterID) d ON d.InvTransactionMasterID = m.InvTransactionMasterID
    LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
    LEFT JOIN tblCounter c ON c.CounterID = m.CounterID
  WHERE m.BranchID = [CompanyId] AND m.VoucherType = 'SALES' AND m.TotalDiscount + m.BillDiscount <> 0
    AND m.TransactionDate >= DATE([FromDate]) AND m.TransactionDate < DATE([ToDate]) + INTERVAL 1 DAY
    AND (IFNULL([SalemanID], -1) <= 0 OR fnInvRptPartyRoute(m.LedgerID) = [SalemanID])
  ORDER BY SNo;
END//

-- DAYWISE SUMMARY WITH PROFIT (frmDaywiseSummaryProfitDialog, frmDaywiseSalesSummary): a row per day of the period with the
-- day's sales less sales returns: quantity, MRP value, amount with tax (Sales Amount), tax, amount without tax (After
-- Profit), its cost (Before Profit: the lines' cost when saved with TransactionTime, else the batches' purchase rate now),
-- Profit (the two's difference) and Profit % of the amount without tax; Other Charges: the bills' round-off less their
-- bill discount. A route of -1 takes every party.
CREATE PROCEDURE S_DaywiseSalesSummaryDetail([FROMDATE] datetime, [TODATE] datetime, [BRANCH] bigint, [ROUTEID] bigint, [TransactionTime] boolean)
BEGIN
  SELECT x.Day AS [Date], SUM(x.Qty) AS Qty, SUM(x.MRP) AS MRP, SUM(x.Sales) AS [Sales Amount], SUM(x.Net - x.Cost) AS Profit,
    SUM(x.Cost) AS [Before Profit], SUM(x.Net) AS [After Profit], SUM(x.Tax) AS [Sales Tax], SUM(x.Other) AS [Other Charges],
    CAST(IF(SUM(x.Net) = 0, 0, SUM(x.Net - x.Cost) / SUM(x.Net) * 100) AS decimal(18,2)) AS [Profit %]
  FROM (SELECT DATE(m.TransactionDate) AS Day, IF(m.VoucherType = 'SALES', 1, -1) AS Sign, 0 AS Other,
          IF(m.VoucherType = 'SALES', 1, -1) * d.Quantity AS Qty, IF(m.VoucherType = 'SALES', 1, -1) * d.MRP * d.Quantity AS MRP,
          IF(m.VoucherType = 'SALES', 1, -1) * d.NetAmount AS Sales, IF(m.VoucherType = 'SALES', 1, -1) * d.TotalVatAmount AS Tax,
          IF(m.VoucherType = 'SALES', 1, -1) * (d.NetAmount - d.TotalVatAmount) AS Net,
          IF(m.VoucherType = 'SALES', 1, -1) * d.Quantity * IF([TransactionTime], d.CostPerItem, IFNULL(b.PurchaseRate, 0)) AS Cost
        FROM tblInvTransactionDetails d
          JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
          LEFT JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
        WHERE m.BranchID = [BRANCH] AND m.VoucherType IN ('SALES', 'SALES_RETURN')
          AND m.TransactionDate >= DATE([FROMDATE]) AND m.TransactionDate < DATE([TODATE]) + INTERVAL 1 DAY
          AND (IFNULL([ROUTEID], -1) <= 0 OR fnInvRptPartyRoute(m.LedgerID) = [ROUTEID])
        UNION ALL
        SELECT DATE(m.TransactionDate), 0, IF(m.VoucherType = 'SALES', 1, -1) * (m.RoundAmount - m.BillDiscount), 0, 0, 0, 0, 0, 0
        FROM tblInvTransactionMaster m
        WHERE m.BranchID = [BRANCH] AND m.VoucherType IN ('SALES', 'SALES_RETURN')
          AND m.TransactionDate >= DATE([FROMDATE]) AND m.TransactionDate < DATE([TODATE]) + INTERVAL 1 DAY
          AND (IFNULL([ROUTEID], -1) <= 0 OR fnInvRptPartyRoute(m.LedgerID) = [ROUTEID])) x
  GROUP BY x.Day
  ORDER BY x.Day;
END//

-- The day's bills behind a row of the day-wise summary (its double click: frmDayWiseSummarywithProfit): each sales bill
-- and return of the day with its gross, discounts, tax, total (NetTotal1), cost (PurchaseCost, as the summary takes it),
-- expenses, profit (the amount without tax less the cost) and its % of that amount, and the profit it was saved with
-- (GrossProfitPermanent). VoucherNumberHelper is "type form" and SorcePrefix "prefix number", which a double click opens
-- the bill by.
CREATE PROCEDURE GetDaywisesalesProfit([Date] datetime, [BranchID] bigint, [TransactionTimeProfit] boolean)
BEGIN
  SELECT CONCAT(m.VoucherType, ' ', IFNULL(m.Form, '')) AS VoucherNumberHelper, CONCAT(IFNULL(m.VoucherPrefix, ''), ' ', m.VoucherNumber) AS SorcePrefix,
    IFNULL(m.VoucherPrefix, '') AS CurrentPrefix, m.VoucherType AS TransactionType, IFNULL(m.Form, '') AS VoucherForm,
    IFNULL(NULLIF(m.PartyName, ''), l.LedgerName) AS PartyName, x.Sign * m.TotalGross AS TotalAmount,
    x.Sign * (m.TotalDiscount + m.BillDiscount) AS TotalDiscount, x.Sign * x.Tax AS TotalVAT, x.Sign * m.GrandTotal AS NetTotal1,
    x.Sign * x.Cost AS PurchaseCost, x.Sign * x.Expense AS Expense, x.Sign * (x.Net - x.Cost) AS Profit,
    CAST(IF(x.Net = 0, 0, (x.Net - x.Cost) / x.Net * 100) AS decimal(18,2)) AS [Profit%], x.Sign * m.TotalProfit AS GrossProfitPermanent
  FROM tblInvTransactionMaster m
    JOIN (SELECT d.InvTransactionMasterID, IF(MIN(mm.VoucherType) = 'SALES', 1, -1) AS Sign, SUM(d.TotalVatAmount) AS Tax,
            SUM(d.NetAmount - d.TotalVatAmount) AS Net, SUM(d.AdditionalExpense) AS Expense,
            SUM(d.Quantity * IF([TransactionTimeProfit], d.CostPerItem, IFNULL(b.PurchaseRate, 0))) AS Cost
          FROM tblInvTransactionDetails d JOIN tblInvTransactionMaster mm ON mm.InvTransactionMasterID = d.InvTransactionMasterID
            LEFT JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
          WHERE mm.BranchID = [BranchID] AND mm.TransactionDate >= DATE([Date]) AND mm.TransactionDate < DATE([Date]) + INTERVAL 1 DAY
          GROUP BY d.InvTransactionMasterID) x ON x.InvTransactionMasterID = m.InvTransactionMasterID
    LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE m.VoucherType IN ('SALES', 'SALES_RETURN')
  ORDER BY m.TransactionDate, m.InvTransactionMasterID;
END//

-- SALESMAN INCENTIVE (frmSalesmanIncentiveReport, whose columns go by position: the salesman, then three numbers, the
-- last totalled): per salesman of the branch's sales bills of the period, the bills, their total and the incentive the
-- bills were saved with (the invoice's salesman incentive). An employee of -1 takes every salesman.
CREATE PROCEDURE spRep_GetSalesmanIncentiveReport([pBranchID] bigint, [nEmployeeId] bigint, [nFromDate] datetime, [nEndDate] datetime)
BEGIN
  SELECT e.EmployeeName AS Salesman, COUNT(*) AS Bills, SUM(m.GrandTotal) AS [Sales Amount], SUM(m.SalesManIncentive) AS Incentive
  FROM tblInvTransactionMaster m JOIN tblEmployee e ON e.EmployeeID = m.SalesManID
  WHERE m.BranchID = [pBranchID] AND m.VoucherType = 'SALES' AND m.SalesManID > 0
    AND (IFNULL([nEmployeeId], -1) <= 0 OR m.SalesManID = [nEmployeeId])
    AND m.TransactionDate >= DATE([nFromDate]) AND m.TransactionDate < DATE([nEndDate]) + INTERVAL 1 DAY
  GROUP BY e.EmployeeID, e.EmployeeName
  ORDER BY e.EmployeeName;
END//

-- ROUTEWISE SALES AND COLLECTIONS (the pivot frmRoutewiseSalesAndCollectionsReport: MonthYr and the month's name StringDate
-- in rows, Date in columns, Qty. and Sls.Amt. totalled): the period's sales bills (SALES), sales returns (SALES RETURN,
-- negative) and collections (COLLECTION: what receipts credited to a customer's ledger, not an invoice's posting), each
-- with its voucher (V.No) and its party's route.
CREATE PROCEDURE spInvReport_DayBook([BranchId] bigint, [param2] datetime, [param3] datetime)
BEGIN
  SELECT v.Particular, v.VNo AS [V.No], DATE_FORMAT(v.Day, '%b-%Y') AS MonthYr, MONTHNAME(v.Day) AS StringDate,
    IFNULL(r.RouteName, '') AS Route, v.Qty AS [Qty.], v.Amount AS [Sls.Amt.], v.Day AS [Date]
  FROM (SELECT IF(m.VoucherType = 'SALES', 'SALES', 'SALES RETURN') AS Particular, CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS VNo,
          DATE(m.TransactionDate) AS Day, m.LedgerID, IF(m.VoucherType = 'SALES', 1, -1) * d.Qty AS Qty,
          IF(m.VoucherType = 'SALES', 1, -1) * m.GrandTotal AS Amount, m.InvTransactionMasterID AS ID
        FROM tblInvTransactionMaster m
          JOIN (SELECT InvTransactionMasterID, SUM(Quantity) AS Qty FROM tblInvTransactionDetails GROUP BY InvTransactionMasterID) d
            ON d.InvTransactionMasterID = m.InvTransactionMasterID
        WHERE m.BranchID = [BranchId] AND m.VoucherType IN ('SALES', 'SALES_RETURN')
          AND m.TransactionDate >= DATE([param2]) AND m.TransactionDate < DATE([param3]) + INTERVAL 1 DAY
        UNION ALL
        SELECT 'COLLECTION', CONCAT(IFNULL(a.VoucherPrefix, ''), a.VoucherNumber), DATE(a.TransactionDate), t.LedgerID, 0, t.Credit,
          a.AccTransactionMasterID
        FROM tblAccTransactionDetails t
          JOIN tblAccTransactionMaster a ON a.AccTransactionMasterID = t.AccTransactionMasterID
          JOIN tblAccLedger l ON l.LedgerID = t.LedgerID
        WHERE a.BranchID = [BranchId] AND a.InvTransactionID = 0 AND l.AccType = 'CUSTLGRS' AND t.Credit > 0
          AND a.TransactionDate >= DATE([param2]) AND a.TransactionDate < DATE([param3]) + INTERVAL 1 DAY) v
    LEFT JOIN tblSalesRoute r ON r.SalesRouteID = fnInvRptPartyRoute(v.LedgerID)
  ORDER BY v.Day, v.Particular, v.ID;
END//

-- The customers of a branch (the ledgers of the customers' kind, CUSTLGRS) with their party's details and route, into the
-- temporary table tmpInvRptCustomers; a route of -1 or 0 takes all, else the customers on the route or on a route under it.
CREATE PROCEDURE InvRptCustomers([BranchID] bigint, [SalesRouteID] bigint)
BEGIN
  CREATE OR REPLACE TEMPORARY TABLE tmpInvRptCustomers AS
  SELECT l.LedgerID, IFNULL(NULLIF(p.PartyCode, ''), l.LedgerCode) AS Code, IFNULL(NULLIF(p.PartyName, ''), l.LedgerName) AS Name,
    IFNULL(g.AccountGroupName, '') AS GroupName, IFNULL(r.RouteName, '') AS RouteName,
    TRIM(CONCAT_WS(' ', NULLIF(p.Address1, ''), NULLIF(p.Address2, ''))) AS Address, IFNULL(NULLIF(p.MobilePhone, ''), IFNULL(p.OfficePhone, '')) AS Phone
  FROM tblAccLedger l
    LEFT JOIN tblParty p ON p.PartyID = (SELECT MAX(PartyID) FROM tblParty q WHERE q.LedgerID = l.LedgerID)
    LEFT JOIN accgroups g ON g.AccGroupID = l.AccGroupID
    LEFT JOIN tblSalesRoute r ON r.SalesRouteID = p.SalesRouteID
  WHERE l.AccType = 'CUSTLGRS' AND l.IsActive AND (l.BranchID = [BranchID] OR l.IsCommon)
    AND (IFNULL([SalesRouteID], -1) <= 0 OR r.SalesRouteID = [SalesRouteID] OR r.ParentRouteID = [SalesRouteID]);
END//

-- CUSTOMER VISIT > DAYS FROM LAST TRANSACTION (frmNoOfDaysFromLastTrans, which puts a heading row before each Group): each
-- customer of the branch (on the route unless -1) by account group, with the branch's name, address and phone (DISTI_NAME,
-- S_ADDRESS, S_PHONE), its route (TERRITORY_NAME), name, address and phone (CAST_NAME, C_ADDRESS, C_PHONE), its last
-- inventory voucher's date (lastBillDate) and type (IS_ORDER_PURCHASE), and the days since (NoOfDays); the longest first.
CREATE PROCEDURE Sp_NoOfDaysFromLastTrans([BRANCHID] bigint, [SalesRouteID] bigint)
BEGIN
  CALL InvRptCustomers([BRANCHID], [SalesRouteID]);
  SELECT c.GroupName AS [Group], b.BranchName AS DISTI_NAME, TRIM(CONCAT_WS(' ', NULLIF(b.City, ''), NULLIF(b.District, ''))) AS S_ADDRESS,
    c.RouteName AS TERRITORY_NAME, c.Name AS CAST_NAME, c.Address AS C_ADDRESS, IFNULL(NULLIF(b.Phone, ''), IFNULL(b.Mobile, '')) AS S_PHONE,
    IFNULL(t.VoucherType, '') AS IS_ORDER_PURCHASE, c.Phone AS C_PHONE, IFNULL(DATE_FORMAT(t.LastDate, '%d/%m/%Y'), '') AS lastBillDate,
    DATEDIFF(CURDATE(), t.LastDate) AS NoOfDays
  FROM tmpInvRptCustomers c
    JOIN tblBranch b ON b.BranchID = [BRANCHID]
    LEFT JOIN (SELECT m.LedgerID, m.TransactionDate AS LastDate, m.VoucherType,
                 ROW_NUMBER() OVER (PARTITION BY m.LedgerID ORDER BY m.TransactionDate DESC, m.InvTransactionMasterID DESC) AS n
               FROM tblInvTransactionMaster m WHERE m.BranchID = [BRANCHID] AND m.LedgerID > 0) t ON t.LedgerID = c.LedgerID AND t.n = 1
  ORDER BY c.GroupName, t.LastDate IS NOT NULL, t.LastDate, c.Name;
  DROP TEMPORARY TABLE tmpInvRptCustomers;
END//

-- CUSTOMER VISIT > TOTAL VISITS (frmNoOfCustomerVisits, frmCustomerVisitsReport, which puts a heading row before each
-- UserCode): a visit is a day on which a customer of the branch (on the route, or a route under it, unless -1) had
-- inventory vouchers, by whoever made them: the voucher's salesman (his code and name) or else the user who saved it. Each
-- visit shows its first time and its vouchers (Remark); no brand or position is kept (Brand, GPS empty). With ZeroVisit
-- the customers that had no visit in the period follow, under NOT VISITED.
CREATE PROCEDURE sp_CustomerVisits([A01] bigint, [A02] datetime, [A03] datetime, [A04] bigint, [A05] boolean)
BEGIN
  CALL InvRptCustomers([A01], [A04]);
  SELECT v.UserCode, '' AS Brand, MIN(v.UserName) AS Username, c.Code AS CustCode, c.Name AS CustName,
    CONCAT(DATE_FORMAT(v.Day, '%d/%m/%Y'), ' ', DATE_FORMAT(MIN(v.SavedOn), '%H:%i')) AS VisitedTime, '' AS GPS,
    GROUP_CONCAT(v.Voucher ORDER BY v.ID SEPARATOR ', ') AS Remark, 0 AS NotVisited
  FROM (SELECT m.InvTransactionMasterID AS ID, m.LedgerID, DATE(m.TransactionDate) AS Day, m.CreatedOn AS SavedOn,
          IF(e.EmployeeID IS NULL, IFNULL(u.UserName, ''), e.EmployeeCode) AS UserCode,
          IF(e.EmployeeID IS NULL, IFNULL(u.UserName, ''), e.EmployeeName) AS UserName,
          CONCAT(m.VoucherType, ' ', IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS Voucher
        FROM tblInvTransactionMaster m
          LEFT JOIN tblEmployee e ON e.EmployeeID = m.SalesManID AND m.SalesManID > 0
          LEFT JOIN tblUsers u ON u.UserID = m.UserID
        WHERE m.BranchID = [A01] AND m.TransactionDate >= DATE([A02]) AND m.TransactionDate < DATE([A03]) + INTERVAL 1 DAY) v
    JOIN tmpInvRptCustomers c ON c.LedgerID = v.LedgerID
  GROUP BY v.UserCode, c.LedgerID, c.Code, c.Name, v.Day
  UNION ALL
  SELECT 'NOT VISITED', '', '', c.Code, c.Name, '', '', '', 1
  FROM tmpInvRptCustomers c
  WHERE [A05] AND NOT EXISTS (SELECT 1 FROM tblInvTransactionMaster m WHERE m.BranchID = [A01] AND m.LedgerID = c.LedgerID
                                AND m.TransactionDate >= DATE([A02]) AND m.TransactionDate < DATE([A03]) + INTERVAL 1 DAY)
  ORDER BY NotVisited, UserCode, VisitedTime, CustName;
  DROP TEMPORARY TABLE tmpInvRptCustomers;
END//

-- BRANCH INVENTORY REQUEST PENDING REPORT (frmBranchInventoryPendingOrderRequest, ...Report): per customer (a branch that
-- orders is one), the sales orders (SO) of the period of the product and product group (ProductCategoryID) unless 0
-- (SalesOrderAmount), the part of them no sales invoice names as its order (Pending, and PendingPercent of the orders), and
-- what the customer has not paid: its ledger's balance up to the end of the period (NOTPAIDAMOUNT). Customers with no
-- order but an unpaid balance are listed too (the window's pending-only view keeps those over 499).
CREATE PROCEDURE BranchInventory_SalesOrder([BranchID] bigint, [ProductCategoryID] bigint, [ProductID] bigint, [FromDate] datetime, [ToDate] datetime)
BEGIN
  SELECT l.LedgerCode AS Code, IFNULL(NULLIF(MAX(o.PartyName), ''), l.LedgerName) AS PartyName, COUNT(DISTINCT o.InvTransactionMasterID) AS Orders,
    IFNULL(SUM(o.Amount), 0) AS SalesOrderAmount, IFNULL(SUM(IF(o.Pending, o.Amount, 0)), 0) AS Pending,
    CAST(IF(IFNULL(SUM(o.Amount), 0) = 0, 0, SUM(IF(o.Pending, o.Amount, 0)) / SUM(o.Amount) * 100) AS decimal(18,2)) AS PendingPercent,
    IFNULL(MAX(bal.Balance), 0) AS NOTPAIDAMOUNT
  FROM tblAccLedger l
    LEFT JOIN (SELECT m.InvTransactionMasterID, m.LedgerID, m.PartyName, d.NetAmount AS Amount,
                 NOT EXISTS (SELECT 1 FROM tblInvTransactionMaster i WHERE i.BranchID = m.BranchID AND i.VoucherType = 'SALES'
                               AND i.OrderNumber = m.VoucherNumber) AS Pending
               FROM tblInvTransactionMaster m
                 JOIN tblInvTransactionDetails d ON d.InvTransactionMasterID = m.InvTransactionMasterID
                 JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
                 JOIN tblProducts p ON p.ProductID = b.ProductID
               WHERE m.BranchID = [BranchID] AND m.VoucherType = 'SO'
                 AND m.TransactionDate >= DATE([FromDate]) AND m.TransactionDate < DATE([ToDate]) + INTERVAL 1 DAY
                 AND (IFNULL([ProductID], 0) <= 0 OR p.ProductID = [ProductID])
                 AND (IFNULL([ProductCategoryID], 0) <= 0 OR p.ProductGroupID = [ProductCategoryID])) o ON o.LedgerID = l.LedgerID
    LEFT JOIN (SELECT t.LedgerID, SUM(t.Debit - t.Credit) AS Balance
               FROM tblAccTransactionDetails t JOIN tblAccTransactionMaster a ON a.AccTransactionMasterID = t.AccTransactionMasterID
               WHERE t.BranchID = [BranchID] AND a.TransactionDate < DATE([ToDate]) + INTERVAL 1 DAY
               GROUP BY t.LedgerID) bal ON bal.LedgerID = l.LedgerID
  WHERE l.AccType = 'CUSTLGRS' AND (o.LedgerID IS NOT NULL OR bal.Balance > 0)
  GROUP BY l.LedgerID, l.LedgerCode, l.LedgerName
  ORDER BY PartyName;
END//

-- DAILY BALANCE (frmDailyBalanceDialog): the accounting vouchers of the branch from A02 up to (not on) A03; the dialog
-- opens the report when there is one.
CREATE PROCEDURE sp_RptDailyBalanceDialog([A01] bigint, [A02] datetime, [A03] datetime)
BEGIN
  SELECT a.AccTransactionMasterID, a.VoucherType, a.VoucherNumber, a.TransactionDate
  FROM tblAccTransactionMaster a
  WHERE a.BranchID = [A01] AND a.IsActive AND a.TransactionDate >= DATE([A02]) AND a.TransactionDate < DATE([A03])
  ORDER BY a.TransactionDate, a.AccTransactionMasterID;
END//

-- The daily balance report (frmDailyBalanceReport): each ledger with postings from DateFrom up to (not on) DateTo, with
-- their debits, credits and their difference (ClBalance; the window adds an opening balance above zero to it); then
-- those ledgers' balances before DateFrom (OpBalance).
CREATE PROCEDURE SProc_fillBalanceReport_Inventory([BranchID] bigint, [DateFrom] datetime, [DateTo] datetime)
BEGIN
  SELECT l.LedgerID, l.LedgerName, SUM(t.Debit) AS Debit, SUM(t.Credit) AS Credit, SUM(t.Debit - t.Credit) AS ClBalance
  FROM tblAccTransactionDetails t
    JOIN tblAccTransactionMaster a ON a.AccTransactionMasterID = t.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = t.LedgerID
  WHERE t.BranchID = [BranchID] AND a.TransactionDate >= DATE([DateFrom]) AND a.TransactionDate < DATE([DateTo])
  GROUP BY l.LedgerID, l.LedgerName
  ORDER BY l.LedgerName;
  SELECT t.LedgerID, SUM(t.Debit - t.Credit) AS OpBalance
  FROM tblAccTransactionDetails t JOIN tblAccTransactionMaster a ON a.AccTransactionMasterID = t.AccTransactionMasterID
  WHERE t.BranchID = [BranchID] AND a.TransactionDate < DATE([DateFrom])
    AND t.LedgerID IN (SELECT t2.LedgerID FROM tblAccTransactionDetails t2 JOIN tblAccTransactionMaster a2 ON a2.AccTransactionMasterID = t2.AccTransactionMasterID
                       WHERE t2.BranchID = [BranchID] AND a2.TransactionDate >= DATE([DateFrom]) AND a2.TransactionDate < DATE([DateTo]))
  GROUP BY t.LedgerID;
END//

-- The stock journal reports (STOCK JOURNALS > OPENING STOCK, STOCK TRANSFER TRANSIT: frmStockJournalDialog,
-- frmStockJournalReport): the voucher lines of the type the menu names (OpeningStock: the opening stock vouchers, DT_ST:
-- the transfers in transit, STT; another name is taken as the saved type) from FromDate up to (not on) ToDate, of the
-- product, group, brand and stores unless -1, with what each line took out of and brought into stock (a line that moves
-- no stock: an opening stock line brings its quantity in, any other takes it out, as a transfer in transit has left its
-- store), its cost and its voucher.
CREATE PROCEDURE InvRptStockJournalLines([BranchID] bigint, [FromDate] datetime, [ToDate] datetime, [FromWH] bigint, [ToWH] bigint,
  [VType] varchar(100), [ProductID] bigint, [ProductGpID] bigint, [BrandID] bigint)
BEGIN
  DECLARE vt varchar(100) DEFAULT CASE IFNULL([VType], '') WHEN 'OpeningStock' THEN 'OPENING STOCK' WHEN 'DT_ST' THEN 'STT' ELSE IFNULL([VType], '') END;
  SELECT CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS REF_VOUCHER_NO, m.VoucherType AS V_TYPE, DATE(m.TransactionDate) AS V_DATE,
    p.ProductCode AS PRODUCT_CODE, p.ProductName AS PRODUCT_NAME,
    IF(d.InwardsQty <> 0 OR d.OutwardsQty <> 0, d.OutwardsQty, IF(m.VoucherType = 'OPENING STOCK', 0, d.Quantity)) AS QTY_OUT,
    IF(d.InwardsQty <> 0 OR d.OutwardsQty <> 0, d.InwardsQty, IF(m.VoucherType = 'OPENING STOCK', d.Quantity, 0)) AS QTY_IN,
    IF(d.CostPerItem <> 0, d.CostPerItem, d.UnitPrice) AS COST_PRICE, d.Quantity * IF(d.CostPerItem <> 0, d.CostPerItem, d.UnitPrice) AS COST,
    CAST(0 AS decimal(18,4)) AS Total, IFNULL(fw.WarehouseName, '') AS FROM_WAREHOUSE_NAME, IFNULL(tw.WarehouseName, '') AS TO_WAREHOUSE_NAME,
    IFNULL(m.PurchaseInvoiceNumber, '') AS INVOICE_NUMBER, CONCAT(IFNULL(m.VoucherPrefix, ''), ' ', m.VoucherNumber) AS BILL_NUMBER,
    IFNULL(m.Remarks, '') AS REMARKS
  FROM tblInvTransactionDetails d
    JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
    JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
    JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblWarehouse fw ON fw.WarehouseID = IF(m.FromWarehouseID > 0, m.FromWarehouseID, d.WarehouseID)
    LEFT JOIN tblWarehouse tw ON tw.WarehouseID = m.ToWarehouseID
  WHERE m.BranchID = [BranchID] AND m.VoucherType = vt
    AND m.TransactionDate >= DATE([FromDate]) AND m.TransactionDate < DATE([ToDate])
    AND (IFNULL([FromWH], -1) <= 0 OR IF(m.FromWarehouseID > 0, m.FromWarehouseID, d.WarehouseID) = [FromWH])
    AND (IFNULL([ToWH], -1) <= 0 OR m.ToWarehouseID = [ToWH])
    AND (IFNULL([ProductID], -1) <= 0 OR p.ProductID = [ProductID])
    AND (IFNULL([ProductGpID], -1) <= 0 OR p.ProductGroupID = [ProductGpID])
    AND (IFNULL([BrandID], -1) <= 0 OR b.BrandID = [BrandID])
  ORDER BY m.TransactionDate, m.InvTransactionMasterID, d.InvTransactionDetailID;
END//

-- The stock journal dialog's check (its ToDate is the day after the last).
CREATE PROCEDURE Live_Rpt_Stock_Journal_SP([BRANCH_ID] bigint, [FromDate] datetime, [ToDate] datetime, [FromWarehouseID] bigint,
  [ToWarehouseID] bigint, [VOUCHERTYPE] varchar(100), [ProductID] bigint, [ProductGpID] bigint, [BrandID] bigint)
BEGIN
  CALL InvRptStockJournalLines([BRANCH_ID], [FromDate], [ToDate], [FromWarehouseID], [ToWarehouseID], [VOUCHERTYPE], [ProductID], [ProductGpID], [BrandID]);
END//

-- The stock journal report (its TO_DATE is the last day).
CREATE PROCEDURE SP_R_STOCK_JOURNAL([BRANCH_ID] bigint, [FROM_DATE] datetime, [TO_DATE] datetime, [FROM_WH] bigint, [TO_WH] bigint,
  [V_TYPE] varchar(100), [PRODUCT_ID] bigint, [PRODUCT_GP_ID] bigint, [BRAND_ID] bigint)
BEGIN
  CALL InvRptStockJournalLines([BRANCH_ID], [FROM_DATE], DATE([TO_DATE]) + INTERVAL 1 DAY, [FROM_WH], [TO_WH], [V_TYPE], [PRODUCT_ID], [PRODUCT_GP_ID], [BRAND_ID]);
END//

DELIMITER ;

-- Procedures called as windows open or show
DELIMITER //

-- Sales-Reports > Schemewise Sales Report (frmSchemItemSoldReport): the items sold under a scheme in the period, a row a
-- scheme: the sales of its item while the scheme ran (its dates), their quantity, free quantity, scheme discount and
-- amount.
CREATE PROCEDURE rpt_SchemeItemsSold([@BranchID] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  SELECT s.SchemeCode AS [Scheme Code], s.SchemeName AS [Scheme], IFNULL(s.SchemeType, '') AS [Scheme Type],
         p.ProductCode AS [Item Code], p.ProductName AS [Item], SUM(d.Quantity) AS Qty, SUM(d.Free) AS [Free Qty],
         SUM(d.SchemeDiscount) AS [Scheme Discount], SUM(d.NetAmount) AS Amount
  FROM tblScheme s
    JOIN tblProducts p ON p.ProductID = s.ItemProductID
    JOIN tblProductBatches b ON b.ProductID = p.ProductID
    JOIN tblInvTransactionDetails d ON d.ProductBatchID = b.ProductBatchID
    JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
  WHERE s.BranchID = [@BranchID] AND m.BranchID = [@BranchID] AND m.VoucherType = 'SALES' AND m.IsActive
    AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
    AND (s.DateFrom IS NULL OR DATE(m.TransactionDate) >= s.DateFrom) AND (s.DateTo IS NULL OR DATE(m.TransactionDate) <= s.DateTo)
  GROUP BY s.SchemeID, s.SchemeCode, s.SchemeName, s.SchemeType, p.ProductID, p.ProductCode, p.ProductName
  ORDER BY s.SchemeName, s.SchemeID;
END//

-- Sales-Reports > Coupon Sales Report (frmCouponTransactionReport): the gift coupons and cards the period's vouchers were
-- paid with (InvTransCoupon_Save), a row a coupon.
CREATE PROCEDURE rpt_CouponTransactions([@BranchID] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  SELECT DATE(m.TransactionDate) AS [Date], CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS [Voucher No],
         m.VoucherType AS [Voucher Type], IFNULL(NULLIF(m.PartyName, ''), IFNULL(l.LedgerName, '')) AS Party,
         IFNULL(c.CardType, '') AS [Card Type], IFNULL(c.CouponID, '') AS [Coupon No], c.Amount
  FROM tblInvTransactionCouponDetails c
    JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = c.InvTransactionMasterID
    LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE m.BranchID = [@BranchID] AND m.IsActive
    AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
  ORDER BY m.TransactionDate, m.InvTransactionMasterID, c.InvTransCouponID;
END//

-- Sales-Reports > Sales & Sales Return Report (frmSalesSalesReturnRpt; called dbo.Rpt_SalesSalesReturn): the period's
-- sales invoices (their amount and how it was paid: cash, credit, bank) and sales returns, a row a day, then a row a
-- voucher; Balance is the sales less the returns.
CREATE PROCEDURE Rpt_SalesSalesReturn([@BranchId] bigint, [@fromDate] datetime, [@toDate] datetime)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmpSalesSalesReturn;
  CREATE TEMPORARY TABLE tmpSalesSalesReturn AS
  SELECT m.InvTransactionMasterID, m.TransactionDate, DATE(m.TransactionDate) AS Day,
         CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS Vno,
         IFNULL(NULLIF(m.PartyName, ''), IFNULL(l.LedgerName, '')) AS LedgerName,
         IF(m.VoucherType = 'SALES', 'Sales', 'Sales Return') AS VType,
         IF(m.VoucherType = 'SALES', m.GrandTotal, 0) AS SalesAmt, IF(m.VoucherType = 'SALES', m.CashAmt, 0) AS CashAmt,
         IF(m.VoucherType = 'SALES', m.CreditAmt, 0) AS CreditAmt, IF(m.VoucherType = 'SALES', m.BankAmt, 0) AS BankAmt,
         IF(m.VoucherType = 'SALES', 0, m.GrandTotal) AS ReturnAmt
  FROM tblInvTransactionMaster m LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE m.BranchID = [@BranchId] AND m.IsActive AND m.VoucherType IN ('SALES', 'SALES_RETURN')
    AND m.TransactionDate >= DATE([@fromDate]) AND m.TransactionDate < DATE([@toDate]) + INTERVAL 1 DAY;
  SELECT ROW_NUMBER() OVER (ORDER BY Day) AS Slno, DATE_FORMAT(Day, '%d/%m/%Y') AS TranDate, SUM(SalesAmt) AS SalesAmt,
         SUM(CashAmt) AS CashAmt, SUM(CreditAmt) AS CreditAmt, SUM(BankAmt) AS BankAmt, SUM(ReturnAmt) AS ReturnAmt,
         SUM(SalesAmt) - SUM(ReturnAmt) AS Balance
  FROM tmpSalesSalesReturn GROUP BY Day ORDER BY Day;
  SELECT ROW_NUMBER() OVER (ORDER BY TransactionDate, InvTransactionMasterID) AS Slno, DATE_FORMAT(Day, '%d/%m/%Y') AS TranDate,
         Vno, LedgerName, VType, SalesAmt, CashAmt, CreditAmt, BankAmt, ReturnAmt, SalesAmt - ReturnAmt AS Balance
  FROM tmpSalesSalesReturn ORDER BY TransactionDate, InvTransactionMasterID;
  DROP TEMPORARY TABLE tmpSalesSalesReturn;
END//

-- Hotel Reports > Consolidated Summary Report (frmConsolidateSummaryReport; its first parameter, named sDate, carries the
-- branch): ten sets. The first: the period's sales and sales returns, cash (a voucher not on credit) and credit, net, their
-- bill discounts, the tax they carry (OtherProfit, shown as income tax), the value of the stock lost to damage and
-- shortage (OtherLoss) and the cost of the goods sold (CostOfOpeartion: the line's cost, else the batch's purchase rate,
-- less what came back). Then the consignment sales, returns and settlements (no voucher type keeps consignments: none),
-- the branch transfers in and out (the other branch as LocationName), the damage vouchers (their stock's value at cost, the
-- warehouse as LocationName), and the consignment damage, expiry and adjustment (none); each a row a voucher: its date (TransactionDate1) and amount (CashAmount).
CREATE PROCEDURE WinERP_DynamicInvetoryAverageCostingSales([@sDate] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  DECLARE vFrom date DEFAULT DATE([@FromDate]);
  DECLARE vTo datetime DEFAULT DATE([@ToDate]) + INTERVAL 1 DAY;
  SELECT IFNULL(SUM(IF(t.Sale AND NOT t.Credit, t.GrandTotal, 0)), 0) AS CashAmount, IFNULL(SUM(IF(t.Sale AND t.Credit, t.GrandTotal, 0)), 0) AS CreditAmount,
         IFNULL(SUM(IF(NOT t.Sale AND NOT t.Credit, t.GrandTotal, 0)), 0) AS CashReturnAmount, IFNULL(SUM(IF(NOT t.Sale AND t.Credit, t.GrandTotal, 0)), 0) AS CreditReturnAmount,
         IFNULL(SUM(IF(NOT t.Credit, IF(t.Sale, 1, -1) * t.GrandTotal, 0)), 0) AS CashNetAmount, IFNULL(SUM(IF(t.Credit, IF(t.Sale, 1, -1) * t.GrandTotal, 0)), 0) AS CreditNetAmount,
         IFNULL(SUM(IF(t.Sale AND NOT t.Credit, t.BillDiscount, 0)), 0) AS DISCOUNT, IFNULL(SUM(IF(t.Sale AND t.Credit, t.BillDiscount, 0)), 0) AS CreditDiscount,
         IFNULL(SUM(IF(t.Credit, IF(t.Sale, 1, -1) * t.Vat, 0)), 0) AS OtherProfit, IFNULL(SUM(IF(NOT t.Credit, IF(t.Sale, 1, -1) * t.Vat, 0)), 0) AS CashOtherProfit,
         (SELECT IFNULL(SUM(d.Quantity * IF(d.CostPerItem > 0, d.CostPerItem, b.PurchaseRate)), 0)
          FROM tblInvTransactionDetails d JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
            JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
          WHERE m.BranchID = [@sDate] AND m.IsActive AND m.VoucherType IN ('DAMAGE', 'SHT')
            AND m.TransactionDate >= vFrom AND m.TransactionDate < vTo) AS OtherLoss, 0 AS CashOtherLoss,
         IFNULL(SUM(IF(t.Credit, IF(t.Sale, 1, -1) * t.Cost, 0)), 0) AS CostOfOpeartion, IFNULL(SUM(IF(NOT t.Credit, IF(t.Sale, 1, -1) * t.Cost, 0)), 0) AS CashCostOfOperation
  FROM (SELECT m.VoucherType = 'SALES' AS Sale, IFNULL(m.CashOrCredit, '') = 'CREDIT' AS Credit, m.GrandTotal, m.BillDiscount,
               IFNULL((SELECT SUM(d.TotalVatAmount) FROM tblInvTransactionDetails d WHERE d.InvTransactionMasterID = m.InvTransactionMasterID), 0) AS Vat,
               IFNULL((SELECT SUM(d.Quantity * IF(d.CostPerItem > 0, d.CostPerItem, b.PurchaseRate)) FROM tblInvTransactionDetails d
                       JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID WHERE d.InvTransactionMasterID = m.InvTransactionMasterID), 0) AS Cost
        FROM tblInvTransactionMaster m
        WHERE m.BranchID = [@sDate] AND m.IsActive AND m.VoucherType IN ('SALES', 'SALES_RETURN')
          AND m.TransactionDate >= vFrom AND m.TransactionDate < vTo) t;
  SELECT CAST(NULL AS char(10)) AS TransactionDate1, CAST(NULL AS char(200)) AS SupplierName, CAST(0 AS decimal(18,4)) AS CashAmount LIMIT 0;
  SELECT CAST(NULL AS char(10)) AS TransactionDate1, CAST(NULL AS char(200)) AS SupplierName, CAST(0 AS decimal(18,4)) AS CashAmount LIMIT 0;
  SELECT CAST(NULL AS char(10)) AS TransactionDate1, CAST(NULL AS char(200)) AS SupplierName, CAST(0 AS decimal(18,4)) AS CashAmount LIMIT 0;
  SELECT DATE_FORMAT(m.TransactionDate, '%d/%m/%Y') AS TransactionDate1, IFNULL(br.BranchName, '') AS LocationName, m.GrandTotal AS CashAmount
  FROM tblInvTransactionMaster m LEFT JOIN tblBranch br ON br.BranchID = m.RefBranchID
  WHERE m.BranchID = [@sDate] AND m.IsActive AND m.VoucherType = 'BTI' AND m.TransactionDate >= vFrom AND m.TransactionDate < vTo
  ORDER BY m.TransactionDate, m.InvTransactionMasterID;
  SELECT DATE_FORMAT(m.TransactionDate, '%d/%m/%Y') AS TransactionDate1, IFNULL(br.BranchName, '') AS LocationName, m.GrandTotal AS CashAmount
  FROM tblInvTransactionMaster m LEFT JOIN tblBranch br ON br.BranchID = m.RefBranchID
  WHERE m.BranchID = [@sDate] AND m.IsActive AND m.VoucherType = 'BTO' AND m.TransactionDate >= vFrom AND m.TransactionDate < vTo
  ORDER BY m.TransactionDate, m.InvTransactionMasterID;
  SELECT DATE_FORMAT(MIN(m.TransactionDate), '%d/%m/%Y') AS TransactionDate1, IFNULL(MIN(w.WarehouseName), '') AS LocationName,
         SUM(d.Quantity * IF(d.CostPerItem > 0, d.CostPerItem, b.PurchaseRate)) AS CashAmount
  FROM tblInvTransactionMaster m JOIN tblInvTransactionDetails d ON d.InvTransactionMasterID = m.InvTransactionMasterID
    JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID LEFT JOIN tblWarehouse w ON w.WarehouseID = d.WarehouseID
  WHERE m.BranchID = [@sDate] AND m.IsActive AND m.VoucherType = 'DAMAGE' AND m.TransactionDate >= vFrom AND m.TransactionDate < vTo
  GROUP BY m.InvTransactionMasterID ORDER BY MIN(m.TransactionDate), m.InvTransactionMasterID;
  SELECT CAST(NULL AS char(10)) AS TransactionDate1, CAST(NULL AS char(200)) AS SupplierName, CAST(0 AS decimal(18,4)) AS CashAmount LIMIT 0;
  SELECT CAST(NULL AS char(10)) AS TransactionDate1, CAST(NULL AS char(200)) AS SupplierName, CAST(0 AS decimal(18,4)) AS CashAmount LIMIT 0;
  SELECT CAST(NULL AS char(10)) AS TransactionDate1, CAST(NULL AS char(200)) AS SupplierName, CAST(0 AS decimal(18,4)) AS CashAmount LIMIT 0;
END//

-- Purchase-Reports > Monthly VAT Purchase Statement (frmMonthlyVATPurchaseStatement): the period's purchases (less purchase
-- returns), a row a voucher and VAT rate: the supplier's invoice (else the voucher number), the amount before VAT, the VAT
-- the supplier charged and the VAT at the rate (AuthorityVatAmount).
CREATE PROCEDURE ASP_rep_monthlyVatPurchaseStatement([@branchID] bigint, [@FDate] datetime, [@Tdate] datetime)
BEGIN
  SELECT DATE_FORMAT(MIN(m.TransactionDate), '%d/%m/%Y') AS [Date],
         MIN(IFNULL(NULLIF(m.PurchaseInvoiceNumber, ''), CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber))) AS InvoiceCode,
         MIN(IFNULL(NULLIF(m.PartyName, ''), IFNULL(l.LedgerName, ''))) AS Supplier,
         SUM(IF(m.VoucherType = 'PURCHASE RETURN', -1, 1) * (d.NetAmount - d.TotalVatAmount)) AS NetValueBeforeVat,
         SUM(IF(m.VoucherType = 'PURCHASE RETURN', -1, 1) * d.TotalVatAmount) AS SupplierVatAmount, d.VatPercentage AS PercentOFVat,
         ROUND(SUM(IF(m.VoucherType = 'PURCHASE RETURN', -1, 1) * (d.NetAmount - d.TotalVatAmount)) * d.VatPercentage / 100, 2) AS AuthorityVatAmount
  FROM tblInvTransactionDetails d
    JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
    LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE m.BranchID = [@branchID] AND m.IsActive AND m.VoucherType IN ('PURCHASE', 'PI', 'PURCHASE RETURN')
    AND m.TransactionDate >= DATE([@FDate]) AND m.TransactionDate < DATE([@Tdate]) + INTERVAL 1 DAY
  GROUP BY m.InvTransactionMasterID, d.VatPercentage
  ORDER BY MIN(m.TransactionDate), m.InvTransactionMasterID, d.VatPercentage;
END//

-- Two windows call Sp_JOBORDER_MASTER. Sales-Reports > Monthly VAT Sales Statement (frmMonthlyVATSalesStatement) passes no
-- FORMTYPE: the period's sales invoices (less sales returns), a row a voucher: its customer's order number (LPONO), the
-- amount before VAT, the VAT and the total (TOTAL as text: the window writes its "SUM:" there). Job Tracking's Non Job
-- Assigned Invoices (frmNonJobAssignedInvoiceReport, from the menu or the job tracking window) passes FORMTYPE: the
-- period's sales invoices that no employee was given for delivery (tblJobTracking). Its FORMTYPE is a filter text the
-- windows build with taxes on ("[Effective COA Code]=27", "AND VAT=0"); it is not run as SQL: any text keeps the invoices
-- without VAT.
CREATE PROCEDURE Sp_JOBORDER_MASTER([@BranchID] bigint, [@FROMDate] datetime, [@TODate] datetime, [@FORMTYPE] varchar(500))
BEGIN
  IF [@FORMTYPE] IS NULL THEN
    SELECT DATE(m.TransactionDate) AS [DATE], CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS INVOICENO,
           IF(m.VoucherType = 'SALES', 'Sales', 'Sales Return') AS [TYPE], IFNULL(NULLIF(m.PartyName, ''), IFNULL(l.LedgerName, '')) AS CUSTOMER,
           m.OrderNumber AS LPONO, IF(m.VoucherType = 'SALES', 1, -1) * (v.Net - v.Vat) AS TOTALAMOUNT,
           IF(m.VoucherType = 'SALES', 1, -1) * v.Vat AS VATAMOUNT, CAST(ROUND(IF(m.VoucherType = 'SALES', 1, -1) * v.Net, 2) AS char) AS TOTAL
    FROM tblInvTransactionMaster m
      JOIN (SELECT InvTransactionMasterID, SUM(NetAmount) AS Net, SUM(TotalVatAmount) AS Vat FROM tblInvTransactionDetails GROUP BY InvTransactionMasterID) v
        ON v.InvTransactionMasterID = m.InvTransactionMasterID
      LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
    WHERE m.BranchID = [@BranchID] AND m.IsActive AND m.VoucherType IN ('SALES', 'SALES_RETURN')
      AND m.TransactionDate >= DATE([@FROMDate]) AND m.TransactionDate < DATE([@TODate]) + INTERVAL 1 DAY
    ORDER BY m.TransactionDate, m.InvTransactionMasterID;
  ELSE
    SELECT DATE(m.TransactionDate) AS [DATE], CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS INVOICENO,
           IFNULL(NULLIF(m.PartyName, ''), IFNULL(l.LedgerName, '')) AS CUSTOMER, 'NOT ASSIGNED' AS STATUS, m.GrandTotal AS TOTAL
    FROM tblInvTransactionMaster m LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
    WHERE m.BranchID = [@BranchID] AND m.IsActive AND m.VoucherType = 'SALES'
      AND m.TransactionDate >= DATE([@FROMDate]) AND m.TransactionDate < DATE([@TODate]) + INTERVAL 1 DAY
      AND NOT EXISTS (SELECT 1 FROM tblJobTracking j WHERE j.InvTransactionMasterID = m.InvTransactionMasterID)
      AND ([@FORMTYPE] = '' OR NOT EXISTS (SELECT 1 FROM tblInvTransactionDetails d
                                           WHERE d.InvTransactionMasterID = m.InvTransactionMasterID AND d.TotalVatAmount <> 0))
    ORDER BY m.TransactionDate, m.InvTransactionMasterID;
  END IF;
END//

-- Purchase-Reports > Purchase Order Transit Report (frmPurchaseOrderTransitReport, from its dialog; the purchase order
-- transit window saves purchase orders, type PO): the period's purchase orders with quantities not yet received, a row
-- an order: the quantity still to come and its cost, the order's total, its extra charges (the voucher's ledger
-- amounts, colLCTotal) and the total with them. Warehouse and party of -1 or 0 are off; the warehouse type is not kept
-- by the orders.
CREATE PROCEDURE rep_PurchaseOrderTransit([@BranchID] bigint, [@DateFrom] datetime, [@DateTo] datetime, [@WarehouseID] bigint,
  [@Party] bigint, [@WarehouseType] varchar(20))
BEGIN
  SELECT CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS SumColumn, DATE(m.TransactionDate) AS colDate,
         IFNULL(NULLIF(m.PartyName, ''), IFNULL(l.LedgerName, '')) AS colSupplier, q.Qty AS colTotalQty, q.Cost AS colQtyTotalCost,
         m.GrandTotal AS colInvoiceTotal, IFNULL(a.Amount, 0) AS colLCTotal, m.GrandTotal + IFNULL(a.Amount, 0) AS colTotalCost
  FROM tblInvTransactionMaster m
    JOIN (SELECT InvTransactionMasterID, SUM(GREATEST(Quantity - AdjQty, 0)) AS Qty, SUM(GREATEST(Quantity - AdjQty, 0) * UnitPrice) AS Cost,
                 MIN(WarehouseID) AS WarehouseID
          FROM tblInvTransactionDetails GROUP BY InvTransactionMasterID) q ON q.InvTransactionMasterID = m.InvTransactionMasterID
    LEFT JOIN (SELECT InvTransactionMasterID, SUM(Debit - Credit) AS Amount FROM tblInvTransAccounts GROUP BY InvTransactionMasterID) a
      ON a.InvTransactionMasterID = m.InvTransactionMasterID
    LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE m.BranchID = [@BranchID] AND m.IsActive AND m.VoucherType = 'PO' AND q.Qty > 0
    AND m.TransactionDate >= DATE([@DateFrom]) AND m.TransactionDate < DATE([@DateTo]) + INTERVAL 1 DAY
    AND (IFNULL([@WarehouseID], -1) <= 0 OR q.WarehouseID = [@WarehouseID])
    AND (IFNULL([@Party], -1) <= 0 OR m.LedgerID = [@Party])
  ORDER BY m.TransactionDate, m.InvTransactionMasterID;
END//

-- Inventory Reports > Service Report (frmServiceReport, from its dialog; TOUCH carries the branch): the service jobs
-- booked in the period (Inventory > Transactions > Service), of one service (a product of item type Service; -1 or 0 all)
-- and warranty (Y warranty, W not, else all): their state (RESULT), the service's charge and the total; the jobs keep no
-- items (ITEM_VALUE 0).
CREATE PROCEDURE SP_ServiceReport([@TOUCH] bigint, [@FROM] datetime, [@TO] datetime, [@SERVICEID] bigint, [@ISWARRANTYSERVICE] varchar(5))
BEGIN
  SELECT s.JobNo AS [JOB NO], DATE(s.OrderDate) AS [DATE], IFNULL(NULLIF(s.CustomerName, ''), IFNULL(l.LedgerName, '')) AS CUSTOMER,
         IFNULL(p.ProductName, '') AS SERVICE, s.SerialNo AS [SERIAL NO], s.Complaints AS COMPLAINTS,
         IF(s.IsWarranty = '1', 'YES', 'NO') AS WARRANTY, IFNULL(NULLIF(s.Status, ''), 'PENDING') AS RESULT,
         s.UnitRate AS SERVICE_CHARGE, CAST(0 AS decimal(18,4)) AS ITEM_VALUE, s.UnitRate AS TOTAL
  FROM tblServiceMaster s
    LEFT JOIN tblProductBatches b ON b.ProductBatchID = s.ServiceID
    LEFT JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblAccLedger l ON l.LedgerID = s.LedgerID
  WHERE s.BranchID = [@TOUCH] AND s.OrderDate >= DATE([@FROM]) AND s.OrderDate < DATE([@TO]) + INTERVAL 1 DAY
    AND (IFNULL([@SERVICEID], -1) <= 0 OR b.ProductID = [@SERVICEID])
    AND (IFNULL([@ISWARRANTYSERVICE], 'N') NOT IN ('Y', 'W') OR (s.IsWarranty = '1') = ([@ISWARRANTYSERVICE] = 'Y'))
  ORDER BY s.OrderDate, s.JobNo;
END//

-- Inventory Reports > Items Used For Services (frmItemsUsedForService, from its dialog): the items (not services) of the
-- period's service invoices (DT_SRVINV), of one product, group and service (one the invoice bills; -1 or 0 all); the
-- invoices keep no warranty mark, so the warranty choice filters nothing.
CREATE PROCEDURE RPT_ItemswiseServiceReport([@P_BranchID] bigint, [@P_ProductID] bigint, [@P_ProductGroupID] bigint,
  [@P_FromDate] datetime, [@P_ToDate] datetime, [@P_ServiceID] bigint, [@P_IsWarrantyService] varchar(5))
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY m.TransactionDate, m.InvTransactionMasterID, d.RowNumber) AS SlNo, DATE(m.TransactionDate) AS [Date],
         CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS ReceiptNo, p.ProductCode, IFNULL(b.Barcode, '') AS BarCode,
         p.ProductName AS Product, IFNULL(u.UnitName, '') AS UOM, d.Quantity AS Qty, d.NetAmount AS Amount
  FROM tblInvTransactionDetails d
    JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
    JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
    JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblUnit u ON u.UnitID = IF(d.UnitID > 0, d.UnitID, p.UnitID)
  WHERE m.BranchID = [@P_BranchID] AND m.IsActive AND m.VoucherType = 'DT_SRVINV' AND IFNULL(p.ItemType, '') <> 'Service'
    AND m.TransactionDate >= DATE([@P_FromDate]) AND m.TransactionDate < DATE([@P_ToDate]) + INTERVAL 1 DAY
    AND (IFNULL([@P_ProductID], -1) <= 0 OR p.ProductID = [@P_ProductID])
    AND (IFNULL([@P_ProductGroupID], -1) <= 0 OR p.ProductGroupID = [@P_ProductGroupID])
    AND (IFNULL([@P_ServiceID], -1) <= 0 OR EXISTS (SELECT 1 FROM tblInvTransactionDetails sd JOIN tblProductBatches sb ON sb.ProductBatchID = sd.ProductBatchID
                                                    WHERE sd.InvTransactionMasterID = m.InvTransactionMasterID AND sb.ProductID = [@P_ServiceID]))
  ORDER BY m.TransactionDate, m.InvTransactionMasterID, d.RowNumber;
END//

DELIMITER ;

-- The report windows' further procedures: contra and payment charts, invoice prints, VAT columns, LPO, discount, stock, month-wise summary
DELIMITER //

-- The monthly contra chart (GRAPHICAL REPORT's chart window, its list's Contra: frmChartView.LoadCData): per month of the
-- period, what the contra vouchers moved (their debits), a contra being an accounting voucher all of whose lines are on
-- cash or bank ledgers; VoucherType the chart's code for contra (CONTRA), which labels the months. A branch of -1 takes
-- every branch.
CREATE PROCEDURE spChartViewContra([@BranchID] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  SELECT 'CONTRA' AS VoucherType, DATE_FORMAT(MIN(m.TransactionDate), '%b-%Y') AS YearMonth, CAST(SUM(d.Debit) AS decimal(18,4)) AS TotalAmount
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
  WHERE (IFNULL([@BranchID], -1) = -1 OR d.BranchID = [@BranchID])
    AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
    AND NOT EXISTS (SELECT 1 FROM tblAccTransactionDetails o JOIN tblAccLedger l ON l.LedgerID = o.LedgerID
                    WHERE o.AccTransactionMasterID = m.AccTransactionMasterID AND IFNULL(l.AccType, '') NOT IN ('CASHIH', 'BANKAC'))
  GROUP BY DATE_FORMAT(m.TransactionDate, '%Y%m')
  ORDER BY DATE_FORMAT(m.TransactionDate, '%Y%m');
END//

-- The monthly payment chart (the chart window's Credit and Debit: frmChartView.LoadPData): per month of the period, what
-- went out of the cash and bank ledgers (their credits) in vouchers that are not contras (some line on another ledger);
-- VoucherType the chart's code for payments (PAYMENT). A branch of -1 takes every branch.
CREATE PROCEDURE spChartViewPayment([@BranchID] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  SELECT 'PAYMENT' AS VoucherType, DATE_FORMAT(MIN(m.TransactionDate), '%b-%Y') AS YearMonth, CAST(SUM(d.Credit) AS decimal(18,4)) AS TotalAmount
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
  WHERE (IFNULL([@BranchID], -1) = -1 OR d.BranchID = [@BranchID]) AND l.AccType IN ('CASHIH', 'BANKAC') AND d.Credit > 0
    AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
    AND EXISTS (SELECT 1 FROM tblAccTransactionDetails o JOIN tblAccLedger ol ON ol.LedgerID = o.LedgerID
                WHERE o.AccTransactionMasterID = m.AccTransactionMasterID AND IFNULL(ol.AccType, '') NOT IN ('CASHIH', 'BANKAC'))
  GROUP BY DATE_FORMAT(m.TransactionDate, '%Y%m')
  ORDER BY DATE_FORMAT(m.TransactionDate, '%Y%m');
END//

-- Invoice Print Details (frmInvoicePrintReport, from its menu item: the month so far, then its Show): each print of an
-- inventory voucher of the period (tblInvPrintDetails, which the print keeps), with the voucher, its party and amount, when
-- and where it was printed, by whom, and which print of the voucher it was.
CREATE PROCEDURE rpt_InvoicePrintDetails([@BranchID] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  SELECT DATE_FORMAT(m.TransactionDate, '%d/%m/%Y') AS [Date], m.VoucherType AS [Voucher Type],
         CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS [Voucher No], IFNULL(NULLIF(m.PartyName, ''), IFNULL(l.LedgerName, '')) AS Party,
         CAST(m.GrandTotal AS decimal(18,4)) AS Amount, DATE_FORMAT(p.PrintTime, '%d/%m/%Y %H:%i:%s') AS [Print Time],
         IFNULL(p.MachineName, '') AS Machine, IFNULL(u.UserName, '') AS [User],
         (SELECT COUNT(*) FROM tblInvPrintDetails o WHERE o.InvTransactionMasterID = p.InvTransactionMasterID AND o.PrintID <= p.PrintID) AS [Print No]
  FROM tblInvPrintDetails p JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = p.InvTransactionMasterID
    LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID LEFT JOIN tblUsers u ON u.UserID = p.UserID
  WHERE p.BranchID = [@BranchID] AND p.InvTransactionMasterID > 0
    AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
  ORDER BY m.TransactionDate, m.InvTransactionMasterID, p.PrintID;
END//

-- The VAT reports with Column wise ticked (summary): the summary by VAT rate, as InvRptVatLines gives it (the tax heads are
-- the rates, already its rows).
CREATE PROCEDURE FN_SALES_VAT_COLUMNWISE_SUMMARY([FROM_DATE] datetime, [TO_DATE] datetime, [VAT_PERC] decimal(9,4), [BRANCH_ID] bigint)
BEGIN
  CALL InvRptVatLines([FROM_DATE], [TO_DATE], [VAT_PERC], [BRANCH_ID], 'CUS', FALSE);
END//

CREATE PROCEDURE FN_PURCHASE_VAT_COLUMNWISE_SUMMARY([FROM_DATE] datetime, [TO_DATE] datetime, [VAT_PERC] decimal(9,4), [BRANCH_ID] bigint)
BEGIN
  CALL InvRptVatLines([FROM_DATE], [TO_DATE], [VAT_PERC], [BRANCH_ID], 'SUP', FALSE);
END//

-- Purchase-Reports > LPO Report (frmLPOReportDialog's Show: frmLPOReport): each purchase order (PO) of the branch with its
-- lines of the chosen product, group and category (filters of -1 or 0 off; products keep no section, SECTION is empty):
-- its date (text: the window writes its TOTAL there), number, the supplier's reference and the supplier, the quantity,
-- the amount before tax and with it, the order's extra charges, the ordered amount (LPOAMOUNT), what later vouchers took
-- from it (RECEIVEDAMOUNT, the lines' taken quantities at their rate) and what is still to come.
CREATE PROCEDURE RPTLPOREPORT([BRANCHID] bigint, [SUPPLIERID] bigint, [PRODUCTID] bigint, [PRODUCTGROUPID] bigint,
  [PRODUCTCATEGORYID] bigint, [SECTIONID] bigint)
BEGIN
  SELECT DATE_FORMAT(m.TransactionDate, '%d/%m/%Y') AS INVOICEDATE, CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS INVOICENO,
         IFNULL(m.PurchaseInvoiceNumber, '') AS SUPPLIERINVOICENO, IFNULL(NULLIF(m.PartyName, ''), IFNULL(l.LedgerName, '')) AS SUPPLIER,
         q.Qty AS QTY, q.Net AS TOTALAMOUNT, IFNULL(a.Amount, 0) AS EXPENSE, q.Gross AS GROSSAMT, q.Net + IFNULL(a.Amount, 0) AS LPOAMOUNT,
         q.Received AS RECEIVEDAMOUNT, q.Net + IFNULL(a.Amount, 0) - q.Received AS BALANCEAMOUNT, '' AS SECTION
  FROM tblInvTransactionMaster m
    JOIN (SELECT d.InvTransactionMasterID, CAST(SUM(d.Quantity) AS decimal(18,4)) AS Qty, CAST(SUM(d.GrossValue) AS decimal(18,4)) AS Gross,
                 CAST(SUM(d.NetAmount) AS decimal(18,4)) AS Net,
                 CAST(SUM(LEAST(d.AdjQty, d.Quantity) * IF(d.Quantity = 0, 0, d.NetAmount / d.Quantity)) AS decimal(18,4)) AS Received
          FROM tblInvTransactionDetails d JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID JOIN tblProducts p ON p.ProductID = b.ProductID
          WHERE (IFNULL([PRODUCTID], -1) <= 0 OR p.ProductID = [PRODUCTID])
            AND (IFNULL([PRODUCTGROUPID], -1) <= 0 OR p.ProductGroupID = [PRODUCTGROUPID])
            AND (IFNULL([PRODUCTCATEGORYID], -1) <= 0 OR p.ProductCategoryID = [PRODUCTCATEGORYID])
          GROUP BY d.InvTransactionMasterID) q ON q.InvTransactionMasterID = m.InvTransactionMasterID
    LEFT JOIN (SELECT InvTransactionMasterID, SUM(Debit - Credit) AS Amount FROM tblInvTransAccounts GROUP BY InvTransactionMasterID) a
      ON a.InvTransactionMasterID = m.InvTransactionMasterID
    LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE m.BranchID = [BRANCHID] AND m.IsActive AND m.VoucherType = 'PO' AND (IFNULL([SUPPLIERID], -1) <= 0 OR m.LedgerID = [SUPPLIERID])
  ORDER BY m.TransactionDate, m.InvTransactionMasterID;
END//

-- Inventory > Reports > Discount Report (frmInvDiscountDialog's Show: frmInvDiscountReport): each line of the period's
-- vouchers of the type (the dialog's codes: SAL and WS sales, WSR sales returns, PUR purchases, POR purchase orders, SQT
-- quotations; another code is taken as the voucher type, none for all) that carries a discount, its own (Discount %,
-- ProductDiscountAmount) or its voucher's bill discount (DiscountAmount, on the voucher's first line only, so that a total
-- counts it once); the party (PartyID) and its route (RouteID) when above 0. ProductCode is text (the window's Total).
CREATE PROCEDURE Inv_GetDiscountReport([BranchID] bigint, [VoucherType] varchar(50), [FromDate] datetime, [ToDate] datetime,
  [PartyID] bigint, [RouteID] bigint)
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY m.TransactionDate, m.InvTransactionMasterID, d.InvTransactionDetailID) AS SNo,
         CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS VNumber, IFNULL(NULLIF(m.PartyName, ''), IFNULL(l.LedgerName, '')) AS Party_Name,
         CAST(IF(d.InvTransactionDetailID = f.FirstLine, m.BillDiscount, 0) AS decimal(18,4)) AS DiscountAmount, p.ProductName,
         DATE_FORMAT(m.TransactionDate, '%d/%m/%Y') AS Trans_Date, CAST(p.ProductCode AS char(50)) AS ProductCode, p.ProductName AS Product_Name,
         IFNULL(u.UnitName, '') AS UnitName, CAST(d.Quantity AS decimal(18,4)) AS Qty, CAST(d.DiscountPer1 AS decimal(18,4)) AS Discount,
         CAST(d.TotalDiscount AS decimal(18,4)) AS ProductDiscountAmount, IFNULL(r.RouteName, '') AS RouteName
  FROM tblInvTransactionDetails d JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
    JOIN (SELECT InvTransactionMasterID, MIN(InvTransactionDetailID) AS FirstLine FROM tblInvTransactionDetails GROUP BY InvTransactionMasterID) f
      ON f.InvTransactionMasterID = m.InvTransactionMasterID
    JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblUnit u ON u.UnitID = d.UnitID LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
    LEFT JOIN tblParty pa ON pa.PartyID = (SELECT MIN(x.PartyID) FROM tblParty x WHERE x.LedgerID = m.LedgerID)
    LEFT JOIN tblSalesRoute r ON r.SalesRouteID = pa.SalesRouteID
  WHERE m.BranchID = [BranchID] AND m.IsActive
    AND (IFNULL([VoucherType], '') = '' OR m.VoucherType = CASE [VoucherType] WHEN 'SAL' THEN 'SALES' WHEN 'WS' THEN 'SALES'
          WHEN 'WSR' THEN 'SALES_RETURN' WHEN 'PUR' THEN 'PURCHASE' WHEN 'POR' THEN 'PO' WHEN 'SQT' THEN 'SQ' ELSE [VoucherType] END)
    AND m.TransactionDate >= DATE([FromDate]) AND m.TransactionDate < DATE([ToDate]) + INTERVAL 1 DAY
    AND (IFNULL([PartyID], -1) <= 0 OR m.LedgerID = [PartyID])
    AND (IFNULL([RouteID], -1) <= 0 OR pa.SalesRouteID = [RouteID])
    AND (d.TotalDiscount <> 0 OR (d.InvTransactionDetailID = f.FirstLine AND m.BillDiscount <> 0))
  ORDER BY m.TransactionDate, m.InvTransactionMasterID, d.InvTransactionDetailID;
END//

-- The stock report in its standard format (the stock report dialog with Std. format ticked: DevExpressReports.frmStockReports,
-- report type Details): the stock by product (by batch when BatchWise) and warehouse as on AsOnDate: the batches' opening
-- stock (warehouse 1, OBQty), what the voucher lines up to the date brought in and took out, the balance, their values at
-- the batch's purchase rate (WRate), the sales rates and the product's levels; filters of -1, 0 or '' are off.
CREATE PROCEDURE ERP_StockReport([BranchID] bigint, [ProductGroupID] bigint, [ProductID] bigint, [BrandID] bigint, [ProductCategoryID] bigint,
  [WarehouseID] bigint, [AsOnDate] datetime, [SupplierID] bigint, [ValuationMethod] varchar(50), [BatchWise] boolean, [Barcode] varchar(100),
  [ProductCode] varchar(50), [GroupCategoryID] bigint, [SectionID] bigint, [Location] varchar(100))
BEGIN
  SELECT p.ProductID AS [Product ID], p.ProductCode AS [Product Code], p.ProductName AS Product, p.ProductGroupID AS [Group ID],
         IFNULL(MIN(g.GroupName), '') AS [Group], MIN(b.BrandID) AS [Brand ID], IFNULL(MIN(br.BrandName), '') AS Brand,
         p.ProductCategoryID AS [Category ID], IFNULL(MIN(c.ProductCategoryName), '') AS Category, s.WarehouseID AS [Warehouse ID],
         IFNULL(MIN(w.WarehouseName), '') AS Warehouse,
         IFNULL((SELECT MIN(sl.LedgerName) FROM tblInvTransactionDetails sd JOIN tblAccLedger sl ON sl.LedgerID = sd.SupplierLedgerID
                 WHERE sd.ProductID = p.ProductID AND sd.VoucherType = 'PURCHASE'), '') AS Supplier,
         CAST(SUM(s.Ob) AS double) AS OBQty, CAST(SUM(s.Inw) AS double) AS InwardQty, CAST(SUM(s.Outw) AS double) AS OutwardQty,
         CAST(SUM(s.Ob + s.Inw - s.Outw) AS double) AS [Balance Qty], CAST(SUM(s.Ob * b.PurchaseRate) AS double) AS [Opening Value],
         CAST(SUM(s.Inw * b.PurchaseRate) AS double) AS [Inward Value], CAST(SUM(s.Outw * b.PurchaseRate) AS double) AS [Value],
         CAST(SUM((s.Ob + s.Inw - s.Outw) * b.PurchaseRate) AS double) AS [Balance Value], CAST(MAX(b.PurchaseRate) AS double) AS WRate,
         CAST(MAX(b.SalesRate) AS double) AS [Price List1], CAST(MAX(b.SalesRate) AS double) AS [Sales Rate],
         IF([BatchWise], MIN(b.ProductBatchID), 0) AS [Batch wise], p.UnitID AS [Primary Unit ID], MAX(b.AutoBarcode) AS Autobarcode,
         p.StockMax AS [Maximum Stock], p.StockMin AS [Minimum Stock], p.ReOrderLevel AS [Re-Order Level]
  FROM (SELECT d.ProductBatchID, d.WarehouseID, 0 AS Ob, d.InwardsQty AS Inw, d.OutwardsQty AS Outw
        FROM tblInvTransactionDetails d JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
        WHERE d.BranchID = [BranchID] AND m.IsActive AND m.TransactionDate < DATE([AsOnDate]) + INTERVAL 1 DAY
        UNION ALL SELECT ProductBatchID, 1, OpeningStock, 0, 0 FROM tblProductBatches WHERE BranchID = [BranchID]) s
    JOIN tblProductBatches b ON b.ProductBatchID = s.ProductBatchID JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblProductGroup g ON g.ProductGroupID = p.ProductGroupID LEFT JOIN tblBrands br ON br.BrandID = b.BrandID
    LEFT JOIN tblProductCategory c ON c.ProductCategoryID = p.ProductCategoryID LEFT JOIN tblWarehouse w ON w.WarehouseID = s.WarehouseID
  WHERE (IFNULL([ProductGroupID], -1) <= 0 OR p.ProductGroupID = [ProductGroupID])
    AND (IFNULL([ProductID], -1) <= 0 OR p.ProductID = [ProductID])
    AND (IFNULL([BrandID], -1) <= 0 OR b.BrandID = [BrandID])
    AND (IFNULL([ProductCategoryID], -1) <= 0 OR p.ProductCategoryID = [ProductCategoryID])
    AND (IFNULL([WarehouseID], -1) <= 0 OR s.WarehouseID = [WarehouseID])
    AND (IFNULL([SupplierID], -1) <= 0 OR EXISTS (SELECT 1 FROM tblInvTransactionDetails x WHERE x.ProductBatchID = b.ProductBatchID AND x.SupplierLedgerID = [SupplierID]))
    AND (IFNULL([Barcode], '') = '' OR b.Barcode = [Barcode] OR CAST(b.AutoBarcode AS char) = [Barcode])
    AND (IFNULL([ProductCode], '') = '' OR p.ProductCode = [ProductCode])
    AND (IFNULL([Location], '') = '' OR b.Location = [Location])
  GROUP BY p.ProductID, IF([BatchWise], b.ProductBatchID, 0), s.WarehouseID
  ORDER BY Product, Warehouse;
END//

-- The same report as a list (report type List).
CREATE PROCEDURE ERP_StockList([BranchID] bigint, [ProductGroupID] bigint, [ProductID] bigint, [BrandID] bigint, [ProductCategoryID] bigint,
  [WarehouseID] bigint, [AsOnDate] datetime, [SupplierID] bigint, [ValuationMethod] varchar(50), [BatchWise] boolean, [Barcode] varchar(100),
  [ProductCode] varchar(50), [GroupCategoryID] bigint, [SectionID] bigint, [Location] varchar(100))
BEGIN
  CALL ERP_StockReport([BranchID], [ProductGroupID], [ProductID], [BrandID], [ProductCategoryID], [WarehouseID], [AsOnDate], [SupplierID],
    [ValuationMethod], [BatchWise], [Barcode], [ProductCode], [GroupCategoryID], [SectionID], [Location]);
END//

-- INVENTORY SUMMARY, a double click on a book (frmInvSummaryMonthWise): the book's (voucher type and form) vouchers of the
-- branch up to AsonDate, month by month: their total (Amount), the year, the month's name and number (MonthCode).
CREATE PROCEDURE Summary_sp_GetMonthWiseInventoryTransactions([BranchID] bigint, [AsonDate] datetime, [VoucherTypeCode] varchar(50),
  [FormTypeCode] varchar(100))
BEGIN
  SELECT YEAR(MIN(m.TransactionDate)) AS [Year], DATE_FORMAT(MIN(m.TransactionDate), '%M') AS [Month], CAST(SUM(m.GrandTotal) AS double) AS Amount,
         MONTH(MIN(m.TransactionDate)) AS MonthCode
  FROM tblInvTransactionMaster m
  WHERE m.BranchID = [BranchID] AND m.IsActive AND m.VoucherType = [VoucherTypeCode] AND IFNULL(m.Form, '') = IFNULL([FormTypeCode], '')
    AND m.TransactionDate < DATE([AsonDate]) + INTERVAL 1 DAY
  GROUP BY DATE_FORMAT(m.TransactionDate, '%Y%m')
  ORDER BY DATE_FORMAT(m.TransactionDate, '%Y%m');
END//

DELIMITER ;
