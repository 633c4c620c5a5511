-- Purchase (issue 31): the purchase invoice, return, order, estimate, goods receipt windows' own procedures
-- (JalroNia.Inventory.Transactions.frmPurchaseInvoice, frmPurchaseReturn, frmPurchaseOrders ...). The vouchers
-- themselves are saved by the INVTX procedures (procedures-invtx.sql).
SET sql_mode = 'MSSQL';

-- The vehicles goods come and go in (the voucher windows' vehicle list, IxdeNex.Masters.Vehicles).
CREATE TABLE IF NOT EXISTS tblVehicles (
  VehicleID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  VehicleName varchar(200) NOT NULL,
  VehicleNumber varchar(50) NULL
);

DELIMITER //

-- CydaVo.Masters.Parties.LoadActiveParties: the branch's active parties (suppliers and customers are ledgers), under
-- the names the voucher windows read when a party is picked (LedgerCode, MasterName, Address1 ...); a ledger has no price
-- category of its own, so DefaultRateID, which the windows select on picking the party, is the branch's first.
CREATE PROCEDURE sp_s_ActiveParties([@i_BranchID] bigint)
BEGIN
  SELECT LedgerID, LedgerID AS PartyID, LedgerCode, LedgerName AS MasterName, LedgerName AS PartyName,
    '' AS Address1, '' AS Address2, '' AS VatNumber,
    (SELECT MIN(PriceCategoryID) FROM tblPriceCategory WHERE BranchID = [@i_BranchID]) AS DefaultRateID
  FROM tblAccLedger WHERE BranchID = [@i_BranchID] AND IsActive ORDER BY LedgerName;
END//

-- Vehicles.LoadVehicleToDropdown (ZenleTo.VehicleCombo of the voucher windows): the branch's vehicles.
CREATE PROCEDURE sp_LoadAllVehiclesByBranchID([@BRANCHID] bigint)
BEGIN
  SELECT VehicleID, VehicleName, VehicleNumber FROM tblVehicles WHERE BranchID = [@BRANCHID] ORDER BY VehicleName;
END//

DELIMITER ;
