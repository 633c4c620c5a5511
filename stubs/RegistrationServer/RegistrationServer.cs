// Stands in for the registration (licence) web service RegWebService.asmx, which cannot be had: a SOAP 1.1
// listener on 127.0.0.1 that answers every operation the proxies call with a refusal: no registration,
// no key, no demo, no server, no addon, no paid service, no texts, every system blocked, service not ok.
// Usage: RegistrationServer.exe [port]   (default 8731, the port of the licence client's setting)
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace RegistrationServerStandIn
{
    public class RegistrationServer : IDisposable
    {
        const string Ns = "http://tempuri.org/", SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        // The answer to each operation; null answers an operation that returns nothing.
        static object Refusal(string operation)
        {
            switch (operation)
            {
                case "SaveClient_new": case "SaveClient": return "-1";          // no key for any product
                case "SaveDemoNew": return "00";                                 // no demo ("demo expired")
                case "SaveServer": case "GetLiveTexts": return "";
                case "IsBlockedSystem": return true;
                case "IsWebserviceOk": return false;
                case "SaveOnlinePaidServiceDetails": return 0L;
                case "SetLastOnlineSystemStatus_DBName": return null;
                case "GetRegDetails": case "GetAMCExpiryDate": return new DataSet();
                case "SelectProductSerialLinkedBranches": case "InsertAdddonDemo":
                case "SelectAddonUsingProductserial": case "SelectOnlinePaidServicesStatus": return new DataTable("Table");
                default: throw new NotSupportedException("Unknown operation " + operation);
            }
        }

        readonly HttpListener listener = new HttpListener();

        public RegistrationServer(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); } catch (Exception) { return; }
                new StreamReader(context.Request.InputStream).ReadToEnd();
                string operation = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
                operation = operation.Substring(operation.LastIndexOf('/') + 1);
                byte[] body;
                try { body = Answer(operation, Refusal(operation)); }
                catch (NotSupportedException ex)
                {
                    context.Response.StatusCode = 500;
                    body = Answer(null, ex.Message);
                }
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        // The SOAP envelope of an operation's answer, or of a fault when operation is null.
        static byte[] Answer(string operation, object value)
        {
            var stream = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("soap", "Body", SoapNs);
                if (operation == null)
                {
                    w.WriteStartElement("soap", "Fault", SoapNs);
                    w.WriteElementString("faultcode", "soap:Client");
                    w.WriteElementString("faultstring", (string)value);
                }
                else
                {
                    w.WriteStartElement(operation + "Response", Ns);
                    if (value != null)
                        new XmlSerializer(value.GetType(), new XmlRootAttribute(operation + "Result") { Namespace = Ns }).Serialize(w, value);
                }
                w.WriteEndDocument();
            }
            return stream.ToArray();
        }

        public void Dispose()
        {
            listener.Close();
        }

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8731;
            new RegistrationServer(port);
            Console.WriteLine("Registration server stand-in (refuses every call) on http://127.0.0.1:" + port + "/RegWebService.asmx");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
