/*
 * Adjusts an employee ledger's balance and fetches that employee's details for a travel advance
 * payment. Both methods are keyed by LedgerID and the current branch, and both swallow exceptions,
 * returning 0 or an empty DataSet instead.
 */
using System;


namespace ValraTo.Transactions
{
    public class EmployeePayment
    {
        public long LedgerID;
        public double Amount;
        public string Action;

        /// <summary>
        /// Employee Ledger Acc Balance Update
        /// </summary>
        public int UpdateLedgerAccBalance()
        {
            try
            {
                object[,] param = new object[,]
                {
                    {"@LedgerID",LedgerID},                     {"@branchid",ZenbeVia.General.BRANCHID},
                    {"@Amount",Amount},
                    {"@UserID",ZenbeVia.General.USERID},
                    {"@Action",Action}
                };
                // Returns the procedure's scalar as an int. On any exception the method returns 0
                // instead.
                int result = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("PRGUSP_EmployeeLedgerAccBalanceUpdate", param));
                return result;
            }
            catch (Exception Ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the procedure's DataSet, or an empty DataSet with no tables if the call throws.
        /// </summary>
        public System.Data.DataSet GetEmployeeDetails()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {

                object[,] param = new object[,]
                {
                    {"@LedgerID",LedgerID}   ,      {"@branchid",ZenbeVia.General.BRANCHID}
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("PRGUSP_EmployeeDetailsForTravelAdvancePayment", param);
                return ds;


            }
            catch (Exception Ex)
            {
                return ds;
            }

        }

    }
}
