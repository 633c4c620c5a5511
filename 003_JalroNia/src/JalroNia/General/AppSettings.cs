/*
 * Keeps an in-memory copy of the branch's settings rows and answers name-based lookups against it.
 * LoadAppStrings must run first, filling the static table dtAppSettings from SP_ManageAppSettings
 * with only the branch id. Until that succeeds the table has no columns, so every filter fails and
 * every lookup returns the empty string. Each GetSettingsValue overload writes a RowFilter built
 * from its arguments onto the table's shared DefaultView, copies the matches out and returns the
 * first column of the first row. GetSettingsFormControls calls the same name with user, counter
 * and type added, and hands back the DataSet without touching the cached table.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.CodeDom;
using System.Data;

namespace JalroNia.General
{
    public static class AppSettings
    {
        /// <summary>
        /// Static cache shared by all lookups and replaced as a whole by LoadAppStrings. If the
        /// call throws or returns no tables, Tables[0] fails, the catch ends the method and the
        /// previous rows stay.
        /// </summary>
        private static DataTable dtAppSettings = new DataTable();
        #region Methods

        public static void LoadAppStrings()
        {
            try
            {
                DataSet dsSettings = new DataSet();
                object[,] args =
                        {
                            { "@BranchID",ZenbeVia.General.BRANCHID},
                        };

                dsSettings = DB.ExecuteQuery_SP("SP_ManageAppSettings", args);
                 dtAppSettings = dsSettings.Tables[0];
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Matches on SettingsName alone, so when several rows share a name, for example one per
        /// user or counter, the first row in view order wins.
        /// </summary>
        public static string GetSettingsValue(string SettingsName)
        {
            string SettingsValue = "";
            try
            {
                DataView dvSettings = new DataView();
                // DefaultView is the table's one shared view, so the filter set below replaces any
                // earlier one and stays in place after the method returns.
                dvSettings = dtAppSettings.DefaultView;
                // The name is wrapped in single quotes as a filter literal. A quote inside
                // SettingsName ends the literal early, the expression fails to parse and the catch
                // yields the empty string.
                dvSettings.RowFilter = "SettingsName='" + SettingsName + "'";
                DataTable dtSettings = new DataTable();
                dtSettings = dvSettings.ToTable();
                if (dtSettings.Rows.Count>0)
                {
                    // Reads column index 0 whatever its name, so the wanted value must be the
                    // first column of the loaded table. A DBNull there becomes the empty string.
                    SettingsValue = dtSettings.Rows[0][0].ToString();
                }
                else
                {
                    SettingsValue = "";
                }
                
            }
            catch (Exception)
            {
            }
            return SettingsValue;            
        }

        /// <summary>
        /// Traced: GetSettingsValue("X", 3, 7) filters on SettingsName='X' and CounterID='7' and
        /// UserID='3'. UserID comes before CounterID in the parameters but after it in the filter.
        /// </summary>
        public static string GetSettingsValue(string SettingsName,long UserID,long CounterID)
        {
            string SettingsValue = "";
            try
            {
                DataView dvSettings = new DataView();
                dvSettings = dtAppSettings.DefaultView;
                dvSettings.RowFilter = "SettingsName='" + SettingsName + "' and CounterID='" + CounterID.ToString() + "' and UserID='" + UserID.ToString()+"'";
                DataTable dtSettings = new DataTable();
                dtSettings = dvSettings.ToTable();
                if (dtSettings.Rows.Count > 0)
                {
                    SettingsValue = dtSettings.Rows[0][0].ToString();
                }
                else
                {
                    SettingsValue = "";
                }

            }
            catch (Exception)
            {
            }
            return SettingsValue;
        }
        /// <summary>
        /// A call with exactly two strings binds here, not to the overload below, because C#
        /// prefers the candidate that needs no default arguments. This form therefore never filters
        /// on user or counter.
        /// </summary>
        public static string GetSettingsValue(string SettingsName, string SettingsType)
        {
            string SettingsValue = "";
            try
            {
                DataView dvSettings = new DataView();
                dvSettings = dtAppSettings.DefaultView;
                dvSettings.RowFilter = "SettingsName='" + SettingsName + "' and SettingsType='" + SettingsType + "' ";
                DataTable dtSettings = new DataTable();
                dtSettings = dvSettings.ToTable();
                if (dtSettings.Rows.Count > 0)
                {
                    SettingsValue = dtSettings.Rows[0][0].ToString();
                }
                else
                {
                    SettingsValue = "";
                }

            }
            catch (Exception)
            {
            }
            return SettingsValue;
        }

        /// <summary>
        /// Only chosen when at least one id is passed. An explicit 0 matches rows whose CounterID
        /// or UserID is 0, not all rows.
        /// </summary>
        public static string GetSettingsValue(string SettingsName, string SettingsType,long UserID=0,long CounterID=0)
        {
            string SettingsValue = "";
            try
            {
                DataView dvSettings = new DataView();
                dvSettings = dtAppSettings.DefaultView;
                dvSettings.RowFilter = "SettingsName='" + SettingsName + "' and SettingsType='" + SettingsType + "' " + " and CounterID='" + CounterID.ToString() + "' and UserID='" + UserID.ToString() + "'";
                DataTable dtSettings = new DataTable();
                dtSettings = dvSettings.ToTable();
                if (dtSettings.Rows.Count > 0)
                {
                    SettingsValue = dtSettings.Rows[0][0].ToString();
                }
                else
                {
                    SettingsValue = "";
                }

            }
            catch (Exception)
            {
            }
            return SettingsValue;
        }
        /// <summary>
        /// Adds VoucherType and FormType to the four-key filter. A call passing exactly four
        /// strings binds to the last overload in the class instead of this one.
        /// </summary>
        public static string GetSettingsValue(string SettingsName, string SettingsType,string VoucherTYpe,string FormType, long UserID = 0, long CounterID = 0)
        {
            string SettingsValue = "";
            try
            {
                DataView dvSettings = new DataView();
                dvSettings = dtAppSettings.DefaultView;
                dvSettings.RowFilter = "SettingsName='" + SettingsName + "' and SettingsType='" + SettingsType + "' "+" and VoucherType='"+ VoucherTYpe + "' and FormType='"+FormType+"' "  + " and CounterID='" + CounterID.ToString() + "' and UserID='" + UserID.ToString() + "'";
                DataTable dtSettings = new DataTable();
                dtSettings = dvSettings.ToTable();
                if (dtSettings.Rows.Count > 0)
                {
                    SettingsValue = dtSettings.Rows[0][0].ToString();
                }
                else
                {
                    SettingsValue = "";
                }

            }
            catch (Exception)
            {
            }
            return SettingsValue;
        }
        /// <summary>
        /// Unlike LoadAppStrings, this sends user, counter and settings type. The result is
        /// returned directly and dtAppSettings is left as it was, so the GetSettingsValue lookups
        /// never see these rows.
        /// </summary>
        public static DataSet GetSettingsFormControls(string SettingsType)
        {
            DataSet dsSettings = new DataSet();
            try
            {
                object[,] args =
                        {
                            { "@BranchID",ZenbeVia.General.BRANCHID},
                            { "@UserID",ZenbeVia.General.USERID},
                            { "@CounterID",ZenbeVia.General.COUNTERID},
                            { "@SettingsType",SettingsType},
                        };

                dsSettings = DB.ExecuteQuery_SP("SP_ManageAppSettings", args);
                if (dsSettings.Tables.Count > 0)
                {
                    return dsSettings;
                }
            }
            catch (Exception)
            {
                return dsSettings;
            }
            return dsSettings;
        }
        #endregion

        /// <summary>
        /// Four-string calls land here. Filtering is on name, type, voucher and form type with no
        /// user or counter condition, so any user's or counter's row may be the first match.
        /// </summary>
        public static string GetSettingsValue(string SettingsName, string SettingsType, string VoucherTYpe, string FormType)
        {
            string SettingsValue = "";
            try
            {
                DataView dvSettings = new DataView();
                dvSettings = dtAppSettings.DefaultView;
                dvSettings.RowFilter = "SettingsName='" + SettingsName + "' and SettingsType='" + SettingsType + "' " + " and VoucherType='" + VoucherTYpe + "' and FormType='" + FormType + "' ";
                DataTable dtSettings = new DataTable();
                dtSettings = dvSettings.ToTable();
                if (dtSettings.Rows.Count > 0)
                {
                    SettingsValue = dtSettings.Rows[0][0].ToString();
                }
                else
                {
                    SettingsValue = "";
                }

            }
            catch (Exception)
            {
            }
            return SettingsValue;
        }
    }
}
