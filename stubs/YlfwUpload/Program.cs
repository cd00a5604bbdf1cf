// Stand-in for the medical-service data upload platform (017's ZnIgdjm.ini ylfwsjscUrl). It is not the real
// platform: a small HTTP server on 127.0.0.1, see UploadServer.
//
// Start: YlfwUpload.exe [port]   (default 18096; env ZN_YLFW_PORT); set ylfwsjscUrl=http://127.0.0.1:18096
using StandIns;

namespace YlfwUpload
{
    public static class Program
    {
        public static int Main(string[] args) =>
            HttpStandIn.Run(args, 18096, "ZN_YLFW_PORT", prefix => new UploadServer(prefix).Start(),
                "medical-service upload stand-in");
    }
}
