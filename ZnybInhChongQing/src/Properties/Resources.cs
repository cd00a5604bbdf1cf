/*
 * Each property builds a new blank 24 by 24 bitmap on every access.
 */
using System.Drawing;

namespace ZnybInhChongQing.Properties
{
    /// <summary>
    /// 界面图片。原图片不在代码中，这里给出同样名称的空白占位图片
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap jb233 => new Bitmap(24, 24);

        internal static Bitmap ajb121 => new Bitmap(24, 24);
    }
}
