/*
 * Counts discharged inpatients per diagnosis and shows the counts above the matching patient
 * records. The mode string passed to the constructor picks the summary table on load and decides
 * which record columns are read and which counters are filled. The start button queries record
 * rows for the chosen discharge date range and department, splits each mapped column into a name
 * and code, and adds to one summary row per distinct name and code pair. `_dtMain` is the summary
 * accumulator and `_dtBlfzxx1` holds the records. `_strBsFilterA` is set by each query and reused
 * when a summary row is selected to filter the record grid.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using SkqExtensions.SkqControl.ZnProgressBar;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;
using znproc.ClassZy;
using znproc.MyClass;
using DaldeLin.Class;
using DaldeLin.Frm病历管理;

namespace DaldeLin.Frm查询
{
    public partial class FrmQ疾病分类报表 : DockContent
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        private readonly MyCommon _mycommon = new MyCommon();
        private DataTable _dtMain = new DataTable();
        private readonly BindingSource _bsMain = new BindingSource();
        /// <summary>
        /// Stays empty for any mode other than the three handled in the load handler, and
        /// `GridRef`, printing and column setup all use it.
        /// </summary>
        private string _strTable = "";
        private DataTable _dtBlfzxx1 = new DataTable();
        private readonly BindingSource _bsBlfzxx1 = new BindingSource();
        /// <summary>
        /// Filled once on first `GridRef`, and later reused by `AfterDataRefresh` to build the
        /// totals row.
        /// </summary>
        private string[] strSum;
        private readonly string _strFl;
        /// <summary>
        /// Names of record columns whose text has the form name, tab, code; assigned per query.
        /// </summary>
        private string[] _strBsFilterA;
        public FrmQ疾病分类报表(string strFl)
        {
            _strFl = strFl;
            InitializeComponent();
        }

        private void FrmQueryInfo_Load(object sender, EventArgs e)
        {
            MyZyClass.SetKsCombo("z",myComboBox1);
            Text = $"住院病人疾病分类报表【{_strFl}】";
            // Two modes share one summary table, while the age-band mode uses another.
            if (_strFl == "疾病转归情况" || _strFl == "损伤、中毒的外部原因")
            {
                _strTable = "TB_BLQJBFLBB";
            }
            else if (_strFl == "年龄段")
            {
                _strTable = "TB_BLQJBNLDBB";
            }

            // The `1=2` condition matches no rows, so this yields only the table schema as an
            // empty accumulator.
            _dtMain = MySql.GetDataTable("*", _strTable, "1=2");
            GridRef();
        }

        /// <summary>
        /// With `i` = 0 both grids are rebound, while `i` = 1 (after column setup) rebuilds only
        /// the summary grid.
        /// </summary>
        private void GridRef(int i = 0)
        {
            _bsMain.DataSource = _dtMain;
            if (strSum == null) strSum = ZnCommon.ZnClass.MyC1GridClass.GetC1GridSumCols(_dtMain);
            ZnCommon.ZnClass.MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMain, _strTable, "ID", "TJSJ", "JBMC", "Jbbm");
            if (i == 0)
            {
                _bsBlfzxx1.DataSource = _dtBlfzxx1;
                ZnCommon.ZnClass.MyC1GridClass.GetC1FlexGrid(myC1FlexGrid2, _bsBlfzxx1, "TB_BLFZXX1");
            }
        }

        private void B开始统计_Click(object sender, EventArgs e)
        {
            MyProgressBar mypb = new MyProgressBar();
            // Clearing empties both grids during the query; `_dtBlfzxx1` is then replaced by a new
            // table rather than refilled.
            _dtMain.Rows.Clear();
            _dtBlfzxx1.Rows.Clear();
            _bsMain.C1GridQueryCs( myC1FlexGrid1);
            _bsBlfzxx1.C1GridQueryCs(myC1FlexGrid2);

            if (_strFl == "疾病转归情况" || _strFl == "年龄段")
            {
                _strBsFilterA = new []{"XX_CY11", "XX_CY22"};
            }
            else if (_strFl == "损伤、中毒的外部原因")
            {
                _strBsFilterA = new []{"XX_SSZDMC"};
            }

            string sql1 = MySql.GetFiels("TB_BLFZXX1", "TB_BLFZXX2");
            // Keeps only records with `YBBS` above zero whose `XX_CYRQ` falls in the picker's
            // range.
            string strFilter = " A.YBBS>0 AND " +
                               ZnGeneral.GetQzrq(myDateTime101, "A.XX_CYRQ", ZnDatabaseConnection.Model.SkqEnum.DateTimeType.Degree);
            // "所有" skips the department condition; quotes are doubled, so O'Neil becomes O''Neil
            // inside the literal.
            if (myComboBox1.Text!="所有") strFilter += $" AND XX_CYKB='{myComboBox1.Text.Replace("'", "''")}'";
            _dtBlfzxx1 = _runsqlcommon.GetDataTableSql($"SELECT {sql1} FROM TB_BLFZXX1 A " +
                                                       "LEFT JOIN TB_BLFZXX2 B ON A.XX_ZYH=B.upid WHERE " + strFilter, "TB_BLFZXX1");
            mypb.PtValue(5);

            // Age is only the year difference against server time: someone born in December 2010
            // counts as 14 in 2024 even before that birthday.
            int blh = ZnGeneral.GetServerTime().Year;
            // Declared decimal so `j / ii` in the progress formula keeps its fraction instead of
            // truncating to zero.
            decimal ii = _dtBlfzxx1.Rows.Count;
            for (int j = 0; j < ii; j++)
            {
                DataRow rBlfzxx1 = _dtBlfzxx1.Rows[j];
                foreach (var s1 in _strBsFilterA)
                {
                    string mc, bm;
                    // Values with fewer than two tab-separated parts are skipped, as are names
                    // that `BaClass.ReplStr_` turns into "-".
                    string[] xzd = rBlfzxx1[s1].ToStr().Split('\t');
                    if (xzd.Length >= 2)
                    {
                        mc = xzd[0];
                        bm = xzd[1];
                        if (BaClass.ReplStr_(mc) == "-") continue;
                    }
                    else
                    {
                        continue;
                    }

                    // Finds an existing summary row for the same name and code, so repeated
                    // diagnoses accumulate in one row.
                    DataRow[] r = _dtMain.Select($"JBMC='{mc.Replace("'", "''")}' AND JBBM='{bm.Replace("'", "''")}'");
                    DataRow r1;
                    if (r.Length == 0)
                    {
                        r1 = _dtMain.NewRow();
                        // `TJSJ` stores the picker's range text, so every new row carries the same
                        // period.
                        r1["TJSJ"] = myDateTime101.Value;
                        r1["JBMC"] = mc;
                        r1["JBBM"] = bm;
                        _dtMain.Rows.Add(r1);
                    }
                    else
                    {
                        r1 = r[0];
                    }

                    if (_strFl == "疾病转归情况" || _strFl == "损伤、中毒的外部原因")
                    {
                        // The value is trimmed before matching; any other or empty value is
                        // counted under `CYRS_QT`.
                        switch (rBlfzxx1["XX_XPH"].ToStrTrim())
                        {
                            case "转院":
                                r1["CYRS_ZU"] = r1["CYRS_ZU"].ToInt() + 1;
                                break;
                            case "治愈":
                                r1["CYRS_ZY"] = r1["CYRS_ZY"].ToInt() + 1;
                                break;
                            case "好转":
                                r1["CYRS_HZ"] = r1["CYRS_HZ"].ToInt() + 1;
                                break;
                            case "未愈":
                                r1["CYRS_WY"] = r1["CYRS_WY"].ToInt() + 1;
                                break;
                            case "死亡":
                                r1["CYRS_SW"] = r1["CYRS_SW"].ToInt() + 1;
                                break;
                            case "正常分娩":
                                r1["CYRS_FM"] = r1["CYRS_FM"].ToInt() + 1;
                                break;
                            default:
                                r1["CYRS_QT"] = r1["CYRS_QT"].ToInt() + 1;
                                break;
                        }
                    }
                    else if (_strFl == "年龄段")
                    {
                        // The bands cover every integer: a negative age (birth year after server
                        // year) falls in `CYRS_5`.
                        int nianling = blh - rBlfzxx1["XX_CSRQ"].ToDateTime().Year;
                        if (nianling < 5)
                        {
                            r1["CYRS_5"] = r1["CYRS_5"].ToInt() + 1;
                        }
                        else if (nianling >= 5 && nianling <= 14)
                        {
                            r1["CYRS_5_14"] = r1["CYRS_5_14"].ToInt() + 1;
                        }
                        else if (nianling >= 15 && nianling <= 44)
                        {
                            r1["CYRS_15_44"] = r1["CYRS_15_44"].ToInt() + 1;
                        }
                        else if (nianling >= 45 && nianling <= 59)
                        {
                            r1["CYRS_45_59"] = r1["CYRS_45_59"].ToInt() + 1;
                        }
                        else if (nianling >= 60)
                        {
                            r1["CYRS_60"] = r1["CYRS_60"].ToInt() + 1;
                        }
                    }

                    // Runs once per mapped column. A record whose two diagnosis columns both parse
                    // adds to the total twice, once per matching summary row. `ZYZCRS` sums
                    // `XX_ZYTS` days.
                    r1["CYRS_ZJ"] = r1["CYRS_ZJ"].ToInt() + 1;
                    r1["ZYZCRS"] = r1["ZYZCRS"].ToInt() + rBlfzxx1["XX_ZYTS"].ToInt();
                }

                // Maps loop progress onto 5 to 100: `j` = 50 of `ii` = 200 gives 0.25 × 95 + 5 =
                // 28.75, shown as 28.
                mypb.PtValue(ii == 0 ? 0 : (int) (j / ii * 95 + 5));
            }

            GridRef(0);
            // Applies the detail filter for whichever summary row is current after rebinding.
            myC1FlexGrid1_SelChange(sender, e);
            mypb.PtValue(100);
            SkqMess.Message("数据获取成功！", 1, null);
        }

        private void B打印_Click(object sender, EventArgs e)
        {
            // Prints the grid's currently filtered rows, not the whole accumulator.
            DataTable dt = myC1FlexGrid1.FilterToDt();
            if (dt.Rows.Count == 0)
            {
                SkqMess.Message("当前无记录打印,请查询后继续!");
                return;
            }
            
            myC1FlexGrid1.MyC1FlexGridSave(_bsMain, this);
            // The report name is built from the table name, for example prt_TB_BLQJBFLBB1, and the
            // mode is passed as the 分类 parameter.
            ZnGeneral.PrintQx("prt_" + _strTable + "1", new Hashtable {{"分类", _strFl}}, dt, _strTable, "FrmTool1");
        }

        private void B表列_Click(object sender, EventArgs e)
        {
            // Only a confirmed column dialog rebuilds the summary grid.
            if (ZnCommon.ZnClass.MyC1GridClass.ButGridColSet(_strTable, myC1FlexGrid1) == DialogResult.OK) GridRef(1);
        }

        private void B返回_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void myC1FlexGrid1_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // Re-adds the totals row over the `strSum` columns each time the grid's data
            // refreshes.
            myC1FlexGrid1.AddRowHj(strSum, true);
        }

        private void myC1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            DataRowView o = _bsMain.Current as DataRowView;
            if (o != null)
            {
                // The outcome and age-band modes search for name, tab, code, tab with flag false;
                // the external-cause mode omits the trailing tab and passes true.
                if (_strFl == "疾病转归情况" || _strFl == "年龄段")
                    ZnGeneral.BsQueryLeftAll(o["JBMC"]?.ToString() + "\t" + o["JBBM"]?.ToString() + "\t",
                        _strBsFilterA, _bsBlfzxx1, false);
                else if (_strFl == "损伤、中毒的外部原因")
                    ZnGeneral.BsQueryLeftAll(o["JBMC"]?.ToString() + "\t" + o["JBBM"]?.ToString(),
                        _strBsFilterA, _bsBlfzxx1, true);
            }
            else
            {
                // With no current summary row, this always-false filter hides every record.
                _bsBlfzxx1.Filter = "1=2";
            }
        }

        private void B修改病历首页_Click(object sender, EventArgs e)
        {
            DataRowView o = _bsBlfzxx1.Current as DataRowView;
            if (o == null)
            {
                SkqMess.Message("请选择病人记录后继续!");
                return;
            }

            // Opens the record form modally for the selected row's `upid` and disposes it once
            // closed.
            FrmB病案首页 f = new FrmB病案首页("E", o["upid"].ToStr());
            f.ShowDialog();
            f.Dispose();
            // Commits any pending edit on the current record row.
            _bsBlfzxx1.EndEdit();
        }

        private void B导出明细表_Click(object sender, EventArgs e)
        {
            ZnCommon.ZnClass.MyC1GridClass.C1GridToExcel(myC1FlexGrid2);
        }

        private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
        {
            // Filters the record grid by the typed text through `BaClass.BaxxQuery`.
            BaClass.BaxxQuery(toolStripTextBox1.Text, _bsBlfzxx1);
        }

        private void B全部显示_Click(object sender, EventArgs e)
        {
            // Clearing the text also fires `TextChanged`; `RemoveFilter` then drops any remaining
            // filter.
            toolStripTextBox1.Text = "";
            _bsBlfzxx1.RemoveFilter();
            toolStripTextBox1.Focus();
        }

        private void Tquery_TextChanged(object sender, EventArgs e)
        {
            // Filters summary rows by the typed text against `JBBM` and `JBMC`.
            ZnGeneral.BsQueryAll(Tquery.Text, new[] {"JBBM", "JBMC"}, _bsMain);
        }

        private void B全部显示Main_Click(object sender, EventArgs e)
        {
            // Clearing the text also fires `TextChanged`; `RemoveFilter` then restores every
            // summary row.
            Tquery.Text = "";
            _bsMain.RemoveFilter();
            Tquery.Focus();
        }
    }
}
