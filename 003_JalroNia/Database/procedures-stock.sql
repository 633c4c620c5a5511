-- Stock (issue 31): the stock windows' own procedures and the main window's pending branch-transfer and stock-transit
-- panels (JalroNia.frmMain.ShowPendingBTOAndOtherTrans, tmrBTO_Tick, tmrInitiatedStockTransfer_Tick). A branch transfer
-- out (voucher type BTO) names the branch it goes to in RefBranchID; it is pending until a voucher of the receiving
-- side (the branch transfer in, a stock-transit receipt) names it in RefInvTransactionMasterID.
SET sql_mode = 'MSSQL';
DELIMITER //

-- The main window's pending-BTO list (SQLStoreProcedures.BTI_BTO_Pending_Count): every pending branch transfer out;
-- xx_TblName and DBID are hidden.
CREATE PROCEDURE BTI_BTO_Pending_Count()
BEGIN
  SELECT 'BTO' AS xx_TblName, DATABASE() AS DBID, f.BranchName AS [From Branch], t.BranchName AS [To Branch],
    CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS [BTO No], m.TransactionDate AS [Date], m.GrandTotal AS Amount
  FROM tblInvTransactionMaster m LEFT JOIN tblBranch f ON f.BranchID = m.BranchID LEFT JOIN tblBranch t ON t.BranchID = m.RefBranchID
  WHERE m.VoucherType = 'BTO' AND NOT EXISTS (SELECT 1 FROM tblInvTransactionMaster r WHERE r.RefInvTransactionMasterID = m.InvTransactionMasterID)
  ORDER BY m.TransactionDate, m.InvTransactionMasterID;
END//

-- The pending-BTI list (BranchStockTransferListInPendingNew, with ShowBTINotification): the pending transfers to the
-- branch; a double click opens the branch transfer in on BT_NO (prefix) and BT_NO_SERIAL (number).
CREATE PROCEDURE BranchStockTransferListInPendingNew([@BranchId] bigint)
BEGIN
  SELECT 'BTO' AS xx_TblName, DATABASE() AS DBID, f.BranchCode, IFNULL(m.VoucherPrefix, '') AS BT_NO, m.VoucherNumber AS BT_NO_SERIAL,
    f.BranchName AS [From Branch], m.TransactionDate AS [Date], m.GrandTotal AS Amount
  FROM tblInvTransactionMaster m LEFT JOIN tblBranch f ON f.BranchID = m.BranchID
  WHERE m.VoucherType = 'BTO' AND m.RefBranchID = [@BranchId]
    AND NOT EXISTS (SELECT 1 FROM tblInvTransactionMaster r WHERE r.RefInvTransactionMasterID = m.InvTransactionMasterID)
  ORDER BY m.TransactionDate, m.InvTransactionMasterID;
END//

-- The same list when the marker file \ShowPendingBTO.72 is there (BranchStockTransferListByToBranchID); TransToBranchID,
-- FromBranchCode and TransDetName are hidden.
CREATE PROCEDURE BranchStockTransferListByToBranchID([@BranchId] bigint)
BEGIN
  SELECT m.RefBranchID AS TransToBranchID, f.BranchCode AS FromBranchCode, 'BTO' AS TransDetName, f.BranchName AS [From Branch],
    CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS [BTO No], m.TransactionDate AS [Date], m.GrandTotal AS Amount
  FROM tblInvTransactionMaster m LEFT JOIN tblBranch f ON f.BranchID = m.BranchID
  WHERE m.VoucherType = 'BTO' AND m.RefBranchID = [@BranchId]
    AND NOT EXISTS (SELECT 1 FROM tblInvTransactionMaster r WHERE r.RefInvTransactionMasterID = m.InvTransactionMasterID)
  ORDER BY m.TransactionDate, m.InvTransactionMasterID;
END//

-- The stock-transit panel (tmrInitiatedStockTransfer_Tick): the branch's transfers in transit (STT) not yet received,
-- those the employee made when one is given; BillSort is hidden, the double click opens the transfer on it.
CREATE PROCEDURE spu_GetInitiatedTempStockTransfer([@BranchID] bigint, [@EmployeeID] bigint)
BEGIN
  SELECT m.VoucherNumber AS VoucherNo, DATE_FORMAT(m.TransactionDate, '%d/%m/%Y') AS TransfDate, m.InvTransactionMasterID AS BillSort,
    w.WarehouseName AS [From], t.WarehouseName AS [To], m.Remarks
  FROM tblInvTransactionMaster m LEFT JOIN tblWarehouse w ON w.WarehouseID = m.FromWarehouseID LEFT JOIN tblWarehouse t ON t.WarehouseID = m.ToWarehouseID
  WHERE m.BranchID = [@BranchID] AND m.VoucherType = 'STT' AND (IFNULL([@EmployeeID], 0) = 0 OR m.EmployeeID = [@EmployeeID])
    AND NOT EXISTS (SELECT 1 FROM tblInvTransactionMaster r WHERE r.RefInvTransactionMasterID = m.InvTransactionMasterID)
  ORDER BY m.InvTransactionMasterID;
END//

-- The stock report (Inventory > Reports & Analysis > STOCK REPORT, toolbar Stock: frmStockReports.getStockReport): the
-- stock by product (by batch when batch-wise) and warehouse as on a date, from the vouchers' lines (InwardsQty -
-- OutwardsQty) dated up to it and the batches' opening stock (warehouse 1), valued at the batches' purchase rate; filters
-- of -1, 0 or '' are off. The window groups the rows by ProductGroup and totals Stock, StockNos and StockValue.
CREATE PROCEDURE CreateStockReportValuationMethodWise([@BranchID] bigint, [@ProductGroupID] bigint, [@ProductID] bigint,
  [@BrandID] bigint, [@ProductCategoryID] bigint, [@WarehouseID] bigint, [@AsonDate] datetime, [@SupplierID] bigint,
  [@ValuationMethod] varchar(50), [@IsBatchwiseStockreport] boolean, [@Barcode] varchar(100), [@ProductCode] varchar(50),
  [@GroupCategoryID] bigint, [@SectionID] bigint, [@Location] varchar(100))
BEGIN
  SELECT IFNULL(g.GroupName, '') AS ProductGroup, p.ProductID, p.ProductName AS Product, p.ReOrderLevel AS ReorderLevel,
    IFNULL(p.ItemAlias, '') AS idesc, SUM(m.Qty) AS Stock, 1 AS Conversion2, SUM(m.Qty * b.PurchaseRate) AS StockValue, 1 AS Conversion1,
    IFNULL(u.UnitName, '') AS StatUnit, IFNULL(w.WarehouseName, '') AS Warehouse, '' AS AltUnit, p.ProductCode, IFNULL(br.BrandName, '') AS Brand,
    '' AS FitPerStat, MAX(b.MRP) AS MRP, SUM(m.Nos) AS StockNos, MAX(IFNULL(b.Barcode, '')) AS barcode, MAX(b.AutoBarcode) AS autobarcode,
    '' AS Serial, p.StockMin AS MinLevel, p.StockMax AS MaxLevel, IF([@IsBatchwiseStockreport], MAX(b.ProductBatchID), p.ProductID) AS AutoKey
  FROM (SELECT d.ProductBatchID, d.WarehouseID, SUM(d.InwardsQty - d.OutwardsQty) AS Qty, SUM(d.QtyInNoInwards - d.QtyInNoOutwards) AS Nos
        FROM tblInvTransactionDetails d JOIN tblInvTransactionMaster t ON t.InvTransactionMasterID = d.InvTransactionMasterID
        WHERE d.BranchID = [@BranchID] AND t.TransactionDate < DATE([@AsonDate]) + INTERVAL 1 DAY
        GROUP BY d.ProductBatchID, d.WarehouseID
        UNION ALL
        SELECT ProductBatchID, 1, OpeningStock, 0 FROM tblProductBatches WHERE BranchID = [@BranchID]) m
    JOIN tblProductBatches b ON b.ProductBatchID = m.ProductBatchID
    JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblProductGroup g ON g.ProductGroupID = p.ProductGroupID
    LEFT JOIN tblUnit u ON u.UnitID = p.UnitID
    LEFT JOIN tblBrands br ON br.BrandID = b.BrandID
    LEFT JOIN tblWarehouse w ON w.WarehouseID = m.WarehouseID
  WHERE (IFNULL([@ProductGroupID], -1) <= 0 OR p.ProductGroupID = [@ProductGroupID])
    AND (IFNULL([@ProductID], -1) <= 0 OR p.ProductID = [@ProductID])
    AND (IFNULL([@BrandID], -1) <= 0 OR b.BrandID = [@BrandID])
    AND (IFNULL([@ProductCategoryID], -1) <= 0 OR p.ProductCategoryID = [@ProductCategoryID])
    AND (IFNULL([@WarehouseID], -1) <= 0 OR m.WarehouseID = [@WarehouseID])
    AND (IFNULL([@SupplierID], -1) <= 0 OR EXISTS (SELECT 1 FROM tblInvTransactionDetails s
      WHERE s.ProductBatchID = b.ProductBatchID AND s.SupplierLedgerID = [@SupplierID]))
    AND (IFNULL([@Barcode], '') = '' OR b.Barcode = [@Barcode] OR CAST(b.AutoBarcode AS char) = [@Barcode])
    AND (IFNULL([@ProductCode], '') = '' OR p.ProductCode = [@ProductCode])
    AND (IFNULL([@Location], '') = '' OR b.Location = [@Location])
  GROUP BY IF([@IsBatchwiseStockreport], b.ProductBatchID, p.ProductID), m.WarehouseID
  ORDER BY ProductGroup, Product, Warehouse;
END//

-- The same report as the stock report dialog asks for it (its report type "Details" takes this procedure).
CREATE PROCEDURE CreateStockReportValuationMethodWiseThreePL([@BranchID] bigint, [@ProductGroupID] bigint, [@ProductID] bigint,
  [@BrandID] bigint, [@ProductCategoryID] bigint, [@WarehouseID] bigint, [@AsonDate] datetime, [@SupplierID] bigint,
  [@ValuationMethod] varchar(50), [@IsBatchwiseStockreport] boolean, [@Barcode] varchar(100), [@ProductCode] varchar(50),
  [@GroupCategoryID] bigint, [@SectionID] bigint, [@Location] varchar(100))
BEGIN
  CALL CreateStockReportValuationMethodWise([@BranchID], [@ProductGroupID], [@ProductID], [@BrandID], [@ProductCategoryID], [@WarehouseID],
    [@AsonDate], [@SupplierID], [@ValuationMethod], [@IsBatchwiseStockreport], [@Barcode], [@ProductCode], [@GroupCategoryID], [@SectionID],
    [@Location]);
END//

-- The stock adjuster's save (frmStockAdjusters.Save): the warehouse its excess voucher (EXC) comes from, then the one its
-- shortage voucher (SHT) goes to, each as param. The branch keeps no adjustment or loss store of its own: its first
-- warehouse stands for both.
CREATE PROCEDURE Sp_GetShrtAndExcessLedger([@BranchID] bigint)
BEGIN
  SELECT IFNULL(MIN(WarehouseID), 1) AS param FROM tblWarehouse WHERE BranchID = [@BranchID];
  SELECT IFNULL(MIN(WarehouseID), 1) AS param FROM tblWarehouse WHERE BranchID = [@BranchID];
END//

-- Generate LPO (Inventory > Transactions > Generate LPO: frmGenerateLPO.GetLPO): each active product at or below its
-- reorder level (one set) in stock over all warehouses, on its first batch, with the supplier of its last purchase, its sales
-- of the last 30 and 90 days up to @SummaryMonths and its last sale; Qty is what to order: its reorder quantity (else up to
-- its maximum stock) by the DEFAULT method, its sales from @FromDate to @ToDate by CUSTOM (SUMMARY leaves it to the user).
-- Conditions 1-4 are supplier, product, group and category (-1 off); products keep no group category or section.
CREATE PROCEDURE cspInventoryReordering([@BranchID] bigint, [@Condition1] int, [@Condition2] int, [@Condition3] int,
  [@Condition4] int, [@Condition5] int, [@Condition6] int, [@Method] varchar(20), [@FromDate] datetime, [@ToDate] datetime,
  [@IsPaid] int, [@SummaryMonths] datetime)
BEGIN
  SELECT r.*, IF([@Method] = 'CUSTOM', r.SoldInPeriod, IF(r.ReOrderQty > 0, r.ReOrderQty, GREATEST(r.StockMax - r.Stock, 0))) AS Qty
  FROM (SELECT p.ProductCode AS PCode, p.ProductID, p.ProductName AS Product, IFNULL(b.Barcode, '') AS BarCode, b.ProductBatchID,
          IFNULL(u.UnitName, '') AS UnitName, IFNULL(p.UnitID, 0) AS UnitID, b.MRP, b.PurchaseRate AS StandardUnitPurchasePrice, b.SalesRate AS StdSalesPrice,
          p.TaxPerc AS InputTaxRate, IFNULL(p.ItemNameinSecondLanguage, '') AS ArabicName, '' AS SupplierRefCode,
          p.ReOrderQty, p.StockMax,
          IFNULL((SELECT SUM(s.Quantity) FROM tblStock s JOIN tblProductBatches sb ON sb.ProductBatchID = s.ProductBatchID
                  WHERE s.BranchID = [@BranchID] AND sb.ProductID = p.ProductID), 0)
            + IFNULL((SELECT SUM(ob.OpeningStock) FROM tblProductBatches ob WHERE ob.ProductID = p.ProductID), 0) AS Stock,
          IFNULL(lp.LedgerID, 0) AS SupplierID, IFNULL(l.LedgerName, '') AS Supplier,
          IFNULL((SELECT SUM(d.OutwardsQty) FROM tblInvTransactionDetails d JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
                  WHERE d.ProductID = p.ProductID AND m.BranchID = [@BranchID] AND m.VoucherType = 'SALES' AND m.IsActive
                    AND m.TransactionDate >= DATE([@SummaryMonths]) - INTERVAL 29 DAY AND m.TransactionDate < DATE([@SummaryMonths]) + INTERVAL 1 DAY), 0) AS SalesLast30Days,
          IFNULL((SELECT SUM(d.OutwardsQty) FROM tblInvTransactionDetails d JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
                  WHERE d.ProductID = p.ProductID AND m.BranchID = [@BranchID] AND m.VoucherType = 'SALES' AND m.IsActive
                    AND m.TransactionDate >= DATE([@SummaryMonths]) - INTERVAL 89 DAY AND m.TransactionDate < DATE([@SummaryMonths]) + INTERVAL 1 DAY), 0) AS SalesLast90Days,
          0 AS AvgSales,
          IFNULL((SELECT SUM(d.OutwardsQty) FROM tblInvTransactionDetails d JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
                  WHERE d.ProductID = p.ProductID AND m.BranchID = [@BranchID] AND m.VoucherType = 'SALES' AND m.IsActive
                    AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY), 0) AS SoldInPeriod,
          IFNULL((SELECT DATE_FORMAT(MAX(m.TransactionDate), '%d/%m/%Y') FROM tblInvTransactionDetails d
                  JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
                  WHERE d.ProductID = p.ProductID AND m.BranchID = [@BranchID] AND m.VoucherType = 'SALES' AND m.IsActive), '') AS LastSoldDate,
          p.ReOrderLevel, p.ProductGroupID, p.ProductCategoryID
        FROM tblProducts p
          JOIN tblProductBatches b ON b.ProductBatchID = (SELECT MIN(fb.ProductBatchID) FROM tblProductBatches fb WHERE fb.ProductID = p.ProductID)
          LEFT JOIN tblUnit u ON u.UnitID = p.UnitID
          LEFT JOIN tblInvTransactionMaster lp ON lp.InvTransactionMasterID = (SELECT MAX(m.InvTransactionMasterID) FROM tblInvTransactionMaster m
            JOIN tblInvTransactionDetails d ON d.InvTransactionMasterID = m.InvTransactionMasterID
            WHERE d.ProductID = p.ProductID AND m.BranchID = [@BranchID] AND m.VoucherType IN ('PURCHASE', 'PI') AND m.IsActive)
          LEFT JOIN tblAccLedger l ON l.LedgerID = lp.LedgerID
        WHERE p.IsActive AND p.CanPurchase AND p.ReOrderLevel > 0) r
  WHERE r.Stock <= r.ReOrderLevel
    AND (IFNULL([@Condition1], -1) = -1 OR r.SupplierID = [@Condition1])
    AND (IFNULL([@Condition2], -1) = -1 OR r.ProductID = [@Condition2])
    AND (IFNULL([@Condition3], -1) = -1 OR r.ProductGroupID = [@Condition3])
    AND (IFNULL([@Condition4], -1) = -1 OR r.ProductCategoryID = [@Condition4])
  ORDER BY r.Supplier, r.Product;
END//

-- Generate LPO, after an order's lines (frmGenerateLPO.SaveInvTransDetails): the order's totals from its lines.
CREATE PROCEDURE cspUpdateDefaultInvoiceAmounts([@BranchID] bigint, [@InvTransactionMasterID] bigint)
BEGIN
  UPDATE tblInvTransactionMaster m
    JOIN (SELECT SUM(GrossValue) AS Gross, SUM(TotalVatAmount) AS Vat, SUM(NetAmount) AS Net FROM tblInvTransactionDetails
          WHERE InvTransactionMasterID = [@InvTransactionMasterID]) t
  SET m.TotalGross = IFNULL(t.Gross, 0), m.VatAmount = IFNULL(t.Vat, 0), m.GrandTotal = IFNULL(t.Net, 0)
  WHERE m.InvTransactionMasterID = [@InvTransactionMasterID] AND m.BranchID = [@BranchID];
END//

DELIMITER ;

-- Issue 41: procedures called as windows open or show
DELIMITER //

-- Generate LPO (frmGenerateLPO) as it loads: the active products to be ordered, on their first batch with their stock over
-- all warehouses; first those below their minimum stock (Qty: up to the minimum; the window's MIN STOCK), then those
-- below their maximum (Qty: up to the maximum; MAX STOCK). PurchaserId -1 takes every product, else those of the
-- purchaser's product groups (frmPurchaserAndProductGroups).
CREATE PROCEDURE cspMinAndMaxStockAlert([@BranchID] bigint, [@PurchaserId] bigint)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmpMinMaxStock;
  CREATE TEMPORARY TABLE tmpMinMaxStock AS
  SELECT p.ProductCode AS PCode, p.ProductName AS Product, p.ProductID, IFNULL(b.Barcode, '') AS BarCode, b.ProductBatchID,
         IFNULL(u.UnitName, '') AS UnitName, IFNULL(p.UnitID, 0) AS UnitID, b.PurchaseRate AS StandardUnitPurchasePrice,
         b.SalesRate AS StdSalesPrice, b.MRP, p.StockMin, p.StockMax,
         IFNULL((SELECT SUM(s.Quantity) FROM tblStock s JOIN tblProductBatches sb ON sb.ProductBatchID = s.ProductBatchID
                 WHERE s.BranchID = [@BranchID] AND sb.ProductID = p.ProductID), 0)
           + IFNULL((SELECT SUM(ob.OpeningStock) FROM tblProductBatches ob WHERE ob.ProductID = p.ProductID), 0) AS Stock
  FROM tblProducts p
    JOIN tblProductBatches b ON b.ProductBatchID = (SELECT MIN(fb.ProductBatchID) FROM tblProductBatches fb WHERE fb.ProductID = p.ProductID)
    LEFT JOIN tblUnit u ON u.UnitID = p.UnitID
  WHERE p.IsActive AND p.CanPurchase
    AND (IFNULL([@PurchaserId], -1) <= 0 OR p.ProductGroupID IN
         (SELECT g.ProductGroupID FROM tblPurchaserProductGroup g WHERE g.BranchID = [@BranchID] AND g.EmpID = [@PurchaserId]));
  SELECT PCode, Product, ProductID, BarCode, ProductBatchID, UnitName, UnitID, StandardUnitPurchasePrice, StdSalesPrice, MRP, Stock,
         StockMin - Stock AS Qty
  FROM tmpMinMaxStock WHERE StockMin > 0 AND Stock < StockMin ORDER BY Product;
  SELECT PCode, Product, ProductID, BarCode, ProductBatchID, UnitName, UnitID, StandardUnitPurchasePrice, StdSalesPrice, MRP, Stock,
         StockMax - Stock AS Qty
  FROM tmpMinMaxStock WHERE StockMax > 0 AND Stock < StockMax ORDER BY Product;
  DROP TEMPORARY TABLE tmpMinMaxStock;
END//

-- Issue 49: the purchase, stock and item windows' own procedures.

-- Change Barcode (item master > Change Auto Barcode: frmChangeBarcode.btnSave_Click): the branch's batch whose auto barcode is
-- OldBarcode takes NewBarcode (a number no other batch has as its barcode or auto barcode); a barcode that was the old auto
-- barcode follows it. Gives the batches changed (0: no such batch, or the new one is taken).
CREATE PROCEDURE SP_INV_ChangeAutoBarcode([@BranchID] bigint, [@OldBarcode] varchar(100), [@NewBarcode] varchar(100))
BEGIN
  DECLARE n int DEFAULT 0;
  IF [@NewBarcode] REGEXP '^[0-9]{1,18}$' AND NOT EXISTS (SELECT 1 FROM tblProductBatches x
       WHERE x.Barcode = [@NewBarcode] OR x.AutoBarcode = CAST([@NewBarcode] AS decimal(20,0))) THEN
    UPDATE tblProductBatches SET Barcode = IF(Barcode = CAST(AutoBarcode AS char), [@NewBarcode], Barcode),
      AutoBarcode = CAST([@NewBarcode] AS decimal(20,0))
    WHERE BranchID = [@BranchID] AND CAST(AutoBarcode AS char) = [@OldBarcode];
    SET n = ROW_COUNT();
  END IF;
  SELECT n;
END//

DELIMITER ;
