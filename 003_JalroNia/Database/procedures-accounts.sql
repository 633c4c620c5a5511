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

-- AccountLedgers.SelectLedgerDetails (the voucher form's ledger code and group name of the chosen ledger).
CREATE PROCEDURE IFS_GetLedgerNameDetails([@pBranchID] bigint)
BEGIN
  SELECT l.LedgerID, l.LedgerCode, l.LedgerName, l.AccGroupID, IFNULL(g.AccountGroupName, '') AS GroupName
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

-- Currencies.LoadCurrenciesByID (0: all): the branch's currencies with their countries.
CREATE PROCEDURE ERP_CURRENCY_SELECT_BYID([@BranchID] bigint, [@CurrencyID] bigint)
BEGIN
  SELECT c.CurrencyID, c.CurrencyName, IFNULL(c.CurrencyCode, c.Currency_ShortName) AS CurrencyCode, c.CurrencySymbol, c.SubUnit,
         c.SubUnitSymbol, c.CountryID, IFNULL(n.CountryName, '') AS CountryName, c.ExchangeRate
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

DELIMITER ;
