/*
 * Stores one product group's fields and sends them to stored procedures, and loads groups into web
 * or desktop grids and lists. Each method builds a two-column object array of parameter name and
 * value and passes it, with a procedure name, to ZenbeVia.DB. Writes return the scalar result
 * converted to int, and reads bind or return the procedure's DataSet. Most methods catch every
 * exception: writes then return 0, and loaders leave the control unbound. The fields are read at
 * call time, so they must be set before Save, Edit or Delete is called.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;

namespace IxdeNex.Masters 
{
    /// <summary>
    /// Data holder for one product group; the public fields are passed as stored procedure
    /// parameters by the methods below, and every call is scoped by the current branch from
    /// ZenbeVia.General.
    /// </summary>
    public class ProductGroup
    {
        public string GroupName;
        public string ShortName;
        public string Remarks;
        public string GStatus;
        public string ArabicName;
        public double DiscountPerc;
        public double MarginPerc;
        public long ProductGroupID;       
        public long ParentGroupID;
        public long PurchaseSlabID;
        public long SalesSlabID;
        public long DiscountSlabID;
        public long SchemeID;
        public long ChildCount;
        public long KitchenID;
        public bool IsEditable;
        public bool IsDeletable;
        public int GroupCategoryID;
        public int SectionID;

        /// <summary>
        /// Sets defaults before the caller fills the fields. The three slab IDs and SchemeID start
        /// at 1, and the other numeric IDs and percentages start at 0. ArabicName starts empty so
        /// that Save and Edit never send a null for it.
        /// </summary>
        public ProductGroup()
	    {
            this.ArabicName = "";
            this.DiscountPerc = 0;
            this.MarginPerc = 0;
            this.PurchaseSlabID = 1;
            this.SalesSlabID = 1;
            this.DiscountSlabID = 1;
            this.SchemeID = 1;
            this.KitchenID = 0;
            this.GroupCategoryID = 0;
            this.SectionID = 0;
	    }

         /// <summary>
         /// Inserts a group using the current branch and user from ZenbeVia.General. Because a
         /// caught exception also returns 0, a 0 result cannot be told apart from a procedure that
         /// itself returned 0. DiscountPerc and the three slab IDs are not in the parameter list,
         /// so only SchemeID of the constructor defaults reaches the procedure.
         /// </summary>
         public int Save() 
        {
            try
            {
                Object[,] ProjectSave = {
                        { "@GroupName", GroupName },
                        { "@ShortName", ShortName },
                        { "@BranchID", ZenbeVia.General.BRANCHID },
                        { "@ParentGroupID",ParentGroupID },
                        { "@ChildCount",  ChildCount },
                        { "@SchemeID", SchemeID },
                        { "@IsEditable", IsEditable },
                        { "@IsDeletable", IsDeletable },
                        { "@GStatus",GStatus },
                        { "@Remarks", Remarks },
                        { "@UserID", ZenbeVia.General.USERID },
                        { "@GroupCategoryID", GroupCategoryID },
                        { "@SectionID", SectionID },
                        { "@MarginPerc", MarginPerc },
                        { "@KitchenID", KitchenID },
                        { "@ArabicName", ArabicName }
                    };

             return  Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("ProductGroup_Save", ProjectSave));

            }
            catch (Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Updates the group whose ProductGroupID is set, sending the same values as Save except
        /// ChildCount. Returns 0 if any exception occurs.
        /// </summary>
        public int Edit()
        {
            try
            {
                Object[,] ProjectUpdate = {
                        { "@ProductGroupID", ProductGroupID },
                        { "@GroupName", GroupName },
                        { "@ShortName", ShortName },
                        { "@ParentGroupID",ParentGroupID },
                        { "@SchemeID", SchemeID },
                        { "@IsEditable", IsEditable },
                        { "@IsDeletable", IsDeletable },
                        { "@GStatus",GStatus },
                        { "@Remarks", Remarks },
                        { "@BranchID", ZenbeVia.General.BRANCHID },
                        { "@UserID", ZenbeVia.General.USERID },
                        { "@GroupCategoryID", GroupCategoryID },
                        { "@SectionID", SectionID },
                        { "@MarginPerc", MarginPerc },
                        { "@KitchenID", KitchenID },
                        { "@ArabicName", ArabicName }
                    };

                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("ProductGroup_Edit", ProjectUpdate));

            }
            catch (Exception)
            {
                return 0;
            }
         }

        /// <summary>
        /// Deletes by ProductGroupID within the current branch, and returns 0 on exception.
        /// </summary>
        public int Delete()
        {
            try
            {
                Object[,] ProductGroupDelete = {
                        { "@ProductGroupID", ProductGroupID},
                        { "@BranchID", ZenbeVia.General.BRANCHID }

                    };

              return   Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("ProductGroup_Delete", ProductGroupDelete));
            }
          
            catch (Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Binds the first result table to the web GridView. DataBind is needed here for the grid
        /// to pick up the new source. If the procedure returns no tables or throws, the grid keeps
        /// whatever it showed before.
        /// </summary>
        public void LoadProductGroup(ref GridView dgv)
        {
            DataSet ds = new DataSet();
            Object[,] ProjectSelect = {
                        { "@BranchID", ZenbeVia.General.BRANCHID },
                    };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("ProductGroup_Select", ProjectSelect);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                    dgv.DataBind();
                }
            }
            catch (Exception)
            {
               
            }

        }

        /// <summary>
        /// Returns the raw DataSet. If the call throws, the empty DataSet created first is
        /// returned, so callers should check Tables.Count before reading Tables[0].
        /// </summary>
        public DataSet LoadProductGroup()
        {
            DataSet ds = new DataSet();
            Object[,] ProjectSelect = {
                        { "@BranchID", ZenbeVia.General.BRANCHID },
                    };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("ProductGroup_Select", ProjectSelect);
            }
            catch (Exception)
            {

            }

            return ds;

        }

        /// <summary>
        /// Same query as the web overload, but only DataSource is assigned. No DataBind call is
        /// made for the ZenbeVia grid.
        /// </summary>
        public void LoadProductGroupWind(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();
            Object[,] ProjectSelect = {
                        { "@BranchID", ZenbeVia.General.BRANCHID },
                    };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("ProductGroup_Select", ProjectSelect);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];                 
                }
            }
            catch (Exception)
            {

            }

        }

        public void LoadProductGroup(ref GridView dgv,string SearchValue)
        {
            DataSet ds = new DataSet();
            Object[,] ProjectSelect = {
                        { "@BranchID", ZenbeVia.General.BRANCHID },
                        { "@SearchValue",SearchValue}
                    };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("ProductGroup_Select", ProjectSelect);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                    dgv.DataBind();
                }
            }
            catch (Exception)
            {

            }

        }

         /// <summary>
         /// The result table must contain the GroupName and ProductGroupID columns. They become
         /// each list item's text and value.
         /// </summary>
         public void LoadProductGroupToDropdown(ref DropDownList cbProductGroups) 
        {
            DataSet ds = new DataSet();
            Object[,] ProjectSelect = {
                        { "@BranchID", ZenbeVia.General.BRANCHID },
                    };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("ProductGroup_Select", ProjectSelect);
                if (ds.Tables.Count > 0)
                {
                    cbProductGroups.DataSource = ds.Tables[0];
                    cbProductGroups.DataTextField = "GroupName";
                    cbProductGroups.DataValueField = "ProductGroupID";
                    cbProductGroups.DataBind();
                }
            }
            catch (Exception)
            {

            }
            
        }

        public DataSet LoadProductGroupByID()
        {
            DataSet ds = new DataSet();
            try
            {
                Object[,] ProductGroupSelect = { 
                        { "@ProductGroupID", ProductGroupID}
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("ProductGroup_Select", ProductGroupSelect);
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

        public void LoadProductGroup(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();
            Object[,] ProjectSelect = {
                        { "@BranchID", ZenbeVia.General.BRANCHID },
                    };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("ProductGroup_Select", ProjectSelect);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                }
            }
            catch (Exception)
            {

            }

        }

        public void LoadProductGroupToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbProductGroups)
        {
            long branchid = 1;
            branchid = ZenbeVia.General.BRANCHID;
            if (ZenbeVia.General.BRANCHID == 0)
                branchid = 1;
                DataSet ds = new DataSet();
                Object[,] ProjectSelect = {
                        { "@BranchID", branchid},
                    };
                try
                {
                    ds = ZenbeVia.DB.ExecuteQuery_SP("ProductGroup_Select", ProjectSelect);
                    if (ds.Tables.Count > 0)
                    {
                        cbProductGroups.DataSource = ds.Tables[0];
                        cbProductGroups.DisplayMember = "GroupName";
                        cbProductGroups.ValueMember = "ProductGroupID";

                    }
                }
                catch (Exception)
                {

                }
            }

        /// <summary>
        /// Reads Tables[0] without a count check, so an empty result raises an exception that is
        /// caught, and the grid is left unbound.
        /// </summary>
        public void GridviewBind(ref GridView dgv)
        {
            try
            {
                Object[,] ProductGroupSelect = {
                        { "@BranchID", ZenbeVia.General.BRANCHID }

                    };

                DataSet dsprojectgroup = new DataSet();
                dsprojectgroup = ZenbeVia.DB.ExecuteQuery_SP("ProductGroup_Select", ProductGroupSelect);
                dgv.DataSource = dsprojectgroup.Tables[0];
                dgv.DataBind();
            }
            catch (Exception)
            {
               
            }
        }

        public int delete(int[] idarray, int idcount)
        {
            int result =2;
            for (int i = 0; i < idcount; i++)
            {

                Object[,] ProductGroupDelete = {
                        { "@ProductGroupID", idarray[i] }
                    };

                result = Convert.ToInt32( ZenbeVia.DB.ExecuteScalar_SP("ProductGroup_Delete", ProductGroupDelete));
            }

            return result;
        }


    }


}
