-- PRODUCT: the product look-ups the voucher windows use (IxdeNex.Masters.Products: by code, by barcode with units and
-- price, batches, stock by warehouse) and the stock rebuild (ERP_FIXSTOCKS).
-- A batch's stock in a warehouse: its voucher movements (tblStock) and, in warehouse 1, its opening stock.
SET sql_mode = 'MSSQL';
DELIMITER //

CREATE FUNCTION fnInvBatchStock(pBranchID bigint, pBatchID bigint, pWarehouseID bigint) RETURNS decimal(18,4)
READS SQL DATA
BEGIN
  RETURN IFNULL((SELECT Quantity FROM tblStock WHERE BranchID = pBranchID AND ProductBatchID = pBatchID AND WarehouseID = pWarehouseID), 0)
       + IF(pWarehouseID = 1, IFNULL((SELECT OpeningStock FROM tblProductBatches WHERE ProductBatchID = pBatchID), 0), 0);
END//

-- Products.GetProductsForSalesTransactionsByCode (the sales windows: a code or barcode typed in the line), with the names
-- frmSalesInvoices.LoadProductDetailsByAutoBarcode reads: Action the batch, RealBarCode its barcode, Qty / StandardPrice the rate,
-- UOMID the unit.
CREATE PROCEDURE _Inventory_GetProductsinList_By_Code([@BRANCHID] bigint, [@Barcode] varchar(200), [@ProductCode] varchar(200),
  [@WarehouseID] bigint)
BEGIN
  SELECT b.ProductBatchID, b.ProductBatchID AS Action, p.ProductID, p.ProductCode, p.ProductName, IFNULL(b.Barcode, '') AS Barcode,
         IFNULL(b.Barcode, '') AS RealBarCode, CAST(b.AutoBarcode AS char) AS InternalBarCode, '' AS PortionCode, '' AS CaseBarCode,
         '' AS AutoSummaryName, '' AS IMEI, '' AS SizeName, '' AS Titling, IFNULL(p.ItemType, '') AS ProductType, '' AS Remarks,
         IFNULL(p.UnitID, 0) AS UnitID, IFNULL(p.UnitID, 0) AS UOMID, IFNULL(p.UnitID, 0) AS PrimaryUOM, IFNULL(u.UnitName, '') AS UnitName,
         IFNULL(u.UnitName, '') AS UOM, b.SalesRate, b.SalesRate AS Qty, b.SalesRate AS StandardPrice, b.SalesRate AS StandardPrice1,
         b.SalesRate AS Amount, 1 AS Quantity, 1 AS Multiplier, 0 AS AutoSummaryprice, 0 AS InternalBarCodeMultiplier,
         b.PurchaseRate AS CostPrice, b.PurchaseRate, b.MRP, p.TaxPerc AS VatPercentage, 0 AS IsBatchMaintained,
         b.PurchaseRate AS WeighingScalePriceBarcode, IFNULL(b.ExpiryDate, '2099-12-31') AS ExpiryDate,
         IFNULL(NULLIF([@WarehouseID], 0), 1) AS WarehouseID,
         fnInvBatchStock([@BRANCHID], b.ProductBatchID, IFNULL(NULLIF([@WarehouseID], 0), 1)) AS Stock,
         p.IsWeighingScaleItem AS IsWeighingScale, 0 AS isNonStockItem, 0 AS YourBarcode
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID LEFT JOIN tblUnit u ON u.UnitID = p.UnitID
  WHERE b.BranchID = [@BRANCHID] AND b.IsActive AND p.IsActive
    AND ((IFNULL([@Barcode], '') <> '' AND (b.Barcode = [@Barcode] OR CAST(b.AutoBarcode AS char) = [@Barcode] OR p.ProductCode = [@Barcode]))
      OR (IFNULL([@ProductCode], '') <> '' AND (p.ProductCode = [@ProductCode] OR p.ProductName = [@ProductCode])))
  ORDER BY b.ProductBatchID;
END//

-- Products.GetProductsForPurchaseTransactionsByCode (the purchase window), under the names frmPurchaseInvoice reads (and the
-- kit's materials window: AvailableQuantity, ProductCode, ProductName, PRate, UnitCode).
CREATE PROCEDURE _Products_GetForPurchaseTransactions_ByCode([@BRANCHID] bigint, [@Barcode] varchar(200),
  [@ProductCode] varchar(200), [@WarehouseID] varchar(20))
BEGIN
  SELECT b.ProductBatchID, b.ProductBatchID AS PSrNo, b.ProductBatchID AS PBSrNo, p.ProductID, p.ProductCode AS Code,
         p.ProductName AS Description, IFNULL(b.Barcode, '') AS PBBarcode, IFNULL(b.Barcode, '') AS PBBarCode, '' AS PBBatchNo,
         b.PurchaseRate AS PBPrice, b.MRP AS PBMRP, b.MRP, b.SalesRate, 1 AS PBQty, 1 AS PBUnitConversion,
         IFNULL(p.UnitID, 0) AS UnitID, IFNULL(p.UnitID, 0) AS PBUnit, IFNULL(u.UnitName, '') AS Unit, p.TaxPerc AS PBTaxRate,
         IFNULL(p.HSNCode, '') AS HSNCode, IFNULL(DATE_FORMAT(b.ExpiryDate, '%d/%m/%Y'), '') AS ExpiryDt,
         fnInvBatchStock([@BRANCHID], b.ProductBatchID, IFNULL(NULLIF([@WarehouseID], ''), 1)) AS BatchQty,
         fnInvBatchStock([@BRANCHID], b.ProductBatchID, IFNULL(NULLIF([@WarehouseID], ''), 1)) AS AvailableQuantity,
         p.ProductCode, p.ProductName, b.PurchaseRate AS PRate, IFNULL(u.UnitCode, '') AS UnitCode
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID LEFT JOIN tblUnit u ON u.UnitID = p.UnitID
  WHERE b.BranchID = [@BRANCHID] AND b.IsActive AND p.IsActive
    AND ((IFNULL([@Barcode], '') <> '' AND (b.Barcode = [@Barcode] OR CAST(b.AutoBarcode AS char) = [@Barcode] OR p.ProductCode = [@Barcode]))
      OR (IFNULL([@ProductCode], '') <> '' AND (p.ProductCode = [@ProductCode] OR p.ProductName = [@ProductCode])))
  ORDER BY b.ProductBatchID;
END//

-- Products.GetProducts_UnitsForBarCode: the units a barcode sells in (the batch's base unit; its factor in Multiplier / PBQty),
-- with the price.
CREATE PROCEDURE _Products_GetUnitsByBarCode([@BRANCHID] bigint, [@Barcode] varchar(200), [@WarehouseID] varchar(20))
BEGIN
  SELECT b.ProductBatchID, b.ProductBatchID AS Action, p.ProductID, p.ProductCode, p.ProductName, IFNULL(b.Barcode, '') AS Barcode,
         IFNULL(p.UnitID, 0) AS UnitID, IFNULL(u.UnitName, '') AS UnitName, 1 AS ConversionFactor, 1 AS Multiplier, 1 AS PBQty,
         b.SalesRate, b.PurchaseRate, b.MRP,
         fnInvBatchStock([@BRANCHID], b.ProductBatchID, IFNULL(NULLIF([@WarehouseID], ''), 1)) AS Stock
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID LEFT JOIN tblUnit u ON u.UnitID = p.UnitID
  WHERE b.BranchID = [@BRANCHID] AND b.IsActive AND (b.Barcode = [@Barcode] OR CAST(b.AutoBarcode AS char) = [@Barcode]);
END//

-- GetProductUnitQty: how many base units a unit of the batch holds (only the base unit is kept: 1).
CREATE PROCEDURE GetProductUnitQty([@BranchID] bigint, [@ProductBatchID] bigint, [@UnitID] bigint)
BEGIN
  SELECT 1;
END//

-- Products.GetProductBatches: a product's batches in the branch with their stock in the warehouse (ProductBarcode: the batch's
-- barcode, else its auto barcode, as the kit's materials window takes it on).
CREATE PROCEDURE BriterelERP_ProductsBatches_Select_BranchProductsBatches([@ProductID] bigint, [@BranchID] bigint, [@WarehouseID] bigint)
BEGIN
  SELECT b.ProductBatchID, b.ProductID, p.ProductCode, p.ProductName, IFNULL(b.Barcode, '') AS Barcode, b.AutoBarcode,
         IFNULL(NULLIF(b.Barcode, ''), CAST(b.AutoBarcode AS char)) AS ProductBarcode, b.SalesRate,
         b.PurchaseRate, b.MRP, b.ExpiryDate, fnInvBatchStock([@BranchID], b.ProductBatchID, IFNULL(NULLIF([@WarehouseID], 0), 1)) AS Stock,
         1 AS Trackqty, b.CreatedBy AS Created_by
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID
  WHERE b.ProductID = [@ProductID] AND b.BranchID = [@BranchID] AND b.IsActive ORDER BY b.ProductBatchID;
END//

-- Products.GetProductWarehouseStockdetails: the batch's stock in a warehouse.
CREATE PROCEDURE BriterelERP_Products_Stock_SelectWarehouseWiseStock([@BranchID] bigint, [@ProductBatchID] bigint, [@WarehouseID] bigint)
BEGIN
  SELECT fnInvBatchStock([@BranchID], [@ProductBatchID], IFNULL(NULLIF([@WarehouseID], 0), 1)) AS Stock;
END//

-- Products.GetAllProductStockWarehouseWise: the batch's stock in each warehouse of the branch (warehouse 1 at least).
CREATE PROCEDURE BriterelERP_Products_Stock_SelectAllWarehouseWiseStock([@BranchID] bigint, [@ProductBatchID] bigint)
BEGIN
  SELECT w.WarehouseID, IFNULL(h.WarehouseName, '') AS WarehouseName, fnInvBatchStock([@BranchID], [@ProductBatchID], w.WarehouseID) AS Stock
  FROM (SELECT 1 AS WarehouseID UNION SELECT WarehouseID FROM tblStock WHERE BranchID = [@BranchID] AND ProductBatchID = [@ProductBatchID]) w
    LEFT JOIN tblWarehouse h ON h.WarehouseID = w.WarehouseID
  ORDER BY w.WarehouseID;
END//

-- Products.RefreshStocks: the branch's stock rebuilt from its voucher lines.
CREATE PROCEDURE ERP_FIXSTOCKS([@BRANCHID] bigint)
BEGIN
  DELETE FROM tblStock WHERE BranchID = [@BRANCHID];
  INSERT INTO tblStock (BranchID, ProductBatchID, WarehouseID, ProductID, Quantity, QtyInNos)
  SELECT BranchID, ProductBatchID, WarehouseID, MAX(ProductID), SUM(InwardsQty - OutwardsQty), SUM(QtyInNoInwards - QtyInNoOutwards)
  FROM tblInvTransactionDetails WHERE BranchID = [@BRANCHID] GROUP BY BranchID, ProductBatchID, WarehouseID;
END//

DELIMITER ;

-- Procedures called as windows open or show
DELIMITER //

-- Products.LoadColoursToCombo / LoadWarrantyToCombo (the colour and warranty drop-downs of the purchase windows and the
-- profit report's dialog; the report filters on the chosen text): Purpose "All" gives the colours that the branch's
-- voucher lines carry (their Color); Purpose "Warranty" the warranties, which no table keeps (none).
CREATE PROCEDURE spla_Colour_SelectSearch([@BRANCHID] bigint, [@Purpose] varchar(50))
BEGIN
  SELECT DISTINCT d.Color AS Colour, d.Color AS tid_Colour
  FROM tblInvTransactionDetails d
  WHERE d.BranchID = [@BRANCHID] AND IFNULL(d.Color, '') <> '' AND IFNULL([@Purpose], 'All') <> 'Warranty'
  ORDER BY d.Color;
END//

-- Products.LoadProductCodesToDropdown (ZenleTo.ProductCodeCombo: the stock report dialog's code ranges): the active
-- products' codes, each with its name (the combo's value).
CREATE PROCEDURE spla_ProductCodes_SelectForCombo([@BRANCHID] bigint)
BEGIN
  SELECT p.ProductID, p.ProductCode, p.ProductName FROM tblProducts p WHERE p.IsActive ORDER BY p.ProductCode;
END//

-- The item window's default supplier (frmItems.cbDefaultSupplier): the highest all-digit code among the products whose
-- batches the supplier supplies (the Supplier tab), which the window takes one further; for a supplier with none, its
-- own code when all digits (the window starts its products at that code followed by 0001); else 0.
CREATE PROCEDURE sp_GetMaxProductCodefromLedgerID([@BranchID] bigint, [@LedgerID] bigint)
BEGIN
  DECLARE vMax bigint DEFAULT NULL;
  SELECT MAX(CAST(p.ProductCode AS unsigned)) INTO vMax
  FROM tblProductSuppliers s JOIN tblProductBatches b ON b.ProductBatchID = s.ProductBatchID JOIN tblProducts p ON p.ProductID = b.ProductID
  WHERE s.LedgerID = [@LedgerID] AND p.ProductCode REGEXP '^[0-9]{1,18}$';
  IF vMax IS NULL THEN
    SELECT IFNULL(MAX(CAST(LedgerCode AS unsigned)), 0) INTO vMax FROM tblAccLedger
    WHERE LedgerID = [@LedgerID] AND LedgerCode REGEXP '^[0-9]{1,18}$';
  END IF;
  SELECT vMax;
END//

DELIMITER ;
