/*
 * Holds a kitchen's name, printer name and id, saves and deletes it through stored procedures, and
 * reads kitchen lists into DataSets, a grid and a combo box. Two select procedures are used:
 * USP_STK_Select_Name2KitchenMasters for SelectKitchens and the grid loads, and
 * USP_STK_Select_KitchenMaster for SelectKitchenMessaggeMasters, the combo box and the lookup by
 * id. Every call passes General.BRANCHID and none passes a user id. Save and Delete return 0 on
 * any exception, and reads return an empty DataSet if the query throws.
 */
using System;
using ZenbeVia;
using System.Data;
using ZenbeVia.Windows.Forms;

namespace IxdeNex.Masters
{
    public class Kitchens
    {
        public string KitchenName;
        public string PrinterName;
        public int KitchenID;

        /// <summary>
        /// Save sends KitchenId as well, so a fresh instance sends 0, while one whose id was set
        /// earlier sends that id into Save.
        /// </summary>
        public Kitchens()
        {
            KitchenID = 0;
        }

        /// <summary>
        /// The name and printer name go as they are, null if never assigned; the procedure's scalar
        /// is returned as an int.
        /// </summary>
        public int Save()
        {
            try
            {
                object[,] objParm = { {"@KitchenId",KitchenID},
                                      {"@KitchenName", KitchenName },
                                       { "@BranchID", General.BRANCHID},
                                      {"@PrinterName", PrinterName } };
                return Convert.ToInt32(DB.ExecuteScalar_SP("USP_STK_Add_Name2KitchenMasters", objParm));
            }
            catch (Exception ex)
            {
                // Any failure, including a DBNull scalar that Convert.ToInt32 cannot convert,
                // comes back as 0.
                return 0;
            }
        }

        /// <summary>
        /// Sends only the id and branch; a KitchenID still at 0 from the constructor is sent as 0.
        /// </summary>
        public int Delete()
        {
            try
            {
                object[,] objParm = { {"@KitchenId",KitchenID},
                                       { "@BranchID", General.BRANCHID} };
                return Convert.ToInt32(DB.ExecuteScalar_SP("USP_STK_Delete_Name2KitchenMasters", objParm));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// The try and catch both return the same variable, so a failed query gives the empty
        /// DataSet created below.
        /// </summary>
        public DataSet SelectKitchens()
        {
            DataSet ds = new DataSet();
            object[,] objParm = { {"@BranchID", General.BRANCHID }};
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("USP_STK_Select_Name2KitchenMasters", objParm);
                return ds;
            }
            catch (Exception ex)
            {
                return ds;
            }
        }
        /// <summary>
        /// Reads from USP_STK_Select_KitchenMaster with only the branch, while LoadKitchensByID
        /// calls the same procedure with an id added.
        /// </summary>
        public DataSet SelectKitchenMessaggeMasters()
        {
            DataSet ds = new DataSet();
            object[,] objParm = { { "@BranchID", General.BRANCHID } };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("USP_STK_Select_KitchenMaster", objParm);
                return ds;
            }
            catch (Exception ex)
            {
                return ds;
            }
        }
        /// <summary>
        /// If the query gives no table or throws, the grid keeps its earlier rows.
        /// </summary>
        public void LoadKitchensToGrid(ref DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] objParm = { { "@BranchID", General.BRANCHID} };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("USP_STK_Select_Name2KitchenMasters", objParm);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                }
            }
            catch (Exception ex)
            {

            }
        }
        public DataSet LoadKitchensToGrid()
        {
            DataSet ds = new DataSet();
            object[,] objParm = { { "@BranchID", General.BRANCHID} };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("USP_STK_Select_Name2KitchenMasters", objParm);

            }
            catch (Exception ex)
            {

            }
            return ds;
        }
        /// <summary>
        /// Binds from USP_STK_Select_KitchenMaster, not the procedure the grid uses, so that table
        /// must have KitchenName and KitchenId columns.
        /// </summary>
        public void LoadKitchensToDropdown(ref ComboBox cbKitchens)
        {
            DataSet ds = new DataSet();
            object[,] objParm = { { "@BranchID", General.BRANCHID} };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("USP_STK_Select_KitchenMaster", objParm);
                if (ds.Tables.Count > 0)
                {
                    cbKitchens.DataSource = ds.Tables[0];
                    cbKitchens.DisplayMember = "KitchenName";
                    cbKitchens.ValueMember = "KitchenId";
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Every path returns ds, so the Tables.Count check does not change the result; an empty
        /// DataSet comes back when the query throws.
        /// </summary>
        public DataSet LoadKitchensByID()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] objParm = { { "@KitchenId", KitchenID }, { "@BranchID", General.BRANCHID } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("USP_STK_Select_KitchenMaster", objParm);
                if (ds.Tables.Count > 0)
                    return ds;
            }
            catch (Exception ex)
            {
                return ds;
            }
            return ds;
        }
    }
}
