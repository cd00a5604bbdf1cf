/*
 * Tests the insurance plug-ins 017, 019 and 020 through their own forms and classes against the
 * local MariaDB. The centres' replies come from local HTTP servers on free loopback ports and from
 * files named through environment variables. Closing runs each job while a WinForms timer records
 * and closes every window the job opens, which works because those windows run modal loops on the
 * test thread. Plug-in settings kept in static fields are set per test and reset in Dispose, which
 * xUnit calls after each test on its own instance. WithDipPlatform and WithFujian put back their
 * fields, environment variables and files in finally blocks, and StayRow and Discharge drive the
 * list form's private handlers by reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;
using ZnDatabaseConnection;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;
using ZnybInterface.MainClass;
using ZnybIybSydeLiaSheng.MyClass;
using ZnybIybSydeLiaSheng.MyFrm;

namespace ZnHis.Tests
{
    /// <summary>
    /// Insurance plug-in 020 (Guizhou, ZnybIybSydeLiaSheng) on the local MariaDB: loaded by the main window's
    /// mechanism, its jobs through its own classes against the vendor COM object's stand-in and the DIP platform's.
    /// </summary>
    public partial class Plugins017To020Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test has its own RunSqlCommon.
        /// </summary>
        private readonly RunSqlCommon _runSql = new RunSqlCommon();

        /// <summary>
        /// Resets the static settings that tests change (the insurance setting, the component type
        /// and the confirmation switch), so one test's plug-in choice does not carry into the next.
        /// </summary>
        public void Dispose()
        {
            YbSetClass._ybSetModel = null;
            WeldeDor.EldeRex.YhInterfac._yhType = null;
            ConfirmRefused.Refuse = false;
        }

        /// <summary>
        /// Runs the job while a timer closes every window it opens (message boxes), keeping their texts.
        /// </summary>
        private static List<string> Closing(Action job, string typed = null)
        {
            var texts = new List<string>();
            // Windows that were open before the job, such as a form the test showed, are left
            // alone; only new visible windows are handled.
            var before = Application.OpenForms.Cast<Form>().ToList();
            // A WinForms timer ticks on this thread, so it fires only while the job waits in a
            // message loop such as a MessageBox or ShowDialog. That is exactly when the windows it
            // handles exist.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !before.Contains(f)).ToList())
                    {
                        texts.Add(TestForms.FormText(f));
                        // When typed is given, every TextBox in the window, however deeply nested,
                        // gets that text, and the accept button is pressed next. When typed is
                        // null, nothing is typed or pressed.
                        foreach (TextBox box in AllControls(f).OfType<TextBox>().Where(b => typed != null)) box.Text = typed;
                        if (f.AcceptButton != null && typed != null) f.AcceptButton.PerformClick();
                        // A window that its accept button has already closed is not answered
                        // again.
                        if (f.Visible)
                        {
                            // "退出系统吗?" is answered no: the process must go on.
                            f.DialogResult = texts.Last().Contains("退出") ? DialogResult.Cancel : DialogResult.OK;
                            // Closing the window ends its modal loop, and the job carries on from
                            // where the dialog was opened.
                            f.Close();
                        }
                    }
                };
                timer.Start();
                job();
            }
            // The texts are in the order the windows were seen, so callers look for one message
            // among several with Contains.
            return texts;
        }

        /// <summary>
        /// Depth first: each control is followed by all of its descendants before its next sibling.
        /// </summary>
        private static IEnumerable<Control> AllControls(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(AllControls(x)));

        /// <summary>A free loopback address (http://127.0.0.1:port/) for a stand-in.</summary>
        private static string FreeUrl()
        {
            // Port 0 lets the system choose a free port, and the listener is stopped at once so
            // the server started next can bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return $"http://127.0.0.1:{port}/";
        }

        /// <summary>Runs the job against the DIP platform's stand-in, the demo institution registered (the job gets its APP_ID).</summary>
        private static void WithDipPlatform(Action<string> job)
        {
            string url = FreeUrl();
            var server = new DipPlatform.DipServer(url);
            server.Start();
            try
            {
                // DipClass gets the URL without its final slash.
                DipClass._dipUrl = url.TrimEnd('/');
                DipClass._dipOrgCode = "H52010200001";
                DipClass._dipOrgName = "演示医院";
                // Registration must succeed with the institution set above, and its out value is
                // the APP_ID handed to the job.
                Assert.True(DipClass.OrgRegistCheck(out string appid));
                job(appid);
            }
            finally
            {
                server.Stop();
                // The chained assignment clears all four DipClass fields, including the _dipAppid
                // that jobs set, so later tests start unregistered.
                DipClass._dipUrl = DipClass._dipOrgCode = DipClass._dipOrgName = DipClass._dipAppid = "";
            }
        }

        [Fact]
        public void SydeLiaShengMenuIsLoadedIntoTheMainWindow()
        {
            // ShengShi and InterfaceType choose the plug-in that LoadYbMenu loads.
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "贵州省毕节市", InterfaceType = YbTypeEnums.ybSydeLiaSheng };
            using (var strip = new ToolStrip())
            using (var dockPanel = new DockPanel())
            {
                var tsddb = new ToolStripDropDownButton("医保接口");
                // The strip is not passed to LoadYbMenu. tsddb is added to it first, and the added
                // tools are then expected on that same strip.
                strip.Items.Add(tsddb);
                // An empty form array is handed over.
                LoadMenu.LoadYbMenu(tsddb, new Form[0], dockPanel);
                Assert.Equal(new[] { "住院结算管理" }, tsddb.DropDownItems.OfType<ToolStripMenuItem>().Select(i => i.Text));
                // AddMainTools: the reconciliation drop-down and three buttons on the main window's tool strip.
                var dd = strip.Items.OfType<ToolStripDropDownButton>().Single(i => i.Text == "对账及结算清单");
                Assert.Equal(new[] { "医保对账", "结算清单" }, dd.DropDownItems.OfType<ToolStripMenuItem>().Select(i => i.Text));
                Assert.Equal(new[] { "医疗保障基金结算清单", "DIP上传", "HQMS导出" }, strip.Items.OfType<ToolStripButton>().Select(i => i.Text));
            }
        }

        [Fact]
        public void SydeLiaShengAdmissionIsRecordedFromTheReply()
        {
            // The component type is set before the form runs, so its calls go to
            // YhInterfaceObject.
            WeldeDor.EldeRex.YhInterfac._yhType = typeof(YhInterface.YhInterfaceObject);
            // The left joins keep the stay even before it has a GZ_YBMAIN row; those columns are
            // null until the admission is recorded.
            DataTable dt = _runSql.GetDataTableSql("SELECT a.zy_zyh, a.ZY_YYJE, a.XX_YLZH, c.XX_XM, c.XX_RYRQ, c.XX_MJZZD, b.PRM_AAC001, b.PRM_AKC190, b.PRM_AKA130 " +
                "FROM zy_fzxxb a LEFT JOIN tb_blfzxx1 c ON a.zy_zyh = c.XX_ZYH LEFT JOIN GZ_YBMAIN b ON a.zy_zyh = b.ZY_ZYH WHERE a.zy_zyh = 'ZG020001'", "zy");
            // The form writes into dr (checked last), so every column of the joined table is made
            // writable first.
            foreach (DataColumn c in dt.Columns) c.ReadOnly = false;
            DataRow dr = dt.Rows[0];
            // The second argument "21" is what GZ_YBMAIN.PRM_AKA130 holds after the save.
            var frm = new Frm6_1入院办理(dr, "21");
            // Save runs under Closing so its messages are dismissed, and the form's DialogResult
            // records whether it succeeded.
            Closing(frm.Save);
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            DataRow main = _runSql.GetDataTableSql("SELECT * FROM GZ_YBMAIN WHERE ZY_ZYH = 'ZG020001'", "GZ_YBMAIN").Rows[0];
            // PRM_AKC190 takes the stay number and PRM_AAC001 the number from the reply. Both the
            // register row and dr carry the stay number.
            Assert.Equal("ZG020001", main["PRM_AKC190"]);
            Assert.Equal("YB520001", main["PRM_AAC001"]);
            Assert.Equal("21", main["PRM_AKA130"]);
            Assert.Equal("ZG020001", dr["PRM_AKC190"]);
            frm.Dispose();
        }

        [Fact]
        public void SydeLiaShengCatalogueImportStaysBehindItsPrompt()
        {
            // The import is judged only by whether the row count of GZ_YBXM changes.
            long before = Convert.ToInt64(_runSql.ExecuteScalar("SELECT COUNT(*) FROM GZ_YBXM"));
            // The prompt is answered with another number than the one it asks for: the table stays as it was.
            List<string> seen = Closing(MyClass.GzGetYb91, "13800000000");
            Assert.Contains(seen, t => t.Contains("手机号错误"));
            Assert.Equal(before, Convert.ToInt64(_runSql.ExecuteScalar("SELECT COUNT(*) FROM GZ_YBXM")));
        }

        [Fact]
        public void SydeLiaShengRegistersWithTheDipPlatform()
        {
            WithDipPlatform(appid =>
            {
                // The APP_ID starts with "APP" followed by the organisation code set in
                // WithDipPlatform.
                Assert.StartsWith("APPH52010200001", appid);
                // Calls with another APP_ID than the one the platform gave are refused.
                DipClass._dipAppid = appid + "X";
                // A refused query returns null and shows a message asking for registration first.
                List<string> seen = Closing(() => Assert.Null(DipClass.QuerySettleQualityCheck(DateTime.Today, DateTime.Now)));
                Assert.Contains(seen, t => t.Contains("请先注册"));
                DipClass._dipAppid = appid;
                // With the right APP_ID the same query returns an empty list rather than null.
                Assert.Empty(DipClass.QuerySettleQualityCheck(DateTime.Today, DateTime.Now));
                // A list number the platform does not hold cannot be withdrawn.
                seen = Closing(() => Assert.False(DipClass.CancelSettleList("H52010200001X")));
                Assert.Contains(seen, t => t.Contains("H52010200001X"));
            });
        }
    
        #region 020's jobs against the vendor COM object's stand-in (stubs/YhInterface)

        /// <summary>The component's stand-in, whose confirmations (yh_interface_confirm) fail while Refuse is set.</summary>
        public class ConfirmRefused : YhInterface.YhInterfaceObject
        {
            /// <summary>
            /// Static because the component is created from its type, not by the test; Dispose sets
            /// it back to false.
            /// </summary>
            public static bool Refuse;

            /// <summary>
            /// Hides the base method with new. With Refuse unset, it passes every argument through
            /// to the base.
            /// </summary>
            public new void yh_interface_confirm(string astr_jylsh, string astr_jyyzm, ref int aint_appcode, ref string astr_appmsg)
            {
                // A code of -1 and a message mark the confirmation as failed.
                if (Refuse) { aint_appcode = -1; astr_appmsg = "确认失败"; }
                else base.yh_interface_confirm(astr_jylsh, astr_jyyzm, ref aint_appcode, ref astr_appmsg);
            }
        }

        /// <summary>A new ConfirmRefused in place of the component.</summary>
        private static void UseConfirmRefused()
        {
            WeldeDor.EldeRex.YhInterfac._yhType = typeof(ConfirmRefused);
            // Clearing the held object and the initialised flag means no object made from the
            // earlier type is kept for the next call.
            WeldeDor.EldeRex.YhInterfac._yhObject = null;
            WeldeDor.EldeRex.YhInterfac._inited = false;
        }

        /// <summary>The stay as 住院结算管理 (frm) lists it (its grid row), read the way the form reads it.</summary>
        private static DataRow StayRow(Ipublic.Izy.Frm_public住院医保结算管理系统 frm, string zyh)
        {
            // B刷新_Click reloads the list, as the refresh button does, before the table is read.
            typeof(Ipublic.Izy.Frm_public住院医保结算管理系统).GetMethod("B刷新_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(frm, new object[] { null, EventArgs.Empty });
            // _dtZyxx is the private table behind the list.
            var dt = (DataTable)typeof(Ipublic.Izy.Frm_public住院医保结算管理系统).GetField("_dtZyxx", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm);
            // The columns are made writable because the forms that receive the row write back into
            // it.
            foreach (DataColumn c in dt.Columns) c.ReadOnly = false;
            // The stay number goes inside quotes in the filter. The first match is returned, and a
            // stay missing from the list throws.
            return dt.Select($"zy_zyh='{zyh}'")[0];
        }

        /// <summary>出院办理 of the list (frm) on the stay zyh; the texts of the windows it opened.</summary>
        private static List<string> Discharge(Ipublic.Izy.Frm_public住院医保结算管理系统 frm, string zyh)
        {
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            var bs = (BindingSource)typeof(Ipublic.Izy.Frm_public住院医保结算管理系统).GetField("_bsZyxx", flags).GetValue(frm);
            // Find gives the row's index in the binding source, and setting Position makes it the
            // row the discharge handler works on.
            bs.Position = bs.Find("zy_zyh", zyh);
            return Closing(() => frm.GetType().GetMethod("B出院办理_Click", flags).Invoke(frm, new object[] { null, EventArgs.Empty }));
        }

        [Fact]
        public void SydeLiaShengStayIsSettledReconciledAndCancelled()
        {
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "贵州省毕节市", InterfaceType = YbTypeEnums.ybSydeLiaSheng };
            WeldeDor.EldeRex.YhInterfac._yhType = typeof(YhInterface.YhInterfaceObject);
            // The list form is only constructed; StayRow fills it through its refresh handler.
            var list = new Frm5_1住院医保结算管理();
            DataRow dr = StayRow(list, "ZG020003");
            // The admission form opens on the list's row with "21", as in the admission test.
            var ry = new Frm6_1入院办理(dr, "21");
            // 入院日期 (akc192) is the HIS admission (tb_blfzxx1.XX_RYRQ, text).
            Assert.Equal(new DateTime(2026, 12, 8, 9, 0, 0), ry.Controls[0].Controls.OfType<DateTimePicker>().Single().Value);
            Closing(ry.Save);
            ry.Dispose();
            // After the save, the list's row holds the stay number in PRM_AKC190, which is where
            // the later forms read it.
            Assert.Equal("ZG020003", dr["PRM_AKC190"]);
            // Settlement before any fee is uploaded: the insurer refuses it and nothing is recorded.
            var js = new Frm6_7住院费用结算(dr);
            Closing(js.Js);
            // DialogResult stays other than OK because the insurer refuses a stay with no uploaded
            // fees.
            Assert.NotEqual(DialogResult.OK, js.DialogResult);

            // 费用上传 (31): the stay's two fee lines go up in one batch.
            var up = new Frm6_3住院费用上传(dr);
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            List<string> seen = Closing(() =>
            {
                // Load runs first to fill the form's list of fees not yet uploaded, and the click
                // then uploads them.
                typeof(Frm6_3住院费用上传).GetMethod("Frm7_1住院费用上传_Load", flags).Invoke(up, new object[] { null, EventArgs.Empty });
                typeof(Frm6_3住院费用上传).GetMethod("B未上传费用上传_Click", flags).Invoke(up, new object[] { null, EventArgs.Empty });
            });
            Assert.Contains(seen, t => t.Contains("住院费用明细上传成功"));
            up.Dispose();
            // 出院办理 (25) of the stay discharged in the HIS (zy_fzxxb.XX_CYRQ).
            Assert.Contains(Discharge(list, "ZG020003"), t => t.Contains("出院办理成功"));

            // 结算 (41): 518.00 in fees, the fund pays 60% of what is above 300.00.
            js = new Frm6_7住院费用结算(dr);
            // The same dr now has its fees uploaded and a discharge recorded, so this settlement
            // succeeds.
            seen = Closing(js.Js);
            Assert.Equal(DialogResult.OK, js.DialogResult);
            DataRow fz = _runSql.GetDataTableSql("SELECT GZZFY, fhbzje FROM zy_fzxxb WHERE zy_zyh = 'ZG020003'", "zy_fzxxb").Rows[0];
            Assert.Equal(518m, Convert.ToDecimal(fz["GZZFY"]));
            // (518.00 − 300.00) × 0.6 = 130.80 is written to fhbzje, while GZZFY takes the full
            // 518.00.
            Assert.Equal(130.80m, Convert.ToDecimal(fz["fhbzje"]));
            DataRow main = _runSql.GetDataTableSql("SELECT * FROM GZ_YBMAIN WHERE ZY_ZYH = 'ZG020003'", "GZ_YBMAIN").Rows[0];
            // Only the leading "41" of the settlement number PRM_YKA103 is checked.
            Assert.StartsWith("41", main["PRM_YKA103"].ToString());

            // 医保对账 (46) lists the settlement; the settlement list's fee lines (45) come back from the insurer.
            DataTable dz = new Frm8_1医保结算信息查询("46").Query();
            // 列21 holds the stay number. 列3 and 列8 hold the total and the fund's part, as text
            // with two decimals.
            DataRow dzRow = dz.Select("列21='ZG020003'")[0];
            Assert.Equal("518.00", dzRow["列3"]);
            Assert.Equal("130.80", dzRow["列8"]);
            // GetFyxm reads the fee lines of the register row back from the insurer, and their amt
            // column must sum to the settled 518.
            DataTable fy = SydeLiaUpload.GetFyxm(main);
            Assert.Equal(518m, fy.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["amt"])));

            // DIP上传: the settlement list (with those fee lines) goes to the DIP platform, which numbers it.
            WithDipPlatform(appid =>
            {
                // The APP_ID from registration is set so that the submission is accepted.
                DipClass._dipAppid = appid;
                string qdlsh = null;
                // No window may open during the submission, and the out value is the number the
                // platform gives the list.
                Assert.Empty(Closing(() => Assert.True(DipClass.SubmitSettleList(main, out qdlsh))));
                Assert.False(string.IsNullOrEmpty(qdlsh));
            });

            // 医保对账申请 (H7101): the totals of the settlements 46 lists agree with what the centre keeps; one more does not.
            DataRow[] same = dz.Select($"列13='{dzRow["列13"]}'");
            // The sums sent are those of the listed settlements: 列3 as medfee_sumamt, 列8 as
            // fund_pay_sumamt and 列2 as acct_pay, for today only.
            var hs = new System.Collections.Hashtable { { "stmt_begndate", DateTime.Today.ToString("yyyy-MM-dd") }, { "stmt_enddate", DateTime.Today.ToString("yyyy-MM-dd") },
                { "medfee_sumamt", same.Sum(r => Convert.ToDecimal(r["列3"])) }, { "fund_pay_sumamt", same.Sum(r => Convert.ToDecimal(r["列8"])) },
                { "acct_pay", same.Sum(r => Convert.ToDecimal(r["列2"])) }, { "insutype", "" }, { "clr_type", dzRow["列13"] } };
            // more = 0 sends the true count and must reconcile; more = 1 sends one settlement too
            // many and must not.
            foreach (int more in new[] { 0, 1 })
            {
                hs["fixmedins_setl_cnt"] = same.Length + more;
                var dzFrm = new Frm医保对账申请(hs);
                // The Load handler runs before the start button's handler, as it does when the
                // form is shown.
                seen = Closing(() => { foreach (string m in new[] { "Frm本地医保对账申请_Load", "B开始对账_Click" }) typeof(Frm医保对账申请).GetMethod(m, flags).Invoke(dzFrm, new object[] { null, EventArgs.Empty }); });
                Assert.Contains(seen, t => t.Contains(more == 0 ? "【对账结果】：平" : "【对账结果】：不平"));
            }

            // 取消结算 (42): the HIS amounts go back to zero and the reconciliation no longer lists it.
            Closing(() => Assert.True(MyClass.GzGetYb42("z", "ZG020003", ref dr)));
            fz = _runSql.GetDataTableSql("SELECT GZZFY, fhbzje FROM zy_fzxxb WHERE zy_zyh = 'ZG020003'", "zy_fzxxb").Rows[0];
            Assert.Equal(0m, Convert.ToDecimal(fz["GZZFY"]));
            Assert.Empty(new Frm8_1医保结算信息查询("46").Query().Select("列21='ZG020003'"));

            // 冲正交易 (H7103) of the stay settled again: refused without its original message, nothing said; with it the
            // centre reverses the settlement and 46 no longer lists it.
            js = new Frm6_7住院费用结算(dr);
            Closing(js.Js);
            // The new settlement number is read from GZ_YBMAIN. It fills the third box and, in the
            // second pass, the original message id as well.
            string yka103 = _runSql.ExecuteScalar("SELECT PRM_YKA103 FROM GZ_YBMAIN WHERE ZY_ZYH = 'ZG020003'").ToString();
            // The empty id runs first, so the settlement is still listed when the pass with the id
            // runs.
            foreach (string omsgid in new[] { "", yka103 })
            {
                var cz = new Frm冲正交易();
                string[] values = { "YB520003", "ZG020003", yka103, omsgid };
                // The private boxes myTextBox1 to myTextBox4 take the four values in order.
                for (int i = 0; i < 4; i++) ((TextBox)typeof(Frm冲正交易).GetField("myTextBox" + (i + 1), flags).GetValue(cz)).Text = values[i];
                seen = Closing(() => typeof(Frm冲正交易).GetMethod("B开始冲正_Click", flags).Invoke(cz, new object[] { null, EventArgs.Empty }));
                // Success is reported only with a non-empty id, and 46 lists the stay only while
                // no reversal has succeeded.
                Assert.Equal(omsgid != "", seen.Any(t => t.Contains("冲正交易成功")));
                Assert.Equal(omsgid == "", new Frm8_1医保结算信息查询("46").Query().Select("列21='ZG020003'").Any());
            }
        }

        [Fact]
        public void SydeLiaShengIcdDownloadReplacesTheTable()
        {
            WeldeDor.EldeRex.YhInterfac._yhType = typeof(YhInterface.YhInterfaceObject);
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "yhinterface_icd");
            System.IO.Directory.CreateDirectory(dir);
            // The ICD reply comes from YhInterface_61.txt in the folder that YHINTERFACE_DIR
            // names.
            Environment.SetEnvironmentVariable("YHINTERFACE_DIR", dir);
            // The whole table is kept so the finally block can put it back.
            DataTable kept = _runSql.GetDataTableSql("SELECT * FROM GZ_YBICD10", "GZ_YBICD10");
            try
            {
                // The centre holds no ICD catalogue: the table keeps its rows.
                System.IO.File.Delete(System.IO.Path.Combine(dir, "YhInterface_61.txt"));
                long before = Convert.ToInt64(_runSql.ExecuteScalar("SELECT COUNT(*) FROM GZ_YBICD10"));
                Closing(MyClass.GzGetYb61);
                Assert.Equal(before, Convert.ToInt64(_runSql.ExecuteScalar("SELECT COUNT(*) FROM GZ_YBICD10")));
                // The file holds a header line of column names and two tab-separated entries whose
                // last two fields are empty.
                System.IO.File.WriteAllLines(System.IO.Path.Combine(dir, "YhInterface_61.txt"), new[]
                {
                    "YKE120\tYKE223\tYKE121\tYKA260\tYKA278\tAAE013", "J18.900\t1\t肺炎\tFY\t\t", "I10.x00\t1\t高血压\tGXY\t\t"
                });
                Closing(MyClass.GzGetYb61);
                DataTable dt = _runSql.GetDataTableSql("SELECT YKE120, YKE121 FROM GZ_YBICD10 ORDER BY YKE120", "GZ_YBICD10");
                // Afterwards the table holds exactly these two entries; ORDER BY YKE120 puts
                // I10.x00 before J18.900.
                Assert.Equal(new[] { "I10.x00", "J18.900" }, dt.Rows.Cast<DataRow>().Select(r => r["YKE120"].ToString()));
                Assert.Equal("肺炎", dt.Rows[1]["YKE121"]);
            }
            finally
            {
                Environment.SetEnvironmentVariable("YHINTERFACE_DIR", null);
                // The other tests read the seed's list.
                _runSql.RunDataDel("GZ_YBICD10", null);
                _runSql.RunDataAddAll(kept);
            }
        }

        [Fact]
        public void BelsaNexOneStopRecordIsKeptAndFound()
        {
            // 019's one-stop settlement service (BasWebService) answered by its stand-in on this machine.
            string url = FreeUrl();
            // The service answers on a free loopback port, and the client's Url is pointed at it
            // below.
            var server = new OneStopService.OneStopServer(url);
            server.Start();
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "onestop_units");
            System.IO.Directory.CreateDirectory(dir);
            // A single pipe-separated unit line whose first field matches _unitcode below.
            System.IO.File.WriteAllLines(System.IO.Path.Combine(dir, "OneStopUnits.txt"), new[] { "520100001|毕节演示医院|520500|毕节市" });
            Environment.SetEnvironmentVariable("ONESTOP_DIR", dir);
            try
            {
                // The unit, acting unit and user codes go into public fields; the unit code is the
                // one in the file.
                var yz = new ZnybIybBelsaNex.Yzsjs.Class.YzsjsHisClass { _unitcode = "520100001", _actionUnitcode = "520100001", _actionUsercode = "001" };
                yz._webserver.Url = url;
                // The unit message must show the unit name taken from the file.
                List<string> seen = Closing(yz.HisOnestopUnitmess);
                Assert.Contains(seen, t => t.Contains("毕节演示医院"));

                var record = new ZnybIybBelsaNex.Yzsjs.Class.StopModelR
                {
                    UNIT_CODE = "520100001", ID_NO = "520102198003030044", NAME = "罗筑", INVOICE_NO = "FP0001",
                    COST_TOTAL = "2300", COST_XNH = "1500", HOSPITALDATE_END = "2026-12-10"
                };
                // A complete record is accepted.
                Closing(() => Assert.True(yz.HisOneStopInter(record)));
                // 一站式结算信息查询: what the operator types in the tool strip's boxes (each wide enough to take it).
                using (var frm = new ZnybIybBelsaNex.Yzsjs.Frm.Frm结算信息查询())
                {
                    var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                    ((ZnybIybBelsaNex.Yzsjs.Class.YzsjsHisClass)frm.GetType().GetField("_yzsjs", flags).GetValue(frm))._webserver.Url = url;
                    frm.Show();
                    // The tool strip's hosted controls, in order, are the name box, the date
                    // picker and the ID box.
                    var boxes = frm.Controls.OfType<ToolStrip>().Single().Items.OfType<ToolStripControlHost>().Select(h => h.Control).ToList();
                    // Each hosted control must be at least 80 pixels wide.
                    Assert.All(boxes, b => Assert.True(b.Width >= 80));
                    boxes[0].Text = "罗筑";
                    ((DateTimePicker)boxes[1]).Value = new DateTime(2026, 12, 10);
                    boxes[2].Text = "520102198003030044";
                    Closing(frm.Query);
                    // The grid shows the record found as 项目/内容 pairs, which are turned into a
                    // dictionary by field name.
                    var found = ((DataTable)frm.Controls.OfType<DataGridView>().Single().DataSource).Rows.Cast<DataRow>().ToDictionary(r => r["项目"].ToString(), r => r["内容"].ToString());
                    Assert.Equal("2300", found["COST_TOTAL"]);
                    Assert.Equal("毕节演示医院", found["CREATE_UNITNAME"]);
                }

                // A record without the person's ID number is refused with the field named.
                record.ID_NO = "";
                seen = Closing(() => Assert.False(yz.HisOneStopInter(record)));
                Assert.Contains(seen, t => t.Contains("ID_NO"));
            }
            finally
            {
                server.Stop();
                Environment.SetEnvironmentVariable("ONESTOP_DIR", null);
            }
        }

        /// <summary>
        /// Runs a 017 job with ZnIgdjm.ini (its centre connection 1 and the upload platform) and the stand-ins' files
        /// (FJYBJK_DIR: the institution's account, the card on the reader, the catalogues); the ini as it was is put back.
        /// </summary>
        private static void WithFujian(Action<string> job, bool card = true, string uploadUrl = "")
        {
            // Mono looks for the native stand-ins beside the plug-in, which the test host may have copied elsewhere.
            foreach (string lib in new[] { "libfjybjk.so", "libfjinterface.so", "libfzyktclient.so" })
            {
                // The target is the folder of the plug-in's assembly, and a library already there
                // is not copied again.
                string target = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(ZnybIybIxdaFen.MyClass.HisClass).Assembly.Location), lib);
                if (!System.IO.File.Exists(target)) System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, lib), target);
            }
            string ini = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZnIgdjm.ini");
            // The existing ini is kept as bytes, or as null when there was none, and that decides
            // in finally whether it is written back or deleted.
            byte[] kept = System.IO.File.Exists(ini) ? System.IO.File.ReadAllBytes(ini) : null;
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "fjybjk_standin_files");
            System.IO.Directory.CreateDirectory(dir);
            // The keys of connection 1 end in 1, matching HisClass(1); uploadUrl defaults to
            // empty.
            System.IO.File.WriteAllLines(ini, new[] { "addr1=127.0.0.1", "port1=7001", "servletEntry1=/fjyb", "sysCode1=HIS", "usr1=fz001", "pwd1=123",
                "isylfwsjsc=1", "ylfwsjscUrl=" + uploadUrl, "username=fzyy", "password=456" });
            // HisClass reads the institution code from this file into _akb020.
            System.IO.File.WriteAllLines(System.IO.Path.Combine(dir, "fjybjk.ini"), new[] { "usr=fz001", "pwd=123", "akb020=H35010200001", "akb021=福州演示医院" });
            string cardFile = System.IO.Path.Combine(dir, "fjcard.ini");
            // With card false, any earlier card file is deleted, so the reader has no card.
            if (card) System.IO.File.WriteAllLines(cardFile, new[] { "cardno=A35010001", "aac002=350102198001010011", "aac003=林闽", "aac004_mc=男", "akc087=320.00", "aae140_mc=职工医保" });
            else System.IO.File.Delete(cardFile);
            // A header line and three tab-separated data lines, which DownDm turns into three code
            // rows.
            System.IO.File.WriteAllLines(System.IO.Path.Combine(dir, "fjybjk_datalist.txt"), new[] { "aaa100\taaa101\taaa102\taaa103", "AAC004\t性别\t1\t男", "AAC004\t性别\t2\t女", "AKA130\t医疗类别\t11\t普通门诊" });
            // A catalogue of two items after its header line; the last column becomes YKA096 on
            // download.
            System.IO.File.WriteAllLines(System.IO.Path.Combine(dir, "fjybjk_bmlist.txt"), new[] { "bke045\tbke046\taka074\taka070\taka067\taka069", "86900001000001\t阿莫西林胶囊\t0.25g*24粒\t胶囊\t盒\t0", "250101001\t血常规\t次\t\t次\t0.1" });
            Environment.SetEnvironmentVariable("FJYBJK_DIR", dir);
            // The job receives the folder so it can change the files, as the card tests do.
            try { job(dir); }
            finally
            {
                Environment.SetEnvironmentVariable("FJYBJK_DIR", null);
                // The ini is written back as it was, or deleted if there was none before.
                if (kept != null) System.IO.File.WriteAllBytes(ini, kept); else System.IO.File.Delete(ini);
            }
        }

        [Fact]
        public void IxdaFenCardIsReadAndItsPersonQueried()
        {
            WithFujian(dir =>
            {
                // The argument 1 selects connection 1 of ZnIgdjm.ini.
                var his = new ZnybIybIxdaFen.MyClass.HisClass(1);
                Assert.Equal("H35010200001", his._akb020);
                // ReadCar returns an array whose first element is the card number.
                string[] card = his.ReadCar();
                Assert.Equal("A35010001", card[0]);
                // 参保人员信息查询: the ID number typed in its box (wide enough to show it), the person in the upper list.
                using (var frm = new ZnybIybIxdaFen.MyFrm.FormGrxx())
                {
                    frm.Show();
                    var boxes = frm.Controls.OfType<ToolStrip>().Single().Items.OfType<ToolStripTextBox>().ToList();
                    // Every text box must be at least 150 pixels wide.
                    Assert.All(boxes, b => Assert.True(b.Width >= 150));
                    // The second box takes the ID number.
                    boxes[1].Text = "350102198001010011";
                    frm.Query();
                    var grid = frm.Controls.OfType<SplitContainer>().Single().Panel1.Controls.OfType<DataGridView>().Single();
                    Assert.Contains(((DataTable)grid.DataSource).Rows.Cast<DataRow>(), r => r["项目"].Equals("aac003") && r["内容"].Equals("林闽"));
                }
                // The reply is a dictionary, and its cbxzlist entry holds a table of the person's
                // insurance types.
                Dictionary<string, object> grxx = his.QueryGrxx(card[0], "");
                Assert.Equal("职工医保", ((DataTable)grxx["cbxzlist"]).Rows[0]["aae140_mc"]);
                // Each job logs in anew (new HisClass): the ninth and later ones too.
                for (int i = 0; i < 9; i++) Assert.Equal("H35010200001", new ZnybIybIxdaFen.MyClass.HisClass(1)._akb020);
                // Another card number is no insured person of the centre.
                List<string> seen = Closing(() => Assert.Null(his.QueryGrxx("A35019999", "")));
                Assert.Contains(seen, t => t.Contains("未查询到参保人信息"));
            });
            // With no card on the reader the read says so and gives no number.
            WithFujian(dir =>
            {
                string[] card = null;
                List<string> seen = Closing(() => card = new ZnybIybIxdaFen.MyClass.HisClass(1).ReadCar());
                // The read still returns an array, with an empty first element.
                Assert.Equal("", card[0]);
                Assert.Contains(seen, t => t.Contains("没有卡"));
            }, false);
        }

        [Fact]
        public void IxdaFenCataloguesAreDownloaded()
        {
            // The catalogue is kept so the finally block can restore it for the other tests.
            DataTable kept = _runSql.GetDataTableSql("SELECT * FROM GZ_YBXM", "GZ_YBXM");
            try
            {
                WithFujian(dir =>
                {
                    // 医保项目下载: the menu's download method in ZnybInterface's download screen, as its 下载 button runs it.
                    var frm = new ZnybInterface.MainFrm.Frm医保信息下载("医保项目下载", "GZ_YBXM", "1=1", ZnybIybIxdaFen.MyClass.MenuClass.DownYbxm, "");
                    var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                    // Load runs before the download handler, as when the screen opens.
                    typeof(ZnybInterface.MainFrm.Frm医保信息下载).GetMethod("Frm医保信息下载_Load", flags).Invoke(frm, new object[] { null, EventArgs.Empty });
                    Closing(() => typeof(ZnybInterface.MainFrm.Frm医保信息下载).GetMethod("B下载_Click", flags).Invoke(frm, new object[] { null, EventArgs.Empty }));
                    frm.Dispose();
                    DataTable dt = _runSql.GetDataTableSql("SELECT YKA002, YKA003, YKA096 FROM GZ_YBXM ORDER BY YKA002", "GZ_YBXM");
                    // Only the two items from the file remain, sorted by code.
                    Assert.Equal(new[] { "250101001", "86900001000001" }, dt.Rows.Cast<DataRow>().Select(r => r["YKA002"].ToString()));
                    // YKA096 of item 250101001 is "0.1", the last column of its line in the
                    // catalogue file.
                    Assert.Equal("0.1", dt.Rows[0]["YKA096"]);

                    // 医保代码下载: the code table, one call per code type.
                    DataTable dm = _runSql.GetDataTableSql("SELECT * FROM GZ_YBDMB WHERE 1=2", "GZ_YBDMB");
                    new ZnybIybIxdaFen.MyClass.HisClass(1).DownDm(ref dm);
                    // The rows come in file order, with AAA102 and AAA103 from the third and
                    // fourth columns.
                    Assert.Equal(new[] { "1 男", "2 女", "11 普通门诊" }, dm.Rows.Cast<DataRow>().Select(r => r["AAA102"] + " " + r["AAA103"]));
                });
            }
            finally
            {
                _runSql.RunDataDel("GZ_YBXM", null);
                _runSql.RunDataAddAll(kept);
            }
        }

        [Fact]
        public void IxdaFenSettlementIsReconciledAndCancelled()
        {
            WithFujian(dir =>
            {
                var his = new ZnybIybIxdaFen.MyClass.HisClass(1);
                // The static code table is cleared so that this settlement reads the file's codes.
                ZnybIybIxdaFen.MyClass.HisClass._dtGZ_YBDMB = null;
                DataTable cf = new DataTable();
                foreach (string c in new[] { "CF_CFH", "CF_XM", "CF_XB", "CF_KS", "CF_YS", "CF_CFRQ" }) cf.Columns.Add(c);
                // Prescription FJ017001, dated today, is the grid row passed to Ybjs.
                DataRow drGrid = cf.Rows.Add("FJ017001", "林闽", "男", "内科", "李明", DateTime.Today.ToString("yyyy-MM-dd"));
                DataTable mx = new DataTable();
                foreach (string c in new[] { "YPMC", "XY_YM", "XY_GG", "XY_JX", "XY_DW", "XY_SJ", "XY_ZJL", "XY_SE", "XY_DJL", "ZY_CS", "ZY_LX", "XY_TS" }) mx.Columns.Add(c);
                // A single line whose XY_SE is 500.
                mx.Rows.Add("86900001000001", "阿莫西林胶囊", "0.25g*24粒", "胶囊", "盒", "250", "2", "500", "1", "3", "", "1");
                Dictionary<string, object> js = null;
                Closing(() => js = his.Ybjs("350102198001010011", "A35010001", "11", "1", "1", "J18.900", "肺炎", "", "", "1", "0001", drGrid, mx));
                // akc227 is the total of 500.00, and bkc102 is (500.00 − 300.00) × 0.6 = 120.00.
                Assert.Equal("500.00", js["akc227"]);
                Assert.Equal("120.00", js["bkc102"]);

                // 对账: the centre's settlements of the day with the local record beside them.
                var main = new ZnybIybIxdaFen.FrmMain();
                // Query fills the grid with the day's settlements, where PRM_YKA055 comes from the
                // local record.
                main.Query();
                var dz = (DataTable)main.Controls.OfType<DataGridView>().Single().DataSource;
                // Single requires the stay to appear exactly once.
                DataRow row = dz.Select("ZY_ZYH='FJ017001'").Single();
                Assert.Equal(500m, Convert.ToDecimal(row["PRM_YKA055"]));

                // 撤销结算: the settlement, then the registration; the local record goes.
                Closing(() => Assert.True(his.YbjsQx("FJ017001")));
                Assert.Equal(0, _runSql.GetDataTableSql("SELECT * FROM GZ_YBMAIN WHERE ZY_ZYH = 'FJ017001'", "GZ_YBMAIN").Rows.Count);
                // A fresh Query no longer lists the stay.
                main.Query();
                Assert.Empty(((DataTable)main.Controls.OfType<DataGridView>().Single().DataSource).Select("ZY_ZYH='FJ017001'"));
                main.Dispose();
            });
        }

        [Fact]
        public void IxdaFenServiceUploadIsKeptAndWithdrawn()
        {
            string url = FreeUrl();
            var server = new YlfwUpload.UploadServer(url);
            server.Start();
            try
            {
                WithFujian(dir =>
                {
                    // The static header dictionary is cleared here and again in finally, so
                    // nothing another test left in it is used.
                    ZnybIybIxdaFen.Ylfwsjsc.Iylfwsjsc._dictHeader = null;
                    // 开始上传: today's registrations and the seed's insured visit FJ017002 (its record, diagnosis, prescription, settlement).
                    using (var frm = new ZnybIybIxdaFen.MedicalServiceUploadForm())
                    {
                        frm.Show();
                        var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                        Assert.Contains(Closing(() => frm.GetType().GetMethod("B开始上传_Click", flags).Invoke(frm, new object[] { null, EventArgs.Empty })), t => t.Contains("上传成功"));
                    }
                    // The first registration row, and the LB = 1 record written for it.
                    DataRow gh = _runSql.GetDataTableSql("SELECT * FROM YY_GHB", "YY_GHB").Rows[0];
                    DataRow sc = _runSql.GetDataTableSql($"SELECT * FROM FJ_YLFWSJSC WHERE LB = 1 AND HISID = {gh["ID"]}", "FJ_YLFWSJSC").Rows[0];
                    // The PID the platform returned starts with "P".
                    Assert.StartsWith("P", sc["PID"].ToString());
                    // Visit FJ017002 produced records in five categories: LB 5, 7, 9, 23 and 27.
                    Assert.Equal(new[] { 5, 7, 9, 23, 27 }, _runSql.GetDataTableSql("SELECT LB FROM FJ_YLFWSJSC WHERE HisDjh = 'FJ017002' ORDER BY LB", "FJ_YLFWSJSC").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["LB"])));
                    // 上传作废: the platform withdraws it once; a second time it no longer holds it.
                    Assert.DoesNotContain(Closing(() => ZnybIybIxdaFen.Ylfwsjsc.Iylfwsjsc.JkCancel(sc)), t => t.Contains("404"));
                    Assert.Contains(Closing(() => ZnybIybIxdaFen.Ylfwsjsc.Iylfwsjsc.JkCancel(sc)), t => t.Contains("404"));
                }, uploadUrl: url.TrimEnd('/'));
            }
            finally
            {
                server.Stop();
                ZnybIybIxdaFen.Ylfwsjsc.Iylfwsjsc._dictHeader = null;
                // Every FJ_YLFWSJSC row is deleted, including those this upload wrote.
                _runSql.ExecuteNonQuery("DELETE FROM FJ_YLFWSJSC");
            }
        }

        [Fact]
        public void BelsaNexStayIsSettledAndCancelled()
        {
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "", InterfaceType = YbTypeEnums.ybBelsaNex };
            // Refuse is still false, so admission and upload confirm normally.
            UseConfirmRefused();
            var list = new ZnybIybBelsaNex.MyFrm.Frm5_1住院医保结算管理();
            DataRow dr = StayRow(list, "ZB019002");
            var ry = new ZnybIybBelsaNex.MyFrm.Frm6_1入院办理(dr, "21");
            Closing(ry.Save);
            ry.Dispose();
            Assert.Equal("ZB019002", dr["PRM_AKC190"]);

            // 费用上传 (31 through HisInterfac.ZymxSc, 50 lines a call).
            var up = new ZnybIybBelsaNex.MyFrm.Frm6_3住院费用上传(dr);
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            List<string> seen = Closing(() =>
            {
                typeof(ZnybIybBelsaNex.MyFrm.Frm6_3住院费用上传).GetMethod("Frm7_1住院费用上传_Load", flags).Invoke(up, new object[] { null, EventArgs.Empty });
                typeof(ZnybIybBelsaNex.MyFrm.Frm6_3住院费用上传).GetMethod("B未上传费用上传_Click", flags).Invoke(up, new object[] { null, EventArgs.Empty });
            });
            Assert.Contains(seen, t => t.Contains("住院费用明细上传成功"));
            up.Dispose();
            // 出院办理 opens its dialog (25) with the HIS discharge date.
            Assert.Contains(Discharge(list, "ZB019002"), t => t.Contains("2026-12-12 10:00:00"));

            // 结算 (41) whose confirmation fails: cancelled, and the dialog is not done.
            var js = new ZnybIybBelsaNex.MyFrm.Frm6_7住院费用结算(dr);
            // Refuse is set only around the first settlement, so the second one on the same form
            // succeeds.
            ConfirmRefused.Refuse = true;
            Assert.Contains(Closing(js.Js), t => t.Contains("住院结算不成功"));
            ConfirmRefused.Refuse = false;
            Assert.NotEqual(DialogResult.OK, js.DialogResult);
            // 结算 (41): 518.00, the fund pays 130.80.
            Closing(js.Js);
            Assert.Equal(DialogResult.OK, js.DialogResult);
            DataRow fz = _runSql.GetDataTableSql("SELECT GZZFY, fhbzje FROM zy_fzxxb WHERE zy_zyh = 'ZB019002'", "zy_fzxxb").Rows[0];
            Assert.Equal(518m, Convert.ToDecimal(fz["GZZFY"]));
            // (518.00 − 300.00) × 0.6 = 130.80 again.
            Assert.Equal(130.80m, Convert.ToDecimal(fz["fhbzje"]));

            // 取消结算 (42) on HIS住院结算查询's row: the HIS amounts go back to zero.
            using (var query = new ZnybIybBelsaNex.MyFrm.Frm8_3HIS结算查询("Z"))
            {
                query.Show();
                // _bsMain is private to the base form Frm_PublicHis结算查询, so it is looked up on
                // that type; reflection on the derived type does not return a base class's private
                // fields.
                var bs = (BindingSource)typeof(Ipublic.Ifrm.Frm_PublicHis结算查询).GetField("_bsMain", flags).GetValue(query);
                // The handler acts on the current row, so the stay's row is made current first.
                bs.Position = bs.Find("ZY_ZYH", "ZB019002");
                Assert.Contains(Closing(() => typeof(ZnybIybBelsaNex.MyFrm.Frm8_3HIS结算查询).GetMethod("B取消结算_Click", flags).Invoke(query, new object[] { null, EventArgs.Empty })), t => t.Contains("医保结算回退成功"));
            }
            // GZZFY is back to zero after the rollback.
            Assert.Equal(0m, Convert.ToDecimal(_runSql.ExecuteScalar("SELECT GZZFY FROM zy_fzxxb WHERE zy_zyh = 'ZB019002'")));
            list.Dispose();
        }

        [Fact]
        public void EldeRexOutpatientSettlementCancelledAtConfirmationGivesNoRow()
        {
            // 门诊处方收费 (48) whose confirmation fails: cancelled, and no settlement row comes back.
            UseConfirmRefused();
            ConfirmRefused.Refuse = true;
            var cfq = new DataTable();
            cfq.Columns.Add("yka002");
            cfq.Rows.Add("YP024001");
            // run stays null when GetYb48 returns null.
            DataRow run = null;
            // The prescription has one item code, aac001 is the only field in the second
            // hashtable, and the decimal out value is discarded.
            Assert.Contains(Closing(() => run = new WeldeDor.EldeRex.HisInterfac().GetYb48("MZ019001", new System.Collections.Hashtable(),
                new System.Collections.Hashtable { { "aac001", "YB450002" } }, cfq, out decimal _)), t => t.Contains("补偿结算不成功"));
            Assert.Null(run);
        }

        [Fact]
        public void BelsaNexPersonIsReadFromTheCard()
        {
            WeldeDor.EldeRex.YhInterfac._yhType = typeof(YhInterface.YhInterfaceObject);
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "yhinterface_card");
            System.IO.Directory.CreateDirectory(dir);
            // The card file sits in the folder that YHINTERFACE_DIR names.
            string card = System.IO.Path.Combine(dir, "YhInterfaceCard.ini");
            Environment.SetEnvironmentVariable("YHINTERFACE_DIR", dir);
            try
            {
                // 参保人员信息查询 (03) as the program's insured-person query calls it.
                System.IO.File.WriteAllLines(card, new[] { "aac001=YB450003", "aac002=450102199101010011", "aac003=韦三", "aac004=1", "aac006=1991-01-01", "yke112=35", "aab003=南宁演示公司", "aac012=在职" });
                ZnHisInterface.SfClass.GrxxModel grxx = null;
                // QueryGrxx builds the person model from the card file's values.
                Closing(() => grxx = new ZnybIybBelsaNex.MyClass.HisClass().QueryGrxx());
                Assert.Equal("韦三", grxx.xm);
                Assert.Equal("YB450003", grxx.ylzh);
                // No card on the reader: no person.
                System.IO.File.Delete(card);
                Closing(() => grxx = new ZnybIybBelsaNex.MyClass.HisClass().QueryGrxx());
                Assert.Null(grxx);
            }
            finally
            {
                // The variable is cleared even if an assertion failed, so other tests do not read
                // this folder.
                Environment.SetEnvironmentVariable("YHINTERFACE_DIR", null);
            }
        }

        #endregion
    }
}
