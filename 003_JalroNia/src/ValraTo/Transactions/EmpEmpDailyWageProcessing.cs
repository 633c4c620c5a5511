/*
 * Records a daily-wage payroll run as one master row with one detail row per employee, through
 * stored procedures keyed by the current branch and user. SaveEmpDailyWageProcessingMaster stores
 * the run's totals and accounts and returns the procedure's result set. Details, the journal link
 * in UpdateEmpDailyWageMaster, detail loading and Delete all key on EmpDailyWageTransMasterID, so
 * that field must be set before calling them. Failures are caught and reported as 0, false or an
 * empty DataSet, except in GridviewBind.
 */
using System;
using System.Data;
using ZenbeVia;

namespace ValraTo.Transactions
{
    public class EmpEmpDailyWageProcessing
    {
        #region Properties

        public Int64 ReferenceNo;        
        public Int64 EmpDailyWageTransMasterID;        
        public Int64 EmployeeID;
        public Int64 DoneByEmpID;        
        public Int64 EmpDailyWageTransDetailID;
        /// <summary>
        /// Used only by UpdateEmpDailyWageMaster to link the master row to an accounting entry.
        /// </summary>
        public Int64 AccTransMasterID;
        public Int64 PaymentAccID; 
        public Int64 SalaryAccID;
        /// <summary>
        /// Per-detail figures, passed unchanged to the detail procedure; TotalWageAmount instead
        /// belongs to the master row.
        /// </summary>
        public double TotalHours;   
        public double TotalOT;  
        public double TotalWageAmount;        
        public double WageAmount; 
        public double TotalAmount;
        public double OTAmount;  
        public DateTime TransactionDate;       
        public DateTime FromDate;
        public DateTime ToDate;
        public string Remarks;
        #endregion

        #region Methods
        /// <summary>
        /// Returns the DataSet the save procedure yields; on an exception it returns a DataSet with
        /// no tables.
        /// </summary>
        public DataSet SaveEmpDailyWageProcessingMaster()
        {
            DataSet DS = new DataSet();
            try
            {
                Object[,] myParams = new Object[,]{
                    {"@BranchID",General.BRANCHID},
                    {"@ReferenceNo",ReferenceNo},
                    {"@PaymentAccID",PaymentAccID},
                    {"@SalaryAccID",SalaryAccID},
                    {"@TotalWageAmount",TotalWageAmount},
                    {"@TransactionDate",TransactionDate},
                    {"@DoneByEmpID",DoneByEmpID},
                    {"@Remarks",Remarks},
                    {"@UserID",General.USERID}
                };
                return DS = DB.ExecuteQuery_SP("S3_Sp_HR_EmployeeDailyWageTransactionMaster_Save ", myParams);
            }

            catch (Exception ex)
            {
                return DS;
            }
        }
        /// <summary>
        /// Call once per employee after EmpDailyWageTransMasterID is known. A null scalar or a
        /// failure gives 0.
        /// </summary>
        public int SaveEmpDailyWageProcessingDetails()
        {
            try {
                Object[,] myParams = new Object[,]{
                    {"@EmpDailyWageTransMasterID",EmpDailyWageTransMasterID},
                    {"@EmployeeID",EmployeeID},
                    {"@FromDate",FromDate},
                    {"@ToDate",ToDate},
                    {"@TotalHours",TotalHours},
                    {"@TotalOT",TotalOT},
                    {"@WageAmount",WageAmount},
                    {"@OTAmount",OTAmount},
                    {"@TotalAmount",TotalAmount},
                    {"@UserID",General.USERID},
                    {"@BranchID",General.BRANCHID}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("S3_Sp_HR_EmployeeDailyWageTransactionDetail_Save ", myParams));
            }
            catch (Exception ex){
                return 0;
            }
        }
        /// <summary>
        /// Declared Int64, but the scalar goes through Convert.ToInt32, so a result outside int
        /// range throws OverflowException, which is caught and gives 0.
        /// </summary>
        public Int64 UpdateEmpDailyWageMaster()
        {
            try
            {
                Object[,] myParams = new Object[,]{
					{"@EmpDailyWageTransMasterID",EmpDailyWageTransMasterID},
                    {"@AccTransMasterID",AccTransMasterID},
                    {"@BranchID",General.BRANCHID}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("S3_Sp_HR_EmployeeDailyWageTransactionMaster_UpdateWithJournel", myParams));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Has no try block: a failed query, or a result with no table at Tables[0], throws to the
        /// caller.
        /// </summary>
        public void GridviewBind(ref System.Web.UI.WebControls.GridView dgv)
        {
            Object[,] myParams = new Object[,]{
					{"@BranchID",General.BRANCHID},
                 {"@EmpDailyWageTransMasterID",EmpDailyWageTransMasterID}
				};
            DataSet dataSet = new DataSet();
            dataSet = DB.ExecuteQuery_SP("S3_Sp_HR_EmployeeDailyWageTransactionDetail_GetDetailsByEmpDailyWageTransMasterID ", myParams);
            dgv.DataSource = dataSet.Tables[0];
            dgv.DataBind();
        }
        /// <summary>
        /// Every path returns ds, so on failure or no match the caller gets an empty DataSet and
        /// must check Tables.Count itself.
        /// </summary>
        public DataSet LoadEmpDailyWageProcessTransactionMasterByRefNo()
        {
            DataSet ds = new DataSet();
            try
            {
                Object[,] myParams = new Object[,]{
					{"@BranchID",General.BRANCHID},
                    {"@ReferenceNo",ReferenceNo}
				};
                ds = DB.ExecuteQuery_SP("S3_Sp_HR_EmployeeDailyWageTransactionMaster_GetByReferenceNo", myParams);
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
        /// Despite the name, it looks up by EmpDailyWageTransMasterID alone, with no branch or
        /// reference number.
        /// </summary>
        public DataSet LoadEmpDailyWageProcessTransactionDetailsByRefNo()
        {
            DataSet ds = new DataSet();
            try
            {
                Object[,] myParams = new Object[,]{
					{"@EmpDailyWageTransMasterID",EmpDailyWageTransMasterID}                    
				};
                ds = DB.ExecuteQuery_SP("S3_Sp_HR_EmployeeDailyWageTransactionDetail_GetDetailsByEmpDailyWageTransMasterID", myParams);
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
        /// Returns true only when the scalar is positive. Zero, a negative value, a null result
        /// (converted to 0) or any exception all give false.
        /// </summary>
        public bool Delete()
        {
            try
            {
                Object[,] myParams = new Object[,]{
					{"@EmpDailyWageTransMasterID",EmpDailyWageTransMasterID},
                    {"@UserID",General.USERID}
				};
                int iResult = Convert.ToInt32(DB.ExecuteScalar_SP("S3_Sp_HR_EmployeeDailyWageTransactionMaster_UpdateIsDelete ", myParams));
                if (iResult > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion
    }
}
