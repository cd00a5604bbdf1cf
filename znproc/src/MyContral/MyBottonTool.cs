using System.Drawing;
using System.Windows.Forms;

namespace znproc.MyContral
{
    /// <summary>
    /// 导航按钮：图片在上、文字在下的平面按钮，名称即菜单编号（如 m9、n470）
    /// </summary>
    public class MyBottonTool : Button
    {
        public MyBottonTool()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            FlatAppearance.MouseOverBackColor = Color.FromArgb(40, Color.SteelBlue);
            Cursor = Cursors.Hand;
        }
    }
}
