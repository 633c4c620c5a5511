/*
 * Holds the stored-procedure names that the product master passes to DB.ExecuteQuery_SP,
 * ExecuteScalar_SP and ExecuteNonQuery_SP, plus the company ID some of those calls send. Each
 * constant's value matches its own name, so the string in quotes is what reaches the database.
 */
namespace IxdeNex.Masters
{
    /// <summary>
    /// Stored procedures of the product master, and the company the product lists are read for.
    /// </summary>
    public static class CommandText
    {
        /// <summary>
        /// COMPANYID is a property, not a const, so every read fetches General.COMPANYID at that
        /// moment (LoadPaytypeCombo reads it per call).
        /// </summary>
        public static long COMPANYID { get { return ZenbeVia.General.COMPANYID; } }
        /// <summary>
        /// As consts these names are compiled into every caller, so a changed value only takes
        /// effect once the calling code is rebuilt.
        /// </summary>
        public const string CmdSelectAll = "CmdSelectAll";
        public const string CmdSelectAllWithWarhouse = "CmdSelectAllWithWarhouse";
        public const string CmdSelectAllWithWarhouseAndDate = "CmdSelectAllWithWarhouseAndDate";
        public const string CmdSelectProductFromSearch = "CmdSelectProductFromSearch";
        public const string CmdSelectProductList = "CmdSelectProductList";
        public const string CopyProductFromMasterToSubBranch = "CopyProductFromMasterToSubBranch";
        public const string DailyFinishedGoodItemSave = "DailyFinishedGoodItemSave";
        public const string DeleteDailyFinishedGoodItemForDelete = "DeleteDailyFinishedGoodItemForDelete";
        public const string GetProductUnitQty = "GetProductUnitQty";
        public const string IsDuplicateBarcodeExist = "IsDuplicateBarcodeExist";
        public const string IsDuplicateBarcodeExistForMultiBarcode = "IsDuplicateBarcodeExistForMultiBarcode";
        public const string MaxProductBatchID = "MaxProductBatchID";
        /// <summary>
        /// ProductBarcode is the procedure DeleteBarcodes uses to remove a batch's barcodes; adding
        /// one goes through ProductBarcodeAdd in SaveBarcodes.
        /// </summary>
        public const string ProductBarcode = "ProductBarcode";
        public const string ProductBarcodeAdd = "ProductBarcodeAdd";
        public const string ProductDelete = "ProductDelete";
        public const string ProductFlavors = "ProductFlavors";
        public const string ProductFlavorsDelete = "ProductFlavorsDelete";
        public const string ProductFlavorsSave = "ProductFlavorsSave";
        public const string ProductSave = "ProductSave";
        public const string SelectAvailAndFinishedProductList = "SelectAvailAndFinishedProductList";
        public const string SelectDuplicateMBarcode = "SelectDuplicateMBarcode";
        public const string SelectProductForGridview = "SelectProductForGridview";
        public const string SelectReservationProductsOfaDate = "SelectReservationProductsOfaDate";
        public const string SetAllBranchGridDesignsFromMasterBranch = "SetAllBranchGridDesignsFromMasterBranch";
        public const string UpdateMultiUnitPriceForImportedProduct = "UpdateMultiUnitPriceForImportedProduct";
        public const string ViewPayTypeCombo = "ViewPayTypeCombo";
        public const string ViewProduct = "ViewProduct";
    }
}
