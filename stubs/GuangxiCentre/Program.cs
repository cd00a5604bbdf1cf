// Stand-in for the Guangxi insurer's interface service (the transactions that 018's HisClass.Run posts to
// ZnIgdjm.ini gxybUrl). It is not the real service: a small HTTP server on 127.0.0.1, see CentreServer.
//
// Start: GuangxiCentre.exe [port]   (default 18094; env ZN_GX_PORT). The card in the reader: the file named by
// env GX_CARD, one '|' line aac001|aac002|aac003|aac004|ykb065|aae140.
using System;
using System.Threading;

namespace GuangxiCentre
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 18094;
            string env = Environment.GetEnvironmentVariable("ZN_GX_PORT");
            if (args.Length > 0) int.TryParse(args[0], out port);
            else if (!string.IsNullOrEmpty(env)) int.TryParse(env, out port);
            new CentreServer("http://127.0.0.1:" + port + "/") { CardFile = Environment.GetEnvironmentVariable("GX_CARD") }.Start();
            Console.WriteLine("Guangxi insurer stand-in listening on http://127.0.0.1:" + port + "/");
            new ManualResetEvent(false).WaitOne();
            return 0;
        }
    }
}
