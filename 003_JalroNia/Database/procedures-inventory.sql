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
CREATE PROCEDURE _MAS_NEW_GetBrands([@BRANCH_ID] bigint)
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
  SELECT UnitID, UnitName, UnitCode, DecimalPoints FROM tblUnit WHERE BranchID IN (0, [BRANCHID]) OR [BRANCHID] IS NULL ORDER BY UnitID;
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
  IF EXISTS (SELECT 1 FROM tblUnit WHERE BranchID IN (0, [BRANCHID]) AND UnitName = TRIM([UnitName])) THEN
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
  IF EXISTS (SELECT 1 FROM tblUnit WHERE BranchID IN (0, [BRANCHID]) AND UnitName = TRIM([UnitName]) AND UnitID <> [_UnitID]) THEN
    SELECT 0;
  ELSE
    UPDATE tblUnit SET UnitCode = [UnitCode], UnitName = TRIM([UnitName]), UnitType = [_UnitType], Remarks = [_Remarks],
      MultipleFactor = IFNULL([_MultipleFactor], 1), SecondUnitID = IFNULL([_SecondUnitID], 0), DecimalPoints = IFNULL([_DecimalPoints], 0),
      TotalUnitinBaseUnit = IFNULL([_TotalUnitinBaseUnit], 1)
    WHERE UnitID = [_UnitID];
    SELECT COUNT(*) FROM tblUnit WHERE UnitID = [_UnitID];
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
  SELECT PriceCategoryID, PriceCategory AS PriceCategoryName, PriceCategory FROM tblPriceCategory WHERE BranchID = [BranchID]
  ORDER BY PriceCategoryID;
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

DELIMITER ;
