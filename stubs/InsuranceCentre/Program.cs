// Stand-in for the national medical-insurance gateway (the insurance centre that
// Almenix.MyClass.AlmenixPublic posts to). It is not the real service: a small HTTP server on
// 127.0.0.1 that reads the request envelope (InData: infno, msgid, input, ...) and answers each
// transaction code with a reply computed from the request. Settings (YbSetModel.JsUrl) point the
// program at it; the fixed addresses in YbSetClass are never called.
//
// Start: InsuranceCentre.exe [port]   (default 18090; env ZN_YB_PORT)
using StandIns;

namespace InsuranceCentre
{
    public static class Program
    {
        public static int Main(string[] args) =>
            HttpStandIn.Run(args, 18090, "ZN_YB_PORT", prefix => new CentreServer(prefix).Start(),
                "insurance centre stand-in");
    }
}
