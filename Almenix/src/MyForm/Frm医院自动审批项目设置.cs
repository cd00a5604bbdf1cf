/*
 * Shows the gj_mxspxm table in a grid and lets the user add, edit or delete its rows. Adding and
 * editing go through Frm医院自动审批项目设置Edit, and deleting goes through RunDataDel. After each change
 * the grid is fully reloaded by DataRefresh, which replaces the shared DataTable and rebinds the
 * BindingSource, so the grid's current row always comes from the latest load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Almenix.MyClass;
using static Almenix.MyClass.InterfaceMethod;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace Almenix.MyForm
{
    public partial class Frm医院自动审批项目设置 : Form
    {
        /// <summary>
        /// The Current row of this binding source decides which record edit and delete act on.
        /// </summary>
        private readonly BindingSource _bsGjMxspxm = new();
        private readonly RunSqlCommon _runSql = new();
        private DataTable _dtGjMxspxm;

        public Frm医院自动审批项目设置()
        {
            InitializeComponent();
        }

        private void Frm医院自动审批项目设置_Load(object sender, EventArgs e)
        {
            B刷新_Click(sender, e);
        }

        private void B刷新_Click(object sender, EventArgs e)
        {
            DataRefresh();
        }

        /// <summary>
        /// Reloads the table and rebuilds the grid's five columns on every call. The edit form also
        /// receives this method as its callback; neither caller reads the returned true.
        /// </summary>
        public object DataRefresh()
        {
            _dtGjMxspxm = MySql.GetDataTable("gj_mxspxm");
            _bsGjMxspxm.DataSource = _dtGjMxspxm;

            var myC1FlexGridList = new List<ZnCommon.Model.C1GridColumnModel>
            {
                new(false, "HIS_BM", "HIS编码", 100, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter),
                new(false, "HIS_MC", "HIS名称", 200, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter),
                new(false, "YB_BM", "医保项目编码", 150, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter),
                new(false, "YP_MC", "医保项目名称", 200, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter),
                new(false, "CS", "审批次数", 80, C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter)
            };

            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsGjMxspxm, myC1FlexGridList);
            ZnCommon.C1Grid.C1GridSet.C1GridCs(myC1FlexGrid1);

            return true;
        }

        private void B新增_Click(object sender, EventArgs e)
        {
            // The new row takes the table's schema but is not added to the table; the edit form
            // decides whether to save it.
            var frm = new Frm医院自动审批项目设置Edit(_dtGjMxspxm.NewRow(), DataRefresh);
            frm.ShowDialog();
            frm.Dispose();

            // Reloads even if the dialog was cancelled, because nothing reports back whether a row
            // changed.
            B刷新_Click(sender, e);
        }

        private void B修改_Click(object sender, EventArgs e)
        {
            if (_bsGjMxspxm.Current is not DataRowView dr)
            {
                SkqMess.Message("请选择记录后继续！");
                return;
            }

            var frm = new Frm医院自动审批项目设置Edit(dr.Row, DataRefresh);
            frm.ShowDialog();
            frm.Dispose();

            B刷新_Click(sender, e);
        }

        private void B删除_Click(object sender, EventArgs e)
        {
            if (_bsGjMxspxm.Current is not DataRowView drv)
            {
                SkqMess.Message("请选择记录后继续！");
                return;
            }

            // The confirmation names the record by its insurance item name, YP_MC.
            if (!SkqMess.MessageOKCancel($"真的要删除【{drv["YP_MC"]}】吗？")) return;

            _runSql.RunDataDel(drv.Row);
            B刷新_Click(sender, e);
        }

        private void B返回_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void B帮助_Click(object sender, EventArgs e)
        {
            var sb = $"医院审核：若临时有自费项目，设置为不通过。\r\n" +
                     $"医院自动审批项目设置：\r\n1.凡是每次都报销的项目，不用设置；" +
                     $"\r\n2.若项目多次使用，全部自费或报销次数小于使用次数的才设置。";
            SkqMess.Message(sb);
        }
    }
}
