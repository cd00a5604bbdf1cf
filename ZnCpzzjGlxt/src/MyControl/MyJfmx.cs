using System.Drawing;
using System.Windows.Forms;

namespace ZnCpzzjGlxt.MyControl
{
    /// <summary>One cell of the bill list on the paying screen: text, width, alignment (左/中/右) and position.</summary>
    public class MyJfmx : Label
    {
        public MyJfmx(string text, int width, string align, Point location)
        {
            AutoSize = false;
            Text = text;
            Size = new Size(width, 40);
            Location = location;
            Font = new Font("微软雅黑", 16F);
            BorderStyle = BorderStyle.FixedSingle;
            BackColor = Color.Transparent;
            TextAlign = align == "右" ? ContentAlignment.MiddleRight : align == "左" ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter;
        }
    }
}
