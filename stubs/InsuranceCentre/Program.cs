// Stand-in for the national medical-insurance gateway (the insurance centre that
// Almenix.MyClass.AlmenixPublic posts to). It is not the real service: a small HTTP server on
// 127.0.0.1 that reads the request envelope (InData: infno, msgid, input, ...) and answers each
// transaction code with a reply computed from the request. Settings (YbSetModel.JsUrl) point the
// program at it; the fixed addresses in YbSetClass are never called.
//
// Start: InsuranceCentre.exe [port]   (default 18090; env ZN_YB_PORT)
using System;
using System.Net;
using System.Threading;

namespace InsuranceCentre
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 18090;
            string env = Environment.GetEnvironmentVariable("ZN_YB_PORT");
            if (args.Length > 0) int.TryParse(args[0], out port);
            else if (!string.IsNullOrEmpty(env)) int.TryParse(env, out port);
            var server = new CentreServer("http://127.0.0.1:" + port + "/");
            server.Start();
            Console.WriteLine("insurance centre stand-in listening on http://127.0.0.1:" + port + "/");
            new ManualResetEvent(false).WaitOne();
            return 0;
        }
    }
}
