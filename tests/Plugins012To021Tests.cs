/*
 * Exercises insurance plug-ins 012 to 021. LoadMenu.LoadYbMenu builds the menu for a configured
 * YbSetModel and its item texts are compared, then each plug-in's own classes and forms run
 * registration, fee upload, settlement, cancellation, downloads and code matching against seeded
 * stays and items. The constructor swaps ZnGeneral.MessageBoxShow for a recorder, so plug-in
 * messages never block and can be asserted. Dispose restores it and clears the configured model.
 * Answering closes any window a job opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;
using ZnybInterface.MainClass;

namespace ZnHis.Tests
{
    /// <summary>
    /// Insurance plug-ins 012-021 on the local MariaDB: each plug-in loaded by the main window's
    /// mechanism (ZnybI&lt;InterfaceType&gt;.dll of the output folder, MenuClass.InZy/Add), and its jobs through its
    /// own classes against its host's stand-in.
    /// </summary>
    public class Plugins012To021Tests : IDisposable
    {
        private readonly RunSqlCommon _runSql = new RunSqlCommon();
        /// <summary>
        /// Every text the plug-ins pass to MessageBoxShow during one test.
        /// </summary>
        private readonly List<string> _messages = new List<string>();
        /// <summary>
        /// The original MessageBoxShow, put back by Dispose.
        /// </summary>
        private readonly Func<string, MessageBoxButtons, DialogResult> _messageBoxShow = ZnGeneral.MessageBoxShow;

        public Plugins012To021Tests()
        {
            // JbMess answers yes and keeps the text, as a user reading it would.
            ZnGeneral.MessageBoxShow = (text, buttons) => { _messages.Add(text); return buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK; };
            // Mono looks for a native stand-in beside the plug-in calling it, which the test host may have copied elsewhere.
            foreach (var (lib, plugin) in new[] { ("libHISInterface.so", typeof(ZnybIFenvoTra.MyClass.HisClass)) })
            {
                // The folder the plug-in assembly was actually loaded from; the native library is
                // copied there once, from the output folder.
                string target = Path.Combine(Path.GetDirectoryName(plugin.Assembly.Location), lib);
                if (!File.Exists(target)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, lib), target);
            }
        }

        /// <summary>
        /// xUnit builds a new instance for each test and disposes it afterwards, so every test gets
        /// the original MessageBoxShow and no model back.
        /// </summary>
        public void Dispose()
        {
            ZnGeneral.MessageBoxShow = _messageBoxShow;
            YbSetClass._ybSetModel = null;
        }

        /// <summary>
        /// The menu the main window builds for the configured plug-in: its drop-down button's item texts.
        /// </summary>
        private static List<string> MainWindowMenu(string member)
        {
            // The member name serves both as ShengShi and as the enum name; an unknown name makes
            // Enum.Parse throw.
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = member, InterfaceType = (YbTypeEnums)Enum.Parse(typeof(YbTypeEnums), member) };
            using (var strip = new ToolStrip())
            using (var dockPanel = new DockPanel())
            {
                var tsddb = new ToolStripDropDownButton("医保接口");
                strip.Items.Add(tsddb);
                LoadMenu.LoadYbMenu(tsddb, new Form[0], dockPanel);
                Assert.True(tsddb.Visible);
                // OfType drops separators, so only menu entries are compared.
                return tsddb.DropDownItems.OfType<ToolStripMenuItem>().Select(i => i.Text).ToList();
            }
        }

        /// <summary>
        /// Runs the job while a timer on this thread closes each window it opens (message boxes, text windows),
        /// keeping their texts.
        /// </summary>
        private static List<string> Answering(Action job)
        {
            var seen = new List<string>();
            // Forms already open are left alone; only windows the job opens are answered.
            var before = Application.OpenForms.Cast<Form>().ToList();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Copied to a list, because closing a form changes OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !before.Contains(f)).ToList())
                {
                    // Kept as "title:text|text|…", listing the texts of all child controls
                    // depth-first.
                    seen.Add(f.Text + ":" + string.Join("|", AllTexts(f)));
                    // OK, so that a ShowDialog caller takes the window as confirmed.
                    f.DialogResult = DialogResult.OK;
                    f.Close();
                }
            };
            timer.Start();
            try { job(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        /// <summary>
        /// Each control's text comes before those of its children, recursively.
        /// </summary>
        private static IEnumerable<string> AllTexts(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x.Text }.Concat(AllTexts(x)));

        private DataRow ZyRow(string zyh)
        {
            // The stay joined with its case record and insurance registration by admission number.
            // LEFT JOIN still gives a row before any registration exists, with those columns null.
            DataTable dt = _runSql.GetDataTableSql("SELECT a.ID, a.zy_zyh, a.ZY_YYJE, a.ZZYS, a.GZZFY, a.fhbzje, a.cf_ybjz, a.BZ, a.CF_GRJF, a.XX_YLZH, a.XX_CWH, c.XX_ZYH, c.XX_XM, c.XX_RYRQ, c.XX_RYKB, c.XX_RYZD, c.XX_CYRQ, c.XX_LXRDH, c.XX_MJZZD, " +
                "b.MZ, b.PRM_AAC001, b.PRM_AKC190, b.PRM_YKA103, b.PRM_AKA130, b.PRM_YKB065, b.PRM_HISBH, b.PRM_YKD519, b.PRM_AAC003, b.PRM_AAC004, b.PRM_AAB001, b.PRM_001 " +
                "FROM zy_fzxxb a LEFT JOIN tb_blfzxx1 c ON a.zy_zyh = c.XX_ZYH LEFT JOIN GZ_YBMAIN b ON a.zy_zyh = b.ZY_ZYH WHERE a.zy_zyh = @zyh", "zy",
                new Dictionary<string, object> { { "@zyh", zyh } });
            // Columns are made writable so the plug-ins can write results into the row, as
            // PRM_AKC190 later shows.
            foreach (DataColumn c in dt.Columns) c.ReadOnly = false;
            return dt.Rows[0];
        }

        #region 012 安徽新农合 (ZnybIFenvoTra, HISInterface.dll)

        [Fact]
        public void FenvoTraMenuIsLoadedIntoTheMainWindow()
        {
            List<string> items = MainWindowMenu("FenvoTra");
            Assert.Equal(new[] { "住院结算管理", "测试医保线路", "参保人员信息查询", "医保对账结算信息查询", "药品_诊疗_ICD10码下载", "单病种治疗方式下载", "医保项目对码" }, items);
        }

        [Fact]
        public void FenvoTraPersonQueryReadsTheCard()
        {
            string card = Path.GetTempFileName();
            try
            {
                Environment.SetEnvironmentVariable("HISINTERFACE_CARD", null);
                // Without the card variable, the person query returns null.
                Assert.Null(new ZnybIFenvoTra.MyClass.HisClass().QueryGrxx());

                // One pipe-separated card record; the query maps its fields to xm, ylzh and fksf.
                File.WriteAllText(card, "H01|P340001|NH340001|钱农|男|1970-01-01|340102197001010011|13900000012|合肥|IC01|1|正常|2026|钱农|一般农户|");
                Environment.SetEnvironmentVariable("HISINTERFACE_CARD", card);
                var grxx = new ZnybIFenvoTra.MyClass.HisClass().QueryGrxx();
                Assert.Equal("钱农", grxx.xm);
                Assert.Equal("P340001", grxx.ylzh);
                Assert.Equal("农合", grxx.fksf);
            }
            finally
            {
                Environment.SetEnvironmentVariable("HISINTERFACE_CARD", null);
                File.Delete(card);
            }
        }

        [Fact]
        public void FenvoTraAdmissionUploadSettlementAndCancellation()
        {
            var his = typeof(ZnybIFenvoTra.MyClass.HisClass);
            DataRow dr = ZyRow("ZA012001");
            // Registration returns a record number starting with JZ and stores it as PRM_AKC190.
            string rec = ZnybIFenvoTra.MyClass.HisClass.InpatReg("", "0.住院登记", "NH340001", 0, "", "ZA012001", "肺炎", "2026-12-01", "内科", "ZA012001", dr);
            Assert.StartsWith("JZ", rec);
            Assert.Equal(rec, _runSql.ExecuteScalar("SELECT PRM_AKC190 FROM GZ_YBMAIN WHERE ZY_ZYH = 'ZA012001'"));

            // The fee lines of the stay (zy_cfq) go up in one batch; settling without them fails.
            {
                // Settling before any fee upload returns null and reports the missing details
                // through the message box.
                Assert.Null(ZnybIFenvoTra.MyClass.HisClass.ExpenseCalc(rec, 2, "4.住院结算", "2026-12-01", "肺炎", dr, "", 0, 2, out decimal none));
                Assert.Contains(_messages, m => m.Contains("没有上传的费用明细"));
                DataTable cfq = ZnybIFenvoTra.MyFrm.Frm5_1住院医保结算管理.GetZyCfq(dr);
                Assert.Equal(2, cfq.Rows.Count);
                // The two fee lines of the stay are uploaded in one batch call.
                Assert.True(ZnybIFenvoTra.MyClass.HisClass.BatchFeeDetail(rec, cfq, false));
            }

            // Final settlement: 1300.00 uploaded, the fund pays 60% above 300.00 = 600.00.
            var result = ZnybIFenvoTra.MyClass.HisClass.ExpenseCalc(rec, 2, "4.住院结算", "2026-12-01", "肺炎", dr, "", 0, 2, out decimal dbxje);
            Assert.Equal("1300.00", result["医疗费总额"]);
            Assert.Equal(600m, dbxje);
            // The fund's share is written to the stay as cf_ybjz, and the settlement number "BB" +
            // rec to PRM_YKA103.
            Assert.Equal(600m, Convert.ToDecimal(_runSql.ExecuteScalar("SELECT cf_ybjz FROM zy_fzxxb WHERE zy_zyh = 'ZA012001'")));
            Assert.Equal("BB" + rec, _runSql.ExecuteScalar("SELECT PRM_YKA103 FROM GZ_YBMAIN WHERE ZY_ZYH = 'ZA012001'"));

            // The admission of a settled stay cannot be cancelled; the settlement can, which clears the amounts.
            Assert.Equal("", ZnybIFenvoTra.MyClass.HisClass.InpatReg(rec, "9.撤消住院登记", "NH340001", 0, "", "ZA012001", "", "", "", "ZA012001", dr));
            Assert.Contains(_messages, m => m.Contains("请先取消结算"));
            // A settlement number that does not match is refused.
            Assert.False(ZnybIFenvoTra.MyClass.HisClass.CancelSettleFee(dr, rec, "BB-none", 1));
            Answering(() => Assert.True(ZnybIFenvoTra.MyClass.HisClass.CancelSettleFee(dr, rec, "BB" + rec, 1)));
            Assert.Equal(0m, Convert.ToDecimal(_runSql.ExecuteScalar("SELECT cf_ybjz FROM zy_fzxxb WHERE zy_zyh = 'ZA012001'")));
            // With the settlement gone, the cancellation goes through and the registration no
            // longer counts as live.
            ZnybIFenvoTra.MyClass.HisClass.InpatReg(rec, "9.撤消住院登记", "NH340001", 0, "", "ZA012001", "", "", "", "ZA012001", dr);
            Assert.Equal(0L, Convert.ToInt64(_runSql.ExecuteScalar("SELECT COUNT(*) FROM GZ_YBMAIN WHERE ZY_ZYH = 'ZA012001' AND (isdelete IS NULL OR isdelete = 0)")));
        }

        [Fact]
        public void FenvoTraTreatmentDownloadAndCodeMatching()
        {
            // WHERE 1 = 2 gives an empty table with GZ_YBDMB's columns, which GzGetDbz fills
            // through ref.
            var dt = _runSql.GetDataTableSql("SELECT * FROM GZ_YBDMB WHERE 1 = 2", "GZ_YBDMB");
            Answering(() => ZnybIFenvoTra.MyClass.MyClass.GzGetDbz(ref dt));
            Assert.Equal(2, dt.Rows.Count);
            Assert.All(dt.Rows.Cast<DataRow>(), r => Assert.Equal("单病种治疗方式", r["AAA100"]));
            // The first downloaded row's AAA101 is the current year followed by "01".
            Assert.Equal(DateTime.Now.Year + "01", dt.Rows[0]["AAA101"]);

            DataRow yp = _runSql.GetDataTableSql("SELECT * FROM YP_YPXXB WHERE yp_xmbm = 'YP012001'", "YP_YPXXB").Rows[0];
            DataRow yb = _runSql.GetDataTableSql("SELECT * FROM GZ_YBXM WHERE YKA002 = 'X01CA'", "GZ_YBXM").Rows[0];
            Answering(() => Assert.True(ZnybIFenvoTra.MyClass.HisClass.ApplyItemContras(yp, yb)));
            // Matching the drug to the insurance item writes the item's YKA002 into the drug's
            // YP_YPBM.
            Assert.Equal("X01CA", _runSql.ExecuteScalar("SELECT YP_YPBM FROM YP_YPXXB WHERE yp_xmbm = 'YP012001'"));
        }

        #endregion
        #region 015 贵州新农合 (ZnybInhSydeLia)

        [Fact]
        public void SydeLiaMenuIsLoadedIntoTheMainWindow()
        {
            List<string> items = MainWindowMenu("nhSydeLia");
            Assert.Equal(new[] { "住院结算管理", "医保读卡", "药品及诊疗项目下载", "药品诊疗分类字典下载", "黔合疾病信息下载", "黔合补偿类别字典下载", "百合疾病信息下载",
                "百合补偿类别字典下载", "治疗方式下载", "贵州新农合对码", "获取病人信息", "获取门诊个人补偿信息", "获取门诊汇总补偿信息", "获取住院汇总补偿信息" }, items);
        }

        #endregion

        #region 016 陕西新农合 (ZnybInhShanXiSheng, exchange tables VW_*)

        [Fact]
        public void ShanXiShengMenuCopiesMasterDataIntoTheExchangeTables()
        {
            // The menu is built here instead of through MainWindowMenu, because the test needs the
            // items themselves to click them.
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "陕西省", InterfaceType = YbTypeEnums.nhShanXiSheng };
            using (var strip = new ToolStrip())
            using (var dockPanel = new DockPanel())
            {
                var tsddb = new ToolStripDropDownButton("医保接口");
                strip.Items.Add(tsddb);
                LoadMenu.LoadYbMenu(tsddb, new Form[0], dockPanel);
                var items = tsddb.DropDownItems.OfType<ToolStripMenuItem>().ToList();
                Assert.Equal(new[] { "住院结算管理", "更新发票信息", "更新科室信息", "更新医生信息", "更新药品项目信息", "更新诊疗项目信息" }, items.Select(i => i.Text));

                // Each update replaces the table's rows with the HIS ones, however often it runs.
                for (int n = 0; n < 2; n++)
                {
                    // PerformClick runs the handler synchronously, and Answering closes the
                    // prompts it opens.
                    Answering(() => items.Single(i => i.Text == "更新医生信息").PerformClick());
                    Answering(() => items.Single(i => i.Text == "更新发票信息").PerformClick());
                    Answering(() => items.Single(i => i.Text == "更新药品项目信息").PerformClick());
                }
                Assert.Equal("国药准字H20003263", _runSql.ExecuteScalar("SELECT YP_WYZZ FROM VW_YP_TABLE WHERE YP_ID='YP016001'"));
                // Only drugs in use (dirtype 药品 and YP_SY=1) reach VW_YP_TABLE.
                Assert.Equal(_runSql.ExecuteScalar("SELECT COUNT(*) FROM YP_YPXXB WHERE dirtype='药品' AND YP_SY=1").ToString(), _runSql.ExecuteScalar("SELECT COUNT(*) FROM VW_YP_TABLE").ToString());
                Assert.Equal(_runSql.ExecuteScalar("SELECT COUNT(*) FROM YY_DWRYB").ToString(), _runSql.ExecuteScalar("SELECT COUNT(*) FROM VW_YS_TABLE").ToString());
                Assert.Equal(_runSql.ExecuteScalar("SELECT YY_XM FROM YY_DWRYB ORDER BY ID LIMIT 1"), _runSql.ExecuteScalar("SELECT YS_XM FROM VW_YS_TABLE ORDER BY ID LIMIT 1"));
                Assert.Equal(_runSql.ExecuteScalar("SELECT COUNT(*) FROM CF_DICTFYM").ToString(), _runSql.ExecuteScalar("SELECT COUNT(*) FROM VW_FPFL_TABLE").ToString());
            }
        }

        #endregion

        #region 017 福建 (ZnybIybIxdaFen)

        [Fact]
        public void IxdaFenMenuIsLoadedIntoTheMainWindow()
        {
            List<string> items = MainWindowMenu("ybIxdaFen");
            Assert.Equal(new[] { "住院结算管理", "测试读卡器", "参保人员信息查询", "医保代码下载", "医保项目下载", "医保项目对码", "医疗服务行为上传" }, items);
        }

        #endregion

        #region 019 (ZnybIybBelsaNex, the vendor COM object of ZnIgdjm.ini ybType)

        [Fact]
        public void BelsaNexMenuIsLoadedIntoTheMainWindow()
        {
            List<string> items = MainWindowMenu("ybBelsaNex");
            // The settlement item comes first, then the plug-in's own items in order.
            Assert.Equal("住院结算管理", items[0]);
            Assert.Equal(new[] { "社保卡密码修改", "参保人员信息查询", "定点机构信息查询", "医保三大目录下载", "疾病ICD下载", "医保编码字典下载", "中心病种目录下载",
                "慢性病种目录下载", "医保收费项目对码", "医保收费项目对码查询", "HIS住院结算查询", "HIS门诊结算查询", "一站式机构信息查询", "一站式结算信息查询", "一站式结算记录增改" }, items.Skip(1));
        }

        [Fact]
        public void BelsaNexAdmissionIsRecordedFromTheReply()
        {
            // The plug-in uses the object type set here; it is cleared in finally so other tests
            // do not see it.
            WeldeDor.EldeRex.YhInterfac._yhType = typeof(YhInterface.YhInterfaceObject);
            try
            {
                DataRow dr = ZyRow("ZB019001");
                // The "21" passed to the form ends up in PRM_AKA130.
                var frm = new ZnybIybBelsaNex.MyFrm.Frm6_1入院办理(dr, "21");
                // Save runs under Answering, so any prompt it shows is closed with OK.
                Answering(() => frm.Save());
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // The registration the insurer confirmed (here its echo of the request) is kept by GZ_YBMAIN's names.
                DataRow main = _runSql.GetDataTableSql("SELECT * FROM GZ_YBMAIN WHERE ZY_ZYH = 'ZB019001'", "GZ_YBMAIN").Rows[0];
                Assert.Equal("ZB019001", main["PRM_AKC190"]);
                Assert.Equal("YB450001", main["PRM_AAC001"]);
                Assert.Equal("21", main["PRM_AKA130"]);
                // The registration number is written back into the caller's row as well as into
                // GZ_YBMAIN.
                Assert.Equal("ZB019001", dr["PRM_AKC190"]);
                frm.Dispose();
            }
            finally
            {
                WeldeDor.EldeRex.YhInterfac._yhType = null;
            }
        }

        #endregion
    }
}
