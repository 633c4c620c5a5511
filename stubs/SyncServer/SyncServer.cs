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
    public class SyncServer : SoapServer
    {
        const string Branch = "UploadBranchID", Stored = "UploadedAt";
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
            result.TableName = "Table";
            return Wrap(result);
        }

        long MaxID(string name, long branch)
        {
            return tables.ContainsKey(name) ? tables[name].Rows.Cast<DataRow>().Where(r => Convert.ToInt64(r[Branch]) != branch).Select(r => Convert.ToInt64(r["WebID"])).DefaultIfEmpty(0).Max() : 0;
        }

        // Each table's highest id among the rows of other branches, under the names the callers filter on.
        DataSet MaxIDs(long branch)
        {
            var result = new DataTable("Table");
            foreach (string column in new[] { "TableName", "Description", "MasterName", "SyncBaseName", "TableCode" }) result.Columns.Add(column);
            foreach (string column in new[] { "MaxID", "ServerID1", "ServerMaxID" }) result.Columns.Add(column, typeof(long));
            foreach (string name in tables.Keys)
            {
                long max = MaxID(name, branch);
                result.Rows.Add(name, name, name, name, name, max, max, max);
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
