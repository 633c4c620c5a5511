/*
 * Adds to the partial form class a private enum that gives named columns consecutive integer
 * positions, counting from zero with no gaps.
 */
using Microsoft.Office.Interop.Excel;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms;
using static JalroNia.Inventory.Transactions.frmOpeningStock;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmOpeningStock : ZenbeVia.Windows.Forms.Form
    {
        private enum ProductsExcelCols
        {
            SI_Col = 0,
            PCode_Col = 1,
            /// <summary>
            /// Members after PCode_Col each take the previous value plus one, so AutoBarcode_Col is
            /// 2 and Specification_Col is 17; inserting a member shifts every later value.
            /// </summary>
            AutoBarcode_Col,
            MBarcode_Col,
            PName_Col,
            GroupName_Col,
            PCategory_Col,
            Unit_Col,
            TaxCategory_Col,
            Brand_Col,
            SPrice_Col,
            PPrice_Col,
            MRP_Col,
            Stock_Col,
            StockNOs_Col,
            Batch_Col,
            ExpDate_Col,
            Specification_Col,
        }
    }
}
