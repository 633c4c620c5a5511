/*
 * Saves one kitchen message for the current branch through a stored procedure, and fetches that
 * branch's kitchen messages for printing. The caller sets the public fields before calling Save.
 * BranchID is never taken from the object: it always comes from General.BRANCHID.
 */
using System;
using System.Data;
using ZenbeVia;

namespace IxdeNex.Masters
{
    public class KitchenMessage
    {
        public int KitchenID;
        public String KitchenRemarks,Waiter,TableNo,SeatNo,TokenNumber,OrderNumber,ServeType;

        public int Save()
        {
            try
            {
                Object[,] val = {

                    {"BranchID", General.BRANCHID},
                    {"KitchenID", KitchenID},
                    {"KitchenRemarks", KitchenRemarks},
                     {"Waiter", Waiter},
                    {"TableNo", TableNo},
                     {"SeatNo", SeatNo},
                      {"TokenNumber", TokenNumber},
                      {"ServeType", ServeType},
                    {"OrderNumber", OrderNumber}
               };
                // Convert.ToInt32 turns a null scalar into 0, and the catch also returns 0. So 0
                // covers both an empty result and a failed call.
                return Convert.ToInt32(DB.ExecuteScalar_SP("spKitchenMessages_Save", val));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public DataSet SelectKitchenMsgForPrint()
        {
            DataSet val = new DataSet();
            Object[,] val2 = { { "BranchID", General.BRANCHID } };
            try
            {
                // If the query throws, the assignment never happens, and the empty DataSet created
                // above is returned.
                return (val = DB.ExecuteQuery_SP("spSelectKitchenMsgForPrint", val2));
            }
            catch (Exception ex)
            {
                return val;
            }
        }

    }
}
