// Stand-in for the national medical-insurance gateway: the HTTP side (HttpListener on 127.0.0.1).
// Each POST body is a request envelope; Centre computes the reply. A file download (9102)
// answers with the file's bytes, everything else with JSON.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace InsuranceCentre
{
    public class CentreServer
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Centre _centre = new Centre();

        public CentreServer(string prefix)
        {
            _listener.Prefixes.Add(prefix);
        }

        public Centre Centre { get { return _centre; } }

        public void Start()
        {
            _listener.Start();
            var thread = new Thread(Loop) { IsBackground = true, Name = "InsuranceCentre" };
            thread.Start();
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
                ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
        }

        private void Serve(HttpListenerContext ctx)
        {
            try
            {
                string body;
                var enc = ctx.Request.ContentEncoding ?? Encoding.UTF8;
                using (var reader = new StreamReader(ctx.Request.InputStream, enc))
                    body = reader.ReadToEnd();
                // The url template may carry the code as its last path segment ({交易编号}).
                string pathCode = ctx.Request.Url.AbsolutePath.TrimEnd('/');
                pathCode = pathCode.Substring(pathCode.LastIndexOf('/') + 1);
                byte[] file;
                string reply = _centre.Handle(body, pathCode, out file);
                byte[] bytes;
                if (file != null)
                {
                    ctx.Response.ContentType = "application/octet-stream";
                    bytes = file;
                }
                else
                {
                    ctx.Response.ContentType = "application/json; charset=utf-8";
                    bytes = Encoding.UTF8.GetBytes(reply);
                }
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.OutputStream.Close();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch (Exception) { }
            }
        }
    }
}
