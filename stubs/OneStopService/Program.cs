// Stand-in for the one-stop settlement SOAP service (BasWebService of 019's ZnIgdjm.ini). It is not the real
// service: a small HTTP server on 127.0.0.1, see OneStopServer.
//
// Start: OneStopService.exe [port]   (default 18098; env ZN_ONESTOP_PORT); set BasWebService=http://127.0.0.1:18098/
using StandIns;

namespace OneStopService
{
    public static class Program
    {
        public static int Main(string[] args) =>
            HttpStandIn.Run(args, 18098, "ZN_ONESTOP_PORT", prefix => new OneStopServer(prefix).Start(),
                "one-stop settlement service stand-in");
    }
}
