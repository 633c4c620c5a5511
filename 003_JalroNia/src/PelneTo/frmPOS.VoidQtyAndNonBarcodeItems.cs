/*
 * Runs the point-of-sale form's void-item panel, edits to sale-row quantities, the non-barcode
 * item and batch pickers, and an on-screen character keyboard. Pressing Enter in the void box
 * calls VoidItems, which finds the first grid row with that barcode and either takes one unit off
 * it or removes it, then refreshes the grid summary and the bill total. Clicking a sale row copies
 * its barcode, quantity and batch into the entry fields and sets isCellclick, so the next Enter in
 * the quantity box edits that row through ChangeQty instead of adding an item. Non-barcode items
 * go from the item list to the batch list and then to LoadProductDetailsByAutoBarcode.
 * CheckGridForItem blocks void and edit actions while RowNumber is 0.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.ServiceProcess;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Does nothing while the void box is empty. Each call acts on the first row whose trimmed
        /// barcode matches and removes at most one unit. For example, a row with quantity 3 drops
        /// to 2, while a row with quantity 1 would drop to 0, which is not above zero, so that row
        /// is deleted instead.
        /// </summary>
        private void VoidItems() //To Delete an Item from Grid
        {

            if (txtVoidBarcode.Text != "")
            {

                // The authorization prompt is only reached when newdatabase.ini is missing from
                // the executable's folder. When that file exists, the void goes ahead without any
                // authorization check.
                string libpath = Path.GetDirectoryName(Application.ExecutablePath) + "/newdatabase.ini";
                FileInfo lib = new FileInfo(libpath);
                if (!lib.Exists)
                {
                    if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
                    {
                        // The flag is reset before the dialog opens, so only an approval given in
                        // this dialog lets the void continue. An approval left over from an
                        // earlier prompt does not count.
                        IsAuthorised = false;
                        string authorizationText = "To Delete Item : " + txtVoidBarcode.Text.ToString();
                        frmAuthorisations frmau = new frmAuthorisations(this, authorizationText, ModuleStrings.POS_Authorisation);
                        frmau.ShowDialog();
                        if (!IsAuthorised)
                            return;
                    }
                }

                // CheckGridForItem returns false when RowNumber is 0 and moves focus back to the
                // barcode box, which ends this call without any message.
                if (CheckGridForItem() == true)
                {

                    bool isFound = false;
                    // The value is fixed at 1, so each Enter in the void box takes off one unit at
                    // most.
                    double voidQty = 1;
                    string voidBarcode = txtVoidBarcode.Text;
                    for (int i = 0; i < dgvInventory.Rows.Count; i++)
                    {
                        // The first row with a blank description ends the scan, so rows after it
                        // are never matched.
                        if (dgvInventory.Rows[i].Cells[colDesc.Name].FormattedValue.ToString() == "")
                            break;
                        if (dgvInventory.Rows[i].Cells[colBarcode.Name].Value.ToString().Trim() == txtVoidBarcode.Text.Trim())
                        {

                            isFound = true;
                            // A non-barcode row with a positive quantity is removed whole rather
                            // than reduced. For example, a quantity of 2.5 deletes the row instead
                            // of leaving 1.5.
                            if ((string)dgvInventory.Rows[i].Cells[colbarcodetype.Name].FormattedValue == gloPOSStrings.NonBarCodeItem && General.Val(dgvInventory.Rows[i].Cells[colQty.Name].Value) > 0)
                            {
                                DeleteRow(i, false); HideAllPanels();
                                // If rows are left, the void panel stays open for the next scan.
                                // Otherwise focus goes back to normal barcode entry.
                                if (CheckGridForItem() == true) { pnlVoidItem.Visible = true; txtVoidBarcode.Focus(); }
                                else { txtBarcode.Focus(); }
                                // The auto summary is switched on only long enough to recompute
                                // the grid footer, then hidden again. Every quantity change in
                                // this file repeats this pattern before CalculateTotal.
                                dgvInventory.ShowAutoSummary = true;
                                dgvInventory.CalculateAutoSummary();
                                dgvInventory.ShowAutoSummary = false;
                                CalculateTotal(); txtVoidBarcode.Text = "";
                                return;
                            }

                            // The row is reduced only when the result stays above zero. For
                            // example, 3 - 1 = 2 is written back as the string "2", and
                            // CalculateRowAmount recomputes that row by its index.
                            if (General.Val(dgvInventory.Rows[i].Cells[colQty.Name].Value) > 0 && General.Val(dgvInventory.Rows[i].Cells[colQty.Name].Value) - voidQty > 0)
                            {
                                dgvInventory.Rows[i].Cells[colQty.Name].Value = (General.Val(dgvInventory.Rows[i].Cells[colQty.Name].Value) - voidQty).ToString();
                                CalculateRowAmount(i);
                                dgvInventory.ShowAutoSummary = true;
                                dgvInventory.CalculateAutoSummary();
                                dgvInventory.ShowAutoSummary = false;
                                CalculateTotal(); txtVoidBarcode.Text = "";
                                txtVoidBarcode.Focus();
                                return;

                            }

                            // This is reached when the stored quantity is not positive, or when
                            // taking off one unit would leave zero or less. The row is then
                            // deleted.
                            DeleteRow(i, false); HideAllPanels();
                            if (CheckGridForItem() == true) { pnlVoidItem.Visible = true; txtVoidBarcode.Focus(); }
                            else { txtBarcode.Focus(); }
                            dgvInventory.ShowAutoSummary = true;
                            dgvInventory.CalculateAutoSummary();
                            dgvInventory.ShowAutoSummary = false;
                            CalculateTotal();
                            txtVoidBarcode.Text = "";
                            return;
                        }
                    }

                    if (!isFound)
                    {
                        // When no row matches, the error sound is played. The message box is shown
                        // only if loading or playing the sound threw.
                        bool isErrorSound = false;
                        try
                        {
                            string sPath = @"";
                            // The sound file is found under the process's current working
                            // directory, not the executable folder used for the ini check above.
                            System.Media.SoundPlayer player = new System.Media.SoundPlayer(Environment.CurrentDirectory.ToString() + "\\Media\\error.wav");
                            player.Play();
                            isErrorSound = true;

                        }
                        catch (Exception ex)
                        {
                        }
                        if (!isErrorSound)
                            General.ShowMessageBox(gloPOSStrings.ItemNotExist, gloPOSStrings.Information, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        // The void box is cleared whether or not the sound played, so it is ready
                        // for the next scan.
                        txtVoidBarcode.Text = "";
                    }

                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Toggles the void panel. Opening it hides the other panels and clears the void box. When
        /// the grid has no rows, it shows the bill-finished message instead.
        /// </summary>
        private void btnVoidItem_Click(object sender, EventArgs e)
        {


            if (CheckGridForItem() == true)
            {
                if (!pnlVoidItem.Visible)
                {
                    HideAllPanels();
                    pnlVoidItem.Visible = true;
                    ShowPanel(pnlVoidItem);
                    txtVoidBarcode.Text = "";
                    txtVoidBarcode.Focus();
                }
                else
                {
                    pnlVoidItem.Visible = false;
                    txtBarcode.Focus();
                }


            }

            else
            {
                General.ShowMessageBox(gloPOSStrings.BillAlreadyFinished, gloPOSStrings.Information, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Returns true unless RowNumber is 0. An exception here is swallowed and also gives true.
        /// Callers rely on the side effect that a false result moves focus to txtBarcode.
        /// </summary>
        private bool CheckGridForItem()
        {
            try
            {
                if (RowNumber == 0)
                {
                    txtBarcode.Focus();
                    return false;
                }
            }
            catch (Exception ex)
            {
            }
            return true;
        }

        /// <summary>
        /// SuppressKeyPress keeps the Enter key from reaching the text box after VoidItems has
        /// handled it.
        /// </summary>
        private void txtVoidBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                VoidItems();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Loads the clicked sale row into the barcode, quantity and product-name fields for
        /// editing. Clicking the remove column or a row with an empty barcode only refocuses
        /// barcode entry and clears isCellclick. Any exception also clears isCellclick, so
        /// ChangeQty will not treat the next Enter as an edit.
        /// </summary>
        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvInventory.CurrentCell.ReadOnly = true;
            txtBarcode.Text = "";
            try
            {
                if (e.ColumnIndex > -1)
                {
                    if (dgvInventory.Columns[e.ColumnIndex].Name != colRemove.Name && dgvInventory.CurrentRow.Cells[colBarcode.Name].Value.ToString() != "")
                    {
                        // Non-barcode rows with a positive quantity cannot be edited here. The
                        // user gets a message and the fields stay cleared.
                        if ((string)dgvInventory.CurrentRow.Cells[colbarcodetype.Name].Value == gloPOSStrings.NonBarCodeItem && Convert.ToInt32(dgvInventory.CurrentRow.Cells[colQty.Name].Value) > 0)
                        {
                            General.ShowMessageBox(gloPOSStrings.NonBCItemCanbeChanged, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txtBarcode.Focus();
                            return;
                        }
                    
                        txtBarcode.Text = dgvInventory.CurrentRow.Cells[colBarcode.Name].Value.ToString();
                        txtQty.Text = dgvInventory.CurrentRow.Cells[colQty.Name].Value.ToString();
                        lblProductName.Text = dgvInventory.CurrentRow.Cells[colDesc.Name].Value.ToString();
                        // The batch ID is stored before LoadUnitofSelectedProducts runs.
                        SelectedProductBatchID = dgvInventory.CurrentRow.Cells[colBatchID.Name].Value.ToString();
                        LoadUnitofSelectedProducts();
                        txtQty.IsTextSelected = true;
                        txtQty.Focus();
                        // isCellclick sends the next Enter in the quantity box to the row-edit
                        // branch of ChangeQty. LastSelectedRowNumber keeps the row's index.
                        isCellclick = true;
                        LastSelectedRowNumber = dgvInventory.CurrentRow.Index;
                    }
                    else
                    {
                        txtBarcode.Focus();
                        isCellclick = false;
                    }
                }
            }
            catch (Exception ex)
            {
                isCellclick = false;
            }
        }

        /// <summary>
        /// With no barcode in the entry box, Enter only moves focus back to it. Otherwise ChangeQty
        /// either edits the clicked row or adds the item.
        /// </summary>
        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (txtBarcode.Text == "")
                    {
                        txtBarcode.Focus();
                    }
                    else
                    {
                        ChangeQty();
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Has two modes. After a row click (isCellclick) it rewrites that row's quantity.
        /// Otherwise it passes the barcode to LoadProductDetailsByAutoBarcode as a new entry.
        /// Exceptions are swallowed, so a failure part way through leaves the fields as they were
        /// at that point.
        /// </summary>
        private void ChangeQty()
        {
            try
            {

                if (txtBarcode.Text != "")
                {
                    if (isCellclick)
                    {
                        // Quantities above 999 need a Yes to continue. For example, 1000 prompts
                        // but 999 does not.
                        if (General.Val(txtQty.Text) > 999)
                        {
                            if (General.ShowMessageBox(gloPOSStrings.QtyExceeds, gloPOSStrings.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                return;
                            }
                        }
                        // The quantity of a size-barcode row cannot be changed. The box is reset
                        // to 1 and the edit is dropped.
                        if (dgvInventory.CurrentRow.Cells[colbarcodetype.Name].FormattedValue.ToString() == gloPOSStrings.SizeBarcode)
                        {
                            General.ShowMessageBox(gloPOSStrings.BaseQtyCantChange, DevExpress.XtraEditors.XtraMessageBoxFormStrings.TextRetry, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txtQty.Text = "1";
                            txtBarcode.Focus();
                            return;
                        }
                        // Authorization is needed only when the new quantity is lower than the
                        // current one. For example, going from 5 to 3 prompts, while going from 5
                        // to 7 does not. The "0" prefix makes an empty box parse as 0, so clearing
                        // the box counts as a reduction.
                        if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales && Convert.ToDouble(@"" + dgvInventory.CurrentRow.Cells[colQty.Name].Value) > Convert.ToDouble("0"+txtQty.Text))
                        {
                            IsAuthorised = false;
                            string authorizationText = "To Change : " + @"" + dgvInventory.CurrentRow.Cells[colBarcode.Name].Value;
                            frmAuthorisations frmau = new frmAuthorisations(this, authorizationText,ModuleStrings.POS_Authorisation);
                            frmau.ShowDialog();
                            if (!IsAuthorised)
                                return;
                        }


                        dgvInventory.ShowAutoSummary = false;
                        // The typed text is written into the cell as is. CalculateRowAmount is
                        // called after that write, so it works from the new value. It gets -1
                        // here, whereas VoidItems passes a row index.
                        dgvInventory.CurrentRow.Cells[colQty.Name].Value = txtQty.Text;
                        CalculateRowAmount(-1);
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        dgvInventory.ShowAutoSummary = false;
                        CalculateTotal();
                        // Resetting the flag and the fields means the next Enter adds a new item
                        // instead of editing this row again.
                        isCellclick = false;
                        txtBarcode.Text = "";
                        txtQty.Text = "1";
                        txtBarcode.Focus();

                        double mQty = 0;
                        mQty = General.Val(txtQty.Text);
                        // MinQty is taken from the edited row's displayed quantity, which is read
                        // after the fields have been reset.
                        MinQty=Convert.ToInt64(""+dgvInventory.CurrentRow.Cells[colQty.Name].FormattedValue.ToString());
                    }
                    else
                    {
                        // Without a prior row click, the barcode goes through
                        // LoadProductDetailsByAutoBarcode. The quantity then goes back to 1 and
                        // the barcode text is selected so the next scan replaces it.
                        LoadProductDetailsByAutoBarcode(false);
                        txtQty.Text = "1";
                        txtBarcode.Focus();
                        txtBarcode.SelectAll();
                    }
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Opening the panel reloads the item list each time. Closing it also hides the character
        /// keyboard.
        /// </summary>
        private void btnItemlookup_Click(object sender, EventArgs e)
        {
            if (!pnlNonBarcodeItem.Visible)
            {
                HideAllPanels();
                pnlNonBarcodeItem.Visible = true;
                ShowPanel(pnlNonBarcodeItem);
                loadNonBarCodeItems();
            }
            else
            {
                pnlNonBarcodeItem.Visible = false;
                pnlChrKeyBoard.Visible = false;
            }
        }

        /// <summary>
        /// Uses dsProducts when it already holds tables, and otherwise calls the stored procedure
        /// with the branch and IsActive = false. The first table is bound to the grid, and the
        /// first cell is selected so Enter works straight away. The table is also kept in
        /// dtNBCitems, which the search box filters.
        /// </summary>
        private void loadNonBarCodeItems()
        {
            DataSet ds = new DataSet();
            bool IsActive = false;
            object[,] myparam = new object[,] { { "@Branchid", General.BRANCHID }, { "@IsActive", IsActive } };
            try
            {
                if (dsProducts.Tables.Count > 0)
                {
                    ds = dsProducts;
                }
                else
                {
                    ds = DB.ExecuteQuery_SP("LOAD_NONBARCODE_ITEM_POS", myparam);
                }
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dgvNonBarCodeItem.DataSource = ds.Tables[0];
                    dgvNonBarCodeItem.Focus(); dgvNonBarCodeItem.CurrentCell = dgvNonBarCodeItem.Rows[0].Cells[0];
                    dtNBCitems = ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// dsProducts is set only when the first table has rows. After an empty result,
        /// loadNonBarCodeItems keeps using its own stored-procedure call.
        /// </summary>
        private void LoadProducts()
        {
            DataSet ds = new DataSet();
            object[,] myparam = new object[,] { { "@Branchid", General.BRANCHID } };
            try
            {
                ds = DB.ExecuteQuery_SP("LOAD_PRODEUCTS_POS", myparam);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dsProducts = ds;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// GetPresetWarehouseID is called before the parameter array is built, so PRESETWAREHOUSEID
        /// holds its current value. When exactly one batch comes back, it is chosen at once: its
        /// auto barcode goes into txtBarcode with quantity 1, the product is loaded, and the panels
        /// close.
        /// </summary>
        private void loadNonBarCodeBatchDetails(long productID)
        {
            DataSet ds = new DataSet();
            General.GetPresetWarehouseID();
            object[,] parm = {    { "@Branchid",General.BRANCHID},
                                    { "@PRODUCTID",productID},
                                    { "@PRESTWAREHOUSEID",General.PRESETWAREHOUSEID},
                                    {"@SEARCHST","" }
                                };
            try
            {
                ds = DB.ExecuteQuery_SP("LOAD_NONBARCODE_BATCH_POS", parm);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dgvNonBCBatch.DataSource = ds.Tables[0];
                    dgvNonBCBatch.Focus(); dgvNonBCBatch.CurrentCell = dgvNonBCBatch.Rows[0].Cells[0];
                    if (ds.Tables[0].Rows.Count == 1)
                    {
                        dgvNonBCBatch.CurrentCell.ReadOnly = true;
                        long typeid = 0;
                        try
                        {
                            txtBarcode.Text = dgvNonBCBatch.CurrentRow.Cells["colDGVNBCAutoBarCode"].FormattedValue.ToString();
                            txtQty.Text = "1";
                            LoadProductDetailsByAutoBarcode(false);
                            HideAllPanels();
                            pnlChrKeyBoard.Visible = false;
                            txtBarcode.Focus();
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void btnHold_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clicking a row opens the batch panel for that row's product ID. Clicking again while the
        /// panel is open closes it. Header clicks (RowIndex -1) are ignored.
        /// </summary>
        private void dgvNonBarCodeItem_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvNonBarCodeItem.CurrentCell.ReadOnly = true;
            try
            {
                if (e.RowIndex > -1)
                {
                    if (!pnlNonBCBatch.Visible)
                    {
                        HideAllPanels();
                        pnlNonBCBatch.Visible = true;
                        ShowPanel(pnlNonBCBatch);
                        long PID = Convert.ToInt64(dgvNonBarCodeItem.CurrentRow.Cells["colDGVNBCProductID"].Value);
                        loadNonBarCodeBatchDetails(PID);
                    }
                    else
                    {
                        pnlNonBCBatch.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Gives Enter the same effect as clicking a row in the item grid, so the list can be used
        /// from the keyboard.
        /// </summary>
        private void dgvNonBarCodeItem_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!pnlNonBCBatch.Visible)
                    {
                        HideAllPanels();
                        pnlNonBCBatch.Visible = true;
                        ShowPanel(pnlNonBCBatch);
                        long PID = Convert.ToInt64(dgvNonBarCodeItem.CurrentRow.Cells["colDGVNBCProductID"].Value);
                        loadNonBarCodeBatchDetails(PID);
                    }
                    else
                    {
                        pnlNonBCBatch.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvNonBCBatch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }

        }

        /// <summary>
        /// Filters dtNBCitems' default view to descriptions that contain the typed text. Single
        /// quotes are doubled so the RowFilter expression stays valid; for example, it's becomes
        /// 'it''s'. The filtered copy is rebound to the grid. When nothing matches, selecting
        /// Rows[0] throws and the catch leaves the grid empty.
        /// </summary>
        private void txtNonBCodeItemSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DataView dv = dtNBCitems.DefaultView;
                DataTable dt = new DataTable();
                dv.RowFilter = "DGVNBCDESCRIPTION LIKE '%" + txtNonBCodeItemSearch.Text.Replace("'", "''") + "%'";
                dt = dv.ToTable();
                dgvNonBarCodeItem.DataSource = dt;
                dgvNonBarCodeItem.CurrentCell = dgvNonBarCodeItem.Rows[0].Cells[0];
            }
            catch (Exception ex)
            {
            }
        }

        private void btnCharacterKB_Click(object sender, EventArgs e)
        {

        }

        private void button18_Click(object sender, EventArgs e)
        {

        }

        private void button11_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows or hides the character keyboard. Hiding it sends focus back to barcode entry.
        /// </summary>
        private void btnCharacterKB_Click_1(object sender, EventArgs e)
        {
            pnlChrKeyBoard.Visible = !pnlChrKeyBoard.Visible;
            if (!pnlChrKeyBoard.Visible) txtBarcode.Focus();
        }

        private void pnlChrKeyBoard_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Shared handler for the touch-keyboard buttons, which types into
        /// General.ActiveTouchTextBox. Selected text is replaced by the key. A numeric box whose
        /// value is 0 is cleared first, so pressing 5 on "0" gives "5" rather than "05". The BKSP
        /// button sends "\b" through Append instead of its label. Afterwards the caret is moved to
        /// the end of the text.
        /// </summary>
        private void btnKeyBoard_Click(object sender, EventArgs e)
        {
            try
            {
                if (General.ActiveTouchTextBox.IsTextSelected)
                {
                    General.ActiveTouchTextBox.Text = "";
                }
                else
                {
                    try
                    {
                        if (General.Val(General.ActiveTouchTextBox.Text) == 0 && General.ActiveTouchTextBox.IsNumericTextBox)
                        {
                            General.ActiveTouchTextBox.Text = "";
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }
                if (((Button)sender).Text == "BKSP") General.ActiveTouchTextBox.Append("\b"); else General.ActiveTouchTextBox.Append(((Button)sender).Text);
                General.ActiveTouchTextBox.Focus();
                General.ActiveTouchTextBox.Select(General.ActiveTouchTextBox.TextLength, 0);
            }
            catch (Exception ex)
            {
            }
        }
    }
}
