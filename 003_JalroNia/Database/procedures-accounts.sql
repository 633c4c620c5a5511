-- Accounts: masters and vouchers (account groups, ledgers, parties, cost centres, currencies, the accounting
-- vouchers), in MariaDB's SQL. The module's own tables come first.
SET sql_mode = 'MSSQL';

-- Account groups (the chart of accounts' tree). Nature: A assets, L liabilities, I income, E expenses.
-- LedgerType: the ledger kind (tblAccLedger.AccType) a ledger saved under the group takes, and that the
-- ledger drop-downs ask for (CASHIH cash, BANKAC bank, CUSTLGRS customers, SUPLDGRS suppliers ...); a new
-- group takes its parent's. The standard groups ship in data.sql under fixed ids.
CREATE TABLE IF NOT EXISTS AccGroups (
  AccGroupID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  AccountGroupName varchar(200) NOT NULL,
  ShortName varchar(50) NULL,
  AccGroupCode varchar(50) NULL,
  ParentGroupID bigint NOT NULL DEFAULT 0,
  Nature char(1) NOT NULL DEFAULT 'A',
  LedgerType varchar(50) NULL,
  Remarks varchar(500) NULL,
  Editable boolean NOT NULL DEFAULT TRUE,
  Deletable boolean NOT NULL DEFAULT TRUE,
  IsProtected boolean NOT NULL DEFAULT FALSE,
  IsCommon boolean NOT NULL DEFAULT TRUE,
  DisplayOrder int NOT NULL DEFAULT 0,
  ArabicName varchar(200) NULL,
  ReasonForModification varchar(500) NULL,
  CreatedBy bigint NOT NULL DEFAULT 0
);
-- The account group form's own SQL names the table AccountGroup.
CREATE OR REPLACE VIEW AccountGroup AS SELECT * FROM AccGroups;

-- Departments (CydaVo.Masters.Departments).
CREATE TABLE IF NOT EXISTS tblDepartment (
  DepartmentID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  DepartmentName varchar(200) NOT NULL,
  ShortName varchar(50) NULL,
  Remarks varchar(500) NULL,
  UserID bigint NOT NULL DEFAULT 0
);

-- Countries, and what the currency form saves of a currency (CydaVo.Masters.Currencies).
CREATE TABLE IF NOT EXISTS tblCountry (
  CountryID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CountryName varchar(200) NOT NULL
);
ALTER TABLE tblCurrency
  ADD COLUMN IF NOT EXISTS CountryID bigint NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS CurrencySymbol varchar(20) NULL,
  ADD COLUMN IF NOT EXISTS SubUnit varchar(50) NULL,
  ADD COLUMN IF NOT EXISTS SubUnitSymbol varchar(20) NULL,
  ADD COLUMN IF NOT EXISTS CurrencyCode varchar(20) NULL;

-- Exchange rates of a base currency to the others (CydaVo.Masters.ExchangeRates, frmCurrencyExchange).
CREATE TABLE IF NOT EXISTS tblExchangeRate (
  ExchangeRateID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  BaseCurrencyID bigint NOT NULL,
  ToCurrency varchar(200) NOT NULL,
  Rate decimal(18,6) NOT NULL DEFAULT 1,
  RateDate datetime NULL,
  Status boolean NOT NULL DEFAULT TRUE,
  UserID bigint NOT NULL DEFAULT 0
);

-- The voucher forms (series) set up for a voucher type, that frmVoucherSelector offers; none set up: the
-- voucher window opens on its own series.
CREATE TABLE IF NOT EXISTS tblVoucherForm (
  VoucherFormID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  FinancialYearID bigint NOT NULL DEFAULT 0,
  VoucherType varchar(50) NOT NULL,
  FormName varchar(50) NOT NULL,
  VoucherPrefix varchar(20) NULL
);

-- Parties (customers and suppliers, CydaVo.Masters.Parties): each has its ledger; PartyType is the list it belongs to
-- (the menu's "Customers" / "Suppliers").
CREATE TABLE IF NOT EXISTS tblParty (
  PartyID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  LedgerID bigint NOT NULL DEFAULT 0,
  PartyCode varchar(50) NOT NULL,
  PartyName varchar(200) NOT NULL,
  DisplayName varchar(200) NULL,
  Address1 varchar(200) NULL, Address2 varchar(200) NULL, Address3 varchar(200) NULL, Address4 varchar(200) NULL,
  OfficePhone varchar(50) NULL, WorkPhone varchar(50) NULL, MobilePhone varchar(50) NULL, ContactPhone varchar(50) NULL,
  FaxNumber varchar(50) NULL, WebURL varchar(200) NULL, Email varchar(200) NULL,
  BillWiseBill boolean NOT NULL DEFAULT FALSE,
  CreditDays int NOT NULL DEFAULT 0,
  CreditAmount decimal(18,4) NOT NULL DEFAULT 0,
  PriceCategoryID bigint NOT NULL DEFAULT 0,
  FormTypeID bigint NOT NULL DEFAULT 0,
  PartyPhoto longblob NULL,
  StartDate datetime NULL, EndDate datetime NULL,
  IsActive boolean NOT NULL DEFAULT TRUE,
  TaxNumber varchar(50) NULL, CSTNumber varchar(50) NULL,
  PartyType varchar(50) NULL,
  PartyCategoryID bigint NOT NULL DEFAULT 0,
  SalesRouteID bigint NOT NULL DEFAULT 0,
  VisitSeq double NOT NULL DEFAULT 0,
  IsCommon boolean NOT NULL DEFAULT TRUE,
  Document1 longblob NULL, Document2 longblob NULL,
  BankAcNumber1 varchar(100) NULL, BankAcName1 varchar(200) NULL, BankDetails1 varchar(500) NULL,
  BankAcNumber2 varchar(100) NULL, BankAcName2 varchar(200) NULL, BankDetails2 varchar(500) NULL,
  DocumentName1 varchar(200) NULL, DocumentName2 varchar(200) NULL,
  StopCredit boolean NOT NULL DEFAULT FALSE,
  ArabicName varchar(200) NULL,
  UserID bigint NOT NULL DEFAULT 0
);

-- Party categories (CydaVo.Masters.PartyCategory).
CREATE TABLE IF NOT EXISTS tblPartyCategory (
  PartyCategoryID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  PartyCatName varchar(200) NOT NULL,
  Remarks varchar(500) NULL,
  UserID bigint NOT NULL DEFAULT 0
);

-- Customers' privilege (loyalty) cards (CydaVo.Masters.PrivilageCard); the balance starts at the opening balance.
CREATE TABLE IF NOT EXISTS tblPrivilageCard (
  CardsID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  CardNumber varchar(50) NOT NULL,
  CardHolderName varchar(200) NULL,
  Address1 varchar(200) NULL, Address2 varchar(200) NULL,
  Phone varchar(50) NULL, Mobile varchar(50) NULL, Email varchar(200) NULL,
  DOB datetime NULL,
  ChangeID bigint NOT NULL DEFAULT 0,
  CardType varchar(50) NULL,
  PriceCategoryID bigint NOT NULL DEFAULT 0,
  ExpiryDate datetime NULL, ActivateDate datetime NULL,
  OpBal decimal(18,4) NOT NULL DEFAULT 0,
  UserID bigint NOT NULL DEFAULT 0
);

-- The date the bank cleared a voucher line (bank reconciliation); none: pending.
ALTER TABLE tblAccTransactionDetails ADD COLUMN IF NOT EXISTS BankReconcileDate datetime NULL;

-- The cash or bank ledger of a user of the branch (CydaVo.Masters.UserLedgers, frmUserLedgers).
CREATE TABLE IF NOT EXISTS tblUserLedger (
  UserLedgerID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  UserID bigint NOT NULL,
  LedgerID bigint NOT NULL,
  UNIQUE (BranchID, UserID)
);

-- The customer and supplier ledgers picked in the customer and supplier ledger window (frmCustsuppledger).
CREATE TABLE IF NOT EXISTS tblLedgerBalanceCS (
  BranchID bigint NOT NULL,
  LedgerID bigint NOT NULL,
  IsSupplier boolean NOT NULL DEFAULT FALSE,
  IsCustomer boolean NOT NULL DEFAULT FALSE,
  PRIMARY KEY (BranchID, LedgerID)
);

DELIMITER //

-- ---------- Account groups (CydaVo.Masters.AccountGroups: frmAccGroups, the account group list) ----------

-- AccountGroups.Save / Edit / Delete: Save sends no AccountGroupID (a new group, its id; 0 when the branch
-- has the name), Edit sends it with the fields (the id; 0 for a taken name or a group that may not be
-- edited), Delete only the id and branch (1 when deleted; 0 for a group that may not be deleted, or
-- that has groups or ledgers under it).
CREATE PROCEDURE ACC_InsertUpdateDeleteAccountGroups_Master([@AccountGroupID] bigint, [@BranchID] bigint,
  [@AccountGroupName] varchar(200), [@ShortName] varchar(50), [@ParentGroupID] bigint, [@Remarks] varchar(500),
  [@Editable] boolean, [@Deletable] boolean, [@Isprotected] boolean, [@Common] boolean, [@UserId] bigint,
  [@UserName] varchar(100), [@ReasonForModification] varchar(500), [@DisplayOrder] int, [@ArabicName] varchar(200))
BEGIN
  IF [@AccountGroupName] IS NULL THEN
    IF EXISTS (SELECT 1 FROM AccGroups WHERE AccGroupID = [@AccountGroupID] AND Deletable AND NOT IsProtected)
       AND NOT EXISTS (SELECT 1 FROM AccGroups WHERE ParentGroupID = [@AccountGroupID])
       AND NOT EXISTS (SELECT 1 FROM tblAccLedger WHERE AccGroupID = [@AccountGroupID]) THEN
      DELETE FROM AccGroups WHERE AccGroupID = [@AccountGroupID];
      SELECT 1;
    ELSE
      SELECT 0;
    END IF;
  ELSEIF TRIM([@AccountGroupName]) = '' OR EXISTS (SELECT 1 FROM AccGroups WHERE (BranchID = [@BranchID] OR IsCommon)
      AND AccountGroupName = [@AccountGroupName] AND AccGroupID <> IFNULL([@AccountGroupID], 0)) THEN
    SELECT 0;
  ELSEIF IFNULL([@AccountGroupID], 0) > 0 THEN
    UPDATE AccGroups g LEFT JOIN AccGroups p ON p.AccGroupID = [@ParentGroupID]
    SET g.AccountGroupName = [@AccountGroupName], g.ShortName = [@ShortName], g.ParentGroupID = IFNULL([@ParentGroupID], 0),
        g.Nature = IFNULL(p.Nature, g.Nature), g.LedgerType = IF(p.AccGroupID IS NULL, g.LedgerType, p.LedgerType),
        g.Remarks = [@Remarks], g.Editable = [@Editable], g.Deletable = [@Deletable], g.IsCommon = [@Common],
        g.ArabicName = [@ArabicName], g.ReasonForModification = [@ReasonForModification]
    WHERE g.AccGroupID = [@AccountGroupID] AND g.Editable AND g.AccGroupID <> IFNULL([@ParentGroupID], 0);
    SELECT IF(ROW_COUNT() > 0, [@AccountGroupID], 0);
  ELSE
    INSERT INTO AccGroups (BranchID, AccountGroupName, ShortName, ParentGroupID, Nature, LedgerType, Remarks, Editable, Deletable,
      IsProtected, IsCommon, DisplayOrder, ArabicName, ReasonForModification, CreatedBy)
    SELECT [@BranchID], [@AccountGroupName], [@ShortName], IFNULL([@ParentGroupID], 0), IFNULL(MAX(p.Nature), 'A'), MAX(p.LedgerType),
      [@Remarks], IFNULL([@Editable], TRUE), IFNULL([@Deletable], TRUE), IFNULL([@Isprotected], FALSE), IFNULL([@Common], TRUE),
      IFNULL([@DisplayOrder], 0), [@ArabicName], [@ReasonForModification], IFNULL([@UserId], 0)
    FROM (SELECT 1 AS one) x LEFT JOIN AccGroups p ON p.AccGroupID = [@ParentGroupID];
    SELECT LAST_INSERT_ID();
  END IF;
END//

-- AccountGroups.LoadAccGroups / LoadAccGroupsToDropdown: the branch's groups (the drop-downs read AccountGroupID and
-- AccountGroupName, the account group list the captioned columns).
CREATE PROCEDURE ACC_SelectAccountGroups_Master([@BranchID] bigint)
BEGIN
  SELECT g.AccGroupID AS AccountGroupID, g.AccountGroupName, g.AccGroupID AS [Account Group ID],
         g.AccountGroupName AS [Account Group Name], g.ShortName AS [Short Name], IFNULL(p.AccountGroupName, '') AS [Parent Group],
         g.ParentGroupID AS [Parent Group ID], IFNULL(g.ArabicName, '') AS [Arabic Name], IFNULL(g.Remarks, '') AS Remarks,
         g.Editable, g.Deletable, g.IsProtected AS Isprotected, g.IsCommon AS Common, g.DisplayOrder AS [Display Order],
         IFNULL(g.ReasonForModification, '') AS [Reason for Modification]
  FROM AccGroups g LEFT JOIN AccGroups p ON p.AccGroupID = g.ParentGroupID
  WHERE g.BranchID = [@BranchID] OR g.IsCommon
  ORDER BY g.AccountGroupName;
END//

-- AccountGroups.LoadAccGroups(grid, SearchValue): the groups whose name holds the search word.
CREATE PROCEDURE ACC_SearchAccountGroups_Master([@BranchID] bigint, [@SearchValue] varchar(200))
BEGIN
  SELECT AccGroupID AS AccountGroupID, AccountGroupName, ShortName, ParentGroupID, Remarks
  FROM AccGroups WHERE (BranchID = [@BranchID] OR IsCommon) AND AccountGroupName LIKE CONCAT('%', IFNULL([@SearchValue], ''), '%')
  ORDER BY AccountGroupName;
END//

-- AccountGroups.LoadAccGroupsByID
CREATE PROCEDURE ACC_SelectAccountGroups_MasterByID([@AccountGroupID] bigint, [@BranchID] bigint)
BEGIN
  SELECT AccGroupID AS AccountGroupID, AccountGroupName, ShortName, ParentGroupID, Remarks, Editable, Deletable,
         IsProtected AS Isprotected, IsCommon AS Common, DisplayOrder, ArabicName, Nature, LedgerType
  FROM AccGroups WHERE AccGroupID = [@AccountGroupID];
END//

-- AccountGroups.SelectAccgroupforDisplayOrder (frmAccgroupsOrderArrangements): the groups in their display order.
CREATE PROCEDURE ACC_SelectAccgroupforDisplayOrder([@BranchID] bigint)
BEGIN
  SELECT AccGroupID, AccountGroupName, IFNULL(ArabicName, '') AS ArabicName, DisplayOrder
  FROM AccGroups WHERE BranchID = [@BranchID] OR IsCommon ORDER BY DisplayOrder, AccGroupID;
END//

-- AccountGroups.LoadAccGroupsByIDByCode (the party form's group by its code): the group's id.
CREATE PROCEDURE ACC_GETTAXGROUPIDBYCODE([@BranchID] bigint, [@AccGroupCode] varchar(50))
BEGIN
  SELECT AccGroupID FROM AccGroups WHERE AccGroupCode = [@AccGroupCode] ORDER BY AccGroupID LIMIT 1;
END//

-- AccountGroups.LoadChartOfAccounts (frmChartOfAccounts): every group, then its ledgers under it, in tree order;
-- with the balances (debit less credit, below zero a credit) when asked.
CREATE PROCEDURE ACC_GetChartOfAccounts([@BranchID] bigint, [@ShowBalances] boolean)
BEGIN
  WITH RECURSIVE tree (AccGroupID, Path, Level) AS (
    SELECT AccGroupID, CAST(LPAD(AccGroupID, 8, '0') AS char(1000)), 0 FROM AccGroups WHERE ParentGroupID = 0 AND (BranchID = [@BranchID] OR IsCommon)
    UNION ALL
    SELECT g.AccGroupID, CONCAT(t.Path, '/', LPAD(g.AccGroupID, 8, '0')), t.Level + 1 FROM AccGroups g JOIN tree t ON g.ParentGroupID = t.AccGroupID
  )
  SELECT CONCAT(REPEAT('    ', x.Level), x.Name) AS [Account], x.Kind AS [Type], x.Code AS [Code],
         IF([@ShowBalances], x.Balance, NULL) AS Balance
  FROM (
    SELECT t.Path AS SortKey, t.Level, g.AccountGroupName AS Name, 'Group' AS Kind, IFNULL(g.ShortName, '') AS Code,
           (SELECT IFNULL(SUM(d.Debit - d.Credit), 0) FROM tblAccTransactionDetails d JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
              JOIN tree s ON s.AccGroupID = l.AccGroupID WHERE d.BranchID = [@BranchID] AND s.Path LIKE CONCAT(t.Path, '%')) AS Balance
    FROM tree t JOIN AccGroups g ON g.AccGroupID = t.AccGroupID
    UNION ALL
    SELECT CONCAT(t.Path, '/~', l.LedgerName), t.Level + 1, l.LedgerName, 'Ledger', l.LedgerCode,
           (SELECT IFNULL(SUM(d.Debit - d.Credit), 0) FROM tblAccTransactionDetails d WHERE d.LedgerID = l.LedgerID AND d.BranchID = [@BranchID])
    FROM tblAccLedger l JOIN tree t ON t.AccGroupID = l.AccGroupID WHERE l.BranchID = [@BranchID]
  ) x
  ORDER BY x.SortKey;
END//

-- ---------- Account ledgers (CydaVo.Masters.AccountLedgers: the ledger form's edit and delete, the voucher form) ----------

-- AccountLedgers.Edit: the ledger as the form changed it (its kind follows its group); 1 when changed.
CREATE PROCEDURE IFS_UpdateAccountLedgers([@pLedgerID] bigint, [@pBranchID] bigint, [@pLedgerName] varchar(200),
  [@pAccGroupID] bigint, [@pLedgerCode] varchar(50), [@pAliasName] varchar(200), [@pEditable] boolean,
  [@pIsBillwiseApplicable] boolean, [@pDeletable] boolean, [@pRemarks] varchar(500), [@pIsIncomeLedger] boolean,
  [@pIsActive] boolean, [@pUserID] bigint, [@pIsProtected] boolean, [@pIsCommon] boolean, [@AccTransactionID] bigint,
  [@IsCostCentreApplicable] boolean, [@pArabicName] varchar(200))
BEGIN
  UPDATE tblAccLedger SET LedgerName = [@pLedgerName], AccGroupID = [@pAccGroupID],
    AccType = IFNULL((SELECT LedgerType FROM AccGroups WHERE AccGroupID = [@pAccGroupID]), AccType),
    LedgerCode = IFNULL([@pLedgerCode], LedgerCode), AliasName = [@pAliasName], Editable = [@pEditable],
    IsBillwiseApplicable = [@pIsBillwiseApplicable], Deletable = [@pDeletable], Remarks = [@pRemarks], IsActive = [@pIsActive],
    IsCommon = [@pIsCommon], IsCostCentreApplicable = [@IsCostCentreApplicable], ArabicName = [@pArabicName]
  WHERE LedgerID = [@pLedgerID] AND BranchID = [@pBranchID];
  SELECT ROW_COUNT() > 0;
END//

-- AccountLedgers.Delete: 1 when deleted; 0 for a ledger that may not be deleted or that has voucher lines.
CREATE PROCEDURE IFS_DeleteAccountLedgers([@pLedgerID] bigint, [@pBranchID] bigint)
BEGIN
  DELETE FROM tblAccLedger WHERE LedgerID = [@pLedgerID] AND BranchID = [@pBranchID] AND Deletable AND NOT IsProtected
    AND NOT EXISTS (SELECT 1 FROM tblAccTransactionDetails d WHERE d.LedgerID = [@pLedgerID]);
  SELECT ROW_COUNT();
END//

-- AccountLedgers.SelectLedgerDetails (the voucher form's ledger code and group name of the chosen ledger; the tax on
-- expenses window reads the id and code as ledLedgerID, ledLedgerCode).
CREATE PROCEDURE IFS_GetLedgerNameDetails([@pBranchID] bigint)
BEGIN
  SELECT l.LedgerID, l.LedgerCode, l.LedgerName, l.AccGroupID, IFNULL(g.AccountGroupName, '') AS GroupName,
         l.LedgerID AS ledLedgerID, l.LedgerCode AS ledLedgerCode
  FROM tblAccLedger l LEFT JOIN AccGroups g ON g.AccGroupID = l.AccGroupID WHERE l.BranchID = [@pBranchID];
END//

-- AccountLedgers.SelectLedgerDetailsByCode
CREATE PROCEDURE IFS_GetLedgerDetailsByLedgerCode([@pBranchID] bigint, [@pLedgerCode] varchar(50))
BEGIN
  SELECT l.LedgerID, l.LedgerCode, l.LedgerName, l.AccGroupID, IFNULL(g.AccountGroupName, '') AS GroupName
  FROM tblAccLedger l LEFT JOIN AccGroups g ON g.AccGroupID = l.AccGroupID WHERE l.BranchID = [@pBranchID] AND l.LedgerCode = [@pLedgerCode];
END//

-- AccountLedgers.CheckIsCostCentreApplicable
CREATE PROCEDURE ACC_CheckIsCostCentreApplicable([@pBranchID] bigint, [@pLedgerID] bigint)
BEGIN
  SELECT IsCostCentreApplicable FROM tblAccLedger WHERE LedgerID = [@pLedgerID];
END//

-- AccountLedgers.IsLedgerCodeExist: how many ledgers of the branch have the code.
CREATE PROCEDURE IFS_CheckLedgerCodeExistOrNot([@pBranchID] bigint, [@pLedgerCode] varchar(50))
BEGIN
  SELECT COUNT(*) FROM tblAccLedger WHERE BranchID = [@pBranchID] AND LedgerCode = [@pLedgerCode];
END//

-- AccountLedgers.GetNextLedgerCode: one above the branch's highest numeric code.
CREATE PROCEDURE IFS_GetNextLedgerCode([@pBranchID] bigint)
BEGIN
  SELECT IFNULL(MAX(CAST(LedgerCode AS UNSIGNED)), 0) + 1 FROM tblAccLedger WHERE BranchID = [@pBranchID] AND LedgerCode REGEXP '^[0-9]+$';
END//

-- ---------- Accounting vouchers (frmVoucherSelector, frmAccTransaction, CydaVo.Transactions) ----------

-- frmVoucherSelector: the voucher forms set up for the voucher type in the branch and year.
CREATE PROCEDURE Load_Form_SelectorList([@BranchId] bigint, [@Voucher_Type] varchar(50), [@Financialyear] bigint)
BEGIN
  SELECT IFNULL(VoucherPrefix, '') AS Voucher_prefix_pk_seqno, FormName AS Voucher_FormName FROM tblVoucherForm
  WHERE BranchID = [@BranchId] AND VoucherType = [@Voucher_Type] AND FinancialYearID IN (0, [@Financialyear]) ORDER BY VoucherFormID;
END//

-- AccTransactionDetails.Save of a journal line (and Save_SingleEntry): one row, LedgerID with its debit and credit
-- against RelatedLedgerID; its ID.
CREATE PROCEDURE spAccInsUpdAccTransactionDetails_SingleEntry([@AccTransactionMasterID] bigint, [@BranchID] bigint, [@LedgerID] bigint,
  [@RelatedLedgerID] bigint, [@Debit] double, [@Credit] double, [@Incentives] double, [@Narration] varchar(500),
  [@AdjAmount] double, [@BankDate] datetime, [@ChequeNumber] varchar(50), [@ParticularsLedgerID] bigint, [@isDr] boolean,
  [@isDisplay] boolean, [@CheckStatus] varchar(20), [@CheckBouncedDate] datetime, [@BillwiseDetails] varchar(4000),
  [@CostCentreID] int, [@BankName] varchar(200), [@NameOnCheque] varchar(200), [@ProjectID] int)
BEGIN
  INSERT INTO tblAccTransactionDetails (AccTransactionMasterID, BranchID, LedgerID, RelatedLedgerID, Debit, Credit, Narration,
    ChequeNumber, BankDate, CheckStatus, IsDisplay)
  VALUES ([@AccTransactionMasterID], [@BranchID], [@LedgerID], [@RelatedLedgerID], IFNULL([@Debit], 0), IFNULL([@Credit], 0), [@Narration],
    [@ChequeNumber], [@BankDate], [@CheckStatus], IFNULL([@isDisplay], TRUE));
  SELECT LAST_INSERT_ID();
END//

-- AccTransactionDetails.LoadAccTransactionDetailsByMasterID: a voucher's lines with their ledgers.
CREATE PROCEDURE spAccLoadAccTransactionDetailsByMasterID([@AccTransactionMasterID] bigint, [@BranchID] bigint)
BEGIN
  SELECT d.AccTransactionDetailID, d.LedgerID, d.RelatedLedgerID AS OppLedgerID, l.LedgerCode, l.LedgerName, d.Debit, d.Credit,
         d.Debit + d.Credit AS Amount, IF(d.Debit > 0, 'Dr', 'Cr') AS DrCr, d.Narration, d.ChequeNumber, d.BankDate AS ChequeDate
  FROM tblAccTransactionDetails d JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
  WHERE d.AccTransactionMasterID = [@AccTransactionMasterID] AND d.IsDisplay ORDER BY d.AccTransactionDetailID;
END//

-- ---------- Departments (CydaVo.Masters.Departments: frmDepartments, the department list) ----------

-- Departments.Save: a new department; its id (0 when the branch has the name).
CREATE PROCEDURE spDepartmentSave([@BranchID] bigint, [@DepartmentName] varchar(200), [@ShortName] varchar(50), [@remarks] varchar(500),
  [@UserID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblDepartment WHERE BranchID = [@BranchID] AND DepartmentName = [@DepartmentName]) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblDepartment (BranchID, DepartmentName, ShortName, Remarks, UserID)
    VALUES ([@BranchID], [@DepartmentName], [@ShortName], [@remarks], IFNULL([@UserID], 0));
    SELECT LAST_INSERT_ID();
  END IF;
END//

-- Departments.Edit: 1 when changed (0 for a name another department of the branch has).
CREATE PROCEDURE spDepartmentUpdate([@DepartmentID] bigint, [@BranchID] bigint, [@DepartmentName] varchar(200), [@ShortName] varchar(50),
  [@remarks] varchar(500), [@UserID] bigint)
BEGIN
  UPDATE tblDepartment SET DepartmentName = [@DepartmentName], ShortName = [@ShortName], Remarks = [@remarks]
  WHERE DepartmentID = [@DepartmentID] AND NOT EXISTS (SELECT 1 FROM (SELECT DepartmentID FROM tblDepartment
    WHERE BranchID = [@BranchID] AND DepartmentName = [@DepartmentName] AND DepartmentID <> [@DepartmentID]) x);
  SELECT ROW_COUNT() > 0;
END//

CREATE PROCEDURE spDepartmentDelete([@DepartmentID] bigint, [@BranchID] bigint, [@AddressBookID] bigint)
BEGIN
  DELETE FROM tblDepartment WHERE DepartmentID = IFNULL([@DepartmentID], [@AddressBookID]);
  SELECT ROW_COUNT();
END//

-- Departments.LoadDepartments: the branch's departments under the names the department list reads.
CREATE PROCEDURE spDepartmentLoad([@BranchID] bigint)
BEGIN
  SELECT DepartmentID AS [Department ID], DepartmentName AS [Department Name], IFNULL(ShortName, '') AS [Short Name],
         IFNULL(Remarks, '') AS Remarks, DepartmentID, DepartmentName
  FROM tblDepartment WHERE BranchID = [@BranchID] ORDER BY DepartmentName;
END//

CREATE PROCEDURE spDepartmentLoadLike([@BranchID] bigint, [@SearchValue] varchar(200))
BEGIN
  SELECT DepartmentID AS [Department ID], DepartmentName AS [Department Name], IFNULL(ShortName, '') AS [Short Name], IFNULL(Remarks, '') AS Remarks
  FROM tblDepartment WHERE BranchID = [@BranchID] AND DepartmentName LIKE CONCAT('%', IFNULL([@SearchValue], ''), '%') ORDER BY DepartmentName;
END//

CREATE PROCEDURE spDepartmentLoadByID([@DepartmentID] bigint, [@BranchID] bigint)
BEGIN
  SELECT DepartmentID, DepartmentName, ShortName, Remarks FROM tblDepartment WHERE DepartmentID = [@DepartmentID];
END//

-- ---------- Currencies and exchange rates (CydaVo.Masters.Currencies, ExchangeRates) ----------

-- Currencies.Save: a new currency (CurrecyID 0) or the one edited; its id (0 when another currency of the branch has the name).
CREATE PROCEDURE ERP_Curreny_SAVE([@CurrecyID] bigint, [@BranchID] bigint, [@CurrencyName] varchar(100), [@CountryID] bigint,
  [@CurrencySymbol] varchar(20), [@SubUnit] varchar(50), [@SubUnitSymbol] varchar(20), [@UserID] bigint, [@CurrencyCode] varchar(20))
BEGIN
  IF TRIM(IFNULL([@CurrencyName], '')) = '' OR EXISTS (SELECT 1 FROM tblCurrency WHERE BranchID = [@BranchID] AND CurrencyName = [@CurrencyName]
      AND CurrencyID <> IFNULL([@CurrecyID], 0)) THEN
    SELECT 0;
  ELSEIF IFNULL([@CurrecyID], 0) > 0 THEN
    UPDATE tblCurrency SET CurrencyName = [@CurrencyName], Currency_ShortName = IFNULL([@CurrencyCode], ''), CountryID = IFNULL([@CountryID], 0),
      CurrencySymbol = [@CurrencySymbol], SubUnit = [@SubUnit], SubUnitSymbol = [@SubUnitSymbol], CurrencyCode = [@CurrencyCode], UserID = [@UserID]
    WHERE CurrencyID = [@CurrecyID];
    SELECT [@CurrecyID];
  ELSE
    INSERT INTO tblCurrency (BranchID, CurrencyName, Currency_ShortName, CountryID, CurrencySymbol, SubUnit, SubUnitSymbol, CurrencyCode, UserID)
    VALUES ([@BranchID], [@CurrencyName], IFNULL([@CurrencyCode], ''), IFNULL([@CountryID], 0), [@CurrencySymbol], [@SubUnit], [@SubUnitSymbol],
      [@CurrencyCode], IFNULL([@UserID], 0));
    SELECT LAST_INSERT_ID();
  END IF;
END//

-- Currencies.Delete: 1 when deleted.
CREATE PROCEDURE erp_Currencies_Delete([@CurrencyId] bigint, [@branchid] bigint)
BEGIN
  DELETE FROM tblCurrency WHERE CurrencyID = [@CurrencyId] AND BranchID = [@branchid];
  SELECT ROW_COUNT();
END//

-- Currencies.LoadCurrenciesByID (0: all): the branch's currencies with their countries; the exchange rate window's
-- picker sorts them by Status (1: the currency has an active rate saved, under "code name" as the window saves it) and Code.
CREATE PROCEDURE ERP_CURRENCY_SELECT_BYID([@BranchID] bigint, [@CurrencyID] bigint)
BEGIN
  SELECT c.CurrencyID, c.CurrencyName, IFNULL(c.CurrencyCode, c.Currency_ShortName) AS CurrencyCode, c.CurrencySymbol, c.SubUnit,
         c.SubUnitSymbol, c.CountryID, IFNULL(n.CountryName, '') AS CountryName, c.ExchangeRate,
         IFNULL(c.CurrencyCode, c.Currency_ShortName) AS Code, EXISTS (SELECT 1 FROM tblExchangeRate r WHERE r.BranchID = c.BranchID
           AND r.Status AND r.ToCurrency = CONCAT(IFNULL(c.CurrencyCode, c.Currency_ShortName), ' ', c.CurrencyName)) AS Status
  FROM tblCurrency c LEFT JOIN tblCountry n ON n.CountryID = c.CountryID
  WHERE c.BranchID = [@BranchID] AND (IFNULL([@CurrencyID], 0) = 0 OR c.CurrencyID = [@CurrencyID]) ORDER BY c.CurrencyID;
END//

CREATE PROCEDURE erp_Country_Select()
BEGIN
  SELECT CountryID, CountryName FROM tblCountry ORDER BY CountryName;
END//

CREATE PROCEDURE ERP_Country_Save([@CountryID] bigint, [@CountryName] varchar(200))
BEGIN
  INSERT INTO tblCountry (CountryName) SELECT [@CountryName] FROM DUAL
  WHERE NOT EXISTS (SELECT 1 FROM tblCountry WHERE CountryName = [@CountryName]);
  SELECT CountryID FROM tblCountry WHERE CountryName = [@CountryName];
END//

-- ExchangeRates.Save: a new rate (ExchangeRateID 0) or the one edited; its id.
CREATE PROCEDURE BriterelExchangeRatesSave([@ExchangeRateID] bigint, [@BaseCurrencyID] bigint, [@BranchID] bigint, [@ToCurrency] varchar(200),
  [@Rate] double, [@RateDate] datetime, [@Status] boolean, [@UserID] bigint)
BEGIN
  IF IFNULL([@ExchangeRateID], 0) > 0 THEN
    UPDATE tblExchangeRate SET BaseCurrencyID = [@BaseCurrencyID], ToCurrency = [@ToCurrency], Rate = [@Rate], RateDate = [@RateDate],
      Status = IFNULL([@Status], TRUE), UserID = [@UserID] WHERE ExchangeRateID = [@ExchangeRateID];
    SELECT [@ExchangeRateID];
  ELSE
    INSERT INTO tblExchangeRate (BranchID, BaseCurrencyID, ToCurrency, Rate, RateDate, Status, UserID)
    VALUES ([@BranchID], [@BaseCurrencyID], [@ToCurrency], IFNULL([@Rate], 1), [@RateDate], IFNULL([@Status], TRUE), IFNULL([@UserID], 0));
    SELECT LAST_INSERT_ID();
  END IF;
END//

CREATE PROCEDURE spCurrencyRatesDelete([@ExchangeRateID] bigint, [@BranchID] bigint)
BEGIN
  DELETE FROM tblExchangeRate WHERE ExchangeRateID = [@ExchangeRateID] AND BranchID = [@BranchID];
  SELECT ROW_COUNT();
END//

-- ExchangeRates.LoadRates / GetRate: the base currency's rates (to one currency when named), the latest first.
CREATE PROCEDURE spCurrencyLoad([@BranchID] bigint, [@BaseCurrencyID] bigint, [@ToCurrency] varchar(200))
BEGIN
  SELECT ExchangeRateID AS ExchRateID, BaseCurrencyID AS CurrencyID, ToCurrency, Rate, RateDate, Status AS CStatus
  FROM tblExchangeRate WHERE BranchID = [@BranchID] AND (IFNULL([@BaseCurrencyID], 0) = 0 OR BaseCurrencyID = [@BaseCurrencyID])
    AND (IFNULL([@ToCurrency], '') = '' OR ToCurrency = [@ToCurrency])
  ORDER BY RateDate DESC, ExchangeRateID DESC;
END//

-- ---------- Parties and party categories (CydaVo.Masters.Parties, PartyCategory: frmParties, the customer/supplier lists) ----------

-- Parties.Save: a new party of the branch on its ledger; 1 (0 when the branch has the code).
CREATE PROCEDURE sp_s_Party([@i_BranchID] bigint, [@v_PartyName] varchar(200), [@i_LedgerID] bigint, [@v_PartyCode] varchar(50), [@v_DisplayName] varchar(200),
  [@v_Address1] varchar(200), [@v_Address2] varchar(200), [@v_Address3] varchar(200), [@v_Address4] varchar(200), [@v_OfficePhone] varchar(50),
  [@v_WorkPhone] varchar(50), [@v_MobilePhone] varchar(50), [@v_ContactPhone] varchar(50), [@v_FaxNumber] varchar(50), [@v_WebURL] varchar(200),
  [@v_Email] varchar(200), [@b_BillWiseBill] boolean, [@i_CreditDays] int, [@v_CreditAmount] double, [@i_PCategoryID] bigint, [@i_FormID] bigint,
  [@img_PartyPhoto] longblob, [@dt_StartDate] datetime, [@dt_EndDate] datetime, [@b_IsActive] boolean, [@v_TaxNumber] varchar(50),
  [@v_CSTNumber] varchar(50), [@v_PartyType] varchar(50), [@i_PartyCatID] bigint, [@i_UserID] bigint, [@i_SalesRouteID] bigint, [@d_VisitSeq] double, [@b_IsCommon] boolean, [@img_Document1] longblob, [@img_Document2] longblob,
  [@v_Account1] varchar(100), [@v_BankAcName1] varchar(200), [@v_BankDetails1] varchar(500), [@v_Account2] varchar(100),
  [@v_BankAcName2] varchar(200), [@v_BankDetails2] varchar(500), [@v_DocumentName1] varchar(200), [@v_DocumentName2] varchar(200),
  [@b_StopCredit] boolean, [@v_ArabicName] varchar(200))
BEGIN
  IF EXISTS (SELECT 1 FROM tblParty WHERE BranchID = [@i_BranchID] AND PartyCode = [@v_PartyCode]) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblParty (BranchID, LedgerID, PartyCode, PartyName, DisplayName, Address1, Address2, Address3, Address4, OfficePhone, WorkPhone,
      MobilePhone, ContactPhone, FaxNumber, WebURL, Email, BillWiseBill, CreditDays, CreditAmount, PriceCategoryID, FormTypeID, PartyPhoto,
      StartDate, EndDate, IsActive, TaxNumber, CSTNumber, PartyType, PartyCategoryID, SalesRouteID, VisitSeq, IsCommon, Document1, Document2,
      BankAcNumber1, BankAcName1, BankDetails1, BankAcNumber2, BankAcName2, BankDetails2, DocumentName1, DocumentName2, StopCredit, ArabicName, UserID)
    VALUES ([@i_BranchID], IFNULL([@i_LedgerID], 0), [@v_PartyCode], [@v_PartyName], [@v_DisplayName], [@v_Address1], [@v_Address2], [@v_Address3],
      [@v_Address4], [@v_OfficePhone], [@v_WorkPhone], [@v_MobilePhone], [@v_ContactPhone], [@v_FaxNumber], [@v_WebURL], [@v_Email],
      IFNULL([@b_BillWiseBill], FALSE), IFNULL([@i_CreditDays], 0), IFNULL([@v_CreditAmount], 0), IFNULL([@i_PCategoryID], 0), IFNULL([@i_FormID], 0),
      [@img_PartyPhoto], [@dt_StartDate], [@dt_EndDate], IFNULL([@b_IsActive], TRUE), [@v_TaxNumber], [@v_CSTNumber], [@v_PartyType],
      IFNULL([@i_PartyCatID], 0), IFNULL([@i_SalesRouteID], 0), IFNULL([@d_VisitSeq], 0), IFNULL([@b_IsCommon], TRUE), [@img_Document1],
      [@img_Document2], [@v_Account1], [@v_BankAcName1], [@v_BankDetails1], [@v_Account2], [@v_BankAcName2], [@v_BankDetails2],
      [@v_DocumentName1], [@v_DocumentName2], IFNULL([@b_StopCredit], FALSE), [@v_ArabicName], IFNULL([@i_UserID], 0));
    SELECT 1;
  END IF;
END//

-- Parties.Edit: the party as the form changed it; 1 when found.
CREATE PROCEDURE sp_u_Party([@i_PartyID] bigint, [@i_BranchID] bigint, [@i_LedgerID] bigint, [@v_PartyCode] varchar(50), [@v_PartyName] varchar(200),
  [@v_DisplayName] varchar(200), [@v_Address1] varchar(200), [@v_Address2] varchar(200), [@v_Address3] varchar(200), [@v_Address4] varchar(200),
  [@v_OfficePhone] varchar(50), [@v_WorkPhone] varchar(50), [@v_MobilePhone] varchar(50), [@v_ContactPhone] varchar(50), [@v_FaxNumber] varchar(50),
  [@v_WebURL] varchar(200), [@v_Email] varchar(200), [@b_BillWiseBill] boolean, [@i_CreditDays] int, [@v_CreditAmount] double,
  [@i_PCategoryID] bigint, [@i_FormID] bigint, [@img_PartyPhoto] longblob, [@dt_StartDate] datetime, [@dt_EndDate] datetime, [@b_IsActive] boolean,
  [@v_TaxNumber] varchar(50), [@v_CSTNumber] varchar(50), [@i_UserID] bigint, [@i_PartyCatID] bigint, [@i_SalesRouteID] bigint,
  [@b_IsCommon] boolean, [@img_Document1] longblob, [@img_Document2] longblob, [@v_Account1] varchar(100), [@v_BankAcName1] varchar(200),
  [@v_BankDetails1] varchar(500), [@v_Account2] varchar(100), [@v_BankAcName2] varchar(200), [@v_BankDetails2] varchar(500),
  [@v_DocumentName1] varchar(200), [@v_DocumentName2] varchar(200), [@b_StopCredit] boolean, [@v_ArabicName] varchar(200))
BEGIN
  UPDATE tblParty SET LedgerID = IFNULL([@i_LedgerID], LedgerID), PartyCode = [@v_PartyCode], PartyName = [@v_PartyName],
    DisplayName = [@v_DisplayName], Address1 = [@v_Address1], Address2 = [@v_Address2], Address3 = [@v_Address3], Address4 = [@v_Address4],
    OfficePhone = [@v_OfficePhone], WorkPhone = [@v_WorkPhone], MobilePhone = [@v_MobilePhone], ContactPhone = [@v_ContactPhone],
    FaxNumber = [@v_FaxNumber], WebURL = [@v_WebURL], Email = [@v_Email], BillWiseBill = IFNULL([@b_BillWiseBill], FALSE),
    CreditDays = IFNULL([@i_CreditDays], 0), CreditAmount = IFNULL([@v_CreditAmount], 0), PriceCategoryID = IFNULL([@i_PCategoryID], 0),
    FormTypeID = IFNULL([@i_FormID], 0), PartyPhoto = [@img_PartyPhoto], StartDate = [@dt_StartDate], EndDate = [@dt_EndDate],
    IsActive = IFNULL([@b_IsActive], TRUE), TaxNumber = [@v_TaxNumber], CSTNumber = [@v_CSTNumber], PartyCategoryID = IFNULL([@i_PartyCatID], 0),
    SalesRouteID = IFNULL([@i_SalesRouteID], 0), IsCommon = IFNULL([@b_IsCommon], TRUE), Document1 = [@img_Document1], Document2 = [@img_Document2],
    BankAcNumber1 = [@v_Account1], BankAcName1 = [@v_BankAcName1], BankDetails1 = [@v_BankDetails1], BankAcNumber2 = [@v_Account2],
    BankAcName2 = [@v_BankAcName2], BankDetails2 = [@v_BankDetails2], DocumentName1 = [@v_DocumentName1], DocumentName2 = [@v_DocumentName2],
    StopCredit = IFNULL([@b_StopCredit], FALSE), ArabicName = [@v_ArabicName]
  WHERE PartyID = [@i_PartyID];
  SELECT COUNT(*) FROM tblParty WHERE PartyID = [@i_PartyID];
END//

-- Parties.Delete: 1 when deleted (its ledger goes with it unless it has voucher lines; then neither goes).
CREATE PROCEDURE sp_d_Party([@i_PartyID] bigint, [@i_BranchID] bigint)
BEGIN
  DECLARE vLedger bigint DEFAULT (SELECT LedgerID FROM tblParty WHERE PartyID = [@i_PartyID] AND BranchID = [@i_BranchID]);
  IF vLedger IS NULL OR EXISTS (SELECT 1 FROM tblAccTransactionDetails WHERE LedgerID = vLedger) THEN
    SELECT 0;
  ELSE
    DELETE FROM tblParty WHERE PartyID = [@i_PartyID];
    DELETE FROM tblAccLedger WHERE LedgerID = vLedger;
    SELECT 1;
  END IF;
END//

-- Parties.LoadPartiesByPartyType: the customer or supplier list.
CREATE PROCEDURE sp_s_PartiesByPartyType([@i_BranchID] bigint, [@v_PartyType] varchar(50))
BEGIN
  SELECT p.PartyID AS [Party ID], p.PartyCode AS [Party Code], p.PartyName AS [Party Name], IFNULL(p.DisplayName, '') AS [Display Name],
         IFNULL(p.MobilePhone, '') AS Mobile, IFNULL(p.Email, '') AS Email, IFNULL(c.PartyCatName, '') AS [Party Category],
         p.LedgerID AS [Ledger ID], p.IsActive AS [Active Party]
  FROM tblParty p LEFT JOIN tblPartyCategory c ON c.PartyCategoryID = p.PartyCategoryID
  WHERE (p.BranchID = [@i_BranchID] OR p.IsCommon) AND p.PartyType = [@v_PartyType] ORDER BY p.PartyName;
END//

-- Parties.LoadPartiesByID: the party under the names the list's Edit reads (PartyPhoto is read at index 35).
CREATE PROCEDURE sp_s_PartyByID([@i_BranchID] bigint, [@i_PartyID] bigint)
BEGIN
  SELECT p.PartyID AS [Party ID], p.PartyCode AS [Account Ledger Code], p.PartyName AS [Account Ledger Name], p.DisplayName AS [Display Name],
         p.Address1, p.Address2, p.Address3, p.Address4, p.OfficePhone, p.WorkPhone, p.MobilePhone, p.ContactPhone, p.FaxNumber, p.WebURL,
         p.Email, p.SalesRouteID, p.BillWiseBill AS [Is Billwise Applicable], IFNULL(p.ArabicName, '') AS [Arabic Name], p.LedgerID AS [Ledger ID],
         p.PartyCategoryID, p.CreditDays, p.CreditAmount, p.PriceCategoryID, p.FormTypeID, p.StartDate, p.EndDate, p.IsActive AS [Active Party],
         p.TaxNumber AS GSTIN, p.CSTNumber AS GSTType, p.StopCredit, IFNULL(l.AccGroupID, 0) AS [Account Group ID], p.BankAcNumber1,
         p.BankAcName1, p.BankDetails1, p.BankAcNumber2, p.PartyPhoto, p.BankAcName2, p.BankDetails2, p.DocumentName1, p.DocumentName2,
         p.IsCommon AS [Is Common], p.Document1, p.Document2, p.PartyType, p.VisitSeq
  FROM tblParty p LEFT JOIN tblAccLedger l ON l.LedgerID = p.LedgerID WHERE p.PartyID = [@i_PartyID];
END//

-- Parties.LoadPartiesByLedgerID (the voucher windows; the party summary reads Id, code and Party; the tax on expenses
-- window gstno and SupplierName; the sales windows and the POS the credit limit and days under their own names)
CREATE PROCEDURE sp_s_PartiesByLedgerID([@i_BranchID] bigint, [@i_LedgerID] bigint)
BEGIN
  SELECT PartyID, PartyCode, PartyName, DisplayName, Address1, Address2, Address3, Address4, MobilePhone, Email, TaxNumber, CreditDays,
         CreditAmount, PriceCategoryID, PartyCategoryID, StopCredit, PartyType, LedgerID, PartyID AS Id, PartyCode AS code, PartyName AS Party,
         TaxNumber AS gstno, PartyName AS SupplierName, CreditAmount AS CreditLimit, CreditAmount AS MAX_CREDIT_LIMIT,
         CreditDays AS AllowableDaysForCredit, CreditDays AS CREDIT_DAYS
  FROM tblParty WHERE LedgerID = [@i_LedgerID];
END//

-- Parties.LoadActiveParties / LoadPartiesToDropdown (the sales and purchase windows' party list): the branch's active
-- ledgers, as the voucher windows take parties, with the details of the party on the ledger; PartyID is the ledger's id
-- (the names the sales and purchase windows read: PartyCode, PartyName, MasterName, MobileNo, VATNumber ...).
CREATE PROCEDURE sp_s_ActiveParties([@i_BranchID] bigint)
BEGIN
  SELECT l.LedgerID, l.LedgerID AS PartyID, l.LedgerCode, l.LedgerCode AS PartyCode, l.LedgerName AS PartyName, l.LedgerName AS MasterName,
         IFNULL(p.Address1, '') AS Address1, IFNULL(p.Address2, '') AS Address2, IFNULL(p.Address3, '') AS Address3,
         IFNULL(p.MobilePhone, '') AS MobileNo, IFNULL(p.TaxNumber, '') AS VATNumber, IFNULL(p.PriceCategoryID, 0) AS PriceCategoryID,
         IFNULL(p.StopCredit, FALSE) AS IsStopCredit, IFNULL(p.PartyType, '') AS PartyType, IFNULL(p.MobilePhone, '') AS ContactNo,
         (SELECT MIN(c.PriceCategoryID) FROM tblPriceCategory c WHERE c.BranchID = [@i_BranchID]) AS DefaultRateID,
         l.LedgerName AS PARTY_NAME, IFNULL(p.Address1, '') AS P_ADDRESS, IFNULL(p.MobilePhone, '') AS P_PHONE, IFNULL(p.TaxNumber, '') AS P_VAT_NO
  FROM tblAccLedger l LEFT JOIN tblParty p ON p.PartyID = (SELECT MIN(x.PartyID) FROM tblParty x WHERE x.LedgerID = l.LedgerID)
  WHERE l.BranchID = [@i_BranchID] AND l.IsActive
  ORDER BY l.LedgerName;
END//

-- Parties.GetNextPartyCode: one above the branch's highest numeric party code.
CREATE PROCEDURE sp_n_PartyCode([@i_BranchID] bigint)
BEGIN
  SELECT IFNULL(MAX(CAST(PartyCode AS UNSIGNED)), 0) + 1 FROM tblParty WHERE BranchID = [@i_BranchID] AND PartyCode REGEXP '^[0-9]+$';
END//

-- PartyCategory.Save / Edit: a new category or the one edited; its id (0 when the branch has the name).
CREATE PROCEDURE SaveAccountGroup([@PartyCategoryID] bigint, [@BranchID] bigint, [@PartyCatName] varchar(200), [@Remarks] varchar(500),
  [@UserId] bigint, [@isEdit] boolean, [@isDelete] boolean)
BEGIN
  IF TRIM(IFNULL([@PartyCatName], '')) = '' OR EXISTS (SELECT 1 FROM tblPartyCategory WHERE BranchID = [@BranchID] AND PartyCatName = [@PartyCatName]
      AND PartyCategoryID <> IFNULL([@PartyCategoryID], 0)) THEN
    SELECT 0;
  ELSEIF IFNULL([@isEdit], FALSE) THEN
    UPDATE tblPartyCategory SET PartyCatName = [@PartyCatName], Remarks = [@Remarks] WHERE PartyCategoryID = [@PartyCategoryID];
    SELECT [@PartyCategoryID];
  ELSE
    INSERT INTO tblPartyCategory (BranchID, PartyCatName, Remarks, UserID) VALUES ([@BranchID], [@PartyCatName], [@Remarks], IFNULL([@UserId], 0));
    SELECT LAST_INSERT_ID();
  END IF;
END//

-- PartyCategory.Delete: 1 when deleted; 0 while a party is in it.
CREATE PROCEDURE DeleteAccountGroup([@PartyCategoryID] bigint, [@BranchID] bigint)
BEGIN
  DELETE FROM tblPartyCategory WHERE PartyCategoryID = [@PartyCategoryID]
    AND NOT EXISTS (SELECT 1 FROM tblParty WHERE PartyCategoryID = [@PartyCategoryID]);
  SELECT ROW_COUNT();
END//

-- PartyCategory.LoadPartyCategory / the drop-downs: the branch's categories (the list reads the captioned columns).
CREATE PROCEDURE BriterelPartyCategoryLoadAll([@BranchID] bigint)
BEGIN
  SELECT PartyCategoryID, PartyCatName, PartyCategoryID AS [Party Category ID], PartyCatName AS [Party Category Name], IFNULL(Remarks, '') AS Remarks
  FROM tblPartyCategory WHERE BranchID = [@BranchID] ORDER BY PartyCatName;
END//

CREATE PROCEDURE BriterelPartyCategoryLoadByID([@PartyCategoryID] bigint, [@BranchID] bigint)
BEGIN
  SELECT PartyCategoryID, PartyCatName, Remarks FROM tblPartyCategory WHERE PartyCategoryID = [@PartyCategoryID];
END//

-- ---------- Privilege cards (CydaVo.Masters.PrivilageCard: frmPrivilageCard, the card list) ----------

-- PrivilageCard.Save: a new card (CardsID 0) or the one edited; its id (0 when another card of the branch has the number).
CREATE PROCEDURE BriterelCardsSave([@CardsID] bigint, [@BranchID] bigint, [@CardNumber] varchar(50), [@CardHolderName] varchar(200),
  [@Address1] varchar(200), [@Address2] varchar(200), [@Phone] varchar(50), [@Mobile] varchar(50), [@Email] varchar(200), [@DOB] datetime,
  [@ChangeID] bigint, [@CardType] varchar(50), [@PriceCategoryID] bigint, [@ExpiryDate] datetime, [@ActivateDate] datetime, [@UserID] bigint,
  [@OpBal] double)
BEGIN
  IF EXISTS (SELECT 1 FROM tblPrivilageCard WHERE BranchID = [@BranchID] AND CardNumber = [@CardNumber] AND CardsID <> IFNULL([@CardsID], 0)) THEN
    SELECT 0;
  ELSEIF IFNULL([@CardsID], 0) > 0 THEN
    UPDATE tblPrivilageCard SET CardNumber = [@CardNumber], CardHolderName = [@CardHolderName], Address1 = [@Address1], Address2 = [@Address2],
      Phone = [@Phone], Mobile = [@Mobile], Email = [@Email], DOB = [@DOB], CardType = [@CardType], PriceCategoryID = IFNULL([@PriceCategoryID], 0),
      ExpiryDate = [@ExpiryDate], ActivateDate = [@ActivateDate], OpBal = IFNULL([@OpBal], OpBal)
    WHERE CardsID = [@CardsID];
    SELECT [@CardsID];
  ELSE
    INSERT INTO tblPrivilageCard (BranchID, CardNumber, CardHolderName, Address1, Address2, Phone, Mobile, Email, DOB, ChangeID, CardType,
      PriceCategoryID, ExpiryDate, ActivateDate, OpBal, UserID)
    VALUES ([@BranchID], [@CardNumber], [@CardHolderName], [@Address1], [@Address2], [@Phone], [@Mobile], [@Email], [@DOB], IFNULL([@ChangeID], 0),
      [@CardType], IFNULL([@PriceCategoryID], 0), [@ExpiryDate], [@ActivateDate], IFNULL([@OpBal], 0), IFNULL([@UserID], 0));
    SELECT LAST_INSERT_ID();
  END IF;
END//

CREATE PROCEDURE BriterelCardsDelete([@CardsID] bigint, [@BranchID] bigint)
BEGIN
  DELETE FROM tblPrivilageCard WHERE CardsID = [@CardsID] AND BranchID = [@BranchID];
  SELECT ROW_COUNT();
END//

-- PrivilageCard.LoadPrivilegeCards: the card list, under the names the list reads.
CREATE PROCEDURE PsPrivilageCardSelectAll([@BranchID] bigint)
BEGIN
  SELECT CardsID AS [Privilage Card ID], CardNumber AS [Card Number], IFNULL(CardHolderName, '') AS [Card Holder Name],
         IFNULL(Address1, '') AS Address1, IFNULL(Address2, '') AS Address2, IFNULL(Mobile, '') AS Mobile, IFNULL(Phone, '') AS Phone,
         IFNULL(CardType, '') AS [Card Type], PriceCategoryID AS [Price Category ID], ActivateDate AS [Activate Date], ExpiryDate AS [Expiry Date]
  FROM tblPrivilageCard WHERE BranchID = [@BranchID] ORDER BY CardNumber;
END//

-- PrivilageCard.LoadPrivilegeCardsForCombo and the grid loader (which hides BranchID and ChangeID).
CREATE PROCEDURE BriterelCardsLoadAll([@BranchID] bigint)
BEGIN
  SELECT CardsID, CardNumber, CardHolderName, CardType, PriceCategoryID, BranchID, ChangeID FROM tblPrivilageCard WHERE BranchID = [@BranchID] ORDER BY CardNumber;
END//

CREATE PROCEDURE BriterelCardsLoadByCardNo([@BranchID] bigint, [@CardNo] varchar(50))
BEGIN
  SELECT * FROM tblPrivilageCard WHERE BranchID = [@BranchID] AND CardNumber = [@CardNo];
END//

CREATE PROCEDURE PsPrivilageCardSelect([@BranchID] bigint, [@CardID] bigint)
BEGIN
  SELECT * FROM tblPrivilageCard WHERE CardsID = [@CardID];
END//

-- PrivilageCard.GetLoyaltyCardBalance: the card's balance (its opening balance; 0 for no such card).
CREATE PROCEDURE BriterelLoyaltyCardsBalanceByCardNo([@BranchID] bigint, [@CardNo] varchar(50))
BEGIN
  SELECT IFNULL((SELECT OpBal FROM tblPrivilageCard WHERE BranchID = [@BranchID] AND CardNumber = [@CardNo]), 0);
END//

-- ---------- Bank reconciliation (frmBankReconciliation) ----------

-- The bank ledger's voucher lines, pending ones only unless ReconciledAndPending; Status R reconciled, P pending, BankDate
-- 1 Jan 1900 when not reconciled.
CREATE PROCEDURE spBankReconciliation_List([@BranchID] bigint, [@LedgerID] bigint, [@ReconciledAndPending] boolean)
BEGIN
  SELECT m.TransactionDate AS TransDate, m.VoucherNumber AS VNo, m.VoucherType AS VType, IFNULL(r.LedgerName, '') AS Narration,
         d.Debit, d.Credit, IFNULL(NULLIF(d.Narration, ''), IFNULL(m.CommonNarration, '')) AS MasterNarration1, IFNULL(m.VoucherPrefix, '') AS VPrefix,
         IFNULL(m.ReferenceNumber, '') AS RefNo, IFNULL(d.ChequeNumber, '') AS ChequeNumber, IF(d.BankReconcileDate IS NULL, 'P', 'R') AS Status,
         IFNULL(d.BankDate, m.TransactionDate) AS ChequeDate, m.TransactionDate AS RefDate, d.AccTransactionDetailID,
         IFNULL(d.BankReconcileDate, '1900-01-01') AS BankDate
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    LEFT JOIN tblAccLedger r ON r.LedgerID = d.RelatedLedgerID
  WHERE d.BranchID = [@BranchID] AND d.LedgerID = [@LedgerID] AND (IFNULL([@ReconciledAndPending], FALSE) OR d.BankReconcileDate IS NULL)
  ORDER BY m.TransactionDate, d.AccTransactionDetailID;
END//

-- The bank ledger's balance in the books (debits less credits).
CREATE PROCEDURE spGet_BalanceAsPerBankTransaction([@LedgerID] bigint, [@BranchID] bigint)
BEGIN
  SELECT IFNULL(SUM(Debit - Credit), 0) FROM tblAccTransactionDetails WHERE LedgerID = [@LedgerID] AND BranchID = [@BranchID];
END//

-- A line of the bank ledger cleared by the bank on a date; 1 when done.
CREATE PROCEDURE spAccUpdateBankReconcileDate([@BranchID] bigint, [@AccTransactionDetailID] bigint, [@BankReconcileDate] datetime, [@LedgerID] bigint)
BEGIN
  UPDATE tblAccTransactionDetails SET BankReconcileDate = [@BankReconcileDate]
  WHERE AccTransactionDetailID = [@AccTransactionDetailID] AND LedgerID = [@LedgerID];
  SELECT ROW_COUNT();
END//

-- "Change to Pending": the line is no longer reconciled.
CREATE PROCEDURE SP_UpdateReconciledDate([@BranchID] bigint, [@BankReconcileDate] datetime, [@CreationFlag] int, [@AccTransactionDetailID] bigint,
  [@UpdateChequeDateAsBlank] varchar(10))
BEGIN
  UPDATE tblAccTransactionDetails SET BankReconcileDate = NULL WHERE AccTransactionDetailID = [@AccTransactionDetailID];
  SELECT ROW_COUNT();
END//

-- ---------- Post-dated cheques (frmPDC) ----------

-- The cheques of the payments (cash and bank payments) or receipts (cash and bank receipts) whose cheque date falls in
-- the period and that are neither cleared nor bounced: one row a voucher, from its debit line.
CREATE PROCEDURE sp_LoadPDCPayments([@BranchID] bigint, [@FromDate] datetime, [@ToDate] datetime, [@FinancialyearID] bigint,
  [@VoucherType] varchar(50))
BEGIN
  SELECT l.LedgerName, r.LedgerName AS RelatedLedger, d.ChequeNumber, DATE_FORMAT(d.BankDate, '%d/%m/%Y') AS ChequeDate, '' AS ChequeBounceDate,
         m.AccTransactionMasterID AS AccTransMasterID, d.AccTransactionDetailID, d.Debit AS TotalAmount
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID JOIN tblAccLedger r ON r.LedgerID = d.RelatedLedgerID
  WHERE m.BranchID = [@BranchID] AND d.Debit > 0 AND IFNULL(d.ChequeNumber, '') <> '' AND IFNULL(d.CheckStatus, '') NOT IN ('Cleared', 'Bounced')
    AND m.VoucherType IN (IF([@VoucherType] = 'PAYMENT', 'CP', 'CB'), IF([@VoucherType] = 'PAYMENT', 'BP', 'BR'), [@VoucherType])
    AND DATE(d.BankDate) BETWEEN DATE([@FromDate]) AND DATE([@ToDate])
  ORDER BY d.BankDate, m.AccTransactionMasterID;
END//

-- A voucher's cheque cleared or bounced (FormType) on a date; @AccTransactionDetailsID carries the voucher's id.
CREATE PROCEDURE sp_PDCUpdate([@BranchID] bigint, [@ChequeDate] datetime, [@AccTransactionDetailsID] bigint, [@AccTransMasterID] bigint,
  [@FormType] varchar(20))
BEGIN
  UPDATE tblAccTransactionDetails SET CheckStatus = [@FormType]
  WHERE AccTransactionMasterID = [@AccTransactionDetailsID] AND IFNULL(ChequeNumber, '') <> '';
  SELECT ROW_COUNT();
END//

-- ---------- User ledgers (CydaVo.Masters.UserLedgers: Inventory > Masters > More > Ledgers & Users) ----------

-- UserLedgers.Save: the user's ledger in the branch; its id (0 when the user has one already).
CREATE PROCEDURE SP_InsertUserLedgers([@LedgerID] bigint, [@BranchID] bigint, [@UserID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblUserLedger WHERE BranchID = [@BranchID] AND UserID = [@UserID]) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblUserLedger (BranchID, UserID, LedgerID) VALUES ([@BranchID], [@UserID], [@LedgerID]);
    SELECT LAST_INSERT_ID();
  END IF;
END//

CREATE PROCEDURE SP_UpdateUserLedgers([@UserLedgerID] bigint, [@LedgerID] bigint, [@BranchID] bigint, [@UserID] bigint)
BEGIN
  UPDATE tblUserLedger SET LedgerID = [@LedgerID], UserID = [@UserID] WHERE UserLedgerID = [@UserLedgerID];
END//

-- UserLedgers.LoadUserLedgers: the branch's users and their ledgers (the list reads the captioned columns).
CREATE PROCEDURE SP_GetUserLedgers([@BranchID] bigint)
BEGIN
  SELECT x.UserLedgerID AS [User Ledger ID], u.UserName AS [User], l.LedgerName AS [Ledger], x.LedgerID AS [Ledger ID], x.UserID AS [User ID],
         x.UserLedgerID, x.BranchID, x.LedgerID, x.UserID
  FROM tblUserLedger x JOIN tblUsers u ON u.UserID = x.UserID JOIN tblAccLedger l ON l.LedgerID = x.LedgerID
  WHERE x.BranchID = [@BranchID] ORDER BY u.UserName;
END//

-- UserLedgers.GetUserLedgerbyUserID (the voucher window's cash account for the user): the user's ledger.
CREATE PROCEDURE SP_GetUserLedgersByUserID([@BranchID] bigint, [@UserID] bigint)
BEGIN
  SELECT LedgerID AS UserLedgerID FROM tblUserLedger WHERE BranchID = [@BranchID] AND UserID = [@UserID];
END//

-- ---------- Customer and supplier ledger (frmCustsuppledger) ----------

-- The ledgers under the group of the code (SUNDRYDEBTORS, SUNDRYCREDITORS) and the groups below it, with the party's
-- address and whether the ledger is picked.
CREATE PROCEDURE GetLedgerSnapShotCS([@LedgerGroupName] varchar(50), [@BranchId] bigint)
BEGIN
  -- Through a table, so that Show comes as a boolean (the window casts it).
  CREATE OR REPLACE TEMPORARY TABLE tmpLedgerSnapShotCS (LedgerID bigint, LedgerName varchar(200), Address varchar(500), [Show] boolean);
  INSERT INTO tmpLedgerSnapShotCS
  WITH RECURSIVE g (AccGroupID) AS (
    SELECT AccGroupID FROM AccGroups WHERE AccGroupCode = [@LedgerGroupName]
    UNION ALL SELECT c.AccGroupID FROM AccGroups c JOIN g ON c.ParentGroupID = g.AccGroupID
  )
  SELECT l.LedgerID, l.LedgerName, IFNULL((SELECT CONCAT_WS(', ', NULLIF(p.Address1, ''), NULLIF(p.Address2, '')) FROM tblParty p
           WHERE p.LedgerID = l.LedgerID LIMIT 1), ''),
         EXISTS (SELECT 1 FROM tblLedgerBalanceCS s WHERE s.BranchID = [@BranchId] AND s.LedgerID = l.LedgerID)
  FROM tblAccLedger l JOIN g ON g.AccGroupID = l.AccGroupID
  WHERE l.BranchID = [@BranchId] AND l.IsActive;
  SELECT * FROM tmpLedgerSnapShotCS ORDER BY LedgerName;
  DROP TEMPORARY TABLE tmpLedgerSnapShotCS;
END//

-- The branch's picked ledgers of the category are cleared before the new pick is saved; how many went.
CREATE PROCEDURE DeleteServicesForEditMode([@IsSupplier] boolean, [@IsCustomer] boolean, [@BranchId] bigint)
BEGIN
  DELETE FROM tblLedgerBalanceCS WHERE BranchID = [@BranchId] AND IsSupplier = IFNULL([@IsSupplier], FALSE) AND IsCustomer = IFNULL([@IsCustomer], FALSE);
  SELECT ROW_COUNT();
END//

-- A ledger picked; 1.
CREATE PROCEDURE CreateLedgerBalanceCS([@BranchId] bigint, [@LedgerId] bigint, [@IsSupplier] boolean, [@IsCustomer] boolean)
BEGIN
  REPLACE INTO tblLedgerBalanceCS (BranchID, LedgerID, IsSupplier, IsCustomer)
  VALUES ([@BranchId], [@LedgerId], IFNULL([@IsSupplier], FALSE), IFNULL([@IsCustomer], FALSE));
  SELECT 1;
END//

-- frmPDC, a bounced cheque: the voucher (@AccTransactionDetailID carries its id) whose reversal is posted, under the next
-- number of its series.
CREATE PROCEDURE Sp_PDCRetrieve([@AccTransactionDetailID] bigint, [@BranchID] bigint)
BEGIN
  SELECT m.ReferenceNumber, 0 AS EmployeeID, IFNULL(m.FormType, '') AS FormType, m.TransactionDate AS ReferenceDate,
         IF(m.TotalDebit > 0 AND m.TotalCredit = 0, 'Dr', 'Cr') AS DrCr, GREATEST(m.TotalDebit, m.TotalCredit) AS Amount,
         (SELECT MAX(x.VoucherNumber) + 1 FROM tblAccTransactionMaster x WHERE x.BranchID = m.BranchID AND x.VoucherType = m.VoucherType
            AND IFNULL(x.FormType, '') = IFNULL(m.FormType, '') AND IFNULL(x.VoucherPrefix, '') = IFNULL(m.VoucherPrefix, '')
            AND x.FinancialYearID = m.FinancialYearID) AS VoucherNumber,
         IFNULL(m.VoucherPrefix, '') AS VoucherPrefix, m.VoucherType, IFNULL(m.Particulars, '') AS Particulars
  FROM tblAccTransactionMaster m WHERE m.AccTransactionMasterID = [@AccTransactionDetailID];
END//

-- The bounced voucher's cheque line: the reversal debits SupplierLedger (the ledger the voucher credited) and credits
-- BankledgerID (the one it debited).
CREATE PROCEDURE Sp_PDCRetrieveDetails([@AccTransactionDetailID] bigint, [@BranchID] bigint)
BEGIN
  SELECT d.Debit AS TotAmount, 0 AS TotAmountBank, m.TransactionDate, d.ChequeNumber, '' AS BillWiseDetails,
         d.RelatedLedgerID AS SupplierLedger, d.LedgerID AS BankledgerID
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
  WHERE d.AccTransactionMasterID = [@AccTransactionDetailID] AND d.Debit > 0 AND IFNULL(d.ChequeNumber, '') <> ''
  ORDER BY d.AccTransactionDetailID LIMIT 1;
END//

-- ---------- Bill-wise settlement (the voucher window's Bill-wise button: frmBillwise; the voucher's save) ----------

-- AccountLedgers.IsLedgerBillwiseApplicable: 'True' or 'False' as the code converts it.
CREATE PROCEDURE IFS_CheckLedgerIsBillwiseApplicable([@pBranchID] bigint, [@pLedgerID] bigint)
BEGIN
  SELECT IF(IFNULL((SELECT IsBillwiseApplicable FROM tblAccLedger WHERE LedgerID = [@pLedgerID]), FALSE), 'True', 'False');
END//

-- frmBillwise: the ledger's lines in the branch still open, in date order: each line's amount, what was settled of it or
-- by it (tblBillwiseDetails, as the bill-wise outstanding counts it) apart from by the line being entered
-- (@AccTransactionDetailID, 0 for a new one), the balance, what that line settles of it (AmountToSet), and its side.
CREATE PROCEDURE _USP_getLedgerBillwiseTransactions([@LedgerID] bigint, [@BranchID] bigint, [@DRCR] varchar(10),
  [@AccTransactionDetailID] bigint)
BEGIN
  SELECT AccTransDetailID, VrType, VrNumber, Amount, AdjustAmt, Amount - AdjustAmt AS Balance, AmountToSet, RefNo, PartyName,
         FormType, DRCRCol, TDate, FinancialYearID, VoucherPrefix, RefDate
  FROM (
    SELECT d.AccTransactionDetailID AS AccTransDetailID, m.VoucherType AS VrType, m.VoucherNumber AS VrNumber,
           CAST(d.Debit + d.Credit AS double) AS Amount,
           CAST(IFNULL((SELECT SUM(b.Amount) FROM tblBillwiseDetails b
                        WHERE (b.AdjustedAccTransactionDetailID = d.AccTransactionDetailID OR b.AccTransactionDetailID = d.AccTransactionDetailID)
                          AND b.AccTransactionDetailID <> IFNULL([@AccTransactionDetailID], 0)), 0) AS double) AS AdjustAmt,
           CAST(IFNULL((SELECT SUM(b.Amount) FROM tblBillwiseDetails b WHERE b.AdjustedAccTransactionDetailID = d.AccTransactionDetailID
                          AND b.AccTransactionDetailID = IFNULL([@AccTransactionDetailID], 0)), 0) AS double) AS AmountToSet,
           IFNULL(m.ReferenceNumber, '') AS RefNo, l.LedgerName AS PartyName, IFNULL(m.FormType, '') AS FormType,
           IF(d.Debit > 0, 'Dr', 'Cr') AS DRCRCol, m.TransactionDate AS TDate, m.FinancialYearID,
           IFNULL(m.VoucherPrefix, '') AS VoucherPrefix, IFNULL(m.ReferenceDate, m.TransactionDate) AS RefDate
    FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
      JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
    WHERE d.LedgerID = [@LedgerID] AND d.BranchID = [@BranchID] AND d.AccTransactionDetailID <> IFNULL([@AccTransactionDetailID], 0)
  ) x
  WHERE Amount - AdjustAmt > 0
  ORDER BY TDate, AccTransDetailID;
END//

-- AccTransactionMaster.SaveBillwiseDetails (the voucher's save, each entry of a line's bill-wise string): the line
-- @intAccTransactionDetailID settles @decAmount of the line @intAdjustedAccTransactionDetailID; -15 when that is more than
-- the bill has left (the window then names the row's ledger), else the new id.
CREATE PROCEDURE AccTransactionMaster_SaveBillwiseByAccTransDetailID([@intAccTransactionDetailID] bigint, [@intBranchID] bigint,
  [@decAmount] double, [@intAdjustedAccTransactionDetailID] bigint)
BEGIN
  IF [@decAmount] > IFNULL((SELECT d.Debit + d.Credit - IFNULL((SELECT SUM(b.Amount) FROM tblBillwiseDetails b
                              WHERE b.AdjustedAccTransactionDetailID = d.AccTransactionDetailID OR b.AccTransactionDetailID = d.AccTransactionDetailID), 0)
                            FROM tblAccTransactionDetails d WHERE d.AccTransactionDetailID = [@intAdjustedAccTransactionDetailID]), 0) + 0.00005 THEN
    SELECT -15;
  ELSE
    INSERT INTO tblBillwiseDetails (BranchID, AccTransactionDetailID, AdjustedAccTransactionDetailID, Amount)
    VALUES ([@intBranchID], [@intAccTransactionDetailID], [@intAdjustedAccTransactionDetailID], [@decAmount]);
    SELECT LAST_INSERT_ID();
  END IF;
END//

-- ---------- Posting (Inventory > Transactions > Post Dated Cheques: frmPostTransactions) ----------
-- A voucher is saved unposted unless the setting AutoPostingTransaction is on; the window lists a type's unposted
-- vouchers of the branch and year (inventory vouchers with their postings, and accounting vouchers) and posts the ticked.

-- The series (form types) of the type's unposted vouchers.
CREATE PROCEDURE USP_GetDistinctFormType([@In_BranchID] bigint, [@In_FinancialYearID] bigint, [@In_VoucherTypeID] varchar(50))
BEGIN
  SELECT IFNULL(Form, '') AS FormType FROM tblInvTransactionMaster
  WHERE BranchID = [@In_BranchID] AND FinancialYearID = [@In_FinancialYearID] AND VoucherType = [@In_VoucherTypeID] AND NOT IsPosted
  UNION
  SELECT IFNULL(FormType, '') FROM tblAccTransactionMaster
  WHERE BranchID = [@In_BranchID] AND FinancialYearID = [@In_FinancialYearID] AND VoucherType = [@In_VoucherTypeID] AND NOT IsPosted
    AND InvTransactionID = 0
  ORDER BY FormType;
END//

-- The type's unposted vouchers of the series, in number order.
CREATE PROCEDURE USP_GetTransactions([@In_BranchID] bigint, [@In_FinancialYearID] bigint, [@In_VoucherTypeID] varchar(50),
  [@In_FormType] varchar(50))
BEGIN
  SELECT IFNULL(i.VoucherPrefix, '') AS VPrefix, i.VoucherNumber AS VoucherNo, i.VoucherType, IFNULL(i.Form, '') AS FormType,
         IFNULL(NULLIF(i.PartyName, ''), IFNULL(l.LedgerName, '')) AS Party, '' AS Address1, CAST(i.GrandTotal AS double) AS Amount,
         i.InvTransactionMasterID AS InvTransMasterID,
         IFNULL((SELECT MIN(a.AccTransactionMasterID) FROM tblAccTransactionMaster a WHERE a.InvTransactionID = i.InvTransactionMasterID), 0) AS AccTransMasterID
  FROM tblInvTransactionMaster i LEFT JOIN tblAccLedger l ON l.LedgerID = i.LedgerID
  WHERE i.BranchID = [@In_BranchID] AND i.FinancialYearID = [@In_FinancialYearID] AND i.VoucherType = [@In_VoucherTypeID]
    AND IFNULL(i.Form, '') = IFNULL([@In_FormType], '') AND NOT i.IsPosted
  UNION ALL
  SELECT IFNULL(m.VoucherPrefix, ''), m.VoucherNumber, m.VoucherType, IFNULL(m.FormType, ''), IFNULL(m.Particulars, ''), '',
         CAST(GREATEST(m.TotalDebit, m.TotalCredit) AS double), 0, m.AccTransactionMasterID
  FROM tblAccTransactionMaster m
  WHERE m.BranchID = [@In_BranchID] AND m.FinancialYearID = [@In_FinancialYearID] AND m.VoucherType = [@In_VoucherTypeID]
    AND IFNULL(m.FormType, '') = IFNULL([@In_FormType], '') AND NOT m.IsPosted AND m.InvTransactionID = 0 AND m.IsActive
  ORDER BY VoucherNo;
END//

-- Posts a voucher: the accounting voucher and the inventory voucher (either id 0 for none) of the branch; 1.
CREATE PROCEDURE USP_PostTransactions([@In_AccTransMasterID] bigint, [@In_BranchID] bigint, [@In_InvTransMasterID] bigint)
BEGIN
  UPDATE tblAccTransactionMaster SET IsPosted = TRUE WHERE BranchID = [@In_BranchID]
    AND (AccTransactionMasterID = [@In_AccTransMasterID] OR (InvTransactionID = [@In_InvTransMasterID] AND [@In_InvTransMasterID] > 0));
  UPDATE tblInvTransactionMaster SET IsPosted = TRUE WHERE BranchID = [@In_BranchID] AND InvTransactionMasterID = [@In_InvTransMasterID];
  SELECT 1;
END//

DELIMITER ;

-- Procedures called as windows open or show
DELIMITER //

-- AccountLedgers.LoadDutiesAndTaxes (ZenleTo.DutiesTaxCombo: the settings windows' sales and purchase tax ledgers; Type
-- 7 sales, 5 purchase, 11 discount, 12 service, 13 all): the ledgers under the Duties & Taxes groups (ledger type
-- DUTIES, with their sub-groups). A ledger keeps no mark of which tax it is, so every type lists them all.
CREATE PROCEDURE ACC_LoadDutiesAndTaxOnAccheads([@Type] varchar(20), [@pBranchID] bigint)
BEGIN
  WITH RECURSIVE g (AccGroupID) AS (
    SELECT AccGroupID FROM AccGroups WHERE LedgerType = 'DUTIES'
    UNION SELECT c.AccGroupID FROM AccGroups c JOIN g ON c.ParentGroupID = g.AccGroupID)
  SELECT l.LedgerID, l.LedgerName, l.LedgerCode FROM tblAccLedger l
  WHERE l.AccGroupID IN (SELECT AccGroupID FROM g) AND l.IsActive AND (l.BranchID = [@pBranchID] OR l.IsCommon)
  ORDER BY l.LedgerName;
END//

DELIMITER ;

-- The ledger class's balances, checks and look-ups (CydaVo.Masters.AccountLedgers)
DELIMITER //

-- frmParties' save: the accounting voucher that carries the party ledger's opening balance, kept on the ledger.
CREATE PROCEDURE IFS_UpdateAccLedgerTransIdforMasterTrans([@pLedgerID] bigint, [@IntAccTransactionID] bigint, [@pBranchID] bigint)
BEGIN
  UPDATE tblAccLedger SET AccTransactionID = [@IntAccTransactionID] WHERE LedgerID = [@pLedgerID];
  SELECT ROW_COUNT();
END//

-- The voucher window's bank-name list for a party ledger: the two bank account names its party keeps.
CREATE PROCEDURE ACC_GetAccountGroupIfBnkNames([@pBranchID] bigint, [@pLedgerID] bigint)
BEGIN
  SELECT IFNULL(BankAcName1, '') AS BankName, IFNULL(BankAcName2, '') AS BankName1 FROM tblParty
  WHERE LedgerID = [@pLedgerID] AND (BranchID = [@pBranchID] OR IsCommon) ORDER BY PartyID LIMIT 1;
END//

-- The ledgers of a type for a drop-down, as IFS_LoadAccountLedgersToDropDown gives them.
CREATE PROCEDURE ACC_LedgerToDropdown([@pBranchID] bigint, [@pAccType] varchar(50), [@pLedgerID] bigint)
BEGIN
  CALL IFS_LoadAccountLedgersToDropDown([@pBranchID], [@pAccType], [@pLedgerID]);
END//

-- The ledger search list (ZenleTo.AccledgerList: the word in the code or name, of the list's type: All, Customer, Supplier,
-- CashInHand, BankAccount, SuspenseAccount, CustomerAndSupplier, Cash_Bank, Cash_Bank_Customers, Cash_Bank_Suppliers,
-- Cash_Bank_Suppliers_Customers, Sales_Account, Purchase_Account; a type kept by no group (referral agents, salaries,
-- discounts, incentives) lists all) and the code look-up's cache (GetLedgerIdByLedgerCode: only the branch passed, every
-- ledger with its IsActive).
CREATE PROCEDURE ACC_LoadAccountLedgersToDropDown([@pBranchID] bigint, [@pSearchWord] varchar(200), [@pAccType] varchar(50), [@pLedgerID] bigint)
BEGIN
  DECLARE vTypes varchar(200) DEFAULT CASE IFNULL([@pAccType], '')
    WHEN 'Customer' THEN 'CUSTLGRS' WHEN 'Supplier' THEN 'SUPLDGRS' WHEN 'CashInHand' THEN 'CASHIH' WHEN 'BankAccount' THEN 'BANKAC'
    WHEN 'SuspenseAccount' THEN 'SUSPNC' WHEN 'CustomerAndSupplier' THEN 'CUSTLGRS,SUPLDGRS' WHEN 'Cash_Bank' THEN 'CASHIH,BANKAC'
    WHEN 'Cash_Bank_Customers' THEN 'CASHIH,BANKAC,CUSTLGRS' WHEN 'Cash_Bank_Suppliers' THEN 'CASHIH,BANKAC,SUPLDGRS'
    WHEN 'Cash_Bank_Suppliers_Customers' THEN 'CASHIH,BANKAC,SUPLDGRS,CUSTLGRS' WHEN 'Sales_Account' THEN 'SLSACC'
    WHEN 'Purchase_Account' THEN 'PURACC' ELSE '' END;
  SELECT l.LedgerID, l.LedgerCode, l.LedgerName, l.IsActive FROM tblAccLedger l
  WHERE (l.BranchID = [@pBranchID] OR l.IsCommon)
    AND (IFNULL([@pSearchWord], '') = '' OR l.LedgerName LIKE CONCAT('%', [@pSearchWord], '%') OR l.LedgerCode LIKE CONCAT('%', [@pSearchWord], '%'))
    AND (vTypes = '' OR FIND_IN_SET(l.AccType, vTypes) OR l.LedgerID = [@pLedgerID])
  ORDER BY l.LedgerName;
END//

-- A ledger's balance (debits less credits) in the branch from the vouchers dated before a day: the day before's
-- balance (printed vouchers, the bill-to-bill receipt).
CREATE PROCEDURE ACC_GetAccountLedgerBalancePrevDay([@pLedgerID] bigint, [@pBranchID] bigint, [@TDate] datetime)
BEGIN
  SELECT IFNULL(SUM(d.Debit - d.Credit), 0) AS Balance
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
  WHERE d.LedgerID = [@pLedgerID] AND d.BranchID = [@pBranchID] AND m.TransactionDate < DATE([@TDate]);
END//

-- The ledger report's opening balance (frmLedgerReportView: the balance before its first day). ChequeStatus 'Pending' (the
-- report's medium-of-payment part) counts only the lines with a cheque the bank has not cleared; 'A', all.
CREATE PROCEDURE ACC_GetAvailableBalanceForaLedger([@pLedgerID] bigint, [@pBranchID] bigint, [@pAsOnDate] datetime, [@ChequeStatus] varchar(20))
BEGIN
  SELECT IFNULL(SUM(d.Debit - d.Credit), 0) AS Balance
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
  WHERE d.LedgerID = [@pLedgerID] AND d.BranchID = [@pBranchID] AND m.TransactionDate < DATE([@pAsOnDate])
    AND (IFNULL([@ChequeStatus], 'A') <> 'Pending' OR (IFNULL(d.ChequeNumber, '') <> '' AND d.BankReconcileDate IS NULL));
END//

-- A ledger's balance before a day (the ledger report's opening balance; the project is not kept on the lines).
CREATE PROCEDURE IFS_GetAccountLedgerBalanceForVoucher([@pLedgerID] bigint, [@pBranchID] bigint, [@AsOnDate] datetime, [@pProjectID] varchar(50))
BEGIN
  CALL ACC_GetAccountLedgerBalancePrevDay([@pLedgerID], [@pBranchID], [@AsOnDate]);
END//

-- The sales windows' and the point of sale's overdue check: what the customer owes from the debits older than its
-- party's credit days, less all it has paid (credits), not below 0.
CREATE PROCEDURE IFS_PartiesDueAmountLedgerAsOnCreditDays([@pBranchID] bigint, [@pLedgerID] bigint)
BEGIN
  DECLARE vCut date DEFAULT CURDATE() - INTERVAL IFNULL((SELECT MAX(CreditDays) FROM tblParty WHERE LedgerID = [@pLedgerID]), 0) DAY;
  SELECT GREATEST(IFNULL(SUM(IF(m.TransactionDate < vCut + INTERVAL 1 DAY, d.Debit, 0)) - SUM(d.Credit), 0), 0) AS DueAmount
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
  WHERE d.LedgerID = [@pLedgerID] AND d.BranchID = [@pBranchID];
END//

-- 1 when the ledger is a cash-in-hand ledger, else 0.
CREATE PROCEDURE ACC_CheckLedgerIsUnderCashInHand([@pBranchID] bigint, [@pLedgerID] bigint)
BEGIN
  SELECT COUNT(*) FROM tblAccLedger WHERE LedgerID = [@pLedgerID] AND AccType = 'CASHIH';
END//

-- 1 when the ledger is a bank ledger, else 0.
CREATE PROCEDURE ACC_CheckIsLedgerisBankThrough([@pBranchID] bigint, [@pLedgerID] bigint)
BEGIN
  SELECT COUNT(*) FROM tblAccLedger WHERE LedgerID = [@pLedgerID] AND AccType = 'BANKAC';
END//

-- The point of sale's price category for a customer: its party's.
CREATE PROCEDURE ACC_GetLedgerPriceListNameCombo([@pBranchID] bigint, [@pLedgerID] bigint)
BEGIN
  SELECT PriceCategoryID FROM tblParty WHERE LedgerID = [@pLedgerID] ORDER BY PartyID LIMIT 1;
END//

-- The ledger list (frmLedgerList, the F-key party list of the sales windows) as it opens: the warehouse and salesman of the
-- route chosen for the session (General.SELECTEDSALESROUTID), which the sales window then takes.
CREATE PROCEDURE spMasSalesRouteHAF_Sel([@pSALESROUTEID] bigint, [@pBranchID] bigint)
BEGIN
  SELECT SalesRouteID, RouteName, WarehouseID AS PHYSICALWAREHOUSEID, SalesManID AS SSALESMANID
  FROM tblSalesRoute WHERE SalesRouteID = [@pSALESROUTEID];
END//

DELIMITER ;
