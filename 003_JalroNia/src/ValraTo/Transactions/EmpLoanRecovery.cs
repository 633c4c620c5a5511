/*
 * Records repayments against an employee loan and keeps the loan's paid amount in step. It runs
 * stored procedures through ZenbeVia.DB and uses that helper's CommitTrans and RollbackTrans. Save
 * inserts a recovery row and returns the procedure's DataSet. Edit updates a recovery and, when
 * that update returns 1, calls UpdatePaidAmount before committing. delete removes recoveries by
 * id. The two grid methods fill a GridView with an employee's loans or recoveries, and show a
 * single spanning row when nothing matches.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;


namespace ValraTo.Transactions
{
    public class EmpLoanRecovery
    {
        #region Property
        public long EmpTransID;
        public long EmployeeID;
        public long DoneByEmpID;
        public long EmpLoanRecoveryID;
        public long RecoveryAmount;
        /// <summary>
        /// The new paid total for the loan that UpdatePaidAmount writes. The caller must compute
        /// it, because it is sent exactly as given.
        /// </summary>
        public long UpdatedPaidMount;
        public long OldRecAmt;
        public DateTime RecoveryDate;
        public string Remarks;
        public string EmpCode;
        #endregion

        #region Save

        /// <summary>
        /// Returns the DataSet from the insert procedure. On any exception it rolls back and
        /// returns the empty DataSet created at the start, which has no tables, so callers should
        /// check Tables.Count before reading rows.
        /// </summary>
        public DataSet Save()
        {
            DataSet ds = new DataSet();
            try
            {

                object[,] param = new object[,]
                {
                    {"@EmpTransID",EmpTransID},         {"@branchid",ZenbeVia.General.BRANCHID},
                    {"@RecoveryAmount",RecoveryAmount}, {"@RecoveryDate",RecoveryDate},                 {"@DoneByEmpID",DoneByEmpID},
                    {"@Remarks",Remarks},               {"@UserID",ZenbeVia.General.USERID}
                };
                ZenbeVia.DB.CommitTrans();

                return ds = ZenbeVia.DB.ExecuteQuery_SP("PRGUSP_EmpLoanRecoveryInsert", param);


            }
            catch (Exception Ex)
            {
                ZenbeVia.DB.RollbackTrans();
                return ds;
            }
        }

        #endregion
        #region Edit

        /// <summary>
        /// EMP Edit
        /// </summary>
        /// <returns></returns>
        public int Edit()
        {


            try
            {
                object[,] param = new object[,]
                 {  {"@EmpLoanRecoveryID",EmpLoanRecoveryID},       {"@branchid",ZenbeVia.General.BRANCHID},
                    {"@RecoveryAmount",RecoveryAmount},            {"@RecoveryDate",RecoveryDate},
                    {"@DoneByEmpID",DoneByEmpID},                  {"@Remarks",Remarks},
                    {"@UserID",ZenbeVia.General.USERID}
                 };
                int result = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("PRGUSP_EmpLoanRecoveryUpdate", param));

                // The paid amount is updated only when the recovery update returns exactly 1. Any
                // other result skips that step, still reaches the commit, and is returned
                // unchanged.
                if (result == 1)
                {
                    int Up_Result = UpdatePaidAmount();
                    if (Up_Result != 1)
                    {
                        // After this rollback, the edit is reported as failed without committing.
                        ZenbeVia.DB.RollbackTrans();
                        return 0;
                    }
                }
                ZenbeVia.DB.CommitTrans();
                return result;

            }
            catch (Exception Ex)
            {
                ZenbeVia.DB.RollbackTrans();
                return 0;
            }
        }
        /// <summary>
        /// Update PaidAmount
        /// </summary>
        /// <returns></returns>
        public int UpdatePaidAmount()
        {


            try
            {
                // Sends UpdatedPaidMount as @NewPaidAmt for loan EmpTransID. On an exception this
                // method rolls back itself and returns 0, and Edit then calls RollbackTrans again
                // because the result is not 1.
                object[,] param = new object[,]
                {
                    {"@EmpTransID",EmpTransID},            {"@branchid",ZenbeVia.General.BRANCHID},
                    {"@NewPaidAmt",UpdatedPaidMount},      {"@UserID",ZenbeVia.General.USERID}
                };
                int result = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("PRGUSP_EmpLoanRecoveryIUpdatePamd", param));
                return result;

            }
            catch (Exception Ex)
            {
                ZenbeVia.DB.RollbackTrans();
                return 0;
            }
        }
        #endregion

        #region Delete

        /// <summary>
        /// Deletes each of the first idcount recovery ids and returns the last procedure result.
        /// With idcount 0 it returns 2, and any exception returns 0 after the earlier deletes have
        /// run.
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
                       {"@EmpLoanRecoveryID",idarray[i]}  ,   {"@branchid",ZenbeVia.General.BRANCHID}
                   };

                    result = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("PRGUSP_EmpLoanRecoveryDelete", param));
                }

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
        public void GridviewBindLoanTransaction(ref GridView dgv)
        {
            // Loans are looked up by EmployeeID, so it must be set before binding.
            object[,] param = new object[,]
            {
                 {"@branchid",ZenbeVia.General.BRANCHID},{"@EmployeeID",EmployeeID}
            };

            System.Data.DataSet dsRow = new System.Data.DataSet();
            dsRow = ZenbeVia.DB.ExecuteQuery_SP("PRGUSP_EmpLoanTransEmployee", param);

            // With no rows, a blank row is added and bound so the grid still renders its columns
            // and header. That row's cells are then replaced by one empty cell spanning every
            // column.
            if (dsRow.Tables[0].Rows.Count == 0)
            {
                dsRow.Tables[0].Rows.Add(dsRow.Tables[0].NewRow());
                // Binding the DataSet itself uses its first table, which now holds the blank row.
                dgv.DataSource = dsRow;
                dgv.DataBind();

                // The cell count is read after DataBind, so it matches the rendered columns. For
                // example, 5 columns give the single cell a ColumnSpan of 5.
                int columncnt = dgv.Rows[0].Cells.Count;
                dgv.Rows[0].Cells.Clear();
                dgv.Rows[0].Cells.Add(new TableCell());
                dgv.Rows[0].Cells[0].ColumnSpan = columncnt;
                dgv.Rows[0].Cells[0].Text = "";

            }
            else
            {

                dgv.DataSource = dsRow.Tables[0];
                dgv.DataBind();

            }
        }


        /// <summary>
        /// Grid View 
        /// </summary>
        /// <param name="dgv"></param>
        public void GridviewBindLoanRecovery(ref GridView dgv)
        {
            // Recoveries are looked up by EmpCode, not by EmployeeID.
            object[,] param = new object[,]
            {
                   {"@branchid",ZenbeVia.General.BRANCHID},{"@EmpCode",EmpCode}
            };

            System.Data.DataSet dsRow = new System.Data.DataSet();
            dsRow = ZenbeVia.DB.ExecuteQuery_SP("PRGUSP_EmpLoanRecoveryListing", param);

            // Handles an empty result the same way as the loan listing, except that the spanning
            // cell shows a no-match message instead of staying blank.
            if (dsRow.Tables[0].Rows.Count == 0)
            {
                dsRow.Tables[0].Rows.Add(dsRow.Tables[0].NewRow());
                dgv.DataSource = dsRow;
                dgv.DataBind();

                int columncnt = dgv.Rows[0].Cells.Count;
                dgv.Rows[0].Cells.Clear();
                dgv.Rows[0].Cells.Add(new TableCell());
                dgv.Rows[0].Cells[0].ColumnSpan = columncnt;
                dgv.Rows[0].Cells[0].Text = "No matching record found.";

            }
            else
            {

                dgv.DataSource = dsRow.Tables[0];
                dgv.DataBind();

            }
        }

        #endregion



    }
}
