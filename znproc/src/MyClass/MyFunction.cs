using System.Diagnostics;
using System.IO;
using SkqExtensions;

namespace znproc.MyClass
{
    public static class MyFunction
    {
        /// <summary>Writes a binary column (a document kept in the database) to the file; an empty value gives an empty file.</summary>
        public static void ReadBitToFile(object blob, string file)
        {
            string dir = Path.GetDirectoryName(file);
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            File.WriteAllBytes(file, blob.ToBytes() ?? new byte[0]);
        }

        /// <summary>
        /// 用系统关联的程序打开文件（程序文件则直接运行）；文件不存在时提示
        /// </summary>
        public static void RunFile(string file)
        {
            if (!File.Exists(file))
            {
                ("文件不存在：" + file).Message();
                return;
            }
            Process.Start(new ProcessStartInfo(file) { UseShellExecute = true, WorkingDirectory = Path.GetDirectoryName(file) });
        }
    }
}
