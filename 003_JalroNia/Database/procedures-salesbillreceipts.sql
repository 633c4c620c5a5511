-- Sales, second file: the sales windows' procedures that the calls by constant or bracketed name reach (the collection
-- report's receipt print, the reprint authorisation, the receipt of a sales amount), in MariaDB's SQL. The voucher tables
-- and their save are INVTX's (tables.sql, procedures-invtx.sql), the print record procedures-print.sql's.
SET sql_mode = 'MSSQL';

-- The print authorisation window's record (frmPrintAuthorisation.btnApply_Click, SP_RG_UpdateOptions): who authorised a
-- reprint, at which counter and machine, for which form and action.
CREATE TABLE IF NOT EXISTS tblPrintAuthorisations (
  ID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  EmployeeID bigint NOT NULL DEFAULT 0,
  CounterID bigint NOT NULL DEFAULT 0,
  MenuID varchar(300) NOT NULL DEFAULT '',
  TabID varchar(100) NOT NULL DEFAULT '',
  FormCode varchar(100) NOT NULL DEFAULT '',
  SystemName varchar(100) NOT NULL DEFAULT '',
  AuthorisedOn datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

DELIMITER //

-- frmSalesReceipt.btnPrintReceipt_Click by bill number (called [Sales].[spGetSalesMasterIDBySalesBillNo_f]; the stand-in
-- drops the schema): the sales invoice of that number saved on that day (the latest, where prefixes repeat a number), whose
-- ID the receipt print takes.
CREATE PROCEDURE spGetSalesMasterIDBySalesBillNo_f([@SalesBillNo] bigint, [@TransactionDate] datetime)
BEGIN
  SELECT InvTransactionMasterID FROM tblInvTransactionMaster
  WHERE VoucherType = 'SALES' AND IsActive AND VoucherNumber = [@SalesBillNo] AND DATE(TransactionDate) = DATE([@TransactionDate])
  ORDER BY InvTransactionMasterID DESC LIMIT 1;
END//

-- The reprint authorisation (frmPrintAuthorisation, opened by the sales invoice's print with POS_ShowReprintAuthorisation
-- on when au_frmCheckPrintStatus counts more than one print): the voucher's earlier prints (PrintTrans.InsertInvPrintDetails)
-- with their time, machine and user.
CREATE PROCEDURE SP_PRINT_PrintAssignTo([@BRANCH_ID] bigint, [@VOUCHER_TYPE] varchar(50), [@VOUCHER_NUMBER] bigint)
BEGIN
  SELECT p.PrintTime AS PRINT_TIME, IFNULL(p.MachineName, '') AS SYSTEM_NAME, IFNULL(u.UserName, '') AS USER_NAME
  FROM tblInvPrintDetails p JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = p.InvTransactionMasterID
    LEFT JOIN tblUsers u ON u.UserID = p.UserID
  WHERE m.BranchID = [@BRANCH_ID] AND m.VoucherType = [@VOUCHER_TYPE] AND m.VoucherNumber = [@VOUCHER_NUMBER]
  ORDER BY p.PrintTime, p.PrintID;
END//

-- The authorising password (Apply): the branch's active user with that (encrypted) password, as the other authorisation
-- windows find theirs (upUserMasterSelectAuthorizationUser); its employee.
CREATE PROCEDURE SP_GENERAL_GetEmpPassword([@BRANCH_ID] bigint, [@EMPLOYEE_PASSWORD] varchar(200))
BEGIN
  SELECT EmployeeID AS EMPLOYEE_ID, UserName AS USER_NAME FROM tblUsers
  WHERE BranchID = [@BRANCH_ID] AND Passwd = [@EMPLOYEE_PASSWORD] COLLATE utf8mb4_bin AND IsActive
  ORDER BY UserID LIMIT 1;
END//

-- The authorisation recorded; its ID.
CREATE PROCEDURE SP_RG_UpdateOptions([@BRANCH_ID] bigint, [@EMPLOYEE_ID] bigint, [@COUNTER_ID] bigint, [@MENU_ID] varchar(300),
  [@TAB_ID] varchar(100), [@FORM_CODE] varchar(100), [@SYSTEM_NAME] varchar(100))
BEGIN
  INSERT INTO tblPrintAuthorisations (BranchID, EmployeeID, CounterID, MenuID, TabID, FormCode, SystemName)
  VALUES ([@BRANCH_ID], IFNULL([@EMPLOYEE_ID], 0), IFNULL([@COUNTER_ID], 0), IFNULL([@MENU_ID], ''), IFNULL([@TAB_ID], ''),
          IFNULL([@FORM_CODE], ''), IFNULL([@SYSTEM_NAME], ''));
  SELECT LAST_INSERT_ID() AS ID;
END//

-- The receipt of a sales amount (shortcut RECEIPT_SALES_AMOUNT, frmRecieptSalesAmount.btnShow_Click): the year's sales
-- invoice (SALES) or sales return (SALESRETURN: saved as SALES_RETURN) of that prefix and number, with its party (name,
-- address, phones, tax number) and amount; DiffAmount is how far its posting (the party's line) is from its total (0 when
-- they tally, or when it is not posted yet); nothing here is synchronised or settled through wages (F_Synchronized,
-- adjustvalue 0). Then the voucher's posting lines, where the window finds the party's line for the bill-wise settlement.
CREATE PROCEDURE InvTrans_SelectVoucherAmountForReceipt([@BranchID] bigint, [@FinancialYearID] bigint, [@VoucherType] varchar(50),
  [@VoucherPrefix] varchar(20), [@VoucherNumber] varchar(50))
BEGIN
  DECLARE vType varchar(50) DEFAULT IF([@VoucherType] = 'SALESRETURN', 'SALES_RETURN', [@VoucherType]);
  DECLARE vID bigint DEFAULT (SELECT MAX(InvTransactionMasterID) FROM tblInvTransactionMaster
    WHERE BranchID = [@BranchID] AND FinancialYearID = [@FinancialYearID] AND VoucherType = vType AND IsActive
      AND IFNULL(VoucherPrefix, '') = IFNULL([@VoucherPrefix], '') AND CAST(VoucherNumber AS char) = TRIM([@VoucherNumber]));
  SELECT m.InvTransactionMasterID, m.LedgerID, m.GrandTotal AS NetAmount,
         COALESCE(NULLIF(m.PartyName, ''), NULLIF(p.PartyName, ''), l.LedgerName, '') AS ShopName,
         TRIM(CONCAT_WS(' ', NULLIF(COALESCE(NULLIF(m.Address1, ''), p.Address1), ''), NULLIF(p.Address2, ''), NULLIF(p.Address3, ''))) AS Address,
         IFNULL(COALESCE(NULLIF(p.MobilePhone, ''), NULLIF(p.OfficePhone, ''), p.ContactPhone), '') AS Phone,
         IFNULL(p.TaxNumber, '') AS TINNumber, IFNULL(p.CSTNumber, '') AS GSTIN, m.TransactionDate,
         FALSE AS F_Synchronized,
         IFNULL(ABS(m.GrandTotal - (SELECT SUM(IF(vType = 'SALES', d.Debit - d.Credit, d.Credit - d.Debit))
                                    FROM tblAccTransactionMaster a JOIN tblAccTransactionDetails d ON d.AccTransactionMasterID = a.AccTransactionMasterID
                                    WHERE a.InvTransactionID = m.InvTransactionMasterID AND d.LedgerID = m.LedgerID)), 0) AS DiffAmount,
         0 AS adjustvalue
  FROM tblInvTransactionMaster m
    LEFT JOIN tblAccLedger l ON l.LedgerID = m.LedgerID
    LEFT JOIN tblParty p ON p.LedgerID = m.LedgerID
  WHERE m.InvTransactionMasterID = vID
  LIMIT 1;
  SELECT d.LedgerID, a.InvTransactionID AS VoucherMasterID, [@VoucherType] AS VoucherType, d.AccTransactionDetailID AS AccountDetailsID
  FROM tblAccTransactionMaster a JOIN tblAccTransactionDetails d ON d.AccTransactionMasterID = a.AccTransactionMasterID
  WHERE a.InvTransactionID = vID AND vID IS NOT NULL
  ORDER BY d.AccTransactionDetailID;
END//

DELIMITER ;

DELIMITER //

-- The sales invoice's kit lines (frmSalesInvoices.SaveKITProductsToInvTransDetails, for a line whose item type is KIT): the
-- components of the kit's bill (frmKitBillofMaterials, saved through InvBillOfMaterialsMasterINSERT / DetailsINSERT: its RAW
-- lines; the latest bill of the product), each with its quantity in one kit (the line's quantity over the bill's), its rate
-- (ProductRawMaterial), its batch's purchase rate with tax, MRP and tax; the bill keeps no discount per component.
CREATE PROCEDURE Proc_In_Get_KitProducts([BranchID] bigint, [ProductID] bigint, [WarehouseID] bigint)
BEGIN
  SELECT 1 AS IsKit, d.ProductID, IF(d.ProductBatchID > 0, d.ProductBatchID,
           (SELECT MIN(x.ProductBatchID) FROM tblProductBatches x WHERE x.ProductID = d.ProductID)) AS ProductBatchID,
         d.Qty / IF(m.Qty > 0, m.Qty, 1) AS QtyInNumber, d.PURate AS ProductRawMaterial, 0 AS ProductDiscount,
         IFNULL(b.PurchaseRate * (1 + IFNULL(p.TaxPerc, 0) / 100), 0) AS PurchaseRateINCTax, IFNULL(p.TaxPerc, 0) AS VatPercentage,
         IF(d.UnitID > 0, d.UnitID, IFNULL(p.UnitID, 0)) AS UnitID, IFNULL(b.MRP, 0) AS ProductMRP
  FROM tblBillOfMaterialsMaster m JOIN tblBillOfMaterialsDetails d ON d.BomMasterID = m.BomMasterID
    JOIN tblProducts p ON p.ProductID = d.ProductID
    LEFT JOIN tblProductBatches b ON b.ProductBatchID = IF(d.ProductBatchID > 0, d.ProductBatchID,
           (SELECT MIN(x.ProductBatchID) FROM tblProductBatches x WHERE x.ProductID = d.ProductID))
  WHERE m.BranchID = [BranchID] AND m.ProductID = [ProductID] AND d.MaterialStatus = 'RAW'
    AND m.BomMasterID = (SELECT MAX(BomMasterID) FROM tblBillOfMaterialsMaster WHERE BranchID = [BranchID] AND ProductID = [ProductID])
  ORDER BY d.BomDetailID;
END//

DELIMITER ;
