/*
 * Tests that drive the bill of materials window, the production entry window and the production
 * report the way a user would, then check what they saved through the data classes and direct
 * queries. Private controls are reached through C, and private handlers are invoked through Call
 * and Enter, inside Ui.Run. Values read there are copied into locals and asserted only after
 * Ui.Run returns. Each test builds its own products with NewProduct so it never depends on earlier
 * data. The constructor logs in and loads settings before any window is created.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // Production/Service: the bill of materials window (frmBillofMaterials) and what the production entry reads from a
    // bill, logged in as the administrator.
    public class ProductionTests
    {
        /// <summary>
        /// Includes non-public instance members, so designer-generated private control fields and
        /// private event handlers can be found by name.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// xUnit creates a new instance for each test, so this login and loading run before every
        /// test.
        /// </summary>
        public ProductionTests()
        {
            // Makes the process working directory the test output folder, so anything opened by a
            // relative path resolves beside the test binaries.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // The whole test is void if the administrator login fails, so it is asserted here
            // rather than assumed.
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            ZenbeVia.UserRights.LoadUserRightsByUserType();
        }

        /// <summary>
        /// A misspelled field name makes GetField return null and GetValue throw, and a control of
        /// another type fails the cast; either way the test stops at the lookup.
        /// </summary>
        static T C<T>(object form, string name) => (T)form.GetType().GetField(name, Any).GetValue(form);
        /// <summary>
        /// Passes a null sender and EventArgs.Empty to match an (object, EventArgs) handler; an
        /// exception thrown inside the handler arrives wrapped in a TargetInvocationException.
        /// </summary>
        static void Call(object form, string method) => form.GetType().GetMethod(method, Any).Invoke(form, new object[] { null, EventArgs.Empty });

        static Products NewProduct(bool finished, bool raw)
        {
            // The code is "T" plus 10 uppercased hex digits of a new GUID, 11 characters in all,
            // so repeated runs do not clash on product code.
            string code = "T" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            var product = new Products
            {
                ProductCode = code, ProductName = "ITEM " + code, ItemType = "DEFAULT", BatchCriteria = "None", BasicUnitID = 1, ProductGroupID = 1,
                IsFinishedGood = finished, isRawMaterial = raw, StdPurchasePrice = 4, MfgDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1),
                OpeningDate = DateTime.Today, IsActive = true
            };
            // Later assertions read ProductID and ProductBatchID from the returned object, so a
            // failed save is caught here first.
            Assert.True(product.SaveProducts() > 0);
            return product;
        }

        [Fact]
        public void ABillOfMaterialsIsSavedFromItsWindowAndReadByTheProductionEntry()
        {
            // The empty product is a finished good that is never given raw materials; it is used
            // to check that an empty bill is refused.
            Products bread = NewProduct(true, false), flour = NewProduct(false, true), empty = NewProduct(true, false);
            // Set inside Ui.Run and asserted outside it.
            string loadedRaw = "", loadedQty = "";
            Ui.Run(() =>
            {
                var f = new JalroNia.Production.frmBillofMaterials();
                f.Show();
                C<ComboBox>(f, "cbProducts").SelectedValue = bread.ProductID;
                C<TextBox>(f, "txtBillofMaterial").Text = "BREAD BOM";
                C<TextBox>(f, "txtQty").Text = "10";
                C<ComboBox>(f, "cbUnit").SelectedValue = 1L;
                // The first grid row is filled cell by cell; quantity 2.5 at rate 4 gives the
                // total of 10 entered.
                DataGridViewRow line = C<DataGridView>(f, "dgvRM").Rows[0];
                line.Cells["RmItemName"].Value = flour.ProductName;
                line.Cells["RmQty"].Value = "2.5";
                line.Cells["RmPURate"].Value = "4";
                line.Cells["RmTotal"].Value = "10";
                line.Cells["RmProductID"].Value = flour.ProductID;
                line.Cells["RmBatchID"].Value = flour.ProductBatchID;
                line.Cells["RmUnitID"].Value = 1;
                Call(f, "btnSave_Click");

                // A bill without raw materials is refused ("Failed"), and nothing of it stays.
                C<ComboBox>(f, "cbProducts").SelectedValue = empty.ProductID;
                C<TextBox>(f, "txtQty").Text = "1";
                C<ComboBox>(f, "cbUnit").SelectedValue = 1L;
                // The same window is reused, so this save follows the bread save without
                // reopening.
                Call(f, "btnSave_Click");

                // Choosing the product again loads its bill.
                C<ComboBox>(f, "cbProducts").SelectedValue = bread.ProductID;
                // Read after reselecting bread, so a non-empty value here comes from loading the
                // saved bill.
                loadedRaw = Convert.ToString(C<DataGridView>(f, "dgvRM").Rows[0].Cells["RmItemName"].Value);
                loadedQty = C<TextBox>(f, "txtQty").Text;
                f.Close();
            });
            Assert.Equal(flour.ProductName, loadedRaw);
            // Compared as a number, so text such as "10.00" still equals 10.
            Assert.Equal(10, Convert.ToDouble(loadedQty));
            Assert.Empty(new BillofMaterials { ProductID = empty.ProductID }.LoadBillofMaster().Tables[0].Rows);

            var bom = new BillofMaterials { ProductID = bread.ProductID };
            // Single also asserts that exactly one detail line was saved; HistoryProductID holds
            // the batch id of the raw material.
            DataRow raw = bom.LoadBillofDetailsByProductID().Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(flour.ProductBatchID, Convert.ToInt64(raw["HistoryProductID"]));
            Assert.Equal(2.5, Convert.ToDouble(raw["Quantity"]));
            Assert.Equal(10, Convert.ToDouble(bom.SelectFinishedProductQuantity(bread.ProductID).Tables[0].Rows[0]["Quantity"]));

            // Deleting by the master id found for bread, then reloading, checks the delete and
            // also removes the bill this test made.
            bom.BomMasterID = Convert.ToInt32(bom.LoadBillofMaster().Tables[0].Rows[0]["BomMasterID"]);
            Assert.True(bom.Delete() > 0);
            Assert.Empty(bom.LoadBillofMaster().Tables[0].Rows);
        }

        [Fact]
        public void ABillOfMaterialsShownAfterALongerOneListsOnlyItsOwnRawMaterials()
        {
            Products two = NewProduct(true, false), one = NewProduct(true, false), flour = NewProduct(false, true), salt = NewProduct(false, true);
            string second = null;
            Ui.Run(() =>
            {
                var f = new JalroNia.Production.frmBillofMaterials();
                f.Show();
                // The two-line bill is saved first, so the later display of the one-line bill
                // follows a longer grid.
                foreach (var (product, raws) in new[] { (two, new[] { flour, salt }), (one, new[] { flour }) })
                {
                    C<ComboBox>(f, "cbProducts").SelectedValue = product.ProductID;
                    C<TextBox>(f, "txtBillofMaterial").Text = "BOM " + product.ProductCode;
                    C<ComboBox>(f, "cbUnit").SelectedValue = 1L;
                    for (int i = 0; i < raws.Length; i++)
                    {
                        DataGridViewRow line = C<DataGridView>(f, "dgvRM").Rows[i];
                        line.Cells["RmItemName"].Value = raws[i].ProductName;
                        line.Cells["RmQty"].Value = "1";
                        line.Cells["RmProductID"].Value = raws[i].ProductID;
                        line.Cells["RmBatchID"].Value = raws[i].ProductBatchID;
                        line.Cells["RmUnitID"].Value = 1;
                    }
                    Call(f, "btnSave_Click");
                }
                // The bill of two raw materials is shown, then the bill of one.
                C<ComboBox>(f, "cbProducts").SelectedValue = two.ProductID;
                C<ComboBox>(f, "cbProducts").SelectedValue = one.ProductID;
                second = Convert.ToString(C<DataGridView>(f, "dgvRM").Rows[1].Cells["RmItemName"].Value);
                f.Close();
            });
            // Convert.ToString of a null cell value gives "", so this passes whether the cell was
            // cleared to null or to an empty string.
            Assert.Equal("", second);
        }

        /// <summary>
        /// Reads the Stock column of the first batch row; the products are new, so this stock comes
        /// only from the test's own entries.
        /// </summary>
        static double Stock(Products p) =>
            Convert.ToDouble(new Products().GetProductBatches(p.ProductID, 1).Tables[0].Rows[0]["Stock"]);

        // Typed into a grid's floating editor and entered, as the user does.
        static void Enter(object form, string grid, string column, int row, string editor, string text)
        {
            // CurrentCell is set first because the editor's KeyDown handler works on the current
            // cell.
            var dgv = C<DataGridView>(form, grid);
            dgv.CurrentCell = dgv.Rows[row].Cells[column];
            C<TextBox>(form, editor).Text = text;
            form.GetType().GetMethod(editor + "_KeyDown", Any).Invoke(form, new object[] { null, new KeyEventArgs(Keys.Enter) });
        }

        // The date check (General.ValiddateTransactionDate) counts a day from 05:00, so before then today is "post-dated".
        static void BusinessDay(object form) => C<DateTimePicker>(form, "dtpTransDate").Value = DateTime.Now.AddHours(-5).Date;

        [Fact]
        public void AProductionEnteredInItsWindowRaisesTheFinishedStockAndLowersTheRawMaterials()
        {
            Products bread = NewProduct(true, false), flour = NewProduct(false, true);
            string vrNo = "", empty = "";
            bool saveOffered = false;
            Ui.Run(() =>
            {
                var f = new JalroNia.Production.frmProduction();
                f.Show();
                BusinessDay(f);
                // Read before any line is entered; the same number is used after saving to find
                // the voucher.
                vrNo = C<TextBox>(f, "txtVrNumber").Text;
                Enter(f, "dgvFGood", "FgItemName", 0, "txtData", bread.ProductCode);
                Enter(f, "dgvFGood", "FgQty", 0, "txtData", "10");
                Enter(f, "dgvRawMat", "RmItemName", 0, "txtRmData", flour.ProductCode);
                Enter(f, "dgvRawMat", "RmQty", 0, "txtRmData", "25");
                // An unknown code finds nothing and leaves the line empty.
                Enter(f, "dgvRawMat", "RmItemName", 1, "txtRmData", "NO SUCH CODE");
                empty = Convert.ToString(C<DataGridView>(f, "dgvRawMat").Rows[1].Cells["RmItemName"].Value);
                // Captured before the click, showing the window offered saving once both grids
                // were filled.
                saveOffered = ((ToolStripButton)f.GetType().GetField("btnSave", Any).GetValue(f)).Enabled;
                Call(f, "btnSave_Click");
                f.Close();
            });
            Assert.True(saveOffered);
            Assert.Equal("", empty);
            // Ten finished units come in and 25 units of flour go out, so the new products stand
            // at 10 and -25.
            Assert.Equal(10, Stock(bread));
            Assert.Equal(-25, Stock(flour));
            // The window numbers every entry alike (its number comes from another series), so the voucher its number finds must be
            // the one holding this entry's finished line.
            var saved = new InventoryTransactionMaster { VoucherNumber = vrNo, VoucherPrefix = "", VoucherType = "Inv$Transaction", VoucherForm = "" };
            // Single asserts that only one detail line of this type carries the bread batch, and
            // returns its master id.
            object own = ZenbeVia.DB.ExecuteQuery("SELECT InvTransactionMasterID FROM tblInvTransactionDetails WHERE VoucherType = @type AND ProductBatchID = @batch",
                new object[,] { { "@type", "Inv$Transaction" }, { "@batch", bread.ProductBatchID } }).Tables[0].Rows.Cast<DataRow>().Single()[0];
            Assert.Equal(Convert.ToInt64(own), Convert.ToInt64(saved.LoadInvTransactionMasterByVouchNo(false).Tables[0].Rows.Cast<DataRow>().Single()["InvTransactionMasterID"]));
        }

        [Fact]
        public void ASavedProductionIsOpenedAgainByItsNumberAndEdited()
        {
            Products bread = NewProduct(true, false), flour = NewProduct(false, true);
            string[] fg = null, rm = null;
            bool editOffered = false;
            Ui.Run(() =>
            {
                var f = new JalroNia.Production.frmProduction();
                f.Show();
                BusinessDay(f);
                string vrNo = C<TextBox>(f, "txtVrNumber").Text;
                Enter(f, "dgvFGood", "FgItemName", 0, "txtData", bread.ProductCode);
                Enter(f, "dgvFGood", "FgQty", 0, "txtData", "4");
                Enter(f, "dgvRawMat", "RmItemName", 0, "txtRmData", flour.ProductCode);
                Enter(f, "dgvRawMat", "RmQty", 0, "txtRmData", "6");
                Call(f, "btnSave_Click");

                // Typing the saved number back and pressing Enter in its KeyUp handler reloads the
                // voucher into both grids.
                C<TextBox>(f, "txtVrNumber").Text = vrNo;
                f.GetType().GetMethod("txtVrNumber_KeyUp", Any).Invoke(f, new object[] { null, new KeyEventArgs(Keys.Enter) });
                DataGridViewCellCollection a = C<DataGridView>(f, "dgvFGood").Rows[0].Cells, b = C<DataGridView>(f, "dgvRawMat").Rows[0].Cells;
                // Row 0 holds the name, quantity and batch; row 1's name is read to confirm that
                // only one finished line was loaded.
                fg = new[] { a["FgItemName"].Value, a["FgQty"].Value, a["FgBatchID"].Value, C<DataGridView>(f, "dgvFGood").Rows[1].Cells["FgItemName"].Value }.Select(Convert.ToString).ToArray();
                rm = new[] { b["RmItemName"].Value, b["RmQty"].Value, b["RmBatchID"].Value }.Select(Convert.ToString).ToArray();
                editOffered = ((ToolStripButton)f.GetType().GetField("btnEdit", Any).GetValue(f)).Enabled;

                // Edited and saved again, the voucher's stock is what it now says.
                Call(f, "btnEdit_Click");
                // After an edit, the quantity changes from 4 to 5.
                Enter(f, "dgvFGood", "FgQty", 0, "txtData", "5");
                Call(f, "btnSave_Click");
                f.Close();
            });
            Assert.Equal(new[] { bread.ProductName, bread.ProductBatchID.ToString(), "" }, new[] { fg[0], fg[2], fg[3] });
            Assert.Equal(4, ZenbeVia.General.Val(fg[1]));
            Assert.Equal(new[] { flour.ProductName, flour.ProductBatchID.ToString() }, new[] { rm[0], rm[2] });
            Assert.Equal(6, ZenbeVia.General.Val(rm[1]));
            Assert.True(editOffered);
            // Stock is 5, not 4 + 5 = 9, so saving the edit replaces the voucher's earlier
            // quantity instead of adding to it; flour stays at -6.
            Assert.Equal(5, Stock(bread));
            Assert.Equal(-6, Stock(flour));
        }

        [Fact]
        public void TheProductionReportTotalsWhatAProductionVoucherTookInAndGaveOut()
        {
            Products bread = NewProduct(true, false), flour = NewProduct(false, true);
            // Random.Next(99999) returns 0 to 99998, so the number falls between 900000 and
            // 999998; the report row is found as "PR" plus this number.
            long number = 900000 + new Random().Next(99999);
            // The production entry's save (frmProduction.SaveInvTranMaster / SaveInvTransDetails): an "Inv$Transaction"
            // voucher, its finished goods IN and its raw materials OUT.
            var master = new InventoryTransactionMaster
            {
                InvTransactionMasterID = 0, TransactionDate = DateTime.Today, ActiveStatus = true, Address1 = "", Address2 = "", Address3 = "",
                Address4 = "", AdjustMentType = "Gross$Amount", PartyName = "", DeliveryDate = DateTime.Today, DeliveryNoteNumber = "",
                DespatchDocumentNumber = "", GatePassNo = "", FromWarehouseID = 1, PurchaseInvoiceNumber = "", Remarks = "PRODUCTION TEST",
                DueDate = DateTime.Today, OrderDate = DateTime.Today, PurchaseInvoiceDate = DateTime.Today, QuotationDate = DateTime.Today,
                DespatchDate = DateTime.Today, VoucherNumber = number.ToString(), VoucherPrefix = "PR", VoucherForm = "", VoucherType = "Inv$Transaction",
                FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID)
            };
            long id = master.SaveMaster();
            Assert.True(id > 0);
            // Bread comes IN as 10 units worth 50 (unit price 5), and flour goes OUT as 25 units
            // worth 100 (unit price 4).
            foreach (var (product, qty, amount, status) in new[] { (bread, 10.0, 50.0, "IN"), (flour, 25.0, 100.0, "OUT") })
            {
                var line = new InventoryTransactionsDetails
                {
                    InvTransactionMasterID = id, VoucherType = "Inv$Transaction", ProductBatchID = product.ProductBatchID, ProductID = product.ProductID,
                    Quantity = qty, UnitPrice = amount / qty, UnitID = 1, NetAmount = amount, GrossValue = amount, NetValue = amount,
                    ProductDescription = product.ProductName, InvStatus = status, WareHouseID = 1, Specification = ""
                };
                Assert.True(line.SaveDetails() > 0);
            }

            DataRow row = null;
            Ui.Run(() =>
            {
                var report = new JalroNia.Inventory.Reports.DevExpressReports.frmProductionReport();
                report.Show();
                // Searches nested controls, and DataSource is read by reflection so the test needs
                // no reference to the grid's type.
                Control grid = report.Controls.Find("dGrid", true)[0];
                var table = (DataTable)grid.GetType().GetProperty("DataSource").GetValue(grid);
                row = table.Rows.Cast<DataRow>().Single(r => r["Description"].ToString() == "PR" + number);
                report.Close();
            });
            // The report names quantities from the production's side: the 10 bread units that came
            // in are its output, and the 25 flour units that went out are its input.
            Assert.Equal(10, Convert.ToDouble(row["TotalOutQty"]));
            Assert.Equal(25, Convert.ToDouble(row["TotalInputQty"]));
            Assert.Equal(100, Convert.ToDouble(row["TotalInput"]));
            Assert.Equal(50, Convert.ToDouble(row["TotalOutput"]));
            // The unit cost is input value over output quantity, 100 / 10 = 10, and the loss is
            // 100 - 50 = 50.
            Assert.Equal(10, Convert.ToDouble(row["unitcost"]));
            Assert.Equal(50, Convert.ToDouble(row["Loss"]));
        }
    }
}
