using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZnCommon.ClassSySet;
using ZnCommon.MyControl;
using ZnDatabaseConnection;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.FpClass;
using ZnHisInterface.SfClass;
using ZnHisInterface.UpDataBaseClass;
using ZnHisInterface.YbSeting;

// The insurance facade keeps its choice in statics, ZnIgdjm.ini and sy_set, which other parts' tests
// read too: the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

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
        private readonly string _ybsz = SySetClass.GetSySetModel("医保设置").strvalue1;
        // An ini that stands in a folder before the test (out/ZnIgdjm.ini of the tries) is put back afterwards.
        private readonly Dictionary<string, byte[]> _iniKept = Folders.Select(f => Path.Combine(f, "ZnIgdjm.ini"))
            .Where(File.Exists).ToDictionary(f => f, File.ReadAllBytes);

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
            foreach (KeyValuePair<string, byte[]> ini in _iniKept) File.WriteAllBytes(ini.Key, ini.Value);
            if (Folders.Length > 1) File.Delete(Path.Combine(Folders[0], Plugin));
            SetYbsz(_ybsz);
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
            var before = Application.OpenForms.Cast<Form>().ToList();   // windows other tests left open
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !before.Contains(f)).ToList())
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
            // The lookup that showed the dialog goes on with the chosen region, which is saved.
            Assert.Equal(YbTypeEnums.ybGanSuSheng, first.InterfaceType);
            Assert.Equal("甘肃省兰州市", SySetClass.GetSySetModel("医保设置").strvalue1);
        }

        [Fact]
        public void PluginDownloadScreenReplacesTheTableRowsWithTheDownloadedOnes()
        {
            _runSql.ExecuteNonQuery("insert into GZ_YBDMB (AAA100, AAA102, AAA103) values ('TESTDL', '01', '旧')");
            var frm = new ZnybInterface.MainFrm.Frm医保信息下载("测试下载", "GZ_YBDMB", "AAA100='TESTDL'",
                (ref DataTable dt, string lb) =>
                {
                    // The plug-in gets the local rows and leaves in dt the rows to keep.
                    Assert.Single(dt.Rows);
                    dt.Rows.Clear();
                    DataRow r = dt.NewRow();
                    r["AAA100"] = "TESTDL"; r["AAA102"] = "02"; r["AAA103"] = lb;
                    dt.Rows.Add(r);
                }, "新");
            try
            {
                frm.Show();
                List<string> shown = Answering(() => typeof(ZnybInterface.MainFrm.Frm医保信息下载)
                    .GetMethod("B下载_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(frm, new object[] { null, EventArgs.Empty }), Ok);
                Assert.Single(shown);
                DataTable saved = _runSql.GetDataTableSql("select AAA102, AAA103 from GZ_YBDMB where AAA100='TESTDL'", "GZ_YBDMB");
                Assert.Equal(new[] { "02|新" }, saved.Rows.Cast<DataRow>().Select(r => r["AAA102"] + "|" + r["AAA103"]).ToArray());
            }
            finally
            {
                frm.Close();
                _runSql.ExecuteNonQuery("delete from GZ_YBDMB where AAA100='TESTDL'");
            }
        }

        [Fact]
        public void PluginOfTheOutputFolderIsLoadedAndCalledByName()
        {
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "陕西省", InterfaceType = YbTypeEnums.nhShanXiSheng };
            // ZnybInhShanXiSheng.MyClass.HisClass has no Imzjs: the settlement runs in the plug-in's form.
            Assert.Equal(1, IhisClass._imzjsLb);
            Assert.Equal("ZnybInhShanXiSheng.MyClass.HisClass", MzZyClass.ReflectionYbMethod("ToString"));
            // The three-argument form the HIS start uses.
            IhisClass.RunMethod("ZnybInhShanXiSheng", "ZnybInhShanXiSheng.MyClass.HisClass", "GetHashCode");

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
        public void Icd10PickerReturnsTheChosenDiagnosis()
        {
            // A configured insurance interface picks from the insurance list GZ_YBICD10.
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "陕西省安康市", InterfaceType = YbTypeEnums.ybShanXiSheng };
            // The seed's row, which a catalogue download (another test) replaces.
            _runSql.ExecuteNonQuery("delete from GZ_YBICD10 where YKE120='I10.x00'");
            _runSql.ExecuteNonQuery("insert into GZ_YBICD10 (YKE120, YKE121, YKA260, AAE013) values ('I10.x00', '原发性高血压', 'YFXGXY', '西医')");
            string[] picked = null;
            // The keyword finds a part of the pinyin code.
            List<string> shown = Answering(() => picked = IcdClass.GetIcd10("西医"), f => Choose(f, "I10.x00", "YFX"));
            Assert.Equal(new[] { "Frm调数据分页:诊断调入" }, shown);
            Assert.Equal(new[] { "I10.x00", "原发性高血压" }, picked);

            // Without one, from the hospital's own list TB_ICD10MC.
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "", InterfaceType = YbTypeEnums.iNull };
            Answering(() => picked = IcdClass.GetIcd10("西医"), f => Choose(f, "J06.9"));
            Assert.Equal(new[] { "J06.9", "急性上呼吸道感染" }, picked);
        }

        /// <summary>Selects the row that holds code in the picker and confirms it.</summary>
        private static bool Choose(Form f, string code, string keyword = "")
        {
            if (f.Name != "Frm调数据分页") return false;
            var page = (MyC1FlexGridPage)f.Controls.Find("myC1FlexGridPage1", true).Single();
            page.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<TextBox>()).Single().Text = keyword;
            var rows = page._skqPageOut.bs.List.Cast<DataRowView>().ToList();
            page._skqPageOut.bs.Position = rows.FindIndex(r => r.Row.ItemArray.Any(v => Convert.ToString(v) == code));
            f.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripButton>()).Single(b => b.Name == "B确定").PerformClick();
            return true;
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
        [Fact]
        public void EmrUploadSendsPendingPrescriptionsOnce()
        {
            // The EMR database of the upload is the second local database (db/schema.sql).
            string host = ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniReadN("dbconfig.ini", "local", "");
            WriteIni("InterfaceUnit=北京美迪希兰数据有限公司", "DataIp=" + host, "DataName=zhis_emr", "UserName=zhis", "UserPass=zhis");
            UpSqlClassMain._strItype = null;
            DataTable cfq = new DataTable();
            foreach (string c in new[] { "LX", "XMBM", "XY_YM", "XY_GG", "XY_DW", "XY_DJL", "XY_SE", "XY_SJ", "XY_YH", "XY_ZJL", "ZY_CS", "ZY_LX" }) cfq.Columns.Add(c);
            DataTable fym = new DataTable();
            fym.Columns.Add("YP_MC");
            fym.Columns.Add("YP_FYM");
            fym.Columns.Add("FY_JE", typeof(decimal));
            _runSql.ExecuteNonQuery("insert into CF_CFMXBX (CF_CFH,cf_lx,UPLOAD,CF_XM,CF_XB,CF_CFRQ,CF_HJ,CF_CFQX,CF_FYB) values " +
                "('EMRT01','西',0,'赵六','男','2026-12-01 09:30:00',35.5,'西药\tX001\t阿莫西林胶囊\t0.25g*24\t盒\t1\t25.5\t25.5\t口服\t1\t\t','药品费\t西药费\t25.5\r\n诊察费\t诊察费\t10')");
            _runSql.ExecuteNonQuery("insert into YN_ZDB (DJH,ZDMC) values ('EMRT01','上呼吸道感染'),('ZE009001','肺炎')");
            var emr = new RunSqlCommon(host, "zhis_emr", "zhis", "zhis");
            try
            {
                UpSqlClassMain.DataSqlUpLoad(cfq, fym);
                UpSqlClassMain.DataSqlUpLoad(cfq, fym);

                DataTable orders = emr.GetDataTableSql("select * from EMR0300 where HR000000105='EMRT01'", "EMR0300");
                Assert.Single(orders.Rows);
                Assert.Equal("阿莫西林胶囊", orders.Rows[0]["HR5301002"]);
                DataTable fees = emr.GetDataTableSql("select * from EMR9913 where HR000099903='EMRT01'", "EMR9913");
                Assert.Equal(new[] { 35.5m, 10m, 25.5m, 0m }, new[] { "HR560099909", "HR560099911", "HR560099918", "HR560099920" }.Select(c => Convert.ToDecimal(fees.Rows.Cast<DataRow>().Single()[c])));
                Assert.Equal("赵六", emr.GetDataTableSql("select * from EMR9900 where HR000099903='EMRT01'", "EMR9900").Rows.Cast<DataRow>().Single()["HR0201002"]);
                Assert.Equal(1, Convert.ToInt32(_runSql.GetDataTableSql("select UPLOAD from CF_CFMXBX where CF_CFH='EMRT01'", "CF_CFMXBX").Rows[0]["UPLOAD"]));
                // The seed's discharged inpatient whose case is filed goes up (front page, orders, fees) and is marked sent.
                Assert.Equal("孙梅", emr.GetDataTableSql("select * from EMR1200 where HR000099904='ZE009001'", "EMR1200").Rows.Cast<DataRow>().Single()["HR0201002"]);
                Assert.Equal(1, Convert.ToInt32(_runSql.GetDataTableSql("select UPLOAD from tb_blfzxx1 where XX_ZYH='ZE009001'", "tb_blfzxx1").Rows[0]["UPLOAD"]));
                // Sent again (UPLOAD back to 0), a prescription or a stay replaces its rows.
                _runSql.ExecuteNonQuery("update CF_CFMXBX set UPLOAD=0 where CF_CFH='EMRT01'");
                _runSql.ExecuteNonQuery("update tb_blfzxx1 set UPLOAD=0 where XX_ZYH='ZE009001'");
                UpSqlClassMain.DataSqlUpLoad(cfq, fym);
                Assert.Single(emr.GetDataTableSql("select * from EMR9902 where HR000099902='EMRT01'", "EMR9902").Rows);
                Assert.Single(emr.GetDataTableSql("select * from EMR9902 where HR000099902='ZE009001'", "EMR9902").Rows);
                Assert.Single(emr.GetDataTableSql("select * from EMR9904 where HR000099904='ZE009001'", "EMR9904").Rows);
            }
            finally
            {
                _runSql.ExecuteNonQuery("delete from CF_CFMXBX where CF_CFH='EMRT01'");
                _runSql.ExecuteNonQuery("delete from YN_ZDB where DJH in ('EMRT01','ZE009001')");
                emr.ExecuteNonQuery("delete from EMR9902 where HR000099902='EMRT01'");
                foreach (string t in new[] { "EMR0300", "EMR9900", "EMR9913" }) emr.ExecuteNonQuery("delete from " + t + " where HR000099903='EMRT01'");
                emr.ExecuteNonQuery("delete from EMR9911 where HR000099902='EMRT01'");
            }
        }
        [Fact]
        public void PagingControlLoadsThePageItsButtonsName()
        {
            using (var form = new Form())
            {
                var page = new ZnHisInterface.MyPage.MyPage();
                form.Controls.Add(page);
                form.Show();
                var asked = new List<string>();
                page._dataRefresh = (num, size) =>
                {
                    asked.Add(num + "/" + size);
                    page._pageModel = new ZnHisInterface.MyPage.PageModel { recordCounts = 450, pages = 3, pageSize = size, pageNum = num };
                };
                foreach (string name in new[] { "B刷新数据", "B下一页", "B尾页", "B上一页", "B首页" })
                    ((Button)page.Controls.Find(name, true).Single()).PerformClick();

                Assert.Equal(new[] { "1/200", "2/200", "3/200", "2/200", "1/200" }, asked);
                Assert.Contains("共 450 条记录（共 3 页）", page.Controls.Find("label2", true).Single().Text);
            }
        }
        [Fact]
        public void OneClickReviewRunsEachScenarioUntilOneFails()
        {
            using (var form = new Form())
            {
                var review = new ZnHisInterface.My事前事中审核.MyGjybMxshfxfw();
                form.Controls.Add(review);
                form.Show();
                var calls = new List<string>();
                review._lx = ZnCommon.enums.DwlxEnum.住院;
                review._gjybmxshMethod = (infno, trig_scen, isOkTs) => { calls.Add(infno + "/" + trig_scen + "/" + isOkTs); return calls.Count < 2; };
                ((Button)review.Controls.Find("B一键审核", true).Single()).PerformClick();
                Assert.Equal(new[] { "3101/3/False", "3101/4/False" }, calls);
            }
        }
    }
}
