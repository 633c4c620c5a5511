-- The restaurant (GarteFen: the KOT window frmTouchSales, its order look-up and other menu) and its masters in the
-- back office (Inventory > Masters > Restaurant: kitchens, sitting tables, product descriptions), in MariaDB's SQL.
SET sql_mode = 'MSSQL';

-- The kitchens a branch prints its orders in (IxdeNex.Masters.Kitchens).
CREATE TABLE IF NOT EXISTS tblKitchens (
  KitchenID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  KitchenName varchar(100) NOT NULL,
  PrinterName varchar(200) NULL
);

-- The sitting tables of a branch (IxdeNex.Masters.SittingTables) and the locations they stand in.
CREATE TABLE IF NOT EXISTS tblSittingTables (
  TableID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  TableNo varchar(50) NOT NULL,
  PriceCategoryID bigint NOT NULL DEFAULT 0,
  NoofSeats int NOT NULL DEFAULT 0,
  Location varchar(100) NULL
);
CREATE TABLE IF NOT EXISTS tblTableLocations (
  BranchID bigint NOT NULL,
  Location varchar(100) NOT NULL
);

-- The kitchen a product group's orders go to.
ALTER TABLE tblProductGroup ADD COLUMN IF NOT EXISTS KitchenID int NOT NULL DEFAULT 0;

DELIMITER //

-- ---------- Kitchens (frmMasterViewAdvanced "Kitchen", frmKitchens, ZenleTo.KitchenCombo) ----------

-- Kitchens.Save: a new kitchen (KitchenId 0) or an edited one; its id, or 0 when another kitchen of the branch
-- has the name (frmKitchens: "Existing name").
CREATE PROCEDURE USP_STK_Add_Name2KitchenMasters([@KitchenId] int, [@KitchenName] varchar(100), [@BranchID] bigint,
  [@PrinterName] varchar(200))
BEGIN
  IF EXISTS (SELECT 1 FROM tblKitchens WHERE BranchID = [@BranchID] AND KitchenName = [@KitchenName]
             AND KitchenID <> IFNULL([@KitchenId], 0)) THEN
    SELECT 0;
  ELSEIF IFNULL([@KitchenId], 0) = 0 THEN
    INSERT INTO tblKitchens (BranchID, KitchenName, PrinterName) VALUES ([@BranchID], [@KitchenName], [@PrinterName]);
    SELECT LAST_INSERT_ID();
  ELSE
    UPDATE tblKitchens SET KitchenName = [@KitchenName], PrinterName = [@PrinterName]
    WHERE KitchenID = [@KitchenId] AND BranchID = [@BranchID];
    SELECT [@KitchenId];
  END IF;
END//

-- Kitchens.Delete: 1, or 0 when a product group still sends its orders to the kitchen.
CREATE PROCEDURE USP_STK_Delete_Name2KitchenMasters([@KitchenId] int, [@BranchID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblProductGroup WHERE KitchenID = [@KitchenId]) THEN
    SELECT 0;
  ELSE
    DELETE FROM tblKitchens WHERE KitchenID = [@KitchenId] AND BranchID = [@BranchID];
    SELECT 1;
  END IF;
END//

-- Kitchens.LoadKitchensToGrid / SelectKitchens: the master view's rows.
CREATE PROCEDURE USP_STK_Select_Name2KitchenMasters([@BranchID] bigint)
BEGIN
  SELECT KitchenID, KitchenName, PrinterName FROM tblKitchens WHERE BranchID = [@BranchID] ORDER BY KitchenName;
END//

-- Kitchens.LoadKitchensToDropdown / LoadKitchensByID (KitchenId given): the kitchens for a drop-down.
CREATE PROCEDURE USP_STK_Select_KitchenMaster([@BranchID] bigint, [@KitchenId] int)
BEGIN
  SELECT KitchenID AS KitchenId, KitchenName, PrinterName FROM tblKitchens
  WHERE BranchID = [@BranchID] AND (IFNULL([@KitchenId], 0) = 0 OR KitchenID = [@KitchenId]) ORDER BY KitchenName;
END//

-- ---------- Sitting tables (frmMasterViewAdvanced "Tables", frmSittingTables, ZenleTo.TableLocationCombo) ----------

-- SittingTables.Save: a new table (TableID 0) or an edited one; its id, or 0 when another table of the branch has
-- the number (frmSittingTables rolls the range back).
CREATE PROCEDURE procSaveSittingTable([@TableID] int, [@TableNo] varchar(50), [@BranchID] bigint, [@PriceCategoryID] bigint,
  [@NoofSeats] int, [@Location] varchar(100))
BEGIN
  IF EXISTS (SELECT 1 FROM tblSittingTables WHERE BranchID = [@BranchID] AND TableNo = [@TableNo] AND TableID <> IFNULL([@TableID], 0)) THEN
    SELECT 0;
  ELSEIF IFNULL([@TableID], 0) = 0 THEN
    INSERT INTO tblSittingTables (BranchID, TableNo, PriceCategoryID, NoofSeats, Location)
    VALUES ([@BranchID], [@TableNo], IFNULL([@PriceCategoryID], 0), IFNULL([@NoofSeats], 0), [@Location]);
    SELECT LAST_INSERT_ID();
  ELSE
    UPDATE tblSittingTables SET TableNo = [@TableNo], PriceCategoryID = IFNULL([@PriceCategoryID], 0), NoofSeats = IFNULL([@NoofSeats], 0),
      Location = [@Location]
    WHERE TableID = [@TableID] AND BranchID = [@BranchID];
    SELECT [@TableID];
  END IF;
END//

-- SittingTables.Delete: 1, or 0 while an order at the table is not billed yet.
CREATE PROCEDURE procDeleteSittingTable([@TableID] int, [@BranchID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblInvTransactionMaster WHERE BranchID = [@BranchID] AND TableID = [@TableID] AND IsActive
             AND NOT IsInvoiced AND NOT IsKOTInvoiced) THEN
    SELECT 0;
  ELSE
    DELETE FROM tblSittingTables WHERE TableID = [@TableID] AND BranchID = [@BranchID];
    SELECT 1;
  END IF;
END//

-- SittingTables.LoadTablesToGrid: the master view's rows.
CREATE PROCEDURE procLoadTablesToGrid([@BranchID] bigint)
BEGIN
  SELECT t.TableID, t.TableNo, t.NoofSeats, t.Location, t.PriceCategoryID, p.PriceCategory
  FROM tblSittingTables t LEFT JOIN tblPriceCategory p ON p.PriceCategoryID = t.PriceCategoryID
  WHERE t.BranchID = [@BranchID] ORDER BY t.Location, LENGTH(t.TableNo), t.TableNo;
END//

-- SittingTables.SelectDistinctLocation (the editor's location list) and LoadLocationToCombo.
CREATE PROCEDURE procSelectDistinctLocation([@BranchID] bigint)
BEGIN
  SELECT DISTINCT Location FROM tblTableLocations WHERE BranchID = [@BranchID] ORDER BY Location;
END//

CREATE PROCEDURE procLoadLocationToCombo([@BranchID] bigint)
BEGIN
  SELECT DISTINCT Location FROM tblTableLocations WHERE BranchID = [@BranchID] ORDER BY Location;
END//

-- SittingTables.DeleteLocations then SaveLocation a row: the editor's location list replaces the branch's.
CREATE PROCEDURE procDeleteLocations([@BranchID] bigint)
BEGIN
  DELETE FROM tblTableLocations WHERE BranchID = [@BranchID];
END//

CREATE PROCEDURE procSaveLocation([@BranchID] bigint, [@Location] varchar(100))
BEGIN
  IF TRIM(IFNULL([@Location], '')) <> '' THEN
    INSERT INTO tblTableLocations (BranchID, Location) VALUES ([@BranchID], TRIM([@Location]));
  END IF;
END//

-- ---------- Product descriptions (frmProductDescription): the kitchen notes of a product group ----------

CREATE PROCEDURE Inv_ProductDescriptionSelectByIDComboProductGroup([@GroupID] bigint)
BEGIN
  SELECT DescriptionID, Symbol AS DescriptionHead, Description, ROW_NUMBER() OVER (ORDER BY DescriptionID) AS SI
  FROM tblProductDescription WHERE ProductGroupID = [@GroupID] ORDER BY DescriptionID;
END//

CREATE PROCEDURE Inv_ProductDescriptionWithGroupIdDelete([@GroupID] bigint, [@Branchid] bigint)
BEGIN
  DELETE FROM tblProductDescription WHERE ProductGroupID = [@GroupID] AND BranchID = [@Branchid];
END//

CREATE PROCEDURE Inv_ProductDescriptionInsert([@BranchID] bigint, [@GroupID] bigint, [@DescriptionHead] varchar(50),
  [@Description] varchar(200))
BEGIN
  INSERT INTO tblProductDescription (BranchID, ProductGroupID, Symbol, Description)
  VALUES ([@BranchID], [@GroupID], [@DescriptionHead], IFNULL([@Description], ''));
  SELECT LAST_INSERT_ID();
END//

DELIMITER ;
