using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.MyClass;
using InsuranceCentre;
using Xunit;
using ZnDatabaseConnection;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.SfClass;
using ZnHisInterface.YbSeting;
using ZnHisInterface.ZsClass;
using ZnybIybShanDongSheng.MyClass;

namespace ZnHis.Tests
{
    /// <summary>
    /// Plug-ins 028 (ZnybIybShanXiSheng) and 029 (ZnybIybShanXiXinZhou) loaded as the program
    /// loads them and run against the stand-ins of their hosts (stubs/ReadCard, stubs/InsuranceCentre,
    /// stubs/YinHai, stubs/JxcService, stubs/ZhiShen).
    /// </summary>
    public class PluginsShanXiTests : IDisposable
    {
        private static readonly string CentreUrl = Start(url => new CentreServer(url).Start()) + "fsi/api/callService";
        private static JxcService.JxcServer Jxc;
        private static readonly string JxcUrl = Start(url => { Jxc = new JxcService.JxcServer(url); Jxc.Start(); });
        private static readonly string ZhiShenUrl = Start(url => new ZhiShen.ZhiShenServer(url).Start());
        private static readonly string[] Plugins = { "ZnybIybShanDongSheng.dll", "ZnybIybShanXiSheng.dll", "ZnybIybShanXiXinZhou.dll" };
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "shanxi-standin-files-" + Guid.NewGuid().ToString("N"));
        private readonly RunSqlCommon _runSql = new RunSqlCommon();
        // What a test wrote into the shared database, removed afterwards so other tests' lists stay as seeded.
        private readonly Dictionary<string, object> _written = new Dictionary<string, object> { { "zyh", "" }, { "cfh", "" }, { "icd", "" } };

        /// <summary>A free loopback address; start runs the stand-in there.</summary>
        private static string Start(Action<string> start)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string url = "http://127.0.0.1:" + port + "/";
            start(url);
            return url;
        }

        public PluginsShanXiTests()
        {
            Directory.CreateDirectory(_dir);
            // The program loads the plug-in from Application.StartupPath, the test host's folder here.
            foreach (string plugin in Plugins)
            {
                string path = Path.Combine(Application.StartupPath, plugin);
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, plugin), path, true);
            }
            AlmenixPublic._jsUrl = CentreUrl;
            InterfaceMethod._runBase = AlmenixPublic.Run;
            InterfaceMethod._verall = "0000";
            IybPublic._yyBm = "H14090200001";
        }

        public void Dispose()
        {
            foreach (string sql in new[] { "delete from tb_blfzxx1 where XX_ZYH=@zyh", "delete from tb_blfzxx2 where UPID=@zyh", "delete from zy_zyq where CF_CFH=@zyh",
                         "delete from CF_CFMXBX where CF_CFH=@cfh", "delete from cf_cfqzx where CF_CFH=@cfh", "delete from GZ_YBICD10 where YKE120=@icd",
                         "delete from YP_YPXXB where yp_xmbm in ('ZS028001', 'SD027001')" })
                _runSql._iFreeSql.Ado.ExecuteNonQuery(sql, _written);
            if (Path.GetFullPath(Application.StartupPath).TrimEnd('/') != Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory).TrimEnd('/'))
                foreach (string plugin in Plugins) File.Delete(Path.Combine(Application.StartupPath, plugin));
            Environment.SetEnvironmentVariable("READCARD_DIR", null);
            Environment.SetEnvironmentVariable("SEI3_DIR", null);
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "YinHaiCard.ini"));
            YbSetClass._ybSetModel = null;
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Runs the job while a timer on this thread answers each window the job opens with answer;
        /// returns the texts of those windows.
        /// </summary>
        private static List<string> Answering(Action job, DialogResult answer = DialogResult.OK)
        {
            var seen = new List<string>();
            var before = Application.OpenForms.Cast<Form>().ToList();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !before.Contains(f)).ToList())
                {
                    seen.Add(TestForms.FormText(f));
                    f.DialogResult = answer;
                    f.Close();
                }
            };
            timer.Start();
            try { job(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        private static void NativeBeside(Type importer, string lib)
        {
            string path = Path.Combine(Path.GetDirectoryName(importer.Assembly.Location), lib);
            if (!File.Exists(path)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, lib), path);
        }

        /// <summary>
        /// Opens Almenix's main window for the region, which calls the plug-in's MenuClass.Init, runs the action on it
        /// and closes it without the exit question.
        /// </summary>
        private static void WithMainWindow(string region, Action<Almenix.FrmIGjMain> action)
        {
            Assert.True(YbSetClass.GetYbSet(region));
            try
            {
                using (var main = new Almenix.FrmIGjMain())
                {
                    main.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), main, "FrmIgzMain_FormClosing");
                    main.Show();
                    action(main);
                    main.Close();
                }
            }
            finally { Almenix.FrmIGjMainClass._frmIGjMain = null; }
        }

        // Each region's plug-in puts its items on the main window: 027 下载对码 and 辅助功能 (its 疾病目录下传 downloads
        // the centre's diseases into GZ_YBICD10 through sei3), 028 DRG付费 (docks the DRG screen), 029 医药机构基本信息上传
        // under 商品进销存上传.
        [Fact]
        public void EachRegionsPluginMenuAppearsInTheMainWindow()
        {
            WithMainWindow("山东省滨州市", main =>
            {
                Assert.Equal("下载对码", main.ToolMain.Items[5].Text);
                Assert.Equal("辅助功能", main.ToolMain.Items[6].Text);
                var down = (ToolStripDropDownButton)main.ToolMain.Items[5];
                Assert.Equal(new[] { "疾病目录下传", "药品项目导入", "医疗服务项目导入", "耗材项目导入", "医保收费项目对码" },
                    down.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).Where(t => t != "").ToArray());

                // The plug-in as the window loaded it signs in with the ini's operator.
                Environment.SetEnvironmentVariable("SEI3_DIR", _dir);
                foreach (Type t in AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetName().Name == "ZnybIybShanDongSheng")
                             .Select(a => a.GetType("ZnybIybShanDongSheng.MyClass.SdsInterfacClass")))
                {
                    foreach (var kv in new Dictionary<string, string> { { "_bzYyBm", "H37160200001" }, { "_bzJgBm", "371600" }, { "_sdsJbrBm", "0001" }, { "_jbrPass", "1" } })
                        t.GetProperty(kv.Key).SetValue(null, kv.Value);
                }
                string code = "D" + DateTime.Now.Ticks % 100000000;
                _written["icd"] = code;
                File.WriteAllText(Path.Combine(_dir, "sei3_down_jbml.txt"), "jbbm\tjbmc\tpy\n" + code + "\t测试病\tCSB\n", System.Text.Encoding.Default);
                down.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "疾病目录下传").PerformClick();
                var frm = main.dockPanel1.Contents.OfType<Almenix.MyFrm下载_对码.Frm医保数据下载>().Single(f => (string)f.Tag == "疾病目录下传");
                // 下载数据 ends with the plug-in's own message, the form adds none.
                List<string> shown = Answering(frm.Controls.OfType<ToolStrip>().Single().Items["B下载数据"].PerformClick);
                Assert.Contains("本次下载数据【1】条", shown.Last());
                Assert.Equal("测试病", _runSql.GetDataTableSql("select YKE121 from GZ_YBICD10 where YKE120=@code", "t",
                    new Dictionary<string, object> { { "code", code } }).Rows[0][0]);
            });
            WithMainWindow("陕西省安康市", main =>
            {
                Assert.Equal("DRG付费", main.ToolMain.Items[3].Text);
                Answering(main.ToolMain.Items[3].PerformClick);
                Assert.Single(main.dockPanel1.Contents.OfType<Almenix.MyDrg分组付费.FrmDrg分组付费管理>(), f => (string)f.Tag == "FrmDrg分组付费管理");
            });
            WithMainWindow("山西省忻州市", main =>
                Assert.Contains("医药机构基本信息上传", main.B商品进销存上传.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text)));
        }

        // The navigation page lists 027's buttons under their drop-downs, without the separators; a link runs its item.
        [Fact]
        public void ShanDongItemsAreOnTheNavigationPage()
        {
            WithMainWindow("山东省滨州市", main =>
            {
                var groups = main.dockPanel1.Contents.OfType<Almenix.MyForm.FrmDh>().Single().Controls[0].Controls.OfType<GroupBox>().ToList();
                Assert.Equal(new[] { "参保人查询", "修改医保卡密码", "医保支付资格及考核查询" }, groups.Single(g => g.Text == "辅助功能").Controls.Cast<Control>().Select(l => l.Text));
                LinkLabel link = groups.SelectMany(g => g.Controls.OfType<LinkLabel>()).Single(l => l.Text == "药品项目导入");
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                Assert.Single(main.dockPanel1.Contents.OfType<Almenix.MyFrm下载_对码.Frm医保数据下载>(), f => (string)f.Tag == "药品项目导入");
            });
        }

        // 029 (山西省忻州市): the program finds HisClass in ZnybIybShanXiXinZhou.dll by the region's type; it settles
        // outpatients itself (Imzjs), and its card read (ReadShbzk1161) asks the YinHai component for 1101.
        [Fact]
        public void XinZhouIsLoadedByItsRegionAndReadsTheCardHolder()
        {
            Assert.True(YbSetClass.GetYbSet("山西省忻州市"));
            Assert.Equal(2, IhisClass.GetImzjslb());
            I1101Model model = null;
            List<string> shown = Answering(() => model = MzZyClass.ReflectionYbMethod("ReadShbzk1161", "", "") as I1101Model);
            Assert.Null(model);
            Assert.Contains(shown, s => s.Contains("未检测到卡片"));

            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "YinHaiCard.ini"), "certno=140902198505051236\npsn_name=王五\n");
            model = MzZyClass.ReflectionYbMethod("ReadShbzk1161", "", "") as I1101Model;
            Assert.Equal("王五", model.baseinfo.psn_name);
            Assert.Equal("140902198505051236", model.baseinfo.certno);
            Assert.Equal("03", model.cardecinfo.mdtrt_cert_type);
        }

        // 029 (医药机构基本信息上传): the form sends what was entered to the stock platform (ini jxcUrl); without the
        // pick-up place nothing is sent.
        [Fact]
        public void XinZhouInstitutionInfoGoesToTheStockPlatform()
        {
            ZnybIybShanXiXinZhou.MyClass.HisClass._jxcUrl = JxcUrl.TrimEnd('/');
            using (var frm = new ZnybIybShanXiXinZhou.MyFrm.Frm医疗机构信息())
            {
                frm.Show();
                Button upload = (Button)frm.Controls.Find("B上传", true)[0];
                int before = Jxc.Received.Count;
                List<string> shown = Answering(upload.PerformClick);
                Assert.Contains(shown, s => s.Contains("取药地点和取药电话不能为空"));
                Assert.Equal(before, Jxc.Received.Count);

                frm.Controls.Find("T取药地点", true)[0].Text = "忻州市一号楼药房";
                frm.Controls.Find("T取药电话", true)[0].Text = "0350-1234567";
                shown = Answering(upload.PerformClick);
                Assert.Contains(shown, s => s.Contains("上传成功"));
                var sent = Jxc.Received.Last();
                Assert.Equal("JGJBXX", sent.Key);
                Assert.Equal("忻州市一号楼药房", (string)sent.Value["phac_addr"]);
            }
        }

        // 027's own transactions (SdsInterfacClassNew.Run: the sign-in 9001, …) go to the gateway setting (ZnIgdjm.ini JsUrl)
        // as the national client's do, not to the region's fixed address.
        [Fact]
        public void ShanDongTransactionsGoToTheGatewaySetting()
        {
            Assert.True(YbSetClass.GetYbSet("山东省滨州市"));
            Assert.True(SdsInterfacClassNew.RunLoadUp("9001", "", new { data = new { ip_addr = "127.0.0.1" } }));
        }

        // 027's HisClass registers its transactions and the file download: 西药中成药目录下载 (I1301) signs in once,
        // keeps the sign number the centre answered and fetches the catalogue file (9102).
        [Fact]
        public void ShanDongCatalogueDownloadSignsInOnceAndFetchesTheFile()
        {
            Assert.True(YbSetClass.GetYbSet("山东省滨州市"));
            InterfaceMethod._runBase = null;
            InterfaceMethod._runDownFile = null;
            new HisClass();
            string sign = SdsInterfacClassNew._sign_no;
            Assert.True(InterfaceMethod.I1301("", out List<string[]> rows));
            Assert.Equal(6, rows.Count);
            Assert.StartsWith("SN", sign);
            Assert.Equal(sign, SdsInterfacClassNew._sign_no);
        }

        // 027 (山东省滨州市): without Imzjs the program settles in the plug-in's Frm门诊前台结算: card read, then
        // init_mz, diagnoses, fee lines and settle_mz through sei3; the fund's and the account's shares are what
        // insurance pays. A fee line without its insurance code fails the upload and the visit is deleted.
        [Fact]
        public void ShanDongOutpatientSettlesThroughSei3()
        {
            Environment.SetEnvironmentVariable("SEI3_DIR", _dir);
            SdsInterfacClass._bzYyBm = "H37160200001";
            SdsInterfacClass._bzJgBm = "371600";
            SdsInterfacClass._sdsJbrBm = "0001";
            SdsInterfacClass._jbrPass = "1";
            File.WriteAllText(Path.Combine(_dir, "sei3card.ini"), "xm=张三\nsfzhm=371602199001011234\ngrbh=37160000001\nkh=K001\nye=2\n");
            if (_runSql.GetDataTableSql("select ID from YP_YPXXB where yp_xmbm='SD027001'", "t").Rows.Count == 0)
                _runSql.GetDataTableSql("insert into YP_YPXXB (yp_xmbm, yp_mc, yp_dwx, yp_dwz, YP_BXBL) values ('SD027001', '阿莫西林胶囊', '粒', '盒', 0)", "t");
            Assert.True(YbSetClass.GetYbSet("山东省滨州市"));
            Assert.Equal(1, IhisClass.GetImzjslb());

            var main = new DataTable("cf_cfmxbx");
            foreach (string c in new[] { "CF_CFH", "CF_KS", "CF_YS", "CF_CFRQ", "CF_SFY", "CF_CBZD", "CF_SFZ" }) main.Columns.Add(c);
            DataRow dr = main.Rows.Add("MZ027001", "内科", "张医生", "2026-12-15 08:00:00", "收费员", "J00|感冒", "371602199001011234");
            var lines = new DataTable("cf_cfqzx");
            foreach (string c in new[] { "xmbm", "YPMC", "XY_YM", "XY_GG", "xy_dw", "ypzsm" }) lines.Columns.Add(c);
            foreach (string c in new[] { "XY_SJ", "XY_ZJL", "XY_SE" }) lines.Columns.Add(c, typeof(decimal));
            lines.Rows.Add("SD027001", "", "阿莫西林胶囊", "0.25g", "盒", "", 5m, 3m, 15m);

            Action<Form, string> click = (f, text) => f.Controls.OfType<Button>().First(b => b.Text == text).PerformClick();
            using (var frm = new ZnybIybShanDongSheng.MyFrm.Frm门诊前台结算(dr, lines))
            {
                frm.Show();
                List<string> shown = Answering(() => { click(frm, "读卡"); click(frm, "结算"); });
                Assert.Contains(shown, s => s.Contains("医药机构收费项目编号为空"));
                Assert.False(frm._isJs);
            }
            lines.Rows[0]["YPMC"] = "X-J01CA04";
            using (var frm = new ZnybIybShanDongSheng.MyFrm.Frm门诊前台结算(dr, lines))
            {
                frm.Show();
                List<string> shown = Answering(() => { click(frm, "读卡"); click(frm, "结算"); });
                Assert.Contains(shown, s => s.Contains("结算成功"));
                Assert.True(frm._isJs);
                // The fund pays 70% of 15.00, the account its balance 2.00 of the rest: 12.50 by insurance.
                Assert.Equal(12.5m, frm._decYbjz);
            }
        }

        // 028 (陕西省安康市): HisClass of ZnybIybShanXiSheng.dll reads the social-security card through readcard.dll
        // and asks the centre for the holder (1101).
        [Fact]
        public void ShanXiShengReadsTheSocialSecurityCardHolderFromTheCentre()
        {
            NativeBeside(typeof(ZnybIybShanXiSheng.MyClass.ShanXiShengCardInterface), "libreadcard.so");
            Environment.SetEnvironmentVariable("READCARD_DIR", _dir);
            File.WriteAllText(Path.Combine(_dir, "readcard.ini"), "certno=610902199001011234\n");
            Assert.True(YbSetClass.GetYbSet("陕西省安康市"));
            var model = MzZyClass.ReflectionYbMethod("ReadShbzk1161", "", "") as I1101Model;
            Assert.Equal("610902199001011234", model.baseinfo.certno);
            Assert.Equal("03", model.cardecinfo.mdtrt_cert_type);
            Assert.Equal("610902199001011234", model.cardecinfo.mdtrt_cert_no);
        }

        // 028: before an outpatient settlement (2207) is sent, the ID card it names is authenticated through
        // readcard.dll and the number the reader gives replaces the request's; without a name it is refused.
        // A voucher without a name and a social-security card without an insured area take the holder's (1101).
        [Fact]
        public void ShanXiShengSettlementAuthenticatesTheCardFirst()
        {
            NativeBeside(typeof(ZnybIybShanXiSheng.MyClass.ShanXiShengCardInterface), "libreadcard.so");
            var his = new ZnybIybShanXiSheng.MyClass.HisClass();
            var input = new InputMzjsModel { mdtrt_cert_type = "02", psn_name = "张三", mdtrt_cert_no = "610902199001011234" };
            var run = new RunInModel("2207", "610900", "", input);
            Assert.True(his.VerifyYBPZPass(ref run));
            Assert.False(string.IsNullOrEmpty(((InputMzjsModel)run.input).mdtrt_cert_no));

            run = new RunInModel("2207", "610900", "", new InputMzjsModel { mdtrt_cert_type = "02", mdtrt_cert_no = "610902199001011234" });
            bool passed = true;
            List<string> shown = Answering(() => passed = his.VerifyYBPZPass(ref run));
            Assert.False(passed);
            Assert.Contains(shown, s => s.Contains("身份证号或姓名不能为空"));

            Environment.SetEnvironmentVariable("READCARD_DIR", _dir);
            File.WriteAllText(Path.Combine(_dir, "readcard.ini"), "certno=610902199001011234\n");
            Assert.True(YbSetClass.GetYbSet("陕西省安康市"));
            string log = Path.Combine(Application.StartupPath, "yb_log", DateTime.Now.ToString("yyyyMMdd") + ".txt");
            long logged = File.Exists(log) ? new FileInfo(log).Length : 0;
            run = new RunInModel("2207", "610900", "", new InputMzjsModel { mdtrt_cert_type = "01" });
            Assert.True(his.VerifyYBPZPass(ref run));
            using (var reader = new StreamReader(log))
            {
                reader.BaseStream.Seek(logged, SeekOrigin.Begin);
                Assert.Contains("【电子凭证鉴权】：姓名：参保人1234", reader.ReadToEnd());
            }
            run = new RunInModel("2207", "", "", new InputMzjsModel { mdtrt_cert_type = "03" });
            shown = Answering(() => passed = his.VerifyYBPZPass(ref run));
            Assert.True(passed, string.Join("; ", shown));
            Assert.Equal("610902199001011234", ((InputMzjsModel)run.input).mdtrt_cert_no);
        }

        private void ZhiShenCatalogue()
        {
            ZnybIybShanXiSheng.MyClass.InterfaceVerify._dtYpxxb = null;
            if (_runSql.GetDataTableSql("select ID from YP_YPXXB where yp_xmbm='ZS028001'", "t").Rows.Count == 0)
                _runSql.GetDataTableSql("insert into YP_YPXXB (yp_xmbm, yp_mc, YP_SY, YP_BXLB) values ('ZS028001', '阿莫西林胶囊', 1, '药品')", "t");
        }

        // 028 (门诊事前审核, 智审): the bill and its lines go to the review service; a line outside the catalogue comes
        // back as a warning shown to the user, and the review passes. Without the service the user is asked.
        [Fact]
        public void ShanXiShengOutpatientReviewShowsTheServicesWarnings()
        {
            ZhiShenCatalogue();
            Assert.True(YbSetClass.GetYbSet("陕西省安康市"));
            string cfh = "MZ" + DateTime.Now.Ticks % 100000000;
            _written["cfh"] = cfh;
            var p = new Dictionary<string, object> { { "cfh", cfh } };
            _runSql.GetDataTableSql("insert into CF_CFMXBX (CF_CFH, CF_XM, CF_KS, CF_YS, CF_CFRQ, SFSJ, CF_BAH, CF_CBZD) values (@cfh, '王五', '内科', '张医生', now(), now(), '1001', '感冒|J00')", "t", p);
            _runSql.GetDataTableSql("insert into cf_cfqzx (CF_CFH, LX, XMBM, XY_YM, XY_FYM, XY_ZJL, XY_SJ, XY_SE) values (@cfh, '药品', 'ZS028001', '阿莫西林胶囊', '西药费', 1, 10, 10), (@cfh, '诊疗', 'ZS028999', '未对码项目', '治疗费', 1, 5, 5)", "t", p);

            ZnybIybShanXiSheng.MyClass.InterfaceVerify._zsurl = ZhiShenUrl;
            bool passed = false;
            List<string> shown = Answering(() => passed = LoadZhiShen.LoadMz(cfh));
            Assert.True(passed);
            Assert.Contains(shown, s => s.Contains("收费项目表中没有找到项目编码：ZS028999"));
            Assert.Contains(shown, s => s.Contains("审核提示"));

            ZnybIybShanXiSheng.MyClass.InterfaceVerify._zsurl = Start(url => { });
            shown = Answering(() => passed = LoadZhiShen.LoadMz(cfh), DialogResult.Cancel);
            Assert.False(passed);
            Assert.Contains(shown, s => s.Contains("继续提交吗"));
        }

        // 028 (目录比对, 智审): a code that the catalogue lacks is named to the user and nothing is sent.
        [Fact]
        public void ShanXiShengCatalogueComparisonOfAnUnknownCodeSendsNothing()
        {
            bool sent = true;
            List<string> shown = Answering(() => sent = ZnybIybShanXiSheng.MyClass.InterfaceVerify.Mlbdtj("ZS028999", out _, out _));
            Assert.False(sent);
            Assert.Contains(shown, s => s.Contains("收费项目表中没有找到项目编码：ZS028999"));
        }

        // 028 (住院事前审核, 智审): the stay, its diagnoses and orders go to the review service.
        [Fact]
        public void ShanXiShengInpatientReviewPasses()
        {
            ZhiShenCatalogue();
            Assert.True(YbSetClass.GetYbSet("陕西省安康市"));
            string zyh = "ZS" + DateTime.Now.Ticks % 100000000;
            _written["zyh"] = zyh;
            var p = new Dictionary<string, object> { { "zyh", zyh } };
            _runSql.GetDataTableSql("insert into tb_blfzxx1 (XX_ZYH, XX_XM, XX_RYKB, xx_mzys, XX_RYRQ) values (@zyh, '王五', '内科', '张医生', now())", "t", p);
            _runSql.GetDataTableSql("insert into tb_blfzxx2 (UPID, xx_cy11) values (@zyh, '肺炎\tJ18.9')", "t", p);
            _runSql.GetDataTableSql("insert into zy_zyq (CF_CFH, LX, XMBM, XY_YM, XY_FYM, XY_ZJL, XY_SJ, XY_SE, ZY_LX) values (@zyh, '药品', 'ZS028001', '阿莫西林胶囊', '西药费', 2, 10, 20, '长期')", "t", p);

            ZnybIybShanXiSheng.MyClass.InterfaceVerify._zsurl = ZhiShenUrl;
            bool passed = false;
            List<string> shown = Answering(() => passed = LoadZhiShen.LoadZy(zyh));
            Assert.True(passed);
            Assert.Empty(shown);
        }
    }
}
