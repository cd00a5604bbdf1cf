/*
 * Gives the UI its named images, and each property builds a new blank bitmap of fixed size on
 * every access, so every caller gets a separate object to dispose of.
 */
using System.Drawing;

namespace Ipublic.Properties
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

        internal static Bitmap a00263 => Blank(24, 24);
        internal static Bitmap a05896 => Blank(24, 24);
        internal static Bitmap exit => Blank(24, 24);
        internal static Bitmap jbedit => Blank(24, 24);
        internal static Bitmap jbno => Blank(24, 24);
        internal static Bitmap load => Blank(24, 24);
        /// <summary>
        /// The only non-square image, 100 by 35 pixels, against 24 by 24 for the rest.
        /// </summary>
        internal static Bitmap tool => Blank(100, 35);
    }
}
