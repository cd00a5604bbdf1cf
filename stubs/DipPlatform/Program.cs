// Stand-in for the DIP platform (the DIPPms service that 020's DipClass posts forms to at ZnIgdjm.ini
// dipUrl). It is not the real service: a small HTTP server on 127.0.0.1, see DipServer.
//
// Start: DipPlatform.exe [port]   (default 18093; env ZN_DIP_PORT)
using System;
using System.Threading;

namespace DipPlatform
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 18093;
            string env = Environment.GetEnvironmentVariable("ZN_DIP_PORT");
            if (args.Length > 0) int.TryParse(args[0], out port);
            else if (!string.IsNullOrEmpty(env)) int.TryParse(env, out port);
            new DipServer("http://127.0.0.1:" + port + "/").Start();
            Console.WriteLine("DIP platform stand-in listening on http://127.0.0.1:" + port + "/");
            new ManualResetEvent(false).WaitOne();
            return 0;
        }
    }
}
