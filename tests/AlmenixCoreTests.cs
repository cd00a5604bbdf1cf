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
        /// <summary>
        /// The static initializer runs once, before the first test constructor reads the field, so
        /// every test in the class shares one server.
        /// </summary>
        private static readonly CentreServer Server = StartCentre();
        private readonly RunSqlCommon _runSql = new RunSqlCommon();

        private static CentreServer StartCentre()
        {
            // Port 0 makes the system choose a free port. The listener is stopped again so the
            // port is free for CentreServer to bind.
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
            // Reading Server forces the static start, so the centre is up before any test body
            // runs.
            Assert.NotNull(Server);
            // Registered as the plug-in's HisClass registers them.
            InterfaceMethod._runBase = AlmenixPublic.Run;
            InterfaceMethod._runDownFile = AlmenixPublic.RunDownFile;
            // Set here along with the runners so every test starts from the same value.
            InterfaceMethod._verall = "0000";
        }

        /// <summary>
        /// Runs the action and closes each dialog it opens, returning the dialogs' texts.
        /// </summary>
        private static List<string> CloseDialogs(Action action)
        {
            // The WinForms timer ticks on this thread's message loop, and a modal dialog runs its
            // own loop, so ticks still fire while the action is blocked inside ShowDialog. Every
            // 100 ms each open modal form has its text recorded and is then closed.
            var texts = new List<string>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot because closing a form changes Application.OpenForms
                    // while it is being enumerated.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        texts.Add(TestForms.FormText(form));
                        form.Close();
                    }
                };
                timer.Start();
                // Runs inside the using block so the timer is disposed, and stops ticking, once
                // the action returns.
                action();
            }
            return texts;
        }

        [Fact]
        public void PersonQuery_RequestBuiltAndReplyParsed()
        {
            var card = new I1101CardecinfoModel { mdtrt_cert_type = "02", mdtrt_cert_no = "110101199001011234", psn_name = "张三" };

            Assert.True(InterfaceMethod.I1101(card, out I1101Model model));

            Assert.Equal("张三", model.baseinfo.psn_name);
            Assert.Equal("P11010101011234", model.baseinfo.psn_no);
            // The birth date is the one carried in the certificate number's date digits, 19900101.
            Assert.Equal("1990-01-01", model.baseinfo.brdy);
            Assert.Equal("1", model.baseinfo.gend);
            Assert.Equal("310", model.insuinfo.Single().insutype);
            // The reply keeps the card object passed in, not a copy.
            Assert.Same(card, model.cardecinfo);
        }

        [Fact]
        public void PersonQuery_ErrorCodeBecomesMessage()
        {
            I1101Model model = null;
            bool ok = true;
            // An invalid certificate number: the call returns false, leaves model null, and
            // reports through a dialog whose text starts with the transaction tag.
            var dialogs = CloseDialogs(() => ok = InterfaceMethod.I1101(new I1101CardecinfoModel { mdtrt_cert_type = "02", mdtrt_cert_no = "123" }, out model));

            Assert.False(ok);
            Assert.Null(model);
            Assert.Contains(dialogs, t => t.Contains("【1101交易】") && t.Contains("证件号码[123]无效"));
        }

        [Fact]
        public void CatalogueDownload_FillsGzYbxmVersionByVersion()
        {
            // Cleared first so the counts below see only this download.
            _runSql.ExecuteNonQuery("delete from GZ_YBXM where YKA001='西药中成药'");
            var frm = new Frm医保数据下载("西药中成药目录下载", "GZ_YBXM", "YKA001", "西药中成药", InterfaceMethod.I1301, ImportData.GetImportFiels("西药中成药"));

            // Download returns the number of rows it inserted; here six, one per catalogue entry.
            Assert.Equal(6, frm.Download());
            DataTable dt = _runSql.GetDataTableSql("select * from GZ_YBXM where YKA001='西药中成药' order by YKA002", "GZ_YBXM");
            Assert.Equal(6, dt.Rows.Count);
            Assert.Equal("X13010001", dt.Rows[0]["YKA002"]);
            Assert.Equal("阿莫西林胶囊", dt.Rows[0]["YKA003"]);
            // Ordered by YKA002, so row 5 is the last code.
            Assert.Equal("13012024000003", dt.Rows[5]["AAALSH"]);

            // The local version is now the latest: nothing new, and no message for it.
            List<string> dialogs = null;
            int again = -1;
            // The second run finds the local version already current and inserts nothing.
            dialogs = CloseDialogs(() => again = frm.Download());
            Assert.Equal(0, again);
            Assert.Empty(dialogs);
            Assert.Equal(6, _runSql.GetDataTableSql("select * from GZ_YBXM where YKA001='西药中成药'", "GZ_YBXM").Rows.Count);
        }

        [Fact]
        public void CancelSettlement_MarksOldRowAndAddsCancelRowOnce()
        {
            _runSql.ExecuteNonQuery("delete from GJ_JS where mdtrt_id='D1'");
            // The original settlement S1 with flag 0; its psn_no P1 is the only source of the
            // person on the cancel row, since model2305 carries none.
            _runSql.ExecuteNonQuery("insert into GJ_JS (mzd, ipt_otp_no, mdtrt_id, setl_id, psn_no, psn_name, medfee_sumamt, refd_setl_flag) values ('m', 'MZ001', 'D1', 'S1', 'P1', '张三', 100, '0')");
            var model2305 = new I2305Model { setlinfo = new I2305SetlinfoModel { mdtrt_id = "D1", setl_id = "S2", medfee_sumamt = "-100", medins_setl_id = "M2" } };

            // The original row is marked 2 and stores the cancel's medins_setl_id. A new row with
            // flag 1 takes the reply's setl_id S2 and amount −100.
            GuoJiaSaveClass.CancelJsUpLocaData("m", "S1", model2305);

            // Ordered by ID, so the original row comes first and the cancel row second.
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
    

        [Fact]
        public void OutpatientSettlement_RegisterUploadSettleSaveAndCancel()
        {
            // Settlement below needs this runner; the constructor registers only the base and
            // download runners.
            InterfaceMethod._runJs = AlmenixPublic.RunJs;
            var card = new I1101CardecinfoModel { mdtrt_cert_type = "02", mdtrt_cert_no = "110101198505054321", psn_name = "李四" };
            Assert.True(InterfaceMethod.I1101(card, out I1101Model m1101));
            var ryxx = new RyxxModel { baseinfo = m1101.baseinfo, insuinfo = m1101.insuinfo, insuinfoModel = m1101.insuinfo[0], cardecinfo = card };
            string admdvs = ryxx.insuinfoModel.insuplc_admdvs;
            var dtCf = new DataTable();
            foreach (string c in new[] { "cf_ks", "cf_ys", "CF_CFRQ", "CF_CFH" }) dtCf.Columns.Add(c);
            DataRow cf = dtCf.Rows.Add("内科", "", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "CF-RT-1");

            // Here insutype is given as code plus name, where SettledVisit passes the bare "310".
            Assert.True(InterfaceMethod.Mzgh(ryxx, "310.职工基本医疗保险", cf, out string mdtrt_id, out _));
            string psn_no = ryxx.baseinfo.psn_no;
            var feedetail = new[]
            {
                new { feedetl_sn = "1", mdtrt_id, psn_no, chrg_bchno = "B1", med_list_codg = "X13010001", cnt = 2m, pric = 10.5m, det_item_fee_sumamt = 21m },
                new { feedetl_sn = "2", mdtrt_id, psn_no, chrg_bchno = "B1", med_list_codg = "Z00001", cnt = 1m, pric = 5m, det_item_fee_sumamt = 5m }
            };
            Assert.True(InterfaceMethod.Mzmx(new { feedetail }, admdvs, out I2301Model m2301));
            // Only the Z00001 line is fully self-paid, 1 × 5 = 5; the X13010001 line is 2 × 10.5 =
            // 21.
            Assert.Equal(5m, InterfaceMethod.ListSum(m2301, "fulamt_ownpay_amt"));

            var input = new InputMzjsModel { psn_no = psn_no, mdtrt_cert_type = "02", mdtrt_cert_no = card.mdtrt_cert_no, med_type = "11", medfee_sumamt = 26m, psn_setlway = "01", mdtrt_id = mdtrt_id, chrg_bchno = "B1", insutype = "310", acct_used_flag = "0" };
            // Pre-settlement (false) succeeds but returns no setl_id; only the real settlement
            // issues one.
            Assert.True(InterfaceMethod.Mzjs(false, input, admdvs, ryxx, out I2304Model pre, out _));
            Assert.Equal("", pre.setlinfo.setl_id.ToString());
            Assert.True(InterfaceMethod.Mzjs(true, input, admdvs, ryxx, out I2304Model js, out _));
            // The fund pays 14.7, which is 0.7 × 21, and the person pays 11.3; together they make
            // the 26 total, the 5 self-paid included.
            Assert.Equal(14.7m, Convert.ToDecimal(js.setlinfo.fund_pay_sumamt));
            Assert.Equal(11.3m, Convert.ToDecimal(js.setlinfo.psn_cash_pay));

            var qt = new SaveGjjsQtModel { mzd = "m", ipt_otp_no = "CF-RT-1", mdtrt_cert_type = "02", mdtrt_cert_no = card.mdtrt_cert_no, insuplc_admdvs = admdvs, psn_setlway = "01", acct_used_flag = "0" };
            GuoJiaSaveClass.SaveGjJs(qt, js, ryxx, false, out decimal bsje, out DataRow drGjJs);
            // bsje comes back equal to the fund payment, 14.7.
            Assert.Equal(14.7m, bsje);
            string setl_id = js.setlinfo.setl_id.ToString();

            // Cancelling at the centre also updates GJ_JS: the original row is marked 2 and a
            // cancel row with −26 is added.
            Assert.True(InterfaceMethod.MzCancel(setl_id));
            DataTable dt = _runSql.GetDataTableSql("select * from GJ_JS where mdtrt_id='" + mdtrt_id + "' order by ID", "GJ_JS");
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("2", dt.Rows[0]["refd_setl_flag"]);
            Assert.Equal(-26m, Convert.ToDecimal(dt.Rows[1]["medfee_sumamt"]));
        }

        // Two discharged stays queried together (HQMS export, 3101): each carries its own settlement.
        [Fact]
        public void SettlementJoin_GivesEachStayItsOwnSettlement()
        {
            // Cleared first so a row left by an earlier failed run cannot duplicate this stay.
            _runSql.ExecuteNonQuery("delete from GJ_JS where ipt_otp_no='ZE009001'");
            _runSql.ExecuteNonQuery("insert into GJ_JS (mzd, ipt_otp_no, mdtrt_id, setl_id, refd_setl_flag, medfee_sumamt) values ('z', 'ZE009001', 'MD009001', 'ST009001', '0', 300)");
            try
            {
                DataTable dt = YbSqlPublic.GetDtGjJs("a.xx_zyh in ('ZH023001','ZE009001')");
                // Amounts are sorted so the check does not depend on row order. 300 is the row
                // inserted here, and each stay must appear once with its own amount.
                Assert.Equal(new[] { 300m, 1000m }, dt.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["medfee_sumamt"])).OrderBy(x => x).ToArray());
            }
            finally
            {
                _runSql.ExecuteNonQuery("delete from GJ_JS where ipt_otp_no='ZE009001'");
            }
        }
    }
}
