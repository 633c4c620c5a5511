/*
 * Maps branch records to stored procedures through the DB helper: each method packs its arguments
 * into a two-column array of parameter names and values, runs one procedure, and turns the scalar
 * or data set result into an int, a long or a bound control. Save and Edit both call the
 * insert-update procedure. Save also sends login and date fields, and Edit sends the branch ID;
 * both stamp General.USERID as the enterer. The company-filtered loaders read General.COMPANYID,
 * so that value must be set before they run. Save, Edit, Delete and GetNextBranchCode swallow
 * exceptions and return 0.
 */
using System;
using System.Data;
using ZenbeVia.Windows.Forms;

namespace ZenbeVia
{
    /// <summary>
    /// Holds no fields; company and user context come from the static General values at the moment
    /// each method runs.
    /// </summary>
    public class Branch
    {
        public int Save(long CompanyID,string BranchCode, string BranchName, string Address1, string Address2, string City, string District, string State, string Country, string PINCode, string Phone, string Mobile, string Fax, string Email, string TIN, string RegistrationNumber, string BranchManager, string Remarks,string UserName,string Password,DateTime DateFrom,DateTime DateTo)
        {
            try
            {
                // All 23 rows are name/value pairs, and EnteredBy comes from General.USERID rather
                // than from an argument.
                object[,] param = new object[23, 2] { { "@CompanyID", CompanyID }, { "@BranchCode", BranchCode }, { "@BranchName", BranchName }, { "@Address1", Address1 }, { "@Address2", Address2 }, { "@City", City }, { "@District", District }, { "@State", State }, { "@Country", Country }, { "@PINCode", PINCode }, { "@Phone", Phone }, { "@Mobile", Mobile }, { "@Fax", Fax }, { "@Email", Email }, { "@TIN", TIN }, { "@RegistrationNumber", RegistrationNumber }, { "@BranchManager", BranchManager }, { "@Remarks", Remarks }, { "@EnteredBy", General.USERID }, { "@UserName", UserName }, { "@Password", Password }, { "@DateFrom", DateFrom }, { "@DateTo", DateTo } };
                // Convert.ToInt32 gives 0 for a null result, while DBNull or non-numeric text
                // throws into the catch, which also returns 0.
                return Convert.ToInt32(DB.ExecuteScalar_SP("sproc_InsertUpdateBranch", param));
            }
            catch (Exception)
            {
                // A return of 0 therefore covers both a failed call and a procedure that itself
                // returned zero.
                return 0;
            }
        }

        public int Edit(long BranchID,long CompanyID, string BranchCode, string BranchName, string Address1, string Address2, string City, string District, string State, string Country, string PINCode, string Phone, string Mobile, string Fax, string Email, string TIN, string RegistrationNumber, string BranchManager, string Remarks)
        {
            try
            {
                // Sends BranchID but no UserName, Password or date pairs, so the same procedure
                // gets 20 parameters here against 23 from Save.
                object[,] param = new object[20, 2] { { "@BranchID", BranchID }, { "@CompanyID", CompanyID }, { "@BranchCode", BranchCode }, { "@BranchName", BranchName }, { "@Address1", Address1 }, { "@Address2", Address2 }, { "@City", City }, { "@District", District }, { "@State", State }, { "@Country", Country }, { "@PINCode", PINCode }, { "@Phone", Phone }, { "@Mobile", Mobile }, { "@Fax", Fax }, { "@Email", Email }, { "@TIN", TIN }, { "@RegistrationNumber", RegistrationNumber }, { "@BranchManager", BranchManager }, { "@Remarks", Remarks }, { "@EnteredBy", General.USERID } };
                return Convert.ToInt32(DB.ExecuteScalar_SP("sproc_InsertUpdateBranch", param));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public int Delete(long BranchID)
        {
            try
            {
                object[,] param = new object[1, 2] { { "@BranchID", BranchID } };
                return Convert.ToInt32(DB.ExecuteScalar_SP("sproc_DeleteBranch", param));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public void LoadBranch(ref DataGridView dgv)
        {
            DataSet ds = new DataSet();
            // Called with no parameters, unlike the overload below that filters by
            // General.COMPANYID; the grid keeps its old source when no table comes back.
            ds = DB.ExecuteQuery_SP("sproc_LoadBranch");
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
            }
        }

        public System.Data.DataSet LoadBranch()
        {
            DataSet ds = new DataSet();
            object[,] param = new object[1, 2] { { "@CompanyID", General.COMPANYID } };
            // The data set is returned as the helper gives it, with no check on its table count.
            ds = DB.ExecuteQuery_SP("sproc_LoadBranch", param);
            return ds;
        }

        public System.Data.DataSet LoadBranchByID(long BranchID)
        {
            DataSet ds = new DataSet();
            // The caller always gets a data set back: the query result, or the empty one created
            // above if the call threw.
            try
            {
                object[,] param = new object[1, 2] { { "@BranchID", BranchID } };
                ds = DB.ExecuteQuery_SP("sproc_LoadBranchByID", param);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception)
            {
                return ds;
            }
            return ds;
        }

        public long GetNextBranchCode(long CompanyID)
        {
            try
            {
                object[,] param = new object[1, 2] { { "@CompanyID", CompanyID } };
                // The scalar is turned into text and parsed; a null result, empty text or
                // non-numeric value throws, and the catch returns 0.
                return long.Parse(DB.ExecuteScalar_SP("sproc_GetNextBranchCode", param).ToString());
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Deletes each of the first idcount IDs in order and returns only the last procedure
        /// result. With idcount 0 no call is made and 2 is returned. Exceptions are not caught, so
        /// a failure stops the loop with earlier calls already made.
        /// </summary>
        public int delete(int[] idarray, int idcount)
        {
            int idres = 2;
            for (int idcnt = 0; idcnt < idcount; idcnt++)
            {
                object[,] param = new object[1, 2] { { "@BRANCHID", idarray[idcnt] } };
                idres = Convert.ToInt32(DB.ExecuteScalar_SP("sproc_DeleteBranch", param));
            }
            return (idres);
        }

        /// <summary>
        /// Binds the first table of the company-filtered branch list to a web grid and calls
        /// DataBind so that the grid renders the rows.
        /// </summary>
        public void GridviewBind(ref System.Web.UI.WebControls.GridView dgv)
        {
            object[,] param = new object[1, 2] { { "@CompanyID", General.COMPANYID } };
            DataSet ds = new DataSet();
            ds = DB.ExecuteQuery_SP("sproc_LoadBranch", param);
            dgv.DataSource = ds.Tables[0];
            dgv.DataBind();
        }

        /// <summary>
        /// Shows the Branch column as text and BranchID as value; any exception leaves the list as
        /// it was.
        /// </summary>
        public void LoadBranchsToDropdown(ref System.Web.UI.WebControls.DropDownList cbBrands)
        {
            DataSet ds = new DataSet();
            object[,] param = new object[1, 2] { { "@CompanyID", General.COMPANYID } };
            try
            {
                ds = DB.ExecuteQuery_SP("sproc_LoadBranch", param);
                if (ds.Tables.Count > 0)
                {
                    cbBrands.DataSource = ds.Tables[0];
                    cbBrands.DataTextField = "Branch";
                    cbBrands.DataValueField = "BranchID";
                    cbBrands.DataBind();
                }
            }
            catch (Exception)
            { }
        }

    }
}
