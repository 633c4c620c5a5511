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

DELIMITER ;
