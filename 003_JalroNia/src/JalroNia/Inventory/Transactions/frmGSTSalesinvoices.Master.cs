/*
 * Fills the sales invoice form from saved settings and from pending orders. Two checkbox settings
 * live in small text files: the first line is read back as a boolean, and one of them is rewritten
 * whenever its box changes. Pending orders come in this way: the menu handler clears
 * StrPendingOrdListMasterIDs, opens frmPendingOrderList with this form, and once the dialog closes
 * LoadMultiOrderList copies each listed order's lines into dgvInventory.
 * StrPendingOrdListMasterIDs and StrPendingOrdListBranchIDs are parallel comma lists paired by
 * position. LoadMultiOrderList and SaveConvertedTransactions read both lists the same way.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

using ZenbeVia;

using ZenleTo;

using IxdeNex.Transaction;
using lCDAsW5mfE1qB1o2W5;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        #region Private Methods
        
        /// <summary>
        /// Sets chkCashRcvd in a fixed order where each later rule overrides the earlier ones.
        /// First the saved default is applied, then two FormCode values force it on, then a trimmed
        /// database-ID match forces it off. The exact database-ID match at the top skips all of
        /// this.
        /// </summary>
        private void ShowSetDefaultCashReceived()
        {
            // This compares the untrimmed value. On a match the box is disabled and cleared, and
            // chkSetDefaultCashRcvd is neither read nor changed.
            if (ZenbeVia.General.DBID_VALUE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(706847848 ^ 706844940))
            {
                chkCashRcvd.Enabled = false;
                chkCashRcvd.Checked = false;
                return;
            }

            // If the file is missing, or its line is not "True" or "False" in any case with
            // optional surrounding spaces, the error is swallowed and chkSetDefaultCashRcvd keeps
            // its current state.
            try
            {
                string strValues = "";
                StreamReader sr = new StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048623353 ^ 1049011137));
                // ReadLine returns null on an empty file, and Convert.ToBoolean turns a null
                // string into false, so an empty file means unchecked.
                strValues = sr.ReadLine();
                sr.Close();

                chkSetDefaultCashRcvd.Checked = Convert.ToBoolean(strValues);
            }
            catch (Exception ex)
            {

            }
            
            // The saved default is copied whether or not the file was read, so the default
            // checkbox's existing state applies after a failed read.
            chkCashRcvd.Checked = chkSetDefaultCashRcvd.Checked;

            // These two form codes always start with cash received ticked, whatever the saved
            // default says.
            if (FormCode == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1245844810 - 905989638) ^ 2142868594) || FormCode == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1641914110 ^ -1641966660))
            {
                chkCashRcvd.Checked = true;
            }

            // This compares the trimmed value, unlike the check at the top. It runs last, so it
            // wins even over the form-code rule above.
            if (ZenbeVia.General.DBID_VALUE.Trim() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1404244029 - 549149581) ^ -1953388206))
            {
                chkCashRcvd.Checked = false;
            }
        }

        /// <summary>
        /// Returns the panel's space to the grid. The height grows by 100 on every call, and the
        /// panel's current visibility is not checked first.
        /// </summary>
        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            pnlProductInfo.Visible = false;
            dgvInventory.Height = dgvInventory.Height + 100;
        }

        private void txtDeliveryVNO_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtDeliveryNo_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stores the checkbox state as Boolean.ToString text ("True"/"False"), which is the format
        /// Convert.ToBoolean accepts when reading it back.
        /// </summary>
        private void chkShowSelectedPartyDetailsOnly_CheckedChanged(object sender, EventArgs e)
        {
            try
            {   
                // StreamWriter with only a path creates the file or overwrites it, so the file
                // holds only the latest state. Any I/O error is swallowed and the setting is
                // simply not saved.
                StreamWriter sw = new StreamWriter(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1220528686 ^ -1220137310));
                sw.WriteLine(chkShowSelectedPartyDetailsOnly.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Restores chkShowSelectedPartyDetailsOnly from the first line of a settings file. On a
        /// missing file or unreadable text the exception is swallowed and the box keeps its current
        /// state. An empty file gives false.
        /// </summary>
        private void ShowSelectedPartyDetailsOnlySalesInfo()
        {
            try
            {
                string strValues = "";
                StreamReader sr = new StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(671120384 ^ 671508336));
                strValues = sr.ReadLine();
                sr.Close();

                chkShowSelectedPartyDetailsOnly.Checked = Convert.ToBoolean(strValues);
            }
            catch (Exception ex)
            {

            }
        }

        private void txtDeliveryQuotVNO_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the pending-order picker for the selected party, then imports whatever the ID
        /// lists hold once it closes. The database ID chooses between two argument sets: a
        /// different string and true or false as the last argument.
        /// </summary>
        private void pendingOrderListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cleared before the dialog so that IDs from an earlier pick are not imported a second
            // time.
            StrPendingOrdListMasterIDs = ""; 
            if (ZenbeVia.General.DBID_VALUE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1727461985 ^ -1727448837))
            {
                // ShowDialog blocks until the picker closes, so LoadMultiOrderList runs only after
                // the picker has finished with this form. Convert.ToInt32 gives 0 when no party is
                // selected.
                new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-745542439 >> 6 ^ -11663319), true).ShowDialog();
                LoadMultiOrderList();
            }
            else
            {
                new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1615457486 ^ -1615453016), false).ShowDialog();
                LoadMultiOrderList();
            }

            // The menu item is disabled after a single use, whether or not any orders were picked.
            pendingOrderListToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Records a link between the saved invoice InvTransMasterID and each picked order. The
        /// master and branch lists are walked in step by index, so b must have at least as many
        /// entries as m whenever the branch list is non-empty.
        /// </summary>
        private void SaveConvertedTransactions(long InvTransMasterID)
        {
            // Splitting "12,15" gives ["12","15"], and an empty string gives one empty element. If
            // LoadMultiOrderList has already run, the text it appended to the field becomes part
            // of this split.
            string[] m = StrPendingOrdListMasterIDs.Split(new char[] { ',' });
            string[] b = StrPendingOrdListBranchIDs.Split(new char[] { ',' });
            int iBranchID = (int)ZenbeVia.General.BRANCHID;

            for (int i = 0; i < m.Length; i++)
            {
                InventoryTransactionMaster it = new InventoryTransactionMaster();
                // Each entry is placed after a fixed string before conversion. Values of zero or
                // below are skipped, and text that cannot be parsed throws out of this method,
                // since nothing here catches it.
                if (Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-539000883 ^ 181166269 ^ -720167998) + m[i]) > 0)
                {
                    // With an empty branch list, every order uses the session branch set at the
                    // start. Otherwise the branch at the same position is used, and a missing
                    // position throws.
                    if (StrPendingOrdListBranchIDs != "")
                        iBranchID = Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(950252731 >> 5 ^ 29694231) + b[i]);

                    // The session branch goes first and the order's own branch goes last, so
                    // orders from other branches are linked correctly.
                    it.InsertConvertedSOGDTransactions(ZenbeVia.General.BRANCHID, InvTransMasterID, Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(679400795 ^ 1691153376 ^ 1286742537) + m[i]), iBranchID);
                }
            }
        }

        /// <summary>
        /// Appends the lines of every picked order to dgvInventory and then recalculates totals.
        /// Nothing happens when the ID list is empty.
        /// </summary>
        private void LoadMultiOrderList()
        {
            if (StrPendingOrdListMasterIDs != "")
            {
                // This changes the shared field itself, so every call appends the text again, and
                // SaveConvertedTransactions sees the result.
                StrPendingOrdListMasterIDs = StrPendingOrdListMasterIDs + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1983204805 ^ -1983203703);

                string[] m = StrPendingOrdListMasterIDs.Split(new char[] { ',' });
                string[] b = StrPendingOrdListBranchIDs.Split(new char[] { ',' });
                DataSet ds = new DataSet();
                InventoryTransactionMaster it = new InventoryTransactionMaster();

                // i is the position in m, used to pick the matching branch in b. It is incremented
                // before the positive-ID check, so skipped entries still advance it and the two
                // lists stay aligned.
                int i = -1;
                int iBranchID = (int)ZenbeVia.General.BRANCHID;

                foreach (string t in m)
                {
                    i++;
                    if (Convert.ToInt64(t) > 0)
                    {
                        // If the branch list is shorter or an entry is not numeric, the order
                        // falls back to the session branch. For example, with masters "5,8" and
                        // branches "2", order 5 uses branch 2 and order 8 uses BRANCHID.
                        try
                        {
                            iBranchID = Convert.ToInt32(b[i]);
                        }
                        catch (Exception ex)
                        {
                            iBranchID = (int)ZenbeVia.General.BRANCHID;
                        }

                        // Runs one query per order, against the branch that owns the order.
                        ds = it.SelectPendingTransDeatilsByMasterID(iBranchID, Convert.ToInt64(t));

                        int r = 0;

                        // The first free row is read once per order, and its lines go to rows r,
                        // r+1, and so on. The next order therefore starts after them. The code
                        // never adds rows, so Rows[j] must already exist.
                        r = dgvInventory.FirstFreeRow;
                        int j = 0;
                        // A single Employees object is reused, and its EmployeeID is reset on each
                        // line before the lookup.
                        ValraTo.Masters.Employees emp = new ValraTo.Masters.Employees();

                        for (int k = 0; k < ds.Tables[0].Rows.Count; k++)
                        {
                            j = k + r;

                            // The row header shows a 1-based number, so grid row 0 shows "1".
                            dgvInventory.Rows[j].HeaderCell.Value = (j + 1).ToString();
                            // Cells are copied from named result columns through ToString, so a
                            // DBNull value becomes an empty string.
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278517871 ^ 1078604920 ^ 1356210695)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590310108)].ToString();
                            // The branch cell holds the branch the order was read from, which need
                            // not be the session branch.
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271917555 ^ -272042417)].Value = iBranchID.ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1732983121 ^ -1732970261)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1718329583 - 1186420164) ^ 531920269)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1538497352)) ^ -1538496858)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -534133352)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1983204805 ^ -1983214487)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1420993334)) ^ 1420991990)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1490932268 + -2005003783) ^ 799030675)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(810360135 ^ 810366715)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278517871 ^ 1078604920 ^ 1356066399)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~886006903 ^ -886007360)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(187601191 >> 3 ^ 23449626)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-694858977 ^ -695170403)].ToString();
                            // This column receives its value in Tag rather than Value, so it is
                            // kept with the cell but not shown.
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1988907930 >> 4 ^ -124307208)].Tag = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 835213065)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(752762334 >> 3 ^ 94082625)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-751883856 ^ -751877218)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2108085056 ^ -719111177 ^ 1467647817)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 436574668)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2108085056 ^ -719111177 ^ 1467623537)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2025694804 - -154890712) ^ -1870793534)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840474736)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1486004615 ^ -1485998835)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(941378698 >> 5 ^ 29416752)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-177821912 ^ -679749520 ^ 572342328)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(145833670 ^ 145833160)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1335724446 ^ -1335724948)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2076295498 - -108198359) ^ -1968097249)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-539000883 ^ 181166269 ^ -720166942)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1560881942 ^ 1560876050)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(687596410 + -2080646420) ^ -1393044436)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1805375411 ^ -1805357393)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1709479544 ^ -1709494422)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1025599959 + -712121620) ^ 313487679)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2051896165 ^ -2051873025)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-932488315 ^ 932488202)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-428631740 ^ -428608712)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~502274519 ^ -502275386)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1994914334 ^ -1994887302)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1988907930 >> 4 ^ -124660728)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868989058)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1420993334)) ^ 1421102512)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1662962619 ^ -1662532569)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(941378698 >> 5 ^ 29756554)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2025694804 - -154890712) ^ -1870972160)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1050892980 ^ 504293443 ^ 548101225)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-863008554 ^ 863405965)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(926270840 ^ 926100086)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-140861387 >> 6 ^ -2581946)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(950252731 >> 5 ^ 29618963)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048623353 ^ 1048987679)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1820245473 << 3 ^ 1676869670)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(752762334 >> 3 ^ 94189235)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 835413923)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1398967888 + -437381261) ^ 961959043)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-688305429 << 5 ^ -550523350)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2051896165 ^ -2051768351)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(950252731 >> 5 ^ 29617861)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-775750605 << 1 ^ -1551692806)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(671120384 ^ 671519610)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1709479544 ^ -1709335992)].ToString();
                            unchecked
                            {
                                dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1538497352) ^ -1538615994)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1229278081) ^ -1229174883)].ToString();
                            }
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(145833670 ^ 145845452)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1420993334)) ^ 1421013308)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1050892980 ^ 504293443 ^ 548266219)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1175585614 ^ 1175605586)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-428631740 ^ -428625378)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1229278081)) ^ -1229267315)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-541114197 >> 3 ^ -67654105)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590261582)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1212800876 << 3 ^ 1112458602)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1836630048)].ToString();
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1388102321 ^ 1388102197)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(171353070 ^ 171362510)].ToString();
                            // These four cells are set to fixed strings instead of values from the
                            // order.
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1245844810 - 905989638) ^ 2143156192)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(524290102 ^ 524296076);
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-504994677 ^ -505016325)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-654843837 - -13757856) ^ -641082791);
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(163805408 ^ 163788472)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(926270840 ^ 926285762);
                            dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-539000883 ^ 181166269 ^ -720276494)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1662962619 ^ -1662960971);

                            // If either of these columns is absent from the result, the indexer
                            // throws and the error is swallowed. A Tag already set stays, and the
                            // rest of the row is still filled.
                            try
                            {
                                dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(752762334 >> 3 ^ 94109185)].Tag = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 835563313)].ToString();
                                dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(968539812 ^ 968525598)].Value = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1836631352)].ToString();
                            }
                            catch (Exception ex)
                            {

                            }

                            DataSet dsEmp = new DataSet();

                            // The employee ID from the row is placed after a fixed string before
                            // conversion. This line is outside any try, so text that cannot be
                            // parsed stops the whole import.
                            emp.EmployeeID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(589326010 ^ 589324808) + ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(414346570 ^ 414320326)].ToString());

                            try
                            {
                                // If the employee lookup returns no rows, Rows[0] throws. The
                                // catch leaves these three cells unset for this line only.
                                dsEmp = emp.LoadEmployeeById();
                                unchecked
                                {
                                    dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2025694804 - -154890712 ^ -1870793464)].Value = dsEmp.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-943309802 - 897154354 ^ -1840458432)].ToString();
                                }
                                dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1229278081)) ^ -1229265319)].Value = dsEmp.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -256086732)].ToString();
                                dgvInventory.Rows[j].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-201448498 ^ -201428504)].Tag = ds.Tables[0].Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-474947215 ^ 474969346)].ToString();
                            }
                            catch (Exception ex)
                            {

                            }
                        }

                        // Summary and totals are recalculated after each order, so they stay
                        // current if a later order throws partway through.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();
                    }
                }

                txtData.Visible = false;
                // Save is enabled only for users with add rights on this form; otherwise its state
                // is left as it was.
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                // The remarks box is overwritten with the picked voucher numbers, so any text
                // typed there before is lost.
                txtRemarks.Text = StrPendingOrdListVoucherNumbers;
            }
        }

        #endregion
    }
}
