-- The stored procedures the back-office login, the logged-in state and the first windows (back office, point of
-- sale, restaurant) call, in MariaDB's SQL.
-- Parameters carry the names the program passes ([@Name]); the SQL Server stand-in calls each
-- procedure with them in this order and NULL for any the caller leaves out.
SET sql_mode = 'MSSQL';
DELIMITER //

-- ValraTo.Masters.Users.loginUser: the user whose name and encrypted password match, with its branch.
CREATE PROCEDURE upUserMasterLogin([@UserName] varchar(100), [@Password] varchar(200))
BEGIN
  SELECT u.UserID, u.BranchID, u.UserTypeCode, u.EmployeeID, b.UseMainBranchInventory, b.BranchName, u.MaxDiscPercAllowed, u.CounterID
  FROM tblUsers u JOIN tblBranch b ON b.BranchID = u.BranchID
  WHERE u.UserName = [@UserName] AND u.Passwd = [@Password] COLLATE utf8mb4_bin AND u.IsActive;
END//

-- ZenbeVia.CompanyProfile.LoadCompanyProfile / SelectCompanyProfile
CREATE PROCEDURE SPU_CompanyProfileSelect([@BranchID] bigint)
BEGIN
  SELECT BranchID, RegisteredName, RegisteredNameArabic, TaxRegNo, CRNumber, BuildingNo, StreetName, District, City,
         Country, PostalCode, AdditionalNo, EmailAddress, Telephone, Mobile, CompanyLogo
  FROM tblCompanyProfile WHERE BranchID = [@BranchID];
END//

-- ZenbeVia.Branch.LoadBranch: the branches of a company (VersionUpdator reads DB_Name).
CREATE PROCEDURE sproc_LoadBranch([@CompanyID] bigint)
BEGIN
  SELECT * FROM tblBranch WHERE [@CompanyID] IS NULL OR CompanyID = [@CompanyID] ORDER BY BranchID;
END//

-- ZenbeVia.Branch.LoadBranchByID (frmLogin reads ISSETTINGSDONE, frmMain BranchName).
CREATE PROCEDURE sproc_LoadBranchByID([@BranchID] bigint)
BEGIN
  SELECT * FROM tblBranch WHERE BranchID = [@BranchID];
END//

-- JalroNia.General.Classes.Branch.LoadBranchByID
CREATE PROCEDURE SPS_CompanyBranchMasterByBranchID([@pBranchID] bigint)
BEGIN
  SELECT * FROM tblBranch WHERE BranchID = [@pBranchID];
END//

-- ZenbeVia.Settings.LoadAllSettings: the branch's settings, and the defaults for those it has not set.
CREATE PROCEDURE addproc_GetDefaultSettings_FromMulti_Setting([@BRANCHID] bigint)
BEGIN
  SELECT s.SettingVariable, s.SettingValue FROM tblMultiSettings s
  WHERE s.BranchID = [@BRANCHID]
     OR (s.BranchID = 0 AND NOT EXISTS (SELECT 1 FROM tblMultiSettings b WHERE b.BranchID = [@BRANCHID] AND b.SettingVariable = s.SettingVariable))
  ORDER BY s.SettingVariable;
END//

-- ZenbeVia.General.getGeneralValues: the branch's active financial year, the one holding today first.
CREATE PROCEDURE sp_GetGenDates([@BRANCHID] bigint)
BEGIN
  SELECT FinancialYearID AS FINANCIALYEARID, DateFrom AS FINANCIALPERIODFROM, DateTo AS FINANCIALPERIODTO
  FROM tblFinancialYear WHERE BranchID = [@BRANCHID] AND Status = 'Active'
  ORDER BY CURDATE() BETWEEN DateFrom AND DateTo DESC, DateFrom DESC LIMIT 1;
END//

-- ZenbeVia.HeaderFooter.refreshHeadersAndFooters
CREATE PROCEDURE sp_readHeadersAndFooters([@BranchID] bigint)
BEGIN
  SELECT * FROM tblHeaderFooter WHERE BranchID = [@BranchID];
END//

-- CydaVo.Masters.FinancialYear.LoadFinancialYearOnStartup (frmLogin and frmFinancialYearSelector).
CREATE PROCEDURE spFinancialYearLoadOnStartup([@BranchID] bigint)
BEGIN
  SELECT FinancialYearID, DateFrom AS FromDate, DateTo AS ToDate, DateFrom AS FINANCIALPERIODFROM, DateTo AS FINANCIALPERIODTO,
         Status, Remarks
  FROM tblFinancialYear WHERE BranchID = [@BranchID] AND VisibleOnStartUp ORDER BY DateFrom DESC;
END//

-- ZenbeVia.General.SaveSystemLoggedDetails: records the workstation that logged in.
CREATE PROCEDURE SP_UpdateCounter([@BRANCHID] bigint, [@CURRENT_USER] varchar(200), [@SYSTEMCODE] varchar(200))
BEGIN
  INSERT INTO tblSystemNode (BranchID, SystemCode, PCName, LastLoggedOn)
  VALUES ([@BRANCHID], IFNULL([@SYSTEMCODE], ''), [@CURRENT_USER], NOW())
  ON DUPLICATE KEY UPDATE PCName = [@CURRENT_USER], LastLoggedOn = NOW();
END//

-- ZenbeVia.General.GetSystemCounterID: the counter assigned to this workstation (COUNTERID 0: none).
CREATE PROCEDURE SP_GetCounter([@BRANCHID] bigint, [@SYSTEMCODE] varchar(200))
BEGIN
  SELECT n.CounterID AS COUNTERID, IFNULL(c.CounterName, '') AS COUNTERNAME,
         IF(IFNULL(c.IsMaintainShift, FALSE), 'True', 'False') AS ISMAINTAINSHIFT, IFNULL(c.Prefix, '') AS PREFIX
  FROM tblSystemNode n LEFT JOIN tblCounter c ON c.CounterID = n.CounterID
  WHERE n.BranchID = [@BRANCHID] AND n.SystemCode = IFNULL([@SYSTEMCODE], '');
END//

-- JalroNia.General.Classes.Registration: registrations by system code; by serial in other
-- branches; by serial and key in one branch.
CREATE PROCEDURE SPx_Registration_Get([@ProductSerial] varchar(500), [@BranchId] bigint, [@key] varchar(500), [@SystemCode] varchar(500))
BEGIN
  SELECT * FROM tblRegistration
  WHERE ([@SystemCode] IS NULL OR SystemCode = [@SystemCode])
    AND ([@ProductSerial] IS NULL OR ProductSerial = [@ProductSerial])
    AND ([@BranchId] IS NULL OR ([@key] IS NULL AND BranchId <> [@BranchId]) OR ([@key] IS NOT NULL AND BranchId = [@BranchId] AND [Key] = [@key]));
END//

-- The same look-up for rows saved with a plain system code.
CREATE PROCEDURE SPx_Registration_Get_Old([@SystemCodeZZ] varchar(500))
BEGIN
  SELECT * FROM tblRegistration WHERE SystemCode = [@SystemCodeZZ];
END//

CREATE PROCEDURE SPx_Blocked_Select([@ProductSerial] varchar(500), [@SystemCode] varchar(500))
BEGIN
  SELECT ProductSerial, SystemCode, Location, BlockedOn FROM tblBlocked
  WHERE ProductSerial = [@ProductSerial] AND SystemCode = [@SystemCode];
END//

CREATE PROCEDURE SPx_Blocked_Insert([@ProductSerial] varchar(500), [@SystemCode] varchar(500))
BEGIN
  INSERT INTO tblBlocked (ProductSerial, SystemCode, Location) VALUES ([@ProductSerial], [@SystemCode], [@SystemCode]);
  SELECT LAST_INSERT_ID();
END//

-- ---------- The first windows after the login: back office (frmMain), point of sale, restaurant ----------

-- frmMain.SetUserDetails: the user of the login name.
CREATE PROCEDURE sp_UserDetails([@LogName] varchar(100))
BEGIN
  SELECT UserID, UserName, BranchID, UserTypeCode, EmployeeID FROM tblUsers WHERE UserName = [@LogName] AND IsActive ORDER BY UserID;
END//

-- frmMain.SetUserDetails: the user's branch (the one logged in to) and type.
CREATE PROCEDURE sp_GetBranchIdOfUser([@UserID] bigint, [@BranchId] bigint)
BEGIN
  SELECT u.BranchID, u.UserTypeCode FROM tblUsers u WHERE u.UserID = [@UserID] ORDER BY u.BranchID = [@BranchId] DESC;
END//

-- ValraTo.Masters.Users.LoadUsersToDropdown: the users of a type in a branch (the callers pass the type's name, "Sales Person").
CREATE PROCEDURE upUserMasterLoadAllForDropdown([@BranchID] bigint, [@UserType] varchar(50))
BEGIN
  SELECT UserID, UserName FROM tblUsers WHERE BranchID = [@BranchID] AND IsActive
    AND (UserTypeCode = [@UserType] OR UserTypeCode IN (SELECT UserTypeCode FROM tblUserType WHERE UserTypeName = [@UserType])) ORDER BY UserName;
END//

-- ZenleTo.BranchCombo: the branches of a company.
CREATE PROCEDURE spListBranch([@CompanyID] bigint)
BEGIN
  SELECT BranchID, BranchName AS Branch FROM tblBranch WHERE CompanyID = [@CompanyID] ORDER BY BranchID;
END//

-- ValraTo.Masters.Employees.LoadEmployeeCombo: the branch's employees of a type ('1': all).
CREATE PROCEDURE Ac_LoadTransactionEmployee([@BranchID] bigint, [@EmpType] varchar(10))
BEGIN
  SELECT EmployeeID, EmployeeName, EmployeeCode FROM tblEmployee
  WHERE BranchID = [@BranchID] AND IsActive AND ([@EmpType] = '1' OR EmpType = [@EmpType]) ORDER BY EmployeeName;
END//

-- JalroNia.General.Addons.IsAddonInstalled
CREATE PROCEDURE sp_vew_addonInfo()
BEGIN
  SELECT ADDONCODE, PRODUCTSERIAL, ISDEMO, EXPIRYDATE, ADDONKEY FROM tblAddons;
END//

-- ZenbeVia.UserRights.LoadUserRightsByUserType: the rights of a user type in a branch.
CREATE PROCEDURE BRANCHID2USERTYPE2RIGHTS([@BRANCHID] bigint, [@USERTYPECODE] varchar(10))
BEGIN
  SELECT FormCode AS FORMCODE, UserRights AS USERRIGHTS FROM tblUserTypeRights
  WHERE BranchID = [@BRANCHID] AND UserTypeCode = [@USERTYPECODE];
END//

-- ZenbeVia.Counter.GetCounterWiseCashLedger / SetCounterWiseCashLedger
CREATE PROCEDURE sp_Counter_GetCounterWiseCashLedger([@BRANCHID] bigint, [@CounterID] bigint)
BEGIN
  SELECT CounterID, CashLedgerID, WarehouseID FROM tblCounter WHERE BranchID = [@BRANCHID] AND CounterID = [@CounterID];
END//

-- ZenbeVia.UserRights.Has*Right when no rights are loaded: the user's rights on one form, else its type's rights.
CREATE PROCEDURE CHECKUSER2FORMACCESS([@BRANCHID] bigint, [@USERID] bigint, [@FORMCODE] varchar(50))
BEGIN
  SELECT [@FORMCODE] AS FORMCODE, IFNULL(r.UserRights, t.UserRights) AS USERRIGHTS
  FROM tblUsers u JOIN tblUserType t ON t.UserTypeCode = u.UserTypeCode
  LEFT JOIN tblUserTypeRights r ON r.BranchID = [@BRANCHID] AND r.UserTypeCode = u.UserTypeCode AND r.FormCode = [@FORMCODE]
  WHERE u.UserID = [@USERID] AND IFNULL(r.UserRights, t.UserRights) IS NOT NULL;
END//

-- CydaVo.Masters.AccountLedgers: the branch's ledgers of a type (all without one); the combined types of ZenleTo.AccLedgerCombo
-- (CASHBANK..., ...CUSUPLDGRS..., INCMSANDDIRTINCMES, LIAEXPENSES) take each of their kinds.
CREATE PROCEDURE IFS_LoadAccountLedgersToDropDown([@pBranchID] bigint, [@pAccType] varchar(50), [@pLedgerID] bigint)
BEGIN
  SELECT l.LedgerID, l.LedgerCode, l.LedgerName, l.AccType FROM tblAccLedger l LEFT JOIN AccGroups g ON g.AccGroupID = l.AccGroupID
  WHERE l.BranchID = [@pBranchID] AND l.IsActive AND (IFNULL([@pAccType], '') = '' OR l.AccType = [@pAccType] OR l.LedgerID = [@pLedgerID]
    OR ([@pAccType] LIKE 'CASHBANK%' AND l.AccType IN ('CASHIH', 'BANKAC'))
    OR ([@pAccType] LIKE '%CUSUPLDGRS%' AND l.AccType IN ('CUSTLGRS', 'SUPLDGRS'))
    OR ([@pAccType] LIKE '%CUSTLGRS%' AND l.AccType = 'CUSTLGRS') OR ([@pAccType] LIKE '%SUPLDGRS%' AND l.AccType = 'SUPLDGRS')
    OR ([@pAccType] = 'INCMSANDDIRTINCMES' AND l.AccType IN ('INCOME', 'SLSACC'))
    OR ([@pAccType] = 'LIAEXPENSES' AND g.Nature IN ('L', 'E')))
  ORDER BY l.LedgerName;
END//

-- IxdeNex.Masters.Warehouse: the branch's warehouses of a type (all without one).
CREATE PROCEDURE S3_Sp_Warehouses_GetListBranchwise([@BranchID] bigint, [@WarehouseType] varchar(50))
BEGIN
  SELECT WarehouseID, WarehouseName, WarehouseType FROM tblWarehouse
  WHERE BranchID = [@BranchID] AND (IFNULL([@WarehouseType], '') = '' OR WarehouseType = [@WarehouseType]) ORDER BY WarehouseID;
END//

-- IxdeNex.Masters.PriceCategory
CREATE PROCEDURE spDocument_PriceCategorys_Select([@BranchID] bigint)
BEGIN
  SELECT PriceCategoryID, PriceCategory, PriceCategory AS PriceCategoryName, ShortName, Remarks AS PriceRemarks,
         DiscountPerc AS PriceDiscPerc, MarginPerc AS PriceMarPerc, PriceCategoryID AS ID
  FROM tblPriceCategory WHERE BranchID = [@BranchID] ORDER BY PriceCategoryID;
END//

-- GarteFen frmTouchSales.LoadPriceCategory
CREATE PROCEDURE PriceCategory_ComboLoader([@ClientID] bigint)
BEGIN
  SELECT PriceCategoryID AS ID, PriceCategory FROM tblPriceCategory WHERE BranchID = [@ClientID] ORDER BY PriceCategoryID;
END//

-- GarteFen frmTouchSales.LoadWaiter: the branch's employees.
CREATE PROCEDURE Employee_ComboLoader([@ClientID] bigint)
BEGIN
  SELECT EmployeeID AS EmployeeId, EmployeeName FROM tblEmployee WHERE BranchID = [@ClientID] AND IsActive ORDER BY EmployeeName;
END//

-- IxdeNex.Masters.ProductUnits.GetProductUnits: the units a batch sells in, its base unit first, then the other units
-- the item master gave it (tblProductUnits: UnitQty base units each, their barcode and price); SubUnitID / SubUnitCode for
-- the barcode window's unit list.
CREATE PROCEDURE ERP_GETPRODUCTUNITS([@BRANCHID] bigint, [@PRODUCTBATCHID] bigint)
BEGIN
  SELECT u.UnitID AS PRODUCTUNITID, u.UnitID AS UNITID, u.UnitName AS UNITNAME, 1 AS CONVERSIONFACTOR, b.SalesRate AS SALESRATE,
         1 AS UnitQty, '' AS Barcode, '' AS conversion, b.SalesRate AS price, u.UnitID AS SubUnitID, u.UnitName AS SubUnitCode
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID JOIN tblUnit u ON u.UnitID = p.UnitID
  WHERE b.BranchID = [@BRANCHID] AND b.ProductBatchID = [@PRODUCTBATCHID]
  UNION ALL
  SELECT u.UnitID, u.UnitID, u.UnitName, pu.MultiFactor, pu.SPrice, pu.MultiFactor, IFNULL(pu.Barcode, ''), IFNULL(pu.UnitRemarks, ''),
         pu.SPrice, u.UnitID, u.UnitName
  FROM tblProductUnits pu JOIN tblProductBatches b ON b.ProductBatchID = pu.ProductBatchID JOIN tblProducts p ON p.ProductID = b.ProductID
    JOIN tblUnit u ON u.UnitID = pu.UnitID
  WHERE b.BranchID = [@BRANCHID] AND pu.ProductBatchID = [@PRODUCTBATCHID] AND pu.UnitID <> IFNULL(p.UnitID, 0);
END//

-- IxdeNex.Masters.Products.SelectFastMoovingKeyboardProducts: the quick keys of a keypad group.
CREATE PROCEDURE SP_INV_SelectFastMoovingKeyboardProducts([@BranchID] bigint, [@KeypadGroup] varchar(50))
BEGIN
  SELECT k.DispOrder, k.ProductBatchID, p.ProductName, p.ProductCode, b.Barcode, b.SalesRate
  FROM tblFastMovingKeys k JOIN tblProductBatches b ON b.ProductBatchID = k.ProductBatchID JOIN tblProducts p ON p.ProductID = b.ProductID
  WHERE k.BranchID = [@BranchID] AND k.KeypadGroup = [@KeypadGroup] ORDER BY k.DispOrder;
END//

-- JalroNia.General.Classes.CounterShift.LoadCounterShift: the counter's open shift.
CREATE PROCEDURE SPS_CounterShiftMaster([@pBranchID] bigint, [@pCounterID] bigint)
BEGIN
  SELECT s.CounterShiftID AS COUNTERSHIFTID, s.CounterID, s.UserID, u.UserName AS UserFullName, s.OpenTime AS opentime, s.CloseTime AS closetime,
         -- what frmCounterShift and frmCounterChange read (the shift columns are added by procedures-system.sql)
         s.CounterShiftID AS counter_shift_id, s.OpeningCash AS OpenigCash, s.EmployeeID, 1 AS isOpenCounter, s.OpenTime AS OpenCounter
  FROM tblCounterShift s JOIN tblUsers u ON u.UserID = s.UserID
  WHERE s.BranchID = [@pBranchID] AND s.CounterID = [@pCounterID] AND s.CloseTime IS NULL ORDER BY s.OpenTime DESC;
END//

-- CounterShift.LoadLastClosedShift
CREATE PROCEDURE SPS_CounterShiftLastClosedShift([@pBranchID] bigint, [@pCounterID] bigint)
BEGIN
  SELECT s.CounterShiftID AS COUNTERSHIFTID, s.CounterID, s.UserID, u.UserName AS UserFullName, s.OpenTime AS opentime, s.CloseTime AS closetime,
         s.CloseTime AS CloseCounter
  FROM tblCounterShift s JOIN tblUsers u ON u.UserID = s.UserID
  WHERE s.BranchID = [@pBranchID] AND s.CounterID = [@pCounterID] AND s.CloseTime IS NOT NULL ORDER BY s.CloseTime DESC LIMIT 1;
END//

-- ZenbeVia.General.getLastVoucherNumber and others: the number a new voucher of the series takes (one above the last,
-- inventory, accounting or, for the series EmpLeaveEntryMaster and JOBW, leave entry and job work), which the voucher windows show.
CREATE PROCEDURE sp_GetLastVrNo([@BRANCHID] bigint, [@VOUCHERTYPE] varchar(50), [@FORM] varchar(50), [@VOUCHERPREFIX] varchar(20),
  [@ISVOUCHERPREFIX] boolean, [@FINANCIALYEARID] bigint)
BEGIN
  SELECT IFNULL([@VOUCHERPREFIX], '') AS VOUCHERPREFIX, GREATEST(
    (SELECT IFNULL(MAX(VoucherNumber), 0) FROM tblInvTransactionMaster
     WHERE BranchID = [@BRANCHID] AND VoucherType = [@VOUCHERTYPE] AND (IFNULL([@FORM], '') = '' OR Form = [@FORM])
       AND (NOT IFNULL([@ISVOUCHERPREFIX], FALSE) OR IFNULL(VoucherPrefix, '') = IFNULL([@VOUCHERPREFIX], '')) AND FinancialYearID = [@FINANCIALYEARID]),
    (SELECT IFNULL(MAX(VoucherNumber), 0) FROM tblAccTransactionMaster
     WHERE BranchID = [@BRANCHID] AND IsActive AND VoucherType = [@VOUCHERTYPE] AND (IFNULL([@FORM], '') = '' OR IFNULL(FormType, '') = [@FORM])
       AND (NOT IFNULL([@ISVOUCHERPREFIX], FALSE) OR IFNULL(VoucherPrefix, '') = IFNULL([@VOUCHERPREFIX], '')) AND FinancialYearID = [@FINANCIALYEARID]),
    (SELECT IFNULL(MAX(MVNo), 0) FROM tblEmpLeaveEntryMaster
     WHERE BranchID = [@BRANCHID] AND [@VOUCHERTYPE] = 'EmpLeaveEntryMaster' AND FinancialYearID = [@FINANCIALYEARID]),
    (SELECT IFNULL(MAX(Vno), 0) FROM tblJobWorkTransMaster
     WHERE BranchID = [@BRANCHID] AND [@VOUCHERTYPE] = 'JOBW' AND FinancialYearID = [@FINANCIALYEARID])) + 1 AS LASTVRNO;
END//

-- ZenbeVia.General.IsSyncServerDatabase: the highest voucher id of the branch.
CREATE PROCEDURE SP_GetCompanyInvoiceCounter([@BRANCHID] bigint)
BEGIN
  SELECT IFNULL(MAX(InvTransactionMasterID), 0) FROM tblInvTransactionMaster WHERE BranchID = [@BRANCHID];
END//

-- GarteFen frmTouchSales.LoadAllProductList: the branch's batches that are sold, by name or code.
CREATE PROCEDURE ProductDataLoader_KOT_All([@ClientID] bigint, [@SearchText] varchar(200))
BEGIN
  SELECT b.ProductBatchID, p.ProductID, p.ProductCode AS Code, p.ProductName AS Description, p.ProductGroupID, p.UnitID, u.UnitName,
         b.Barcode, b.SalesRate, p.TaxPerc, p.IsWeighingScaleItem, b.ExpiryDate
  FROM tblProductBatches b JOIN tblProducts p ON p.ProductID = b.ProductID LEFT JOIN tblUnit u ON u.UnitID = p.UnitID
  WHERE b.BranchID = [@ClientID] AND p.IsActive
    AND (IFNULL([@SearchText], '') = '' OR p.ProductName LIKE CONCAT('%', [@SearchText], '%') OR p.ProductCode LIKE CONCAT([@SearchText], '%'))
  ORDER BY p.ProductName;
END//

-- GarteFen frmTouchSales.LoadSittingTableList
CREATE PROCEDURE ProductGroupLister_Kot([@ClientID] bigint)
BEGIN
  SELECT ProductGroupID, GroupName FROM tblProductGroup WHERE IsActive ORDER BY GroupName;
END//

-- GarteFen frmTouchSales.LoadProductDescriptions: the branch's kitchen notes.
CREATE PROCEDURE ProductDescriptionsListAll([@ClientID] bigint)
BEGIN
  SELECT DescriptionID, ProductGroupID, ProductGroupID AS groupid, Symbol, Description FROM tblProductDescription
  WHERE BranchID = [@ClientID] ORDER BY Symbol;
END//

-- IxdeNex.Masters.Products.LoadPaytypeCombo
CREATE PROCEDURE ViewPayTypeCombo([@BranchID] bigint, [@CompanyID] bigint)
BEGIN
  SELECT PayTypeID AS ID, PayTypeName AS Name FROM tblPayType WHERE BranchID = [@BranchID] ORDER BY PayTypeID;
END//

-- CydaVo.Masters.Currencies and ZenbeVia.AmountInWords: the branch's currencies, or one (CurrencyID 0: all); the captioned
-- columns are the currency list's (frmMasterViewAdvanced).
CREATE PROCEDURE ERP_CURRENCY_SELECT([@BranchID] bigint, [@CurrencyID] bigint)
BEGIN
  SELECT CurrencyID, CurrencyName, Currency_ShortName, ExchangeRate, BranchID AS branchid, UserID AS userid,
         CurrencyID AS [Currency ID], CurrencyName AS [Currency Name], IFNULL(CurrencySymbol, '') AS [Currency Symbol],
         IFNULL(CurrencyCode, Currency_ShortName) AS [Currency Code], IFNULL(SubUnit, '') AS [Sub Unit],
         IFNULL(SubUnitSymbol, '') AS [Sub Unit Symbol], CountryID AS [Country ID],
         IFNULL((SELECT CountryName FROM tblCountry n WHERE n.CountryID = c.CountryID), '') AS [Country Name]
  FROM tblCurrency c
  WHERE BranchID = [@BranchID] AND (IFNULL([@CurrencyID], 0) = 0 OR CurrencyID = [@CurrencyID]) ORDER BY CurrencyID;
END//

-- GarteFen frmTouchSales.InsertKitchenPrint (and the order dialogs): queues a saved voucher's kitchen ticket;
-- InvTransType is the voucher type, VoucherType the form.
CREATE PROCEDURE INSERT_KOT_BRANCHWISE([@BranchID] bigint, [@InvTransMasterID] bigint, [@InvTransType] varchar(50), [@VoucherType] varchar(50))
BEGIN
  INSERT INTO tblKitchenPrint (BranchID, InvTransactionMasterID, VoucherType, FormType)
  VALUES ([@BranchID], [@InvTransMasterID], [@InvTransType], [@VoucherType]);
END//

-- KOTPrintServer.frmPrintingService.DoKitchenPrint: the branch's tickets not printed yet.
CREATE PROCEDURE SelectKitchenPrint([@BranchID] bigint)
BEGIN
  SELECT InvTransactionMasterID, VoucherType, FormType FROM tblKitchenPrint
  WHERE BranchID = [@BranchID] AND NOT IsPrinted ORDER BY KitchenPrintID;
END//

-- JalroNia.General.KitchenPrint.PrintVoucher, before it prints: the voucher's tickets count as printed.
CREATE PROCEDURE frmInvTransaction_UpdateEditPrint([@BranchID] bigint, [@InvTransactionMasterID] bigint)
BEGIN
  UPDATE tblKitchenPrint SET IsPrinted = TRUE, PrintedTime = NOW()
  WHERE BranchID = [@BranchID] AND InvTransactionMasterID = [@InvTransactionMasterID] AND NOT IsPrinted;
END//

-- ---------- Account ledgers (CydaVo.Masters.AccountLedgers: the ledger form's save, the ledger list) ----------

-- AccountLedgers.Save: a new ledger of the branch, of its group's ledger type (AccGroups, procedures-accounts.sql); its LedgerID.
CREATE PROCEDURE IFS_InsertAccountLedgers([@pBranchID] bigint, [@pLedgerName] varchar(200), [@pAccGroupID] bigint,
  [@pLedgerCode] varchar(50), [@pAliasName] varchar(200), [@pEditable] boolean, [@pIsBillwiseApplicable] boolean,
  [@pDeletable] boolean, [@pRemarks] varchar(500), [@pIsIncomeLedger] boolean, [@pIsActive] boolean, [@pUserID] bigint,
  [@pIsProtected] boolean, [@pIsCommon] boolean, [@AccTransactionID] bigint, [@IsCostCentreApplicable] boolean,
  [@pArabicName] varchar(200))
BEGIN
  INSERT INTO tblAccLedger (BranchID, LedgerName, AccGroupID, AccType, LedgerCode, AliasName, Editable, IsBillwiseApplicable, Deletable,
    Remarks, IsIncomeLedger, IsActive, CreatedBy, IsProtected, IsCommon, AccTransactionID, IsCostCentreApplicable, ArabicName)
  VALUES ([@pBranchID], [@pLedgerName], [@pAccGroupID], (SELECT LedgerType FROM AccGroups WHERE AccGroupID = [@pAccGroupID]),
    IFNULL([@pLedgerCode], ''), [@pAliasName], [@pEditable], [@pIsBillwiseApplicable],
    [@pDeletable], [@pRemarks], [@pIsIncomeLedger], [@pIsActive], [@pUserID], [@pIsProtected], [@pIsCommon], IFNULL([@AccTransactionID], 0),
    [@IsCostCentreApplicable], [@pArabicName]);
  SELECT LAST_INSERT_ID();
END//

-- AccountLedgers.IsLedgerNameExist (the ledger form refuses a new ledger whose name the branch has): how many have it.
CREATE PROCEDURE ACC_CheckLedgerNameExistOrNot([@pBranchID] bigint, [@pLedgerName] varchar(200))
BEGIN
  SELECT COUNT(*) FROM tblAccLedger WHERE BranchID = [@pBranchID] AND LedgerName = [@pLedgerName];
END//

-- AccountLedgers.LoadAccLedgers: the branch's ledgers (those whose name holds the search word), under the
-- names the ledger list (frmMasterViewAdvanced) reads.
CREATE PROCEDURE IFS_LoadAccountLedgers([@pBranchID] bigint, [@pLedgerName] varchar(200))
BEGIN
  SELECT LedgerID AS [Account Ledger ID], LedgerCode AS [Account Ledger Code], LedgerName AS [Account Ledger Name],
         AccGroupID AS [Account Group ID], AliasName AS [Alias Name], ArabicName AS [Arabic Name], Remarks,
         Editable, Deletable, IsBillwiseApplicable AS [Is Billwise Applicable], IsActive AS [Is Active],
         IsCommon AS [Is Common], IsCostCentreApplicable AS [Is CostCentre Applicable]
  FROM tblAccLedger
  WHERE BranchID = [@pBranchID] AND (IFNULL([@pLedgerName], '') = '' OR LedgerName LIKE CONCAT('%', [@pLedgerName], '%'))
  ORDER BY LedgerName;
END//

-- AccountLedgers.CheckIsLedgerUnderCashOrBank (the point of sale: a party that is not cash or bank makes a credit sale).
CREATE PROCEDURE ACC_GetBankCashLedgerByLedgerIDComboBox([@pBranchID] bigint, [@pLedgerID] bigint)
BEGIN
  SELECT COUNT(*) FROM tblAccLedger WHERE BranchID = [@pBranchID] AND LedgerID = [@pLedgerID] AND AccType IN ('CASHIH', 'BANKAC');
END//

-- IxdeNex.Masters.Products.SaveProducts (the product form's Save): the new product's ProductID; 0 when the branch has
-- a product of that code.
CREATE PROCEDURE usp_Save_Products([@ProductCode] varchar(50), [@ProductName] varchar(200), [@BranchID] bigint,
  [@ProductGroupID] bigint, [@ProductCategoryID] bigint, [@SupplierID] bigint, [@FinYearID] bigint, [@SupplyMethod] varchar(50),
  [@HSNCode] varchar(50), [@CommodityCode] varchar(50), [@IsActive] boolean, [@ItemAliasCode] varchar(50), [@ItemAlias] varchar(200),
  [@Remarks] varchar(500), [@BasicUnitID] bigint, [@StockMin] double, [@StockMax] double, [@ReOrderLevel] double,
  [@ReOrderQty] double, [@ItemNameinSecondLanguage] varchar(200), [@MargingPerc] double, [@CanSale] boolean,
  [@CanPurchase] boolean, [@CanManufacture] boolean, [@ItemType] varchar(50), [@CreatedBy] bigint, [@TaxCategoryID] bigint,
  [@BatchCriteria] varchar(50), [@isRawMaterial] boolean, [@IsFinishedGood] boolean, [@IsWeighingScale] boolean, [@UnitQty] int)
BEGIN
  IF EXISTS (SELECT 1 FROM tblProducts WHERE BranchID = [@BranchID] AND ProductCode = [@ProductCode]) THEN
    SELECT 0;
  ELSE
  INSERT INTO tblProducts (BranchID, ProductCode, ProductName, ProductGroupID, ProductCategoryID, UnitID, TaxCategoryID, HSNCode,
    CommodityCode, ItemAlias, ItemNameinSecondLanguage, StockMin, StockMax, ReOrderLevel, ReOrderQty, CanSale, CanPurchase,
    CanManufacture, ItemType, BatchCriteria, isRawMaterial, IsFinishedGood, IsWeighingScaleItem, IsActive, CreatedBy, UnitQty)
  VALUES ([@BranchID], [@ProductCode], [@ProductName], NULLIF([@ProductGroupID], 0), IFNULL([@ProductCategoryID], 0),
    NULLIF([@BasicUnitID], 0), IFNULL([@TaxCategoryID], 0), [@HSNCode], [@CommodityCode], [@ItemAlias], [@ItemNameinSecondLanguage],
    IFNULL([@StockMin], 0), IFNULL([@StockMax], 0), IFNULL([@ReOrderLevel], 0), IFNULL([@ReOrderQty], 0), [@CanSale], [@CanPurchase],
    [@CanManufacture], [@ItemType], [@BatchCriteria], [@isRawMaterial], [@IsFinishedGood], [@IsWeighingScale], [@IsActive], [@CreatedBy],
    IFNULL([@UnitQty], 0));
  SELECT LAST_INSERT_ID();
  END IF;
END//

-- IxdeNex.Products.SaveBatch: the product's batch in the branch. A batch saved without an auto barcode takes the
-- branch's next one; the second result carries it (RET_VALUE) with the new ProductBatchID.
CREATE PROCEDURE SP_INV_InsertProductBatch([@ProductID] bigint, [@ShelfID] bigint, [@AutoBarcode] bigint,
  [@MannualBarcode] varchar(100), [@WarehouseID] bigint, [@MfgDate] datetime, [@ExpiryDate] datetime, [@BatchNo] varchar(50),
  [@BranchID] bigint, [@BrandID] bigint, [@StdPurchasePrice] double, [@StdSalesPrice] double, [@MRP] double,
  [@ModelNumber] varchar(100), [@Specification] varchar(500), [@UPCCode] varchar(100), [@Packing] varchar(100),
  [@PackingUnitID] bigint, [@DefSalesUnitID] bigint, [@DefPurchaseUnitID] bigint, [@DefReportUnitID] bigint,
  [@OnlineStatus] varchar(50), [@IsActive] boolean, [@OpeningStock] double, [@OpeningStockNOs] double, [@OpeningDate] datetime,
  [@WarrantyPeriod] varchar(50), [@PartNumber] varchar(100), [@RefItemID] bigint, [@RefItemName] varchar(200),
  [@MargingPerc] double, [@LandingCost] double, [@StockInNOs] double, [@UserID] bigint, [@SupplierLedgerID] bigint,
  [@MinSalePrice] double, [@Unit2ID] bigint, [@Unit3ID] bigint, [@Unit2Qty] double, [@Unit3Qty] double,
  [@Unit2Barcode] varchar(100), [@Unit3Barcode] varchar(100), [@Unit2SalesPrice] double, [@Unit3SalesPrice] double,
  [@Unit2MRP] double, [@Unit3MRP] double, [@Unit2MinSalesRate] double, [@Unit3MinSalesRate] double,
  [@PrevProductBatchID] bigint, [@Location] varchar(100), [@TransDate] int, [@BaseUnitRemarks] varchar(200),
  [@DisplayCost] double)
BEGIN
  DECLARE vBarcode bigint DEFAULT [@AutoBarcode];
  DECLARE vID bigint;
  IF IFNULL(vBarcode, 0) <= 0 THEN
    SELECT IFNULL(MAX(AutoBarcode), 0) + 1 INTO vBarcode FROM tblProductBatches WHERE BranchID = [@BranchID];
  END IF;
  INSERT INTO tblProductBatches (ProductID, BranchID, AutoBarcode, Barcode, SalesRate, PurchaseRate, MRP, ExpiryDate,
    OpeningStock, IsActive, CreatedBy, BrandID, WarehouseID, ShelfID, BatchNo, MinSalePrice, DisplayCost, Specification, MfgDate,
    DefSalesUnitID, DefPurchaseUnitID, DefReportUnitID, Location)
  VALUES ([@ProductID], [@BranchID], vBarcode, IFNULL(NULLIF([@MannualBarcode], ''), vBarcode), IFNULL([@StdSalesPrice], 0),
    IFNULL([@StdPurchasePrice], 0), IFNULL([@MRP], 0), [@ExpiryDate], IFNULL([@OpeningStock], 0), [@IsActive], [@UserID],
    IFNULL([@BrandID], 0), IFNULL(NULLIF([@WarehouseID], 0), 1), IFNULL([@ShelfID], 0), [@BatchNo], IFNULL([@MinSalePrice], 0),
    IFNULL([@DisplayCost], 0), [@Specification], [@MfgDate], IFNULL([@DefSalesUnitID], 0), IFNULL([@DefPurchaseUnitID], 0),
    IFNULL([@DefReportUnitID], 0), [@Location]);
  SET vID = LAST_INSERT_ID();
  SELECT vID AS ProductBatchID;
  SELECT vBarcode AS RET_VALUE, vID AS ProductBatchID;
END//

-- IxdeNex.Masters.Products.LoadProductsUsingProductCode (the product form: a code typed + Enter loads the product),
-- under the names the form reads.
CREATE PROCEDURE spla_ProductCode_Select([@BRANCHID] bigint, [@ProductCode] varchar(50))
BEGIN
  SELECT ProductID, ProductCode AS Code, ProductName AS Name, IFNULL(ProductGroupID, 0) AS ProductGroupID, ProductCategoryID,
         IFNULL(UnitID, 0) AS BasicUnitID, StockMin, StockMax, IsActive, ReOrderLevel, ReOrderQty, CanSale, CanPurchase,
         CanManufacture, ItemAlias, CommodityCode, TaxCategoryID, ItemType, BatchCriteria, HSNCode,
         ItemNameinSecondLanguage AS ItemName2, isFinishedGood, isRawMaterial, IsWeighingScaleItem AS isWeighingScale
  FROM tblProducts WHERE BranchID = [@BRANCHID] AND ProductCode = [@ProductCode];
END//

-- ---------- Accounting vouchers (frmAccTransaction's save through CydaVo.Transactions, the ledger balance) ----------

-- AccTransactionMaster.Save: a new voucher (or the voucher being edited, whose lines are then saved afresh); its ID.
-- A new voucher whose number its series already has gives -100, and the form tries the next number (not the posting of an
-- inventory voucher, which is numbered by its voucher: the take-away settlement posts each bill as WSO number 0).
CREATE PROCEDURE AccTransactionMaster_Save([@intAccTransactionMasterID] bigint, [@intBranchID] bigint, [@intFinalcialyearID] bigint,
  [@intEmployeeID] bigint, [@intCounterID] bigint, [@intInvTransactionID] bigint, [@dtTransactionDate] datetime, [@dtBankDate] datetime,
  [@strVoucherPrefix] varchar(20), [@intVoucherNumber] bigint, [@strReferenceNumber] varchar(100), [@dtReferenceDate] datetime,
  [@dtDueDate] datetime, [@strParticulars] varchar(500), [@decTotalDebit] double, [@decTotalCredit] double, [@decTotDiscount] double,
  [@decEmpIncentive] double, [@strCommonNarration] varchar(500), [@intUserID] bigint, [@strRemarks] varchar(500),
  [@strVoucherType] varchar(50), [@strFormType] varchar(50), [@intDebitNoteTransID] bigint, [@intCreditNoteTransID] bigint,
  [@intCurrencyID] bigint, [@decCurrencyRate] double, [@chrDrCr] varchar(5), [@intContShiftID] bigint, [@blnIsSalesView] boolean,
  [@blnIsPosted] boolean, [@intRefBranchID] bigint, [@strOnlineTrans] varchar(50))
BEGIN
  IF IFNULL([@intAccTransactionMasterID], 0) > 0 THEN
    UPDATE tblAccTransactionMaster SET TransactionDate = [@dtTransactionDate], ReferenceNumber = [@strReferenceNumber],
      Particulars = [@strParticulars], TotalDebit = [@decTotalDebit], TotalCredit = [@decTotalCredit],
      CommonNarration = [@strCommonNarration], Remarks = [@strRemarks], IsPosted = [@blnIsPosted], UserID = [@intUserID],
      InvTransactionID = IFNULL([@intInvTransactionID], 0), EmployeeID = IFNULL([@intEmployeeID], 0), CounterID = IFNULL([@intCounterID], 0),
      DueDate = [@dtDueDate], CounterShiftID = IFNULL([@intContShiftID], 0)
    WHERE AccTransactionMasterID = [@intAccTransactionMasterID] AND BranchID = [@intBranchID];
    DELETE FROM tblAccTransactionDetails WHERE AccTransactionMasterID = [@intAccTransactionMasterID] AND BranchID = [@intBranchID];
    SELECT [@intAccTransactionMasterID];
  ELSEIF IFNULL([@intInvTransactionID], 0) = 0 AND EXISTS (SELECT 1 FROM tblAccTransactionMaster WHERE BranchID = [@intBranchID] AND IsActive AND FinancialYearID = [@intFinalcialyearID]
      AND VoucherType = [@strVoucherType] AND IFNULL(FormType, '') = IFNULL([@strFormType], '')
      AND IFNULL(VoucherPrefix, '') = IFNULL([@strVoucherPrefix], '') AND VoucherNumber = [@intVoucherNumber]) THEN
    SELECT -100;
  ELSE
    INSERT INTO tblAccTransactionMaster (BranchID, FinancialYearID, TransactionDate, VoucherType, FormType, VoucherPrefix, VoucherNumber,
      ReferenceNumber, Particulars, TotalDebit, TotalCredit, CommonNarration, Remarks, IsPosted, UserID, InvTransactionID, EmployeeID,
      CounterID, DueDate, CounterShiftID)
    VALUES ([@intBranchID], [@intFinalcialyearID], [@dtTransactionDate], [@strVoucherType], [@strFormType], [@strVoucherPrefix],
      [@intVoucherNumber], [@strReferenceNumber], [@strParticulars], [@decTotalDebit], [@decTotalCredit], [@strCommonNarration],
      [@strRemarks], [@blnIsPosted], [@intUserID], IFNULL([@intInvTransactionID], 0), IFNULL([@intEmployeeID], 0),
      IFNULL([@intCounterID], 0), [@dtDueDate], IFNULL([@intContShiftID], 0));
    SELECT LAST_INSERT_ID();
  END IF;
END//

-- AccTransactionDetails.Save (every voucher type but JV): the line debits LedgerID and credits RelatedLedgerID with Amount,
-- as two rows in that order; the ID of the second (the form takes one off it for payments, to reach the party's row).
CREATE PROCEDURE spAccInsUpdAccTransactionDetails([@AccTransactionMasterID] bigint, [@BranchID] bigint, [@LedgerID] bigint,
  [@RelatedLedgerID] bigint, [@Amount] double, [@Discount] double, [@Incentives] double, [@Narration] varchar(500),
  [@AdjAmount] double, [@BankDate] datetime, [@ChequeNumber] varchar(50), [@ParticularsLedgerID] bigint, [@isDr] boolean,
  [@isDisplay] boolean, [@CheckStatus] varchar(20), [@CheckBouncedDate] datetime, [@BillwiseDetails] varchar(4000),
  [@CostCentreID] int, [@BankName] varchar(200), [@NameOnCheque] varchar(200), [@ProjectID] int)
BEGIN
  INSERT INTO tblAccTransactionDetails (AccTransactionMasterID, BranchID, LedgerID, RelatedLedgerID, Debit, Credit, Narration,
    ChequeNumber, BankDate, CheckStatus, IsDisplay)
  VALUES ([@AccTransactionMasterID], [@BranchID], [@LedgerID], [@RelatedLedgerID], [@Amount], 0, [@Narration], [@ChequeNumber],
      [@BankDate], [@CheckStatus], [@isDisplay]),
    ([@AccTransactionMasterID], [@BranchID], [@RelatedLedgerID], [@LedgerID], 0, [@Amount], [@Narration], [@ChequeNumber],
      [@BankDate], [@CheckStatus], [@isDisplay]);
  SELECT MAX(AccTransactionDetailID) FROM tblAccTransactionDetails WHERE AccTransactionMasterID = [@AccTransactionMasterID];
END//

-- AccountLedgers.GetLedgerBalance / GetLedgerBalanceString (the voucher form's balance labels): debits less credits of the
-- ledger in the branch; below zero is a credit balance.
CREATE PROCEDURE IFS_GetAccountLedgerBalanceAsOnDateFn([@pLedgerID] bigint, [@pBranchID] bigint)
BEGIN
  SELECT IFNULL(SUM(Debit - Credit), 0) AS Balance FROM tblAccTransactionDetails WHERE LedgerID = [@pLedgerID] AND BranchID = [@pBranchID];
END//

-- ---------- Ledger report (frmLedgerReportView's load: GetLedgerReport) ----------

-- PAccLedgerReportView: a ledger's opening balance before FROMDATE, then its voucher lines from FROMDATE to TODATE in date
-- order, in the branch. Amount is the line's debit less its credit (the opening row: the balance); the form runs the
-- balance down the rows and writes Debit, Credit and Amount back as text, so these three come as text. The other
-- columns are the ones the form shows, hides or reads on a row.
CREATE PROCEDURE PAccLedgerReportView([@LEDGERID] bigint, [@FROMDATE] datetime, [@TODATE] datetime, [@BRANCHID] bigint,
  [@COUNTERID] int, [@COSTCENTREID] int, [@RELATEDLEDGERID] bigint, [@SHOWSUMMARY] boolean, [@SHOWFC] boolean,
  [@HIDECASHSALES] boolean, [@PROJECTID] int)
BEGIN
  SELECT 0 AS seq, DATE_FORMAT([@FROMDATE], '%d/%b/%Y') AS VDate, 'Opening Balance' AS Vtype, '' AS Vno, '' AS Prefix,
         'Opening Balance' AS VName, '' AS Party, '' AS parentname, '' AS Narration, '' AS Debit, '' AS Credit,
         CAST(IFNULL(SUM(d.Debit - d.Credit), 0) AS char) AS Amount, '' AS DrTotal, '' AS CrTotal, '' AS Dramount,
         '' AS DrcrFlag, 0 AS MediumOfPaymentFlag, 0 AS ismediumofpayment, '' AS DrcrBalance, '' AS CFormName,
         [@LEDGERID] AS LedgerID, '' AS ContraStr, 0 AS RelatedLedgerID, 0 AS FCYear, '' AS Action
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
  WHERE d.LedgerID = [@LEDGERID] AND d.BranchID = [@BRANCHID] AND m.TransactionDate < DATE([@FROMDATE])
    AND (IFNULL([@RELATEDLEDGERID], -1) <= 0 OR d.RelatedLedgerID = [@RELATEDLEDGERID])
  UNION ALL
  SELECT d.AccTransactionDetailID, DATE_FORMAT(m.TransactionDate, '%d/%b/%Y'), m.VoucherType, m.VoucherNumber,
         CONCAT(IFNULL(m.VoucherPrefix, ''), ' ', m.VoucherNumber), m.VoucherType, IFNULL(r.LedgerName, ''), '',
         IFNULL(NULLIF(d.Narration, ''), IFNULL(m.CommonNarration, '')), CAST(d.Debit AS char), CAST(d.Credit AS char),
         CAST(d.Debit - d.Credit AS char), '', '', '', IF(d.Debit > 0, 'Dr', 'Cr'), 0, 0, '', IFNULL(m.FormType, ''),
         d.LedgerID, '', d.RelatedLedgerID, m.FinancialYearID, ''
  FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    LEFT JOIN tblAccLedger r ON r.LedgerID = d.RelatedLedgerID
  WHERE d.LedgerID = [@LEDGERID] AND d.BranchID = [@BRANCHID]
    AND m.TransactionDate >= DATE([@FROMDATE]) AND m.TransactionDate < DATE([@TODATE]) + INTERVAL 1 DAY
    AND (IFNULL([@RELATEDLEDGERID], -1) <= 0 OR d.RelatedLedgerID = [@RELATEDLEDGERID])
  ORDER BY seq <> 0, STR_TO_DATE(VDate, '%d/%b/%Y'), seq;
END//

-- ---------- Users (ValraTo.Masters.Users: the user form's save, frmUsers) ----------

-- Users.Save: a new user of the branch (the password comes encrypted); its UserID.
CREATE PROCEDURE upUserMasterSave([@BranchID] bigint, [@CounterID] bigint, [@UserName] varchar(100), [@Passwd] varchar(200),
  [@UserTypeCode] varchar(10), [@CreatedBy] bigint, [@EmployeeID] bigint, [@MaxDiscPercAllowed] decimal(9,2), [@PassKey] varchar(200))
BEGIN
  INSERT INTO tblUsers (BranchID, CounterID, UserName, Passwd, UserTypeCode, CreatedBy, EmployeeID, MaxDiscPercAllowed, PassKey)
  VALUES ([@BranchID], [@CounterID], [@UserName], [@Passwd], [@UserTypeCode], [@CreatedBy], [@EmployeeID], [@MaxDiscPercAllowed], [@PassKey]);
  SELECT LAST_INSERT_ID();
END//

-- Users.UsernameExists (the user form warns of a taken name): how many users of any branch have it.
CREATE PROCEDURE upUserMasterCheckUserNameExists([@username] varchar(100))
BEGIN
  SELECT COUNT(*) FROM tblUsers WHERE UserName = [@username];
END//

DELIMITER ;
