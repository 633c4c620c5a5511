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
-- (CloseBal) and credits (ClBal) month by month from FromDate to AsOnDate in the branch, in date order. A month's row
-- gives its number (Month) and two-digit year (YY), which the row's double-click opens that month's lines with.
CREATE PROCEDURE SelectAccLedgerMonthWiseBalance([@BranchID] bigint, [@FromDate] datetime, [@AsOnDate] datetime,
  [@ledgerID] bigint)
BEGIN
  SELECT MONTH(MIN(m.TransactionDate)) AS Month, YEAR(MIN(m.TransactionDate)) AS Year,
         DATE_FORMAT(MIN(m.TransactionDate), '%y') AS YY, SUM(d.Debit) AS CloseBal, SUM(d.Credit) AS ClBal
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
  WHERE d.LedgerID = [@ledgerID] AND d.BranchID = [@BranchID]
    AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@AsOnDate]) + INTERVAL 1 DAY
  GROUP BY DATE_FORMAT(m.TransactionDate, '%Y%m')
  ORDER BY MIN(m.TransactionDate);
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

-- ---------- Trial balance, balance sheet, profit and loss (on the account groups, AccGroups of procedures-accounts.sql) ----------

-- Each ledger's debits and credits of the branch in a period (dates inclusive, NULL: open), with its group, the group's parent
-- and nature (A assets, L liabilities, I income, E expenses); the procedures below read it as a temporary table.
CREATE PROCEDURE AccRpt_LedgerTotals(BranchID bigint, FromDate datetime, ToDate datetime)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmpLedgerTotals;
  CREATE TEMPORARY TABLE tmpLedgerTotals AS
  SELECT l.LedgerID, l.LedgerCode, l.LedgerName, g.AccGroupID, g.AccountGroupName, IFNULL(p.AccountGroupName, '') AS ParentName,
         g.Nature, g.DisplayOrder, SUM(d.Debit) AS Debit, SUM(d.Credit) AS Credit, SUM(d.Debit - d.Credit) AS Balance
  FROM tblAccTransactionDetails d
    JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
    JOIN AccGroups g ON g.AccGroupID = l.AccGroupID
    LEFT JOIN AccGroups p ON p.AccGroupID = g.ParentGroupID
  WHERE d.BranchID = BranchID AND (FromDate IS NULL OR m.TransactionDate >= DATE(FromDate))
    AND (ToDate IS NULL OR m.TransactionDate < DATE(ToDate) + INTERVAL 1 DAY)
  GROUP BY l.LedgerID, l.LedgerCode, l.LedgerName, g.AccGroupID, g.AccountGroupName, p.AccountGroupName, g.Nature, g.DisplayOrder;
END//

-- SP_BalanceSheet serves two windows under one name (the database takes sp_BalanceSheet and SP_BalanceSheet as one):
-- * the trial balance (frmTrialBalance: branchid, asondate, accgroupid, IsPeriodWise, todate, costcentreid; no financial
--   year): each ledger with a balance, group by group (the groups in display order). Its balance as on asondate: a debit in
--   PrevP_Credit, a credit in Curr_Credit. Period-wise (asondate to todate): the opening balance before asondate
--   (PrevP_Openamount debit, PrevP_OpenamountCr credit, PreviousP_Amount signed), the period's debits (CurrP_Debit),
--   credits (CurrP_OpenamountCr) and net (CurrP_Credit), and the closing balance as above. accgroupid > 0: that group's
--   ledgers and its subgroups'.
-- * the balance sheet (frmBalanceSheet: @BRANCHID, @FINANCIALYEARID, @AsOnDate, @ValuationUsing, @OpeningStockLedgerID,
--   @ClosingStock): two tables, the liabilities (credit balances positive) and the assets (debit balances positive), each a
--   head row (GROUPID 0, AMOUNT its total, which the window adds up) per group followed by its ledgers (GROUPID the group,
--   AMOUNT the ledger's balance, debit less credit). The liabilities end with the profit and loss account (income less
--   expenses as on the date, with the closing stock), the assets with the closing stock, so that both sides agree.
CREATE PROCEDURE SP_BalanceSheet([@branchid] bigint, [@asondate] datetime, [@accgroupid] bigint, [@IsPeriodWise] boolean,
  [@todate] datetime, [@costcentreid] bigint, [@FINANCIALYEARID] datetime, [@ValuationUsing] varchar(50),
  [@OpeningStockLedgerID] bigint, [@ClosingStock] double)
BEGIN
  IF [@FINANCIALYEARID] IS NULL THEN
    IF IFNULL([@IsPeriodWise], FALSE) THEN
      CALL AccRpt_LedgerTotals([@branchid], NULL, [@todate]);
    ELSE
      CALL AccRpt_LedgerTotals([@branchid], NULL, [@asondate]);
    END IF;
    SELECT t.LedgerCode AS AcCode, t.AccountGroupName AS AccGrpName, t.ParentName AS PARENT_ACCGROUP_NAME, t.LedgerName AS AcName,
           '' AS DisplayOrder, t.LedgerID AS SortOrder, t.LedgerID,
           IF(t.Balance > 0, t.Balance, 0) AS PrevP_Credit, IF(t.Balance < 0, -t.Balance, 0) AS Curr_Credit,
           GREATEST(IFNULL(o.Opening, 0), 0) AS PrevP_Openamount, GREATEST(-IFNULL(o.Opening, 0), 0) AS PrevP_OpenamountCr,
           IFNULL(o.Opening, 0) AS PreviousP_Amount, t.Debit - IFNULL(o.Debit, 0) AS CurrP_Debit,
           t.Credit - IFNULL(o.Credit, 0) AS CurrP_OpenamountCr, t.Balance - IFNULL(o.Opening, 0) AS CurrP_Credit
    FROM tmpLedgerTotals t
      LEFT JOIN (SELECT d.LedgerID, SUM(d.Debit) AS Debit, SUM(d.Credit) AS Credit, SUM(d.Debit - d.Credit) AS Opening
                 FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
                 WHERE d.BranchID = [@branchid] AND IFNULL([@IsPeriodWise], FALSE) AND m.TransactionDate < DATE([@asondate])
                 GROUP BY d.LedgerID) o ON o.LedgerID = t.LedgerID
    WHERE (t.Balance <> 0 OR IFNULL([@IsPeriodWise], FALSE))
      AND (IFNULL([@accgroupid], -1) <= 0 OR t.AccGroupID = [@accgroupid]
           OR t.AccGroupID IN (SELECT AccGroupID FROM AccGroups WHERE ParentGroupID = [@accgroupid]))
    ORDER BY t.DisplayOrder, t.AccountGroupName, t.LedgerName;
  ELSE
    CALL AccRpt_LedgerTotals([@BRANCHID], NULL, [@AsOnDate]);
    SET @profit = (SELECT CAST(IFNULL(-SUM(Balance), 0) AS double) FROM tmpLedgerTotals WHERE Nature IN ('I', 'E')) + IFNULL([@ClosingStock], 0);
    SELECT LEDGERID, GROUPID, GROUPNAME, AMOUNT FROM (
      SELECT t.AccGroupID AS g, 0 AS k, t.DisplayOrder AS o, 0 AS LEDGERID, 0 AS GROUPID, t.AccountGroupName AS GROUPNAME, -SUM(t.Balance) AS AMOUNT
      FROM tmpLedgerTotals t WHERE t.Nature = 'L' AND t.Balance <> 0 GROUP BY t.AccGroupID, t.DisplayOrder, t.AccountGroupName
      UNION ALL
      SELECT t.AccGroupID, 1, t.DisplayOrder, t.LedgerID, t.AccGroupID, t.LedgerName, t.Balance
      FROM tmpLedgerTotals t WHERE t.Nature = 'L' AND t.Balance <> 0
      UNION ALL
      SELECT 0, 0, 999999, 0, 0, 'Profit & Loss A/c', @profit
    ) x ORDER BY o, g, k, GROUPNAME;
    SELECT LEDGERID, GROUPID, GROUPNAME, AMOUNT FROM (
      SELECT t.AccGroupID AS g, 0 AS k, t.DisplayOrder AS o, 0 AS LEDGERID, 0 AS GROUPID, t.AccountGroupName AS GROUPNAME, SUM(t.Balance) AS AMOUNT
      FROM tmpLedgerTotals t WHERE t.Nature = 'A' AND t.Balance <> 0 GROUP BY t.AccGroupID, t.DisplayOrder, t.AccountGroupName
      UNION ALL
      SELECT t.AccGroupID, 1, t.DisplayOrder, t.LedgerID, t.AccGroupID, t.LedgerName, t.Balance
      FROM tmpLedgerTotals t WHERE t.Nature = 'A' AND t.Balance <> 0
      UNION ALL
      SELECT 0, 0, 999999, 0, 0, 'Closing Stock', IFNULL([@ClosingStock], 0) FROM DUAL WHERE IFNULL([@ClosingStock], 0) <> 0
    ) x ORDER BY o, g, k, GROUPNAME;
  END IF;
END//

-- SPReport_PROFITANDLOSSACC (frmProfitLossAccount): from FROMDATE to TODATE, the income (credits less debits, first table)
-- and the expenses (debits less credits, second table), a GROUP row per group (PROFC_IDNO the group) with movements; the
-- net profit closes the expenses' side, a net loss the income's, and each side ends with its total (TRAN_TYPE Y).
CREATE PROCEDURE SPReport_PROFITANDLOSSACC([@BRANCHID] bigint, [@FROMDATE] datetime, [@TODATE] datetime,
  [@VALUATIONUSING] varchar(50))
BEGIN
  CALL AccRpt_LedgerTotals([@BRANCHID], [@FROMDATE], [@TODATE]);
  SET @income = (SELECT CAST(IFNULL(-SUM(Balance), 0) AS double) FROM tmpLedgerTotals WHERE Nature = 'I');
  SET @expense = (SELECT CAST(IFNULL(SUM(Balance), 0) AS double) FROM tmpLedgerTotals WHERE Nature = 'E');
  SELECT PROFC_IDNO, TRAN_TYPE, LEDGERNAME, LEDVALUE FROM (
    SELECT 0 AS k, DisplayOrder AS o, AccGroupID AS PROFC_IDNO, 'GROUP' AS TRAN_TYPE, AccountGroupName AS LEDGERNAME, -SUM(Balance) AS LEDVALUE
    FROM tmpLedgerTotals WHERE Nature = 'I' GROUP BY AccGroupID, DisplayOrder, AccountGroupName
    UNION ALL SELECT 1, 0, 0, 'Y', 'Net Loss', @expense - @income FROM DUAL WHERE @expense > @income
    UNION ALL SELECT 2, 0, 0, 'Y', 'Total', GREATEST(@income, @expense)
  ) x ORDER BY k, o, LEDGERNAME;
  SELECT PROFC_IDNO, TRAN_TYPE, LEDGERNAME, LEDVALUE FROM (
    SELECT 0 AS k, DisplayOrder AS o, AccGroupID AS PROFC_IDNO, 'GROUP' AS TRAN_TYPE, AccountGroupName AS LEDGERNAME, SUM(Balance) AS LEDVALUE
    FROM tmpLedgerTotals WHERE Nature = 'E' GROUP BY AccGroupID, DisplayOrder, AccountGroupName
    UNION ALL SELECT 1, 0, 0, 'Y', 'Net Profit', @income - @expense FROM DUAL WHERE @income > @expense
    UNION ALL SELECT 2, 0, 0, 'Y', 'Total', GREATEST(@income, @expense)
  ) x ORDER BY k, o, LEDGERNAME;
END//

-- SPReport_PROFITANDLOSSACC_WITHDETAILS (the same with Show details): each group's row (TRAN_TYPE '') followed by its
-- ledgers' (LEDGER, PROFC_IDNO the ledger), then the closing stock (none valued here: 0) in a third table.
CREATE PROCEDURE SPReport_PROFITANDLOSSACC_WITHDETAILS([@BRANCHID] bigint, [@FROMDATE] datetime, [@TODATE] datetime,
  [@VALUATIONUSING] varchar(50))
BEGIN
  CALL AccRpt_LedgerTotals([@BRANCHID], [@FROMDATE], [@TODATE]);
  SET @income = (SELECT CAST(IFNULL(-SUM(Balance), 0) AS double) FROM tmpLedgerTotals WHERE Nature = 'I');
  SET @expense = (SELECT CAST(IFNULL(SUM(Balance), 0) AS double) FROM tmpLedgerTotals WHERE Nature = 'E');
  SELECT PROFC_IDNO, TRAN_TYPE, LEDGERNAME, LEDVALUE FROM (
    SELECT 0 AS k, DisplayOrder AS o, AccGroupID AS g, 0 AS l, AccGroupID AS PROFC_IDNO, '' AS TRAN_TYPE, AccountGroupName AS LEDGERNAME, -SUM(Balance) AS LEDVALUE
    FROM tmpLedgerTotals WHERE Nature = 'I' GROUP BY AccGroupID, DisplayOrder, AccountGroupName
    UNION ALL SELECT 0, DisplayOrder, AccGroupID, 1, LedgerID, 'LEDGER', LedgerName, -Balance FROM tmpLedgerTotals WHERE Nature = 'I'
    UNION ALL SELECT 1, 0, 0, 0, 0, 'Y', 'Net Loss', @expense - @income FROM DUAL WHERE @expense > @income
    UNION ALL SELECT 2, 0, 0, 0, 0, 'Y', 'Total', GREATEST(@income, @expense)
  ) x ORDER BY k, o, g, l, LEDGERNAME;
  SELECT PROFC_IDNO, TRAN_TYPE, LEDGERNAME, LEDVALUE FROM (
    SELECT 0 AS k, DisplayOrder AS o, AccGroupID AS g, 0 AS l, AccGroupID AS PROFC_IDNO, '' AS TRAN_TYPE, AccountGroupName AS LEDGERNAME, SUM(Balance) AS LEDVALUE
    FROM tmpLedgerTotals WHERE Nature = 'E' GROUP BY AccGroupID, DisplayOrder, AccountGroupName
    UNION ALL SELECT 0, DisplayOrder, AccGroupID, 1, LedgerID, 'LEDGER', LedgerName, Balance FROM tmpLedgerTotals WHERE Nature = 'E'
    UNION ALL SELECT 1, 0, 0, 0, 0, 'Y', 'Net Profit', @income - @expense FROM DUAL WHERE @income > @expense
    UNION ALL SELECT 2, 0, 0, 0, 0, 'Y', 'Total', GREATEST(@income, @expense)
  ) x ORDER BY k, o, g, l, LEDGERNAME;
  SELECT 0 AS CLOSINGSTOCK;
END//

-- shared: PRODUCT. IxdeNex.Masters.Products.LoadStockValueMethodsToDropdown (the stock valuation drop-down of the profit and
-- loss and balance sheet dialogs, which refuse to show without one): the ways the closing stock is valued.
CREATE PROCEDURE _Products_GetStockValueMethodsForDropdown()
BEGIN
  SELECT 'Cost' AS StockValueMethodID, 'Cost' AS StockValueMethod
  UNION ALL SELECT 'Average', 'Average cost'
  UNION ALL SELECT 'FIFO', 'FIFO';
END//

-- ---------- Payments, receipts and transactions reports ----------

-- SP_PAYMENTREPORT (General > Reports > Payments Report, the pivot of DevExpressReports.frmPaymentReport; GROUPID carries
-- the branch): each line of the payment vouchers (CP, BP, CPV, BPV) from DATEFROM to DATETO, the ledger it pays (debits)
-- with its group (Group the parent group, Sub Group its own), the amount in CloBalDr and CloBal.
CREATE PROCEDURE SP_PAYMENTREPORT([@GROUPID] bigint, [@DATEFROM] datetime, [@DATETO] datetime)
BEGIN
  SELECT IFNULL(NULLIF(p.AccountGroupName, ''), IFNULL(g.AccountGroupName, '')) AS [Group], IFNULL(g.AccountGroupName, '') AS [Sub Group],
         l.LedgerName AS Ledger, CAST(d.Debit AS double) AS CloBalDr, 0.0 AS CloBalCr, CAST(d.Debit AS double) AS CloBal,
         DATE_FORMAT(m.TransactionDate, '%M') AS Month, YEAR(m.TransactionDate) AS Year, DAY(m.TransactionDate) AS Day,
         CONCAT(m.VoucherType, ' ', IFNULL(m.VoucherPrefix, ''), ' ', m.VoucherNumber) AS Voucher,
         DATE_FORMAT(m.TransactionDate, '%Y-%m') AS Period
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID LEFT JOIN AccGroups g ON g.AccGroupID = l.AccGroupID
    LEFT JOIN AccGroups p ON p.AccGroupID = g.ParentGroupID
  WHERE d.BranchID = [@GROUPID] AND m.VoucherType IN ('CP', 'BP', 'CPV', 'BPV') AND d.Debit > 0
    AND m.TransactionDate >= DATE([@DATEFROM]) AND m.TransactionDate < DATE([@DATETO]) + INTERVAL 1 DAY
  ORDER BY m.TransactionDate, d.AccTransactionDetailID;
END//

-- RPT_RptCollection (General > Reports > Receipts Report, the pivot of DevExpressReports.frmCollectionReport): each line of
-- the receipt vouchers (CB, BR, BRV, SR) from Date_From to Date_To, the ledger it receives from (credits) with its group, the
-- amount in CASH RECEIPT.
CREATE PROCEDURE RPT_RptCollection([@Branch_Id] bigint, [@Date_From] datetime, [@Date_To] datetime)
BEGIN
  SELECT DATE_FORMAT(m.TransactionDate, '%M') AS Month, DAY(m.TransactionDate) AS Day, YEAR(m.TransactionDate) AS YEAR,
         IFNULL(g.AccountGroupName, '') AS AccountGroup, l.LedgerName AS AccountHead, '' AS Agents, b.BranchName AS Branch_Name,
         m.VoucherType AS category, CAST(d.Credit AS double) AS [CASH RECEIPT], DATE(m.TransactionDate) AS expence_date,
         IFNULL(NULLIF(d.Narration, ''), IFNULL(m.CommonNarration, '')) AS narration
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID LEFT JOIN AccGroups g ON g.AccGroupID = l.AccGroupID
    JOIN tblBranch b ON b.BranchID = d.BranchID
  WHERE d.BranchID = [@Branch_Id] AND m.VoucherType IN ('CB', 'BR', 'BRV', 'SR') AND d.Credit > 0
    AND m.TransactionDate >= DATE([@Date_From]) AND m.TransactionDate < DATE([@Date_To]) + INTERVAL 1 DAY
  ORDER BY m.TransactionDate, d.AccTransactionDetailID;
END//

-- Accounts.spRptTransactions (General > Reports > Transactions Report: frmTransactionReport, then frmTransactionReportView):
-- the voucher lines of the branch from FromDate to ToDate of the voucher types listed (VoucherTypes 'CB,CP', or All), their
-- debits (DrCr All or Debit) and credits (All or Credit), in date order; the amounts as text, which the window totals.
CREATE PROCEDURE spRptTransactions([@VoucherTypes] varchar(4000), [@DrCr] varchar(10), [@FromDate] datetime, [@ToDate] datetime,
  [@BranchID] bigint, [@SalesRoute] bigint)
BEGIN
  SELECT m.VoucherType AS VTID, m.VoucherNumber AS VocNo, DATE_FORMAT(m.TransactionDate, '%d/%m/%Y') AS VoucherDate,
         DATE_FORMAT(m.TransactionDate, '%H:%i') AS VoucherDateTime, l.LedgerName AS Ledger, '' AS NarrationHeader,
         IFNULL(NULLIF(d.Narration, ''), IFNULL(m.CommonNarration, '')) AS Narration, IFNULL(m.ReferenceNumber, '') AS Reference,
         '' AS InvoiceNumber, IF(d.Debit > 0, CAST(CAST(d.Debit AS double) AS char), '') AS DebitAmount,
         IF(d.Credit > 0, CAST(CAST(d.Credit AS double) AS char), '') AS CreditAmount
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
  WHERE d.BranchID = [@BranchID] AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
    AND (IFNULL([@VoucherTypes], 'All') = 'All' OR FIND_IN_SET(m.VoucherType, [@VoucherTypes]))
    AND ((d.Debit > 0 AND [@DrCr] IN ('All', 'Debit')) OR (d.Credit > 0 AND [@DrCr] IN ('All', 'Credit')))
  ORDER BY m.TransactionDate, d.AccTransactionMasterID, d.AccTransactionDetailID;
END//

-- ---------- Outstanding (General > Reports > PayRec Reports > Account Receivable / Payable: frmOutstandingReport, then
-- frmOutStandingReportView) ----------

-- usp_rptOutstandingWithNewLogic: each party of the branch (customers for PARTY-RECEIVABLE, suppliers for PARTY-PAYABLE: the
-- ledgers of those kinds) with its balance as on AsOnDate: Amount debit less credit, PURAmount credit less debit (the window
-- keeps the receivables, Amount above 0, or the payables, Amount 0 or below), BalanceValue what the party owes or is owed,
-- all of it due (FirstDueAmount; no bill-wise due dates are kept). Parties with no balance only with ShowZeroBalance.
CREATE PROCEDURE usp_rptOutstandingWithNewLogic([@BranchID] bigint, [@SalesRouteID] bigint, [@AsOnDate] datetime,
  [@ReportType] varchar(50), [@ShowZeroBalance] boolean, [@CostCentreID] bigint)
BEGIN
  SELECT 0 AS SlNo, l.LedgerCode AS PartyCode, l.LedgerName AS PartyName, t.Amount, -t.Amount AS PURAmount,
         IF([@ReportType] = 'PARTY-PAYABLE', -t.Amount, t.Amount) AS FirstDueAmount, CAST(0 AS double) AS UnDueAmount,
         IF([@ReportType] = 'PARTY-PAYABLE', -t.Amount, t.Amount) AS BalanceValue, '' AS OrderNo
  FROM tblAccLedger l
    JOIN (SELECT l2.LedgerID, CAST(IFNULL(SUM(d.Debit - d.Credit), 0) AS double) AS Amount
          FROM tblAccLedger l2
            LEFT JOIN (tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
                       AND m.TransactionDate < DATE([@AsOnDate]) + INTERVAL 1 DAY)
              ON d.LedgerID = l2.LedgerID AND d.BranchID = [@BranchID]
          GROUP BY l2.LedgerID) t ON t.LedgerID = l.LedgerID
  WHERE l.AccType = IF([@ReportType] = 'PARTY-PAYABLE', 'SUPLDGRS', 'CUSTLGRS')
    AND (t.Amount <> 0 OR IFNULL([@ShowZeroBalance], FALSE))
  ORDER BY l.LedgerName;
END//

-- ---------- Ageing (General > Reports > PayRec Reports > Customer / Supplier Aging Report: frmARAPAgingReportDialoge, then
-- frmARAPAgingReportView) ----------

-- SP_AGING_REPORT: each party of the branch (AGINGTYPE AR: the customers, what they owe, debits less credits; AP: the
-- suppliers, what they are owed, credits less debits) with a balance as on DATE, in NET, and spread by the age of its voucher
-- lines in days: P1 up to P1 days, P2 up to P2 ..., P7 what is older than P7 (the longest period, which the dialog passes);
-- a period of 0 takes nothing.
CREATE PROCEDURE SP_AGING_REPORT([@BRANCHID] bigint, [@DATE] datetime, [@AGINGTYPE] varchar(10), [@SALESROUTEID] bigint,
  [@P1] int, [@P2] int, [@P3] int, [@P4] int, [@P5] int, [@P6] int, [@P7] int, [@PARTYCATEGORYID] bigint, [@COSTCENTREID] bigint)
BEGIN
  SELECT LEDGER_ID, LEDGER_NAME, MOB, Email, SUM(Amount) AS NET,
         SUM(IF(b = 1, Amount, 0)) AS P1, SUM(IF(b = 2, Amount, 0)) AS P2, SUM(IF(b = 3, Amount, 0)) AS P3,
         SUM(IF(b = 4, Amount, 0)) AS P4, SUM(IF(b = 5, Amount, 0)) AS P5, SUM(IF(b = 6, Amount, 0)) AS P6,
         SUM(IF(b = 7, Amount, 0)) AS P7
  FROM (
    SELECT l.LedgerID AS LEDGER_ID, l.LedgerName AS LEDGER_NAME, '' AS MOB, '' AS Email,
           CAST(IF([@AGINGTYPE] = 'AP', d.Credit - d.Debit, d.Debit - d.Credit) AS double) AS Amount,
           CASE WHEN IFNULL([@P1], 0) > 0 AND DATEDIFF([@DATE], m.TransactionDate) <= [@P1] THEN 1
                WHEN IFNULL([@P2], 0) > 0 AND DATEDIFF([@DATE], m.TransactionDate) <= [@P2] THEN 2
                WHEN IFNULL([@P3], 0) > 0 AND DATEDIFF([@DATE], m.TransactionDate) <= [@P3] THEN 3
                WHEN IFNULL([@P4], 0) > 0 AND DATEDIFF([@DATE], m.TransactionDate) <= [@P4] THEN 4
                WHEN IFNULL([@P5], 0) > 0 AND DATEDIFF([@DATE], m.TransactionDate) <= [@P5] THEN 5
                WHEN IFNULL([@P6], 0) > 0 AND DATEDIFF([@DATE], m.TransactionDate) <= [@P6] THEN 6
                ELSE 7 END AS b
    FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
      JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
    WHERE d.BranchID = [@BRANCHID] AND l.AccType = IF([@AGINGTYPE] = 'AP', 'SUPLDGRS', 'CUSTLGRS')
      AND m.TransactionDate < DATE([@DATE]) + INTERVAL 1 DAY
  ) x
  GROUP BY LEDGER_ID, LEDGER_NAME, MOB, Email
  HAVING SUM(Amount) <> 0
  ORDER BY LEDGER_NAME;
END//

-- ---------- Income and expense reports (General > Reports > Income Report / Expense Report: the pivot of
-- DevExpressReports.frmIncomeExpanse) ----------

-- RPT_LisIncomeExpanse: each voucher line of the branch from Date_From to Date_To on an income ledger (IsIncomeRpt) or an
-- expense ledger (the natures of their groups), with its debit, credit and Balance (credits less debits for income, debits
-- less credits for expenses), its group and ledger.
CREATE PROCEDURE RPT_LisIncomeExpanse([@Branch_Id] bigint, [@Date_From] datetime, [@Date_To] datetime, [@IsIncomeRpt] boolean)
BEGIN
  SELECT DATE_FORMAT(m.TransactionDate, '%M') AS Month, DAY(m.TransactionDate) AS Day, YEAR(m.TransactionDate) AS YEAR,
         g.AccountGroupName AS AccountGroup, l.LedgerName AS AccountHead, CONCAT(m.VoucherType, ' ', m.VoucherNumber) AS invoice_id,
         DATE(m.TransactionDate) AS issue_date, CAST(0 AS double) AS ClosingBalance, CAST(0 AS double) AS BROUGHTFORWARD,
         CAST(d.Debit AS double) AS Debit, CAST(d.Credit AS double) AS Credit,
         CAST(IF([@IsIncomeRpt], d.Credit - d.Debit, d.Debit - d.Credit) AS double) AS Balance, m.VoucherType AS Description,
         IFNULL(NULLIF(d.Narration, ''), IFNULL(m.CommonNarration, '')) AS narration
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID JOIN AccGroups g ON g.AccGroupID = l.AccGroupID
  WHERE d.BranchID = [@Branch_Id] AND g.Nature = IF([@IsIncomeRpt], 'I', 'E')
    AND m.TransactionDate >= DATE([@Date_From]) AND m.TransactionDate < DATE([@Date_To]) + INTERVAL 1 DAY
  ORDER BY m.TransactionDate, d.AccTransactionDetailID;
END//

-- ---------- Cash flow, bank flow (General > Reports > Cashflow / Bank Flow: frmCashFlowMonthWiseViewRpt) ----------

-- SpAccCashFlowReport: the debits and credits of the branch's cash ledgers (nType M) or bank ledgers (Q) month by month up to
-- datToDate (MonthNo, Year; the window puts them on the financial year's months).
CREATE PROCEDURE SpAccCashFlowReport([@nType] varchar(5), [@BranchID] bigint, [@datToDate] datetime)
BEGIN
  SELECT MONTH(m.TransactionDate) AS MonthNo, YEAR(m.TransactionDate) AS Year,
         CAST(SUM(d.Debit) AS double) AS TotalDebit, CAST(SUM(d.Credit) AS double) AS TotalCredit
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
  WHERE d.BranchID = [@BranchID] AND l.AccType = IF([@nType] = 'Q', 'BANKAC', 'CASHIH')
    AND m.TransactionDate < DATE([@datToDate]) + INTERVAL 1 DAY
  GROUP BY YEAR(m.TransactionDate), MONTH(m.TransactionDate)
  ORDER BY Year, MonthNo;
END//

-- ---------- Month-wise ledger summary (General > Reports > Monthwise LedgerSummary: frmMonthWiseLedgerSummary) ----------

-- sp_RptWorkSheetAccountWiseSUMMARY: each ledger of the branch (CompanyID carries it) with movements from StartingDate to
-- EndingDate, of a group (AccGroupID) or one ledger (AccLedgerID; -1: all), with its debits less credits month by month and in
-- all (as text, which the window totals); ISHodItem: the expense ledgers only.
CREATE PROCEDURE sp_RptWorkSheetAccountWiseSUMMARY([@CompanyID] bigint, [@StartingDate] datetime, [@EndingDate] datetime,
  [@AccGroupID] bigint, [@AccLedgerID] bigint, [@CostCenterID] bigint, [@ISHodItem] boolean)
BEGIN
  SELECT l.LedgerName AS [Ledger Name], g.AccountGroupName AS [Acc Group],
         CAST(CAST(SUM(IF(MONTH(m.TransactionDate) = 1, d.Debit - d.Credit, 0)) AS double) AS char) AS January,
         CAST(CAST(SUM(IF(MONTH(m.TransactionDate) = 2, d.Debit - d.Credit, 0)) AS double) AS char) AS February,
         CAST(CAST(SUM(IF(MONTH(m.TransactionDate) = 3, d.Debit - d.Credit, 0)) AS double) AS char) AS March,
         CAST(CAST(SUM(IF(MONTH(m.TransactionDate) = 4, d.Debit - d.Credit, 0)) AS double) AS char) AS April,
         CAST(CAST(SUM(IF(MONTH(m.TransactionDate) = 5, d.Debit - d.Credit, 0)) AS double) AS char) AS May,
         CAST(CAST(SUM(IF(MONTH(m.TransactionDate) = 6, d.Debit - d.Credit, 0)) AS double) AS char) AS June,
         CAST(CAST(SUM(IF(MONTH(m.TransactionDate) = 7, d.Debit - d.Credit, 0)) AS double) AS char) AS July,
         CAST(CAST(SUM(IF(MONTH(m.TransactionDate) = 8, d.Debit - d.Credit, 0)) AS double) AS char) AS August,
         CAST(CAST(SUM(IF(MONTH(m.TransactionDate) = 9, d.Debit - d.Credit, 0)) AS double) AS char) AS September,
         CAST(CAST(SUM(IF(MONTH(m.TransactionDate) = 10, d.Debit - d.Credit, 0)) AS double) AS char) AS October,
         CAST(CAST(SUM(IF(MONTH(m.TransactionDate) = 11, d.Debit - d.Credit, 0)) AS double) AS char) AS November,
         CAST(CAST(SUM(IF(MONTH(m.TransactionDate) = 12, d.Debit - d.Credit, 0)) AS double) AS char) AS December,
         CAST(CAST(SUM(d.Debit - d.Credit) AS double) AS char) AS Total
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID JOIN AccGroups g ON g.AccGroupID = l.AccGroupID
  WHERE d.BranchID = [@CompanyID] AND m.TransactionDate >= DATE([@StartingDate]) AND m.TransactionDate < DATE([@EndingDate]) + INTERVAL 1 DAY
    AND (IFNULL([@AccGroupID], -1) <= 0 OR l.AccGroupID = [@AccGroupID])
    AND (IFNULL([@AccLedgerID], -1) <= 0 OR l.LedgerID = [@AccLedgerID])
    AND (NOT IFNULL([@ISHodItem], FALSE) OR g.Nature = 'E')
  GROUP BY l.LedgerID, l.LedgerName, g.AccountGroupName
  ORDER BY l.LedgerName;
END//

-- ---------- User actions (System > User Actions Report: frmUserActionDlg, then frmUserActionReport) ----------

-- Reports.GetUserActions: what the users of the branch did (the log tblUserActions that ZenbeVia.General.SaveUserActions
-- keeps) from Transaction_FromDate up to, not including, Transaction_ToDate (the dialog passes the day after its last day),
-- of one user (User; -1 all), counter (counterID above 0), form or voucher type (TransactionType) and action (Action; empty
-- or none: all), in time order.
CREATE PROCEDURE GetUserActions([@User] bigint, [@Transaction_FromDate] datetime, [@Transaction_ToDate] datetime,
  [@branchID] bigint, [@counterID] bigint, [@TransactionType] varchar(100), [@Action] varchar(200))
BEGIN
  SELECT DATE_FORMAT(a.ActionDate, '%d/%m/%Y') AS Date, IFNULL(u.UserName, '') AS User, IFNULL(a.ActionName, '') AS Action,
         a.ActionDate AS SystemDateTime, IFNULL(a.ActionForm, '') AS TransactionType, IFNULL(a.VoucherNo, '') AS VoucherID,
         IFNULL(a.VoucherNo, '') AS InvoiceNo, IFNULL(a.SystemName, '') AS ComputerName, IFNULL(a.ActionPerformed, '') AS Performed
  FROM tblUserActions a LEFT JOIN tblUsers u ON u.UserID = a.UserID
  WHERE a.BranchID = [@branchID] AND a.ActionDate >= [@Transaction_FromDate] AND a.ActionDate < [@Transaction_ToDate]
    AND (IFNULL([@User], -1) <= 0 OR a.UserID = [@User])
    AND (IFNULL([@counterID], -1) <= 0 OR a.CounterID = [@counterID])
    AND (IFNULL([@TransactionType], '') = '' OR a.ActionForm = [@TransactionType])
    AND (IFNULL([@Action], '') = '' OR a.ActionPerformed = [@Action])
  ORDER BY a.ActionDate, a.UserActionID;
END//

-- ---------- Bill-wise outstanding (General > Reports > PayRec Reports > Bill Wise Outstanding: frmBillwiseOutStandingDlg,
-- then frmBillwiseOutstandingReport) ----------

-- Acc_RptBillWiseOutStandingNew: the open lines of the branch's (DepartmentId carries it) customers (RptType AR) or suppliers
-- (AP), of one party (LedgerID above 0) or all, dated FromDate to ToDate, party by party in date order: the bills (OSOP OS:
-- a customer's debits, a supplier's credits) less what later lines settled of them (tblBillwiseDetails, AdjustedAmount), and
-- the payments not set against a bill (OP: the other side, less what they settled), each with what is left (BalAmount).
CREATE PROCEDURE Acc_RptBillWiseOutStandingNew([@DepartmentId] bigint, [@SalesRouteID] bigint, [@FromDate] datetime,
  [@ToDate] datetime, [@LedgerID] bigint, [@RptType] varchar(10), [@CostCentreID] bigint)
BEGIN
  SELECT LedgerName, AccountAddress, BillDate, VoucherType, VoucherPrefix, VoucherNo, BillAmount, AdjustedAmount,
         BillAmount - AdjustedAmount AS BalAmount, VoucherTypeID, VoucherNumber, BillNo, RunningVoucherNo, StoreHouseID,
         ReferenceNo, OSOP, FinancialYearID, VoucherForm, LedgerID
  FROM (
    SELECT l.LedgerName, '' AS AccountAddress, m.TransactionDate AS BillDate, m.VoucherType, IFNULL(m.VoucherPrefix, '') AS VoucherPrefix,
           m.VoucherNumber AS VoucherNo, CAST(d.Debit + d.Credit AS double) AS BillAmount,
           CAST(IFNULL((SELECT SUM(b.Amount) FROM tblBillwiseDetails b
                        WHERE (b.AdjustedAccTransactionDetailID = d.AccTransactionDetailID AND (d.Debit > 0) = ([@RptType] <> 'AP'))
                           OR (b.AccTransactionDetailID = d.AccTransactionDetailID AND (d.Debit > 0) = ([@RptType] = 'AP'))), 0) AS double) AS AdjustedAmount,
           0 AS VoucherTypeID, m.VoucherNumber, IFNULL(m.ReferenceNumber, '') AS BillNo, m.VoucherNumber AS RunningVoucherNo,
           0 AS StoreHouseID, IFNULL(m.ReferenceNumber, '') AS ReferenceNo,
           IF((d.Debit > 0) = ([@RptType] <> 'AP'), 'OS', 'OP') AS OSOP, m.FinancialYearID, IFNULL(m.FormType, '') AS VoucherForm,
           l.LedgerID, d.AccTransactionDetailID
    FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
      JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
    WHERE d.BranchID = [@DepartmentId] AND l.AccType = IF([@RptType] = 'AP', 'SUPLDGRS', 'CUSTLGRS')
      AND (IFNULL([@LedgerID], 0) <= 0 OR l.LedgerID = [@LedgerID])
      AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
  ) x
  WHERE BillAmount - AdjustedAmount <> 0
  ORDER BY LedgerName, LedgerID, BillDate, AccTransactionDetailID;
END//

-- ---------- Post-dated cheques (General > Reports > Post Dated Cheques: frmPDCDialoge, then frmPDCReport) ----------

-- spAccPDCReport: the cheques of the branch's receipts (VchType R: CB, BR) or payments (P: CP, BP) dated (BankDate) FromDate
-- to ToDate, of the statuses listed in ReportOption (P pending, C Cleared, B Bounced), of one party (LedgerID above 0) and
-- cheque number, in cheque date order: each line with a cheque number, the cash or bank account (BankLedger) against the
-- party (BankName), with the running total of the amounts.
CREATE PROCEDURE spAccPDCReport([@FromDate] datetime, [@ToDate] datetime, [@BranchID] bigint, [@VchType] varchar(5),
  [@ReportOption] varchar(20), [@LedgerID] bigint, [@ChequeNo] varchar(50), [@FinancialYearID] bigint)
BEGIN
  SELECT VoucherNo, VchTypeCode, VoucherDate, TRNMODE, BankName, BankLedger, ChqNo, ChqDate, CreatedBy, AccMasterID, Amount,
         CAST(SUM(Amount) OVER (ORDER BY ChqSort, AccDetailID) AS double) AS RunningBalance
  FROM (
    SELECT m.VoucherNumber AS VoucherNo, m.VoucherType AS VchTypeCode, m.TransactionDate AS VoucherDate, 'Cheque' AS TRNMODE,
           p.LedgerName AS BankName, b.LedgerName AS BankLedger, d.ChequeNumber AS ChqNo,
           DATE_FORMAT(d.BankDate, '%d/%m/%Y') AS ChqDate, IFNULL(u.UserName, '') AS CreatedBy,
           m.AccTransactionMasterID AS AccMasterID, CAST(d.Debit AS double) AS Amount, d.BankDate AS ChqSort,
           d.AccTransactionDetailID AS AccDetailID
    FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
      JOIN tblAccLedger b ON b.LedgerID = IF([@VchType] = 'P', d.RelatedLedgerID, d.LedgerID)
      JOIN tblAccLedger p ON p.LedgerID = IF([@VchType] = 'P', d.LedgerID, d.RelatedLedgerID)
      LEFT JOIN tblUsers u ON u.UserID = m.UserID
    WHERE d.BranchID = [@BranchID] AND d.Debit > 0 AND IFNULL(d.ChequeNumber, '') <> ''
      AND m.VoucherType IN (IF([@VchType] = 'P', 'CP', 'CB'), IF([@VchType] = 'P', 'BP', 'BR'))
      AND DATE(d.BankDate) BETWEEN DATE([@FromDate]) AND DATE([@ToDate])
      AND FIND_IN_SET(CASE IFNULL(d.CheckStatus, '') WHEN 'Cleared' THEN 'C' WHEN 'Bounced' THEN 'B' ELSE 'P' END,
                      REPLACE(IFNULL([@ReportOption], 'P,C,B'), ' ', ''))
      AND (IFNULL([@LedgerID], 0) <= 0 OR p.LedgerID = [@LedgerID])
      AND (IFNULL([@ChequeNo], '') = '' OR d.ChequeNumber = [@ChequeNo])
  ) x
  ORDER BY ChqSort, AccDetailID;
END//

-- ---------- Bank statement (General > Reports > Bank/CC Statement: frmBankStatmentDlg, then frmBankStatementReport) ----------

-- sp_Acc_Report_BankStatement: the bank ledger's balance before FromDate (first row, RUNNINGBALANCE), then its voucher lines
-- from FromDate to ToDate in date order, each with its debit, credit and debit less credit in RUNNINGBALANCE (the window runs
-- it down the rows); the amounts as text, which the window rewrites.
CREATE PROCEDURE sp_Acc_Report_BankStatement([@BankLedgerID] bigint, [@FromDate] datetime, [@ToDate] datetime, [@BranchID] bigint)
BEGIN
  SELECT LEDGERID, VNoId, VOUCHERNO, Vc_Prefix, Vc_No, Invoice_No, VDate, PARTICULARS, DEBIT, CREDIT, RUNNINGBALANCE, differencein_BS
  FROM (
    SELECT 0 AS seq, DATE([@FromDate]) AS VDate, [@BankLedgerID] AS LEDGERID, '' AS VNoId, '' AS VOUCHERNO, '' AS Vc_Prefix,
           '' AS Vc_No, '' AS Invoice_No, 'Opening Balance' AS PARTICULARS, '' AS DEBIT, '' AS CREDIT,
           CAST(CAST(IFNULL(SUM(d.Debit - d.Credit), 0) AS double) AS char) AS RUNNINGBALANCE, '' AS differencein_BS
    FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    WHERE d.LedgerID = [@BankLedgerID] AND d.BranchID = [@BranchID] AND m.TransactionDate < DATE([@FromDate])
    UNION ALL
    SELECT d.AccTransactionDetailID, DATE(m.TransactionDate), d.LedgerID, CAST(m.AccTransactionMasterID AS char),
           CONCAT(m.VoucherType, ' ', m.VoucherNumber), IFNULL(m.VoucherPrefix, ''), CAST(m.VoucherNumber AS char),
           IFNULL(m.ReferenceNumber, ''), CONCAT(IFNULL(r.LedgerName, ''), IF(IFNULL(d.ChequeNumber, '') = '', '', CONCAT(' Chq ', d.ChequeNumber))),
           CAST(CAST(d.Debit AS double) AS char), CAST(CAST(d.Credit AS double) AS char),
           CAST(CAST(d.Debit - d.Credit AS double) AS char), ''
    FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
      LEFT JOIN tblAccLedger r ON r.LedgerID = d.RelatedLedgerID
    WHERE d.LedgerID = [@BankLedgerID] AND d.BranchID = [@BranchID]
      AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
  ) x
  ORDER BY seq <> 0, VDate, seq;
END//

-- ---------- Period-wise receivables (General > Reports > PayRec Reports > Periodwise Account Receivable Report:
-- frmPeriodwiseARReport) ----------

-- rptPeriodWiseARPO_1: each customer of the branch with its balance before txtDateFrom (Opening Balance), what its voucher
-- lines from txtDateFrom to txtDateTo add (debits less credits) by their age at txtDateTo (0 - 10 days, 10-20, 20-30, older:
-- OverDue) and its balance at txtDateTo (Total Amount), as text; customers with no balance only with ShowAllCoustomers.
CREATE PROCEDURE rptPeriodWiseARPO_1([@BranchId] bigint, [@SalesRouteId] bigint, [@txtDateFrom] datetime, [@txtDateTo] datetime,
  [@ReportType] varchar(10), [@ShowAllCoustomers] boolean)
BEGIN
  SELECT l.LedgerName AS [Ledger Name], l.LedgerCode AS Ledger_code, DATE([@txtDateTo]) AS DocumentDate,
         CAST(CAST(SUM(IF(m.TransactionDate < DATE([@txtDateFrom]), d.Debit - d.Credit, 0)) AS double) AS char) AS [Opening Balance],
         CAST(CAST(SUM(IF(m.TransactionDate >= DATE([@txtDateFrom]) AND DATEDIFF([@txtDateTo], m.TransactionDate) < 10, d.Debit - d.Credit, 0)) AS double) AS char) AS [0 - 10],
         CAST(CAST(SUM(IF(m.TransactionDate >= DATE([@txtDateFrom]) AND DATEDIFF([@txtDateTo], m.TransactionDate) BETWEEN 10 AND 19, d.Debit - d.Credit, 0)) AS double) AS char) AS [10-20],
         CAST(CAST(SUM(IF(m.TransactionDate >= DATE([@txtDateFrom]) AND DATEDIFF([@txtDateTo], m.TransactionDate) BETWEEN 20 AND 29, d.Debit - d.Credit, 0)) AS double) AS char) AS [20-30],
         CAST(CAST(SUM(IF(m.TransactionDate >= DATE([@txtDateFrom]) AND DATEDIFF([@txtDateTo], m.TransactionDate) >= 30, d.Debit - d.Credit, 0)) AS double) AS char) AS OverDue,
         CAST(CAST(SUM(d.Debit - d.Credit) AS double) AS char) AS [Total Amount]
  FROM tblAccLedger l
    JOIN tblAccTransactionDetails d ON d.LedgerID = l.LedgerID AND d.BranchID = [@BranchId]
    JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID AND m.TransactionDate < DATE([@txtDateTo]) + INTERVAL 1 DAY
  WHERE l.AccType = 'CUSTLGRS'
  GROUP BY l.LedgerID, l.LedgerName, l.LedgerCode
  HAVING SUM(d.Debit - d.Credit) <> 0 OR IFNULL([@ShowAllCoustomers], FALSE)
  ORDER BY l.LedgerName;
END//

-- ---------- Daily closing (General > Reports > Dialy Closing: frmDailyClosingReport) ----------

-- What the branch's accounting vouchers of a day (not an invoice's postings) credit to the ledgers of a group and its
-- subgroups.
CREATE FUNCTION AccRpt_DayGroupCredit(BranchID bigint, Day datetime, GroupID bigint) RETURNS double
BEGIN
  RETURN (SELECT CAST(IFNULL(SUM(d.Credit), 0) AS double)
          FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
            JOIN tblAccLedger l ON l.LedgerID = d.LedgerID JOIN AccGroups g ON g.AccGroupID = l.AccGroupID
          WHERE d.BranchID = BranchID AND m.InvTransactionID = 0 AND DATE(m.TransactionDate) = DATE(Day)
            AND (g.AccGroupID = GroupID OR g.ParentGroupID = GroupID));
END//

-- sp_rptDailyClosingStatement: the branch's figures of the day toDate in the five tables the window puts on its fixed rows:
-- (0) AssetDescription / TotalAmount: 'Credit/Direct Sales' the day's sales invoices (their grand totals), 'Assets' what the
-- day's accounting vouchers credit to fixed-asset ledgers (assets sold); (1) AMOUNT the tax of the day's sales invoice lines;
-- (2) AMOUNT what the day's accounting vouchers credit to the duties and taxes ledgers; (3) AMOUNT what they bring into the
-- cash and bank ledgers (the other collections); (4) AMOUNT what they credit to investment ledgers (investments sold).
CREATE PROCEDURE sp_rptDailyClosingStatement([frmBranchID] bigint, [@toDate] datetime)
BEGIN
  SELECT 'Credit/Direct Sales' AS AssetDescription, CAST(IFNULL(SUM(GrandTotal), 0) AS double) AS TotalAmount
  FROM tblInvTransactionMaster
  WHERE BranchID = [frmBranchID] AND VoucherType = 'SALES' AND DATE(TransactionDate) = DATE([@toDate])
  UNION ALL
  SELECT 'Assets', AccRpt_DayGroupCredit([frmBranchID], [@toDate], 4);
  SELECT CAST(IFNULL(SUM(d.TotalVatAmount), 0) AS double) AS AMOUNT
  FROM tblInvTransactionDetails d JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
  WHERE m.BranchID = [frmBranchID] AND m.VoucherType = 'SALES' AND DATE(m.TransactionDate) = DATE([@toDate]);
  SELECT AccRpt_DayGroupCredit([frmBranchID], [@toDate], 20) AS AMOUNT;
  SELECT CAST(IFNULL(SUM(d.Debit), 0) AS double) AS AMOUNT
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
  WHERE d.BranchID = [frmBranchID] AND m.InvTransactionID = 0 AND DATE(m.TransactionDate) = DATE([@toDate])
    AND l.AccType IN ('CASHIH', 'BANKAC');
  SELECT AccRpt_DayGroupCredit([frmBranchID], [@toDate], 5) AS AMOUNT;
END//

-- ---------- Cash summary (General > Reports > Cash Summary: frmCashSummaryDlg, then frmCashSummaryReport) ----------

-- PROC_RPT_CASHSUMMARY (the branch comes under the name "0"): (0) the summary's lines, Particulars / AMOUNT: the cash ledgers'
-- balance before from, what the period's vouchers credit and debit them, and their balance at to; (1) CLOSINGBALANCE the
-- balance before from, which the ledger-wise views open with; (2) the period day by day (DEBIT, CREDIT; the window runs the
-- balance, DBAMOUNT and CLOSINGBALANCE, down the days).
CREATE PROCEDURE PROC_RPT_CASHSUMMARY([0] bigint, [@from] datetime, [@to] datetime)
BEGIN
  DECLARE Opening, Debits, Credits double;
  SELECT CAST(IFNULL(SUM(IF(m.TransactionDate < DATE([@from]), d.Debit - d.Credit, 0)), 0) AS double),
         CAST(IFNULL(SUM(IF(m.TransactionDate >= DATE([@from]), d.Debit, 0)), 0) AS double),
         CAST(IFNULL(SUM(IF(m.TransactionDate >= DATE([@from]), d.Credit, 0)), 0) AS double)
    INTO Opening, Debits, Credits
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
  WHERE d.BranchID = [0] AND l.AccType = 'CASHIH' AND m.TransactionDate < DATE([@to]) + INTERVAL 1 DAY;
  SELECT '~~ CASH IN HAND OPENING' AS Particulars, Opening AS AMOUNT
  UNION ALL SELECT '~~ CASH CONTRA CREDIT', Credits
  UNION ALL SELECT '~~ CASH CONTRA DEBIT', Debits
  UNION ALL SELECT '~~ CASH IN HAND CLOSING', Opening + Debits - Credits;
  SELECT Opening AS CLOSINGBALANCE;
  SELECT DATE(m.TransactionDate) AS [DATE], CAST(0 AS double) AS OPENINGBALANCE, CAST(0 AS double) AS DBAMOUNT,
         CAST(SUM(d.Debit) AS double) AS DEBIT, CAST(SUM(d.Credit) AS double) AS CREDIT, CAST(0 AS double) AS CLOSINGBALANCE,
         0 AS DALEDGERID
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
  WHERE d.BranchID = [0] AND l.AccType = 'CASHIH'
    AND m.TransactionDate >= DATE([@from]) AND m.TransactionDate < DATE([@to]) + INTERVAL 1 DAY
  GROUP BY DATE(m.TransactionDate)
  ORDER BY DATE(m.TransactionDate);
END//

-- ---------- Income and expense statement (General > Reports > Income And Expense: frmIncomeExpenseStatementDlg, then
-- frmIncomeExpenseStatementReport) ----------

-- GET_INCOME_EXPENSE_STATEMENT_GRIDVIEW: each income and expense ledger of the branch with movements from FromDate to ToDate,
-- under its group (GroupName; GROUPBY_NAME INCOME or EXPENSE, incomes first), with its balance of the period on its side
-- (op_balance_Dr debits less credits, op_balance_Cr credits less debits; Balance_Type Dr or Cr); the window nets each group.
CREATE PROCEDURE GET_INCOME_EXPENSE_STATEMENT_GRIDVIEW([@BRANCHID] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  SELECT IF(g.Nature = 'I', 'INCOME', 'EXPENSE') AS GROUPBY_NAME, g.AccountGroupName AS GroupName, l.LedgerID AS LEDGERID,
         l.LedgerName AS Description, IF(SUM(d.Debit - d.Credit) > 0, 'Dr', 'Cr') AS Balance_Type,
         CAST(GREATEST(SUM(d.Debit - d.Credit), 0) AS double) AS op_balance_Dr,
         CAST(GREATEST(SUM(d.Credit - d.Debit), 0) AS double) AS op_balance_Cr
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID JOIN AccGroups g ON g.AccGroupID = l.AccGroupID
  WHERE d.BranchID = [@BRANCHID] AND g.Nature IN ('I', 'E')
    AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
  GROUP BY g.Nature, g.AccountGroupName, l.LedgerID, l.LedgerName
  HAVING SUM(d.Debit - d.Credit) <> 0
  ORDER BY g.Nature DESC, g.AccountGroupName, l.LedgerName;
END//

-- ---------- Profit report (General > Reports > Profit Report: frmProfitReportDlg, then frmProfitReport) ----------

-- SP_I_ProReport_PROFIT_ALL: each line of the branch's sales invoices (sales returns with their quantity and amounts negative)
-- from FROMDATE to TODATE, party by party (PARTYNAME), with its quantity, rate, net amount with tax (TOTALNET), tax (TOTALVAT),
-- the cost the window prices it at (BUYINGPRICE: the line's cost, else the batch's purchase rate; BASECOST the batch's purchase
-- rate) and the batch's stock in hand (CURSTOCKVALUE). No bill-level amounts (SUBTOTAL, DISCOUNTAMOUNT 0): the window shows
-- the party's last line's SUBTOTAL less DISCOUNTAMOUNT on its total row. Filters of -1, 0 or '' are off (product group, product,
-- party, voucher form, salesman, warehouse, brand, colour); the others have no column here.
CREATE PROCEDURE SP_I_ProReport_PROFIT_ALL([BRANCHID] bigint, [FROMDATE] datetime, [TODATE] datetime, [PRODUCTGROUPID] bigint,
  [PRODUCTID] bigint, [PARTYID] bigint, [FORMTYPE] varchar(100), [SALESMANID] bigint, [WAREHOUSEID] bigint, [STOCKVAL] varchar(50),
  [SALESROUTEID] bigint, [BRANDID] bigint, [COLOUR] varchar(100), [WARRANTY] varchar(100), [SHOWAVGPRICE] boolean,
  [GROUPCATEGORYID] bigint, [SECTIONID] bigint)
BEGIN
  SELECT IFNULL(NULLIF(m.PartyName, ''), IFNULL(l.LedgerName, 'CASH')) AS PARTYNAME, DATE([TODATE]) AS TODATE,
         CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS BILLNO, DATE(m.TransactionDate) AS INDATE,
         p.ProductName AS PRODUCTNAME, IFNULL(u.UnitName, '') AS UNITNAME, IFNULL(b.BatchNo, '') AS BATCHNO, d.ProductBatchID AS PRODUCTBATCHID,
         CAST(IF(m.VoucherType = 'SALES', 1, -1) * d.Quantity AS double) AS QTY, CAST(IF(m.VoucherType = 'SALES', 1, -1) * d.Free AS double) AS FREEQTY,
         CAST(d.UnitPrice AS double) AS RATE, CAST(IF(m.VoucherType = 'SALES', 1, -1) * d.NetAmount AS double) AS TOTALNET,
         CAST(d.TotalVatAmount AS double) AS TOTALVAT, CAST(IF(d.CostPerItem > 0, d.CostPerItem, IFNULL(b.PurchaseRate, 0)) AS double) AS BUYINGPRICE,
         CAST(IFNULL(b.PurchaseRate, 0) AS double) AS BASECOST, CAST(0 AS double) AS PRIVATEMARK, 1 AS CONVERSION2,
         CAST((SELECT IFNULL(SUM(s.Quantity), 0) FROM tblStock s WHERE s.BranchID = m.BranchID AND s.ProductBatchID = d.ProductBatchID) AS double) AS CURSTOCKVALUE,
         CAST(0 AS double) AS SUBTOTAL, CAST(0 AS double) AS DISCOUNTAMOUNT
  FROM tblInvTransactionDetails d JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
    JOIN tblProducts p ON p.ProductID = d.ProductID LEFT JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
    LEFT JOIN tblUnit u ON u.UnitID = d.UnitID LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE m.BranchID = [BRANCHID] AND m.VoucherType IN ('SALES', 'SALES_RETURN')
    AND m.TransactionDate >= DATE([FROMDATE]) AND m.TransactionDate < DATE([TODATE]) + INTERVAL 1 DAY
    AND (IFNULL([PRODUCTGROUPID], -1) <= 0 OR p.ProductGroupID = [PRODUCTGROUPID])
    AND (IFNULL([PRODUCTID], -1) <= 0 OR d.ProductID = [PRODUCTID])
    AND (IFNULL([PARTYID], -1) <= 0 OR m.LedgerID = [PARTYID])
    AND (IFNULL([FORMTYPE], '') = '' OR m.Form = [FORMTYPE])
    AND (IFNULL([SALESMANID], -1) <= 0 OR m.SalesManID = [SALESMANID])
    AND (IFNULL([WAREHOUSEID], -1) <= 0 OR d.WarehouseID = [WAREHOUSEID])
    AND (IFNULL([BRANDID], -1) <= 0 OR b.BrandID = [BRANDID])
    AND (IFNULL([COLOUR], '') = '' OR d.Color = [COLOUR])
  ORDER BY PARTYNAME, m.TransactionDate, m.InvTransactionMasterID, d.RowNumber, d.InvTransactionDetailID;
END//

-- ---------- Counter shift report (General > Reports > Cash Counter Shift Report: frmCounterShiftDialog, then
-- frmCounterShiftReport) ----------

-- SP_GetCounterShiftReport: each shift of the branch opened from p_FromDate to p_ToDate (of a counter, of a user; -1: all),
-- counter by counter: its opening cash (OpeningBalance) and the system's (CashinHand, the difference DifferenceAmount), the
-- sales of its invoices (UserSalesAmount) and sales returns (SalesReturnAmounnt), their net (UserTotalAmount), what the
-- shift's accounting vouchers brought into and paid out of the counter's cash ledger (ReceiptAmount, PaymentAmount) and the
-- counted closing cash less the system's (ClosingBalance).
CREATE PROCEDURE SP_GetCounterShiftReport([p_BranchID] bigint, [p_FromDate] datetime, [p_ToDate] datetime, [p_CounterID] bigint,
  [p_UserID] bigint, [p_InSalesReturnCode] varchar(100))
BEGIN
  SELECT s.CounterShiftID AS pkShiftID, CONCAT('Shift ', s.CounterShiftID) AS ShiftName, DATE_FORMAT(s.OpenTime, '%H:%i') AS Alias,
         IFNULL(c.CounterName, '') AS CounterName, s.CounterID AS CounterNameWithID, u.UserName AS FIRSTNAME, s.OpenTime AS CreatedDate,
         CAST(s.OpeningCash AS double) AS OpeningBalance, CAST(s.OpeningCashBySystem AS double) AS CashinHand,
         CAST(s.OpeningCash - s.OpeningCashBySystem AS double) AS DifferenceAmount,
         CAST(IFNULL(i.Sales, 0) AS double) AS UserSalesAmount, CAST(IFNULL(i.Returns, 0) AS double) AS SalesReturnAmounnt,
         CAST(IFNULL(i.Sales, 0) - IFNULL(i.Returns, 0) AS double) AS UserTotalAmount,
         CAST(IFNULL(a.Receipts, 0) AS double) AS ReceiptAmount, CAST(IFNULL(a.Payments, 0) AS double) AS PaymentAmount,
         CAST(s.ClosingCash - s.ClosingCashBySystem AS double) AS ClosingBalance
  FROM tblCounterShift s JOIN tblUsers u ON u.UserID = s.UserID LEFT JOIN tblCounter c ON c.CounterID = s.CounterID
    LEFT JOIN (SELECT CounterShiftID, SUM(IF(VoucherType = 'SALES', GrandTotal, 0)) AS Sales, SUM(IF(VoucherType = 'SALES_RETURN', GrandTotal, 0)) AS Returns
               FROM tblInvTransactionMaster WHERE BranchID = [p_BranchID] AND CounterShiftID > 0 GROUP BY CounterShiftID) i
      ON i.CounterShiftID = s.CounterShiftID
    LEFT JOIN (SELECT m.CounterShiftID, SUM(d.Debit) AS Receipts, SUM(d.Credit) AS Payments
               FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
                 JOIN tblCounterShift cs ON cs.CounterShiftID = m.CounterShiftID JOIN tblCounter cc ON cc.CounterID = cs.CounterID
               WHERE m.BranchID = [p_BranchID] AND m.CounterShiftID > 0 AND m.InvTransactionID = 0 AND d.LedgerID = cc.CashLedgerID
               GROUP BY m.CounterShiftID) a ON a.CounterShiftID = s.CounterShiftID
  WHERE s.BranchID = [p_BranchID] AND s.OpenTime >= DATE([p_FromDate]) AND s.OpenTime < DATE([p_ToDate]) + INTERVAL 1 DAY
    AND (IFNULL([p_CounterID], -1) <= 0 OR s.CounterID = [p_CounterID])
    AND (IFNULL([p_UserID], -1) <= 0 OR s.UserID = [p_UserID])
  ORDER BY CounterName, s.OpenTime;
END//

-- ---------- Party summary (General > Reports > Party Summary Report: frmPartySummaryReport; its party list comes from
-- sp_s_PartiesByLedgerID of the accounts) ----------

-- RPT_PARTYSUMMARY: the party's receipts (VoucherType CR: the voucher lines crediting it, the amount in DrAmt) or payments (DR:
-- the lines debiting it, in CrAmt) of the branch from FromDate to ToDate, each with the ledger on the other side; the amounts
-- as text (the window writes its summary's currency text under them).
CREATE PROCEDURE RPT_PARTYSUMMARY([@FromDate] datetime, [@ToDate] datetime, [@Branch] bigint, [@CostCenter] bigint, [@PartyID] bigint,
  [@VoucherType] varchar(10), [@FinancialYearID] bigint, [@VoucherTypeID] bigint)
BEGIN
  SELECT DATE(m.TransactionDate) AS voch_date, m.VoucherType AS voc_type, CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS voch_no,
         r.LedgerName AS Description, d.RelatedLedgerID AS cmp_ledgerid,
         CAST(CAST(IF([@VoucherType] = 'CR', d.Credit, 0) AS double) AS char) AS DrAmt,
         CAST(CAST(IF([@VoucherType] = 'CR', 0, d.Debit) AS double) AS char) AS CrAmt
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    LEFT JOIN tblAccLedger r ON r.LedgerID = d.RelatedLedgerID
  WHERE d.BranchID = [@Branch] AND d.LedgerID = [@PartyID] AND IF([@VoucherType] = 'CR', d.Credit, d.Debit) > 0
    AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
  ORDER BY m.TransactionDate, d.AccTransactionDetailID;
END//

-- RPT_PARTYSUMMARY_ACCLEDGER: the party's ledger in the branch from FromDate to ToDate, as text (the window writes text into
-- every column): a first row with its balance before FromDate (amt, BAL), then its voucher lines with their debit (Dr), credit
-- (Cr), amount (amt, debit less credit) and the balance after them (BAL). Dr and Cr named as the grid reads them (Mono's
-- grid finds a column by its name's exact case).
CREATE PROCEDURE RPT_PARTYSUMMARY_ACCLEDGER([@PartyID] bigint, [@FromDate] datetime, [@ToDate] datetime, [@BranchID] bigint,
  [@CostCenter] bigint)
BEGIN
  DECLARE Opening double;
  SELECT CAST(IFNULL(SUM(d.Debit - d.Credit), 0) AS double) INTO Opening
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
  WHERE d.BranchID = [@BranchID] AND d.LedgerID = [@PartyID] AND m.TransactionDate < DATE([@FromDate]);
  SELECT CAST(DATE([@FromDate]) AS char) AS voch_date, '' AS voc_type, '' AS voch_no, '' AS Description, '' AS Dr, '' AS Cr,
         '' AS Closing, CAST(Opening AS char) AS amt, CAST(Opening AS char) AS BAL
  UNION ALL
  SELECT CAST(DATE(m.TransactionDate) AS char), m.VoucherType, CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber),
         IFNULL(r.LedgerName, ''), CAST(CAST(d.Debit AS double) AS char), CAST(CAST(d.Credit AS double) AS char), '',
         CAST(CAST(d.Debit - d.Credit AS double) AS char),
         CAST(Opening + CAST(SUM(d.Debit - d.Credit) OVER (ORDER BY m.TransactionDate, d.AccTransactionDetailID) AS double) AS char)
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    LEFT JOIN tblAccLedger r ON r.LedgerID = d.RelatedLedgerID
  WHERE d.BranchID = [@BranchID] AND d.LedgerID = [@PartyID]
    AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY;
END//

-- RPT_PARTYSUMMARY_TRANSACTIONS: the party's inventory vouchers in the branch from FromDate to ToDate of a kind (PUR purchases,
-- SALE sales, PRET purchase returns, SRET sales returns, PO purchase orders, SO sales orders), with their amounts; the year
-- under the three names the window hides.
CREATE PROCEDURE RPT_PARTYSUMMARY_TRANSACTIONS([@PartyID] bigint, [@BranchID] bigint, [@VoucherType] varchar(10),
  [@FinancialYearID] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  SELECT DATE(m.TransactionDate) AS voch_date, m.VoucherType AS voc_type, CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS voch_no,
         IFNULL(m.PurchaseInvoiceNumber, '') AS invno, IFNULL(m.Remarks, '') AS description, IFNULL(NULLIF(m.PartyName, ''), l.LedgerName) AS Party,
         CAST(m.OrderNumber AS char) AS ref_no, '' AS cur, CAST(IFNULL(NULLIF(m.ExchangeRate, 0), 1) AS double) AS rate,
         CAST(m.GrandTotal AS double) AS fc_amount, CAST(m.TotalGross AS double) AS gross_amount,
         CAST(m.GrandTotal - m.TotalGross AS double) AS exp_amount, CAST(m.GrandTotal AS double) AS net_amount,
         m.FinancialYearID AS financial_yearid, m.FinancialYearID AS financialyearid, m.FinancialYearID AS financial_year_id
  FROM tblInvTransactionMaster m LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE m.BranchID = [@BranchID] AND m.LedgerID = [@PartyID]
    AND m.VoucherType = CASE [@VoucherType] WHEN 'PUR' THEN 'PURCHASE' WHEN 'SALE' THEN 'SALES' WHEN 'PRET' THEN 'PURCHASE RETURN'
      WHEN 'SRET' THEN 'SALES_RETURN' ELSE [@VoucherType] END
    AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
  ORDER BY m.TransactionDate, m.InvTransactionMasterID;
END//

DELIMITER ;

-- ---------- Ageing by bills (the main window's Aging Report item, hidden: frmAgingReportDialog, then
-- RdlcReport.RdlcForms.OutStandingBillWise, which spreads Days_Amount over five age columns by Days) ----------
DELIMITER //

-- spAnyAccount_OutstandingBillWiseage: the open lines of the branch's customers and suppliers (of one party, LedgerID above 0,
-- and of one sales route, SalesRouteID above 0: the parties of that route), dated FromDate to ToDate, party by party in date
-- order: the bills (OSOP OS: a customer's debits, a supplier's credits) less what later lines settled of them
-- (tblBillwiseDetails), and the payments not set against a bill (OP, as a negative Days_Amount), each with its age in days
-- on ToDate (Days) and what is left of it (BalAmount, Days_Amount).
CREATE PROCEDURE spAnyAccount_OutstandingBillWiseage([@BranchID] bigint, [@SalesRouteID] bigint, [@FromDate] datetime,
  [@ToDate] datetime, [@LedgerID] bigint)
BEGIN
  SELECT LedgerID, LedgerName, PartyType, BillDate, VoucherType, VoucherPrefix, VoucherNo, BillNo, BillAmount, AdjustedAmount,
         BillAmount - AdjustedAmount AS BalAmount, OSOP, DATEDIFF(DATE([@ToDate]), DATE(BillDate)) AS Days,
         IF(OSOP = 'OS', 1, -1) * (BillAmount - AdjustedAmount) AS Days_Amount
  FROM (
    SELECT l.LedgerID, l.LedgerName, IF(l.AccType = 'SUPLDGRS', 'Supplier', 'Customer') AS PartyType, m.TransactionDate AS BillDate,
           m.VoucherType, IFNULL(m.VoucherPrefix, '') AS VoucherPrefix, m.VoucherNumber AS VoucherNo, IFNULL(m.ReferenceNumber, '') AS BillNo,
           CAST(d.Debit + d.Credit AS double) AS BillAmount,
           CAST(IFNULL((SELECT SUM(b.Amount) FROM tblBillwiseDetails b
                        WHERE (b.AdjustedAccTransactionDetailID = d.AccTransactionDetailID AND (d.Debit > 0) = (l.AccType = 'CUSTLGRS'))
                           OR (b.AccTransactionDetailID = d.AccTransactionDetailID AND (d.Debit > 0) = (l.AccType = 'SUPLDGRS'))), 0) AS double) AS AdjustedAmount,
           IF((d.Debit > 0) = (l.AccType = 'CUSTLGRS'), 'OS', 'OP') AS OSOP, d.AccTransactionDetailID
    FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
      JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
    WHERE d.BranchID = [@BranchID] AND l.AccType IN ('CUSTLGRS', 'SUPLDGRS')
      AND (IFNULL([@LedgerID], 0) <= 0 OR l.LedgerID = [@LedgerID])
      AND (IFNULL([@SalesRouteID], 0) <= 0 OR EXISTS (SELECT 1 FROM tblParty p WHERE p.LedgerID = l.LedgerID AND p.SalesRouteID = [@SalesRouteID]))
      AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
  ) x
  WHERE BillAmount - AdjustedAmount <> 0
  ORDER BY LedgerName, LedgerID, BillDate, AccTransactionDetailID;
END//

-- ---------- Account balances (General > Reports > Projectwise Account Receivable Rep: DevExpressReports.frmOutstandingReport,
-- a pivot of the ledgers' closing balances by group) ----------

-- RPT_AccountBalanceReport: each ledger of the branch with a balance as on Date_To (DateFilter BalReport, the only one the
-- window passes): its branch, code, name, group and head (its name), its opening balance (debits less credits before the
-- start of the branch's financial year that holds Date_To), its closing balance as on Date_To (Closing, the amount; without the
-- opening balance when IgnoreOP) and the side of it (ClosingBalance: Dr or Cr).
CREATE PROCEDURE RPT_AccountBalanceReport([@Branch_Id] bigint, [@Date_To] datetime, [@DateFilter] varchar(50), [@IgnoreOP] boolean)
BEGIN
  DECLARE YearFrom date;
  SELECT MAX(DateFrom) INTO YearFrom FROM tblFinancialYear WHERE BranchID = [@Branch_Id] AND DateFrom <= DATE([@Date_To]);
  SET YearFrom = IFNULL(YearFrom, MAKEDATE(YEAR([@Date_To]), 1));
  SELECT Branch_Name, code, name, OpeningBalance, AccountGroup, AccountHead, ABS(Balance) AS Closing,
         IF(Balance >= 0, 'Dr', 'Cr') AS ClosingBalance
  FROM (
    SELECT b.BranchName AS Branch_Name, l.LedgerCode AS code, l.LedgerName AS name, IFNULL(g.AccountGroupName, '') AS AccountGroup,
           l.LedgerName AS AccountHead,
           CAST(SUM(IF(m.TransactionDate < YearFrom, d.Debit - d.Credit, 0)) AS double) AS OpeningBalance,
           CAST(SUM(IF(IFNULL([@IgnoreOP], FALSE) AND m.TransactionDate < YearFrom, 0, d.Debit - d.Credit)) AS double) AS Balance
    FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
      JOIN tblAccLedger l ON l.LedgerID = d.LedgerID JOIN tblBranch b ON b.BranchID = d.BranchID
      LEFT JOIN AccGroups g ON g.AccGroupID = l.AccGroupID
    WHERE d.BranchID = [@Branch_Id] AND m.TransactionDate < DATE([@Date_To]) + INTERVAL 1 DAY
    GROUP BY b.BranchName, l.LedgerID, l.LedgerCode, l.LedgerName, g.AccountGroupName
  ) x
  WHERE Balance <> 0
  ORDER BY AccountGroup, name;
END//

-- ---------- Privilege cards (Inventory > Reports & Analysis > PRIVILEGE CARD: frmPrivilageCardReport, which runs the balance
-- down the rows) ----------

-- pPrivilageCardReport: the branch's inventory vouchers dated dTransFrmDate to dTransToDate that carry a privilege card (of the
-- card numbered sCardNo, or every card for ''), in date order: the date as text (Date), the voucher's date and time (TransId,
-- which the window shows as a date), its number, the card's number, what it added to the card (Cash) and redeemed (Credit).
CREATE PROCEDURE pPrivilageCardReport([@iBranchId] bigint, [@sCardNo] varchar(50), [@dTransFrmDate] datetime, [@dTransToDate] datetime)
BEGIN
  SELECT DATE_FORMAT(m.TransactionDate, '%d/%m/%Y') AS Date, m.TransactionDate AS TransId,
         CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS Voucher, c.CardNumber AS [Card No],
         CAST(m.PrivilageAddAmount AS double) AS Cash, CAST(m.PrivilageRedeem AS double) AS Credit
  FROM tblInvTransactionMaster m JOIN tblPrivilageCard c ON c.CardsID = m.PrivilageCardId
  WHERE m.BranchID = [@iBranchId] AND m.PrivilageCardId > 0 AND (IFNULL([@sCardNo], '') = '' OR c.CardNumber = [@sCardNo])
    AND m.TransactionDate >= DATE([@dTransFrmDate]) AND m.TransactionDate < DATE([@dTransToDate]) + INTERVAL 1 DAY
  ORDER BY m.TransactionDate, m.InvTransactionMasterID;
END//

-- ---------- Counters (Inventory > Reports & Analysis > Counter Report: frmCounterReport, "COUNTER MASTER REPORT"; a counter
-- here is a customer's shop, as its columns say: group, name, id, creation date, cash or credit, customer since,
-- proprietor) ----------

-- SP_COUNTER_ADV: the branch's customers (parties of type Customers) started by dtAsonDate, by category and name: the party
-- category (GROUP_NAME), name, code (CUST_ID), start date (CUST_CREATION_DATE), CASH or CREDIT (credit days or a credit limit
-- and credit not stopped), the date of its ledger's first voucher by then (CUST_DATE, '' for none), the name it is known by
-- (PROPRIETOR_NAME) and whether it is active (SYS_IS_UPDATE, which the window hides).
CREATE PROCEDURE SP_COUNTER_ADV([@intBranchId] bigint, [@dtAsonDate] datetime)
BEGIN
  SELECT IFNULL(c.PartyCatName, '') AS GROUP_NAME, p.PartyName AS CUST_NAME, p.PartyCode AS CUST_ID,
         IFNULL(DATE_FORMAT(p.StartDate, '%d/%m/%Y'), '') AS CUST_CREATION_DATE,
         IF((p.CreditDays > 0 OR p.CreditAmount > 0) AND NOT p.StopCredit, 'CREDIT', 'CASH') AS CASH_CREDIT,
         IFNULL((SELECT DATE_FORMAT(MIN(m.TransactionDate), '%d/%m/%Y')
                 FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
                 WHERE d.LedgerID = p.LedgerID AND d.BranchID = [@intBranchId]
                   AND m.TransactionDate < DATE([@dtAsonDate]) + INTERVAL 1 DAY), '') AS CUST_DATE,
         IFNULL(p.DisplayName, '') AS PROPRIETOR_NAME, IF(p.IsActive, 1, 0) AS SYS_IS_UPDATE
  FROM tblParty p LEFT JOIN tblPartyCategory c ON c.PartyCategoryID = p.PartyCategoryID
  WHERE (p.BranchID = [@intBranchId] OR p.IsCommon) AND p.PartyType = 'Customers'
    AND (p.StartDate IS NULL OR p.StartDate < DATE([@dtAsonDate]) + INTERVAL 1 DAY)
  ORDER BY GROUP_NAME, CUST_NAME;
END//

DELIMITER ;

-- Procedures called as windows open or show
DELIMITER //

-- The dashboard viewer (frmDashBoardView, Show): the branch's journal of the day (InvoiceDt, the software date) that the
-- dashboard's items show: each posting of the day's accounting vouchers with its ledger, group, debit and credit. The
-- data source ("SQLSERVER") names where the program reads it from.
CREATE PROCEDURE COM_SQLLjournal([@BranchId] bigint, [@InvoiceDt] datetime, [@DataSource] varchar(50))
BEGIN
  SELECT DATE(m.TransactionDate) AS TransactionDate, m.VoucherType, CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS VoucherNo,
         l.LedgerName, IFNULL(g.AccountGroupName, '') AS AccountGroup, d.Debit, d.Credit, IFNULL(d.Narration, '') AS Narration
  FROM tblAccTransactionDetails d
    JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
    LEFT JOIN AccGroups g ON g.AccGroupID = l.AccGroupID
  WHERE m.BranchID = [@BranchId] AND DATE(m.TransactionDate) = DATE([@InvoiceDt])
  ORDER BY m.TransactionDate, m.AccTransactionMasterID, d.AccTransactionDetailID;
END//

DELIMITER ;

-- The accounts report windows' drill-downs: group view, ageing, cash flow, closing stock, ledger balance, counter shifts
DELIMITER //

-- The group view (frmAccGroupViewRpt, a double click on a group of the profit and loss account or the balance sheet): each
-- ledger of the group with vouchers, its debits (TotalDebit), credits (TotalCredit) and Balance in the branch up to asOnDate; from
-- FromDate when OnlyWithoutOpeningBalance (no opening balance), else from the start. IncludeSub: the subgroups' ledgers too;
-- ExceptGroupID (> 0): that group's ledgers (and its subgroups') left out.
CREATE PROCEDURE AccRpt_GroupLedgers(BranchID bigint, FromDate datetime, AsOnDate datetime, GroupID bigint, OnlyWithoutOpeningBalance boolean,
  ExceptGroupID bigint, IncludeSub boolean)
BEGIN
  SELECT l.LedgerID, l.LedgerName, SUM(d.Debit) AS TotalDebit, SUM(d.Credit) AS TotalCredit, SUM(d.Debit - d.Credit) AS Balance,
         IFNULL(MIN(b.BranchName), '') AS BranchName,
         '' AS ChallanNo, d.BranchID AS Col_BranchID
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID LEFT JOIN tblBranch b ON b.BranchID = d.BranchID
  WHERE d.BranchID = BranchID AND m.TransactionDate < DATE(AsOnDate) + INTERVAL 1 DAY
    AND (NOT IFNULL(OnlyWithoutOpeningBalance, FALSE) OR FromDate IS NULL OR m.TransactionDate >= DATE(FromDate))
    AND l.AccGroupID IN (WITH RECURSIVE g (AccGroupID) AS (
          SELECT AccGroupID FROM AccGroups WHERE AccGroupID = GroupID
          UNION ALL SELECT c.AccGroupID FROM AccGroups c JOIN g ON c.ParentGroupID = g.AccGroupID WHERE IncludeSub)
        SELECT AccGroupID FROM g)
    AND l.AccGroupID NOT IN (WITH RECURSIVE x (AccGroupID) AS (
          SELECT AccGroupID FROM AccGroups WHERE AccGroupID = IFNULL(ExceptGroupID, 0) AND ExceptGroupID > 0
          UNION ALL SELECT c.AccGroupID FROM AccGroups c JOIN x ON c.ParentGroupID = x.AccGroupID)
        SELECT AccGroupID FROM x)
  GROUP BY l.LedgerID, l.LedgerName, d.BranchID
  ORDER BY l.LedgerName;
END//

-- The group view from the profit and loss account: the group's ledgers and its subgroups'.
CREATE PROCEDURE SP_AccGroupWiseLedgerBalance([@BranchID] bigint, [@FromDate] datetime, [@asOnDate] datetime, [@GroupID] bigint,
  [@OnlyWithoutOpeningBalance] boolean, [@ExceptGroupID] bigint)
BEGIN
  CALL AccRpt_GroupLedgers([@BranchID], [@FromDate], [@asOnDate], [@GroupID], [@OnlyWithoutOpeningBalance], [@ExceptGroupID], TRUE);
END//

-- The group view from the balance sheet: the group's own ledgers.
CREATE PROCEDURE SP_AccGroupwiseLedger([@BranchID] bigint, [@FromDate] datetime, [@asOnDate] datetime, [@GroupID] bigint,
  [@OnlyWithoutOpeningBalance] boolean, [@ExceptGroupID] bigint)
BEGIN
  CALL AccRpt_GroupLedgers([@BranchID], [@FromDate], [@asOnDate], [@GroupID], [@OnlyWithoutOpeningBalance], [@ExceptGroupID], FALSE);
END//

-- The ageing's detail (frmAgingAnalysisReport, a double click on a party of the ageing view): each voucher of the party
-- (LedgerID; 0: every customer or supplier) with a balance as on dtAson (AR: debits less credits; AP: credits less debits),
-- in Pending Amount and in the column of its age in days (Current up to P1, P2 up to P2 ..., P7 older), as SP_AGING_REPORT
-- spreads it; a party on the route when SalesRouteID > 0.
CREATE PROCEDURE rptARAPAging([@BranchID] bigint, [@dtAson] datetime, [@AgingType] varchar(10), [@SalesRouteID] bigint, [@P1] int, [@P2] int,
  [@P3] int, [@P4] int, [@P5] int, [@P6] int, [@P7] int, [@LedgerID] bigint)
BEGIN
  SELECT l.LedgerID AS PartyID, l.LedgerName AS Party, DATE_FORMAT(m.TransactionDate, '%d/%m/%Y') AS [Date], m.VoucherType AS VType,
         IFNULL(m.VoucherPrefix, '') AS VPrefix, CAST(m.VoucherNumber AS char) AS VNo,
         CONCAT(IFNULL(m.VoucherPrefix, ''), ' ', m.VoucherNumber) AS VPrefix_VNo, DATEDIFF([@dtAson], m.TransactionDate) AS Days,
         CAST(SUM(IF([@AgingType] = 'AP', d.Credit - d.Debit, d.Debit - d.Credit)) AS double) AS [Pending Amount],
         CAST(SUM(IF(x.b = 1, IF([@AgingType] = 'AP', d.Credit - d.Debit, d.Debit - d.Credit), 0)) AS double) AS [Current],
         CAST(SUM(IF(x.b = 2, IF([@AgingType] = 'AP', d.Credit - d.Debit, d.Debit - d.Credit), 0)) AS double) AS P2,
         CAST(SUM(IF(x.b = 3, IF([@AgingType] = 'AP', d.Credit - d.Debit, d.Debit - d.Credit), 0)) AS double) AS P3,
         CAST(SUM(IF(x.b = 4, IF([@AgingType] = 'AP', d.Credit - d.Debit, d.Debit - d.Credit), 0)) AS double) AS P4,
         CAST(SUM(IF(x.b = 5, IF([@AgingType] = 'AP', d.Credit - d.Debit, d.Debit - d.Credit), 0)) AS double) AS P5,
         CAST(SUM(IF(x.b = 6, IF([@AgingType] = 'AP', d.Credit - d.Debit, d.Debit - d.Credit), 0)) AS double) AS P6,
         CAST(SUM(IF(x.b = 7, IF([@AgingType] = 'AP', d.Credit - d.Debit, d.Debit - d.Credit), 0)) AS double) AS P7
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
    JOIN (SELECT AccTransactionMasterID, CASE
            WHEN IFNULL([@P1], 0) > 0 AND DATEDIFF([@dtAson], TransactionDate) <= [@P1] THEN 1
            WHEN IFNULL([@P2], 0) > 0 AND DATEDIFF([@dtAson], TransactionDate) <= [@P2] THEN 2
            WHEN IFNULL([@P3], 0) > 0 AND DATEDIFF([@dtAson], TransactionDate) <= [@P3] THEN 3
            WHEN IFNULL([@P4], 0) > 0 AND DATEDIFF([@dtAson], TransactionDate) <= [@P4] THEN 4
            WHEN IFNULL([@P5], 0) > 0 AND DATEDIFF([@dtAson], TransactionDate) <= [@P5] THEN 5
            WHEN IFNULL([@P6], 0) > 0 AND DATEDIFF([@dtAson], TransactionDate) <= [@P6] THEN 6
            ELSE 7 END AS b FROM tblAccTransactionMaster) x ON x.AccTransactionMasterID = m.AccTransactionMasterID
  WHERE d.BranchID = [@BranchID] AND l.AccType = IF([@AgingType] = 'AP', 'SUPLDGRS', 'CUSTLGRS')
    AND (IFNULL([@LedgerID], 0) <= 0 OR d.LedgerID = [@LedgerID])
    AND (IFNULL([@SalesRouteID], 0) <= 0 OR EXISTS (SELECT 1 FROM tblParty p WHERE p.LedgerID = l.LedgerID AND p.SalesRouteID = [@SalesRouteID]))
    AND m.TransactionDate < DATE([@dtAson]) + INTERVAL 1 DAY
  GROUP BY l.LedgerID, l.LedgerName, m.AccTransactionMasterID, m.TransactionDate, m.VoucherType, m.VoucherPrefix, m.VoucherNumber
  HAVING SUM(d.Debit - d.Credit) <> 0
  ORDER BY l.LedgerName, m.TransactionDate, m.AccTransactionMasterID;
END//

-- The cash (or bank: Type 'Bank'/'Q') flow of a month, as the other side of the vouchers that moved cash (bank): each line
-- of such a voucher on another ledger, what it brought in (Inflow: its credit) or took out (Outflow: its debit), with its
-- ledger and group; the procedures below read it as a temporary table.
CREATE PROCEDURE AccRpt_CashFlowLines(BranchID bigint, Yr int, Mn int, FlowType varchar(20))
BEGIN
  DECLARE vType varchar(10) DEFAULT IF(FlowType IN ('Bank', 'Q'), 'BANKAC', 'CASHIH');
  DROP TEMPORARY TABLE IF EXISTS tmpCashFlowLines;
  CREATE TEMPORARY TABLE tmpCashFlowLines AS
  SELECT m.AccTransactionMasterID, m.TransactionDate, m.VoucherType, CONCAT(IFNULL(m.VoucherPrefix, ''), ' ', m.VoucherNumber) AS VoucherString,
         IFNULL(NULLIF(d.Narration, ''), IFNULL(m.CommonNarration, '')) AS Remarks, l.LedgerID, l.LedgerName, l.AccType,
         g.AccGroupID, g.AccountGroupName, CAST(d.Credit AS double) AS Inflow, CAST(d.Debit AS double) AS Outflow
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID JOIN AccGroups g ON g.AccGroupID = l.AccGroupID
  WHERE d.BranchID = BranchID AND YEAR(m.TransactionDate) = Yr AND MONTH(m.TransactionDate) = Mn AND IFNULL(l.AccType, '') <> vType
    AND EXISTS (SELECT 1 FROM tblAccTransactionDetails c JOIN tblAccLedger cl ON cl.LedgerID = c.LedgerID
                WHERE c.AccTransactionMasterID = m.AccTransactionMasterID AND cl.AccType = vType);
END//

-- Cashflow / Bank Flow, a double click on a month (frmCashBankFlowSummaryReport): what came into the cash (bank) ledgers in
-- the month, by the group and ledger it came from (first table), and what went out, by the group and ledger it went to
-- (second; its amount also as AccGroupAmount1, which the ledger view reads); with ShowLedgers off, by group only.
-- ReportLedgerCode: the group.
CREATE PROCEDURE _PR_CashFlowReports([BranchCode] bigint, [Year] int, [Month] int, [Type] varchar(20), [GroupCode] bigint, [ShowLedgers] boolean)
BEGIN
  CALL AccRpt_CashFlowLines([BranchCode], [Year], [Month], [Type]);
  SELECT AccGroupID AS ReportLedgerCode, AccGroupID AS AccGroupCode, AccountGroupName AS AccGroupName,
         IF([ShowLedgers], MIN(LedgerName), AccountGroupName) AS LedgerName, SUM(Inflow) AS AccGroupAmount
  FROM tmpCashFlowLines WHERE Inflow > 0
  GROUP BY AccGroupID, AccountGroupName, IF([ShowLedgers], LedgerID, 0) ORDER BY AccountGroupName, LedgerName;
  SELECT AccGroupID AS ReportLedgerCode, AccGroupID AS AccGroupCode, AccountGroupName AS AccGroupName,
         IF([ShowLedgers], MIN(LedgerName), AccountGroupName) AS LedgerName, SUM(Outflow) AS AccGroupAmount, SUM(Outflow) AS AccGroupAmount1
  FROM tmpCashFlowLines WHERE Outflow > 0
  GROUP BY AccGroupID, AccountGroupName, IF([ShowLedgers], LedgerID, 0) ORDER BY AccountGroupName, LedgerName;
  DROP TEMPORARY TABLE tmpCashFlowLines;
END//

-- Cashflow / Bank Flow with Show details, a double click on a month (frmCashFlowDetailedViewRpt): the month's lines on the
-- other side of the cash (bank: Type Bank) vouchers, on the ledger chosen (LedgerID > 0) or all, each with what it brought
-- in (Debit) and took out (Credit), in date order.
CREATE PROCEDURE accsp_SelectCFDetailedReport([BranchID] bigint, [Year] int, [Month] int, [Type] varchar(20), [LedgerID] bigint)
BEGIN
  CALL AccRpt_CashFlowLines([BranchID], [Year], [Month], [Type]);
  SELECT TransactionDate AS VoucherDate, VoucherString, VoucherType, LedgerName AS Ledger, Remarks, Inflow AS Debit, Outflow AS Credit
  FROM tmpCashFlowLines WHERE IFNULL([LedgerID], 0) <= 0 OR LedgerID = [LedgerID]
  ORDER BY TransactionDate, AccTransactionMasterID;
  DROP TEMPORARY TABLE tmpCashFlowLines;
END//

-- Cashflow / Bank Flow's month, a double click on a group (frmCashBankFlowSummaryReport_DetailsView): the ledgers of that
-- group (AccGrpID) that brought money into the cash (bank: ReportType Bank) ledgers in the month (first table) and took it
-- out (second), each with its group and the group's parent.
CREATE PROCEDURE TRN_SP_GetMonthWiseCashBankFlowSummaryView([@BranchID] bigint, [@Year] int, [@Month] int, [@ReportType] varchar(20), [@AccGrpID] bigint)
BEGIN
  CALL AccRpt_CashFlowLines([@BranchID], [@Year], [@Month], [@ReportType]);
  SELECT t.AccGroupID, t.AccountGroupName AS AccGrpName, IFNULL(p.AccountGroupName, '') AS ParentAccGrpName, t.LedgerID, MIN(t.LedgerName) AS LedgerName,
         SUM(t.Inflow) AS Amount
  FROM tmpCashFlowLines t JOIN AccGroups g ON g.AccGroupID = t.AccGroupID LEFT JOIN AccGroups p ON p.AccGroupID = g.ParentGroupID
  WHERE t.Inflow > 0 AND t.AccGroupID = [@AccGrpID]
  GROUP BY t.AccGroupID, t.AccountGroupName, p.AccountGroupName, t.LedgerID ORDER BY LedgerName;
  SELECT t.AccGroupID, t.AccountGroupName AS AccGrpName, IFNULL(p.AccountGroupName, '') AS ParentAccGrpName, t.LedgerID, MIN(t.LedgerName) AS LedgerName,
         SUM(t.Outflow) AS Amount
  FROM tmpCashFlowLines t JOIN AccGroups g ON g.AccGroupID = t.AccGroupID LEFT JOIN AccGroups p ON p.AccGroupID = g.ParentGroupID
  WHERE t.Outflow > 0 AND t.AccGroupID = [@AccGrpID]
  GROUP BY t.AccGroupID, t.AccountGroupName, p.AccountGroupName, t.LedgerID ORDER BY LedgerName;
  DROP TEMPORARY TABLE tmpCashFlowLines;
END//

-- Profit and loss, a double click on the closing stock (frmClosingStockDetails): the stock of each warehouse of the branch
-- as on ToDate (the batches' opening stock in warehouse 1 and the voucher lines' movements up to it), valued at the
-- batches' purchase rate.
CREATE PROCEDURE spGetClosingStockWithValuationMethod([@BranchId] bigint, [@FromDate] datetime, [@ToDate] datetime, [@ValuationMethod] varchar(50))
BEGIN
  SELECT w.WarehouseName AS GodownName, CAST(IFNULL(SUM(s.Qty * b.PurchaseRate), 0) AS double) AS ClosingValuation
  FROM (SELECT d.ProductBatchID, d.WarehouseID, d.InwardsQty - d.OutwardsQty AS Qty
        FROM tblInvTransactionDetails d JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
        WHERE d.BranchID = [@BranchId] AND m.IsActive AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
        UNION ALL SELECT ProductBatchID, 1, OpeningStock FROM tblProductBatches WHERE BranchID = [@BranchId]) s
    JOIN tblProductBatches b ON b.ProductBatchID = s.ProductBatchID JOIN tblWarehouse w ON w.WarehouseID = s.WarehouseID
  GROUP BY w.WarehouseID, w.WarehouseName
  ORDER BY w.WarehouseName;
END//

-- The profit report with FIFO average ticked (frmProfitReport.GetProductFifoRate, a line at a time): the rate of a batch's
-- stock in hand as on TODATE under first in, first out: the stock left is taken from the latest receipts (lines bringing
-- the batch in, at their rate) back to the earliest, and the rate is their value over that quantity; 0 with no stock or
-- receipts (the window then tries its next rate).
CREATE PROCEDURE SP_I_GetProductFifoRate_ALL([BRANCHID] bigint, [FROMDATE] datetime, [TODATE] datetime, [@BATCHID] bigint)
BEGIN
  DECLARE vStock double DEFAULT (
    SELECT IFNULL(SUM(d.InwardsQty - d.OutwardsQty), 0) FROM tblInvTransactionDetails d
      JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
    WHERE d.BranchID = [BRANCHID] AND d.ProductBatchID = [@BATCHID] AND m.IsActive AND m.TransactionDate < DATE([TODATE]) + INTERVAL 1 DAY)
    + IFNULL((SELECT OpeningStock FROM tblProductBatches WHERE ProductBatchID = [@BATCHID] AND BranchID = [BRANCHID]), 0);
  SELECT IF(vStock <= 0 OR IFNULL(SUM(Taken), 0) = 0, 0, CAST(SUM(Taken * Rate) / SUM(Taken) AS double)) AS FifoRate
  FROM (SELECT Rate, GREATEST(LEAST(Qty, vStock - (Running - Qty)), 0) AS Taken
        FROM (SELECT d.UnitPrice AS Rate, d.InwardsQty AS Qty,
                     SUM(d.InwardsQty) OVER (ORDER BY m.TransactionDate DESC, d.InvTransactionDetailID DESC) AS Running
              FROM tblInvTransactionDetails d JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
              WHERE d.BranchID = [BRANCHID] AND d.ProductBatchID = [@BATCHID] AND m.IsActive AND d.InwardsQty > 0 AND d.UnitPrice > 0
                AND m.TransactionDate < DATE([TODATE]) + INTERVAL 1 DAY) r) t;
END//

-- The ledger report's Customer Balance View (frmLedgerReportView's menu: the report viewer's BillwiseLedgerBalanceView): each
-- voucher of the ledger in the branch up to Todate with what it debited and credited and the balance after it.
CREATE PROCEDURE PGetLedgerDetailedBalance([@BRANCHID] bigint, [@LEDGERID] bigint, [@Todate] datetime)
BEGIN
  SELECT DATE(m.TransactionDate) AS VoucherDate, m.VoucherType, CONCAT(IFNULL(m.VoucherPrefix, ''), ' ', m.VoucherNumber) AS VoucherNo,
         l.LedgerName, CAST(SUM(d.Debit) AS double) AS Debit, CAST(SUM(d.Credit) AS double) AS Credit,
         CAST(SUM(SUM(d.Debit - d.Credit)) OVER (ORDER BY m.TransactionDate, m.AccTransactionMasterID) AS double) AS Balance
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
  WHERE d.BranchID = [@BRANCHID] AND d.LedgerID = [@LEDGERID] AND m.TransactionDate < DATE([@Todate]) + INTERVAL 1 DAY
  GROUP BY m.AccTransactionMasterID, m.TransactionDate, m.VoucherType, m.VoucherPrefix, m.VoucherNumber, l.LedgerName
  ORDER BY m.TransactionDate, m.AccTransactionMasterID;
END//

-- Cash Counter Shift Report, a double click on a shift (frmInvCounterShiftReport): the shift's cash, a row the shift's
-- opening (its opening cash, colOpnCash) and a row each voucher of the counter's shift from xFromDate to xAsOnDate: the
-- sales invoices and cash receipts as received (colRcpTot; the part taken by bank or card in colOpnBank), the sales returns
-- and cash payments as paid out (colPayTot), and what each left in the drawer (colClsCash: the opening cash, what came in
-- cash less what went out). A counter or shift of 0 or less takes all.
CREATE PROCEDURE uspRepInvCounterShiftReport([@xBranchID] bigint, [@xFromDate] datetime, [@xAsOnDate] datetime, [@xCounterID] bigint,
  [@xShiftID] bigint)
BEGIN
  SELECT colVoucherNum, colReference, colOpnCash, colOpnBank, colRcpTot, colPayTot, colOpnCash + colRcpTot - colOpnBank - colPayTot AS colClsCash
  FROM (
    SELECT 0 AS k, s.OpenTime AS t, 0 AS id, CONCAT('Opening ', DATE_FORMAT(s.OpenTime, '%d-%m-%Y %H:%i')) AS colVoucherNum, '' AS colReference,
           CAST(s.OpeningCash AS double) AS colOpnCash, CAST(0 AS double) AS colOpnBank, CAST(0 AS double) AS colRcpTot, CAST(0 AS double) AS colPayTot
    FROM tblCounterShift s
    WHERE s.BranchID = [@xBranchID] AND (IFNULL([@xShiftID], 0) <= 0 OR s.CounterShiftID = [@xShiftID])
      AND (IFNULL([@xCounterID], 0) <= 0 OR s.CounterID = [@xCounterID])
      AND s.OpenTime >= DATE([@xFromDate]) AND s.OpenTime < DATE([@xAsOnDate]) + INTERVAL 1 DAY
    UNION ALL
    SELECT 1, m.TransactionDate, m.InvTransactionMasterID, CONCAT(m.VoucherType, ' ', IFNULL(m.VoucherPrefix, ''), m.VoucherNumber),
           CAST(m.InvTransactionMasterID AS char), 0, CAST(IF(m.VoucherType = 'SALES', m.BankAmt, 0) AS double),
           CAST(IF(m.VoucherType = 'SALES', m.GrandTotal - m.CreditAmt, 0) AS double), CAST(IF(m.VoucherType = 'SALES_RETURN', m.GrandTotal, 0) AS double)
    FROM tblInvTransactionMaster m
    WHERE m.BranchID = [@xBranchID] AND m.IsActive AND m.VoucherType IN ('SALES', 'SALES_RETURN')
      AND (IFNULL([@xShiftID], 0) <= 0 OR m.CounterShiftID = [@xShiftID]) AND (IFNULL([@xCounterID], 0) <= 0 OR m.CounterID = [@xCounterID])
      AND m.TransactionDate >= DATE([@xFromDate]) AND m.TransactionDate < DATE([@xAsOnDate]) + INTERVAL 1 DAY
    UNION ALL
    SELECT 2, m.TransactionDate, m.AccTransactionMasterID, CONCAT(m.VoucherType, ' ', IFNULL(m.VoucherPrefix, ''), m.VoucherNumber),
           IFNULL(m.ReferenceNumber, ''), 0, 0, CAST(SUM(d.Debit) AS double), CAST(SUM(d.Credit) AS double)
    FROM tblAccTransactionMaster m JOIN tblAccTransactionDetails d ON d.AccTransactionMasterID = m.AccTransactionMasterID
      JOIN tblCounter c ON c.CounterID = m.CounterID AND d.LedgerID = c.CashLedgerID
    WHERE m.BranchID = [@xBranchID] AND m.InvTransactionID = 0
      AND (IFNULL([@xShiftID], 0) <= 0 OR m.CounterShiftID = [@xShiftID]) AND (IFNULL([@xCounterID], 0) <= 0 OR m.CounterID = [@xCounterID])
      AND m.TransactionDate >= DATE([@xFromDate]) AND m.TransactionDate < DATE([@xAsOnDate]) + INTERVAL 1 DAY
    GROUP BY m.AccTransactionMasterID, m.TransactionDate, m.VoucherType, m.VoucherPrefix, m.VoucherNumber, m.ReferenceNumber
  ) x
  ORDER BY k, t, id;
END//

DELIMITER ;
