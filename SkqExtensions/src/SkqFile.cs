using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace SkqExtensions
{
    public static class SkqFile
    {
        /// <summary>Opens the file with the program the system assigns to it.</summary>
        public static void OpenFile(string fileName)
        {
            Process.Start(new ProcessStartInfo(fileName) { UseShellExecute = true });
        }

        /// <summary>Shows the file in its folder (Explorer selects it; elsewhere the folder opens).</summary>
        public static void FindFile(string fileName)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                Process.Start("explorer.exe", "/select,\"" + fileName + "\"");
            else
                Process.Start(new ProcessStartInfo(Path.GetDirectoryName(Path.GetFullPath(fileName))) { UseShellExecute = true });
        }
    }

    public static class SkqClass
    {
        /// <summary>Drops the menu down under the button that was clicked.</summary>
        public static void MenuMouseLeft(object sender, ContextMenuStrip menu)
        {
            if (sender is System.Windows.Forms.Control control)
                menu.Show(control, 0, control.Height);
            else if (sender is ToolStripItem item && item.Owner != null)
                menu.Show(item.Owner, item.Bounds.Left, item.Bounds.Bottom);
            else
                menu.Show(Cursor.Position);
        }
    }
}
