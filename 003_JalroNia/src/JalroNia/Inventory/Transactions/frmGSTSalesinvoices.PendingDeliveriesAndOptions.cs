/*
 * Loads pending goods-delivery lines into the inventory grid, finds grid rows by barcode, code,
 * name or serial text, and saves or restores several checkbox options as one-line text files under
 * General.StartUpPath. The pending-delivery menu handler clears StrPendingOrdListMasterIDs, shows
 * frmPendingOrderList with this form passed in, and then calls LoadMultiGDList. LoadMultiGDList
 * reads StrPendingOrdListMasterIDs, StrPendingOrdListBranchIDs, StrPendingRefNo and
 * StrPendingOrdListVoucherNumbers, so those fields must be filled before it runs. Each option
 * writer stores the checkbox's Checked value as "True" or "False", and the matching reader parses
 * the first line back with Convert.ToBoolean. Every file and lookup error is caught and ignored.
 */
using System;
using System.IO;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Reports;
using IxdeNex.Transaction;
using ValraTo.Masters;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        #region ConsolidatedDelieveryItems

        /// <summary>
        /// Does nothing when the master ID list is empty. Otherwise it fetches the pending detail
        /// rows for each positive master ID and appends them to the grid. It recalculates the
        /// summaries and totals after each master, then hides txtData, enables Save only with add
        /// rights, puts the voucher numbers in remarks and turns off AllowStockUpdate.
        /// </summary>
        private void LoadMultiGDList()
        {

            if (StrPendingOrdListMasterIDs != "")
            {
                txtRefNumber.Text = StrPendingRefNo;
                // The trailing comma makes Split yield a final empty element, so the loop below
                // always sees one more entry than there are IDs. Empty entries are skipped in the
                // loop below.
                // Each ID at index i is paired with the branch at the same index in
                // StrPendingOrdListBranchIDs.
                StrPendingOrdListMasterIDs = StrPendingOrdListMasterIDs + ',';
                string[] ID = StrPendingOrdListMasterIDs.Split(',');
                string[] BranchID = StrPendingOrdListBranchIDs.Split(',');
                DataSet dt = new DataSet();
                InventoryTransactionMaster Trans = new InventoryTransactionMaster();
                // Starts at -1 and is incremented first in every pass, including passes that are
                // skipped, so i always equals the ID's index. Example: "5,7" becomes "5,7,",
                // giving ["5","7",""], so i is 0 for 5, 1 for 7 and 2 for the skipped empty entry.
                int i = -1;
                int ShowBranchID = (int)General.BRANCHID;
                foreach (string str in ID)
                {
                    i++;
                    // The empty check runs first, so Convert.ToInt64 never sees "". Zero and
                    // negative IDs are skipped, and a non-numeric entry throws out of the method
                    // because this line is not inside a try.
                    if (str != "" && Convert.ToInt64(str) > 0)
                    {
                        // A missing or non-numeric branch entry falls back to General.BRANCHID.
                        // Example: with branches "3," and IDs "5,7", ID 7 gets index 1, which is
                        // "", so the FormatException selects the default branch.
                        try
                        {
                            ShowBranchID = Convert.ToInt32(BranchID[i]);
                        }
                        catch (Exception)
                        {
                            ShowBranchID = (int)General.BRANCHID;
                        }
                        dt = Trans.SelectPendingTransDeatilsByMasterID(ShowBranchID, Convert.ToInt64(str));
                        int fr = 0;
                        // Read again for each master, after the previous master's rows were
                        // written, so each block starts just below the last one.
                        fr = dgvInventory.FirstFreeRow;
                        int rws = 0;
                        Employees Emp = new Employees();
                        for (int r = 0; r < dt.Tables[0].Rows.Count; r++)
                        {
                            rws = r + fr;
                            // The row header shows the 1-based row position, so grid row 0 is
                            // labelled "1".
                            dgvInventory.Rows[rws].HeaderCell.Value = (rws + 1).ToString();
                            dgvInventory.Rows[rws].Cells["SalesItemName"].Value = dt.Tables[0].Rows[r]["LedName"].ToString();
                            dgvInventory.Rows[rws].Cells["LedCode"].Value = dt.Tables[0].Rows[r]["LCode"].ToString();
                            dgvInventory.Rows[rws].Cells["BranchID"].Value = ShowBranchID.ToString();
                            dgvInventory.Rows[rws].Cells["Items"].Value = dt.Tables[0].Rows[r]["StockableItems"].ToString();
                            dgvInventory.Rows[rws].Cells["DocBarcode"].Value = dt.Tables[0].Rows[r]["DocBarcode"].ToString();
                            dgvInventory.Rows[rws].Cells["HsnCode"].Value = dt.Tables[0].Rows[r]["HsnCode"].ToString();
                            dgvInventory.Rows[rws].Cells["UnitName"].Value = dt.Tables[0].Rows[r]["UnitName"].ToString();
                            dgvInventory.Rows[rws].Cells["SalesUnitName"].Value = dt.Tables[0].Rows[r]["SalesUnitName"].ToString();
                            dgvInventory.Rows[rws].Cells["tgldLStatus"].Value = dt.Tables[0].Rows[r]["LedgerSettMethod"].ToString();
                            dgvInventory.Rows[rws].Cells["UnitID"].Tag = dt.Tables[0].Rows[r]["UnitGroupID"].ToString();
                            dgvInventory.Rows[rws].Cells["SalesRate"].Value = dt.Tables[0].Rows[r]["BasicRate"].ToString();
                            dgvInventory.Rows[rws].Cells["ItemRemarks"].Value = dt.Tables[0].Rows[r]["ItemRemarks"].ToString();
                            dgvInventory.Rows[rws].Cells["Tax"].Value = dt.Tables[0].Rows[r]["TaxPerc"].ToString();
                            dgvInventory.Rows[rws].Cells["NetRate"].Value = dt.Tables[0].Rows[r]["NetRate"].ToString();
                            dgvInventory.Rows[rws].Cells["TaxAmount"].Value = dt.Tables[0].Rows[r]["TaxAmount"].ToString();
                            dgvInventory.Rows[rws].Cells["DeliveryLocation"].Value = dt.Tables[0].Rows[r]["DeliveryLocation"].ToString();
                            dgvInventory.Rows[rws].Cells["ContactPerson"].Value = dt.Tables[0].Rows[r]["ContactPerson"].ToString();
                            dgvInventory.Rows[rws].Cells["PhoneNumber"].Value = dt.Tables[0].Rows[r]["PhoneNumber"].ToString();
                            dgvInventory.Rows[rws].Cells["txtCessPerc"].Value = dt.Tables[0].Rows[r]["CessPerc"].ToString();
                            dgvInventory.Rows[rws].Cells["txtCessAmount"].Value = dt.Tables[0].Rows[r]["CessAmount"].ToString();
                            dgvInventory.Rows[rws].Cells["InvoiceNumber"].Value = dt.Tables[0].Rows[r]["InvoiceNumber"].ToString();
                            dgvInventory.Rows[rws].Cells["txtTransporter"].Value = dt.Tables[0].Rows[r]["Transporter"].ToString();
                            try
                            {
                                // LedgerID is set before the VAT-inclusive rate. If either column
                                // is missing, the DataRow indexer throws and the catch keeps the
                                // BasicRate value written above, and a missing LedgerID also skips
                                // the rate override.
                                dgvInventory.Rows[rws].Cells["LedName"].Tag = dt.Tables[0].Rows[r]["LedgerID"].ToString();
                                dgvInventory.Rows[rws].Cells["SalesRate"].Value = dt.Tables[0].Rows[r]["SalesRateVatInclusive"].ToString();
                            }
                            catch (Exception)
                            {

                            }
                            DataSet dss = new DataSet();
                            // The ID is built by putting "1100000000" in front of the SalesManID
                            // text, so SalesManID 25 gives 110000000025. This runs outside the
                            // try, so a non-numeric SalesManID ends the method.
                            Emp.EmployeeID = Convert.ToInt64("1100000000" + dt.Tables[0].Rows[r]["SalesManID"].ToString());
                            try
                            {
                                // If the lookup fails or returns no rows, EmpName, EmpCode and the
                                // EmpName Tag stay unset and the loop moves on to the next row.
                                dss = Emp.LoadEmployeeById();

                                dgvInventory.Rows[rws].Cells["EmpName"].Value = dss.Tables[0].Rows[0]["EmpName"].ToString();
                                dgvInventory.Rows[rws].Cells["EmpCode"].Value = dss.Tables[0].Rows[0]["EmpCode"].ToString();

                                // The Tag keeps the raw SalesManID, not the prefixed employee ID
                                // used for the lookup.
                                dgvInventory.Rows[rws].Cells["EmpName"].Tag = dt.Tables[0].Rows[r]["SalesManID"].ToString();
                            }
                            catch (Exception ex)
                            {

                            }
                        }
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();
                    }
                }
                txtData.Visible = false;
                if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                txtRemarks.Text = StrPendingOrdListVoucherNumbers;
                AllowStockUpdate = false;
            }
        }
        #endregion

        /// <summary>
        /// The StreamWriter constructor overwrites the file. Any IO error is ignored, and the
        /// writer is left open if WriteLine throws.
        /// </summary>
        private void chkSetDefaultCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter w = new StreamWriter(ZenbeVia.General.StartUpPath + "\\SalInvioDefaultCashRcvdUpdated.txt");
                w.WriteLine(chkSetDefaultCashRcvd.Checked.ToString());
                w.Close();
            }
            catch (Exception ex)
            {

            }
        }

        #region Find Using Barcode
        /// <summary>
        /// Acts only on Return. It scans rows above FirstFreeRow and stops at the first row whose
        /// DocBarcode shows empty. A row matches on an exact barcode, a LedCode equal ignoring
        /// case, or a name or serial that contains the text ignoring case. The user is asked about
        /// each match: No goes on to the next match, and Yes selects the row's SalesItemName cell,
        /// hides the search panel, clears the text and stops.
        /// </summary>
        private void txtFindBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                try
                {
                    long fr = dgvInventory.FirstFreeRow;
                    for (int i = 0; i < fr; i++)
                    {
                        // Uses FormattedValue here, but the match test below uses Value. A null
                        // Value throws, and the outer catch then ends the search without a
                        // message.
                        if (dgvInventory.Rows[i].Cells["DocBarcode"].FormattedValue.ToString() == "")
                        {
                            break;
                        }
                        else if (dgvInventory.Rows[i].Cells["DocBarcode"].Value.ToString() == txtFindBarcode.Text || dgvInventory.Rows[i].Cells["LedCode"].Value.ToString().ToUpper() == txtFindBarcode.Text.ToUpper() || dgvInventory.Rows[i].Cells["SalesItemName"].Value.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper()) || dgvInventory.Rows[i].Cells["SerNo"].FormattedValue.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper()))
                        {
                            // An empty search text matches the first non-empty row, because
                            // Contains("") is true.
                            if (General.ShowMessageBox("Item found at Sl.No. " + (i + 1).ToString() + ". Do you want to locate the item?", "Item search", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                txtData.Visible = false;
                                DataGridViewCell Cell = dgvInventory.Rows[i].Cells[dgvInventory.Columns["SalesItemName"].Index];
                                dgvInventory.CurrentCell = Cell;
                                pnlSearch.Visible = false;
                                txtFindBarcode.Text = "";
                                break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {

                }
            }
        }

        private void txtFindBarcode_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion


        /// <summary>
        /// Saves the option to PSISConfirmationForRemoveitem.txt, which
        /// AskConfirmationForRemoveitem reads back.
        /// </summary>
        private void chkAskConfirmationForRemoveitem_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter w = new StreamWriter(ZenbeVia.General.StartUpPath + "\\PSISConfirmationForRemoveitem.txt");
                w.WriteLine(chkAskConfirmationForRemoveitem.Checked.ToString());
                w.Close();
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// ReadLine returns null for an empty file, and Convert.ToBoolean turns null into false. A
        /// missing file or text other than True or False is caught and leaves the checkbox as it
        /// was.
        /// </summary>
        private void AskConfirmationForRemoveitem()
        {
            try
            {
                string strPortNumber = "";
                StreamReader sr = new StreamReader(ZenbeVia.General.StartUpPath + "\\PSISConfirmationForRemoveitem.txt");
                strPortNumber = sr.ReadLine();
                sr.Close();
                chkAskConfirmationForRemoveitem.Checked = Convert.ToBoolean(strPortNumber);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// The ID list is cleared first, so if the dialog sets nothing, LoadMultiGDList loads
        /// nothing. The two branches differ only in the last constructor argument, which is chosen
        /// by comparing DBID_VALUE with "430000000". Convert.ToInt32 turns a null SelectedValue
        /// into 0.
        /// </summary>
        private void pendingGoodsDeliveryListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StrPendingOrdListMasterIDs = "";

            if (General.DBID_VALUE == "430000000")
                {                
                    new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), "GOODS DELIVERY", true).ShowDialog();
                   LoadMultiGDList();
                }
                else
                {
                    new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), "GOODS DELIVERY", false).ShowDialog();
                    LoadMultiGDList();
                }
            
            // Disabled after one use, so pending deliveries can be pulled in only once while this
            // form stays open.
            pendingGoodsDeliveryListToolStripMenuItem.Enabled = false;
        }

        private void chkAutoIncrement_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Saves the option to PCSAutoIncrementQty.txt, which ShowSetAutoIncrementQty reads
                // back.
                StreamWriter w = new StreamWriter(ZenbeVia.General.StartUpPath + "\\PCSAutoIncrementQty.txt");
                w.WriteLine(chkAutoIncrement.Checked.ToString());
                w.Close();
            }
            catch (Exception ex)
            {

            }
        }

        private void ShowSetAutoIncrementQty()
        {
            try
            {
                string strPortNumber = "";
                StreamReader sr = new StreamReader(ZenbeVia.General.StartUpPath + "\\PCSAutoIncrementQty.txt");
                strPortNumber = sr.ReadLine();
                sr.Close();
                chkAutoIncrement.Checked = Convert.ToBoolean(strPortNumber);
            }
            catch (Exception ex)
            {

            }
        }


        private void ShowClearDetailsAfterSave()
        {
            try
            {
                string strPortNumber = "";
                // Reads the first line of CLEARITEM.txt, and a read or parse failure leaves
                // chkClearDetailsAfterSave unchanged.
                StreamReader sr = new StreamReader(ZenbeVia.General.StartUpPath + "\\CLEARITEM.txt");
                strPortNumber = sr.ReadLine();
                sr.Close();
                chkClearDetailsAfterSave.Checked = Convert.ToBoolean(strPortNumber);
            }
            catch (Exception ex)
            {

            }
        }


        private void setIntialFocusToCustomer()
        {
            try
            {
                string strPortNumber = "";
                // Focus moves to cbParty only when the stored value parses as true. If reading
                // fails, neither the checkbox nor the focus changes.
                StreamReader sr = new StreamReader(ZenbeVia.General.StartUpPath + "\\SaleInviceCSFocus.txt");
                strPortNumber = sr.ReadLine();
                sr.Close();
                chkIntialFocusToCustomer.Checked = Convert.ToBoolean(strPortNumber);
                if (chkIntialFocusToCustomer.Checked)
                {
                    cbParty.Focus();
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void EnableSalesMan()
        {
            try
            {
                string strPortNumber = "";
                StreamReader sr = new StreamReader(ZenbeVia.General.StartUpPath + "\\OLGEnableSalesMan.txt");
                strPortNumber = sr.ReadLine();
                sr.Close();
                // The salesman combo's Enabled state follows the checkbox. If the file can't be
                // read or parsed, both keep their current state.
                chkEnableSalesMan.Checked = Convert.ToBoolean(strPortNumber);
                if (chkEnableSalesMan.Checked)
                {
                    cbSalesMan.Enabled = true;
                }
                else
                {
                    cbSalesMan.Enabled = false;
                }
            }
            catch (Exception ex)
            {

            }
        }




        private void EnableCodeSearchInNameColumn()
        {
            try
            {
                string strPortNumber = "";
                // Sets chkCodeSearch from the first line of _EnableCodeSearch.txt, and any failure
                // leaves it unchanged.
                StreamReader sr = new StreamReader(ZenbeVia.General.StartUpPath + "\\_EnableCodeSearch.txt");
                strPortNumber = sr.ReadLine();
                sr.Close();
                chkCodeSearch.Checked = Convert.ToBoolean(strPortNumber);
            }
            catch (Exception ex)
            {

            }
        }
    }
}
