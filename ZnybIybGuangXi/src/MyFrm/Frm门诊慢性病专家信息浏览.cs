/*
 * Keeps GX_MZMXBZJ rows, edited directly in the grid, in step with the center's filing. Each
 * button takes the current row through CurrentRow and passes it to Add, Edit or Delete. Those
 * methods call MyClass.MyClass and, on success, write the row back through Save, which reloads the
 * whole table. An empty ZJBH means the row is not filed.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;

namespace ZnybIybGuangXi.MyFrm
{
    /// <summary>
    /// 门诊慢性病专家（GX_MZMXBZJ）：在表格中录入，备案上传（U0050，医保中心给的备案编号存入 ZJBH）、修改上传（U0051）、
    /// 删除备案（U0052）。
    /// </summary>
    public class Frm门诊慢性病专家信息浏览 : DockContent
    {
        private readonly MyClass.MyClass _myClass = new MyClass.MyClass();
        private readonly RunSqlCommon _runsql = new RunSqlCommon();
        public DataTable _dt;
        public readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill };

        public Frm门诊慢性病专家信息浏览()
        {
            Text = "门诊慢性病专家上传";
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            var buttons = new[] { "刷新", "备案上传", "修改上传", "删除备案" }.Select(t => new Button { Text = t, AutoSize = true }).ToArray();
            buttons[0].Click += (s, e) => DataRefresh();
            buttons[1].Click += (s, e) => Add(CurrentRow());
            buttons[2].Click += (s, e) => Edit(CurrentRow());
            buttons[3].Click += (s, e) => Delete(CurrentRow());
            top.Controls.AddRange(buttons);
            Controls.Add(_grid);
            Controls.Add(top);
            DataRefresh();
        }

        public void DataRefresh()
        {
            _dt = _runsql.GetDataTableSql("SELECT * FROM GX_MZMXBZJ ORDER BY ID", "GX_MZMXBZJ");
            _grid.DataSource = _dt;
        }

        private DataRow CurrentRow()
        {
            // Without EndEdit, a value still being typed in a cell would not yet be in the DataRow
            // sent to the center.
            _grid.EndEdit();
            return (_grid.CurrentRow?.DataBoundItem as DataRowView)?.Row;
        }

        /// <summary>备案上传：医保中心的备案编号存入 ZJBH，行保存到本地表</summary>
        public bool Add(DataRow dr)
        {
            if (dr == null) return false;
            // A row that already has a ZJBH is refused, so an expert cannot be filed twice. An
            // empty string back from the filing call counts as failure.
            if (DataConversion.GetValueString(dr["ZJBH"]).Trim() != "")
            {
                ZnGeneral.JbMess("该专家已备案!");
                return false;
            }
            string zjbh = _myClass.AddOutpatientDeposit(dr);
            if (zjbh == "")
            {
                ZnGeneral.JbMess("门诊慢性病专家备案失败!");
                return false;
            }
            dr["ZJBH"] = zjbh;
            Save(dr);
            ZnGeneral.JbMess("门诊慢性病专家备案成功!");
            return true;
        }

        public bool Edit(DataRow dr)
        {
            if (dr == null) return false;
            bool bl = _myClass.EditOutpatientDeposit(dr);
            if (bl) Save(dr);
            ZnGeneral.JbMess("门诊慢性病专家修改" + (bl ? "成功!" : "失败!"));
            return bl;
        }

        public bool Delete(DataRow dr)
        {
            if (dr == null) return false;
            bool bl = _myClass.DeleteOutpatientDeposit(dr);
            if (bl)
            {
                // Clearing ZJBH after a successful delete lets Add file the same row again.
                dr["ZJBH"] = "";
                Save(dr);
            }
            ZnGeneral.JbMess("门诊慢性病专家备案删除" + (bl ? "成功!" : "失败!"));
            return bl;
        }

        private void Save(DataRow dr)
        {
            // A row typed into the grid's new-row line is still Added and is inserted; any other
            // row is updated. The reload then replaces _dt, so DataRow references taken before it
            // no longer belong to the bound table.
            if (dr.RowState == DataRowState.Added) _runsql.RunDataAdd(dr);
            else _runsql.RunDataEdit(dr);
            DataRefresh();
        }
    }
}
