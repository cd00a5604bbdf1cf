/*
 * Drives ZnCommon's forms and controls in-process to check what callers get back: typed values
 * from input dialogs, number-box formatting, date-range pickers, binding-source filtering, paged
 * and grid pick lists, grid totals and column widths, Excel import and print templates. Each form
 * is shown and then driven by setting control text, moving binding positions or calling
 * PerformClick, with controls located by their designer names through Find and FindTool. Facts
 * that write to the database or disk clean up in finally, and facts that stub MessageBoxShow
 * restore the saved hook there too.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;
using ZnCommon.Model;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnCommon.ZnForm;
using ZnCommon.ZnPrt.Frm;
using ZnCommon.ZnPrt.PrtClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;

namespace ZnHis.Tests
{
    /// <summary>ZnCommon: the dialogs other parts open, the print dialogs and the control rules (Xvfb, local MariaDB).</summary>
    public class ZnCommonUiTests
    {
        /// <summary>
        /// Searches nested child controls and takes the first match. A missing name throws
        /// IndexOutOfRangeException, and a control of the wrong type throws InvalidCastException.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

        /// <summary>
        /// Toolbar buttons are ToolStripItems rather than controls, so they are sought among the
        /// items of the form's direct ToolStrips. First throws if no button has the name.
        /// </summary>
        private static ToolStripButton FindTool(Control parent, string name) =>
            parent.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripButton>()).First(b => b.Name == name);

        [Fact]
        public void FrmValue1ReturnsTheTypedValue()
        {
            // In num mode with 2 decimals, only the number box is shown and the string box stays
            // hidden.
            using (var frm = new FrmValue1("请录入追溯码数量：", "num", "", 2))
            {
                frm.Show();
                var txtNum = Find<MyTextNumBox>(frm, "txtNum");
                Assert.False(Find<MyTextBox>(frm, "txtString").Visible);
                txtNum.Text = "12.5";
                Find<MyButtonRzz>(frm, "butOk").PerformClick();
                // 12.5 comes back formatted to the two decimals asked for, and OK closes with
                // DialogResult.OK.
                Assert.Equal("12.50", frm.RunStr);
                Assert.Equal(DialogResult.OK, frm.DialogResult);

                txtNum.Text = "";
                Find<MyButtonRzz>(frm, "butOk").PerformClick();
                // An empty number gives the NoData marker instead of a value, so callers must
                // check for it.
                Assert.Equal("NoData", frm.RunStr);
            }
            // In str mode the third argument pre-fills the text box.
            using (var frm = new FrmValue1("请录入新结算ID：", "str", "旧值"))
            {
                frm.Show();
                Assert.Equal("旧值", Find<MyTextBox>(frm, "txtString").Text);
                Find<MyTextBox>(frm, "txtString").Text = "S0001";
                Find<MyButtonRzz>(frm, "butOk").PerformClick();
                Assert.Equal("S0001", frm.RunStr);
            }
        }

        [Fact]
        public void MyTextNumBoxFormatsTheValueAndRefusesCharsThatBreakIt()
        {
            var box = new MyTextNumBox { DecimalLength = 2 };
            // A new box already shows zero at the set precision.
            Assert.Equal("0.00", box.Text);
            box.Text = "3.14159";
            // Extra digits are cut to the precision, so 3.14159 shows as 3.14, and Value returns
            // the same number.
            Assert.Equal("3.14", box.Text);
            Assert.Equal(3.14m, box.Value);
            box.Text = "abc";
            // Non-numeric text makes Value throw FormatException instead of returning zero.
            Assert.Throws<FormatException>(() => box.Value);

            // IsValidChar is private, so it is reached by reflection to test single keystrokes
            // against the current text and caret.
            MethodInfo isValidChar = typeof(MyTextNumBox).GetMethod("IsValidChar", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<char, bool> valid = c => (bool)isValidChar.Invoke(box, new object[] { c });
            box.Text = "1.25";
            box.Select(box.Text.Length, 0);
            // With the caret after 1.25 both decimal places are used, so another digit and a
            // second point are refused. Backspace always passes.
            Assert.False(valid('3'));
            Assert.False(valid('.'));
            Assert.True(valid('\b'));
            box.Select(0, 0);
            // A minus sign is accepted at the start while AllowNegative is on, and refused once it
            // is off.
            Assert.True(valid('-'));
            box.AllowNegative = false;
            Assert.False(valid('-'));
            box.DecimalLength = 0;
            box.Select(box.Text.Length, 0);
            // With no decimals allowed, a point is refused.
            Assert.False(valid('.'));
        }

        [Fact]
        public void MyDateTimeStrRqSetsTheRangeAndWinsOverTheDesignerValue()
        {
            DateTime today = DateTime.Today;
            DateTime monthBegin = new DateTime(today.Year, today.Month, 1);
            using (var form = new Form())
            {
                // The designer writes StrRq and then the design-time Value; loading applies StrRq again.
                var d10 = new MyDateTime10 { StrRq = "今天", Value = "2018-01-28～2018-01-28" };
                form.Controls.Add(d10);
                form.Show();
                // Value joins the two ends with ～ in yyyy-MM-dd form.
                Assert.Equal($"{today:yyyy-MM-dd}～{today:yyyy-MM-dd}", d10.Value);

                // 上月 spans the whole previous calendar month. In March, for example, it runs from
                // 1 February to the day before 1 March.
                d10.StrRq = "上月";
                Assert.Equal(monthBegin.AddMonths(-1), d10.dateTimePicker1.Value);
                Assert.Equal(monthBegin.AddDays(-1), d10.dateTimePicker2.Value);

                var d19 = new MyDateTime19 { StrRq = "今天" };
                // The 19-character picker pads the same day with 00:00:00 and 23:59:59.
                Assert.Equal($"{today:yyyy-MM-dd} 00:00:00～{today:yyyy-MM-dd} 23:59:59", d19.Value);
            }
        }

        [Fact]
        public void BsQueryFiltersByEachFieldWithinTheFixedCondition()
        {
            var dt = new DataTable();
            dt.Columns.Add("xx_xm");
            dt.Columns.Add("xx_zyh");
            dt.Columns.Add("ks");
            dt.Rows.Add("张三", "Z001", "内科");
            dt.Rows.Add("李四", "Z002", "内科");
            dt.Rows.Add("张五", "Z003", "外科");
            var bs = new BindingSource { DataSource = dt };
            // _where stays in force under every search, so only 内科 rows are candidates. The text
            // is matched against each field listed in _fiels.
            var query = new MyTextBoxButtonBsQuery { _bs = bs, _fiels = new[] { "xx_xm", "xx_zyh" }, _where = "ks='内科'" };
            int changed = 0;
            query.TextBoxChanged += (s, e) => changed++;

            query.TextBoxText = "张";
            // 张 matches one 内科 name; the other 张 row is in 外科 and excluded by the fixed condition.
            Assert.Equal(1, bs.Count);
            query.TextBoxText = "Z00";
            // Z00 matches the numbers of both 内科 rows.
            Assert.Equal(2, bs.Count);
            query.TextBoxText = "O'B";
            // A quote in the text must not break the filter expression: it matches nothing instead
            // of throwing.
            Assert.Equal(0, bs.Count);
            // TextBoxChanged fires once for each assignment.
            Assert.Equal(3, changed);
        }

        [Fact]
        public void Frm调数据分页ReturnsTheChosenRowAndSearchesByKeyword()
        {
            var runSql = new RunSqlCommon();
            // Removes leftovers of this LB first, so the count of 3 holds.
            runSql.ExecuteNonQuery("delete from sy_dict where LB='zc2test'");
            for (int i = 1; i <= 3; i++)
                runSql.ExecuteNonQuery($"insert into sy_dict (LB, BM, MC) values ('zc2test', 'Z0{i}', '诊断{i}')");
            try
            {
                // The page reads sy_dict rows of this LB, adds a Like filter on MC fed by its
                // search box, and lays out BM and MC under their captions.
                var input = new SkqPageInputModel("sy_dict", "LB='zc2test'", "*",
                    new List<AddWhereParaModel> { new AddWhereParaModel("MC", "", null, ZnDatabaseConnection.Model.SkqEnum.QueryModeEnum.Like) },
                    new List<C1GridColumnModel> { new C1GridColumnModel(false, "BM", "编码", 100), new C1GridColumnModel(false, "MC", "名称", 200) });
                using (var frm = new Frm调数据分页(input, "诊断调入", 700, 450))
                {
                    frm.Show();
                    var page = Find<MyC1FlexGridPage>(frm, "myC1FlexGridPage1");
                    Assert.Equal(3, page._skqPageOut.count);
                    Assert.Equal("编码", page.myC1FlexGrid1.Cols["BM"].Caption);
                    // Moving the binding position selects the second row, Z02, which 确定 returns in
                    // _drRun.
                    page._skqPageOut.bs.Position = 1;
                    FindTool(frm, "B确定").PerformClick();
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                    Assert.Equal("Z02", frm._drRun["BM"]);

                    // The search box is the first TextBox inside the page's panels. Typing there
                    // queries again with a Like on MC.
                    page.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<TextBox>()).First().Text = "断3";
                    // 断3 matches only the third row.
                    Assert.Equal(1, page._skqPageOut.count);
                    Assert.Equal("Z03", page._skqPageOut.dt.Rows[0]["BM"]);
                }
            }
            finally
            {
                // Deletes the test rows even when an assertion fails.
                runSql.ExecuteNonQuery("delete from sy_dict where LB='zc2test'");
            }
        }

        [Fact]
        public void FrmGridSelShowsTheGivenColumnsAndReturnsTheChosenRow()
        {
            var dt = new DataTable();
            dt.Columns.Add("YAB139");
            dt.Columns.Add("YKC010");
            dt.Rows.Add("M01", "高血压");
            dt.Rows.Add("M02", "糖尿病");
            // Columns are given as name|caption|width|alignment, separated by commas; 中 centres
            // the column.
            using (var frm = new FrmGridSel(600, 400, "选择【门诊慢特病种】", "YAB139|代码|70|中,YKC010|名称|200|左", dt))
            {
                frm.Show();
                var grid = Find<MyC1FlexGrid>(frm, "myC1FlexGrid1");
                Assert.Equal("代码", grid.Cols["YAB139"].Caption);
                Assert.Equal(TextAlignEnum.CenterCenter, grid.Cols["YAB139"].TextAlign);
                ((BindingSource)grid.DataSource).Position = 1;
                FindTool(frm, "B确定").PerformClick();
                Assert.Equal("糖尿病", frm.RunDr["YKC010"]);
            }
        }

        [Fact]
        public void FrmScreenShowShowsTheGridOfTheLastOpenedForm()
        {
            using (var frm = new Form())
            {
                var dgv = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
                dgv.Columns.Add("MC", "名称");
                dgv.Columns.Add("JE", "金额");
                dgv.Rows.Add("甲", "1.50");
                frm.Controls.Add(new Panel { Dock = DockStyle.Fill, Controls = { dgv } });
                frm.Show();
                // FrmScreenShow reads the grid of the form opened last, so it is created after frm
                // is shown. It writes the headers and then each row as tab-separated lines.
                using (var show = new FrmScreenShow())
                {
                    show.Show();
                    // Carriage returns are stripped, so the comparison holds whatever line ending
                    // the box uses.
                    Assert.Equal("名称\t金额\n甲\t1.50\n", Find<RichTextBox>(show, "richTextBox1").Text.Replace("\r", ""));
                }
            }
        }

        [Fact]
        public void AddRowHjShowsOneTotalsRowUnderABoundGridAndLeavesTheDataAlone()
        {
            var dt = new DataTable("t");
            dt.Columns.Add("MC");
            dt.Columns.Add("JE", typeof(decimal));
            dt.Columns.Add("BL", typeof(decimal));
            dt.Rows.Add("甲", 1.5m, 50m);
            dt.Rows.Add("乙", 2m, 100m);
            using (var frm = new Form())
            {
                var grid = new MyC1FlexGrid();
                frm.Controls.Add(grid);
                frm.Show();
                // As the reports do: the totals follow each refresh of the data over the columns laid out (MC first, as their date).
                grid.AfterDataRefresh += (s, e) => grid.AddRowHj(new[] { "JE" }, new[] { "BL" }, true);
                // Binding raises AfterDataRefresh, so the totals row is added here. Row 0 is the
                // header, rows 1 and 2 hold data, and row 3 the totals.
                grid.GetC1FlexGrid(new BindingSource { DataSource = dt }, (DataTable)null, "MC");
                // JE sums to 1.5 + 2 = 3.5, and the label column shows the data-row count.
                Assert.Equal(3.5m, grid[3, grid.Cols["JE"].Index]);
                Assert.Equal("合计(2)", grid[3, grid.Cols["MC"].Index]);
                // BL is averaged rather than summed: (50 + 100) / 2 = 75.
                Assert.Equal(75m, grid[3, "BL"]);
                // Calling again returns the totals and must replace the row rather than add one.
                // The grid keeps four rows and the data table keeps its two.
                Assert.Equal(3.5m, grid.AddRowHj(new[] { "JE" }, true)["JE"]);
                Assert.Equal(4, grid.Rows.Count);
                Assert.Equal(3.5m, grid[3, "JE"]);
                Assert.Equal(2, dt.Rows.Count);
            }
        }

        [Fact]
        public void AddRowHjShowsOneTotalsRowUnderAGridThatAllowsAddingRows()
        {
            var dt = new DataTable("t");
            dt.Columns.Add("MC");
            dt.Columns.Add("JE", typeof(decimal));
            dt.Rows.Add("甲", 786m);
            dt.Rows.Add("乙", 14m);
            using (var frm = new Form())
            {
                var grid = new MyC1FlexGrid { AllowAddNew = true };
                frm.Controls.Add(grid);
                frm.Show();
                // As Almenix's 对账及月结 does: the totals follow each refresh (capped here, so that an endless refresh fails the test).
                int refreshes = 0;
                grid.AfterDataRefresh += (s, e) => { if (++refreshes < 10) grid.AddRowHj(new[] { "JE" }, true); };
                grid.DataSource = new BindingSource { DataSource = dt };
                // With AllowAddNew on, the totals row must still sit directly under the data:
                // header, 786, 14, totals, with no blank new-row line between.
                grid.AddRowHj(new[] { "JE" }, true);
                // Adding the totals row must not keep raising refreshes; the count shows how many
                // happened.
                Assert.True(refreshes < 5, refreshes.ToString());
                Assert.Equal(4, grid.Rows.Count);
                Assert.Equal(14m, grid[2, "JE"]);
                Assert.Equal("合计(2)", grid[3, "MC"]);
                // 786 + 14 = 800.
                Assert.Equal(800m, grid[3, "JE"]);
            }
        }

        [Fact]
        public void AddRowHjShowsOneTotalsRowUnderTheColumnsTheCodeLaysOut()
        {
            var dt = new DataTable("t");
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("MC");
            dt.Columns.Add("JE", typeof(decimal));
            dt.Rows.Add(1, "甲", 500m);
            dt.Rows.Add(2, "乙", 18m);
            using (var frm = new Form())
            {
                var grid = new MyC1FlexGrid();
                frm.Controls.Add(grid);
                frm.Show();
                // As Ipublic's 住院费用上传 does: the totals follow each refresh of the columns laid out without ID.
                grid.AfterDataRefresh += (s, e) => grid.AddRowHj(new[] { "JE" });
                grid.GetC1FlexGrid(new BindingSource { DataSource = dt }, new List<C1GridColumnModel>
                    { new C1GridColumnModel(false, "MC", "名称", 80), new C1GridColumnModel(false, "JE", "金额", 80) });
                // Editing the data after layout refreshes the grid, and the totals follow in the
                // same single row: 500 + 20 = 520.
                dt.Rows[1]["JE"] = 20m;
                Assert.Equal(4, grid.Rows.Count);
                // Without the count flag, the label carries no count.
                Assert.Equal("合计", grid[3, "MC"]);
                Assert.Equal(520m, grid[3, "JE"]);
            }
        }

        [Fact]
        public void ExtendLastColFillsTheRestAndLeavesTheOtherColumnsTheirWidths()
        {
            var dt = new DataTable("t");
            dt.Columns.Add("XH");
            dt.Columns.Add("MC");
            dt.Columns.Add("PY");
            dt.Rows.Add("1", "网址", "WZ");
            var bs = new BindingSource { DataSource = dt };
            using (var frm = new Form { Width = 600 })
            {
                var grid = new MyC1FlexGrid { Dock = DockStyle.Fill };
                frm.Controls.Add(grid);
                frm.Show();
                // As 001 lays out its lists: the fill is set before the columns are added.
                grid.DataSource = bs;
                // Leaves only the first column before the columns are added one by one.
                grid.Cols.Count = 1;
                grid.ExtendLastCol = true;
                grid.ColumnAddC1FlexGrid(bs, false, "XH", "顺序号", 50, "中", "");
                grid.ColumnAddC1FlexGrid(bs, false, "MC", "名称", 155, "左", "");
                // PY asks for width 1, but as the last column with ExtendLastCol on it takes what
                // remains of the 600-wide form.
                grid.ColumnAddC1FlexGrid(bs, false, "PY", "拼音码", 1, "左", "");
                // The fill must not rescale the other columns.
                Assert.Equal(new[] { 50, 155 }, new[] { grid.Cols["XH"].Width, grid.Cols["MC"].Width });
                Assert.True(grid.Cols["PY"].Width > 100);
            }
        }

        [Fact]
        public void AListScrolledToItsLastColumnAndQueriedAgainRedrawsWithItsRows()
        {
            var dt = new DataTable("gj_js");
            for (int i = 0; i < 15; i++) dt.Columns.Add("C" + i);
            dt.Rows.Add(Enumerable.Range(0, 15).Select(i => (object)("V" + i)).ToArray());
            var bs = new BindingSource();
            var failed = new List<Exception>();
            // Errors in painting are raised on the UI thread rather than in the test, so they are
            // collected from ThreadException and checked after the loop.
            System.Threading.ThreadExceptionEventHandler paintFailed = (s, e) => failed.Add(e.Exception);
            Application.ThreadException += paintFailed;
            try
            {
                using (var frm = new Form { Width = 600 })
                {
                    var grid = new MyC1FlexGrid { Dock = DockStyle.Fill };
                    frm.Controls.Add(grid);
                    frm.Show();
                    for (int query = 0; query < 2; query++)
                    {
                        // As 结算清单's 刷新 empties and lays out its list, the grid painted while the query runs.
                        bs.C1GridQueryCs(grid);
                        Application.DoEvents();
                        bs.DataSource = dt;
                        grid.DataSource = bs;
                        grid.C1GridCs();
                        foreach (DataColumn c in dt.Columns) grid.ColumnAddC1FlexGrid(bs, false, c.ColumnName, c.ColumnName, 100);
                        // Scrolled to the last column; then laid out again over the same source, as a list's own layout does.
                        grid.CurrentCell = ((DataGridView)grid)[14, 0];
                        Application.DoEvents();
                        // Laying out again over the same source while the last column is current
                        // must not fail in painting.
                        grid.GetC1FlexGrid(bs, (DataTable)null);
                        Application.DoEvents();
                        grid.CurrentCell = ((DataGridView)grid)[14, 0];
                    }
                    Assert.Empty(failed);
                    // One header row plus one data row, and the first column plus the 15 data
                    // columns.
                    Assert.Equal(new[] { 2, 16 }, new[] { grid.Rows.Count, grid.Cols.Count });
                }
            }
            finally
            {
                Application.ThreadException -= paintFailed;
            }
        }

        [Fact]
        public void ExtendLastColTakesOnlyTheRoomLeftAndACheckBoxColumnKeepsItsWidth()
        {
            // The refresh handlers are private, so they are invoked by reflection, the way a click
            // would call them.
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            // 住院结算管理: its columns are wider than the grid, so 中心编号 keeps its 150.
            using (var frm = new Ipublic.Izy.Frm_public住院医保结算管理系统())
            {
                frm.Show();
                frm.GetType().GetMethod("B刷新_Click", flags).Invoke(frm, new object[] { null, EventArgs.Empty });
                Column last = Find<MyC1FlexGrid>(frm, "myC1FlexGrid1").Cols["PRM_YAB003"];
                Assert.Equal("中心编号", last.Caption);
                // When the columns already overflow the grid, no room is left, so the last column
                // keeps its own width instead of shrinking.
                Assert.True(last.Width >= 150, last.Width.ToString());
            }
            // 费用名对码 refreshed (its grid already filling): 默认值 (a check box) and HIS对应名称 keep their widths.
            using (var frm = new Ipublic.Ifrm.FrmFzDictDmBrow("性别"))
            {
                frm.Show();
                frm.GetType().GetMethod("DataRefresh", flags).Invoke(frm, new object[] { false });
                var grid = Find<MyC1FlexGrid>(frm, "gridMx");
                // The check-box column MRZ stays at exactly 45, and HISBM is not squeezed below
                // 30.
                Assert.Equal(45, grid.Cols["MRZ"].Width);
                Assert.True(grid.Cols["HISBM"].Width >= 30, grid.Cols["HISBM"].Width.ToString());
            }
        }

        [Fact]
        public void FrmExcelToDtImportsTheMappedHeadingsAndRewritesRowsWithTheSameKey()
        {
            // A fixed temp name, deleted in finally.
            string file = Path.Combine(Path.GetTempPath(), "zc_import.xlsx");
            var book = new NPOI.XSSF.UserModel.XSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("目录");
            // The first row holds the headings; 其他 has no mapping and is ignored.
            string[][] cells = { new[] { "医保编码", "医保名称", "其他" }, new[] { "ZCX001", "甲药", "x" }, new[] { "ZCX002", "乙药", "y" } };
            for (int r = 0; r < cells.Length; r++)
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(r);
                for (int c = 0; c < cells[r].Length; c++) row.CreateCell(c).SetCellValue(cells[r][c]);
            }
            using (var stream = File.Create(file)) book.Write(stream);
            // Maps table columns to Excel headings: YKA002 from 医保编码 and YKA003 from 医保名称.
            var fiels = new Dictionary<string, string> { { "YKA002", "医保编码" }, { "YKA003", "医保名称" } };
            // YKA001 gets this fixed value in every imported row.
            var repl = new Dictionary<string, object> { { "YKA001", "西药中成药" } };
            var runSql = new RunSqlCommon();
            Func<string, MessageBoxButtons, DialogResult> old = ZnGeneral.MessageBoxShow;
            // Answers every message box with OK, so the import runs without a user.
            ZnGeneral.MessageBoxShow = (text, buttons) => DialogResult.OK;
            try
            {
                // Imports twice. With YKA002 as the key, the second pass rewrites the rows instead
                // of doubling them.
                for (int i = 0; i < 2; i++)
                {
                    using (var frm = new FrmExcelToDt("GZ_YBXM", fiels, repl, "YKA002"))
                    {
                        frm.Show();
                        Find<MyTextBoxButton>(frm, "myTextBoxButton1").TextBoxText = file;
                        var sheets = Find<MyComboBox>(frm, "TxtExcelBNames");
                        // Puts the sheet name straight into the list so that it can be selected.
                        sheets.Items.Add("目录");
                        sheets.SelectedIndex = 0;
                        FindTool(frm, "ButImport").PerformClick();
                        Assert.Equal(DialogResult.OK, frm.DialogResult);
                    }
                }
                DataTable dt = runSql.GetDataTableSql("select YKA001,YKA002,YKA003 from GZ_YBXM where YKA002 like 'ZCX%' order by YKA002", "GZ_YBXM");
                // Two rows after two imports show that the key rewrote rows rather than inserting
                // new ones.
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal("乙药", dt.Rows[1]["YKA003"]);
                Assert.Equal("西药中成药", dt.Rows[0]["YKA001"]);
            }
            finally
            {
                ZnGeneral.MessageBoxShow = old;
                runSql.ExecuteNonQuery("delete from GZ_YBXM where YKA002 like 'ZCX%'");
                File.Delete(file);
            }
        }

        [Fact]
        public void FrmHidePrintsTheValuesAndRowsAtOnce()
        {
            // FrmHide writes its output under prt_out in the startup folder. Deleting the file
            // first ensures the read below sees only this run's output.
            string output = Path.Combine(Application.StartupPath, "prt_out", "prt_zc2test.txt");
            File.Delete(output);
            var dt = new DataTable();
            dt.Columns.Add("YP_MC");
            dt.Columns.Add("SL", typeof(decimal));
            dt.Rows.Add("阿莫西林", 2m);
            using (var frm = new FrmHide("prt_zc2test", new Hashtable { { "姓名", "张三" } }, dt, "cf_cfqx"))
                Assert.Equal(DialogResult.OK, frm.ShowDialog());

            string text = File.ReadAllText(output);
            // Hashtable entries print as name: value lines, and table rows as tab-separated
            // fields.
            Assert.Contains("姓名: 张三", text);
            Assert.Contains("阿莫西林\t2", text);
        }

        [Fact]
        public void TheUserTemplateWinsUntilRestored()
        {
            // The system and user template folders may not exist yet.
            Directory.CreateDirectory(PrintClass.PrtSysPath);
            Directory.CreateDirectory(PrintClass.PrtUsePath);
            string sys = Path.Combine(PrintClass.PrtSysPath, "prt_zc2tpl.grf");
            string use = Path.Combine(PrintClass.PrtUsePath, "prt_zc2tpl.grf");
            File.WriteAllText(sys, "Object Report\n\tTitle='系统格式'\nEnd\n");
            File.WriteAllText(use, "Object Report\n\tTitle='用户格式'\n\tItems Field\n\t\tItem\n\t\t\tName='MC'\n\t\tEnd\n\tEnd\nEnd\n");
            Func<string, MessageBoxButtons, DialogResult> old = ZnGeneral.MessageBoxShow;
            try
            {
                var pc = new PrintClass();
                var dt = new DataTable();
                dt.Columns.Add("BM");
                dt.Columns.Add("MC");
                dt.Rows.Add("01", "甲");
                // A user copy takes precedence over the system template of the same name.
                Assert.Equal("用户格式", pc.GetReport("prt_zc2tpl", null, dt).Title);

                // Restore asks first, and answering No keeps the user copy.
                ZnGeneral.MessageBoxShow = (text, buttons) => DialogResult.No;
                pc.Restore("prt_zc2tpl");
                Assert.True(File.Exists(use));
                ZnGeneral.MessageBoxShow = (text, buttons) => DialogResult.Yes;
                // Answering Yes deletes the user copy, so the system template is used again.
                pc.Restore("prt_zc2tpl");
                Assert.False(File.Exists(use));
                Assert.Equal("系统格式", pc.GetReport("prt_zc2tpl", null, dt).Title);

                // 设计 of a report without a template, left with 取消, keeps no user copy.
                File.Delete(sys);
                // Design blocks while FrmTextEdit is open; closing that form on the first idle
                // tick acts as 取消.
                EventHandler cancel = (s, e) => Application.OpenForms.OfType<FrmTextEdit>().FirstOrDefault()?.Close();
                Application.Idle += cancel;
                pc.Design("prt_zc2tpl", pc.GetReport("prt_zc2tpl", null, dt));
                Application.Idle -= cancel;
                Assert.False(File.Exists(use));
            }
            finally
            {
                // Restores the real message box hook and removes both templates even when an
                // assertion fails.
                ZnGeneral.MessageBoxShow = old;
                File.Delete(sys);
                File.Delete(use);
            }
        }

    }
}
