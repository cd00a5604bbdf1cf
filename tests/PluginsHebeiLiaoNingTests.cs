using System;
using System.Collections.Generic;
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
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;

namespace ZnHis.Tests
{
    /// <summary>
    /// Insurance plug-ins 023 (河北, ZnybIybHebeisheng) and 025 (辽宁鞍山, ZnybIybLiaoNingSheng): their loading by
    /// the program's start and their jobs through their own HisClass against the stand-ins (insurance centre,
    /// SSCardDriver, HeaSecReadInfo). They set the national client's shared delegates, so they run in the
    /// Almenix collection and put the delegates back afterwards.
    /// </summary>
    [Collection("Almenix")]
    public class PluginsHebeiLiaoNingTests : IDisposable
    {
        private static readonly string Centre = StartCentre();
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "hebei-liaoning-standin-files-" + Guid.NewGuid().ToString("N"));
        private readonly Dictionary<FieldInfo, object> _kept = typeof(InterfaceMethod).GetFields(BindingFlags.Static | BindingFlags.Public)
            .Where(f => !f.IsLiteral && !f.IsInitOnly).ToDictionary(f => f, f => f.GetValue(null));
        private readonly string _jsUrl = AlmenixPublic._jsUrl;
        private readonly List<string> _copied = new List<string>();

        private static string StartCentre()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            new CentreServer("http://127.0.0.1:" + port + "/").Start();
            return "http://127.0.0.1:" + port + "/fsi/api/callService";
        }

        public PluginsHebeiLiaoNingTests()
        {
            Directory.CreateDirectory(_dir);
            AlmenixPublic._jsUrl = Centre;
        }

        public void Dispose()
        {
            foreach (KeyValuePair<FieldInfo, object> kept in _kept) kept.Key.SetValue(null, kept.Value);
            AlmenixPublic._jsUrl = _jsUrl;
            YbSetClass._ybSetModel = null;
            Environment.SetEnvironmentVariable("HEASEC_DIR", null);
            Environment.SetEnvironmentVariable("SSCARD_CARD", null);
            foreach (string file in _copied) File.Delete(file);
            Directory.Delete(_dir, true);
        }

        /// <summary>Puts the plug-in (and a native stand-in) where the program loads it from, as the build does for out/.</summary>
        private void Beside(string file)
        {
            string target = Path.Combine(Application.StartupPath, file);
            if (File.Exists(target)) return;
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), target);
            _copied.Add(target);
        }

        private static void NativeBeside(Type importer, string lib)
        {
            string path = Path.Combine(Path.GetDirectoryName(importer.Assembly.Location), lib);
            if (!File.Exists(path)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, lib), path);
        }

        /// <summary>
        /// Runs the job while a timer hands each window it opens (once) to answer, as a user would click;
        /// an answer that opens a further dialog clicks through BeginInvoke, so the timer goes on answering.
        /// Returns the texts of the windows answered.
        /// </summary>
        private static List<string> Answering(Action job, Func<Form, bool> answer)
        {
            var seen = new List<string>();
            var done = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !done.Contains(f)).ToList())
                {
                    string text = TestForms.FormText(f);
                    if (!answer(f)) continue;
                    done.Add(f);
                    seen.Add(text);
                }
            };
            timer.Start();
            try { job(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        // The start (MelmeTia Program, and FrmIGjMain's Load) calls ZnybI<InterfaceType>.MyClass.MenuClass.Init from
        // the start-up folder; the plug-in's HisClass then fills the national client's delegates: 023 the DIP export
        // and the certificate check before settlement, 025 the change of the card password.
        [Fact]
        public void ThePluginsLoadFromTheStartFolderAndRegisterTheirJobs()
        {
            Beside("ZnybIybHebeisheng.dll");
            InterfaceMethod._runBase = null;
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "河北省衡水市", InterfaceType = YbTypeEnums.ybHebeisheng };
            string name = "ZnybI" + YbSetClass._ybSetModel.InterfaceType;
            IhisClass.RunMethod(name, name + ".MyClass.MenuClass", "Init");
            Assert.Equal("z", InterfaceMethod._zm);
            Assert.Equal("F001_0000_A", InterfaceMethod._ver1305);
            Assert.Equal("DipData", InterfaceMethod._runDip.Method.Name);
            Assert.Equal("VerifyYBPZPass", InterfaceMethod._funcAuthentication.Method.Name);
            Assert.Null(InterfaceMethod._func_EditYbPass);

            Beside("ZnybIybLiaoNingSheng.dll");
            InterfaceMethod._runBase = null;
            InterfaceMethod._runDip = null;
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "辽宁省鞍山市", InterfaceType = YbTypeEnums.ybLiaoNingSheng };
            name = "ZnybI" + YbSetClass._ybSetModel.InterfaceType;
            IhisClass.RunMethod(name, name + ".MyClass.MenuClass", "Init");
            Assert.Equal("m", InterfaceMethod._zm);
            Assert.Equal("F001", InterfaceMethod._ver1305);
            Assert.Equal("RchangePIN", InterfaceMethod._func_EditYbPass.Method.Name);
            Assert.Null(InterfaceMethod._runDip);
        }
    
        // 025: the social security card on the HeaSecReadInfo reader (initialised with the centre's address from
        // JsUrl) is read and the holder asked from the centre (1101); 修改医保密码 (the host's button) changes the
        // card's password on the reader, which shows the reader's message when no card is there.
        [Fact]
        public void LiaoNingCardHolderAndPasswordChange()
        {
            NativeBeside(typeof(ZnybIybLiaoNingSheng.MyClass.HeaSecReadInfoClass), "libHeaSecReadInfo.so");
            Environment.SetEnvironmentVariable("HEASEC_DIR", _dir);
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "辽宁省鞍山市", InterfaceType = YbTypeEnums.ybLiaoNingSheng, JsUrl = Centre, EcUrl = "" };
            InterfaceMethod._runBase = null;
            var his = new ZnybIybLiaoNingSheng.MyClass.HisClass();
            Assert.Contains(Answering(() => Assert.Equal(false, InterfaceMethod._func_EditYbPass()), f => { f.Close(); return true; }), t => t.Contains("未检测到卡片"));

            File.WriteAllText(Path.Combine(_dir, "HeaSecReadInfo.ini"), "certno=210302199001011236\npsn_name=周七\ninsuplc_admdvs=210300\n");
            I1101Model model = his.ReadShbzk1161("", "");
            Assert.Equal("周七", model.baseinfo.psn_name);
            Assert.Equal("P21030201011236", model.baseinfo.psn_no);
            Assert.Equal("03", model.cardecinfo.mdtrt_cert_type);
            Assert.Empty(Answering(() => Assert.Equal(true, InterfaceMethod._func_EditYbPass()), f => { f.Close(); return true; }));
        }

        // 023: the card on the SSCardDriver reader is read and its holder asked from the centre (1101).
        [Fact]
        public void HebeiCardHolderFromTheReader()
        {
            NativeBeside(typeof(Almenix.My医保卡.SSCardDriverClass), "libSSCardDriver.so");
            string card = Path.Combine(_dir, "card.txt");
            File.WriteAllText(card, "131102|131102198001011237|C13110201|S0001|冯衡|\n");
            Environment.SetEnvironmentVariable("SSCARD_CARD", card);
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "河北省衡水市", InterfaceType = YbTypeEnums.ybHebeisheng, JsUrl = Centre };
            InterfaceMethod._runBase = null;
            I1101Model model = new ZnybIybHebeisheng.MyClass.HisClass().ReadShbzk1161("", "");
            Assert.Equal("冯衡", model.baseinfo.psn_name);
            Assert.Equal("131102198001011237", model.baseinfo.certno);
        }

        // 023: before a settlement (_funcAuthentication) a card or voucher asks the holder's password in FrmYbPass;
        // cancelling stops the settlement; face/scan certificates (04/05) need none.
        [Fact]
        public void HebeiSettlementAsksTheCertificatePassword()
        {
            var his = new ZnybIybHebeisheng.MyClass.HisClass();
            var inModel = new RunInModel { input = new InputMzjsModel { mdtrt_cert_type = "03", mdtrt_cert_no = "C13110201" } };
            Assert.Single(Answering(() => Assert.True(his.VerifyYBPZPass(ref inModel)), f =>
            {
                Field<TextBox>(f, "TxtPass").Text = "123456";
                Field<Button>(f, "BOk").PerformClick();
                return true;
            }));
            Assert.Equal(SigntypeEnums.社保卡, inModel.signtype);
            Assert.Equal("123456", inModel.password);

            inModel = new RunInModel { input = new InputMzjsModel { mdtrt_cert_type = "01", mdtrt_cert_no = "EC0001" } };
            Assert.Single(Answering(() => Assert.False(his.VerifyYBPZPass(ref inModel)), f => { f.Close(); return true; }));

            inModel = new RunInModel { input = new InputMzjsModel { mdtrt_cert_type = "05", mdtrt_cert_no = "EC0001" } };
            Assert.Empty(Answering(() => Assert.True(his.VerifyYBPZPass(ref inModel)), f => { f.Close(); return true; }));
            Assert.Equal(SigntypeEnums.SM_BIO, inModel.signtype);
        }

        /// <summary>
        /// DIP导出 (the host's button runs _runDip): in the window the DIP setting names, the period of the seeded
        /// settlement is chosen and the button pressed; the report is confirmed and the save dialog closed. Returns
        /// the rows the grid showed.
        /// </summary>
        private static System.Data.DataTable RunDip(string region, string button)
        {
            IybPublic._dip = new[] { IybPublic._yyBm, region };
            System.Data.DataTable shown = null;
            Form host = null;
            Answering(() => new ZnybIybHebeisheng.MyClass.HisClass().DipData(), f =>
            {
                if (f.Name == "FrmHengShui" || f.Name == "FrmXingTai")
                {
                    host = f;
                    Field<ZnCommon.MyControl.MyDateTime10>(f, "myDateTime101").Value = "2026-11-01～2026-11-30";
                    f.BeginInvoke(new Action(() => Field<ToolStripButton>(f, button).PerformClick()));
                    return true;
                }
                if (f.Text == "数据处理中，请稍候...") return false;
                if (TestForms.FormText(f).Contains("现在生成报表吗")) { f.DialogResult = DialogResult.OK; return true; }
                shown = (System.Data.DataTable)Field<ZnCommon.MyControl.MyC1FlexGrid>(host, "C1gridDip").DataSource;
                f.Close();
                host.BeginInvoke(new Action(host.Close));
                return true;
            });
            return shown;
        }

        // 023 (河北衡水): the DIP case export maps the front pages of the inpatients settled in the period (seed: 冯衡)
        // to the province's columns, with the discharge diagnoses (name\tcode\tcondition) and each operation's incision
        // class and healing grade (Ⅱ/乙) as codes; KC24 lists their settlements.
        [Fact]
        public void HengShuiDipExportOfTheSettledInpatients()
        {
            var runSql = new ZnDatabaseConnection.RunSqlCommon();
            runSql.ExecuteNonQuery("UPDATE tb_blfzxx2 SET xx_cy12 = CONCAT('高血压', CHAR(9), 'I10.x00', CHAR(9), '1') WHERE UPID = 'ZH023001'");
            runSql.ExecuteNonQuery("UPDATE tb_blfzxx3 SET xx_ss01 = REPLACE(xx_ss01, 'Ⅰ/甲', 'Ⅱ/乙') WHERE UPID = 'ZH023001'");
            System.Data.DataRow row;
            try { row = RunDip("河北衡水", "toolStripButton1").Rows.Cast<System.Data.DataRow>().Single(r => (string)r["AKC190"] == "ZH023001"); }
            finally
            {
                runSql.ExecuteNonQuery("UPDATE tb_blfzxx2 SET xx_cy12 = NULL WHERE UPID = 'ZH023001'");
                runSql.ExecuteNonQuery("UPDATE tb_blfzxx3 SET xx_ss01 = REPLACE(xx_ss01, 'Ⅱ/乙', 'Ⅰ/甲') WHERE UPID = 'ZH023001'");
            }
            Assert.Equal("高血压", row["QTZD1"]);
            Assert.Equal("I10.x00", row["JBDM1"]);
            Assert.Equal("冯衡", row["XM"]);
            Assert.Equal("1", row["XB"]);
            Assert.Equal("46", row["NL"]);
            Assert.Equal("BA023001", row["BAH"]);
            Assert.Equal("支气管镜检查", row["SSJCZMC1"]);
            Assert.Equal("赵麻醉", row["MZYS1"]);
            Assert.Equal("2", row["QKDJ1"]);
            Assert.Equal("2", row["QKYHLB1"]);
            Assert.Equal("1000.00", row["ZFY"]);
            Assert.Equal("1", row["GX"]);

            row = RunDip("河北衡水", "BKC24导出").Rows.Cast<System.Data.DataRow>().Single(r => (string)r["akc190"] == "ZH023001");
            Assert.Equal("ST023001", row["aae072"]);
            Assert.Equal("560.00", row["ake039"]);
        }

        // 023 (河北邢台, any other DIP setting): the settlement list and the fee details (实发明细) of the period.
        [Fact]
        public void XingTaiDipExportOfTheSettledInpatients()
        {
            System.Data.DataRow row = RunDip("河北邢台", "B结算清单导出").Rows.Cast<System.Data.DataRow>().Single(r => (string)r["hospitalized_no"] == "ZH023001");
            Assert.Equal("MD023001", row["admission_no"]);
            Assert.Equal("ST023001", row["bill_no"]);
            row = RunDip("河北邢台", "B实发明细导出").Rows.Cast<System.Data.DataRow>().Single(r => (string)r["hospitalized_no"] == "ZH023001");
            Assert.Equal("阿莫西林胶囊", row["item_name"]);
            Assert.Equal("50.00", row["costs"]);
        }
    }
}
