using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The shared inventory layer's look-ups with names past MariaDB's 64 characters (the warehouse stock panels), through the windows that
    // use them, logged in as the administrator.
    public class WarehouseStockPanelTests
    {
        public WarehouseStockPanelTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        static IxdeNex.Masters.Products NewProduct(string code)
        {
            var p = new IxdeNex.Masters.Products
            {
                ProductCode = code, ProductName = "ITEM " + code, ItemType = "Inventory", BatchCriteria = "None", CanSale = true, CanPurchase = true,
                StdPurchasePrice = 10, StdSalesPrice = 12, IsActive = true, MfgDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1),
                OpeningDate = DateTime.Today
            };
            Assert.True(p.SaveProducts() > 0);
            return p;
        }

        // A new warehouse of the branch; its id.
        static long NewWarehouse(string name)
        {
            var w = new IxdeNex.Masters.Warehouse { WarehouseName = name, ShortName = "W", WarehouseType = "Store", IsStockWarehouse = true, Remarks = "", NegativeStock = "" };
            long id = w.Save();
            Assert.True(id > 0);
            return id;
        }

        // A purchase line of the product into a warehouse.
        static void Purchase(IxdeNex.Masters.Products p, double qty, long warehouse)
        {
            long purchase = PurchaseTests.SaveVoucher(ZenbeVia.General.VOUCHER_PURCHASE_INVOICE, "S" + Guid.NewGuid().ToString("N").Substring(0, 6), "1");
            Assert.True(new IxdeNex.Transaction.InventoryTransactionsDetails
            {
                InvTransactionMasterID = purchase, VoucherType = ZenbeVia.General.VOUCHER_PURCHASE_INVOICE, ProductID = p.ProductID,
                ProductBatchID = p.ProductBatchID, Quantity = qty, UnitID = 1, UnitPrice = 10, GrossValue = qty * 10, NetValue = qty * 10,
                NetAmount = qty * 10, TransDate = DateTime.Today, WareHouseID = warehouse
            }.SaveDetails() > 0);
        }

        // The stock report (grid) of a product bought into two warehouses (5 into the main store, 3 into a new one), its row
        // chosen and the warehouse-stock button pressed: the product's stock in each warehouse of the branch; then the
        // branch-stock button: its stock in the branch. The grid reads
        // the product's code as a number: a numeric code.
        [Fact]
        public void TheStockReportsWarehousePanelShowsTheProductsStockPerWarehouse()
        {
            string code = (700000000 + new Random().Next(99999999)).ToString(), store = "W" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var p = NewProduct(code);
            long wid = NewWarehouse(store);
            Purchase(p, 5, 1);
            Purchase(p, 3, wid);
            string[] rows = null, branches = null;
            Ui.Run(() =>
            {
                var dialog = new JalroNia.Inventory.Reports.GridviewReports.frmStockReportDialogue();
                dialog.Show();
                PurchaseTests.Get<CheckBox>(dialog, "chkProduct").Checked = true;
                PurchaseTests.Get<ComboBox>(dialog, "cbProduct").SelectedValue = p.ProductID;
                PurchaseTests.Get<Button>(dialog, "btnShow").PerformClick();
                var report = Application.OpenForms.OfType<JalroNia.Inventory.Reports.GridviewReports.frmStockReports>().Single();
                var grid = PurchaseTests.Get<DataGridView>(report, "dgvReport");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[1].Value) == p.ProductName).Cells[1];
                report.GetType().GetMethod("btnWarehouseStockList_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(report, new object[] { null, EventArgs.Empty });
                rows = PurchaseTests.Get<DataGridView>(report, "dgvWarehouseWiseStock").Rows.Cast<DataGridViewRow>()
                    .Where(r => Convert.ToDouble(r.Cells["Stock"].Value) != 0)
                    .Select(r => r.Cells["WarehouseName"].Value + "|" + Convert.ToDouble(r.Cells["Stock"].Value)).ToArray();
                report.GetType().GetMethod("btnStockList_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(report, new object[] { null, EventArgs.Empty });
                branches = PurchaseTests.Get<DataGridView>(report, "dgvBranchwiseStock").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["BranchName"].Value + "|" + Convert.ToDouble(r.Cells["Stock"].Value)).ToArray();
                report.Close();
                dialog.Close();
            });
            Assert.Equal(new[] { "MAIN STORE|5", store + "|3" }, rows);
            Assert.Equal(new[] { "Main Branch|8" }, branches);   // the branch-stock button: the branch's whole stock
        }

        // The sales invoice's item pop-up (frmItemPopupSelection, as the invoice opens it on a typed name) with "Show product
        // details" on, the product's row focused: its warehouse panel shows the product's stock in each warehouse (bought 4
        // into the main store and 6 into a new one; 1 sold from the new one by a sales line).
        [Fact]
        public void TheItemPopUpsWarehousePanelShowsTheFocusedItemsStockPerWarehouse()
        {
            string code = "P" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper(), store = "W" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var p = NewProduct(code);
            long wid = NewWarehouse(store);
            Purchase(p, 4, 1);
            Purchase(p, 6, wid);
            long sale = PurchaseTests.SaveVoucher(ZenbeVia.General.VOUCHER_SALES_INVOICE, "S" + Guid.NewGuid().ToString("N").Substring(0, 6), "1");
            Assert.True(new IxdeNex.Transaction.InventoryTransactionsDetails
            {
                InvTransactionMasterID = sale, VoucherType = ZenbeVia.General.VOUCHER_SALES_INVOICE, ProductID = p.ProductID,
                ProductBatchID = p.ProductBatchID, Quantity = 1, UnitID = 1, UnitPrice = 12, GrossValue = 12, NetValue = 12,
                NetAmount = 12, TransDate = DateTime.Today, WareHouseID = wid
            }.SaveDetails() > 0);
            bool hadMode = File.Exists("ProductPopupSelectionMode");
            ZenbeVia.General.DT_Active_Items = new System.Data.DataTable();
            string[] rows = null;
            Ui.Run(() =>
            {
                var search = new JalroNia.Inventory.Masters.frmItemPopupSelection("", p.ProductName, "", ZenbeVia.Settings.InventorySettings.SALES_INVOICE_LABEL, 1);
                search.Show();
                PurchaseTests.Get<CheckBox>(search, "chkShowProductDetails").Checked = true;
                int row = Enumerable.Range(0, search.dgvMaster.RowCount).First(i => Convert.ToString(search.dgvMaster.GetRowCellValue(i, "ProductName")) == p.ProductName);
                search.dgvMaster.FocusedRowHandle = row == 0 ? 1 : 0;
                search.dgvMaster.FocusedRowHandle = row;
                rows = PurchaseTests.Get<DataGridView>(search, "dgvWarehouseWiseStock").Rows.Cast<DataGridViewRow>()
                    .Where(r => Convert.ToDouble(r.Cells["Stock"].Value) != 0)
                    .Select(r => r.Cells["WarehouseName"].Value + "|" + Convert.ToDouble(r.Cells["Stock"].Value)).ToArray();
                search.Close();
            });
            if (!hadMode) File.Delete("ProductPopupSelectionMode");
            Assert.Equal(new[] { "MAIN STORE|4", store + "|5" }, rows);
        }

        // Inventory > Masters > Items, an item loaded by its code, the Stock tab's Details button: the warehouse panel shows
        // the item's stock in each warehouse (bought 7 into the main store and 2 into a new one).
        [Fact]
        public void TheItemMastersWarehouseButtonShowsTheItemsStockPerWarehouse()
        {
            string code = "M" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper(), store = "W" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var p = NewProduct(code);
            long wid = NewWarehouse(store);
            Purchase(p, 7, 1);
            Purchase(p, 2, wid);
            string[] rows = null;
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Masters.frmItems();
                f.Show();
                f.Controls.Find("txtCode", true)[0].Text = code;
                f.GetType().GetMethod("txtCode_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, new KeyEventArgs(Keys.Return) });
                var tabs = PurchaseTests.Get<TabControl>(f, "tabItems");
                tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(t => t.Name == "tabStock");
                PurchaseTests.Get<Button>(f, "btnWarehouseSingleShort").PerformClick();
                rows = PurchaseTests.Get<DataGridView>(f, "dgvWarehouseWiseStock").Rows.Cast<DataGridViewRow>()
                    .Where(r => Convert.ToDouble(r.Cells["Stock"].Value) != 0)
                    .Select(r => r.Cells["WarehouseName"].Value + "|" + Convert.ToDouble(r.Cells["Stock"].Value)).ToArray();
                f.Close();
            });
            Assert.Equal(new[] { "MAIN STORE|7", store + "|2" }, rows);
        }
    }
}
