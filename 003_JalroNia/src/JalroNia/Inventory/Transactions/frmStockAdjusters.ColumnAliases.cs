using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockAdjusters : ZenbeVia.Windows.Forms.Form
    {
        // The product-entry handlers name the grid's columns by other names; these point them at
        // the designer's columns: the typed code and barcode, the unit, the counted quantity, the
        // stock it is compared with, the excess and shortage it splits into, cost, price, stock
        // details and the remove link.
        private DataGridViewColumn Column3 { get { return BarCode; } }
        private DataGridViewColumn AutoBarcodeID { get { return BarCode; } }
        private DataGridViewColumn ProductCode { get { return PCode; } }
        private DataGridViewColumn ProductColumn { get { return Product; } }
        private DataGridViewColumn Column5 { get { return Unit; } }
        private DataGridViewColumn Column6 { get { return Unit; } }
        private DataGridViewColumn Column10 { get { return Qty; } }
        private DataGridViewColumn Column16 { get { return Stock; } }
        private DataGridViewColumn adjIN { get { return Excess; } }
        private DataGridViewColumn adjOut { get { return Shortage; } }
        private DataGridViewColumn Column4 { get { return Rate; } }
        private DataGridViewColumn Column9 { get { return SalesPrice; } }
        private DataGridViewColumn Column7 { get { return StockDetails; } }
        private DataGridViewColumn DeleteColumn { get { return RemoveCol; } }
        private DataGridViewTextBoxColumn Column11;
    }
}
