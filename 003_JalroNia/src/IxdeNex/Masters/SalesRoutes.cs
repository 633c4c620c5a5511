/*
 * Wider sales-route record that carries salesman, warehouse, driver, vehicle, credit limit, sales
 * target and incentive values besides the name, short name and parent. Most fields start at a
 * default, so save can be called after setting only a few. save, Delete and LoadSalesRoutesByID
 * all read SalesRouteID from the object, so it must be set before them. The other methods query
 * the branch's routes as main routes, sub routes or a listing, and either bind them to ComboBox or
 * grid controls or return the DataSet. Every method catches every exception: writes return 0, and
 * loaders leave the control unchanged or return an empty DataSet.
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
    public class SalesRoutes
    {
        #region CreateSalesRoute
        /// <summary>
        /// RouteName has no default and stays null unless set, unlike ShortName and Remarks, which
        /// start as empty strings.
        /// </summary>
        public string RouteName;
        public string ShortName = "";
        public string Remarks = "";
        public long SalesRouteID;
        public long ParentRouteID = 0;
        public long ChildCount = 0;
        public int SalesManID = 0;
        public int WarehouseID = 0;
        public int DriverID = 0;
        public int VehicleID = 0;
        public double CreditLimit = 0;
        public double SalesTarget = 0;
        public double IncentivePerc = 0;
        /// <summary>
        /// Defaults to true, so a route saved without touching isActive is sent as active.
        /// </summary>
        public bool isActive = true;

        #endregion
        #region save

        public int save()
        {
            try
            {
                // SalesRoute.Save calls the same procedure string, but this set also includes
                // SalesRouteID and the salesman, warehouse, driver, vehicle and money fields. An
                // unset SalesRouteID is sent as 0.
                object[,] values = {
                                                   { "SalesRouteID",SalesRouteID},
                                { "RouteName",RouteName},
                                { "ShortName",ShortName},
                                { "BranchID",       General.BRANCHID},
                                { "ParentRouteID",ParentRouteID},
                                { "Remarks",        Remarks},
                                { "ChildCount",ChildCount},
                                { "isActive",isActive},
                                { "UserID",General.USERID},
                                  { "CreditLimit",CreditLimit},
                                   { "SalesManID",SalesManID},
                                    { "WarehouseID",WarehouseID},
                                    { "DriverID",DriverID},
                                    { "VehicleID",VehicleID},
                                    { "SalesTarget",SalesTarget},
                                    { "IncentivePerc",IncentivePerc},
                               };
                // A null scalar converts to 0, the same value the catch returns for any exception.
                return Convert.ToInt32(DB.ExecuteScalar_SP("[spInvSalesRouteSave]", values));

            }
            catch (Exception ex)
            {
                return 0;
            }

        }

        #endregion
        #region Delete

        /// <summary>
        /// Reads the id from the SalesRouteID field and also sends General.BRANCHID, using a
        /// different procedure string from SalesRoute.Delete.
        /// </summary>
        public int Delete()
        {

            try
            {
                object[,] values = {     
                                { "SalesRouteID",SalesRouteID},
                                { "BranchID",       General.BRANCHID}
                               };

                return Convert.ToInt32(DB.ExecuteScalar_SP("[spInvSalesRoutesDelete]", values));

            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        #endregion
        #region LoadSalesRouteByID

        /// <summary>
        /// Sends the SalesRouteID field under the key SalesRouteID, together with BranchID.
        /// SalesRoute.LoadSalesRoutesByID passes its argument to the same procedure string as
        /// SalesManRouteID. The DataSet is returned on every path, and it is empty if the call
        /// threw.
        /// </summary>
        public DataSet LoadSalesRoutesByID()
        {
            DataSet dset = new DataSet();
            try
            {
                object[,] values = {
                                { "SalesRouteID",SalesRouteID},
                                  { "BranchID",       General.BRANCHID}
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
                  /// Fills the ComboBox from spInvLoadSalesRoute with SalesRouteName shown and
                  /// SalesRouteID as the value. No result table or any exception leaves the box
                  /// unchanged.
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
        #region Load  Main Routes

        /// <summary>
        /// Same binding as the other dropdowns, but from the spInvSalesRoute query, which only this
        /// method uses.
        /// </summary>
        public void LoadMainSalesRoutesToDropdown(ref ComboBox cbSalesRoute)
        {
            DataSet dset = new DataSet();

            object[,] values = {
                                { "BranchID",       General.BRANCHID}
                               };
            try
            {
                dset = DB.ExecuteQuery_SP("spInvSalesRoute", values);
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
        #region Load Sub Routes Dropdown
        /// <summary>
        /// Calls spInvSubSalesRoute with BranchID alone, while both LoadSalesRoutes overloads call
        /// it with ParentRouteID 0 as well.
        /// </summary>
        public void LoadSubSalesRoutesToDropdown(ref ComboBox cbSalesRoute)
        {
            DataSet dset = new DataSet();

            object[,] values = {
                                { "BranchID",       General.BRANCHID}
                               };
            try
            {
                dset = DB.ExecuteQuery_SP("spInvSubSalesRoute", values);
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
        #region Load Sales Routes
        /// <summary>
        /// After binding, hides the ParentRouteID and ChildCount columns, so the result table must
        /// have both. An exception at either step is swallowed. If it happens after DataSource is
        /// set, the grid keeps the data with those columns still shown.
        /// </summary>
        public void LoadSalesRoutes(ref DataGridView dgv)
                  {
                      DataSet dset = new DataSet();



                      object[,] values = {
                                { "ParentRouteID",0},
                                { "BranchID",       General.BRANCHID}


                               };
                      try
                      {
                          dset = DB.ExecuteQuery_SP("spInvSubSalesRoute", values);
                          if (dset.Tables.Count > 0)
                          {
                              dgv.DataSource = dset.Tables[0];
                              dgv.Columns["ParentRouteID"].Visible = false;
                              dgv.Columns["ChildCount"].Visible = false;

                          }
                      }
                      catch (Exception ex)
                      {

                      }
                  }

        /// <summary>
        /// Same query as the grid overload, but it returns the DataSet without checking
        /// Tables.Count, so callers must check before reading Tables[0]. An exception leaves the
        /// empty DataSet created first.
        /// </summary>
        public DataSet LoadSalesRoutes()
        {
            DataSet dset = new DataSet();



            object[,] values = {
                                { "ParentRouteID",0},
                                { "BranchID",       General.BRANCHID}


                               };
            try
            {
                dset = DB.ExecuteQuery_SP("spInvSubSalesRoute", values);
               
            }
            catch (Exception ex)
            {

            }
            return dset;
        }
        #endregion

    }
}
