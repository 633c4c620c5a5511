/*
 * Fills the sales tax invoice grid from pending goods-delivery records and keeps the form's option
 * checkboxes and the quantity-decimal combo in one-line text files. LoadMultiGDList runs after the
 * pending-list dialog has closed. It parses the comma-separated master IDs, appends each master's
 * detail rows at the grid's first free row, and recomputes the totals. Each CheckedChanged or
 * SelectedIndexChanged handler below overwrites its file with the control's current value. The
 * loader methods read the first line back into the control. Every file read and write, and the
 * print call, sits in a try block with an empty catch, so those failures are silently ignored.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Web.Mail;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using JalroNia.Properties;
using IxdeNex;
using JalroNia.Accounts.Transactions;
using System.Web.UI.WebControls;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Does nothing unless StrPendingOrdListMasterIDs is non-empty, which the pending-list menu
        /// handler leaves to the dialog to fill after clearing it. It writes each detail row into
        /// existing grid rows by index, so the grid must already hold enough rows past FirstFreeRow
        /// to take every loaded line.
        /// </summary>
        private void LoadMultiGDList()
        {
            if (StrPendingOrdListMasterIDs != "")
            {
                // A string-table value is appended before the split. Each resulting piece is then
                // parsed with Convert.ToInt64 outside any try block, so every piece has to be
                // numeric, and only IDs greater than zero load rows.
                StrPendingOrdListMasterIDs = StrPendingOrdListMasterIDs + (ApplicationCommon.Strings.Get(187601191 >> 3 ^ 23451286));

                string[] strLIDs = StrPendingOrdListMasterIDs.Split(',');

                // One DataSet variable and one InventoryTransactionMaster instance serve all IDs,
                // and the DataSet is replaced by each master's query.
                DataSet dsGDetails = new DataSet();
                InventoryTransactionMaster invTranMaster = new InventoryTransactionMaster();

                foreach (string Lid in strLIDs)
                {
                    if (Convert.ToInt64(Lid) > 0)
                    {
                        dsGDetails = invTranMaster.SelectPendingTransDeatilsByMasterID(Convert.ToInt64(Lid));

                        // The start row is read again for each master, so later masters append
                        // below earlier ones. For example, with FirstFreeRow at 3 and two detail
                        // rows, the rows go to indexes 3 and 4 with headers "4" and "5".
                        int LHRowCount = 0;
                        LHRowCount = dgvInventory.FirstFreeRow;
                        int RowIdx = 0;

                        // A single Employees object is reused for every detail row of this master,
                        // and its EmployeeID is overwritten before each lookup.
                        ValraTo.Masters.Employees EmpMaster = new ValraTo.Masters.Employees();
                        for (int i = 0; i < dsGDetails.Tables[0].Rows.Count; i++)
                        {
                            RowIdx = i + LHRowCount;
                            // Row headers are numbered from 1, so the header is the grid index
                            // plus one.
                            dgvInventory.Rows[RowIdx].HeaderCell.Value = (RowIdx + 1).ToString();
                            // Each line copies one source column into one named grid cell as text.
                            // Both names come from the string table. A DBNull source value becomes
                            // an empty string through ToString.
                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(-256082568 ^ -256219862)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(~2075076331 ^ -2075043664)].ToString();
                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(~1157345970 ^ -1157336311)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(1695641379 ^ 1695633797)].ToString();
                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(-1468736424 ^ -1468735930)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(-1335724446 ^ -1335724932)].ToString();
                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(810360135 ^ 810361621)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(-534132858 ^ -534120122)].ToString();
                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(~-488717344 ^ 488717889)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(unchecked(-(1229278081)) ^ -1229283389)].ToString();
                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(-775750605 << 1 ^ -1551500754)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(1820245473 << 3 ^ 1677061440)].ToString();
                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(926270840 ^ 926271302)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(1389269056 ^ 1389056450)].ToString();
                            // This value goes into the cell's Tag, not its Value, so it travels
                            // with the row without being displayed.
                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(-1662962619 ^ -1662962053)].Tag = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(~19530913 ^ -19907876)].ToString();
                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(-682050103 ^ -682038221)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(-827944206 ^ -827918116)].ToString();
                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(-1702122673 ^ -1702151375)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(828087305 ^ 827989473)].ToString();
                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(-1721252522 >> 3 ^ -215169044)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(unchecked(1718329583 - 1186420164) ^ 531919981)].ToString();
                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(unchecked(-(1538497352)) ^ -1538502708)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(679400795 ^ 1691153376 ^ 1286737359)].ToString();
                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(1312103534 ^ -1124826569 ^ -222191347)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(1201657108 >> 5 ^ 37536200)].ToString();
                            // The same string-table key names both the grid cell and the source
                            // column, so here the two names are identical.
                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(-1486004615 ^ -1486005129)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(-1486004615 ^ -1486005129)].ToString();
                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(~-932488315 ^ 932488424)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(-694858977 ^ -694858867)].ToString();
                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(-1615457486 ^ -1615451082)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(431530789 ^ 431540591)].ToString();
                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(-504994677 ^ -505011607)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(1201657108 >> 5 ^ 37533770)].ToString();
                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(-1641914110 ^ -1641915138)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(1388102321 ^ 1388095701)].ToString();
                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(-392686511 ^ -1149571430 ^ 1407384251)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(-1819144763 ^ -1819121735)].ToString();
                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(1175585614 ^ 1175586720)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(-504994677 ^ -505016813)].ToString();
                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(unchecked(-1447375287 + 983201951) ^ -464160418)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(-1819144763 ^ -1819121807)].ToString();

                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(589326010 ^ 589322404)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(-541114197 >> 3 ^ -67665209)].ToString();

                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(1476130512 ^ 1476109530)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(unchecked(687596410 + -2080646420) ^ -1393038228)].ToString();

                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(-291697380 ^ -291676416)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(unchecked(1727282121 - -699093363) ^ -1868570848)].ToString();

                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(-1021964815 ^ -1021958485)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(-1211074905 ^ -1211098027)].ToString();
                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(1212800876 << 3 ^ 1112456530)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(828087305 ^ 828103227)].ToString();
                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(679400795 ^ 1691153376 ^ 1286740145)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(-504994677 ^ -504997247)].ToString();

                            unchecked
                            {
                                dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(-(-1420993334) ^ 1420993458)].Value = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(-887603307 + 7469695 ^ -880127692)].ToString();
                            }

                            // These four cells get fixed string-table values rather than values
                            // from the detail row, so every loaded row starts with the same
                            // defaults in them.
                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(-1607575574 ^ -1607582534)].Value = ApplicationCommon.Strings.Get(-1491892237 >> 5 ^ -46625915);

                            unchecked
                            {
                                dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(1398967888 + -437381261 ^ 961597107)].Value = ApplicationCommon.Strings.Get(1025599959 + -712121620 ^ 313482105);
                            }

                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(~-932488315 ^ 932506146)].Value = ApplicationCommon.Strings.Get(-688305429 << 5 ^ -550934566);
                            dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(968539812 ^ 968413734)].Value = ApplicationCommon.Strings.Get(-2051896165 ^ -2051898773);




                            DataSet dsEmp = new DataSet();
                            // The employee ID is formed by concatenating a string-table prefix
                            // with the row's column text and then parsing the result. The parse
                            // sits outside the try below, so a non-numeric result is not caught
                            // there.
                            EmpMaster.EmployeeID = Convert.ToInt64(ApplicationCommon.Strings.Get(1212800876 << 3 ^ 1112473554) + dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(unchecked(-654843837 - -13757856) ^ -641096081)].ToString());
                            // If the lookup returns no row, Rows[0] throws. The empty catch then
                            // leaves the two employee cells and that Tag unset for this row, and
                            // the loop moves on to the next detail line.
                            try
                            {
                                dsEmp = EmpMaster.LoadEmployeeById();
                                dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(-271917555 ^ -271916927)].Value = dsEmp.Tables[0].Rows[0][ApplicationCommon.Strings.Get(-1981570283 ^ -1981560655)].ToString();
                                dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(968539812 ^ 968551554)].Value = dsEmp.Tables[0].Rows[0][ApplicationCommon.Strings.Get(~-474947215 ^ 474943170)].ToString();
                                // This Tag is filled from the delivery detail row, not from the
                                // employee data. It is set only when the employee lookup above
                                // succeeded.
                                dgvInventory.Rows[RowIdx].Cells[ApplicationCommon.Strings.Get(1726384292 << 5 ^ -590264666)].Tag = dsGDetails.Tables[0].Rows[i][ApplicationCommon.Strings.Get(671120384 ^ 671094668)].ToString();
                            }
                            catch (Exception exc)
                            { }
                        }
                        // The summary and the totals are recalculated after each master's rows are
                        // added, so after the last ID they cover every row loaded, plus any rows
                        // that were in the grid before.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();

                    }
                }
                // These steps run once after all IDs have been processed, even when no ID was
                // greater than zero.
                txtData.Visible = false;
                // Save is enabled only for users with add rights on this form. Otherwise btnSave
                // keeps whatever state it already had.
                if (UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                // The remarks box is overwritten, not appended to, with the voucher-number text
                // that accompanies the selected IDs.
                txtRemarks.Text = StrPendingOrdListVoucherNumbers;
                AllowStockUpdate = false;


            }

        }

        /// <summary>
        /// StreamWriter(path) creates or truncates the file and writes one line, "True" or "False"
        /// from bool.ToString. That is the form Convert.ToBoolean accepts in the loader methods.
        /// </summary>
        private void chkSetDefaultCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter swSetCashFrmSaleInvoiceDefaultCash = new StreamWriter(ApplicationCommon.Strings.Get(-1805375411 ^ -1805503627));
                swSetCashFrmSaleInvoiceDefaultCash.WriteLine(this.chkSetDefaultCashRcvd.Checked.ToString());
                swSetCashFrmSaleInvoiceDefaultCash.Close();
            }
            catch (Exception exc)
            {

            }
        }

        /// <summary>
        /// Only the Enter key starts a search. Each keystroke otherwise does nothing here.
        /// </summary>
        private void txtFindBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // Scans grid rows from index 0 up to, but not including, FirstFreeRow.
                    long nLastRow = dgvInventory.FirstFreeRow;
                    for (int i = 0; i < nLastRow; i++)
                    {
                        // A row whose formatted value in this cell is empty is treated as the end
                        // of the entered lines, and the scan stops there.
                        if (dgvInventory.Rows[i].Cells[ApplicationCommon.Strings.Get(1836645930 ^ 1836630136)].FormattedValue.ToString() == "")
                        {
                            break;
                        }
                        // A row matches on any of three tests: an exact case-sensitive equality on
                        // one cell, a case-insensitive equality on a second cell, or a
                        // case-insensitive substring test on a third cell's formatted text.
                        // Because Contains("") is true, pressing Enter with an empty box offers
                        // the first filled row.
                        if (dgvInventory.Rows[i].Cells[ApplicationCommon.Strings.Get(~-474947215 ^ 474947804)].Value.ToString() == this.txtFindBarcode.Text ||
                            dgvInventory.Rows[i].Cells[ApplicationCommon.Strings.Get(unchecked(1727282121 - -699093363) ^ -1868582024)].Value.ToString().ToUpper() == this.txtFindBarcode.Text.ToUpper() ||
                           dgvInventory.Rows[i].Cells[ApplicationCommon.Strings.Get(293006027 >> 1 ^ 146503483)].FormattedValue.ToString().ToUpper().Contains(this.txtFindBarcode.Text.ToUpper()))
                        {
                            // The prompt shows the one-based row number (i + 1). Answering No
                            // continues the scan to the next matching row. Answering Yes ends it.
                            if (General.ShowMessageBox(ApplicationCommon.Strings.Get(unchecked(-241154551 + 814166941) ^ 572693926) + (i + 1).ToString() + ApplicationCommon.Strings.Get(-827944206 ^ -827924810), ApplicationCommon.Strings.Get(unchecked(1398967888 + -437381261) ^ 961888677), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                txtData.Visible = false;
                                // The current cell moves to a fixed, named column of the matched
                                // row, so editing resumes there. The search panel is then hidden
                                // and the box cleared for the next search.
                                DataGridViewCell nextCell = dgvInventory.Rows[i].Cells[dgvInventory.Columns[ApplicationCommon.Strings.Get(~-835557004 ^ 835556533)].Index];
                                dgvInventory.CurrentCell = nextCell;
                                pnlSearch.Visible = false;
                                txtFindBarcode.Text = "";
                                break;
                            }
                        }
                    }
                }
                catch (Exception exc)
                {

                }
            }

        }

        private void txtFindBarcode_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Overwrites its file with this checkbox's state as "True" or "False".
        /// AskConfirmationForRemoveitem reads that form back.
        /// </summary>
        private void chkAskConfirmationForRemoveitem_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter swConfirmationForRemoveitem = new StreamWriter(ApplicationCommon.Strings.Get(1726384292 << 5 ^ -589883160));
                swConfirmationForRemoveitem.WriteLine(this.chkAskConfirmationForRemoveitem.Checked.ToString());
                swConfirmationForRemoveitem.Close();
            }
            catch (Exception exc)
            {

            }
        }
        /// <summary>
        /// ReadLine returns null for an empty file, and Convert.ToBoolean((string)null) yields
        /// false, so an empty file unchecks the box. A missing file throws FileNotFoundException,
        /// and the empty catch keeps the checkbox's existing state.
        /// </summary>
        private void AskConfirmationForRemoveitem()
        {
            try
            {
                string strConfirmationForRemoveitem = "";
                StreamReader rConfirmationForRemoveitem;

                rConfirmationForRemoveitem = new StreamReader(ApplicationCommon.Strings.Get(-1579115469 ^ -1578725285));
                strConfirmationForRemoveitem = rConfirmationForRemoveitem.ReadLine();
                rConfirmationForRemoveitem.Close();

                this.chkAskConfirmationForRemoveitem.Checked = Convert.ToBoolean(strConfirmationForRemoveitem);
            }
            catch (Exception exc)
            {

            }
        }



        /// <summary>
        /// The ID string is cleared before the dialog opens. LoadMultiGDList therefore acts only on
        /// IDs supplied while the dialog was shown, not on those from an earlier selection.
        /// </summary>
        private void pendingGoodsDeliveryListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StrPendingOrdListMasterIDs = "";
            // The dialog is modal and receives this form, the selected party ID and a string-table
            // value. Convert.ToInt32 turns a null SelectedValue into 0.
            new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), ApplicationCommon.Strings.Get(unchecked(-(1538497352)) ^ -1538398752)).ShowDialog();
            // Runs only after the dialog closes, because ShowDialog blocks until then.
            LoadMultiGDList();
        }

        /// <summary>
        /// Overwrites its file with the auto-increment checkbox state. ShowSetAutoIncrementQty
        /// reads it back.
        /// </summary>
        private void chkAutoIncrement_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter swSetAutoIncrementQty = new StreamWriter(ApplicationCommon.Strings.Get(2055333028 >> 3 ^ 256919962));
                swSetAutoIncrementQty.WriteLine(this.chkAutoIncrement.Checked.ToString());
                swSetAutoIncrementQty.Close();
            }
            catch (Exception exc)
            {

            }
        }

        /// <summary>
        /// Restores the auto-increment checkbox from the first line of its file. An empty file
        /// gives false, and a missing or unreadable file leaves the box as it is.
        /// </summary>
        private void ShowSetAutoIncrementQty()
        {
            try
            {
                string strSetAutoIncrementQty="";
                StreamReader rlAutoIncrementQty;
                rlAutoIncrementQty = new StreamReader(ApplicationCommon.Strings.Get(-1662962619 ^ -1662959285));
                strSetAutoIncrementQty = rlAutoIncrementQty.ReadLine();

                rlAutoIncrementQty.Close();
                this.chkAutoIncrement.Checked = Convert.ToBoolean(strSetAutoIncrementQty);
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Restores the clear-after-save checkbox the same way, from the first line of its own
        /// file.
        /// </summary>
        private void ShowClearDetailsAfterSave()
        {
            try
            {
                string strClearDetailsAfterSaveQty = "";
                StreamReader rlClearDetailsAfterSaveQty;
                rlClearDetailsAfterSaveQty = new StreamReader(ApplicationCommon.Strings.Get(-865793145 << 6 ^ 423948276));
                strClearDetailsAfterSaveQty = rlClearDetailsAfterSaveQty.ReadLine();

                rlClearDetailsAfterSaveQty.Close();
                this.chkClearDetailsAfterSave.Checked = Convert.ToBoolean(strClearDetailsAfterSaveQty);
            }
            catch (Exception exc)
            {
            }
        }
        /// <summary>
        /// Restores the checkbox, then moves focus to the party combo only when the restored value
        /// is true. If the read fails, focus is not moved.
        /// </summary>
        private void setIntialFocusToCustomer()
        {
            try
            {
                string strsetIntialFocusToCustomer = "";
                StreamReader rlsetIntialFocusToCustomer;
                rlsetIntialFocusToCustomer = new StreamReader(ApplicationCommon.Strings.Get(-1970786033 << 3 ^ 1413977022));
                strsetIntialFocusToCustomer = rlsetIntialFocusToCustomer.ReadLine();

                rlsetIntialFocusToCustomer.Close();
                this.chkIntialFocusToCustomer.Checked = Convert.ToBoolean(strsetIntialFocusToCustomer);

                if (chkIntialFocusToCustomer.Checked)
                {
                    cbParty.Focus();
                }
            }
            catch (Exception exc)
            {
            }
        }
        /// <summary>
        /// Restores the checkbox and makes the salesman combo's Enabled state follow it. If the
        /// read throws, both controls keep their current state.
        /// </summary>
        private void EnableSalesMan()
        {
            try
            {
                string strEnableSalesMan = "";
                StreamReader rlEnableSalesMan;
                rlEnableSalesMan = new StreamReader(ApplicationCommon.Strings.Get(-694858977 ^ -694986981));
                strEnableSalesMan = rlEnableSalesMan.ReadLine();

                rlEnableSalesMan.Close();
                this.chkEnableSalesMan.Checked = Convert.ToBoolean(strEnableSalesMan);

                if (chkEnableSalesMan.Checked == true)
                {
                    cbSalesMan.Enabled = true;
                }
                else
                {
                    cbSalesMan.Enabled = false;
                }
            }
            catch (Exception exc)
            {
            }
        }
        /// <summary>
        /// Restores the code-search checkbox from the first line of its file. Any read or parse
        /// failure leaves it unchanged.
        /// </summary>
        private void EnableCodeSearchInNameColumn()
        {
            try
            {
                string strEnableCode = "";
                StreamReader rlEnableCode;
                rlEnableCode = new StreamReader(ApplicationCommon.Strings.Get(-134687515 ^ -134297399));
                strEnableCode = rlEnableCode.ReadLine();
                rlEnableCode.Close();

                this.chkCodeSearch.Checked = Convert.ToBoolean(strEnableCode);

            }
            catch (Exception exc)
            {
            }
        }
        /// <summary>
        /// Restores the block-zero-entry checkbox. An empty file unchecks it, and a failure leaves
        /// it unchanged.
        /// </summary>
        private void BlockZeroFigureEntry()
        {
            try
            {
                string strBlockZeroEntry = "";
                StreamReader rlBlockZeroEntry;
                rlBlockZeroEntry = new StreamReader(ApplicationCommon.Strings.Get(-541114197 >> 3 ^ -68029339));
                strBlockZeroEntry = rlBlockZeroEntry.ReadLine();
                rlBlockZeroEntry.Close();

                this.chkBlockZeroEntry.Checked = Convert.ToBoolean(strBlockZeroEntry);

            }
            catch (Exception exc)
            {
            }
        }
        /// <summary>
        /// Restores the excess-cash-receipt checkbox. An empty file unchecks it, and a failure
        /// leaves it unchanged.
        /// </summary>
        private void AllowExcessCashReceipt()
        {
            try
            {
                string strExcessCashRcpt = "";
                StreamReader rlExcessCashRcpt;
                rlExcessCashRcpt = new StreamReader(ApplicationCommon.Strings.Get(-2108085056 ^ -719111177 ^ 1467747219));
                strExcessCashRcpt = rlExcessCashRcpt.ReadLine();
                rlExcessCashRcpt.Close();

                this.chkExcessCashRcpt.Checked = Convert.ToBoolean(strExcessCashRcpt);

            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Unlike the boolean loaders, this one copies the raw first line into the combo's Text. An
        /// empty file makes ReadLine return null, the ToString call throws, and the catch leaves
        /// the text as it was.
        /// </summary>
        private void QtyDecimalPoint()
        {
            try
            {
                string strQtyDecimalPoint = "";
                StreamReader rlQtyDecimalPoint;
                rlQtyDecimalPoint = new StreamReader(ApplicationCommon.Strings.Get(~-1359509720 ^ 1359897613));
                strQtyDecimalPoint = rlQtyDecimalPoint.ReadLine();
                rlQtyDecimalPoint.Close();

                this.cbQtyDecimalPoint.Text = strQtyDecimalPoint.ToString();

            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Overwrites its file with the clear-after-save checkbox state. ShowClearDetailsAfterSave
        /// reads it back.
        /// </summary>
        private void chkClearDetailsAfterSave_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter swSetClearDetailsAfterSaveQty = new StreamWriter(ApplicationCommon.Strings.Get(365154630 ^ 365289330));
                swSetClearDetailsAfterSaveQty.WriteLine(this.chkClearDetailsAfterSave.Checked.ToString());
                swSetClearDetailsAfterSaveQty.Close();
            }
            catch (Exception exc)
            {

            }
        }

        /// <summary>
        /// Toggles the search panel using the ItemSearch flag. Opening the panel brings it to the
        /// front and focuses the search box. Closing it also clears the search text.
        /// </summary>
        private void tsbSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ItemSearch == false)
                {
                    this.ItemSearch = true;
                    pnlSearch.Visible = true;
                    pnlSearch.BringToFront();
                    txtFindBarcode.Visible = true;
                    txtFindBarcode.Focus();
                }
                else
                {
                    pnlSearch.Visible = false;
                    this.ItemSearch = false;
                    txtFindBarcode.Text = "";
                }
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Enables the prefix box directly from this checkbox. Nothing is written to a file.
        /// </summary>
        private void chkEnableVrPrefix_CheckedChanged(object sender, EventArgs e)
        {
            txtVrPrefix.Enabled = this.chkEnableVrPrefix.Checked;
        }

        /// <summary>
        /// Keys.Return and Keys.Enter are the same value, so pressing Enter in the reference number
        /// moves focus to the grid.
        /// </summary>
        private void txtRefNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)

                dgvInventory.Focus();
        }

        /// <summary>
        /// Overwrites its file with the initial-focus checkbox state. setIntialFocusToCustomer
        /// reads it back.
        /// </summary>
        private void chkIntialFocusToCustomer_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter swEnableCode = new StreamWriter(ApplicationCommon.Strings.Get(~1157345970 ^ -1157474677));
                swEnableCode.WriteLine(this.chkIntialFocusToCustomer.Checked.ToString());
                swEnableCode.Close();
            }
            catch (Exception exc)
            {

            }
        }

        /// <summary>
        /// Writes the selected item's text, which QtyDecimalPoint later restores as the combo's
        /// Text. A null SelectedItem makes ToString throw, and the catch absorbs the exception.
        /// </summary>
        private void cbQtyDecimalPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter swQtyDecimalPoint = new StreamWriter(ApplicationCommon.Strings.Get(-1369132047 ^ -1369264341));
                swQtyDecimalPoint.WriteLine(cbQtyDecimalPoint.SelectedItem.ToString());
                swQtyDecimalPoint.Close();
            }
            catch (Exception exc)
            {

            }
        }

        /// <summary>
        /// Overwrites its file with the excess-cash-receipt checkbox state. AllowExcessCashReceipt
        /// reads it back.
        /// </summary>
        private void chkExcessCashRcpt_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter swExcessCashRcpt = new StreamWriter(ApplicationCommon.Strings.Get(unchecked(-1245844810 - 905989638) ^ 2142994452));
                swExcessCashRcpt.WriteLine(this.chkExcessCashRcpt.Checked.ToString());
                swExcessCashRcpt.Close();
            }
            catch (Exception exc)
            {

            }
        }

        /// <summary>
        /// Stores only the checkbox state. The salesman combo's Enabled state is set from this
        /// value in EnableSalesMan, not here.
        /// </summary>
        private void chkEnableSalesMan_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter swEnableSalesMan = new StreamWriter(ApplicationCommon.Strings.Get(-1335724446 ^ -1335596442));
                swEnableSalesMan.WriteLine(this.chkEnableSalesMan.Checked.ToString());
                swEnableSalesMan.Close();
            }
            catch (Exception exc)
            {
            }
        }



        /// <summary>
        /// Overwrites its file with the block-zero-entry checkbox state. BlockZeroFigureEntry reads
        /// it back.
        /// </summary>
        private void chkBlockZeroEntry_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter swBlockZeroEntry = new StreamWriter(ApplicationCommon.Strings.Get(-1209302347 ^ -1209164091));
                swBlockZeroEntry.WriteLine(this.chkBlockZeroEntry.Checked.ToString());
                swBlockZeroEntry.Close();
            }
            catch (Exception exc)
            {

            }
        }

        /// <summary>
        /// Overwrites its file with the code-search checkbox state. EnableCodeSearchInNameColumn
        /// reads it back.
        /// </summary>
        private void chkCodeSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter swCodeSearch = new StreamWriter(ApplicationCommon.Strings.Get(-2108085056 ^ -719111177 ^ 1467747099));
                swCodeSearch.WriteLine(this.chkCodeSearch.Checked.ToString());
                swCodeSearch.Close();
            }
            catch (Exception exc)
            {

            }
        }

        /// <summary>
        /// Sets both the number box and the prefix box from this checkbox. The prefix box is also
        /// driven by chkEnableVrPrefix, so whichever handler runs last decides its state.
        /// </summary>
        private void chkVouhcerPrefixNo_CheckedChanged(object sender, EventArgs e)
        {
            txtVrNumber.Enabled = txtVrPrefix.Enabled = chkVouhcerPrefixNo.Checked;
        }

        /// <summary>
        /// Overwrites its file with the rate-before-tax checkbox state. ShowRateBeforeTax reads it
        /// back.
        /// </summary>
        private void chkShowRateBeforeTax_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter swShowRateBeforeTax = new StreamWriter(ApplicationCommon.Strings.Get(-1456673748 ^ -1456695880));
                swShowRateBeforeTax.WriteLine(this.chkShowRateBeforeTax.Checked.ToString());
                swShowRateBeforeTax.Close();
            }
            catch (Exception exc)
            {

            }
        }

        /// <summary>
        /// Restores the rate-before-tax checkbox. An empty file gives false, and a missing file
        /// leaves it unchanged.
        /// </summary>
        private void ShowRateBeforeTax()
        {
            try
            {
                string strShowRateBeforeTax = "";
                StreamReader rlShowRateBeforeTax;
                rlShowRateBeforeTax = new StreamReader(ApplicationCommon.Strings.Get(-745542439 >> 6 ^ -11647449));
                strShowRateBeforeTax = rlShowRateBeforeTax.ReadLine();

                rlShowRateBeforeTax.Close();
                this.chkShowRateBeforeTax.Checked = Convert.ToBoolean(strShowRateBeforeTax);
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Prints the current transaction through PrintVoucher, passing true and a string-table
        /// value. Any exception from printing is discarded without a message.
        /// </summary>
        private void printInvoice2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID, true, ApplicationCommon.Strings.Get(589326010 ^ 589325776));
            }
            catch (Exception exc)
            {

            }
        }

    }
}
