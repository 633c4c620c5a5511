-- Inventory masters: the item master window (frmItems), product groups, categories, brands, units, price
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

-- ---------- Shelves, vehicles, sections (departments), group categories (incentive groups) ----------
CREATE TABLE IF NOT EXISTS tblShelf (
  ShelfID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  ShelfName varchar(200) NOT NULL,
  ShortName varchar(50) NULL,
  WarehouseID bigint NOT NULL DEFAULT 0,
  Remarks varchar(500) NULL,
  CreatedBy bigint NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS tblVehicles (
  VehicleID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  VehicleName varchar(200) NOT NULL,
  VehicleNumber varchar(50) NULL,
  NoOfWheels int NOT NULL DEFAULT 0,
  Capacity int NOT NULL DEFAULT 0,
  Model varchar(100) NULL,
  Manufacturer varchar(100) NULL,
  OwnerName varchar(200) NULL,
  Color varchar(50) NULL,
  IsRental boolean NOT NULL DEFAULT FALSE,
  IsCommon boolean NOT NULL DEFAULT FALSE,
  Odometer varchar(50) NULL,
  Remarks varchar(500) NULL,
  CreatedBy bigint NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS tblProductSection (
  SectionID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  SectionCode varchar(50) NULL,
  SectionName varchar(200) NOT NULL,
  ShortName varchar(50) NULL,
  Remarks varchar(500) NULL,
  IsCommon boolean NOT NULL DEFAULT FALSE,
  CreatedBy bigint NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS tblGroupCategory (
  GroupCategoryID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  GroupCategoryCode varchar(50) NULL,
  GroupCategoryName varchar(200) NOT NULL,
  ShortName varchar(50) NULL,
  Remarks varchar(500) NULL,
  isCommon boolean NOT NULL DEFAULT FALSE,
  CreatedBy bigint NOT NULL DEFAULT 0
);

-- ---------- Sales routes and salesman routes ----------
CREATE TABLE IF NOT EXISTS tblSalesRoute (
  SalesRouteID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  RouteName varchar(200) NOT NULL,
  ShortName varchar(50) NULL,
  ParentRouteID bigint NOT NULL DEFAULT 0,
  ChildCount bigint NOT NULL DEFAULT 0,
  Remarks varchar(500) NULL,
  isActive boolean NOT NULL DEFAULT TRUE,
  CreditLimit decimal(18,4) NOT NULL DEFAULT 0,
  SalesManID bigint NOT NULL DEFAULT 0,
  WarehouseID bigint NOT NULL DEFAULT 0,
  DriverID bigint NOT NULL DEFAULT 0,
  VehicleID bigint NOT NULL DEFAULT 0,
  SalesTarget decimal(18,4) NOT NULL DEFAULT 0,
  IncentivePerc decimal(9,4) NOT NULL DEFAULT 0,
  CreatedBy bigint NOT NULL DEFAULT 0
);

-- A salesman's route and the days (1,2,... of the week) he goes on it.
CREATE TABLE IF NOT EXISTS tblSalesManRoute (
  SalesManRouteID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  SalesManID bigint NOT NULL,
  SalesRouteID bigint NOT NULL,
  SalesDay varchar(50) NULL,
  Remarks varchar(500) NULL,
  CreatedBy bigint NOT NULL DEFAULT 0
);

-- ---------- Schemes (frmSchemes; the list "Schemes") ----------
CREATE TABLE IF NOT EXISTS tblScheme (
  SchemeID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  SchemeCode varchar(50) NOT NULL,
  SchemeName varchar(200) NOT NULL,
  DateFrom date NULL,
  DateTo date NULL,
  SchemeType varchar(50) NULL,
  ItemProductID bigint NOT NULL DEFAULT 0,
  ItemBatchNo int NOT NULL DEFAULT 0,
  QtyLimit decimal(18,4) NOT NULL DEFAULT 0,
  SchemeRate decimal(18,4) NOT NULL DEFAULT 0,
  FreeQty decimal(18,4) NOT NULL DEFAULT 0,
  FreeItemProductID bigint NOT NULL DEFAULT 0,
  SchemeStatus varchar(20) NULL,
  DiscPerc decimal(9,4) NOT NULL DEFAULT 0
);

-- The discount scheme settings (frmSchemeSettings): which products of a group a scheme applies to. The form passes each
-- product as "3432" followed by its list code; ProductID keeps that number.
CREATE TABLE IF NOT EXISTS tblProductGroupScheme (
  BranchID bigint NOT NULL,
  ProductGroupID bigint NOT NULL,
  SchemeID bigint NOT NULL,
  ProductID bigint NOT NULL,
  PRIMARY KEY (BranchID, ProductGroupID, ProductID)
);

-- ---------- Hold items, substitute items, the purchasers' product groups ----------
-- Batches held from sale (frmHoldItems), one row a batch.
CREATE TABLE IF NOT EXISTS tblHoldItems (
  HoldItemID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  ProductBatchID bigint NOT NULL,
  ProductGroupID bigint NOT NULL DEFAULT 0
);

-- A batch (master) and the batches that may be sold in its place (frmSubstituteItems).
CREATE TABLE IF NOT EXISTS tblSubstituteProducts (
  SubstituteID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  MasterBatchID bigint NOT NULL,
  SubBatchID bigint NOT NULL
);

-- The product groups an employee purchases (frmPurchaserAndProductGroups).
CREATE TABLE IF NOT EXISTS tblPurchaserProductGroup (
  BranchID bigint NOT NULL,
  EmpID bigint NOT NULL,
  ProductGroupID bigint NOT NULL,
  PRIMARY KEY (BranchID, EmpID, ProductGroupID)
);

-- ---------- Warehouse stock alert (frmWarehouseStockAlert): the batches chosen to order, by product category ----------
CREATE TABLE IF NOT EXISTS tblInventoryOrderList (
  InventoryOrderID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  CategoryID bigint NOT NULL DEFAULT 0,
  ProductBatchID bigint NOT NULL,
  Qty decimal(18,4) NOT NULL DEFAULT 0,
  Selected boolean NOT NULL DEFAULT TRUE
);

-- A batch's other barcodes (the item master's barcode window, frmProductBarcodes), each with the unit it sells in.
CREATE TABLE IF NOT EXISTS tblProductBarcodes (
  ProductBarcodeID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  ProductBatchID bigint NOT NULL,
  Barcode varchar(100) NOT NULL,
  UnitID bigint NOT NULL DEFAULT 0,
  KEY (Barcode)
);

-- A party's listed price of a batch in a unit, for a kind of voucher (frmListedProductPrices).
CREATE TABLE IF NOT EXISTS tblListedProductPrices (
  ListedPriceID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  LedgerID bigint NOT NULL,
  ProductBatchID bigint NOT NULL,
  UnitID bigint NOT NULL DEFAULT 0,
  VoucherType varchar(50) NOT NULL,
  Price decimal(18,4) NOT NULL DEFAULT 0
);

-- A scheme's special price of a batch in a unit (frmSpecialPriceScheme, its price schemes).
CREATE TABLE IF NOT EXISTS tblSpecialPrice (
  SpecialPriceID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  SchemeID bigint NOT NULL,
  ProductBatchID bigint NOT NULL,
  ProductGroupID bigint NOT NULL DEFAULT 0,
  UnitID bigint NOT NULL DEFAULT 0,
  Price decimal(18,4) NOT NULL DEFAULT 0
);

-- A quantity scheme's free goods: buy Quantity of a batch, get FreeQty of the free batch (frmSpecialPriceScheme).
CREATE TABLE IF NOT EXISTS tblQtyDiscount (
  QtyDiscountID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  SchemeID bigint NOT NULL,
  QtyProductBatchID bigint NOT NULL,
  Quantity decimal(18,4) NOT NULL DEFAULT 0,
  FreeQty decimal(18,4) NOT NULL DEFAULT 0,
  FreeProductBatchID bigint NOT NULL DEFAULT 0,
  UnitID bigint NOT NULL DEFAULT 0,
  Remarks varchar(500) NULL
);

-- The warehouses an employee works in (frmWarehousesAndEmployees).
CREATE TABLE IF NOT EXISTS tblEmployeeWarehouses (
  ID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  WarehouseID bigint NOT NULL,
  EmployeeID bigint NOT NULL
);

DELIMITER //

-- ---------- Product groups (frmProductGroup; ProductGroupCombo) ----------
-- ProductGroup.LoadProductGroup / LoadProductGroupToDropdown / LoadProductGroupByID: GroupName for the combo,
-- ProductGroupName ... for the list; GroupID for the stock report and promotional sales dialogs' group boxes.
CREATE PROCEDURE ProductGroup_Select([@BranchID] bigint, [@SearchValue] varchar(200), [@ProductGroupID] bigint)
BEGIN
  SELECT g.ProductGroupID, g.GroupName, g.GroupName AS ProductGroupName, g.ProductGroupID AS GroupID, g.ShortName, g.ParentGroupID,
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
CREATE PROCEDURE sp_GetProductGroupMarkUp([@GroupID] bigint, [@BranchID] bigint)
BEGIN
  SELECT MarginPerc AS MarkupPercentage FROM tblProductGroup WHERE ProductGroupID = [@GroupID];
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

-- ProductCategoryCombo reads ProductCategoryName / ProductCategoryID; the stock report dialog binds it to CategoryName /
-- CategoryID.
CREATE PROCEDURE spBriterel_GetProductCategorys([@BranchID] bigint)
BEGIN
  SELECT ProductCategoryID, ProductCategoryName, ProductCategoryID AS CategoryID, ProductCategoryName AS CategoryName
  FROM tblProductCategory WHERE BranchID = [@BranchID] OR isCommon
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

-- BrandCombo reads BRAND_NAME / BRAND_ID; the stock report, price list and promotional sales dialogs bind it to BrandName /
-- BrandID.
CREATE PROCEDURE _MAS_NEW_DROPDOWN([@BRANCH_ID] bigint)
BEGIN
  SELECT BrandID AS BRAND_ID, BrandName AS BRAND_NAME, BrandID, BrandName FROM tblBrands WHERE BranchID = [@BRANCH_ID] OR isCommon ORDER BY BrandName;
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

-- ProductCombo (the item name box): the branch's products. The combo reads ProductName / tid_Product; the promotional
-- sales dialog binds it to ProductName / ProductID, the price list dialog to ItemName / ItemID.
CREATE PROCEDURE spla_Products_SelectForCombo([BRANCHID] bigint, [Disabled] boolean)
BEGIN
  SELECT p.ProductID AS tid_Product, p.ProductName, p.ProductID, p.ProductID AS ItemID, p.ProductName AS ItemName FROM tblProducts p WHERE p.BranchID = [BRANCHID] ORDER BY p.ProductName;
END//

-- LocationCombo: the locations the branch's batches were given.
CREATE PROCEDURE spla_Locations_Select([BRANCHID] bigint, [Sender] varchar(50))
BEGIN
  SELECT DISTINCT b.Location, b.Location AS tid_location FROM tblProductBatches b
  WHERE b.BranchID = [BRANCHID] AND IFNULL(b.Location, '') <> '' ORDER BY b.Location;
END//

-- BatchCriteriaCombo: how a product's batches are kept (the barcode window opens for "Batch Wise" ones).
CREATE PROCEDURE ERP_LISTPRODUCTCODEOPTIONS()
BEGIN
  SELECT 'None' AS BATCHCRITERIACODE, 'None' AS OPTIONDESC
  UNION ALL SELECT 'Batch', 'Batch Wise'
  UNION ALL SELECT 'Expiry', 'Expiry Wise';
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
  SELECT b.ProductBatchID, b.ProductBatchID AS BATCH_ID, b.ProductBatchID AS tid_ProductBatch, b.ProductID AS product_tid_product, 0 AS supplier_tid_supplier,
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

-- The item master's stock button (ItemStockSummary): the batch's stock in each warehouse of the branch (-1: all), its
-- voucher movements and, in warehouse 1, its opening stock.
CREATE PROCEDURE SP_INV_PRD_SetItemStockSummary([@BATCH_ID] bigint, [@BRANCH_ID] bigint, [@WAREHOUSE_ID] bigint)
BEGIN
  SELECT w.WarehouseName AS WAREHOUSE, IFNULL(s.Quantity, 0) + IF(w.WarehouseID = 1, b.OpeningStock, 0) AS STOCKQTY, 0 AS DISPLAYQTY,
         IFNULL(s.Quantity, 0) + IF(w.WarehouseID = 1, b.OpeningStock, 0) AS TOTALSTOCKQTY
  FROM tblWarehouse w JOIN tblProductBatches b ON b.ProductBatchID = [@BATCH_ID]
    LEFT JOIN tblStock s ON s.ProductBatchID = b.ProductBatchID AND s.WarehouseID = w.WarehouseID
  WHERE w.BranchID = [@BRANCH_ID] AND (IFNULL([@WAREHOUSE_ID], -1) = -1 OR w.WarehouseID = [@WAREHOUSE_ID])
  ORDER BY w.WarehouseID;
END//

-- The item master's Sold Items and Purchase Items tabs (ItemTransactionSummary): the product's sales (TYPE SA) or purchase
-- lines of the branch and year, a line a row (the window writes the totals into the grid's last row, its new row).
CREATE PROCEDURE SP_INV_PRD_SellPurSummary([@PRODUCT_ID] bigint, [@BRANCH_ID] bigint, [@TYPE] varchar(20), [@FINYEAR_ID] bigint)
BEGIN
  SELECT DATE_FORMAT(m.TransactionDate, '%d/%m/%Y') AS DATE, CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS VOUCHERNO,
         COALESCE(l.LedgerName, m.PartyName, '') AS PARTY, d.Quantity AS QTY, d.UnitPrice AS RATE, d.NetAmount AS TOTALAMOUNT
  FROM tblInvTransactionDetails d JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
    LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE d.ProductID = [@PRODUCT_ID] AND m.BranchID = [@BRANCH_ID] AND m.FinancialYearID = [@FINYEAR_ID]
    AND IF([@TYPE] = 'SA', m.VoucherType IN ('SALES', 'SALE NOTE'), m.VoucherType IN ('PURCHASE', 'PI', 'PURCHASE INVOICE', 'GRN'))
  ORDER BY m.TransactionDate, d.InvTransactionDetailID;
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

-- ---------- Shelves (frmShelf; ShelfCombo; the list "sh_hlf") ----------
CREATE PROCEDURE procGetShelf([@BranchID] bigint)
BEGIN
  SELECT s.ShelfID, s.ShelfName, s.ShortName, s.WarehouseID, IFNULL(w.WarehouseName, '') AS WarehouseName, s.Remarks
  FROM tblShelf s LEFT JOIN tblWarehouse w ON w.WarehouseID = s.WarehouseID WHERE s.BranchID = [@BranchID] ORDER BY s.ShelfName;
END//

CREATE PROCEDURE procLoadShelfeByShelfID([@ShelfID] bigint)
BEGIN
  SELECT ShelfID, ShelfName, ShortName, WarehouseID, Remarks FROM tblShelf WHERE ShelfID = [@ShelfID];
END//

CREATE PROCEDURE procSaveShelf([@ShelfName] varchar(200), [@ShortName] varchar(50), [@WarehouseID] bigint, [@BranchID] bigint,
  [@Remarks] varchar(500), [@UserID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblShelf WHERE BranchID = [@BranchID] AND WarehouseID = [@WarehouseID] AND ShelfName = TRIM([@ShelfName])) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblShelf (BranchID, ShelfName, ShortName, WarehouseID, Remarks, CreatedBy)
    VALUES ([@BranchID], TRIM([@ShelfName]), [@ShortName], IFNULL([@WarehouseID], 0), [@Remarks], IFNULL([@UserID], 0));
    SELECT LAST_INSERT_ID();
  END IF;
END//

CREATE PROCEDURE procUpdateShelf([@ShelfID] bigint, [@ShelfName] varchar(200), [@ShortName] varchar(50), [@WarehouseID] bigint,
  [@BranchID] bigint, [@Remarks] varchar(500), [@UserID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblShelf WHERE BranchID = [@BranchID] AND WarehouseID = [@WarehouseID] AND ShelfName = TRIM([@ShelfName])
             AND ShelfID <> [@ShelfID]) THEN
    SELECT 0;
  ELSE
    UPDATE tblShelf SET ShelfName = TRIM([@ShelfName]), ShortName = [@ShortName], WarehouseID = IFNULL([@WarehouseID], 0),
      Remarks = [@Remarks]
    WHERE ShelfID = [@ShelfID];
    SELECT COUNT(*) FROM tblShelf WHERE ShelfID = [@ShelfID];
  END IF;
END//

-- A shelf that a batch lies on stays.
CREATE PROCEDURE procDeleteShelf([@ShelfID] bigint, [@BranchID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblProductBatches WHERE ShelfID = [@ShelfID]) THEN
    SELECT 0;
  ELSE
    DELETE FROM tblShelf WHERE ShelfID = [@ShelfID];
    SELECT ROW_COUNT();
  END IF;
END//

-- ---------- Vehicles (frmVehicle; the list "frmVehicles") ----------
CREATE PROCEDURE sp_LoadAllVehiclesByBranchID([BRANCHID] bigint)
BEGIN
  SELECT v.VehicleID, v.VehicleName, v.VehicleNumber, v.NoOfWheels, v.Model, v.Capacity, v.Manufacturer, v.OwnerName, v.Color,
         v.IsCommon, v.IsRental, v.Odometer, v.Remarks
  FROM tblVehicles v WHERE v.BranchID = [BRANCHID] OR v.IsCommon ORDER BY v.VehicleName;
END//

CREATE PROCEDURE sp_LoadVehicleByID([@VehicleID] bigint)
BEGIN
  SELECT * FROM tblVehicles WHERE VehicleID = [@VehicleID];
END//

CREATE PROCEDURE sp_SaveVehicle([VehicleName] varchar(200), [VehicleNumber] varchar(50), [NoOfWheels] int, [Capacity] int,
  [Model] varchar(100), [Manufacturer] varchar(100), [OwnerName] varchar(200), [Color] varchar(50), [IsRental] boolean,
  [IsCommon] boolean, [BranchID] bigint, [UserID] bigint, [Odometer] varchar(50), [Remarks] varchar(500))
BEGIN
  IF EXISTS (SELECT 1 FROM tblVehicles v WHERE v.BranchID = [BranchID] AND (v.VehicleName = TRIM([VehicleName])
             OR (IFNULL([VehicleNumber], '') <> '' AND v.VehicleNumber = [VehicleNumber]))) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblVehicles (BranchID, VehicleName, VehicleNumber, NoOfWheels, Capacity, Model, Manufacturer, OwnerName, Color,
      IsRental, IsCommon, Odometer, Remarks, CreatedBy)
    VALUES ([BranchID], TRIM([VehicleName]), [VehicleNumber], IFNULL([NoOfWheels], 0), IFNULL([Capacity], 0), [Model], [Manufacturer],
      [OwnerName], [Color], IFNULL([IsRental], FALSE), IFNULL([IsCommon], FALSE), [Odometer], [Remarks], IFNULL([UserID], 0));
    SELECT LAST_INSERT_ID();
  END IF;
END//

CREATE PROCEDURE sp_UpdateVehicle([VehicleID] bigint, [VehicleName] varchar(200), [VehicleNumber] varchar(50), [NoOfWheels] int,
  [Capacity] int, [Model] varchar(100), [Manufacturer] varchar(100), [OwnerName] varchar(200), [Color] varchar(50),
  [IsRental] boolean, [IsCommon] boolean, [BranchID] bigint, [UserID] bigint, [Odometer] varchar(50), [Remarks] varchar(500))
BEGIN
  IF EXISTS (SELECT 1 FROM tblVehicles v WHERE v.BranchID = [BranchID] AND v.VehicleID <> [VehicleID]
             AND (v.VehicleName = TRIM([VehicleName]) OR (IFNULL([VehicleNumber], '') <> '' AND v.VehicleNumber = [VehicleNumber]))) THEN
    SELECT 0;
  ELSE
    UPDATE tblVehicles v SET v.VehicleName = TRIM([VehicleName]), v.VehicleNumber = [VehicleNumber], v.NoOfWheels = IFNULL([NoOfWheels], 0),
      v.Capacity = IFNULL([Capacity], 0), v.Model = [Model], v.Manufacturer = [Manufacturer], v.OwnerName = [OwnerName],
      v.Color = [Color], v.IsRental = IFNULL([IsRental], FALSE), v.IsCommon = IFNULL([IsCommon], FALSE), v.Odometer = [Odometer],
      v.Remarks = [Remarks]
    WHERE v.VehicleID = [VehicleID];
    SELECT COUNT(*) FROM tblVehicles v WHERE v.VehicleID = [VehicleID];
  END IF;
END//

CREATE PROCEDURE sp_DeleteVehicle([VehicleID] bigint, [BranchID] bigint)
BEGIN
  DELETE v FROM tblVehicles v WHERE v.VehicleID = [VehicleID];
  SELECT ROW_COUNT();
END//

-- ---------- Sections / departments (frmSections; the list "frmSections"; the section combo) ----------
CREATE PROCEDURE sp_productsections_load([pi_CompanyId] bigint)
BEGIN
  SELECT s.SectionID, s.SectionCode AS Code, s.SectionName, s.SectionName AS pi_Name, s.ShortName,
         s.Remarks, s.IsCommon AS isCommon
  FROM tblProductSection s WHERE s.BranchID = [pi_CompanyId] OR s.IsCommon ORDER BY s.SectionName;
END//

-- The product group form's section combo (Section.LoadSectionToDropdown).
CREATE PROCEDURE be_icproductsection_load([pi_Companyid] bigint)
BEGIN
  CALL sp_productsections_load([pi_Companyid]);
END//

CREATE PROCEDURE sp_insert_productsection([pi_Name] varchar(200), [pi_Code] varchar(50), [pi_ShortName] varchar(50),
  [pi_CompanyId] bigint, [pi_Remarks] varchar(500), [_pi_IsCommon] boolean, [pi_UserID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblProductSection s WHERE (s.BranchID = [pi_CompanyId] OR s.IsCommon)
             AND (s.SectionName = TRIM([pi_Name]) OR s.SectionCode = TRIM([pi_Code]))) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblProductSection (BranchID, SectionCode, SectionName, ShortName, Remarks, IsCommon, CreatedBy)
    VALUES ([pi_CompanyId], TRIM([pi_Code]), TRIM([pi_Name]), [pi_ShortName], [pi_Remarks], IFNULL([_pi_IsCommon], FALSE),
      IFNULL([pi_UserID], 0));
    SELECT LAST_INSERT_ID();
  END IF;
END//

CREATE PROCEDURE sp_update_productsection([_pip_SectionID] bigint, [_pi_Name] varchar(200), [_pi_ShortName] varchar(50),
  [_pi_IsCommon] boolean, [pi_CompanyId] bigint, [pi_Code] varchar(50), [pi_Remarks] varchar(500), [pi_UserID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblProductSection s WHERE (s.BranchID = [pi_CompanyId] OR s.IsCommon) AND s.SectionID <> [_pip_SectionID]
             AND (s.SectionName = TRIM([_pi_Name]) OR s.SectionCode = TRIM([pi_Code]))) THEN
    SELECT 0;
  ELSE
    UPDATE tblProductSection s SET s.SectionName = TRIM([_pi_Name]), s.ShortName = [_pi_ShortName], s.IsCommon = IFNULL([_pi_IsCommon], FALSE),
      s.SectionCode = TRIM([pi_Code]), s.Remarks = [pi_Remarks]
    WHERE s.SectionID = [_pip_SectionID];
    SELECT COUNT(*) FROM tblProductSection s WHERE s.SectionID = [_pip_SectionID];
  END IF;
END//

-- A section that a product group is in stays.
CREATE PROCEDURE sp_delete_productsection([_pip_SectionID] bigint, [pi_CompanyId] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblProductGroup g WHERE g.SectionID = [_pip_SectionID]) THEN
    SELECT 0;
  ELSE
    DELETE s FROM tblProductSection s WHERE s.SectionID = [_pip_SectionID];
    SELECT ROW_COUNT();
  END IF;
END//

-- ---------- Group categories / incentive groups (frmGroupCategory; GroupCategoryCombo) ----------
CREATE PROCEDURE USP_STK_Select_GroupCategory([@BranchID] bigint)
BEGIN
  SELECT GroupCategoryID, GroupCategoryCode AS Code, GroupCategoryName AS CategoryName, ShortName, Remarks, isCommon,
         GroupCategoryID AS ID, GroupCategoryName AS Description
  FROM tblGroupCategory WHERE BranchID = [@BranchID] OR isCommon ORDER BY GroupCategoryName;
END//

CREATE PROCEDURE USP_STK_Add_GroupCategory([@GroupCategoryName] varchar(200), [@GroupCategoryCode] varchar(50), [@ShortName] varchar(50),
  [@BranchID] bigint, [@Remarks] varchar(500), [@isCommon] boolean, [@UserID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblGroupCategory WHERE (BranchID = [@BranchID] OR isCommon)
             AND (GroupCategoryName = TRIM([@GroupCategoryName]) OR GroupCategoryCode = TRIM([@GroupCategoryCode]))) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblGroupCategory (BranchID, GroupCategoryCode, GroupCategoryName, ShortName, Remarks, isCommon, CreatedBy)
    VALUES ([@BranchID], TRIM([@GroupCategoryCode]), TRIM([@GroupCategoryName]), [@ShortName], [@Remarks], IFNULL([@isCommon], FALSE),
      IFNULL([@UserID], 0));
    SELECT LAST_INSERT_ID();
  END IF;
END//

CREATE PROCEDURE USP_STK_Edit_GroupCategory([@GroupCategoryID] bigint, [@GroupCategoryName] varchar(200), [@ShortName] varchar(50),
  [@isCommon] boolean, [@BranchID] bigint, [@GroupCategoryCode] varchar(50), [@Remarks] varchar(500), [@UserID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblGroupCategory WHERE (BranchID = [@BranchID] OR isCommon) AND GroupCategoryID <> [@GroupCategoryID]
             AND (GroupCategoryName = TRIM([@GroupCategoryName]) OR GroupCategoryCode = TRIM([@GroupCategoryCode]))) THEN
    SELECT 0;
  ELSE
    UPDATE tblGroupCategory SET GroupCategoryName = TRIM([@GroupCategoryName]), GroupCategoryCode = TRIM([@GroupCategoryCode]),
      ShortName = [@ShortName], Remarks = [@Remarks], isCommon = IFNULL([@isCommon], FALSE)
    WHERE GroupCategoryID = [@GroupCategoryID];
    SELECT COUNT(*) FROM tblGroupCategory WHERE GroupCategoryID = [@GroupCategoryID];
  END IF;
END//

-- A category that a product group is in stays.
CREATE PROCEDURE USP_STK_Delete_GroupCategory([@GroupCategoryID] bigint, [@BranchID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblProductGroup WHERE GroupCategoryID = [@GroupCategoryID]) THEN
    SELECT 0;
  ELSE
    DELETE FROM tblGroupCategory WHERE GroupCategoryID = [@GroupCategoryID];
    SELECT ROW_COUNT();
  END IF;
END//

-- ---------- Sales routes (frmSalesRoute; the list "FrmSalesroute"; SalesRouteCombo) ----------
-- SalesRoutes.save: a new route (SalesRouteID 0) or the route's new values; 0 when the branch has another of the name.
CREATE PROCEDURE spInvSalesRouteSave([SalesRouteID] bigint, [RouteName] varchar(200), [ShortName] varchar(50), [BranchID] bigint,
  [ParentRouteID] bigint, [Remarks] varchar(500), [ChildCount] bigint, [isActive] boolean, [UserID] bigint, [CreditLimit] double,
  [SalesManID] int, [WarehouseID] int, [DriverID] int, [VehicleID] int, [SalesTarget] double, [IncentivePerc] double)
BEGIN
  IF EXISTS (SELECT 1 FROM tblSalesRoute r WHERE r.BranchID = [BranchID] AND r.RouteName = TRIM([RouteName])
             AND r.SalesRouteID <> IFNULL([SalesRouteID], 0)) THEN
    SELECT 0;
  ELSEIF IFNULL([SalesRouteID], 0) = 0 THEN
    INSERT INTO tblSalesRoute (BranchID, RouteName, ShortName, ParentRouteID, ChildCount, Remarks, isActive, CreditLimit, SalesManID,
      WarehouseID, DriverID, VehicleID, SalesTarget, IncentivePerc, CreatedBy)
    VALUES ([BranchID], TRIM([RouteName]), [ShortName], IFNULL([ParentRouteID], 0), IFNULL([ChildCount], 0), [Remarks],
      IFNULL([isActive], TRUE), IFNULL([CreditLimit], 0), IFNULL([SalesManID], 0), IFNULL([WarehouseID], 0), IFNULL([DriverID], 0),
      IFNULL([VehicleID], 0), IFNULL([SalesTarget], 0), IFNULL([IncentivePerc], 0), IFNULL([UserID], 0));
    SELECT LAST_INSERT_ID();
  ELSE
    UPDATE tblSalesRoute r SET r.RouteName = TRIM([RouteName]), r.ShortName = [ShortName], r.ParentRouteID = IFNULL([ParentRouteID], 0),
      r.Remarks = [Remarks], r.isActive = IFNULL([isActive], TRUE), r.CreditLimit = IFNULL([CreditLimit], 0),
      r.SalesManID = IFNULL([SalesManID], 0), r.WarehouseID = IFNULL([WarehouseID], 0), r.DriverID = IFNULL([DriverID], 0),
      r.VehicleID = IFNULL([VehicleID], 0), r.SalesTarget = IFNULL([SalesTarget], 0), r.IncentivePerc = IFNULL([IncentivePerc], 0)
    WHERE r.SalesRouteID = [SalesRouteID];
    SELECT r.SalesRouteID FROM tblSalesRoute r WHERE r.SalesRouteID = [SalesRouteID];
  END IF;
END//

-- A route that a salesman goes on, or that has routes under it, stays.
CREATE PROCEDURE spInvSalesRoutesDelete([SalesRouteID] bigint, [BranchID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblSalesManRoute m WHERE m.SalesRouteID = [SalesRouteID])
     OR EXISTS (SELECT 1 FROM tblSalesRoute r WHERE r.ParentRouteID = [SalesRouteID] AND r.SalesRouteID <> [SalesRouteID]) THEN
    SELECT 0;
  ELSE
    DELETE r FROM tblSalesRoute r WHERE r.SalesRouteID = [SalesRouteID];
    SELECT ROW_COUNT();
  END IF;
END//

-- The branch's routes (the list, and the route combos), under the names the list's Edit and the combos read.
CREATE PROCEDURE spInvSubSalesRoute([ParentRouteID] bigint, [BranchID] bigint)
BEGIN
  SELECT r.SalesRouteID, r.RouteName, r.RouteName AS SalesRouteName, r.ShortName, r.ParentRouteID, r.ChildCount, r.SalesManID,
         r.WarehouseID, r.Remarks, r.CreditLimit, r.SalesTarget, r.IncentivePerc, r.isActive AS IsActive
  FROM tblSalesRoute r WHERE r.BranchID = [BranchID] ORDER BY r.RouteName;
END//

CREATE PROCEDURE spInvLoadSalesRoute([BranchID] bigint)
BEGIN
  CALL spInvSubSalesRoute(NULL, [BranchID]);
END//

CREATE PROCEDURE spInvSalesRoute([BranchID] bigint)
BEGIN
  CALL spInvSubSalesRoute(NULL, [BranchID]);
END//

CREATE PROCEDURE spInvlUpdateSalesRoute([SalesRouteID] bigint, [BranchID] bigint)
BEGIN
  SELECT r.SalesRouteID, r.RouteName, r.RouteName AS SalesRouteName, r.ShortName, r.ParentRouteID, r.ChildCount, r.SalesManID,
         r.WarehouseID, r.Remarks, r.CreditLimit, r.SalesTarget, r.IncentivePerc, r.isActive AS IsActive
  FROM tblSalesRoute r WHERE r.SalesRouteID = [SalesRouteID];
END//

-- ---------- Salesman routes (frmSalesManRoute; the list "Salesman_Route") ----------
CREATE PROCEDURE spInvLoadSaleManRoutes([BranchID] bigint)
BEGIN
  SELECT m.SalesManRouteID, m.SalesManID, IFNULL(e.EmployeeName, '') AS SalesManName, m.SalesRouteID,
         IFNULL(r.RouteName, '') AS SalesRouteName, m.SalesDay, m.Remarks
  FROM tblSalesManRoute m LEFT JOIN tblEmployee e ON e.EmployeeID = m.SalesManID LEFT JOIN tblSalesRoute r ON r.SalesRouteID = m.SalesRouteID
  WHERE m.BranchID = [BranchID] ORDER BY SalesManName, SalesRouteName;
END//

CREATE PROCEDURE spInvLoadSalesManRoutes([BranchID] bigint)
BEGIN
  SELECT m.SalesManRouteID, IFNULL(r.RouteName, '') AS SalesRouteName
  FROM tblSalesManRoute m LEFT JOIN tblSalesRoute r ON r.SalesRouteID = m.SalesRouteID WHERE m.BranchID = [BranchID];
END//

CREATE PROCEDURE spInvLoadSalesmanName([BranchID] bigint)
BEGIN
  SELECT e.EmployeeID AS SalesManID, e.EmployeeName AS SalesManName FROM tblEmployee e WHERE e.BranchID = [BranchID] AND e.IsActive
  ORDER BY e.EmployeeName;
END//

-- A salesman goes on a route once (0 when he already does).
CREATE PROCEDURE spInvSalesmanRoute([SalesManID] bigint, [SalesRouteID] bigint, [SalesDay] varchar(50), [BranchID] bigint,
  [Remarks] varchar(500), [UserID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblSalesManRoute m WHERE m.SalesManID = [SalesManID] AND m.SalesRouteID = [SalesRouteID]) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblSalesManRoute (BranchID, SalesManID, SalesRouteID, SalesDay, Remarks, CreatedBy)
    VALUES ([BranchID], [SalesManID], [SalesRouteID], [SalesDay], [Remarks], IFNULL([UserID], 0));
    SELECT LAST_INSERT_ID();
  END IF;
END//

CREATE PROCEDURE spInvSalesmanSalesRouteEdit([SalesManRouteID] bigint, [SalesManID] bigint, [SalesRouteID] bigint,
  [SalesDay] varchar(50), [BranchID] bigint, [Remarks] varchar(500), [UserID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblSalesManRoute m WHERE m.SalesManID = [SalesManID] AND m.SalesRouteID = [SalesRouteID]
             AND m.SalesManRouteID <> [SalesManRouteID]) THEN
    SELECT 0;
  ELSE
    UPDATE tblSalesManRoute m SET m.SalesManID = [SalesManID], m.SalesRouteID = [SalesRouteID], m.SalesDay = [SalesDay],
      m.Remarks = [Remarks]
    WHERE m.SalesManRouteID = [SalesManRouteID];
    SELECT COUNT(*) FROM tblSalesManRoute m WHERE m.SalesManRouteID = [SalesManRouteID];
  END IF;
END//

CREATE PROCEDURE spInvSalesmanSalesRouteDelete([SalesManRouteID] bigint, [BranchID] bigint)
BEGIN
  DELETE m FROM tblSalesManRoute m WHERE m.SalesManRouteID = [SalesManRouteID];
END//

-- ---------- Schemes (Schems; frmSchemes; the scheme combos) ----------
CREATE PROCEDURE be_icscheme_load([pi_Companyid] bigint)
BEGIN
  SELECT s.SchemeID, s.SchemeCode AS Code, s.SchemeName, s.SchemeType, s.SchemeStatus, DATE_FORMAT(s.DateFrom, '%d/%m/%Y') AS DateFrom,
         DATE_FORMAT(s.DateTo, '%d/%m/%Y') AS DateTo, s.ItemBatchNo, s.ItemProductID, IFNULL(p.ProductName, '') AS ItemName,
         s.FreeItemProductID, IFNULL(f.ProductName, '') AS FreeItemName, s.SchemeRate, s.QtyLimit, s.FreeQty, s.DiscPerc
  FROM tblScheme s LEFT JOIN tblProducts p ON p.ProductID = s.ItemProductID LEFT JOIN tblProducts f ON f.ProductID = s.FreeItemProductID
  WHERE s.BranchID = [pi_Companyid] ORDER BY s.SchemeName;
END//

-- The quantity schemes (a quantity or free goods) and the price schemes (a rate, an amount or a discount).
CREATE PROCEDURE be_icscheme_qtyload([pi_Companyid] bigint)
BEGIN
  SELECT s.SchemeID, s.SchemeName FROM tblScheme s
  WHERE s.BranchID = [pi_Companyid] AND s.SchemeType IN ('Quantity', 'Free') ORDER BY s.SchemeName;
END//

CREATE PROCEDURE be_icscheme_priceload([pi_Companyid] bigint)
BEGIN
  SELECT s.SchemeID, s.SchemeName FROM tblScheme s
  WHERE s.BranchID = [pi_Companyid] AND s.SchemeType IN ('Rate', 'Amount', 'Discount') ORDER BY s.SchemeName;
END//

-- Schems.Save: the new scheme's ID; 0 when the branch has a scheme of the code.
CREATE PROCEDURE Be_Icscheme_Insert([pi_CompanyId] bigint, [pi_Coded] varchar(50), [pi_Name] varchar(200), [pi_PeriodFrom] datetime,
  [pi_PeriodTo] datetime, [pi_SchemeTypeName] varchar(50), [pi_ItemProductID] bigint, [pi_QtyLimit] double, [pi_Rate] double,
  [pi_FreeQty] double, [pi_FreeItemProductID] bigint, [pi_Status] varchar(20), [pi_ItemBatchNo] int, [pi_DiscPerc] double)
BEGIN
  IF EXISTS (SELECT 1 FROM tblScheme s WHERE s.BranchID = [pi_CompanyId] AND s.SchemeCode = TRIM([pi_Coded])) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblScheme (BranchID, SchemeCode, SchemeName, DateFrom, DateTo, SchemeType, ItemProductID, QtyLimit, SchemeRate, FreeQty,
      FreeItemProductID, SchemeStatus, ItemBatchNo, DiscPerc)
    VALUES ([pi_CompanyId], TRIM([pi_Coded]), TRIM([pi_Name]), [pi_PeriodFrom], [pi_PeriodTo], [pi_SchemeTypeName],
      IFNULL([pi_ItemProductID], 0), IFNULL([pi_QtyLimit], 0), IFNULL([pi_Rate], 0), IFNULL([pi_FreeQty], 0),
      IFNULL([pi_FreeItemProductID], 0), [pi_Status], IFNULL([pi_ItemBatchNo], 0), IFNULL([pi_DiscPerc], 0));
    SELECT LAST_INSERT_ID();
  END IF;
END//

CREATE PROCEDURE Be_Icscheme_Update([pip_SchemeId] bigint, [pi_Coded] varchar(50), [pi_Name] varchar(200), [pi_CompanyId] bigint,
  [pi_PeriodFrom] datetime, [pi_PeriodTo] datetime, [pi_SchemeTypeName] varchar(50), [pi_ItemProductID] bigint, [pi_QtyLimit] double,
  [pi_Rate] double, [pi_FreeQty] double, [pi_FreeItemProductID] bigint, [pi_Status] varchar(20), [pi_ItemBatchNo] int,
  [pi_DiscPerc] double)
BEGIN
  IF EXISTS (SELECT 1 FROM tblScheme s WHERE s.BranchID = [pi_CompanyId] AND s.SchemeCode = TRIM([pi_Coded])
             AND s.SchemeID <> [pip_SchemeId]) THEN
    SELECT 0;
  ELSE
    UPDATE tblScheme s SET s.SchemeCode = TRIM([pi_Coded]), s.SchemeName = TRIM([pi_Name]), s.DateFrom = [pi_PeriodFrom],
      s.DateTo = [pi_PeriodTo], s.SchemeType = [pi_SchemeTypeName], s.ItemProductID = IFNULL([pi_ItemProductID], 0),
      s.QtyLimit = IFNULL([pi_QtyLimit], 0), s.SchemeRate = IFNULL([pi_Rate], 0), s.FreeQty = IFNULL([pi_FreeQty], 0),
      s.FreeItemProductID = IFNULL([pi_FreeItemProductID], 0), s.SchemeStatus = [pi_Status], s.ItemBatchNo = IFNULL([pi_ItemBatchNo], 0),
      s.DiscPerc = IFNULL([pi_DiscPerc], 0)
    WHERE s.SchemeID = [pip_SchemeId];
    SELECT COUNT(*) FROM tblScheme s WHERE s.SchemeID = [pip_SchemeId];
  END IF;
END//

-- frmSchemes: the product of a barcode (a batch's barcode or auto barcode, or the product code).
CREATE PROCEDURE sp_GetProductsByBarcode([@BranchID] bigint, [@Barcode] varchar(100))
BEGIN
  SELECT p.ProductID, p.ProductCode, p.ProductName, b.ProductBatchID
  FROM tblProducts p JOIN tblProductBatches b ON b.ProductID = p.ProductID
  WHERE b.BranchID = [@BranchID] AND (b.Barcode = [@Barcode] OR CAST(b.AutoBarcode AS char) = [@Barcode] OR p.ProductCode = [@Barcode])
  LIMIT 1;
END//

-- ---------- Discount scheme settings (frmSchemeSettings) ----------
-- The group's products that the scheme does not hold yet (to add), then those it holds (to remove).
CREATE PROCEDURE SP_Pry_PGS_ListDataForAddandRemove([BR_ID] bigint, [PSG_ID] bigint, [INTS_SCHEMEID] bigint)
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY p.ProductName) AS SlNo, CAST(p.ProductID AS char) AS ItemCode, p.ProductCode AS Code,
         p.ProductName AS ItemName
  FROM tblProducts p
  WHERE p.BranchID = [BR_ID] AND p.ProductGroupID = [PSG_ID]
    AND NOT EXISTS (SELECT 1 FROM tblProductGroupScheme g WHERE g.BranchID = [BR_ID] AND g.ProductGroupID = [PSG_ID]
                    AND g.ProductID = CAST(CONCAT('3432', p.ProductID) AS UNSIGNED));
  SELECT ROW_NUMBER() OVER (ORDER BY p.ProductName) AS SlNo, CAST(p.ProductID AS char) AS ItemCode, p.ProductCode AS Code,
         p.ProductName AS ItemName
  FROM tblProductGroupScheme g JOIN tblProducts p ON CAST(CONCAT('3432', p.ProductID) AS UNSIGNED) = g.ProductID
  WHERE g.BranchID = [BR_ID] AND g.ProductGroupID = [PSG_ID] AND g.SchemeID = [INTS_SCHEMEID];
END//

CREATE PROCEDURE SP_Pry_PGS_Add([BR_ID] bigint, [PSG_ID] bigint, [INTS_SCHEMEID] bigint, [INTS_PRODUCTID] bigint)
BEGIN
  REPLACE INTO tblProductGroupScheme (BranchID, ProductGroupID, SchemeID, ProductID) VALUES ([BR_ID], [PSG_ID], [INTS_SCHEMEID], [INTS_PRODUCTID]);
  SELECT ROW_COUNT();
END//

CREATE PROCEDURE SP_Pry_PGS_Delete([BR_ID] bigint, [PSG_ID] bigint, [INTS_PRODUCTID] bigint)
BEGIN
  DELETE g FROM tblProductGroupScheme g WHERE g.BranchID = [BR_ID] AND g.ProductGroupID = [PSG_ID] AND g.ProductID = [INTS_PRODUCTID];
END//

-- ---------- Hold items (frmHoldItems) ----------
-- The branch's batches to pick from by barcode or name.
CREATE PROCEDURE SP_SearchBarCodeAndName([@BarCode] varchar(100), [@CompanyID] bigint)
BEGIN
  SELECT b.ProductBatchID, IFNULL(b.Barcode, CAST(b.AutoBarcode AS char)) AS ProductBatchCode, p.ProductName AS ProductBatchName,
         p.ProductName, b.SalesRate AS StdSalesPrice, b.PurchaseRate AS StdPurchasePrice
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID WHERE b.BranchID = [@CompanyID];
END//

-- How many holds the batch has already (the form refuses it then).
CREATE PROCEDURE SP_checkValidBarcode([@ProductBatchID] bigint, [@CompanyID] bigint)
BEGIN
  SELECT COUNT(*) AS Items FROM tblHoldItems WHERE BranchID = [@CompanyID] AND ProductBatchID = [@ProductBatchID];
END//

-- A hold; 0 when the batch is held already.
CREATE PROCEDURE SP_InsertHoldItems([@CompanyID] bigint, [@ProductBatchID] bigint, [@ProductGroupID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblHoldItems WHERE BranchID = [@CompanyID] AND ProductBatchID = [@ProductBatchID]) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblHoldItems (BranchID, ProductBatchID, ProductGroupID) VALUES ([@CompanyID], [@ProductBatchID], IFNULL([@ProductGroupID], 0));
    SELECT LAST_INSERT_ID();
  END IF;
END//

CREATE PROCEDURE SP_DeleteHoldItems([@CompanyID] bigint, [@HoldItemID] bigint)
BEGIN
  DELETE FROM tblHoldItems WHERE HoldItemID = [@HoldItemID];
END//

-- The held batches (of a group; all with group 0).
CREATE PROCEDURE SP_GetHoldItems([@CompanyID] bigint, [@ProductGroupID] bigint)
BEGIN
  SELECT h.HoldItemID, h.ProductBatchID, p.ProductName, IFNULL(b.Barcode, '') AS BarCode, b.SalesRate AS StdSalesPrice
  FROM tblHoldItems h JOIN tblProductBatches b ON b.ProductBatchID = h.ProductBatchID JOIN tblProducts p ON p.ProductID = b.ProductID
  WHERE h.BranchID = [@CompanyID] AND (IFNULL([@ProductGroupID], 0) = 0 OR p.ProductGroupID = [@ProductGroupID])
  ORDER BY p.ProductName;
END//

-- The batches of a group not held yet (the form holds them all).
CREATE PROCEDURE SP_GetNameAndBarcodeByGroupID([@ProductGroupID] bigint, [@CompanyID] bigint)
BEGIN
  SELECT b.ProductBatchID, p.ProductName AS ProductBatchName, IFNULL(b.Barcode, '') AS BarCode, b.SalesRate AS StdSalesPrice
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID
  WHERE b.BranchID = [@CompanyID] AND p.ProductGroupID = [@ProductGroupID]
    AND NOT EXISTS (SELECT 1 FROM tblHoldItems h WHERE h.ProductBatchID = b.ProductBatchID);
END//

-- ---------- Substitute items (frmSubstituteItems) ----------
-- The branch's batches to choose a master from, with how many substitutes each has.
CREATE PROCEDURE USP_Inventory_SubstituteProducts_SearchMasterProducts([@BranchID] bigint)
BEGIN
  SELECT p.ProductID AS ID, p.ProductCode AS Code, p.ProductName AS Name,
         (SELECT COUNT(*) FROM tblSubstituteProducts s WHERE s.MasterBatchID = b.ProductBatchID) AS SubstituteID,
         p.ProductID AS ID1, b.ProductBatchID AS BatchID
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID WHERE b.BranchID = [@BranchID] ORDER BY p.ProductName;
END//

CREATE PROCEDURE USP_Inventory_SubstituteProducts_SelectMasterProducts([@BranchID] bigint, [@MasterProductBatchID] bigint)
BEGIN
  SELECT s.SubstituteID AS Substitutes, p.ProductName AS Name, IFNULL(b.Barcode, '') AS Barcode, s.SubBatchID AS BatchID
  FROM tblSubstituteProducts s JOIN tblProductBatches b ON b.ProductBatchID = s.SubBatchID JOIN tblProducts p ON p.ProductID = b.ProductID
  WHERE s.MasterBatchID = [@MasterProductBatchID] ORDER BY s.SubstituteID;
END//

-- A substitute; 0 when it is the master itself or one already.
CREATE PROCEDURE USP_Inventory_SubstituteProducts_SaveSubstituteProduct([@BranchID] bigint, [@MasterBatchID] bigint, [@SubBatchID] bigint)
BEGIN
  IF [@MasterBatchID] = [@SubBatchID]
     OR EXISTS (SELECT 1 FROM tblSubstituteProducts WHERE MasterBatchID = [@MasterBatchID] AND SubBatchID = [@SubBatchID]) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblSubstituteProducts (BranchID, MasterBatchID, SubBatchID) VALUES ([@BranchID], [@MasterBatchID], [@SubBatchID]);
    SELECT LAST_INSERT_ID();
  END IF;
END//

CREATE PROCEDURE USP_Inventory_SubstituteProducts_DeleteSubstituteProduct([@BranchID] bigint, [@SubstituteID] bigint)
BEGIN
  DELETE FROM tblSubstituteProducts WHERE SubstituteID = [@SubstituteID];
END//

-- The batch of a barcode: its auto barcode (Barcode1), its own barcode (Barcode2) and its other units' barcodes (3-10), as numbers.
CREATE PROCEDURE USP_Products_GetProductDetails_BarCodeAndXpression([@BarCode] varchar(100), [@BranchID] bigint)
BEGIN
  SELECT b.ProductBatchID AS BatchID, p.ProductName AS Name, p.ProductCode AS Code, b.AutoBarcode AS Barcode1,
         IF(b.Barcode REGEXP '^[0-9]+$', CAST(b.Barcode AS decimal(20,0)), 0) AS Barcode2,
         IFNULL((SELECT MAX(IF(u.Barcode REGEXP '^[0-9]+$', CAST(u.Barcode AS decimal(20,0)), 0)) FROM tblProductUnits u
                 WHERE u.ProductBatchID = b.ProductBatchID), 0) AS Barcode3,
         0 AS Barcode4, 0 AS Barcode5, 0 AS Barcode6, 0 AS Barcode7, 0 AS Barcode8, 0 AS Barcode9, 0 AS Barcode10
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID
  WHERE b.BranchID = [@BranchID] AND (CAST(b.AutoBarcode AS char) = [@BarCode] OR b.Barcode = [@BarCode]
    OR EXISTS (SELECT 1 FROM tblProductUnits u WHERE u.ProductBatchID = b.ProductBatchID AND u.Barcode = [@BarCode]));
END//

-- ---------- The purchasers' product groups (frmPurchaserAndProductGroups) ----------
CREATE PROCEDURE Sp_UnAssignedPurchaserProductGroups([@BranchID] bigint, [@EmpID] bigint)
BEGIN
  SELECT g.ProductGroupID, g.GroupName FROM tblProductGroup g
  WHERE (g.BranchID IN (0, [@BranchID])) AND NOT EXISTS (SELECT 1 FROM tblPurchaserProductGroup a
        WHERE a.BranchID = [@BranchID] AND a.EmpID = [@EmpID] AND a.ProductGroupID = g.ProductGroupID)
  ORDER BY g.GroupName;
END//

CREATE PROCEDURE Sp_AssignedPurchaserProductGroups([@BranchID] bigint, [@EmpID] bigint)
BEGIN
  SELECT a.ProductGroupID AS AssignedProductGroupID, g.GroupName FROM tblPurchaserProductGroup a
    JOIN tblProductGroup g ON g.ProductGroupID = a.ProductGroupID
  WHERE a.BranchID = [@BranchID] AND a.EmpID = [@EmpID] ORDER BY g.GroupName;
END//

CREATE PROCEDURE Sp_tblPurchaserProductGroup([@BranchID] bigint, [@EmpID] bigint, [@ProductGroupID] bigint)
BEGIN
  INSERT IGNORE INTO tblPurchaserProductGroup (BranchID, EmpID, ProductGroupID) VALUES ([@BranchID], [@EmpID], [@ProductGroupID]);
  SELECT ROW_COUNT();
END//

CREATE PROCEDURE Sp_DeletePurchaserProductGroup([@BranchID] bigint, [@EmpID] bigint, [@ProductGroupID] bigint)
BEGIN
  DELETE FROM tblPurchaserProductGroup WHERE BranchID = [@BranchID] AND EmpID = [@EmpID] AND ProductGroupID = [@ProductGroupID];
END//

-- ---------- Warehouse stock alert (frmWarehouseStockAlert) ----------
-- The branch's batches (of the category; all with 0) whose stock is down to their product's minimum stock or reorder
-- level, with the quantity to order (up to the maximum stock, else the reorder quantity); Select (a bit, the grid's check
-- box) marks those chosen.
CREATE PROCEDURE PaInventoryMasterGet([@BranchID] bigint, [@CategoryID] bigint, [@ReorderLevel] int)
BEGIN
  SELECT o.Selected AS `Select`, x.ProductBatchID AS ItemID, x.ProductCode AS Code, x.ProductName AS Item,
         x.PurchaseRate AS `Cost Price`, '' AS State, x.Stock AS `Available Qty`, x.StockMin AS `Min Stock`, x.StockMax AS `Max Stock`,
         x.ReOrderLevel AS `Reorder Level`, x.StockMax AS `Preferred Qty`, 0 AS `GRN Qty`, 0 AS `Updated Qty`,
         IFNULL(o.Qty, IF(x.StockMax > x.Stock, x.StockMax - x.Stock, x.ReOrderQty)) AS `Order Qty`
  FROM (SELECT b.ProductBatchID, p.ProductCode, p.ProductName, b.PurchaseRate, p.StockMin, p.StockMax, p.ReOrderLevel, p.ReOrderQty,
               b.OpeningStock + IFNULL((SELECT SUM(t.Quantity) FROM tblStock t WHERE t.ProductBatchID = b.ProductBatchID), 0) AS Stock
        FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID
        WHERE b.BranchID = [@BranchID] AND b.IsActive AND (IFNULL([@CategoryID], 0) = 0 OR p.ProductCategoryID = [@CategoryID])) x
    LEFT JOIN tblInventoryOrderList o ON o.BranchID = [@BranchID] AND o.CategoryID = IFNULL([@CategoryID], 0) AND o.ProductBatchID = x.ProductBatchID
  WHERE (x.StockMin > 0 AND x.Stock <= x.StockMin) OR (x.ReOrderLevel > 0 AND x.Stock <= x.ReOrderLevel)
  ORDER BY x.ProductName;
END//

-- Without a batch: the category's chosen batches are cleared; with one: the batch is chosen with its quantity.
CREATE PROCEDURE PaInventoryMasterSave([@BranchID] bigint, [@CategoryID] bigint, [@PBatchID] bigint, [@Qty] double)
BEGIN
  IF [@PBatchID] IS NULL THEN
    DELETE FROM tblInventoryOrderList WHERE BranchID = [@BranchID] AND CategoryID = IFNULL([@CategoryID], 0);
  ELSE
    INSERT INTO tblInventoryOrderList (BranchID, CategoryID, ProductBatchID, Qty)
    VALUES ([@BranchID], IFNULL([@CategoryID], 0), [@PBatchID], IFNULL([@Qty], 0));
    SELECT LAST_INSERT_ID();
  END IF;
END//

-- ---------- A batch's other barcodes (frmProductBarcodes: Products.SaveBarcodes, DeleteBarcodes, LoadProductsBarcode) ----------
CREATE PROCEDURE ERP_LOADPRODUCTS([PRODUCTBATCHID] bigint, [BRANCHID] bigint)
BEGIN
  SELECT x.Barcode AS BarCode, x.UnitID AS SubUnitID, IFNULL(u.UnitName, '') AS SubUnitCode
  FROM tblProductBarcodes x LEFT JOIN tblUnit u ON u.UnitID = x.UnitID
  WHERE x.ProductBatchID = [PRODUCTBATCHID] ORDER BY x.ProductBarcodeID;
END//

CREATE PROCEDURE ProductBarcode([@ProductBatchID] bigint, [@BranchID] bigint)
BEGIN
  DELETE FROM tblProductBarcodes WHERE ProductBatchID = [@ProductBatchID];
  SELECT ROW_COUNT();
END//

-- A barcode of the batch ("NA", which the window saves for none, keeps nothing).
CREATE PROCEDURE ProductBarcodeAdd([@ProductBatchID] bigint, [@BranchID] bigint, [@Barcode] varchar(100), [@UnitID] varchar(20))
BEGIN
  IF IFNULL([@Barcode], 'NA') <> 'NA' THEN
    INSERT INTO tblProductBarcodes (BranchID, ProductBatchID, Barcode, UnitID)
    VALUES ([@BranchID], [@ProductBatchID], [@Barcode], IFNULL(NULLIF([@UnitID], ''), 0));
    SELECT LAST_INSERT_ID();
  ELSE
    SELECT 0;
  END IF;
END//

-- The other batches that carry the barcode (their own, a unit's or another barcode of theirs): the window refuses it then.
CREATE PROCEDURE IsDuplicateBarcodeExistForMultiBarcode([@BranchID] bigint, [@ProductBatchID] bigint, [@BarCode] varchar(100))
BEGIN
  SELECT [@BarCode] AS BarCode, p.ProductName, IFNULL(b.Barcode, CAST(b.AutoBarcode AS char)) AS ResultBarcode
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID
  WHERE b.BranchID = [@BranchID] AND b.ProductBatchID <> IFNULL([@ProductBatchID], 0)
    AND (b.Barcode = [@BarCode] OR CAST(b.AutoBarcode AS char) = [@BarCode]
      OR EXISTS (SELECT 1 FROM tblProductUnits u WHERE u.ProductBatchID = b.ProductBatchID AND u.Barcode = [@BarCode])
      OR EXISTS (SELECT 1 FROM tblProductBarcodes x WHERE x.ProductBatchID = b.ProductBatchID AND x.Barcode = [@BarCode]));
END//

-- ---------- Price settings (frmProductPriceSettings) ----------
-- Each batch of the branch (of the product group @PriceCatID and the brand, -1 for any) in each price category, with the
-- price it has there (else the batch's own), and in the standard category 0 ("ALL") with the batch's own prices.
CREATE PROCEDURE Inventory_GetProductPriceSettingsBrandWiseGrp([@BranchID] bigint, [@PriceCatID] bigint, [@BrandID] bigint)
BEGIN
  SELECT p.ProductCode, p.ProductName, p.ProductName AS Product, c.PriceCategory, IFNULL(g.GroupName, '') AS GroupName,
         IFNULL(u.UnitName, '') AS Unit, IFNULL(m.SalesPrice, b.SalesRate) AS SalesPrice, IFNULL(m.DiscountPerc, 0) AS SalesDiscPerc,
         IFNULL(m.PurchasePrice, b.PurchaseRate) AS PurchasePrice, b.ProductBatchID AS BatchID, c.PriceCategoryID,
         IFNULL(p.UnitID, 0) AS UnitID
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID
    JOIN (SELECT PriceCategoryID, PriceCategory FROM tblPriceCategory WHERE BranchID = [@BranchID]
          UNION ALL SELECT 0, 'STANDARD') c
    LEFT JOIN tblProductMultiPrice m ON m.ProductBatchID = b.ProductBatchID AND m.PriceCategoryID = c.PriceCategoryID
      AND m.UnitID = IFNULL(p.UnitID, 0)
    LEFT JOIN tblProductGroup g ON g.ProductGroupID = p.ProductGroupID LEFT JOIN tblUnit u ON u.UnitID = p.UnitID
  WHERE b.BranchID = [@BranchID] AND (IFNULL([@PriceCatID], -1) < 0 OR p.ProductGroupID = [@PriceCatID])
    AND (IFNULL([@BrandID], -1) < 0 OR b.BrandID = [@BrandID])
  ORDER BY p.ProductName, c.PriceCategoryID;
END//

-- ---------- Listed product prices (frmListedProductPrices) ----------
-- The batch of a code typed (its barcode, auto barcode or the product code), as the window reads it.
CREATE PROCEDURE SP_frmProductBatchDescription_GetProductsByProductCode([@ProductCode] varchar(100), [@BranchID] bigint)
BEGIN
  SELECT b.ProductBatchID, p.ProductName AS ItemName, p.ProductID, IFNULL(p.UnitID, 0) AS UnitID, IFNULL(b.Barcode, '') AS EAN,
         p.ProductCode
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID
  WHERE b.BranchID = [@BranchID] AND (b.Barcode = [@ProductCode] OR CAST(b.AutoBarcode AS char) = [@ProductCode] OR p.ProductCode = [@ProductCode])
  ORDER BY b.ProductBatchID LIMIT 1;
END//

-- The batch of the product chosen in the product list (ProductCombo, whose values are product IDs: the window passes one
-- as @ProductBatchID).
CREATE PROCEDURE SP_frmProductBatchDescription_GetProductsByProductBacthID([@ProductBatchID] bigint, [@BranchID] bigint)
BEGIN
  SELECT b.ProductBatchID, p.ProductName AS ItemName, p.ProductID, IFNULL(p.UnitID, 0) AS UnitID, IFNULL(b.Barcode, '') AS EAN,
         p.ProductCode
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID
  WHERE b.BranchID = [@BranchID] AND p.ProductID = [@ProductBatchID] ORDER BY b.ProductBatchID LIMIT 1;
END//

CREATE PROCEDURE SP_frmListedProductPrices_GetListedProductPricesByLedgerID([@BranchID] bigint, [@LedgerID] bigint)
BEGIN
  SELECT IFNULL(l.LedgerName, '') AS Party, p.ProductName, p.ProductCode, IFNULL(u.UnitName, '') AS Unit, x.Price, x.ProductBatchID,
         x.UnitID AS UnitIDs, p.ProductID AS ProductIDs, x.LedgerID, x.VoucherType, x.ListedPriceID
  FROM tblListedProductPrices x JOIN tblProductBatches b ON b.ProductBatchID = x.ProductBatchID JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblAccLedger l ON l.LedgerID = x.LedgerID LEFT JOIN tblUnit u ON u.UnitID = x.UnitID
  WHERE x.BranchID = [@BranchID] AND x.LedgerID = [@LedgerID] ORDER BY p.ProductName;
END//

-- The party's price of the batch in the unit for the voucher kind (a new one, or the one it had replaced); its ID.
CREATE PROCEDURE SP_frmListedProduct_InsertListedProductPrices([@BranchID] bigint, [@SPProductBatchID] bigint, [@VoucherType] varchar(50),
  [@LedgerID] bigint, [@UnitIDs] bigint, [@Price] double)
BEGIN
  DECLARE vID bigint;
  SELECT ListedPriceID INTO vID FROM tblListedProductPrices WHERE BranchID = [@BranchID] AND LedgerID = [@LedgerID]
    AND ProductBatchID = [@SPProductBatchID] AND UnitID = IFNULL([@UnitIDs], 0) AND VoucherType = [@VoucherType] LIMIT 1;
  IF vID IS NULL THEN
    INSERT INTO tblListedProductPrices (BranchID, LedgerID, ProductBatchID, UnitID, VoucherType, Price)
    VALUES ([@BranchID], [@LedgerID], [@SPProductBatchID], IFNULL([@UnitIDs], 0), [@VoucherType], IFNULL([@Price], 0));
    SET vID = LAST_INSERT_ID();
  ELSE
    UPDATE tblListedProductPrices SET Price = IFNULL([@Price], 0) WHERE ListedPriceID = vID;
  END IF;
  SELECT vID;
END//

-- ---------- Special prices of price schemes (frmSpecialPriceScheme) ----------
-- The batches a barcode or code can pick, as the window filters them (the barcode as a number when it is one). The
-- alternate sets 1 and 2 are the batch's first two other units (tblProductUnits): their barcode, unit, price and how many
-- base units they hold, with the base unit's purchase price (the window multiplies the two into the pack's price).
CREATE PROCEDURE spGetProductBatchDetailsByBarcode([@Barcode] varchar(100), [@BranchID] bigint)
BEGIN
  SELECT b.ProductBatchID, p.ProductName AS Productname, IF(b.Barcode REGEXP '^[0-9]+$', CAST(b.Barcode AS decimal(20,0)), b.AutoBarcode) AS Barcode,
         IF(a1.Barcode REGEXP '^[0-9]+$', CAST(a1.Barcode AS decimal(20,0)), 0) AS AlternateBarcode1,
         IF(a2.Barcode REGEXP '^[0-9]+$', CAST(a2.Barcode AS decimal(20,0)), 0) AS AlternateBarcode2,
         IF(p.ProductCode REGEXP '^[0-9]+$', CAST(p.ProductCode AS decimal(20,0)), 0) AS Code,
         IFNULL(p.UnitID, 0) AS PurchaseUnitID, IFNULL(u.UnitName, '') AS PurchaseUnitName, b.SalesRate AS SalesPrice,
         b.PurchaseRate AS PurchasePrice, IFNULL(a1.UnitID, 0) AS AlternatePurchaseUnitID1, IFNULL(u1.UnitName, '') AS AlternatePurchaseUnitName1,
         IFNULL(a1.SPrice, 0) AS AlternateSalesPrice1, b.PurchaseRate AS AlternatePurchasePrice1, IFNULL(a1.MultiFactor, 0) AS AlternateQuantity1,
         IFNULL(a2.UnitID, 0) AS AlternatePurchaseUnitID2, IFNULL(u2.UnitName, '') AS AlternatePurchaseUnitName2,
         IFNULL(a2.SPrice, 0) AS AlternateSalesPrice2, b.PurchaseRate AS AlternatePurchasePrice2, IFNULL(a2.MultiFactor, 0) AS AlternateQuantity2
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID LEFT JOIN tblUnit u ON u.UnitID = p.UnitID
    LEFT JOIN tblProductUnits a1 ON a1.ProductUnitID = (SELECT ProductUnitID FROM tblProductUnits WHERE ProductBatchID = b.ProductBatchID
      AND UnitID <> IFNULL(p.UnitID, 0) ORDER BY ProductUnitID LIMIT 1) LEFT JOIN tblUnit u1 ON u1.UnitID = a1.UnitID
    LEFT JOIN tblProductUnits a2 ON a2.ProductUnitID = (SELECT ProductUnitID FROM tblProductUnits WHERE ProductBatchID = b.ProductBatchID
      AND UnitID <> IFNULL(p.UnitID, 0) ORDER BY ProductUnitID LIMIT 1, 1) LEFT JOIN tblUnit u2 ON u2.UnitID = a2.UnitID
  WHERE b.BranchID = [@BranchID] AND (b.Barcode = [@Barcode] OR CAST(b.AutoBarcode AS char) = [@Barcode] OR p.ProductCode = [@Barcode]
    OR a1.Barcode = [@Barcode] OR a2.Barcode = [@Barcode]);
END//

-- The free item of a quantity scheme, by its barcode (the window sends "spGetProductDetailByBarcode <number>" as raw text).
CREATE PROCEDURE spGetProductDetailByBarcode([@Barcode] bigint)
BEGIN
  SELECT b.ProductBatchID, p.ProductName AS Productname, b.ProductID
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID
  WHERE b.Barcode = CAST([@Barcode] AS char) OR b.AutoBarcode = [@Barcode]
  ORDER BY b.ProductBatchID;
END//

-- The batches of a group (the window gives them all the group's price).
CREATE PROCEDURE spGetAllProductBatchByProductGroupID([@ProductGroupID] bigint, [@BranchID] bigint)
BEGIN
  SELECT b.ProductBatchID, p.ProductName, IFNULL(b.Barcode, '') AS Barcode, IFNULL(p.UnitID, 0) AS PurchaseUnitID
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID
  WHERE b.BranchID = [@BranchID] AND p.ProductGroupID = [@ProductGroupID];
END//

-- RowID 0 when the batch has no special price in the scheme for the unit yet (the window refuses a second one).
CREATE PROCEDURE spCheckSchemeAndSpecialPriceMatchingOrNot([@SchemeID] bigint, [@ProductBatchID] bigint, [@BranchID] bigint, [@UnitID] bigint)
BEGIN
  SELECT IFNULL(MAX(SpecialPriceID), 0) AS RowID FROM tblSpecialPrice
  WHERE SchemeID = [@SchemeID] AND ProductBatchID = [@ProductBatchID] AND UnitID = IFNULL([@UnitID], 0);
END//

CREATE PROCEDURE spAddSpecialPrice([@BranchID] bigint, [@SchemeID] bigint, [@ProductBatchID] bigint, [@Price] double, [@ProductGroupID] bigint,
  [@UnitID] bigint)
BEGIN
  INSERT INTO tblSpecialPrice (BranchID, SchemeID, ProductBatchID, ProductGroupID, UnitID, Price)
  VALUES ([@BranchID], [@SchemeID], [@ProductBatchID], IFNULL([@ProductGroupID], 0), IFNULL([@UnitID], 0), IFNULL([@Price], 0));
  SELECT LAST_INSERT_ID();
END//

CREATE PROCEDURE spGetSpecialPriceBySchemeID([@BranchID] bigint, [@Schemeid] bigint, [@ProductGroupID] bigint)
BEGIN
  SELECT x.SpecialPriceID, p.ProductName, IFNULL(b.Barcode, '') AS Barcode, IFNULL(u.UnitName, '') AS UnitName, x.Price AS SpecialPrice,
         b.SalesRate AS SalesPrice
  FROM tblSpecialPrice x JOIN tblProductBatches b ON b.ProductBatchID = x.ProductBatchID JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblUnit u ON u.UnitID = x.UnitID
  WHERE x.BranchID = [@BranchID] AND x.SchemeID = [@Schemeid] AND (IFNULL([@ProductGroupID], 0) = 0 OR x.ProductGroupID = [@ProductGroupID])
  ORDER BY x.SpecialPriceID;
END//

CREATE PROCEDURE spDeleteSpecialPrice([@BranchID] bigint, [@SpecialpriceID] bigint)
BEGIN
  DELETE FROM tblSpecialPrice WHERE SpecialPriceID = [@SpecialpriceID];
END//

-- ---------- Buy and get free (frmSpecialPriceScheme, its quantity schemes) ----------
-- The scheme's quantity and free quantity, which the window fills in (whole numbers: it saves them as such).
CREATE PROCEDURE spGetQtyDiscountBySchemeID([@BranchID] bigint, [@Schemeid] bigint)
BEGIN
  SELECT CAST(QtyLimit AS SIGNED) AS Quantity, CAST(FreeQty AS SIGNED) AS FreeQty FROM tblScheme WHERE SchemeID = [@Schemeid];
END//

-- RowID above 0 when the batch has free goods in the scheme already (the window refuses a second).
CREATE PROCEDURE spCheckSchemeAndItemMatchingOrNot([@SchemeID] bigint, [@BranchID] bigint, [@QtyProductBatchID] bigint)
BEGIN
  SELECT IFNULL(MAX(QtyDiscountID), 0) AS RowID FROM tblQtyDiscount WHERE SchemeID = [@SchemeID] AND QtyProductBatchID = [@QtyProductBatchID];
END//

CREATE PROCEDURE spAddBuyOneGetFree([@BranchID] bigint, [@SchemeID] bigint, [@QtyProductBatchId] bigint, [@Quantity] double, [@FreeQty] double,
  [@FreeProducBatchId] bigint, [@Remarks] varchar(500), [@UnitID] bigint)
BEGIN
  INSERT INTO tblQtyDiscount (BranchID, SchemeID, QtyProductBatchID, Quantity, FreeQty, FreeProductBatchID, UnitID, Remarks)
  VALUES ([@BranchID], [@SchemeID], [@QtyProductBatchId], IFNULL([@Quantity], 0), IFNULL([@FreeQty], 0),
    IFNULL([@FreeProducBatchId], [@QtyProductBatchId]), IFNULL([@UnitID], 0), [@Remarks]);
  SELECT LAST_INSERT_ID();
END//

CREATE PROCEDURE spGetBuyOneGetFreeBySchemeID([@BranchID] bigint, [@Schemeid] bigint)
BEGIN
  SELECT q.QtyDiscountID, p.ProductName, IFNULL(b.Barcode, '') AS Barcode, IFNULL(u.UnitName, '') AS UnitName, q.Quantity,
         IFNULL(fp.ProductName, '') AS FreeProductName, q.FreeQty, b.SalesRate AS SalesPrice
  FROM tblQtyDiscount q JOIN tblProductBatches b ON b.ProductBatchID = q.QtyProductBatchID JOIN tblProducts p ON p.ProductID = b.ProductID
    LEFT JOIN tblProductBatches fb ON fb.ProductBatchID = q.FreeProductBatchID LEFT JOIN tblProducts fp ON fp.ProductID = fb.ProductID
    LEFT JOIN tblUnit u ON u.UnitID = q.UnitID
  WHERE q.BranchID = [@BranchID] AND q.SchemeID = [@Schemeid] ORDER BY q.QtyDiscountID;
END//

CREATE PROCEDURE spDeleteQtyDiscount([@BranchID] bigint, [@QtyDiscountID] bigint)
BEGIN
  DELETE FROM tblQtyDiscount WHERE QtyDiscountID = [@QtyDiscountID];
END//

-- ---------- Warehouses and employees (frmWarehousesAndEmployees) ----------
-- An employee's warehouse; 0 when the employee has it already.
CREATE PROCEDURE XtraSpEmployeesWarehouses([_BRANCHID] bigint, [_ID] bigint, [_WAREHOUSEID] bigint, [_EMPLOYEEID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblEmployeeWarehouses WHERE BranchID = [_BRANCHID] AND WarehouseID = [_WAREHOUSEID] AND EmployeeID = [_EMPLOYEEID]) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblEmployeeWarehouses (BranchID, WarehouseID, EmployeeID) VALUES ([_BRANCHID], [_WAREHOUSEID], [_EMPLOYEEID]);
    SELECT LAST_INSERT_ID();
  END IF;
END//

CREATE PROCEDURE XtraSpEmployeesWarehousesDelete([_ID] bigint)
BEGIN
  DELETE FROM tblEmployeeWarehouses WHERE ID = [_ID];
END//

CREATE PROCEDURE XtraSpWarehousesEmployeesList([_BRANCHID] bigint)
BEGIN
  SELECT x.ID, IFNULL(e.EmployeeName, '') AS Employee, IFNULL(w.WarehouseName, '') AS Warehouse
  FROM tblEmployeeWarehouses x LEFT JOIN tblEmployee e ON e.EmployeeID = x.EmployeeID LEFT JOIN tblWarehouse w ON w.WarehouseID = x.WarehouseID
  WHERE x.BranchID = [_BRANCHID] ORDER BY x.ID;
END//

DELIMITER ;
