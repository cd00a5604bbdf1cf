/*
 * Runs a daily inpatient report screen over table TB_BLQZYRB: the year picker fills a list of
 * stored report dates, picking a date loads that date's rows into the grid, and the toolbar
 * generates, edits, deletes and prints rows. Generating runs a set of grouped count queries, each
 * returning a department key "ks" and a count "NUM", then builds one row per department from them
 * and passes each to RunDataAdd. All handlers share _dtMain, shown through _bsMain, and GridRef
 * must run after _dtMain is replaced so the grid binds the new table.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using SkqExtensions;
using ZnCommon.ZnClass;
using C1.Win.C1FlexGrid;
using System.Data;
using System.Collections.Generic;
using ZnDatabaseConnection;
using SkqExtensions.SkqControl.ZnProgressBar;

namespace DaldeLin.Frm查询
{
    public partial class FrmQ住院日报 : DockContent
    {
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        readonly znproc.MyClass.MyCommon _mycommon = new znproc.MyClass.MyCommon();
        /// <summary>
        /// Replaced as a whole by each date load and each generation, not edited in place, so the
        /// binding source has to be pointed at it again.
        /// </summary>
        DataTable _dtMain = new DataTable();
        BindingSource _bsMain = new BindingSource();

        private const string _strTable = "TB_BLQZYRB";
        /// <summary>
        /// Filled only on the first GridRef call and kept after that; AddRowHj uses it for the
        /// totals row.
        /// </summary>
        private string[] strSum;

        public FrmQ住院日报()
        {
            InitializeComponent();
        }
 
        private void FrmQueryInfo_Load(object sender, EventArgs e)
        {
            // Fills the date list and selects its newest entry, which fires SelectedIndexChanged
            // and loads that date before GridRef binds; with no dates for the year, the empty
            // table is bound.
            d年份_ValueChanged(sender, e);
            GridRef();
        }

        private void GridRef()
        {
            _bsMain.DataSource = _dtMain;
            if (strSum == null) strSum = MyC1GridClass.GetC1GridSumCols(_dtMain);
            // Rebuilds the grid from _bsMain with the table's column settings; the three column
            // names are passed through as given.
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMain, _strTable, "ID", "RBRQ", "KS");
        }

        private void B新增日报_Click(object sender, EventArgs e)
        {
            using (FrmQ住院日报_日期 d = new FrmQ住院日报_日期())
            {
                if (d.ShowDialog() == DialogResult.OK)
                {
                    MyProgressBar ptOut = new MyProgressBar();
                    // The always-false condition returns no rows but the report table's schema, so
                    // new rows carry every column.
                    _dtMain = MySql.GetDataTable("*", _strTable, "1=2");
                    // Element [1] of the returned tables is the department list; its yy_ks column
                    // produces one report row per department.
                    DataTable dtKsLb = znproc.ClassYf.NyfClass.SetComKs(null, "Z")[1];
                    string rq = SkqConvert.ToDateTimeString(DateTime.Now);
                    //床位统计
                    DataTable dt开放床数 = _runsqlcommon.GetDataTableSql("SELECT COUNT(1) AS NUM,ZY_BS as ks FROM ZY_CWSET GROUP BY ZY_BS", "ZY_CWSET");
                    // The queries advance the bar to 35; the department loop spreads the rest from
                    // 35 to 100.
                    ptOut.PtValue(5);
                    DataTable dt入院 = GetTj1("YBBS=0");
                    ptOut.PtValue(10);
                    // Compares the first ten characters of the stored date text with d._rq, so
                    // both must share that text form.
                    DataTable dt转入 = GetTj1(string.Format("{0}='{1}'", MySql.SqlSubString("XX_RYRQ",1,10), SqlText(d._rq)));
                    ptOut.PtValue(15);
                    // Also grouped by XX_XPH, so one department can return several rows, one per
                    // outcome; the loop below totals them.
                    DataTable dt某 = GetTj1(string.Format("{0}='{1}'", MySql.SqlSubString("XX_CYRQ", 1, 10), SqlText(d._rq)), "XX_XPH");
                    ptOut.PtValue(20);
                    DataTable dt危急 = GetTj1("YBBS=0 AND (XX_RYSQK='危' OR XX_RYSQK='急')");//危急
                    ptOut.PtValue(25);
                    DataTable dt病人床数 = GetTj2(string.Format("(B.YBBS = 0 OR (B.YBBS > 0 AND {0}= '{1}')) AND A.PFCW <> ''", MySql.SqlSubString("B.XX_CYRQ", 1, 10), SqlText(d._rq))); //病人床数
                    ptOut.PtValue(30);
                    DataTable dt病危病人 = GetTj2(string.Format("(B.YBBS = 0 OR (B.YBBS > 0 AND {0}= '{1}')) AND (A.FLJB = '特殊护理' OR A.FLJB = '一级护理')", MySql.SqlSubString("B.XX_CYRQ", 1, 10), SqlText(d._rq)));
                    ptOut.PtValue(35);
                    //转科人数
                    DataTable dt转科人数 = GetTj3(string.Format("{0}='{1}'", MySql.SqlSubString("xx_zkrq", 1, 10), SqlText(d._rq)) + " AND XX_ZKKB<>'' AND XX_ZKKB<>XX_CYKB");
                    DataTable dt转科人数2 = GetTj1(string.Format("{0}='{1}'", MySql.SqlSubString("xx_zkrq", 1, 10), SqlText(d._rq)) + " AND XX_ZKKB<>'' AND XX_ZKKB<>XX_CYKB");
                    DataTable dt中药 = GetTj3("LCLJ='中医' AND YBBS=0");//SSLCLJ_ZY
                    DataTable dt西药 = GetTj3("LCLJ='西医' AND YBBS=0");//SSLCLJ_XY
                    DataTable dt三甲医院重症 = GetTj3("ZYZJ='是' AND YBBS=0");//SYYLJGZYZJ
                    DataTable dt中医证素病例 = GetTj3("ZYZLSB='是' AND YBBS=0");
                    DataTable dt辨证论治 = GetTj3("ZYZLJS='是' AND YBBS=0");
                    DataTable dt办证书写 = GetTj3("BZSF='是' AND YBBS=0");//BZSF

                    // Held as decimal so i / ii in the progress step is not integer division: with
                    // i = 5 and ii = 10, 0.5 * 65 + 35 gives 67.
                    decimal ii = dtKsLb.Rows.Count;
                    for (int i = 0; i < ii; i++)
                    {
                        var ksRow = dtKsLb.Rows[i];
                        DataRow row = _dtMain.NewRow();
                        row["RBRQ"] = d._rq;
                        row["KS"] = ksRow["yy_ks"];
                        // A department missing from a result set keeps those columns unset in its
                        // new row.
                        var dr = dt开放床数.Select(string.Format("ks='{0}'", ksRow["yy_ks"]));
                        if (dr.Length > 0)
                        {
                            row["KFCS"] = dr[0]["NUM"];//开放床数
                            row["BRJC"] = 0;//病人加床
                        }
                        dr = dt入院.Select(string.Format("ks='{0}'", ksRow["yy_ks"]));
                        if (dr.Length > 0)
                        {
                            row["CWZYS"] = dr[0]["NUM"];//床位占用数
                            // Free beds are open beds minus occupied ones, floored at zero: 40
                            // open and 43 occupied gives 0.
                            int cscws = SkqConvert.ToInt(row["KFCS"]) - SkqConvert.ToInt(row["CWZYS"]);//床数差为开放床位-占用床数
                            if (cscws < 0) cscws = 0;
                            row["BRKC"] = cscws;
                        }
                        row["JTBCS"] = 0;//家庭病床数
                        row["GGBCRS"] = 0;//公共病床
                        // Copies the occupied-bed count, so it stays unset when the department had
                        // no match above.
                        row["ZYZDT_XRS"] = row["CWZYS"];//中医住院床日数
                        dr = dt转入.Select(string.Format("ks='{0}'", ksRow["yy_ks"]));
                        if (dr.Length > 0)
                        {
                            row["ZYZDT_RYS"] = dr[0]["NUM"];//入院人数
                        }
                        dr = dt转科人数2.Select(string.Format("ks='{0}'", ksRow["yy_ks"]));
                        if (dr.Length > 0)
                        {
                            row["ZYZDT_ZRS"] = SkqConvert.ToInt(row["ZYZDT_ZRS"]) + SkqConvert.ToInt(dr[0]["NUM"]);//转入数
                        }
                        dr = dt转科人数.Select(string.Format("ks='{0}'", ksRow["yy_ks"]));
                        if (dr.Length > 0)
                        {
                            row["ZYZDT_ZCS"] = SkqConvert.ToInt(row["ZYZDT_ZCS"]) + SkqConvert.ToInt(dr[0]["NUM"]);//转出数
                        }
                        dr = dt某.Select(string.Format("ks='{0}'", ksRow["yy_ks"]));
                        foreach (DataRow drCy in dr)
                        {
                            // Outcome text is trimmed before matching; any text not listed lands
                            // in CYRS_QT, and every row also adds to CYRS_ZJ.
                            switch (SkqConvert.ToStrTrim(drCy["XX_XPH"]))
                            {
                                case "转院": row["CYRS_ZU"] = SkqConvert.ToInt(row["CYRS_ZU"]) + SkqConvert.ToInt(drCy["NUM"]); break;
                                case "治愈": row["CYRS_ZY"] = SkqConvert.ToInt(row["CYRS_ZY"]) + SkqConvert.ToInt(drCy["NUM"]); break;
                                case "好转": row["CYRS_HZ"] = SkqConvert.ToInt(row["CYRS_HZ"]) + SkqConvert.ToInt(drCy["NUM"]); break;
                                case "未愈": row["CYRS_WY"] = SkqConvert.ToInt(row["CYRS_WY"]) + SkqConvert.ToInt(drCy["NUM"]); break;
                                case "死亡": row["CYRS_SW"] = SkqConvert.ToInt(row["CYRS_SW"]) + SkqConvert.ToInt(drCy["NUM"]); break;
                                case "正常分娩": row["CYRS_ZSFM"] = SkqConvert.ToInt(row["CYRS_ZSFM"]) + SkqConvert.ToInt(drCy["NUM"]); break;
                                default: row["CYRS_QT"] = SkqConvert.ToInt(row["CYRS_QT"]) + SkqConvert.ToInt(drCy["NUM"]); break;
                            }
                            row["CYRS_ZJ"] = SkqConvert.ToInt(row["CYRS_ZJ"]) + SkqConvert.ToInt(drCy["NUM"]);//出院总数
                        }
                        // Worked case: 30 + 2 transferred out + 3 discharged - 1 transferred in -
                        // 4 admitted = 30.
                        row["ZYZDT_YRS"] = SkqConvert.ToInt(row["ZYZDT_XRS"]) + SkqConvert.ToInt(row["ZYZDT_ZCS"]) + SkqConvert.ToInt(row["CYRS_ZJ"])
                             - SkqConvert.ToInt(row["ZYZDT_ZRS"]) - SkqConvert.ToInt(row["ZYZDT_RYS"]);//中医住院人次

                        row["RCFSRS"] = 0;
                        row["QJRS"] = 0;
                        row["YLSG"] = 0;//医疗事故
                        row["YZCC"] = 0;//医嘱重传

                        decimal nd = SkqConvert.ToDecimal(row["KFCS"]);
                        // Departments with no open beds get no usage rate; otherwise 36 occupied
                        // of 40 gives 90.
                        if (nd != 0)
                            row["CWSYL"] = SkqConvert.ToDecimal2(SkqConvert.ToDecimal(row["CWZYS"]) / nd * 100);//床位使用率

                        // Maps each count table to the report column that takes its NUM for this
                        // department; rebuilt on every loop pass.
                        Dictionary<DataTable, string> strPar = new Dictionary<DataTable, string>();
                        strPar.Add(dt中药, "SSLCLJ_ZY");
                        strPar.Add(dt西药, "SSLCLJ_XY");
                        strPar.Add(dt三甲医院重症, "SYYLJGZYZJ");
                        strPar.Add(dt中医证素病例, "SYZYZLSB");
                        strPar.Add(dt辨证论治, "SYZYZLJS");
                        strPar.Add(dt办证书写, "BZSH");
                        strPar.Add(dt病危病人, "YJTJHLTS");
                        strPar.Add(dt病人床数, "PBRC");
                        strPar.Add(dt危急, "WZRC");
                        foreach (var item in strPar)
                        {
                            dr = item.Key.Select(string.Format("ks='{0}'", ksRow["yy_ks"]));
                            if (dr.Length > 0)
                            {
                                row[item.Value] = dr[0]["NUM"];
                            }
                        }
                        row["JLR"] = ZnCurrentClass.User.userXm;
                        row["JLRQ"] = rq;
                        row["SHR"] = "";

                        _dtMain.Rows.Add(row);
                        // The row joins _dtMain before RunDataAdd runs, and the value RunDataAdd
                        // returns is written into ID.
                        row["ID"] = _runsqlcommon.RunDataAdd(row);
                        ptOut.PtValue((int)(i / ii * 65 + 35));
                    }
                    ptOut.PtValue(100);
                    SkqMess.Message("生成成功!");
                }
            }
            // Resetting the year to now reloads the date list through ValueChanged when the value
            // changes, so the new date shows up.
            d年份.Value = DateTime.Now;
        }

        private static string SqlText(object value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Counts TB_BLFZXX1 rows matching the filter per XX_CYKB; the filter text is inserted as
        /// is.
        /// </summary>
        private DataTable GetTj1(string strWhere)
        {
            string strSql = string.Format(@"SELECT XX_CYKB as ks, COUNT(1) AS NUM FROM TB_BLFZXX1 WHERE {0} GROUP BY XX_CYKB", strWhere);
            return _runsqlcommon.GetDataTableSql(strSql, "TB_BLFZXX1");
        }

        private DataTable GetTj1(string strWhere,string strGroup)
        {
            // An empty strGroup adds nothing, making the query match the one-argument overload;
            // otherwise the column is both selected and grouped.
            if (!string.IsNullOrEmpty(strGroup)) strGroup = "," + strGroup;
            string strSql = string.Format(@"SELECT XX_CYKB as ks {1}, COUNT(1) AS NUM FROM TB_BLFZXX1 WHERE {0} GROUP BY XX_CYKB {1}", strWhere,strGroup);
            return _runsqlcommon.GetDataTableSql(strSql, "TB_BLFZXX1");
        }

        private DataTable GetTj2(string strWhere)
        {
            // Counts ZY_FZXXB rows joined to TB_BLFZXX1 by admission number, grouped by B.XX_CYKB;
            // callers filter on columns of both tables.
            string sql = string.Format(@"SELECT B.XX_CYKB as ks, COUNT(1) AS NUM FROM ZY_FZXXB A LEFT JOIN TB_BLFZXX1 B ON A.ZY_ZYH=B.XX_ZYH WHERE {0} GROUP BY B.XX_CYKB", strWhere);
            return _runsqlcommon.GetDataTableSql(sql, "ZY_FZXXB");
        }

        private DataTable GetTj3(string strWhere)
        {
            // Groups by XX_ZKKB instead of XX_CYKB, so counts land on that department column.
            string sql = String.Format(@"SELECT XX_ZKKB as ks, COUNT(1) AS NUM FROM TB_BLFZXX1 WHERE {0} GROUP BY XX_ZKKB", strWhere);
            return _runsqlcommon.GetDataTableSql(sql, "TB_BLFZXX1");
        }

        private void B删除行_Click(object sender, EventArgs e)
        {
            DataRowView dr = _bsMain.Current as DataRowView;
            if (dr == null)
            {
                SkqMess.Message("请选择记录后继续!");
                return;
            }
            if (SkqMess.MessageOKCancel("真的要删除吗?"))
            {
                // The database row is deleted first, then the same row leaves _dtMain so the grid
                // drops it.
                _runsqlcommon.RunDataDel(dr.Row);
                _dtMain.Rows.Remove(dr.Row);
                _bsMain.EndEdit();
                SkqMess.Message("删除成功!");
            }
        }

        private void B打印_Click(object sender, EventArgs e)
        {
            // Uses the rows the grid currently shows; an empty result stops before printing.
            DataTable dt = ZnGeneral.FilterToDt(myC1FlexGrid1);
            if (dt.Rows.Count <= 0)
            {
                SkqMess.Message("当前无记录打印,请查询后继续!");
                return;
            }
            MyC1GridClass.MyC1FlexGridSave(myC1FlexGrid1, _bsMain, this);
            // The report template name is built from the table name, here "prt_TB_BLQZYRB1".
            ZnGeneral.PrintQx(string.Format("prt_{0}1", _strTable), new Hashtable(), dt, _strTable, "FrmTool1");
        }

        private void B表列_Click(object sender, EventArgs e)
        {
            // Rebinds only when the column dialog returns OK, so changed column settings take
            // effect.
            if (MyC1GridClass.ButGridColSet(_strTable, myC1FlexGrid1) == DialogResult.OK)
            {
                GridRef();
            }
        }

        private void B返回_Click(object sender, EventArgs e)
        {
            Close();
        }
        void d年份_ValueChanged(object sender, EventArgs e)
        {
            // Matches the first four characters of RBRQ against the picked year and lists each
            // date once, newest first.
            string sql = string.Format("SELECT RBRQ FROM {0} WHERE {1}='{2}' GROUP BY RBRQ ORDER BY RBRQ DESC", _strTable, MySql.SqlSubString("RBRQ",1,4), d年份.Value.ToString("yyyy"));
            DataTable dt = _runsqlcommon.GetDataTableSql(sql, _strTable);
            L日报日期.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                L日报日期.Items.Add(dt.Rows[i]["RBRQ"]);
            }
            // Selecting the first item fires the date load; an empty year leaves the grid as it
            // was.
            if (L日报日期.Items.Count > 0) L日报日期.SelectedItem = L日报日期.Items[0];
        }
        private void L日报日期_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads every row whose RBRQ equals the selected list text, then rebinds.
            _dtMain = MySql.GetDataTable("*", _strTable, string.Format("RBRQ='{0}'", SqlText(L日报日期.Text)));
            GridRef();
        }

        private void B保存修改_Click(object sender, EventArgs e)
        {
            // Saves grid settings, then passes every row in _dtMain to RunDataEdit, changed or
            // not.
            MyC1GridClass.MyC1FlexGridSave(myC1FlexGrid1, _bsMain, this);
            foreach (DataRow row in _dtMain.Rows)
            {
                _runsqlcommon.RunDataEdit(row);
            }
            SkqMess.Message("保存成功!");
        }

        private void myC1FlexGrid1_AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Runs after each data refresh so the totals row is added again for the current rows.
            MyC1GridClass.AddRowHj(myC1FlexGrid1, strSum, true);
        }

        private void B删除日报_Click(object sender, EventArgs e)
        {
            if (!SkqMess.MessageOKCancel(string.Format("真的要删除日报【{0}】", L日报日期.Text))) return;
            // Deletes every stored row for the selected date, then removes that date from the
            // list.
            _runsqlcommon.ExecuteNonQuery(string.Format("DELETE FROM {0} WHERE RBRQ='{1}'", _strTable, SqlText(L日报日期.Text)));
            L日报日期.Items.Remove(L日报日期.SelectedItem);
            SkqMess.Message("删除成功!");
        }
    }
}
