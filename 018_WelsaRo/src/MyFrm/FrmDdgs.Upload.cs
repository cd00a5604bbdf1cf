using System.Data;
using System.Windows.Forms;
using ZnybIybGuangXi.MyClass;

namespace ZnybIybGuangXi.MyFrm
{
    /// <summary>FrmDdgs 的上报、查询、撤销（选中病人的住院号）。</summary>
    public partial class FrmDdgs
    {
        private delegate bool Bajk(string zyh, out string sr, out string jysc);

        partial void AddButtons(FlowLayoutPanel top)
        {
            AddButton(top, "病案上报", MedicalRecordUploader.RunZG5001);
            AddButton(top, "上报查询", MedicalRecordUploader.RunZG5002);
            AddButton(top, "上报撤销", MedicalRecordUploader.RunZG5003);
        }

        private void AddButton(FlowLayoutPanel top, string text, Bajk run)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) =>
            {
                var dr = (_grid.CurrentRow?.DataBoundItem as DataRowView)?.Row;
                if (dr == null) return;
                string sr, jysc;
                bool bl = run(dr["ZY_ZYH"].ToString(), out sr, out jysc);
                _log.Text = text + (bl ? "成功" : "失败") + "\r\n" + sr + "\r\n" + jysc;
            };
            top.Controls.Add(button);
        }
    }
}
