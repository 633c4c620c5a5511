-- Purchase (issue 31): the purchase invoice, return, order, estimate, goods receipt windows' own procedures
-- (JalroNia.Inventory.Transactions.frmPurchaseInvoice, frmPurchaseReturn, frmPurchaseOrders ...). The vouchers
-- themselves are saved by the INVTX procedures (procedures-invtx.sql).
SET sql_mode = 'MSSQL';
DELIMITER //

-- CydaVo.Masters.Parties.LoadActiveParties: the branch's active parties (suppliers and customers are ledgers), under
-- the names the voucher windows read when a party is picked (LedgerCode, MasterName, Address1 ...).
CREATE PROCEDURE sp_s_ActiveParties([@i_BranchID] bigint)
BEGIN
  SELECT LedgerID, LedgerID AS PartyID, LedgerCode, LedgerName AS MasterName, LedgerName AS PartyName,
    '' AS Address1, '' AS Address2, '' AS VatNumber, 0 AS DefaultRateID
  FROM tblAccLedger WHERE BranchID = [@i_BranchID] AND IsActive ORDER BY LedgerName;
END//

DELIMITER ;
