/*
 * Sends payment and refund requests to a remote QR-code payment service and shows the outcome to
 * the user. Each public method builds an ExpandoObject of request fields, adds its endpoint path
 * to the configured base URL and passes it to RunRost. RunRost serialises the object to JSON,
 * posts it Base64-encoded, decodes the Base64 reply into YmfOutZhiFu, and reports success only
 * when RetCode is "0". Callers then read PayFlag or ReturnFlag through MessInfo, where "1" means
 * success. Return also records its refund serial on the settlement row and in gj_js.
 */
using Almenix.My医保一码付.Model;
using System.Data;
using Ipublic.Iclass;
using SkqExtensions;
using SkqExtensions.SkqControl.ZnLoading;

namespace Almenix.My医保一码付.MyClass {
    public class YmfZfApi {
        /// <summary>
        /// Shared by all calls; only Return uses it, to write the refund serial to gj_js.
        /// </summary>
        private static readonly ZnDatabaseConnection.RunSqlCommon _runSql = new ZnDatabaseConnection.RunSqlCommon();

        /// <summary>
        /// Returns false on a failed post, an unparsable reply, a non-"0" RetCode or an exception.
        /// When RetCode is not "0", outModel is still set, so callers can inspect it.
        /// </summary>
        private static bool RunRost(string url, object inData, out YmfOutZhiFu outModel) {
            outModel = null;
            var sb = new System.Text.StringBuilder();

            try {
                ZnLoadingClass.Start(null, "与医保一码付通信中，请稍候...");

                // The JSON is logged readable, but the request body is the Base64 of its UTF-8
                // bytes.
                var json = SkqJson.ToJson(inData);
                sb.AppendLine($"【URL】：{url}");
                sb.AppendLine($"【入参】：{json}");

                var inBytes = System.Text.Encoding.UTF8.GetBytes(json);
                var inBase64Str = Org.BouncyCastle.Utilities.Encoders.Base64.ToBase64String(inBytes);

                var outBase64Str = "";
                var posted = HttpPostGet.HttpPost(url, inBase64Str, null, ref outBase64Str);
                // The loading display is stopped before any message box, and again in catch and
                // finally, so every exit ends it.
                ZnLoadingClass.Stop();
                // A failed post shows no message here, but the log still gets the URL and input.
                if (!posted) {
                    return false;
                }

                // The reply must be Base64 text; a malformed reply throws and lands in catch,
                // which shows the exception text.
                var outBytes = Org.BouncyCastle.Utilities.Encoders.Base64.Decode(outBase64Str);
                var str = System.Text.Encoding.UTF8.GetString(outBytes);

                sb.AppendLine($"【解密输出】：{str}");
                outModel = str.ToModel<YmfOutZhiFu>();

                if (outModel == null) {
                    return false;
                }

                // Trimmed so that the "0" and "1" comparisons here and in MessInfo are not broken
                // by padding.
                outModel.RetCode = outModel.RetCode.ToStrTrim();
                outModel.RetMsg = outModel.RetMsg.ToStrTrim();
                outModel.BankSerno = outModel.BankSerno.ToStrTrim();
                outModel.PayFlag = outModel.PayFlag.ToStrTrim();
                outModel.ReturnFlag = outModel.ReturnFlag.ToStrTrim();

                // Only "0" counts as accepted; any other code is shown to the user together with
                // RetMsg.
                if (outModel.RetCode != "0") {
                    $"【{outModel.RetCode}】{outModel.RetMsg}".Message();
                    return false;
                }

                return true;
            }
            catch (System.Exception ex) {
                ZnLoadingClass.Stop();
                SkqMess.Message(ex.ToStr());
            } finally {
                // Runs on every path, so the log holds the URL and input even after a failure,
                // plus the decoded output once decoding succeeded.
                ZnHisInterface.MyYbPublic.LogWrite(sb.ToStr(), "\\yb_log");
                ZnLoadingClass.Stop();
            }

            return false;
        }

        /// <summary>
        /// Reads PayFlag when type is "支付", otherwise ReturnFlag. "1" is success, "2" is failure,
        /// and anything else, including empty, is shown as unknown. It always shows a message and
        /// returns true only for "1".
        /// </summary>
        public static bool MessInfo(string type, YmfOutZhiFu outModel) {
            var status = type == "支付" ? outModel.PayFlag : outModel.ReturnFlag;

            var zt = status switch {
                "1" => "成功",
                "2" => "失败",
                _ => "交易未知",
            };

            $"【{type}状态】：{status}.{zt}\r\n【银行流水号】：{outModel.BankSerno}\r\n【返回信息】：{outModel.RetMsg}".Message();

            return status == "1";
        }

        /// <summary>
        /// 三、支付接口
        /// </summary>
        /// <param name="token">收款码token（账户条码）</param>
        /// <param name="ownPaySetlAmt">个人账户支付金额</param>
        /// <param name="fundPay">基金支付金额</param>
        /// <param name="psnAcctPay">个人账户支付总额</param>
        /// <param name="fixmedinsTrnsSn">业务流水号（单据）</param>
        /// <param name="payCert">支付凭证</param>
        /// <param name="model">医保一码付输出接口</param>
        public static bool Billpay(string token, string ownPaySetlAmt, string fundPay, string psnAcctPay,
            string fixmedinsTrnsSn, string payCert, out YmfOutZhiFu model) {

            // OrderNo reuses the business serial. Timestamp is a 17-digit local time string, down
            // to milliseconds.
            dynamic parms = new System.Dynamic.ExpandoObject();
            parms.FixmedinsCode = ZnHisInterface.IybPublic._yyBm;               //统一社会信用代码
            parms.EcQrCode = token;                                             //收款码token（账户条码）
            parms.OwnPaySetlAmt = ownPaySetlAmt;                                //个人账户支付金额
            parms.FundPay = fundPay;                                            //基金支付金额
            parms.PsnAcctPay = psnAcctPay;                                      //个人账户支付总额
            parms.FixmedinsTrnsSn = fixmedinsTrnsSn;                            //业务流水号（单据）
            parms.PayCert = payCert.ToStrTrim();                                //支付凭证
            parms.OrderNo = fixmedinsTrnsSn;                                    //流水账
            parms.Timestamp = System.DateTime.Now.ToString("yyyyMMddHHmmssfff");//申请时间

            var url = $"{ZnHisInterface.YbSeting.YbSetClass._ybSetModel.YmfZhiFuUrl}/hosp/medicaloqrcodepay/billpay"; //接口URL
            // True only when the service accepted the call and PayFlag is "1"; model is returned
            // either way.
            if (RunRost(url, parms, out model)) {
                if (MessInfo("支付", model)) {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 四、app确认成功后服务器反馈结果给医保
        /// </summary>
        /// <param name="fixmedinsTrnsSn">业务流水号（单据）</param>
        /// <param name="model">医保一码付输出接口</param>
        public static bool Querypayresult(string fixmedinsTrnsSn, out YmfOutZhiFu model) {
            dynamic parms = new System.Dynamic.ExpandoObject();
            parms.FixmedinsCode = ZnHisInterface.IybPublic._yyBm;                               //统一社会信用代码
            // The query serial is an 18-digit timestamp with four fractional-second digits.
            // PayFixmedinsTrnsSn names the payment being queried.
            parms.FixmedinsTrnsSn = System.DateTime.Now.ToString("yyyyMMddHHmmssffff");        //申请查询流水
            parms.PayFixmedinsTrnsSn = fixmedinsTrnsSn;                                         //支付业务流水号
            var url = $"{ZnHisInterface.YbSeting.YbSetClass._ybSetModel.YmfZhiFuUrl}/hosp/medicaloqrcodepay/querypayresult";
            // Returns the transport result, not the payment status, because MessInfo's result is
            // ignored. Callers must check model.PayFlag.
            bool flag = RunRost(url, parms, out model);
            if (flag) {
                MessInfo("支付", model);
            }

            return flag;
        }

        /// <summary>
        /// 五、电子凭证退费
        /// </summary>
        /// <param name="drGjJs">工具结算表</param>
        /// <param name="model">医保一码付输出接口</param>
        public static bool Return(DataRow drGjJs, out YmfOutZhiFu model) {
            model = null;

            // A null row, or an id that converts to 0, is treated as not yet settled.
            if (drGjJs == null || drGjJs["id"].ToInt() == 0) {
                SkqMess.Message("请先结算后继续!");
                return false;
            }

            var fixmedinsTrnsSn = drGjJs["FixmedinsTrnsSn"].ToStrTrim();
            if (string.IsNullOrEmpty(fixmedinsTrnsSn)) {
                SkqMess.Message("该单还没有一码付!");
                return false;
            }

            dynamic parms = new System.Dynamic.ExpandoObject();
            parms.FixmedinsCode = ZnHisInterface.IybPublic._yyBm;                       //统一社会信用代码
            // The refund serial is built from the text before the first '-' in the payment serial,
            // so "A-2" passes "A"; with no '-', the whole serial is passed.
            parms.FixmedinsTrnsSn = YmfApi.GetFixmedinsTrnsSn(fixmedinsTrnsSn.Split('-')[0]);//业务流水号（单据）
            parms.PayFixmedinsTrnsSn = fixmedinsTrnsSn;                                 //支付业务流水号
            // The amount is sent in integer cents: a psn_cash_pay of 12.34 becomes 1234 and is
            // sent as "1234".
            parms.Amt = (drGjJs["psn_cash_pay"].ToDecimal2() * 100).ToInt().ToStrTrim();//退款金额

            var url = $"{ZnHisInterface.YbSeting.YbSetClass._ybSetModel.YmfZhiFuUrl}/hosp/medicaloqrcodepay/return";
            if (!RunRost(url, parms, out model)) {
                return false;
            }

            // The serial is saved before ReturnFlag is checked, so a failed or unknown refund can
            // still be queried later with Queryreturnresult.
            drGjJs["ReturnFixmedinsTrnsSn"] = parms.FixmedinsTrnsSn;

            _runSql._iFreeSql.Ado.ExecuteNonQuery("update gj_js set ReturnFixmedinsTrnsSn=@sn where id=@id", new { sn = (object)parms.FixmedinsTrnsSn, id = drGjJs["id"] });
            // A ReturnFlag other than "1" shows the status details and returns false, although the
            // serial is already stored.
            if (model.ReturnFlag != "1") {
                MessInfo("退款", model);
                return false;
            }
            SkqMess.Message("一码付退款成功!");

            return true;
        }

        /// <summary>
        /// 六、退费申请结果查询
        /// </summary>
        /// <param name="returnFixmedinsTrnsSn">退款业务流水号</param>
        /// <param name="model">医保一码付输出接口</param>
        public static bool Queryreturnresult(string returnFixmedinsTrnsSn, out YmfOutZhiFu model) {
            dynamic parms = new System.Dynamic.ExpandoObject();
            parms.FixmedinsCode = ZnHisInterface.IybPublic._yyBm;                               //统一社会信用代码
            // Derived the same way as in Return, from the text before the first '-'.
            parms.FixmedinsTrnsSn = YmfApi.GetFixmedinsTrnsSn(returnFixmedinsTrnsSn.Split('-')[0]);//申请查询流水
            parms.ReturnFixmedinsTrnsSn = returnFixmedinsTrnsSn;                               //退款业务流水号
            var url = $"{ZnHisInterface.YbSeting.YbSetClass._ybSetModel.YmfZhiFuUrl}/hosp/medicaloqrcodepay/queryreturnresult";
            // As with the payment query, true only means the service answered; model.ReturnFlag
            // holds the refund state.
            bool flag = RunRost(url, parms, out model);
            if (flag) {
                MessInfo("退款", model);
            }

            return flag;
        }
    }
}
