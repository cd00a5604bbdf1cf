// Stand-in for the DIP platform (the DIPPms service that 020's DipClass posts forms to at ZnIgdjm.ini
// dipUrl). It is not the real service: a small HTTP server on 127.0.0.1, see DipServer.
//
// Start: DipPlatform.exe [port]   (default 18093; env ZN_DIP_PORT)
using StandIns;

namespace DipPlatform
{
    public static class Program
    {
        public static int Main(string[] args) =>
            HttpStandIn.Run(args, 18093, "ZN_DIP_PORT", prefix => new DipServer(prefix).Start(),
                "DIP platform stand-in");
    }
}
