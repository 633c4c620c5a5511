/*
 * Holds one tax category's name, id and fourteen percentage fields, and passes them to stored
 * procedures that add, edit and delete the category; the load methods read the category list from
 * USP_STK_Select_TaxType into a grid, a DataSet, a combo box or a web drop-down. Every call is
 * scoped by General.BRANCHID, and add and edit also send General.USERID, so both static values
 * must be set before any call. The caller fills the public fields, then calls Save, or sets
 * TaxCategoryID first and calls Edit or Delete. The write methods return the procedure's scalar as
 * an int, or 0 on any exception, so 0 also covers a procedure that itself returned 0.
 */
using System;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data;
using System.Web.UI.WebControls;

namespace IxdeNex.Masters
{
    public class GSTCategory
    {
        public string TaxCategoryName;
        /// <summary>
        /// Sent only by Edit and Delete to pick the row; Save never sends it, so its value does not
        /// affect an add.
        /// </summary>
        public long TaxCategoryID;
        /// <summary>
        /// The percentage fields come in pairs, one starting with S and one with P, and each is
        /// sent under the parameter of the same name; no range check is done here, so any double,
        /// negative or above 100 included, reaches the procedure.
        /// </summary>
        public double SSGSTPerc;
        public double PSGSTPerc;
        public double SCGSTPerc;
        public double PCGSTPerc;
        public double SIGSTPerc;
        public double PIGSTPerc;
        public double SCessPerc;
        public double PCessPerc;
        public double SAddCessPerc;
        public double PAddCessPerc;
        public double SCCessPerc;
        public double PCCessPerc;
        public double SCSTPerc;
        public double PCSTPerc;
        /// <summary>
        /// Sends the name, all fourteen percentages, the branch and the user; the procedure's
        /// scalar result is what the caller gets back.
        /// </summary>
        public int Save()
        {
            try
            {
                // Each row pairs a parameter name with its value; a field that is left out of this
                // array is never sent, whatever it holds.
                object[,] objParm = { { "@TaxCategoryName", TaxCategoryName },
                                      { "@SSGSTPerc", SSGSTPerc },
                                      { "@SCGSTPerc", SCGSTPerc },
                                      { "@SIGSTPerc", SIGSTPerc },
                                      { "@SCessPerc", SCessPerc },
                                      { "@SAddCessPerc", SAddCessPerc },
                                      { "@SCCessPerc", SCCessPerc },
                                      { "@BranchID", General.BRANCHID},
                                      { "@PSGSTPerc", PSGSTPerc },
                                      { "@PCGSTPerc", PCGSTPerc },
                                      { "@PIGSTPerc", PIGSTPerc },
                                      { "@PCessPerc", PCessPerc },
                                      { "@PAddCessPerc", PAddCessPerc },
                                      { "@PCCessPerc", PCCessPerc },
                                      { "@UserID", General.USERID},
                                      { "@SCSTPerc", SCSTPerc },
                                      { "@PCSTPerc", PCSTPerc }       };
                // Convert.ToInt32 turns a null scalar into 0, and a DBNull throws
                // InvalidCastException, which the catch below also turns into 0; a scalar of 12
                // comes back as 12.
                return Convert.ToInt32(DB.ExecuteScalar_SP("USP_STK_Add_TaxType", objParm));
            }
            catch (Exception ex)
            {
                // Connection, procedure and conversion failures all end here, and the exception is
                // not passed on.
                return 0;
            }
        }
        /// <summary>
        /// Sends every field, not only changed ones, so an unset percentage goes as 0.0 and an
        /// unset name as null; the caller must fill the whole object before Edit.
        /// </summary>
        public int Edit()
        {
            try
            {
                object[,] objParm = { { "@TaxCategoryID", TaxCategoryID },
                                      { "@TaxCategoryName", TaxCategoryName },
                                      { "@SSGSTPerc", SSGSTPerc },
                                      { "@SCGSTPerc", SCGSTPerc },
                                      { "@SIGSTPerc", SIGSTPerc },
                                      { "@SCessPerc", SCessPerc },
                                      { "@SAddCessPerc", SAddCessPerc },
                                      { "@SCCessPerc", SCCessPerc },
                                      { "@BranchID", General.BRANCHID},
                                      { "@PSGSTPerc", PSGSTPerc },
                                      { "@PCGSTPerc", PCGSTPerc },
                                      { "@PIGSTPerc", PIGSTPerc },
                                      { "@PCessPerc", PCessPerc },
                                      { "@PAddCessPerc", PAddCessPerc },
                                      { "@PCCessPerc", PCCessPerc },
                                      { "@UserID", General.USERID} ,
                                      { "@SCSTPerc", SCSTPerc },
                                      { "@PCSTPerc", PCSTPerc }  };
                return Convert.ToInt32(DB.ExecuteScalar_SP("USP_STK_Edit_TaxType", objParm));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Only the id and the branch are sent; the name and percentages are ignored.
        /// </summary>
        public int Delete()
        {
            try
            {
                object[,] objParm = { { "@TaxCategoryID", TaxCategoryID },
                                      { "@BranchID", General.BRANCHID} };
                return Convert.ToInt32(DB.ExecuteScalar_SP("USP_STK_Delete_TaxType", objParm));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Binds the first result table to the grid; if the query gives no table or throws, the
        /// grid keeps whatever it showed before.
        /// </summary>
        public void LoadGrid(ref DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] objParm = { { "@BranchID", General.BRANCHID} };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("USP_STK_Select_TaxType", objParm);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// On an exception this returns the empty DataSet created below, with Tables.Count 0, so
        /// callers should check the count before reading Tables[0].
        /// </summary>
        public DataSet LoadGrid()
        {
            DataSet ds = new DataSet();
            object[,] objParm = { { "@BranchID", General.BRANCHID} };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("USP_STK_Select_TaxType", objParm);
           

            }
            catch (Exception ex)
            {

            }
            return ds;
        }
        /// <summary>
        /// The first result table must have TaxCategoryName and TaxCategoryID columns, which are
        /// used as the shown text and the selected value.
        /// </summary>
        public void LoadTaxCategoryToDropdown(ref ComboBox cbTaxCategory)
        {
            DataSet ds = new DataSet();
            object[,] objParm = { { "@BranchID", General.BRANCHID} };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("USP_STK_Select_TaxType", objParm);
                if (ds.Tables.Count > 0)
                {
                    cbTaxCategory.DataSource = ds.Tables[0];
                    cbTaxCategory.DisplayMember = "TaxCategoryName";
                    cbTaxCategory.ValueMember = "TaxCategoryID";
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Same query and columns as the combo box overload, bound to an ASP.NET drop-down list
        /// instead.
        /// </summary>
        public void LoadTaxCategoryToDropdown(ref System.Web.UI.WebControls.DropDownList cbTaxCategory)
        {
            DataSet ds = new DataSet();
            object[,] objParm = { { "@BranchID", General.BRANCHID} };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("USP_STK_Select_TaxType", objParm);
                if (ds.Tables.Count > 0)
                {
                    cbTaxCategory.DataSource = ds.Tables[0];

                    cbTaxCategory.DataTextField = "TaxCategoryName";
                    cbTaxCategory.DataValueField = "TaxCategoryID";
                    // An ASP.NET list control creates no items from DataSource until DataBind
                    // runs.
                    cbTaxCategory.DataBind();
                }
            }
            catch (Exception ex)
            {

            }
        }
    }
}
