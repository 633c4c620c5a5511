/*
 * Shelf keeps one shelf's values in public fields and sends them to stored procedures through DB,
 * always adding General.BRANCHID and, for writes, General.USERID. Save, Edit and Delete convert
 * the procedure's scalar result to an int. The read methods run a branch-filtered procedure and
 * either return the DataSet or bind its first table to a web GridView, a web DropDownList, or a
 * ZenbeVia grid or combo box. No method fills the fields, so callers must set ShelfID and the
 * other values before calling the method that reads them.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Management;
using ZenbeVia;

namespace IxdeNex.Masters
{
    public class Shelf
    {
        public string ShelfName, ShortName;
        public string Remarks;
        /// <summary>
        /// Save and Edit send WarehouseID; Save never sends ShelfID, while Edit, Delete and
        /// LoadShelfByID depend on it.
        /// </summary>
        public long WarehouseID, ShelfID;

        #region contructor

        public Shelf() {

        }
        #endregion
        #region Functions
        /// <summary>
        /// Each row of objData is a parameter name and its value. Convert.ToInt32 turns a null
        /// scalar into 0, and any exception, including a DBNull result that cannot be converted, is
        /// caught and also returns 0, so 0 covers both cases.
        /// </summary>
        public int Save()
        {
            try
            {
                object[,] objData ={
                                  {"@ShelfName", ShelfName}, 
                                  {"@ShortName", ShortName},
                                  {"@WarehouseID", WarehouseID},
                                  {"@BranchID", General.BRANCHID},
                                  {"@Remarks", Remarks},
                                  {"@UserID", General.USERID}
                              };
                return Convert.ToInt32(DB.ExecuteScalar_SP("procSaveShelf", objData));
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
                object[,] objData ={
                                  {"@ShelfID", ShelfID}, 
                                  {"@ShelfName", ShelfName},
                                  {"@ShortName", ShortName},
                                  {"@WarehouseID", WarehouseID},
                                  {"@BranchID", General.BRANCHID},
                                  {"@Remarks", Remarks},
                                  {"@UserID", General.USERID}
                              };
                return Convert.ToInt32(DB.ExecuteScalar_SP("procUpdateShelf", objData));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Only ShelfID and the branch are sent, so the other fields may be unset.
        /// </summary>
        public int Delete()
        {
            try
            {
                object[,] objData ={
                                  {"@ShelfID", ShelfID}, 
                                  {"@BranchID", General.BRANCHID}
                              };
                return Convert.ToInt32(DB.ExecuteScalar_SP("procDeleteShelf", objData));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// A web GridView shows new rows only after DataBind. If no table comes back or the call
        /// throws, the grid keeps whatever it showed before.
        /// </summary>
        public void LoadShelf(ref System.Web.UI.WebControls.GridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] objData ={
                                  {"@BranchID", General.BRANCHID}
                              };
            try
            {
                ds = DB.ExecuteQuery_SP("procGetShelf", objData);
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
        /// On an exception the empty DataSet made at the start is returned, so callers should check
        /// Tables.Count before reading Tables[0].
        /// </summary>
        public DataSet LoadShelf()
        {
            DataSet ds = new DataSet();
            object[,] objData ={
                                  {"@BranchID", General.BRANCHID}
                              };
            try
            {
                ds = DB.ExecuteQuery_SP("procGetShelf", objData);
            }
            catch (Exception ex)
            {
            }

            return ds;
        }
        /// <summary>
        /// Same binding as the other GridView overload, but it uses a different procedure that also
        /// receives SearchValue as given.
        /// </summary>
        public void LoadShelf(ref System.Web.UI.WebControls.GridView dgv, string SearchValue)
        {
            DataSet ds = new DataSet();
            object[,] objData ={
                                  {"@BranchID", General.BRANCHID}, 
                                  {"@SearchValue", SearchValue}
                              };
            try
            {
                ds = DB.ExecuteQuery_SP("procGetShelfGridView", objData);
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
        /// Every path returns ds; it is the empty new DataSet only when the procedure call throws.
        /// </summary>
        public DataSet LoadShelfByID()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] objData ={
                                 
                                  {"@ShelfID", ShelfID}
                              };
                ds = DB.ExecuteQuery_SP("procLoadShelfeByShelfID", objData);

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
        /// This query has no WHERE clause, so it returns shelves of every branch, unlike the
        /// procedure-based loads. There is no try block, and Tables[0] is read without a count
        /// check, so any failure reaches the caller.
        /// </summary>
        public void GridviewBind(ref System.Web.UI.WebControls.GridView dgv)
        {
            DataSet ds = new DataSet();
            ds =DB.ExecuteQuery("SELECT [ShelfID],[ShelfName],[ShortName],[WarehouseID],[BranchID],[Remarks] FROM [Shelf]  ORDER BY [ShelfID]");
            dgv.DataSource = ds.Tables[0];
            dgv.DataBind();
        }
        /// <summary>
        /// Runs procDeleteShelf once for each of the first idcount ids; idcount 0 does nothing.
        /// With idarray of length 2 and idcount 3, two deletes run and then
        /// IndexOutOfRangeException is thrown. Nothing is caught, so a failure stops the loop after
        /// the earlier calls have already been made.
        /// </summary>
        public void delete(int[] idarray, int idcount)
        {
            for (int i = 0; i < idcount; i++)
            {
                object[,] objData ={
                                  
                                  {"@ShelfID", idarray[i]},
                                  {"@BranchID", General.BRANCHID}
                              };
                DB.ExecuteNonQuery_SP("procDeleteShelf", objData);
            }

        }
        /// <summary>
        /// The list shows ShelfName and uses ShelfID as each item's value.
        /// </summary>
        public void LoadShelfsToDropdown(ref System.Web.UI.WebControls.DropDownList cbBrands)
        {
            DataSet ds = new DataSet();
            object[,] objData ={
                                  {"@BranchID", General.BRANCHID}
                              };
            try
            {
                ds = DB.ExecuteQuery_SP("procGetShelf", objData);
                if (ds.Tables.Count > 0)
                {
                    cbBrands.DataSource = ds.Tables[0];
                    cbBrands.DataTextField = "ShelfName";
                    cbBrands.DataValueField = "ShelfID";
                    cbBrands.DataBind();
                }

            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Only DataSource is set here; unlike the web overloads, DataBind is not called.
        /// </summary>
        public void LoadShelf(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] objData ={
                                  {"@BranchID", General.BRANCHID}
                              };
            try
            {
                ds = DB.ExecuteQuery_SP("procGetShelf", objData);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];

                }

            }
            catch (Exception ex)
            {
            }
        }
        public void LoadShelfsToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbBrands)
        {
            DataSet ds = new DataSet();
            object[,] objData ={
                                  {"@BranchID", General.BRANCHID}
                              };
            try
            {
                ds = DB.ExecuteQuery_SP("procGetShelf", objData);
                if (ds.Tables.Count > 0)
                {
                    cbBrands.DataSource = ds.Tables[0];
                    cbBrands.DisplayMember = "ShelfName";
                    cbBrands.ValueMember = "ShelfID";
                }

            }
            catch (Exception ex)
            {
            }
        }
        #endregion
    }
}
