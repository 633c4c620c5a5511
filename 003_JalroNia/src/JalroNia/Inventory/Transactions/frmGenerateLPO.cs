/*
 * Builds purchase orders (voucher type "LP") from reorder suggestions shown in an editable grid.
 * Rows come from one of two procedures. When Show is clicked, "cspInventoryReordering" is run with
 * the filter checkboxes, method and dates. On load, "cspMinAndMaxStockAlert" is run when the form
 * was opened with a "MIN STOCK" or "MAX STOCK" type. Quantities are typed into a floating text box
 * laid over the Qty cell, and every change reruns CalculateRowAmount on the current row to refresh
 * its gross, VAT and total cells. Generating opens a database transaction and saves one master per
 * supplier plus detail lines for that supplier's unsaved rows with a positive quantity. Those rows
 * are marked "Saved" in the hidden Status column, and the transaction commits only if an ID above
 * zero comes back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using System.IO;
using static ZenbeVia.Settings;
using IxdeNex.Transaction;
using ZenleTo;
using IxdeNex.Reports;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public class frmGenerateLPO : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set false by the parameterless constructor and true by the stock-type constructor.
        /// </summary>
        bool UpdateMinAndMaxStockDetails;
        /// <summary>
        /// PurchaserID is passed as the purchaser parameter to the min/max alert procedure and
        /// stays -1 unless a caller sets it before the form loads. LPOStockType chooses which
        /// result table of that procedure fills the grid; the empty default fills none.
        /// </summary>
        public int PurchaserID = -1; public string LPOStockType = "";
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblTitle;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        public ZenbeVia.Windows.Forms.CheckBox ckbSupplier;
        public ZenleTo.AccLedgerCombo cbSupplier;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        public ZenleTo.ProductGroupCombo cbProductGroup;
        public ZenleTo.ProductCombo cbProduct;
        public ZenbeVia.Windows.Forms.CheckBox ckbProductGroup;
        public ZenbeVia.Windows.Forms.CheckBox ckbProducts;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        public ZenleTo.ProductCategoryCombo cbProductCategory;
        public ZenbeVia.Windows.Forms.CheckBox ckbProductCategory;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        /// <summary>
        /// Floating editor for the Qty column. dgvInventory_CellEnter places it over the current
        /// Qty cell, and it is hidden on scroll or clear. Its text and key events write values back
        /// into the grid cell.
        /// </summary>
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.Button btnGenerateLPO;
        private ZenbeVia.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbMethod;
        private ZenbeVia.Windows.Forms.Label lblTo;
        private ZenbeVia.Windows.Forms.Label lblFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private System.Windows.Forms.ProgressBar progressBar1;
        private ZenbeVia.Windows.Forms.Label lblCount;
        public ZenbeVia.Windows.Forms.CheckBox chkPOFrequency;
        public ZenbeVia.Windows.Forms.CheckBox chkSkipZeroQtyValidation;
        private ZenbeVia.Windows.Forms.Button btnExportToExcel;
        private ZenbeVia.Windows.Forms.CheckBox chkUseSupplierProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        /// <summary>
        /// Hidden column holding the VAT-inclusive unit cost that CalculateRowAmount computes; it
        /// is saved as CostPerItem.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ManualBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Supplier;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn AvgSales;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sold;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CST;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        /// <summary>
        /// Hidden column. "Saved" marks rows already written during the current generate, so Save
        /// and SaveInvTransDetails skip them. ClearSavedStatus blanks the column after a rollback.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesLast30Days;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesLast90Days;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierRefCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastSoldDate;
        /// <summary>
        /// Hidden combo used only as a lookup when Space switches units: given a batch and a unit,
        /// it supplies the next unit, its name and its standard purchase price.
        /// </summary>
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.Label label2;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpSummaryAsOn;
        public ZenbeVia.Windows.Forms.CheckBox chkGroupCategory;
        public ZenbeVia.Windows.Forms.CheckBox chkSections;
        private ZenleTo.SectionCombo cbSections;
        private ZenleTo.GroupCategoryCombo cbGroupCategory;

        /// <summary>
        /// The cbMethod item list in InitializeComponent puts "SUMMARY" at index 0, so this
        /// constructor starts in summary mode with the custom dates hidden. The from-date defaults
        /// to seven days before today.
        /// </summary>
        public frmGenerateLPO()
        {
            InitializeComponent();
            cbMethod.SelectedIndex = 0;
            dtpFromDate.Value = DateTime.Today.AddDays(-7);
            UpdateMinAndMaxStockDetails = false;
        }

        /// <summary>
        /// Leaves cbMethod unselected. Sets the stock type that frmGenerateLPO_Load uses to prefill
        /// the grid from the min/max alert procedure.
        /// </summary>
        public frmGenerateLPO(string stockType)
        {
            InitializeComponent();
            LPOStockType = stockType;
            UpdateMinAndMaxStockDetails = true;
        }
        /// <summary>
        /// The grid is cleared first because LoadDetailsToGrid writes rows 0..n-1 by index. An
        /// empty first result table leaves the grid empty.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            dgvInventory.ClearGridView();
            dgvInventory.Rows.Clear();
            DataSet ds = new DataSet();
            ds = GetLPO();
            if (ds.Tables[0].Rows.Count > 0)
            {
                LoadDetailsToGrid(ds.Tables[0]);
            }
        }
        /// <summary>
        /// Runs the alert procedure once and picks the result table by stock type: "MIN STOCK" uses
        /// table 0 and "MAX STOCK" uses table 1. Any other value, including the empty default,
        /// loads nothing, although the procedure still runs.
        /// </summary>
        private void GetLPOFromMINAndMaxStockAlert(string StockType)
        {

            DataSet ds = new DataSet();
            object[,] objParam =
            {
                {"@BranchID",General.BRANCHID},{"PurchaserId",PurchaserID}
            };
            ds = DB.ExecuteQuery_SP("cspMinAndMaxStockAlert", objParam);
            if (StockType == "MIN STOCK")
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    LoadMinAndMAxStockLPODetailsToGrid(ds.Tables[0]);
                }
            }
            if (StockType == "MAX STOCK")
            {
                if (ds.Tables[1].Rows.Count > 0)
                {
                    LoadMinAndMAxStockLPODetailsToGrid(ds.Tables[1]);
                }
            }
        }
        /// <summary>
        /// Adds one grid row per result row and fills it by index i, which lines up only when the
        /// grid starts empty. Supplier is left as ID 0 with no name and VAT % is 0, so for these
        /// rows Total equals Gross. Example: Qty 12 at 3.50 gives Gross, Net Value and Total of
        /// 42.00 and VAT of 0.
        /// </summary>
        private void LoadMinAndMAxStockLPODetailsToGrid(DataTable dt)
        {
            int count = dt.Rows.Count;
            for (int i = 0; i < count; i++)
            {
                dgvInventory.Rows.Add(1);
                dgvInventory.Rows[i].Cells["PCode"].Value = dt.Rows[i]["PCode"].ToString();
                dgvInventory.Rows[i].Cells["Product"].Value = dt.Rows[i]["Product"].ToString();
                dgvInventory.Rows[i].Cells["ProductID"].Value = dt.Rows[i]["ProductID"].ToString();
                dgvInventory.Rows[i].Cells["BarCode"].Value = dt.Rows[i]["BarCode"].ToString();
                dgvInventory.Rows[i].Cells["ManualBarcode"].Value = dt.Rows[i]["BarCode"].ToString();
                dgvInventory.Rows[i].Cells["ProductBatchID"].Value = dt.Rows[i]["ProductBatchID"].ToString();
                dgvInventory.Rows[i].Cells["Unit"].Value = dt.Rows[i]["UnitName"].ToString();
                dgvInventory.Rows[i].Cells["UnitID"].Value = dt.Rows[i]["UnitID"].ToString();
                // Prices are formatted with General.GetNumericFormat, while stock and quantity
                // always use two decimals.
                dgvInventory.Rows[i].Cells["UnitPrice"].Value = General.Val(dt.Rows[i]["StandardUnitPurchasePrice"].ToString()).ToString(General.GetNumericFormat());
                dgvInventory.Rows[i].Cells["SalesPrice"].Value = General.Val(dt.Rows[i]["StdSalesPrice"].ToString()).ToString(General.GetNumericFormat());
                dgvInventory.Rows[i].Cells["MRP"].Value = General.Val(dt.Rows[i]["MRP"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.Rows[i].Cells["VatPerc"].Value = 0;
                dgvInventory.Rows[i].Cells["SupplierID"].Value = 0;
                dgvInventory.Rows[i].Cells["Supplier"].Value = "";
                dgvInventory.Rows[i].Cells["Stock"].Value = General.Val(dt.Rows[i]["Stock"].ToString()).ToString("0.00");
                dgvInventory.Rows[i].Cells["AvgSales"].Value = 0;
                // Row header shows a 1-based row number.
                dgvInventory.Rows[i].HeaderCell.Value = (dgvInventory.Rows[i].Index + 1).ToString();
                dgvInventory.Rows[i].Cells["Qty"].Value = General.Val(dt.Rows[i]["Qty"].ToString()).ToString("0.00");

                // CalculateRowAmount reads CurrentRow, so the current cell is moved onto this row
                // first. Otherwise the amounts would be computed for whichever row was current
                // before.
                DataGridViewCell cell = dgvInventory.Rows[i].Cells[dgvInventory.Columns["UnitPrice"].Index];
                dgvInventory.CurrentCell = cell;
                CalculateRowAmount();
            }
            dgvInventory.Columns["UnitPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInventory.Columns["SalesPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInventory.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInventory.Columns["VatPerc"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInventory.Columns["Stock"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInventory.Columns["AvgSales"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private DataSet GetLPO()
        {
            DataSet ds = new DataSet();
            object[,] objParam =
            {
                { "@BranchID", General.BRANCHID},
                { "@Condition1", ckbSupplier.Checked ? Convert.ToInt32(cbSupplier.SelectedValue) : -1},
                {"@Condition2",ckbProducts.Checked?Convert.ToInt32(cbProduct.SelectedValue):-1},
                {"@Condition3",ckbProductGroup.Checked?Convert.ToInt32(cbProductGroup.SelectedValue):-1},
                {"@Condition4",ckbProductCategory.Checked?Convert.ToInt32(cbProductCategory.SelectedValue):-1},
                {"@Condition5",chkGroupCategory.Checked?Convert.ToInt32(cbGroupCategory.SelectedValue):-1},
                {"@Condition6",chkSections.Checked?Convert.ToInt32(cbSections.SelectedValue):-1},
                {"@Method",cbMethod.Text},
                {"@FromDate",dtpFromDate.Value.Date},
                {"@ToDate",dtpToDate.Value.Date},
                {"@IsPaid",-1},
                {"@SummaryMonths",dtpSummaryAsOn.Value.Date}
            };
            ds = DB.ExecuteQuery_SP("cspInventoryReordering", objParam);
            return ds;
        }

        /// <summary>
        /// Fills the grid by index from the reordering result. In SUMMARY mode Qty is set to 0 and
        /// no amounts are computed, leaving the user to type quantities. Other methods take Qty
        /// from the result and compute amounts for each row as it is added.
        /// </summary>
        private void LoadDetailsToGrid(DataTable dt)
        {
            int count = dt.Rows.Count;
            for (int i = 0; i < count; i++)
            {
                dgvInventory.Rows.Add(1);
                dgvInventory.Rows[i].Cells["PCode"].Value = dt.Rows[i]["PCode"].ToString();
                dgvInventory.Rows[i].Cells["ProductID"].Value = dt.Rows[i]["ProductID"].ToString();
                dgvInventory.Rows[i].Cells["Product"].Value = dt.Rows[i]["Product"].ToString();
                dgvInventory.Rows[i].Cells["BarCode"].Value = dt.Rows[i]["BarCode"].ToString();
                dgvInventory.Rows[i].Cells["ManualBarcode"].Value = dt.Rows[i]["BarCode"].ToString();
                dgvInventory.Rows[i].Cells["SupplierID"].Value = dt.Rows[i]["SupplierID"].ToString();
                dgvInventory.Rows[i].Cells["Supplier"].Value = dt.Rows[i]["Supplier"].ToString();
                dgvInventory.Rows[i].Cells["SupplierRefCode"].Value = dt.Rows[i]["SupplierRefCode"].ToString();

                dgvInventory.Rows[i].Cells["ProductBatchID"].Value = dt.Rows[i]["ProductBatchID"].ToString();
                dgvInventory.Rows[i].Cells["Unit"].Value = dt.Rows[i]["UnitName"].ToString();
                dgvInventory.Rows[i].Cells["Stock"].Value = General.Val(dt.Rows[i]["Stock"].ToString()).ToString("0.00");

                dgvInventory.Rows[i].Cells["MRP"].Value = General.Val(dt.Rows[i]["MRP"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.Rows[i].Cells["UnitID"].Value = dt.Rows[i]["UnitID"].ToString();
                dgvInventory.Rows[i].Cells["UnitPrice"].Value = General.Val(dt.Rows[i]["StandardUnitPurchasePrice"].ToString()).ToString(General.GetNumericFormat());
                dgvInventory.Rows[i].Cells["SalesPrice"].Value = General.Val(dt.Rows[i]["StdSalesPrice"].ToString()).ToString(General.GetNumericFormat());
                dgvInventory.Rows[i].Cells["AvgSales"].Value = General.Val(dt.Rows[i]["AvgSales"].ToString()).ToString("0.00");
                dgvInventory.Rows[i].Cells["SalesLast30Days"].Value = General.Val(dt.Rows[i]["SalesLast30Days"].ToString()).ToString("0.00");
                dgvInventory.Rows[i].Cells["SalesLast90Days"].Value = General.Val(dt.Rows[i]["SalesLast90Days"].ToString()).ToString("0.00");
                // The displayed average is daily sales over the last 30 days. Example:
                // SalesLast30Days of 45 gives 45 / 30 = 1.50.
                dgvInventory.Rows[i].Cells["AvgSales"].Value = (General.Val(dt.Rows[i]["SalesLast30Days"].ToString()) / 30.00).ToString("0.00");
                dgvInventory.Rows[i].Cells["ArabicName"].Value = dt.Rows[i]["ArabicName"].ToString();
                // LastSoldDate is copied as the raw string form of the column value, with no date
                // formatting.
                dgvInventory.Rows[i].Cells["LastSoldDate"].Value = dt.Rows[i]["LastSoldDate"].ToString();

                dgvInventory.Rows[i].Cells["VatPerc"].Value = General.Val(dt.Rows[i]["InputTaxRate"].ToString()).ToString(General.GetNumericFormat());
                dgvInventory.Rows[i].HeaderCell.Value = (dgvInventory.Rows[i].Index + 1).ToString();
                // SUMMARY rows get no amounts until a quantity is entered through txtData.
                if (cbMethod.Text != "SUMMARY")
                {
                    dgvInventory.Rows[i].Cells["Qty"].Value = General.Val(dt.Rows[i]["Qty"].ToString()).ToString("0.00");
                    DataGridViewCell cell = dgvInventory.Rows[i].Cells[dgvInventory.Columns["Qty"].Index];
                    dgvInventory.CurrentCell = cell;
                    CalculateRowAmount();
                }
                else
                { dgvInventory.Rows[i].Cells["Qty"].Value = 0.00; }
            }
            dgvInventory.Columns["UnitPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInventory.Columns["SalesPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInventory.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInventory.Columns["VatPerc"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInventory.Columns["Stock"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInventory.Columns["AvgSales"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        /// <summary>
        /// Each filter combo is editable only while its checkbox is ticked. GetLPO also ignores an
        /// unticked combo by sending -1 for it.
        /// </summary>
        private void ckbProducts_CheckedChanged(object sender, EventArgs e)
        {
            cbProduct.Enabled = ckbProducts.Checked;
        }

        private void ckbProductGroup_CheckedChanged(object sender, EventArgs e)
        {
            cbProductGroup.Enabled = ckbProductGroup.Checked;
        }

        private void ckbProductCategory_CheckedChanged(object sender, EventArgs e)
        {
            cbProductCategory.Enabled = ckbProductCategory.Checked;
        }

        private void ckbSupplier_CheckedChanged(object sender, EventArgs e)
        {
            cbSupplier.Enabled = ckbSupplier.Checked;
        }

        /// <summary>
        /// Only the Qty column gets the overlay; other columns return early. The display rectangle
        /// is relative to the grid, so the grid's Left and Top are added because txtData sits on
        /// the form beside the grid. The box is sized one pixel smaller than the cell and takes the
        /// cell's current text. It is then focused with its text selected, so typing replaces the
        /// old value.
        /// </summary>
        private void dgvInventory_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            string ColumnName = dgvInventory.Columns[e.ColumnIndex].Name;
            if (ColumnName != "Qty")
            {
                return;
            }
            DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
            txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
            txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
            txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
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
            txtData.BringToFront();
            txtData.SelectAll();
            txtData.Focus();
        }

        /// <summary>
        /// Scrolling moves the cells but not the overlay, so the overlay is hidden until the next
        /// CellEnter repositions it.
        /// </summary>
        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }



        /// <summary>
        /// Only keys typed into a Qty cell are filtered; the key event is handed to
        /// General.IsNumeric with its sender.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            string ColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            if (ColumnName != "Qty")
            {
                return;
            }
            ZenbeVia.General.IsNumeric(sender, e);
        }

        /// <summary>
        /// Reads the first line of the Configs settings file and parses it as a boolean into the
        /// supplier-product-code checkbox. A missing file or unparsable text throws, the exception
        /// is swallowed, and the checkbox keeps its state.
        /// </summary>
        private void ShowUseSupplierProductCode()
        {
            try
            {
                string val = "";
                StreamReader sr = new StreamReader("Configs\\dataprintareasettings.kns");
                val = sr.ReadLine();
                sr.Close();
                chkUseSupplierProductCode.Checked = System.Convert.ToBoolean(val);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Keyboard handling for the overlay. Up and Down move between rows and reselect the text,
        /// Return commits the typed value, and Space switches the row to its next unit. Exceptions,
        /// for example from an empty ID cell, are swallowed, so the keystroke simply has no effect.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    dgvInventory.FocusToLowerColumn();
                    txtData.SelectAll();
                }
                if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                    txtData.SelectAll();
                }
                else if (e.KeyCode == Keys.Return)
                {
                    string ColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (ColumnName != "Qty")
                    {
                        return;
                    }
                    // The value is normalised through General.Val and the currency format before
                    // amounts are recalculated and focus moves down. Setting Handled stops the
                    // Enter key from being processed further.
                    dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                    CalculateRowAmount();
                    dgvInventory.FocusToLowerColumn();
                    txtData.SelectAll();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Space)
                {
                    string ColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (ColumnName != "Qty")
                    {
                        return;
                    }
                    // The unit combo needs both the batch and the current unit set before
                    // NextUnitID is read, since the next unit depends on both.
                    cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                    cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                    int nextunitid = cbProductUnits.NextUnitID;
                    // When NextUnitID equals the current unit there is no other unit to move to,
                    // and the row is left unchanged. Otherwise the unit, its name and its standard
                    // purchase price are written and the amounts recomputed.
                    if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != nextunitid)
                    {
                        cbProductUnits.UnitID = nextunitid;
                        dgvInventory.CurrentRow.Cells["UnitID"].Value = nextunitid;
                        dgvInventory.CurrentRow.Cells["Unit"].Value = cbProductUnits.UnitName;
                        dgvInventory.CurrentRow.Cells["UnitPrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                        CalculateRowAmount();
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Runs on every keystroke, copying the raw text into the Qty cell so the amounts follow
        /// typing live. Return later replaces it with a formatted value.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            string ColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            if (ColumnName != "Qty")
            {
                return;
            }
            dgvInventory.CurrentCell.Value = txtData.Text;
            CalculateRowAmount();
        }

        /// <summary>
        /// Computes amounts for dgvInventory.CurrentRow only, so callers must make the target row
        /// current first. Discount is fixed at zero, so net unit price equals unit price. Example:
        /// Qty 10, Unit Price 5.00 and VAT % 5 give Gross 50.00, Net Value 50.00, VAT Amount 2.50,
        /// Total 52.50 and Cost 5.25. Rows without a product are skipped, and any parse or cell
        /// error is swallowed, leaving the cells as they were.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                double Qty, UnitPrice, Gross, NetValue, Discount, DiscountPer, VatAmount, GrossValue, vAT, TotalNetAmount;

                if (dgvInventory.CurrentRow.Cells["Product"].Value == null || dgvInventory.CurrentRow.Cells["Product"].Value == (object)"")
                {
                    return;
                }
                Discount = 0.00;
                double NetUnitPrice;
                // FormattedValue is parsed so that cells holding strings or numbers are both read
                // through General.Val.
                Qty = General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString());
                DiscountPer = 0.00;
                VatAmount = General.Val(dgvInventory.CurrentRow.Cells["VatPerc"].FormattedValue.ToString());
                UnitPrice = General.Val(dgvInventory.CurrentRow.Cells["UnitPrice"].FormattedValue.ToString());
                Gross = Qty * UnitPrice;
                double DiscountPerItem = UnitPrice * DiscountPer / 100;

                NetUnitPrice = UnitPrice - DiscountPerItem;

                string numberformat = General.GetNumericFormat();
                GrossValue = Gross - Discount;
                dgvInventory.CurrentRow.Cells["NetValue"].Value = GrossValue.ToString(numberformat);

                VatAmount = General.Val(dgvInventory.CurrentRow.Cells["VatPerc"].FormattedValue.ToString());
                vAT = GrossValue * VatAmount / 100;
                // Cost is per unit rather than per line: VAT is applied to the single net unit
                // price, so 5.00 at 5% gives 5.25.
                TotalNetAmount = NetUnitPrice + NetUnitPrice * VatAmount / 100;
                dgvInventory.CurrentRow.Cells["Cost"].Value = TotalNetAmount.ToString(numberformat);
                dgvInventory.CurrentRow.Cells["VatAmount"].Value = vAT.ToString(numberformat);
                NetValue = GrossValue + vAT;

                dgvInventory.CurrentRow.Cells["Gross"].Value = Gross.ToString(numberformat);
                dgvInventory.CurrentRow.Cells["Total"].Value = NetValue.ToString(numberformat);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Only CUSTOM shows the date range pickers. Other methods hide them, yet GetLPO still
        /// sends their values.
        /// </summary>
        private void cbMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbMethod.Text == "CUSTOM")
            {
                lblFrom.Visible = lblTo.Visible = dtpFromDate.Visible = dtpToDate.Visible = true;
            }
            else
            {
                lblFrom.Visible = lblTo.Visible = dtpFromDate.Visible = dtpToDate.Visible = false;
            }
        }

        /// <summary>
        /// Handles the "X" link column. A header click carries column index -1 and is ignored.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "RemoveCol")
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Removes the row, then renumbers the headers of the rows below it, stopping at the first
        /// row with no product. The current cell then moves to the first writable column at the
        /// same index, which now holds the row that followed. Errors, such as no row remaining at
        /// that index, are caught and the removal stays.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// All saves run in one transaction. A positive ID commits, logs a "Save" user action and
        /// clears the grid. Zero or -1, including the 0 set when Save throws, rolls back and blanks
        /// every Status, so the same rows are saved again on the next attempt.
        /// </summary>
        private void btnGenerateLPO_Click(object sender, EventArgs e)
        {
            if (validate())
            {
                DB.BeginTrans("");
                long SalesBillID;
                try
                {
                    SalesBillID = Save();
                }
                catch (Exception ex)
                {
                    SalesBillID = 0;
                }
                if (SalesBillID > 0)
                {
                    DB.CommitTrans();
                    General.SaveUserActions("Save", "LPO", FormCode,
                       "");
                    ClearControlls();
                }
                else
                {
                    DB.RollbackTrans();
                    // After the rollback the "Saved" marks no longer match the database, so they
                    // are cleared.
                    ClearSavedStatus();
                }
            }
        }

        private void ClearSavedStatus()
        {
            for (int i = 0; i < dgvInventory.Rows.Count; i++)
            {
                dgvInventory.Rows[i].Cells["Status"].Value = "";
            }
        }

        /// <summary>
        /// Checks rows up to the grid's FirstFreeRow and stops at the first zero quantity, showing
        /// a message with the 1-based row number. Ticking Skip Zero Qty Validation bypasses this
        /// check; Save skips zero-quantity rows either way.
        /// </summary>
        private bool validate()
        {
            int Count = dgvInventory.FirstFreeRow;
            for (int i = 0; i < Count; i++)
            {
                if (!chkSkipZeroQtyValidation.Checked)
                {
                    if (General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()) == 0)
                    {
                        General.ShowMessageBox("Qty cannot be zero at row " + (i + 1).ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Groups lines by supplier without sorting. The first unsaved row with a positive Qty for
        /// a supplier creates that supplier's master. SaveInvTransDetails then saves every matching
        /// row and marks it "Saved", so later rows of that supplier are skipped. Example: suppliers
        /// A, B, A in rows 0 to 2 give two masters, A with rows 0 and 2 and B with row 1. Returns
        /// the last master whose details saved, or -1 if none did.
        /// </summary>
        private long Save()
        {
            long InvMasterID = -1;
            long _MasterID = 0, NewID = 0;
            int loopCnt = dgvInventory.Rows.Count;
            progressBar1.Visible = true; lblCount.Visible = true;
            // The bar steps once per grid row, including rows that are skipped.
            progressBar1.Minimum = 1;
            progressBar1.Maximum = loopCnt;
            progressBar1.Value = 1;
            progressBar1.Step = 1;
            for (int i = 0; i < loopCnt; i++)
            {
                // The first row with an empty product ends the loop, so rows after it are never
                // saved.
                if (dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString() == "")
                {
                    break;
                }

                if (dgvInventory.Rows[i].Cells["Status"].FormattedValue.ToString() == "" && General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()) > 0)
                {
                    NewID = Convert.ToInt64(dgvInventory.Rows[i].Cells["SupplierID"].FormattedValue.ToString());
                    _MasterID = SaveInvTranMaster(NewID, dgvInventory.Rows[i].Cells["Supplier"].FormattedValue.ToString());
                    if (_MasterID > 0)
                    {
                        if (SaveInvTransDetails(_MasterID, NewID) > 0) { InvMasterID = _MasterID; }
                    }
                }

                progressBar1.PerformStep();
            }
            progressBar1.Visible = false; lblCount.Visible = false;
            return InvMasterID;


        }

        /// <summary>
        /// Builds a master with fixed defaults: the software date in every date field, warehouse,
        /// price category and delivery man set to 1, voucher type "LP", invoice number "NewOrder",
        /// and all totals zero. The amounts are filled later by cspUpdateDefaultInvoiceAmounts in
        /// SaveInvTransDetails. Any exception makes the result 0, which Save treats as failure for
        /// that supplier.
        /// </summary>
        private long SaveInvTranMaster(long PartyLedgerID, string Party)
        {
            long NewID = 0;
            InventoryTransactionMaster objSaveInvMaster = new InventoryTransactionMaster();
            try
            {
                objSaveInvMaster.InvTransactionMasterID = 0;
                objSaveInvMaster.TransactionDate = General.SoftwareDate;
                objSaveInvMaster.ActiveStatus = true;
                objSaveInvMaster.Address1 = "";
                objSaveInvMaster.Address2 = objSaveInvMaster.Address3 = objSaveInvMaster.Address4 = "";
                objSaveInvMaster.AdjustmentAmount = 0;
                objSaveInvMaster.AdjustMentType = "Nill";
                objSaveInvMaster.Amount = 0.00;
                objSaveInvMaster.BillDiscount = 0;
                objSaveInvMaster.CashReceived = objSaveInvMaster.CashReturned = 0;
                objSaveInvMaster.PartyName = Party;
                objSaveInvMaster.DeliveryDate = ZenbeVia.General.SoftwareDate;
                objSaveInvMaster.DeliveryManID = 1;
                objSaveInvMaster.PriceCategoryID = 1;
                objSaveInvMaster.DeliveryNoteNumber = "";
                objSaveInvMaster.DespatchDocumentNumber = "";
                objSaveInvMaster.DriverID = objSaveInvMaster.DeliveryManID;
                objSaveInvMaster.DueDays = 0;
                objSaveInvMaster.EmployeeID = General.EMPLOYEEID;
                objSaveInvMaster.EmployeeIncentive = 0;
                objSaveInvMaster.FromWarehouseID = 1;
                objSaveInvMaster.GatePassNo = "";
                // The inventory ledger comes from the default purchase account setting, which must
                // convert to a long or the master is not saved.
                objSaveInvMaster.InventoryLedgerID =System.Convert.ToInt64( InventorySettings.defaultPurchaseAccount);
                objSaveInvMaster.LedgerID = PartyLedgerID;
                objSaveInvMaster.OrderNumber = 0;
                objSaveInvMaster.PurchaseInvoiceNumber = "NewOrder";
                objSaveInvMaster.QuotationNumber = 0;
                objSaveInvMaster.ReferalAgentID = 0;
                objSaveInvMaster.Remarks = "";
                objSaveInvMaster.RoundAmount = 0.00;
                objSaveInvMaster.SalesManID = objSaveInvMaster.EmployeeID;
                objSaveInvMaster.EmployeeIncentive = 0;
                objSaveInvMaster.FromWarehouseID = 1;
                objSaveInvMaster.DueDate = ZenbeVia.General.SoftwareDate;
                objSaveInvMaster.OrderDate = ZenbeVia.General.SoftwareDate;
                objSaveInvMaster.PurchaseInvoiceDate = ZenbeVia.General.SoftwareDate;
                objSaveInvMaster.QuotationDate = ZenbeVia.General.SoftwareDate;
                objSaveInvMaster.DespatchDate = ZenbeVia.General.SoftwareDate;
                objSaveInvMaster.DespatchDocumentNumber = "";
                objSaveInvMaster.VoucherNumber = "";
                objSaveInvMaster.VoucherPrefix = "";
                objSaveInvMaster.VoucherForm = "";
                objSaveInvMaster.VoucherType = "LP";
                objSaveInvMaster.TotalGross = 0;
                objSaveInvMaster.TotalDiscount = 0;
                objSaveInvMaster.VatAmount = 0;
                objSaveInvMaster.TotalGross = 0;
                objSaveInvMaster.GrandTotal = 0;
                objSaveInvMaster.FinancialYearID = System.Convert.ToInt32(General.FINANCIALYEARID);
                NewID = objSaveInvMaster.SaveMaster();
            }
            catch (Exception ex)
            {
                NewID = 0;
            }
            return NewID;
        }

        /// <summary>
        /// Reuses one details object across rows, overwriting its fields before each SaveDetails.
        /// Each saved line also runs cspUpdateStockPosition with its batch and quantity. Returns 0
        /// as soon as a detail save returns 0 or DB.DBConnectionCloseCount is positive, skipping
        /// the amount update. Otherwise it runs cspUpdateDefaultInvoiceAmounts for the master and
        /// returns the last detail ID, or 0 if no row matched.
        /// </summary>
        private long SaveInvTransDetails(long MasterID, long PartyLedgerID)
        {
            long NewID = 0;
            InventoryTransactionsDetails objSaveInvDetals = new InventoryTransactionsDetails();
            objSaveInvDetals.InvTransactionMasterID = MasterID;
            objSaveInvDetals.VoucherType = "LP";
            for (int i = 0; i < dgvInventory.Rows.Count; i++)
            {
                if (dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString() == "")
                {
                    break;
                }
                // A row belongs to this master only if it is unsaved, belongs to this supplier and
                // has a positive Qty. Save uses the same test to start a master.
                if (dgvInventory.Rows[i].Cells["Status"].FormattedValue.ToString() == "" && PartyLedgerID == Convert.ToInt64(dgvInventory.Rows[i].Cells["SupplierID"].FormattedValue.ToString()) && General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()) > 0)
                {
                    objSaveInvDetals.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                    objSaveInvDetals.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                    objSaveInvDetals.Quantity = General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                    objSaveInvDetals.Free = 0;
                    objSaveInvDetals.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                    objSaveInvDetals.UnitID = 1;
                    objSaveInvDetals.DiscountPer1 = 0;
                    objSaveInvDetals.DiscountAmt1 = 0;
                    objSaveInvDetals.CostPerItem = General.Val(dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());   
                    objSaveInvDetals.UnitID =Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
                    objSaveInvDetals.VatPercentage = General.Val(dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                    objSaveInvDetals.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells["VatAmount"].FormattedValue.ToString());
                    objSaveInvDetals.GrossValue = General.Val(dgvInventory.Rows[i].Cells["Gross"].FormattedValue.ToString());
                    objSaveInvDetals.NetValue = General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                    objSaveInvDetals.NetAmount = General.Val(dgvInventory.Rows[i].Cells["Total"].FormattedValue.ToString());
                    objSaveInvDetals.ProductDescription = "";
                    objSaveInvDetals.InvStatus ="";
                    objSaveInvDetals.MarginPer = 0;
                    objSaveInvDetals.StdSalesPrice = General.Val(dgvInventory.Rows[i].Cells["SalesPrice"].FormattedValue.ToString());
                    objSaveInvDetals.Specification = ""; objSaveInvDetals.TotalProfit = 0;
                    objSaveInvDetals.BarcodeQty =0;
                    objSaveInvDetals.ToWarehouseID = 1;
                    NewID = objSaveInvDetals.SaveDetails();
                    //Update Stock Position
                    object[,] objParam =
                   {
                                    {"@BranchID",ZenbeVia.General.BRANCHID},
                                    {"@ProductBatchID",objSaveInvDetals.ProductBatchID},
                                    {"@Quantity",objSaveInvDetals.Quantity}
                   };
                    ZenbeVia.DB.ExecuteQuery_SP("cspUpdateStockPosition", objParam);
                    if (NewID == 0)
                    {        

                        return 0;
                    }
                    if (DB.DBConnectionCloseCount > 0)
                    {
                        return 0;
                    }
                    // This mark is what stops Save from creating a second master for the same
                    // supplier later in its loop.
                    dgvInventory.Rows[i].Cells["Status"].Value = "Saved";

                }
            }
            //Update Amounts
            object[,] objParam1 =
           {
                {"@BranchID",ZenbeVia.General.BRANCHID},{"@InvTransactionMasterID",MasterID}
            };
            DB.ExecuteQuery_SP("cspUpdateDefaultInvoiceAmounts", objParam1);
            return NewID;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControlls();
        }

        /// <summary>
        /// Clears the grid rows and hides the overlay so it does not float over an empty grid.
        /// </summary>
        private void ClearControlls()
        {
            dgvInventory.ClearGridView();
            dgvInventory.Rows.Clear();
            txtData.Visible = false;
        }

        private void chkPOFrequency_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The min/max prefill runs before the supplier list is refreshed. With the parameterless
        /// constructor LPOStockType is empty, so nothing is loaded.
        /// </summary>
        private void frmGenerateLPO_Load(object sender, EventArgs e)
        {     
            GetLPOFromMINAndMaxStockAlert(LPOStockType);           
            cbSupplier.refreshAccountLedgers();
        }

        /// <summary>
        /// The export file name is "LPO" followed by the supplier combo's text.
        /// </summary>
        private void BtnExportToExcel_Click(object sender, EventArgs e)
        {
            dgvInventory.ToExcel("LPO" + cbSupplier.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column Name values set here are the string keys every method uses to read and write
        /// cells. cbMethod's item order makes index 0 "SUMMARY". Renaming columns or reordering
        /// those items changes the behaviour of the methods above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGenerateLPO));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblTitle = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.ckbSupplier = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSupplier = new ZenleTo.AccLedgerCombo();
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.cbProduct = new ZenleTo.ProductCombo();
            this.ckbProductGroup = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbProducts = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.cbProductCategory = new ZenleTo.ProductCategoryCombo();
            this.ckbProductCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.dgvInventory = new ZenbeVia.Windows.Forms.DataGridView();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ManualBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Supplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AvgSales = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CSTPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArabicName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesLast30Days = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesLast90Days = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierRefCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastSoldDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtData = new System.Windows.Forms.TextBox();
            this.btnGenerateLPO = new ZenbeVia.Windows.Forms.Button();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.cbMethod = new System.Windows.Forms.ComboBox();
            this.lblTo = new ZenbeVia.Windows.Forms.Label();
            this.lblFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblCount = new ZenbeVia.Windows.Forms.Label();
            this.chkPOFrequency = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSkipZeroQtyValidation = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnExportToExcel = new ZenbeVia.Windows.Forms.Button();
            this.chkUseSupplierProductCode = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbProductUnits = new ZenleTo.ProductUnitCombo();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.dtpSummaryAsOn = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.chkGroupCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSections = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSections = new ZenleTo.SectionCombo();
            this.cbGroupCategory = new ZenleTo.GroupCategoryCombo();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.lblTitle.Location = new System.Drawing.Point(428, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(151, 22);
            this.lblTitle.TabIndex = 5;
            this.lblTitle.Text = "Generate LPO";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-12, 22);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(1327, 11);
            this.lineSeprator1.TabIndex = 4;
            this.lineSeprator1.TabStop = false;
            // 
            // ckbSupplier
            // 
            this.ckbSupplier.AutoFoucsToNextControl = true;
            this.ckbSupplier.AutoSize = true;
            this.ckbSupplier.ControlCode = null;
            this.ckbSupplier.ControlValue = null;
            this.ckbSupplier.Location = new System.Drawing.Point(204, 38);
            this.ckbSupplier.Name = "ckbSupplier";
            this.ckbSupplier.Size = new System.Drawing.Size(64, 17);
            this.ckbSupplier.TabIndex = 1;
            this.ckbSupplier.Text = "Supplier";
            this.ckbSupplier.UseVisualStyleBackColor = true;
            this.ckbSupplier.CheckedChanged += new System.EventHandler(this.ckbSupplier_CheckedChanged);
            // 
            // cbSupplier
            // 
            this.cbSupplier.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
            this.cbSupplier.AllowDrop = true;
            this.cbSupplier.AllowEmptyString = true;
            this.cbSupplier.AllowNonListItem = false;
            this.cbSupplier.AutoFocusToPreviousControl = true;
            this.cbSupplier.AutoFoucsToNextControl = true;
            this.cbSupplier.ControlCode = null;
            this.cbSupplier.ControlValue = null;
            this.cbSupplier.Enabled = false;
            this.cbSupplier.FormattingEnabled = true;
            this.cbSupplier.HasControlKeyPressed = false;
            this.cbSupplier.Location = new System.Drawing.Point(278, 35);
            this.cbSupplier.MaxDropDownItems = 15;
            this.cbSupplier.Name = "cbSupplier";
            this.cbSupplier.RefreshOnFocus = false;
            this.cbSupplier.Size = new System.Drawing.Size(416, 21);
            this.cbSupplier.TabIndex = 2;
            // 
            // cbProductGroup
            // 
            this.cbProductGroup.AllowDrop = true;
            this.cbProductGroup.AllowEmptyString = true;
            this.cbProductGroup.AllowNonListItem = false;
            this.cbProductGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductGroup.AutoFocusToPreviousControl = true;
            this.cbProductGroup.AutoFoucsToNextControl = true;
            this.cbProductGroup.ControlCode = null;
            this.cbProductGroup.ControlValue = null;
            this.cbProductGroup.Enabled = false;
            this.cbProductGroup.FormattingEnabled = true;
            this.cbProductGroup.HasControlKeyPressed = false;
            this.cbProductGroup.Location = new System.Drawing.Point(122, 83);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(252, 21);
            this.cbProductGroup.TabIndex = 8;
            // 
            // cbProduct
            // 
            this.cbProduct.AllowDrop = true;
            this.cbProduct.AllowEmptyString = false;
            this.cbProduct.AllowNonListItem = false;
            this.cbProduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProduct.AutoFocusToPreviousControl = true;
            this.cbProduct.AutoFoucsToNextControl = true;
            this.cbProduct.ControlCode = null;
            this.cbProduct.ControlValue = null;
            this.cbProduct.Enabled = false;
            this.cbProduct.FormattingEnabled = true;
            this.cbProduct.HasControlKeyPressed = false;
            this.cbProduct.Location = new System.Drawing.Point(122, 153);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(620, 21);
            this.cbProduct.TabIndex = 12;
            // 
            // ckbProductGroup
            // 
            this.ckbProductGroup.AutoFoucsToNextControl = true;
            this.ckbProductGroup.AutoSize = true;
            this.ckbProductGroup.ControlCode = null;
            this.ckbProductGroup.ControlValue = null;
            this.ckbProductGroup.Location = new System.Drawing.Point(5, 83);
            this.ckbProductGroup.Name = "ckbProductGroup";
            this.ckbProductGroup.Size = new System.Drawing.Size(95, 17);
            this.ckbProductGroup.TabIndex = 7;
            this.ckbProductGroup.Text = "Product Group";
            this.ckbProductGroup.UseVisualStyleBackColor = true;
            this.ckbProductGroup.CheckedChanged += new System.EventHandler(this.ckbProductGroup_CheckedChanged);
            // 
            // ckbProducts
            // 
            this.ckbProducts.AutoFoucsToNextControl = true;
            this.ckbProducts.AutoSize = true;
            this.ckbProducts.ControlCode = null;
            this.ckbProducts.ControlValue = null;
            this.ckbProducts.Location = new System.Drawing.Point(5, 153);
            this.ckbProducts.Name = "ckbProducts";
            this.ckbProducts.Size = new System.Drawing.Size(63, 17);
            this.ckbProducts.TabIndex = 11;
            this.ckbProducts.Text = "Product";
            this.ckbProducts.UseVisualStyleBackColor = true;
            this.ckbProducts.CheckedChanged += new System.EventHandler(this.ckbProducts_CheckedChanged);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(843, 131);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 13;
            this.btnShow.Tag = "Show";
            this.btnShow.Text = "Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-433, 198);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(1381, 11);
            this.lineSeprator2.TabIndex = 173;
            this.lineSeprator2.TabStop = false;
            // 
            // cbProductCategory
            // 
            this.cbProductCategory.AllowDrop = true;
            this.cbProductCategory.AllowEmptyString = true;
            this.cbProductCategory.AllowNonListItem = false;
            this.cbProductCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductCategory.AutoFocusToPreviousControl = true;
            this.cbProductCategory.AutoFoucsToNextControl = true;
            this.cbProductCategory.ControlCode = null;
            this.cbProductCategory.ControlValue = null;
            this.cbProductCategory.Enabled = false;
            this.cbProductCategory.FormattingEnabled = true;
            this.cbProductCategory.HasControlKeyPressed = false;
            this.cbProductCategory.Location = new System.Drawing.Point(122, 61);
            this.cbProductCategory.Name = "cbProductCategory";
            this.cbProductCategory.RefreshOnFocus = false;
            this.cbProductCategory.Size = new System.Drawing.Size(252, 21);
            this.cbProductCategory.TabIndex = 6;
            // 
            // ckbProductCategory
            // 
            this.ckbProductCategory.AutoFoucsToNextControl = true;
            this.ckbProductCategory.AutoSize = true;
            this.ckbProductCategory.ControlCode = null;
            this.ckbProductCategory.ControlValue = null;
            this.ckbProductCategory.Location = new System.Drawing.Point(5, 61);
            this.ckbProductCategory.Name = "ckbProductCategory";
            this.ckbProductCategory.Size = new System.Drawing.Size(111, 17);
            this.ckbProductCategory.TabIndex = 5;
            this.ckbProductCategory.Text = "Product Category";
            this.ckbProductCategory.UseVisualStyleBackColor = true;
            this.ckbProductCategory.CheckedChanged += new System.EventHandler(this.ckbProductCategory_CheckedChanged);
            // 
            // dgvInventory
            // 
            this.dgvInventory.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInventory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.Cost,
            this.BarCode,
            this.ManualBarcode,
            this.ProductBatchID,
            this.Product,
            this.ProductID,
            this.Supplier,
            this.SupplierID,
            this.Stock,
            this.AvgSales,
            this.Sold,
            this.Qty,
            this.Unit,
            this.MRP,
            this.UnitID,
            this.UnitPrice,
            this.Gross,
            this.NetValue,
            this.VatPerc,
            this.VatAmount,
            this.CSTPerc,
            this.CST,
            this.Total,
            this.RemoveCol,
            this.Status,
            this.SalesPrice,
            this.ArabicName,
            this.SalesLast30Days,
            this.SalesLast90Days,
            this.SupplierRefCode,
            this.LastSoldDate});
            this.dgvInventory.ControlCode = "dgvInventory";
            this.dgvInventory.CustomeErrorText = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvInventory.FirstVisibleWritableColumnIndex = 0;
            this.dgvInventory.GridViewCode = "dgvInventory";
            this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            this.dgvInventory.Location = new System.Drawing.Point(5, 180);
            this.dgvInventory.MoveToNextOnEnterKey = true;
            this.dgvInventory.Name = "dgvInventory";
            this.dgvInventory.RequiredColumnIndex = 0;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvInventory.RowHeadersWidth = 60;
            this.dgvInventory.ShowAutoSummary = false;
            this.dgvInventory.ShowCellErrors = false;
            this.dgvInventory.ShowSummaryRow = false;
            this.dgvInventory.Size = new System.Drawing.Size(1077, 282);
            this.dgvInventory.TabIndex = 176;
            this.dgvInventory.UserNavigation = true;
            this.dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellContentClick);
            this.dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellEnter);
            this.dgvInventory.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvInventory_Scroll);
            // 
            // PCode
            // 
            this.PCode.HeaderText = "Code";
            this.PCode.Name = "PCode";
            this.PCode.Width = 50;
            // 
            // Cost
            // 
            this.Cost.HeaderText = "Cost";
            this.Cost.Name = "Cost";
            this.Cost.Visible = false;
            // 
            // BarCode
            // 
            this.BarCode.HeaderText = "BarCode";
            this.BarCode.Name = "BarCode";
            this.BarCode.Width = 50;
            // 
            // ManualBarcode
            // 
            this.ManualBarcode.HeaderText = "Barcode";
            this.ManualBarcode.Name = "ManualBarcode";
            this.ManualBarcode.Width = 70;
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.HeaderText = "ProductBatchID";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.Visible = false;
            // 
            // Product
            // 
            this.Product.HeaderText = "Product";
            this.Product.Name = "Product";
            this.Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Product.Width = 150;
            // 
            // ProductID
            // 
            this.ProductID.HeaderText = "ProductID";
            this.ProductID.Name = "ProductID";
            this.ProductID.Visible = false;
            // 
            // Supplier
            // 
            this.Supplier.HeaderText = "Supplier";
            this.Supplier.Name = "Supplier";
            // 
            // SupplierID
            // 
            this.SupplierID.HeaderText = "SupplierID";
            this.SupplierID.Name = "SupplierID";
            this.SupplierID.Visible = false;
            // 
            // Stock
            // 
            this.Stock.HeaderText = "Stock";
            this.Stock.Name = "Stock";
            // 
            // AvgSales
            // 
            this.AvgSales.HeaderText = "Avg Sales";
            this.AvgSales.Name = "AvgSales";
            this.AvgSales.Visible = false;
            // 
            // Sold
            // 
            this.Sold.HeaderText = "Sold";
            this.Sold.Name = "Sold";
            // 
            // Qty
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle5;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.Width = 40;
            // 
            // Unit
            // 
            this.Unit.HeaderText = "Unit";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 40;
            // 
            // MRP
            // 
            this.MRP.HeaderText = "MRP";
            this.MRP.Name = "MRP";
            this.MRP.Visible = false;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "UnitID";
            this.UnitID.Name = "UnitID";
            this.UnitID.Visible = false;
            // 
            // UnitPrice
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.UnitPrice.HeaderText = "Unit Price";
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.Width = 75;
            // 
            // Gross
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.Gross.DefaultCellStyle = dataGridViewCellStyle7;
            this.Gross.HeaderText = "Gross";
            this.Gross.Name = "Gross";
            this.Gross.ReadOnly = true;
            this.Gross.Width = 75;
            // 
            // NetValue
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.NetValue.DefaultCellStyle = dataGridViewCellStyle8;
            this.NetValue.HeaderText = "Net Value";
            this.NetValue.Name = "NetValue";
            this.NetValue.ReadOnly = true;
            this.NetValue.Width = 75;
            // 
            // VatPerc
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.VatPerc.DefaultCellStyle = dataGridViewCellStyle9;
            this.VatPerc.HeaderText = "VAT %";
            this.VatPerc.Name = "VatPerc";
            this.VatPerc.Visible = false;
            this.VatPerc.Width = 35;
            // 
            // VatAmount
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.VatAmount.DefaultCellStyle = dataGridViewCellStyle10;
            this.VatAmount.HeaderText = "VAT Amount";
            this.VatAmount.Name = "VatAmount";
            this.VatAmount.ReadOnly = true;
            this.VatAmount.Width = 55;
            // 
            // CSTPerc
            // 
            this.CSTPerc.HeaderText = "CST %";
            this.CSTPerc.Name = "CSTPerc";
            this.CSTPerc.Visible = false;
            this.CSTPerc.Width = 50;
            // 
            // CST
            // 
            this.CST.HeaderText = "CST";
            this.CST.Name = "CST";
            this.CST.Visible = false;
            this.CST.Width = 50;
            // 
            // Total
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.Total.DefaultCellStyle = dataGridViewCellStyle11;
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            this.Total.Width = 80;
            // 
            // RemoveCol
            // 
            this.RemoveCol.HeaderText = "X";
            this.RemoveCol.Name = "RemoveCol";
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = "X";
            this.RemoveCol.ToolTipText = "Remove";
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 20;
            // 
            // Status
            // 
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.Visible = false;
            // 
            // SalesPrice
            // 
            this.SalesPrice.HeaderText = "Sales Price";
            this.SalesPrice.Name = "SalesPrice";
            this.SalesPrice.Visible = false;
            // 
            // ArabicName
            // 
            this.ArabicName.HeaderText = "Arabic Name";
            this.ArabicName.Name = "ArabicName";
            // 
            // SalesLast30Days
            // 
            this.SalesLast30Days.HeaderText = "Sales Last 30 Days";
            this.SalesLast30Days.Name = "SalesLast30Days";
            this.SalesLast30Days.Visible = false;
            // 
            // SalesLast90Days
            // 
            this.SalesLast90Days.HeaderText = "Sales Last 90 Days";
            this.SalesLast90Days.Name = "SalesLast90Days";
            this.SalesLast90Days.Visible = false;
            // 
            // SupplierRefCode
            // 
            this.SupplierRefCode.HeaderText = "Supplier Ref Code";
            this.SupplierRefCode.Name = "SupplierRefCode";
            this.SupplierRefCode.Visible = false;
            // 
            // LastSoldDate
            // 
            this.LastSoldDate.HeaderText = "Last Sold Date";
            this.LastSoldDate.Name = "LastSoldDate";
            // 
            // txtData
            // 
            this.txtData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtData.HideSelection = false;
            this.txtData.Location = new System.Drawing.Point(455, 237);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(100, 15);
            this.txtData.TabIndex = 177;
            this.txtData.Visible = false;
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
            // 
            // btnGenerateLPO
            // 
            this.btnGenerateLPO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGenerateLPO.ButtonValue = null;
            this.btnGenerateLPO.ControlCode = null;
            this.btnGenerateLPO.Location = new System.Drawing.Point(876, 485);
            this.btnGenerateLPO.Name = "btnGenerateLPO";
            this.btnGenerateLPO.Size = new System.Drawing.Size(192, 37);
            this.btnGenerateLPO.TabIndex = 178;
            this.btnGenerateLPO.Text = "Generate LPO";
            this.btnGenerateLPO.UseVisualStyleBackColor = true;
            this.btnGenerateLPO.Click += new System.EventHandler(this.btnGenerateLPO_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(13, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 179;
            this.label1.Text = "Method";
            // 
            // cbMethod
            // 
            this.cbMethod.FormattingEnabled = true;
            this.cbMethod.Items.AddRange(new object[] {
            "SUMMARY",
            "DEFAULT",
            "CUSTOM"});
            this.cbMethod.Location = new System.Drawing.Point(61, 35);
            this.cbMethod.Name = "cbMethod";
            this.cbMethod.Size = new System.Drawing.Size(121, 21);
            this.cbMethod.TabIndex = 0;
            this.cbMethod.SelectedIndexChanged += new System.EventHandler(this.cbMethod_SelectedIndexChanged);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.ControlCode = null;
            this.lblTo.Location = new System.Drawing.Point(879, 52);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(19, 13);
            this.lblTo.TabIndex = 184;
            this.lblTo.Text = "To";
            this.lblTo.Visible = false;
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.ControlCode = null;
            this.lblFrom.Location = new System.Drawing.Point(713, 38);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(31, 13);
            this.lblFrom.TabIndex = 183;
            this.lblFrom.Text = "From";
            this.lblFrom.Visible = false;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(905, 35);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(105, 20);
            this.dtpToDate.TabIndex = 4;
            this.dtpToDate.Visible = false;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(758, 35);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(106, 20);
            this.dtpFromDate.TabIndex = 3;
            this.dtpFromDate.Visible = false;
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(930, 131);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 14;
            this.btnClear.Tag = "Clear";
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.progressBar1.Location = new System.Drawing.Point(128, 494);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(369, 19);
            this.progressBar1.TabIndex = 186;
            this.progressBar1.Visible = false;
            // 
            // lblCount
            // 
            this.lblCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCount.AutoSize = true;
            this.lblCount.ControlCode = null;
            this.lblCount.Location = new System.Drawing.Point(503, 497);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(13, 13);
            this.lblCount.TabIndex = 187;
            this.lblCount.Text = "";
            this.lblCount.Visible = false;
            // 
            // chkPOFrequency
            // 
            this.chkPOFrequency.AutoFoucsToNextControl = true;
            this.chkPOFrequency.AutoSize = true;
            this.chkPOFrequency.ControlCode = null;
            this.chkPOFrequency.ControlValue = null;
            this.chkPOFrequency.Location = new System.Drawing.Point(522, 75);
            this.chkPOFrequency.Name = "chkPOFrequency";
            this.chkPOFrequency.Size = new System.Drawing.Size(94, 17);
            this.chkPOFrequency.TabIndex = 9;
            this.chkPOFrequency.Text = "PO Frequency";
            this.chkPOFrequency.UseVisualStyleBackColor = true;
            this.chkPOFrequency.Visible = false;
            this.chkPOFrequency.CheckedChanged += new System.EventHandler(this.chkPOFrequency_CheckedChanged);
            // 
            // chkSkipZeroQtyValidation
            // 
            this.chkSkipZeroQtyValidation.AutoFoucsToNextControl = true;
            this.chkSkipZeroQtyValidation.AutoSize = true;
            this.chkSkipZeroQtyValidation.ControlCode = null;
            this.chkSkipZeroQtyValidation.ControlValue = null;
            this.chkSkipZeroQtyValidation.Location = new System.Drawing.Point(650, 76);
            this.chkSkipZeroQtyValidation.Name = "chkSkipZeroQtyValidation";
            this.chkSkipZeroQtyValidation.Size = new System.Drawing.Size(140, 17);
            this.chkSkipZeroQtyValidation.TabIndex = 188;
            this.chkSkipZeroQtyValidation.Text = "Skip Zero Qty Validation";
            this.chkSkipZeroQtyValidation.UseVisualStyleBackColor = true;
            // 
            // btnExportToExcel
            // 
            this.btnExportToExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExportToExcel.ButtonValue = null;
            this.btnExportToExcel.ControlCode = null;
            this.btnExportToExcel.Location = new System.Drawing.Point(660, 485);
            this.btnExportToExcel.Name = "btnExportToExcel";
            this.btnExportToExcel.Size = new System.Drawing.Size(192, 37);
            this.btnExportToExcel.TabIndex = 189;
            this.btnExportToExcel.Text = "Export To Excel";
            this.btnExportToExcel.UseVisualStyleBackColor = true;
            this.btnExportToExcel.Click += new System.EventHandler(this.BtnExportToExcel_Click);
            // 
            // chkUseSupplierProductCode
            // 
            this.chkUseSupplierProductCode.AutoFoucsToNextControl = true;
            this.chkUseSupplierProductCode.AutoSize = true;
            this.chkUseSupplierProductCode.ControlCode = null;
            this.chkUseSupplierProductCode.ControlValue = null;
            this.chkUseSupplierProductCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUseSupplierProductCode.Location = new System.Drawing.Point(522, 100);
            this.chkUseSupplierProductCode.Name = "chkUseSupplierProductCode";
            this.chkUseSupplierProductCode.Size = new System.Drawing.Size(176, 19);
            this.chkUseSupplierProductCode.TabIndex = 190;
            this.chkUseSupplierProductCode.Text = "Use Supplier Product Code";
            this.chkUseSupplierProductCode.UseVisualStyleBackColor = true;
            this.chkUseSupplierProductCode.Visible = false;
            // 
            // cbProductUnits
            // 
            this.cbProductUnits.AllowDrop = true;
            this.cbProductUnits.AllowEmptyString = true;
            this.cbProductUnits.AllowNonListItem = false;
            this.cbProductUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductUnits.AutoFocusToPreviousControl = true;
            this.cbProductUnits.AutoFoucsToNextControl = true;
            this.cbProductUnits.ControlCode = null;
            this.cbProductUnits.ControlValue = null;
            this.cbProductUnits.FormattingEnabled = true;
            this.cbProductUnits.HasControlKeyPressed = false;
            this.cbProductUnits.Location = new System.Drawing.Point(25, 468);
            this.cbProductUnits.Name = "cbProductUnits";
            this.cbProductUnits.RefreshOnFocus = false;
            this.cbProductUnits.Size = new System.Drawing.Size(91, 21);
            this.cbProductUnits.TabIndex = 191;
            this.cbProductUnits.UnitID = 0;
            this.cbProductUnits.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(713, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 13);
            this.label2.TabIndex = 179;
            this.label2.Text = "Summary As On";
            // 
            // dtpSummaryAsOn
            // 
            this.dtpSummaryAsOn.AutoFoucsToNextControl = true;
            this.dtpSummaryAsOn.ControlCode = null;
            this.dtpSummaryAsOn.CustomFormat = "dd/MM/yyyy";
            this.dtpSummaryAsOn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSummaryAsOn.Location = new System.Drawing.Point(800, 95);
            this.dtpSummaryAsOn.Name = "dtpSummaryAsOn";
            this.dtpSummaryAsOn.Size = new System.Drawing.Size(106, 20);
            this.dtpSummaryAsOn.TabIndex = 3;
            // 
            // chkGroupCategory
            // 
            this.chkGroupCategory.AutoFoucsToNextControl = true;
            this.chkGroupCategory.AutoSize = true;
            this.chkGroupCategory.ControlCode = null;
            this.chkGroupCategory.ControlValue = null;
            this.chkGroupCategory.Location = new System.Drawing.Point(5, 106);
            this.chkGroupCategory.Name = "chkGroupCategory";
            this.chkGroupCategory.Size = new System.Drawing.Size(103, 17);
            this.chkGroupCategory.TabIndex = 7;
            this.chkGroupCategory.Text = "Group Category";
            this.chkGroupCategory.UseVisualStyleBackColor = true;
            this.chkGroupCategory.CheckedChanged += new System.EventHandler(this.ckbProductGroup_CheckedChanged);
            // 
            // chkSections
            // 
            this.chkSections.AutoFoucsToNextControl = true;
            this.chkSections.AutoSize = true;
            this.chkSections.ControlCode = null;
            this.chkSections.ControlValue = null;
            this.chkSections.Location = new System.Drawing.Point(5, 129);
            this.chkSections.Name = "chkSections";
            this.chkSections.Size = new System.Drawing.Size(66, 17);
            this.chkSections.TabIndex = 7;
            this.chkSections.Text = "Sections";
            this.chkSections.UseVisualStyleBackColor = true;
            this.chkSections.CheckedChanged += new System.EventHandler(this.ckbProductGroup_CheckedChanged);
            // 
            // cbSections
            // 
            this.cbSections.AllowDrop = true;
            this.cbSections.AllowEmptyString = true;
            this.cbSections.AllowNonListItem = false;
            this.cbSections.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSections.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSections.AutoFocusToPreviousControl = true;
            this.cbSections.AutoFoucsToNextControl = true;
            this.cbSections.ControlCode = null;
            this.cbSections.ControlValue = null;
            this.cbSections.FormattingEnabled = true;
            this.cbSections.HasControlKeyPressed = false;
            this.cbSections.Location = new System.Drawing.Point(122, 129);
            this.cbSections.Name = "cbSections";
            this.cbSections.RefreshOnFocus = false;
            this.cbSections.Size = new System.Drawing.Size(252, 21);
            this.cbSections.TabIndex = 192;
            // 
            // cbGroupCategory
            // 
            this.cbGroupCategory.AllowDrop = true;
            this.cbGroupCategory.AllowEmptyString = true;
            this.cbGroupCategory.AllowNonListItem = false;
            this.cbGroupCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGroupCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGroupCategory.AutoFocusToPreviousControl = true;
            this.cbGroupCategory.AutoFoucsToNextControl = true;
            this.cbGroupCategory.ControlCode = null;
            this.cbGroupCategory.ControlValue = null;
            this.cbGroupCategory.FormattingEnabled = true;
            this.cbGroupCategory.HasControlKeyPressed = false;
            this.cbGroupCategory.Location = new System.Drawing.Point(122, 106);
            this.cbGroupCategory.Name = "cbGroupCategory";
            this.cbGroupCategory.RefreshOnFocus = false;
            this.cbGroupCategory.Size = new System.Drawing.Size(252, 21);
            this.cbGroupCategory.TabIndex = 193;
            // 
            // frmGenerateLPO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1097, 525);
            this.CloseOnEscape = false;
            this.Controls.Add(this.cbGroupCategory);
            this.Controls.Add(this.cbSections);
            this.Controls.Add(this.cbProductUnits);
            this.Controls.Add(this.chkUseSupplierProductCode);
            this.Controls.Add(this.btnExportToExcel);
            this.Controls.Add(this.chkSkipZeroQtyValidation);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpSummaryAsOn);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.cbMethod);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnGenerateLPO);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.dgvInventory);
            this.Controls.Add(this.cbProductCategory);
            this.Controls.Add(this.ckbProductCategory);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.ckbSupplier);
            this.Controls.Add(this.cbSupplier);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.cbProductGroup);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.chkPOFrequency);
            this.Controls.Add(this.chkSections);
            this.Controls.Add(this.chkGroupCategory);
            this.Controls.Add(this.ckbProductGroup);
            this.Controls.Add(this.ckbProducts);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lineSeprator1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmGenerateLPO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generate LPO";
            this.Load += new System.EventHandler(this.frmGenerateLPO_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
