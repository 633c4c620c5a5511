/*
 * Shift carries one shift's code, name, time range and remarks in public fields and passes them
 * with General.BRANCHID and General.USERID to stored procedures through DB. Save, Edit and Delete
 * return the procedure's scalar as an int, or 0 on any exception. The load methods either return
 * the DataSet or give its first table to a ZenbeVia grid or combo, or bind it to a web GridView.
 * Two delete paths exist, and they send different parameters.
 */
using System;
using ZenbeVia;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Management;

namespace IxdeNex.Masters
{
    public class Shift
    {
        #region Members
        public string ShiftCode, ShiftName;
        public string Remarks;
        /// <summary>
        /// FromTime and ToTime are sent as full DateTime values; left unset, both are
        /// DateTime.MinValue.
        /// </summary>
        public DateTime FromTime, ToTime;
        public long ShiftID;
        #endregion
        #region contructor
        public Shift() {

        }
        #endregion
        #region Functions
        /// <summary>
        /// A null scalar converts to 0, and any exception also gives 0.
        /// </summary>
        public int Save()
        {
            try
            {
                object[,] objData ={
                                  {"@ShiftCode", ShiftCode}, 
                                  {"@ShiftName", ShiftName},
                                  {"@BranchID", General.BRANCHID},
                                  {"@FromTime", FromTime},
                                  {"@ToTime", ToTime},
                                  {"@Remarks", Remarks},
                                  {"@UserID", General.USERID}
                              };
                return Convert.ToInt32(DB.ExecuteScalar_SP("procSaveShift", objData));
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
                object[,] objData ={
                                  {"@ShiftID", ShiftID}, 
                                  {"@ShiftCode", ShiftCode}, 
                                  {"@ShiftName", ShiftName},
                                  {"@BranchID", General.BRANCHID},
                                  {"@FromTime", FromTime},
                                  {"@ToTime", ToTime},
                                  {"@Remarks", Remarks},
                                  {"@UserID", General.USERID}
                              };
                return Convert.ToInt32(DB.ExecuteScalar_SP("procUpdateShift", objData));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Sends ShiftID and the branch; a null scalar or any exception gives 0.
        /// </summary>
        public int Delete()
        {
            try
            {
                object[,] objData ={
                                  {"@ShiftID", ShiftID}, 
                                  {"@BranchID", General.BRANCHID}
                              };
                return Convert.ToInt32(DB.ExecuteScalar_SP("procDeleteShift", objData));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// If no table comes back or the call throws, the grid is left as it was.
        /// </summary>
        public void LoadShifts(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] objData ={
                                  {"@BranchID", General.BRANCHID}
                              };
            try
            {
                ds = DB.ExecuteQuery_SP("procGetShift",objData);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                }

            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// The combo shows ShiftName and its selected value is ShiftID.
        /// </summary>
        public void LoadShiftsToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbShifts)
        {
            DataSet ds = new DataSet();
            object[,] objData ={
                                  {"@BranchID", General.BRANCHID}
                              };
            try
            {
                ds = DB.ExecuteQuery_SP("procGetShift", objData);
                if (ds.Tables.Count > 0)
                {
                   
                    cbShifts.DataSource = ds.Tables[0];
                    cbShifts.DisplayMember = "ShiftName";
                    cbShifts.ValueMember = "ShiftID";
                }

            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// The ShiftID parameter hides the field of the same name, so the argument, not the field,
        /// is sent. The empty new DataSet is returned only if the call throws.
        /// </summary>
        public DataSet LoadShiftsByID(long ShiftID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] objData ={
                                  {"@ShiftID", ShiftID}
                              };
                ds = DB.ExecuteQuery_SP("procLoadShiftByShiftID", objData);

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
        /// There is no try block and Tables[0] is read without a count check, so any failure
        /// reaches the caller.
        /// </summary>
        public void GridviewBind(ref System.Web.UI.WebControls.GridView dgv)
        {
            object[,] objData ={

                                  {"@BranchID", General.BRANCHID}
                              };
            DataSet ds = new DataSet();
            ds = DB.ExecuteQuery_SP("procLoadShifts",objData);
            dgv.DataSource = ds.Tables[0];
            dgv.DataBind();
        }
        public void delete(int[] idarray, int idcount)
        {
            for (int i = 0; i < idcount; i++)
            {
                object[,] objData ={
                                  {"@Id", idarray[i]}
                              };
                DB.ExecuteNonQuery_SP("procDeleteShifts", objData);
            }

        }
        #endregion
    }
}
