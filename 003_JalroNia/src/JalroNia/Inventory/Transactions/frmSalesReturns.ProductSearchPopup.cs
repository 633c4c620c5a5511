/*
 * Implements the sales-return grid's in-cell editing and product lookup. A floating text box
 * (txtData) is laid over the current grid cell. Its text is copied into that cell on every change,
 * and each column is handled differently. Product names are looked up either in an inline panel (a
 * product list that leads to a batch list) or in a modal popup. Items picked in the popup come
 * back through the shared General.listItemSelected list and are written into consecutive grid
 * rows. Quantity, margin and amount cells are kept consistent by two inverse calculations.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using ValvoLio;
using System.IO;
using IxdeNex;
using DevExpress.XtraPrinting;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReturns : ZenbeVia.Windows.Forms.Form
    {       
        #region "Bill Wise Cylinder Accounting for LPG"

        /// <summary>
        /// Works on the current row only. It turns Qty into a per-unit quantity by dividing by the
        /// colBatchNo value, then adds the colMargin percentage. Example: Qty 10, batch 2 and
        /// margin 20 give 5 + 5*20/100 = 6, shown as "6.00".
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double amt=0;
            double qty = General.Val(dgvInventory.CurrentRow.Cells["Qty"].Value);
            double Mupl = General.Val(dgvInventory.CurrentRow.Cells["colMargin"].Value);
            double BatchQty = General.Val(dgvInventory.CurrentRow.Cells["colBatchNo"].Value);
            double rate = General.Val(dgvInventory.CurrentRow.Cells["colRate"].Value);
            // A zero batch value is treated as one, so the division below never divides by zero.
            if (BatchQty == 0) BatchQty = 1;

            qty = qty / BatchQty;
            if (qty != 0)
            {
                 amt = qty + (qty * Mupl / 100);
            }
            else
            {
                 amt = 0;
            }
            // Math.Round with no mode rounds to a whole number, sending halves to the even
            // neighbour (6.5 becomes 6). The format then shows at least two decimals with
            // thousands separators, so 1234 becomes "1,234.00".
            amt = Math.Round(amt);
            dgvInventory.CurrentRow.Cells["colAmount"].Value = amt.ToString("#,##0.00#");
        }

        #endregion"Bill Wise Cylinder Accounting for LPG"

        private void btnBarcode_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Asks for confirmation only when the grand total label parses to a non-zero value. An
        /// empty bill is cleared without asking.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (General.Val(lblGrandTotal.Text)!=0)
            {
                if (General.ShowMessageBox("Do you want to Clear last Bill Details?", "Clear Last Bill Details", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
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
        /// Restores the product-info checkbox from the first line of a text file under the
        /// application folder. If the file is missing or the line is not "True"/"False", the
        /// exception is caught and the checkbox keeps its current state.
        /// </summary>
        private void ShowProductInfoPopus()
        {
            try
            {
                string val = "";
                StreamReader s = new StreamReader(AppDomain.CurrentDomain.BaseDirectory + @"\Resource\Program\BillProductInfoExpanded.txt");
                val = s.ReadLine();
                s.Close();
                chkShowProductInfoPopus.Checked = Convert.ToBoolean(val);
            }
            catch (Exception e)
            {
            }

        }

        /// <summary>
        /// Runs once the form is displayed. It enables the summary row and applies the user's edit
        /// right, then restores the saved checkbox states. After that come the per-database
        /// adjustments and, for a bill passed in from another transaction, a recalculation of
        /// summaries and totals.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;

            if (ZenbeVia.UserRights.HasEditRight(FormCode))
                chkSelectDebitAccount.Enabled = true;


            ShowProductInfoPopus();
            ShowSetDefaultCashPaid();          

            // When the global setting is on, the checkbox is forced on and locked so the user
            // cannot turn it off. Otherwise ShowRateBeforeTax sets it.
            if (Settings.InventorySettings.ShowRateBeforeTax)
            {
                chkShowRateBeforeTax.Checked = true;
                chkShowRateBeforeTax.Enabled = false;
            }
            else
            {
                ShowRateBeforeTax();
            }

            // For this one database identifier, the cash-paid box and checkbox are disabled and
            // the checkbox is cleared.
            if (General.DBID_VALUE.Trim() == "97652470996")
            {
                txtCashPaid.Enabled = chkCashPaid.Enabled = chkCashPaid.Checked = false;
            }

            // An invoked transaction arrives with rows already filled, so the summary row and bill
            // totals are recomputed here.
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }

            // For this database identifier, the return-payable selector is shown and preset to the
            // first BankLedgerID row in ACC_BANK. That makes at least one row there a
            // precondition.
            if (General.DBID_VALUE == "70754485159")
            {
                lblReturnPayable.Visible = cbReturnPayable.Visible = true;
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery("Select  BankLedgerID from ACC_BANK");
                cbReturnPayable.SelectedValue = Convert.ToInt64(ds.Tables[0].Rows[0]["BankLedgerID"]);

            }


            #region "When close invoice and copy bill edit"
            // Only for bills not invoked from another transaction, and only for these two
            // databases, the party defaults to the configured default customer ledger.
            if (!isInvokingTrans)
            {
                if( General.DBID_VALUE.Trim() == "64562515590" || General.DBID_VALUE.Trim() == "96045309381" )
                {
                    cbParty.SelectedValue = Settings.AccountsSettings.DefaultCustomerLedgerID;
                }
            }
            #endregion "When close invoice and copy bill edit"


            // For a new bill, focus starts in the grid so entry can begin at once. Edited bills
            // keep their focus.
            if (!isEdit)
            {
                this.dgvInventory.Focus();
            }

            // The three tax-on-discount controls are shown or hidden together from one setting.
            lblTaxOnDiscount.Visible = btnBilldiscountDownTaxRate.Visible = txtTaxOnDisc.Visible = Settings.MainSettings.EnableTaxOnBillDiscount;

        }
        /// <summary>
        /// Fires on every keystroke in the floating editor. The column under the editor decides
        /// whether the text is only stored or also triggers a recalculation or a product search.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Expected":
                case "Qty":
                    // Expected and Qty edits recompute the row amount immediately, so totals
                    // follow each typed digit.
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                    break;
                // Only the margin cell is written here. colAmount is not updated on this path.
                case "colMargin":
                    dgvInventory.CurrentRow.Cells["colMargin"].Value = txtData.Text;
                    break;
                // The reverse of CalculateMarginPerRow: the typed amount sets the margin. Example:
                // Qty 10, batch 2 and amount 6 give unit quantity 5 and margin (6/5 - 1)*100 = 20.
                // The rounding done in CalculateMarginPerRow is not undone here.
                case "colAmount":
                    dgvInventory.CurrentCell.Value = txtData.Text;

                    double rowQty = General.Val(dgvInventory.CurrentRow.Cells["Qty"].Value);
                    double rowBatchQty = General.Val(dgvInventory.CurrentRow.Cells["colBatchNo"].Value);
                    double enteredAmount = General.Val(dgvInventory.CurrentRow.Cells["colAmount"].Value);
                    if (rowBatchQty == 0) rowBatchQty = 1;

                    double unitQty = rowQty / rowBatchQty;
                    double marginPer;
                    // With a zero unit quantity the ratio is undefined, so the margin is set to
                    // zero instead.
                    if (unitQty != 0)
                    {
                        marginPer = (enteredAmount / unitQty - 1) * 100;
                    }
                    else
                    {
                        marginPer = 0;
                    }
                    dgvInventory.CurrentRow.Cells["colMargin"].Value = marginPer.ToString("#,##0.00#");
                    break;
                // The inline search runs only when the popup search is disabled. Empty text and a
                // lone "%" close the panel instead of listing products.
                case "productName":                    
                        if ((Settings.InventorySettings.UsePopupWindowForItemSearch == false))
                        {
                            if (txtData.Text.Trim() != "" && txtData.Text.Trim()!="%")
                            {
                                dgvInventory.CurrentCell.Value = txtData.Text;

                                if (txtData.Text.Trim() == "" || txtData.Text.Trim()=="%")
                                    return;

                                string filterText = "";

                                // With in-search checked and more than two characters typed, a
                                // leading "%" is added. One- or two-character entries are sent as
                                // typed.
                                if (chkInSearch.Checked && txtData.Text.Length > 2)
                                {
                                    filterText = "%" + txtData.Text;
                                }
                                else
                                {
                                    filterText = txtData.Text;
                                }
                                
                                DataTable dtProTemp = new System.Data.DataTable();
                                dtProTemp = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(filterText, false, "", false);
                              // ToTable(true, ...) keeps distinct rows over these six columns.
                              // Result rows that match on all six collapse into one list entry.
                              dgvProduct.DataSource = dtProTemp.DefaultView.ToTable(true, new string[] { "ProductID", "BarCode", "productName", "salesrate", "Category", "CategoryID" });
                              // Places the panel directly under the current cell, using the cell's
                              // bottom edge plus the grid's top offset.
                              pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                              pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                              pnlProductBatches.Visible = dgvProduct.Visible = true;
                              this.dgvProduct.Width = pnlProductBatches.Width;
                              this.dgvProductBatches.Visible = false;
                              this.lblproductName.Visible = false;
                              // The name column takes 70% of the width and the rate 28%, leaving a
                              // small margin for the border.
                              this.dgvProduct.Columns["productName"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                              this.dgvProduct.Columns["salesrate"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                              SetProductPanelSize();
                              this.dgvProduct.Columns["productid"].Visible = false;
                              this.dgvProduct.LoadGridViewDesignSettings();
                              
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
        /// The panel starts 300 pixels tall and is shortened by however far it overhangs the form's
        /// bottom. Example: a bottom of 850 against a form bottom of 800 leaves 250. Both grids are
        /// 20 pixels shorter than the panel, leaving room for the product label just below them.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;

            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= pnlProductBatches.Bottom-this.Bottom;
            }

            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;

            lblproductName.Top = dgvProduct.Height + 3;

        }

        /// <summary>
        /// Opens the modal item picker with the search text in the argument slot for barcode/code,
        /// name or batch. Criteria are matched case-insensitively and default to "Code". An unknown
        /// criterion opens no dialog but still checks the shared list.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                Int32 WarehouseID = -1;
                WarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);

                // Multi-warehouse billing passes 0 instead of the selected warehouse.
                if (Settings.InventorySettings.EnableMultiWarehouseBilling)
                    WarehouseID = 0;

                SearchCriteria = SearchCriteria.ToUpperInvariant();
                if (SearchCriteria == "BARCODE" || SearchCriteria == "CODE")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "PRODUCTNAME")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "BATCH")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();
                }
                // Selections come back through the shared General.listItemSelected list, not a
                // return value. The list is read here, not cleared.
                if (General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
              
            }
        }
        /// <summary>
        /// Writes each selected item into consecutive rows, starting at the current row. For each
        /// item it sets the barcode, moves the current cell to that row, and lets
        /// LoadProductDetailsByAutoBarcode fill the row from the barcode. Auto summary is suspended
        /// during the loop and computed once afterwards. Any exception, such as indexing past the
        /// last row, ends the loop, and the summary is still restored.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            Int32 CurrentRow = 0;
            dgvInventory.ShowAutoSummary = false;
            try
            {
                CurrentRow = dgvInventory.CurrentRow.Index;

                for (int p = 0; p < General.listItemSelected.Count; p++)
                {
                    string BR = General.listItemSelected[p].AutoBarcode;
                    dgvInventory.Rows[CurrentRow].Cells["BarCode"].Value = BR;                  
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, CurrentRow];

                    try
                    {
                        // The warehouse id is tagged before loading, so the load can see the
                        // chosen warehouse.
                        dgvInventory.Rows[CurrentRow].Cells["colWarehouse"].Tag = General.listItemSelected[p].WarehouseID.ToString();
                    }
                    catch (Exception)
                    {

                    }

                    LoadProductDetailsByAutoBarcode(false);
                    try
                    {
                        // Warehouse name and id are written again after loading, so the popup's
                        // choice wins over anything the load put into that cell.
                        dgvInventory.Rows[CurrentRow].Cells["colWarehouse"].Value = General.listItemSelected[p].WarehouseName;
                        dgvInventory.Rows[CurrentRow].Cells["colWarehouse"].Tag = General.listItemSelected[p].WarehouseID.ToString();
                    }
                    catch (Exception)
                    {
                    }


                    CurrentRow += 1;
                }
            }
            catch (Exception ex)
            {

            }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // The editor text is cleared unless the current cell has ended up in the Code column.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["Code"].Index)
            {
                txtData.Text = "";
            }
        }
        /// <summary>
        /// Numeric columns pass keystrokes through General.IsNumeric. All other columns accept any
        /// key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Expected":
                case "Qty":
                case "colBatchNo":
                case "Amount":
                case "LooseQty":
                case "Price":
                case "colPrecentage":
                case "DiscPer":
                case "DiscAmt":
                case "colMargin":
                case "colAmount":
                case "Discount":
                    General.IsNumeric(sender, e);
                    break;
            }
        }
        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recalculates the row after validating any column except "Amount".
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgvInventory.Columns[e.ColumnIndex].Name != "Amount")
            {
                CalculateRowAmount();
            }
        }
        
        /// <summary>
        /// Decides whether the floating editor covers the entered cell. Read-only columns and
        /// columns not listed hide it. Text-search and quantity/margin/amount columns get the
        /// editor sized to the cell and preloaded with its value.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly == true)
            {
                txtData.Visible = false;
            }
            else
            {
                pnlProductBatches.Visible = false;
                string cName = dgvInventory.Columns[e.ColumnIndex].Name;

                switch (cName)
                {
                    case "Code":
                    case "productName":
                    case "Barcode":
                    case "Qty":
                    case "colMargin":
                    case "colAmount":
                        {
                            #region "Cheking Parameters"

                            // When manual product selection is off, the name cell becomes
                            // read-only and focus returns to the grid. Products can then only come
                            // through code or barcode entry.
                            if (dgvInventory.Columns[e.ColumnIndex].Name == "productName")
                            {
                                if (!Settings.InventorySettings.AllowMannualProductSelectionInSales)
                                {
                                    dgvInventory.CurrentCell.ReadOnly = true;
                                    txtData.Visible = false;
                                    dgvInventory.Focus();
                                    return;
                                }
                                else
                                {
                                    dgvInventory.CurrentCell.ReadOnly = false;
                                }
                            }
                            #endregion

                            DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            // The editor is offset by the grid's own position, because the cell
                            // rectangle is relative to the grid. The minimum size uses the visible
                            // part of the cell, while width and height use the whole cell, one
                            // pixel smaller.
                            txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                            txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                            txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                            txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                            txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                            txtData.Visible = true;
                            // A null cell value would fail on ToString, so the editor starts empty
                            // instead.
                            if (cell.Value != null)
                            {
                                txtData.Text = cell.Value.ToString();
                            }
                            else
                            {
                                txtData.Text = "";
                            }

                            // Entering a search column hides the product info panel and gives its
                            // 100 pixels back to the grid. The visibility check keeps the grid
                            // from growing twice.
                            if ((this.dgvInventory.Columns[e.ColumnIndex].Name == "Code") || (this.dgvInventory.Columns[e.ColumnIndex].Name == "Barcode") || (this.dgvInventory.Columns[e.ColumnIndex].Name == "productName"))
                            {
                                if (pnlProductInfo.Visible)
                                {
                                    pnlProductInfo.Visible = false;
                                    dgvInventory.Height = dgvInventory.Height + 100;
                                }
                            }
                            txtData.BringToFront();
                            txtData.SelectAll();
                            txtData.Focus();
                            break;
                        }
                    // A blocked discount right makes the whole column read-only for the rest of
                    // the form's life. In both cases the grid's own editor is used instead of the
                    // overlay.
                    case "Discount":
                    case "colPrecentage":
                        #region "Cheking Permission level(o)"

                        if (ZenbeVia.UserRights.HasBlockedDiscountRight(FormCode))
                        {
                            dgvInventory.Columns[e.ColumnIndex].ReadOnly = true;
                        }
                        #endregion

                        txtData.Visible = false;
                        break;
                    // Any other column hides the overlay and keeps keyboard focus in the grid.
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
        /// Fills the batch grid for a product and shows the panel under the current cell, with the
        /// batch grid replacing the product list. If the product has no batches, the panel is left
        /// as it was.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(Int64 ProductID,string ProductName)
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
                    pnlProductBatches.BringToFront();                    
                    dgvProductBatches.Focus();
                    this.dgvProduct.Visible =false;
                }
        }
        /// <summary>
        /// Keyboard handling for the inline product list. Enter opens that product's batches,
        /// Escape closes the panel and returns to the editor, and Backspace edits the search text
        /// without leaving the list.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.dgvProduct.Rows.Count > 0)
                {
                    Int64 ProductID = 0;
                    ProductID = Convert.ToInt64(this.dgvProduct.CurrentRow.Cells["productId"].Value);
                    LoadProductBatchGrid(ProductID);                    

                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        // The label shows the typed search text, not the name of the chosen
                        // product row.
                        lblproductName.Text = this.txtData.Text;
                        lblproductName.Visible = true;
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        this.dgvProduct.Visible =false;
                    }

                  
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                this.txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Only trims when more than one character remains, so Backspace here never empties
                // the search. Changing the text fires txtData_TextChanged, which reruns the
                // search. The caret is then moved to the end so typing continues there.
                if (this.txtData.Text.Length > 1)
                {
                    this.txtData.Text = this.txtData.Text.Substring(0, this.txtData.Text.Length - 1);
                    
                    this.txtData.Focus();

                    this.txtData.SelectionStart = this.txtData.Text.Length;
                    
                }
               
            }

        }       
    }
}
