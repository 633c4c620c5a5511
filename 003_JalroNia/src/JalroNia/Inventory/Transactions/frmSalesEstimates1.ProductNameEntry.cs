/*
 * Lets the user enter sales estimate lines through a floating TextBox, txtData, laid over the
 * inventory grid. When a typing column is entered, the box is moved onto that cell. Its text is
 * then copied into the cell as the user types or presses Enter, and row and form totals are
 * recalculated. In the "reference" column, typing fills a product list in pnlProductBatches, and
 * choosing a product loads its batches into a second grid. Every handler works on
 * dgvInventory.CurrentCell, so the box must be placed by the cell-enter handler before the text
 * and key handlers can run against the right cell.
 */
using ZenleTo;
using IxdeNex.Masters;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesEstimates1 : ZenbeVia.Windows.Forms.Form
    {
        #region Events

        /// <summary>
        /// Copies the box's text into the grid on every change, based on the current column's name.
        /// "free" and "quantity" also recalculate the row, "remarks" derives MRP, and "reference"
        /// runs a product search.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            string currentcolName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

            switch (currentcolName)
            {
                case "free":
                case "quantity":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                    break;

                case "MRP":
                    dgvInventory.CurrentRow.Cells["MRP"].Value = txtData.Text;
                    break;
                // Works out MRP from value, free and remarks. For example, value 10, free 2 and
                // remarks 6 give b = 5 and (6 / 5 - 1) * 100, which is written as "20.000".
                case "remarks":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    double quantity = General.Val(dgvInventory.CurrentRow.Cells["value"].Value);
                    double free = General.Val(dgvInventory.CurrentRow.Cells["free"].Value);
                    double priceLevel1= General.Val(dgvInventory.CurrentRow.Cells["remarks"].Value);
                    // A free of zero is treated as 1, so b becomes the quantity itself. For
                    // example, value 10 and remarks 12 give b = 10 and MRP "20.000".
                    if (free == 0) { free = 1; }
                    double b = quantity / free;
                    double vanrateold;
                    // When the quantity is zero, b is zero too, so the division is skipped and MRP
                    // becomes "0.000".
                    if (b != 0)
                    {
                        vanrateold = ((priceLevel1 / b) - 1) * 100;
                    }
                    else
                    {
                        vanrateold = 0;
                    }
                    dgvInventory.CurrentRow.Cells["MRP"].Value = vanrateold.ToString("0.000");
                    break;
                case "reference":
                    #region To select the product using item name 
                    // Non-blank text searches products by name. Blank text hides the popup, so
                    // backspacing the reference cell to empty closes the list.
                    if (txtData.Text.Trim() != "")
                    {

                        dgvInventory.CurrentCell.Value = txtData.Text;
                        DataTable dt = new DataTable();
                        dt = new Products().GetProductsForSalesTransactions(txtData.Text, false, VOUCHERTYPE, false);


                        // ToTable with distinct set to true keeps one row per ProductID,
                        // ProductName and Size combination, so a product with several stock rows
                        // is listed once.
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ProductID", "ProductName", "Size");

                        // Places the popup just under the current cell. The cell rectangle is
                        // relative to the grid, so the grid's Top is added to get a form
                        // coordinate.
                        pnlProductBatches.Top = dgvInventory.Top +
                                                    dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex,
                                                    dgvInventory.CurrentCell.RowIndex, true).Bottom;

                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex,
                                                    dgvInventory.CurrentCell.RowIndex, true).Left;

                        pnlProductBatches.Visible = dgvProduct.Visible = true;

                        dgvProduct.Width = pnlProductBatches.Width;

                        // Only the product list shows at this stage. The batch grid and its label
                        // appear once a product is chosen with Enter.
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        // Splits the list width 70/28 between name and size. For example, a
                        // 500-pixel grid gives 350 and 140 pixels, leaving a small margin for
                        // borders.
                        dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.70);
                        dgvProduct.Columns["Size"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                        dgvProduct.Columns["ProductID"].Visible = false;

                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                    break;
                    #endregion
            }
        }

        /// <summary>
        /// Passes key presses to General.IsNumeric only for the numeric columns listed. Text
        /// columns such as "reference", "code" and "productName" take any key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            string currentcolName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

            switch (currentcolName)
            {
                case "free":
                case "remarks":
                case "packing":
                case "MRP":
                case "quantity":
                case "discountper":
                    General.IsNumeric(sender, e);
                    break;
            }
        }
        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
        }

        #region Grid Row Calculation

        /// <summary>
        /// Recalculates the row once the grid accepts a cell's value. This covers edits made
        /// directly in the grid, not only through txtData.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }

        #endregion

        #region Select Next Text Box foe Text Entry in Grid View

        /// <summary>
        /// Only the listed columns get the overlay box. Any other column hides it and returns focus
        /// to the grid. The product popup is closed on every cell change.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            pnlProductBatches.Visible = false;
            string currentcolName = dgvInventory.Columns[e.ColumnIndex].Name;
            if (currentcolName == "productName" || currentcolName == "code" || currentcolName == "MRP" || currentcolName == "quantity"
                || currentcolName == "remarks"
                || currentcolName == "reference")
            {
                DataGridViewCell tc = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];

                // GetCellDisplayRectangle gives grid-relative coordinates, so the grid's Left and
                // Top are added. The minimum size uses the clipped rectangle and the size uses the
                // full one, each less one pixel so the box sits inside the cell border.
                txtData.Left = dgvInventory.Left +
                                dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                txtData.Top = dgvInventory.Top +
                                dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                txtData.MinimumSize = new Size(
                                    dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1
                                    );
                txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;

                txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;

                txtData.Visible = true;

                // An empty cell shows as blank text rather than throwing on ToString.
                if (tc.Value != null)
                {
                    txtData.Text = tc.Value.ToString();
                }
                else
                {
                    txtData.Text = "";
                }

                // SelectAll makes the first keystroke replace the existing cell value instead of
                // adding to it.
                txtData.BringToFront();
                txtData.SelectAll();
                txtData.Focus();
            }
            else
            {
                txtData.Visible = false;
                dgvInventory.Focus();
            }
        }

        #endregion

        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Loads batches for a product and opens the batch view over the current cell. When the
        /// product has no batches, only the label text changes and the popup stays as it was.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                pnlProductBatches.Top = dgvInventory.Top +
                                            dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex,
                                            dgvInventory.CurrentCell.RowIndex, true).Bottom;

                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex,
                                            dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }



        /// <summary>
        /// Keyboard handling while the product list has focus. Enter picks the current product,
        /// Escape closes the popup and returns to txtData, and Backspace trims the search text.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {


            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {

                    long ProductId = 0;
                    ProductId = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);

                    // Setting txtData.Text raises its TextChanged handler. In the reference column
                    // this searches again with the full name and rebinds dgvProduct, so the later
                    // read of CurrentRow comes from the refreshed list.
                    txtData.Text = dgvProduct.CurrentRow.Cells["ProductName"].Value.ToString();

                    // The batch view is shown only when the product has batch rows. Otherwise the
                    // list stays visible and focused.
                    LoadProductBatchGrid(ProductId);
                    if (dgvProductBatches.Rows.Count > 0)
                    {

                        txtData.Text = dgvProduct.CurrentRow.Cells["ProductName"].Value.ToString();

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

                // Removes one character and puts the caret back at the end. A one-character search
                // is left as it is, so the list is not emptied and closed from here.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }
        /// <summary>
        /// Arrow keys move between grid cells. Enter commits the value in a way that depends on the
        /// column. Any exception thrown while handling a key is caught and ignored.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Right)
                {
                    // Right leaves the cell only when the caret is already at the end, so Right
                    // inside the text still moves the caret.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Likewise, Left leaves the cell only when the caret is at the start.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // With the popup open, Down moves into the product list instead of to the next
                    // grid row.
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

                else if (e.KeyCode == Keys.Escape)
                {
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.Return)
                {
                    string currentcolName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (currentcolName)
                    {
                        // A non-empty code is looked up with
                        // LoadProductDetailsByAutoBarcode(true), while a product name uses false.
                        // An empty value just moves on to the next column.
                        case "code":
                            {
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


                            }
                            break;
                        case "productName":
                            {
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
                            break;
                        // Enter selects a product only while the product list is showing.
                        // Otherwise it does nothing in this column.
                        case "reference":
                            if (dgvProduct.Visible == true)
                            {


                                if (dgvProduct.Rows.Count > 0)
                                {
                                    long ProductId = 0;
                                    var index = 0;
                                    // With no current row in the list, the first listed product is
                                    // used.
                                    if (dgvProduct.CurrentRow == null) { index = 0; }
                                    else { index = dgvProduct.CurrentRow.Index; }
                                    string delete = dgvProduct.Rows[index].Cells["ProductName"].Value.ToString();
                                    txtData.Text = delete;
                                    dgvInventory.CurrentRow.Cells["reference"].Value = dgvProduct.Rows[index].Cells["ProductName"].Value;
                                    dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProduct.Rows[index].Cells["ProductID"].Value;
                                    ProductId = Convert.ToInt64(dgvProduct.Rows[index].Cells["ProductID"].Value);

                                    LoadProductBatchGrid(ProductId);
                                    // Writes the product name back into the reference cell after
                                    // the batch grid has loaded.
                                    dgvInventory.CurrentRow.Cells["reference"].Value = delete;
                                    if (dgvProductBatches.Rows.Count > 0)
                                    {
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;

                                    }
                                    // SuppressKeyPress keeps this Enter from reaching the KeyPress
                                    // handlers and the text box.
                                    e.SuppressKeyPress = true;
                                }

                                e.Handled = true;
                            }
                            break;

                        case "quantity":

                            // The rate checks apply only when the row's priceLevel1 is above zero,
                            // and the setting is compared without regard to case. Under "SALE" a
                            // value below the price level asks for confirmation, and No keeps the
                            // cursor in the box. For example, with priceLevel1 50, typing 45
                            // brings up the prompt.
                            if (MainSettings.ShowRateWarnings.ToUpper() == "SALE")
                            {
                                if (General.Val(dgvInventory.CurrentRow.Cells["priceLevel1"].Value) > 0)
                                    if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["priceLevel1"].Value))
                                        if (General.ShowMessageBox("The rate is below the price level. Continue?",
                                                            Application.ProductName,
                                                            MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                                                            MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                        { txtData.Select(); txtData.Visible = true; return; }
                            }
                            else if (MainSettings.ShowRateWarnings.ToUpper() == "BOTH" && General.Val(dgvInventory.CurrentRow.Cells["priceLevel1"].Value) > 0)
                            {

                                
                                // Under "BOTH" a value below the price level is refused without
                                // any prompt, and the box keeps focus.
                                if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["priceLevel1"].Value))
                                { txtData.Select(); txtData.Visible = true; return; }


                            }

                            // Commits the value and moves right. SuppressKeyPress keeps the Enter
                            // out of the box's text.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            dgvInventory.FocusToNextColumn();
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            break;

                        case "MRP":
                        case "remarks":
                            // The value is already in the cell through TextChanged, so Enter only
                            // moves on: to the next visible column to the right, or, when there is
                            // none, to the first writable column of the next row.
                            int colIndex = dgvInventory.GetNextVisibleColumn("R", dgvInventory.CurrentCell.ColumnIndex);
                            if (colIndex != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[colIndex, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex,
                                                                        dgvInventory.CurrentCell.RowIndex + 1];
                            }

                            break;
                    }
                }
            }

            catch (Exception)
            {
            }
        }

        #region Load Product and All Details

        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        #endregion



        /// <summary>
        /// Attaches the numeric key filter to the grid's own editing TextBox. An editing control
        /// that is not a TextBox fails the cast, and that exception is caught.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                System.Windows.Forms.TextBox txtInput = (System.Windows.Forms.TextBox)e.Control;
                txtInput.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same column-based numeric filtering as txtData_KeyPress, applied to in-grid editing. Any
        /// exception is caught and ignored.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string currentcolName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                switch (currentcolName)
                {
                    case "free":
                    case "remarks":
                    case "packing":
                    case "MRP":
                    case "quantity":
                    case "discountper":
                        General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception)
            {
            }

        }

        #endregion

        /// <summary>
        /// Form-level shortcuts. Alt with F, G, A or M moves focus to the voucher number, grid,
        /// party or employee. Ctrl+B runs a party search and F5 saves when saving is enabled.
        /// </summary>
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Alt
                             )
                        {
                            txtVrNumber.Focus();
                        }
                        break;

                    case Keys.G:
                        if (e.Alt)
                        {
                            dgvInventory.Focus();
                        }
                        break;
                    case Keys.A:
                        if (e.Alt)
                        {
                            cbParty.Focus();
                        }
                        break;
                    case Keys.M:
                        if (e.Alt)
                        {
                            cbEmployee.Focus();
                        }
                        break;
                    case Keys.B:
                        if (e.Control) btnPartySearch.PerformClick();
                        break;
                    case Keys.F5:
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["productID"].Value) > 0)
                            {
                                long productId = Convert.ToInt64(dgvInventory.CurrentRow.Cells["productID"].Value);
                                frmProductInfo new_frmProductInfo = new frmProductInfo(productId);
                                new_frmProductInfo.ShowDialog();
                            }
                        }
                        break;
                    case Keys.Escape:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }
        #region Save Transaction When Row Leaved

        /// <summary>
        /// For a new voucher, not an edit, the grid is saved as a temporary transaction each time a
        /// row is left, but only when the grand total is above zero.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isEdit)
            {
                if (General.Val(lblGrandTotal.Text) > 0)
                {
                    General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }

        #endregion

        #region Remove Line

        /// <summary>
        /// Deletes the selected line. With no current row, the null access is caught and nothing
        /// happens.
        /// </summary>
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception)
            {
            }
        }
        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        #endregion

        /// <summary>
        /// Opens the settings panel at a fixed 300 by 150 size, 50 pixels from the top.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        /// <summary>
        /// The overlay box is placed at fixed coordinates, so scrolling the grid would leave it
        /// over the wrong cell. Hiding it avoids that.
        /// </summary>
        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }

        /// <summary>
        /// Recalculates the form total on every change to the additional amount.
        /// </summary>
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }
    }
}
