/*
 * Handles the toolbar actions of the service return voucher form and the in-grid editing and
 * product lookup used while filling its item rows. Delete and Edit first call
 * SelectTransactionEditMode and stop with a message when another session holds the voucher. Save
 * and Delete run their data work inside one DB transaction that is committed only when the helper
 * reports success, and rolled back otherwise. After a commit they log the action and reset the
 * form with ClearControls(true). A floating text box, txtData, is placed over the current grid
 * cell and its text is written back as the user types; typing a product name fills dgvProduct, and
 * pressing Enter there loads batches into dgvProductBatches.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceReturn : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Refuses deletion when another edit session holds the voucher or when its previous date
        /// is not after the closed date. Otherwise it asks for confirmation and deletes inside one
        /// DB transaction.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            IxdeNex.Transaction.InventoryTransactionMaster objIMT = new IxdeNex.Transaction.InventoryTransactionMaster();
            objIMT.TType= VOUCHERTYPE;
            objIMT.InvTransactionMasterID = InvTransMasterID;
            String cond="";
            // An empty string means no other session holds the voucher; anything else is a
            // semicolon-separated description of the holder.
            cond=objIMT.SelectTransactionEditMode();
            if (cond == "")
            {
                // With no saved voucher loaded (ID zero or less) there is nothing to delete, so
                // the handler just returns.
                if (InvTransMasterID > 0)
                {
                    // Vouchers whose previous date is on or before the closed date returned for
                    // "As" cannot be deleted.
                    if (PrevTransDate <= new IxdeNex.Transaction.InvAccTransactions().GetClosedDate("As").Date)
                    {
                        General.ShowMessageBox("YOU CANT DELETE ,DATA IS CLOSED", "CLOSED DATA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                    if (General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        // If the transaction cannot be opened, nothing is deleted and the form
                        // keeps its contents.
                        if (!DB.BeginTrans(""))
                        {
                            General.ShowMessageBox("Error in Transaction", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return;
                        }
                        // Logging and commit happen only after DeleteInvTransaction succeeds; on
                        // failure the rollback undoes any partial deletion.
                        if (DeleteInvTransaction())
                        {
                            // The log entry reads the voucher prefix and number from the text
                            // boxes at this point, before ClearControls runs.
                            General.SaveUserActions(" DELETED " + VOUCHERTYPE + " WITH PREFIX OF " + FORMTYPE + " AS " + txtVrPrefix.Text + txtVrNumber.Text, " DELETED", FormCode, "");
                            DB.CommitTrans();
                            ClearControls(true);
                            return;
                        }
                        else
                        {
                            DB.RollbackTrans();
                            return;
                        }
                    }
                }
                return;
            }
            // The lock description is read as holder type, item and number at positions 0, 1 and
            // 2, so it must have at least three ';'-separated parts. For example,
            // "Sales;Voucher;15" shows "This Voucher is Used by another Sales with P. No :15".
            string[] strtemp = cond.Split(new char[]
                    {
                    ';'
                    });
            General.ShowMessageBox("This "+strtemp[1]+" is Used by another "+strtemp[0]+" with P. No :" +strtemp[2], "Edit Mode", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

        }
        /// <summary>
        /// Puts the form in edit mode when no other session holds the voucher, then records this
        /// machine and user as the holder so other sessions see the voucher as in use.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            IxdeNex.Transaction.InventoryTransactionMaster objIMT=new IxdeNex.Transaction.InventoryTransactionMaster();
            objIMT.TType = VOUCHERTYPE;
            objIMT.InvTransactionMasterID=InvTransMasterID;
            String cond = "";
            cond = objIMT.SelectTransactionEditMode();
            if (cond == "")
            {
                isEdit = true;
                EnableControls();
                // The job card number stays locked while an existing voucher is being edited.
                txtJobCardNumber.Enabled = false;
                // Save is enabled only for users with add rights on this form. Delete, print and
                // edit are disabled so none of them can run in the middle of an edit.
                if (UserRights.HasAddRight(this.FormCode))
                    btnSave.Enabled = true;
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                // Remarks take the form machine name->logged user->current time, identifying who
                // holds the voucher.
                objIMT.EditRemarks = System.Environment.MachineName + "->" + General.LOGGED_USERNAME + "->" + System.DateTime.Now.ToString();
                objIMT.UpdateTransactionEditMode();
                return;
            }
            string[] strtemp = cond.Split(new char[]
                    {
                    ';'
                    });
            General.ShowMessageBox("This " + strtemp[1] + " is Used by another " + strtemp[0] + " with P. No :" + strtemp[2], "Edit Mode",MessageBoxButtons.OK,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
            return ;
        
        }
        /// <summary>
        /// Blocks saving while synchronization is running, validates, then runs Save inside a DB
        /// transaction. The new and edit branches differ only in the wording of the user action
        /// log.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox("Synchronization in Process Please try After some Time", "Synchronization", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // IsSaveClicked is set before Validate runs and is not reset in this handler.
            IsSaveClicked = true;
            if (Validate())
            {
                if (!DB.BeginTrans(""))
                {
                    General.ShowMessageBox("Error in Transaction", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                if (!isEdit)
                {
                    // Save returns the master ID; a value of zero or less is treated as failure
                    // and the transaction is rolled back.
                    Int64 lngInvTransactionMasterID = Save();
                    if (lngInvTransactionMasterID > 0)
                    {
                        // If the commit fails, the transaction is rolled back and the form keeps
                        // its data, so the user can try again.
                        if (DB.CommitTrans())
                        {
                            btnSave.Enabled = false;
                            General.SaveUserActions("ADDED " + VOUCHERTYPE + " WITH PREFIX OF " + FORMTYPE + " AS " + txtVrPrefix.Text + txtVrNumber.Text, " ADDED", FormCode, "");
                            // Printing uses the ID just returned, so it happens only after a
                            // successful commit. When the check box is off, the user is asked
                            // instead.
                            if (chkPrintAfterSave.Checked)
                                this.PrintVoucher(lngInvTransactionMasterID);
                            if (!chkPrintAfterSave.Checked &&
                                General.ShowMessageBox("Do you want to print now?",
                                                               "Permission to print", MessageBoxButtons.YesNo,
                                                               MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                PrintVoucher(lngInvTransactionMasterID);
                            }
                            // Resetting after printing leaves the form empty and isEdit false,
                            // ready for the next voucher.
                            ClearControls(true);
                            isEdit = false;
                            return;
                        }
                        DB.RollbackTrans();
                        return;
                    }
                    DB.RollbackTrans();
                    return;
                }
                else
                {
                    // Repeats the new-voucher steps of commit, log, print and reset, but logs
                    // MODIFIED instead of ADDED.
                    Int64 lngInvTransactionMasterID = Save();
                    if (lngInvTransactionMasterID > 0)
                    {
                        if (DB.CommitTrans())
                        {
                            btnSave.Enabled = false;
                            General.SaveUserActions("MODIFIED " + VOUCHERTYPE + " WITH PREFIX OF " + FORMTYPE + " AS " + txtVrPrefix.Text + txtVrNumber.Text, " MODIFIED", FormCode, "");
                            if (chkPrintAfterSave.Checked)
                                this.PrintVoucher(lngInvTransactionMasterID);
                            if (!chkPrintAfterSave.Checked &&
                                General.ShowMessageBox("Do you want to print now?",
                                                               "Permission to print", MessageBoxButtons.YesNo,
                                                               MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                PrintVoucher(lngInvTransactionMasterID);
                            }
                            ClearControls(true);
                            isEdit = false;
                            return;
                        }
                        DB.RollbackTrans();
                        return;
                    }
                    DB.RollbackTrans();
                    return;
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Recomputes the current row's sales rate from its purchase rate per conversion unit plus
        /// the margin percentage. Example: frate 120, fconv 12 and fmargin 25 give a rate of 10 and
        /// sales of 10 + 10*25/100 = 12.5, which Math.Round's default to-even rounding turns into
        /// 12.
        /// </summary>
        void CalculateMarginPerRow()
        {
            Double dblpurchaseRate = General.Val(dgvInventory.CurrentRow.Cells["frate"].Value);

            Double dblSalesRate;
            Double dblConvFactor = General.Val(dgvInventory.CurrentRow.Cells["fconv"].Value);

            Double dblProfitPercent = General.Val(dgvInventory.CurrentRow.Cells["fmargin"].Value);
            dblSalesRate = General.Val(dgvInventory.CurrentRow.Cells["fsales"].Value);
            // A conversion factor of zero is treated as 1 so the division below cannot fail.
            if(dblConvFactor==0)
                dblConvFactor=1;

            dblpurchaseRate = dblpurchaseRate / dblConvFactor;
            // A zero purchase rate gives a sales rate of zero, whatever the margin.
            if (dblpurchaseRate != 0)
            {
                dblSalesRate = dblpurchaseRate + dblpurchaseRate * dblProfitPercent / 100;
            }
            else
            {
                dblSalesRate = 0;
            }
           // The rate is rounded to a whole number before being formatted with the application's
           // numeric format.
           dblSalesRate = Math.Round(dblSalesRate);
           dgvInventory.CurrentRow.Cells["fsales"].Value = dblSalesRate.ToString(General.GetNumericFormat());
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Clears the form at once when the grand total is zero; otherwise it asks first so a
        /// voucher with values is not discarded by accident.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("Do you want to Clear the current Transaction?", "Clear the form",
                                                               MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                                                               MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) ==
                    DialogResult.Yes)
                {
                    ClearControls(true);
                }
            }
            else
            {
                ClearControls(true);
            }
        }

        /// <summary>
        /// Turns on the grid's summary row. When the form was opened to invoke a transaction, it
        /// also recalculates the summary and totals for the loaded rows.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, System.EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            if(isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
        }
        /// <summary>
        /// Copies the overlay text into the grid as the user types, with extra work depending on
        /// the current column.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                    // Product id and serial edits recompute the row amount immediately.
                    case "fproductid":
                    case "fserial":
                dgvInventory.CurrentCell.Value = txtData.Text;
                CalculateRowAmount();
                    break;

                case "fexpiry":
                dgvInventory.CurrentRow.Cells["fexpiry"].Value = txtData.Text;
                break;
                // Quantity edits also rewrite fmargin from the purchase rate and the quantity
                // divided by fconv. An fconv of zero is treated as 1, and a zero result gives a
                // margin of 0.
                case "fqty":
                dgvInventory.CurrentCell.Value = txtData.Text;
                double dblConvQty = General.Val(txtData.Text);
                double dblConvFactor = General.Val(dgvInventory.CurrentRow.Cells["fconv"].Value);
                double dblPurchaseRate = General.Val(dgvInventory.CurrentRow.Cells["frate"].Value);
                double dblActualQty;
                double dblMargin;
                if (dblConvFactor == 0)
                    dblConvFactor = 1;
                dblActualQty = dblConvQty / dblConvFactor;
                if (dblActualQty != 0)
                {
                    dblMargin = ((dblPurchaseRate / dblActualQty) - 1) * 100;
                }
                else
                {
                    dblMargin = 0;
                }
                    dgvInventory.CurrentRow.Cells["fmargin"].Value = dblMargin.ToString(General.GetNumericFormat());
                    break;
                // Non-empty product text runs a product search and shows the results in a panel
                // just below the current cell; empty text hides the panel.
                case "fproductname":
                   if(txtData.Text.Trim()!="")
                {
                dgvInventory.CurrentCell.Value = txtData.Text;
                var table = new DataTable();
                table= new IxdeNex.Masters.Products().GetProductsForSalesTransactions(txtData.Text, false, "", false);

                // ToTable(true, ...) keeps only distinct name, barcode and id combinations, so
                // repeated rows for the same product appear once.
                dgvProduct.DataSource = table.DefaultView.ToTable(true, "Product Name", "Barcode", "iproductid");

                // The panel's top is the grid's top plus the cell's bottom, which places it
                // directly under the cell.
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                pnlProductBatches.Visible = dgvProduct.Visible = true;
                dgvProduct.Width = pnlProductBatches.Width;
                dgvProductBatches.Visible = false;
                lblproductName.Visible = false;
                // The name column takes 70% and the barcode column 28% of the grid width; the id
                // column is hidden but is still read when Enter is pressed.
                dgvProduct.Columns["Product Name"].Width = Convert.ToInt32(dgvProduct.Width * .7);
                dgvProduct.Columns["Barcode"].Width = Convert.ToInt32(dgvProduct.Width * .28);
                dgvProduct.Columns["iproductid"].Visible=false;
                }
                else
                {
                    pnlProductBatches.Visible = false;
                }
                    break;
            }
        }
        /// <summary>
        /// Filters keys through General.IsNumeric for the expiry, serial, qty, sales, margin and
        /// rate columns; other columns accept any key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "fexpiry":
                case "fserial":
                case "fqty":
                case "fsales":
                case "fmargin":
                case "frate":
                    General.IsNumeric(sender, e);
                    break;
            }
        }

        private void dgvInventory_SelectionChanged(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Recalculates the row amount after any cell passes validation.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }
        /// <summary>
        /// On entering an editable cell in one of the listed columns, overlays txtData on the cell
        /// and gives it focus. Read-only columns and all other columns hide the overlay.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly)
                txtData.Visible = false;
            else
            {
                // Any open product search panel closes when the user moves to an editable cell.
                pnlProductBatches.Visible = false;
                switch (dgvInventory.Columns[e.ColumnIndex].Name)
                {
                    case "fmargin":
                    case "fproductname":
                    case "fconv":
                    case "frate":
                    case "fsales":
                    case "fqty":

    if (dgvInventory.Columns[e.ColumnIndex].Name == "fproductname")
    {
        // When the settings do not allow manual product selection, the product name cell is made
        // read-only and focus returns to the grid.
        if (!ZenbeVia.Settings.InventorySettings.AllowMannualProductSelectionInSales)
        {
            dgvInventory.CurrentCell.ReadOnly = true;
            txtData.Visible = false;
            dgvInventory.Focus();
            return;
        }
        dgvInventory.CurrentCell.ReadOnly = false;
    }
    var cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
    // Position comes from the cell's display rectangle offset by the grid's location. The size is
    // one pixel smaller than the cell so the grid lines stay visible.
    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
    txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                        dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
    txtData.Visible = true;
    // A null cell value starts the overlay empty.
    if (cell.Value != null)
    {
        txtData.Text = cell.Value.ToString();
    }
    else
    {
        txtData.Text = "";
    }
    // SelectAll makes the first keystroke replace the existing value.
    txtData.BringToFront();
    txtData.SelectAll();
    txtData.Focus();
   
    
                        break;
                    default:
                        txtData.Visible = false;
                        dgvInventory.Focus();
                        break;
                }
            }
        }


        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

      
        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
           
        }
        /// <summary>
        /// Loads the batches of a product and shows the batch grid under its name in place of the
        /// product list. If no batches are returned, the panel is left unchanged.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(Int64 ProductID, String ProductName)
        {
            LoadProductBatchGrid(ProductID);

            lblproductName.Text = ProductName;
      
            if (dgvProductBatches.Rows.Count > 0)
            {
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }

        /// <summary>
        /// Handles keys in the product list: Enter opens the batch list for the selected product,
        /// Escape closes the panel and returns to txtData, and Backspace removes the last typed
        /// search character.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Return)
            {
                if(dgvProduct.Rows.Count>0)
                {
                    Int64 lngProductID = 0;
                    // The product ID is taken from the hidden iproductid column of the selected
                    // row.
                    lngProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["iproductid"].Value);
                    LoadProductBatchGrid(lngProductID);
                    if(dgvProductBatches.Rows.Count>0)
                    {
                        // The label shows the search text the user typed, not the product's stored
                        // name.
                        lblproductName.Text =txtData.Text;
                        lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
                    }
                }
            }
            else if(e.KeyCode==Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if(e.KeyCode==Keys.Back)
            {
                // Backspace acts only when more than one character remains, so the search text is
                // never emptied from here; the caret is moved to the end so typing continues after
                // the remaining text.
                if(txtData.Text.Length>1)
                {
                    txtData.Text=txtData.Text.Substring(0,txtData.Text.Length-1);
                    txtData.Focus();
                    txtData.SelectionStart=txtData.Text.Length;
                }
            }
        }
    }
}
