using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Almenix.MyClass;
using Almenix.MyForm;
using Almenix.MyFrm下载_对码;
using Almenix.MyFrm对账_清单_月结;
using InsuranceCentre;
using Xunit;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace ZnHis.Tests
{
    /// <summary>
    /// Almenix settlement screens (issue 11) against the insurance-centre stand-in, started in this
    /// process on a free port: inpatient admission and discharge, item code matching, reconciliation.
    /// </summary>
    [Collection("Almenix")]
    public class AlmenixScreensTests
    {
        private static readonly string JsUrl = StartCentre();
        private readonly RunSqlCommon _runSql = new RunSqlCommon();

        private static string StartCentre()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            new CentreServer("http://127.0.0.1:" + port + "/").Start();
            return "http://127.0.0.1:" + port + "/fsi/api/callService";
        }

        public AlmenixScreensTests()
        {
            // Registered as the plug-in's HisClass registers them.
            AlmenixPublic._jsUrl = JsUrl;
            InterfaceMethod._runBase = AlmenixPublic.Run;
        }

        /// <summary>Runs the action and closes each modal window it opens, returning their texts.</summary>
        private static List<string> CloseDialogs(Action action)
        {
            var texts = new List<string>();
            var before = Application.OpenForms.Cast<Form>().ToList();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !before.Contains(f)).ToList())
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

        /// <summary>The button's handler, as a click on it runs it.</summary>
        private static List<string> Click(Form form, string handler)
        {
            MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            return CloseDialogs(() => m.Invoke(form, new object[] { null, EventArgs.Empty }));
        }

        /// <summary>The inpatient row as the inpatient settlement screen lists it.</summary>
        private DataRow Inpatient(string zyh)
        {
            return _runSql.GetDataTableSql(string.Format(" SELECT {0},A.ID as ID, c.XX_SFZ as certno FROM ((zy_fzxxb a left join gj_jz b  on a.zy_zyh=b.ipt_otp_no) left join tb_blfzxx1 c on a.zy_zyh=c.xx_zyh) where a.zy_zyh='{1}'",
                MySql.GetFiels("zy_fzxxb,A", "tb_blfzxx1,C", "gj_jz,B"), zyh), "").Rows[0];
        }

        [Fact]
        public void Inpatient_AdmitThenDischarge_SavesVisit()
        {
            _runSql.ExecuteNonQuery("delete from GJ_JZ where ipt_otp_no='Z0001'");
            _runSql.ExecuteNonQuery("update zy_fzxxb set mdtrt_id='' where zy_zyh='Z0001'");

            var admit = new Frm业务1_住院入院办理(Inpatient("Z0001"), true);
            var dialogs = Click(admit, "B办理_Click");

            Assert.Equal(DialogResult.OK, admit.DialogResult);
            Assert.Contains(dialogs, t => t.Contains("入院办理成功"));
            DataRow jz = _runSql.GetDataTableSql("select * from GJ_JZ where ipt_otp_no='Z0001'", "GJ_JZ").Rows.Cast<DataRow>().Single();
            string mdtrtId = jz["mdtrt_id"].ToString();
            Assert.StartsWith("ZY", mdtrtId);
            Assert.Equal("P61010000001", jz["psn_no"]);
            Assert.Equal("21", jz["med_type"]);
            Assert.Equal("J06.900", jz["dise_codg"]);
            Assert.Equal(mdtrtId, _runSql.GetDataTableSql("select mdtrt_id from zy_fzxxb where zy_zyh='Z0001'", "zy_fzxxb").Rows[0][0]);

            var discharge = new Frm业务3_出院办理(Inpatient("Z0001"));
            dialogs = Click(discharge, "B出院办理_Click");

            Assert.Equal(DialogResult.OK, discharge.DialogResult);
            Assert.False(string.IsNullOrEmpty(_runSql.GetDataTableSql("select endtime from GJ_JZ where ipt_otp_no='Z0001'", "GJ_JZ").Rows[0][0].ToString()));

            // Once the centre has cancelled the admission (as 取消入院登记 does), discharge is refused and nothing is saved.
            Assert.True(CloseDialogs(() => InterfaceMethod.I2404(mdtrtId, "P61010000001", "")).Count == 0);
            var again = new Frm业务3_出院办理(Inpatient("Z0001"));
            dialogs = Click(again, "B出院办理_Click");
            Assert.NotEqual(DialogResult.OK, again.DialogResult);
            Assert.Contains(dialogs, t => t.Contains("出院办理失败"));
        }

        [Fact]
        public void Admission_WithoutDiagnosis_IsNotSent()
        {
            _runSql.ExecuteNonQuery("delete from zy_fzxxb where zy_zyh='Z0009'");
            _runSql.ExecuteNonQuery("insert into zy_fzxxb (zy_zyh, XX_YLZH, ybbs) values ('Z0009', 'P61010000009', 0)");

            var admit = new Frm业务1_住院入院办理(Inpatient("Z0009"), true);
            var dialogs = Click(admit, "B办理_Click");

            Assert.NotEqual(DialogResult.OK, admit.DialogResult);
            Assert.Contains(dialogs, t => t.Contains("入院诊断为空"));
            Assert.Equal(0, _runSql.GetDataTableSql("select * from GJ_JZ where ipt_otp_no='Z0009'", "GJ_JZ").Rows.Count);
            _runSql.ExecuteNonQuery("delete from zy_fzxxb where zy_zyh='Z0009'");
        }

        [Fact]
        public void CodeMatching_SavesInsuranceCodeThenUploads()
        {
            _runSql.ExecuteNonQuery("delete from yp_ypxxb where yp_xmbm='T3301'");
            _runSql.ExecuteNonQuery("delete from GZ_YBXM where YKA002='X-T3301'");
            _runSql.ExecuteNonQuery("insert into yp_ypxxb (yp_xmbm, yp_mc, yp_gg, yp_dwx, YP_SY) values ('T3301', '阿莫西林胶囊', '0.25g*24', '盒', 1)");
            _runSql.ExecuteNonQuery("insert into GZ_YBXM (YKA001, YKA002, YKA003, AKA070, YKA751) values ('西药中成药', 'X-T3301', '阿莫西林胶囊|', '胶囊剂', '乙类')");
            DataRow drYpxxb = _runSql.GetDataTableSql("select * from yp_ypxxb where yp_xmbm='T3301'", "yp_ypxxb").Rows[0];
            DataRow drYbxm = InterfaceMethod.GetDrYb("X-T3301");

            var edit = new Frm医保收费项目对码Edit(drYpxxb, drYbxm);
            Click(edit, "B对码_Click");

            DataRow saved = _runSql.GetDataTableSql("select * from yp_ypxxb where yp_xmbm='T3301'", "yp_ypxxb").Rows[0];
            Assert.Equal("X-T3301", saved["yp_ypbm"]);
            Assert.Equal("阿莫西林胶囊", saved["yp_ypmc"]);
            Assert.Equal("X-T3301|胶囊剂|02", saved["ybinfo"]);

            // 上传: the mapping goes to the centre (3301) and the item is marked uploaded.
            Assert.True(InterfaceMethod.I3301(saved, "X-T3301"));
            Assert.Equal("1", _runSql.GetDataTableSql("select YPBM2 from yp_ypxxb where yp_xmbm='T3301'", "yp_ypxxb").Rows[0][0]);
        }

        [Fact]
        public void Reconciliation_TotalsPerGroupAndCentreAnswer()
        {
            _runSql.ExecuteNonQuery("delete from GJ_JS where psn_no like 'PDZ%'");
            string day = DateTime.Today.ToString("yyyy-MM-dd");
            _runSql.ExecuteNonQuery("insert into GJ_JS (mzd, setl_id, psn_no, psn_name, insutype, clr_type, clr_optins, setl_time, medfee_sumamt, fund_pay_sumamt, acct_pay, psn_cash_pay, refd_setl_flag) values " +
                $"('m', 'SDZ1', 'PDZ1', '甲', '310', '11', '610100', '{day} 09:00:00', 100, 60, 30, 10, '0'), " +
                $"('m', 'SDZ2', 'PDZ2', '乙', '310', '11', '610100', '{day} 10:00:00', 50, 20, 10, 20, '0'), " +
                $"('m', 'SDZ3', 'PDZ3', '丙', '390', '11', '610100', '{day} 11:00:00', 80, 40, 0, 40, '0')");

            YbFyJsOrDzClass.Get获取对账数据("", DateTime.Today, DateTime.Today, out DataTable dtQuery, out DataTable dtFz);

            DataRow zg = dtFz.Select("险种类型 like '310%'").Single();
            Assert.Equal(2, Convert.ToInt32(zg["结算笔数"]));
            Assert.Equal(150m, Convert.ToDecimal(zg["医疗费总额"]));
            Assert.Equal(80m, Convert.ToDecimal(zg["基金支付总额"]));
            Assert.Equal(40m, Convert.ToDecimal(zg["个人账户支付金额"]));
            Assert.Equal(70m, Convert.ToDecimal(zg["医保认可费用总额"]));
            Assert.Equal(1, Convert.ToInt32(dtFz.Select("险种类型 like '390%'").Single()["结算笔数"]));

            // 对总账 (3201): the centre holds no settlements for these, so it answers not balanced.
            bool ok = false;
            var dialogs = CloseDialogs(() => ok = Frm医保对账Brow.Dzz(zg));
            Assert.True(ok);
            Assert.Contains(dialogs, t => t.Contains("【对总账结果】") && t.Contains("中心：总额0"));
            _runSql.ExecuteNonQuery("delete from GJ_JS where psn_no like 'PDZ%'");
        }
    }
}
