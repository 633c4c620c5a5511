/*
 * A drop-down of asset types for the current branch, loaded in the constructor and again on
 * RefreshAssetTypes. Both go through LoadAssetTypes, which passes this control to the public
 * LoadAssetTypesDropdown to run spListAssetType and bind its first table. Entering selects the
 * text, and key presses go to General.SetFocustoNextControl.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using ZenbeVia.Windows.Forms;
using ComboBox = ZenbeVia.Windows.Forms.ComboBox;


namespace ZenleTo
{
    public class AssetTypes : ComboBox
    {
        /// <summary>
        /// True until the first load returns, then false; read and written through RefreshOnFocus.
        /// </summary>
        private bool refreshItems;
        public AssetTypes()
        {
            refreshItems = true;
            Enter += AssetTypes_Enter;
            KeyPress += AssetTypes_KeyPress;
            AllowNonListItem = false;
            LoadAssetTypes();
        }

        private void AssetTypes_KeyPress(object sender, KeyPressEventArgs e)
        {
            General.SetFocustoNextControl(e.KeyChar);
        }
        private void AssetTypes_Enter(object sender, System.EventArgs e)
        {
            SelectAll();
        }
        public bool RefreshOnFocus
        {
            get { return refreshItems; }
            set { refreshItems = value; }
        }
        private void LoadAssetTypes()
        {
            try
            {
                ComboBox cbAssetType = this;
                LoadAssetTypesDropdown(ref cbAssetType);
                // Reached even after a failed query, because LoadAssetTypesDropdown swallows its
                // own exceptions.
                refreshItems = false;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Binds AssetTypeID as the value and AssetType as the shown text on whichever combo is
        /// passed in.
        /// </summary>
        public void LoadAssetTypesDropdown(ref ComboBox cbAssetType)
        {
            long BranchID = 1;
            BranchID = General.BRANCHID;
            // Branch 0 falls back to 1: General.BRANCHID = 0 queries with BranchID 1, while 5
            // stays 5.
            if (BranchID == 0) BranchID = 1;
            DataSet Dt = new DataSet();
            object[,] Param = new object[,] { { "BranchID", BranchID } };
            try
            {
                Dt = DB.ExecuteQuery_SP("spListAssetType", Param);
                // No result table means no rebinding, so the previous items stay in place.
                if (Dt.Tables.Count > 0)
                {
                    cbAssetType.DataSource = Dt.Tables[0];
                    cbAssetType.DisplayMember = "AssetType";
                    cbAssetType.ValueMember = "AssetTypeID";
                }
            }
            catch (Exception ex)
            {
            }
        }
        public void RefreshAssetTypes()
        {
            AllowNonListItem = false;
            LoadAssetTypes();
        }
    }
}
