// Stand-in for the national medical-insurance gateway: the HTTP side (HttpListener on 127.0.0.1).
// Each POST body is a request envelope; Centre computes the reply. A file download (9102)
// answers with the file's bytes, everything else with JSON.
using System;
using System.Net;
using System.Text;
using StandIns;

namespace InsuranceCentre
{
    public class CentreServer
    {
        private readonly HttpStandIn _http;
        private readonly Centre _centre = new Centre();

        public CentreServer(string prefix)
        {
            _http = new HttpStandIn(prefix, "InsuranceCentre", Serve);
        }

        public Centre Centre { get { return _centre; } }

        public void Start() => _http.Start();

        public void Stop() => _http.Stop();

        private void Serve(HttpListenerContext ctx)
        {
            try
            {
                string body = HttpStandIn.ReadBody(ctx, ctx.Request.ContentEncoding ?? Encoding.UTF8);
                // The url template may carry the code as its last path segment ({交易编号}).
                string pathCode = ctx.Request.Url.AbsolutePath.TrimEnd('/');
                pathCode = pathCode.Substring(pathCode.LastIndexOf('/') + 1);
                byte[] file;
                string reply = _centre.Handle(body, pathCode, out file);
                if (file != null) HttpStandIn.Send(ctx, 200, "application/octet-stream", file, true);
                else HttpStandIn.Send(ctx, 200, "application/json; charset=utf-8", reply, true);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch (Exception) { }
            }
        }
    }
}
