/*
 * Uploads, lists and voids either departments or doctors, chosen once by lb: "k" picks the
 * department calls and any other value picks the doctor calls. A successful upload and every void
 * re-run Query, so the grid then shows the center's current list. A void works on the rows the
 * user selected in that list.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;

namespace ZnybIybGuangXi.MyFrm
{
    /// <summary>
    /// 科室（lb "k"）或医生（lb "y"）信息：上传本院的全部（U0005/U0006），查询医保中心已有的（D0008/D0009），
    /// 作废选中的（U0023/U0024）。
    /// </summary>
    public class Frm科室医生上传 : DockContent
    {
        private readonly MyClass.MyClass _myClass = new MyClass.MyClass();
        private readonly string _lb;
        public readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect
        };

        public Frm科室医生上传(string lb)
        {
            _lb = lb;
            Text = lb == "k" ? "科室信息上传" : "医生信息上传";
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            var bUp = new Button { Text = "上传", AutoSize = true };
            bUp.Click += (s, e) => Upload();
            var bQuery = new Button { Text = "查询", AutoSize = true };
            bQuery.Click += (s, e) => Query();
            var bDel = new Button { Text = "作废", AutoSize = true };
            bDel.Click += (s, e) => Revoke();
            top.Controls.AddRange(new Control[] { bUp, bQuery, bDel });
            Controls.Add(_grid);
            Controls.Add(top);
        }

        public bool Upload()
        {
            bool bl = _lb == "k" ? _myClass.UploadDepartments() : _myClass.UploadDoctors();
            ZnGeneral.JbMess(Text + (bl ? "成功!" : "失败!"));
            // The list is refreshed only on success; after a failure the grid keeps what it showed
            // before.
            if (bl) Query();
            return bl;
        }

        public DataTable Query()
        {
            DataTable dt = _lb == "k" ? _myClass.QueryDepartmentInfo() : _myClass.QueryDoctorInfo();
            _grid.DataSource = dt;
            return dt;
        }

        /// <summary>作废选中的行</summary>
        public bool Revoke()
        {
            var dt = _grid.DataSource as DataTable;
            if (dt == null || _grid.SelectedRows.Count == 0)
            {
                ZnGeneral.JbMess("请选择记录！");
                return false;
            }
            // Clone copies the columns but no rows, and ImportRow copies each selected row with
            // its values, so the table passed on holds only the selection. For example, selecting
            // 2 of 10 rows passes a table of 2 rows.
            DataTable dtSel = dt.Clone();
            foreach (DataGridViewRow row in _grid.SelectedRows.Cast<DataGridViewRow>())
            {
                dtSel.ImportRow(((DataRowView)row.DataBoundItem).Row);
            }
            bool bl = _lb == "k" ? _myClass.RevokeDepartments(dtSel) : _myClass.RevokeDoctors(dtSel);
            ZnGeneral.JbMess("作废" + (bl ? "成功!" : "失败!"));
            // The list is refreshed even when the void failed.
            Query();
            return bl;
        }
    }
}
