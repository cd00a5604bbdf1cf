/*
 * Drives insurance plug-ins 022, 024, 025 and 028 through their own classes, one test per job
 * sequence. Each test points an environment variable at its own temp folder, copies the native
 * library the plug-in imports next to that plug-in's assembly, and writes ini or txt files in the
 * folder that change what the reader returns. Prompts are handled by two helpers. Answering closes
 * each new window from a WinForms timer and keeps its text, while Said swaps
 * ZnGeneral.MessageBoxShow for a recorder that answers Yes. Tests that use the database clean up
 * their rows in finally blocks, and Dispose clears the variables and the static
 * YbSetClass._ybSetModel so the next test starts with no configuration.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using SkqExtensions;
using System.Windows.Forms;
using Xunit;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;
using ZnybInterface.MainClass;
using Luohe = ZnybIybHenanLuohe.MyClass.HisClass;

namespace ZnHis.Tests
{
    /// <summary>
    /// Insurance plug-ins 022-030 through their own classes against the stand-ins of their outside hosts
    /// (stubs/ReadCard, stubs/HeaSecReadInfo, stubs/YinHai, stubs/JxcService).
    /// </summary>
    public class Plugins022To030Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own uniquely named
        /// folder, and files written by one test are never seen by another.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "plugB-" + Guid.NewGuid().ToString("N"));

        public Plugins022To030Tests()
        {
            Directory.CreateDirectory(_dir);
            // A static value set before every test; Dispose does not restore it, so it stays set
            // for whatever runs later in the process.
            IybPublic._yyBm = "H14090200001";
        }

        /// <summary>
        /// Mono looks for a native library beside the assembly that imports it, which the test host may
        /// have copied elsewhere: the stand-in is put there too.
        /// </summary>
        private static void NativeBeside(Type importer, string lib)
        {
            // The target is the folder of the assembly that holds the import, which may differ
            // from the test host's base directory when the host copies assemblies elsewhere.
            string path = Path.Combine(Path.GetDirectoryName(importer.Assembly.Location), lib);
            // The copy is made only when absent, so later tests reuse it and an existing file
            // there is never overwritten; the source is always the host's base directory.
            if (!File.Exists(path)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, lib), path);
        }

        public void Dispose()
        {
            // Setting null removes the variable from the process, so a later test that sets none
            // cannot read an earlier test's folder.
            Environment.SetEnvironmentVariable("READCARD_DIR", null);
            Environment.SetEnvironmentVariable("SIINTERFACE_DIR", null);
            Environment.SetEnvironmentVariable("HEASEC_DIR", null);
            // Clearing the static model keeps one test's plug-in choice from deciding which menu
            // or branch another test loads.
            YbSetClass._ybSetModel = null;
            // Deleted recursively because the tests leave ini and txt files inside; this runs
            // after the variables are cleared.
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Runs the job while a timer on this thread hands every window it opens to answer (as a user
        /// would click); returns the texts of the windows answered.
        /// </summary>
        private static List<string> Answering(Action job, Func<Form, bool> answer)
        {
            var seen = new List<string>();
            // A snapshot of the forms already open, so only windows opened by the job are handed
            // to answer.
            var before = Application.OpenForms.Cast<Form>().ToList();
            // This is the WinForms timer, which ticks through the thread's message loop. It fires
            // only while the job pumps messages, for example inside a modal dialog, so a job that
            // never shows a window is never interrupted.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The list is copied with ToList because closing a form removes it from
                // Application.OpenForms in the middle of the loop; hidden forms are skipped.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !before.Contains(f)).ToList())
                {
                    // The text is read before answer runs, because answering usually closes the
                    // form.
                    string text = TestForms.FormText(f);
                    // A window is recorded only when answer reports that it handled it.
                    if (answer(f)) seen.Add(text);
                }
            };
            timer.Start();
            // The timer is stopped and disposed even when the job throws, for example when an
            // assertion inside it fails, so it cannot tick into the next test.
            try { job(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        private static bool Close(Form f)
        {
            // The answer used throughout: closing the window dismisses it as a user would, and
            // returning true records its text.
            f.Close();
            return true;
        }

        // 028 (Shaanxi): the card read of ReadShbzk1161 goes through readcard.dll; without a card the
        // reader's message is shown and nothing is read.
        [Fact]
        public void ShanXiShengCardReadGivesTheCardHoldersNumber()
        {
            // The .so file name is the one Mono probes for when the plug-in imports readcard.dll.
            NativeBeside(typeof(ZnybIybShanXiSheng.MyClass.ShanXiShengCardInterface), "libreadcard.so");
            // The folder is still empty at this point, so the first read finds no card.
            Environment.SetEnvironmentVariable("READCARD_DIR", _dir);
            string kc = null;
            // This starts as true so that the assertion below proves the call itself returned
            // false.
            bool read = true;
            // The reader's failure arrives as a window rather than through ZnGeneral, so Answering
            // closes it and keeps its text.
            List<string> shown = Answering(() => read = ZnybIybShanXiSheng.MyClass.ShanXiShengCardInterface.ReadCardJbxx(out kc), Close);
            Assert.False(read);
            Assert.Contains(shown, s => s.Contains("未检测到社保卡"));

            // A certno line in the reader's ini makes the next read find a card, and the number
            // read comes back through kc.
            File.WriteAllText(Path.Combine(_dir, "readcard.ini"), "certno=610902199001011234\n");
            Assert.True(ZnybIybShanXiSheng.MyClass.ShanXiShengCardInterface.ReadCardJbxx(out kc));
            Assert.Equal("610902199001011234", kc);
            // An identity card is authenticated by number and name; a wrong number is refused.
            Assert.True(ZnybIybShanXiSheng.MyClass.ShanXiShengCardInterface.AuthenticationSfz("610902199001011234", "张三", out kc));
            // A number shorter than the 18 characters of the accepted one is refused, and the
            // refusal is shown in a window.
            shown = Answering(() => read = ZnybIybShanXiSheng.MyClass.ShanXiShengCardInterface.AuthenticationSfz("61090219900101", "张三", out kc), Close);
            Assert.False(read);
            Assert.Contains(shown, s => s.Contains("身份证号无效"));
        }
    
        /// <summary>
        /// Runs job with ZnGeneral's message boxes answered Yes; returns the messages shown.
        /// </summary>
        private static List<string> Said(Action job)
        {
            var said = new List<string>();
            // The current delegate is kept and restored in finally, so a failing job cannot leave
            // every later message box auto-answered.
            Func<string, MessageBoxButtons, DialogResult> old = ZnGeneral.MessageBoxShow;
            // Every box answers Yes whatever buttons it asks for, and its texts are kept in the
            // order shown.
            ZnGeneral.MessageBoxShow = (text, buttons) => { said.Add(text); return DialogResult.Yes; };
            try { job(); }
            finally { ZnGeneral.MessageBoxShow = old; }
            return said;
        }

        // 024 (Henan Luohe, old scheme): the main window's insurance menu is the plug-in's InZy and Add.
        [Fact]
        public void LuoheMenuLoadsIntoTheMainWindowsInsuranceButton()
        {
            // ShengShi and InterfaceType together choose which plug-in LoadMenu asks for its menu.
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "河南省漯河市", InterfaceType = YbTypeEnums.ybHenanLuohe };
            var strip = new ToolStrip();
            var button = new ToolStripDropDownButton("医保接口");
            strip.Items.Add(button);
            // No open forms and no dock panel are passed; only the items added to the button are
            // checked.
            LoadMenu.LoadYbMenu(button, new Form[0], null);
            // Items with empty text, such as separators, are dropped so only the entries are
            // compared, in order.
            var texts = button.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).Where(t => t != "").ToList();
            Assert.Equal(new[] { "住院结算管理", "医保网测试", "参保人信息查询", "药品目录下载", "诊疗项目下载", "服务项目下载", "病种信息下载",
                "费用名对码", "医保项目对码", "医保结算数据查询", "医保月结对账" }, texts);
        }

        // 024: an inpatient's insurance stay against the SiInterface.dll stand-in: person query, admission,
        // fee upload, trial and final settlement, cancellation; the local register GZ_YBMAIN and zy_fzxxb follow.
        [Fact]
        public void LuoheInpatientAdmissionUploadSettlementAndCancellation()
        {
            // Points SiInterface.dll of the Luohe plug-in at the copied library, with its ini read
            // from _dir.
            NativeBeside(typeof(Luohe), "libSiInterface.so");
            Environment.SetEnvironmentVariable("SIINTERFACE_DIR", _dir);
            var runSql = new RunSqlCommon();
            // The inpatient number is built from the time of day down to milliseconds, for example
            // T083015123, so repeated runs do not collide; finally deletes its rows.
            string zyh = "T" + DateTime.Now.ToString("HHmmssfff");
            // The settlement later updates zy_fzxxb by this number, so the row must exist before
            // Zyjs runs.
            runSql._iFreeSql.Ado.ExecuteNonQuery("insert into zy_fzxxb (zy_zyh) values (@zyh)", new Dictionary<string, object> { { "zyh", zyh } });
            try
            {
                // With no ini yet the reader reports no card; QueryCbrxx returns null and shows
                // the message through ZnGeneral.
                List<string> said = Said(() => Assert.Null(Luohe.QueryCbrxx(false)));
                Assert.Contains(said, m => m.Contains("读卡器中没有卡"));

                File.WriteAllText(Path.Combine(_dir, "SiInterface.ini"), "grbh=4111000001\ncertno=411102198002021235\npsn_name=李四\n");
                Dictionary<string, string> cbr = Luohe.QueryCbrxx(false);
                Assert.Equal("4111000001", cbr["个人编号"]);
                Assert.Equal("李四", cbr["姓名"]);
                Assert.Equal("男", cbr["性别"]);

                var dt = new DataTable("zy_fzxxb");
                // The column order matters, because Rows.Add below fills columns positionally.
                foreach (string c in new[] { "ZY_ZYH", "XX_ZYH", "XX_XM", "XX_RYRQ", "XX_RYKB", "ZZYS", "PRM_AKC190", "PRM_YKA103" }) dt.Columns.Add(c);
                foreach (string c in new[] { "ZY_YYJE", "NUMS", "PRM_YKA055", "PRM_YKA065", "PRM_HISFYZE" }) dt.Columns.Add(c, typeof(decimal));
                // Values land in ZY_ZYH, XX_ZYH, XX_XM, XX_RYRQ, XX_RYKB, ZZYS, PRM_AKC190,
                // PRM_YKA103 and then ZY_YYJE (45.7). NUMS and the totals start as null.
                DataRow dr = dt.Rows.Add(zyh, zyh, "李四", "2026-12-01 08:00:00", "内科", "张医生", "", "", 45.7m);
                // A successful admission writes the stay number into the row's PRM_AKC190.
                Assert.True(Luohe.Rydj("A", dr, cbr, "肺炎"));
                string jzbh = dr["PRM_AKC190"].ToString();
                Assert.StartsWith("ZY", jzbh);
                // A second admission of the same stay is refused before the centre is asked.
                said = Said(() => Assert.False(Luohe.Rydj("A", dr, cbr, "肺炎")));
                Assert.Contains("该病人已经办理医保入院！", said);

                var fy = new DataTable();
                fy.Columns.Add("YPMC"); fy.Columns.Add("XY_YM"); fy.Columns.Add("FYSJ");
                foreach (string c in new[] { "XY_ZJL", "XY_SJ", "XY_SE" }) fy.Columns.Add(c, typeof(decimal));
                // Columns are code, name, date, quantity, price and amount, so 2 × 12.5 gives 25.
                fy.Rows.Add("86900001000001", "阿莫西林胶囊", "2026-12-01", 2m, 12.5m, 25m);
                fy.Rows.Add("250101001", "血常规", "2026-12-01", 1m, 18m, 18m);
                // This line has an empty insurance code in YPMC.
                fy.Rows.Add("", "未对码项目", "2026-12-01", 1m, 2.7m, 2.7m);
                // The centre refuses a batch holding an item without an insurance code: nothing is recorded.
                said = Said(() => Assert.False(Luohe.FymxAdd("z", dr, fy)));
                Assert.Contains(said, m => m.Contains("医保编码不能为空"));
                // Without the uncoded line the batch is 25 + 18 = 43 over 2 items, which FymxAdd
                // writes to PRM_YKA055 and NUMS.
                fy.Rows.RemoveAt(2);
                Said(() => Assert.True(Luohe.FymxAdd("z", dr, fy)));
                Assert.Equal(2m, (decimal)dr["NUMS"]);
                Assert.Equal(43m, (decimal)dr["PRM_YKA055"]);

                // A trial settlement (true) returns an empty settlement number and records
                // nothing; the fund share is 30.1 of the 43.
                Dictionary<string, string> yjs = Luohe.Zyjs(dr, "肺炎", true);
                Assert.Equal("", yjs["结算编号"]);
                Assert.Equal(30.1m, yjs["统筹支付"].ToDecimal());
                Dictionary<string, string> js = null;
                // The final settlement writes its number into PRM_YKA103 and the totals into
                // zy_fzxxb.
                Said(() => js = Luohe.Zyjs(dr, "肺炎", false));
                Assert.StartsWith("JS", js["结算编号"]);
                Assert.Equal(js["结算编号"], dr["PRM_YKA103"]);
                DataTable fz = runSql._iFreeSql.Ado.ExecuteDataTable("select GZZFY, cf_ybjz, CF_GRJF from zy_fzxxb where zy_zyh=@zyh", new Dictionary<string, object> { { "zyh", zyh } });
                Assert.Equal(43m, fz.Rows[0]["GZZFY"].ToDecimal());
                Assert.Equal(30.1m, fz.Rows[0]["cf_ybjz"].ToDecimal());
                // The personal share is the total minus the fund: 43 − 30.1 = 12.9.
                Assert.Equal(12.9m, fz.Rows[0]["CF_GRJF"].ToDecimal());

                // A settled stay keeps its fees and admission until the settlement is cancelled.
                said = Said(() => Luohe.RydjDel(dr));
                Assert.Contains(said, m => m.Contains("已上传费用"));
                // Cancellation runs in reverse: settlement, then fees, then admission, and each
                // row field is cleared as its step goes.
                Said(() => Luohe.ZyjsDel("z", zyh, dr));
                Assert.Equal("", dr["PRM_YKA103"]);
                Said(() => Luohe.FymxDel(dr));
                Said(() => Luohe.RydjDel(dr));
                Assert.Equal("", dr["PRM_AKC190"]);
                // GZ_YBMAIN rows count as live only while isdelete is null or 0, so this proves
                // the registration was removed or marked deleted.
                Assert.Equal(0, runSql._iFreeSql.Ado.ExecuteDataTable("select ID from GZ_YBMAIN where ZY_ZYH=@zyh and (isdelete is null or isdelete=0)",
                    new Dictionary<string, object> { { "zyh", zyh } }).Rows.Count);
            }
            finally
            {
                // The rows are deleted whether or not the assertions passed, so reruns never find
                // this inpatient registered.
                runSql._iFreeSql.Ado.ExecuteNonQuery("delete from zy_fzxxb where zy_zyh=@zyh", new Dictionary<string, object> { { "zyh", zyh } });
                runSql._iFreeSql.Ado.ExecuteNonQuery("delete from GZ_YBMAIN where ZY_ZYH=@zyh", new Dictionary<string, object> { { "zyh", zyh } });
            }
        }

        // 024: catalogue and disease downloads fill the rows that Frm医保信息下载 writes to GZ_YBXM / GZ_YBICD10.
        [Fact]
        public void LuoheCatalogueDownloadsFillTheirTables()
        {
            NativeBeside(typeof(Luohe), "libSiInterface.so");
            Environment.SetEnvironmentVariable("SIINTERFACE_DIR", _dir);
            File.WriteAllText(Path.Combine(_dir, "SiInterface.ini"), "certno=411102198002021235\n");
            // Each line is pipe-separated and tagged with its kind: a drug, a treatment and a
            // disease.
            File.WriteAllText(Path.Combine(_dir, "SiInterface.txt"),
                "药品|86900001000001|阿莫西林胶囊|AMXLJN|0.25g|盒|12.50|0\n诊疗|250101001|血常规|XCG|次|次|18.00|0\n病种|J18.900|肺炎|FY\n");
            var runSql = new RunSqlCommon();
            // The always-false condition returns the table's schema with no rows.
            DataTable xm = runSql.GetDataTableSql("select * from GZ_YBXM where 1=2", "GZ_YBXM");
            // The assertion below expects exactly one row, so this blank row does not survive
            // DownYpml, and only the drug line is taken.
            xm.Rows.Add(xm.NewRow());
            Luohe.DownYpml(ref xm, "");
            Assert.Equal(new[] { "药品|86900001000001|阿莫西林胶囊|AMXLJN" },
                xm.Rows.Cast<DataRow>().Select(r => string.Join("|", r["YKA001"], r["YKA002"], r["YKA003"], r["YKA389"])));
            DataTable icd = runSql.GetDataTableSql("select * from GZ_YBICD10 where 1=2", "GZ_YBICD10");
            // DwonBzxx (named as it stands) takes the disease line into YKE120, YKE121 and YKA260.
            Luohe.DwonBzxx(ref icd, "");
            Assert.Equal("J18.900|肺炎|FY", string.Join("|", icd.Rows[0]["YKE120"], icd.Rows[0]["YKE121"], icd.Rows[0]["YKA260"]));
        }
    
        // 022 (old scheme, ybTorraLia): its menu under the main window's insurance button.
        [Fact]
        public void TorraLiaMenuLoadsIntoTheMainWindowsInsuranceButton()
        {
            // An empty ShengShi still selects this plug-in's menu, because the menu comes from the
            // interface type.
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "", InterfaceType = YbTypeEnums.ybTorraLia };
            var button = new ToolStripDropDownButton("医保接口");
            // The button sits on a ToolStrip as in the main window.
            new ToolStrip().Items.Add(button);
            LoadMenu.LoadYbMenu(button, new Form[0], null);
            Assert.Equal(new[] { "住院结算管理", "参保人员信息查询", "获取中心端时间" },
                button.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).Where(t => t != "").ToArray());
        }

        // 022: an inpatient of the settlement list (payment type 本地医保) through the hisinterface.dll stand-in:
        // person query, admission, fee upload, trial and final settlement and the cancellations.
        [Fact]
        public void TorraLiaInpatientStayAgainstTheCentre()
        {
            // The library is named for hisinterface.dll, which the TorraLia plug-in imports.
            NativeBeside(typeof(ZnybIybTorraLia.MyClass.HisClass), "libhisinterface.so");
            // A static code used by the plug-in's calls; it stays set after the test.
            ZnybIybTorraLia.MyClass.InterfacClass._aab020 = "H41010000001";
            var runSql = new RunSqlCommon();
            try
            {
                // The row as the settlement list (Frm_public住院医保结算管理系统) selects it.
                DataTable dt = runSql.GetDataTableSql(" SELECT " + ZnCommon.ZnClass.MySql.GetFiels(new[] { "zy_fzxxb,A", "tb_blfzxx1,C", "GZ_YBMAIN,B" }) + ",A.ID "
                    + " FROM ((zy_fzxxb a left join (select * from GZ_YBMAIN where isdelete is null or isdelete=0) b on a.zy_zyh=b.zy_zyh)"
                    + " left join tb_blfzxx1 c on a.zy_zyh=c.xx_zyh) where a.zy_zyh='ZT022001'", "");
                // Columns from a joined query can come back read-only; clearing the flag lets the
                // plug-in write its results into the row.
                foreach (DataColumn c in dt.Columns) c.ReadOnly = false;
                // The query depends on seeded data with inpatient ZT022001; Rows[0] throws if that
                // row is absent.
                DataRow dr = dt.Rows[0];

                // Run1800 returns the centre's time, which must begin with today's date.
                Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), ZnybIybTorraLia.MyClass.HisClass.Run1800());
                DataRow ry = ZnybIybTorraLia.MyClass.HisClass.Run1401("1", "410102198503031248");
                Assert.Equal("参保人1248", ry["AAC003"]);
                Assert.Equal("2", ry["AAC004"]);

                // Fields that Run1101 reads from the row: the card number comes from the person
                // query's AKC020.
                dr["prm_ykb065"] = "1"; dr["prm_aka130"] = "21"; dr["jzkh"] = ry["AKC020"]; dr["xx_ryzd"] = "肺炎";
                Said(() => ZnybIybTorraLia.MyClass.HisClass.Run1101(dr, new Dictionary<string, string> { { "AKC195", "ZT022001" } }));
                Assert.StartsWith("JZ", dr["prm_akc190"].ToString());
                // The registration number on the row must match the live GZ_YBMAIN row written for
                // this stay.
                Assert.Equal(dr["prm_akc190"], runSql._iFreeSql.Ado.ExecuteDataTable("select PRM_AKC190 from GZ_YBMAIN where ZY_ZYH='ZT022001' and (isdelete is null or isdelete=0)").Rows[0][0]);

                // GetScCfq supplies the empty upload table; each prescription of the stay, linked
                // through glid to the zy_fzxxb ID, becomes one row via UpScCfq with its index.
                DataTable fy = ZnybIybTorraLia.MyClass.MyClass.GetScCfq();
                DataTable cfq = runSql._iFreeSql.Ado.ExecuteDataTable("select * from zy_cfq where glid=(select ID from zy_fzxxb where zy_zyh='ZT022001')");
                for (int i = 0; i < cfq.Rows.Count; i++)
                {
                    DataRow row = fy.NewRow();
                    ZnybIybTorraLia.MyClass.MyClass.UpScCfq(ref row, cfq.Rows[i], dr, i);
                    fy.Rows.Add(row);
                }
                Said(() => Assert.True(ZnybIybTorraLia.MyClass.HisClass.Run1103(dr, fy)));

                var input = new Dictionary<string, string> { { "AAE072", "ZYZT022001" }, { "AKC190", "ZT022001" }, { "ZKC759", "1" }, { "BKC111", "0" } };
                DataRow yjs = null;
                // Transaction 1104 is the trial; it returns amounts as two-decimal strings, total
                // 43.00 and fund 30.10.
                Said(() => yjs = ZnybIybTorraLia.MyClass.HisClass.Run1104_1105("1104", ref dr, input));
                Assert.Equal("43.00", yjs["AKC264"]);
                Assert.Equal("30.10", yjs["AKC260"]);
                // Transaction 1105 is the final settlement, which writes the totals and the BZ tag
                // into zy_fzxxb.
                Said(() => ZnybIybTorraLia.MyClass.HisClass.Run1104_1105("1105", ref dr, input));
                DataTable fz = runSql._iFreeSql.Ado.ExecuteDataTable("select GZZFY, cf_ybjz, BZ from zy_fzxxb where zy_zyh='ZT022001'");
                Assert.Equal(43m, fz.Rows[0]["GZZFY"].ToDecimal());
                Assert.Equal(30.1m, fz.Rows[0]["cf_ybjz"].ToDecimal());
                Assert.Contains("|普通住院|", fz.Rows[0]["BZ"].ToString());

                // Fees of a settled stay stay until the settlement is cancelled; then fees and admission go.
                List<string> shown = Answering(() => Said(() => ZnybIybTorraLia.MyClass.HisClass.Run1106(dr)), Close);
                Assert.Contains(shown, m => m.Contains("已结算，不能删除费用"));
                // Cancelling the settlement (1203) resets GZZFY to 0; after that, fees (1106) and
                // admission (1201) can go in turn.
                Assert.NotNull(ZnybIybTorraLia.MyClass.HisClass.Run1203(dr, new Dictionary<string, string> { { "AKC190", "ZT022001" } }));
                Assert.Equal(0m, runSql._iFreeSql.Ado.ExecuteDataTable("select GZZFY from zy_fzxxb where zy_zyh='ZT022001'").Rows[0][0].ToDecimal());
                Said(() => ZnybIybTorraLia.MyClass.HisClass.Run1106(dr));
                Said(() => ZnybIybTorraLia.MyClass.HisClass.Run1201(dr));
                Assert.Equal("", dr["PRM_AKC190"]);
            }
            finally
            {
                // ZT022001 is seeded data, so its zy_fzxxb row is kept and only the settlement
                // columns are nulled, while its registrations are deleted.
                runSql._iFreeSql.Ado.ExecuteNonQuery("delete from GZ_YBMAIN where ZY_ZYH='ZT022001'");
                runSql._iFreeSql.Ado.ExecuteNonQuery("update zy_fzxxb set GZZFY=null, fhbzje=null, cf_ybjz=null, CF_GRJF=null, BZ=null where zy_zyh='ZT022001'");
            }
        }
    
        // 025 (Liaoning): the social security card, ID card and voucher reads go through HeaSecReadInfo.dll,
        // initialised with the centre's address from JsUrl; without a card the reader's message is shown.
        [Fact]
        public void LiaoNingCardReadsThroughTheReader()
        {
            // The Liaoning plug-in imports HeaSecReadInfo.dll, and HEASEC_DIR sets where its ini
            // is read from.
            NativeBeside(typeof(ZnybIybLiaoNingSheng.MyClass.HeaSecReadInfoClass), "libHeaSecReadInfo.so");
            Environment.SetEnvironmentVariable("HEASEC_DIR", _dir);
            // JsUrl is the address the reader is initialised with; EcUrl is left empty.
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "辽宁省鞍山市", InterfaceType = YbTypeEnums.ybLiaoNingSheng, JsUrl = "http://127.0.0.1:18090/hss/api/hiinterface", EcUrl = "" };
            // RreadCardBas (named as it stands) returns null when no card is present.
            List<string> shown = Answering(() => Assert.Null(ZnybIybLiaoNingSheng.MyClass.HeaSecReadInfoClass.RreadCardBas()), Close);
            Assert.Contains(shown, s => s.Contains("未检测到卡片"));

            File.WriteAllText(Path.Combine(_dir, "HeaSecReadInfo.ini"), "certno=210302199001011236\npsn_name=周七\ninsuplc_admdvs=210300\n");
            var card = ZnybIybLiaoNingSheng.MyClass.HeaSecReadInfoClass.RreadCardBas();
            Assert.Equal("210302199001011236", card.certno);
            Assert.Equal("周七", card.psn_name);
            Assert.Equal("210300", card.insuplc_admdvs);
            // The certificate type marks the source: 03 for the social security card, 02 for the
            // ID card, 01 for the voucher.
            Assert.Equal("03", card.mdtrt_cert_type);
            // The certificate number begins with the certno followed by a pipe.
            Assert.StartsWith("210302199001011236|", card.mdtrt_cert_no);
            var sfz = ZnybIybLiaoNingSheng.MyClass.HeaSecReadInfoClass.RreadSfz();
            Assert.Equal("02", sfz.mdtrt_cert_type);
            Assert.Equal("周七", sfz.psn_name);
            Assert.StartsWith("210302199001011236|", sfz.mdtrt_cert_no);
            var ec = ZnybIybLiaoNingSheng.MyClass.HeaSecReadInfoClass.RecQuery();
            Assert.Equal("01", ec.mdtrt_cert_type);
            // For a voucher the certificate number is the token itself.
            Assert.Equal(ec.ecToken.ToString(), ec.mdtrt_cert_no);

            // The plug-in's ID-card entry asks the centre (1101) with the number as the reader gives it.
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            // Binding to port 0 lets the system choose a free port, which is read and then
            // released for the centre to use.
            probe.Start();
            string url = "http://127.0.0.1:" + ((System.Net.IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            var centre = new InsuranceCentre.CentreServer(url);
            centre.Start();
            // The static address is saved so it can be restored after the test.
            string jsUrl = Almenix.MyClass.AlmenixPublic._jsUrl;
            Almenix.MyClass.AlmenixPublic._jsUrl = url + "fsi/api/callService";
            // A static hook the plug-in's calls go through; it is not restored in finally, so it
            // stays set for later tests.
            Almenix.MyClass.InterfaceMethod._runBase = Almenix.MyClass.AlmenixPublic.Run;
            try
            {
                // ReadSfz1101 with certificate type 02 asks the local centre, which answers with
                // the person the reader's ini describes.
                var person = new ZnybIybLiaoNingSheng.MyClass.HisClass().ReadSfz1101("02", "", "");
                Assert.Equal("210302199001011236", person.baseinfo.certno);
                Assert.Equal("周七", person.baseinfo.psn_name);
            }
            finally
            {
                Almenix.MyClass.AlmenixPublic._jsUrl = jsUrl;
                centre.Stop();
            }
        }
    }
}
