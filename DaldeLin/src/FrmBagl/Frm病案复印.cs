/*
 * Lists records from table tb_bafyjlb whose fy_fysj falls in the range picked in myDateTime101,
 * newest first, and shows them in the grid through _bs复印. Add and edit open Frm档案复印Edit with a row
 * and a mode of "A" or "E". Delete removes the row in the database and then in memory. Printing
 * sends either the current row or the grid's rows to ZnGeneral.PrintQx. Every action reads the
 * selected record from _bs复印.Current, so the binding source must be bound by a query first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;
using static ZnDatabaseConnection.Model.SkqEnum;


// ReSharper disable once CheckNamespace
namespace DaldeLin.FrmBagl {
    public partial class Frm病案复印 : DockContent {
        #region 字段
        /// <summary>
        /// The same table name drives the query, the grid column layout, the delete and both print
        /// calls.
        /// </summary>
        private const string _strTable = "tb_bafyjlb";
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// Replaced by each query; new rows are created from it so they carry its column schema.
        /// </summary>
        private DataTable _dt复印 = new DataTable();
        private readonly BindingSource _bs复印 = new BindingSource();
        private readonly znproc.MyClass.MyCommon _mycommon = new znproc.MyClass.MyCommon();
        #endregion


        public Frm病案复印() {
            InitializeComponent();
        }
        #region 开启
        /// <summary>
        /// Runs the same query as the query button, so the form opens with today's data already
        /// loaded.
        /// </summary>
        private void FrmDajy_Load(object sender, EventArgs e) {
            B开始查询_Click(sender, e);
            GridRef();
        }
        #endregion

        #region 检索数据
        private void B开始查询_Click(object sender, EventArgs e) {
            // Builds the filter on fy_fysj from the picker's date range.
            var strSql = ZnGeneral.GetQzrq(myDateTime101, "fy_fysj", DateTimeType.时间);
            _dt复印 = MySql.GetDataTable("*", _strTable, strSql, "fy_fysj DESC");
            // Rebinding here is what makes the grid show the newly fetched table instead of the
            // old one.
            _bs复印.DataSource = _dt复印;
            GridRef();
            SkqMess.Message("数据获取完成！", 1, null);
        }
        #endregion

        #region Grid刷新
        private void GridRef() {
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bs复印, _strTable);
        }
        #endregion

        #region 返回
        private void B返回1_Click(object sender, EventArgs e) {
            Close();

        }
        #endregion

        #region 新增
        private void B新增2_Click(object sender, EventArgs e) {
            // NewRow only creates a detached row with the table's columns; this method does not
            // add it to _dt复印.
            DataRow dr = _dt复印.NewRow();
            var f = new Frm档案复印Edit(dr, "A");
            f.ShowDialog();
            f.Dispose();
            _bs复印.EndEdit();
        }
        #endregion

        #region 修改
        private void B修改2_Click(object sender, EventArgs e) {
            // Current is null when the list is empty, and the cast yields null then too.
            var drv = _bs复印.Current as DataRowView;
            if (drv == null) {
                SkqMess.Message("请选择记录后继续!");
                return;
            }
            var f = new Frm档案复印Edit(drv.Row, "E");
            f.ShowDialog();
            f.Dispose();
            _bs复印.EndEdit();


        }
        #endregion

        #region 删除
        private void B删除2_Click(object sender, EventArgs e) {
            var drv = _bs复印.Current as DataRowView;
            if (drv == null) {
                SkqMess.Message("请选择记录后继续!");
                return;
            }
            if (SkqMess.MessageOKCancel(string.Format("确实要删除【{0}】吗！", drv["fy_fyr"]))) {
                // The database delete runs before the in-memory removal.
                _runsqlcommon.RunDataDel(drv.Row);
                _dt复印.Rows.Remove(drv.Row);
                _bs复印.EndEdit();
            }
        }
        #endregion

        #region 表列设置
        private void B表列_Click(object sender, EventArgs e) {
            // The grid is rebuilt only when the column dialog returns OK.
            if (MyC1GridClass.ButGridColSet(_strTable, myC1FlexGrid1) == DialogResult.OK) {
                GridRef();
            }

        }
        #endregion

        #region 打印复印单
        private void B打印复印单_Click(object sender, EventArgs e) {
            var drv = _bs复印.Current as DataRowView;
            if (drv == null) {
                SkqMess.Message("请选择记录后继续！");
                return;
            }

            // Clone copies columns but no rows, so the print gets a one-row table holding the
            // current row's values.
            var dtn = _dt复印.Clone();
            dtn.Rows.Add(drv.Row.ItemArray);
            ZnGeneral.PrintQx("prt_bl_bajyjlb3", null, dtn, _strTable, "FrmTool1");

        }
        #endregion

        #region 打印汇总表
        private void B打印汇总表_Click(object sender, EventArgs e) {
            var dt = ZnGeneral.FilterToDt(myC1FlexGrid1);
            // Printing stops when FilterToDt returns no rows.
            if (dt.Rows.Count == 0) {
                SkqMess.Message("当前无记录打印！");
                return;
            }
            ZnGeneral.PrintQx("prt_bl_bajyjlb4", null, dt, _strTable, "FrmTool1");
        }
        #endregion
    }
}
