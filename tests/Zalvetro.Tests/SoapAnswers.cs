using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Zalvetro.Tests
{
    /// <summary>
    /// Points Zalvetro.Business's service URL settings at this machine's loopback address, each with the path
    /// of its own default (under Mono a library's settings are not read from the test's config).
    /// </summary>
    static class ServiceUrls
    {
        public const string Prefix = "http://127.0.0.1:18731/";

        static ServiceUrls()
        {
            ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(Zalvetro.Business.Mail.MailBusiness).Assembly
                .GetType("Zalvetro.Business.Properties.Settings").GetProperty("Default").GetValue(null);
            foreach (SettingsProperty setting in settings.Properties)
                settings[setting.Name] = Prefix + new Uri((string)settings[setting.Name]).AbsolutePath.TrimStart('/');
        }

        public static void OnLoopback()
        {
        }
    }

    /// <summary>
    /// The test's own server on the loopback address of ServiceUrls:
    /// it answers each operation with the result the test sets, in the SOAP form the service
    /// sends, and a SOAP fault where the test set none. It keeps every request it got.
    /// </summary>
    sealed class SoapAnswers : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, string> answers = new Dictionary<string, string>();
        public readonly List<XElement> Requests = new List<XElement>();

        public SoapAnswers()
        {
            ServiceUrls.OnLoopback();
            listener.Prefixes.Add(ServiceUrls.Prefix);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>The XML inside the operation's response element, e.g. "&lt;SendMailResult&gt;…".</summary>
        public SoapAnswers Answer(string operation, string result)
        {
            answers[operation] = result;
            return this;
        }

        /// <summary>A DataTable result as an .asmx service writes it: schema and diffgram.</summary>
        public static string Result(string element, string ns, DataTable table)
        {
            StringBuilder xml = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(xml, new XmlWriterSettings { OmitXmlDeclaration = true }))
                new XmlSerializer(typeof(DataTable), new XmlRootAttribute(element) { Namespace = ns }).Serialize(writer, table);
            return xml.ToString();
        }

        public XElement Request(string operation)
        {
            lock (Requests) return Requests.Single(r => r.Name.LocalName == operation);
        }

        void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                XElement call;
                using (StreamReader reader = new StreamReader(context.Request.InputStream))
                    call = XElement.Parse(reader.ReadToEnd()).Elements().Last().Elements().First();
                lock (Requests) Requests.Add(call);
                string result, body;
                if (answers.TryGetValue(call.Name.LocalName, out result))
                    body = string.Format("<{0}Response xmlns=\"{1}\">{2}</{0}Response>", call.Name.LocalName, call.Name.NamespaceName, result);
                else
                {
                    context.Response.StatusCode = 500;
                    body = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>no answer</faultstring></soap:Fault>";
                }
                byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
