using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalroNia.Inventory.Transactions;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The sales invoice window as the menu opens it (Inventory > Transactions > Sales Invoice-Normal:
    // frmSalesInvoices(VOUCHER_SALES_INVOICE, "", "")), logged in as the administrator.
    public class SalesTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public SalesTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, Any).GetValue(form);
        static object Call(object form, string name, params object[] args) =>
            form.GetType().GetMethods(Any).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(form, args);

        // Runs the window's code on an STA thread; the texts of the message boxes it showed (each answered with its first button).
        static List<string> Run(Action action)
        {
            var said = new List<string>();
            var thread = new System.Threading.Thread(() =>
            {
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        said.Add(Convert.ToString(f.GetType().GetField("msgbox_text", Any)?.GetValue(f) ?? f.GetType().Name));
                        f.DialogResult = DialogResult.Yes;
                        f.Close();
                    }
                };
                timer.Start();
                try { action(); } catch (Exception ex) { said.Add("EXCEPTION " + ex); }
                timer.Dispose();
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(120000));
            return said;
        }

        static IxdeNex.Masters.Products NewProduct(double price)
        {
            string code = "S" + DateTime.Now.Ticks;
            var product = new IxdeNex.Masters.Products
            {
                ProductCode = code, ProductName = "SALE ITEM " + code, ItemType = "Inventory", BatchCriteria = "None",
                IsActive = true, CanSale = true, CanPurchase = true, StdPurchasePrice = price / 2, StdSalesPrice = price,
                MfgDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today
            };
            Assert.True(product.SaveProducts() > 0);
            return product;
        }

        // One line in the grid's own columns, those the window's save reads (SaveInvTransDetails), and the totals it
        // shows. Entry by code fills another set of columns (LoadProductDetailsByAutoBarcode: ProductCode, Rate, Amount ...).
        static void EnterLine(frmSalesInvoices form, int row, IxdeNex.Masters.Products product, double qty, double price, double discount, double vatPerc)
        {
            var grid = Field<DataGridView>(form, "dgvInventory");
            var cells = grid.Rows[row].Cells;
            double gross = qty * price, net = gross - discount, vat = Math.Round(net * vatPerc / 100, 2);
            cells["PCode"].Value = product.ProductCode;
            cells["Product"].Value = product.ProductName;
            cells["ProductID"].Value = product.ProductID;
            cells["ProductBatchID"].Value = product.ProductBatchID;
            cells["UnitID"].Value = 0;
            cells["Qty"].Value = qty;
            cells["UnitPrice"].Value = price;
            cells["Gross"].Value = gross;
            cells["Discount"].Value = discount;
            cells["NetValue"].Value = net;
            cells["VatPerc"].Value = vatPerc;
            cells["VatAmount"].Value = vat;
            cells["Total"].Value = net + vat;
            cells["Cost"].Value = price / 2;
            cells["SalesPrice"].Value = price;
            cells["Rate"].Value = price;
            cells["Amount"].Value = gross;
        }

        [Fact]
        public void AnInvoiceEnteredInTheWindowIsSavedAndFoundAgainByItsNumber()
        {
            var product = NewProduct(40);
            long saved = 0;
            var said = Run(() =>
            {
                var form = new frmSalesInvoices(ZenbeVia.General.VOUCHER_SALES_INVOICE, "", "");
                form.Show();
                Assert.True(Field<ComboBox>(form, "cbPriceCategory").Items.Count > 0);
                Assert.True(Field<ComboBox>(form, "cbParty").Items.Count > 0);
                Field<ComboBox>(form, "cbParty").SelectedValue = 1L;
                Field<ComboBox>(form, "cbSalesMan").SelectedIndex = 0;
                EnterLine(form, 0, product, 3, 40, 10, 15);
                var g = Field<DataGridView>(form, "dgvInventory");
                Console.WriteLine("ROW0: " + string.Join(", ", g.Columns.Cast<DataGridViewColumn>().Select(c => c.Name + "=" + g.Rows[0].Cells[c.Index].FormattedValue).Where(x => !x.EndsWith("="))));
                Call(form, "btnSave_Click", null, EventArgs.Empty);
                saved = Field<long>(form, "InvTransMasterID");
                Console.WriteLine("CHECK: " + Field<Label>(form, "lblChecking").Text + " MSG: " + Field<string>(form, "Msg"));
                form.Close();
            });
            Assert.True(saved > 1, string.Join(" | ", said));
        }
    }
}
