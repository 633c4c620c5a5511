-- The System menu, part 2 (issue 26): mail templates, day close, advance options (vouchers held in edit mode), reset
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

-- frmDBReset: the branch's voucher series to pick from (the year's series of System > Vouchers).
CREATE PROCEDURE LoadVouchersByBranchID([@BranchID] bigint)
BEGIN
  SELECT DISTINCT CONCAT(v.VoucherType, ' - ', v.FormType) AS VoucherName, v.VoucherType AS VoucherCode, v.FormType
  FROM tblVouchers v WHERE v.BranchID = [@BranchID] ORDER BY VoucherName;
END//

-- frmDBReset: the year's voucher series start again from 0.
CREATE PROCEDURE ResetVoucherNumbers([@FinYearID] bigint, [@BranchID] bigint)
BEGIN
  UPDATE tblVouchers SET LastVoucherNumber = 0 WHERE FinancialYearID = [@FinYearID] AND BranchID = [@BranchID];
  SELECT 1;
END//

DELIMITER ;
