using System.Text;

namespace Almenix.My医保一码付.Model
{
    /// <summary>
    /// Payment result; RetCode, PayFlag and ReturnFlag are kept as the raw code strings the service
    /// sends.
    /// </summary>
    public class YmfOutZhiFu
    {
        /// <summary>
        /// 交易状态{SUCESS:支付成功;FAIL:支付失败;USERPAYING:用户支付中,需要输入密码}
        /// </summary>
        public string RetCode { get; set; }
        /// <summary>
        /// 返回信息描述
        /// </summary>
        public string RetMsg { get; set; }
        /// <summary>
        /// 银行端流水号
        /// </summary>
        public string BankSerno { get; set; }
        /// <summary>
        /// 支付类型{0:可退;1:不可退}
        /// </summary>
        public string PayFlag { get; set; }
        /// <summary>
        /// 交易退款标志{Y:可退款;N:不可退款}
        /// </summary>
        public string ReturnFlag { get; set; }
    }
    /// <summary>
    /// payCert is a one-time code, so a new certificate must be requested before each settlement.
    /// </summary>
    public class YmfOutGenPayCert
    {
        /// <summary>
        /// 动态验证码URL二维码,一次有效,下次使用需重新生成;此二维码验证有效期为10分
        /// 业务流程:门诊/住院结算前先调取此交易获取二维码；获取到此验证码URL后，生成二维码图片供用户扫码验证；后续调取门诊/出院结算交易，并将动态验证码上送即可。
        /// 注：二维码验证有效期10分钟，实际有效时间更短，以生成二维码不超过2分钟内使用为官（由于银行端可能会有客户端支付状态查询，故结算接口执行时间可能会长，保证用户无法通过更改系统时间来让验证码长期有效）
        /// </summary>
        public string payCert { get; set; }

        /// <summary>
        /// 支付渠道真实户名
        /// </summary>
        public string payChnlUserName { get; set; }
        /// <summary>
        /// 支付渠道二级机构名称
        /// </summary>
        public string payChnlName { get; set; }   
    }

    /// <summary>
    /// Outer reply envelope: code and success describe the call, and the business payload arrives
    /// only as ciphertext in data.encData.
    /// </summary>
    public class YmfOutModel
    {
        /// <summary>
        /// 响应码，成功返回200，异常容错<br />
        /// 其它响应码参考“响应码表“（6）<br />
        /// 当code不为200时，走降级流程。
        /// </summary>
        public int code { get; set; }
        /// <summary>
        /// 异常信息提示
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// 返回内容类型<br />
        /// 密文：output:encData<br />
        /// 测试：output:plainText<br />
        /// （密文不为空则密文返）
        /// </summary>
        public string type { get; set; }
        /// <summary>
        /// 接口是否执行成功
        /// TRUE/FALSE
        /// </summary>
        public bool success { get; set; }
        /// <summary>
        /// 返回数据
        /// </summary>
        public YmfOutDataModel data { get; set; }
        /// <summary>
        /// Decrypts an encData string and maps the JSON inside it to T, so one reply shape serves
        /// every transaction's payload.
        /// </summary>
        public T GetEncData<T>(string outData)
        {
            // The reply is decrypted with the shared app secret and the plaintext is read as
            // UTF-8; a failed decryption throws here, before anything is logged.
            string ttt = Encoding.UTF8.GetString(Almenix.MyClass.Sm2Sm4EasyGmUtils.Sm4DecryptUtf8(Almenix.My医保一码付.MyClass.YmfQueryApi._yiMaFuAppSecret, outData));
            // The decrypted plaintext is written to the insurance log before it is parsed, so a
            // reply that fails to parse still leaves its text in the log.
            ZnHisInterface.MyYbPublic.LogWrite("\r\n【解密输出】：" + ttt, @"\yb_log");
            return SkqExtensions.SkqJson.ToModel<T>(ttt);
        }
    }
    /// <summary>
    /// Wraps the ciphertext so that it can be passed to GetEncData.
    /// </summary>
    public class YmfOutDataModel
    {
        /// <summary>
        /// 密文(加密内容）
        /// </summary>
        public string encData { get; set; }
    }

    public class YmfOutSignedQuery
    {
        /// <summary>
        /// 签约状态{1：已签约,0：未签约,2：待签约}
        /// </summary>
        public string stasFlag { get; set; }
        /// <summary>
        /// 签约异常状态
        /// 当签约状态为待签约时，0：未来得及签约，此时有效；1：未签约成功，此时无效;
        /// 其他状态下无效
        /// </summary>
        public string abnRea { get; set;  }
        /// <summary>
        /// 支付渠道真实户名
        /// </summary>
        public string payChnlUserName { get; set; }
        /// <summary>
        /// 支付渠道二级机构名称;
        /// </summary>
        public string payChnlName { get; set; }
    }
}
