/*
 * Works on catalog mappings from two sides in one grid. LoadLocal reads the YP_YPXXB rows whose
 * mapping column is non-empty, with the column named by the FkfssetClass passed in, and Upload
 * sends them together with ybTable through MyClass.MyClass. The grid can also show the list from
 * QueryDrugCatalog, so Upload and DeleteSelected each check what the grid currently holds before
 * acting. The two void buttons call MyClass directly and only report success or failure.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using znproc.MyClass;

namespace ZnybIybGuangXi.MyFrm
{
    /// <summary>
    /// 对码上传：本院已对码的收费项目（YP_YPXXB 中本接口的医保编码列不为空）上传医保中心（U0011）；医保中心的对照信息
    /// 查询（D0001）、删除选中的对照（U0016）、全部作废（U0017）、待审核的取消（U0018）。
    /// </summary>
    public class Frm医保项目对码上传 : DockContent
    {
        private readonly MyClass.MyClass _myClass = new MyClass.MyClass();
        private readonly RunSqlCommon _runsql = new RunSqlCommon();
        private readonly string _ybTable;
        private readonly FkfssetClass _fkfsset;
        public readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect
        };

        public Frm医保项目对码上传(string ybTable, FkfssetClass fkfsset)
        {
            _ybTable = ybTable;
            _fkfsset = fkfsset;
            Text = "医保项目对码上传";
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            var buttons = new[] { "本院已对码", "上传", "医保对照查询", "删除对照", "全部作废", "待审核取消" }
                .Select(t => new Button { Text = t, AutoSize = true }).ToArray();
            buttons[0].Click += (s, e) => LoadLocal();
            buttons[1].Click += (s, e) => Upload();
            buttons[2].Click += (s, e) => _grid.DataSource = _myClass.QueryDrugCatalog();
            buttons[3].Click += (s, e) => DeleteSelected();
            buttons[4].Click += (s, e) => ZnGeneral.JbMess(_myClass.ScMldzxxdelAll() ? "目录对照作废成功!" : "目录对照作废失败!");
            buttons[5].Click += (s, e) => ZnGeneral.JbMess(_myClass.DeleteUnreviewedCatalogMappings() ? "待审核目录对照取消成功!" : "待审核目录对照取消失败!");
            top.Controls.AddRange(buttons);
            Controls.Add(_grid);
            Controls.Add(top);
            // The local list is first loaded when the form is shown, not in the constructor.
            Load += (s, e) => LoadLocal();
        }

        /// <summary>本院已对码的收费项目</summary>
        public DataTable LoadLocal()
        {
            DataTable dt = _runsql.GetDataTableSql(string.Format("SELECT * FROM YP_YPXXB WHERE {0} IS NOT NULL AND {0}<>'' ORDER BY yp_xmbm", _fkfsset._ybbmFielName), "YP_YPXXB");
            _grid.DataSource = dt;
            return dt;
        }

        public bool Upload()
        {
            var dt = _grid.DataSource as DataTable;
            // The table name tells the local list apart from a center list. Anything else in the
            // grid is replaced by a fresh LoadLocal, which also rebinds the grid.
            if (dt == null || dt.TableName != "YP_YPXXB") dt = LoadLocal();
            return _myClass.UploadCatalogMapping(dt, _ybTable, _fkfsset._ybbmFielName);
        }

        private void DeleteSelected()
        {
            var dt = _grid.DataSource as DataTable;
            // Deletion needs a bound table that has the 医疗机构项目编码 column and a current row;
            // otherwise a prompt is shown and nothing is sent. Only the current row is passed,
            // even when several rows are selected.
            if (dt == null || !dt.Columns.Contains("医疗机构项目编码") || _grid.CurrentRow == null)
            {
                ZnGeneral.JbMess("请先查询医保对照信息并选择记录！");
                return;
            }
            _myClass.DeleteCatalogMapping(((DataRowView)_grid.CurrentRow.DataBoundItem).Row);
        }
    }
}
