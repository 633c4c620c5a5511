/*
 * Holds one sales counter's settings and moves them to and from the database through stored
 * procedures. Each call passes DB a two-column array of parameter names and values. Save, Edit and
 * Delete send the public fields along with the branch and user IDs read from ZenbeVia.General, and
 * turn the procedure's scalar result into an int, giving 0 when anything throws. The lookup
 * methods use a counter ID argument instead of the CounterID field, and the load methods fill a
 * grid or combo box or return the DataSet. One helper, separate from the database, reads a MAC
 * address from the machine's network adapters.
 */
using System;
using System.Data;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using System.Net.NetworkInformation;

namespace JalroNia.General.Classes
{
    public class Counter
    {
        public long CounterID;
        public string CounterName;
        public string Description;
        public string VrPrefix;
        public int CashLedgerID;
        public int WarehouseID;
        public bool MaintainShift;


        /// <summary>
        /// String fields start empty rather than null, so Save and Edit send empty text when they
        /// are not set; the IDs keep their default of 0 and MaintainShift keeps false.
        /// </summary>
        public Counter()
        {
            CounterName = "";
            Description = "";
            VrPrefix = "";
        }

        public int Save()
        {
            int Result;
            try
            {
                // BranchID and UserID come from the session values in ZenbeVia.General, not from
                // this object; unlike Edit, CounterID is not sent.
                object[,] Values = { { "BranchID", ZenbeVia.General.BRANCHID }, { "CounterName", CounterName }, { "Description", Description }, { "UserID", ZenbeVia.General.USERID }, { "CashLedgerID", CashLedgerID }, { "WarehouseID", WarehouseID }, { "MaintainShift", MaintainShift }, { "VrPrefix", VrPrefix } };
                Result = Convert.ToInt32(DB.ExecuteScalar_SP("sp_ProductCounter_Save", Values));
                return Result;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public int Edit()
        {
            int Result = 0;
            try
            {
                object[ , ] Values = {  { "CounterID", CounterID }, { "BranchID", ZenbeVia.General.BRANCHID }, { "CounterName", CounterName }, { "Description", Description }, { "UserID", ZenbeVia.General.USERID }, { "CashLedgerID", CashLedgerID }, { "WarehouseID", WarehouseID }, { "MaintainShift", MaintainShift }, { "VrPrefix", VrPrefix } };
                Result = Convert.ToInt32(DB.ExecuteScalar_SP("sp_ProductCounter_Edit", Values));
                return Result;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public int Delete()
        {
            int Result;
            try
            {
                // Only CounterID and BranchID are sent, so the other fields need not be filled in
                // before deleting.
                object[,] Values = { {"CounterID", CounterID } , { "BranchID", ZenbeVia.General.BRANCHID } };
                Result = Convert.ToInt32(DB.ExecuteScalar_SP("sp_ProductCounter_Delete", Values));
                return Result;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public long GetCashLedgerID(long CounterID)
        {
            long Result = 0;
            try
            {
                object[,] Values = { { "BranchID", ZenbeVia.General.BRANCHID }, { "CounterID", CounterID } };
                Result = Convert.ToInt64(DB.ExecuteScalar_SP("sp_ProductCounter_GetCashLedger", Values));
                // A zero result falls back to AccountsSettings.DefaultCashLedgerID, and so does a
                // null scalar, which Convert.ToInt64 turns into 0. An exception gives the same
                // default, so a counter with no ledger set still yields a usable ledger ID.
                if (Result == 0) Result = AccountsSettings.DefaultCashLedgerID;
                return Result;
            }
            catch (Exception)
            {
                return AccountsSettings.DefaultCashLedgerID;
            }
        }

        public long GetWarehouseID(long CounterID)
        {
            long Result = 0;
            try
            {
                object[,] Values = { { "BranchID", ZenbeVia.General.BRANCHID }, { "CounterID", CounterID } };
                // Unlike GetCashLedgerID there is no default here, so callers get 0 both when no
                // warehouse is found and when the call fails.
                Result = Convert.ToInt64(DB.ExecuteScalar_SP("sp_ProductCounter_GetWarehouse", Values));
                return Result;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public void LoadCounter(ref DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] Values = { { "BranchID", ZenbeVia.General.BRANCHID } };
            ds = DB.ExecuteQuery_SP("sp_ProductCounter_Load", Values);
            // With no table returned, the grid keeps its previous DataSource; there is no try
            // block, so database errors reach the caller.
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
            }
        }

        public string GetSystem_MAC_Address()
        {
            NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();
            string macAddress = string.Empty;
            foreach (NetworkInterface nic in adapters)
            {
                // Once a non-empty address string has been taken, later adapters are skipped. The
                // result is the first adapter, in enumeration order, whose address is not empty,
                // or an empty string if none has one.
                if (macAddress == string.Empty)
                {
                    IPInterfaceProperties properties = nic.GetIPProperties();
                    macAddress = nic.GetPhysicalAddress().ToString() ;
                }
            }
            return macAddress;
            }
   

        public DataSet LoadCounter()
        {
            try {
                DataSet ds = new DataSet();
                object[,] Values = { { "BranchID", ZenbeVia.General.BRANCHID } };
                ds = DB.ExecuteQuery_SP("sp_ProductCounter_Load", Values);
                return ds;
            }
            catch {
                return null;
            }
        }

        public DataSet LoadCounterByID(long CounterID)
        {
            DataSet ds = new DataSet();
            // Filtered only by CounterID, with no BranchID. On failure the empty DataSet created
            // above is returned, so callers never get null, unlike LoadCounter().
            try
            {
                object[,] Values = { { "CounterID", CounterID } };
                ds = DB.ExecuteQuery_SP("sp_ProductCounter_GetCounterDetailsByID", Values);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception)
            {
                return ds;
            }
            return ds;
        }

        public void LoadCounterToDropdown(ref ComboBox cbParentAccountGroup)
        {
            DataSet ds = new DataSet();
            object[,] Values = { { "BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                ds = DB.ExecuteQuery_SP("sp_ProductCounter_Load", Values);
                if (ds.Tables.Count > 0)
                {
                    cbParentAccountGroup.DataSource = ds.Tables[0];
                    // DisplayMember and ValueMember name columns of the loaded table, so
                    // SelectedValue gives the CounterID of the chosen counter; any exception is
                    // ignored.
                    cbParentAccountGroup.DisplayMember = "CounterName";
                    cbParentAccountGroup.ValueMember = "CounterID";
                }
            }
            catch (Exception)
            {
            }
        }

        public DataSet LoadCounterToDropdown()
        {
            DataSet ds = new DataSet();
            object[,] Values = { { "BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                // Runs the same query as LoadCounter() and likewise returns null on failure.
                ds = DB.ExecuteQuery_SP("sp_ProductCounter_Load", Values);
                return ds;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
