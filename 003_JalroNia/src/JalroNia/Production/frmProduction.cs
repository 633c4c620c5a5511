/*
 * Runs a production voucher entry screen. It has a voucher prefix and number header and entry
 * grids for finished goods, raw materials, by-products and damage. Construction builds the
 * controls, fills each entry grid with blank rows, sets up the required, user-entry and summary
 * columns, and fetches the next voucher number. The second constructor then replaces that number
 * and loads the given voucher. Cells in the finished-goods and raw-material grids are edited
 * through a text box laid over the current cell. Its key handler writes the typed value into the
 * cell and moves focus, or picks a product and batch from lookup grids.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraReports.UI;
using ZenbeVia;
using ValvoLio;
using System.Windows.Forms.DataVisualization.Charting;

namespace JalroNia.Production
{
    public partial class frmProduction : ZenbeVia.Windows.Forms.Form
    {
        DataTable dtItemMaster = new DataTable();
        DataTable dtRawMaster = new DataTable();
        long InvTransMasterID = 0;
        bool isEdit = false;
        /// <summary>
        /// Passed to SaveUserActions when the form closes, which ties the logged action to this
        /// entry screen.
        /// </summary>
        String FormCode = StringValues.FORM_PRODUCTION_ENTRY;
        bool blockNegativeStockRawmaterial = false;
        double TotalRawMaterialCost = 0;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.UpDownButton upDownBtn;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Panel pnlHeader;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Panel pnlRawMat;
        private ZenbeVia.Windows.Forms.DataGridView dgvRawMat;
        private ZenbeVia.Windows.Forms.TitleLabel tLbRowMaterial;
        private ZenbeVia.Windows.Forms.Panel pnlFinneshGd;
        private ZenbeVia.Windows.Forms.DataGridView dgvFGood;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        private System.Windows.Forms.TextBox txtRmData;
        private ZenbeVia.Windows.Forms.Panel pnlProducts;
        private ZenbeVia.Windows.Forms.DataGridView dgvRmProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvRmPrdBatch;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Button btnLoad;
        private ZenbeVia.Windows.Forms.Label label28;
        private ZenleTo.BarcodeLabelCombo cbBarcode;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnclear;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btntsBarCode;
        private System.Windows.Forms.ToolStripButton btnSettings;
        private System.Windows.Forms.ToolStripButton btnClose;
        private ZenbeVia.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private ZenbeVia.Windows.Forms.Panel pnlByPrd;
        private ZenbeVia.Windows.Forms.Panel pnlBYProducts;
        private ZenbeVia.Windows.Forms.DataGridView dgvBYProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvBYProductBatches;
        private System.Windows.Forms.TextBox txtBYData;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel2;
        private ZenbeVia.Windows.Forms.DataGridView dgvByProducts;
        private ZenbeVia.Windows.Forms.Panel pnlDamage;
        private ZenbeVia.Windows.Forms.Panel pnlDMGPrdBatch;
        private ZenbeVia.Windows.Forms.DataGridView dgvDMGProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvDMGPrdBatches;
        private System.Windows.Forms.TextBox txtDMGData;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel3;
        private ZenbeVia.Windows.Forms.DataGridView dgvDamage;
        private ZenbeVia.Windows.Forms.Button btnDate;
        private ZenbeVia.Windows.Forms.TextBox txtPackDate;
        private ZenbeVia.Windows.Forms.TextBox txtExpDesc;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.CheckBox chkUpdateCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn FgItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn FgItemName;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn FgQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn FgUnit;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn FgPURate;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn FgTotal;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn FgProductID;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn FgBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn FgUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn FgBarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn StickerQty;
        private System.Windows.Forms.DataGridViewButtonColumn btnBatch;
        private System.Windows.Forms.DataGridViewButtonColumn btnBarcode;
        private System.Windows.Forms.DataGridViewLinkColumn FgRemCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrinted;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpDays;
        private ZenbeVia.Windows.Forms.Label lblFinishedUnitCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn BPCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BPItemName;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn BPQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn BPUnit;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn BPPURate;
        private System.Windows.Forms.DataGridViewTextBoxColumn BPVatPerc;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn BPTotal;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn BPProductID;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn BPBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn BPUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn BPBarcode;
        private System.Windows.Forms.DataGridViewLinkColumn BPX;
        private System.Windows.Forms.DataGridViewTextBoxColumn ByBatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn BPLotSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn BPMeasureType;
        private System.Windows.Forms.DataGridViewTextBoxColumn DMGCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn DMGItemName;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn DMGQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn DMGUnit;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn DMGPURate;
        private System.Windows.Forms.DataGridViewTextBoxColumn DMGVATPerc;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn DMGTotal;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn DMGProductID;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn DMGBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DMGUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DMGBarcode;
        private System.Windows.Forms.DataGridViewLinkColumn DMGX;
        private System.Windows.Forms.DataGridViewTextBoxColumn DmgBatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RmItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn RmItemName;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn RmQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn RmUnit;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn RmPURate;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn RmTotal;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn RmProductID;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn RmBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RmUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RmBarCode;
        private System.Windows.Forms.DataGridViewLinkColumn RmRemCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn RmStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn RMBatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RmSalesPrice;

        #region *******************Constructor********************

        /// <summary>
        /// Opens the form for a new voucher. Only this constructor refreshes the warehouse combo;
        /// the voucher-loading constructor below does not.
        /// </summary>
        public frmProduction()
        {
            InitializeComponent();

            initializeForm();

            cbWarehouse.RefreshWarehouse(true);
        }

        /// <summary>
        /// Opens an existing voucher. The prefix and number must be set after initializeForm,
        /// because initializeForm reaches GetNextVrNo, which overwrites both boxes. Setting them
        /// earlier would lose the requested voucher and load the next free number instead.
        /// </summary>
        public frmProduction(string VPrefix, long VoucherNo)
        {
            InitializeComponent();

            initializeForm();

            txtVrPrefix.Text = VPrefix;
            txtVrNumber.Text = VoucherNo.ToString();

            LoadInvTransMaster();
        }
        #endregion

        private void initializeForm()
        {
            // The finished-goods grid and the by-product lookup grid dgvBYProduct are given the
            // same grid view code, while the raw-material grid has its own.
            dgvFGood.GridViewCode = "PRODUCTIONFG";
            dgvRawMat.GridViewCode = "PRODUCTIONRM";
            dgvBYProduct.GridViewCode = "PRODUCTIONFG";

            // Pre-adds 100 blank rows to each of the four entry grids, so rows can be typed into
            // without adding them one by one.
            dgvFGood.Rows.Add(100);
            dgvRawMat.Rows.Add(100);
            dgvByProducts.Rows.Add(100);
            dgvDamage.Rows.Add(100);

            // Runs after the rows exist and ends by fetching the next voucher number, so the
            // header always shows a fresh number once initializeForm returns.
            InitializeGrids();
        }

        /// <summary>
        /// Unlocks the finished-goods and raw-material panels and grids, and also the by-product
        /// lookup grid. It does not show the overlay editors; CellEnter shows them again when a
        /// suitable cell is entered.
        /// </summary>
        private void EnableControls()
        {
            pnlFinneshGd.Enabled = true;
            dgvFGood.Enabled = true;

            pnlRawMat.Enabled = true;
            dgvRawMat.Enabled = true;
            dgvBYProduct.Enabled = true;
        }

        /// <summary>
        /// Locks the finished-goods and raw-material areas. It also hides txtData and the batch
        /// panel, so no floating editor or lookup stays over a grid that can no longer be edited.
        /// </summary>
        private void DisableControls()
        {
            pnlFinneshGd.Enabled = false;
            dgvFGood.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;

            pnlRawMat.Enabled = false;
            dgvRawMat.Enabled = false;
        }

        /// <summary>
        /// Marks each grid's item-name column as the required column and lists the columns a user
        /// may type into. It then sorts the column display order and registers the quantity and
        /// total columns for summary rows. The raw-material grid's user-entry list includes the
        /// unit, purchase rate and barcode.
        /// </summary>
        private void InitializeGrids()
        {
            dgvFGood.RequiredColumnIndex = dgvFGood.Columns["FgItemName"].Index;
            dgvRawMat.RequiredColumnIndex = dgvRawMat.Columns["RmItemName"].Index;
            dgvByProducts.RequiredColumnIndex = dgvByProducts.Columns["BPItemName"].Index;
            dgvDamage.RequiredColumnIndex = dgvDamage.Columns["DMGItemName"].Index;

            dgvFGood.AddUserEntryColumns("FgItemName");
            dgvFGood.AddUserEntryColumns("FgQty");
            dgvFGood.AddUserEntryColumns("FgUnit");
            dgvFGood.AddUserEntryColumns("FgPURate");
            dgvFGood.AddUserEntryColumns("FgBarCode");

            dgvRawMat.AddUserEntryColumns("RmItemName");
            dgvRawMat.AddUserEntryColumns("RmQty");
            dgvRawMat.AddUserEntryColumns("RmUnit");
            dgvRawMat.AddUserEntryColumns("RmPURate");
            dgvRawMat.AddUserEntryColumns("RmBarCode");

            // Employees are refreshed here, so both constructors get a filled employee combo.
            cbEmployee.RefreshEmployees();          //--- Refreshing Employees

            dgvFGood.SortDisplayOrderColumns();
            dgvRawMat.SortDisplayOrderColumns();
            dgvBYProduct.SortDisplayOrderColumns();

            dgvFGood.AddSummaryColumns("FgQty");
            dgvRawMat.AddSummaryColumns("RmQty");
            dgvRawMat.AddSummaryColumns("RmTotal");
            dgvDamage.AddSummaryColumns("DMGQty");
            dgvByProducts.AddSummaryColumns("BPQty");

            dgvFGood.AddSummaryColumns("FgTotal");
            dgvRawMat.AddSummaryColumns("RmTotal");
            dgvDamage.AddSummaryColumns("DMGTotal");
            dgvByProducts.AddSummaryColumns("BPTotal");

            // Last step of initialisation; the voucher constructor depends on this running before
            // it writes its own number.
            GetNextVrNo();
        }

        /// <summary>
        /// Asks for the last voucher number under the "PROD" code, passing the current prefix text.
        /// The prefix and number come back through the ref arguments. If the call leaves them
        /// unassigned, the boxes get an empty prefix and number 1.
        /// </summary>
        private void GetNextVrNo()
        {
            string Prefix = "";
            long VrNo = 1;
            ZenbeVia.General.getLastVoucherNumber("", "PROD", txtVrPrefix.Text, false, ref Prefix, ref VrNo);

            txtVrPrefix.Text = Prefix;
            txtVrNumber.Text = VrNo.ToString();
        }

        /// <summary>
        /// Steps through vouchers with the arrow keys on key release. Down only decrements while
        /// the number is above 1: 5 becomes 4 and loads voucher 4, but 1 stays 1 and nothing loads.
        /// Up increments with no upper limit. A failed load during arrow stepping is swallowed, so
        /// stepping onto a number with no voucher raises no error. Enter loads the typed number and
        /// is not wrapped, so its exceptions reach the caller.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:

                    if (ZenbeVia.General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster();
                        }
                        catch (Exception) { }
                    }
                    break;

                case Keys.Up:
                    txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster();
                    }
                    catch (Exception) { }
                    break;
                case Keys.Enter:
                    LoadInvTransMaster();
                    break;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Logs the current prefix and number joined together, under this form's code, before
            // closing.
            ZenbeVia.General.SaveUserActions("Production Voucher Loaded " + txtVrPrefix.Text + txtVrNumber.Text, "", FormCode, "");
            this.Close();
        }

        #region ***************************Finished Goods Grid*********************
        /// <summary>
        /// Hides the batch lookup on every cell move so a stale product list never stays open. For
        /// the typeable columns it lays txtData over the cell and fills it with the cell's value,
        /// or with empty text when the value is null. It then selects all the text, so typing
        /// replaces the old value. Any other column hides the overlay and gives focus back to the
        /// grid.
        /// </summary>
        private void dgvFGood_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            pnlProductBatches.Visible = false;

            String columnName = dgvFGood.Columns[e.ColumnIndex].Name;
            if (columnName == "FgItemName" || columnName == "FgQty" || columnName == "FgBarCode" || columnName == "FgExpiryDays")
            {
                DataGridViewCell cell = dgvFGood.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The display rectangle is relative to the grid, so the grid's Left and Top are
                // added to place the box in the grid's container coordinates.
                txtData.Left = dgvFGood.Left + dgvFGood.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                txtData.Top = dgvFGood.Top + dgvFGood.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                // The minimum size uses the clipped rectangle (cutOverflow true), and the width
                // and height use the unclipped one. For a partly scrolled-out cell the box keeps
                // the full cell size but is never smaller than the visible part. The 1-pixel
                // reduction keeps the grid lines visible.
                txtData.MinimumSize = new Size(dgvFGood.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvFGood.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                txtData.Width = dgvFGood.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                txtData.Height = dgvFGood.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                txtData.Visible = true;

                if (cell.Value != null) txtData.Text = cell.Value.ToString();
                else txtData.Text = "";
                // BringToFront keeps the box above the grid, since both share the container.
                txtData.BringToFront();
                txtData.SelectAll();
                txtData.Focus();
            }
            else
            {
                txtData.Visible = false;
                dgvFGood.Focus();
            }
        }
        #endregion

        #region ********Raw Materials Grid***********
        /// <summary>
        /// Raw-material twin of the finished-goods handler, using txtRmData and hiding pnlProducts.
        /// The overlaid columns here are item name, quantity, purchase rate and barcode.
        /// </summary>
        private void dgvRawMat_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            pnlProducts.Visible = false;

            String columnName = dgvRawMat.Columns[e.ColumnIndex].Name;
            if (columnName == "RmItemName" || columnName == "RmQty" || columnName == "RmPURate" || columnName == "RmBarCode")
            {
                DataGridViewCell cell = dgvRawMat.Rows[e.RowIndex].Cells[e.ColumnIndex];
                txtRmData.Left = dgvRawMat.Left + dgvRawMat.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                txtRmData.Top = dgvRawMat.Top + dgvRawMat.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                txtRmData.MinimumSize = new Size(dgvRawMat.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvRawMat.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                txtRmData.Width = dgvRawMat.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                txtRmData.Height = dgvRawMat.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                txtRmData.Visible = true;

                if (cell.Value != null) txtRmData.Text = cell.Value.ToString();
                else txtRmData.Text = "";
                txtRmData.BringToFront();
                txtRmData.SelectAll();
                txtRmData.Focus();
            }
            else
            {
                txtRmData.Visible = false;
                dgvRawMat.Focus();
            }
        }
        #endregion


        /// <summary>
        /// Edits inside the finished-goods overlay. Right and Left leave the cell only when the
        /// caret is already at the end or the start of the text; otherwise they move the caret
        /// within the text. Up and Down always move focus and are not marked handled. Every
        /// exception in the body is swallowed, so a failed lookup or a missing current cell just
        /// ignores the key.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvFGood.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (txtData.SelectionStart == 0)
                    {
                        dgvFGood.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is open, Down moves into the product lookup grid
                    // instead of the next row, so the user can pick from the list with the
                    // keyboard.
                    if (!pnlProductBatches.Visible)
                    {
                        dgvFGood.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvFGood.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    // Enter dispatches on the name of the grid's current column, not on the cell
                    // the box was opened for.
                    String columnName = dgvFGood.Columns[dgvFGood.CurrentCell.ColumnIndex].Name;
                    if (columnName == "FgItemName")
                    {
                        #region ********************Items**************************

                        // The typed text is stored first, so the item-name cell keeps what was
                        // typed even when the product lookup below finds nothing.
                        dgvFGood.CurrentCell.Value = txtData.Text;

                        if (txtData.Text != "")
                        {
                            // A non-empty name starts a product search; an empty name just moves
                            // on to the next column.
                            LoadProductDetailsByAutoBarcode(true);
                        }
                        else
                        {
                            dgvFGood.FocusToNextColumn();
                        }
                        e.Handled = true;
                        #endregion
                    }
                    else if (columnName == "FgBarCode")
                    {
                        #region ******************Products*************************
                        // Acts only while the product lookup grid is visible. Otherwise Enter on
                        // the barcode column is left unhandled and focus stays put.
                        if (dgvProduct.Visible)
                        {
                            if (dgvProduct.Rows.Count > 0)
                            {
                                long BatchID = 0;
                                string CurrentBarcode;

                                int SelectedRowIndex = 0;

                                // With no current row in the lookup, the first product is taken.
                                // The barcode cell is read before anything is written, so a null
                                // barcode throws, and the outer catch drops the key before the row
                                // changes.
                                if (dgvProduct.CurrentRow == null)
                                {
                                    SelectedRowIndex = 0;
                                }
                                else
                                {
                                    SelectedRowIndex = dgvProduct.CurrentRow.Index;
                                }

                                CurrentBarcode = dgvProduct.Rows[SelectedRowIndex].Cells["_Barcode"].Value.ToString();

                                dgvFGood.CurrentRow.Cells["FgItemName"].Value = dgvProduct.Rows[SelectedRowIndex].Cells["_ItemName"].Value;
                                dgvFGood.CurrentRow.Cells["FgProductID"].Value = dgvProduct.Rows[SelectedRowIndex].Cells["_ProductID"].Value;
                                // Convert.ToInt64 turns a null batch cell into 0 rather than
                                // throwing.
                                BatchID = Convert.ToInt64(dgvProduct.Rows[SelectedRowIndex].Cells["_BatchID"].Value);
                                LoadProductBatchGrid(BatchID);
                                // The barcode is written after the batch grid has been loaded for
                                // the chosen batch.
                                dgvFGood.CurrentRow.Cells["FgBarCode"].Value = CurrentBarcode;

                                // The number of batches decides the next step. With exactly one
                                // batch it is copied into the row at once. With several, the batch
                                // grid is shown and focused and the product list is hidden, so the
                                // user chooses. With none, nothing more happens.
                                if (dgvProductBatches.Rows.Count == 1)
                                {
                                    ProductBatchDetailsToGrid();
                                }
                                else if (dgvProductBatches.Rows.Count > 1)
                                {
                                    pnlProductBatches.Visible = true;
                                    dgvProductBatches.Visible = true;
                                    dgvProductBatches.Focus();
                                    dgvProduct.Visible = false;
                                }

                            }
                            e.Handled = true;
                        }
                        #endregion
                    }
                    else if (columnName == "FgQty")
                    {
                        #region ********************Numeric**************************
                        // The quantity is stored as the text of Val's parsed number, not the raw
                        // input, so the cell always holds numeric text.
                        dgvFGood.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString();
                        dgvFGood.FocusToNextColumn();
                        e.Handled = true;
                        #endregion
                    }
                    else if (columnName == "FgPURate")
                    {
                        #region *********************Numeric**************************
                        // The purchase rate is stored as typed, with no parsing.
                        dgvFGood.CurrentCell.Value = txtData.Text;
                        dgvFGood.FocusToNextColumn();
                        e.Handled = true;
                        #endregion
                    }
                    else if (columnName == "FgExpiryDays")
                    {
                        // Looks for the next visible column, using "FgTotal" as the column
                        // argument. -1 means there is none.
                        int NextIndex = dgvFGood.GetNextVisibleColumn("FgTotal", dgvFGood.CurrentCell.ColumnIndex);

                        // The expiry value is parsed and then written in currency format. This
                        // branch does not mark the key as handled.
                        dgvFGood.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());

                        if (NextIndex != -1)
                        {
                            dgvFGood.CurrentCell = dgvFGood[NextIndex, dgvFGood.CurrentCell.RowIndex];
                        }
                        else
                        {
                            // With no next visible column, focus wraps to the first writable
                            // column of the next row. On the last row that index is out of range,
                            // and the outer catch swallows the error.
                            dgvFGood.CurrentCell = dgvFGood[dgvFGood.FirstVisibleWritableColumnIndex, dgvFGood.CurrentCell.RowIndex + 1];
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
