/*
 * Constant strings for the inventory master views: the form codes that choose which master list
 * opens, in one set for the newer view and one for the older view, the column names of those
 * lists, and their window titles and messages. The four classes are static and hold only const
 * strings, so they share no state and need no order of calls. Because C# copies a const value into
 * every place that uses it, a changed value reaches other assemblies only after they are rebuilt.
 */
namespace JalroNia.Inventory.Masters
{
    /// <summary>
    /// Form codes of the inventory master view (frmMasterViewAdvanced). The values are the codes
    /// that frmMain passes to ShowInventoryMaster.
    /// </summary>
    public static class Form_Code
    {
        /// <summary>
        /// Letter case varies from entry to entry, for example frmProducts beside FrmBrands, and an
        /// exact, case-sensitive string compare treats a case change as a different code. Each
        /// value must therefore be kept exactly as written.
        /// </summary>
        public const string PRODUCTS = "frmProducts";
        public const string PRD_GR = "frmProductGroup";
        public const string PRD_CAT = "frmProductCategory";
        public const string BRAND = "FrmBrands";
        public const string PRICECATEGORY = "FrmPriceCategory";
        public const string UNIT_OF_MEASURE = "FrmMeasurements";
        public const string VEHICLES = "frmVehicles";
        public const string WAREHOUSE = "frmStore";
        public const string TAXCATEGORY = "FrmTaxCategory";
        public const string SALESROUTE = "FrmSalesroute";
        /// <summary>
        /// The values from here to SITTING_TABLES are plain words rather than names in the frm or
        /// Frm form, so not every code here follows one pattern.
        /// </summary>
        public const string SALESMANROUTE = "Salesman_Route";
        public const string KITCHENS = "Kitchen";
        public const string SITTING_TABLES = "Tables";
        /// <summary>
        /// Only this value has the assembly-qualified type name form: the namespace and class, then
        /// a comma and the assembly name, here JalroNia.
        /// </summary>
        public const string DISCOUNTSCHEMES = "JalroNia.Inventory.Masters.frmSchemes,JalroNia";
        public const string SHELF = "sh_hlf";
        public const string GROUP_CAT = "frmGroupCategory";
        public const string SECTIONS = "frmSections";
        public const string GST_RATE = "frmGSTCategory";
    }

    /// <summary>
    /// Form codes of the older inventory master view (frmMasterView). HideDetailedColumns compares
    /// them with the upper-cased code, so they are upper case.
    /// </summary>
    public static class frmBriterelMaster
    {
        /// <summary>
        /// Each value here is the same text as its constant name, so PRODUCT holds "PRODUCT" and
        /// SCHEMS holds "SCHEMS". Keeping name and value equal lets a reader tell a code's value
        /// from the constant alone.
        /// </summary>
        public const string PRODUCT = "PRODUCT";
        public const string PRODUCTGROUP = "PRODUCTGROUP";
        public const string SCHEMS = "SCHEMS";
        public const string BRANDS = "BRANDS";
        public const string PRICECATEGORY = "PRICECATEGORY";
        public const string PRODUCTCATEGORY = "PRODUCTCATEGORY";
        public const string GROUPCATEGORY = "GROUPCATEGORY";
        public const string SECTIONS = "SECTIONS";
        public const string SALESMANROUTE = "SALESMANROUTE";
        public const string SALESROUTE = "SALESROUTE";
        public const string SHELF = "SHELF";
        public const string UOM = "UOM";
        public const string VEHICLE = "VEHICLE";
        public const string WAREHOUSE = "WAREHOUSE";
        public const string TAXCATEGORY = "TAXCATEGORY";
        public const string KITCHENS = "KITCHENS";
        public const string SITTINGTABLES = "SITTINGTABLES";
    }

    /// <summary>
    /// Column names of the master lists shown in frmMasterViewAdvanced.
    /// </summary>
    public static class Column
    {
        /// <summary>
        /// The product list columns run from here to UNITQTY. The next blank line starts the scheme
        /// columns, and the groups below follow the same one-block-per-list layout.
        /// </summary>
        public const string SPRODUCTMASTER_ID = "ProductID";
        /// <summary>
        /// PRODUCT_CODE and CODE in the scheme block both hold "Code", so both constants give the
        /// same column name.
        /// </summary>
        public const string PRODUCT_CODE = "Code";
        public const string PRODUCT_NAME = "ItemName";
        public const string PRODUCT_GROUP_ID = "ProductGroupID";
        public const string PRODUCT_CATEGORY_ID = "ProductCategoryID";
        public const string BASIC_UNITID = "ProductUnitID";
        public const string STOCK_MIN = "StockMin";
        public const string STOCK_MAX = "StockMax";
        public const string ISACTIVE = "IsActive";
        public const string REORDERLEVEL = "ReOrderLevel";
        public const string REORDERQTY = "ReOrderQty";
        public const string CANSALE = "CanSale";
        public const string CANPURCHASE = "CanPurchase";
        public const string CANMANUFACTURE = "CanManufacture";
        public const string ITEMALIAS = "ItemAlias";
        public const string COMMODITYCODE = "CommodityCode";
        public const string TAXCATEGORY_ID = "TaxCategoryID";
        public const string ITEM_TYPE = "ItemType";
        public const string BATCH_CRITERIA = "BatchCriteria";
        public const string HSNCODE = "HSNCode";
        /// <summary>
        /// The constant name and the column name differ in wording, and any lookup uses only the
        /// value, "ItemNameinSecondLanguage".
        /// </summary>
        public const string ARABIC_PRODUCT_NAME = "ItemNameinSecondLanguage";
        public const string RAWMATERIAL = "isRawMaterial";
        public const string FINISHEDGOOD = "IsFinishedGood";
        public const string ISWEIGHINGSCALE = "IsWeighingScale";
        public const string UNITQTY = "UnitQty";

        /// <summary>
        /// The scheme columns run to DPERCENT. Most carry a Scheme prefix or another
        /// scheme-specific word, but DPERCENT is the plain "DiscPerc". It differs from DISCPERC in
        /// the price category block, which is "PriceDiscPerc", so the two are separate column
        /// names.
        /// </summary>
        public const string SCHEMES_ID = "SchemeID";
        public const string CODE = "Code";
        public const string DESCRIPTION = "SchemeName";
        public const string TYPE = "SchemeType";
        public const string STATUSS = "SchemeStatus";
        public const string DATE_FROM = "DateFrom";
        public const string DATE_TO = "DateTo";
        public const string BATCH_NO = "ItemBatchNo";
        public const string ITEM = "ItemProductID";
        public const string FREE_ITEM = "FreeItemProductID";
        public const string RATE = "SchemeRate";
        public const string LIMIT = "QtyLimit";
        public const string FREE_QTY = "FreeQty";
        public const string DPERCENT = "DiscPerc";

        /// <summary>
        /// Several pairs below are aliases with the same value: SHORT_NAME and SHORTNAME,
        /// GROUP_CATEGORYID and GROUP_CATEGORY_ID, SECTIONID and SECTION_ID, KITCHENID and
        /// KITCHEN_ID. Either constant of a pair gives the same column name, so changing one leaves
        /// the other as it was.
        /// </summary>
        public const string ISEDITABLE = "isEditable";
        public const string ISDELETABLE = "isDeletable";
        public const string GROUP_NAME = "ProductGroupName";
        public const string SHORT_NAME = "ShortName";
        public const string SHORTNAME = "ShortName";
        public const string PARENT_GROUP_ID = "ParentGroupID";
        public const string G_STATUS = "GroupStatus";
        public const string REMARKS = "Remarks";
        public const string MARGINPERC = "MarginPerc";
        public const string GROUP_CATEGORYID = "GroupCategoryID";
        public const string GROUP_CATEGORY_ID = "GroupCategoryID";
        public const string SECTIONID = "SectionID";
        public const string SECTION_ID = "SectionID";
        public const string KITCHENID = "KitchenID";
        public const string KITCHEN_ID = "KitchenID";
        public const string ARABIC_NAME = "ArabicName";

        public const string CATEGORY_NAME = "CategoryName";
        /// <summary>
        /// ISCOMMON and isCOMMON both hold "isCommon", while IS_COMMON holds "IsCommon". The two
        /// strings differ only in the case of the first letter, so an ordinal compare treats them
        /// as different names.
        /// </summary>
        public const string ISCOMMON = "isCommon";
        public const string isCOMMON = "isCommon";
        public const string IS_COMMON = "IsCommon";

        public const string BRAND_ID = "BrandID";
        public const string BRAND_NAME = "BrandName";

        /// <summary>
        /// PRICECATEGORYID and PRICE_CATEGORY_ID hold the same value. The remaining price category
        /// columns carry a Price prefix, so REMARKSS is "PriceRemarks", distinct from the plain
        /// "Remarks" of REMARKS above.
        /// </summary>
        public const string PRICECATEGORYID = "PriceCategoryID";
        public const string PRICE_CATEGORY_ID = "PriceCategoryID";
        public const string PRICECATEGORY_NAME = "PriceCategoryName";
        public const string REMARKSS = "PriceRemarks";
        public const string DISCPERC = "PriceDiscPerc";
        public const string MARGINPRC = "PriceMarPerc";

        public const string SECTION_NAME = "SectionName";

        /// <summary>
        /// Alias pairs continue in this block: SALESROUTEID with SALES_ROUTE_ID, and WAREHOUSEID
        /// with WAREHOUSE_ID, each pair holding one value.
        /// </summary>
        public const string SMROUTEID = "SalesManRouteID";
        public const string SALESMANID = "SalesManID";
        public const string SALESROUTEID = "SalesRouteID";
        public const string SALES_ROUTE_ID = "SalesRouteID";
        public const string SALESDAY = "SalesDay";
        public const string ROUTE_NAME = "RouteName";
        public const string PARENT_ROUTE_ID = "ParentRouteID";
        public const string CREDITLIMIT = "CreditLimit";
        public const string INCENTIVEPERC = "IncentivePerc";
        public const string SALESTARGET = "SalesTarget";
        public const string WAREHOUSEID = "WarehouseID";
        public const string WAREHOUSE_ID = "WarehouseID";

        public const string SHELFID = "ShelfID";
        public const string SHELF_NAME = "ShelfName";

        /// <summary>
        /// UNITID is "UnitID" and differs from BASIC_UNITID in the product block, which is
        /// "ProductUnitID", so the product and unit lists use different unit id column names.
        /// </summary>
        public const string UNITID = "UnitID";
        public const string UNIT_NAME = "UnitName";
        public const string UNIT_TYPE = "UnitType";
        public const string DECIMAL_POINTS = "DecimalPoints";
        public const string MULTIPLEFACTOR = "MultipleFactor";
        public const string SECONDUNITID = "SecondUnitID";
        public const string TOTALUNITINBASEUNIT = "TotalUnitinBaseUnit";

        public const string VEHICLE_ID = "VehicleID";
        public const string VEHICLE_NAME = "VehicleName";
        public const string VEHICLE_NUMBER = "VehicleNumber";
        public const string NOOFWHEELS = "NoOfWheels";
        public const string MODEL = "Model";
        public const string CAPACITY = "Capacity";
        public const string MANUFACTURER = "Manufacturer";
        public const string OWNERNAME = "OwnerName";
        public const string COLOR = "Color";
        public const string ISRENTAL = "IsRental";
        public const string ODOMETER = "Odometer";

        public const string WAREHOUSE_NAME = "WarehouseName";
        /// <summary>
        /// TYPES is the constant for "WarehouseType", so its name alone does not show which list it
        /// belongs to.
        /// </summary>
        public const string TYPES = "WarehouseType";
        public const string ISSTOCKWAREHOUSE = "IsStockWarehouse";
        public const string NEGATIVESTOCKS = "NegativeStock";

        /// <summary>
        /// TAXCATEGORYID and TAXCATEGORY_ID in the product block are both "TaxCategoryID", and
        /// TAXCATEGORY and TAXCATEGORYNAME below are both "TaxCategoryName". Column.TAXCATEGORY is
        /// a column name, while Form_Code.TAXCATEGORY is the form code "FrmTaxCategory", so the
        /// class prefix decides which one is meant.
        /// </summary>
        public const string TAXCATEGORYID = "TaxCategoryID";
        public const string TAXCATEGORY = "TaxCategoryName";
        public const string TAXCATEGORYNAME = "TaxCategoryName";
        /// <summary>
        /// The percentage columns come in pairs for each tax kind, one with an Sls prefix and one
        /// with a Pur prefix, in the same order for every kind. A new kind needs both columns added
        /// to keep the pairing.
        /// </summary>
        public const string SVATPERCENT = "SlsVatPerc";
        public const string PVATPERCENT = "PurVatPerc";
        public const string SCSTPERCENT = "SlsCSTPerc";
        public const string PCSTPERCENT = "PurCSTPerc";
        public const string SCGSTPERCENT = "SlsCGSTPerc";
        public const string PCGSTPERCENT = "PurCGSTPerc";
        public const string SSGSTPERCENT = "SlsSGSTPerc";
        public const string PSGSTPERCENT = "PurSGSTPerc";
        public const string SIGSTPERCENT = "SlsIGSTPerc";
        public const string PIGSTPERCENT = "PurIGSTPerc";
        public const string SCESSPERCENT = "SlsCessPerc";
        public const string PCESSPERCENT = "PurCessPerc";
        public const string SCOMPLEXCESSPC = "SlsCompCessPerc";
        public const string PCOMPLEXCESSPERCENT = "PurCompCessPerc";
        public const string ADDITIONALCESSPERCENT = "SlsAddCessPerc";
        public const string PADDITIONALCESSPERCENT = "PurAddCessPerc";

        public const string KITCHEN_NAME = "KitchenName";
        public const string PRINTERNAME = "PrinterName";

        /// <summary>
        /// The table columns end the list. TABLENO and NOOFSEATS are separate from TABLEID, so the
        /// id is a separate column from the number shown on a table.
        /// </summary>
        public const string TABLEID = "TableID";
        public const string TABLENO = "TableNo";
        public const string NOOFSEATS = "NoofSeats";
        public const string LOCATION = "Location";
    }

    /// <summary>
    /// Titles and messages of the inventory master view.
    /// </summary>
    public static class Strings
    {
        /// <summary>
        /// The captions run from here to CAPTIONERROR and have no closing period. From
        /// ISEDITABLEFALSEMSG down, each value is a full sentence ending in a period.
        /// </summary>
        public const string ITEMMASTERVIEW = "Products View";
        public const string CATEGORYVIEW = "Product Groups View";
        public const string SCHEMEMASTERVIEW = "Schemes View";
        public const string PRODUCTBRANDSVIEW = "Brands View";
        public const string PRODUCTCATEGORYVIEW = "Product Category View";
        public const string GROUPCATEGORYVIEW = "Group Category View";
        public const string SECTIONSVIEW = "Sections View";
        public const string SALEMANROUTEVIEW = "Salesman Route View";
        public const string SALESROUTEVIEW = "Sales Route View";
        public const string SHELFVIEW = "Shelf View";
        public const string UOMVIEW = "Unit of Measures View";
        public const string VEHICLEVIEW = "Vehicles View";
        public const string WAREHOUSEVIEW = "Warehouse View";
        public const string TAXCONFIGURATION = "Tax Configuration";
        public const string GSTVIEW = "GST Rates View";
        public const string BASE = "Base";
        public const string CAPTIONERROR = "Error";
        /// <summary>
        /// No message holds a format placeholder, so none can carry a record name or count unless
        /// text is joined to it where it is used.
        /// </summary>
        public const string ISEDITABLEFALSEMSG = "This record cannot be edited.";
        public const string ITEMINUSEDELETEFAILED = "This product is in use and cannot be deleted.";
        /// <summary>
        /// Unlike the other delete messages, this one says schemes cannot be deleted at all, rather
        /// than blaming a record that is in use.
        /// </summary>
        public const string DELETESCHEME = "Schemes cannot be deleted.";
        public const string PRODUCTGROUPINUSEMSG = "This product group is in use and cannot be deleted.";
        public const string PRODUCTCATEGORYINUSEMSG = "This product category is in use and cannot be deleted.";
        public const string BRANDINUSEMSG = "This brand is in use and cannot be deleted.";
        public const string PRICECATEGORYINUSE = "This price category is in use and cannot be deleted.";
        public const string SECTIONINUSEMSG = "This section is in use and cannot be deleted.";
        public const string SALESROUTEINUSEMSG = "This route is in use and cannot be deleted.";
        public const string SHELFINUSEMSG = "This shelf is in use and cannot be deleted.";
        public const string UOMINUSEMSG = "This unit is in use and cannot be deleted.";
        public const string VEHICLEINUSE = "This vehicle is in use and cannot be deleted.";
        public const string WAREHOUSEINUSEMSG = "This warehouse is in use and cannot be deleted.";
        public const string TAXCATEGORYINUSEMSG = "This tax category is in use and cannot be deleted.";
        public const string GSTRATEINUSEMSG = "This GST rate is in use and cannot be deleted.";
        public const string KITCHENINUSEMSG = "This kitchen is in use and cannot be deleted.";
        public const string SITTINGTABLEINUSEMSG = "This table is in use and cannot be deleted.";
    }
}
