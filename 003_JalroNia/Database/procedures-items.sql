-- Items: the item master's flavours (frmProductFlavor, frmSelectFlavor), system barcodes and the point of sale's fast
-- moving keys (frmPOSFastMovingItems); the KOT's day of finished products and its reservation report (F7-Menu); the
-- serial/IMEI checks of the voucher saves; the service window's later steps (services done, closing, report, search, a
-- serial's history); App Settings' grid designs from the master branch; the stock adjuster's Set to 0.
SET sql_mode = 'MSSQL';

-- A product's flavours (frmProductFlavor: the item master's Size/Flavor button and its Flag box on save).
CREATE TABLE IF NOT EXISTS tblProductFlavors (
  ProductFlavorID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  ProductID bigint NOT NULL,
  FlavorName varchar(200) NOT NULL,
  KEY (ProductID)
);

-- The batches marked finished (sold out) for a working day (frmDailyFinishedStocks).
CREATE TABLE IF NOT EXISTS tblDailyFinishedGoods (
  BranchID bigint NOT NULL,
  ProductBatchID bigint NOT NULL,
  WorkDate date NOT NULL,
  PRIMARY KEY (BranchID, ProductBatchID, WorkDate)
);

-- The last barcode given by the item master's system barcode boxes.
CREATE TABLE IF NOT EXISTS tblSystemBarcode (
  ID int NOT NULL PRIMARY KEY,
  LastBarcode bigint NOT NULL
);

-- What the service window's later tabs keep of a job card (tblServiceMaster, procedures-sales.sql): the services tab's
-- done date, consumed items' amount and their inventory voucher; the invoice tab's closing.
CREATE TABLE IF NOT EXISTS tblServiceJobWork (
  BranchID bigint NOT NULL,
  JobNo bigint NOT NULL,
  ServiceDoneDate datetime NULL,
  ConsumedQtyAmount decimal(18,4) NOT NULL DEFAULT 0,
  InvTransMasterID bigint NOT NULL DEFAULT 0,
  IsWarrantyService varchar(5) NOT NULL DEFAULT '0',
  ClosingRemarks varchar(500) NULL,
  BilledRate decimal(18,4) NOT NULL DEFAULT 0,
  InvoiceDate datetime NULL,
  InvoiceLedgerID bigint NOT NULL DEFAULT 0,
  InvoiceRemarks varchar(1000) NULL,
  InvoiceRemarks2 varchar(1000) NULL,
  PRIMARY KEY (BranchID, JobNo)
);

-- The fast moving keys' short name (frmPOSFastMovingItems).
ALTER TABLE tblFastMovingKeys ADD COLUMN IF NOT EXISTS ProductShortName varchar(100) NULL;

DELIMITER //

-- ---------- Flavours ----------

-- Products.LoadFlavors: the product's flavours, under the names its readers take (frmProductFlavor's grid FlavorName,
-- frmSelectFlavor's PFlavor and Qty, frmFlavourSelection's FlavorID and FlavorDescription).
CREATE PROCEDURE ProductFlavors([@ProductId] bigint, [@BranchID] bigint)
BEGIN
  SELECT FlavorName, FlavorName AS PFlavor, CAST(NULL AS char(20)) AS Qty, ProductFlavorID AS FlavorID,
         FlavorName AS FlavorDescription
  FROM tblProductFlavors WHERE ProductID = [@ProductId] AND BranchID = [@BranchID]
  ORDER BY ProductFlavorID;
END//

-- Products.SaveFlavors: one flavour of the product; its ID.
CREATE PROCEDURE ProductFlavorsSave([@ProductId] bigint, [@BranchID] bigint, [@Flavor] varchar(200))
BEGIN
  INSERT INTO tblProductFlavors (BranchID, ProductID, FlavorName) VALUES ([@BranchID], [@ProductId], [@Flavor]);
  SELECT LAST_INSERT_ID();
END//

-- Products.DeleteFlavors: all the product's flavours (frmProductFlavor saves its grid afresh); how many.
CREATE PROCEDURE ProductFlavorsDelete([@ProductId] bigint, [@BranchID] bigint)
BEGIN
  DELETE FROM tblProductFlavors WHERE ProductID = [@ProductId] AND BranchID = [@BranchID];
  SELECT ROW_COUNT();
END//

-- The sales invoice's batch pick (frmSalesInvoices.dgvProductBatches_KeyDown): how many flavours the product of that ID
-- has (the invoice passes "08" followed by the row's product id).
CREATE PROCEDURE Upsp_ProductIDforcount([@ProductID] bigint, [@BranchId] bigint)
BEGIN
  SELECT COUNT(*) FROM tblProductFlavors WHERE ProductID = [@ProductID] AND BranchID = [@BranchId];
END//

-- ---------- The item master's system barcodes, the point of sale's fast moving keys ----------

-- frmItems.GetNextSystemGeneratedBarcode (the System Generated Barcode and manual barcode boxes): a number above every
-- numeric barcode and auto barcode kept and above the last one given, so the unit boxes filled one after another each
-- get their own.
CREATE PROCEDURE BRITEREL_SP_GetNextSystemGeneratedBarcode()
BEGIN
  DECLARE vNext bigint;
  SET vNext = GREATEST(
    IFNULL((SELECT LastBarcode FROM tblSystemBarcode WHERE ID = 1), 0),
    IFNULL((SELECT MAX(AutoBarcode) FROM tblProductBatches), 0),
    IFNULL((SELECT MAX(CAST(Barcode AS UNSIGNED)) FROM tblProductBatches WHERE Barcode REGEXP '^[0-9]{1,18}$'), 0),
    IFNULL((SELECT MAX(CAST(Barcode AS UNSIGNED)) FROM tblProductUnits WHERE Barcode REGEXP '^[0-9]{1,18}$'), 0),
    IFNULL((SELECT MAX(CAST(Barcode AS UNSIGNED)) FROM tblProductBarcodes WHERE Barcode REGEXP '^[0-9]{1,18}$'), 0)) + 1;
  INSERT INTO tblSystemBarcode (ID, LastBarcode) VALUES (1, vNext) ON DUPLICATE KEY UPDATE LastBarcode = vNext;
  SELECT CAST(vNext AS char) AS Barcode;
END//

-- Products.SaveFastMovingKeyboadProducts (the item master's POS Fast Moving Item button): the batch of that auto barcode
-- (or barcode) put on key DisplayOrder of the keypad group, replacing what the key had; 1, or 0 when no batch has it.
CREATE PROCEDURE SP_COMN_SaveFastMovingKeyboardProducts([BranchID] bigint, [KeypadGroup] varchar(50), [DisplayOrder] int,
  [AutoBarcode] varchar(100), [ProductShortName] varchar(100))
BEGIN
  DECLARE vBatch bigint;
  SET vBatch = IFNULL((SELECT MIN(b.ProductBatchID) FROM tblProductBatches b WHERE b.BranchID = [BranchID]
                        AND CAST(b.AutoBarcode AS char) = [AutoBarcode]),
               (SELECT MIN(b.ProductBatchID) FROM tblProductBatches b WHERE b.BranchID = [BranchID] AND b.Barcode = [AutoBarcode]));
  IF vBatch IS NULL THEN
    SELECT 0;
  ELSE
    REPLACE INTO tblFastMovingKeys (BranchID, KeypadGroup, DispOrder, ProductBatchID, ProductShortName)
    VALUES ([BranchID], [KeypadGroup], [DisplayOrder], vBatch, NULLIF([ProductShortName], ''));
    SELECT 1;
  END IF;
END//

-- ---------- The KOT's F7-Menu: finished products of the day, the reservation report ----------

-- Products.SelectAvailableAndFinishedProductList (frmDailyFinishedStocks): the branch's active batches, those marked
-- finished for the day first.
CREATE PROCEDURE SelectAvailAndFinishedProductList([@BranchID] bigint, [@TDate] datetime)
BEGIN
  SELECT b.ProductBatchID, p.ProductCode AS Code, p.ProductName AS ItemName, b.Barcode,
         CASE WHEN f.ProductBatchID IS NULL THEN 'Available' ELSE 'Finished' END AS Status
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblDailyFinishedGoods f ON f.BranchID = b.BranchID AND f.ProductBatchID = b.ProductBatchID
      AND f.WorkDate = DATE([@TDate])
  WHERE b.BranchID = [@BranchID] AND p.IsActive AND b.IsActive
  ORDER BY f.ProductBatchID IS NULL, p.ProductName;
END//

-- Products.InsertDailyFinishedStock: the batch finished for the working day; 1.
CREATE PROCEDURE DailyFinishedGoodItemSave([@ProductBatchID] bigint, [@BranchID] bigint, [@WorkDate] datetime)
BEGIN
  INSERT IGNORE INTO tblDailyFinishedGoods (BranchID, ProductBatchID, WorkDate) VALUES ([@BranchID], [@ProductBatchID], DATE([@WorkDate]));
  SELECT 1;
END//

-- Products.RemoveFromDailyFinishedStock: the batch available again for the working day; how many rows went.
CREATE PROCEDURE DeleteDailyFinishedGoodItemForDelete([@ProductBatchID] bigint, [@BranchID] bigint, [@WorkDate] datetime)
BEGIN
  DELETE FROM tblDailyFinishedGoods WHERE BranchID = [@BranchID] AND ProductBatchID = [@ProductBatchID] AND WorkDate = DATE([@WorkDate]);
  SELECT ROW_COUNT();
END//

-- Products.SelectReservationProductsOfaDate (GarteFen frmReservationReport): the reservations (frmReservation's
-- INVENTORY_SALESADVANCE vouchers) to deliver on that date; the products' totals, then each reservation's lines.
CREATE PROCEDURE SelectReservationProductsOfaDate([@BranchID] bigint, [@TDate] datetime)
BEGIN
  SELECT p.ProductCode AS Code, p.ProductName AS ItemName, CAST(SUM(d.Quantity) AS double) AS Qty,
         CAST(SUM(d.NetAmount) AS double) AS Amount
  FROM tblInvTransactionMaster m JOIN tblInvTransactionDetails d ON d.InvTransactionMasterID = m.InvTransactionMasterID
    JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID JOIN tblProducts p ON p.ProductID = b.ProductID
  WHERE m.BranchID = [@BranchID] AND m.VoucherType = 'INVENTORY_SALESADVANCE' AND m.IsActive
    AND DATE(m.DeliveryDate) = DATE([@TDate])
  GROUP BY p.ProductID, p.ProductCode, p.ProductName
  ORDER BY p.ProductName;
  SELECT CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS VoucherNo, m.TransactionDate AS VoucherDate,
         IFNULL(m.PartyName, '') AS PartyName, IFNULL(m.Address1, '') AS Address, p.ProductCode AS Code,
         p.ProductName AS ItemName, CAST(d.Quantity AS double) AS Qty, CAST(d.NetAmount AS double) AS Amount
  FROM tblInvTransactionMaster m JOIN tblInvTransactionDetails d ON d.InvTransactionMasterID = m.InvTransactionMasterID
    JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID JOIN tblProducts p ON p.ProductID = b.ProductID
  WHERE m.BranchID = [@BranchID] AND m.VoucherType = 'INVENTORY_SALESADVANCE' AND m.IsActive
    AND DATE(m.DeliveryDate) = DATE([@TDate])
  ORDER BY m.VoucherNumber, d.RowNumber;
END//

-- ---------- Serial numbers / IMEIs of the voucher lines (SaveProductSerials keeps them) ----------

-- InventoryTransactionMaster.SelectCountofIMEI (the sales invoice's save with BlockNonStockSerialSelling, the branch
-- transfer, the sales return): how many of that serial the branch has in stock, counting a line that brings stock in
-- as one and a line that takes it out as minus one, the voucher being edited left out.
CREATE PROCEDURE InvTransMaster_SelectCountofIMEI([@BranchID] bigint, [@Serial] varchar(200), [@InvTransactionMasterID] bigint)
BEGIN
  SELECT CAST(IFNULL(SUM(CASE WHEN d.InwardsQty > 0 THEN 1 WHEN d.OutwardsQty > 0 THEN -1 ELSE 0 END), 0) AS signed)
  FROM tblInvTransactionSerial s
    JOIN tblInvTransactionDetails d ON d.InvTransactionDetailID = s.InvTransactionDetailID
    JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = s.InvTransactionMasterID
  WHERE s.BranchID = [@BranchID] AND s.SerialNo = [@Serial] AND m.IsActive
    AND s.InvTransactionMasterID <> IFNULL([@InvTransactionMasterID], 0);
END//

-- InventoryTransactionMaster.GetDuplicateSerialVoucher (the same saves, the item's serial window): the latest other
-- voucher of that type that has the serial, as its number and party; no row when none has it.
CREATE PROCEDURE InvTransMaster_GetDuplicateSerial([@BranchID] bigint, [@Serial] varchar(200), [@VoucherType] varchar(50),
  [@InvTransactionMasterID] bigint)
BEGIN
  SELECT TRIM(CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber, ' ', IFNULL(m.PartyName, '')))
  FROM tblInvTransactionSerial s JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = s.InvTransactionMasterID
  WHERE s.BranchID = [@BranchID] AND s.SerialNo = [@Serial] AND m.VoucherType = [@VoucherType] AND m.IsActive
    AND s.InvTransactionMasterID <> IFNULL([@InvTransactionMasterID], 0)
  ORDER BY m.InvTransactionMasterID DESC LIMIT 1;
END//

-- ---------- The service window's later tabs (ServiceTransaction) ----------

-- UpdateServices (the Services tab's save): the job's status, rate, done date, consumed items' amount and their voucher
-- (the new one, else the one it had); the job card's ID, 0 when the branch has no such job or it is closed. (The agent
-- values it is passed are the tab's zeros and today.)
CREATE PROCEDURE ServiceMaster_ServicesUpdate([@BranchID] bigint, [@JobNo] bigint, [@Status] varchar(50), [@ServiceDoneDate] datetime,
  [@UnitRate] decimal(18,4), [@ConsumedQtyAmount] decimal(18,4), [@AgentID ] bigint, [@DespatchDate] datetime,
  [@DespathReturnDate] datetime, [@AgentRate] decimal(18,4), [@InvTransMasterID] bigint, [@PrevInvTransMasterID] bigint,
  [@IsWarrantyService] varchar(5))
BEGIN
  DECLARE vID bigint;
  SET vID = (SELECT ServiceTransID FROM tblServiceMaster WHERE BranchID = [@BranchID] AND JobNo = [@JobNo] AND NOT Locked);
  IF vID IS NULL THEN
    SELECT 0;
  ELSE
    UPDATE tblServiceMaster SET Status = IFNULL([@Status], Status), UnitRate = IFNULL([@UnitRate], UnitRate) WHERE ServiceTransID = vID;
    INSERT INTO tblServiceJobWork (BranchID, JobNo) VALUES ([@BranchID], [@JobNo]) ON DUPLICATE KEY UPDATE JobNo = JobNo;
    UPDATE tblServiceJobWork SET ServiceDoneDate = [@ServiceDoneDate], ConsumedQtyAmount = IFNULL([@ConsumedQtyAmount], 0), IsWarrantyService = IFNULL([@IsWarrantyService], '0'),
      InvTransMasterID = CASE WHEN [@InvTransMasterID] > 0 THEN [@InvTransMasterID]
                              WHEN [@PrevInvTransMasterID] > 0 THEN [@PrevInvTransMasterID] ELSE InvTransMasterID END
    WHERE BranchID = [@BranchID] AND JobNo = [@JobNo];
    SELECT vID;
  END IF;
END//

-- UpdateToClosed (the Invoice tab's save): the job issued to the customer, billed and locked; the job card's ID (its
-- accounting entries are saved under it), else 0.
CREATE PROCEDURE ServiceMaster_UpdateToClosed([@BranchID] bigint, [@InvoiceDate] datetime, [@JobNo] bigint,
  [@ClosingRemarks] varchar(500), [@BilledRate] decimal(18,4), [@LedgerID] bigint, [@InvoiceRemarks] varchar(1000),
  [@InvoiceRemarks2] varchar(1000))
BEGIN
  DECLARE vID bigint;
  SET vID = (SELECT ServiceTransID FROM tblServiceMaster WHERE BranchID = [@BranchID] AND JobNo = [@JobNo] AND NOT Locked);
  IF vID IS NULL THEN
    SELECT 0;
  ELSE
    UPDATE tblServiceMaster SET Status = 'Issued', Locked = TRUE WHERE ServiceTransID = vID;
    INSERT INTO tblServiceJobWork (BranchID, JobNo) VALUES ([@BranchID], [@JobNo]) ON DUPLICATE KEY UPDATE JobNo = JobNo;
    UPDATE tblServiceJobWork SET ClosingRemarks = [@ClosingRemarks], BilledRate = IFNULL([@BilledRate], 0),
      InvoiceDate = [@InvoiceDate], InvoiceLedgerID = IFNULL([@LedgerID], 0), InvoiceRemarks = [@InvoiceRemarks],
      InvoiceRemarks2 = [@InvoiceRemarks2]
    WHERE BranchID = [@BranchID] AND JobNo = [@JobNo];
    SELECT vID;
  END IF;
END//

-- The report, the search and the history read the job card with its service and its later tabs.

-- LoadReports (the Reports tab's Show): the branch's jobs booked in the dates, of the status picked (All: every one;
-- Issued Pending: the work done (Completed, Returned) and the job not yet issued; another: the jobs whose status begins with it, so
-- Return takes Returned).
CREATE PROCEDURE ServiceMaster_Report([@BranchID] bigint, [@Status] varchar(50), [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  SELECT s.JobNo, s.OrderDate AS `Date`, s.CustomerName AS Customer, s.Mobile, IFNULL(p.ProductName, '') AS Service, s.SerialNo,
         s.Complaints, s.Status, s.ExpectedDeliveryDate AS ExpectedDelivery, w.ServiceDoneDate AS DoneDate,
         CAST(s.UnitRate AS double) AS Rate, CAST(s.AdvAmt AS double) AS Advance,
         CAST(IFNULL(w.ConsumedQtyAmount, 0) AS double) AS ConsumedAmount, CAST(IFNULL(w.BilledRate, 0) AS double) AS BilledAmount,
         w.InvoiceDate
  FROM tblServiceMaster s
    LEFT JOIN tblProductBatches b ON b.ProductBatchID = s.ServiceID
    LEFT JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblServiceJobWork w ON w.BranchID = s.BranchID AND w.JobNo = s.JobNo
  WHERE s.BranchID = [@BranchID] AND DATE(s.OrderDate) BETWEEN DATE([@FromDate]) AND DATE([@ToDate])
    AND (IFNULL([@Status], '') IN ('', 'All')
         OR ([@Status] = 'Issued Pending' AND s.Status IN ('Completed', 'Returned'))
         OR ([@Status] <> 'Issued Pending' AND s.Status LIKE CONCAT([@Status], '%')))
  ORDER BY s.JobNo;
END//

-- Search (the job, agent and invoice tabs' search boxes): the branch's jobs whose field picked holds the text (Code:
-- the job number or the service's code; Barcode: the service's barcode or the item's serial; Product: the service;
-- Attribute: the item's description; Name; Mobile; JobNo; SearchString and any other, such as the agent tab's Agent:
-- any of them).
CREATE PROCEDURE ServiceMaster_Search([@BranchID] bigint, [@SearchIn] varchar(50), [@SearchString] varchar(200))
BEGIN
  DECLARE t varchar(210) DEFAULT CONCAT('%', IFNULL([@SearchString], ''), '%');
  SELECT s.JobNo, s.OrderDate AS `Date`, s.CustomerName AS Customer, s.Mobile, IFNULL(p.ProductName, '') AS Service, s.SerialNo,
         s.ProductRemarks AS Item, s.Status
  FROM tblServiceMaster s
    LEFT JOIN tblProductBatches b ON b.ProductBatchID = s.ServiceID
    LEFT JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblServiceJobWork w ON w.BranchID = s.BranchID AND w.JobNo = s.JobNo
  WHERE s.BranchID = [@BranchID] AND CASE [@SearchIn]
      WHEN 'Code' THEN CAST(s.JobNo AS char) LIKE t OR IFNULL(p.ProductCode, '') LIKE t
      WHEN 'JobNo' THEN CAST(s.JobNo AS char) LIKE t
      WHEN 'Barcode' THEN IFNULL(b.Barcode, '') LIKE t OR s.SerialNo LIKE t
      WHEN 'Product' THEN IFNULL(p.ProductName, '') LIKE t
      WHEN 'Attribute' THEN s.ProductRemarks LIKE t
      WHEN 'Name' THEN s.CustomerName LIKE t
      WHEN 'Mobile' THEN s.Mobile LIKE t OR s.Phone LIKE t
      ELSE CAST(s.JobNo AS char) LIKE t OR s.CustomerName LIKE t OR s.Mobile LIKE t OR s.Phone LIKE t OR s.SerialNo LIKE t
        OR IFNULL(p.ProductName, '') LIKE t OR s.ProductRemarks LIKE t END
  ORDER BY s.JobNo DESC;
END//

-- SelectServiceTransBySerialNo (the job tab's Show History): the jobs of every branch booked for that serial number.
CREATE PROCEDURE ServiceMaster_SelectBySerialNo([@SerialNumber ] varchar(100))
BEGIN
  SELECT s.ServiceTransID AS ServiceTransMasterID, IFNULL(p.ProductID, 0) AS ProductID, s.BranchID, s.JobNo, s.OrderDate AS `Date`,
         s.CustomerName AS Customer, IFNULL(p.ProductName, '') AS Service, s.ProductRemarks AS Item, s.Complaints, s.Status,
         w.ServiceDoneDate AS DoneDate, CAST(IFNULL(w.BilledRate, 0) AS double) AS BilledAmount
  FROM tblServiceMaster s
    LEFT JOIN tblProductBatches b ON b.ProductBatchID = s.ServiceID
    LEFT JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblServiceJobWork w ON w.BranchID = s.BranchID AND w.JobNo = s.JobNo
  WHERE s.SerialNo = [@SerialNumber ] AND s.SerialNo <> ''
  ORDER BY s.OrderDate DESC, s.ServiceTransID DESC;
END//

-- ---------- App Settings' Set Master Branch Grid Design ----------

-- Products.SetAllBranchGridDesignsFromMasterBranch: the master branch's (1) grid designs copied to the branch, each
-- replacing the branch's own of that grid code (its others stay); how many designs were copied.
CREATE PROCEDURE SetAllBranchGridDesignsFromMasterBranch([@BranchID] bigint)
BEGIN
  DECLARE n int DEFAULT 0;
  IF [@BranchID] <> 1 THEN
    DELETE d FROM tblGridDesignDetails d JOIN tblGridDesignMaster g ON g.GridDesignMasterID = d.GridDesignMasterID
    WHERE g.BranchID = [@BranchID] AND g.GridCode IN (SELECT GridCode FROM tblGridDesignMaster WHERE BranchID = 1);
    DELETE FROM tblGridDesignMaster
    WHERE BranchID = [@BranchID] AND GridCode IN (SELECT GridCode FROM (SELECT GridCode FROM tblGridDesignMaster WHERE BranchID = 1) x);
    INSERT INTO tblGridDesignMaster (BranchID, GridCode, Title, BackColour, BackColourHead, ForeColour, ForeColourHead, GridColour,
      GridColourHead, AlternativeColour, FontName, FontSize, FontBold, WordWrap, UserID, ModifiedOn)
    SELECT [@BranchID], GridCode, Title, BackColour, BackColourHead, ForeColour, ForeColourHead, GridColour, GridColourHead,
      AlternativeColour, FontName, FontSize, FontBold, WordWrap, UserID, NOW()
    FROM tblGridDesignMaster WHERE BranchID = 1;
    SET n = ROW_COUNT();
    INSERT INTO tblGridDesignDetails (GridDesignMasterID, BranchID, ColumnIndex, ColumnName, ColumnText, ColumnWidth, DisplayIndex,
      Alignment, FontBold, FontColour, FontSize, IsVisible, IsReadOnly)
    SELECT t.GridDesignMasterID, [@BranchID], d.ColumnIndex, d.ColumnName, d.ColumnText, d.ColumnWidth, d.DisplayIndex, d.Alignment,
      d.FontBold, d.FontColour, d.FontSize, d.IsVisible, d.IsReadOnly
    FROM tblGridDesignMaster m JOIN tblGridDesignDetails d ON d.GridDesignMasterID = m.GridDesignMasterID
      JOIN tblGridDesignMaster t ON t.BranchID = [@BranchID] AND t.GridCode = m.GridCode
    WHERE m.BranchID = 1;
  END IF;
  SELECT n;
END//

-- ---------- The stock adjuster's Set to 0 (Zero) and Load Non Entered Product Stock (frmStockAdjusters) ----------

-- Products.LoadProductsByWarehouse: the branch's active batches with their stock in the warehouse (fnInvBatchStock): P
-- those above zero, N those below, All every one; excessqty is the stock (Set to 0 saves minus it), shortfallqty its
-- opposite, currentcostperitem the batch's purchase rate.
CREATE PROCEDURE CmdSelectAllWithWarhouse([@BranchID] bigint, [@WarehouseID] bigint, [@Cndn] varchar(10))
BEGIN
  SELECT ProductBatchID, ProductID, ProductCode, ProductName, Barcode, UnitID, CAST(Stock AS double) AS CLOSINGSTOCK,
         CAST(Stock AS double) AS excessqty, CAST(-Stock AS double) AS shortfallqty, CAST(Cost AS double) AS currentcostperitem
  FROM (SELECT b.ProductBatchID, p.ProductID, p.ProductCode, p.ProductName, IFNULL(b.Barcode, '') AS Barcode,
               IFNULL(p.UnitID, 0) AS UnitID, b.PurchaseRate AS Cost, fnInvBatchStock([@BranchID], b.ProductBatchID, [@WarehouseID]) AS Stock
        FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID
        WHERE b.BranchID = [@BranchID] AND p.IsActive AND b.IsActive) s
  WHERE CASE [@Cndn] WHEN 'P' THEN Stock > 0 WHEN 'N' THEN Stock < 0 ELSE TRUE END
  ORDER BY ProductName;
END//

-- Products.LoadProductsByWarehouseAndDate (Load Non Entered Product Stock with the date box ticked): the same, with the
-- stock as it was at the end of that day (the opening stock and the lines of the active vouchers dated up to it).
CREATE PROCEDURE CmdSelectAllWithWarhouseAndDate([@BranchID] bigint, [@WarehouseID] bigint, [@Cndn] varchar(10), [@TDate] datetime)
BEGIN
  SELECT ProductBatchID, ProductID, ProductCode, ProductName, Barcode, UnitID, CAST(Stock AS double) AS CLOSINGSTOCK,
         CAST(Stock AS double) AS excessqty, CAST(-Stock AS double) AS shortfallqty, CAST(Cost AS double) AS currentcostperitem
  FROM (SELECT b.ProductBatchID, p.ProductID, p.ProductCode, p.ProductName, IFNULL(b.Barcode, '') AS Barcode,
               IFNULL(p.UnitID, 0) AS UnitID, b.PurchaseRate AS Cost,
               IF([@WarehouseID] = 1, b.OpeningStock, 0)
               + IFNULL((SELECT SUM(d.InwardsQty - d.OutwardsQty) FROM tblInvTransactionDetails d
                         JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
                         WHERE d.BranchID = [@BranchID] AND d.ProductBatchID = b.ProductBatchID AND d.WarehouseID = [@WarehouseID]
                           AND m.IsActive AND DATE(m.TransactionDate) <= DATE([@TDate])), 0) AS Stock
        FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID
        WHERE b.BranchID = [@BranchID] AND p.IsActive AND b.IsActive) s
  WHERE CASE [@Cndn] WHEN 'P' THEN Stock > 0 WHEN 'N' THEN Stock < 0 ELSE TRUE END
  ORDER BY ProductName;
END//

-- Set to 0's save (frmStockAdjusters.Save1): the warehouse its excess comes from, then the one its shortage goes to, as
-- the adjuster's own save takes them (Sp_GetShrtAndExcessLedger: the branch's first warehouse stands for both).
CREATE PROCEDURE usp_Get_ExcessAndShortageWarehouses([BRANCHID] bigint)
BEGIN
  SELECT IFNULL(MIN(w.WarehouseID), 1) AS EXCESSWAREHOUSEID FROM tblWarehouse w WHERE w.BranchID = [BRANCHID];
  SELECT IFNULL(MIN(w.WarehouseID), 1) AS SHORTAGEWAREHOUSEID FROM tblWarehouse w WHERE w.BranchID = [BRANCHID];
END//

DELIMITER ;
