/*
 * Loads borrowing records from tb_bajyjlb within the date range chosen in myDateTime101, newest
 * first, and shows them in the grid through _bs复印. Each query replaces _dt复印 and rebinds the grid
 * through GridRef. Add and edit open the edit dialog on a row with a mode letter. Delete removes
 * the record from the database and then from the local table, and the print items send rows to
 * report templates.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;
using znproc.MyClass;

namespace DaldeLin.FrmBagl
{
    public partial class Frm病案借阅 : DockContent
    {
        /// <summary>
        /// The same table name drives the query, the grid column layout and the print calls.
        /// </summary>
        private const string _strTable = "tb_bajyjlb";
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// Not readonly because each query replaces it with a new table.
        /// </summary>
        private DataTable _dt复印 = new DataTable();
        private readonly BindingSource _bs复印 = new BindingSource();
        private readonly MyCommon _mycommon = new MyCommon();


        public Frm病案借阅()
        {
            InitializeComponent();
        }

        private void FrmDajy_Load(object sender, EventArgs e)
        {
            B开始查询_Click(sender,e);
            GridRef();
        }

        private void B开始查询_Click(object sender, EventArgs e)
        {
            // The resulting string is passed as the filter argument of GetDataTable, limiting
            // jy_jysj to the picker's range.
            var str = ZnGeneral.GetQzrq(myDateTime101, "jy_jysj", SkqEnum.DateTimeType.精确);
            _dt复印 = MySql.GetDataTable("*", _strTable, str, "jy_jysj DESC");
            _bs复印.DataSource = _dt复印;
            GridRef();
            SkqMess.Message("数据获取完成！");
        }

        private void GridRef()
        {
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bs复印, _strTable);
        }


        private void B返回1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void B新增2_Click(object sender, EventArgs e)
        {
            // NewRow gives a detached row with the table's columns; it is not added to _dt复印 in
            // this method.
            var dr = _dt复印.NewRow();            
            var f = new Frm档案借阅Edit(dr, "A");
            f.ShowDialog();
            f.Dispose();
            _bs复印.EndEdit();
        }

        private void B修改2_Click(object sender, EventArgs e)
        {
            if (!(_bs复印.Current is DataRowView dr))
            {
                SkqMess.Message("请选择记录后继续!");
                return;
            }
            var f = new Frm档案借阅Edit(dr.Row, "E");
            f.ShowDialog();
            f.Dispose();
            _bs复印.EndEdit();
        }

        private void B删除2_Click(object sender, EventArgs e)
        {
            if (!(_bs复印.Current is DataRowView dr))
            {
                SkqMess.Message("请选择记录后继续!");
                return;
            }
            if (SkqMess.MessageOKCancel($"确实要删除【{dr["jy_jyr"]}】吗！"))
            {
                // The database delete runs first, so the row leaves the grid only if RunDataDel
                // returns without throwing.
                _runsqlcommon.RunDataDel(dr.Row);
                _dt复印.Rows.Remove(dr.Row);
                _bs复印.EndEdit();
            }
        }

        private void B表列_Click(object sender, EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet(_strTable, myC1FlexGrid1) == DialogResult.OK)
            {
                GridRef();
            }
        }

        private void B打印借阅条_Click(object sender, EventArgs e)
        {
            if (!(_bs复印.Current is DataRowView dr))
            {
                SkqMess.Message("请选择记录后继续！");
                return;
            }
            // Clone copies only the columns, so the report receives a one-row table holding the
            // selected record's values.
            var dt = _dt复印.Clone();
            dt.Rows.Add(dr.Row.ItemArray);
            ZnGeneral.PrintQx("prt_bl_bajyjlb1", null, dt, _strTable, "FrmTool1");
        }

        private void B打印汇总表_Click(object sender, EventArgs e)
        {
            // Builds the table from the grid's rows, and an empty result stops before printing.
            var dt = ZnGeneral.FilterToDt(myC1FlexGrid1);
            if (dt.Rows.Count == 0)
            {
                SkqMess.Message("当前无记录打印！");
                return;
            }
            ZnGeneral.PrintQx("prt_bl_bajyjlb2",null, dt, _strTable, "FrmTool1");
        }

    }
}
