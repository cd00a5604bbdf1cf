/*
 * Maps the hospital's drug and charge items to insurance catalogue codes. The top grid lists
 * YP_YPXXB rows together with the code currently stored in this interface's code column. The
 * bottom grid lists up to 200 catalogue rows from the table and columns passed to the constructor.
 * Typing in either search box re-queries its grid. Mapping writes the selected catalogue code onto
 * the selected hospital item, both in the database and in the grid's row, and clearing writes an
 * empty string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using ZnDatabaseConnection;
using znproc.MyClass;

namespace ZnybInterface.MainFrm
{
    /// <summary>
    /// 医保收费项目对码：上方为医院的药品项目（YP_YPXXB），下方为医保目录表中查到的项目，
    /// “对码”把选中的医保编码写入药品项目中本接口的医保编码列（CF_FKFSSET 设置），“取消对码”清空它
    /// </summary>
    public partial class FrmYbsfxmdm : Form
    {
        private readonly RunSqlCommon _runsql = new RunSqlCommon();
        /// <summary>
        /// The table name and the three column names are placed directly into the SQL text. Only
        /// the search values are passed as parameters.
        /// </summary>
        private readonly string _ybTable;
        private readonly string _bmFiel;
        private readonly string _mcFiel;
        private readonly string _pyFiel;
        private readonly FkfssetClass _fkfsset;
        private DataTable _dtXm;
        private DataTable _dtYb;

        public FrmYbsfxmdm(string ybTable, string bmFiel, string mcFiel, string pyFiel, FkfssetClass fkfsset)
        {
            InitializeComponent();
            _ybTable = ybTable;
            _bmFiel = bmFiel;
            _mcFiel = mcFiel;
            _pyFiel = pyFiel;
            _fkfsset = fkfsset;
        }

        private void FrmYbsfxmdm_Load(object sender, EventArgs e)
        {
            XmRefresh();
            YbQuery();
        }

        /// <summary>
        /// 医院药品项目，按名称或编码过滤
        /// </summary>
        private void XmRefresh()
        {
            // The same parameter q filters both the name and the code. An empty search becomes
            // "%%", which matches every row where either column is not null.
            _dtXm = _runsql._iFreeSql.Ado.ExecuteDataTable(string.Format(
                "select ID,yp_xmbm,yp_mc,yp_gg,yp_dwx,{0} as YBBM from YP_YPXXB where yp_mc like @q or yp_xmbm like @q order by yp_xmbm", _fkfsset._ybbmFielName),
                new Dictionary<string, object> { { "q", "%" + T项目查询.Text.Trim() + "%" } });
            // The stored code is aliased as YBBM so that the grid and SaveYbbm do not depend on
            // the configured column name.
            dataGridView1.DataSource = _dtXm;
        }

        /// <summary>
        /// 医保目录，按拼音码或名称过滤
        /// </summary>
        private void YbQuery()
        {
            // Only the first 200 rows are returned, ordered by code. A search that matches more
            // needs a narrower filter.
            _dtYb = _runsql._iFreeSql.Ado.ExecuteDataTable(string.Format(
                "select top 200 {0} as BM,{1} as MC,{2} as PY from {3} where {2} like @q or {1} like @q order by {0}", _bmFiel, _mcFiel, _pyFiel, _ybTable),
                new Dictionary<string, object> { { "q", "%" + T医保查询.Text.Trim() + "%" } });
            dataGridView2.DataSource = _dtYb;
        }

        /// <summary>
        /// The query runs again on every keystroke.
        /// </summary>
        private void T项目查询_TextChanged(object sender, EventArgs e)
        {
            XmRefresh();
        }

        private void T医保查询_TextChanged(object sender, EventArgs e)
        {
            YbQuery();
        }

        /// <summary>
        /// 把医保编码写入选中的药品项目
        /// </summary>
        private void SaveYbbm(string ybbm)
        {
            if (dataGridView1.CurrentRow == null)
            {
                "请选择医院项目！".Message();
                return;
            }
            // The cast assumes that the grid is bound to a DataTable, as XmRefresh does.
            DataRow dr = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row;
            _runsql._iFreeSql.Ado.ExecuteNonQuery(string.Format("update YP_YPXXB set {0}=@ybbm where ID=@id", _fkfsset._ybbmFielName),
                new Dictionary<string, object> { { "ybbm", ybbm }, { "id", dr["ID"] } });
            // The in-memory row is updated to match the database, so the grid shows the new code
            // without reloading.
            dr["YBBM"] = ybbm;
        }

        private void B对码_Click(object sender, EventArgs e)
        {
            if (dataGridView2.CurrentRow == null)
            {
                "请选择医保项目！".Message();
                return;
            }
            // The code is trimmed before it is saved. A double-click on the lower grid also comes
            // here.
            SaveYbbm(((DataRowView)dataGridView2.CurrentRow.DataBoundItem).Row["BM"].ToStrTrim());
        }

        private void B取消对码_Click(object sender, EventArgs e)
        {
            // Clearing stores an empty string, not a database NULL.
            SaveYbbm("");
        }

        private void B退出_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
