/*
 * Holds one vehicle record and saves, updates, deletes or lists vehicles through named stored
 * procedures passed to DB, sending General.BRANCHID with most calls. Callers set the public fields
 * and then call Save, Edit or Delete, each of which returns the procedure's scalar as an int, or 0
 * if anything throws. Every list and grid loader shown reads sp_LoadAllVehiclesByBranchID and
 * binds its first table to the control passed in, or returns the DataSet. Only GridviewBind and
 * delete let exceptions escape to the caller.
 */
using System;
using System.Data;
using System.Web;
using System.Windows.Forms;
using ZenbeVia;
using System.Web.UI.WebControls;

namespace IxdeNex.Masters
{
    public class Vehicles
    {
        #region Declarations
        public string VehicleName;
        public string VehicleNumber;
        public int NoOfWheels;
        public int Capacity;
        public string Model;
        public string Manufacturer;
        public string OwnerName;
        public string Color;
        /// <summary>
        /// Kept and sent as a string, so no numeric check is made here.
        /// </summary>
        public string Odometer;
        public string Remarks;
        public bool IsRental;
        public bool IsCommon;
        /// <summary>
        /// Read by Edit and Delete only; LoadVehicleByID uses its own parameter, and delete takes
        /// an array of ids.
        /// </summary>
        public long VehicleID;
        #endregion

        #region constructor
        public Vehicles()
        {
        }
        #endregion

        #region Vehicles Methods
        public int Save()
        {
            try
            {
                // Every field except VehicleID is sent, along with the branch and the user from
                // General.
                object[,] _values = new object[,] { 
                    {"VehicleName",VehicleName},
                    {"VehicleNumber",VehicleNumber},
                    {"NoOfWheels",NoOfWheels},
                    {"Capacity",Capacity},
                    {"Model",Model},
                    {"Manufacturer",Manufacturer},
                    {"OwnerName",OwnerName},
                    {"Color",Color},
                    {"IsRental",IsRental},
                    {"IsCommon",IsCommon},
                    {"BranchID",General.BRANCHID},
                    {"UserID",General.USERID},
                    {"Odometer",Odometer},
                    {"Remarks",Remarks}
                };
                // A null scalar converts to 0, which the caller cannot tell apart from the caught
                // failure below.
                return Convert.ToInt32(DB.ExecuteScalar_SP("sp_SaveVehicle", _values));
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
                // Same pairs as Save with VehicleID added first to pick the row to update.
                object[,] _values = new object[,] { 
                    {"VehicleID",VehicleID},
                    {"VehicleName",VehicleName},
                    {"VehicleNumber",VehicleNumber},
                    {"NoOfWheels",NoOfWheels},
                    {"Capacity",Capacity},
                    {"Model",Model},
                    {"Manufacturer",Manufacturer},
                    {"OwnerName",OwnerName},
                    {"Color",Color},
                    {"IsRental",IsRental},
                    {"IsCommon",IsCommon},
                    {"BranchID",General.BRANCHID},
                    {"UserID",General.USERID},
                    {"Odometer",Odometer},
                    {"Remarks",Remarks}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("sp_UpdateVehicle", _values));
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
                // Sends the branch as well as the id, unlike the array-based delete below, which
                // sends only @VehicleID to the same procedure name.
                object[,] _values = new object[,] { 
                    {"VehicleID",VehicleID},
                    {"BranchID",General.BRANCHID}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("sp_DeleteVehicle", _values));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Only assigns DataSource; this control needs no DataBind call here, and on failure it
        /// keeps its old rows.
        /// </summary>
        public void LoadVehicle(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();

            object[,] _values = new object[,] { 
                {"@BRANCHID", General.BRANCHID}
            };
            try
            {
                ds = DB.ExecuteQuery_SP("dbo.sp_LoadAllVehiclesByBranchID", _values);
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
        /// Returns the empty DataSet created above if the query throws, never null.
        /// </summary>
        public DataSet LoadVehicle()
        {
            DataSet ds = new DataSet();

            object[,] _values = new object[,] { 
                {"@BRANCHID", General.BRANCHID}
            };
            try
            {
                ds = DB.ExecuteQuery_SP("dbo.sp_LoadAllVehiclesByBranchID", _values);
            }
            catch (Exception ex)
            {
            }
            return ds;
        }
        /// <summary>
        /// DisplayMember and ValueMember name the VehicleName and VehicleID columns, so the
        /// selected value is the id.
        /// </summary>
        public void LoadVehicleToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbVehicles)
        {
            DataSet ds = new DataSet();

            object[,] _values = new object[,] { 
                {"@BRANCHID", General.BRANCHID}
            };
            try
            {
                ds = DB.ExecuteQuery_SP("dbo.sp_LoadAllVehiclesByBranchID", _values);
                if (ds.Tables.Count > 0)
                {
                    cbVehicles.DataSource = ds.Tables[0];
                    cbVehicles.DisplayMember = "VehicleName";
                    cbVehicles.ValueMember = "VehicleID";
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// The VehicleID parameter hides the field of the same name, so the field is ignored here.
        /// Every path returns ds, so callers must check Tables.Count.
        /// </summary>
        public DataSet LoadVehicleByID(long VehicleID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] _values = new object[,] { 
                    {"@VehicleID",VehicleID}                
                };
                ds = DB.ExecuteQuery_SP("dbo.sp_LoadVehicleByID", _values);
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
        /// The web list shows the VehicleName column as its text, like the desktop combo box.
        /// </summary>
        public void LoadVehiclesToDropdown(ref System.Web.UI.WebControls.DropDownList cbvehicle)
        {
            // The text and value fields are set before DataBind, which reads them when it builds
            // the items.
            DataSet ds = new DataSet();
            object[,] _values = new object[,] { 
                {"@BRANCHID", General.BRANCHID}
            };
            try
            {
                ds = DB.ExecuteQuery_SP("dbo.sp_LoadAllVehiclesByBranchID", _values);
                if (ds.Tables.Count > 0)
                {
                    cbvehicle.DataSource = ds.Tables[0];
                    cbvehicle.DataTextField = "VehicleName";
                    cbvehicle.DataValueField = "VehicleID";
                    cbvehicle.DataBind();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// No try block, so query errors reach the caller, and Tables[0] throws when no table comes
        /// back; the branch key is sent as "BRANCHID" without the @ used by the other calls to this
        /// procedure.
        /// </summary>
        public void GridviewBind(ref System.Web.UI.WebControls.GridView dgv)
        {
            object[,] _values = new object[,] { 
                {"BRANCHID", General.BRANCHID}
            };
            DataSet ds = new DataSet();
            ds = DB.ExecuteQuery_SP("dbo.sp_LoadAllVehiclesByBranchID", _values);
            dgv.DataSource = ds.Tables[0];
            dgv.DataBind();
        }

        /// <summary>
        /// Runs one delete per id for the first idcount entries; idcount above idarray.Length
        /// throws partway through, and rows already deleted stay deleted.
        /// </summary>
        public void delete(int[] idarray, int idcount)
        {
            for (int i = 0; i < idcount; i++)
            {
                object[,] _values = new object[,] { 
                               {"@VehicleID", idarray[i]}
                };
                DB.ExecuteNonQuery_SP("dbo.sp_DeleteVehicle", _values);
            }
        }
        #endregion
    }
}
