/*
 * Handles item entry on the goods receipt grid dgvInventory. Text typed into txtData is routed by
 * the current column into cell values, rate or margin recalculation, or an inline product lookup
 * shown in pnlProductBatches. When popup search is enabled, a modal selection dialog is opened
 * instead, and the items in General.listItemSelected are written into consecutive grid rows by
 * SelectedItemsTogrid. The file also overlays a unit price panel on the amount summary, writes
 * barcode label text from a CSV template and starts a batch file to print it, and handles the New
 * button and the form's Shown event. The pieces share the grid's current row and cell, txtData,
 * isInvokingTrans and General.listItemSelected.
 */
using System;
using System.Windows.Forms;

using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data.SqlClient;
using System.Data;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Shows the unit price details for the product on the current row, only when its ProductID
        /// is positive. The panel is laid over pnlAmountSummary at the same position and height,
        /// 350 wide, and the details grid fills it from its top-left corner.
        /// </summary>
        private void ShowProductBatchUnitDetails()
        {
            long ProductID = 0;
            // A null cell converts to 0, so a row with no product shows nothing.
            ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value);


            if (ProductID > 0)
            {
                DataSet ds = new DataSet();

                // Only the first table of the result is bound. Every column named below must exist
                // in that table, because the name lookups are used directly.
                ds = new IxdeNex.Masters.ProductUnits().SelectProductUnitPriceDetailsForTransactions(ProductID);

                pnlBatchUnitDetails.Width = 350;
                pnlBatchUnitDetails.Height = pnlAmountSummary.Height;

                pnlBatchUnitDetails.Top = pnlAmountSummary.Top;
                pnlBatchUnitDetails.Left = pnlAmountSummary.Left;
                pnlBatchUnitDetails.BringToFront();
                pnlBatchUnitDetails.Visible = true;

                dgvProductUnitDetails.Size = pnlBatchUnitDetails.Size;
                dgvProductUnitDetails.Top = 0;
                dgvProductUnitDetails.Left = 0;

                dgvProductUnitDetails.DataSource = ds.Tables[0];

                dgvProductUnitDetails.Columns["BatchNo"].Visible = false;
                dgvProductUnitDetails.Columns["ManufacturingDate"].Visible = false;
                dgvProductUnitDetails.Columns["ExpiryDate"].Visible = false;
                dgvProductUnitDetails.Columns["UnitID"].Visible = false;
                dgvProductUnitDetails.Columns["BatchID"].Visible = false;
                dgvProductUnitDetails.Columns["ProductCode"].Visible = false;
                dgvProductUnitDetails.Columns["IsActive"].Visible = false;

                dgvProductUnitDetails.Columns["Rate"].Width = 60;
                dgvProductUnitDetails.Columns["MRP"].Width = 70;
                dgvProductUnitDetails.Columns["PurchasePrice"].Width = 70;
                dgvProductUnitDetails.Columns["ExpiryDate"].Width = 70;
                dgvProductUnitDetails.Columns["UnitID"].Width = 70;
                dgvProductUnitDetails.Columns["ManufacturingDate"].Width = 70;
                dgvProductUnitDetails.Columns["SalesLevel1"].Width = 70;
                dgvProductUnitDetails.Columns["IsActive"].Width = 70;



                // Runs last, after binding and the column changes above.
                dgvProductUnitDetails.LoadGridViewDesignSettings();

            }

        }




        /// <summary>
        /// Builds label text for grid row Row. Each template line is read, its placeholders are
        /// replaced with that row's cell values, and the line is written to 123.txt in the working
        /// directory. After that, print1.bat is started from the application folder. Every cell
        /// read here must hold a value, since each is turned into text with ToString.
        /// </summary>
        private void PrintBarcode(int Row)
        {
            System.IO.StreamWriter writer = new System.IO.StreamWriter("123.txt");
            System.IO.StreamReader reader = new System.IO.StreamReader(System.Windows.Forms.Application.StartupPath + @"\Label-Batch.csv");
            string line = "";
            int IntDivider = 2;
            int PrintNo = 1;

            string PartyCode = GetPartyCode(cbParty.SelectedIndex);


            while (!reader.EndOfStream)
            {
                line = reader.ReadLine();


                // ProductCode and BatchNo are both filled from the AutoBarcode cell.
                line = line.Replace("<ProductCode>", dgvInventory.Rows[Row].Cells["AutoBarcode"].Value.ToString());
                line = line.Replace("<BatchNo>", dgvInventory.Rows[Row].Cells["AutoBarcode"].Value.ToString());
                line = line.Replace("<ProductOptions>", dgvInventory.Rows[Row].Cells["ProductOptions"].Value.ToString());

                line = line.Replace("<ProductName>", dgvInventory.Rows[Row].Cells["ProductName"].Value.ToString());
                line = line.Replace("<MRP>", dgvInventory.Rows[Row].Cells["MRP"].Value.ToString());
                line = line.Replace("<ProductNameL>", dgvInventory.Rows[Row].Cells["ProductName"].Value.ToString());

                line = line.Replace("<Purchaseprice>", General.GetPurchasePriceCode(dgvInventory.Rows[Row].Cells["PurchasePrice"].Value.ToString()));
                line = line.Replace("<PPrice>", General.GetPurchasePriceCode(dgvInventory.Rows[Row].Cells["PurchaseRate"].Value.ToString()));


                line = line.Replace("<PartyCode>", PartyCode);

                // Date and time placeholders are replaced with empty text, so no tag text is left
                // in the output.
                line = line.Replace("<datetime>", "");
                line = line.Replace("<datetime.Today>", "");
                line = line.Replace("<datetime.Now>", "");
                line = line.Replace("<Date>", "");
                line = line.Replace("<Date.Now>", "");
                line = line.Replace("<Date.Today>", "");
                line = line.Replace("<PPrice>", "");
                line = line.Replace("<Time>", "");


                // The count is recalculated for every template line. The formatted quantity must
                // be whole-number text for Convert.ToInt32 to parse it.
                PrintNo = Convert.ToInt32(dgvInventory.Rows[Row].Cells["Quantity"].FormattedValue.ToString());
                if (PrintNo > 0)
                {
                    // Halves the quantity and rounds up. For example 5 gives 5 / 2 = 2, plus 1 for
                    // the remainder, so 3; 4 gives 2. Zero or negative quantities give 1.
                    PrintNo = PrintNo / IntDivider + (((PrintNo % IntDivider) > 0) ? 1 : 0);
                }
                else
                {
                    PrintNo = 1;
                }

                line = line.Replace("<PrintNo>", PrintNo.ToString());

                writer.WriteLine(line);
                line = "";

            }

            // The writer is closed before the batch file starts, so the written lines are flushed
            // to disk first.
            writer.Close();
            reader.Close();

            System.Diagnostics.ProcessStartInfo SI = new System.Diagnostics.ProcessStartInfo(Application.StartupPath + @"\print1.bat");

            // UseShellExecute must be false for CreateNoWindow to take effect. Process.Start
            // returns without waiting for the batch to finish.
            SI.UseShellExecute = false;
            SI.CreateNoWindow = true;


            System.Diagnostics.Process.Start(SI);
        }

        /// <summary>
        /// If the grand total is non-zero, the user is asked before anything is cleared. A Yes
        /// clears the controls and resets isInvokingTrans, while a No keeps the entered data. With
        /// a zero total, the controls are cleared without asking and isInvokingTrans is left as it
        /// is. GetNextVrNo runs in every case, including after a No.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(lblGrandTotal.Text) != 0)
            {


                if (ZenbeVia.General.ShowMessageBox("Clear Entered Data", "New Order", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    ClearControls(true);
                    isInvokingTrans = false;

                }
            }
            else
            {
                ClearControls(true);
            }
            GetNextVrNo();


        }

        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {

            // When isInvokingTrans is set, the grid already holds rows, so the summary and totals
            // are recalculated once the form is shown.
            dgvInventory.ShowSummaryRow = true;
            if (isInvokingTrans == true)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }



            ShowUseSupplierProductCode();

            // The entry box is hidden whenever PDTInvTransMasterID is positive.
            if (PDTInvTransMasterID > 0)
            {
                txtData.Visible = false;
            }


        }

        /// <summary>
        /// Does nothing unless the popup setting is on and txtData holds non-blank text.
        /// SearchCriteria decides which of the three text arguments of the dialog receives the
        /// entry: "Code" and "AutoBarcode" use the first, "Name" the second and "AlternateName" the
        /// third. Any other value opens no dialog. ShowDialog blocks, and once it closes the items
        /// in General.listItemSelected are copied into the grid.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {

                int WarehouseID = -1;

                // With no selected value this converts to 0.
                WarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);

                // With multi-warehouse billing enabled, 0 is passed in place of the selected
                // warehouse.
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
                    WarehouseID = 0;


                if (SearchCriteria == "Code" || SearchCriteria == "AutoBarcode")
                    new JalroNia.Inventory.Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();
                else if (SearchCriteria == "Name")
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();
                else if (SearchCriteria == "AlternateName")
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();



                if (General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();

                }

            }

        }

        /// <summary>
        /// Writes each selected item into consecutive rows, starting at the current row. Automatic
        /// summaries are switched off during the loop and recalculated once at the end, instead of
        /// after every row. Any exception in the loop, such as an index past the last row, ends it,
        /// and the remaining items are not placed.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int CurrentRowIndex = 0;

            dgvInventory.ShowAutoSummary = false;

            try
            {

                CurrentRowIndex = dgvInventory.CurrentRow.Index;

                for (int i = 0; i < General.listItemSelected.Count; i++)
                {

                    string ProductCode = "";

                    ProductCode = General.listItemSelected[i].AutoBarcode;

                    dgvInventory.Rows[CurrentRowIndex].Cells["AutoBarcode"].Value = ProductCode;

                    // The current cell is moved to the row being filled before the product details
                    // are loaded.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, CurrentRowIndex];

                    try
                    {

                        // The warehouse tag is set before loading, so it is already on the row
                        // while the details load.
                        dgvInventory.Rows[CurrentRowIndex].Cells["Column2"].Tag = General.listItemSelected[i].WarehouseID.ToString();

                    }
                    catch (Exception ex)
                    {
                    }

                    LoadProductDetailsByAutoBarcode(false);

                    try
                    {
                        // The warehouse name and tag are written again after the load, so the row
                        // ends with the warehouse chosen in the popup. Failures here are ignored
                        // for this row only.
                        dgvInventory.Rows[CurrentRowIndex].Cells["Column2"].Value = General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[CurrentRowIndex].Cells["Column2"].Tag = General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception ex)
                    {
                    }

                    CurrentRowIndex = CurrentRowIndex + 1;
                }

            }
            catch (Exception ex)
            {
            }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();


            // The entry box is kept only when focus ended on the Quantity column, so a quantity
            // can still be typed there.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["Quantity"].Index)
            {
                txtData.Text = "";
            }
        }

        /// <summary>
        /// Copies the entry box into the grid according to the current column's name. Columns not
        /// listed here are ignored.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            string strSelectedColumn = "";

            strSelectedColumn = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;


            switch (strSelectedColumn)
            {
                case "Column1":
                    {
                        if (FORMTYPE == "Import")
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;

                            double productRate = 0;
                            double exchangerate = 1;
                            productRate = General.Val(dgvInventory.CurrentRow.Cells["Column1"].Value);
                            exchangerate = Convert.ToDouble(txtExchangeRate.Text);
                            dgvInventory.CurrentRow.Cells["PurchaseRate"].Value = (productRate * exchangerate).ToString(General.GetNumericFormat());
                        }
                    }
                    break;
                case "Quantity":
                case "PurchaseRate":
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;

                        // After a quantity or purchase rate changes, the row amount is
                        // recalculated.
                        CalculateRowAmount();
                    }
                    break;
                case "Column4":
                    {
                        dgvInventory.CurrentRow.Cells["Column4"].Value = txtData.Text;
                    }
                    break;
                case "MRP":
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;

                        double TotalItemPrice = 0;
                        double Quantity = 0;
                        double GrossAmount = 0;
                        double MarginPercentage = 0;

                        TotalItemPrice = General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value);

                        Quantity = General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Value);

                        if (Quantity == 0)
                            Quantity = 1;

                        // The Rate cell is treated as the total for the row, so it is divided by
                        // the quantity to get a unit price. A zero quantity counts as 1.
                        GrossAmount = TotalItemPrice / Quantity;

                        if (GrossAmount != 0)
                        {
                            // For example, Rate 200 and Quantity 4 give 50, and an MRP of 60 gives
                            // (60 / 50 − 1) × 100 = 20.000. A zero unit price gives a margin of 0.
                            MarginPercentage = ((General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value) / GrossAmount) - 1) * 100;
                        }
                        else
                        {
                            MarginPercentage = 0;
                        }


                        dgvInventory.CurrentRow.Cells["MarginPercentage"].Value = MarginPercentage.ToString("0.000");


                    }
                    break;
                case "ProductName":
                    {
                        // With popup search enabled, typing here never triggers the inline lookup;
                        // the popup path handles the search instead.
                        if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                        {
                            return;
                        }

                        if (txtData.Text.Trim() != "" && txtData.Text.Trim() != " ")
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;

                            DataTable dt = new DataTable();
                            string Criteria = "";
                            // With in-search checked and more than two characters typed, the
                            // criteria is prefixed with a space and %, for example " %tea".
                            if (chkInSearch.Checked && txtData.Text.Length > 2)
                            {
                                Criteria = " %" + txtData.Text;
                            }
                            else
                            {
                                Criteria = txtData.Text;
                            }



                            if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching)
                            {
                                // Advanced searching turns every space into %, so "red tea"
                                // becomes "red%tea" and the " %" prefix becomes "%%".
                                Criteria = Criteria.Replace(" ", "%");
                            }

                            dt = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactionsView(Criteria, false);

                            // Keeps the distinct rows over these six columns, so repeated rows in
                            // the result appear once.
                            dgvProduct.DataSource = dt.DefaultView.ToTable(true, new string[] { "ID", "Name", "AlternateName", "AlternateBarcode", "BatchNo", "ExpiryDate" });


                            // The panel is placed just below the current cell, using the cell's
                            // display rectangle.
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                            pnlProductBatches.Visible = dgvProduct.Visible = true;

                            dgvProduct.Width = pnlProductBatches.Width;

                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            // Name and AlternateName share 98% of the grid width, in a 70 to 28
                            // split.
                            dgvProduct.Columns["Name"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                            dgvProduct.Columns["AlternateName"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);

                            SetProductPanelSize();
                            dgvProduct.Columns["ID"].Visible = false;
                            dgvProduct.LoadGridViewDesignSettings();

                        }
                        else
                        {
                            pnlProductBatches.Visible = false;
                        }

                    }
                    break;
                case "ProductOptions":
                    {
                        if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                        {
                            return;
                        }
                        if (txtData.Text.Trim() != "" && txtData.Text.Trim() != " ")
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;

                            DataTable dt = new DataTable();
                            string Criteria = "";
                            if (chkInSearch.Checked && txtData.Text.Length > 2)
                            {
                                Criteria = " %" + txtData.Text;
                            }
                            else
                            {
                                Criteria = txtData.Text;
                            }

                            // Same as the ProductName lookup, except that true is passed and
                            // spaces are never turned into %.
                            dt = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactionsView(Criteria, true);

                            dgvProduct.DataSource = dt.DefaultView.ToTable(true, new string[] { "ID", "Name", "AlternateName", "AlternateBarcode", "BatchNo", "ExpiryDate" });


                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                            pnlProductBatches.Visible = dgvProduct.Visible = true;

                            dgvProduct.Width = pnlProductBatches.Width;

                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            dgvProduct.Columns["Name"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                            dgvProduct.Columns["AlternateName"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);

                            SetProductPanelSize();
                            dgvProduct.Columns["ID"].Visible = false;
                            dgvProduct.LoadGridViewDesignSettings();

                        }
                        else
                        {
                            pnlProductBatches.Visible = false;
                        }

                    }
                    break;

            }


        }

        /// <summary>
        /// Sets the lookup panel to 300 high, then shrinks it so its bottom does not pass the
        /// form's Bottom. For example, a panel bottom of 800 against a form bottom of 700 takes 100
        /// off, leaving a height of 200. Both grids are 20 less than the panel, and the label sits
        /// 3 below the product grid.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;

            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height = pnlProductBatches.Height - (pnlProductBatches.Bottom - this.Bottom);
            }

            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }


    }
}
