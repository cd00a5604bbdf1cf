/*
 * Exercises the Almenix plug-in's forms and helpers against a local InsuranceCentre.CentreServer
 * and the database reached through RunSqlCommon. When the class's static fields are first
 * initialized, one server is started on a free loopback port and shared by every fact. The
 * constructor then points InterfaceMethod's delegates at that server before each fact, so a fact
 * that swaps a delegate does not affect the next one. AnswerOk runs UI actions while a timer
 * closes their modal dialogs and records the dialog text. Field and Click reach private members by
 * reflection, and the checks read database rows or the request bodies the centre recorded in its
 * private _goods dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.MyClass;
using Almenix.My医保电子处方流转;
using Almenix.My电子凭证.Model;
using Almenix.My电子凭证刷脸;
using Almenix.My医保电子处方流转.MyClass;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Asn1.GM;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Xunit;
using ZnDatabaseConnection;

namespace ZnHis.Tests
{
    /// <summary>
    /// Almenix: the e-voucher terminal (through the NationECCode.dll stand-in) and the signed,
    /// encrypted envelope of the provincial e-prescription client.
    /// </summary>
    [Collection("Almenix")]
    public class AlmenixUploadsTests
    {
        /// <summary>
        /// Kept so facts can reach _centre.Centre and read, by reflection, the bodies the server
        /// received.
        /// </summary>
        private static InsuranceCentre.CentreServer _centre;
        /// <summary>
        /// Static initializers run once, so StartCentre starts a single server for all facts and
        /// also assigns _centre along the way.
        /// </summary>
        private static readonly string CentreUrl = StartCentre();
        /// <summary>
        /// xUnit builds a new class instance for each fact, so every fact gets its own
        /// RunSqlCommon.
        /// </summary>
        private readonly RunSqlCommon _runSql = new RunSqlCommon();

        /// <summary>The insurance-centre stand-in on a free port of this machine.</summary>
        private static string StartCentre()
        {
            // Binding to port 0 makes the OS choose a free port; the listener only serves to learn
            // that number and is stopped before the CentreServer binds the same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            (_centre = new InsuranceCentre.CentreServer(url)).Start();
            return url + "fsi/api/callService";
        }

        /// <summary>
        /// Runs before every fact and restores the delegates that DualChannel... and
        /// InpatientUpload... replace with their own versions of _runBase.
        /// </summary>
        public AlmenixUploadsTests()
        {
            // Wired as the plug-in's HisClass wires Almenix.
            AlmenixPublic._jsUrl = CentreUrl;
            // Calls made through _runBase go to AlmenixPublic.Run, which posts to _jsUrl, the
            // centre started above.
            InterfaceMethod._runBase = AlmenixPublic.Run;
            InterfaceMethod._runUpload = InterfaceMethod.AlmeNixUpload;
            InterfaceMethod._verall = "0000";
        }

        /// <summary>Runs the action, answering OK (or the given answer) to each dialog it opens; returns the dialogs' messages.</summary>
        private static List<string> AnswerOk(Action action, DialogResult answer = DialogResult.OK)
        {
            // Each entry is one dialog's text, in the order the dialogs were closed.
            var answered = new List<string>();
            // A WinForms timer ticks through the message loop, and a modal ShowDialog inside
            // action keeps that loop running, so ticks fire while action is blocked on a dialog;
            // disposing the timer stops the ticks.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only modal forms are closed, so a form under test opened with Show stays up;
                    // ToList takes a copy because closing a form changes OpenForms while it is
                    // being walked.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // Mono's message box keeps its text in a private field.
                        answered.Add(string.Join("|", form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(form) as string).Where(v => !string.IsNullOrEmpty(v))));
                        // Setting DialogResult on a modal form closes it and makes its ShowDialog
                        // call return this value.
                        form.DialogResult = answer;
                    }
                };
                timer.Start();
                // The action runs on this thread, and dialogs are answered only while it waits in
                // a modal loop; an action that opens no dialog leaves the list empty.
                action();
            }
            // A message box whose only non-empty string field holds its text yields just that
            // text, which is what the facts' exact comparisons rely on.
            return answered;
        }

        [Fact]
        public void DualChannelDownloadKeepsTheValidDrugsWithCategoryNames()
        {
            using (var frm = new Frm双通道药品下载())
            {
                frm.Show();
                // Exactly one dialog must come up during a successful download.
                Assert.Single(AnswerOk(() => Click(frm, "B下载数据_Click")));
            }
            DataTable dt = _runSql.GetDataTableSql("select * from GJ_STDYPXX order by MED_LIST_CODG", "GJ_STDYPXX");
            // Sorting by code makes the row order fixed, so the category and indication checks can
            // read rows by index.
            Assert.Equal(new[] { "XSTD0001", "XSTD0002", "XSTD0003", "XSTD0004" }, dt.Rows.Cast<DataRow>().Select(r => r["MED_LIST_CODG"].ToString()));
            Assert.Equal(new[] { "西药", "中成药", "西药", "中成药" }, dt.Rows.Cast<DataRow>().Select(r => r["LIST_TYPE"].ToString()));
            Assert.Equal("", dt.Rows[0]["INDICATIONS"].ToString());
            Assert.Equal("适应症2", dt.Rows[1]["INDICATIONS"].ToString());
            // A download whose page fails keeps the stored catalogue.
            InterfaceMethod._runBase = (RunInModel m, out object o, out string err) => { o = null; err = ""; return false; };
            using (var frm = new Frm双通道药品下载())
            {
                frm.Show();
                Assert.Equal("第1页下载失败,下载已停止", AnswerOk(() => Click(frm, "B下载数据_Click")).Last());
            }
            // The four rows from the first download are still there after the failed attempt.
            Assert.Equal(4, _runSql.GetDataTableSql("select * from GJ_STDYPXX", "GJ_STDYPXX").Rows.Count);
        }

        /// <summary>
        /// GetField returns null for a name that does not exist, so a misspelt field name ends in a
        /// NullReferenceException rather than a null result.
        /// </summary>
        private static object Field(object owner, string name) =>
            owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        /// <summary>
        /// Calls a private handler with a null sender and EventArgs.Empty, as if its button were
        /// clicked; the handler must take (object, EventArgs).
        /// </summary>
        private static void Click(object owner, string handler) =>
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { null, EventArgs.Empty });

        [Fact]
        public void PrescriptionEditorSavesTheHeaderAndItsNumberedDrugLines()
        {
            // Removing the test drug first lets the insert below run again on a database left over
            // from an earlier run.
            _runSql._iFreeSql.Ado.ExecuteNonQuery("delete from GJ_STDYPXX where MED_LIST_CODG='XTEST0001'");
            _runSql._iFreeSql.Ado.ExecuteNonQuery("insert into GJ_STDYPXX (MED_LIST_CODG, REG_NAME, LIST_TYPE, DRUG_SPEC, MIN_PREPUNT, APRVNO, PRODENTP_NAME, MIN_PACUNT, MIN_PAC_CNT, REG_DOSFORM, VALI_FLAG)"
                + " values ('XTEST0001', '测试胶囊', '西药', '0.25g*24粒', '粒', '国药准字T0001', '测试药厂', '盒', '24', '胶囊剂', '1')");
            // The person comes from the plug-in's card reading, which answers with this insured person.
            InterfaceMethod._func_QueryRyxx = () => new RyxxModel
            {
                baseinfo = new I1101BaseinfoModel { psn_no = "P900001", psn_name = "王五", gend = "1", age = 52, certno = "110101197301010011", psn_cert_type = "01" },
                insuinfoModel = new I1101InsuinfoModel { insutype = "310", insuplc_admdvs = "110100" },
            };
            // "where 1=0" returns no rows but keeps the gj_dzcf columns, so the editor gets a
            // blank new row with the right schema.
            DataRow drGjDzcf = _runSql.GetDataTableSql("select * from gj_dzcf where 1=0", "gj_dzcf").NewRow();
            using (var frm = new Frm双通道电子处方Edit(drGjDzcf))
            {
                frm.Show();
                // Reading the person goes through _func_QueryRyxx, set just above.
                Click(frm, "B读取人员_Click");
                ((TextBox)Field(frm, "T查询名称")).Text = "测试胶囊";
                // The search, the pick from the grid and the save share one AnswerOk, so any
                // dialog raised in between is answered OK.
                var grid = (Control)Field(frm, "gridYpxx");
                AnswerOk(() =>
                {
                    ((Button)((Control)Field(frm, "T查询名称")).Parent.Controls.Cast<Control>().Last()).PerformClick();
                    // OnDoubleClick is protected on Control, so it is called through reflection to
                    // raise the grid's DoubleClick as a user would.
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { EventArgs.Empty });
                    Click(frm, "B保存_Click");
                });
            }
            // Ordering by ID descending puts the newest prescription first in case earlier runs
            // saved others for the same person.
            DataTable dzcf = _runSql.GetDataTableSql("select * from gj_dzcf where PSNNO='P900001' order by ID desc", "gj_dzcf");
            Assert.NotEmpty(dzcf.Rows);
            string no = dzcf.Rows[0]["IPTOTPNO"].ToString();
            Assert.StartsWith("DF", no);
            Assert.Equal("王五", dzcf.Rows[0]["PATNNAME"]);
            Assert.Equal("110100", dzcf.Rows[0]["INSUPLCNO"]);
            DataTable lines = _runSql.GetDataTableSql("select * from gj_dzcfCfq where IPTOTPNO='" + no + "'", "gj_dzcfCfq");
            Assert.Single(lines.Rows);
            Assert.Equal("XTEST0001", lines.Rows[0]["MEDLISTCODG"]);
            // Drug lines are numbered from 1.
            Assert.Equal(1, Convert.ToInt32(lines.Rows[0]["XH"]));
            Assert.Equal("每天三次", lines.Rows[0]["USEDFRQU"]);
            // The end of medication must equal its start plus MEDCDAYS days.
            Assert.Equal(Convert.ToDateTime(lines.Rows[0]["MEDCBEGNTIME"]).AddDays(Convert.ToInt32(lines.Rows[0]["MEDCDAYS"])), Convert.ToDateTime(lines.Rows[0]["MEDCENDTIME"]));
        }

        [Fact]
        public void StockCountUploadFlagsEachLineTheCentreAccepted()
        {
            _runSql._iFreeSql.Ado.ExecuteNonQuery("delete from yp_pdschedule where RKDH='RKTEST01'");
            // last_insert_id gives the new count's ID, which becomes the REID that ties the
            // schedule line to it.
            object reid = _runSql._iFreeSql.Ado.ExecuteScalar("insert into yp_pdmain (PD_RQ, PD_PDYH) values (now(), '药库'); select last_insert_id()");
            _runSql._iFreeSql.Ado.ExecuteNonQuery("insert into yp_pdschedule (REID, YP_XMBM, YP_YPBM, YP_MC, YP_DWX, YP_OTC, YP_PDS, YP_PH, RKDH, YP_UPLOAD1)"
                + " values (" + reid + ", 'XM-T01', 'XTEST0001', '测试胶囊', '粒', '是', 48, 'PH01', 'RKTEST01', 0)");
            using (var frm = new Almenix.UpLoad进销存上传.FrmJxc商品盘存())
            {
                // Opening the form may show a dialog of its own, so it is answered here as well.
                AnswerOk(() => frm.Show());
                // The upload asks to confirm, reports how many lines went up, and lists again.
                Assert.Equal(new[] { "真的要批量上传吗？", "本次上传记录: 1 条", "查询成功!" }, AnswerOk(() => Click(frm, "B开始上传_Click")));
            }
            // The line was inserted with YP_UPLOAD1 = 0; it must now read true.
            Assert.True(Convert.ToBoolean(_runSql.GetDataTableSql("select YP_UPLOAD1 from yp_pdschedule where RKDH='RKTEST01'", "t").Rows[0][0]));
        }

        [Fact]
        public void IssueUploadSendsTheStockChangeAndTheIssueLine()
        {
            _runSql.ExecuteNonQuery("delete from yp_ypxxb where yp_xmbm='LY01'");
            _runSql.ExecuteNonQuery("insert into yp_ypxxb (yp_xmbm, yp_mc, yp_gg, yp_dwx, yp_dwz, YP_YPBM, YP_OTC, yp_lx) values ('LY01', '阿莫西林胶囊', '0.25g*24', '粒', '盒', 'XLY0001', '是', '西药')");
            ZnHisInterface.MyYbPublic._dtYpxxb = null;
            _runSql.ExecuteNonQuery("delete from yp_ckmain where cz_rkdh='CKLY01'");
            _runSql.ExecuteNonQuery("delete from yp_ckschedule where cz_rkdh='CKLY01'");
            _runSql.ExecuteNonQuery("insert into yp_ckmain (cz_rkdh, cz_ckrq, cz_rkfs, cz_lyks, CZ_CKMC, CZ_JE, CZ_ZDR, CZ_JSR) values ('CKLY01', now(), '科室领用', '内科', '西药房', 25, '张三', '李四')");
            _runSql.ExecuteNonQuery("insert into yp_ckschedule (cz_rkdh, YP_XMBM, CP_MC, YP_DWX, CP_JJ, CP_XDWSL, CP_CKSL, RKDH) values ('CKLY01', 'LY01', '阿莫西林胶囊', '盒', 12.5, 2, 2, 'RKLY01')");
            using (var frm = new Almenix.UpLoad进销存上传.FrmJxc商品领用信息())
            {
                // Opening lists the issues not uploaded yet.
                Assert.Equal(new[] { "查询成功!" }, AnswerOk(() => frm.Show()));
                // Single fails if the form lists CKLY01 not exactly once.
                DataRow main = ((BindingSource)Field(frm, "_bsMain")).Cast<DataRowView>().Select(v => v.Row).Single(r => r["CZ_RKDH"].ToString() == "CKLY01");
                DataRow line = _runSql.GetDataTableSql("select * from YP_CKSCHEDULE where CZ_RKDH='CKLY01'", "YP_CKSCHEDULE").Rows[0];
                // Uploads one main record and its line directly, without the upload button.
                Assert.True(frm.JxcSpcgth(main, line));

                // _goods maps a service number to the bodies received; Last is taken because
                // earlier facts may have posted to the same service.
                var goods = (Dictionary<string, List<JObject>>)typeof(InsuranceCentre.Centre).GetField("_goods", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_centre.Centre);
                JObject change = goods["3502"].Last();
                Assert.Equal(new[] { "XLY0001", "107", "RKLY01", "1", "0" },
                    new[] { "med_list_codg", "inv_chg_type", "fixmedins_bchno", "rx_flag", "trdn_flag" }.Select(k => (string)change[k]));
                JObject issue = goods["3570"].Last();
                // The issue body carries the ID of the schedule line it came from.
                Assert.Equal(Convert.ToInt32(line["ID"]), (int)issue["line_id"]);
                Assert.Equal(new[] { "LY01", "1", "LY01", "阿莫西林胶囊", "A03", "内科", "李四" },
                    new[] { "fixmedins_hilist_id", "prod_type", "prod_stoin_id", "fixmedins_hilist_name", "dept_code", "dept_name", "opter_name" }.Select(k => (string)issue[k]));
                // The issue time comes from the main record's CZ_CKRQ.
                Assert.Equal(Convert.ToDateTime(main["CZ_CKRQ"]), issue["issue_time"].ToObject<DateTime>());
                // Both CP_XDWSL and CP_CKSL were stored as 2.
                Assert.Equal(2m, (decimal)issue["issue_cnt"]);
            }
        }

        [Fact]
        public void IssueUploadReportsFailureWhenAnEarlierRecordFails()
        {
            _runSql.ExecuteNonQuery("delete from yp_ypxxb where yp_xmbm='LYM01'");
            _runSql.ExecuteNonQuery("insert into yp_ypxxb (yp_xmbm, yp_mc, yp_gg, yp_dwx, yp_dwz, YP_YPBM, YP_OTC, yp_lx) values ('LYM01', '布洛芬片', '0.1g*24', '片', '盒', 'XLYM001', '否', '西药')");
            ZnHisInterface.MyYbPublic._dtYpxxb = null;
            _runSql.ExecuteNonQuery("delete from yp_ckmain where cz_rkdh in ('CKMIX1', 'CKMIX2')");
            _runSql.ExecuteNonQuery("delete from yp_ckschedule where cz_rkdh in ('CKMIX1', 'CKMIX2')");
            // The newest record goes first: its drug is unknown, so it fails; the older one goes up.
            _runSql.ExecuteNonQuery("insert into yp_ckmain (cz_rkdh, cz_ckrq, cz_rkfs, cz_lyks, CZ_CKMC, CZ_JE, CZ_ZDR, CZ_JSR) values ('CKMIX2', '2031-03-01 09:00:00', '科室领用', '内科', '西药房', 10, '张三', '李四')");
            _runSql.ExecuteNonQuery("insert into yp_ckmain (cz_rkdh, cz_ckrq, cz_rkfs, cz_lyks, CZ_CKMC, CZ_JE, CZ_ZDR, CZ_JSR) values ('CKMIX1', '2031-03-01 10:00:00', '科室领用', '内科', '西药房', 10, '张三', '李四')");
            _runSql.ExecuteNonQuery("insert into yp_ckschedule (cz_rkdh, YP_XMBM, CP_MC, YP_DWX, CP_JJ, CP_XDWSL, CP_CKSL, RKDH) values ('CKMIX2', 'LYM01', '布洛芬片', '盒', 5, 2, 2, 'RKM02'), ('CKMIX1', 'NOSUCH01', '无此药', '盒', 5, 2, 2, 'RKM01')");
            using (var frm = new Almenix.UpLoad进销存上传.FrmJxc商品领用信息())
            {
                AnswerOk(() => frm.Show());
                ((ZnCommon.MyControl.MyDateTime10)Field(frm, "myDateTime101")).Value = "2031-03-01～2031-03-01";
                AnswerOk(() => Click(frm, "B获取数据_Click"));
                // The last dialog reports failure even though one of the two records went up.
                Assert.Equal("上传失败！", AnswerOk(() => Click(frm, "B开始上传_Click")).Last());
            }
            // Ordered by cz_rkdh, CKMIX1 (its drug NOSUCH01 is unknown) comes first with no REID,
            // and CKMIX2 comes second with REID 1.
            DataTable reid = _runSql.GetDataTableSql("select cz_rkdh, REID from yp_ckmain where cz_rkdh in ('CKMIX1', 'CKMIX2') order by cz_rkdh", "yp_ckmain");
            Assert.Equal(DBNull.Value, reid.Rows[0]["REID"]);
            Assert.Equal(1, Convert.ToInt32(reid.Rows[1]["REID"]));
        }

        [Fact]
        public void SaleUploadSendsEachRowsOwnDoctorAndPharmacist()
        {
            _runSql.ExecuteNonQuery("delete from yp_ypxxb where yp_xmbm='XSM01'");
            _runSql.ExecuteNonQuery("insert into yp_ypxxb (yp_xmbm, yp_mc, yp_gg, yp_dwx, yp_dwz, yp_xszx, YP_YPBM, YP_OTC, yp_lx) values ('XSM01', '布洛芬片', '0.1g*24', '片', '盒', 24, 'XXSM001', '是', '西药')");
            ZnHisInterface.MyYbPublic._dtYpxxb = null;
            // A hand-built table with the columns the upload reads; every column holds strings.
            var rows = new DataTable("yp_yffymxjl");
            foreach (string c in new[] { "ID", "feedetl_sn", "YPZSM", "yp_lx", "CF_YS", "FYR", "CF_ZYH", "cf_cfh", "CF_XM", "YP_XMBM", "YP_MC", "yp_ypbm", "YP_GG", "YP_DWX", "RKDH",
                "YP_PH", "YP_SCQ", "YP_YXQ", "XY_SJ", "FYSL", "ADD中单位数量", "FYSJ", "hwm", "GLMXID", "dqkc" })
                rows.Columns.Add(c);
            rows.Rows.Add("-1", "XSM-1", "", "西药", "李明", "王芳", "", "CFXSM01", "甲", "XSM01", "布洛芬片", "XXSM001", "0.1g*24", "片", "RKXSM", "PH1", "", "", "5", "1", "1", "2026-11-20 10:00:00", "", "1", "9");
            // The two rows differ only in their ID, sale serial number, doctor (CF_YS), dispenser
            // (FYR), prescription number, name and time.
            rows.Rows.Add("-2", "XSM-2", "", "西药", "张医生", "赵刚", "", "CFXSM02", "乙", "XSM01", "布洛芬片", "XXSM001", "0.1g*24", "片", "RKXSM", "PH1", "", "", "5", "1", "1", "2026-11-20 10:05:00", "", "1", "9");
            DataTable gjjz = ZnCommon.ZnClass.MySql.GetTableEmpty("gj_jz");
            // These are passed by ref and carry state from one call to the next, so the second
            // call starts with whatever the first left behind.
            ZnHisInterface.Models.DwryModel ys = null, fyy = null;
            string ysName = "", fyyName = "";
            int count = 0;
            foreach (DataRow row in rows.Rows)
                Assert.True(Almenix.UpLoad进销存上传.JxcUpload.XsThUpLoador(false, ref gjjz, row, ref ys, ref ysName, ref fyy, ref fyyName, ref count));

            var goods = (Dictionary<string, List<JObject>>)typeof(InsuranceCentre.Centre).GetField("_goods", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_centre.Centre);
            // Prescription numbers starting with CFXSM select this fact's sales, and the last two
            // of them are the ones just sent.
            var sent = goods["3505"].Where(g => ((string)g["rxno"] ?? "").StartsWith("CFXSM")).ToList();
            Assert.Equal(new[] { "李明|王芳", "张医生|赵刚" }, sent.Skip(sent.Count - 2).Select(g => (string)g["prsc_dr_name"] + "|" + (string)g["phar_name"]));
        }

        [Fact]
        public void InpatientUploadSendsTheFrontPagesOccupation()
        {
            _runSql.ExecuteNonQuery("delete from tb_blfzxx1 where XX_ZYH='ZYSC01'");
            _runSql.ExecuteNonQuery("insert into tb_blfzxx1 (XX_ZYH, XX_XM, XX_MC, XX_ZY, YBBS, XX_CYRQ) values ('ZYSC01', '赵六', '汉族', '职员', 1, now())");
            // Holds the input of the "4401" call so the front-page data can be checked afterwards.
            object sent = null;
            InterfaceMethod._runBase = (RunInModel m, out object o, out string err) =>
            {
                if (m.infno == "4401") sent = m.input;
                // Forwards every call, so the upload still reaches the centre.
                return AlmenixPublic.Run(m, out o, out err);
            };
            using (var frm = new Almenix.UpLoad信息上传.Frm住院业务上传())
            {
                frm.Show();
                var bs = (BindingSource)Field(frm, "_bs");
                AnswerOk(() =>
                {
                    Click(frm, "B刷新_Click");
                    // Find returns the index of the row whose XX_ZYH is ZYSC01, which selects the
                    // record to upload.
                    bs.Position = bs.Find("XX_ZYH", "ZYSC01");
                    Click(frm, "B开始上传_Click");
                }, DialogResult.Cancel);
            }
            // The occupation is coded from its own column (职业 职员 = 17).
            Assert.Equal("17", (string)JObject.FromObject(sent)["basy"]["zylbbmDdm"]);
        }

        [Fact]
        public void CardReaderGivesTheCardOnItOrSaysThereIsNone()
        {
            string lib = Path.Combine(Path.GetDirectoryName(typeof(Almenix.My医保卡.SSCardDriverClass).Assembly.Location), "libSSCardDriver.so");
            // The card-reader library has to sit beside the assembly that loads it, so it is
            // copied there if the test host put that assembly elsewhere.
            if (!File.Exists(lib)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libSSCardDriver.so"), lib);
            string card = Path.GetTempFileName();
            // Pipe-separated fields: insurance area, ID number, card number, card serial and name,
            // in the order the asserts below read them.
            File.WriteAllText(card, "110100|110101198001010022|C00012345|SN998877|赵六|\n");
            Environment.SetEnvironmentVariable("SSCARD_CARD", card);
            try
            {
                I1101CardecinfoModel model = Almenix.My医保卡.SSCardDriverClass.ReadCard();
                Assert.Equal("110100", model.insuplc_admdvs);
                Assert.Equal("110101198001010022", model.certno);
                Assert.Equal("C00012345", model.cardno);
                Assert.Equal("SN998877", model.card_sn);
                Assert.Equal("赵六", model.psn_name);
                // For a card, the certificate type is "03" and the certificate number is the card
                // number.
                Assert.Equal("03", model.mdtrt_cert_type);
                Assert.Equal("C00012345", model.mdtrt_cert_no);

                // With the variable cleared there is no card, so ReadCardBas shows "无卡" and
                // returns null.
                Environment.SetEnvironmentVariable("SSCARD_CARD", null);
                I1101CardecinfoModel none = null;
                Assert.Equal(new[] { "无卡" }, AnswerOk(() => none = Almenix.My医保卡.SSCardDriverClass.ReadCardBas()));
                Assert.Null(none);
            }
            finally
            {
                // Clearing the variable and deleting the file in finally keeps a failed assert
                // from leaving a card for later facts.
                Environment.SetEnvironmentVariable("SSCARD_CARD", null);
                File.Delete(card);
            }
        }

        [Fact]
        public void ClearingApplicationQueryRunsFromTheFirstClick()
        {
            // The agency list comes from the settlements on record.
            _runSql._iFreeSql.Ado.ExecuteNonQuery("insert into gj_js (setl_id, clr_optins, clr_type, clr_way) select 'SETL-CLR-T1', '110100', '11', '1' from dual where not exists (select 1 from gj_js where setl_id='SETL-CLR-T1')");
            using (var frm = new Almenix.My即时结算.Frm即时结算管理())
            {
                frm.Show();
                // The centre has no application for the month: the query reaches it and says so.
                Assert.Equal(new[] { "当前无明细记录!" }, AnswerOk(() => Click(frm, "B申请查询_Click")));
            }
        }

        [Fact]
        public void EcQueryReadsTheVoucherShownToTheTerminal()
        {
            string card = Path.GetTempFileName();
            // The voucher is handed to the terminal as JSON in a temporary file named by
            // NATIONEC_CARD.
            File.WriteAllText(card, "{\"idNo\":\"110101199001011234\",\"idType\":\"01\",\"userName\":\"张三\",\"ecToken\":\"EC0001\",\"insuOrg\":\"110100\"}");
            Environment.SetEnvironmentVariable("NATIONEC_CARD", card);
            NationECCodeClass._url = "http://127.0.0.1:1/ec";
            // Mono looks for NationECCode.dll (libNationECCode.so) beside Almenix.dll, which the
            // test host may have copied elsewhere.
            string lib = Path.Combine(Path.GetDirectoryName(typeof(NationECCodeClass).Assembly.Location), "libNationECCode.so");
            if (!File.Exists(lib)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libNationECCode.so"), lib);
            try
            {
                // idType becomes mdtrt_cert_type, ecToken becomes mdtrt_cert_no, idNo becomes
                // certno, userName becomes psn_name, and insuOrg becomes insuplc_admdvs.
                I1101CardecinfoModel model = NationECCodeClass.EcQuery();
                Assert.NotNull(model);
                Assert.Equal("01", model.mdtrt_cert_type);
                Assert.Equal("EC0001", model.mdtrt_cert_no);
                Assert.Equal("110101199001011234", model.certno);
                Assert.Equal("张三", model.psn_name);
                Assert.Equal("110100", model.insuplc_admdvs);

                // The face check goes through the same terminal and hands back the voucher too.
                Assert.True(NationECCodeClass.CnNhsaQrcodeGet(out CnNhsaCertCheckModel cert));
                Assert.Equal("EC0001", cert.ecToken);
            }
            finally
            {
                Environment.SetEnvironmentVariable("NATIONEC_CARD", null);
                File.Delete(card);
            }
        }

        [Fact]
        public void PrescriptionEnvelopeEncryptsWithTheDerivedKeyAndSignsWithSm2()
        {
            const string appId = "APP0123456789ABCDEF";
            const string appSecret = "SECRET0123456789XYZ";
            const string body = "{\"hiRxno\":\"RX001\",\"fixmedinsCode\":\"H0001\"}";

            Assert.True(ChuFangSm2Sm4Util.Sm4Encrypt(body, appId, appSecret, out string enc));
            // The ciphertext comes back as uppercase hexadecimal.
            Assert.Matches("^[0-9A-F]+$", enc);
            Assert.NotEqual(body, enc);
            // Decrypting with the same appId and secret gives the body back unchanged.
            Assert.True(ChuFangSm2Sm4Util.Sm4Decrypt(enc, appId, appSecret, out string dec));
            Assert.Equal(body, dec);
            // Another secret derives another key, so the text does not come back.
            Assert.True(ChuFangSm2Sm4Util.Sm4Encrypt(body, appId, "OTHER0123456789XYZ", out string other));
            Assert.NotEqual(enc, other);

            // A fresh SM2 key pair is made on each run, so the signature itself cannot be compared
            // with a fixed value; only verification is checked.
            var curve = GMNamedCurves.GetByName("sm2p256v1");
            var generator = new ECKeyPairGenerator();
            generator.Init(new ECKeyGenerationParameters(new ECDomainParameters(curve.Curve, curve.G, curve.N, curve.H), new SecureRandom()));
            var pair = generator.GenerateKeyPair();
            // The private key is the scalar D as unsigned big-endian bytes, then Base64.
            string privateKey = Convert.ToBase64String(((ECPrivateKeyParameters)pair.Private).D.ToByteArrayUnsigned());
            // GetEncoded(false) gives the uncompressed point, 65 bytes: a 0x04 prefix followed by
            // 32-byte X and Y.
            string publicKey = Convert.ToBase64String(((ECPublicKeyParameters)pair.Public).Q.GetEncoded(false));

            var data = new JObject { ["appId"] = appId, ["encData"] = enc };
            string sign = ChuFangSm2Sm4Util.Sm2Sign(data, appSecret, privateKey, out string signText);
            // The signed text joins the fields as key=value pairs with "&" in the order they were
            // added, then appends key=<secret>.
            Assert.Equal("appId=" + appId + "&encData=" + enc + "&key=" + appSecret, signText);
            Assert.True(ChuFangSm2Sm4Util.Sm2Verify(signText, sign, appSecret, publicKey));
            // Changing the signed text by a single character makes verification fail.
            Assert.False(ChuFangSm2Sm4Util.Sm2Verify(signText + "x", sign, appSecret, publicKey));
        }
    }
}
