/*
 * Stores, deletes and reads company records through stored procedures called via DB, and binds the
 * results to grids and list controls. Each method builds an object[,] of parameter-name/value
 * pairs and passes it, with a procedure name, to DB.ExecuteScalar_SP or DB.ExecuteQuery_SP. Save
 * and Edit share the IUCompany procedure and differ only in whether @CompanyID is sent. Every
 * method except LoadCompanyDetails swallows exceptions, so callers get 0, an empty DataSet or an
 * unchanged control instead of an error.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using ZenbeVia.Windows.Forms;
using ZenbeVia;

namespace ZenbeVia
{
    public class CompanyDetails
    {
        public int Save(string CompanyName, string RegistrationName, string Address1, string Address2, string Address3, string Address4, string City, string Country, string PinCode, string Mobile, string Tax1_Reg_No, string Tax2_Reg_No, string Tax3_Reg_No, string Tax4_Reg_No, string Work_Phone, string Office_Phone, string Contact_Phone, string Fax, string Remarks)
        {
            try
            {
                object[,] ParamArray = {
				{ "@CompanyName", CompanyName },
				{ "@RegistrationName", RegistrationName },
				{ "@Address1", Address1 },
				{ "@Address2", Address2 },
				{ "@Address3", Address3 },
				{ "@Address4", Address4 },
				{ "@City", City },
				{ "@Country", Country },
				{ "@PinCode", PinCode },
				{ "@Mobile", Mobile },
				{ "@Tax1_Reg_No", Tax1_Reg_No },
				{ "@Tax2_Reg_No", Tax2_Reg_No },
				{ "@Tax3_Reg_No", Tax3_Reg_No },
				{ "@Tax4_Reg_No", Tax4_Reg_No },
				{ "@Work_Phone", Work_Phone },
				{ "@Office_Phone", Office_Phone },
				{ "@Contact_Phone", Contact_Phone },
				{ "@Fax", Fax },
				{ "@Remarks", Remarks },
				{ "@USERID", General.USERID }
			};

                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("IUCompany", ParamArray));

            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public int Edit(Int64 CompanyID, string CompanyName, string RegistrationName, string Address1, string Address2, string Address3, string Address4, string City, string Country, string PinCode, string Mobile, string Tax1_Reg_No, string Tax2_Reg_No, string Tax3_Reg_No, string Tax4_Reg_No, string Work_Phone, string Office_Phone, string Contact_Phone, string Fax, string Remarks)
        {
            try
            {
                object[,] ParamArray = {
				{ "@CompanyID", CompanyID },
				{ "@CompanyName", CompanyName },
				{ "@RegistrationName", RegistrationName },
				{ "@Address1", Address1 },
				{ "@Address2", Address2 },
				{ "@Address3", Address3 },
				{ "@Address4", Address4 },
				{ "@City", City },
				{ "@Country", Country },
				{ "@PinCode", PinCode },
				{ "@Mobile", Mobile },
				{ "@Tax1_Reg_No", Tax1_Reg_No },
				{ "@Tax2_Reg_No", Tax2_Reg_No },
				{ "@Tax3_Reg_No", Tax3_Reg_No },
				{ "@Tax4_Reg_No", Tax4_Reg_No },
				{ "@Work_Phone", Work_Phone },
				{ "@Office_Phone", Office_Phone },
				{ "@Contact_Phone", Contact_Phone },
				{ "@Fax", Fax },
				{ "@Remarks", Remarks },
				{ "@USERID", General.USERID }
			};

                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("IUCompany", ParamArray));

            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Sends only the id to DCompany and returns the scalar as an int, or 0 on any exception.
        /// </summary>
        public int Delete(Int64 CompanyID)
        {
            try
            {
                object[,] ParamArray = {
				{ "@CompanyID", CompanyID }
			};

                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("DCompany", ParamArray));

            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Shows the first table from SCompany, filtered by General.BRANCHID. This method has no
        /// catch, so a failing query reaches the caller. If no table comes back, the grid keeps its
        /// previous DataSource.
        /// </summary>
        public void LoadCompanyDetails(ref DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] ParamArray = {
				{ "@BranchID", General.BRANCHID }
			};

            ds = DB.ExecuteQuery_SP("SCompany", ParamArray);
            if ((ds.Tables.Count > 0))
            {
                dgv.DataSource = ds.Tables[0];
            }
        }
        /// <summary>
        /// Returns the DataSet whether or not it has tables. If the query throws, the empty DataSet
        /// created above is returned, so callers must check Tables.Count.
        /// </summary>
        public DataSet LoadCompanyDetailsByID(Int64 CompanyID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] ParamArray = {
				{ "@CompanyID", CompanyID }
			};

                ds = DB.ExecuteQuery_SP("SCompanyByID", ParamArray);
                if ((ds.Tables.Count > 0))
                {
                    return ds;
                }

            }
            catch (Exception ex)
            {
                return ds;
            }
            return ds;
        }
        /// <summary>
        /// Binds a Windows Forms combo box to SCompany, which is called here without parameters. It
        /// shows the name column and gives CompanyID as the SelectedValue. Errors are ignored.
        /// </summary>
        public void LoadCompanyDetailsToDropdown(ref ComboBox cbParentAccountGroup)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DB.ExecuteQuery_SP("SCompany");
                if ((ds.Tables.Count > 0))
                {
                    cbParentAccountGroup.DataSource = ds.Tables[0];
                    cbParentAccountGroup.DisplayMember = "name";
                    cbParentAccountGroup.ValueMember = "CompanyID";
                }

            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Web Forms version of the method above. It shows RegistrationName and uses Tax1_Reg_No as
        /// the value. The explicit DataBind is needed because a DropDownList does not fill itself
        /// when DataSource is set.
        /// </summary>
        public void LoadCompanyDetailsToDropdown(ref DropDownList cbCompany)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DB.ExecuteQuery_SP("SCompany");
                if ((ds.Tables.Count > 0))
                {
                    cbCompany.DataSource = ds.Tables[0];
                    cbCompany.DataTextField = "RegistrationName";
                    cbCompany.DataValueField = "Tax1_Reg_No";
                    cbCompany.DataBind();
                }

            }
            catch (Exception ex)
            { }
        }
    }
}
