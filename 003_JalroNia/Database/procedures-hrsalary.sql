-- HR, part 2: salary processing's employee load and its checks (ValraTo.Transactions.SalaryProcessing), in MariaDB's
-- SQL (as procedures.sql). Parameters carry the names the program passes ([@Name]); result columns the names it reads.
SET sql_mode = 'MSSQL';

-- The salary masters, with the fields SalaryProcessing.SaveMaster passes (one a processed period). The window's save
-- rolls back when its lines fail (their columns are another set than the grid's), so none is kept yet.
CREATE TABLE IF NOT EXISTS tblTransSalaryMaster (
  SalaryMasterID bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BranchID bigint NOT NULL,
  FinancialYearID bigint NOT NULL DEFAULT 0,
  VPrefix varchar(20) NOT NULL DEFAULT '',
  VNo bigint NOT NULL DEFAULT 0,
  TransDate datetime NOT NULL,
  SalaryLedID bigint NOT NULL DEFAULT 0,
  MonthYear datetime NULL,
  CalculationDays int NOT NULL DEFAULT 0,
  FromDate datetime NOT NULL,
  ToDate datetime NOT NULL,
  SalaryPeriod varchar(50) NOT NULL DEFAULT '',
  TransactionID bigint NOT NULL DEFAULT 0,
  VoucherType varchar(50) NOT NULL DEFAULT '',
  LoadedHourlyEmp boolean NOT NULL DEFAULT FALSE,
  CostCentreID int NOT NULL DEFAULT 0,
  UserID bigint NOT NULL DEFAULT 0
);

DELIMITER //

-- SalaryProcessing.IsProcessedMonth (the window's Load for a Monthly period): 1 when a monthly salary of the branch
-- covers a day of the period, else 0. The window passes the account code SALARY and the type PS, which name no
-- saved field; the period decides.
CREATE PROCEDURE CHECK_SALARIES_PROCESSED_MONTH([@BRANCHID] bigint, [@FROM] datetime, [@TO] datetime, [@VOUCHERTYPE] varchar(50),
  [@SALARYPERIODTYPE] varchar(50))
BEGIN
  SELECT EXISTS (SELECT 1 FROM tblTransSalaryMaster WHERE BranchID = [@BRANCHID] AND SalaryPeriod = 'Monthly'
                 AND FromDate <= [@TO] AND ToDate >= [@FROM]) AS Processed;
END//

-- A leave entry's days for an employee: the lines of the branch's leave vouchers that start within the dates.
CREATE FUNCTION HR_LeaveDaysTaken(EmpID bigint, Branch bigint, DateFrom datetime, DateTo datetime) RETURNS double
READS SQL DATA
BEGIN
  RETURN (SELECT IFNULL(SUM(d.NoDays), 0) FROM tblEmpLeaveEntryDetails d
          JOIN tblEmpLeaveEntryMaster m ON m.EmpLeaveEntryMasterID = d.EmpLeaveEntryMasterID
          WHERE d.EmployeeID = EmpID AND m.BranchID = Branch AND DATE(m.LeaveFrom) BETWEEN DATE(DateFrom) AND DATE(DateTo));
END//

-- SalaryProcessing.LoadEmployeesToGrid (the window's Load; the variant without payroll, the database id being other
-- than 1): the branch's active employees who joined by the period's last day (FROM), with their wage and salary
-- ledger, and their leave days in that day's month. The wage type the employee window offers as "2" is the one it
-- gives overtime and working hours, so "Hourly" (the hourly box) takes those employees and the other periods the rest.
-- The master keeps no designations, cost-centre names, cheques or service-tax terms: those come empty.
CREATE PROCEDURE LOAD_CANDIDATES_TO_GRID_NOPAYROLL([@SALARYTYPE] varchar(50), [@FROM] datetime, [@BRANCHID] bigint)
BEGIN
  SELECT e.EmployeeID, e.EmployeeName, e.EmployeeCode, CAST(e.WageAmt AS double) AS SalaryAmount, '' AS Designation,
         IFNULL(l.LedgerName, '') AS LedgerName, e.AccLedgerID AS LedgerID, e.CostCentreID, '' AS CostCentre,
         e.WageType AS SalaryCalcType, '' AS ChequeNumber,
         HR_LeaveDaysTaken(e.EmployeeID, [@BRANCHID], DATE([@FROM]) - INTERVAL (DAY([@FROM]) - 1) DAY, [@FROM]) AS NoOfLeaveDays,
         '' AS STType, CAST(0 AS double) AS STPercentage
  FROM tblEmployee e LEFT JOIN tblAccLedger l ON l.LedgerID = e.AccLedgerID
  WHERE e.BranchID = [@BRANCHID] AND e.IsActive AND (e.DOJ IS NULL OR DATE(e.DOJ) <= DATE([@FROM]))
    AND NOT (e.IsResign AND e.ResignDate IS NOT NULL AND DATE(e.ResignDate) < DATE([@FROM]) - INTERVAL (DAY([@FROM]) - 1) DAY)
    AND (e.WageType = '2') = (IFNULL([@SALARYTYPE], '') = 'Hourly')
  ORDER BY e.EmployeeName, e.EmployeeID;
END//

-- The payroll variant (database id 1, which a company switch reads from DBVersion): the same candidates.
CREATE PROCEDURE LOAD_CANDIDATES_TO_GRID([@SALARYTYPE] varchar(50), [@FROM] datetime, [@BRANCHID] bigint)
BEGIN
  CALL LOAD_CANDIDATES_TO_GRID_NOPAYROLL([@SALARYTYPE], [@FROM], [@BRANCHID]);
END//

-- SalaryProcessing.ClaculateNoLeaveDays (each loaded employee's casual-leave cell): the leave days of the period that
-- the employee's casual leave (the master's CL) covers; the window cuts the pay for the days beyond them.
CREATE PROCEDURE CLACULATE_NO_OF_ADDITIONAL_LEAVE([@EMPLOYEEID] bigint, [@FROM] datetime, [@TO] datetime, [@BRANCHID] bigint)
BEGIN
  SELECT CAST(LEAST(HR_LeaveDaysTaken(e.EmployeeID, [@BRANCHID], [@FROM], [@TO]), e.CL) AS double) AS NoDays
  FROM tblEmployee e WHERE e.EmployeeID = [@EMPLOYEEID];
END//

DELIMITER ;
