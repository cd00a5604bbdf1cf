// The HTTP side that the console stand-ins in stubs/ share (linked into each of their projects): an HttpListener
// on a prefix such as http://127.0.0.1:<port>/, its accept loop on a background thread (each request served on the
// thread pool, or one after the other on the loop's thread), reading a request body and writing a reply, the SOAP 1.1
// call and envelope, the Main of a stand-in and the reading of its data file. What a stand-in answers stays in its own server class.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace StandIns
{
    internal sealed class HttpStandIn
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _name;
        private readonly Action<HttpListenerContext> _serve;
        private readonly bool _pooled;

        /// <summary>serve answers one request; pooled: on the thread pool, else on the loop's thread in turn.</summary>
        public HttpStandIn(string prefix, string name, Action<HttpListenerContext> serve, bool pooled = true)
        {
            _listener.Prefixes.Add(prefix);
            _name = name;
            _serve = serve;
            _pooled = pooled;
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Loop) { IsBackground = true, Name = _name }.Start();
        }

        public void Stop()
        {
            _listener.Stop();
        }

        private void Loop()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); }
                catch (Exception) { return; }
                if (_pooled) ThreadPool.QueueUserWorkItem(_ => _serve(ctx));
                else _serve(ctx);
            }
        }

        public static string ReadBody(HttpListenerContext ctx, Encoding encoding)
        {
            using (var reader = new StreamReader(ctx.Request.InputStream, encoding))
                return reader.ReadToEnd();
        }

        /// <summary>Writes the reply (with its Content-Length when length is set) and ends the response.</summary>
        public static void Send(HttpListenerContext ctx, int status, string type, byte[] bytes, bool length)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = type;
            if (length) ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        public static void Send(HttpListenerContext ctx, int status, string type, string text, bool length)
        {
            Send(ctx, status, type, Encoding.UTF8.GetBytes(text), length);
        }

        /// <summary>The call of a SOAP 1.1 request: the first element in its Body.</summary>
        public static XElement SoapCall(string body) =>
            XDocument.Parse(body).Descendants().First(e => e.Name.LocalName == "Body").Elements().First();

        /// <summary>A SOAP 1.1 envelope around the XML of a reply's body.</summary>
        public static string SoapEnvelope(string body) =>
            "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
            body + "</soap:Body></soap:Envelope>";

        /// <summary>The data file of a stand-in: "[section]" lines, each followed by its '|' rows; "#" lines are comments.</summary>
        public static Dictionary<string, List<string[]>> ReadSections(string dataFile)
        {
            var data = new Dictionary<string, List<string[]>>();
            string section = "";
            foreach (string line in File.ReadAllLines(dataFile, Encoding.UTF8))
            {
                string l = line.Trim();
                if (l.Length == 0 || l.StartsWith("#")) continue;
                if (l.StartsWith("[")) { section = l.Trim('[', ']'); data[section] = new List<string[]>(); continue; }
                data[section].Add(l.Split('|'));
            }
            return data;
        }

        /// <summary>
        /// The Main of a stand-in: the port is the first argument, else the environment variable env, else the
        /// default; start starts the server on http://127.0.0.1:port/, then the line says where it listens.
        /// </summary>
        public static int Run(string[] args, int port, string env, Action<string> start, string what, string path = "")
        {
            string value = Environment.GetEnvironmentVariable(env);
            if (args.Length > 0) int.TryParse(args[0], out port);
            else if (!string.IsNullOrEmpty(value)) int.TryParse(value, out port);
            string prefix = "http://127.0.0.1:" + port + "/";
            start(prefix);
            Console.WriteLine(what + " listening on " + prefix + path);
            new ManualResetEvent(false).WaitOne();
            return 0;
        }
    }
}
