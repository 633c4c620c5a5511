/*
 * Wraps stored-procedure calls made through ZenbeVia.DB for leave entries: saving a leave master
 * row and its per-employee detail rows, editing and deleting entries, and loading grids or data
 * sets. Each call builds a two-column array of parameter name and value pairs, and several add the
 * current branch, financial year or user from ZenbeVia.General. The write methods convert the
 * procedure's scalar to int and return 0 when any exception occurs, so callers cannot tell a
 * failure from a scalar of zero. Save_Details takes a master ID as its first argument, and nothing
 * here links it to Save_Master's result, so the caller must pass it along.
 */
using System;
using System.Data;
using ZenbeVia;

namespace ValraTo.Transactions
{
    public class LeaveEntry
    {
        #region Save
        public int Save_Master(long LeaveEntryMasterID,long VNo, DateTime TranceDate,DateTime FromDate,DateTime ToDate,string Descriptions, double NoOfDays)
        {
            try
            {
                // BranchID and FinancialYearID come from shared General state rather than from the
                // arguments, so they must be set before saving.
                object[,] objVal ={
                                 {"@LeaveEntryMasterID",LeaveEntryMasterID},
                                 {"@BranchID", ZenbeVia.General.BRANCHID},
                                 {"@VNo",VNo},
                                 {"@TranceDate",TranceDate},
                                 {"@FromDate",FromDate},
                                 {"@ToDate",ToDate},
                                 {"@Descriptions", Descriptions},
                                 {"@NoOfDays",NoOfDays},
                                  {"@FinancialYearID",ZenbeVia.General.FINANCIALYEARID}
                               };
                // A DBNull scalar makes Convert.ToInt32 throw, which the catch below turns into 0.
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("spPPR_LeaveMaster_INSERT", objVal));
            }
            catch (Exception ex)
            {
                ex.ToString();
                // 0 is the only failure signal the caller receives.
                return 0;
            }
        }

        public int Save_Details(long EmployeeLeaveEntryMasterID, int SlNo, string EmployeeName, long EmployeeID,
            bool Morning, bool AfterNoon, double NoDays, string Remarks)
        {
            try
            {
                // Unlike the master, the details carry no financial year, only the branch.
                object[,] objVal ={
                                 {"@EmployeeLeaveEntryMasterID",EmployeeLeaveEntryMasterID},
                                 {"@SlNo", SlNo },
                                 {"@EmployeeName", EmployeeName },
                                 {"@EmployeeID", EmployeeID},
                                 {"@Morning", Morning},
                                 {"@AfterNoon",AfterNoon},
                                 {"@NoDays", NoDays},
                                 {"@Remarks", Remarks},
                                 {"@BranchID", General.BRANCHID}
                               };
                // DB and General resolve through the ZenbeVia using directive, the same objects
                // the master save names in full.
                return Convert.ToInt32(DB.ExecuteScalar_SP("SpHR_EmployeeLeaveEntryDetails_INSERT", objVal));
            }
            catch (Exception ex)
            {
                ex.ToString();
                return 0;
            }
        }

        public int Edit(long LeaveEntryID, long EmployeeID, long LeaveTypeID, DateTime FromDate, DateTime ToDate,
            bool Morning, bool AfterNoon, string reason)
        {
            try
            {
                // UserID is taken from General, so the edit is attributed to the current user, not
                // to an argument.
                object[,] objVal ={ {"@LeaveEntryID",LeaveEntryID},
                                    {"@EmployeeID",EmployeeID },
                                    {"@LeaveTypeID", LeaveTypeID },
                                    {"@FromDate", FromDate},
                                    {"@ToDate",ToDate },
                                    {"@Morning",Morning },
                                    {"@AfterNoon", AfterNoon},
                                    {"@reason",reason },
                                    {"@UserID",ZenbeVia.General.USERID },
                                    {"@BranchID", General.BRANCHID}
                               };
                return Convert.ToInt32(DB.ExecuteScalar_SP("SpPPR_LeaveEntry_EDIT", objVal));
            }
            catch (Exception ex)
            {
                ex.ToString();
                return 0;
            }
        }
        #endregion

        public int Delete(long EmpLeaveEntryMasterID)
        {
            try
            {
                // The master ID and the current branch are sent together, so the procedure
                // receives both.
                object[,] objVal = { {"@EmployeeLeaveEntryMasterID", EmpLeaveEntryMasterID }, {"@BranchID", General.BRANCHID } };
                return Convert.ToInt32(DB.ExecuteScalar_SP("SpPPR_EmployeeLeaveSingleEntryMaster_DELETE", objVal));
            }
            catch (Exception ex)
            {
                ex.ToString();
                return 0;
            }
        }

        #region LoadMethods

        public void LoadLeaveEntry(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            // If the query throws, the grid keeps whatever source it had before.
            DataSet ds = new DataSet();
            try
            {
                object[,] objVal = { { "@BranchID", ZenbeVia.General.BRANCHID } };
                // This is the same procedure LoadLeaveEntryByID calls, but here it gets only the
                // branch filter.
                ds = DB.ExecuteQuery_SP("SpPPR_LeaveEntry_LOAD", objVal);
               
                // With no result table the grid is left unchanged.
                if(ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                    // The key column stays in the table so a selected row's ID can still be read,
                    // but it is hidden from view.
                    dgv.Columns["LeaveEntryMasterID"].Visible = false;
                }
            }
            catch (Exception)
            { 
                
            }
        }

        public void SearchEmployee(long EmployeeID,ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] objVal = { { "@EmployeeID", EmployeeID} };
                ds = DB.ExecuteQuery_SP("SpPPR_Employee_Load_ByEmployeeID", objVal);

                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                    // The type ID and the two balance columns stay in the data source while being
                    // hidden from the grid.
                    dgv.Columns["LeaveTypeID"].Visible = false;
                    dgv.Columns["LeaveAvailable"].Visible = false;
                    dgv.Columns["RemainBalance"].Visible = false;
                }
            }
            catch (Exception)
            { 
            
            }
        }

        public System.Data.DataSet LoadEmployeeToGrid()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                // No parameters are passed, so the result is not filtered by branch.
                ds = ZenbeVia.DB.ExecuteQuery_SP("SpHR_Employee_LOAD");
                if (ds.Tables.Count > 0)
                {
                    // This early return and the final return yield the same object, whether or not
                    // a table came back.
                    return ds;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                // After an exception the method returns whatever ds held at that point: the new
                // empty DataSet, or the query result if it was assigned.
                return ds;
            }
            return ds;
        }

        public DataSet LoadLeaveEntryByID(long LeaveEntryID)
        {
            DataSet ds = new DataSet();
            try
            {
                // Only the master ID is sent here, with no BranchID, unlike the grid load.
                object[,] objVal = {{"@LeaveEntryMasterID",LeaveEntryID}};
                ds = DB.ExecuteQuery_SP("SpPPR_LeaveEntry_LOAD",objVal);
                if (ds.Tables.Count > 0)
                {
                    return ds;                    
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                return ds;
            }
            return ds;
        }
       
        #endregion

    }
}
