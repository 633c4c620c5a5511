/*
 * Maintains product categories for the current branch. Save, Edit and Delete send the object's
 * fields to stored procedures with General.BRANCHID, plus General.USERID for Save and Edit. Each
 * returns the scalar result as an int, or 0 on any exception. The loader overloads fill web
 * GridViews, a web DropDownList, and the ZenbeVia desktop grid and combo box, or return the
 * DataSet directly; every one ignores exceptions. The dropdown loaders read
 * spBriterel_GetProductCategorys, while the grid loaders read the spDocument_ProductCategorys
 * procedures. delete(int[], int) removes several categories one call at a time and returns only
 * the last result.
 */
using System;
using ZenbeVia;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.UI;



namespace IxdeNex.Masters
{
    public class ProductCategory
    {
        public String ProductCategoryName, ProductCategoryCode, Remarks , ShortName;
        /// <summary>
        /// isCommon is passed to Save and Edit unchanged as a boolean.
        /// </summary>
        public Boolean isCommon;
        public Int64 ProductCategoryID;
        public ProductCategory()
        {

        }

        public int Save()
        {
            try
            {
                // Save sends ProductCategoryCode but not ProductCategoryID. Edit and Delete both
                // send the ID, so it must be set before either is called.
                Object[,] val =
                {
                    {"@ProductCategoryCode",ProductCategoryCode },
                    {"@ProductCategoryName",ProductCategoryName },
                    {"@ShortName",ShortName },
                    {"@BranchID",General.BRANCHID},
                    {"@Remarks",Remarks},
                    {"@isCommon",isCommon},
                    {"@UserID",General.USERID},
              };

                // A null scalar converts to 0, and any exception also returns 0, so a 0 result
                // does not say which happened.
                return (Convert.ToInt32(DB.ExecuteScalar_SP("spDocument_ProductCategorys_Save", val)));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public int Edit()
        {
            try
            {
                Object[,] val =
                {

                    {"@ProductCategoryID",ProductCategoryID},
                    {"@ProductCategoryName",ProductCategoryName },
                    {"@ShortName",ShortName },
                     {"@isCommon",isCommon},
                     {"@BranchID",General.BRANCHID},
                     {"@ProductCategoryCode",ProductCategoryCode},
                     {"@Remarks",Remarks},
                    {"@UserID",General.USERID},
               };
                return Convert.ToInt32(DB.ExecuteScalar_SP("spDocument_ProductCategorys_Edit", val));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public int Delete()
        {
            try
            {
                // Only the ID and branch are sent; the name, code and other fields are ignored
                // here.
                Object[,] val =
                {

                    {"@ProductCategoryID",ProductCategoryID},
                     {"@BranchID",General.BRANCHID},
               };
                return Convert.ToInt32(DB.ExecuteScalar_SP("spDocument_ProductCategorys_Delete", val));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public void LoadProductCategory(ref GridView dgv)
        {
            DataSet DS = new DataSet();
            Object[,] val = { { "BranchID", General.BRANCHID } };
            try
            {
                DS = DB.ExecuteQuery_SP("spDocument_ProductCategorys_Select", val);
                // The grid is bound only when a table came back. On an empty result or an
                // exception, it keeps its previous rows.
                if (DS.Tables.Count > 0)
                {
                    dgv.DataSource = DS.Tables[0];
                    dgv.DataBind();
                }

            }

            catch (Exception ex)
            {
            }
        }
        public DataSet LoadProductCategory()
        {
            DataSet DS = new DataSet();
            Object[,] val = { { "BranchID", General.BRANCHID } };
            try
            {
                DS = DB.ExecuteQuery_SP("spDocument_ProductCategorys_Select", val);
                
            }

            catch (Exception ex)
            {
            }
            // If the query throws, the caller gets the empty DataSet created above, which has no
            // tables. Check Tables.Count before reading Tables[0].
            return DS;

        }
        public void LoadProductCategory(ref GridView dgv,string SearchValue)
        {
            DataSet DS = new DataSet();
            Object[,] val = { { "BranchID", General.BRANCHID },
                                { "SearchValue", SearchValue }};
            try
            {
                // SearchValue is sent as given, and the search procedure does the matching. A null
                // search value is passed on unchanged.
                DS = DB.ExecuteQuery_SP("spDocument_ProductCategorys_Search", val);
                if (DS.Tables.Count > 0)
                {
                    dgv.DataSource = DS.Tables[0];
                    dgv.DataBind();
                }

            }

            catch (Exception ex)
            {
            }
        }

        public void LoadProductCategoryToDropdown(ref DropDownList cbProductCategorys)
        {
            DataSet DS = new DataSet();
            Object[,] val = { { "BranchID", General.BRANCHID } };
            try
            {
                // The text and value fields set below must exist as columns in this procedure's
                // first table, or DataBind fails. That failure is then ignored, and the list stays
                // as it was.
                DS = DB.ExecuteQuery_SP("spBriterel_GetProductCategorys", val);
                if (DS.Tables.Count > 0)
                {
                    cbProductCategorys.DataSource = DS.Tables[0];
                    cbProductCategorys.DataTextField = "ProductCategoryName";
                    cbProductCategorys.DataValueField = "ProductCategoryID";
                    cbProductCategorys.DataBind();
                }

            }

            catch (Exception ex)
            {
            }
        }

        public void LoadProductCategory(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet DS = new DataSet();
            Object[,] val = { { "BranchID", General.BRANCHID } };
            try
            {
                DS = DB.ExecuteQuery_SP("spDocument_ProductCategorys_Select", val);
                if (DS.Tables.Count > 0)
                {
                    // The desktop grid only gets its DataSource set; no bind call is needed or
                    // made here.
                    dgv.DataSource = DS.Tables[0];
                    
                }

            }

            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// DisplayMember and ValueMember must match the column names from
        /// spBriterel_GetProductCategorys.
        /// </summary>
        public void LoadProductCategoryToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbProductCategorys)
        {
            DataSet DS = new DataSet();
            Object[,] val = { { "BranchID", General.BRANCHID } };
            try
            {
                DS = DB.ExecuteQuery_SP("spBriterel_GetProductCategorys", val);
                if (DS.Tables.Count > 0)
                {
                    cbProductCategorys.DataSource = DS.Tables[0];
                    cbProductCategorys.DisplayMember = "ProductCategoryName";
                    cbProductCategorys.ValueMember = "ProductCategoryID";

                }

            }

            catch (Exception ex)
            {
            }
        }
        public void GridviewBind(ref GridView dgv)
        {
            try
            {
                Object[,] oparam =
                {
                   { "BranchID", General.BRANCHID },

                };
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("spDocument_ProductCategorys_Select", oparam);
                // Tables[0] is read without a count check, but the surrounding catch ignores the
                // exception when no table or a failed query comes back.
                dgv.DataSource = ds.Tables[0];
                dgv.DataBind();
            }
            catch (Exception ex)
            {
            }
        }

        public Int32 delete(int[] idarray, int idcount)
        {
            // result starts at 2, so idcount 0 returns 2 without calling the procedure. Each call
            // overwrites result, so only the last ID's scalar is returned: ids {3,5} giving 1 then
            // 0 return 0. An exception from any call stops the loop and reaches the caller.
            Int32 result = 2;
            for (int i = 0; i < idcount; i++)
            {
                Object[,] val1 = { { "ProductCategoryID", idarray[i] } };
                // idcount must not exceed idarray.Length, or indexing throws before the procedure
                // is called. A null scalar converts to 0.
                result = Convert.ToInt32(DB.ExecuteScalar_SP("spDelete_ProductCategorys", val1));
            }
            return result;
        }

    }
}
