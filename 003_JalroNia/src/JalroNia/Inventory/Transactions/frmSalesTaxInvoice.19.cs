namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesTaxInvoice
    {
        // Names of the dgvInventory (and dgvProduct) columns that the key handling reads cells by.
        private const string FIELD_ITEM_CODE = "PCode";
        private const string FIELD_ITEM_CODES = "BarCode";
        private const string FIELD_ITEM_DESC = "Product";
        private const string FIELD_ITEM_ID = "ProductID";
        private const string FIELD_BATCH_ID = "ProductBatchID";
        private const string FIELD_QTY = "Qty";
        private const string FIELD_CALC_QTY = "Qty";
        private const string FIELD_UNIT = "Unit";
        private const string FIELD_UNIT_ID = "UnitID";
        private const string FIELD_RATE = "UnitPrice";
        private const string FIELD_SP = "PurchasePrice";
        private const string FIELD_MSP = "MinSalePrice";
        private const string FIELD_MRP = "SalesPrice";
        private const string FIELD_STOCK = "Stock";
        private const string FIELD_TAX = "VatAmount";
        private const string FIELD_SALESMAN = "SMCode";
        private const string FIELD_SALESMANNAME = "SalesMan";
        // Transaction type handed to the edit-mode undo, as the other transaction forms do.
        private const string FORM_TYPE_INV_TRANSACTION = "TRANSACTION";

        private void cbPriceCategory_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }
    }
}
