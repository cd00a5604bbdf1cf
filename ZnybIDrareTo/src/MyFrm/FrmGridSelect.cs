/*
 * Builds a modal form around a read-only, single-row-select grid bound to dt. A double-click or
 * Enter records the current row's DataRow and sets the form's result to OK, and Select returns
 * that row only on OK.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZnybIDrareTo.MyFrm
{
    /// <summary>
    /// 表格选择：显示表格，双击或回车选中一行后返回该行，关闭则返回 null
    /// （MyHisClass.Dryyspgdtsbxx 选特病；ZnCommon 的 ZnGeneral.GridShow 只显示，不返回所选行）
    /// </summary>
    public static class FrmGridSelect
    {
        public static DataRow Select(DataTable dt, int width, int height)
        {
            using (var form = new Form { Text = "请选择", Size = new Size(width, height), StartPosition = FormStartPosition.CenterScreen, ShowInTaskbar = false })
            {
                var grid = new DataGridView
                {
                    Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = dt,
                    SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false
                };
                DataRow chosen = null;
                void Choose()
                {
                    // Rows are reached through DataRowView because the grid is bound to the
                    // table's default view. With no current row, chosen stays null and the dialog
                    // stays open.
                    chosen = (grid.CurrentRow?.DataBoundItem as DataRowView)?.Row;
                    if (chosen != null) form.DialogResult = DialogResult.OK;
                }
                grid.CellDoubleClick += (s, e) => Choose();
                grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; Choose(); } };
                form.Controls.Add(grid);
                return form.ShowDialog() == DialogResult.OK ? chosen : null;
            }
        }
    }
}
