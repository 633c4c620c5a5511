/*
 * Stores one salary-processing run for a branch: a header row, one detail row per employee, a link
 * from the header to an accounting transaction, plus lookup by reference number, grid binding and
 * delete. Every call goes through a named stored procedure whose parameters are built from the
 * public fields, while branch and user come from ZenbeVia.General. EmpSalaryTransMasterID ties the
 * steps together: detail saves, the account link, the detail lookups, grid binding and Delete all
 * key on it, so it must hold the header's ID before they run. Most methods catch every exception
 * and return an empty DataSet, 0 or false instead of throwing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Web.UI.WebControls;

using System.Drawing.Drawing2D;
using System.Drawing.Imaging;



namespace ValraTo.Transactions
{
    public class EmpSalaryProcessing
    {
        /// <summary>
        /// The header is saved under this value, and
        /// LoadEmpDailyWageProcessTransactionMasterByRefNo looks it up together with the current
        /// branch.
        /// </summary>
        public long ReferenceNo = 0;
        public long EmpSalaryTransMasterID = 0;
        public long EmployeeID = 0;
        public long DoneByEmpID = 0;
        public long AccTransMasterID = 0;
        public long PaymentAccID = 0;
        public long SalaryAccID = 0;


        public double TotalLeaveDays = 0;
        public double Salarycut = 0;
        public double TotalSalaryAmount = 0;
        public DateTime TransactionDate;
        public DateTime FromDate;
        public DateTime ToDate;
        public string Remarks;


        /// <summary>
        /// Saves the run header. Branch and creating user come from ZenbeVia.General, not
        /// from this object. If anything throws, an empty DataSet comes back, so callers must check
        /// the table count before reading a new master ID.
        /// </summary>
        public DataSet SaveEmpDailyWageProcessingMaster()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] objParam ={              
                                    {"@BranchID",ZenbeVia.General.BRANCHID },
                                    {"@RefNo",ReferenceNo},
                                    {"@PaymentAccID" , PaymentAccID},
                                    {"@SalaryAccID" , SalaryAccID},
                                    
                                    {"@TotalSalary" , TotalSalaryAmount},
                                    {"@TranDate" , TransactionDate},
                                    {"@DoneByEmpID", DoneByEmpID},
                                    {"@Remarks", Remarks},
                                    {"@Createduserid" , ZenbeVia.General.USERID},
                                    
                                   };

                return ds = ZenbeVia.DB.ExecuteQuery_SP("EmpDailyWageServiceMaster_SaveEx", objParam);
            }

            catch (Exception ex)
            {

                return ds;
            }

        }
        /// <summary>
        /// Records AccTransMasterID on the header named by EmpSalaryTransMasterID within the
        /// current branch. A null scalar converts to 0, and a DBNull, an out-of-range value or any
        /// exception is caught and also yields 0.
        /// </summary>
        public Int64 UpdateEmpDailyWageMaster()
        {
            try
            {
                object[,] objParam ={
                                    {"@TranMasterID",EmpSalaryTransMasterID},                                   
                                    {"@AccTransMasterID",AccTransMasterID},
                                    {"@BranchID", ZenbeVia.General.BRANCHID }                               

                                   };

                return System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("EmpDailyWageServiceMaster_SaveAccTransMasterID", objParam));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Saves one employee's line under the header. Call it once per employee after setting
        /// EmployeeID, FromDate, ToDate, TotalLeaveDays, Salarycut and TotalSalaryAmount. Returns
        /// the scalar as an int, or 0 when the call fails or returns nothing.
        /// </summary>
        public Int32 SaveEmpSalaryProcessingDetails()
        {
            try
            {

                object[,] objParam ={
                                    {"@TranMasterID",EmpSalaryTransMasterID},
                                    {"@EmployeeID" , EmployeeID},               
                                    {"@FromDate" , FromDate},
                                    {"@ToDate" , ToDate},
                                    {"@TotalLeaveDays" , TotalLeaveDays},
                                    {"@SalaryCut" , Salarycut},
                                    {"@Amount" , TotalSalaryAmount},                                  
                                    {"@Createduserid" , ZenbeVia.General.USERID}
                                   };

                return System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("EmpDailyWageServiceDetails_SaveEx", objParam));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Unlike the other members, nothing is caught here, so a failed query or a DataSet with no
        /// tables reaches the caller as an exception. The ref parameter is only read and is never
        /// reassigned.
        /// </summary>
        public  void GridviewBind(ref System.Web.UI.WebControls.GridView dgv)
        {
            object[,] objParam ={         
                                {"@BranchID",  ZenbeVia.General.BRANCHID},
                                {"@TranMasterID" , EmpSalaryTransMasterID}
                                };

            DataSet ds = new DataSet();
            ds = ZenbeVia.DB.ExecuteQuery_SP("EmpDailyWageServiceDetails_GetAllByTranMasterID", objParam);
            dgv.DataSource = ds.Tables[0];
            // A Web Forms grid renders the new source only after DataBind, so assigning DataSource
            // alone would show nothing.
            dgv.DataBind();
        }

        public DataSet LoadEmpDailyWageProcessTransactionMasterByRefNo()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] objParam ={                                   
                                     {"@BranchID" , ZenbeVia.General.BRANCHID},
                                     {"@RefNo" , ReferenceNo}
                              };

                ds = ZenbeVia.DB.ExecuteQuery_SP("EmpDailyWageServiceMaster_GetAllByRefNo", objParam);
                // Whether or not a table came back, ds is returned. On failure it is still the
                // empty DataSet created above, so callers should test Tables.Count before reading.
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
        /// Filters only by EmpSalaryTransMasterID, not by ReferenceNo. Unlike GridviewBind's call
        /// to the same procedure, it passes no branch.
        /// </summary>
        public DataSet LoadEmpDailyWageProcessTransactionDetailsByRefNo()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] objParam ={                                   
                                    {"@TranMasterID" , EmpSalaryTransMasterID}                                  
                              };

                ds = ZenbeVia.DB.ExecuteQuery_SP("EmpDailyWageServiceDetails_GetAllByTranMasterID", objParam);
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

        public  bool Delete()
        {
            try
            {
                int res;
                object[,] objParam ={
                                    {"@TranMasterID",EmpSalaryTransMasterID},
                                   {"@LastModifieduserid" , ZenbeVia.General.USERID},
                                   {"@BranchID" , ZenbeVia.General.BRANCHID}
                                   };

                // Only a scalar above 0 counts as deleted. A result of 0, a negative value, a null
                // result or any exception gives false.
                res = System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("EmpDailyWageServiceMaster_Delete", objParam));
                if (res > (0))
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

    }
}
