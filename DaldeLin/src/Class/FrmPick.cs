using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SkqExtensions;

namespace DaldeLin.Class
{
    /// <summary>
    /// The pick dialogs of the part: a checked list of rows (shown by one field); 确定 closes with OK
    /// and leaves the checked rows (or the selected one when none is checked) in DrMb.
    /// </summary>
    public class FrmPick : Form
    {
        private readonly CheckedListBox _list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly List<DataRow> _rows;

        /// <summary>The rows chosen.</summary>
        public DataRow[] DrMb { get; private set; } = new DataRow[0];

        protected FrmPick(string caption, DataTable dt, string showField)
        {
            Text = caption;
            Size = new Size(360, 420);
            StartPosition = FormStartPosition.CenterParent;
            _rows = dt.Rows.Cast<DataRow>().ToList();
            foreach (DataRow dr in _rows) _list.Items.Add(dr[showField].ToStrTrim());
            var butOk = new Button { Text = "确定", Width = 80 };
            var butCancel = new Button { Text = "返回", Width = 80, DialogResult = DialogResult.Cancel };
            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            bottom.Controls.Add(butCancel);
            bottom.Controls.Add(butOk);
            butOk.Click += (s, e) => Pick();
            _list.DoubleClick += (s, e) => Pick();
            CancelButton = butCancel;
            Controls.Add(_list);
            Controls.Add(bottom);
        }

        /// <summary>Takes the checked rows (the rows at the indexes given, when called from code) and closes with OK.</summary>
        public void Pick(params int[] indexes)
        {
            IEnumerable<int> chosen = indexes.Length > 0 ? indexes : _list.CheckedIndices.Cast<int>().ToArray();
            if (!chosen.Any() && _list.SelectedIndex >= 0) chosen = new[] { _list.SelectedIndex };
            DrMb = chosen.Select(i => _rows[i]).ToArray();
            if (DrMb.Length == 0)
            {
                "请选择后继续!".Message();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
