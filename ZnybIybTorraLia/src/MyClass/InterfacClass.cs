/*
 * Wraps the native hisinterface.dll entry point. Requests are assembled as HOSDATA/REQUESTDATA XML
 * from header fields plus optional INPUT, KC21XML and KC22XML blocks and sent in one synchronous
 * call. The response XML is returned together with its REFMSGID as the transaction serial number.
 * Every Irun overload funnels into the seven-parameter one, which merges caller fields over
 * default header values, builds the XML and calls Runhisinterface. Hospital code, grant and
 * operator values are read lazily from ZnIgdjm.ini and cached in static fields; errors are shown
 * in message boxes and each request and response is logged.
 */
using Ipublic.Iclass;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using ZnDatabaseConnection.ZnPub;

namespace ZnybIybTorraLia.MyClass
{
    public class InterfacClass
    {
        //医保、配置文件中读取
        private static string aab020;
        /// <summary>
        /// Native entry point that takes the request XML and writes the response into the
        /// caller-allocated buffer; a return value of 1 is treated as success.
        /// </summary>
        [DllImport(@"hisinterface.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int hisinterface(string input, StringBuilder output);
        /// <summary>
        /// Hospital code, read from the AKB020 key and decrypted on first use. An empty result is
        /// not cached, so the file is read again on each access until a value is found or set.
        /// </summary>
        public static string _aab020
        {
            get
            {
                if (string.IsNullOrEmpty(aab020))
                {
                    aab020 = ZnDecryptDesEncryptDes.DecryptDes(DataPublic._znrw.IniReadN("ZnIgdjm.ini", "AKB020", ""), DataPublic.GetMess("ShhYhfAlK3VqmHPv5YHX9g=="));
                }
                return aab020;
            }
            set { aab020 = value; }
        }
        private static string Xzqh;
        /// <summary>
        /// Same lazy pattern as _aab020, but the value is stored in plain text; the following grant
        /// and operator properties work the same way.
        /// </summary>
        public static string _Xzqh
        {
            get
            {
                if (string.IsNullOrEmpty(Xzqh))
                {
                    Xzqh = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "XZQH", "");
                }
                return Xzqh;
            }
            set { Xzqh = value; }
        }
        private static string grantid;
        public static string _grantid
        {
            get
            {
                if (string.IsNullOrEmpty(grantid))
                {
                    grantid = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "GRANTID", "");
                }
                return grantid;
            }
            set { grantid = value; }
        }
        private static string czyid;
        public static string _czyid
        {
            get
            {
                if (string.IsNullOrEmpty(czyid))
                {
                    czyid = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "CZYID", "");
                }
                return czyid;
            }
            set { czyid = value; }
        }
        private static string czyxm;
        public static string _czyxm
        {
            get
            {
                if (string.IsNullOrEmpty(czyxm))
                {
                    czyxm = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "CZYXM", "");
                }
                return czyxm;
            }
            set { czyxm = value; }
        }
        /// <summary>
        /// Built anew on every read from "13", the hospital code and a 16-digit timestamp down to
        /// hundredths of a second: for a hospital code ABC the id is 13ABC followed by
        /// yyyyMMddHHmmssff.
        /// </summary>
        public static string _msgid
        {
            get { return "13" + _aab020 + DateTime.Now.ToString("yyyyMMddHHmmssff"); }
        }

        private static readonly XmlClass _xmlClass = new XmlClass();


        /// <summary>
        /// These convenience overloads discard the outputs the caller does not need and pass null
        /// for the KC21, KC22 and INPUT blocks.
        /// </summary>
        public static bool Irun(string msgno, Dictionary<string, string> dictMain)
        {
            string jylsh; string xmlOut;
            return Irun(msgno, dictMain, out jylsh, out xmlOut);
        }

        public static bool Irun(string msgno, Dictionary<string, string> dictMain, out string xmlOput)
        {
            string jylsh;
            return Irun(msgno, dictMain, out jylsh, out xmlOput);
        }
        
        public static bool Irun(string msgno, Dictionary<string, string> dictMain, out string jylsh, out string xmlOput)
        {
            return Irun(msgno, dictMain, null, null, null, out jylsh,  out xmlOput);
        }
       

        /// <summary>
        /// Main entry; on failure it returns false with an empty serial number and an empty
        /// xmlOput.
        /// </summary>
        public static bool Irun(string msgno, Dictionary<string, string> dictMain, Dictionary<string, string> kc21, DataTable kc22s, Dictionary<string, string> input, out string jylsh, out string xmlOput)
        {
            string xmlInput = GetInputXml(GetInputMain(msgno, dictMain), kc21, kc22s, input);
            return Runhisinterface(xmlInput, out jylsh, out xmlOput);
        }


        /// <summary>
        /// 外挂调用sdk方法
        /// </summary>
        /// <param name="xmlInput">入参xml</param>
        /// <returns></returns>
        private static bool Runhisinterface(string xmlInput, out string jylsh, out string xmlOput)
        {
            var str = new StringBuilder();
            bool flag = false;
            jylsh = string.Empty;
            xmlOput = string.Empty;
            // The response buffer is preallocated at 8,192,000 characters because the native
            // function writes into it in place.
            var output = new StringBuilder(8192000);  // 确保分配足够的缓冲区
            try
            {
                str.AppendLine("入参：" + xmlInput);
                // The request is logged before the call, so it is kept even if the call throws.
                ZnHisInterface.MyYbPublic.LogWrite(str.ToString());

                int iResult = hisinterface(xmlInput, output);

                // On any other result the ERRORMSG node of whatever the DLL wrote is shown and
                // false is returned.
                if (iResult == 1)
                {
                    //交易流水号
                    jylsh = _xmlClass.QueryXmlNode(output.ToString(), "/HOSDATA/RESPONSEDATA/REFMSGID");

                    xmlOput = output.ToString();
                    flag = true;
                }
                else
                {
                    MessageBox.Show(_xmlClass.QueryXmlNode(output.ToString(), "/HOSDATA/RESPONSEDATA/ERRORMSG"));
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including a failure to load the DLL, are shown rather than rethrown,
                // so callers only ever see false.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // The response buffer is logged in every case, including after an exception.
                str = new StringBuilder();
                str.AppendLine("出参：" + output?.ToString());
                ZnHisInterface.MyYbPublic.LogWrite(str.ToString());
            }
            return flag;
        }


        #region 输入xml，输入参数是否判断
        /// <summary>
        /// 根据提供的参数获取糊涂的xml格式输入参数
        /// 看官们一定很好奇，为什么不直接写一个xml串字符更加方便快捷。是因为SDK如果需要变更的话，你也要去更改源码，挺费劲，不如直接就组成xml串
        /// </summary>
        /// <param name="dictMain">主信息</param>
        /// <param name="dictKc21">可变信息</param>
        /// <param name="dictInput">入参信息</param>
        /// <returns>返回xml串</returns>
        private static string GetInputXml(Dictionary<string, string> dictMain, Dictionary<string, string> dictKc21, DataTable dtKc22, Dictionary<string, string> dictInput)
        {
            // Builds the HOSDATA root with a REQUESTDATA child that holds the header fields
            // directly, followed by INPUT (held in nodeKc21), KC21XML (held in nodeInput) and
            // KC22XML. All three blocks are always present and stay empty when their source is
            // null.
            XmlNode node = _xmlClass.CreateXmlDocument("HOSDATA", "UTF-8");
            XmlNode newxml1 = _xmlClass.NewXmlNode(ref node, "REQUESTDATA", null);

            _xmlClass.NewXmlNode(ref newxml1, dictMain);

            XmlNode nodeKc21 = _xmlClass.NewXmlNode(ref newxml1, "INPUT", null);
            if (dictInput != null)
            {
                _xmlClass.NewXmlNode(ref nodeKc21, dictInput);
            }

            XmlNode nodeInput = _xmlClass.NewXmlNode(ref newxml1, "KC21XML", null);
            if (dictKc21 != null)
            {
                _xmlClass.NewXmlNode(ref nodeInput, dictKc21);
            }

            XmlNode nodeKc22 = _xmlClass.NewXmlNode(ref newxml1, "KC22XML", null);
            if (dtKc22 != null)
            {
                // Each DataTable row becomes one KC22ROW element.
                _xmlClass.NewXmlNode(ref nodeKc22, dtKc22, "KC22ROW");
            }
            // Serializes the whole owning document rather than only the created node.
            return node.OwnerDocument.OuterXml;
        }
        #endregion

        #region 输入xml，输入参数是否判断
        /// <summary>
        /// 拼出所有交易差分信息（主信息，）相同的拼接到一起
        /// </summary>
        /// <param name="msgno">交易码</param>
        /// <param name="dictNew">新赋值</param>
        /// <returns></returns>
        private static Dictionary<string, string> GetInputMain(string msgno, Dictionary<string, string> dictNew)
        {
            // Starts from defaults so every request carries the full header; the caller's values
            // then replace them.
            Dictionary<string, string> dictMain = new Dictionary<string, string>();

            dictMain.Add("AAE140", "1");
            dictMain.Add("AAC001", "0");
            dictMain.Add("AKB020", _aab020);
            dictMain.Add("AKC190", "");
            dictMain.Add("AKC020", "");
            dictMain.Add("AKA130", "");

            dictMain.Add("MSGNO", msgno);
            // _msgid is evaluated here, so each request gets its own timestamped id.
            dictMain.Add("MSGID", _msgid);
            dictMain.Add("GRANTID", _grantid);
            // OPERID is filled from _czyid.
            dictMain.Add("OPERID", _czyid);
            dictMain.Add("OPERNAME", _czyxm);

            dictMain.Add("BATNO", "");
            // OPTTIME uses seconds precision, unlike the hundredths in MSGID.
            dictMain.Add("OPTTIME", DateTime.Now.ToString("yyyyMMddHHmmss"));

            //传入编码
            if (dictNew != null)
            {
                // Keys are upper-cased and trimmed before overwriting, so " batno" replaces BATNO;
                // values are trimmed too, so a null value throws.
                foreach (KeyValuePair<string, string> kvp in dictNew) { dictMain[kvp.Key.ToUpper().Trim()] = kvp.Value.Trim(); }
            }
            return dictMain;
        }
        #endregion

        #region XML的头信息，可变的收拾
        /// <summary>
        /// 获取可变信息
        /// </summary>
        /// <param name="drGrid">表的cells</param>
        /// <param name="upDict">需要更改的可变信息</param>
        /// <returns></returns>
        public static Dictionary<string, string> GetKc21(DataRow drGrid, Dictionary<string, string> upDict)
        {
            // Builds the KC21 admission block from the grid row. The fixed keys are always
            // present, with blanks for the fields that are not taken from the row.
            Dictionary<string, string> dictKc21 = new Dictionary<string, string>();

            dictKc21.Add("AKC190", drGrid["ZY_ZYH"].ToString().Trim());    //住院号
            dictKc21.Add("AKA130", drGrid["prm_aka130"].ToString()); //医疗类型
            dictKc21.Add("AKC192", ZnCommon.ZnClass.ZnGeneral.GetDateTimeToString(ZnCommon.ZnClass.ZnGeneral.GetValueDateTime(drGrid["XX_RYRQ"]), 14));    //入院时间
            dictKc21.Add("AKC193", drGrid["xx_ryzd"].ToString().Trim());    //入院诊断
            dictKc21.Add("AKC194", ZnCommon.ZnClass.ZnGeneral.GetDateTimeToString(ZnCommon.ZnClass.ZnGeneral.GetValueDateTime(drGrid["XX_CYRQ"]), 14));    //出院时间
            dictKc21.Add("AKC195", drGrid["prm_hisbh"].ToString().Trim());    //HIS病人编号
            dictKc21.Add("AKC196", drGrid["QZZD_DM"].ToString().Trim());    //疾病编码
            dictKc21.Add("AAE011", drGrid["XX_LXRXM"].ToString().Trim());    //联系人姓名
            // AAE036 repeats the admission date used for AKC192.
            dictKc21.Add("AAE036", ZnCommon.ZnClass.ZnGeneral.GetDateTimeToString(ZnCommon.ZnClass.ZnGeneral.GetValueDateTime(drGrid["XX_RYRQ"]), 14));    //最新登记时间
            dictKc21.Add("AKC008", drGrid["ZZYS"].ToString().Trim());    //主治医师编号
            // AKC025 and AKC030 both take the xx_rykb column.
            dictKc21.Add("AKC025", drGrid["xx_rykb"].ToString().Trim());    //医师编号
            dictKc21.Add("AKC140", drGrid["xx_mjzzd"].ToString().Trim());    //门诊诊断编码
            dictKc21.Add("AKC600", "");    //病种编码
            dictKc21.Add("AKC141", drGrid["QZZD_MC"].ToString().Trim());    //诊断名称
            dictKc21.Add("AKC701", "");    //医生证件号
            dictKc21.Add("AKC030", drGrid["xx_rykb"].ToString().Trim());    //科室编号
            dictKc21.Add("AKE020", drGrid["xx_cwh"].ToString().Trim());    //床位号
            dictKc21.Add("AKC032", drGrid["XX_XZZ"].ToString().Trim());    //住址
            dictKc21.Add("AKC033", drGrid["XX_ZY"].ToString().Trim());    //职业
            dictKc21.Add("AKC034", drGrid["XX_LXRDH"].ToString().Trim());    //顾客电话
            dictKc21.Add("AKC031", drGrid["prm_yab003"].ToString().Trim());    //单位编号
            dictKc21.Add("AMC026", "");    //结算方式
            dictKc21.Add("AMC100", "");    //结算序号
            dictKc21.Add("AMC001", "");    //实际自费金额
            dictKc21.Add("AMC013", "");    //手工票据号
            dictKc21.Add("AMC008", "");    //专用手工票号
            dictKc21.Add("AKC120", "");    //会诊医师

            dictKc21.Add("BKF040", ZnHisInterface.IybPublic.GetKsbm(drGrid["xx_rykb"].ToString().Trim()));  //科室编码
            // Only the first element returned by GetYsbm is used.
            dictKc21.Add("BKF050", MyPublic.GetYsbm(drGrid["xx_rykb"].ToString().Trim(), drGrid["ZZYS"].ToString().Trim())[0]);  //医师编码
            dictKc21.Add("AMC020", "");  //入院中医证候

            if (upDict != null)
            {
                // Override keys are used as given and not normalized as in GetInputMain, so a key
                // that differs only in case or spaces is added as a new entry.
                foreach (KeyValuePair<string, string> kvp in upDict)
                {
                    dictKc21[kvp.Key] = upDict[kvp.Key];
                }
            }
            return dictKc21;
        }

        #endregion


        /// <summary>
        /// Returns a KC22 fee-detail template with every field empty.
        /// </summary>
        private static Dictionary<string, string> GetKc22()
        {
            Dictionary<string, string> dictKc22 = new Dictionary<string, string>();

            dictKc22.Add("AKC190", "");  //住院号
            dictKc22.Add("AKC220", "");  //处方号/费用批次号
            dictKc22.Add("AKC221", "");  //医保药品标志
            dictKc22.Add("AKC515", "");  //统一编码的药品编码
            dictKc22.Add("AKC516", "");  //统一编码的诊疗项目代码
            dictKc22.Add("AKC224", "");  //处方日期，时间
            dictKc22.Add("AKC225", "");  //开方医师
            dictKc22.Add("AKC226", "");  //开方科室
            dictKc22.Add("AKC227", "");  //执行科室
            dictKc22.Add("AKA070", "");  //药品代码
            dictKc22.Add("AKA071", "");  //药品通用名
            dictKc22.Add("AKC602", "");  //计价单位
            dictKc22.Add("AKA072", "");  //药品剂型
            dictKc22.Add("AKA073", "");  //药品规格
            dictKc22.Add("AKC603", "");  //转换系数
            dictKc22.Add("AKC604", "");  //转化后规格
            dictKc22.Add("AKA075", "");  //药品生产厂家
            dictKc22.Add("BKA970", "");  //药品收费类别
            dictKc22.Add("BKF050", "");  //执行医师
            dictKc22.Add("AKC008", "");  //主任医师

            return dictKc22;
        }
    }
}
