/*
 * Fixed string keys for the service invoice form: the nested Admin classes give the module, form
 * and menu names that the load handler passes to General.SaveUserActions.
 */
namespace JalroNia.Inventory.Transactions
{
    public partial class frmServiceInvoice
    {
        // Names the user-action log and the edit-mode lock record for this invoice.
        private static class BriterelERPRefClass
        {
            public static class Admin
            {
                public static class ModuleList { public const string TRANSACTIONS = "TRANSACTIONS"; }
                public static class FormList { public const string INV_TRANSACTION = "INV_TRANSACTION"; }
                public static class MenuList { public const string NEW_MODIFY = "NEW_MODIFY"; }
            }
        }

        /// <summary>
        /// Each constant here and above holds its own name as its value.
        /// </summary>
        private static class BriterelERPInventoryVoucherTypes
        {
            public const string SALES_SERVICE_INVOICE = "SALES_SERVICE_INVOICE";
        }
    }
}
