using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The restaurant: its masters in the back office (Inventory > Masters > Restaurant: the master view
    // frmMasterViewAdvanced "Kitchen"/"Tables" and their editors) and the KOT window, logged in as the
    // administrator, in 003's own domain.
    public class RestaurantTests
    {
        static string Fresh(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public void KitchensAreSavedListedAndATakenNameIsRefused()
        {
            string name = Fresh("Kitchen ");
            string[] listed = Restaurant003.Run(r => r.SaveKitchenTwiceAndList(name));
            Assert.Single(listed, name);
        }

        [Fact]
        public void AKitchenAProductGroupPrintsInIsNotDeleted()
        {
            Assert.Equal(new[] { 0, 1 }, Restaurant003.Run(r => r.DeleteKitchenInUseThenFree(Fresh("Kitchen "))));
        }

        [Fact]
        public void TablesAreSavedAsARangeListedAndATakenNumberIsRefused()
        {
            string prefix = Fresh("T");
            string[] listed = Restaurant003.Run(r => r.SaveTablesTwiceAndList(prefix, 1, 3, 4));
            Assert.Equal(new[] { prefix + "1|4", prefix + "2|4", prefix + "3|4" }, listed.Where(t => t.StartsWith(prefix)).ToArray());
        }
    }

    /// <summary>The restaurant's windows in JalroNia.exe's domain, logged in as the administrator.</summary>
    public sealed class Restaurant003 : InDomain
    {
        public static T Run<T>(Func<Restaurant003, T> call) => Run("JalroNia", call);

        static void LogIn()
        {
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        static void Click(Control form, string button) =>
            form.GetType().GetMethod(button + "_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

        static void Set(Control form, string control, string text) => form.Controls.Find(control, true)[0].Text = text;

        /// <summary>The master view's rows (the given columns joined by "|") as its menu item opens it.</summary>
        static string[] MasterView(string formCode, params string[] columns)
        {
            var rows = new List<string>();
            var view = new JalroNia.Inventory.Masters.frmMasterViewAdvanced(formCode, formCode, 0, 0);
            view.Show();
            for (int i = 0; i < view.dgvMaster.RowCount; i++)
                rows.Add(string.Join("|", columns.Select(c => Convert.ToString(view.dgvMaster.GetRowCellValue(i, c)))));
            view.Close();
            return rows.ToArray();
        }

        public string[] SaveKitchenTwiceAndList(string name)
        {
            LogIn();
            string[] rows = null;
            Ui.Run(() =>
            {
                for (int i = 0; i < 2; i++)
                {
                    var editor = new JalroNia.Inventory.Masters.frmKitchens();
                    editor.Show();
                    Set(editor, "txtName", name);
                    Click(editor, "btnSave");   // the second is refused: "Existing name"
                    editor.Close();
                }
                rows = MasterView("Kitchen", "KitchenName");
            });
            return rows;
        }

        public int[] DeleteKitchenInUseThenFree(string name)
        {
            LogIn();
            var kitchen = new IxdeNex.Masters.Kitchens { KitchenName = name, PrinterName = "" };
            kitchen.KitchenID = kitchen.Save();
            Assert.True(kitchen.KitchenID > 0);
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tblProductGroup (GroupName, KitchenID) VALUES ('" + name + "', " + kitchen.KitchenID + ")");
            int inUse = kitchen.Delete();
            ZenbeVia.DB.ExecuteNonQuery("DELETE FROM tblProductGroup WHERE KitchenID = " + kitchen.KitchenID);
            return new[] { inUse, kitchen.Delete() };
        }

        public string[] SaveTablesTwiceAndList(string prefix, int from, int to, int seats)
        {
            LogIn();
            string[] rows = null;
            Ui.Run(() =>
            {
                for (int i = 0; i < 2; i++)
                {
                    var editor = new JalroNia.Inventory.Masters.frmSittingTables();
                    editor.Show();
                    Set(editor, "txtPrefix", prefix);
                    Set(editor, "txtTableNoFrom", from.ToString());
                    Set(editor, "txtTableNoTo", to.ToString());
                    Set(editor, "txtNoofSeats", seats.ToString());
                    Click(editor, "btnSave");   // the second is refused ("Error !!!") and rolled back
                    editor.Close();
                }
                rows = MasterView("Tables", "TableNo", "NoofSeats");
            });
            return rows;
        }
    }
}
