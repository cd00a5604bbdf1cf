using System.Data;
using System.Linq;
using System.Windows.Forms;
using SkqExtensions;
using ZnDatabaseConnection;

namespace znproc.frm
{
    /// <summary>
    /// The list editors of the record screens: the rows of a table in a grid where rows are added,
    /// changed and deleted; 保存 writes the changes (NewRowValues fills what a new row carries).
    /// </summary>
    public class FrmRowsEdit : Form
    {
        protected readonly RunSqlCommon _runSql = new RunSqlCommon();
        protected readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill };
        protected DataTable _dt;

        protected FrmRowsEdit(string caption)
        {
            Text = caption;
            Width = 600;
            Height = 480;
            StartPosition = FormStartPosition.CenterParent;
            var tool = new ToolStrip();
            tool.Items.Add("保存", null, (s, e) => Save());
            tool.Items.Add("返回", null, (s, e) => Close());
            Controls.Add(_grid);
            Controls.Add(tool);
        }

        /// <summary>Shows the rows; only the named fields are visible, with their captions (field, caption, …).</summary>
        protected void ShowRows(DataTable dt, params string[] fieldCaptions)
        {
            _dt = dt;
            _grid.DataSource = dt;
            foreach (DataGridViewColumn col in _grid.Columns) col.Visible = false;
            for (int i = 0; i + 1 < fieldCaptions.Length; i += 2)
            {
                DataGridViewColumn col = _grid.Columns[fieldCaptions[i]];
                col.Visible = true;
                col.HeaderText = fieldCaptions[i + 1];
                col.DisplayIndex = i / 2;
            }
            _grid.Columns[fieldCaptions[fieldCaptions.Length - 2]].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>Fills the fields a new row carries besides those typed in.</summary>
        protected virtual void NewRowValues(DataRow dr)
        {
        }

        /// <summary>Writes the added, changed and deleted rows.</summary>
        public void Save()
        {
            _grid.EndEdit();
            BindingContext[_dt].EndCurrentEdit();
            foreach (DataRow dr in _dt.Rows.Cast<DataRow>().ToList())
            {
                if (dr.RowState == DataRowState.Added)
                {
                    NewRowValues(dr);
                    dr["ID"] = _runSql.RunDataAdd(dr);
                }
                else if (dr.RowState == DataRowState.Modified)
                {
                    _runSql.RunDataEdit(dr);
                }
                else if (dr.RowState == DataRowState.Deleted)
                {
                    _runSql.RunDataDel(dr);
                }
            }
            _dt.AcceptChanges();
            "保存成功!".Message();
        }
    }
}
