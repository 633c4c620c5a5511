/*
 * Maps user ledger records to stored procedures: the caller fills the public fields, and Save and
 * Update send them as parameters. The load and lookup methods instead filter by the branch held in
 * General, not by this instance's BranchID. Save and Update catch every exception and report
 * failure as 0 or false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using System.Transactions;

namespace CydaVo.Masters
{
    public class UserLedgers
    {
        public int UserLedgerID;
        public int BranchID;
        public int LedgerID;
        public int UserID;

        /// <summary>
        /// Returns the insert procedure's scalar converted to int. If the call or the conversion
        /// throws, it returns 0, so 0 also stands for failure.
        /// </summary>
        public int Save()
        {
            try
            {
                object[,] prm = { { "LedgerID", LedgerID }, { "BranchID", BranchID }, { "UserID", UserID } };
                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_InsertUserLedgers", prm));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public bool Update()
        {
            try
            {
                object[,] prm = { { "UserLedgerID", UserLedgerID}, { "LedgerID", LedgerID }, { "BranchID", BranchID }, { "UserID", UserID } };
                return DB.ExecuteNonQuery_SP("SP_UpdateUserLedgers", prm);
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// The four ID columns stay in the bound table for later lookups but are hidden from view.
        /// Nothing is bound when the query returns no tables.
        /// </summary>
        public void LoadUserLedgers(ref DataGridView dgv)
        {
            DataSet ds = new DataSet();

            object[,] prm = { { "BranchID", General.BRANCHID } };
            ds = DB.ExecuteQuery_SP("SP_GetUserLedgers", prm);
            if(ds.Tables.Count >0)
            {
                dgv.DataSource = ds.Tables[0];
                dgv.Columns["UserLedgerID"].Visible = false;
                dgv.Columns["BranchID"].Visible = false;
                dgv.Columns["LedgerID"].Visible = false;
                dgv.Columns["UserID"].Visible = false;
            }
        }
        public DataSet LoadUserLedgers()
        {
            DataSet ds = new DataSet();

            object[,] prm = { { "BranchID", General.BRANCHID } };
            ds = DB.ExecuteQuery_SP("SP_GetUserLedgers", prm);
            if (ds.Tables.Count > 0)
            {
                return ds;
            }
            return ds;
        }
        /// <summary>
        /// Only the first matching row is read, and with no rows the result stays 0. The parameter
        /// and the local shadow the fields of the same name, which are neither read nor changed.
        /// </summary>
        public int GetUserLedgerbyUserID(int UserID)
        {
            int UserLedgerID = 0;
            DataSet ds = new DataSet();
            object[,] prm = { { "BranchID", General.BRANCHID }, { "UserID", UserID } };
            ds = DB.ExecuteQuery_SP("SP_GetUserLedgersByUserID", prm);
            if (ds.Tables[0].Rows.Count > 0)
                UserLedgerID = Convert.ToInt32(ds.Tables[0].Rows[0]["UserLedgerID"].ToString());
            return UserLedgerID;
        }

    }

}
