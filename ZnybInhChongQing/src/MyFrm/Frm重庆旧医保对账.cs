/*
 * Lets the user pull settled records from gz_ybmain for a date range and filters, then reconcile
 * them or act on a single settlement. Form1_Load fills the three filter combo boxes. B开始查询_Click_1
 * queries the table, binds it to the grid through _bsQuery and shows the totals in Lts. The other
 * buttons only have data to work on after a query. The reconciliation reads the _dtQuery table,
 * while the per-row buttons use the row that is current in _bsQuery.
 */
using Almenix.Model;
using SkqExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnHisInterface;
using C1.Win.C1FlexGrid;
using WeifenLuo.WinFormsUI.Docking;

namespace ZnybInhChongQing.MyFrm
{
    public partial class Frm重庆旧医保对账 : DockContent
    {
        /// <summary>
        /// Shared SQL helper, used both to load the agency list and to run the main query.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();

        /// <summary>
        /// The grid's binding source; its Current row is the selection that the detail, fee and
        /// cancel buttons act on.
        /// </summary>
        private readonly BindingSource _bsQuery = new BindingSource();

        /// <summary>
        /// Starts as an empty table, so reconciliation before any query sees zero rows and stops
        /// with a message.
        /// </summary>
        private DataTable _dtQuery = new DataTable();

        public Frm重庆旧医保对账()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            MyYbPublic.SetYbdmCombo("insutype", C险种, false);
            MyYbPublic.SetYbdmCombo("clr_type", C清算类别, false);
            //结算经办机构
            var xdt = _runsqlcommon.GetDataTableSql("select PRM_YKB037 from gz_ybmain group by PRM_YKB037", "gz_ybmain");
            foreach (DataRow xdr in xdt.Rows)
            {
                // Distinct agency values come from GROUP BY; null or empty values are skipped, so
                // the list holds only usable codes.
                if (!string.IsNullOrEmpty(xdr["PRM_YKB037"].ToStr()))
                    C结算经办机构.Items.Add(xdr["PRM_YKB037"]);
            }
            // The first agency found becomes the default filter; if none exist, the text stays
            // empty and no agency condition is added.
            if (C结算经办机构.Items.Count > 0)
                C结算经办机构.Text = C结算经办机构.GetItemText(C结算经办机构.Items[0]);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal without ending it.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// 开始查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B开始查询_Click_1(object sender, EventArgs e)
        {
            // The previous rows are cleared before the table reference is replaced by the new
            // query result.
            _dtQuery?.Rows.Clear();
            MyC1GridClass.C1GridQueryCs(_bsQuery, myC1FlexGrid1);
            var condition = "";
            // Only the part before the first '.' is used, so a text like "A.B" filters on "A". The
            // insurance type is a prefix match (LIKE), while the other two filters are exact
            // matches.
            if (!string.IsNullOrEmpty(C险种.Text.Trim())) condition += $" AND PRM_YKB065 like'{SqlText(C险种.Text.Split('.')[0])}%' ";
            if (!string.IsNullOrEmpty(C清算类别.Text.Trim())) condition += $" AND PRM_YKA316='{SqlText(C清算类别.Text.Split('.')[0])}' ";
            if (!string.IsNullOrEmpty(C结算经办机构.Text.Trim())) condition += $"  AND PRM_YKB037='{SqlText(C结算经办机构.Text.Split('.')[0])}' ";
            var fiels = ZnCommon.ZnClass.MySql.GetFiels("gz_ybmain", false);
            // The date pickers are widened to whole days, 00:00:00 through 23:59:59, inclusive.
            // Rows whose PRM_YKA103 is empty are excluded, and the newest rows come first.
            _dtQuery = _runsqlcommon.GetDataTableSql($" SELECT {fiels} FROM gz_ybmain " +
                                                     $" WHERE PRM_AAE036>='{myDateTime101.dateTimePicker1.Text + " 00:00:00"}' AND PRM_AAE036<='{myDateTime101.dateTimePicker2.Text + " 23:59:59"}' AND PRM_YKA103<>'' " +
                                                     $"{condition} ORDER BY PRM_AAE036 DESC"
                    , "gz_ybmain");
            _bsQuery.DataSource = _dtQuery;
            myC1FlexGrid1.SelectionMode = SelectionModeEnum.Cell;
            myC1FlexGrid1.ClipboardCopyMode = ClipboardCopyModeEnum.None;
            myC1FlexGrid1.AutoSizeCols();
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsQuery, false, "ZY_ZYH", "住院门诊号", 120);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsQuery, false, "PRM_AAC003", "姓名", 70);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsQuery, false, "PRM_AAC004", "性别", 50);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsQuery, false, "PRM_AAC001", "人员编号", 160);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsQuery, false, "PRM_AAC002", "身份证号", 140);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsQuery, false, "PRM_AAE036", "结算时间", 135);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsQuery, false, "PRM_AKC190", "就诊ID", 80);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsQuery, false, "PRM_YKA103", "结算ID", 80);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsQuery, false, "PRM_YKA055", "费用总额", 80, "右");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsQuery, false, "PRM_YKA248", "基金支付总额", 80, "右");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsQuery, false, "PRM_YKA065", "个人账户支付", 80, "右");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsQuery, false, "YKA063", "个人现金支付", 80, "右");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsQuery, true, "ISDELETE", "作废", 50);
            // The count includes every row, but the money totals come from Sum and so leave out
            // rows flagged deleted.
            Lts.Text = $"结算合计：笔数：{_dtQuery.Rows.Count}　费用总额：{Sum("PRM_YKA055")}　基金支付总额：{Sum("PRM_YKA248")}　个人账户支付：{Sum("PRM_YKA065")}　个人现金支付：{Sum("YKA063")}";
            SkqMess.Message("数据查询成功！", 1, null);
        }

        private decimal Sum(string fielName)
        {
            // DataTable.Compute sums the column only over rows whose isdelete is null or false.
            return _dtQuery.Compute($"sum({fielName})", "isdelete is null or isdelete=false").ToDecimal();
        }

        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B返回_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void B医保结算对账_Click(object sender, EventArgs e)
        {
            if (_dtQuery.Rows.Count == 0)
            {
                SkqMess.Message("当前无对账记录，请查询后继续！");
                return;
            }
            // A row flagged deleted counts twice and a live row once. For example, 5 false rows
            // and 2 true rows give 5 + 2×2 = 9. Rows whose ISDELETE is null count as live rows.
            var jysl = _dtQuery.Select("isdelete is null or isdelete=false").Length;
            jysl += _dtQuery.Select("isdelete=true").Length * 2;
            // The three amounts use the same deleted-row filter as the status bar. setl_optins
            // takes the agency text whole, while the other two codes are cut at '.'.
            var entity = new I3201InputModel
            {
                insutype = C险种.Text.Split('.')[0],
                clr_type = C清算类别.Text.Split('.')[0],
                setl_optins = C结算经办机构.Text,
                stmt_begndate = myDateTime101.dateTimePicker1.Text + " 00:00:00",
                stmt_enddate = myDateTime101.dateTimePicker2.Text + " 23:59:59",
                medfee_sumamt = Sum("PRM_YKA055"),
                fund_pay_sumamt = Sum("PRM_YKA248"),
                acct_pay = Sum("PRM_YKA065"),
                fixmedins_setl_cnt = jysl
            };
            Almenix.MyClass.InterfaceMethod.I3201(entity);
        }

        /// <summary>
        /// Shows a prompt and returns null when nothing is selected; each caller must stop when it
        /// gets null.
        /// </summary>
        private DataRowView GetSelDr()
        {
            var dr = _bsQuery.Current as DataRowView;
            if (dr == null)
            {
                SkqMess.Message("请选择记录后继续！");
            }
            return dr;
        }
        private void B结算信息_Click(object sender, EventArgs e)
        {
            var dr = GetSelDr();
            if (dr == null)
            {
                return;
            }
            //结算详情
             Almenix.MyClass.InterfaceMethod.I5203(dr["PRM_AAC001"].ToStr(), dr["PRM_AKC190"].ToStr(), dr["PRM_YKA103"].ToStr(), "", out I5203Model i5203Model);
        }

        private void B费用明细_Click(object sender, EventArgs e)
        {
            var dr = GetSelDr();
            if (dr == null)
            {
                return;
            }
            //费用明细
             Almenix.MyClass.InterfaceMethod.I5204(dr["PRM_AAC001"].ToStr(), dr["PRM_AKC190"].ToStr(), dr["PRM_YKA103"].ToStr(), "", out List<I5204Model> i5203Models);
        }

        /// <summary>
        /// Asks for confirmation by patient name, then cancels by the row's settlement ID. The grid
        /// is not re-queried afterwards, so the row stays shown until the next query.
        /// </summary>
        private void B单据作废_Click(object sender, EventArgs e)
        {
            if (!(_bsQuery.Current is DataRowView dr))
            {
                SkqMess.Message("请选择记录后继续!");
                return;
            }
            var result = SkqMess.MessageOKCancel($"真的要取消【{dr["PRM_AAC003"]}】结算吗?");
            if (!result) return;
            var res = Almenix.MyClass.InterfaceMethod.MzCancel(dr["prm_yka103"].ToStr());
            SkqMess.Message(res ? "取消结算成功，请手动作废HIS单据!" : "取消结算失败!");
        }

        private void myC1FlexGrid1_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Rows whose ISDELETE is TRUE are drawn in red.
            MyC1GridClass.MyC1FlexGridRowColor(ref myC1FlexGrid1, "ISDELETE,=,TRUE,B,V", _bsQuery, e, Color.Red);
        }
    }
}
