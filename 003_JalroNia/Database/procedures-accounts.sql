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

DELIMITER ;
