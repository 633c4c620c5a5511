-- The restaurant (GarteFen: the KOT window frmTouchSales, its order look-up and other menu) and its masters in the
-- back office (Inventory > Masters > Restaurant: kitchens, sitting tables, product descriptions), in MariaDB's SQL.
SET sql_mode = 'MSSQL';

-- The kitchens a branch prints its orders in (IxdeNex.Masters.Kitchens).
CREATE TABLE IF NOT EXISTS tblKitchens (
  KitchenID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  KitchenName varchar(100) NOT NULL,
  PrinterName varchar(200) NULL
);

-- The sitting tables of a branch (IxdeNex.Masters.SittingTables) and the locations they stand in.
CREATE TABLE IF NOT EXISTS tblSittingTables (
  TableID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  TableNo varchar(50) NOT NULL,
  PriceCategoryID bigint NOT NULL DEFAULT 0,
  NoofSeats int NOT NULL DEFAULT 0,
  Location varchar(100) NULL
);
CREATE TABLE IF NOT EXISTS tblTableLocations (
  BranchID bigint NOT NULL,
  Location varchar(100) NOT NULL
);

-- The messages the order look-up sends to the kitchen about an order (IxdeNex.Masters.KitchenMessage, frmKitchenMessage),
-- with the columns the kitchen's message print reads (PrintTrans.PrintKitchenMsg).
CREATE TABLE IF NOT EXISTS tblKitchenMessages (
  KitchenMessageID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  KitchenID int NOT NULL DEFAULT 0,
  KitchenRemarks varchar(500) NOT NULL,
  WaiterName varchar(200) NULL,
  TableNo varchar(50) NULL,
  SeatNo varchar(50) NULL,
  TokenNumber varchar(50) NULL,
  ServeType varchar(50) NULL,
  OrderID varchar(200) NULL,
  IsPrinted boolean NOT NULL DEFAULT FALSE,
  MessageTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

DELIMITER //

-- ---------- Kitchens (frmMasterViewAdvanced "Kitchen", frmKitchens, ZenleTo.KitchenCombo) ----------

-- Kitchens.Save: a new kitchen (KitchenId 0) or an edited one; its id, or 0 when another kitchen of the branch
-- has the name (frmKitchens: "Existing name").
CREATE PROCEDURE USP_STK_Add_Name2KitchenMasters([@KitchenId] int, [@KitchenName] varchar(100), [@BranchID] bigint,
  [@PrinterName] varchar(200))
BEGIN
  IF EXISTS (SELECT 1 FROM tblKitchens WHERE BranchID = [@BranchID] AND KitchenName = [@KitchenName]
             AND KitchenID <> IFNULL([@KitchenId], 0)) THEN
    SELECT 0;
  ELSEIF IFNULL([@KitchenId], 0) = 0 THEN
    INSERT INTO tblKitchens (BranchID, KitchenName, PrinterName) VALUES ([@BranchID], [@KitchenName], [@PrinterName]);
    SELECT LAST_INSERT_ID();
  ELSE
    UPDATE tblKitchens SET KitchenName = [@KitchenName], PrinterName = [@PrinterName]
    WHERE KitchenID = [@KitchenId] AND BranchID = [@BranchID];
    SELECT [@KitchenId];
  END IF;
END//

-- Kitchens.Delete: 1, or 0 when a product group still sends its orders to the kitchen (tblProductGroup.KitchenID, the item
-- master's).
CREATE PROCEDURE USP_STK_Delete_Name2KitchenMasters([@KitchenId] int, [@BranchID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblProductGroup WHERE KitchenID = [@KitchenId]) THEN
    SELECT 0;
  ELSE
    DELETE FROM tblKitchens WHERE KitchenID = [@KitchenId] AND BranchID = [@BranchID];
    SELECT 1;
  END IF;
END//

-- Kitchens.LoadKitchensToGrid / SelectKitchens: the master view's rows.
CREATE PROCEDURE USP_STK_Select_Name2KitchenMasters([@BranchID] bigint)
BEGIN
  SELECT KitchenID, KitchenName, PrinterName FROM tblKitchens WHERE BranchID = [@BranchID] ORDER BY KitchenName;
END//

-- Kitchens.LoadKitchensToDropdown / LoadKitchensByID (KitchenId given): the kitchens for a drop-down.
CREATE PROCEDURE USP_STK_Select_KitchenMaster([@BranchID] bigint, [@KitchenId] int)
BEGIN
  SELECT KitchenID AS KitchenId, KitchenName, PrinterName FROM tblKitchens
  WHERE BranchID = [@BranchID] AND (IFNULL([@KitchenId], 0) = 0 OR KitchenID = [@KitchenId]) ORDER BY KitchenName;
END//

-- ---------- Sitting tables (frmMasterViewAdvanced "Tables", frmSittingTables, ZenleTo.TableLocationCombo) ----------

-- SittingTables.Save: a new table (TableID 0) or an edited one; its id, or 0 when another table of the branch has
-- the number (frmSittingTables rolls the range back).
CREATE PROCEDURE procSaveSittingTable([@TableID] int, [@TableNo] varchar(50), [@BranchID] bigint, [@PriceCategoryID] bigint,
  [@NoofSeats] int, [@Location] varchar(100))
BEGIN
  IF EXISTS (SELECT 1 FROM tblSittingTables WHERE BranchID = [@BranchID] AND TableNo = [@TableNo] AND TableID <> IFNULL([@TableID], 0)) THEN
    SELECT 0;
  ELSEIF IFNULL([@TableID], 0) = 0 THEN
    INSERT INTO tblSittingTables (BranchID, TableNo, PriceCategoryID, NoofSeats, Location)
    VALUES ([@BranchID], [@TableNo], IFNULL([@PriceCategoryID], 0), IFNULL([@NoofSeats], 0), [@Location]);
    SELECT LAST_INSERT_ID();
  ELSE
    UPDATE tblSittingTables SET TableNo = [@TableNo], PriceCategoryID = IFNULL([@PriceCategoryID], 0), NoofSeats = IFNULL([@NoofSeats], 0),
      Location = [@Location]
    WHERE TableID = [@TableID] AND BranchID = [@BranchID];
    SELECT [@TableID];
  END IF;
END//

-- SittingTables.Delete: 1, or 0 while an order at the table is not billed yet.
CREATE PROCEDURE procDeleteSittingTable([@TableID] int, [@BranchID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblInvTransactionMaster WHERE BranchID = [@BranchID] AND TableID = [@TableID] AND IsActive
             AND NOT IsInvoiced AND NOT IsKOTInvoiced) THEN
    SELECT 0;
  ELSE
    DELETE FROM tblSittingTables WHERE TableID = [@TableID] AND BranchID = [@BranchID];
    SELECT 1;
  END IF;
END//

-- SittingTables.LoadTablesToGrid: the master view's rows.
CREATE PROCEDURE procLoadTablesToGrid([@BranchID] bigint)
BEGIN
  SELECT t.TableID, t.TableNo, t.NoofSeats, t.Location, t.PriceCategoryID, p.PriceCategory
  FROM tblSittingTables t LEFT JOIN tblPriceCategory p ON p.PriceCategoryID = t.PriceCategoryID
  WHERE t.BranchID = [@BranchID] ORDER BY t.Location, LENGTH(t.TableNo), t.TableNo;
END//

-- SittingTables.SelectDistinctLocation (the editor's location list) and LoadLocationToCombo.
CREATE PROCEDURE procSelectDistinctLocation([@BranchID] bigint)
BEGIN
  SELECT DISTINCT Location FROM tblTableLocations WHERE BranchID = [@BranchID] ORDER BY Location;
END//

CREATE PROCEDURE procLoadLocationToCombo([@BranchID] bigint)
BEGIN
  SELECT DISTINCT Location FROM tblTableLocations WHERE BranchID = [@BranchID] ORDER BY Location;
END//

-- SittingTables.DeleteLocations then SaveLocation a row: the editor's location list replaces the branch's.
CREATE PROCEDURE procDeleteLocations([@BranchID] bigint)
BEGIN
  DELETE FROM tblTableLocations WHERE BranchID = [@BranchID];
END//

CREATE PROCEDURE procSaveLocation([@BranchID] bigint, [@Location] varchar(100))
BEGIN
  IF TRIM(IFNULL([@Location], '')) <> '' THEN
    INSERT INTO tblTableLocations (BranchID, Location) VALUES ([@BranchID], TRIM([@Location]));
  END IF;
END//

-- ---------- Product descriptions (frmProductDescription): the kitchen notes of a product group ----------

CREATE PROCEDURE Inv_ProductDescriptionSelectByIDComboProductGroup([@GroupID] bigint)
BEGIN
  SELECT DescriptionID, Symbol AS DescriptionHead, Description, ROW_NUMBER() OVER (ORDER BY DescriptionID) AS SI
  FROM tblProductDescription WHERE ProductGroupID = [@GroupID] ORDER BY DescriptionID;
END//

CREATE PROCEDURE Inv_ProductDescriptionWithGroupIdDelete([@GroupID] bigint, [@Branchid] bigint)
BEGIN
  DELETE FROM tblProductDescription WHERE ProductGroupID = [@GroupID] AND BranchID = [@Branchid];
END//

CREATE PROCEDURE Inv_ProductDescriptionInsert([@BranchID] bigint, [@GroupID] bigint, [@DescriptionHead] varchar(50),
  [@Description] varchar(200))
BEGIN
  INSERT INTO tblProductDescription (BranchID, ProductGroupID, Symbol, Description)
  VALUES ([@BranchID], [@GroupID], [@DescriptionHead], IFNULL([@Description], ''));
  SELECT LAST_INSERT_ID();
END//

-- ---------- The KOT window (GarteFen frmTouchSales) ----------

-- IxdeNex.Masters.ProductUnits.LoadProductUnitsForKOT: the units a batch sells in (more than one opens the unit picker).
CREATE PROCEDURE POS_GETPRODUCTUNITS([@PRODUCTBATCHID] bigint, [@BRANCHID] bigint)
BEGIN
  SELECT u.UnitID, u.UnitName, 1 AS ConversionFactor, b.SalesRate
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID JOIN tblUnit u ON u.UnitID = p.UnitID
  WHERE b.ProductBatchID = [@PRODUCTBATCHID] AND b.BranchID = [@BRANCHID];
END//

-- frmTouchSales.GetProductPriceCategorySalesPrice: the product's sales rate in the branch (the window passes the
-- product's id as ProductBatchID); 0 or no row keeps the rate of the product list.
CREATE PROCEDURE ProductPriceCategoryPrice_Get([@ClientID] bigint, [@ProductBatchID] bigint, [@PriceCategoryID] bigint, [@UnitID] bigint)
BEGIN
  SELECT b.SalesRate AS SalesPrice FROM tblProductBatches b
  WHERE b.BranchID = [@ClientID] AND b.ProductID = [@ProductBatchID] ORDER BY b.ProductBatchID DESC LIMIT 1;
END//

-- shared: INVTX (the KOT ones). InventoryTransactionMaster.LoadInvTransactionMasterByTableAndSeat (the order look-up
-- of a table): the day's active orders at a table (its number, or its id) and seat; then their ids.
CREATE PROCEDURE InvTransMaster_LoadBytableandseatnumber([@BranchID] bigint, [@FinancialYearID] bigint, [@TableNumber] varchar(50),
  [@SeatNumber] varchar(50), [@VoucherType] varchar(50), [@VoucherForm] varchar(50), [@TransactionDate] datetime)
BEGIN
  CREATE TEMPORARY TABLE IF NOT EXISTS tmpTableOrders (InvTransactionMasterID bigint PRIMARY KEY);
  DELETE FROM tmpTableOrders;
  INSERT INTO tmpTableOrders
  SELECT m.InvTransactionMasterID FROM tblInvTransactionMaster m LEFT JOIN tblSittingTables t ON t.TableID = m.TableID
  WHERE m.BranchID = [@BranchID] AND m.FinancialYearID = [@FinancialYearID] AND m.IsActive AND m.TableID > 0
    AND (t.TableNo = [@TableNumber] OR CAST(m.TableID AS char) = [@TableNumber])
    AND (IFNULL([@SeatNumber], '') = '' OR m.SeatNumber = [@SeatNumber])
    AND (IFNULL([@VoucherType], '') = '' OR m.VoucherType = [@VoucherType])
    AND (IFNULL([@VoucherForm], '') = '' OR m.Form = [@VoucherForm])
    AND DATE(m.TransactionDate) = DATE([@TransactionDate]);
  SELECT m.InvTransactionMasterID AS InvTransMasterID, m.DeliveryManID AS DelPartyLedgerID, IFNULL(m.PartyName, '') AS Name,
         IFNULL(m.Address1, '') AS Address1, IFNULL(m.Address2, '') AS Address2, IFNULL(m.Address3, '') AS Address3,
         IFNULL(m.Address4, '') AS Address4, m.LedgerID AS PartyLedgerID, IFNULL(m.DeviceCode, '') AS MachineID,
         IFNULL(m.[InOut], '') AS Online, m.EmployeeID AS WaiterID, IFNULL(e.EmployeeName, '') AS WaiterName,
         m.VoucherNumber AS BillNumber, m.TransactionDate AS BillDate, IFNULL(t.TableNo, '') AS TableNo, m.SeatNumber AS SeatFrom,
         m.GrandTotal AS NetAmount, m.BillDiscount AS DiscAmount, m.AdjustmentAmount AS AdditionalAmt
  FROM tmpTableOrders o JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = o.InvTransactionMasterID
  LEFT JOIN tblSittingTables t ON t.TableID = m.TableID LEFT JOIN tblEmployee e ON e.EmployeeID = m.EmployeeID
  ORDER BY m.InvTransactionMasterID;
  SELECT InvTransactionMasterID, InvTransactionMasterID AS MasterID FROM tmpTableOrders ORDER BY InvTransactionMasterID;
END//

-- shared: INVTX (the KOT ones). InventoryTransactionMaster.SelectOrderedAndPrintedTables (the order look-up's table
-- panel): the tables with the day's active orders, an eat type given or not (the panel takes LocationID as the table's id).
CREATE PROCEDURE POSTable_SelectIsActivePosTables([@BranchID] bigint, [@Date] datetime, [@InOut] varchar(20))
BEGIN
  SELECT t.TableID, t.TableNo AS TableName, IFNULL(t.Location, '') AS Location, t.TableID AS LocationID,
         m.VoucherType, IFNULL(m.TokenNumber, '') AS TokenNumber, IFNULL(e.EmployeeName, '') AS Waiter, m.CounterID,
         m.InvTransactionMasterID, m.SeatNumber
  FROM tblInvTransactionMaster m JOIN tblSittingTables t ON t.TableID = m.TableID LEFT JOIN tblEmployee e ON e.EmployeeID = m.EmployeeID
  WHERE m.BranchID = [@BranchID] AND m.IsActive AND DATE(m.TransactionDate) = DATE([@Date])
    AND (IFNULL([@InOut], '') = '' OR m.[InOut] = [@InOut])
  ORDER BY t.Location, LENGTH(t.TableNo), t.TableNo, m.InvTransactionMasterID;
END//

-- ---------- Pending orders: the KOT window's orders (SO) not billed yet (its Pending Order panel) ----------

-- shared: INVTX (the KOT ones). InventoryTransactionMaster.LoadTablesToMerge (the panel's tables): the branch's tables with a pending order.
CREATE PROCEDURE POSInvTrans_SelectTablesForMerge([@BranchID] bigint)
BEGIN
  SELECT DISTINCT t.TableID AS TABLEID, t.TableNo AS TABLENO, t.Location
  FROM tblInvTransactionMaster m JOIN tblSittingTables t ON t.TableID = m.TableID
  WHERE m.BranchID = [@BranchID] AND m.VoucherType = 'SO' AND m.IsActive AND NOT m.IsKOTInvoiced
  ORDER BY t.Location, LENGTH(t.TableNo), t.TableNo;
END//

-- shared: INVTX (the KOT ones). InventoryTransactionMaster.SelectSeatsForSplitMerge: the seats of a table with a pending order.
CREATE PROCEDURE POSInvTrans_SelectSeatsForSplitMerge([@BranchID] bigint, [@TableID] int)
BEGIN
  SELECT DISTINCT SeatNumber, SeatNumber AS HELPTEXT FROM tblInvTransactionMaster
  WHERE BranchID = [@BranchID] AND TableID = [@TableID] AND VoucherType = 'SO' AND IsActive AND NOT IsKOTInvoiced
  ORDER BY SeatNumber;
END//

-- frmTouchSales.LoadPendingOrderItemsByTableAndSeat: the pending orders of a table and seat (or of a token).
CREATE PROCEDURE sp_PendingOrdersByMasterIDs([@BranchID] bigint, [@TableID] int, [@SeatNo] varchar(50), [@TokenNo] varchar(50),
  [@CounterID] varchar(20))
BEGIN
  SELECT InvTransactionMasterID FROM tblInvTransactionMaster
  WHERE BranchID = [@BranchID] AND VoucherType = 'SO' AND IsActive AND NOT IsKOTInvoiced
    AND (IFNULL([@TokenNo], '') <> '' AND TokenNumber = [@TokenNo]
         OR IFNULL([@TokenNo], '') = '' AND TableID = [@TableID] AND SeatNumber = [@SeatNo])
    AND (IFNULL([@CounterID], '') = '' OR CAST(CounterID AS char) = [@CounterID])
  ORDER BY InvTransactionMasterID;
END//

-- The same orders' dishes.
CREATE PROCEDURE sp_PendingOrdersByTableAndSeat([@BranchID] bigint, [@TableID] int, [@SeatNo] varchar(50), [@TokenNo] varchar(50),
  [@CounterID] varchar(20))
BEGIN
  SELECT d.ProductID AS PARTICULARID, IFNULL(NULLIF(d.ProductDescription, ''), p.ProductName) AS PARTICULARS, d.UnitPrice AS RATE,
         d.Quantity AS QUANTITY, d.NetAmount AS TOTALAMOUNT, d.VatPercentage AS TAXTYPE, d.TotalVatAmount AS TAXAMT,
         m.InvTransactionMasterID AS INVTRANSMASTERID
  FROM tblInvTransactionMaster m JOIN tblInvTransactionDetails d ON d.InvTransactionMasterID = m.InvTransactionMasterID
  LEFT JOIN tblProducts p ON p.ProductID = d.ProductID
  WHERE m.BranchID = [@BranchID] AND m.VoucherType = 'SO' AND m.IsActive AND NOT m.IsKOTInvoiced
    AND (IFNULL([@TokenNo], '') <> '' AND m.TokenNumber = [@TokenNo]
         OR IFNULL([@TokenNo], '') = '' AND m.TableID = [@TableID] AND m.SeatNumber = [@SeatNo])
    AND (IFNULL([@CounterID], '') = '' OR CAST(m.CounterID AS char) = [@CounterID])
  ORDER BY m.InvTransactionMasterID, d.InvTransactionDetailID;
END//

-- KOTPrintServer.frmPrintingService of 003's "KOTPrinting" start (DoKitchenPrint): the branch's kitchen tickets not printed
-- yet (tblKitchenPrint, which the KOT window's save queues); KitchenPrint marks each printed.
CREATE PROCEDURE _ERP_GetKitchenMsgs_V2([@BranchID] bigint)
BEGIN
  SELECT InvTransactionMasterID AS BillID, VoucherType AS KOTOrBill, IFNULL(FormType, '') AS KOTPrintFormat FROM tblKitchenPrint
  WHERE BranchID = [@BranchID] AND NOT IsPrinted ORDER BY KitchenPrintID;
END//

-- shared: INVTX (the KOT ones). InventoryTransactionMaster.SelectNonInvoiceTransactionForEdit (the order look-up's View,
-- frmEditVoucher): the day's orders not billed yet of a table and seat (or of a token and eat type), a dish's name given or not.
CREATE PROCEDURE POSInvTrans_SelectProductDetailsForMerge([@BranchID] bigint, [@TableID] int, [@SeatNumber] varchar(50),
  [@TokenNumber] varchar(50), [@InOut] varchar(20), [@Date] datetime, [@ProductName] varchar(200))
BEGIN
  SELECT m.InvTransactionMasterID, m.OrderNumber, m.VoucherType AS VType, m.VoucherNumber, IFNULL(m.TokenNumber, '') AS Token,
         IFNULL(m.SeatNumber, '') AS Seat, IFNULL(t.TableNo, '') AS TableNo, m.TableID, m.GrandTotal AS Total,
         IFNULL(m.PartyName, '') AS PartyName, IFNULL(e.EmployeeName, '') AS Waiter, IFNULL(m.[InOut], '') AS [Inout],
         IFNULL(m.Address1, '') AS Address1, IFNULL(m.Address2, '') AS Address2, IFNULL(m.Address3, '') AS Address3,
         IFNULL(m.Address4, '') AS ContactPerson
  FROM tblInvTransactionMaster m LEFT JOIN tblSittingTables t ON t.TableID = m.TableID LEFT JOIN tblEmployee e ON e.EmployeeID = m.EmployeeID
  WHERE m.BranchID = [@BranchID] AND m.IsActive AND NOT m.IsInvoiced AND NOT m.IsKOTInvoiced AND DATE(m.TransactionDate) = DATE([@Date])
    AND (IFNULL([@TableID], 0) > 0 AND m.TableID = [@TableID] AND (IFNULL([@SeatNumber], '') = '' OR m.SeatNumber = [@SeatNumber])
         OR IFNULL([@TableID], 0) = 0 AND m.TokenNumber = [@TokenNumber] AND (IFNULL([@InOut], '') = '' OR m.[InOut] = [@InOut]))
    AND (IFNULL([@ProductName], '') = '' OR EXISTS (SELECT 1 FROM tblInvTransactionDetails d JOIN tblProducts p ON p.ProductID = d.ProductID
         WHERE d.InvTransactionMasterID = m.InvTransactionMasterID AND p.ProductName LIKE CONCAT('%', [@ProductName], '%')))
  ORDER BY m.InvTransactionMasterID;
END//

-- KitchenMessage.Save (frmKitchenMessage's Send): a message about an order for the kitchen; its id.
CREATE PROCEDURE spKitchenMessages_Save([@BranchID] bigint, [@KitchenID] int, [@KitchenRemarks] varchar(500), [@Waiter] varchar(200),
  [@TableNo] varchar(50), [@SeatNo] varchar(50), [@TokenNumber] varchar(50), [@ServeType] varchar(50), [@OrderNumber] varchar(200))
BEGIN
  INSERT INTO tblKitchenMessages (BranchID, KitchenID, KitchenRemarks, WaiterName, TableNo, SeatNo, TokenNumber, ServeType, OrderID)
  VALUES ([@BranchID], IFNULL([@KitchenID], 0), [@KitchenRemarks], [@Waiter], [@TableNo], [@SeatNo], [@TokenNumber], [@ServeType], [@OrderNumber]);
  SELECT LAST_INSERT_ID();
END//

-- 006's KOTPrintServer (DoKitchenPrint's PrintKitchenMsges): the branch's kitchen messages not printed yet, with the columns
-- PrintTrans.PrintKitchenMsg prints and its kitchen's printer (none: the default one).
CREATE PROCEDURE SelectKitchenMessageForPrint([@BranchID] bigint)
BEGIN
  SELECT m.KitchenMessageID, m.KitchenRemarks, IFNULL(m.TableNo, '') AS TableNo, IFNULL(m.SeatNo, '') AS SeatNo,
         IFNULL(m.OrderID, '') AS OrderID, IFNULL(m.TokenNumber, '') AS TokenNumber, IFNULL(m.WaiterName, '') AS WaiterName,
         IFNULL(m.ServeType, '') AS ServeType, IFNULL(k.PrinterName, '') AS PrinterName
  FROM tblKitchenMessages m LEFT JOIN tblKitchens k ON k.KitchenID = m.KitchenID
  WHERE m.BranchID = [@BranchID] AND NOT m.IsPrinted ORDER BY m.KitchenMessageID;
END//

-- The same, after a message is printed.
CREATE PROCEDURE UpdateKitchenMessageAsPrinted([@BranchID] bigint, [@KitchenMessageID] bigint)
BEGIN
  UPDATE tblKitchenMessages SET IsPrinted = TRUE WHERE BranchID = [@BranchID] AND KitchenMessageID = [@KitchenMessageID];
END//

-- SelectTakeAwayOrderList (frmTakeAwaySettlement, F11): the day's orders not eaten in and not billed; first those with no
-- delivery man, then all with theirs (the window keeps the chosen delivery man's unbilled ones).
CREATE PROCEDURE InvTrans_SelectTakeAwayOrderList([@BranchID] bigint, [@TransactionDate] datetime)
BEGIN
  SELECT m.InvTransactionMasterID AS INVTRANSACTIONMASTERID, IFNULL(m.TokenNumber, '') AS Token, m.VoucherType AS VTYPE,
         IFNULL(m.PartyName, '') AS Party, m.GrandTotal AS BillValue
  FROM tblInvTransactionMaster m
  WHERE m.BranchID = [@BranchID] AND m.IsActive AND NOT m.IsInvoiced AND NOT m.IsKOTInvoiced AND m.DeliveryManID = 0
    AND IFNULL(m.[InOut], '') <> 'Dine In' AND DATE(m.TransactionDate) = DATE([@TransactionDate])
  ORDER BY m.InvTransactionMasterID;
  SELECT m.InvTransactionMasterID AS INVTRANSACTIONMASTERID, m.DeliveryManID AS DELIVERYMANID, IFNULL(m.TokenNumber, '') AS Token,
         m.VoucherType AS VTYPE, IFNULL(m.PartyName, '') AS Party, m.GrandTotal AS BillValue,
         IF(m.IsInvoiced OR m.IsKOTInvoiced, 1, 0) AS ISINVOICED
  FROM tblInvTransactionMaster m
  WHERE m.BranchID = [@BranchID] AND m.IsActive AND m.DeliveryManID <> 0 AND m.VoucherType = 'SO'
    AND IFNULL(m.[InOut], '') <> 'Dine In' AND DATE(m.TransactionDate) = DATE([@TransactionDate])
  ORDER BY m.InvTransactionMasterID;
END//

-- UpdateDeliveryManofOrder (the take-away settlement's Assign and Reset, 0 taking the order off its delivery man).
CREATE PROCEDURE InvTrans_UpdateDeliveryMan([@BranchID] bigint, [@InvTransactionMasterID] bigint, [@DeliveryManID] int)
BEGIN
  UPDATE tblInvTransactionMaster SET DeliveryManID = IFNULL([@DeliveryManID], 0)
  WHERE InvTransactionMasterID = [@InvTransactionMasterID] AND BranchID = [@BranchID];
END//

-- shared: INVTX. UpdateKOTInvoiced (the take-away settlement, the billing of pending orders): the order is billed.
CREATE PROCEDURE InvTransMaster_UpdateKOTInvoiced([@BranchID] bigint, [@InvTransactionMasterID] bigint)
BEGIN
  UPDATE tblInvTransactionMaster SET IsKOTInvoiced = TRUE
  WHERE InvTransactionMasterID = [@InvTransactionMasterID] AND BranchID = [@BranchID];
  SELECT ROW_COUNT();
END//

-- shared: INVTX. GetIsInvTransactionIsActiveOrInvoiced (the take-away settlement's check before a bill): 1 while the
-- order is active and not billed yet, else 0 ("Malformed Transaction!").
CREATE PROCEDURE POSInvTrans_SelectINVIsInvoiced([@BranchID] bigint, [@InvTransactionMasterID] bigint)
BEGIN
  SELECT COUNT(*) FROM tblInvTransactionMaster
  WHERE InvTransactionMasterID = [@InvTransactionMasterID] AND BranchID = [@BranchID] AND IsActive AND NOT IsKOTInvoiced;
END//

-- ---------- Hotel Reports > Daily Summary Report (frmRestaurantDailySummaryReport, IxdeNex.Reports.HotelReports) ----------
-- Each report is computed from the bills saved in the period (dates inclusive): the KOT window's bills (SALES) and the
-- take-away settlement's (WSO), with what each was paid by (CashAmt, BankAmt, CreditAmt), its advance (AdvanceAmount,
-- the APC used), special discount (BillDiscount) and tips (Cash_Tip, Card_Tip).

-- The period's active bills of the branch into tmpHotelBills, with their counter, eat type (InOut; none: Dine In) and
-- hour of saving; a time window (from, to times of CreatedOn) when TimeWise.
CREATE PROCEDURE uspHOTFillBills([@Branchid] bigint, [@FromDate] datetime, [@ToDate] datetime, [@TimeWise] boolean,
  [@FromTime] datetime, [@ToTime] datetime)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmpHotelBills;
  CREATE TEMPORARY TABLE tmpHotelBills AS
  SELECT m.InvTransactionMasterID, CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS BillNo, m.VoucherType,
         m.TransactionDate, m.CreatedOn, HOUR(m.CreatedOn) AS BillHour,
         IFNULL(c.CounterName, '') AS CounterName, IFNULL(NULLIF(m.[InOut], ''), 'Dine In') AS OrderType,
         IFNULL(t.TableNo, '') AS TableNo, IFNULL(e.EmployeeName, '') AS Waiter,
         m.GrandTotal, m.CashAmt, m.BankAmt, m.CreditAmt, m.AdvanceAmount, m.BillDiscount,
         IFNULL(m.Cash_Tip, 0) + IFNULL(m.Card_Tip, 0) AS Tip, m.CurrencyID, IFNULL(NULLIF(m.ExchangeRate, 0), 1) AS ExchangeRate
  FROM tblInvTransactionMaster m
    LEFT JOIN tblCounter c ON c.CounterID = m.CounterID
    LEFT JOIN tblSittingTables t ON t.TableID = m.TableID
    LEFT JOIN tblEmployee e ON e.EmployeeID = m.EmployeeID
  WHERE m.BranchID = [@Branchid] AND m.IsActive AND m.VoucherType IN ('SALES', 'WSO')
    AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
    AND (NOT IFNULL([@TimeWise], FALSE) OR TIME(m.CreatedOn) BETWEEN TIME([@FromTime]) AND TIME([@ToTime]));
END//

-- Counter Wise Collection Summary: per counter and eat type, the bills and what they were paid by.
CREATE PROCEDURE uspHOTGetCounterWiseCollectionSummary([@Branchid] bigint, [@FromDate] datetime, [@ToDate] datetime,
  [@CreatedTimeWise] boolean, [@FromTime] datetime, [@ToTime] datetime)
BEGIN
  CALL uspHOTFillBills([@Branchid], [@FromDate], [@ToDate], [@CreatedTimeWise], [@FromTime], [@ToTime]);
  SELECT CounterName AS Counter, OrderType, COUNT(*) AS Bills, SUM(GrandTotal) AS TotalBillAmount, SUM(CashAmt) AS CashPaidAmount,
         SUM(BankAmt) AS BankPaidAmount, SUM(CreditAmt) AS CreditAmount, SUM(AdvanceAmount) AS APCUsed, SUM(BillDiscount) AS SpecialDiscount
  FROM tmpHotelBills GROUP BY CounterName, OrderType ORDER BY CounterName, OrderType;
END//

-- Counter Wise Collection Details: each bill.
CREATE PROCEDURE uspHOTGetCounterWiseCollectionDetails([@Branchid] bigint, [@FromDate] datetime, [@ToDate] datetime,
  [@CreatedTimeWise] boolean, [@FromTime] datetime, [@ToTime] datetime)
BEGIN
  CALL uspHOTFillBills([@Branchid], [@FromDate], [@ToDate], [@CreatedTimeWise], [@FromTime], [@ToTime]);
  SELECT BillNo AS OrderNo, DATE(TransactionDate) AS BillDate, CounterName AS Counter, OrderType, TableNo, Waiter,
         GrandTotal AS TotalBillAmount, CashAmt AS CashPaidAmount, BankAmt AS BankPaidAmount, CreditAmt AS CreditAmount,
         AdvanceAmount AS APCUsed, BillDiscount AS SpecialDiscount
  FROM tmpHotelBills ORDER BY CounterName, InvTransactionMasterID;
END//

-- Counter Wise Collection Summary Hourwise: per hour of saving and counter.
CREATE PROCEDURE uspHOTGetCounterWiseCollectionSummaryHourWise([@Branchid] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  CALL uspHOTFillBills([@Branchid], [@FromDate], [@ToDate], FALSE, NULL, NULL);
  SELECT CONCAT(LPAD(BillHour, 2, '0'), ':00 - ', LPAD((BillHour + 1) MOD 24, 2, '0'), ':00') AS Particulars, CounterName AS Counter,
         COUNT(*) AS Bills, SUM(CashAmt) AS CounterCashPaidAmount, SUM(BankAmt) AS CounterBankPaidAmount,
         SUM(AdvanceAmount) AS CounterAPCUsed, SUM(BillDiscount) AS CounterSpecialDiscount
  FROM tmpHotelBills GROUP BY BillHour, CounterName ORDER BY BillHour, CounterName;
END//

-- Counter Wise Collection Details Hourwise: each bill under its hour.
CREATE PROCEDURE uspHOTGetCounterWiseCollectionDetailsHourwise([@Branchid] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  CALL uspHOTFillBills([@Branchid], [@FromDate], [@ToDate], FALSE, NULL, NULL);
  SELECT CONCAT(LPAD(BillHour, 2, '0'), ':00 - ', LPAD((BillHour + 1) MOD 24, 2, '0'), ':00') AS Hour, BillNo AS OrderNo,
         CounterName AS Counter, OrderType, GrandTotal AS NetTotalBillAmount, CashAmt AS CashPaidAmount, BankAmt AS BankPaidAmount,
         AdvanceAmount AS APCUsed
  FROM tmpHotelBills ORDER BY BillHour, InvTransactionMasterID;
END//

-- Type Wise Collection Summary: per eat type.
CREATE PROCEDURE uspHOTGetTypewiseCollectionSummary([@Branchid] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  CALL uspHOTFillBills([@Branchid], [@FromDate], [@ToDate], FALSE, NULL, NULL);
  SELECT OrderType, COUNT(*) AS Bills, SUM(GrandTotal) AS TotalBillAmount, SUM(CashAmt) AS CashPaidAmount, SUM(BankAmt) AS BankPaidAmount,
         SUM(AdvanceAmount) AS APCUsed, SUM(BillDiscount) AS SpecialDiscount
  FROM tmpHotelBills GROUP BY OrderType ORDER BY OrderType;
END//

-- Product Wise Sales Summary Hourwise: per hour of saving, each product's quantity (Column1) and amount.
CREATE PROCEDURE uspHOTGetProductwiseSalesSummaryHourwise([@Branchid] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  CALL uspHOTFillBills([@Branchid], [@FromDate], [@ToDate], FALSE, NULL, NULL);
  SELECT CONCAT(LPAD(h.BillHour, 2, '0'), ':00 - ', LPAD((h.BillHour + 1) MOD 24, 2, '0'), ':00') AS Hour, p.ProductCode AS Code,
         p.ProductName AS Particulars, SUM(d.Quantity) AS Column1, SUM(d.NetAmount) AS Amount
  FROM tmpHotelBills h JOIN tblInvTransactionDetails d ON d.InvTransactionMasterID = h.InvTransactionMasterID
    JOIN tblProducts p ON p.ProductID = d.ProductID
  GROUP BY h.BillHour, p.ProductID ORDER BY h.BillHour, p.ProductName;
END//

-- Type and Product Wise Sales Summary Hourwise: the same per eat type too.
CREATE PROCEDURE uspHOTGetTypeAndProductwiseSalesSummaryHourwise([@Branchid] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  CALL uspHOTFillBills([@Branchid], [@FromDate], [@ToDate], FALSE, NULL, NULL);
  SELECT CONCAT(LPAD(h.BillHour, 2, '0'), ':00 - ', LPAD((h.BillHour + 1) MOD 24, 2, '0'), ':00') AS Hour, h.OrderType,
         p.ProductCode AS Code, p.ProductName AS Particulars, SUM(d.Quantity) AS Column1, SUM(d.NetAmount) AS Amount
  FROM tmpHotelBills h JOIN tblInvTransactionDetails d ON d.InvTransactionMasterID = h.InvTransactionMasterID
    JOIN tblProducts p ON p.ProductID = d.ProductID
  GROUP BY h.BillHour, h.OrderType, p.ProductID ORDER BY h.BillHour, h.OrderType, p.ProductName;
END//

-- Order History: each line of the bills with its quantity and price.
CREATE PROCEDURE uspHotGetProductwiseOrderSummary([@Branchid] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  CALL uspHOTFillBills([@Branchid], [@FromDate], [@ToDate], FALSE, NULL, NULL);
  SELECT h.BillNo AS [System No], DATE(h.TransactionDate) AS [Date], h.OrderType AS [Type], h.TableNo AS [Table], h.Waiter,
         p.ProductCode AS [Code], p.ProductName AS [Product], d.Quantity AS [Sales Qty], d.UnitPrice AS [Unit Price],
         d.NetAmount AS [Amount]
  FROM tmpHotelBills h JOIN tblInvTransactionDetails d ON d.InvTransactionMasterID = h.InvTransactionMasterID
    JOIN tblProducts p ON p.ProductID = d.ProductID
  ORDER BY h.InvTransactionMasterID, d.InvTransactionDetailID;
END//

-- Order Wise Product Sales History: the orders (SO) of the period with their lines, and the bill each became (none: not
-- billed yet).
CREATE PROCEDURE uspHotGetOrderlist([@Branchid] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  SELECT CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS [System No], DATE(m.TransactionDate) AS [Date],
         IFNULL(NULLIF(m.[InOut], ''), 'Dine In') AS [Type], IFNULL(t.TableNo, '') AS [Table], IFNULL(m.SeatNumber, '') AS [Seat],
         p.ProductCode AS [Code], p.ProductName AS [Product], d.Quantity AS [Sales Qty], d.UnitPrice AS [Unit Price],
         d.NetAmount AS [Amount], IF(m.IsKOTInvoiced OR m.IsInvoiced, 'Billed', 'Pending') AS [Status]
  FROM tblInvTransactionMaster m JOIN tblInvTransactionDetails d ON d.InvTransactionMasterID = m.InvTransactionMasterID
    JOIN tblProducts p ON p.ProductID = d.ProductID LEFT JOIN tblSittingTables t ON t.TableID = m.TableID
  WHERE m.BranchID = [@Branchid] AND m.IsActive AND m.VoucherType = 'SO'
    AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
  ORDER BY m.InvTransactionMasterID, d.InvTransactionDetailID;
END//

-- Tip Report: the bills with a tip (cash and card tips).
CREATE PROCEDURE uspHotGETTipAmountReport([@Branchid] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  CALL uspHOTFillBills([@Branchid], [@FromDate], [@ToDate], FALSE, NULL, NULL);
  SELECT BillNo AS [Bill No], DATE(TransactionDate) AS [Date], Waiter, GrandTotal AS [Total Bill], CashAmt AS [Cash Paid],
         Tip AS [Tip Amt], AdvanceAmount AS [APC Used]
  FROM tmpHotelBills WHERE Tip <> 0 ORDER BY InvTransactionMasterID;
END//

-- Paytype Summary Report: the period's takings by pay type, in the base currency and in the bills' own currency.
CREATE PROCEDURE uspHotGetPaytypeSummaryReport([@Branchid] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  CALL uspHOTFillBills([@Branchid], [@FromDate], [@ToDate], FALSE, NULL, NULL);
  SELECT x.PaymentMethod, IFNULL(c.CurrencyName, '') AS Currency, SUM(x.Amt) AS Currency1A, SUM(x.Amt) AS [Base Cur Amt],
         SUM(x.Amt / x.ExchangeRate) AS [FC Cur Amt]
  FROM (SELECT 'Cash' AS PaymentMethod, 1 AS Seq, CashAmt AS Amt, CurrencyID, ExchangeRate FROM tmpHotelBills WHERE CashAmt <> 0
        UNION ALL SELECT 'Card', 2, BankAmt, CurrencyID, ExchangeRate FROM tmpHotelBills WHERE BankAmt <> 0
        UNION ALL SELECT 'Credit', 3, CreditAmt, CurrencyID, ExchangeRate FROM tmpHotelBills WHERE CreditAmt <> 0
        UNION ALL SELECT 'APC', 4, AdvanceAmount, CurrencyID, ExchangeRate FROM tmpHotelBills WHERE AdvanceAmount <> 0) x
    LEFT JOIN tblCurrency c ON c.CurrencyID = x.CurrencyID
  GROUP BY x.Seq, x.PaymentMethod, c.CurrencyName ORDER BY x.Seq, c.CurrencyName;
END//

-- Counter Wise-F.C Amount Summary: per counter and currency, what its bills were paid (Paid Amount in the currency);
-- then each bill (the details report, its paid amount in the currency as Amount and PaidAmount).
CREATE PROCEDURE uspHOTGetCounterWiseFCAmountSummary([@Branchid] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  CALL uspHOTFillBills([@Branchid], [@FromDate], [@ToDate], FALSE, NULL, NULL);
  SELECT h.CounterName AS Counter, IFNULL(c.CurrencyName, '') AS Currency, COUNT(*) AS Bills,
         SUM((h.CashAmt + h.BankAmt) / h.ExchangeRate) AS [Paid Amount]
  FROM tmpHotelBills h LEFT JOIN tblCurrency c ON c.CurrencyID = h.CurrencyID
  GROUP BY h.CounterName, c.CurrencyName ORDER BY h.CounterName, c.CurrencyName;
  SELECT h.CounterName AS Counter, h.BillNo AS OrderNo, IFNULL(c.CurrencyName, '') AS Currency, h.ExchangeRate,
         h.CashAmt AS CashPaidAmount, (h.CashAmt + h.BankAmt) / h.ExchangeRate AS Amount,
         (h.CashAmt + h.BankAmt) / h.ExchangeRate AS PaidAmount
  FROM tmpHotelBills h LEFT JOIN tblCurrency c ON c.CurrencyID = h.CurrencyID
  ORDER BY h.CounterName, h.InvTransactionMasterID;
END//

-- Reprint Report: the bills printed more than once (tblInvPrintDetails, one row a print), each print after the first.
CREATE PROCEDURE uspHotGetBillPrintHistory([@Branchid] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  CALL uspHOTFillBills([@Branchid], [@FromDate], [@ToDate], FALSE, NULL, NULL);
  SELECT h.BillNo AS [Bill No], DATE(h.TransactionDate) AS [Date], h.GrandTotal AS [Amount], x.Prints - 1 AS [Reprints],
         x.LastPrint AS [Last Printed], IFNULL(u.UserName, '') AS [User]
  FROM tmpHotelBills h
    JOIN (SELECT InvTransactionMasterID, COUNT(*) AS Prints, MAX(PrintTime) AS LastPrint, MAX(UserID) AS UserID
          FROM tblInvPrintDetails WHERE BranchID = [@Branchid] GROUP BY InvTransactionMasterID) x
      ON x.InvTransactionMasterID = h.InvTransactionMasterID
    LEFT JOIN tblUsers u ON u.UserID = x.UserID
  WHERE x.Prints > 1 ORDER BY h.InvTransactionMasterID;
END//

-- ---------- The KOT window's look-ups (GarteFen) ----------

-- ProductDataLoader_KOT (frmTouchSales.LoadProductList: a group's button, with ProductGroupId; the search box, without):
-- the branch's active batches of the group's products, as ProductDataLoader_KOT_All lists them; by code
-- (ProductDataLoader_KOT_ByCode, the code box) those whose code or barcode begins with the text.
CREATE PROCEDURE ProductDataLoader_KOT([@ClientID] bigint, [@ProductGroupId] int, [@SearchText] varchar(200))
BEGIN
  SELECT b.ProductBatchID, p.ProductID, p.ProductCode AS Code, p.ProductName AS Description, p.ProductGroupID, p.UnitID, u.UnitName,
         b.Barcode, b.SalesRate, p.TaxPerc, p.IsWeighingScaleItem, b.ExpiryDate
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID LEFT JOIN tblUnit u ON u.UnitID = p.UnitID
  WHERE b.BranchID = [@ClientID] AND p.IsActive AND (IFNULL([@ProductGroupId], 0) = 0 OR p.ProductGroupID = [@ProductGroupId])
    AND (IFNULL([@SearchText], '') = '' OR p.ProductName LIKE CONCAT('%', [@SearchText], '%') OR p.ProductCode LIKE CONCAT([@SearchText], '%'))
  ORDER BY p.ProductName;
END//

CREATE PROCEDURE ProductDataLoader_KOT_ByCode([@ClientID] bigint, [@SearchText] varchar(200))
BEGIN
  SELECT b.ProductBatchID, p.ProductID, p.ProductCode AS Code, p.ProductName AS Description, p.ProductGroupID, p.UnitID, u.UnitName,
         b.Barcode, b.SalesRate, p.TaxPerc, p.IsWeighingScaleItem, b.ExpiryDate
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID LEFT JOIN tblUnit u ON u.UnitID = p.UnitID
  WHERE b.BranchID = [@ClientID] AND p.IsActive
    AND (p.ProductCode LIKE CONCAT(IFNULL([@SearchText], ''), '%') OR b.Barcode LIKE CONCAT(IFNULL([@SearchText], ''), '%'))
  ORDER BY p.ProductCode;
END//

-- frmWaiterList.LoadWaiterList (the KOT's waiter picker): the branch's active employees.
CREATE PROCEDURE spLoadWaiters([@BranchID] bigint)
BEGIN
  SELECT EmployeeID AS WaiterID, EmployeeName AS WaiterName, EmployeeCode AS WaiterCode FROM tblEmployee
  WHERE BranchID = [@BranchID] AND IsActive ORDER BY EmployeeName;
END//

-- frmSearchCustomer (the KOT's and the order edit's customer search) and frmLedgerList: the ledgers of a category
-- (Customer: under Sundry Debtors, 26; Supplier: under Sundry Creditors, 22; PARTY, the sales invoice's party search:
-- under either; other: all) with their party's address,
-- mobile and route (AreaID, 0 for all), and their balance (debit less credit of their postings).
CREATE PROCEDURE spAccLedgerCategoryHAF_Sel([pBranchID] bigint, [pLedgerCategory] varchar(50), [pAreaID] int)
BEGIN
  DECLARE vRoot bigint DEFAULT CASE [pLedgerCategory] WHEN 'Customer' THEN 26 WHEN 'Supplier' THEN 22 WHEN 'PARTY' THEN -1 ELSE 0 END;
  SELECT l.LedgerID, l.LedgerCode AS Code, l.LedgerName, l.BranchID AS BRANCHID, IFNULL(p.Address1, '') AS Address,
         IFNULL(p.Address2, '') AS Address2, IFNULL(p.Address3, '') AS Address3, IFNULL(p.MobilePhone, '') AS MobileNo,
         IFNULL(p.TaxNumber, '') AS DlNo, l.LedgerID AS LedgerIDHAF,
         IFNULL((SELECT SUM(d.Debit - d.Credit) FROM tblAccTransactionDetails d WHERE d.LedgerID = l.LedgerID), 0) AS Balance
  FROM tblAccLedger l LEFT JOIN tblParty p ON p.PartyID = (SELECT MIN(x.PartyID) FROM tblParty x WHERE x.LedgerID = l.LedgerID)
  WHERE l.IsActive AND (l.BranchID = [pBranchID] OR l.IsCommon)
    AND (vRoot = 0 OR l.AccGroupID IN (
      WITH RECURSIVE g AS (SELECT AccGroupID FROM AccGroups WHERE AccGroupID = vRoot OR vRoot = -1 AND AccGroupID IN (22, 26)
                           UNION ALL SELECT a.AccGroupID FROM AccGroups a JOIN g ON a.ParentGroupID = g.AccGroupID)
      SELECT AccGroupID FROM g))
    AND (IFNULL([pAreaID], 0) = 0 OR p.SalesRouteID = [pAreaID])
  ORDER BY l.LedgerName;
END//

-- PrintSOKitchenWise (an order's tickets, one a kitchen): the kitchens that the order's dishes are made in (their group's
-- kitchen), with the kitchen's printer; PrintSIKitchenWise the same for a bill (GET_kOTSI_BRANCHWISE).
CREATE PROCEDURE GET_KOT_BRANCHWISE([@BranchID] bigint, [@InvTransMasterID] bigint)
BEGIN
  SELECT DISTINCT k.KitchenID AS BranchPrinterID, k.KitchenName AS BranchPrinterName, IFNULL(k.PrinterName, '') AS VoucherDesign,
         0 AS PrintCounterPCID
  FROM tblInvTransactionDetails d JOIN tblProducts p ON p.ProductID = d.ProductID
    JOIN tblProductGroup g ON g.ProductGroupID = p.ProductGroupID JOIN tblKitchens k ON k.KitchenID = g.KitchenID
  WHERE d.InvTransactionMasterID = [@InvTransMasterID] AND k.BranchID = [@BranchID]
  ORDER BY k.KitchenID;
END//

CREATE PROCEDURE GET_kOTSI_BRANCHWISE([@BranchID] bigint, [@InvTransMasterID] bigint)
BEGIN
  CALL GET_KOT_BRANCHWISE([@BranchID], [@InvTransMasterID]);
END//

-- Product Description Report (shortcut code of ACTUV_PRODUCT_DESCRIPTION_RPT): the kitchen notes of each product group.
CREATE PROCEDURE rspTouchSales_LoadProductDescriptions([@BranchID] bigint)
BEGIN
  SELECT IFNULL(g.GroupName, '') AS [Product Group], d.Symbol AS [Head], d.Description
  FROM tblProductDescription d LEFT JOIN tblProductGroup g ON g.ProductGroupID = d.ProductGroupID
  WHERE d.BranchID = [@BranchID] ORDER BY g.GroupName, d.DescriptionID;
END//

-- frmTouchSales.btnPrint_Click (F2 Bill, the bill shown printed again): how often the bill was printed (tblInvPrintDetails,
-- a row a print, which each print adds).
CREATE PROCEDURE spReprintAuthorisationCount([@VoucherMasterID] bigint, [@BranchID] bigint)
BEGIN
  SELECT COUNT(*) AS PrintedTimes FROM tblInvPrintDetails
  WHERE BranchID = [@BranchID] AND InvTransactionMasterID = [@VoucherMasterID];
END//

-- The KOT window's schemes (frmTouchSales, with the setting MaintainSchemes): a dish added to the order takes the discount
-- of the active Discount scheme (frmSchemes) of its product on the date (LoadSchemeDiscount, which passes the batch's id as
-- ProductID); with none, the rate of an active Rate scheme (LoadSpecialSchemePrice, which passes the product's id as BatchID).
CREATE PROCEDURE spSchemeSalesRateAndDicountLoad([@BranchID] bigint, [@ProductID] bigint, [@Date] datetime)
BEGIN
  SELECT s.SchemeID, s.SchemeName, s.DiscPerc AS Discount
  FROM tblScheme s JOIN tblProductBatches b ON b.ProductID = s.ItemProductID
  WHERE s.BranchID = [@BranchID] AND b.ProductBatchID = [@ProductID] AND s.SchemeType = 'Discount' AND IFNULL(s.SchemeStatus, 'Active') = 'Active'
    AND (s.DateFrom IS NULL OR s.DateFrom <= DATE([@Date])) AND (s.DateTo IS NULL OR s.DateTo >= DATE([@Date]))
  ORDER BY s.SchemeID DESC LIMIT 1;
END//

CREATE PROCEDURE spSpecialSchemeSalesRateLoad([@BranchID] bigint, [@BatchID] bigint, [@UnitID] bigint, [@Date] datetime)
BEGIN
  SELECT s.SchemeID, s.SchemeName, s.SchemeRate AS Rate
  FROM tblScheme s
  WHERE s.BranchID = [@BranchID] AND s.ItemProductID = [@BatchID] AND s.SchemeType = 'Rate' AND IFNULL(s.SchemeStatus, 'Active') = 'Active'
    AND (s.DateFrom IS NULL OR s.DateFrom <= DATE([@Date])) AND (s.DateTo IS NULL OR s.DateTo >= DATE([@Date]))
  ORDER BY s.SchemeID DESC LIMIT 1;
END//

-- frmTouchSales.AddNewDescriptions (the KOT's description panel, a new note typed and Select pressed): the note joins
-- the kitchen notes of the dish's product group (tblProductDescription, as the description master keeps them; its text
-- is its symbol too); its id, or 0 when the group has it already (the window then keeps its list).
CREATE PROCEDURE spPOSDescriptionAddNew([@BranchID] bigint, [@ProductGroupID] bigint, [@Desc] varchar(200))
BEGIN
  IF TRIM(IFNULL([@Desc], '')) = '' OR EXISTS (SELECT 1 FROM tblProductDescription WHERE BranchID = [@BranchID]
       AND ProductGroupID = [@ProductGroupID] AND Description = TRIM([@Desc])) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblProductDescription (BranchID, ProductGroupID, Symbol, Description)
    VALUES ([@BranchID], [@ProductGroupID], LEFT(TRIM([@Desc]), 50), TRIM([@Desc]));
    SELECT LAST_INSERT_ID();
  END IF;
END//

-- The order edit's (frmEditVoucher.InsertKitchenPrint: an order changed or cancelled, as "KOT" / "KOT CANCELLED") and the
-- order look-up's (frmOrderLookup.InsertKitchenPrint: Reprint of an order) kitchen tickets: queued as the KOT window's
-- save queues them (INSERT_KOT_BRANCHWISE), for 003's KOTPrinting start and 006 to print.
CREATE PROCEDURE SP_SaveKOT([@BranchID] bigint, [@InvTransactionMasterID] bigint, [@VoucherType] varchar(50), [@Kitchen] varchar(100))
BEGIN
  CALL INSERT_KOT_BRANCHWISE([@BranchID], [@InvTransactionMasterID], [@VoucherType], [@Kitchen]);
END//

CREATE PROCEDURE spInsertKOTPrints([@BranchID] bigint, [@InvTransactionMasterID] bigint, [@VType] varchar(50), [@KOTPrinter] varchar(100))
BEGIN
  CALL INSERT_KOT_BRANCHWISE([@BranchID], [@InvTransactionMasterID], [@VType], [@KOTPrinter]);
END//

-- Their kitchen-wise prints (a ticket a kitchen that the order's dishes are made in): frmEditVoucher.PrintSOKitchenWise
-- reads the kitchen as KitchenPrinterID with its PrinterName; frmOrderLookup.PrintSOKitchenWise passes the value it reads
-- as InvTransactionDetailsID to the print as its kitchen.
CREATE PROCEDURE Sp_GetKitchenPanels([@BranchId] bigint, [@InvTransMasterID] bigint)
BEGIN
  SELECT DISTINCT k.KitchenID AS KitchenPrinterID, k.KitchenName, IFNULL(k.PrinterName, '') AS PrinterName
  FROM tblInvTransactionDetails d JOIN tblProducts p ON p.ProductID = d.ProductID
    JOIN tblProductGroup g ON g.ProductGroupID = p.ProductGroupID JOIN tblKitchens k ON k.KitchenID = g.KitchenID
  WHERE d.InvTransactionMasterID = [@InvTransMasterID] AND k.BranchID = [@BranchId]
  ORDER BY k.KitchenID;
END//

CREATE PROCEDURE PosPrintKitchenOrderWise([@BranchID] bigint, [@InvTransactionMasterID] bigint)
BEGIN
  SELECT DISTINCT k.KitchenID AS InvTransactionDetailsID, k.KitchenName, IFNULL(k.PrinterName, '') AS PrinterName
  FROM tblInvTransactionDetails d JOIN tblProducts p ON p.ProductID = d.ProductID
    JOIN tblProductGroup g ON g.ProductGroupID = p.ProductGroupID JOIN tblKitchens k ON k.KitchenID = g.KitchenID
  WHERE d.InvTransactionMasterID = [@InvTransactionMasterID] AND k.BranchID = [@BranchID]
  ORDER BY k.KitchenID;
END//

-- Counter shifts (with AllowSalesCounter): the KOT save's check (frmTouchSales.Validate, SP_StartDate: TimeOut, the day the
-- counter's open shift began) and the take-away settlement's (frmTakeAwaySettlement.Validate: STARTDATE and the shift's
-- user): the branch's shift of the id, while it is open (closed, no row).
CREATE PROCEDURE SP_StartDate([@BranchID] bigint, [@CounterID] bigint, [@CounterShiftID] bigint)
BEGIN
  SELECT OpenTime AS TimeOut, CounterID, UserID FROM tblCounterShift
  WHERE BranchID = [@BranchID] AND CounterShiftID = [@CounterShiftID] AND CloseTime IS NULL;
END//

CREATE PROCEDURE SP_WIN_ATV_COUNTERSHIFT_ENABLEWAITOR([C_BRANCHID] bigint, [C_COUNTERID] bigint, [C_COUNTERSHIFTID] bigint)
BEGIN
  SELECT OpenTime AS STARTDATE, UserID AS USERID, CounterID AS COUNTERID FROM tblCounterShift
  WHERE BranchID = [C_BRANCHID] AND CounterShiftID = [C_COUNTERSHIFTID] AND CloseTime IS NULL;
END//

DELIMITER ;
