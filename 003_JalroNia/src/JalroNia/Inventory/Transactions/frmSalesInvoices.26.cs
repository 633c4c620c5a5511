using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices : Form
    {
        /// <summary>
        /// Static, so every invoice form instance shares one product table.
        /// </summary>
        private static System.Data.DataTable dtProductMaster;
        /// <summary>
        /// Runs once, before first use of the form type.
        /// </summary>
        static frmSalesInvoices()
        {
            dtProductMaster = new System.Data.DataTable();
        }
    }
}
