/*
 * Manages leave entries for the global current branch through stored procedures. The public fields
 * describe one entry: Save sends it without an ID and stamps the current user as creator, while
 * Edit and Delete act on LeaveEntryID. deleteMultipleRow deletes a batch of IDs, one call at a
 * time. The LoadLeaveEntry overloads all run the same select-all query and differ only in where
 * the rows go: a desktop grid, a web grid that is then bound, or the raw DataSet. Most errors are
 * swallowed, leaving 0 or an empty result.
 */
using System;
using System.Data;
using ZenbeVia;
namespace ValraTo.Masters
{
    public class LeaveEntry
    {
        public long EmployeeID = 0;
        public long LeaveTypeID = 0;
        public long LeaveEntryID = 0;
        public bool Morning = false;
        public bool Evening = false;

        public DateTime dtFrom = DateTime.MinValue;
        public DateTime dtTo = DateTime.MinValue;
        public string ReasonForLeave = "";

        public int Save()
        {
            try
            {
                object[,] Parms = { { "EmployeeID", EmployeeID }, { "BranchID", General.BRANCHID }, { "LeaveTypeID", LeaveTypeID }, { "From", dtFrom }, { "To", dtTo }, { "ReasonForLeave", ReasonForLeave }, { "Morning", Morning }, { "Evening", Evening }, { "CreatedUserID", General.USERID } };

                // A DBNull or non-numeric scalar makes the conversion throw, and the catch turns
                // that into 0 like any other failure.
                return Convert.ToInt32(DB.ExecuteScalar_SP("spLeaveEntry_Save", Parms));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public int Edit()
        {
            try
            {
                // Unlike Save, this sends LeaveEntryID to identify the row and records the current
                // user under ModifiedByUserID instead of CreatedUserID.
                object[,] Parms = { { "LeaveEntryID", LeaveEntryID }, { "BranchID", General.BRANCHID }, { "EmployeeID", EmployeeID }, { "LeaveTypeID", LeaveTypeID }, { "From", dtFrom }, { "To", dtTo }, { "ReasonForLeave", ReasonForLeave }, { "Morning", Morning }, { "Evening", Evening }, { "ModifiedByUserID", General.USERID } };
                return Convert.ToInt32(DB.ExecuteScalar_SP("spLeaveEntry_Edit", Parms));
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
                object[,] Parms = { { "LeaveEntryID", LeaveEntryID }, { "BranchID", General.BRANCHID } };
                return Convert.ToInt32(DB.ExecuteScalar_SP("spLeaveEntry_Delete", Parms));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public void deleteMultipleRow(int[] idarray, int idcount)
        {
            // idcount, not idarray.Length, bounds the loop. With idarray {4, 7, 9} and idcount 2,
            // only 4 and 7 are deleted, and an idcount above the length throws
            // IndexOutOfRangeException. There is no try block, so a failure stops the loop after
            // the earlier deletes have already run.
            for (int i = 0; i < idcount; i++)
            {
                object[,] Parms = { { "LeaveEntryID", idarray[i] }, { "BranchID", General.BRANCHID } };
                // The procedure's result is discarded here, unlike Delete, which converts it to an
                // int.
                DB.ExecuteNonQuery_SP("spLeaveEntry_Delete", Parms); 
            }
        }
        public void LoadLeaveEntry(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet tbl = new DataSet();
            try
            {
                object[,] Parms = { { "BranchID", General.BRANCHID } };
                tbl = DB.ExecuteQuery_SP("spLeaveEntry_SelectAll", Parms);
                if (tbl.Tables.Count > 0)
                {
                    dgv.DataSource = tbl.Tables[0];
                }
            }
            catch (Exception ex)
            {
                ;
            }
        }
        public DataSet LoadLeaveEntry()
        {
            DataSet tbl = new DataSet();
            try
            {
                object[,] Parms = { { "BranchID", General.BRANCHID } };
                tbl = DB.ExecuteQuery_SP("spLeaveEntry_SelectAll", Parms);

            }
            catch (Exception ex)
            {
                ;
            }
            return tbl;
        }
        public void LoadLeaveEntry(ref System.Web.UI.WebControls.GridView dgv)
        {
            DataSet tbl = new DataSet();
            try
            {
                object[,] Parms = { { "BranchID", General.BRANCHID } };
                tbl = DB.ExecuteQuery_SP("spLeaveEntry_SelectAll", Parms);
                if (tbl.Tables.Count > 0)
                {
                    dgv.DataSource = tbl.Tables[0];
                    // A web GridView shows nothing until DataBind is called, so this step is
                    // needed here but not in the desktop overload.
                    dgv.DataBind();
                }
            }
            catch (Exception ex)
            {
                ;
            }
        }
        public DataSet LoadLeaveEntryByID()
        {
            DataSet tbl = new DataSet();
            try
            {
                // LeaveEntryID must be set before calling; it is the only per-instance value sent.
                object[,] Parms = {{"LeaveEntryID",LeaveEntryID}, { "BranchID", General.BRANCHID } };
                tbl = DB.ExecuteQuery_SP("spLeaveEntry_SelectByID", Parms);
                if (tbl.Tables.Count > 0)
                {
                    return tbl;
                }
                
            }
            catch (Exception ex)
            {
                return tbl;
            }
            return tbl;
        }
    }
}
