/*
 * Creates the shared static product table once, before the form type is first used.
 */
using JalroNia.Inventory.Masters;
using System.Data;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        static frmGSTSalesinvoices()
        {
            dtProductMaster = new DataTable();
        }

    }
}
