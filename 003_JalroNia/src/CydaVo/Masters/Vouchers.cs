/*
 * Stores and reads voucher numbering settings through stored procedures, and binds voucher and
 * form type lists to Windows Forms and web controls. Save and Edit send the public fields together
 * with the branch, user and financial year taken from General, so those values must be set before
 * either is called. Voucher lists filter by branch and financial year, while voucher type lists
 * filter by branch only. The getLastVoucherNumber overloads share one query and differ only in
 * where they write the last prefix and number. Most methods catch exceptions and then return 0,
 * return an empty DataSet, or leave the target control unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using System.Transactions;

namespace CydaVo.Masters
{
    public class Vouchers
    {
        public string FormType;
        public string VoucherType;
        public string LastVoucherPrefix;
        public string Descriptions;
        public string PrintDesignFileName;
        public long LastVoucherNumber;
        public long VoucherID;
        public bool isDefault;
        /// <summary>
        /// An empty default keeps the print design parameter from being sent as null when the
        /// caller never sets it.
        /// </summary>
        public Vouchers()
        {
            PrintDesignFileName = "";
        }

        /// <summary>
        /// Returns the insert procedure's scalar as int, or 0 when the call or the conversion
        /// throws. The class has no BranchID or UserID fields, so those values come from General.
        /// </summary>
        public int Save()
        {
            try
            {
                object[,] prm = { { "BranchID", General.BRANCHID },{"FormType", FormType }, { "VoucherType", VoucherType }, { "Description", Descriptions }, { "LastVoucherPrefix", LastVoucherPrefix }, { "LastVoucherNumber", LastVoucherNumber }, { "PrintDesignFileName", PrintDesignFileName }, { "UserID", General.USERID },{ "isDefault", isDefault },{"FinancialYearID",General.FINANCIALYEARID} };
                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_InsertVoucher", prm));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Identifies the row by VoucherID and resends every field, so any field the caller left
        /// unset is sent with its default. Returns 0 on exception.
        /// </summary>
        public int Edit()
        {
            try
            {
                object[,] prm = { { "VoucherID", VoucherID }, { "BranchID", General.BRANCHID }, { "FormType", FormType }, { "VoucherType", VoucherType }, { "LastVoucherPrefix", LastVoucherPrefix }, { "LastVoucherNumber", LastVoucherNumber }, { "Description", Descriptions }, { "PrintDesignFileName", PrintDesignFileName }, { "UserID", General.USERID },{ "isDefault", isDefault },{"FinancialYearID",General.FINANCIALYEARID } };
                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_UpdateVoucher", prm));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Passes only VoucherID, unlike deleteMultipleRow, which also sends the branch and uses a
        /// different procedure.
        /// </summary>
        public int Delete()
        {
            try
            {
                object[,] prm = { { "VoucherID", VoucherID} };
                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_DeleteVoucher", prm));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Deletes the first idcount IDs one call at a time and ignores each call's result. An
        /// idcount above the array length throws once the loop passes the end, and this method does
        /// not undo deletes already made. With idcount 0 nothing runs.
        /// </summary>
        public void deleteMultipleRow(int[] idarray, int idcount)
        {
            for (int i = 0; i < idcount; i++)
            {
                object[,] prm = { { "VoucherID", idarray[i] }, { "BranchID", General.BRANCHID } };
                DB.ExecuteNonQuery_SP("SP_DeleteVoucher_mr", prm);
            }

        }
        /// <summary>
        /// Fills the grid with the branch's vouchers for the current financial year. When no table
        /// comes back, the grid keeps its old source.
        /// </summary>
        public void LoadVouchers(ref DataGridView dgv)
        {
            DataSet ds = new DataSet();

            object[,] prm = { { "BranchID", General.BRANCHID }, { "FinancialYearID", General.FINANCIALYEARID } };
            ds = DB.ExecuteQuery_SP("SP_GetVouchers", prm);
            if(ds.Tables.Count >0)
            {
                   dgv.DataSource = ds.Tables[0];
            }
        }
        /// <summary>
        /// Unlike the grid overload above, this lists voucher types by branch only. The web grid
        /// needs DataBind before it renders the rows.
        /// </summary>
        public void LoadVouchers(ref System.Web.UI.WebControls.GridView dgv)
        {
            DataSet ds = new DataSet();

            object[,] prm = { { "BranchID", General.BRANCHID } };
            ds = DB.ExecuteQuery_SP("SP_GetVoucherType", prm);
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
                dgv.DataBind();
            }
        }        public void LoadVouchers(ref CheckedListBox clb)
        {
            DataSet ds = new DataSet();

            object[,] prm = { { "BranchID", General.BRANCHID } };
            ds = DB.ExecuteQuery_SP("SP_GetVoucherType", prm);
            if (ds.Tables.Count > 0)
            {
                // Both the shown text and the stored value come from the VoucherType column, so
                // checked items yield type names.
                clb.DataSource = ds.Tables[0];
                clb.DisplayMember = "VoucherType";
                clb.ValueMember = "VoucherType";
            }
        }
        /// <summary>
        /// Returns the DataSet as the query gives it, without checking the table count, so callers
        /// test Tables.Count themselves.
        /// </summary>
        public DataSet LoadVouchers()
        {
            DataSet ds = new DataSet();

            object[,] prm = { { "BranchID", General.BRANCHID }, { "FinancialYearID", General.FINANCIALYEARID } };
            ds = DB.ExecuteQuery_SP("SP_GetVouchers", prm);
            return ds;
        }
        /// <summary>
        /// Returns an empty DataSet when the query throws. The table-count check changes nothing,
        /// since every path returns ds.
        /// </summary>
        public DataSet LoadVouchersByID(long VoucherID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] prm = { { "VoucherID", VoucherID }, { "BranchID", General.BRANCHID } };
                ds = DB.ExecuteQuery_SP("SP_GetVoucherByID", prm);

                if (ds.Tables.Count > 0)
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
        public void LoadVoucherTypeToDropdown(ref ComboBox cbFormType)
        {
            DataSet ds = new DataSet();

            object[,] prm = { { "BranchID", General.BRANCHID } };
            ds = DB.ExecuteQuery_SP("SP_GetVoucherType", prm);
            if (ds.Tables.Count > 0)
            {
                cbFormType.DataSource = ds.Tables[0];
                cbFormType.DisplayMember = "VoucherType";
                cbFormType.ValueMember = "VoucherType";
            }
        }
        public void LoadVoucherTypeToDropdown(ref System.Web.UI.WebControls.DropDownList cbFormType)
        {
            DataSet ds = new DataSet();

            object[,] prm = { { "BranchID", General.BRANCHID } };
            ds = DB.ExecuteQuery_SP("SP_GetVoucherType", prm);
            if (ds.Tables.Count > 0)
            {
                cbFormType.DataSource = ds.Tables[0];
                cbFormType.DataTextField = "VoucherType";
                cbFormType.DataValueField = "VoucherType";
                cbFormType.DataBind();
            }
        }

        /// <summary>
        /// A zero BranchID or FinancialYearID is sent as 1; for example, BRANCHID 0 queries branch
        /// 1. Any exception leaves the combo box as it was.
        /// </summary>
        public void LoadFormTypeToDropdown(ref ComboBox cbFormType)
        {
            DataSet ds = new DataSet();

            object[,] prm ={   {"BranchID",General.BRANCHID!=0?General.BRANCHID:1},{"FinancialYearID",General.FINANCIALYEARID!=0?General.FINANCIALYEARID:1}
            };
            try {
                ds = DB.ExecuteQuery_SP("SP_GetFormTypes", prm);
                if (ds.Tables.Count > 0)
                {
                    cbFormType.DataSource = ds.Tables[0];
                    cbFormType.DisplayMember = "FormType";
                    cbFormType.ValueMember = "FormType";
                }
            } catch (Exception ex)
            {
            }
        }
        
        /// <summary>
        /// Filters form types by branch, year and the given voucher type, and returns an empty
        /// DataSet if the query throws.
        /// </summary>
        public DataSet LoadFormTypeByVoucherType(string VoucherType)
        {
            DataSet ds = new DataSet();

            object[,] prm = { { "BranchID", General.BRANCHID }, { "FinancialYearID", General.FINANCIALYEARID }, { "VoucherType", VoucherType } };
            try
            {
                ds = DB.ExecuteQuery_SP("SP_GetFormTypeByVoucherType", prm);
                return ds;
            }
            catch (Exception ex)
            {
                return ds;
            }
        }
        /// <summary>
        /// Calls SP_GetFormTypess with the raw branch only, unlike the combo box overload, which
        /// calls SP_GetFormTypes with the year and the fallback to 1.
        /// </summary>
        public DataSet LoadFormTypeToDropdown()
        {
            DataSet ds = new DataSet();

            object[,] prm ={   {"BranchID",General.BRANCHID}
            };
            try {
                ds = DB.ExecuteQuery_SP("SP_GetFormTypess", prm);
                return ds;
            }
            catch (Exception ex)
            {
                return ds;

            }
        }
        /// <summary>
        /// Asks for the last prefix and number recorded for this form type, voucher type and
        /// prefix; isVoucherPrefix goes to the parameter written with a leading @. If the number
        /// does not parse, the prefix text has already been written while the counter keeps its old
        /// value and limit, because the exception is swallowed.
        /// </summary>
        public void getLastVoucherNumber(string formType, string voucherType, string VoucherPrefix, bool isVoucherPrefix, ref TextBox txtvoucherPrefix, ref NumericUpDown updownVnum)
        {
            try {
                object[,] prm = {{"BranchID",General.BRANCHID},{"VoucherType",voucherType},{"FormType",formType},{"Prefix",VoucherPrefix},{"@isWithPrefix",isVoucherPrefix}};
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("SP_GetlastVoucherNos", prm);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    txtvoucherPrefix.Text = ds.Tables[0].Rows[0]["LastVoucherPrefix"].ToString();
                    // Maximum is set before Value so a number above the current Maximum is accepted.
                    long lastNumber = long.Parse(ds.Tables[0].Rows[0]["LastVoucherNumber"].ToString());
                    // For a last number of 57, Maximum becomes 58 and Value 57, so the user can
                    // step up by exactly one.
                    updownVnum.Maximum = lastNumber + 1;
                    updownVnum.Value = lastNumber;
                }
            } catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Runs the same lookup as above but writes to the caller's variables. With no row or an
        /// exception they keep their incoming values, except that a failed parse leaves the new
        /// prefix already assigned.
        /// </summary>
        public void getLastVoucherNumber(string formType, string voucherType, string VoucherPrefix, bool isVoucherPrefix, ref string txtvoucherPrefix, ref long updownVnum)
        {
            try
            {
                object[,] prm = { { "BranchID", General.BRANCHID }, { "VoucherType", voucherType }, { "FormType", formType }, { "Prefix", VoucherPrefix }, { "@isWithPrefix", isVoucherPrefix } };
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("SP_GetlastVoucherNos", prm);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    txtvoucherPrefix = ds.Tables[0].Rows[0]["LastVoucherPrefix"].ToString();
                    updownVnum =long.Parse( ds.Tables[0].Rows[0]["LastVoucherNumber"].ToString());
                }
            }
            catch (Exception ex)
            {
            }
        }
        public void getLastVoucherNumber(string formType, string voucherType, string VoucherPrefix, bool isVoucherPrefix, ref System.Web.UI.WebControls.TextBox txtvoucherPrefix, ref System.Web.UI.WebControls.TextBox updownVnum)
        {
            try
            {
                object[,] prm = { { "BranchID", General.BRANCHID }, { "VoucherType", voucherType }, { "FormType", formType }, { "Prefix", VoucherPrefix }, { "@isWithPrefix", isVoucherPrefix } };
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("SP_GetlastVoucherNos", prm);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    txtvoucherPrefix.Text = ds.Tables[0].Rows[0]["LastVoucherPrefix"].ToString();
                    updownVnum.Text = ds.Tables[0].Rows[0]["LastVoucherNumber"].ToString();
                    // Both Text values are set before this conversion, so a number outside int
                    // range still shows, but the exception ends the method here. A last number of
                    // 57 gives a MaxLength of 58.
                    updownVnum.MaxLength = Convert.ToInt32(updownVnum.Text) + 1;
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Web counterpart of the parameterless loader: it uses the same procedure and branch-only
        /// filter and binds FormType as both text and value.
        /// </summary>
        public void LoadFormTypeToDropdown(ref System.Web.UI.WebControls.DropDownList ddldropdown)
        {
            DataSet ds = new DataSet();
            object[,] prm ={   {"BranchID",General.BRANCHID}
            };
            try {
                ds = DB.ExecuteQuery_SP("SP_GetFormTypess", prm);
                if (ds.Tables.Count > 0)
                {
                    ddldropdown.DataSource = ds.Tables[0];
                    ddldropdown.DataTextField = "FormType";
                    ddldropdown.DataValueField = "FormType";
                    ddldropdown.DataBind();
                }
            }
            catch (Exception ex)
            {
            }
        }
    }

}
