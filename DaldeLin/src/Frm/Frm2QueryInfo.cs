/*
 * Reads rows of tb_blfzxx1 whose xx_cyrq is not empty into a table once when the form loads and
 * shows them in the grid through a BindingSource. Later queries narrow the rows by setting the
 * BindingSource filter instead of reading the database again. csql holds the last filter
 * expression, and printing reuses it, so the printed rows follow the most recent query. GetCount
 * refreshes the count label after each load or filter change.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;
using znproc.MyClass;

namespace DaldeLin.Frm
{
    public partial class Frm2QueryInfo : Form
    {
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        MyCommon mycommon = new MyCommon();
        DataTable dt_blfzxx1 = new DataTable();
        BindingSource bs_blfzxx1 = new BindingSource();
        /// <summary>
        /// Last filter expression, shared by the query and print handlers; it stays empty until a
        /// query runs.
        /// </summary>
        string csql = "";
        public Frm2QueryInfo()
        {
            InitializeComponent();
        }

        private void FrmQueryInfo_Load(object sender, EventArgs e)
        {
            // Read once; later filtering works only on this in-memory copy.
            dt_blfzxx1 = _runsqlcommon.GetDataTableSql("select * from tb_blfzxx1 where xx_cyrq<>''", "tb_blfzxx1");
            bs_blfzxx1.DataSource = dt_blfzxx1;
            mycommon.GetGrid(dgvBlfzxx1, bs_blfzxx1, "tb_blfzxx1", 0);
            // Preselects the first query field, so a query without a choice filters on xx_bah.
            comQukey.Text = "病案号";
            GetCount();
            CenterToParent();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void butQuery_Click(object sender, EventArgs e)
        {
            string cquzj = "";
            // Maps the shown field name to its column; any other text, including empty, leaves
            // cquzj empty so only the date condition applies.
            switch (comQukey.Text)
            {
                case "病案号":
                    cquzj = "xx_bah";
                    break;
                case "住院号":
                    cquzj = "xx_zyh";
                    break;
                case "姓名":
                    cquzj = "xx_xm";
                    break;
                case "姓名音码":
                    cquzj = "xx_pym";
                    break;
                case "性别":
                    cquzj = "xx_xb";
                    break;
                case "床位号":
                    cquzj = "xx_cwh";
                    break;
                case "医疗付款方式":
                    cquzj = "blfffs";
                    break;
                case "医疗证号":
                    cquzj = "xx_ylzh";
                    break;
                case "出生地":
                    cquzj = "xx_csd";
                    break;
                case "工作单位及地址":
                    cquzj = "xx_gzdwdz";
                    break;
                case "联系人姓名":
                    cquzj = "xx_lxrxm";
                    break;
                case "入院科别":
                    cquzj = "xx_rykb";
                    break;
                case "出院科别":
                    cquzj = "xx_cykb";
                    break;
                case "入院情况":
                    cquzj = "xx_rysqk";
                    break;
                case "门诊医生":
                    cquzj = "xx_mzys";
                    break;
                case "门(急)诊诊断":
                    cquzj = "xx_mjzzd";
                    break;
                default:
                    cquzj = "";
                    break;
            }
            // Rebuilt from the date range on every query, so conditions from earlier queries never
            // pile up.
            csql = ZnGeneral.GetQzrq(myDateTime191, "xx_cyrq", SkqEnum.DateTimeType.Date);
            // Doubling quotes keeps the literal parseable, e.g. O'NEIL becomes O''NEIL inside
            // '...'.
            string cquvalue = textQuvalue.Text.ToUpper().Replace("'", "''");
            // Fuzzy mode matches a substring: choosing 病案号 with 12 appends " and xx_bah like
            // '%12%'".
            if (radFuzzy.Checked)//模糊查询
            {
                if (!string.IsNullOrEmpty(cquzj))
                    csql += string.Format(" and {0} like '%{1}%'", cquzj, cquvalue);
                bs_blfzxx1.Filter = csql;
            }
            else//精确查询
            {
                if (!string.IsNullOrEmpty(cquzj))
                    csql += string.Format(" and {0} = '{1}'", cquzj, cquvalue);
                bs_blfzxx1.Filter = csql;
            }
            // Moves the current position back to the first row that passes the new filter.
            bs_blfzxx1.MoveFirst();
            GetCount();
        }

        private void GetCount()
        {
            // RowCount holds no placeholder row, because users cannot add rows in this grid.
            labTs.Text = "共有记录：" + dgvBlfzxx1.RowCount;
        }

        private void butShowAll_Click(object sender, EventArgs e)
        {
            // Clearing csql as well means a later print is not limited by the old query.
            csql = "";
            comQukey.Text = "";
            textQuvalue.Text = "";
            bs_blfzxx1.RemoveFilter();
            GetCount();
        }

        private void comQukey_SelectedIndexChanged(object sender, EventArgs e)
        {
            textQuvalue.Text = "";
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void butPrint_Click(object sender, EventArgs e)
        {
            // Rebuilds the printable table from the current filter; an empty result shows a
            // message and stops before the report.
            DataTable dt = ZnGeneral.FilterToDt(bs_blfzxx1, csql, "xx_cyrq");
            if (dt.Rows.Count == 0)
            {
                SkqExtensions.SkqMess.Message("没有记录可打印！");
                return;
            }
            dt.TableName = "pb_blfzxx1";
            prttools("prt_blfzxx1cytj.fr3", dt, "患者基本信息统计报表");
        }

        /// <summary>
        /// 打印工具
        /// </summary>
        /// <param name="pname">模板名称</param>
        /// <param name="dt">数据源</param>
        /// <param name="mtext">标题</param>
        void prttools(string pname, DataTable dt, string mtext)
        {
        }

        private void butExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
