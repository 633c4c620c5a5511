-- The program's database in MariaDB: the tables the back-office login, the logged-in state and the first windows read.
-- Created by create.sh; names match the program's raw SQL and the procedures in procedures.sql.
SET sql_mode = 'MSSQL';

CREATE TABLE tblCompany (
  CompanyID bigint NOT NULL PRIMARY KEY,
  CompanyName varchar(200) NOT NULL
);

CREATE TABLE tblBranch (
  BranchID bigint NOT NULL PRIMARY KEY,
  CompanyID bigint NOT NULL REFERENCES tblCompany (CompanyID),
  BranchCode varchar(50) NOT NULL,
  BranchName varchar(200) NOT NULL,
  BranchManager varchar(200) NULL,
  City varchar(100) NULL,
  District varchar(100) NULL,
  State varchar(100) NULL,
  Country varchar(100) NULL,
  PINCode varchar(20) NULL,
  Phone varchar(50) NULL,
  Mobile varchar(50) NULL,
  Fax varchar(50) NULL,
  Email varchar(200) NULL,
  TIN varchar(50) NULL,
  RegistrationNumber varchar(50) NULL,
  Remarks varchar(500) NULL,
  UseMainBranchInventory boolean NOT NULL DEFAULT FALSE,
  ISSETTINGSDONE varchar(3) NOT NULL DEFAULT 'NO',
  DB_Name varchar(128) NULL
);

CREATE TABLE tblCompanyProfile (
  BranchID bigint NOT NULL PRIMARY KEY REFERENCES tblBranch (BranchID),
  RegisteredName varchar(200) NULL,
  RegisteredNameArabic varchar(200) NULL,
  TaxRegNo varchar(50) NULL,
  CRNumber varchar(50) NULL,
  BuildingNo varchar(50) NULL,
  StreetName varchar(200) NULL,
  District varchar(100) NULL,
  City varchar(100) NULL,
  Country varchar(100) NULL,
  PostalCode varchar(20) NULL,
  AdditionalNo varchar(50) NULL,
  EmailAddress varchar(200) NULL,
  Telephone varchar(50) NULL,
  Mobile varchar(50) NULL,
  CompanyLogo longblob NULL
);

CREATE TABLE tblUsers (
  UserID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL REFERENCES tblBranch (BranchID),
  CounterID bigint NOT NULL DEFAULT 0,
  UserName varchar(100) NOT NULL,
  Passwd varchar(200) NOT NULL,
  UserTypeCode varchar(10) NOT NULL,
  EmployeeID bigint NOT NULL DEFAULT 0,
  MaxDiscPercAllowed decimal(9,2) NOT NULL DEFAULT 0,
  PassKey varchar(200) NULL,
  IsActive boolean NOT NULL DEFAULT TRUE,
  CreatedBy bigint NOT NULL DEFAULT 0,
  CreatedOn datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  UNIQUE (BranchID, UserName)
);

-- Settings by branch; BranchID 0 holds the defaults a branch has not set itself.
CREATE TABLE tblMultiSettings (
  BranchID bigint NOT NULL,
  SettingVariable varchar(100) NOT NULL,
  SettingValue varchar(1000) NULL,
  PRIMARY KEY (BranchID, SettingVariable)
);

CREATE TABLE tblFinancialYear (
  FinancialYearID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL REFERENCES tblBranch (BranchID),
  DateFrom date NOT NULL,
  DateTo date NOT NULL,
  Status varchar(20) NOT NULL DEFAULT 'Active',
  Remarks varchar(500) NULL,
  VisibleOnStartUp boolean NOT NULL DEFAULT TRUE,
  PrevStockValue decimal(18,4) NOT NULL DEFAULT 0,
  CreatedBy bigint NOT NULL DEFAULT 0
);

CREATE TABLE tblHeaderFooter (
  BranchID bigint NOT NULL PRIMARY KEY REFERENCES tblBranch (BranchID),
  Header1 varchar(200) NULL, Header2 varchar(200) NULL, Header3 varchar(200) NULL, Header4 varchar(200) NULL, Header5 varchar(200) NULL,
  Header6 varchar(200) NULL, Header7 varchar(200) NULL, Header8 varchar(200) NULL, Header9 varchar(200) NULL, Header10 varchar(200) NULL,
  Footer1 varchar(200) NULL, Footer2 varchar(200) NULL, Footer3 varchar(200) NULL, Footer4 varchar(200) NULL, Footer5 varchar(200) NULL,
  Footer6 varchar(200) NULL, Footer7 varchar(200) NULL, Footer8 varchar(200) NULL, Footer9 varchar(200) NULL, Footer10 varchar(200) NULL
);

CREATE TABLE tblCounter (
  CounterID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL REFERENCES tblBranch (BranchID),
  CounterCode varchar(50) NOT NULL,
  CounterName varchar(100) NOT NULL,
  IsMaintainShift boolean NOT NULL DEFAULT FALSE,
  Prefix varchar(20) NULL,
  CashLedgerID bigint NOT NULL DEFAULT 0,
  WarehouseID bigint NOT NULL DEFAULT 0
);

-- The workstations (by system code) that logged in, and the counter each is assigned to.
CREATE TABLE tblSystemNode (
  BranchID bigint NOT NULL,
  SystemCode varchar(200) NOT NULL,
  PCName varchar(200) NULL,
  CounterID bigint NOT NULL DEFAULT 0,
  LastLoggedOn datetime NULL,
  PRIMARY KEY (BranchID, SystemCode)
);

-- Licence records; none ship, so the look-ups find no registration.
CREATE TABLE tblRegistration (
  idRegistration bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchId bigint NULL,
  BillingName varchar(500) NULL, Address1 varchar(500) NULL, Address2 varchar(500) NULL, destination varchar(500) NULL,
  State varchar(500) NULL, Country varchar(500) NULL, MobilePhone varchar(500) NULL, ContactPhone varchar(500) NULL,
  ContactPerson varchar(500) NULL, email varchar(500) NULL,
  ProductSerial varchar(500) NULL,
  SystemCode varchar(500) NULL,
  ServerSystemCode varchar(500) NULL,
  CurrentDate datetime NULL,
  Key_ExprDate datetime NULL,
  [Key] varchar(500) NULL,
  Emailconfirmed boolean NOT NULL DEFAULT FALSE
);

CREATE TABLE tblBlocked (
  idBlocked bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ProductSerial varchar(500) NULL,
  SystemCode varchar(500) NULL,
  Location varchar(500) NULL,
  BlockedOn datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE tblLic (
  ProductSerial varchar(500) NOT NULL,
  ProductUserName varchar(500) NOT NULL
);

-- Version of the database and of the program it belongs to (VersionUpdator).
CREATE TABLE DBVersion (
  ID varchar(50) NOT NULL PRIMARY KEY,
  DB_Version varchar(20) NOT NULL,
  ERP_TYPE varchar(20) NULL,
  PROJECT_CODE varchar(20) NOT NULL,
  EXE_VERSION varchar(20) NOT NULL,
  DATEVALUE_SHOWTYPE varchar(20) NULL,
  Release_Version decimal(5,2) NOT NULL
);

-- Release of the database schema (GeneralClass.MigrateVersions).
CREATE TABLE tblSettings (
  RELEASE_VERSION decimal(5,2) NOT NULL,
  EXEVersion varchar(20) NOT NULL
);

-- ---------- The first windows after the login: back office (frmMain), point of sale, restaurant ----------

-- Employees (salesmen, purchasers, drivers ...); EmpType holds the employee combo's code (2 purchaser, 3 salesman ...).
CREATE TABLE tblEmployee (
  EmployeeID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL REFERENCES tblBranch (BranchID),
  EmployeeCode varchar(50) NOT NULL,
  EmployeeName varchar(200) NOT NULL,
  EmpType varchar(10) NOT NULL DEFAULT '1',
  AccLedgerID bigint NOT NULL DEFAULT 0,
  IsActive boolean NOT NULL DEFAULT TRUE
);

-- Subscription keys by product serial (ZenbeVia.General.GetSubscriptionRemainingDays); none ship.
CREATE TABLE tblProductSerial (
  PRODUCTSERIAL varchar(500) NOT NULL PRIMARY KEY,
  PRODUCTKEY varchar(500) NULL,
  PLANSERIAL varchar(500) NULL
);

-- Add-ons installed (JalroNia.General.Addons); none ship.
CREATE TABLE tblAddons (
  ADDONCODE varchar(50) NOT NULL,
  PRODUCTSERIAL varchar(500) NULL,
  ISDEMO boolean NOT NULL DEFAULT TRUE,
  EXPIRYDATE date NULL,
  ADDONKEY varchar(500) NULL
);

-- User types; UserRights: the rights a type has on a form that has no row of its own in tblUserTypeRights.
CREATE TABLE tblUserType (
  UserTypeCode varchar(10) NOT NULL PRIMARY KEY,
  UserTypeName varchar(100) NOT NULL,
  UserRights varchar(20) NULL
);

-- Rights of a user type on a form: USERRIGHTS holds one letter a right (S show, A add, E edit, D delete, P print ...).
CREATE TABLE tblUserTypeRights (
  BranchID bigint NOT NULL,
  UserTypeCode varchar(10) NOT NULL,
  FormCode varchar(50) NOT NULL,
  UserRights varchar(20) NOT NULL,
  PRIMARY KEY (BranchID, UserTypeCode, FormCode)
);

-- Account ledgers (cash, bank, customers, suppliers ...); AccType names the kind the drop-downs ask for.
CREATE TABLE tblAccLedger (
  LedgerID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  LedgerCode varchar(50) NOT NULL,
  LedgerName varchar(200) NOT NULL,
  AccType varchar(50) NULL,
  IsActive boolean NOT NULL DEFAULT TRUE
);

CREATE TABLE tblWarehouse (
  WarehouseID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  WarehouseName varchar(200) NOT NULL,
  WarehouseType varchar(50) NULL
);

CREATE TABLE tblPriceCategory (
  PriceCategoryID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  PriceCategory varchar(100) NOT NULL
);

CREATE TABLE tblUnit (
  UnitID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  UnitName varchar(50) NOT NULL
);

CREATE TABLE tblProductGroup (
  ProductGroupID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  GroupName varchar(200) NOT NULL,
  IsActive boolean NOT NULL DEFAULT TRUE
);

CREATE TABLE tblProducts (
  ProductID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ProductCode varchar(50) NOT NULL,
  ProductName varchar(200) NOT NULL,
  ProductGroupID bigint NULL REFERENCES tblProductGroup (ProductGroupID),
  UnitID bigint NULL REFERENCES tblUnit (UnitID),
  TaxPerc decimal(9,2) NOT NULL DEFAULT 0,
  IsWeighingScaleItem boolean NOT NULL DEFAULT FALSE,
  IsActive boolean NOT NULL DEFAULT TRUE
);

-- A product's batches in a branch: barcode, rates, expiry.
CREATE TABLE tblProductBatches (
  ProductBatchID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ProductID bigint NOT NULL REFERENCES tblProducts (ProductID),
  BranchID bigint NOT NULL,
  Barcode varchar(100) NULL,
  SalesRate decimal(18,4) NOT NULL DEFAULT 0,
  PurchaseRate decimal(18,4) NOT NULL DEFAULT 0,
  ExpiryDate date NULL
);

-- The point of sale's quick keys: a batch on key DispOrder of a keypad group.
CREATE TABLE tblFastMovingKeys (
  BranchID bigint NOT NULL,
  KeypadGroup varchar(50) NOT NULL,
  DispOrder int NOT NULL,
  ProductBatchID bigint NOT NULL,
  PRIMARY KEY (BranchID, KeypadGroup, DispOrder)
);

-- Shifts of a counter: open while CloseTime is NULL.
CREATE TABLE tblCounterShift (
  CounterShiftID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  CounterID bigint NOT NULL,
  UserID bigint NOT NULL,
  OpenTime datetime NOT NULL,
  CloseTime datetime NULL
);

-- Inventory vouchers (sales, purchases, orders ...), numbered by branch, voucher type, form, prefix and year.
CREATE TABLE tblInvTransactionMaster (
  InvTransactionMasterID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  VoucherType varchar(50) NOT NULL,
  Form varchar(50) NULL,
  VoucherPrefix varchar(20) NULL,
  VoucherNumber bigint NOT NULL,
  FinancialYearID bigint NOT NULL,
  VoucherDate datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  NetAmount decimal(18,4) NOT NULL DEFAULT 0
);

-- Kitchen notes offered for the products of a group ("less spicy" ...).
CREATE TABLE tblProductDescription (
  DescriptionID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  ProductGroupID bigint NULL,
  Symbol varchar(50) NOT NULL,
  Description varchar(200) NOT NULL
);

-- Ways to pay (cash, card, credit ...).
CREATE TABLE tblPayType (
  PayTypeID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  PayTypeName varchar(100) NOT NULL
);

CREATE TABLE tblCurrency (
  CurrencyID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  CurrencyName varchar(100) NOT NULL,
  Currency_ShortName varchar(20) NOT NULL,
  ExchangeRate decimal(18,6) NOT NULL DEFAULT 1,
  UserID bigint NOT NULL DEFAULT 0
);

-- Kitchen order tickets waiting for the kitchen print server: one row per saved order (GarteFen
-- frmTouchSales.InsertKitchenPrint), printed once.
CREATE TABLE tblKitchenPrint (
  KitchenPrintID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  InvTransactionMasterID bigint NOT NULL,
  VoucherType varchar(50) NOT NULL,
  FormType varchar(50) NULL,
  IsPrinted boolean NOT NULL DEFAULT FALSE,
  PrintedTime datetime NULL
);

-- ---------- Account ledgers: what the ledger form saves (CydaVo.Masters.AccountLedgers.Save) ----------
ALTER TABLE tblAccLedger
  ADD AccGroupID bigint NOT NULL DEFAULT 0,
  ADD AliasName varchar(200) NULL,
  ADD ArabicName varchar(200) NULL,
  ADD Remarks varchar(500) NULL,
  ADD Editable boolean NOT NULL DEFAULT TRUE,
  ADD Deletable boolean NOT NULL DEFAULT TRUE,
  ADD IsBillwiseApplicable boolean NOT NULL DEFAULT FALSE,
  ADD IsIncomeLedger boolean NOT NULL DEFAULT FALSE,
  ADD IsProtected boolean NOT NULL DEFAULT FALSE,
  ADD IsCommon boolean NOT NULL DEFAULT TRUE,
  ADD IsCostCentreApplicable boolean NOT NULL DEFAULT FALSE,
  ADD AccTransactionID bigint NOT NULL DEFAULT 0,
  ADD CreatedBy bigint NOT NULL DEFAULT 0;

-- ---------- Products: what the product form saves (IxdeNex.Masters.Products.SaveProducts / SaveBatch) ----------
ALTER TABLE tblProducts
  ADD BranchID bigint NOT NULL DEFAULT 0,
  ADD ProductCategoryID bigint NOT NULL DEFAULT 0,
  ADD TaxCategoryID bigint NOT NULL DEFAULT 0,
  ADD HSNCode varchar(50) NULL,
  ADD CommodityCode varchar(50) NULL,
  ADD ItemAlias varchar(200) NULL,
  ADD ItemNameinSecondLanguage varchar(200) NULL,
  ADD StockMin decimal(18,4) NOT NULL DEFAULT 0,
  ADD StockMax decimal(18,4) NOT NULL DEFAULT 0,
  ADD ReOrderLevel decimal(18,4) NOT NULL DEFAULT 0,
  ADD ReOrderQty decimal(18,4) NOT NULL DEFAULT 0,
  ADD CanSale boolean NOT NULL DEFAULT TRUE,
  ADD CanPurchase boolean NOT NULL DEFAULT TRUE,
  ADD CanManufacture boolean NOT NULL DEFAULT FALSE,
  ADD ItemType varchar(50) NULL,
  ADD BatchCriteria varchar(50) NULL,
  ADD isRawMaterial boolean NOT NULL DEFAULT FALSE,
  ADD IsFinishedGood boolean NOT NULL DEFAULT FALSE,
  ADD CreatedBy bigint NOT NULL DEFAULT 0;

ALTER TABLE tblProductBatches
  ADD AutoBarcode bigint NULL,
  ADD MRP decimal(18,4) NOT NULL DEFAULT 0,
  ADD OpeningStock decimal(18,4) NOT NULL DEFAULT 0,
  ADD IsActive boolean NOT NULL DEFAULT TRUE,
  ADD CreatedBy bigint NOT NULL DEFAULT 0;

-- ---------- Accounting vouchers: what the voucher form saves (CydaVo.Transactions.AccTransactionMaster / AccTransactionDetails) ----------
-- One voucher (receipt, payment, journal ...), numbered by branch, type, form, prefix and year.
CREATE TABLE tblAccTransactionMaster (
  AccTransactionMasterID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  FinancialYearID bigint NOT NULL,
  TransactionDate datetime NOT NULL,
  VoucherType varchar(50) NOT NULL,
  FormType varchar(50) NULL,
  VoucherPrefix varchar(20) NULL,
  VoucherNumber bigint NOT NULL,
  ReferenceNumber varchar(100) NULL,
  Particulars varchar(500) NULL,
  TotalDebit decimal(18,4) NOT NULL DEFAULT 0,
  TotalCredit decimal(18,4) NOT NULL DEFAULT 0,
  CommonNarration varchar(500) NULL,
  Remarks varchar(500) NULL,
  IsPosted boolean NOT NULL DEFAULT TRUE,
  UserID bigint NOT NULL DEFAULT 0
);

-- The voucher's ledger lines: each line debits one ledger and credits the related one.
CREATE TABLE tblAccTransactionDetails (
  AccTransactionDetailID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AccTransactionMasterID bigint NOT NULL,
  BranchID bigint NOT NULL,
  LedgerID bigint NOT NULL,
  RelatedLedgerID bigint NOT NULL,
  Debit decimal(18,4) NOT NULL DEFAULT 0,
  Credit decimal(18,4) NOT NULL DEFAULT 0,
  Narration varchar(500) NULL,
  ChequeNumber varchar(50) NULL,
  BankDate datetime NULL,
  CheckStatus varchar(20) NULL,
  IsDisplay boolean NOT NULL DEFAULT TRUE
);
