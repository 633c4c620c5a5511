/*
 * Pop-up dialog that lists substitute products for one product and warehouse and copies the chosen
 * one into the calling sales invoice grid. A stored procedure fills the list. Typing in the search
 * box filters the rows by product code. Pressing Enter on a row writes its code and name into the
 * current invoice row and asks the owning invoice form to reload that row's details. Which of the
 * three invoice forms is called back depends on the constructor used, recorded in Formtype.
 */
namespace JalroNia.Inventory.Transactions
{
    using ZenbeVia;
    using static ZenbeVia.Settings;
    using ZenbeVia.Windows.Forms;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmSubstituteItem : ZenbeVia.Windows.Forms.Form
    {
        private long ProductBatchID;
        private long ProductID;
        private int WarehouseID;
        /// <summary>
        /// Grid of the calling invoice form; this dialog writes only into its current row.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private frmSalesInvoices objsls;
        private frmGSTSalesinvoices frmGSTSales;
        private frmSalesTaxInvoice objslsTaxInvoice;
        /// <summary>
        /// "SALSTX" routes the Enter callback to objslsTaxInvoice and "SALSGSTINV" to frmGSTSales;
        /// any other value, including the default empty string, routes to objsls.
        /// </summary>
        private string Formtype;
        private System.Windows.Forms.TextBox txtData;
        private IContainer components;
        private ZenbeVia.Windows.Forms.DataGridView dgvSubProducts;
        private ZenbeVia.Windows.Forms.TextBox txtSubSearch;

        /// <summary>
        /// Leaves the invoice grid and all three callback forms null and loads no data.
        /// </summary>
        public frmSubstituteItem()
        {
            this.ProductBatchID = 0L;
            this.ProductID = 0L;
            this.WarehouseID = 0;
            this.Formtype = "";
            this.components = null;
            this.InitializeComponent();
        }

        /// <summary>
        /// Formtype stays empty here, so Enter calls back into the plain sales invoice form.
        /// </summary>
        public frmSubstituteItem(long Productid, int WareHouseid, ZenbeVia.Windows.Forms.DataGridView dgv, frmSalesInvoices obj)
        {
            this.ProductBatchID = 0L;
            this.ProductID = 0L;
            this.WarehouseID = 0;
            this.Formtype = "";
            this.components = null;
            this.InitializeComponent();
            this.ProductID = Productid;
            this.WarehouseID = WareHouseid;
            this.objsls = obj;
            this.dgvInventory = dgv;
            // Must run after ProductID and WarehouseID are assigned, because the query parameters
            // are read from them.
            this.LoadSubstituteItems();
            this.txtSubSearch.Focus();
        }

        public frmSubstituteItem(long Productid, int WareHouseid, ZenbeVia.Windows.Forms.DataGridView dgv, frmSalesTaxInvoice obj)
        {
            this.ProductBatchID = 0L;
            this.ProductID = 0L;
            this.WarehouseID = 0;
            this.Formtype = "";
            this.components = null;
            this.InitializeComponent();
            this.ProductID = Productid;
            this.WarehouseID = WareHouseid;
            this.objslsTaxInvoice = obj;
            this.dgvInventory = dgv;
            this.Formtype = "SALSTX";
            this.LoadSubstituteItems();
            this.txtSubSearch.Focus();
        }

        public frmSubstituteItem(long Productid, int WareHouseid, ZenbeVia.Windows.Forms.DataGridView dgv, frmGSTSalesinvoices obj)
        {
            this.ProductBatchID = 0L;
            this.ProductID = 0L;
            this.WarehouseID = 0;
            this.Formtype = "";
            this.components = null;
            this.InitializeComponent();
            this.ProductID = Productid;
            this.WarehouseID = WareHouseid;
            this.frmGSTSales = obj;
            this.dgvInventory = dgv;
            this.Formtype = "SALSGSTINV";
            this.LoadSubstituteItems();
            this.txtSubSearch.Focus();
        }

        public void LoadSubstituteItems()
        {
            DataSet dataSet = new DataSet();
            // Each row is a parameter name and value pair; the branch comes from the global
            // General.BRANCHID rather than from a constructor argument.
            object[,] paramArrayValue = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@ProductID", this.ProductID }, { "@WarehouseID", this.WarehouseID } };
            try
            {
                dataSet = ZenbeVia.DB.ExecuteQuery_SP("PosGetSubstituteProductsList", paramArrayValue);
                // Only the first returned table is used.
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    this.dgvSubProducts.DataSource = dataSet.Tables[0];
                    // Columns at indices 1 and 3 are hidden; their position depends on the column
                    // order the procedure returns.
                    this.dgvSubProducts.Columns[1].Visible = false;
                    this.dgvSubProducts.Columns[3].Visible = false;
                }
                else
                {
                    // With no substitutes, the grid is cleared and Close is called, so the dialog
                    // does not stay open with an empty list.
                    this.dgvSubProducts.ClearGridView();
                    base.Close();
                }
            }
            catch (Exception exception1)
            {
            }
        }

        private void dgvSubProducts_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter selects a substitute; other keys fall through to the grid's default
                // handling.
                if (e.KeyCode == Keys.Return)
                {
                    int currentRowIndex = 0;
                    currentRowIndex = this.dgvInventory.CurrentRow.Index;
                    // When SetDefaultQty is on, column 9 of the invoice row is set to "1" before
                    // the product fields are filled.
                    if (InventorySettings.SetDefaultQty)
                    {
                        this.dgvInventory.CurrentRow.Cells[9].Value = "1";
                    }
                    // Code and name go into columns 0 and 1 as formatted text. This happens before
                    // the owning form's LoadProductDetailsByAutoBarcode(false) is called below.
                    this.dgvInventory.CurrentRow.Cells[0].Value = this.dgvSubProducts.CurrentRow.Cells["ProductCode"].FormattedValue.ToString();
                    this.dgvInventory.CurrentRow.Cells[1].Value = this.dgvSubProducts.CurrentRow.Cells["ProductName"].FormattedValue.ToString();
                    if (this.Formtype == "SALSTX")
                    {
                        this.objslsTaxInvoice.LoadProductDetailsByAutoBarcode(false);
                    }
                    else if (this.Formtype == "SALSGSTINV")
                    {
                        this.frmGSTSales.LoadProductDetailsByAutoBarcode(false);
                    }
                    else
                    {
                        this.objsls.LoadProductDetailsByAutoBarcode(false);
                    }
                    // The "S" in column 10 is written after the owning form has reloaded the row,
                    // and the dialog then closes.
                    this.dgvInventory.CurrentRow.Cells[10].Value = "S";
                    base.Close();
                }
            }
            catch (Exception exception1)
            {
            }
        }

        private void txtSubSearch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Down arrow moves focus from the search box into the grid, but only when it has
                // rows.
                if (e.KeyCode == Keys.Down)
                {
                    if (this.dgvSubProducts.Rows.Count > 0)
                    {
                        this.dgvSubProducts.Focus();
                    }
                }
            }
            catch (Exception exception1)
            {
            }

        }

        private void txtSubSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Filtering is a case-insensitive substring match on ProductCode. For example,
                // "ab" keeps "XAB1" visible and selected and hides "CD2". An empty search box
                // makes every row visible again.
                this.dgvSubProducts.ClearSelection();
                foreach (DataGridViewRow row in this.dgvSubProducts.Rows)
                {
                    if (this.txtSubSearch.Text != "")
                    {
                        if (row.Cells["ProductCode"].Value.ToString().ToUpper().Contains(this.txtSubSearch.Text.ToUpper()))
                        {
                            this.dgvSubProducts.Rows[row.Index].Visible = true;
                            this.dgvSubProducts.Rows[row.Index].Selected = true;
                        }
                        else
                        {
                            // The current cell is cleared before the row is hidden, since a
                            // DataGridView cannot hide the row that holds its current cell.
                            this.dgvSubProducts.CurrentCell = null;
                            this.dgvSubProducts.Rows[row.Index].Visible = false;
                        }
                    }
                    else
                    {
                        this.dgvSubProducts.Rows[row.Index].Visible = true;
                    }
                }
            }
            catch (Exception exception1)
            {
            }
        }

        /// <summary>
        /// Disposes the designer component container when present, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// <para>Required method for Designer support - do not modify the contents of this method with the code editor.</para>
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.dgvSubProducts = new ZenbeVia.Windows.Forms.DataGridView();
            this.txtSubSearch = new ZenbeVia.Windows.Forms.TextBox();
            ((ISupportInitialize)this.dgvSubProducts).BeginInit();
            base.SuspendLayout();
            style.BackColor = Color.FromArgb(0xe4, 0xf2, 0xff);
            this.dgvSubProducts.AlternatingRowsDefaultCellStyle = style;
            this.dgvSubProducts.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSubProducts.ControlCode = null;
            this.dgvSubProducts.CustomeErrorText = "";
            this.dgvSubProducts.FirstVisibleWritableColumnIndex = 0;
            this.dgvSubProducts.GridViewCode = null;
            this.dgvSubProducts.LastKey = Keys.None;
            this.dgvSubProducts.Location = new Point(3, 0x24);
            this.dgvSubProducts.MoveToNextOnEnterKey = true;
            this.dgvSubProducts.Name = "dgvSubProducts";
            this.dgvSubProducts.RequiredColumnIndex = 0;
            this.dgvSubProducts.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSubProducts.ShowAutoSummary = false;
            this.dgvSubProducts.ShowSummaryRow = false;
            this.dgvSubProducts.Size = new Size(410, 170);
            this.dgvSubProducts.TabIndex = 1;
            this.dgvSubProducts.UserNavigation = false;
            this.dgvSubProducts.KeyDown += new KeyEventHandler(this.dgvSubProducts_KeyDown);
            this.txtSubSearch.AllowEmptyString = true;
            this.txtSubSearch.AutoFocusToPreviousControl = true;
            this.txtSubSearch.AutoFoucsToNextControl = false;
            this.txtSubSearch.ControlCode = null;
            this.txtSubSearch.ControlValue = null;
            this.txtSubSearch.HideSelection = false;
            this.txtSubSearch.Location = new Point(3, 13);
            this.txtSubSearch.Name = "txtSubSearch";
            this.txtSubSearch.Size = new Size(410, 20);
            this.txtSubSearch.TabIndex = 0;
            this.txtSubSearch.TextChanged += new EventHandler(this.txtSubSearch_TextChanged);
            this.txtSubSearch.KeyDown += new KeyEventHandler(this.txtSubSearch_KeyDown);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1a0, 0xd1);
            base.Controls.Add(this.txtSubSearch);
            base.Controls.Add(this.dgvSubProducts);
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmSubstituteItem";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Substitute Item";
            ((ISupportInitialize)this.dgvSubProducts).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
