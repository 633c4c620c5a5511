/*
 * Handles the user events of the sales tax invoice form. These cover saving a voucher inside a
 * database transaction, clearing the form, applying option helpers when the form is shown, and the
 * in-cell editing and product search driven by the floating txtData box over dgvInventory. A save
 * runs in this order: sync-status check, Validate, pole display, Tender, BeginTrans, Save, then
 * CommitTrans or RollbackTrans, followed by logging, printing and either clearing or locking the
 * form. Text typed into txtData is written back to the current grid cell. In the product code and
 * name columns it also queries products and shows dgvProduct in pnlProductBatches just below that
 * cell. The handlers share form state such as isEdit, isInvokingTrans, InvTransMasterID,
 * blnDetailsNotCleared and Msg.
 */
using System;
using System.Data;
using System.Linq.Expressions;
using System.Threading;
using System.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia
{
    namespace Inventory.Transactions
    {
        public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
        {
            #region Form Events

            #region Button Click
            /// <summary>
            /// Saves the current voucher. Work is committed only when Tender returns 1, the
            /// transaction opens, Save returns an ID above the branch's threshold and CommitTrans
            /// succeeds. Every other path after BeginTrans rolls back and shows Msg if it is not
            /// empty.
            /// </summary>
            private void btnSave_Click(object sender, EventArgs e)
            {
                // Any non-empty SYNCSTATUS blocks saving before validation or tendering starts.
                if (ZenbeVia.General.SYNCSTATUS != "")
                {
                    ZenbeVia.General.ShowMessageBox("You Cannot Save Transactions, System Needs Rebooting", "Saving Denied", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }

                // Set before validation and never reset in this method, so it stays true on every
                // exit path, including a failed validation.
                IsSaveClicked = true;
                if (Validate())
                {
                    ZenbeVia.General.ShowPoleDisplay("Total:  " + lblGrandTotal.Text, "");
                    // Only a return value of exactly 1 continues; any other value leaves the
                    // method with nothing written and no message from here.
                    if (Tender() == 1)
                    {
                        // The discount key-up handler is called directly with null sender and
                        // args, so that handler must not depend on either; it runs only for a
                        // positive discount.
                        if (ZenbeVia.General.Val(txtBillDiscount.Text) > 0)
                            txtBillDiscount_KeyUp(null, null);
                        // Checked a second time after tendering, just before the transaction is
                        // opened.
                        if (ZenbeVia.General.SYNCSTATUS != "")
                        {
                            ZenbeVia.General.ShowMessageBox("You Cannot Save Transactions, System Needs Rebooting", "Saving Denied", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return;
                        }
                        // If the transaction cannot be opened, nothing has been written yet, so
                        // the method only reports and returns.
                        if (!DB.BeginTrans(""))
                        {
                            ZenbeVia.General.ShowMessageBox("Couldn't begin database transaction try later", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return;
                        }

                        // The new-voucher and edit branches differ in their success threshold, how
                        // they log and whether a print prompt can appear.
                        if (!isEdit)
                        {
                            // In this branch a Save result counts as success only when it is
                            // greater than 1; a result of 1 or less rolls back.
                            var lngVoucherNo = Save();
                            if (lngVoucherNo > 1)
                            {
                                if (DB.CommitTrans())
                                {
                                    // Disabled straight after the commit, before any printing or
                                    // prompt runs.
                                    btnSave.Enabled = false;
                                    // The voucher text for the log entry is looked up from the new
                                    // master ID, not taken from the prefix and number boxes.
                                    string strVoucherNo =
                                        new InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(
                                            lngVoucherNo);
                                    ZenbeVia.General.SaveUserActions("Saved " + strVoucherNo, FormCode, FormCode, "");
                                    // When print-after-save is ticked, the voucher prints without
                                    // a prompt. The prompt below appears only when that box is
                                    // unticked and ShowPrintConfirmation is set.
                                    if (chkPrintAfterSave.Checked)
                                        PrintVoucher(lngVoucherNo);
                                    if (!chkPrintAfterSave.Checked && ShowPrintConfirmation)
                                    {
                                        if (ZenbeVia.General.ShowMessageBox("Print the Voucher?", "Confirm Printing",
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Information,
                                                MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                                                false) == DialogResult.Yes)
                                        {
                                            PrintVoucher(lngVoucherNo);
                                        }
                                        else
                                        {
                                            // This second, more detailed log entry is written only
                                            // when the user answers No to printing. After a Yes,
                                            // only the entry made before printing exists.
                                            ZenbeVia.General.SaveUserActions(
                                                "Saved " + this.VOUCHERTYPE + " in " + this.FORMTYPE + " Mode " +
                                                txtVrPrefix.Text + txtVrNumber.Text, FormCode,
                                                FormCode, txtVrPrefix.Text + txtVrNumber.Text);

                                        }
                                    }

                                    // Either the form is cleared for the next bill, or the saved
                                    // bill stays visible but locked. In the locked case the
                                    // buttons are off, the grid is disabled and txtData is hidden,
                                    // while InvTransMasterID keeps the saved ID.
                                    if (chkClearDetailsAfterSave.Checked)
                                        ClearControls(true, true);
                                    else
                                    {
                                        btnPrint.Enabled = btnDelete.Enabled = btnEdit.Enabled = btnSave.Enabled = false;
                                        InvTransMasterID = lngVoucherNo;
                                        txtData.Visible = false;
                                        blnDetailsNotCleared = true;
                                        dgvInventory.Enabled = false;
                                    }
                                    // Reset after any successful save, whichever way the form was
                                    // left.
                                    isInvokingTrans = false;

                                    // Before closing, the parent and child form links are rejoined
                                    // so neither keeps pointing at this form.
                                    if (CloseAfterSave)
                                    {
                                        disablebtnChildInParentForm();
                                        Close();
                                    }
                                    isEdit = false;

                                }
                                else
                                {
                                    DB.RollbackTrans();
                                    if (Msg != "")
                                        ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK,
                                              MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                              MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }
                            else
                            {
                                // Reached when Save returns 1 or less in the new-voucher branch;
                                // the transaction is discarded.
                                DB.RollbackTrans();
                                if (Msg != "")
                                    ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                          MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                                          false);
                            }
                        }
                        else
                        {
                            // In the edit branch, any Save result greater than 0 counts as
                            // success.
                            var lngVoucherNo = Save();
                            if (lngVoucherNo > 0)
                            {
                                if (DB.CommitTrans())
                                {
                                    btnSave.Enabled = false;
                                    // Edit saves always log the prefix-and-number entry; no print
                                    // confirmation is offered in this branch.
                                    ZenbeVia.General.SaveUserActions("Saved " + this.VOUCHERTYPE + " in " + this.FORMTYPE + " Mode " + txtVrPrefix.Text + txtVrNumber.Text, FormCode, FormCode, txtVrPrefix.Text + txtVrNumber.Text);

                                    if (chkPrintAfterSave.Checked)
                                        PrintVoucher(lngVoucherNo);
                                    if (chkClearDetailsAfterSave.Checked)
                                        ClearControls(true, true);
                                    else
                                    {
                                        btnPrint.Enabled = btnDelete.Enabled = btnEdit.Enabled = btnSave.Enabled = false;
                                        InvTransMasterID = lngVoucherNo;
                                        txtData.Visible = false;
                                        blnDetailsNotCleared = true;
                                        dgvInventory.Enabled = false;
                                    }


                                    isInvokingTrans = false;
                                    // Cleared so the next save on this form takes the new-voucher
                                    // branch.
                                    isEdit = false;

                                }
                                else
                                {
                                    DB.RollbackTrans();
                                    if (Msg != "")
                                        ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK,
                                              MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                              MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }
                            else
                            {
                                // Reached when Save returns 0 or less while editing; the
                                // transaction is discarded.
                                DB.RollbackTrans();
                                if (Msg != "")
                                    ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                          MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                                          false);
                            }
                        }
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
            /// Writes a rounded SalesRate into the current row from Qty, Packing and the
            /// SaleTaxSCode value. Tracing the code with Qty 10, Packing 2 and SaleTaxSCode 20
            /// gives Qty 5, then 5 + 5*20/100 = 6, so SalesRate becomes 6 in the numeric format.
            /// </summary>
            private void CalculateMarginPerRow()
            {
                double Amt = 0;
                double Qty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Qty"].Value);
                double packing = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Packing"].Value);
                double Margin = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SaleTaxSCode"].Value);
                Amt = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["LandingCost"].Value);
                // A zero or unparsable packing is treated as 1 so the division below cannot be by
                // zero.
                if (packing == 0)
                    packing = 1;
                Qty = Qty / packing;
                if (Qty != 0)
                {
                    Amt = Qty + (Qty * Margin / 100);
                }
                else
                {
                    // A zero quantity gives a zero rate instead of using the formula.
                    Amt = 0;
                }
                // Math.Round with no mode uses round-half-to-even, so 2.5 becomes 2 and 3.5
                // becomes 4.
                Amt = Math.Round(Amt);
                dgvInventory.CurrentRow.Cells["SalesRate"].Value = Amt.ToString(ZenbeVia.General.GetNumericFormat());

            }

            /// <summary>
            /// Rejoins this form's neighbours before the form closes. With both a parent and a
            /// child present, they are pointed at each other. With only a parent, the parent's
            /// child is cleared. With only a child, the child's parent is cleared.
            /// </summary>
            private void disablebtnChildInParentForm()
            {
                if (obParent != null)
                {
                    if (obChild != null)
                    {
                        obParent.obChild = obChild;
                        obChild.obParent = obParent;
                    }
                    else
                    {
                        obParent.obChild = null;
                    }
                }
                else
                {
                    if (obChild != null)
                    {
                        obChild.obParent = null;
                    }
                }
            }

            private void btnBarcode_Click(object sender, EventArgs e)
            {

            }

            #region Cont
            /// <summary>
            /// Starts a new bill. When the grand total is non-zero the user must confirm, and only
            /// a Yes clears the form and resets isInvokingTrans. When the total is zero the form
            /// clears without asking and isInvokingTrans is left as it was.
            /// </summary>
            private void btnNew_Click(object sender, EventArgs e)
            {
                if (ZenbeVia.General.Val(lblGrandTotal.Text) != 0)
                {
                    if (ZenbeVia.General.ShowMessageBox("Are You Sure to Clear All?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information,
                              MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                              false) == DialogResult.Yes)
                    {
                        this.Focus();
                        ClearControls(true, true);
                        isInvokingTrans = false;
                    }
                    else
                    {
                        // On No, nothing is cleared; focus simply returns to the form.
                        this.Focus();
                    }
                }
                else
                {
                    ClearControls(true, true);
                }

            }

            #endregion

            #endregion

            #region Form Shown


            /// <summary>
            /// Runs when the form first appears. It turns on the grid summary row and, for a form
            /// opened from another transaction, computes the summary and totals from the rows
            /// already loaded. It then calls the option helpers one after another.
            /// </summary>
            private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
            {
                dgvInventory.ShowSummaryRow = true;
                if (isInvokingTrans)
                {
                    // The summary is calculated before CalculateTotal in this path.
                    dgvInventory.CalculateAutoSummary();
                    CalculateTotal();
                }
                SetNewBillStartingFocus();
                ShowProductInfoPopus();
                ShowSetAutoIncrementQty();
                ShowSetDefaultCashReceived();
                ShowClearDetailsAfterSave();
                AskConfirmationForRemoveitem();
                ShowSelectedPartyDetailsOnlySalesInfo();
                setIntialFocusToCustomer();
                QtyDecimalPoint();
                ShowRateBeforeTax();
                AllowExcessCashReceipt();
                EnableSalesMan();
                BlockZeroFigureEntry();
                EnableCodeSearchInNameColumn();

            }

            /// <summary>
            /// Never returns. It reloads dtProductMaster with an empty search every 300000 ms (five
            /// minutes). Because Thread.Sleep blocks the calling thread, the loop must not run on
            /// the UI thread.
            /// </summary>
            private void LoadFirstItem()
            {
                while (true)
                {
                    dtProductMaster = new Products().GetProductsForSalesTransactions("", false);


                    Thread.Sleep(300000);
                }
            }
            #endregion

            #region Grid and Search

            /// <summary>
            /// Routes each txtData edit by the name of the current grid column. Columns not matched
            /// below are ignored here.
            /// </summary>
            private void txtData_TextChanged(object sender, EventArgs e)
            {
                string colName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                if (colName == ConstColumnNames.PackingCol || colName == ConstColumnNames.LandingCostCol)
                {
                    // Packing and landing cost edits are stored and the row amount is recalculated
                    // straight away.
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                }
                else if (colName == "SaleTaxSCode")
                {
                    // A SaleTaxSCode edit is only stored; no other cell is recalculated here.
                    dgvInventory.CurrentRow.Cells["SaleTaxSCode"].Value = txtData.Text;
                }
                else if (colName == ConstColumnNames.SalesRateCol)
                {
                    // A SalesRate edit is stored, then SaleTaxSCode is recomputed from LandingCost
                    // and the quantity per pack. With Qty 10, Packing 2 and LandingCost 6, Qty
                    // becomes 5 and the margin is (6/5 - 1)*100 = 20.
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    double Qty =
                        ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ConstColumnNames.QtyCol].Value);
                    double packing =
                        ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ConstColumnNames.PackingCol].Value);
                    double sRate =
                        ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ConstColumnNames.LandingCostCol].Value);
                    if (packing == 0)
                        packing = 1;
                    Qty = Qty / packing;
                    double margin;
                    if (Qty != 0)
                    {
                        margin = (sRate / Qty - 1) * 100;
                    }
                    else
                    {
                        // A zero quantity sets the margin to 0; otherwise the double division
                        // would produce Infinity rather than throw.
                        margin = 0;
                    }
                    dgvInventory.CurrentRow.Cells["SaleTaxSCode"].Value =
                        margin.ToString(ZenbeVia.General.GetNumericFormat());
                }
                else if (colName == ConstColumnNames.ProductCodeCol)
                {
                    // A blank or whitespace-only code hides the product panel without searching.
                    if (txtData.Text.Trim() != "")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        string searchString = "";
                        // The "%" prefix is added only when in-search is ticked and more than two
                        // characters were typed; shorter text is searched as typed.
                        if (chkInSearch.Checked && txtData.Text.Length > 2)
                        {
                            searchString = "%" + txtData.Text;
                        }
                        else
                        {
                            searchString = txtData.Text;
                        }
                        DataTable dt = new DataTable();
                        // Code search passes an extra true argument to the product query;
                        // otherwise the call matches the name-column search apart from the second
                        // argument.
                        if (chkCodeSearch.Checked)
                        {
                            dt = new Products().GetProductsForSalesTransactionsView(searchString, false, VOUCHERTYPE, true);
                        }
                        else
                        {
                            dt = new Products().GetProductsForSalesTransactionsView(searchString, false, VOUCHERTYPE);
                        }

                        var filter = "";
                        // When non-stock items are hidden, rows are filtered with IsService=false
                        // through a DataView. The result must contain an IsService column, or
                        // RowFilter throws.
                        if (!ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales)
                        {
                            filter = "IsService=false";
                            DataView dv = new DataView();
                            dv = dt.DefaultView;
                            dv.RowFilter = filter;
                            dt = dv.ToTable();
                        }
                        // ToTable(true, ...) keeps only distinct rows over the listed columns, in
                        // the order given here.
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true,
                            ConstColumnNames.ProductIDCol,
                            ColumnNames.ProductNameColumn,
                            ColumnNames.CostPriceColumn,
                            ColumnNames.MarginColumn,
                            ColumnNames.SaleRateColumn,
                            ConstColumnNames.ProductCodeCol,
                            ColumnNames.PackingColumn,
                            ConstColumnNames.BarCodeCol);
                        // The panel is placed directly below the current cell: its Top is the
                        // grid's Top plus the cell's bottom edge, and its Left is the cell's left
                        // edge.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        pnlProductBatches.BringToFront();
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        SetProductPanelSize();
                        // Column widths come from the grid width. With dgvProduct 500 pixels wide,
                        // the name column gets 300 and the cost column 100.
                        dgvProduct.Columns[ColumnNames.ProductNameColumn].Width =
                            Convert.ToInt32(dgvProduct.Width * 0.60);
                        dgvProduct.Columns[ColumnNames.CostPriceColumn].Width =
                                Convert.ToInt32(dgvProduct.Width * 0.20);
                        dgvProduct.LoadGridViewDesignSettings();
                        pnlProductBatches.BringToFront();
                        // The product ID stays in the data source but is hidden from view.
                        dgvProduct.Columns[ConstColumnNames.ProductIDCol].Visible = false;
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                }
                else if (colName == ConstColumnNames.ProductNameCol)
                {


                    // The typed text is written into the cell before the check, so an empty value
                    // or a lone "%" is still stored.
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    // An empty value or a lone "%" triggers no search and leaves the panel as it
                    // was.
                    if (txtData.Text != "" && txtData.Text != "%")
                    {
                        string searchString = "";
                        // Unlike the code search, the "%" prefix here has no minimum length.
                        if (chkInSearch.Checked)
                        {
                            searchString = "%" + txtData.Text;
                        }
                        else
                        {
                            searchString = txtData.Text;
                        }
                        DataTable dt = new DataTable();
                        dt = new Products().GetProductsForSalesTransactionsView(searchString, true, VOUCHERTYPE);

                        var filter = "";
                        if (!ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales)
                        {
                            filter = "IsService=false";
                            DataView dv = new DataView();
                            dv = dt.DefaultView;
                            dv.RowFilter = filter;
                            dt = dv.ToTable();
                        }
                        // The name search shows fewer columns than the code search, without
                        // packing or barcode.
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true,
                            ConstColumnNames.ProductIDCol,
                            ColumnNames.ProductNameColumn,
                            ColumnNames.CostPriceColumn,
                            ColumnNames.MarginColumn,
                            ColumnNames.SaleRateColumn,
                            ConstColumnNames.ProductCodeCol);
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = true;
                        dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        SetProductPanelSize();
                        dgvProduct.Columns[ColumnNames.ProductNameColumn].Width =
                            Convert.ToInt32(dgvProduct.Width * 0.60);
                        dgvProduct.Columns[ColumnNames.CostPriceColumn].Width =
                                Convert.ToInt32(dgvProduct.Width * 0.20);
                        dgvProduct.Columns[ConstColumnNames.ProductIDCol].Visible = false;
                    }
                }
            }

            /// <summary>
            /// Sets the panel to 300 pixels tall and then trims it so its bottom does not pass the
            /// form's Bottom. For example, a panel bottom of 750 against a form bottom of 700 gives
            /// a height of 250. Both grids are then 230 tall and the label sits at 233.
            /// </summary>
            private void SetProductPanelSize()
            {
                pnlProductBatches.Height = 300;
                if (pnlProductBatches.Bottom > this.Bottom)
                {
                    pnlProductBatches.Height -= (pnlProductBatches.Bottom - this.Bottom);
                }
                dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
                lblproductName.Top = dgvProduct.Height + 3;
            }

            /// <summary>
            /// Restricts keystrokes through IsNumeric for the eight numeric columns listed. Keys in
            /// any other column, such as product code or name, are not filtered here.
            /// </summary>
            private void txtData_KeyPress(object sender, KeyPressEventArgs e)
            {
                string colName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                switch (colName)
                {
                    case ConstColumnNames.PackingCol:
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case ConstColumnNames.QtyCol:
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case ConstColumnNames.FreeCol:
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case ConstColumnNames.LandingCostCol:
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case ConstColumnNames.MRPCol:
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case ConstColumnNames.SalesRateCol:
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case "SaleTaxSCode":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case ConstColumnNames.SrNoCol:
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                }

            }
            #endregion

            #region grid events

            private void dgvInventory_SelectionChanged(object sender, EventArgs e)
            {

            }

            /// <summary>
            /// Recalculates the row amount after any cell is validated, except in the serial-number
            /// column.
            /// </summary>
            private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name != ConstColumnNames.SrNoCol)
                {
                    CalculateRowAmount();
                }
            }

            #endregion
        }
        #endregion
    }
}
