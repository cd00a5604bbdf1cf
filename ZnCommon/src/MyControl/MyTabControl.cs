using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// 选项卡
    /// </summary>
    public class MyTabControl : TabControl
    {
        /// <summary>
        /// 选中页标签的颜色
        /// </summary>
        [Category("Custom"), Description("选中页标签的颜色")]
        public Color ArrowColor { get; set; } = Color.FromArgb(0, 79, 125);
    }
}
