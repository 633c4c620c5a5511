/*
 * Handles the user-interface events of the GST sales invoice form: grid editing and key filtering,
 * keyboard shortcuts, pop-up panels, totals recalculation, party and privilege-card lookup, and
 * report dialogs. Most handlers read the current row of dgvInventory and pass its cell values to
 * master-data classes or dialogs, then write the results back into form controls. Several panels
 * are shown and hidden from more than one place, and pnlvisiblecnt records whether pnlMore is
 * open, so every handler that closes pnlMore also resets it to 0. Many handlers catch every
 * exception and ignore it, so a failed lookup leaves the form unchanged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.Inventory.Masters;
using CydaVo.Masters;
using IxdeNex.Masters;
using static ZenbeVia.General;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Shows the unit and price rows for the current inventory line in a panel laid over
        /// pnlAmountSummary. The unit ID comes from a cell of the current row; for 0, a negative
        /// value or an empty cell nothing is shown. The panel is hidden again by the form's KeyUp
        /// handler when the Control key is released.
        /// </summary>
        private void ShowProductBatchUnitDetails()
        {
            Int64 pLUnitID = 0;
            // Convert.ToInt64 turns a DBNull cell into 0, which skips the lookup below; a null
            // CurrentRow throws here, and this method has no catch of its own.
            pLUnitID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1021964815 ^ -1021964305)].Value);
            if (pLUnitID > 0)
            {
                DataSet dst = new DataSet();
                dst = new IxdeNex.Masters.ProductUnits().SelectProductUnitPriceDetailsForTransactions(pLUnitID);

                // The panel takes pnlAmountSummary's height and position but a fixed width of 350,
                // so it covers only the left part of the summary area.
                pnlBatchUnitDetails.Width = 350;
                pnlBatchUnitDetails.Height = pnlAmountSummary.Height;
                pnlBatchUnitDetails.Top = pnlAmountSummary.Top;
                pnlBatchUnitDetails.Left = pnlAmountSummary.Left;
                pnlBatchUnitDetails.BringToFront();
                pnlBatchUnitDetails.Visible = true;

                // The grid fills the whole panel from its top-left corner; it is bound to the
                // first table only, so any other tables in the DataSet are not shown.
                dgvProductUnitDetails.Size = pnlBatchUnitDetails.Size;
                dgvProductUnitDetails.Top = 0;
                dgvProductUnitDetails.Left = 0;
                dgvProductUnitDetails.DataSource = dst.Tables[0];

                // Seven result columns are hidden by name; each name must exist in the returned
                // table, or the indexer throws.
                dgvProductUnitDetails.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1695641379 ^ 1695633475)].Visible = false;
                dgvProductUnitDetails.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1369132047 ^ -1369272145)].Visible = false;
                dgvProductUnitDetails.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-474947215 ^ 474562044)].Visible = false;
                dgvProductUnitDetails.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1369132047 ^ -1369272179)].Visible = false;
                dgvProductUnitDetails.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278517871 ^ 1078604920 ^ 1356189585)].Visible = false;
                dgvProductUnitDetails.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(431530789 ^ 431529445)].Visible = false;
                dgvProductUnitDetails.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1538497352)) ^ -1538299322)].Visible = false;

                // The first visible column gets 60 pixels and the next seven get 70 each, 550 in
                // total, which is wider than the 350-pixel panel, so the grid scrolls
                // horizontally.
                dgvProductUnitDetails.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840462602)].Width = 60;
                dgvProductUnitDetails.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(810360135 ^ 810361651)].Width = 70;
                dgvProductUnitDetails.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-504994677 ^ -505008365)].Width = 70;
                dgvProductUnitDetails.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(917494612 + 1729351190) ^ -1647998440)].Width = 70;
                dgvProductUnitDetails.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(586915885 ^ 587039569)].Width = 70;
                dgvProductUnitDetails.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1420993334)) ^ 1421115496)].Width = 70;
                dgvProductUnitDetails.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1335724446 ^ -1335601672)].Width = 70;
                dgvProductUnitDetails.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1468736424 ^ -1468542298)].Width = 70;
                // Runs after the widths above are set, so any saved design settings it applies
                // take precedence over them.
                dgvProductUnitDetails.LoadGridViewDesignSettings();
            }
        }

        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// When the cell editor is a TextBox, the key filter below is attached to it. When it is
        /// another control type, such as a combo box, the cast throws, the exception is ignored,
        /// and no filter is attached.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox validation = (TextBox)e.Control;
                validation.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Restricts typing to numeric input, but only in the columns listed below; every other
        /// column accepts any key. The column is taken from CurrentCell when each key is pressed,
        /// not from when the editor opened.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                string[] numericColumns = new string[]
                {
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1970786033 << 3 ^ 1413592588),
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1981570283 ^ -1981571727),
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2076295498 - -108198359) ^ -1968096589),
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(941378698 >> 5 ^ 29418230),
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1021964815 ^ -1021966049),
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-705808684 ^ -705808732),
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-241154551 + 814166941) ^ 572626792),
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-134687515 ^ -134333853),
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(926270840 ^ 926100374),
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1819144763 ^ -1818959013),
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1486004615 ^ -1486114441),
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1398967888 + -437381261) ^ 961956725),
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1369132047 ^ -1369285409),
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(583994467 ^ 583662923),
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1229278081)) ^ -1229174987),
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-539000883 ^ 181166269 ^ -719983600),
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1348187117 << 5 ^ 191927002),
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1319602322 ^ -1319205232),
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-474947215 ^ 474975984),
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1419589268 + -1010669945) ^ 408919455),
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2025694804 - -154890712) ^ -1870793330),
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1819144763 ^ -1819138401),
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(293006027 >> 1 ^ 146491545)
                };

                // Array.IndexOf uses an exact, case-sensitive match on the column's Name, not its
                // header text.
                if (Array.IndexOf(numericColumns, columnName) >= 0)
                {
                    // IsNumeric receives the editor and the key event, so it can reject the key by
                    // setting e.Handled.
                    ZenbeVia.General.IsNumeric(sender, e);
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Form-wide shortcuts, handled on key release. Control and Alt combinations are checked
        /// through e.Control and e.Alt, so Ctrl+A does nothing here; only Alt+A does.
        /// </summary>
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Releasing the Control key by itself closes the product unit panel opened by
                // ShowProductBatchUnitDetails. This check runs before the switch, so it applies
                // whatever key case follows.
                if (e.KeyCode == Keys.ControlKey && pnlBatchUnitDetails.Visible)
                    pnlBatchUnitDetails.Visible = false;

                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Control == true)
                        {
                            txtVrNumber.Focus();
                        }
                        break;
                    case Keys.F3:
                        if (e.Control == true)
                        {
                            new ZenbeVia.CashDrawer().OpenCashDrawer();
                        }
                        break;
                    case Keys.B:
                        if (e.Control == true)
                        {
                            btnPartySearch.PerformClick();
                        }
                        break;
                    case Keys.G:
                        if (e.Control == true)
                        {
                            dgvInventory.Focus();
                        }
                        break;

                    case Keys.A:
                        if (e.Alt == true)
                        {
                            cbParty.Focus();
                        }
                        break;

                    case Keys.M:
                        if (e.Alt == true)
                        {
                            cbSalesMan.Focus();
                        }
                        break;

                    case Keys.F5:
                        // F5 saves only while btnSave is enabled, so the shortcut obeys the same
                        // rule as the button.
                        if (btnSave.Enabled)
                            btnSave_Click(null, null);
                        break;
                    case Keys.F1:
                        // Shift+F1 works only while chkShowProductInfoPopus is checked. It toggles
                        // pnlProductInfo and moves 100 pixels of height between it and the grid:
                        // showing the panel shrinks the grid by 100, and hiding it gives the 100
                        // back.
                        if (e.Shift == true)
                        {
                            if (chkShowProductInfoPopus.Checked)
                            {

                                if (pnlProductInfo.Visible)
                                {
                                    pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                    dgvInventory.Height = dgvInventory.Height + 100;
                                }
                                else
                                {
                                    pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                    dgvInventory.Height = dgvInventory.Height - 100;
                                }
                            }
                        }
                        break;

                    case Keys.I:
                        if (e.Control == true)
                        {
                            if (ZenbeVia.UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~886006903 ^ -885824580)))
                            {
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1988907930 >> 4 ^ -124307240)].Value) > 0)
                                {
                                    Int64 pLProductUnitID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1229278081)) ^ -1229277599)].Value);
                                    int pLUnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(414346570 ^ 414347076)].Value);
                                    string pUnitName = dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -256097748)].FormattedValue.ToString();
                                    // The dialog receives the product unit ID, the unit ID, the
                                    // unit's displayed name and the selected price category.
                                    // UnitId is also set after construction.
                                    frmProductInfo frm = new frmProductInfo(pLProductUnitID, pLUnitID, pUnitName, Convert.ToInt32(cbPriceCategory.SelectedValue));
                                    frm.UnitId = pLUnitID;
                                    frm.ShowDialog();
                                }
                            }
                        }
                        break;
                    case Keys.D:
                        if (e.Control == true)
                        {
                            try
                            {
                                // Ctrl+D needs a voucher number. If txtVrNumber holds non-numeric
                                // text, Convert.ToInt64 throws, the inner catch ignores it, and no
                                // dialog opens.
                                if (txtVrNumber.Text != "")
                                {
                                    JalroNia.General.frmDocumentProperties FrmDocProp = new JalroNia.General.frmDocumentProperties(
                                        VOUCHERTYPE,
                                        Convert.ToInt64(txtVrNumber.Text),
                                        txtVrPrefix.Text, FORMTYPE);
                                    FrmDocProp.ShowDialog();
                                }
                            }
                            catch (Exception ex)
                            {

                            }
                        }
                        break;
                    // Escape closes the settings panel and pnlMore independently. pnlvisiblecnt is
                    // reset so that the next btnMore click opens the panel again instead of
                    // closing it.
                    case Keys.Escape:
                        if (pnlSettings.Visible)
                            pnlSettings.Visible = false;

                        if (pnlMore.Visible)
                        {
                            pnlMore.Visible = false;
                            pnlvisiblecnt = 0;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Each time the user leaves a grid row on a new invoice, the grid is saved to temporary
        /// storage through SaveTransactionTemporary. This happens only when isEdit is false and the
        /// grand total parsed by Val is above 0; when editing an existing invoice, nothing is saved
        /// temporarily.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isEdit)
            {
                try
                {
                    if (Val(lblGrandTotal.Text) > 0)
                    {
                        ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Does nothing while the grid is disabled. If no row is current, CurrentRow is null, the
        /// exception is ignored, and nothing is deleted.
        /// </summary>
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            if (!dgvInventory.Enabled)
                return;

            try
            {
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

        /// <summary>
        /// The settings panel is always placed 50 pixels from the top and raised above sibling
        /// controls.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            pnlSettings.Top = 50;
            pnlSettings.BringToFront();
        }

        /// <summary>
        /// Hides txtData on any scroll, vertical or horizontal; the ScrollEventArgs are not
        /// checked.
        /// </summary>
        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }

        /// <summary>
        /// Any edit to the additional amount recalculates the invoice totals right away, including
        /// for partial input.
        /// </summary>
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        /// <summary>
        /// Moves one grid column into the on-screen position of another, and the check state
        /// decides which pair is used. Setting DisplayIndex shifts the other columns along; it does
        /// not swap the two.
        /// </summary>
        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1335724446 ^ -1335736282)].DisplayIndex = dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1805375411 ^ -1805380065)].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(293006027 >> 1 ^ 146492193)].DisplayIndex = dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2025694804 - -154890712) ^ -1870793258)].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
        }
        private void lblSalesman_Click(object sender, EventArgs e)
        {
            cbSalesMan.Focus();
        }

        private void lblParty_Click(object sender, EventArgs e)
        {
            cbParty.Focus();
        }

        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        /// <summary>
        /// Both columns follow the checkbox together: when it is checked, the grid cannot edit
        /// either of them.
        /// </summary>
        private void chkDiscAmtReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-488717344 ^ 488716529)].ReadOnly = chkDiscAmtReadOnly.Checked;
            dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-705808684 ^ -705808732)].ReadOnly = chkDiscAmtReadOnly.Checked;
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking a column header toggles that column between read-only and editable. This
        /// is skipped when DBID_VALUE equals one specific looked-up value.
        /// </summary>
        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (ZenbeVia.General.DBID_VALUE != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868582824))
            {
                dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
            }
        }

        /// <summary>
        /// After each key release, warns when one of two columns holds a value that Val reads as 0.
        /// Other columns return right away. The error text is only set here, never cleared.
        /// </summary>
        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

            if (columnName != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1727461985 ^ -1727451451)
                && columnName != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1579114995))
                return;

            if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
            {
                dgvInventory.CustomeErrorText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 436318426);
            }
        }

        /// <summary>
        /// Calls btnSave_Click 1000 times in a row, showing the count in the form title.
        /// Print-after-save is unchecked first, so no print is triggered from this loop.
        /// ClearControls(true, true) then resets the form.
        /// </summary>
        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            chkPrintAfterSave.Checked = false;
            for (int i = 0; i < 1000; i++)
            {
                btnSave_Click(null, null);
                this.Text = (i + 1).ToString();
            }
            ClearControls(true, true);
        }

        /// <summary>
        /// Opens the ledger list with cbParty passed by reference, so the party chosen in that
        /// dialog is set on the combo. Party category and account type filter the list.
        /// </summary>
        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            frmLedgerList frm = new frmLedgerList(ref cbParty);
            frm.PartyCategory = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1245844810 - 905989638) ^ 2143151852);
            frm.AccType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-654843837 - -13757856) ^ -641091707);
            frm.ShowDialog();
            txtPartyName.Focus();

            // Route-wise salesman and warehouse defaults are applied again after every party
            // search.
            SetRoutewiseSalesmanIDWarehouseID();
            // If no party name was filled in, the active parties are reloaded and the
            // party-changed handler is run by hand, so fields that depend on the party refresh
            // from the new data.
            if (txtPartyName.Text == "")
            {
                dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
                cbParty_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// A route-wise ID above 0 selects that salesman or warehouse and locks the combo. At 0 or
        /// below, the combo is unlocked and its current selection is kept. Salesman and warehouse
        /// are handled independently.
        /// </summary>
        private void SetRoutewiseSalesmanIDWarehouseID()
        {
            if (ZenbeVia.General.ROUTEWISESALESMANID > 0)
            {
                cbSalesMan.SelectedValue = ZenbeVia.General.ROUTEWISESALESMANID;
                cbSalesMan.Enabled = false;
            }
            else
            {
                cbSalesMan.Enabled = true;
            }
            if (ZenbeVia.General.ROUTEWISEWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = ZenbeVia.General.ROUTEWISEWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                cbWarehouse.Enabled = true;
            }
        }
        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {
        }

        /// <summary>
        /// The order matters here: pnlAmountSummary is pinned 40 pixels above the form's bottom
        /// first, and the grid then fills the gap above it. For example, with a form height of 700,
        /// a summary height of 120 and pnlMasters.Bottom at 150, the summary top is 540 and the
        /// grid height is 540 - 150 - 30 = 360.
        /// </summary>
        private void frmGSTSalesinvoices_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                // Only with chkResizeGrid checked do the header panel, summary panel and grid all
                // take the form width minus 10. Heights are adjusted either way.
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 10;
            }
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }

        /// <summary>
        /// pnlvisiblecnt works as an open flag for pnlMore, 1 when shown and 0 when hidden. Each
        /// click flips it, and focus moves to txtDespatchNo when the panel opens.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            if (pnlvisiblecnt == 0)
            {
                pnlMore.Visible = true;
                pnlMore.BringToFront();
                pnlvisiblecnt = 1;
                txtDespatchNo.Select();
            }
            else
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        private void lblpnlClose_Click(object sender, EventArgs e)
        {
            pnlMore.Visible = false;
            pnlvisiblecnt = 0;
        }

        /// <summary>
        /// Enter in the last field of pnlMore closes it and resets the flag, so the next btnMore
        /// click opens it again.
        /// </summary>
        private void txtSalesmanInc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        private void txtData_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Changes are ignored until TransactionLoadFinished is true. After that, checking copies
        /// the grand total into the cash received box, and unchecking writes a fixed looked-up text
        /// into it.
        /// </summary>
        private void chkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            if (TransactionLoadFinished)
            {
                if(chkCashRcvd.Checked)
                    txtCashRcvd.Text=lblGrandTotal.Text;
                else
                    txtCashRcvd.Text= lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1229278081)) ^ -1229279059);
            }
        }

        /// <summary>
        /// Opens the product summary for the current row. The looked-up text is joined with each
        /// cell value before parsing. The warehouse stays -1 unless warehouses are maintained, and
        /// then it is taken from cbWarehouse.
        /// </summary>
        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                Int64 pLWarehouseID = -1;
                // If the cell value is null, ToString throws; if the joined text is not a number,
                // Convert.ToInt64 throws. In both cases the exception is ignored and no report
                // opens.
                Int64 pLProductID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-474947215 ^ 474946108) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(583994467 ^ 583994923)].Value.ToString());
                Int64 pLProductUnitID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-764925300 ^ 764924353) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1388102321 ^ 1388101807)].Value.ToString());
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    pLWarehouseID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1608570269)) ^ -1608569135) + cbWarehouse.SelectedValue);
                }
                // Only the product ID is checked: the report opens when it is above 0, whatever
                // the product unit ID.
                if (pLProductID > 0)
                {
                    new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(pLProductID,pLWarehouseID,pLProductUnitID).ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The party ID is parsed from a looked-up text joined with cbParty's selected value. The
        /// report opens only for a value above 0; a parse failure is ignored.
        /// </summary>
        private void tsbPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                Int64 pLPartyID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1404244029 - 549149581) ^ -1953394556) + cbParty.SelectedValue);
                if (pLPartyID > 0)
                {
                    new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(pLPartyID).ShowDialog();
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void txtData_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When Enter is pressed, looks up the privilege card by the typed number and fills the
        /// card panel and the invoice's party fields from the first matching row. When no row
        /// matches, every field keeps its previous value.
        /// </summary>
        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    DataSet dst = new DataSet();
                    dst = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByCardNo(txtCardNo.Text);
                    if (dst.Tables[0].Rows.Count > 0)
                    {
                        Double pLOldBalnce = 0;
                        txtGatePassNo.Text = txtCardNo.Text;
                        txtPCardCustomer.Text = dst.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-134687515 ^ -134688021)].ToString();
                        txtPCardAddress.Text = dst.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1398967888 + -437381261) ^ 961586165)].ToString();
                        txtPCardMobileNo.Text = dst.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-428631740 ^ -428630854)].ToString();

                        // The old balance is the sum of two columns of the card row, each parsed
                        // with Val. For example, 120.5 and 30 give 150.5.
                        pLOldBalnce = ZenbeVia.General.Val(dst.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(742741042)) ^ -742728948)].ToString());
                        pLOldBalnce += ZenbeVia.General.Val(dst.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048623353 ^ 1048627247)].ToString());
                        txtPrevOldBalance.Text = pLOldBalnce.ToString();

                        // The card's customer, address and mobile number are copied from the card
                        // panel into the invoice party fields, so they overwrite what was typed
                        // there.
                        txtPartyName.Text = txtPCardCustomer.Text;
                        txtAddress.Text = txtPCardAddress.Text;
                        txtMobileNo.Text = txtPCardMobileNo.Text;
                        // PrivilageCardID is set last, so it is set only if every read above
                        // succeeded.
                        PrivilageCardID = Convert.ToInt32(dst.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-654843837 - -13757856) ^ -641090285)].ToString());
                    }
                }
                catch (Exception ex) { }
            }
        }

        /// <summary>
        /// Toggles the privilege-card panel. Closing it clears the three card display boxes but
        /// keeps txtCardNo and the party fields already copied from a card.
        /// </summary>
        private void btnPrivilageCard_Click(object sender, EventArgs e)
        {
            if (pnlPrivilage.Visible)
            {
                pnlPrivilage.Visible = false;
                txtCardNo.Select();
                txtPCardCustomer.Text = "";
                txtPCardAddress.Text = "";
                txtPCardMobileNo.Text = "";
            }
            else
            {

                pnlPrivilage.Visible = true;
                pnlPrivilage.BringToFront();

                // With a positive percentage setting, the additional amount is that percentage of
                // the grand total. For example, a total of 2500 at 2 percent gives 2500 × 0.02 =
                // 50. At 0 or below, txtAddPrvAmount is left unchanged.
                double pLPrivilegeCardPercentage = ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage;
                if (pLPrivilegeCardPercentage > 0)
                {
                    txtAddPrvAmount.Text = (ZenbeVia.General.Val(lblGrandTotal.Text) * (pLPrivilegeCardPercentage / 100)).ToString();
                }
            }
        }
    }
}
