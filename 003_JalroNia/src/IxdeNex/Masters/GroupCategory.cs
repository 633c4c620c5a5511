/*
 * Holds one group category's name, code, short name, remarks and common flag, writes it through
 * add, edit and delete procedures, and reads the list from USP_STK_Select_GroupCategory into web
 * grids, desktop grids, combo boxes and web drop-downs. Every call is scoped by General.BRANCHID,
 * and add and edit also send General.USERID. Save and Edit pass any exception on to the caller,
 * while Delete and all the loads catch exceptions, Delete returning 0. One grid overload takes a
 * search value and uses a separate report procedure.
 */
using System;
using ZenbeVia;
using System.Data ;
using ZenbeVia.Windows.Forms;
using System.Web.UI.WebControls;

namespace IxdeNex.Masters
{
   public  class GroupCategory
    {
       public string GroupCategoryName;
       public string GroupCategoryCode;
       public string Remarks;
       public string ShortName;
       public bool  isCommon;
       /// <summary>
       /// Used by Edit and Delete to pick the row; Save does not send it.
       /// </summary>
       public long GroupCategoryID;

       /// <summary>
       /// Sets nothing, so strings start null, isCommon false and GroupCategoryID 0, and unassigned
       /// fields are sent with those values.
       /// </summary>
       public GroupCategory()
       {

       }
       public int Save()
       {
           try
           {
               object[,] ObjParm = {  { "@GroupCategoryName", GroupCategoryName }, 
                                      {"@GroupCategoryCode", GroupCategoryCode },
                                      {"@ShortName", ShortName },                                            
                                      { "@BranchID", General.BRANCHID},
                                      {"@Remarks", Remarks },   
                                      {"@isCommon", isCommon },
                                       { "@UserID", General.USERID} };
               // The scalar returned by the procedure is converted to an int; a failed call or a
               // result that cannot be converted throws to the caller, so only a duplicate gives 0.
               return Convert.ToInt32(DB.ExecuteScalar_SP("USP_STK_Add_GroupCategory", ObjParm));
           }
           catch (Exception ex)
           {
               // Rethrows with the original stack trace, so the caller sees the database or
               // conversion error itself.
               throw;
           }

       }
       /// <summary>
       /// Sends all fields with the id, so any field not filled in goes as null or false and
       /// overwrites the stored value if the procedure writes it.
       /// </summary>
       public int Edit()
       {
           try
           {
               object[,] ObjParm = {  { "@GroupCategoryID" ,GroupCategoryID},
                                      {"@GroupCategoryName", GroupCategoryName },
                                      {"@ShortName", ShortName },
                                      {"@isCommon", isCommon },
                                      { "@BranchID", General.BRANCHID},
                                      {"@GroupCategoryCode", GroupCategoryCode },
                                      {"@Remarks", Remarks },
                                       { "@UserID", General.USERID} };
               return Convert.ToInt32(DB.ExecuteScalar_SP("USP_STK_Edit_GroupCategory", ObjParm));
           }
           catch (Exception ex)
           {
               throw;
           }
       }
       /// <summary>
       /// Only the id and branch are sent; unlike Save and Edit, failures are caught here.
       /// </summary>
       public int Delete()
       {
           try
           {
               object[,] ObjParm = {  { "@GroupCategoryID" ,GroupCategoryID},
                                      { "@BranchID", General.BRANCHID}       };
              return Convert.ToInt32( DB.ExecuteScalar_SP("USP_STK_Delete_GroupCategory", ObjParm));
           }
           catch (Exception ex)
           {
             
           }
           // Reached only when the call threw, since a successful call returns above.
           return 0;
          
       }
       /// <summary>
       /// ASP.NET grid overload; DataBind is needed because the web grid renders no rows from
       /// DataSource alone.
       /// </summary>
       public void LoadGroupCategory(ref System.Web.UI.WebControls.GridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] objParm = { { "@BranchID", General.BRANCHID} };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("USP_STK_Select_GroupCategory", objParm);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                    dgv.DataBind();
                }
            }
            catch (Exception ex)
            {

            }

        }
       /// <summary>
       /// Returns the empty DataSet created below if the query throws, so Tables.Count can be 0.
       /// </summary>
       public DataSet LoadGroupCategory()
       {
           DataSet ds = new DataSet();
           object[,] objParm = { { "@BranchID", General.BRANCHID} };
           try
           {
               ds = ZenbeVia.DB.ExecuteQuery_SP("USP_STK_Select_GroupCategory", objParm);
              
           }
           catch (Exception ex)
           {

           }

           return ds;
       }
       public void LoadGroupCategory(ref System.Web.UI.WebControls.GridView dgv,string SearchValue)
       {
           DataSet ds = new DataSet();
           object[,] objParm = { { "@BranchID", General.BRANCHID} ,
                                    { "@SearchData", SearchValue} };
           try
           {
               ds = ZenbeVia.DB.ExecuteQuery_SP("USP_STK_Select_GroupCategory_ReportData", objParm);
               if (ds.Tables.Count > 0)
               {
                  
                   dgv.DataSource = ds.Tables[0];
                   dgv.DataBind();
               }
           }
           catch (Exception ex)
           {

           }

       }
       /// <summary>
       /// Binds columns named Description and ID rather than GroupCategoryName, so the list
       /// procedure's first table must expose those names.
       /// </summary>
       public void LoadProductCategoryToDropdown(ref System.Web.UI.WebControls.DropDownList cbProductCategorys)
        {
            DataSet ds = new DataSet();
            object[,] objParm = { { "@BranchID", General.BRANCHID} };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("USP_STK_Select_GroupCategory", objParm);
                if (ds.Tables.Count > 0)
                {
                    cbProductCategorys.DataSource = ds.Tables[0];
                 
                    cbProductCategorys.DataTextField = "Description";
                    cbProductCategorys.DataValueField = "ID";
                    cbProductCategorys.DataBind();
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Desktop grid overload; no DataBind call is made here, only DataSource is set.
        /// </summary>
        public void LoadGroupCategory(ref DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] objParm = { { "@BranchID", General.BRANCHID} };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("USP_STK_Select_GroupCategory", objParm);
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
        /// Shows Description and keeps ID as the value, the same columns as the web drop-down.
        /// </summary>
        public void LoadGroupCategoryToDropdown(ref ComboBox cbGroupCategorys)
        {
            DataSet ds = new DataSet();
            object[,] objParm = { { "@BranchID", General.BRANCHID} };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("USP_STK_Select_GroupCategory", objParm);
                if (ds.Tables.Count > 0)
                {
                    cbGroupCategorys.DataSource = ds.Tables[0];
                    cbGroupCategorys.DisplayMember = "Description";
                    cbGroupCategorys.ValueMember = "ID";
                }
            }
            catch (Exception ex)
            {

            }
        }
    }
}
