-- First data: one company, its branch (10001, the branch the login form presets), one administrator
-- (user admin, password admin; Passwd holds ZenbeVia.General.Encrypt("admin")), the financial year
-- of the year the database is created, and the default settings.
SET sql_mode = 'MSSQL';

INSERT INTO tblCompany (CompanyID, CompanyName) VALUES (1, 'My Company');

INSERT INTO tblBranch (BranchID, CompanyID, BranchCode, BranchName, City, Country, UseMainBranchInventory, ISSETTINGSDONE, DB_Name)
VALUES (10001, 1, '10001', 'Main Branch', '', '', FALSE, 'YES', DATABASE());

INSERT INTO tblCompanyProfile (BranchID, RegisteredName, RegisteredNameArabic, TaxRegNo, CRNumber, BuildingNo, StreetName,
  District, City, Country, PostalCode, AdditionalNo, EmailAddress, Telephone, Mobile, CompanyLogo)
VALUES (10001, 'My Company', '', '', '', '', '', '', '', '', '', '', '', '', '', NULL);

-- The administrator's type: every right but the blocked discount (B) on every form.
INSERT INTO tblUserType (UserTypeCode, UserTypeName, UserRights) VALUES ('SA', 'Administrator', 'SAEDPX');

INSERT INTO tblUsers (BranchID, UserName, Passwd, UserTypeCode, EmployeeID, MaxDiscPercAllowed)
VALUES (10001, 'admin', 'sepbb', 'SA', 0, 100);

INSERT INTO tblFinancialYear (BranchID, DateFrom, DateTo, Status, Remarks, VisibleOnStartUp)
VALUES (10001, MAKEDATE(YEAR(CURDATE()), 1), MAKEDATE(YEAR(CURDATE()) + 1, 1) - INTERVAL 1 DAY, 'Active', '', TRUE);

INSERT INTO tblHeaderFooter (BranchID, Header1, Footer1) VALUES (10001, 'My Company', 'Thank you');

INSERT INTO tblMultiSettings (BranchID, SettingVariable, SettingValue) VALUES
  (0, 'businessType', 'Retail'),
  (0, 'DecimalPoint', '2'),
  (0, 'UnitPrice_DecimalPoints', '2'),
  (0, 'Tax_DecimalPoints', '2'),
  (0, 'RoundingMethod', ''),
  (0, 'Taxes', 'True'),
  (0, 'enableSalesCounter', 'False'),
  (0, 'MaintainCostCenter', 'False'),
  (0, 'maintainBillwiseAccount', 'False'),
  (0, 'MaintainWarehouse', 'False'),
  (0, 'EnableSelectorAtStartup', 'True'),
  (0, 'AllowPostdatedTransactions', 'True'),
  (0, 'AllowPredatedTransactions', 'True'),
  (0, 'EnableSynchronization', 'False'),
  (0, 'SyncIntervals', '0'),
  (0, 'showReminders', 'False'),
  (0, 'MaintainMultiLanguage', 'False'),
  (0, 'RedeeemValuesSeperatedByComma', ''),
  (0, 'backupMethods', ''),
  (0, 'POS_DefaultSalesFormType', 'POS'),
  (0, 'ShowRateWarnings', 'NO');

INSERT INTO DBVersion (ID, DB_Version, ERP_TYPE, PROJECT_CODE, EXE_VERSION, DATEVALUE_SHOWTYPE, Release_Version)
VALUES ('1', '8.2', 'ERP', 'PSPGE', '8.2.1.2022', '', 8.0);

INSERT INTO tblSettings (RELEASE_VERSION, EXEVersion) VALUES (8.0, '8.2.1.2022');

-- The transaction forms select the first price category on load.
INSERT INTO tblPriceCategory (BranchID, PriceCategory) VALUES (10001, 'Retail');

-- The cash ledger that sales go to unless another is chosen (setting CashLedgerID): the point of sale
-- opens on it.
INSERT INTO tblAccLedger (LedgerID, BranchID, LedgerCode, LedgerName, AccType, Editable, Deletable, IsProtected)
VALUES (1, 10001, '1', 'Cash', 'CASHIH', FALSE, FALSE, TRUE);
INSERT INTO tblMultiSettings (BranchID, SettingVariable, SettingValue) VALUES (10001, 'CashLedgerID', '1');

-- ---------- Shortcut-code jobs (issue 35): the SMS gateway is the stand-in stubs/SmsGateway on this machine ----------
INSERT INTO tblMultiSettings (BranchID, SettingVariable, SettingValue)
VALUES (0, 'SMSURL', 'http://127.0.0.1:8735/send?to=$MOBILENUMBER$&text=$MESSAGE$');
