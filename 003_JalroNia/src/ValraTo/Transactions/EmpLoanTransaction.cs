/*
 * Creates, updates, lists and deletes employee loans through stored procedures, stamping each call
 * with the branch from ZenbeVia.General. Save returns the insert procedure's DataSet. Edit and
 * delete return an int from ExecuteScalar_SP. GridviewBind fills a GridView with the branch's
 * loans. Exceptions in the write methods are caught and returned as an empty DataSet or 0.
 */
using System;
using System.Web.UI.WebControls;


namespace ValraTo.Transactions
{
    public class EmpLoanTransaction
    {
        #region Property
        public long EmpTransID;
        public long EmployeeID;
        public long DoneByEmpID;

        public double LoanAmount;
        public double PaidAmount;
        public DateTime TransactionDate;

        public string Remarks;


        #region Save

        /// <summary>
        /// Returns the DataSet from the insert procedure, or an empty DataSet with no tables if the
        /// call throws. Callers should check Tables.Count before reading.
        /// </summary>
        public System.Data.DataSet Save()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {

                object[,] param = new object[,]
                {
                   {"@EmployeeID",EmployeeID},                 {"@branchid",ZenbeVia.General.BRANCHID},
                    {"@LoanAmount",LoanAmount},                {"@TransactionDate",TransactionDate},            {"@DoneByEmpID",DoneByEmpID},
                    {"@Remarks",Remarks},                       {"@UserID",ZenbeVia.General.USERID}
                };
                return ds = ZenbeVia.DB.ExecuteQuery_SP("PRGUSP_EmpLoanTransInsert", param);
            }
            catch (Exception Ex)
            {
                return ds;
            }
        }
        #endregion

        #region Edit
        /// <summary>
        /// Picks the loan by EmpTransID and rewrites its employee, amount, date, done-by and
        /// remarks. Any exception returns 0.
        /// </summary>
        public int Edit()
        {
            try
            {
                object[,] param = new object[,]
                {
                    {"@EmpTransID",EmpTransID},          {"@EmployeeID",EmployeeID},                  {"@branchid",ZenbeVia.General.BRANCHID},
                    {"@LoanAmount",LoanAmount},          {"@TransactionDate",TransactionDate},         {"@DoneByEmpID",DoneByEmpID},
                    {"@Remarks",Remarks},                {"@UserID",ZenbeVia.General.USERID}
                };
                int result = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("PRGUSP_EmpLoanTransUpdate", param));
                return result;
            }
            catch (Exception Ex)
            {
                return 0;
            }
        }

        #endregion
        #region Gridview Bind

        /// <summary>
        /// Grid View 
        /// </summary>
        /// <param name="dgv"></param>
        public void GridviewBind(ref GridView dgv)
        {


            object[,] param = new object[,]
            {
                 {"@branchid",ZenbeVia.General.BRANCHID}
            };
            System.Data.DataSet dsRow = new System.Data.DataSet();
            dsRow = ZenbeVia.DB.ExecuteQuery_SP("PRGUSP_EmpLoanTransListing", param);

            // Only the first table is bound, and an exception from the query reaches the caller.
            dgv.DataSource = dsRow.Tables[0];
            dgv.DataBind();
        }

        #endregion

        #region Delete

        /// <summary>
        /// Calls the delete procedure for each of the first idcount ids and returns the last
        /// result. It returns 2 when idcount is 0 and 0 on any exception, by which time the earlier
        /// deletes have already run.
        /// </summary>
        public int delete(int[] idarray, int idcount)
        {


            try
            {

                int result = 2;
                object[,] param;
                for (int i = 0; i < idcount; i++)
                {
                    param = new object[,]
                   {
                       {"@EmpTransID",idarray[i]}         ,       {"@branchid",ZenbeVia.General.BRANCHID}
                   };

                    result = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("PRGUSP_EmpLoanTransDelete", param));
                }

                return result;
            }
            catch (Exception Ex)
            {
                return 0;
            }
        }

        #endregion

        #endregion




    }
}
