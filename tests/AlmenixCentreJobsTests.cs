using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.MyClass;
using Almenix.MyDrg分组付费;
using Almenix.MyForm;
using Almenix.MyFrm备案;
using Almenix.MyFrm对账_清单_月结;
using Almenix.UpLoad信息上传;
using Almenix.Yb医保结算清单;
using Almenix.MyFrm医保查询;
using Xunit;
using ZnHisInterface;

namespace ZnHis.Tests
{
    /// <summary>
    /// The centre's answers as the Almenix screens that ask read them: person queries after
    /// filings and settlements, detail reconciliation, departments, settlement lists and their DRG groups.
    /// </summary>
    public partial class AlmenixScreensTests
    {
        /// <summary>An outpatient visit of the person settled at the centre (2201, 2204, 2207) and saved in GJ_JS as prescription cfh.</summary>
        private I2304Model SettledVisit(string certno, string cfh, decimal amount, string code = "X13010001")
        {
            // Set before any settlement so Mzjs has its runner, the same way the core round-trip
            // test assigns it. The chain below has to run in order: 1101 person query,
            // registration (Mzgh gives mdtrt_id), fee upload (Mzmx), settlement (Mzjs), then the
            // local save.
            InterfaceMethod._runJs = AlmenixPublic.RunJs;
            var card = new I1101CardecinfoModel { mdtrt_cert_type = "02", mdtrt_cert_no = certno, psn_name = "对账人" };
            InterfaceMethod.I1101(card, out I1101Model m1101);
            var ryxx = new RyxxModel { baseinfo = m1101.baseinfo, insuinfo = m1101.insuinfo, insuinfoModel = m1101.insuinfo[0], cardecinfo = card };
            var dtCf = new DataTable();
            // Mzgh takes a DataRow, so a bare table with only these four columns is built; the row
            // gets its values in column order: '内科', an empty cf_ys, the current time and cfh.
            foreach (string c in new[] { "cf_ks", "cf_ys", "CF_CFRQ", "CF_CFH" }) dtCf.Columns.Add(c);
            InterfaceMethod.Mzgh(ryxx, "310", dtCf.Rows.Add("内科", "", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), cfh), out string mdtrt_id, out _);
            string psn_no = ryxx.baseinfo.psn_no, admdvs = ryxx.insuinfoModel.insuplc_admdvs;
            // The fee line's serial is cfh plus "-1", so a test can find it again by prescription,
            // e.g. "CJ5205-1". With cnt 1, both pric and det_item_fee_sumamt equal amount, and the
            // settlement total below matches it.
            var feedetail = new[] { new { feedetl_sn = cfh + "-1", mdtrt_id, psn_no, chrg_bchno = "B1", med_list_codg = code, cnt = 1m, pric = amount, det_item_fee_sumamt = amount, fee_ocur_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") } };
            InterfaceMethod.Mzmx(new { feedetail }, admdvs, out I2301Model _);
            var input = new InputMzjsModel { psn_no = psn_no, mdtrt_cert_type = "02", mdtrt_cert_no = certno, med_type = "11", medfee_sumamt = amount, psn_setlway = "01", mdtrt_id = mdtrt_id, chrg_bchno = "B1", insutype = "310", acct_used_flag = "0" };
            // The first argument true makes this a real settlement with a setl_id; the core test
            // shows false returns a pre-settlement whose setl_id is empty.
            InterfaceMethod.Mzjs(true, input, admdvs, ryxx, out I2304Model js, out _);
            // ipt_otp_no is cfh, which is why every caller cleans GJ_JS and GJ_JZ by ipt_otp_no =
            // cfh.
            GuoJiaSaveClass.SaveGjJs(new SaveGjjsQtModel { mzd = "m", ipt_otp_no = cfh, mdtrt_cert_type = "02", mdtrt_cert_no = certno, insuplc_admdvs = admdvs, psn_setlway = "01", acct_used_flag = "0" }, js, ryxx, false, out _, out _);
            return js;
        }

        private static DataTable Rows(Control grid)
        {
            // Read by reflection so any grid type with a DataSource property works. That source
            // must be a DataTable, or a BindingSource over one; any other source throws
            // InvalidCastException, and a grid with no such property throws
            // NullReferenceException.
            object source = grid.GetType().GetProperty("DataSource").GetValue(grid);
            return source as DataTable ?? (DataTable)((BindingSource)source).DataSource;
        }

        // 人员信息查询: the designated-institution (2505) and chronic-disease (2503) filings made from the screen,
        // and a transfer (2501), come back in its 定点信息 (5302), 慢特病备案 (5301) and 转院 (5304) tabs; the
        // treatment check (2001) names the filings in force.
        [Fact]
        public void PersonQueries_ListTheFilingsTheCentreKept()
        {
            var screen = new Frm人员信息查询(true, true, true, true, true, false);
            // The certificate type text carries the same "02" code the centre calls use.
            Field<ComboBox>(screen, "C就医凭证").Text = "02.身份证件";
            Field<TextBox>(screen, "Tmdtrt_cert_no").Text = "210302198806060017";
            Field<TextBox>(screen, "t姓名").Text = "赵备案";
            Click(screen, "B查询_Click");
            // Read after the query so the later 2501 call and the cleanup use the centre's own
            // person number.
            string psnNo = Field<TextBox>(screen, "Tpsn_no").Text;
            try
            {
                // BeginInvoke queues the 备案 click on the dialog and always returns an
                // IAsyncResult, so the predicate is true only for a Frm人员定点备案.
                Answering(() => Invoke(screen, "B人员定点备案_Click"), f => f is Frm人员定点备案 && f.BeginInvoke(new Action(() => Invoke(f, "B备案_Click"))) != null);
                Answering(() => Invoke(screen, "B慢特病备案新增_Click"), f =>
                {
                    if (!(f is Frm慢特病备案)) return false;
                    // The disease code and name are filled inside the queued action, before the
                    // click, so the 2503 filing carries M03900, which the 5301 query is later
                    // checked for.
                    f.BeginInvoke(new Action(() => { Field<TextBox>(f, "t病种代码").Text = "M03900"; Field<TextBox>(f, "t病种名称").Text = "高血压"; Invoke(f, "B备案_Click"); }));
                    return true;
                });
                // The transfer goes straight to the centre rather than through the screen; it runs
                // from today to three months on.
                InterfaceMethod.I2501(new { refmedin = new { psn_no = psnNo, diag_code = "I10.x00", diag_name = "原发性高血压", reflin_medins_no = "H21030000002", reflin_medins_name = "鞍山市中心医院", begndate = DateTime.Today.ToString("yyyy-MM-dd"), enddate = DateTime.Today.AddMonths(3).ToString("yyyy-MM-dd") } }, "", out _);

                Click(screen, "B定点信息查询_Click");
                // Single fails if the 2505 filing was recorded twice or not at all; the
                // institution must be this hospital's code.
                Assert.Equal(IybPublic._yyBm, Rows(Field<Control>(screen, "myC1FlexGrid4")).Rows.Cast<DataRow>().Single()["定点医药机构编号"]);
                Click(screen, "B慢特病备案查询_Click");
                DataRow mb = Rows(Field<Control>(screen, "myC1FlexGrid5")).Rows.Cast<DataRow>().Single();
                Assert.Equal("M03900", mb["病种代码"]);
                Assert.Equal(psnNo, mb["人员编号"]);
                // The serial number begins with the transaction code of the filing that produced
                // it.
                Assert.StartsWith("2503", mb["待遇申报流水号"].ToString());
                Click(screen, "B转院_Click");
                Assert.Equal("鞍山市中心医院", Rows(Field<Control>(screen, "myC1FlexGrid7")).Rows.Cast<DataRow>().Single()["转往医院名称"]);
                Click(screen, "Bdyjc_Click");
                var checks = Rows(Field<Control>(screen, "myC1FlexGrid3")).Rows.Cast<DataRow>().Select(r => r["待遇检查结果"].ToString()).ToList();
                Assert.Equal(4, checks.Count);
                Assert.Contains("门诊慢特病备案：高血压", checks);
            }
            finally
            {
                _runSql.ExecuteNonQuery("delete from GZ_YBYPXXB where PY='" + psnNo + "'");
                // Inside finally, so the screen is disposed even when an assertion above fails.
                screen.Dispose();
            }
        }

        // 医保服务个人查询: the fee lines of the person's visits (5205) and the year's settled totals (5206).
        [Fact]
        public void ServiceQueries_GiveThePersonsFeeLinesAndTotals()
        {
            // Amount 42 is the unit price asserted on the fee line below.
            var js = SettledVisit("210302197707070027", "CJ5205", 42m);
            var screen = new Frm医保服务个人查询();
            screen.Show();
            Field<TextBox>(screen, "textBox1").Text = "210302197707070027";
            Click(screen, "B慢特病_Click");
            DataRow line = Rows(Field<Control>(screen, "myC1FlexGrid4")).Rows.Cast<DataRow>().Single();
            Assert.Equal("CJ5205-1", line["费用明细流水号"]);
            Assert.Equal(42m, Convert.ToDecimal(line["单价"]));
            Click(screen, "B累计查询_Click");
            // The row filter picks the fund-payment total out of the cumulative categories. This
            // person is settled only once here, so the year's total must equal this settlement's
            // fund_pay_sumamt.
            DataRow cum = Rows(Field<Control>(screen, "myC1FlexGrid2")).Select("累计类别代码='fund_pay_sumamt'").Single();
            Assert.Equal(Convert.ToDecimal(js.setlinfo.fund_pay_sumamt), Convert.ToDecimal(cum["累计值"]));
            _runSql.ExecuteNonQuery("delete from GJ_JS where ipt_otp_no='CJ5205'");
            _runSql.ExecuteNonQuery("delete from GJ_JZ where ipt_otp_no='CJ5205'");
            screen.Dispose();
        }

        // 医保服务个人查询: a stay admitted (2401) and discharged (2402) lists in 就诊信息 (5201, of the medical type
        // chosen) with the person's coded fields named, and in 诊断 (5202) with its admission and discharge diagnoses.
        [Fact]
        public void ServiceQueries_ListTheStayAndItsDiagnosesWithNames()
        {
            const string certno = "210302196808080012";
            // A person query with no name; only the psn_no it returns is needed for the stay.
            InterfaceMethod.I1101(new I1101CardecinfoModel { mdtrt_cert_type = "02", mdtrt_cert_no = certno }, out I1101Model person);
            string psnNo = person.baseinfo.psn_no, now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            var diseinfo = new[] { new { psn_no = psnNo, diag_type = "1", maindiag_flag = "1", diag_srt_no = 1, diag_code = "J06.900", diag_name = "急性上呼吸道感染" } };
            // I2401 returns the new mdtrt_id. Medical type 21 matches the "21.普通住院" chosen on the
            // screen, so the 5201 query filtered by type still finds this stay.
            string mdtrt = InterfaceMethod.I2401(new { mdtrtinfo = new { psn_no = psnNo, med_type = "21", mdtrt_cert_type = "02", mdtrt_cert_no = certno, begntime = now }, diseinfo }, "", out _);
            // Discharge sends the same diagnosis list; the 5202 query below expects two rows,
            // typed 1 and 2.
            InterfaceMethod.I2402(new { dscginfo = new { mdtrt_id = mdtrt, psn_no = psnNo, endtime = now }, diseinfo }, "");
            // Entries in the code table let the screen name the diagnosis types, e.g. code 1 shows
            // as "1.入院诊断". They are deleted by AAA100 in finally.
            _runSql.ExecuteNonQuery("insert into GZ_YBDMB (AAA100, AAA101, AAA102, AAA103) values ('inout_diag_type', '出入院诊断类别', '1', '入院诊断'), ('inout_diag_type', '出入院诊断类别', '2', '出院诊断')");
            var screen = new Frm医保服务个人查询();
            try
            {
                screen.Show();
                Field<TextBox>(screen, "textBox1").Text = certno;
                Field<ComboBox>(screen, "C医疗类别").Text = "21.普通住院";
                Click(screen, "B开始查询_Click_1");
                DataRow visit = Rows(Field<Control>(screen, "myC1FlexGrid1")).Rows.Cast<DataRow>().Single();
                // Coded person fields come back as code and name joined by a dot: certificate type
                // 01 and gender 1.
                Assert.Equal(new object[] { mdtrt, "01.居民身份证(户口簿)", "1.男" }, new[] { visit["就诊ID"], visit["人员证件类型"], visit["性别"] });
                // The diagnosis query is keyed on the mdtrt_id typed into textBox2.
                Field<TextBox>(screen, "textBox2").Text = mdtrt;
                Click(screen, "B诊断_Click");
                Assert.Equal(new[] { "1.入院诊断", "2.出院诊断" }, Rows(Field<Control>(screen, "myC1FlexGrid3")).Rows.Cast<DataRow>().Select(r => r["出入院诊断类别"].ToString()));
            }
            finally
            {
                _runSql.ExecuteNonQuery("delete from GZ_YBDMB where AAA100='inout_diag_type'");
                screen.Dispose();
            }
        }

        // 明细对账 (3202): the program's detail file is set against the centre's settlements by settlement ID:
        // one balanced, one whose amount the HIS holds otherwise (102), one only the HIS has (103).
        [Fact]
        public void DetailReconciliation_ComparesTheFileBySettlementId()
        {
            var same = SettledVisit("210302196606060037", "CJ3202A", 30m);
            var other = SettledVisit("210302196606060045", "CJ3202B", 50m);
            // The HIS now holds 55 for B while the centre settled 50, which is the mismatch
            // expected to give 102.
            _runSql.ExecuteNonQuery("update GJ_JS set medfee_sumamt=55 where ipt_otp_no='CJ3202B'");
            // The new row copies A's person and clearing fields under a setl_id the centre never
            // issued, with 9 paid in cash, so only the HIS has it and the result is 103.
            _runSql.ExecuteNonQuery("insert into GJ_JS (mzd, ipt_otp_no, setl_id, psn_no, psn_name, insutype, clr_type, clr_optins, setl_time, medfee_sumamt, fund_pay_sumamt, acct_pay, psn_cash_pay, refd_setl_flag) " +
                "select mzd, 'CJ3202C', 'JSHISONLY', psn_no, psn_name, insutype, clr_type, clr_optins, setl_time, 9, 0, 0, 9, '0' from GJ_JS where ipt_otp_no='CJ3202A'");
            try
            {
                YbFyJsOrDzClass.Get获取对账数据("", DateTime.Today, DateTime.Today, out DataTable dtQuery, out DataTable dtFz);
                // Drops every row but these three so the comparison sees only this test's
                // settlements; ToList is needed because removing rows while enumerating the
                // collection throws.
                foreach (DataRow r in dtQuery.Rows.Cast<DataRow>().Where(r => !r["ipt_otp_no"].ToString().StartsWith("CJ3202")).ToList()) dtQuery.Rows.Remove(r);
                YbFyJsOrDzClass.B对明细账_其他省(dtFz, dtQuery, DateTime.Today, DateTime.Today, out DataTable dtDzmx);
                // ToDictionary throws on a repeated settlement ID, so each ID must appear exactly
                // once in the result.
                var result = dtDzmx.Rows.Cast<DataRow>().ToDictionary(r => r["结算ID"].ToString(), r => r["对账结果"].ToString());
                // "0" is the result for a settlement whose HIS and centre figures agree.
                Assert.Equal("0", result[same.setlinfo.setl_id.ToString()]);
                Assert.Equal("102", result[other.setlinfo.setl_id.ToString()]);
                Assert.Equal("103", result["JSHISONLY"]);
            }
            finally
            {
                // The like pattern removes A, B and the HIS-only C rows together.
                _runSql.ExecuteNonQuery("delete from GJ_JS where ipt_otp_no like 'CJ3202%'");
                _runSql.ExecuteNonQuery("delete from GJ_JZ where ipt_otp_no like 'CJ3202%'");
            }
        }

        // 科室及医执人员管理: a department uploaded (3401), changed (3402) and revoked (3403) is listed (5101)
        // as it stands; the diagnosing doctor of a filing is listed among the practitioners (5102).
        [Fact]
        public void Departments_UploadedChangedRevokedAndListed()
        {
            var brow = new Frm科室医生管理Brow();
            Answering(() => Invoke(brow, "B新增科室_Click"), f =>
            {
                if (!(f is Frm科室医生管理Edit)) return false;
                f.BeginInvoke(new Action(() =>
                {
                    var caty = Field<ComboBox>(f, "C医保科室编码");
                    // Index 0 takes the first centre department code, whichever it is; the upload
                    // only needs one.
                    caty.SelectedIndex = 0;
                    // The edit form keeps its inputs in a dictionary keyed by field name, read
                    // here by reflection.
                    var texts = Field<Dictionary<string, TextBox>>(f, "_texts");
                    texts["hosp_dept_codg"].Text = "KS30";
                    texts["hosp_dept_name"].Text = "心内科";
                    Invoke(f, "B上传_Click");
                }));
                return true;
            });
            var bs = Field<BindingSource>(brow, "_bsKs");
            // The current row decides which department 修改 opens, so it is moved to KS30 first.
            bs.Position = bs.Find("医院科室编码", "KS30");
            Answering(() => Invoke(brow, "B修改科室_Click"), f =>
            {
                if (!(f is Frm科室医生管理Edit)) return false;
                f.BeginInvoke(new Action(() => { Field<Dictionary<string, TextBox>>(f, "_texts")["hosp_dept_name"].Text = "心血管内科"; Invoke(f, "B上传_Click"); }));
                return true;
            });
            // Reads the list after the edit, so the name must be the changed one, not the one
            // uploaded.
            Assert.Equal("心血管内科", ((DataTable)bs.DataSource).Select("医院科室编码='KS30'").Single()["医院科室名称"]);
            // Looked up again so the delete acts on KS30 whatever its position in the list is now.
            bs.Position = bs.Find("医院科室编码", "KS30");
            Click(brow, "B删除科室_Click");
            // The list's source may be null once nothing is left; the empty array keeps the
            // assertion meaningful either way.
            Assert.Empty(((DataTable)bs.DataSource)?.Select("医院科室编码='KS30'") ?? new DataRow[0]);

            // A chronic-disease filing naming doctor D3001 is what puts that doctor in the 5102
            // practitioner list.
            InterfaceMethod.I2503(new { data = new { psn_no = "P30", opsp_dise_code = "M03900", diag_dr_codg = "D3001", diag_dr_name = "钱医生", begndate = "2026-01-01", enddate = "2026-12-31" } }, "", out _);
            Click(brow, "B获取医执人员_Click");
            // Practitioner class comes back as code and name, "1.医师".
            Assert.Equal("1.医师", ((DataTable)Field<BindingSource>(brow, "_bsYs").DataSource).Select("执业人员代码='D3001'").Single()["执业人员分类"]);
            brow.Dispose();
        }

        // 打印结算单: the sheet (5203/5204) names the institution that asked and files the fee line under its item's category (血常规, 化验费).
        [Fact]
        public void SettlementSheet_NamesTheInstitutionAndFilesFeesByCategory()
        {
            // Item code 250101001 with amount 18; the sheet is expected to file that 18 under 化验费.
            var js = SettledVisit("210302197808080018", "CJ5203", 18m, "250101001");
            try
            {
                var print = new PrintModel { psn_no = js.setlinfo.psn_no.ToString(), mdtrt_id = js.setlinfo.mdtrt_id.ToString(), setl_id = js.setlinfo.setl_id.ToString(), zyh = "CJ5203" };
                // PrintJsdSetValue returns true and fills the sheet's named values.
                Assert.True(new GuoJiaHisInterface().PrintJsdSetValue(ZnHisInterface.Enum.YwlxEnums.FY_GH, print, out var sheet, out _));
                Assert.Equal(IybPublic._yyMc, sheet["定点医药机构名称"]);
                Assert.Equal(18m, sheet["化验费"]);
            }
            finally
            {
                _runSql.ExecuteNonQuery("delete from GJ_JS where ipt_otp_no='CJ5203'");
                _runSql.ExecuteNonQuery("delete from GJ_JZ where ipt_otp_no='CJ5203'");
            }
        }

        // 结算清单: the list uploaded (4101) from 清单上传 answers 清单查询打印 (4103), is counted uploaded in 辅助功能 →
        // 清单数量统计查询 (4105: to upload, uploaded, not uploaded) and is grouped in DRG分组结果查询 (3605) for its period.
        [Fact]
        public void SettlementList_UploadedAnswersItsQueryCountAndDrgGroup()
        {
            var js = SettledVisit("210302195505050057", "CJ4101", 60m);
            // Front-page data the settlement list reads: name, age, department, doctor and
            // prescription date for CJ4101.
            _runSql.ExecuteNonQuery("insert into CF_CFMXBX (CF_CFH, CF_XM, CF_NL, CF_KS, CF_YS, CF_CFRQ) values ('CJ4101', '清单人', '71', '内科', '张医生', NOW())");
            var screen = new Frm国家医保结算清单上传(true);
            try
            {
                // A predicate that is always false answers no dialog during the load.
                Answering(() => Invoke(screen, "Frm国家医保医疗保障基金结算清单上传_Load"), f => false);
                var bs = Field<BindingSource>(screen, "_bsGjJs");
                // Selects the new settlement's row so the upload sends this one.
                bs.Position = bs.Find("SETL_ID", js.setlinfo.setl_id.ToString());
                var counts = new Frm国家医保结算清单数量统计查询();
                // Chained assignment sets both dates to today, so the counts cover only today's
                // settlements.
                Field<DateTimePicker>(counts, "d开始日期").Value = Field<DateTimePicker>(counts, "d结束日期").Value = DateTime.Today;
                // Each call queries again and reads the first row's three counts: to upload,
                // uploaded, not uploaded.
                Func<int[]> count = () => { Click(counts, "B查询_Click"); return new[] { "应上传", "已上传", "未上传" }.Select(c => Convert.ToInt32(Rows(Field<Control>(counts, "myC1FlexGrid1")).Rows[0][c])).ToArray(); };
                int[] before = count();
                Assert.Contains(Answering(() => Invoke(screen, "B上传_Click"), f => false), t => t.Contains("上传完成"));
                // One upload moves one settlement from not uploaded to uploaded and leaves the
                // total to upload unchanged, e.g. {5,3,2} becomes {5,4,1}.
                Assert.Equal(new[] { before[0], before[1] + 1, before[2] - 1 }, count());
                counts.Dispose();
                Answering(() => Field<ComboBox>(screen, "Cup").Text = "已提交", f => false);
                // Found again after the filter change so the print query runs for the same
                // settlement.
                bs.Position = bs.Find("SETL_ID", js.setlinfo.setl_id.ToString());
                // The list the centre answers goes to the print dialog (closed here unprinted).
                Assert.Contains(Answering(() => Invoke(screen, "B清单查询打印_Click"), f => f.Text.Contains("prt_gj_") && f.BeginInvoke(new Action(f.Close)) != null), t => t.Contains("prt_gj_医疗保障基金结算清单"));

                var drg = new FrmDRG分组结果查询();
                // The field and method are private to the base Frm分组结果查询, so they are looked up on
                // that type: GetField and GetMethod on the derived type do not return a base
                // class's private members.
                const BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
                ((TextBox)typeof(Frm分组结果查询).GetField("T结算ID", own).GetValue(drg)).Text = js.setlinfo.setl_id.ToString();
                Answering(() => typeof(Frm分组结果查询).GetMethod("DataRefresh", own).Invoke(drg, new object[] { 1, 20 }), f => false);
                DataRow grp = ((DataTable)((BindingSource)typeof(Frm分组结果查询).GetField("_bs", own).GetValue(drg)).DataSource).Rows.Cast<DataRow>().Single();
                Assert.Equal(js.setlinfo.psn_no.ToString(), grp["人员编号"]);
                // The settlement period is today's year and month, e.g. 202501 style.
                Assert.Equal(DateTime.Today.ToString("yyyyMM"), grp["结算年月"]);
                drg.Dispose();
            }
            finally
            {
                _runSql.ExecuteNonQuery("delete from CF_CFMXBX where CF_CFH='CJ4101'");
                _runSql.ExecuteNonQuery("delete from GJ_JS where ipt_otp_no='CJ4101'");
                _runSql.ExecuteNonQuery("delete from GJ_JZ where ipt_otp_no='CJ4101'");
                screen.Dispose();
            }
        }

        // The seed's Z0003: 异地 费用上传 prices its lines by their small-unit quantity (118.00 into
        // zy_fzxxb), its settlement list reads age, discharge department and doctor from the front page; and
        // 对账及月结 names ST023001's insured area.
        [Fact]
        public void SeedInpatient_OutOfRegionFeesAndListFromFrontPage()
        {
            var fy = new Frm业务2_住院费用上传(Inpatient("Z0003"));
            // The out-of-region option must be set before the refresh so fees go out by that path.
            Field<RadioButton>(fy, "rad异地").Checked = true;
            // Dialogs the refresh opens are closed as they appear.
            CloseDialogs(() => Invoke(fy, "B刷新_Click"));
            fy.Dispose();
            // The stored amount must be 118.00, the total priced from the lines' small-unit
            // quantity.
            Assert.Equal(118m, Convert.ToDecimal(_runSql.GetDataTableSql("select ZY_YYJE from zy_fzxxb where zy_zyh='Z0003'", "z").Rows[0][0]));
            GjybylbzjjjsqdNew.GetJsqdZyBlfzxx("Z0003", new Almenix.Yb医保结算清单.model.SetlinfoModel(), null, out var qd, out _);
            // Age, discharge department code and name, and doctor all come from the Z0003 front
            // page.
            Assert.Equal(new[] { "41", "A03", "内科", "李明" }, new[] { qd.setlinfo.age, qd.setlinfo.dscg_caty, qd.setlinfo.dscg_dept_name, qd.setlinfo.chfpdr_name });
            // The district code 131102 must be named 桃城区.
            Assert.Equal("桃城区", MyYbPublic.GetSyDictMcByXzqh("131102", false));
        }

        // A settlement saved from the centre's reply keeps each fund line's type name (GJ_JSJJFXXX).
        [Fact]
        public void SettlementSave_KeepsTheFundTypeName()
        {
            var js = SettledVisit("210302198909090019", "CJFUND", 20m);
            try
            {
                // Single fails if the settlement saved more or fewer than one fund line.
                DataRow fx = _runSql.GetDataTableSql("select * from GJ_JSJJFXXX where setl_id='" + js.setlinfo.setl_id + "'", "t").Rows.Cast<DataRow>().Single();
                Assert.Equal("职工基本医疗保险统筹基金", fx["fund_pay_type_name"]);
            }
            finally
            {
                _runSql.ExecuteNonQuery("delete from GJ_JSJJFXXX where ipt_otp_no='CJFUND'");
                _runSql.ExecuteNonQuery("delete from GJ_JS where ipt_otp_no='CJFUND'");
                _runSql.ExecuteNonQuery("delete from GJ_JZ where ipt_otp_no='CJFUND'");
            }
        }

        // 结算清单 of a stay whose case front page was never saved: the user is told to save it, nothing is built.
        [Fact]
        public void SettlementList_WithoutFrontPageAsksForIt()
        {
            // Starts true, so the false asserted below can only have come from the method's own
            // return value.
            bool built = true;
            var texts = CloseDialogs(() => built = GjybylbzjjjsqdNew.GetJsqdZyBlfzxx("ZNOPAGE1", new Almenix.Yb医保结算清单.model.SetlinfoModel(), null, out _, out _));
            Assert.False(built);
            // Assert.Single also returns the one dialog text, which must ask for the front page to
            // be saved.
            Assert.Contains("请编辑病案首页保存后继续！", Assert.Single(texts));
        }
    }
}
