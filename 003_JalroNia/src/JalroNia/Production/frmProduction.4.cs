using DevExpress.XtraEditors.Controls;
using ZenbeVia;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Production
{
    using General = ZenbeVia.General;
    public partial class frmProduction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the raw-material, finished-good, damage and by-product grids from the saved detail
        /// lines of the entry identified by InvTransMasterID. Every cell is written as a string
        /// through ToString(), so numbers and dates appear as the database returned them, not in
        /// NumericFormat. For example, an entry with two raw-material lines and one finished-good
        /// line puts rows 0 and 1 in the raw-material grid and row 0 in the finished-good grid.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string
                NumericFormat = General.GetNumericFormat();

            try
            {
                dgvFGood.ClearGridView();
                dgvRawMat.ClearGridView();
                dgvBYProduct.ClearGridView();

                // Each grid keeps its own row counter, so lines of one type fill their grid from
                // row 0 upward whatever order the types arrive in.
                int
                    rmRow = 0,
                    fgRow = 0,
                    damageRow = 0,
                    biRow = 0;

                DataSet
                    dsAmtDetails = new DataSet();

                IxdeNex.Transaction.InventoryTransactionMaster
                    obj = new IxdeNex.Transaction.InventoryTransactionMaster();

                // The master id must be set before loading, because the details are fetched for
                // this id only.
                obj.InvTransactionMasterID = this.InvTransMasterID;
                dsAmtDetails = obj.LoadInvTransactionDetailsInvTransactionMasterID();

                // One grid row is added to the raw-material grid for every detail line of any
                // type, so rmRow can never run past the rows added here.
                dgvRawMat.Rows.Add(dsAmtDetails.Tables[0].Rows.Count);

                for (int r = 0; r < dsAmtDetails.Tables[0].Rows.Count; r++)
                {
                    // Each detail line is routed to a grid by its type; a line whose type matches
                    // none of the four cases is not shown in any grid.
                    switch (dsAmtDetails.Tables[0].Rows[r]["InvTransactionDetailType"].ToString())
                    {
                        case ZenbeVia.InventoryConst.RAWMAT:

                            dgvRawMat.Rows[rmRow].Cells["colRawMat_ItemCode"].Value = dsAmtDetails.Tables[0].Rows[r]["ItemCode"].ToString();
                            dgvRawMat.Rows[rmRow].Cells["colRawMat_Description"].Value = dsAmtDetails.Tables[0].Rows[r]["ItemDescription"].ToString();
                            dgvRawMat.Rows[rmRow].Cells["colRawMat_Quantity"].Value = dsAmtDetails.Tables[0].Rows[r]["Qty"].ToString();
                            dgvRawMat.Rows[rmRow].Cells["colRawMat_Rate"].Value = dsAmtDetails.Tables[0].Rows[r]["BRate"].ToString();
                            dgvRawMat.Rows[rmRow].Cells["colRawMat_Amount"].Value = dsAmtDetails.Tables[0].Rows[r]["Amt"].ToString();
                            dgvRawMat.Rows[rmRow].Cells["colRawMat_Batch"].Value = dsAmtDetails.Tables[0].Rows[r]["Batch"].ToString();
                            // The batch is stored both as the displayed value and in Tag, so the
                            // loaded batch stays available even if the cell value is later
                            // changed.
                            dgvRawMat.Rows[rmRow].Cells["colRawMat_Batch"].Tag = dsAmtDetails.Tables[0].Rows[r]["Batch"].ToString();
                            dgvRawMat.Rows[rmRow].Cells["colRawMat_InvStockTracking"].Value = dsAmtDetails.Tables[0].Rows[r]["InvStockTracking"].ToString();
                            dgvRawMat.Rows[rmRow].Cells["colRawMat_SI_ID"].Value = dsAmtDetails.Tables[0].Rows[r]["SI_ID"].ToString();
                            dgvRawMat.Rows[rmRow].Cells["colRawMat_ExpiryDate"].Value = dsAmtDetails.Tables[0].Rows[r]["ExpiryDate"].ToString();
                            dgvRawMat.Rows[rmRow].Cells["colRawMat_ManufacturingDate"].Value = dsAmtDetails.Tables[0].Rows[r]["ManufacturingDate"].ToString();
                            dgvRawMat.Rows[rmRow].Cells["colRawMat_BatchOrDepartmentOrHeight"].Value = dsAmtDetails.Tables[0].Rows[r]["BatchOrDepartmentOrHeight"].ToString();
                            // The detail id is kept in a grid column so each row can be matched
                            // back to its saved detail record.
                            dgvRawMat.Rows[rmRow].Cells["colRawMat_InvTransactionDetailsID"].Value = dsAmtDetails.Tables[0].Rows[r]["InvTransactionDetailsID"].ToString();
                            rmRow++;

                            break;

                        case ZenbeVia.InventoryConst.FINISHEDGOODS:

                            dgvFGood.Rows[fgRow].Cells["colFinishedGood_ItemCode"].Value = dsAmtDetails.Tables[0].Rows[r]["ItemCode"].ToString();
                            dgvFGood.Rows[fgRow].Cells["colFinishedGood_Description"].Value = dsAmtDetails.Tables[0].Rows[r]["ItemDescription"].ToString();
                            dgvFGood.Rows[fgRow].Cells["colFinishedGood_Quantity"].Value = dsAmtDetails.Tables[0].Rows[r]["Qty"].ToString();
                            dgvFGood.Rows[fgRow].Cells["colFinishedGood_Rate"].Value = dsAmtDetails.Tables[0].Rows[r]["BRate"].ToString();
                            dgvFGood.Rows[fgRow].Cells["colFinishedGood_Amount"].Value = dsAmtDetails.Tables[0].Rows[r]["Amt"].ToString();
                            dgvFGood.Rows[fgRow].Cells["colFinishedGood_Batch"].Value = dsAmtDetails.Tables[0].Rows[r]["Batch"].ToString();
                            dgvFGood.Rows[fgRow].Cells["colFinishedGood_ExpiryDate"].Value = dsAmtDetails.Tables[0].Rows[r]["ExpiryDate"].ToString();
                            dgvFGood.Rows[fgRow].Cells["colFinishedGood_ManufacturingDate"].Value = dsAmtDetails.Tables[0].Rows[r]["ManufacturingDate"].ToString();
                            dgvFGood.Rows[fgRow].Cells["colFinishedGood_BatchOrDepartmentOrHeight"].Value = dsAmtDetails.Tables[0].Rows[r]["BatchOrDepartmentOrHeight"].ToString();
                            dgvFGood.Rows[fgRow].Cells["colFinishedGood_dgvFGoodID"].Value = dsAmtDetails.Tables[0].Rows[r]["InvTransactionDetailsID"].ToString();
                            dgvFGood.Rows[fgRow].Cells["colFinishedGood_SI_ID"].Value = dsAmtDetails.Tables[0].Rows[r]["SI_ID"].ToString();
                            dgvFGood.Rows[fgRow].Cells["colFinishedGood_GRate"].Value = dsAmtDetails.Tables[0].Rows[r]["GRate"].ToString();
                            dgvFGood.Rows[fgRow].Cells["colFinishedGood_CRate"].Value = dsAmtDetails.Tables[0].Rows[r]["CRate"].ToString();
                            dgvFGood.Rows[fgRow].Cells["colFinishedGood_IsBatch"].Value = dsAmtDetails.Tables[0].Rows[r]["IsBatch"].ToString();
                            dgvFGood.Rows[fgRow].Cells["colFinishedGood_Duration"].Value = dsAmtDetails.Tables[0].Rows[r]["Duration"].ToString();

                            // Loaded finished-good lines carry no bill-of-materials link, so both
                            // BOM ids are set to "0" rather than left empty.
                            dgvFGood.Rows[fgRow].Cells["colBomMasterID"].Value = "0";
                            dgvFGood.Rows[fgRow].Cells["colBomDetailsID"].Value = "0";

                            fgRow++;

                            break;

                        case ZenbeVia.InventoryConst.DAMAGE:

                            dgvDamage.Rows[damageRow].Cells["colDamage_ItemCode"].Value = dsAmtDetails.Tables[0].Rows[r]["ItemCode"].ToString();
                            dgvDamage.Rows[damageRow].Cells["colDamage_Description"].Value = dsAmtDetails.Tables[0].Rows[r]["ItemDescription"].ToString();
                            dgvDamage.Rows[damageRow].Cells["colDamage_Quantity"].Value = dsAmtDetails.Tables[0].Rows[r]["Qty"].ToString();
                            dgvDamage.Rows[damageRow].Cells["colDamage_Rate"].Value = dsAmtDetails.Tables[0].Rows[r]["BRate"].ToString();
                            dgvDamage.Rows[damageRow].Cells["colDamage_Amount"].Value = dsAmtDetails.Tables[0].Rows[r]["Amt"].ToString();
                            dgvDamage.Rows[damageRow].Cells["colDamage_Batch"].Value = dsAmtDetails.Tables[0].Rows[r]["Batch"].ToString();
                            dgvDamage.Rows[damageRow].Cells["colDamage_ExpiryDate"].Value = dsAmtDetails.Tables[0].Rows[r]["ExpiryDate"].ToString();
                            dgvDamage.Rows[damageRow].Cells["colDamage_ManufacturingDate"].Value = dsAmtDetails.Tables[0].Rows[r]["ManufacturingDate"].ToString();
                            dgvDamage.Rows[damageRow].Cells["colDamage_BatchOrDepartmentOrHeight"].Value = dsAmtDetails.Tables[0].Rows[r]["BatchOrDepartmentOrHeight"].ToString();
                            dgvDamage.Rows[damageRow].Cells["colDamage_dgvDamageID"].Value = dsAmtDetails.Tables[0].Rows[r]["InvTransactionDetailsID"].ToString();

                            dgvDamage.Rows[damageRow].Cells["colDamage_SI_ID"].Value = dsAmtDetails.Tables[0].Rows[r]["SI_ID"].ToString();

                            damageRow++;
                            
                            break;
                        case ZenbeVia.InventoryConst.BYPRODUCT:

                            dgvByProducts.Rows[biRow].Cells["colBY_ItemCode"].Value = dsAmtDetails.Tables[0].Rows[r]["ItemCode"].ToString();
                            dgvByProducts.Rows[biRow].Cells["colBY_Description"].Value = dsAmtDetails.Tables[0].Rows[r]["ItemDescription"].ToString();
                            dgvByProducts.Rows[biRow].Cells["colBY_Qty"].Value = dsAmtDetails.Tables[0].Rows[r]["Qty"].ToString();
                            dgvByProducts.Rows[biRow].Cells["colBY_BRate"].Value = dsAmtDetails.Tables[0].Rows[r]["BRate"].ToString();
                            dgvByProducts.Rows[biRow].Cells["colBY_TotalValue"].Value = dsAmtDetails.Tables[0].Rows[r]["Amt"].ToString();
                            dgvByProducts.Rows[biRow].Cells["colBY_Batch"].Value = dsAmtDetails.Tables[0].Rows[r]["Batch"].ToString();
                            dgvByProducts.Rows[biRow].Cells["colBY_ExpiryDate"].Value = dsAmtDetails.Tables[0].Rows[r]["ExpiryDate"].ToString();
                            dgvByProducts.Rows[biRow].Cells["colBY_ManufacturingDate"].Value = dsAmtDetails.Tables[0].Rows[r]["ManufacturingDate"].ToString();
                            dgvByProducts.Rows[biRow].Cells["colBY_BOMProduction"].Value = dsAmtDetails.Tables[0].Rows[r]["IsBOMProduction"].ToString();
                            dgvByProducts.Rows[biRow].Cells["colBY_InvTransactionDetailID"].Value = dsAmtDetails.Tables[0].Rows[r]["InvTransactionDetailsID"].ToString();
                            dgvByProducts.Rows[biRow].Cells["colBY_SI_ID"].Value = dsAmtDetails.Tables[0].Rows[r]["SI_ID"].ToString();

                            biRow++;

                            break;
                    }
                }

                // The text data boxes are hidden once the grids are filled, so only the grids are
                // shown for a loaded entry.
                txtData.Visible = false;
                txtRmData.Visible = false;
                txtBYData.Visible = false;
                txtDMGData.Visible = false;

                // Selection is cleared so that no row starts out highlighted after loading.
                dgvRawMat.ClearSelection();
                dgvFGood.ClearSelection();
                dgvDamage.ClearSelection();
                dgvByProducts.ClearSelection();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// This is used to setup the Necessary controls for edit widnow.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // isEdit is set before EnableControls is called, so that code reading it during
            // enabling already sees edit mode.
            isEdit = true;
            EnableControls();

            // Save is enabled only for users holding add rights on this form; users without them
            // can switch to edit mode but cannot save.
            if (ZenbeVia.UserRights.HasAddRight(FormCode))
                btnSave.Enabled = true;
            // Delete and Edit are both turned off while editing, so the entry cannot be deleted or
            // edit mode entered again until the form resets them.
            this.btnDelete.Enabled = this.btnEdit.Enabled = false;
        }

        /// <summary>
        /// This is used to Delete the Production.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing is changed unless the user confirms the delete prompt with Yes.
            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
            {
                // The delete runs inside a transaction, so a failed delete is rolled back and
                // leaves the saved entry unchanged.
                ZenbeVia.DB.BeginTrans("");

                if (DeleteInvTransaction())
                {
                    // The form is cleared only after a commit, so on a rollback the entry stays on
                    // screen.
                    ZenbeVia.DB.CommitTrans();
                    ClearControls();
                }
                else
                {
                    ZenbeVia.DB.RollbackTrans();
                }
            }
        }

        /// <summary>
        /// This is used to persist the Deletion values into table.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster
                    obj = new IxdeNex.Transaction.InventoryTransactionMaster();

                // The delete targets the entry currently loaded on the form, identified by
                // InvTransMasterID.
                obj.InvTransactionMasterID = InvTransMasterID;

                if (obj.Delete())
                    return true;
                else
                    return false;
            }
            catch (Exception exp)
            {
                return false;
            }
        }
    }
}
