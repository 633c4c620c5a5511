/*
 * Collects a kitchen's name and a printer chosen from the printers installed on this machine, then
 * saves them through a Kitchens object. The parameterless constructor fills the printer list, and
 * the edit constructor chains to it before copying an existing kitchen's values in. KitchenID is
 * the only state kept between construction and saving.
 */
using System;
using System.Windows.Forms;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Adds or edits a kitchen (name and the printer its orders go to).
    /// </summary>
    public partial class frmKitchens : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Stays zero for a new kitchen; it is copied into the saved object and also chooses the
        /// "New"/"Edit" and CREATED/MODIFIED wording of the logged action.
        /// </summary>
        int KitchenID = 0;

        public frmKitchens()
        {
            InitializeComponent();
            // Runs before the edit constructor sets cbPrinter.Text. Because the combo keeps its
            // default editable style, a stored printer that is not installed here still shows as
            // text and is saved back unchanged.
            foreach (string p in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                cbPrinter.Items.Add(p);
        }

        public frmKitchens(Kitchens obj) : this()
        {
            KitchenID = obj.KitchenID;
            txtName.Text = obj.KitchenName;
            cbPrinter.Text = obj.PrinterName;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the name is required, so an empty printer is accepted and saved.
            if (txtName.Text.Trim() == "")
            {
                General.ShowMessageBox("Please enter the details.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Kitchens k = new Kitchens();
            k.KitchenID = KitchenID;
            k.KitchenName = txtName.Text.Trim();
            k.PrinterName = cbPrinter.Text;
            // A zero result is read as a duplicate name, and the form stays open with the user's
            // input intact.
            if (k.Save() != 0)
            {
                General.SaveUserActions((KitchenID == 0 ? "New Kitchen : " : "Edit Kitchen : ") + k.KitchenName, KitchenID == 0 ? "CREATED" : "MODIFIED", FormCode, "");
                this.Close();
            }
            else
                General.ShowMessageBox("Existing name. Please change the name.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
