namespace JalroNia.Inventory.Transactions
{
    public partial class frmTempStockTransfer : ZenbeVia.Windows.Forms.Form
    {
        // Stands in for the hidden string accessor: returns an empty string.
        private static string Translate(string key) { return ""; }

        // Names of the transfer grid's columns. Within this form the name hides the inherited
        // control collection, which the designer code reaches as base.Controls.
        private new static class Controls
        {
            public const string dgvColAGP = "dgvColAGP";
            public const string dgvColAddSizeQty = "dgvColAddSizeQty";
            public const string dgvColAutoBarcode = "dgvColAutoBarcode";
            public const string dgvColBaseAmount = "dgvColBaseAmount";
            public const string dgvColBatchno = "dgvColBatchno";
            public const string dgvColDel = "dgvColDel";
            public const string dgvColExpDate = "dgvColExpDate";
            public const string dgvColGoDownStockDestination = "dgvColGoDownStockDestination";
            public const string dgvColGoDownStockSource = "dgvColGoDownStockSource";
            public const string dgvColHsnCode = "dgvColHsnCode";
            public const string dgvColMRP = "dgvColMRP";
            public const string dgvColMfgDate = "dgvColMfgDate";
            public const string dgvColPartnumber = "dgvColPartnumber";
            public const string dgvColProductCode = "dgvColProductCode";
            public const string dgvColProductName = "dgvColProductName";
            public const string dgvColQty = "dgvColQty";
            public const string dgvColRate = "dgvColRate";
            public const string dgvColRawProductID = "dgvColRawProductID";
            public const string dgvColSize = "dgvColSize";
            public const string dgvColTaxAmount = "dgvColTaxAmount";
            public const string dgvColTotalAmount = "dgvColTotalAmount";
            public const string dgvColUOMID = "dgvColUOMID";
        }
    }
}
