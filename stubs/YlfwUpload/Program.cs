// Stand-in for the medical-service data upload platform (017's ZnIgdjm.ini ylfwsjscUrl). It is not the real
// platform: a small HTTP server on 127.0.0.1, see UploadServer.
//
// Start: YlfwUpload.exe [port]   (default 18096; env ZN_YLFW_PORT); set ylfwsjscUrl=http://127.0.0.1:18096
using System;
using System.Threading;

namespace YlfwUpload
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 18096;
            string env = Environment.GetEnvironmentVariable("ZN_YLFW_PORT");
            if (args.Length > 0) int.TryParse(args[0], out port);
            else if (!string.IsNullOrEmpty(env)) int.TryParse(env, out port);
            new UploadServer("http://127.0.0.1:" + port + "/").Start();
            Console.WriteLine("medical-service upload stand-in listening on http://127.0.0.1:" + port + "/");
            new ManualResetEvent(false).WaitOne();
            return 0;
        }
    }
}
