using System;
using System.Windows.Forms;

namespace znproc.frm
{
    /// <summary>Layout of the small grid editors (出院诊断编辑, 收费项目设置): the grid, and 保存/返回 at the bottom.</summary>
    internal static class FrmGridButtons
    {
        public static void Layout(Form f, DataGridView dgv, EventHandler save)
        {
            var b保存 = new Button { Text = "保存", Width = 90 };
            var b返回 = new Button { Text = "返回", Width = 90, DialogResult = DialogResult.Cancel };
            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            bottom.Controls.Add(b返回);
            bottom.Controls.Add(b保存);
            f.Controls.Add(dgv);
            f.Controls.Add(bottom);
            f.CancelButton = b返回;
            b保存.Click += save;
        }
    }
}
