/*
 * Starts one centre server for all AlmenixScreensTests and provides the helpers the other files
 * use to drive forms without a user. StartCentre runs once per process through the static field.
 * The constructor registers its settlement URL, with AlmenixPublic.Run, for every test instance.
 * CloseDialogs and Answering rely on a WinForms Timer: it ticks on the UI thread while a modal
 * dialog pumps messages, so it can close or answer windows the job opens and return their texts
 * for assertions. The tests here cover a refused discharge, an admission without a diagnosis, code
 * matching with upload, and the settlement list upload.
 */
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
    /// Almenix settlement screens against the insurance-centre stand-in, started in this
    /// process on a free port: inpatient admission and discharge, item code matching, reconciliation.
    /// </summary>
    [Collection("Almenix")]
    public partial class AlmenixScreensTests
    {
        /// <summary>
        /// Static, so the server starts once per test process and every instance uses the same URL.
        /// </summary>
        private static readonly string JsUrl = StartCentre();
        private readonly RunSqlCommon _runSql = new RunSqlCommon();

        private static string StartCentre()
        {
            // Binding to port 0 lets the system choose a free port. The listener is stopped at
            // once so that CentreServer can take that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            new CentreServer("http://127.0.0.1:" + port + "/").Start();
            // The server listens on the root, and clients post to /fsi/api/callService below it.
            return "http://127.0.0.1:" + port + "/fsi/api/callService";
        }

        /// <summary>
        /// xUnit creates a new instance for each test, so these static registrations are renewed
        /// before every test.
        /// </summary>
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
            // Forms already open before the action are excluded, so only windows the action
            // creates are closed.
            var before = Application.OpenForms.Cast<Form>().ToList();
            // A WinForms Timer ticks through the message loop, which ShowDialog keeps running
            // while a dialog is modal, so the tick can reach the forms on their own thread.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList copies the matching forms first because Close removes forms from
                    // Application.OpenForms during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !before.Contains(f)).ToList())
                    {
                        texts.Add(TestForms.FormText(form));
                        form.Close();
                    }
                };
                timer.Start();
                // The timer is disposed when the action returns, so nothing is closed after the
                // job is over.
                action();
            }
            return texts;
        }

        /// <summary>
        /// Runs the job while a timer hands each window it opens to answer once, as a user would click in
        /// it; a window answer leaves alone gets OK (message boxes, confirmations). Clicks that open
        /// further windows are posted (BeginInvoke), so the timer answers those too.
        /// </summary>
        private static List<string> Answering(Action job, Func<Form, bool> answer)
        {
            var texts = new List<string>();
            var before = Application.OpenForms.Cast<Form>().ToList();
            // handled makes sure each window is answered once. A window the answer clicks in stays
            // open across ticks and must not be clicked again.
            var handled = new HashSet<Form>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !before.Contains(f) && !handled.Contains(f)).ToList())
                    {
                        handled.Add(form);
                        texts.Add(TestForms.FormText(form));
                        // Setting DialogResult on a modal form closes it with that result. An
                        // answer that returns true has taken care of the window itself.
                        if (!answer(form)) form.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                job();
            }
            return texts;
        }

        private static void Invoke(object target, string method)
        {
            // Handlers get a null sender and empty EventArgs, so this works only for handlers that
            // ignore the sender. A wrong name makes GetMethod return null, and the call throws.
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(target, new object[] { null, EventArgs.Empty });
        }

        /// <summary>The button's handler, as a click on it runs it.</summary>
        private static List<string> Click(Form form, string handler)
        {
            // Unlike Invoke, this finds only non-public handlers, and it closes every window the
            // handler opens instead of answering it.
            MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            return CloseDialogs(() => m.Invoke(form, new object[] { null, EventArgs.Empty }));
        }

        /// <summary>The inpatient row as the inpatient settlement screen lists it.</summary>
        private DataRow Inpatient(string zyh)
        {
            // The left joins keep the stay even when gj_jz has no visit or tb_blfzxx1 has no
            // record. Rows[0] throws when zy_fzxxb has no such stay.
            return _runSql.GetDataTableSql(string.Format(" SELECT {0},A.ID as ID, c.XX_SFZ as certno FROM ((zy_fzxxb a left join gj_jz b  on a.zy_zyh=b.ipt_otp_no) left join tb_blfzxx1 c on a.zy_zyh=c.xx_zyh) where a.zy_zyh='{1}'",
                MySql.GetFiels("zy_fzxxb,A", "tb_blfzxx1,C", "gj_jz,B"), zyh), "").Rows[0];
        }

        [Fact]
        public void Discharge_OfVisitUnknownToCentre_IsRefusedAndNotSaved()
        {
            _runSql.ExecuteNonQuery("delete from GJ_JZ where ipt_otp_no='Z0001'");
            // The centre has never issued the visit id ZY-NONE, so its discharge call is refused.
            _runSql.ExecuteNonQuery("insert into GJ_JZ (mzd, ipt_otp_no, mdtrt_id, psn_no) values ('z', 'Z0001', 'ZY-NONE', 'P61010000001')");
            _runSql.ExecuteNonQuery("update zy_fzxxb set mdtrt_id='ZY-NONE' where zy_zyh='Z0001'");

            var discharge = new Frm业务3_出院办理(Inpatient("Z0001"));
            var dialogs = Click(discharge, "B出院办理_Click");

            // A refused discharge leaves the dialog's result short of OK and writes no endtime.
            Assert.NotEqual(DialogResult.OK, discharge.DialogResult);
            Assert.Contains(dialogs, t => t.Contains("就诊信息[ZY-NONE]不存在"));
            Assert.Contains(dialogs, t => t.Contains("出院办理失败"));
            Assert.Equal("", _runSql.GetDataTableSql("select endtime from GJ_JZ where ipt_otp_no='Z0001'", "GJ_JZ").Rows[0][0].ToString());
            _runSql.ExecuteNonQuery("delete from GJ_JZ where ipt_otp_no='Z0001'");
            _runSql.ExecuteNonQuery("update zy_fzxxb set mdtrt_id='' where zy_zyh='Z0001'");
        }

        [Fact]
        public void Admission_WithoutDiagnosis_IsNotSent()
        {
            _runSql.ExecuteNonQuery("delete from zy_fzxxb where zy_zyh='Z0009'");
            // No tb_blfzxx1 row is added, so the stay has no admission diagnosis.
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
            // The GZ_YBXM name ends with |, but yp_ypmc is saved without it.
            _runSql.ExecuteNonQuery("insert into GZ_YBXM (YKA001, YKA002, YKA003, AKA070, YKA751) values ('西药中成药', 'X-T3301', '阿莫西林胶囊|', '胶囊剂', '乙类')");
            DataRow drYpxxb = _runSql.GetDataTableSql("select * from yp_ypxxb where yp_xmbm='T3301'", "yp_ypxxb").Rows[0];
            // drYbxm is the catalogue row for X-T3301, read back through InterfaceMethod.GetDrYb.
            DataRow drYbxm = InterfaceMethod.GetDrYb("X-T3301");

            var edit = new Frm医保收费项目对码Edit(drYpxxb, drYbxm);
            Click(edit, "B对码_Click");

            DataRow saved = _runSql.GetDataTableSql("select * from yp_ypxxb where yp_xmbm='T3301'", "yp_ypxxb").Rows[0];
            Assert.Equal("X-T3301", saved["yp_ypbm"]);
            Assert.Equal("阿莫西林胶囊", saved["yp_ypmc"]);
            // ybinfo joins the insurance code, the dosage form AKA070 and 02 with |.
            Assert.Equal("X-T3301|胶囊剂|02", saved["ybinfo"]);

            // 未上传项目上传: the matched items not marked uploaded (YPBM2 '0') go to the centre (3301) and are marked.
            Assert.Equal("0", saved["YPBM2"]);
            // The list screen is built with true and its upload handler is invoked without showing
            // the screen. Every window gets OK.
            Answering(() => Invoke(new Frm医保收费项目对码(true), "B未上传项目上传_Click"), f => false);
            Assert.Equal("1", _runSql.GetDataTableSql("select YPBM2 from yp_ypxxb where yp_xmbm='T3301'", "yp_ypxxb").Rows[0][0]);
        }

        // 结算清单 (Yb医保结算清单): 门诊上传 and 住院上传 send the chosen settlement's list (4101) with the fee details the
        // centre holds for the visit (5204), and mark the settlement uploaded (uploca 1).
        [Fact]
        public void SettlementList_UploadsOutpatientAndInpatientListsAndMarksThem()
        {
            _runSql.ExecuteNonQuery("insert into tb_blfzxx1 (XX_ZYH, XX_XM, XX_RYKB, XX_CYKB) values ('ZQD28', '清单', '内科', '内科')");
            _runSql.ExecuteNonQuery("insert into tb_blfzxx2 (UPID, xx_cy11) values ('ZQD28', '肺炎\tJ18.900\t1')");
            _runSql.ExecuteNonQuery("insert into tb_blfzxx3 (UPID, XX_LRFS) values ('ZQD28', '1')");
            try
            {
                foreach (string no in new[] { "9001", "ZQD28" })
                {
                    // 9001 goes through as an outpatient (m) and ZQD28 as an inpatient (z). I2401
                    // returns the visit's mdtrt_id, which the fee line and both table rows use.
                    string mzd = no == "9001" ? "m" : "z", mdtrt = InterfaceMethod.I2401(new { mdtrtinfo = new { psn_no = "P" + no } }, "", out _);
                    // The centre's fee details (5204) carry each line's level and charge type.
                    InterfaceMethod.I2301(new[] { new { feedetl_sn = no + "-1", mdtrt_id = mdtrt, det_item_fee_sumamt = 30m, cnt = 1m, pric = 30m, chrgitm_lv = "01", med_chrgitm_type = "09" } }, "");
                    // diag holds code|name pairs separated by a full-width ；.
                    _runSql.ExecuteNonQuery($"insert into GJ_JS (mzd, ipt_otp_no, mdtrt_id, setl_id, psn_no, psn_name, setl_time, insuplc_admdvs, medfee_sumamt, diag_type, diag) values ('{mzd}', '{no}', '{mdtrt}', 'ST{no}', 'P{no}', '清单', NOW(), '140902', 30, '1', 'J00|感冒；R05|咳嗽')");
                    _runSql.ExecuteNonQuery($"insert into GJ_JZ (mzd, ipt_otp_no, mdtrt_id) values ('{mzd}', '{no}', '{mdtrt}')");
                    using (var form = new Almenix.Yb医保结算清单.Frm国家医保结算清单上传(mzd == "m"))
                    {
                        // The form is shown so that its Load runs. CloseDialogs closes any message
                        // Load raises.
                        CloseDialogs(form.Show);
                        // 查询 again: the list shows its 15 columns once, with the settlements' values.
                        Click(form, "B刷新_Click");
                        var grid = Field<C1.Win.C1FlexGrid.C1FlexGrid>(form, "myC1FlexGrid1");
                        // The 16 columns are the 15 data columns plus the fixed header column.
                        // 住院(门诊)号 sits at index 2, the column the row search below reads.
                        Assert.Equal(new[] { 16, 2 }, new[] { grid.Cols.Count, grid.Cols.Cast<C1.Win.C1FlexGrid.Column>().Single(c => c.Caption == "住院(门诊)号").Index });
                        // Row 0 is the header, so the data rows are 1 to Count−1.
                        Assert.Contains(no, Enumerable.Range(1, grid.Rows.Count - 1).Select(r => grid[r, 2]));
                        var bs = (BindingSource)form.GetType().GetField("_bsGjJs", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                        // Position selects the settlement to upload, so the upload acts on this
                        // visit's row.
                        bs.Position = bs.Find("ipt_otp_no", no);
                        // The inpatient side panel's lists come from the insurance dictionary (GZ_YBDMB).
                        foreach (string list in mzd == "z" ? new[] { "Thi_paymtd", "Tsp_psn_type", "Tipt_med_type", "Tbld_cat" } : new string[0])
                            Assert.True(((ComboBox)form.GetType().GetField(list, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Items.Count > 1, list);
                        // The dictionary holds every code the list reads, so no quit prompt comes (answered Cancel should one come).
                        var shown = Answering(() => Invoke(form, "B上传_Click"), f => TestForms.FormText(f).Contains("退出系统") && (f.DialogResult = DialogResult.Cancel) == DialogResult.Cancel);
                        Assert.DoesNotContain(shown, t => t.Contains("退出系统"));
                        Assert.Contains(shown, t => t.Contains("【清单】上传完成"));
                    }
                    // uploca 1 marks the settlement as uploaded. It is read straight from GJ_JS
                    // after the form has been disposed.
                    Assert.Equal(1, Convert.ToInt32(_runSql.GetDataTableSql($"select uploca from GJ_JS where ipt_otp_no='{no}'", "GJ_JS").Rows[0][0]));
                }
            }
            finally
            {
                // The cleanup runs even when an assertion fails, removing both visits' rows and
                // ZQD28's records.
                foreach (string t in new[] { "GJ_JS where ipt_otp_no in ('9001', 'ZQD28')", "GJ_JZ where ipt_otp_no in ('9001', 'ZQD28')", "tb_blfzxx1 where XX_ZYH='ZQD28'", "tb_blfzxx2 where UPID='ZQD28'", "tb_blfzxx3 where UPID='ZQD28'" })
                    _runSql.ExecuteNonQuery("delete from " + t);
            }
        }
    }
}
