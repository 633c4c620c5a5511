/*
 * Reloads a saved salary voucher into the form and supports editing and deleting it.
 * LoadSalarytransactions reads the master record for the voucher number typed by the user, fills
 * the header controls, then loads the detail rows for that master into the dgvEmp grid and
 * recomputes per-row totals. MasterID and AccTransMasterID, set during loading, are used later by
 * btnDelete_Click, so a voucher must be loaded before it is deleted. Grid editing works through
 * one floating text box, txtData: the cell-enter handler places it over an editable cell, and the
 * key-press handler writes its text back on Enter and moves to the next cell.
 */
#region
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace JalroNia.HR.Transactions
{
    public partial class frmSalaryProcessing : ZenbeVia.Windows.Forms.Form
    {
        #region control methods
        /// <summary>
        /// Returns true only when both the master query and the detail query return at least one
        /// row and no exception occurs. On any false path, the controls filled before that point
        /// keep their values, because nothing is rolled back.
        /// </summary>
        private bool LoadSalarytransactions()
        {
            try
            {
                // Resets the form and grid first so a failed or empty load does not leave a
                // previous voucher's data on screen. MasterID is zeroed for the same reason.
                ClearControls();
                this.dgvEmp.ShowAutoSummary = false;
                this.dgvEmp.ClearGridView();
                MasterID = 0;
                DataSet dsSalaryTrans = new DataSet();
                // The voucher number is built by putting a constant string before the text box
                // contents and passing the result to Convert.ToInt64. Non-numeric input therefore
                // throws, and the catch below turns that into a false return.
                dsSalaryTrans = clsSalaryProc.LoadSalaryMaster(Convert.ToInt64(StringDecoder.Decode(-1723587819 - -407984809 ^ -1315604212) + txtVrNumber.Text), StringDecoder.Decode(171353070 ^ 171154292));
                if (dsSalaryTrans.Tables[0].Rows.Count > 0)
                {
                    // Maps the stored salary-period value onto the combo's three positions. Any
                    // value that matches neither of the first two comparisons selects index 2.
                    if (dsSalaryTrans.Tables[0].Rows[0][StringDecoder.Decode(-1615457486 ^ -1615637776)].ToString() == StringDecoder.Decode(163805408 ^ 163988668))
                        cbSalaryPrd.SelectedIndex = 0;
                    else if (dsSalaryTrans.Tables[0].Rows[0][StringDecoder.Decode(-2108085056 ^ -719111177 ^ 1467963125)].ToString() == StringDecoder.Decode(436475940 ^ 436282792))
                        cbSalaryPrd.SelectedIndex = 1;
                    else
                        cbSalaryPrd.SelectedIndex = 2;
                    // The export menu item is made visible only when the configured country ID is
                    // 124. Nothing here hides it again, so it stays visible for later loads in the
                    // same form.
                    if (ZenbeVia.Settings.MainSettings.CountryID == 124)
                    {
                        this.mnuQatarSIFExport.Visible = true;
                    }
                    // MasterID is set before the detail query because LoadSalaryDetails is keyed
                    // by it. If the details come back empty, MasterID keeps this value even though
                    // the method returns false.
                    MasterID = Convert.ToInt64(dsSalaryTrans.Tables[0].Rows[0][StringDecoder.Decode(1543335319 ^ 1542999169)].ToString());
                    dtpDate.Value = DateTime.Parse(dsSalaryTrans.Tables[0].Rows[0][StringDecoder.Decode(941378698 >> 5 ^ 29529618)].ToString());

                    ZenbeVia.General.SelectComboxBoxByID(cbExpences, dsSalaryTrans.Tables[0].Rows[0][StringDecoder.Decode(436475940 ^ 436287762)].ToString());

                    lblNoDays.Text = dsSalaryTrans.Tables[0].Rows[0][StringDecoder.Decode(~-1135018045 ^ 1134707170)].ToString();
                    // Same prefix-then-convert pattern as the voucher number. A non-integer day
                    // count throws and ends the load with false, after the earlier header fields
                    // are already set.
                    EntryDays = Convert.ToInt32(StringDecoder.Decode(-1834523978 ^ -1834523132) + lblNoDays.Text);
                    dtpMonthYear.Value = Convert.ToDateTime(dsSalaryTrans.Tables[0].Rows[0][StringDecoder.Decode(524290102 ^ 524626252)].ToString());
                    dtpFrom.Value = DateTime.Parse(dsSalaryTrans.Tables[0].Rows[0][StringDecoder.Decode(-2076295498 - -108198359 ^ -1967908389)].ToString());
                    dtpTo.Value = DateTime.Parse(dsSalaryTrans.Tables[0].Rows[0][StringDecoder.Decode(1212800876 << 3 ^ 1112267274)].ToString());
                    chkLoadHourlyEmployee.Checked = Convert.ToBoolean(dsSalaryTrans.Tables[0].Rows[0][StringDecoder.Decode(-1211074905 ^ -1210764121)].ToString());
                    cbCostcentre.SelectedValue = Convert.ToInt64(dsSalaryTrans.Tables[0].Rows[0][StringDecoder.Decode(1726384292 << 5 ^ -590135486)].ToString());
                    AccTransMasterID = Convert.ToInt64(dsSalaryTrans.Tables[0].Rows[0][StringDecoder.Decode(1050892980 ^ 504293443 ^ 547918695)].ToString());
                    // The header values are copied into controls before the dataset is cleared and
                    // reused for the detail query, so the master row is no longer needed.
                    dsSalaryTrans.Clear();
                    dsSalaryTrans = clsSalaryProc.LoadSalaryDetails(MasterID);
                    if (dsSalaryTrans.Tables[0].Rows.Count > 0)
                    {

                        // Clearing first keeps grid row index i aligned with dataset row i. Every
                        // later Rows[i] access in the loop depends on that alignment.
                        dgvEmp.Rows.Clear();
                        for (int i = 0; i < dsSalaryTrans.Tables[0].Rows.Count; i++)
                        {
                            dgvEmp.Rows.Add();
                            // Serial number is one-based. For example, the first detail row (i =
                            // 0) shows 1.
                            dgvEmp.Rows[i].Cells[StringDecoder.Decode(~-764925300 ^ 764594269)].Value = 1 + i;
                            dgvEmp.Rows[i].Cells[StringDecoder.Decode(926270840 ^ 926235506)].Value = dsSalaryTrans.Tables[0].Rows[i][StringDecoder.Decode(436475940 ^ 436471912)].ToString();
                            dgvEmp.Rows[i].Cells[StringDecoder.Decode(-943309802 - 897154354 ^ -1840755058)].Value = dsSalaryTrans.Tables[0].Rows[i][StringDecoder.Decode(-241154551 + 814166941 ^ 572668802)].ToString();
                            dgvEmp.Rows[i].Cells[StringDecoder.Decode(-1211179915 ^ -1211375583)].Value = dsSalaryTrans.Tables[0].Rows[i][StringDecoder.Decode(-1914705291 << 4 ^ -570694300)].ToString();
                            dgvEmp.Rows[i].Cells[StringDecoder.Decode(278517871 ^ 1078604920 ^ 1356263473)].Value = dsSalaryTrans.Tables[0].Rows[i][StringDecoder.Decode(-271917555 ^ -271581277)].ToString();
                            dgvEmp.Rows[i].Cells[StringDecoder.Decode(-1780077430 ^ -1780273004)].Value = dsSalaryTrans.Tables[0].Rows[i][StringDecoder.Decode(524290102 ^ 524620840)].ToString();
                            dgvEmp.Rows[i].Cells[StringDecoder.Decode(-1021964815 ^ -1022160443)].Value = dsSalaryTrans.Tables[0].Rows[i][StringDecoder.Decode(603075279 ^ 603401979)].ToString();
                            dgvEmp.Rows[i].Cells[StringDecoder.Decode(828087305 ^ 828276789)].Value = dsSalaryTrans.Tables[0].Rows[i][StringDecoder.Decode(-1721252522 >> 3 ^ -215358314)].ToString();
                            dgvEmp.Rows[i].Cells[StringDecoder.Decode(~-764925300 ^ 764594489)].Value = dsSalaryTrans.Tables[0].Rows[i][StringDecoder.Decode(-1319602322 ^ -1319277788)].ToString();
                            dgvEmp.Rows[i].Cells[StringDecoder.Decode(-1983204805 ^ -1982886007)].Value = dsSalaryTrans.Tables[0].Rows[i][StringDecoder.Decode(unchecked(1727282121 - -699093363) ^ -1868902542)].ToString();
                            dgvEmp.Rows[i].Cells[StringDecoder.Decode(950252731 >> 5 ^ 29360447)].Value = dsSalaryTrans.Tables[0].Rows[i][StringDecoder.Decode(-177821912 ^ -679749520 ^ 572023746)].ToString();
                            dgvEmp.Rows[i].Cells[StringDecoder.Decode(1212800876 << 3 ^ 1112465736)].Value = dsSalaryTrans.Tables[0].Rows[i][StringDecoder.Decode(1388102321 ^ 1388107929)].ToString();
                            // This cell is the only one converted to a long rather than copied as
                            // text, so a non-numeric value here throws and aborts the whole load.
                            // The grid is left partly filled.
                            dgvEmp.Rows[i].Cells[StringDecoder.Decode(-1702122673 ^ -1701922923)].Value = Convert.ToInt64(dsSalaryTrans.Tables[0].Rows[i][StringDecoder.Decode(-1229278081 ^ -1229270115)].ToString());
                            dgvEmp.Rows[i].Cells[StringDecoder.Decode(-1709479544 ^ -1709279768)].Value = dsSalaryTrans.Tables[0].Rows[i][StringDecoder.Decode(-140861387 >> 6 ^ -2394400)].ToString();
                            dgvEmp.Rows[i].Cells[StringDecoder.Decode(-140861387 >> 6 ^ -2394576)].Value = dsSalaryTrans.Tables[0].Rows[i][StringDecoder.Decode(~-488717344 ^ 488906927)].ToString();
                            dgvEmp.Rows[i].Cells[StringDecoder.Decode(~886006903 ^ -885684702)].Value = dsSalaryTrans.Tables[0].Rows[i][StringDecoder.Decode(586915885 ^ 587120007)].ToString();
                            dgvEmp.Rows[i].Cells[StringDecoder.Decode(-1369132047 ^ -1369008077)].Value = dsSalaryTrans.Tables[0].Rows[i][StringDecoder.Decode(unchecked(1727282121 - -699093363) ^ -1868716290)].ToString();
                            dgvEmp.Rows[i].Cells[StringDecoder.Decode(-1723587819 - -407984809 ^ -1315946460)].Value = dsSalaryTrans.Tables[0].Rows[i][StringDecoder.Decode(-2076295498 - -108198359 ^ -1967975633)].ToString();
                            // Computes a total by reading back three cells of this same row, so
                            // those cells must already be written earlier in this iteration.
                            // Moving this statement above them would sum stale or empty values.
                            // For example, 100 + 20 + 5 gives 125, formatted with the application
                            // currency format.
                            dgvEmp.Rows[i].Cells[StringDecoder.Decode(414346570 ^ 414675406)].Value = (ZenbeVia.General.Val(dgvEmp.Rows[i].Cells[StringDecoder.Decode(~-474947215 ^ 474612368)].Value)
                                                 + ZenbeVia.General.Val(dgvEmp.Rows[i].Cells[StringDecoder.Decode(~-764925300 ^ 764594451)].Value)
                                                 + ZenbeVia.General.Val(dgvEmp.Rows[i].Cells[StringDecoder.Decode(589326010 ^ 589650696)].Value))
                                                .ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvEmp.Rows[i].Cells[StringDecoder.Decode(~2075076331 ^ -2074745464)].Value = dsSalaryTrans.Tables[0].Rows[i][StringDecoder.Decode(~2075076331 ^ -2074745464)].ToString();
                            dgvEmp.Rows[i].Cells[StringDecoder.Decode(-1447375287 + 983201951 ^ -464487648)].Value = dsSalaryTrans.Tables[0].Rows[i][StringDecoder.Decode(1389269056 ^ 1389079944)].ToString();
                            // Another row total built from four cells of the current row and
                            // formatted with the currency format. It depends on the same ordering
                            // as the total above.
                            dgvEmp.Rows[i].Cells[StringDecoder.Decode(687596410 + -2080646420 ^ -1393384734)].Value = (ZenbeVia.General.Val(dgvEmp.Rows[i].Cells[StringDecoder.Decode(603075279 ^ 603401937)].Value)
                                                 + ZenbeVia.General.Val(dgvEmp.Rows[i].Cells[StringDecoder.Decode(1560881942 ^ 1561081718)].Value)
                                                 + ZenbeVia.General.Val(dgvEmp.Rows[i].Cells[StringDecoder.Decode(-513597112 ^ -513401606)].Value)
                                                 + ZenbeVia.General.Val(dgvEmp.Rows[i].Cells[StringDecoder.Decode(-1491892237 >> 5 ^ -46292829)].Value))
                                                .ToString(ZenbeVia.General.GetCurrencyFormat());
                            // A third four-cell total for the row. Like the other totals, it is
                            // stored as a formatted string rather than a number.
                            dgvEmp.Rows[i].Cells[StringDecoder.Decode(171353070 ^ 171163524)].Value = (ZenbeVia.General.Val(dgvEmp.Rows[i].Cells[StringDecoder.Decode(-140861387 >> 6 ^ -2394458)].Value)
                                                 + ZenbeVia.General.Val(dgvEmp.Rows[i].Cells[StringDecoder.Decode(~-474947215 ^ 474612410)].Value)
                                                 + ZenbeVia.General.Val(dgvEmp.Rows[i].Cells[StringDecoder.Decode(-751883856 ^ -752208500)].Value)
                                                 + ZenbeVia.General.Val(dgvEmp.Rows[i].Cells[StringDecoder.Decode(-827944206 ^ -828141896)].Value))
                                                .ToString(ZenbeVia.General.GetCurrencyFormat());
                            calculateNetSalary(i);

                        }
                        // One extra blank row is appended after all data rows. It is placed before
                        // the auto summary is re-enabled and recalculated, so the summary covers
                        // the loaded values.
                        dgvEmp.Rows.Add();
                        dgvEmp.ShowAutoSummary = true;
                        dgvEmp.CalculateAutoSummary();
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Scrolls the grid view down by one row, but only while the first displayed row is still
        /// above the grid's FirstFreeRow. For example, with the first displayed row at 3 and
        /// FirstFreeRow at 5, the view moves to 4.
        /// </summary>
        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            if (dgvEmp.Rows.Count > 0)
                if (dgvEmp.FirstFreeRow > dgvEmp.FirstDisplayedScrollingRowIndex)
                    dgvEmp.FirstDisplayedScrollingRowIndex = dgvEmp.FirstDisplayedScrollingRowIndex + 1;
        }
        /// <summary>
        /// Scrolls up by one row and stops at row 0, so the index never goes negative.
        /// </summary>
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            if (dgvEmp.Rows.Count > 0)
                if (dgvEmp.FirstDisplayedScrollingRowIndex > 0)
                    dgvEmp.FirstDisplayedScrollingRowIndex = dgvEmp.FirstDisplayedScrollingRowIndex - 1;
        }
        #endregion

        #region button methods
        /// <summary>
        /// The edit flag is set before buttons and controls are toggled, so anything those calls
        /// consult sees edit mode already on.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            isEdit = true;
            disbleButton();
            EnableControl();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing is touched unless the user confirms. If the transaction cannot be started, a
            // message is shown and the method returns without attempting the delete.
            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
            {
                if (!ZenbeVia.DB.BeginTrans(""))
                {
                    ZenbeVia.General.ShowMessageBox(StringDecoder.Decode(-1799207278 ^ -1798896110), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                bool deleted;
                try
                {
                    // Uses the same prefix-plus-text conversion as loading, along with the prefix
                    // text box and the MasterID from the last load. A conversion error or any
                    // exception from Delete lands in the catch and counts as a failed delete.
                    deleted = clsSalaryProc.Delete(Convert.ToInt64(StringDecoder.Decode(~-1135018045 ^ 1135019150) + txtVrNumber.Text), txtVrPrefix.Text, MasterID, StringDecoder.Decode(1560881942 ^ 1561072524));
                }
                catch (Exception)
                {
                    deleted = false;
                }
                // Commit happens only when Delete returned true. Every other outcome rolls back
                // and shows a message, so a partial delete is not kept.
                if (deleted)
                {
                    ZenbeVia.DB.CommitTrans();
                    ClearControls();
                    EnableControl();
                }
                else
                {
                    ZenbeVia.DB.RollbackTrans();
                    ZenbeVia.General.ShowMessageBox(StringDecoder.Decode(-1104385805 ^ -1104590543), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }

            }
        }
        #endregion



        /// <summary>
        /// Overlays txtData on the entered cell when its column is one of the listed editable
        /// columns. For any other column the box is hidden and focus returns to the grid, so the
        /// box never sits over a non-editable cell.
        /// </summary>
        private void dgvEmp_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            string columnName = dgvEmp.Columns[e.ColumnIndex].Name;
            if (columnName == StringDecoder.Decode(-1608570269 ^ -1608787447)
                || columnName == StringDecoder.Decode(1348187117 << 5 ^ 192102900)
                || columnName == StringDecoder.Decode(-1988907930 >> 4 ^ -124639528)
                || columnName == StringDecoder.Decode(145833670 ^ 146023078)
                || columnName == StringDecoder.Decode(-1819144763 ^ -1818816029)
                || columnName == StringDecoder.Decode(-1799312288 ^ 640008626 ^ -1293913626)
                || columnName == StringDecoder.Decode(~-1359509720 ^ 1359832299)
                || columnName == StringDecoder.Decode(-1988907930 >> 4 ^ -124639604)
                || columnName == StringDecoder.Decode(-892907769 ^ -893226315)
                || columnName == StringDecoder.Decode(-1615457486 ^ -1615460070))
            {
                DataGridViewCell dgvc = dgvEmp.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Position and minimum size use the clipped display rectangle (cutOverflow true),
                // while the width and height below use the unclipped one. A partly visible cell
                // therefore still gets a box of the cell's full size.
                txtData.Left = dgvEmp.Left + dgvEmp.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                txtData.Top = dgvEmp.Top + dgvEmp.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                txtData.MinimumSize = new Size(dgvEmp.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvEmp.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                txtData.Width = dgvEmp.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                txtData.Height = dgvEmp.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                txtData.Visible = true;
                // A null cell value is shown as empty text instead of calling ToString on null.
                if (dgvc.Value != null)
                {
                    txtData.Text = dgvc.Value.ToString();
                }
                else
                {
                    txtData.Text = "";
                }
                // Bringing the box to the front keeps it drawn above the grid, and selecting all
                // makes the first keystroke replace the old value.
                txtData.BringToFront();
                txtData.SelectAll();
                txtData.Focus();
            }
            else
            {
                txtData.Visible = false;
                dgvEmp.Focus();
            }
        }
        /// <summary>
        /// Alternative placement of txtData using only the unclipped cell rectangle. The text is
        /// cleared first so a null cell shows blank, and only column 14 is left-aligned while all
        /// others are right-aligned.
        /// </summary>
        private void setTextBoxToCell(int RIndex, int CIndex)
        {
            Rectangle r1 = new Rectangle();
            r1 = dgvEmp.GetCellDisplayRectangle(CIndex, RIndex, false);
            txtData.Left = r1.Left + dgvEmp.Left;
            txtData.Top = r1.Top + dgvEmp.Top;
            txtData.Width = r1.Width;
            txtData.Height = r1.Height;

            txtData.Visible = true;
            txtData.Focus();
            txtData.Text = "";
            if (CIndex == 14)
                txtData.TextAlign = HorizontalAlignment.Left;
            else
                txtData.TextAlign = HorizontalAlignment.Right;
            if (dgvEmp.Rows[RIndex].Cells[CIndex].Value != null)
            {
                txtData.Text = dgvEmp.Rows[RIndex].Cells[CIndex].Value.ToString();
                txtData.SelectAll();
            }
        }

        /// <summary>
        /// The overlay is hidden on scroll because its fixed screen position would no longer match
        /// the cell that moved.
        /// </summary>
        private void dgvEmp_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }

        /// <summary>
        /// Numeric input filtering applies to every column except 13. Pressing Enter commits the
        /// box text into the current cell and advances to the next cell.
        /// </summary>
        private void txtEnterText_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgvEmp.CurrentCell.ColumnIndex != 13)
            {
                ZenbeVia.General.IsNumeric(txtData, e);
            }
            if (e.KeyChar == '\r')
            {
                dgvEmp.CurrentCell.Value = txtData.Text;
                txtData.Visible = false;
                // Below column 13 the cursor moves right: directly to the next column if it is
                // visible, otherwise FocusToNextColumn chooses the target.
                if (dgvEmp.CurrentCell.ColumnIndex < 13)
                {
                    if (dgvEmp.Columns[dgvEmp.CurrentCell.ColumnIndex + 1].Visible)
                        dgvEmp.CurrentCell = dgvEmp[dgvEmp.CurrentCell.ColumnIndex + 1, dgvEmp.CurrentCell.RowIndex];
                    else
                        dgvEmp.FocusToNextColumn();
                }
                else
                {
                    // From column 13 or beyond, the cursor wraps to column 2 of the next row. On
                    // the last row, focus goes to the toolbar and the method returns without
                    // reopening the overlay.
                    if (dgvEmp.CurrentCell.RowIndex < dgvEmp.Rows.Count - 1)
                        dgvEmp.CurrentCell = dgvEmp[2, dgvEmp.CurrentCell.RowIndex + 1];
                    else
                    {
                        tsButtons.Focus();
                        return;
                    }
                }

                // The cell-enter handler is called directly with the new current cell so the
                // overlay is repositioned over it. If that cell's column is not editable, the
                // handler hides the box instead.
                DataGridViewCellEventArgs dgvce = new DataGridViewCellEventArgs(dgvEmp.CurrentCell.ColumnIndex, dgvEmp.CurrentCell.RowIndex);
                dgvEmp_CellEnter(sender, dgvce);
            }
        }
        private void test()
        {

        }
        private void calculateNetSalary(int RowIndex)
        {
            try
            {

            }
            catch (Exception)
            {
            }
        }
    }
}
