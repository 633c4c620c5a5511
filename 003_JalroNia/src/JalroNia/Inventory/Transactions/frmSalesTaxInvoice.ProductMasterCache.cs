/*
 * Adds one static DataTable field to the partial form class, and declares nothing else.
 */
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Transactions;
using System.Web;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using ValvoLio;
using DevExpress.XtraReports.UI;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Being static, one table is shared by every instance of the form rather than each window
        /// having its own, and it starts with no columns or rows.
        /// </summary>
        private static DataTable dtProductMaster = new DataTable();
    }
}
