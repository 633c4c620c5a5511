-- The jobs reached only by a code in the main window's shortcut box (frmMain.txtShortCut_KeyDown): the profit and
-- loss by cost centre and the extra inventory reports, computed from the saved vouchers.
SET sql_mode = 'MSSQL';
DELIMITER //

-- frmProfitAndLossByCostCentre (code COST_CENTER): table 0 the income ledgers (credit less debit), table 1 the
-- expense ledgers (debit less credit) posted between the dates, each under its account group (OC_GROUPID, Groupname),
-- rows of one group together. A cost centre (CostCentreID > 0) narrows to the postings of the inventory vouchers
-- saved under it.
CREATE PROCEDURE AccentoRptProfitAndLoss([@BranchID] bigint, [@FromDate] datetime, [@ToDate] datetime, [@CostCentreID] bigint)
BEGIN
  SELECT g.AccGroupID AS OC_GROUPID, g.AccountGroupName AS Groupname, l.LedgerID, l.LedgerName,
         SUM(d.Credit - d.Debit) AS Amount
  FROM tblAccTransactionDetails d
  JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
  JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
  JOIN AccGroups g ON g.AccGroupID = l.AccGroupID
  LEFT JOIN tblInvTransactionMaster i ON i.InvTransactionMasterID = m.InvTransactionID AND m.InvTransactionID > 0
  WHERE m.BranchID = [@BranchID] AND g.Nature = 'I' AND DATE(m.TransactionDate) BETWEEN [@FromDate] AND [@ToDate]
    AND (IFNULL([@CostCentreID], 0) <= 0 OR i.CostCentreID = [@CostCentreID])
  GROUP BY g.AccGroupID, g.AccountGroupName, l.LedgerID, l.LedgerName
  ORDER BY g.AccGroupID, l.LedgerName;
  SELECT g.AccGroupID AS OC_GROUPID, g.AccountGroupName AS Groupname, l.LedgerID, l.LedgerName,
         SUM(d.Debit - d.Credit) AS Amount
  FROM tblAccTransactionDetails d
  JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
  JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
  JOIN AccGroups g ON g.AccGroupID = l.AccGroupID
  LEFT JOIN tblInvTransactionMaster i ON i.InvTransactionMasterID = m.InvTransactionID AND m.InvTransactionID > 0
  WHERE m.BranchID = [@BranchID] AND g.Nature = 'E' AND DATE(m.TransactionDate) BETWEEN [@FromDate] AND [@ToDate]
    AND (IFNULL([@CostCentreID], 0) <= 0 OR i.CostCentreID = [@CostCentreID])
  GROUP BY g.AccGroupID, g.AccountGroupName, l.LedgerID, l.LedgerName
  ORDER BY g.AccGroupID, l.LedgerName;
END//

-- frmAllBranchSalesReport (code ALL_BRANCH_SALES_REPORT): the sales invoices of every branch (BranchID -1) or of one,
-- a row a branch and day: cash, credit, card (bank) and, as Source, the total.
CREATE PROCEDURE rg_ALLBranch_SalesReport([@dtpFrom] datetime, [@dtpTo] datetime, [@BranchID] bigint)
BEGIN
  SELECT b.BranchName, DATE_FORMAT(DATE(m.TransactionDate), '%d/%m/%Y') AS [Date], SUM(m.CashAmt) AS CashAmt,
         SUM(m.CreditAmt) AS CreditAmt, SUM(m.BankAmt) AS CardAmt, SUM(m.GrandTotal) AS Source
  FROM tblInvTransactionMaster m JOIN tblBranch b ON b.BranchID = m.BranchID
  WHERE m.VoucherType = 'SALES' AND DATE(m.TransactionDate) BETWEEN DATE([@dtpFrom]) AND DATE([@dtpTo])
    AND (IFNULL([@BranchID], -1) < 0 OR m.BranchID = [@BranchID])
  GROUP BY b.BranchName, DATE(m.TransactionDate)
  ORDER BY b.BranchName, DATE(m.TransactionDate);
END//

-- frmMonthwiseReport (code MONTHWISE_REP): the branch's sales invoices between the dates, a row a month: the number
-- of invoices, gross, discount, tax and net. CreateUser: a user name pattern ('%' all).
CREATE PROCEDURE MonthWiseSalesSummaryProc([@CompanyCode] bigint, [@FromDate] datetime, [@ToDate] datetime, [@CreateUser] varchar(100))
BEGIN
  SELECT DATE_FORMAT(m.TransactionDate, '%Y-%m') AS [Month], COUNT(*) AS Invoices, SUM(m.TotalGross) AS Gross,
         SUM(m.TotalDiscount + m.BillDiscount) AS Discount, SUM(m.VatAmount) AS Tax, SUM(m.GrandTotal) AS NetTotal
  FROM tblInvTransactionMaster m LEFT JOIN tblUsers u ON u.UserID = m.UserID
  WHERE m.BranchID = [@CompanyCode] AND m.VoucherType = 'SALES'
    AND DATE(m.TransactionDate) BETWEEN DATE([@FromDate]) AND DATE([@ToDate])
    AND (IFNULL([@CreateUser], '%') = '%' OR u.UserName LIKE [@CreateUser])
  GROUP BY DATE_FORMAT(m.TransactionDate, '%Y-%m')
  ORDER BY 1;
END//

DELIMITER ;
