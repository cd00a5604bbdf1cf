/*
 * Supplies the toolbar and button images the forms use. Each property call builds a new empty
 * bitmap of the stated size, so every access returns a separate instance.
 */
using System.Drawing;

namespace ZnYsbhq.Properties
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

        internal static Bitmap exit => Blank(16, 16);
        internal static Bitmap jb233 => Blank(16, 16);
        internal static Bitmap jb914 => Blank(16, 16);
        internal static Bitmap jbhelp => Blank(16, 16);
        internal static Bitmap jbno => Blank(16, 16);
        internal static Bitmap save1 => Blank(16, 16);
        internal static Bitmap tool => Blank(100, 31);
    }
}
