/*
 * Handles create, update, delete and list operations for asset department records. Each method
 * packs the public fields into a name/value Object[,] parameter array and passes it, with a
 * procedure name, to a DB helper. Callers set the fields first and then call Save, Edit or Delete.
 * Every call adds General.BRANCHID as it is at that moment, so which branch is used depends on
 * that shared value. Write methods return the call's result converted to int, or 0 when anything
 * throws. The load methods swallow exceptions, leaving the target control or returned set
 * unchanged.
 */
using System;
using ZenbeVia;
using System.Data;
using ZenbeVia.Windows.Forms;

namespace JalroNia.FAM.Classes
{
    using General = ZenbeVia.General;
    public class AssetDepartment
    {
        public string AssetDepartmentName;
        public string AssetDepartmentCode;
        public string Remarks;
        /// <summary>
        /// Only Edit and Delete send this value. Save neither sends it nor sets it from its result.
        /// </summary>
        public long AssetDepartmentID;

        public AssetDepartment()
        {
        }

        public int Save()
        {
            try
            {
                Object[,] ParaArr = new Object[,]
                {
                    {"@AssetDepartmentName", AssetDepartmentName},
                    {"@AssetDepartmentCode", AssetDepartmentCode},
                    {"@Remarks", Remarks},
                    {"@BranchID", General.BRANCHID},
                };

                // Convert.ToInt32 turns a null result into 0 and throws on DBNull or non-numeric
                // text, which the catch also maps to 0. Callers therefore cannot tell a failed
                // call from a zero result.
                return Convert.ToInt32(DB.ExecuteScalar_SP("spFAM_AssetDepartment_Insert", ParaArr));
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
                    {"@AssetDepartmentID", AssetDepartmentID},
                    {"@AssetDepartmentName", AssetDepartmentName},
                    {"@AssetDepartmentCode", AssetDepartmentCode},
                    {"@Remarks", Remarks},
                    {"@BranchID", General.BRANCHID},
                };

                // The same conversion and catch as Save apply, so 0 stands for both an exception
                // and a zero result.
                return Convert.ToInt32(DB.ExecuteScalar_SP("spFAM_AssetDepartment_Update", ParaArr));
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
                // AssetDepartmentID must be set before calling. If it is not, its default 0 is
                // what gets sent.
                Object[,] ParaArr = new Object[,]
                {
                    {"@AssetDepartmentID", AssetDepartmentID },
                    {"@BranchID", General.BRANCHID},
                };

                return Convert.ToInt32(DB.ExecuteScalar_SP("spFAM_AssetDepartment_Delete", ParaArr));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public void LoadAssetDepartment(ref DataGridView dgv)
        {
            DataSet dvt = new DataSet();
            // The parameter array is built outside the try, but it cannot throw apart from reading
            // General.BRANCHID.
            Object[,] ParaArr = new Object[,]
            {
                {"@BranchID", General.BRANCHID},
            };
            try
            {
                dvt = DB.ExecuteQuery_SP("spFAM_AssetDepartment_SelectAll", ParaArr);
                // When the call yields no tables, the grid keeps its previous DataSource. Only the
                // first table is bound and any further tables are ignored.
                if (dvt.Tables.Count > 0)
                {
                    dgv.DataSource = dvt.Tables[0];
                }
            }
            catch (Exception)
            {
            }
        }

        public DataSet LoadAssetDepartment()
        {
            DataSet dvt = new DataSet();
            try
            {
                Object[,] ParaArr = new Object[,]
                {
                    {"@BranchID", General.BRANCHID},
                };

                dvt = DB.ExecuteQuery_SP("spFAM_AssetDepartment_SelectAll", ParaArr);
            }
            catch (Exception)
            {
            }
            // After an exception this is still the empty DataSet created above, so callers should
            // check Tables.Count before indexing.
            return dvt;
        }

        public void LoadAssetDepartmentToDropdown(ref ComboBox cbGroupCategorys)
        {
            DataSet dvt = new DataSet();

            Object[,] ParaArr = new Object[,]
            {
                {"@BranchID", General.BRANCHID},
            };
            try
            {
                dvt = DB.ExecuteQuery_SP("spFAM_AssetDepartment_SelectAll", ParaArr);
                if (dvt.Tables.Count > 0)
                {
                    // The first table must contain AssetDepartmentName and AssetDepartmentID
                    // columns, which become the shown text and the SelectedValue.
                    cbGroupCategorys.DataSource = dvt.Tables[0];
                    cbGroupCategorys.DisplayMember = "AssetDepartmentName";
                    cbGroupCategorys.ValueMember = "AssetDepartmentID";
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
