namespace JalroNia.Inventory.Transactions
{
    public partial class frmTempStockTransfer : ZenbeVia.Windows.Forms.Form
    {
        // Stands in for the hidden string accessor: returns an empty string.
        private static string Translate(string key) { return ""; }

        // Names of the transfer grid's columns (those it shares with the stock transfer grid are
        // named as there). Within this form the name hides the inherited control collection,
        // which the designer code reaches as base.Controls.
        private new static class Controls
        {
            public const string dgvColAGP = "AGP";
            public const string dgvColAddSizeQty = Cols.QTY_SERIAL_QTY;
            public const string dgvColAutoBarcode = Cols.AutoBarcode;
            public const string dgvColBaseAmount = "Gross";
            public const string dgvColBatchno = "BatchNo";
            public const string dgvColDel = Cols.DELETE;
            public const string dgvColExpDate = Cols.EXPDATE;
            public const string dgvColGoDownStockDestination = Cols.ToWarehouseQty;
            public const string dgvColGoDownStockSource = Cols.FromWarehouseQty;
            public const string dgvColHsnCode = Cols.HSNCODE;
            public const string dgvColMRP = Cols.BarCodePrice;
            public const string dgvColMfgDate = Cols.MFGDATE;
            public const string dgvColPartnumber = "PartNumber";
            public const string dgvColProductCode = Cols.Code;
            public const string dgvColProductName = Cols.Product;
            public const string dgvColQty = Cols.Qty;
            public const string dgvColRate = Cols.PurchaseLanding;
            public const string dgvColRawProductID = "RawProductID";
            public const string dgvColSize = Cols.Size;
            public const string dgvColTaxAmount = "Total";
            public const string dgvColTotalAmount = "NetValue";
            public const string dgvColUOMID = Cols.UnitID;
        }
    }
}
