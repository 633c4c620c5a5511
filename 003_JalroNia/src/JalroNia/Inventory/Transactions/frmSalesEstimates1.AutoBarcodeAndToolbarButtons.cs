/*
 * Holds the sales estimate form's handlers for the product grid and the toolbar. When the user
 * types a barcode or product code, the lookup fills the current row with product, price, tax and
 * stock values. Changing the party combo fills in the party's name, address and price category.
 * The new, save, edit, delete, load, print and close buttons also live here. Save and delete run
 * inside a DB transaction that commits only when the inner call succeeds and clears the form
 * afterwards. The grid's ShowAutoSummary flag is switched off during the lookup and restored
 * before it returns.
 */
using System;
using System.ComponentModel;
using System.Data;

using System.Windows.Forms;

using ZenbeVia.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using ValvoLio;
using IxdeNex;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesEstimates1 : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Used to load the product details based on the barcode entered by the user. The method searches for the product based 
        /// on the barcode. If the row count is > 1 then the user is prompted to select from one of the batches of the product which are shown to the 
        /// user. If no rows found then the product code and description are cleared.
        /// </summary>
        /// <param name="UseProductCode"></param>
        void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            DataView dvStockProduct = new DataView();
            string ProductBatch = "";
            // The batch code cell takes priority. When it is blank, the barcode cell's text is
            // sent to the lookup in the batch position instead.
            ProductBatch = dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.PRODUCTBATCHCODE].FormattedValue.ToString();

            if (ProductBatch == "")
                ProductBatch = dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.BARCODE].FormattedValue.ToString();

            // Without warehouse maintenance every lookup uses warehouse 1. Otherwise the combo's
            // selected value is turned into a string by concatenation and then parsed as a long.
            long WarehouseID = 1;
            if (InventorySettings.MaintainWarehouse)
                WarehouseID = System.Convert.ToInt64("" + cbWarehouse.SelectedValue);

            // Fetches the candidate stock rows for the typed product code, batch, warehouse and
            // voucher type. The RowFilter steps below only narrow this one view.
            dvStockProduct = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.PRODUCTCODE].FormattedValue.ToString(),
                ProductBatch, WarehouseID, VOUCHERTYPE, false).DefaultView;

            // The auto summary is switched off while many cells are written, and is restored
            // when the lookup finishes.
            bool OldShowAutoSummaryValue = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;

            // The first filter depends on the mode. In barcode mode the Barcode column is compared
            // with the General.Val result of the typed text, written without quotes. In product
            // code mode it is a quoted ProductCode match.
            if (!UseProductCode)
            {
                dvStockProduct.RowFilter = "Barcode=" + General.Val(dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.PRODUCTCODE].Value.ToString());

            }
            else
            {
                dvStockProduct.RowFilter = "ProductCode='" + dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.PRODUCTCODE].Value.ToString() + "'";

            }
            // ToTable copies only the rows that pass the current filter, so the row counts below
            // reflect the filter in force.
            DataTable dtStockProducts = dvStockProduct.ToTable();

            //If the count is zero then search with the barcode
            if (dtStockProducts.Rows.Count == 0)
            {
                dvStockProduct.RowFilter = ""; //Clear the filter
                dvStockProduct.RowFilter = "Barcode='" + dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.PRODUCTCODE].Value.ToString() + "'";
                dtStockProducts = dvStockProduct.ToTable();
            }
            if (dtStockProducts.Rows.Count == 0)
            {
                dvStockProduct.RowFilter = ""; //Clear the filter
                dvStockProduct.RowFilter = "ProductCode='" + dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.PRODUCTCODE].Value.ToString() + "'";
                dtStockProducts = dvStockProduct.ToTable();
            }
            // Several matches, such as one product held in more than one batch, open the batch
            // picker. It gets the first row's ProductID and a "code-description" caption, and the
            // row's cells are left untouched here.
            if (dtStockProducts.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(System.Convert.ToInt64(dtStockProducts.Rows[0]["ProductID"].ToString()),
                dtStockProducts.Rows[0]["ProductCode"].ToString() + "-" + dtStockProducts.Rows[0]["Description"].ToString());
            }
            else if (dtStockProducts.Rows.Count == 1)
            {

                // Exactly one match: its fields are copied into the current row as strings,
                // overwriting what the user typed in the code cell.
                dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.PRODUCTCODE].Value = dtStockProducts.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.PRODUCTDESCRIPTION].Value = dtStockProducts.Rows[0]["Description"].ToString();
                dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.PRODUCTID].Value = dtStockProducts.Rows[0]["ProductID"].ToString();
                dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.BARCODE].Value = dtStockProducts.Rows[0]["Barcode"].ToString();
                dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.PRODUCTBATCHCODE].Value = dtStockProducts.Rows[0]["ProductBatchCode"].ToString();
                dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.SALESPRICE].Value = dtStockProducts.Rows[0]["SalesPrice"].ToString();
                dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.UNITCONVERSION].Value = dtStockProducts.Rows[0]["UnitConversion"].ToString();
                dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.TAXID].Value = dtStockProducts.Rows[0]["TaxID"].ToString();
                dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.MARGIN].Value = dtStockProducts.Rows[0]["Margin"].ToString();

                /*
                 * Set the default quantity of 1
                 */
                if (InventorySettings.SetDefaultQty)
                {
                    // The default quantity of 1 is set only when the Qty cell is empty, so a
                    // quantity already entered is kept.
                    if (dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.QTY].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.QTY].Value = "1";
                    }

                }


                // Stock is shown with the "0" format, which rounds it to a whole number.
                dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.STOCKQTY].Value =
                    General.Val(dtStockProducts.Rows[0]["StockQty"].ToString()).ToString("0");

                double SalesPrice = 0;

                //Select the Sales price for the category
                SalesPrice = new Products().GetProductPriceCategorySalesPrice(
                    System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value),
                    System.Convert.ToInt32(cbPriceCategory.SelectedValue), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitConversion"].Value));
                // The price category lookup uses the ProductID and UnitConversion just written to
                // the row. A zero result means no category price, so SALESPRICE2 and the discount
                // are left as they were.
                if (SalesPrice != 0)
                {
                    dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.SALESPRICE2].Value = SalesPrice;

                    double Discount = new Products().GetProductPriceCategorySalesDiscount(
                        System.Convert.ToInt64(dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.PRODUCTID].Value),
                        System.Convert.ToInt32(cbPriceCategory.SelectedValue), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitConversion"].Value));

                    dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.DISCOUNT].Value = Discount;
                }

                /*
                 * Check whether to show the last known sales rate for the customer
                 */
                if (InventorySettings.LoadCustomerLastRate)
                {

                    // When enabled, the party's last sales rate overrides the category price, but
                    // only if it is above zero. So the precedence is last rate, then category
                    // price, then the existing SALESPRICE2. This reads cbParty.SelectedValue
                    // directly.
                    double LastSalesRate = new Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.PRODUCTID].Value.ToString(),
                        cbParty.SelectedValue.ToString(),
                        dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.UNITCONVERSION].Value.ToString());

                    if (General.Val(LastSalesRate) > 0)
                    {
                        dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.SALESPRICE2].Value = LastSalesRate;

                    }
                }


                // Writes the same TaxID again after the price steps.
                dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.TAXID].Value =
                    dtStockProducts.Rows[0]["TaxID"].ToString();


                //Calculate the pre-tax rate = (Basic Price/(1+VAT/100)) 
                double PreTaxRate = 0;
                double TaxPerc = 0;
                // The pre-tax rate is worked back from the tax-inclusive SALESPRICE2. For example,
                // with a price of 118 and TaxPerc 18 it is 118 / 1.18 = 100. When TaxPerc is zero
                // or less, PRETAXRATE is left unchanged.
                TaxPerc = System.Convert.ToDouble("" + dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.TAXPERC].Value.ToString());
                if (TaxPerc > 0)
                {
                    PreTaxRate = (System.Convert.ToDouble("" + dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.SALESPRICE2].Value.ToString()) / (1 + (TaxPerc / 100)));
                    dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.PRETAXRATE].Value = PreTaxRate.ToString(General.GetNumericFormat());


                }
                // The row header shows the 1-based row number.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                //Move the cell position to the quantity column
                int btnColIndex = dgvInventory.GetNextVisibleColumn(DgvInventoryIndexOf.QTY, dgvInventory.Columns["Qty"].Index);
                // Moves the cursor to the column GetNextVisibleColumn returns for Qty. If it
                // returns -1, the cursor goes to the first writable column of the next row
                // instead.
                if (btnColIndex != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[btnColIndex, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }

                // The add right enables Save, but the setting check just after it runs later and
                // can still turn Save, Edit and Delete off whatever the user's rights.
                if (UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;

                /* Disable saving ability if the feature of maintaining transaction theough the ERP is turned off */
                if (!MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                // Restored here for the single-match path and again at the end of the method.
                dgvInventory.ShowAutoSummary = OldShowAutoSummaryValue;



            }
            else if (dtStockProducts.Rows.Count == 0)
            {
                // No match in any of the three filters: code and description are cleared, and
                // focus goes back to the barcode or product code cell, depending on which mode was
                // used.
                dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.PRODUCTCODE].Value = "";
                dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.PRODUCTDESCRIPTION].Value = "";

                if (!UseProductCode)
                {
                    dgvInventory.CurrentCell = dgvInventory[DgvInventoryIndexOf.BARCODE, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[DgvInventoryIndexOf.PRODUCTCODE, dgvInventory.CurrentCell.RowIndex];
                }

            }
            // This unconditional restore also covers the multi-match path, which never passes the
            // restore inside the single-match branch.
            dgvInventory.ShowAutoSummary = OldShowAutoSummaryValue;
        }

        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                DataView dvPartyMaster = new DataView();
                DataTable dt = new DataTable();
                // Filters the shared DefaultView of the party table by an unquoted AcCode, so the
                // filter stays on that view afterwards. Any exception is swallowed, which leaves
                // the name and address showing their previous values.
                dvPartyMaster = dsPartyMaster.Tables[0].DefaultView;
                dvPartyMaster.RowFilter = "AcCode=" + cbParty.SelectedValue.ToString();
                dt = dvPartyMaster.ToTable();
                if (dt.Rows.Count > 0)
                {
                    txtPartyName.Text = dt.Rows[0]["AcName"].ToString();
                    txtAddress.Text = dt.Rows[0]["Address"].ToString();

                    // The party's price category is copied only when the combo is visible. This in
                    // turn changes which category price the product lookup picks up.
                    if (cbPriceCategory.Visible)
                        cbPriceCategory.SelectedValue = dt.Rows[0]["PriceCatID"].ToString();
                }
                else
                {
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                }
            }
            catch (Exception ex)
            {
            }

        }


        string GetPartyCode()
        {
            try
            {
                // Uses the same AcCode filter as the party change handler and returns the first
                // match's PartyCode. With no match, Rows[0] throws inside the try, so the result
                // is "", the same as for any other error.
                DataView dvPartyMaster = new DataView();
                DataTable dt = new DataTable();
                dvPartyMaster = dsPartyMaster.Tables[0].DefaultView;
                dvPartyMaster.RowFilter = "AcCode=" + cbParty.SelectedValue.ToString();
                dt = dvPartyMaster.ToTable();
                return dt.Rows[0]["PartyCode"].ToString();
            }
            catch (Exception ex)
            {
                return "";
            }


        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnGet_Click(object sender, EventArgs e)
        {
        }

        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            // The batch picker panel is hidden as soon as its grid loses focus.
            pnlProductBatches.Visible = false;
        }

        void CreateProductBatch()
        {

        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The close action is logged whether or not the user confirms, because the logging
            // call sits outside the if.
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Dispose();
            General.SaveUserActions("Closed " + VOUCHERTYPE + " " + FORMTYPE, General.OPENEDIT, FormCode);
        }

        /// <summary>
        /// Event handler for loading saved transaction table
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Reloads the temporarily saved rows into the grid through the ref argument. Totals
            // are then recalculated, since the loaded rows bypass the normal cell-entry path.
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the transaction held in InvTransMasterID. Any failure while printing is
                // suppressed.
                PrintVoucher(InvTransMasterID);
            }
            catch (Exception ex)
            {
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (General.ShowDeleteMessage() == DialogResult.Yes)
            {
                // The user action is logged before the commit, and the form is cleared only after
                // a successful commit. When the delete fails, the transaction is rolled back and
                // the form keeps its contents.
                DB.BeginTrans("");
                if (DeleteInvTransaction())
                {
                    General.SaveUserActions("Deleted " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, General.OPENEDIT, FormCode);
                    DB.CommitTrans();
                    ClearControls(true);
                }
                else
                {
                    DB.RollbackTrans();
                }
            }

        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Setting isEdit sends the next Save click down the update branch. Delete, print and
            // edit stay disabled until the form is cleared.
            isEdit = true;
            this.EnableControls();
            if (UserRights.HasAddRight(FormCode))
                btnSave.Enabled = true;
            //Do not allow the user to delete or print any transactions as this
            //will have consequences in sockprocessing later on
            btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Validate must pass before any transaction is opened. Both branches treat a Save
            // result above zero as success, and that number is then used for printing.
            if (Validate())
            {
                DB.BeginTrans("");
                if (!isEdit)
                {

                    // On the new-entry path the returned number is committed, logged as Saved and
                    // optionally printed. A result of zero or less rolls the transaction back and
                    // keeps the form as it is.
                    long InvTransNo = Save();
                    if (InvTransNo > 0)
                    {
                        DB.CommitTrans();
                        General.SaveUserActions("Saved " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, General.OPENEDIT, FormCode);
                        if (chkPrintAfterSave.Checked)

                            PrintVoucher(InvTransNo);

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
                    // The update path mirrors the new-entry path but logs Updated. isEdit is reset
                    // after ClearControls, so the next transaction starts as a new entry.
                    long InvTransNumber = Save();
                    if (InvTransNumber > 0)
                    {
                        DB.CommitTrans();
                        General.SaveUserActions("Updated " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, General.OPENEDIT, FormCode);
                        if (chkPrintAfterSave.Checked)
                            PrintVoucher(InvTransNumber);
                        ClearControls(true);
                        isEdit = false;
                    }
                    else
                    {
                        DB.RollbackTrans();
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
        /// Used to calculate the MRP based on the margin
        /// </summary>
        void CalculateMarginPerRow()
        {
            double MRP = 0;

            // Purchase price is divided by UnitConversion to get a per-unit price, and a missing
            // or zero conversion counts as 1. For example, purchase 240, conversion 12 and margin
            // 25 give 20 + 5 = 25, written as "25".
            double PurchasePrice = General.Val(dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.PURCHASEPRICE].Value);
            double UnitConversion = General.Val(dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.UNITCONVERSION].Value);
            double Margin = General.Val(dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.MARGIN].Value);
            MRP = General.Val(dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.MRP].Value);
            if (UnitConversion == 0) UnitConversion = 1;

            PurchasePrice = PurchasePrice / UnitConversion;

            // A zero per-unit purchase price gives an MRP of zero, whatever the margin.
            if (PurchasePrice != 0)
            {
                MRP = PurchasePrice + (PurchasePrice * Margin / 100);
            }
            else
            {
                MRP = 0;
            }
            //round it to the nearest 1
            MRP = System.Math.Round(MRP);
            dgvInventory.CurrentRow.Cells[DgvInventoryIndexOf.MRP].Value = MRP.ToString("0");
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// A button handler procedure clears the screen and allows the user to enter new transaction
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // The refresh warning appears only when the grand total label holds a nonzero value.
            // Otherwise the form is cleared straight away.
            if (General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("All unsaved transactions would be lost on refresh.\r\nDo you still want to continue?",
                   "Refresh Screen", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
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
            // The summary row is turned on once the form is shown. When the form was opened from
            // another transaction, its preloaded rows are summed and totalled here.
            dgvInventory.ShowSummaryRow = true;
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
        }

    }
}
