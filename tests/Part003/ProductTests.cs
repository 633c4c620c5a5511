/*
 * Saves products, warehouses and inventory vouchers through the master and transaction classes. It
 * then checks them either by reading them back or by driving the windows that list or change them.
 * Products come from NewProduct with fresh codes, and reservations and purchases use random
 * numbers or dates, so rows left by earlier runs don't collide with the rows a test looks for. The
 * stock adjuster test runs its window on its own STA thread, where a timer closes modal dialogs
 * with Yes.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The product form's Save (IxdeNex.Masters.Products.SaveProducts, which also saves the batch) and its
    // load by code (LoadProductsUsingProductCode), through ZenbeVia.DB to the SQL Server stand-in.
    public class ProductTests
    {
        public ProductTests()
        {
            // xUnit builds a new instance for each test, so every test starts with this current
            // directory.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        [Fact]
        public void SavedProductIsFoundAgainByItsCode()
        {
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            // Ticks make the code unique per run, which the Single() below depends on.
            string code = "T" + DateTime.Now.Ticks;
            var product = new IxdeNex.Masters.Products
            {
                ProductCode = code, ProductName = "TEST ITEM " + code, ItemType = "Inventory", BatchCriteria = "None",
                CanSale = true, CanPurchase = true, StdPurchasePrice = 10, StdSalesPrice = 12.5,
                MfgDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today
            };

            Assert.True(product.SaveProducts() > 0);
            // SaveProducts fills ProductBatchID and AutoBarcode on the same object, and later
            // steps read them.
            Assert.True(product.ProductBatchID > 0);
            Assert.True(product.AutoBarcode > 0);

            // Single() throws unless the code matches exactly one row.
            var row = new IxdeNex.Masters.Products().LoadProductsUsingProductCode(code).Tables[0].Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(product.ProductID, Convert.ToInt64(row["ProductID"]));
            Assert.Equal("TEST ITEM " + code, row["Name"].ToString());
            // The cell is turned into text before ToBoolean, which accepts "True" or "False".
            Assert.True(Convert.ToBoolean(row["CanSale"].ToString()));
            Assert.Equal("Inventory", row["ItemType"].ToString());
        }

        static IxdeNex.Masters.Products NewProduct()
        {
            // "T" plus ten uppercase hex characters, for example "T3F9A1C0B2D".
            string code = "T" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            var product = new IxdeNex.Masters.Products
            {
                ProductCode = code, ProductName = "ITEM " + code, ItemType = "Inventory", BatchCriteria = "None", BasicUnitID = 1, CanSale = true,
                StdSalesPrice = 5, StdPurchasePrice = 3, MfgDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today, IsActive = true
            };
            Assert.True(product.SaveProducts() > 0);
            return product;
        }

        // The KOT's F7-Menu > Finished Products (GarteFen frmDailyFinishedStocks): the product picked is marked finished for
        // the software date, listed so, then made available again; with no row picked the buttons do nothing.
        [Fact]
        public void AProductIsMarkedFinishedForTheDayAndAvailableAgain()
        {
            const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            var product = NewProduct();
            string[] seen = new string[3];
            Ui.Run(() =>
            {
                var f = new GarteFen.Transactions.frmDailyFinishedStocks();
                f.Show();
                var grid = (DataGridView)f.GetType().GetField("dgvProducts", Any).GetValue(f);
                void Click(string handler) => f.GetType().GetMethod(handler, Any).Invoke(f, new object[] { null, EventArgs.Empty });
                // Finds this product's row by batch ID. It throws if the row is missing or appears
                // twice.
                DataGridViewRow Row() => grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["ProductBatchID"].Value) == product.ProductBatchID);
                // With no current cell, the first Finished click has no row to act on, so Status
                // must stay Available.
                grid.CurrentCell = null;
                Click("btnFinished_Click");
                seen[0] = Convert.ToString(Row().Cells["Status"].Value);
                grid.CurrentCell = Row().Cells["ItemName"];
                Click("btnFinished_Click");
                // The first grid row must also read Finished after the click.
                seen[1] = Convert.ToString(Row().Cells["Status"].Value) + "|" + grid.Rows[0].Cells["Status"].Value;
                grid.CurrentCell = Row().Cells["ItemName"];
                Click("btnAvailable_Click");
                seen[2] = Convert.ToString(Row().Cells["Status"].Value);
                f.Close();
            });
            Assert.Equal(new[] { "Available", "Finished|Finished", "Available" }, seen);
        }

        // The KOT's F7-Menu > Reservation Report (GarteFen frmReservationReport): a reservation saved as frmReservation
        // saves it (an INVENTORY_SALESADVANCE voucher and its lines) is listed on its delivery date, product by product in
        // the summary and line by line otherwise; another date lists none of it.
        [Fact]
        public void AReservationIsListedOnItsDeliveryDate()
        {
            const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            var cake = NewProduct();
            // Random.Next excludes its upper bound, so the delivery date is 400 to 3999 days
            // ahead, a date other tests are unlikely to use. The next day is the "other date".
            DateTime delivery = DateTime.Today.AddDays(new Random().Next(400, 4000));
            string number = new Random().Next(100000, 999999).ToString(), party = "Party " + number;
            long id = new IxdeNex.Transaction.InventoryTransactionMaster
            {
                TransactionDate = DateTime.Today, ActiveStatus = true, Address1 = "", PartyName = party, DeliveryDate = delivery,
                OrderDate = DateTime.Today, DueDate = DateTime.Today, PurchaseInvoiceDate = DateTime.Today, QuotationDate = DateTime.Today,
                DespatchDate = DateTime.Today, VoucherNumber = number, VoucherPrefix = "R", VoucherForm = "", VoucherType = "INVENTORY_SALESADVANCE",
                FromWarehouseID = 1, FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID)
            }.SaveMaster();
            Assert.True(id > 0);
            // Two lines of 2 and 3 at a price of 5 give amounts of 10 and 15. The summary should
            // show 5 for 25.
            foreach (double qty in new[] { 2.0, 3.0 })
                Assert.True(new IxdeNex.Transaction.InventoryTransactionsDetails
                {
                    InvTransactionMasterID = id, VoucherType = "INVENTORY_SALESADVANCE", ProductBatchID = cake.ProductBatchID, ProductID = cake.ProductID,
                    Quantity = qty, UnitPrice = 5, UnitID = 1, NetAmount = qty * 5, GrossValue = qty * 5, NetValue = qty * 5, ProductDescription = "",
                    InvStatus = "", WareHouseID = 1, Specification = ""
                }.SaveDetails() > 0);

            string[] lines = null, summary = null, otherDay = null;
            Ui.Run(() =>
            {
                var f = new GarteFen.Report.frmReservationReport();
                f.Show();
                // GetField with NonPublic does not return a base class's private fields, so
                // dgvReport is looked up on ReportForm, where it is declared.
                T F<T>(Type t, string name) => (T)t.GetField(name, Any).GetValue(f);
                var date = F<DateTimePicker>(f.GetType(), "dtpDate");
                var grid = F<DataGridView>(typeof(ZenbeVia.Windows.Forms.ReportForm), "dgvReport");
                // Keeps the non-new rows whose Code is the product's code, each as the requested
                // cells joined by "|".
                string[] Rows(params string[] columns) => grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && Convert.ToString(r.Cells["Code"].Value) == cake.ProductCode)
                    .Select(r => string.Join("|", columns.Select(c => Convert.ToString(r.Cells[c].Value)))).ToArray();
                // Each read after a change of date or checkbox relies on the window having
                // reloaded its grid by then.
                date.Value = delivery;
                summary = Rows("ItemName", "Qty", "Amount");    // the summary shows first
                F<CheckBox>(f.GetType(), "chkSummaryOnly").Checked = false;
                lines = Rows("VoucherNo", "PartyName", "Qty", "Amount");
                date.Value = delivery.AddDays(1);
                otherDay = Rows("ItemName", "Qty");
                f.Close();
            });
            Assert.Equal(new[] { $"R{number}|{party}|2|10", $"R{number}|{party}|3|15" }, lines);
            Assert.Equal(new[] { cake.ProductName + "|5|25" }, summary);
            Assert.Empty(otherDay);
        }

        // The stock adjuster's Set to 0 (Zero) with Positive ticked (its confirmation answered Yes), on a store of its own
        // where a purchase brought 4: a voucher (type PE) takes each batch with stock in the store down by its stock, at its
        // purchase rate; with neither box ticked nothing is saved.
        [Fact]
        public void SetToZeroSavesAVoucherTakingEachPositiveStockDown()
        {
            const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            var product = NewProduct();
            // The product's own store holds only this purchase's stock, so Set to 0 touches only
            // this batch.
            long store = new IxdeNex.Masters.Warehouse
            {
                WarehouseName = "STORE " + product.ProductCode, ShortName = "S", WarehouseType = "Store", IsStockWarehouse = true, Remarks = "", NegativeStock = ""
            }.Save();
            Assert.True(store > 0);
            long purchase = new IxdeNex.Transaction.InventoryTransactionMaster
            {
                TransactionDate = DateTime.Today, ActiveStatus = true, Address1 = "", PartyName = "", DeliveryDate = DateTime.Today, OrderDate = DateTime.Today,
                DueDate = DateTime.Today, PurchaseInvoiceDate = DateTime.Today, QuotationDate = DateTime.Today, DespatchDate = DateTime.Today,
                VoucherNumber = new Random().Next(100000, 999999).ToString(), VoucherPrefix = "", VoucherForm = "", VoucherType = ZenbeVia.General.PURCHASE,
                FromWarehouseID = store, FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID)
            }.SaveMaster();
            Assert.True(new IxdeNex.Transaction.InventoryTransactionsDetails
            {
                InvTransactionMasterID = purchase, VoucherType = ZenbeVia.General.PURCHASE, ProductBatchID = product.ProductBatchID, ProductID = product.ProductID,
                Quantity = 4, UnitPrice = 3, UnitID = 1, NetAmount = 12, GrossValue = 12, NetValue = 12, ProductDescription = "", InvStatus = "",
                WareHouseID = store, Specification = ""
            }.SaveDetails() > 0);
            // Each PE line for the batch becomes "qty@price", joined by commas, or "" when there
            // is none. The expected "-4@3" is the 4 bought taken down at the purchase price of 3.
            string Lines() => string.Join(",", ZenbeVia.DB.ExecuteQuery("SELECT Quantity, StdSalesPrice FROM tblInvTransactionDetails WHERE VoucherType = 'PE' " +
                "AND ProductBatchID = " + product.ProductBatchID).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r[0]) + "@" + Convert.ToDouble(r[1])));
            string before = null;
            Exception error = null;
            // The window runs on its own STA thread, as Windows Forms needs. The timer ticks on
            // that thread whenever it pumps messages, including inside a modal dialog, and answers
            // each dialog.
            var thread = new System.Threading.Thread(() =>
            {
                var timer = new Timer { Interval = 200 };
                timer.Tick += (o, e) =>
                {
                    foreach (Form modal in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal).ToList())
                    {
                        modal.DialogResult = DialogResult.Yes;   // the confirmation answered Yes
                        modal.Close();
                    }
                };
                timer.Start();
                try
                {
                    var f = new JalroNia.Inventory.Transactions.frmStockAdjusters();
                    f.Show();
                    ((ComboBox)f.GetType().GetField("cbWareHouse", Any).GetValue(f)).SelectedValue = store;
                    // This first run has neither box ticked, so before must stay empty.
                    f.GetType().GetMethod("btnSetToZero_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
                    before = Lines();
                    ((CheckBox)f.GetType().GetField("ckbPositive", Any).GetValue(f)).Checked = true;
                    f.GetType().GetMethod("btnSetToZero_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
                    f.Close();
                }
                catch (Exception ex) { error = ex; }
                timer.Dispose();
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            // Join waits at most two minutes and returns false if the window hung.
            Assert.True(thread.Join(120000));
            // Exceptions are caught on the worker thread and asserted here, because an exception
            // left unhandled there would not reach xUnit.
            Assert.Null(error);
            Assert.Equal("", before);
            Assert.Equal("-4@3", Lines());
        }
    }
}
