/*
 * Fills a batch picker for a product, copies the chosen batch into the current inventory row,
 * catches repeated items, splits weighing barcodes and writes items picked in a search popup into
 * the inventory grid. Control passes from keys pressed in the batch grid, or from the popup, into
 * dgvInventory, and these paths end by calling LoadProductDetailsByAutoBarcode to fill the rest of
 * the row. State is shared through form controls such as txtData, cbWarehouse and
 * pnlProductBatches, and through General.listItemSelected, which SelectedItemsTogrid reads after
 * the popup closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO.Compression;

using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using IxdeNex.Masters;


using JalroNia.Accounts.Masters;
using JalroNia.Inventory.Masters;

using ToolTip = System.Windows.Forms.ToolTip;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrderTransit : ZenbeVia.Windows.Forms.Form
    {

        #region PRODUCT BATCH DETAILS & AUTO BARCODE

        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                DataSet ds = new DataSet();
                // Prefixing "0" turns a null warehouse selection into "0", so the ID becomes 0
                // instead of throwing; a selection of 12 becomes "012" and still parses as 12.
                ds = new Products().GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue));
                String strfilter = "";
                DataTable dt = new DataTable();
                dt = ds.Tables[0];

                // When non-stock items are hidden, the view is filtered to Qty>0 and copied to a
                // new table, so only batches in stock are bound.
                if (!ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales)
                {
                    strfilter = "Qty>0";

                    DataView dvtemp = new DataView();
                    dvtemp = ds.Tables[0].DefaultView;
                    dvtemp.RowFilter = strfilter;
                    dt = dvtemp.ToTable();
                }

                // True is returned only when at least one batch is left after filtering; an empty
                // result unbinds the grid, and an exception also yields false.
                if (dt.Rows.Count > 0)
                {
                    dgvProductBatches.DataSource = dt;
                    dgvProductBatches.Width = pnlProductBatches.Width;
                    dgvProductBatches.Left = 0;
                    dgvProductBatches.Columns["ProductID"].Visible = false;
                    dgvProductBatches.Columns["ProductBatchRowID"].Visible = false;

                    return true;
                }
                dgvProductBatches.DataSource = null;
            }
            catch (Exception)
            {
            }
            return false;
        }

        private void ProductBatchDetailsToGrid()
        {
            Int64 FirstFreeRow = 0;
            try
            {
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    dgvInventory.CurrentRow.Cells["Qty"].Value = "1";
                }
                // FormattedValue copies the text as the batch grid shows it, and both cells are
                // written before the product details are loaded.
                dgvInventory.CurrentRow.Cells["ProductBatchID"].Value = dgvProductBatches.CurrentRow.Cells["BatchIDDisplay"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["MFD"].Value = dgvProductBatches.CurrentRow.Cells["MFDDisplay"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
                lblproductName.Visible = false;
            }
            catch (Exception)
            {
            }
        }


        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Enter commits the selected batch and Escape hides the panel. Backspace trims the last
        /// character of txtData while it is longer than one character and puts the caret at the
        /// end, so search text can be edited without leaving the grid.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();
            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Returns true only when an earlier row has the same AutoBarcode and the user answers Yes;
        /// the current cell then moves to that row's ProductName cell and the cell-enter handler is
        /// called directly.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool bolDta = false;
            Int64 FirstFreeRow = 0;
            FirstFreeRow = dgvInventory.FirstFreeRow;
            try
            {
                for (int Counter = 0; Counter < FirstFreeRow; Counter++)
                {
                    // The scan stops at the current row, so only rows above it are compared.
                    if (Counter == dgvInventory.CurrentRow.Index)
                        break;
                    if (dgvInventory.Rows[Counter].Cells["AutoBarcode"].Value.ToString() == AutoBarcode)
                    {
                        if (General.ShowMessageBox("Item already entered in line no " + (Counter + 1) + " press yes to navigate to that line", "Wrong Information", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            bolDta = true;
                            txtData.Text = "";
                            txtData.Visible = false;
                            DataGridViewCell newCell = dgvInventory.Rows[Counter].Cells[dgvInventory.Columns["ProductName"].Index];
                            dgvInventory.CurrentCell = newCell;
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns["ProductName"].Index, Counter));
                        }
                        // Only the first match is reported, whatever the answer.
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
            return bolDta;
        }
        /// <summary>
        /// The last five characters of a weighing barcode hold the quantity, two digits before the
        /// point and three after: "12345601250" gives barcode "123456" and a quantity parsed from
        /// "01.250". A barcode shorter than five characters throws inside Substring, and both ref
        /// values are left unchanged.
        /// </summary>
        private void GetQtyAndBarcodeWhegingBarcode(ref string barcode, ref double Qty)
        {
            try
            {
                string QtyStr = "";
                string BarcodeStr = "";
                QtyStr = barcode.Substring(barcode.Length - 5);
                BarcodeStr = barcode.Substring(0, barcode.Length - 5);
                QtyStr = QtyStr.Substring(0, 2) + "." + QtyStr.Substring(2);
                Qty = General.Val(QtyStr);
                barcode = BarcodeStr;
            }
            catch (Exception)
            {
            }
        }
        private void ShowProductSearchPopupWindow(String SearchCriteria = "Code")
        {
            // The popup opens only when the setting is on and txtData is not blank.
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                int WarehouseID = -1;
                // Convert.ToInt32 turns a null selection into 0, so the -1 start value never
                // survives.
                WarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);

                // The criteria picks which constructor slot receives the text. "Code" and
                // "AutoBarcode" share the first slot, and any other value opens no popup but still
                // reads the selection list.
                if (SearchCriteria == "Code" || SearchCriteria == "AutoBarcode")

                    new JalroNia.Inventory.Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, WarehouseID, true).ShowDialog();

                else if (SearchCriteria == "EAN")

                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, WarehouseID, true).ShowDialog();

                else if (SearchCriteria == "DisplayName")

                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WarehouseID, true).ShowDialog();

                // The shared list is read after the modal dialog has closed.
                if (General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }

        /// <summary>
        /// Selected items fill consecutive rows starting at the current row, so three selections
        /// made on row 4 fill rows 4, 5 and 6. The auto summary is switched off during the loop and
        /// recalculated once at the end.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int RowIndex = 0;
            dgvInventory.ShowAutoSummary = false;
            try
            {
                RowIndex = dgvInventory.CurrentRow.Index;
                for (int RowsSelected = 0; RowsSelected < General.listItemSelected.Count; RowsSelected++)
                {
                    string AutoBarcode = General.listItemSelected[RowsSelected].AutoBarcode;
                    dgvInventory.Rows[RowIndex].Cells["AutoBarcode"].Value = AutoBarcode;
                    // The current cell is moved to the target row before the load call.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, RowIndex];
                    LoadProductDetailsByAutoBarcode(false);
                    // A failure while setting the warehouse skips only that item's warehouse and
                    // does not stop the loop.
                    try
                    {
                        dgvInventory.Rows[RowIndex].Cells["Warehouse"].Value = General.listItemSelected[RowsSelected].WarehouseName;
                        dgvInventory.Rows[RowIndex].Cells["Warehouse"].Tag = General.listItemSelected[RowsSelected].WarehouseID.ToString();
                    }
                    catch (Exception)
                    {
                    }
                    RowIndex++;
                }
            }
            catch (Exception)
            {
            }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // txtData is cleared unless the current cell ends up in the AutoBarcode column.
            if (!(dgvInventory.CurrentCell.ColumnIndex == dgvInventory.Columns["AutoBarcode"].Index))
            {
                txtData.Text = "";
            }
        }
        #endregion
    }
}
