-- INVENTORY LAYER (2): the shared inventory classes' procedures whose names are longer than MariaDB's 64 characters.
-- The SQL Server stand-in calls such a name by its first 64 characters, so each is created under those; the full name
-- the code calls is in the comment above it. A batch's stock is fnInvBatchStock's (procedures-product.sql).
SET sql_mode = 'MSSQL';
DELIMITER //

-- BriterelERP_Products_Stock_SelectAllWarehouseWiseStockUsingAutobarcode
-- Products.GetAllProductStockWarehouseWiseUsingAutobarcode (the item pop-up's warehouse panel, the stock reports'
-- warehouse panels): a product's stock in each warehouse of the branch, its batches added up. The pop-up passes the
-- row's auto barcode, the grid stock report the product's code (as a number), the DevExpress one the product's id: the
-- product is the one of the batch of auto barcode @Barcode, else of code @Barcode, else of id @Barcode.
CREATE PROCEDURE BriterelERP_Products_Stock_SelectAllWarehouseWiseStockUsingAutob([@BranchID] bigint, [@Barcode] bigint)
BEGIN
  DECLARE pid bigint;
  SET pid = IFNULL((SELECT MIN(ProductID) FROM tblProductBatches WHERE BranchID = [@BranchID] AND AutoBarcode = [@Barcode]),
            IFNULL((SELECT MIN(ProductID) FROM tblProducts WHERE ProductCode = CAST([@Barcode] AS char)), [@Barcode]));
  SELECT w.WarehouseID, IFNULL(h.WarehouseName, '') AS WarehouseName, pid AS ProductID,
         CAST(IFNULL((SELECT SUM(fnInvBatchStock([@BranchID], b.ProductBatchID, w.WarehouseID)) FROM tblProductBatches b
                      WHERE b.ProductID = pid AND b.BranchID = [@BranchID]), 0) AS double) AS Stock
  FROM (SELECT WarehouseID FROM tblWarehouse WHERE BranchID = [@BranchID] UNION SELECT 1
        UNION SELECT WarehouseID FROM tblStock WHERE BranchID = [@BranchID] AND ProductID = pid) w
    LEFT JOIN tblWarehouse h ON h.WarehouseID = w.WarehouseID
  ORDER BY w.WarehouseID;
END//

DELIMITER ;
