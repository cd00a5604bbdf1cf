using System.Drawing;

namespace ZnybIybIxdaFen.Properties
{
    /// <summary>
    /// 界面图片。原图片不在代码中，这里给出同样名称的空白占位图片
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Blank(int width, int height)
        {
            return new Bitmap(width, height);
        }

        internal static Bitmap exit => Blank(24, 24);
        internal static Bitmap jbclose => Blank(24, 24);
        internal static Bitmap jbok => Blank(24, 24);
        internal static Bitmap tool => Blank(100, 35);
    }
}
