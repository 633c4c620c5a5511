-- SYNC: branch synchronisation (ZenbeVia.SyncFramework): what a branch sends up to the sync server and what it
-- stores of the other branches' rows that it downloads, in MariaDB's SQL.
-- A downloaded voucher keeps the branch it was made in; RefBranchID and RefInvTransactionMasterID name its origin.
SET sql_mode = 'MSSQL';
DELIMITER //

-- SyncFramework.Get_InvTransactionMasterForUpLoad: the branch's inventory vouchers after the last one the server has,
-- in id order (the upload pages by the last row's ID / TransactionMasterID). The server numbers the rows again (ID),
-- so a download gives them back in this column order behind the server's ID.
CREATE PROCEDURE Get_InvTransactionMasterForUpLoad([@BranchID] bigint, [@MaxID] bigint)
BEGIN
  SELECT InvTransactionMasterID AS ID, InvTransactionMasterID AS TransactionMasterID, BranchID, VoucherType, Form, VoucherPrefix,
         VoucherNumber, FinancialYearID, TransactionDate, LedgerID, PartyName, EmployeeID, TableID, SeatNumber, [InOut],
         TotalGross, BillDiscount, VatAmount, GrandTotal, CashReceived, IsInvoiced, IsActive
  FROM tblInvTransactionMaster
  WHERE BranchID = [@BranchID] AND InvTransactionMasterID > IFNULL([@MaxID], 0) AND RefInvTransactionMasterID = 0
  ORDER BY InvTransactionMasterID LIMIT 500;
END//

-- SyncFramework.DownloadInvTransactionMaster: the other branches' vouchers from the server (a table parameter, its
-- columns by position as Get_InvTransactionMasterForUpLoad gives them behind the server's ID); each stored once.
CREATE PROCEDURE Ins_InvTransactionMaster([@DtTableMaterial] longtext)
BEGIN
  INSERT INTO tblInvTransactionMaster (BranchID, VoucherType, Form, VoucherPrefix, VoucherNumber, FinancialYearID, TransactionDate,
    LedgerID, PartyName, EmployeeID, TableID, SeatNumber, [InOut], TotalGross, BillDiscount, VatAmount, GrandTotal, CashReceived,
    IsInvoiced, IsActive, RefBranchID, RefInvTransactionMasterID)
  SELECT j.BranchID, j.VoucherType, j.Form, j.VoucherPrefix, j.VoucherNumber, j.FinancialYearID, j.TransactionDate, IFNULL(j.LedgerID, 0),
         j.PartyName, IFNULL(j.EmployeeID, 0), IFNULL(j.TableID, 0), j.SeatNumber, j.EatType, IFNULL(j.TotalGross, 0), IFNULL(j.BillDiscount, 0),
         IFNULL(j.VatAmount, 0), IFNULL(j.GrandTotal, 0), IFNULL(j.CashReceived, 0), IFNULL(j.IsInvoiced, TRUE), IFNULL(j.IsActive, TRUE),
         j.BranchID, j.TransactionMasterID
  FROM JSON_TABLE([@DtTableMaterial], '$[*]' COLUMNS (
         TransactionMasterID bigint PATH '$.c2', BranchID bigint PATH '$.c3', VoucherType varchar(50) PATH '$.c4',
         Form varchar(50) PATH '$.c5', VoucherPrefix varchar(20) PATH '$.c6', VoucherNumber bigint PATH '$.c7',
         FinancialYearID bigint PATH '$.c8', TransactionDate datetime PATH '$.c9', LedgerID bigint PATH '$.c10',
         PartyName varchar(200) PATH '$.c11', EmployeeID bigint PATH '$.c12', TableID int PATH '$.c13', SeatNumber varchar(50) PATH '$.c14',
         EatType varchar(20) PATH '$.c15', TotalGross decimal(18,4) PATH '$.c16', BillDiscount decimal(18,4) PATH '$.c17',
         VatAmount decimal(18,4) PATH '$.c18', GrandTotal decimal(18,4) PATH '$.c19', CashReceived decimal(18,4) PATH '$.c20',
         IsInvoiced boolean PATH '$.c21', IsActive boolean PATH '$.c22')) j
  WHERE NOT EXISTS (SELECT 1 FROM tblInvTransactionMaster m
                    WHERE m.RefBranchID = j.BranchID AND m.RefInvTransactionMasterID = j.TransactionMasterID);
END//

DELIMITER ;
