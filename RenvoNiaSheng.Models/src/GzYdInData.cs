using Almenix.MyClass;
using System;
using ZnHisInterface;
using ZnHisInterface.Enum;
using SkqExtensions;
namespace RenvoNiaSheng.Models
{
    /// <summary>
    /// 贵州医保入参数据
    /// </summary>
    public class GzYdInData
    {
        /// <summary>
        /// 版本号
        /// </summary>
        public string N_VER { get; set; }

        /// <summary>
        /// 发送方统筹区编号
        /// </summary>
        public string SENDER_ADMDVS { get; set; }

        /// <summary>
        /// 发送方机构名称
        /// </summary>
        public string SENDER_HI_OPTINS_NAME { get; set; }

        /// <summary>
        /// 接收方统筹区编号
        /// </summary>
        public string RECER_ADMDVS { get; set; }

        /// <summary>
        /// 接收方所属省
        /// </summary>
        public string RECER_PROV_ADMDVS { get; set; }

        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string FIXMEDINS_NO { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>
        public string PSN_NO { get; set; }
       /// <summary>
       /// 消息的唯一标识
       /// </summary>
        public string N_MSGNO { get; set; }
        /// <summary>
        /// 消息ID
        /// </summary>
        public string N_MSGID { get; set; }

        /// <summary>
        /// 原消息流水号
        /// </summary>
        public string N_ORGMSGNO { get; set; }
        /// <summary>
        /// 原消息ID
        /// </summary>
        public string N_ORGMSGID { get; set; }

        /// <summary>
        /// 消息输入主节点
        /// </summary>
        public string N_INPUT { get; set; }

      
        /// <summary>
        /// 国家局CA认证识别信息
        /// </summary>
        public string N_CAINFO { get; set; }


        /// <summary>
        /// 交易日志
        /// </summary>
        public string N_TRANSLOG { get; set; }
# region 入参数据
        /// <summary>
        /// 贵州医保入参数据
        /// </summary>
        /// <param name="infno">交易编码</param>
        /// <param name="recer_admdvs">接收方统筹区编号</param>
        /// <param name="signtype">验证类型</param>
        /// <param name="input">消息输入主节点</param>
        /// <param name="psn_no">人员编号</param>
        /// <param name="n_orgmsgno">原消息流水号 【原交易发送的唯一标识】</param>
        /// <param name="n_orgmsgid">原消息批次号 【该交易原应答的唯一标识】</param>
        public GzYdInData(string infno,string recer_admdvs, SigntypeEnums signtype,string input,string psn_no, string n_orgmsgno="",string n_orgmsgid="")
        {
            // Version, sender code, sender name and facility code are read from shared static
            // settings, so those settings must be loaded before any envelope is built.
            N_VER = IybPublic._infver;
            SENDER_ADMDVS = IybPublic._jgBm;
            SENDER_HI_OPTINS_NAME = IybPublic._jgMc;
            RECER_ADMDVS = recer_admdvs;
            // Takes the first two characters of the receiver's area code and pads them with
            // "0000", so "520102" becomes "520000". A value shorter than two characters, or null,
            // throws here.
            RECER_PROV_ADMDVS = recer_admdvs.Substring(0, 2) + "0000";
            FIXMEDINS_NO = IybPublic._yyBm;
            PSN_NO = psn_no;
            N_MSGNO = infno;
            // The sender code comes first, then the local time down to ten-thousandths of a
            // second, then a fixed "000001" suffix. Two envelopes built within the same tick get
            // the same id.
            N_MSGID = IybPublic._jgBm + DateTime.Now.ToString("yyyyMMddHHmmssffff000001");
            N_ORGMSGNO = n_orgmsgno;
            N_ORGMSGID = n_orgmsgid;
            N_INPUT = input;
            // The fields are "520000", the enum name of signtype, and the Base64 form of the
            // shared API token, separated by "|". The token is encoded, not encrypted.
            N_CAINFO = string.Format("520000|{0}|{1}", signtype, SkqConvert.ToBase64Encode(AlmenixPublic._apiToken, null));
        }
#endregion

    }

}
