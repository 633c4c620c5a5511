/*
 * Lists the inventory masters and opens the chosen one in a master view. List index i maps to row
 * i of a two-column table, which holds the display name and the form code passed to the view, so
 * the list and the table must keep the same order.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    /// <summary>
    /// Lists the inventory masters; opening one shows its master view.
    /// </summary>
    public partial class frmInvMasters : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Column 0 is the form code and column 1 the display name; for example, row 3 gives list
        /// entry "Group Categories".
        /// </summary>
        static readonly string[,] Masters = {
            { Form_Code.PRODUCTS, "Products" }, { Form_Code.PRD_GR, "Product Groups" },
            { Form_Code.PRD_CAT, "Product Categories" }, { Form_Code.GROUP_CAT, "Group Categories" },
            { Form_Code.SECTIONS, "Sections" }, { Form_Code.BRAND, "Brands" },
            { Form_Code.PRICECATEGORY, "Price Categories" }, { Form_Code.UNIT_OF_MEASURE, "Units of Measure" },
            { Form_Code.WAREHOUSE, "Warehouses" }, { Form_Code.SHELF, "Shelves" },
            { Form_Code.VEHICLES, "Vehicles" }, { Form_Code.SALESROUTE, "Sales Routes" },
            { Form_Code.SALESMANROUTE, "Salesman Routes" }, { Form_Code.TAXCATEGORY, "Tax Categories" },
            { Form_Code.GST_RATE, "GST Rates" }, { Form_Code.DISCOUNTSCHEMES, "Schemes" },
            { Form_Code.KITCHENS, "Kitchens" }, { Form_Code.SITTING_TABLES, "Tables" } };

        public frmInvMasters()
        {
            InitializeComponent();
            for (int i = 0; i < Masters.GetLength(0); i++)
                lstMasters.Items.Add(Masters[i, 1]);
            // A double-click acts as Open; the handler does not use its null arguments.
            lstMasters.DoubleClick += delegate { btnOpen_Click(null, null); };
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            int i = lstMasters.SelectedIndex;
            // With no selection SelectedIndex is -1, so nothing opens.
            if (i < 0) return;
            frmMasterViewAdvanced f = new frmMasterViewAdvanced(Masters[i, 0], Masters[i, 1], 1000, 650);
            // The view shares this form's MDI parent; opening the same entry twice creates two
            // separate views.
            f.MdiParent = this.MdiParent;
            f.Show();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
