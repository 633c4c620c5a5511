-- Accounting vouchers deleted: AccTransactionMaster.Delete (the voucher window's delete, frmAccTransaction.DeleteAccTransaction;
-- the tax-on-expenses window's) in MariaDB's SQL. A deleted voucher keeps its header, inactive (IsActive, ModifiedOn: the
-- time of the delete), so that the sync sends the deactivation to the other branches (spg_Get_NonActiveAccTransactionMaster);
-- its lines and their bill-wise settlements go, so that no report or balance, all of which read the lines, counts it.
SET sql_mode = 'MSSQL';
DELIMITER //

-- The lines of a voucher taken away with the bill-wise settlements made by them or of them.
CREATE PROCEDURE AccTrans_ClearLines(pID bigint, pBranchID bigint)
BEGIN
  DELETE b FROM tblBillwiseDetails b JOIN tblAccTransactionDetails d
    ON d.AccTransactionDetailID IN (b.AccTransactionDetailID, b.AdjustedAccTransactionDetailID)
  WHERE d.AccTransactionMasterID = pID AND d.BranchID = pBranchID;
  DELETE FROM tblAccTransactionDetails WHERE AccTransactionMasterID = pID AND BranchID = pBranchID;
END//

-- AccTransactionMaster.Delete(): the branch's active voucher made inactive, its lines removed; the rows changed (1, or 0
-- when there is no such active voucher, which the window takes as a failure and rolls back).
CREATE PROCEDURE AccTransactionMaster_Delete([@intAccTransactionMasterID] bigint, [@intBranchID] bigint, [@intUserID] bigint)
BEGIN
  DECLARE vRows int DEFAULT 0;
  IF EXISTS (SELECT 1 FROM tblAccTransactionMaster WHERE AccTransactionMasterID = [@intAccTransactionMasterID]
             AND BranchID = [@intBranchID] AND IsActive) THEN
    CALL AccTrans_ClearLines([@intAccTransactionMasterID], [@intBranchID]);
    UPDATE tblAccTransactionMaster SET IsActive = FALSE, ModifiedOn = NOW()
    WHERE AccTransactionMasterID = [@intAccTransactionMasterID] AND BranchID = [@intBranchID];
    SET vRows = ROW_COUNT();
  END IF;
  SELECT vRows;
END//

DELIMITER ;
