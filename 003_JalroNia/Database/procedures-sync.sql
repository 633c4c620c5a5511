-- SYNC: branch synchronisation (ZenbeVia.SyncFramework): what a branch sends up to the sync server and what it
-- stores of the other branches' rows that it downloads, in MariaDB's SQL.
-- A downloaded voucher keeps the branch it was made in; RefBranchID and RefInvTransactionMasterID name its origin.
SET sql_mode = 'MSSQL';
DELIMITER //

-- SyncFramework.Get_InvTransactionMasterForUpLoad: the branch's inventory vouchers after the last one the server has,
-- in id order (the upload pages by the last row's ID / TransactionMasterID). The server numbers the rows again (ID),
-- so a download gives them back in this column order behind the server's ID.
CREATE PROCEDURE Get_InvTransactionMasterForUpLoad([@BranchID] bigint, [@MaxID] bigint)
BEGIN
  SELECT InvTransactionMasterID AS ID, InvTransactionMasterID AS TransactionMasterID, BranchID, VoucherType, Form, VoucherPrefix,
         VoucherNumber, FinancialYearID, TransactionDate, LedgerID, PartyName, EmployeeID, TableID, SeatNumber, [InOut],
         TotalGross, BillDiscount, VatAmount, GrandTotal, CashReceived, IsInvoiced, IsActive
  FROM tblInvTransactionMaster
  WHERE BranchID = [@BranchID] AND InvTransactionMasterID > IFNULL([@MaxID], 0) AND RefInvTransactionMasterID = 0
  ORDER BY InvTransactionMasterID LIMIT 500;
END//

-- SyncFramework.DownloadInvTransactionMaster: the other branches' vouchers from the server (a table parameter, its
-- columns by position as Get_InvTransactionMasterForUpLoad gives them behind the server's ID); each stored once.
CREATE PROCEDURE Ins_InvTransactionMaster([@DtTableMaterial] longtext)
BEGIN
  INSERT INTO tblInvTransactionMaster (BranchID, VoucherType, Form, VoucherPrefix, VoucherNumber, FinancialYearID, TransactionDate,
    LedgerID, PartyName, EmployeeID, TableID, SeatNumber, [InOut], TotalGross, BillDiscount, VatAmount, GrandTotal, CashReceived,
    IsInvoiced, IsActive, RefBranchID, RefInvTransactionMasterID)
  SELECT j.BranchID, j.VoucherType, j.Form, j.VoucherPrefix, j.VoucherNumber, j.FinancialYearID, j.TransactionDate, IFNULL(j.LedgerID, 0),
         j.PartyName, IFNULL(j.EmployeeID, 0), IFNULL(j.TableID, 0), j.SeatNumber, j.EatType, IFNULL(j.TotalGross, 0), IFNULL(j.BillDiscount, 0),
         IFNULL(j.VatAmount, 0), IFNULL(j.GrandTotal, 0), IFNULL(j.CashReceived, 0), IFNULL(j.IsInvoiced, TRUE), IFNULL(j.IsActive, TRUE),
         j.BranchID, j.TransactionMasterID
  FROM JSON_TABLE([@DtTableMaterial], '$[*]' COLUMNS (
         TransactionMasterID bigint PATH '$.c2', BranchID bigint PATH '$.c3', VoucherType varchar(50) PATH '$.c4',
         Form varchar(50) PATH '$.c5', VoucherPrefix varchar(20) PATH '$.c6', VoucherNumber bigint PATH '$.c7',
         FinancialYearID bigint PATH '$.c8', TransactionDate datetime PATH '$.c9', LedgerID bigint PATH '$.c10',
         PartyName varchar(200) PATH '$.c11', EmployeeID bigint PATH '$.c12', TableID int PATH '$.c13', SeatNumber varchar(50) PATH '$.c14',
         EatType varchar(20) PATH '$.c15', TotalGross decimal(18,4) PATH '$.c16', BillDiscount decimal(18,4) PATH '$.c17',
         VatAmount decimal(18,4) PATH '$.c18', GrandTotal decimal(18,4) PATH '$.c19', CashReceived decimal(18,4) PATH '$.c20',
         IsInvoiced boolean PATH '$.c21', IsActive boolean PATH '$.c22')) j
  WHERE NOT EXISTS (SELECT 1 FROM tblInvTransactionMaster m
                    WHERE m.RefBranchID = j.BranchID AND m.RefInvTransactionMasterID = j.TransactionMasterID);
END//

DELIMITER ;

-- The sync button (frmMain.btnSync_Click, the point of sale's frmPOS sync button) as it runs against the sync server:
-- new SyncFramework() reads this branch's highest ids, then Download and Upload go step by step. The procedures
-- below are the ones its run reaches (notes: which steps stop it).

-- Server commands this branch has run (SyncFramework.ExecuteCommandsFromServer: the server's commands after the highest
-- id here; spAcc_ExecuteCommandsToBranch would keep them, and is reached only when the server holds commands).
CREATE TABLE IF NOT EXISTS tblSyncCommandsToBranch (
  ID bigint NOT NULL PRIMARY KEY,
  BranchID bigint NOT NULL,
  Command varchar(100) NULL,
  Statement longtext NULL,
  ExecutedOn datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- What this branch has taken down of the masters' changes (the modified-row downloads' cut-off date and the server's
-- change id, by master); none of those downloads is reached, so a branch has taken nothing yet.
CREATE TABLE IF NOT EXISTS tblSyncDownloads (
  BranchID bigint NOT NULL,
  TableName varchar(60) NOT NULL,
  LastModifiedDate datetime NULL,
  LastChangeID bigint NOT NULL DEFAULT 0,
  PRIMARY KEY (BranchID, TableName)
);

DELIMITER //

-- SyncFramework.Get_SQLCommandMaxIDs: the highest id of the server's commands that this branch has run.
CREATE PROCEDURE spAcc_GetSQLCommandMaxIDs([@nBranchID] bigint)
BEGIN
  SELECT IFNULL(MAX(ID), 0) AS MaxID FROM tblSyncCommandsToBranch WHERE BranchID = [@nBranchID];
END//

-- SyncFramework.Get_MaxIDs: this branch's highest id of each table it syncs, one row per name the steps look the table
-- up by (TableName, Description, MasterName, SyncBaseName, ColumnName, TableCode, TransactionTypeID; the PDC and
-- product-update and privilege card issue rows by TABLENAME and IDENTIFICATION); MaxID, ServerID1, ServerMaxID, VALUE1 and VALUE
-- all carry the id.
-- @bSyncStatusCheck (false from the sync) changes nothing.
CREATE PROCEDURE spAcc_GetMaxIDsForSyncReferenceTable([@nBranchID] bigint, [@bSyncStatusCheck] boolean)
BEGIN
  SELECT r.TableName, r.Description, r.MasterName, r.SyncBaseName, r.ColumnName, r.TableCode, r.TransactionTypeID,
         [@nBranchID] AS IDENTIFICATION, r.MaxID, r.MaxID AS ServerID1, r.MaxID AS ServerMaxID, r.MaxID AS VALUE1,
         r.MaxID AS VALUE
  FROM (
    SELECT 'Products' AS TableName, 'INV_Products' AS Description, 'PROD' AS MasterName, 'Products' AS SyncBaseName, 'ProductId' AS ColumnName,
           CAST(NULL AS signed) AS TableCode, CAST(NULL AS signed) AS TransactionTypeID,
           (SELECT IFNULL(MAX(ProductID), 0) FROM tblProducts WHERE BranchID = [@nBranchID]) AS MaxID
    UNION ALL SELECT 'ProductBatches', 'INV_ProductBatch', NULL, 'ProductBatches', 'ProductBatchId', NULL, NULL,
           (SELECT IFNULL(MAX(ProductBatchID), 0) FROM tblProductBatches WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'UPDATE_PRODUCTBATCHES', NULL, NULL, NULL, NULL, NULL, NULL,
           (SELECT IFNULL(MAX(ProductBatchID), 0) FROM tblProductBatches WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'UPDATEPRODUCTS', NULL, NULL, NULL, NULL, NULL, NULL,
           (SELECT IFNULL(MAX(ProductID), 0) FROM tblProducts WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'Parties', NULL, 'PRTY', 'Parties', 'PartyId', NULL, NULL,
           (SELECT IFNULL(MAX(PartyID), 0) FROM tblParty WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'Account_Ledger', 'AccLedgersMOD', 'LEDG', 'AccLedgers', 'LedgerId', NULL, NULL,
           (SELECT IFNULL(MAX(LedgerID), 0) FROM tblAccLedger WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'AccLedgers', NULL, NULL, NULL, NULL, NULL, NULL,
           (SELECT IFNULL(MAX(LedgerID), 0) FROM tblAccLedger WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'AccGroups', NULL, NULL, 'AccGroups', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(AccGroupID), 0) FROM AccGroups WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'Users', NULL, NULL, 'Users', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(UserID), 0) FROM tblUsers WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'InvTransactionMaster', NULL, NULL, 'InvTransactionMaster', NULL, NULL, 1006,
           (SELECT IFNULL(MAX(InvTransactionMasterID), 0) FROM tblInvTransactionMaster WHERE BranchID = [@nBranchID] AND RefInvTransactionMasterID = 0)
    UNION ALL SELECT 'InvTransactionDetails', NULL, NULL, 'InvTransactionDetails', NULL, NULL, 1000,
           (SELECT IFNULL(MAX(InvTransactionDetailID), 0) FROM tblInvTransactionDetails WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'InvTransactionMaster2', NULL, NULL, 'InvTransactionMaster2', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(InvTransactionMasterID), 0) FROM tblInvTransactionMaster WHERE BranchID = [@nBranchID] AND RefInvTransactionMasterID = 0
              AND (CONCAT(IFNULL(CreditCardDetails, ''), IFNULL(Notes1, ''), IFNULL(Notes2, '')) <> '' OR Cash_Tip + Card_Tip > 0))
    UNION ALL SELECT 'InvTransactionMaster3', NULL, NULL, 'InvTransactionMaster3', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(InvTransactionMasterID), 0) FROM tblInvTransactionMaster WHERE BranchID = [@nBranchID] AND RefInvTransactionMasterID = 0
              AND Tot_SchemeDiscount + Tot_SGST + Tot_CGST + Tot_IGST + Tot_Cess + Tot_AdditionalCess + Tot_CalamityCess + Tot_TCS + Tot_TDS > 0)
    UNION ALL SELECT 'InvTransactionDetails2', NULL, NULL, 'InvTransactionDetails2', NULL, NULL, 1002,
           (SELECT IFNULL(MAX(d.InvTransactionDetailID), 0) FROM tblInvTransactionDetails d WHERE d.BranchID = [@nBranchID] AND d.Cess + d.CGST + d.SGST + d.IGST + d.CalamityCess + d.AdditionalCess > 0)
    UNION ALL SELECT 'InvTransactionMoreDetails', NULL, NULL, 'InvTransactionMoreDetails', NULL, NULL, 1003,
           (SELECT IFNULL(MAX(d.InvTransactionDetailID), 0) FROM tblInvTransactionDetails d WHERE d.BranchID = [@nBranchID] AND (d.SchemeDiscount > 0 OR d.Memo IS NULL OR d.Memo <> ''))
    UNION ALL SELECT 'InvTransactionSerial', NULL, NULL, 'InvTransactionSerial', NULL, 60, 1008,
           (SELECT IFNULL(MAX(InvTransSerialID), 0) FROM tblInvTransactionSerial WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'InvTransactionMasterEInvoice', NULL, NULL, 'InvTransactionMasterEInvoice', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(InvTransactionMasterID), 0) FROM tblInvTransactionMasterEInvoice WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'InvTransactionTaxableDetails', NULL, NULL, 'InvTransactionTaxableDetails', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(InvTransTaxableID), 0) FROM tblInvTransactionTaxableDetails WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'InvTransactionCouponDetails', NULL, NULL, 'InvTransactionCouponDetails', NULL, NULL, 1001,
           (SELECT IFNULL(MAX(InvTransCouponID), 0) FROM tblInvTransactionCouponDetails WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'InvTransAccounts', NULL, NULL, 'InvTransAccounts', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(InvTransAccountsID), 0) FROM tblInvTransAccounts WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'InvServiceTransactionMaster', NULL, NULL, 'InvServiceTransactionMaster', NULL, NULL, 1004,
           (SELECT IFNULL(MAX(ServiceTransID), 0) FROM tblServiceMaster WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'AccTransactionMaster', 'Acc_TransactionMaster', NULL, 'AccTransactionMaster', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(AccTransactionMasterID), 0) FROM tblAccTransactionMaster WHERE BranchID = [@nBranchID] AND RefAccTransactionMasterID = 0)
    UNION ALL SELECT 'AccTransactionDetails', NULL, NULL, 'AccTransactionDetails', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(d.AccTransactionDetailID), 0) FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m
              ON m.AccTransactionMasterID = d.AccTransactionMasterID AND m.RefAccTransactionMasterID = 0 WHERE d.BranchID = [@nBranchID])
    UNION ALL SELECT 'BillwiseDetails', NULL, NULL, 'BillwiseDetails', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(BillwiseDetailID), 0) FROM tblBillwiseDetails WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'Brands', 'INV_Brands', 'BRND', 'Brands', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(BrandID), 0) FROM tblBrands WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'tblCounter', NULL, 'CNTR', 'Counter', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(CounterID), 0) FROM tblCounter WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'TaxCategory', 'INV_TaxCategory', 'TAXC', 'TaxCategory', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(TaxCategoryID), 0) FROM tblTaxCategory WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'Warehouse', NULL, 'WRHS', 'Warehouse', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(WarehouseID), 0) FROM tblWarehouse WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'Price_Category', NULL, 'PRCT', 'PriceCategory', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(PriceCategoryID), 0) FROM tblPriceCategory WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'Employees', NULL, 'EMPL', 'Employees', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(EmployeeID), 0) FROM tblEmployee WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'ProductGroup', 'INV_ProductGroup', NULL, 'ProductGroup', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(ProductGroupID), 0) FROM tblProductGroup WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'ProductCategory', 'INV_ProductCategory', NULL, 'ProductCategory', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(ProductCategoryID), 0) FROM tblProductCategory WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'GroupCategory', 'INV_GroupCategory', NULL, 'GroupCategory', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(GroupCategoryID), 0) FROM tblGroupCategory WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'Section', 'INV_Section', NULL, 'Section', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(SectionID), 0) FROM tblProductSection WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'UnitOfMeasure', 'INV_UnitOfMeasure', NULL, 'UnitOfMeasure', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(UnitID), 0) FROM tblUnit WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'Product_Units', NULL, NULL, 'ProductUnits', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(ProductUnitID), 0) FROM tblProductUnits WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'ProductUnits', NULL, NULL, NULL, NULL, NULL, NULL,
           (SELECT IFNULL(MAX(ProductUnitID), 0) FROM tblProductUnits WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'Product_Barcodes', NULL, NULL, 'ProductBarcodes', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(ProductBarcodeID), 0) FROM tblProductBarcodes WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'ProductBarcodes', NULL, NULL, NULL, NULL, NULL, NULL,
           (SELECT IFNULL(MAX(ProductBarcodeID), 0) FROM tblProductBarcodes WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'Product_MultiPrices', NULL, NULL, 'ProductPrices', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(ProductMultiPriceID), 0) FROM tblProductMultiPrice WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'ProductPrices', NULL, NULL, NULL, NULL, NULL, NULL,
           (SELECT IFNULL(MAX(ProductMultiPriceID), 0) FROM tblProductMultiPrice WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'Vehicles', NULL, NULL, 'Vehicles', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(VehicleID), 0) FROM tblVehicles WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'Sales_Route', NULL, NULL, 'SalesRoutes', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(SalesRouteID), 0) FROM tblSalesRoute WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'SalesRoutes', NULL, NULL, NULL, NULL, NULL, NULL,
           (SELECT IFNULL(MAX(SalesRouteID), 0) FROM tblSalesRoute WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'SalesMan_Route', NULL, NULL, 'SalesManRoutes', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(SalesManRouteID), 0) FROM tblSalesManRoute WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'SalesManRoutes', NULL, NULL, NULL, NULL, NULL, NULL,
           (SELECT IFNULL(MAX(SalesManRouteID), 0) FROM tblSalesManRoute WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'FinancialYears', NULL, NULL, 'FinancialYears', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(FinancialYearID), 0) FROM tblFinancialYear WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'Branch', NULL, NULL, 'Branch', NULL, NULL, NULL, (SELECT IFNULL(MAX(BranchID), 0) FROM tblBranch)
    UNION ALL SELECT 'PrivilageCards', NULL, NULL, 'PrivilageCards', 'Card_ID', NULL, NULL,
           (SELECT IFNULL(MAX(CardsID), 0) FROM tblPrivilageCard WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'PRIVILEGECARDISSUES', NULL, NULL, NULL, NULL, NULL, NULL,
           (SELECT IFNULL(MAX(CardsID), 0) FROM tblPrivilageCard WHERE BranchID = [@nBranchID])
    UNION ALL SELECT 'SupplierProducts', NULL, NULL, 'SupplierProducts', NULL, NULL, NULL,
           (SELECT IFNULL(MAX(ProductSupplierID), 0) FROM tblProductSuppliers WHERE BranchID = [@nBranchID])
  ) r;
END//

-- SyncFramework.LoadLastProductModifiedDates: the date after which this branch takes the masters' changes down, one
-- result set a master in the order the steps read them (0 products, 1 product batches, 2 product units, 3 product
-- prices, 4 parties, 5 ledgers); the first day of 1900 while it has taken none.
CREATE PROCEDURE Get_LastProductModifiedDate([@BRID] bigint)
BEGIN
  DECLARE vFloor datetime DEFAULT '1900-01-01';
  SELECT IFNULL(MAX(LastModifiedDate), vFloor) AS ModifiedDate, IFNULL(MAX(LastModifiedDate), vFloor) AS Modifieddates
    FROM tblSyncDownloads WHERE BranchID = [@BRID] AND TableName = 'Products';
  SELECT IFNULL(MAX(LastModifiedDate), vFloor) AS ModifiedDate FROM tblSyncDownloads WHERE BranchID = [@BRID] AND TableName = 'ProductBatches';
  SELECT IFNULL(MAX(LastModifiedDate), vFloor) AS ModifiedDate FROM tblSyncDownloads WHERE BranchID = [@BRID] AND TableName = 'ProductUnits';
  SELECT IFNULL(MAX(LastModifiedDate), vFloor) AS ModifiedDate FROM tblSyncDownloads WHERE BranchID = [@BRID] AND TableName = 'ProductPrices';
  SELECT IFNULL(MAX(LastModifiedDate), vFloor) AS ModifiedDate FROM tblSyncDownloads WHERE BranchID = [@BRID] AND TableName = 'Parties';
  SELECT IFNULL(MAX(LastModifiedDate), vFloor) AS ModifiedDate FROM tblSyncDownloads WHERE BranchID = [@BRID] AND TableName = 'AccLedgers';
END//

-- SyncFramework.LoadProductDbChangeIdsForDownload: the server's change id of products (MaxID) and of product batches
-- (ChangeId) that this branch has taken down.
CREATE PROCEDURE Get_ProductDBChangeCountForDownload([@BRID] bigint)
BEGIN
  SELECT IFNULL(MAX(LastChangeID), 0) AS MaxID, IFNULL(MAX(LastChangeID), 0) AS ChangeId
    FROM tblSyncDownloads WHERE BranchID = [@BRID] AND TableName = 'Products';
  SELECT IFNULL(MAX(LastChangeID), 0) AS MaxID, IFNULL(MAX(LastChangeID), 0) AS ChangeId
    FROM tblSyncDownloads WHERE BranchID = [@BRID] AND TableName = 'ProductBatches';
END//

-- SyncFramework.DownloadNonActiveInvTransactions: when this branch last made a downloaded voucher of another branch
-- inactive (the server's deactivations after it, less ten minutes, come down next); the first day of 1900 before any.
CREATE PROCEDURE Acc_SelectMaxModifiedDate_NonActiveInvTransactionMasters([@nBranchID] bigint)
BEGIN
  SELECT IFNULL(MAX(ModifiedOn), '1900-01-01') AS MaxModifiedDate FROM tblInvTransactionMaster
  WHERE RefInvTransactionMasterID <> 0 AND RefBranchID <> [@nBranchID] AND IsActive = FALSE;
END//

-- SyncFramework.DownloadNonActiveAccTransactions: when this branch last made a downloaded accounting voucher of another
-- branch inactive (the server's deactivations after it, less ten minutes, come down next); the first day of 1900 before any.
CREATE PROCEDURE Acc_SelectMaxModifiedDate_NonActiveAccTransactionMasters([@nBranchID] bigint)
BEGIN
  SELECT IFNULL(MAX(ModifiedOn), CAST('1900-01-01' AS datetime)) AS MaxModifiedDate FROM tblAccTransactionMaster
  WHERE RefAccTransactionMasterID <> 0 AND RefBranchID <> [@nBranchID] AND NOT IsActive;
END//

-- The sync summary's analysis (frmSyncAnalysis, Options > Analysis: SyncFramework.GetSyncStatusCheckData), compared
-- cell by cell with the server's own answer for the same days. One row a module (1 inventory vouchers, 2 their lines,
-- 3 accounting vouchers, 4 their lines, 5 serial numbers, 7 service jobs): the first result set this branch's own rows of
-- the days (what goes up; the service jobs under ModuleSeq 2, as the re-sync looks them up there), the second the
-- other branches' rows of the days that it holds (what came down). PresentCount is the id before the first of those
-- rows and ServerCount the last one's (the range a re-sync sends again), RowsCount their number; 0 where none.
CREATE PROCEDURE spAcc_GetSyncStatusCheckData([@nBranchID] bigint, [@dFromDate] datetime, [@dToDate] datetime)
BEGIN
  DECLARE vFrom date DEFAULT DATE([@dFromDate]);
  DECLARE vTo date DEFAULT DATE([@dToDate]);
  DROP TEMPORARY TABLE IF EXISTS tmpSyncStatusRows;
  CREATE TEMPORARY TABLE tmpSyncStatusRows (Own boolean, ModuleID int, ID bigint);
  INSERT INTO tmpSyncStatusRows
    SELECT m.BranchID = [@nBranchID], 1, m.InvTransactionMasterID FROM tblInvTransactionMaster m
    WHERE DATE(m.TransactionDate) BETWEEN vFrom AND vTo
    UNION ALL SELECT m.BranchID = [@nBranchID], 2, d.InvTransactionDetailID FROM tblInvTransactionDetails d
    JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID WHERE DATE(m.TransactionDate) BETWEEN vFrom AND vTo
    UNION ALL SELECT a.BranchID = [@nBranchID], 3, a.AccTransactionMasterID FROM tblAccTransactionMaster a
    WHERE DATE(a.TransactionDate) BETWEEN vFrom AND vTo
    UNION ALL SELECT a.BranchID = [@nBranchID], 4, d.AccTransactionDetailID FROM tblAccTransactionDetails d
    JOIN tblAccTransactionMaster a ON a.AccTransactionMasterID = d.AccTransactionMasterID WHERE DATE(a.TransactionDate) BETWEEN vFrom AND vTo
    UNION ALL SELECT m.BranchID = [@nBranchID], 5, s.InvTransSerialID FROM tblInvTransactionSerial s
    JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = s.InvTransactionMasterID WHERE DATE(m.TransactionDate) BETWEEN vFrom AND vTo
    UNION ALL SELECT j.BranchID = [@nBranchID], 7, j.ServiceTransID FROM tblServiceMaster j
    WHERE DATE(j.OrderDate) BETWEEN vFrom AND vTo;
  SELECT k.ModuleID, IF(k.ModuleID = 7, 2, 1) AS ModuleSeq, k.ModuleName,
         IFNULL(MIN(r.ID) - 1, 0) AS PresentCount, IFNULL(MAX(r.ID), 0) AS ServerCount, COUNT(r.ID) AS RowsCount
  FROM (SELECT 1 AS ModuleID, 'Inventory vouchers' AS ModuleName UNION ALL SELECT 2, 'Inventory voucher lines'
        UNION ALL SELECT 3, 'Accounting vouchers' UNION ALL SELECT 4, 'Accounting voucher lines'
        UNION ALL SELECT 5, 'Serial numbers' UNION ALL SELECT 7, 'Service jobs') k
  LEFT JOIN tmpSyncStatusRows r ON r.ModuleID = k.ModuleID AND r.Own
  GROUP BY k.ModuleID, k.ModuleName ORDER BY k.ModuleID;
  SELECT k.ModuleID, 1 AS ModuleSeq, k.ModuleName,
         IFNULL(MIN(r.ID) - 1, 0) AS PresentCount, IFNULL(MAX(r.ID), 0) AS ServerCount, COUNT(r.ID) AS RowsCount
  FROM (SELECT 1 AS ModuleID, 'Inventory vouchers' AS ModuleName UNION ALL SELECT 2, 'Inventory voucher lines'
        UNION ALL SELECT 3, 'Accounting vouchers' UNION ALL SELECT 4, 'Accounting voucher lines'
        UNION ALL SELECT 5, 'Serial numbers' UNION ALL SELECT 7, 'Service jobs') k
  LEFT JOIN tmpSyncStatusRows r ON r.ModuleID = k.ModuleID AND NOT r.Own
  GROUP BY k.ModuleID, k.ModuleName ORDER BY k.ModuleID;
  DROP TEMPORARY TABLE tmpSyncStatusRows;
END//

DELIMITER ;

DELIMITER //

-- SyncFramework.UploadInvTransactionDetails: the branch's voucher lines after the last one the server holds, in id order.
-- The step writes its ids with a leading 1 ("1" + id: the server's 0 comes as 10, line 12 as 112) and resumes from the
-- last row's TransactionDetailsID, so @MaxID is read without that 1. Only the branch's own vouchers' lines go up.
CREATE PROCEDURE Get_InvTransactionDetailsForUpLoad([@BranchID] bigint, [@MaxID] bigint)
BEGIN
  DECLARE vAfter bigint DEFAULT IFNULL(CAST(NULLIF(SUBSTRING(CAST([@MaxID] AS char), 2), '') AS signed), 0);
  SELECT d.InvTransactionDetailID AS TransactionDetailsID, d.InvTransactionMasterID AS TransactionMasterID, d.BranchID, d.RowNumber,
         d.ProductID, d.ProductBatchID, d.ProductDescription, d.Quantity, d.Free, d.UnitID, d.UnitPrice, d.RateWithTax, d.GrossValue,
         d.VatPercentage, d.TotalVatAmount, d.TotalDiscount, d.NetValue, d.NetAmount, d.CostPerItem, d.VoucherType, d.WarehouseID,
         d.TransDate
  FROM tblInvTransactionDetails d
  JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID AND m.RefInvTransactionMasterID = 0
  WHERE d.BranchID = [@BranchID] AND d.InvTransactionDetailID > vAfter
  ORDER BY d.InvTransactionDetailID LIMIT 500;
END//

DELIMITER ;

DELIMITER //

-- SyncFramework.UploadNonActiveInvTransactionMaster: the branch's own vouchers made inactive (cancelled) after the last one
-- the server holds of them, in id order, all in one call; the other branches take them by ModifiedOn.
CREATE PROCEDURE Get_NonActiveInvTransactionMaster([@BranchID] bigint, [@MaxID] bigint)
BEGIN
  SELECT InvTransactionMasterID AS TransactionMasterID, BranchID, VoucherType, VoucherPrefix, VoucherNumber, IsActive,
         IFNULL(ModifiedOn, CreatedOn) AS ModifiedOn
  FROM tblInvTransactionMaster
  WHERE BranchID = [@BranchID] AND RefInvTransactionMasterID = 0 AND IsActive = FALSE AND InvTransactionMasterID > IFNULL([@MaxID], 0)
  ORDER BY InvTransactionMasterID;
END//

-- SyncFramework.UploadInvTransactionSerial: the serial numbers of the branch's own voucher lines after the last one the
-- server holds, in id order (the step resumes from the last row's InvTransactionIDSerial).
CREATE PROCEDURE Get_InvTransactionSerialForUpLoad([@BranchID] bigint, [@MaxID] bigint)
BEGIN
  SELECT s.InvTransSerialID AS InvTransactionIDSerial, s.InvTransactionMasterID AS TransactionMasterID,
         s.InvTransactionDetailID AS TransactionDetailsID, s.BranchID, s.ProductBatchID, s.SerialNo, s.VoucherType
  FROM tblInvTransactionSerial s
  JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = s.InvTransactionMasterID AND m.RefInvTransactionMasterID = 0
  WHERE s.BranchID = [@BranchID] AND s.InvTransSerialID > IFNULL([@MaxID], 0)
  ORDER BY s.InvTransSerialID LIMIT 500;
END//

-- SyncFramework.UploadAccTransactionMaster: the branch's own accounting vouchers after the last one the server holds, in
-- id order (the step resumes from the last row's AccTransactionMasterID).
CREATE PROCEDURE spg_Get_AccTransactionMaster([@BranchID] bigint, [@MaxID] bigint)
BEGIN
  SELECT AccTransactionMasterID, BranchID, FinancialYearID, TransactionDate, VoucherType, FormType, VoucherPrefix, VoucherNumber,
         ReferenceNumber, Particulars, TotalDebit, TotalCredit, CommonNarration, Remarks, UserID, InvTransactionID, EmployeeID,
         CounterID, ReferenceDate, DueDate, CurrencyID, CurrencyRate, DrCr
  FROM tblAccTransactionMaster
  WHERE BranchID = [@BranchID] AND IFNULL(RefBranchID, 0) IN (0, [@BranchID]) AND RefAccTransactionMasterID = 0
    AND AccTransactionMasterID > IFNULL([@MaxID], 0)
  ORDER BY AccTransactionMasterID LIMIT 500;
END//

-- SyncFramework.UploadAccTransactionDetails: the lines of the branch's own accounting vouchers after the last one the server
-- holds, in id order (resumed from the last row's AccTransactionDetailsID).
CREATE PROCEDURE Get_AccTransactionDetails([@BranchID] bigint, [@MaxID] bigint)
BEGIN
  SELECT d.AccTransactionDetailID AS AccTransactionDetailsID, d.AccTransactionMasterID, d.BranchID, d.LedgerID, d.RelatedLedgerID,
         d.Debit, d.Credit, d.Narration, d.ChequeNumber, d.BankDate, d.CheckStatus
  FROM tblAccTransactionDetails d
  JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID AND IFNULL(m.RefBranchID, 0) IN (0, [@BranchID])
    AND m.RefAccTransactionMasterID = 0
  WHERE d.BranchID = [@BranchID] AND d.AccTransactionDetailID > IFNULL([@MaxID], 0)
  ORDER BY d.AccTransactionDetailID LIMIT 500;
END//

DELIMITER ;

DELIMITER //

-- SyncFramework.DownloadNonActiveInvTransactions (Download, before its stop): the other branches' vouchers made inactive,
-- as the server gives them (a table parameter, its columns by position as Get_NonActiveInvTransactionMaster gives them):
-- the copies held here are made inactive too, with the origin's time of the change.
CREATE PROCEDURE spAcc_InvTransactionMasters_UpdateNonUsed([@dsTransaction] longtext)
BEGIN
  UPDATE tblInvTransactionMaster m
  JOIN JSON_TABLE([@dsTransaction], '$[*]' COLUMNS (
         TransactionMasterID bigint PATH '$.c1', BranchID bigint PATH '$.c2', ModifiedOn datetime PATH '$.c7')) j
    ON m.RefBranchID = j.BranchID AND m.RefInvTransactionMasterID = j.TransactionMasterID
  SET m.IsActive = FALSE, m.ModifiedOn = IFNULL(j.ModifiedOn, NOW())
  WHERE m.RefInvTransactionMasterID <> 0;
END//

DELIMITER ;

DELIMITER //

-- The voucher's further registers that UploadInvTransactionMaster2..MoreDetails send (each in its own try; the
-- registers 2, 3, Details2 and MoreDetails: their readers are at the end of this file). Like the
-- lines, each step writes its ids with a leading 1, so @MaxID is read without it; only the branch's own vouchers go up.
-- SyncFramework.UploadInvTransactionMasterEinvoice: e-invoice data of the vouchers (resumed from TransactionMasterID).
CREATE PROCEDURE Get_InvTransactionMasterEInvoiceForUpLoad([@BranchID] bigint, [@MaxID] bigint)
BEGIN
  DECLARE vAfter bigint DEFAULT IFNULL(CAST(NULLIF(SUBSTRING(CAST([@MaxID] AS char), 2), '') AS signed), 0);
  SELECT e.InvTransactionMasterID AS TransactionMasterID, e.BranchID, e.GUID, e.InvoiceAuthenticated, e.QRCode, e.IRN
  FROM tblInvTransactionMasterEInvoice e
  JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = e.InvTransactionMasterID AND m.RefInvTransactionMasterID = 0
  WHERE e.BranchID = [@BranchID] AND e.InvTransactionMasterID > vAfter
  ORDER BY e.InvTransactionMasterID LIMIT 500;
END//

-- SyncFramework.UploadInvTransactionTaxableDetails: the vouchers' taxable amounts by rate (TransactionTaxableDetailsID).
CREATE PROCEDURE Get_InvTransactionTaxableDetailsForUpLoad([@BranchID] bigint, [@MaxID] bigint)
BEGIN
  DECLARE vAfter bigint DEFAULT IFNULL(CAST(NULLIF(SUBSTRING(CAST([@MaxID] AS char), 2), '') AS signed), 0);
  SELECT t.InvTransTaxableID AS TransactionTaxableDetailsID, t.InvTransactionMasterID AS TransactionMasterID, t.BranchID, t.Flag,
         t.TaxPercentage, t.TaxableAmount, t.TaxAmount
  FROM tblInvTransactionTaxableDetails t
  JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = t.InvTransactionMasterID AND m.RefInvTransactionMasterID = 0
  WHERE t.BranchID = [@BranchID] AND t.InvTransTaxableID > vAfter
  ORDER BY t.InvTransTaxableID LIMIT 500;
END//

-- SyncFramework.UploadInvTransactionCouponDetails: the coupons the vouchers were paid with (TransactionCouponDetailsID).
CREATE PROCEDURE Get_InvTransactionCouponDetailsForUpLoad([@BranchID] bigint, [@MaxID] bigint)
BEGIN
  DECLARE vAfter bigint DEFAULT IFNULL(CAST(NULLIF(SUBSTRING(CAST([@MaxID] AS char), 2), '') AS signed), 0);
  SELECT c.InvTransCouponID AS TransactionCouponDetailsID, c.InvTransactionMasterID AS TransactionMasterID, c.BranchID, c.CardType,
         c.CouponID, c.Amount
  FROM tblInvTransactionCouponDetails c
  JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = c.InvTransactionMasterID AND m.RefInvTransactionMasterID = 0
  WHERE c.BranchID = [@BranchID] AND c.InvTransCouponID > vAfter
  ORDER BY c.InvTransCouponID LIMIT 500;
END//

-- SyncFramework.UploadInvTransAccountDetails: the vouchers' ledger postings (TransAccountsID).
CREATE PROCEDURE Get_InvTransAccountsForUpLoad([@BranchID] bigint, [@MaxID] bigint)
BEGIN
  DECLARE vAfter bigint DEFAULT IFNULL(CAST(NULLIF(SUBSTRING(CAST([@MaxID] AS char), 2), '') AS signed), 0);
  SELECT a.InvTransAccountsID AS TransAccountsID, a.InvTransactionMasterID AS TransactionMasterID, a.BranchID, a.LedgerID, a.Debit,
         a.Credit, a.Remarks, a.UserID
  FROM tblInvTransAccounts a
  JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = a.InvTransactionMasterID AND m.RefInvTransactionMasterID = 0
  WHERE a.BranchID = [@BranchID] AND a.InvTransAccountsID > vAfter
  ORDER BY a.InvTransAccountsID LIMIT 500;
END//

DELIMITER ;

DELIMITER //

-- SyncFramework.UploadServiceTransactionMaster: the branch's service job cards after the last one the server holds, in id
-- order; the step writes its ids with a leading 1 and resumes from the last row's ServiceTransactionMasterID.
CREATE PROCEDURE Get_ServiceTransactionMasterForUpLoad([@BranchID] bigint, [@MaxID] bigint)
BEGIN
  DECLARE vAfter bigint DEFAULT IFNULL(CAST(NULLIF(SUBSTRING(CAST([@MaxID] AS char), 2), '') AS signed), 0);
  SELECT ServiceTransID AS ServiceTransactionMasterID, BranchID, FinancialYearID, JobNo, OrderDate, LedgerID, CustomerName,
         Address1, Address2, Phone, Mobile, ServiceID, ProductRemarks, SerialNo, RecievedItems, Complaints, Status,
         ExpectedDeliveryDate, EntryUserID, UnitRate, AdvAmt, IsWarranty, Locked
  FROM tblServiceMaster
  WHERE BranchID = [@BranchID] AND ServiceTransID > vAfter
  ORDER BY ServiceTransID LIMIT 500;
END//

DELIMITER ;

DELIMITER //

-- SyncFramework.UploadInvTransactionDetails2 / UploadInvTransactionMoreDetails: the lines' GST and cess split
-- (UpdateInvTransactionDetails2) and scheme discount and memo (UpdateInvTransactionDetails3), kept here on the lines
-- themselves, so one row for each line of the branch's own vouchers that SaveDetails would have given them (its checks: a
-- positive tax sum; a scheme discount or a memo other than ''), keyed by the line's id (the steps resume from SerialNoDetailsID /
-- TransactionMoreDetailsID and write them with a leading 1, read here without it).
CREATE PROCEDURE Get_InvTransactionDetails2ForUpLoad([@BranchID] bigint, [@MaxID] bigint)
BEGIN
  DECLARE vAfter bigint DEFAULT IFNULL(CAST(NULLIF(SUBSTRING(CAST([@MaxID] AS char), 2), '') AS signed), 0);
  SELECT d.InvTransactionDetailID AS SerialNoDetailsID, d.InvTransactionDetailID AS TransactionDetailsID,
         d.InvTransactionMasterID AS TransactionMasterID, d.BranchID, d.CessPerc, d.Cess, d.SGSTPerc, d.SGST, d.CGSTPerc, d.CGST,
         d.IGSTPerc, d.IGST, d.CalamityCessPerc, d.CalamityCess, d.AdditionalCessPerc, d.AdditionalCess
  FROM tblInvTransactionDetails d
  JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID AND m.RefInvTransactionMasterID = 0
  WHERE d.BranchID = [@BranchID] AND d.InvTransactionDetailID > vAfter AND d.Cess + d.CGST + d.SGST + d.IGST + d.CalamityCess + d.AdditionalCess > 0
  ORDER BY d.InvTransactionDetailID LIMIT 500;
END//

CREATE PROCEDURE Get_InvTransactionMoreDetailsForUpLoad([@BranchID] bigint, [@MaxID] bigint)
BEGIN
  DECLARE vAfter bigint DEFAULT IFNULL(CAST(NULLIF(SUBSTRING(CAST([@MaxID] AS char), 2), '') AS signed), 0);
  SELECT d.InvTransactionDetailID AS TransactionMoreDetailsID, d.InvTransactionDetailID AS TransactionDetailsID,
         d.InvTransactionMasterID AS TransactionMasterID, d.BranchID, d.SchemeDiscountPerc, d.SchemeDiscount, d.Memo
  FROM tblInvTransactionDetails d
  JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID AND m.RefInvTransactionMasterID = 0
  WHERE d.BranchID = [@BranchID] AND d.InvTransactionDetailID > vAfter AND (d.SchemeDiscount > 0 OR d.Memo IS NULL OR d.Memo <> '')
  ORDER BY d.InvTransactionDetailID LIMIT 500;
END//

DELIMITER ;

DELIMITER //

-- SyncFramework.UploadInvTransactionMaster2 / 3: the vouchers' card details, tips and notes (SaveMaster2,
-- InvTransMaster_Insert) and tax and cess totals (SaveMaster3, InvTransMaster_InsertDetails), kept here on the voucher
-- itself: the branch's own vouchers that have them (as SaveMaster's checks decide), after the server's id (written with a
-- leading 1, read here without it), resumed from TransactionMasterID.
CREATE PROCEDURE Get_InvTransactionMaster2ForUpLoad([@BranchID] bigint, [@MaxID] bigint)
BEGIN
  DECLARE vAfter bigint DEFAULT IFNULL(CAST(NULLIF(SUBSTRING(CAST([@MaxID] AS char), 2), '') AS signed), 0);
  SELECT InvTransactionMasterID AS TransactionMasterID, BranchID, CreditCardDetails, Cash_Tip AS Cash_TIP, Card_Tip AS Card_TIP,
         Notes1, Notes2
  FROM tblInvTransactionMaster
  WHERE BranchID = [@BranchID] AND RefInvTransactionMasterID = 0 AND InvTransactionMasterID > vAfter
    AND (CONCAT(IFNULL(CreditCardDetails, ''), IFNULL(Notes1, ''), IFNULL(Notes2, '')) <> '' OR Cash_Tip + Card_Tip > 0)
  ORDER BY InvTransactionMasterID LIMIT 500;
END//

CREATE PROCEDURE Get_InvTransactionMaster3ForUpLoad([@BranchID] bigint, [@MaxID] bigint)
BEGIN
  DECLARE vAfter bigint DEFAULT IFNULL(CAST(NULLIF(SUBSTRING(CAST([@MaxID] AS char), 2), '') AS signed), 0);
  SELECT InvTransactionMasterID AS TransactionMasterID, BranchID, Tot_SchemeDiscount, Tot_SGST, Tot_CGST, Tot_IGST, Tot_Cess,
         Tot_AdditionalCess, Tot_CalamityCess, Tot_TCS, Tot_TDS
  FROM tblInvTransactionMaster
  WHERE BranchID = [@BranchID] AND RefInvTransactionMasterID = 0 AND InvTransactionMasterID > vAfter
    AND Tot_SchemeDiscount + Tot_SGST + Tot_CGST + Tot_IGST + Tot_Cess + Tot_AdditionalCess + Tot_CalamityCess + Tot_TCS + Tot_TDS > 0
  ORDER BY InvTransactionMasterID LIMIT 500;
END//

DELIMITER ;

DELIMITER //

-- SyncFramework.UploadNonActiveAccTransactionMaster: the branch's own accounting vouchers deleted (AccTransactionMaster_Delete
-- leaves them inactive) after the last one the server holds of them, in id order, all in one call; the other branches take
-- them by the time the server stored them.
CREATE PROCEDURE spg_Get_NonActiveAccTransactionMaster([@BranchID] bigint, [@MaxID] bigint)
BEGIN
  SELECT AccTransactionMasterID, BranchID, VoucherType, FormType, VoucherPrefix, VoucherNumber, IsActive, ModifiedOn
  FROM tblAccTransactionMaster
  WHERE BranchID = [@BranchID] AND RefAccTransactionMasterID = 0 AND NOT IsActive AND AccTransactionMasterID > IFNULL([@MaxID], 0)
  ORDER BY AccTransactionMasterID;
END//

-- SyncFramework.DownloadNonActiveAccTransactions (Download, before its stop): the other branches' deleted accounting vouchers,
-- as the server gives them (a table parameter, its columns by position as spg_Get_NonActiveAccTransactionMaster gives them):
-- the copies held here are deleted too (AccTrans_ClearLines), inactive with the origin's time of the delete.
CREATE PROCEDURE spAcc_AccTransactionMasters_UpdateNonUsed([@dsAccTransactionMasterType] longtext)
BEGIN
  DECLARE vID bigint;
  DROP TEMPORARY TABLE IF EXISTS tmpAccNonActive;
  CREATE TEMPORARY TABLE tmpAccNonActive AS
    SELECT m.AccTransactionMasterID AS ID, m.BranchID, j.ModifiedOn
    FROM tblAccTransactionMaster m
    JOIN JSON_TABLE([@dsAccTransactionMasterType], '$[*]' COLUMNS (
           AccTransactionMasterID bigint PATH '$.c1', BranchID bigint PATH '$.c2', ModifiedOn datetime PATH '$.c8')) j
      ON m.RefBranchID = j.BranchID AND m.RefAccTransactionMasterID = j.AccTransactionMasterID
    WHERE m.RefAccTransactionMasterID <> 0 AND m.IsActive;
  WHILE EXISTS (SELECT 1 FROM tmpAccNonActive) DO
    SELECT MIN(ID) INTO vID FROM tmpAccNonActive;
    CALL AccTrans_ClearLines(vID, (SELECT MIN(BranchID) FROM tmpAccNonActive WHERE ID = vID));
    UPDATE tblAccTransactionMaster SET IsActive = FALSE,
      ModifiedOn = IFNULL((SELECT MAX(ModifiedOn) FROM tmpAccNonActive WHERE ID = vID), NOW())
    WHERE AccTransactionMasterID = vID;
    DELETE FROM tmpAccNonActive WHERE ID = vID;
  END WHILE;
  DROP TEMPORARY TABLE tmpAccNonActive;
END//

-- SyncFramework.UploadModifiedServiceTransactionMaster: the branch's job cards sent again, between the bounds the step passes
-- (MinID: 0, then the last row's ModifiedServiceTransactionMasterID; MaxID: the server's highest of those; each written with a
-- leading 1, read here without it), in id order, with the columns of Get_ServiceTransactionMasterForUpLoad. The job card
-- keeps no change time, so each one within the bounds goes.
CREATE PROCEDURE Get_ModifiedServiceTransactionMaster([@BranchID] bigint, [@MinID] bigint, [@MaxID] bigint)
BEGIN
  DECLARE vAfter bigint DEFAULT IFNULL(CAST(NULLIF(SUBSTRING(CAST([@MinID] AS char), 2), '') AS signed), 0);
  DECLARE vUpTo bigint DEFAULT IFNULL(CAST(NULLIF(SUBSTRING(CAST([@MaxID] AS char), 2), '') AS signed), 0);
  SELECT ServiceTransID AS ModifiedServiceTransactionMasterID, ServiceTransID AS ServiceTransactionMasterID, BranchID,
         FinancialYearID, JobNo, OrderDate, LedgerID, CustomerName, Address1, Address2, Phone, Mobile, ServiceID, ProductRemarks,
         SerialNo, RecievedItems, Complaints, Status, ExpectedDeliveryDate, EntryUserID, UnitRate, AdvAmt, IsWarranty, Locked
  FROM tblServiceMaster
  WHERE BranchID = [@BranchID] AND ServiceTransID > vAfter AND ServiceTransID <= vUpTo
  ORDER BY ServiceTransID LIMIT 500;
END//

-- SyncFramework.UploadBillwiseDetails (Get_BillwiseDetails, DBTables.SPNames.ProcBillwiseDetails): the branch's bill-wise
-- settlements up to its highest (@MaxID: the step passes its own highest, BillwiseDetails of spAcc_GetMaxIDsForSyncReferenceTable,
-- and stops when the last row's MAXID reaches it), in id order; BillwiseDetailsID is the id the server keeps of them.
CREATE PROCEDURE ProcBillwiseDetails([@BranchID] bigint, [@MaxID] bigint)
BEGIN
  SELECT BillwiseDetailID AS BillwiseDetailsID, BranchID, AccTransactionDetailID, AdjustedAccTransactionDetailID, Amount,
         BillwiseDetailID AS MAXID
  FROM tblBillwiseDetails
  WHERE BranchID = [@BranchID] AND BillwiseDetailID <= IFNULL([@MaxID], 0)
  ORDER BY BillwiseDetailID;
END//

DELIMITER ;
