-- The stored procedures the back-office login and the logged-in state call, in MariaDB's SQL.
-- Parameters carry the names the program passes ([@Name]); the SQL Server stand-in calls each
-- procedure with them in this order and NULL for any the caller leaves out.
SET sql_mode = 'MSSQL';
DELIMITER //

-- ValraTo.Masters.Users.loginUser: the user whose name and encrypted password match, with its branch.
CREATE PROCEDURE upUserMasterLogin([@UserName] varchar(100), [@Password] varchar(200))
BEGIN
  SELECT u.UserID, u.BranchID, u.UserTypeCode, u.EmployeeID, b.UseMainBranchInventory, b.BranchName, u.MaxDiscPercAllowed, u.CounterID
  FROM tblUsers u JOIN tblBranch b ON b.BranchID = u.BranchID
  WHERE u.UserName = [@UserName] AND u.Passwd = [@Password] COLLATE utf8mb4_bin AND u.IsActive;
END//

-- ZenbeVia.CompanyProfile.LoadCompanyProfile / SelectCompanyProfile
CREATE PROCEDURE SPU_CompanyProfileSelect([@BranchID] bigint)
BEGIN
  SELECT BranchID, RegisteredName, RegisteredNameArabic, TaxRegNo, CRNumber, BuildingNo, StreetName, District, City,
         Country, PostalCode, AdditionalNo, EmailAddress, Telephone, Mobile, CompanyLogo
  FROM tblCompanyProfile WHERE BranchID = [@BranchID];
END//

-- ZenbeVia.Branch.LoadBranch: the branches of a company (VersionUpdator reads DB_Name).
CREATE PROCEDURE sproc_LoadBranch([@CompanyID] bigint)
BEGIN
  SELECT * FROM tblBranch WHERE [@CompanyID] IS NULL OR CompanyID = [@CompanyID] ORDER BY BranchID;
END//

-- ZenbeVia.Branch.LoadBranchByID (frmLogin reads ISSETTINGSDONE, frmMain BranchName).
CREATE PROCEDURE sproc_LoadBranchByID([@BranchID] bigint)
BEGIN
  SELECT * FROM tblBranch WHERE BranchID = [@BranchID];
END//

-- JalroNia.General.Classes.Branch.LoadBranchByID
CREATE PROCEDURE SPS_CompanyBranchMasterByBranchID([@pBranchID] bigint)
BEGIN
  SELECT * FROM tblBranch WHERE BranchID = [@pBranchID];
END//

-- ZenbeVia.Settings.LoadAllSettings: the branch's settings, and the defaults for those it has not set.
CREATE PROCEDURE addproc_GetDefaultSettings_FromMulti_Setting([@BRANCHID] bigint)
BEGIN
  SELECT s.SettingVariable, s.SettingValue FROM tblMultiSettings s
  WHERE s.BranchID = [@BRANCHID]
     OR (s.BranchID = 0 AND NOT EXISTS (SELECT 1 FROM tblMultiSettings b WHERE b.BranchID = [@BRANCHID] AND b.SettingVariable = s.SettingVariable))
  ORDER BY s.SettingVariable;
END//

-- ZenbeVia.General.getGeneralValues: the branch's active financial year, the one holding today first.
CREATE PROCEDURE sp_GetGenDates([@BRANCHID] bigint)
BEGIN
  SELECT FinancialYearID AS FINANCIALYEARID, DateFrom AS FINANCIALPERIODFROM, DateTo AS FINANCIALPERIODTO
  FROM tblFinancialYear WHERE BranchID = [@BRANCHID] AND Status = 'Active'
  ORDER BY CURDATE() BETWEEN DateFrom AND DateTo DESC, DateFrom DESC LIMIT 1;
END//

-- ZenbeVia.HeaderFooter.refreshHeadersAndFooters
CREATE PROCEDURE sp_readHeadersAndFooters([@BranchID] bigint)
BEGIN
  SELECT * FROM tblHeaderFooter WHERE BranchID = [@BranchID];
END//

-- CydaVo.Masters.FinancialYear.LoadFinancialYearOnStartup (frmLogin and frmFinancialYearSelector).
CREATE PROCEDURE spFinancialYearLoadOnStartup([@BranchID] bigint)
BEGIN
  SELECT FinancialYearID, DateFrom AS FromDate, DateTo AS ToDate, DateFrom AS FINANCIALPERIODFROM, DateTo AS FINANCIALPERIODTO,
         Status, Remarks
  FROM tblFinancialYear WHERE BranchID = [@BranchID] AND VisibleOnStartUp ORDER BY DateFrom DESC;
END//

-- ZenbeVia.General.SaveSystemLoggedDetails: records the workstation that logged in.
CREATE PROCEDURE SP_UpdateCounter([@BRANCHID] bigint, [@CURRENT_USER] varchar(200), [@SYSTEMCODE] varchar(200))
BEGIN
  INSERT INTO tblSystemNode (BranchID, SystemCode, PCName, LastLoggedOn)
  VALUES ([@BRANCHID], IFNULL([@SYSTEMCODE], ''), [@CURRENT_USER], NOW())
  ON DUPLICATE KEY UPDATE PCName = [@CURRENT_USER], LastLoggedOn = NOW();
END//

-- ZenbeVia.General.GetSystemCounterID: the counter assigned to this workstation (COUNTERID 0: none).
CREATE PROCEDURE SP_GetCounter([@BRANCHID] bigint, [@SYSTEMCODE] varchar(200))
BEGIN
  SELECT n.CounterID AS COUNTERID, IFNULL(c.CounterName, '') AS COUNTERNAME,
         IF(IFNULL(c.IsMaintainShift, FALSE), 'True', 'False') AS ISMAINTAINSHIFT, IFNULL(c.Prefix, '') AS PREFIX
  FROM tblSystemNode n LEFT JOIN tblCounter c ON c.CounterID = n.CounterID
  WHERE n.BranchID = [@BRANCHID] AND n.SystemCode = IFNULL([@SYSTEMCODE], '');
END//

-- JalroNia.General.Classes.Registration: registrations by system code; by serial in other
-- branches; by serial and key in one branch.
CREATE PROCEDURE SPx_Registration_Get([@ProductSerial] varchar(500), [@BranchId] bigint, [@key] varchar(500), [@SystemCode] varchar(500))
BEGIN
  SELECT * FROM tblRegistration
  WHERE ([@SystemCode] IS NULL OR SystemCode = [@SystemCode])
    AND ([@ProductSerial] IS NULL OR ProductSerial = [@ProductSerial])
    AND ([@BranchId] IS NULL OR ([@key] IS NULL AND BranchId <> [@BranchId]) OR ([@key] IS NOT NULL AND BranchId = [@BranchId] AND [Key] = [@key]));
END//

-- The same look-up for rows saved with a plain system code.
CREATE PROCEDURE SPx_Registration_Get_Old([@SystemCodeZZ] varchar(500))
BEGIN
  SELECT * FROM tblRegistration WHERE SystemCode = [@SystemCodeZZ];
END//

CREATE PROCEDURE SPx_Blocked_Select([@ProductSerial] varchar(500), [@SystemCode] varchar(500))
BEGIN
  SELECT ProductSerial, SystemCode, Location, BlockedOn FROM tblBlocked
  WHERE ProductSerial = [@ProductSerial] AND SystemCode = [@SystemCode];
END//

CREATE PROCEDURE SPx_Blocked_Insert([@ProductSerial] varchar(500), [@SystemCode] varchar(500))
BEGIN
  INSERT INTO tblBlocked (ProductSerial, SystemCode, Location) VALUES ([@ProductSerial], [@SystemCode], [@SystemCode]);
  SELECT LAST_INSERT_ID();
END//

DELIMITER ;
