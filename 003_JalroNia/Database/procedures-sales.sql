-- Sales (issue 30): the sales windows' own procedures (sales invoice, return, quotation, order, delivery,
-- receipt ...), in MariaDB's SQL. The voucher tables and their save/load are INVTX's (tables.sql,
-- procedures-invtx.sql); printing is in procedures-print.sql.
SET sql_mode = 'MSSQL';

-- The branch's vehicles (the sales windows' vehicle drop-down, IxdeNex.Masters.Vehicles).
CREATE TABLE IF NOT EXISTS tblVehicle (
  VehicleID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  VehicleNo varchar(50) NOT NULL,
  VehicleName varchar(200) NULL,
  IsActive boolean NOT NULL DEFAULT TRUE
);

DELIMITER //

-- CydaVo.Masters.Parties.LoadActiveParties: the branch's active ledgers with the party details the sales
-- invoice fills in when one is chosen (name, address, mobile, VAT number, price category, stop-credit).
CREATE PROCEDURE sp_s_ActiveParties([@i_BranchID] bigint)
BEGIN
  SELECT l.LedgerID, l.LedgerID AS PartyID, l.LedgerCode AS PartyCode, l.LedgerName AS PartyName,
         '' AS Address1, '' AS Address2, '' AS Address3, '' AS MobileNo, '' AS VATNumber,
         0 AS PriceCategoryID, FALSE AS IsStopCredit
  FROM tblAccLedger l
  WHERE l.BranchID = [@i_BranchID] AND l.IsActive
  ORDER BY l.LedgerName;
END//

-- IxdeNex.Masters.Vehicles (VehicleCombo): the branch's vehicles.
CREATE PROCEDURE sp_LoadAllVehiclesByBranchID([@BRANCHID] bigint)
BEGIN
  SELECT VehicleID, VehicleNo, VehicleName FROM tblVehicle WHERE BranchID = [@BRANCHID] AND IsActive ORDER BY VehicleNo;
END//

DELIMITER ;
