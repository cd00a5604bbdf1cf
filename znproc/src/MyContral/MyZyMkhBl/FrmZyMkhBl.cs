using System.Windows.Forms;

namespace znproc.MyContral.MyZyMkhBl
{
    /// <summary>
    /// 住院病人一类模块化病历（YN_DICT.BM）的编辑窗口：MyZyMkhBl 控件铺满窗口
    /// </summary>
    public class FrmZyMkhBl : Form
    {
        public FrmZyMkhBl(string zyh, string ynDictBm)
        {
            MyZyMkhBl bl = new MyZyMkhBl { Dock = DockStyle.Fill };
            Controls.Add(bl);
            ClientSize = new System.Drawing.Size(900, 560);
            StartPosition = FormStartPosition.CenterScreen;
            bl._ynDictBm = ynDictBm;
            bl._zyh = zyh;
            Text = bl._drYnDict != null && bl._drYnDict.Table.Columns.Contains("MC") ? bl._drYnDict["MC"].ToString() : "病历";
        }
    }
}
