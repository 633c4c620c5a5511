/*
 * Writes employee grade changes through stored procedures and fills ASP.NET GridView controls with
 * grading lists. A caller sets the public fields, then calls Save, SaveGradeHistory, Edit or
 * delete. Each of these builds a name/value parameter array, runs one procedure through
 * ZenbeVia.DB.ExecuteScalar_SP and converts the scalar it returns to an int. Every call sends the
 * branch from ZenbeVia.General.BRANCHID, and the inserts and updates also send
 * ZenbeVia.General.USERID. The write methods catch any exception and return 0, so 0 means either a
 * failed call or a procedure that returned 0.
 */
using System;
using System.Web.UI.WebControls;


namespace ValraTo.Transactions
{
    public class EmpGradingTransaction
    {
        #region Property
        /// <summary>
        /// Identifies an existing grading row for Edit; Save and SaveGradeHistory do not send it.
        /// </summary>
        public long EmpGradeTransID;
        public long EmployeeID;
        public long DoneByEmpID;
        public long PreviousGradeID;
        public long GradeID;
        public DateTime GradingDate;
        public string Remarks;
        public string Grade;
        #endregion
        #region Save


        /// <summary>
        /// Inserts a grading row from EmployeeID, the Grade text, GradingDate, DoneByEmpID and
        /// Remarks. Neither grade ID field goes to this procedure.
        /// </summary>
        public int Save()
        {


            try
            {
                // Branch and user come from the shared ZenbeVia.General values, not from
                // this object, so every row is stamped with the current session's branch and user.
                object[,] param = new object[,]
                {   {"@EmployeeID",EmployeeID},             {"@branchid",ZenbeVia.General.BRANCHID},{"@Grade",Grade},
                    {"@GradingDate",GradingDate},           {"@DoneByEmpID",DoneByEmpID},                   {"@Remarks",Remarks},
                    {"@UserID",ZenbeVia.General.USERID}
                };
                int result = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("PRGUSP_EmpGradingTransInsert", param));
                return result;
            }
            catch (Exception Ex)
            {
                return 0;
            }
        }

        #endregion
        #region Save Grade History


        /// <summary>
        /// Records a move from PreviousGradeID to GradeID. Unlike Save, it passes the numeric grade
        /// IDs rather than the Grade text, so both IDs must be set before calling.
        /// </summary>
        public int SaveGradeHistory()
        {


            try
            {
                object[,] param = new object[,]
                {   {"@EmployeeID",EmployeeID},                 {"@PreviousGradeID",PreviousGradeID},           {"@branchid",ZenbeVia.General.BRANCHID},
                    {"@CurrentGradeID",GradeID},                {"@GradingDate",GradingDate},                   {"@DoneByEmpID",DoneByEmpID},
                    {"@Remarks",Remarks},                       {"@UserID",ZenbeVia.General.USERID}
                };
                int result = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("PRGUSP_EmpGradingHistoryInsert", param));
                return result;
            }
            catch (Exception Ex)
            {
                return 0;
            }
        }

        #endregion


        #region Edit
        /// <summary>
        /// Updates the row picked by EmpGradeTransID with the same values Save sends.
        /// </summary>
        public int Edit()
        {


            try
            {
                object[,] param = new object[,]
                {   {"@EmpGradeTransID",EmpGradeTransID},       {"@EmployeeID",EmployeeID},        {"@branchid",ZenbeVia.General.BRANCHID},
                    {"@Grade",Grade},                           {"@GradingDate",GradingDate},     {"@DoneByEmpID",DoneByEmpID},
                    {"@Remarks",Remarks},                       {"@UserID",ZenbeVia.General.USERID}
                };
                int result = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("PRGUSP_EmpGradingTransUpdate", param));
                return result;
            }
            catch (Exception Ex)
            {
                return 0;
            }
        }
        #endregion

        #region Delete

        /// <summary>
        /// Runs the delete procedure once for each of idarray[0] to idarray[idcount-1] and returns
        /// only the last call's result. With idcount 0 no call runs and 2 is returned. If an
        /// exception occurs partway, the earlier calls have already run and 0 is returned.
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
                       {"@EmpGradeTransID",idarray[i]}  ,        {"@branchid",ZenbeVia.General.BRANCHID}
                   };

                    result = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("PRGUSP_EmpGradingTransDelete", param));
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
        public void GridviewBind(ref GridView dgv)
        {
            object[,] param = new object[,]
            {
                 {"@branchid",ZenbeVia.General.BRANCHID}
            };


            System.Data.DataSet dsRow = new System.Data.DataSet();
            dsRow = ZenbeVia.DB.ExecuteQuery_SP("PRGUSP_EmpgradingListing", param);

            // Only the first table of the result is bound. Unlike the write methods, this method
            // does not catch exceptions from the query.
            dgv.DataSource = dsRow.Tables[0];
            dgv.DataBind();
        }


        /// <summary>
        /// Grid View 
        /// </summary>
        /// <param name="dgv"></param>
        public void GridviewBindForGrading(ref GridView dgv, int Designation)
        {
            // Designation is passed straight to the procedure to choose which employees are listed
            // for grading.
            object[,] param = new object[,]
            {
                 {"@branchid",ZenbeVia.General.BRANCHID},{"@Designation",Designation}
            };


            System.Data.DataSet dsRow = new System.Data.DataSet();
            dsRow = ZenbeVia.DB.ExecuteQuery_SP("PRGUSP_EmployeeForGrading", param);

            dgv.DataSource = dsRow.Tables[0];
            dgv.DataBind();
        }

        #endregion



    }
}
