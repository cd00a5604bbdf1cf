using System.Diagnostics;
using System.Windows.Forms;

namespace SkqExtensions
{
    public static class SkqSystem
    {
        /// <summary>Ends the program at once.</summary>
        public static void SysExit()
        {
            Application.Exit();
            System.Environment.Exit(0);
        }

        /// <summary>Starts the given program or document.</summary>
        public static void RunFile(this string fileName)
        {
            Process.Start(new ProcessStartInfo(fileName) { UseShellExecute = true });
        }
    }
}
