/*
 * Drives the inventory master windows and their master classes against the live database, logged
 * in as the administrator. Most records a test needs get unique names and codes from Fresh, while
 * rows with ID 1 (group, unit, tax category, price category, warehouse, salesman) are used as
 * records that already exist. Window steps run inside lambdas passed to Ui.Run. There, C and Call
 * reach each form's private controls and event handlers by name, so a test can type into fields
 * and press buttons without real input. Results are read back through the master classes' load
 * methods, whose DataSets Rows turns into row arrays. Tests that change the shared
 * InventorySettings flags restore the old values in a finally block, so later tests see the
 * settings as loaded.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IxdeNex.Masters;
using frmItems = JalroNia.Inventory.Masters.frmItems;
using GeneralConsts = JalroNia.Inventory.Masters.GeneralConsts;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The inventory masters (Inventory > Masters): the item master window (frmItems) and the master classes its list
    // window (frmMasterViewAdvanced) and editor forms save through, logged in as the administrator.
    public class InventoryMasterTests
    {
        /// <summary>
        /// Instance members of any visibility. Every reflective lookup below uses these flags,
        /// since the forms' controls and handlers are non-public. A private member declared on a
        /// base class is still not returned for the derived type, which is why the product-list
        /// test walks BaseType itself.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// xUnit creates a new instance of the class for every test, so this login and settings
        /// load runs again before each test.
        /// </summary>
        public InventoryMasterTests()
        {
            // Makes relative paths resolve against the test output folder rather than the folder
            // the runner started in.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // A failed login fails the test here, before any settings are loaded or any window
            // opens. Settings, general values and user rights are then loaded in that order.
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            ZenbeVia.UserRights.LoadUserRightsByUserType();
        }

        /// <summary>
        /// Appends the first ten hex digits of a new GUID in upper case. For example, Fresh("IT")
        /// gives "IT" followed by ten characters such as 0-9 and A-F, twelve in all. The "name is
        /// taken" checks then meet only the record the test itself saved, not rows left by earlier
        /// runs.
        /// </summary>
        static string Fresh(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
        /// <summary>
        /// Reads a form field by name and casts it. If no field has that name, GetField returns
        /// null and GetValue throws NullReferenceException. A field of another type throws
        /// InvalidCastException.
        /// </summary>
        static T C<T>(object form, string name) => (T)form.GetType().GetField(name, Any).GetValue(form);
        /// <summary>
        /// Invokes a form method by name, usually an event handler with a null sender. If the name
        /// has overloads, GetMethod throws AmbiguousMatchException. An exception thrown inside the
        /// handler arrives wrapped in TargetInvocationException.
        /// </summary>
        static void Call(object form, string method, params object[] args) => form.GetType().GetMethod(method, Any).Invoke(form, args);
        /// <summary>
        /// Only the first table of the DataSet is read. A DataSet with no tables throws here rather
        /// than giving an empty array.
        /// </summary>
        static DataRow[] Rows(DataSet ds) => ds.Tables[0].Rows.Cast<DataRow>().ToArray();

        /// <summary>
        /// Saves a product with a second unit and a category-1 price, then reloads it by code,
        /// edits it and deletes it. The multi-unit and multi-rate settings are switched on for the
        /// run and restored afterwards.
        /// </summary>
        [Fact]
        public void TheItemWindowSavesAProductWithItsUnitsAndPricesAndEditsIt()
        {
            string code = Fresh("IT"), name = "ITEM " + code;
            // The category, brand and box unit are fresh, so the saved product can be matched to
            // exactly these IDs.
            long category = new ProductCategory { ProductCategoryCode = Fresh("C"), ProductCategoryName = Fresh("CAT "), isCommon = false }.Save();
            long brand = new Brands { BrandName = Fresh("BRAND "), isCommon = false }.Save();
            long box = new UnitofMeasures { UnitCode = Fresh("B"), UnitName = Fresh("BOX"), UnitType = GeneralConsts.PRIMARY_UNIT, MultipleFactor = 1, TotalUnitinBaseUnit = 1 }.Save();
            Assert.True(category > 0 && brand > 0 && box > 0);
            // The two flags are stored before the try, so the finally block can put back exactly
            // what was loaded.
            bool units = ZenbeVia.Settings.InventorySettings.AllowMultiunits, rates = ZenbeVia.Settings.InventorySettings.AllowMultiRate;
            try
            {
                // Both flags are set in one chained assignment.
                ZenbeVia.Settings.InventorySettings.AllowMultiunits = ZenbeVia.Settings.InventorySettings.AllowMultiRate = true;
                Ui.Run(() =>
                {
                    var f = new frmItems();
                    f.Show();
                    C<CheckBox>(f, "chkManual").Checked = true;
                    C<TextBox>(f, "txtCode").Text = code;
                    C<ComboBox>(f, "cbItemName").Text = name;
                    // Group 1, base unit 1 and tax category 1 are assumed to exist. Setting
                    // SelectedValue picks the matching item of each combo.
                    C<ComboBox>(f, "cbItemGroup").SelectedValue = 1L;
                    C<ComboBox>(f, "cbUnit").SelectedValue = 1L;
                    C<ComboBox>(f, "cbTaxCategory").SelectedValue = 1L;
                    C<ComboBox>(f, "cbCategory").SelectedValue = category;
                    C<ComboBox>(f, "cbBrands").SelectedValue = brand;
                    C<TextBox>(f, "txtPurPrice").Text = "10";
                    C<TextBox>(f, "txtSalesPrice").Text = "12.5";
                    // The box is the second unit: 12 base units at price 140, with its own
                    // barcode. The checks below expect the product units in the order base unit 1,
                    // then the box.
                    C<ComboBox>(f, "cbUnit2").SelectedValue = box;
                    C<TextBox>(f, "txtUnit2").Text = "12";
                    C<TextBox>(f, "txtPrice2").Text = "140";
                    C<TextBox>(f, "txtBarcode2").Text = "B" + code;
                    var tabs = C<TabControl>(f, "tabItems");
                    tabs.SelectedTab = C<TabPage>(f, "tpMultiRate");
                    // Picks the multi-rate row for price category 1 and unit 1. First throws if
                    // the grid has no such row. Setting it to 11.5, apart from the batch's 12.5,
                    // lets the checks tell the price row from the batch rate.
                    var retail = C<DataGridView>(f, "dgvMRates").Rows.Cast<DataGridViewRow>()
                        .First(r => r.Cells["PriceCategoryID"].Value.ToString() == "1" && r.Cells["UnitID"].Value.ToString() == "1");
                    retail.Cells["SalesRate"].Value = "11.5";
                    // The save handler is called directly with a null sender, as it is for every
                    // button pressed in these tests.
                    Call(f, "btnSave_Click", null, EventArgs.Empty);
                    f.Close();
                });

                // Single fails unless exactly one product carries the code, which also shows the
                // save did not write it twice.
                DataRow product = Rows(new Products().LoadProductsUsingProductCode(code)).Single();
                Assert.Equal(name, product["Name"].ToString());
                long productId = Convert.ToInt64(product["ProductID"]);
                // The product must have exactly one batch, and that batch holds the sales price
                // typed in txtSalesPrice (12.5).
                DataRow batch = Rows(new Products().GetProductBatches(productId, 1)).Single();
                long batchId = Convert.ToInt64(batch["ProductBatchID"]);
                Assert.Equal(12.5, Convert.ToDouble(batch["SalesRate"]));
                DataRow[] productUnits = Rows(new ProductUnits().GetProductUnits(batchId));
                // Units are compared as an ordered array: base unit 1 first, then the box, with
                // UnitQty 12 and the typed barcode on the box row.
                Assert.Equal(new[] { 1L, box }, productUnits.Select(r => Convert.ToInt64(r["UnitID"])).ToArray());
                Assert.Equal(12, Convert.ToDouble(productUnits[1]["UnitQty"]));
                Assert.Equal("B" + code, productUnits[1]["Barcode"].ToString());
                // The price row for unit 1 in category 1 holds the grid's 11.5, not the batch
                // rate.
                DataRow price = Rows(new ProductPrices { ProductBatchID = batchId }.LoadProductPrices())
                    .Single(r => Convert.ToInt64(r["UnitID"]) == 1 && Convert.ToInt64(r["PriceCategoryID"]) == 1);
                Assert.Equal(11.5, Convert.ToDouble(price["SalesRate"]));

                // The code typed and Enter load the product; Edit, a new name and price, Save.
                Ui.Run(() =>
                {
                    var f = new frmItems();
                    f.Show();
                    C<TextBox>(f, "txtCode").Text = code;
                    // Enter in the code box loads the product. The check on cbItemName confirms
                    // the load before Edit is pressed.
                    Call(f, "txtCode_KeyDown", null, new KeyEventArgs(Keys.Return));
                    Assert.Equal(name, C<ComboBox>(f, "cbItemName").Text);
                    // Edit comes before the changes, so the following Save updates the loaded
                    // product instead of adding another.
                    Call(f, "btnEdit_Click", null, EventArgs.Empty);
                    C<ComboBox>(f, "cbItemName").Text = name + " NEW";
                    C<TextBox>(f, "txtSalesPrice").Text = "13";
                    Call(f, "btnSave_Click", null, EventArgs.Empty);
                    f.Close();
                });
                // The grid listing names its columns Code and ItemName, unlike the Name column
                // from LoadProductsUsingProductCode.
                DataRow listed = Rows(new Products().SelectProductForGridview()).Single(r => r["Code"].ToString() == code);
                Assert.Equal(name + " NEW", listed["ItemName"].ToString());
                // The edited sales price 13 replaces 12.5 on the one batch. Single would fail if
                // the edit had added a second batch.
                Assert.Equal(13, Convert.ToDouble(Rows(new Products().GetProductBatches(productId, 1)).Single()["SalesRate"]));
                // The edit keeps exactly two unit rows on the batch, so saving again does not
                // duplicate the box unit.
                Assert.Equal(2, new ProductUnits().GetProductUnits(batchId).Tables[0].Rows.Count);

                // Delete must report a positive count, and a lookup by the same code then finds
                // nothing.
                Assert.True(new Products { ProductID = productId }.Delete() > 0);
                Assert.Empty(Rows(new Products().LoadProductsUsingProductCode(code)));
            }
            finally
            {
                // Runs even when an assertion above fails, so a failing test does not leave
                // multi-units and multi-rates switched on for later tests.
                ZenbeVia.Settings.InventorySettings.AllowMultiunits = units;
                ZenbeVia.Settings.InventorySettings.AllowMultiRate = rates;
            }
        }

        // A new product typed in the item window with the given brand, barcode and minimum sales price, then Save.
        static void SaveNewItem(string code, long brand, string barcode, string minSalesPrice)
        {
            // Each call makes its own category, so the window never needs an existing one.
            long category = new ProductCategory { ProductCategoryCode = Fresh("C"), ProductCategoryName = Fresh("CAT "), isCommon = false }.Save();
            Ui.Run(() =>
            {
                var f = new frmItems();
                f.Show();
                C<CheckBox>(f, "chkManual").Checked = true;
                C<TextBox>(f, "txtCode").Text = code;
                C<ComboBox>(f, "cbItemName").Text = "ITEM " + code;
                C<ComboBox>(f, "cbItemGroup").SelectedValue = 1L;
                C<ComboBox>(f, "cbUnit").SelectedValue = 1L;
                C<ComboBox>(f, "cbTaxCategory").SelectedValue = 1L;
                C<ComboBox>(f, "cbCategory").SelectedValue = category;
                // A brand of 0 or less clears the brand combo with SelectedIndex -1, leaving the
                // product with no brand at all.
                if (brand > 0) C<ComboBox>(f, "cbBrands").SelectedValue = brand; else C<ComboBox>(f, "cbBrands").SelectedIndex = -1;
                C<TextBox>(f, "txtManualBarcode").Text = barcode;
                C<TextBox>(f, "txtMinSalesPrice").Text = minSalesPrice;
                Call(f, "btnSave_Click", null, EventArgs.Empty);
                f.Close();
            });
        }

        [Fact]
        public void TheItemWindowRefusesAProductWithABarcodeButNoBrand()
        {
            string code = Fresh("IB");
            // Brand 0 with a barcode is expected to be refused. The only check is that no product
            // with this code was written.
            SaveNewItem(code, 0, "B" + code, "0.00");
            Assert.Empty(Rows(new Products().LoadProductsUsingProductCode(code)));
        }

        [Fact]
        public void TheItemWindowSavesAProductWithAnEmptyMinimumSalesPrice()
        {
            string code = Fresh("IM");
            // An empty minimum sales price and an empty barcode, with a real brand, must still
            // save exactly one product.
            SaveNewItem(code, new Brands { BrandName = Fresh("BRAND "), isCommon = false }.Save(), "", "");
            Assert.Single(Rows(new Products().LoadProductsUsingProductCode(code)));
        }

        [Fact]
        public void TheItemWindowsInverseUnitGivesItsFraction()
        {
            string unit = null;
            Ui.Run(() =>
            {
                var f = new frmItems();
                f.Show();
                C<TextBox>(f, "txtInvUnit5").Text = "5";
                // KeyUp for the digit 5 triggers the conversion. The unit box then holds 1/5,
                // which is checked below as 0.2.
                Call(f, "txtInvUnit5_KeyUp", null, new KeyEventArgs(Keys.D5));
                unit = C<TextBox>(f, "txtUnit5").Text;
                f.Close();
            });
            Assert.Equal(0.2, Convert.ToDouble(unit));
        }

        [Fact]
        public void AProductCodeIsTakenOnceSavedAndAnEditToATakenNameIsRefused()
        {
            string code = Fresh("T"), other = Fresh("T");
            // Builds a complete product for the class-level save, with no window involved. It is a
            // new object per call, so each save starts with no IDs set.
            Products New(string c) => new Products
            {
                ProductCode = c, ProductName = "ITEM " + c, ItemType = "DEFAULT", BatchCriteria = "None", BasicUnitID = 1, ProductGroupID = 1,
                TaxCategoryID = 1, CanSale = true, CanPurchase = true, StdSalesPrice = 5, MfgDate = DateTime.Today,
                ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today, IsActive = true
            };
            Assert.True(New(code).SaveProducts() > 0);
            // A second product with the same code returns 0, and nothing is saved.
            Assert.Equal(0, New(code).SaveProducts());

            Products second = New(other);
            Assert.True(second.SaveProducts() > 0);
            // Copies the ProductID and ProductBatchID that SaveProducts left on second, so
            // EditProducts targets that saved product under a new name.
            Products Edited(string name) { var p = New(other); p.ProductID = second.ProductID; p.ProductBatchID = second.ProductBatchID; p.ProductName = name; return p; }
            // Renaming to a name another product already has returns -1, a result kept apart from
            // the 0 of a taken code.
            Assert.Equal(-1, Edited("ITEM " + code).EditProducts());
            Assert.True(Edited("ITEM " + other + " B").EditProducts() > 0);
            // The accepted rename is read back by the other product's code.
            Assert.Equal("ITEM " + other + " B", Rows(new Products().LoadProductsUsingProductCode(other)).Single()["Name"].ToString());
        }

        [Fact]
        public void ProductGroupsAreSavedUnderAGroupListedEditedAndDeletedUnlessInUse()
        {
            string name = Fresh("GRP ");
            // ParentGroupID 1 puts the group under the group with ID 1.
            var group = new ProductGroup { GroupName = name, ShortName = "G", ParentGroupID = 1, GStatus = "E", IsEditable = true, IsDeletable = true };
            long id = group.Save();
            Assert.True(id > 0);
            Assert.Equal(0, group.Save());                                        // the name is taken
            // The child hangs under the new group. Because of it, the first delete of the parent
            // must return 0.
            long child = new ProductGroup { GroupName = Fresh("SUB "), ParentGroupID = id, IsEditable = true, IsDeletable = true }.Save();
            Assert.True(child > 0);

            // The list names the column ProductGroupName, while LoadProductGroupByID below names
            // it GroupName.
            DataRow row = Rows(new ProductGroup().LoadProductGroup()).Single(r => Convert.ToInt64(r["ProductGroupID"]) == id);
            Assert.Equal(name, row["ProductGroupName"].ToString());
            Assert.True(Convert.ToBoolean(row["isEditable"]));

            group.ProductGroupID = id;
            group.GroupName = name + " X";
            // Edit is only checked to return non-zero. The name read back afterwards is the real
            // check.
            Assert.NotEqual(0, group.Edit());
            Assert.Equal(name + " X", Rows(new ProductGroup { ProductGroupID = id }.LoadProductGroupByID()).Single()["GroupName"].ToString());

            Assert.Equal(0, new ProductGroup { ProductGroupID = id }.Delete());   // it holds a group
            // The child is deleted first. After that the parent is no longer in use, and its
            // delete succeeds.
            Assert.NotEqual(0, new ProductGroup { ProductGroupID = child }.Delete());
            Assert.NotEqual(0, new ProductGroup { ProductGroupID = id }.Delete());
            // The list must no longer hold the parent's ID.
            Assert.DoesNotContain(Rows(new ProductGroup().LoadProductGroup()), r => Convert.ToInt64(r["ProductGroupID"]) == id);
        }

        [Fact]
        public void AGroupSavedWithNoCategoryIsEditedInItsWindow()
        {
            string name = Fresh("GRP ");
            var group = new ProductGroup { GroupName = name, ShortName = "G", ParentGroupID = 1, GStatus = "E", IsEditable = true, IsDeletable = true };
            // The ID from Save is stored on the object before the window gets it, so the window
            // edits this group rather than adding one.
            group.ProductGroupID = group.Save();
            Assert.True(group.ProductGroupID > 0);
            Ui.Run(() =>
            {
                // The window is opened on the saved group object, then renamed through txtGName
                // and saved.
                var f = new JalroNia.Inventory.Masters.frmProductGroup(group);
                f.Show();
                C<TextBox>(f, "txtGName").Text = name + " X";
                Call(f, "btnSave_Click", null, EventArgs.Empty);
                f.Close();
            });
            Assert.Equal(name + " X", Rows(new ProductGroup { ProductGroupID = group.ProductGroupID }.LoadProductGroupByID()).Single()["GroupName"].ToString());
        }

        [Fact]
        public void TheItemWindowTakesTheMarkupOfTheGroupLeft()
        {
            string name = Fresh("GRP ");
            // The group carries a 12.5 margin. The item window is expected to copy it into the
            // markup box.
            long id = new ProductGroup { GroupName = name, ShortName = "G", ParentGroupID = 1, GStatus = "E", IsEditable = true, IsDeletable = true, MarginPerc = 12.5 }.Save();
            Assert.True(id > 0);
            string markup = null;
            Ui.Run(() =>
            {
                var f = new frmItems();
                f.Show();
                var g = C<ComboBox>(f, "cbItemGroup");
                // FindStringExact returns -1 when the name is missing, which leaves nothing
                // selected and the markup unset.
                g.SelectedIndex = g.FindStringExact(name);
                // Leaving the group combo is what copies the group's margin, so that handler is
                // called after the selection.
                Call(f, "CbItemGroup_Leave", null, EventArgs.Empty);
                markup = C<TextBox>(f, "txtMarkupPerc").Text;
                f.Close();
            });
            Assert.Equal(12.5, Convert.ToDouble(markup));
            Assert.NotEqual(0, new ProductGroup { ProductGroupID = id }.Delete());
        }

        [Fact]
        public void AKitsMaterialsAreSavedFromItsWindowAndShownAgain()
        {
            // The window loads a kit's materials when its product list's choice changes: the kit is not the list's first
            // product (a finished product named before it is).
            string code = Fresh("KIT");
            // Each call makes a finished kit with its own code. Only the name differs between the
            // two kits built below.
            Products Finished(string name) => new Products
            {
                ProductCode = Fresh("K"), ProductName = name, ItemType = "KIT", BatchCriteria = "None", BasicUnitID = 1, ProductGroupID = 1, IsFinishedGood = true,
                MfgDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today, IsActive = true
            };
            // "A" + code sorts ahead of "ITEM " + code, so the kit is not the product list's first
            // entry, as the comment above describes.
            Products kit = Finished("ITEM " + code), first = Finished("A" + code);
            Assert.True(first.SaveProducts() > 0 && kit.SaveProducts() > 0);
            // The material is an ordinary product with an opening stock of 5.
            Products part = NewProduct(openingStock: 5);
            string product = "", material = "", unit = "";
            Ui.Run(() =>
            {
                // The window opens on the kit by its ID and code. cbProducts must then show the
                // kit's name, not the first product's.
                var f = new JalroNia.Inventory.Masters.frmKitBillofMaterials(kit.ProductID, kit.ProductCode, 1, true);
                f.Show();
                product = C<ComboBox>(f, "cbProducts").Text;
                C<TextBox>(f, "txtQty").Text = "1";
                // The material's code typed in the line and entered.
                var grid = C<DataGridView>(f, "dgvRM");
                // The material line's code cell is made current before the code is typed and
                // entered in txtRmData.
                grid.CurrentCell = grid.Rows[0].Cells["RmItemCode"];
                C<TextBox>(f, "txtRmData").Text = part.ProductCode;
                // Enter in txtRmData fills the first grid line with the product that has the typed
                // code. The line's quantity is set to 2 afterwards.
                Call(f, "TxtRmData_KeyDown", null, new KeyEventArgs(Keys.Return));
                DataGridViewRow line = grid.Rows[0];
                line.Cells["RmQty"].Value = "2";
                Call(f, "BtnSave_Click", null, EventArgs.Empty);
                f.Close();

                // A second window on the same kit reads the saved materials back from the
                // database, not the first window's grid.
                f = new JalroNia.Inventory.Masters.frmKitBillofMaterials(kit.ProductID, kit.ProductCode, 1, true);
                f.Show();
                line = C<DataGridView>(f, "dgvRM").Rows[0];
                material = Convert.ToString(line.Cells["RmItemName"].Value);
                unit = Convert.ToString(line.Cells["RmUnit"].Value);
                f.Close();
            });
            Assert.Equal(kit.ProductName, product);
            Assert.Equal(part.ProductName, material);
            // The material's unit is expected to read "NOS", the name shown for base unit 1.
            Assert.Equal("NOS", unit);
        }

        [Fact]
        public void AKitsWindowShowsOnlyTheChosenKitsMaterials()
        {
            string code = Fresh("KIT");
            // Builds finished kit products with fresh codes. Big is named "A…" and small "B…".
            Products Kit(string name) => new Products
            {
                ProductCode = Fresh("K"), ProductName = name, ItemType = "KIT", BatchCriteria = "None", BasicUnitID = 1, ProductGroupID = 1, IsFinishedGood = true,
                MfgDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today, IsActive = true
            };
            Products big = Kit("A" + code), small = Kit("B" + code), tea = NewProduct(), milk = NewProduct();
            Assert.True(big.SaveProducts() > 0 && small.SaveProducts() > 0);
            // Saves one bill master for the kit, then one detail per part on the same object. The
            // master must be saved first: the loop overwrites ProductID with each part's ID and
            // needs the master's ID.
            void Bill(Products kit, params Products[] parts)
            {
                var bom = new IxdeNex.Transaction.BillofMaterials { BomName = "INBUILT", ProductID = kit.ProductID, UnitID = 1, Qty = 1, Remarks = "" };
                int id = bom.SaveMaster();
                foreach (Products part in parts)
                {
                    // Each part line uses unit 1, quantity 1 and status "RAW". The ProductBatchID
                    // is narrowed from long to int for this class.
                    bom.BomMasterID = id; bom.ProductID = part.ProductID; bom.ProductBatchID = (int)part.ProductBatchID; bom.UnitID = 1; bom.Qty = 1; bom.MaterialStatus = "RAW";
                    Assert.True(bom.SaveDetails() > 0);
                }
            }
            // Big holds tea and milk, and small holds tea only. This lets a leftover milk line
            // show up if the grid kept big's rows.
            Bill(big, tea, milk);
            Bill(small, tea);
            string first = "", second = "";
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Masters.frmKitBillofMaterials(big.ProductID, big.ProductCode, 1, true);
                f.Show();
                // Choosing small in the product list reloads the materials grid for small.
                C<ComboBox>(f, "cbProducts").SelectedValue = small.ProductID;
                var grid = C<DataGridView>(f, "dgvRM");
                first = Convert.ToString(grid.Rows[0].Cells["RmItemName"].Value);
                second = Convert.ToString(grid.Rows[1].Cells["RmItemName"].Value);
                f.Close();
            });
            Assert.Equal(tea.ProductName, first);
            // Row 1 must be blank (Convert.ToString of a null cell is ""), so milk from big's bill
            // is gone.
            Assert.Equal("", second);
        }

        [Fact]
        public void UnitsAreSavedListedEditedAndAUnitInUseStays()
        {
            string name = Fresh("U");
            // A base unit with two decimal places. The list is expected to show its type as
            // "Base".
            var unit = new UnitofMeasures { UnitCode = name, UnitName = name, UnitType = GeneralConsts.PRIMARY_UNIT, DecimalPoints = 2, MultipleFactor = 1, TotalUnitinBaseUnit = 1 };
            long id = unit.Save();
            Assert.True(id > 0);
            // Saving the same object again returns 0, because the code and name are now taken.
            Assert.Equal(0, unit.Save());
            DataRow row = Rows(new UnitofMeasures().LoadUnit()).Single(r => Convert.ToInt64(r["UnitID"]) == id);
            Assert.Equal("Base", row["UnitType"].ToString());

            unit.UnitID = id;
            unit.UnitName = name + "X";
            Assert.NotEqual(0, unit.Edit());
            // The edit is checked through the full unit list rather than through the Edit result
            // alone.
            Assert.Equal(name + "X", Rows(new UnitofMeasures().LoadUnit()).Single(r => Convert.ToInt64(r["UnitID"]) == id)["UnitName"].ToString());

            // A product whose basic unit is the new unit puts that unit in use.
            var product = new Products
            {
                ProductCode = Fresh("T"), ProductName = Fresh("ITEM "), ItemType = "DEFAULT", BatchCriteria = "None", BasicUnitID = id, ProductGroupID = 1,
                MfgDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today, IsActive = true
            };
            Assert.True(product.SaveProducts() > 0);
            // Deleting the unit returns 0 while the product uses it. After the product is deleted,
            // the same call succeeds.
            Assert.Equal(0, new UnitofMeasures { UnitID = id }.Delete());
            Assert.True(new Products { ProductID = product.ProductID }.Delete() > 0);
            Assert.NotEqual(0, new UnitofMeasures { UnitID = id }.Delete());
        }

        [Fact]
        public void CategoriesAndBrandsAreSavedListedEditedAndDeleted()
        {
            string code = Fresh("C"), name = Fresh("CAT ");
            // The category and the brand below follow the same cycle: save, a refused duplicate
            // save, edit, read back, delete.
            var category = new ProductCategory { ProductCategoryCode = code, ProductCategoryName = name, ShortName = "C", isCommon = false };
            long id = category.Save();
            Assert.True(id > 0);
            Assert.Equal(0, category.Save());
            category.ProductCategoryID = id;
            category.ProductCategoryName = name + " X";
            Assert.NotEqual(0, category.Edit());
            // The category list names its column CategoryName.
            Assert.Equal(name + " X", Rows(new ProductCategory().LoadProductCategory()).Single(r => Convert.ToInt64(r["ProductCategoryID"]) == id)["CategoryName"].ToString());
            Assert.NotEqual(0, new ProductCategory { ProductCategoryID = id }.Delete());

            string brandName = Fresh("BRAND ");
            var brand = new Brands { BrandName = brandName, BrandShortName = "B", isCommon = false };
            long brandId = brand.Save();
            Assert.True(brandId > 0);
            Assert.Equal(0, brand.Save());
            brand.BrandID = brandId;
            brand.BrandName = brandName + " X";
            Assert.NotEqual(0, brand.Edit());
            // The brands are read with LoadBrandsWind. The last check shows a deleted brand no
            // longer appears there.
            Assert.Equal(brandName + " X", Rows(new Brands().LoadBrandsWind()).Single(r => Convert.ToInt64(r["BrandID"]) == brandId)["BrandName"].ToString());
            Assert.NotEqual(0, new Brands { BrandID = brandId }.Delete());
            Assert.DoesNotContain(Rows(new Brands().LoadBrandsWind()), r => Convert.ToInt64(r["BrandID"]) == brandId);
        }

        // Inventory > Masters > Brands: a brand opened for edit, then Clear: the name typed next is added as a new brand and the
        // opened brand keeps its name.
        [Fact]
        public void ABrandTypedAfterClearIsAddedAndTheOpenedOneStays()
        {
            // Two fresh names: the saved brand's and the one typed after Clear.
            string name = Fresh("BRAND "), other = Fresh("BRAND ");
            long id = new Brands { BrandName = name, BrandShortName = "B", isCommon = false }.Save();
            Assert.True(id > 0);
            Ui.Run(() =>
            {
                // The window is opened on the saved brand, carrying its ID, as an edit would be.
                var f = new JalroNia.Inventory.Masters.frmBrands(new Brands { BrandID = id, BrandName = name, BrandShortName = "B", Remarks = "" });
                f.Show();
                // Clear must drop the opened brand's ID. Otherwise the next Save would rename it
                // instead of adding a new brand.
                Call(f, "btnClear_Click", null, EventArgs.Empty);
                C<TextBox>(f, "txtName").Text = other;
                Call(f, "btnSave_Click", null, EventArgs.Empty);
                f.Close();
            });
            DataRow[] brands = Rows(new Brands().LoadBrandsWind());
            Assert.Equal(name, brands.Single(r => Convert.ToInt64(r["BrandID"]) == id)["BrandName"].ToString());
            // Exactly one brand must carry the new name, and the opened brand keeps its old one.
            Assert.Single(brands, r => r["BrandName"].ToString() == other);
        }

        [Fact]
        public void PriceCategoriesAreSavedListedEditedAndTheFirstStays()
        {
            string name = Fresh("PC ");
            // The discount of 5 is edited to 7 below.
            var category = new PriceCategory { PriceCategoryName = name, ShortName = "P", DiscountPerc = 5, MarginPerc = 10, Remarks = "" };
            long id = category.Save();
            Assert.True(id > 0);
            Assert.Equal(0, category.Save());
            category.PriceCategoryID = id;
            category.DiscountPerc = 7;
            Assert.NotEqual(0, category.Edit());
            DataRow row = Rows(new PriceCategory().LoadPriceCategory()).Single(r => Convert.ToInt64(r["PriceCategoryID"]) == id);
            Assert.Equal(name, row["PriceCategoryName"].ToString());
            // The list shows the discount in a column named PriceDiscPerc.
            Assert.Equal(7, Convert.ToDouble(row["PriceDiscPerc"]));
            // Price category 1 must refuse deletion (0), while the new category can be deleted.
            Assert.Equal(0, new PriceCategory { PriceCategoryID = 1 }.Delete());
            Assert.NotEqual(0, new PriceCategory { PriceCategoryID = id }.Delete());
        }

        [Fact]
        public void WarehousesAndTaxCategoriesAreSavedListedEditedAndDeleted()
        {
            string name = Fresh("STORE ");
            // The warehouse and the tax category below follow the save, refused duplicate, edit
            // and delete pattern.
            var warehouse = new Warehouse { WarehouseName = name, ShortName = "S", WarehouseType = "Store", IsStockWarehouse = true, Remarks = "", NegativeStock = "" };
            long id = warehouse.Save();
            Assert.True(id > 0);
            Assert.Equal(0, warehouse.Save());
            warehouse.WarehouseID = id;
            warehouse.ShortName = "S2";
            Assert.NotEqual(0, warehouse.Edit());
            // GetWarehouseShortname takes an int, so the long ID is narrowed here.
            Assert.Equal("S2", new Warehouse().GetWarehouseShortname((int)id));
            Assert.Contains(Rows(new Warehouse().LoadWarehouse()), r => r["WarehouseName"].ToString() == name);
            // Warehouse 1 must refuse deletion (0).
            Assert.Equal(0, new Warehouse { WarehouseID = 1 }.Delete());
            Assert.NotEqual(0, new Warehouse { WarehouseID = id }.Delete());

            string tax = Fresh("VAT ");
            // The sales VAT of 5 is edited to 15. The list shows it under SlsVatPerc.
            var category = new TaxCategory { TaxCategoryName = tax, SVatPerc = 5, PVatPerc = 5 };
            long taxId = category.Save();
            Assert.True(taxId > 0);
            Assert.Equal(0, category.Save());
            category.TaxCategoryID = taxId;
            category.SVatPerc = 15;
            Assert.NotEqual(0, category.Edit());
            Assert.Equal(15, Convert.ToDouble(Rows(new TaxCategory().LoadGrid()).Single(r => Convert.ToInt64(r["TaxCategoryID"]) == taxId)["SlsVatPerc"]));
            Assert.NotEqual(0, new TaxCategory { TaxCategoryID = taxId }.Delete());
        }

        [Fact]
        public void ShelvesAndVehiclesAreSavedListedEditedAndDeleted()
        {
            string name = Fresh("SHELF ");
            // The shelf belongs to warehouse 1.
            var shelf = new Shelf { ShelfName = name, ShortName = "S", WarehouseID = 1, Remarks = "" };
            long id = shelf.Save();
            Assert.True(id > 0);
            Assert.Equal(0, shelf.Save());
            shelf.ShelfID = id;
            shelf.ShortName = "S2";
            Assert.NotEqual(0, shelf.Edit());
            Assert.Equal("S2", Rows(new Shelf().LoadShelf()).Single(r => Convert.ToInt64(r["ShelfID"]) == id)["ShortName"].ToString());
            Assert.NotEqual(0, new Shelf { ShelfID = id }.Delete());

            string vehicle = Fresh("VAN ");
            // The vehicle's Capacity of 1000 is edited to 1500. The list is read back with
            // Convert.ToInt32.
            var van = new Vehicles { VehicleName = vehicle, VehicleNumber = Fresh("KL"), NoOfWheels = 4, Capacity = 1000, Odometer = "10", Remarks = "" };
            long vehicleId = van.Save();
            Assert.True(vehicleId > 0);
            Assert.Equal(0, van.Save());
            van.VehicleID = vehicleId;
            van.Capacity = 1500;
            Assert.NotEqual(0, van.Edit());
            Assert.Equal(1500, Convert.ToInt32(Rows(new Vehicles().LoadVehicle()).Single(r => Convert.ToInt64(r["VehicleID"]) == vehicleId)["Capacity"]));
            Assert.NotEqual(0, new Vehicles { VehicleID = vehicleId }.Delete());
        }

        [Fact]
        public void SectionsAndGroupCategoriesAreSavedAndStayWhileAProductGroupIsInThem()
        {
            string section = Fresh("SEC ");
            // The section and the group category each refuse a second save of the same object.
            var sections = new Sections { SectionCode = Fresh("S"), SectionName = section, ShortName = "S", Remarks = "" };
            long sectionId = sections.Save();
            Assert.True(sectionId > 0);
            Assert.Equal(0, sections.Save());
            string category = Fresh("INC ");
            var categories = new GroupCategory { GroupCategoryCode = Fresh("G"), GroupCategoryName = category, ShortName = "G", Remarks = "" };
            long categoryId = categories.Save();
            Assert.True(categoryId > 0);
            Assert.Equal(0, categories.Save());

            // One group refers to both the section and the group category, narrowed to int. This
            // keeps both in use until the group is deleted.
            long group = new ProductGroup { GroupName = Fresh("GRP "), ParentGroupID = 1, SectionID = (int)sectionId, GroupCategoryID = (int)categoryId, IsEditable = true, IsDeletable = true }.Save();
            Assert.True(group > 0);
            sections.SectionID = sectionId;
            sections.SectionName = section + " X";
            Assert.NotEqual(0, sections.Edit());
            Assert.Equal(section + " X", Rows(new Sections().LoadSections()).Single(r => Convert.ToInt64(r["SectionID"]) == sectionId)["SectionName"].ToString());
            categories.GroupCategoryID = categoryId;
            categories.Remarks = "R";
            Assert.NotEqual(0, categories.Edit());
            Assert.Equal("R", Rows(new GroupCategory().LoadGroupCategory()).Single(r => Convert.ToInt64(r["GroupCategoryID"]) == categoryId)["Remarks"].ToString());

            // While the group exists, both deletes return 0. After the group goes, both succeed.
            Assert.Equal(0, new Sections { SectionID = sectionId }.Delete());
            Assert.Equal(0, new GroupCategory { GroupCategoryID = categoryId }.Delete());
            Assert.NotEqual(0, new ProductGroup { ProductGroupID = group }.Delete());
            Assert.NotEqual(0, new Sections { SectionID = sectionId }.Delete());
            Assert.NotEqual(0, new GroupCategory { GroupCategoryID = categoryId }.Delete());
        }

        [Fact]
        public void SalesRoutesAndSalesmanRoutesAreSavedAndARouteASalesmanGoesOnStays()
        {
            string name = Fresh("ROUTE ");
            var route = new SalesRoutes { RouteName = name, ShortName = "R", CreditLimit = 5000, isActive = true };
            // The routes class uses save in lowercase for both adding and, once SalesRouteID is
            // set, updating.
            long id = route.save();
            Assert.True(id > 0);
            // A new object with only the taken name is refused with 0.
            Assert.Equal(0, new SalesRoutes { RouteName = name }.save());
            route.SalesRouteID = id;
            route.SalesTarget = 20000;
            // With the ID set, save updates the route; SalesTarget 20000 is read back from the
            // list.
            Assert.NotEqual(0, route.save());
            DataRow row = Rows(new SalesRoutes().LoadSalesRoutes()).Single(r => Convert.ToInt64(r["SalesRouteID"]) == id);
            Assert.Equal(20000, Convert.ToDouble(row["SalesTarget"]));

            // Salesman 1 is put on the new route. SalesDay is stored and read back as plain text,
            // first "1,3," and then "2,".
            var salesman = new SalesmanRote { SalesManID = 1, SalesRouteID = id, SalesDay = "1,3,", Remarks = "" };
            long salesmanRoute = salesman.Save();
            Assert.True(salesmanRoute > 0);
            Assert.Equal(0, salesman.Save());
            salesman.SalesManRouteID = salesmanRoute;
            salesman.SalesDay = "2,";
            Assert.NotEqual(0, salesman.Edit());
            Assert.Equal("2,", Rows(new SalesmanRote().LoadSalesManRoutes()).Single(r => Convert.ToInt64(r["SalesManRouteID"]) == salesmanRoute)["SalesDay"].ToString());

            // The route refuses deletion while the salesman route uses it, and can be deleted once
            // that is gone.
            Assert.Equal(0, new SalesRoutes { SalesRouteID = id }.Delete());
            Assert.NotEqual(0, new SalesmanRote { SalesManRouteID = salesmanRoute }.Delete());
            Assert.NotEqual(0, new SalesRoutes { SalesRouteID = id }.Delete());
        }

        [Fact]
        public void SchemesAreSavedListedEditedAndTheDiscountSchemeSettingsApplyOneToAGroupsProducts()
        {
            string code = Fresh("SC");
            // The scheme dates are passed as short date strings, from today to one month ahead.
            var scheme = new Schems
            {
                SchemeCode = code, SchemeName = "SCHEME " + code, SchemeType = "Discount", SchemeStatus = "Active", DiscPerc = 5,
                DateFrom = DateTime.Today.ToShortDateString(), DateTo = DateTime.Today.AddMonths(1).ToShortDateString()
            };
            long id = scheme.Save();
            Assert.True(id > 0);
            Assert.Equal(0, scheme.Save());
            scheme.SchemeID = id;
            scheme.DiscPerc = 7.5;
            Assert.NotEqual(0, scheme.Edit());
            DataRow row = Rows(new Schems().LoadScheme()).Single(r => Convert.ToInt64(r["SchemeID"]) == id);
            Assert.Equal(7.5, Convert.ToDouble(row["DiscPerc"]));
            Assert.Equal("Discount", row["SchemeType"].ToString());

            // A fresh group with a single product, so the add grid for that group should hold
            // exactly one row.
            long group = new ProductGroup { GroupName = Fresh("GRP "), ParentGroupID = 1, IsEditable = true, IsDeletable = true }.Save();
            var product = new Products
            {
                ProductCode = Fresh("T"), ProductName = Fresh("ITEM "), ItemType = "DEFAULT", BatchCriteria = "None", BasicUnitID = 1, ProductGroupID = group,
                MfgDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today, IsActive = true
            };
            Assert.True(product.SaveProducts() > 0);
            int added = 0, held = 0;
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Masters.frmSchemeSettings();
                f.Show();
                // The scheme and group are picked before the grids are read. Picking both fills
                // the add grid with the group's products.
                C<ComboBox>(f, "cbSchemes").SelectedValue = id;
                C<ComboBox>(f, "cbProductGroup").SelectedValue = group;
                var add = C<DataGridView>(f, "dgvSchemeAdd");
                added = add.Rows.Count;
                // Ticking row 0's add box marks the product for Save.
                add.Rows[0].Cells["chkAdd"].Value = true;
                Call(f, "btnSave_Click", null, EventArgs.Empty);
                // Picking the same scheme and group again rebuilds the grids. The product now
                // appears in the remove grid as part of the scheme.
                C<ComboBox>(f, "cbSchemes").SelectedValue = id;
                C<ComboBox>(f, "cbProductGroup").SelectedValue = group;
                held = C<DataGridView>(f, "dgvSchemeRemove").Rows.Count;
                f.Close();
            });
            Assert.Equal(1, added);
            Assert.Equal(1, held);
        }

        // Discount scheme settings: a click on a product's Add box ticks it, and Save puts the product in the scheme.
        [Fact]
        public void AClickOnAnAddBoxPutsTheProductInTheScheme()
        {
            string code = Fresh("SC");
            long id = new Schems
            {
                SchemeCode = code, SchemeName = "SCHEME " + code, SchemeType = "Discount", SchemeStatus = "Active", DiscPerc = 5,
                DateFrom = DateTime.Today.ToShortDateString(), DateTo = DateTime.Today.AddMonths(1).ToShortDateString()
            }.Save();
            long group = new ProductGroup { GroupName = Fresh("GRP "), ParentGroupID = 1, IsEditable = true, IsDeletable = true }.Save();
            // The product's return value is not kept. Only the group's one row is used.
            NewProduct(group);
            int held = 0;
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Masters.frmSchemeSettings();
                f.Show();
                C<ComboBox>(f, "cbSchemes").SelectedValue = id;
                C<ComboBox>(f, "cbProductGroup").SelectedValue = group;
                var add = C<DataGridView>(f, "dgvSchemeAdd");
                // The click event is raised on row 0's add cell, with that same cell made current
                // beforehand.
                add.CurrentCell = add.Rows[0].Cells["chkAdd"];
                // Only the click handler ticks the box here. No cell value is set directly.
                Call(f, "dgvSchemeAdd_CellContentClick", null, new DataGridViewCellEventArgs(add.CurrentCell.ColumnIndex, 0));
                Call(f, "btnSave_Click", null, EventArgs.Empty);
                C<ComboBox>(f, "cbSchemes").SelectedValue = id;
                C<ComboBox>(f, "cbProductGroup").SelectedValue = group;
                held = C<DataGridView>(f, "dgvSchemeRemove").Rows.Count;
                f.Close();
            });
            Assert.Equal(1, held);
        }

        // The batch window with no batch row opens with its own title, and Save leaves it open.
        [Fact]
        public void TheBatchWindowWithNoBatchOpensAndSavesNothing()
        {
            bool open = false;
            Ui.Run(() =>
            {
                // The batch window is created with no arguments, so it has no batch row.
                var f = new JalroNia.Inventory.Masters.Batch();
                f.Show();
                Call(f, "btnSave_Click", null, EventArgs.Empty);
                // Visibility is read before Close, so Save with nothing to save must have left the
                // form open.
                open = f.Visible;
                f.Close();
            });
            Assert.True(open);
        }

        // A product with one batch, as the item master saves it.
        static Products NewProduct(long group = 1, double stockMin = 0, double openingStock = 0, string code = null)
        {
            // StockMax 20 and StdPurchasePrice 3 are fixed. Tests depend on them: the stock
            // alert's order quantity of 18 is 20 less an opening stock of 2, and a pack's purchase
            // price of 72 is 3 times 24.
            var product = new Products
            {
                ProductCode = code ?? Fresh("T"), ProductName = Fresh("ITEM "), ItemType = "DEFAULT", BatchCriteria = "None", BasicUnitID = 1, ProductGroupID = group,
                StockMin = stockMin, StockMax = 20, OpeningStock = openingStock, StdPurchasePrice = 3, MfgDate = DateTime.Today,
                ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today, IsActive = true
            };
            // The assertion also makes sure ProductID and ProductBatchID are set before any test
            // uses the returned product.
            Assert.True(product.SaveProducts() > 0);
            return product;
        }

        [Fact]
        public void AHeldBatchIsHeldOnceAndASubstituteIsKeptOnce()
        {
            Products master = NewProduct(), other = NewProduct();
            long hold = 0, again = -1, substitute = 0, twice = -1;
            bool valid = true;
            int held = 0, substitutes = 0;
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Masters.frmHoldItems();
                f.Show();
                // The hold save is invoked through reflection with the batch and 0, and returns a
                // long. The same call is made once more below.
                hold = (long)f.GetType().GetMethod("SaveHoldItem", Any).Invoke(f, new object[] { master.ProductBatchID, 0 });
                f.GetType().GetField("SPProductBatchID", Any).SetValue(f, master.ProductBatchID);
                // The parameterless Validate is picked with Type.EmptyTypes because forms also
                // inherit Validate(bool), and a lookup by name alone would be ambiguous. With the
                // held batch set, it must return false.
                valid = (bool)f.GetType().GetMethod("Validate", Any, null, Type.EmptyTypes, null).Invoke(f, null);
                // Holding the same batch a second time returns 0.
                again = (long)f.GetType().GetMethod("SaveHoldItem", Any).Invoke(f, new object[] { master.ProductBatchID, 0 });
                Call(f, "btnLoad_Click", null, EventArgs.Empty);
                // After loading, the hold ID must appear in exactly one grid row.
                held = C<DataGridView>(f, "dgvHoldItems").Rows.Cast<DataGridViewRow>().Count(r => Convert.ToString(r.Cells["HoldItemID"].Value) == hold.ToString());
                f.Close();

                var s = new JalroNia.Inventory.Masters.frmSubstituteItems();
                s.Show();
                // A substitute pair is saved twice. The second save is expected to return 0,
                // leaving one row.
                substitute = (long)s.GetType().GetMethod("SaveSubstitueItem", Any).Invoke(s, new object[] { master.ProductBatchID, other.ProductBatchID });
                twice = (long)s.GetType().GetMethod("SaveSubstitueItem", Any).Invoke(s, new object[] { master.ProductBatchID, other.ProductBatchID });
                // The master batch is set on the form's field before the load, which reads its
                // substitutes.
                s.GetType().GetField("MasterProductBatchID", Any).SetValue(s, master.ProductBatchID);
                Call(s, "LoadSubstituteItemsByMasterID");
                substitutes = C<DataGridView>(s, "dgvSubstituteItems").Rows.Cast<DataGridViewRow>().Count(r => Convert.ToString(r.Cells["SubstituteID"].Value) == substitute.ToString());
                s.Close();
            });
            Assert.True(hold > 0);
            Assert.False(valid);
            Assert.Equal(0, again);
            Assert.Equal(1, held);
            Assert.True(substitute > 0);
            Assert.Equal(0, twice);
            Assert.Equal(1, substitutes);
        }

        [Fact]
        public void AMastersSubstitutesAloneAreShownAfterAnotherMastersWithMore()
        {
            Products first = NewProduct(), second = NewProduct();
            string[] shown = null;
            long kept = 0;
            Ui.Run(() =>
            {
                var s = new JalroNia.Inventory.Masters.frmSubstituteItems();
                s.Show();
                // Saves one substitute for a master on the open window and returns the new ID.
                Func<Products, Products, long> save = (master, sub) => (long)s.GetType().GetMethod("SaveSubstitueItem", Any).Invoke(s, new object[] { master.ProductBatchID, sub.ProductBatchID });
                save(first, NewProduct());
                save(first, NewProduct());
                // The first master has two substitutes and the second only one. kept is that one's
                // ID.
                kept = save(second, NewProduct());
                // The grid is loaded for the first master, then the second. Only the second's
                // substitutes may remain.
                foreach (Products master in new[] { first, second })
                {
                    s.GetType().GetField("MasterProductBatchID", Any).SetValue(s, master.ProductBatchID);
                    Call(s, "LoadSubstituteItemsByMasterID");
                }
                // Blank cells (Convert.ToString of null gives "") are dropped so the grid's empty
                // rows do not count.
                shown = C<DataGridView>(s, "dgvSubstituteItems").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["SubstituteID"].Value)).Where(v => v != "").ToArray();
                s.Close();
            });
            Assert.Equal(new[] { kept.ToString() }, shown);
        }

        [Fact]
        public void TheWarehouseStockAlertListsABatchDownToItsMinimumAndKeepsItsOrder()
        {
            // Low has a minimum of 5 but only 2 in stock, so it is listed. Enough has 9 and is not
            // listed.
            Products low = NewProduct(stockMin: 5, openingStock: 2), enough = NewProduct(stockMin: 5, openingStock: 9);
            int listed = 0, chosen = 0;
            bool enoughListed = true;
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Reports.GridviewReports.frmWarehouseStockAlert();
                f.Show();
                var grid = C<DataGridView>(f, "dgvProductList");
                // Single fails if the low batch is missing from the alert or listed twice.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["ItemID"].Value) == low.ProductBatchID);
                // Order Qty must be 18, which is StockMax 20 less the 2 in stock.
                listed = Convert.ToInt32(row.Cells["Order Qty"].Value);
                enoughListed = grid.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToInt64(r.Cells["ItemID"].Value) == enough.ProductBatchID);
                row.Cells["Select"].Value = true;
                Call(f, "btnSave_Click", null, EventArgs.Empty);
                // The list is rebuilt after Save. The low batch must come back ticked exactly
                // once.
                f.LoadProductList();
                chosen = grid.Rows.Cast<DataGridViewRow>().Count(r => Convert.ToInt64(r.Cells["ItemID"].Value) == low.ProductBatchID && Equals(true, r.Cells["Select"].Value));
                f.Close();
            });
            Assert.Equal(18, listed);
            Assert.False(enoughListed);
            Assert.Equal(1, chosen);
        }

        // A listed row whose Order Qty the user emptied does not stop the save: a ticked row after it is still kept.
        [Fact]
        public void TheWarehouseStockAlertKeepsATickedRowAfterOneWithAnEmptyOrderQty()
        {
            Products first = NewProduct(stockMin: 5, openingStock: 2), second = NewProduct(stockMin: 5, openingStock: 2);
            int chosen = 0;
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Reports.GridviewReports.frmWarehouseStockAlert();
                f.Show();
                var grid = C<DataGridView>(f, "dgvProductList");
                // The two rows are sorted by grid index. rows[0] is then the upper row, whose
                // Order Qty is emptied, and rows[1] the row after it, which is ticked.
                var rows = grid.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToInt64(r.Cells["ItemID"].Value) == first.ProductBatchID ||
                    Convert.ToInt64(r.Cells["ItemID"].Value) == second.ProductBatchID).OrderBy(r => r.Index).ToList();
                // DBNull stands for a quantity the user cleared. The save must go past this row
                // and still keep the ticked row below it.
                rows[0].Cells["Order Qty"].Value = DBNull.Value;
                rows[1].Cells["Select"].Value = true;
                long kept = Convert.ToInt64(rows[1].Cells["ItemID"].Value);
                Call(f, "btnSave_Click", null, EventArgs.Empty);
                f.LoadProductList();
                chosen = grid.Rows.Cast<DataGridViewRow>().Count(r => Convert.ToInt64(r.Cells["ItemID"].Value) == kept && Equals(true, r.Cells["Select"].Value));
                f.Close();
            });
            Assert.Equal(1, chosen);
        }

        [Fact]
        public void TheBarcodeWindowKeepsABatchsOtherBarcodesAndRefusesOneAnotherBatchHas()
        {
            Products first = NewProduct(), second = NewProduct();
            // A ten-digit barcode starting with 9. Random.Next excludes its upper bound, so the
            // digits after the 9 run from 100000000 to 999999998.
            string barcode = "9" + new Random().Next(100000000, 999999999);
            // Opens the barcode window for one batch, adds the shared barcode and saves.
            void SaveBarcode(Products product) => Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Masters.frmProductBarcodes(product.ProductBatchID, product.ProductName, "1");
                f.Show();
                C<TextBox>(f, "txtBarcode").Text = barcode;
                Call(f, "btnAdd_Click", null, EventArgs.Empty);
                Call(f, "saveButton1_Click", null, EventArgs.Empty);
            });
            SaveBarcode(first);
            SaveBarcode(second);
            // The first batch keeps the barcode. The second batch has none, because its save of
            // the same barcode is refused.
            Assert.Equal(barcode, Rows(new Products().LoadProductsBarcode(first.ProductBatchID.ToString())).Single()["BarCode"].ToString());
            Assert.Empty(Rows(new Products().LoadProductsBarcode(second.ProductBatchID.ToString())));
        }

        [Fact]
        public void ThePriceSettingsWindowSetsAGroupsPricesInAPriceCategory()
        {
            long group = new ProductGroup { GroupName = Fresh("GRP "), ParentGroupID = 1, IsEditable = true, IsDeletable = true }.Save();
            Products product = NewProduct(group);
            int loaded = 0;
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Masters.frmProductPriceSettings();
                f.Show();
                // Ticking the group filter makes the load use the chosen group.
                C<CheckBox>(f, "chkProductGp").Checked = true;
                C<ComboBox>(f, "cbProductGp").SelectedValue = group;
                var categories = C<CheckedListBox>(f, "chkListBox");
                // Only the price category with ID 1 is ticked, so a saved price can only go to
                // that category.
                for (int i = 0; i < categories.Items.Count; i++)
                    categories.SetItemChecked(i, Convert.ToInt32(((DataRowView)categories.Items[i])["ID"]) == 1);
                Call(f, "btnLoadItems_Click", null, EventArgs.Empty);
                var grid = C<DataGridView>(f, "dgvPriceSettings");
                // The batch must appear once. Its row's SalesRate is set to 8.75 before Save.
                DataGridViewRow[] rows = grid.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["BatchID"].Value) == product.ProductBatchID.ToString()).ToArray();
                loaded = rows.Length;
                rows[0].Cells["SalesRate"].Value = "8.75";
                Call(f, "btnSave_Click", null, EventArgs.Empty);
                f.Close();
            });
            Assert.Equal(1, loaded);
            // Single also checks that no price was written for any other category.
            DataRow price = Rows(new ProductPrices { ProductBatchID = product.ProductBatchID }.LoadProductPrices()).Single();
            Assert.Equal(1, Convert.ToInt64(price["PriceCategoryID"]));
            Assert.Equal(8.75, Convert.ToDouble(price["SalesRate"]));
        }

        [Fact]
        public void ThePriceSettingsWindowsSearchLoadsTheNamedItemOfTheGroup()
        {
            long group = new ProductGroup { GroupName = Fresh("GRP "), ParentGroupID = 1, IsEditable = true, IsDeletable = true }.Save();
            // Two products are in the group, but the search text names only one.
            Products product = NewProduct(group), other = NewProduct(group);
            string[] loaded = null;
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Masters.frmProductPriceSettings();
                f.Show();
                C<CheckBox>(f, "chkProductGp").Checked = true;
                C<ComboBox>(f, "cbProductGp").SelectedValue = group;
                var categories = C<CheckedListBox>(f, "chkListBox");
                for (int i = 0; i < categories.Items.Count; i++)
                    categories.SetItemChecked(i, Convert.ToInt32(((DataRowView)categories.Items[i])["ID"]) == 1);
                C<TextBox>(f, "txtSearchItems").Text = product.ProductName;
                Call(f, "btnLoadItems_Click", null, EventArgs.Empty);
                loaded = C<DataGridView>(f, "dgvPriceSettings").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["BatchID"].Value)).ToArray();
                f.Close();
            });
            // The grid must hold exactly that batch's row and nothing else.
            Assert.Equal(new[] { product.ProductBatchID.ToString() }, loaded);
        }

        [Fact]
        public void AListedPriceIsKeptForThePartyAndListedAgain()
        {
            Products product = NewProduct();
            long party = 0;
            string listed = "";
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Masters.frmListedProductPrices();
                f.Show();
                var parties = C<ComboBox>(f, "cbParty");
                // The first party in the list is used. Its value must be a positive ID.
                parties.SelectedIndex = 0;
                party = Convert.ToInt64(parties.SelectedValue);
                C<TextBox>(f, "txtProductCode").Text = product.ProductCode;
                // Enter in the code box looks up the product before the unit and price are set.
                Call(f, "TxtProductCode_KeyDown", null, new KeyEventArgs(Keys.Return));
                C<ComboBox>(f, "cbUnit").SelectedValue = 1L;
                C<TextBox>(f, "txtPrice").Text = "9.5";
                Call(f, "BtnAdd_Click", null, EventArgs.Empty);
                // Prices are passed through double, so a stored value such as 9.50 reads as 9.5.
                listed = string.Join(",", C<DataGridView>(f, "dgvListedProducts").Rows.Cast<DataGridViewRow>()
                    .Where(r => Convert.ToString(r.Cells["ProductBatchID"].Value) == product.ProductBatchID.ToString())
                    .Select(r => Convert.ToDouble(r.Cells["Price"].Value).ToString()));
                f.Close();
            });
            Assert.True(party > 0);
            Assert.Equal("9.5", listed);
        }

        [Fact]
        public void AnUnknownCodeLeavesNoListedPriceOnTheProductLookedUpBefore()
        {
            Products product = NewProduct();
            string listed = null;
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Masters.frmListedProductPrices();
                f.Show();
                C<ComboBox>(f, "cbParty").SelectedIndex = 0;
                // The product is looked up first, then a code that does not exist.
                foreach (string code in new[] { product.ProductCode, Fresh("NONE") })
                {
                    C<TextBox>(f, "txtProductCode").Text = code;
                    Call(f, "TxtProductCode_KeyDown", null, new KeyEventArgs(Keys.Return));
                }
                C<ComboBox>(f, "cbUnit").SelectedValue = 1L;
                C<TextBox>(f, "txtPrice").Text = "4";
                Call(f, "BtnAdd_Click", null, EventArgs.Empty);
                listed = string.Join(",", C<DataGridView>(f, "dgvListedProducts").Rows.Cast<DataGridViewRow>()
                    .Where(r => Convert.ToString(r.Cells["ProductBatchID"].Value) == product.ProductBatchID.ToString())
                    .Select(r => Convert.ToDouble(r.Cells["Price"].Value).ToString()));
                f.Close();
            });
            // The empty string means no price row was added for the product looked up first.
            Assert.Equal("", listed);
        }

        [Fact]
        public void ASpecialPriceIsKeptOnceForABatchInAPriceScheme()
        {
            string code = Fresh("SP");
            long scheme = new Schems { SchemeCode = code, SchemeName = "SPECIAL " + code, SchemeType = "Rate", SchemeStatus = "Active",
                DateFrom = DateTime.Today.ToShortDateString(), DateTo = DateTime.Today.AddMonths(1).ToShortDateString() }.Save();
            Products product = NewProduct();
            string[] prices = null;
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Masters.frmSpecialPriceScheme();
                f.Show();
                C<ComboBox>(f, "cbScheme").SelectedValue = scheme;
                // The same barcode and price are added twice. The scheme must still list the
                // product once, at price 7.
                for (int i = 0; i < 2; i++)
                {
                    C<TextBox>(f, "txtBarcode").Text = product.AutoBarcode.ToString();
                    Call(f, "txtBarcode_KeyDown", null, new KeyEventArgs(Keys.Return));
                    C<TextBox>(f, "txtSpecialPrice").Text = "7";
                    Call(f, "btnAdd_Click", null, EventArgs.Empty);
                }
                // The grid is reloaded from the database, so the count reflects what was saved.
                Call(f, "LoadItemsBySchemeID");
                prices = C<DataGridView>(f, "dgvPriceScheme").Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["ProductName"].Value) == product.ProductName)
                    .Select(r => Convert.ToString(r.Cells["Price"].Value)).ToArray();
                f.Close();
            });
            Assert.Single(prices);
            Assert.Equal(7, Convert.ToDouble(prices[0]));
        }

        [Fact]
        public void APriceSchemesItemEnteredByItsCodeTakesItsSecondOtherUnitAndThePacksPurchasePrice()
        {
            // The code is built from the clock's ticks modulo 10000000000, so it is all digits, at
            // most ten of them.
            Products product = NewProduct(code: (DateTime.Now.Ticks % 10000000000).ToString());
            string box = Fresh("BOX"), carton = Fresh("CTN");
            // Box: 6 per pack at 20. Carton: 24 per pack at 70. The carton is the product's second
            // other unit.
            foreach (var u in new[] { Tuple.Create(box, 6.0, 20.0), Tuple.Create(carton, 24.0, 70.0) })
            {
                long unit = new UnitofMeasures { UnitCode = u.Item1, UnitName = u.Item1, UnitType = GeneralConsts.PRIMARY_UNIT, MultipleFactor = 1, TotalUnitinBaseUnit = 1 }.Save();
                // Each unit row goes onto the product's one batch with its factor and sales price.
                // BarCode is empty.
                Assert.True(new ProductUnits { ProductBatchID = product.ProductBatchID, UnitID = (int)unit, MultiFactor = u.Item2, SPrice = u.Item3, BarCode = "" }.Save() > 0);
            }
            string unitShown = "", special = "", packPrice = "";
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Masters.frmSpecialPriceScheme();
                f.Show();
                C<TextBox>(f, "txtBarcode").Text = product.ProductCode;
                Call(f, "txtBarcode_KeyDown", null, new KeyEventArgs(Keys.Return));
                unitShown = C<TextBox>(f, "txtUnit").Text;
                special = C<TextBox>(f, "txtSpecialPrice").Text;
                packPrice = f.Controls.Find("lblStdPurchasePrice", true)[0].Text;
                f.Close();
            });
            // Entering the code shows the carton, its sales price 70 as the special price, and the
            // purchase price 3 times 24.
            Assert.Equal(carton, unitShown);
            Assert.Equal(70, Convert.ToDouble(special));
            Assert.Equal(3 * 24, Convert.ToDouble(packPrice));
        }

        [Fact]
        public void AFreeGoodsOfferIsKeptOnceForABatchInAQuantityScheme()
        {
            string code = Fresh("QS");
            // A free-goods scheme with a quantity limit of 2 and one free. The window shows the
            // limit in txtQty when the scheme is chosen.
            long scheme = new Schems { SchemeCode = code, SchemeName = "BUY 2 GET 1 " + code, SchemeType = "Free", SchemeStatus = "Active", QtyLimit = 2, FreeQty = 1,
                DateFrom = DateTime.Today.ToShortDateString(), DateTo = DateTime.Today.AddMonths(1).ToShortDateString() }.Save();
            Products product = NewProduct();
            string[] offers = null;
            string quantity = "";
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Masters.frmSpecialPriceScheme();
                f.Show();
                C<ComboBox>(f, "cbQtyScheme").SelectedValue = scheme;
                quantity = C<TextBox>(f, "txtQty").Text;
                // The same batch is added twice. The offer list must still hold it once, with
                // FreeQty 1.
                for (int i = 0; i < 2; i++)
                {
                    C<TextBox>(f, "txtQtyBarcode").Text = product.AutoBarcode.ToString();
                    Call(f, "txtQtyBarcode_KeyDown", null, new KeyEventArgs(Keys.Return));
                    Call(f, "btnBuyOneGetFree_Click", null, EventArgs.Empty);
                }
                // The names are cleared before the reload, so rows matched afterwards come from
                // LoadBuyOnetGetItemsBySchemeID and not from what the adds left in the grid.
                C<DataGridView>(f, "dgvBuyOneGet").Rows.Cast<DataGridViewRow>().ToList().ForEach(r => r.Cells["QPName"].Value = null);
                Call(f, "LoadBuyOnetGetItemsBySchemeID");
                offers = C<DataGridView>(f, "dgvBuyOneGet").Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["QPName"].Value) == product.ProductName)
                    .Select(r => Convert.ToString(r.Cells["FreeQty"].Value)).ToArray();
                f.Close();
            });
            Assert.Equal(2, Convert.ToDouble(quantity));
            Assert.Single(offers);
            Assert.Equal(1, Convert.ToDouble(offers[0]));
        }

        [Fact]
        public void AQuantitySchemesFreeItemIsPickedByItsBarcode()
        {
            string code = Fresh("QF");
            long scheme = new Schems { SchemeCode = code, SchemeName = "BUY 3 GET 1 " + code, SchemeType = "Free", SchemeStatus = "Active", QtyLimit = 3, FreeQty = 1,
                DateFrom = DateTime.Today.ToShortDateString(), DateTo = DateTime.Today.AddMonths(1).ToShortDateString() }.Save();
            Products product = NewProduct(), free = NewProduct();
            string shown = "", freeName = "";
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Masters.frmSpecialPriceScheme();
                f.Show();
                C<ComboBox>(f, "cbQtyScheme").SelectedValue = scheme;
                // The bought item is entered by its barcode first, then the free item by its own.
                C<TextBox>(f, "txtQtyBarcode").Text = product.AutoBarcode.ToString();
                Call(f, "txtQtyBarcode_KeyDown", null, new KeyEventArgs(Keys.Return));
                C<TextBox>(f, "txtFreeBarcode").Text = free.AutoBarcode.ToString();
                Call(f, "txtFreeBarcode_KeyDown", null, new KeyEventArgs(Keys.Return));
                // The label shows the free item's name as soon as its barcode is entered.
                shown = f.Controls.Find("lblFreeItem", true)[0].Text;
                Call(f, "btnBuyOneGetFree_Click", null, EventArgs.Empty);
                // The grid's names are cleared before the reload, as in the previous test, so the
                // free item's name is checked as stored.
                C<DataGridView>(f, "dgvBuyOneGet").Rows.Cast<DataGridViewRow>().ToList().ForEach(r => r.Cells["QPName"].Value = null);
                Call(f, "LoadBuyOnetGetItemsBySchemeID");
                freeName = C<DataGridView>(f, "dgvBuyOneGet").Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["QPName"].Value) == product.ProductName)
                    .Select(r => Convert.ToString(r.Cells["QFreeItemName"].Value)).Single();
                f.Close();
            });
            Assert.Equal(free.ProductName, shown);
            Assert.Equal(free.ProductName, freeName);
        }

        [Fact]
        public void AnotherQuantitySchemeLoadedShowsNoneOfTheFirstOnesOffers()
        {
            // Builds a buy-2-get-1 scheme with the given code and returns its ID.
            Func<string, long> scheme = code => new Schems { SchemeCode = code, SchemeName = "BUY 2 GET 1 " + code, SchemeType = "Free", SchemeStatus = "Active", QtyLimit = 2,
                FreeQty = 1, DateFrom = DateTime.Today.ToShortDateString(), DateTo = DateTime.Today.AddMonths(1).ToShortDateString() }.Save();
            long first = scheme(Fresh("QS")), second = scheme(Fresh("QS"));
            Products product = NewProduct();
            int shown = -1;
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Masters.frmSpecialPriceScheme();
                f.Show();
                C<ComboBox>(f, "cbQtyScheme").SelectedValue = first;
                C<TextBox>(f, "txtQtyBarcode").Text = product.AutoBarcode.ToString();
                Call(f, "txtQtyBarcode_KeyDown", null, new KeyEventArgs(Keys.Return));
                // The offer is added under the first scheme only.
                Call(f, "btnBuyOneGetFree_Click", null, EventArgs.Empty);
                C<ComboBox>(f, "cbQtyScheme").SelectedValue = second;
                // Loading the second scheme must replace the grid, so no row with the product's
                // name remains.
                Call(f, "btnLoadQtyScheme_Click", null, EventArgs.Empty);
                shown = C<DataGridView>(f, "dgvBuyOneGet").Rows.Cast<DataGridViewRow>().Count(r => Convert.ToString(r.Cells["QPName"].Value) == product.ProductName);
                f.Close();
            });
            Assert.Equal(0, shown);
        }

        [Fact]
        public void AnEmployeeIsGivenAWarehouseOnce()
        {
            string name = Fresh("STORE ");
            long warehouse = new Warehouse { WarehouseName = name, ShortName = "S", WarehouseType = "Store", IsStockWarehouse = true, Remarks = "", NegativeStock = "" }.Save();
            int listed = -1;
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Masters.frmWarehousesAndEmployees();
                f.Show();
                C<ComboBox>(f, "cbWarehouses").SelectedValue = warehouse;
                // Add is pressed twice for the same warehouse. The list must still show it once.
                Call(f, "btnAdd_Click", null, EventArgs.Empty);
                Call(f, "btnAdd_Click", null, EventArgs.Empty);
                Call(f, "btnLoad_Click", null, EventArgs.Empty);
                listed = C<DataGridView>(f, "dgvWarehousesAndEmployees").Rows.Cast<DataGridViewRow>().Count(r => Convert.ToString(r.Cells["Warehouse"].Value) == name);
                f.Close();
            });
            Assert.Equal(1, listed);
        }

        [Fact]
        public void TheItemWindowShowsABatchsStockByWarehouse()
        {
            // The opening stock of 4 is expected in the MAIN STORE row.
            Products product = NewProduct(openingStock: 4);
            string stock = "";
            Ui.Run(() =>
            {
                var f = new frmItems();
                f.Show();
                C<TextBox>(f, "txtCode").Text = product.ProductCode;
                Call(f, "txtCode_KeyDown", null, new KeyEventArgs(Keys.Return));
                Call(f, "btnShowStock_Click", null, EventArgs.Empty);
                // All MAIN STORE rows are joined, so "4" also proves there is only one such row.
                stock = string.Join(",", C<DataGridView>(f, "dgvStock").Rows.Cast<DataGridViewRow>()
                    .Where(r => Convert.ToString(r.Cells["WAREHOUSE"].Value) == "MAIN STORE").Select(r => Convert.ToDouble(r.Cells["STOCKQTY"].Value).ToString()));
                f.Close();
            });
            Assert.Equal("4", stock);
        }

        /// <summary>
        /// Saves a stock voucher directly: a master row with today's dates and empty texts, then
        /// one detail line on warehouse 1.
        /// </summary>
        static void Voucher(string type, Products product, double qty, double rate, string number)
        {
            // The master is saved first, because the detail needs its ID. The financial year comes
            // from the general values loaded in the constructor.
            long id = new IxdeNex.Transaction.InventoryTransactionMaster
            {
                TransactionDate = DateTime.Today, ActiveStatus = true, Address1 = "", Address2 = "", Address3 = "", Address4 = "", AdjustMentType = "",
                PartyName = "", DeliveryDate = DateTime.Today, DeliveryNoteNumber = "", DespatchDocumentNumber = "", GatePassNo = "", FromWarehouseID = 1,
                PurchaseInvoiceNumber = "", Remarks = "", DueDate = DateTime.Today, OrderDate = DateTime.Today, PurchaseInvoiceDate = DateTime.Today,
                QuotationDate = DateTime.Today, DespatchDate = DateTime.Today, VoucherNumber = number, VoucherPrefix = "", VoucherForm = "",
                VoucherType = type, FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID)
            }.SaveMaster();
            Assert.True(new IxdeNex.Transaction.InventoryTransactionsDetails
            {
                InvTransactionMasterID = id, VoucherType = type, ProductBatchID = product.ProductBatchID, ProductID = product.ProductID, Quantity = qty,
                UnitPrice = rate, UnitID = 1, NetAmount = qty * rate, GrossValue = qty * rate, NetValue = qty * rate, ProductDescription = "", InvStatus = "",
                WareHouseID = 1, Specification = ""
            }.SaveDetails() > 0);
        }

        /// <summary>
        /// Re-formats each numeric field of a "|"-separated line so stored decimals compare as
        /// plain numbers. For example, "x|3.00|15.0000" gives "x|3|15". A date with slashes does
        /// not parse as a number, so it stays as written.
        /// </summary>
        static string Plain(string line) => string.Join("|", line.Split('|').Select(v => double.TryParse(v, out double d) ? d.ToString() : v));

        [Fact]
        public void TheItemWindowsSoldAndPurchasedTabsListTheProductsVouchers()
        {
            Products product = NewProduct();
            // The two sales vouchers get different numbers: the second one appends "1". The
            // purchase reuses the first number under another voucher type.
            string number = new Random().Next(700000, 799999).ToString();
            Voucher("SALES", product, 3, 5, number);
            Voucher("SALES", product, 2, 5, number + "1");
            Voucher("PURCHASE", product, 7, 4, number);
            string[] sold = null, bought = null;
            Ui.Run(() =>
            {
                var f = new frmItems();
                f.Show();
                C<TextBox>(f, "txtCode").Text = product.ProductCode;
                Call(f, "txtCode_KeyDown", null, new KeyEventArgs(Keys.Return));
                var tabs = C<TabControl>(f, "tabItems");
                // Each grid row becomes "date|quantity|total", to be passed through Plain.
                string[] Lines(string grid) => C<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["DATE"].Value + "|" + r.Cells["QTY"].Value + "|" + r.Cells["TOTALAMOUNT"].Value).ToArray();
                tabs.SelectedTab = C<TabPage>(f, "tabTotalSales");
                sold = Lines("dgvSales");
                tabs.SelectedTab = C<TabPage>(f, "tabTotalPurchase");
                bought = Lines("dgvPurchase");
                f.Close();
            });
            // The tabs are expected to show dates as dd/MM/yyyy.
            string today = DateTime.Today.ToString("dd/MM/yyyy");
            // The first two sales lines must be 3 × 5 = 15 and then 2 × 5 = 10, in the order the
            // vouchers were saved.
            Assert.Equal(new[] { today + "|3|15", today + "|2|10" }, sold.Take(2).Select(Plain));
            // The purchase line is 7 × 4 = 28.
            Assert.Equal(today + "|7|28", Plain(bought[0]));
        }

        [Fact]
        public void TheProductListsEditOpensTheItemWindowOnTheChosenProduct()
        {
            Products product = NewProduct();
            string name = "";
            // The list window is opened on the PRODUCTS form code. Its edit must open the item
            // window.
            var seen = Ui.Run(() =>
            {
                var list = new JalroNia.Inventory.Masters.frmMasterViewAdvanced(JalroNia.Inventory.Masters.Form_Code.PRODUCTS);
                list.Show();
                object grid = null, view = null;
                // Walks the type and its base types until both fields are found, since GetField
                // does not return a private field declared on a base class.
                for (Type t = list.GetType(); t != null && (grid == null || view == null); t = t.BaseType)
                {
                    grid = grid ?? t.GetField("gdMaster", Any)?.GetValue(list);
                    view = view ?? t.GetField("dgvMaster", Any)?.GetValue(list);
                }
                // The grid's DataSource is read as a DataTable. The product's row index there is
                // the index passed to SelectRow.
                var table = (DataTable)grid.GetType().GetProperty("DataSource").GetValue(grid);
                int index = table.Rows.IndexOf(table.Rows.Cast<DataRow>().Single(r => r["Code"].ToString() == product.ProductCode));
                name = table.Rows[index]["ItemName"].ToString();
                // Selects the product's row on the view, so Edit acts on it.
                view.GetType().GetMethod("SelectRow").Invoke(view, new object[] { index });
                Call(list, "btnEdit_Click", null, EventArgs.Empty);
                list.Close();
            });
            Assert.Equal(product.ProductName, name);
            // The value Ui.Run returns must contain the full type name of the item window.
            Assert.Contains("JalroNia.Inventory.Masters.frmItems", seen);
        }

        [Fact]
        public void TheItemWindowsSearchFindsAProductByNameAndLoadsIt()
        {
            Products product = NewProduct();
            string loaded = "", code = "";
            Ui.Run(() =>
            {
                var f = new frmItems();
                f.Show();
                // The search mode "Product" is set before the product's name is typed and entered.
                C<ComboBox>(f, "cbSearchItem").Text = "Product";
                C<TextBox>(f, "txtSearch").Text = product.ProductName;
                Call(f, "txtSearch_KeyDown", null, new KeyEventArgs(Keys.Return));
                loaded = C<ComboBox>(f, "cbItemName").Text;
                code = C<TextBox>(f, "txtCode").Text;
                f.Close();
            });
            Assert.Equal(product.ProductName, loaded);
            Assert.Equal(product.ProductCode, code);
        }

        // The item master's flavours (its Size/Flavor button and Flag box open frmProductFlavor with the product): the
        // grid saved afresh each time (a blank row skipped) and shown again.
        [Fact]
        public void AProductsFlavoursAreSavedFromItsFlavourWindowAndShownAgain()
        {
            Products product = NewProduct();
            string[] first = null, second = null;
            Ui.Run(() =>
            {
                // Builds a flavour window and replaces the grid's rows with the given names. The
                // constructor's own load is cleared, so only these names are saved.
                void Keep(params string[] flavours)
                {
                    var f = new JalroNia.Inventory.Masters.frmProductFlavor(product.ProductID, product.ProductName);
                    var table = (DataTable)C<DataGridView>(f, "dgvFlavor").DataSource;   // the rows the user leaves in the grid
                    // Clearing the table drops whatever the window loaded, so each save starts
                    // from exactly the names given.
                    table.Rows.Clear();
                    foreach (string flavour in flavours)
                    {
                        DataRow row = table.NewRow();
                        row["FlavorName"] = flavour;
                        table.Rows.Add(row);
                    }
                    f.Show();
                    Call(f, "saveButton1_Click", null, EventArgs.Empty);
                }
                // Reads the saved flavours back in a new window. The grid's new-row placeholder is
                // skipped.
                string[] Shown()
                {
                    var f = new JalroNia.Inventory.Masters.frmProductFlavor(product.ProductID, product.ProductName);
                    f.Show();
                    string[] names = C<DataGridView>(f, "dgvFlavor").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => Convert.ToString(r.Cells["FlavorName"].Value)).ToArray();
                    f.Close();
                    return names;
                }
                // The blank name between the two flavours must be skipped on save.
                Keep("Mango", "", "Vanilla");
                first = Shown();
                // The second save replaces the first set. Mango must be gone afterwards.
                Keep("Vanilla", "Lime");
                second = Shown();
            });
            Assert.Equal(new[] { "Mango", "Vanilla" }, first);
            Assert.Equal(new[] { "Vanilla", "Lime" }, second);
        }

        // The item master's System Generated Barcode box: each unit picked whose barcode is empty gets a number of its own
        // above every barcode kept (a typed one stays, a unit not picked gets none); the manual barcode box the same.
        [Fact]
        public void TheItemMastersSystemBarcodesAreNewNumbersEachItsOwn()
        {
            Products product = NewProduct();
            string[] barcodes = null;
            bool units = ZenbeVia.Settings.InventorySettings.AllowMultiunits;
            try
            {
                ZenbeVia.Settings.InventorySettings.AllowMultiunits = true;
                Ui.Run(() =>
                {
                    var f = new frmItems();
                    f.Show();
                    // Units 2 and 3 are picked, and unit 3 gets the typed barcode KEEP. Unit 4 is
                    // left unpicked.
                    C<ComboBox>(f, "cbUnit2").SelectedValue = 1L;
                    C<ComboBox>(f, "cbUnit3").SelectedValue = 1L;
                    C<TextBox>(f, "txtBarCode3").Text = "KEEP";
                    // Ticking the box is what fills the barcodes. Then the manual barcode box is
                    // ticked.
                    C<CheckBox>(f, "chkSystemGeneratedBarcode").Checked = true;
                    C<CheckBox>(f, "chkMannualBarcodeGenerate").Checked = true;
                    barcodes = new[] { "txtBarcode2", "txtBarCode3", "txtBarCode4", "txtManualBarcode" }.Select(n => C<TextBox>(f, n).Text).ToArray();
                    f.Close();
                });
            }
            finally
            {
                ZenbeVia.Settings.InventorySettings.AllowMultiunits = units;
            }
            // The typed barcode stays, and the unpicked unit 4 gets none.
            Assert.Equal("KEEP", barcodes[1]);
            Assert.Equal("", barcodes[2]);
            long unit2 = Convert.ToInt64(barcodes[0]), manual = Convert.ToInt64(barcodes[3]);
            // The new barcodes are numbers above the product's auto barcode. The manual one is
            // above unit 2's, so each is distinct.
            Assert.True(unit2 > product.AutoBarcode);
            Assert.True(manual > unit2);
        }

        // The item master's POS Fast Moving Item window: an item put on a key of a keypad group by its auto barcode, the
        // group listed; a key given again takes the new item; no display order or an unknown barcode saves nothing.
        [Fact]
        public void AFastMovingKeyIsSavedByTheItemsBarcodeAndListedInItsGroup()
        {
            Products tea = NewProduct(), milk = NewProduct();
            string group = Fresh("K");
            string[] listed = null;
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Masters.frmPOSFastMovingItems();
                f.Show();
                // Fills the keypad group, display order, barcode and short name, then saves. Every
                // call uses the same fresh group.
                void Save(string order, string barcode, string shortName)
                {
                    C<TextBox>(f, "txtKeypadGroup").Text = group;
                    C<TextBox>(f, "txtDisplayOrder").Text = order;
                    C<TextBox>(f, "txtBarcode").Text = barcode;
                    C<TextBox>(f, "txtShortName").Text = shortName;
                    Call(f, "btnSave_Click", null, EventArgs.Empty);
                }
                // Tea goes on key 1, then on key 2. Milk then takes key 2.
                Save("1", tea.AutoBarcode.ToString(), "TEA");
                Save("2", tea.AutoBarcode.ToString(), "TEA");
                Save("2", milk.AutoBarcode.ToString(), "MILK");
                // An empty display order and an unknown barcode must each save nothing.
                Save("", tea.AutoBarcode.ToString(), "TEA");
                Save("3", "NO" + Fresh(""), "NONE");
                // The listing reads "display order:batch". The grid's new-row placeholder is
                // skipped.
                listed = C<DataGridView>(f, "dgvItems").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => r.Cells["DispOrder"].Value + ":" + r.Cells["ProductBatchID"].Value).ToArray();
                f.Close();
            });
            // Key 1 holds tea and key 2 holds milk, with no other rows.
            Assert.Equal(new[] { "1:" + tea.ProductBatchID, "2:" + milk.ProductBatchID }, listed);
        }
    }
}
