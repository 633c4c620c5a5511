/*
 * Keeps one warehouse's fields and passes them, together with the shared General.BRANCHID and
 * General.USERID, as name/value pairs to stored procedures through the DB helper. Save, Edit and
 * Delete send the fields the caller set beforehand and return the procedure's scalar as an int.
 * The lookup methods return a single value for one warehouse ID. The Load methods fetch a
 * warehouse list and bind its first table to a web or Windows control, or return the DataSet.
 * Almost every method catches all exceptions and returns 0, an empty string or an empty DataSet,
 * or leaves the control as it was.
 */
using System;
using System.Data;
using ZenbeVia;

namespace IxdeNex.Masters
{
    public class Warehouse
    {
        public string WarehouseName;
        public string ShortName;
        public string Remarks;
        public string WarehouseType;
        public string NegativeStock;
        public bool IsStockWarehouse;
        /// <summary>
        /// Identifies the row for Edit, Delete and the parameterless GetCashLedgerID; Save does not
        /// send it.
        /// </summary>
        public Int64 WarehouseID;
        public bool isCommon; 
        public int CashLedgerID;
        public Warehouse()
        {
        }
        /// <summary>
        /// Sends every field except WarehouseID, plus the current branch and user. A null scalar
        /// converts to 0. A DBNull scalar, or any failure in the call, is caught and also gives 0,
        /// so the caller cannot tell a failure from a procedure that returned 0.
        /// </summary>
        public int Save()
        {
            try
            {
                Object[,] myParams = new Object[,]{
                    {"@WarehouseName",WarehouseName},
                    {"@ShortName",ShortName},
                    {"@BranchID",General.BRANCHID},
                    {"@WarehouseType",WarehouseType},                    
                    {"@IsStockWarehouse",IsStockWarehouse},
                    {"@Remarks",Remarks},
                    {"@isCommon", isCommon},
                    {"@UserID",General.USERID},
                    {"@CashLedgerID",CashLedgerID},
                    {"@NegativeStock",NegativeStock}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("S3_Sp_Warehouses_Save", myParams));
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
                Object[,] myParams = new Object[,]{
                    {"@WarehouseID",WarehouseID},
                    {"@WarehouseName",WarehouseName},
                    {"@ShortName",ShortName},  
                    {"@isCommon",isCommon},
                    {"@IsStockWarehouse",IsStockWarehouse},
                    {"@BranchID",General.BRANCHID},      
                    {"@WarehouseType",WarehouseType},
                    {"@Remarks",Remarks},                   
                    {"@UserID",General.USERID},
                    {"@CashLedgerID",CashLedgerID},
                    {"@NegativeStock",NegativeStock}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("S3_Sp_Warehouses_Edit", myParams));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Deletes by WarehouseID within the current branch only; the caller must set WarehouseID
        /// first.
        /// </summary>
        public int Delete()
        {
            try
            {
                Object[,] myParams = new Object[,]{
                    {"@WarehouseID",WarehouseID},
                    {"@BranchID",General.BRANCHID}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("S3_Sp_Warehouses_Delete", myParams));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }            
        /// <summary>
        /// Reads WarehouseID from the field; the overload below takes the ID as an argument and
        /// calls the same procedure.
        /// </summary>
        public int GetCashLedgerID()
        {
            try
            {
                Object[,] myParams = new Object[,]{
					{"@BranchID",General.BRANCHID},
                    {"@WarehouseID", WarehouseID}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("S3_Sp_Warehouses_GetCashLedgerID",myParams));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
   /// <summary>
   /// The argument is an int while the field is Int64, so this overload only covers IDs in int
   /// range.
   /// </summary>
   public int GetCashLedgerID(int WAREHOUSEID)
        {
            try
            {
                Object[,] myParams = new Object[,]{
					{"@BranchID",General.BRANCHID},
                    {"@WarehouseID", WAREHOUSEID}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("S3_Sp_Warehouses_GetCashLedgerID", myParams));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Convert.ToString turns a null or DBNull result into "", so a warehouse with no row gives
        /// the same empty string as a failed call.
        /// </summary>
        public string GetWarehouseShortname(int WAREHOUSEID)
        {
            try
            {
                Object[,] myParams = new Object[,]{
					{"@BranchID",General.BRANCHID},
                    {"@WarehouseID", WAREHOUSEID}
                };
                return Convert.ToString(DB.ExecuteScalar_SP("S3_Sp_Warehouses_GetShortName", myParams));
            }
            catch (Exception ex)
            {
                return "";
            }
        }
        /// <summary>
        /// Returns the stored negative-stock text for the given warehouse in the current branch, or
        /// "" on a missing result or an exception.
        /// </summary>
        public string GetWarehouseNegativeStock(int WAREHOUSEID)
        {
            try
            {
                Object[,] myParams = new Object[,]{
					{"@BranchID",General.BRANCHID},
                    {"@WarehouseID", WAREHOUSEID}
                };
                return Convert.ToString(DB.ExecuteScalar_SP("S3_Sp_Warehouses_GetNegativeStock", myParams));
            }
            catch (Exception ex)
            {
                return "";
            }
        }
        /// <summary>
        /// Binds only when the procedure returned at least one table; on an exception the dropdown
        /// keeps its old items. Item text is WarehouseName and the value is WarehouseID.
        /// </summary>
        public void LoadWarehouseToDropdown(ref System.Web.UI.WebControls.DropDownList cbWarehouses)
        {
            DataSet DS = new DataSet();
            Object[,] myParams = new Object[,]{
					{"@BranchID",General.BRANCHID}
                };
            try
            {
                DS = DB.ExecuteQuery_SP("S3_Sp_Warehouses_GetList", myParams);
                if (DS.Tables.Count > 0)
                {
                    cbWarehouses.DataSource = DS.Tables[0];
                    cbWarehouses.DataTextField = "WarehouseName";
                    cbWarehouses.DataValueField = "WarehouseID";
                    cbWarehouses.DataBind();
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Uses the branchwise procedure filtered by warehouse type; DataSource, DisplayMember and
        /// ValueMember are set without a DataBind call.
        /// </summary>
        public void LoadWarehouseToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbWarehouses,string Type)
        {
            DataSet DS = new DataSet();
            Object[,] myParams = new Object[,]{
					{"@BranchID",General.BRANCHID},
                    {"@WarehouseType",Type}                    
                };
            try
            {
                DS = DB.ExecuteQuery_SP("S3_Sp_Warehouses_GetListBranchwise", myParams);
                if (DS.Tables.Count > 0)
                {
                    cbWarehouses.DataSource = DS.Tables[0];
                    cbWarehouses.DisplayMember="WarehouseName";
                    cbWarehouses.ValueMember="WarehouseID";
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Same as the overload above, but with an explicit branch instead of General.BRANCHID, so
        /// a caller can list another branch's warehouses.
        /// </summary>
        public void LoadWarehouseToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbWarehouses, string Type,int Branchid)
        {
            DataSet DS = new DataSet();
            Object[,] myParams = new Object[,]{
					{"@BranchID",Branchid},
                    {"@WarehouseType",Type}                    
                };
            try
            {
                DS = DB.ExecuteQuery_SP("S3_Sp_Warehouses_GetListBranchwise", myParams);
                if (DS.Tables.Count > 0)
                {
                    cbWarehouses.DataSource = DS.Tables[0];
                    cbWarehouses.DisplayMember = "WarehouseName";
                    cbWarehouses.ValueMember = "WarehouseID";
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Web grid version: binds the full list for the current branch, and only when a table came
        /// back.
        /// </summary>
        public void LoadWarehouse(ref System.Web.UI.WebControls.GridView dgv)
        {
            DataSet DS = new DataSet();
            Object[,] myParams = new Object[,]{
					{"@BranchID",General.BRANCHID}
                };
            try
            {
                DS = DB.ExecuteQuery_SP("S3_Sp_Warehouses_GetList", myParams);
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
        /// <summary>
        /// Returns the new empty DataSet if the call throws, so callers should check Tables.Count
        /// before reading Tables[0].
        /// </summary>
        public DataSet LoadWarehouse()
        {
            DataSet DS = new DataSet();
            Object[,] myParams = new Object[,]{
					{"@BranchID",General.BRANCHID}
                };
            try
            {
                DS = DB.ExecuteQuery_SP("S3_Sp_Warehouses_GetList", myParams);                
            }
            catch (Exception ex)
            {
            }
            return DS;
        }
        /// <summary>
        /// Windows grid version: only DataSource is assigned, with no DataBind call.
        /// </summary>
        public void LoadWarehouse(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet DS = new DataSet();
            Object[,] myParams = new Object[,]{
					{"@BranchID",General.BRANCHID}
                };
            try
            {
                DS = DB.ExecuteQuery_SP("S3_Sp_Warehouses_GetList",myParams );
                if (DS.Tables.Count > 0)
                {
                    dgv.DataSource = DS.Tables[0];
                }
            }
            catch (Exception ex)
            {
            }
        }

        public void LoadWarehouse(ref System.Web.UI.WebControls.GridView dgv,string SearchValue)
        {
            DataSet DS = new DataSet();
            Object[,] myParams = new Object[,]{
					{"@BranchID",General.BRANCHID},
                    {"@SearchValue",SearchValue}
                };
            try
            {
                DS = DB.ExecuteQuery_SP("S3_Sp_Warehouses_GetListBySearchText", myParams);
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
        /// <summary>
        /// Reads Tables[0] without checking the count. If no table comes back, the exception is
        /// caught and the grid is not rebound.
        /// </summary>
        public void GridviewBind(ref System.Web.UI.WebControls.GridView dgv)
        {
            try
            {
                Object[,] myParams = new Object[,]{
					{"@BRANCHID",General.BRANCHID}
				};
                DataSet dataset = new DataSet();
                dataset = DB.ExecuteQuery_SP("S3_Sp_Warehouses_GetList", myParams);
                dgv.DataSource = dataset.Tables[0];
                dgv.DataBind();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Deletes the first idcount IDs one call at a time, with no branch parameter. If idcount
        /// exceeds the array length, IndexOutOfRangeException propagates because nothing is caught,
        /// and the deletes already run stay done.
        /// </summary>
        public void delete(int[] idarray, int idcount)
        {
            for (int i = 0; i < idcount; i++)
            {
                Object[,] myParams = new Object[,]{
					{"@WarehouseID",idarray[i]}
				};
                DB.ExecuteNonQuery_SP("S3_Sp_Warehouses_Delete", myParams);
            }
        }
        /// <summary>
        /// Returns the current branch's warehouses of one type, or an empty DataSet on failure.
        /// </summary>
        public DataSet LoadWarehouses(string Type)
        {
            DataSet DS = new DataSet();
            Object[,] myParams = new Object[,]{
					{"@BranchID",General.BRANCHID},
                    {"@WarehouseType",Type}
                };
            try
            {
                DS = DB.ExecuteQuery_SP("S3_Sp_Warehouses_GetListBranchwise", myParams);
            }
            catch (Exception ex)
            {
            }
            return DS;
        }

      
    }
}
