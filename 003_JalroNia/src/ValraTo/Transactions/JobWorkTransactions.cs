/*
 * Saves and reloads job-work vouchers. A voucher has a master row (voucher prefix and number,
 * ledger, date, grand total) and detail rows (employee, job, quantity, rate, amount). One object
 * carries the master fields and one detail line at a time, so call Save_Details once per line
 * after changing the detail fields, with JobWarkMasterID set to the master's ID. The master is
 * loaded by Vprefix and Vno and its lines by JobWarkMasterID, while deletion sends the master ID
 * and branch to a single procedure. Branch, financial year and user come from ZenbeVia.General.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ValraTo.Transactions
{
    public class JobWorkTransactions
    {
        /// <summary>
        /// This shared key is sent by Save_Master and used by Save_Details, LoadJobTransDetails and
        /// DeleteJobEntry to reach the voucher's rows.
        /// </summary>
        public Int64 JobWarkMasterID = 0;
        public string Vprefix;
        public Int64 Vno = 0;
        
        public Int64 AccledgerID = 0;
        public Int64 AccTransMasterID = 0;
        public DateTime TransDate;
        public Double GrandTotal = 0;
        public string Descriptions;

        public Int64 SlNo = 0;
        public Int64 EmployeeID = 0;
        public string EmployeeName;
        public Int64 JobID = 0;
        public string JobCode;
        public string JobName;
        public Double qty = 0;
        public Double rate = 0;
        /// <summary>
        /// Amount is sent as given. Nothing here checks that it equals qty times rate, or that
        /// GrandTotal is the sum of line amounts.
        /// </summary>
        public Double Amount = 0;
        public string Remarks;


        /// <summary>
        /// Sends every master field along with branch, financial year and user. The scalar is
        /// converted through Int32 before widening, so a null gives 0, and a value beyond Int32's
        /// range or any other failure also returns 0.
        /// </summary>
        public Int64 Save_Master()
        {
            try
            {
                object[,] objParam ={        
                                        {"@JobWarkMasterID",JobWarkMasterID },
                                        {"@Vprefix",Vprefix},
                                        {"@Vno",Vno },
                                        {"@BranchID",ZenbeVia.General.BRANCHID},
                                        {"@AccledgerID",AccledgerID  },
                                        {"@TransDate",TransDate }, 
                                        {"@GrandTotal",GrandTotal }, 
                                        {"@FinancialYearID",ZenbeVia.General.FINANCIALYEARID},
                                        {"@AccTransMasterID",AccTransMasterID },
                                        {"@Descriptions",Descriptions },
                                        {"@CreatedUserID",ZenbeVia.General.USERID}
                                   };
                
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("JobworkTransMaster_Save", objParam));
            }

            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Saves the current detail line under JobWarkMasterID, with SlNo as its line number.
        /// Returns the scalar as Int64, or 0 on a null result or any failure.
        /// </summary>
        public Int64 Save_Details()
        {
            try
            {

                object[,] objParam ={                                    
                                        {"@JobWarkMasterID",JobWarkMasterID },
                                        {"@JobWarkSLNo",SlNo },
                                        {"@EmployeeID",EmployeeID },
                                        {"@EmployeeName",EmployeeName },
                                        {"@JobID",JobID },
                                        {"@JobCode",JobCode},
                                        {"@JobName",JobName  },
                                        {"@Qty",qty },
                                        {"@Rate",rate },
                                        {"@Amount",Amount},
                                        {"@Remarks",Remarks}
                                   };
                return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("JobworkTransDetails_Save", objParam));
            }

            catch(Exception ex)
            {
                return 0;
            }

        }
        /// <summary>
        /// Finds the master by Vno and Vprefix alone, with no branch or financial year. Every path
        /// returns ds, which is empty on failure, so check Tables.Count before reading rows.
        /// </summary>
        public DataSet LoadJobTransMaster()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] objParam ={                                          
                                     {"@Vno" , this.Vno},
                                     {"@Vprefix" , this.Vprefix}
                                   };

                ds = ZenbeVia.DB.ExecuteQuery_SP("JobWorkTransMaster_SerachByVno", objParam);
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
        /// Returns the lines for JobWarkMasterID. The same empty-DataSet-on-failure rule as
        /// LoadJobTransMaster applies.
        /// </summary>
        public DataSet LoadJobTransDetails()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] objParam ={                                          
                                     {"@JobWarkMasterID" , this.JobWarkMasterID}
                                   };

                ds = ZenbeVia.DB.ExecuteQuery_SP("JobWarkTransDetails_GetAllByMasterID", objParam);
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
        /// Makes one procedure call keyed by master ID and branch. It returns the scalar as an int,
        /// or 0 on null or failure, so a caller cannot tell a failed call from a zero result.
        /// </summary>
        public Int32 DeleteJobEntry()
        {
            try
            {
                object[,] objParam ={
                                    {"@JobWarkMasterID",JobWarkMasterID},
                                    {"@BranchID",ZenbeVia.General.BRANCHID}
                                   };

                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("JobworkTransMaster_DeleteAllRelatedTables", objParam));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
       
    }
}
