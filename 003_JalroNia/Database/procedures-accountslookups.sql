-- The accounting vouchers' look-ups through CydaVo.Transactions.AccTransactionMaster (SPNames: the load by number, the
-- posting of a branch transfer, the bill-wise lines of an inventory voucher's posting and their settlements) and the
-- group's month-wise ledger report; computed from what AccTransactionMaster_Save, the detail saves and
-- AccTransactionMaster_SaveBillwiseByAccTransDetailID keep. Parameters carry the names the program passes.
SET sql_mode = 'MSSQL';
DELIMITER //

-- ---------- Accounting vouchers (CydaVo.Transactions.AccTransactionMaster) ----------

-- LoadAccTransactionMasterByVouchNo (the voucher window's and tax on expenses' load by number): the voucher of the type,
-- series, prefix and number in the branch and year, or (blnSearchWithMannualInvoiceNumber) the one whose reference
-- number is strMannualInvoiceNumber. Tax on expenses reads AccTrMasterID, empEmployeeID, TransDate, RefDate, RefNo,
-- Remarks and CompanyID (the branch's company, which it hands to its detail load); the voucher window reads its
-- columns under hidden names (VSb8aYHvXo), so the master's own names follow.
CREATE PROCEDURE AccTransactionMaster_SelectByVoucherNumber([@intBranchID] bigint, [@intVoucherNumber] bigint,
  [@strVoucherPrefix] varchar(20), [@strVoucherType] varchar(50), [@intFinalcialyearID] bigint, [@strFormType] varchar(50),
  [@blnSearchWithMannualInvoiceNumber] boolean, [@strMannualInvoiceNumber] varchar(100))
BEGIN
  SELECT m.AccTransactionMasterID AS AccTrMasterID, m.EmployeeID AS empEmployeeID, m.TransactionDate AS TransDate,
         IFNULL(m.ReferenceDate, m.TransactionDate) AS RefDate, IFNULL(m.ReferenceNumber, '') AS RefNo,
         IFNULL(m.Remarks, '') AS Remarks, b.CompanyID, m.AccTransactionMasterID, IFNULL(m.CommonNarration, '') AS CommonNarration,
         m.EmployeeID, m.TransactionDate, IFNULL(m.ReferenceDate, m.TransactionDate) AS ReferenceDate,
         IFNULL(m.ReferenceNumber, '') AS ReferenceNumber, m.VoucherNumber, IFNULL(m.VoucherPrefix, '') AS VoucherPrefix,
         m.VoucherType, IFNULL(m.FormType, '') AS FormType, m.CurrencyID, m.CurrencyRate, IFNULL(m.DrCr, '') AS DrCr,
         m.TotalDebit, m.TotalCredit, m.IsPosted
  FROM tblAccTransactionMaster m JOIN tblBranch b ON b.BranchID = m.BranchID
  WHERE m.BranchID = [@intBranchID] AND m.FinancialYearID = [@intFinalcialyearID] AND m.VoucherType = [@strVoucherType]
    AND IFNULL(m.FormType, '') = IFNULL([@strFormType], '')
    AND IF(IFNULL([@blnSearchWithMannualInvoiceNumber], FALSE), IFNULL(m.ReferenceNumber, '') = IFNULL([@strMannualInvoiceNumber], ''),
           IFNULL(m.VoucherPrefix, '') = IFNULL([@strVoucherPrefix], '') AND m.VoucherNumber = [@intVoucherNumber])
  ORDER BY m.AccTransactionMasterID
  LIMIT 1;
END//

-- GetIBTOAcctransMasterID (the branch transfer's save, editing a transfer): the inter-branch posting (IBTI) that
-- SaveIBTAccMaster made for the transfer's voucher, else 0. Its save keeps no reference branch (AccTransactionMaster_Save
-- stores none), so the voucher alone finds it. The name is longer than 64 characters: the stand-in calls its first 64.
CREATE PROCEDURE AccTransactionMaster_GetIBTOAcctransMasterIDByInvTransactionMast([@intRefBranchID] bigint,
  [@intInvTransactionMasterID] bigint)
BEGIN
  SELECT IFNULL(MAX(AccTransactionMasterID), 0) FROM tblAccTransactionMaster
  WHERE VoucherType = 'IBTI' AND InvTransactionID = [@intInvTransactionMasterID]
    AND (RefBranchID = [@intRefBranchID] OR RefBranchID = 0);
END//

-- RollBackOldBillwiseMasterForAdjustment (frmBillwise's save from an inventory voucher): the settlements the line made
-- before, removed so that the ones saved next replace them; how many.
CREATE PROCEDURE AccTransactionMaster_BillWise_DeleteForRollback([@intAccTransactionDetailID] bigint, [@intBranchID] bigint)
BEGIN
  DELETE FROM tblBillwiseDetails WHERE AccTransactionDetailID = [@intAccTransactionDetailID] AND BranchID = [@intBranchID];
  SELECT ROW_COUNT();
END//

-- SelectAccTransactionDetailsForBillwise (the Bill-wise buttons of the sales and purchase returns, sales discount and
-- service return): the posting lines of the inventory voucher in the branch. Each window filters and reads its own
-- names: ID and DebitAmount (sales return), AccTransactionMasterID and Cr (purchase return), LedgerID and
-- AccTransDetailID (sales discount), IsPartyAccount and AccountLedgerID (service return: the line of another ledger
-- than the voucher's party).
CREATE PROCEDURE AccTransactionMaster_Select_BillwiseByMasterIDorDetailID([@intBranchID] bigint, [@intInvTransactionMasterID] bigint)
BEGIN
  SELECT d.AccTransactionDetailID AS ID, d.AccTransactionDetailID AS AccTransDetailID, d.AccTransactionMasterID,
         d.LedgerID, d.LedgerID AS AccountLedgerID, l.LedgerName, d.RelatedLedgerID,
         CAST(d.Debit AS double) AS DebitAmount, CAST(d.Credit AS double) AS CreditAmount,
         CAST(d.Debit AS double) AS Dr, CAST(d.Credit AS double) AS Cr,
         IF(d.LedgerID = i.LedgerID, 1, 0) AS IsPartyAccount, m.VoucherType, m.VoucherNumber, m.TransactionDate
  FROM tblAccTransactionMaster m
    JOIN tblAccTransactionDetails d ON d.AccTransactionMasterID = m.AccTransactionMasterID
    JOIN tblAccLedger l ON l.LedgerID = d.LedgerID
    LEFT JOIN tblInvTransactionMaster i ON i.InvTransactionMasterID = m.InvTransactionID
  WHERE m.BranchID = [@intBranchID] AND m.InvTransactionID = [@intInvTransactionMasterID] AND [@intInvTransactionMasterID] > 0
  ORDER BY d.AccTransactionDetailID;
END//

-- ---------- Ledger month-wise transactions (frmAccGroupMonthTransRpt: a month's double-click in frmAccGroupMonthwiseRpt) ----------

-- LDGR_SEL_LEDGER_MTHWSE_TRANS: the ledger pCode's lines of the month pMonth of pYear within pfdate..ptdate in the branch,
-- in date order, after a first row that carries the balance before them (DebitBal, debit above zero). The window groups
-- the rows by VT_VoucherDate; its double-click reads Particulars as "prefix number", VT_Voucherno as "type form" and
-- builds the year's id as "1" followed by FinYearPrefix. LH_Ledger is the ledger on the other side of the line.
CREATE PROCEDURE LDGR_SEL_LEDGER_MTHWSE_TRANS([@BranchID] bigint, [@pYear] int, [@pMonth] int, [@pCode] bigint,
  [@pfdate] datetime, [@ptdate] datetime)
BEGIN
  DECLARE s date DEFAULT GREATEST(MAKEDATE([@pYear], 1) + INTERVAL ([@pMonth] - 1) MONTH, DATE(IFNULL([@pfdate], '1900-01-01')));
  DECLARE e date DEFAULT LEAST(LAST_DAY(MAKEDATE([@pYear], 1) + INTERVAL ([@pMonth] - 1) MONTH), DATE(IFNULL([@ptdate], '9999-12-31')));
  SELECT 0 AS seq, s AS VT_VoucherDate, 'Opening Balance' AS Particulars, '' AS VT_Voucherno, '' AS LH_Ledger, '' AS CC_Ledger,
         '' AS FinYearPrefix, '' AS FinYearCode, '' AS TranNarration, CAST(0 AS double) AS Debit, CAST(0 AS double) AS Credit,
         CAST(IFNULL((SELECT SUM(d.Debit - d.Credit) FROM tblAccTransactionDetails d
                        JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
                      WHERE d.LedgerID = [@pCode] AND d.BranchID = [@BranchID] AND m.TransactionDate < s), 0) AS double) AS DebitBal
  UNION ALL
  SELECT d.AccTransactionDetailID, DATE(m.TransactionDate), CONCAT(IFNULL(NULLIF(m.VoucherPrefix, ''), '-'), ' ', m.VoucherNumber),
         CONCAT(m.VoucherType, ' ', IFNULL(m.FormType, '')), IFNULL(r.LedgerName, ''), '',
         SUBSTRING(CAST(m.FinancialYearID AS char), 2), CAST(m.FinancialYearID AS char),
         IFNULL(NULLIF(d.Narration, ''), IFNULL(m.CommonNarration, '')), CAST(d.Debit AS double), CAST(d.Credit AS double), CAST(0 AS double)
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    LEFT JOIN tblAccLedger r ON r.LedgerID = d.RelatedLedgerID
  WHERE d.LedgerID = [@pCode] AND d.BranchID = [@BranchID] AND m.TransactionDate >= s AND m.TransactionDate < e + INTERVAL 1 DAY
  ORDER BY seq <> 0, VT_VoucherDate, seq;
END//

DELIMITER ;
