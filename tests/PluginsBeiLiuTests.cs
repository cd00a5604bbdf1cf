/*
 * Covers plug-ins 013 and 015 against two local HTTP servers and the local database. Each server
 * is started once per process on a free port and replies from a text file in the base directory.
 * For every test the constructor sends ZnGeneral message boxes to a recorder that answers Yes or
 * OK, and rewrites ZnIgdjm.ini in each folder the plug-ins may read, with the server addresses,
 * encrypted codes and operator details. Dispose restores the original delegate and ini bytes.
 * Tests work on seeded inpatients such as ZB013001 and ZG015001 and undo their registrations
 * through the plug-ins' own cancellation calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;
using ZnybInhBeiLiu.MyClass;
using ZnybInhBeiLiu.MyFrm;
using ZnybInhSydeLia.MyClass;
using Frm贵州农合结算管理 = ZnybInhSydeLia.MyFrm.Frm贵州农合结算管理;
using ZnybInterface.MainClass;

namespace ZnHis.Tests
{
    /// <summary>
    /// These tests run apart from all other collections, so no one else rewrites the shared ini or
    /// swaps the static hooks while they run.
    /// </summary>
    [CollectionDefinition("BeiLiu", DisableParallelization = true)]
    public class BeiLiuCollection
    {
    }

    /// <summary>
    /// Plug-ins 013 (广西北流市, ZnybInhBeiLiu: SOAP n_webservice) and 015 (贵州省新农合, ZnybInhSydeLia: HTTP) on the local
    /// MariaDB: loaded by the main window's mechanism, their jobs through their own classes against the stand-ins, which
    /// ZnIgdjm.ini points at (written for each test; alone, as other parts' tests write that file too).
    /// </summary>
    [Collection("BeiLiu")]
    public class PluginsBeiLiuTests : IDisposable
    {
        /// <summary>
        /// Full paths without a trailing slash are deduplicated, so when the startup path and base
        /// directory are the same folder the ini is written and restored only once.
        /// </summary>
        private static readonly string[] Folders = new[] { Application.StartupPath, AppDomain.CurrentDomain.BaseDirectory }
            .Select(Path.GetFullPath).Select(f => f.TrimEnd('/')).Distinct().ToArray();
        /// <summary>
        /// Lazy starts the SOAP server on first use and keeps it for the rest of the process; the
        /// returned address ends with the n_webservice path.
        /// </summary>
        private static readonly Lazy<string> BeiLiuUrl = new Lazy<string>(() =>
        {
            string prefix = $"http://127.0.0.1:{FreePort()}/";
            new BeiLiuService.BeiLiuServer(prefix, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BeiLiuService.txt")).Start();
            return prefix + "n_webservice";
        });
        /// <summary>
        /// Only the prefix is returned, because the plug-in adds its own paths to it.
        /// </summary>
        private static readonly Lazy<string> SydeLiaUrl = new Lazy<string>(() =>
        {
            string prefix = $"http://127.0.0.1:{FreePort()}/";
            new SydeLiaService.SydeLiaServer(prefix, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SydeLiaService.txt")).Start();
            return prefix;
        });
        private readonly RunSqlCommon _runSql = new RunSqlCommon();
        private readonly List<string> _messages = new List<string>();
        /// <summary>
        /// Field initialisers run before the constructor body, so this captures the delegate before
        /// the constructor replaces it.
        /// </summary>
        private readonly Func<string, MessageBoxButtons, DialogResult> _messageBoxShow = ZnGeneral.MessageBoxShow;
        /// <summary>
        /// Likewise, the existing ini bytes are read before the constructor overwrites them.
        /// Folders without an ini are left out of the dictionary, so after Dispose they have none.
        /// </summary>
        private readonly Dictionary<string, byte[]> _iniKept = Folders.Select(f => Path.Combine(f, "ZnIgdjm.ini")).Where(File.Exists).ToDictionary(f => f, File.ReadAllBytes);

        public PluginsBeiLiuTests()
        {
            // Yes/No prompts answer Yes and every other box answers OK; all texts are kept for
            // assertions.
            ZnGeneral.MessageBoxShow = (text, buttons) => { _messages.Add(text); return buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK; };
            // The management and institution codes stand DES-encrypted in the ini, with the key the plug-in holds.
            string key = DataPublic.GetMess("ShhYhfAlK3VqmHPv5YHX9g==");
            // The same lines go to every folder, so the plug-ins find the same settings whichever
            // folder they read.
            foreach (string folder in Folders)
                File.WriteAllLines(Path.Combine(folder, "ZnIgdjm.ini"), new[] { "n_webservice=" + BeiLiuUrl.Value, "gldm=" + "GL4509".EncryptDes(key, key), "UserUnit=" + "4509810001".EncryptDes(key, key),
                    "XnhWebService=" + SydeLiaUrl.Value, "XnhUserName=his520001", "XnhUserPwd=pw520001", "XnhCenterNo=5201", "XnhHospCode=H520001" });
        }

        public void Dispose()
        {
            // Restores the delegate captured before the constructor ran.
            ZnGeneral.MessageBoxShow = _messageBoxShow;
            YbSetClass._ybSetModel = null;
            // The ini is deleted everywhere first, then only the folders that had one get their
            // original bytes back.
            foreach (string folder in Folders) File.Delete(Path.Combine(folder, "ZnIgdjm.ini"));
            foreach (KeyValuePair<string, byte[]> ini in _iniKept) File.WriteAllBytes(ini.Key, ini.Value);
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick a free loopback port, which is read and released for a
            // server to bind.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Runs the job while a timer closes each window it opens, keeping their texts.</summary>
        private static List<string> Answering(Action job)
        {
            var seen = new List<string>();
            var before = Application.OpenForms.Cast<Form>().ToList();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The list is copied before closing forms, because closing removes them from
                // Application.OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !before.Contains(f)).ToList())
                {
                    // The text is kept before the window is closed.
                    seen.Add(TestForms.FormText(f));
                    f.Close();
                }
            };
            timer.Start();
            try { job(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        private static List<string> MainWindowMenu(string region, YbTypeEnums member)
        {
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = region, InterfaceType = member };
            // Both controls are disposed after the menu is read, so no menu state carries over.
            using (var strip = new ToolStrip())
            using (var dockPanel = new DockPanel())
            {
                var tsddb = new ToolStripDropDownButton("医保接口");
                strip.Items.Add(tsddb);
                LoadMenu.LoadYbMenu(tsddb, new Form[0], dockPanel);
                // OfType keeps only menu items, so separators drop out of the comparison.
                return tsddb.DropDownItems.OfType<ToolStripMenuItem>().Select(i => i.Text).ToList();
            }
        }

        /// <summary>The inpatient as 住院结算管理 lists it (zy_fzxxb, tb_blfzxx1, GZ_YBMAIN).</summary>
        private DataRow ZyRow(string zyh)
        {
            // The registration is LEFT JOINed to non-deleted GZ_YBMAIN rows, so an unregistered
            // inpatient still returns a row with null insurance fields.
            DataTable dt = _runSql.GetDataTableSql("SELECT a.ID, a.zy_zyh, a.ZY_YYJE, a.ZZYS, a.GZZFY, a.fhbzje, a.cf_ybjz, a.BZ, a.CF_GRJF, a.XX_YLZH, a.XX_CWH, a.XX_CYRQ, c.XX_ZYH, c.XX_XM, c.XX_RYRQ, " +
                "c.XX_RYKB, c.XX_RYZD, c.XX_LXRDH, c.QZZD_MC, b.MZ, b.PRM_AKC190, b.PRM_AAC001, b.PRM_AAC003, b.PRM_YKA103, b.PRM_YKB065, b.PRM_YAB003 " +
                "FROM zy_fzxxb a LEFT JOIN tb_blfzxx1 c ON a.zy_zyh = c.XX_ZYH LEFT JOIN (SELECT * FROM GZ_YBMAIN WHERE isdelete IS NULL OR isdelete = 0) b ON a.zy_zyh = b.ZY_ZYH WHERE a.zy_zyh = @zyh", "zy",
                new Dictionary<string, object> { { "@zyh", zyh } });
            // The plug-ins write their results back into this row.
            foreach (DataColumn c in dt.Columns) c.ReadOnly = false;
            // Throws if the seeded inpatient is absent.
            return dt.Rows[0];
        }

        #region 013 广西北流市 (ZnybInhBeiLiu, SOAP n_webservice)

        [Fact]
        public void BeiLiuMenuIsLoadedIntoTheMainWindow()
        {
            Assert.Equal(new[] { "住院结算管理", "医保读卡", "查询参保人信息", "医保收费项目对码", "农合接口下载", "新农合结算查询" }, MainWindowMenu("广西北流市", YbTypeEnums.nhBeiLiu));
        }

        [Fact]
        public void BeiLiuPersonQueryBringsBackTheChosenInsured()
        {
            // The name given to the form is the query text; two insured persons match it.
            using (var frm = new Frm查询参保人信息("梁"))
            {
                DataTable found = frm.Query();
                Assert.Equal(new[] { "梁农", "梁停" }, found.Rows.Cast<DataRow>().Select(r => r["姓名"].ToString()));
                // Choose maps a result row to the dictionary keys the registration uses.
                Dictionary<string, string> dict = frm.Choose(found.Rows[0]);
                Assert.Equal("BL450981001", dict["hbh"]);
                Assert.Equal("男", dict["xb"]);
                Assert.Equal("56", dict["brnl"]);
                Assert.Equal("G450981001", dict["grbh"]);
                Assert.Equal("正常", dict["cbzt"]);
                frm.Confirm();
                // Confirm keeps the very dictionary Choose returned, not a copy.
                Assert.Same(dict, frm._dict);
            }
        }

        [Fact]
        public void BeiLiuQueriesNeedTheManagementCodeOfTheIni()
        {
            // Only the address is left in the ini, so the query has no management code and returns
            // an empty table with a message.
            foreach (string folder in Folders) File.WriteAllLines(Path.Combine(folder, "ZnIgdjm.ini"), new[] { "n_webservice=" + BeiLiuUrl.Value });
            Assert.Empty(new BlInterfacClass().get_chxx_mz("梁", "").Rows);
            Assert.Contains("管理代码不能为空", _messages);
        }

        [Fact]
        public void BeiLiuAdmissionUploadSettlementAndCancellation()
        {
            var bl = new BlInterfacClass();
            DataRow dr = ZyRow("ZB013001");
            Dictionary<string, string> person = new Frm查询参保人信息().Choose(bl.get_chxx_mz("梁农", "").Rows[0]);
            // Registration returns the stay number, starting with ZY, and records it in GZ_YBMAIN.
            string bcid = Frm农合结算管理.Register(dr, person);
            Assert.StartsWith("ZY", bcid);
            Assert.Equal(bcid, _runSql.ExecuteScalar("SELECT PRM_AKC190 FROM GZ_YBMAIN WHERE ZY_ZYH = 'ZB013001' AND (isdelete IS NULL OR isdelete = 0)"));
            // The same stay cannot be registered twice.
            Assert.Equal("", Frm农合结算管理.Register(dr, person));

            // Both fee items are matched (100%); the settlement waits for the discharge.
            foreach (var (his, name) in new[] { ("YP013001", "头孢呋辛酯片"), ("ZL013001", "床位费") })
                Assert.True(Frm药品对码.Match(_runSql.GetDataTableSql("SELECT * FROM YP_YPXXB WHERE yp_xmbm = @x", "YP_YPXXB", new Dictionary<string, object> { { "@x", his } }).Rows[0], bl.h00_zdxz(name).Rows[0]));
            // Fee upload shows windows, so Answering closes them.
            Answering(() => bl.zy_zymx(Frm农合结算管理.GetZyCfq(dr), bcid));
            // Settlement returns null and shows a message until a discharge is registered.
            Assert.Null(Frm农合结算管理.Settle(dr));
            Assert.Contains(_messages, m => m.Contains("请先办理出院登记"));
            Dictionary<string, string> qfbz = null;
            // The discharge returns the threshold and region code the settlement uses.
            Answering(() => qfbz = Frm农合结算管理.Discharge(dr));
            Assert.Equal("300.00", qfbz["as_fdje"]);
            Assert.Equal("450981", qfbz["as_dwxz"]);

            // 1400.00 uploaded: the fund pays 70% above 300.00 = 770.00.
            Dictionary<string, string> js = Frm农合结算管理.Settle(dr);
            Assert.Equal("770.00", js["as_tcjzje"]);
            Assert.Equal("630.00", js["as_xjzf"]);
            Assert.Equal(770m, Convert.ToDecimal(_runSql.ExecuteScalar("SELECT cf_ybjz FROM zy_fzxxb WHERE zy_zyh = 'ZB013001'")));
            Assert.Equal(bcid, dr["PRM_YKA103"]);

            // A settled stay keeps its admission and fees until the settlement is cancelled.
            Assert.False(bl.zy_qxrydj(bcid));
            Assert.False(bl.azy_qxfymx(bcid));
            // Cancelling the settlement sets cf_ybjz back to 0; fees go next, then admission.
            Assert.True(Frm农合结算管理.CancelSettle(dr));
            Assert.Equal(0m, Convert.ToDecimal(_runSql.ExecuteScalar("SELECT cf_ybjz FROM zy_fzxxb WHERE zy_zyh = 'ZB013001'")));
            Assert.True(bl.azy_qxfymx(bcid));
            Assert.True(bl.zy_qxrydj(bcid));
            // The centre no longer holds the stay, so the local registration is removed too.
            Ipublic.Iclass.UpLocaData.DelGzYbmainRow("ZB013001");
            // COUNT(*) is read as a long.
            Assert.Equal(0L, Convert.ToInt64(_runSql.ExecuteScalar("SELECT COUNT(*) FROM GZ_YBMAIN WHERE ZY_ZYH = 'ZB013001' AND (isdelete IS NULL OR isdelete = 0)")));
        }

        [Fact]
        public void BeiLiuCodeMatchingWritesTheNcmsCode()
        {
            // 医保收费项目对码 docks the screen in a main window of the program's font; it lists the items, its buttons
            // show their captions, and the row the operator picks is the one matched.
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "广西北流市", InterfaceType = YbTypeEnums.nhBeiLiu };
            // A sized main window with the program's font, so button heights are measured as in
            // real use.
            using (var main = new Form { Font = new System.Drawing.Font("微软雅黑", 9F), Size = new System.Drawing.Size(900, 600) })
            using (var dockPanel = new DockPanel { Dock = DockStyle.Fill, Theme = new DockPanelTheme.PlainTheme() })
            {
                var tsddb = TestForms.ShowWithYbMenu(main, dockPanel);
                // Clicking the menu item docks the matching form into the panel.
                tsddb.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "医保收费项目对码").PerformClick();
                Frm药品对码 frm = dockPanel.Contents.OfType<Frm药品对码>().Single();
                // Lets layout run before the buttons are measured.
                Application.DoEvents();
                FlowLayoutPanel panel = frm.Controls.OfType<FlowLayoutPanel>().Single();
                // A caption is drawn only when the button holds its text and border (5 pixels above and below).
                Assert.All(panel.Controls.OfType<Button>(), b => Assert.True(b.Height >= TextRenderer.MeasureText(b.Text, b.Font).Height + 10, b.Text));
                DataGridView grid = frm.Controls.OfType<DataGridView>().Single();
                Assert.Equal(Convert.ToInt32(_runSql.ExecuteScalar("SELECT COUNT(*) FROM YP_YPXXB")), grid.Rows.Count);
                // Making a cell of row ZL013001 current selects that row, and its name appears in
                // the panel's text box.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["yp_xmbm"].Value.Equals("ZL013001")).Cells["yp_mc"];
                Assert.Equal("床位费", panel.Controls.OfType<TextBox>().Single().Text);
                frm.Close();
            }
            DataRow yp = _runSql.GetDataTableSql("SELECT * FROM YP_YPXXB WHERE yp_xmbm = 'ZL013001'", "YP_YPXXB").Rows[0];
            DataTable yb = new BlInterfacClass().h00_zdxz("床位");
            Assert.Equal("NH1001", yb.Rows[0]["项目编码"]);
            Assert.True(Frm药品对码.Match(yp, yb.Rows[0]));
            // A successful match writes the centre's code into YP_YPBM.
            Assert.Equal("NH1001", _runSql.ExecuteScalar("SELECT YP_YPBM FROM YP_YPXXB WHERE yp_xmbm = 'ZL013001'"));
            // A code the centre does not hold is refused and not written.
            yb.Rows[0]["项目编码"] = "NH9999";
            Assert.False(Frm药品对码.Match(yp, yb.Rows[0]));
            Assert.Equal("NH1001", _runSql.ExecuteScalar("SELECT YP_YPBM FROM YP_YPXXB WHERE yp_xmbm = 'ZL013001'"));
        }

        [Fact]
        public void BeiLiuChronicDiseaseListDownload()
        {
            Dictionary<string, string> mxb = null;
            // The list arrives in as_result, and the window it shows is closed and its text kept.
            List<string> seen = Answering(() => mxb = new BlInterfacClass().download_mxb_list());
            Assert.Contains("M002|糖尿病", mxb["as_result"]);
            Assert.Contains(seen, t => t.Contains("M001|高血压病"));
        }

        [Fact]
        public void BeiLiuOutpatientSettlementIsListedAndCancelledOnce()
        {
            var bl = new BlInterfacClass();
            // Outpatient registration returns a number starting with MZ.
            string bcid = bl.mz_jzdj(new Dictionary<string, string>
            {
                {"hbh", "BL450981002"}, {"brxm", "陈秀"}, {"jgdm", bl._jgdm}, {"qzsj", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}, {"ksmc", "内科"},
                {"ysmc", "黄医生"}, {"mzzd", "感冒"}, {"usid", "1"}, {"lx", "1"}, {"zt", "0"}
            });
            Assert.StartsWith("MZ", bcid);
            Frm药品对码.Match(_runSql.GetDataTableSql("SELECT * FROM YP_YPXXB WHERE yp_xmbm = 'YP013001'", "YP_YPXXB").Rows[0], bl.h00_zdxz("头孢呋辛酯片").Rows[0]);
            // The aliases shape the prescription rows into the columns mz_post_fymx reads.
            DataTable cfq = _runSql.GetDataTableSql("SELECT XMBM, XY_YM, XY_YM AS YPMC, XY_GG, XY_DW, '' AS XY_JX, XY_SJ, XY_ZJL, XY_SE, XY_FYM FROM zy_cfq WHERE XMBM = 'YP013001'", "cfq");
            bl.mz_post_fymx(cfq, bcid);
            // A commit with 1.00 yields null, while 600.00 yields a compensation of 300.00.
            Assert.Null(bl.mz_commit(bcid, "1.00", "", ""));
            Dictionary<string, string> js = bl.mz_commit(bcid, "600.00", "", "");
            Assert.Equal("300.00", js["bcje"].Trim());
            // Writes the settlement to the local table that the query form lists.
            bl.UpLocaData(new Dictionary<string, string>
            {
                {"MZ", "m"}, {"HISID", "MB013001"}, {"XM", "陈秀"}, {"XB", "女"}, {"NL", "34"}, {"ZXJSSJ", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}, {"YLLB", "门诊"},
                {"GSRDBH", ""}, {"GSRDJBBM", ""}, {"BAH", ""}, {"SHBZSBH", "BL450981002"}, {"KSBM", "内科"}, {"YSBM", "黄医生"}
            }, js);

            using (var frm = new Frm医保本地查询())
            {
                // The range runs from today to tomorrow, so today's settlement is included.
                DataRow row = frm.Query(DateTime.Today, DateTime.Today.AddDays(1)).Rows.Cast<DataRow>().First(r => r["JYLSH"].ToString() == bcid);
                Assert.Equal(300m, Convert.ToDecimal(row["TCZF"]));
                Assert.True(Frm医保本地查询.Cancel(row));
                // A cancelled settlement has CZ set to 1, and a second cancel of the same row is
                // refused.
                Assert.Equal(1, Convert.ToInt32(_runSql.ExecuteScalar("SELECT CZ FROM YB_CQJSMAIN WHERE JYLSH = '" + bcid + "'")));
                Assert.False(Frm医保本地查询.Cancel(row));
            }
        }

        #endregion

        #region 015 贵州省新农合 (ZnybInhSydeLia, HTTP GET/POST with Base64 values)

        /// <summary>
        /// Only the book number is filled; both card numbers are empty.
        /// </summary>
        private static Dictionary<string, string> Book(string bookno) => new Dictionary<string, string> { { "bookno", bookno }, { "idcardno", "" }, { "guardianCardno", "" } };

        [Fact]
        public void SydeLiaPersonQueryAndItsOperatorCheck()
        {
            DataTable dt = GzXnhClass.getPersonInfo(Book("BK5201001"), "黔合", "");
            Assert.Equal(new[] { "吴农", "杨秀" }, dt.Rows.Cast<DataRow>().Select(r => r["姓名"].ToString()));
            Assert.Equal("M5201001", dt.Rows[0]["成员编码"]);
            Assert.Equal("男", dt.Rows[0]["性别"]);
            Assert.Equal("F5201001", dt.Rows[1]["家庭编码"]);
            // The centre refuses an operator whose password the ini does not hold.
            foreach (string ini in Folders.Select(f => Path.Combine(f, "ZnIgdjm.ini")))
                File.WriteAllLines(ini, File.ReadAllLines(ini).Select(l => l.StartsWith("XnhUserPwd=") ? "XnhUserPwd=wrong" : l));
            // The refusal shows a window mentioning 400, and the query returns null.
            List<string> seen = Answering(() => dt = GzXnhClass.getPersonInfo(Book("BK5201001"), "黔合", ""));
            Assert.Null(dt);
            Assert.Contains(seen, t => t.Contains("400"));
        }

        [Fact]
        public void SydeLiaAdmissionUploadCompensationAndCancellation()
        {
            DataRow dr = ZyRow("ZG015001");
            DataRow person = GzXnhClass.getPersonInfo(Book("BK5201001"), "黔合", "").Rows[0];
            // Registration returns the stay serial, starting with ZY52, and records it in
            // GZ_YBMAIN.
            string sn = Frm贵州农合结算管理.Register(dr, person, "黔合", "");
            Assert.StartsWith("ZY52", sn);
            Assert.Equal(sn, _runSql.ExecuteScalar("SELECT PRM_AKC190 FROM GZ_YBMAIN WHERE ZY_ZYH = 'ZG015001' AND (isdelete IS NULL OR isdelete = 0)"));

            // The fee lines go up with the NCMS codes matched to the HIS items; one code the centre lacks refuses the list.
            DataTable cfq = Frm贵州农合结算管理.GetZyCfq(dr);
            // YPMC holds the NCMS codes the HIS items are matched to.
            Assert.Equal(new[] { "QH0002", "QH1001" }, cfq.Rows.Cast<DataRow>().Select(r => r["YPMC"].ToString()));
            // Changing a copy leaves cfq intact for the accepted upload below.
            DataTable bad = cfq.Copy();
            bad.Rows[1]["YPMC"] = "QH9999";
            Answering(() => Assert.False(GzXnhClass.uploadInpatientDetails(Frm贵州农合结算管理.UploadMain(dr), bad, "黔合", "")));
            Assert.Contains(_messages, m => m.Contains("明细上传失败"));
            Assert.True(GzXnhClass.uploadInpatientDetails(Frm贵州农合结算管理.UploadMain(dr), cfq, "黔合", ""));

            // The compensation waits for the discharge: 1200.00 in all, 1120.00 within the scheme, 75% above 500.00 = 465.00.
            List<string> seen = Answering(() => Assert.Null(GzXnhClass.inpatientCalculate(new Dictionary<string, string> { { "inpatientSn", sn } }, "黔合", "")));
            Assert.Contains(seen, t => t.Contains("400"));
            Assert.True(GzXnhClass.leaveInpatientRegister(new Dictionary<string, string> { { "inpatientSn", sn }, { "outDate", "2026-12-09 10:00:00" }, { "outIcdNo", "J18.900" } }, "黔合", ""));
            var model = GzXnhClass.inpatientCalculate(new Dictionary<string, string> { { "inpatientSn", sn } }, "黔合", "");
            Assert.Equal("1200.00", model.totalCosts);
            Assert.Equal("1120.00", model.enableMoney);
            Assert.Equal("465.00", model.calculateMoney);
            Assert.Equal("75", model.gradeList[0].ratio);

            // A compensated stay keeps its registration until each step is cancelled in turn.
            Assert.False(GzXnhClass.cancelInpatientRegister(sn, "取消入院", "黔合", ""));
            Assert.True(GzXnhClass.cancelInpatientRedeem(sn, "黔合", ""));
            Assert.True(GzXnhClass.cancelLeaveInpatientRegister(sn, "取消出院", "黔合", ""));
            Assert.True(GzXnhClass.inpCancelFee(sn, "黔合", ""));
            Assert.True(GzXnhClass.cancelInpatientRegister(sn, "取消入院", "黔合", ""));
            // Removes the local registration once the centre has cancelled the stay.
            Ipublic.Iclass.UpLocaData.DelGzYbmainRow("ZG015001");
        }

        [Fact]
        public void SydeLiaCatalogueDownloadsFillTheirTables()
        {
            // The always-false condition gives the schema with no rows for the download to fill.
            DataTable dt = _runSql.GetDataTableSql("SELECT * FROM GZ_DICTNHMLXX WHERE 1 = 2", "GZ_DICTNHMLXX");
            GzXnhClass.updateLeechdom(ref dt, "黔合");
            DataRow amx = dt.Rows.Cast<DataRow>().Single(r => r["BM"].ToString() == "QH0002");
            Assert.Equal("阿莫西林胶囊", amx["MC"]);
            Assert.Equal("80", amx["BBBL"]);
            DataTable dict = _runSql.GetDataTableSql("SELECT * FROM GZ_NHDICT WHERE 1 = 2", "GZ_NHDICT");
            GzXnhClass.treatmentModeUpdate(ref dict, "黔合");
            // The treatment mode is stored tab-joined in HISMC.
            Assert.Equal("T01A\tJ18.900\t肺炎", dict.Rows[0]["HISMC"]);
            Assert.Equal("治疗方式", dict.Rows[0]["LB"]);
            // The assertion expects exactly three rows, so the treatment row filled above does not
            // survive this download.
            GzXnhClass.redeemTypeDownLoad(ref dict, "黔合");
            Assert.Equal(new[] { "普通门诊", "普通住院", "单病种住院" }, dict.Rows.Cast<DataRow>().Select(r => r["NHMC"].ToString()));
            Assert.All(dict.Rows.Cast<DataRow>(), r => Assert.Equal("补偿类别", r["LB"]));
        }

        #endregion
    }
}
