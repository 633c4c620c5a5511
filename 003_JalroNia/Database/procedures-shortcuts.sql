-- The jobs reached only by a code in the main window's shortcut box (frmMain.txtShortCut_KeyDown): the profit and
-- loss by cost centre and the extra inventory reports, computed from the saved vouchers.
SET sql_mode = 'MSSQL';

-- A customer's eye prescription (frmOptics_details, code OPTICS_DETAILS; also from the ledger list and the sales order):
-- a row per kind (Distance, Near, Add), right and left eye.
CREATE TABLE IF NOT EXISTS tblPhysicianVision (
  ID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  PartyID bigint NOT NULL,
  Ctype varchar(50) NOT NULL,
  RE_SPH varchar(20) NULL, RE_CYL varchar(20) NULL, RE_AXIS varchar(20) NULL, RE_VN varchar(20) NULL,
  LE_SPH varchar(20) NULL, LE_CYL varchar(20) NULL, LE_AXIS varchar(20) NULL, LE_VN varchar(20) NULL,
  REMARKS varchar(1000) NULL,
  UNIQUE KEY (BranchID, PartyID, Ctype)
);

-- A sales invoice's goods handed out from a warehouse (frmWarehouseDeliveryConfirmation, code SHORTUSAGE_TOOLTIP): who
-- confirmed it (the authorising user), when and from which machine.
CREATE TABLE IF NOT EXISTS tblWarehouseDelivery (
  ID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  InvTransactionMasterID bigint NOT NULL,
  WarehouseID bigint NOT NULL,
  EmployeeID bigint NOT NULL DEFAULT 0,
  UserID bigint NOT NULL DEFAULT 0,
  TransDate datetime NULL,
  MachineName varchar(100) NULL,
  CreatedOn datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  UNIQUE KEY (InvTransactionMasterID, WarehouseID)
);

DELIMITER //

-- Optics_Details.Upsert: the party's row of the kind, new or replaced (the window passes no stored ID); its ID.
CREATE PROCEDURE spPHYSICIANVISIONUPSERT([@ID] bigint, [@BranchID] bigint, [@PartyID] bigint, [@Ctype] varchar(50),
  [@RE_SPH] varchar(20), [@RE_CYL] varchar(20), [@RE_AXIS] varchar(20), [@RE_VN] varchar(20), [@LE_SPH] varchar(20),
  [@LE_CYL] varchar(20), [@LE_AXIS] varchar(20), [@LE_VN] varchar(20), [@REMARKS] varchar(1000))
BEGIN
  INSERT INTO tblPhysicianVision (BranchID, PartyID, Ctype, RE_SPH, RE_CYL, RE_AXIS, RE_VN, LE_SPH, LE_CYL, LE_AXIS, LE_VN, REMARKS)
  VALUES ([@BranchID], [@PartyID], [@Ctype], [@RE_SPH], [@RE_CYL], [@RE_AXIS], [@RE_VN], [@LE_SPH], [@LE_CYL], [@LE_AXIS], [@LE_VN], [@REMARKS])
  ON DUPLICATE KEY UPDATE RE_SPH = VALUES(RE_SPH), RE_CYL = VALUES(RE_CYL), RE_AXIS = VALUES(RE_AXIS), RE_VN = VALUES(RE_VN),
    LE_SPH = VALUES(LE_SPH), LE_CYL = VALUES(LE_CYL), LE_AXIS = VALUES(LE_AXIS), LE_VN = VALUES(LE_VN), REMARKS = VALUES(REMARKS);
  SELECT ID FROM tblPhysicianVision WHERE BranchID = [@BranchID] AND PartyID = [@PartyID] AND Ctype = [@Ctype];
END//

-- Optics_Details.LoadVisionDetails: the party's rows in the order first saved.
CREATE PROCEDURE spSelectPhysicianVision([@PartyID] bigint, [@BranchID] bigint)
BEGIN
  SELECT ID, CType, RE_SPH, RE_CYL, RE_AXIS, RE_VN, LE_SPH, LE_CYL, LE_AXIS, LE_VN, REMARKS
  FROM tblPhysicianVision WHERE BranchID = [@BranchID] AND PartyID = [@PartyID] ORDER BY ID;
END//

-- frmProfitAndLossByCostCentre (code COST_CENTER): table 0 the income ledgers (credit less debit), table 1 the
-- expense ledgers (debit less credit) posted between the dates, each under its account group (OC_GROUPID, Groupname),
-- rows of one group together. A cost centre (CostCentreID > 0) narrows to the postings of the inventory vouchers
-- saved under it.
CREATE PROCEDURE AccentoRptProfitAndLoss([@BranchID] bigint, [@FromDate] datetime, [@ToDate] datetime, [@CostCentreID] bigint)
BEGIN
  SELECT g.AccGroupID AS OC_GROUPID, g.AccountGroupName AS Groupname, l.LedgerID, l.LedgerName,
         SUM(d.Credit - d.Debit) AS Amount
  FROM tblAccTransactionDetails d
  JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
  JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
  JOIN AccGroups g ON g.AccGroupID = l.AccGroupID
  LEFT JOIN tblInvTransactionMaster i ON i.InvTransactionMasterID = m.InvTransactionID AND m.InvTransactionID > 0
  WHERE m.BranchID = [@BranchID] AND g.Nature = 'I' AND DATE(m.TransactionDate) BETWEEN [@FromDate] AND [@ToDate]
    AND (IFNULL([@CostCentreID], 0) <= 0 OR i.CostCentreID = [@CostCentreID])
  GROUP BY g.AccGroupID, g.AccountGroupName, l.LedgerID, l.LedgerName
  ORDER BY g.AccGroupID, l.LedgerName;
  SELECT g.AccGroupID AS OC_GROUPID, g.AccountGroupName AS Groupname, l.LedgerID, l.LedgerName,
         SUM(d.Debit - d.Credit) AS Amount
  FROM tblAccTransactionDetails d
  JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
  JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
  JOIN AccGroups g ON g.AccGroupID = l.AccGroupID
  LEFT JOIN tblInvTransactionMaster i ON i.InvTransactionMasterID = m.InvTransactionID AND m.InvTransactionID > 0
  WHERE m.BranchID = [@BranchID] AND g.Nature = 'E' AND DATE(m.TransactionDate) BETWEEN [@FromDate] AND [@ToDate]
    AND (IFNULL([@CostCentreID], 0) <= 0 OR i.CostCentreID = [@CostCentreID])
  GROUP BY g.AccGroupID, g.AccountGroupName, l.LedgerID, l.LedgerName
  ORDER BY g.AccGroupID, l.LedgerName;
END//

-- frmAllBranchSalesReport (code ALL_BRANCH_SALES_REPORT): the sales invoices of every branch (BranchID -1) or of one,
-- a row a branch and day: cash, credit, card (bank) and, as Source, the total.
CREATE PROCEDURE rg_ALLBranch_SalesReport([@dtpFrom] datetime, [@dtpTo] datetime, [@BranchID] bigint)
BEGIN
  SELECT b.BranchName, DATE_FORMAT(DATE(m.TransactionDate), '%d/%m/%Y') AS [Date], SUM(m.CashAmt) AS CashAmt,
         SUM(m.CreditAmt) AS CreditAmt, SUM(m.BankAmt) AS CardAmt, SUM(m.GrandTotal) AS Source
  FROM tblInvTransactionMaster m JOIN tblBranch b ON b.BranchID = m.BranchID
  WHERE m.VoucherType = 'SALES' AND DATE(m.TransactionDate) BETWEEN DATE([@dtpFrom]) AND DATE([@dtpTo])
    AND (IFNULL([@BranchID], -1) < 0 OR m.BranchID = [@BranchID])
  GROUP BY b.BranchName, DATE(m.TransactionDate)
  ORDER BY b.BranchName, DATE(m.TransactionDate);
END//

-- frmMonthwiseReport (code MONTHWISE_REP): the branch's sales invoices between the dates, a row a month: the number
-- of invoices, gross, discount, tax and net. CreateUser: a user name pattern ('%' all).
CREATE PROCEDURE MonthWiseSalesSummaryProc([@CompanyCode] bigint, [@FromDate] datetime, [@ToDate] datetime, [@CreateUser] varchar(100))
BEGIN
  SELECT DATE_FORMAT(m.TransactionDate, '%Y-%m') AS [Month], COUNT(*) AS Invoices, SUM(m.TotalGross) AS Gross,
         SUM(m.TotalDiscount + m.BillDiscount) AS Discount, SUM(m.VatAmount) AS Tax, SUM(m.GrandTotal) AS NetTotal
  FROM tblInvTransactionMaster m LEFT JOIN tblUsers u ON u.UserID = m.UserID
  WHERE m.BranchID = [@CompanyCode] AND m.VoucherType = 'SALES'
    AND DATE(m.TransactionDate) BETWEEN DATE([@FromDate]) AND DATE([@ToDate])
    AND (IFNULL([@CreateUser], '%') = '%' OR u.UserName LIKE [@CreateUser])
  GROUP BY DATE_FORMAT(m.TransactionDate, '%Y-%m')
  ORDER BY 1;
END//

-- frmStockAging (code STOCK_AGING, through frmStockAgingReportDialog): a row a product of the branch's stock as on the
-- date: StockToday what is left, Period1/2/3Stock the quantities received within Period1 days, Period1 to Period2,
-- Period2 to Period3 days before (a period of 0 gives none), Period5/6/7Stock the same receipts' values, ExpiryStocks
-- what is left of batches expired by then. ProductID / ProductBatchID / ProdGroup / ProdCategory -1: all.
CREATE PROCEDURE SPWINERPSTOCKAGINGREPORT([@ToBranchID] bigint, [@AsOn] datetime, [@ProductID] bigint, [@ProductBatchID] bigint,
  [@ProdGroup] bigint, [@ProdCategory] bigint, [@Period1] int, [@Period2] int, [@Period3] int, [@Period4] int, [@Period5] int,
  [@Period6] int, [@Period7] int)
BEGIN
  SELECT p.ProductCode, p.ProductName, u.UnitName AS UOMName, '' AS VoucherTypeDesc,
         SUM(d.InwardsQty - d.OutwardsQty) AS StockToday,
         SUM(IF(x.Age <= [@Period1] AND [@Period1] > 0, d.InwardsQty, 0)) AS Period1Stock,
         SUM(IF(x.Age > [@Period1] AND x.Age <= [@Period2] AND [@Period2] > 0, d.InwardsQty, 0)) AS Period2Stock,
         SUM(IF(x.Age > [@Period2] AND x.Age <= [@Period3] AND [@Period3] > 0, d.InwardsQty, 0)) AS Period3Stock,
         SUM(IF(x.Age <= [@Period1] AND [@Period1] > 0, d.InwardsQty * d.UnitPrice, 0)) AS Period5Stock,
         SUM(IF(x.Age > [@Period1] AND x.Age <= [@Period2] AND [@Period2] > 0, d.InwardsQty * d.UnitPrice, 0)) AS Period6Stock,
         SUM(IF(x.Age > [@Period2] AND x.Age <= [@Period3] AND [@Period3] > 0, d.InwardsQty * d.UnitPrice, 0)) AS Period7Stock,
         SUM(IF(b.ExpiryDate <= DATE([@AsOn]), d.InwardsQty - d.OutwardsQty, 0)) AS ExpiryStocks
  FROM tblInvTransactionDetails d
  JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
  JOIN (SELECT InvTransactionMasterID, DATEDIFF(DATE([@AsOn]), DATE(TransactionDate)) AS Age FROM tblInvTransactionMaster) x
    ON x.InvTransactionMasterID = m.InvTransactionMasterID
  JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
  JOIN tblProducts p ON p.ProductID = b.ProductID
  LEFT JOIN tblUnit u ON u.UnitID = p.UnitID
  WHERE m.BranchID = [@ToBranchID] AND x.Age >= 0
    AND (IFNULL([@ProductID], -1) <= 0 OR p.ProductID = [@ProductID])
    AND (IFNULL([@ProductBatchID], -1) <= 0 OR b.ProductBatchID = [@ProductBatchID])
    AND (IFNULL([@ProdGroup], -1) <= 0 OR p.ProductGroupID = [@ProdGroup])
    AND (IFNULL([@ProdCategory], -1) <= 0 OR p.ProductCategoryID = [@ProdCategory])
  GROUP BY p.ProductID, p.ProductCode, p.ProductName, u.UnitName
  HAVING SUM(d.InwardsQty - d.OutwardsQty) <> 0
  ORDER BY p.ProductName;
END//

-- frmStockAdjusterVarienceReport (code STK_ADJ_V_RP): the lines of the quantity adjustments between the dates in the
-- warehouse (0: all): the batch's stock in the warehouse before the adjustment (BEFOREADJ), the quantity it added or
-- took (ADJQTY) and the stock after it (AFTERADJ).
CREATE PROCEDURE sp_sel_StockAdjusterVariance_rpt([@BRANCHID] bigint, [@WAREHOUSEID] varchar(20), [@FROMDATE] datetime, [@TODATE] datetime)
BEGIN
  SELECT DATE_FORMAT(m.TransactionDate, '%d/%m/%Y') AS FULLDATE, IFNULL(g.GroupName, '') AS ITEMGRPNAME,
         IFNULL(w.WarehouseName, '') AS WAREHOUSENAME, IF(d.InwardsQty - d.OutwardsQty < 0, 'SHORTAGE', 'EXCESS') AS ITEMMOVENATURENAME,
         m.VoucherType AS ITEMMOVETYPENAME, p.ProductName AS ITEM, IFNULL(b.Barcode, '') AS ADJBATCHNO, b.ExpiryDate AS EXPIRYDATE,
         CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS ADJUSTERINGNO, m.TransactionDate AS PROCESSEDDATE,
         IFNULL(u.UserName, '') AS PREPAREDBY, IFNULL(u.UserName, '') AS APPROVEDBY, IFNULL(w.WarehouseName, '') AS Store_Location,
         IFNULL(w.WarehouseType, '') AS Location_Desc,
         (SELECT IFNULL(SUM(e.InwardsQty - e.OutwardsQty), 0) FROM tblInvTransactionDetails e
            JOIN tblInvTransactionMaster em ON em.InvTransactionMasterID = e.InvTransactionMasterID
          WHERE e.ProductBatchID = d.ProductBatchID AND e.WarehouseID = d.WarehouseID AND em.BranchID = m.BranchID
            AND (em.TransactionDate < m.TransactionDate OR (em.TransactionDate = m.TransactionDate
              AND e.InvTransactionDetailID < d.InvTransactionDetailID))) AS BEFOREADJ,
         d.InwardsQty - d.OutwardsQty AS ADJQTY,
         (SELECT IFNULL(SUM(e.InwardsQty - e.OutwardsQty), 0) FROM tblInvTransactionDetails e
            JOIN tblInvTransactionMaster em ON em.InvTransactionMasterID = e.InvTransactionMasterID
          WHERE e.ProductBatchID = d.ProductBatchID AND e.WarehouseID = d.WarehouseID AND em.BranchID = m.BranchID
            AND (em.TransactionDate < m.TransactionDate OR (em.TransactionDate = m.TransactionDate
              AND e.InvTransactionDetailID <= d.InvTransactionDetailID))) AS AFTERADJ
  FROM tblInvTransactionDetails d
  JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
  JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
  JOIN tblProducts p ON p.ProductID = b.ProductID
  LEFT JOIN tblProductGroup g ON g.ProductGroupID = p.ProductGroupID
  LEFT JOIN tblWarehouse w ON w.WarehouseID = d.WarehouseID
  LEFT JOIN tblUsers u ON u.UserID = m.UserID
  WHERE m.BranchID = [@BRANCHID] AND m.VoucherType = 'QTY ADJUSTMENT'
    AND DATE(m.TransactionDate) BETWEEN DATE([@FROMDATE]) AND DATE([@TODATE])
    AND (IFNULL(CAST(NULLIF([@WAREHOUSEID], '') AS SIGNED), 0) <= 0 OR d.WarehouseID = CAST([@WAREHOUSEID] AS SIGNED))
  ORDER BY m.TransactionDate, d.InvTransactionDetailID;
END//

-- shared: PRODUCT. Products.LoadProductsForList (frmItemListSearch, code ITEM_SEARCH): the branch's active products, a
-- row a batch: code, barcode, name, unit, rates rounded to decimalround places.
CREATE PROCEDURE spla_Products_SelectMainListing([@BRANCHID] bigint, [@decimalround] int)
BEGIN
  SELECT p.ProductID, b.ProductBatchID, p.ProductCode AS CODE, IFNULL(b.Barcode, '') AS BARCODE, p.ProductName AS ITEMNAME,
         IFNULL(u.UnitName, '') AS UNIT, ROUND(b.SalesRate, IFNULL([@decimalround], 2)) AS SRATE,
         ROUND(b.MRP, IFNULL([@decimalround], 2)) AS MRP
  FROM tblProducts p JOIN tblProductBatches b ON b.ProductID = p.ProductID LEFT JOIN tblUnit u ON u.UnitID = p.UnitID
  WHERE p.IsActive AND b.IsActive AND (p.BranchID IN (0, [@BRANCHID]) OR b.BranchID = [@BRANCHID])
  ORDER BY p.ProductName, b.ProductBatchID;
END//

-- shared: PRODUCT. Products.SelectProductsForListForItemSearch (frmItemPopupSelection, code ITEM_POPUP_SELECTION; the
-- voucher windows' item pop-up): a row a batch with its stock in the warehouse (wwstock; 0: in all) and, as 'TRUE'/'FALSE',
-- whether it may be sold (AllowSales) or bought (AllowPurchase).
CREATE PROCEDURE spla_Products_SelectMainListingForItemSearch([@BRANCHID] bigint, [@decimalround] int, [@WarehouseID] int)
BEGIN
  SELECT p.ProductID, b.ProductBatchID, p.ProductCode AS Code, p.ProductCode AS PCODE, IFNULL(b.Barcode, '') AS BARCODE,
         IFNULL(b.AutoBarcode, 0) AS AutoBarCode, p.ProductName, IFNULL(p.ItemNameinSecondLanguage, '') AS ArabicName,
         IFNULL(p.ProductGroupID, 0) AS ProductGroupID, IFNULL(p.UnitID, 0) AS UnitID, IFNULL(p.UnitID, 0) AS ProdUnitID,
         IFNULL(u.UnitName, '') AS UnitName, '' AS UnitRemark, '' AS UnitAlterName, '' AS UnitAlterRemark, 1 AS ConvRatio,
         ROUND(b.SalesRate, IFNULL([@decimalround], 2)) AS SRate, ROUND(b.SalesRate, IFNULL([@decimalround], 2)) AS msrate,
         ROUND(b.SalesRate * (1 + p.TaxPerc / 100), IFNULL([@decimalround], 2)) AS SrateIncVat,
         ROUND(b.MRP, IFNULL([@decimalround], 2)) AS MRP, IFNULL(s.Quantity, 0) AS wwstock,
         IFNULL(w.WarehouseID, [@WarehouseID]) AS WarehouseId, IFNULL(w.WarehouseName, '') AS WarehouseName,
         IF(p.CanSale, 'TRUE', 'FALSE') AS AllowSales, IF(p.CanPurchase, 'TRUE', 'FALSE') AS AllowPurchase
  FROM tblProducts p JOIN tblProductBatches b ON b.ProductID = p.ProductID LEFT JOIN tblUnit u ON u.UnitID = p.UnitID
  LEFT JOIN (SELECT ProductBatchID, SUM(Quantity) AS Quantity FROM tblStock
             WHERE BranchID = [@BRANCHID] AND (IFNULL([@WarehouseID], 0) <= 0 OR WarehouseID = [@WarehouseID])
             GROUP BY ProductBatchID) s ON s.ProductBatchID = b.ProductBatchID
  LEFT JOIN tblWarehouse w ON w.WarehouseID = [@WarehouseID]
  WHERE p.IsActive AND b.IsActive AND (p.BranchID IN (0, [@BRANCHID]) OR b.BranchID = [@BRANCHID])
  ORDER BY p.ProductName, b.ProductBatchID;
END//

-- shared: INVTX. InventoryTransactionMaster.SelectSalesSummaryForSearch (frmSalesSummarySearch, code SALES_SEARCH): the
-- branch's sales invoices between the dates, a row each: its lines' taxable and exempt (no tax) values, tax and total.
CREATE PROCEDURE POSInvTrans_SelectSummaryForGSTRSales([@BranchID] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  SELECT DATE_FORMAT(m.TransactionDate, '%d/%m/%Y') AS [Date], CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS InvoiceNo,
         IFNULL(m.PartyName, '') AS PartyName,
         IFNULL(SUM(IF(d.VatPercentage > 0, d.NetValue, 0)), 0) AS Taxable, IFNULL(SUM(IF(d.VatPercentage > 0, 0, d.NetValue)), 0) AS Exempt,
         IFNULL(SUM(d.TotalVatAmount), 0) AS Tax, m.GrandTotal AS NetAmount, m.InvTransactionMasterID
  FROM tblInvTransactionMaster m LEFT JOIN tblInvTransactionDetails d ON d.InvTransactionMasterID = m.InvTransactionMasterID
  WHERE m.BranchID = [@BranchID] AND m.VoucherType = 'SALES' AND DATE(m.TransactionDate) BETWEEN DATE([@FromDate]) AND DATE([@ToDate])
  GROUP BY m.InvTransactionMasterID, m.TransactionDate, m.VoucherPrefix, m.VoucherNumber, m.PartyName, m.GrandTotal
  ORDER BY m.TransactionDate, m.InvTransactionMasterID;
END//

-- frmInventorySummaryForPosting (code INVENTORY_SUMMARY_POSTING, "Daily Sales/Purchase"): table 0 the branch's sales
-- invoices of the dates (Sales), table 1 its sales returns (Sales Return), a row each with the party, the first line's product (MODELNAME),
-- the gross (SalePrice) and the total; the vehicle dealer's fields (vehicle, engine, chassis, charges) that no voucher here
-- keeps come empty or 0 (EntryDate, ChequeNo, Executive 0: the window shows them as amounts).
CREATE PROCEDURE Pro_SelectDailyReport([@FromBranchID] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  DECLARE vType int DEFAULT 0;
  WHILE vType < 2 DO
    SELECT b.BranchName AS BRANCHNAME, IFNULL(m.PartyName, '') AS CUSTOMERNAME, '' AS CUSTOMERMOBILE, '' AS VEHICLENO, '' AS ENGINENO,
           '' AS CHASSISNO, '' AS COLORNAME,
           IFNULL((SELECT p.ProductName FROM tblInvTransactionDetails d JOIN tblProducts p ON p.ProductID = d.ProductID
                   WHERE d.InvTransactionMasterID = m.InvTransactionMasterID ORDER BY d.InvTransactionDetailID LIMIT 1), '') AS MODELNAME,
           IFNULL(u.UserName, '') AS EMPLOYEENAME, m.TotalGross AS SalePrice, 0 AS Exterior, 0 AS Fitment, 0 AS Lubricant,
           0 AS Insurance, 0 AS RTO, 0 AS RoadTax, 0 AS AccessoriesTotal, 0 AS FittmentTotal, 0 AS OtherCharges,
           m.GrandTotal, 0 AS EntryDate, 0 AS ChequeNo, 0 AS Executive
    FROM tblInvTransactionMaster m JOIN tblBranch b ON b.BranchID = m.BranchID LEFT JOIN tblUsers u ON u.UserID = m.UserID
    WHERE m.BranchID = [@FromBranchID] AND m.VoucherType = IF(vType = 0, 'SALES', 'SALES_RETURN')
      AND DATE(m.TransactionDate) BETWEEN DATE([@FromDate]) AND DATE([@ToDate])
    ORDER BY m.TransactionDate, m.InvTransactionMasterID;
    SET vType = vType + 1;
  END WHILE;
END//

-- ValraTo.Masters.Users.SelectAuthorizationUserByPassword (the warehouse delivery confirmation's password): the branch's
-- active user with that (encrypted) password, its ID; its employee (EmpID, EmpName) for the authorisation window.
CREATE PROCEDURE upUserMasterSelectAuthorizationUser([BranchID] bigint, [Password] varchar(200))
BEGIN
  SELECT u.UserID AS ID, u.UserName, u.EmployeeID AS EmpID, IFNULL(e.EmployeeName, u.UserName) AS EmpName
  FROM tblUsers u LEFT JOIN tblEmployee e ON e.EmployeeID = u.EmployeeID
  WHERE u.BranchID = [BranchID] AND u.Passwd = [Password] COLLATE utf8mb4_bin AND u.IsActive;
END//

-- Warehouse delivery confirmation (code SHORTUSAGE_TOOLTIP): the branch's sales invoices with goods in the warehouse (of
-- the day when Datewise), each with its quantity there and whether it was delivered (IsDelivered 1) or not (0).
CREATE PROCEDURE Briterel_proc_WarehouseDeliveryNonDeliveryInvoiceList([BranchID] bigint, [TransDate] datetime,
  [WarehouseID] varchar(20), [Datewise] boolean)
BEGIN
  SELECT m.InvTransactionMasterID AS ID, m.InvTransactionMasterID AS MasterID, IFNULL(m.VoucherPrefix, '') AS Prefix,
    CAST(m.VoucherNumber AS char) AS InvoiceNo, DATE_FORMAT(m.TransactionDate, '%d/%m/%Y') AS InvoiceDate,
    IFNULL(NULLIF(m.PartyName, ''), l.LedgerName) AS Customer, SUM(d.Quantity) AS Qty,
    CASE WHEN w.ID IS NULL THEN 0 ELSE 1 END AS IsDelivered
  FROM tblInvTransactionMaster m
    JOIN tblInvTransactionDetails d ON d.InvTransactionMasterID = m.InvTransactionMasterID AND d.WarehouseID = [WarehouseID]
    LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
    LEFT JOIN tblWarehouseDelivery w ON w.InvTransactionMasterID = m.InvTransactionMasterID AND w.WarehouseID = [WarehouseID]
  WHERE m.BranchID = [BranchID] AND m.VoucherType = 'SALES'
    AND (NOT IFNULL([Datewise], FALSE) OR DATE(m.TransactionDate) = DATE([TransDate]))
  GROUP BY m.InvTransactionMasterID, w.ID
  ORDER BY m.InvTransactionMasterID DESC;
END//

-- InventoryTransactionMaster.SaveWarehouseWiseDeliveryList: the invoice's goods in the warehouse delivered (once); the
-- delivery's ID.
CREATE PROCEDURE InvTrans_SaveWarehouseWiseDeliveryList([@BranchID] bigint, [@InvTransactionMasterID] bigint,
  [@WarehouseID] bigint, [@UserID] bigint, [@EmployeeID] bigint, [@TransDate] datetime, [@MachineName] varchar(100))
BEGIN
  INSERT IGNORE INTO tblWarehouseDelivery (BranchID, InvTransactionMasterID, WarehouseID, EmployeeID, UserID, TransDate, MachineName)
  VALUES ([@BranchID], [@InvTransactionMasterID], [@WarehouseID], IFNULL([@EmployeeID], 0), IFNULL([@UserID], 0), [@TransDate], [@MachineName]);
  SELECT ID FROM tblWarehouseDelivery WHERE InvTransactionMasterID = [@InvTransactionMasterID] AND WarehouseID = [@WarehouseID];
END//

-- The warehouse delivery report (code SHORTAGECH_REPORT): the branch's sales invoices of the period (@param2 is the
-- from-date the window passes) per warehouse, their quantity, what was delivered and what is pending, the days from
-- the invoice to its delivery (or to today), and who confirmed it.
CREATE PROCEDURE spInvReport_WarehouseDelivery([@BranchId] bigint, [@param2] datetime, [@ToDate] datetime)
BEGIN
  SELECT m.InvTransactionMasterID, CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS InvoiceNo,
    DATE(m.TransactionDate) AS InvoiceDate, IFNULL(NULLIF(m.PartyName, ''), l.LedgerName) AS Customer,
    d.WarehouseID, IFNULL(wh.WarehouseName, '') AS Warehouse, SUM(d.Quantity) AS Qty,
    IF(w.ID IS NULL, 0, SUM(d.Quantity)) AS DeliveredQty, IF(w.ID IS NULL, SUM(d.Quantity), 0) AS PendingQty,
    DATEDIFF(IFNULL(w.TransDate, CURDATE()), DATE(m.TransactionDate)) AS ElapsedDays,
    IFNULL(w.EmployeeID, 0) AS EmployeeID, IFNULL(u.UserName, '') AS DeliveredBy, DATE(w.TransDate) AS DeliveredOn
  FROM tblInvTransactionMaster m
    JOIN tblInvTransactionDetails d ON d.InvTransactionMasterID = m.InvTransactionMasterID
    LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
    LEFT JOIN tblWarehouse wh ON wh.WarehouseID = d.WarehouseID
    LEFT JOIN tblWarehouseDelivery w ON w.InvTransactionMasterID = m.InvTransactionMasterID AND w.WarehouseID = d.WarehouseID
    LEFT JOIN tblUsers u ON u.UserID = w.EmployeeID
  WHERE m.BranchID = [@BranchId] AND m.VoucherType = 'SALES'
    AND m.TransactionDate >= DATE([@param2]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
  GROUP BY m.InvTransactionMasterID, d.WarehouseID, w.ID
  ORDER BY m.TransactionDate, m.InvTransactionMasterID;
END//

-- shared: INVTX. InventoryTransactionMaster.SelectPendingTransDeatils (the pending order list, code PENDING_ORDERS, type
-- "S_O": the sales orders, saved as SO): the branch's orders of the period, of the party when one is given; an order is
-- done (PendingOrdListStatus 1) once a sales invoice names it as its order number (the invoice window's txtOrderNo).
CREATE PROCEDURE InvTransMaster_SelectPendingDeatils([@BranchID] bigint, [@VoucherType] varchar(50), [@LedgerID] bigint,
  [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  SELECT m.InvTransactionMasterID AS TransMasterId, m.BranchID AS BranchId, m.VoucherNumber,
    CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS VoucherNumberDisplay, DATE(m.TransactionDate) AS OrderDate,
    m.LedgerID AS PartyLedgerId, IFNULL(NULLIF(m.PartyName, ''), l.LedgerName) AS Party, m.GrandTotal AS Amount,
    IFNULL(m.Remarks, '') AS ReferenceNo,
    CASE WHEN EXISTS (SELECT 1 FROM tblInvTransactionMaster i WHERE i.BranchID = m.BranchID AND i.VoucherType = 'SALES'
                      AND i.OrderNumber = m.VoucherNumber) THEN 1 ELSE 0 END AS PendingOrdListStatus
  FROM tblInvTransactionMaster m LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE m.BranchID = [@BranchID] AND m.VoucherType = IF([@VoucherType] = 'S_O', 'SO', [@VoucherType])
    AND (IFNULL([@LedgerID], 0) <= 0 OR m.LedgerID = [@LedgerID])
    AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
  ORDER BY m.TransactionDate, m.InvTransactionMasterID;
END//

-- shared: INVTX. InventoryTransactionMaster.SelectPendingTransProductDeatils (the pending order list's lines): each line
-- of the order, its batch (barcode, number, dates, the product's batch count in the branch), the quantity ordered
-- (PENDINGORDLISTQTY) and what is left (BALANCEQTY: less the product on the sales invoices naming the order).
CREATE PROCEDURE InvTrans_LoadPendingProductsTransaction([@BranchID] bigint, [@InvTransactionMasterID] bigint)
BEGIN
  SELECT (SELECT COUNT(*) FROM tblProductBatches x WHERE x.ProductID = b.ProductID AND x.BranchID = m.BranchID) AS NoOfBatches,
    IFNULL(b.Barcode, '') AS BarCode, p.ProductName AS Product, d.Quantity AS PENDINGORDLISTQTY, IFNULL(u.UnitName, '') AS UOMField,
    d.Quantity - IFNULL((SELECT SUM(id.Quantity) FROM tblInvTransactionMaster i
                         JOIN tblInvTransactionDetails id ON id.InvTransactionMasterID = i.InvTransactionMasterID
                         JOIN tblProductBatches ib ON ib.ProductBatchID = id.ProductBatchID
                         WHERE i.BranchID = m.BranchID AND i.VoucherType = 'SALES' AND i.OrderNumber = m.VoucherNumber
                           AND ib.ProductID = b.ProductID), 0) AS BALANCEQTY,
    IFNULL(b.BatchNo, '') AS BatchNumber, b.MfgDate, b.ExpiryDate AS ExpDate
  FROM tblInvTransactionMaster m
    JOIN tblInvTransactionDetails d ON d.InvTransactionMasterID = m.InvTransactionMasterID
    JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
    JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblUnit u ON u.UnitID = d.UnitID
  WHERE m.InvTransactionMasterID = [@InvTransactionMasterID] AND m.BranchID = [@BranchID]
  ORDER BY d.InvTransactionDetailID;
END//

-- The period closing's check (frmPeriodClosing.Validate, code OPENING_DATE): 1 when the password (encrypted) is the
-- logged-in user's, else 0.
CREATE PROCEDURE spValUserLogin([UserID] bigint, [BranchID] bigint, [Password] varchar(200))
BEGIN
  SELECT COUNT(*) FROM tblUsers u WHERE u.UserID = [UserID] AND u.BranchID = [BranchID] AND u.Passwd = [Password] COLLATE utf8mb4_bin AND u.IsActive;
END//

DELIMITER ;
