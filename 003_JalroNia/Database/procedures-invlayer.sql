-- INVENTORY LAYER: what the shared inventory classes (IxdeNex.Masters.Products, GSTCategory; IxdeNex.Transaction)
-- ask of the database for the windows of every inventory part: a product's stock by warehouse and branch, its batches,
-- its price levels (tblProductMultiPrice by price category and unit, tblProductUnits' other units), the weighing-scale
-- codes, the GST rates list; in MariaDB's SQL (as procedures.sql). A batch's stock is fnInvBatchStock's (procedures-product.sql).
SET sql_mode = 'MSSQL';
DELIMITER //

-- ---------- A product's stock ----------

-- Products.GetAllBranchProductStock (the stock reports' branch-stock panel): the product's stock in each branch. The
-- DevExpress and grid reports pass the product's id and code: the
-- product is the one of code @ProductCode, else of code @Barcode, else of id @Barcode.
CREATE PROCEDURE BriterelERP_Branch_Products_Stock_SelectAllWarehouseWiseStock([@Barcode] bigint, [@ProductCode] varchar(100))
BEGIN
  DECLARE pid bigint;
  SET pid = IFNULL((SELECT MIN(ProductID) FROM tblProducts WHERE ProductCode = [@ProductCode]),
            IFNULL((SELECT MIN(ProductID) FROM tblProducts WHERE ProductCode = CAST([@Barcode] AS char)), [@Barcode]));
  SELECT br.BranchID, br.BranchName,
         CAST(IFNULL(SUM(fnInvBatchStock(br.BranchID, b.ProductBatchID, w.WarehouseID)), 0) AS double) AS Stock
  FROM tblBranch br JOIN tblWarehouse w ON w.BranchID = br.BranchID
    JOIN tblProductBatches b ON b.ProductID = pid
  GROUP BY br.BranchID, br.BranchName
  ORDER BY br.BranchID;
END//

-- ---------- Price levels (tblProductMultiPrice: a batch's price, purchase price and discount in a price category and unit) ----------

-- A batch's base unit (its product's); a price kept with no unit (0) is a price in it.
CREATE FUNCTION fnInvLayerBaseUnit(pBatchID bigint) RETURNS bigint
READS SQL DATA
BEGIN
  RETURN IFNULL((SELECT p.UnitID FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID WHERE b.ProductBatchID = pBatchID), 0);
END//

-- Products.GetProductPriceCategorySalesPrice: the batch's price in the category and unit (BatchAmount); else the batch's
-- own rate in that unit (ProductAmount / SalesRate: its units' price, else the base rate times the unit's factor).
CREATE PROCEDURE BriterelERP_ProductBatchesPriceLevel_SelectSalesPrice([@BranchID] bigint, [@ProductBatchID] bigint,
  [@PriceCategoryID] int, [@UnitID] int)
BEGIN
  SELECT CAST(m.SalesPrice AS double) AS BatchAmount FROM tblProductMultiPrice m
  WHERE m.ProductBatchID = [@ProductBatchID] AND m.PriceCategoryID = [@PriceCategoryID]
    AND (m.UnitID = [@UnitID] OR m.UnitID = 0 AND IFNULL([@UnitID], 0) IN (0, fnInvLayerBaseUnit(m.ProductBatchID))) AND m.SalesPrice > 0
  ORDER BY m.UnitID DESC LIMIT 1;
  SELECT CAST(r.Rate AS double) AS ProductAmount, CAST(r.Rate AS double) AS SalesRate
  FROM (SELECT IFNULL((SELECT IF(IFNULL(pu.SPrice, 0) > 0, pu.SPrice, b.SalesRate * pu.MultiFactor) FROM tblProductUnits pu
                       WHERE pu.ProductBatchID = b.ProductBatchID AND pu.UnitID = [@UnitID] LIMIT 1), b.SalesRate) AS Rate
        FROM tblProductBatches b WHERE b.ProductBatchID = [@ProductBatchID]) r;
END//

-- Products.GetProductPriceCategorySalesDiscount: the batch's discount in the category and unit; else the category's.
CREATE PROCEDURE BriterelERP_ProductBatchesPriceLevel_SelectSalesDiscount([@BranchID] bigint, [@ProductBatchID] bigint,
  [@PriceCategoryID] int, [@UnitID] int)
BEGIN
  SELECT CAST(m.DiscountPerc AS double) AS Discount FROM tblProductMultiPrice m
  WHERE m.ProductBatchID = [@ProductBatchID] AND m.PriceCategoryID = [@PriceCategoryID] AND (m.UnitID = [@UnitID] OR m.UnitID = 0 AND IFNULL([@UnitID], 0) IN (0, fnInvLayerBaseUnit(m.ProductBatchID)))
  ORDER BY m.UnitID DESC LIMIT 1;
  SELECT CAST(IFNULL(MAX(c.DiscountPerc), 0) AS double) AS Discount FROM tblPriceCategory c WHERE c.PriceCategoryID = [@PriceCategoryID];
END//

-- Products.GetProductPriceCategoryPurchasePrice: the batch's purchase price in the category and unit, else its own.
CREATE PROCEDURE BriterelERP_ProductsBatchesPriceLevel_SelectPurchasePrice([@BranchID] bigint, [@ProductBatchID] bigint,
  [@PriceCategoryID] int, [@UnitID] int)
BEGIN
  SELECT CAST(IFNULL((SELECT m.PurchasePrice FROM tblProductMultiPrice m
                      WHERE m.ProductBatchID = b.ProductBatchID AND m.PriceCategoryID = [@PriceCategoryID]
                        AND (m.UnitID = [@UnitID] OR m.UnitID = 0 AND IFNULL([@UnitID], 0) IN (0, fnInvLayerBaseUnit(m.ProductBatchID))) AND m.PurchasePrice > 0
                      ORDER BY m.UnitID DESC LIMIT 1), b.PurchaseRate) AS double) AS BatchAmount
  FROM tblProductBatches b WHERE b.ProductBatchID = [@ProductBatchID];
END//

-- Products.GetProductPriceCategoryMSP: the batch's minimum selling price.
CREATE PROCEDURE BriterelERP_ProductsBatchesPriceLevel_SelectMSP([@BranchID] bigint, [@ProductBatchID] bigint,
  [@PriceCategoryID] int, [@UnitID] int)
BEGIN
  CALL BriterelERP_ProductsBatchesPriceLevel_SelectStdMSP([@BranchID], [@ProductBatchID]);
END//

-- Products.GetProductStdMSP.
CREATE PROCEDURE BriterelERP_ProductsBatchesPriceLevel_SelectStdMSP([@BranchID] bigint, [@ProductBatchID] bigint)
BEGIN
  SELECT CAST(IFNULL(b.MinSalePrice, 0) AS double) AS StdMSP, CAST(IFNULL(b.MinSalePrice, 0) AS double) AS MSP
  FROM tblProductBatches b WHERE b.ProductBatchID = [@ProductBatchID];
END//

-- Products.GetProductStdPurchasePrice and GetProductStdSalesPrice: the batch's standard rates.
CREATE PROCEDURE BriterelERP_ProductsBatchesPriceLevel_SelectStdPurchasePrice([@BranchID] bigint, [@ProductBatchID] bigint)
BEGIN
  SELECT CAST(b.PurchaseRate AS double) AS StdPurchasePrice, CAST(b.SalesRate AS double) AS StdSalesPrice
  FROM tblProductBatches b WHERE b.ProductBatchID = [@ProductBatchID];
END//

-- Products.GetMultiFactorValue: how many base units the unit holds for the batch (1 for its base unit).
CREATE PROCEDURE BriterelERP_Products_SelectMultiFactorValue([@BranchID] bigint, [@ProductBatchID] bigint, [@UnitID] int)
BEGIN
  SELECT CAST(IFNULL((SELECT MAX(pu.MultiFactor) FROM tblProductUnits pu
                      WHERE pu.ProductBatchID = [@ProductBatchID] AND pu.UnitID = [@UnitID]), 1) AS double) AS MultiFactor;
END//

-- Products.GetProductOtherUnitPrice: the batch's price in another unit (its units' price, else the base rate times the factor).
CREATE PROCEDURE BriterelERP_ProductsUnit_SelectSalesPrice([@BranchID] bigint, [@ProductBatchID] bigint, [@UnitID] int)
BEGIN
  SELECT CAST(IF(IFNULL(pu.SPrice, 0) > 0, pu.SPrice, b.SalesRate * IFNULL(pu.MultiFactor, 1)) AS double) AS Amount
  FROM tblProductBatches b JOIN tblProductUnits pu ON pu.ProductBatchID = b.ProductBatchID AND pu.UnitID = [@UnitID]
  WHERE b.ProductBatchID = [@ProductBatchID] LIMIT 1;
END//

-- Products.SelectMultiUnitBarcodeDetails: the batch's barcode in a unit, with its factor and price.
CREATE PROCEDURE BriterelERP_Products_SelectProductBatchBarCode([@BranchID] bigint, [@ProductBatchID] bigint, [@UnitID] int)
BEGIN
  SELECT b.ProductBatchID, pu.UnitID, IFNULL(pu.Barcode, '') AS Barcode, CAST(pu.MultiFactor AS double) AS MultiFactor,
         CAST(IF(IFNULL(pu.SPrice, 0) > 0, pu.SPrice, b.SalesRate * pu.MultiFactor) AS double) AS SalesPrice
  FROM tblProductBatches b JOIN tblProductUnits pu ON pu.ProductBatchID = b.ProductBatchID AND pu.UnitID = [@UnitID]
  WHERE b.ProductBatchID = [@ProductBatchID];
END//

-- Products.GetPartyLastSalesRate: the rate of the party's last sale of the batch in the unit (0: none).
CREATE PROCEDURE BriterelERP_Product_GetPartyLastSalesRate([@BranchID] bigint, [@productBatchid] bigint, [@UnitID] bigint,
  [@PartyLedgerID] bigint)
BEGIN
  SELECT CAST(IFNULL((SELECT d.UnitPrice FROM tblInvTransactionDetails d
                      JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
                      WHERE m.BranchID = [@BranchID] AND m.LedgerID = [@PartyLedgerID] AND m.VoucherType = 'SALES' AND m.IsActive
                        AND d.ProductBatchID = [@productBatchid] AND (IFNULL([@UnitID], 0) = 0 OR d.UnitID = [@UnitID])
                      ORDER BY m.TransactionDate DESC, m.InvTransactionMasterID DESC LIMIT 1), 0) AS double) AS Rate;
END//

-- ---------- Weighing scale ----------

-- Products.GetWeighingScaleProducts (the item master's PLU export): the weighing-scale items with their barcode, weighed
-- flag and price (PLU).
CREATE PROCEDURE _Products_GetWeighingScaleCodes([BRANCHID] bigint)
BEGIN
  SELECT p.ProductID, p.ProductCode, IFNULL(NULLIF(b.Barcode, ''), CAST(b.AutoBarcode AS char)) AS Barcode, p.ProductName,
         IF(p.IsWeighingScaleItem, 'Y', 'N') AS IsWeighable, CAST(b.SalesRate AS double) AS PLU
  FROM tblProducts p JOIN tblProductBatches b ON b.ProductBatchID = (SELECT MIN(x.ProductBatchID) FROM tblProductBatches x
                                                                      WHERE x.ProductID = p.ProductID AND x.BranchID = [BRANCHID])
  WHERE p.IsWeighingScaleItem AND p.IsActive
  ORDER BY p.ProductCode;
END//

-- ---------- Tax categories as GST rates (the GST Rates master view: frmGSTCategory saves them as tax categories) ----------

-- GSTCategory.LoadGrid / LoadTaxCategoryToDropdown: the branch's tax categories under the GST view's names; the GST window
-- keeps the SGST rate as the VAT rate and the CGST rate as the CST rate (TaxCategory.Save).
CREATE PROCEDURE USP_STK_Select_TaxType([@BranchID] bigint)
BEGIN
  SELECT t.TaxCategoryID, t.TaxCategoryName,
         CAST(t.SlsVatPerc AS double) AS SlsSGSTPerc, CAST(t.SlsCSTPerc AS double) AS SlsCGSTPerc,
         CAST(0 AS double) AS SlsIGSTPerc, CAST(0 AS double) AS SlsCessPerc,
         CAST(0 AS double) AS SlsAddCessPerc, CAST(0 AS double) AS SlsCompCessPerc,
         CAST(t.PurVatPerc AS double) AS PurSGSTPerc, CAST(t.PurCSTPerc AS double) AS PurCGSTPerc,
         CAST(0 AS double) AS PurIGSTPerc, CAST(0 AS double) AS PurCessPerc,
         CAST(0 AS double) AS PurAddCessPerc, CAST(0 AS double) AS PurCompCessPerc
  FROM tblTaxCategory t WHERE t.BranchID IN (0, [@BranchID])
  ORDER BY t.TaxCategoryName;
END//

-- GSTCategory.Delete: as the tax category's delete (0 while a product uses it).
CREATE PROCEDURE USP_STK_Delete_TaxType([@TaxCategoryID] bigint, [@BranchID] bigint)
BEGIN
  CALL spDeleteTaxCategory([@TaxCategoryID], [@BranchID]);
END//

-- ---------- A voucher's selections ----------

-- InventoryTransactionMaster.LoadInvTransactionDetailForAddressLabelPrint (the sales invoice's Print Address Label: Find):
-- the party of the branch's voucher of that type and number in the year, with its addresses and phones (the voucher's own
-- name and address when its ledger has no party).
CREATE PROCEDURE InvTransDetails_SelectForDeliveryNoteLabelPrint([@BranchID] bigint, [@FinancialYearID] bigint,
  [@VoucherType] varchar(50), [@VoucherNumber] varchar(50))
BEGIN
  SELECT m.VoucherType AS `TYPE`, IFNULL(pt.PartyCode, IFNULL(l.LedgerCode, '')) AS `SP.CODE`,
         IFNULL(pt.PartyName, IFNULL(NULLIF(m.PartyName, ''), IFNULL(l.LedgerName, ''))) AS `SP.NAME`,
         IFNULL(NULLIF(pt.DisplayName, ''), IFNULL(pt.PartyName, IFNULL(NULLIF(m.PartyName, ''), IFNULL(l.LedgerName, '')))) AS `SP.DISPLAY_NAME`,
         IFNULL(pt.Address1, IFNULL(m.Address1, '')) AS ADDRESS_LINE_1, IFNULL(pt.Address2, IFNULL(m.Address2, '')) AS ADDRESS_LINE_2,
         IFNULL(pt.Address3, IFNULL(m.Address3, '')) AS ADDRESS_LINE_3, IFNULL(pt.Address4, IFNULL(m.Address4, '')) AS ADDRESS_LINE_4,
         IFNULL(pt.MobilePhone, '') AS `SP.MOBILE`, IFNULL(pt.OfficePhone, '') AS `SP.PHONE`, 'N' AS ESTIMATE,
         CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS `ITM.VOUCHER_NUMBER`, '' AS `ET.ESTIMATE_NO`,
         DATE_FORMAT(m.TransactionDate, '%d/%m/%Y') AS TRANSACTION_DATE,
         DATE_FORMAT(IFNULL(m.DeliveryDate, m.TransactionDate), '%d/%m/%Y') AS DELIVERY_DATE
  FROM tblInvTransactionMaster m
    LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
    LEFT JOIN tblParty pt ON pt.PartyID = (SELECT MIN(x.PartyID) FROM tblParty x WHERE x.LedgerID = m.LedgerID)
  WHERE m.BranchID = [@BranchID] AND m.FinancialYearID = [@FinancialYearID] AND m.VoucherType = [@VoucherType]
    AND m.VoucherNumber = [@VoucherNumber] AND m.IsActive;
END//

-- InventoryTransactionMaster.SelectOccupiedSeats (the restaurant's order look-up, a table pressed): the seats of the table
-- with an order (SO) of the day not billed yet.
CREATE PROCEDURE POSTable_SelectOccupiedSeats([@BranchID] bigint, [@TableID] int, [@Date] datetime)
BEGIN
  SELECT DISTINCT SeatNumber AS SeatName FROM tblInvTransactionMaster
  WHERE BranchID = [@BranchID] AND TableID = [@TableID] AND VoucherType = 'SO' AND IsActive AND NOT IsKOTInvoiced
    AND DATE(TransactionDate) = DATE([@Date]) AND IFNULL(SeatNumber, '') <> ''
  ORDER BY SeatNumber;
END//

-- ---------- The item master's Update Price (frmItems.btnUpdatePrice) ----------

-- Products.UpdateBranchWiseProductPrice: the batch's sales rate and minimum sales price (the second and third units' prices
-- come in ERP_UPDATEPRODUCTUNITSPRICE with their units); the batches found (0: none, and the window saves nothing more).
CREATE PROCEDURE ERP_UPDATEBRANCHWISEPRODUCTPRICE([BRANCHID] bigint, [PRODUCTBATCHID] bigint, [SPPRICE] double, [MINSALESPRICE] double,
  [SPPRICE2] double, [MINSALESPRICE2] double, [SPPRICE3] double, [MINSALESPRICE3] double)
BEGIN
  UPDATE tblProductBatches SET SalesRate = IFNULL([SPPRICE], 0), MinSalePrice = IFNULL([MINSALESPRICE], 0)
  WHERE ProductBatchID = [PRODUCTBATCHID] AND BranchID = [BRANCHID];
  SELECT COUNT(*) FROM tblProductBatches WHERE ProductBatchID = [PRODUCTBATCHID] AND BranchID = [BRANCHID];
END//

-- Products.UpdateProductUnitSPrice: the price and remarks of one of the batch's units; the units found.
CREATE PROCEDURE ERP_UPDATEPRODUCTUNITSPRICE([BRANCHID] bigint, [PRODUCTBATCHID] bigint, [UNITID] int, [SPPRICE] double,
  [UNITREMARKS] varchar(200))
BEGIN
  UPDATE tblProductUnits SET SPrice = IFNULL([SPPRICE], 0), UnitRemarks = [UNITREMARKS]
  WHERE ProductBatchID = [PRODUCTBATCHID] AND UnitID = [UNITID];
  SELECT COUNT(*) FROM tblProductUnits WHERE ProductBatchID = [PRODUCTBATCHID] AND UnitID = [UNITID];
END//

-- ---------- A product by its code ----------

-- Products.LoadProductsByCode (the code box of the bill of materials and of the product summary report: Enter picks the
-- product in their product list): the product of that code with its first batch.
CREATE PROCEDURE _Products_GetByProductCode([ProductCode] varchar(100), [@BRANCHID] bigint)
BEGIN
  SELECT p.ProductID, p.ProductCode, p.ProductName, IFNULL(p.UnitID, 0) AS UnitID,
         (SELECT MIN(b.ProductBatchID) FROM tblProductBatches b WHERE b.ProductID = p.ProductID AND b.BranchID = [@BRANCHID]) AS ProductBatchID
  FROM tblProducts p
  WHERE p.ProductCode = TRIM([ProductCode])
  ORDER BY p.ProductID;
END//

-- InventoryTransactionMaster.LoadSalesRouteCreditLimit (the sales invoice's check, setting MaintainSalesRouteCreditLimit):
-- the credit limit of the party's sales route and what the route's parties owe now (their ledgers' debits less credits in
-- the branch). No row when the party is on no route. The limit and the balance also under the names the GST sales invoice,
-- the goods delivery, the substitute and the tax invoice read them by; the goods delivery's the route's sales this month.
CREATE PROCEDURE AccLedger_SelectSalesRouteCreditLimit([@LedgerID] bigint, [@BranchID] bigint)
BEGIN
  SELECT r.SalesRouteID, r.RouteName, CAST(r.CreditLimit AS double) AS Sales_Credit_Limit, c.CUR_BAL,
         CAST(r.CreditLimit AS double) AS CreditLimit, CAST(r.CreditLimit AS double) AS MaximumCreditSales,
         CAST(r.CreditLimit AS double) AS maxCramount, c.CUR_BAL AS SalesRouteAmt, c.CUR_BAL AS OutstandingAmount, c.CUR_BAL AS Balance,
         CAST(IFNULL((SELECT SUM(m.GrandTotal) FROM tblInvTransactionMaster m
                      WHERE m.BranchID = [@BranchID] AND m.VoucherType = 'SALES' AND m.IsActive
                        AND m.TransactionDate >= DATE_FORMAT(CURDATE(), '%Y-%m-01')
                        AND m.LedgerID IN (SELECT x.LedgerID FROM tblParty x WHERE x.SalesRouteID = r.SalesRouteID)), 0) AS double) AS RouteMonthlySaleAmt
  FROM tblSalesRoute r
    JOIN (SELECT CAST(IFNULL((SELECT SUM(d.Debit - d.Credit) FROM tblAccTransactionDetails d
                      WHERE d.BranchID = [@BranchID]
                        AND d.LedgerID IN (SELECT x.LedgerID FROM tblParty x WHERE x.SalesRouteID = rr.SalesRouteID)), 0) AS double) AS CUR_BAL,
            rr.SalesRouteID FROM tblSalesRoute rr) c ON c.SalesRouteID = r.SalesRouteID
  WHERE r.SalesRouteID = (SELECT MAX(p.SalesRouteID) FROM tblParty p WHERE p.LedgerID = [@LedgerID] AND p.SalesRouteID > 0);
END//

DELIMITER ;
