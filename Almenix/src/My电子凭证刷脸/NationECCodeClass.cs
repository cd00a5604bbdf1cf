/*
 * Sends electronic medical-voucher transactions through a native library and turns the replies
 * into typed models. Most entry points go through RunYb, which builds the standard ybDto header
 * from IybPublic fields and merges in caller-supplied keys. The two payment entry points build
 * their requests directly. Run then serializes the request to JSON and calls NationEcTrans at the
 * _url endpoint. It unwraps the result in two levels: first the native status code, then the code
 * field of the JSON envelope. Failures are shown to the user through SkqMess, and the address,
 * input and output of each call are logged.
 */
using Almenix.Model;
using Almenix.My电子凭证.Model;
using SkqExtensions;
using SkqExtensions.SkqControl.ZnLoading;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using ZnHisInterface;
using YbSeting = ZnHisInterface.YbSeting;

namespace Almenix.My电子凭证刷脸
{
    public class NationECCodeClass
    {
        /// <summary>
        /// The native export returns its status code as a string and writes the JSON reply into the
        /// StringBuilder, so the caller must size that builder before the call.
        /// </summary>
        [DllImport("NationECCode.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern string NationEcTrans(string strUrl, string InData, StringBuilder OutData);
        /// <summary>
        /// Cached endpoint shared by every transaction. It stays null until the first read of _url,
        /// or until a value is assigned through the setter.
        /// </summary>
        private static string url = null;
        public static string _url
        {
            get
            {
                // The endpoint is loaded lazily from the EcUrl setting. Assigning null or an empty
                // string through the setter makes the next read load EcUrl again.
                if (string.IsNullOrEmpty(url))
                {
                    if (string.IsNullOrWhiteSpace(url))
                    {
                        url = YbSeting.YbSetClass._ybSetModel.EcUrl;
                    }
                }
                return url;
            }
            set
            {
                url = value;
            }
        }


        /// <summary>
        /// Fallback texts for failure codes, keyed by the code as a string. Negative keys match
        /// native status codes, and 5000xx keys match envelope codes. A code with no entry is shown
        /// without extra text.
        /// </summary>
        private static readonly Dictionary<string, string> dict = new Dictionary<string, string>(){
            {"-1","未知异常" },
{"-2","请求参数异常" },
{"-3","网络连接失败" },
{"-4","权限校验异常" },
{"-5","无效的请求地址" },
{"-6","触发限流" },
{"501001","二维码 Token 失效" },
{"500001","该电子凭证不存在" },
{"500002","更新电子凭证出现异常" },
{"500003","该电子凭证应用渠道未授权" },
{"500004","电子凭证密码错误" },
{"500005","展码 id 失效或已过期" },
{"500006","该电子凭证应用渠道授权记录不存在" },
{"500007","该应用渠道未授权" },
{"500008","非法授权码" },
{"500009","该授权记录已存在" },
{"500010","写入电子凭证应用授权记录失败" },
{"500011","更新电子凭证应用授权记录失败" },
{"500012","该应用渠道不存在" },
{"500013","该应用渠道未通过审核" },
{"500014","非法经办流水号" },
{"500015","短信验证码错误" },
{"500016","同步数据类型错误" },
{"500017","写入激活表记录失败" },
{"500018","修改激活表记录失败" },
{"500019","写入授权信息表记录失败" },
{"500020","修改授权信息表记录失败" },
{"500021","未知交易" },
{"500022","用户未授权或已过期，请重新进入" },
{"500023","缓存已过期，请重新进入" },
{"500024","需要生成的链接类型为空或不存在" },
{"500025","未设置应用关联的公众号或小程序信息" },
{"500026","微信小程序获取实名信息需设置商户信息" },
{"500027","获取手机号出错" },
{"500028","获取实名信息出错" },
{"500029","短信验证码类型为空不存在" },
{"500030","验证码已过期，请重新获取" },
{"500031","页码和页面大小存在空值" },
{"500032","请求缺少关键性配置" },
{"500033","请求国家电子凭证出错" },
{"500034","请求AccessToken出错" },
{"500035","请求 ApiTicket 出错" },
{"500036","签名出错" },
{"500037","非法实人认证流水号" },
{"500038","电子凭证未配置请求移动支付清单地址" },
{"500039","未配置国家电子凭证后端地址" },
{"500040","该电子凭证应用渠道授权记录不存在" },
{"500041","保存电子凭证数据失败" },
{"500042","电子凭证密码未设置" },
{"500043","支付宝请求缺少入参，请检查配置" },
{"500044","支付宝获取人脸必要参数失败" },
{"500045","支付宝签名校验失败" },
{"500046","支付宝数据解密失败" },
{"500047","请求支付宝提示：支付宝缺少相关配置" },
{"500048","获取支付宝用户信息失败" },
{"500049","电子凭证二维码无效" },
{"500050","用户身份信息为空，查询人员基础 Id 失败" },
{"500051","业务流水已过期，请重新进行业务办理" },
{"500052","该应用渠道已审核" },
{"500053","缺少请求地方服务配置" },
{"500054","参保地为空" },
{"500055","写入用码表记录失败" },
{"500056","解除应用渠道失败" },
{"500057","接入机构不存在" },
{"500058","接入机构审核未通过" },
{"500059","经办流水号对应授权渠道不一致" },
{"500060","同步激活信息传入数据有误" },
{"500061","同步授权信息传入数据有误" },
{"500062","code 不存在或已失效" },
{"500063","缺少请求国家服务配置" },
        };

        /// <summary>
        /// Shared transport for every transaction. It returns true only when the native status is
        /// "0000" and the envelope code is 0, and only then is data1 filled. Every failure shows a
        /// message box itself, so callers only need to check the bool.
        /// </summary>
        private static bool Run<T>(object InData, out T data1)
        {
            // The out value must be set on every path, including the exception path, so it starts
            // as default(T); for the reference models used here that is null.
            data1 = default(T);
            StringBuilder appMsg = new StringBuilder();//用于输出日志
            // The loading indicator is started before the try block, and the finally block stops
            // it on every exit path, including exceptions thrown by serialization or the native
            // call.
            ZnLoadingClass.Start(null, "与医保通信中，请稍候...");
            try
            {
                // The anonymous or dictionary-backed request object is turned into the exact JSON
                // text that is sent, and the same text is logged.
                string prama = SkqJson.ToJson(InData);
                appMsg.AppendLine("【地址】：" + _url);
                appMsg.AppendLine("【输入】：" + prama);
                // The reply may carry a base64 face photo (input images are kept around 350Kb),
                // so the buffer is sized to hold such an image once encoded.
                StringBuilder stringBuilder = new StringBuilder(1024 * 1024);
                // The native call writes its JSON reply into the preallocated buffer and returns
                // a separate status code; only "0000" means the reply body can be parsed.
                string retcode = NationEcTrans(_url, prama, stringBuilder);
                SkqConvert.ToStr(stringBuilder);
                appMsg.AppendLine("【输出】：" + stringBuilder?.ToString());
                // Any status other than "0000" means the reply body is not parsed, and the else
                // branch reports the status instead.
                if (SkqConvert.ToStr(retcode) == "0000")
                {
                    // The envelope is parsed first. Its data member is typed object, so the real
                    // payload still has to be deserialized separately into T.
                    NationECCodeOutModel rtn = SkqJson.ToModel<NationECCodeOutModel>(SkqConvert.ToStr(stringBuilder));
                    // The indicator is stopped before either branch can show a message box.
                    ZnLoadingClass.Stop();
                    if (rtn.code == 0)
                    {
                        // The data object is turned back into a JSON string and parsed into T.
                        // This lets one envelope type carry whatever payload the transaction
                        // returns.
                        data1 = SkqJson.ToModel<T>(SkqConvert.ToStr(rtn.data));

                        return true;
                    }
                    else
                    {
                        // A message from the server takes priority. The dict text is used only
                        // when that message is blank. For example, code 500004 with an empty
                        // message is shown as 【500004】 followed by its mapped text.
                        var mess = rtn.message;
                        if (string.IsNullOrWhiteSpace(mess))
                        {
                            if (dict.ContainsKey(SkqConvert.ToStr(rtn.code)))
                            {
                                mess = dict[SkqConvert.ToStr(rtn.code)];
                            }
                        }
                        SkqMess.Message(string.Format("【{0}】：{1}", rtn.code, mess));

                        return false;
                    }
                }
                else
                {
                    // The raw native status is always shown. A known code gets its text appended,
                    // so "-3" becomes "-3: " plus the mapped text, while an unmapped code appears
                    // alone.
                    var mess = SkqConvert.ToStr(retcode);
                    if (dict.ContainsKey(SkqConvert.ToStr(retcode)))
                    {
                        mess += ": " + dict[SkqConvert.ToStr(retcode)];
                    }
                    SkqMess.Message(mess);
                    return false;
                }
            }
            catch (Exception e)
            {
                // Exceptions from serialization, the native call or deserialization are shown to
                // the user and turned into a false return instead of being rethrown.
                SkqMess.Message("接口异常:" + e.Message);
                return false;
            }
            finally
            {
                // The log is written on every path, so a failed call still records whatever
                // address, input and output were gathered before it stopped.
                MyYbPublic.LogWrite(SkqConvert.ToStr(appMsg), @"\yb_log");
                ZnLoadingClass.Stop();
            }
        }

        /// <summary>
        /// 公共入口（透传 dictProps 中的额外字段到 ybDto）
        /// </summary>
        /// <typeparam name="T">出参类型（见下面各交易的注释）</typeparam>
        /// <param name="transType">交易名，如 "cn.nhsa.cert.check"</param>
        /// <param name="dictProps">需要动态添加到 ybDto 中的键值对；为 null 或空表示不加</param>
        /// <param name="outModel">输出参数</param>
        private static bool RunYb<T>(string transType, Dictionary<string, string> dictProps, out T outModel)
        {
            // An ExpandoObject is used so that transaction-specific keys can be added at run time
            // and still serialize as ordinary JSON properties.
            dynamic ybDto = new System.Dynamic.ExpandoObject();
            ybDto.orgId = IybPublic._yyBm;
            // The business number is the org code followed by an 18-digit timestamp running from
            // year down to ten-thousandths of a second. Two calls within the same 0.1 ms would
            // therefore get the same outBizNo.
            ybDto.outBizNo = IybPublic._yyBm + DateTime.Now.ToString("yyyyMMddHHmmssffff");
            ybDto.businessType = "01301";
            ybDto.operatorId = IybPublic._jbrBm;
            ybDto.operatorName = IybPublic._jbrXm;
            ybDto.officeId = IybPublic._ksBh;
            ybDto.officeName = IybPublic._ksMc;
            ybDto.extData = "";

            // The expando is viewed as a dictionary so that caller keys can be written by name.
            var dict = (IDictionary<string, object>)ybDto;
            // 如果传入了键值对就加上
            if (dictProps != null)
            {
                foreach (var kvp in dictProps)
                {
                    // Caller keys are written after the defaults, so a key that matches a default
                    // replaces it. For example, passing "extData" replaces the empty default
                    // value.
                    dict[kvp.Key] = kvp.Value;
                }
            }
            // The request sends orgId twice: once at the top level and once inside ybDto.
            var outData = new
            {
                orgId = IybPublic._yyBm,
                transType,
                ybDto = dict
            };

            return Run<T>(outData, out outModel);
        }


        #region 调用示例
        /// <summary>
        /// 【获取参保人脸信息业务】：获取参保人员脸部头像及基本信息，供后续自助核验操作；
        /// 政策简要说明：无强制政策限制
        /// 【主要功能】：
        ///     ◆ 内置读卡器/外置读卡器/读取身份证的两种方式调用；
        ///     ◆ 家庭共济情况下，允许参保人为老人代领电子凭证，即允许个人账户共济；
        /// </summary>
        /// <param name="model">出参-CnNhsaCertGetModel的JSON</param>
        /// <returns></returns>
        public static bool CnNhsaCertGet(out CnNhsaCertGetModel model)
        {
            return RunYb("cn.nhsa.cert.get", null, out model);
        }

        /// <summary>
        /// 【电子凭证授权业务】：获取用户授权码；所谓授权码，是指经定点医药机构的办理人，核实持卡就诊患者的办理资格后，同意使这种凭证业务加以实施的确认代码；可在多种业务需求的情况下调用，确保用户在授权范围之内；
        /// 政策简要说明：无强制政策限制；
        /// 【主要功能】：
        /// ◆ 支持交易前就用户提供的核验码；
        /// ◆ 支持交易后服务器端提供的核验码；
        /// ◆ 每种授权码的有效期为两分钟，在业务交易超时时，重新调用本交易即可；
        /// </summary>
        /// <param name="model">出参-CnNhsaEcAuthModel的JSON</param>
        /// <returns></returns>
        private static bool CnNhsaEcAuth(out CnNhsaEcAuthModel model)
        {
            return RunYb("cn.nhsa.ec.auth", null, out model);
        }

        /// <summary>
        /// 【人脸认证业务】：使用前，需要先调用【获取参保人脸信息业务】，获取人脸信息及授权码，以进行后续操作；
        /// 政策简要说明：无强制政策限制；
        /// 【主要功能】：电子凭证校验，用于门诊高拍仪刷脸场景：
        /// ◆内置读卡器/外置读卡器方式调用；
        /// ◆此方式调用，不需要入参；
        /// </summary>
        /// <param name="model">出参-CnNhsaCertCheckModel的JSON</param>
        /// <returns></returns>
        private static bool CnNhsaAuthCheck(out CnNhsaCertCheckModel model)
        {
            // If the authorization step fails, the out parameter must still be assigned before
            // returning false.
            model = null;
            CnNhsaEcAuthModel model1;
            // The check needs an authNo, so a fresh authorization is requested first. A failure
            // there is already shown by Run and simply stops the check.
            if (!CnNhsaEcAuth(out model1))
            {
                return false;
            }
            // The authNo from the first call is the only extra key sent with the check.
            Dictionary<string, string> dict = new Dictionary<string, string>() { { "authNo", model1.authNo } };
            return RunYb("cn.nhsa.auth.check", dict, out model);
        }

        /// <summary>
        /// 【电子凭证校验业务】：使用前，需要先调用【获取参保人脸信息业务】，获取人脸信息及授权码，以进行后续操作；
        /// 政策简要说明：无强制政策限制；
        /// 【主要功能】：电子凭证校验，用于门诊高拍仪刷脸场景：
        /// ◆内置读卡器/外置读卡器方式调用；
        /// ◆此方式调用，不需要入参；
        /// </summary>
        /// <param name="model">出参-CnNhsaCertCheckModel的JSON</param>
        /// <returns></returns>
        private static bool CnNhsaCertCheck(out CnNhsaCertCheckModel model)
        {
            return RunYb("cn.nhsa.cert.check", null, out model);
        }

        /// <summary>
        /// 【电子凭证校验业务】：使用前，需要先调用【获取参保人脸信息业务】，获取人脸信息及授权码，以进行后续操作；
        /// 政策简要说明：无强制政策限制；
        /// 【主要功能】：电子凭证校验，用于门诊高拍仪刷脸场景：
        /// ◆内置读卡器/外置读卡器方式调用；
        /// ◆此方式调用，不需要入参；
        /// </summary>
        /// <param name="model">出参-CnNhsaCertCheckModel的JSON</param>
        /// <returns></returns>
        public static bool NationECCodeShuaLian(out CnNhsaCertCheckModel model)
        {
            // Public entry for the face-check flow. It sends only the standard header, with no
            // extra keys.
            return CnNhsaCertCheck(out model);
        }



        /// <summary>
        /// 【移动支付上传清单业务】：完成一次移动支付后需要调用本接口来上传移动支付交易流水到医保；
        /// 政策简要说明：
        ///     ◆无强制政策限制；
        ///     ◆目前仅支持移动支付的缴费模式；
        /// </summary>
        /// <param name="payToken">入参-支付token，即移动支付的预下单接口接收的参数</param>
        /// <param name="payOrdId">入参-支付订单ID</param>
        /// <param name="extData">入参-自建数据，此处为自定义的同步数据类型；[类型1]：同步此次交易数据到服务器、[0]：不需要同步；</param>
        /// <param name="model">出参-CnNhsaMedicalPayModel的JSON</param>
        /// <returns></returns>
        public static bool CnNhsaMedicalPay(string payToken, string payOrdId, string extData, out CnNhsaMedicalPayModel model)
        {
            // The request is built directly rather than through RunYb, so none of the header
            // fields that RunYb fills are sent here.
            var input = new
            {
                orgId = IybPublic._yyBm,
                transType = "cn.nhsa.medical.pay",
                ybDto = new
                {
                    payToken = payToken,//支付token，即移动支付的预下单接口接收的参数
                    payOrdId = payOrdId,//	移动支付的支付订单ID
                    outBizNo = IybPublic._yyBm,//医院编码
                    extData = extData //自建数据，此处为自定义的同步数据类型；[类型1]：同步此次交易数据到服务器、[0]：不需要同步；
                }
            };
            return Run(input, out model);
        }

        /// <summary>
        /// 【移动支付通知业务】：订单支付完成后的回调方法，用于核销处方订单；
        /// 政策简要说明：无强制政策限制；
        /// 【主要功能】：更新处方订单支付状态，并进行电子签章；
        /// </summary>
        /// <param name="model">出参-CnNhsaEcAuthModel的JSON</param>
        /// <returns></returns>
        public static bool CnNhsaSettleNotify(out CnNhsaEcAuthModel model)
        {
            // Every ybDto field is sent as an empty string. Callers cannot supply any of these
            // values through this method.
            var input = new
            {
                orgId = IybPublic._yyBm,
                transType = "cn.nhsa.settle.notify",
                ybDto = new
                {
                    orderNo = "", //	订单号1）
                    orderReference = "", //	中银医保订单号
                    ecToken = "", //	健康医保码
                    idNo = "", //	证件号
                    name = "", //	姓名2）
                    insuplc = "", //	参保地
                    medType = "", //	就医类型
                    payWay = "", //	支付方式
                    payTime = "", //	支付时间
                    volumeType = "", //	账本类型
                    ybPayAmount = "", //	医保支付金额
                    selfPayAmount = "", //	自费支付金额
                    cashPayAmount = "", //	现金支付金额
                    ordStas = "", //	订单状态（1支付成功，2支付中，8支付失败，9未支付）
                    orderSource = "", //	订单来源（系统类型）
                    merAcctId = "", //	收款商户ID
                    clientIp = "", //	客户端ip
                    callbackParams = "", //	回调字段（回传）
                    extData = "", //	厂家自用
                    gl = "", //	管理码
                    reciptNo = "", //	支付凭据号
                    payid = "", //	支付id
                    payAmount = "", //	金额
                    reciptUrl = "", //	支付凭据
                    inStas = "", //	业务结果（1成功，2失败）
                    payOrdId = "", //	支付订单ID
                    medOrgOrd = "", //	医药机构订单号
                    totalAmount = "", //	总金额
                }
            };
            return Run(input, out model);
        }

        #endregion  

        /// <summary>
        /// 读取电子医保码
        /// </summary>
        /// <returns></returns>
        public static I1101CardecinfoModel EcQuery()
        {
            string transType = "ec.query";
            Dictionary<string, string> dictProps = new Dictionary<string, string>();
            // photoData is sent as an empty string, so no camera image goes with the query.
            dictProps.Add("photoData", "");
            // A reply that succeeds but has a blank ecToken is treated the same as a failure and
            // yields null. No separate message is shown for that case.
            if (RunYb(transType, dictProps, out CnNhsaCertCheckModel model) && !string.IsNullOrWhiteSpace(model.ecToken))
            {
                // The voucher fields are mapped onto the certificate-info model. The voucher token
                // becomes mdtrt_cert_no under the fixed certificate type "01".
                return new I1101CardecinfoModel()
                {
                    mdtrt_cert_type = "01",
                    mdtrt_cert_no = model.ecToken,
                    psn_cert_type = model.idType,
                    certno = model.idNo,
                    psn_name = model.userName,
                    insuplc_admdvs = model.insuOrg
                };
            }
            // Null means there is no usable voucher, either because the call failed or because no
            // token came back.
            return null;

        }

        /// <summary>
        /// 【授权码获取业务】：生成授权码二维码，二维码失效时间三分钟，每次生成二维码会刷新二维码唯一标识；
        /// 政策简要说明：无强制政策限制；
        /// 【主要功能】：手机扫码后提供云脸返回的数据，返回至医院端进行下一步业务操作：
        ///     ◆【图像]入参]]可能会对最终效果产生影响，目前最佳的效果是：摄像头采集图像最小为640*480，入参图像大小控制在350Kb;
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool CnNhsaQrcodeGet(out CnNhsaCertCheckModel model)
        {
            // The QR-code request differs from the standard header only by an empty photoData key.
            Dictionary<string, string> dictProps = new Dictionary<string, string>()
            {
                { "photoData", "" } //物理摄像头采集到图像的BASE64格式的字符串值
            };

            return RunYb("cn.nhsa.qrcode.get", dictProps, out model);
        }

    }
}

namespace Almenix.My电子凭证.Model
{
    /// <summary>
    /// Payload shape shared by the cert.check, auth.check, ec.query and qrcode.get calls in this
    /// class. Properties missing from the reply stay null.
    /// </summary>
    public class CnNhsaCertCheckModel
    {
        public string authNo { get; set; }
        public string outBizNo { get; set; }
        public string idNo { get; set; }
        public string idType { get; set; }
        public string userName { get; set; }
        public string ecToken { get; set; }
        public string insuOrg { get; set; }
        public string ecIndexNo { get; set; }
        public string gender { get; set; }
        public string birthday { get; set; }
        public string nationality { get; set; }
        public string email { get; set; }

        public string extData { get; set; }

    }

    /// <summary>
    /// Payload for cert.get. The photo property holds the image text as the service returns it.
    /// </summary>
    public class CnNhsaCertGetModel
    {
        public string idNo { get; set; }
        public string userName { get; set; }
        public string nation { get; set; }
        public string gender { get; set; }
        public string birthday { get; set; }
        public string address { get; set; }
        public string photo { get; set; }
        public string extData { get; set; }

    }

    /// <summary>
    /// Payload for cn.nhsa.ec.auth. Its authNo is what CnNhsaAuthCheck forwards to the check call.
    /// </summary>
    public class CnNhsaEcAuthModel
    {
        public string authNo { get; set; }
        public string outBizNo { get; set; }
        public string extData { get; set; }

    }

    /// <summary>
    /// Payload returned by the medical-pay upload.
    /// </summary>
    public class CnNhsaMedicalPayModel
    {
        public string payOrdId { get; set; }
        public string ordStas { get; set; }
        public string extData { get; set; }
    }

    #region 公共返回数据属性
    /// <summary>
    /// 二维码授权码生成返回数据
    /// </summary>
    public class EcQrCodeModel
    {
        public DzpzDataModel data { get; set; }
        public int code { get; set; }
        public string type { get; set; }
        public string message { get; set; }
    }
    public class DzpzDataModel
    {
        public string idNo { get; set; }
        public string userName { get; set; }
        public string idType { get; set; }
        public string ecToken { get; set; }
        public string insuOrg { get; set; }
        public string ecIndexNo { get; set; }
        public string gender { get; set; }
        public string birthday { get; set; }
        public string nationality { get; set; }
        public string email { get; set; }
        public string extra { get; set; }
    }

    /// <summary>
    /// Outer envelope of every reply that Run parses. A code of 0 means success, and any other code
    /// is reported using message or the dict fallback.
    /// </summary>
    public class NationECCodeOutModel
    {
        public string orgId { get; set; }
        public int code { get; set; }
        public string message { get; set; }
        /// <summary>
        /// Typed object so that any payload can be carried here. Run converts it back to a string
        /// and parses it into the transaction's own model.
        /// </summary>
        public object data { get; set; }
        public string extra { get; set; }

    }
    #endregion
}
