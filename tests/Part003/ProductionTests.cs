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
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public ProductionTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            ZenbeVia.UserRights.LoadUserRightsByUserType();
        }

        static T C<T>(object form, string name) => (T)form.GetType().GetField(name, Any).GetValue(form);
        static void Call(object form, string method) => form.GetType().GetMethod(method, Any).Invoke(form, new object[] { null, EventArgs.Empty });

        static Products NewProduct(bool finished, bool raw)
        {
            string code = "T" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            var product = new Products
            {
                ProductCode = code, ProductName = "ITEM " + code, ItemType = "DEFAULT", BatchCriteria = "None", BasicUnitID = 1, ProductGroupID = 1,
                IsFinishedGood = finished, isRawMaterial = raw, StdPurchasePrice = 4, MfgDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1),
                OpeningDate = DateTime.Today, IsActive = true
            };
            Assert.True(product.SaveProducts() > 0);
            return product;
        }

        [Fact]
        public void ABillOfMaterialsIsSavedFromItsWindowAndReadByTheProductionEntry()
        {
            Products bread = NewProduct(true, false), flour = NewProduct(false, true), empty = NewProduct(true, false);
            string loadedRaw = "", loadedQty = "";
            Ui.Run(() =>
            {
                var f = new JalroNia.Production.frmBillofMaterials();
                f.Show();
                C<ComboBox>(f, "cbProducts").SelectedValue = bread.ProductID;
                C<TextBox>(f, "txtBillofMaterial").Text = "BREAD BOM";
                C<TextBox>(f, "txtQty").Text = "10";
                C<ComboBox>(f, "cbUnit").SelectedValue = 1L;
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
                Call(f, "btnSave_Click");

                // Choosing the product again loads its bill.
                C<ComboBox>(f, "cbProducts").SelectedValue = bread.ProductID;
                loadedRaw = Convert.ToString(C<DataGridView>(f, "dgvRM").Rows[0].Cells["RmItemName"].Value);
                loadedQty = C<TextBox>(f, "txtQty").Text;
                f.Close();
            });
            Assert.Equal(flour.ProductName, loadedRaw);
            Assert.Equal(10, Convert.ToDouble(loadedQty));
            Assert.Empty(new BillofMaterials { ProductID = empty.ProductID }.LoadBillofMaster().Tables[0].Rows);

            var bom = new BillofMaterials { ProductID = bread.ProductID };
            DataRow raw = bom.LoadBillofDetailsByProductID().Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(flour.ProductBatchID, Convert.ToInt64(raw["HistoryProductID"]));
            Assert.Equal(2.5, Convert.ToDouble(raw["Quantity"]));
            Assert.Equal(10, Convert.ToDouble(bom.SelectFinishedProductQuantity(bread.ProductID).Tables[0].Rows[0]["Quantity"]));

            bom.BomMasterID = Convert.ToInt32(bom.LoadBillofMaster().Tables[0].Rows[0]["BomMasterID"]);
            Assert.True(bom.Delete() > 0);
            Assert.Empty(bom.LoadBillofMaster().Tables[0].Rows);
        }
    }
}
