// Stand-in for the one-stop settlement SOAP service (BasWebService of 019's ZnIgdjm.ini). It is not the real
// service: a small HTTP server on 127.0.0.1, see OneStopServer.
//
// Start: OneStopService.exe [port]   (default 18095; env ZN_ONESTOP_PORT); set BasWebService=http://127.0.0.1:18095/
using System;
using System.Threading;

namespace OneStopService
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 18095;
            string env = Environment.GetEnvironmentVariable("ZN_ONESTOP_PORT");
            if (args.Length > 0) int.TryParse(args[0], out port);
            else if (!string.IsNullOrEmpty(env)) int.TryParse(env, out port);
            new OneStopServer("http://127.0.0.1:" + port + "/").Start();
            Console.WriteLine("one-stop settlement service stand-in listening on http://127.0.0.1:" + port + "/");
            new ManualResetEvent(false).WaitOne();
            return 0;
        }
    }
}
