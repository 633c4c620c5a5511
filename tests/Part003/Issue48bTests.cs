using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The shared inventory layer's look-ups with names past MariaDB's 64 characters (issue 48b), through the windows that
    // use them, logged in as the administrator.
    public class Issue48bTests
    {
        public Issue48bTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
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
        // chosen and the warehouse-stock button pressed: the product's stock in each warehouse of the branch. The grid reads
        // the product's code as a number: a numeric code.
        [Fact]
        public void TheStockReportsWarehousePanelShowsTheProductsStockPerWarehouse()
        {
            string code = (700000000 + new Random().Next(99999999)).ToString(), store = "W" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var p = new IxdeNex.Masters.Products
            {
                ProductCode = code, ProductName = "ITEM " + code, ItemType = "Inventory", BatchCriteria = "None", CanSale = true, CanPurchase = true,
                StdPurchasePrice = 10, StdSalesPrice = 12, MfgDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today
            };
            Assert.True(p.SaveProducts() > 0);
            var w = new IxdeNex.Masters.Warehouse { WarehouseName = store, ShortName = "W", WarehouseType = "Store", IsStockWarehouse = true, Remarks = "", NegativeStock = "" };
            long wid = w.Save();
            Assert.True(wid > 0);
            Purchase(p, 5, 1);
            Purchase(p, 3, wid);
            string[] rows = null;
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
                report.Close();
                dialog.Close();
            });
            Assert.Equal(new[] { "MAIN STORE|5", store + "|3" }, rows);
        }
    }
}
