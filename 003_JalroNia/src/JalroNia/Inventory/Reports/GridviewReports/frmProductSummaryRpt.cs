/*
 * Shows one product's details and batches, then, tab by tab, the product's transactions of one
 * voucher type and a stock ledger within the chosen date range. The user can type a product code
 * and press Enter to select it in the combo. Show then calls LoadProducts, which fills the product
 * and batch grids. Switching tabs reads ProductBatchID from the selected batch row and runs the
 * matching stored procedure through DB.ExecuteQuery_SP. The fields ProductID, ProductBatchID and
 * WarehouseID carry state between these steps, so LoadProducts must run before any tab can load.
 * Each tab change reruns its query; selecting the same tab again does not.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmProductSummaryRpt : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Shared by LoadProducts, which sets its ProductID, WarehouseID and ProductBatchID before
        /// LoadProductInfoByProductID, and by the product-code lookup.
        /// </summary>
        Products objPrd = new Products();
        /// <summary>
        /// Set from the combo by Show or from the constructor argument; only used as a query filter
        /// when chkBatchWise is unticked.
        /// </summary>
        long ProductID = 0;
        /// <summary>
        /// Overwritten from the selected batch row on every tab switch; the constructor value only
        /// reaches LoadProducts(true).
        /// </summary>
        long ProductBatchID = 0;
        long WarehouseID = -1;
        /// <summary>
        /// Warehouse controls stay hidden unless MaintainWarehouse is set. The range defaults to
        /// the last 90 days, for example today minus 90 days through today.
        /// </summary>
        public frmProductSummaryRpt()
        {
            InitializeComponent();
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                chkWarehouse.Visible = true;
                cbWarehouse.Visible = true;
                cbWarehouse.RefreshWarehouse(true);
            }
            dtpFromDate.Value = DateTime.Today.AddDays(-90);
            dtpToDate.Value = DateTime.Today;
        }

        /// <summary>
        /// Opens with a product already chosen and loads it at once, restricted to ProductBatchID
        /// (1 if omitted). The WarehouseID argument only preselects the combo; chkWarehouse starts
        /// unticked, so LoadProducts still uses -1 until the box is ticked.
        /// </summary>
        public frmProductSummaryRpt(long productID,long WarehouseID,long ProductBatchID = 1)
        {
            InitializeComponent();
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                chkWarehouse.Visible = true;
                cbWarehouse.Visible = true;
                cbWarehouse.RefreshWarehouse(true);
            }
            dtpFromDate.Value = DateTime.Today.AddDays(-90);
            dtpToDate.Value = DateTime.Today;
            cbWarehouse.SelectedValue = WarehouseID;
            ProductID = productID;
            this.ProductBatchID = ProductBatchID;
            // The list is filled first so that the following SelectedValue can match an item.
            cbProducts.RefreshProducts();
            cbProducts.SelectedValue = ProductID;
            LoadProducts(true);
        }


        private void btnShow_Click(object sender, EventArgs e)
        {
            // With an empty product list, Show does nothing.
            if (cbProducts.Items.Count > 0)
            {
                ProductID = Convert.ToInt64("" + cbProducts.SelectedValue);
                // Clearing both grids before switching to the basic tab means that a tab change
                // fired here sees no batch rows, so no transaction query runs for the old product.
                dgvProducts.DataSource = null;
                dgvProductBatch.DataSource = null;
                tabProducts.SelectedTab = tbBasicInfo;
                LoadProducts(false);
            }
        }

        /// <summary>
        /// With isPrdBatchBased true, the lookup is limited to the stored batch; false passes 0 to
        /// get every batch. The result must hold two tables: product info with a ProductID column
        /// and batches with a ProductBatchID column.
        /// </summary>
        private void LoadProducts(bool isPrdBatchBased)
        {
            DataSet DT = new DataSet();
            objPrd.ProductID = ProductID;
            // Convert.ToInt64 on a null SelectedValue yields 0, so a ticked box with no warehouse
            // chosen filters on 0 rather than -1.
            if (chkWarehouse.Checked)
                WarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
            else
                WarehouseID = -1;
            objPrd.WarehouseID = WarehouseID;
            if (isPrdBatchBased)
                objPrd.ProductBatchID = this.ProductBatchID;
            else
                objPrd.ProductBatchID = 0;
            DT = objPrd.LoadProductInfoByProductID();
            dgvProducts.DataSource = (DT.Tables[0]);
            dgvProducts.Columns["ProductID"].Visible = false;
            dgvProductBatch.DataSource = (DT.Tables[1]);
            dgvProductBatch.Columns["ProductBatchID"].Visible = false;
            // The batch grid uses full-row selection, so selecting row 0 gives the tab handler a
            // SelectedRows[0] to read.
            if (dgvProductBatch.Rows.Count > 0)
                dgvProductBatch.Rows[0].Selected = true;
        }

        private void tabProducts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing loads until a batch row exists, because every branch reads
            // the selected batch row. The ledger also takes ProductBatchID from that row.
            if (dgvProductBatch.Rows.Count > 0)
            {
                if (tabProducts.SelectedTab == tbPurchase)
                {
                    ProductBatchID = Convert.ToInt64("" + dgvProductBatch.SelectedRows[0].Cells["ProductBatchID"].Value);
                    LoadProductPurchaseDetails(ZenbeVia.General.PURCHASE_ENTRY);
                }
                else if (tabProducts.SelectedTab == tbPurchaseEstimate)
                {
                    ProductBatchID = Convert.ToInt64("" + dgvProductBatch.SelectedRows[0].Cells["ProductBatchID"].Value);
                    // The literal "PE" must match the same literal in LoadProductPurchaseDetails,
                    // which routes that result to dgvPE.
                    LoadProductPurchaseDetails("PE");
                }
                else if (tabProducts.SelectedTab == tbOthers)
                {
                    ProductBatchID = Convert.ToInt64("" + dgvProductBatch.SelectedRows[0].Cells["ProductBatchID"].Value);
                    // The Others tab is served by the journal-entry voucher type.
                    LoadProductPurchaseDetails(ZenbeVia.General.JOURNAL_ENTRY);

                }
                else if (tabProducts.SelectedTab == tbSales)
                {
                    ProductBatchID = Convert.ToInt64("" + dgvProductBatch.SelectedRows[0].Cells["ProductBatchID"].Value);
                    LoadProductPurchaseDetails(ZenbeVia.General.SALES_ENTRY);
                }
                else if (tabProducts.SelectedTab == tbPurchaseReturn)
                {
                    ProductBatchID = Convert.ToInt64("" + dgvProductBatch.SelectedRows[0].Cells["ProductBatchID"].Value);
                    LoadProductPurchaseDetails(ZenbeVia.General.PURCHASE_RETURN);
                }
                else if (tabProducts.SelectedTab == tbPurchaseOrder)
                {
                    ProductBatchID = Convert.ToInt64("" + dgvProductBatch.SelectedRows[0].Cells["ProductBatchID"].Value);
                    LoadProductPurchaseDetails(ZenbeVia.General.PURCHASE_ORDER);
                }
                else if (tabProducts.SelectedTab == tbSalesReturn)
                {
                    ProductBatchID = Convert.ToInt64("" + dgvProductBatch.SelectedRows[0].Cells["ProductBatchID"].Value);
                    LoadProductPurchaseDetails(ZenbeVia.General.SALES_RETURN);
                }
                else if (tabProducts.SelectedTab == tbSalesOrder)
                {
                    ProductBatchID = Convert.ToInt64("" + dgvProductBatch.SelectedRows[0].Cells["ProductBatchID"].Value);
                    LoadProductPurchaseDetails(ZenbeVia.General.SALES_ORDER);
                }
                else if (tabProducts.SelectedTab == tbOpeningStock)
                {
                    ProductBatchID = Convert.ToInt64("" + dgvProductBatch.SelectedRows[0].Cells["ProductBatchID"].Value);
                    LoadProductPurchaseDetails(ZenbeVia.General.OPENING_STOCK);
                }
                else if (tabProducts.SelectedTab == tbDamage)
                {
                    ProductBatchID = Convert.ToInt64("" + dgvProductBatch.SelectedRows[0].Cells["ProductBatchID"].Value);
                    LoadProductPurchaseDetails(ZenbeVia.General.STOCK_DAMAGE);
                }
                else if (tabProducts.SelectedTab == tbExcess)
                {
                    ProductBatchID = Convert.ToInt64("" + dgvProductBatch.SelectedRows[0].Cells["ProductBatchID"].Value);
                    LoadProductPurchaseDetails(ZenbeVia.General.STOCK_EXCESS);
                }
                else if (tabProducts.SelectedTab == tbShortage)
                {
                    ProductBatchID = Convert.ToInt64("" + dgvProductBatch.SelectedRows[0].Cells["ProductBatchID"].Value);
                    LoadProductPurchaseDetails(ZenbeVia.General.STOCK_SHORTAGE);
                }
                else if (tabProducts.SelectedTab == tbStockLedger)
                {
                    // The warehouse is taken from the combo only when chkWarehouse is ticked.
                    ProductBatchID = Convert.ToInt64("" + dgvProductBatch.SelectedRows[0].Cells["ProductBatchID"].Value);
                    if (chkWarehouse.Checked)
                        WarehouseID = Convert.ToInt64("" + cbWarehouse.SelectedValue);
                    else
                        WarehouseID = -1;
                    LoadStockLegderReprot();
                }
            }
        }

        /// <summary>
        /// Runs SP_RPT_InventoryStockLedgerReport for one batch and date range and binds its first
        /// table. It sizes the named columns, appends a totals row and bolds it. Any exception,
        /// such as a missing column, is swallowed, which can leave the grid bound but without
        /// totals.
        /// </summary>
        void LoadStockLegderReprot()
        {
            try
            {
                DataSet DS = new DataSet();
                // Each row holds a parameter name and its value; the dates are passed with time
                // stripped by .Date.
                object[,] data = new object[5, 2];
                data[0, 0] = "@BranchID"; data[0, 1] = General.BRANCHID;
                data[1, 0] = "@FromDate"; data[1, 1] = dtpFromDate.Value.Date;
                data[2, 0] = "@ToDate"; data[2, 1] = dtpToDate.Value.Date;
                data[3, 0] = "@ProductBatchID"; data[3, 1] = ProductBatchID;
                data[4, 0] = "@WarehouseID"; data[4, 1] = WarehouseID;

                DS = DB.ExecuteQuery_SP("SP_RPT_InventoryStockLedgerReport", data);
                dgvStockLedger.DataSource = DS.Tables[0];
                dgvStockLedger.Columns["TranType"].Width = 40;
                dgvStockLedger.Columns["TranNo"].Width = 80;
                dgvStockLedger.Columns["Date"].Width = 100;
                dgvStockLedger.Columns["BatchCode"].Width = 80;
                dgvStockLedger.Columns["Ref No"].Width = 60;
                dgvStockLedger.Columns["ProdName"].Width = 80;
                dgvStockLedger.Columns["Damage"].Width = 80;
                dgvStockLedger.Columns["Shortage"].Width = 80;
                dgvStockLedger.Columns["Sales Qty"].Width = 80;
                dgvStockLedger.Columns["Sls.Ret.Qty"].Width = 50;
                dgvStockLedger.Columns["Pur.Ret.Qty"].Width = 50;
                // The blank row is added to the bound DataTable, not the grid, because the grid is
                // data-bound. AllowUserToAddRows is false, so Rows.Count - 1 is exactly this
                // appended row.
                DataRow TrnRow = DS.Tables[0].NewRow();
                DS.Tables[0].Rows.Add(TrnRow);
                int LastRow = dgvStockLedger.Rows.Count - 1;
                dgvStockLedger.Rows[LastRow].Cells["BatchCode"].Value = "Total";
                // Only the Damage, Shortage and Sales Qty columns are totalled, using the
                // application's numeric format; the label goes in BatchCode.
                dgvStockLedger.Rows[LastRow].Cells["Damage"].Value = dgvStockLedger.CalculateColumnSum("Damage").ToString(General.GetNumericFormat());
                dgvStockLedger.Rows[LastRow].Cells["Shortage"].Value = dgvStockLedger.CalculateColumnSum("Shortage").ToString(General.GetNumericFormat());
                dgvStockLedger.Rows[LastRow].Cells["Sales Qty"].Value = dgvStockLedger.CalculateColumnSum("Sales Qty").ToString(General.GetNumericFormat());
                dgvStockLedger.SetRowBold(dgvStockLedger.Rows.Count - 1);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Expects every named column to exist; a missing one throws, and
        /// LoadProductPurchaseDetails catches it silently. It writes totals into the last row,
        /// which callers must have appended beforehand as a blank row.
        /// </summary>
        void setTransactionGridWidths(ref ZenbeVia.Windows.Forms.DataGridView dgview)
        {
            dgview.Columns["Date"].Width = 60;
            dgview.Columns["Invoice No"].Width = 70;
            dgview.Columns["PartyName"].Width = 75;
            dgview.Columns["Ref No"].Width = 75;
            dgview.Columns["LedgerName"].Width = 80;
            dgview.Columns["ProdName"].Width = 80;
            dgview.Columns["BatchCode"].Width = 75;
            dgview.Columns["Cost"].Width = 48;
            dgview.Columns["Rate"].Width = 50;
            dgview.Columns["Qty"].Width = 60;
            dgview.Columns["FreeQty"].Width = 70;
            dgview.Columns["ReturnQty"].Width = 70;
            dgview.Columns["PendingQty"].Width = 70;
            int LastRow = dgview.Rows.Count - 1;
            dgview.Rows[LastRow].Cells["Ref No"].Value = "Total";
            // Cost, PendingQty and ReturnQty are summed and written with two decimals, for example
            // 12.5 becomes "12.50"; Qty and FreeQty get no total.
            dgview.Rows[LastRow].Cells["Cost"].Value = dgview.CalculateColumnSum("Cost").ToString("F2");
            dgview.Rows[LastRow].Cells["PendingQty"].Value = dgview.CalculateColumnSum("PendingQty").ToString("F2");
            dgview.Rows[LastRow].Cells["ReturnQty"].Value = dgview.CalculateColumnSum("ReturnQty").ToString("F2");
            dgview.SetRowBold(dgview.Rows.Count - 1);
        }

        void LoadProductPurchaseDetails(string VoucherType)
        {
            long l_ProductID = 0;
            long l_ProductBatchID = 0;
            if (chkBatchWise.Checked)
            {
                l_ProductID = 0;
                l_ProductBatchID = ProductBatchID;
            }
            else
            {
                l_ProductID = ProductID;
                l_ProductBatchID = 0;
            }

            DataSet DS = new DataSet();
            try
            {
                // Rows 6 and 7 start as null pairs and are filled in below, giving eight
                // parameters in all: ProductID, ProductBatchID, BranchID, VoucherType,
                // FinancialYearID, FromDate, ToDate, WarehouseID.
                object[,] data = new object[,]
                { {"@ProductID",l_ProductID}, {"@ProductBatchID",l_ProductBatchID},
                 {"@BranchID",General.BRANCHID},{"@VoucherType",VoucherType},{"@FinancialYearID",General.FINANCIALYEARID},{"@FromDate",null},
                 {null,null},{null,null}};
                data[5, 1] = dtpFromDate.Value.Date;
                data[6, 0] = "@ToDate"; data[6, 1] = dtpToDate.Value.Date;
                // With the warehouse box ticked, the combo value is read fresh. Otherwise the
                // stored WarehouseID is used, which LoadProducts and the stock ledger branch of
                // the tab handler set to -1.
                data[7, 0] = "@WarehouseID"; data[7, 1] = (chkWarehouse.Checked ? Convert.ToInt64(cbWarehouse.SelectedValue) : WarehouseID);

                DS = DB.ExecuteQuery_SP("SP_RPT_InventoryTranDetails", data);
                // If the procedure returns no table, the target grid keeps whatever it showed
                // before.
                if (DS.Tables.Count > 0)
                {
                    // The blank row appended here becomes the totals row that
                    // setTransactionGridWidths fills.
                    DataRow TrnRow = DS.Tables[0].NewRow();
                    DS.Tables[0].Rows.Add(TrnRow);
                    // Each voucher type maps to exactly one grid, mirroring the tab-to-type
                    // mapping in tabProducts_SelectedIndexChanged; a type with no branch here
                    // binds nothing.
                    if (VoucherType == General.PURCHASE_ENTRY)
                    {
                        dgvPurchase.DataSource = DS.Tables[0];
                        setTransactionGridWidths(ref dgvPurchase);
                    }
                    else if (VoucherType == General.SALES_ENTRY)
                    {
                        dgvSales.DataSource = DS.Tables[0];
                        setTransactionGridWidths(ref dgvSales);
                    }
                    else if (VoucherType == General.PURCHASE_RETURN)
                    {
                        dgvPurReturn.DataSource = DS.Tables[0];
                        setTransactionGridWidths(ref dgvPurReturn);
                    }
                    else if (VoucherType == General.SALES_RETURN)
                    {
                        dgvSalesReturn.DataSource = DS.Tables[0];
                        setTransactionGridWidths(ref dgvSalesReturn);
                    }
                    else if (VoucherType == General.PURCHASE_ORDER)
                    {
                        dgvPurOrder.DataSource = DS.Tables[0];
                        setTransactionGridWidths(ref dgvPurOrder);
                    }
                    else if (VoucherType == General.SALES_ORDER)
                    {
                        dgvSalesOrder.DataSource = DS.Tables[0];
                        setTransactionGridWidths(ref dgvSalesOrder);
                    }
                    else if (VoucherType == General.STOCK_DAMAGE)
                    {
                        dgvDamage.DataSource = DS.Tables[0];
                        setTransactionGridWidths(ref dgvDamage);
                    }
                    else if (VoucherType == General.STOCK_EXCESS)
                    {
                        dgvExcess.DataSource = DS.Tables[0];
                        setTransactionGridWidths(ref dgvExcess);
                    }
                    else if (VoucherType == General.STOCK_SHORTAGE)
                    {
                        dgvShortage.DataSource = DS.Tables[0];
                        setTransactionGridWidths(ref dgvShortage);
                    }
                    else if (VoucherType == General.OPENING_STOCK)
                    {
                        dgvOpStock.DataSource = DS.Tables[0];
                        setTransactionGridWidths(ref dgvOpStock);
                    }
                    else if (VoucherType == "PE")
                    {
                        dgvPE.DataSource = DS.Tables[0];
                        setTransactionGridWidths(ref dgvPE);
                    }
                    else if (VoucherType == General.JOURNAL_ENTRY)
                    {
                        dgvOthers.DataSource = DS.Tables[0];
                        setTransactionGridWidths(ref dgvOthers);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Bolds the last row of the sales and purchase grids if they already hold rows when the
        /// form first appears.
        /// </summary>
        private void frmProductSummaryRpt_Shown(object sender, EventArgs e)
        {
            if (dgvSales.Rows.Count > 0)
                dgvSales.SetRowBold(dgvSales.Rows.Count - 1);
            if (dgvPurchase.Rows.Count > 0)
            dgvPurchase.SetRowBold(dgvPurchase.Rows.Count - 1);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with non-empty text triggers the code lookup.
            if (e.KeyCode == Keys.Return)
            {
                if (txtProductCode.Text != "")
                    LoadProdctToCombo();
            }
        }
        /// <summary>
        /// Selects the first product that matches the typed code and leaves the combo unchanged
        /// when nothing matches. It does not load any data, so Show is still needed.
        /// </summary>
        void LoadProdctToCombo()
        {
            DataSet DS = new DataSet();
            DS = objPrd.LoadProductsByCode(txtProductCode.Text);
            if (DS.Tables[0].Rows.Count > 0)
            {
                cbProducts.SelectedValue = Convert.ToInt64("" + DS.Tables[0].Rows[0]["ProductID"].ToString());
            }
        }

        private void cbWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
