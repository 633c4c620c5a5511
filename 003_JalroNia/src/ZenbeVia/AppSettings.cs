/*
 * Caches application settings for the current branch in memory and answers lookups from that
 * cache. LoadAppStrings fills the cached table once from a stored procedure; each GetSettingsValue
 * overload then narrows that table with a row filter built from its arguments and returns the
 * first column of the first matching row. Every lookup returns an empty string when nothing
 * matches or an exception is raised. GetSettingsFormControls goes to the database directly and
 * leaves the cache untouched.
 */
using System;
using System.Data;

namespace ZenbeVia
{
    public static class AppSettings
    {
        /// <summary>
        /// Shared cache read by all GetSettingsValue overloads; until LoadAppStrings succeeds it is
        /// an empty table with no columns.
        /// </summary>
        private static DataTable dtAppSettings;


        static AppSettings()
        {
            dtAppSettings = new DataTable();
        }

        /// <summary>
        /// Must run before any lookup; replaces the cache with the first table returned for
        /// General.BRANCHID. If the call throws, the exception is swallowed and the previous cache
        /// stays in place.
        /// </summary>
        public static void LoadAppStrings()
        {
            try
            {
                DataSet dsSettings = new DataSet();

                object[,] arParam = new object[,]
                                        {
                                             {"@BranchID", General.BRANCHID}
                                        };


                dsSettings = DB.ExecuteQuery_SP("jsp_GetAppSettings", arParam);
                dtAppSettings = dsSettings.Tables[0];


            }
            catch (Exception ex)
            {

            }
        }

        public static string GetSettingsValue(string SettingsName)
        {
            string strResult = "";

            try
            {
                DataView dv = new DataView();

                dv = dtAppSettings.DefaultView;
                // Applies the filter to the table's shared DefaultView, so each call replaces the
                // filter left by the previous call. On the empty startup table the SettingName
                // column does not exist, setting the filter throws, and the catch leaves the
                // result as "".
                dv.RowFilter = "SettingName='" + SettingsName + @"'";

                DataTable dtValue = new DataTable();
                dtValue = dv.ToTable();
                if (dtValue.Rows.Count > 0)
                {
                    // Only the first column of the first filtered row is read, so if several rows
                    // match, the one that comes first in the view wins.
                    strResult = dtValue.Rows[0][0].ToString();
                }
                else
                {
                    strResult = "";
                }
            }
            catch (Exception ex)
            {


            }

            return strResult;
        }

        /// <summary>
        /// A row matches when its counter equals CounterID or is null, and its user equals UserID
        /// exactly. For example, name "Theme", UserID 7, CounterID 3 gives the filter
        /// SettingName='Theme' AND (Counterid=3 or counterid is null) and UserID=7.
        /// </summary>
        public static string GetSettingsValue(string SettingsName, Int64 UserID, Int64 CounterID)
        {
            string strResult = "";

            try
            {
                DataView dv = new DataView();

                dv = dtAppSettings.DefaultView;
                dv.RowFilter = "SettingName='" + SettingsName + @"' AND (Counterid=" + CounterID.ToString() + " or counterid is null) and  UserID=" + UserID.ToString();

                DataTable dtValue = new DataTable();
                dtValue = dv.ToTable();
                if (dtValue.Rows.Count > 0)
                {
                    strResult = dtValue.Rows[0][0].ToString();
                }
                else
                {
                    strResult = "";
                }

            }
            catch (Exception ex)
            {


            }

            return strResult;


        }

        /// <summary>
        /// A call with exactly two strings binds here, not to the overload below, because C#
        /// prefers the candidate that needs no defaulted parameters.
        /// </summary>
        public static string GetSettingsValue(string SettingsName, string SettingsType)
        {
            string strResult = "";

            try
            {
                DataView dv = new DataView();

                dv = dtAppSettings.DefaultView;
                dv.RowFilter = "SettingName='" + SettingsName + @"' AND (SettingsType='" + SettingsType + "') "  ;

                DataTable dtValue = new DataTable();
                dtValue = dv.ToTable();
                if (dtValue.Rows.Count > 0)
                {
                    strResult = dtValue.Rows[0][0].ToString();
                }
                else
                {
                    strResult = "";
                }

            }
            catch (Exception ex)
            {


            }

            return strResult;


        }



        /// <summary>
        /// With the defaults, UserID=0 matches only rows whose user is 0. Counter 0 matches rows
        /// with counter 0 or a null counter.
        /// </summary>
        public static string GetSettingsValue(string SettingsName, string SettingsType, Int64 UserID = 0, Int64 CounterID = 0)
        {
            string strResult = "";

            try
            {
                DataView dv = new DataView();

                dv = dtAppSettings.DefaultView;
                dv.RowFilter = "SettingName='" + SettingsName + @"' AND (SettingsType='" + SettingsType + "')" + " AND (Counterid=" + CounterID.ToString() + " or counterid is null) and  UserID=" + UserID.ToString();

                DataTable dtValue = new DataTable();
                dtValue = dv.ToTable();
                if (dtValue.Rows.Count > 0)
                {
                    strResult = dtValue.Rows[0][0].ToString();
                }
                else
                {
                    strResult = "";
                }

            }
            catch (Exception ex)
            {


            }

            return strResult;


        }

        /// <summary>
        /// Adds exact voucher type and form type matches to the name, type, counter and user
        /// conditions, so all six must hold for a row to match.
        /// </summary>
        public static string GetSettingsValue(string SettingsName, string SettingsType,string  VoucherTYpe,string FormType ,Int64 UserID = 0, Int64 CounterID = 0)
        {
            string strResult = "";

            try
            {
                DataView dv = new DataView();

                dv = dtAppSettings.DefaultView;
                dv.RowFilter = "SettingName='" + SettingsName + @"' AND (SettingsType='" + SettingsType + "')" + " and (VoucherType='" + VoucherTYpe + "')and (FormType='" + FormType  + "')" + " AND (Counterid=" + CounterID.ToString() + " or counterid is null) and  UserID=" + UserID.ToString();

                DataTable dtValue = new DataTable();
                dtValue = dv.ToTable();
                if (dtValue.Rows.Count > 0)
                {
                    strResult = dtValue.Rows[0][0].ToString();
                }
                else
                {
                    strResult = "";
                }

            }
            catch (Exception ex)
            {


            }

            return strResult;


        }


        /// <summary>
        /// Sends the branch, user and counter from General together with the requested type to a
        /// separate procedure and returns the whole DataSet for the caller to read.
        /// </summary>
        public static DataSet GetSettingsFormControls(string SettingsType)
        {
            DataSet ds = new DataSet();

            try
            {
                object[,] arParam = new object[,]
                                        {
                                             {"@BranchID", General.BRANCHID},
                                             {"@userid", General.USERID},
                                             {"@CounterId", General.COUNTERID},
                                             {"@SettingsType", SettingsType}
                                        };


                ds = DB.ExecuteQuery_SP("jsp_getAppSettingsExtra", arParam);


                // A result with no tables still reaches the final return, so callers must check
                // Tables.Count themselves.
                if (ds.Tables.Count > 0)
                {
                    return ds;

                }
            }
            catch (Exception ex)
            {
                // If the procedure call throws, ds is still the empty DataSet created above.
                return ds;


            }

            return ds;
        }

        /// <summary>
        /// A call with four strings binds here rather than to the overload with optional IDs, so no
        /// user or counter condition is applied.
        /// </summary>
        public static string GetSettingsValue(string SettingsName, string SettingsType, string VoucherTYpe, string FormType)
        {
            string strResult = "";

            try
            {
                DataView dv = new DataView();

                dv = dtAppSettings.DefaultView;
                dv.RowFilter = "SettingName='" + SettingsName + @"' AND (SettingsType='" + SettingsType + "')" + " and (VoucherType='" + VoucherTYpe + "')and (FormType='" + FormType + "')" ;

                DataTable dtValue = new DataTable();
                dtValue = dv.ToTable();
                if (dtValue.Rows.Count > 0)
                {
                    strResult = dtValue.Rows[0][0].ToString();
                }
                else
                {
                    strResult = "";
                }

            }
            catch (Exception ex)
            {


            }

            return strResult;


        }
    }
}
