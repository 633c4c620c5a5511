/*
 * Handles the toolbar buttons and in-grid editing of an inventory voucher form. Save and delete
 * run inside DB.BeginTrans and end with CommitTrans on success or RollbackTrans on failure;
 * successful runs are logged with SaveUserActions and the form is reset with ClearControls(true).
 * Grid editing goes through one overlay textbox, txtData, which CellEnter places over the current
 * cell. Its TextChanged handler writes the typed text back into the cell and then recalculates the
 * row amount, the margin, or fills a product list in a popup panel. Pressing Enter in that product
 * list loads the chosen product's batches into a second grid. The handlers share the isEdit,
 * isInvokingTrans, IsSaveClicked and InvTransMasterID fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSubstitute : ZenbeVia.Windows.Forms.Form
    {
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form closes only if the user confirms the close prompt.
            if (ZenbeVia.General.ShowCloseFormMessage() == System.Windows.Forms.DialogResult.Yes)
                Close();

            // This log call runs after the prompt whatever the answer, and it uses the voucher
            // prefix joined directly to the voucher number as the reference.
            General.SaveUserActions("Close Form -" + VOUCHERTYPE + "-"  + FORMTYPE, "btnClose_Click", VOUCHERTYPE, this.txtVrPrefix.Text + this.txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Fills dgvInventory by ref with the temporarily saved transaction for this voucher
            // and form type, then recomputes totals for the loaded rows.
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            // Hides the overlay editor so it does not stay over the reloaded grid.
            txtData.Visible = false;
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the voucher whose master ID is currently loaded in the form.
                PrintVoucher(InvTransMasterID);

            }
            catch (Exception ex)
            {
            }

        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only a loaded voucher, which has a positive master ID, can be deleted; with an ID of
            // 0 the click does nothing.
            if (InvTransMasterID > 0L)
            {
                if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                {
                    // Commits only when DeleteInvTransaction returns true; otherwise it rolls back
                    // and the form keeps its contents.
                    ZenbeVia.DB.BeginTrans();
                    if (DeleteInvTransaction())
                    {

                        // The delete is logged before the commit, and only after a successful
                        // delete.
                        General.SaveUserActions("Delete *Flag* -" + VOUCHERTYPE + "-" + FORMTYPE + "-" + this.txtVrPrefix.Text + this.txtVrNumber.Text, "btnDelete_Click", VOUCHERTYPE, this.txtVrPrefix.Text + this.txtVrNumber.Text);

                        ZenbeVia.DB.CommitTrans();
                        ClearControls(true);
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Puts the form in edit mode, so the next btnSave_Click takes its edit branch.
            isEdit = true;
            EnableControls();
            // Save becomes enabled only if the user has the add right for this form code.
            if (ZenbeVia.UserRights.HasAddRight(FormCode))
                btnSave.Enabled = true;
            // Delete, print and edit are switched off while the voucher is being edited.
            btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // This flag is set before validation runs, so it stays set even when validation fails.
            IsSaveClicked = true;
            // If validation fails, no transaction is begun and nothing else happens.
            if (Validate())
            {
                DB.BeginTrans();
                if (isEdit == false)
                {
                    // For a new voucher, Save returns the master ID to print; a value of 0 or less
                    // means failure and causes a rollback.
                    long XInvTransMasterID = Save();
                    if (XInvTransMasterID > 0L)
                    {
                        ZenbeVia.DB.CommitTrans();
                        General.SaveUserActions("Save *New* -" + VOUCHERTYPE + "-" + FORMTYPE + "-" + this.txtVrPrefix.Text + this.txtVrNumber.Text, "btnSave_Click", VOUCHERTYPE, this.txtVrPrefix.Text + this.txtVrNumber.Text);

                        // Prints straight away if the checkbox is ticked; otherwise the user is
                        // asked whether to print.
                        if (chkPrintAfterSave.Checked)
                            PrintVoucher(XInvTransMasterID);

                        if (chkPrintAfterSave.Checked == false)
                        {
                            if (ZenbeVia.General.ShowMessageBox("Do you want to Print this Voucher", "Save Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                PrintVoucher(XInvTransMasterID);
                            }
                        }
                        // Resets the controls and leaves both new and edit modes, so the next save
                        // creates a new voucher.
                        ClearControls(true);
                        isInvokingTrans = false;
                        isEdit = false ; 
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
                else
                {
                    // In edit mode the value returned by Save is used as the ID to print; this
                    // branch prints only when the checkbox is ticked and never asks.
                    Int64 NewNum = Save();
                    if (NewNum > 0L)
                    {
                        ZenbeVia.DB.CommitTrans();
                        General.SaveUserActions("Save *Edit* -" + VOUCHERTYPE + "-" + FORMTYPE + "-" + this.txtVrPrefix.Text + this.txtVrNumber.Text, "btnSave_Click", VOUCHERTYPE, this.txtVrPrefix.Text + this.txtVrNumber.Text);

                        if (chkPrintAfterSave.Checked)
                            PrintVoucher(NewNum);
                        ClearControls(true);
                        isInvokingTrans = false;
                        isEdit = false;

                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Derives the sales rate from the per-unit purchase price plus the margin percentage.
        /// Example: IPUPrice 120, ConversionFactor 12 and Margin 25 give a unit price of 10 and a
        /// rate of 12.5, which Math.Round's default to-even rounding turns into 12.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double SalesRate;
            double IPUPrice = General.Val(dgvInventory.CurrentRow.Cells["IPUPrice"].Value);
            double CF = General.Val(dgvInventory.CurrentRow.Cells["ConversionFactor"].Value);
            double Margin = General.Val(dgvInventory.CurrentRow.Cells["Margin"].Value);
            SalesRate = General.Val(dgvInventory.CurrentRow.Cells["SalesRate"].Value);
            // A conversion factor of 0 is treated as 1, so the division below is always by a
            // nonzero number.
            if (CF == 0)
                CF = 1;
            IPUPrice = IPUPrice / CF;

            // When the unit price is zero, the sales rate is set to 0 instead of being built from
            // the margin.
            if (IPUPrice != 0)
            {
                SalesRate = IPUPrice + (IPUPrice * Margin / 100);
            }
            else
            {
                SalesRate = 0;
            }
            // The rate is rounded to a whole number before it is formatted with the application's
            // numeric format.
            SalesRate = Math.Round(SalesRate);
            dgvInventory.CurrentRow.Cells["SalesRate"].Value = SalesRate.ToString(General.GetNumericFormat());
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {

        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // A nonzero grand total means the form holds data, so the user is asked before
            // clearing; declining only returns focus to the form.
            if (General.Val(lblGrandTotal.Text) != 0)
            {
                if (ZenbeVia.General.ShowMessageBox("Do you want to clear the data in controls", "Save Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    this.Focus();
                    ClearControls(true);
                    // isInvokingTrans is reset only in this confirmed branch; the zero-total
                    // branch below leaves it unchanged.
                    isInvokingTrans = false;

                }
                else
                    this.Focus();
            }
            else
            {

                ClearControls(true);
            }
        }
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            // Turns on the summary row; when the form was opened with a transaction already
            // loaded, summaries and totals are recomputed once the form is shown.
            dgvInventory.ShowSummaryRow = true;
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
        }
        private void txtData_TextChanged(object sender, EventArgs e)
        {
              // Routes each keystroke in the overlay according to the column of the current cell.
              if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Quantity" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Free")
            {
                dgvInventory.CurrentCell.Value = txtData.Text;
                // The row amount is recalculated on every change to quantity or free quantity.
                CalculateRowAmount();
            }
              else if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Narration")
              {
                  dgvInventory.CurrentRow.Cells["Narration"].Value = txtData.Text;
              }
              else if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "SalesRate")
              {
                  // Works backwards from an edited sales rate to the margin, the inverse of
                  // CalculateMarginPerRow. Example: IPUPrice 120 and ConversionFactor 12 give a
                  // unit price of 10; a rate of 12 then gives (12/10 - 1) * 100 = 20.
                  dgvInventory.CurrentCell.Value = txtData.Text;
                  double SalesRate, IPUPrice, MarginPer, CF;
                  IPUPrice = General.Val(dgvInventory.CurrentRow.Cells["IPUPrice"].Value);
                  CF = General.Val(dgvInventory.CurrentRow.Cells["ConversionFactor"].Value);
                  // The rate is read back from the cell just written, so it is General.Val of the
                  // overlay text.
                  SalesRate = General.Val(dgvInventory.CurrentRow.Cells["SalesRate"].Value);
                  if (CF == 0)
                      CF = 1;
                  IPUPrice = IPUPrice / CF;
                  if (IPUPrice != 0)
                  {
                      MarginPer = ((SalesRate / IPUPrice) - 1) * 100;
                  }
                  else
                  {
                      MarginPer = 0;
                  }
                  dgvInventory.CurrentRow.Cells["Margin"].Value = MarginPer.ToString(General.GetNumericFormat());
              }
              else if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Product")
              {
                  // When popup search is turned on in the settings, the inline list is skipped and
                  // the cell itself is not updated here.
                  if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                      return;

                  dgvInventory.CurrentCell.Value = txtData.Text;
                  System.Data.DataTable dt = new System.Data.DataTable();
                  dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactions(txtData.Text);
                  // ToTable(true, ...) keeps distinct rows over the three columns, so rows that
                  // differ only in other columns appear once in the list.
                  dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ProductID", "ProductName", "ProductCode");
                  // Places the panel directly under the current cell: its top is the grid's top
                  // plus the bottom edge of the cell.
                  pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                  pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                  pnlProductBatches.Visible = dgvProduct.Visible = true;
                  dgvProduct.Width = pnlProductBatches.Width;
                  dgvProductBatches.Visible = false;
                  lblproductName.Visible = false;
                  // The name column gets 70% of the width and the code column 28%; the ID column
                  // is kept for lookup but hidden.
                  dgvProduct.Columns["ProductName"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.7);
                  dgvProduct.Columns["ProductCode"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.28);
                  dgvProduct.Columns["ProductID"].Visible = false;
                  dgvProduct.LoadGridViewDesignSettings();
              }
              else if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Barcode")
              {
                  if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                      return;
                  dgvInventory.CurrentCell.Value = txtData.Text;
                  System.Data.DataTable dt = new System.Data.DataTable();
                  // Passing true runs the lookup for the barcode search, and the list shows
                  // Barcode instead of ProductCode.
                  dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactions(txtData.Text, true);
                  dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ProductID", "ProductName", "Barcode");
                  pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                  pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                  pnlProductBatches.Visible = dgvProduct.Visible = true;
                  dgvProduct.Width = pnlProductBatches.Width;
                  dgvProductBatches.Visible = false;
                  lblproductName.Visible = false;
                  dgvProduct.Columns["ProductName"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.7);
                  dgvProduct.Columns["Barcode"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.28);
                  dgvProduct.Columns["ProductID"].Visible = false;
                  dgvProduct.LoadGridViewDesignSettings();
              }
        }
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only these columns are limited to numeric input through General.IsNumeric;
            // Narration, Product and Barcode accept any keys.
            if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Quantity" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Free" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Discount" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "SalesRate" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "VatPercentage" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Margin" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "IPUPrice")
                General.IsNumeric(sender, e);
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            // The row amount is recalculated after every cell is validated.
            CalculateRowAmount();
        }
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // Entering any cell closes the product and batch popup.
            pnlProductBatches.Visible = false;

            // The overlay editor covers only these seven columns; any other column hides it and
            // gives focus back to the grid.
            if (dgvInventory.Columns[e.ColumnIndex].Name == "Margin" || dgvInventory.Columns[e.ColumnIndex].Name == "Quantity" || dgvInventory.Columns[e.ColumnIndex].Name == "Free" || dgvInventory.Columns[e.ColumnIndex].Name == "SalesRate" || dgvInventory.Columns[e.ColumnIndex].Name == "Narration" || dgvInventory.Columns[e.ColumnIndex].Name == "Barcode" || dgvInventory.Columns[e.ColumnIndex].Name == "Product")
            {
                DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The position is the grid's origin plus the clipped cell rectangle. The minimum
                // size comes from the clipped rectangle and the width and height from the
                // unclipped one, each reduced by 1 pixel.
                txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                txtData.Visible = true;
                // A null cell shows as empty text. Setting Text raises txtData_TextChanged when
                // the value differs, so entering a Product cell can open the search list.
                if (cell.Value != null)
                {
                    txtData.Text = cell.Value.ToString();
                }
                else
                {
                    txtData.Text = "";
                }
                txtData.BringToFront();
                // All text is selected so the first key typed replaces the cell's value.
                txtData.SelectAll();
                txtData.Focus();
            }
            else
            {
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

        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // With at least one row listed, Enter loads the batches of the selected product.
                // The view switches to the batch grid only if batches exist; otherwise the product
                // list stays visible.
                if (dgvProduct.Rows.Count > 0)
                {
                    long lProductID=0 ;
                    lProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    LoadProductBatchGrid(lProductID);
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        // The label shows the typed search text, not the name of the selected
                        // product.
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = true;
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// Shows batches for a product passed in by ID and name, placing the panel under the
        /// current inventory cell. The label text is set even when there are no batches, but it is
        /// only shown when batches exist.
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
