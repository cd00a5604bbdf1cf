using System.Drawing;

namespace ZnybIybShanDongSheng.Properties
{
    /// <summary>
    /// 界面图片。原图片不在代码中，这里给出同样名称的空白占位图片
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap database_green => new Bitmap(24, 24);
    }
}
