/*
 * Links a salesman to a sales route for a sales day. It saves, edits and deletes that link through
 * DB calls, and fills web and desktop controls with salesmen and salesman-route rows for the
 * current branch. Save sends SalesManID, SalesRouteID, SalesDay and Remarks from the object's
 * fields. Edit and Delete also need SalesManRouteID set first. The int-returning methods give 0 on
 * any exception, and every loader except GridviewBind swallows exceptions.
 */
using System;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace IxdeNex.Masters
{ 
public class SalesmanRote
{
   #region save
 
    public string SalesDay;
    public long SalesManID;
    public string BrandShortName;
    public string Remarks;
    public long SalesRouteID;
    public long SalesManRouteID;
    /// <summary>
    /// Save and Edit differ only in the procedure string and in SalesManRouteID, which Save leaves
    /// out. Both add BranchID and UserID from General.
    /// </summary>
    public int Save()
    {
        try
        {
            
            object[,] values = {
                                { "SalesManID",     SalesManID},
                                { "SalesRouteID",   SalesRouteID},
                                { "SalesDay",       SalesDay},
                                { "BranchID",       General.BRANCHID},
                                { "Remarks",        Remarks},
                                 { "UserID",        General.USERID}
                            };
            return Convert.ToInt32(DB.ExecuteScalar_SP("spInvSalesmanRoute", values));
        }
        catch (Exception ex) { return 0; }
    }
    #endregion
    #region edit
    public int Edit()
    {
        try
        {
          
            object[,] values = {
                                { "SalesManRouteID",SalesManRouteID},
                                { "SalesManID",     SalesManID},
                                { "SalesRouteID",   SalesRouteID},
                                { "SalesDay",       SalesDay},
                                { "BranchID",       General.BRANCHID},
                                { "Remarks",        Remarks},
                                 { "UserID",        General.USERID}
                            };
            return Convert.ToInt32(DB.ExecuteScalar_SP("spInvSalesmanSalesRouteEdit", values));
        }
        catch (Exception ex) { return 0; }
    }
    #endregion
    #region delete
    public int Delete()
    {
        try
        {
            object[,] values = {    
                                { "SalesManRouteID",SalesManRouteID},
                                { "BranchID",       General.BRANCHID}    
                               };
            // The result of DB.ExecuteNonQuery_SP is turned into a bool, and that bool becomes 1
            // or 0. An exception, including a failed conversion, also gives 0.
            bool i = Convert.ToBoolean(DB.ExecuteNonQuery_SP("[spInvSalesmanSalesRouteDelete]", values));
            if (i == true) { return 1; } else { return 0; }

        }
        catch (Exception ex) { return 0; }
    }
    #endregion
    #region LoadSalesManDropdown
    /// <summary>
    /// Web DropDownList overload. It binds SalesManName as the text field and calls DataBind so the
    /// items are built. No result table or an exception leaves the list unchanged.
    /// </summary>
    public void LoadSalesManNameToDropdown(ref DropDownList cbsalesman)
    {
        DataSet dset = new DataSet();

        object[,] values = {
                                { "BranchID",       General.BRANCHID}
                               };
        try
        {
    
             dset = DB.ExecuteQuery_SP("spInvLoadSalesmanName", values);
            if (dset.Tables.Count > 0)
            {
                cbsalesman.DataSource = dset.Tables[0];
                cbsalesman.DataTextField = "SalesManName";
                cbsalesman.DataValueField = "SalesManID ";
                cbsalesman.DataBind();
            }
        }
        catch (Exception ex)
        {

        }
    }
    #endregion
    #region loadGrid
    /// <summary>
    /// The grid overload binds the first table as it is, with no column setup, and swallows any
    /// exception.
    /// </summary>
    public void LoadSalesManRoutes(ref DataGridView dgv)
    {
        DataSet dset = new DataSet();





        object[,] values = {
                                { "BranchID",       General.BRANCHID}
                               };
        try
        {

            dset = DB.ExecuteQuery_SP("spInvLoadSaleManRoutes", values);
            if (dset.Tables.Count > 0)
            {
                dgv.DataSource = dset.Tables[0];
             
            }
        }
        catch (Exception ex)
        {

        }
    }
    /// <summary>
    /// Runs the same query as the grid overload but returns the result without a table check, so
    /// callers must test Tables.Count. It returns an empty DataSet if the call throws.
    /// </summary>
    public DataSet LoadSalesManRoutes()
    {
        DataSet dset = new DataSet();





        object[,] values = {
                                { "BranchID",       General.BRANCHID}
                               };
        try
        {

            dset = DB.ExecuteQuery_SP("spInvLoadSaleManRoutes", values);
          
        }
        catch (Exception ex)
        {

        }
        return dset;
    }
   
    #endregion
    #region LoadRouteDropdown
    /// <summary>
    /// Queries spInvLoadSalesManRoutes, a different string from the spInvLoadSaleManRoutes used by
    /// the grid loaders, and shows SalesRouteName for each row.
    /// </summary>
    public void LoadSalesManRoutesToDropdown(ref ComboBox cmbSalRtID)
    {
        DataSet dset = new DataSet();

        object[,] values = {
                                { "BranchID",       General.BRANCHID}
                               };
        try
        {
            dset = DB.ExecuteQuery_SP("spInvLoadSalesManRoutes", values);
            if (dset.Tables.Count > 0)
            {
                cmbSalRtID.DataSource = dset.Tables[0];
                cmbSalRtID.DisplayMember = "SalesRouteName";
                cmbSalRtID.ValueMember = "SalesManRouteID ";
            }
        }
        catch (Exception ex)
        {

        }
    }
    #endregion
    #region LoadSalesManDropdown
    /// <summary>
    /// ComboBox counterpart of the DropDownList overload, using DisplayMember and ValueMember
    /// instead of DataBind.
    /// </summary>
    public void LoadSalesManNameToDropdown(ref ComboBox cmbSalMnID)
    {
        DataSet dset = new DataSet();

        object[,] values = {
                                { "BranchID",       General.BRANCHID}
                               };
        try
        {
            dset = DB.ExecuteQuery_SP("spInvLoadSalesmanName", values);
            if (dset.Tables.Count > 0)
            {
                cmbSalMnID.DataSource = dset.Tables[0];
                cmbSalMnID.DisplayMember = "SalesManName";
                cmbSalMnID.ValueMember = "SalesManID ";
            }
        }
        catch (Exception ex)
        {

        }
    }
    #endregion
      /// <summary>
      /// Binds the same query as LoadSalesManRoutes to a web GridView, then calls DataBind. There
      /// is no try block or table check, so an exception or a result with no tables goes to the
      /// caller.
      /// </summary>
      public void GridviewBind(ref GridView dgv)
    {
        object[,] values = {
                                { "BranchID",       General.BRANCHID}
                               };
        DataSet objDataSet = new DataSet();
        objDataSet = DB.ExecuteQuery_SP("spInvLoadSaleManRoutes", values);
        dgv.DataSource = objDataSet.Tables[0];
        dgv.DataBind();
    }
}

}
