using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZnDatabaseConnection;
using ZnybIDrareTo.MyClass;
using ZnybIybShanDongSheng.MyClass;

namespace ZnHis.Tests
{
    /// <summary>
    /// Insurance plug-ins 026, 027 and 030 through their own classes against the stand-ins of their
    /// outside hosts (stubs/Sei3).
    /// </summary>
    public class PluginsShanDongDrareToTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "plugD-" + Guid.NewGuid().ToString("N"));

        public PluginsShanDongDrareToTests()
        {
            Directory.CreateDirectory(_dir);
            Environment.SetEnvironmentVariable("SEI3_DIR", _dir);
            // The operator's sign-in that ZnIgdjm.ini holds (bzYyBm, bzJgBm, jbrBm, jbrPass).
            SdsInterfacClass._bzYyBm = "H37160200001";
            SdsInterfacClass._bzJgBm = "371600";
            SdsInterfacClass._sdsJbrBm = "0001";
            SdsInterfacClass._jbrPass = "1";
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SEI3_DIR", null);
            Environment.SetEnvironmentVariable("DBLIB_CARD", null);
            Environment.SetEnvironmentVariable("DBLIB_DETAIL", null);
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Runs the job while a timer on this thread answers each window the job opens with OK;
        /// returns the texts of those windows.
        /// </summary>
        private static List<string> Answering(Action job)
        {
            var seen = new List<string>();
            var before = Application.OpenForms.Cast<Form>().ToList();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !before.Contains(f)).ToList())
                {
                    seen.Add(TestForms.FormText(f));
                    f.DialogResult = DialogResult.OK;
                    f.Close();
                }
            };
            timer.Start();
            try { job(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        // 027 (Shandong, 参保人查询): read_card signs in through sei3 and reads the card on the reader;
        // without a card, or with a card of another person than asked for, the reader's error is shown.
        [Fact]
        public void ShanDongReadCardGivesTheCardHolder()
        {
            Dictionary<string, string> map = null;
            List<string> shown = Answering(() => map = SdsInterfacClass.read_card("0", "", "", ""));
            Assert.Null(map);
            Assert.Contains(shown, s => s.Contains("未检测到社保卡"));

            File.WriteAllText(Path.Combine(_dir, "sei3card.ini"), "xm=张三\nsfzhm=371602199001011234\ngrbh=37160000001\nye=125.50\n");
            map = SdsInterfacClass.read_card("0", "", "", "");
            Assert.Equal("张三", map["xm"]);
            Assert.Equal("37160000001", map["grbh"]);
            Assert.Equal(125.50m, decimal.Parse(map["ye"]));

            shown = Answering(() => map = SdsInterfacClass.read_card("0", "", "371602199001019999", ""));
            Assert.Null(map);
            Assert.Contains(shown, s => s.Contains("身份证号与卡不符"));
        }

        // 027 (疾病目录下传): the centre's disease catalogue is downloaded through sei3 into GZ_YBICD10.
        [Fact]
        public void ShanDongDiseaseCatalogueGoesIntoGzYbicd10()
        {
            string code = "D" + DateTime.Now.Ticks % 100000000;
            File.WriteAllText(Path.Combine(_dir, "sei3_down_jbml.txt"), "jbbm\tjbmc\tpy\n" + code + "\t测试病\tCSB\n", System.Text.Encoding.Default);
            string local = Application.StartupPath + @"\down_jbml.txt";
            if (File.Exists(local)) File.Delete(local);
            List<string> shown = Answering(SdsInterfacClass.down_jbml);
            Assert.Contains(shown, s => s.Contains("本次下载数据【1】条"));
            DataTable dt = new RunSqlCommon().GetDataTableSql("select YKE121, YKA260 from GZ_YBICD10 where YKE120=@code", "t",
                new Dictionary<string, object> { { "code", code } });
            Assert.Equal("测试病", dt.Rows[0]["YKE121"]);
            Assert.Equal("CSB", dt.Rows[0]["YKA260"]);

            // A second download adds none of the codes already there.
            shown = Answering(SdsInterfacClass.down_jbml);
            Assert.Contains(shown, s => s.Contains("本次下载数据【0】条"));
            Assert.Single(new RunSqlCommon().GetDataTableSql("select ID from GZ_YBICD10 where YKE120=@code", "t",
                new Dictionary<string, object> { { "code", code } }).Rows);
        }

        // 027 (录入医院单个收费项目): add_yyxm_info_all sends the drug row's price, specification, pack size,
        // maker, unit and dosage form and the matched catalogue's category through sei3.
        [Fact]
        public void ShanDongItemRegistrationSendsTheDrugRow()
        {
            var runSql = new RunSqlCommon();
            DataRow drYp = runSql.GetDataTableSql("select * from YP_YPXXB where 1=2", "YP_YPXXB").Rows.Add();
            drYp["yp_xmbm"] = "SD027002"; drYp["yp_mc"] = "阿莫西林胶囊"; drYp["yp_gg"] = "0.25g*24"; drYp["yp_dwx"] = "盒";
            drYp["yp_sjx"] = 12.5m; drYp["yp_xszx"] = 24; drYp["YP_SCDW"] = "鲁南制药"; drYp["yp_jx"] = "胶囊"; drYp["YP_OTC"] = "是";
            DataRow drYb = runSql.GetDataTableSql("select * from GZ_YBXM where 1=2", "GZ_YBXM").Rows.Add();
            drYb["YKA001"] = "药品";
            Answering(() => SdsInterfacClass.add_yyxm_info_all(drYp, drYb));
            var sent = (Dictionary<string, string>)SdsInterfacClass._yhObject.GetType()
                .GetField("_in", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(SdsInterfacClass._yhObject);
            Assert.Equal("SD027002", sent["yyxmbm"]);
            Assert.Equal("12.5", sent["dj"]);
            Assert.Equal("0.25g*24|24|药品|鲁南制药|盒|胶囊|1", string.Join("|", sent["zxgg"], sent["bhsl"], sent["mllb"], sent["scqy"], sent["dw"], sent["jxmc"], sent["cfybz"]));
        }

        /// <summary>
        /// Mono looks for a native library beside the assembly that imports it, which the test host may
        /// have copied elsewhere: the stand-in is put there too.
        /// </summary>
        private static void NativeBeside(Type importer, string lib)
        {
            string path = Path.Combine(Path.GetDirectoryName(importer.Assembly.Location), lib);
            if (!File.Exists(path)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, lib), path);
        }

        // 030 (入院登记, 传输, 住院结算, 回退): admission once per number; settlement (after the data is
        // transferred) pays 60% above 300.00 from the fund and writes the amounts into zy_fzxxb; its rollback
        // clears them and frees the admission for a rollback.
        [Fact]
        public void DrareToInpatientSettlesAndRollsBack()
        {
            NativeBeside(typeof(XtInterfacClass), "libdblib.so");
            string zyh = "DT" + DateTime.Now.Ticks % 100000000, grbh = "36000001";
            var runSql = new RunSqlCommon();
            var p = new Dictionary<string, object> { { "zyh", zyh } };
            runSql.GetDataTableSql("insert into zy_fzxxb (zy_zyh) values (@zyh)", "t", p);
            List<string> shown = Answering(() => Assert.True(MyHisClass.Rydj(grbh, zyh, grbh)));
            Assert.Contains(shown, s => s.Contains("入院登记成功"));
            shown = Answering(() => Assert.False(MyHisClass.Rydj(grbh, zyh, grbh)));
            Assert.Contains(shown, s => s.Contains("已办理入院登记"));

            Assert.True(MyHisClass.Sccwsj(grbh, zyh, "D1", grbh));
            Assert.True(MyHisClass.Ybsjcs(grbh, zyh, grbh));
            System.Collections.Hashtable ht = MyHisClass.Zyjs1(grbh, zyh, "21", "D1", "1", 100m, "", 1000m, grbh);
            Assert.Equal("420.00", ht["统筹支付金额"]);
            Assert.Equal("100.00", ht["帐户支付金额"]);
            Assert.Equal("480.00", ht["现金支付金额"]);
            DataTable dt = runSql.GetDataTableSql("select GZZFY, cf_ybjz, CF_GRJF from zy_fzxxb where zy_zyh=@zyh", "t", p);
            Assert.Equal(1000m, Convert.ToDecimal(dt.Rows[0]["GZZFY"]));
            Assert.Equal(520m, Convert.ToDecimal(dt.Rows[0]["cf_ybjz"]));
            // A settlement the centre refuses (already settled) gives nothing and leaves the amounts.
            Answering(() => Assert.Null(MyHisClass.Zyjs1(grbh, zyh, "21", "D1", "1", 100m, "", 1000m, grbh)));
            Assert.Equal(520m, Convert.ToDecimal(runSql.GetDataTableSql("select cf_ybjz from zy_fzxxb where zy_zyh=@zyh", "t", p).Rows[0][0]));
            shown = Answering(() => Assert.False(MyHisClass.Rydjht(grbh, zyh, grbh)));
            Assert.Contains(shown, s => s.Contains("已结算"));

            shown = Answering(() => ht = MyHisClass.Zyjsht(grbh, zyh, "D1", grbh));
            Assert.Equal("480.00", ht["现金支付金额"]);
            Assert.Contains(shown, s => s.Contains("住院结算回退成功"));
            dt = runSql.GetDataTableSql("select cf_ybjz from zy_fzxxb where zy_zyh=@zyh", "t", p);
            Assert.Equal(0m, Convert.ToDecimal(dt.Rows[0]["cf_ybjz"]));
            // A rollback the centre refuses (nothing settled) is not reported as done.
            shown = Answering(() => Assert.Null(MyHisClass.Zyjsht(grbh, zyh, "D1", grbh)));
            Assert.DoesNotContain(shown, s => s.Contains("住院结算回退成功"));
            Answering(() => Assert.True(MyHisClass.Rydjht(grbh, zyh, grbh)));
        }

        // 030 (门诊结算 Mzjs0/Mzjs1, 回退 Mzjsht): a visit settles the total of the fee rows transferred for it as a
        // stay does (60% above 300.00 from the fund); a visit without fee rows cannot be transferred.
        [Fact]
        public void DrareToOutpatientSettlesAndRollsBack()
        {
            NativeBeside(typeof(XtInterfacClass), "libdblib.so");
            string mzh = "MZ" + DateTime.Now.Ticks % 100000000, grbh = "36000001", detail = Path.Combine(_dir, "detail");
            File.WriteAllText(detail, mzh + "|Y001|阿莫西林胶囊|2|150.00|300.00\n" + mzh + "|Z001|静脉注射|1|200.00|200.00\n");
            Environment.SetEnvironmentVariable("DBLIB_DETAIL", detail);
            Assert.False(MyHisClass.Ybsjcs(grbh, mzh + "X", grbh));
            Assert.True(MyHisClass.Sccwsj(grbh, mzh, "D1", grbh));
            Assert.True(MyHisClass.Ybsjcs(grbh, mzh, grbh));
            Assert.Equal("380.00", MyHisClass.Mzjs0(grbh, mzh, "11", "D1", "", grbh)["现金支付金额"]);
            System.Collections.Hashtable ht = MyHisClass.Mzjs1(grbh, mzh, "11", "D1", "", grbh);
            Assert.Equal("500.00", ht["医疗费用总额"]);
            Assert.Equal("120.00", ht["统筹支付金额"]);
            Answering(() => Assert.Null(MyHisClass.Mzjs1(grbh, mzh, "11", "D1", "", grbh)));   // already settled
            Assert.Equal("380.00", MyHisClass.Mzjsht(grbh, mzh, "D1", grbh)["现金支付金额"]);
            Answering(() => Assert.Null(MyHisClass.Mzjsht(grbh, mzh, "D1", grbh)));   // nothing left to roll back
        }
    }
}
