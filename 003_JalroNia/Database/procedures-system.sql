-- The System menu, part 1: main-window start-up, users and user types, user rights, application
-- settings, company profile and branches, counters and counter shifts, financial years and voucher types.
-- Parameters carry the names the program passes ([@Name]); result columns the names it reads.
SET sql_mode = 'MSSQL';

-- ---------- Module tables and columns ----------

ALTER TABLE tblUserType
  ADD COLUMN IF NOT EXISTS Remarks varchar(500) NULL,
  ADD COLUMN IF NOT EXISTS IsEditable boolean NOT NULL DEFAULT TRUE,
  ADD COLUMN IF NOT EXISTS IsDeletable boolean NOT NULL DEFAULT TRUE,
  ADD COLUMN IF NOT EXISTS CreatedBy bigint NOT NULL DEFAULT 0;

ALTER TABLE tblUsers
  ADD COLUMN IF NOT EXISTS LastLogin datetime NULL,
  ADD COLUMN IF NOT EXISTS LastLogoff datetime NULL,
  ADD COLUMN IF NOT EXISTS ModifiedBy bigint NOT NULL DEFAULT 0;

ALTER TABLE tblUserTypeRights
  ADD COLUMN IF NOT EXISTS TreeNodeIndex int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS CreatedBy bigint NOT NULL DEFAULT 0;

ALTER TABLE tblCounter
  ADD COLUMN IF NOT EXISTS Description varchar(500) NULL,
  ADD COLUMN IF NOT EXISTS CreatedBy bigint NOT NULL DEFAULT 0;

ALTER TABLE tblCounterShift
  ADD COLUMN IF NOT EXISTS OpeningCash decimal(18,4) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS OpeningCashBySystem decimal(18,4) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS ClosingCash decimal(18,4) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS ClosingCashBySystem decimal(18,4) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS EmployeeID bigint NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS Remarks varchar(500) NULL,
  ADD COLUMN IF NOT EXISTS IsAccSettled boolean NOT NULL DEFAULT FALSE,
  ADD COLUMN IF NOT EXISTS IsOpenOnPreviousDate boolean NOT NULL DEFAULT FALSE;

-- The words of the program in other languages (ZenbeVia.MultiLang); ID orders the changes.
CREATE TABLE IF NOT EXISTS tblMultiLangDictionary (
  ID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DictionaryID bigint NOT NULL UNIQUE,
  EN_GB varchar(1000) NULL,
  RU_RU varchar(1000) NULL,
  EL_GR varchar(1000) NULL
);

-- Messages between the users of a branch (the main window's user-message panel).
CREATE TABLE IF NOT EXISTS tblUserMessages (
  MessageID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  FromUserID bigint NOT NULL,
  ToUserID bigint NOT NULL,
  Message varchar(1000) NOT NULL,
  SentOn datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- Employees' documents (passport, visa ...) with their expiry: the reminders panel lists the expired ones.
CREATE TABLE IF NOT EXISTS tblEmpDocuments (
  EmpDocumentID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  EmployeeID bigint NOT NULL,
  DocumentName varchar(200) NOT NULL,
  DocumentNo varchar(100) NULL,
  ExpiryDate date NOT NULL
);

-- Voucher series of a branch and year: each form type's prefix, last number and print design.
CREATE TABLE IF NOT EXISTS tblVouchers (
  VoucherID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  FinancialYearID bigint NOT NULL,
  FormType varchar(50) NOT NULL,
  VoucherType varchar(50) NOT NULL,
  Description varchar(500) NULL,
  LastVoucherPrefix varchar(20) NULL,
  LastVoucherNumber bigint NOT NULL DEFAULT 0,
  PrintDesignFileName varchar(500) NULL,
  isDefault boolean NOT NULL DEFAULT FALSE,
  CreatedBy bigint NOT NULL DEFAULT 0,
  UNIQUE (BranchID, FinancialYearID, FormType)
);

-- The voucher types a series can belong to.
CREATE TABLE IF NOT EXISTS tblVoucherTypes (
  VoucherType varchar(50) NOT NULL PRIMARY KEY,
  Description varchar(200) NULL
);

ALTER TABLE tblBranch
  ADD COLUMN IF NOT EXISTS Address1 varchar(500) NULL,
  ADD COLUMN IF NOT EXISTS Address2 varchar(500) NULL,
  ADD COLUMN IF NOT EXISTS BranchClosed boolean NOT NULL DEFAULT FALSE,
  ADD COLUMN IF NOT EXISTS CreatedBy bigint NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS CreatedOn datetime NOT NULL DEFAULT CURRENT_TIMESTAMP;


DELIMITER //

-- ---------- Main-window start-up ----------

-- Framework (jobs.md §7.1), kept with this module. ZenbeVia.MultiLang.LoadMultiLangDictionaryWordsFromDB: the words, then
-- the last change id. The main window keeps its menus and left toolbar disabled until this table is loaded.
CREATE PROCEDURE PPproc_MultiLang_Dictionary_GetWords_ForLanguage([@EN_GB] varchar(20))
BEGIN
  SELECT DictionaryID, EN_GB, RU_RU, EL_GR FROM tblMultiLangDictionary ORDER BY DictionaryID;
  SELECT IFNULL(MAX(ID), 0) FROM tblMultiLangDictionary;
END//

-- ZenbeVia.MultiLang.DownloadFromServer: one downloaded word, added or replaced.
CREATE PROCEDURE PPproc_AddMultiLang_Dictionary([@DictionaryID] bigint, [@EN_GB] varchar(1000), [@RU_RU] varchar(1000), [@EL_GR] varchar(1000))
BEGIN
  INSERT INTO tblMultiLangDictionary (DictionaryID, EN_GB, RU_RU, EL_GR) VALUES ([@DictionaryID], [@EN_GB], [@RU_RU], [@EL_GR])
  ON DUPLICATE KEY UPDATE EN_GB = [@EN_GB], RU_RU = [@RU_RU], EL_GR = [@EL_GR];
  SELECT [@DictionaryID];
END//

-- GeneralClass.HasUnpaidPendingService (QueryKey 'CHKPendingUnPaid'): the online paid services asked for and not activated
-- (procedures-admin.sql), to follow up from the day they were asked for.
CREATE PROCEDURE SP_Get_Data([@QueryKey] varchar(50))
BEGIN
  IF [@QueryKey] = 'CHKPendingUnPaid' THEN
    SELECT ServiceID, GeneratedCode, CustomerName, RegisteredDate AS NxtFollwpdate FROM tblOnlinePaidServiceRequest
    WHERE NOT IsActivated AND Status <> 'DONE' ORDER BY RegisteredDate;
  END IF;
END//

-- PopupReminders.GetExpiredEmpDocumentLists (the reminders panel): a row for each employee of the branch with a document
-- expired or expiring within 90 days, each kind's expiry as dd/mm/yyyy text ('//' for none), as the panel counts them:
-- the passport from the employee window, the others from tblEmpDocuments by the panel's name of the kind (any other
-- name is Other).
CREATE PROCEDURE IP_EmpDocumentsReminder([@BranchID] bigint)
BEGIN
  WITH docs AS (
    SELECT EmployeeID, 'Passport' AS Kind, DATE(PassportExpDate) AS Expiry FROM tblEmployee
    WHERE BranchID = [@BranchID] AND IsActive AND PassportNo <> '' AND PassportExpDate IS NOT NULL
    UNION ALL
    SELECT EmployeeID, IF(DocumentName IN ('Residency', 'Insurance', 'Medical', 'Iqama/Permit', 'Passport', 'Driving',
      'Iqama/Period', 'Gosi', 'Work Permit'), DocumentName, 'Other'), ExpiryDate FROM tblEmpDocuments WHERE BranchID = [@BranchID])
  SELECT e.EmployeeName AS Employee,
    IFNULL(DATE_FORMAT(MAX(IF(d.Kind = 'Residency', d.Expiry, NULL)), '%d/%m/%Y'), '//') AS ResExpDt,
    IFNULL(DATE_FORMAT(MAX(IF(d.Kind = 'Insurance', d.Expiry, NULL)), '%d/%m/%Y'), '//') AS InsExpDtGreg,
    IFNULL(DATE_FORMAT(MAX(IF(d.Kind = 'Medical', d.Expiry, NULL)), '%d/%m/%Y'), '//') AS MedExpDt,
    IFNULL(DATE_FORMAT(MAX(IF(d.Kind = 'Iqama/Permit', d.Expiry, NULL)), '%d/%m/%Y'), '//') AS ResidenceExpDt,
    IFNULL(DATE_FORMAT(MAX(IF(d.Kind = 'Passport', d.Expiry, NULL)), '%d/%m/%Y'), '//') AS PassExpDt,
    IFNULL(DATE_FORMAT(MAX(IF(d.Kind = 'Driving', d.Expiry, NULL)), '%d/%m/%Y'), '//') AS DrivingExpDt,
    IFNULL(DATE_FORMAT(MAX(IF(d.Kind = 'Other', d.Expiry, NULL)), '%d/%m/%Y'), '//') AS OtherExpDt,
    IFNULL(DATE_FORMAT(MAX(IF(d.Kind = 'Iqama/Period', d.Expiry, NULL)), '%d/%m/%Y'), '//') AS IqamaPerExpDt,
    IFNULL(DATE_FORMAT(MAX(IF(d.Kind = 'Gosi', d.Expiry, NULL)), '%d/%m/%Y'), '//') AS GosiExpDtGreg,
    IFNULL(DATE_FORMAT(MAX(IF(d.Kind = 'Work Permit', d.Expiry, NULL)), '%d/%m/%Y'), '//') AS WPExpDt
  FROM docs d JOIN tblEmployee e ON e.EmployeeID = d.EmployeeID
  GROUP BY e.EmployeeID, e.EmployeeName HAVING MIN(d.Expiry) <= CURDATE() + INTERVAL 90 DAY ORDER BY e.EmployeeName;
END//

-- frmMain.btnSendMessage_Click: the message's id.
CREATE PROCEDURE spu_SendUserMessage([@BranchID] bigint, [@UserID] bigint, [@UserToID] bigint, [@Message] varchar(1000))
BEGIN
  INSERT INTO tblUserMessages (BranchID, FromUserID, ToUserID, Message) VALUES ([@BranchID], [@UserID], [@UserToID], [@Message]);
  SELECT LAST_INSERT_ID();
END//

-- frmMain.LoadUserMessages: the messages the user sent or received in the branch, the last first.
CREATE PROCEDURE spu_GetUserMessages([@UserID] bigint, [@BranchID] bigint)
BEGIN
  SELECT m.ToUserID AS UserID, f.UserName AS UserFrom, t.UserName AS UserTo, m.Message, m.SentOn AS Time, m.FromUserID
  FROM tblUserMessages m JOIN tblUsers f ON f.UserID = m.FromUserID JOIN tblUsers t ON t.UserID = m.ToUserID
  WHERE m.BranchID = [@BranchID] AND ([@UserID] IN (m.FromUserID, m.ToUserID)) ORDER BY m.SentOn DESC, m.MessageID DESC LIMIT 200;
END//

-- ---------- Users and user types ----------

-- ValraTo.Masters.Users.LoadUsers (System > Users): the branch's users with the columns the list hides and sizes.
CREATE PROCEDURE upUserMasterLoadall([@BranchID] bigint)
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY u.UserName) AS [SI.], u.UserID, u.UserName, u.UserTypeCode, u.CounterID, u.EmployeeID,
         u.MaxDiscPercAllowed, u.Passwd, IFNULL(u.PassKey, '') AS PassKey, u.LastLogin, u.LastLogoff, NOT u.IsActive AS Disabled,
         '' AS WebAddress, u.CreatedBy AS AddedUserID, u.CreatedOn AS AddedDate
  FROM tblUsers u WHERE u.BranchID = [@BranchID] ORDER BY u.UserName;
END//

-- Users.Edit: 1 once saved; a name another user of the branch has fails on the key (0 to the form).
CREATE PROCEDURE upUserMasterEdit([@UserID] bigint, [@BranchID] bigint, [@CounterID] bigint, [@UserName] varchar(100), [@Passwd] varchar(200),
  [@UserTypeCode] varchar(10), [@ModifiedBy] bigint, [@EmployeeID] bigint, [@MaxDiscPercAllowed] decimal(9,2), [@PassKey] varchar(200))
BEGIN
  UPDATE tblUsers SET CounterID = [@CounterID], UserName = [@UserName], Passwd = [@Passwd], UserTypeCode = [@UserTypeCode],
    ModifiedBy = [@ModifiedBy], EmployeeID = [@EmployeeID], MaxDiscPercAllowed = [@MaxDiscPercAllowed], PassKey = [@PassKey]
  WHERE UserID = [@UserID] AND BranchID = [@BranchID];
  SELECT ROW_COUNT() > 0 OR EXISTS (SELECT 1 FROM tblUsers WHERE UserID = [@UserID] AND BranchID = [@BranchID]);
END//

CREATE PROCEDURE upUserMasterDelete([@UserID] bigint, [@BranchID] bigint)
BEGIN
  DELETE FROM tblUsers WHERE UserID = [@UserID] AND BranchID = [@BranchID] AND UserTypeCode <> 'SA';
  SELECT ROW_COUNT();
END//

-- Users.LoadUsersByID (frmDBReset and frmBillManagement check the user's Password against what is typed).
CREATE PROCEDURE upUserMasterLoadByID([@UserID] bigint, [@BranchID] bigint)
BEGIN
  SELECT UserID, BranchID, UserName, Passwd, Passwd AS Password, UserTypeCode, CounterID, EmployeeID, MaxDiscPercAllowed, PassKey
  FROM tblUsers WHERE UserID = [@UserID];
END//

-- Users.UpdatePassword: 1 when the old password was right.
CREATE PROCEDURE upUserUpdatePassword([@BranchID] bigint, [@UserName] varchar(100), [@Passwd] varchar(200), [@newPasswd] varchar(200))
BEGIN
  UPDATE tblUsers SET Passwd = [@newPasswd] WHERE BranchID = [@BranchID] AND UserName = [@UserName] AND Passwd = [@Passwd] COLLATE utf8mb4_bin;
  SELECT ROW_COUNT();
END//

CREATE PROCEDURE upUserMasterLoginByPassKey([@PassKey] varchar(200))
BEGIN
  SELECT u.UserID, u.BranchID, u.UserTypeCode, u.UserName, u.EmployeeID, b.UseMainBranchInventory, b.BranchName, u.MaxDiscPercAllowed
  FROM tblUsers u JOIN tblBranch b ON b.BranchID = u.BranchID
  WHERE IFNULL([@PassKey], '') <> '' AND u.PassKey = [@PassKey] COLLATE utf8mb4_bin AND u.IsActive;
END//

-- ValraTo.Masters.UserTypes.LoadUserTypesToDropdown (the user and user-rights windows).
CREATE PROCEDURE upUserTypeLoadAllForDropdown()
BEGIN
  SELECT UserTypeCode, UserTypeName FROM tblUserType ORDER BY UserTypeName;
END//

-- JalroNia.General.Classes.UserTypes.LoadUserTypes (System > User Types).
CREATE PROCEDURE pspUserType_GetAll()
BEGIN
  SELECT UserTypeCode, UserTypeName, IFNULL(Remarks, '') AS Remarks, IsEditable AS isEditable, IsDeletable AS isDeletable
  FROM tblUserType ORDER BY UserTypeName;
END//

-- UserTypes.Save: a new type (0 when its code is taken) or, with IsEdit, the type's name and remarks.
CREATE PROCEDURE pspUserType_Insert([@UserTypeCode] varchar(10), [@UserTypeName] varchar(100), [@Remarks] varchar(500), [@IsEdit] boolean,
  [@IsEditable] boolean, [@IsDeletable] boolean, [@CreatedBy] bigint)
BEGIN
  IF [@IsEdit] THEN
    UPDATE tblUserType SET UserTypeName = [@UserTypeName], Remarks = [@Remarks] WHERE UserTypeCode = [@UserTypeCode] AND IsEditable;
    SELECT ROW_COUNT() > 0 OR EXISTS (SELECT 1 FROM tblUserType WHERE UserTypeCode = [@UserTypeCode] AND IsEditable);
  ELSEIF EXISTS (SELECT 1 FROM tblUserType WHERE UserTypeCode = [@UserTypeCode]) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblUserType (UserTypeCode, UserTypeName, Remarks, IsEditable, IsDeletable, CreatedBy)
    VALUES ([@UserTypeCode], [@UserTypeName], [@Remarks], [@IsEditable], [@IsDeletable], [@CreatedBy]);
    SELECT 1;
  END IF;
END//

-- UserTypes.Delete: a deletable type no user has, with its rights.
CREATE PROCEDURE pspUserType_Delete([@UserTypeCode] varchar(10))
BEGIN
  DELETE FROM tblUserType WHERE UserTypeCode = [@UserTypeCode] AND IsDeletable
    AND NOT EXISTS (SELECT 1 FROM tblUsers WHERE UserTypeCode = [@UserTypeCode]);
  IF ROW_COUNT() > 0 THEN
    DELETE FROM tblUserTypeRights WHERE UserTypeCode = [@UserTypeCode];
    SELECT 1;
  ELSE
    SELECT 0;
  END IF;
END//

-- ---------- User rights ----------

-- ZenbeVia.UserRights.Save: a type's rights on one form in the branch.
CREATE PROCEDURE ADDUSERRIGHTS([@BRANCHID] bigint, [@USERTYPECODE] varchar(10), [@FORMCODE] varchar(50), [@USERRIGHT] varchar(20),
  [@TREENODEINDEX] int, [@USERID] bigint)
BEGIN
  INSERT INTO tblUserTypeRights (BranchID, UserTypeCode, FormCode, UserRights, TreeNodeIndex, CreatedBy)
  VALUES ([@BRANCHID], [@USERTYPECODE], [@FORMCODE], [@USERRIGHT], [@TREENODEINDEX], [@USERID])
  ON DUPLICATE KEY UPDATE UserRights = [@USERRIGHT], TreeNodeIndex = [@TREENODEINDEX], CreatedBy = [@USERID];
  SELECT 1;
END//

-- UserRights.Delete(type) as DelUserRights (frmUserRights' save clears the type's rights first) and UserRights.Delete(user)
-- as DELUSERRIGHTS (the rights of the user's type): one procedure, MariaDB's names being case-blind.
CREATE PROCEDURE DelUserRights([@pBRANCHID] bigint, [@pUSERTYPECODE] varchar(10), [@BRANCHID] bigint, [@USERID] bigint)
BEGIN
  IF [@USERID] IS NULL THEN
    DELETE FROM tblUserTypeRights WHERE BranchID = [@pBRANCHID] AND UserTypeCode = [@pUSERTYPECODE];
  ELSE
    DELETE r FROM tblUserTypeRights r JOIN tblUsers u ON u.UserTypeCode = r.UserTypeCode
    WHERE r.BranchID = [@BRANCHID] AND u.UserID = [@USERID];
  END IF;
  SELECT ROW_COUNT();
END//

-- UserRights.LoadUserRights(type) (frmUserRights ticks the tree from FormCode and URights).
CREATE PROCEDURE USERTYPECODE2RIGHTS([@pUSERTYPECODE] varchar(10), [@pBRANCHID] bigint)
BEGIN
  SELECT FormCode, UserRights AS URights, TreeNodeIndex FROM tblUserTypeRights
  WHERE BranchID = [@pBRANCHID] AND UserTypeCode = [@pUSERTYPECODE] ORDER BY FormCode;
END//

-- UserRights.LoadUserRights(user): the rights of the user's type in the user's branch.
CREATE PROCEDURE LOADUSERRIGHTS([@USERID] bigint)
BEGIN
  SELECT r.FormCode, r.UserRights AS URights, r.TreeNodeIndex FROM tblUserTypeRights r
  JOIN tblUsers u ON u.UserTypeCode = r.UserTypeCode AND u.BranchID = r.BranchID WHERE u.UserID = [@USERID] ORDER BY r.FormCode;
END//

-- UserRights.LoadUserRights() (the session's rights by user).
CREATE PROCEDURE BRANCHID2USER2RIGHTS([@BRANCHID] bigint, [@USERID] bigint)
BEGIN
  SELECT r.FormCode AS FORMCODE, r.UserRights AS USERRIGHTS FROM tblUserTypeRights r
  JOIN tblUsers u ON u.UserTypeCode = r.UserTypeCode WHERE r.BranchID = [@BRANCHID] AND u.UserID = [@USERID];
END//

-- ---------- Counters and counter shifts ----------

-- JalroNia.General.Classes.Counter.LoadCounter (System > Counters) and the counter drop-downs.
CREATE PROCEDURE sp_ProductCounter_Load([@BranchID] bigint)
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY c.CounterName) AS [SI.], c.CounterID, c.CounterCode, c.CounterName, IFNULL(c.Description, '') AS Description,
         c.BranchID, c.WarehouseID AS LocationID, '' AS ServerName, '' AS PRNPortName, c.CashLedgerID, c.WarehouseID,
         c.IsMaintainShift AS MaintainShift, IFNULL(c.Prefix, '') AS VrPrefix, c.CreatedBy AS AddedUserID, '' AS APK
  FROM tblCounter c WHERE c.BranchID = [@BranchID] ORDER BY c.CounterName;
END//

-- Counter.Save (frmCounter): the new counter's id; 0 when the branch has a counter of that name.
CREATE PROCEDURE sp_ProductCounter_Save([@BranchID] bigint, [@CounterName] varchar(100), [@Description] varchar(500), [@UserID] bigint,
  [@CashLedgerID] bigint, [@WarehouseID] bigint, [@MaintainShift] boolean, [@VrPrefix] varchar(20))
BEGIN
  IF TRIM(IFNULL([@CounterName], '')) = '' OR EXISTS (SELECT 1 FROM tblCounter WHERE BranchID = [@BranchID] AND CounterName = [@CounterName]) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblCounter (BranchID, CounterCode, CounterName, Description, IsMaintainShift, Prefix, CashLedgerID, WarehouseID, CreatedBy)
    VALUES ([@BranchID], '', [@CounterName], [@Description], IFNULL([@MaintainShift], FALSE), [@VrPrefix], IFNULL([@CashLedgerID], 0),
            IFNULL([@WarehouseID], 0), [@UserID]);
    UPDATE tblCounter SET CounterCode = CONCAT('C', LAST_INSERT_ID()) WHERE CounterID = LAST_INSERT_ID();
    SELECT LAST_INSERT_ID();
  END IF;
END//

-- Counter.Edit: 1 once saved; 0 when another counter of the branch has the name.
CREATE PROCEDURE sp_ProductCounter_Edit([@CounterID] bigint, [@BranchID] bigint, [@CounterName] varchar(100), [@Description] varchar(500),
  [@UserID] bigint, [@CashLedgerID] bigint, [@WarehouseID] bigint, [@MaintainShift] boolean, [@VrPrefix] varchar(20))
BEGIN
  IF TRIM(IFNULL([@CounterName], '')) = '' OR EXISTS (SELECT 1 FROM tblCounter WHERE BranchID = [@BranchID] AND CounterName = [@CounterName] AND CounterID <> [@CounterID]) THEN
    SELECT 0;
  ELSE
    UPDATE tblCounter SET CounterName = [@CounterName], Description = [@Description], IsMaintainShift = IFNULL([@MaintainShift], FALSE),
      Prefix = [@VrPrefix], CashLedgerID = IFNULL([@CashLedgerID], 0), WarehouseID = IFNULL([@WarehouseID], 0)
    WHERE CounterID = [@CounterID] AND BranchID = [@BranchID];
    SELECT EXISTS (SELECT 1 FROM tblCounter WHERE CounterID = [@CounterID] AND BranchID = [@BranchID]);
  END IF;
END//

-- Counter.Delete: a counter no shift has used.
CREATE PROCEDURE sp_ProductCounter_Delete([@CounterID] bigint, [@BranchID] bigint)
BEGIN
  DELETE FROM tblCounter WHERE CounterID = [@CounterID] AND BranchID = [@BranchID]
    AND NOT EXISTS (SELECT 1 FROM tblCounterShift WHERE CounterID = [@CounterID]);
  SELECT ROW_COUNT();
END//

CREATE PROCEDURE sp_ProductCounter_GetCashLedger([@BranchID] bigint, [@CounterID] bigint)
BEGIN
  SELECT CashLedgerID FROM tblCounter WHERE BranchID = [@BranchID] AND CounterID = [@CounterID];
END//

CREATE PROCEDURE sp_ProductCounter_GetWarehouse([@BranchID] bigint, [@CounterID] bigint)
BEGIN
  SELECT WarehouseID FROM tblCounter WHERE BranchID = [@BranchID] AND CounterID = [@CounterID];
END//

CREATE PROCEDURE sp_ProductCounter_GetCounterDetailsByID([@CounterID] bigint)
BEGIN
  SELECT CounterID, CounterCode, CounterName, IFNULL(Description, '') AS Description, CashLedgerID, WarehouseID,
         IsMaintainShift AS MaintainShift, IFNULL(Prefix, '') AS VrPrefix
  FROM tblCounter WHERE CounterID = [@CounterID];
END//

-- ZenbeVia.Counter.LoadCounter / LoadCounterByID (frmCounter's edit, the counter combos): the branch's counters, or one.
CREATE PROCEDURE sp_Counter_Load([@BRANCHID] bigint, [@CounterID] bigint)
BEGIN
  SELECT CounterID, CounterCode, CounterName, IFNULL(Description, '') AS Description, IFNULL(Description, '') AS Descriptions,
         CashLedgerID, WarehouseID, IsMaintainShift AS MaintainShift, IFNULL(Prefix, '') AS VrPrefix
  FROM tblCounter WHERE BranchID = [@BRANCHID] AND ([@CounterID] IS NULL OR CounterID = [@CounterID]) ORDER BY CounterName;
END//

CREATE PROCEDURE sp_Counter_LoadCounter([@BRANCHID] bigint)
BEGIN
  SELECT CounterID, CounterName FROM tblCounter WHERE BranchID = [@BRANCHID] ORDER BY CounterName;
END//

-- ZenbeVia.Counter.Save / Edit / Delete.
CREATE PROCEDURE sp_Counter_Save([@BRANCHID] bigint, [@CounterName] varchar(100), [@Descriptions] varchar(500), [@USERID] bigint, [@CashLedgerID] bigint)
BEGIN
  CALL sp_ProductCounter_Save([@BRANCHID], [@CounterName], [@Descriptions], [@USERID], [@CashLedgerID], 0, FALSE, '');
END//

CREATE PROCEDURE sp_Counter_Edit([@CounterID] bigint, [@BRANCHID] bigint, [@CounterName] varchar(100), [@Descriptions] varchar(500), [@USERID] bigint,
  [@CashLedgerID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblCounter WHERE BranchID = [@BRANCHID] AND CounterName = [@CounterName] AND CounterID <> [@CounterID]) THEN
    SELECT 0;
  ELSE
    UPDATE tblCounter SET CounterName = [@CounterName], Description = [@Descriptions], CashLedgerID = IFNULL([@CashLedgerID], 0)
    WHERE CounterID = [@CounterID] AND BranchID = [@BRANCHID];
    SELECT 1;
  END IF;
END//

CREATE PROCEDURE sp_Counter_Delete([@CounterID] bigint, [@BRANCHID] bigint)
BEGIN
  CALL sp_ProductCounter_Delete([@CounterID], [@BRANCHID]);
END//

CREATE PROCEDURE sp_Counter_GetCashLedgerID([@BRANCHID] bigint, [@CounterID] bigint)
BEGIN
  SELECT CashLedgerID FROM tblCounter WHERE BranchID = [@BRANCHID] AND CounterID = [@CounterID];
END//

CREATE PROCEDURE sp_Counter_GetWarehouseID([@BRANCHID] bigint, [@CounterID] bigint)
BEGIN
  SELECT WarehouseID FROM tblCounter WHERE BranchID = [@BRANCHID] AND CounterID = [@CounterID];
END//

-- ---------- Financial years ----------

-- CydaVo.Masters.FinancialYear.LoadFinancialYear (System > Financial Year): the columns the list's edit reads.
CREATE PROCEDURE spFinancialYearLoad([@BranchID] bigint)
BEGIN
  SELECT FinancialYearID AS [Financial Year ID], DateFrom AS [Date From], DateTo AS [Date To], Status AS [Fiancial Year Status],
         IFNULL(Remarks, '') AS Remarks, PrevStockValue, VisibleOnStartUp
  FROM tblFinancialYear WHERE BranchID = [@BranchID] ORDER BY DateFrom;
END//

CREATE PROCEDURE spFinancialYearLoadLike([@BranchID] bigint, [@SearchValue] varchar(100))
BEGIN
  SELECT FinancialYearID, DateFrom, DateTo, Status, Remarks FROM tblFinancialYear
  WHERE BranchID = [@BranchID] AND (Status LIKE CONCAT('%', [@SearchValue], '%') OR Remarks LIKE CONCAT('%', [@SearchValue], '%'))
  ORDER BY DateFrom;
END//

CREATE PROCEDURE spFinancialYearLoadByID([@FinancialYearID] bigint, [@BranchID] bigint)
BEGIN
  SELECT FinancialYearID, DateFrom, DateTo, Status, Remarks, VisibleOnStartUp, PrevStockValue FROM tblFinancialYear
  WHERE FinancialYearID = [@FinancialYearID] AND BranchID = [@BranchID];
END//

CREATE PROCEDURE spFinancialYearActiveID_sel([@BranchID] bigint)
BEGIN
  SELECT FinancialYearID FROM tblFinancialYear WHERE BranchID = [@BranchID] AND Status = 'Active'
  ORDER BY CURDATE() BETWEEN DateFrom AND DateTo DESC, DateFrom DESC LIMIT 1;
END//

-- FinancialYear.Save: the new year's id; 0 when it ends before it starts or overlaps another year of the branch.
CREATE PROCEDURE spFinancialYearSave([@BranchID] bigint, [@DateFrom] datetime, [@DateTo] datetime, [@Status] varchar(20), [@Remarks] varchar(500),
  [@UserID] bigint, [@VisibleOnStartUp] boolean, [@PrevStockValue] decimal(18,4))
BEGIN
  IF DATE([@DateTo]) < DATE([@DateFrom]) OR EXISTS (SELECT 1 FROM tblFinancialYear WHERE BranchID = [@BranchID]
       AND DATE([@DateFrom]) <= DateTo AND DATE([@DateTo]) >= DateFrom) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblFinancialYear (BranchID, DateFrom, DateTo, Status, Remarks, VisibleOnStartUp, PrevStockValue, CreatedBy)
    VALUES ([@BranchID], DATE([@DateFrom]), DATE([@DateTo]), [@Status], [@Remarks], IFNULL([@VisibleOnStartUp], TRUE), IFNULL([@PrevStockValue], 0), [@UserID]);
    SELECT LAST_INSERT_ID();
  END IF;
END//

-- FinancialYear.Edit: 1 once saved; 0 for the same mistakes as the save.
CREATE PROCEDURE spFinancialYearUpdate([@FinancialYearID] bigint, [@BranchID] bigint, [@DateFrom] datetime, [@DateTo] datetime, [@Status] varchar(20),
  [@Remarks] varchar(500), [@UserID] bigint, [@VisibleOnStartUp] boolean, [@PrevStockValue] decimal(18,4))
BEGIN
  IF DATE([@DateTo]) < DATE([@DateFrom]) OR EXISTS (SELECT 1 FROM tblFinancialYear WHERE BranchID = [@BranchID] AND FinancialYearID <> [@FinancialYearID]
       AND DATE([@DateFrom]) <= DateTo AND DATE([@DateTo]) >= DateFrom) THEN
    SELECT 0;
  ELSE
    UPDATE tblFinancialYear SET DateFrom = DATE([@DateFrom]), DateTo = DATE([@DateTo]), Status = [@Status], Remarks = [@Remarks],
      VisibleOnStartUp = IFNULL([@VisibleOnStartUp], TRUE), PrevStockValue = IFNULL([@PrevStockValue], 0)
    WHERE FinancialYearID = [@FinancialYearID] AND BranchID = [@BranchID];
    SELECT EXISTS (SELECT 1 FROM tblFinancialYear WHERE FinancialYearID = [@FinancialYearID] AND BranchID = [@BranchID]);
  END IF;
END//

-- FinancialYear.Delete: a year no voucher is in ("NOT DELETED, records associated with this Financial Year!").
CREATE PROCEDURE spFinancialYearDelete([@FinancialYearID] bigint, [@BranchID] bigint)
BEGIN
  DELETE FROM tblFinancialYear WHERE FinancialYearID = [@FinancialYearID] AND BranchID = [@BranchID]
    AND NOT EXISTS (SELECT 1 FROM tblInvTransactionMaster WHERE FinancialYearID = [@FinancialYearID])
    AND NOT EXISTS (SELECT 1 FROM tblAccTransactionMaster WHERE FinancialYearID = [@FinancialYearID])
    AND NOT EXISTS (SELECT 1 FROM tblVouchers WHERE FinancialYearID = [@FinancialYearID]);
  SELECT ROW_COUNT();
END//

-- ---------- Voucher types ----------

-- CydaVo.Masters.Vouchers.LoadVouchers (System > Vouchers): the columns the list's edit reads.
CREATE PROCEDURE SP_GetVouchers([@BranchID] bigint, [@FinancialYearID] bigint)
BEGIN
  SELECT VoucherID AS [Voucher ID], FormType AS [Form Type], VoucherType AS [Main Settings Type], IFNULL(LastVoucherPrefix, '') AS [Last Voucher Prefix],
         LastVoucherNumber AS [Last Voucher Number], IFNULL(Description, '') AS Descriptions, IFNULL(PrintDesignFileName, '') AS [Print File Name],
         isDefault AS [Is Default]
  FROM tblVouchers WHERE BranchID = [@BranchID] AND FinancialYearID = [@FinancialYearID] ORDER BY VoucherType, FormType;
END//

CREATE PROCEDURE SP_GetVoucherByID([@VoucherID] bigint, [@BranchID] bigint)
BEGIN
  SELECT * FROM tblVouchers WHERE VoucherID = [@VoucherID] AND BranchID = [@BranchID];
END//

-- Vouchers.LoadVoucherTypeToDropdown.
CREATE PROCEDURE SP_GetVoucherType([@BranchID] bigint)
BEGIN
  SELECT VoucherType, Description FROM tblVoucherTypes ORDER BY VoucherType;
END//

-- Vouchers.LoadFormTypeToDropdown: the year's series.
CREATE PROCEDURE SP_GetFormTypes([@BranchID] bigint, [@FinancialYearID] bigint)
BEGIN
  SELECT FormType, VoucherType FROM tblVouchers WHERE BranchID = [@BranchID] AND FinancialYearID = [@FinancialYearID] ORDER BY FormType;
END//

CREATE PROCEDURE SP_GetFormTypess([@BranchID] bigint)
BEGIN
  SELECT DISTINCT FormType FROM tblVouchers WHERE BranchID = [@BranchID] ORDER BY FormType;
END//

CREATE PROCEDURE SP_GetFormTypeByVoucherType([@BranchID] bigint, [@FinancialYearID] bigint, [@VoucherType] varchar(50))
BEGIN
  SELECT FormType, IFNULL(LastVoucherPrefix, '') AS LastVoucherPrefix, LastVoucherNumber, isDefault FROM tblVouchers
  WHERE BranchID = [@BranchID] AND FinancialYearID = [@FinancialYearID] AND VoucherType = [@VoucherType] ORDER BY isDefault DESC, FormType;
END//

-- Vouchers.Save (frmVoucher): the new series' id; 0 when the year has the form type already.
CREATE PROCEDURE SP_InsertVoucher([@BranchID] bigint, [@FormType] varchar(50), [@VoucherType] varchar(50), [@Description] varchar(500),
  [@LastVoucherPrefix] varchar(20), [@LastVoucherNumber] bigint, [@PrintDesignFileName] varchar(500), [@UserID] bigint, [@isDefault] boolean,
  [@FinancialYearID] bigint)
BEGIN
  IF TRIM(IFNULL([@FormType], '')) = '' OR EXISTS (SELECT 1 FROM tblVouchers WHERE BranchID = [@BranchID] AND FinancialYearID = [@FinancialYearID] AND FormType = [@FormType]) THEN
    SELECT 0;
  ELSE
    IF [@isDefault] THEN
      UPDATE tblVouchers SET isDefault = FALSE WHERE BranchID = [@BranchID] AND FinancialYearID = [@FinancialYearID] AND VoucherType = [@VoucherType];
    END IF;
    INSERT INTO tblVouchers (BranchID, FinancialYearID, FormType, VoucherType, Description, LastVoucherPrefix, LastVoucherNumber, PrintDesignFileName, isDefault, CreatedBy)
    VALUES ([@BranchID], [@FinancialYearID], [@FormType], IFNULL([@VoucherType], ''), [@Description], [@LastVoucherPrefix], IFNULL([@LastVoucherNumber], 0),
            [@PrintDesignFileName], IFNULL([@isDefault], FALSE), [@UserID]);
    SELECT LAST_INSERT_ID();
  END IF;
END//

-- Vouchers.Edit: 1 once saved; 0 when another series of the year has the form type.
CREATE PROCEDURE SP_UpdateVoucher([@VoucherID] bigint, [@BranchID] bigint, [@FormType] varchar(50), [@VoucherType] varchar(50),
  [@LastVoucherPrefix] varchar(20), [@LastVoucherNumber] bigint, [@Description] varchar(500), [@PrintDesignFileName] varchar(500), [@UserID] bigint,
  [@isDefault] boolean, [@FinancialYearID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblVouchers WHERE BranchID = [@BranchID] AND FinancialYearID = [@FinancialYearID] AND FormType = [@FormType] AND VoucherID <> [@VoucherID]) THEN
    SELECT 0;
  ELSE
    IF [@isDefault] THEN
      UPDATE tblVouchers SET isDefault = FALSE WHERE BranchID = [@BranchID] AND FinancialYearID = [@FinancialYearID] AND VoucherType = [@VoucherType];
    END IF;
    UPDATE tblVouchers SET FormType = [@FormType], VoucherType = IFNULL([@VoucherType], ''), LastVoucherPrefix = [@LastVoucherPrefix],
      LastVoucherNumber = IFNULL([@LastVoucherNumber], 0), Description = [@Description], PrintDesignFileName = [@PrintDesignFileName],
      isDefault = IFNULL([@isDefault], FALSE)
    WHERE VoucherID = [@VoucherID] AND BranchID = [@BranchID];
    SELECT EXISTS (SELECT 1 FROM tblVouchers WHERE VoucherID = [@VoucherID] AND BranchID = [@BranchID]);
  END IF;
END//

CREATE PROCEDURE SP_DeleteVoucher([@VoucherID] bigint)
BEGIN
  DELETE FROM tblVouchers WHERE VoucherID = [@VoucherID];
  SELECT ROW_COUNT();
END//

CREATE PROCEDURE SP_DeleteVoucher_mr([@VoucherID] bigint, [@BranchID] bigint)
BEGIN
  DELETE FROM tblVouchers WHERE VoucherID = [@VoucherID] AND BranchID = [@BranchID];
END//

-- Vouchers.getLastVoucherNumber: the series' prefix and last number.
CREATE PROCEDURE SP_GetlastVoucherNos([@BranchID] bigint, [@VoucherType] varchar(50), [@FormType] varchar(50), [@Prefix] varchar(20), [@isWithPrefix] boolean)
BEGIN
  SELECT IFNULL(LastVoucherPrefix, '') AS VoucherPrefix, IFNULL(LastVoucherPrefix, '') AS LastVoucherPrefix, LastVoucherNumber AS LastVoucherNumber FROM tblVouchers
  WHERE BranchID = [@BranchID] AND VoucherType = [@VoucherType] AND FormType = [@FormType] ORDER BY FinancialYearID DESC LIMIT 1;
END//

-- ---------- Company profile, branches ----------

-- ZenbeVia.CompanyProfile.Upsert (System > Company / Branches > Company Profile): the branch's profile, added or replaced.
CREATE PROCEDURE SPU_CompanyProfileUpsert([@BranchID] bigint, [@RegisteredName] varchar(200), [@RegisteredNameArabic] varchar(200), [@TaxRegNo] varchar(50),
  [@CRNumber] varchar(50), [@BuildingNo] varchar(50), [@StreetName] varchar(200), [@District] varchar(100), [@City] varchar(100), [@Country] varchar(100),
  [@PostalCode] varchar(20), [@AdditionalNo] varchar(50), [@EmailAddress] varchar(200), [@Telephone] varchar(50), [@Mobile] varchar(50), [@CompanyLogo] longblob)
BEGIN
  INSERT INTO tblCompanyProfile (BranchID, RegisteredName, RegisteredNameArabic, TaxRegNo, CRNumber, BuildingNo, StreetName, District, City, Country,
    PostalCode, AdditionalNo, EmailAddress, Telephone, Mobile, CompanyLogo)
  VALUES ([@BranchID], [@RegisteredName], [@RegisteredNameArabic], [@TaxRegNo], [@CRNumber], [@BuildingNo], [@StreetName], [@District], [@City], [@Country],
    [@PostalCode], [@AdditionalNo], [@EmailAddress], [@Telephone], [@Mobile], [@CompanyLogo])
  ON DUPLICATE KEY UPDATE RegisteredName = [@RegisteredName], RegisteredNameArabic = [@RegisteredNameArabic], TaxRegNo = [@TaxRegNo], CRNumber = [@CRNumber],
    BuildingNo = [@BuildingNo], StreetName = [@StreetName], District = [@District], City = [@City], Country = [@Country], PostalCode = [@PostalCode],
    AdditionalNo = [@AdditionalNo], EmailAddress = [@EmailAddress], Telephone = [@Telephone], Mobile = [@Mobile], CompanyLogo = [@CompanyLogo];
  SELECT 1;
END//

-- CompanyDetails.LoadCompanyDetailsToDropdown (the branch windows' company list).
CREATE PROCEDURE SP_CompanyDetails_LoadToDropdown()
BEGIN
  SELECT CompanyID, CompanyName FROM tblCompany ORDER BY CompanyName;
END//

-- JalroNia.General.Classes.Branch.LoadBranch (System > Company / Branches > Branch Wise Setup): the company's branches
-- (every branch when the session has no company) with the columns the list hides and sizes.
CREATE PROCEDURE SPS_CompanyBranchMaster([@pCompanyID] bigint)
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY b.BranchID) AS [SI.], b.BranchID, b.BranchCode, b.BranchName, IFNULL(b.City, '') AS CityName,
         CONCAT_WS(', ', NULLIF(b.Address1, ''), NULLIF(b.Address2, '')) AS Address, IFNULL(b.Phone, '') AS PhoneNumber, IFNULL(b.Mobile, '') AS MobileNumber,
         IFNULL(b.Fax, '') AS FaxNumber, IFNULL(b.Email, '') AS EmailAddress, '' AS WebAddress, 0 AS LocationID, '' AS CurrentInvoicePrefix,
         0 AS CurrentMaxInvoiceNo, NULL AS BranchClosingDate, '' AS APK, 0 AS CostOfGoodsSoldVariation, FALSE AS AllowMinusStock,
         IFNULL(b.Country, '') AS CountryCode, IFNULL(b.District, '') AS DistrictCode, b.CreatedBy AS AddedUserID, b.CreatedOn AS AddedDate, b.BranchClosed
  FROM tblBranch b WHERE IFNULL([@pCompanyID], 0) = 0 OR b.CompanyID = [@pCompanyID] ORDER BY b.BranchID;
END//

CREATE PROCEDURE SPS_CompanyBranchMasterForReports()
BEGIN
  SELECT BranchID, BranchCode, BranchName FROM tblBranch ORDER BY BranchID;
END//

CREATE PROCEDURE SPS_CompanyBranchForBranchClose()
BEGIN
  SELECT BranchID, BranchCode, BranchName, BranchClosed FROM tblBranch ORDER BY BranchID;
END//

-- The next branch code of a company (the branch window fills it in).
CREATE PROCEDURE SPS_CompanyBranchMasterNewCode([@pCompanyID] bigint)
BEGIN
  SELECT IFNULL(MAX(BranchID), 10000) + 1 FROM tblBranch;
END//

CREATE PROCEDURE sproc_GetNextBranchCode([@CompanyID] bigint)
BEGIN
  SELECT IFNULL(MAX(BranchID), 10000) + 1 FROM tblBranch;
END//

-- Branch.Save (frmBranch): a new branch of the company with its administrator, its first financial year and profile; the
-- branch's id, 0 when the code or the user name is taken.
CREATE PROCEDURE SPU_CompanyBranchMaster([@pCompanyID] bigint, [@pFinancialYearFrom] datetime, [@pFinancialYearTo] datetime, [@pBranchCode] varchar(50),
  [@pBranchName] varchar(200), [@pAddress1] varchar(500), [@pAddress2] varchar(500), [@pCity] varchar(100), [@pDistrict] varchar(100), [@pState] varchar(100),
  [@pCountry] varchar(100), [@pPINCode] varchar(20), [@pPhone] varchar(50), [@pMobile] varchar(50), [@pFax] varchar(50), [@pEmail] varchar(200),
  [@pTIN] varchar(50), [@pRegistrationNumber] varchar(50), [@pBranchManager] varchar(200), [@pRemarks] varchar(500), [@pUserID] bigint,
  [@pUserName] varchar(100), [@pPassword] varchar(200), [@pUseMainBranchInventory] boolean)
BEGIN
  DECLARE id bigint;
  IF TRIM(IFNULL([@pBranchName], '')) = '' OR EXISTS (SELECT 1 FROM tblBranch WHERE BranchCode = [@pBranchCode])
     OR EXISTS (SELECT 1 FROM tblUsers WHERE UserName = [@pUserName]) THEN
    SELECT 0;
  ELSE
    SET id = (SELECT IFNULL(MAX(BranchID), 10000) + 1 FROM tblBranch);
    INSERT INTO tblBranch (BranchID, CompanyID, BranchCode, BranchName, BranchManager, Address1, Address2, City, District, State, Country, PINCode, Phone,
      Mobile, Fax, Email, TIN, RegistrationNumber, Remarks, UseMainBranchInventory, ISSETTINGSDONE, DB_Name, CreatedBy)
    VALUES (id, [@pCompanyID], [@pBranchCode], [@pBranchName], [@pBranchManager], [@pAddress1], [@pAddress2], [@pCity], [@pDistrict], [@pState], [@pCountry],
      [@pPINCode], [@pPhone], [@pMobile], [@pFax], [@pEmail], [@pTIN], [@pRegistrationNumber], [@pRemarks], IFNULL([@pUseMainBranchInventory], FALSE), 'NO',
      DATABASE(), [@pUserID]);
    INSERT INTO tblUsers (BranchID, UserName, Passwd, UserTypeCode, CreatedBy, MaxDiscPercAllowed) VALUES (id, [@pUserName], [@pPassword], 'SA', [@pUserID], 100);
    INSERT INTO tblFinancialYear (BranchID, DateFrom, DateTo, Status, Remarks, VisibleOnStartUp, CreatedBy)
    VALUES (id, DATE([@pFinancialYearFrom]), DATE([@pFinancialYearTo]), 'Active', '', TRUE, [@pUserID]);
    INSERT INTO tblCompanyProfile (BranchID, RegisteredName, City, Country) VALUES (id, [@pBranchName], [@pCity], [@pCountry]);
    INSERT INTO tblHeaderFooter (BranchID, Header1) VALUES (id, [@pBranchName]);
    SELECT id;
  END IF;
END//

-- Branch.Edit (frmBranch's edit, Branch Info): 1 once saved; 0 when another branch has the code.
CREATE PROCEDURE SPU_CompanyBranchMasterEdit([@pBranchID] bigint, [@pCompanyID] bigint, [@pBranchCode] varchar(50), [@pBranchName] varchar(200),
  [@pAddress1] varchar(500), [@pAddress2] varchar(500), [@pCity] varchar(100), [@pDistrict] varchar(100), [@pState] varchar(100), [@pCountry] varchar(100),
  [@pPINCode] varchar(20), [@pPhone] varchar(50), [@pMobile] varchar(50), [@pFax] varchar(50), [@pEmail] varchar(200), [@pTIN] varchar(50),
  [@pRegistrationNumber] varchar(50), [@pBranchManager] varchar(200), [@pRemarks] varchar(500), [@pUserID] bigint, [@pUseMainBranchInventory] boolean)
BEGIN
  IF TRIM(IFNULL([@pBranchName], '')) = '' OR EXISTS (SELECT 1 FROM tblBranch WHERE BranchCode = [@pBranchCode] AND BranchID <> [@pBranchID]) THEN
    SELECT 0;
  ELSE
    UPDATE tblBranch SET CompanyID = IFNULL(NULLIF([@pCompanyID], 0), CompanyID), BranchCode = [@pBranchCode], BranchName = [@pBranchName],
      Address1 = [@pAddress1], Address2 = [@pAddress2], City = [@pCity], District = [@pDistrict], State = [@pState], Country = [@pCountry],
      PINCode = [@pPINCode], Phone = [@pPhone], Mobile = [@pMobile], Fax = [@pFax], Email = [@pEmail], TIN = [@pTIN],
      RegistrationNumber = [@pRegistrationNumber], BranchManager = [@pBranchManager], Remarks = [@pRemarks],
      UseMainBranchInventory = IFNULL([@pUseMainBranchInventory], FALSE)
    WHERE BranchID = [@pBranchID];
    SELECT EXISTS (SELECT 1 FROM tblBranch WHERE BranchID = [@pBranchID]);
  END IF;
END//

-- Branch.Delete: a branch with no users but its own administrators and no vouchers.
CREATE PROCEDURE SPD_CompanyBranchMaster([@pBranchID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblInvTransactionMaster WHERE BranchID = [@pBranchID]) OR EXISTS (SELECT 1 FROM tblAccTransactionMaster WHERE BranchID = [@pBranchID]) THEN
    SELECT 0;
  ELSE
    DELETE FROM tblUsers WHERE BranchID = [@pBranchID];
    DELETE FROM tblFinancialYear WHERE BranchID = [@pBranchID];
    DELETE FROM tblCompanyProfile WHERE BranchID = [@pBranchID];
    DELETE FROM tblHeaderFooter WHERE BranchID = [@pBranchID];
    DELETE FROM tblBranch WHERE BranchID = [@pBranchID];
    SELECT ROW_COUNT();
  END IF;
END//

-- The login's setup: the branch's settings are done (frmAppSettings forced at login).
CREATE PROCEDURE SPU_CompanyBranchMasterSettingsDone([@pBranchID] bigint)
BEGIN
  UPDATE tblBranch SET ISSETTINGSDONE = 'YES' WHERE BranchID = [@pBranchID];
  SELECT EXISTS (SELECT 1 FROM tblBranch WHERE BranchID = [@pBranchID] AND ISSETTINGSDONE = 'YES');
END//

-- Branch.CheckLoginFinancialYearStatus: the active year of the branch holding the date.
CREATE PROCEDURE SPS_CompanyBranchMaster_CheckLoginFinancialYearStatus([@pBranchID] bigint, [@pTransDate] datetime)
BEGIN
  SELECT FinancialYearID FROM tblFinancialYear WHERE BranchID = [@pBranchID] AND Status = 'Active' AND DATE([@pTransDate]) BETWEEN DateFrom AND DateTo;
END//

-- ZenbeVia.Branch.Save / Edit (sproc_InsertUpdateBranch, without and with @BranchID) and Delete.
CREATE PROCEDURE sproc_InsertUpdateBranch([@BranchID] bigint, [@CompanyID] bigint, [@BranchCode] varchar(50), [@BranchName] varchar(200), [@Address1] varchar(500),
  [@Address2] varchar(500), [@City] varchar(100), [@District] varchar(100), [@State] varchar(100), [@Country] varchar(100), [@PINCode] varchar(20),
  [@Phone] varchar(50), [@Mobile] varchar(50), [@Fax] varchar(50), [@Email] varchar(200), [@TIN] varchar(50), [@RegistrationNumber] varchar(50),
  [@BranchManager] varchar(200), [@Remarks] varchar(500), [@EnteredBy] bigint, [@UserName] varchar(100), [@Password] varchar(200), [@DateFrom] datetime,
  [@DateTo] datetime)
BEGIN
  IF [@BranchID] IS NULL THEN
    CALL SPU_CompanyBranchMaster([@CompanyID], [@DateFrom], [@DateTo], [@BranchCode], [@BranchName], [@Address1], [@Address2], [@City], [@District], [@State],
      [@Country], [@PINCode], [@Phone], [@Mobile], [@Fax], [@Email], [@TIN], [@RegistrationNumber], [@BranchManager], [@Remarks], [@EnteredBy], [@UserName],
      [@Password], FALSE);
  ELSE
    CALL SPU_CompanyBranchMasterEdit([@BranchID], [@CompanyID], [@BranchCode], [@BranchName], [@Address1], [@Address2], [@City], [@District], [@State],
      [@Country], [@PINCode], [@Phone], [@Mobile], [@Fax], [@Email], [@TIN], [@RegistrationNumber], [@BranchManager], [@Remarks], [@EnteredBy], NULL);
  END IF;
END//

CREATE PROCEDURE sproc_DeleteBranch([@BranchID] bigint)
BEGIN
  CALL SPD_CompanyBranchMaster([@BranchID]);
END//

-- ---------- Counter settings, counter login, counter shifts ----------

-- frmCounterSetting: the workstations that logged in to the branch and their counters.
CREATE PROCEDURE stp_SystemNodeCounterDetails([@BranchID] bigint)
BEGIN
  SELECT n.PCName, n.SystemCode, IFNULL(c.CounterName, '') AS CounterName, n.CounterID
  FROM tblSystemNode n LEFT JOIN tblCounter c ON c.CounterID = n.CounterID WHERE n.BranchID = [@BranchID] ORDER BY n.PCName;
END//

-- frmCounterSetting's save: the workstation's counter; 0 for a workstation or counter the branch lacks.
CREATE PROCEDURE stp_SystemNodeCounterAdd([@BranchID] bigint, [@SystemCode] varchar(200), [@CounterID] bigint)
BEGIN
  IF NOT EXISTS (SELECT 1 FROM tblCounter WHERE CounterID = [@CounterID] AND BranchID = [@BranchID]) THEN
    SELECT 0;
  ELSE
    UPDATE tblSystemNode SET CounterID = [@CounterID] WHERE BranchID = [@BranchID] AND SystemCode = [@SystemCode];
    SELECT EXISTS (SELECT 1 FROM tblSystemNode WHERE BranchID = [@BranchID] AND SystemCode = [@SystemCode]);
  END IF;
END//

-- ZenbeVia.General.GetSystemCounterDetailsByID (Windows > Counter Login).
CREATE PROCEDURE SP_GetCounterByCounterID([@BRANCHID] bigint, [@COUNTERID] bigint)
BEGIN
  SELECT CounterID AS counter_id, CounterName AS counter_name, IF(IsMaintainShift, 'True', 'False') AS maintain_shift, IFNULL(Prefix, '') AS counter_vr_prefix
  FROM tblCounter WHERE BranchID = [@BRANCHID] AND CounterID = [@COUNTERID];
END//

-- CounterShift.Save (left toolbar > Counter Shift): opens a shift on a counter that has none open (its id), or closes the
-- open one (its id); 0 otherwise.
CREATE PROCEDURE SPU_CounterShiftMaster([@pCounterShiftID] bigint, [@pBranchID] bigint, [@pUserID] bigint, [@pCounterID] bigint, [@pisOpenCounter] boolean,
  [@pOpeningCash] decimal(18,4), [@pOpeningCashBySystem] decimal(18,4), [@pClosingCash] decimal(18,4), [@pClosingCashBySystem] decimal(18,4),
  [@pEmployeeID] bigint, [@pRemarks] varchar(500), [@pIsAccSettled] boolean, [@pIsOpenOnPreviousDate] boolean)
BEGIN
  IF [@pisOpenCounter] THEN
    IF IFNULL([@pCounterID], 0) = 0 OR EXISTS (SELECT 1 FROM tblCounterShift WHERE BranchID = [@pBranchID] AND CounterID = [@pCounterID] AND CloseTime IS NULL) THEN
      SELECT 0;
    ELSE
      INSERT INTO tblCounterShift (BranchID, CounterID, UserID, OpenTime, OpeningCash, OpeningCashBySystem, EmployeeID, Remarks, IsOpenOnPreviousDate)
      VALUES ([@pBranchID], [@pCounterID], [@pUserID], IF([@pIsOpenOnPreviousDate], NOW() - INTERVAL 1 DAY, NOW()), IFNULL([@pOpeningCash], 0),
              IFNULL([@pOpeningCashBySystem], 0), IFNULL([@pEmployeeID], 0), [@pRemarks], IFNULL([@pIsOpenOnPreviousDate], FALSE));
      SELECT LAST_INSERT_ID();
    END IF;
  ELSE
    UPDATE tblCounterShift SET CloseTime = NOW(), ClosingCash = IFNULL([@pClosingCash], 0), ClosingCashBySystem = IFNULL([@pClosingCashBySystem], 0),
      Remarks = [@pRemarks], IsAccSettled = IFNULL([@pIsAccSettled], FALSE)
    WHERE CounterShiftID = [@pCounterShiftID] AND BranchID = [@pBranchID] AND CloseTime IS NULL;
    SELECT IF(ROW_COUNT() > 0, [@pCounterShiftID], 0);
  END IF;
END//

-- CounterShift.SelectOpenedShifts: the branch's open shifts.
CREATE PROCEDURE SPS_CounterShiftMasterOpenedShifts([@pBranchID] bigint)
BEGIN
  SELECT s.CounterShiftID, c.CounterName AS Counter, u.UserName AS [User], IFNULL(e.EmployeeName, '') AS Employee, s.OpenTime,
         s.OpeningCash, s.ClosingCash
  FROM tblCounterShift s JOIN tblUsers u ON u.UserID = s.UserID LEFT JOIN tblCounter c ON c.CounterID = s.CounterID
  LEFT JOIN tblEmployee e ON e.EmployeeID = s.EmployeeID
  WHERE s.BranchID = [@pBranchID] AND s.CloseTime IS NULL ORDER BY s.OpenTime;
END//

-- CounterShift.GetCounterBalance: the cash ledger's balance (debits less credits) in the branch up to the date.
CREATE PROCEDURE SPS_GetCounterBalance([@pBranchID] bigint, [@pLedgerID] bigint, [@pCounterID] bigint, [@pSoftwareDate] datetime)
BEGIN
  SELECT IFNULL(SUM(d.Debit - d.Credit), 0) FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
  WHERE d.BranchID = [@pBranchID] AND d.LedgerID = [@pLedgerID] AND DATE(m.TransactionDate) <= DATE(IFNULL([@pSoftwareDate], NOW()));
END//

-- CounterShift.LoadCounterShiftForCombo: the branch's shifts opened on a date.
CREATE PROCEDURE SPS_CounterShift_FormLoad([@pBranchID] bigint, [@pDate] datetime)
BEGIN
  SELECT s.CounterShiftID, s.CounterShiftID AS ShiftID, CONCAT(c.CounterName, ' ', DATE_FORMAT(s.OpenTime, '%H:%i')) AS ShiftName, s.OpenTime, s.CloseTime
  FROM tblCounterShift s LEFT JOIN tblCounter c ON c.CounterID = s.CounterID
  WHERE s.BranchID = [@pBranchID] AND DATE(s.OpenTime) = DATE([@pDate]) ORDER BY s.OpenTime;
END//

-- System > Bill Management (frmBillManagement): the series of the branch's sales, purchases and returns, listed by
-- their form type.
CREATE PROCEDURE SP_Inv_LoadFormTypes([@BRANCHID] bigint, [@FINANCIALYEARID] bigint, [@FORMTYPE] varchar(50))
BEGIN
  SELECT FormType AS NAME, FormType AS VAL FROM tblVouchers
  WHERE BranchID = [@BRANCHID] AND FinancialYearID = [@FINANCIALYEARID]
    AND VoucherType IN ('SALES', 'PURCHASE', 'SALES_RETURN', 'PURCHASE_RETURN')
  ORDER BY FormType;
END//

-- frmBillManagement, Bill Reset's Show: the sales bills of the day with their tax and amounts.
CREATE PROCEDURE SP_Inv_GetLastDateForTrans([@BRANCHID] bigint, [@TODATE] datetime)
BEGIN
  SELECT CONCAT(IFNULL(VoucherPrefix, ''), VoucherNumber) AS BillNo, TransactionDate AS Date, VatAmount AS TaxAmt,
         GrandTotal - VatAmount AS Rate, GrandTotal AS TNetAmount, IsLocked, InvTransactionMasterID
  FROM tblInvTransactionMaster
  WHERE BranchID = [@BRANCHID] AND VoucherType = 'SALES' AND DATE(TransactionDate) = DATE([@TODATE])
  ORDER BY VoucherNumber;
END//

-- frmBillManagement, Re-Arrangement's Show: the bills of a series (form type and prefix) in the dates, in number order.
CREATE PROCEDURE SP_rptInvSalePurRet_Simple([@BRANCHID] bigint, [@Date_From] datetime, [@Date_To] datetime, [@FormType] varchar(50),
  [@VPrefix] varchar(20))
BEGIN
  SELECT InvTransactionMasterID AS InvTransMasterID, TransactionDate AS InvoiceDate, CONCAT(IFNULL(VoucherPrefix, ''), VoucherNumber) AS Vno,
         Form AS FormType, VatAmount AS TaxAmt, GrandTotal AS NetAmount
  FROM tblInvTransactionMaster
  WHERE BranchID = [@BRANCHID] AND Form = [@FormType] AND IFNULL(VoucherPrefix, '') = IFNULL([@VPrefix], '')
    AND DATE(TransactionDate) BETWEEN DATE([@Date_From]) AND DATE([@Date_To])
  ORDER BY VoucherNumber;
END//

-- frmBillManagement.GetLastVno: the number the series' first bill of the date takes (one above its last before it).
CREATE PROCEDURE SP_Inv_GetLastVno([@BRANCHID] bigint, [@FROMDATE] datetime, [@FORMTYPE] varchar(50), [@VPrefix] varchar(20))
BEGIN
  SELECT IFNULL(MAX(VoucherNumber), 0) + 1 FROM tblInvTransactionMaster
  WHERE BranchID = [@BRANCHID] AND Form = [@FORMTYPE] AND IFNULL(VoucherPrefix, '') = IFNULL([@VPrefix], '')
    AND DATE(TransactionDate) < DATE([@FROMDATE]);
END//

-- frmBillManagement.BillReArrangement: the series' bills in the dates numbered again from the start number, in their
-- number order, with their postings; the number of bills renumbered.
CREATE PROCEDURE SP_rearrangeVnos([@BRANCHID] bigint, [@FROMDATE] datetime, [@TODATE] datetime, [@STARTVNO] bigint,
  [@FormType] varchar(50), [@VPrefix] varchar(20))
BEGIN
  CREATE TEMPORARY TABLE tmpRearrange AS
    SELECT InvTransactionMasterID AS ID, [@STARTVNO] - 1 + ROW_NUMBER() OVER (ORDER BY VoucherNumber, InvTransactionMasterID) AS NewVno
    FROM tblInvTransactionMaster
    WHERE BranchID = [@BRANCHID] AND Form = [@FormType] AND IFNULL(VoucherPrefix, '') = IFNULL([@VPrefix], '')
      AND DATE(TransactionDate) BETWEEN DATE([@FROMDATE]) AND DATE([@TODATE]);
  UPDATE tblInvTransactionMaster m JOIN tmpRearrange t ON t.ID = m.InvTransactionMasterID SET m.VoucherNumber = t.NewVno;
  UPDATE tblAccTransactionMaster a JOIN tmpRearrange t ON t.ID = a.InvTransactionID SET a.VoucherNumber = t.NewVno
  WHERE a.BranchID = [@BRANCHID];
  SELECT COUNT(*) FROM tmpRearrange;
  DROP TEMPORARY TABLE tmpRearrange;
END//

-- System > Barcode Printing (frmBarcodePrint), Search by codes: the branch's batches whose product code lies in the
-- range (isFormTo) or whose barcode is in the comma-separated list, a label row each.
CREATE PROCEDURE Print_GET_Products([@FormPCode] varchar(50), [@ToPcode] varchar(50), [@BarCodes] varchar(4000), [@isFormTo] boolean,
  [@BRANCHID] bigint)
BEGIN
  SELECT IFNULL(p.ItemType, '') AS Type, p.ProductID, p.ProductCode AS Code, p.ProductName AS Name, IFNULL(b.Specification, '') AS Size,
         b.ProductBatchID, '' AS Weight, IFNULL(NULLIF(b.Barcode, ''), b.AutoBarcode) AS BCodeName, IFNULL(b.BatchNo, '') AS LotNo,
         b.MRP, b.SalesRate AS Retailer, b.MinSalePrice AS Wholesaler
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID
  WHERE b.BranchID = [@BRANCHID] AND b.IsActive
    AND (([@isFormTo] AND p.ProductCode BETWEEN [@FormPCode] AND [@ToPcode])
      OR (NOT [@isFormTo] AND (FIND_IN_SET(b.Barcode, REPLACE([@BarCodes], ' ', '')) > 0
                            OR FIND_IN_SET(CAST(b.AutoBarcode AS char), REPLACE([@BarCodes], ' ', '')) > 0)))
  ORDER BY p.ProductCode, b.ProductBatchID;
END//

-- System > Barcode Printing, Search by voucher: the lines of the year's vouchers of the type (PI purchase, SI sales, or the
-- type itself), form and prefix numbered from FromVno to ToVno, a label row each.
CREATE PROCEDURE Print_GET_BarcodeInvoice([@VPrefix] varchar(20), [@FormType] varchar(50), [@VType] varchar(50), [@FromVno] bigint,
  [@ToVno] bigint, [@BRANCHID] bigint, [@FINANCIALYEARID] bigint)
BEGIN
  SELECT IFNULL(p.ItemType, '') AS Type, p.ProductID, p.ProductCode AS Code, '' AS ColourStyle, IFNULL(b.Specification, '') AS Size,
         b.ProductBatchID, '' AS Weight, IFNULL(NULLIF(b.Barcode, ''), b.AutoBarcode) AS BCodeName, IFNULL(b.BatchNo, '') AS LotNo,
         p.ProductName AS Name, b.MRP, b.SalesRate AS Retailer, b.MinSalePrice AS Wholesaler, '' AS GData1,
         '' AS GData2, m.TransactionDate AS Date, IFNULL(b.ExpiryDate, m.TransactionDate) AS DTEXP, b.SalesRate AS SalesPrice
  FROM tblInvTransactionMaster m JOIN tblInvTransactionDetails d ON d.InvTransactionMasterID = m.InvTransactionMasterID
    JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID JOIN tblProducts p ON p.ProductID = b.ProductID
  WHERE m.BranchID = [@BRANCHID] AND m.FinancialYearID = [@FINANCIALYEARID]
    AND m.VoucherType IN ([@VType], CASE [@VType] WHEN 'PI' THEN 'PURCHASE' WHEN 'SI' THEN 'SALES' ELSE [@VType] END)
    AND (IFNULL([@FormType], '') = '' OR m.Form = [@FormType]) AND IFNULL(m.VoucherPrefix, '') = IFNULL([@VPrefix], '')
    AND m.VoucherNumber BETWEEN [@FromVno] AND [@ToVno]
  ORDER BY m.VoucherNumber, d.RowNumber, d.InvTransactionDetailID;
END//

-- Counter Shift, closing a shift (frmCounterShiftClosingReport): 0 the shift (branch, counter, opening time, the user, its
-- opening cash as DRAWINGS and the cash counted at the close as COLLECTION); 1 its totals: the receipts and payments of its
-- accounting vouchers (not of invoices) on the counter's cash ledger, the net sales of its invoices (COLLECTION), all its
-- debits and credits on that ledger (ACTUALDR/CR), no adjustments or cash-in entries kept; 2 cheques (none kept); 3 its
-- purchases; 4 and 5 the counter's receipts and payments; 6 to 9 (read for banks) the denominations (none kept).
CREATE PROCEDURE radsp_GET_GetCounterClosingReport_DailyTransaction([@BRANCHID] bigint, [@COUNTERSHIFTID] bigint)
BEGIN
  DECLARE cash bigint;
  DECLARE rcpt, pymt, dr, cr, sales, purchase decimal(18,4);
  SELECT IFNULL(MAX(c.CashLedgerID), 0) INTO cash FROM tblCounterShift s JOIN tblCounter c ON c.CounterID = s.CounterID
  WHERE s.CounterShiftID = [@COUNTERSHIFTID];
  SELECT IFNULL(SUM(IF(m.InvTransactionID = 0, d.Debit, 0)), 0), IFNULL(SUM(IF(m.InvTransactionID = 0, d.Credit, 0)), 0),
         IFNULL(SUM(d.Debit), 0), IFNULL(SUM(d.Credit), 0) INTO rcpt, pymt, dr, cr
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
  WHERE m.BranchID = [@BRANCHID] AND m.CounterShiftID = [@COUNTERSHIFTID] AND d.LedgerID = cash;
  SELECT IFNULL(SUM(CASE VoucherType WHEN 'SALES' THEN GrandTotal WHEN 'SALES_RETURN' THEN -GrandTotal ELSE 0 END), 0),
         IFNULL(SUM(IF(VoucherType = 'PURCHASE', GrandTotal, 0)), 0) INTO sales, purchase
  FROM tblInvTransactionMaster WHERE BranchID = [@BRANCHID] AND CounterShiftID = [@COUNTERSHIFTID];
  SELECT IFNULL(s.CloseTime, NOW()) AS RECORDDATETIME, b.BranchCode AS BRANCHCODE, IFNULL(c.CounterName, '') AS COUNTERNAME,
         IFNULL(c.CounterCode, '') AS COUNTERCODE, s.OpenTime AS STARTTIME, u.UserID AS AUSERCODE, u.UserName AS AUSERNAME,
         s.OpeningCash AS DRAWINGS, s.ClosingCash AS COLLECTION
  FROM tblCounterShift s JOIN tblBranch b ON b.BranchID = s.BranchID LEFT JOIN tblCounter c ON c.CounterID = s.CounterID
    LEFT JOIN tblUsers u ON u.UserID = s.UserID
  WHERE s.CounterShiftID = [@COUNTERSHIFTID] AND s.BranchID = [@BRANCHID];
  SELECT rcpt AS RECEIPT, pymt AS PAYMENT, sales AS COLLECTION, dr AS ACTUALDR, cr AS ACTUALCR, 0 AS ADJUSTMENTDR, 0 AS ADJUSTMENTCR,
         0 AS CASHINWORD, pymt AS PAYMVOUCHERDR;
  SELECT '' AS LOAN, '' AS PAYMENTTYPE, 0 AS CASH FROM DUAL WHERE FALSE;
  SELECT purchase AS PURCHASE;
  SELECT rcpt AS COUNTERRECEIPT;
  SELECT pymt AS COUNTERPAYMENT;
  SELECT '' AS Denomination, 0 AS TotalAmount FROM DUAL WHERE FALSE;
  SELECT '' AS Denomination, 0 AS TotalAmount FROM DUAL WHERE FALSE;
  SELECT '' AS Particulars, 0 AS TotalAmount FROM DUAL WHERE FALSE;
  SELECT '' AS Particulars, 0 AS TotalAmount FROM DUAL WHERE FALSE;
END//

DELIMITER ;

-- ---------- The period closing (frmPeriodClosing, shortcut code OPENING_DATE) ----------
-- The closing's own record: the opening vouchers (OJ inventory, JE accounts) that a closing on ClosingDate saved for the
-- branch's balances before it, once the entries before it are removed (spKeepPeriodCloseExisting / ...Acc keep them).
CREATE TABLE IF NOT EXISTS tblPeriodClosingEntries (
  PeriodClosingEntryID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  ClosingDate date NOT NULL,
  FinancialYearID bigint NOT NULL DEFAULT 0,
  InvTransactionMasterID bigint NOT NULL DEFAULT 0,
  AccTransactionMasterID bigint NOT NULL DEFAULT 0,
  CreatedOn datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY (BranchID, ClosingDate)
);

DELIMITER //

-- The products' opening entry: each batch's stock in each warehouse from the branch's voucher lines dated before the
-- closing date (a batch's own opening stock stays on the batch), with its purchase rate, the average of its inward lines'
-- rates, its sales price and its product's unit; batches whose stock there is nil are left out.
CREATE PROCEDURE spGetProductOpeningFoPeriodClose([@Branchid] bigint, [@TranDate] datetime)
BEGIN
  SELECT s.ProductBatchID AS BatchID, b.ProductID, s.WarehouseID, s.Qty AS BalanceQuantity, b.PurchaseRate AS PurchRate,
         IFNULL(s.Cost / NULLIF(s.InQty, 0), 0) AS AverageRate, IFNULL(p.UnitID, 0) AS UnitID, b.SalesRate AS ListPrice
  FROM (SELECT d.ProductBatchID, d.WarehouseID, SUM(d.InwardsQty - d.OutwardsQty) AS Qty,
               SUM(IF(d.InwardsQty > 0 AND d.UnitPrice > 0, d.InwardsQty, 0)) AS InQty,
               SUM(IF(d.InwardsQty > 0 AND d.UnitPrice > 0, d.InwardsQty * d.UnitPrice, 0)) AS Cost
        FROM tblInvTransactionDetails d JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
        WHERE m.BranchID = [@Branchid] AND m.TransactionDate < DATE([@TranDate])
        GROUP BY d.ProductBatchID, d.WarehouseID) s
    JOIN tblProductBatches b ON b.ProductBatchID = s.ProductBatchID LEFT JOIN tblProducts p ON p.ProductID = b.ProductID
  WHERE s.Qty <> 0
  ORDER BY b.ProductID, s.ProductBatchID, s.WarehouseID;
END//

-- The dates of the branch's inventory vouchers before the closing date, oldest first (the window removes them date by date).
CREATE PROCEDURE spGetExistingInvOpeningToDelete([@Branchid] bigint, [@TranDate] datetime)
BEGIN
  SELECT DISTINCT DATE(TransactionDate) AS TransactionDate FROM tblInvTransactionMaster
  WHERE BranchID = [@Branchid] AND TransactionDate < DATE([@TranDate]) ORDER BY 1;
END//

-- The opening entry's lines move the stock they carry (the line save moves none for its type OJ): a balance in, a
-- shortfall out.
CREATE PROCEDURE PeriodClose_OpeningMovement(pBranchID bigint, pMasterID bigint)
BEGIN
  UPDATE tblInvTransactionDetails SET InwardsQty = GREATEST(Quantity, 0), OutwardsQty = GREATEST(-Quantity, 0)
  WHERE InvTransactionMasterID = pMasterID AND BranchID = pBranchID;
END//

-- Removes the branch's inventory vouchers dated before Trandate, all but the new opening entry (Masterid), with their lines,
-- serials, tax bands and charges; their ledger postings stay for the accounts' closing, which carries and removes them.
-- The stock is rebuilt from the lines that stay.
CREATE PROCEDURE SprDeletePeriodCloseInvEntry([@Branchid] bigint, [@Trandate] datetime, [@Masterid] bigint)
BEGIN
  DECLARE n int;
  CREATE TEMPORARY TABLE IF NOT EXISTS tmpPeriodCloseInv (ID bigint PRIMARY KEY);
  DELETE FROM tmpPeriodCloseInv;
  INSERT INTO tmpPeriodCloseInv SELECT InvTransactionMasterID FROM tblInvTransactionMaster
  WHERE BranchID = [@Branchid] AND TransactionDate < DATE([@Trandate]) AND InvTransactionMasterID <> IFNULL([@Masterid], 0);
  SELECT COUNT(*) INTO n FROM tmpPeriodCloseInv;
  DELETE d FROM tblInvTransactionDetails d JOIN tmpPeriodCloseInv t ON t.ID = d.InvTransactionMasterID;
  DELETE s FROM tblInvTransactionSerial s JOIN tmpPeriodCloseInv t ON t.ID = s.InvTransactionMasterID;
  DELETE x FROM tblInvTransactionTaxableDetails x JOIN tmpPeriodCloseInv t ON t.ID = x.InvTransactionMasterID;
  DELETE e FROM tblInvTransactionMasterEInvoice e JOIN tmpPeriodCloseInv t ON t.ID = e.InvTransactionMasterID;
  DELETE c FROM tblInvTransactionCouponDetails c JOIN tmpPeriodCloseInv t ON t.ID = c.InvTransactionMasterID;
  DELETE a FROM tblInvTransAccounts a JOIN tmpPeriodCloseInv t ON t.ID = a.InvTransactionMasterID;
  DELETE m FROM tblInvTransactionMaster m JOIN tmpPeriodCloseInv t ON t.ID = m.InvTransactionMasterID;
  CALL PeriodClose_OpeningMovement([@Branchid], [@Masterid]);
  CALL ERP_FIXSTOCKS([@Branchid]);
  SELECT n;
END//

-- Records a closing: the day before the closing date is closed (tblPeriodClosing: nothing dated on or before it may be
-- saved), and the opening voucher it saved is kept with it.
CREATE PROCEDURE PeriodClose_Record(pBranchID bigint, pDate datetime, pInvMasterID bigint, pAccMasterID bigint)
BEGIN
  DECLARE vYear bigint;
  SELECT IFNULL(MAX(FinancialYearID), 0) INTO vYear FROM tblInvTransactionMaster WHERE InvTransactionMasterID = pInvMasterID;
  IF vYear = 0 THEN
    SELECT IFNULL(MAX(FinancialYearID), 0) INTO vYear FROM tblAccTransactionMaster WHERE AccTransactionMasterID = pAccMasterID;
  END IF;
  IF NOT EXISTS (SELECT 1 FROM tblPeriodClosing WHERE BranchID = pBranchID AND ClosedDate = DATE(pDate) - INTERVAL 1 DAY) THEN
    INSERT INTO tblPeriodClosing (BranchID, ClosedDate) VALUES (pBranchID, DATE(pDate) - INTERVAL 1 DAY);
  END IF;
  IF EXISTS (SELECT 1 FROM tblPeriodClosingEntries WHERE BranchID = pBranchID AND ClosingDate = DATE(pDate)) THEN
    UPDATE tblPeriodClosingEntries SET InvTransactionMasterID = IF(pInvMasterID > 0, pInvMasterID, InvTransactionMasterID),
      AccTransactionMasterID = IF(pAccMasterID > 0, pAccMasterID, AccTransactionMasterID), FinancialYearID = vYear
    WHERE BranchID = pBranchID AND ClosingDate = DATE(pDate);
  ELSE
    INSERT INTO tblPeriodClosingEntries (BranchID, ClosingDate, FinancialYearID, InvTransactionMasterID, AccTransactionMasterID)
    VALUES (pBranchID, DATE(pDate), vYear, IFNULL(pInvMasterID, 0), IFNULL(pAccMasterID, 0));
  END IF;
END//

-- The end of the inventory phase: whatever is left before the closing date removed (the window removes date by date), the
-- opening entry (Masterid) kept as the closing's, with its total.
CREATE PROCEDURE spKeepPeriodCloseExisting([@Branchid] bigint, [@Trandate] datetime, [@Masterid] bigint)
BEGIN
  CALL SprDeletePeriodCloseInvEntry([@Branchid], [@Trandate], [@Masterid]);
  UPDATE tblInvTransactionMaster SET GrandTotal = (SELECT IFNULL(SUM(NetAmount), 0) FROM tblInvTransactionDetails
      WHERE InvTransactionMasterID = [@Masterid]), TotalGross = GrandTotal
  WHERE InvTransactionMasterID = [@Masterid] AND BranchID = [@Branchid];
  CALL PeriodClose_Record([@Branchid], [@Trandate], [@Masterid], 0);
END//

-- The accounts' opening entry: each ledger's balance (debits less credits; below zero a credit balance) from the branch's
-- postings dated before the closing date, nil balances left out. The opening stock value ledger's balance is carried as
-- any other's.
CREATE PROCEDURE spGetAccOpeningEntryFoPeriodClose([@Branchid] bigint, [@TranDate] datetime, [@OpeningStockValueLedgerID] bigint)
BEGIN
  SELECT d.LedgerID, SUM(d.Debit - d.Credit) AS Amount
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
  WHERE m.BranchID = [@Branchid] AND m.TransactionDate < DATE([@TranDate])
  GROUP BY d.LedgerID HAVING SUM(d.Debit - d.Credit) <> 0
  ORDER BY d.LedgerID;
END//

-- The dates of the branch's accounting vouchers before the closing date, oldest first.
CREATE PROCEDURE spGetExistingAccOpeningToDelete([@Branchid] bigint, [@TranDate] datetime)
BEGIN
  SELECT DISTINCT DATE(TransactionDate) AS TransactionDate FROM tblAccTransactionMaster
  WHERE BranchID = [@Branchid] AND TransactionDate < DATE([@TranDate]) ORDER BY 1;
END//

-- Removes the branch's accounting vouchers (and inventory vouchers' postings) dated before Trandate, all but the new
-- opening entry (Masterid), with their lines and bill-wise settlements.
CREATE PROCEDURE spDeleteAcTranPeriodClose([@Branchid] bigint, [@Trandate] datetime, [@Masterid] bigint)
BEGIN
  DECLARE n int;
  CREATE TEMPORARY TABLE IF NOT EXISTS tmpPeriodCloseAcc (ID bigint PRIMARY KEY);
  DELETE FROM tmpPeriodCloseAcc;
  INSERT INTO tmpPeriodCloseAcc SELECT AccTransactionMasterID FROM tblAccTransactionMaster
  WHERE BranchID = [@Branchid] AND TransactionDate < DATE([@Trandate]) AND AccTransactionMasterID <> IFNULL([@Masterid], 0);
  SELECT COUNT(*) INTO n FROM tmpPeriodCloseAcc;
  DELETE b FROM tblBillwiseDetails b JOIN tblAccTransactionDetails d ON d.AccTransactionDetailID = b.AccTransactionDetailID
    JOIN tmpPeriodCloseAcc t ON t.ID = d.AccTransactionMasterID;
  DELETE b FROM tblBillwiseDetails b JOIN tblAccTransactionDetails d ON d.AccTransactionDetailID = b.AdjustedAccTransactionDetailID
    JOIN tmpPeriodCloseAcc t ON t.ID = d.AccTransactionMasterID;
  DELETE d FROM tblAccTransactionDetails d JOIN tmpPeriodCloseAcc t ON t.ID = d.AccTransactionMasterID;
  DELETE m FROM tblAccTransactionMaster m JOIN tmpPeriodCloseAcc t ON t.ID = m.AccTransactionMasterID;
  SELECT n;
END//

-- The end of the accounts phase: whatever is left before the closing date removed, the opening journal (Masterid) kept as
-- the closing's, with its totals and the next number of its series (it is saved with none).
CREATE PROCEDURE spKeepPeriodCloseExistingAcc([@Branchid] bigint, [@Trandate] datetime, [@Masterid] bigint)
BEGIN
  DECLARE vNo bigint;
  CALL spDeleteAcTranPeriodClose([@Branchid], [@Trandate], [@Masterid]);
  SELECT IFNULL(MAX(n.VoucherNumber), 0) + 1 INTO vNo FROM tblAccTransactionMaster n JOIN tblAccTransactionMaster m
    ON m.AccTransactionMasterID = [@Masterid] AND n.BranchID = m.BranchID AND n.FinancialYearID = m.FinancialYearID
    AND n.VoucherType = m.VoucherType AND IFNULL(n.FormType, '') = IFNULL(m.FormType, '')
    AND IFNULL(n.VoucherPrefix, '') = IFNULL(m.VoucherPrefix, '');
  UPDATE tblAccTransactionMaster SET VoucherNumber = IF(VoucherNumber = 0, vNo, VoucherNumber),
    TotalDebit = (SELECT IFNULL(SUM(Debit), 0) FROM tblAccTransactionDetails WHERE AccTransactionMasterID = [@Masterid]),
    TotalCredit = (SELECT IFNULL(SUM(Credit), 0) FROM tblAccTransactionDetails WHERE AccTransactionMasterID = [@Masterid])
  WHERE AccTransactionMasterID = [@Masterid] AND BranchID = [@Branchid];
  CALL PeriodClose_Record([@Branchid], [@Trandate], 0, [@Masterid]);
END//

-- The bank ledgers' (BANKAC) balances that the year's last closing carried stand as cleared on its date: their lines in
-- its opening journal take it as bank date and reconciliation date.
CREATE PROCEDURE spUpdateBankDateIntoPeriodicClose([@Branchid] bigint, [@FinancialYearId] bigint)
BEGIN
  UPDATE tblAccTransactionDetails d
    JOIN (SELECT AccTransactionMasterID, ClosingDate FROM tblPeriodClosingEntries
          WHERE BranchID = [@Branchid] AND FinancialYearID = [@FinancialYearId] AND AccTransactionMasterID > 0
          ORDER BY ClosingDate DESC LIMIT 1) c ON c.AccTransactionMasterID = d.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
  SET d.BankDate = c.ClosingDate, d.BankReconcileDate = c.ClosingDate
  WHERE l.AccType = 'BANKAC';
  SELECT ROW_COUNT();
END//

-- The bank lines after that closing that were reconciled on a date the closing removed take the closing date.
CREATE PROCEDURE spUpdateNextBankDateIntoPeriodicClose([@Branchid] bigint, [@FinancialYearId] bigint)
BEGIN
  UPDATE tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    JOIN (SELECT ClosingDate FROM tblPeriodClosingEntries WHERE BranchID = [@Branchid] AND FinancialYearID = [@FinancialYearId]
          ORDER BY ClosingDate DESC LIMIT 1) c
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
  SET d.BankReconcileDate = c.ClosingDate
  WHERE m.BranchID = [@Branchid] AND m.TransactionDate >= c.ClosingDate AND l.AccType = 'BANKAC'
    AND d.BankReconcileDate IS NOT NULL AND d.BankReconcileDate < c.ClosingDate;
  SELECT ROW_COUNT();
END//

-- "Remove income and expense": the closing's opening journal carries no balance of an income or expense ledger (groups of
-- nature I and E); their lines and the suspense lines against them go, so the period's profit stays in the suspense ledger.
CREATE PROCEDURE spFixIncomeExpenseLedgers([@Branchid] bigint, [@Trandate] datetime)
BEGIN
  DELETE d FROM tblAccTransactionDetails d
    JOIN (SELECT AccTransactionMasterID FROM tblPeriodClosingEntries WHERE BranchID = [@Branchid] AND ClosingDate = DATE([@Trandate])) c
      ON c.AccTransactionMasterID = d.AccTransactionMasterID
  WHERE EXISTS (SELECT 1 FROM tblAccLedger l JOIN AccGroups g ON g.AccGroupID = l.AccGroupID
                WHERE g.Nature IN ('I', 'E') AND l.LedgerID IN (d.LedgerID, d.RelatedLedgerID));
  UPDATE tblAccTransactionMaster m
    JOIN (SELECT AccTransactionMasterID FROM tblPeriodClosingEntries WHERE BranchID = [@Branchid] AND ClosingDate = DATE([@Trandate])) c
      ON c.AccTransactionMasterID = m.AccTransactionMasterID
  SET m.TotalDebit = (SELECT IFNULL(SUM(Debit), 0) FROM tblAccTransactionDetails WHERE AccTransactionMasterID = m.AccTransactionMasterID),
      m.TotalCredit = (SELECT IFNULL(SUM(Credit), 0) FROM tblAccTransactionDetails WHERE AccTransactionMasterID = m.AccTransactionMasterID);
  SELECT ROW_COUNT();
END//

DELIMITER ;

-- ---------- Bill management's own jobs (frmBillManagement), each on the bills of the dates (and series) picked ----------
DELIMITER //

-- The tax cut of the branch's sales bills dated FROMDATE to TODATE: on each line of the tax percentage TAXPERCENTAGE (every
-- line for -1) the tax falls by RATEPERCENTAGE per cent, and so its amount, its bill's tax and total, the bill's tax band,
-- and the bill's postings to the sales tax ledger (SALESTAXLEDGERID) and the party against it; the number of bills changed.
CREATE PROCEDURE SP_Inv_cerateAdj([@BRANCHID] bigint, [@FROMDATE] datetime, [@TODATE] datetime, [@RATEPERCENTAGE] varchar(50),
  [@SALESTAXLEDGERID] bigint, [@USERID] bigint, [@TAXPERCENTAGE] double)
BEGIN
  DECLARE vPerc double DEFAULT IFNULL(CAST(NULLIF(TRIM([@RATEPERCENTAGE]), '') AS double), 0);
  CREATE TEMPORARY TABLE IF NOT EXISTS tmpTaxCut (ID bigint PRIMARY KEY, Cut decimal(18,4));
  DELETE FROM tmpTaxCut;
  IF vPerc <> 0 THEN
    INSERT INTO tmpTaxCut
      SELECT m.InvTransactionMasterID, SUM(ROUND(d.TotalVatAmount * vPerc / 100, 4))
      FROM tblInvTransactionMaster m JOIN tblInvTransactionDetails d ON d.InvTransactionMasterID = m.InvTransactionMasterID
      WHERE m.BranchID = [@BRANCHID] AND m.VoucherType = 'SALES'
        AND DATE(m.TransactionDate) BETWEEN DATE([@FROMDATE]) AND DATE([@TODATE])
        AND (IFNULL([@TAXPERCENTAGE], -1) < 0 OR d.VatPercentage = [@TAXPERCENTAGE]) AND d.TotalVatAmount <> 0
      GROUP BY m.InvTransactionMasterID;
    UPDATE tblInvTransactionDetails d JOIN tmpTaxCut t ON t.ID = d.InvTransactionMasterID
    SET d.NetAmount = d.NetAmount - ROUND(d.TotalVatAmount * vPerc / 100, 4),
        d.TotalVatAmount = d.TotalVatAmount - ROUND(d.TotalVatAmount * vPerc / 100, 4)
    WHERE IFNULL([@TAXPERCENTAGE], -1) < 0 OR d.VatPercentage = [@TAXPERCENTAGE];
    UPDATE tblInvTransactionTaxableDetails x JOIN tmpTaxCut t ON t.ID = x.InvTransactionMasterID
    SET x.TaxAmount = x.TaxAmount - ROUND(x.TaxAmount * vPerc / 100, 4)
    WHERE IFNULL([@TAXPERCENTAGE], -1) < 0 OR x.TaxPercentage = [@TAXPERCENTAGE];
    UPDATE tblInvTransactionMaster m JOIN tmpTaxCut t ON t.ID = m.InvTransactionMasterID
    SET m.VatAmount = m.VatAmount - t.Cut, m.GrandTotal = m.GrandTotal - t.Cut;
    UPDATE tblAccTransactionDetails d JOIN tblAccTransactionMaster a ON a.AccTransactionMasterID = d.AccTransactionMasterID
      JOIN tmpTaxCut t ON t.ID = a.InvTransactionID
    SET d.Credit = IF(d.LedgerID = [@SALESTAXLEDGERID] AND d.Credit > 0, d.Credit - t.Cut, d.Credit),
        d.Debit = IF(d.RelatedLedgerID = [@SALESTAXLEDGERID] AND d.Debit > 0, d.Debit - t.Cut, d.Debit)
    WHERE a.BranchID = [@BRANCHID] AND [@SALESTAXLEDGERID] > 0
      AND ((d.LedgerID = [@SALESTAXLEDGERID] AND d.Credit > 0) OR (d.RelatedLedgerID = [@SALESTAXLEDGERID] AND d.Debit > 0));
  END IF;
  SELECT COUNT(*) FROM tmpTaxCut;
END//

-- Bill Reset's rate adjustment: the same tax cut on the day's sales bills, at every tax percentage.
CREATE PROCEDURE SP_Inv_BillRateAdjustment([@BRANCHID] bigint, [@TODATE] datetime, [@RATEPERCENTAGE] varchar(50),
  [@SALESTAXLEDGERID] bigint, [@USERID] bigint)
BEGIN
  CALL SP_Inv_cerateAdj([@BRANCHID], [@TODATE], [@TODATE], [@RATEPERCENTAGE], [@SALESTAXLEDGERID], [@USERID], -1);
END//

-- Tax Adjustment's Show: the branch's sales bills from FROMDATE to TODATE a day a row (DATE), with their count, their
-- amount before tax, their tax (TOTALTAX, the lines of the tax percentage only, unless -1) and their total.
CREATE PROCEDURE SP_Inv_GetAvailabilityDateWithRate([@BRANCHID] bigint, [@FROMDATE] datetime, [@TODATE] datetime, [@TAXPERCENTAGE] double)
BEGIN
  SELECT DATE_FORMAT(DATE(m.TransactionDate), '%d-%m-%Y') AS DATE, COUNT(DISTINCT m.InvTransactionMasterID) AS BILLS,
         CAST(SUM(d.NetAmount - d.TotalVatAmount) AS double) AS AMOUNT, CAST(SUM(d.TotalVatAmount) AS double) AS TOTALTAX,
         CAST(SUM(d.NetAmount) AS double) AS TOTALAMOUNT
  FROM tblInvTransactionMaster m JOIN tblInvTransactionDetails d ON d.InvTransactionMasterID = m.InvTransactionMasterID
  WHERE m.BranchID = [@BRANCHID] AND m.VoucherType = 'SALES'
    AND DATE(m.TransactionDate) BETWEEN DATE([@FROMDATE]) AND DATE([@TODATE])
    AND (IFNULL([@TAXPERCENTAGE], -1) < 0 OR d.VatPercentage = [@TAXPERCENTAGE])
  GROUP BY DATE(m.TransactionDate) ORDER BY DATE(m.TransactionDate);
END//

-- Bill Reset: the day's sales bills whose tax is above TAXAMTLIMIT (every one when it is empty) removed with their lines,
-- stock and postings; with RESETABOVELOCK only those numbered above the day's last locked bill, and never a locked one.
-- The number of bills removed.
CREATE PROCEDURE SP_Inv_BillResetManagement([@BRANCHID] bigint, [@FROMDATE] datetime, [@TODATE] datetime, [@TAXAMTLIMIT] varchar(50),
  [@RESETABOVELOCK] boolean, [@USERID] bigint)
BEGIN
  DECLARE vLimit double DEFAULT IFNULL(CAST(NULLIF(TRIM([@TAXAMTLIMIT]), '') AS double), -1);
  DECLARE vLocked bigint;
  DECLARE vID bigint;
  DECLARE n int DEFAULT 0;
  SELECT IFNULL(MAX(VoucherNumber), -1) INTO vLocked FROM tblInvTransactionMaster
  WHERE BranchID = [@BRANCHID] AND VoucherType = 'SALES' AND IsLocked
    AND DATE(TransactionDate) BETWEEN DATE([@FROMDATE]) AND DATE([@TODATE]);
  CREATE TEMPORARY TABLE IF NOT EXISTS tmpBillReset (ID bigint PRIMARY KEY);
  DELETE FROM tmpBillReset;
  INSERT INTO tmpBillReset SELECT InvTransactionMasterID FROM tblInvTransactionMaster
  WHERE BranchID = [@BRANCHID] AND VoucherType = 'SALES' AND NOT IsLocked
    AND DATE(TransactionDate) BETWEEN DATE([@FROMDATE]) AND DATE([@TODATE])
    AND VatAmount > vLimit AND (NOT IFNULL([@RESETABOVELOCK], FALSE) OR VoucherNumber > vLocked);
  WHILE EXISTS (SELECT 1 FROM tmpBillReset) DO
    SELECT MIN(ID) INTO vID FROM tmpBillReset;
    CALL InvTrans_ClearVoucher(vID, [@BRANCHID]);
    DELETE FROM tblInvTransAccounts WHERE InvTransactionMasterID = vID AND BranchID = [@BRANCHID];
    DELETE FROM tblInvTransactionMaster WHERE InvTransactionMasterID = vID AND BranchID = [@BRANCHID];
    DELETE FROM tmpBillReset WHERE ID = vID;
    SET n = n + 1;
  END WHILE;
  SELECT n;
END//

-- Remove and Rearrange: of the series' bills (form type and prefix) in the dates, each day's first VoucherNoCount by number
-- stay; the others are removed (CompleteDelete 'True': with their lines, stock and postings; else kept out of the series,
-- inactive and unnumbered), and the bills that stay are numbered again from DefaultVno; the number of bills renumbered.
CREATE PROCEDURE SP_Inv_BillRearrangement_New([@BRANCHID] bigint, [@FROMDATE] datetime, [@TODATE] datetime, [@DefaultVno] bigint,
  [@VoucherNoCount] int, [@CompleteDelete] varchar(10), [@FormType] varchar(50), [@VPrefix] varchar(20))
BEGIN
  DECLARE vID bigint;
  CREATE TEMPORARY TABLE IF NOT EXISTS tmpBillRemove (ID bigint PRIMARY KEY);
  DELETE FROM tmpBillRemove;
  INSERT INTO tmpBillRemove
    SELECT ID FROM (SELECT InvTransactionMasterID AS ID,
                           ROW_NUMBER() OVER (PARTITION BY DATE(TransactionDate) ORDER BY VoucherNumber, InvTransactionMasterID) AS Pos
                    FROM tblInvTransactionMaster
                    WHERE BranchID = [@BRANCHID] AND Form = [@FormType] AND IFNULL(VoucherPrefix, '') = IFNULL([@VPrefix], '')
                      AND DATE(TransactionDate) BETWEEN DATE([@FROMDATE]) AND DATE([@TODATE]) AND IsActive) b
    WHERE Pos > [@VoucherNoCount];
  WHILE EXISTS (SELECT 1 FROM tmpBillRemove) DO
    SELECT MIN(ID) INTO vID FROM tmpBillRemove;
    IF [@CompleteDelete] IN ('True', 'true', '1') THEN
      CALL InvTrans_ClearVoucher(vID, [@BRANCHID]);
      DELETE FROM tblInvTransAccounts WHERE InvTransactionMasterID = vID AND BranchID = [@BRANCHID];
      DELETE FROM tblInvTransactionMaster WHERE InvTransactionMasterID = vID AND BranchID = [@BRANCHID];
    ELSE
      UPDATE tblInvTransactionMaster SET IsActive = FALSE, VoucherNumber = 0 WHERE InvTransactionMasterID = vID AND BranchID = [@BRANCHID];
    END IF;
    DELETE FROM tmpBillRemove WHERE ID = vID;
  END WHILE;
  CREATE TEMPORARY TABLE tmpRearrange AS
    SELECT InvTransactionMasterID AS ID, [@DefaultVno] - 1 + ROW_NUMBER() OVER (ORDER BY VoucherNumber, InvTransactionMasterID) AS NewVno
    FROM tblInvTransactionMaster
    WHERE BranchID = [@BRANCHID] AND Form = [@FormType] AND IFNULL(VoucherPrefix, '') = IFNULL([@VPrefix], '')
      AND DATE(TransactionDate) BETWEEN DATE([@FROMDATE]) AND DATE([@TODATE]) AND IsActive;
  UPDATE tblInvTransactionMaster m JOIN tmpRearrange t ON t.ID = m.InvTransactionMasterID SET m.VoucherNumber = t.NewVno;
  UPDATE tblAccTransactionMaster a JOIN tmpRearrange t ON t.ID = a.InvTransactionID SET a.VoucherNumber = t.NewVno
  WHERE a.BranchID = [@BRANCHID];
  SELECT COUNT(*) FROM tmpRearrange;
  DROP TEMPORARY TABLE tmpRearrange;
END//

DELIMITER ;
