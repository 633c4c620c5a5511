/*
 * Passes phone book entries (recipient name, two mobile numbers and an email) to
 * SP_ManagePhoneBook and three loader names, in the same shape as CompanyDetails. Save and Edit
 * both send the current branch and user ids. Edit differs from Save only by the added
 * @PhoneBookID, and Delete sends that id alone. Each returns the int form of the scalar result, or
 * 0 when anything throws.
 */
using System;
using ZenbeVia;
using System.Data;
using ZenbeVia.Windows.Forms;

namespace JalroNia.General
{
    public class PhoneBook
    {
        #region Methods

        public int Save(string RecipientName, string MobileNumber1, string MobileNumber2, string Email)

        {
            try
            {
                object[,] args =
                        {
                            { "@BranchID",ZenbeVia.General.BRANCHID},
                            { "@RecipientName",RecipientName},                            
                            { "@MobileNumber1",MobileNumber1},
                            { "@MobileNumber2",MobileNumber2},
                            { "@Email",Email},                           
                            { "@UserID",ZenbeVia.General.USERID},
                        };

                // A null result gives 0. A DBNull, non-numeric or out-of-range result throws into
                // the catch, which also gives 0.
                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_ManagePhoneBook", args));
            }
            catch (System.Exception)
            {
                return 0;
            }
        }

        public int Edit(long PhoneBookID, string RecipientName, string MobileNumber1, string MobileNumber2, string Email)
        {
            try
            {
                object[,] args =
                        {
                            { "@PhoneBookID",PhoneBookID},
                            { "@BranchID",ZenbeVia.General.BRANCHID},
                            { "@RecipientName",RecipientName},
                            { "@MobileNumber1",MobileNumber1},
                            { "@MobileNumber2",MobileNumber2},
                            { "@Email",Email},
                            { "@UserID",ZenbeVia.General.USERID},
                        };

                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_ManagePhoneBook", args));
            }
            catch (Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Sends neither the branch nor the user id.
        /// </summary>
        public int Delete(long PhoneBookID)
        {
            try
            {
                object[,] args =
                       {
                            { "@PhoneBookID",PhoneBookID}
                        };

                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_ManagePhoneBook", args));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// No exception handling: a failing call reaches the caller, and an empty result leaves the
        /// grid as it was.
        /// </summary>
        public void LoadPhoneBook(ref  DataGridView dgv)
        {
            DataSet dsAccounts = new DataSet();
            object[,] args =
                    {
                        { "@BranchID",ZenbeVia.General.BRANCHID}
                    };

            dsAccounts = DB.ExecuteQuery_SP("SP_PhoneBook_InitialLoad", args);
            if (dsAccounts.Tables.Count > 0)
            {
                dgv.DataSource = dsAccounts.Tables[0];
            }
        }

        /// <summary>
        /// On failure this returns an empty DataSet rather than null.
        /// </summary>
        public DataSet LoadPhoneBookByID(long PhoneBookID)
        {
            DataSet dsAccounts = new DataSet();
            try
            {
                object[,] args =
                        {
                        { "@PhoneBookID",PhoneBookID}
                    };

                dsAccounts = DB.ExecuteQuery_SP("SP_PhoneBook_LoadByID", args);
                if (dsAccounts.Tables.Count > 0)
                {
                    return dsAccounts;
                }
            }
            catch (Exception)
            {
                return dsAccounts;
            }
            return dsAccounts;
        }

        /// <summary>
        /// Unlike the company dropdown, this one is narrowed by branch. The args are built outside
        /// the try, and the bound table must carry RecipientName and PhoneBookID columns.
        /// </summary>
        public void LoadPhoneBookToDropdown(ref ComboBox cbParentAccountGroup)
        {
            DataSet dsAccounts = new DataSet();
            object[,] args =
                    {
                        { "@BranchID",ZenbeVia.General.BRANCHID},
                    };
            try
            {
                dsAccounts = DB.ExecuteQuery_SP("SP_PhoneBook_LoadToDropdown",args);
                if (dsAccounts.Tables.Count > 0)
                {
                    cbParentAccountGroup.DataSource = dsAccounts.Tables[0];
                    cbParentAccountGroup.DisplayMember = "RecipientName";
                    cbParentAccountGroup.ValueMember = "PhoneBookID";
                }
            }
            catch (Exception Ex)
            {

            }
        }
        #endregion
    }
}
