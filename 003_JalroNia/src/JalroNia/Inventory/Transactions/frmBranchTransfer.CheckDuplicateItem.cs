/*
 * Looks for an earlier grid row with the same barcode and line description and, on a match, asks
 * the user whether to go on. A Yes hides the data entry box and moves editing to that row's
 * transfer quantity cell, returning true.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraBars;
using System.Data.SqlClient;
using JalroNia.Properties;
using DevExpress.XtraReports.UI;
using PPR;
using JalroNia.Accounts;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmBranchTransfer : ZenbeVia.Windows.Forms.Form
    {
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool flag = false;
            long freeRow = 0;
            freeRow = this.dgvInventory.FirstFreeRow;
            try
            {
                // The scan stops at the current row rather than skipping it: with the current row
                // at index 3 and free row 10, only rows 0 to 2 are compared.
                for (int i = 0; i < freeRow && (i != this.dgvInventory.CurrentRow.Index); i++)
                {
                    if (this.dgvInventory.Rows[i].Cells["tbclBarcode"].Value.ToString() == AutoBarcode && this.dgvInventory.Rows[i].Cells["tbclLineDesc"].Value.ToString() == unitiD)
                    {
                        if (ZenbeVia.General.ShowMessageBox("Duplicate Item found on Row " + (i + 1).ToString() + "\r\nDo you really want to enter or edit this Item", "Branch Transfer", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                        {
                            flag = true;
                            this.txtData.Text = "";
                            this.txtData.Visible = false;
                            DataGridViewCell dgvcell = this.dgvInventory.Rows[i].Cells[this.dgvInventory.Columns["StockTransferQty"].Index];
                            this.dgvInventory.CurrentCell = dgvcell;
                            this.dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(this.dgvInventory.Columns["StockTransferQty"].Index, i));
                        }
                        // Only the first match is handled, whatever the answer; a No leaves flag
                        // false.
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
            // Any exception during the scan, such as a cell with no value, ends it and returns the
            // flag as it stands.
            return flag;
        }
    }
}
