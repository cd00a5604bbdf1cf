/*
 * Runs a medical-insurance one-code payment for a settlement row, and puts the payment, refund and
 * query actions on a toolbar split button. AddButton stores a delegate that each click handler
 * calls to fetch the current settlement row. Ymf then signs in, asks the user to confirm,
 * generates a payment certificate and pays, in that order. A successful payment writes its
 * transaction serial number to the row and to the gj_js table, and the payment query later reads
 * it back. The refund and query items pass the row, or a serial number stored in it, to YmfZfApi.
 */
using System;
using System.Collections.Generic;
using Almenix.My医保一码付.Model;
using SkqExtensions;

namespace Almenix.My医保一码付.MyClass
{
    public class YmfApi
    {
        /// <summary>
        /// Shared SQL helper; Ymf uses its FreeSql instance to save the transaction serial number
        /// after payment.
        /// </summary>
        static readonly ZnDatabaseConnection.RunSqlCommon _runSql = new ZnDatabaseConnection.RunSqlCommon();
        /// <summary>
        /// Remembers the ButtonClick handler attached to each button so a later AddButton call can
        /// unsubscribe it. The table holds buttons weakly, so an entry does not keep a discarded
        /// button alive.
        /// </summary>
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<System.Windows.Forms.ToolStripSplitButton, EventHandler> _clickHandlers
            = new System.Runtime.CompilerServices.ConditionalWeakTable<System.Windows.Forms.ToolStripSplitButton, EventHandler>();
        /// <summary>
        /// Supplies the settlement row at click time; when it returns null, every handler stops
        /// without doing anything.
        /// </summary>
        public delegate System.Data. DataRow YmfDelegate();

        /// <summary>
        /// Appends the local time down to ten-thousandths of a second (yyyyMMddHHmmssffff, 18
        /// digits) to the bill number. Two calls for the same bill give the same result only if
        /// made within the same ten-thousandth of a second.
        /// </summary>
        public static string GetFixmedinsTrnsSn(string djh)
        {
            return djh + "-" + DateTime.Now.ToString("yyyyMMddHHmmssffff");
        }

        /// <summary>
        /// 生成二维码进行医保卡支付
        /// </summary>
        /// <returns></returns>
        public static bool Ymf(System.Data.DataRow drGjJs)
        {
            // A null row or an id of 0 means the bill has not been settled, so no request is sent.
            if (drGjJs == null || drGjJs["id"].ToInt() == 0)
            {
                SkqMess.Message("请先结算后继续!");
                return false;
            }
            var grbh = drGjJs["ipt_otp_no"].ToStrTrim();
            // Sign-in must succeed first. GenPayCert and Billpay reuse its messageId, and its
            // model supplies the channel name and account shown in the confirmation.
            if (!YmfQueryApi.SignedQuery(out string messageId, out YmfOutSignedQuery model))
            {
                return false;
            }
            decimal psn_cash_pay = drGjJs["psn_cash_pay"].ToDecimal2();//个人现金支付金额
            decimal fund_pay_sumamt = drGjJs["fund_pay_sumamt"].ToDecimal2();//基金支付金额
            decimal acct_pay = drGjJs["acct_pay"].ToDecimal2();//个人账户支出
            // Amounts are sent as whole hundredths in string form: 12.34 yuan becomes 1234 and
            // then "1234". The same applies to the two limits below.
            string payAmt = (psn_cash_pay * 100).ToInt().ToStrTrim();

            string PayUpLimtAmt = (fund_pay_sumamt * 100).ToInt().ToStrTrim();
            string OwnAcctPayUpLimtAmt = (acct_pay * 100).ToInt().ToStrTrim();
            // Cancelling here stops before any certificate or payment request is made.
            if (!SkqMess.MessageOKCancel("【支付渠道账号】" + model.payChnlUserName.ToStrTrim() + "\r\n" +
                "【支付渠道名称】" + model.payChnlName.ToStrTrim() + "\r\n" +
                "【HIS单据号】" + grbh + "\r\n" +
                $"【现金支付金额】{psn_cash_pay}元\r\n" +
                $"【医保基金支付】{fund_pay_sumamt}元\r\n" +
                $"【医保个人账户】{acct_pay}元\r\n\r\n" +
                "继续一码付吗?"))
            {
                return false;
            }
            //生成支付凭证
            if (!YmfQueryApi.GenPayCert(messageId, grbh, payAmt, out string FixmedinsTrnsSn1, out YmfOutGenPayCert bh))
            {
                return false;
            }

            // This payment is identified by the serial number and certificate that GenPayCert
            // returned, not by a newly built number.
            if (!YmfZfApi.Billpay(messageId, payAmt, PayUpLimtAmt, OwnAcctPayUpLimtAmt,
                FixmedinsTrnsSn1, bh.payCert, out YmfOutZhiFu outZhiFu))
            {
                return false;
            }
            // The number is saved only after Billpay succeeds, so a failed payment leaves the
            // previously stored number in place. The payment query handler reads this column back.
            drGjJs["FixmedinsTrnsSn"] = FixmedinsTrnsSn1;
            _runSql._iFreeSql.Ado.ExecuteNonQuery(
                "update gj_js set FixmedinsTrnsSn=@FixmedinsTrnsSn where id=@id",
                new { FixmedinsTrnsSn = FixmedinsTrnsSn1, id = drGjJs["id"] });
            SkqMess.Message("一码付成功!");
            return true;
        }

        /// <summary>
        /// 增加模拟点支付按钮
        /// </summary>
        /// <param name="tssb"></param>
        public static void AddButton(System.Windows.Forms.ToolStripSplitButton tssb, YmfDelegate ymfDelegate)
        {
            // Clearing first lets the button be set up again without duplicating menu items.
            // The ButtonClick handler from an earlier call is likewise removed before a new one is added.
            tssb.DropDownItems.Clear();
            if (_clickHandlers.TryGetValue(tssb, out EventHandler oldHandler))
            {
                tssb.ButtonClick -= oldHandler;
                // Remove must run before the Add below, because ConditionalWeakTable.Add throws
                // when the key is already present.
                _clickHandlers.Remove(tssb);
            }
            tssb.Image = Almenix.Properties.Resources.a06862;
            tssb.ImageTransparentColor = System.Drawing.Color.Magenta;
            // The lambda holds the delegate, so each click fetches the row as it is at that
            // moment, not a row captured at setup.
            EventHandler clickHandler = (e, a) => B一码付_Click(ymfDelegate);
            tssb.ButtonClick += clickHandler;
            _clickHandlers.Add(tssb, clickHandler);
            var ItemY退款 = new System.Windows.Forms.ToolStripMenuItem("一码付退款", null, (o, e) => B一码付退款_click(ymfDelegate));
            var spDecTop = new System.Windows.Forms.ToolStripSeparator();//一条线
            var ItemQ支付查询 = new System.Windows.Forms.ToolStripMenuItem("一码付支付查询", null, (o, e) => B支付查询_click(ymfDelegate));
            var ItemQ退款查询 = new System.Windows.Forms.ToolStripMenuItem("一码付退款查询", null, (o, e) => B退款查询_click(ymfDelegate));
            tssb.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ItemY退款, spDecTop, ItemQ支付查询, ItemQ退款查询 });
            // The button is shown only when the one-code-payment registration flag is set.
            tssb.Visible = GuojiaRegister.IsRegisterYiMaFu;
        }

        private static bool GetDjJs(YmfDelegate ymfDelegate, out System.Data.DataRow drGjJs)
        {
            drGjJs = ymfDelegate.Invoke();
            if (drGjJs == null)
            {
                return false;
            }
            return true;
        }

        private static void B一码付_Click(YmfDelegate ymfDelegate)
        {
            // Payment and refund ask for confirmation first; the two query handlers do not.
            if (!ClickTs("一码付"))
            {
                return;
            }
            if (GetDjJs(ymfDelegate, out System.Data.DataRow drGjJs))
            {
                Ymf(drGjJs);
            }
        }

        /// <summary>
        /// 一码付退款
        /// </summary>
        private static void B一码付退款_click(YmfDelegate ymfDelegate)
        {
            if (!ClickTs("一码付退款"))
            {
                return;
            }
            if (GetDjJs(ymfDelegate, out System.Data.DataRow drGjJs))
            {
                YmfZfApi.Return(drGjJs, out YmfOutZhiFu outZhiFu);
            }
        }
        private static bool ClickTs(string mess)
        {
            return SkqMess.MessageOKCancel("真的要" + mess + "吗?");
        }
        private static void B支付查询_click(YmfDelegate ymfDelegate)
        {
            if (GetDjJs(ymfDelegate, out System.Data.DataRow drGjJs))
            {
                // Looks up the payment by the serial number that Ymf wrote into the row.
                YmfZfApi.Querypayresult(drGjJs["fixmedinsTrnsSn"].ToStrTrim(), out YmfOutZhiFu outZhiFu);
            }
        }
        private static void B退款查询_click(YmfDelegate ymfDelegate)
        {
            if (GetDjJs(ymfDelegate, out System.Data.DataRow drGjJs))
            {
                // The refund query takes its serial number from the row's ReturnFixmedinsTrnsSn
                // column.
                YmfZfApi.Queryreturnresult(drGjJs["ReturnFixmedinsTrnsSn"].ToStrTrim(), out YmfOutZhiFu outZhiFu);
            }
        }
    }
}
