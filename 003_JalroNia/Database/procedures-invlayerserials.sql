-- INVENTORY LAYER (3): product look-ups of the service window's Service tab, and the serial numbers in stock that the period
-- closing and the stock reports' Serials panel ask for (serials are kept by SaveProductSerials, procedures-invtx.sql).
SET sql_mode = 'MSSQL';
DELIMITER //

-- Products.GetProductsForServiceTransactions (Inventory > Transactions > Service, its Service tab: a name typed in the
-- line's code cell lists the matching products, frmServiceTransaction.txtData_TextChanged). The window passes the
-- condition itself, " product_name like '%<typed text>" with its quotes doubled, which is completed here with "%'"
-- and applied to the branch's active products under the names the window keeps (product_id, product_name,
-- product_code, Maintain_Stock: a service item keeps no stock).
CREATE PROCEDURE _Inventory_GetServicesinList_New([@BRANCHID] bigint, [@ProductNameOrCode] varchar(500), [@SearchByCode] boolean)
BEGIN
  SET @servicesList = CONCAT('SELECT product_id, product_name, product_code, Maintain_Stock FROM (',
    'SELECT p.ProductID AS product_id, p.ProductName AS product_name, p.ProductCode AS product_code, ',
    'IF(IFNULL(p.ItemType, '''') = ''Service'', 0, 1) AS Maintain_Stock FROM tblProducts p WHERE p.IsActive AND EXISTS ',
    '(SELECT 1 FROM tblProductBatches b WHERE b.ProductID = p.ProductID AND b.IsActive AND b.BranchID = ', [@BRANCHID], ')',
    ') s WHERE ', [@ProductNameOrCode], '%'' ORDER BY product_name');
  PREPARE servicesList FROM @servicesList;
  EXECUTE servicesList;
  DEALLOCATE PREPARE servicesList;
END//

-- BriterelERP_Products_Stock_SelectProductWiseSerialNoStockForPeriodClose (over 64 characters: created under its first 64,
-- which the SQL Server stand-in calls). Products.SelectProductWiseSerialStockForPeriodClose (the period closing: the
-- serial numbers of a batch in stock go into its opening line, whose save keeps them as the line's serials): the batch's
-- serials that the branch's vouchers dated before the closing date brought in more often than they took out (a line
-- that brings stock in counts one, one that takes it out minus one, as InvTransMaster_SelectCountofIMEI counts them).
CREATE PROCEDURE BriterelERP_Products_Stock_SelectProductWiseSerialNoStockForPeri([@BranchID] bigint, [@ProductBatchID] bigint,
  [@AsOnDate] datetime)
BEGIN
  SELECT s.SerialNo AS Serialno
  FROM tblInvTransactionSerial s
    JOIN tblInvTransactionDetails d ON d.InvTransactionDetailID = s.InvTransactionDetailID
    JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = s.InvTransactionMasterID
  WHERE s.BranchID = [@BranchID] AND s.ProductBatchID = [@ProductBatchID] AND m.IsActive
    AND m.TransactionDate < DATE([@AsOnDate])
  GROUP BY s.SerialNo
  HAVING SUM(CASE WHEN d.InwardsQty > 0 THEN 1 WHEN d.OutwardsQty > 0 THEN -1 ELSE 0 END) > 0
  ORDER BY MIN(s.InvTransSerialID);
END//

-- Products.SelectProductWiseSerialStock (the stock reports' Serials panel): a product's serial numbers in stock in the
-- branch, by warehouse (a line that brings the serial in counts one, one that takes it out minus one, in the line's
-- warehouse), with the times each was taken out; only batch @ProductBatchID's when one is given. The grid stock report
-- passes the product's code (as a number) in @SerialNoFrom and its id in @ProductID, the DevExpress one the product's id
-- in @SerialNoFrom and the row's auto barcode in @ProductID: the product is @ProductID when its code is @SerialNoFrom,
-- else @SerialNoFrom. Under the names each panel reads (ProductID, WarehouseID, SerialID, Serial, SerialTotalOuts;
-- PSBarcode, PWID, WBarcode, Serial No, Status: each is in stock).
CREATE PROCEDURE BriterelERP_Products_Select_ProductWiseSerialNoStock([@BranchID] bigint, [@ProductID] varchar(50),
  [@SerialNoFrom] bigint, [@ProductBatchID] bigint)
BEGIN
  DECLARE pid bigint;
  SET pid = IF(EXISTS(SELECT 1 FROM tblProducts WHERE CAST(ProductID AS char) = [@ProductID] AND ProductCode REGEXP '^[0-9]+$'
                      AND CAST(ProductCode AS unsigned) = [@SerialNoFrom]), CAST([@ProductID] AS signed), [@SerialNoFrom]);
  SELECT b.ProductID, d.WarehouseID, MIN(s.InvTransSerialID) AS SerialID, s.SerialNo AS Serial,
         CAST(SUM(d.OutwardsQty > 0) AS signed) AS SerialTotalOuts, b.AutoBarcode AS PSBarcode, d.WarehouseID AS PWID,
         b.AutoBarcode AS WBarcode, s.SerialNo AS `Serial No`, 'In Stock' AS Status
  FROM tblInvTransactionSerial s
    JOIN tblInvTransactionDetails d ON d.InvTransactionDetailID = s.InvTransactionDetailID
    JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = s.InvTransactionMasterID
    JOIN tblProductBatches b ON b.ProductBatchID = s.ProductBatchID
  WHERE s.BranchID = [@BranchID] AND b.ProductID = pid AND m.IsActive
    AND (IFNULL([@ProductBatchID], 0) = 0 OR s.ProductBatchID = [@ProductBatchID])
  GROUP BY b.ProductID, b.AutoBarcode, d.WarehouseID, s.SerialNo
  HAVING SUM(CASE WHEN d.InwardsQty > 0 THEN 1 WHEN d.OutwardsQty > 0 THEN -1 ELSE 0 END) > 0
  ORDER BY d.WarehouseID, MIN(s.InvTransSerialID);
END//

DELIMITER ;
