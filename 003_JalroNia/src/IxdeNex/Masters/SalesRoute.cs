/*
 * Holds one sales route's fields, sends them to DB calls to save, edit or delete a route, and
 * fills list and grid controls with the branch's routes. Save and Edit read the public fields, so
 * the caller must fill those fields first. Delete and LoadSalesRoutesByID take their key as an
 * argument instead. Save, Edit and the loaders add General.BRANCHID themselves. The int-returning
 * methods and the control loaders catch every exception, so a failure shows up as 0 or as an
 * unchanged control, while GridviewBind and delete pass exceptions to the caller.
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
    public class SalesRoute
    {
        #region CreateSalesRoute
        public string RouteName;
        public string ShortName;
        public string Remarks;
       
        /// <summary>
        /// SalesRouteID is read only by Edit. Save sends no id, and Delete(long) uses its own
        /// argument.
        /// </summary>
        public long SalesRouteID;
        public long ParentRouteID;
        /// <summary>
        /// ChildCount is sent by Save only, because Edit's parameter set leaves it out.
        /// </summary>
        public long ChildCount;
        public bool isActive;

        #endregion

       
        #region SaveData

        public int Save()
        {
            try
            {
                // Each row pairs a parameter name with its value, and the names must match what
                // the procedure string expects. BranchID and UserID come from General, not from
                // this object.
                object[,] values = {
                                { "RouteName",RouteName},
                                { "ShortName",ShortName},
                                { "BranchID",       General.BRANCHID},
                                { "ParentRouteID",ParentRouteID},
                                { "Remarks",        Remarks},
                                { "ChildCount",ChildCount},
                                { "isActive",isActive},
                                { "UserID",General.USERID}
                               };
             // Convert.ToInt32 of a null scalar gives 0, the same value the catch returns for any
             // exception.
             return Convert.ToInt32(DB.ExecuteScalar_SP("[spInvSalesRouteSave]", values));

            }
            catch (Exception ex)
            {
                return 0;
            }

        }

        #endregion
        #region EditData

        public int Edit()
        {
            try
            {
                object[,] values = {
                                { "SalesRouteID",SalesRouteID},
                                { "RouteName",RouteName},
                                { "ShortName",ShortName},
                                { "BranchID",       General.BRANCHID},
                                { "ParentRouteID",ParentRouteID},
                                { "Remarks",        Remarks},
                                 { "isActive",isActive},
                                { "UserID",General.USERID}
                               };
                return Convert.ToInt32(DB.ExecuteScalar_SP("[spInvSalesRouteEdit]", values));

            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        #endregion
        #region Delete

        /// <summary>
        /// The parameter SalesRouteID hides the field of the same name, so the id sent is the
        /// argument, not the value stored on this object.
        /// </summary>
        public int Delete(long SalesRouteID)
        {

            try
            {
                object[,] values = {     
                                { "SalesRouteID",SalesRouteID},
                               };

                return Convert.ToInt32(DB.ExecuteScalar_SP("[spInvSalesRouteDelete]", values));

            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        #endregion
        #region LoadSalesRouteByID

        /// <summary>
        /// The argument is sent under the key SalesManRouteID. If the call throws, dset is still
        /// the empty DataSet created first, and the method returns the same object on every path,
        /// so callers must check Tables.Count themselves.
        /// </summary>
        public DataSet LoadSalesRoutesByID(long SalesManRouteID)
        {
            DataSet dset = new DataSet();
            try
            {
                object[,] values = {
                                { "SalesManRouteID",SalesManRouteID},
                                 
                               };
                dset = DB.ExecuteQuery_SP("spInvlUpdateSalesRoute", values);
                if (dset.Tables.Count > 0)
                {
                    return dset;
                }
            }
            catch (Exception ex)
            {
                return dset;
            }
            return dset;
        }

        #endregion
        #region Load Sales Route Dropdown
            /// <summary>
            /// Binds the branch's routes to a web DropDownList with SalesRouteName as text and
            /// SalesRouteID as value. DataBind must come after the DataSource assignment for the
            /// items to be built. If the result has no tables or the call throws, the list stays as
            /// it was.
            /// </summary>
            public void LoadSalesRoutesToDropdown(ref DropDownList ddsalesroute)
            {
                DataSet dset = new DataSet();

                object[,] values = {
                                { "BranchID",       General.BRANCHID}
                               };
                try
                {
                    dset = DB.ExecuteQuery_SP("spInvLoadSalesRoute", values);
                    if (dset.Tables.Count > 0)
                    {
                        ddsalesroute.DataSource = dset.Tables[0];
                        ddsalesroute.DataTextField = "SalesRouteName";
                        ddsalesroute.DataValueField = "SalesRouteID";
                        ddsalesroute.DataBind();
                    }
                }
                catch (Exception ex)
                {

                }
            }
        #endregion
            #region Load Sales Routes
            /// <summary>
            /// Runs the same branch query as the dropdown overloads and puts the first table into
            /// the grid with no column setup. No tables or an exception leaves the grid unchanged.
            /// </summary>
            public void LoadSalesRoutes(ref DataGridView dgv)
            {
                DataSet dset = new DataSet();



                object[,] values = {
                                { "BranchID",       General.BRANCHID}
                               };
                try
                {
                    dset = DB.ExecuteQuery_SP("spInvLoadSalesRoute", values);
                    if (dset.Tables.Count > 0)
                    {
                        dgv.DataSource = dset.Tables[0];
                    }
                }
                catch (Exception ex)
                {

                }
            }
        #endregion
            #region Load Sales Route Dropdown
            /// <summary>
            /// ComboBox counterpart of the DropDownList overload. It uses the same query and
            /// columns, set through DataSource, DisplayMember and ValueMember, with no DataBind
            /// call.
            /// </summary>
            public void LoadSalesRoutesToDropdown(ref ComboBox cbSalesRoute)
                  {
                      DataSet dset = new DataSet();

                      object[,] values = {
                                { "BranchID",       General.BRANCHID}
                               };
                      try
                      {
                          dset = DB.ExecuteQuery_SP("spInvLoadSalesRoute", values);
                         if (dset.Tables.Count > 0)
                          {
                              cbSalesRoute.DataSource = dset.Tables[0];
                              cbSalesRoute.DisplayMember = "SalesRouteName";
                              cbSalesRoute.ValueMember = "SalesRouteID";
                          }
                      }
                      catch (Exception ex)
                      {

                      }
                  }
        #endregion

            #region GridviewBind
            /// <summary>
            /// Uses a different query string from the other loaders and has no try block or table
            /// check. A thrown exception, or a result with no tables when Tables[0] is read,
            /// reaches the caller.
            /// </summary>
            public void GridviewBind(ref GridView dgv)
            {
                object[,] values = {
                                { "BranchID",       General.BRANCHID}
                               };
                DataSet objDataSet = new DataSet();
                objDataSet = DB.ExecuteQuery_SP("spInvSalesRoutesLoad", values);
                dgv.DataSource = objDataSet.Tables[0];
                dgv.DataBind();
            }
            #endregion
            #region Delete
            /// <summary>
            /// Makes one DB.ExecuteNonQuery_SP call per id for the first idcount entries. For
            /// example, idarray {4, 7, 9} with idcount 2 sends 4 and 7 only. An idcount of 0 does
            /// nothing. An idcount above the array length throws IndexOutOfRangeException after the
            /// earlier ids were already sent, and nothing here catches it.
            /// </summary>
            public void delete(int[] idarray, int idcount)
            {
                for (int i = 0; i < idcount; i++)
                {
                    object[,] values = {	
										{ "SalesRouteID", idarray[i] }
								    };
                    DB.ExecuteNonQuery_SP("spInvSalesRouteDelete", values);
                }
            }
            #endregion
   }
}
