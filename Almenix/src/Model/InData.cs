/*
 * Builds the request envelope sent to the insurance interface. Every constructor except the empty
 * one funnels into SetInData, which fills the header from the global settings in IybPublic and
 * AlmenixPublic, stamps the current time, and stores the message body. It then branches on the
 * configured interface type. One branch fetches signature fields and encrypts the body through
 * reflected methods. Another replaces cainfo with an RSA-encrypted password plus token. Any other
 * type keeps the plain token as cainfo.
 */
using System;
using Almenix.MyClass;
using ZnHisInterface;
using Ipublic.Iclass;
using SkqExtensions;
using ZnHisInterface.Enum;
using ZnHisInterface.SfClass;

namespace Almenix.Model
{
    public class InData
    {

        /// <summary>
        /// 具体请求服务 serviceUrl
        /// </summary>
        public string serviceUrl { get; set; }

        /// <summary>
        /// 接口编号
        /// </summary>
        public string infno { get; set; }

        /// <summary>
        /// 报文ID
        /// </summary>
        public string msgid { get; set; }

        /// <summary>
        /// 参保地统筹区
        /// </summary>
        public string insuplc_admdvs { get; set; }

        /// <summary>
        /// 就医统筹区
        /// </summary>
        public string mdtrtarea_admvs { get; set; }

        /// <summary>
        /// 接收系统代码
        /// </summary>
        public string recer_sys_code { get; set; }

        /// <summary>
        /// 数据签名验证,标外对接必填
        /// </summary>
        public string cainfo { get; set; }

        /// <summary>
        /// 数据签名验证加密类型,标外对接必填
        /// </summary>
        public string signtype { get; set; }

        /// <summary>
        /// 设备编号
        /// </summary>
        public string dev_no { get; set; }

        /// <summary>
        /// 设备安全信息
        /// </summary>
        public string dev_safe_info { get; set; }

        /// <summary>
        /// 接口版本号
        /// </summary>
        public string infver { get; set; }

        /// <summary>
        /// 经办员类型
        /// </summary>
        public string opter_type { get; set; }

        /// <summary>
        /// 经办人编码
        /// </summary>
        public string opter { get; set; }

        /// <summary>
        /// 经办人姓名
        /// </summary>
        public string opter_name { get; set; }

        /// <summary>
        /// 交易时间
        /// </summary>
        public string inf_time { get; set; }

        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }

        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        public string fixmedins_name { get; set; }

        /// <summary>
        /// 签到返回编号
        /// </summary>
        public string sign_no { get; set; }

        /// <summary>
        /// 接口报文体
        /// </summary>
        public object input { get; set; }
        /// <summary>
        /// Leaves every property null; only the other constructors run SetInData.
        /// </summary>
        public InData()
        {
            
        }
        public InData(string infno, string insuplc_admdvs, string sign_no, SigntypeEnums signtype, object input, string password)
        {
            SetInData(infno, insuplc_admdvs, sign_no, signtype, input, password);
        }

        /// <summary>
        /// Same as the full constructor, with signtype set to 签名 and an empty password.
        /// </summary>
        public InData(string infno, string insuplc_admdvs, string sign_no, object input)
        {
            SetInData(infno, insuplc_admdvs, sign_no, SigntypeEnums.签名, input, "");
        }

        /// <summary>
        /// Also passes empty region and sign_no, so insuplc_admdvs falls back to IybPublic._jgBm
        /// and sign_no stays empty.
        /// </summary>
        public InData(string infno, object input)
        {
            SetInData(infno, "", "", SigntypeEnums.签名, input, "");
        }

        private void SetInData(string infno1, string insuplc_admdvs1, string sign_no1, SigntypeEnums signtype1, object input1, string password1)
        {
            this.infno = infno1;
            // The message ID is the institution code followed by an 18-digit timestamp: 14 digits
            // down to the second plus 4 fractional digits.
            this.msgid = IybPublic._yyBm + DateTime.Now.ToString("yyyyMMddHHmmssffff");
            // A null or empty region falls back to the same code used for mdtrtarea_admvs.
            this.insuplc_admdvs = string.IsNullOrEmpty(insuplc_admdvs1) ? IybPublic._jgBm : insuplc_admdvs1;
            this.mdtrtarea_admvs = IybPublic._jgBm;
            this.recer_sys_code = AlmenixPublic._recer_sys_code;

            this.dev_no = "";
            this.dev_safe_info = "";
            this.infver = IybPublic._infver;
            this.opter_type = "1";

            this.opter = IybPublic._jbrBm;
            this.opter_name = IybPublic._jbrXm;
            this.inf_time = DateTime.Now.ToDateTimeString();
            this.fixmedins_code = IybPublic._yyBm;
            this.fixmedins_name = IybPublic._yyMc;
            this.sign_no = sign_no1;
            // A null body is replaced by an empty anonymous object, so it serializes as {} rather
            // than null.
            this.input = input1 == null ? new { } : input1;
            this.cainfo = AlmenixPublic._apiToken;
            this.signtype = signtype1.ToStr();

            // Every header field is filled before this point because funcCainfo receives the whole
            // object. Moving these assignments below the branch would change what it sees.
            if (ZnHisInterface.YbSeting.YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.互联互通帮扶平台)
            {
                // signtype and cainfo are overwritten only when the reflected call returns a
                // CainfoModel; otherwise the token and the signtype argument set above remain.
                CainfoModel _cainfoModel = MzZyClass.ReflectionYbMethod("funcCainfo", new object[] { this }) as CainfoModel;
                if (_cainfoModel != null)
                {

                    this.signtype = _cainfoModel.signtype;
                    this.cainfo = _cainfoModel.cainfo;
                }
                // Logs the body in readable form before it is replaced by its encrypted form.
                MyYbPublic.LogWrite(this.input.ToJson(), @"\yb_log");
                // Encrypts the constructor's input argument rather than this.input, so the
                // null-to-{} default above does not reach this call.
                this.input = MzZyClass.ReflectionYbMethod("funcEncryption", new object[] { input1 }).ToStr();
            }
            else if (ZnHisInterface.YbSeting.YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.广济标准版)
            {
                // RSA-encrypts the password concatenated with the API token under the configured
                // public key and Base64-encodes it. This replaces the raw token assigned to cainfo
                // earlier.
                this.cainfo = Convert.ToBase64String(RsaUtil.RSAEncryptJava(AlmenixPublic._rsaPublicKey, password1 + AlmenixPublic._apiToken));
            }
        }
    }
}
