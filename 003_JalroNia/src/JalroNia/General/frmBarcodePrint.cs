/*
 * A barcode-print entry form whose grid starts with 1000 rows for product code, manufacturer
 * barcode, barcode and copy count. Editing happens in a floating text box, txtData, laid over the
 * entered cell, and its text is copied back into the cell as it changes. In the product-code
 * column, typing queries products and lists them in a panel under the cell, unless the popup
 * setting is on; then TextChanged returns early and ShowProductSearchPopupWindow opens a selection
 * dialog instead. The dialog's picks come back through the shared
 * ZenbeVia.General.listItemSelected list and are written into consecutive rows.
 */
using System;
using System.Data;
using System.Drawing;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transactions;
using System.Drawing.Printing;
using ZenbeVia.Windows.Forms;

namespace JalroNia.General
{
    public partial class frmBarcodePrint : ZenbeVia.Windows.Forms.Form
    {
        public frmBarcodePrint()
        {
            InitializeComponent();

            initializeForm();
        }
        private void initializeForm()
        {
            InitializeColumns();

            // The grid gets 1000 empty rows for entry before its saved design settings are
            // applied.
            dgvInventory.Rows.Add(1000);

            dgvInventory.LoadGridViewDesignSettings();


        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns[this.PCode.Name].Index;

            // Four columns are registered as user-entry columns, and then the display order is
            // sorted.
            dgvInventory.AddUserEntryColumns(this.PCode.Name);
            dgvInventory.AddUserEntryColumns(this.MBarcode.Name);
            dgvInventory.AddUserEntryColumns(this.BarCode.Name);
            dgvInventory.AddUserEntryColumns(this.Copies.Name);


            dgvInventory.SortDisplayOrderColumns();

            
        }

        private void dgvInventory_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Entering any cell hides the product list left over from an earlier search.
            pnlProductBatches.Visible = false;


            string colName = dgvInventory.Columns[e.ColumnIndex].Name;
            // Only these four columns get the overlay text box; any other column hides it and
            // returns focus to the grid.
            if (colName == PCode.Name || colName == ProductID.Name || colName ==Product.Name || colName==BarCode.Name)
            {
                System.Windows.Forms.DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // GetCellDisplayRectangle is relative to the grid, so adding the grid's Left and
                // Top puts txtData over the cell in form coordinates.
                txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                // The minimum size uses the clipped visible rectangle, while Width and Height use
                // the full cell; all are one pixel smaller than the cell.
                txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                txtData.Visible = true;
                if (cell.Value != null)
                    txtData.Text = cell.Value.ToString();
                else
                    txtData.Text = "";
                txtData.BringToFront();
                // Selecting all lets typing replace the cell's current value.
                txtData.SelectAll();
                txtData.Focus();
            }
            else
            {
                txtData.Visible = false;
                dgvInventory.Focus();
            }
        }

        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {

            // Nothing happens when the popup setting is off or the text is blank.
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && this.txtData.Text.Trim() != "")
            {
                int categoryID = -1 ;

                // With the default criterion "Code", this branch runs only if the PCode column's
                // DataPropertyName is "Code". Otherwise no dialog opens, but the selected list is
                // still checked below.
                if (SearchCriteria == "PCode" || SearchCriteria == dgvInventory.Columns[this.PCode.Name].DataPropertyName)
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection(this.txtData.Text, "", "", ZenbeVia.General.SelectionType.CODE, categoryID, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "MFRBarcode")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", this.txtData.Text, "", ZenbeVia.General.SelectionType.AUTOBARCODE, categoryID, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "Barcode")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", this.txtData.Text, ZenbeVia.General.SelectionType.BARCODE, categoryID, chkInSearch.Checked).ShowDialog();
                }
                // Any items left in the shared selection list are written to the grid.
                if (ZenbeVia.General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }

        private void SelectedItemsTogrid()
        {

            int rIndex = 0;
            // The automatic summary is paused during the bulk write and recalculated once at the
            // end.
            dgvInventory.ShowAutoSummary = false;
            try
            {
                // Filling starts at the current row, one row per item; for example, current row 5
                // with three items fills rows 5, 6 and 7.
                rIndex = dgvInventory.CurrentRow.Index;
                for (int i = 0; i < ZenbeVia.General.listItemSelected.Count; i++)
                {
                    string stxt = ZenbeVia.General.listItemSelected[i].AutoBarcode;
                    dgvInventory.Rows[rIndex].Cells[this.BarCode.Name].Value = stxt;
                    // The current cell moves to this row before
                    // LoadProductDetailsByAutoBarcode(false) runs.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, rIndex];
                    LoadProductDetailsByAutoBarcode(false);
                    rIndex++;
                }


            }
            catch (Exception)
            {
            }
            // These run even when the catch above has swallowed an exception that ended the loop
            // early.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
        }

        private void txtData_TextChanged(object sender, EventArgs e)
        {
            // This requires a current cell.
            string colName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

            if (colName == PCode.Name)
            {
                // With popup search on, typing in the code column neither updates the cell nor
                // searches.
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch) 
                return;

                if (txtData.Text.Trim() != "")
                {
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    

                    string srchtxt = "";
                    // A lone "*" stays in the cell but triggers no search.
                    if (txtData.Text.Trim()=="*")
                        return;

                    // With in-search checked and more than two characters, a "%" is put in front,
                    // so "abc" becomes "%abc". This prefixed text is also what the cell keeps.
                    if (chkInSearch.Checked && txtData.Text.Length > 2)
                    {
                        srchtxt = "%" + txtData.Text;
                    }
                    else
                    {
                        srchtxt = txtData.Text;
                    }

                    dgvInventory.CurrentCell.Value = srchtxt;
                    DataTable pdt = new DataTable();
                    pdt = (new IxdeNex.Masters.Products()).GetProductsForSalesTransactionsView(srchtxt, false, "", false);
                    // Distinct rows over these eight columns are bound to the product list.
                    dgvProduct.DataSource = pdt.DefaultView.ToTable(true, new string[] { "PCode", "Product", "Brand", "SalesPriceWithVAT", "MBarcode", "Unit", "Unit2", "UnitID2" });
                    // The panel's top is the current cell's bottom edge; its left is the cell's
                    // left taken relative to the grid.
                    pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                    pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                    pnlProductBatches.Visible = dgvProduct.Visible = true;
                   
                    dgvProduct.Width = pnlProductBatches.Width;
                    dgvProductBatches.Visible = false;
                    // For a 500-pixel grid, Product gets 350 and MBarcode gets 140.
                    dgvProduct.Columns["Product"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                    dgvProduct.Columns["MBarcode"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                    dgvProduct.Columns["PCode"].Visible = false;
                    

                }
                else
                {
                    // Clearing the text hides the product list.
                    pnlProductBatches.Visible = false;
                }
            }
            else if (colName == BarCode.Name)
            {
                // The barcode column copies the text straight into the cell without searching.
                dgvInventory.CurrentCell.Value = txtData.Text;
            }
        }


    }
}
