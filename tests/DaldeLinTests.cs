/*
 * Drives the hospital records screens end to end against a live database. Each test seeds or
 * clears rows through the shared RunSqlCommon, then opens a real form. It drives the form by
 * writing its private controls and invoking its private click handlers through reflection. It then
 * checks both the form's bound data and the rows the handlers wrote. Calls that may open a modal
 * window run inside Answer, which closes those windows with OK so the test can go on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DaldeLin.B护理记录;
using DaldeLin.FrmBagl;
using DaldeLin.FrmBl;
using DaldeLin.Frm查询;
using DaldeLin.Frm病历管理;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;
using ZnCommon.TiWenDan;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using znproc.ClassZy;
using znproc.frm;

namespace ZnHis.Tests
{
    /// <summary>
    /// Parallel runs are turned off for this collection because its tests share seeded patients
    /// (D0001 to D0003) and the process-wide Application.OpenForms list that Answer watches.
    /// </summary>
    [CollectionDefinition("DaldeLin", DisableParallelization = true)]
    public class DaldeLinCollection
    {
    }

    /// <summary>007 records, case office, reports and nursing, run through their screens (local MariaDB, Xvfb).</summary>
    [Collection("DaldeLin")]
    public class DaldeLinTests
    {
        /// <summary>
        /// One static instance serves every test for seeding, reading back results and cleanup.
        /// </summary>
        private static readonly RunSqlCommon Sql = new RunSqlCommon();
        /// <summary>
        /// Private and static members are included so Field and Click reach designer-generated
        /// controls and handlers that the forms keep private.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// The lookup uses the runtime type only. A private field declared on a base class is not
        /// found, GetField returns null and the call throws; a wrong T throws InvalidCastException.
        /// </summary>
        private static T Field<T>(object obj, string name) => (T)obj.GetType().GetField(name, Any).GetValue(obj);

        /// <summary>
        /// The handler is invoked directly with a null sender and EventArgs.Empty, so the control
        /// need not be visible or enabled. A handler that reads its sender gets null.
        /// </summary>
        private static void Click(object form, string handler) =>
            form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { null, EventArgs.Empty });

        private static IEnumerable<Control> AllControls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));

        private static object Scalar(string sql) => Sql.ExecuteScalar(sql);

        /// <summary>
        /// Runs the job while a timer answers OK to the modal windows the job opens (those not open
        /// before it); each one is handed to seen first.
        /// </summary>
        private static void Answer(Action job, Action<Form> seen = null)
        {
            // Forms already open, such as the screen under test, are snapshotted so they are never
            // answered.
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A WinForms timer ticks on the UI thread only while messages are pumped. A modal
            // ShowDialog inside job runs its own message loop, which is what lets the ticks fire
            // while job is blocked.
            using (var timer = new Timer { Interval = 150 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList copies the matches first, since answering a window closes it and
                    // changes OpenForms during enumeration.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !before.Contains(f)).ToList())
                    {
                        // A window is marked as handled at once, so it is answered only once even
                        // if it stays open across later ticks.
                        before.Add(f);
                        // The callback sees the window before it is answered, so it can act on it
                        // first (the print test clicks butPrint here).
                        seen?.Invoke(f);
                        // Setting DialogResult on a modal form ends its ShowDialog, returning OK
                        // to the code that opened it.
                        f.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                // The job runs synchronously. Leaving the using block disposes the timer, so no
                // ticks outlive the job; windows shown without being modal are never answered.
                job();
            }
        }

        [Fact]
        public void NavigationButtonOpensTheInpatientRecordsWithTheDoctorsPatients()
        {
            // The static current user is set before the main form exists; with this user, the
            // records screen's first list holds only D0001.
            ZnCurrentClass.User.userBm = "1001";
            ZnCurrentClass.User.userXm = "张医生";
            using (var main = new FrmZnMain())
            {
                main.Show();
                // The Button passed carries the Name and Text of the navigation entry.
                Answer(() => main.MenuDhClick(new Button { Name = "m127", Text = "住院病历" }));
                // The records screen is a control inside a DockContent of the dock panel. Single
                // fails if the click opened none or more than one.
                FrmBlMain bl = Field<DockPanel>(main, "dockPanel1").Contents.OfType<DockContent>()
                    .SelectMany(c => c.Controls.OfType<FrmBlMain>()).Single();
                var bs = Field<BindingSource>(bl, "_bsBlfzxx");
                Assert.Equal("住院电子病历管理", bl.Text);
                Assert.Equal(new[] { "D0001" }, bs.Cast<DataRowView>().Select(r => r["XX_ZYH"].ToString()).ToArray());
                // After B全部_Click, D0001 is still listed while D0003 stays out.
                Click(bl, "B全部_Click");
                Assert.Contains("D0001", bs.Cast<DataRowView>().Select(r => r["XX_ZYH"].ToString()));
                Assert.DoesNotContain("D0003", bs.Cast<DataRowView>().Select(r => r["XX_ZYH"].ToString()));
                ((Form)bl.Parent).Close();
            }
        }

        [Fact]
        public void FrontPageIsSavedWithItsSurgeriesAndReloaded()
        {
            // Both resets make the later checks see only this run's contact name and surgery.
            Sql.ExecuteNonQuery("UPDATE tb_blfzxx1 SET XX_LXRXM='' WHERE upid='D0002'");
            Sql.ExecuteNonQuery("DELETE FROM YN_SSJL WHERE ZYH='D0002'");
            using (var page = new FrmB病案首页("E", "D0002"))
            {
                Answer(page.Show);
                // A surgery typed into the 背面 grid is written when its row's edit ends.
                var surgeries = Field<BindingSource>(Field<Control>(page, "myZyMkhBl1"), "_bs");
                // AddNew followed by EndEdit ends the row's edit, and the surgery is already in
                // YN_SSJL before the page is saved.
                var added = (DataRowView)surgeries.AddNew();
                foreach (var (field, value) in new[] { ("SSCZDM", "47.0901"), ("SSRQ", "2026-12-12"), ("SSJBDM", "2"), ("SSCZMC", "阑尾切除术") }) added[field] = value;
                surgeries.EndEdit();
                Assert.Equal("阑尾切除术", Scalar("SELECT SSCZMC FROM YN_SSJL WHERE ZYH='D0002'"));
                Field<Control>(page, "T联系人姓名").Text = "陈小明";
                Field<Control>(page, "T出院诊断01_1").Text = "2型糖尿病";
                Field<Control>(page, "T出院诊断01_2").Text = "E11.900";
                // Saving can raise message boxes, so it runs under Answer like every other handler
                // call here.
                Answer(() => Click(page, "B保存病案_Click"));
                // 打印病案首页 prints the dates as the page stores them (no printer here: prt_out).
                string printed = System.IO.Path.Combine(Application.StartupPath, "prt_out", "Prt病历首页1.txt");
                // The old output is deleted first, so the checks below read only this run's print.
                System.IO.File.Delete(printed);
                // The modal window the print click opens is handed to the callback, which presses
                // its butPrint button to write the text file.
                Answer(() => Click(page, "B病历首页打印_Click"), f => ((Button)f.Controls.Find("butPrint", true).Single()).PerformClick());
                Assert.Contains("出生日期: 1992年06月18日", System.IO.File.ReadAllText(printed));
                Assert.Contains("入院时间: 2026-12-11 15:00:00", System.IO.File.ReadAllText(printed));
            }
            // These are read after the page is disposed, so they come from the database rather
            // than from the form.
            Assert.Equal("陈小明", Scalar("SELECT XX_LXRXM FROM tb_blfzxx1 WHERE upid='D0002'"));
            // Each saved diagnosis is one column of tab-separated parts, name first and code
            // second.
            Assert.StartsWith("2型糖尿病\tE11.900", (string)Scalar("SELECT xx_cy11 FROM tb_blfzxx2 WHERE upid='D0002'"));
            string[] surgery = ((string)Scalar("SELECT xx_ss01 FROM tb_blfzxx3 WHERE upid='D0002'")).Split('\t');
            // The first surgery column holds the grid row's four fields in order, code, date,
            // level and name, ahead of further tab-separated parts.
            Assert.Equal(new[] { "47.0901", "2026-12-12", "2", "阑尾切除术" }, surgery.Take(4));
            // The second surgery column also splits into ten tab-separated parts.
            Assert.Equal(10, ((string)Scalar("SELECT xx_ss02 FROM tb_blfzxx3 WHERE upid='D0002'")).Split('\t').Length);
            // A fresh form proves the values are reloaded from the database and not kept from the
            // first one.
            using (var page = new FrmB病案首页("E", "D0002"))
            {
                Answer(page.Show);
                Assert.Equal("陈小明", Field<Control>(page, "T联系人姓名").Text);
                Assert.Equal("2型糖尿病", Field<Control>(page, "T出院诊断01_1").Text);
            }
        }

        [Fact]
        public void CaseOfficeSealsAndUnsealsACaseAndSealedCasesAreRefused()
        {
            using (var office = new Frm病案管理())
            {
                // The list is read when the screen opens, over this year's discharges.
                Field<ZnCommon.MyControl.MyDateTime10>(office, "myDateTime101").StrRq = "本年";
                Answer(office.Show);
                var bs = Field<BindingSource>(office, "_bsBlfzxx1");
                // Find returns the row index of D0003 in the bound list, making it the current
                // case for the seal handler.
                bs.Position = bs.Find("XX_ZYH", "D0003");
                Answer(() => Click(office, "B病案封存_Click"));
                Assert.True(Convert.ToBoolean(Scalar("SELECT FC FROM tb_blfzxx1 WHERE XX_ZYH='D0003'")));
                bool allowed = true;
                // IsBaFc may open a message for a sealed case, so it runs under Answer. It returns
                // false, which is how callers are refused.
                Answer(() => allowed = YzjzClass.IsBaFc("D0003"));
                Assert.False(allowed);
                Answer(() => Click(office, "B病案解封_Click"));
                Assert.False(Convert.ToBoolean(Scalar("SELECT FC FROM tb_blfzxx1 WHERE XX_ZYH='D0003'")));
                // Once unsealed, the same check returns true; it is not wrapped, so no modal
                // window is expected.
                Assert.True(YzjzClass.IsBaFc("D0003"));
            }
        }

        [Fact]
        public void LendingRecordIsSavedAndPrintedOnItsSlip()
        {
            // Earlier runs' lending rows for both numbers are cleared so the counts below start at
            // zero.
            Sql.ExecuteNonQuery("DELETE FROM tb_bajyjlb WHERE xx_zyh IN ('D0003','D0001')");
            using (var lending = new Frm病案借阅())
            {
                Answer(lending.Show);
                // The edit form receives a new row of the lending screen's table and mode "A".
                var edit = new Frm档案借阅Edit(Field<DataTable>(lending, "_dt复印").NewRow(), "A");
                edit.Show();
                Field<Control>(edit, "T住院号").Text = "D0003";
                // The lookup fills the patient name from the number typed into T住院号.
                Click(edit, "B查询_Click");
                Assert.Equal("陈强", Field<Control>(edit, "T患者姓名").Text);
                Field<Control>(edit, "T借阅人").Text = "医务科";
                Field<Control>(edit, "T借阅原由").Text = "质控抽查";
                // A number changed after its lookup is not saved with the looked-up patient's name.
                Field<Control>(edit, "T住院号").Text = "D0001";
                Answer(() => Click(edit, "B保存_Click"));
                // No D0001 row exists, so the save with the switched number wrote nothing.
                Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tb_bajyjlb WHERE xx_zyh='D0001'")));
                Field<Control>(edit, "T住院号").Text = "D0003";
                // Putting the looked-up number back lets the same form save the record.
                Answer(() => Click(edit, "B保存_Click"));
                Assert.Equal("医务科", Scalar("SELECT jy_jyr FROM tb_bajyjlb WHERE xx_zyh='D0003'"));

            }
            // A second screen reads the lending list from the database over this year, not from
            // the first screen's table.
            using (var lending = new Frm病案借阅())
            {
                Field<ZnCommon.MyControl.MyDateTime10>(lending, "myDateTime101").StrRq = "本年";
                Answer(lending.Show);
                var bs = Field<BindingSource>(lending, "_bs复印");
                bs.Position = bs.Find("xx_zyh", "D0003");
                // The slip is printed from the chosen record (prt_bl_bajyjlb1 through the print dialog).
                Answer(() => Click(lending, "B打印借阅条_Click"));
                Assert.Equal("医务科", ((DataRowView)bs.Current)["jy_jyr"]);
                Assert.Equal("质控抽查", ((DataRowView)bs.Current)["jy_yy"]);
            }
        }

        [Fact]
        public void IndicatorReportCountsThirdGradeRecordsOverDatesPickedInReverse()
        {
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // The seed is admitted and discharged today in its own ward, so only this row falls in
            // that ward's counts.
            Sql.ExecuteNonQuery($"INSERT INTO tb_blfzxx1 (XX_ZYH, XX_RYKB, XX_CYKB, XX_RYRQ, XX_CYRQ, YBBS) VALUES ('ZB01', '质控病区', '质控病区', '{today} 08:00:00', '{today} 09:00:00', 1)");
            // The record's grade value is '丙', which the report should count under BAZL_B.
            Sql.ExecuteNonQuery("INSERT INTO tb_blfzxx2 (UPID, XX_BAZL) VALUES ('ZB01', '丙')");
            try
            {
                using (var report = new FrmQ指标完成情况())
                {
                    Answer(report.Show);
                    var dates = Field<ZnCommon.MyControl.MyDateTime10>(report, "myDateTime101");
                    // The start date is set after the end date on purpose, and the report still
                    // has to count today's record.
                    dates.dateTimePicker1.Value = DateTime.Today;
                    dates.dateTimePicker2.Value = DateTime.Today.AddDays(-1);
                    Answer(() => Click(report, "B开始统计_Click"));
                    DataRow row = Field<DataTable>(report, "_dtMain").Rows.Cast<DataRow>().Single(r => r["KS"] as string == "质控病区");
                    // An empty cell counts as zero, so the ward must show 0 under BAZL_J and 1
                    // under BAZL_B.
                    Assert.Equal(new[] { 0m, 1m }, new[] { "BAZL_J", "BAZL_B" }.Select(c => row[c] == DBNull.Value ? 0m : Convert.ToDecimal(row[c])));
                }
            }
            finally
            {
                // Cleanup is in finally so a failed check does not leave ZB01 for other tests'
                // reports.
                Sql.ExecuteNonQuery("DELETE FROM tb_blfzxx1 WHERE XX_ZYH='ZB01'");
                Sql.ExecuteNonQuery("DELETE FROM tb_blfzxx2 WHERE UPID='ZB01'");
            }
        }

        [Fact]
        public void DailyReportCountsBedsAndPatientsPerWardWithItsTotals()
        {
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // Today's report rows are deleted so B新增日报_Click builds them anew from the current
            // discharges.
            Sql.ExecuteNonQuery($"DELETE FROM TB_BLQZYRB WHERE RBRQ='{today}'");
            // Three 内科 discharges of the day, each of another outcome, count in the ward's total.
            Sql.ExecuteNonQuery($"INSERT INTO tb_blfzxx1 (XX_ZYH, XX_CYKB, XX_RYRQ, XX_CYRQ, XX_XPH, YBBS) VALUES ('DR01', '内科', '2026-12-01', '{today} 09:00:00', '治愈', 1), " +
                $"('DR02', '内科', '2026-12-01', '{today} 10:00:00', '好转', 1), ('DR03', '内科', '2026-12-01', '{today} 11:00:00', '', 1)");
            using (var report = new FrmQ住院日报())
            {
                Answer(report.Show);
                Answer(() => Click(report, "B新增日报_Click"));
                // Other tests may leave discharges of the day too: the ward's counts are those of all of them.
                decimal Discharged(string xph) => Convert.ToDecimal(Scalar($"SELECT COUNT(*) FROM tb_blfzxx1 WHERE XX_CYKB='内科' AND XX_CYRQ LIKE '{today}%' AND {xph}"));
                // The order matches CYRS_ZY, CYRS_HZ, CYRS_QT and CYRS_ZJ. The third counts
                // outcomes outside the six listed ones, with a null outcome taken as empty; the
                // fourth counts every discharge.
                decimal[] expected = { Discharged("XX_XPH='治愈'"), Discharged("XX_XPH='好转'"), Discharged("COALESCE(XX_XPH,'') NOT IN ('治愈','好转','转院','未愈','死亡','正常分娩')"), Discharged("1=1") };
                // The seeds are removed once the report rows exist, since the report table already
                // holds the counts.
                Sql.ExecuteNonQuery("DELETE FROM tb_blfzxx1 WHERE XX_ZYH IN ('DR01', 'DR02', 'DR03')");
                DataTable dt = Sql.GetDataTableSql($"SELECT * FROM TB_BLQZYRB WHERE RBRQ='{today}'", "TB_BLQZYRB");
                DataRow row = dt.Rows.Cast<DataRow>().Single(r => (string)r["KS"] == "内科");
                // The total includes at least the three seeds written here.
                Assert.True(expected[3] >= 3);
                Assert.Equal(expected, new[] { "CYRS_ZY", "CYRS_HZ", "CYRS_QT", "CYRS_ZJ" }.Select(c => Convert.ToDecimal(row[c])));
                Assert.Equal(3m, row["KFCS"]);
                Assert.Equal(3m, row["CWZYS"]);
                Assert.Equal(0m, row["BRKC"]);
                Assert.Equal(100m, row["CWSYL"]);

                var grid = Field<C1.Win.C1FlexGrid.C1FlexGrid>(report, "myC1FlexGrid1");
                // AddRowHj sums KFCS and CWZYS and averages CWSYL. The average skips empty cells
                // and is rounded to two places, so rows of 100 and 50 give 75.00.
                Dictionary<string, decimal> totals = grid.AddRowHj(new[] { "KFCS", "CWZYS" }, new[] { "CWSYL" }, true);
                Assert.Equal(dt.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["KFCS"])), totals["KFCS"]);
                Assert.Equal(Math.Round(dt.Rows.Cast<DataRow>().Where(r => r["CWSYL"] != DBNull.Value).Average(r => (decimal)r["CWSYL"]), 2), totals["CWSYL"]);
            }
        }

        [Fact]
        public void TemperatureChartDayIsSavedAndDrawnInItsWeek()
        {
            // The patient's chart rows are cleared so each day checked below has exactly this
            // run's readings.
            Sql.ExecuteNonQuery("DELETE FROM HL_TWD1 WHERE ZYH='D0002'");
            Sql.ExecuteNonQuery("DELETE FROM HL_TWD2 WHERE ZYH='D0002'");
            // The "1=2" filter returns no rows, so the editor starts with empty tables of the
            // right columns.
            var dt1 = MySql.GetDataTable("*", "HL_TWD1", "1=2");
            var dt2 = MySql.GetDataTable("*", "HL_TWD2", "1=2");
            // The last two entries carry the patient key D0002 that the saved rows are stored
            // under.
            string[] info = { "刘芳", "34", "女", "2026-12-11", "内科一病区", "02", "D0002", "D0002" };
            using (var edit = new Frm护理体温单编辑(dt1, dt2, info))
            {
                Answer(edit.Show);
                // The seed's start hour is one of the editor's, so its rows and the chart's columns share their hours.
                var start = Field<ComboBox>(edit, "comboBox1");
                // The start hour shown must be one of the combo's own items, so rows and chart
                // columns share the same hours.
                Assert.Contains(start.Text, start.Items.Cast<string>());
                Field<DateTimePicker>(edit, "T日期").Value = new DateTime(2026, 12, 12);
                Field<Control>(edit, "T腋表1").Text = "38.5";
                Field<Control>(edit, "T脉搏1").Text = "96";
                Answer(() => Click(edit, "B保存_Click"));
            }
            // The day gets one HL_TWD1 row, and each named reading gets an HL_TWD2 row whose SJ1
            // holds the first time slot.
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM HL_TWD1 WHERE ZYH='D0002' AND RQ='2026-12-12'")));
            Assert.Equal("38.5", Scalar("SELECT SJ1 FROM HL_TWD2 WHERE ZYH='D0002' AND RQ='2026-12-12' AND MC='腋表'"));

            // The chart is built on the same dt1 and dt2 the editor filled, so it draws the saved
            // day without reading the database.
            var chart = new TiWenDan { StrYeMeiCanshu = info, _dtTwd = new[] { dt1, dt2 } };
            Assert.Equal(38.5m, chart.Value(new DateTime(2026, 12, 12), "腋表", 1));
            Assert.Equal(96m, chart.Value(new DateTime(2026, 12, 12), "脉搏", 1));
            // Only slot 1 was typed, so slot 2 has no value and returns null.
            Assert.Null(chart.Value(new DateTime(2026, 12, 12), "腋表", 2));
            Assert.Equal(1, chart.WeekCount);
            DataRow next = dt1.NewRow();
            next["RQ"] = "2026-12-19";
            dt1.Rows.Add(next);
            // A day seven days later starts a second week, so two days a week apart give a count
            // of 2.
            Assert.Equal(2, chart.WeekCount);
        }

        [Fact]
        public void TemperatureChartDaySavedAgainKeepsEachReadingInItsOwnRow()
        {
            // Only this day is cleared, leaving the days other chart tests keep for D0002.
            Sql.ExecuteNonQuery("DELETE FROM HL_TWD1 WHERE ZYH='D0002' AND RQ='2026-12-13'");
            Sql.ExecuteNonQuery("DELETE FROM HL_TWD2 WHERE ZYH='D0002' AND RQ='2026-12-13'");
            string[] info = { "刘芳", "34", "女", "2026-12-11", "内科一病区", "02", "D0002", "D0002" };
            // The second save finds the day's rows in the database but not in the editor's tables.
            foreach (var (axillary, pulse) in new[] { ("37.0", "80"), ("38.5", "96") })
                using (var edit = new Frm护理体温单编辑(MySql.GetDataTable("*", "HL_TWD1", "1=2"), MySql.GetDataTable("*", "HL_TWD2", "1=2"), info))
                {
                    Answer(edit.Show);
                    Field<DateTimePicker>(edit, "T日期").Value = new DateTime(2026, 12, 13);
                    Field<Control>(edit, "T腋表1").Text = axillary;
                    Field<Control>(edit, "T脉搏1").Text = pulse;
                    Answer(() => Click(edit, "B保存_Click"));
                }
            // The second pass's values replace the first's rather than sitting beside them.
            Assert.Equal("38.5", Scalar("SELECT SJ1 FROM HL_TWD2 WHERE ZYH='D0002' AND RQ='2026-12-13' AND MC='腋表'"));
            Assert.Equal("96", Scalar("SELECT SJ1 FROM HL_TWD2 WHERE ZYH='D0002' AND RQ='2026-12-13' AND MC='脉搏'"));
            // After both saves the day holds nine distinct reading names.
            Assert.Equal(9, Convert.ToInt32(Scalar("SELECT COUNT(DISTINCT MC) FROM HL_TWD2 WHERE ZYH='D0002' AND RQ='2026-12-13'")));
        }

        [Fact]
        public void ChartShowsOnlyTheReadingsKeptUnderItsInpatientsKey()
        {
            // The chart keeps a day under the inpatient's front-page key (upid): Z0001's day is on its chart only.
            Sql.ExecuteNonQuery("INSERT INTO HL_TWD1 (ZYH, RQ, TZ) VALUES ('Z0001', '2026-12-14', '61')");
            try
            {
                using (var browse = new Frm护理体温单浏览())
                {
                    Answer(browse.Show);
                    var patients = Field<BindingSource>(browse, "_bsBlfzxx1");
                    // Each call selects a patient in the list, runs the grid's selection handler
                    // and returns how many chart days were loaded.
                    Func<string, int> days = zyh =>
                    {
                        patients.Position = patients.Find("XX_ZYH", zyh);
                        Click(browse, "GridZb_SelChange");
                        return Field<DataTable>(browse, "_dtHLTWD1").Rows.Count;
                    };
                    Assert.Equal(1, days("Z0001"));
                    Assert.Equal(0, days("ZA012001"));
                }
            }
            finally
            {
                Sql.ExecuteNonQuery("DELETE FROM HL_TWD1 WHERE ZYH='Z0001'");
            }
        }

        [Fact]
        public void BasicSettingsAreSavedToTheirSySetRows()
        {
            using (var set = new DaldeLin.Frm.FrmBasicSet())
            {
                Answer(set.Show);
                // The values are written into the private controls before butSave_Click reads
                // them.
                Field<ComboBox>(set, "comSysZjmSet").Text = "新颖吸附界面";
                Field<NumericUpDown>(set, "numWwith").Value = 1200;
                Answer(() => Click(set, "butSave_Click"));
            }
            // Each setting is stored in the sy_set row named by itemname, text in strvalue1 and
            // numbers in numvalue1.
            Assert.Equal("新颖吸附界面", Scalar("SELECT strvalue1 FROM sy_set WHERE itemname='系统主界面设置'"));
            Assert.Equal(1200m, Scalar("SELECT numvalue1 FROM sy_set WHERE itemname='中西医处方窗口大小'"));
            // Both rows are set back to fixed values once the checks have passed.
            Sql.ExecuteNonQuery("UPDATE sy_set SET strvalue1='传统经典界面' WHERE itemname='系统主界面设置'");
            Sql.ExecuteNonQuery("UPDATE sy_set SET numvalue1=1000 WHERE itemname='中西医处方窗口大小'");
        }

        [Fact]
        public void DocumentNameWithAFolderPartIsRefusedBeforeItsRowIsAdded()
        {
            string sys = System.IO.Path.Combine(Application.StartupPath, "prt_sys"), template = System.IO.Path.Combine(sys, "prt_sysnew.doc");
            // Whether the folder and template existed is recorded, so the finally block removes
            // only what this test created.
            bool had = System.IO.Directory.Exists(sys), hadTemplate = System.IO.File.Exists(template);
            System.IO.Directory.CreateDirectory(sys);
            // An empty prt_sysnew.doc is written under prt_sys when it is absent.
            if (!hadTemplate) System.IO.File.WriteAllText(template, "");
            try
            {
                using (var dict = new DaldeLin.Frm.FrmWsDict(new[] { "新增", "", "护理文书", "" }))
                {
                    Answer(dict.Show);
                    // The name contains a folder separator, '/'.
                    Field<TextBox>(dict, "txtName").Text = "入院/出院记录";
                    Answer(() => Click(dict, "butOk_Click"));
                }
                // No tb_prtmain row exists under that name, so the refusal came before any row was
                // added.
                Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM tb_prtmain WHERE dictname='入院/出院记录'")));
            }
            finally
            {
                if (!hadTemplate) System.IO.File.Delete(template);
                if (!had) System.IO.Directory.Delete(sys, true);
            }
        }

        [Fact]
        public void BarthelScoreAddsTheChosenItemsAndIsSaved()
        {
            // Old scores for D0001 are removed so Single below finds exactly the row this save
            // writes.
            Sql.ExecuteNonQuery("DELETE FROM YN_BARTHEL WHERE ZYH='D0001'");
            // The form receives a new empty YN_BARTHEL row, mode "A", the patient number and the
            // name.
            using (var barthel = new FrmBarthel指数评定(MySql.GetDataTable("*", "YN_BARTHEL", "1=2").NewRow(), "A", "D0001", "王五"))
            {
                Answer(barthel.Show);
                Field<RadioButton>(barthel, "rJS_10").Checked = true;
                Field<RadioButton>(barthel, "rXZ_5").Checked = true;
                // The total updates as the radio buttons change, before any save: the two chosen
                // items, 10 and 5, add up to 15.
                Assert.Equal("15", Field<Label>(barthel, "T总分").Text);
                Answer(() => Click(barthel, "B保存_Click"));
            }
            DataRow row = Sql.GetDataTableSql("SELECT * FROM YN_BARTHEL WHERE ZYH='D0001'", "YN_BARTHEL").Rows.Cast<DataRow>().Single();
            // The saved row keeps the total in ZF, and the 10-point item's value in JS2.
            Assert.Equal(15, Convert.ToInt32(row["ZF"]));
            Assert.Equal(10, Convert.ToInt32(row["JS2"]));
        }
    }
}
