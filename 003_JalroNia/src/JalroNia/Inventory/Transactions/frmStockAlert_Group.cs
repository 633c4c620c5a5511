/*
 * Chooses one stored procedure from the purchaser flag and the user type code, then shows its
 * first result table for the current branch in a read-only grid. Double-clicking a row reads that
 * row's location and WarehouseID and opens a details form for it, in purchaser or normal mode
 * according to the flag set at construction. Each public Load method refills the grid from a
 * different procedure.
 */
using ZenbeVia;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Lists the locations (groups) that have stock alert products for the user's role. A
    /// double-click opens frmStockAlertItemDetails for the location, which reloads this list
    /// through the Load* methods after a save or verify.
    /// </summary>
    public partial class frmStockAlert_Group : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Only the one-argument constructor sets this. The parameterless constructor leaves it
        /// false, so the form lists the normal stock alerts.
        /// </summary>
        bool v_IsPurchaserAlert = false;

        public frmStockAlert_Group()
        {
            InitializeComponent();
        }

        /// <summary>The purchaser alert list (the second mode of frmStockAlertItemDetails).</summary>
        public frmStockAlert_Group(bool IsPurchaserAlert) : this()
        {
            v_IsPurchaserAlert = IsPurchaserAlert;
        }

        private void frmStockAlert_Group_Load(object sender, EventArgs e)
        {
            // The codes are compared as strings. In purchaser mode, "7" gets the verify list.
            // Otherwise "1", "2" and "3" or "6" each get their own list, and any other code falls
            // back to LoadMinStockGroups.
            string code = Convert.ToString(General.USERTYPECODE);
            if (v_IsPurchaserAlert)
            {
                if (code == "7")
                    LoadPurchaserAlertGroupsToVerify();
                else
                    LoadPurchaserAlertGroups();
            }
            else if (code == "1")
                LoadMinStockGroups_Showroom();
            else if (code == "2")
                LoadAlertGeneratedGroupsForVerification();
            else if (code == "3" || code == "6")
                LoadAlertGeneratedGroupsForSTT();
            else
                LoadMinStockGroups();
        }

        public void LoadMinStockGroups() { LoadGroups("BriterelMinStock_GetLowStokGroup"); }
        public void LoadMinStockGroups_Showroom() { LoadGroups("BriterelMinStock_GetLowStokGroup_forShowRoom"); }
        public void LoadAlertGeneratedGroupsForVerification() { LoadGroups("BriterelMinStock_VerifyGroupList"); }
        public void LoadAlertGeneratedGroupsForSTT() { LoadGroups("BriterelMinStock_GetLowStokGroupForSTT"); }
        public void LoadPurchaserAlertGroups() { LoadGroups("BriterelMinStock_GetLowStokGroupList_Purchaser"); }
        public void LoadPurchaserAlertGroupsToVerify() { LoadGroups("BriterelMinStock_VerifyGroupList_Purchaser"); }

        /// <summary>Binds the rows (location, WarehouseID, ...) of the procedure for this branch.</summary>
        private void LoadGroups(string p_ProcName)
        {
            try
            {
                Object[,] v_param = { { "BranchID", General.BRANCHID } };
                DataSet v_set = DB.ExecuteQuery_SP(p_ProcName, v_param);
                // A result with no tables, or any failure, clears the grid instead of leaving the
                // previous rows shown.
                dgvGroups.DataSource = v_set.Tables.Count > 0 ? v_set.Tables[0] : null;
            }
            catch (Exception) { dgvGroups.DataSource = null; }
        }

        private void dgvGroups_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives a RowIndex of -1 and is ignored.
            if (e.RowIndex < 0) return;
            DataGridViewRow row = dgvGroups.Rows[e.RowIndex];
            // The result must have location and WarehouseID columns, or this lookup throws.
            string location = Convert.ToString(row.Cells["location"].Value);
            int warehouseID = Convert.ToInt32(row.Cells["WarehouseID"].Value);
            frmStockAlertItemDetails frm = v_IsPurchaserAlert
                ? new frmStockAlertItemDetails(location, warehouseID, true, this)
                : new frmStockAlertItemDetails(location, warehouseID, this);
            // The details form gets this form's MDI parent, so it opens as a sibling window.
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }
    }
}
