/*
 * Builds a discharge diagnosis quality table. On load, an empty table with the schema of
 * TB_BLQZDZLFXB is bound to the grid. Each statistics run fetches inpatient records for the chosen
 * discharge date range and department, adds each record's diagnosis categories to a summary row
 * from BaClass.GetTjDr, and then turns the counts into percentage rates. Rebinding the grid raises
 * AfterDataRefresh, where a totals row is added. Printing uses the grid's filtered rows.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnCommon.ZnClass.ZnReport;
using DaldeLin.Class;

namespace DaldeLin.Frm查询
{
    public partial class FrmQ出院质量分析 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Serves as the schema source, the grid layout key, the column-settings key and, through
        /// string.Format, the print template name "prt_TB_BLQZDZLFXB1".
        /// </summary>
        private const string _strTable = "TB_BLQZDZLFXB";
        private DataTable _dtMain = new DataTable();
        private BindingSource _bsMain = new BindingSource();
        private readonly znproc.MyClass.MyCommon _mycommon = new znproc.MyClass.MyCommon();

        public FrmQ出院质量分析()
        {
            InitializeComponent();
        }

        private void FrmQueryInfo_Load(object sender, EventArgs e)
        {
            znproc.ClassZy.MyZyClass.SetKsCombo("z", this.myComboBox1);
            // The condition 1=2 matches no row, so this yields only the column structure that the
            // statistics run fills.
            _dtMain = MySql.GetDataTable("*", _strTable, "1=2");
            GridRef();
        }

        /// <summary>
        /// Rebinds the binding source to the current _dtMain and rebuilds the grid columns for this
        /// table, passing the ID, TJSJ and KS columns as the third argument.
        /// </summary>
        private void GridRef(int i = 0)
        {
            _bsMain.DataSource = _dtMain;
            myC1FlexGrid1.GetC1FlexGrid(_bsMain, _strTable, new[] { "ID", "TJSJ", "KS" });
        }

        //按查询键执行
        private void B开始统计_Click(object sender, EventArgs e)
        {
            // Clearing first makes every run count from zero instead of adding to the previous
            // result.
            _dtMain.Rows.Clear();
            _bsMain.C1GridQueryCs(myC1FlexGrid1);
            var dt = BaClass.GetDtZyxxAll(myDateTime101, myComboBox1.Text);
            // The source's discharge department column is renamed KS, the department column name
            // of the summary table.
            dt.Columns["XX_CYKB"].ColumnName = "KS";
            foreach (DataRow drow in dt.Rows)
            {
                var dr = BaClass.GetTjDr(ref _dtMain, drow, myDateTime101.Value);
                // Each source record adds one to CYRS; for example, three records landing in the
                // same summary row give CYRS 3.
                dr["CYRS"] = dr["CYRS"].ToInt() + 1;
                // Any value other than "不符" or "疑诊", including an empty one, is counted as _XF;
                // the two switches below follow the same rule.
                switch (drow["RYYCYZD"].ToStr())
                {
                    case "不符":
                        dr["RYYCYZD_BF"] = dr["RYYCYZD_BF"].ToInt() + 1;
                        break;
                    case "疑诊":
                        dr["RYYCYZD_YZ"] = dr["RYYCYZD_YZ"].ToInt() + 1;
                        break;
                    default:
                        dr["RYYCYZD_XF"] = dr["RYYCYZD_XF"].ToInt() + 1;
                        break;
                }
                switch (drow["SQYSHZD"].ToStr())
                {
                    case "不符":
                        dr["SQYSHZD_BF"] = dr["SQYSHZD_BF"].ToInt() + 1;
                        break;
                    case "疑诊":
                        dr["SQYSHZD_YZ"] = dr["SQYSHZD_YZ"].ToInt() + 1;
                        break;
                    default:
                        dr["SQYSHZD_XF"] = dr["SQYSHZD_XF"].ToInt() + 1;
                        break;
                }
                switch (drow["LCYBLZD"].ToStr())
                {
                    case "不符":
                        dr["LCYBLZD_BF"] = dr["LCYBLZD_BF"].ToInt() + 1;
                        break;
                    case "疑诊":
                        dr["LCYBLZD_YZ"] = dr["LCYBLZD_YZ"].ToInt() + 1;
                        break;
                    default:
                        dr["LCYBLZD_XF"] = dr["LCYBLZD_XF"].ToInt() + 1;
                        break;
                }
                // Only "待诊" goes to CYSZD_DZ; every other value, blank included, counts as
                // CYSZD_QZ.
                switch (drow["CYSZDQK"].ToStr())
                {
                    case "待诊":
                        dr["CYSZD_DZ"] = dr["CYSZD_DZ"].ToInt() + 1;
                        break;
                    default:
                        dr["CYSZD_QZ"] = dr["CYSZD_QZ"].ToInt() + 1;
                        break;
                }
                // Any value but "否", including a blank, is counted in ZYQZSJ.
                if (drow["ZYSRNQZ"].ToStr()!="否")
                {
                    dr["ZYQZSJ"] = dr["ZYQZSJ"].ToInt() + 1;
                }


            }
            // Rates are count / CYRS × 100 passed through ToDecimal2; for example, 7 _XF out of 8
            // gives 87.5. Rows with CYRS 0 are skipped, so their rate columns are left unset.
            foreach (DataRow drow in _dtMain.Rows)
            {
                var cyrs = drow["CYRS"].ToInt();
                if (cyrs != 0)
                {
                    drow["RYYCYZD_XFL"] = (drow["RYYCYZD_XF"].ToDecimal()/cyrs*100).ToDecimal2();
                    drow["RYYCYZD_YZL"] = (drow["RYYCYZD_YZ"].ToDecimal() / cyrs * 100).ToDecimal2();
                    drow["SQYSHZD_XFL"] = (drow["SQYSHZD_XF"].ToDecimal() / cyrs * 100).ToDecimal2();
                    drow["SQYSHZD_YZL"] = (drow["SQYSHZD_YZ"].ToDecimal() / cyrs * 100).ToDecimal2();
                    drow["LCYBLZD_XFL"] = (drow["LCYBLZD_XF"].ToDecimal() / cyrs * 100).ToDecimal2();
                    drow["LCYBLZD_YZL"] = (drow["LCYBLZD_YZ"].ToDecimal() / cyrs * 100).ToDecimal2();
                    drow["ZYQZSJL"] = (drow["ZYQZSJ"].ToDecimal() / cyrs * 100).ToDecimal2();
                    drow["CYSZD_QZL"] = (drow["CYSZD_QZ"].ToDecimal() / cyrs * 100).ToDecimal2();
                }
            }

            // Rebinding refreshes the grid, which fires AfterDataRefresh and adds the totals row.
            GridRef();
            "数据获取成功！".Message(1, null);

        }

        //打印按钮响应
        private void B打印_Click(object sender, EventArgs e)
        {
            // Prints only the rows the grid currently shows after filtering, which may be fewer
            // than _dtMain holds.
            var dt = myC1FlexGrid1.FilterToDt();
            if (dt.Rows.Count == 0)
            {
                "当前无记录打印,请查询后继续!".Message();
                return;
            }
            myC1FlexGrid1.MyC1FlexGridSave(_bsMain, this);
            ZnGeneral.PrintQx(string.Format("prt_{0}1", _strTable), new Hashtable(), dt, _strTable, "FrmTool1");
        }

        //表列按钮响应
        private void B表列_Click(object sender, EventArgs e)
        {
            // The grid is rebuilt only when the column dialog closes with OK.
            if (MyC1GridClass.ButGridColSet(_strTable, myC1FlexGrid1) == DialogResult.OK)
            {
                GridRef(1);
            }
        }

        //返回按钮响应
        private void B返回_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void myC1FlexGrid1_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // The first list holds the count columns and the second the percentage columns filled
            // by the statistics run.
            myC1FlexGrid1.AddRowHj(new[] { "CYRS", "RYYCYZD_XF", "RYYCYZD_BF","RYYCYZD_YZ","SQYSHZD_XF","SQYSHZD_BF","SQYSHZD_YZ","LCYBLZD_XF","LCYBLZD_BF","LCYBLZD_YZ","CYSZD_QZ","CYSZD_DZ","ZYQZSJ" }
                , new[] { "RYYCYZD_XFL", "RYYCYZD_YZL", "SQYSHZD_XFL", "SQYSHZD_YZL",  "LCYBLZD_XFL", "LCYBLZD_YZL", "ZYQZSJL", "CYSZD_QZL" }, true);
        }
    }
}
