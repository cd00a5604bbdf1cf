using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZnCommon.ClassSySet;
using ZnDatabaseConnection;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.FpClass;
using ZnHisInterface.SfClass;
using ZnHisInterface.YbSeting;

namespace ZnHis.Tests
{
    /// <summary>
    /// The insurance facade (009 ZnHisInterface) on the local MariaDB: the plug-in choice from
    /// sy_set 医保设置, loading a plug-in of the output folder, the dictionaries, the ICD-10 picker
    /// and the invoice upload through the KpJk stand-in. ZnIgdjm.ini (whose presence turns insurance
    /// on) is written for each test and removed afterwards.
    /// </summary>
    public class ZnHisInterfaceTests : IDisposable
    {
        // The program finds ZnIgdjm.ini and the plug-ins in Application.StartupPath and reads the
        // ini's values from its base folder: one folder for the program, two under the test host.
        private static readonly string[] Folders = new[] { Application.StartupPath, AppDomain.CurrentDomain.BaseDirectory }
            .Select(Path.GetFullPath).Select(f => f.TrimEnd('/')).Distinct().ToArray();
        private const string Plugin = "ZnybInhShanXiSheng.dll";
        private readonly RunSqlCommon _runSql = new RunSqlCommon();

        public ZnHisInterfaceTests()
        {
            WriteIni("fpInterfaceType=bosi");
            string plugin = Path.Combine(Folders[0], Plugin);
            if (!File.Exists(plugin)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Plugin), plugin);
            YbSetClass._ybSetModel = null;
            IhisClass._imzjsLb = 0;
        }

        public void Dispose()
        {
            foreach (string folder in Folders) File.Delete(Path.Combine(folder, "ZnIgdjm.ini"));
            if (Folders.Length > 1) File.Delete(Path.Combine(Folders[0], Plugin));
            SetYbsz("");
            YbSetClass._ybSetModel = null;
            IhisClass._imzjsLb = 0;
            IhisClass._isYlbx = false;
        }

        private static void WriteIni(params string[] lines)
        {
            foreach (string folder in Folders) File.WriteAllLines(Path.Combine(folder, "ZnIgdjm.ini"), lines);
        }

        private void SetYbsz(string value)
        {
            _runSql.ExecuteNonQuery("update sy_set set STRVALUE1='" + value + "' where ITEMNAME='医保设置'");
            SySetClass._dtSySet = null;
        }

        /// <summary>
        /// Runs the job while a timer on this thread hands every shown window to answer, as a user
        /// would click in it.
        /// </summary>
        private static List<string> Answering(Action job, Func<Form, bool> answer)
        {
            var seen = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    if (answer(f)) seen.Add(f.Name + ":" + f.Text);
                }
            };
            timer.Start();
            try { job(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        private static bool Ok(Form f)
        {
            f.DialogResult = DialogResult.OK;
            return true;
        }

        [Fact]
        public void PluginChoiceFollowsSySetRegion()
        {
            SetYbsz("陕西省安康市");
            Assert.Equal(YbTypeEnums.ybShanXiSheng, YbSetClass._ybSetModel.InterfaceType);

            // Without ZnIgdjm.ini no insurance is used, whatever sy_set holds.
            foreach (string folder in Folders) File.Delete(Path.Combine(folder, "ZnIgdjm.ini"));
            YbSetClass._ybSetModel = null;
            Assert.Equal(YbTypeEnums.iNull, YbSetClass._ybSetModel.InterfaceType);
        }

        [Fact]
        public void UnknownRegionAsksForOneAndSavesIt()
        {
            SetYbsz("火星市");
            YbSetModel first = null;
            List<string> shown = Answering(() => first = YbSetClass._ybSetModel, f =>
            {
                if (!(f is FrmYbSet医保设置)) return false;
                var combo = f.Controls.OfType<ComboBox>().Single();
                combo.SelectedItem = "甘肃省兰州市";
                f.Controls.OfType<Button>().Single(b => b.Text == "确定").PerformClick();
                return true;
            });

            Assert.Contains("FrmYbSet医保设置:医保设置", shown);
            // The lookup that showed the dialog still returns nothing; the next one finds the saved region.
            Assert.Null(first);
            Assert.Equal("甘肃省兰州市", SySetClass.GetSySetModel("医保设置").strvalue1);
            Assert.Equal(YbTypeEnums.ybGanSuSheng, YbSetClass._ybSetModel.InterfaceType);
        }

        [Fact]
        public void PluginOfTheOutputFolderIsLoadedAndCalledByName()
        {
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "陕西省", InterfaceType = YbTypeEnums.nhShanXiSheng };
            // ZnybInhShanXiSheng.MyClass.HisClass has no Imzjs: the settlement runs in the plug-in's form.
            Assert.Equal(1, IhisClass._imzjsLb);
            Assert.Equal("ZnybInhShanXiSheng.MyClass.HisClass", MzZyClass.ReflectionYbMethod("ToString"));

            // A region whose plug-in is not in the folder fails on loading.
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "甘肃省兰州市", InterfaceType = YbTypeEnums.ybGanSuSheng };
            IhisClass._imzjsLb = 0;
            Assert.ThrowsAny<IOException>(() => IhisClass._imzjsLb);
        }

        [Fact]
        public void InsuredPersonQueryNeedsTheInsurancePermission()
        {
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "陕西省", InterfaceType = YbTypeEnums.nhShanXiSheng };
            GrxxModel grxx = new GrxxModel();
            List<string> shown = Answering(() => grxx = IhisClass.QueryGrxx(), Ok);
            Assert.Null(grxx);
            Assert.Single(shown);
        }

        [Fact]
        public void DictionaryLookupsByNameAndCode()
        {
            Assert.Equal("09", MyYbPublic.GetYbDictBm("医疗收费项目类别", "西药费", "其他费"));
            Assert.Equal("14", MyYbPublic.GetYbDictBm("医疗收费项目类别", "11.药事服务费", "其他费"));
            Assert.Equal("西药费", MyYbPublic.GetYbDictMc("MED_CHRGITM_TYPE", "09.西药费", out string dmMc));
            Assert.Equal("09.西药费", dmMc);
            Assert.Equal(new List<string> { "", "1.男", "2.女", "9.未说明性别" }, MyYbPublic.GetYbdmList("GEND", true, ""));
            Assert.Equal("A03", IybPublic.GetKsbm("内科"));
            Assert.Equal("D610100000101", IybPublic.GetYsbm("01-内科", "李-明").ybdm);
        }

        [Fact]
        public void OutpatientInvoiceIsIssuedByTheInvoicePrinter()
        {
            string dir = Path.Combine(Path.GetTempPath(), "kpjk-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("KPJK_DIR", dir);
            // Mono looks for KpJk.dll (libKpJk.so) beside ZnHisInterface.dll, which the test host may
            // have copied away from the output folder.
            string lib = Path.Combine(Path.GetDirectoryName(typeof(FpMainClass).Assembly.Location), "libKpJk.so");
            if (!File.Exists(lib)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libKpJk.so"), lib);
            FpMainClass._fpInterfaceType = null;

            DataTable cfmxbx = new DataTable();
            cfmxbx.Columns.Add("CF_XM");
            DataRow drCfmxbx = cfmxbx.Rows.Add("王五");
            DataTable cfq = new DataTable();
            cfq.Columns.Add("XY_FYM");
            cfq.Columns.Add("xy_zjl", typeof(decimal));
            cfq.Columns.Add("XY_SE", typeof(decimal));
            cfq.Rows.Add("西药费", 2m, 12.5m);
            cfq.Rows.Add("检查费", 1m, 30m);
            cfq.Rows.Add("西药费", 1m, 7.5m);

            List<string> shown = Answering(() => IhisClass.IfpMz(drCfmxbx, cfq), Ok);

            // The upload was confirmed, then the printer's reply was shown.
            Assert.Equal(2, shown.Count);
            string[] issued = File.ReadAllLines(Path.Combine(dir, "KpJk.txt"));
            Assert.Single(issued);
            // Charges of one invoice code are merged: two items, 50.00 in all.
            Assert.Equal(new[] { "00000001", "2000416", "王五", "50.00", "2" }, issued[0].Split('\t').Take(5).ToArray());
            Directory.Delete(dir, true);
            Environment.SetEnvironmentVariable("KPJK_DIR", null);
        }
    }
}
