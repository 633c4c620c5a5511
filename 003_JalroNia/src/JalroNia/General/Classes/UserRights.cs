/*
 * Saves, deletes and reads per-user form rights through stored procedures reached by DB. Save and
 * Delete pack name/value pairs into a two-column object array, add the branch from
 * ZenbeVia.General.BRANCHID, and return the scalar result as an int, or 0 when anything throws.
 * LoadUserRights looks rights up by user alone.
 */
using ZenbeVia;
using JalroNia;
using System;
using System.Data;

namespace JalroNia.General.Classes
{
    public class UserRights
    {
        /// <summary>
        /// Saves User Rights
        /// </summary>
        /// <param name="UserID">UserID</param>
        /// <param name="FormCode">FormCode</param>
        /// <param name="UserRights">UserRights</param>
        public int Save(long UserID, string FormCode, string UserRights, long TreeNodeIndex)
        {
            try
            {
                // Convert.ToInt32 throws OverflowException for a TreeNodeIndex outside the int
                // range, such as 3000000000, and the catch turns that into a result of 0.
                var param = new object[,] {{"BranchID", ZenbeVia.General.BRANCHID },
                {"UserID",UserID},
                {"FormCode",FormCode.ToString()},
                {"Rights",UserRights.ToString()},
                {"TNI",Convert.ToInt32(TreeNodeIndex)},
                {"CreatedBy",ZenbeVia.General.USERID}
                };

                // A null scalar also converts to 0, so 0 can mean either no result or a failure.
                return Convert.ToInt32(DB.ExecuteScalar_SP("pspUserRights_Insert", param));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public int Delete(Int64 UserID)
        {
            try
            {
                var param = new object[,] {{"BranchID", ZenbeVia.General.BRANCHID },
                {"UserID",UserID}
                };

                return Convert.ToInt32(DB.ExecuteScalar_SP("pspUserRights_Delete", param));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Loads UserRights
        /// </summary>
        /// <param name="UserID">UserID</param>
        /// <returns>DataSet of UserRights based on UserID</returns>
		public DataSet LoadUserRights(Int64 UserID)
		{
            DataSet ds = new DataSet();
            var param = new object[,]   {
                                {"UserID", UserID},
                                };
            ds = DB.ExecuteQuery_SP("pspUserRights_GetByUserID", param);
            // Returns null rather than an empty DataSet when the procedure yields no tables, and
            // lets exceptions escape, unlike Save and Delete.
            if (ds.Tables.Count>0)
            {
                return ds;
            }
            return null;
        }
    }
}
