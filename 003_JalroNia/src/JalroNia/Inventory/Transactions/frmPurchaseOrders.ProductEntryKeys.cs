/*
 * Handles keyboard and button events for the purchase order line grid, dgvInventory. The text box
 * txtData carries typing for the current cell. Its arrow keys move between cells, Enter commits
 * the text or looks up a product by barcode, name or description, and Space steps the row to its
 * next unit. Grid text editors get a numeric-only key filter on amount columns, and lines are
 * saved temporarily on row leave. A size panel builds one rate per size in dgvSize from the
 * current line's rate and margin, and applying it inserts a copy of that line for each extra size.
 * Form-level shortcuts move focus, save, close panels and open document properties.
 */
#region Directives
using System;
using System.Windows.Forms;
#endregion

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrders : ZenbeVia.Windows.Forms.Form
    {
        #region Application Events
        /// <summary>
        /// Each branch reads the current cell's column name or values. Any exception, such as a
        /// null CurrentCell or an empty cell value, is swallowed by the outer catch, so a failing
        /// key simply does nothing more.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right leaves the cell only when the caret is after the last character, so
                    // inside the text Right still moves the caret. Setting e.Handled keeps the
                    // text box from also acting on the key.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Left leaves the cell only when the caret is at the start of the text.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is shown, Down moves into the product list instead of
                    // to the line below.
                    if (!pnlProductBatches.Visible)
                    {
                        dgvInventory.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape only hides the batch panel; the typed text stays in txtData.
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.F2 & e.Shift)
                {
                    try
                    {
                        // if the select cell in column product name then open window
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductName" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Description")
                        {
                            // The search dialog receives txtData itself together with the column
                            // name. Focus returns to txtData after the modal dialog closes.
                            JalroNia.Inventory.Masters.frmItemListSearch frm = new Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name);
                            frm.ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Unit":
                            // Setting the batch and current unit on cbProductUnits comes first, so
                            // NextUnitID is worked out for this line's batch and present unit.
                            // When NextUnitID equals the current unit, the line is left unchanged.
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                            int nextUnitID = cbProductUnits.NextUnitID;
                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != nextUnitID)
                            {
                                // The line's UnitID, its Size text and its PurchasePrice all
                                // follow the new unit, and then CalculateRowAmount recomputes the
                                // line.
                                cbProductUnits.UnitID = nextUnitID;
                                dgvInventory.CurrentRow.Cells["UnitID"].Value = nextUnitID;
                                dgvInventory.CurrentRow.Cells["Size"].Value = cbProductUnits.UnitName;
                                dgvInventory.CurrentRow.Cells["PurchasePrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                CalculateRowAmount();
                            }
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Barcode":
                            // The typed text is stored in the Barcode cell first. Non-empty text
                            // loads product details with true; empty text just moves on to the
                            // next column.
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
                            break;
                        case "ProductName":
                            // Same as Barcode, but the product lookup is called with false.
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
                            break;
                        case "Description":
                            // When the popup search setting is on and the text is not blank after
                            // trimming, the popup handles the search and the product list is not
                            // used.
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                            {
                                ShowProductSearchPopupWindow("Description");
                            }
                            else if (dgvProduct.Visible)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    long ProductBatchID = 0;
                                    int i = 0;
                                    // Uses the highlighted product, or the first product when the
                                    // list has no current row.
                                    if (dgvProduct.CurrentRow == null)
                                    {
                                        i = 0;
                                    }
                                    else
                                    {
                                        i = dgvProduct.CurrentRow.Index;
                                    }

                                    // txtData is overwritten with the chosen product ID. Its name,
                                    // description and ID go into the current line, and its batch
                                    // ID loads the batch grid.
                                    string PoductID = dgvProduct.Rows[i].Cells["ProductID"].Value.ToString();
                                    txtData.Text = PoductID;
                                    dgvInventory.CurrentRow.Cells["ProductName"].Value = dgvProduct.Rows[i].Cells["ProductName"].Value;
                                    dgvInventory.CurrentRow.Cells["Description"].Value = dgvProduct.Rows[i].Cells["Description"].Value;
                                    ProductBatchID = Convert.ToInt64(dgvProduct.Rows[i].Cells["ProductBatchID"].Value);
                                    LoadProductBatchGrid(ProductBatchID);
                                    dgvInventory.CurrentRow.Cells["ProductID"].Value = PoductID;
                                    // The batch panel replaces the product list and takes focus
                                    // only when the chosen product has batches. Otherwise the
                                    // product list stays visible.
                                    if (dgvProductBatches.Rows.Count > 0)
                                    {
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }
                                }

                                // Enter is marked handled only when the product list was visible.
                                // The popup branch and the hidden-list case leave the key to
                                // txtData.
                                e.Handled = true;
                            }

                            break;
                        case "Margin":
                        case "Rate":
                        case "Unit":
                            // Enter on Margin, Rate or Unit jumps to the Quantity column. When
                            // GetNextVisibleColumn returns -1, the cursor goes to the first
                            // writable column of the next line. That line must exist, or the
                            // indexer throws and the catch ignores the key.
                            int next = dgvInventory.GetNextVisibleColumn("Quantity", dgvInventory.CurrentCell.ColumnIndex);
                            if (next != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[next, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            }

                            break;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Each editing control is cast to TextBox before the filter is attached. A control
                // of any other type throws InvalidCastException, which is caught, so it gets no
                // filter.
                TextBox name = (TextBox)e.Control;
                name.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception ex)
            {
            }
        }

        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The column name is read on every keypress, so one handler serves every text
                // editor. Only the listed columns pass keys through IsNumeric; all other columns
                // accept any character.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Quantity":
                    case "PurchasePrice":
                    case "DiscountPercentage":
                    case "DiscountAmount":
                    case "CentralTax":
                    case "StateTax":
                    case "SizeID":
                    case "Amount":
                    case "Margin":
                    case "Rate":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    // Alt+F moves focus to the voucher number, and Alt+G moves it to the grid.
                    case Keys.F:
                        if (e.Alt)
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
                    case Keys.F5:
                        // F5 calls the save handler directly with null arguments, only while
                        // btnSave is enabled, so the shortcut is available exactly when the button
                        // is.
                        if (btnSave.Enabled)
                            btnSave_Click(null, null);
                        break;
                    case Keys.Escape:
                        // Escape closes the size panel and the settings panel.
                        if (pnlSize.Visible)
                            pnlSize.Visible = false;

                        if (pnlSettings.Visible)
                            pnlSettings.Visible = false;
                        break;
                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                // Ctrl+D opens document properties for the voucher number typed in
                                // txtVrNumber, using the form's voucher type, prefix and form
                                // type. A non-numeric number makes Convert.ToInt64 throw; the
                                // catch then shows no dialog.
                                if (txtVrNumber.Text != "")
                                {
                                    JalroNia.General.frmDocumentProperties frm = new General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    frm.ShowDialog();
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                        }

                        break;
                    case Keys.E:
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }

        void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Lines are stored temporarily each time a row is left, but only when isEdit is false
            // and the grand total that Val reads from its label is above zero. An empty new
            // voucher is never stored this way.
            if (!isEdit)
            {
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                {
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row, the null access throws, the catch ignores it, and nothing
                // is removed.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception ex)
            {
            }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // Toggles the panel and resets its size and top position on every click.
            pnlSettings.Visible = !pnlSettings.Visible;
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // The entry box is hidden as soon as the grid scrolls. Nothing in this handler shows
            // it again.
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // Totals are recomputed on every change to the additional amount text.
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                // Giving ProductName the BarCode column's display index moves ProductName into
                // that slot, and the grid shifts the other columns to make room.
                dgvInventory.Columns["ProductName"].DisplayIndex = dgvInventory.Columns["BarCode"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["ProductName"].DisplayIndex = dgvInventory.Columns["BarCode"].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the address box moves focus to the line grid.
            if (e.KeyCode == Keys.Return)
                dgvInventory.Focus();
        }

        private void btnSize_Click(object sender, EventArgs e)
        {
            pnlSize.Visible = !pnlSize.Visible;

            // Only opening the panel prepares it: the entry box is hidden and the margin is
            // prefilled from the current line. The size grid is cleared and focus goes to the size
            // type list.
            if (pnlSize.Visible)
            {
                txtData.Visible = false;
                txtSizeMargin.Text = dgvInventory.CurrentRow.Cells["Margin"].FormattedValue.ToString();
                dgvSize.ClearGridView();
                cbSizeTypes.Focus();
            }
        }

        private void btnSizeGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is left with one blank row, and the code fills rows from index 0. Val
                // reads all the inputs. A Step of zero makes the division below throw, so the
                // catch leaves that single blank row.
                dgvSize.ClearGridView();
                dgvSize.Rows.Clear();
                dgvSize.Rows.Add(1);
                int SizeFrom = (int)ZenbeVia.General.Val(txtSizeFrom.Text);
                int SizeTo = (int)ZenbeVia.General.Val(txtSizeTo.Text);
                int Step = (int)ZenbeVia.General.Val(txtSizeStep.Text);
                double dblMargin = 0d;
                double dblRate = 0d;
                double NonCommaRate = 0;
                dblRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value.ToString());
                dblMargin = ZenbeVia.General.Val(txtSizeMargin.Text);
                double dblRateDiff = ZenbeVia.General.Val(txtSizeRateDiff.Text);
                int step2 = 0;
                // step2 is the number of steps between the first and last size. For "MB Sizes" it
                // is forced to 3.
                step2 = (SizeTo - SizeFrom) / Step;
                if (cbSizeTypes.Text == "MB Sizes") step2 = 3;
                // The line rate is marked up by the margin percent, then lowered by half the steps
                // times the rate difference, so the middle size keeps the marked-up rate. For
                // example, rate 100 and margin 10 give 110. From 10 to 20 in steps of 5, step2 is
                // 2 and 2/2 is 1, so with a difference of 5 the start is 105. Sizes 10, 15 and 20
                // then get 105, 110 and 115. step2/2 is integer division, so 3 also gives 1.
                double Rate = dblRate + dblRate * dblMargin / 100d;
                Rate = Math.Round(Rate - step2 / 2 * dblRateDiff, 0);
                int rowNo = 0;
                double RateDiff_Rev = 0d;
                // Block sizes ignore the from, to and step values for the size labels and use five
                // fixed sizes. Adding five rows to the first one leaves a sixth, empty row, and
                // apply stops there.
                if (cbSizeTypes.Text == "Block Sizes")
                {
                    dgvSize.Rows.Add(5);
                    for (int i = 0; i < 5; i++)
                    {
                        string size = "";
                        switch (i)
                        {
                            case 0:
                                size = "40";
                                break;
                            case 1:
                                size = "50";
                                break;
                            case 2:
                                size = "60";
                                break;
                            case 3:
                                size = "75";
                                break;
                            case 4:
                                size = "100";
                                break;
                        }

                        dgvSize.Rows[i].Cells["LastBoard"].Value = size;
                        dgvSize.Rows[i].Cells["boardnameNew"].Value = dgvInventory.CurrentRow.Cells["Description"].Value.ToString();
                        dgvSize.Rows[i].Cells["rate_New"].Value = Rate.ToString();
                        if (dblRate > 0.0)
                        {
                            // The revised margin is the new rate's percent over the line rate,
                            // rounded to four places: 105 against 100 gives 5. A line rate of zero
                            // gives 0 so the division is skipped.
                            NonCommaRate = Math.Round(Rate / dblRate * 100d - 100d, 4);
                        }
                        else
                        {
                            NonCommaRate = 0;
                        }

                        dgvSize.Rows[i].Cells["rateDiff_Rev"].Value = NonCommaRate.ToString();
                        // Each following size is one rate difference dearer than the one before
                        // it.
                        Rate += dblRateDiff;
                    }
                }
                else if (cbSizeTypes.Text != "MB Sizes")
                {
                    // Each pass fills the current row and then adds another, so the grid always
                    // ends with one empty row, which marks the end for apply.
                    for (int boardSize = SizeFrom; boardSize <= SizeTo; boardSize += Step)
                    {
                        dgvSize.Rows[rowNo].Cells["LastBoard"].Value = Convert.ToString(boardSize);
                        dgvSize.Rows[rowNo].Cells["boardnameNew"].Value = dgvInventory.CurrentRow.Cells["Description"].Value.ToString();
                        dgvSize.Rows[rowNo].Cells["Rate_New"].Value = Rate.ToString();
                        if (dblRate > 0.0)
                        {
                            NonCommaRate = Math.Round(Rate / dblRate * 100d - 100d, 4);
                        }
                        else
                        {
                            NonCommaRate = 0;
                        }

                        dgvSize.Rows[rowNo].Cells["RateDiff_Rev"].Value = NonCommaRate.ToString();
                        Rate += dblRateDiff;
                        dgvSize.Rows.Add(1);
                        rowNo++;
                    }
                }

                btnSizeApply.Focus();
            }
            catch (Exception ex)
            {
            }
        }

        private void btnSizeApply_Click(object sender, EventArgs e)
        {
            try
            {
                int CurrentRowIndex = 0;
                CurrentRowIndex = dgvInventory.CurrentRow.Index;
                int add = 0;
                // Rows from index 1 onward become new lines, each inserted directly under the one
                // before it. Row 0 is applied to the current line itself after the loop. The loop
                // stops at the first row whose LastBoard is null.
                for (int i = 1; i < dgvSize.Rows.Count; i++)
                {
                    if (dgvSize.Rows[i].Cells["LastBoard"].Value == null)
                    {
                        break;
                    }

                    dgvInventory.Rows.Insert(CurrentRowIndex + i, 1);
                    for (int j = 0; j < dgvInventory.Columns.Count; j++)
                    {
                        // Each new line starts as a copy of every cell in the line above it. The
                        // current line is only overwritten after the loop, so all generated lines
                        // inherit its original product details. A new line is inserted for each
                        // size, so the lines already below the current one are kept.
                        dgvInventory.Rows[CurrentRowIndex + i].Cells[j].Value = dgvInventory.Rows[CurrentRowIndex - 1 + i].Cells[j].Value;
                    }

                    dgvInventory.Rows[CurrentRowIndex + i].Cells["Rate"].Value = dgvSize.Rows[i].Cells["rate_New"].Value.ToString();
                    dgvInventory.Rows[CurrentRowIndex + i].Cells["Margin"].Value = dgvSize.Rows[i].Cells["rateDiff_Rev"].Value.ToString();
                    dgvInventory.Rows[CurrentRowIndex + i].Cells["Description"].Value = dgvSize.Rows[i].Cells["boardnameNew"].Value.ToString();
                    dgvInventory.Rows[CurrentRowIndex + i].Cells["LastBoard"].Value = dgvSize.Rows[i].Cells["LastBoard"].Value.ToString();
                    // The row header shows the 1-based line number of the inserted line.
                    dgvInventory.Rows[CurrentRowIndex + i].HeaderCell.Value = Convert.ToString(CurrentRowIndex + i + 1);
                    add++;
                }

                // The current line takes the first size's rate, margin, description and size. This
                // happens only after the copies are made, so they copy its original values.
                dgvInventory.Rows[CurrentRowIndex].Cells["Rate"].Value = dgvSize.Rows[0].Cells["rate_New"].Value.ToString();
                dgvInventory.Rows[CurrentRowIndex].Cells["Margin"].Value = dgvSize.Rows[0].Cells["rateDiff_Rev"].Value.ToString();
                dgvInventory.Rows[CurrentRowIndex].Cells["Description"].Value = dgvSize.Rows[0].Cells["boardnameNew"].Value.ToString();
                dgvInventory.Rows[CurrentRowIndex].Cells["LastBoard"].Value = dgvSize.Rows[0].Cells["LastBoard"].Value.ToString();
                pnlSize.Visible = false;
                // Example: with the current line at index 2 and three sizes, add is 2, the new
                // lines are at 3 and 4, and the cursor moves to index 5. That line must exist;
                // otherwise the catch fires after the panel is already hidden. The grid summary is
                // recalculated last.
                dgvInventory.CurrentCell = dgvInventory.Rows[CurrentRowIndex + add + 1].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                dgvInventory.CalculateAutoSummary();
            }
            catch (Exception ex)
            {
            }
        }

        private void frmPurchaseInvoice_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                // The chained assignment gives the grid and both panels the form width less 20. It
                // applies only while the resize box is checked.
                dgvInventory.Width = pnlAmountSummary.Width = pnlMasters.Width = this.Width - 20;
            }
        }

        private void btnSizeClose_Click(object sender, EventArgs e)
        {
            pnlSize.Visible = false;
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }
        #endregion

    }
}
