/*
 * Hands out the program's interface images as properties, each built by Blank on every access. Two
 * reads therefore return two separate Bitmap objects, and the caller owns and may dispose each
 * one.
 */
using System.Drawing;

namespace MelmeTia.Properties
{
    /// <summary>
    /// 界面图片。原图片不在代码中，这里给出同样名称、大小的空白占位图片
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// A new Bitmap of this size uses the 32-bit ARGB format with every pixel zero, so it is
        /// fully transparent.
        /// </summary>
        private static Bitmap Blank(int width, int height)
        {
            return new Bitmap(width, height);
        }

        /// <summary>
        /// A07 is wide and short, while A08 and A09 are the same size turned on end; the soft and
        /// osft images are all 48 by 48.
        /// </summary>
        internal static Bitmap A07 => Blank(35, 15);
        internal static Bitmap A08 => Blank(15, 35);
        internal static Bitmap A09 => Blank(15, 35);
        internal static Bitmap osft015 => Blank(48, 48);
        internal static Bitmap osft030 => Blank(48, 48);
        internal static Bitmap soft002 => Blank(48, 48);
        internal static Bitmap soft0031 => Blank(48, 48);
        internal static Bitmap soft004 => Blank(48, 48);
        internal static Bitmap soft006 => Blank(48, 48);
        internal static Bitmap soft0071 => Blank(48, 48);
        internal static Bitmap soft008 => Blank(48, 48);
        internal static Bitmap soft009 => Blank(48, 48);
        internal static Bitmap soft0101 => Blank(48, 48);
        internal static Bitmap soft012 => Blank(48, 48);
        internal static Bitmap soft013 => Blank(48, 48);
        internal static Bitmap soft014 => Blank(48, 48);
        internal static Bitmap soft015 => Blank(48, 48);
        internal static Bitmap soft016 => Blank(48, 48);
        internal static Bitmap soft017 => Blank(48, 48);
        internal static Bitmap soft018 => Blank(48, 48);
        internal static Bitmap soft019 => Blank(48, 48);
        internal static Bitmap soft0201 => Blank(48, 48);
        internal static Bitmap soft021 => Blank(48, 48);
        internal static Bitmap soft022 => Blank(48, 48);
        internal static Bitmap soft0221 => Blank(48, 48);
        internal static Bitmap soft023 => Blank(48, 48);
        internal static Bitmap soft024 => Blank(48, 48);
        internal static Bitmap soft025 => Blank(48, 48);
        internal static Bitmap soft026 => Blank(48, 48);
        internal static Bitmap soft027 => Blank(48, 48);
        internal static Bitmap soft11 => Blank(48, 48);
        /// <summary>
        /// softback is far larger than the others, and like them it is allocated fresh on each
        /// read, so reading it repeatedly, for example on every paint, creates a new large bitmap
        /// each time.
        /// </summary>
        internal static Bitmap softback => Blank(848, 435);
    }
}
