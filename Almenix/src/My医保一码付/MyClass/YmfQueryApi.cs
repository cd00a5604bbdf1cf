/*
 * Sends encrypted requests to the medical-insurance one-code-pay query service: signing-status
 * checks and payment-credential requests. The lazily cached static settings (secret, organisation
 * code, device IP and MAC) feed `GetYmfQueryInData` and `RunRost`. `GetYmfQueryInData` builds the
 * shared request fields. `RunRost` serialises them, encrypts them, posts them, logs the exchange
 * and decrypts the reply into the caller's model. `SignedQuery` and `GenPayCert` add their own
 * fields, call `RunRost` against fixed paths under `YmfQueryUrl`, and show the outcome to the
 * user.
 */
using Almenix.Model;
using Almenix.My医保一码付.Model;
using Ipublic.Iclass;
using SkqExtensions;
using SkqExtensions.SkqControl;
using SkqExtensions.SkqControl.ZnLoading;
using System;
using System.Dynamic;
using System.Text;
using ZnCommon.ZnClass;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;

namespace Almenix.My医保一码付.MyClass
{
    /// <summary>
    /// 医保一码付 备案查询接口
    /// </summary>
    public class YmfQueryApi
    {
        private static string yiMaFuAppSecret;//医保一码付_秘钥

        private static string yiMaFuOrgId;//医保一码付_机构编号

        private static string devIP;//设备IP

        private static string devId;//设备MAC

        /// <summary>
        /// 医保一码付_秘钥
        /// </summary>
        public static string _yiMaFuAppSecret
        {
            // Caches the first non-blank value, so later changes to the settings model have no
            // effect until the setter overrides it. If the interface type is not DeckYiMaFu, the
            // value stays blank and `RunRost` refuses to send.
            get
            {
                if (string.IsNullOrWhiteSpace(yiMaFuAppSecret))
                {
                    if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.DeckYiMaFu)
                    {
                        // The match is case-sensitive: a URL containing "Test" but not "test"
                        // selects the production branch.
                        if (YbSetClass._ybSetModel.YmfZhiFuUrl.Contains("test"))
                        {
                            yiMaFuAppSecret = "YOUR_TEST_APP_SECRET";
                        }
                        else
                        {
                            yiMaFuAppSecret = "YOUR_APP_SECRET";
                        }
                    }
                }
                return yiMaFuAppSecret;
            }
            set
            {
                yiMaFuAppSecret = value;
            }
        }
        /// <summary>
        /// 医保一码付_机构编号
        /// </summary>
        public static string _yiMaFuOrgId
        {
            get
            {
                // Uses the same caching rule as the secret: resolved once from the settings, and
                // unchanged for other interface types.
                if (string.IsNullOrWhiteSpace(yiMaFuOrgId))
                {
                    if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.DeckYiMaFu)
                    {
                        if (YbSetClass._ybSetModel.YmfZhiFuUrl.Contains("test"))
                        {
                            yiMaFuOrgId = "YOUR_ORG_ID";
                        }
                        else
                        {
                            yiMaFuOrgId = "YOUR_ORG_ID";
                        }
                    }
                }
                return yiMaFuOrgId;
            }
            set
            {
                yiMaFuOrgId = value;
            }
        }

        /// <summary>
        /// 设备IP
        /// </summary>
        public static string _devIP
        {
            get
            {
                if (string.IsNullOrWhiteSpace(devIP))
                {
                    // Takes only the first entry that `GetIp` returns, and keeps it for the rest
                    // of the process unless it is set explicitly.
                    devIP = ZnGeneralSql.GetIp()[0];
                }
                return devIP;
            }
            set
            {
                devIP = value;
            }
        }

        /// <summary>
        /// 设备MAC
        /// </summary>
        public static string _devId
        {
            get
            {
                if (string.IsNullOrWhiteSpace(devId))
                {
                    // Takes the first entry that `GetMac` returns, cached the same way as the IP.
                    devId = ZnGeneralSql.GetMac()[0];
                }
                return devId;
            }
            set
            {
                devId = value;
            }
        }
        /// <summary>
        /// 医保一码付通用请求
        /// </summary>
        /// <param name="url">接口地址</param>
        /// <param name="inData">入参，加密后发送</param>
        /// <param name="outDataModel">解密后的返回内容</param>
        /// <returns></returns>
        public static bool RunRost<T>(string url, object inData, out T outDataModel)
        {
            outDataModel = default(T);
            // This check sits outside the try block, so this early exit writes no log entry.
            if (string.IsNullOrEmpty(_yiMaFuAppSecret))
            {
                "医保一码付秘钥不能为空!".Message();
                return false;
            }
            StringBuilder logDataSb = new StringBuilder();
            try
            {
                ZnLoadingClass.Start(null, "与医保一码付通信中，请稍候...");
                string dataJson = inData.ToJson();
                logDataSb.AppendLine("【URL】：" + url);
                logDataSb.AppendLine("【入参】：" + dataJson);
                // Passes the secret and the request JSON to `Sm4EncryptUtf8`, then hex-encodes the
                // returned bytes in upper case to form `encData`.
                string appSecret = Org.BouncyCastle.Utilities.Encoders.Hex.ToHexString(Almenix.MyClass.Sm2Sm4EasyGmUtils.Sm4EncryptUtf8(_yiMaFuAppSecret, dataJson)).ToUpper();
                string jsonResult = new
                {
                    orgCode = _yiMaFuOrgId,
                    encData = appSecret,
                    version = "1.0.0",
                    timestamp = Ipublic.Iclass.IpublicClass.GetTimestamp(13).ToStr(),
                    authorization = _yiMaFuOrgId + "&" + ZnHisInterface.IybPublic._jgBm.Substring(0, 2) + "0000",
                }.ToJson();
                string jsonUrl = "";
                // On success, `jsonUrl` receives the raw response body, which is logged whether or
                // not the post succeeded.
                bool bo = HttpPostGet.HttpPost(url, jsonResult, null, ref jsonUrl);
                logDataSb.AppendLine(string.Format("【输出】：{0}", jsonUrl));
                ZnLoadingClass.Stop();
                if (!bo)
                {
                    return false;
                }
                YmfOutModel yd = jsonUrl.ToModel<YmfOutModel>();

                if (yd == null)
                {
                    return false;
                }
                // Rejects the reply only when both tests fail. A code of 0 passes whatever the
                // type, and a nonzero code still passes if the type is "success".
                if (yd.code != 0 && yd.type != "success")
                {
                    yd.message.Message();
                    return false;
                }
                // A reply with a null `data` throws here. The exception is caught, shown as a
                // message, and the method returns false.
                outDataModel = yd.GetEncData<T>(yd.data.encData);
                return true;
            }
            catch (Exception ex)
            {
                ZnLoadingClass.Stop();
                ex.ToStr().Message();
            }
            finally
            {
                // Runs on every path after the try starts, including the early false returns, so
                // each attempt is logged.
                MyYbPublic.LogWrite(logDataSb.ToStr(), @"\yb_log");
                ZnLoadingClass.Stop();
            }
            return false;
        }
        /// <summary>
        /// 请求用入参
        /// </summary>
        /// <param name="token">卡验证码</param>
        /// <returns></returns>
        private static bool GetYmfQueryInData(string token, out dynamic inData)
        {
            // An `ExpandoObject` lets callers attach extra fields, as `GenPayCert` does, before
            // serialisation. It currently always returns true.
            inData = new ExpandoObject();
            inData.token = token; // 卡验证码
            inData.orgCodg = IybPublic._yyBm; // 机构编号
            inData.orgName = IybPublic._yyMc; // 机构名称
            inData.opterId = IybPublic._jbrBm; // 经办人编号
            inData.opterName = IybPublic._jbrXm; // 经办人姓名
            inData.devId = _devId; // 设备MAC
            inData.devIP = _devIP; // 设备IP
            return true;
        }
        /// <summary>
        /// 待签约查询签约状态
        /// </summary>
        /// <param name="model"></param>
        /// <returns>返回状态标识不等于1 则未签约</returns>
        public static bool SignedQuery(out string token, out YmfOutSignedQuery model)
        {
            token = "";
            model = null;
            // Reads the current patient's insurance info first, and gives up without a message if
            // no person number is present.
            RyxxModel ryxxModel = Almenix.MyClass.InterfaceMethod._func_QueryRyxx() as RyxxModel;
            if (ryxxModel == null || string.IsNullOrEmpty(ryxxModel.baseinfo?.psn_no.ToStrTrim()))
            {
                return false;
            }
            // The card credential number becomes the token. It stays in the out parameter even
            // when the query fails later.
            token = ryxxModel.cardecinfo.mdtrt_cert_no;
            if (!GetYmfQueryInData(token, out dynamic inData))
            {
                return false;
            }
            string url = YbSetClass._ybSetModel.YmfQueryUrl + "/cfc/api/signedQuery";
            if (RunRost(url, inData, out model))
            {
                // Trims the status so that a padded "1 " still counts as signed.
                model.stasFlag = model.stasFlag.ToStrTrim();
                if (model.stasFlag == "1")
                {
                    return true;
                }
                string stasFlagStr = "";
                // Only "0" and "2" get readable labels; any other code is shown raw together with
                // the unavailability reason.
                switch (model.stasFlag)
                {
                    case "0":
                        stasFlagStr = model.stasFlag + "：未签约不可用";
                        break;
                    case "2":
                        stasFlagStr = model.stasFlag + "：已签约不可用";
                        break;
                    default:
                        stasFlagStr = model.stasFlag;
                        break;
                }
                ("【状态标识】" + stasFlagStr + "\r\n【不可用原因】" + model.abnRea.ToStrTrim()).Message();
            }
            // A failed `RunRost` reaches this line without a further message, because `RunRost`
            // reports its own errors.
            return false;
        }
        /// <summary>
        /// 6.11 医保二维码付款凭据获取
        /// </summary>
        /// <param name="token">卡验证码</param>
        /// <param name="djh">单据号</param>
        /// <param name="ownPaySetlAmt">个人自付金额（元）</param>
        /// <param name="model">返回参数 收费员通过微信小程序中的反扫核对该项后，若防欺诈支付验证成功，前端接收到支付凭据后直接扣除患者自付金额结算或者继续完成医保结算流程</param>
        /// <returns></returns>
        public static bool GenPayCert(string token, string djh, string ownPaySetlAmt, out string fixmedinsTrnsSn, out YmfOutGenPayCert model)
        {
            model = null;
            // The transaction serial number is derived from `djh` before anything is sent, so
            // callers receive it even when the request fails.
            fixmedinsTrnsSn = YmfApi.GetFixmedinsTrnsSn(djh);
            if (!GetYmfQueryInData(token, out dynamic inData))
            {
                return false;
            }
            inData.ownPaySetlAmt = ownPaySetlAmt; // 个人自付金额（元）
            inData.fixmedinsTrnsSn = fixmedinsTrnsSn; // 定点机构本次交易流水号
            string url = YbSetClass._ybSetModel.YmfQueryUrl + "/cfc/api/genPayCert";
            if (RunRost(url, inData, out model))
            {
                string payCert = model.payCert.ToStrTrim();
                // A successful call without a payment credential still counts as failure. Only a
                // non-blank credential shows the credential and channel details and returns true.
                if (!string.IsNullOrWhiteSpace(payCert))
                {
                    ("【付款凭据】" + payCert +
                        "\r\n【支付渠道账号】" + model.payChnlUserName.ToStrTrim() +
                        "\r\n【支付渠道名称】" + model.payChnlName.ToStrTrim()).Message();
                    return true;
                }
            }
            return false;
        }
    }
}
