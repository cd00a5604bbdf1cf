// Stand-in for the ZnPayment billing service (WeChat/Alipay QR payment). It is not the payment
// service: it makes an order number, shows it in the QR area, and answers every query "unpaid".
// Only a test's own call to SetPaid marks an order paid.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZnPayment.MobilePayment
{
    public static class PaymentClass
    {
        private static readonly HashSet<string> PaidOrders = new HashSet<string>();

        /// <summary>Creates a QR-code order and shows its number in the target control; returns the order number.</summary>
        public static string ZnCodePayment(string zflb, string zflr, decimal zfje, string djh, Control target)
        {
            string outTradeNo = string.Format("{0}{1:yyyyMMddHHmmssfff}", djh, DateTime.Now);
            if (target != null)
            {
                var bmp = new Bitmap(Math.Max(target.Width, 1), Math.Max(target.Height, 1));
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.DrawRectangle(Pens.Black, 0, 0, bmp.Width - 1, bmp.Height - 1);
                    g.DrawString(string.Format("{0}\n{1}\n￥{2}", zflb, outTradeNo, zfje), SystemFonts.DefaultFont, Brushes.Black, new RectangleF(4, 4, bmp.Width - 8, bmp.Height - 8));
                }
                target.BackgroundImage = bmp;
            }
            return outTradeNo;
        }

        /// <summary>Asks whether the order is paid; the stand-in answers unpaid unless SetPaid was called.</summary>
        public static bool LoopQuery(string zflb, string outTradeNo, int seconds)
        {
            lock (PaidOrders) return PaidOrders.Contains(outTradeNo);
        }

        /// <summary>For tests only: marks the order paid.</summary>
        public static void SetPaid(string outTradeNo)
        {
            lock (PaidOrders) PaidOrders.Add(outTradeNo);
        }
    }
}

namespace ZnPayment.Weixin.lib
{
    /// <summary>WeChat merchant settings of the stand-in (a key is set, so the WeChat button shows).</summary>
    public static class WxConfig
    {
        public static string KEY = "standin";
    }
}

namespace ZnPayment.Zhifubao.lib
{
    /// <summary>Alipay merchant settings of the stand-in (a partner id is set, so the Alipay button shows).</summary>
    public static class ConfigZfb
    {
        public static string _pid = "standin";
    }
}
