-- PRINT: voucher and invoice printing (JalroNia.Accounts.Transactions.PrintTrans, frmPrintTemplates,
-- ZenbeVia.InvoiceDesginTemplates): the invoice designs users keep in the database, what a print reads of a saved
-- inventory voucher, and the print log that counts a voucher's prints. In MariaDB's SQL.
SET sql_mode = 'MSSQL';

-- The invoice designs (a PrintTrans layout text each) by branch, voucher type and form (IsCommon: for every form).
CREATE TABLE IF NOT EXISTS tblInvoiceDesignTemplates (
  ID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  VoucherType varchar(50) NOT NULL,
  FormType varchar(50) NOT NULL DEFAULT '',
  TemplateName varchar(200) NOT NULL,
  IsCommon boolean NOT NULL DEFAULT TRUE,
  TemplateDesign longtext NOT NULL
);

-- Each print of a voucher (PrintTrans.InsertInvPrintDetails / PrintTransactions.InsertInvPrintDetails).
CREATE TABLE IF NOT EXISTS tblInvPrintDetails (
  PrintID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  InvTransactionMasterID bigint NOT NULL DEFAULT 0,
  AccTransactionMasterID bigint NOT NULL DEFAULT 0,
  PrintTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  MachineName varchar(100) NULL,
  UserID bigint NOT NULL DEFAULT 0,
  VoucherType varchar(50) NULL,
  VoucherForm varchar(50) NULL,
  FinancialYearID bigint NOT NULL DEFAULT 0,
  VoucherPrefix varchar(20) NULL,
  KEY (BranchID, InvTransactionMasterID)
);

DELIMITER //

-- InvoiceDesginTemplates.Save: a design under its name (the same name for the voucher and form is replaced); its ID.
CREATE PROCEDURE saveinvoicedesgintemplates([@in_Branch_Id] bigint, [@in_VoucherType] varchar(50), [@in_FormType] varchar(50),
  [@in_TemplateName] varchar(200), [@in_IsCommom] boolean, [@in_TemplateDesign] longtext)
BEGIN
  DECLARE id int DEFAULT (SELECT MAX(ID) FROM tblInvoiceDesignTemplates WHERE BranchID = [@in_Branch_Id]
    AND VoucherType = [@in_VoucherType] AND FormType = IFNULL([@in_FormType], '') AND TemplateName = [@in_TemplateName]);
  IF id IS NULL THEN
    INSERT INTO tblInvoiceDesignTemplates (BranchID, VoucherType, FormType, TemplateName, IsCommon, TemplateDesign)
    VALUES ([@in_Branch_Id], [@in_VoucherType], IFNULL([@in_FormType], ''), [@in_TemplateName], IFNULL([@in_IsCommom], TRUE), [@in_TemplateDesign]);
    SET id = LAST_INSERT_ID();
  ELSE
    UPDATE tblInvoiceDesignTemplates SET IsCommon = IFNULL([@in_IsCommom], TRUE), TemplateDesign = [@in_TemplateDesign] WHERE ID = id;
  END IF;
  SELECT id;
END//

-- InvoiceDesginTemplates.Delete (frmPrintTemplates' Remove passes "1000" and the listed IDCol).
CREATE PROCEDURE deleteinvoicedesgintemplates([@in_Branch_Id] bigint, [@in_ID] int)
BEGIN
  DELETE FROM tblInvoiceDesignTemplates WHERE BranchID = [@in_Branch_Id] AND CONCAT('1000', ID) = CAST([@in_ID] AS char);
  SELECT ROW_COUNT();
END//

-- InvoiceDesginTemplates.SelectTemplateNamesList: the designs offered for a voucher and form, under the names the
-- template pickers read (frmPrintTemplates: TITLE, TitleCol the design it prints, IDCol; frmStdPrintTemplate:
-- TemplateName, Category, DataStoreID).
CREATE PROCEDURE selectinvoicedesgintemplatenames([@in_Branch_Id] bigint, [@in_VoucherType] varchar(50), [@in_FormType] varchar(50))
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY ID) AS SEQUENCE, '' AS MACHINEIP, TemplateName AS TITLE, TemplateDesign AS TitleCol,
         ID AS IDCol, TemplateName, CONCAT(VoucherType, FormType) AS Category, ID AS DataStoreID
  FROM tblInvoiceDesignTemplates
  WHERE BranchID = [@in_Branch_Id] AND VoucherType = [@in_VoucherType] AND (FormType = IFNULL([@in_FormType], '') OR IsCommon)
  ORDER BY ID;
END//

-- InvoiceDesginTemplates.SelectTemplateDesign: the design of that name.
CREATE PROCEDURE selectinvoicedesgintemplatedesign([@in_Branch_Id] bigint, [@in_VoucherType] varchar(50), [@in_FormType] varchar(50),
  [@in_TemplateName] varchar(200))
BEGIN
  SELECT ID, TemplateName, TemplateDesign FROM tblInvoiceDesignTemplates
  WHERE BranchID = [@in_Branch_Id] AND VoucherType = [@in_VoucherType] AND (FormType = IFNULL([@in_FormType], '') OR IsCommon)
    AND TemplateName = [@in_TemplateName]
  ORDER BY FormType = IFNULL([@in_FormType], '') DESC, ID LIMIT 1;
END//

-- PrintTrans.InsertInvPrintDetails: one print of a voucher.
CREATE PROCEDURE SALESPRINTDETAILSINSERT([@BRANCHID] bigint, [@INVTRANSACTIONMASTERID] bigint, [@ACCTRANSACTIONMASTERID] bigint,
  [@PRINTTIME] datetime, [@MACHINENAME] varchar(100), [@USERID] bigint, [@VOUCHERTYPE] varchar(50), [@VOUCHERFORM] varchar(50),
  [@FINANCIALYEARID] bigint, [@VOUCHERPREFIX] varchar(20))
BEGIN
  INSERT INTO tblInvPrintDetails (BranchID, InvTransactionMasterID, AccTransactionMasterID, PrintTime, MachineName, UserID,
    VoucherType, VoucherForm, FinancialYearID, VoucherPrefix)
  VALUES ([@BRANCHID], IFNULL([@INVTRANSACTIONMASTERID], 0), IFNULL([@ACCTRANSACTIONMASTERID], 0), IFNULL([@PRINTTIME], NOW()),
    [@MACHINENAME], IFNULL([@USERID], 0), [@VOUCHERTYPE], [@VOUCHERFORM], IFNULL([@FINANCIALYEARID], 0), [@VOUCHERPREFIX]);
  SELECT LAST_INSERT_ID();
END//

-- PrintTransactions.InsertInvPrintDetails: the same log, from the older print path.
CREATE PROCEDURE SP_Inv_Inserttransactionprinttime([@BranchID] bigint, [@InvTrMasterID] bigint, [@AccTrMasterID] bigint,
  [@Printtime] datetime, [@UserName] varchar(100), [@USERID] bigint)
BEGIN
  INSERT INTO tblInvPrintDetails (BranchID, InvTransactionMasterID, AccTransactionMasterID, PrintTime, MachineName, UserID)
  VALUES ([@BranchID], IFNULL([@InvTrMasterID], 0), IFNULL([@AccTrMasterID], 0), IFNULL([@Printtime], NOW()), [@UserName], IFNULL([@USERID], 0));
  SELECT LAST_INSERT_ID();
END//

-- PrintTrans.GetPrintCount: how many times the voucher was printed before (the design's print-count field).
CREATE PROCEDURE sp_getPRINTCOUNT([@VOUCHERID] bigint, [@BRANCHID] bigint, [@VchrType] varchar(50), [@IsInvTrans] boolean,
  [@VchrForm] varchar(50), [@Prefix] varchar(20))
BEGIN
  SELECT COUNT(*) FROM tblInvPrintDetails
  WHERE BranchID = [@BRANCHID] AND ((IFNULL([@IsInvTrans], TRUE) AND InvTransactionMasterID = [@VOUCHERID])
    OR (NOT IFNULL([@IsInvTrans], TRUE) AND AccTransactionMasterID = [@VOUCHERID]));
END//

-- PrintTrans.LoadInvData: a saved inventory voucher's header under the names the print and its designs read (the receipt
-- print's LoadSVData and frmInvoicePrintDevExpress pass the id as @InvTransMasterID, with a @TransDate that picks nothing;
-- the receipt print's PrintSalesViewDetails reads GrantTotal ... BalancePaid).
CREATE PROCEDURE STSP_IV_GETTRANSMASTER_DATA([@ID] bigint, [@BranchID] bigint, [@InvTransMasterID] bigint, [@TransDate] datetime)
BEGIN
  SELECT m.InvTransactionMasterID AS ID, m.VoucherType, m.Form AS FormType, IFNULL(m.VoucherPrefix, '') AS PreFix,
         m.VoucherNumber AS Voucher_No, CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS Inv_Sale_No,
         m.TransactionDate, m.TransactionDate AS TransactionTime, m.TransactionDate AS Transaction_Date,
         m.TransactionDate AS Transaction_Time, m.LedgerID AS PartyLedgerID, m.LedgerID AS Ledger_ID,
         IFNULL(NULLIF(m.PartyName, ''), l.LedgerName) AS LedgerName, IFNULL(m.Address1, '') AS ADDRESS1,
         IFNULL(m.Address2, '') AS ADDRESS2, IFNULL(m.Address3, '') AS DELIVERYADDRESS3, '' AS MOBILE,
         m.CashReceived, m.CashReceived AS Cash_Amount, m.BankAmt AS BankAmount, m.BankAmt AS Bank_Amount,
         m.CashReturned, m.CashReturned AS Cash_Returned, m.AdjustmentAmount, m.RoundAmount AS RoundingAmount,
         m.BillDiscount, m.BillDiscount AS Overall_Discount_Amount, m.PrivilageRedeem AS PrivilageAmount, 0 AS LoyaltyAmount,
         m.PrivilageCardId AS PrivilageCardID, '' AS LoyaltyCardNo, m.TotalGross AS Gross_Value, m.TotalDiscount,
         m.VatAmount, m.VatAmount AS NetALTaxAmt, m.GrandTotal - m.VatAmount AS NetALGoodsAmt, m.GrandTotal AS NetAdjBillAmt,
         m.GrandTotal, m.GrandTotal AS NetAmount, 0 AS FCAmount, IFNULL(m.[InOut], '') AS IN_OUT,
         IFNULL(m.TokenNumber, '') AS Sales_Booking_Number, IFNULL(m.Remarks, '') AS Remarks,
         (SELECT COUNT(*) FROM tblInvTransactionDetails d WHERE d.InvTransactionMasterID = m.InvTransactionMasterID) AS VouchersItemWiseTotalRows,
         IFNULL(e.EmployeeName, '') AS SalesMan, IFNULL(m.CUSTOMER_TYPE, '') AS CUSTOMER_TYPE, m.GrandTotal AS GrantTotal,
         m.SRAmount AS TotReturnAMT, m.RoundAmount AS RoundAmt, m.BillDiscount AS DiscAmt, m.CashReturned AS BalancePaid
  FROM tblInvTransactionMaster m
  LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
  LEFT JOIN tblEmployee e ON e.EmployeeID = m.SalesManID
  WHERE m.InvTransactionMasterID = IFNULL([@ID], [@InvTransMasterID]) AND m.BranchID = [@BranchID];
END//

-- PrintTrans.LoadInvData: the voucher's lines, in order, under the names the print reads (Tran, PRODUCT constants);
-- LoadSVData reads each line's voucher type, amount and bill number.
CREATE PROCEDURE STSP_IV_GETTRANSDETAILS_DATA([@InvTransMasterID] bigint, [@BranchID] bigint, [@KitchenID] int,
  [@CommonKitchenProductGroupID] int, [@TransDate] datetime)
BEGIN
  SELECT d.InvTransactionDetailID AS ID, d.RowNumber, d.ProductBatchID, d.ProductID, p.ProductCode, p.ProductName,
         p.ProductName AS KOTName, IFNULL(b.Barcode, '') AS Barcode, CAST(IFNULL(b.AutoBarcode, 0) AS char) AS AutoBarcodeString,
         IFNULL(g.GroupName, '') AS ProdGroupName, IFNULL(u.UnitName, '') AS Container_Unit, d.Quantity AS InvQty,
         d.Free AS FreeQty, d.UnitPrice AS Rate, d.MRP AS MRPRate, d.GrossValue AS GrossAmount, d.DiscountAmt1 AS Discount,
         d.TotalDiscount AS TotDisc, d.DiscountPer1 AS TOTDISPER, d.NetValue, d.VatPercentage AS TaxPercentage,
         d.TotalVatAmount AS TaxAmount, d.NetAmount, IFNULL(d.Memo, '') AS Remarks, 1 AS NUMINPACKS, 0 AS CSTOCKVALUE,
         d.WarehouseID, m.VoucherType, d.NetAmount AS Amount, CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS BillNumber
  FROM tblInvTransactionDetails d
  JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
  JOIN tblProducts p ON p.ProductID = d.ProductID
  LEFT JOIN tblProductBatches b ON b.ProductBatchID = d.ProductBatchID
  LEFT JOIN tblProductGroup g ON g.ProductGroupID = p.ProductGroupID
  LEFT JOIN tblUnit u ON u.UnitID = d.UnitID
  WHERE d.InvTransactionMasterID = [@InvTransMasterID] AND d.BranchID = [@BranchID]
  ORDER BY d.InvTransactionDetailID;
END//

-- PrintTrans.LoadAccData: a saved accounting voucher's header (receipt, payment, journal ...) under the names the
-- print and its designs read.
CREATE PROCEDURE STSP_FA_GETTRANSMASTER_DATA([@AccTransMasterID] bigint, [@BranchID] bigint)
BEGIN
  SELECT m.AccTransactionMasterID AS ID, m.VoucherType, IFNULL(m.FormType, '') AS FormType, IFNULL(m.VoucherPrefix, '') AS PreFix,
         m.VoucherNumber AS Voucher_No, CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) AS VoucherNumber,
         m.TransactionDate AS Date, m.TransactionDate, IFNULL(m.ReferenceNumber, '') AS ReferenceNumber,
         IFNULL(m.Particulars, '') AS Particulars, IFNULL(m.CommonNarration, '') AS Narration, IFNULL(m.Remarks, '') AS Remarks,
         m.TotalDebit AS Debit, m.TotalCredit AS Credit, GREATEST(m.TotalDebit, m.TotalCredit) AS Amount,
         GREATEST(m.TotalDebit, m.TotalCredit) AS NetValue, GREATEST(m.TotalDebit, m.TotalCredit) AS GrantTotal,
         CASE WHEN UPPER(IFNULL(m.DrCr, '')) LIKE 'D%' THEN 'DEBIT' ELSE 'CREDIT' END AS DRCR
  FROM tblAccTransactionMaster m
  WHERE m.AccTransactionMasterID = [@AccTransMasterID] AND m.BranchID = [@BranchID];
END//

-- PrintTrans.LoadAccData: the voucher's lines (LedgerID the line's ledger, heLedgerID the other side).
CREATE PROCEDURE STSP_FA_GETTRANSDETAILS_DATA([@AccTransMasterID] bigint, [@BranchID] bigint)
BEGIN
  SELECT d.AccTransactionDetailID AS ID, d.LedgerID, l.LedgerName, d.RelatedLedgerID AS heLedgerID, r.LedgerName AS RelatedLedgerName,
         d.Debit, d.Credit, d.Debit + d.Credit AS Amount, IFNULL(d.Narration, '') AS Narration, IFNULL(d.ChequeNumber, '') AS ChequeNumber
  FROM tblAccTransactionDetails d
  LEFT JOIN tblAccLedger l ON l.LedgerID = d.LedgerID LEFT JOIN tblAccLedger r ON r.LedgerID = d.RelatedLedgerID
  WHERE d.AccTransactionMasterID = [@AccTransMasterID] AND d.BranchID = [@BranchID] AND d.IsDisplay
  ORDER BY d.AccTransactionDetailID;
END//

DELIMITER ;
