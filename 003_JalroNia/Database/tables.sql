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

-- Inventory vouchers (sales, purchases, orders, stock journals, point of sale, restaurant orders ...), numbered by
-- branch, voucher type, form, prefix and year: what IxdeNex.Transaction.InventoryTransactionMaster.SaveMaster passes
-- (Save_InvTransactionMaster), with the tips and notes (SaveMaster2), the tax totals (SaveMaster3) and the statuses
-- the voucher windows set later.
CREATE TABLE tblInvTransactionMaster (
  InvTransactionMasterID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  VoucherType varchar(50) NOT NULL,
  Form varchar(50) NULL,
  VoucherPrefix varchar(20) NULL,
  VoucherNumber bigint NOT NULL,
  FinancialYearID bigint NOT NULL,
  TransactionDate datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  GrandTotal decimal(18,4) NOT NULL DEFAULT 0,
  CounterID bigint NOT NULL DEFAULT 0,
  EmployeeID bigint NOT NULL DEFAULT 0,
  UserID bigint NOT NULL DEFAULT 0,
  InventoryLedgerID bigint NOT NULL DEFAULT 0,
  LedgerID bigint NOT NULL DEFAULT 0,
  PartyName varchar(200) NULL,
  ReferalAgentID bigint NOT NULL DEFAULT 0,
  TableID int NOT NULL DEFAULT 0,
  SeatNumber varchar(50) NULL,
  TokenNumber varchar(50) NULL,
  KOTMasterID bigint NOT NULL DEFAULT 0,
  NoofGuest int NOT NULL DEFAULT 0,
  DeviceCode varchar(100) NULL,
  Address1 varchar(500) NULL,
  Address2 varchar(500) NULL,
  Address3 varchar(500) NULL,
  Address4 varchar(500) NULL,
  Remarks varchar(1000) NULL,
  FromWarehouseID bigint NOT NULL DEFAULT 0,
  ToWarehouseID bigint NOT NULL DEFAULT 0,
  OrderNumber bigint NOT NULL DEFAULT 0,
  OrderDate datetime NULL,
  QuotationNumber bigint NOT NULL DEFAULT 0,
  QuotationDate datetime NULL,
  DueDate datetime NULL,
  DeliveryNoteNumber varchar(100) NULL,
  DeliveryDate datetime NULL,
  PurchaseInvoiceNumber varchar(100) NULL,
  PurchaseInvoiceDate datetime NULL,
  DespatchDocNumber varchar(100) NULL,
  DespatchDate datetime NULL,
  VehicleID bigint NOT NULL DEFAULT 0,
  DriverID bigint NOT NULL DEFAULT 0,
  SalesManID bigint NOT NULL DEFAULT 0,
  DeliveryManID bigint NOT NULL DEFAULT 0,
  TotalGross decimal(18,4) NOT NULL DEFAULT 0,
  TotalDiscount decimal(18,4) NOT NULL DEFAULT 0,
  BillDiscount decimal(18,4) NOT NULL DEFAULT 0,
  TotalProfit decimal(18,4) NOT NULL DEFAULT 0,
  RoundAmount decimal(18,4) NOT NULL DEFAULT 0,
  CashReceived decimal(18,4) NOT NULL DEFAULT 0,
  CashReturned decimal(18,4) NOT NULL DEFAULT 0,
  SRAmount decimal(18,4) NOT NULL DEFAULT 0,
  SalesManIncentive decimal(18,4) NOT NULL DEFAULT 0,
  AdvanceAmount decimal(18,4) NOT NULL DEFAULT 0,
  ShortageAmount decimal(18,4) NOT NULL DEFAULT 0,
  AdjustmentAmount decimal(18,4) NOT NULL DEFAULT 0,
  StockUpdate boolean NOT NULL DEFAULT TRUE,
  AccountUpdate boolean NOT NULL DEFAULT TRUE,
  GatePassNo varchar(100) NULL,
  VatAmount decimal(18,4) NOT NULL DEFAULT 0,
  IsLocked boolean NOT NULL DEFAULT FALSE,
  CounterShiftID bigint NOT NULL DEFAULT 0,
  PriceCategoryID bigint NOT NULL DEFAULT 0,
  RefBranchID bigint NOT NULL DEFAULT 0,
  RefInvTransactionMasterID bigint NOT NULL DEFAULT 0,
  IsPosted boolean NOT NULL DEFAULT TRUE,
  PrivilageCardId bigint NOT NULL DEFAULT 0,
  PrivilageAddAmount decimal(18,4) NOT NULL DEFAULT 0,
  PrivilageRedeem decimal(18,4) NOT NULL DEFAULT 0,
  CardOrderNo int NOT NULL DEFAULT 0,
  IsInvoiced boolean NOT NULL DEFAULT TRUE,
  MannualInvoiceNumber varchar(100) NULL,
  [InOut] varchar(20) NULL,
  CashAmt decimal(18,4) NOT NULL DEFAULT 0,
  BankAmt decimal(18,4) NOT NULL DEFAULT 0,
  CreditAmt decimal(18,4) NOT NULL DEFAULT 0,
  CurrencyID bigint NOT NULL DEFAULT 0,
  ExchangeRate decimal(18,6) NOT NULL DEFAULT 1,
  CostCentreID bigint NOT NULL DEFAULT 0,
  CashOrCredit varchar(20) NULL,
  CouponAmt decimal(18,4) NOT NULL DEFAULT 0,
  ProjectID int NOT NULL DEFAULT 0,
  DraftTransactionMasterID bigint NOT NULL DEFAULT 0,
  TaxOnDiscount decimal(18,4) NOT NULL DEFAULT 0,
  CUSTOMER_TYPE varchar(50) NULL,
  -- SaveMaster2 (InvTransMaster_Insert): card details, tips, notes
  CreditCardDetails varchar(500) NULL,
  Cash_Tip decimal(18,4) NOT NULL DEFAULT 0,
  Card_Tip decimal(18,4) NOT NULL DEFAULT 0,
  Notes1 varchar(1000) NULL,
  Notes2 varchar(1000) NULL,
  -- SaveMaster3 (InvTransMaster_InsertDetails): tax and cess totals
  Tot_SchemeDiscount decimal(18,4) NOT NULL DEFAULT 0,
  Tot_SGST decimal(18,4) NOT NULL DEFAULT 0,
  Tot_CGST decimal(18,4) NOT NULL DEFAULT 0,
  Tot_IGST decimal(18,4) NOT NULL DEFAULT 0,
  Tot_Cess decimal(18,4) NOT NULL DEFAULT 0,
  Tot_AdditionalCess decimal(18,4) NOT NULL DEFAULT 0,
  Tot_CalamityCess decimal(18,4) NOT NULL DEFAULT 0,
  Tot_TCS decimal(18,4) NOT NULL DEFAULT 0,
  Tot_TDS decimal(18,4) NOT NULL DEFAULT 0,
  -- States set after the save (active, verified, approval, edit mode, notification, KOT/PDT invoiced)
  IsActive boolean NOT NULL DEFAULT TRUE,
  IsVerified boolean NOT NULL DEFAULT FALSE,
  TransactionStatus varchar(50) NULL,
  ApprovalUserID bigint NOT NULL DEFAULT 0,
  RejectedUserID bigint NOT NULL DEFAULT 0,
  RejectionReason varchar(500) NULL,
  ShowNotification boolean NOT NULL DEFAULT FALSE,
  EditMode varchar(50) NULL,
  EditRemarks varchar(500) NULL,
  IsKOTInvoiced boolean NOT NULL DEFAULT FALSE,
  IsPDTInvoiced boolean NOT NULL DEFAULT FALSE,
  CreatedOn datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  ModifiedOn datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY (BranchID, VoucherType, FinancialYearID, VoucherNumber)
) AUTO_INCREMENT = 2; -- the voucher windows save a voucher's lines only for an ID above 1 (frmSalesInvoices/frmPurchaseInvoice.Save)

-- The lines of an inventory voucher (InventoryTransactionsDetails.SaveDetails: InsertInvTransactionDetails; AddRow's
-- template GetTemplateDetails), with the GST/cess split (UpdateInvTransactionDetails2), the scheme discount and memo
-- (UpdateInvTransactionDetails3) and the quantities later vouchers took from an order line (AdjQty, FreeAdjQty).
-- InwardsQty and OutwardsQty are the line's stock movement in WarehouseID.
CREATE TABLE tblInvTransactionDetails (
  InvTransactionDetailID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InvTransactionMasterID bigint NOT NULL,
  BranchID bigint NOT NULL,
  RowNumber int NOT NULL DEFAULT 0,
  ProductID bigint NOT NULL DEFAULT 0,
  ProductBatchID bigint NOT NULL,
  ProductDescription varchar(1000) NULL,
  Quantity decimal(18,4) NOT NULL DEFAULT 0,
  Free decimal(18,4) NOT NULL DEFAULT 0,
  QtyInNumbers decimal(18,4) NOT NULL DEFAULT 0,
  UnitID bigint NOT NULL DEFAULT 0,
  TotalQty decimal(18,4) NOT NULL DEFAULT 0,
  BarcodeQty decimal(18,4) NOT NULL DEFAULT 0,
  UnitPrice decimal(18,4) NOT NULL DEFAULT 0,
  ValuationPrice decimal(18,4) NOT NULL DEFAULT 0,
  RateWithTax decimal(18,4) NOT NULL DEFAULT 0,
  GrossValue decimal(18,4) NOT NULL DEFAULT 0,
  VatPercentage decimal(9,4) NOT NULL DEFAULT 0,
  TotalVatAmount decimal(18,4) NOT NULL DEFAULT 0,
  DiscountPer1 decimal(9,4) NOT NULL DEFAULT 0,
  DiscountAmt1 decimal(18,4) NOT NULL DEFAULT 0,
  TotalDiscount decimal(18,4) NOT NULL DEFAULT 0,
  NetValue decimal(18,4) NOT NULL DEFAULT 0,
  NetAmount decimal(18,4) NOT NULL DEFAULT 0,
  CostPerItem decimal(18,4) NOT NULL DEFAULT 0,
  TotalProfit decimal(18,4) NOT NULL DEFAULT 0,
  MarginPer decimal(9,4) NOT NULL DEFAULT 0,
  MarginAmt decimal(18,4) NOT NULL DEFAULT 0,
  StdSalesPrice decimal(18,4) NOT NULL DEFAULT 0,
  MRP decimal(18,4) NOT NULL DEFAULT 0,
  InvStatus varchar(50) NULL,
  InvSubStatus int NOT NULL DEFAULT 0,
  SalesManID bigint NOT NULL DEFAULT 0,
  ModelNo varchar(100) NULL,
  Specification varchar(500) NULL,
  Color varchar(100) NULL,
  InwardsQty decimal(18,4) NOT NULL DEFAULT 0,
  OutwardsQty decimal(18,4) NOT NULL DEFAULT 0,
  QtyInNoInwards decimal(18,4) NOT NULL DEFAULT 0,
  QtyInNoOutwards decimal(18,4) NOT NULL DEFAULT 0,
  AdjInwardsQty decimal(18,4) NOT NULL DEFAULT 0,
  AdjIwardsQtyNos decimal(18,4) NOT NULL DEFAULT 0,
  VoucherType varchar(50) NULL,
  WarehouseID bigint NOT NULL DEFAULT 1,
  FromWarehouseID bigint NOT NULL DEFAULT 0,
  ToWarehouseID bigint NOT NULL DEFAULT 0,
  CSTPercentage decimal(9,4) NOT NULL DEFAULT 0,
  CSTAmount decimal(18,4) NOT NULL DEFAULT 0,
  SupplierLedgerID bigint NOT NULL DEFAULT 0,
  TransDate datetime NULL,
  AdditionalExpense decimal(18,4) NOT NULL DEFAULT 0,
  XRate decimal(18,6) NOT NULL DEFAULT 0,
  SupplierProductReferenceCode varchar(100) NULL,
  -- UpdateInvTransactionDetails2
  CessPerc decimal(9,4) NOT NULL DEFAULT 0,
  Cess decimal(18,4) NOT NULL DEFAULT 0,
  SGSTPerc decimal(9,4) NOT NULL DEFAULT 0,
  SGST decimal(18,4) NOT NULL DEFAULT 0,
  CGSTPerc decimal(9,4) NOT NULL DEFAULT 0,
  CGST decimal(18,4) NOT NULL DEFAULT 0,
  IGSTPerc decimal(9,4) NOT NULL DEFAULT 0,
  IGST decimal(18,4) NOT NULL DEFAULT 0,
  CalamityCessPerc decimal(9,4) NOT NULL DEFAULT 0,
  CalamityCess decimal(18,4) NOT NULL DEFAULT 0,
  AdditionalCessPerc decimal(9,4) NOT NULL DEFAULT 0,
  AdditionalCess decimal(18,4) NOT NULL DEFAULT 0,
  -- UpdateInvTransactionDetails3
  SchemeDiscountPerc decimal(9,4) NOT NULL DEFAULT 0,
  SchemeDiscount decimal(18,4) NOT NULL DEFAULT 0,
  Memo varchar(1000) NULL,
  -- taken by later vouchers (Update*AdjQty)
  AdjQty decimal(18,4) NOT NULL DEFAULT 0,
  FreeAdjQty decimal(18,4) NOT NULL DEFAULT 0,
  KEY (InvTransactionMasterID),
  KEY (BranchID, ProductBatchID, WarehouseID)
);

-- A voucher's tax bands (InventoryTransactionMaster.SaveTaxableDetails: InvTransMaster_InsertTaxableDetails).
CREATE TABLE tblInvTransactionTaxableDetails (
  InvTransTaxableID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InvTransactionMasterID bigint NOT NULL,
  BranchID bigint NOT NULL,
  Flag varchar(20) NOT NULL,
  TaxPercentage decimal(9,4) NOT NULL DEFAULT 0,
  TaxableAmount decimal(18,4) NOT NULL DEFAULT 0,
  TaxAmount decimal(18,4) NOT NULL DEFAULT 0,
  KEY (InvTransactionMasterID)
);

-- The serial numbers of a line (InventoryTransactionsDetails.SaveInvTransSerials: SaveProductSerials).
CREATE TABLE tblInvTransactionSerial (
  InvTransSerialID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InvTransactionMasterID bigint NOT NULL,
  InvTransactionDetailID bigint NOT NULL,
  BranchID bigint NOT NULL,
  ProductBatchID bigint NOT NULL,
  SerialNo varchar(200) NOT NULL,
  VoucherType varchar(50) NULL,
  KEY (InvTransactionMasterID),
  KEY (ProductBatchID, SerialNo)
);

-- A voucher's e-invoice record (InventoryTransactionMaster.SaveMasterEInvoiceFields: InvTransMaster_InsertEInvDetails).
CREATE TABLE tblInvTransactionMasterEInvoice (
  InvTransactionMasterID bigint NOT NULL,
  BranchID bigint NOT NULL,
  GUID varchar(50) NOT NULL,
  InvoiceAuthenticated varchar(50) NULL,
  QRCode text NULL,
  IRN varchar(200) NULL,
  PRIMARY KEY (InvTransactionMasterID, BranchID)
);

-- Gift coupons and cards a voucher was paid with (SaveGiftCouponsTransactions: InvTransCoupon_Save).
CREATE TABLE tblInvTransactionCouponDetails (
  InvTransCouponID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InvTransactionMasterID bigint NOT NULL,
  BranchID bigint NOT NULL,
  CardType varchar(50) NULL,
  CouponID varchar(100) NULL,
  Amount decimal(18,4) NOT NULL DEFAULT 0,
  KEY (InvTransactionMasterID)
);

-- Stock on hand by branch, batch and warehouse: the sum of the voucher lines' movements (InwardsQty - OutwardsQty),
-- kept by the line save and the voucher delete; ERP_FIXSTOCKS (Products.RefreshStocks) rebuilds it from the lines.
-- A batch's opening stock (tblProductBatches.OpeningStock) comes on top, in warehouse 1.
CREATE TABLE tblStock (
  BranchID bigint NOT NULL,
  ProductBatchID bigint NOT NULL,
  WarehouseID bigint NOT NULL,
  ProductID bigint NOT NULL DEFAULT 0,
  Quantity decimal(18,4) NOT NULL DEFAULT 0,
  QtyInNos decimal(18,4) NOT NULL DEFAULT 0,
  PRIMARY KEY (BranchID, ProductBatchID, WarehouseID)
);

-- The extra ledger amounts of an inventory voucher (adjustments: freight, charges ... InvAccTransactions.Save:
-- InvTransAccountsSP). Saved before the voucher (InvTransactionMasterID 0) they are tied to it afterwards
-- (InvAccountsTransactionsUpdateInvTransactionID). The voucher's postings to the party, sales/purchase and tax
-- ledgers go to tblAccTransactionMaster/Details (AccTransactionMaster.Save with InvTransactionID), which the
-- ledger balances read.
CREATE TABLE tblInvTransAccounts (
  InvTransAccountsID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  InvTransactionMasterID bigint NOT NULL DEFAULT 0,
  LedgerID bigint NOT NULL,
  Debit decimal(18,4) NOT NULL DEFAULT 0,
  Credit decimal(18,4) NOT NULL DEFAULT 0,
  Remarks varchar(500) NULL,
  UserID bigint NOT NULL DEFAULT 0,
  KEY (InvTransactionMasterID)
);

-- Closed periods of a branch: nothing dated on or before its last ClosedDate may be saved (InvAccTransactions.GetClosedDate:
-- InvAccTransactionsGetClosedDate; the windows pass a category, which the check does not narrow by: their values are arbitrary).
CREATE TABLE tblPeriodClosing (
  PeriodClosingID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  ClosedDate date NOT NULL,
  UserID bigint NOT NULL DEFAULT 0,
  CreatedOn datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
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

-- What AccTransactionMaster.Save passes beyond the columns above: the inventory voucher a posting belongs to
-- (InvTransactionID), and its other fields.
ALTER TABLE tblAccTransactionMaster
  ADD InvTransactionID bigint NOT NULL DEFAULT 0,
  ADD EmployeeID bigint NOT NULL DEFAULT 0,
  ADD CounterID bigint NOT NULL DEFAULT 0,
  ADD ReferenceDate datetime NULL,
  ADD DueDate datetime NULL,
  ADD CurrencyID bigint NOT NULL DEFAULT 0,
  ADD CurrencyRate decimal(18,6) NOT NULL DEFAULT 1,
  ADD DrCr varchar(5) NULL,
  ADD CounterShiftID bigint NOT NULL DEFAULT 0,
  ADD RefBranchID bigint NOT NULL DEFAULT 0,
  ADD KEY (InvTransactionID);

-- A voucher's active state and change time, as the inventory vouchers keep them: a delete (AccTransactionMaster_Delete)
-- removes its lines and leaves it inactive, which the sync sends to the other branches (their copy: RefBranchID and
-- RefAccTransactionMasterID name its origin).
ALTER TABLE tblAccTransactionMaster
  ADD IsActive boolean NOT NULL DEFAULT TRUE,
  ADD ModifiedOn datetime NOT NULL DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP,
  ADD RefAccTransactionMasterID bigint NOT NULL DEFAULT 0;

-- Bill-wise settlement: Amount of the bill line AdjustedAccTransactionDetailID settled by the line
-- AccTransactionDetailID (AccTransactionMaster.SaveBillwiseDetails: AccTransactionMaster_SaveBillwiseByAccTransDetailID).
CREATE TABLE tblBillwiseDetails (
  BillwiseDetailID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  AccTransactionDetailID bigint NOT NULL,
  AdjustedAccTransactionDetailID bigint NOT NULL,
  Amount decimal(18,4) NOT NULL DEFAULT 0,
  KEY (AccTransactionDetailID),
  KEY (AdjustedAccTransactionDetailID)
);

-- ---------- Framework: grid layouts and the user-action log (every window) ----------
-- A grid's design by branch and grid code (ZenbeVia.GridDesign.SaveMaster: sp_SaveGridDesignMaster), its column rows
-- (SaveDetails: sp_SaveGridDesignDetail); ZenbeVia DataGridView.LoadGridViewDesignSettings restores them (_spGetGridViewLayout).
CREATE TABLE tblGridDesignMaster (
  GridDesignMasterID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  GridCode varchar(200) NOT NULL,
  Title varchar(200) NULL,
  BackColour int NOT NULL DEFAULT 0,
  BackColourHead int NOT NULL DEFAULT 0,
  ForeColour int NOT NULL DEFAULT 0,
  ForeColourHead int NOT NULL DEFAULT 0,
  GridColour int NOT NULL DEFAULT 0,
  GridColourHead int NOT NULL DEFAULT 0,
  AlternativeColour int NOT NULL DEFAULT 0,
  FontName varchar(100) NULL,
  FontSize float NOT NULL DEFAULT 0,
  FontBold boolean NOT NULL DEFAULT FALSE,
  WordWrap boolean NOT NULL DEFAULT FALSE,
  UserID bigint NOT NULL DEFAULT 0,
  ModifiedOn datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  UNIQUE (BranchID, GridCode)
);

CREATE TABLE tblGridDesignDetails (
  GridDesignDetailID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  GridDesignMasterID bigint NOT NULL,
  BranchID bigint NOT NULL,
  ColumnIndex int NOT NULL,
  ColumnName varchar(200) NULL,
  ColumnText varchar(200) NULL,
  ColumnWidth float NOT NULL DEFAULT 0,
  DisplayIndex int NOT NULL DEFAULT 0,
  Alignment int NOT NULL DEFAULT 0,
  FontBold boolean NOT NULL DEFAULT FALSE,
  FontColour int NOT NULL DEFAULT 0,
  FontSize float NOT NULL DEFAULT 0,
  IsVisible boolean NOT NULL DEFAULT TRUE,
  IsReadOnly boolean NOT NULL DEFAULT FALSE,
  KEY (GridDesignMasterID)
);

-- Saved grid layouts by name: the list windows (frmMasterViewAdvanced: sp_DesignGridView_*) and the report windows (RPTGRIDVIEW_*, TBL_GRIDVIEW_DESIGN_*).
CREATE TABLE tblDesignGridView (
  BranchID bigint NOT NULL,
  GridId varchar(200) NOT NULL,
  DesignName varchar(200) NOT NULL DEFAULT '',
  [Binary] longtext NULL,
  ModifiedOn datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (BranchID, GridId, DesignName)
);

-- What users did in the windows (ZenbeVia.General.SaveUserActions: sp_IserUserActions).
CREATE TABLE tblUserActions (
  UserActionID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL DEFAULT 0,
  UserID bigint NOT NULL DEFAULT 0,
  CounterID bigint NOT NULL DEFAULT 0,
  ActionPerformed varchar(200) NULL,
  ActionName varchar(500) NULL,
  ActionForm varchar(200) NULL,
  SystemName varchar(200) NULL,
  VoucherNo varchar(100) NULL,
  ActionDate datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- A form's control layout by branch (ZenbeVia.Windows.Forms.FormDesign).
CREATE TABLE tblFormDesign (
  FormDesignID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  FormCode varchar(100) NOT NULL,
  ControlName varchar(200) NOT NULL,
  Width int NOT NULL DEFAULT 0,
  Height int NOT NULL DEFAULT 0,
  Top int NOT NULL DEFAULT 0,
  [Left] int NOT NULL DEFAULT 0,
  TabIndex int NOT NULL DEFAULT 0,
  Visible boolean NOT NULL DEFAULT TRUE,
  Enabled boolean NOT NULL DEFAULT TRUE,
  TabStop boolean NOT NULL DEFAULT TRUE,
  FontSize double NOT NULL DEFAULT 0,
  KEY (BranchID, FormCode)
);
