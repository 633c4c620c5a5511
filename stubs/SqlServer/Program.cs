// Stands in for SQL Server: a TDS listener on 127.0.0.1 whose sessions hand every call on to MariaDB.
// Usage: SqlServer.exe [port] [MariaDB connection string without user, password and database]
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        public static string Backend;
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
            Backend = args.Length > 1 ? args[1] : "Server=127.0.0.1;Port=3306";
            var l = new TcpListener(IPAddress.Loopback, port); l.Start();
            Log.W($"SQL Server stand-in on 127.0.0.1:{port}, MariaDB {Backend}");
            while (true)
            {
                var c = l.AcceptTcpClient();
                new Thread(() => new Session(c).Run()) { IsBackground = true }.Start();
            }
        }
    }
}
