/*
 * Fills the delivery-return inventory grid from a saved transaction and handles the form's grid,
 * voucher-number, batch-picker and barcode events. loadInvTransactionDetails reads the detail rows
 * for InvTransMasterID and copies each one into dgvInventory, looking up an employee per line. It
 * then recomputes the grid summary and the form totals through CalculateTotal. Voucher navigation
 * edits txtVrNumber and reloads through LoadInvTransMaster. Choosing a batch in dgvProductBatches
 * copies it into the current inventory row and calls LoadProductDetailsByAutoBarcode. Most methods
 * catch and discard exceptions, so a failure leaves the grid or fields partly updated instead of
 * raising.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using ZenbeVia;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;
using CydaVo.Masters;
using ValraTo.Masters;
using IxdeNex.Masters;
using ZenleTo;
using IxdeNex.Transaction;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryReturn : ZenbeVia.Windows.Forms.Form
    {
        #region User Defined Functions
        #region Invoice Details
        /// <summary>
        /// Rows are appended in one call, sized to the detail count, and then filled by position i.
        /// If the grid already holds rows, the loop overwrites rows 0 to n-1 and the newly appended
        /// rows at the end stay blank.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string NumberDigits = General.GetNumericFormat();
            try
            {
                DataSet dsGetEntryDetails = new DataSet();
                Employees myEmp = new Employees();
                InventoryTransactionMaster myInvTrans = new InventoryTransactionMaster();
                myInvTrans.InvTransactionMasterID = InvTransMasterID;
                dsGetEntryDetails = myInvTrans.LoadInvTransactionDetailsInvTransactionMasterID();
                // The automatic summary is off while cells are written. It is switched back on and
                // computed once after the loop.
                dgvInventory.ShowAutoSummary = false;
                // On the standard DataGridView row collection, Add with a count below 1 throws
                // ArgumentOutOfRangeException. For an empty result, the outer catch then skips the
                // summary and total steps.
                dgvInventory.Rows.Add(dsGetEntryDetails.Tables[0].Rows.Count);
                for (int i = 0; i < dsGetEntryDetails.Tables[0].Rows.Count; i++)
                {
                    // Row headers show a 1-based line number, so grid row 0 is labelled "1".
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 436479584)].Value = dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(926270840 ^ 926284766)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1348187117 << 5 ^ 192315326)].Value = dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1608570269 ^ -1608570755)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(679400795 ^ 1691153376 ^ 1286740201)].Value = dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(810360135 ^ 810361735)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1988907930 >> 4 ^ -124307304)].Value = dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1560881942 ^ 1560871082)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1404244029 - 549149581) ^ -1953393026)].Value = dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-201448498 ^ -201449082)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(917494612 + 1729351190) ^ -1648131554)].Value = General.Round(Convert.ToDouble(dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-504994677 ^ -504999937)].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-932488315 ^ 932488772)].Value = General.Round(Convert.ToDouble(dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271917555 ^ -271928297)].ToString()), 4).ToString();
                    // This field is stored in the cell's Tag, not its Value. It travels with the
                    // row but is not displayed.
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(968539812 ^ 968539290)].Tag = dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1369132047 ^ -1369122325)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 835561933)].Value = dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1820245473 << 3 ^ 1677054030)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1220528686 ^ -1220539770)].Value = dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1212800876 << 3 ^ 1112458240)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(926270840 ^ 926271350)].Value = dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-541114197 >> 3 ^ -67638757)].ToString();
                    // Amount columns use General.GetFormattedValue, not the 4-digit rounding
                    // above. Any non-numeric or empty source field here also aborts the rest of
                    // the load.
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1312103534 ^ -1124826569 ^ -222191925)].Value = General.GetFormattedValue(Convert.ToDouble(dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-892907769 ^ -892907627)].ToString()));
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(430246505 ^ 430258069)].Value = General.GetFormattedValue(Convert.ToDouble(dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-775750605 << 1 ^ -1551527422)].ToString()));
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2055333028 >> 3 ^ 256916708)].Value = General.GetFormattedValue(Convert.ToDouble(dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1718329583 - 1186420164) ^ 531898711)].ToString()));
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1718329583 - 1186420164) ^ 531910597)].Value = General.GetFormattedValue(Convert.ToDouble(dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 835582995)].ToString()));
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-764925300 ^ 764930757)].Value = dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1021964815 ^ -1021941947)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-140861387 >> 6 ^ -2206562)].Value = General.GetFormattedValue(Convert.ToDouble(dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1695641379 ^ 1695614449)].ToString()));
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1914705291 << 4 ^ -570493606)].Value = dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-539000883 ^ 181166269 ^ -720155270)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(145833670 ^ 145845466)].Value = dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(706847848 ^ 706868852)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1731946782 ^ -1731936840)].Value = dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1420993334 ^ 1421003204)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2075076331 ^ -2075091162)].Value = dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1914705291 << 4 ^ -570498718)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2051896165 ^ -2051880211)].Value = dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1245844810 - 905989638) ^ 2143148606)].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(828087305 ^ 827992573)].Value = dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(431530789 ^ 431560401)].ToString();


                    DataSet dsEmployee = new DataSet();
                    // These two cells have their own try block, so a failure here leaves only them
                    // unset and the loop continues with the next cells.
                    try
                    {
                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1771582746 ^ -1771572388)].Tag = dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(917494612 + 1729351190) ^ -1648127792)].ToString();
                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(828087305 ^ 828089779)].Value = dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(603075279 ^ 603064797)].ToString();
                    }
                    catch (Exception) { }
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1281613130 >> 3 ^ -160187812)].Value = General.GetFormattedValue(Convert.ToDouble(dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840480018)].ToString()));
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1486004615 ^ -1486004483)].Value = General.GetFormattedValue(Convert.ToDouble(dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-887603307 + 7469695) ^ -880127692)].ToString()));
                    // These three cells get fixed strings from the lookup, not values from the
                    // detail row, so they are the same on every line.
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1220528686 ^ -1220518270)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -256087358);
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1389269056 ^ 1389296432)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-764925300 ^ 764920521);
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-688305429 << 5 ^ -550956232)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1732983121 ^ -1732969451);
                    dsEmployee = new DataSet();
                    // The employee ID is made by joining a looked-up string with the detail field
                    // and parsing the result as Int64. This is outside any inner try, so a value
                    // that cannot be parsed ends the whole load through the outer catch. The same
                    // myEmp instance is reused for every row.
                    myEmp.EmployeeID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-479540206 ^ 1938327752 ^ -1864220568) + dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1312103534 ^ -1124826569 ^ -222169643)].ToString());
                    try
                    {
                        // LoadEmployeeById uses the EmployeeID set just above.
                        dsEmployee = myEmp.LoadEmployeeById();
                        // The employee lookup returns a single employee for this line, so its
                        // result is read from row 0.
                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-705808684 ^ -705820584)].Value = dsEmployee.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-241154551 + 814166941) ^ 572985858)].ToString();
                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-863008554 ^ 862987535)].Value = dsEmployee.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(706847848 ^ 706851876)].ToString();
                        // This Tag comes from the detail row, not the employee. Because it sits in
                        // the employee try block, it is not set when the lookup fails or returns
                        // no rows.
                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-932488315 ^ 932509276)].Tag = dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(586915885 ^ 586927009)].ToString();
                    }
                    catch (Exception) { }
                    // A separate try block, so a failure on this cell does not undo the employee
                    // cells written before it.
                    try
                    {
                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1420993334 ^ 1420932812)].Value = dsGetEntryDetails.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 835617649)].ToString();
                    }
                    catch (Exception) { }

                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                // Totals are recomputed only after the grid summary has been re-enabled and
                // calculated.
                CalculateTotal();
                if (dsGetEntryDetails.Tables[0].Rows.Count > 0)
                {
                }                
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Deletes the master record for the current InvTransMasterID and passes on the result of
        /// Delete. Any exception also gives false, so callers cannot tell a refused delete from an
        /// error.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster myInvTransMst = new InventoryTransactionMaster();
                myInvTransMst.InvTransactionMasterID = InvTransMasterID;                
                if (myInvTransMst.Delete())
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion
        #endregion

        #region EventHandlers

      #region DataGridViewInventory KeyDown
        /// <summary>
        /// Enter in one specific column opens the serial-number form and returns at once, so the A
        /// and D checks below do not run for that key. A inserts one blank row at the current row
        /// index, which pushes the current row down. D deletes the current row, but only after the
        /// user confirms.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {         
            if (e.KeyCode == Keys.Return)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name ==
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 835520057))
                {
                    ShowProductSerialForm();
                    return;
                }
            }

            if (e.KeyCode == Keys.A)
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
            }
        }
        #endregion

        #region btnRefresh_Click
        /// <summary>
        /// dsPartyMaster is replaced with the active parties before the party ledger list and the
        /// other combos are refreshed.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {

            dsPartyMaster = new Parties().LoadActiveParties();            
            cbParty.refreshAccountLedgers();
            RefreshCombo();
        }
        #endregion

        #region txtLedgerCode_TextChanged
        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {           
        }
        #endregion

        #region txtLedgerCode_KeyUp
        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {

        }
        #endregion

        #region txtLedgerCode_KeyDown
        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion

        #region dgvInventory_CellValidated
        /// <summary>
        /// Keeps entry contiguous. When a cell is validated on a row past FirstFreeRow, focus moves
        /// to the same column on FirstFreeRow. Example: with FirstFreeRow 3, validating row 5 jumps
        /// to row 3. Validating row 3 itself stays put, because the test is strictly greater.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];
            }             
        }
        #endregion

        #region cbJVDebitCredit_MarginChanged
        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {
        }
        #endregion
   
        #region txtAmount_KeyDown        
        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion

        #region txtAmount_KeyUp        
        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
        }
        #endregion

        #region txtAmount_Leave
        private void txtAmount_Leave(object sender, EventArgs e)
        {
         }
        #endregion

        #region txtVrNumber_KeyUp
        /// <summary>
        /// Down lowers the number only when it is above 1, so 5 becomes 4 and reloads, while 1 does
        /// nothing. Up has no upper limit. Enter reloads the number as typed. All three call
        /// LoadInvTransMaster with the same first three arguments and a different looked-up string.
        /// Only the Up and Down loads are wrapped in try blocks.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                           LoadInvTransMaster(false, true, 0, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-504994677 ^ -504896061));
                        }
                        catch (Exception) { }
                    }
                    break;
                case Keys.Up:
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                        try
                        {
                            LoadInvTransMaster(false, true, 0, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1579082373));
                        }
                        catch (Exception) { }
                    break;
                case Keys.Return:
                    LoadInvTransMaster(false, true, 0, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799312288 ^ 640008626 ^ -1293620070));
                    break;
            }
        }
        #endregion

        #region upDownButton1_UpClick
        /// <summary>
        /// The on-screen up button feeds a synthetic Up key into the KeyUp handler, so it behaves
        /// exactly like the keyboard.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {

            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception) { }
        }
        #endregion

        #region upDownButton1_DownClick
        /// <summary>
        /// The down button does the same with a synthetic Down key, so the lower limit of 1 applies
        /// here too.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception) { }
        }
        #endregion                      

        #region txtQty_TextChanged
        /// <summary>
        /// The quantity, unit price, discount and VAT text handlers all call CalculateRowAmount
        /// with the same argument, -1, on every text change.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }
        #endregion

        #region txtUnitPrice_TextChanged
        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }
        #endregion

        #region txtDisc_TextChanged
        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }
        #endregion

        #region txtVATPerc_TextChanged
        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }
        #endregion
                      
        #region CF
        #region frmInvTransaction_Load
        /// <summary>
        /// Initialize runs first, so the user-action log records the voucher type and the
        /// prefix-plus-number that Initialize left in the text boxes. The search checkbox is
        /// cleared when the batch criteria setting differs from one fixed value. Otherwise it keeps
        /// its designer state.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            General.SaveUserActions(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-392686511 ^ -1149571430 ^ 1407672059), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-134687515 ^ -134385553), VOUCHERTYPE, (txtVrPrefix.Text + txtVrNumber.Text));
            if (ZenbeVia.Settings.InventorySettings.BatchCriteria != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(293006027 >> 1 ^ 146439351))
                chkInSearch.Checked = false;
        
        
        }
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// Changing the bill discount recomputes only the form totals. Row amounts are not
        /// recalculated.
        /// </summary>
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking a batch row commits it, exactly as Enter does in the batch grid.
        /// </summary>
        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }


        #region bool LoadProductBatchGrid(long ProductID)
        /// <summary>
        /// Fetches the batches for a product in the selected warehouse. The warehouse ID is built
        /// by joining a looked-up string with the combo's SelectedValue and parsing the result as
        /// Int64. The method returns true only when rows come back and are bound, with two columns
        /// hidden. No rows clears DataSource and returns false. An exception also returns false and
        /// leaves the grid as it was.
        /// </summary>
        bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                DataSet ds = new DataSet();
                ds = new Products().GetProductBatches(ProductID, Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2051896165 ^ -2051897303) + cbWarehouse.SelectedValue));
                string HideColumnNames = "";
                DataTable dt = new DataTable();
                dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    dgvProductBatches.DataSource = dt;
                    // The batch grid is stretched to the full width of its panel and aligned to
                    // the panel's left edge.
                    dgvProductBatches.Width = pnlProductBatches.Width;
                    dgvProductBatches.Left = 0;                                      
                    dgvProductBatches.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868591326)].Visible = false;
                    dgvProductBatches.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1836610008)].Visible = false;                                       
                    return true;
                }
                else
                    dgvProductBatches.DataSource = null;

            }
            catch (Exception)
            {
            }
            return false;
        }
        #endregion

        #region ProductBatchDetailsToGrid
        /// <summary>
        /// When the default-quantity setting is on, a fixed quantity text is written into the
        /// current row first. Two cells are then copied from the selected batch row using
        /// FormattedValue, so they hold the displayed text, not the raw values.
        /// LoadProductDetailsByAutoBarcode(false) then fills the rest of the row. If any step
        /// throws, the batch panel and product label stay visible, because they are hidden last.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            long ExpenseMasterID = 0;
            try
            {
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1695641379 ^ 1695640861)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-863008554 ^ 863007919);
                }
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -534119980)].Value = dgvProductBatches.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1447375287 + 983201951) ^ -464160728)].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-201448498 ^ -201450102)].Value = dgvProductBatches.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(968539812 ^ 968523778)].FormattedValue.ToString();                
                LoadProductDetailsByAutoBarcode(false);                
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
                lblproductName.Visible = false;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region dgvProductBatches_CellContentClick
        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion

        #region dgvProductBatches_KeyDown
        /// <summary>
        /// Enter commits the batch row, and this check is separate from the Escape/Backspace chain
        /// below. Escape hides the panel and returns focus to txtData. Backspace trims one
        /// character only when txtData holds more than one: "ab" becomes "a", but "a" is left as it
        /// is. The caret is then placed at the end of the text.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
                  if (e.KeyCode == Keys.Return) ProductBatchDetailsToGrid();
            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }
        #endregion

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {
  
            
        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }
        #region bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        /// <summary>
        /// Only rows above the current row are compared, because the scan stops at the current row
        /// index and at FirstFreeRow. Example: with FirstFreeRow 4 and current row 2, only rows 0
        /// and 1 are checked. The loop stops at the first match whatever the user answers. The
        /// method returns true only when the user chooses Yes. A null cell Value throws, the
        /// exception is swallowed, and the method returns false.
        /// </summary>
        bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool IsDulplicateItemCancel = false;
            long FirstFreeRow = 0;
            FirstFreeRow = dgvInventory.FirstFreeRow;
            try
            {
                for (int s = 0; s < FirstFreeRow; s++)
                {
                    if (s == dgvInventory.CurrentRow.Index) break;
                    if (dgvInventory.Rows[s].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-177821912 ^ -679749520 ^ 572342538)].Value.ToString() == AutoBarcode)
                    {
                        // The prompt joins two looked-up strings around the 1-based row number, so
                        // a match on row 0 is reported as "1".
                        if (ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-539000883 ^ 181166269 ^ -720153738) + (s + 1).ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(431530789 ^ 431550305), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1994914334 ^ -1994897046), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // On Yes, the data box is cleared and hidden. Focus moves to the
                            // matching row, and the CellEnter handler is called directly with a
                            // null sender, so it runs as if that cell had been entered.
                            IsDulplicateItemCancel = true;
                            txtData.Text = "";
                            txtData.Visible = false;
                            DataGridViewCell c = dgvInventory.Rows[s].Cells[dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-541114197 >> 3 ^ -67638741)].Index];
                            dgvInventory.CurrentCell = c;
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271917555 ^ -271918029)].Index, s));
                        }
                        break;
                    }

                }
            }
            catch (Exception) { }
            return IsDulplicateItemCancel;
        }
        #endregion

        #region GetQtyAndBarcodeWhegingBarcode 
        /// <summary>
        /// The last five characters of the barcode carry the quantity. A looked-up string is
        /// inserted after the first two of them before parsing. Example: "ABC12345" becomes barcode
        /// "ABC", and "12" plus the inserted string plus "345" is passed to General.Val. A barcode
        /// shorter than five characters makes Substring throw, and both ref values stay unchanged.
        /// Qty is assigned before barcode.
        /// </summary>
        private void GetQtyAndBarcodeWhegingBarcode(ref string barcode, ref double Qty)
        {
            try
            {
                string weightbarcode = "";
                string tBarcode = "";
                weightbarcode = barcode.Substring(barcode.Length - 5);
                tBarcode = barcode.Substring(0, barcode.Length - 5);
                weightbarcode = weightbarcode.Substring(0, 2) + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1468736424 ^ -1468737330) + weightbarcode.Substring(2);
                Qty = General.Val(weightbarcode);
                barcode = tBarcode;
            }
            catch (Exception) { }
        }
        #endregion

        #region GetAutobarcodeUsingSupplierProductCode
        /// <summary>
        /// Returns the first cell of the first row returned for this supplier code and the selected
        /// party. No rows, no selected party, or any error gives an empty string.
        /// </summary>
        string GetAutobarcodeUsingSupplierProductCode(string SupplierProductCode)
        {
            DataSet ds = new DataSet();
            string AutoBarcode = "";
            try
            {
                ds = new Products().SelectSupplierProductAutobarcodeUsingCode(SupplierProductCode, cbParty.SelectedValue.ToString());
                AutoBarcode = ds.Tables[0].Rows[0][0].ToString();

            }
            catch (Exception) { }
            return AutoBarcode;
        }
        #endregion

        #region GetSupplierCodeUsingProductBatchID 
        /// <summary>
        /// Maps a batch ID to the supplier's product code for the selected party, the reverse of
        /// the lookup above. Despite its name, AutoBarcode holds that code, and failures return an
        /// empty string.
        /// </summary>
        string GetSupplierCodeUsingProductBatchID(string __ProductBatchID)
        {
            DataSet ds = new DataSet();
            string AutoBarcode = "";
            try
            {
                ds = new Products().SelectSupplierProductCodeUsingProductBatchID(__ProductBatchID, cbParty.SelectedValue.ToString());
                AutoBarcode = ds.Tables[0].Rows[0][0].ToString();

            }
            catch (Exception) { }
            return AutoBarcode;
        }
        #endregion       
    }
}
