// Stands in for the branch sync web service SyncService.asmx, which cannot be had: keeps in memory the rows
// each branch uploads (Insert_*, Update_*) in one table per name, numbers them (ID, WebID, RecordID) and serves
// them to the other branches (Get_*: above an id, Get_Modified*/Get_NonActive*: stored after a date).
// Usage: SyncServer.exe [port]   (default 8732; SyncServer.txt in the program's folder holds the URL)
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;

namespace SyncServerStandIn
{
    /// <summary>
    /// Handle answers the fixed operations with fixed or computed values, sends each Insert_ or
    /// Update_ call's DataSet to Store, and sends each Get_ call to Rows, with TableOf mapping the
    /// operation name to one key of the tables dictionary. Store copies each uploaded table and
    /// stamps every row with the next value of lastId, a single counter shared by all tables, as
    /// its ID, WebID and RecordID, keeping any uploaded ID in UploadedID. Downloads leave out rows
    /// stored under the asking branch, while MaxIDs builds its answer from Catalog and counts only
    /// that branch's own rows. Tables and system codes live only in memory, and the base class's
    /// lock runs one call at a time.
    /// </summary>
    public class SyncServer : SoapServer
    {
        const string Branch = "UploadBranchID", Stored = "UploadedAt", UploadedID = "UploadedID";
        readonly Dictionary<string, DataTable> tables = new Dictionary<string, DataTable>();
        readonly Dictionary<long, string> systemCodes = new Dictionary<long, string>();
        long lastId;

        public SyncServer(int port) : base(port) { }

        // The table an operation reads or writes: its name without verb, "Modified", "ForDownload" or
        // version, singular, with the names the uploads and downloads spell differently joined.
        static string TableOf(string operation)
        {
            string name = operation.Substring(operation.IndexOf('_') + 1).Replace("ForDownload", "").Replace("_v8", "");
            if (name.StartsWith("Modified")) name = name.Substring(8);
            name = name.ToLowerInvariant().TrimEnd('s');
            switch (name)
            {
                case "taxcategorytype": return "taxcategory";
                case "productprice": return "productmultiprice";
                case "invservicetransactionmaster": return "servicetransactionmaster";
                case "privilegecard": return "privilagecard";
                case "updatedtransmaster": return "updatetransmaster";
                default: return name;
            }
        }

        protected override object Handle(string operation, Args args)
        {
            long branch = args.Long("BranchID");
            switch (operation)
            {
                case "IsServerConnected": return true;
                case "Get_ServerTime": return DateTime.Now;
                case "GetTimeZone":
                    TimeSpan offset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
                    return "UTC" + (offset.Hours >= 0 ? "+" : "") + offset.Hours.ToString("00") + ":" + offset.Minutes.ToString("00") + " (" + TimeZone.CurrentTimeZone.StandardName;
                case "GetSyncSystemCode":
                    systemCodes[branch] = args.Str("SystemCode");
                    return systemCodes[branch];
                case "Get_BranchList":
                    var list = new DataTable("Table");
                    list.Columns.Add("BranchID", typeof(long));
                    list.Columns.Add("SystemCode");
                    foreach (var code in systemCodes) list.Rows.Add(code.Key, code.Value);
                    return Wrap(list);
                case "Get_MaxIDs": return MaxIDs(branch);
                case "Get_SQLCommandMaxIDs": return 0L;
                case "SelectCommandsToBranch": return Wrap(new DataTable("Table"));
                case "GetPrivilageCardMaxID": return MaxID(TableOf("PrivilageCards"), branch);
                case "Get_ConnectedDB": throw new NotSupportedException("Unknown operation " + operation);
                case "RefreshStocks": case "UpdateBillwiseAmount": case "UpdateLastVoucherNumbers": return null;
            }
            if (operation.StartsWith("Insert_") || operation.StartsWith("Update_"))
            {
                Store(TableOf(operation), args.Data<DataSet>("ds"), args.Has("BranchID") ? branch : (long?)null);
                return operation.EndsWith("Status") || operation.StartsWith("Update_NonActive") ? null : (object)true;
            }
            if (operation.StartsWith("Get_Modified") || operation.StartsWith("Get_NonActive"))
                return Rows(TableOf(operation), branch, row => (DateTime)row[Stored] > args.Date("ModifiedDate"));
            if (operation.StartsWith("Get_"))
                return Rows(TableOf(operation), branch, row => Convert.ToInt64(row["WebID"]) > args.Long("MaxID"));
            throw new NotSupportedException("Unknown operation " + operation);
        }

        // Adds the uploaded rows to the table, each with a new id (the one downloads page by), its branch (the
        // argument's, else the row's BranchID) and the time it was stored.
        void Store(string name, DataSet ds, long? branch)
        {
            foreach (DataTable upload in ds.Tables)
            {
                var rows = upload.Copy();
                if (rows.Columns.Contains("ID") && !rows.Columns.Contains(UploadedID))
                {
                    rows.Columns.Add(UploadedID, typeof(long));
                    foreach (DataRow row in rows.Rows) row[UploadedID] = row["ID"];
                }
                foreach (string column in new[] { "ID", "WebID", "RecordID", Branch })
                    if (!rows.Columns.Contains(column)) rows.Columns.Add(column, typeof(long));
                if (!rows.Columns.Contains(Stored)) rows.Columns.Add(Stored, typeof(DateTime));
                foreach (DataRow row in rows.Rows)
                {
                    row["ID"] = row["WebID"] = row["RecordID"] = ++lastId;
                    row[Branch] = branch ?? (rows.Columns.Contains("BranchID") && row["BranchID"] != DBNull.Value ? Convert.ToInt64(row["BranchID"]) : 0);
                    row[Stored] = DateTime.Now;
                }
                rows.TableName = name;
                if (!tables.ContainsKey(name)) tables[name] = rows;
                else tables[name].Merge(rows, false, MissingSchemaAction.Add);
            }
        }

        // The rows of a table that other branches uploaded and that pass the filter, without the server's own columns.
        DataSet Rows(string name, long branch, Func<DataRow, bool> filter)
        {
            if (!tables.ContainsKey(name)) return Wrap(new DataTable("Table"));
            DataTable result = tables[name].Clone();
            foreach (DataRow row in tables[name].Rows)
                if (Convert.ToInt64(row[Branch]) != branch && filter(row)) result.ImportRow(row);
            result.Columns.Remove(Branch);
            result.Columns.Remove(Stored);
            if (result.Columns.Contains(UploadedID)) result.Columns.Remove(UploadedID);
            result.TableName = "Table";
            return Wrap(result);
        }

        long MaxID(string name, long branch)
        {
            return tables.ContainsKey(name) ? tables[name].Rows.Cast<DataRow>().Where(r => Convert.ToInt64(r[Branch]) != branch).Select(r => Convert.ToInt64(r["WebID"])).DefaultIfEmpty(0).Max() : 0;
        }

        // The names the client (ZenbeVia.SyncFramework) looks each table up by in Get_MaxIDs' answer: TableName,
        // Description, MasterName, SyncBaseName, ColumnName, TableCode, TransactionTypeID; then the operation that
        // uploads the table and the column of the uploaded rows the upload step resumes from.
        static readonly string[] Catalog =
        {
            "Users|||||||Users|UserID", "Admin_Users|||||||Users|UserID",
            "NonActiveAccTransactionMaster|||NonActiveAccTransactionMaster||||NonActiveAccTransactionMaster|AccTransactionMasterID",
            "NonActiveInvTransactionMaster|||NonActiveInvTransactionMaster||||NonActiveInvTransactionMaster|TransactionMasterID",
            "PDCSTATUSUPDATE|||||||PDCStatus|" + UploadedID, "AccPDCStatus|AccPDCStatus||||||PDCStatus|" + UploadedID,
            "InvTransactionMaster|||InvTransactionMaster|||1006|InvTransactionMaster|TransactionMasterID",
            "InvTransactionDetails|||InvTransactionDetails|||1000|InvTransactionDetails|TransactionDetailsID",
            "InvTransactionSerial|||InvTransactionSerial||60|1008|InvTransactionSerial|InvTransactionIDSerial",
            "InvTransactionMaster2|||InvTransactionMaster2||||InvTransactionMaster2|TransactionMasterID",
            "InvTransactionMaster3|||InvTransactionMaster3||||InvTransactionMaster3|TransactionMasterID",
            "InvTransactionMasterEInvoice|||InvTransactionMasterEInvoice||||InvTransactionMasterEInvoice|TransactionMasterID",
            "InvTransactionTaxableDetails|||InvTransactionTaxableDetails||||InvTransactionTaxableDetails|TransactionTaxableDetailsID",
            "InvTransactionCouponDetails||||||1001|InvTransactionCouponDetails|TransactionCouponDetailsID",
            "InvTransAccounts|||||||InvTransAccounts|TransAccountsID",
            "InvTransactionDetails2||||||1002|InvTransactionDetails2|SerialNoDetailsID",
            "InvTransactionMoreDetails||||||1003|InvTransactionMoreDetails|TransactionMoreDetailsID",
            "InvTransactionMasterBTI|||||68||InvTransactionMaster_BTI|TransactionMasterID",
            "InvTransactionDetailsBTI|||||67||InvTransactionDetails_BTI|TransactionDetailsID",
            "TransactionAcceptReject|||||200||TransactionAcceptReject|" + UploadedID,
            "InvServiceTransactionMaster||||||1004|InvServiceTransactionMaster|ServiceTransactionMasterID",
            "ModifiedInvServiceTransactionMaster|||||||InvServiceTransactionMaster|ModifiedServiceTransactionMasterID",
            "AccTransactionMaster|Acc_TransactionMaster||AccTransactionMaster||||AccTransactionMaster|AccTransactionMasterID",
            "AccTransactionDetails|||AccTransactionDetails||||AccTransactionDetails|AccTransactionDetailsID",
            "BillwiseMaster|||||||BillwiseMaster|BillwiseMasterID", "BillwiseDetails|||||||BillwiseDetails|BillwiseDetailsID",
            "Products|INV_Products|PROD|Products|ProductId|||Products|ProductID", "UPDATEPRODUCTS|||||||Products|ProductID",
            "ProductBatchess|INV_ProductBatch||ProductBatches|ProductBatchId|||ProductBatches|ProductBatchID",
            "UPDATE_PRODUCTBATCHES|||||||ProductBatches|ProductBatchID",
            "Parties||PRTY|Parties|PartyId|||Parties|PartyID",
            "AccountLedgers|AccLedgersMOD|LEDG|AccLedgers|LedgerId|||AccLedgers|LedgerID",
            "Account_Ledger|||||||AccLedgers|LedgerID", "AccountLedger|||||||AccLedgers|LedgerID", "AccLedgers|||||||AccLedgers|LedgerID",
            "AccGroups|||||||AccGroups|AccGroupID", "CostCentres||CSTC|||||CostCentres|CostCentreID",
            "Employees||EMPL|||||Employees|EmployeeID", "FinancialYears|||||||FinancialYears|FinancialYearID",
            "SupplierProducts|||||||SupplierProducts|ProductSupplierID",
            "Product_Units|||||||ProductUnits|ProductUnitID", "ProductUnits|||||||ProductUnits|ProductUnitID",
            "Product_MultiPrices|||||||ProductMultiPrice|ProductMultiPriceID", "ProductMultiPrice|||||||ProductMultiPrice|ProductMultiPriceID",
            "ProductPrices|||||||ProductMultiPrice|ProductMultiPriceID",
            "Product_Barcodes|||||||ProductBarcodes|ProductBarcodeID", "ProductBarcodes|||||||ProductBarcodes|ProductBarcodeID",
            "Branch|||||||Branch|BranchID", "Price_Category||PRCT|||||PriceCategory|PriceCategoryID",
            "PriceCategory|||||||PriceCategory|PriceCategoryID", "Warehouse||WRHS|||||Warehouse|WarehouseID",
            "Sales_Route|||||||SalesRoute|SalesRouteID", "SalesRoute|||||||SalesRoute|SalesRouteID", "SalesRoutes|||||||SalesRoute|SalesRouteID",
            "SalesMan_Route|||||||SalesManRoute|SalesManRouteID", "SalesManRoutes|||||||SalesManRoute|SalesManRouteID",
            "Vehicles|||||||Vehicles|VehicleID", "Emp_Designations|||||||EmpDesignations|DesignationID",
            "EmpDesignations|||||||EmpDesignations|DesignationID", "EmployeeDesignations|||||||EmpDesignations|DesignationID",
            "PrivilegeCards||||Card_ID|||PrivilegeCards|Card_ID", "PRIVILEGECARDISSUES|||||||PrivilegeCards|Card_ID",
            "tblCounter||CNTR|||||Counter|CounterID", "Brands|INV_Brands|BRND|||||Brands|BrandID",
            "TaxCategory|INV_TaxCategory|TAXC|||||TaxCategory|TaxCategoryID",
            "ProductGroup|INV_ProductGroup||||||ProductGroup|ProductGroupID", "UPDATE_GROUPMASTER|||||||ProductGroup|ProductGroupID",
            "UPDATE_GROUPMASTERHIS|||||||ProductGroup|ProductGroupID",
            "ProductCategory|INV_ProductCategory||||||ProductCategory|ProductCategoryID", "UPDATE_PRODUCTCATEGORY|||||||ProductCategory|ProductCategoryID",
            "GroupCategory|INV_GroupCategory||||||GroupCategory|GroupCategoryID", "UPDATE_GROUPCATEGORY|||||||GroupCategory|GroupCategoryID",
            "Section|INV_Section||||||Section|SectionID", "UPDATE_SECTION|||||||Section|SectionID",
            "UnitOfMeasure|INV_UnitOfMeasure||||||UnitOfMeasure|UnitID", "UPDATE_UNITOFMEASURE|||||||UnitOfMeasure|UnitID",
        };

        // Every table the client looks up, under its names, with the highest id the server holds of this branch's own
        // rows of it (the column its upload resumes from; 0 before any upload), in MaxID, ServerID1, ServerMaxID, VALUE1
        // and IDENTIFICATION alike.
        DataSet MaxIDs(long branch)
        {
            var result = new DataTable("Table");
            foreach (string column in new[] { "TableName", "Description", "MasterName", "SyncBaseName", "ColumnName" }) result.Columns.Add(column);
            foreach (string column in new[] { "TableCode", "TransactionTypeID" }) result.Columns.Add(column, typeof(int));
            foreach (string column in new[] { "MaxID", "ServerID1", "ServerMaxID", "VALUE1", "IDENTIFICATION" }) result.Columns.Add(column, typeof(long));
            foreach (string entry in Catalog)
            {
                string[] f = entry.Split('|');
                string name = TableOf("Insert_" + f[7]);
                long max = tables.ContainsKey(name) && tables[name].Columns.Contains(f[8])
                    ? tables[name].Rows.Cast<DataRow>().Where(r => Convert.ToInt64(r[Branch]) == branch && r[f[8]] != DBNull.Value)
                        .Select(r => Convert.ToInt64(r[f[8]])).DefaultIfEmpty(0).Max()
                    : 0;
                result.Rows.Add(f[0], f[1] == "" ? null : f[1], f[2] == "" ? null : f[2], f[3] == "" ? null : f[3], f[4] == "" ? null : f[4],
                    f[5] == "" ? (object)DBNull.Value : int.Parse(f[5]), f[6] == "" ? (object)DBNull.Value : int.Parse(f[6]), max, max, max, max, max);
            }
            return Wrap(result);
        }

        static DataSet Wrap(DataTable table)
        {
            var ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8732;
            new SyncServer(port);
            Console.WriteLine("Sync server stand-in on http://127.0.0.1:" + port + "/SyncService.asmx");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
