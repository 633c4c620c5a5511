/*
 * Reads and writes salary runs through stored procedures, taking the branch, user and financial
 * year from General. Before a run is saved, LoadEmployeesToGrid and LoadEmployeesToControls fetch
 * employees for a salary type, ClaculateNoLeaveDays gets leave data for a period, and
 * IsProcessedMonth checks whether the period has already been processed. SaveMaster writes the run
 * header and SaveDetails writes each employee line keyed by a SalaryMasterID. EditMaster,
 * LoadSalaryMaster, LoadSalaryDetails, the Qatar SIF export and Delete work on an existing run.
 * Every method except IsProcessedMonth catches exceptions and returns an empty DataSet, null, 0 or
 * false instead of throwing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace ValraTo.Transactions
{
    public class SalaryProcessing
    {
        public DataSet LoadEmployeesToGrid(string SalaryType, DateTime DtpTo)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] paramlist ={ {  "@SALARYTYPE", SalaryType }, { "@FROM", DtpTo }, { "@BRANCHID", General.BRANCHID } };


                // An exact string comparison: only "1" selects the payroll procedure, and any
                // other value, null included, selects the NOPAYROLL variant with the same
                // parameters.
                if (General.DBID_VALUE == "1")
                {
                    ds = DB.ExecuteQuery_SP("[LOAD_CANDIDATES_TO_GRID]",paramlist);
                }
                else
                {
                    ds = DB.ExecuteQuery_SP("[LOAD_CANDIDATES_TO_GRID_NOPAYROLL]",paramlist);
                }     

                // All three return paths return the same ds, so a DataSet with no tables reaches
                // the caller, who must check Tables.Count.
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception ex)
            {
                return ds;
            }

            return ds;
        }
        /// <summary>
        /// Unlike the grid load, this call sends no branch, only the salary type and employee ID.
        /// </summary>
        public DataSet LoadEmployeesToControls(string SalaryType, long EmployeeID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] paramlist ={ {  "@SALARYTYPE", SalaryType }, { "@EMPLOYEEID", EmployeeID } };

                ds = DB.ExecuteQuery_SP("LOAD_CANDIDATE_TO_CONTROL", paramlist);

                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception ex)
            {
                return ds;
            }

            return ds;
        }
        /// <summary>
        /// On failure this returns null rather than an empty DataSet, so callers must null-check
        /// before reading Tables.
        /// </summary>
        public DataSet ClaculateNoLeaveDays(long EmployeeID, DateTime dtpFrom, DateTime dtpTo)
        {
            try
            {
                object[,] paramlist ={ {  "@EMPLOYEEID", EmployeeID }, { "@FROM", dtpFrom }, { "@TO", dtpTo }, {
                                          "@BRANCHID", General.BRANCHID
                                      } };
                return DB.ExecuteQuery_SP("[CLACULATE_NO_OF_ADDITIONAL_LEAVE]", paramlist);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// The procedure's scalar is converted with Convert.ToInt32: a null scalar gives 0, and a
        /// value outside Int32 range makes Convert throw OverflowException, which the catch also
        /// turns into 0.
        /// </summary>
        public int SaveMaster(long SalaryMasterID, string VPrefix, Int64 VNo, DateTime TransDate, long SalaryLedID, DateTime MonthYear, int CalculationDays, DateTime Fromdate,
                            DateTime Todate,
                            string SalaryPeriod, long TransactionID, string VoucherType, bool LoadedHourlyEmp, int CostCentreID = 0)
        {
            try
            {
                // Sends TransactionID, VoucherType, LoadedHourlyEmp and the financial year, none
                // of which EditMaster sends, so editing a run cannot change them.
                object[,] paramlist ={ {  "@SALARYMASTERID", SalaryMasterID }, { "@BRANCHID", General.BRANCHID }, { "@VPREFIX", VPrefix }, { "@VNO", VNo }, {
                                          "@TRANSDATE", TransDate
                                      }, { "@SALARYLEDID", SalaryLedID }, { "@MONTHYEAR", MonthYear }, {
                                          "@CALCULATIONDAYS", CalculationDays
                                      }, { "@FROMDATE", Fromdate }, { "@TODATE", Todate }, {
                                          "@SALARYPERIOD", SalaryPeriod
                                      }, { "@TRANSACTIONID", TransactionID }, { "@USERID", General.USERID },
                { "@VOUCHERTYPE",VoucherType },{ "@LoadedHourlyEmp",LoadedHourlyEmp },{ "@FINANCIALYEARID",General.FINANCIALYEARID },{ "@COSTCENTREID",CostCentreID } };

                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_TRANS_SALARY_PROCESS_MASTER", paramlist));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Amounts travel as double, and TotalHrs and OTHrs as strings passed through unparsed;
        /// CostCentreID and SPDeduction default to 0 when omitted.
        /// </summary>
        public long SaveDetails(long SalaryMasterID, long EmployeeID, double Leaves, double Casualleave, double Basic, double PF, double DA, double Bonus, double incentive,
                            double OtherCut, double NetSalary, string Remarks, string TotalHrs, string OTHrs, double OTAmt, double ESI, double CurBalance,
                            double BalToPay, int CostCentreID = 0,double SPDeduction=0)
        {
            long TransSalID = 0;
            try
            {
                object[,] paramlist ={ {  "@SALARYMASTERID", SalaryMasterID }, { "@EMPLOYEEID", EmployeeID }, { "@LEAVES", Leaves }, {
                                          "@CASUALLEAVE", Casualleave
                                      }, { "@BASIC", Basic }, { "@PF", PF }, { "@DA", DA }, { "@BONUS", Bonus }, {
                                          "@INCENTIVE", incentive
                                      }, { "@OTHERCUT", OtherCut }, { "@NETSALARY", NetSalary }, {
                                          "@REMARKS", Remarks
                                      }, { "@BRANCHID", General.BRANCHID }, { "@TOTALHRS", TotalHrs }, {
                                          "@OTHRS", OTHrs
                                      }, { "@OTAMT", OTAmt }, { "@ESI", ESI }, { "@CURBALANCE", CurBalance },
                { "@BALTOPAY", BalToPay },{ "@COSTCENTREID",CostCentreID },
                { "@SPDEDUCTION",SPDeduction }};

                // A null scalar converts to 0, so a 0 result covers both a missing ID and a caught
                // failure.
                TransSalID = Convert.ToInt64(DB.ExecuteScalar_SP("SP_SALARY_DETAIL_NEW", paramlist));
            }
            catch (Exception ex)
            {
                return 0;
            }
            return TransSalID;
        }
        /// <summary>
        /// Sends no branch, so the run is located by SalaryMasterID alone.
        /// </summary>
        public bool EditMaster(long SalaryMasterID, string VPrefix, Int64 VNo, DateTime TransDate, long SalaryLedID, DateTime MonthYear, int CalculationDays, DateTime Fromdate,
                            DateTime Todate,
                            string SalaryPeriod,int CostCentreID = 0)
        {
            try
            {
                object[,] paramlist ={ {  "@SALARYMASTERID", SalaryMasterID }, { "@VPREFIX", VPrefix }, { "@VNO", VNo }, {
                                          "@TRANSDATE", TransDate
                                      }, { "@SALARYLEDID", SalaryLedID }, { "@MONTHYEAR", MonthYear }, {
                                          "@CALCULATIONDAYS", CalculationDays
                                      }, { "@FROMDATE", Fromdate }, { "@TODATE", Todate },
                { "@SALARYPERIOD",SalaryPeriod },{ "@USERID",General.USERID },{ "@COSTCENTREID",CostCentreID }};

                // Convert.ToBoolean maps a numeric scalar to true when it is nonzero and false
                // when it is 0 or null. A string scalar other than "True" or "False" throws
                // FormatException, which the catch turns into false.
                return Convert.ToBoolean(DB.ExecuteScalar_SP("SP_TRANS_SALARY_PROCESS_MASTER_EDIT", paramlist));
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// A run is looked up by voucher number together with voucher type, branch and the current
        /// financial year, so the same Vno under another year or type is a different run.
        /// </summary>
        public DataSet LoadSalaryMaster(long Vno,string VoucherType)
        {
            DataSet ds = new DataSet();

            try
            {

                object[,] paramlist ={ { "@VNO", Vno }, {"@BRANCHID", General.BRANCHID }, {"@VOUCHERTYPE", VoucherType },{"@FINANCIALYEARID",General.FINANCIALYEARID } };

                ds = DB.ExecuteQuery_SP("SELECT_TRANSACTIONSALARY", paramlist);
                return ds;
            }
            catch (Exception ex)
            {
                return ds;
            }

        }
        public DataSet LoadSalaryDetails(long MasterID)
        {
            DataSet ds = new DataSet();

            try
            {

                object[,] paramlist ={ { "@TRANSSALARYMASTERID", MasterID }, {"@BRANCHID", General.BRANCHID } };

                ds = DB.ExecuteQuery_SP("SELECT_SALARYDETAIL", paramlist);
                return ds;
            }
            catch (Exception ex)
            {
                return ds;
            }

        }
        /// <summary>
        /// Returns the Qatar SIF export rows for one run, filtered by branch; on failure the
        /// DataSet is empty.
        /// </summary>
        public DataSet SelectSIF_SalaryExport_Qatar(long SalaryTransMasterID)
        {
            DataSet ds = new DataSet();

            try
            {

                object[,] paramlist ={ 
                                      { "@BRANCHID",General.BRANCHID },{ "@SALARYTRANSMASTER",SalaryTransMasterID }
                                  };

                ds = DB.ExecuteQuery_SP("[SIF_SALARYEXPORT_QATAR]", paramlist);
                return ds;
            }
            catch (Exception ex)
            {
                return ds;
            }

        }
        public bool Delete(long Vno, string VPrefix, long MasterID,string VoucherType)
        {
            try
            {
                object[,] paramlist ={{ "@VPREFIX", VPrefix }, { "@VNO", Vno }, { "@BRANCHID", General.BRANCHID }, { "@SALARYTRANSMASTERID", MasterID },
                                      { "@VOUCHERTYPE", VoucherType } ,{ "@FINANCIALYEAR", General.FINANCIALYEARID }};

                // Success requires the scalar to equal exactly 1: for example 0, 2 or null
                // (Convert.ToInt16 gives 0) all return false.
                if (Convert.ToInt16(DB.ExecuteScalar_SP("SP_SALARY_TRANS_DEL_ALL", paramlist)) == 1)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// The .Date calls drop the time, so 15:30 on the 1st is checked as the 1st. SalaryPeriod
        /// defaults to "Monthly". There is no catch here, so database errors reach the caller, and
        /// a null scalar converts to false.
        /// </summary>
        public bool IsProcessedMonth(DateTime dtpFrom, DateTime dtpTo,string VoucherType,string SalaryPeriod="Monthly")
        {
            object[,] paramlist ={ { "@BRANCHID", General.BRANCHID }, { "@FROM", dtpFrom.Date }, {
                                      "@TO", dtpTo.Date
                                  }, { "@VOUCHERTYPE", VoucherType }, { "@SALARYPERIODTYPE", SalaryPeriod } };
            if (Convert.ToBoolean(DB.ExecuteScalar_SP("[CHECK_SALARIES_PROCESSED_MONTH]", paramlist))) return true; else return false;
        }
    }
}
