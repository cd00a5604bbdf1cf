using System;
using System.IO;
using System.Text;

namespace ZnDatabaseConnection.ZnPub
{
    public static class DataPublic
    {
        /// <summary>Reads and writes the ini files of the start-up folder.</summary>
        public static readonly ZnReadWriteIniFile _znrw = new ZnReadWriteIniFile();

        /// <summary>Hands back the text as given: hidden strings are not decoded here.</summary>
        public static string GetMess(string mess) => mess;

        /// <summary>Appends a dated line to the log file (log\yyyyMMdd.txt in the start-up folder by default).</summary>
        public static void WriteLog(string mess, string path = null)
        {
            try
            {
                string folder = string.IsNullOrEmpty(path) ? Path.Combine(ZnReadWriteIniFile.StartupPath, "log") : path.Replace('\\', Path.DirectorySeparatorChar);
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd") + ".txt"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "  " + mess + Environment.NewLine, Encoding.UTF8);
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
