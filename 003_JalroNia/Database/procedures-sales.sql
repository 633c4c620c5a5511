-- Sales: the sales windows' own procedures (sales invoice, return, quotation, order, delivery,
-- receipt ...), in MariaDB's SQL. The voucher tables and their save/load are INVTX's (tables.sql,
-- procedures-invtx.sql); printing is in procedures-print.sql.
SET sql_mode = 'MSSQL';

-- Job tracking (frmJobTracking): a sales invoice given to an employee (the delivery man) for delivery, its job slip
-- printed, then delivered or finished with the employee's other jobs.
CREATE TABLE IF NOT EXISTS tblJobTracking (
  ID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  EmployeeID bigint NOT NULL DEFAULT 0,
  InvTransactionMasterID bigint NOT NULL,
  InvoiceNumber bigint NOT NULL,
  FormType varchar(50) NOT NULL DEFAULT '',
  UniqueReference varchar(100) NULL,
  InvoiceAmount decimal(18,4) NOT NULL DEFAULT 0,
  FinancialYearID bigint NOT NULL DEFAULT 0,
  AddedBy bigint NOT NULL DEFAULT 0,
  AssignedOn datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  IsPrinted boolean NOT NULL DEFAULT FALSE,
  IsDelivered boolean NOT NULL DEFAULT FALSE,
  DeliveredOn datetime NULL
);

-- The employees by the ID the job tracking window's employee box takes (its SQL reads TempEmployee).
CREATE OR REPLACE VIEW TempEmployee AS SELECT EmployeeID AS ID, BranchID, EmployeeCode, EmployeeName FROM tblEmployee;

-- Service jobs (frmServiceTransaction, Inventory > Transactions > Service): a job card booked for a customer's item
-- (ServiceTransaction.Save/Update), by branch and job number; the service is a product of item type Service (its batch).
CREATE TABLE IF NOT EXISTS tblServiceMaster (
  ServiceTransID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  FinancialYearID bigint NOT NULL DEFAULT 0,
  JobNo bigint NOT NULL,
  OrderDate datetime NOT NULL,
  LedgerID bigint NOT NULL DEFAULT 0,
  CustomerName varchar(200) NOT NULL DEFAULT '',
  Address1 varchar(500) NOT NULL DEFAULT '',
  Address2 varchar(500) NOT NULL DEFAULT '',
  Phone varchar(50) NOT NULL DEFAULT '',
  Mobile varchar(50) NOT NULL DEFAULT '',
  ServiceID bigint NOT NULL DEFAULT 0,
  ProductRemarks varchar(1000) NOT NULL DEFAULT '',
  SerialNo varchar(100) NOT NULL DEFAULT '',
  RecievedItems varchar(1000) NOT NULL DEFAULT '',
  Complaints varchar(1000) NOT NULL DEFAULT '',
  Status varchar(50) NOT NULL DEFAULT '',
  ExpectedDeliveryDate datetime NULL,
  EntryUserID bigint NOT NULL DEFAULT 0,
  UnitRate decimal(18,4) NOT NULL DEFAULT 0,
  AdvAmt decimal(18,4) NOT NULL DEFAULT 0,
  IsServicePendingAUREmailSend boolean NOT NULL DEFAULT FALSE,
  IsWarranty varchar(5) NOT NULL DEFAULT '0',
  Locked boolean NOT NULL DEFAULT FALSE,
  UNIQUE (BranchID, JobNo)
);

DELIMITER //

-- frmJobTracking.AssignNewInvoice: the sales invoice of that number (and form) of the year given to the employee; the
-- job's ID, -2 when no such invoice was saved, -3 when it is already given to someone, -1 when the reference is taken.
CREATE PROCEDURE spAssignInvoiceToEmployeeForJobTracking([@BranchID] bigint, [@EmployeeID] bigint, [@InvoiceNumber] bigint,
  [@AddedBy] bigint, [@FormType] varchar(50), [@UniqueReference] varchar(100), [@InvoiceAmount] double, [@FinancialYearID] bigint)
BEGIN
  DECLARE inv bigint DEFAULT (SELECT MAX(InvTransactionMasterID) FROM tblInvTransactionMaster WHERE BranchID = [@BranchID]
    AND VoucherType = 'SALES' AND VoucherNumber = [@InvoiceNumber] AND IFNULL(Form, '') = IFNULL([@FormType], '')
    AND FinancialYearID = [@FinancialYearID]);
  IF inv IS NULL THEN
    SELECT -2;
  ELSEIF IFNULL([@UniqueReference], '') <> '' AND EXISTS (SELECT 1 FROM tblJobTracking WHERE BranchID = [@BranchID] AND UniqueReference = [@UniqueReference]) THEN
    SELECT -1;
  ELSEIF EXISTS (SELECT 1 FROM tblJobTracking WHERE InvTransactionMasterID = inv) THEN
    SELECT -3;
  ELSE
    INSERT INTO tblJobTracking (BranchID, EmployeeID, InvTransactionMasterID, InvoiceNumber, FormType, UniqueReference, InvoiceAmount,
      FinancialYearID, AddedBy)
    VALUES ([@BranchID], IFNULL([@EmployeeID], 0), inv, [@InvoiceNumber], IFNULL([@FormType], ''), [@UniqueReference],
      IFNULL([@InvoiceAmount], 0), [@FinancialYearID], IFNULL([@AddedBy], 0));
    SELECT LAST_INSERT_ID();
  END IF;
END//

-- frmJobTracking: the invoice's party, address and date as the number is typed.
CREATE PROCEDURE spJobTracking_GetPartyNameByInvoice([@BranchID] bigint, [@InvoiceNumber] bigint, [@FormType] varchar(50),
  [@FinancialYearID] bigint)
BEGIN
  SELECT IFNULL(NULLIF(m.PartyName, ''), l.LedgerName) AS PartyName, IFNULL(m.Address1, '') AS Address, m.TransactionDate AS Date,
         m.GrandTotal AS InvoiceAmount
  FROM tblInvTransactionMaster m LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE m.BranchID = [@BranchID] AND m.VoucherType = 'SALES' AND m.VoucherNumber = [@InvoiceNumber]
    AND IFNULL(m.Form, '') = IFNULL([@FormType], '') AND m.FinancialYearID = [@FinancialYearID]
  ORDER BY m.InvTransactionMasterID DESC LIMIT 1;
END//

-- frmJobTracking.ShowInvoicesToPrint: the job slips given on the day, not yet printed (or printed, for a reprint).
CREATE PROCEDURE spGetJobSlipListForPrint([@BranchID] bigint, [@IsReprint] boolean, [@TransactionDate] datetime)
BEGIN
  SELECT FALSE AS Sel, j.ID, j.InvTransactionMasterID, CONCAT(IFNULL(m.VoucherPrefix, ''), j.InvoiceNumber) AS VoucherNumber,
         m.TransactionDate, DATE_FORMAT(j.AssignedOn, '%H:%i') AS Time, IFNULL(NULLIF(m.PartyName, ''), l.LedgerName) AS PartyName,
         j.InvoiceAmount AS Amount, IFNULL(e.EmployeeName, '') AS EmployeeName, '' AS Warehouse, j.IsDelivered AS IsAmountReceived
  FROM tblJobTracking j JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = j.InvTransactionMasterID
  LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID LEFT JOIN tblEmployee e ON e.EmployeeID = j.EmployeeID
  WHERE j.BranchID = [@BranchID] AND j.IsPrinted = IFNULL([@IsReprint], FALSE) AND DATE(j.AssignedOn) = DATE([@TransactionDate])
  ORDER BY j.ID;
END//

-- frmJobTracking.ShowSalesReturnInvoicesToPrint: the day's sales returns, each with its tick box first (Sel, which the
-- print reads as the grid's first cell).
CREATE PROCEDURE spGetSalesReturnListForPrint([@BranchID] bigint, [@IsReprint] boolean, [@TransactionDate] datetime)
BEGIN
  SELECT FALSE AS Sel, m.InvTransactionMasterID AS SalesReturnInvMasterId, CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS VoucherNumber,
         IFNULL(NULLIF(m.PartyName, ''), l.LedgerName) AS PartyName, m.GrandTotal AS Amount
  FROM tblInvTransactionMaster m LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE m.BranchID = [@BranchID] AND m.VoucherType = 'SALES_RETURN' AND DATE(m.TransactionDate) = DATE([@TransactionDate])
  ORDER BY m.InvTransactionMasterID;
END//

-- frmJobTracking.UpdateJobSlipPrintStatus: the slip was printed.
CREATE PROCEDURE spUpdateJobSlipPrintStatus([@BranchID] bigint, [@ID] bigint)
BEGIN
  UPDATE tblJobTracking SET IsPrinted = TRUE WHERE BranchID = [@BranchID] AND ID = [@ID];
END//

-- frmJobTracking.UpdateStatus: the job's invoice was delivered.
CREATE PROCEDURE spUpdateJobSlipStatusAsDelived([@ID] bigint)
BEGIN
  UPDATE tblJobTracking SET IsDelivered = TRUE, DeliveredOn = NOW() WHERE ID = [@ID];
END//

-- frmJobTracking.btnFinishJob_Click: the employee's jobs not yet delivered and their total; they are then delivered.
CREATE PROCEDURE spFinishJobSlip([@BranchID] bigint, [@EmployeeID] bigint)
BEGIN
  SELECT j.ID, CONCAT(IFNULL(m.VoucherPrefix, ''), j.InvoiceNumber) AS VoucherNumber,
         IFNULL(NULLIF(m.PartyName, ''), l.LedgerName) AS PartyName, j.InvoiceAmount
  FROM tblJobTracking j JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = j.InvTransactionMasterID
  LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE j.BranchID = [@BranchID] AND j.EmployeeID = [@EmployeeID] AND NOT j.IsDelivered ORDER BY j.ID;
  SELECT IFNULL(SUM(InvoiceAmount), 0) AS TOTAL FROM tblJobTracking
  WHERE BranchID = [@BranchID] AND EmployeeID = [@EmployeeID] AND NOT IsDelivered;
  UPDATE tblJobTracking SET IsDelivered = TRUE, DeliveredOn = NOW()
  WHERE BranchID = [@BranchID] AND EmployeeID = [@EmployeeID] AND NOT IsDelivered;
END//

-- frmSalesView (Inventory > Transactions > Sales-Detail View): the day's sales bookings (frmSalesBooking, voucher type
-- "Sales Booking"), each with its salesman, party and amounts, to be billed; the date comes as dd/MMM/yyyy text.
CREATE PROCEDURE RSP_FILL_SALESVIEW([@TransDate] varchar(20), [@argBranchID] bigint)
BEGIN
  SELECT m.InvTransactionMasterID AS tmInvTransactionMasterID, m.InvTransactionMasterID AS tmTransactionMasterID,
         IFNULL(m.VoucherPrefix, '') AS tmVoucherNoPrefix, m.VoucherNumber AS tmVoucherNo, m.TransactionDate,
         IFNULL(e.EmployeeName, '') AS tmSalespersonName, IFNULL(e.EmployeeName, '') AS tmEmployeeName, m.LedgerID AS tmPartyAccountID,
         m.GrandTotal + m.BillDiscount - m.RoundAmount AS tmNetTotal, m.BillDiscount AS Discount, m.RoundAmount AS RoundOff,
         m.GrandTotal AS BillAmount, IFNULL(m.Remarks, '') AS Narration, m.BranchID AS tmBRANCHID, m.FinancialYearID AS tmFINYEARID,
         m.VoucherType AS tmTransactionType, IFNULL(m.Form, '') AS tmVoucherForm
  FROM tblInvTransactionMaster m LEFT JOIN tblEmployee e ON e.EmployeeID = m.SalesManID
  WHERE m.BranchID = [@argBranchID] AND m.VoucherType = 'Sales Booking' AND m.IsActive
    AND DATE(m.TransactionDate) = STR_TO_DATE([@TransDate], '%d/%b/%Y')
  ORDER BY m.InvTransactionMasterID;
END//

-- frmSalesReceipt (Inventory > Transactions > Sales Receipt): the day's sales invoices still to be paid, one button
-- each (its prefix and amount).
CREATE PROCEDURE spGetVouchersReceipt([@pTransactionDate] datetime, [@pBranchID] bigint)
BEGIN
  SELECT InvTransactionMasterID AS ID, InvTransactionMasterID AS CmnVoucherMasterID, IFNULL(VoucherPrefix, '') AS VouchPrefix,
         VoucherNumber AS VouchNumber, GrandTotal, BranchID
  FROM tblInvTransactionMaster
  WHERE BranchID = [@pBranchID] AND VoucherType = 'SALES' AND IsActive AND DATE(TransactionDate) = DATE([@pTransactionDate])
    AND CashReceived + BankAmt < GrandTotal
  ORDER BY InvTransactionMasterID;
END//

-- frmSalesReceipt: a bill picked from the buttons (the button's ID comes as @VoucherForm), or without one the day's
-- sales returns; the columns in the order the window reads them (form, type, prefix, voucher, voucher, number,
-- number, amount, salesman, reference, -, party, sales account, party, round-off, discount %, cash received, return);
-- the return panel's buttons read the number as DBTransactionNo and the id as InvSalesMasterID.
CREATE PROCEDURE usp_InvSalesMaster_ListForTouchScreenToPrint([@TransactionDate] datetime, [@BranchID] bigint,
  [@VoucherForm] varchar(50), [@VoucherPrefix] varchar(50))
BEGIN
  SELECT IFNULL(Form, '') AS TransactionForm, VoucherType, IFNULL(VoucherPrefix, '') AS VoucherPrefix, InvTransactionMasterID,
         InvTransactionMasterID AS CmnVoucherMasterID, VoucherNumber AS VoucherNo, VoucherNumber AS TransactionNo,
         GrandTotal AS TransactionAmount, SalesManID AS SalesManLedgerID, IFNULL(MannualInvoiceNumber, '') AS Reference, 0 AS Unused,
         LedgerID, InventoryLedgerID AS AccountID, LedgerID AS PartyLedgerID, RoundAmount AS DiscountFixed, 0 AS DiscountPercent,
         CashReceived, SRAmount AS ReturnAmount, InvTransactionMasterID AS ID, IFNULL(VoucherPrefix, '') AS VouchPrefix,
         VoucherNumber AS VouchNumber, GrandTotal, BranchID, VoucherNumber AS DBTransactionNo, InvTransactionMasterID AS InvSalesMasterID
  FROM tblInvTransactionMaster
  WHERE IsActive AND (CASE WHEN IFNULL([@VoucherForm], '') <> '' THEN InvTransactionMasterID = [@VoucherForm]
    ELSE BranchID = [@BranchID] AND VoucherType = 'SALES_RETURN' AND DATE(TransactionDate) = DATE([@TransactionDate]) END)
  ORDER BY InvTransactionMasterID;
END//

-- ServiceTransaction.LoadServiceCombo: the services (the batches of the active products of item type Service).
CREATE PROCEDURE ServiceMaster_SelectAllEnabled([@BranchID] bigint)
BEGIN
  SELECT b.ProductBatchID AS ServiceID, p.ProductName AS Name
  FROM tblProducts p JOIN tblProductBatches b ON b.ProductID = p.ProductID
  WHERE p.ItemType = 'Service' AND p.IsActive
  ORDER BY p.ProductName;
END//

-- ServiceTransaction.SelectStdSalesPrice: a service's sales rate.
CREATE PROCEDURE sp_ProductMaster_SelectServiceIdentificationFromSalesPrice([@ProductBatchID] bigint, [@BranchID] bigint)
BEGIN
  SELECT SalesRate FROM tblProductBatches WHERE ProductBatchID = [@ProductBatchID];
END//

-- ServiceTransaction.NextJobNo: the branch's next job number.
CREATE PROCEDURE ServiceMaster_SelectMaxNo([@BranchID] bigint)
BEGIN
  SELECT IFNULL(MAX(JobNo), 0) + 1 FROM tblServiceMaster WHERE BranchID = [@BranchID];
END//

-- ServiceTransaction.Save: a new job card; its ID, 0 when the branch has the job number already.
CREATE PROCEDURE ServiceMaster_Insert([@BranchID] bigint, [@FinancialYearID] bigint, [@JobNo] bigint, [@OrderDate] datetime,
  [@LedgerID] bigint, [@CustomerName] varchar(200), [@Address1] varchar(500), [@Address2] varchar(500), [@Phone] varchar(50),
  [@Mobile] varchar(50), [@ServiceID] bigint, [@ProductRemarks] varchar(1000), [@SerialNo] varchar(100),
  [@RecievedItems] varchar(1000), [@Complaints] varchar(1000), [@Status] varchar(50), [@ExpectedDeliveryDate] datetime,
  [@EntryUserID] bigint, [@UnitRate] decimal(18,4), [@AdvAmt] decimal(18,4), [@IsServicePendingAUREmailSend] boolean,
  [@IsWarranty] varchar(5))
BEGIN
  IF EXISTS (SELECT 1 FROM tblServiceMaster WHERE BranchID = [@BranchID] AND JobNo = [@JobNo]) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblServiceMaster (BranchID, FinancialYearID, JobNo, OrderDate, LedgerID, CustomerName, Address1, Address2, Phone,
      Mobile, ServiceID, ProductRemarks, SerialNo, RecievedItems, Complaints, Status, ExpectedDeliveryDate, EntryUserID, UnitRate,
      AdvAmt, IsServicePendingAUREmailSend, IsWarranty)
    VALUES ([@BranchID], [@FinancialYearID], [@JobNo], [@OrderDate], [@LedgerID], IFNULL([@CustomerName], ''), IFNULL([@Address1], ''),
      IFNULL([@Address2], ''), IFNULL([@Phone], ''), IFNULL([@Mobile], ''), [@ServiceID], IFNULL([@ProductRemarks], ''),
      IFNULL([@SerialNo], ''), IFNULL([@RecievedItems], ''), IFNULL([@Complaints], ''), IFNULL([@Status], ''),
      [@ExpectedDeliveryDate], [@EntryUserID], [@UnitRate], [@AdvAmt], IFNULL([@IsServicePendingAUREmailSend], FALSE),
      IFNULL([@IsWarranty], '0'));
    SELECT LAST_INSERT_ID();
  END IF;
END//

-- ServiceTransaction.Update: the job card of that ID changed (not a locked one); its ID, else 0.
CREATE PROCEDURE ServiceMaster_Update([@ServiceTransID] bigint, [@BranchID] bigint, [@FinancialYearID] bigint, [@JobNo] bigint,
  [@OrderDate] datetime, [@LedgerID] bigint, [@CustomerName] varchar(200), [@Address1] varchar(500), [@Address2] varchar(500),
  [@Phone] varchar(50), [@Mobile] varchar(50), [@ServiceID] bigint, [@ProductRemarks] varchar(1000), [@SerialNo] varchar(100),
  [@RecievedItems] varchar(1000), [@Complaints] varchar(1000), [@Status] varchar(50), [@ExpectedDeliveryDate] datetime,
  [@EntryUserID] bigint, [@UnitRate] decimal(18,4), [@AdvAmt] decimal(18,4), [@IsWarranty] varchar(5))
BEGIN
  UPDATE tblServiceMaster SET OrderDate = [@OrderDate], LedgerID = [@LedgerID], CustomerName = IFNULL([@CustomerName], ''),
    Address1 = IFNULL([@Address1], ''), Address2 = IFNULL([@Address2], ''), Phone = IFNULL([@Phone], ''),
    Mobile = IFNULL([@Mobile], ''), ServiceID = [@ServiceID], ProductRemarks = IFNULL([@ProductRemarks], ''),
    SerialNo = IFNULL([@SerialNo], ''), RecievedItems = IFNULL([@RecievedItems], ''), Complaints = IFNULL([@Complaints], ''),
    Status = IFNULL([@Status], ''), ExpectedDeliveryDate = [@ExpectedDeliveryDate], EntryUserID = [@EntryUserID],
    UnitRate = [@UnitRate], AdvAmt = [@AdvAmt], IsWarranty = IFNULL([@IsWarranty], '0')
  WHERE ServiceTransID = [@ServiceTransID] AND BranchID = [@BranchID] AND NOT Locked;
  SELECT CASE WHEN ROW_COUNT() > 0 THEN [@ServiceTransID] ELSE 0 END;
END//

-- ServiceTransaction.SelectServiceTransByJobNo: the branch's job card of that number (frmServiceTransaction.LoadDetails).
CREATE PROCEDURE ServiceMaster_SelectByJobNo([@JobNo] bigint, [@BranchID] bigint)
BEGIN
  SELECT ServiceTransID AS SERVICETRANSID, JobNo, LedgerID AS LEDGERID, OrderDate AS TRANSDATE, CustomerName AS CLIENTNAME,
         Address1 AS ADDRESS1, Address2 AS ADDRESS2, Mobile AS MOBILEPHONE, Phone AS LANDPHONE, ServiceID AS SERVICEID,
         ProductRemarks AS PRODUCTREMARKS, SerialNo AS SERIALNO, RecievedItems AS ITEMSRECIEVED, Complaints AS COMPLAINTS,
         ExpectedDeliveryDate AS EXPECTEDDELIVERYDATE, AdvAmt AS ADVAMT, UnitRate AS PRICE,
         CASE WHEN IsWarranty = '1' THEN 'WS' ELSE 'NS' END AS SERVICETYPE, Status, Locked AS locked
  FROM tblServiceMaster WHERE BranchID = [@BranchID] AND JobNo = [@JobNo];
END//

-- frmServiceTransaction.btnOrderDelete_Click: the job card of that ID deleted (not a locked one).
CREATE PROCEDURE spServiceJob_Delete([@BranchID] bigint, [@ServiceTransID] bigint)
BEGIN
  DELETE FROM tblServiceMaster WHERE ServiceTransID = [@ServiceTransID] AND BranchID = [@BranchID] AND NOT Locked;
  SELECT ROW_COUNT();
END//

-- Cash tender (left toolbar > Cash Tender, frmSalesReceiptsGarrirel.RefreshVouchers): a button per voucher of the day
-- (@COMPANYID is the date) to take cash for: the sales orders not yet invoiced, cash (C), credit (Y and bill-to-bill A)
-- or given to a delivery man (O); the sales invoices, edited (ED) or all for a reprint (RP); @EmployeeID -1 for every
-- salesman.
CREATE PROCEDURE sp_AccGetPartyBalanceApplicable([@COMPANYID] datetime, [@BRANCHID] bigint, [@iscredit] varchar(5),
  [@EmployeeID] bigint)
BEGIN
  SELECT m.InvTransactionMasterID AS TProcessMasterID, m.VoucherType AS csProcessMasterID, m.VoucherNumber AS TransNumber,
         m.GrandTotal, m.CashReceived + m.BankAmt AS PaidAmount, m.GrandTotal AS Balance,
         IFNULL(NULLIF(m.PartyName, ''), l.LedgerName) AS PartyName
  FROM tblInvTransactionMaster m LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE m.BranchID = [@BRANCHID] AND m.IsActive AND DATE(m.TransactionDate) = DATE([@COMPANYID])
    AND (IFNULL([@EmployeeID], -1) = -1 OR m.SalesManID = [@EmployeeID])
    AND CASE [@iscredit]
      WHEN 'ED' THEN m.VoucherType = 'SALES' AND IFNULL(m.EditMode, '') <> ''
      WHEN 'RP' THEN m.VoucherType = 'SALES'
      ELSE m.VoucherType = 'SO' AND NOT m.IsInvoiced AND CASE [@iscredit] WHEN 'O' THEN m.DeliveryManID > 0
        WHEN 'C' THEN IFNULL(m.CashOrCredit, '') <> 'Credit' ELSE m.CashOrCredit = 'Credit' END END
  ORDER BY m.InvTransactionMasterID;
END//

-- Cash tender (frmSalesReceiptsGarrirel.loadVoucherToGridView): the voucher of a button picked (its ID and type) as
-- the tender's row: party, amounts (net of the round-off, which comes apart), the party's ledger (AccountId).
CREATE PROCEDURE SP_LoadSelectedVouchersOrBillNo([@Voucher_No] bigint, [@Voucher_Type] varchar(50))
BEGIN
  SELECT IFNULL(NULLIF(m.PartyName, ''), l.LedgerName) AS Displayname, IFNULL(l.LedgerName, '') AS Name,
         m.GrandTotal - m.CashReceived - m.BankAmt AS Balamt, m.GrandTotal - m.RoundAmount AS NetTotal, m.GrandTotal AS BillAmt,
         IFNULL(m.Remarks, '') AS Narration, m.BillDiscount AS BillDisc, m.BankAmt AS CARD_AMT, m.VoucherType = 'SO' AS FromSo,
         m.TransactionDate AS BillDate, m.TableID AS TableNo, m.VatAmount AS TotalTax, m.GrandTotal AS Total,
         IFNULL(m.Remarks, '') AS Remarks, 0 AS Outstanding, 'NO' AS isVoucher, m.RoundAmount AS RoundOff, m.LedgerID AS AccountId
  FROM tblInvTransactionMaster m LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE m.InvTransactionMasterID = [@Voucher_No] AND m.VoucherType = [@Voucher_Type];
END//

DELIMITER ;

-- Procedures called as windows open or show
DELIMITER //

-- The sales receipt window's collection report (frmSalesReceipt.RefreshCollectionReport, called Sales.spSalesReports; the
-- stand-in drops the schema): the day's sales invoices by how they were paid, a row a voucher and mode (Bill: Cash Sales,
-- Card Sales, Credit Sales; the window totals the Cash Sales and Return Cash rows), and the day's sales returns (Return
-- Cash); Particulars the voucher and party, Table the restaurant table. Then the day's collection discount (the sales'
-- bill discounts). The detailed view (Sales.spSalesReports_Detailed) gives each row its voucher's time and ID (SalesMasterID,
-- SalesMasterID1: the receipt print's pick of a row).
CREATE PROCEDURE spSalesReportsRows([@TransDate] datetime, [@BranchID] bigint, [@Detailed] boolean)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmpSalesCollection;
  CREATE TEMPORARY TABLE tmpSalesCollection AS
  SELECT m.TransactionDate, m.InvTransactionMasterID, k.Ord,
         CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber, ' ', IFNULL(NULLIF(m.PartyName, ''), IFNULL(l.LedgerName, ''))) AS Particulars,
         CASE k.Ord WHEN 1 THEN m.CashAmt WHEN 2 THEN m.BankAmt WHEN 3 THEN m.CreditAmt ELSE m.GrandTotal END AS Amount,
         m.TableID AS [Table], k.Mode, k.Bill
  FROM tblInvTransactionMaster m
    LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
    JOIN (SELECT 1 AS Ord, 'CASH' AS Mode, 'Cash Sales' AS Bill UNION ALL SELECT 2, 'CARD', 'Card Sales'
          UNION ALL SELECT 3, 'CREDIT', 'Credit Sales' UNION ALL SELECT 4, 'CASH', 'Return Cash') k
      ON (k.Ord < 4 AND m.VoucherType = 'SALES') OR (k.Ord = 4 AND m.VoucherType = 'SALES_RETURN')
  WHERE m.BranchID = [@BranchID] AND m.IsActive AND DATE(m.TransactionDate) = DATE([@TransDate]);
  IF [@Detailed] THEN
    SELECT TransactionDate, Particulars, Amount, [Table], Mode, Bill, InvTransactionMasterID AS SalesMasterID,
           InvTransactionMasterID AS SalesMasterID1 FROM tmpSalesCollection WHERE Amount <> 0
    ORDER BY Ord, TransactionDate, InvTransactionMasterID;
  ELSE
    SELECT Particulars, Amount, [Table], Mode, Bill FROM tmpSalesCollection WHERE Amount <> 0
    ORDER BY Ord, TransactionDate, InvTransactionMasterID;
  END IF;
  DROP TEMPORARY TABLE tmpSalesCollection;
  SELECT IFNULL(SUM(BillDiscount), 0) AS CollectionDiscount FROM tblInvTransactionMaster
  WHERE BranchID = [@BranchID] AND IsActive AND VoucherType = 'SALES' AND DATE(TransactionDate) = DATE([@TransDate]);
END//

CREATE PROCEDURE spSalesReports([@TransDate] datetime, [@BranchID] bigint)
BEGIN
  CALL spSalesReportsRows([@TransDate], [@BranchID], FALSE);
END//

CREATE PROCEDURE spSalesReports_Detailed([@TransDate] datetime, [@BranchID] bigint)
BEGIN
  CALL spSalesReportsRows([@TransDate], [@BranchID], TRUE);
END//

DELIMITER ;

-- ---------- The sales windows' schemes, shift check and job-track print ----------
-- The job-track print record of a sales invoice (frmSalesInvoices.SaveJobTrackPrintDetails, on the installation that
-- tracks jobs): its print and ready tags not yet taken.
CREATE TABLE IF NOT EXISTS tblJobTrackPrint (
  JTPID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  TransactionMasterID bigint NOT NULL,
  IsPrintTagTaken boolean NOT NULL DEFAULT FALSE,
  IsReadyTagTaken boolean NOT NULL DEFAULT FALSE,
  IsDeleted boolean NOT NULL DEFAULT FALSE,
  VersionNo int NOT NULL DEFAULT 0,
  CreatedOn datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

DELIMITER //

-- The schemes of the branch in force on a date (frmSchemes: status Active, the date within From..To).
CREATE FUNCTION fnSchemeInForce([p_SchemeID] bigint, [p_BranchID] bigint, [p_Date] datetime) RETURNS boolean
BEGIN
  RETURN EXISTS (SELECT 1 FROM tblScheme s WHERE s.SchemeID = [p_SchemeID] AND s.BranchID = [p_BranchID]
                 AND IFNULL(s.SchemeStatus, 'Active') = 'Active'
                 AND (s.DateFrom IS NULL OR s.DateFrom <= DATE([p_Date])) AND (s.DateTo IS NULL OR s.DateTo >= DATE([p_Date])));
END//

-- frmSalesInvoices.LoadSchemeDiscount (with the setting MaintainSchemes): the discount (DiscPerc; the line takes it as its
-- discount, type A, an amount off the line; on a category price type P) of a Discount scheme
-- in force on the product (its item, or one of the products the scheme settings gave it); none when no scheme holds it.
CREATE PROCEDURE USP_Inventory_Products_GetSchemeDiscount([@BranchID] bigint, [@ProductCode] bigint, [@CheckDate] datetime)
BEGIN
  SELECT s.DiscPerc AS SchemeDiscount FROM tblScheme s
  WHERE s.SchemeType = 'Discount' AND s.DiscPerc > 0 AND fnSchemeInForce(s.SchemeID, [@BranchID], [@CheckDate])
    AND (s.ItemProductID = [@ProductCode]
         OR EXISTS (SELECT 1 FROM tblProductGroupScheme g WHERE g.BranchID = [@BranchID] AND g.SchemeID = s.SchemeID
                    AND g.ProductID = CAST(CONCAT('3432', [@ProductCode]) AS UNSIGNED)))
  ORDER BY s.DiscPerc DESC LIMIT 1;
END//

-- frmSalesInvoices.CheckHoldItems (setting BlockHoldItems): StopSales above 0 when the batch is held (Hold Items).
CREATE PROCEDURE Inventory_CheckIfStopSales([@BranchID] bigint, [@ProductBatchID] bigint)
BEGIN
  SELECT COUNT(*) AS StopSales FROM tblHoldItems WHERE BranchID = [@BranchID] AND ProductBatchID = [@ProductBatchID];
END//

-- frmSalesInvoices.LoadSpecialSchemePrice: the special price of the batch in the unit (frmSpecialPriceScheme) under a
-- scheme in force; none when it has none.
CREATE PROCEDURE USP_Inventory_Products_GetSpecialSchemeRate([@BranchID] bigint, [@ProductBatchID] bigint, [@UnitID] bigint,
  [@CheckDate] datetime)
BEGIN
  SELECT x.Price AS NormalRate FROM tblSpecialPrice x
  WHERE x.BranchID = [@BranchID] AND x.ProductBatchID = [@ProductBatchID] AND (x.UnitID = [@UnitID] OR x.UnitID = 0)
    AND fnSchemeInForce(x.SchemeID, [@BranchID], [@CheckDate])
  ORDER BY x.UnitID DESC, x.SpecialPriceID DESC LIMIT 1;
END//

-- frmSalesInvoices.SelectQtyLimitSpecialSchemePrice: a special price of the batch in force, as the invoice applies it:
-- PriceTag 1 (the price on the line), SpecialSchemeRate the units the price holds for (the scheme's quantity limit; 0 no
-- limit), QtyLimit 0. Whole numbers, as the window reads them.
CREATE PROCEDURE Inventory_ProductsQtyEntry_GetSchemeQtyLimitSpeacialPrice([@BranchID] bigint, [@ProductBatchID] bigint,
  [@UnitID] bigint, [@CheckDate] datetime)
BEGIN
  SELECT CAST(s.QtyLimit AS SIGNED) AS SpecialSchemeRate, 0 AS QtyLimit, '1' AS PriceTag
  FROM tblSpecialPrice x JOIN tblScheme s ON s.SchemeID = x.SchemeID
  WHERE x.BranchID = [@BranchID] AND x.ProductBatchID = [@ProductBatchID] AND (x.UnitID = [@UnitID] OR x.UnitID = 0)
    AND fnSchemeInForce(x.SchemeID, [@BranchID], [@CheckDate])
  ORDER BY x.UnitID DESC, x.SpecialPriceID DESC LIMIT 1;
END//

-- frmSalesInvoices.LoadQtyDiscountScheme: the batch's buy-and-get-free in force (frmSpecialPriceScheme's quantity
-- schemes): SpecialSchemeRate the quantity to buy, QtyLimit the free quantity (ApplyQtyDiscount takes them so).
CREATE PROCEDURE Inventory_ProductsQtyEntry_GetSchemeDiscount([@BranchID] bigint, [@ProductBatchID] bigint, [@UnitID] bigint,
  [@CheckDate] datetime)
BEGIN
  SELECT CAST(q.Quantity AS SIGNED) AS SpecialSchemeRate, CAST(q.FreeQty AS SIGNED) AS QtyLimit
  FROM tblQtyDiscount q
  WHERE q.BranchID = [@BranchID] AND q.QtyProductBatchID = [@ProductBatchID] AND (q.UnitID = [@UnitID] OR q.UnitID = 0)
    AND fnSchemeInForce(q.SchemeID, [@BranchID], [@CheckDate])
  ORDER BY q.UnitID DESC, q.QtyDiscountID DESC LIMIT 1;
END//

-- frmSalesInvoices.Validate (settings AllowSalesCounter and the counter's shift): when the counter's open shift opened.
CREATE PROCEDURE PPL_GET_OPENINGSHIFTTIME([BRANCH_ID] bigint, [COUNTER_ID] bigint, [SHIFT_ID] bigint)
BEGIN
  SELECT s.OpenTime AS FROM_HOUR FROM tblCounterShift s
  WHERE s.CounterShiftID = [SHIFT_ID] AND s.BranchID = [BRANCH_ID] AND s.CounterID = [COUNTER_ID];
END//

-- frmSalesInvoices.SaveJobTrackPrintDetails: a new record (JTPID 0) of the saved invoice, else the record changed; its id.
CREATE PROCEDURE SP_JobTrackPrint([@JTPID] bigint, [@BranchID] bigint, [@TransactionMasterID] bigint, [@IsPrintTagTaken] boolean,
  [@IsReadyTagTaken] boolean, [@IsDeleted] boolean, [@VersionNo] int)
BEGIN
  IF IFNULL([@JTPID], 0) = 0 THEN
    INSERT INTO tblJobTrackPrint (BranchID, TransactionMasterID, IsPrintTagTaken, IsReadyTagTaken, IsDeleted, VersionNo)
    VALUES ([@BranchID], [@TransactionMasterID], IFNULL([@IsPrintTagTaken], FALSE), IFNULL([@IsReadyTagTaken], FALSE),
            IFNULL([@IsDeleted], FALSE), IFNULL([@VersionNo], 0));
    SELECT LAST_INSERT_ID() AS JTPID;
  ELSE
    UPDATE tblJobTrackPrint SET IsPrintTagTaken = IFNULL([@IsPrintTagTaken], FALSE), IsReadyTagTaken = IFNULL([@IsReadyTagTaken], FALSE),
      IsDeleted = IFNULL([@IsDeleted], FALSE), VersionNo = IFNULL([@VersionNo], 0) + 1
    WHERE JTPID = [@JTPID];
    SELECT [@JTPID] AS JTPID;
  END IF;
END//

-- frmSalesInvoices.RefreshProductInfo (Show product info pop-ups): the item's last purchases (table 0) and sales (table 1)
-- in the branch, of the customer only when Dptid names one; newest first.
CREATE PROCEDURE sp_ProductInfo([BranchID] bigint, [ProductID] bigint, [Dptid] bigint, [CompanyID] bigint)
BEGIN
  SELECT DATE_FORMAT(m.TransactionDate, '%d/%m/%Y') AS Date, CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS VoucherNo,
         COALESCE(l.LedgerName, m.PartyName, '') AS Supplier, d.Quantity AS Qty, d.UnitPrice AS Rate, d.NetAmount AS Amount
  FROM tblInvTransactionDetails d JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
    LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE d.ProductID = [ProductID] AND m.BranchID = [BranchID] AND m.IsActive AND m.VoucherType = 'PURCHASE'
    AND (IFNULL([Dptid], 0) = 0 OR m.LedgerID = [Dptid])
  ORDER BY m.TransactionDate DESC, d.InvTransactionDetailID DESC LIMIT 10;
  SELECT DATE_FORMAT(m.TransactionDate, '%d/%m/%Y') AS Date, CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS VoucherNo,
         COALESCE(l.LedgerName, m.PartyName, '') AS Customer, d.Quantity AS Qty, d.UnitPrice AS Rate, d.NetAmount AS Amount
  FROM tblInvTransactionDetails d JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
    LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  WHERE d.ProductID = [ProductID] AND m.BranchID = [BranchID] AND m.IsActive AND m.VoucherType = 'SALES'
    AND (IFNULL([Dptid], 0) = 0 OR m.LedgerID = [Dptid])
  ORDER BY m.TransactionDate DESC, d.InvTransactionDetailID DESC LIMIT 10;
END//

-- frmSalesInvoices.PrintVoucher (setting POS_ShowReprintAuthorisation): how many times the branch's voucher of that type
-- and number was printed (PrintTrans.InsertInvPrintDetails); above 1 the print asks for authorisation.
CREATE PROCEDURE au_frmCheckPrintStatus([_VoucherType] varchar(50), [_VoucherNo] bigint, [_BranchID] bigint)
BEGIN
  SELECT COUNT(p.InvTransactionMasterID) AS TranCount
  FROM tblInvTransactionMaster m JOIN tblInvPrintDetails p ON p.InvTransactionMasterID = m.InvTransactionMasterID
  WHERE m.BranchID = [_BranchID] AND m.VoucherType = [_VoucherType] AND m.VoucherNumber = [_VoucherNo]
    AND m.FinancialYearID = (SELECT MAX(FinancialYearID) FROM tblInvTransactionMaster x WHERE x.BranchID = [_BranchID]
                             AND x.VoucherType = [_VoucherType] AND x.VoucherNumber = [_VoucherNo]);
END//

-- frmSalesReceipt with All Branches: the other branches' sales of the day not yet paid, as spGetVouchersReceipt lists the
-- branch's own (each button coloured by its branch).
CREATE PROCEDURE spGetVouchersOtherBranch([@pTransactionDate] datetime, [@pBranchID] bigint)
BEGIN
  SELECT InvTransactionMasterID AS ID, InvTransactionMasterID AS CmnVoucherMasterID, IFNULL(VoucherPrefix, '') AS VouchPrefix,
         VoucherNumber AS VouchNumber, GrandTotal, BranchID
  FROM tblInvTransactionMaster
  WHERE BranchID <> [@pBranchID] AND VoucherType = 'SALES' AND IsActive AND DATE(TransactionDate) = DATE([@pTransactionDate])
    AND CashReceived + BankAmt < GrandTotal
  ORDER BY BranchID, InvTransactionMasterID;
END//

DELIMITER ;
