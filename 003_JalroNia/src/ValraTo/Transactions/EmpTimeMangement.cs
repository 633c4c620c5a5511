/*
 * Keeps each employee's work-time entry, holding in and out times as strings, for the current
 * branch. It saves, updates and deletes entries singly or in a batch, binds the branch's list to a
 * WinForms grid, a Web Forms grid or a dropdown, and reads one ID for the branch. Each method
 * fills a parameter array from the public fields and ZenbeVia.General, then calls one stored
 * procedure through ZenbeVia.DB. Edit and Delete key on EmpWorkTimeId, which must be set first.
 * Failures are swallowed and become 0 or an untouched control, except in deleteMultipleRow.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Web.UI.WebControls;

using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace ValraTo.Transactions
{
    public class EmpTimeMangement
    {
        public Int64 EmpWorkTimeId =0 ;
        public Int64 BranchID=0;
        public Int64 EmpId = 0;
        public int CreatedUserID = 0;
        public int ModifiedUserID = 0;
        public DateTime CreatedDate;
        public DateTime ModifiedDate;

        /// <summary>
        /// Both times are passed to the procedures unparsed, so their format is whatever the caller
        /// supplied. Nothing here checks that OutTime comes after InTime.
        /// </summary>
        public string InTime;
        public string OutTime;
      
        /// <summary>
        /// Creates an entry for EmpId with the current user as both creator and last modifier.
        /// Returns the scalar as an int; a null result, an out-of-range value or any exception
        /// gives 0.
        /// </summary>
        public int Save()
        {
           
            try
            {
                object[,] objParam ={
                                        {"@EmployeeId", EmpId},
                                        {"@BranchID", ZenbeVia.General.BRANCHID},
                                        {"@InTime", InTime},
                                        {"@OutTime", OutTime},
                                        {"@Createduserid", ZenbeVia.General.USERID},
                                        {"@Lastmodifieduserid", ZenbeVia.General.USERID}

                                 };

                return System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("Emp_WorkTime_Save", objParam));
            }
            catch (Exception ex)
            {
                return 0;
            }

        }
        /// <summary>
        /// Updates the row named by EmpWorkTimeId. No branch is sent, so the row is matched by ID
        /// alone. The 0-on-failure rule is the same as in Save.
        /// </summary>
        public int Edit()
        {

            try
            {
                object[,] objParam ={                                        
                                        {"@EmployeeId", EmpId},                                                                                
                                        {"@InTime", InTime},
                                        {"@OutTime", OutTime},
                                        {"@Lastmodifieduserid", ZenbeVia.General.USERID},
                                        {"@EmpWorkTimeId", EmpWorkTimeId}

                                 };

                return System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("Emp_WorkTime_Update", objParam));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public int Delete()
        {
            try
            {
               
                object[,] objParam ={
                                    {"@EmpWorkTimeId", this.EmpWorkTimeId},
                                    {"@BranchID", ZenbeVia.General.BRANCHID}
                                   };

                return System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("Emp_WorkTime_Delete", objParam));
            }
            catch (Exception ex)
            {
                return 0;
            }

        }
        /// <summary>
        /// Deletes the first idcount IDs in idarray, one procedure call each, without the branch
        /// that Delete sends and ignoring each result. An idcount above idarray.Length throws
        /// IndexOutOfRangeException after the earlier calls have already run. With no try block, a
        /// database error also stops the loop there. An idcount of 0 or less does nothing.
        /// </summary>
        public void deleteMultipleRow(int[] idarray, int idcount)
        {

            for (int i = 0; i < idcount; i++)
            {
               
                object[,] objParam ={
                                    {"@EmpWorkTimeId", idarray[i]}
                                   };

                ZenbeVia.DB.ExecuteScalar_SP("Emp_WorkTime_Delete", objParam);
            }
        }

        /// <summary>
        /// The WinForms overload only assigns DataSource, which binds at once, while the Web
        /// overloads must also call DataBind. In all three loaders, an error or a result without
        /// tables leaves the control as it was.
        /// </summary>
        public void LoadEmpTimeManagement(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {

            DataSet ds = new DataSet();
            object[,] objParam ={
                                {"@BranchID", ZenbeVia.General.BRANCHID}                              
                              };
            try
            {

                ds = ZenbeVia.DB.ExecuteQuery_SP("Emp_WorkTime_GetAll", objParam);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];                  
                }
            }
            catch (Exception ex)
            {
            }

        }
        public void LoadEmpTimeManagement(ref System.Web.UI.WebControls.GridView dgv)
        {

            DataSet ds = new DataSet();
            object[,] objParam ={
                                {"@BranchID", ZenbeVia.General.BRANCHID}                              
                              };
            try
            {

                ds = ZenbeVia.DB.ExecuteQuery_SP("Emp_WorkTime_GetAll", objParam);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                    dgv.DataBind();
                }
            }
            catch (Exception ex)
            {
            }

        }
        public void LoadEmpTimeManagement(ref System.Web.UI.WebControls.DropDownList ddl)
        {

            DataSet ds = new DataSet();
            object[,] objParam ={
                                {"@BranchID", ZenbeVia.General.BRANCHID}                              
                              };
            try
            {

                // Reads a different procedure from the grid loaders and binds its EmployeeName and
                // EmployeeID columns as text and value. A result lacking either column throws
                // inside DataBind, and the catch below swallows it.
                ds = ZenbeVia.DB.ExecuteQuery_SP("WorkTimeMaster_GetAll", objParam);
                if (ds.Tables.Count > 0)
                {
                    ddl.DataSource = ds.Tables[0];
                    ddl.DataTextField = "EmployeeName";
                    ddl.DataValueField = "EmployeeID";
                    ddl.DataBind();
                }
            }
            catch (Exception ex)
            {
            }

        }
        public Int64 GetLastWorkTimeID()
        {
            Int64 ID = 0;
            try
            {
               
                DataSet ds = new DataSet();
                object[,] objParam ={                                         
                                        {"@BranchID", ZenbeVia.General.BRANCHID}

                                 };

                ds = ZenbeVia.DB.ExecuteQuery_SP("WorkTimeMaster_GetLastWorkTimeID", objParam);
                // Takes the first cell of the first row through its text, for example 57 → "57" →
                // 57. A missing table or row, or a DBNull cell whose text "" fails to parse, ends
                // in the catch and leaves ID at 0.
                ID = Convert.ToInt64(ds.Tables[0].Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                 
            }
            return ID;
        }
    }
}
