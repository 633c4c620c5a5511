/*
 * Handles keys pressed in the txtData editor that edits cells of the dgvInventory grid on the
 * barcode print form. Arrow keys move the edited cell around the grid or into the product list,
 * and Shift+F2 opens an item search for the code and name columns. Space steps the row to its next
 * unit and refreshes the row's prices from product data. Enter writes the text to the current cell
 * and then runs a barcode lookup, picks a product and its batches, or moves to the next column.
 * The outer catch swallows any exception, so row values written before a failure stay in place.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenleTo;
using DevExpress.XtraPrinting;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraReports.UI;
using static ZenbeVia.General;
using ValvoLio;
using IxdeNex.Masters;
using System.Data.SqlClient;


using JalroNia.Inventory.Masters;


namespace JalroNia.General
{
    public partial class frmBarcodePrint : ZenbeVia.Windows.Forms.Form
    {
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Right)
                {
                    // Right leaves the cell only when the caret is already at the end of the text,
                    // so inside the text the arrow still moves the caret. Setting Handled stops
                    // the textbox from also acting on the key.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;

                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Left mirrors Right: it moves to the previous column only when the caret is
                    // at position 0.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is hidden, Down moves to the cell below. While
                    // pnlProductBatches is shown, Down puts focus on dgvProduct instead. Neither
                    // Down nor Up sets Handled.
                    if (!pnlProductBatches.Visible)
                    {
                        dgvInventory.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvProduct.Focus();

                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.F2 && e.Shift == true)
                {
                    try
                    {
                        // The search dialog opens only for the ItemCode and ItemName columns. It
                        // gets txtData and the column name, and focus returns to txtData after it
                        // closes. The inner catch also covers the case where there is no current
                        // cell.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ItemCode" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ItemName")
                        {

                            JalroNia.Inventory.Masters.frmItemListSearch s = new JalroNia.Inventory.Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name);
                            s.ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    // Space is taken over only in the UnitName column. In any other column the
                    // method returns without setting Handled, so a space is typed as normal.
                    if(columnName != "UnitName")
                    {
                        return;
                    }
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    // cbProductUnits is loaded with the row's batch and current unit so that
                    // NextUnitID can give the unit that follows it.
                    cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                    cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                    int nextUnit = cbProductUnits.NextUnitID;
                    // When the next unit equals the current one, for example a product with a
                    // single unit, the row is left unchanged.
                    if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != nextUnit)
                    {
                        cbProductUnits.UnitID = nextUnit;
                        dgvInventory.CurrentRow.Cells["UnitID"].Value = nextUnit;
                        dgvInventory.CurrentRow.Cells["UnitName"].Value = cbProductUnits.UnitName;
                        txtData.Text = cbProductUnits.UnitName;
                        // Standard-unit prices are written first as defaults. The lookup below may
                        // then overwrite them.
                        dgvInventory.CurrentRow.Cells["SalesPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                        dgvInventory.CurrentRow.Cells["PurchasePrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                        

                        DataSet dsa = new DataSet();
                        dsa = new Products().SelectMultiUnitBarcodeDetails(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                        if (dsa.Tables.Count > 0)
                        {
                            if (dsa.Tables[0].Rows.Count > 0)
                            {
                                // Sales price precedence is SalesLastRate from table 0, then
                                // SalesPrice from table 1. Purchase price comes only from
                                // PurchaseLastRate. MRP is written only when it is above zero. The
                                // "0" prefix lets an empty value parse as 0, and "12.5" becomes
                                // "012.5", which is 12.5.
                                if (dsa.Tables[0].Rows[0]["SalesLastRate"].ToString() != "")
                                {
                                    dgvInventory.CurrentRow.Cells["SalesPrice"].Value = dsa.Tables[0].Rows[0]["SalesLastRate"].ToString();
                                }
                                else if (dsa.Tables[1].Rows[0]["SalesPrice"].ToString() != "")
                                {
                                    dgvInventory.CurrentRow.Cells["SalesPrice"].Value = dsa.Tables[1].Rows[0]["SalesPrice"].ToString();
                                }
                                if (dsa.Tables[0].Rows[0]["PurchaseLastRate"].ToString() != "")
                                {
                                    dgvInventory.CurrentRow.Cells["PurchasePrice"].Value = dsa.Tables[0].Rows[0]["PurchaseLastRate"].ToString();
                                }
                                if (Convert.ToDouble("0" + dsa.Tables[0].Rows[0]["MRPRate"].ToString()) > 0)
                                {
                                    dgvInventory.CurrentRow.Cells["MRP"].Value = dsa.Tables[0].Rows[0]["MRPRate"].ToString();
                                }
                            }
                        }

                        double unitQty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));

                            // Price is overwritten only when the other-unit price for this product
                            // and unit is positive. Otherwise the earlier value stays.
                            double pp = new IxdeNex.Masters.Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                            if (pp > 0)
                            {
                                dgvInventory.CurrentRow.Cells["Price"].Value = pp;
                            }
                    }

                }
                else if (e.KeyCode == Keys.Return)
                {
                    string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (columnName == "ItemName")
                    {
                        // Enter in ItemName stores the typed text in the cell. Non-empty text runs
                        // the lookup with true, and empty text just moves to the next column.
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        if (txtData.Text != "")
                        {
                            LoadProductDetailsByAutoBarcode(true);
                        }
                        else
                        {
                            dgvInventory.FocusToNextColumn();
                        }
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                    }
                    else if (columnName == "ItemCode")
                    {
                        // ItemCode follows the same path as ItemName but passes false to the
                        // lookup. It sets Handled but not SuppressKeyPress.
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        if (txtData.Text != "")
                        {
                            LoadProductDetailsByAutoBarcode(false);
                        }
                        else
                        {
                            dgvInventory.FocusToNextColumn();
                        }
                        e.Handled = true;
                    }
                    else if (columnName == "ProductName")
                    {
                        // In ProductName, a non-blank entry opens the popup search when the
                        // inventory setting asks for it. Otherwise, a visible product list
                        // supplies the choice.
                        if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                        {
                            ShowProductSearchPopupWindow("ItemName");
                        }
                        else if (dgvProduct.Visible)
                        {
                            if (dgvProduct.Rows.Count > 0)
                            {
                                long productID = 0;
                                // The selected product row is the list's current row, or the first
                                // row when none is current.
                                int rowIndex = 0;
                                if (dgvProduct.CurrentRow != null)
                                {
                                    rowIndex = dgvProduct.CurrentRow.Index;
                                }
                                string itemName = dgvProduct.Rows[rowIndex].Cells["ItemName"].Value.ToString();
                                txtData.Text = itemName;
                                dgvInventory.CurrentRow.Cells["ProductName"].Value = dgvProduct.Rows[rowIndex].Cells["ItemName"].Value;
                                dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProduct.Rows[rowIndex].Cells["ProductID"].Value;
                                productID = Convert.ToInt64(dgvProduct.Rows[rowIndex].Cells["ProductID"].Value);
                                bool hasBatches = LoadProductBatchGrid(productID);
                                dgvInventory.CurrentRow.Cells["ProductName"].Value = itemName;
                                // When the product has batches, the product list is hidden and the
                                // batch grid is shown and focused so a batch can be picked next.
                                if (hasBatches)
                                {
                                    pnlProductBatches.Visible = true;
                                    dgvProductBatches.Visible = true;
                                    dgvProductBatches.Focus();
                                    dgvProduct.Visible = false;
                                }
                                // SuppressKeyPress is set only when a product row was taken.
                                // Handled is set whenever the product list is visible, even if it
                                // is empty.
                                e.SuppressKeyPress = true;
                            }
                            e.Handled = true;
                        }
                    }
                    else if (columnName == "UnitName")
                    {
                        // Enter in UnitName commits the typed unit text and moves to the next
                        // column.
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

    }
}
