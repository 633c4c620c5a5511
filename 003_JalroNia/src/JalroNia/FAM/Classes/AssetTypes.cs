/*
 * Handles insert, update, delete and list calls for asset type records in the same pattern as the
 * department class. Public fields are copied into name/value parameter arrays, and
 * General.BRANCHID is added on every call. Fields must be set before Save, Edit or Delete. The
 * write methods convert the call's result to int and fall back to 0 on any exception. The three
 * load methods share one select procedure and differ only in where the rows go: a grid, a returned
 * DataSet or a combo box.
 */
using System;
using ZenbeVia;
using System.Data;
using ZenbeVia.Windows.Forms;

namespace JalroNia.FAM.Classes
{
    using General = ZenbeVia.General;
    public class AssetTypes
    {
        public string AssetTypesName;
        public string AssetTypesCode;
        /// <summary>
        /// Only Edit and Delete send this value. Save does not set it from the returned number.
        /// </summary>
        public long AssetTypesID;

        public AssetTypes()
        {
        }

        public int Save()
        {
            try
            {
                Object[,] ParaArr = new Object[,]
                {
                    {"@AssetTypesName", AssetTypesName},
                    {"@AssetTypesCode", AssetTypesCode},
                    {"@BranchID", General.BRANCHID},
                };

                // A null result converts to 0, and DBNull or non-numeric text throws and is
                // caught. Either way the caller receives 0, the same as a genuine zero.
                return Convert.ToInt32(DB.ExecuteScalar_SP("spFAM_AssetTypes_Insert", ParaArr));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public int Edit()
        {
            try
            {
                Object[,] ParaArr = new Object[,]
                {
                    {"@AssetTypesID", AssetTypesID},
                    {"@AssetTypesName", AssetTypesName},
                    {"@AssetTypesCode", AssetTypesCode},
                    {"@BranchID", General.BRANCHID},
                };

                // The whole row is sent again, so any name or code field left null goes to the
                // update as null.
                return Convert.ToInt32(DB.ExecuteScalar_SP("spFAM_AssetTypes_Update", ParaArr));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public int Delete()
        {
            try
            {
                Object[,] ParaArr = new Object[,]
                {
                    {"@AssetTypesID", AssetTypesID },
                    {"@BranchID", General.BRANCHID},
                };

                // AssetTypesID must already be set, for example from a row loaded earlier.
                // Otherwise its default 0 is sent.
                return Convert.ToInt32(DB.ExecuteScalar_SP("spFAM_AssetTypes_Delete", ParaArr));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public void LoadAssetTypes(ref DataGridView dgv)
        {
            DataSet dvt = new DataSet();
            Object[,] ParaArr = new Object[,]
            {
                {"@BranchID", General.BRANCHID},
            };
            try
            {
                dvt = DB.ExecuteQuery_SP("spFAM_AssetTypes_SelectAll", ParaArr);
                // The grid is only rebound when at least one table comes back. Errors are
                // swallowed, so a failed load leaves the old rows showing.
                if (dvt.Tables.Count > 0)
                {
                    dgv.DataSource = dvt.Tables[0];
                }
            }
            catch (Exception)
            {
            }
        }

        public DataSet LoadAssetTypes()
        {
            DataSet dvt = new DataSet();
            try
            {
                Object[,] ParaArr = new Object[,]
                {
                    {"@BranchID", General.BRANCHID},
                };

                dvt = DB.ExecuteQuery_SP("spFAM_AssetTypes_SelectAll", ParaArr);
            }
            catch (Exception)
            {
            }
            // If the call threw, this is the empty DataSet built at the start rather than null.
            return dvt;
        }

        public void LoadAssetTypesToDropdown(ref ComboBox cbGroupCategorys)
        {
            DataSet dvt = new DataSet();

            Object[,] ParaArr = new Object[,]
            {
                {"@BranchID", General.BRANCHID},
            };
            try
            {
                dvt = DB.ExecuteQuery_SP("spFAM_AssetTypes_SelectAll", ParaArr);
                if (dvt.Tables.Count > 0)
                {
                    // Binding the first table requires AssetTypesName and AssetTypesID columns.
                    // The ID column is what SelectedValue returns to the caller.
                    cbGroupCategorys.DataSource = dvt.Tables[0];
                    cbGroupCategorys.DisplayMember = "AssetTypesName";
                    cbGroupCategorys.ValueMember = "AssetTypesID";
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
