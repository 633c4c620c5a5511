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
  (0, 'NumberOfPostDatedTransactionsAllowed', '1'),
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

-- ---------- Shortcut-code jobs: the SMS gateway is the stand-in stubs/SmsGateway on this machine ----------
INSERT INTO tblMultiSettings (BranchID, SettingVariable, SettingValue)
VALUES (0, 'SMSURL', 'http://127.0.0.1:8735/send?to=$MOBILENUMBER$&text=$MESSAGE$');
-- Inventory masters: master entry on (the master forms' Save), the root product group that groups are made
-- under, a base unit, the main warehouse (1, where opening stock lies), its shelf (1, where the item window and the
-- product import put every batch) and a tax category.
INSERT INTO tblMultiSettings (BranchID, SettingVariable, SettingValue) VALUES (0, 'MaintainMasterEntry', 'True');
INSERT INTO tblProductGroup (ProductGroupID, BranchID, GroupName, ShortName, ParentGroupID, IsEditable, IsDeletable, GStatus)
VALUES (1, 0, 'PRIMARY', 'PRIMARY', 1, FALSE, FALSE, 'E');
INSERT INTO tblUnit (UnitID, BranchID, UnitCode, UnitName, UnitType, DecimalPoints) VALUES (1, 0, 'NOS', 'NOS', 'Primary Unit', 0);
INSERT INTO tblWarehouse (WarehouseID, BranchID, WarehouseName, ShortName, WarehouseType, IsStockWarehouse)
VALUES (1, 10001, 'MAIN STORE', 'MAIN', 'Store', TRUE);
INSERT INTO tblShelf (ShelfID, BranchID, ShelfName, ShortName, WarehouseID) VALUES (1, 10001, 'MAIN SHELF', 'MAIN', 1);
INSERT INTO tblTaxCategory (TaxCategoryID, BranchID, TaxCategoryName) VALUES (1, 0, 'NO TAX');
INSERT INTO tblMultiSettings (BranchID, SettingVariable, SettingValue) VALUES (0, 'BatchCriteria', 'None');
-- ---------- Accounts: the standard account groups, under the fixed ids the program and its tests use ----------
-- (26 Sundry Debtors: the customers; 22 Sundry Creditors: the suppliers; 27 Cash-in-Hand; 28 Bank Accounts.)
INSERT INTO AccGroups (AccGroupID, BranchID, AccountGroupName, ShortName, AccGroupCode, ParentGroupID, Nature, LedgerType,
  Editable, Deletable, IsProtected, DisplayOrder) VALUES
  (1, 10001, 'Capital Account', 'CAP', 'CAPITAL', 0, 'L', NULL, FALSE, FALSE, TRUE, 10),
  (2, 10001, 'Loans (Liability)', 'LOAN', 'LOANS', 0, 'L', NULL, FALSE, FALSE, TRUE, 20),
  (3, 10001, 'Current Liabilities', 'CL', 'CURLIAB', 0, 'L', NULL, FALSE, FALSE, TRUE, 30),
  (4, 10001, 'Fixed Assets', 'FA', 'FIXASSET', 0, 'A', NULL, FALSE, FALSE, TRUE, 40),
  (5, 10001, 'Investments', 'INV', 'INVESTMENT', 0, 'A', NULL, FALSE, FALSE, TRUE, 50),
  (6, 10001, 'Current Assets', 'CA', 'CURASSET', 0, 'A', NULL, FALSE, FALSE, TRUE, 60),
  (7, 10001, 'Branch / Divisions', 'BR', 'BRANCH', 0, 'L', 'BRCHPYBLS', FALSE, FALSE, TRUE, 70),
  (8, 10001, 'Misc. Expenses (Asset)', 'MISC', 'MISCEXP', 0, 'A', NULL, FALSE, FALSE, TRUE, 80),
  (9, 10001, 'Suspense Account', 'SUS', 'SUSPENSE', 0, 'L', 'SUSPNC', FALSE, FALSE, TRUE, 90),
  (10, 10001, 'Sales Accounts', 'SA', 'SALES', 0, 'I', 'SLSACC', FALSE, FALSE, TRUE, 100),
  (11, 10001, 'Purchase Accounts', 'PA', 'PURCHASE', 0, 'E', 'PURACC', FALSE, FALSE, TRUE, 110),
  (12, 10001, 'Direct Incomes', 'DI', 'DIRINCOME', 0, 'I', 'INCOME', FALSE, FALSE, TRUE, 120),
  (13, 10001, 'Indirect Incomes', 'II', 'INDINCOME', 0, 'I', 'INCOME', FALSE, FALSE, TRUE, 130),
  (14, 10001, 'Direct Expenses', 'DE', 'DIREXPENSE', 0, 'E', 'EXPSES', FALSE, FALSE, TRUE, 140),
  (15, 10001, 'Indirect Expenses', 'IE', 'INDEXPENSE', 0, 'E', 'EXPSES', FALSE, FALSE, TRUE, 150),
  (16, 10001, 'Reserves & Surplus', 'RS', 'RESERVES', 1, 'L', NULL, FALSE, FALSE, TRUE, 160),
  (17, 10001, 'Bank OD Accounts', 'BOD', 'BANKOD', 2, 'L', 'BANKAC', FALSE, FALSE, TRUE, 170),
  (18, 10001, 'Secured Loans', 'SL', 'SECLOAN', 2, 'L', NULL, FALSE, FALSE, TRUE, 180),
  (19, 10001, 'Unsecured Loans', 'UL', 'UNSECLOAN', 2, 'L', NULL, FALSE, FALSE, TRUE, 190),
  (20, 10001, 'Duties & Taxes', 'DT', 'DUTIES', 3, 'L', 'DUTIES', FALSE, FALSE, TRUE, 200),
  (21, 10001, 'Provisions', 'PRV', 'PROVISIONS', 3, 'L', NULL, FALSE, FALSE, TRUE, 210),
  (22, 10001, 'Sundry Creditors', 'SC', 'SUNDRYCREDITORS', 3, 'L', 'SUPLDGRS', FALSE, FALSE, TRUE, 220),
  (23, 10001, 'Stock-in-Hand', 'STK', 'STOCK', 6, 'A', NULL, FALSE, FALSE, TRUE, 230),
  (24, 10001, 'Deposits (Asset)', 'DEP', 'DEPOSITS', 6, 'A', NULL, FALSE, FALSE, TRUE, 240),
  (25, 10001, 'Loans & Advances (Asset)', 'LA', 'ADVANCES', 6, 'A', NULL, FALSE, FALSE, TRUE, 250),
  (26, 10001, 'Sundry Debtors', 'SD', 'SUNDRYDEBTORS', 6, 'A', 'CUSTLGRS', FALSE, FALSE, TRUE, 260),
  (27, 10001, 'Cash-in-Hand', 'CIH', 'CASHINHAND', 6, 'A', 'CASHIH', FALSE, FALSE, TRUE, 270),
  (28, 10001, 'Bank Accounts', 'BA', 'BANKACCOUNTS', 6, 'A', 'BANKAC', FALSE, FALSE, TRUE, 280);
UPDATE tblAccLedger SET AccGroupID = 27 WHERE LedgerID = 1;
-- The suspense ledger the opening balances are entered against (setting SuspenseLedgerID).
INSERT INTO tblAccLedger (BranchID, LedgerCode, LedgerName, AccType, AccGroupID, Editable, Deletable, IsProtected)
VALUES (10001, 'SUS', 'Suspense Account', 'SUSPNC', 9, FALSE, FALSE, TRUE);
INSERT IGNORE INTO tblMultiSettings (BranchID, SettingVariable, SettingValue)
SELECT 10001, 'SuspenseLedgerID', LedgerID FROM tblAccLedger WHERE LedgerCode = 'SUS' AND BranchID = 10001;
-- The branch's own currency (the voucher window takes the first currency, at rate 1).
INSERT INTO tblCurrency (BranchID, CurrencyName, Currency_ShortName, CurrencyCode, CurrencySymbol, SubUnit, SubUnitSymbol, ExchangeRate)
VALUES (10001, 'Local Currency', 'LCY', 'LCY', '', 'Cents', '', 1);
-- System: frmMain.ShowMenu shows the System menu only to user types SAH and SAD, so the administrator
-- (type SA) reaches its jobs by logging in as one of these: sysadmin/sysadmin (SAH) and superadmin/superadmin (SAD,
-- who also sees branches and counters). Like SA they have every right; the three types are protected.
INSERT INTO tblUserType (UserTypeCode, UserTypeName, UserRights) VALUES
  ('SAH', 'System Administrator', 'SAEDPTX'),
  ('SAD', 'Super Administrator', 'SAEDPTX');
UPDATE tblUserType SET IsEditable = FALSE, IsDeletable = FALSE WHERE UserTypeCode IN ('SA', 'SAH', 'SAD');
INSERT INTO tblUsers (BranchID, UserName, Passwd, UserTypeCode, EmployeeID, MaxDiscPercAllowed) VALUES
  (10001, 'sysadmin', 'fpgi]vwt', 'SAH', 0, 100),
  (10001, 'superadmin', 'drek[wasst', 'SAD', 0, 100);
-- The voucher types a voucher series belongs to.
INSERT INTO tblVoucherTypes (VoucherType, Description) VALUES
  ('SI', 'Sales'), ('SR', 'Sales Return'), ('PI', 'Purchase'), ('PR', 'Purchase Return'), ('SO', 'Sales Order'),
  ('PO', 'Purchase Order'), ('SQ', 'Sales Quotation'), ('OS', 'Opening Stock'), ('BTO', 'Branch Transfer Out'),
  ('CR', 'Cash Receipt'), ('CP', 'Cash Payment'), ('BR', 'Bank Receipt'), ('BP', 'Bank Payment'), ('JV', 'Journal');

-- ---------- Sales: inventory transactions may be entered (the voucher windows' Save, Edit, Delete) ----------
INSERT INTO tblMultiSettings (BranchID, SettingVariable, SettingValue) VALUES (0, 'MaintainInventoryTransactionsEntry', 'True');
-- The salesman the sales windows require ("By:"), an employee of the branch.
INSERT INTO tblEmployee (BranchID, EmployeeCode, EmployeeName) VALUES (10001, 'S1', 'Salesman');

-- Purchase and stock: the purchase account the purchase invoices post to, the warehouse the voucher windows
-- start on, and inventory vouchers may be entered.
INSERT INTO tblAccLedger (BranchID, LedgerCode, LedgerName, AccType, AccGroupID, Editable, Deletable, IsProtected)
VALUES (10001, 'PUR', 'Purchase Account', 'PURACC', 11, FALSE, FALSE, TRUE);
INSERT INTO tblMultiSettings (BranchID, SettingVariable, SettingValue)
SELECT 10001, 'DefaultPurchaseAccID', LedgerID FROM tblAccLedger WHERE BranchID = 10001 AND LedgerName = 'Purchase Account';
-- The sales account that the sales vouchers (restaurant orders and bills, invoices) post their sales to.
INSERT INTO tblAccLedger (BranchID, LedgerCode, LedgerName, AccType, AccGroupID, Editable, Deletable, IsProtected)
VALUES (10001, 'SAL', 'Sales Account', 'SLSACC', 10, FALSE, FALSE, TRUE);
INSERT INTO tblMultiSettings (BranchID, SettingVariable, SettingValue)
SELECT 10001, 'DefaultSalesAccID', LedgerID FROM tblAccLedger WHERE BranchID = 10001 AND LedgerName = 'Sales Account';
INSERT INTO tblMultiSettings (BranchID, SettingVariable, SettingValue)
SELECT 10001, 'DefaultWareHouseID', MIN(WarehouseID) FROM tblWarehouse WHERE BranchID = 10001;
INSERT INTO tblMultiSettings (BranchID, SettingVariable, SettingValue) VALUES (10001, 'MaintainInventoryTransactionsEntry', 'True');

-- ---------- HR and fixed assets: fixed-asset ledgers are of the kind FIXASSETS, the list the depreciation
-- window's asset ledger box asks for (AccLedgerCombo, LedgerType.Fixed_Assets) ----------
UPDATE AccGroups SET LedgerType = 'FIXASSETS' WHERE AccGroupID = 4;
-- The job-work accounts (kind JOBWRKS, the list the job-work entry's account box asks for: LedgerType.Job_Works), a group
-- under Direct Expenses.
INSERT INTO AccGroups (BranchID, AccountGroupName, ShortName, AccGroupCode, ParentGroupID, Nature, LedgerType, Editable, Deletable,
  IsProtected, DisplayOrder) VALUES (10001, 'Job Works', 'JW', 'JOBWORKS', 14, 'E', 'JOBWRKS', TRUE, FALSE, FALSE, 145);
-- The loan account that the loan process's recoveries post against (setting LoanAccountID; no window sets it).
INSERT INTO tblAccLedger (BranchID, LedgerCode, LedgerName, AccType, AccGroupID, Editable, Deletable, IsProtected)
VALUES (10001, 'LOANS', 'Staff Loans', NULL, 25, FALSE, FALSE, TRUE);
INSERT INTO tblMultiSettings (BranchID, SettingVariable, SettingValue)
SELECT 10001, 'LoanAccountID', LedgerID FROM tblAccLedger WHERE BranchID = 10001 AND LedgerCode = 'LOANS';
