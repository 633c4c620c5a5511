// Stands in for the central loyalty card web service CardTransactionService.asmx, which cannot be had: keeps
// in memory a client id per token, the cards branches upload (each upload a new ChangeID, served back to the
// token's branches above a ChangeID) and the card transactions they save.
// Usage: CardTransactionServer.exe [port]   (default 8733)
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using SyncServerStandIn;

namespace CardTransactionServerStandIn
{
    public class CardTransactionServer : SoapServer
    {
        readonly Dictionary<string, long> clients = new Dictionary<string, long>();
        readonly DataTable cards = new DataTable("Table"), transactions = new DataTable("Table");

        public CardTransactionServer(int port) : base(port)
        {
            foreach (string column in new[] { "customer", "cardnumber", "Address1", "Address2", "Mobile", "Email", "Phone", "ExpiryDate", "dateofbirth", "dateactivated", "OPBalance", "cardpointbalance", "CardName" })
                cards.Columns.Add(column);
            foreach (string column in new[] { "CardID", "ChangeID", "ClientMasterID", "BranchID" })
                cards.Columns.Add(column, typeof(long));
        }

        protected override object Handle(string operation, Args args)
        {
            switch (operation)
            {
                case "GetClientMasterIdByClientMasterTokenNo":
                    return Client(args.Str("TokenNo")).ToString();
                case "UploadPrivilegeCards":
                    long client = args.Long("ClientMasterID");
                    DataRow card = cards.Select().FirstOrDefault(r => (long)r["ClientMasterID"] == client && (string)r["cardnumber"] == args.Str("CardNumber"));
                    if (card == null)
                    {
                        card = cards.NewRow();
                        card["CardID"] = cards.Rows.Count + 1;
                        cards.Rows.Add(card);
                    }
                    card["ChangeID"] = cards.Select().Max(r => r["ChangeID"] == DBNull.Value ? 0 : (long)r["ChangeID"]) + 1;
                    card["ClientMasterID"] = client;
                    card["BranchID"] = args.Long("BranchID");
                    card["customer"] = args.Str("Customer");
                    card["cardnumber"] = args.Str("CardNumber");
                    card["Address1"] = args.Str("Address");
                    card["Address2"] = "";
                    card["CardName"] = "";
                    foreach (string arg in new[] { "Mobile", "Email", "Phone", "ExpiryDate" }) card[arg] = args.Str(arg);
                    card["dateofbirth"] = args.Str("DateOfBirth");
                    card["dateactivated"] = args.Str("DateActivated");
                    card["OPBalance"] = card["cardpointbalance"] = args.Str("CardBalance");
                    return card["ChangeID"];
                case "DownloadLoyaltyCard":
                    long owner = Client(args.Str("TokenNo")), after = args.Long("ChangeID");
                    DataTable found = cards.Clone();
                    foreach (DataRow row in cards.Select("", "ChangeID"))
                        if ((long)row["ClientMasterID"] == owner && (long)row["ChangeID"] > after) found.ImportRow(row);
                    var ds = new DataSet();
                    ds.Tables.Add(found);
                    return ds;
                case "SaveCardTransaction":
                    DataTable rows = args.Data<DataTable>("CardTransactions").Copy();
                    foreach (string column in new[] { "ClientMasterID", "BranchID" })
                        if (!rows.Columns.Contains(column)) rows.Columns.Add(column, typeof(long));
                    foreach (DataRow row in rows.Rows)
                    {
                        row["ClientMasterID"] = args.Long("ClientMasterID");
                        row["BranchID"] = args.Long("BranchID");
                    }
                    transactions.Merge(rows, false, MissingSchemaAction.Add);
                    return rows.Rows.Count.ToString();
                case "GetLastCardTransactionId":
                    return transactions.Rows.Cast<DataRow>()
                        .Where(r => Convert.ToInt64(r["ClientMasterID"]) == args.Long("ClientMasterID") && Convert.ToInt64(r["BranchID"]) == args.Long("BranchID"))
                        .Select(r => Convert.ToInt64(r["CardTransactionID"])).DefaultIfEmpty(0).Max();
                default: throw new NotSupportedException("Unknown operation " + operation);
            }
        }

        // The client id of a token: a new one the first time it is seen.
        long Client(string token)
        {
            if (!clients.ContainsKey(token)) clients[token] = clients.Count + 1;
            return clients[token];
        }

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8733;
            new CardTransactionServer(port);
            Console.WriteLine("Loyalty card server stand-in on http://127.0.0.1:" + port + "/CardTransactionService.asmx");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
