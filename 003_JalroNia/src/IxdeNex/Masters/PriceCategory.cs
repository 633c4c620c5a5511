/*
 * Maintains price categories for the current branch. It saves, edits and deletes one record from
 * the object's fields, deletes several by ID, and loads the list into web GridViews, a
 * DropDownList, and the ZenbeVia desktop grid and combo box. Every method builds an Object[,] of
 * parameter name/value pairs and passes it to DB with a stored procedure name. All but
 * delete(int[], int) include General.BRANCHID. Save, Edit and Delete return the procedure's scalar
 * as an int, or 0 on any exception. Most loaders bind only when at least one table comes back, and
 * they ignore exceptions.
 */
using System;
using ZenbeVia;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.UI;



namespace IxdeNex.Masters
{
    public class PriceCategory
    {
        public String PriceCategoryName,ShortName,Remarks;
        /// <summary>
        /// DiscountPerc and MarginPerc are passed through as doubles; no range is checked here.
        /// </summary>
        public Double DiscountPerc ,MarginPerc;
        /// <summary>
        /// Only Edit and Delete read PriceCategoryID; Save does not send it.
        /// </summary>
        public Int64 PriceCategoryID;
        public PriceCategory()
        {

        }

        public int Save()
        {
            try
            {
                // The user comes from General.USERID and the branch from General.BRANCHID. Names
                // here carry the @ prefix, unlike the parameter names the loaders below use.
                Object[,] val =
                {
                    {"@PriceCategoryName",PriceCategoryName },
                    {"@ShortName",ShortName },
                    {"@BranchID",General.BRANCHID},
                    {"@DiscountPerc",DiscountPerc},
                    {"@Remarks",Remarks},
                    {"@MarginPerc",MarginPerc},
                    {"@UserID",General.USERID},
              };

                // A null scalar converts to 0, and any exception also returns 0.
                return (Convert.ToInt32(DB.ExecuteScalar_SP("spDocument_PriceCategorys_Save", val)));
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

                    {"@PriceCategoryID",PriceCategoryID},
                    {"@PriceCategoryName",PriceCategoryName },
                    {"@ShortName",ShortName },
                     {"@BranchID",General.BRANCHID},
                     {"@DiscountPerc",DiscountPerc},
                     {"@MarginPerc",MarginPerc},
                     {"@Remarks",Remarks},
                    {"@UserID",General.USERID},
               };
                return Convert.ToInt32(DB.ExecuteScalar_SP("spDocument_PriceCategorys_Edit", val));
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
                // Only the ID and branch are sent, so the other fields may be left unset before
                // calling Delete.
                Object[,] val =
                {

                    {"@PriceCategoryID",PriceCategoryID},
                     {"@BranchID",General.BRANCHID},
               };
                return Convert.ToInt32(DB.ExecuteScalar_SP("spDocument_PriceCategorys_Delete", val));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public void LoadPriceCategory(ref GridView dgv)
        {
            DataSet DS = new DataSet();
            Object[,] val = { { "BranchID", General.BRANCHID } };
            try
            {
                DS = DB.ExecuteQuery_SP("spDocument_PriceCategorys_Select", val);
                if (DS.Tables.Count > 0)
                {
                    // Binding happens only when a table came back. Otherwise, or on an exception,
                    // the grid keeps whatever it showed before.
                    dgv.DataSource = DS.Tables[0];
                    dgv.DataBind();
                }

            }

            catch (Exception ex)
            {
            }
        }

        public void LoadPriceCategory(ref GridView dgv,string SearchValue)
        {
            DataSet DS = new DataSet();
            Object[,] val = { { "BranchID", General.BRANCHID },
                                { "SearchValue", SearchValue }};
            try
            {
                // SearchValue is passed as given; the search procedure decides how it matches.
                DS = DB.ExecuteQuery_SP("spDocument_PriceCategorys_Search", val);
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

        public void LoadPriceCategory(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet DS = new DataSet();
            Object[,] val = { { "BranchID", General.BRANCHID } };
            try
            {
                DS = DB.ExecuteQuery_SP("spDocument_PriceCategorys_Select", val);
                if (DS.Tables.Count > 0)
                {
                    // The desktop grid only gets its DataSource set, with no separate bind call,
                    // unlike the web GridView overloads.
                    dgv.DataSource = DS.Tables[0];
                   

                }

            }

            catch (Exception ex)
            {
            }
        }

        public DataSet LoadPriceCategory()
        {

            
                Object[,] oparam =
                {
                    { "BranchID", General.BRANCHID } };
      DataSet DS = new DataSet();
                    // There is no try/catch here, so a failed query reaches the caller instead of
                    // producing an empty DataSet.
                    DS = DB.ExecuteQuery_SP("spDocument_PriceCategorys_Select", oparam);

            return DS;
        }

        public void GridviewBind(ref GridView dgv)
        {
            Object[,] oparam =
            {
                   { "BranchID", General.BRANCHID },
            };
            DataSet ds = new DataSet();
            ds = DB.ExecuteQuery_SP("spDocument_PriceCategorys_Select", oparam);
            // Tables[0] is read without checking the table count, and nothing is caught here. An
            // empty result or a failed query therefore raises an exception to the caller.
            dgv.DataSource = ds.Tables[0];
            dgv.DataBind();
        }
        public void delete(int[] idarray, int idcount)
        {
            // idcount bounds the loop, not idarray.Length. If it exceeds the array length,
            // indexing throws. If it is smaller, only the first IDs are deleted: ids {4,7,9} with
            // idcount 2 deletes 4 and 7. Each ID is a separate call, with no branch parameter and
            // no result read.
            for (int i = 0; i < idcount; i++)
            {
                Object[,] val1 = { { "PriceCategoryID", idarray[i] } };
                DB.ExecuteNonQuery_SP("spPriceCategorys_Delete", val1);
            }
        }

        public void LoadPriceCategoryToDropdown(ref ZenbeVia.Windows.Forms.ComboBox  cbPriceCategorys)
        {
            DataSet DS = new DataSet();
            Object[,] val = { { "BranchID", General.BRANCHID }};
            try
            {
                DS = DB.ExecuteQuery_SP("spDocument_PriceCategorys_Select", val);
                if (DS.Tables.Count > 0)
                {
                    cbPriceCategorys.DataSource = DS.Tables[0];
                    // These member names must match columns in the returned table, or the combo
                    // box cannot show names or return IDs.
                    cbPriceCategorys.DisplayMember = "PriceCategoryName";
                    cbPriceCategorys.ValueMember = "PriceCategoryID";

                }

            }

            catch (Exception ex)
            {
            }
        }
        public void LoadPriceCategoryToDropdown(ref DropDownList cbPriceCategorys)
        {
            DataSet DS = new DataSet();
            Object[,] val = { { "BranchID", General.BRANCHID } };
            try
            {
                DS = DB.ExecuteQuery_SP("spDocument_PriceCategorys_Select", val);
                if (DS.Tables.Count > 0)
                {
                    cbPriceCategorys.DataSource = DS.Tables[0];
                    // The text and value fields must match columns in the returned table. DataBind
                    // fills the list from it immediately.
                    cbPriceCategorys.DataTextField = "PriceCategoryName";
                    cbPriceCategorys.DataValueField = "PriceCategoryID";
                    cbPriceCategorys.DataBind();
                }
            }

            catch (Exception ex)
            {
            }
        }

        public DataSet LoadPriceCategoryToDropdown()
        {
            DataSet DS = new DataSet();
            Object[,] val = { { "BranchID", General.BRANCHID } };
            try
            {
                // This overload queries spPriceCategorys_Select rather than the spDocument_
                // procedure the other loaders use. If the query throws, it returns the empty
                // DataSet created above.
                DS = DB.ExecuteQuery_SP("spPriceCategorys_Select", val);

            }

            catch (Exception ex)
            {
            }
            return DS;
        }
    }
}
