-- Stock: the stock windows' own procedures and the main window's pending branch-transfer and stock-transit
-- panels (JalroNia.frmMain.ShowPendingBTOAndOtherTrans, tmrBTO_Tick, tmrInitiatedStockTransfer_Tick). A branch transfer
-- out (voucher type BTO) names the branch it goes to in RefBranchID; it is pending until a voucher of the receiving
-- side (the branch transfer in, a stock-transit receipt) names it in RefInvTransactionMasterID.
SET sql_mode = 'MSSQL';

-- The LANTAVAN installation's stock alert (shortcut code STOCK_ALERT: frmStockAlert_Group, frmStockAlertItemDetails):
-- a location's batches low in their warehouse, saved as an alert (master by location, a line a batch), verified (the
-- verified quantity), then delivered (added to the transfer list). The purchaser's alert is kept the same way.
CREATE TABLE IF NOT EXISTS tblMinStockAlertMaster (
  AlertID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  Location varchar(100) NOT NULL DEFAULT '',
  CreatedBy bigint NOT NULL DEFAULT 0,
  CreatedOn datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  IsVerified boolean NOT NULL DEFAULT FALSE,
  VerifiedBy bigint NOT NULL DEFAULT 0,
  VerifiedOn datetime NULL
);
CREATE TABLE IF NOT EXISTS tblMinStockAlertDetails (
  DetailsID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AlertID bigint NOT NULL,
  BranchID bigint NOT NULL,
  ProductBatchID bigint NOT NULL,
  ProductCategoryID bigint NOT NULL DEFAULT 0,
  Qty decimal(18,4) NOT NULL DEFAULT 0,
  Status int NOT NULL DEFAULT 0,
  VerifiedQty decimal(18,4) NULL,
  IsRemoved boolean NOT NULL DEFAULT FALSE,
  IsDelivered boolean NOT NULL DEFAULT FALSE,
  DeliveredOn datetime NULL,
  KEY (AlertID)
);
CREATE TABLE IF NOT EXISTS tblMinStockPurchaserAlertMaster (
  AlertID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  Location varchar(100) NOT NULL DEFAULT '',
  CreatedBy bigint NOT NULL DEFAULT 0,
  CreatedOn datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  IsVerified boolean NOT NULL DEFAULT FALSE,
  VerifiedBy bigint NOT NULL DEFAULT 0,
  VerifiedOn datetime NULL
);
CREATE TABLE IF NOT EXISTS tblMinStockPurchaserAlertDetails (
  DetailsID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AlertID bigint NOT NULL,
  BranchID bigint NOT NULL,
  ProductBatchID bigint NOT NULL,
  ProductCategoryID bigint NOT NULL DEFAULT 0,
  Qty decimal(18,4) NOT NULL DEFAULT 0,
  Status int NOT NULL DEFAULT 0,
  KEY (AlertID)
);
-- The authorisations given with a user's password (frmAuthorisations: the counter shift's close, a bill's discount).
CREATE TABLE IF NOT EXISTS tblAuthorisationLog (
  AuthorisationID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  EmpID bigint NOT NULL DEFAULT 0,
  CounterID bigint NOT NULL DEFAULT 0,
  Remarks varchar(500) NULL,
  HostIP varchar(50) NULL,
  FormCode varchar(50) NULL,
  HostName varchar(100) NULL,
  CreatedOn datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);
-- The delivered alert lines as items of the stock transfer to make (BriterelStockTransfer_Save_Item_Individual).
CREATE TABLE IF NOT EXISTS tblStockAlertTransferItems (
  TransferItemID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  ItemCategoryID bigint NOT NULL DEFAULT 0,
  ProductBatchID bigint NOT NULL,
  Qty decimal(18,4) NOT NULL DEFAULT 0,
  AlertDetailsID bigint NOT NULL DEFAULT 0,
  CreatedOn datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);
-- The quantity a branch has on order of a batch (Generate LPO's cspUpdateStockPosition).
CREATE TABLE IF NOT EXISTS tblStockOnOrder (
  BranchID bigint NOT NULL,
  ProductBatchID bigint NOT NULL,
  OrderedQty decimal(18,4) NOT NULL DEFAULT 0,
  PRIMARY KEY (BranchID, ProductBatchID)
);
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

-- Procedures called as windows open or show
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

-- The purchase, stock and item windows' own procedures.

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

-- ---------- The stock alert (STOCK_ALERT) ----------
-- A batch's stock in a warehouse of the branch (opening stock counts in warehouse 1); with warehouse 0, in the others than
-- ExceptWarehouse.
CREATE FUNCTION fnStockAlertBatchStock(pBranchID bigint, pBatchID bigint, pWarehouseID bigint, pExceptWarehouse bigint) RETURNS decimal(18,4)
READS SQL DATA
BEGIN
  RETURN IFNULL((SELECT SUM(s.Quantity) FROM tblStock s WHERE s.BranchID = pBranchID AND s.ProductBatchID = pBatchID
                   AND (s.WarehouseID = pWarehouseID OR (pWarehouseID = 0 AND s.WarehouseID <> pExceptWarehouse))), 0)
    + IFNULL((SELECT b.OpeningStock FROM tblProductBatches b WHERE b.ProductBatchID = pBatchID
                AND (pWarehouseID = 1 OR (pWarehouseID = 0 AND pExceptWarehouse <> 1))), 0);
END//

-- The batches of a location kept in a warehouse (the item window's location and warehouse) whose stock there is below their
-- product's minimum, and that no open alert (not removed, not delivered) holds: Qty up to the maximum (or the minimum),
-- the stock there (Showroom) and in the branch's other warehouses. Location NULL: every location. Into tmpStockAlertLow.
CREATE PROCEDURE BriterelMinStock_LowStockBatches([@BranchID] bigint, [@WarehouseID] bigint, [@location] varchar(100))
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmpStockAlertLow;
  CREATE TEMPORARY TABLE tmpStockAlertLow AS
  SELECT p.ProductName, IFNULL(u.UnitName, '') AS UnitName,
    GREATEST(p.StockMax, p.StockMin) - fnStockAlertBatchStock([@BranchID], b.ProductBatchID, b.WarehouseID, 0) AS Qty,
    fnStockAlertBatchStock([@BranchID], b.ProductBatchID, b.WarehouseID, 0) AS ShowroomStock,
    fnStockAlertBatchStock([@BranchID], b.ProductBatchID, 0, b.WarehouseID) AS WarehouseStock,
    b.ProductBatchID, IFNULL(p.UnitID, 0) AS BasicUnitID, p.ProductCategoryID, 0 AS DetailsID,
    IFNULL(b.Location, '') AS location, b.WarehouseID, IFNULL(w.WarehouseName, '') AS WarehouseName
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblUnit u ON u.UnitID = p.UnitID LEFT JOIN tblWarehouse w ON w.WarehouseID = b.WarehouseID
  WHERE b.BranchID = [@BranchID] AND p.IsActive AND p.StockMin > 0
    AND (IFNULL([@WarehouseID], 0) = 0 OR b.WarehouseID = [@WarehouseID])
    AND ([@location] IS NULL OR IFNULL(b.Location, '') = [@location])
    AND fnStockAlertBatchStock([@BranchID], b.ProductBatchID, b.WarehouseID, 0) < p.StockMin
    AND NOT EXISTS (SELECT 1 FROM tblMinStockAlertDetails d WHERE d.BranchID = [@BranchID] AND d.ProductBatchID = b.ProductBatchID
                      AND NOT d.IsRemoved AND NOT d.IsDelivered)
  ORDER BY p.ProductName;
END//

-- The window's groups (frmStockAlert_Group): the locations and warehouses with low batches.
CREATE PROCEDURE BriterelMinStock_GetLowStokGroup([@BranchID] bigint)
BEGIN
  CALL BriterelMinStock_LowStockBatches([@BranchID], 0, NULL);
  SELECT location, WarehouseID, WarehouseName AS Warehouse, COUNT(*) AS Products FROM tmpStockAlertLow
  GROUP BY location, WarehouseID, WarehouseName ORDER BY location, WarehouseID;
  DROP TEMPORARY TABLE tmpStockAlertLow;
END//

-- The same for the showroom staff (user type code 1).
CREATE PROCEDURE BriterelMinStock_GetLowStokGroup_forShowRoom([@BranchID] bigint)
BEGIN
  CALL BriterelMinStock_GetLowStokGroup([@BranchID]);
END//

-- A group's low batches (frmStockAlertItemDetails.LoadProductList, the warehouse staff's, code 4).
CREATE PROCEDURE BriterelMinStock_GetLowStokProduct([@BranchID] bigint, [@location] varchar(100), [@WarehouseID] bigint)
BEGIN
  CALL BriterelMinStock_LowStockBatches([@BranchID], [@WarehouseID], IFNULL([@location], ''));
  SELECT ProductName, UnitName, Qty, ShowroomStock, WarehouseStock, ProductBatchID, BasicUnitID, ProductCategoryID, DetailsID
  FROM tmpStockAlertLow ORDER BY ProductName;
  DROP TEMPORARY TABLE tmpStockAlertLow;
END//

-- The showroom staff's (LoadProductList_showroom, code 1).
CREATE PROCEDURE BriterelMinStock_GetLowStokProduct_forShowRoom([@BranchID] bigint, [@WarehouseID] bigint, [@location] varchar(100))
BEGIN
  CALL BriterelMinStock_LowStockBatches([@BranchID], [@WarehouseID], IFNULL([@location], ''));
  SELECT ProductName, UnitName, Qty, ShowroomStock, WarehouseStock, ProductBatchID, BasicUnitID, ProductCategoryID, DetailsID
  FROM tmpStockAlertLow ORDER BY ProductName;
  DROP TEMPORARY TABLE tmpStockAlertLow;
END//

-- Add to Alert List (btnAddToAlertList_Click): the alert of a location; its ID.
CREATE PROCEDURE BriterelMinStockMaster_Save([@BranchID] bigint, [@location] varchar(100), [@CreatedBy] bigint)
BEGIN
  INSERT INTO tblMinStockAlertMaster (BranchID, Location, CreatedBy) VALUES ([@BranchID], IFNULL([@location], ''), IFNULL([@CreatedBy], 0));
  SELECT LAST_INSERT_ID();
END//

-- An alert's line (saveDetails): the batch, its category, the quantity asked and Status (the window passes the stock in the
-- other warehouses); its ID.
CREATE PROCEDURE BriterelMinStockAlertDetails_Save([@BranchID] bigint, [@AlertID] bigint, [@ProductBatchID] bigint,
  [@ProductCategoryID] bigint, [@Qty] decimal(18,4), [@Status] int)
BEGIN
  INSERT INTO tblMinStockAlertDetails (AlertID, BranchID, ProductBatchID, ProductCategoryID, Qty, Status)
  VALUES ([@AlertID], [@BranchID], [@ProductBatchID], IFNULL([@ProductCategoryID], 0), IFNULL([@Qty], 0), IFNULL([@Status], 0));
  SELECT LAST_INSERT_ID();
END//

-- The lines of a location's alerts in a given state, with the batches' stock now (the verifier's and the transfer's lists).
CREATE PROCEDURE BriterelMinStock_AlertLines([@BranchID] bigint, [@location] varchar(100), [@WarehouseID] bigint, [@Verified] boolean)
BEGIN
  SELECT p.ProductName, IFNULL(u.UnitName, '') AS UnitName, IF([@Verified], IFNULL(d.VerifiedQty, d.Qty), d.Qty) AS Qty,
    fnStockAlertBatchStock([@BranchID], b.ProductBatchID, b.WarehouseID, 0) AS ShowroomStock,
    fnStockAlertBatchStock([@BranchID], b.ProductBatchID, 0, b.WarehouseID) AS WarehouseStock,
    b.ProductBatchID, IFNULL(p.UnitID, 0) AS BasicUnitID, d.ProductCategoryID, d.DetailsID,
    m.Location AS location, b.WarehouseID, IFNULL(w.WarehouseName, '') AS WarehouseName
  FROM tblMinStockAlertDetails d JOIN tblMinStockAlertMaster m ON m.AlertID = d.AlertID
    JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblUnit u ON u.UnitID = p.UnitID LEFT JOIN tblWarehouse w ON w.WarehouseID = b.WarehouseID
  WHERE m.BranchID = [@BranchID] AND m.IsVerified = [@Verified] AND NOT d.IsRemoved AND NOT d.IsDelivered
    AND ([@location] IS NULL OR m.Location = [@location]) AND (IFNULL([@WarehouseID], 0) = 0 OR b.WarehouseID = [@WarehouseID])
  ORDER BY d.AlertID, d.DetailsID;
END//

-- The verifier's groups (code 2): the locations and warehouses of alerts not verified.
CREATE PROCEDURE BriterelMinStock_VerifyGroupList([@BranchID] bigint)
BEGIN
  SELECT m.Location AS location, b.WarehouseID, IFNULL(w.WarehouseName, '') AS Warehouse, COUNT(*) AS Products
  FROM tblMinStockAlertDetails d JOIN tblMinStockAlertMaster m ON m.AlertID = d.AlertID
    JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID LEFT JOIN tblWarehouse w ON w.WarehouseID = b.WarehouseID
  WHERE m.BranchID = [@BranchID] AND NOT m.IsVerified AND NOT d.IsRemoved AND NOT d.IsDelivered
  GROUP BY m.Location, b.WarehouseID, w.WarehouseName ORDER BY m.Location, b.WarehouseID;
END//

-- A group's lines to verify (LoadProductListToVerify).
CREATE PROCEDURE BriterelMinStock_VerifyProductList([@BranchID] bigint, [@location] varchar(100), [@WarehouseID] bigint)
BEGIN
  CALL BriterelMinStock_AlertLines([@BranchID], IFNULL([@location], ''), [@WarehouseID], FALSE);
END//

-- The verifier's X on a line (dgvAlertItems_CellClick): the line leaves the alert.
CREATE PROCEDURE BriterelMinStock_verifydetails_single([@BranchID] bigint, [@ALERTDETAILID] bigint)
BEGIN
  UPDATE tblMinStockAlertDetails SET IsRemoved = TRUE WHERE DetailsID = [@ALERTDETAILID] AND BranchID = [@BranchID];
END//

-- Verified (btnVerified_Click): the alert of the line is verified by the user ...
CREATE PROCEDURE BriterelMinStock_verifydetails([@BranchID] bigint, [@ALERTDETAILID] bigint, [@VerifiedBy] bigint)
BEGIN
  UPDATE tblMinStockAlertMaster m JOIN tblMinStockAlertDetails d ON d.AlertID = m.AlertID
  SET m.IsVerified = TRUE, m.VerifiedBy = IFNULL([@VerifiedBy], 0), m.VerifiedOn = NOW()
  WHERE d.DetailsID = [@ALERTDETAILID] AND m.BranchID = [@BranchID];
END//

-- ... and each line keeps the quantity the verifier left.
CREATE PROCEDURE BriterelMinStock_verifydetails_qty([@BranchID] bigint, [@ALERTDETAILID] bigint, [@VerifiedQty] decimal(18,4))
BEGIN
  UPDATE tblMinStockAlertDetails SET VerifiedQty = IFNULL([@VerifiedQty], 0) WHERE DetailsID = [@ALERTDETAILID] AND BranchID = [@BranchID];
END//

-- The transfer staff's groups (codes 3, 6): the locations and warehouses of verified alerts not delivered.
CREATE PROCEDURE BriterelMinStock_GetLowStokGroupForSTT([@BranchID] bigint)
BEGIN
  SELECT m.Location AS location, b.WarehouseID, IFNULL(w.WarehouseName, '') AS Warehouse, COUNT(*) AS Products
  FROM tblMinStockAlertDetails d JOIN tblMinStockAlertMaster m ON m.AlertID = d.AlertID
    JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID LEFT JOIN tblWarehouse w ON w.WarehouseID = b.WarehouseID
  WHERE m.BranchID = [@BranchID] AND m.IsVerified AND NOT d.IsRemoved AND NOT d.IsDelivered
  GROUP BY m.Location, b.WarehouseID, w.WarehouseName ORDER BY m.Location, b.WarehouseID;
END//

-- A group's verified lines to transfer, at their verified quantity (LoadProductListToGenerateSTT; the lead time of the
-- STT_Dates file is not used).
CREATE PROCEDURE BriterelMinStock_GetLowStokProductForSTT([@BranchID] bigint, [@location] varchar(100), [@WarehouseID] bigint,
  [@LeadTimeInDays] int)
BEGIN
  CALL BriterelMinStock_AlertLines([@BranchID], IFNULL([@location], ''), [@WarehouseID], TRUE);
END//

-- Add to STT (btnAddToSTT_Click): a line delivered ...
CREATE PROCEDURE BriterelMinStock_deliverydetails([@BranchID] bigint, [@ALERTDETAILID] bigint)
BEGIN
  UPDATE tblMinStockAlertDetails SET IsDelivered = TRUE, DeliveredOn = NOW() WHERE DetailsID = [@ALERTDETAILID] AND BranchID = [@BranchID];
END//

-- ... as an item of the transfer to make; its ID ...
CREATE PROCEDURE BriterelStockTransfer_Save_Item_Individual([@BranchID] bigint, [@ItemCategoryID] bigint, [@ProductBatchID] bigint,
  [@Qty] decimal(18,4), [@AlertDetailsID] bigint)
BEGIN
  INSERT INTO tblStockAlertTransferItems (BranchID, ItemCategoryID, ProductBatchID, Qty, AlertDetailsID)
  VALUES ([@BranchID], IFNULL([@ItemCategoryID], 0), [@ProductBatchID], IFNULL([@Qty], 0), IFNULL([@AlertDetailsID], 0));
  SELECT LAST_INSERT_ID();
END//

-- ... and, with the last line, the rest of its alert's verified lines delivered.
CREATE PROCEDURE BriterelMinStock_deliveryids([@BranchID] bigint, [@AlertDetailsID] bigint)
BEGIN
  UPDATE tblMinStockAlertDetails d JOIN tblMinStockAlertDetails l ON l.AlertID = d.AlertID
  SET d.IsDelivered = TRUE, d.DeliveredOn = IFNULL(d.DeliveredOn, NOW())
  WHERE l.DetailsID = [@AlertDetailsID] AND d.BranchID = [@BranchID] AND NOT d.IsRemoved;
END//

-- The purchaser's alert (frmStockAlert_Group(true)): the locations whose batches are low over the whole branch (below their
-- product's minimum), that no purchaser alert not verified holds; into tmpStockAlertLow.
CREATE PROCEDURE BriterelMinStock_PurchaserLowBatches([@BranchID] bigint, [@location] varchar(100))
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmpStockAlertLow;
  CREATE TEMPORARY TABLE tmpStockAlertLow AS
  SELECT p.ProductName, IFNULL(u.UnitName, '') AS UnitName,
    GREATEST(p.StockMax, p.StockMin) - fnStockAlertBatchStock([@BranchID], b.ProductBatchID, 0, -1) AS Qty,
    fnStockAlertBatchStock([@BranchID], b.ProductBatchID, b.WarehouseID, 0) AS ShowroomStock,
    fnStockAlertBatchStock([@BranchID], b.ProductBatchID, 0, b.WarehouseID) AS WarehouseStock,
    b.ProductBatchID, IFNULL(p.UnitID, 0) AS BasicUnitID, p.ProductCategoryID, 0 AS DetailsID,
    IFNULL(b.Location, '') AS location, b.WarehouseID
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID LEFT JOIN tblUnit u ON u.UnitID = p.UnitID
  WHERE b.BranchID = [@BranchID] AND p.IsActive AND p.CanPurchase AND p.StockMin > 0
    AND ([@location] IS NULL OR IFNULL(b.Location, '') = [@location])
    AND fnStockAlertBatchStock([@BranchID], b.ProductBatchID, 0, -1) < p.StockMin
    AND NOT EXISTS (SELECT 1 FROM tblMinStockPurchaserAlertDetails d JOIN tblMinStockPurchaserAlertMaster m ON m.AlertID = d.AlertID
                      WHERE d.BranchID = [@BranchID] AND d.ProductBatchID = b.ProductBatchID AND NOT m.IsVerified)
  ORDER BY p.ProductName;
END//

CREATE PROCEDURE BriterelMinStock_GetLowStokGroupList_Purchaser([@BranchID] bigint)
BEGIN
  CALL BriterelMinStock_PurchaserLowBatches([@BranchID], NULL);
  SELECT location, 0 AS WarehouseID, COUNT(*) AS Products FROM tmpStockAlertLow GROUP BY location ORDER BY location;
  DROP TEMPORARY TABLE tmpStockAlertLow;
END//

-- A location's low batches for the purchaser (LoadPurchaserAlertProductList; the lead time of Purchase_Dates is not used).
CREATE PROCEDURE BriterelMinStock_GetLowStokGroup_Purchaser([@BranchID] bigint, [@location] varchar(100), [@PurchaseLeadTimeDays] int)
BEGIN
  CALL BriterelMinStock_PurchaserLowBatches([@BranchID], IFNULL([@location], ''));
  SELECT ProductName, UnitName, Qty, ShowroomStock, WarehouseStock, ProductBatchID, BasicUnitID, ProductCategoryID, DetailsID
  FROM tmpStockAlertLow ORDER BY ProductName;
  DROP TEMPORARY TABLE tmpStockAlertLow;
END//

CREATE PROCEDURE BriterelMinStockPurchaserMaster_Save([@BranchID] bigint, [@location] varchar(100), [@CreatedBy] bigint)
BEGIN
  INSERT INTO tblMinStockPurchaserAlertMaster (BranchID, Location, CreatedBy) VALUES ([@BranchID], IFNULL([@location], ''), IFNULL([@CreatedBy], 0));
  SELECT LAST_INSERT_ID();
END//

CREATE PROCEDURE BriterelMinStockPurchaserAlertDetails_Save([@BranchID] bigint, [@AlertID] bigint, [@ProductBatchID] bigint,
  [@ProductCategoryID] bigint, [@Qty] decimal(18,4), [@Status] int)
BEGIN
  INSERT INTO tblMinStockPurchaserAlertDetails (AlertID, BranchID, ProductBatchID, ProductCategoryID, Qty, Status)
  VALUES ([@AlertID], [@BranchID], [@ProductBatchID], IFNULL([@ProductCategoryID], 0), IFNULL([@Qty], 0), IFNULL([@Status], 0));
  SELECT LAST_INSERT_ID();
END//

-- The manager's (code 7) purchaser alerts to verify: the locations, then a location's lines.
CREATE PROCEDURE BriterelMinStock_VerifyGroupList_Purchaser([@BranchID] bigint)
BEGIN
  SELECT m.Location AS location, 0 AS WarehouseID, COUNT(*) AS Products
  FROM tblMinStockPurchaserAlertDetails d JOIN tblMinStockPurchaserAlertMaster m ON m.AlertID = d.AlertID
  WHERE m.BranchID = [@BranchID] AND NOT m.IsVerified GROUP BY m.Location ORDER BY m.Location;
END//

CREATE PROCEDURE BriterelMinStock_VerifyProductList_Purchaser([@BranchID] bigint, [@location] varchar(100), [@WarehouseID] bigint,
  [@VerifiedBy] bigint)
BEGIN
  SELECT p.ProductName, IFNULL(u.UnitName, '') AS UnitName, d.Qty,
    fnStockAlertBatchStock([@BranchID], b.ProductBatchID, b.WarehouseID, 0) AS ShowroomStock,
    fnStockAlertBatchStock([@BranchID], b.ProductBatchID, 0, b.WarehouseID) AS WarehouseStock,
    b.ProductBatchID, IFNULL(p.UnitID, 0) AS BasicUnitID, d.ProductCategoryID, d.DetailsID
  FROM tblMinStockPurchaserAlertDetails d JOIN tblMinStockPurchaserAlertMaster m ON m.AlertID = d.AlertID
    JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblUnit u ON u.UnitID = p.UnitID
  WHERE m.BranchID = [@BranchID] AND NOT m.IsVerified AND m.Location = IFNULL([@location], '')
  ORDER BY d.AlertID, d.DetailsID;
END//

-- Verify Purchase Alert (btnVerifyPurchaseAlert_Click): the alert of the line verified by the manager.
CREATE PROCEDURE BriterelMinStock_verifydetails_Purchaser([@BranchID] bigint, [@ALERTDETAILID] bigint, [@VerifiedBy] bigint)
BEGIN
  UPDATE tblMinStockPurchaserAlertMaster m JOIN tblMinStockPurchaserAlertDetails d ON d.AlertID = m.AlertID
  SET m.IsVerified = TRUE, m.VerifiedBy = IFNULL([@VerifiedBy], 0), m.VerifiedOn = NOW()
  WHERE d.DetailsID = [@ALERTDETAILID] AND m.BranchID = [@BranchID];
END//

-- ---------- The item windows ----------
-- The item master's hold box (frmItems.GetHoldSatusofSelectedItem, installations 58 and 271217): Qty above 0 while the
-- batch is held (frmHoldItems).
CREATE PROCEDURE Proc_GetProductHoldStatus([@ProductBatchID] bigint, [@BranchID] bigint)
BEGIN
  SELECT COUNT(*) AS Qty FROM tblHoldItems WHERE ProductBatchID = [@ProductBatchID] AND BranchID = [@BranchID];
END//

-- The item pop-up's grid layout (frmItemPopupSelection: Save Layout, Reset Layout, restored as it opens), by branch, grid
-- code and design name.
CREATE PROCEDURE spSaveGridViewDesign([@BranchID] bigint, [@GridViewCode] varchar(200), [@GridViewLayout] longtext, [@DesignCode] varchar(200))
BEGIN
  REPLACE INTO tblDesignGridView (BranchID, GridId, DesignName, [Binary], ModifiedOn)
  VALUES ([@BranchID], [@GridViewCode], IFNULL([@DesignCode], ''), [@GridViewLayout], NOW());
END//

CREATE PROCEDURE spGetGridViewDesign([@BranchID] bigint, [@GridViewCode] varchar(200), [@DesignCode] varchar(200))
BEGIN
  SELECT [Binary] AS GridViewLayout FROM tblDesignGridView
  WHERE BranchID = [@BranchID] AND GridId = [@GridViewCode] AND DesignName = IFNULL([@DesignCode], '');
END//

CREATE PROCEDURE spResetGridViewDesign([@BranchID] bigint, [@GridViewCode] varchar(200), [@DesignCode] varchar(200))
BEGIN
  DELETE FROM tblDesignGridView WHERE BranchID = [@BranchID] AND GridId = [@GridViewCode] AND DesignName = IFNULL([@DesignCode], '');
END//

-- ---------- Purchase ----------
-- The purchase order's Approve (frmPurchaseOrders.btnApprovePO_Click): the order approved (its load shows Approved); 1 when
-- it is.
CREATE PROCEDURE inv_PurchaseInvPOfficeApproval([@BranchID] bigint, [@MasterID] bigint)
BEGIN
  UPDATE tblInvTransactionMaster SET IsVerified = TRUE, ModifiedOn = NOW() WHERE InvTransactionMasterID = [@MasterID] AND BranchID = [@BranchID];
  SELECT COUNT(*) FROM tblInvTransactionMaster WHERE InvTransactionMasterID = [@MasterID] AND BranchID = [@BranchID] AND IsVerified;
END//

-- The purchase order's status (installation 47: frmPurchaseOrders.btnChangeStatus_Click): the order of the number, form,
-- prefix and year takes the status; the orders changed.
CREATE PROCEDURE Inv_UpdatePOStatus([@TransMasterID] bigint, [@VoucherType] varchar(50), [@StatusType] varchar(50),
  [@VoucherPrefix] varchar(20), [@FinancialYearID] bigint, [@BranchID] bigint, [@Status] varchar(50))
BEGIN
  UPDATE tblInvTransactionMaster SET TransactionStatus = [@Status], ModifiedOn = NOW()
  WHERE BranchID = [@BranchID] AND FinancialYearID = [@FinancialYearID] AND VoucherType = 'PO' AND VoucherNumber = [@TransMasterID]
    AND IFNULL(Form, '') = IFNULL([@VoucherType], '') AND IFNULL(VoucherPrefix, '') = IFNULL([@VoucherPrefix], '');
  SELECT ROW_COUNT();
END//

-- The purchase invoice's check of a new invoice's supplier reference (frmPurchaseInvoice.Validate): the number of the
-- supplier's purchase invoice of the year that has it already, else 0.
CREATE PROCEDURE Check_ref_id_distinct_hdr4([@BRANCHID] bigint, [@LEDGERID] bigint, [@REFVRNO] varchar(100), [@FINANCIALYEARID] bigint)
BEGIN
  SELECT IFNULL((SELECT m.VoucherNumber FROM tblInvTransactionMaster m
                 WHERE m.BranchID = [@BRANCHID] AND m.FinancialYearID = [@FINANCIALYEARID] AND m.VoucherType = 'PURCHASE'
                   AND m.LedgerID = [@LEDGERID] AND m.PurchaseInvoiceNumber = [@REFVRNO]
                 ORDER BY m.InvTransactionMasterID LIMIT 1), 0);
END//

-- A voucher opened again (frmTempStockTransfer.txtVrNumber_KeyUp): IsUsed Y when a bill-wise settlement adjusts one of its
-- postings' lines, else N (edit and delete stay off for it).
CREATE PROCEDURE PPR_CheckVoucherUsedInBillAdjustment([@InvTransactionMasterID] bigint, [@BranchID] bigint)
BEGIN
  SELECT IF(EXISTS (SELECT 1 FROM tblAccTransactionMaster a JOIN tblAccTransactionDetails d ON d.AccTransactionMasterID = a.AccTransactionMasterID
                     JOIN tblBillwiseDetails w ON w.AdjustedAccTransactionDetailID = d.AccTransactionDetailID
                   WHERE a.InvTransactionID = [@InvTransactionMasterID] AND a.BranchID = [@BranchID]), 'Y', 'N') AS IsUsed;
END//

-- An authorisation given (frmAuthorisations.btnApply_Click: the approver, counter, form and what was approved); its ID.
CREATE PROCEDURE spInvSalesInvoice_Authorisations([@BranchID] bigint, [@EmpID] bigint, [@CounterID] bigint, [@Remarks] varchar(500),
  [@HostIP] varchar(50), [@FormCode] varchar(50), [@HostName] varchar(100))
BEGIN
  INSERT INTO tblAuthorisationLog (BranchID, EmpID, CounterID, Remarks, HostIP, FormCode, HostName)
  VALUES ([@BranchID], IFNULL([@EmpID], 0), IFNULL([@CounterID], 0), [@Remarks], [@HostIP], [@FormCode], [@HostName]);
  SELECT LAST_INSERT_ID();
END//

-- Generate LPO's "Update Stock Position" after each order line it saves (frmGenerateLPO): the quantity the branch has
-- on order of the batch, added up in tblStockOnOrder.
CREATE PROCEDURE cspUpdateStockPosition([@BranchID] bigint, [@ProductBatchID] bigint, [@Quantity] decimal(18,4))
BEGIN
  INSERT INTO tblStockOnOrder (BranchID, ProductBatchID, OrderedQty) VALUES ([@BranchID], [@ProductBatchID], IFNULL([@Quantity], 0))
  ON DUPLICATE KEY UPDATE OrderedQty = OrderedQty + IFNULL([@Quantity], 0);
END//

DELIMITER ;
