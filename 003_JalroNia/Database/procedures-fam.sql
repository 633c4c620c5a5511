-- Fixed assets: asset types, asset departments, the asset register, depreciation processing and its report,
-- in MariaDB's SQL (as procedures.sql).
SET sql_mode = 'MSSQL';

CREATE TABLE IF NOT EXISTS tblFAMAssetTypes (
  AssetTypesID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  AssetTypesCode varchar(50) NOT NULL,
  AssetTypesName varchar(200) NOT NULL,
  UNIQUE (BranchID, AssetTypesCode)
);

CREATE TABLE IF NOT EXISTS tblFAMAssetDepartment (
  AssetDepartmentID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  AssetDepartmentCode varchar(50) NOT NULL,
  AssetDepartmentName varchar(200) NOT NULL,
  Remarks varchar(500) NOT NULL DEFAULT '',
  UNIQUE (BranchID, AssetDepartmentCode)
);

CREATE TABLE IF NOT EXISTS tblFAMFixedAssets (
  AssetID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  AssetCode varchar(50) NOT NULL,
  Barcode varchar(100) NOT NULL DEFAULT '',
  AssetName varchar(200) NOT NULL,
  AssetTypeID bigint NOT NULL DEFAULT 0,
  ADescription varchar(500) NOT NULL DEFAULT '',
  Manufacture varchar(200) NOT NULL DEFAULT '',
  BrandName varchar(200) NOT NULL DEFAULT '',
  Model varchar(200) NOT NULL DEFAULT '',
  Colour varchar(100) NOT NULL DEFAULT '',
  AssetDepartmentID bigint NOT NULL DEFAULT 0,
  PurchaseDate datetime NULL,
  PurchaseCost decimal(18,4) NOT NULL DEFAULT 0,
  SerialNumber varchar(100) NOT NULL DEFAULT '',
  Quantity decimal(18,4) NOT NULL DEFAULT 0,
  AssetCondition varchar(100) NOT NULL DEFAULT '',
  LocationDescription varchar(500) NOT NULL DEFAULT '',
  Notes varchar(500) NOT NULL DEFAULT '',
  Size varchar(100) NOT NULL DEFAULT '',
  Shape varchar(100) NOT NULL DEFAULT '',
  AssetStatus varchar(100) NOT NULL DEFAULT '',
  EstimatedValue decimal(18,4) NOT NULL DEFAULT 0,
  WarrantyType varchar(100) NOT NULL DEFAULT '',
  WarrantyExpiryDate datetime NULL,
  InsuredBy varchar(200) NOT NULL DEFAULT '',
  InsurancePolicy varchar(200) NOT NULL DEFAULT '',
  InsuredUntil datetime NULL,
  Life int NOT NULL DEFAULT 0,
  MaintainDepreciation boolean NOT NULL DEFAULT FALSE,
  MonthlyDepreciationAmount decimal(18,4) NOT NULL DEFAULT 0,
  TotalDepreciationAmount decimal(18,4) NOT NULL DEFAULT 0,
  ScrapValue decimal(18,4) NOT NULL DEFAULT 0,
  DepreciationStartsDate datetime NULL,
  DepreciationEndDate datetime NULL,
  IsActive boolean NOT NULL DEFAULT TRUE,
  CreatedUserID bigint NOT NULL DEFAULT 0,
  ModifiedUserID bigint NOT NULL DEFAULT 0,
  UNIQUE (BranchID, AssetCode)
);

-- A depreciation voucher (FAMTransactions) and its asset lines.
CREATE TABLE IF NOT EXISTS tblFAMDepreciationTransMaster (
  DepreciationTransMasterID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  VoucherPrefix varchar(20) NOT NULL DEFAULT '',
  VoucherNumber bigint NOT NULL,
  TransactionDate datetime NOT NULL,
  DepreciationMonth int NOT NULL,
  DepreciationYear int NOT NULL,
  DepreciationAssetLedgerID bigint NOT NULL DEFAULT 0,
  DepreciationExpenseLedgerID bigint NOT NULL DEFAULT 0,
  NoOfAssets int NOT NULL DEFAULT 0,
  TotalDepreciationAmount decimal(18,4) NOT NULL DEFAULT 0,
  Remarks varchar(500) NOT NULL DEFAULT '',
  EmployeeID bigint NOT NULL DEFAULT 0,
  UserID bigint NOT NULL DEFAULT 0,
  AccTransactionMasterID bigint NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS tblFAMDepreciationTransDetails (
  DepreciationTransDetailID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DepreciationTransMasterID bigint NOT NULL,
  BranchID bigint NOT NULL,
  AssetID bigint NOT NULL,
  AssetDepreciationAmount decimal(18,4) NOT NULL DEFAULT 0,
  AssetRemarks varchar(500) NOT NULL DEFAULT ''
);

DELIMITER //

-- AssetTypes.Save / Edit / Delete: the id (Save), 1 (Edit, Delete); 0 for a code taken in the branch, or a type
-- that an asset has.
CREATE PROCEDURE spFAM_AssetTypes_Insert([@AssetTypesName] varchar(200), [@AssetTypesCode] varchar(50), [@BranchID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblFAMAssetTypes WHERE BranchID = [@BranchID] AND AssetTypesCode = [@AssetTypesCode]) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblFAMAssetTypes (BranchID, AssetTypesCode, AssetTypesName) VALUES ([@BranchID], [@AssetTypesCode], [@AssetTypesName]);
    SELECT LAST_INSERT_ID();
  END IF;
END//

CREATE PROCEDURE spFAM_AssetTypes_Update([@AssetTypesID] bigint, [@AssetTypesName] varchar(200), [@AssetTypesCode] varchar(50), [@BranchID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblFAMAssetTypes WHERE BranchID = [@BranchID] AND AssetTypesCode = [@AssetTypesCode] AND AssetTypesID <> [@AssetTypesID]) THEN
    SELECT 0;
  ELSE
    UPDATE tblFAMAssetTypes SET AssetTypesCode = [@AssetTypesCode], AssetTypesName = [@AssetTypesName]
    WHERE AssetTypesID = [@AssetTypesID] AND BranchID = [@BranchID];
    SELECT 1;
  END IF;
END//

CREATE PROCEDURE spFAM_AssetTypes_Delete([@AssetTypesID] bigint, [@BranchID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblFAMFixedAssets WHERE AssetTypeID = [@AssetTypesID]) THEN
    SELECT 0;
  ELSE
    DELETE FROM tblFAMAssetTypes WHERE AssetTypesID = [@AssetTypesID] AND BranchID = [@BranchID];
    SELECT ROW_COUNT();
  END IF;
END//

CREATE PROCEDURE spFAM_AssetTypes_SelectAll([@BranchID] bigint)
BEGIN
  SELECT AssetTypesID, AssetTypesCode, AssetTypesName FROM tblFAMAssetTypes WHERE BranchID = [@BranchID] ORDER BY AssetTypesName;
END//

-- ZenleTo.AssetTypes: the asset form's drop-down.
CREATE PROCEDURE spListAssetType([@BranchID] bigint)
BEGIN
  SELECT AssetTypesID AS AssetTypeID, AssetTypesName AS AssetType FROM tblFAMAssetTypes WHERE BranchID = [@BranchID] ORDER BY AssetTypesName;
END//

CREATE PROCEDURE spFAM_AssetDepartment_Insert([@AssetDepartmentName] varchar(200), [@AssetDepartmentCode] varchar(50),
  [@Remarks] varchar(500), [@BranchID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblFAMAssetDepartment WHERE BranchID = [@BranchID] AND AssetDepartmentCode = [@AssetDepartmentCode]) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblFAMAssetDepartment (BranchID, AssetDepartmentCode, AssetDepartmentName, Remarks)
    VALUES ([@BranchID], [@AssetDepartmentCode], [@AssetDepartmentName], IFNULL([@Remarks], ''));
    SELECT LAST_INSERT_ID();
  END IF;
END//

CREATE PROCEDURE spFAM_AssetDepartment_Update([@AssetDepartmentID] bigint, [@AssetDepartmentName] varchar(200),
  [@AssetDepartmentCode] varchar(50), [@Remarks] varchar(500), [@BranchID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblFAMAssetDepartment WHERE BranchID = [@BranchID] AND AssetDepartmentCode = [@AssetDepartmentCode] AND AssetDepartmentID <> [@AssetDepartmentID]) THEN
    SELECT 0;
  ELSE
    UPDATE tblFAMAssetDepartment SET AssetDepartmentCode = [@AssetDepartmentCode], AssetDepartmentName = [@AssetDepartmentName],
      Remarks = IFNULL([@Remarks], '')
    WHERE AssetDepartmentID = [@AssetDepartmentID] AND BranchID = [@BranchID];
    SELECT 1;
  END IF;
END//

CREATE PROCEDURE spFAM_AssetDepartment_Delete([@AssetDepartmentID] bigint, [@BranchID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblFAMFixedAssets WHERE AssetDepartmentID = [@AssetDepartmentID]) THEN
    SELECT 0;
  ELSE
    DELETE FROM tblFAMAssetDepartment WHERE AssetDepartmentID = [@AssetDepartmentID] AND BranchID = [@BranchID];
    SELECT ROW_COUNT();
  END IF;
END//

CREATE PROCEDURE spFAM_AssetDepartment_SelectAll([@BranchID] bigint)
BEGIN
  SELECT AssetDepartmentID, AssetDepartmentCode, AssetDepartmentName, Remarks FROM tblFAMAssetDepartment
  WHERE BranchID = [@BranchID] ORDER BY AssetDepartmentName;
END//

-- ZenleTo.AssetDepartment: the asset form's drop-down.
CREATE PROCEDURE spListAssetDepartment([@BranchID] bigint)
BEGIN
  SELECT AssetDepartmentID, AssetDepartmentName AS AssetDepartment FROM tblFAMAssetDepartment
  WHERE BranchID = [@BranchID] ORDER BY AssetDepartmentName;
END//

-- FixedAssets.Save (AssetID 0) and Edit; a code taken in the branch saves nothing (an error, so the form's save fails).
CREATE PROCEDURE spFAM_FixedAssets_Insert([@AssetID] bigint, [@BranchID] bigint, [@AssetCode] varchar(50), [@Barcode] varchar(100),
  [@AssetName] varchar(200), [@AssetTypeID] bigint, [@ADescription] varchar(500), [@Manufacture] varchar(200),
  [@BrandName] varchar(200), [@Model] varchar(200), [@Colour] varchar(100), [@AssetDepartmentID] bigint,
  [@PurchaseDate] datetime, [@PurchaseCost] decimal(18,4), [@SerialNumber] varchar(100), [@Quantity] decimal(18,4),
  [@AssetCondition] varchar(100), [@LocationDescription] varchar(500), [@Notes] varchar(500), [@Size] varchar(100),
  [@Shape] varchar(100), [@AssetStatus] varchar(100), [@EstimatedValue] decimal(18,4), [@WarrantyType] varchar(100),
  [@WarrantyExpiryDate] datetime, [@InsuredBy] varchar(200), [@InsurancePolicy] varchar(200), [@InsuredUntil] datetime,
  [@Life] int, [@MaintainDepreciation] boolean, [@MonthlyDepreciationAmount] decimal(18,4),
  [@TotalDepreciationAmount] decimal(18,4), [@ScrapValue] decimal(18,4), [@DepreciationStartsDate] datetime,
  [@DepreciationEndDate] datetime, [@IsActive] boolean, [@CreatedUserID] bigint, [@ModifiedUserID] bigint)
BEGIN
  INSERT INTO tblFAMFixedAssets (BranchID, AssetCode, Barcode, AssetName, AssetTypeID, ADescription, Manufacture, BrandName, Model,
    Colour, AssetDepartmentID, PurchaseDate, PurchaseCost, SerialNumber, Quantity, AssetCondition, LocationDescription, Notes,
    Size, Shape, AssetStatus, EstimatedValue, WarrantyType, WarrantyExpiryDate, InsuredBy, InsurancePolicy, InsuredUntil, Life,
    MaintainDepreciation, MonthlyDepreciationAmount, TotalDepreciationAmount, ScrapValue, DepreciationStartsDate,
    DepreciationEndDate, IsActive, CreatedUserID)
  VALUES ([@BranchID], [@AssetCode], IFNULL([@Barcode], ''), [@AssetName], IFNULL([@AssetTypeID], 0), IFNULL([@ADescription], ''),
    IFNULL([@Manufacture], ''), IFNULL([@BrandName], ''), IFNULL([@Model], ''), IFNULL([@Colour], ''), IFNULL([@AssetDepartmentID], 0),
    [@PurchaseDate], IFNULL([@PurchaseCost], 0), IFNULL([@SerialNumber], ''), IFNULL([@Quantity], 0), IFNULL([@AssetCondition], ''),
    IFNULL([@LocationDescription], ''), IFNULL([@Notes], ''), IFNULL([@Size], ''), IFNULL([@Shape], ''), IFNULL([@AssetStatus], ''),
    IFNULL([@EstimatedValue], 0), IFNULL([@WarrantyType], ''), [@WarrantyExpiryDate], IFNULL([@InsuredBy], ''),
    IFNULL([@InsurancePolicy], ''), [@InsuredUntil], IFNULL([@Life], 0), IFNULL([@MaintainDepreciation], FALSE),
    IFNULL([@MonthlyDepreciationAmount], 0), IFNULL([@TotalDepreciationAmount], 0), IFNULL([@ScrapValue], 0),
    [@DepreciationStartsDate], [@DepreciationEndDate], IFNULL([@IsActive], TRUE), IFNULL([@CreatedUserID], 0));
END//

CREATE PROCEDURE spFAM_FixedAssets_Update([@AssetID] bigint, [@BranchID] bigint, [@AssetCode] varchar(50), [@Barcode] varchar(100),
  [@AssetName] varchar(200), [@AssetTypeID] bigint, [@ADescription] varchar(500), [@Manufacture] varchar(200),
  [@BrandName] varchar(200), [@Model] varchar(200), [@Colour] varchar(100), [@AssetDepartmentID] bigint,
  [@PurchaseDate] datetime, [@PurchaseCost] decimal(18,4), [@SerialNumber] varchar(100), [@Quantity] decimal(18,4),
  [@AssetCondition] varchar(100), [@LocationDescription] varchar(500), [@Notes] varchar(500), [@Size] varchar(100),
  [@Shape] varchar(100), [@AssetStatus] varchar(100), [@EstimatedValue] decimal(18,4), [@WarrantyType] varchar(100),
  [@WarrantyExpiryDate] datetime, [@InsuredBy] varchar(200), [@InsurancePolicy] varchar(200), [@InsuredUntil] datetime,
  [@Life] int, [@MaintainDepreciation] boolean, [@MonthlyDepreciationAmount] decimal(18,4),
  [@TotalDepreciationAmount] decimal(18,4), [@ScrapValue] decimal(18,4), [@DepreciationStartsDate] datetime,
  [@DepreciationEndDate] datetime, [@IsActive] boolean, [@CreatedUserID] bigint, [@ModifiedUserID] bigint)
BEGIN
  UPDATE tblFAMFixedAssets SET AssetCode = [@AssetCode], Barcode = IFNULL([@Barcode], ''), AssetName = [@AssetName],
    AssetTypeID = IFNULL([@AssetTypeID], 0), ADescription = IFNULL([@ADescription], ''), Manufacture = IFNULL([@Manufacture], ''),
    BrandName = IFNULL([@BrandName], ''), Model = IFNULL([@Model], ''), Colour = IFNULL([@Colour], ''),
    AssetDepartmentID = IFNULL([@AssetDepartmentID], 0), PurchaseDate = [@PurchaseDate], PurchaseCost = IFNULL([@PurchaseCost], 0),
    SerialNumber = IFNULL([@SerialNumber], ''), Quantity = IFNULL([@Quantity], 0), AssetCondition = IFNULL([@AssetCondition], ''),
    LocationDescription = IFNULL([@LocationDescription], ''), Notes = IFNULL([@Notes], ''), Size = IFNULL([@Size], ''),
    Shape = IFNULL([@Shape], ''), AssetStatus = IFNULL([@AssetStatus], ''), EstimatedValue = IFNULL([@EstimatedValue], 0),
    WarrantyType = IFNULL([@WarrantyType], ''), WarrantyExpiryDate = [@WarrantyExpiryDate], InsuredBy = IFNULL([@InsuredBy], ''),
    InsurancePolicy = IFNULL([@InsurancePolicy], ''), InsuredUntil = [@InsuredUntil], Life = IFNULL([@Life], 0),
    MaintainDepreciation = IFNULL([@MaintainDepreciation], FALSE), MonthlyDepreciationAmount = IFNULL([@MonthlyDepreciationAmount], 0),
    TotalDepreciationAmount = IFNULL([@TotalDepreciationAmount], 0), ScrapValue = IFNULL([@ScrapValue], 0),
    DepreciationStartsDate = [@DepreciationStartsDate], DepreciationEndDate = [@DepreciationEndDate],
    IsActive = IFNULL([@IsActive], TRUE), ModifiedUserID = IFNULL([@ModifiedUserID], 0)
  WHERE AssetID = [@AssetID] AND BranchID = [@BranchID];
END//

-- An asset is not deleted once a depreciation voucher has it (an error, so the delete fails).
CREATE PROCEDURE spFAM_FixedAssets_Delete([@AssetID] bigint, [@BranchID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblFAMDepreciationTransDetails WHERE AssetID = [@AssetID]) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'The asset has depreciation entries.';
  END IF;
  DELETE FROM tblFAMFixedAssets WHERE AssetID = [@AssetID] AND BranchID = [@BranchID];
END//

-- The asset register (Fixed Assets > Masters > Fixed Asset Register) under the names its edit reads.
CREATE PROCEDURE spFAM_LoadAllFixedAssets([@BranchID] bigint)
BEGIN
  SELECT a.AssetID, a.AssetCode, a.Barcode, a.AssetName, a.AssetTypeID, IFNULL(t.AssetTypesName, '') AS AssetType,
    a.ADescription AS Description, a.Manufacture, a.BrandName, a.Model, a.Colour, a.AssetDepartmentID,
    IFNULL(d.AssetDepartmentName, '') AS AssetDepartment, a.PurchaseDate, a.PurchaseCost, a.SerialNumber, a.Quantity,
    a.AssetCondition, a.LocationDescription, a.Notes, a.Size, a.Shape, a.AssetStatus, a.EstimatedValue,
    a.WarrantyType AS WarranityType, a.WarrantyExpiryDate, a.InsuredBy, a.InsurancePolicy, a.InsuredUntil, a.Life,
    a.MaintainDepreciation, a.MonthlyDepreciationAmount, a.TotalDepreciationAmount, a.ScrapValue, a.DepreciationStartsDate,
    a.DepreciationEndDate AS DepreciationEndsDate, a.IsActive
  FROM tblFAMFixedAssets a LEFT JOIN tblFAMAssetTypes t ON t.AssetTypesID = a.AssetTypeID
  LEFT JOIN tblFAMAssetDepartment d ON d.AssetDepartmentID = a.AssetDepartmentID
  WHERE a.BranchID = [@BranchID] ORDER BY a.AssetCode;
END//

-- ---------- Depreciation processing (Fixed Assets > Transactions > Depreciation Processing: frmDepreciationProcessing) ----------

-- FixedAssets.LoadFixedAssetRegisterForDepricationProcessing (the window's Load): the branch's active assets that keep
-- depreciation, with their value (quantity times cost), the depreciation on them so far (the asset window's total and every
-- saved depreciation line) and the month's charge: the monthly depreciation, no more than the value left. The window takes
-- AssetValue while something is left, DepreciationAmount once the depreciation reaches the value (the charge left: 0).
CREATE PROCEDURE spFAM_FixedAssetDepreciationProcess_pulldata([@BranchID] bigint)
BEGIN
  SELECT a.AssetID, a.Barcode, a.AssetCode, a.AssetName, IFNULL(d.AssetDepartmentName, '') AS Department,
    CAST(a.EstimatedValue AS double) AS AssetPurchaseAmount, CAST(a.TotalDepreciationAmount + IFNULL(t.Done, 0) AS double) AS AccumulatedDepreciationAmount,
    CAST(GREATEST(0, LEAST(a.MonthlyDepreciationAmount, a.EstimatedValue - a.TotalDepreciationAmount - IFNULL(t.Done, 0))) AS double) AS DepreciationAmount,
    CAST(GREATEST(0, LEAST(a.MonthlyDepreciationAmount, a.EstimatedValue - a.TotalDepreciationAmount - IFNULL(t.Done, 0))) AS double) AS AssetValue
  FROM tblFAMFixedAssets a LEFT JOIN tblFAMAssetDepartment d ON d.AssetDepartmentID = a.AssetDepartmentID
    LEFT JOIN (SELECT AssetID, SUM(AssetDepreciationAmount) AS Done FROM tblFAMDepreciationTransDetails GROUP BY AssetID) t ON t.AssetID = a.AssetID
  WHERE a.BranchID = [@BranchID] AND a.IsActive AND a.MaintainDepreciation
  ORDER BY a.AssetCode;
END//

-- FAMDepreciationTransactionMaster.Save: a new voucher (DepreciationTransMasterID 0) or the voucher edited, whose asset lines
-- the window then saves again; its id.
CREATE PROCEDURE spFAMSaveDepreciationTransactionMaster([@DepreciationTransMasterID] bigint, [@BranchID] bigint, [@VoucherPrefix] varchar(20),
  [@VoucherNumber] varchar(20), [@TransactionDate] datetime, [@DepreciationMonth] int, [@DepreciationYear] int,
  [@DepreciationAssetLedgerID] bigint, [@DepreciationExpenseLedgerID] bigint, [@NoOfAssets] int, [@TotalDepreciationAmount] decimal(18,4),
  [@Remarks] varchar(500), [@EmployeeID] bigint, [@UserID] bigint, [@AccTransactionMasterID] bigint)
BEGIN
  IF IFNULL([@DepreciationTransMasterID], 0) = 0 THEN
    INSERT INTO tblFAMDepreciationTransMaster (BranchID, VoucherPrefix, VoucherNumber, TransactionDate, DepreciationMonth, DepreciationYear,
      DepreciationAssetLedgerID, DepreciationExpenseLedgerID, NoOfAssets, TotalDepreciationAmount, Remarks, EmployeeID, UserID, AccTransactionMasterID)
    VALUES ([@BranchID], IFNULL([@VoucherPrefix], ''), [@VoucherNumber], [@TransactionDate], [@DepreciationMonth], [@DepreciationYear],
      [@DepreciationAssetLedgerID], [@DepreciationExpenseLedgerID], [@NoOfAssets], [@TotalDepreciationAmount], IFNULL([@Remarks], ''),
      IFNULL([@EmployeeID], 0), [@UserID], [@AccTransactionMasterID]);
    SELECT LAST_INSERT_ID();
  ELSE
    UPDATE tblFAMDepreciationTransMaster m SET m.TransactionDate = [@TransactionDate], m.DepreciationMonth = [@DepreciationMonth],
      m.DepreciationYear = [@DepreciationYear], m.DepreciationAssetLedgerID = [@DepreciationAssetLedgerID],
      m.DepreciationExpenseLedgerID = [@DepreciationExpenseLedgerID], m.NoOfAssets = [@NoOfAssets],
      m.TotalDepreciationAmount = [@TotalDepreciationAmount], m.Remarks = IFNULL([@Remarks], ''), m.EmployeeID = IFNULL([@EmployeeID], 0),
      m.UserID = [@UserID], m.AccTransactionMasterID = [@AccTransactionMasterID]
    WHERE m.DepreciationTransMasterID = [@DepreciationTransMasterID] AND m.BranchID = [@BranchID];
    DELETE FROM tblFAMDepreciationTransDetails WHERE DepreciationTransMasterID = [@DepreciationTransMasterID];
    SELECT [@DepreciationTransMasterID];
  END IF;
END//

-- FAMDepreciationTransactionDetails.Save: an asset's line; its id.
CREATE PROCEDURE spFAMSaveDepreciationTransactionDetails([@DepreciationTransMasterID] bigint, [@BranchID] bigint, [@AssetID] bigint,
  [@AssetDepreciationAmount] decimal(18,4), [@AssetRemarks] varchar(500))
BEGIN
  INSERT INTO tblFAMDepreciationTransDetails (DepreciationTransMasterID, BranchID, AssetID, AssetDepreciationAmount, AssetRemarks)
  VALUES ([@DepreciationTransMasterID], [@BranchID], [@AssetID], IFNULL([@AssetDepreciationAmount], 0), IFNULL([@AssetRemarks], ''));
  SELECT LAST_INSERT_ID();
END//

-- FAMDepreciationTransactionMaster.LoadDepreciationTransactions: the voucher by its id, else by its number and prefix, then its
-- asset lines.
CREATE PROCEDURE spFAMLoadDepreciationTransaction([@BranchID] bigint, [@DepreciationTransMasterID] bigint, [@VoucherNumber] varchar(20),
  [@VoucherPrefix] varchar(20))
BEGIN
  DECLARE Id bigint;
  SELECT MAX(DepreciationTransMasterID) INTO Id FROM tblFAMDepreciationTransMaster
  WHERE BranchID = [@BranchID] AND (DepreciationTransMasterID = [@DepreciationTransMasterID]
    OR (IFNULL([@DepreciationTransMasterID], 0) = 0 AND VoucherNumber = [@VoucherNumber] AND VoucherPrefix = IFNULL([@VoucherPrefix], '')));
  SELECT * FROM tblFAMDepreciationTransMaster WHERE DepreciationTransMasterID = Id;
  SELECT l.AssetID, a.AssetCode, a.AssetName, IFNULL(d.AssetDepartmentName, '') AS DepartmentName,
    CAST(l.AssetDepreciationAmount AS double) AS AssetDepreciationAmount, a.Barcode, l.AssetRemarks
  FROM tblFAMDepreciationTransDetails l JOIN tblFAMFixedAssets a ON a.AssetID = l.AssetID
    LEFT JOIN tblFAMAssetDepartment d ON d.AssetDepartmentID = a.AssetDepartmentID
  WHERE l.DepreciationTransMasterID = Id ORDER BY l.DepreciationTransDetailID;
END//

-- FAMDepreciationTransactionMaster.Delete: the voucher, its asset lines and its posting; 1.
CREATE PROCEDURE spFAMDeleteDepreciationTransactionMaster([@BranchID] bigint, [@DepreciationTransMasterID] bigint,
  [@AccTransactionMasterID] bigint, [@UserID] bigint)
BEGIN
  DELETE FROM tblFAMDepreciationTransDetails WHERE DepreciationTransMasterID = [@DepreciationTransMasterID];
  DELETE FROM tblFAMDepreciationTransMaster WHERE DepreciationTransMasterID = [@DepreciationTransMasterID] AND BranchID = [@BranchID];
  DELETE FROM tblAccTransactionDetails WHERE AccTransactionMasterID = [@AccTransactionMasterID] AND BranchID = [@BranchID];
  DELETE FROM tblAccTransactionMaster WHERE AccTransactionMasterID = [@AccTransactionMasterID] AND BranchID = [@BranchID];
  SELECT 1;
END//

-- Fixed Assets > Reports > Depreciation Report (frmDepreciationReport's pivot): a row per asset line of the depreciation
-- vouchers dated in the period, with its charge, the month and year it is for, and the asset's value written down after it
-- (Closing WDV: the value less the asset window's depreciation and every line up to this one).
CREATE PROCEDURE Sp_Fam_Depreciation_ReportDevexpress([@pBranchId] bigint, [@pFrom] datetime, [@pTo] datetime)
BEGIN
  SELECT IFNULL(t.AssetTypesName, '') AS [Asset Class], a.AssetCode AS Code, a.AssetName AS Item, IFNULL(d.AssetDepartmentName, '') AS Location,
    a.Life AS [Usefull Life], CAST(a.EstimatedValue AS double) AS Cost, CAST(0 AS double) AS [Revalued Amount],
    a.PurchaseDate AS [Purchase Date], a.DepreciationStartsDate AS [Commissioned Date], a.Barcode AS UniqueID,
    CAST(a.EstimatedValue - a.TotalDepreciationAmount - (SELECT SUM(p.AssetDepreciationAmount) FROM tblFAMDepreciationTransDetails p
      WHERE p.AssetID = l.AssetID AND p.DepreciationTransDetailID <= l.DepreciationTransDetailID) AS double) AS [Closing WDV],
    IFNULL(CONCAT(DATE_FORMAT(y.DateFrom, '%Y'), '-', DATE_FORMAT(y.DateTo, '%Y')), '') AS [Financial Year],
    '' AS [Field 13], '' AS [Field 14], '' AS [Field 15], '' AS [Field 16],
    CAST(l.AssetDepreciationAmount AS double) AS Charge, m.DepreciationYear AS [Year],
    DATE_FORMAT(MAKEDATE(m.DepreciationYear, 1) + INTERVAL (m.DepreciationMonth - 1) MONTH, '%b') AS [Month]
  FROM tblFAMDepreciationTransDetails l JOIN tblFAMDepreciationTransMaster m ON m.DepreciationTransMasterID = l.DepreciationTransMasterID
    JOIN tblFAMFixedAssets a ON a.AssetID = l.AssetID
    LEFT JOIN tblFAMAssetTypes t ON t.AssetTypesID = a.AssetTypeID LEFT JOIN tblFAMAssetDepartment d ON d.AssetDepartmentID = a.AssetDepartmentID
    LEFT JOIN tblFinancialYear y ON y.BranchID = m.BranchID AND m.TransactionDate >= y.DateFrom AND m.TransactionDate < y.DateTo + INTERVAL 1 DAY
  WHERE m.BranchID = [@pBranchId] AND m.TransactionDate >= DATE([@pFrom]) AND m.TransactionDate < DATE([@pTo]) + INTERVAL 1 DAY
  ORDER BY a.AssetCode, m.DepreciationYear, m.DepreciationMonth;
END//

DELIMITER ;
