-- STOCK2: the purchase order in transit's status (Inventory > Transactions > Purchase Order-Transit, frmPurchaseOrderTransit):
-- its Change Status gives the purchase order of the number in its box the status typed or picked, and its number box shows
-- the status of the order of that number. The status is the one the purchase order window's own Change Status keeps.
SET sql_mode = 'MSSQL';

DELIMITER //

-- Change Status (frmPurchaseOrderTransit.btnChangeStatus_Click): the order of the number, form (the window's form type,
-- passed as VrType), prefix and year takes the status, as the purchase order window's Change Status gives it; the orders
-- changed.
CREATE PROCEDURE ChangeStatusOfTM([@PTransMasterID] bigint, [@VrType] varchar(50), [@FormType] varchar(50),
  [@VrPrefix] varchar(20), [@finyear] bigint, [@BranchID] bigint, [@Status] varchar(50))
BEGIN
  CALL Inv_UpdatePOStatus([@PTransMasterID], [@VrType], [@FormType], [@VrPrefix], [@finyear], [@BranchID], [@Status]);
END//

-- The status shown after the number box's load (frmPurchaseOrderTransit.GetInvoiceStatus): the status of the purchase order of
-- the number, form, prefix and year (none when no order has the number).
CREATE PROCEDURE sp_rptPurchaseOrderTransitReport([@VrNo] bigint, [@FormType] varchar(50), [@ACMode] varchar(20),
  [@VrPrefix] varchar(20), [@FINANCIALYEARID] bigint, [@BranchID] bigint)
BEGIN
  SELECT IFNULL(TransactionStatus, '') AS PostStatus
  FROM tblInvTransactionMaster
  WHERE BranchID = [@BranchID] AND FinancialYearID = [@FINANCIALYEARID] AND VoucherType = 'PO' AND VoucherNumber = [@VrNo]
    AND IFNULL(Form, '') = IFNULL([@FormType], '') AND IFNULL(VoucherPrefix, '') = IFNULL([@VrPrefix], '') AND IsActive
  ORDER BY InvTransactionMasterID DESC LIMIT 1;
END//

DELIMITER ;
