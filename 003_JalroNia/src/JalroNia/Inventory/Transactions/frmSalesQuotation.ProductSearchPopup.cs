/*
 * Handles keystroke-level editing of the sales quotation grid. A floating text box, txtData, is
 * laid over each editable cell when it is entered, and its text is written back to that cell as it
 * changes, with different handling for each column. Text typed into the item column either opens
 * the item selection popup or fills an inline product grid in pnlProductBatches. Popup picks come
 * back through the shared General.listItemSelected list and are written down the grid starting at
 * the current row. Pressing Enter in the inline product grid switches it to that product's
 * batches.
 */
using System;
using System.Linq;
using ZenbeVia.Windows.Forms;
using System.Management;
using System.Net.NetworkInformation;
using DevExpress.XtraReports.UI;
using System.IO;
using ZenleTo;
using ZenbeVia;
using ValvoLio;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using Label = ZenbeVia.Windows.Forms.Label;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPivotGrid;
using Microsoft.Reporting.WinForms;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Reports;
using IxdeNex.Transaction;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesQuotation : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Asks for confirmation only when the grand total is non-zero. Yes clears the bill, and No
        /// just refocuses the form and keeps everything as it is.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if ((General.Val(lblGrandTotal.Text) != 0))
            {
                if ((General.ShowMessageBox(General.MSGUSERCONFIRMTOSAVETHEDATA, General.APPLICATIONNAME, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.Yes))
                {
                    this.Focus();
                    this.ClearControls(true, true);
                    // Clears the flag that the Shown handler reads, so the new bill is treated as
                    // a fresh one and not as a loaded transaction.
                    isInvokingTrans = false;
                }
                else
                {
                    this.Focus();
                }
            }
            else
            {
                this.ClearControls(true, true);
            }
        }

        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
           
            dgvInventory.ShowSummaryRow = true;
            // The salesman defaults to the logged-in employee only on a fresh bill in the pharmacy
            // database, and only when the employee id is positive.
            if (!(isInvokingTrans))
            {
                // employee load
                if (General.DBID_VALUE.Trim() == General.DBID_PHARMACY)
                {
                    if (General.EMPLOYEEID > 0)
                        cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                }
            }

            // A bill loaded from a transaction already has rows in it, so the grid summary and the
            // totals are recalculated here.
            if (isInvokingTrans)
            {
                 dgvInventory.CalculateAutoSummary();
                 CalculateTotal();
            }
            // When the setting is on, the box is simply checked. Otherwise its state is read from
            // a config file.
            if ((ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax))
            {
                chkShowRateBeforeTax.Checked = true;
            }
            else
            {
                this.ShowRateBeforeTax();
            }
            SetNewBillStartingFocus();
            this.ShowSearchPopupWindowAutomatically();
            // The three tax-on-discount controls are shown or hidden together, following the
            // single setting.
            lblTaxOnDiscount.Visible = btnBilldiscountDownTaxRate.Visible = txtTaxOnDisc.Visible = ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount;
        }

        /// <summary>
        /// Parses the first line of ShowPRICEBEFORETAX.asd under CONFIGPATH with Convert.ToBoolean.
        /// "True" or "false" in any letter case set the checkbox. An empty file gives a null line,
        /// which Convert.ToBoolean turns into false. A missing file or unparseable text throws, the
        /// exception is swallowed, and the checkbox keeps its current state.
        /// </summary>
        private void ShowRateBeforeTax()
        {
            try
            {
                    string Line = "";
                    System.IO.StreamReader file = new System.IO.StreamReader(General.CONFIGPATH + @"\ShowPRICEBEFORETAX.asd");
                    Line = file.ReadLine();
                    file.Close();
                    chkShowRateBeforeTax.Checked = Convert.ToBoolean(Line);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Does nothing unless the popup-search setting is on and txtData holds non-blank text. The
        /// popup receives the search text in one of three constructor positions: name, code or
        /// barcode.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch & txtData.Text.Trim() != "")
            {
                // Stays -1 for every popup opened from this method.
                int InventoryIDCriteria = -1;

                // Only "Description" or "Desc" search by name, "Code" or "code" search by code,
                // and only "Barcode" searches by barcode. Any other value opens no popup, and the
                // shared selection list is then checked as it stands.
                if (SearchCriteria == "Description" || SearchCriteria == "Desc")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection((txtData.Text), "", "", VOUCHERTYPE, InventoryIDCriteria, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "Code" || SearchCriteria == "code")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", (txtData.Text), "", VOUCHERTYPE, InventoryIDCriteria, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "Barcode")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", (txtData.Text), VOUCHERTYPE, InventoryIDCriteria, chkInSearch.Checked).ShowDialog();
                }

                // The popup reports its picks through General.listItemSelected. Any entries in it
                // are copied into the grid.
                if (General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }
        /// <summary>
        /// Writes each selected item's AutoBarcode into the BARCODE cell of consecutive rows,
        /// starting at the current row. For each row it moves the current cell there and calls
        /// LoadProductDetailsByAutoBarcode(false) to fill in the details, then sets the warehouse
        /// cells. For example, with the current row at 3 and two picks, rows 3 and 4 are filled.
        /// The summary is switched off during the loop and recalculated once afterwards.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int rwnum = 0;
            dgvInventory.ShowAutoSummary = false;
            try
            {
                // If a row index runs past the last grid row, the exception ends the loop early.
                // The outer catch then skips the rest of the items without any message.
                rwnum = dgvInventory.CurrentRow.Index;
                for (int i = 0; (i <= General.listItemSelected.Count - 1); i++)
                {
                    string barcodeString = General.listItemSelected[i].AutoBarcode;
                    dgvInventory.Rows[rwnum].Cells["BARCODE"].Value = barcodeString;
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, rwnum];
                    LoadProductDetailsByAutoBarcode(false);
                    try
                    {
                        // Errors setting the warehouse cells are swallowed for that row only, so
                        // the remaining items are still written.
                        dgvInventory.Rows[rwnum].Cells["Warehousename"].Value = General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[rwnum].Cells["WareHouseid"].Tag = General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    rwnum = rwnum + 1;
                }
            }
            catch (Exception ex)
            {
            }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // txtData is cleared unless the current cell ended up in the EXPIRYDATE column.
            if (!(dgvInventory.CurrentCell.ColumnIndex == dgvInventory.Columns["EXPIRYDATE"].Index))
            {
                txtData.Text = "";
            }
        }
       
        /// <summary>
        /// Copies txtData's text into the grid according to the column of the current cell. Columns
        /// that are not listed here ignore the text.
        /// </summary>
        private void txtData_TextChanged(object sender, System.EventArgs e)
        {
            string colName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            switch (colName)
            {
                // Barcode text goes straight into the cell, and the row amount is recalculated
                // with -1 as the argument.
                case "BARCODE":
                case "NBV":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    this.CalculateRowAmount(-1);
                    break;
                     
                case "BATCHNAME":
                    dgvInventory.CurrentRow.Cells["BATCHNAME"].Value = txtData.Text;
                    break;
                // Derives DISCPERC from the rate (GROSS / QTY) and FREE. For example, GROSS 200
                // and QTY 4 give a rate of 50, and FREE 45 then gives (45/50 - 1) * 100 = -10. QTY
                // 0 is treated as 1, and a zero rate gives 0. The result is formatted with
                // General.GetNumericFormat.
                case "QTY":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    double grossValue = 0;
                    double QtyValue = 0;
                    double freeValue = 0;
                    double calculatedpercen = 0;
                    grossValue = General.Val(dgvInventory.CurrentRow.Cells["GROSS"].Value);
                    QtyValue = General.Val(dgvInventory.CurrentRow.Cells["QTY"].Value);
                    freeValue = General.Val(dgvInventory.CurrentRow.Cells["FREE"].Value);
                    if ((QtyValue == 0))
                        QtyValue = 1;
                    double rateloc1 = ((grossValue / QtyValue));
                    if (!(rateloc1 == 0))
                    {
                        calculatedpercen = ((((freeValue / rateloc1 - 1)) * 100));
                    }
                    else
                    {
                        calculatedpercen = 0;
                    }
                    dgvInventory.CurrentRow.Cells["DISCPERC"].Value = calculatedpercen.ToString(General.GetNumericFormat());
                    break;
           
                // Opens the description popup only when four things hold: the popup setting is on,
                // the auto-popup box is checked, more than two characters have been typed, and the
                // ITEM cell's formatted value is empty. With the popup setting on but any of the
                // others failing, nothing happens. With the setting off, the inline product grid
                // is used.
                case "ITEM":
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch & chkShowSearchPopupWindowAutomatically.Checked & txtData.Text.Length > 2 && (dgvInventory.CurrentRow.Cells["ITEM"].FormattedValue.ToString() == ""))
                    {
                        this.ShowProductSearchPopupWindow("Desc");
                    }
                    else if ((ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch))
                    {
                    }
                    else
                    {
                        // Blank text or a lone "%" hides the inline panel and runs no search.
                        if ((txtData.Text.Trim() != "" && txtData.Text.Trim() != "%"))
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if ((txtData.Text.Trim() == "%"))
                                return;
                            string srchItemName;
                            srchItemName = "";
                            // With in-search checked and more than two characters, a leading % is
                            // added. AdvancedProductSearching then turns spaces into %, so "para
                            // tab" becomes "%para%tab".
                            if ((chkInSearch.Checked && txtData.Text.Length > 2))
                            {
                                srchItemName = "%" + txtData.Text;
                            }
                            else
                            {
                                srchItemName = txtData.Text;
                            }
                            if ((ZenbeVia.Settings.InventorySettings.AdvancedProductSearching))
                            {
                                srchItemName = srchItemName.Replace(" ", "%");
                            }
                            DataTable dt = new DataTable();
                            dt = new Products().GetProductsForSalesTransactionsView(srchItemName, false, VOUCHERTYPE );
                            string str;
                            str = "";
                            // ToTable with distinct=true collapses rows that repeat across these
                            // five columns.
                            dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ID", "CODE", "NAME", "STOCK", "BASICRATE");
                            // Places the panel just below the current cell, using the grid's top
                            // edge plus the bottom of the cell's display rectangle.
                            pnlProductBatches.Top = this.dgvInventory.Top + this.dgvInventory.GetCellDisplayRectangle(this.dgvInventory.CurrentCell.ColumnIndex, this.dgvInventory.CurrentCell.RowIndex, true).Bottom;

                            pnlProductBatches.Left = this.dgvInventory.GetCellDisplayRectangle(this.dgvInventory.CurrentCell.ColumnIndex, this.dgvInventory.CurrentCell.RowIndex, true).Left;
                            dgvProduct.Visible = pnlProductBatches.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            // Name takes 60% of the width and code 20%, so a 500 px grid gives
                            // widths of 300 and 100. Saved design settings are applied after these
                            // widths are set.
                            dgvProduct.Columns["NAME"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.6);
                            dgvProduct.Columns["CODE"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.2);
                            dgvProduct.Columns["ID"].Visible = false;
                            dgvProduct.LoadGridViewDesignSettings();
                        }
                        else
                        {
                            pnlProductBatches.Visible = false;
                        }
                    }
                    break;
                // Works only when the popup setting is off. Unlike ITEM, the text is written to
                // the cell before the blank check, and in-search adds % regardless of length.
                // Spaces are not replaced, and the result lists MRP and BATCHNAME instead of CODE
                // and BASICRATE.
                case "EXPIRYDATE":
                    if ((ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch))
                    {
                    }
                    else
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        if ((txtData.Text.Trim() != "" && txtData.Text.Trim() != "%"))
                        {
                            string ItemName;
                            ItemName = "";
                            if ((chkInSearch.Checked))
                            {
                                ItemName = "%" + txtData.Text;
                            }
                            else
                            {
                                ItemName = txtData.Text;
                            }
                            DataTable dt = new DataTable();
                            dt = new Products().GetProductsForSalesTransactions(ItemName, true);
                            string str;
                            str = "";
                            this.dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ID", "NAME", "MRP", "BATCHNAME", "STOCK");
                            this.pnlProductBatches.Top = this.dgvInventory.Top + this.dgvInventory.GetCellDisplayRectangle(this.dgvInventory.CurrentCell.ColumnIndex, this.dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            this.pnlProductBatches.Left = this.dgvInventory.GetCellDisplayRectangle(this.dgvInventory.CurrentCell.ColumnIndex, this.dgvInventory.CurrentCell.RowIndex, true).Left;
                            dgvProduct.Visible = pnlProductBatches.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            this.lblproductName.Visible = false;
                            this.dgvProduct.Columns["NAME"].Width = System.Convert.ToInt32(this.dgvProduct.Width * 0.6);
                            this.dgvProduct.Columns["BATCHNAME"].Width = System.Convert.ToInt32(this.dgvProduct.Width * 0.2);
                            this.dgvProduct.Columns["ID"].Visible = false;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Keys typed in the six numeric-entry columns are passed with the event args to
        /// General.IsNumeric. Every other column accepts any key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            string colName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

            switch (colName)
            {
                case "QTY":
                case "DISCPERC":
                case "BATCHNAME":
                case "MRP":
                case "GROSS":
                case "FREE":
                    General.IsNumeric(sender, e);
                    break;
            }
        }

        private void dgvInventory_SelectionChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Recalculates the row amount with no argument once a cell passes validation, unlike the
        /// -1 call made while typing.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            this.CalculateRowAmount();

        }

        /// <summary>
        /// Hides the overlay on read-only columns. Entering any other column closes the inline
        /// product panel.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly) txtData.Visible = false;
            else
            {

                pnlProductBatches.Visible = false;

                string colomnName;
                colomnName = dgvInventory.Columns[e.ColumnIndex].Name;
                switch (colomnName)
                {
                    case "ITEM":
                    case "BARCODE":
                    case "NBV":
                    case "BATCHNAME":
                    case "QTY":
                    case "FREE":
                    case "GROSS":
                    case "MRP":
                    case "DISCPERC":
                        // Lays txtData over the cell, loads it with the cell's value (a null value
                        // gives empty text), selects all of it and focuses it, so the next
                        // keystroke replaces the old value.
                        DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        // The minimum size uses the clipped display rectangle (cutOverflow true).
                        // Width and height use the full rectangle, each reduced by 1 pixel.
                        txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        txtData.Visible = true;
                        if (cell.Value != null)
                        {
                            txtData.Text = cell.Value.ToString();
                        }
                        else
                        {
                            txtData.Text = "";
                        }

                        // Entering BATCHNAME, MRP or DISCPERC hides the product info panel and
                        // makes the grid 100 px taller. This happens only while the panel is
                        // visible, so the height is not added twice.
                        if ((dgvInventory.Columns[e.ColumnIndex].Name == "BATCHNAME" || dgvInventory.Columns[e.ColumnIndex].Name == "MRP") || dgvInventory.Columns[e.ColumnIndex].Name == "DISCPERC")
                        {
                            if ((pnlProductInfo.Visible))
                            {
                                pnlProductInfo.Visible = false;
                                dgvInventory.Height = dgvInventory.Height + 100;

                            }
                        }

                        txtData.BringToFront();
                        txtData.SelectAll();

                        txtData.Focus();
                        break;

                    // Editable columns that are not listed get no overlay, and focus goes back to
                    // the grid.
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
        /// Enter loads the batches of the highlighted product. If there are any, the product list
        /// is swapped for the batch grid, labelled with txtData's text. If there are none, the
        /// product list stays on screen.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long ProductID = 0;
                    ProductID = System.Convert.ToInt64(dgvProduct.CurrentRow.Cells["ID"].Value);
                    LoadProductBatchGrid(ProductID);

                    if ((dgvProductBatches.Rows.Count > 0))
                    {
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = true;
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the panel and returns focus to txtData, keeping the typed text.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace removes the last character of txtData, which runs TextChanged and its
                // search again, then puts the caret at the end. Text of one character is left as
                // it is.
                if ((txtData.Text.Length > 1))
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        /// <summary>
        /// Follows the same path as pressing Enter in the product list, but takes the product id
        /// and name directly. It also positions the panel under the current cell before showing the
        /// batches.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {


            LoadProductBatchGrid(ProductID);
            // The label text is set even when no batches are found, but the label is shown only
            // when the batch grid has rows.
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                pnlProductBatches.Top = this.dgvInventory.Top + this.dgvInventory.GetCellDisplayRectangle(this.dgvInventory.CurrentCell.ColumnIndex, this.dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = this.dgvInventory.GetCellDisplayRectangle(this.dgvInventory.CurrentCell.ColumnIndex, this.dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }
    }
}
