/*
 * Shows a saved production transaction, lets the user switch it into edit mode and deletes it.
 * loadInvTransactionDetails fetches every detail line of the transaction whose ID is in
 * InvTransMasterID and writes each line into the raw-material, finished-goods, damage or
 * by-product grid according to its InvStatus, using LoadLine for the columns all grids share.
 * btnEdit_Click unlocks the form and offers Save only to users with the add right. btnDelete_Click
 * asks for confirmation, then wraps DeleteInvTransaction in a database transaction that is
 * committed or rolled back depending on its result.
 */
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
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string
                NumericFormat = General.GetNumericFormat();

            try
            {
                dgvFGood.ClearGridView();
                dgvRawMat.ClearGridView();
                dgvBYProduct.ClearGridView();

                int
                    rmRow = 0,
                    fgRow = 0,
                    damageRow = 0,
                    biRow = 0;

                DataSet
                    dsAmtDetails = new DataSet();

                IxdeNex.Transaction.InventoryTransactionMaster
                    obj = new IxdeNex.Transaction.InventoryTransactionMaster();

                // Details are fetched by the same InvTransMasterID that DeleteInvTransaction later
                // uses, so the form must already hold the ID of a saved transaction.
                obj.InvTransactionMasterID = this.InvTransMasterID;
                dsAmtDetails = obj.LoadInvTransactionDetailsInvTransactionMasterID();

                // The raw-material grid gets one row for each detail line of any status before the
                // loop. LoadLine only fills rows that already exist and never adds them.
                dgvRawMat.Rows.Add(dsAmtDetails.Tables[0].Rows.Count);

                // Each grid has its own row counter, so lines fill its rows from the top in the
                // order the data set returns them. For example, statuses RAWMAT, DAMAGE, RAWMAT go
                // to raw-material rows 0 and 1 and damage row 0.
                for (int r = 0; r < dsAmtDetails.Tables[0].Rows.Count; r++)
                {
                    // Each detail line is routed to a grid by the InvStatus its save gave it; a line
                    // whose status matches none of the cases is not shown in any grid.
                    switch (dsAmtDetails.Tables[0].Rows[r]["InvStatus"].ToString())
                    {
                        case ZenbeVia.InventoryConst.RAWMAT:
                            LoadLine(dgvRawMat, rmRow++, "Rm", "RmItemCode", "RmBarCode", dsAmtDetails.Tables[0].Rows[r]);
                            break;

                        case ZenbeVia.InventoryConst.FINISHEDGOODS:
                            // fgRow is not incremented here, so the next line writes the sales
                            // price into the same finished-goods row that LoadLine just filled.
                            // The increment happens there.
                            LoadLine(dgvFGood, fgRow, "Fg", "FgItemCode", "FgBarCode", dsAmtDetails.Tables[0].Rows[r]);
                            dgvFGood.Rows[fgRow++].Cells["SalesPrice"].Value = dsAmtDetails.Tables[0].Rows[r]["StdSalesPrice"].ToString();
                            break;

                        case ZenbeVia.InventoryConst.DAMAGE:
                            LoadLine(dgvDamage, damageRow++, "DMG", "DMGCode", "DMGBarcode", dsAmtDetails.Tables[0].Rows[r]);
                            break;

                        case ZenbeVia.InventoryConst.BYPRODUCT:
                            LoadLine(dgvByProducts, biRow++, "BP", "BPCode", "BPBarcode", dsAmtDetails.Tables[0].Rows[r]);
                            break;
                    }
                }

                txtData.Visible = false;
                txtRmData.Visible = false;
                txtBYData.Visible = false;
                txtDMGData.Visible = false;

                // Selection is cleared so that no row appears highlighted after loading.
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
        /// Writes a saved line into a grid's row under the grid's own column names (its prefix
        /// followed by ItemName, Qty, Unit, PURate, Total, ProductID, BatchID, UnitID).
        /// </summary>
        private static void LoadLine(System.Windows.Forms.DataGridView dgv, int row, string prefix, string codeColumn, string barcodeColumn, DataRow line)
        {
            // The row index must already exist in the grid, and every named column must exist
            // under the given prefix. Otherwise the indexer throws.
            DataGridViewCellCollection cells = dgv.Rows[row].Cells;
            // Every value is stored as its string form, so numeric fields such as Qty and Rate
            // arrive in the grid as text.
            cells[codeColumn].Value = line["ItemCode"].ToString();
            cells[barcodeColumn].Value = line["Barcode"].ToString();
            cells[prefix + "ItemName"].Value = line["ItemDescription"].ToString();
            cells[prefix + "Qty"].Value = line["Qty"].ToString();
            cells[prefix + "Unit"].Value = line["Unit"].ToString();
            cells[prefix + "PURate"].Value = line["Rate"].ToString();
            cells[prefix + "Total"].Value = line["Amount"].ToString();
            cells[prefix + "ProductID"].Value = line["ProductID"].ToString();
            cells[prefix + "BatchID"].Value = line["ProductBatchID"].ToString();
            cells[prefix + "UnitID"].Value = line["UnitID"].ToString();
        }

        /// <summary>
        /// This is used to setup the Necessary controls for edit widnow.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            isEdit = true;
            EnableControls();

            // Save is only enabled when the user holds the add right for this form's code. Edit
            // and Delete stay disabled while the edit is in progress.
            if (ZenbeVia.UserRights.HasAddRight(FormCode))
                btnSave.Enabled = true;
            this.btnDelete.Enabled = this.btnEdit.Enabled = false;
        }

        /// <summary>
        /// This is used to Delete the Production.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
            {
                // Opening the transaction before the delete lets a failed delete be undone by the
                // rollback below. The form is cleared only after a successful commit.
                ZenbeVia.DB.BeginTrans("");

                if (DeleteInvTransaction())
                {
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

                obj.InvTransactionMasterID = InvTransMasterID;

                // The result of Delete is passed through unchanged. A false result makes
                // btnDelete_Click roll back.
                if (obj.Delete())
                    return true;
                else
                    return false;
            }
            catch (Exception exp)
            {
                // Any exception is reported as a failed delete, which also leads the caller to
                // roll back.
                return false;
            }
        }
    }
}
