/*
 * Read-only grid listing the batches of the product whose ID the caller places in ProductID.
 */
using System;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Masters
{
    /// <summary>
    /// Shows the batches of ProductID.
    /// </summary>
    public partial class frmProductBatch : ZenbeVia.Windows.Forms.Form
    {
        public long ProductID = 0;

        public frmProductBatch()
        {
            InitializeComponent();
            // The grid binds on Load, so ProductID must be set before the form is shown.
            this.Load += delegate { new Products().GridviewBind_ProductBatches(ref dgvBatches, ProductID); };
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
