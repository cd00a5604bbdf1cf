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
    /// Insurance plug-in 020 (Guizhou, ZnybIybSydeLiaSheng, issue 19) on the local MariaDB: loaded by the main window's
    /// mechanism, its jobs through its own classes against the vendor COM object's stand-in and the DIP platform's.
    /// </summary>
    public class PluginsCTests : IDisposable
    {
        private readonly RunSqlCommon _runSql = new RunSqlCommon();

        public void Dispose()
        {
            YbSetClass._ybSetModel = null;
            WeldeDor.EldeRex.YhInterfac._yhType = null;
        }

        /// <summary>
        /// Runs the job while a timer closes every window it opens (message boxes), keeping their texts.
        /// </summary>
        private static List<string> Closing(Action job, string typed = null)
        {
            var texts = new List<string>();
            var before = Application.OpenForms.Cast<Form>().ToList();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !before.Contains(f)).ToList())
                    {
                        // Mono's message box draws its text: it is kept in a field of the form.
                        var message = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        texts.Add(f.Text + ":" + message?.GetValue(f) + "|" + string.Join("|", AllTexts(f)));
                        foreach (TextBox box in AllControls(f).OfType<TextBox>().Where(b => typed != null)) box.Text = typed;
                        if (f.AcceptButton != null && typed != null) f.AcceptButton.PerformClick();
                        if (f.Visible)
                        {
                            // "退出系统吗?" is answered no: the process must go on.
                            f.DialogResult = texts.Last().Contains("退出") ? DialogResult.Cancel : DialogResult.OK;
                            f.Close();
                        }
                    }
                };
                timer.Start();
                job();
            }
            return texts;
        }

        private static IEnumerable<Control> AllControls(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(AllControls(x)));

        private static IEnumerable<string> AllTexts(Control c) => AllControls(c).Select(x => x.Text);

        [Fact]
        public void SydeLiaShengMenuIsLoadedIntoTheMainWindow()
        {
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "贵州省毕节市", InterfaceType = YbTypeEnums.ybSydeLiaSheng };
            using (var strip = new ToolStrip())
            using (var dockPanel = new DockPanel())
            {
                var tsddb = new ToolStripDropDownButton("医保接口");
                strip.Items.Add(tsddb);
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
            WeldeDor.EldeRex.YhInterfac._yhType = typeof(YhInterface.YhInterfaceObject);
            DataTable dt = _runSql.GetDataTableSql("SELECT a.zy_zyh, a.ZY_YYJE, a.XX_YLZH, c.XX_XM, c.XX_RYRQ, c.XX_MJZZD, b.PRM_AAC001, b.PRM_AKC190, b.PRM_AKA130 " +
                "FROM zy_fzxxb a LEFT JOIN tb_blfzxx1 c ON a.zy_zyh = c.XX_ZYH LEFT JOIN GZ_YBMAIN b ON a.zy_zyh = b.ZY_ZYH WHERE a.zy_zyh = 'ZG020001'", "zy");
            foreach (DataColumn c in dt.Columns) c.ReadOnly = false;
            DataRow dr = dt.Rows[0];
            var frm = new Frm6_1入院办理(dr, "21");
            Closing(frm.Save);
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            DataRow main = _runSql.GetDataTableSql("SELECT * FROM GZ_YBMAIN WHERE ZY_ZYH = 'ZG020001'", "GZ_YBMAIN").Rows[0];
            Assert.Equal("ZG020001", main["PRM_AKC190"]);
            Assert.Equal("YB520001", main["PRM_AAC001"]);
            Assert.Equal("21", main["PRM_AKA130"]);
            Assert.Equal("ZG020001", dr["PRM_AKC190"]);
            frm.Dispose();
        }

        [Fact]
        public void SydeLiaShengCatalogueImportStaysBehindItsPrompt()
        {
            long before = Convert.ToInt64(_runSql.ExecuteScalar("SELECT COUNT(*) FROM GZ_YBXM"));
            // The prompt is answered with another number than the one it asks for: the table stays as it was.
            List<string> seen = Closing(MyClass.GzGetYb91, "13800000000");
            Assert.Contains(seen, t => t.Contains("手机号错误"));
            Assert.Equal(before, Convert.ToInt64(_runSql.ExecuteScalar("SELECT COUNT(*) FROM GZ_YBXM")));
        }

        [Fact]
        public void SydeLiaShengRegistersWithTheDipPlatform()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var server = new DipPlatform.DipServer($"http://127.0.0.1:{port}/");
            server.Start();
            try
            {
                DipClass._dipUrl = $"http://127.0.0.1:{port}";
                DipClass._dipOrgCode = "H52010200001";
                DipClass._dipOrgName = "演示医院";
                Assert.True(DipClass.OrgRegistCheck(out string appid));
                Assert.StartsWith("APPH52010200001", appid);
                // Calls with another APP_ID than the one the platform gave are refused.
                DipClass._dipAppid = appid + "X";
                List<string> seen = Closing(() => Assert.Null(DipClass.QuerySettleQualityCheck(DateTime.Today, DateTime.Now)));
                Assert.Contains(seen, t => t.Contains("请先注册"));
                DipClass._dipAppid = appid;
                Assert.Empty(DipClass.QuerySettleQualityCheck(DateTime.Today, DateTime.Now));
                // A list number the platform does not hold cannot be withdrawn.
                seen = Closing(() => Assert.False(DipClass.CancelSettleList("H52010200001X")));
                Assert.Contains(seen, t => t.Contains("H52010200001X"));
            }
            finally
            {
                server.Stop();
                DipClass._dipUrl = DipClass._dipOrgCode = DipClass._dipOrgName = DipClass._dipAppid = "";
            }
        }
    }
}
