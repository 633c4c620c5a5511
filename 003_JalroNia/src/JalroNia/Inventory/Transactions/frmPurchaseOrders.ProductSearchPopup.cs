/*
 * Runs the floating editors over the purchase-order inventory grid. On cell entry, txtData (or
 * cbColour for PreSizeID) is laid over the current cell and loaded with the cell's value. Each
 * edit in txtData is copied back into that cell. Product-code columns also fill a product list
 * panel under the cell, and pressing Enter in that list loads the product's batches and swaps the
 * list for the batch grid. All handlers read dgvInventory.CurrentCell and share the visibility of
 * pnlProductBatches, dgvProduct, dgvProductBatches and lblproductName, so CellEnter must position
 * and show the editor before TextChanged acts on it.
 */
#region Using Directives

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IxdeNex.Masters;
using DevExpress.XtraReports.UI;
using ZenbeVia;
using ZenleTo;
using ZenbeVia.Windows.Forms;

#endregion

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrders : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Runs on every change to txtData and branches on the name of the current grid column.
        /// Most branches copy the raw text into the current cell before doing anything else.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            string ColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

            // Quantity and PreRate only need the row totals redone, so the method returns straight
            // after CalculateRowAmount.
            if (ColumnName == "Quantity" | ColumnName == "PreRate")
            {
                dgvInventory.CurrentCell.Value = txtData.Text;
                CalculateRowAmount();
                return;
            }
            else if (ColumnName == "RateDiffPercent")
            {
                // The typed rate difference percent is written into the current cell.
                dgvInventory.CurrentCell.Value = txtData.Text;
            }
            else if (ColumnName == "PreRate2")
            {
                dgvInventory.CurrentCell.Value = txtData.Text;

                // Values are read through General.Val after the typed text has already been stored
                // in PreRate2, so PrevRate is the new value.
                double Quantity = 0;
                double Rate = 0;
                double Amount = 0;
                double PrevRate = 0;
                double GrossAmount = 0;
                Amount = General.Val(dgvInventory.CurrentRow.Cells["Amount"].Value);
                Quantity = General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Value);
                PrevRate = General.Val(dgvInventory.CurrentRow.Cells["PreRate2"].Value);

                // Rate difference percent against the rate derived from amount and quantity
                if (Quantity == 0) Quantity = 1;
                // A zero quantity is treated as 1, so the rate is then the whole amount. Example:
                // Amount 500 and Quantity 10 give Rate 50; PrevRate 55 then gives ((55/50)-1)*100
                // = 10.
                Rate = Amount / Quantity;
                if (Rate != 0)
                {
                    GrossAmount = ((PrevRate / Rate) - 1) * 100;
                }
                else
                {
                    // A zero rate gives 0 here instead of the infinite result a division by zero
                    // would produce.
                    GrossAmount = 0;
                }

                // GrossAmount holds the percent at this point and is stored with two decimals, for
                // example "10.00".
                dgvInventory.CurrentRow.Cells["RateDiffPercent"].Value = GrossAmount.ToString("0.00");
            }
            else if (ColumnName == "PRE_BARCODE")
            {
                // When the popup-window search setting is on, this branch returns before writing
                // the cell, so the inline list is never used.
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true) return;

                // Empty input or a lone "%" hides the list instead of searching.
                if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "%")
                {

                    dgvInventory.CurrentCell.Value = txtData.Text;

                    string SearchField = "";
                    // With chkInSearch ticked and more than two characters, a "%" is put in front,
                    // so "abc" becomes "%abc"; shorter text is searched exactly as typed.
                    if ((chkInSearch.Checked == true && txtData.Text.Length > 2))
                    {
                        SearchField = "%" + txtData.Text;
                    }
                    else
                    {
                        SearchField = txtData.Text;
                    }


                    if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching)
                    {
                        // Collapses any "%%%" run in the search text into a single "%".
                        SearchField = SearchField.Replace("%%%", "%");
                    }

                    System.Data.DataTable TempTable = new System.Data.DataTable();
                    TempTable = new Products().GetProductsForPurchaseTransactionsView(SearchField , false);
                                          
                    // ToTable with distinct set to true keeps only one of each row that repeats
                    // across these six columns.
                    dgvProduct.DataSource = TempTable.DefaultView.ToTable(true, new string[] { "ProductID",
                        "ProductCode",
                        "ProductName",
                    "noofBatches",
                    "PreSizeName",
                        "SaleIsBarcodeAndSizeWise"});


                    // The panel sits directly below the current cell. Top adds the grid's Top to
                    // the cell's bottom edge, while Left is the cell rectangle's Left on its own.
                    pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                    pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                    pnlProductBatches.Visible = dgvProduct.Visible = true;
                    dgvProduct.Width = pnlProductBatches.Width;
                    
                    dgvProductBatches.Visible = false;
                    lblproductName.Visible = false;

                    // Column widths are shares of the list width; a 500-pixel list gives 350 for
                    // the code and 140 for the name.
                    dgvProduct.Columns["ProductCode"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.7);
                    dgvProduct.Columns["ProductName"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.28);
                    SetProductPanelSize();

                    // ProductID stays in the data source but is hidden, because dgvProduct_KeyDown
                    // reads it from the current row.
                    dgvProduct.Columns["ProductID"].Visible = false;
                    dgvProduct.LoadGridViewDesignSettings();

                    
                }
                else
                {
                    pnlProductBatches.Visible = false;
                }
            }
           
            else if (ColumnName == "Gift")
            {
                // Same popup-setting check as PRE_BARCODE. Here, though, the text is written to
                // the cell before the empty check, so even blank text reaches the cell.
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true) return;

                dgvInventory.CurrentCell.Value = txtData.Text;

                if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "%")
                {

                    System.Data.DataTable TempTable = new System.Data.DataTable();

                    // The gift search uses the sales-side product query with this form's
                    // VOUCHERTYPE, and its text gets no "%" handling.
                    TempTable = new Products().GetProductsForSalesTransactionsView(txtData.Text, true, this.VOUCHERTYPE, false);

                    dgvProduct.DataSource = TempTable.DefaultView.ToTable(true, new string[] {"ProductID",
                    "ProductCode",
                    "ProductName",
                    "noofBatches",
                    "PreSizeName",
                    "SaleIsBarcodeAndSizeWise" });


                    pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                    pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                    pnlProductBatches.Visible = dgvProduct.Visible = true;
                    pnlProductBatches.BringToFront();
                    dgvProduct.Width = pnlProductBatches.Width;
                    dgvProductBatches.Visible = false;
                    lblproductName.Visible = false;
                    SetProductPanelSize();

                    // These widths are set after SetProductPanelSize, the reverse of the order
                    // used in the PRE_BARCODE branch; a 500-pixel list gives 300 and 100.
                    dgvProduct.Columns["ProductCode"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.6);
                    dgvProduct.Columns["ProductName"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.2);

                    dgvProduct.Columns["ProductID"].Visible = false;
                    dgvProduct.LoadGridViewDesignSettings();
                }
            }
        }

        

        /// <summary>
        /// Key presses are passed to General.IsNumeric only for the listed numeric columns; any
        /// other column accepts every key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            string ColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

            if (ColumnName == "Quantity" | ColumnName == "PreRate" | ColumnName == "Amount" | ColumnName == "PreRate2" |
                ColumnName == "RateDiffPercent" | ColumnName == "SalePrice8" | ColumnName == "Discount" | ColumnName == "DiscountPercent" |
                ColumnName == "TaxPercent" | ColumnName == "TaxAmount" | ColumnName == "NetAmount" | ColumnName == "MRP")
            {
                ZenbeVia.General.IsNumeric(sender, e);
            }
        }
                       
        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Recalculates the row's amounts once a cell has passed validation.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // Hides every floating editor and the product panel first, so at most one editor is
            // shown after entry.
            txtData.Visible = pnlProductBatches.Visible = false;
            cbColour.Visible = false;

            string ColumnName = dgvInventory.Columns[e.ColumnIndex].Name;

            if (ColumnName == "PRE_BARCODE" | ColumnName == "Description" | ColumnName == "Quantity" | ColumnName == "Gift" |
                ColumnName == "PreRate2" | ColumnName == "RateDiffPercent")

            {                    
                System.Windows.Forms.DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];

                // Position and minimum size use the clipped display rectangle, while width and
                // height use the unclipped one, each one pixel smaller.
                txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);

                txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;

                txtData.Visible = true;
                if (cell.Value != null)
                {
                    // Setting Text raises TextChanged whenever the value differs, which writes the
                    // value back into the cell and, for PRE_BARCODE, can start a product search.
                    txtData.Text = cell.Value.ToString();
                }
                else
                {
                    txtData.Text = "";
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Gift" || dgvInventory.Columns[e.ColumnIndex].Name == "RateDiffPercent")
                {
                    // With chkHoldSameProductCode ticked, an empty Gift or RateDiffPercent cell
                    // takes the value from the row above; row 3 copies row 2. The catch absorbs
                    // the error thrown when that cell holds no value.
                    if (chkHoldSameProductCode.Checked == true)
                    {
                        try
                        {
                            if (txtData.Text == "" & dgvInventory.CurrentRow.Index > 0) txtData.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                        }
                        catch (Exception)
                        {
                        }
                    }

                }
                txtData.BringToFront();
                // Selecting all lets the first keystroke replace the loaded value.
                txtData.SelectAll();
                txtData.Focus();
            }
            else if (ColumnName == "PreSizeID")
            {
                System.Windows.Forms.DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];

                cbColour.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                cbColour.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                cbColour.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);

                cbColour.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                cbColour.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;

                cbColour.Visible = true;
                if (cell.Value != null)
                {
                    cbColour.Text = cell.Value.ToString();
                }

                else
                {
                    cbColour.Text = "";
                }
                // Any exception from bringing forward or focusing the combo is discarded.
                try
                {
                    cbColour.BringToFront();
                    cbColour.SelectAll();
                    cbColour.Focus();
                }
                catch (Exception)
                {
                }




            }
            else
            {
                // Columns without an editor send focus back to the grid.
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
        /// Loads the product's batches and shows the batch grid under the current cell in place of
        /// the product list. If no batches come back, only the label text changes.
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
        /// <summary>
        /// Keyboard handling for the product list: Enter picks a product, Escape closes the panel
        /// and Backspace edits the search text.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    Int64 nProductID = 0;

                    nProductID = System.Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);                   
                    // Putting the code into txtData raises TextChanged, which stores it in the
                    // inventory cell before the batches are loaded.
                    txtData.Text = dgvProduct.CurrentRow.Cells["ProductCode"].Value.ToString();

                    

                    LoadProductBatchGrid(nProductID);

                    // The batch grid replaces the list only when the product has batches;
                    // otherwise the product list stays visible.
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
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace removes the last search character but never empties the box, so "abcd"
                // becomes "abc" while a single character stays. The change runs the search again,
                // and the caret is moved back to the end.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }
    }
}
