/*
 * Binds the given table to a read-only grid and then renames column headers from captions. A key
 * that matches no column is skipped, and a null captions leaves every header as its column name.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ZnybIybGuangXi.MyFrm
{
    /// <summary>
    /// 医保查询结果浏览：表按列显示，captions 给出列的标题（为空时用列名）。
    /// </summary>
    public class FrmShowGrid : DockContent
    {
        public readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false
        };

        public FrmShowGrid(string caption, DataTable dt, Dictionary<string, string> captions)
        {
            Text = caption;
            Controls.Add(_grid);
            _grid.DataSource = dt;
            if (captions == null) return;
            foreach (KeyValuePair<string, string> item in captions)
            {
                // Headers can only be set after DataSource is assigned, because the columns are
                // generated from the table at that point.
                if (_grid.Columns.Contains(item.Key)) _grid.Columns[item.Key].HeaderText = item.Value;
            }
        }
    }
}
