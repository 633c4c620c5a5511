/*
 * Lets the user edit one product's flavor list in a grid. The constructor loads that product's
 * flavors and shows its name. Save deletes every stored flavor for ProductID, then saves each
 * non-blank FlavorName row, shows a message and closes. An exception shows the error text and
 * leaves the form open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Masters
{
    public partial class frmProductFlavor : ZenbeVia.Windows.Forms.Form
    {
        long ProductID = 0;
        public frmProductFlavor(long ProductID, string Productname)
        {
            InitializeComponent();
            this.ProductID = ProductID;
            // ProductID must be assigned before this call, because LoadFlavors queries by it.
            LoadFlavors();
            lblProduct.Text = Productname;
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void saveButton1_Click(object sender, EventArgs e)
        {
            try
            {
                IxdeNex.Masters.Products objFlavors = new Products();

                // Deleting first turns the save into a full replacement of the list.
                objFlavors.DeleteFlavors(ProductID);

                for (int i = 0; i < dgvFlavor.Rows.Count; i++)
                {
                    // Rows whose FlavorName displays as empty text are skipped, so blank rows are
                    // not stored.
                    if (dgvFlavor.Rows[i].Cells["FlavorName"].FormattedValue.ToString() != "")
                    {
                        objFlavors.SaveFlavors(ProductID, dgvFlavor.Rows[i].Cells["FlavorName"].FormattedValue.ToString());

                    }
                }

                ZenbeVia.General.ShowMessageBox("Data Saved Successfull", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                this.Close();
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox("Data could not be saved: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void LoadFlavors()
        {
            DataSet Ds = new DataSet();
            Ds = new Products().LoadFlavors(ProductID);
            // The Save loop reads the "FlavorName" column of this bound table by name.
            dgvFlavor.DataSource = Ds.Tables[0];

        }
    }
}
