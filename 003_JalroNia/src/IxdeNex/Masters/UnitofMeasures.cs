/*
 * Holds the fields of one unit-of-measure record and moves them to and from the database by
 * passing stored procedure names and name/value pairs to DB. Most calls add General.BRANCHID, so
 * results are scoped to the current branch. Callers fill the public fields first and then call
 * Save, Edit or Delete, each of which returns the procedure's scalar result as an int. The load
 * methods either bind the first returned table to a web or desktop grid or list passed in, or
 * return the DataSet. Most catch blocks are empty, so a failed query leaves the control as it was;
 * GridviewBind and delete have no catch and let exceptions reach the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System.Web.UI.WebControls;

namespace IxdeNex.Masters
{
    public class UnitofMeasures
    {
        #region Declarations

        public string UnitCode;
        public string UnitName;
        public string Remarks;
        public string UnitType;
        public double MultipleFactor;
        public double TotalUnitinBaseUnit;
        /// <summary>
        /// Key read by Edit, Delete, LoadTotalUnitsInBaseUnitByUnitID and LoadUnitByID, so it must
        /// be set before those calls; Save does not send it.
        /// </summary>
        public long UnitID;
        public long SecondUnitID;
        public double DecimalPoints;
        /// <summary>
        /// Read only by the two LoadUnitToDropdown overloads; LoadUnitDetails takes its own string
        /// argument of the same name instead.
        /// </summary>
        public long ProductBatchID { get; set; }

        #endregion
        #region constructor

        public UnitofMeasures()
        {
        }

        #endregion

        #region UnitofMeasures Methods

        /// <summary>
        /// DataTextField and DataValueField are set before DataBind because DataBind reads them to
        /// fill each item's text and value.
        /// </summary>
        public void LoadUnitToDropdown(ref DropDownList cbUnits)
        {
            DataSet ds = new DataSet();

            // Each row is a parameter name, spelled exactly as the procedure expects, followed by
            // its value; fields never assigned are sent as their defaults, such as null strings
            // and 0.
            object[,] _values = new object[,] { 
                {"BRANCHID", General.BRANCHID},
                {"_ProductBatchID",ProductBatchID}
            };
            try
            {
                ds = DB.ExecuteQuery_SP("sp_LoadUnitToDropdown", _values);
                // The list is rebound only when the result holds a table; otherwise, or on an
                // exception, it keeps its previous items.
                if (ds.Tables.Count > 0)
                {
                    cbUnits.DataSource = ds.Tables[0];
                    cbUnits.DataTextField = "UnitName";
                    cbUnits.DataValueField = "UnitID";
                    cbUnits.DataBind();                    
                }
            }
            catch (Exception ex)
            {
            }
        }


        public int Save()
        {
            try
            {
                // Every field except UnitID is sent, together with the branch and the current user
                // from General.
                object[,] _values = new object[,] { 
                    {"UnitCode",UnitCode},
                    {"UnitName",UnitName},
                    {"BRANCHID",General.BRANCHID},
                    {"_UnitType",UnitType},
                    {"_Remarks",Remarks},
                    {"_MultipleFactor",MultipleFactor},
                    {"_SecondUnitID",SecondUnitID},
                    {"_DecimalPoints",DecimalPoints},
                    {"_TotalUnitinBaseUnit",TotalUnitinBaseUnit},
                    {"_USERID",General.USERID}           
                };
                // Convert.ToInt32(null) gives 0, so a procedure that returns no value looks the
                // same to the caller as the failure caught below.
                return Convert.ToInt32(DB.ExecuteScalar_SP("sp_SaveUnitofMeasure", _values));
            }
            catch (Exception ex)
            {
                // Any failure, including a DBNull result that Convert.ToInt32 cannot cast, ends
                // here as 0.
                return 0;
            }
        }

        public int Edit()
        {
            try
            {
                // Same list as Save with _UnitID added first, so the record to update is picked by
                // the UnitID field.
                object[,] _values = new object[,] { 
                    {"_UnitID",UnitID},
                    {"UnitCode",UnitCode},
                    {"UnitName",UnitName},
                    {"BRANCHID",General.BRANCHID},
                    {"_UnitType",UnitType},                    
                    {"_Remarks",Remarks},
                    {"_MultipleFactor",MultipleFactor},
                    {"_SecondUnitID",SecondUnitID},
                    {"_DecimalPoints",DecimalPoints},
                    {"_TotalUnitinBaseUnit",TotalUnitinBaseUnit},
                    {"_USERID",General.USERID}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("sp_UpdateUnitofMeasure", _values));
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
                // Only the key and the branch are sent; this calls sp_DeleteUnitofMeasure, not the
                // sp_DeleteUnit used by delete below.
                object[,] _values = new object[,] { 
                    {"_UnitID",UnitID},
                    {"BRANCHID",General.BRANCHID}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("sp_DeleteUnitofMeasure", _values));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Three LoadUnit overloads query sp_LoadAllUnitsByBranchID; this one calls DataBind itself
        /// because a web GridView shows nothing until it is bound.
        /// </summary>
        public void LoadUnit(ref System.Web.UI.WebControls.GridView dgv)
        {
            DataSet ds = new DataSet();

            object[,] _values = new object[,] { 
                {"@BRANCHID", General.BRANCHID}
            };
            try
            {
                ds = DB.ExecuteQuery_SP("dbo.sp_LoadAllUnitsByBranchID", _values);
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
        /// On failure this returns the empty DataSet created above rather than null, so callers can
        /// test Tables.Count without a null check.
        /// </summary>
        public DataSet LoadUnit()
        {
            DataSet ds = new DataSet();

            object[,] _values = new object[,] { 
                {"@BRANCHID", General.BRANCHID}
            };
            try
            {
                ds = DB.ExecuteQuery_SP("dbo.sp_LoadAllUnitsByBranchID", _values);
            }
            catch (Exception ex)
            {
            }
            return ds;
        }
        /// <summary>
        /// Same binding as the branch-wide overload, but sp_SearchUnit filters by SearchValue,
        /// which is passed on unchanged.
        /// </summary>
        public void LoadUnit(ref System.Web.UI.WebControls.GridView dgv, string SearchValue)
        {
            DataSet ds = new DataSet();

            object[,] _values = new object[,] { 
                {"@BRANCHID", General.BRANCHID},
                {"@SearchValue", SearchValue}
            };
            try
            {
                ds = DB.ExecuteQuery_SP("dbo.sp_SearchUnit", _values);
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
        /// Unlike LoadUnit(), this returns null when the query throws, so callers must check for
        /// null before reading Tables.
        /// </summary>
        public DataSet LoadTotalUnitsInBaseUnitByUnitID()
        {
            DataSet ds = new DataSet();

            object[,] _values = new object[,] { 
                {"_UnitID",UnitID}
            };
            try
            {
                ds = DB.ExecuteQuery_SP("sp_LoadTotalUnitsInBaseUnitByUnitID", _values);
                return ds;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Both string arguments shadow the fields of the same names; the fields are not read here,
        /// and the strings are sent unconverted.
        /// </summary>
        public DataSet LoadUnitDetails(string ProductBatchID, string UnitID)
        {
            DataSet ds = new DataSet();

            object[,] _values = new object[,] { 
                {"BRANCHID", General.BRANCHID},
                {"_ProductBatchID",ProductBatchID},
                {"_UnitID",UnitID}
            };
            try
            {
                ds = DB.ExecuteQuery_SP("dbo.sp_LoadUnitDetails", _values);
                return ds;
            }
            catch (Exception ex)
            {
                return null;
            }            
        }
        /// <summary>
        /// Every path returns ds, so callers get a DataSet whether or not a table came back and
        /// must check Tables.Count themselves.
        /// </summary>
        public DataSet LoadUnitByID()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] _values = new object[,] { 
                    {"@UnitID",UnitID},
                    {"@BranchID",General.BRANCHID}                
                };
                ds = DB.ExecuteQuery_SP("dbo.sp_LoadUnitByID", _values);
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
        /// <summary>
        /// For this control, assigning DataSource is the whole binding step; no DataBind call is
        /// made.
        /// </summary>
        public void LoadUnit(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();

            object[,] _values = new object[,] { 
                {"@BRANCHID", General.BRANCHID}
            };
            try
            {
                ds = DB.ExecuteQuery_SP("dbo.sp_LoadAllUnitsByBranchID", _values);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
            }
        }


        #endregion

        #region Windows Locations Methods
        /// <summary>
        /// Desktop twin of the web LoadUnitToDropdown: the same procedure and ProductBatchID, with
        /// DisplayMember and ValueMember naming the UnitName and UnitID columns.
        /// </summary>
        public void LoadUnitToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbUnits)
        {
            DataSet ds = new DataSet();

            object[,] _values = new object[,] { 
                {"BRANCHID", General.BRANCHID},
                {"_ProductBatchID",ProductBatchID}
            };
            try
            {
                ds = DB.ExecuteQuery_SP("sp_LoadUnitToDropdown", _values);
                if (ds.Tables.Count > 0)
                {
                    cbUnits.DataSource = ds.Tables[0];
                    cbUnits.DisplayMember = "UnitName";
                    cbUnits.ValueMember = "UnitID";
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// No try block, so a query exception reaches the caller, and Tables[0] throws if no table
        /// is returned; it calls sp_LoadUnitsByBranchID, not the procedure used by LoadUnit.
        /// </summary>
        public void GridviewBind(ref System.Web.UI.WebControls.GridView dgv)
        {
            object[,] _values = new object[,] { 
                {"BRANCHID", General.BRANCHID}
            };
            DataSet ds = new DataSet();
            ds = DB.ExecuteQuery_SP("sp_LoadUnitsByBranchID", _values);
            dgv.DataSource = ds.Tables[0];
            dgv.DataBind();            
        }        
        #endregion

        /// <summary>
        /// Deletes the first idcount ids one by one; idcount must not exceed idarray.Length, e.g.
        /// {4, 7, 9} with idcount 2 removes 4 and 7 and leaves 9. An exception stops the loop and
        /// leaves the earlier deletes in place.
        /// </summary>
        public void delete(int[] idarray, int idcount)
        {
            for (int i = 0; i < idcount; i++)
            {
                object[,] _values = new object[,] { 
                               {"@UnitID", idarray[i]}
                };
                DB.ExecuteNonQuery_SP("sp_DeleteUnit", _values);
            }
        }
    }
}
