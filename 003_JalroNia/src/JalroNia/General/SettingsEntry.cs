/*
 * Holds one settings record and moves it to and from the database through stored procedures called
 * via DB. Save and Update send the same twelve parameters to spCRUD_Settings and differ only in
 * where branch, user and counter come from. LoadSettings fills a grid with the current branch's
 * settings, while LoadSettingsByID and Delete act on the row named by SettingsID, so that property
 * must be set first. Every method except LoadSettings turns an exception into a plain result (0,
 * null or false) instead of letting it propagate.
 */
#define TRACE
#undef DEBUG




using DevExpress.XtraEditors;



using System;

using System.Windows.Forms;

using ZenbeVia;

using JalroNia.General;



using PPR;


using ZenbeVia.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;

using System.Drawing.Printing;



using Microsoft.SqlServer.Management.Common;



using System.Diagnostics;

using System.Management;

using System.Security.Cryptography;


using System.Data;

using DevExpress.XtraReports.UI;

using DevExpress.Utils;


using DevExpress.XtraPivotGrid;




using DevExpress.XtraPrinting;





namespace JalroNia.General
{
    class SettingsEntry
    {
        /// <summary>
        /// The Never attribute hides these backing fields from debugger variable windows; their
        /// values stay visible through the public properties below.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long rx;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long ry;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long rz;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long sa;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string sb;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string sc;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string sd;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string se;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string sf;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string sg;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string sh;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long si;
        public long SettingsID { get { return rx; } set { rx = value; } }
        public long BranchID { get { return ry; } set { ry = value; } }
        public long UserID { get { return rz; } set { rz = value; } }
        public long CounterID { get { return sa; } set { sa = value; } }
        public string SettingsType { get { return sb; } set { sb = value; } }
        public string VoucherType { get { return sc; } set { sc = value; } }
        public string VoucherForm { get { return sd; } set { sd = value; } }
        public string SettingsName { get { return se; } set { se = value; } }
        public string SettingsNameText { get { return sf; } set { sf = value; } }
        public string SettingsValue { get { return sg; } set { sg = value; } }
        public string CtrlType { get { return sh; } set { sh = value; } }
        public long ModifiedUserID { get { return si; } set { si = value; } }
        public int Save()
        {
            try
            {
                // Branch, user and counter are taken from the current session in
                // ZenbeVia.General, so the BranchID, UserID and CounterID properties set
                // on this object are ignored when saving.
                object[,] vPara = { { "@SettingsID", SettingsID }, { "@BranchID", ZenbeVia.General.BRANCHID }, { "@UserID", ZenbeVia.General.USERID }, { "@CounterID", ZenbeVia.General.COUNTERID }, { "@SettingsType", SettingsType }, { "@VoucherType", VoucherType }, { "@VoucherForm", VoucherForm }, { "@SettingsName", SettingsName }, { "@SettingsNameText", SettingsNameText }, { "@SettingsValue", SettingsValue }, { "@CtrlType", CtrlType }, { "@ModifiedUserID", ModifiedUserID } };
                // Convert.ToInt32 gives 0 for a null scalar and throws on DBNull, which the catch
                // also turns into 0, so a 0 here cannot be told apart from a failed call.
                return Convert.ToInt32(DB.ExecuteScalar_SP("spCRUD_Settings", vPara));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public int Update()
        {
            try
            {
                // Unlike Save, branch, user and counter come from this object's properties, so an
                // unset one is sent as 0.
                object[,] vPara = { { "@SettingsID", SettingsID }, { "@BranchID", BranchID }, { "@UserID", UserID }, { "@CounterID", CounterID }, { "@SettingsType", SettingsType }, { "@VoucherType", VoucherType }, { "@VoucherForm", VoucherForm }, { "@SettingsName", SettingsName }, { "@SettingsNameText", SettingsNameText }, { "@SettingsValue", SettingsValue }, { "@CtrlType", CtrlType }, { "@ModifiedUserID", ModifiedUserID } };
                return Convert.ToInt32(DB.ExecuteScalar_SP("spCRUD_Settings", vPara));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// There is no try block here, so database exceptions reach the caller.
        /// </summary>
        public void LoadSettings(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet vDS = new DataSet();
            object[,] vPara = { { "@BranchID", ZenbeVia.General.BRANCHID } };
            vDS = DB.ExecuteQuery_SP("[spCRUD_Settings_Load]", vPara);
            // If the procedure returns no result set, the grid keeps whatever DataSource it
            // already had.
            if (vDS.Tables.Count > 0)
            {
                dgv.DataSource = vDS.Tables[0];
            }
        }

        public DataSet LoadSettingsByID()
        {
            try
            {
                // This empty DataSet is replaced by the query result on the next line, so callers
                // get only what the procedure returns.
                DataSet vDS = new DataSet();
                object[,] vPara = { { "@SettingsID", SettingsID } };
                vDS = DB.ExecuteQuery_SP("spCRUD_Settings_Load_By_ID", vPara);

                return vDS;
            }
            catch
            { return null; }
          }
        public bool Delete()
        {
            try
            {
                object[,] vPara = { { "@SettingsID", SettingsID} };
                // The procedure's return value is discarded, so true only means the call did not
                // throw, not that a row with this SettingsID existed and was removed.
                DB.ExecuteNonQuery_SP("spCRUD_Settings_Delete_By_ID", vPara);

                return true;
            }
            catch
            { return false; }
        }
    }
}
