/*
 * Lets the user edit the purchase order's inventory grid through one overlay text box, txtData,
 * which is moved over each editable cell as it is entered. Text typed there is copied back into
 * the cell. In the ProductName and Name columns the text also runs a product search, and the
 * results fill dgvProduct inside pnlProductBatches, shown just below the cell. Pressing Return in
 * that list loads the chosen product's batches into dgvProductBatches, which then takes the list's
 * place. Every handler reads dgvInventory.CurrentCell, so a current cell must exist when they run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Masters;
using ZenbeVia.Windows.Forms;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrderTransit : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Chooses what each keystroke does from the current column's name. Nos and Description
        /// copy the text and recalculate the row. Rate copies the text without recalculating.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            string fldName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            if (fldName == "Nos" || fldName =="Description")
            {
               dgvInventory.CurrentCell.Value = txtData.Text;
              CalculateRowAmount();
                return;
            }
            else if (fldName == "Rate")
            {
                dgvInventory.CurrentRow.Cells["Rate"].Value = txtData.Text;
                return;
            }
            else if (fldName == "UnitPriceAFTax")
            {
                dgvInventory.CurrentCell.Value = txtData.Text;
                double UnitPrice = 0;
                // For UnitPriceAFTax, VatPer is worked out from the row's Price and Nos. For
                // example, Price 200 and Nos 2 give Rate 100, and a unit price of 105 then gives
                // VatPer (105/100 - 1) * 100 = 5.
                double Price = General.Val(dgvInventory.CurrentRow.Cells["Price"].Value);
                double nos = General.Val(dgvInventory.CurrentRow.Cells["Nos"].Value);


                UnitPrice = General.Val(dgvInventory.CurrentRow.Cells["UnitPriceAFTax"].Value);
                // A Nos of zero is treated as one, so the division below cannot fail.
                if (nos == 0)
                    nos = 1;
                double Rate;
                Rate = Price / nos;
                // A zero Rate would make the VatPer formula divide by zero, so VatPer is written
                // as 0 instead.
                if (Rate != 0)
                {
                    double VatPer;
                    VatPer = (UnitPrice / Rate - 1) * 100;
                    dgvInventory.CurrentRow.Cells["VatPer"].Value = VatPer.ToString(General.GetNumericFormat());
                }
                else
                {
                    double VatPer = 0;
                    dgvInventory.CurrentRow.Cells["VatPer"].Value = VatPer.ToString(General.GetNumericFormat());
                }
                return;
            }
            else if (fldName == "ProductName")

            {



                // With the popup search setting on, the handler returns before the cell is even
                // updated, and the inline list is left to the popup.
                if (Settings.InventorySettings.UsePopupWindowForItemSearch)
                    return;
                // Blank or whitespace-only text hides the result panel instead of running a
                // search.
                if (txtData.Text.Trim() != "")
                {

                    dgvInventory.CurrentCell.Value = txtData.Text;

                    string SchWord = "";
                    // The $contains prefix is added only when chkInSearch is checked and more than
                    // two characters have been typed. Shorter text is passed on as typed.
                    if (chkInSearch.Checked && txtData.Text.Length > 2)
                    {
                        SchWord = @" $contains " + txtData.Text;

                    }
                    else
                    {
                        SchWord = txtData.Text;
                    }
                    DataTable dt = new DataTable();
                    dt = new Products().GetProductsForSalesTransactionsView(SchWord, false, "", false);
                    string filter = "";
                    // Unless the setting allows non-stock items, only rows whose MaintainStock is
                    // 'True' are kept. ToTable copies those filtered rows into a new table.
                    if (!Settings.InventorySettings.ShowNonStockItemsinSales)
                    {
                        filter = "MaintainStock='True'";
                        DataView dv = new DataView();
                        dv = dt.DefaultView;
                        dv.RowFilter = filter;
                        dt = dv.ToTable();
                    }
                    string[] Fields = { "ProductID", "Name", "SalesPrice", "ExpiryDate", "BatchNo", "PackSize" };
                    // ToTable(true, Fields) keeps only these six columns and drops rows that are
                    // identical across all of them.
                    dgvProduct.DataSource = dt.DefaultView.ToTable(true, Fields);
                    // The panel's top is the grid's top plus the bottom of the cell's display
                    // rectangle, so the list opens directly under the edited cell.
                    pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                    pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                    pnlProductBatches.Visible = dgvProduct.Visible = true;
                    dgvProduct.Width = pnlProductBatches.Width;
                    dgvProductBatches.Visible = false;
                    lblproductName.Visible = false;
                    // Name gets 60% and SalesPrice 20% of the list width, for example 300 and 100
                    // on a 500-pixel list. This must come after the width is copied from the
                    // panel.
                    dgvProduct.Columns["Name"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                    dgvProduct.Columns["SalesPrice"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                    SetProductPanelSize();
                    dgvProduct.Columns["ProductID"].Visible = false;
                    dgvProduct.LoadGridViewDesignSettings();

                }
                else
                {
                    pnlProductBatches.Visible = false;
                }
            }
            else if (fldName == "Name")
            {
                // Matches the ProductName branch, with these differences: it searches even on
                // empty text, adds $contains whenever the box is checked whatever the length,
                // passes true as the second search argument, and sizes the panel before setting
                // the column widths.
                if (Settings.InventorySettings.UsePopupWindowForItemSearch)
                    return;
                dgvInventory.CurrentCell.Value = txtData.Text;

                string SchWord = "";
                if (chkInSearch.Checked)
                {
                    SchWord = @" $contains " + txtData.Text;

                }
                else
                {
                    SchWord = txtData.Text;
                }
                DataTable dt = new DataTable();
                dt = new Products().GetProductsForSalesTransactionsView(SchWord, true, "", false);
                string filter = "";
                if (!Settings.InventorySettings.ShowNonStockItemsinSales)
                {
                    filter = "MaintainStock='True'";
                    DataView dv = new DataView();
                    dv = dt.DefaultView;
                    dv.RowFilter = filter;
                    dt = dv.ToTable();
                }
                string[] Fields = { "ProductID", "Name", "SalesPrice", "ExpiryDate", "BatchNo", "PackSize" };
                dgvProduct.DataSource = dt.DefaultView.ToTable(true, Fields);
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                pnlProductBatches.Visible = dgvProduct.Visible = true;
                dgvProduct.Width = pnlProductBatches.Width;
                dgvProductBatches.Visible = false;
                lblproductName.Visible = false;
                SetProductPanelSize();
                dgvProduct.Columns["Name"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                dgvProduct.Columns["SalesPrice"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                dgvProduct.Columns["ProductID"].Visible = false;
                dgvProduct.LoadGridViewDesignSettings();


            }
        }

        /// <summary>
        /// Starts the panel at 300 pixels tall and trims it so its bottom does not pass the form's
        /// Bottom. For example, a Top of 500 against a Bottom of 700 leaves 200. Both grids get 20
        /// pixels less than the panel, and the label sits 3 pixels below them.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= (pnlProductBatches.Bottom - this.Bottom);
            }
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;

        }

        /// <summary>
        /// Key filtering happens only for the numeric columns listed here, where the event is
        /// passed to General.IsNumeric. Text columns accept any key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            string fldName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            if (fldName == "Quantity" || fldName == "Free" || fldName == "Price" || fldName == "Discount" || fldName == "UnitPriceAFTax" ||
                 fldName == "Rate" || fldName == "Nos")
                General.IsNumeric(sender, e);
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recalculates the row after each cell is validated, so values typed through txtData are
        /// reflected.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }

        /// <summary>
        /// Read-only columns hide the editor. Every other column first hides the product panel, so
        /// a list opened for an earlier cell does not stay on screen.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly)
            {
                txtData.Visible = false;
                return;
            }
            pnlProductBatches.Visible = false;
            string fldName = dgvInventory.Columns[e.ColumnIndex].Name;
            if (fldName == "ProductName" || fldName == "Quantity" || fldName == "Rate"
             || fldName == "Discount" || fldName == "Name" || fldName == "Description" ||
                fldName == "Free" || fldName == "RateAFDiscount"
                || fldName == "UnitPriceAFTax" || fldName == "Nos")
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "ProductName")
                {
                    // When manual product selection is off, the ProductName cell is made read-only
                    // and focus goes back to the grid. When it is on, the flag is cleared, undoing
                    // a read-only state set on an earlier visit to that cell.
                    if (!Settings.InventorySettings.AllowMannualProductSelectionInSales)
                    {
                        dgvInventory.CurrentCell.ReadOnly = true;
                        txtData.Visible = false;
                        dgvInventory.Focus();
                        return;
                    }
                    else
                    {
                        dgvInventory.CurrentCell.ReadOnly = false;
                    }
                }


                DataGridViewCell thisCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];

                // The editor is placed at the cell's display rectangle offset by the grid's
                // position. Its minimum size comes from the clipped rectangle, its width and
                // height from the full one.
                txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                txtData.Visible = true;
                // A null cell value shows as an empty box.
                if (thisCell.Value != null)
                {
                    txtData.Text = thisCell.Value.ToString();
                }
                else
                {
                    txtData.Text = "";
                }
                // Selecting all the text means the first keystroke replaces the old value instead
                // of being added to it.
                txtData.BringToFront();
                txtData.SelectAll();
                txtData.Focus();
            }

            else
            {
                // Columns not listed above get no editor, and keys go to the grid.
                txtData.Visible = false;
                dgvInventory.Focus();

            }
        }
       

    

        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }



        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Return opens the batches of the highlighted product. The batch grid replaces the list
        /// only when that product has batch rows, and otherwise the list stays as it was.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {

                    long ProductID = 0;
                    ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    LoadProductBatchGrid(ProductID);
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = true;
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();

                        dgvProduct.Visible = false;
                    }
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the panel and returns focus to the editor, so typing can go on.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace in the list removes the last character of txtData, which fires
                // TextChanged and reruns the search. The caret is then put at the end. A single
                // remaining character is left in place.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }

        }



        /// <summary>
        /// Does the same swap as Return in dgvProduct, but takes the product name from its caller
        /// and moves the panel under the current cell. The label text is set even when no batches
        /// load, but it is shown only when they do.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }


    }
}
