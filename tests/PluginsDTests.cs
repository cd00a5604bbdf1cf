using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZnDatabaseConnection;
using ZnybIybShanDongSheng.MyClass;

namespace ZnHis.Tests
{
    /// <summary>
    /// Insurance plug-ins 026, 027 and 030 through their own classes against the stand-ins of their
    /// outside hosts (stubs/Sei3).
    /// </summary>
    public class PluginsDTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "plugD-" + Guid.NewGuid().ToString("N"));

        public PluginsDTests()
        {
            Directory.CreateDirectory(_dir);
            Environment.SetEnvironmentVariable("SEI3_DIR", _dir);
            // The operator's sign-in that ZnIgdjm.ini holds (bzYyBm, bzJgBm, jbrBm, jbrPass).
            SdsInterfacClass._bzYyBm = "H37160200001";
            SdsInterfacClass._bzJgBm = "371600";
            SdsInterfacClass._sdsJbrBm = "0001";
            SdsInterfacClass._jbrPass = "1";
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SEI3_DIR", null);
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Runs the job while a timer on this thread answers each window the job opens with OK;
        /// returns the texts of those windows.
        /// </summary>
        private static List<string> Answering(Action job)
        {
            var seen = new List<string>();
            var before = Application.OpenForms.Cast<Form>().ToList();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !before.Contains(f)).ToList())
                {
                    seen.Add(Texts(f));
                    f.DialogResult = DialogResult.OK;
                    f.Close();
                }
            };
            timer.Start();
            try { job(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        private static string Texts(Control control)
        {
            // Mono's message box paints its text, kept in a private field, rather than using a label.
            string own = string.Join("\n", control.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(control) as string).Where(t => !string.IsNullOrEmpty(t)));
            return control.Text + "\n" + own + "\n" + string.Join("\n", control.Controls.Cast<Control>().Select(Texts));
        }

        // 027 (Shandong, 参保人查询): read_card signs in through sei3 and reads the card on the reader;
        // without a card, or with a card of another person than asked for, the reader's error is shown.
        [Fact]
        public void ShanDongReadCardGivesTheCardHolder()
        {
            Dictionary<string, string> map = null;
            List<string> shown = Answering(() => map = SdsInterfacClass.read_card("0", "", "", ""));
            Assert.Null(map);
            Assert.Contains(shown, s => s.Contains("未检测到社保卡"));

            File.WriteAllText(Path.Combine(_dir, "sei3card.ini"), "xm=张三\nsfzhm=371602199001011234\ngrbh=37160000001\nye=125.50\n");
            map = SdsInterfacClass.read_card("0", "", "", "");
            Assert.Equal("张三", map["xm"]);
            Assert.Equal("37160000001", map["grbh"]);
            Assert.Equal(125.50m, decimal.Parse(map["ye"]));

            shown = Answering(() => map = SdsInterfacClass.read_card("0", "", "371602199001019999", ""));
            Assert.Null(map);
            Assert.Contains(shown, s => s.Contains("身份证号与卡不符"));
        }

        // 027 (疾病目录下传): the centre's disease catalogue is downloaded through sei3 into GZ_YBICD10.
        [Fact]
        public void ShanDongDiseaseCatalogueGoesIntoGzYbicd10()
        {
            string code = "D" + DateTime.Now.Ticks % 100000000;
            File.WriteAllText(Path.Combine(_dir, "sei3_down_jbml.txt"), "jbbm\tjbmc\tpy\n" + code + "\t测试病\tCSB\n", System.Text.Encoding.Default);
            string local = Application.StartupPath + @"\down_jbml.txt";
            if (File.Exists(local)) File.Delete(local);
            List<string> shown = Answering(SdsInterfacClass.down_jbml);
            Assert.Contains(shown, s => s.Contains("本次下载数据【1】条"));
            DataTable dt = new RunSqlCommon().GetDataTableSql("select YKE121, YKA260 from GZ_YBICD10 where YKE120=@code", "t",
                new Dictionary<string, object> { { "code", code } });
            Assert.Equal("测试病", dt.Rows[0]["YKE121"]);
            Assert.Equal("CSB", dt.Rows[0]["YKA260"]);
        }
    }
}
