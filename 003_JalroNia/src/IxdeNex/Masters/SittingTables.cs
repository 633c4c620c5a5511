/*
 * SittingTables stores a table's number, seat count, price category and location, and passes them
 * with General.BRANCHID to stored procedures through DB. Save and Delete return the procedure's
 * scalar as an int, or 0 on any exception. A second group of methods manages the branch's list of
 * location names: DeleteLocations clears it in one call, and SaveLocation adds one name per call.
 * Reads either return the DataSet or give its first table to a ZenbeVia grid or combo.
 */
using System;
using ZenbeVia;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Management;

namespace IxdeNex.Masters
{
    public class SittingTables
    {
        #region Members
        /// <summary>
        /// Every field starts at 0 or an empty string, and the constructor assigns the same values
        /// again.
        /// </summary>
        public int TableID= 0;
        public string TableNo = "";
        public int PriceCategoryID = 0;
        public int NoofSeats = 0;
        public string Location = "";
        #endregion
        #region contructor
        public SittingTables()
        {
            #region Variable Intializations
            this.TableID = 0;
            this.TableNo = "";
            this.PriceCategoryID = 0;
            this.NoofSeats = 0;
            this.Location = "";
            #endregion
        }
        #endregion
        #region Functions
        /// <summary>
        /// TableID is sent along with the other values, so a caller that keeps 0 sends 0. A null
        /// scalar or any exception returns 0.
        /// </summary>
        public int Save()
        {
            try
            {
                object[,] objData ={
                                  {"@TableID", TableID}, 
                                  {"@TableNo", TableNo},
                                  {"@BranchID", General.BRANCHID},
                                  {"@PriceCategoryID", PriceCategoryID},
                                  {"@NoofSeats", NoofSeats},
                                  {"@Location", Location}
                              };
                return Convert.ToInt32(DB.ExecuteScalar_SP("procSaveSittingTable", objData));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// The empty new DataSet is returned if the call throws.
        /// </summary>
        public DataSet SelectDistinctLocation()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] objData ={
                                  {"@BranchID", General.BRANCHID}
                              };
                ds = DB.ExecuteQuery_SP("procSelectDistinctLocation", objData);

            }
            catch (Exception ex)
            {
                return ds;
            }

            return ds;
        }
        /// <summary>
        /// DisplayMember and ValueMember are both Location, so the selected value is the location
        /// text itself.
        /// </summary>
        public void LoadLocationToCombo(ref ZenbeVia.Windows.Forms.ComboBox cbLocation)
        {
            DataSet ds = new DataSet();
            object[,] objData ={
                                  {"@BranchID", General.BRANCHID}
                              };
            try
            {
                ds = DB.ExecuteQuery_SP("procLoadLocationToCombo", objData);
                if (ds.Tables.Count > 0)
                {
                    
                    cbLocation.DataSource = ds.Tables[0];
                    cbLocation.DisplayMember = "Location";
                    cbLocation.ValueMember = "Location";
                }

            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Sends TableID and the branch; any exception gives 0.
        /// </summary>
        public int Delete()
        {
            try
            {
                object[,] objData ={
                                  {"@TableID", TableID}, 
                                  {"@BranchID", General.BRANCHID}
                              };
                return Convert.ToInt32(DB.ExecuteScalar_SP("procDeleteSittingTable", objData));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// One call for the whole branch; exceptions are caught and dropped, so the caller cannot
        /// see a failure.
        /// </summary>
        public void DeleteLocations()
        {
            object[,] objData ={
                                  {"@BranchID", General.BRANCHID}
                              };
            try
            {
                DB.ExecuteNonQuery_SP("procDeleteLocations", objData);
            }
            catch (Exception ex)
            {
            }
        }
         /// <summary>
         /// Unlike the other methods, this rethrows with a bare throw, which keeps the original
         /// stack trace, so a failed insert reaches the caller.
         /// </summary>
         public void SaveLocation(string Location)
        {
            object[,] objData ={
                                  {"@BranchID", General.BRANCHID},
                                  {"@Location", Location}
                              };
            try
            {
               DB.ExecuteNonQuery_SP("procSaveLocation", objData);
                
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// If no table comes back or the call throws, the grid keeps its previous data source.
        /// </summary>
        public void LoadTablesToGrid(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] objData ={
                                  {"@BranchID", General.BRANCHID}
                              };
            try
            {
                ds = DB.ExecuteQuery_SP("procLoadTablesToGrid",objData);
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
        /// Returns ds in every case; it is the empty new DataSet only when the call throws.
        /// </summary>
        public DataSet LoadTablesToGrid()
        {
            DataSet ds = new DataSet();
            object[,] objData ={
                                  {"@BranchID", General.BRANCHID}
                              };
            try
            {
                ds = DB.ExecuteQuery_SP("procLoadTablesToGrid", objData);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }

            }
            catch (Exception ex)
            {
            }

            return ds;
        }
        #endregion
    }
}
