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

        /// <summary>
        /// Opens the invoice from the main menu, which gives only voucher type, prefix and form type.
        /// </summary>
        public frmSalesTaxInvoice(string VoucherType, string VouchePrefix, string FormType)
            : this(VoucherType, VouchePrefix, FormType, "SALES INVOICE", "SALES INVOICE")
        {
        }

        private void printInvoice3ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID, true, "PRINT_INV_3");
            }
            catch (System.Exception) { }
        }

        private void cbPriceCategory_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }
    }
}
