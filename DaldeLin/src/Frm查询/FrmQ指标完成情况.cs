/*
 * Builds a per-department table of ward workload and discharge-outcome indicators for the date
 * range chosen in myDateTime101. On load, _dtMain takes only the columns of TB_BLQZBWCQK and is
 * bound to the grid through _bsMain. The start button empties _dtMain, runs a fixed sequence of
 * queries, and folds each result into _dtMain rows through BaClass.GetTjDr or BaClass.UpTjDr. It
 * then derives percentages and averages from those counters and rebinds the grid. Every handler
 * shares _dtMain and _bsMain, so the derived-value loops must run after the counters they divide
 * by have been filled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ZnCommon.enums;
using ZnCommon.ZnClass;
using ZnDatabaseConnection.Model;
using SkqExtensions;
using DaldeLin.Class;
using ZnClass = ZnCommon.ZnClass;

namespace DaldeLin.Frm查询
{
    public partial class FrmQ指标完成情况 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// One name serves as the schema source for _dtMain, the grid layout key, the column-setup
        /// key and, inside the print template name, as prt_TB_BLQZBWCQK1.
        /// </summary>
        private const string _strTable = "TB_BLQZBWCQK";

        private readonly ZnDatabaseConnection.RunSqlCommon _runsqlcommon = new ZnDatabaseConnection.RunSqlCommon();
        private readonly znproc.MyClass.MyCommon _mycommon = new znproc.MyClass.MyCommon();
        /// <summary>
        /// Holds the report rows. It is replaced on load and cleared, not replaced, on each run, so
        /// _bsMain can keep pointing at the same instance.
        /// </summary>
        private DataTable _dtMain = new DataTable();
        private BindingSource _bsMain = new BindingSource();

        public FrmQ指标完成情况()
        {
            InitializeComponent();
        }

        private void FrmQueryInfo_Load(object sender, EventArgs e)
        {
            // The always-false condition 1=2 returns no rows, only the result table's columns, so
            // the grid shows an empty layout before the first run.
            _dtMain = ZnClass.MySql.GetDataTable("*", _strTable, "1=2");
            GridRef();
        }

        private void GridRef()
        {
            _bsMain.DataSource = _dtMain;
            // The grid is rebuilt from _bsMain with the table name and the three column names ID,
            // TJSJ and KS. The same call is repeated after every run and after column setup.
            ZnClass.MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMain, _strTable, new[] { "ID", "TJSJ", "KS" });
        }

        private void B开始统计_Click(object sender, EventArgs e)
        {
            ZnGeneral.DateTimePickerEndEdit(myDateTime101.dateTimePicker1, myDateTime101.dateTimePicker2);
            DateTime d1;
            DateTime d2;
            // Orders the two picker values so d1 is never after d2. With equal values the else
            // branch gives the same pair. Only ts below uses d1 and d2; the later SQL filters and
            // clamps read the pickers directly.
            if (myDateTime101.dateTimePicker1.Value < myDateTime101.dateTimePicker2.Value)
            {
                d1 = myDateTime101.dateTimePicker1.Value;
                d2 = myDateTime101.dateTimePicker2.Value;
            }
            else
            {
                d1 = myDateTime101.dateTimePicker2.Value;
                d2 = myDateTime101.dateTimePicker1.Value;
            }
            // Clears rows but keeps the columns, so counters start from empty for this run instead
            // of adding onto the previous one.
            _dtMain.Rows.Clear();
            ZnClass.MyC1GridClass.C1GridQueryCs(_bsMain, myC1FlexGrid1);

            //实际开放总床日数(床位数×使用天数)
            DataTable table = _runsqlcommon.GetDataTableSql("SELECT COUNT(1) AS NUM,ZY_BS as ks FROM ZY_CWSET GROUP BY ZY_BS", "ZY_CWSET");
            // Counts calendar days inclusively by dropping the time of day. For example, d1
            // 2018-01-01 15:00 and d2 2018-01-03 08:00 give 2 + 1 = 3. Because d1 is never after
            // d2, ts is at least 1.
            int ts = (new DateTime(d2.Year, d2.Month, d2.Day, 0, 0, 0) - new DateTime(d1.Year, d1.Month, d1.Day, 0, 0, 0)).Days + 1;

            foreach (DataRow tableRow in table.Rows)
            {
                DataRow tableRow1 = BaClass.GetTjDr(ref _dtMain, tableRow, myDateTime101.Value);
                // QMSYBCS and PJKFBCS both receive the bed count of each group from ZY_CWSET,
                // added onto whatever the returned row already holds.
                tableRow1["QMSYBCS"] = tableRow1["QMSYBCS"].ToInt() + tableRow["NUM"].ToInt();
                tableRow1["PJKFBCS"] = tableRow1["PJKFBCS"].ToInt() + tableRow["NUM"].ToInt();
                // Assigned rather than added, from the running QMSYBCS, so a row reached by
                // several groups ends with total beds × ts. For example, 30 beds and ts 3 give 90.
                tableRow1["SJKFZCRS"] = tableRow1["QMSYBCS"].ToInt() * ts;
            }

            //期初在院病人数
            string sql = string.Format("{0}<'{1}' AND ({2}>'{1}' OR YBBS=0)", MySql.SqlSubString("XX_RYRQ", 1, 10), myDateTime101.dateTimePicker1.Value.ToDateString(),
                MySql.SqlSubString("XX_CYRQ", 1, 10));
            table = _runsqlcommon.GetDataTableSql(string.Format("SELECT XX_CYKB AS KS,COUNT(ID) AS NUM FROM TB_BLFZXX1 WHERE {0} GROUP BY XX_CYKB", sql), "TB_BLFZXX1");
            // Hands the per-department NUM counts to UpTjDr with QCYYRS as the target column.
            BaClass.UpTjDr(table, "QCYYRS", ref _dtMain, myDateTime101.Value);

            //出院病人
            sql = " A.YBBS>0 AND " + ZnGeneral.GetQzrq(myDateTime101, "A.XX_CYRQ");
            string fiels = MySql.GetFiels(new[] { "TB_BLFZXX1,A", "TB_BLQBAZKDJB,B", "TB_BLFZXX2,C" });
            // Discharged records are those with YBBS>0 whose discharge date falls in the range. B
            // and C are left-joined on the inpatient number, so records without matches still
            // appear with empty joined fields.
            table = _runsqlcommon.GetDataTableSql(string.Format("SELECT {1} FROM (TB_BLFZXX1 A LEFT JOIN TB_BLQBAZKDJB B ON A.XX_ZYH=B.XX_ZYH) LEFT JOIN TB_BLFZXX2 C ON A.XX_ZYH=C.UPID WHERE {0}", sql, fiels), "");
            // Renames the discharge department column to KS so these rows carry the department
            // under the same name as the aliased queries.
            table.Columns["XX_CYKB"].ColumnName = "KS";
            foreach (DataRow tableRow in table.Rows)
            {
                DataRow tableRow1 = BaClass.GetTjDr(ref _dtMain, tableRow, myDateTime101.Value);
                // Unmatched outcomes, blank included, fall to CYRS_QT, so the seven outcome
                // counters together equal CYRS_ZJ.
                switch (tableRow["XX_XPH"].ToStrTrim())
                {
                    case "转院":
                        tableRow1["CYRS_ZU"] = tableRow1["CYRS_ZU"].ToInt() + 1;
                        break;
                    case "治愈":
                        tableRow1["CYRS_ZY"] = tableRow1["CYRS_ZY"].ToInt() + 1;
                        break;
                    case "好转":
                        tableRow1["CYRS_HZ"] = tableRow1["CYRS_HZ"].ToInt() + 1;
                        break;
                    case "未愈":
                        tableRow1["CYRS_WY"] = tableRow1["CYRS_WY"].ToInt() + 1;
                        break;
                    case "死亡":
                        tableRow1["CYRS_SW"] = tableRow1["CYRS_SW"].ToInt() + 1;
                        break;
                    case "正常分娩":
                        tableRow1["CYRS_FW"] = tableRow1["CYRS_FW"].ToInt() + 1;
                        break;
                    default:
                        tableRow1["CYRS_QT"] = tableRow1["CYRS_QT"].ToInt() + 1;
                        break;
                }

                // Any grade other than 乙 and 丙, blank included, is counted in BAZL_J.
                switch (tableRow["XX_BAZL"].ToStrTrim())
                {
                    case "乙":
                        tableRow1["BAZL_Y"] = tableRow1["BAZL_Y"].ToInt() + 1;
                        break;
                    case "丙":
                        tableRow1["BAZL_B"] = tableRow1["BAZL_B"].ToInt() + 1;
                        break;
                    default:
                        tableRow1["BAZL_J"] = tableRow1["BAZL_J"].ToInt() + 1;
                        break;
                }

                // Values other than the two listed are not counted in either pathway column.
                switch (tableRow["LCLJ"].ToStrTrim())
                {
                    case "西医":
                        tableRow1["SSLCLJ_XY"] = tableRow1["SSLCLJ_XY"].ToInt() + 1;
                        break;
                    case "中医":
                        tableRow1["SSLCLJ_ZY"] = tableRow1["SSLCLJ_ZY"].ToInt() + 1;
                        break;
                }

                if (tableRow["ZYZJ"].ToStrTrim() == "是")
                {
                    tableRow1["SYYLJGZYZJ"] = tableRow1["SYYLJGZYZJ"].ToInt() + 1;
                }


                if (tableRow["ZYZLSB"].ToStrTrim() == "是")
                {
                    tableRow1["SYZYZLSB"] = tableRow1["SYZYZLSB"].ToInt() + 1;
                }
                if (tableRow["ZYZLJS"].ToStrTrim() == "是")
                {
                    tableRow1["SYZYZLJS"] = tableRow1["SYZYZLJS"].ToInt() + 1;
                }
                if (tableRow["BZSF"].ToStrTrim() == "是")
                {
                    tableRow1["BZSH"] = tableRow1["BZSH"].ToInt() + 1;
                }
                // A success counts toward both attempts and successes, while a failure counts only
                // as an attempt. For example, 4 successes and 1 failure give QJ_CS 5 and QJ_CGCS
                // 4.
                switch (tableRow["QJ"].ToStrTrim())
                {
                    case "成功":
                        tableRow1["QJ_CS"] = tableRow1["QJ_CS"].ToInt() + 1;
                        tableRow1["QJ_CGCS"] = tableRow1["QJ_CGCS"].ToInt() + 1;
                        break;
                    case "失败":
                        tableRow1["QJ_CS"] = tableRow1["QJ_CS"].ToInt() + 1;
                        break;
                }
                if (tableRow["YNGR"].ToStrTrim() == "是")
                {
                    tableRow1["YNGR_RS"] = tableRow1["YNGR_RS"].ToInt() + 1;
                }
                if (tableRow["ZYCF"].ToStrTrim() == "是")
                {
                    tableRow1["ZYCFS"] = tableRow1["ZYCFS"].ToInt() + 1;
                }
                if (tableRow["ZYCFSW"].ToStrTrim() == "是")
                {
                    tableRow1["ZYCFSWS"] = tableRow1["ZYCFSWS"].ToInt() + 1;
                }
                if (tableRow["HCXSE"].ToStrTrim() == "是")
                {
                    tableRow1["HCXSEZS"] = tableRow1["HCXSEZS"].ToInt() + 1;
                }
                if (tableRow["HCXSESW"].ToStrTrim() == "是")
                {
                    tableRow1["HCXSESWS"] = tableRow1["HCXSESWS"].ToInt() + 1;
                }
                if (tableRow["BCJCYX"].ToStrTrim() == "是")
                {
                    tableRow1["BCJCYXS"] = tableRow1["BCJCYXS"].ToInt() + 1;
                }
                if (tableRow["DXXGJJCYX"].ToStrTrim() == "是")
                {
                    tableRow1["DXXGJJCYXS"] = tableRow1["DXXGJJCYXS"].ToInt() + 1;
                }
                // Added for every discharged row, whatever its flags, which makes it the
                // denominator for the outcome rates below.
                tableRow1["CYRS_ZJ"] = tableRow1["CYRS_ZJ"].ToInt() + 1;
            }

            //出院各类比率
            foreach (DataRow tmpRow in _dtMain.Rows)
            {
                // Each rate is part ÷ total × 100. For example, 30 cured out of 40 discharged
                // gives 75. When a denominator is 0, the rate columns of that row are left unset
                // rather than divided.
                decimal cyrs = tmpRow["CYRS_ZJ"].ToDecimal();
                if (cyrs != 0)
                {
                    tmpRow["ZYL"] = (tmpRow["CYRS_ZY"].ToDecimal() / cyrs * 100).ToDecimal2();
                    tmpRow["HZL"] = (tmpRow["CYRS_HZ"].ToDecimal() / cyrs * 100).ToDecimal2();
                    tmpRow["WYL"] = (tmpRow["CYRS_WY"].ToDecimal() / cyrs * 100).ToDecimal2();
                    tmpRow["BSL"] = (tmpRow["CYRS_SW"].ToDecimal() / cyrs * 100).ToDecimal2();
                    tmpRow["ZUL"] = (tmpRow["CYRS_ZU"].ToDecimal() / cyrs * 100).ToDecimal2();
                    tmpRow["FWL"] = (tmpRow["CYRS_FW"].ToDecimal() / cyrs * 100).ToDecimal2();
                    tmpRow["BAZL_JL"] = (tmpRow["BAZL_J"].ToDecimal() / cyrs * 100).ToDecimal2();
                    tmpRow["BAZL_YL"] = (tmpRow["BAZL_Y"].ToDecimal() / cyrs * 100).ToDecimal2();
                    tmpRow["BAZL_BL"] = (tmpRow["BAZL_B"].ToDecimal() / cyrs * 100).ToDecimal2();
                    tmpRow["YNGR_L"] = (tmpRow["YNGR_RS"].ToDecimal() / cyrs * 100).ToDecimal2();
                    tmpRow["BCJCYXL"] = (tmpRow["BCJCYXS"].ToDecimal() / cyrs * 100).ToDecimal2();
                    tmpRow["DXXGJJCYXL"] = (tmpRow["DXXGJJCYXS"].ToDecimal() / cyrs * 100).ToDecimal2();
                }
                // The cyrs variable is reused for each unrelated denominator, and each gets its
                // own zero check.
                cyrs = tmpRow["QJ_CS"].ToDecimal();

                if (cyrs != 0)
                {
                    tmpRow["QJ_CGL"] = (tmpRow["QJ_CGCS"].ToDecimal() / cyrs * 100).ToDecimal2();
                }
                cyrs = tmpRow["ZYCFS"].ToDecimal();
                if (cyrs != 0)
                {
                    tmpRow["ZYCFSWL"] = (tmpRow["ZYCFSWS"].ToDecimal() / cyrs * 100).ToDecimal2();
                }

                cyrs = tmpRow["HCXSEZS"].ToDecimal();
                if (cyrs != 0)
                {
                    tmpRow["HCXSESWL"] = (tmpRow["HCXSESWS"].ToDecimal() / cyrs * 100).ToDecimal2();
                }
            }

            //期内入院人数
            sql = ZnGeneral.GetQzrq(myDateTime101, "XX_RYRQ");
            // Admissions are grouped by the admitting department, unlike the other counts, which
            // use the discharge department.
            table = _runsqlcommon.GetDataTableSql(string.Format("SELECT XX_RYKB AS KS,COUNT(ID) AS NUM FROM TB_BLFZXX1 WHERE {0} GROUP BY XX_RYKB", sql), "TB_BLFZXX1");
            BaClass.UpTjDr(table, "QNRYRS", ref _dtMain, myDateTime101.Value);

            // Only transfers whose transfer department is filled and differs from the discharge
            // department are counted.
            sql = "XX_ZKKB<>'' AND XX_ZKKB<>XX_CYKB AND " + ZnGeneral.GetQzrq(myDateTime101, "XX_ZKRQ");
            table = _runsqlcommon.GetDataTableSql(string.Format("SELECT XX_ZKKB AS KS,XX_CYKB,COUNT(ID) AS NUM FROM TB_BLFZXX1 WHERE {0} GROUP BY XX_ZKKB,XX_CYKB", sql), "TB_BLFZXX1");
            // The same grouped rows are credited first to the transfer department as ZWTKRS and
            // then, re-keyed, to the discharge department as YTKZRS.
            BaClass.UpTjDr(table, "ZWTKRS", ref _dtMain, myDateTime101.Value);
            // The original KS column must be dropped before the rename, because a DataTable
            // rejects a second column named KS.
            table.Columns.Remove("KS");
            table.Columns["XX_CYKB"].ColumnName = "KS";
            BaClass.UpTjDr(table, "YTKZRS", ref _dtMain, myDateTime101.Value);

            //期末留院病人
            sql = string.Format("{0}<'{1}' AND ({2}>'{1}' OR YBBS=0)", MySql.SqlSubString("XX_RYRQ", 1, 10),
                        myDateTime101.dateTimePicker2.Value.ToDateString(), MySql.SqlSubString("XX_CYRQ", 1, 10));
            table = _runsqlcommon.GetDataTableSql(string.Format("SELECT XX_CYKB AS KS,COUNT(ID) AS NUM FROM TB_BLFZXX1 WHERE {0} GROUP BY XX_CYKB", sql), "TB_BLFZXX1");
            BaClass.UpTjDr(table, "QMXYRS", ref _dtMain, myDateTime101.Value);

            //实际占用病床总日数  SJZYZCRS
            sql = string.Format("{0}<='{1}' AND ({2}>='{3}' OR YBBS=0)",
                MySql.SqlSubString("XX_RYRQ", 1, 10), myDateTime101.dateTimePicker2.Value.ToDateString(),
                MySql.SqlSubString("XX_CYRQ", 1, 10), myDateTime101.dateTimePicker1.Value.ToDateString());
            table = _runsqlcommon.GetDataTableSql(string.Format("SELECT XX_CYKB AS KS,XX_RYRQ,XX_CYRQ,YBBS FROM TB_BLFZXX1 WHERE {0}", sql), "TB_BLFZXX1");
            table.Columns.Add("NUM", typeof(int));
            foreach (DataRow tableRow in table.Rows)
            {
                DateTime ryrq = tableRow["XX_RYRQ"].ToDateTime();
                // Clamps admission to the range start so only days inside the range are counted.
                if (ryrq < myDateTime101.dateTimePicker1.Value)
                {
                    ryrq = myDateTime101.dateTimePicker1.Value;
                }
                DateTime cyrq;
                // Still-admitted patients are treated as discharged at the range end, and
                // discharged ones are clamped to it. A stay from before the range to after it
                // therefore counts the whole range.
                if (tableRow["YBBS"].ToInt() == 0) //未出院，以统计截止日期为出院时间
                {
                    cyrq = myDateTime101.dateTimePicker2.Value;
                }
                else
                {
                    cyrq = tableRow["XX_CYRQ"].ToDateTime();
                    if (cyrq > myDateTime101.dateTimePicker2.Value)
                    {
                        cyrq = myDateTime101.dateTimePicker2.Value;
                    }
                }
                tableRow["NUM"] = ZnGeneral.GetZyTs(ryrq, cyrq);
            }
            BaClass.UpTjDr(table, "SJZYZCRS", ref _dtMain, myDateTime101.Value);

            //出院者占用总床日数 CYZZZCRS
            sql = ZnGeneral.GetQzrq(myDateTime101, "XX_CYRQ") + " AND YBBS>0";
            // Unlike the occupied-bed days above, these dates are not clamped, so each discharged
            // patient contributes the full length of stay from GetZyTs.
            table = _runsqlcommon.GetDataTableSql(string.Format("SELECT XX_CYKB AS KS,XX_RYRQ,XX_CYRQ FROM TB_BLFZXX1 WHERE {0}", sql), "TB_BLFZXX1");
            table.Columns.Add("NUM", typeof(int));
            foreach (DataRow tableRow in table.Rows)
            {
                tableRow["NUM"] = ZnGeneral.GetZyTs(tableRow["XX_RYRQ"], tableRow["XX_CYRQ"]);
            }
            BaClass.UpTjDr(table, "CYZZZCRS", ref _dtMain, myDateTime101.Value);

            //计算日均值
            foreach (DataRow tmpRow in _dtMain.Rows)
            {
                decimal cyrs = tmpRow["PJKFBCS"].ToDecimal();
                if (cyrs != 0)
                {
                    // Bed turnover is discharges ÷ average open beds, for example 60 ÷ 30 = 2.
                    // Average bed working days is occupied days ÷ beds.
                    tmpRow["BCZZCS"] = (tmpRow["CYRS_ZJ"].ToDecimal() / cyrs).ToDecimal2();
                    tmpRow["PJBCGZR"] = (tmpRow["SJZYZCRS"].ToDecimal() / cyrs).ToDecimal2();
                }

                cyrs = tmpRow["SJKFZCRS"].ToDecimal();
                if (cyrs != 0)
                {
                    // Occupancy is occupied days ÷ open bed-days × 100. For example, 81 ÷ 90 × 100
                    // = 90.
                    tmpRow["SJBCSYL"] = (tmpRow["SJZYZCRS"].ToDecimal() / cyrs * 100).ToDecimal2();
                }

                cyrs = tmpRow["CYRS_ZJ"].ToDecimal();
                if (cyrs != 0)
                {
                    tmpRow["CYZPJZYR"] = (tmpRow["CYZZZCRS"].ToDecimal() / cyrs).ToDecimal2();
                }

                // Uses the inclusive day count computed above from the ordered dates, so a
                // single-day range divides by 1.
                decimal zts = ts;
                // No zero check is needed here because ts is at least 1.
                tmpRow["PJMRZYRS"] = (tmpRow["SJZYZCRS"].ToDecimal() / zts).ToDecimal2(); //平均每日住院人数    
            }
            // Rebinding after all columns are filled lets the grid refresh fire and its handler
            // see final values.
            GridRef();
            SkqMess.Message("数据获取成功！", 1);
        }

        private void B打印_Click(object sender, EventArgs e)
        {
            // Prints the rows taken from the grid through FilterToDt, not _dtMain, and stops with
            // a message when that yields none.
            DataTable dt = ZnGeneral.FilterToDt(myC1FlexGrid1);
            if (dt.Rows.Count == 0)
            {
                SkqMess.Message("当前无记录打印,请查询后继续!");
                return;
            }
            // Grid state is saved before the print call. The template name is built from the table
            // name, so it resolves to prt_TB_BLQZBWCQK1.
            ZnClass.MyC1GridClass.MyC1FlexGridSave(myC1FlexGrid1, _bsMain, this);
            ZnGeneral.PrintQx(string.Format("prt_{0}1", _strTable), new Hashtable(), dt, _strTable, "FrmTool1");
        }

        private void B表列_Click(object sender, EventArgs e)
        {
            // The grid is rebuilt only when the column dialog returns OK, so a cancel leaves the
            // current layout.
            if (ZnClass.MyC1GridClass.ButGridColSet(_strTable, myC1FlexGrid1) == DialogResult.OK)
            {
                GridRef();
            }
        }
        

        private void B返回_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void myC1FlexGrid1_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // The first list holds the counter columns filled during a run. The second holds the
            // ratio and average columns derived from them. A new indicator column has to be added
            // to the matching list.
            ZnClass.MyC1GridClass.AddRowHj(myC1FlexGrid1,
                new[] { "QMSYBCS", "QCYYRS", "QNRYRS", "YTKZRS", "CYRS_ZJ", "CYRS_ZY", "CYRS_HZ", "CYRS_WY", "CYRS_SW", "CYRS_QT", "ZWTKRS",
                    "QMXYRS", "SJKFZCRS", "PJKFBCS", "SJZYZCRS", "CYZZZCRS", "QJ_CS", "QJ_CGCS", "YNGR_RS",
                    "BAZL_J", "BAZL_Y", "BAZL_B", "CYRS_ZU", "CYRS_FW", "ZYCFSWS", "HCXSEZS", "HCXSESWS", "BCJCYXS", "DXXGJJCYXS", "ZYCFS" },
                new[]{"ZYL", "HZL","WYL","BSL","BCZZCS","PJBCGZR","SJBCSYL","CYZPJZYR","QJ_CGL","YNGR_L","BAZL_JL", 
                "BAZL_YL","BAZL_BL","ZUL","FWL","PJMRZYRS","ZYCFSWL","HCXSESWL","BCJCYXL","DXXGJJCYXL"}, true);
        }

        private void B帮助_Click(object sender, EventArgs e)
        {
            // The help text states the five derived formulas used in the run handler. It has to be
            // edited by hand if those computations change.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("系统帮助:");
            sb.AppendLine("");
            sb.AppendLine("1.实际开放总床日数:床位数×使用天数;");
            sb.AppendLine("2.病床周转次数:出院人数÷平均开放病床数;");
            sb.AppendLine("3.平均病床工作日:实际占用总床日数÷平均开放病床数;");
            sb.AppendLine("4.实际病床使用率:实际占用总床日数÷实际开放总床日数;");
            sb.AppendLine("5.出院者平均住院日:出院者占总床日数÷出院人数;");
            ZnGeneral.ShowTs(sb.ToStr(), showStateEnum.OK);
        }

    }

}
