/*
 * Shows the dictionaries as a list on the left and the selected dictionary's cf_dictmx entries in
 * the inherited grid. Selecting a list item reloads its cf_dictmain row and then the entries that
 * match that row's dicttype and dictname. NewRowValues stamps the same two values on new rows, so
 * they stay in the selected dictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SkqExtensions;

namespace znproc.frm
{
    /// <summary>
    /// Browses and edits the entries (cf_dictmx) of the dictionaries given as cf_dictmain.ID →
    /// name; the list starts on the dictionary at index.
    /// </summary>
    public class Frm字典浏览 : FrmRowsEdit
    {
        private readonly ListBox _list = new ListBox { Dock = DockStyle.Left, Width = 150 };
        private readonly List<KeyValuePair<int, string>> _dicts;
        private DataRow _drMain;

        public Frm字典浏览(Hashtable dicts, int index) : base("数据字典")
        {
            // Keys are sorted by ID, so index counts positions in that order: keys {5, 2} with
            // index 0 open ID 2.
            _dicts = dicts.Cast<DictionaryEntry>().Select(d => new KeyValuePair<int, string>(Convert.ToInt32(d.Key), d.Value.ToStr()))
                .OrderBy(d => d.Key).ToList();
            Controls.Add(_list);
            _grid.BringToFront();
            _list.Items.AddRange(_dicts.Select(d => (object)d.Value).ToArray());
            // The handler is attached before SelectedIndex is set, so setting the index below
            // loads the first dictionary.
            _list.SelectedIndexChanged += (s, e) => LoadDict();
            if (_dicts.Count > 0)
            {
                // The index is clamped, so -3 opens the first dictionary and 10 with four
                // dictionaries opens the last; with no dictionaries nothing is selected and
                // nothing loads.
                _list.SelectedIndex = Math.Min(Math.Max(index, 0), _dicts.Count - 1);
            }
        }

        private void LoadDict()
        {
            DataTable dtMain = _runSql.GetDataTableSql("SELECT * FROM cf_dictmain WHERE ID=@id", "cf_dictmain",
                new Dictionary<string, object> { { "@id", _dicts[_list.SelectedIndex].Key } });
            // A missing cf_dictmain row gives a blank row, so _drMain is never null for the query
            // below or for NewRowValues.
            _drMain = dtMain.Rows.Count > 0 ? dtMain.Rows[0] : dtMain.NewRow();
            // The remaining arguments pair each shown column with its header.
            ShowRows(_runSql.GetDataTableSql("SELECT * FROM cf_dictmx WHERE dicttype=@t AND dictname=@n ORDER BY dictXh", "cf_dictmx",
                new Dictionary<string, object> { { "@t", _drMain["dicttype"].ToStr() }, { "@n", _drMain["dictname"].ToStr() } }),
                "dictXh", "序号", "dictbm", "编码", "DICTREAD", "内容");
        }

        protected override void NewRowValues(DataRow dr)
        {
            dr["dicttype"] = _drMain["dicttype"];
            dr["dictname"] = _drMain["dictname"];
        }
    }
}
