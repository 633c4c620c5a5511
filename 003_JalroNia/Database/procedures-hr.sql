-- HR: employees, leave types, job works, benefit and deduction heads, leave entry, salary processing,
-- employee loans and the HR reports, in MariaDB's SQL (as procedures.sql).
SET sql_mode = 'MSSQL';

ALTER TABLE tblEmployee
  ADD COLUMN IF NOT EXISTS ShortName varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS Gender varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS DesignationID bigint NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS DOJ datetime NULL,
  ADD COLUMN IF NOT EXISTS Probotion_Period1 varchar(50) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS Address1 varchar(200) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS Address2 varchar(200) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS Address3 varchar(200) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS StateName varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS PIN varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS Phone varchar(50) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS Mobile varchar(50) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS Email varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS Nationality varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS BloodGroup varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS PassportNo varchar(50) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS PassportExpDate datetime NULL,
  ADD COLUMN IF NOT EXISTS VisaDetails varchar(200) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS VisaExpDate datetime NULL,
  ADD COLUMN IF NOT EXISTS DOB datetime NULL,
  ADD COLUMN IF NOT EXISTS IsResign boolean NOT NULL DEFAULT FALSE,
  ADD COLUMN IF NOT EXISTS ResignDate datetime NULL,
  ADD COLUMN IF NOT EXISTS Qualification varchar(200) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS Notes varchar(500) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS Remarks varchar(500) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS WindowsEmpImage longblob NULL,
  ADD COLUMN IF NOT EXISTS WageType varchar(50) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS WageAmt decimal(18,4) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS CL decimal(18,4) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS DA decimal(18,4) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS PF decimal(18,4) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS IncentivePerc decimal(18,4) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS OTAmount decimal(18,4) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS TotalWorkingHrs decimal(18,4) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS CostCentreID int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS SalesTarget decimal(18,4) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS CreatedUserID bigint NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS CreatedDate datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  ADD COLUMN IF NOT EXISTS ModifiedUserID bigint NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS ModifiedDate datetime NULL;

-- The employee's ledger query (Employees.getEmployLedgerIDByID) names the table Mas_Employee.
CREATE OR REPLACE VIEW Mas_Employee AS SELECT * FROM tblEmployee;

CREATE TABLE IF NOT EXISTS tblLeaveType (
  LeaveTypeID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  LeaveTypeName varchar(100) NOT NULL,
  LeaveDescription varchar(500) NOT NULL DEFAULT '',
  AffectOnBasic boolean NOT NULL DEFAULT FALSE,
  CreatedUserID bigint NOT NULL DEFAULT 0,
  ModifiedUserID bigint NOT NULL DEFAULT 0,
  UNIQUE (BranchID, LeaveTypeName)
);

CREATE TABLE IF NOT EXISTS tblJobWorks (
  JobID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  JobCode varchar(50) NOT NULL,
  JobName varchar(200) NOT NULL DEFAULT '',
  UnitRate decimal(18,4) NOT NULL DEFAULT 0,
  Remarks varchar(500) NOT NULL DEFAULT '',
  UserID bigint NOT NULL DEFAULT 0,
  UNIQUE (BranchID, JobCode)
);

-- Benefit (Earnings) and deduction (Deductions) heads of the salary.
CREATE TABLE IF NOT EXISTS tblBenefitsAndDeductions (
  BenefitDeductionID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  BenefitDeductionName varchar(100) NOT NULL,
  BenefitDeductType varchar(20) NOT NULL,
  IsBasic boolean NOT NULL DEFAULT FALSE,
  UserID bigint NOT NULL DEFAULT 0,
  UNIQUE (BranchID, BenefitDeductionName)
);

-- Employee loans (HR > Masters > More > Employee Loan Master): the amount lent and the months it is recovered in.
CREATE TABLE IF NOT EXISTS tblEmployeeLoan (
  LoanID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  EmployeeID bigint NOT NULL,
  Amount decimal(18,4) NOT NULL,
  Months int NOT NULL DEFAULT 1,
  TransDate datetime NULL,
  UserID bigint NOT NULL DEFAULT 0,
  LogComment varchar(500) NOT NULL DEFAULT ''
);

-- Leave entry (HR > Transactions > Employee Leave Entry): a voucher (MVNo, the number the window shows) of a period, and
-- a line per employee with the half days taken.
CREATE TABLE IF NOT EXISTS tblEmpLeaveEntryMaster (
  EmpLeaveEntryMasterID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  FinancialYearID bigint NOT NULL DEFAULT 0,
  MVNo bigint NOT NULL,
  MVDate datetime NOT NULL,
  LeaveFrom datetime NOT NULL,
  LeaveTo datetime NOT NULL,
  Description varchar(500) NOT NULL DEFAULT '',
  NoDays double NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS tblEmpLeaveEntryDetails (
  EmpLeaveEntryDetailID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  EmpLeaveEntryMasterID bigint NOT NULL,
  BranchID bigint NOT NULL,
  SlNo int NOT NULL DEFAULT 0,
  EmployeeID bigint NOT NULL,
  EmployeeName varchar(200) NOT NULL DEFAULT '',
  Morning boolean NOT NULL DEFAULT FALSE,
  AfterNoon boolean NOT NULL DEFAULT FALSE,
  NoDays double NOT NULL DEFAULT 0,
  Remarks varchar(500) NOT NULL DEFAULT ''
);

-- Job-work entry (HR > Transactions > Job Work Entry): a voucher (Vno) against the job-work account, and a line per
-- employee and job with its quantity, rate and amount.
CREATE TABLE IF NOT EXISTS tblJobWorkTransMaster (
  JobWarkMasterID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  Vprefix varchar(20) NOT NULL DEFAULT '',
  Vno bigint NOT NULL,
  AccLedgerID bigint NOT NULL DEFAULT 0,
  TransDate datetime NOT NULL,
  GrandTotal decimal(18,4) NOT NULL DEFAULT 0,
  FinancialYearID bigint NOT NULL DEFAULT 0,
  AccTransactionMasterID bigint NOT NULL DEFAULT 0,
  Narration varchar(500) NOT NULL DEFAULT '',
  CreatedUserID bigint NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS tblJobWorkTransDetails (
  JobWarkDetailID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  JobWarkMasterID bigint NOT NULL,
  JobWarkSLNo bigint NOT NULL DEFAULT 0,
  EmployeeID bigint NOT NULL DEFAULT 0,
  EmployeeName varchar(200) NOT NULL DEFAULT '',
  JobID bigint NOT NULL DEFAULT 0,
  JobCode varchar(50) NOT NULL DEFAULT '',
  JobName varchar(200) NOT NULL DEFAULT '',
  Qty decimal(18,4) NOT NULL DEFAULT 0,
  Rate decimal(18,4) NOT NULL DEFAULT 0,
  Amount decimal(18,4) NOT NULL DEFAULT 0,
  Remarks varchar(500) NOT NULL DEFAULT ''
);

DELIMITER //

-- ValraTo.Masters.Employees.Save: the new employee's id; 0 when the code is taken in the branch.
CREATE PROCEDURE Mas_EmployeeAdd([@BranchID] bigint, [@EmployeeCode] varchar(50), [@EmployeeName] varchar(200),
  [@ShortName] varchar(100), [@Gender] varchar(20), [@DesignationID] bigint, [@AccLedgerID] bigint, [@DOJ] datetime,
  [@Probotion_Period1] varchar(50), [@CreatedUserID] bigint, [@IsActive] boolean, [@Address1] varchar(200),
  [@Address2] varchar(200), [@Address3] varchar(200), [@StateName] varchar(100), [@PIN] varchar(20), [@Phone] varchar(50),
  [@Mobile] varchar(50), [@Email] varchar(100), [@Nationality] varchar(100), [@BloodGroup] varchar(10),
  [@PassportNo] varchar(50), [@PassportExpDate] datetime, [@VisaDetails] varchar(200), [@VisaExpDate] datetime,
  [@DOB] datetime, [@IsResign] boolean, [@ResignDate] datetime, [@Qualification] varchar(200), [@Notes] varchar(500),
  [@Remarks] varchar(500), [@WindowsEmpImage] longblob, [@WageType] varchar(50), [@WageAmt] decimal(18,4),
  [@CL] decimal(18,4), [@DA] decimal(18,4), [@PF] decimal(18,4), [@IncentivePerc] decimal(18,4),
  [@OTAmount] decimal(18,4), [@TotalWorkingHrs] decimal(18,4), [@CostCentreID] int, [@SalesTarget] decimal(18,4))
BEGIN
  IF EXISTS (SELECT 1 FROM tblEmployee WHERE BranchID = [@BranchID] AND EmployeeCode = [@EmployeeCode]) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblEmployee (BranchID, EmployeeCode, EmployeeName, ShortName, Gender, DesignationID, AccLedgerID, DOJ,
      Probotion_Period1, CreatedUserID, IsActive, Address1, Address2, Address3, StateName, PIN, Phone, Mobile, Email,
      Nationality, BloodGroup, PassportNo, PassportExpDate, VisaDetails, VisaExpDate, DOB, IsResign, ResignDate,
      Qualification, Notes, Remarks, WindowsEmpImage, WageType, WageAmt, CL, DA, PF, IncentivePerc, OTAmount,
      TotalWorkingHrs, CostCentreID, SalesTarget)
    VALUES ([@BranchID], [@EmployeeCode], [@EmployeeName], IFNULL([@ShortName], ''), IFNULL([@Gender], ''),
      IFNULL([@DesignationID], 0), IFNULL([@AccLedgerID], 0), [@DOJ], IFNULL([@Probotion_Period1], ''), [@CreatedUserID],
      IFNULL([@IsActive], TRUE), IFNULL([@Address1], ''), IFNULL([@Address2], ''), IFNULL([@Address3], ''),
      IFNULL([@StateName], ''), IFNULL([@PIN], ''), IFNULL([@Phone], ''), IFNULL([@Mobile], ''), IFNULL([@Email], ''),
      IFNULL([@Nationality], ''), IFNULL([@BloodGroup], ''), IFNULL([@PassportNo], ''), [@PassportExpDate],
      IFNULL([@VisaDetails], ''), [@VisaExpDate], [@DOB], IFNULL([@IsResign], FALSE), [@ResignDate],
      IFNULL([@Qualification], ''), IFNULL([@Notes], ''), IFNULL([@Remarks], ''), [@WindowsEmpImage],
      IFNULL([@WageType], ''), IFNULL([@WageAmt], 0), IFNULL([@CL], 0), IFNULL([@DA], 0), IFNULL([@PF], 0),
      IFNULL([@IncentivePerc], 0), IFNULL([@OTAmount], 0), IFNULL([@TotalWorkingHrs], 0), IFNULL([@CostCentreID], 0),
      IFNULL([@SalesTarget], 0));
    SELECT LAST_INSERT_ID();
  END IF;
END//

-- ValraTo.Masters.Employees.Edit: 1 when updated; -1 when the new name is another ledger's (the employee's
-- salary ledger is renamed with the employee); 0 when the code is another employee's.
CREATE PROCEDURE Mas_EmployeeEdit([@EmployeeID] bigint, [@BranchID] bigint, [@EmployeeCode] varchar(50),
  [@EmployeeName] varchar(200), [@ShortName] varchar(100), [@Address1] varchar(200), [@Address2] varchar(200),
  [@Address3] varchar(200), [@StateName] varchar(100), [@PIN] varchar(20), [@Phone] varchar(50), [@Mobile] varchar(50),
  [@Email] varchar(100), [@DesignationID] bigint, [@AccLedgerID] bigint, [@Nationality] varchar(100),
  [@Gender] varchar(20), [@BloodGroup] varchar(10), [@PassportNo] varchar(50), [@PassportExpDate] datetime,
  [@VisaDetails] varchar(200), [@VisaExpDate] datetime, [@DOB] datetime, [@DOJ] datetime, [@IsResign] boolean,
  [@ResignDate] datetime, [@Qualification] varchar(200), [@Notes] varchar(500), [@Remarks] varchar(500),
  [@WindowsEmpImage] longblob, [@ModifiedUserID] bigint, [@IsActive] boolean, [@Probotion_Period1] varchar(50),
  [@WageType] varchar(50), [@WageAmt] decimal(18,4), [@IsNameChanged] boolean, [@CL] decimal(18,4),
  [@DA] decimal(18,4), [@PF] decimal(18,4), [@IncentivePerc] decimal(18,4), [@OTAmount] decimal(18,4),
  [@TotalWorkingHrs] decimal(18,4), [@CostCentreID] int, [@SalesTarget] decimal(18,4))
BEGIN
  IF EXISTS (SELECT 1 FROM tblEmployee WHERE BranchID = [@BranchID] AND EmployeeCode = [@EmployeeCode] AND EmployeeID <> [@EmployeeID]) THEN
    SELECT 0;
  ELSEIF [@IsNameChanged] AND EXISTS (SELECT 1 FROM tblAccLedger WHERE LedgerName = [@EmployeeName] AND LedgerID <> IFNULL([@AccLedgerID], 0)) THEN
    SELECT -1;
  ELSE
    UPDATE tblEmployee SET EmployeeCode = [@EmployeeCode], EmployeeName = [@EmployeeName], ShortName = IFNULL([@ShortName], ''),
      Address1 = IFNULL([@Address1], ''), Address2 = IFNULL([@Address2], ''), Address3 = IFNULL([@Address3], ''),
      StateName = IFNULL([@StateName], ''), PIN = IFNULL([@PIN], ''), Phone = IFNULL([@Phone], ''), Mobile = IFNULL([@Mobile], ''),
      Email = IFNULL([@Email], ''), DesignationID = IFNULL([@DesignationID], 0), AccLedgerID = IFNULL([@AccLedgerID], 0),
      Nationality = IFNULL([@Nationality], ''), Gender = IFNULL([@Gender], ''), BloodGroup = IFNULL([@BloodGroup], ''),
      PassportNo = IFNULL([@PassportNo], ''), PassportExpDate = [@PassportExpDate], VisaDetails = IFNULL([@VisaDetails], ''),
      VisaExpDate = [@VisaExpDate], DOB = [@DOB], DOJ = [@DOJ], IsResign = IFNULL([@IsResign], FALSE), ResignDate = [@ResignDate],
      Qualification = IFNULL([@Qualification], ''), Notes = IFNULL([@Notes], ''), Remarks = IFNULL([@Remarks], ''),
      WindowsEmpImage = [@WindowsEmpImage], ModifiedUserID = [@ModifiedUserID], ModifiedDate = NOW(),
      IsActive = IFNULL([@IsActive], TRUE), Probotion_Period1 = IFNULL([@Probotion_Period1], ''), WageType = IFNULL([@WageType], ''),
      WageAmt = IFNULL([@WageAmt], 0), CL = IFNULL([@CL], 0), DA = IFNULL([@DA], 0), PF = IFNULL([@PF], 0),
      IncentivePerc = IFNULL([@IncentivePerc], 0), OTAmount = IFNULL([@OTAmount], 0), TotalWorkingHrs = IFNULL([@TotalWorkingHrs], 0),
      CostCentreID = IFNULL([@CostCentreID], 0), SalesTarget = IFNULL([@SalesTarget], 0)
    WHERE EmployeeID = [@EmployeeID] AND BranchID = [@BranchID];
    IF [@IsNameChanged] THEN
      UPDATE tblAccLedger SET LedgerName = [@EmployeeName] WHERE LedgerID = [@AccLedgerID];
    END IF;
    SELECT 1;
  END IF;
END//

-- ValraTo.Masters.Employees.delete: 1 when deleted.
CREATE PROCEDURE Mas_EmployeeDelete([@EmployeeID] bigint, [@BranchID] bigint)
BEGIN
  DELETE FROM tblEmployee WHERE EmployeeID = [@EmployeeID] AND BranchID = [@BranchID];
  SELECT ROW_COUNT();
END//

-- The master view's list (HR > Masters > Employees) with every column that its edit reads.
CREATE PROCEDURE Mas_EmployeeLoad([@BranchID] bigint)
BEGIN
  SELECT e.*, IFNULL(l.LedgerName, '') AS LedgerName
  FROM tblEmployee e LEFT JOIN tblAccLedger l ON l.LedgerID = e.AccLedgerID
  WHERE e.BranchID = [@BranchID] ORDER BY e.EmployeeName;
END//

CREATE PROCEDURE Mas_EmployeeLoad_PD([@BranchID] bigint)
BEGIN
  SELECT EmployeeID, EmployeeName, EmployeeCode FROM tblEmployee WHERE BranchID = [@BranchID] AND IsActive ORDER BY EmployeeName;
END//

-- The employee by id; EmpCode is the name the time-management window reads its code under.
CREATE PROCEDURE Mas_EmployeeLoadByEmployeeID([@EmployeeID] bigint, [@BranchID] bigint)
BEGIN
  SELECT *, EmployeeCode AS EmpCode FROM tblEmployee WHERE EmployeeID = [@EmployeeID] AND BranchID = [@BranchID];
END//

CREATE PROCEDURE Mas_EmployeeLoadById([@BranchID] bigint, [@EmployeeCode] varchar(50))
BEGIN
  SELECT * FROM tblEmployee WHERE EmployeeCode = [@EmployeeCode] AND BranchID = [@BranchID];
END//

-- The employee by code; EmpID is the name the time-management window reads its id under.
CREATE PROCEDURE Mas_GetEmployeeDetailsByCode([@EmployeeCode] varchar(50), [@BranchID] bigint)
BEGIN
  SELECT *, EmployeeID AS EmpID FROM tblEmployee WHERE EmployeeCode = [@EmployeeCode] AND BranchID = [@BranchID];
END//

-- The next free numeric employee code of the branch; the employee window gives the employee's salary ledger the
-- same code, so it is past the branch's numeric ledger codes too.
CREATE PROCEDURE Mas_GetEmployeeCode([@BranchID] bigint)
BEGIN
  SELECT GREATEST(
    (SELECT IFNULL(MAX(CAST(EmployeeCode AS UNSIGNED)), 0) FROM tblEmployee WHERE BranchID = [@BranchID] AND EmployeeCode REGEXP '^[0-9]+$'),
    (SELECT IFNULL(MAX(CAST(LedgerCode AS UNSIGNED)), 0) FROM tblAccLedger WHERE BranchID = [@BranchID] AND LedgerCode REGEXP '^[0-9]+$')) + 1;
END//

CREATE PROCEDURE Mas_EmployeeCostCentreUpdate([@EmployeeID] bigint, [@BranchID] bigint, [@CostCentreID] int)
BEGIN
  UPDATE tblEmployee SET CostCentreID = [@CostCentreID] WHERE EmployeeID = [@EmployeeID] AND BranchID = [@BranchID];
  SELECT ROW_COUNT();
END//

-- ValraTo.Masters.LeaveType: the new id, or 0 for a name taken in the branch.
CREATE PROCEDURE spLeaveType_Save([@LeaveTypeName] varchar(100), [@LeaveDescription] varchar(500), [@BranchID] bigint,
  [@AffectOnBasic] boolean, [@CreatedUserID] bigint)
BEGIN
  IF IFNULL(TRIM([@LeaveTypeName]), '') = '' OR EXISTS (SELECT 1 FROM tblLeaveType WHERE BranchID = [@BranchID] AND LeaveTypeName = [@LeaveTypeName]) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblLeaveType (BranchID, LeaveTypeName, LeaveDescription, AffectOnBasic, CreatedUserID)
    VALUES ([@BranchID], [@LeaveTypeName], IFNULL([@LeaveDescription], ''), IFNULL([@AffectOnBasic], FALSE), [@CreatedUserID]);
    SELECT LAST_INSERT_ID();
  END IF;
END//

CREATE PROCEDURE spLeaveType_Edit([@LeaveTypeID] bigint, [@LeaveTypeName] varchar(100), [@LeaveDescription] varchar(500),
  [@BranchID] bigint, [@AffectOnBasic] boolean, [@ModifiedUserID] bigint)
BEGIN
  IF IFNULL(TRIM([@LeaveTypeName]), '') = '' OR EXISTS (SELECT 1 FROM tblLeaveType WHERE BranchID = [@BranchID] AND LeaveTypeName = [@LeaveTypeName] AND LeaveTypeID <> [@LeaveTypeID]) THEN
    SELECT 0;
  ELSE
    UPDATE tblLeaveType SET LeaveTypeName = [@LeaveTypeName], LeaveDescription = IFNULL([@LeaveDescription], ''),
      AffectOnBasic = IFNULL([@AffectOnBasic], FALSE), ModifiedUserID = [@ModifiedUserID]
    WHERE LeaveTypeID = [@LeaveTypeID] AND BranchID = [@BranchID];
    SELECT 1;
  END IF;
END//

CREATE PROCEDURE spLeaveType_Delete([@LeaveTypeID] bigint, [@BranchID] bigint)
BEGIN
  DELETE FROM tblLeaveType WHERE LeaveTypeID = [@LeaveTypeID] AND BranchID = [@BranchID];
  SELECT ROW_COUNT();
END//

CREATE PROCEDURE spLeaveType_SelectAll([@BranchID] bigint)
BEGIN
  SELECT LeaveTypeID, LeaveTypeName, LeaveDescription, AffectOnBasic FROM tblLeaveType
  WHERE BranchID = [@BranchID] ORDER BY LeaveTypeName;
END//

-- frmLoanMaster: a new loan's id; -1 when the employee's loan of this amount and months is already saved.
CREATE PROCEDURE SP_INSERT_EMP_LOAN([@BRANCHID] bigint, [@EID] bigint, [@AMOUNT] decimal(18,4), [@MONTHS] int, [@USERID] bigint,
  [@USERPCNAME] varchar(100), [@FISCALYEAR_ID] datetime, [@LOG_COMMENT] varchar(500))
BEGIN
  IF EXISTS (SELECT 1 FROM tblEmployeeLoan WHERE BranchID = [@BRANCHID] AND EmployeeID = [@EID] AND Amount = [@AMOUNT] AND Months = [@MONTHS]) THEN
    SELECT -1;
  ELSE
    INSERT INTO tblEmployeeLoan (BranchID, EmployeeID, Amount, Months, TransDate, UserID, LogComment)
    VALUES ([@BRANCHID], [@EID], [@AMOUNT], IFNULL([@MONTHS], 1), [@FISCALYEAR_ID], [@USERID], IFNULL([@LOG_COMMENT], ''));
    SELECT LAST_INSERT_ID();
  END IF;
END//

-- frmLoanMaster's edit of a loan (BENEFITID): 1 when updated.
CREATE PROCEDURE SP_UPDATE_EMP_LOAN([@BRANCHID] bigint, [@EID] bigint, [@AMOUNT] decimal(18,4), [@MONTHS] int, [@BENEFITID] bigint,
  [@USERID] bigint, [@SYS_DATETIME] datetime, [@USERPCNAME] varchar(100), [@LOG_COMMENT] varchar(500))
BEGIN
  UPDATE tblEmployeeLoan SET EmployeeID = [@EID], Amount = [@AMOUNT], Months = [@MONTHS], TransDate = [@SYS_DATETIME], UserID = [@USERID]
  WHERE LoanID = [@BENEFITID] AND BranchID = [@BRANCHID];
  SELECT IF(ROW_COUNT() > 0, 1, 0);
END//

CREATE PROCEDURE SP_DELETE_EMP_LOAN([@BRANCHID] bigint, [@LOANID] bigint)
BEGIN
  DELETE FROM tblEmployeeLoan WHERE LoanID = [@LOANID] AND BranchID = [@BRANCHID];
  SELECT IF(ROW_COUNT() > 0, 1, 0);
END//

-- The loan master's list.
CREATE PROCEDURE SP_FILL_EMP_LOAN([@BRANCHID] bigint)
BEGIN
  SELECT e.EmployeeName AS Employee, l.EmployeeID AS EMPID, l.Amount AS AMOUNT, l.LoanID AS LOANID, l.Months AS months
  FROM tblEmployeeLoan l JOIN tblEmployee e ON e.EmployeeID = l.EmployeeID
  WHERE l.BranchID = [@BRANCHID] ORDER BY l.LoanID;
END//

-- The leave entry window's employees (HR > Transactions > Employee Leave Entry).
CREATE PROCEDURE spLeaveEntry([@BranchID] bigint)
BEGIN
  SELECT EmployeeID, EmployeeName, EmployeeCode FROM tblEmployee WHERE BranchID = [@BranchID] AND IsActive AND NOT IsResign ORDER BY EmployeeName;
END//

-- ValraTo.Masters.JobWorks.Save: adds (JobID 0) or updates; the id, or 0 for a code taken in the branch.
CREATE PROCEDURE spJobWorks_Save([@JobID] bigint, [@JobCode] varchar(50), [@JobName] varchar(200), [@Remarks] varchar(500),
  [@UnitRate] decimal(18,4), [@BranchID] bigint, [@UserID] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblJobWorks WHERE BranchID = [@BranchID] AND JobCode = [@JobCode] AND JobID <> IFNULL([@JobID], 0)) THEN
    SELECT 0;
  ELSEIF IFNULL([@JobID], 0) = 0 THEN
    INSERT INTO tblJobWorks (BranchID, JobCode, JobName, UnitRate, Remarks, UserID)
    VALUES ([@BranchID], [@JobCode], IFNULL([@JobName], ''), IFNULL([@UnitRate], 0), IFNULL([@Remarks], ''), [@UserID]);
    SELECT LAST_INSERT_ID();
  ELSE
    UPDATE tblJobWorks SET JobCode = [@JobCode], JobName = IFNULL([@JobName], ''), UnitRate = IFNULL([@UnitRate], 0),
      Remarks = IFNULL([@Remarks], ''), UserID = [@UserID]
    WHERE JobID = [@JobID] AND BranchID = [@BranchID];
    SELECT [@JobID];
  END IF;
END//

-- The job works of the branch; the job-work entry reads the rate as Rate.
CREATE PROCEDURE spJobWorks_SelectAll([@BranchID] bigint)
BEGIN
  SELECT JobID, JobCode, JobName, UnitRate, Remarks, CAST(UnitRate AS double) AS Rate FROM tblJobWorks WHERE BranchID = [@BranchID] ORDER BY JobCode;
END//

CREATE PROCEDURE spJobWorks_Delete([@JobID] bigint, [@BranchID] bigint)
BEGIN
  DELETE FROM tblJobWorks WHERE JobID = [@JobID] AND BranchID = [@BranchID];
  SELECT ROW_COUNT();
END//

-- ValraTo.Masters.BenefitsAndDeductions: the id, or 0 for a name taken in the branch.
CREATE PROCEDURE SP_BENEFITSANDDEDUCTION_ADDUPDATE([@BRANCHID] bigint, [@BENEFITDEDUCTIONNAME] varchar(100),
  [@BENEFITDEDUCTTYPE] varchar(20), [@ISBASIC] boolean, [@USERID] bigint)
BEGIN
  IF IFNULL(TRIM([@BENEFITDEDUCTIONNAME]), '') = '' OR EXISTS (SELECT 1 FROM tblBenefitsAndDeductions WHERE BranchID = [@BRANCHID] AND BenefitDeductionName = [@BENEFITDEDUCTIONNAME]) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblBenefitsAndDeductions (BranchID, BenefitDeductionName, BenefitDeductType, IsBasic, UserID)
    VALUES ([@BRANCHID], [@BENEFITDEDUCTIONNAME], [@BENEFITDEDUCTTYPE], IFNULL([@ISBASIC], FALSE), [@USERID]);
    SELECT LAST_INSERT_ID();
  END IF;
END//

CREATE PROCEDURE SP_BENEFITSANDDEDUCTION_EDIT([@BENEFITDEDUCTIONID] bigint, [@BRANCHID] bigint,
  [@BENEFITDEDUCTIONNAME] varchar(100), [@BENEFITDEDUCTTYPE] varchar(20), [@ISBASIC] boolean, [@USERID] bigint)
BEGIN
  IF IFNULL(TRIM([@BENEFITDEDUCTIONNAME]), '') = '' OR EXISTS (SELECT 1 FROM tblBenefitsAndDeductions WHERE BranchID = [@BRANCHID] AND BenefitDeductionName = [@BENEFITDEDUCTIONNAME] AND BenefitDeductionID <> [@BENEFITDEDUCTIONID]) THEN
    SELECT 0;
  ELSE
    UPDATE tblBenefitsAndDeductions SET BenefitDeductionName = [@BENEFITDEDUCTIONNAME], BenefitDeductType = [@BENEFITDEDUCTTYPE],
      IsBasic = IFNULL([@ISBASIC], FALSE), UserID = [@USERID]
    WHERE BenefitDeductionID = [@BENEFITDEDUCTIONID] AND BranchID = [@BRANCHID];
    SELECT 1;
  END IF;
END//

CREATE PROCEDURE SP_BENEFITSANDDEDUCTION_DELETE([@BENEFITDEDUCTIONID] bigint, [@BRANCHID] bigint)
BEGIN
  DELETE FROM tblBenefitsAndDeductions WHERE BenefitDeductionID = [@BENEFITDEDUCTIONID] AND BranchID = [@BRANCHID];
  SELECT ROW_COUNT();
END//

CREATE PROCEDURE SELECT_BENEFITSANDDEDUCTIONS([@BRANCHID] bigint)
BEGIN
  SELECT BenefitDeductionID, BenefitDeductionName, BenefitDeductType, IsBasic FROM tblBenefitsAndDeductions
  WHERE BranchID = [@BRANCHID] ORDER BY BenefitDeductType DESC, BenefitDeductionName;
END//

-- The two kinds of head the benefit and deduction master offers.
CREATE PROCEDURE LOAD_BENEFIT_TYPE([@BRANCHID] bigint)
BEGIN
  SELECT 'Earnings' AS BenefitDeductType UNION ALL SELECT 'Deductions';
END//


-- ValraTo.Transactions.LeaveEntry.Save_Master: a new voucher (LeaveEntryMasterID 0), or the one of number VNo again (the
-- window passes the number it loaded), its lines removed for the window to write them anew; the voucher's id.
CREATE PROCEDURE spPPR_LeaveMaster_INSERT([@LeaveEntryMasterID] bigint, [@BranchID] bigint, [@VNo] bigint, [@TranceDate] datetime,
  [@FromDate] datetime, [@ToDate] datetime, [@Descriptions] varchar(500), [@NoOfDays] double, [@FinancialYearID] bigint)
BEGIN
  SET @id = (SELECT MAX(EmpLeaveEntryMasterID) FROM tblEmpLeaveEntryMaster WHERE BranchID = [@BranchID] AND MVNo = [@VNo]
             AND IFNULL([@LeaveEntryMasterID], 0) > 0);
  IF @id IS NULL THEN
    INSERT INTO tblEmpLeaveEntryMaster (BranchID, FinancialYearID, MVNo, MVDate, LeaveFrom, LeaveTo, Description, NoDays)
    VALUES ([@BranchID], [@FinancialYearID], [@VNo], [@TranceDate], [@FromDate], [@ToDate], [@Descriptions], [@NoOfDays]);
    SET @id = LAST_INSERT_ID();
  ELSE
    UPDATE tblEmpLeaveEntryMaster SET MVDate = [@TranceDate], LeaveFrom = [@FromDate], LeaveTo = [@ToDate], Description = [@Descriptions],
      NoDays = [@NoOfDays] WHERE EmpLeaveEntryMasterID = @id;
    DELETE FROM tblEmpLeaveEntryDetails WHERE EmpLeaveEntryMasterID = @id;
  END IF;
  SELECT @id;
END//

-- ValraTo.Transactions.LeaveEntry.Save_Details: an employee's line of the voucher; its id.
CREATE PROCEDURE SpHR_EmployeeLeaveEntryDetails_INSERT([@EmployeeLeaveEntryMasterID] bigint, [@SlNo] int, [@EmployeeName] varchar(200),
  [@EmployeeID] bigint, [@Morning] boolean, [@AfterNoon] boolean, [@NoDays] double, [@Remarks] varchar(500), [@BranchID] bigint)
BEGIN
  INSERT INTO tblEmpLeaveEntryDetails (EmpLeaveEntryMasterID, BranchID, SlNo, EmployeeID, EmployeeName, Morning, AfterNoon, NoDays, Remarks)
  VALUES ([@EmployeeLeaveEntryMasterID], [@BranchID], [@SlNo], [@EmployeeID], [@EmployeeName], [@Morning], [@AfterNoon], [@NoDays], [@Remarks]);
  SELECT LAST_INSERT_ID();
END//

-- The leave entry window's number box: the voucher of that number (the window then reads its lines by the number); the
-- dates as its pickers take them as text.
CREATE PROCEDURE spGetuniqueLeaveEntry([@MVNo] bigint, [@BranchID] bigint)
BEGIN
  SELECT MVNo, DATE_FORMAT(MVDate, '%d/%m/%Y') AS MVDate, DATE_FORMAT(LeaveFrom, '%d/%m/%Y') AS LeaveFrom,
         DATE_FORMAT(LeaveTo, '%d/%m/%Y') AS LeaveTo, NoDays, Description
  FROM tblEmpLeaveEntryMaster WHERE BranchID = [@BranchID] AND MVNo = [@MVNo];
END//

CREATE PROCEDURE spGetEmployeeLeaveDetails([@MVNo] bigint, [@BranchID] bigint)
BEGIN
  SELECT d.EmployeeName, d.EmployeeID, d.Morning, d.AfterNoon, d.NoDays, d.Remarks
  FROM tblEmpLeaveEntryDetails d JOIN tblEmpLeaveEntryMaster m ON m.EmpLeaveEntryMasterID = d.EmpLeaveEntryMasterID
  WHERE m.BranchID = [@BranchID] AND m.MVNo = [@MVNo] ORDER BY d.SlNo;
END//

-- ValraTo.Transactions.LeaveEntry.Delete: the voucher of that number and its lines; 1.
CREATE PROCEDURE SpPPR_EmployeeLeaveSingleEntryMaster_DELETE([@EmployeeLeaveEntryMasterID] bigint, [@BranchID] bigint)
BEGIN
  DELETE d FROM tblEmpLeaveEntryDetails d JOIN tblEmpLeaveEntryMaster m ON m.EmpLeaveEntryMasterID = d.EmpLeaveEntryMasterID
  WHERE m.BranchID = [@BranchID] AND m.MVNo = [@EmployeeLeaveEntryMasterID];
  DELETE FROM tblEmpLeaveEntryMaster WHERE BranchID = [@BranchID] AND MVNo = [@EmployeeLeaveEntryMasterID];
  SELECT 1;
END//

-- The leave entry window's view tab: the leaves (lines with days) of the vouchers dated from FromDate to ToDate, of one
-- employee (StaffID) or of all (0).
CREATE PROCEDURE spGetEmployeeLeaveEntry([@StaffID] bigint, [@BranchID] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  SELECT m.MVNo, d.EmployeeName, DATE_FORMAT(m.LeaveFrom, '%d/%m/%Y') AS LeaveFrom, DATE_FORMAT(m.MVDate, '%d/%m/%Y') AS MVDate,
         d.Morning, d.AfterNoon, d.NoDays, d.Remarks
  FROM tblEmpLeaveEntryMaster m JOIN tblEmpLeaveEntryDetails d ON d.EmpLeaveEntryMasterID = m.EmpLeaveEntryMasterID
  WHERE m.BranchID = [@BranchID] AND d.NoDays > 0 AND (IFNULL([@StaffID], 0) = 0 OR d.EmployeeID = [@StaffID])
    AND m.MVDate >= DATE([@FromDate]) AND m.MVDate < DATE([@ToDate]) + INTERVAL 1 DAY
  ORDER BY m.MVNo, d.SlNo;
END//

-- ---------- Job-work entry (frmJobWorkEntry, ValraTo.Transactions.JobWorkTransactions) ----------

-- The employees the entry's look-up lists.
CREATE PROCEDURE GetEmployeeList([@BranchID] bigint)
BEGIN
  SELECT EmployeeID, EmployeeCode, EmployeeName FROM tblEmployee WHERE BranchID = [@BranchID] AND IsActive ORDER BY EmployeeName;
END//

-- JobWorkTransactions.Save_Master: a new voucher, or the loaded one edited (its lines are then saved again); its id.
CREATE PROCEDURE JobworkTransMaster_Save([@JobWarkMasterID] bigint, [@Vprefix] varchar(20), [@Vno] bigint, [@BranchID] bigint,
  [@AccledgerID] bigint, [@TransDate] datetime, [@GrandTotal] decimal(18,4), [@FinancialYearID] bigint, [@AccTransMasterID] bigint,
  [@Descriptions] varchar(500), [@CreatedUserID] bigint)
BEGIN
  IF IFNULL([@JobWarkMasterID], 0) = 0 THEN
    INSERT INTO tblJobWorkTransMaster (BranchID, Vprefix, Vno, AccLedgerID, TransDate, GrandTotal, FinancialYearID, AccTransactionMasterID,
      Narration, CreatedUserID)
    VALUES ([@BranchID], IFNULL([@Vprefix], ''), [@Vno], [@AccledgerID], [@TransDate], IFNULL([@GrandTotal], 0), [@FinancialYearID],
      IFNULL([@AccTransMasterID], 0), IFNULL([@Descriptions], ''), [@CreatedUserID]);
    SELECT LAST_INSERT_ID();
  ELSE
    UPDATE tblJobWorkTransMaster SET AccLedgerID = [@AccledgerID], TransDate = [@TransDate], GrandTotal = IFNULL([@GrandTotal], 0),
      AccTransactionMasterID = IFNULL([@AccTransMasterID], 0), Narration = IFNULL([@Descriptions], '')
    WHERE JobWarkMasterID = [@JobWarkMasterID] AND BranchID = [@BranchID];
    DELETE FROM tblJobWorkTransDetails WHERE JobWarkMasterID = [@JobWarkMasterID];
    SELECT [@JobWarkMasterID];
  END IF;
END//

-- JobWorkTransactions.Save_Details: a line; its id.
CREATE PROCEDURE JobworkTransDetails_Save([@JobWarkMasterID] bigint, [@JobWarkSLNo] bigint, [@EmployeeID] bigint,
  [@EmployeeName] varchar(200), [@JobID] bigint, [@JobCode] varchar(50), [@JobName] varchar(200), [@Qty] decimal(18,4),
  [@Rate] decimal(18,4), [@Amount] decimal(18,4), [@Remarks] varchar(500))
BEGIN
  INSERT INTO tblJobWorkTransDetails (JobWarkMasterID, JobWarkSLNo, EmployeeID, EmployeeName, JobID, JobCode, JobName, Qty, Rate, Amount, Remarks)
  VALUES ([@JobWarkMasterID], [@JobWarkSLNo], [@EmployeeID], IFNULL([@EmployeeName], ''), IFNULL([@JobID], 0), IFNULL([@JobCode], ''),
    IFNULL([@JobName], ''), IFNULL([@Qty], 0), IFNULL([@Rate], 0), IFNULL([@Amount], 0), IFNULL([@Remarks], ''));
  SELECT LAST_INSERT_ID();
END//

-- JobWorkTransactions.LoadJobTransMaster: the voucher of that number and prefix (the last saved, where the number came again).
CREATE PROCEDURE JobWorkTransMaster_SerachByVno([@Vno] bigint, [@Vprefix] varchar(20))
BEGIN
  SELECT JobWarkMasterID, TransDate, AccLedgerID, Narration, AccTransactionMasterID, Vno, Vprefix, GrandTotal
  FROM tblJobWorkTransMaster WHERE Vno = [@Vno] AND Vprefix = IFNULL([@Vprefix], '') ORDER BY JobWarkMasterID DESC LIMIT 1;
END//

-- JobWorkTransactions.LoadJobTransDetails: the voucher's lines.
CREATE PROCEDURE JobWarkTransDetails_GetAllByMasterID([@JobWarkMasterID] bigint)
BEGIN
  SELECT EmployeeID, EmployeeName, JobID, JobCode, JobName, CAST(Qty AS double) AS Qty, CAST(Rate AS double) AS Rate,
    CAST(Amount AS double) AS Amount, Remarks
  FROM tblJobWorkTransDetails WHERE JobWarkMasterID = [@JobWarkMasterID] ORDER BY JobWarkSLNo;
END//

-- JobWorkTransactions.DeleteJobEntry: the voucher, its lines and its posting; 1.
CREATE PROCEDURE JobworkTransMaster_DeleteAllRelatedTables([@JobWarkMasterID] bigint, [@BranchID] bigint)
BEGIN
  DECLARE AccID bigint;
  SELECT AccTransactionMasterID INTO AccID FROM tblJobWorkTransMaster WHERE JobWarkMasterID = [@JobWarkMasterID] AND BranchID = [@BranchID];
  DELETE FROM tblJobWorkTransDetails WHERE JobWarkMasterID = [@JobWarkMasterID];
  DELETE FROM tblJobWorkTransMaster WHERE JobWarkMasterID = [@JobWarkMasterID] AND BranchID = [@BranchID];
  DELETE FROM tblAccTransactionDetails WHERE AccTransactionMasterID = AccID AND BranchID = [@BranchID];
  DELETE FROM tblAccTransactionMaster WHERE AccTransactionMasterID = AccID AND BranchID = [@BranchID];
  SELECT 1;
END//

DELIMITER ;

-- Attendance punches (HR > Transactions > Punch Details, frmPunchReportDialog; HR > Transactions > Import Punch Details,
-- frmImportEmployeePunches). The attendance device keeps its own database (stubs/PunchDevice), whose name the window's
-- Config saves for the branch; the import reads that database's tbLogs for the device users mapped to employees and
-- saves each user's day as its in and out times (up to four pairs) and the minutes between them.

-- The device database's name of each branch (frmPunchDBConfigure).
CREATE TABLE IF NOT EXISTS tblPunchDBConfig (
  BranchID bigint NOT NULL PRIMARY KEY,
  DBName varchar(128) NOT NULL DEFAULT ''
);

-- The device's users (EMPID, its user id) and those of them mapped to an employee (BIOID, the same user id): no window
-- fills them, the installation does; the import's query joins the two.
CREATE TABLE IF NOT EXISTS ML_HR_EMPLOYEE (
  EMPID varchar(50) NOT NULL PRIMARY KEY,
  EMPNAME varchar(200) NOT NULL DEFAULT ''
);
CREATE TABLE IF NOT EXISTS HR_PF_BIO_MAPPING (
  BIOID varchar(50) NOT NULL PRIMARY KEY,
  EmployeeID bigint NOT NULL
);

-- A device user's day as the import paired its logs: in and out times, the minutes between them (DURATION).
CREATE TABLE IF NOT EXISTS ML_HR_TRANSATTLOG (
  TransAttLogID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  USERID varchar(50) NOT NULL,
  AttDate date NOT NULL,
  IN1 datetime NULL, OUT1 datetime NULL, IN2 datetime NULL, OUT2 datetime NULL,
  IN3 datetime NULL, OUT3 datetime NULL, IN4 datetime NULL, OUT4 datetime NULL,
  DURATION double NOT NULL DEFAULT 0,
  RECID bigint NOT NULL DEFAULT 0,
  KEY (BranchID, AttDate)
);

-- Punches imported from a sheet (frmImportEmployeePunches): a day of an employee (by code) with its four pairs of times.
CREATE TABLE IF NOT EXISTS tblEmployeePunches (
  EmployeePunchesID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  EmployeeID bigint NOT NULL,
  EmpNo varchar(50) NOT NULL,
  EntryDate datetime NOT NULL,
  PunchIn datetime NULL, PunchOut datetime NULL, Lunch_Start datetime NULL, Lunch_End datetime NULL,
  Monday_PunchOut datetime NULL, Monday_PunchIn datetime NULL, Tuesday_PunchOut datetime NULL, Tuesday_PunchIn datetime NULL,
  TotalMinutes double NOT NULL DEFAULT 0,
  TotalHours double NOT NULL DEFAULT 0,
  Approved boolean NOT NULL DEFAULT FALSE
);

DELIMITER //

-- frmPunchDBConfigure: the branch's device database name, shown and saved.
CREATE PROCEDURE sp_PunchDBView([@BranchID] bigint)
BEGIN
  SELECT DBName FROM tblPunchDBConfig WHERE BranchID = [@BranchID];
END//

CREATE PROCEDURE sp_PunchDBUpdate([@BranchID] bigint, [@DBname] varchar(128))
BEGIN
  INSERT INTO tblPunchDBConfig (BranchID, DBName) VALUES ([@BranchID], IFNULL([@DBname], ''))
    ON DUPLICATE KEY UPDATE DBName = IFNULL([@DBname], '');
END//

-- The import's device database name (none: no row).
CREATE PROCEDURE ML_HR_UP_GETPUNCHDBCONFIG([@BranchID] bigint)
BEGIN
  SELECT DBName AS PUNCHDBNAME FROM tblPunchDBConfig WHERE BranchID = [@BranchID];
END//

-- The import clears the branch's month before it saves the month again.
CREATE PROCEDURE ML_HR_UP_DELETEPUNCHDETAILSSUMMARY([@BranchID] bigint, [@MONTH] int, [@YEAR] int)
BEGIN
  DELETE FROM ML_HR_TRANSATTLOG WHERE BranchID = [@BranchID] AND MONTH(AttDate) = [@MONTH] AND YEAR(AttDate) = [@YEAR];
END//

-- A user's day as the import paired it: the pairs it has (the others are not passed) and their minutes.
CREATE PROCEDURE ML_HR_IN_TRANSATTLOG([@BranchID] bigint, [@USERID] varchar(50), [@DATETIME] datetime,
  [@IN1] datetime, [@OUT1] datetime, [@IN2] datetime, [@OUT2] datetime, [@IN3] datetime, [@OUT3] datetime,
  [@IN4] datetime, [@OUT4] datetime, [@DURATION] double, [@RECID] bigint)
BEGIN
  INSERT INTO ML_HR_TRANSATTLOG (BranchID, USERID, AttDate, IN1, OUT1, IN2, OUT2, IN3, OUT3, IN4, OUT4, DURATION, RECID)
  VALUES ([@BranchID], [@USERID], DATE([@DATETIME]), [@IN1], [@OUT1], [@IN2], [@OUT2], [@IN3], [@OUT3], [@IN4], [@OUT4],
    IFNULL([@DURATION], 0), IFNULL([@RECID], 0));
END//

-- frmPunchDetailsSummary: each employee with imported days from FromDate to ToDate: the days present and the hours
-- between the in and out times of those days (Score). No rules are kept (SpellRule, OTRule).
CREATE PROCEDURE GET_PUNCH_SUMMARY_EMP([@BranchID] bigint, [@FromDate] datetime, [@ToDate] datetime)
BEGIN
  SELECT e.EmployeeID AS EmpID, e.EmployeeName AS EmpName, t.BranchID, '' AS SpellRule, '' AS OTRule,
    COUNT(DISTINCT t.AttDate) AS TotalPresent, ROUND(SUM(t.DURATION) / 60, 2) AS Score
  FROM ML_HR_TRANSATTLOG t
    JOIN HR_PF_BIO_MAPPING m ON m.BIOID = t.USERID
    JOIN tblEmployee e ON e.EmployeeID = m.EmployeeID
  WHERE t.BranchID = [@BranchID] AND t.AttDate BETWEEN DATE([@FromDate]) AND DATE([@ToDate])
  GROUP BY e.EmployeeID, e.EmployeeName, t.BranchID
  ORDER BY e.EmployeeName;
END//

-- frmImportEmployeePunches' save of a sheet's row: its id; -1 when the code is no employee's of the branch, -2 when the
-- employee is not active (not on the attendance list, Mas_EmployeeLoad_PD).
CREATE PROCEDURE FW_InsertEmployeePunches([@BranchID] bigint, [@EmpNo] varchar(50), [@EntryDate] datetime,
  [@PunchIn] datetime, [@PunchOut] datetime, [@Lunch_Start] datetime, [@Lunch_End] datetime,
  [@Monday_PunchOut] datetime, [@Monday_PunchIn] datetime, [@Tuesday_PunchOut] datetime, [@Tuesday_PunchIn] datetime,
  [@TotalMinutes] double, [@TotalHours] double, [@Approved] boolean)
BEGIN
  DECLARE Emp bigint;
  DECLARE Active boolean;
  SELECT EmployeeID, IsActive INTO Emp, Active FROM tblEmployee WHERE BranchID = [@BranchID] AND EmployeeCode = [@EmpNo] LIMIT 1;
  IF Emp IS NULL THEN
    SELECT -1;
  ELSEIF NOT Active THEN
    SELECT -2;
  ELSE
    INSERT INTO tblEmployeePunches (BranchID, EmployeeID, EmpNo, EntryDate, PunchIn, PunchOut, Lunch_Start, Lunch_End,
      Monday_PunchOut, Monday_PunchIn, Tuesday_PunchOut, Tuesday_PunchIn, TotalMinutes, TotalHours, Approved)
    VALUES ([@BranchID], Emp, [@EmpNo], [@EntryDate], [@PunchIn], [@PunchOut], [@Lunch_Start], [@Lunch_End],
      [@Monday_PunchOut], [@Monday_PunchIn], [@Tuesday_PunchOut], [@Tuesday_PunchIn], IFNULL([@TotalMinutes], 0),
      IFNULL([@TotalHours], 0), IFNULL([@Approved], FALSE));
    SELECT LAST_INSERT_ID();
  END IF;
END//

-- The window's edit list: the branch's saved rows dated dtFrom to dtTO under the sheet's column names, the dates and
-- times as text that its save parses back in any culture (the day as yyyy-mm-dd, times as hh:mm; a time at midnight,
-- which the window counts as none, as an empty cell).
CREATE FUNCTION PunchTimeText(t datetime) RETURNS varchar(5) DETERMINISTIC
  RETURN IF(TIME(t) = '00:00:00', '', DATE_FORMAT(t, '%H:%i'))//

CREATE PROCEDURE FW_GetEmployeePunchesForEdit_NullSort([@dtFrom] datetime, [@dtTO] datetime, [@BranchID] bigint)
BEGIN
  SELECT p.EmployeePunchesID, p.EmpNo AS [Emp No.], e.EmployeeName AS Name, DATE_FORMAT(p.EntryDate, '%Y-%m-%d') AS Date,
    DATE_FORMAT(IFNULL(p.PunchIn, p.EntryDate), '%Y-%m-%d') AS [Attend Time],
    PunchTimeText(p.PunchIn) AS [Punch IN], PunchTimeText(p.PunchOut) AS [Punch OUT],
    PunchTimeText(p.Lunch_Start) AS [Lunch Start], PunchTimeText(p.Lunch_End) AS [Lunch End],
    PunchTimeText(p.Monday_PunchOut) AS Monday, PunchTimeText(p.Monday_PunchIn) AS Tuesday,
    PunchTimeText(p.Tuesday_PunchOut) AS Wednesday, PunchTimeText(p.Tuesday_PunchIn) AS Thursday,
    p.TotalMinutes, p.TotalHours
  FROM tblEmployeePunches p LEFT JOIN tblEmployee e ON e.EmployeeID = p.EmployeeID
  WHERE p.BranchID = [@BranchID] AND DATE(p.EntryDate) BETWEEN DATE([@dtFrom]) AND DATE([@dtTO])
  ORDER BY p.EntryDate, p.EmpNo, p.EmployeePunchesID;
END//

-- The edit's save of a row: its times and totals (the employee and branch stay).
CREATE PROCEDURE FW_UpdateEmployeePunches([@EntryDate] datetime, [@PunchIn] datetime, [@PunchOut] datetime,
  [@Lunch_Start] datetime, [@Lunch_End] datetime, [@Monday_PunchOut] datetime, [@Monday_PunchIn] datetime,
  [@Tuesday_PunchOut] datetime, [@Tuesday_PunchIn] datetime, [@TotalMinutes] double, [@TotalHours] double,
  [@EmployeePunchesID] bigint)
BEGIN
  UPDATE tblEmployeePunches SET EntryDate = [@EntryDate], PunchIn = [@PunchIn], PunchOut = [@PunchOut],
    Lunch_Start = [@Lunch_Start], Lunch_End = [@Lunch_End], Monday_PunchOut = [@Monday_PunchOut],
    Monday_PunchIn = [@Monday_PunchIn], Tuesday_PunchOut = [@Tuesday_PunchOut], Tuesday_PunchIn = [@Tuesday_PunchIn],
    TotalMinutes = IFNULL([@TotalMinutes], 0), TotalHours = IFNULL([@TotalHours], 0)
  WHERE EmployeePunchesID = [@EmployeePunchesID];
END//

DELIMITER ;

-- HR reports
-- (HR > Reports > Salary Slip and Loan Report.) A loan's recovery is an LR voucher (frmLoanTransaction): each line debits the
-- employee's ledger (tblEmployee.AccLedgerID) against the loan account with the month's instalment.
DELIMITER //

-- VWS_HR_SALARY_SLIP (frmSalarySlip, which lays out the first row): the branch's active employees (one, EmpID above 0) by name,
-- with the company, the employee's address lines joined (Address), the wage as the basic salary, the PF deduction, the loan
-- instalments recovered from FromDate to ToDate (AdvAdj) and what is left to pay (NetSalary). The employee master keeps no
-- tiffin, house rent or medical allowance, union deduction or gratuity: those are 0.
CREATE PROCEDURE VWS_HR_SALARY_SLIP([@BranchId] bigint, [@FromDate] datetime, [@ToDate] datetime, [@EmpID] bigint)
BEGIN
  SELECT c.CompanyName, e.EmployeeCode, e.EmployeeName, '' AS DeptTitle, CAST(e.WageAmt AS double) AS BasicSalary,
         CONCAT_WS(', ', NULLIF(e.Address1, ''), NULLIF(e.Address2, ''), NULLIF(e.Address3, '')) AS Address,
         CAST(0 AS double) AS TiffinAllowance, CAST(0 AS double) AS HouseRentAllowance, CAST(0 AS double) AS MedicalAllowance,
         CAST(e.PF AS double) AS PfDed, CAST(IFNULL(r.Recovered, 0) AS double) AS AdvAdj, CAST(0 AS double) AS UnionDed,
         CAST(0 AS double) AS Gratuity, CAST(e.WageAmt - e.PF - IFNULL(r.Recovered, 0) AS double) AS NetSalary
  FROM tblEmployee e JOIN tblBranch b ON b.BranchID = e.BranchID JOIN tblCompany c ON c.CompanyID = b.CompanyID
    LEFT JOIN (SELECT d.LedgerID, SUM(d.Debit + d.Credit) AS Recovered
               FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
               WHERE m.BranchID = [@BranchId] AND m.VoucherType = 'LR'
                 AND m.TransactionDate >= DATE([@FromDate]) AND m.TransactionDate < DATE([@ToDate]) + INTERVAL 1 DAY
               GROUP BY d.LedgerID) r ON r.LedgerID = e.AccLedgerID AND e.AccLedgerID > 0
  WHERE e.BranchID = [@BranchId] AND e.IsActive AND (IFNULL([@EmpID], -1) <= 0 OR e.EmployeeID = [@EmpID])
  ORDER BY e.EmployeeName;
END//

-- PR_BANKEMP_LOANPROCESSED (frmLoanReport, "Processed Loan List", which totals AMOUNT, PRINTAMT and PENDINGAMT): the loan
-- recoveries processed from FROMDATE to TODATE (of one employee, EMPLOYEEID above 0), in date order: the voucher (TRANSID its
-- type and form, LOANID its prefix and number, as the window opens it), the employee, the loans lent to the employee by then
-- (AMOUNT, tblEmployeeLoan), the instalment recovered (PRINTAMT) and what is left of the loans after it (PENDINGAMT).
CREATE PROCEDURE PR_BANKEMP_LOANPROCESSED([@BRANCHID] bigint, [@FROMDATE] datetime, [@TODATE] datetime, [@EMPLOYEEID] bigint)
BEGIN
  SELECT TRANSID, LOANID, EMPLOYEECODE, EMPLOYEENAME, TRANSDATE, AMOUNT, PRINTAMT, AMOUNT - Recovered AS PENDINGAMT
  FROM (
    SELECT CONCAT(m.VoucherType, ' ', IFNULL(m.FormType, '')) AS TRANSID, CONCAT(IFNULL(m.VoucherPrefix, ''), ' ', m.VoucherNumber) AS LOANID,
           e.EmployeeID, e.EmployeeCode AS EMPLOYEECODE, e.EmployeeName AS EMPLOYEENAME, DATE_FORMAT(m.TransactionDate, '%d/%m/%Y') AS TRANSDATE,
           m.TransactionDate,
           CAST(IFNULL((SELECT SUM(l.Amount) FROM tblEmployeeLoan l WHERE l.BranchID = [@BRANCHID] AND l.EmployeeID = e.EmployeeID
                          AND (l.TransDate IS NULL OR l.TransDate < DATE(m.TransactionDate) + INTERVAL 1 DAY)), 0) AS double) AS AMOUNT,
           CAST(d.Debit + d.Credit AS double) AS PRINTAMT,
           CAST(SUM(d.Debit + d.Credit) OVER (PARTITION BY e.EmployeeID ORDER BY m.TransactionDate, d.AccTransactionDetailID) AS double) AS Recovered,
           d.AccTransactionDetailID
    FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
      JOIN tblEmployee e ON e.AccLedgerID = d.LedgerID AND e.AccLedgerID > 0
    WHERE m.BranchID = [@BRANCHID] AND m.VoucherType = 'LR' AND e.BranchID = [@BRANCHID]
      AND m.TransactionDate < DATE([@TODATE]) + INTERVAL 1 DAY
  ) x
  WHERE TransactionDate >= DATE([@FROMDATE]) AND (IFNULL([@EMPLOYEEID], -1) <= 0 OR EmployeeID = [@EMPLOYEEID])
  ORDER BY TransactionDate, AccTransactionDetailID;
END//

DELIMITER ;

-- Procedures called as windows open or show

-- The time-management entries (HR > Transactions > Employee Time Management: frmTimeManagement, whose save passes an
-- entry's number, date and remarks through EmployeeInOutMasters, and each employee's in and out times).
CREATE TABLE IF NOT EXISTS tblEmpInOutMaster (
  EmpInOutId bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchId bigint NOT NULL,
  VoucherNumber bigint NOT NULL DEFAULT 0,
  TransationDate datetime NULL,
  Remarks varchar(500) NULL,
  CreatedBy bigint NOT NULL DEFAULT 0,
  CreatedUserId bigint NOT NULL DEFAULT 0,
  IsActive boolean NOT NULL DEFAULT TRUE,
  FinancialYearID bigint NOT NULL DEFAULT 0
);

DELIMITER //

-- frmTimeManagement as it opens (EmpTimeMangement.GetLastWorkTimeID): the number it shows for the new entry, the one
-- after the branch's last.
CREATE PROCEDURE WorkTimeMaster_GetLastWorkTimeID([@BranchID] bigint)
BEGIN
  SELECT IFNULL(MAX(VoucherNumber), 0) + 1 AS WorkTimeID FROM tblEmpInOutMaster WHERE BranchId = [@BranchID];
END//

-- HR > Reports > Employee Documents (frmEmployeeDocuments): a row for each employee of the branch with a document, with
-- up to six documents side by side (CountryN, DocumentN, IssuedN, ExpiryN, DaysN: the days left to its expiry): the
-- passport (of the employee's nationality) and the visa that the employee window keeps, then the documents of
-- tblEmpDocuments by expiry. Node is the row's number; no issue dates or departments are kept.
CREATE PROCEDURE Report_EmployeeDocumentExpiryDate([@BranchID] bigint)
BEGIN
  WITH docs AS (
    SELECT e.EmployeeID, 1 AS Src, e.PassportExpDate AS Expiry, e.Nationality AS Country, CONCAT('PASSPORT ', e.PassportNo) AS Document
    FROM tblEmployee e WHERE e.BranchID = [@BranchID] AND e.IsActive AND e.PassportNo <> ''
    UNION ALL
    SELECT e.EmployeeID, 2, e.VisaExpDate, e.Nationality, CONCAT('VISA ', e.VisaDetails)
    FROM tblEmployee e WHERE e.BranchID = [@BranchID] AND e.IsActive AND e.VisaDetails <> ''
    UNION ALL
    SELECT d.EmployeeID, 3, d.ExpiryDate, '', TRIM(CONCAT(d.DocumentName, ' ', IFNULL(d.DocumentNo, '')))
    FROM tblEmpDocuments d WHERE d.BranchID = [@BranchID]),
  n AS (SELECT docs.*, ROW_NUMBER() OVER (PARTITION BY EmployeeID ORDER BY Src, Expiry) AS No FROM docs)
  SELECT e.EmployeeName AS ColEmpName, ROW_NUMBER() OVER (ORDER BY e.EmployeeName, e.EmployeeID) AS Node, '' AS Department,
    e.EmployeeCode AS ColEmpCode, e.EmployeeName AS EmpName, DATE(e.DOJ) AS DOJ,
    MAX(IF(n.No = 1, n.Country, NULL)) AS Country1, MAX(IF(n.No = 1, n.Document, NULL)) AS Document1, NULL AS Issued1,
    MAX(IF(n.No = 1, DATE(n.Expiry), NULL)) AS Expiry1, MAX(IF(n.No = 1, DATEDIFF(n.Expiry, CURDATE()), NULL)) AS Days1,
    MAX(IF(n.No = 2, n.Country, NULL)) AS Country2, MAX(IF(n.No = 2, n.Document, NULL)) AS Document2, NULL AS Issued2,
    MAX(IF(n.No = 2, DATE(n.Expiry), NULL)) AS Expiry2, MAX(IF(n.No = 2, DATEDIFF(n.Expiry, CURDATE()), NULL)) AS Days2,
    MAX(IF(n.No = 3, n.Country, NULL)) AS Country3, MAX(IF(n.No = 3, n.Document, NULL)) AS Document3, NULL AS Issued3,
    MAX(IF(n.No = 3, DATE(n.Expiry), NULL)) AS Expiry3, MAX(IF(n.No = 3, DATEDIFF(n.Expiry, CURDATE()), NULL)) AS Days3,
    MAX(IF(n.No = 4, n.Country, NULL)) AS Country4, MAX(IF(n.No = 4, n.Document, NULL)) AS Document4, NULL AS Issued4,
    MAX(IF(n.No = 4, DATE(n.Expiry), NULL)) AS Expiry4, MAX(IF(n.No = 4, DATEDIFF(n.Expiry, CURDATE()), NULL)) AS Days4,
    MAX(IF(n.No = 5, n.Country, NULL)) AS Country5, MAX(IF(n.No = 5, n.Document, NULL)) AS Document5, NULL AS Issued5,
    MAX(IF(n.No = 5, DATE(n.Expiry), NULL)) AS Expiry5, MAX(IF(n.No = 5, DATEDIFF(n.Expiry, CURDATE()), NULL)) AS Days5,
    MAX(IF(n.No = 6, n.Country, NULL)) AS Country6, MAX(IF(n.No = 6, n.Document, NULL)) AS Document6
  FROM n JOIN tblEmployee e ON e.EmployeeID = n.EmployeeID
  GROUP BY e.EmployeeID, e.EmployeeName, e.EmployeeCode, e.DOJ
  ORDER BY e.EmployeeName, e.EmployeeID;
END//

DELIMITER ;

-- The HR transactions' procedures: loan recoveries, employee time management, salesman incentives, the employee ledger group

-- Loan recoveries (HR > Transactions > Employee Loan Process: frmLoanTransaction): a line per loan (tblEmployeeLoan) and
-- voucher (the LR voucher's number, whose posting the window saves after the lines) with the amount recovered.
CREATE TABLE IF NOT EXISTS tblEmpLoanRecovery (
  EmpLoanRecoveryID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  LoanID bigint NOT NULL,
  EmployeeID bigint NOT NULL,
  VoucherNumber bigint NOT NULL,
  RecoveryDate datetime NOT NULL,
  Amount decimal(18,4) NOT NULL DEFAULT 0,
  Narration varchar(500) NOT NULL DEFAULT '',
  UserID bigint NOT NULL DEFAULT 0
);

DELIMITER //

-- frmEmployee.SelectAccGroupForEmployee (the employee window's save, for the employee's new ledger): the branch's group of
-- the employees' accounts, of the kind (SALCSH) that the window's ledger box lists (AccLedgerCombo.LedgerType.Salaries);
-- the first call makes it under Current Liabilities.
CREATE PROCEDURE UDSP_ACC_AccGroup_SelectForEventAcc([@BRANCHID] bigint)
BEGIN
  IF NOT EXISTS (SELECT 1 FROM AccGroups WHERE BranchID = [@BRANCHID] AND LedgerType = 'SALCSH') THEN
    INSERT INTO AccGroups (BranchID, AccountGroupName, ShortName, AccGroupCode, ParentGroupID, Nature, LedgerType, Editable, Deletable,
      IsProtected, DisplayOrder)
    SELECT [@BRANCHID], 'Employee Accounts', 'EMP', 'EMPLOYEES', IFNULL(MIN(AccGroupID), 0), 'L', 'SALCSH', TRUE, FALSE, FALSE, 215
    FROM AccGroups WHERE BranchID = [@BRANCHID] AND AccGroupCode = 'CURLIAB';
  END IF;
  SELECT MIN(AccGroupID) FROM AccGroups WHERE BranchID = [@BRANCHID] AND LedgerType = 'SALCSH';
END//

-- frmLoanTransaction's Load: the month's instalment (the loan over its months, at most what is left of it) of each loan of the
-- branch lent by the end of Date's month, not yet paid off and with no recovery in that month; LedgerMasterID is the loan.
CREATE PROCEDURE pPHR_LoadLoanTransaction([@BranchID] bigint, [@Date] datetime)
BEGIN
  SELECT e.EmployeeName AS Name, CAST(LEAST(ROUND(l.Amount / GREATEST(l.Months, 1), 2), l.Amount - IFNULL(r.Recovered, 0)) AS double) AS LoanRecoveryAmount,
         l.EmployeeID, l.LoanID AS LedgerMasterID
  FROM tblEmployeeLoan l JOIN tblEmployee e ON e.EmployeeID = l.EmployeeID
    LEFT JOIN (SELECT LoanID, SUM(Amount) AS Recovered FROM tblEmpLoanRecovery WHERE BranchID = [@BranchID] GROUP BY LoanID) r ON r.LoanID = l.LoanID
  WHERE l.BranchID = [@BranchID] AND l.Amount > IFNULL(r.Recovered, 0)
    AND (l.TransDate IS NULL OR l.TransDate < LAST_DAY([@Date]) + INTERVAL 1 DAY)
    AND NOT EXISTS (SELECT 1 FROM tblEmpLoanRecovery x WHERE x.LoanID = l.LoanID AND x.BranchID = [@BranchID]
                      AND x.RecoveryDate >= DATE([@Date]) - INTERVAL (DAY([@Date]) - 1) DAY AND x.RecoveryDate < LAST_DAY([@Date]) + INTERVAL 1 DAY)
  ORDER BY e.EmployeeName, l.LoanID;
END//

-- frmLoanTransaction.SaveLoanDetails (a call per line, before the voucher's posting): the recovery's id; -2 when an LR voucher
-- of the branch already has the number, -1 when the loan is not the branch's.
CREATE PROCEDURE pPHR_SaveLoanTransaction([@EmpLoanTransactionID] bigint, [@Amount] decimal(18,4), [@BranchID] bigint, [@Date] datetime,
  [@UserID] bigint, [@Narration] varchar(500), [@AutoVoucherNumber] bigint)
BEGIN
  IF EXISTS (SELECT 1 FROM tblAccTransactionMaster WHERE BranchID = [@BranchID] AND VoucherType = 'LR' AND VoucherNumber = [@AutoVoucherNumber]) THEN
    SELECT -2;
  ELSEIF NOT EXISTS (SELECT 1 FROM tblEmployeeLoan WHERE LoanID = [@EmpLoanTransactionID] AND BranchID = [@BranchID]) THEN
    SELECT -1;
  ELSE
    INSERT INTO tblEmpLoanRecovery (BranchID, LoanID, EmployeeID, VoucherNumber, RecoveryDate, Amount, Narration, UserID)
    SELECT [@BranchID], LoanID, EmployeeID, [@AutoVoucherNumber], [@Date], IFNULL([@Amount], 0), IFNULL([@Narration], ''), [@UserID]
    FROM tblEmployeeLoan WHERE LoanID = [@EmpLoanTransactionID];
    SELECT LAST_INSERT_ID();
  END IF;
END//

-- frmLoanTransaction.LoadLoanTransaction (the number's spin buttons): the recoveries of the voucher with that number, with its date.
CREATE PROCEDURE pPHR_LoadLoanTransactionForEdit([@BranchID] bigint, [@Date] datetime, [@VoucherNumber] bigint)
BEGIN
  SELECT r.RecoveryDate AS Date, e.EmployeeName AS Name, CAST(r.Amount AS double) AS LoanRecoveryAmount, r.EmpLoanRecoveryID,
         r.EmployeeID, r.LoanID AS LedgerMasterID
  FROM tblEmpLoanRecovery r JOIN tblEmployee e ON e.EmployeeID = r.EmployeeID
  WHERE r.BranchID = [@BranchID] AND r.VoucherNumber = [@VoucherNumber]
  ORDER BY e.EmployeeName, r.EmpLoanRecoveryID;
END//

-- frmLoanTransaction's Delete link on a loaded voucher's line: 1 when the recovery is removed.
CREATE PROCEDURE pPHR_DeleteLoanTransactionByID([@EmpLoanRecoveryID] bigint, [@BranchID] bigint)
BEGIN
  DELETE FROM tblEmpLoanRecovery WHERE EmpLoanRecoveryID = [@EmpLoanRecoveryID] AND BranchID = [@BranchID];
  SELECT IF(ROW_COUNT() > 0, 1, 0);
END//

-- The accounting voucher of a type, prefix and number in the branch's financial year (frmLoanTransaction: the LR voucher whose
-- posting an edit saves again).
CREATE PROCEDURE pPAccounts_AccTransactionMaster_LoadByVoucherNo([@BranchID] bigint, [@VoucherNumber] bigint, [@Prefix] varchar(20),
  [@VoucherType] varchar(50), [@FinancialYearID] bigint, [@ReferenceNumber] varchar(100), [@Posted] boolean, [@ReferenceDate] varchar(50))
BEGIN
  SELECT AccTransactionMasterID, VoucherType, FormType, VoucherPrefix, VoucherNumber, TransactionDate, ReferenceNumber,
         TotalDebit, TotalCredit, CommonNarration, Remarks, IsPosted
  FROM tblAccTransactionMaster
  WHERE BranchID = [@BranchID] AND VoucherType = [@VoucherType] AND VoucherNumber = [@VoucherNumber]
    AND IFNULL(VoucherPrefix, '') = IFNULL([@Prefix], '') AND (IFNULL([@FinancialYearID], 0) <= 0 OR FinancialYearID = [@FinancialYearID])
  ORDER BY AccTransactionMasterID;
END//

DELIMITER ;

-- Time management's lines (frmTimeManagement.insertEmpTimeDetails): an employee's in and out times under an entry of
-- tblEmpInOutMaster.
CREATE TABLE IF NOT EXISTS tblEmpInOutDetails (
  EmpTransId bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  EmpInOutId bigint NOT NULL,
  BranchId bigint NOT NULL,
  EmpId bigint NOT NULL,
  InTime datetime NULL,
  OutTime datetime NULL,
  IntimeNo double NOT NULL DEFAULT 0,
  OuttimeNo double NOT NULL DEFAULT 0,
  EntryDate datetime NULL
);

DELIMITER //

-- EmployeeInOutMasters.Save (HR > Transactions > Employee Time Management's Save): a new entry's id; 0 when the branch already
-- has an entry of that number.
CREATE PROCEDURE Employee_InsertEmp_InOut([@BranchId] bigint, [@TransationDate] datetime, [@Remarks] varchar(500), [@CreatedBy] bigint,
  [@CreatedUserId] bigint, [@IsActive] boolean, [@ActionStatus] varchar(10), [@VoucherNumber] bigint, [@VoucherForm] varchar(50),
  [@FinancialYearID] bigint, [@VoucherType] varchar(50), [@VoucherPrefix] varchar(20))
BEGIN
  IF EXISTS (SELECT 1 FROM tblEmpInOutMaster WHERE BranchId = [@BranchId] AND VoucherNumber = [@VoucherNumber]) THEN
    SELECT 0;
  ELSE
    INSERT INTO tblEmpInOutMaster (BranchId, VoucherNumber, TransationDate, Remarks, CreatedBy, CreatedUserId, IsActive, FinancialYearID)
    VALUES ([@BranchId], [@VoucherNumber], [@TransationDate], [@Remarks], IFNULL([@CreatedBy], 0), IFNULL([@CreatedUserId], 0),
      IFNULL([@IsActive], TRUE), IFNULL([@FinancialYearID], 0));
    SELECT LAST_INSERT_ID();
  END IF;
END//

-- EmpInOutTransaction.Save: an employee's line of the entry (EmployeeCode carries the line's date); its id.
CREATE PROCEDURE PRGUSP_EmpInOutTransInsert([@EmpMasterId] bigint, [@EmpId] bigint, [@Intime] datetime, [@Outtime] datetime,
  [@IntimeNo] double, [@OuttimeNo] double, [@EmployeeCode] datetime, [@branchid] bigint)
BEGIN
  INSERT INTO tblEmpInOutDetails (EmpInOutId, BranchId, EmpId, InTime, OutTime, IntimeNo, OuttimeNo, EntryDate)
  SELECT EmpInOutId, [@branchid], [@EmpId], [@Intime], [@Outtime], IFNULL([@IntimeNo], 0), IFNULL([@OuttimeNo], 0), [@EmployeeCode]
  FROM tblEmpInOutMaster WHERE EmpInOutId = [@EmpMasterId] AND BranchId = [@branchid];
  SELECT IF(ROW_COUNT() > 0, LAST_INSERT_ID(), 0);
END//

DELIMITER ;

DELIMITER //

-- HR > Transactions > Incentive Process (frmSalesmanIncentiveProcess's Load): per salesman of the branch's sales bills from vfrom to
-- vto, his code, name and id, the bills' total (salesamt); the share in percent of it billed on the special sales days, the
-- last vspecialdays days of the period (specialsalesamt, 0 with none given); and the incentive percent (percentage): the special
-- percent where there is a special share and one is given, else the employee's own (0: the window takes the setting's).
CREATE PROCEDURE PR_SalesmanIncentiveReport([vbranchid] bigint, [vfrom] datetime, [vto] datetime, [vspecialdays] varchar(20),
  [vspecialpercent] varchar(20))
BEGIN
  DECLARE vDays int DEFAULT CAST(IFNULL(NULLIF(TRIM([vspecialdays]), ''), '0') AS signed);
  DECLARE vPercent double DEFAULT CAST(IFNULL(NULLIF(TRIM([vspecialpercent]), ''), '0') AS double);
  SELECT empcode, Employee, EmployeeID, CAST(salesamt AS double) AS salesamt,
         IF(salesamt = 0, 0, CAST(special AS double) * 100 / CAST(salesamt AS double)) AS specialsalesamt,
         CAST(IF(special > 0 AND vPercent > 0, vPercent, IncentivePerc) AS double) AS percentage
  FROM (SELECT e.EmployeeCode AS empcode, e.EmployeeName AS Employee, e.EmployeeID, e.IncentivePerc, SUM(m.GrandTotal) AS salesamt,
               SUM(IF(vDays > 0 AND m.TransactionDate >= DATE([vto]) - INTERVAL (vDays - 1) DAY, m.GrandTotal, 0)) AS special
        FROM tblInvTransactionMaster m JOIN tblEmployee e ON e.EmployeeID = m.SalesManID
        WHERE m.BranchID = [vbranchid] AND m.VoucherType = 'SALES' AND m.SalesManID > 0
          AND m.TransactionDate >= DATE([vfrom]) AND m.TransactionDate < DATE([vto]) + INTERVAL 1 DAY
        GROUP BY e.EmployeeID, e.EmployeeCode, e.EmployeeName, e.IncentivePerc) x
  ORDER BY Employee;
END//

DELIMITER ;

DELIMITER //

-- frmLeaveEntry's Load (ValraTo.Transactions.LeaveEntry.LoadEmployeeToGrid), which runs when the branch's list (spLeaveEntry) left
-- the grid empty; the call names no branch: the active employees who have not resigned, of every branch.
CREATE PROCEDURE SpHR_Employee_LOAD()
BEGIN
  SELECT EmployeeID, EmployeeName, EmployeeCode FROM tblEmployee WHERE IsActive AND NOT IsResign ORDER BY EmployeeName, EmployeeID;
END//

DELIMITER ;
