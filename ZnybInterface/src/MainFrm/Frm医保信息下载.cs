/*
 * Shows the rows of one local table that match a condition and, on download, hands a copy of those
 * rows to a caller-supplied delegate, then writes what it returns back in their place. The table
 * name, condition and category are fixed in the constructor. Load and refresh reread the matching
 * rows into _dt, which backs the grid. Download passes the table name and condition to the delete
 * call and the returned table to the add call, then rereads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using ZnDatabaseConnection;

namespace ZnybInterface.MainFrm
{
    /// <summary>
    /// 医保信息下载：显示本地医保表（按条件）中的数据，“下载”调用插件给的下载方法取得中心的数据，
    /// 用它替换本地表中符合条件的行
    /// </summary>
    public partial class Frm医保信息下载 : Form
    {
        /// <summary>
        /// 插件的下载方法：dt 为本地表的数据（列即本地表的列），下载后 dt 中为要保存的全部行；strLb 为插件给的类别
        /// </summary>
        public delegate void InterfaceDown(ref DataTable dt, string strLb);

        private readonly RunSqlCommon _runsql = new RunSqlCommon();
        private readonly string _tableName;
        private readonly string _where;
        private readonly InterfaceDown _interfaceDown;
        private readonly string _strLb;
        private DataTable _dt;

        public Frm医保信息下载(string caption, string tableName, string where, InterfaceDown interfaceDown, string strLb)
        {
            InitializeComponent();
            Text = caption;
            _tableName = tableName;
            // A blank condition becomes 1=1, so the select's where clause is still valid and
            // matches every row.
            _where = string.IsNullOrWhiteSpace(where) ? "1=1" : where;
            _interfaceDown = interfaceDown;
            _strLb = strLb;
        }

        private void Frm医保信息下载_Load(object sender, EventArgs e)
        {
            DataRefresh();
        }

        /// <summary>
        /// 读本地表中符合条件的行
        /// </summary>
        private void DataRefresh()
        {
            _dt = _runsql.GetDataTableSql(string.Format("select * from {0} where {1}", _tableName, _where), _tableName);
            dataGridView1.DataSource = _dt;
            L记录数.Text = string.Format("共 {0} 条", _dt.Rows.Count);
        }

        private void B刷新_Click(object sender, EventArgs e)
        {
            DataRefresh();
        }

        private void B下载_Click(object sender, EventArgs e)
        {
            // A copy keeps the grid's bound table untouched while the delegate fills or replaces
            // it.
            DataTable dt = _dt.Copy();
            dt.TableName = _tableName;
            Cursor = Cursors.WaitCursor;
            try
            {
                _interfaceDown(ref dt, _strLb);
            }
            finally
            {
                // Runs even if the delegate throws, so the wait cursor is always reset.
                Cursor = Cursors.Default;
            }
            // A null or empty result returns before the delete, leaving the local rows as they
            // were.
            if (dt == null || dt.Rows.Count == 0)
            {
                "没有下载到数据！".Message();
                return;
            }
            // Set again because the ref parameter lets the delegate hand back a different table.
            dt.TableName = _tableName;
            _runsql.RunDataDel(_tableName, _where);
            _runsql.RunDataAddAll(dt);
            DataRefresh();
            string.Format("下载完成，共 {0} 条！", dt.Rows.Count).Message();
        }

        private void B退出_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
