// Stands in for the SMS gateway, an outside HTTP service that can't be had: ZenbeVia.BriterelSMS sends each
// message as a GET of the branch setting SMSURL with $MOBILENUMBER$ and $MESSAGE$ filled in. This server
// sends nothing: it appends each request's numbers and text (the query's "to" and "text") as one line,
// tab-separated, to its log (sms.log beside the exe) and answers "OK".
// Usage: SmsGateway.exe [port]   (default 8735); SMSURL = http://127.0.0.1:8735/send?to=$MOBILENUMBER$&text=$MESSAGE$
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace SmsGatewayStandIn
{
    public sealed class SmsGateway : IDisposable
    {
        readonly HttpListener listener = new HttpListener();

        public SmsGateway(int port, string log)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext context = listener.GetContext();
                        var query = context.Request.QueryString;
                        lock (listener) File.AppendAllText(log, query["to"] + "\t" + query["text"] + Environment.NewLine);
                        byte[] reply = Encoding.UTF8.GetBytes("OK");
                        context.Response.OutputStream.Write(reply, 0, reply.Length);
                        context.Response.Close();
                    }
                }
                catch (Exception) { }   // stopped
            }) { IsBackground = true }.Start();
        }

        public void Dispose() => listener.Close();

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8735;
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sms.log");
            new SmsGateway(port, log);
            Console.WriteLine("SMS gateway stand-in on http://127.0.0.1:" + port + "/send, recording to " + log);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
