// Shared by the stand-ins for the sync, loyalty card and language dictionary web services, which cannot be
// had: a SOAP 1.1 (document/literal, namespace http://tempuri.org/) listener on 127.0.0.1 that hands each
// call's operation and arguments to Handle, one call at a time, and writes back its answer or a fault.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace SyncServerStandIn
{
    public abstract class SoapServer : IDisposable
    {
        protected const string Ns = "http://tempuri.org/", SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        readonly HttpListener listener = new HttpListener();

        protected SoapServer(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        // The answer to an operation; null answers an operation that returns nothing.
        protected abstract object Handle(string operation, Args args);

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); } catch (Exception) { return; }
                byte[] body;
                try
                {
                    var request = new XmlDocument();
                    request.Load(context.Request.InputStream);
                    XmlElement call = null;
                    foreach (XmlNode n in request.GetElementsByTagName("Body", SoapNs)[0].ChildNodes)
                        if (n is XmlElement) { call = (XmlElement)n; break; }
                    object result;
                    lock (this) result = Handle(call.LocalName, new Args(call));
                    body = Answer(call.LocalName, result);
                }
                catch (Exception ex)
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
                    w.WriteElementString("faultcode", "soap:Server");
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

        // The arguments of a call, read by parameter name.
        public class Args
        {
            readonly Dictionary<string, XmlElement> values = new Dictionary<string, XmlElement>();

            public Args(XmlElement call)
            {
                foreach (XmlNode n in call.ChildNodes)
                    if (n is XmlElement) values[n.LocalName] = (XmlElement)n;
            }

            public bool Has(string name) { return values.ContainsKey(name); }
            public string Str(string name) { return Has(name) ? values[name].InnerText : null; }
            public long Long(string name) { return Has(name) ? XmlConvert.ToInt64(values[name].InnerText) : 0; }
            public DateTime Date(string name) { return XmlConvert.ToDateTime(values[name].InnerText, XmlDateTimeSerializationMode.RoundtripKind); }

            // A DataSet or DataTable argument (schema and diffgram).
            public T Data<T>(string name)
            {
                return (T)new XmlSerializer(typeof(T), new XmlRootAttribute(name) { Namespace = Ns }).Deserialize(new XmlNodeReader(values[name]));
            }
        }
    }
}
