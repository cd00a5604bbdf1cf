using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZnHisInterface;

namespace ZnHis.Tests
{
    /// <summary>
    /// Insurance plug-ins 022-030 through their own classes against the stand-ins of their outside hosts
    /// (stubs/ReadCard, stubs/HeaSecReadInfo, stubs/YinHai, stubs/JxcService).
    /// </summary>
    public class PluginsBTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "plugB-" + Guid.NewGuid().ToString("N"));

        public PluginsBTests()
        {
            Directory.CreateDirectory(_dir);
            IybPublic._yyBm = "H14090200001";
        }

        /// <summary>
        /// Mono looks for a native library beside the assembly that imports it, which the test host may
        /// have copied elsewhere: the stand-in is put there too.
        /// </summary>
        private static void NativeBeside(Type importer, string lib)
        {
            string path = Path.Combine(Path.GetDirectoryName(importer.Assembly.Location), lib);
            if (!File.Exists(path)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, lib), path);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("READCARD_DIR", null);
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Runs the job while a timer on this thread hands every window it opens to answer (as a user
        /// would click); returns the texts of the windows answered.
        /// </summary>
        private static List<string> Answering(Action job, Func<Form, bool> answer)
        {
            var seen = new List<string>();
            var before = Application.OpenForms.Cast<Form>().ToList();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !before.Contains(f)).ToList())
                {
                    string text = FormText(f);
                    if (answer(f)) seen.Add(text);
                }
            };
            timer.Start();
            try { job(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        private static string FormText(Control control)
        {
            // Mono's message box paints its text, kept in a private field, rather than using a label.
            string own = string.Join("\n", control.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(control) as string).Where(t => !string.IsNullOrEmpty(t)));
            return control.Text + "\n" + own + "\n" + string.Join("\n", control.Controls.Cast<Control>().Select(FormText));
        }

        private static bool Close(Form f)
        {
            f.Close();
            return true;
        }

        // 028 (Shaanxi): the card read of ReadShbzk1161 goes through readcard.dll; without a card the
        // reader's message is shown and nothing is read.
        [Fact]
        public void ShanXiShengCardReadGivesTheCardHoldersNumber()
        {
            NativeBeside(typeof(ZnybIybShanXiSheng.MyClass.ShanXiShengCardInterface), "libreadcard.so");
            Environment.SetEnvironmentVariable("READCARD_DIR", _dir);
            string kc = null;
            bool read = true;
            List<string> shown = Answering(() => read = ZnybIybShanXiSheng.MyClass.ShanXiShengCardInterface.ReadCardJbxx(out kc), Close);
            Assert.False(read);
            Assert.Contains(shown, s => s.Contains("未检测到社保卡"));

            File.WriteAllText(Path.Combine(_dir, "readcard.ini"), "certno=610902199001011234\n");
            Assert.True(ZnybIybShanXiSheng.MyClass.ShanXiShengCardInterface.ReadCardJbxx(out kc));
            Assert.Equal("610902199001011234", kc);
            // An identity card is authenticated by number and name; a wrong number is refused.
            Assert.True(ZnybIybShanXiSheng.MyClass.ShanXiShengCardInterface.AuthenticationSfz("610902199001011234", "张三", out kc));
            shown = Answering(() => read = ZnybIybShanXiSheng.MyClass.ShanXiShengCardInterface.AuthenticationSfz("61090219900101", "张三", out kc), Close);
            Assert.False(read);
            Assert.Contains(shown, s => s.Contains("身份证号无效"));
        }
    }
}
