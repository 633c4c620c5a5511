-- Production: bills of materials (frmBillofMaterials, IxdeNex.Transaction.BillofMaterials), what the production
-- entry (Production.frmProduction) reads from them, and the products the production windows pick from.
-- A bill of materials belongs to a finished product: the quantity it makes and, per line, a raw material (or a by-product)
-- batch with its quantity and rate.
SET sql_mode = 'MSSQL';

CREATE TABLE IF NOT EXISTS tblBillOfMaterialsMaster (
  BomMasterID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  BomName varchar(200) NULL,
  ProductID bigint NOT NULL,
  UnitID bigint NOT NULL DEFAULT 0,
  Qty decimal(18,4) NOT NULL DEFAULT 1,
  Remarks varchar(500) NULL,
  CreatedBy bigint NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS tblBillOfMaterialsDetails (
  BomDetailID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BomMasterID bigint NOT NULL,
  BranchID bigint NOT NULL,
  ProductID bigint NOT NULL,
  ProductBatchID bigint NOT NULL DEFAULT 0,
  Qty decimal(18,4) NOT NULL DEFAULT 0,
  UnitID bigint NOT NULL DEFAULT 0,
  PURate decimal(18,4) NOT NULL DEFAULT 0,
  Total decimal(18,4) NOT NULL DEFAULT 0,
  Barcode varchar(100) NULL,
  MaterialStatus varchar(20) NOT NULL,
  KEY (BomMasterID)
);

DELIMITER //

-- ---------- The products the production windows pick from (IxdeNex.Masters.Products) ----------
-- LoadProductComboForManufacture: the branch's finished goods (or raw materials) as flagged on the item master.
CREATE PROCEDURE spla_Products_SelectForManufacture([BRANCHID] bigint, [isRawMaterial] boolean, [isFinishedGood] boolean)
BEGIN
  SELECT p.ProductID, p.ProductName AS PDescription, p.ProductName, p.ProductCode, IFNULL(p.UnitID, 0) AS UnitID
  FROM tblProducts p
  WHERE p.BranchID = [BRANCHID] AND p.IsActive AND (NOT IFNULL([isRawMaterial], FALSE) OR p.isRawMaterial)
    AND (NOT IFNULL([isFinishedGood], FALSE) OR p.IsFinishedGood)
  ORDER BY p.ProductName;
END//

-- GetProductsForManufacture (the raw material and by-product lines): the products of the kind whose name holds the text.
CREATE PROCEDURE _Inventory_GetProductsForManufactureList([BRANCHID] bigint, [isRawMaterial] boolean, [isFinishedGood] boolean,
  [ProductName] varchar(200))
BEGIN
  SELECT p.ProductID, p.ProductName AS PDescription, p.ProductCode AS PDisplayName, p.ProductName, p.ProductCode
  FROM tblProducts p
  WHERE p.BranchID = [BRANCHID] AND p.IsActive AND (NOT IFNULL([isRawMaterial], FALSE) OR p.isRawMaterial)
    AND (NOT IFNULL([isFinishedGood], FALSE) OR p.IsFinishedGood) AND p.ProductName LIKE CONCAT('%', IFNULL([ProductName], ''), '%')
  ORDER BY p.ProductName;
END//

-- GetProductsForManufacture by code (the production entry's lines): the batches of the products of the kind whose code, barcode or
-- batch barcode is one of the two texts; the production window filters them by code, then by barcode.
CREATE PROCEDURE _Inventory_GetProductsForManufactureList_By_Code([BRANCHID] bigint, [isRawMaterial] boolean, [isFinishedGood] boolean,
  [ProductCode] varchar(100), [Barcode] varchar(100))
BEGIN
  SELECT p.ProductCode AS ptPrdCode, p.ProductName AS ptProdN, IFNULL(CAST(b.AutoBarcode AS char), '') AS pAutoBarNo,
         IFNULL(b.Barcode, '') AS pBarCode, IFNULL(u.UnitName, '') AS pUnitnForm, p.ProductCode AS pRefProdCode,
         p.ProductID AS pProdLnk, p.ProductID AS ptProdLnk, IFNULL(g.GroupName, '') AS pCatName, 1 AS pNoPacks,
         b.SalesRate AS pLinkRPr, b.PurchaseRate AS pPrice, b.ProductBatchID AS pBatchID, IFNULL(p.UnitID, 0) AS pUnitID
  FROM tblProducts p JOIN tblProductBatches b ON b.ProductID = p.ProductID AND b.BranchID = p.BranchID
    LEFT JOIN tblUnit u ON u.UnitID = p.UnitID LEFT JOIN tblProductGroup g ON g.ProductGroupID = p.ProductGroupID
  WHERE p.BranchID = [BRANCHID] AND p.IsActive AND (NOT IFNULL([isRawMaterial], FALSE) OR p.isRawMaterial)
    AND (NOT IFNULL([isFinishedGood], FALSE) OR p.IsFinishedGood)
    AND (p.ProductCode IN ([ProductCode], [Barcode]) OR b.Barcode IN ([ProductCode], [Barcode])
      OR CAST(b.AutoBarcode AS char) IN ([ProductCode], [Barcode]))
  ORDER BY b.ProductBatchID;
END//

-- ---------- Bills of materials (BillofMaterials) ----------
-- SaveMaster: a new bill (BomMasterID 0) or the bill's new values, whose lines the form then saves again; its ID.
CREATE PROCEDURE InvBillOfMaterialsMasterINSERT([@BomMasterID] bigint, [@BomName] varchar(200), [@BranchID] bigint, [@ProductID] bigint,
  [@UnitID] bigint, [@Qty] double, [@Remarks] varchar(500), [@UserID] bigint)
BEGIN
  IF IFNULL([@BomMasterID], 0) = 0 THEN
    INSERT INTO tblBillOfMaterialsMaster (BranchID, BomName, ProductID, UnitID, Qty, Remarks, CreatedBy)
    VALUES ([@BranchID], [@BomName], [@ProductID], IFNULL([@UnitID], 0), IFNULL([@Qty], 1), [@Remarks], IFNULL([@UserID], 0));
    SELECT LAST_INSERT_ID();
  ELSE
    UPDATE tblBillOfMaterialsMaster SET BomName = [@BomName], ProductID = [@ProductID], UnitID = IFNULL([@UnitID], 0),
      Qty = IFNULL([@Qty], 1), Remarks = [@Remarks]
    WHERE BomMasterID = [@BomMasterID];
    DELETE FROM tblBillOfMaterialsDetails WHERE BomMasterID = [@BomMasterID];
    SELECT [@BomMasterID];
  END IF;
END//

CREATE PROCEDURE InvBillOfMaterialsDetailsINSERT([@BomMasterID] bigint, [@BranchID] bigint, [@ProductID] bigint, [@ProductBatchID] bigint,
  [@Qty] double, [@UnitID] bigint, [@PURate] double, [@Total] double, [@Barcode] varchar(100), [@MaterialStatus] varchar(20))
BEGIN
  INSERT INTO tblBillOfMaterialsDetails (BomMasterID, BranchID, ProductID, ProductBatchID, Qty, UnitID, PURate, Total, Barcode, MaterialStatus)
  VALUES ([@BomMasterID], [@BranchID], [@ProductID], IFNULL([@ProductBatchID], 0), IFNULL([@Qty], 0), IFNULL([@UnitID], 0),
    IFNULL([@PURate], 0), IFNULL([@Total], 0), [@Barcode], [@MaterialStatus]);
  SELECT LAST_INSERT_ID();
END//

-- LoadBillofMaster: the product's bill.
CREATE PROCEDURE InvBillOfMaterialsMasterSELECT([@BranchID] bigint, [@ProductID] bigint)
BEGIN
  SELECT BomMasterID, BomName AS BillofMaterial, ProductID, UnitID, Qty, Remarks
  FROM tblBillOfMaterialsMaster WHERE BranchID = [@BranchID] AND ProductID = [@ProductID] ORDER BY BomMasterID DESC LIMIT 1;
END//

-- LoadBillofDetails: the bill's lines, under the names the form's grids read.
CREATE PROCEDURE InvBillOfMaterialsDetailsSELECT([@BranchID] bigint, [@BomMasterID] bigint)
BEGIN
  SELECT d.BomDetailID, d.MaterialStatus, p.ProductCode, p.ProductName AS PDescription, p.ProductName, d.Qty, IFNULL(u.UnitName, '') AS Unit,
         IFNULL(u.UnitCode, '') AS UnitCode, d.PURate, d.Total, d.ProductID, d.ProductBatchID, d.UnitID, IFNULL(p.HSNCode, '') AS HSNCode,
         IFNULL(d.Barcode, '') AS Barcode
  FROM tblBillOfMaterialsDetails d JOIN tblProducts p ON p.ProductID = d.ProductID LEFT JOIN tblUnit u ON u.UnitID = d.UnitID
  WHERE d.BomMasterID = [@BomMasterID] ORDER BY d.BomDetailID;
END//

CREATE PROCEDURE InvBillOfMaterialsDELETE([@BomMasterID] bigint, [@BranchID] bigint)
BEGIN
  DELETE FROM tblBillOfMaterialsDetails WHERE BomMasterID = [@BomMasterID];
  DELETE FROM tblBillOfMaterialsMaster WHERE BomMasterID = [@BomMasterID];
  SELECT ROW_COUNT();
END//

-- ---------- What the production entry reads from a finished product's bill ----------
-- The bill's raw materials (HistoryProductID: the batch), per the bill's quantity.
CREATE PROCEDURE InvBillOfMaterialsDetailsSELECTByProductID([@BranchID] bigint, [@ProductID] bigint)
BEGIN
  SELECT d.ProductBatchID AS HistoryProductID, p.ProductName AS Name, d.Qty AS Quantity, IFNULL(u.UnitName, '') AS Unit,
         d.PURate AS Rate, '' AS Account, '' AS HeadGroup, 'Yes' AS StockItem, d.ProductID, d.UnitID
  FROM tblBillOfMaterialsMaster m JOIN tblBillOfMaterialsDetails d ON d.BomMasterID = m.BomMasterID
    JOIN tblProducts p ON p.ProductID = d.ProductID LEFT JOIN tblUnit u ON u.UnitID = d.UnitID
  WHERE m.BranchID = [@BranchID] AND m.ProductID = [@ProductID] AND d.MaterialStatus = 'Rawmaterial'
    AND m.BomMasterID = (SELECT MAX(BomMasterID) FROM tblBillOfMaterialsMaster WHERE BranchID = [@BranchID] AND ProductID = [@ProductID])
  ORDER BY d.BomDetailID;
END//

-- The bill's by-products, the same names.
CREATE PROCEDURE InvBillOfMaterialsSELECTByProducts([@BranchID] bigint, [@PID] bigint)
BEGIN
  SELECT d.ProductBatchID AS HistoryProductID, p.ProductName AS Name, d.Qty AS Quantity, IFNULL(u.UnitName, '') AS Unit,
         d.PURate AS Rate, '' AS Account, '' AS HeadGroup, 'Yes' AS StockItem, d.ProductID, d.UnitID
  FROM tblBillOfMaterialsMaster m JOIN tblBillOfMaterialsDetails d ON d.BomMasterID = m.BomMasterID
    JOIN tblProducts p ON p.ProductID = d.ProductID LEFT JOIN tblUnit u ON u.UnitID = d.UnitID
  WHERE m.BranchID = [@BranchID] AND m.ProductID = [@PID] AND d.MaterialStatus = 'ByProduct'
    AND m.BomMasterID = (SELECT MAX(BomMasterID) FROM tblBillOfMaterialsMaster WHERE BranchID = [@BranchID] AND ProductID = [@PID])
  ORDER BY d.BomDetailID;
END//

-- How much of the finished product the bill makes.
CREATE PROCEDURE InvBillOfMaterialsSELECTFinishedProductQuantity([@BranchID] bigint, [@PID] bigint)
BEGIN
  SELECT Qty AS Quantity FROM tblBillOfMaterialsMaster WHERE BranchID = [@BranchID] AND ProductID = [@PID]
  ORDER BY BomMasterID DESC LIMIT 1;
END//

-- ---------- Production report (frmProductionReport) ----------
-- One row a production voucher (the production entry saves its lines as "Inv$Transaction" lines: IN the finished goods and
-- by-products, OUT the raw materials, DAMAGED the wastage) between the dates: what went in and came out, in quantity and value.
CREATE PROCEDURE P3021_ProductionReport([BRANCHID] bigint, [DateFrom] datetime, [DateTo] datetime)
BEGIN
  SELECT DATE_FORMAT(m.TransactionDate, '%Y-%m') AS Month, MONTHNAME(m.TransactionDate) AS MonthName, '' AS Category,
         CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS Description, '' AS phase, IFNULL(m.Remarks, '') AS Remarks,
         x.TotalInput, x.TotalInQty, x.TotalInQty AS TotalInputQty, x.TotalOutput, x.TotalOutQty, x.TotalWastageQty,
         0 AS ScrapQty, IF(x.TotalOutQty = 0, 0, x.TotalInput / x.TotalOutQty) AS unitcost, x.TotalInput AS ActualOutputCost,
         x.TotalOutput - x.TotalInput AS GrossProfitLoss, IF(x.TotalOutput < x.TotalInput, x.TotalInput - x.TotalOutput, 0) AS Loss
  FROM tblInvTransactionMaster m
    JOIN (SELECT d.InvTransactionMasterID,
                 SUM(IF(d.InvStatus = 'OUT', d.NetAmount, 0)) AS TotalInput, SUM(IF(d.InvStatus = 'OUT', d.Quantity, 0)) AS TotalInQty,
                 SUM(IF(d.InvStatus = 'IN', d.NetAmount, 0)) AS TotalOutput, SUM(IF(d.InvStatus = 'IN', d.Quantity, 0)) AS TotalOutQty,
                 SUM(IF(d.InvStatus = 'DAMAGED', d.Quantity, 0)) AS TotalWastageQty
          FROM tblInvTransactionDetails d GROUP BY d.InvTransactionMasterID) x ON x.InvTransactionMasterID = m.InvTransactionMasterID
  WHERE m.BranchID = [BRANCHID] AND m.VoucherType = 'Inv$Transaction'
    AND CAST(m.TransactionDate AS date) BETWEEN IFNULL([DateFrom], '1900-01-01') AND IFNULL([DateTo], '2999-12-31')
  ORDER BY m.TransactionDate, m.VoucherNumber;
END//

DELIMITER ;
