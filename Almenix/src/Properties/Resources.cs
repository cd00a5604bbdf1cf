/*
 * Supplies the toolbar and button images by name. Each getter builds a new empty Bitmap on every
 * read, so two reads never share one instance.
 */
using System.Drawing;

namespace Almenix.Properties
{
    /// <summary>
    /// 界面图片。原图片不在代码中，这里给出同样名称的空白占位图片
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Blank(int width, int height)
        {
            // new Bitmap(width, height) is 32-bit ARGB with every pixel zero, which makes it fully
            // transparent; the control that receives it holds the only reference.
            return new Bitmap(width, height);
        }

        internal static Bitmap A00644 => Blank(24, 24);
        internal static Bitmap a00177 => Blank(24, 24);
        internal static Bitmap a00263 => Blank(24, 24);
        internal static Bitmap a05896 => Blank(24, 24);
        internal static Bitmap a06862 => Blank(24, 24);
        internal static Bitmap a09896 => Blank(24, 24);
        internal static Bitmap a098961 => Blank(24, 24);
        internal static Bitmap ajb121 => Blank(24, 24);
        internal static Bitmap ajb1945 => Blank(24, 24);
        internal static Bitmap arrow_refresh => Blank(24, 24);
        internal static Bitmap c0602 => Blank(24, 24);
        internal static Bitmap c06021 => Blank(24, 24);
        internal static Bitmap database_green => Blank(24, 24);
        internal static Bitmap exit => Blank(24, 24);
        internal static Bitmap jb233 => Blank(24, 24);
        internal static Bitmap jb916 => Blank(24, 24);
        internal static Bitmap jbno => Blank(24, 24);
        internal static Bitmap jbok => Blank(24, 24);
        internal static Bitmap jbprint => Blank(24, 24);
        internal static Bitmap pencil => Blank(24, 24);
        internal static Bitmap printer => Blank(24, 24);
        /// <summary>
        /// This image is wider than the 24x24 icons because panel1 and toolStrip1 both stretch it
        /// across the whole bar as their background.
        /// </summary>
        internal static Bitmap tool => Blank(100, 35);
    }
}
