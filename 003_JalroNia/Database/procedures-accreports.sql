-- The accounts reports (General > Reports, left toolbar > Ledger, Cash Book): their figures computed from the saved
-- vouchers (tblAccTransactionMaster, tblAccTransactionDetails: each voucher line debits one ledger and credits the
-- related one, as two rows). Parameters carry the names the program passes.
SET sql_mode = 'MSSQL';
DELIMITER //

-- ---------- Cash book (frmCashBookAllBranch, from the left toolbar's Cash Book and General > Reports > Cash Book) ----------

-- ACCREP_CashBook_MultiBranch_New: each cash ledger of every branch with its debits and credits from DateFrom (from the
-- first voucher when ShowOpeningBal, so that they hold the opening balance) to AsOnDate, and its closing balance.
CREATE PROCEDURE ACCREP_CashBook_MultiBranch_New([@BranchID] bigint, [@DateFrom] datetime, [@AsOnDate] datetime,
  [@ShowOpeningBal] boolean)
BEGIN
  SELECT l.LedgerID, l.LedgerName AS AccLedgerName, b.BranchName AS Branch, d.BranchID,
         SUM(d.Debit) AS Debit, SUM(d.Credit) AS Credit, SUM(d.Debit - d.Credit) AS Closing
  FROM tblAccTransactionDetails d
    JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
    JOIN tblBranch b ON b.BranchID = d.BranchID
  WHERE l.AccType = 'CASHIH'
    AND m.TransactionDate < DATE([@AsOnDate]) + INTERVAL 1 DAY
    AND (IFNULL([@ShowOpeningBal], FALSE) OR m.TransactionDate >= DATE([@DateFrom]))
  GROUP BY l.LedgerID, l.LedgerName, b.BranchName, d.BranchID
  ORDER BY d.BranchID, l.LedgerName;
END//

-- SelectAccLedgerMonthWiseBalance (frmAccGroupMonthwiseRpt, a cash book row's double-click): the ledger's debits
-- (CloseBal) and credits (ClBal) month by month from FromDate to AsOnDate in the branch, in date order.
CREATE PROCEDURE SelectAccLedgerMonthWiseBalance([@BranchID] bigint, [@FromDate] datetime, [@AsOnDate] datetime,
  [@ledgerID] bigint)
BEGIN
  SELECT DATE_FORMAT(MIN(m.TransactionDate), '%M') AS Month, YEAR(MIN(m.TransactionDate)) AS Year,
         DATE_FORMAT(MIN(m.TransactionDate), '%Y%m') AS YY, SUM(d.Debit) AS CloseBal, SUM(d.Credit) AS ClBal
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
  WHERE d.LedgerID = [@ledgerID] AND d.BranchID = [@BranchID]
    AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@AsOnDate]) + INTERVAL 1 DAY
  GROUP BY DATE_FORMAT(m.TransactionDate, '%Y%m')
  ORDER BY YY;
END//

-- ---------- Day book (General > Reports > Day Book: frmDayBook, then frmDayBookReport) ----------

-- Sp_GetDayBook__MOVE_QUERY: the branch's voucher lines from FromDate to ToDate in date order, each line once (the
-- ledger it debits, against the one it credits), after a first row that opens the day (balance 0). TDR and TCR are the
-- line's amount on either side; the form runs Balance down the rows by TDR and totals both columns.
CREATE PROCEDURE Sp_GetDayBook__MOVE_QUERY([@FromDate] datetime, [@ToDate] datetime, [@BranchID] bigint,
  [@CostCenterID] int)
BEGIN
  SELECT Date, Type, No, BillNo, Particulars, Narration, TDR, TCR, Balance, BalanceDR, BalanceCR, DayroMarginDR, DayroMarginCR,
         CanbeNegative, CostCenterID, TrnsYearID, MaterializedOnType, MaterializedOnNo
  FROM (
    SELECT 0 AS seq, [@FromDate] AS VDate, DATE_FORMAT([@FromDate], '%d/%m/%Y') AS Date, '' AS Type, '' AS No, '' AS BillNo,
           'Opening' AS Particulars, '' AS Narration, '0' AS TDR, '0' AS TCR, '0' AS Balance, '0' AS BalanceDR, '' AS BalanceCR,
           '0' AS DayroMarginDR, '0' AS DayroMarginCR, '' AS CanbeNegative, 0 AS CostCenterID, '' AS TrnsYearID,
           '' AS MaterializedOnType, '' AS MaterializedOnNo
    UNION ALL
    SELECT d.AccTransactionDetailID, m.TransactionDate, DATE_FORMAT(m.TransactionDate, '%d/%m/%Y'),
           CONCAT(m.VoucherType, ' ', IFNULL(m.FormType, '')), CONCAT(IFNULL(NULLIF(m.VoucherPrefix, ''), '-'), ' ', m.VoucherNumber),
           IFNULL(m.ReferenceNumber, ''), CONCAT(l.LedgerName, ' / ', IFNULL(r.LedgerName, '')),
           IFNULL(NULLIF(d.Narration, ''), IFNULL(m.CommonNarration, '')), CAST(CAST(d.Debit AS double) AS char), CAST(CAST(d.Debit AS double) AS char), '0', '', '',
           '0', '0', '', 0, CAST(m.FinancialYearID AS char), '', ''
    FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
      JOIN tblAccLedger l ON l.LedgerID = d.LedgerID LEFT JOIN tblAccLedger r ON r.LedgerID = d.RelatedLedgerID
    WHERE d.BranchID = [@BranchID] AND d.Debit > 0
      AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
  ) t
  ORDER BY seq <> 0, VDate, seq;
END//

DELIMITER ;
