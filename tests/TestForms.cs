using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ZnHis.Tests
{
    /// <summary>What the tests read off the windows a job opens.</summary>
    internal static class TestForms
    {
        /// <summary>The texts of the control and all it holds.</summary>
        /// <summary>Shows the main window with the dock panel and a 医保接口 drop-down that LoadMenu fills, as the program's.</summary>
        internal static ToolStripDropDownButton ShowWithYbMenu(Form main, WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel)
        {
            var strip = new ToolStrip();
            var tsddb = new ToolStripDropDownButton("医保接口");
            strip.Items.Add(tsddb);
            main.Controls.Add(dockPanel);
            main.Controls.Add(strip);
            main.Show();
            ZnybInterface.MainClass.LoadMenu.LoadYbMenu(tsddb, new Form[0], dockPanel);
            return tsddb;
        }

        internal static string FormText(Control control)
        {
            // Mono's message box paints its text, kept in a private field, rather than using a label.
            string own = string.Join("\n", control.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(control) as string).Where(t => !string.IsNullOrEmpty(t)));
            return control.Text + "\n" + own + "\n" + string.Join("\n", control.Controls.Cast<Control>().Select(FormText));
        }
    }
}
