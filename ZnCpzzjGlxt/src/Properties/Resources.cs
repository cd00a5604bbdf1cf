// The kiosk's images are missing: each is a blank placeholder in its colour, with the key or
// button label drawn on it where the image carried one.
using System.Drawing;

namespace ZnCpzzjGlxt.Properties
{
    /// <summary>
    /// Each property calls Placeholder on every read, so two reads return two separate new bitmaps
    /// that the caller owns and may dispose.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// An empty text leaves the bitmap a plain fill of the colour.
        /// </summary>
        internal static Bitmap BACK1 => Placeholder(Color.FromArgb(232, 244, 250), "");
        internal static Bitmap Button4 => Placeholder(Color.FromArgb(2, 168, 242), "");
        internal static Bitmap Button5 => Placeholder(Color.FromArgb(120, 144, 156), "");
        internal static Bitmap SD => Placeholder(Color.FromArgb(230, 126, 34), "清除");
        internal static Bitmap SS => Placeholder(Color.FromArgb(39, 174, 96), "确定");
        internal static Bitmap ST => Placeholder(Color.FromArgb(230, 126, 34), "←");
        internal static Bitmap SX => Placeholder(Color.FromArgb(52, 152, 219), "X");
        internal static Bitmap ZF_W0 => Placeholder(Color.White, "微信扫码");
        internal static Bitmap ZF_W1 => Placeholder(Color.White, "微信支付");
        internal static Bitmap ZF_WX => Placeholder(Color.FromArgb(26, 173, 25), "微信");
        internal static Bitmap ZF_WY => Placeholder(Color.FromArgb(16, 120, 15), "微信 ✓");
        internal static Bitmap ZF_ZF0 => Placeholder(Color.White, "支付宝扫码");
        internal static Bitmap ZF_ZF1 => Placeholder(Color.White, "支付宝支付");
        internal static Bitmap ZF_ZFB => Placeholder(Color.FromArgb(2, 168, 242), "支付宝");
        internal static Bitmap ZF_ZFC => Placeholder(Color.FromArgb(0, 110, 170), "支付宝 ✓");
        /// <summary>
        /// A transparent fill with no text gives a bitmap with nothing visible on it.
        /// </summary>
        internal static Bitmap exit => Placeholder(Color.Transparent, "");
        internal static Bitmap save => Placeholder(Color.Transparent, "");
        internal static Bitmap sk => Placeholder(Color.FromArgb(210, 234, 246), "请刷卡");
        internal static Bitmap sk_1 => Placeholder(Color.FromArgb(210, 234, 246), "请扫描单号");
        internal static Bitmap tool => Placeholder(Color.FromArgb(236, 240, 241), "");
        /// <summary>
        /// The digit keys share one fill colour and differ only in the digit drawn.
        /// </summary>
        internal static Bitmap S0 => Placeholder(Color.FromArgb(52, 152, 219), "0");
        internal static Bitmap S1 => Placeholder(Color.FromArgb(52, 152, 219), "1");
        internal static Bitmap S2 => Placeholder(Color.FromArgb(52, 152, 219), "2");
        internal static Bitmap S3 => Placeholder(Color.FromArgb(52, 152, 219), "3");
        internal static Bitmap S4 => Placeholder(Color.FromArgb(52, 152, 219), "4");
        internal static Bitmap S5 => Placeholder(Color.FromArgb(52, 152, 219), "5");
        internal static Bitmap S6 => Placeholder(Color.FromArgb(52, 152, 219), "6");
        internal static Bitmap S7 => Placeholder(Color.FromArgb(52, 152, 219), "7");
        internal static Bitmap S8 => Placeholder(Color.FromArgb(52, 152, 219), "8");
        internal static Bitmap S9 => Placeholder(Color.FromArgb(52, 152, 219), "9");

        private static Bitmap Placeholder(Color color, string text)
        {
            // Only the Graphics used for drawing is disposed here; the bitmap itself is returned
            // to the caller.
            var bmp = new Bitmap(120, 120);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(color);
                // An empty text skips creating the font and drawing.
                if (text.Length > 0)
                {
                    // Texts longer than two characters are drawn at 18 points and shorter ones at
                    // 40; for example "清除" has length 2 and gets 40, while "支付宝扫码" has length 5
                    // and gets 18.
                    using (var font = new Font(FontFamily.GenericSansSerif, text.Length > 2 ? 18 : 40, FontStyle.Bold))
                    {
                        var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                        // The text colour follows the fill: brightness above 0.8, as for white,
                        // draws black, and darker fills draw white. The rectangle covers the whole
                        // bitmap, so the format centres the text both ways.
                        g.DrawString(text, font, color.GetBrightness() > 0.8f ? Brushes.Black : Brushes.White, new RectangleF(0, 0, 120, 120), format);
                    }
                }
            }
            return bmp;
        }
    }
}
