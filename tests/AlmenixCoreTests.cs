using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.MyClass;
using Almenix.MyFrm下载_对码;
using InsuranceCentre;
using Xunit;
using ZnDatabaseConnection;

namespace ZnHis.Tests
{
    /// <summary>
    /// Almenix core against the insurance-centre stand-in, started in this process on a free port.
    /// </summary>
    [Collection("Almenix")]
    public class AlmenixCoreTests
    {
        private static readonly CentreServer Server = StartCentre();
        private readonly RunSqlCommon _runSql = new RunSqlCommon();

        private static CentreServer StartCentre()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var server = new CentreServer("http://127.0.0.1:" + port + "/");
            server.Start();
            AlmenixPublic._jsUrl = "http://127.0.0.1:" + port + "/fsi/api/callService";
            return server;
        }

        public AlmenixCoreTests()
        {
            Assert.NotNull(Server);
            // Registered as the plug-in's HisClass registers them.
            InterfaceMethod._runBase = AlmenixPublic.Run;
            InterfaceMethod._runDownFile = AlmenixPublic.RunDownFile;
            InterfaceMethod._verall = "0000";
        }

        /// <summary>
        /// Runs the action and closes each dialog it opens, returning the dialogs' texts.
        /// </summary>
        private static List<string> CloseDialogs(Action action)
        {
            var texts = new List<string>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        texts.Add(FormText(form));
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        private static string FormText(Control control)
        {
            // Mono's message box paints its text, kept in a private field, rather than using a label.
            string own = string.Join("\n", control.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(control) as string).Where(t => !string.IsNullOrEmpty(t)));
            return control.Text + "\n" + own + "\n" + string.Join("\n", control.Controls.Cast<Control>().Select(FormText));
        }

        [Fact]
        public void PersonQuery_RequestBuiltAndReplyParsed()
        {
            var card = new I1101CardecinfoModel { mdtrt_cert_type = "02", mdtrt_cert_no = "110101199001011234", psn_name = "张三" };

            Assert.True(InterfaceMethod.I1101(card, out I1101Model model));

            Assert.Equal("张三", model.baseinfo.psn_name);
            Assert.Equal("P11010101011234", model.baseinfo.psn_no);
            Assert.Equal("1990-01-01", model.baseinfo.brdy);
            Assert.Equal("1", model.baseinfo.gend);
            Assert.Equal("310", model.insuinfo.Single().insutype);
            Assert.Same(card, model.cardecinfo);
        }

        [Fact]
        public void PersonQuery_ErrorCodeBecomesMessage()
        {
            I1101Model model = null;
            bool ok = true;
            var dialogs = CloseDialogs(() => ok = InterfaceMethod.I1101(new I1101CardecinfoModel { mdtrt_cert_type = "02", mdtrt_cert_no = "123" }, out model));

            Assert.False(ok);
            Assert.Null(model);
            Assert.Contains(dialogs, t => t.Contains("【1101交易】") && t.Contains("证件号码[123]无效"));
        }

        [Fact]
        public void CatalogueDownload_FillsGzYbxmVersionByVersion()
        {
            _runSql.ExecuteNonQuery("delete from GZ_YBXM where YKA001='西药中成药'");
            var frm = new Frm医保数据下载("西药中成药目录下载", "GZ_YBXM", "YKA001", "西药中成药", InterfaceMethod.I1301, ImportData.GetImportFiels("西药中成药"));

            Assert.Equal(6, frm.Download());
            DataTable dt = _runSql.GetDataTableSql("select * from GZ_YBXM where YKA001='西药中成药' order by YKA002", "GZ_YBXM");
            Assert.Equal(6, dt.Rows.Count);
            Assert.Equal("X13010001", dt.Rows[0]["YKA002"]);
            Assert.Equal("阿莫西林胶囊", dt.Rows[0]["YKA003"]);
            Assert.Equal("13012024000003", dt.Rows[5]["AAALSH"]);

            // The local version is now the latest: nothing new, and no message for it.
            List<string> dialogs = null;
            int again = -1;
            dialogs = CloseDialogs(() => again = frm.Download());
            Assert.Equal(0, again);
            Assert.Empty(dialogs);
            Assert.Equal(6, _runSql.GetDataTableSql("select * from GZ_YBXM where YKA001='西药中成药'", "GZ_YBXM").Rows.Count);
        }

        [Fact]
        public void CancelSettlement_MarksOldRowAndAddsCancelRowOnce()
        {
            _runSql.ExecuteNonQuery("delete from GJ_JS where mdtrt_id='D1'");
            _runSql.ExecuteNonQuery("insert into GJ_JS (mzd, ipt_otp_no, mdtrt_id, setl_id, psn_no, psn_name, medfee_sumamt, refd_setl_flag) values ('m', 'MZ001', 'D1', 'S1', 'P1', '张三', 100, '0')");
            var model2305 = new I2305Model { setlinfo = new I2305SetlinfoModel { mdtrt_id = "D1", setl_id = "S2", medfee_sumamt = "-100", medins_setl_id = "M2" } };

            GuoJiaSaveClass.CancelJsUpLocaData("m", "S1", model2305);

            DataTable dt = _runSql.GetDataTableSql("select * from GJ_JS where mdtrt_id='D1' order by ID", "GJ_JS");
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("2", dt.Rows[0]["refd_setl_flag"]);
            Assert.Equal("M2", dt.Rows[0]["medins_setl_id_cancel"]);
            Assert.Equal("S2", dt.Rows[1]["setl_id"]);
            Assert.Equal("1", dt.Rows[1]["refd_setl_flag"]);
            Assert.Equal("P1", dt.Rows[1]["psn_no"]);
            Assert.Equal(-100m, Convert.ToDecimal(dt.Rows[1]["medfee_sumamt"]));

            // The same cancellation again is reported and not recorded twice.
            var dialogs = CloseDialogs(() => GuoJiaSaveClass.CancelJsUpLocaData("m", "S1", model2305));
            Assert.Contains(dialogs, t => t.Contains("该单已取消结算"));
            Assert.Equal(2, _runSql.GetDataTableSql("select * from GJ_JS where mdtrt_id='D1'", "GJ_JS").Rows.Count);
        }
    }
}
