/*
 * Queries settlement records from the gz_ybmain table and shows them in a grid with a totals row.
 * Load fills the insurance type, clearing type and settlement agency filters. The query button
 * reads those filters and the date range and rebinds _dtQuery through _bsQuery. The other buttons
 * act on that query result through InterfaceMethod and the delegates given to the constructor: one
 * sends the reconciliation totals, two look up settlement info or fee details for the current row,
 * and one cancels a settlement.
 */
using System;
using System.Windows.Forms;
using Almenix.MyClass;
using Almenix.Model;
using System.Data;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using Ipublic.Iclass;
using ZnCommon.MyDataConnection;
using MySql = ZnCommon.ZnClass.MySql;

namespace Almenix.MyForm
{
    public partial class Frm医保对账 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// 定义类变量
        /// </summary>
        DataTable _dtQuery = new DataTable();
        /// <summary>
        /// Acts as the grid's data source, so its Current row is the record that GetSelDr and the
        /// cancel handler read.
        /// </summary>
        private readonly BindingSource _bsQuery = new BindingSource();


        /// <summary>
        /// Stores the delegates before InitializeComponent runs. The 9001 delegate is used only to
        /// build _interfaceMethod; the rest are passed in on each later call.
        /// </summary>
        public Frm医保对账(
            InterfaceMethod.Func_EventHandler<I3201Model> run3201,
            InterfaceMethod.Func_EventHandler<I5203Model> run5203,
            InterfaceMethod.Func_EventHandler_out run5204,
            InterfaceMethod.Func_EventHandler qxmzjs,
            InterfaceMethod.Func_EventHandler<I9001Model> func9001)
        {
            _run3201 = run3201;
            _run5203 = run5203;
            _run5204 = run5204;
            _qxmzjs = qxmzjs;
            _interfaceMethod = new InterfaceMethod(func9001);
            InitializeComponent();
        }
        private readonly InterfaceMethod _interfaceMethod;

        /// <summary>
        /// 定义接口代理类
        /// </summary>
        private readonly InterfaceMethod.Func_EventHandler<I3201Model> _run3201;

        private readonly InterfaceMethod.Func_EventHandler<I5203Model> _run5203;

        private readonly InterfaceMethod.Func_EventHandler_out _run5204;

        private readonly InterfaceMethod.Func_EventHandler _qxmzjs;

        private void Form1_Load(object sender, EventArgs e)
        {
            // Fills both combos from the code tables "insutype" and "clr_type"; the query and
            // reconciliation later read their text up to the first dot.
            Ipublic.Iclass.MyPublic.SetYbdmCombo("insutype", C险种, "");
            Ipublic.Iclass.MyPublic.SetYbdmCombo("clr_type", C清算类别, "");

            //设置经办机构
            DataTable table = _runsqlcommon.GetDataTableSql("select PRM_YKB037 from gz_ybmain group by PRM_YKB037", "gz_ybmain");
            foreach (DataRow dr in table.Rows)
            {
                // Agency codes that read as empty are not added, so the list holds only the
                // non-empty distinct values returned by the group-by query.
                if (!string.IsNullOrEmpty(ZnGeneral.GetValueString(dr["PRM_YKB037"])))
                {
                    C结算经办机构.Items.Add(dr["PRM_YKB037"]);
                }
            }
            // Preselects the first agency. With no agencies the text stays empty, and the query
            // then matches only rows whose PRM_YKB037 equals ''.
            if (C结算经办机构.Items.Count > 0)
            {
                C结算经办机构.Text = C结算经办机构.GetItemText(C结算经办机构.Items[0]);
            }

        }

        private void B开始查询_Click_1(object sender, EventArgs e)
        {
            _dtQuery?.Rows.Clear();

            MyC1GridClass.C1GridQueryCs(_bsQuery, myC1FlexGrid1);
            String str字段 =MySql.GetFiels("gz_ybmain",false);
            // Each code combo's text is cut at the first dot, so "A.B" becomes "A", and single
            // quotes are doubled. The start date gets 00:00:00 and the end date 23:59:59, so both
            // end days are fully included. The insurance type is matched as a prefix through LIKE;
            // the clearing type and agency must match exactly.
            _dtQuery = _runsqlcommon.GetDataTableSql(string.Format(" SELECT {5} FROM gz_ybmain  WHERE PRM_AAE036>='{0}' AND PRM_AAE036<='{1}' AND PRM_YKB065 like'{2}%' AND PRM_YKA316='{3}'"+
                " AND PRM_YKB037='{4}'  ORDER BY PRM_AAE036", myDateTime101.dateTimePicker1.Text + " 00:00:00",
                myDateTime101.dateTimePicker2.Text + " 23:59:59", 
                C险种.Text.Split('.')[0].Replace("'", "''"),
                C清算类别.Text.Split('.')[0].Replace("'", "''"),
                                                                               C结算经办机构.Text.Replace("'", "''"), str字段), "gz_ybmain");
            _bsQuery.DataSource = _dtQuery;
            // Runs after the binding so that the cell selection mode and the disabled clipboard
            // copy apply to the newly bound data.
            myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.None;
            myC1FlexGrid1.AutoSizeCols();
            //表格设置
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsQuery, false, "ZY_ZYH", "住院门诊号", 120, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsQuery, false, "PRM_AAC003", "姓名", 70, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsQuery, false, "PRM_AAC004", "性别", 50, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsQuery, false, "PRM_AAC001", "人员编号", 160, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsQuery, false, "PRM_AAC002", "身份证号", 140, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsQuery, false, "PRM_AAE036", "结算时间", 135, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsQuery, false, "PRM_AKC190", "就诊ID", 80, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsQuery, false, "PRM_YKA103", "结算ID", 80, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsQuery, false, "PRM_YKA055", "费用总额", 80, "右", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsQuery, false, "PRM_YKA248", "基金支付", 80, "右", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsQuery, false, "PRM_YKA065", "个人账户支付", 80, "右", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsQuery, false, "YKA063", "个人现金支付", 80, "右", "");


            // Called directly with null event args so the totals row is rebuilt for the new data.
            myC1FlexGrid1_AfterDataRefresh(sender, null);
            ZnGeneral.JbMess("数据查询成功！", 1);




        }

        private void B返回_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void myC1FlexGrid1_AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Passes the four amount columns (total, fund, personal account, cash) to AddRowHj.
            MyC1GridClass.AddRowHj(myC1FlexGrid1, new []{ "PRM_YKA055", "PRM_YKA248" , "PRM_YKA065", "YKA063" },true);
        }

        private void B医保结算对账_Click(object sender, EventArgs e)
        {

            // The totals come from the last query, but the filters are read again from the combos
            // now, so changing a filter after querying sends totals that do not match it. Only the
            // medical fee sum is limited to rows with a non-empty PRM_YKA103; the count includes
            // every row. Quotes are not doubled here because no SQL is built.
            var model = new
            {
                insutype = C险种.Text.Split('.')[0],
                clr_type = C清算类别.Text.Split('.')[0],
                setl_optins = C结算经办机构.Text,
                stmt_begndate = myDateTime101.dateTimePicker1.Text + " 00:00:00",
                stmt_enddate = myDateTime101.dateTimePicker2.Text + " 23:59:59",
                medfee_sumamt = _dtQuery.Compute("sum(PRM_YKA055)", "PRM_YKA103<>''"),
                fund_pay_sumamt = _dtQuery.Compute("sum(PRM_YKA248)", ""),
                acct_pay = _dtQuery.Compute("sum(PRM_YKA065)", ""),
                fixmedins_setl_cnt = _dtQuery.Rows.Count
            };
            _interfaceMethod.I3201(model, _run3201);
        }

        private void B结算信息_Click(object sender, EventArgs e)
        {
            // GetSelDr has already shown the prompt, so the handler only needs to return.
            DataRowView dr = GetSelDr();
            if (dr == null)
            {
                return;
            }
            // Identifies the settlement by person number, visit ID and settlement ID taken from
            // the current row.
            _interfaceMethod.I5203(ZnGeneral.GetValueString(dr["PRM_AAC001"]), ZnGeneral.GetValueString(dr["PRM_AKC190"]), ZnGeneral.GetValueString(dr["PRM_YKA103"]), _run5203);
        }

        private void B费用明细_Click(object sender, EventArgs e)
        {
            DataRowView dr = GetSelDr();
            if (dr == null)
            {
                return;
            }

            _interfaceMethod.I5204(ZnGeneral.GetValueString(dr["PRM_AAC001"]), ZnGeneral.GetValueString(dr["PRM_AKC190"]), ZnGeneral.GetValueString(dr["PRM_YKA103"]), _run5204);
        }


        /// <summary>
        /// Returns the bound row at the binding position, or null after warning the user.
        /// </summary>
        private DataRowView GetSelDr()
        {
            DataRowView current = _bsQuery.Current as DataRowView;
            if (current == null)
            {
                ZnGeneral.JbMess("请选择记录后继续！");
            }
            return current;
        }




        private void B单据作废_Click(object sender, EventArgs e)
        {

            // Does the same check as GetSelDr inline, using a pattern match.
            if (!(_bsQuery.Current is DataRowView current))
            {
                ZnGeneral.JbMess("请选择记录后继续!");
                return;
            }
            if (!ZnGeneral.JbMess(string.Format("真的要取消【{0}】结算吗?", current["PRM_AAC003"]), "yesno") )
            {
                return;
            }
            // The cancel is keyed on ZY_ZYH. The grid is not requeried afterwards, and the HIS
            // document has to be voided by hand, as the success message states.
            if (_interfaceMethod.MzCancel(current["ZY_ZYH"].ToString(),_qxmzjs))
            {
                ZnGeneral.JbMess("取消结算成功，请手动作废HIS单据!");
            }
            else
            {
                ZnGeneral.JbMess("取消结算失败!");
            }
            return;
        }

        
    }
}
