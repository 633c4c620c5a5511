/*
 * Part of a sales invoice form: it brings pending goods-delivery lines into the item grid,
 * searches the grid by barcode or item text, and keeps form options across sessions.
 * LoadMultiGDList reads the comma-separated master IDs and branch IDs in the form's pending-order
 * fields and appends each order's detail rows after the grid's first free row. It then recomputes
 * each row and the totals. Each option is saved by its own handler as one "True"/"False" or text
 * line in a file in the working directory, and a matching reader restores the control from that
 * file. File and lookup errors are swallowed, so a failed step leaves the control or cell as it
 * was.
 */
using PPR;
using ValraTo;
using ValraTo.Masters;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Reports;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ValvoLio;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Mail;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Does nothing while StrPendingOrdListMasterIDs is empty. Otherwise it appends every
        /// listed order's lines to the grid, then recalculates summaries and totals after each
        /// order.
        /// </summary>
        private void LoadMultiGDList()
        {
            if (StrPendingOrdListMasterIDs != "")
            {
                txtRefNumber.Text = StrPendingRefNo;
                // The field itself is changed, so the split yields a trailing empty entry that the
                // loop skips. For example, "12,15" becomes "12,15," and splits into "12", "15" and
                // "". A second call would add another comma, which is skipped the same way.
                StrPendingOrdListMasterIDs = StrPendingOrdListMasterIDs + ",";
                string[] strpendordid = StrPendingOrdListMasterIDs.Split(',');
                // Branch IDs are matched to master IDs by position in the list.
                string[] strPendingOrdListBranchIDs = StrPendingOrdListBranchIDs.Split(',');
                DataSet DS = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster invAdj = new IxdeNex.Transaction.InventoryTransactionMaster();

                // c counts every entry, empty ones included, so it stays aligned with the branch
                // list; starting at -1 makes the first entry index 0.
                int c = -1;
                int BranchId = Convert.ToInt32(ZenbeVia.General.BRANCHID);
                foreach (string PendOrdId in strpendordid)
                {
                    c = c + 1;
                    // Empty entries and IDs of zero or less are skipped.
                    if (PendOrdId != "" && Convert.ToInt64(PendOrdId) > 0)
                    {
                        // Falls back to the session branch when the branch list is shorter or its
                        // entry is empty or not numeric. For example, masters "12,15" with
                        // branches "3" load order 15 under General.BRANCHID.
                        try
                        {
                            BranchId = Convert.ToInt32(strPendingOrdListBranchIDs[c]);
                        }
                        catch (Exception)
                        {
                            BranchId = Convert.ToInt32(ZenbeVia.General.BRANCHID);
                        }
                        DS = invAdj.SelectPendingTransDeatilsByMasterID(BranchId, Convert.ToInt64(PendOrdId));
                        int StartIndex = 0;
                        // Each order's lines start at the grid's first free row, so they follow
                        // the rows already loaded. The grid must already hold a row at every index
                        // written.
                        StartIndex = dgvInventory.FirstFreeRow;
                        int RowIndex = 0;
                        Employees objemployee = new Employees();
                        for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                        {
                            RowIndex = i + StartIndex;
                            // Row headers show a 1-based number.
                            dgvInventory.Rows[RowIndex].HeaderCell.Value = (RowIndex + 1).ToString();
                            dgvInventory.Rows[RowIndex].Cells["ItemCode"].Value = DS.Tables[0].Rows[i]["ITEMCODE"].ToString();
                            dgvInventory.Rows[RowIndex].Cells["ItemName"].Value = DS.Tables[0].Rows[i]["ITEMNAME"].ToString();
                            dgvInventory.Rows[RowIndex].Cells["BranchId"].Value = BranchId.ToString(); ;
                            dgvInventory.Rows[RowIndex].Cells["ItemId"].Value = DS.Tables[0].Rows[i]["ITEMID"].ToString();
                            dgvInventory.Rows[RowIndex].Cells["FreeQty"].Value = DS.Tables[0].Rows[i]["FREEQTY"].ToString();
                            dgvInventory.Rows[RowIndex].Cells["Qty"].Value = DS.Tables[0].Rows[i]["QTY"].ToString();
                            dgvInventory.Rows[RowIndex].Cells["Rate"].Value = DS.Tables[0].Rows[i]["RATEPERUNIT"].ToString();
                            dgvInventory.Rows[RowIndex].Cells["DisPercent"].Value = DS.Tables[0].Rows[i]["DISPERCENT"].ToString();
                            dgvInventory.Rows[RowIndex].Cells["DisAmount"].Value = DS.Tables[0].Rows[i]["DISAMOUNT"].ToString();
                            dgvInventory.Rows[RowIndex].Cells["TaxPercentage"].Value = DS.Tables[0].Rows[i]["TAXPERCENT"].ToString();
                            dgvInventory.Rows[RowIndex].Cells["Amount"].Value = DS.Tables[0].Rows[i]["AMOUNT"].ToString();
                            dgvInventory.Rows[RowIndex].Cells["VATAmount"].Value = DS.Tables[0].Rows[i]["VATAMOUNT"].ToString();
                            // VatPercentage takes the same TAXPERCENT value as TaxPercentage.
                            dgvInventory.Rows[RowIndex].Cells["VatPercentage"].Value = DS.Tables[0].Rows[i]["TAXPERCENT"].ToString();
                            dgvInventory.Rows[RowIndex].Cells["NetAmount"].Value = DS.Tables[0].Rows[i]["NETITEMAMOUNT"].ToString();
                            dgvInventory.Rows[RowIndex].Cells["DeliveryDate"].Value = DS.Tables[0].Rows[i]["DELIVERYDATE"].ToString();

                            dgvInventory.Rows[RowIndex].Cells["VoucherNumber"].Value = DS.Tables[0].Rows[i]["VOUCHERNUMBER"].ToString();
                            // If the cost-centre columns or fields are absent, the exception is
                            // swallowed and the cells keep their old values.
                            try
                            {
                                dgvInventory.Rows[RowIndex].Cells["COSTCENTERID"].Tag = DS.Tables[0].Rows[i]["COSTCENTERID"].ToString();
                                dgvInventory.Rows[RowIndex].Cells["COSTCENTERID"].Value = DS.Tables[0].Rows[i]["COSTCENTERIDName"].ToString();
                            }
                            catch (Exception)
                            {
                            }
                            //'---To fill employee name into data grid view
                            DataSet EmpDS = new DataSet();
                            // The employee ID is formed by putting the branch digits in front of
                            // the salesman ID: branch 3 and salesman 45 give 345.
                            objemployee.EmployeeID = Convert.ToInt64(BranchId.ToString() + DS.Tables[0].Rows[i]["SALESMANID"].ToString());
                            // If the lookup fails or returns no row, the salesman cells are left
                            // unchanged.
                            try
                            {
                                EmpDS = objemployee.LoadEmployeeById();
                                dgvInventory.Rows[RowIndex].Cells["SalesMan_ColDGV"].Value = EmpDS.Tables[0].Rows[0]["EMPLOYEECODE"].ToString();
                                dgvInventory.Rows[RowIndex].Cells["SalesManName"].Value = EmpDS.Tables[0].Rows[0]["NAME"].ToString();
                                dgvInventory.Rows[RowIndex].Cells["SalesMan_ColDGV"].Tag = EmpDS.Tables[0].Rows[0]["EMPLOYEEID"].ToString();
                            }
                            catch (Exception)
                            {
                            }


                            // Runs only after every cell of the row is filled, so the calculation
                            // sees the loaded values.
                            CalculateRowAmount(RowIndex);

                        }
                        // Summaries and totals are refreshed once per order rather than once per
                        // row.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();
                    }
                }
                txtData.Visible = false;
                // Save is enabled only for users with add rights on this form; otherwise it is
                // left as it was.
                if (UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                // The remarks take the pending voucher numbers as one string.
                txtRemarks.Text = StrPendingOrdListVoucherNumbers;
                AllowStockUpdate = false;
            }

        }

        /// <summary>
        /// Overwrites the file with "True" or "False", which Convert.ToBoolean can read back. Any
        /// write error is ignored.
        /// </summary>
        private void chkSetDefaultCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter("SettingsSalesCashRcd.txt");
                sw.WriteLine(chkSetDefaultCashRcvd.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Searches only when Enter is pressed.
        /// </summary>
        private void txtFindBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // Only rows before the first free row are scanned.
                    long rcount = dgvInventory.FirstFreeRow;
                    for (int i = 0; i < rcount; i++)
                    {
                        // The scan stops at the first row whose Item_Delete cell shows no text, so
                        // matches beyond such a gap are not found.
                        if (dgvInventory.Rows[i].Cells["Item_Delete"].FormattedValue.ToString() == "")
                        {
                            break;
                        }
                        // Matches the barcode exactly or ignoring case, or any part of the item
                        // code or of the text shown in Item_Delete. A blank BarCode or ItemCode
                        // cell is read as empty text, so the search goes on past it.
                        if (Convert.ToString(dgvInventory.Rows[i].Cells["BarCode"].Value) == txtFindBarcode.Text
                        || Convert.ToString(dgvInventory.Rows[i].Cells["BarCode"].Value).ToUpper() == txtFindBarcode.Text.ToUpper()
                        || Convert.ToString(dgvInventory.Rows[i].Cells["ItemCode"].Value).ToUpper().Contains(txtFindBarcode.Text.ToUpper())
                        || dgvInventory.Rows[i].Cells["Item_Delete"].FormattedValue.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper()))
                        {
                            // On Yes, moves the current cell to that row's ItemCode, closes the
                            // search panel and stops. On No, the scan goes on to the next match.
                            // Because Contains("") is true, empty search text matches the first
                            // filled row.
                            if (General.ShowMessageBox("Item available in row  " + (i + 1).ToString() + " do you want to position to this row ?", "Item code", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == System.Windows.Forms.DialogResult.Yes)
                            {
                                txtData.Visible = false;
                                DataGridViewCell currentCell = dgvInventory.Rows[i].Cells[dgvInventory.Columns["ItemCode"].Index];
                                dgvInventory.CurrentCell = currentCell;
                                pnlSearch.Visible = false;
                                txtFindBarcode.Text = "";
                                break;
                            }
                        }
                    }
                }
                catch (Exception)
                { }

            }

        }

        private void txtFindBarcode_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Overwrites the file with "True" or "False". Errors are ignored.
        /// </summary>
        private void chkAskConfirmationForRemoveitem_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter("SettingsAskConfRmoveItem.txt");
                sw.WriteLine(chkAskConfirmationForRemoveitem.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Restores the checkbox from the file. If the file is missing or its text is not a
        /// boolean, the checkbox keeps its state. An empty file gives a null line, which
        /// Convert.ToBoolean reads as false.
        /// </summary>
        private void AskConfirmationForRemoveitem()
        {
            try
            {
                string strData = "";
                StreamReader sw = new StreamReader("SettingsAskConfRmoveItem.txt");
                strData = sw.ReadLine();
                sw.Close();
                chkAskConfirmationForRemoveitem.Checked = Convert.ToBoolean(strData);
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Clears the ID list before opening the dialog, so LoadMultiGDList only sees what is
        /// chosen in this dialog. Convert.ToInt32 turns a null party value into 0.
        /// </summary>
        private void pendingGoodsDeliveryListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StrPendingOrdListMasterIDs = "";
            // The database ID only decides the last argument passed to the dialog; both paths then
            // load the chosen orders the same way.
            if (General.DBID_VALUE == "4001")
            {
                new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), TransTypeStringGoodsDelivery,true).ShowDialog();
                LoadMultiGDList();
            }
            else
            {
                new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), TransTypeStringGoodsDelivery, false).ShowDialog();
                LoadMultiGDList();
            }
            // The menu item is disabled after one use.
            pendingGoodsDeliveryListToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Overwrites Settings1.txt, the file that ShowSetAutoIncrementQty reads.
        /// </summary>
        private void chkAutoIncrement_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter("Settings1.txt");
                sw.WriteLine(chkAutoIncrement.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Restores the checkbox from Settings1.txt. A missing or unreadable file leaves it
        /// unchanged.
        /// </summary>
        private void ShowSetAutoIncrementQty()
        {
            try
            {
                string strData = "";
                StreamReader sw = new StreamReader("Settings1.txt");
                strData = sw.ReadLine();
                sw.Close();
                chkAutoIncrement.Checked = Convert.ToBoolean(strData);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Restores the checkbox from ClearDetailsAfterSave.txt, which
        /// chkClearDetailsAfterSave_CheckedChanged writes.
        /// </summary>
        private void ShowClearDetailsAfterSave()
        {
            try
            {
                string strData = "";
                StreamReader sw = new StreamReader("ClearDetailsAfterSave.txt");
                strData = sw.ReadLine();
                sw.Close();
                chkClearDetailsAfterSave.Checked = Convert.ToBoolean(strData);
            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// Focuses the party combo only when the saved option reads true. If the file cannot be
        /// read, the focus is not moved.
        /// </summary>
        private void setIntialFocusToCustomer()
        {
            try
            {
                string strData = "";
                StreamReader sw = new StreamReader("SettingsInitialFocusCustomer.txt");
                strData = sw.ReadLine();
                sw.Close();
                chkIntialFocusToCustomer.Checked = Convert.ToBoolean(strData);
                if (chkIntialFocusToCustomer.Checked)
                {
                    cbParty.Focus();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads Settings.txt and sets the salesman combo's enabled state to match the checkbox. On
        /// error both keep their state.
        /// </summary>
        private void EnableSalesMan()
        {
            try
            {
                string strData = "";
                StreamReader sw = new StreamReader("Settings.txt");
                strData = sw.ReadLine();
                sw.Close();
                chkEnableSalesMan.Checked = Convert.ToBoolean(strData);
                if (chkEnableSalesMan.Checked)
                {
                    cbSalesMan.Enabled = true;
                }
                else
                {
                    cbSalesMan.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }

        private void EnableCodeSearchInNameColumn()
        {
            try
            {
                string strData = "";
                StreamReader sw = new StreamReader("SettingsCodeSearch.txt");
                strData = sw.ReadLine();
                sw.Close();
                chkCodeSearch.Checked = Convert.ToBoolean(strData);
            }
            catch (Exception)
            {
            }
        }
        private void ShowSearchPopupWindowAutomatically()
        {
            try
            {
                string strData = "";
                StreamReader sw = new StreamReader("SettingsPopupSearch.txt");
                strData = sw.ReadLine();
                sw.Close();
                chkShowSearchPopupWindowAutomatically.Checked = Convert.ToBoolean(strData);
            }
            catch (Exception)
            {
            }
        }
        private void BlockZeroFigureEntry()
        {
            try
            {
                string strData = "";
                StreamReader sw = new StreamReader("SettingsZeroFigureEntry.txt");
                strData = sw.ReadLine();
                sw.Close();
                chkBlockZeroEntry.Checked = Convert.ToBoolean(strData);
            }
            catch (Exception)
            {
            }
        }
        private void AllowExcessCashReceipt()
        {
            try
            {
                string strData = "";
                StreamReader sw = new StreamReader("SettingsExcessCashReceipt.txt");
                strData = sw.ReadLine();
                sw.Close();
                chkExcessCashRcpt.Checked = Convert.ToBoolean(strData);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// An empty file gives a null line, and calling ToString on it throws. The exception is
        /// caught, so the combo text stays unchanged.
        /// </summary>
        private void QtyDecimalPoint()
        {
            try
            {
                string strData = "";
                StreamReader sw = new StreamReader("SettingsSalesQtyDecimalPoint.txt");
                strData = sw.ReadLine();
                sw.Close();
                cbQtyDecimalPoint.Text = strData.ToString();

            }
            catch (Exception)
            {
            }
        }
        private void chkClearDetailsAfterSave_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter("ClearDetailsAfterSave.txt");
                sw.WriteLine(chkClearDetailsAfterSave.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// ItemSearch records whether the search panel is open, so each click toggles it. Closing
        /// the panel also clears the search text.
        /// </summary>
        private void tsbSearch_Click(object sender, EventArgs e)
        {
            try
            {

                if (!ItemSearch)
                {
                    ItemSearch = true;
                    pnlSearch.Visible = true;
                    pnlSearch.BringToFront();
                    txtFindBarcode.Visible = true;
                    txtFindBarcode.Focus();
                }
                else
                {
                    pnlSearch.Visible = false;
                    ItemSearch = false;
                    txtFindBarcode.Text = "";

                }

            }
            catch (Exception)
            {
            }
        }

        private void chkEnableVrPrefix_CheckedChanged(object sender, EventArgs e)
        {
            txtVrPrefix.Enabled = chkEnableVrPrefix.Checked;
        }

        /// <summary>
        /// Enter in the reference box moves focus to the item grid.
        /// </summary>
        private void txtRefNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                dgvInventory.Focus();
        }

        /// <summary>
        /// Saves the option that setIntialFocusToCustomer reads back.
        /// </summary>
        private void chkIntialFocusToCustomer_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter("SettingsInitialFocusCustomer.txt");
                sw.WriteLine(chkIntialFocusToCustomer.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// If no item is selected, SelectedItem is null and the throw is swallowed, so the file is
        /// not written.
        /// </summary>
        private void cbQtyDecimalPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter("SettingsSalesQtyDecimalPoint.txt");
                sw.WriteLine(cbQtyDecimalPoint.SelectedItem.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
