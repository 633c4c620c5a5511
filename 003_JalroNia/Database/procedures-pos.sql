-- The point of sale (PelneTo.frmPOS: its party code, discount passwords, non-barcode look-up, counter shift check and
-- sales-order pick), the KOT window's daily bill number and the order edit window's eat type (GarteFen), in MariaDB's SQL.
SET sql_mode = 'MSSQL';

DELIMITER //

-- General.GetLastDailyVoucherNumber (the KOT window's daily bill number, frmTouchSales.GetNextDailyVrNo: as it clears for
-- a new bill, after each save and on Billing/F2) and General.getLastDialyVoucherNumber (no form): the next number of the
-- day, one above the branch's vouchers of the type (and form, where given) dated that day in the year.
CREATE PROCEDURE sp_GetLastVrNoDaily([@BRANCHID] bigint, [@VOUCHERTYPE] varchar(50), [@FORM] varchar(50), [@TRANSDATE] datetime,
  [@FINANCIALYEARID] bigint)
BEGIN
  SELECT COUNT(*) + 1 AS DAILYVRNO FROM tblInvTransactionMaster
  WHERE BranchID = [@BRANCHID] AND VoucherType = [@VOUCHERTYPE] AND ([@FORM] IS NULL OR IFNULL(Form, '') = [@FORM])
    AND DATE(TransactionDate) = DATE([@TRANSDATE]) AND (IFNULL([@FINANCIALYEARID], 0) = 0 OR FinancialYearID = [@FINANCIALYEARID]);
END//

-- frmPOS.btnDiscPnlApply_Click (a bill discount above DiscontAuthorizationIfDiscountAbove, with SetAuthorizationinSales):
-- the branch's active user whose (encrypted) password was typed, its employee and the discount it may give.
CREATE PROCEDURE LoadEmployeeFromPassword([@BranchID] bigint, [@Password] varchar(200))
BEGIN
  SELECT u.EmployeeID, u.UserID, u.UserName, u.MaxDiscPercAllowed AS DiscPer
  FROM tblUsers u
  WHERE u.BranchID = [@BranchID] AND u.Passwd = [@Password] COLLATE utf8mb4_bin AND u.IsActive;
END//

-- frmPOS.btnApplydiscountstoItems_Click (the discount spread over the lines, when the password box shows): a row when the
-- password is an active user's of the branch.
CREATE PROCEDURE cGetTransactionPassWord([@nBranchID] bigint, [@Password] varchar(200))
BEGIN
  CALL LoadEmployeeFromPassword([@nBranchID], [@Password]);
END//

-- frmPOS.LoadPartyDetailsToControls (Enter in the party code box): the branch's active ledger of that code (its party's
-- code or the ledger's), with the party's address and mobile.
CREATE PROCEDURE pPOSGetPartyDetailsByCode([@nBranchID] bigint, [@TentativeCode] varchar(50))
BEGIN
  SELECT l.LedgerID, l.LedgerName, l.LedgerCode,
         TRIM(CONCAT_WS(' ', NULLIF(p.Address1, ''), NULLIF(p.Address2, ''), NULLIF(p.Address3, ''))) AS Address,
         IFNULL(p.MobilePhone, '') AS MobileNo
  FROM tblAccLedger l LEFT JOIN tblParty p ON p.PartyID = (SELECT MIN(x.PartyID) FROM tblParty x WHERE x.LedgerID = l.LedgerID)
  WHERE l.BranchID = [@nBranchID] AND l.IsActive AND IFNULL([@TentativeCode], '') <> ''
    AND (l.LedgerCode = [@TentativeCode] OR p.PartyCode = [@TentativeCode])
  ORDER BY l.LedgerID
  LIMIT 1;
END//

-- frmPOS.loadNonBarCodeItems (the Item look-up button): the branch's active saleable products with a batch that has no
-- barcode of its own (the item master gave it none, so it carries its auto barcode), under the names the look-up grid's
-- click reads (colDGVNBCProductID) and its search filters (DGVNBCDESCRIPTION). The window passes IsActive false always.
CREATE PROCEDURE LOAD_NONBARCODE_ITEM_POS([@Branchid] bigint, [@IsActive] boolean)
BEGIN
  SELECT p.ProductID AS colDGVNBCProductID, p.ProductCode AS DGVNBCCODE, p.ProductName AS DGVNBCDESCRIPTION
  FROM tblProducts p
  WHERE p.IsActive AND p.CanSale AND EXISTS (SELECT 1 FROM tblProductBatches b WHERE b.ProductID = p.ProductID
      AND b.BranchID = [@Branchid] AND b.IsActive AND IFNULL(b.Barcode, '') IN ('', CAST(b.AutoBarcode AS char)))
  ORDER BY p.ProductName;
END//

-- frmPOS.LoadProducts (the Refresh button): the same list, kept by the window for its look-up.
CREATE PROCEDURE LOAD_PRODEUCTS_POS([@Branchid] bigint)
BEGIN
  CALL LOAD_NONBARCODE_ITEM_POS([@Branchid], FALSE);
END//

-- frmPOS.loadNonBarCodeBatchDetails (a product picked in the look-up): its batches without a barcode of their own in the
-- branch, with their stock in the preset warehouse (every warehouse when none), under the names the window reads (the auto
-- barcode it adds a single batch by, colDGVNBCAutoBarCode; the code a clicked batch is added by, dc_ProductCode).
CREATE PROCEDURE LOAD_NONBARCODE_BATCH_POS([@Branchid] bigint, [@PRODUCTID] bigint, [@PRESTWAREHOUSEID] bigint,
  [@SEARCHST] varchar(100))
BEGIN
  SELECT b.AutoBarcode AS colDGVNBCAutoBarCode, p.ProductCode AS dc_ProductCode, p.ProductName AS DGVNBCDESCRIPTION,
         IFNULL(b.BatchNo, '') AS BatchNo, b.SalesRate, b.MRP, b.ExpiryDate,
         (SELECT IFNULL(SUM(s.Quantity), 0) FROM tblStock s WHERE s.BranchID = b.BranchID AND s.ProductBatchID = b.ProductBatchID
            AND (IFNULL([@PRESTWAREHOUSEID], 0) = 0 OR s.WarehouseID = [@PRESTWAREHOUSEID])) AS Stock,
         b.ProductBatchID
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID
  WHERE b.BranchID = [@Branchid] AND b.ProductID = [@PRODUCTID] AND b.IsActive
    AND IFNULL(b.Barcode, '') IN ('', CAST(b.AutoBarcode AS char))
    AND (IFNULL([@SEARCHST], '') = '' OR IFNULL(b.BatchNo, '') LIKE CONCAT('%', [@SEARCHST], '%'))
  ORDER BY b.ProductBatchID;
END//

-- frmPOS.Validate (AllowSalesCounter with shifts kept): the counter's shift of the id, when it began (StartDate), to
-- bring the bill's date to the shift's day.
CREATE PROCEDURE USP_GetCounterShift([@Branchid] bigint, [@Counter] bigint, [@ShiftId] bigint)
BEGIN
  SELECT CounterShiftID, CounterID, UserID, OpenTime AS StartDate, CloseTime AS EndDate
  FROM tblCounterShift
  WHERE BranchID = [@Branchid] AND CounterShiftID = [@ShiftId] AND (IFNULL([@Counter], 0) = 0 OR CounterID = [@Counter]);
END//

-- InventoryTransactionMaster.SelectNonInvoicedSalesOrder (the point of sale's order button with "invoice multiple orders",
-- frmMultiSOForInvoice.btnShow; the non-invoiced sales order report): the branch's active sales orders of the dates not
-- yet invoiced (of the warehouse, when one is given), under the names the point of sale reads from the rows picked.
CREATE PROCEDURE InvTransMaster_SelectNonInvoicedSalesOrder([@BranchID] bigint, [@FromDate] datetime, [@ToDate] datetime,
  [@WarehouseID] bigint)
BEGIN
  SELECT m.InvTransactionMasterID AS InvMasterID, CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS OrderNo,
         m.TransactionDate AS OrderDate, m.LedgerID AS PartyLedgerID, m.LedgerID AS PartyLedgerID1,
         IFNULL(NULLIF(m.PartyName, ''), IFNULL(l.LedgerName, '')) AS PartyName,
         TRIM(CONCAT_WS(' ', NULLIF(m.Address1, ''), NULLIF(m.Address2, ''))) AS Address, m.GrandTotal AS Amount
  FROM tblInvTransactionMaster m LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE m.BranchID = [@BranchID] AND m.VoucherType = 'SO' AND m.IsActive AND NOT m.IsInvoiced AND NOT m.IsKOTInvoiced
    AND DATE(m.TransactionDate) BETWEEN DATE([@FromDate]) AND DATE([@ToDate])
    AND (IFNULL([@WarehouseID], 0) = 0 OR m.FromWarehouseID = [@WarehouseID] OR m.ToWarehouseID = [@WarehouseID]
      OR EXISTS (SELECT 1 FROM tblInvTransactionDetails d WHERE d.InvTransactionMasterID = m.InvTransactionMasterID
        AND d.WarehouseID = [@WarehouseID]))
  ORDER BY m.TransactionDate, m.InvTransactionMasterID;
END//

-- InventoryTransactionMaster.UpdateTransacationEatType (the order edit window's Change Type, frmEditVoucher.btnSaveType_Click,
-- opened by the order look-up's View): the branch's order takes the eat type, party, address, table and seat given; its id.
CREATE PROCEDURE POSInvTrans_UpdateEatTypeFromDelOneToTkOrder([@BranchID] bigint, [@InvTransactionMasterID] bigint,
  [@TransactionDate] datetime, [@InOut] varchar(20), [@PartyName] varchar(200), [@Address1] varchar(500), [@Address2] varchar(500),
  [@Address3] varchar(500), [@Address4] varchar(500), [@TableID] int, [@SeatNumber] varchar(50))
BEGIN
  UPDATE tblInvTransactionMaster
  SET [InOut] = [@InOut], PartyName = [@PartyName], Address1 = [@Address1], Address2 = [@Address2], Address3 = [@Address3],
      Address4 = [@Address4], TableID = IFNULL([@TableID], 0), SeatNumber = [@SeatNumber]
  WHERE BranchID = [@BranchID] AND InvTransactionMasterID = [@InvTransactionMasterID];
  SELECT IF(ROW_COUNT() > 0, [@InvTransactionMasterID], 0);
END//

DELIMITER ;
