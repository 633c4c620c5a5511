/*
 * Handles leave-type master data for the global current branch. Save and Edit send the name,
 * description and AffectOnBasic flag, and Edit and Delete also need leaveTypeID set first.
 * deleteMultipleRow repeats the delete procedure for a batch of IDs. Every loader calls
 * spLeaveType_SelectAll and hands the first table to a desktop grid, a web grid, a desktop combo
 * box or a web drop-down, or returns the DataSet itself. Apart from deleteMultipleRow, exceptions
 * are caught and turned into 0 or a control left unchanged.
 */
using System;
using System.Data;
using ZenbeVia;

namespace ValraTo.Masters
{
    public class LeaveType
    {
        public string LeaveTypeName = "";
        public string LeaveDescription = "";
        public bool AffectOnBasic= false;
        /// <summary>
        /// Lower-case leaveTypeID is what Edit and Delete send as LeaveTypeID; Save does not read
        /// it.
        /// </summary>
        public long leaveTypeID = 0;

        public int Save()
        {
            try
            {
                object[,] Parms = { { "LeaveTypeName", LeaveTypeName }, { "LeaveDescription", LeaveDescription }, { "BranchID", General.BRANCHID }, { "AffectOnBasic", AffectOnBasic }, { "CreatedUserID", General.USERID } };

                // Any exception, including an unconvertible scalar, returns 0, the same value a
                // procedure could return itself.
                return Convert.ToInt32(DB.ExecuteScalar_SP("spLeaveType_Save", Parms));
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
                object[,] Parms = { { "LeaveTypeID", leaveTypeID }, { "LeaveTypeName", LeaveTypeName }, { "LeaveDescription", LeaveDescription }, { "BranchID", General.BRANCHID }, { "AffectOnBasic", AffectOnBasic }, { "ModifiedUserID", General.USERID } };

                return Convert.ToInt32(DB.ExecuteScalar_SP("spLeaveType_Edit", Parms));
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
                object[,] Parms = { { "LeaveTypeID", leaveTypeID },{"BranchID",General.BRANCHID} };
                return Convert.ToInt32(DB.ExecuteScalar_SP("spLeaveType_Delete", Parms));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public void deleteMultipleRow(int[] idarray, int idcount)
        {
            // The loop runs idcount times over idarray, so idcount must not exceed idarray.Length.
            // With {3, 5} and idcount 1, only 3 is deleted. A failing call is not caught and stops
            // the remaining deletes.
            for (int i = 0; i < idcount; i++)
            {
                object[,] Parms = { { "LeaveTypeID", idarray[i] }, { "BranchID", General.BRANCHID } };
                 DB.ExecuteNonQuery_SP("spLeaveType_Delete", Parms);
            }
        }
        public void LoadLeaveType(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet tbl = new DataSet();
            object[,] Parms = { { "BranchID", General.BRANCHID } };
            try
            {
                tbl = DB.ExecuteQuery_SP("spLeaveType_SelectAll", Parms);
                if (tbl.Tables.Count > 0)
                {
                    // If the query fails or yields no tables, the grid keeps whatever it was bound
                    // to before.
                    dgv.DataSource = tbl.Tables[0];
                }
            }
            catch (Exception ex)
            {
                ;
            }
        }
        public DataSet LoadLeaveType()
        {
            DataSet tbl = new DataSet();
            object[,] Parms = { { "BranchID", General.BRANCHID } };
            try
            {
                tbl = DB.ExecuteQuery_SP("spLeaveType_SelectAll", Parms);
            }
            catch (Exception ex)
            {
                ;
            }
            // On a query exception, the freshly created DataSet with no tables is returned.
            return tbl;
        }
        public void LoadLeaveType(ref System.Web.UI.WebControls.GridView dgv)
        {
            DataSet tbl = new DataSet();
            object[,] Parms = { { "BranchID", General.BRANCHID } };
            try
            {
                tbl = DB.ExecuteQuery_SP("spLeaveType_SelectAll", Parms);
                if (tbl.Tables.Count > 0)
                {
                    dgv.DataSource = tbl.Tables[0];
                    dgv.DataBind();
                }
            }
            catch (Exception ex)
            {
                ;
            }
        }
        public void LoadLeaveTypeToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbLeaveType)
        {
            DataSet tbl = new DataSet();
            object[,] Parms = { { "BranchID", General.BRANCHID } };
            try
            {
                tbl = DB.ExecuteQuery_SP("spLeaveType_SelectAll", Parms);
                if (tbl.Tables.Count > 0)
                {
                    cbLeaveType.DataSource = tbl.Tables[0];
                    // The display and value columns are looked up by name, so the result table
                    // must contain LeaveTypeName and LeaveTypeID.
                    cbLeaveType.DisplayMember = "LeaveTypeName";
                    cbLeaveType.ValueMember = "LeaveTypeID";
                }
                
            }
            catch (Exception ex)
            {
                ;
            }
        }
        public void LoadLeaveTypeToDropdown(ref System.Web.UI.WebControls.DropDownList ddLeaveType)
        {
            DataSet tbl = new DataSet();
            object[,] Parms = { {"BranchID",General.BRANCHID} };
            try
            {
                tbl = DB.ExecuteQuery_SP("spLeaveType_SelectAll", Parms);
                if (tbl.Tables.Count > 0)
                {
                    ddLeaveType.DataSource = tbl.Tables[0];
                    ddLeaveType.DataTextField = "LeaveTypeName";
                    ddLeaveType.DataValueField = "LeaveTypeID";
                    // DataTextField and DataValueField must be set before DataBind, because
                    // binding reads them to build each item.
                    ddLeaveType.DataBind();
                }
            }
            catch (Exception ex)
            {
                ;
            }
        }
    }
}
