/*
 * Copies the grid of the most recently opened other form into a rich text box as tab-separated
 * text: one line of visible column captions, then one line per row. FindDgv searches a form's
 * controls depth-first for the first DataGridView.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ZnCommon.ZnClass
{
    public static class ZnForms
    {
        /// <summary>
        /// 把最后打开的、带表格的窗体中表格的列标题与各行（制表符分隔）写入 richTextBox
        /// </summary>
        public static void WriteDgvToRichText(RichTextBox richTextBox)
        {
            // Open forms are reversed so the newest is tried first, and the box's own form is
            // skipped. Nothing changes when no form has a grid.
            DataGridView dgv = Application.OpenForms.Cast<Form>().Reverse().Where(f => f != richTextBox.FindForm())
                .Select(f => FindDgv(f)).FirstOrDefault(d => d != null);
            if (dgv == null) return;
            var cols = dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
            var sb = new StringBuilder();
            sb.AppendLine(string.Join("\t", cols.Select(c => c.HeaderText)));
            foreach (DataGridViewRow row in dgv.Rows)
                if (!row.IsNewRow)
                    sb.AppendLine(string.Join("\t", cols.Select(c => Convert.ToString(row.Cells[c.Index].FormattedValue))));
            richTextBox.Text = sb.ToString();
        }

        private static DataGridView FindDgv(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                DataGridView dgv = c as DataGridView ?? FindDgv(c);
                if (dgv != null) return dgv;
            }
            return null;
        }
    }
}
