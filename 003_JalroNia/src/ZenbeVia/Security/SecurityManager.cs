using System;
using System.Data;

namespace ZenbeVia.Security
{
    /// <summary>
    /// Reads a screen's details (its form code) by the screen's name, for the screens that name
    /// their grid after their form code.
    /// </summary>
    public static class SecurityManager
    {
        public enum FieldType { FormCode }

        /// <summary>Gives "" when the screen is not listed.</summary>
        public static string GetFormDetails(string FormName, FieldType Field)
        {
            object[,] param = { { "@BranchID", General.BRANCHID }, { "@FormName", FormName } };
            DataSet ds = DB.ExecuteQuery_SP("SecurityManager_GetFormDetails", param);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || !ds.Tables[0].Columns.Contains(Field.ToString()))
                return "";
            return Convert.ToString(ds.Tables[0].Rows[0][Field.ToString()]);
        }
    }
}
