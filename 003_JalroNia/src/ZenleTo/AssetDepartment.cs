/*
 * A drop-down of asset departments for the current branch, filled when the control is constructed
 * and again on RefreshAssetDepartment. Both paths go through LoadAssetDepartment, which passes the
 * control itself to the public LoadAssetDepartmentDropdown; that method runs the
 * spListAssetDepartment stored procedure and binds its first result table. Entering the control
 * selects its text, and each key press is handed to General.SetFocustoNextControl.
 */
using System;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms;
using ComboBox = ZenbeVia.Windows.Forms.ComboBox;

namespace ZenleTo
{
    public class AssetDepartment : ComboBox
    {
        /// <summary>
        /// Starts true and is cleared after the first load; exposed through RefreshOnFocus.
        /// </summary>
        private bool refreshItems;
        public AssetDepartment()
        {
            refreshItems = true;
            Enter += AssetDepartment_Enter;
            KeyPress += AssetDepartment_KeyPress;
            AllowNonListItem = false;
            LoadAssetDepartment();
        }
        private void AssetDepartment_KeyPress(object sender, KeyPressEventArgs e)
        {
            General.SetFocustoNextControl(e.KeyChar);
        }
        private void AssetDepartment_Enter(object sender, EventArgs e)
        {
            SelectAll();
        }
        public bool RefreshOnFocus
        {
            get { return refreshItems; }
            set { refreshItems = value; }
        }
        private void LoadAssetDepartment()
        {
            try
            {
                ComboBox cbAssetType = this;
                LoadAssetDepartmentDropdown(ref cbAssetType);
                // LoadAssetDepartmentDropdown catches its own errors, so this line runs and the
                // flag turns false even when the query failed.
                refreshItems = false;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Accepts any combo, not just this one, and binds AssetDepartmentID as the value and
        /// AssetDepartment as the display text.
        /// </summary>
        public void LoadAssetDepartmentDropdown(ref ComboBox cbAssetType)
        {
            long BranchID = 1;
            BranchID = General.BRANCHID;
            // A branch of 0 is treated as branch 1, e.g. General.BRANCHID = 0 sends BranchID = 1
            // to the procedure, while 4 stays 4.
            if (BranchID == 0) BranchID = 1;
            DataSet Dt = new DataSet();
            object[,] Param = new object[,] { { "BranchID", BranchID } };
            try
            {
                Dt = DB.ExecuteQuery_SP("spListAssetDepartment", Param);
                // With no result tables the combo keeps its previous binding; exceptions are
                // swallowed the same way.
                if (Dt.Tables.Count > 0)
                {
                    cbAssetType.DataSource = Dt.Tables[0];
                    cbAssetType.DisplayMember = "AssetDepartment";
                    cbAssetType.ValueMember = "AssetDepartmentID";
                }
            }
            catch (Exception ex)
            {
            }
        }
        public void RefreshAssetDepartment()
        {
            AllowNonListItem = false;
            LoadAssetDepartment();
        }
    }
}
