/*
 * Runs a manual two-way synchronization from the POS form and keeps the till usable afterwards.
 * The sync button checks settings and branch, marks General.SYNCSTATUS as busy, downloads then
 * uploads through SyncFramework, refreshes stock and database state via RefreshAfterSync, and
 * shows the combined outcome text in a sync analysis dialog before clearing the status. A grid
 * double-click opens the item editor and recalculates amounts. Two toolbar buttons open search
 * forms and then return focus to the barcode box.
 */
using System;
using System.Windows.Forms;
using lCDAsW5mfE1qB1o2W5;
using ZenbeVia;
using static ZenbeVia.Settings;
using IxdeNex.Masters;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        private void btnSync_Click(object sender, EventArgs e)
        {
            if(!MainSettings.MaintainSynchronization) return;
            if (General.IsSyncServerDB) return;
            // Only branches other than 1 sync; on branch 1 the button does nothing.
            if (General.BRANCHID != 1)
            {
                // A non-empty SYNCSTATUS means a sync is already flagged as running, so a second
                // click only shows a message instead of starting another run.
                if (General.SYNCSTATUS != "")
                {
                    General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(414346570 ^ 414324540),
                        "", MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                    return;
                }
                General.SYNCSTATUS = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1607575574 ^ -1607586588);
                General.GridDesignSynched = false;
                var frm = new SyncFramework();
                if (frm.CheckServerConnected())
                {
                    var strErr = "";
                    frm.ShowProgressWindow = true;
                    // The result text is built in two parts: this assignment holds the download
                    // outcome and the upload outcome is appended to it, so the analysis dialog
                    // reports both steps.
                    if (frm.Download())
                        strErr = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1752423660 ^ -1752410060);
                    else
                        strErr = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1201657108 >> 5 ^ 37520832);
                    frm.ShowProgressWindow = true;
                    if (frm.Upload())
                        strErr += lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(687596410 + -2080646420) ^ -1393048088);
                    else
                        strErr += lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1245844810 - 905989638) ^ 2143151972);
                    // Runs whether download or upload succeeded, so local stock and database state
                    // are refreshed after any attempt that reached the server.
                    RefreshAfterSync();
                    General.SYNCSERVERCONNECTED = true;
                    new JalroNia.General.frmSyncAnalysis(strErr).ShowDialog();
                }
                else
                {
                    General.SYNCSERVERCONNECTED = false;
                    General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1662962619 ^ -1662955585),
                        "", MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                // Cleared in both the connected and unreachable cases so the next click can start
                // again.
                General.SYNCSTATUS = "";
            }

        }
        /// <summary>
        /// Refreshes product stock, then runs database commands in separate try blocks so a failure
        /// of the first statement does not skip the stored procedures; every error is discarded.
        /// </summary>
        private void RefreshAfterSync()
        {
            new Products().RefreshStocks();
            try
            {
                DB.ExecuteNonQuery(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1447375287 + 983201951) ^ -464176530));
            }
            catch (Exception)
            {
            }
            try
            {
                // Each row is a parameter name and value pair, here carrying the current branch
                // and financial year.
                object[,] arrParams =
                    new object[,]
                    {
                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-865793145 << 6 ^ 423816892), General.BRANCHID}, {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-177821912 ^ -679749520 ^ 572326892), General.FINANCIALYEARID}
                    };
                string strRes =
                    DB.ExecuteNonQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-488717344 ^ 488718535), arrParams).ToString();
                strRes =
                    DB.ExecuteNonQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(431530789 ^ 431545907), arrParams).ToString();
                // The third procedure runs only when synchronization maintenance is off, and takes
                // just the branch parameter.
                if (!MainSettings.MaintainSynchronization)
                {
                    arrParams = new object[,]
                    {
                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-694858977 ^ -694860701), General.BRANCHID}
                    };
                    strRes = DB.ExecuteNonQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 436495732), arrParams)
                        .ToString();
                }
            }
            catch (Exception)
            {
            }
        }
        #region Datagridview events

        /// <summary>
        /// Acts only on a left double-click in one specific column, and only when the named column
        /// is editable.
        /// </summary>
        private void dgvInventory_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (dgvInventory.CurrentCell.OwningColumn.Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1988907930 >> 4 ^ -124306860))
                {
                    if (!dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1201657108 >> 5 ^ 37551674)].ReadOnly)
                    {
                        // Both branches open the same editor; only the boolean taken from the
                        // rate-before-tax checkbox differs.
                        if (chkShowRateBeforeTax.Checked)
                        {
                            frmEditItems m = new frmEditItems(dgvInventory, true);
                            m.ShowDialog();
                        }
                        else
                        {
                            frmEditItems m = new frmEditItems(dgvInventory, false);
                            m.ShowDialog();
                        }
                        // After the modal editor closes, amounts are recalculated, the barcode box
                        // is cleared and focused, and the entry position moves to the grid's first
                        // free row so scanning continues there.
                        CalculateRowAmount(-1);
                        txtBarcode.Text = "";
                        txtBarcode.Focus();
                        RowNumber = dgvInventory.FirstFreeRow;
                        isCellclick = false;
                    }
                }
            }
        }
        #endregion
        #region Tool bar events
        private void btnInvReport_Click(object sender, EventArgs e)
        {
            var mform = new JalroNia.Inventory.Masters.frmSalesSummarySearch();
            // ShowDialog blocks, so focus returns to the barcode box only after the report closes;
            // the try discards any focus failure.
            mform.ShowDialog();
            try
            {
                txtBarcode.Focus();
            }
            catch (Exception)
            {
            }
        }

        private void btnStockList_Click(object sender, EventArgs e)
        {
            var mfrm = new JalroNia.Inventory.Masters.frmItemListSearch();
            // Show is modeless, so the list stays open while focus moves back to the barcode box
            // straight away.
            mfrm.Show();
            try
            {
                txtBarcode.Focus();
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
