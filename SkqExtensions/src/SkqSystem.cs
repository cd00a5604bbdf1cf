using System.Diagnostics;
using System.Windows.Forms;

namespace SkqExtensions
{
    public static class SkqSystem
    {
        private static bool _exiting;

        /// <summary>Ends the program at once.</summary>
        public static void SysExit()
        {
            // Application.Exit raises the forms' FormClosing, whose handlers may call this again: that call
            // returns and the first one ends the program once Application.Exit has closed the forms.
            if (_exiting) return;
            _exiting = true;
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
