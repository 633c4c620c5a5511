-- The System menu, part 2: mail templates, day close, advance options (vouchers held in edit mode), reset
-- of voucher numbers. Parameters carry the names the program passes ([@Name]); result columns the names it reads.
SET sql_mode = 'MSSQL';

-- Mail templates by name (System > Templates > Mail Template).
CREATE TABLE IF NOT EXISTS tblMailTemplates (
  MailTemplateID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TemplateName varchar(100) NOT NULL UNIQUE,
  Subject varchar(500) NULL,
  Salutation varchar(1000) NULL,
  Header varchar(4000) NULL,
  Body text NULL,
  Footer varchar(4000) NULL,
  UserID bigint NOT NULL DEFAULT 0,
  ModifiedOn datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- Days closed for sales, purchases or accounts (System > Day Close/Open).
CREATE TABLE IF NOT EXISTS tblDayClose (
  DayCloseID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  CloseDate date NOT NULL,
  IsSales boolean NOT NULL DEFAULT FALSE,
  IsPurchase boolean NOT NULL DEFAULT FALSE,
  IsAccounts boolean NOT NULL DEFAULT FALSE,
  UserID bigint NOT NULL DEFAULT 0,
  ClosedOn datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  UNIQUE (BranchID, CloseDate)
);

-- Add-ons and online paid services (Help > Addons, Online Paid Service): their local records; the registration server's
-- stand-in refuses every licence, so none is registered.
ALTER TABLE tblAddons
  ADD COLUMN IF NOT EXISTS ADDONNAME varchar(100) NULL,
  ADD COLUMN IF NOT EXISTS PURCHASEDATE date NULL,
  ADD COLUMN IF NOT EXISTS ISACTIVE boolean NOT NULL DEFAULT TRUE,
  ADD COLUMN IF NOT EXISTS REMARKS varchar(500) NULL,
  ADD COLUMN IF NOT EXISTS TEMPSERIAL varchar(500) NULL;

CREATE TABLE IF NOT EXISTS tblOnlinePaidServiceRequest (
  ServiceID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  RegisteredDate datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  IsActivated boolean NOT NULL DEFAULT FALSE,
  ActivatedDate datetime NULL,
  Remarks varchar(1000) NULL,
  CustomerName varchar(200) NULL,
  Address varchar(500) NULL,
  Phone varchar(50) NULL,
  Email varchar(200) NULL,
  Application varchar(100) NULL,
  ApplicationVersion varchar(50) NULL,
  ProductSerial varchar(500) NULL,
  SystemCode varchar(500) NULL,
  GeneratedCode varchar(100) NULL,
  ContactPerson varchar(200) NULL,
  ServiceMan varchar(200) NULL,
  Status varchar(20) NOT NULL DEFAULT 'PENDING',
  ClientKey varchar(500) NULL,
  Answer varchar(1000) NULL,
  ServiceManNote varchar(1000) NULL
);

DELIMITER //

-- frmMailTemplates: ACTIONMODE 'ADD' saves the template of that name (added or replaced; its id), 'SELECT' gives it.
CREATE PROCEDURE SP_MM_ADD_MAILTEMPLATES([@_CORPORATEID] varchar(20), [@_TEMPLATENAME] varchar(100), [@_HEADERCONTENT] varchar(4000),
  [@_BODYCONTENT] text, [@_FOOTERCONTENT] varchar(4000), [@_USERID] bigint, [@_SALUTATIONCONTENT] varchar(1000), [@_SUBJECT] varchar(500),
  [@_ACTIONMODE] varchar(20))
BEGIN
  IF [@_ACTIONMODE] = 'ADD' THEN
    IF TRIM(IFNULL([@_TEMPLATENAME], '')) = '' OR TRIM(IFNULL([@_SUBJECT], '')) = '' THEN
      SELECT 0;
    ELSE
      INSERT INTO tblMailTemplates (TemplateName, Subject, Salutation, Header, Body, Footer, UserID)
      VALUES ([@_TEMPLATENAME], [@_SUBJECT], [@_SALUTATIONCONTENT], [@_HEADERCONTENT], [@_BODYCONTENT], [@_FOOTERCONTENT], [@_USERID])
      ON DUPLICATE KEY UPDATE Subject = [@_SUBJECT], Salutation = [@_SALUTATIONCONTENT], Header = [@_HEADERCONTENT], Body = [@_BODYCONTENT],
        Footer = [@_FOOTERCONTENT], UserID = [@_USERID], ModifiedOn = NOW();
      SELECT MailTemplateID FROM tblMailTemplates WHERE TemplateName = [@_TEMPLATENAME];
    END IF;
  ELSE
    SELECT MailTemplateID AS MAIL_TEMPLATES_ID, TemplateName AS TEMPLATE_NAME, Subject AS SUBJECT, Salutation AS SALUTATION_CONTENT,
           Header AS HEADER_CONTENT, Body AS BODY_CONTENT, Footer AS FOOTER_CONTENT
    FROM tblMailTemplates WHERE TemplateName = [@_TEMPLATENAME];
  END IF;
END//

-- frmDayClose: the days of the year up to today that have vouchers and are not closed yet.
CREATE PROCEDURE DayCloseSummury([@BranchId] bigint, [@FinancialYearId] bigint)
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY d.DayCloseDate) AS slno, d.DayCloseDate
  FROM (SELECT DATE(TransactionDate) AS DayCloseDate FROM tblInvTransactionMaster WHERE BranchID = [@BranchId] AND FinancialYearID = [@FinancialYearId]
        UNION
        SELECT DATE(TransactionDate) FROM tblAccTransactionMaster WHERE BranchID = [@BranchId] AND FinancialYearID = [@FinancialYearId]) d
  WHERE d.DayCloseDate <= CURDATE()
    AND NOT EXISTS (SELECT 1 FROM tblDayClose c WHERE c.BranchID = [@BranchId] AND c.CloseDate = d.DayCloseDate)
  ORDER BY d.DayCloseDate;
END//

-- frmDayClose's close: the day closed for what is ticked; the close's id.
CREATE PROCEDURE SaveDayClose([@BranchId] bigint, [@CloseDate] datetime, [@IsSales] boolean, [@IsPurchase] boolean, [@IsAccounts] boolean, [@UserID] bigint)
BEGIN
  INSERT INTO tblDayClose (BranchID, CloseDate, IsSales, IsPurchase, IsAccounts, UserID)
  VALUES ([@BranchId], DATE([@CloseDate]), IFNULL([@IsSales], FALSE), IFNULL([@IsPurchase], FALSE), IFNULL([@IsAccounts], FALSE), [@UserID])
  ON DUPLICATE KEY UPDATE IsSales = IFNULL([@IsSales], FALSE), IsPurchase = IFNULL([@IsPurchase], FALSE), IsAccounts = IFNULL([@IsAccounts], FALSE),
    UserID = [@UserID], ClosedOn = NOW();
  SELECT DayCloseID FROM tblDayClose WHERE BranchID = [@BranchId] AND CloseDate = DATE([@CloseDate]);
END//

-- frmDayClose.Validate: 1 when the password is the user's own.
CREATE PROCEDURE GNR_P_GetDayCloseValidate([@UserID] bigint, [@BranchID] bigint, [@Password] varchar(200))
BEGIN
  SELECT COUNT(*) FROM tblUsers WHERE UserID = [@UserID] AND Passwd = [@Password] COLLATE utf8mb4_bin;
END//

-- frmAdvanceOptions: the branch's vouchers left in edit mode.
CREATE PROCEDURE BriterelSP_GetUndoEditModeTransactions([@BranchId] bigint)
BEGIN
  SELECT m.InvTransactionMasterID AS ID, m.UserID AS EditModeByID, CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS InvoiceNo,
         m.VoucherType AS InvoiceType, m.LedgerID = IFNULL((SELECT CAST(SettingValue AS SIGNED) FROM tblMultiSettings WHERE BranchID = m.BranchID
           AND SettingVariable = 'CashLedgerID'), 0) AS CashInvoice, m.TransactionDate AS InvoiceDate, IFNULL(l.LedgerName, m.PartyName) AS AccountName
  FROM tblInvTransactionMaster m LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE m.BranchID = [@BranchId] AND IFNULL(m.EditMode, '') <> '' ORDER BY m.TransactionDate;
END//

-- frmDBReset: the branch's voucher series to pick from (the series of System > Vouchers); the list's value member is
-- named "VoucherCode + '-' + FormType", and the window splits that value at '-'.
CREATE PROCEDURE LoadVouchersByBranchID([@BranchID] bigint)
BEGIN
  SELECT DISTINCT CONCAT(v.VoucherType, ' - ', v.FormType) AS VoucherName, v.VoucherType AS VoucherCode, v.FormType,
         CONCAT(v.VoucherType, '-', v.FormType) AS [VoucherCode + '-' + FormType]
  FROM tblVouchers v WHERE v.BranchID = [@BranchID] ORDER BY VoucherName;
END//

-- frmDBReset: the year's voucher series start again from 0.
CREATE PROCEDURE ResetVoucherNumbers([@FinYearID] bigint, [@BranchID] bigint)
BEGIN
  UPDATE tblVouchers SET LastVoucherNumber = 0 WHERE FinancialYearID = [@FinYearID] AND BranchID = [@BranchID];
  SELECT 1;
END//

-- JalroNia.General.Addons.SelectAddonPurchaseInfo (Help > Addons).
CREATE PROCEDURE sp_sel_addonInstalled()
BEGIN
  SELECT ADDONCODE AS Addoncode, ADDONNAME AS Addonname, IFNULL(PRODUCTSERIAL, '') AS Productserial, IFNULL(TEMPSERIAL, '') AS Tempserial,
         IFNULL(REMARKS, '') AS Remarks, ISDEMO AS IsDemo, EXPIRYDATE AS ExpiryDate, ISACTIVE AS IsActive FROM tblAddons;
END//

-- Addons.Upsert: an add-on's record, added or replaced.
CREATE PROCEDURE sp_ups_AddonInventory([@ADDONNAME] varchar(100), [@ADDONCODE] varchar(50), [@PURCHASEDATE] datetime, [@EXPIRYDATE] datetime,
  [@ISACTIVE] boolean, [@ISDEMO] boolean, [@REMARKS] varchar(500), [@PRODUCTSERIAL] varchar(500), [@TEMPSERIAL] varchar(500), [@ADDONKEY] varchar(500))
BEGIN
  DELETE FROM tblAddons WHERE ADDONCODE = [@ADDONCODE];
  INSERT INTO tblAddons (ADDONCODE, ADDONNAME, PURCHASEDATE, EXPIRYDATE, ISACTIVE, ISDEMO, REMARKS, PRODUCTSERIAL, TEMPSERIAL, ADDONKEY)
  VALUES ([@ADDONCODE], [@ADDONNAME], [@PURCHASEDATE], [@EXPIRYDATE], IFNULL([@ISACTIVE], TRUE), IFNULL([@ISDEMO], TRUE), [@REMARKS], [@PRODUCTSERIAL],
          [@TEMPSERIAL], [@ADDONKEY]);
  SELECT 1;
END//

-- frmOnlinePaidService: a service asked for (its id).
CREATE PROCEDURE sp_CreateOnlinePaidService([@RegisteredDate] datetime, [@IsActivated] boolean, [@Remarks] varchar(1000), [@CustomerName] varchar(200),
  [@Address] varchar(500), [@Phone] varchar(50), [@Email] varchar(200), [@Application] varchar(100), [@ApplicationVersion] varchar(50),
  [@ProductSerial] varchar(500), [@SystemCode] varchar(500), [@GeneratedCode] varchar(100), [@ContactPerson] varchar(200), [@ServiceMan] varchar(200))
BEGIN
  INSERT INTO tblOnlinePaidServiceRequest (RegisteredDate, IsActivated, Remarks, CustomerName, Address, Phone, Email, Application, ApplicationVersion,
    ProductSerial, SystemCode, GeneratedCode, ContactPerson, ServiceMan)
  VALUES (IFNULL([@RegisteredDate], NOW()), IFNULL([@IsActivated], FALSE), [@Remarks], [@CustomerName], [@Address], [@Phone], [@Email], [@Application],
    [@ApplicationVersion], [@ProductSerial], [@SystemCode], [@GeneratedCode], [@ContactPerson], [@ServiceMan]);
  SELECT LAST_INSERT_ID();
END//

-- frmOnlinePaidService: the services this installation asked for that are not done, to ask the server about.
CREATE PROCEDURE st_SelectMyOnlinePaidService([@ProductSerial] varchar(500))
BEGIN
  SELECT ServiceID AS ServiceId, IFNULL(ProductSerial, '') AS CCSerial, IFNULL(SystemCode, '') AS SystemCode, GeneratedCode, Status
  FROM tblOnlinePaidServiceRequest WHERE Status <> 'DONE' ORDER BY ServiceID;
END//

CREATE PROCEDURE st_UpdateMyPaidService([@MyServiceId] bigint, [@ClientKey] varchar(500), [@Answer] varchar(1000), [@CrDate] varchar(50),
  [@ServiceManNote] varchar(1000), [@Report] varchar(1000), [@ServiceMan] varchar(200))
BEGIN
  UPDATE tblOnlinePaidServiceRequest SET Status = 'DONE', ClientKey = [@ClientKey], Answer = [@Answer], ServiceManNote = [@ServiceManNote],
    ServiceMan = [@ServiceMan] WHERE ServiceID = [@MyServiceId];
END//

-- frmOnlinePaidService's list: the services of a status.
CREATE PROCEDURE st_SelectOnlinePaidServicesByStatus([@Status] varchar(20))
BEGIN
  SELECT ServiceID, GeneratedCode, CustomerName, Application, ApplicationVersion, ProductSerial, SystemCode, RegisteredDate, ServiceMan, Status, Remarks
  FROM tblOnlinePaidServiceRequest WHERE Status = [@Status] ORDER BY ServiceID;
END//

CREATE PROCEDURE st_UpdateOnlinePaidService([@ServiceID] bigint, [@SystemCode] varchar(500), [@Activated] boolean, [@ActivatedDate] varchar(50),
  [@ActivatedBy] varchar(200), [@Phone] varchar(50), [@ServiceMan] varchar(200))
BEGIN
  UPDATE tblOnlinePaidServiceRequest SET IsActivated = IFNULL([@Activated], FALSE), ActivatedDate = IF(IFNULL([@Activated], FALSE), NOW(), NULL),
    ServiceMan = [@ServiceMan] WHERE ServiceID = [@ServiceID];
END//

-- ZenbeVia.HeaderFooter.saveHeadersAndFooters (System > Headers and Footers): the branch's twenty lines; 1 once saved.
CREATE PROCEDURE sp_saveHeadersAndFooters([@BranchID] bigint, [@HEader1] varchar(200), [@HEader2] varchar(200), [@HEader3] varchar(200), [@HEader4] varchar(200), [@HEader5] varchar(200), [@HEader6] varchar(200), [@HEader7] varchar(200), [@HEader8] varchar(200), [@HEader9] varchar(200), [@HEader10] varchar(200),
  [@Footer1] varchar(200), [@Footer2] varchar(200), [@Footer3] varchar(200), [@Footer4] varchar(200), [@Footer5] varchar(200), [@Footer6] varchar(200), [@Footer7] varchar(200), [@Footer8] varchar(200), [@Footer9] varchar(200), [@Footer10] varchar(200))
BEGIN
  INSERT INTO tblHeaderFooter (BranchID, Header1, Header2, Header3, Header4, Header5, Header6, Header7, Header8, Header9, Header10, Footer1, Footer2, Footer3, Footer4, Footer5, Footer6, Footer7, Footer8, Footer9, Footer10)
  VALUES ([@BranchID], [@HEader1], [@HEader2], [@HEader3], [@HEader4], [@HEader5], [@HEader6], [@HEader7], [@HEader8], [@HEader9], [@HEader10], [@Footer1], [@Footer2], [@Footer3], [@Footer4], [@Footer5], [@Footer6], [@Footer7], [@Footer8], [@Footer9], [@Footer10])
  ON DUPLICATE KEY UPDATE Header1 = [@HEader1], Header2 = [@HEader2], Header3 = [@HEader3], Header4 = [@HEader4], Header5 = [@HEader5], Header6 = [@HEader6], Header7 = [@HEader7], Header8 = [@HEader8], Header9 = [@HEader9], Header10 = [@HEader10], Footer1 = [@Footer1], Footer2 = [@Footer2], Footer3 = [@Footer3], Footer4 = [@Footer4], Footer5 = [@Footer5], Footer6 = [@Footer6], Footer7 = [@Footer7], Footer8 = [@Footer8], Footer9 = [@Footer9], Footer10 = [@Footer10];
  SELECT 1;
END//

-- frmDBReset: deletes the branch's vouchers of a type (and form, when given) dated in the range, each through the shared
-- voucher delete (its lines, stock and postings go with it) and the accounting vouchers of that type; 1 when done.
CREATE PROCEDURE ResetTransTables([@VType] varchar(50), [@FormType] varchar(50), [@DateFrom] datetime, [@DateTo] datetime, [@BranchID] bigint,
  [@UserID] bigint, [@MachineName] varchar(200))
BEGIN
  DECLARE id bigint;
  DECLARE done boolean DEFAULT FALSE;
  DECLARE c CURSOR FOR SELECT InvTransactionMasterID FROM tblInvTransactionMaster WHERE BranchID = [@BranchID] AND VoucherType = [@VType]
    AND (IFNULL([@FormType], '') = '' OR Form = [@FormType]) AND DATE(TransactionDate) BETWEEN DATE([@DateFrom]) AND DATE([@DateTo]);
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = TRUE;
  OPEN c;
  l: LOOP
    FETCH c INTO id;
    IF done THEN LEAVE l; END IF;
    CALL InvTransactionMasterDelete(id, [@UserID], [@BranchID]);
  END LOOP;
  CLOSE c;
  DELETE d FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
  WHERE m.BranchID = [@BranchID] AND m.VoucherType = [@VType] AND (IFNULL([@FormType], '') = '' OR m.FormType = [@FormType])
    AND DATE(m.TransactionDate) BETWEEN DATE([@DateFrom]) AND DATE([@DateTo]);
  DELETE FROM tblAccTransactionMaster WHERE BranchID = [@BranchID] AND VoucherType = [@VType] AND (IFNULL([@FormType], '') = '' OR FormType = [@FormType])
    AND DATE(TransactionDate) BETWEEN DATE([@DateFrom]) AND DATE([@DateTo]);
  SELECT 1;
END//

-- frmDBReset after a reset: the stock follows the voucher lines left (nothing kept apart to rebuild).
CREATE PROCEDURE InsertERP200()
BEGIN
  SELECT 1;
END//

-- System > Export & Import (ImportExcel): the look-ups of a party or employee sheet's names; each gives the id found, or 0 (the
-- window then saves the master).
CREATE PROCEDURE CHK_LedgerByCode_SP([@LedgerCode] varchar(50), [@BranchID] bigint)
BEGIN
  SELECT IFNULL((SELECT LedgerID FROM tblAccLedger WHERE LedgerCode = [@LedgerCode] AND BranchID = [@BranchID] LIMIT 1), 0);
END//

-- (the party sheet passes the name as @LedgerName, the employee sheet as @AccLedgerName)
CREATE PROCEDURE CHK_AccLedger_SP([@LedgerName] varchar(200), [@BranchID] bigint, [@AccLedgerName] varchar(200))
BEGIN
  SELECT IFNULL((SELECT LedgerID FROM tblAccLedger WHERE LedgerName = IFNULL([@LedgerName], [@AccLedgerName]) AND BranchID = [@BranchID] LIMIT 1), 0);
END//

CREATE PROCEDURE CHK_AccGroup_SP([@BranchID] bigint, [@AccGroupName] varchar(200))
BEGIN
  SELECT IFNULL((SELECT AccGroupID FROM AccGroups WHERE AccountGroupName = [@AccGroupName] LIMIT 1), 0);
END//

CREATE PROCEDURE CHK_PriceCategory_SP([@PriceCategoryName] varchar(100), [@BranchID] bigint)
BEGIN
  SELECT IFNULL((SELECT PriceCategoryID FROM tblPriceCategory WHERE PriceCategory = [@PriceCategoryName] AND BranchID = [@BranchID] LIMIT 1), 0);
END//

CREATE PROCEDURE CHK_FormType_SP([@FormType] varchar(50), [@BranchID] bigint)
BEGIN
  SELECT IFNULL((SELECT VoucherID FROM tblVouchers WHERE FormType = [@FormType] AND BranchID = [@BranchID] LIMIT 1), 0);
END//

CREATE PROCEDURE CHK_PartyCategory_SP([@PartyCategoryName] varchar(200), [@BranchID] bigint)
BEGIN
  SELECT IFNULL((SELECT PartyCategoryID FROM tblPartyCategory WHERE PartyCatName = [@PartyCategoryName] AND BranchID = [@BranchID] LIMIT 1), 0);
END//

CREATE PROCEDURE CHK_Route_SP([@RouteName] varchar(200), [@BranchID] bigint)
BEGIN
  SELECT IFNULL((SELECT SalesRouteID FROM tblSalesRoute WHERE RouteName = [@RouteName] AND BranchID = [@BranchID] LIMIT 1), 0);
END//

-- ImportExcel, products: the item sheet's code and names.
CREATE PROCEDURE CHK_Products_SP([@ProductCode] varchar(50), [@BranchID] bigint)
BEGIN
  SELECT IFNULL((SELECT ProductID FROM tblProducts WHERE ProductCode = [@ProductCode] LIMIT 1), 0);
END//

CREATE PROCEDURE CHK_ProductGroup_SP([@ProductGroupName] varchar(200), [@BranchID] bigint)
BEGIN
  SELECT IFNULL((SELECT ProductGroupID FROM tblProductGroup WHERE GroupName = [@ProductGroupName] LIMIT 1), 0);
END//

CREATE PROCEDURE CHK_ProductCategory_SP([@ProductCategoryName] varchar(200), [@BranchID] bigint)
BEGIN
  SELECT IFNULL((SELECT ProductCategoryID FROM tblProductCategory WHERE ProductCategoryName = [@ProductCategoryName] LIMIT 1), 0);
END//

CREATE PROCEDURE CHK_Unit_SP([@UnitofMeasureShortName] varchar(50), [@BranchID] bigint)
BEGIN
  SELECT IFNULL((SELECT UnitID FROM tblUnit WHERE UnitCode = [@UnitofMeasureShortName] OR UnitName = [@UnitofMeasureShortName] LIMIT 1), 0);
END//

CREATE PROCEDURE CHK_TaxCategory_SP([@TaxCategoryName] decimal(9,4), [@BranchID] bigint)
BEGIN
  SELECT IFNULL((SELECT TaxCategoryID FROM tblTaxCategory WHERE SlsVatPerc = [@TaxCategoryName] ORDER BY TaxCategoryID LIMIT 1), 0);
END//

CREATE PROCEDURE CHK_Brand_SP([@BrandName] varchar(200), [@BranchID] bigint)
BEGIN
  SELECT IFNULL((SELECT BrandID FROM tblBrands WHERE BrandName = [@BrandName] LIMIT 1), 0);
END//

-- System > Invoice Designer (ZenbeVia.InvoiceDesigner.LoadFormTypes): the series of a voucher type, for the design's
-- form type.
CREATE PROCEDURE Cp_CustomerVoucher_FormType([_Cp_Base_Id] bigint, [_Cp_FinPeriod_Id] bigint, [_CustomerType_Flag] varchar(50))
BEGIN
  SELECT FormType AS [Form Type], VoucherID AS [Form Id] FROM tblVouchers
  WHERE BranchID = [_Cp_Base_Id] AND FinancialYearID = [_Cp_FinPeriod_Id] AND VoucherType = [_CustomerType_Flag]
  ORDER BY FormType;
END//

DELIMITER ;

-- ---------- The system windows' other calls: linked server, sync codes, financial years, document properties ----------
-- The linked (remote) server the branch synchronises with (frmLinkedServer, from Application Settings): one record.
CREATE TABLE IF NOT EXISTS tblRemoteServer (
  RemoteServerID int NOT NULL PRIMARY KEY,
  ServerName varchar(200) NOT NULL,
  DBName varchar(200) NOT NULL,
  UserName varchar(200) NOT NULL,
  Password varchar(200) NULL,
  ServerType varchar(50) NULL
);

DELIMITER //

-- frmLinkedServer's load: the linked server saved (no row while none is).
CREATE PROCEDURE IP_GetRemoteServerDetails()
BEGIN
  SELECT ServerName, DBName, UserName, Password, ServerType FROM tblRemoteServer WHERE RemoteServerID = 1;
END//

-- frmLinkedServer's Save: the linked server kept; 1 when that changed it, 0 when it was so already.
CREATE PROCEDURE IP_SaveRemoteServer([@ServerName] varchar(200), [@DBName] varchar(200), [@UserName] varchar(200),
  [@Password] varchar(200), [@ServerType] varchar(50))
BEGIN
  IF EXISTS (SELECT 1 FROM tblRemoteServer WHERE RemoteServerID = 1 AND ServerName = [@ServerName] AND DBName = [@DBName]
      AND UserName = [@UserName] AND IFNULL(Password, '') = IFNULL([@Password], '') AND IFNULL(ServerType, '') = IFNULL([@ServerType], '')) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblRemoteServer (RemoteServerID, ServerName, DBName, UserName, Password, ServerType)
    VALUES (1, [@ServerName], [@DBName], [@UserName], [@Password], [@ServerType])
    ON DUPLICATE KEY UPDATE ServerName = [@ServerName], DBName = [@DBName], UserName = [@UserName], Password = [@Password],
      ServerType = [@ServerType];
    SELECT 1;
  END IF;
END//

-- Application Settings, Load (sync system codes): the system codes of the workstations that logged in to the branch.
CREATE PROCEDURE spSysPRSyncCodes([@BRANCHID] bigint)
BEGIN
  SELECT SystemCode AS SysCode FROM tblSystemNode WHERE BranchID = [@BRANCHID] ORDER BY SystemCode;
END//

-- frmMain.SetUserDetails, when the login set no year: the branch's year that holds today (else its latest), active.
CREATE PROCEDURE sp_EmployeeFinancialYearDetailsForQWE([@BranchID] bigint)
BEGIN
  SELECT FinancialYearID AS YearId, DateFrom AS YearFrom, DateTo AS YearTo FROM tblFinancialYear
  WHERE BranchID = [@BranchID] AND Status = 'Active'
  ORDER BY CURDATE() BETWEEN DateFrom AND DateTo DESC, DateFrom DESC LIMIT 1;
END//

-- Document properties (Ctrl+D in the voucher windows: frmDocumentProperties): what the users did to the voucher (the
-- user-action log's rows of its prefix and number in the branch) in the period, newest first; without View All Actions only
-- its saves, edits and deletes (not the window's opening and closing clicks).
CREATE PROCEDURE PLSP_DocumentProperties([@BranchID] bigint, [@VoucherPrefix] varchar(20), [@VoucherType] varchar(50),
  [@VoucherNumber] bigint, [@ProductPeriodFrom] datetime, [@ProductPeriodTo] datetime, [@ViewAllAction] boolean,
  [@VoucherForm] varchar(50))
BEGIN
  SELECT a.ActionDate AS DateTime, IFNULL(u.UserName, '') AS FullName, a.ActionPerformed AS Action, a.ActionName AS Details,
         a.ActionForm AS Form, a.SystemName AS SystemName
  FROM tblUserActions a LEFT JOIN tblUsers u ON u.UserID = a.UserID
  WHERE a.BranchID = [@BranchID] AND a.VoucherNo = CONCAT(IFNULL([@VoucherPrefix], ''), [@VoucherNumber])
    AND DATE(a.ActionDate) BETWEEN DATE([@ProductPeriodFrom]) AND DATE([@ProductPeriodTo])
    AND (IFNULL([@ViewAllAction], FALSE) OR (IFNULL(a.ActionName, '') NOT IN ('USP_Close', 'AUTO_LOAD') AND IFNULL(a.ActionForm, '') <> 'Click'))
  ORDER BY a.ActionDate DESC, a.UserActionID DESC;
END//

DELIMITER ;
