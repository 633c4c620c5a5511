/*
 * Reads and writes user records through stored procedures called via ZenbeVia.DB, passing
 * parameters as name/value rows of a two-dimensional object array. Passwords are passed through
 * ZenbeVia.General.Encrypt before they are sent, both when storing them and when checking them.
 * The two login methods copy the matched row into static session fields of ZenbeVia.General. Later
 * calls read those fields for branch scoping and for the creating or modifying user, so a login
 * has to succeed before they give meaningful results. Write methods turn the procedure's scalar
 * into an int, and load methods bind the first result table to a Windows Forms or Web Forms
 * control.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Web.UI.WebControls;

namespace ValraTo.Masters
{
    /// <summary>
    /// User master record and the calls around it; every call is scoped to the current branch in
    /// ZenbeVia.General except login, UsernameExists and the user type lists.
    /// </summary>
    public class Users
    {
        // Columns of the user rows.
        public static class Fields
        {
            public const string Password = "Passwd";
        }
        #region Declarations

        public Int64 CounterID;
        public Int64 UserID ;
        public Int64 EmployeeID;
        public string UserName ;
        /// <summary>
        /// Holds the password in plain text; Save, Edit and loginUser encrypt it only when building
        /// their parameters.
        /// </summary>
        public string Passwd;
        public string UserTypeCode;
        /// <summary>
        /// Key matched by loginUserByPassKey instead of a user name and password.
        /// </summary>
        public string PassKey;
        public double MaxDiscPercAllowed;

        #endregion Declarations

        #region Constructor
        /// <summary>
        /// Only these three fields get explicit values, so the string fields other than PassKey
        /// start as null and the IDs start at 0.
        /// </summary>
        public Users()
        {
            EmployeeID = 0;
            PassKey = "";
            MaxDiscPercAllowed = 0;
        }

        #endregion Constructor

        #region Common Methods

        /// <summary>
        /// Returns the procedure's scalar as an int. Any exception is caught and gives 0, so a
        /// result of 0 cannot tell a thrown error apart from a procedure that returned 0.
        /// </summary>
        public int Save()
        {
            try
            {
                // BranchID and CreatedBy come from the session fields that a login fills in, not
                // from this object.
                object[,] oPara = {
                        {"BranchID", ZenbeVia.General.BRANCHID},
                        {"CounterID", CounterID},
                        {"UserName", UserName},
                        {"Passwd", ZenbeVia.General.Encrypt(Passwd) },
                        {"UserTypeCode", UserTypeCode},
                        {"CreatedBy", ZenbeVia.General.USERID},
                        {"EmployeeID", EmployeeID},
                        {"MaxDiscPercAllowed", MaxDiscPercAllowed},
                        {"PassKey" , PassKey},
                    };

                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("upUserMasterSave", oPara));
            }
            catch (Exception xp) 
            {
                return 0;
            }

        }

        /// <summary>
        /// Targets the row by UserID within the current branch. Passwd is encrypted and sent on
        /// every edit, whatever else changed.
        /// </summary>
        public int Edit()
        {          
            try
            {
                object[,] oPara = {
                        {"UserID", UserID},
                        {"BranchID", ZenbeVia.General.BRANCHID},
                        {"CounterID", CounterID},
                        { "UserName", UserName},
                        {"Passwd", ZenbeVia.General.Encrypt(Passwd) },
                        {"UserTypeCode", UserTypeCode},
                        {"ModifiedBy", ZenbeVia.General.USERID},
                     {"EmployeeID", EmployeeID},
                        {"MaxDiscPercAllowed", MaxDiscPercAllowed},
                        {"PassKey" , PassKey},
                    };

                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("upUserMasterEdit", oPara));
            }
            catch (Exception xp) 
            {
                return 0;
            }
            
        }

        /// <summary>
        /// Needs only UserID. The current branch is added from the session, and errors collapse to
        /// 0 as in Save.
        /// </summary>
        public int Delete()
        {
            try
            {
                object[,] oPara = {
                        {"UserID", UserID},
                        {"BranchID", ZenbeVia.General.BRANCHID},
                    };

                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("upUserMasterDelete", oPara));
            }
            catch (Exception xp) { return 0; }

        }

        /// <summary>
        /// Acts on the logged-in user name from the session rather than on this object's UserName.
        /// Both passwords are encrypted before they are sent, and any exception returns 0.
        /// </summary>
        public int UpdatePassword(string oldpassword, string newpassword)
        {
            try
            {
                object[,] oPara = {
                        {"BranchID", ZenbeVia.General.BRANCHID},
                        {"UserName", ZenbeVia.General.LOGGED_USERNAME },
                        {"Passwd", ZenbeVia.General.Encrypt(oldpassword) },
                        {"newPasswd", ZenbeVia.General.Encrypt(newpassword )},
                        
                    };

                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("upUserUpdatePassword", oPara));
            }
            catch (Exception xp) { return 0; }
        }
        /// <summary>
        /// Has no try block, so query errors reach the caller. When no table comes back, the grid
        /// keeps its previous data source.
        /// </summary>
        public void LoadUsers(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] oPara = {
                        {"BranchID", ZenbeVia.General.BRANCHID},
                    };

            ds = ZenbeVia.DB.ExecuteQuery_SP("upUserMasterLoadall", oPara);
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
            }
        }

        /// <summary>
        /// Web Forms version; DataBind is needed after setting the source, or the GridView does not
        /// render the new rows.
        /// </summary>
        public void LoadUsers(ref GridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] oPara = {
                        {"BranchID", ZenbeVia.General.BRANCHID},
                    };

            ds = ZenbeVia.DB.ExecuteQuery_SP("upUserMasterLoadall", oPara);
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
                dgv.DataBind();
            }
        }

        /// <summary>
        /// The UserID parameter hides the field of the same name. The method always returns a
        /// DataSet, which is the initial empty one if the query throws and may contain no tables.
        /// </summary>
        public DataSet LoadUsersByID(Int64 UserID)
        {
            DataSet ds = new DataSet();
            try
            {                
                object[,] oPara = {
                        {"UserID", UserID},
                        {"BranchID", ZenbeVia.General.BRANCHID},
                    };
                ds = ZenbeVia.DB.ExecuteQuery_SP("upUserMasterLoadByID", oPara);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception xp)
            {
                return ds;
            }
            return ds;
        }

        /// <summary>
        /// A PresetBranchID of 0 or less accepts a user of any branch. For example, a preset of "3"
        /// against a row with BranchId 5 returns false, while a preset of "0" lets that row
        /// through. A non-numeric preset throws inside the try and also returns false.
        /// </summary>
        public bool loginUserByPassKey(string PresetBranchID="0")
        {
            try
            {
                DataSet ds = new DataSet();

                object[,] oPara = { { "PassKey", PassKey }};
                ds = ZenbeVia.DB.ExecuteQuery_SP("upUserMasterLoginByPassKey", oPara);

                // With no table or no row, this indexing throws and the outer catch returns false,
                // so the Tables.Count check below only runs once a row exists.
                if (long.Parse(ds.Tables[0].Rows[0]["BranchId"].ToString()) != Convert.ToInt64(PresetBranchID) && Convert.ToInt64(PresetBranchID) > 0)
                {
                    return false;
                }
                else
                {
                    if (ds.Tables.Count > 0)
                    {
                        // These four values are required. If one fails to parse, the outer catch
                        // returns false, but any field already assigned before the failure stays
                        // set.
                        ZenbeVia.General.USERID = long.Parse(ds.Tables[0].Rows[0]["UserID"].ToString());
                        ZenbeVia.General.BRANCHID = long.Parse(ds.Tables[0].Rows[0]["BranchID"].ToString());
                        ZenbeVia.General.USERTYPECODE = ds.Tables[0].Rows[0]["UserTypeCode"].ToString();
                        ZenbeVia.General.LOGGED_USERNAME = ds.Tables[0].Rows[0]["UserName"].ToString();
                        // Each optional column has its own try, so a missing or unparsable value
                        // leaves that session field as it was without failing the login.
                        try { ZenbeVia.General.EMPLOYEEID = int.Parse(ds.Tables[0].Rows[0]["EmployeeID"].ToString()); }
                        catch (Exception xp) { }
                        try { ZenbeVia.General.UseMainBranchInventory = Convert.ToBoolean(ds.Tables[0].Rows[0]["UseMainBranchInventory"]); }
                        catch (Exception xp) { }
                        try { ZenbeVia.General.BRANCHNAME = ds.Tables[0].Rows[0]["BranchName"].ToString(); }
                        catch (Exception xp) { }
                        // Parses the text form as double and stores it as float. Here a failure
                        // resets the allowance to 0.
                        try { ZenbeVia.General.User_MaxDiscPercAllowed = (float)Convert.ToDouble(ds.Tables[0].Rows[0]["MaxDiscPercAllowed"].ToString()); }
                        catch (Exception xp) { ZenbeVia.General.User_MaxDiscPercAllowed = 0; }
                        return true;
                    }
                    else
                    { return false; }
                }




            }

            catch (Exception xp)
            {

                return false;
            }
        }

        /// <summary>
        /// Counts matching names through the procedure and reports true for any count above 0.
        /// Errors are not caught and reach the caller.
        /// </summary>
        public bool UsernameExists(string UserName)
        {
            int count = 0;
            object[,] oPara = {{"username",UserName}};
            count = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("upUserMasterCheckUserNameExists", oPara));
            if (count > 0)
                return true;
            else
                return false;

        }

        /// <summary>
        /// Lists only users of type "Sales Person" in the current branch. Both the display and the
        /// value are UserName, so the selected value is a name, not an ID. Errors are swallowed and
        /// leave the combo box unchanged.
        /// </summary>
        public void LoadUsersToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbParentAccountGroup)
        {
            DataSet ds = new DataSet();
            object[,] oPara = {
                       { "BranchID" , ZenbeVia.General.BRANCHID},
                       { "UserType" , "Sales Person"}
                    };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("upUserMasterLoadAllForDropdown", oPara);
                if (ds.Tables.Count > 0)
                {

                    cbParentAccountGroup.DataSource = ds.Tables[0];
                    cbParentAccountGroup.DisplayMember = "UserName";
                    cbParentAccountGroup.ValueMember = "UserName";
                }
            }
            catch (Exception xp)
            {
            }
        }

        /// <summary>
        /// Web Forms version of the same list; DataBind is needed for the DropDownList to show the
        /// rows.
        /// </summary>
        public void LoadUsersToDropdown(ref DropDownList ddParentAccountGroup)
        {
            DataSet ds = new DataSet();
            object[,] oPara = {
                       { "BranchID" , ZenbeVia.General.BRANCHID },
                       { "UserType" , "Sales Person"}
                    };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("upUserMasterLoadAllForDropdown", oPara);
                if (ds.Tables.Count > 0)
                {
                    ddParentAccountGroup.DataSource = ds.Tables[0];
                    ddParentAccountGroup.DataTextField = "UserName";
                    ddParentAccountGroup.DataValueField = "UserName";
                    ddParentAccountGroup.DataBind();

                }
            }
            catch (Exception xp)
            {
            }

        }

        /// <summary>
        /// Returns null on an exception, whereas LoadUsersByID returns an empty DataSet in that
        /// case, so callers must check for null here.
        /// </summary>
        public DataSet LoadUsersToDropdown()
        {
            DataSet ds = new DataSet();
            object[,] oPara = {
                       { "BranchID" , ZenbeVia.General.BRANCHID},
                       { "UserType" , "Sales Person"}
                    };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("upUserMasterLoadAllForDropdown", oPara);
                return ds;


            }


            catch (Exception xp)
            {
                return null;

            }

        }

        /// <summary>
        /// Looks users up by encrypted password within the current branch, with no user name given.
        /// Exceptions are not caught.
        /// </summary>
        public DataSet SelectAuthorizationUserByPassword(string pswd)
        {
            object[,] oPara = {
                { "BranchID" , ZenbeVia.General.BRANCHID },
                { "Password" ,  ZenbeVia.General.Encrypt( pswd) }
            };
            DataSet ds = new DataSet();
            ds = ZenbeVia.DB.ExecuteQuery_SP("upUserMasterSelectAuthorizationUser", oPara);

            return ds;

        }

        /// <summary>
        /// Follows the same branch check and session filling as loginUserByPassKey, but matches on
        /// UserName and the encrypted Passwd. This path does not set LOGGED_USERNAME, which
        /// UpdatePassword reads.
        /// </summary>
        public bool loginUser(string PresetBranchID = "0")
        {
            try
            {
                DataSet ds = new DataSet();

                object[,] oPara = { { "UserName", UserName }, { "Password", ZenbeVia.General.Encrypt(Passwd) } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("upUserMasterLogin", oPara);

                if (long.Parse(ds.Tables[0].Rows[0]["BranchId"].ToString()) != Convert.ToInt64(PresetBranchID) && Convert.ToInt64(PresetBranchID)>0)
                {
                    return false;
                }
                else
                {
                    if (ds.Tables.Count > 0)
                    {
                        ZenbeVia.General.USERID = long.Parse(ds.Tables[0].Rows[0]["UserID"].ToString());
                        ZenbeVia.General.BRANCHID = long.Parse(ds.Tables[0].Rows[0]["BranchID"].ToString());
                        ZenbeVia.General.USERTYPECODE = ds.Tables[0].Rows[0]["UserTypeCode"].ToString();
                        try { ZenbeVia.General.EMPLOYEEID = int.Parse(ds.Tables[0].Rows[0]["EmployeeID"].ToString()); }
                        catch (Exception xp) { }
                        try { ZenbeVia.General.UseMainBranchInventory = Convert.ToBoolean(ds.Tables[0].Rows[0]["UseMainBranchInventory"]); }
                        catch (Exception xp) { }
                        try { ZenbeVia.General.BRANCHNAME = ds.Tables[0].Rows[0]["BranchName"].ToString(); }
                        catch (Exception xp) { }
                        // Unlike the pass-key login, a failure here keeps whatever allowance the
                        // session already held.
                        try { ZenbeVia.General.User_MaxDiscPercAllowed = (float)Convert.ToDouble(ds.Tables[0].Rows[0]["MaxDiscPercAllowed"].ToString()); }
                        catch (Exception xp) { }
                        // Runs only on this login path and only after the session fields above
                        // have been set.
                        ZenbeVia.CompanyProfile.LoadCompanyProfile();
                        return true;
                    }
                    else
                    { return false; }
                }
                 
               
                

            }

            catch (Exception xp)
            {

                return false;
            }

        }
    }

    /// <summary>
    /// Fills user type lists from a procedure that takes no parameters. The text shown is
    /// UserTypeName and the value is UserTypeCode.
    /// </summary>
    public class UserTypes
    {
        /// <summary>
        /// Errors are swallowed and leave the list unchanged; DataBind is needed for a Web Forms
        /// control.
        /// </summary>
        public void LoadUserTypesToDropdown(ref DropDownList ddParentAccountGroup)
        {
            DataSet ds = new DataSet();

            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("upUserTypeLoadAllForDropdown");
                if (ds.Tables.Count > 0)
                {
                    ddParentAccountGroup.DataSource = ds.Tables[0];
                    ddParentAccountGroup.DataTextField = "UserTypeName";
                    ddParentAccountGroup.DataValueField = "UserTypeCode";
                    ddParentAccountGroup.DataBind();

                }
            }
            catch (Exception xp)
            {
            }

        }

        /// <summary>
        /// Windows Forms version; setting DisplayMember and ValueMember is enough here, and errors
        /// are likewise swallowed.
        /// </summary>
        public void LoadUserTypesToDropdown(ref ZenbeVia.Windows.Forms.ComboBox ddUserType)
        {
            DataSet ds = new DataSet();

            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("upUserTypeLoadAllForDropdown");
                if (ds.Tables.Count > 0)
                {

                    ddUserType.DataSource = ds.Tables[0];
                    ddUserType.DisplayMember = "UserTypeName";
                    ddUserType.ValueMember = "UserTypeCode";
                }
            }
            catch (Exception xp)
            {
            }
        }
       
        #endregion Common Methods
    }
}
