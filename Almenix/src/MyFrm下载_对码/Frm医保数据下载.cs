/*
 * Shows a dockable window that lists catalogue rows from a GZ_YB* table and downloads new ones
 * through a delegate. The column order in _fields drives both the SELECT list and the mapping from
 * each downloaded row's positions to table columns. In catalogue mode, Download reads the local
 * maximum version and calls the delegate. It then replaces rows with the same code, optionally
 * limited to one category, inserts the new rows, and repeats until nothing more comes back.
 * Dictionary mode (1901) runs a single pass keyed by the dictionary type typed into the toolbar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Almenix.MyClass;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnDatabaseConnection;

namespace Almenix.MyFrm下载_对码
{
    /// <summary>
    /// 医保目录下载：按本地最新版本号逐版下载目录文件，写入目录表（GZ_YB*）。
    /// 文件的第 i 列写入字段表的第 i 个字段；有类别列时，各行以类别区分。
    /// </summary>
    public partial class Frm医保数据下载 : DockContent
    {
        /// <summary>
        /// Used for every read and write in this window, including the raw delete statements.
        /// </summary>
        private readonly RunSqlCommon _runSql = new RunSqlCommon();
        private readonly string _table;
        private readonly string _keyField;
        private readonly string _category;
        private readonly InterfaceMethod.Func_DownLoad _download;
        /// <summary>
        /// The first key is treated as the code column used to replace old rows.
        /// </summary>
        private readonly Dictionary<string, string> _fields;
        /// <summary>字典下载（1901）：按字典类型下载，不分版本</summary>
        private readonly bool _isDict;

        /// <param name="title">标题</param>
        /// <param name="table">目录表</param>
        /// <param name="keyField">类别列（空则不分类别）</param>
        /// <param name="category">类别</param>
        /// <param name="download">下载交易</param>
        /// <param name="fields">字段→说明，顺序即文件的列序</param>
        public Frm医保数据下载(string title, string table, string keyField, string category, InterfaceMethod.Func_DownLoad download, Dictionary<string, string> fields)
        {
            InitializeComponent();
            Text = title;
            _table = table;
            _keyField = keyField;
            _category = category;
            _download = download;
            _fields = fields;
            // The dictionary-type box is hidden in catalogue mode; the dictionary constructor
            // shows it again after this chained call.
            T字典类型.Visible = L字典类型.Visible = false;
        }

        /// <summary>
        /// 字典下载（1901）
        /// </summary>
        public Frm医保数据下载(string title, string table, InterfaceMethod.Func_DownLoad download, Dictionary<string, string> fields)
            : this(title, table, "", "", download, fields)
        {
            _isDict = true;
            T字典类型.Visible = L字典类型.Visible = true;
        }

        private void Frm医保数据下载_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// 类别条件（无类别列时为全部）
        /// </summary>
        private string Where(Dictionary<string, object> para)
        {
            // With no category column, "1=1" keeps each query valid; otherwise the category value
            // is added to the caller's own parameter dictionary, which is why every query builds a
            // new one.
            if (string.IsNullOrEmpty(_keyField)) return "1=1";
            para["category"] = _category;
            return _keyField + "=@category";
        }

        private void LoadData()
        {
            var para = new Dictionary<string, object>();
            // Column and table names are inserted straight from _fields and _table; only the
            // category value is passed as a parameter. At most 1000 rows are shown, while the
            // label below counts all matching rows.
            DataTable dt = _runSql.GetDataTableSql(string.Format("select top 1000 {0} from {1} where {2}", string.Join(",", _fields.Keys), _table, Where(para)), _table, para);
            foreach (var kv in _fields)
            {
                if (dt.Columns.Contains(kv.Key)) dt.Columns[kv.Key].Caption = kv.Value;
            }
            dataGridView1.DataSource = dt;
            foreach (DataGridViewColumn col in dataGridView1.Columns)
            {
                // Headers show each field's description and fall back to the generated text for
                // columns not in _fields.
                col.HeaderText = _fields.ContainsKey(col.DataPropertyName) ? _fields[col.DataPropertyName] : col.HeaderText;
            }
            var countPara = new Dictionary<string, object>();
            L记录数.Text = string.Format("共 {0} 条", _runSql.GetDataTableSql(string.Format("select count(*) as num from {0} where {1}", _table, Where(countPara)), _table, countPara).Rows[0][0]);
        }

        /// <summary>
        /// 版本列：说明为"版本号"的字段，没有则为"版本名称"
        /// </summary>
        private string VersionField()
        {
            // FirstOrDefault on a dictionary returns a pair with a null Key when nothing matches,
            // so ?? moves on to "版本名称"; the result is null when neither exists.
            return _fields.FirstOrDefault(f => f.Value == "版本号").Key ?? _fields.FirstOrDefault(f => f.Value == "版本名称").Key;
        }

        /// <summary>
        /// 本地最新版本号（无数据为空，由交易取起始版本）
        /// </summary>
        private string LocalVersion(string verField)
        {
            var para = new Dictionary<string, object>();
            DataTable dt = _runSql.GetDataTableSql(string.Format("select max({0}) as ver from {1} where {2}", verField, _table, Where(para)), _table, para);
            // No result row means no local version, and "" is passed to the download call.
            return dt.Rows.Count == 0 ? "" : dt.Rows[0]["ver"].ToStrTrim();
        }

        /// <summary>
        /// 下载：有版本列时逐版下载直到没有新版本
        /// </summary>
        public int Download()
        {
            // Dictionary mode never uses a version column.
            string verField = _isDict ? null : VersionField();
            string codeField = _fields.Keys.First();
            List<string> keys = _fields.Keys.ToList();
            int count = 0;
            while (true)
            {
                // Dictionary mode passes the typed dictionary type; a catalogue without a version
                // column passes "" on every pass.
                string ver = _isDict ? T字典类型.Text.Trim() : verField == null ? "" : LocalVersion(verField);
                // Stops on a failed call, a null result or an empty batch; a later batch failing
                // still keeps the earlier batches already saved.
                if (!_download(ver, out List<string[]> rows) || rows == null || rows.Count == 0)
                {
                    break;
                }
                // "where 1=0" returns an empty table with the target schema, used only to build
                // the new rows.
                DataTable dt = _runSql.GetDataTableSql(string.Format("select * from {0} where 1=0", _table), _table);
                foreach (string[] values in rows)
                {
                    DataRow dr = dt.NewRow();
                    // Value i goes to field i. Values beyond the field list are dropped, fields
                    // with no value stay unset, and fields the table lacks are skipped.
                    for (int i = 0; i < values.Length && i < keys.Count; i++)
                    {
                        if (dt.Columns.Contains(keys[i])) dr[keys[i]] = values[i].Trim();
                    }
                    // Every downloaded row is stamped with this window's category.
                    if (!string.IsNullOrEmpty(_keyField)) dr[_keyField] = _category;
                    dt.Rows.Add(dr);
                }
                // 同一编码的旧记录由新版本替换；字典按类别整体替换。
                foreach (DataRow dr in dt.Rows)
                {
                    // For every new row, the old row with the same code (and category) is deleted
                    // first, so reloading a version does not duplicate rows. Dictionary mode
                    // matches on the AAA100 and AAA102 pair instead and copies the parameters so
                    // "value" is added to a separate dictionary.
                    var para = new Dictionary<string, object>();
                    string where = Where(para);
                    string field = _isDict ? "AAA100" : codeField;
                    para["code"] = dr[field].ToStr();
                    _runSql._iFreeSql.Ado.ExecuteNonQuery(string.Format("delete from {0} where {1} and {2}=@code{3}", _table, where, field,
                        _isDict ? " and AAA102=@value" : ""), _isDict ? new Dictionary<string, object>(para) { { "value", dr["AAA102"].ToStr() } } : para);
                }
                // Inserts happen after all the deletes for this batch.
                _runSql.RunDataAddAll(dt);
                count += dt.Rows.Count;
                // In versioned mode the loop repeats, and LocalVersion now returns the maximum
                // after this batch's insert; the loop ends when the delegate has nothing newer to
                // return.
                if (_isDict || verField == null)
                {
                    break;
                }
            }
            return count;
        }

        private void B下载数据_Click(object sender, EventArgs e)
        {
            int count = Download();
            LoadData();
            // 插件自己的下载、导入自行提示，这里只刷新表格
            if (_download.Method.DeclaringType != typeof(InterfaceMethod)) return;
            SkqMess.Message(count > 0 ? string.Format("下载完成，共 {0} 条！", count) : "没有新的数据！");
        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
