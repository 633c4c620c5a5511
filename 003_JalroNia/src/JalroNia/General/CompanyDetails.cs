/*
 * Passes company records to SP_ManageCompanyDetails and three loader names, returning ints or
 * DataSets or binding results straight onto WinForms controls. Save, Edit and Delete all use the
 * same name and differ only in the arguments they send. Save has no @CompanyID, Edit adds it ahead
 * of the same fields, and Delete sends it alone. Each of the three converts the scalar result to
 * int and returns 0 on any exception, so 0 covers both a failed call and a zero result. The
 * loaders read the first table of the returned DataSet.
 */
using System;
using ZenbeVia;
using System.Data;
using ZenbeVia.Windows.Forms;

namespace JalroNia.General
{
    public class CompanyDetails
    {
        #region Methods


        public int Save(string CompanyName, string RegistrationName, string Address1, string Address2,
            string Address3, string Address4, string City, string District, string State, string Country, string PinCode, string Mobile,
            string Tax1_Reg_No, string Tax2_Reg_No, string Tax3_Reg_No, string Tax4_Reg_No,
            string Work_Phone, string Office_Phone, string Contact_Phone, string Fax, string Remarks)

        {
            try
            {
                // Ends with the signed-in user id from ZenbeVia.General. No branch id is sent,
                // unlike the PhoneBook calls.
                object[,] args =
                        {
                            { "@CompanyName",CompanyName},
                            { "@RegistrationName",RegistrationName},
                            { "@Address1",Address1},
                            { "@Address2",Address2},
                            { "@Address3",Address3},
                            { "@Address4",Address4},
                            { "@City",City},
                            { "@District",District},
                            { "@State",State},
                            { "@Country",Country},
                            { "@PinCode",PinCode},
                            { "@Mobile",Mobile},
                            { "@Tax1_Reg_No",Tax1_Reg_No},
                            { "@Tax2_Reg_No",Tax2_Reg_No},
                            { "@Tax3_Reg_No",Tax3_Reg_No},
                            { "@Tax4_Reg_No",Tax4_Reg_No},
                            { "@Work_Phone",Work_Phone},
                            { "@Office_Phone",Office_Phone},
                            { "@Contact_Phone",Contact_Phone},
                            { "@Fax",Fax},
                            { "@Remarks",Remarks},                           
                            { "@UserID",ZenbeVia.General.USERID},
                        };

                // By Convert's rules a null result becomes 0. A DBNull, non-numeric text or a
                // value outside int range throws, and the catch also returns 0.
                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_ManageCompanyDetails", args));
            }
            catch (System.Exception)
            {
                return 0;
            }
        }

        public int Edit(long CompanyID, string CompanyName, string RegistrationName, string Address1, string Address2,
            string Address3, string Address4, string City, string District, string State, string Country, string PinCode, string Mobile,
            string Tax1_Reg_No, string Tax2_Reg_No, string Tax3_Reg_No, string Tax4_Reg_No,
            string Work_Phone, string Office_Phone, string Contact_Phone, string Fax, string Remarks)
        {
            try
            {
                object[,] args =
                        {
                             { "@CompanyID",CompanyID},
                            { "@CompanyName",CompanyName},
                            { "@RegistrationName",RegistrationName},
                            { "@Address1",Address1},
                            { "@Address2",Address2},
                            { "@Address3",Address3},
                            { "@Address4",Address4},
                            { "@City",City},
                            { "@District",District},
                            { "@State",State},
                            { "@Country",Country},
                            { "@PinCode",PinCode},
                            { "@Mobile",Mobile},
                            { "@Tax1_Reg_No",Tax1_Reg_No},
                            { "@Tax2_Reg_No",Tax2_Reg_No},
                            { "@Tax3_Reg_No",Tax3_Reg_No},
                            { "@Tax4_Reg_No",Tax4_Reg_No},
                            { "@Work_Phone",Work_Phone},
                            { "@Office_Phone",Office_Phone},
                            { "@Contact_Phone",Contact_Phone},
                            { "@Fax",Fax},
                            { "@Remarks",Remarks},
                            { "@UserID",ZenbeVia.General.USERID}
                        };

                // Same field list as Save with @CompanyID in front; the id is the only argument
                // that sets this call apart from Save.
                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_ManageCompanyDetails", args));
            }
            catch (Exception)
            {
                return 0;
            }

        }

        public int Delete(long CompanyID)
        {
            try
            {
                object[,] args =
                       {
                            { "@CompanyID",CompanyID}
                        };

                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_ManageCompanyDetails", args));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// There is no try block, so any exception from the call reaches the caller. When no table
        /// comes back, the grid keeps its existing DataSource.
        /// </summary>
        public void LoadCompanyDetails(ref  DataGridView dgv)
        {
            DataSet dsAccounts = new DataSet();
            object[,] args =
                    {
                        { "@BranchID",ZenbeVia.General.BRANCHID}
                    };

            dsAccounts = DB.ExecuteQuery_SP("SP_CompanyDetails_InitialLoad", args);
            if (dsAccounts.Tables.Count > 0)
            {
                dgv.DataSource = dsAccounts.Tables[0];
            }
        }

        /// <summary>
        /// Returns the same DataSet object on every path: the call's result, or the empty one
        /// created above if the call throws. Callers must check Tables.Count before reading
        /// Tables[0].
        /// </summary>
        public DataSet LoadCompanyDetailsByID(long CompanyID)
        {
            DataSet dsAccounts = new DataSet();
            try
            {
                object[,] args =
                        {
                        { "@CompanyID",CompanyID}
                    };

                dsAccounts = DB.ExecuteQuery_SP("SP_CompanyDetails_LoadByID", args);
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
        /// Sends no arguments, so the list is not narrowed by branch. The bound table needs
        /// CompanyName and CompanyID columns for the display and value members. Exceptions are
        /// ignored, leaving the combo unchanged or only partly bound.
        /// </summary>
        public void LoadCompanyDetailsToDropdown(ref ComboBox cbParentAccountGroup)
        {
            DataSet dsAccounts = new DataSet();
            try
            {
                dsAccounts = DB.ExecuteQuery_SP("SP_CompanyDetails_LoadToDropdown");
                if (dsAccounts.Tables.Count > 0)
                {
                    cbParentAccountGroup.DataSource = dsAccounts.Tables[0];
                    cbParentAccountGroup.DisplayMember = "CompanyName";
                    cbParentAccountGroup.ValueMember = "CompanyID";
                }
            }
            catch (Exception Ex)
            {

            }
        }
        #endregion

    }
}
