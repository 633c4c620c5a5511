-- The program's database in MariaDB: the tables the back-office login and the logged-in state read.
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
  Prefix varchar(20) NULL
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
