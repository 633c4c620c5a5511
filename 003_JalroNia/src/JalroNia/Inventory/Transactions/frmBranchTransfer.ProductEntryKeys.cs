/*
 * Keyboard and mouse handlers for the branch transfer form's item grid, dgvInventory, and the
 * controls around it. The txtData text box is where the user types the value for the current grid
 * cell. Its KeyDown handler moves focus between cells, cycles units with Space and opens search
 * dialogs. On Enter it commits the typed value into the cell, loading product or batch details,
 * checking stock and calling CalculateRowAmount depending on the column. Each column is identified
 * by comparing its Name with strings from StringTable lookups, so every branch depends on those
 * names matching the grid's columns. Other handlers add form-wide shortcuts, numeric key filtering
 * for grid edit boxes, temporary saving when a row is left, and panel and layout toggles.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;

using Microsoft.Reporting.WinForms;
using StringTable = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmBranchTransfer : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Handles navigation and commit keys typed into txtData. Any exception raised in a branch,
        /// such as from a null CurrentCell or CurrentRow, is discarded by the outer catch, so the
        /// key then has no further effect.
        /// </summary>
        void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Right and Left leave the cell only when the caret is already at the end or start
                // of the text, so inside the text the arrows still move the caret. Setting Handled
                // keeps the text box from also acting on the key.
                if (e.KeyCode == Keys.Right)
                {
                    if (this.txtData.SelectionStart == this.txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                        
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (this.txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While pnlProductBatches is visible, Down moves focus to dgvProduct instead
                    // of to the cell below.
                    if (!this.pnlProductBatches.Visible)
                    {
                        dgvInventory.FocusToLowerColumn();
                    }
                    else
                    {
                        this.dgvProduct.Focus();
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
                        if (this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name == StringTable.VSb8aYHvXo(1836645930 ^ 1836630136) || this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name == StringTable.VSb8aYHvXo(1175585614 ^ 1175600394))
                        {
                            Masters.frmItemListSearch frm = new Masters.frmItemListSearch(this.txtData, this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name);
                            frm.ShowDialog();
                            this.txtData.Focus();
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
                else if (e.KeyCode == Keys.F)
                {
                    String ColHdr = this.dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (ColHdr != StringTable.VSb8aYHvXo(~886006903 ^ -886007370))
                    {
                        return;
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells[StringTable.VSb8aYHvXo(2055333028 >> 3 ^ 256917162)].Value = StringTable.VSb8aYHvXo(-1220528686 ^ -1220529824);
                        dgvInventory.CurrentRow.Cells[StringTable.VSb8aYHvXo(unchecked(687596410 + -2080646420) ^ -1393060590)].Value = StringTable.VSb8aYHvXo(752762334 >> 3 ^ 94094397);
                        this.txtData.Text = StringTable.VSb8aYHvXo(~19530913 ^ -19529844);
                        dgvInventory.FocusToNextColumn();
                        CalculateRowAmount();
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    String ColHdr = this.dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (ColHdr != StringTable.VSb8aYHvXo(436475940 ^ 436476442))
                        return;

                    // cbProductUnits gets the row's batch and unit before NextUnitID is read,
                    // because the next unit is worked out from that state.
                    cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[StringTable.VSb8aYHvXo(-1721252522 >> 3 ^ -215156044)].Value.ToString());
                    cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells[StringTable.VSb8aYHvXo(-256082568 ^ -256082058)].Value.ToString());
                    int NextUnitID = cbProductUnits.NextUnitID;
                    // If the compared cell already holds NextUnitID, the row is left unchanged and
                    // no amounts are recalculated.
                    if (Convert.ToInt32(dgvInventory.CurrentRow.Cells[StringTable.VSb8aYHvXo(1388102321 ^ 1388101823)].Value.ToString()) == NextUnitID)
                        return;
                    // The combo's UnitID is switched first so that UnitName and the standard unit
                    // purchase price read on the next lines belong to the new unit.
                    // CalculateRowAmount then works from that price.
                    cbProductUnits.UnitID = NextUnitID;
                    dgvInventory.CurrentRow.Cells[StringTable.VSb8aYHvXo(-1721252522 >> 3 ^ -215156060)].Value = NextUnitID;
                    dgvInventory.CurrentRow.Cells[StringTable.VSb8aYHvXo(-1662962619 ^ -1662973167)].Value = cbProductUnits.UnitName;
                    dgvInventory.CurrentRow.Cells[StringTable.VSb8aYHvXo(~-1359509720 ^ 1359509573)].Value = this.cbProductUnits.GetProductStandardUnitPurchasePrice;
                    CalculateRowAmount();
                }
                else if (e.KeyCode == Keys.Return)
                {
                    String ColHdr = this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (ColHdr)
                    {
                        // The typed text is stored in the cell first. Non-empty text then calls
                        // LoadProductDetailsByAutoBarcode(true), and empty text just moves on.
                        // SuppressKeyPress stops the Enter from also reaching the text box.
                        case string _ when ColHdr == StringTable.VSb8aYHvXo(-1211179915 ^ -1211178447): // Product Barcode
                            {
                                this.dgvInventory.CurrentCell.Value = txtData.Text;
                                if (txtData.Text != "")
                                {
                                    this.LoadProductDetailsByAutoBarcode(true);
                                }
                                else
                                {
                                    dgvInventory.FocusToNextColumn();
                                }
                                e.Handled = true;
                                e.SuppressKeyPress = true;
                                break;
                            }
                        // Same flow as the previous case, but it passes false to
                        // LoadProductDetailsByAutoBarcode and does not suppress the key press.
                        case string _ when ColHdr == StringTable.VSb8aYHvXo(679400795 ^ 1691153376 ^ 1286740201): // Alternative Barcode
                            {
                                this.dgvInventory.CurrentCell.Value = txtData.Text;
                                if (txtData.Text != "")
                                {
                                    this.LoadProductDetailsByAutoBarcode(false);
                                }
                                else
                                {
                                    dgvInventory.FocusToNextColumn();
                                }
                                e.Handled = true;
                                break;
                            }
                        case string _ when ColHdr == StringTable.VSb8aYHvXo(679400795 ^ 1691153376 ^ 1286743269): // Product Name Column Text[txtData]
                            {
                                // When the popup search setting is on and non-blank text was
                                // typed, the popup takes over and the rest of this case is
                                // skipped.
                                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true && txtData.Text.Trim() != "")
                                {
                                    ShowProductSearchPopupWindow(StringTable.VSb8aYHvXo(-682050103 ^ -682060171));
                                    break;
                                }

                                // The inline product list path acts only while dgvProduct is
                                // visible and has rows. With no current row selected, row index 0
                                // is used.
                                if (this.dgvProduct.Visible)
                                {
                                    if (this.dgvProduct.Rows.Count > 0)
                                    {
                                        Int64 ProductID = 0;
                                        string ProductName;
                                        int rowIndex = 0;
                                        if (this.dgvProduct.CurrentRow == null)
                                        {
                                            rowIndex = 0;
                                        }
                                        else
                                        {
                                            rowIndex = this.dgvProduct.CurrentRow.Index;
                                        }
                                        ProductName = this.dgvProduct.Rows[rowIndex].Cells[StringTable.VSb8aYHvXo(unchecked(1025599959 + -712121620) ^ 313485183)].Value.ToString();
                                        this.txtData.Text = ProductName;

                                        // Values from the chosen dgvProduct row are copied into
                                        // the inventory row before LoadProductBatchGrid(ProductID)
                                        // fills dgvProductBatches for that product.
                                        this.dgvInventory.CurrentRow.Cells[StringTable.VSb8aYHvXo(810360135 ^ 810360601)].Value = this.dgvProduct.Rows[rowIndex].Cells[StringTable.VSb8aYHvXo(-1468736424 ^ -1468729372)].Value;
                                        this.dgvInventory.CurrentRow.Cells[StringTable.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868591244)].Value = this.dgvProduct.Rows[rowIndex].Cells[StringTable.VSb8aYHvXo(~-835557004 ^ 835556547)].Value;
                                        // Convert.ToInt64 turns a null cell value into 0, which is
                                        // what LoadProductBatchGrid then receives.
                                        ProductID = Convert.ToInt64(this.dgvProduct.Rows[rowIndex].Cells[StringTable.VSb8aYHvXo(unchecked(-1490932268 + -2005003783) ^ 799030661)].Value);

                                        this.LoadProductBatchGrid(ProductID);

                                        this.dgvInventory.CurrentRow.Cells[StringTable.VSb8aYHvXo(~19530913 ^ -19531520)].Value = ProductName;
                                        // If the product has batches, the batch panel is shown,
                                        // labelled with the product name and focused, and the
                                        // product list is hidden, so the following keys go to
                                        // batch selection. With no batches, the row keeps the
                                        // product and the list stays as it was.
                                        if (this.dgvProductBatches.Rows.Count > 0)
                                        {
                                            this.pnlProductBatches.Visible = true;
                                            this.dgvProductBatches.Visible = true;
                                            this.lblproductName.Visible = true;
                                            this.lblproductName.Text = ProductName;
                                            this.dgvProductBatches.Focus();
                                            this.dgvProduct.Visible = false;
                                        }

                                        e.SuppressKeyPress = true;
                                    }
                                    // Handled is set whenever dgvProduct is visible, even when it
                                    // has no rows. SuppressKeyPress is set only when a product was
                                    // taken.
                                    e.Handled = true;
                                }
                                break;
                            }
                        case string _ when ColHdr == StringTable.VSb8aYHvXo(unchecked(-(742741042)) ^ -742741520): //Qty Column Text[txtData]
                            {
                                // The stock warning mode comes from the inventory settings. When
                                // DBID_VALUE equals the looked-up value, the selected warehouse's
                                // NegativeStock setting replaces it.
                                String NegativetockStatus = "";
                                NegativetockStatus = ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning;

                                if (ZenbeVia.General.DBID_VALUE == StringTable.VSb8aYHvXo(589326010 ^ 589323230))
                                {
                                    NegativetockStatus = cbWarehouse.NegativeStock;
                                }

                                // In this mode the check blocks entry. The typed quantity is
                                // converted to base units by multiplying it by the factor that
                                // GetProductUnitQty returns for two ID cells of the row. If the
                                // result exceeds the row's stock cell, a message with the
                                // shortfall is shown and the method returns without storing the
                                // quantity. For example, 3 entered with a factor of 12 gives 36;
                                // against a stock of 30 the message shows 6 and the cell is left
                                // unchanged.
                                if (NegativetockStatus == StringTable.VSb8aYHvXo(-892907769 ^ -892922171))
                                {
                                    double ActualQty = ZenbeVia.General.Val(this.txtData.Text);
                                    double ProductUnitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells[StringTable.VSb8aYHvXo(1836645930 ^ 1836645428)].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells[StringTable.VSb8aYHvXo(-541114197 >> 3 ^ -67638757)].Value.ToString()));
                                    ActualQty = ActualQty * ProductUnitQty;
                                    if (ActualQty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[StringTable.VSb8aYHvXo(-694858977 ^ -694848423)].FormattedValue))
                                    {
                                        ZenbeVia.General.ShowMessageBox(StringTable.VSb8aYHvXo(-688305429 << 5 ^ -550726648) + dgvInventory.CurrentRow.Cells[StringTable.VSb8aYHvXo(~-1359509720 ^ 1359497105)].FormattedValue.ToString()
                                            + StringTable.VSb8aYHvXo(unchecked(687596410 + -2080646420) ^ -1393395724) + (ActualQty - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[StringTable.VSb8aYHvXo(unchecked(1025599959 + -712121620) ^ 313488261)].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), StringTable.VSb8aYHvXo(-1220528686 ^ -1220514800), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        return;
                                    }
                                }
                                else if (NegativetockStatus == StringTable.VSb8aYHvXo(671120384 ^ 671098438))
                                {
                                    double ActualQty = ZenbeVia.General.Val(this.txtData.Text);
                                    double ProductUnitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells[StringTable.VSb8aYHvXo(-688305429 << 5 ^ -550936706)].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells[StringTable.VSb8aYHvXo(unchecked(-(742741042)) ^ -742741568)].Value.ToString()));
                                    ActualQty = ActualQty * ProductUnitQty;
                                    if (ActualQty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[StringTable.VSb8aYHvXo(~886006903 ^ -886004530)].FormattedValue))
                                    {
                                        ZenbeVia.General.ShowMessageBox(StringTable.VSb8aYHvXo(-428631740 ^ -428453844) + dgvInventory.CurrentRow.Cells[StringTable.VSb8aYHvXo(unchecked(-1490932268 + -2005003783) ^ 799015051)].FormattedValue.ToString()
                                            + StringTable.VSb8aYHvXo(1388102321 ^ 1387858723) + (ActualQty - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[StringTable.VSb8aYHvXo(-1731946782 ^ -1731941980)].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), StringTable.VSb8aYHvXo(-1799312288 ^ 640008626 ^ -1293600952), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    }
                                }
                                // The quantity is stored as text in the currency format, and focus
                                // moves to the next column.
                                dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                                dgvInventory.FocusToNextColumn();
                                e.Handled = true;
                                break;
                            }
                        // The value is stored in the numeric format. SuppressKeyPress keeps the
                        // Enter out of txtData.
                        case string _ when ColHdr == StringTable.VSb8aYHvXo(1543335319 ^ 1543335173):
                            {

                                dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetNumericFormat());
                                dgvInventory.FocusToNextColumn();
                                e.SuppressKeyPress = true;
                                e.Handled = true;
                                break;
                            }
                        // These two columns store nothing here; they only move focus.
                        // GetNextVisibleColumn returns -1 when no visible column is left after the
                        // current one, and focus then wraps to the first visible writable column
                        // of the next row.
                        case string _ when ColHdr == StringTable.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868582056):
                        case string _ when ColHdr == StringTable.VSb8aYHvXo(293006027 >> 1 ^ 146492177):
                            {

                                int NextCell = this.dgvInventory.GetNextVisibleColumn(StringTable.VSb8aYHvXo(-539000883 ^ 181166269 ^ -720172826), this.dgvInventory.CurrentCell.ColumnIndex);
                                if (NextCell != -1)
                                {
                                    this.dgvInventory.CurrentCell = this.dgvInventory[NextCell, this.dgvInventory.CurrentCell.RowIndex];
                                }
                                else
                                {
                                    this.dgvInventory.CurrentCell = this.dgvInventory[this.dgvInventory.FirstVisibleWritableColumnIndex, this.dgvInventory.CurrentCell.RowIndex + 1];
                                }

                                break;
                            }
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Each time the grid shows an editing control, the control is cast to TextBox and
        /// txtGridview_KeyPress is attached to it. Editors that are not TextBox-based fail the cast
        /// with InvalidCastException, which the catch absorbs, so they get no filter.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
              
                    TextBox txtGridview = (TextBox)e.Control;
                    txtGridview.KeyPress += new KeyPressEventHandler(this.txtGridview_KeyPress);
                
            

            }
            catch (Exception)
            {
            
            }
            
        }
        /// <summary>
        /// Filters key presses in grid edit boxes. For every listed column the event is handed to
        /// ZenbeVia.General.IsNumeric. Keys typed in any other column pass through unfiltered.
        /// </summary>
        void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                String ColumnName = this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name;
                switch (ColumnName)
                {
                    case string _ when ColumnName == StringTable.VSb8aYHvXo(-688305429 << 5 ^ -550937102):
                    case string _ when ColumnName == StringTable.VSb8aYHvXo(-1641914110 ^ -1641914522):
                    case string _ when ColumnName == StringTable.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840480112):
                        {
                            ZenbeVia.General.IsNumeric(sender, e);
                            break;
                        }
                    case string _ when ColumnName == StringTable.VSb8aYHvXo(1836645930 ^ 1836630068):
                    case string _ when ColumnName == StringTable.VSb8aYHvXo(~-488717344 ^ 488702889):
                    case string _ when ColumnName == StringTable.VSb8aYHvXo(414346570 ^ 414347124):
                    case string _ when ColumnName == StringTable.VSb8aYHvXo(1389269056 ^ 1389270190):
                    case string _ when ColumnName == StringTable.VSb8aYHvXo(-1369132047 ^ -1369132159):
                        {
                            ZenbeVia.General.IsNumeric(sender, e);
                            break;
                        }
                    case string _ when ColumnName == StringTable.VSb8aYHvXo(-1369132047 ^ -1369132171):
                        {
                            ZenbeVia.General.IsNumeric(sender, e);
                            break;
                        }
                    case string _ when ColumnName == StringTable.VSb8aYHvXo(-694858977 ^ -694822047):
                    case string _ when ColumnName == StringTable.VSb8aYHvXo(unchecked(-1404244029 - 549149581) ^ -1953387972):
                        {
                            ZenbeVia.General.IsNumeric(sender, e);
                            break;
                        }
                    case string _ when ColumnName == StringTable.VSb8aYHvXo(unchecked(-(1538497352)) ^ -1538502686):
                        {
                            ZenbeVia.General.IsNumeric(sender, e);
                            break;
                        }
                    case string _ when ColumnName == StringTable.VSb8aYHvXo(-271917555 ^ -271916047):
                        {
                            ZenbeVia.General.IsNumeric(sender, e);
                            break;
                        }

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Form-level shortcuts, handled on key release. Ctrl and Alt combinations move focus to
        /// header fields or to the grid.
        /// </summary>
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.F:
                        {
                            if (e.Control == true)
                            {
                                txtVrNumber.Focus();
                            }
                            break;
                        }
                    case Keys.G:
                        {
                            if (e.Control == true)
                            {
                                dgvInventory.Focus();
                            }
                            break;
                        }
                    case Keys.A:
                        {
                            if (e.Alt == true)
                            {
                                cbBranch.Focus();
                            }
                            break;
                        }
                   
                    case Keys.M:
                        {
                            if (e.Alt == true)
                            {
                                this.cbSalesMan.Focus();
                            }
                            break;
                        }

                    // F5 saves only while btnSave is enabled. No modifier is checked for this key.
                    case Keys.F5:
                        {
                            if(btnSave.Enabled)
                                btnSave_Click(null, null);
                            break;
                        }
                    case Keys.I:
                        {
                            if (e.Control == true)
                            {
                                if (ZenbeVia.UserRights.HasShowRight(StringTable.VSb8aYHvXo(365154630 ^ 364915058)))
                                {
                                    if (Convert.ToInt64(dgvInventory.CurrentRow.Cells[StringTable.VSb8aYHvXo(926270840 ^ 926271334)].Value) > 0)
                                    {
                                        Int64 ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[StringTable.VSb8aYHvXo(-1752423660 ^ -1752424182)].Value);

                                        frmProductInfo frmProdInfo = new frmProductInfo(ProductID);
                                        frmProdInfo.ShowDialog();
                                    }
                                }
                            }
                            break;
                        }
                    // Ctrl+D opens document properties for the current voucher. txtVrNumber must
                    // parse as a 64-bit number, and a parse failure is absorbed by the inner
                    // catch.
                    case Keys.D:
                        {
                            if (e.Control == true)
                            {
                                try
                                {
                                    if (this.txtVrNumber.Text != "")
                                    {
                                        JalroNia.General.frmDocumentProperties frm = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(this.txtVrNumber.Text), this.VOUCHERPREFIX, this.FORMTYPE);
                                        frm.ShowDialog();
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                            break;
                        }
                    // Escape is matched here but has no effect.
                    case Keys.Escape:
                        {
                            break;
                        }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Outside edit mode, leaving a row while the grand total is positive writes the grid to
        /// temporary storage through SaveTransactionTemporary. A zero or non-numeric total skips
        /// the save.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.isEdit)
            {
                if (ZenbeVia.General.Val(this.lblGrandTotal.Text) > 0)
                { 
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }
        /// <summary>
        /// With no current row, the null access throws, the catch absorbs it and DeleteRow is never
        /// called.
        /// </summary>
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                this.DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception)
            {
                
            }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            this.pnlSettings.Visible = false;
        }

        /// <summary>
        /// Shows the settings panel at a fixed 300 by 150 size, 50 pixels from the top.
        /// btnClosePnlSettings_Click hides it again.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            this.pnlSettings.Visible = true;
            this.pnlSettings.Height = 150;
            this.pnlSettings.Width = 300;
            this.pnlSettings.Top = 50;
        }

        /// <summary>
        /// Any scroll of the grid hides txtData.
        /// </summary>
        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            this.txtData.Visible = false;
        }

        /// <summary>
        /// Totals are recomputed on every text change, including partly typed input.
        /// </summary>
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        /// <summary>
        /// Assigning one column the DisplayIndex of another moves it into that position, and
        /// DataGridView shifts the other columns to make room. Each branch uses its own pair of
        /// looked-up names, so the column order differs between the checked and unchecked states.
        /// </summary>
        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkUseBarcode.Checked)
            {
                dgvInventory.Columns[StringTable.VSb8aYHvXo(~-764925300 ^ 764930871)].DisplayIndex = dgvInventory.Columns[StringTable.VSb8aYHvXo(unchecked(-(742741042)) ^ -742746724)].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns[StringTable.VSb8aYHvXo(~-932488315 ^ 932485694)].DisplayIndex = dgvInventory.Columns[StringTable.VSb8aYHvXo(~-835557004 ^ 835561689)].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.dgvInventory.Focus();
        }

        private void lblSalesman_Click(object sender, EventArgs e)
        {
            this.cbSalesMan.Focus();
        }

        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            this.CalculateTotal();
        }

        /// <summary>
        /// Both columns named here follow the check box: checking it makes them read-only, and
        /// unchecking makes them editable.
        /// </summary>
        private void chkDiscAmtReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            dgvInventory.Columns[StringTable.VSb8aYHvXo(1388102321 ^ 1388103263)].ReadOnly = this.chkDiscAmtReadOnly.Checked;
            dgvInventory.Columns[StringTable.VSb8aYHvXo(-140861387 >> 6 ^ -2200848)].ReadOnly = this.chkDiscAmtReadOnly.Checked;
        }

        /// <summary>
        /// When IsSaveClicked is set, Enter in the employee box completes the save instead of
        /// moving focus to the next control.
        /// </summary>
        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.IsSaveClicked)
                {
                    this.btnSave_Click(null, null);
                    return;
                }
                ZenbeVia.General.SetFocustoNextControl(e.KeyCode);
            }
        }

        /// <summary>
        /// Double-clicking a header toggles that column's ReadOnly flag, replacing whatever
        /// chkDiscAmtReadOnly or earlier clicks set.
        /// </summary>
        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }

        /// <summary>
        /// For the two columns named here, a cell value that evaluates to zero sets
        /// CustomeErrorText to a looked-up message. A nonzero value leaves the error text as it
        /// was.
        /// </summary>
        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            string ColHdr = this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name;
            if ((ColHdr == StringTable.VSb8aYHvXo(-865793145 << 6 ^ 423807642)) || (ColHdr == StringTable.VSb8aYHvXo(unchecked(-(1538497352)) ^ -1538496890)))
            {
                if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                {
                    dgvInventory.CustomeErrorText = StringTable.VSb8aYHvXo(586915885 ^ 587073747);
                    return;
                }
            }
        }

        /// <summary>
        /// Turns off print-after-save, then calls btnSave_Click 1000 times while writing the
        /// iteration count (1 to 1000) into the form title, and finally calls ClearControls(true).
        /// </summary>
        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            this.chkPrintAfterSave.Checked = false;
            for(int i=0;i<1000;i++)
            {
                btnSave_Click(null, null);
                this.Text = (i + 1).ToString();
            }

            ClearControls(true);
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {
            
        }

        /// <summary>
        /// Keeps the summary panel 40 pixels above the form's bottom edge and fits the grid between
        /// pnlMasters and that panel with a 30 pixel gap. For example, a form height of 700, a
        /// summary height of 120 and a masters bottom of 150 give a summary top of 540 and a grid
        /// height of 360.
        /// </summary>
        private void frmSalesInvoices_Resize(object sender, EventArgs e)
        {
          
            if (this.chkResizeGrid.Checked)
            {
                // The chained assignment gives all three controls the same width, 10 pixels less
                // than the form. This happens only while chkResizeGrid is checked.
                this.pnlMasters.Width = this.pnlAmountSummary.Width = this.dgvInventory.Width = this.Width - 10;
            }
            this.pnlAmountSummary.Top = this.Height - this.pnlAmountSummary.Height - 40;
            this.dgvInventory.Height = this.pnlAmountSummary.Top - this.pnlMasters.Bottom - 30;
        }

        /// <summary>
        /// pnlvisiblecnt records whether pnlMore is open (1) or closed (0), so this button toggles
        /// it. Opening brings the panel to the front and puts the cursor in txtDespatchNo.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            if (pnlvisiblecnt == 0)
            {
                this.pnlMore.Visible = true;
                this.pnlMore.BringToFront();
                pnlvisiblecnt = 1;
                this.txtDespatchNo.Select();
            }
            else
            {
                this.pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
            
      
        }

        /// <summary>
        /// Closing through the label also resets pnlvisiblecnt, so the next btnMore click opens the
        /// panel instead of trying to close it.
        /// </summary>
        private void lblpnlClose_Click(object sender, EventArgs e)
        {
              this.pnlMore.Visible = false;
              pnlvisiblecnt = 0;
               
        }





    }
    

}
