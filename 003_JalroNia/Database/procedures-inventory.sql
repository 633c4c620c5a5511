-- Inventory masters (issue 29): the item master window (frmItems), product groups, categories, brands, units, price
-- categories, warehouses, tax categories ... and their list window (Inventory.Masters.frmMasterViewAdvanced).
-- A save returns the new ID (0 when the name is taken in the branch: the forms then say the save failed); an edit
-- returns 1 (0 when the name is taken by another record); a delete returns 1 (0 when the record is in use).
SET sql_mode = 'MSSQL';

-- ---------- Tables ----------
ALTER TABLE tblProductGroup
  ADD COLUMN IF NOT EXISTS BranchID bigint NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS ShortName varchar(50) NULL,
  ADD COLUMN IF NOT EXISTS ParentGroupID bigint NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS SchemeID bigint NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS IsEditable boolean NOT NULL DEFAULT TRUE,
  ADD COLUMN IF NOT EXISTS IsDeletable boolean NOT NULL DEFAULT TRUE,
  ADD COLUMN IF NOT EXISTS GStatus varchar(10) NULL,
  ADD COLUMN IF NOT EXISTS Remarks varchar(500) NULL,
  ADD COLUMN IF NOT EXISTS GroupCategoryID bigint NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS SectionID bigint NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS MarginPerc decimal(18,4) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS KitchenID bigint NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS ArabicName varchar(200) NULL,
  ADD COLUMN IF NOT EXISTS CreatedBy bigint NOT NULL DEFAULT 0;

CREATE TABLE IF NOT EXISTS tblProductCategory (
  ProductCategoryID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  ProductCategoryCode varchar(50) NULL,
  ProductCategoryName varchar(200) NOT NULL,
  ShortName varchar(50) NULL,
  Remarks varchar(500) NULL,
  isCommon boolean NOT NULL DEFAULT TRUE,
  CreatedBy bigint NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS tblBrands (
  BrandID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  BrandName varchar(200) NOT NULL,
  ShortName varchar(50) NULL,
  Remarks varchar(500) NULL,
  isCommon boolean NOT NULL DEFAULT TRUE,
  CreatedBy bigint NOT NULL DEFAULT 0
);

ALTER TABLE tblUnit
  ADD COLUMN IF NOT EXISTS BranchID bigint NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS UnitCode varchar(50) NULL,
  ADD COLUMN IF NOT EXISTS UnitType varchar(50) NULL,
  ADD COLUMN IF NOT EXISTS Remarks varchar(500) NULL,
  ADD COLUMN IF NOT EXISTS MultipleFactor decimal(18,4) NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS SecondUnitID bigint NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS DecimalPoints int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS TotalUnitinBaseUnit decimal(18,4) NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS CreatedBy bigint NOT NULL DEFAULT 0;

ALTER TABLE tblPriceCategory
  ADD COLUMN IF NOT EXISTS ShortName varchar(50) NULL,
  ADD COLUMN IF NOT EXISTS DiscountPerc decimal(18,4) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS MarginPerc decimal(18,4) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS Remarks varchar(500) NULL,
  ADD COLUMN IF NOT EXISTS CreatedBy bigint NOT NULL DEFAULT 0;

ALTER TABLE tblWarehouse
  ADD COLUMN IF NOT EXISTS ShortName varchar(50) NULL,
  ADD COLUMN IF NOT EXISTS isCommon boolean NOT NULL DEFAULT FALSE,
  ADD COLUMN IF NOT EXISTS IsStockWarehouse boolean NOT NULL DEFAULT TRUE,
  ADD COLUMN IF NOT EXISTS Remarks varchar(500) NULL,
  ADD COLUMN IF NOT EXISTS CashLedgerID bigint NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS NegativeStock varchar(20) NULL,
  ADD COLUMN IF NOT EXISTS CreatedBy bigint NOT NULL DEFAULT 0;

CREATE TABLE IF NOT EXISTS tblTaxCategory (
  TaxCategoryID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  TaxCategoryName varchar(200) NOT NULL,
  SlsVatPerc decimal(9,4) NOT NULL DEFAULT 0,
  PurVatPerc decimal(9,4) NOT NULL DEFAULT 0,
  SlsCSTPerc decimal(9,4) NOT NULL DEFAULT 0,
  PurCSTPerc decimal(9,4) NOT NULL DEFAULT 0,
  CreatedBy bigint NOT NULL DEFAULT 0
);

-- A batch's price in each price category (the item master's Prices tab: ProductPrices.Save).
CREATE TABLE IF NOT EXISTS tblProductMultiPrice (
  ProductMultiPriceID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  ProductBatchID bigint NOT NULL,
  PriceCategoryID bigint NOT NULL,
  UnitID bigint NOT NULL DEFAULT 0,
  SalesPrice decimal(18,4) NOT NULL DEFAULT 0,
  PurchasePrice decimal(18,4) NOT NULL DEFAULT 0,
  DiscountPerc decimal(18,4) NOT NULL DEFAULT 0
);

-- ---------- The item master (frmItems): what the product, its batch, units and prices keep ----------
ALTER TABLE tblProducts
  ADD COLUMN IF NOT EXISTS UnitQty int NOT NULL DEFAULT 0;

ALTER TABLE tblProductBatches
  ADD COLUMN IF NOT EXISTS BrandID bigint NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS WarehouseID bigint NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS ShelfID bigint NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS BatchNo varchar(50) NULL,
  ADD COLUMN IF NOT EXISTS MinSalePrice decimal(18,4) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS DisplayCost decimal(18,4) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS Specification varchar(500) NULL,
  ADD COLUMN IF NOT EXISTS MfgDate date NULL,
  ADD COLUMN IF NOT EXISTS DefSalesUnitID bigint NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS DefPurchaseUnitID bigint NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS DefReportUnitID bigint NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS Location varchar(100) NULL;

-- The other units a batch sells in (the Units tab: ProductUnits.Save), with how many base units each holds.
CREATE TABLE IF NOT EXISTS tblProductUnits (
  ProductUnitID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  ProductBatchID bigint NOT NULL,
  UnitID bigint NOT NULL,
  MultiFactor decimal(18,4) NOT NULL DEFAULT 1,
  Barcode varchar(100) NULL,
  SPrice decimal(18,4) NOT NULL DEFAULT 0,
  UnitRemarks varchar(200) NULL,
  KEY (ProductBatchID)
);

-- The suppliers' own codes of a batch (the Supplier tab).
CREATE TABLE IF NOT EXISTS tblProductSuppliers (
  ProductSupplierID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  ProductBatchID bigint NOT NULL,
  LedgerID bigint NOT NULL,
  SupplierReferenceCode varchar(100) NULL
);

DELIMITER //

-- ---------- Product groups (frmProductGroup; ProductGroupCombo) ----------
-- ProductGroup.LoadProductGroup / LoadProductGroupToDropdown / LoadProductGroupByID: GroupName for the combo,
-- ProductGroupName ... for the list.
CREATE PROCEDURE ProductGroup_Select([@BranchID] bigint, [@SearchValue] varchar(200), [@ProductGroupID] bigint)
BEGIN
  SELECT g.ProductGroupID, g.GroupName, g.GroupName AS ProductGroupName, g.ShortName, g.ParentGroupID,
         IFNULL(p.GroupName, '') AS ParentGroup, IF(g.GStatus = 'D', 'D', 'A') AS GroupStatus, g.Remarks, g.MarginPerc,
         g.IsEditable AS isEditable, g.IsDeletable AS isDeletable, g.GroupCategoryID, g.SectionID, g.KitchenID, g.ArabicName
  FROM tblProductGroup g LEFT JOIN tblProductGroup p ON p.ProductGroupID = g.ParentGroupID
  WHERE (g.BranchID = [@BranchID] OR g.BranchID = 0 OR [@BranchID] IS NULL)
    AND ([@ProductGroupID] IS NULL OR g.ProductGroupID = [@ProductGroupID])
    AND (IFNULL([@SearchValue], '') = '' OR g.GroupName LIKE CONCAT('%', [@SearchValue], '%'))
  ORDER BY g.GroupName;
END//

CREATE PROCEDURE ProductGroup_Save([@GroupName] varchar(200), [@ShortName] varchar(50), [@BranchID] bigint,
  [@ParentGroupID] bigint, [@ChildCount] bigint, [@SchemeID] bigint, [@IsEditable] boolean, [@IsDeletable] boolean,
  [@GStatus] varchar(10), [@Remarks] varchar(500), [@UserID] bigint, [@GroupCategoryID] bigint, [@SectionID] bigint,
  [@MarginPerc] double, [@KitchenID] bigint, [@ArabicName] varchar(200))
BEGIN
  IF EXISTS (SELECT 1 FROM tblProductGroup WHERE BranchID IN (0, [@BranchID]) AND GroupName = TRIM([@GroupName])) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblProductGroup (BranchID, GroupName, ShortName, ParentGroupID, SchemeID, IsEditable, IsDeletable, GStatus,
      Remarks, GroupCategoryID, SectionID, MarginPerc, KitchenID, ArabicName, CreatedBy)
    VALUES ([@BranchID], TRIM([@GroupName]), [@ShortName], IFNULL([@ParentGroupID], 0), IFNULL([@SchemeID], 0),
      IFNULL([@IsEditable], TRUE), IFNULL([@IsDeletable], TRUE), [@GStatus], [@Remarks], IFNULL([@GroupCategoryID], 0),
      IFNULL([@SectionID], 0), IFNULL([@MarginPerc], 0), IFNULL([@KitchenID], 0), [@ArabicName], IFNULL([@UserID], 0));
    SELECT LAST_INSERT_ID();
  END IF;
END//

CREATE PROCEDURE ProductGroup_Edit([@ProductGroupID] bigint, [@GroupName] varchar(200), [@ShortName] varchar(50),
  [@ParentGroupID] bigint, [@SchemeID] bigint, [@IsEditable] boolean, [@IsDeletable] boolean, [@GStatus] varchar(10),
  [@Remarks] varchar(500), [@BranchID] bigint, [@UserID] bigint, [@GroupCategoryID] bigint, [@SectionID] bigint,
  [@MarginPerc] double, [@KitchenID] bigint, [@ArabicName] varchar(200))
BEGIN
  IF EXISTS (SELECT 1 FROM tblProductGroup WHERE BranchID IN (0, [@BranchID]) AND GroupName = TRIM([@GroupName])
             AND ProductGroupID <> [@ProductGroupID]) THEN
    SELECT 0;
  ELSE
    UPDATE tblProductGroup SET GroupName = TRIM([@GroupName]), ShortName = [@ShortName],
      ParentGroupID = IFNULL([@ParentGroupID], 0), SchemeID = IFNULL([@SchemeID], 0), IsEditable = IFNULL([@IsEditable], TRUE),
      IsDeletable = IFNULL([@IsDeletable], TRUE), GStatus = [@GStatus], Remarks = [@Remarks],
      GroupCategoryID = IFNULL([@GroupCategoryID], 0), SectionID = IFNULL([@SectionID], 0), MarginPerc = IFNULL([@MarginPerc], 0),
      KitchenID = IFNULL([@KitchenID], 0), ArabicName = [@ArabicName]
    WHERE ProductGroupID = [@ProductGroupID];
    SELECT ROW_COUNT() > 0 OR EXISTS (SELECT 1 FROM tblProductGroup WHERE ProductGroupID = [@ProductGroupID]);
  END IF;
END//

-- A group that holds products or other groups stays.
CREATE PROCEDURE ProductGroup_Delete([@ProductGroupID] bigint, [@BranchID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblProducts WHERE ProductGroupID = [@ProductGroupID])
     OR EXISTS (SELECT 1 FROM tblProductGroup WHERE ParentGroupID = [@ProductGroupID] AND ProductGroupID <> [@ProductGroupID]) THEN
    SELECT 0;
  ELSE
    DELETE FROM tblProductGroup WHERE ProductGroupID = [@ProductGroupID] AND IsDeletable;
    SELECT ROW_COUNT();
  END IF;
END//

-- frmItems: the markup of the chosen group.
CREATE PROCEDURE sp_GetProductGroupMarkUp([@ProductGroupID] bigint, [@BranchID] bigint)
BEGIN
  SELECT MarginPerc FROM tblProductGroup WHERE ProductGroupID = [@ProductGroupID];
END//

-- ---------- Product categories (frmProductCategory; ProductCategoryCombo) ----------
CREATE PROCEDURE spDocument_ProductCategorys_Select([@BranchID] bigint)
BEGIN
  SELECT ProductCategoryID, ProductCategoryCode AS Code, ProductCategoryName AS CategoryName, ShortName, Remarks, isCommon
  FROM tblProductCategory WHERE BranchID = [@BranchID] OR isCommon ORDER BY ProductCategoryName;
END//

CREATE PROCEDURE spDocument_ProductCategorys_Search([@BranchID] bigint, [@SearchValue] varchar(200))
BEGIN
  SELECT ProductCategoryID, ProductCategoryCode AS Code, ProductCategoryName AS CategoryName, ShortName, Remarks, isCommon
  FROM tblProductCategory WHERE (BranchID = [@BranchID] OR isCommon) AND ProductCategoryName LIKE CONCAT('%', IFNULL([@SearchValue], ''), '%')
  ORDER BY ProductCategoryName;
END//

CREATE PROCEDURE spBriterel_GetProductCategorys([@BranchID] bigint)
BEGIN
  SELECT ProductCategoryID, ProductCategoryName FROM tblProductCategory WHERE BranchID = [@BranchID] OR isCommon
  ORDER BY ProductCategoryName;
END//

CREATE PROCEDURE spDocument_ProductCategorys_Save([@ProductCategoryCode] varchar(50), [@ProductCategoryName] varchar(200),
  [@ShortName] varchar(50), [@BranchID] bigint, [@Remarks] varchar(500), [@isCommon] boolean, [@UserID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblProductCategory WHERE (BranchID = [@BranchID] OR isCommon)
             AND (ProductCategoryName = TRIM([@ProductCategoryName]) OR ProductCategoryCode = TRIM([@ProductCategoryCode]))) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblProductCategory (BranchID, ProductCategoryCode, ProductCategoryName, ShortName, Remarks, isCommon, CreatedBy)
    VALUES ([@BranchID], TRIM([@ProductCategoryCode]), TRIM([@ProductCategoryName]), [@ShortName], [@Remarks],
      IFNULL([@isCommon], TRUE), IFNULL([@UserID], 0));
    SELECT LAST_INSERT_ID();
  END IF;
END//

CREATE PROCEDURE spDocument_ProductCategorys_Edit([@ProductCategoryID] bigint, [@ProductCategoryName] varchar(200),
  [@ShortName] varchar(50), [@isCommon] boolean, [@BranchID] bigint, [@ProductCategoryCode] varchar(50), [@Remarks] varchar(500),
  [@UserID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblProductCategory WHERE (BranchID = [@BranchID] OR isCommon) AND ProductCategoryID <> [@ProductCategoryID]
             AND (ProductCategoryName = TRIM([@ProductCategoryName]) OR ProductCategoryCode = TRIM([@ProductCategoryCode]))) THEN
    SELECT 0;
  ELSE
    UPDATE tblProductCategory SET ProductCategoryCode = TRIM([@ProductCategoryCode]), ProductCategoryName = TRIM([@ProductCategoryName]),
      ShortName = [@ShortName], Remarks = [@Remarks], isCommon = IFNULL([@isCommon], TRUE)
    WHERE ProductCategoryID = [@ProductCategoryID];
    SELECT COUNT(*) FROM tblProductCategory WHERE ProductCategoryID = [@ProductCategoryID];
  END IF;
END//

CREATE PROCEDURE spDocument_ProductCategorys_Delete([@ProductCategoryID] bigint, [@BranchID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblProducts WHERE ProductCategoryID = [@ProductCategoryID]) THEN
    SELECT 0;
  ELSE
    DELETE FROM tblProductCategory WHERE ProductCategoryID = [@ProductCategoryID];
    SELECT ROW_COUNT();
  END IF;
END//

-- ---------- Brands (frmBrands; BrandCombo) ----------
CREATE PROCEDURE _MAS_GetBrands([@BRANCH_ID] bigint)
BEGIN
  SELECT BrandID, BrandName, ShortName, Remarks, isCommon FROM tblBrands WHERE BranchID = [@BRANCH_ID] OR isCommon
  ORDER BY BrandName;
END//

CREATE PROCEDURE _MAS_NEW_DROPDOWN([@BRANCH_ID] bigint)
BEGIN
  SELECT BrandID AS BRAND_ID, BrandName AS BRAND_NAME FROM tblBrands WHERE BranchID = [@BRANCH_ID] OR isCommon ORDER BY BrandName;
END//

CREATE PROCEDURE _MAS_InsertBrand([@BRAND_NAME] varchar(200), [@SHORT_NAME] varchar(50), [@BRANCH_ID] bigint,
  [@REMARKS] varchar(500), [@ISCOMMON] boolean, [@USER_ID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblBrands WHERE (BranchID = [@BRANCH_ID] OR isCommon) AND BrandName = TRIM([@BRAND_NAME])) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblBrands (BranchID, BrandName, ShortName, Remarks, isCommon, CreatedBy)
    VALUES ([@BRANCH_ID], TRIM([@BRAND_NAME]), [@SHORT_NAME], [@REMARKS], IFNULL([@ISCOMMON], TRUE), IFNULL([@USER_ID], 0));
    SELECT LAST_INSERT_ID();
  END IF;
END//

CREATE PROCEDURE _MAS_UpdateBrand([@BRAND_ID] bigint, [@BRAND_NAME] varchar(200), [@SHORT_NAME] varchar(50), [@BRANCH_ID] bigint,
  [@REMARKS] varchar(500), [@ISCOMMON] boolean, [@USER_ID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblBrands WHERE (BranchID = [@BRANCH_ID] OR isCommon) AND BrandName = TRIM([@BRAND_NAME])
             AND BrandID <> [@BRAND_ID]) THEN
    SELECT 0;
  ELSE
    UPDATE tblBrands SET BrandName = TRIM([@BRAND_NAME]), ShortName = [@SHORT_NAME], Remarks = [@REMARKS],
      isCommon = IFNULL([@ISCOMMON], TRUE)
    WHERE BrandID = [@BRAND_ID];
    SELECT COUNT(*) FROM tblBrands WHERE BrandID = [@BRAND_ID];
  END IF;
END//

CREATE PROCEDURE _MAS_DeleteBrand([@BRAND_ID] bigint, [@BRANCH_ID] bigint)
BEGIN
  DELETE FROM tblBrands WHERE BrandID = [@BRAND_ID];
  SELECT ROW_COUNT();
END//

-- ---------- Units of measure (frmUnitofMeasure; UnitCombo) ----------
CREATE PROCEDURE sp_LoadUnitToDropdown([BRANCHID] bigint, [_ProductBatchID] bigint)
BEGIN
  SELECT u.UnitID, u.UnitName, u.UnitCode, u.DecimalPoints FROM tblUnit u WHERE u.BranchID IN (0, [BRANCHID]) OR [BRANCHID] IS NULL ORDER BY u.UnitID;
END//

-- The list: UnitType 'Base' for a primary unit.
CREATE PROCEDURE sp_LoadAllUnitsByBranchID([BRANCHID] bigint)
BEGIN
  SELECT u.UnitID, u.UnitCode AS Code, u.UnitName, IF(IFNULL(u.UnitType, '') IN ('', 'Primary Unit'), 'Base', 'Secondary') AS UnitType,
         u.DecimalPoints, u.MultipleFactor, u.SecondUnitID, IFNULL(s.UnitName, '') AS SecondUnit, u.TotalUnitinBaseUnit, u.Remarks
  FROM tblUnit u LEFT JOIN tblUnit s ON s.UnitID = u.SecondUnitID
  WHERE u.BranchID IN (0, [BRANCHID]) ORDER BY u.UnitName;
END//

CREATE PROCEDURE sp_LoadTotalUnitsInBaseUnitByUnitID([_UnitID] bigint)
BEGIN
  SELECT TotalUnitinBaseUnit FROM tblUnit WHERE UnitID = [_UnitID];
END//

CREATE PROCEDURE sp_SaveUnitofMeasure([UnitCode] varchar(50), [UnitName] varchar(50), [BRANCHID] bigint, [_UnitType] varchar(50),
  [_Remarks] varchar(500), [_MultipleFactor] double, [_SecondUnitID] bigint, [_DecimalPoints] double,
  [_TotalUnitinBaseUnit] double, [_USERID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblUnit u WHERE u.BranchID IN (0, [BRANCHID]) AND u.UnitName = TRIM([UnitName])) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblUnit (BranchID, UnitCode, UnitName, UnitType, Remarks, MultipleFactor, SecondUnitID, DecimalPoints,
      TotalUnitinBaseUnit, CreatedBy)
    VALUES ([BRANCHID], [UnitCode], TRIM([UnitName]), [_UnitType], [_Remarks], IFNULL([_MultipleFactor], 1), IFNULL([_SecondUnitID], 0),
      IFNULL([_DecimalPoints], 0), IFNULL([_TotalUnitinBaseUnit], 1), IFNULL([_USERID], 0));
    SELECT LAST_INSERT_ID();
  END IF;
END//

CREATE PROCEDURE sp_UpdateUnitofMeasure([_UnitID] bigint, [UnitCode] varchar(50), [UnitName] varchar(50), [BRANCHID] bigint,
  [_UnitType] varchar(50), [_Remarks] varchar(500), [_MultipleFactor] double, [_SecondUnitID] bigint, [_DecimalPoints] double,
  [_TotalUnitinBaseUnit] double, [_USERID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblUnit u WHERE u.BranchID IN (0, [BRANCHID]) AND u.UnitName = TRIM([UnitName]) AND u.UnitID <> [_UnitID]) THEN
    SELECT 0;
  ELSE
    UPDATE tblUnit u SET u.UnitCode = [UnitCode], u.UnitName = TRIM([UnitName]), UnitType = [_UnitType], Remarks = [_Remarks],
      MultipleFactor = IFNULL([_MultipleFactor], 1), SecondUnitID = IFNULL([_SecondUnitID], 0), DecimalPoints = IFNULL([_DecimalPoints], 0),
      TotalUnitinBaseUnit = IFNULL([_TotalUnitinBaseUnit], 1)
    WHERE u.UnitID = [_UnitID];
    SELECT COUNT(*) FROM tblUnit u WHERE u.UnitID = [_UnitID];
  END IF;
END//

-- A unit that a product uses stays.
CREATE PROCEDURE sp_DeleteUnitofMeasure([_UnitID] bigint, [BRANCHID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblProducts WHERE UnitID = [_UnitID]) OR EXISTS (SELECT 1 FROM tblUnit WHERE SecondUnitID = [_UnitID]) THEN
    SELECT 0;
  ELSE
    DELETE FROM tblUnit WHERE UnitID = [_UnitID];
    SELECT ROW_COUNT();
  END IF;
END//

-- ---------- Price categories (frmPriceCategory) ----------
CREATE PROCEDURE spPriceCategorys_Select([BranchID] bigint)
BEGIN
  SELECT c.PriceCategoryID, c.PriceCategory AS PriceCategoryName, c.PriceCategory FROM tblPriceCategory c WHERE c.BranchID = [BranchID]
  ORDER BY c.PriceCategoryID;
END//

CREATE PROCEDURE spDocument_PriceCategorys_Save([@PriceCategoryName] varchar(100), [@ShortName] varchar(50), [@BranchID] bigint,
  [@DiscountPerc] double, [@Remarks] varchar(500), [@MarginPerc] double, [@UserID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblPriceCategory WHERE BranchID = [@BranchID] AND PriceCategory = TRIM([@PriceCategoryName])) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblPriceCategory (BranchID, PriceCategory, ShortName, DiscountPerc, MarginPerc, Remarks, CreatedBy)
    VALUES ([@BranchID], TRIM([@PriceCategoryName]), [@ShortName], IFNULL([@DiscountPerc], 0), IFNULL([@MarginPerc], 0), [@Remarks],
      IFNULL([@UserID], 0));
    SELECT LAST_INSERT_ID();
  END IF;
END//

CREATE PROCEDURE spDocument_PriceCategorys_Edit([@PriceCategoryID] bigint, [@PriceCategoryName] varchar(100), [@ShortName] varchar(50),
  [@BranchID] bigint, [@DiscountPerc] double, [@MarginPerc] double, [@Remarks] varchar(500), [@UserID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblPriceCategory WHERE BranchID = [@BranchID] AND PriceCategory = TRIM([@PriceCategoryName])
             AND PriceCategoryID <> [@PriceCategoryID]) THEN
    SELECT 0;
  ELSE
    UPDATE tblPriceCategory SET PriceCategory = TRIM([@PriceCategoryName]), ShortName = [@ShortName],
      DiscountPerc = IFNULL([@DiscountPerc], 0), MarginPerc = IFNULL([@MarginPerc], 0), Remarks = [@Remarks]
    WHERE PriceCategoryID = [@PriceCategoryID];
    SELECT COUNT(*) FROM tblPriceCategory WHERE PriceCategoryID = [@PriceCategoryID];
  END IF;
END//

-- The first price category (the transaction forms select it on load) and one that a product's prices use stay.
CREATE PROCEDURE spDocument_PriceCategorys_Delete([@PriceCategoryID] bigint, [@BranchID] bigint)
BEGIN
  IF [@PriceCategoryID] = (SELECT MIN(PriceCategoryID) FROM tblPriceCategory WHERE BranchID = [@BranchID])
     OR EXISTS (SELECT 1 FROM tblProductMultiPrice WHERE PriceCategoryID = [@PriceCategoryID]) THEN
    SELECT 0;
  ELSE
    DELETE FROM tblPriceCategory WHERE PriceCategoryID = [@PriceCategoryID];
    SELECT ROW_COUNT();
  END IF;
END//

-- ---------- Warehouses (frmWarehouse; WarehouseCombo) ----------
CREATE PROCEDURE S3_Sp_Warehouses_GetList([@BranchID] bigint)
BEGIN
  SELECT WarehouseID, WarehouseName, ShortName, WarehouseType, IsStockWarehouse, NegativeStock, isCommon, Remarks, CashLedgerID
  FROM tblWarehouse WHERE BranchID = [@BranchID] OR isCommon ORDER BY WarehouseID;
END//

CREATE PROCEDURE S3_Sp_Warehouses_GetListBySearchText([@BranchID] bigint, [@SearchValue] varchar(200))
BEGIN
  SELECT WarehouseID, WarehouseName, ShortName, WarehouseType, IsStockWarehouse, NegativeStock, isCommon, Remarks, CashLedgerID
  FROM tblWarehouse WHERE (BranchID = [@BranchID] OR isCommon) AND WarehouseName LIKE CONCAT('%', IFNULL([@SearchValue], ''), '%')
  ORDER BY WarehouseID;
END//

CREATE PROCEDURE S3_Sp_Warehouses_Save([@WarehouseName] varchar(200), [@ShortName] varchar(50), [@BranchID] bigint,
  [@WarehouseType] varchar(50), [@IsStockWarehouse] boolean, [@Remarks] varchar(500), [@isCommon] boolean, [@UserID] bigint,
  [@CashLedgerID] bigint, [@NegativeStock] varchar(20))
BEGIN
  IF EXISTS (SELECT 1 FROM tblWarehouse WHERE BranchID = [@BranchID] AND WarehouseName = TRIM([@WarehouseName])) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblWarehouse (BranchID, WarehouseName, ShortName, WarehouseType, IsStockWarehouse, Remarks, isCommon, CashLedgerID,
      NegativeStock, CreatedBy)
    VALUES ([@BranchID], TRIM([@WarehouseName]), [@ShortName], [@WarehouseType], IFNULL([@IsStockWarehouse], TRUE), [@Remarks],
      IFNULL([@isCommon], FALSE), IFNULL([@CashLedgerID], 0), [@NegativeStock], IFNULL([@UserID], 0));
    SELECT LAST_INSERT_ID();
  END IF;
END//

CREATE PROCEDURE S3_Sp_Warehouses_Edit([@WarehouseID] bigint, [@WarehouseName] varchar(200), [@ShortName] varchar(50),
  [@isCommon] boolean, [@IsStockWarehouse] boolean, [@BranchID] bigint, [@WarehouseType] varchar(50), [@Remarks] varchar(500),
  [@UserID] bigint, [@CashLedgerID] bigint, [@NegativeStock] varchar(20))
BEGIN
  IF EXISTS (SELECT 1 FROM tblWarehouse WHERE BranchID = [@BranchID] AND WarehouseName = TRIM([@WarehouseName])
             AND WarehouseID <> [@WarehouseID]) THEN
    SELECT 0;
  ELSE
    UPDATE tblWarehouse SET WarehouseName = TRIM([@WarehouseName]), ShortName = [@ShortName], isCommon = IFNULL([@isCommon], FALSE),
      IsStockWarehouse = IFNULL([@IsStockWarehouse], TRUE), WarehouseType = [@WarehouseType], Remarks = [@Remarks],
      CashLedgerID = IFNULL([@CashLedgerID], 0), NegativeStock = [@NegativeStock]
    WHERE WarehouseID = [@WarehouseID];
    SELECT COUNT(*) FROM tblWarehouse WHERE WarehouseID = [@WarehouseID];
  END IF;
END//

-- Warehouse 1 (where opening stock lies) and a warehouse that holds stock stay.
CREATE PROCEDURE S3_Sp_Warehouses_Delete([@WarehouseID] bigint, [@BranchID] bigint)
BEGIN
  IF [@WarehouseID] = 1 OR EXISTS (SELECT 1 FROM tblStock WHERE WarehouseID = [@WarehouseID] AND Quantity <> 0) THEN
    SELECT 0;
  ELSE
    DELETE FROM tblWarehouse WHERE WarehouseID = [@WarehouseID];
    SELECT ROW_COUNT();
  END IF;
END//

CREATE PROCEDURE S3_Sp_Warehouses_GetCashLedgerID([@BranchID] bigint, [@WarehouseID] bigint)
BEGIN
  SELECT CashLedgerID FROM tblWarehouse WHERE WarehouseID = [@WarehouseID];
END//

CREATE PROCEDURE S3_Sp_Warehouses_GetShortName([@BranchID] bigint, [@WarehouseID] bigint)
BEGIN
  SELECT IFNULL(ShortName, '') FROM tblWarehouse WHERE WarehouseID = [@WarehouseID];
END//

CREATE PROCEDURE S3_Sp_Warehouses_GetNegativeStock([@BranchID] bigint, [@WarehouseID] bigint)
BEGIN
  SELECT IFNULL(NegativeStock, '') FROM tblWarehouse WHERE WarehouseID = [@WarehouseID];
END//

-- ---------- Tax categories (TaxCategory form; TaxCategorycombo) ----------
CREATE PROCEDURE spLoadTaxCategory([@BranchID] bigint)
BEGIN
  SELECT TaxCategoryID, TaxCategoryName, SlsVatPerc, PurVatPerc, SlsCSTPerc, PurCSTPerc
  FROM tblTaxCategory WHERE BranchID IN (0, [@BranchID]) ORDER BY TaxCategoryID;
END//

CREATE PROCEDURE spInsertTaxCategory([@TaxCategoryName] varchar(200), [@SVatPerc] double, [@BranchID] bigint, [@PVatPerc] double,
  [@UserID] bigint, [@SCSTPerc] double, [@PCSTPerc] double)
BEGIN
  IF EXISTS (SELECT 1 FROM tblTaxCategory WHERE BranchID IN (0, [@BranchID]) AND TaxCategoryName = TRIM([@TaxCategoryName])) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblTaxCategory (BranchID, TaxCategoryName, SlsVatPerc, PurVatPerc, SlsCSTPerc, PurCSTPerc, CreatedBy)
    VALUES ([@BranchID], TRIM([@TaxCategoryName]), IFNULL([@SVatPerc], 0), IFNULL([@PVatPerc], 0), IFNULL([@SCSTPerc], 0),
      IFNULL([@PCSTPerc], 0), IFNULL([@UserID], 0));
    SELECT LAST_INSERT_ID();
  END IF;
END//

CREATE PROCEDURE spUpdateTaxCategory([@TaxCategoryID] bigint, [@TaxCategoryName] varchar(200), [@SVatPerc] double, [@BranchID] bigint,
  [@PVatPerc] double, [@UserID] bigint, [@SCSTPerc] double, [@PCSTPerc] double)
BEGIN
  IF EXISTS (SELECT 1 FROM tblTaxCategory WHERE BranchID IN (0, [@BranchID]) AND TaxCategoryName = TRIM([@TaxCategoryName])
             AND TaxCategoryID <> [@TaxCategoryID]) THEN
    SELECT 0;
  ELSE
    UPDATE tblTaxCategory SET TaxCategoryName = TRIM([@TaxCategoryName]), SlsVatPerc = IFNULL([@SVatPerc], 0),
      PurVatPerc = IFNULL([@PVatPerc], 0), SlsCSTPerc = IFNULL([@SCSTPerc], 0), PurCSTPerc = IFNULL([@PCSTPerc], 0)
    WHERE TaxCategoryID = [@TaxCategoryID];
    SELECT COUNT(*) FROM tblTaxCategory WHERE TaxCategoryID = [@TaxCategoryID];
  END IF;
END//

CREATE PROCEDURE spDeleteTaxCategory([@TaxCategoryID] bigint, [@BranchID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblProducts WHERE TaxCategoryID = [@TaxCategoryID]) THEN
    SELECT 0;
  ELSE
    DELETE FROM tblTaxCategory WHERE TaxCategoryID = [@TaxCategoryID];
    SELECT ROW_COUNT();
  END IF;
END//

-- ---------- The item master (frmItems; Products, ProductUnits, ProductPrices) ----------
-- Products.generateproductcode: the highest numeric product code of the branch (the form makes the next one).
CREATE PROCEDURE spla_ProductCode_DropDown([BRANCHID] bigint)
BEGIN
  SELECT IFNULL(MAX(CAST(p.ProductCode AS UNSIGNED)), 0) AS ProductCode FROM tblProducts p
  WHERE p.BranchID = [BRANCHID] AND p.ProductCode REGEXP '^[0-9]+$';
END//

-- ProductCombo (the item name box): the branch's products.
CREATE PROCEDURE spla_Products_SelectForCombo([BRANCHID] bigint, [Disabled] boolean)
BEGIN
  SELECT p.ProductID AS tid_Product, p.ProductName FROM tblProducts p WHERE p.BranchID = [BRANCHID] ORDER BY p.ProductName;
END//

-- LocationCombo: the locations the branch's batches were given.
CREATE PROCEDURE spla_Locations_Select([BRANCHID] bigint, [Sender] varchar(50))
BEGIN
  SELECT DISTINCT b.Location, b.Location AS tid_location FROM tblProductBatches b
  WHERE b.BranchID = [BRANCHID] AND IFNULL(b.Location, '') <> '' ORDER BY b.Location;
END//

-- BatchCriteriaCombo: how a product's batches are kept.
CREATE PROCEDURE ERP_LISTPRODUCTCODEOPTIONS()
BEGIN
  SELECT 'None' AS BATCHCRITERIACODE, 'No batches' AS OPTIONDESC
  UNION ALL SELECT 'Batch', 'Batch number'
  UNION ALL SELECT 'Expiry', 'Expiry date';
END//

-- The product list (frmMasterViewAdvanced "frmProducts"), under the names its Edit reads.
CREATE PROCEDURE SelectProductForGridview([@BranchID] bigint)
BEGIN
  SELECT p.ProductID, p.ProductCode AS Code, p.ProductName AS ItemName, IFNULL(g.GroupName, '') AS GroupName,
         IFNULL(u.UnitName, '') AS UnitName, IFNULL(p.ProductGroupID, 0) AS ProductGroupID, p.ProductCategoryID,
         IFNULL(p.UnitID, 0) AS ProductUnitID, p.StockMin, p.StockMax, p.IsActive, p.ReOrderLevel, p.ReOrderQty, p.CanSale,
         p.CanPurchase, p.CanManufacture, IFNULL(p.ItemAlias, '') AS ItemAlias, IFNULL(p.CommodityCode, '') AS CommodityCode,
         p.TaxCategoryID, IFNULL(p.ItemType, '') AS ItemType, IFNULL(p.BatchCriteria, '') AS BatchCriteria,
         IFNULL(p.HSNCode, '') AS HSNCode, IFNULL(p.ItemNameinSecondLanguage, '') AS ItemNameinSecondLanguage, p.isRawMaterial,
         p.IsFinishedGood, p.IsWeighingScaleItem AS IsWeighingScale, p.UnitQty
  FROM tblProducts p LEFT JOIN tblProductGroup g ON g.ProductGroupID = p.ProductGroupID LEFT JOIN tblUnit u ON u.UnitID = p.UnitID
  WHERE p.BranchID = [@BranchID] ORDER BY p.ProductName;
END//

-- The Search tab (Products.LoadSeachedProducts): by barcode, category or (else) name/code.
CREATE PROCEDURE CmdSelectProductFromSearch([@BranchID] bigint, [@SearchType] varchar(50), [@SearchText] varchar(200),
  [@ItemType] varchar(50), [@IsInactiveItemSearch] boolean)
BEGIN
  SELECT DISTINCT p.ProductID AS PRODUCT_ID, p.ProductCode AS CODE, p.ProductName AS NAME, IFNULL(g.GroupName, '') AS GROUP_NAME,
         IFNULL(p.ProductGroupID, 0) AS GROUP_ID, p.ProductCategoryID AS CATEGORY_ID, IFNULL(p.UnitID, 0) AS BASICUNIT_ID,
         p.StockMin AS STOCKMIN, p.StockMax AS STOCKMAX, p.IsActive AS ISACTIVE, p.ReOrderLevel AS REORDER_LEVEL,
         p.ReOrderQty AS REORDER_FLAG, p.CanSale AS CANSALE, p.CanPurchase AS CANPURCHASE, p.CanManufacture AS CANMANUFACTURE,
         IFNULL(p.ItemAlias, '') AS ITEMALIAS, IFNULL(p.CommodityCode, '') AS COMMODITYCODE, p.TaxCategoryID AS TAXCATEGORY_ID,
         IFNULL(p.ItemType, '') AS ITEMTYPE, IFNULL(p.BatchCriteria, '') AS BATCHCRITERIA, IFNULL(p.HSNCode, '') AS HSNCODE,
         IFNULL(p.ItemNameinSecondLanguage, '') AS ITEMNAMEINSECONDLANGUAGE, p.isRawMaterial AS ISRAWMATERIAL,
         p.IsFinishedGood AS ISFINISHEDGOOD, p.IsWeighingScaleItem AS ISWEIGHINGSCALE, p.UnitQty AS UNITQTY
  FROM tblProducts p LEFT JOIN tblProductGroup g ON g.ProductGroupID = p.ProductGroupID
    LEFT JOIN tblProductBatches b ON b.ProductID = p.ProductID
    LEFT JOIN tblProductCategory c ON c.ProductCategoryID = p.ProductCategoryID
  WHERE p.BranchID = [@BranchID] AND (p.IsActive OR IFNULL([@IsInactiveItemSearch], FALSE))
    AND CASE [@SearchType]
          WHEN 'Barcode' THEN b.Barcode = [@SearchText] OR CAST(b.AutoBarcode AS char) = [@SearchText]
          WHEN 'Category' THEN c.ProductCategoryName LIKE CONCAT('%', IFNULL([@SearchText], ''), '%')
          ELSE p.ProductName LIKE CONCAT('%', IFNULL([@SearchText], ''), '%') OR p.ProductCode = [@SearchText]
        END
  ORDER BY p.ProductName;
END//

-- Products.EditProducts: the product's new values; 0 when another product of the branch has the name or the code.
CREATE PROCEDURE ProductSave([@ProductID] bigint, [@ProductCode] varchar(50), [@ProductName] varchar(200), [@BranchID] bigint,
  [@ProductGroupID] bigint, [@ProductCategoryID] bigint, [@SupplyMethod] varchar(50), [@HSNCode] varchar(50),
  [@CommodityCode] varchar(50), [@IsActive] boolean, [@ItemAliasCode] varchar(50), [@ItemAlias] varchar(200), [@Remarks] varchar(500),
  [@BasicUnitID] bigint, [@StockMin] double, [@StockMax] double, [@ReOrderLevel] double, [@ReOrderQty] double,
  [@ItemNameinSecondLanguage] varchar(200), [@MargingPerc] double, [@CanSale] boolean, [@CanPurchase] boolean,
  [@ItemType] varchar(50), [@UserID] bigint, [@SupplierID] bigint, [@TaxCategoryID] bigint, [@BatchCriteria] varchar(50),
  [@isRawMaterial] boolean, [@IsFinishedGood] boolean, [@IsWeighingScale] boolean, [@UnitQty] int)
BEGIN
  IF EXISTS (SELECT 1 FROM tblProducts WHERE BranchID = [@BranchID] AND ProductID <> [@ProductID]
             AND (ProductName = [@ProductName] OR ProductCode = [@ProductCode])) THEN
    SELECT 0;
  ELSE
    UPDATE tblProducts SET ProductCode = [@ProductCode], ProductName = [@ProductName], ProductGroupID = NULLIF([@ProductGroupID], 0),
      ProductCategoryID = IFNULL([@ProductCategoryID], 0), UnitID = NULLIF([@BasicUnitID], 0), TaxCategoryID = IFNULL([@TaxCategoryID], 0),
      HSNCode = [@HSNCode], CommodityCode = [@CommodityCode], ItemAlias = [@ItemAlias], ItemNameinSecondLanguage = [@ItemNameinSecondLanguage],
      StockMin = IFNULL([@StockMin], 0), StockMax = IFNULL([@StockMax], 0), ReOrderLevel = IFNULL([@ReOrderLevel], 0),
      ReOrderQty = IFNULL([@ReOrderQty], 0), CanSale = [@CanSale], CanPurchase = [@CanPurchase], ItemType = [@ItemType],
      BatchCriteria = [@BatchCriteria], isRawMaterial = [@isRawMaterial], IsFinishedGood = [@IsFinishedGood],
      IsWeighingScaleItem = [@IsWeighingScale], IsActive = IFNULL([@IsActive], TRUE), UnitQty = IFNULL([@UnitQty], 0)
    WHERE ProductID = [@ProductID] AND BranchID = [@BranchID];
    SELECT ProductID FROM tblProducts WHERE ProductID = [@ProductID] AND BranchID = [@BranchID];
  END IF;
END//

-- Products.EditBatch: the batch's new rates, barcode, brand, dates and units; its ID.
CREATE PROCEDURE SP_INV_UpdateProductBatch([ProductID] bigint, [ProductBatchID] bigint, [AutoBarcode] bigint,
  [MannualBarcode] varchar(100), [WarehouseID] bigint, [BatchNo] varchar(50), [BranchID] bigint, [BrandID] bigint,
  [StdPurchasePrice] double, [StdSalesPrice] double, [MRP] double, [Specification] varchar(500), [UserID] bigint,
  [IsActive] boolean, [MfgDate] datetime, [ExpiryDate] datetime, [MinSalePrice] double, [Unit2ID] bigint, [Unit3ID] bigint,
  [Unit2Qty] double, [Unit3Qty] double, [Unit2Barcode] varchar(100), [Unit3Barcode] varchar(100), [Unit2SalesPrice] double,
  [Unit3SalesPrice] double, [Unit2MRP] double, [Unit3MRP] double, [Unit2MinSalesRate] double, [Unit3MinSalesRate] double,
  [BasicUnitID] bigint, [PrevBasicUnitID] bigint, [DefSalesUnitID] bigint, [DefPurchaseUnitID] bigint, [DefReportUnitID] bigint,
  [Location] varchar(100), [DisplayCost] double)
BEGIN
  UPDATE tblProductBatches t SET t.Barcode = IFNULL(NULLIF([MannualBarcode], ''), CAST(t.AutoBarcode AS char)),
    WarehouseID = IFNULL(NULLIF([WarehouseID], 0), 1), BatchNo = [BatchNo], BrandID = IFNULL([BrandID], 0),
    PurchaseRate = IFNULL([StdPurchasePrice], 0), SalesRate = IFNULL([StdSalesPrice], 0), MRP = IFNULL([MRP], 0),
    Specification = [Specification], IsActive = IFNULL([IsActive], TRUE), MfgDate = [MfgDate], ExpiryDate = [ExpiryDate],
    MinSalePrice = IFNULL([MinSalePrice], 0), DefSalesUnitID = IFNULL([DefSalesUnitID], 0),
    DefPurchaseUnitID = IFNULL([DefPurchaseUnitID], 0), DefReportUnitID = IFNULL([DefReportUnitID], 0), Location = [Location],
    DisplayCost = IFNULL([DisplayCost], 0)
  WHERE t.ProductBatchID = [ProductBatchID] AND t.ProductID = [ProductID];
  SELECT t.ProductBatchID FROM tblProductBatches t WHERE t.ProductBatchID = [ProductBatchID] AND t.ProductID = [ProductID];
END//

-- Products.Delete (the product list's Delete): 0 while a voucher line holds one of its batches; else the product goes
-- with its batches, units and prices.
CREATE PROCEDURE ProductDelete([@ProductID] bigint, [@BranchID] bigint, [@IsDeleteBatches] boolean)
BEGIN
  IF EXISTS (SELECT 1 FROM tblInvTransactionDetails d JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
             WHERE b.ProductID = [@ProductID]) THEN
    SELECT 0;
  ELSE
    DELETE FROM tblProductUnits WHERE ProductBatchID IN (SELECT ProductBatchID FROM tblProductBatches WHERE ProductID = [@ProductID]);
    DELETE FROM tblProductMultiPrice WHERE ProductBatchID IN (SELECT ProductBatchID FROM tblProductBatches WHERE ProductID = [@ProductID]);
    DELETE FROM tblStock WHERE ProductID = [@ProductID];
    DELETE FROM tblProductBatches WHERE ProductID = [@ProductID];
    DELETE FROM tblProducts WHERE ProductID = [@ProductID] AND BranchID = [@BranchID];
    SELECT ROW_COUNT();
  END IF;
END//

-- A product's batches (the item master's batch grid), under the names LoadBatchDetailsToCOntrols reads.
CREATE PROCEDURE spla_ProductBatches_SelectbyID([BRANCHID] bigint, [ProductID] bigint)
BEGIN
  SELECT b.ProductBatchID, b.ProductBatchID AS tid_ProductBatch, b.ProductID AS product_tid_product, 0 AS supplier_tid_supplier,
         0 AS ReceivedGrnID, b.BranchID AS fk_Branch_tid_Branch, 0 AS isOpenningBalance, 0 AS storagelocation_tid_storagelocation,
         0 AS DecimalPoints, IFNULL(b.BatchNo, '') AS BatchName, IFNULL(b.BatchNo, '') AS Batch, b.MfgDate AS PurchaseDate,
         b.ExpiryDate, b.SalesRate AS upSaleRate, b.PurchaseRate AS UPCostRate, b.OpeningStock AS qty,
         IFNULL(b.Barcode, '') AS MannualBarCode, IFNULL(b.Barcode, '') AS BarCode, b.AutoBarcode, b.PurchaseRate, 1 AS PaginationNumber,
         b.WarehouseID, b.SalesRate AS SalesPrice, b.MRP, b.PurchaseRate AS PurPrice, b.MinSalePrice AS MinSaleRate,
         b.DisplayCost AS ActCost, b.BrandID, b.OpeningStock,
         IFNULL((SELECT SPrice FROM tblProductUnits WHERE ProductBatchID = b.ProductBatchID ORDER BY ProductUnitID LIMIT 1), 0) AS Sales_Price2,
         IFNULL((SELECT SPrice FROM tblProductUnits WHERE ProductBatchID = b.ProductBatchID ORDER BY ProductUnitID LIMIT 1, 1), 0) AS Sales_Price3,
         IFNULL(b.Specification, '') AS Specification, b.IsActive, b.DefSalesUnitID AS SO_UnitID, b.DefPurchaseUnitID AS PO_UnitID,
         b.DefReportUnitID AS XO_UnitID, IFNULL(b.ExpiryDate, '2099-12-31') AS BatchExpDate,
         IFNULL(b.MfgDate, CURDATE()) AS BatchManufactureDate, IFNULL(b.Location, '') AS Location, 0 AS fk_BusinessType_tid_BusinessType
  FROM tblProductBatches b
  WHERE b.BranchID = [BRANCHID] AND b.ProductID = [ProductID] ORDER BY b.ProductBatchID;
END//

-- The batch of a barcode (the item master opened by barcode), the same names.
CREATE PROCEDURE spla_products_SelectProductBatchForSalesByBarcode([BRANCHID] bigint, [Barcode] varchar(100))
BEGIN
  DECLARE vProductID bigint;
  SELECT b.ProductID INTO vProductID FROM tblProductBatches b
  WHERE b.BranchID = [BRANCHID] AND (b.Barcode = [Barcode] OR CAST(b.AutoBarcode AS char) = [Barcode]) LIMIT 1;
  CALL spla_ProductBatches_SelectbyID([BRANCHID], IFNULL(vProductID, 0));
END//

-- Products.LoadProductsUseringAutobarcode: the product of a barcode, as spla_ProductCode_Select gives it.
CREATE PROCEDURE spla_Products_SelectOneProductByAutoBarcodeOrMannualBarcode([BRANCHID] bigint, [MannualBarCode] varchar(100))
BEGIN
  SELECT p.ProductID, p.ProductCode AS Code, p.ProductName AS Name, IFNULL(p.ProductGroupID, 0) AS ProductGroupID, p.ProductCategoryID,
         IFNULL(p.UnitID, 0) AS BasicUnitID, p.StockMin, p.StockMax, p.IsActive, p.ReOrderLevel, p.ReOrderQty, p.CanSale, p.CanPurchase,
         p.CanManufacture, p.ItemAlias, p.CommodityCode, p.TaxCategoryID, p.ItemType, p.BatchCriteria, p.HSNCode,
         p.ItemNameinSecondLanguage AS ItemName2, p.isFinishedGood, p.isRawMaterial, p.IsWeighingScaleItem AS isWeighingScale
  FROM tblProducts p JOIN tblProductBatches b ON b.ProductID = p.ProductID
  WHERE b.BranchID = [BRANCHID] AND (b.Barcode = [MannualBarCode] OR CAST(b.AutoBarcode AS char) = [MannualBarCode]) LIMIT 1;
END//

-- ValidateDuplicatebarcode: the other batches that carry the barcode (as theirs or as one of their units').
CREATE PROCEDURE IsDuplicateBarcodeExist([@BranchID] bigint, [@ProductBatchID] bigint, [@BarCode] varchar(100))
BEGIN
  SELECT IFNULL(b.BatchNo, '') AS BatchNo, p.ProductName, b.ProductBatchID
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID
  WHERE b.BranchID = [@BranchID] AND b.ProductBatchID <> IFNULL([@ProductBatchID], 0)
    AND (b.Barcode = [@BarCode] OR EXISTS (SELECT 1 FROM tblProductUnits u WHERE u.ProductBatchID = b.ProductBatchID AND u.Barcode = [@BarCode]));
END//

CREATE PROCEDURE ERP_SAVEPRODUCTUNITS([PRODUCTUNITID] bigint, [BRANCHID] bigint, [PRODUCTBATCHID] bigint, [UNITID] bigint,
  [MULTIFACTOR] double, [BARCODE] varchar(100), [SPRICE] double, [UNITREMARKS] varchar(200))
BEGIN
  INSERT INTO tblProductUnits (BranchID, ProductBatchID, UnitID, MultiFactor, Barcode, SPrice, UnitRemarks)
  VALUES ([BRANCHID], [PRODUCTBATCHID], [UNITID], IFNULL([MULTIFACTOR], 1), [BARCODE], IFNULL([SPRICE], 0), [UNITREMARKS]);
  SELECT LAST_INSERT_ID();
END//

CREATE PROCEDURE ERP_DELETEPRODUCTUNITS([BRANCHID] bigint, [PRODUCTBATCHID] bigint)
BEGIN
  DELETE u FROM tblProductUnits u WHERE u.ProductBatchID = [PRODUCTBATCHID];
  SELECT ROW_COUNT();
END//

-- Before an edit: the vouchers (seriesid) whose lines sell the batch in a unit no longer among the given ones.
CREATE PROCEDURE ERP_ISOTHERUNITEXISTSINPREVTRANSACTION([BRANCHID] bigint, [PRODUCTBATCHID] bigint, [UNIT1] int, [UNIT2] int,
  [UNIT3] int, [UNIT4] int, [UNIT5] int, [UNIT6] int, [UNIT7] int, [UNIT8] int, [UNIT9] int, [UNIT10] int)
BEGIN
  SELECT DISTINCT d.InvTransactionMasterID AS seriesid FROM tblInvTransactionDetails d
  WHERE d.ProductBatchID = [PRODUCTBATCHID] AND d.UnitID <> 0
    AND d.UnitID NOT IN ([UNIT1], [UNIT2], [UNIT3], [UNIT4], [UNIT5], [UNIT6], [UNIT7], [UNIT8], [UNIT9], [UNIT10]);
END//

-- ---------- A batch's prices by price category (the Prices tab: ProductPrices) ----------
CREATE PROCEDURE ProductMultiPrice_Save([@ProductMultiPriceID] bigint, [@BranchID] bigint, [@ProductBatchID] bigint,
  [@PriceCategoryID] bigint, [@SalesPrice] double, [@PurchasePrice] double, [@DiscountPerc] double, [@UnitID] bigint)
BEGIN
  DELETE FROM tblProductMultiPrice WHERE ProductBatchID = [@ProductBatchID] AND PriceCategoryID = [@PriceCategoryID]
    AND UnitID = IFNULL([@UnitID], 0);
  INSERT INTO tblProductMultiPrice (BranchID, ProductBatchID, PriceCategoryID, UnitID, SalesPrice, PurchasePrice, DiscountPerc)
  VALUES ([@BranchID], [@ProductBatchID], [@PriceCategoryID], IFNULL([@UnitID], 0), IFNULL([@SalesPrice], 0),
    IFNULL([@PurchasePrice], 0), IFNULL([@DiscountPerc], 0));
  SELECT LAST_INSERT_ID();
END//

CREATE PROCEDURE ProductMultiPrice_DELETE([@BranchID] bigint, [@ProductBatchID] bigint)
BEGIN
  DELETE FROM tblProductMultiPrice WHERE ProductBatchID = [@ProductBatchID];
  SELECT ROW_COUNT();
END//

CREATE PROCEDURE ProductPriceMulti_Select([@ProductBatchID] bigint, [@BranchID] bigint)
BEGIN
  SELECT m.ProductMultiPriceID AS PPRID, m.PriceCategoryID, IFNULL(c.PriceCategory, '') AS PriceCategoryName, m.UnitID,
         m.SalesPrice AS SalesRate, m.PurchasePrice AS PurchaseRate, m.DiscountPerc AS SalesDiscPerc
  FROM tblProductMultiPrice m LEFT JOIN tblPriceCategory c ON c.PriceCategoryID = m.PriceCategoryID
  WHERE m.ProductBatchID = [@ProductBatchID] ORDER BY m.UnitID, m.PriceCategoryID;
END//

-- The Supplier tab: a batch's supplier codes (a save without suppliers passes ledger 0, which keeps nothing).
CREATE PROCEDURE sp_GetProductSuppliersReference([@BranchID] bigint, [@ProductBatchID] bigint)
BEGIN
  SELECT s.LedgerID, IFNULL(s.SupplierReferenceCode, '') AS SupplierReferenceCode, IFNULL(l.LedgerName, '') AS LedgerName,
         IFNULL(s.SupplierReferenceCode, '') AS SupplierReferenceName
  FROM tblProductSuppliers s LEFT JOIN tblAccLedger l ON l.LedgerID = s.LedgerID
  WHERE s.ProductBatchID = [@ProductBatchID] ORDER BY s.ProductSupplierID;
END//

CREATE PROCEDURE sp_SaveProductSuppliers([@ProductBatchID] bigint, [@BranchID] bigint, [@LedgerID] bigint,
  [@SupplierReferenceCode] varchar(100))
BEGIN
  IF IFNULL([@LedgerID], 0) <> 0 THEN
    INSERT INTO tblProductSuppliers (BranchID, ProductBatchID, LedgerID, SupplierReferenceCode)
    VALUES ([@BranchID], [@ProductBatchID], [@LedgerID], [@SupplierReferenceCode]);
  END IF;
END//

CREATE PROCEDURE sp_DeleteProductSuppliers([@BranchID] bigint, [@ProductBatchID] bigint)
BEGIN
  DELETE FROM tblProductSuppliers WHERE ProductBatchID = [@ProductBatchID];
END//

DELIMITER ;
