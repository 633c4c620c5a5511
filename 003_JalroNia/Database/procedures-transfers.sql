-- TRANSFERS: the branch transfer's product load and its approval record, the stock journal's and opening stock's product
-- look-ups, the purchase invoice's GRN check, and the converted-voucher records (which voucher was made from which).
SET sql_mode = 'MSSQL';

-- A voucher made from others (InventoryTransactionMaster.InsertConvertedSOGDTransactions: the sales invoice from its orders,
-- the purchase order and GRN from theirs, the sales return from its delivery, the purchase return from its GRN;
-- InsertConvertedILRSTTransactions: the stock journal from an item-load request): the new voucher and the one it came from.
CREATE TABLE IF NOT EXISTS tblInvConvertedTransactions (
  ConvertedID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  InvTransactionMasterID bigint NOT NULL,
  FromInvTransactionMasterID bigint NOT NULL,
  FromBranchID bigint NOT NULL,
  ConversionType varchar(10) NOT NULL,
  CreatedOn datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY (BranchID, InvTransactionMasterID),
  KEY (FromBranchID, FromInvTransactionMasterID)
);

-- A voucher taken over by number into another (General.SaveConvertedTransactions: the branch transfer out's purchase
-- invoice, branch transfer in or opening stock loaded into it), so it is not loaded twice (CheckTheTransactionIsConverted).
CREATE TABLE IF NOT EXISTS tblConvertedVouchers (
  ConvertedVoucherID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  VoucherType varchar(50) NOT NULL,
  Form varchar(50) NULL,
  VoucherPrefix varchar(20) NULL,
  VoucherNumber bigint NOT NULL,
  FinancialYearID bigint NOT NULL,
  VoucherTypeTo varchar(50) NOT NULL,
  VoucherNumberTo bigint NOT NULL DEFAULT 0,
  CreatedOn datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY (BranchID, VoucherType, VoucherNumber)
);

DELIMITER //

-- Products.GetAllProductsForBranchTransfer (the branch transfer's Load Products, frmBranchTransfer.BtnLoadPrd_Click): each
-- batch of the branch with stock in the warehouse, its whole stock proposed as the quantity to send (RsQuantity) at its
-- purchase rate; BaseQtyStock is the base units a unit holds (only the base unit is kept: 1).
CREATE PROCEDURE _Products_GetForBranchTransfer([WarehouseID] bigint, [BRANCHID] bigint)
BEGIN
  SELECT s.ProductID AS ProductId, s.ProductID AS ProductMasterId, s.ProductBatchID, s.ProductCode, s.ProductName,
         s.Stock AS RsQuantity, s.Stock AS RsStock, IFNULL(u.UnitName, '') AS Unit, IFNULL(s.UnitID, 0) AS UnitID,
         IFNULL(DATE_FORMAT(s.ExpiryDate, '%d/%m/%Y'), '') AS ExpiryDate, 1 AS BaseQtyStock, s.PurchaseRate AS PurchasePriceAmount
  FROM (SELECT b.ProductBatchID, b.ExpiryDate, b.PurchaseRate, p.ProductID, p.ProductCode, p.ProductName, p.UnitID,
               fnInvBatchStock([BRANCHID], b.ProductBatchID, IFNULL(NULLIF([WarehouseID], 0), 1)) AS Stock
        FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID
        WHERE b.BranchID = [BRANCHID] AND b.IsActive AND p.IsActive) s
    LEFT JOIN tblUnit u ON u.UnitID = s.UnitID
  WHERE s.Stock > 0
  ORDER BY s.ProductName, s.ProductBatchID;
END//

-- Products.GetProductsForPurchaseTransactions (the opening stock's Refresh: its item list): every active batch of the
-- branch under the names of the purchase look-up by code.
CREATE PROCEDURE _Products_GetForPurchaseTransactions([BRANCHID] bigint)
BEGIN
  SELECT b.ProductBatchID, b.ProductBatchID AS PSrNo, b.ProductBatchID AS PBSrNo, p.ProductID, p.ProductCode AS Code,
         p.ProductName AS Description, IFNULL(b.Barcode, '') AS PBBarcode, CAST(b.AutoBarcode AS char) AS AutoBarcode,
         b.PurchaseRate AS PBPrice, b.MRP AS PBMRP, b.SalesRate, IFNULL(p.UnitID, 0) AS UnitID, IFNULL(u.UnitName, '') AS Unit,
         p.TaxPerc AS PBTaxRate, IFNULL(p.HSNCode, '') AS HSNCode, fnInvBatchStock([BRANCHID], b.ProductBatchID, 1) AS BatchQty
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID LEFT JOIN tblUnit u ON u.UnitID = p.UnitID
  WHERE b.BranchID = [BRANCHID] AND b.IsActive AND p.IsActive
  ORDER BY p.ProductName, b.ProductBatchID;
END//

-- Products.GetOpeningProducts (the opening stock's Load Products, frmOpeningStock.btnProductLoad_Click): each active batch
-- of the branch with its brand, category, rates and its stock in the warehouse now.
CREATE PROCEDURE BriterelERP_Products_OpenigProducts([@BranchID] bigint, [@WarehouseID] bigint)
BEGIN
  SELECT p.ProductID AS PRODUCT_ID, b.ProductBatchID, p.ProductCode AS PRODUCT_CODE, p.ProductName AS PRODUCT_NAME,
         IFNULL(br.BrandName, '') AS BRAND_NAME, '' AS MODEL, '' AS MANUFACTURE, IFNULL(c.ProductCategoryName, '') AS CATEGORY_NAME,
         fnInvBatchStock([@BranchID], b.ProductBatchID, IFNULL(NULLIF([@WarehouseID], 0), 1)) AS CURRENT_STOCK,
         b.PurchaseRate AS PURCHASE_RATE, b.PurchaseRate AS COST_RATE, b.MRP AS MRP_RATE, b.SalesRate AS SALES_RATE
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblBrands br ON br.BrandID = b.BrandID LEFT JOIN tblProductCategory c ON c.ProductCategoryID = p.ProductCategoryID
  WHERE b.BranchID = [@BranchID] AND b.IsActive AND p.IsActive
  ORDER BY p.ProductName, b.ProductBatchID;
END//

-- Products.GetProductsForStockTransferByCode (the stock journals' line, frmStockTransaction.LoadProductDetailsByAutoBarcode,
-- which then filters on AutoBarcode, ProductCode, HSNCode, OldProductCode or Barcode): the batches whose auto barcode,
-- barcode, code or HSN code is the text typed (or, passed as ProductCode, the code), with their stock in both warehouses.
CREATE PROCEDURE _Products_GetForStockTransfer_ByCode([BRANCHID] bigint, [Barcode] varchar(200), [ProductCode] varchar(200),
  [WarehouseID] varchar(20), [ToWarehouseID] varchar(20))
BEGIN
  SELECT b.ProductBatchID AS ItemID, b.ProductBatchID, p.ProductID, p.ProductCode, p.ProductCode AS OldProductCode, p.ProductName,
         b.AutoBarcode, IFNULL(b.Barcode, '') AS Barcode, IFNULL(p.HSNCode, '') AS HSNCode, IFNULL(p.UnitID, 0) AS UnitID,
         IFNULL(u.UnitName, '') AS UnitName, IFNULL(u.UnitName, '') AS PerUnitName, 1 AS PerUnitQty, 1 AS Quantity1, '' AS Size,
         b.PurchaseRate AS Cost, b.SalesRate AS Price1, b.MRP, 0 AS IsExpDateMandatory, 0 AS IsMfgDateMandatory, 0 AS IsSerialNoMandatory,
         fnInvBatchStock([BRANCHID], b.ProductBatchID, IFNULL(NULLIF(NULLIF([WarehouseID], ''), '0'), 1)) AS Stock,
         IF(IFNULL(NULLIF([ToWarehouseID], ''), '0') = '0', 0, fnInvBatchStock([BRANCHID], b.ProductBatchID, [ToWarehouseID])) AS ToStock
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID LEFT JOIN tblUnit u ON u.UnitID = p.UnitID
  WHERE b.BranchID = [BRANCHID] AND b.IsActive AND p.IsActive
    AND ((IFNULL([Barcode], '') <> '' AND (CAST(b.AutoBarcode AS char) = [Barcode] OR b.Barcode = [Barcode] OR p.ProductCode = [Barcode]
                                           OR p.HSNCode = [Barcode]))
      OR (IFNULL([ProductCode], '') <> '' AND p.ProductCode = [ProductCode]))
  ORDER BY b.ProductBatchID;
END//

-- InventoryTransactionMaster.AcceptOrRejectTransactions (the reject window, frmRejectTransactions: REJ with its reason; the
-- stock journal's Approve: APR): the voucher's status, who approved or rejected it and why; a rejection is shown on the
-- main window until its notification is cancelled (InvTransMaster_UpdateAcceptRejectNotification).
CREATE PROCEDURE InvTransMaster_AcceptOrRejectTransactions([@InvTransactionMasterID] bigint, [@BranchID] bigint, [@Status] varchar(10),
  [@User] bigint, [@RejectionReason] varchar(500))
BEGIN
  UPDATE tblInvTransactionMaster
  SET TransactionStatus = [@Status],
      ApprovalUserID = IF([@Status] = 'REJ', 0, [@User]),
      RejectedUserID = IF([@Status] = 'REJ', [@User], 0),
      RejectionReason = IF([@Status] = 'REJ', [@RejectionReason], NULL),
      ShowNotification = ([@Status] = 'REJ'),
      ModifiedOn = NOW()
  WHERE InvTransactionMasterID = [@InvTransactionMasterID] AND BranchID = [@BranchID];
END//

-- InventoryTransactionMaster.SelectApproveRejectTransactionUsers (the approval label's click, frmStockTransaction and
-- frmBranchTransfer.lblApprovalStatus_Click): who approved (APR) or rejected (REJ) the voucher and when; a transfer not yet
-- decided is pending (PND) at the branch it went to; no row for a voucher that awaits no one.
CREATE PROCEDURE InvTransMaster_SelectApproveRejectTransactionUsers([@InvTransactionMasterID] bigint, [@BranchID] bigint)
BEGIN
  SELECT IF(m.TransactionStatus IN ('APR', 'REJ'), m.TransactionStatus, 'PND') AS STATUS,
         CASE m.TransactionStatus WHEN 'APR' THEN 'Approved' WHEN 'REJ' THEN 'Rejected' ELSE 'Pending' END AS STATUS_MSG,
         IFNULL(u.UserName, '') AS USERNAME, IFNULL(b.BranchName, '') AS PENDING_AT,
         DATE_FORMAT(IF(m.TransactionStatus IN ('APR', 'REJ'), m.ModifiedOn, m.CreatedOn), '%d/%m/%Y %H:%i') AS DATETIME,
         '' AS DEVICE_MODEL, IFNULL(m.RejectionReason, '') AS REJECTION_REASON
  FROM tblInvTransactionMaster m
    LEFT JOIN tblUsers u ON u.UserID = IF(m.TransactionStatus = 'REJ', m.RejectedUserID, m.ApprovalUserID)
    LEFT JOIN tblBranch b ON b.BranchID = m.RefBranchID
  WHERE m.InvTransactionMasterID = [@InvTransactionMasterID] AND m.BranchID = [@BranchID]
    AND (m.TransactionStatus IN ('APR', 'REJ') OR m.RefBranchID > 0);
END//

-- The purchase invoice's GRN load (btnLoadGRn_Click, TP "PURCHASE ORDER"): a row for each order the GRN of that number was
-- made from that is no longer saved (deleted since); any row refuses the load.
CREATE PROCEDURE sprtblINVTRANSMASTER_Gateway_GET_Select_Query2([LVCHNO] varchar(50), [BRANCHID] bigint, [TP] varchar(50))
BEGIN
  SELECT [TP] AS TP, c.FromInvTransactionMasterID, g.VoucherNumber
  FROM tblInvTransactionMaster g
    JOIN tblInvConvertedTransactions c ON c.BranchID = g.BranchID AND c.InvTransactionMasterID = g.InvTransactionMasterID
    LEFT JOIN tblInvTransactionMaster o ON o.InvTransactionMasterID = c.FromInvTransactionMasterID AND o.BranchID = c.FromBranchID
  WHERE g.BranchID = [BRANCHID] AND g.VoucherType = 'GRN' AND CAST(g.VoucherNumber AS char) = [LVCHNO] AND o.InvTransactionMasterID IS NULL;
END//

-- The stock journal's item-load request number (Enter in txtILRRefNo): the request of that number, with the executive who
-- asked (its employee).
CREATE PROCEDURE erp_help_ILRMasterValidation([@VoucherNumber] varchar(50), [@BranchId] bigint, [@CompanyId] bigint)
BEGIN
  SELECT m.InvTransactionMasterID, m.VoucherNumber, m.TransactionDate, IFNULL(e.EmployeeName, '') AS FromExecutiveName
  FROM tblInvTransactionMaster m LEFT JOIN tblEmployee e ON e.EmployeeID = m.EmployeeID
  WHERE m.BranchID = [@BranchId] AND m.VoucherType = 'ITEM LOAD REQUEST' AND CAST(m.VoucherNumber AS char) = [@VoucherNumber];
END//

-- InsertConvertedSOGDTransactions: the voucher saved and the order (or delivery, GRN) it was made from, in that one's branch.
CREATE PROCEDURE InvTransMaster_InsertConvertedSOGDTransactions([@BranchID] bigint, [@InvTransactionMasterID] bigint,
  [@SOInvTransactionMasterID] bigint, [@SOBranchID] bigint)
BEGIN
  INSERT INTO tblInvConvertedTransactions (BranchID, InvTransactionMasterID, FromInvTransactionMasterID, FromBranchID, ConversionType)
  VALUES ([@BranchID], [@InvTransactionMasterID], [@SOInvTransactionMasterID], [@SOBranchID], 'SOGD');
END//

-- InsertConvertedILRSTTransactions: the stock journal saved and the item-load request it was made from.
CREATE PROCEDURE InvTransMaster_InsertConvertedILRSTTransactions([@BranchID] bigint, [@STInvTransactionMasterID] bigint,
  [@ILRTransactionMasterID] bigint, [@ILRBranchID] bigint)
BEGIN
  INSERT INTO tblInvConvertedTransactions (BranchID, InvTransactionMasterID, FromInvTransactionMasterID, FromBranchID, ConversionType)
  VALUES ([@BranchID], [@STInvTransactionMasterID], [@ILRTransactionMasterID], [@ILRBranchID], 'ILRST');
END//

-- DeleteConvertedTransactions (a deleted sales invoice, purchase order or invoice, sales or purchase return, delivery):
-- the records of what it was made from go with it, so those vouchers are free again; how many.
CREATE PROCEDURE InvTrans_DeleteConvertedProductTransactions([@BranchID] bigint, [@InvTransactionMasterID] bigint)
BEGIN
  DELETE FROM tblInvConvertedTransactions WHERE BranchID = [@BranchID] AND InvTransactionMasterID = [@InvTransactionMasterID];
  SELECT ROW_COUNT();
END//

-- General.SaveConvertedTransactions: a voucher taken over by number into another; its ID.
CREATE PROCEDURE SP_SaveConvertedTransactions([@BRANCHID] bigint, [@VOUCHERTYPE] varchar(50), [@FORM] varchar(50),
  [@VOUCHERPREFIX] varchar(20), [@VOUCHERNUMBER] bigint, [@FINANCIALYEARID] bigint, [@VOUCHERTYPETO] varchar(50),
  [@VOUCHERNUMBERTO] bigint)
BEGIN
  INSERT INTO tblConvertedVouchers (BranchID, VoucherType, Form, VoucherPrefix, VoucherNumber, FinancialYearID, VoucherTypeTo, VoucherNumberTo)
  VALUES ([@BRANCHID], [@VOUCHERTYPE], [@FORM], IFNULL([@VOUCHERPREFIX], ''), [@VOUCHERNUMBER], [@FINANCIALYEARID], [@VOUCHERTYPETO],
          IFNULL([@VOUCHERNUMBERTO], 0));
  SELECT LAST_INSERT_ID();
END//

-- General.CheckTheTransactionIsConverted (the branch transfer out's Load PI Items, Load BTI and OS): how many times the
-- voucher was already taken over into a voucher of the type given (0: it may be loaded).
CREATE PROCEDURE SP_SelectConvertedTransactions([@BRANCHID] bigint, [@VOUCHERTYPE] varchar(50), [@VOUCHERPREFIX] varchar(20),
  [@VOUCHERNUMBER] bigint, [@FINANCIALYEARID] bigint, [@VOUCHERTYPETO] varchar(50))
BEGIN
  SELECT COUNT(*) FROM tblConvertedVouchers
  WHERE BranchID = [@BRANCHID] AND VoucherType = [@VOUCHERTYPE] AND VoucherPrefix = IFNULL([@VOUCHERPREFIX], '')
    AND VoucherNumber = [@VOUCHERNUMBER] AND FinancialYearID = [@FINANCIALYEARID] AND VoucherTypeTo = [@VOUCHERTYPETO];
END//

DELIMITER ;
