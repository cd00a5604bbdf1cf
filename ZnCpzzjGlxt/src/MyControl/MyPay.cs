/*
 * Shows a payment screen. Setting _ydzf picks the icons for the payment method, has
 * PaymentClass.ZnCodePayment draw into Ppayewm, and keeps the trade number it returns in
 * _outTtradeNo. Each resize recentres the main panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZnPayment.MobilePayment;

namespace ZnCpzzjGlxt.MyControl
{
    public partial class MyPay : UserControl
    {
        /// <summary>
        /// 外部交易号
        /// </summary>
        public string _outTtradeNo { get; set; }
        private MyPayStruct ydzf;
        /// <summary>
        /// 支付参数
        /// </summary>
        public MyPayStruct _ydzf { get { return ydzf; } set { 
            this.ydzf = value;
            // Any other zflb value keeps the current images, which start as the 支付宝 set.
            if (ydzf.zflb == "微信")
            {
                Ppaysm3.BackgroundImage = Properties.Resources.ZF_WX;
                Ppaysm1.BackgroundImage = Properties.Resources.ZF_W0;
                Ppaysm2.BackgroundImage = Properties.Resources.ZF_W1;
            }
            else if (ydzf.zflb == "支付宝")
            {
                Ppaysm3.BackgroundImage = Properties.Resources.ZF_ZFB;
                Ppaysm1.BackgroundImage = Properties.Resources.ZF_ZF0;
                Ppaysm2.BackgroundImage = Properties.Resources.ZF_ZF1;
            }
            // Runs on each assignment, even when the same struct is set again.
            _outTtradeNo = ZnPayment.MobilePayment.PaymentClass.ZnCodePayment(ydzf.zflb, ydzf.zflr, ydzf.zfje, ydzf.djh, this.Ppayewm);

            LpayCaption.Text = ydzf.caption;
            LpayJe.Text = string.Format("￥{0}", ydzf.zfje);
        } }

        public MyPay()
        {
            InitializeComponent();
        }

        private void MyPay_Resize(object sender, EventArgs e)
        {
            // Integer centring: a width of 1198 and a panel of 1167 give x = (1198 - 1167) / 2 =
            // 15.
            this.PpayMain.Location = new Point((this.Width - PpayMain.Width) / 2, (this.Height - PpayMain.Height) / 2);
        }
    }
}
