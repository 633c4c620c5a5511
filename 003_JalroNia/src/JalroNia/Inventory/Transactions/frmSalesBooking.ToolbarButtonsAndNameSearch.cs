/*
 * Handles the toolbar actions of the sales booking form (new, edit, save, delete, print) and the
 * overlay text box used to edit cells of the inventory grid. Edit and delete first ask
 * InventoryTransactionMaster whether another station holds the voucher; an empty answer means it
 * is free, and edit then records this station as the holder. Save and delete run inside a DB
 * transaction: the work method is called, and the transaction is committed and logged with
 * SaveUserActions only on success, otherwise rolled back. After a successful save or delete,
 * ClearControls(true) resets the form. While a cell is edited, txtData_TextChanged copies the
 * typed text into the current cell by column name, recalculates amounts or margin, and fills a
 * product lookup grid for the Product and IMEI columns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Reports;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;
using DataGridView = ZenbeVia.Windows.Forms.DataGridView;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesBooking : ZenbeVia.Windows.Forms.Form
    {
        #region Event Handlers

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the voucher currently loaded in the form; any exception raised while
                // printing is caught and not shown.
                PrintVoucher(InvTransMasterID, true);
            }
            catch (Exception ex)
            {

            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {

            // The edit-mode query returns an empty string when no other station holds the voucher;
            // otherwise the form splits it on ';' and reads parts 0 to 2.
            InventoryTransactionMaster objITM = new InventoryTransactionMaster();
            objITM.TType = VOUCHERTYPE;
            objITM.InvTransactionMasterID = InvTransMasterID;
            string EditValues = "";
            EditValues = objITM.SelectTransactionEditMode();
            if (EditValues == "")
            {


                if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                {
                    // The delete runs inside a DB transaction; if it cannot be opened, the user is
                    // told and nothing is deleted.
                    if (!DB.BeginTrans(""))
                    {
                        General.ShowMessageBox("Error in Deleting... Please try again!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }

                    // The log entry is written and the transaction committed only when
                    // DeleteInvTransaction reports success; on failure everything is rolled back
                    // and the form keeps its contents.
                    if (DeleteInvTransaction())
                    {
                        General.SaveUserActions("Deleted:- Sales Invoice, No : " + VOUCHERTYPE + ":" + FORMTYPE + ":" + txtVrPrefix.Text + this.txtVrNumber.Text, "", FormCode, txtVrPrefix.Text + this.txtVrNumber.Text);
                        DB.CommitTrans();
                        ClearControls(true);
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }

                }
            }
            else
            {
                string[] strValues = EditValues.Split(';');
                // Part 1 is shown after "edited by", part 0 after "at" and part 2 after "on", so
                // the string needs at least three ';'-separated parts.
                General.ShowMessageBox("This Transaction is edited by " + strValues[1] + ", at " + strValues[0] + " on " + strValues[2], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {

            // The search panel is hidden first so it does not cover the controls that are about to
            // be enabled.
            if (pnlSearch.Visible)
                pnlSearch.Visible = false;


            InventoryTransactionMaster objITM = new InventoryTransactionMaster();
            objITM.TType = VOUCHERTYPE;
            objITM.InvTransactionMasterID = InvTransMasterID;
            string EditValues = "";
            EditValues = objITM.SelectTransactionEditMode();
            if (EditValues == "")
            {
                isEdit = true;
                EnableControls();
                // Enabling Save depends on the user's add right for this form code, and Delete,
                // Print and Edit are turned off while the voucher is being edited.
                if (UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;

                // Marks the voucher as held by this machine and user with the current time, which
                // is the value SelectTransactionEditMode then reports to other stations.
                objITM.EditRemarks = Environment.MachineName + " >> " + General.LOGGED_USERNAME + " at " + DateTime.Now.ToString();
                objITM.UpdateTransactionEditMode();
            }
            else
            {
                string[] strValues = EditValues.Split(';');
                General.ShowMessageBox("This Transaction is edited by " + strValues[1] + ", at " + strValues[0] + " on " + strValues[2], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }



            // The barcode finder is made visible in both branches, even when the voucher is held
            // by someone else.
            lblFindBarcode.Visible = true;
            txtFindBarcode.Visible = true;


        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A non-empty General.SYNCSTATUS blocks saving until the export finishes; no
            // transaction is opened in that case.
            if (General.SYNCSTATUS != "")
            {

                General.ShowMessageBox("EXPORT IS RUNNING.... PLEASE WAIT", General.EXCEPTION + "7", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);



            }
            else
            {
                // IsSaveClicked stays true from here until a save has been committed, and it is
                // reset only on that path.
                IsSaveClicked = true;
                if (Validate() == true)
                {
                    if (!DB.BeginTrans(""))
                    {
                        General.ShowMessageBox("Error in Saving... Please try again!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }

                    // The new and update branches differ only in the log message: a new voucher
                    // takes its details from the database by the returned id, while an update
                    // builds them from the prefix and number boxes.
                    if (!isEdit)
                    {
                        // Save returns the master id; any value of zero or less counts as failure
                        // and the transaction is rolled back.
                        long imid = Save();
                        if (imid > 0)
                        {

                            // Printing and the log entry happen only after the commit has
                            // succeeded, so a printed bill always refers to a stored voucher.
                            if (DB.CommitTrans())
                            {
                                string sVoucherDetail = new InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(imid);
                                General.SaveUserActions("Saved:- " + sVoucherDetail, "", FormCode, "");
                                if (chkPrintAfterSave.Checked)
                                {
                                    PrintVoucher(imid, false);
                                }


                                // When automatic printing is off, the user is asked instead, so
                                // each successful save prints at most once.
                                if (!chkPrintAfterSave.Checked)
                                {
                                    if (General.ShowMessageBox("Would you like to print this bill?", "Briterel Print Dialog", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        PrintVoucher(imid, false);
                                    }

                                }
                                IsSaveClicked = false;
                                // Clearing the form and resetting isEdit ends the save; a failed
                                // commit or save leaves the entered data in place so it can be
                                // retried.
                                ClearControls(true);
                                isEdit = false;
                            }
                            else
                            {
                                DB.RollbackTrans();
                            }
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                    else
                    {
                        long imid = Save();
                        if (imid > 0)
                        {
                            if (DB.CommitTrans())
                            {
                                General.SaveUserActions("Updated:- Sales Invoice, Vr No : " + VOUCHERTYPE + ":" + FORMTYPE + ":" + txtVrPrefix.Text + this.txtVrNumber.Text, "", FormCode, txtVrPrefix.Text + this.txtVrNumber.Text);
                                if (chkPrintAfterSave.Checked)
                                {
                                    PrintVoucher(imid, false);
                                }

                                if (!chkPrintAfterSave.Checked)
                                {

                                    if (General.ShowMessageBox("Would you like to print this bill?", "Briterel Print Dialog", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        PrintVoucher(imid, false);
                                    }
                                }

                                IsSaveClicked = false;

                                ClearControls(true);
                                isEdit = false;
                            }
                            else
                            {
                                DB.RollbackTrans();
                            }
                        }
                        else
                        {
                            DB.RollbackTrans();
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
        /// Rebuilds the current row's CostPrice from its purchase cost and margin. Example:
        /// PurchaseCostPrice 240 with CalcFactor 2 gives 120 per unit, and a margin of 25 gives
        /// 150, stored as "150.00".
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double purchasePrice = 0;
            double CalcFactor = General.Val(dgvInventory.CurrentRow.Cells["CalcFactor"].Value);

            purchasePrice = General.Val(dgvInventory.CurrentRow.Cells["PurchaseCostPrice"].Value);
            double Margin = General.Val(dgvInventory.CurrentRow.Cells["Margin"].Value);
            double mrp = General.Val(dgvInventory.CurrentRow.Cells["CostPrice"].Value);

            // A missing or zero CalcFactor is treated as 1 so the division below cannot be by
            // zero.
            if (CalcFactor == 0)
                CalcFactor = 1;

            purchasePrice = purchasePrice / CalcFactor;

            if (purchasePrice != 0)
            {
                mrp = purchasePrice + (purchasePrice * Margin / 100);
            }
            else
            {
                // With no purchase cost the price is set to 0 rather than keeping the old value.
                mrp = 0;
            }
            // Math.Round with no mode rounds halves to even, so 100 with a 12.5 margin gives
            // 112.5, which becomes 112 rather than 113.
            mrp = Math.Round(mrp);
            dgvInventory.CurrentRow.Cells["CostPrice"].Value = mrp.ToString("0.00");

        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
        }



        private void btnNew_Click(object sender, EventArgs e)
        {

            // A non-zero grand total means the grid holds lines that have not been saved, so
            // clearing needs confirmation; an empty form is cleared at once.
            if (General.Val(lblGrandTotal.Text) != 0)
            {

                if (General.ShowMessageBox("You still did not save this entry.\nAre you sure to clear all fields?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    ClearControls(true);
                }
            }
            else
            {
                ClearControls(true);
            }


        }

        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            // Turns on the grid's summary row and loads the product-info popup setting when the
            // form is first shown.
            dgvInventory.ShowSummaryRow = true;
            ShowProductInfoPopus();

            // When the form opens with a transaction passed in, the summary and totals are
            // recalculated for the lines that were loaded.
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
        }

        private void txtData_TextChanged(object sender, EventArgs e)
        {

            // txtData is the overlay editor for the current grid cell; its text is routed by the
            // name of the current column.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "qty":
                case "Discount":
                    dgvInventory.CurrentCell.Value = txtData.Text;

                    // Quantity and discount changes recalculate the row amount at once; -1 is
                    // passed as the row argument.
                    CalculateRowAmount(-1);
                    break;
                case "Narration":
                    dgvInventory.CurrentRow.Cells["Narration"].Value = txtData.Text;
                    break;

                // Derives the margin from the row's sale and purchase prices. Example: CostPrice
                // 200 with CalcFactor 2 gives 100 per unit, and PurchaseCostPrice 120 then gives
                // ((120 / 100) - 1) * 100 = 20.00.
                case "Margin":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    double MRP, UOMValue, Margin;

                    double rate = General.Val(dgvInventory.CurrentRow.Cells["CostPrice"].Value);
                    double CalFact = General.Val(dgvInventory.CurrentRow.Cells["CalcFactor"].Value);
                    double PP = General.Val(dgvInventory.CurrentRow.Cells["PurchaseCostPrice"].Value);

                    if (CalFact == 0)
                        CalFact = 1;

                    UOMValue = rate / CalFact;

                    // A zero unit price gives a margin of 0 so the division is never by zero.
                    if (UOMValue != 0)
                    {
                        Margin = ((PP / UOMValue) - 1) * 100;
                    }
                    else
                    {
                        Margin = 0;
                    }


                    dgvInventory.CurrentRow.Cells["Margin"].Value = Margin.ToString("0.00");
                    break;
                case "Product":
                    if (txtData.Text.Trim() != "")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        string ProductName = "";
                        // With chkInSearch checked and at least three characters typed, the search
                        // text gets a leading "%"; so "ab" is sent as is, while "abc" becomes
                        // "%abc".
                        if (chkInSearch.Checked && txtData.Text.Length > 2)
                        {
                            ProductName = "%" + txtData.Text;
                        }
                        else
                        {
                            ProductName = txtData.Text;
                        }

                        DataTable dt = new DataTable();

                            dt = new Products().GetProductsForSalesTransactions(ProductName,false,"",false);
                        

                        // ToTable(true, ...) keeps only distinct rows over the listed columns, so
                        // products that repeat in the result appear once in the lookup grid.
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true, "Productid","barcode","Product","Cost","PurchaseCost", "Code");

                        // The lookup panel is placed directly under the edited cell, using the
                        // cell's displayed rectangle within the grid.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        // Only the product list is shown here; the batch grid and product name
                        // label are hidden.
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;

                        // Product and cost columns share 98% of the grid width; the id column is
                        // hidden before the saved grid design settings are applied.
                        dgvProduct.Columns["Product"].Width = Convert.ToInt32(dgvProduct.Width * 0.70);
                        dgvProduct.Columns["cost"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                        dgvProduct.Columns["Productid"].Visible = false;
                        this.dgvProduct.LoadGridViewDesignSettings();
                    }
                    else
                    {
                        // Clearing the text hides the lookup panel.
                        pnlProductBatches.Visible = false;
                    }
                    break;

                case "IMEI":
                    if (txtData.Text.Trim() != "")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        string ProductName = "";
                        if (chkInSearch.Checked && txtData.Text.Length > 2)
                        {
                            ProductName = "%" + txtData.Text;
                        }
                        else
                        {
                            ProductName = txtData.Text;
                        }

                        DataTable dt = new DataTable();
                       
                            // The IMEI search differs from the product search by the second
                            // argument, true; it returns its own column set and hides ProdID
                            // instead of Productid.
                            dt = new Products().GetProductsForSalesTransactions(ProductName,true,"",false);
                        

                        dgvProduct.DataSource = dt.DefaultView.ToTable(true,"cost" , "PurchaseCost","Code", "Productid", "Product", "ProdID");

                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;

                        dgvProduct.Columns["Product"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                        dgvProduct.Columns["cost"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                        dgvProduct.Columns["ProdID"].Visible = false;
                        this.dgvProduct.LoadGridViewDesignSettings();
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                    break;


            }
        }

        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // For the price, quantity, margin, discount and amount columns, General.IsNumeric
            // filters the keys typed into the overlay editor; other columns accept any key.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "qty":
                case "Margin":
                case "Discount":
                case "OrigPOPrice":
                case "PurchaseCostPrice":
                case "CostPrice":
                case "TotalAmount":
                    General.IsNumeric(sender, e);
                    break;
            }
        }


        /// <summary>
        /// Sets the popup checkbox from the first line of ProductInfoPopUp.txt in the current
        /// directory. An empty file yields a null line, which Convert.ToBoolean reads as false; a
        /// missing file or text other than a boolean is caught and leaves the checkbox unchanged.
        /// </summary>
        private void ShowProductInfoPopus()
        {
            try
            {
                string tmpStr = "";
                System.IO.StreamReader srFile = new System.IO.StreamReader(Environment.CurrentDirectory + "\\ProductInfoPopUp.txt");
                tmpStr = srFile.ReadLine();
                srFile.Close();
                chkShowProductInfoPopus.Checked = Convert.ToBoolean(tmpStr);
            }
            catch (Exception ex)
            {

            }
        }
        #endregion Event Handlers

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {

        }
    } 
}
