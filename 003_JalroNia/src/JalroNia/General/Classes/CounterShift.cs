/*
 * Reads and writes counter shift records through stored procedures, passing name/value pairs built
 * into Object[,] arrays to DB.ExecuteScalar_SP or DB.ExecuteQuery_SP. Save sends the public
 * fields, while the query methods take their scope from session values or arguments rather than
 * the fields and return the first result table. GetCounterBalance first resolves the counter's
 * cash ledger through ZenbeVia.Counter and then asks for that ledger's balance. Failures inside
 * the try blocks are swallowed, so the loaders give an empty DataTable and Save and
 * GetCounterBalance give 0.
 */
using System;
using ZenbeVia;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.General.Classes
{
    /// <summary>
    /// Data-access wrapper for counter shifts. Every call is scoped to the session branch in
    /// ZenbeVia.General.BRANCHID, and most also to the session counter.
    /// </summary>
    public class CounterShift
    {
        public long CounterID;
        public long CounterShiftID;
        public double OpeningCash;
        public double OpeningCashBySystem;
        public double ClosingCash;
        public double ClosingCashBySystem;
        public long EmployeeID;
        public string Remarks;
        public bool isOpenCounter;
        public bool IsAccSettled;
        public bool IsOpenOnPreviousDate;

        /// <summary>
        /// Sends every public field, with the session branch and user, to SPU_CounterShiftMaster in
        /// one call and returns its scalar as an int; any exception, including a DBNull result that
        /// Convert.ToInt32 cannot cast, gives 0.
        /// </summary>
        public int Save()
        {
            try
            {
                Object[,] Params = {
                                    {"pCounterShiftID",this.CounterShiftID},
                                    {"pBranchID", ZenbeVia.General.BRANCHID},
                                    {"pUserID", ZenbeVia.General.USERID},
                                    {"pCounterID",this.CounterID},
                                    {"pisOpenCounter", this.isOpenCounter},
                                    {"pOpeningCash", OpeningCash},
                                    {"pOpeningCashBySystem", OpeningCashBySystem},
                                    {"pClosingCash", ClosingCash},
                                    {"pClosingCashBySystem", ClosingCashBySystem},
                                    {"pEmployeeID",EmployeeID},
                                    {"pRemarks", Remarks},
                                    {"pIsAccSettled", IsAccSettled},
                                    {"pIsOpenOnPreviousDate", IsOpenOnPreviousDate}
                                   };
                return Convert.ToInt32(DB.ExecuteScalar_SP("SPU_CounterShiftMaster", Params));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Uses the session counter ZenbeVia.General.COUNTERID; if the procedure returns no tables,
        /// Tables[0] throws and the empty DataTable created first is returned.
        /// </summary>
        public DataTable LoadCounterShift()
        {
            DataTable dt = new DataTable();
            try
            {
                Object[,] Params = {
                                    {"pBranchID", ZenbeVia.General.BRANCHID},
                                    {"@pCounterID", ZenbeVia.General.COUNTERID}
                                   };
                dt = DB.ExecuteQuery_SP("SPS_CounterShiftMaster", Params).Tables[0];
            }
            catch (Exception)
            {

            }
            return dt;
        }

        /// <summary>
        /// Calls the same procedure as the overload above, but with the counter given as the
        /// argument, which shadows the CounterID field.
        /// </summary>
        public DataTable LoadCounterShift(long CounterID)
        {
            DataTable dt = new DataTable();
            try
            {
                Object[,] Params = {
                                    {"pBranchID", ZenbeVia.General.BRANCHID},
                                    {"@pCounterID", CounterID}
                                   };
                dt = DB.ExecuteQuery_SP("SPS_CounterShiftMaster", Params).Tables[0];
            }
            catch (Exception)
            {

            }
            return dt;
        }

        /// <summary>
        /// Passes only the branch, with no counter, unlike the other loaders; an exception or a
        /// result without tables gives the empty DataTable.
        /// </summary>
        public DataTable SelectOpenedShifts()
        {
            DataTable dt = new DataTable();
            try
            {
                Object[,] Params = {
                                    {"pBranchID", ZenbeVia.General.BRANCHID}
                                   };
                dt = DB.ExecuteQuery_SP("SPS_CounterShiftMasterOpenedShifts", Params).Tables[0];
            }
            catch (Exception)
            {

            }
            return dt;
        }

        /// <summary>
        /// Uses the session branch and counter; returns the empty DataTable when the query throws
        /// or yields no tables.
        /// </summary>
        public DataTable LoadLastClosedShift()
        {
            DataTable dt = new DataTable();
            try
            {
                Object[,] Params = {
                                    {"pBranchID", ZenbeVia.General.BRANCHID},
                                    {"@pCounterID", ZenbeVia.General.COUNTERID}
                                   };
                dt = DB.ExecuteQuery_SP("SPS_CounterShiftLastClosedShift", Params).Tables[0];
            }
            catch (Exception)
            {

            }
            return dt;
        }

        /// <summary>
        /// Sends the session branch, the counter's cash ledger, the session counter and
        /// ZenbeVia.General.SoftwareDate to SPS_GetCounterBalance and converts the scalar with
        /// ZenbeVia.General.Val.
        /// </summary>
        public double GetCounterBalance()
        {
            double Balance = 0;
            // The -1 is replaced by the ledger lookup on the next line before it is ever used.
            int LedgerID = -1;
            ZenbeVia.Counter c = new ZenbeVia.Counter();
            // This lookup sits outside the try, so an exception here, including one from
            // converting COUNTERID to int, reaches the caller instead of becoming 0.
            LedgerID = c.GetCounterWiseCashLedger(Convert.ToInt32(ZenbeVia.General.COUNTERID));

            try
            {
                Object[,] Params = {
                                    {"pBranchID", ZenbeVia.General.BRANCHID},
                                    {"pLedgerID", LedgerID},
                                    {"pCounterID", ZenbeVia.General.COUNTERID},
                                    {"@pSoftwareDate", ZenbeVia.General.SoftwareDate}
                                   };
                Balance = ZenbeVia.General.Val(DB.ExecuteScalar_SP("SPS_GetCounterBalance", Params));
                return Balance;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// The date goes to the procedure as passed, time of day included; an exception or a result
        /// without tables gives the empty DataTable.
        /// </summary>
        public DataTable LoadCounterShiftForCombo(DateTime date)
        {
            DataTable dt = new DataTable();
            try
            {
                Object[,] Params = {
                                    {"pBranchID", ZenbeVia.General.BRANCHID},
                                    {"pDate",date}
                                   };
                dt = DB.ExecuteQuery_SP("SPS_CounterShift_FormLoad", Params).Tables[0];
            }
            catch (Exception)
            {

            }
            return dt;
        }
    }
}
