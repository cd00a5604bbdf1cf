// Stand-in for the Guangxi insurer's interface service (the transactions that 018's HisClass.Run posts to
// ZnIgdjm.ini gxybUrl). It is not the real service: a small HTTP server on 127.0.0.1, see CentreServer.
//
// Start: GuangxiCentre.exe [port]   (default 18097; env ZN_GX_PORT). The card in the reader: the file named by
// env GX_CARD, one '|' line aac001|aac002|aac003|aac004|ykb065|aae140.
using System;
using StandIns;

namespace GuangxiCentre
{
    public static class Program
    {
        public static int Main(string[] args) =>
            HttpStandIn.Run(args, 18097, "ZN_GX_PORT", prefix => new CentreServer(prefix) { CardFile = Environment.GetEnvironmentVariable("GX_CARD") }.Start(),
                "Guangxi insurer stand-in");
    }
}
