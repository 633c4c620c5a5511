/*
 * Creates one empty product master table, shared by every invoice form.
 */
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices : Form
    {
        /// <summary>
        /// Runs once, before the form type is first used.
        /// </summary>
        static frmSalesInvoices()
        {
            dtProductMaster = new System.Data.DataTable();
        }
    }
}
