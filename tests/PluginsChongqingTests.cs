using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Almenix;
using Almenix.Model;
using Almenix.MyClass;
using Almenix.MyForm;
using Almenix.MyFrm下载_对码;
using Xunit;
using ZnDatabaseConnection;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;
using ZnybInhChongQing.MyClass;
using ZnybInhChongQing.MyFrm;

namespace ZnHis.Tests
{
    /// <summary>
    /// Plug-in 014 (Chongqing, ZnybInhChongQing) through its own classes: its HisClass hooks the Almenix
    /// jobs onto InterfacClass, which talks to the SiInterface_hsf.dll stand-in (stubs/SiInterface), which
    /// hands each request on to the insurance-centre stand-in these tests start (JsUrl).
    /// </summary>
    public partial class AlmenixScreensTests
    {
        /// <summary>
        /// Runs the job with the hooks 014's HisClass registers (it registers them only while none are
        /// set); the hooks there were before come back afterwards.
        /// </summary>
        private static void Chongqing(Action job)
        {
            // The stand-in is looked for beside the assembly that imports it.
            string lib = Path.Combine(Path.GetDirectoryName(typeof(InterfacClass).Assembly.Location), "libSiInterface_hsf.so");
            if (!File.Exists(lib)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libSiInterface_hsf.so"), lib);
            var hooks = typeof(InterfaceMethod).GetFields(BindingFlags.Static | BindingFlags.Public)
                .Where(f => f.Name.StartsWith("_run") || f.Name.StartsWith("_func_") || f.Name == "_ybywQuery" || f.Name == "_zm" || f.Name.StartsWith("_ver"))
                .ToDictionary(f => f, f => f.GetValue(null));
            YbSetModel ybSet = YbSetClass._ybSetModel;
            Environment.SetEnvironmentVariable("SIINTERFACE_HSF_URL", JsUrl);
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "重庆市", InterfaceType = YbTypeEnums.nhChongQing };
            IybPublic._yyBm = "H50010300001";
            try
            {
                InterfaceMethod._runBase = null;
                new HisClass();
                job();
            }
            finally
            {
                foreach (var hook in hooks) hook.Key.SetValue(null, hook.Value);
                Environment.SetEnvironmentVariable("SIINTERFACE_HSF_URL", null);
                YbSetClass._ybSetModel = ybSet;
            }
        }

        // Loading: Almenix's main window loads ZnybInhChongQing.dll for 重庆市 and calls its MenuClass.Init,
        // which adds its items to the 下载对码 and 医保查询 menus and its button to the toolbar; the HIS
        // finds its HisClass by the same name.
        [Fact]
        public void Chongqing_MainWindowLoadsThePluginsMenus()
        {
            WithMainWindow(main =>
            {
                Assert.Contains("本地三大目录下载", main.B下载对码.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                var queries = main.B医保查询.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToList();
                Assert.Contains("旧医保对账查询1", queries);
                Assert.Contains("旧医保对账查询2", queries);
                Assert.Equal("集采生物制品管理", main.ToolMain.Items[3].Text);
                // 本地三大目录下载 docks the catalogue screen.
                main.B下载对码.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "本地三大目录下载").PerformClick();
                Assert.Contains(main.dockPanel1.Contents.Cast<object>(), c => c.GetType().Name == "FrmYpxmDown");
                // The HIS's outpatient billing finds the plug-in's own settlement (HisClass.Imzjs).
                Assert.Equal(2, IhisClass.GetImzjslb());
            }, "重庆市", YbTypeEnums.nhChongQing);
        }

        // Person query (HisClass.QueryGrxx, as IhisClass calls it): the person dialog queries 1101 by
        // identity card through SiInterface_hsf.dll and the chosen insurance row becomes the HIS's person.
        [Fact]
        public void Chongqing_PersonQueryByIdentityCardGivesThePerson()
        {
            ZnHisInterface.SfClass.GrxxModel grxx = null;
            Chongqing(() => Answering(() => grxx = new HisClass().QueryGrxx(), f =>
            {
                if (!(f is Frm人员信息查询)) return false;
                f.BeginInvoke(new Action(() =>
                {
                    Field<ComboBox>(f, "C就医凭证").Text = "02.身份证件";
                    Field<TextBox>(f, "Tmdtrt_cert_no").Text = "500101199003031234";
                    Field<TextBox>(f, "t姓名").Text = "王五";
                    Invoke(f, "B查询_Click");
                    Invoke(f, "B确定_Click");
                }));
                return true;
            }));
            Assert.NotNull(grxx);
            Assert.Equal("王五", grxx.xm);
            Assert.Equal("500101199003031234", grxx.sfzh);
            Assert.False(string.IsNullOrEmpty(grxx.ylzh));
        }

        // Admission, fee upload, settlement and its cancellation: the inpatient settlement screen's jobs,
        // sent through 014's InterfacClass (Run, and RunJs for the settlement).
        [Fact]
        public void Chongqing_InpatientAdmittedFeesUploadedSettledAndCancelled()
        {
            _runSql.ExecuteNonQuery("delete from zy_fzxxb where zy_zyh='ZCQ01'");
            _runSql.ExecuteNonQuery("delete from tb_blfzxx1 where XX_ZYH='ZCQ01'");
            _runSql.ExecuteNonQuery("delete from tb_blfzxx2 where UPID='ZCQ01'");
            _runSql.ExecuteNonQuery("delete from GJ_JZ where ipt_otp_no='ZCQ01'");
            _runSql.ExecuteNonQuery("delete from GJ_JS where ipt_otp_no='ZCQ01'");
            _runSql.ExecuteNonQuery("insert into zy_fzxxb (zy_zyh, XX_YLZH, ZY_YYJE, XX_CYRQ, ybbs) values ('ZCQ01', 'P50010000001', 150, NOW(), 0)");
            _runSql.ExecuteNonQuery("insert into tb_blfzxx1 (XX_ZYH, XX_XM, XX_SFZ, XX_RYKB, XX_RYZD, XX_MJZZD) values ('ZCQ01', '陈渝', '500101198505050011', '内科', 'J06.900', '急性上呼吸道感染')");
            _runSql.ExecuteNonQuery("insert into tb_blfzxx2 (UPID, xx_cy11) values ('ZCQ01', '急性上呼吸道感染\tJ06.900\t1')");
            Chongqing(() =>
            {
                var screen = new Frm国家医保住院结算管理();
                Invoke(screen, "B刷新_Click");
                var bs = Field<BindingSource>(screen, "_bsZyxx");
                bs.Position = bs.Find("zy_zyh", "ZCQ01");
                var row = ((DataRowView)bs.Current).Row;

                var shown = Answering(() => Invoke(screen, "B入院办理_Click"), f =>
                {
                    if (!(f is Frm业务1_住院入院办理)) return false;
                    f.BeginInvoke(new Action(() => Invoke(f, "B办理_Click")));
                    return true;
                });
                Assert.Contains(shown, t => t.Contains("入院办理成功"));
                string mdtrtId = row["mdtrt_id"].ToString();
                Assert.StartsWith("ZY", mdtrtId);

                var fees = new List<object>
                {
                    new { feedetl_sn = "ZCQ01-1", mdtrt_id = mdtrtId, psn_no = "P50010000001", det_item_fee_sumamt = 150m, cnt = 3m, pric = 50m, fulamt_ownpay_amt = 0m },
                };
                Assert.Single(InterfaceMethod.I2301(fees, ""));

                shown = Answering(() => Invoke(screen, "B出院办理_Click"), f =>
                {
                    if (!(f is Frm业务3_出院办理)) return false;
                    f.BeginInvoke(new Action(() => Invoke(f, "B出院办理_Click")));
                    return true;
                });
                Assert.Contains(shown, t => t.Contains("出院办理成功"));

                shown = Answering(() => Invoke(screen, "B补偿结算_Click"), f =>
                {
                    if (!(f is Frm业务4_住院费用结算)) return false;
                    f.BeginInvoke(new Action(() => { Invoke(f, "B预结算_Click"); Invoke(f, "B正式结算_Click"); f.Close(); }));
                    return true;
                });
                Assert.Contains(shown, t => t.Contains("住院正式结算成功"));
                DataRow js = _runSql.GetDataTableSql("select * from GJ_JS where ipt_otp_no='ZCQ01'", "GJ_JS").Rows.Cast<DataRow>().Single();
                Assert.Equal(150m, Convert.ToDecimal(js["medfee_sumamt"]));

                shown = Answering(() => Invoke(screen, "B取消补偿结算_Click"), f => false);
                Assert.Contains(shown, t => t.Contains("住院结算撤销成功"));
                Assert.Equal("", row["setl_id"].ToString());
                screen.Dispose();
            });
        }

        // Pharmacy settlement (ini isZsjs unset) from the plug-in's entry (HisClass.Imzjs), behind the dealer
        // check: the person read by identity card, the drug lines settled at the centre (2102) and saved.
        [Fact]
        public void Chongqing_PharmacySettlementThroughThePlugin()
        {
            bool registered = ZnCommon.ZnClass.ZnCurrentClass.PublicModel.isYbQx, clinic = IhisClass._isZsjs;
            ZnCommon.ZnClass.ZnCurrentClass.PublicModel.isYbQx = true;
            IhisClass._isZsjs = false;
            DataRow cf = Prescription("YD014").Rows[0];
            try
            {
                List<string> shown = null;
                Chongqing(() => shown = Answering(() => new HisClass().Imzjs(cf, Fees("YD014-1")), f =>
                {
                    if (f is Frm门诊前台结算) f.BeginInvoke(new Action(() => { Invoke(f, "B人员刷卡_Click"); Invoke(f, "B门诊结算_Click"); f.Close(); }));
                    else if (f is Frm人员信息查询) f.BeginInvoke(new Action(() =>
                    {
                        Field<ComboBox>(f, "C就医凭证").Text = "02.身份证件";
                        Field<TextBox>(f, "Tmdtrt_cert_no").Text = "500101198807070019";
                        Invoke(f, "B查询_Click");
                        Invoke(f, "B确定_Click");
                    }));
                    else return false;
                    return true;
                }));
                Assert.StartsWith("JS", cf["setl_id"].ToString());
                DataRow js = _runSql.GetDataTableSql("select * from GJ_JS where ipt_otp_no='YD014'", "GJ_JS").Rows.Cast<DataRow>().Single();
                Assert.Equal("d", js["mzd"]);
                Assert.Equal(30m, Convert.ToDecimal(js["medfee_sumamt"]));
            }
            finally
            {
                ZnCommon.ZnClass.ZnCurrentClass.PublicModel.isYbQx = registered;
                IhisClass._isZsjs = clinic;
                _runSql.ExecuteNonQuery("delete from GJ_JS where ipt_otp_no='YD014'");
                _runSql.ExecuteNonQuery("delete from GJ_JZ where ipt_otp_no='YD014'");
            }
        }

        // 本地三大目录下载 (FrmYpxmDown): 导出 writes the catalogues as XML, 更新Xml reads each back into its
        // table, the drugs and the treatments side by side in GZ_YBXM; a spreadsheet that lacks a header
        // leaves its table as it was.
        [Fact]
        public void Chongqing_CatalogueFilesReadBackIntoTheirTables()
        {
            DataTable icd = _runSql.GetDataTableSql("select * from GZ_YBICD10", "GZ_YBICD10");
            DataTable xm = _runSql.GetDataTableSql("select * from GZ_YBXM", "GZ_YBXM");
            string dir = Path.Combine(Path.GetTempPath(), "chongqing-catalogue-files-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                _runSql.ExecuteNonQuery("insert into GZ_YBICD10 (YKE120, YKE121, AAE013) values ('J18.900', '肺炎', '1')");
                _runSql.ExecuteNonQuery("insert into GZ_YBXM (YKD110, YKA002, YKA003) values ('药品', 'XCQ0001', '阿莫西林胶囊'), ('诊疗', 'ZCQ0001', '血常规')");
                var form = new FrmYpxmDown();
                foreach (string file in new[] { "_fileBzXml", "_fileYpXml", "_fileZlXml" })
                    typeof(FrmYpxmDown).GetField(file, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, Path.Combine(dir, file + ".xml"));
                Assert.Contains(Answering(() => Invoke(form, "B导出EXCEL_Click"), f => false), t => t.Contains("导出成功"));
                _runSql.ExecuteNonQuery("delete from GZ_YBXM");
                _runSql.ExecuteNonQuery("delete from GZ_YBICD10");

                Assert.Contains(Answering(() => Invoke(form, "B更新Xml_Click"), f => false), t => t.Contains("更新成功"));
                Assert.Equal("J18.900", _runSql.GetDataTableSql("select YKE120 from GZ_YBICD10", "GZ_YBICD10").Rows.Cast<DataRow>().Single()[0]);
                Assert.Equal(new[] { "药品 XCQ0001", "诊疗 ZCQ0001" }, _runSql.GetDataTableSql("select YKD110, YKA002 from GZ_YBXM order by YKD110", "GZ_YBXM")
                    .Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]).ToArray());

                // 上传Excel with a disease sheet that lacks a header: refused, and the disease table keeps its rows.
                var book = new NPOI.XSSF.UserModel.XSSFWorkbook();
                book.CreateSheet("病种").CreateRow(0).CreateCell(0).SetCellValue("病种编码");
                string xlsx = Path.Combine(dir, "病种目录.xlsx");
                using (var stream = File.Create(xlsx)) book.Write(stream);
                foreach (string file in new[] { "_fileBz", "_fileYp", "_fileZl" })
                    typeof(FrmYpxmDown).GetField(file, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, xlsx);
                Assert.Contains(Answering(() => Invoke(form, "B更新EXCEL_Click_1"), f => false), t => t.Contains("不包含标题：病种名称"));
                Assert.Equal("J18.900", _runSql.GetDataTableSql("select YKE120 from GZ_YBICD10", "GZ_YBICD10").Rows.Cast<DataRow>().Single()[0]);
                form.Dispose();
            }
            finally
            {
                _runSql.ExecuteNonQuery("delete from GZ_YBXM");
                _runSql.ExecuteNonQuery("delete from GZ_YBICD10");
                _runSql.RunDataAddAll(icd);
                _runSql.RunDataAddAll(xm);
                Directory.Delete(dir, true);
            }
        }

        // 旧医保对账查询2 (Frm重庆旧医保对账): the old settlements of the day are listed, the voided one is left
        // out of the totals, and the totals go to the centre (3201) through 014's InterfacClass.
        [Fact]
        public void Chongqing_OldInsuranceReconciliationSendsTheLiveTotals()
        {
            Chongqing(() =>
            {
                var form = new Frm重庆旧医保对账();
                form.Show();
                Field<ComboBox>(form, "C险种").Text = "310.职工基本医疗保险";
                Field<ComboBox>(form, "C清算类别").Text = "11.门诊";
                Assert.Contains(Answering(() => Invoke(form, "B开始查询_Click_1"), f => false), t => t.Contains("数据查询成功"));
                Assert.StartsWith("结算合计：笔数：2　费用总额：120", Field<Label>(form, "Lts").Text);

                var shown = Answering(() => Invoke(form, "B医保结算对账_Click"), f => false);
                Assert.Contains(shown, t => t.Contains("【经办机构】：500103") && t.Contains("【对总账结果】"));
                form.Close();
            });
        }

        // Code matching: a HIS drug is matched to a catalogue row of GZ_YBXM and the match goes to the centre
        // (3301) through 014's InterfacClass; the item is marked uploaded.
        [Fact]
        public void Chongqing_CodeMatchUploadedThroughThePlugin()
        {
            _runSql.ExecuteNonQuery("delete from yp_ypxxb where yp_xmbm='TCQ01'");
            _runSql.ExecuteNonQuery("delete from GZ_YBXM where YKA002='XCQ3301'");
            _runSql.ExecuteNonQuery("insert into yp_ypxxb (yp_xmbm, yp_mc, yp_gg, yp_dwx, YP_SY) values ('TCQ01', '复方甘草片', '100片', '瓶', 1)");
            _runSql.ExecuteNonQuery("insert into GZ_YBXM (YKA001, YKD110, YKA002, YKA003, AKA070, YKA751) values ('西药中成药', '药品', 'XCQ3301', '复方甘草片|', '片剂', '甲类')");
            Chongqing(() =>
            {
                DataRow drYpxxb = _runSql.GetDataTableSql("select * from yp_ypxxb where yp_xmbm='TCQ01'", "yp_ypxxb").Rows[0];
                Click(new Frm医保收费项目对码Edit(drYpxxb, InterfaceMethod.GetDrYb("XCQ3301")), "B对码_Click");
                DataRow saved = _runSql.GetDataTableSql("select * from yp_ypxxb where yp_xmbm='TCQ01'", "yp_ypxxb").Rows[0];
                Assert.Equal("XCQ3301", saved["yp_ypbm"]);
                Assert.True(InterfaceMethod.I3301(saved, "XCQ3301"));
                Assert.Equal("1", _runSql.GetDataTableSql("select YPBM2 from yp_ypxxb where yp_xmbm='TCQ01'", "yp_ypxxb").Rows[0][0]);
            });
        }

        // A file download through 014's hook (as PrintJsd sends a print) saves the centre's answer at the
        // path given.
        [Fact]
        public void Chongqing_DownloadSavesTheAnswerAtTheGivenPath()
        {
            string file = Path.Combine(Path.GetTempPath(), "chongqing-download-" + Guid.NewGuid().ToString("N") + ".txt");
            try
            {
                Chongqing(() => Assert.True(InterfaceMethod._runDownFile("5604_A", "", new { data = new { clr_appy_evt_id = "1" } }, file, "")));
                Assert.Contains("5604_A", File.ReadAllText(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        // A centre that cannot be reached: the library answers infcode -1, InterfacClass shows the
        // message and the job reports failure.
        [Fact]
        public void Chongqing_UnreachableCentreIsReportedAndTheJobFails()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            bool ok = true;
            var card = new I1101CardecinfoModel { mdtrt_cert_type = "02", mdtrt_cert_no = "500101199003031234", psn_name = "王五" };
            var shown = new List<string>();
            Chongqing(() =>
            {
                Environment.SetEnvironmentVariable("SIINTERFACE_HSF_URL", "http://127.0.0.1:" + port + "/fsi/api/callService");
                shown = Answering(() => ok = InterfaceMethod.I1101(card, out _), f => false);
            });
            Assert.False(ok);
            Assert.Contains(shown, t => t.Contains("【医保后台（-1）】") && t.Contains("无法连接医保中心"));
        }
    }
}
