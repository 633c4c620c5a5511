/*
 * Replaces a product batch's auto barcode. Save requires both boxes, then passes the branch and
 * the trimmed old and new barcodes to a stored procedure. A positive scalar result counts as
 * success: the change is logged and the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Gives a product batch a new auto barcode in place of its current one.
    /// </summary>
    public partial class frmChangeBarcode : ZenbeVia.Windows.Forms.Form
    {
        public frmChangeBarcode()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtOldBarcode.Text.Trim() == "" || txtNewBarcode.Text.Trim() == "")
            {
                General.ShowMessageBox("Please enter the details.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            object[,] param = { { "@BranchID", General.BRANCHID }, { "@OldBarcode", txtOldBarcode.Text.Trim() }, { "@NewBarcode", txtNewBarcode.Text.Trim() } };
            // The "0" prefix turns a null or empty result into 0, which counts as failure; a
            // result of 1 becomes "01", which parses to 1.
            if (Convert.ToInt32("0" + ZenbeVia.DB.ExecuteScalar_SP("SP_INV_ChangeAutoBarcode", param)) > 0)
            {
                // The log text uses the boxes as typed, without trimming.
                General.SaveUserActions("Auto barcode " + txtOldBarcode.Text + " changed to " + txtNewBarcode.Text, "MODIFIED", FormCode, "");
                this.Close();
            }
            else
                General.ShowMessageBox("The barcode could not be changed.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
