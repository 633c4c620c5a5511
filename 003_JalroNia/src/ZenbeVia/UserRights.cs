/*
 * Checks and maintains per-form user rights through stored procedures called via DB, using the
 * branch, user and user type held in General. A static loader fills the shared dsUserRights cache.
 * Each Has*Right check then filters the cache's first table to one FORMCODE and looks for a single
 * letter in the USERRIGHTS string. If that cached table is empty, the check queries
 * CHECKUSER2FORMACCESS for that one form instead. The user types USTC0001 and USTC0002 skip the
 * lookup, and the instance methods save, delete and load stored rights rows, turning failures into
 * 0 or null.
 */
using System;
using System.Data;
using System.Linq;

namespace ZenbeVia
{
    /// <summary>
    /// The instance members use no instance state; each one only wraps a stored procedure call.
    /// </summary>
    public class UserRights
    {
        /// <summary>
        /// Shared cache of the current user's rights, replaced by whichever static loader ran last;
        /// every check reads only its first table. While it is null, each check that reaches the
        /// lookup throws inside its try and returns false.
        /// </summary>
        public static DataSet dsUserRights;
        /// <summary>
        /// Scratch table overwritten by every check, first with the cached first table and then
        /// with the filtered copy for one form code. If the cached set has no tables, the previous
        /// check's filtered copy stays here and is what the next check filters.
        /// </summary>
        public static DataTable dtUserRights;
        // The two administrator user types, and the rights of the menu items that check them.
        public const string ADMIN = "USTC0001";
        public const string SUPERUSER = "USTC0002";
        public const string GOODSREQUEST_FORM_RIGHT = "UID0457";
        public const string DAILYSUMMARYRESTAURANT_FORM_RIGHT = "UID0229";
        public const string CONSOLIDATEDSUMMARY_FORM_RIGHT = "CONSOLIDATEDSUMMARY";
        public const string frmItems = "frmItems";

        /// <summary>
        /// Inserts one rights row for a user type and form through ADDUSERRIGHTS, stamped with
        /// General's branch and user, and returns the procedure's scalar as an int. TreeNodeIndex
        /// must fit in an int: 3000000000 makes Convert.ToInt32 throw, and the catch turns that
        /// into 0, the same value as any database failure. A null FormCode or UserRights throws on
        /// ToString and also yields 0.
        /// </summary>
        public int Save(string UserTypeCode, string FormCode, string UserRights, long TreeNodeIndex)
        {
            try
            {
                object[,] array = new object[,]
                {
                    { "BRANCHID", General.BRANCHID },
                    { "USERTYPECODE", UserTypeCode },
                    { "FORMCODE", FormCode.ToString() },
                    { "USERRIGHT", UserRights.ToString() },
                    { "TREENODEINDEX", Convert.ToInt32(TreeNodeIndex) },
                    { "USERID", General.USERID },
                };

                return Convert.ToInt32(DB.ExecuteScalar_SP("ADDUSERRIGHTS", array));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Fills the shared cache with the rights granted to General's user type in General's
        /// branch, rather than those of the individual user; it must run before checks that should
        /// use the cache.
        /// </summary>
        public static void LoadUserRightsByUserType()
        {
            object[,] array = new object[,]
                                {
                                    { "BRANCHID", General.BRANCHID },
                                    { "USERTYPECODE",General.USERTYPECODE },
                                };

            dsUserRights = DB.ExecuteQuery_SP("BRANCHID2USERTYPE2RIGHTS", array);
        }

        /// <summary>
        /// Fills the shared cache with the rights of General's user in General's branch, replacing
        /// whatever either loader stored before.
        /// </summary>
        public static void LoadUserRights()
        {
            object[,] array = new object[,]
                                {
                                    { "BRANCHID", General.BRANCHID },
                                    { "USERID", General.USERID }
                                };

            dsUserRights = DB.ExecuteQuery_SP("BRANCHID2USER2RIGHTS", array);
        }

        /// <summary>
        /// Returns true when the form's USERRIGHTS string contains 'S'. Unlike the add, edit and
        /// delete checks, it does not look at the server or RDP flags. For example, a row with
        /// USERRIGHTS 'SP' gives true here and false from HasAddRight.
        /// </summary>
        public static bool HasShowRight(string FormCode)
        {
            bool result = false;
            // These are the ADMIN and SUPERUSER codes; both are granted the form without reading
            // any rights table.
            if ((General.USERTYPECODE == "USTC0001") || (General.USERTYPECODE == "USTC0002"))
                return true;
            else
            {
                try
                {

                    // Resetting from the cache is needed because the previous check left only its
                    // filtered copy in dtUserRights.
                    if (dsUserRights.Tables.Count > 0)
                    {
                        dtUserRights = dsUserRights.Tables[0];
                    }

                    // An empty cached table is not treated as a denial; it sends the check to the
                    // per-form database query below.
                    if (dtUserRights.Rows.Count > 0)
                    {
                        DataView dv = new DataView();
                        // DefaultView belongs to the cached table, so the RowFilter set next is
                        // changed on that shared view and stays set after the call.
                        dv = dtUserRights.DefaultView;
                        // Single quotes are doubled so a code like O'Brien stays one string
                        // literal in the filter expression; a null code is filtered as an empty
                        // one.
                        dv.RowFilter = "FORMCODE='" + (FormCode ?? "").Replace("'", "''") + "'";
                        // ToTable copies only the matching rows. When the form code has no row,
                        // Rows[0] throws and the catch leaves the result false; when several rows
                        // match, only the first is tested.
                        dtUserRights = dv.ToTable();
                        // Contains tests single characters, so the position and order of letters
                        // do not matter: 'PS' and 'SP' both grant show.
                        if (dtUserRights.Rows[0]["USERRIGHTS"].ToString().Contains<char>('S'))
                            result = true;
                    }
                    else
                    {
                        object[,] param = new object[,]
                        {
                            { "BRANCHID", General.BRANCHID },
                            { "USERID",  General.USERID },
                            { "FORMCODE",FormCode.ToString() }
                        };

                        // The local dsUserRights hides the static cache, so this per-form answer
                        // is used once and never stored; the next check queries again while the
                        // cache stays empty.
                        DataSet dsUserRights = new DataSet();
                        dsUserRights = DB.ExecuteQuery_SP("CHECKUSER2FORMACCESS", param);
                        // Only the first row of the first table is read; if the procedure returns
                        // no row, the index throws and the check returns false.
                        String strUserRights = dsUserRights.Tables[0].Rows[0]["USERRIGHTS"].ToString();
                        if (strUserRights.Contains<char>('S'))
                            result = true;
                    }



                }
                catch (Exception ex)
                {
                }
                // Every failure inside the try ends here with false, so a missing form row, an
                // unloaded cache and a database error all look like a refused right.
                return result;
            }
        }


        /// <summary>
        /// Tests for 'A' in the same way as HasShowRight, but first refuses everyone when General
        /// reports the server inactive or an RDP connection.
        /// </summary>
        public static bool HasAddRight(string FormCode)
        {
            bool result = false;
            // These two guards run before the user-type test, so even USTC0001 and USTC0002 get
            // false while either holds.
            if (!General.IsServerIsActive)
                return false;
            else if (General.IsRDPConnection)
                return false;
            else if (General.USERTYPECODE == "USTC0001" || General.USERTYPECODE == "USTC0002")
                return true;
            else
            {
                try
                {

                    if (dsUserRights.Tables.Count > 0)
                    {
                        dtUserRights = dsUserRights.Tables[0];
                    }

                    if (dtUserRights.Rows.Count > 0)
                    {
                        DataView dv = new DataView();
                        dv = dtUserRights.DefaultView;
                        dv.RowFilter = "FORMCODE='" + (FormCode ?? "").Replace("'", "''") + "'";
                        dtUserRights = dv.ToTable();
                        if (dtUserRights.Rows[0]["USERRIGHTS"].ToString().Contains<char>('A'))
                            result = true;
                    }
                    else
                    {
                        object[,] param = new object[,]
                        {
                            { "BRANCHID", General.BRANCHID },
                            { "USERID",  General.USERID },
                            { "FORMCODE",FormCode.ToString() }
                        };

                        DataSet dsUserRights = new DataSet();
                        dsUserRights = DB.ExecuteQuery_SP("CHECKUSER2FORMACCESS", param);
                        String strUserRights = dsUserRights.Tables[0].Rows[0]["USERRIGHTS"].ToString();
                        if (strUserRights.Contains<char>('A'))
                            result = true;
                    }



                }
                catch (Exception ex)
                {
                }

                return result;
            }
        }

        /// <summary>
        /// Keeps the same order as HasAddRight: server state, then RDP, then the two administrator
        /// types, then the 'E' letter from the cached or per-form rights.
        /// </summary>
        public static bool HasEditRight(string FormCode)
        {
            if (!General.IsServerIsActive)
                return false;
            else if (General.IsRDPConnection)
                return false;
            else
            {
                bool result = false;

                if ((General.USERTYPECODE == "USTC0001") || (General.USERTYPECODE == "USTC0002"))
                    return true;
                else
                {

                    try
                    {

                        if (dsUserRights.Tables.Count > 0)
                        {
                            dtUserRights = dsUserRights.Tables[0];
                        }

                        if (dtUserRights.Rows.Count > 0)
                        {
                            DataView dv = new DataView();
                            dv = dtUserRights.DefaultView;
                            dv.RowFilter = "FORMCODE='" + (FormCode ?? "").Replace("'", "''") + "'";
                            dtUserRights = dv.ToTable();
                            // 'E' marks edit here, so export uses a different letter in
                            // HasExportRight.
                            if (dtUserRights.Rows[0]["USERRIGHTS"].ToString().Contains<char>('E'))
                                result = true;
                        }
                        else
                        {
                            object[,] param = new object[,]
                        {
                            { "BRANCHID", General.BRANCHID },
                            { "USERID",  General.USERID },
                            { "FORMCODE",FormCode.ToString() }
                        };

                            DataSet dsUserRights = new DataSet();
                            dsUserRights = DB.ExecuteQuery_SP("CHECKUSER2FORMACCESS", param);
                            String strUserRights = dsUserRights.Tables[0].Rows[0]["USERRIGHTS"].ToString();
                            if (strUserRights.Contains<char>('E'))
                                result = true;
                        }



                    }
                    catch (Exception ex)
                    {
                    }

                    return result;
                }
            }
        }

        /// <summary>
        /// Grants deletion when USERRIGHTS contains 'D', after the same server and RDP refusals
        /// that apply to administrators too. A user with rights 'SAE' can add and edit but gets
        /// false here.
        /// </summary>
        public static bool HasDeleteRight(string FormCode)
        {
            if (!General.IsServerIsActive)
                return false;
            else if (General.IsRDPConnection)
                return false;
            else
            {
                bool result = false;
                if ((General.USERTYPECODE == "USTC0001") || (General.USERTYPECODE == "USTC0002"))
                    return true;
                else
                {

                    try
                    {

                        if (dsUserRights.Tables.Count > 0)
                        {
                            dtUserRights = dsUserRights.Tables[0];
                        }

                        if (dtUserRights.Rows.Count > 0)
                        {
                            DataView dv = new DataView();
                            dv = dtUserRights.DefaultView;
                            dv.RowFilter = "FORMCODE='" + (FormCode ?? "").Replace("'", "''") + "'";
                            dtUserRights = dv.ToTable();
                            if (dtUserRights.Rows[0]["USERRIGHTS"].ToString().Contains<char>('D'))
                                result = true;
                        }
                        else
                        {
                            object[,] param = new object[,]
                        {
                            { "BRANCHID", General.BRANCHID },
                            { "USERID",  General.USERID },
                            { "FORMCODE",FormCode.ToString() }
                        };

                            DataSet dsUserRights = new DataSet();
                            dsUserRights = DB.ExecuteQuery_SP("CHECKUSER2FORMACCESS", param);
                            String strUserRights = dsUserRights.Tables[0].Rows[0]["USERRIGHTS"].ToString();
                            if (strUserRights.Contains<char>('D'))
                                result = true;
                        }



                    }
                    catch (Exception ex)
                    {
                    }

                    return result;
                }
            }
        }

        /// <summary>
        /// Returns true when the form's USERRIGHTS contains 'B'. The result runs the other way for
        /// the administrator types: they get false here, while every other check gives them true,
        /// so a 'B' only counts for other user types.
        /// </summary>
        public static bool HasBlockedDiscountRight(string FormCode)
        {
            bool result = false;
            // USTC0001 and USTC0002 return false without any lookup.
            if ((General.USERTYPECODE == "USTC0001") || (General.USERTYPECODE == "USTC0002"))
                return false;
            else
            {
                try
                {

                    if (dsUserRights.Tables.Count > 0)
                    {
                        dtUserRights = dsUserRights.Tables[0];
                    }

                    if (dtUserRights.Rows.Count > 0)
                    {
                        DataView dv = new DataView();
                        dv = dtUserRights.DefaultView;
                        dv.RowFilter = "FORMCODE='" + (FormCode ?? "").Replace("'", "''") + "'";
                        dtUserRights = dv.ToTable();
                        if (dtUserRights.Rows[0]["USERRIGHTS"].ToString().Contains<char>('B'))
                            result = true;
                    }
                    else
                    {
                        object[,] param = new object[,]
{
                            { "BRANCHID", General.BRANCHID },
                            { "USERID",  General.USERID },
                            { "FORMCODE",FormCode.ToString() }
                        };

                        DataSet dsUserRights = new DataSet();
                        dsUserRights = DB.ExecuteQuery_SP("CHECKUSER2FORMACCESS", param);
                        String strUserRights = dsUserRights.Tables[0].Rows[0]["USERRIGHTS"].ToString();
                        if (strUserRights.Contains<char>('B'))
                            result = true;
                    }
                }
                catch (Exception ex)
                {
                }
                return result;
            }
        }

        /// <summary>
        /// Tests for 'X' with the same administrator bypass, cache filtering and per-form fallback
        /// as HasShowRight, and no server or RDP guard; rights 'SE' grant edit but not export.
        /// </summary>
        public static bool HasExportRight(string FormCode)
        {
            bool result = false;
            if ((General.USERTYPECODE == "USTC0001") || (General.USERTYPECODE == "USTC0002"))
                return true;
            else
            {
                try
                {

                    if (dsUserRights.Tables.Count > 0)
                    {
                        dtUserRights = dsUserRights.Tables[0];
                    }

                    if (dtUserRights.Rows.Count > 0)
                    {
                        DataView dv = new DataView();
                        dv = dtUserRights.DefaultView;
                        dv.RowFilter = "FORMCODE='" + (FormCode ?? "").Replace("'", "''") + "'";
                        dtUserRights = dv.ToTable();
                        if (dtUserRights.Rows[0]["USERRIGHTS"].ToString().Contains<char>('X'))
                            result = true;
                    }
                    else
                    {
                        object[,] param = new object[,]
                        {
                            { "BRANCHID", General.BRANCHID },
                            { "USERID",  General.USERID },
                            { "FORMCODE",FormCode.ToString() }
                        };

                        DataSet dsUserRights = new DataSet();
                        dsUserRights = DB.ExecuteQuery_SP("CHECKUSER2FORMACCESS", param);
                        String strUserRights = dsUserRights.Tables[0].Rows[0]["USERRIGHTS"].ToString();
                        if (strUserRights.Contains<char>('X'))
                            result = true;
                    }
                }
                catch (Exception ex)
                {
                }
                return result;
            }
        }

        /// <summary>
        /// Tests for 'P' with the same administrator bypass, cache filtering and per-form fallback
        /// as HasShowRight, and no server or RDP guard.
        /// </summary>
        public static bool HasPrintRight(string FormCode)
        {
            bool result = false;
            if ((General.USERTYPECODE == "USTC0001") || (General.USERTYPECODE == "USTC0002"))
                return true;
            else
            {
                try
                {

                    if (dsUserRights.Tables.Count > 0)
                    {
                        dtUserRights = dsUserRights.Tables[0];
                    }

                    if (dtUserRights.Rows.Count > 0)
                    {
                        DataView dv = new DataView();
                        dv = dtUserRights.DefaultView;
                        dv.RowFilter = "FORMCODE='" + (FormCode ?? "").Replace("'", "''") + "'";
                        dtUserRights = dv.ToTable();
                        if (dtUserRights.Rows[0]["USERRIGHTS"].ToString().Contains<char>('P'))
                            result = true;
                    }
                    else
                    {
                        object[,] param = new object[,]
                        {
                            { "BRANCHID", General.BRANCHID },
                            { "USERID",  General.USERID },
                            { "FORMCODE",FormCode.ToString() }
                        };

                        DataSet dsUserRights = new DataSet();
                        dsUserRights = DB.ExecuteQuery_SP("CHECKUSER2FORMACCESS", param);
                        String strUserRights = dsUserRights.Tables[0].Rows[0]["USERRIGHTS"].ToString();
                        if (strUserRights.Contains<char>('P'))
                            result = true;
                    }
                }
                catch (Exception ex)
                {
                }

                return result;
            }
        }

        /// <summary>
        /// Removes a user's rights in General's branch through DELUSERRIGHTS and returns the
        /// procedure's scalar as an int, or 0 on any exception, so 0 cannot tell a failure from a
        /// result of zero.
        /// </summary>
        public int Delete(long UserID)
        {
            try
            {
                object[,] array = new object[,]
                                {
                                    { "BRANCHID", General.BRANCHID },
                                    { "USERID", UserID },
                                };

                return Convert.ToInt32(DB.ExecuteScalar_SP("DELUSERRIGHTS", array));
            }
            catch (Exception ex)
            {
                return 0;
            }

        }

        public int Delete(string UserTypeCode)
        {
            try
            {
                object[,] array = new object[,]
                                {
                                    { "@pBRANCHID", General.BRANCHID },
                                    { "@pUSERTYPECODE", UserTypeCode },
                                 };

                return Convert.ToInt32(DB.ExecuteScalar_SP("DelUserRights", array));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Loads one user's stored rights through LOADUSERRIGHTS, passing no branch and leaving the
        /// shared cache untouched. Returns null when the query brings back no tables, so callers
        /// must check for null before reading Tables[0].
        /// </summary>
        public DataSet LoadUserRights(long UserID)
        {
            DataSet ds = new DataSet();

            object[,] array = new object[,]
                                {
                                    { "USERID", UserID }
                                };

            ds =DB.ExecuteQuery_SP("LOADUSERRIGHTS", array);

            if (ds.Tables.Count > 0)
            {
                return ds;
            }

            return null;
        }
        /// <summary>
        /// Loads a user type's rights in General's branch through USERTYPECODE2RIGHTS without
        /// touching the shared cache, again returning null when no table comes back.
        /// </summary>
        public DataSet LoadUserRights(string UserTypeCode)
        {
            DataSet ds = new DataSet();

            object[,] array = new object[,]
                                {
                                  { "@pUSERTYPECODE", UserTypeCode },
                                    { "@pBRANCHID", General.BRANCHID }

                                };

            ds =DB.ExecuteQuery_SP("USERTYPECODE2RIGHTS", array);

            if (ds.Tables.Count > 0)
            {
                return ds;
            }

            return null;
        }
    }

}
