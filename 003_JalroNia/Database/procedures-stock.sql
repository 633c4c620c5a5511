-- Stock (issue 31): the stock windows' own procedures and the main window's pending branch-transfer and stock-transit
-- panels (JalroNia.frmMain.ShowPendingBTOAndOtherTrans, tmrBTO_Tick, tmrInitiatedStockTransfer_Tick). A branch transfer
-- out (voucher type BTO) names the branch it goes to in RefBranchID; it is pending until a voucher of the receiving
-- side (the branch transfer in, a stock-transit receipt) names it in RefInvTransactionMasterID.
SET sql_mode = 'MSSQL';
DELIMITER //

-- The main window's pending-BTO list (SQLStoreProcedures.BTI_BTO_Pending_Count): every pending branch transfer out;
-- xx_TblName and DBID are hidden.
CREATE PROCEDURE BTI_BTO_Pending_Count()
BEGIN
  SELECT 'BTO' AS xx_TblName, DATABASE() AS DBID, f.BranchName AS [From Branch], t.BranchName AS [To Branch],
    CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS [BTO No], m.TransactionDate AS [Date], m.GrandTotal AS Amount
  FROM tblInvTransactionMaster m LEFT JOIN tblBranch f ON f.BranchID = m.BranchID LEFT JOIN tblBranch t ON t.BranchID = m.RefBranchID
  WHERE m.VoucherType = 'BTO' AND NOT EXISTS (SELECT 1 FROM tblInvTransactionMaster r WHERE r.RefInvTransactionMasterID = m.InvTransactionMasterID)
  ORDER BY m.TransactionDate, m.InvTransactionMasterID;
END//

-- The pending-BTI list (BranchStockTransferListInPendingNew, with ShowBTINotification): the pending transfers to the
-- branch; a double click opens the branch transfer in on BT_NO (prefix) and BT_NO_SERIAL (number).
CREATE PROCEDURE BranchStockTransferListInPendingNew([@BranchId] bigint)
BEGIN
  SELECT 'BTO' AS xx_TblName, DATABASE() AS DBID, f.BranchCode, IFNULL(m.VoucherPrefix, '') AS BT_NO, m.VoucherNumber AS BT_NO_SERIAL,
    f.BranchName AS [From Branch], m.TransactionDate AS [Date], m.GrandTotal AS Amount
  FROM tblInvTransactionMaster m LEFT JOIN tblBranch f ON f.BranchID = m.BranchID
  WHERE m.VoucherType = 'BTO' AND m.RefBranchID = [@BranchId]
    AND NOT EXISTS (SELECT 1 FROM tblInvTransactionMaster r WHERE r.RefInvTransactionMasterID = m.InvTransactionMasterID)
  ORDER BY m.TransactionDate, m.InvTransactionMasterID;
END//

-- The same list when the marker file \ShowPendingBTO.72 is there (BranchStockTransferListByToBranchID); TransToBranchID,
-- FromBranchCode and TransDetName are hidden.
CREATE PROCEDURE BranchStockTransferListByToBranchID([@BranchId] bigint)
BEGIN
  SELECT m.RefBranchID AS TransToBranchID, f.BranchCode AS FromBranchCode, 'BTO' AS TransDetName, f.BranchName AS [From Branch],
    CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS [BTO No], m.TransactionDate AS [Date], m.GrandTotal AS Amount
  FROM tblInvTransactionMaster m LEFT JOIN tblBranch f ON f.BranchID = m.BranchID
  WHERE m.VoucherType = 'BTO' AND m.RefBranchID = [@BranchId]
    AND NOT EXISTS (SELECT 1 FROM tblInvTransactionMaster r WHERE r.RefInvTransactionMasterID = m.InvTransactionMasterID)
  ORDER BY m.TransactionDate, m.InvTransactionMasterID;
END//

-- The stock-transit panel (tmrInitiatedStockTransfer_Tick): the branch's transfers in transit (STT) not yet received,
-- those the employee made when one is given; BillSort is hidden, the double click opens the transfer on it.
CREATE PROCEDURE spu_GetInitiatedTempStockTransfer([@BranchID] bigint, [@EmployeeID] bigint)
BEGIN
  SELECT m.VoucherNumber AS VoucherNo, DATE_FORMAT(m.TransactionDate, '%d/%m/%Y') AS TransfDate, m.InvTransactionMasterID AS BillSort,
    w.WarehouseName AS [From], t.WarehouseName AS [To], m.Remarks
  FROM tblInvTransactionMaster m LEFT JOIN tblWarehouse w ON w.WarehouseID = m.FromWarehouseID LEFT JOIN tblWarehouse t ON t.WarehouseID = m.ToWarehouseID
  WHERE m.BranchID = [@BranchID] AND m.VoucherType = 'STT' AND (IFNULL([@EmployeeID], 0) = 0 OR m.EmployeeID = [@EmployeeID])
    AND NOT EXISTS (SELECT 1 FROM tblInvTransactionMaster r WHERE r.RefInvTransactionMasterID = m.InvTransactionMasterID)
  ORDER BY m.InvTransactionMasterID;
END//

DELIMITER ;
