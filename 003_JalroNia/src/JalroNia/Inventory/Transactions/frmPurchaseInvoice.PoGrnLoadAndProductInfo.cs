/*
 * Event handlers for the purchase invoice form: they copy combo box picks into the inventory grid,
 * move focus between grid columns on arrow or Enter keys, and load a purchase order or GRN into
 * the form through LoadInvTransMaster. They also print the loaded transaction, search grid rows,
 * and save three checkbox preferences to small text files that are read back later. Most handlers
 * act on dgvInventory, and they set the form flags isEdit, AllowStockUpdate and ItemSearch. A
 * preference is only restored once its CheckedChanged handler has written the file; before that
 * the read throws and is swallowed, so the checkbox keeps its designer state.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Management;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Transactions;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        private void cbWarranty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's display text, not its SelectedValue, goes into whatever cell is current;
            // with no current cell this line throws, since nothing guards it.
            dgvInventory.CurrentCell.Value = cbWarranty.Text;
        }

        private void cbColour_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvInventory.CurrentCell.Value = cbColour.Text;
        }

        private void cbWarranty_Leave(object sender, EventArgs e)
        {
        }

        private void cbColour_Leave(object sender, EventArgs e)
        {
        }

        private void cbWarranty_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Right both advance to the next column, Left goes back, and any other key
            // is left to the combo itself.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Right)
                dgvInventory.FocusToNextColumn();
            else if (e.KeyCode == Keys.Left)
                dgvInventory.FocusToPreviousColumn();
        }

        private void cbColour_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Right)
                dgvInventory.FocusToNextColumn();
            else if (e.KeyCode == Keys.Left)
                dgvInventory.FocusToPreviousColumn();
        }

       

        private void btnLoadPO_Click(object sender, EventArgs e)
        {
            // The typed order number is captured before the load and written back after it, so the
            // box still shows it whatever the load does to the text box.
            var OrderNo = txtOrderNo.Text;
            LoadInvTransMaster("Load PO", null, 0);

            // After a PO is loaded, the form is treated as a new invoice, not as an edit of an
            // existing one.
            isEdit = false;

            txtOrderNo.Text = OrderNo;
        }

        private void btnGRNPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints by InvTransMasterID, so it covers whichever transaction was last loaded
                // or saved; the preview choice comes from chkPrintPreview. Any exception is
                // ignored, and the user-action log entry is then skipped as well.
                var obj = new PrintTrans(InvTransMasterID, "Purchase Invoice History", "", true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0);
                General.SaveUserActions(
                        "Print Of " + VOUCHERTYPE + " For " + FORMTYPE + " Form With " + txtVrPrefix.Text +
                        txtVrNumber.Text, "Print", "", txtVrPrefix.Text + txtVrNumber.Text);
            }
            catch (Exception ex)
            {
            }
        }

        private void btnUndoEditMode_Click(object sender, EventArgs e)
        {
            UndoEditMode(true);
        }

        private void btnLoadGRn_Click(object sender, EventArgs e)
        {
            // Nothing happens at all while DBID_VALUE is empty.
            if (General.DBID_VALUE != "")
            {
                var Ds = new DataSet();
                // Parameter names and values are paired row by row in a two-column array; TP is
                // fixed to "PURCHASE ORDER" whatever is being loaded.
                var Param = new object[,]
                {
                    {"LVCHNO", txtGRNo.Text},
                    {"BRANCHID", General.BRANCHID},
                    {"TP", "PURCHASE ORDER"}
                };
                Ds = DB.ExecuteQuery_SP("sprtblINVTRANSMASTER_Gateway_GET_Select_Query2", Param);
                // Any returned row blocks the GRN load; the message names the TP column of the
                // first row only.
                if (Ds.Tables[0].Rows.Count > 0)
                {
                    General.ShowMessageBox("You haven't saved the " + Ds.Tables[0].Rows[0]["TP"].ToString(), "",
                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }

                var OrderNo = txtGRNo.Text;
                LoadInvTransMaster("Load GRN", null, 0);

                txtGRNo.Text = OrderNo;
                // FirstFreeRow above zero means the GRN load put at least one row into the grid,
                // and stock updates are then switched off for this invoice.
                if (dgvInventory.FirstFreeRow > 0)
                    AllowStockUpdate = false;
            }
        }

        private void cbBrand_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A null SelectedValue throws here; the catch swallows it and neither brand cell
                // is changed. BRANDID gets the value and BRANDNAME the display text.
                dgvInventory.CurrentRow.Cells["BRANDID"].Value = cbBrand.SelectedValue.ToString();
                dgvInventory.CurrentRow.Cells["BRANDNAME"].Value = cbBrand.Text.ToString();
            }
            catch (Exception ex)
            {
            }
        }

        private void cbBrand_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter moves on here; unlike the warranty and colour combos, arrow keys get no
            // column navigation.
            if (e.KeyCode == Keys.Enter)
                dgvInventory.FocusToNextColumn();
        }

        private void chkRound_CheckedChanged(object sender, EventArgs e)
        {
            // Totals are recomputed whenever rounding is switched on or off.
            CalculateTotal();
        }

        private void cbProductUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void chkInSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The relative path resolves against the process's current working directory, and
                // each toggle overwrites the file with "True" or "False". A failed write is
                // swallowed, so the preference is silently lost.
                StreamWriter MyFile_CheckSearch = new StreamWriter("SearchChecked.txt");
                MyFile_CheckSearch.WriteLine(chkInSearch.Checked.ToString());
                MyFile_CheckSearch.Close();
            }
            catch (Exception ex)
            {
            }
        }

        private void SetInsearchOption()
        {
            try
            {
                string check_SearchChecked = "";
                StreamReader MyFile_CheckSearch = new StreamReader("SearchChecked.txt");
                check_SearchChecked = MyFile_CheckSearch.ReadLine();
                MyFile_CheckSearch.Close();
                // Convert.ToBoolean accepts "True" or "False" in any case and turns a null line,
                // as from an empty file, into false. Any other text, or a missing file, throws and
                // leaves the checkbox unchanged.
                chkInSearch.Checked = Convert.ToBoolean(check_SearchChecked);
            }
            catch (Exception ex)
            {
            }
        }

        private void chkDuplicationMessage_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnSet_Click_1(object sender, EventArgs e)
        {
        }

        private void chkShowProductInfoPopus_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same save pattern as the search option, but written to its own file.
                StreamWriter MyFile_CheckProductInfoChecked =
                    new StreamWriter("Sales_Product_Info.txt");
                MyFile_CheckProductInfoChecked.WriteLine(chkShowProductInfoPopus.Checked.ToString());
                MyFile_CheckProductInfoChecked.Close();
            }
            catch (Exception ex)
            {
            }
        }

        private void ShowProductInfoPopus()
        {
            try
            {
                string check_ProductInfoPopusChecked = "";

                var MyFile_ProductInfoPopusChecked = new StreamReader("Sales_Product_Info.txt");
                check_ProductInfoPopusChecked = MyFile_ProductInfoPopusChecked.ReadLine();
                MyFile_ProductInfoPopusChecked.Close();
                // Same rules as the search option: a null line unchecks the box, while unreadable
                // text or a missing file leaves it as it was.
                chkShowProductInfoPopus.Checked = Convert.ToBoolean(check_ProductInfoPopusChecked);
            }
            catch (Exception ex)
            {
            }
        }

        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            pnlProductInfo.Visible = false;
            // Each click adds 100 pixels to the grid, even if the panel was already hidden.
            dgvInventory.Height = dgvInventory.Height + 100;
        }

        private void chkShowSelectedPartyDetailsOnly_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter MyFile_ShowSelectedPartyDetailsOnlyPurhcaseInfo =
                    new StreamWriter("SelectedPartyDetailsPurchaseInfo.txt");
                // Stored as "True" or "False" and read back by
                // ShowSelectedPartyDetailsOnlyPurhcaseInfo.
                MyFile_ShowSelectedPartyDetailsOnlyPurhcaseInfo.WriteLine(chkShowSelectedPartyDetailsOnly.Checked
                    .ToString());
                MyFile_ShowSelectedPartyDetailsOnlyPurhcaseInfo.Close();
            }
            catch (Exception ex)
            {
            }
        }

        private void ShowSelectedPartyDetailsOnlyPurhcaseInfo()
        {
            try
            {
                string check_ShowSelectedPartyDetailsOnlyPurhcaseInfo = "";

                var MyFile_ShowSelectedPartyDetailsOnlyPurhcaseInfo =
                    new StreamReader("SelectedPartyDetailsPurchaseInfo.txt");
                check_ShowSelectedPartyDetailsOnlyPurhcaseInfo = MyFile_ShowSelectedPartyDetailsOnlyPurhcaseInfo.ReadLine();
                MyFile_ShowSelectedPartyDetailsOnlyPurhcaseInfo.Close();
                chkShowSelectedPartyDetailsOnly.Checked =
                    Convert.ToBoolean(check_ShowSelectedPartyDetailsOnlyPurhcaseInfo);
            }
            catch (Exception ex)
            {
            }
        }

        private void tspSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // ItemSearch makes the button a toggle: the first click opens the panel and
                // focuses the search box, and the next click hides the panel and clears the text.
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
            catch (Exception ex)
            {
            }
        }

        private void txtFindBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                try
                {
                    // Only rows up to FirstFreeRow are scanned, and the scan stops early at the
                    // first row whose Code shows empty.
                    var RecordCount = dgvInventory.FirstFreeRow;
                    for (var i = 0; i < RecordCount; i++)
                    {
                        if (dgvInventory.Rows[i].Cells["Code"].FormattedValue.ToString() == "")
                            break;
                        // A row matches on an exact case-sensitive ProductID, a case-insensitive
                        // Code, or a Name or ProductID containing the text. For example, "12"
                        // matches a ProductID of "112" by containment. Answering No moves on to
                        // the next match, and a null cell value throws, which silently ends the
                        // search.
                        if (dgvInventory.Rows[i].Cells["ProductID"].Value.ToString() == txtFindBarcode.Text ||
                            dgvInventory.Rows[i].Cells["Code"].Value.ToString().ToUpper() ==
                            txtFindBarcode.Text.ToUpper() ||
                            dgvInventory.Rows[i].Cells["Name"].Value.ToString().ToUpper()
                                .Contains(txtFindBarcode.Text.ToUpper()) ||
                            dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper()))
                            if (General.ShowMessageBox("Are you want to find " + (i + 1) + " Row", "",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                // txtData is hidden before the current cell moves to the Quantity
                                // column of the chosen row.
                                txtData.Visible = false;
                                var SelectedCell = dgvInventory.Rows[i].Cells[
                                    dgvInventory.Columns["Quantity"].Index];
                                dgvInventory.CurrentCell = SelectedCell;
                                pnlSearch.Visible = false;
                                txtFindBarcode.Text = "";
                                break;
                            }
                    }
                }
                catch (Exception ex)
                {
                }
        }

        #region  Methods

        private void MnuTempload_Click(object sender, EventArgs e)
        {
            // The grid is passed by ref, so the call may replace the reference itself; totals are
            // recalculated once the saved rows are back.
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }

        #endregion
    }
}
