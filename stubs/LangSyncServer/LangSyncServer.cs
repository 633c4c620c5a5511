// Stands in for the language dictionary web service LangSyncService.asmx, which cannot be had: serves the
// words of LangDictionary.txt beside the exe (one word a line: dictionary id, English, Russian, Greek,
// separated by tabs; the line number is the row's id), those above the asked id, then an empty table.
// Usage: LangSyncServer.exe [port]   (default 8734)
using System;
using System.Data;
using System.IO;
using System.Threading;
using SyncServerStandIn;

namespace LangSyncServerStandIn
{
    public class LangSyncServer : SoapServer
    {
        public LangSyncServer(int port) : base(port) { }

        protected override object Handle(string operation, Args args)
        {
            if (operation != "GetWordList") throw new NotSupportedException("Unknown operation " + operation);
            var words = new DataTable("Table");
            words.Columns.Add("id", typeof(long));
            foreach (string column in new[] { "dictionaryid", "en", "ru", "el" }) words.Columns.Add(column);
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LangDictionary.txt");
            string[] lines = File.Exists(file) ? File.ReadAllLines(file) : new string[0];
            for (long id = args.Long("ChangeID") + 1; id <= lines.Length; id++)
            {
                string[] fields = (lines[id - 1] + "\t\t\t").Split('\t');
                words.Rows.Add(id, fields[0], fields[1], fields[2], fields[3]);
            }
            var ds = new DataSet();
            ds.Tables.Add(words);
            return ds;
        }

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8734;
            new LangSyncServer(port);
            Console.WriteLine("Language dictionary server stand-in on http://127.0.0.1:" + port + "/LangSyncService.asmx");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
