/*
 * Calls a SOAP web service for one-stop settlement: it builds request models from unit and
 * operator codes read lazily from ZnIgdjm.ini, serializes them to JSON, and sends them through a
 * lazily built service proxy that carries a header derived from the unit code. Each call method
 * records the request and response in a StringBuilder, parses only the first returned string into
 * a response model, and reports results or errors in dialogs. The StringBuilder is flushed to the
 * log in a finally block, so it is written on success, on empty replies and on exceptions. The
 * response model translates coded fields to display labels through DictFzxt as they are assigned.
 */
using System;
using System.Text;
using EnterpriseServerBase.WebService.DynamicWebCalling;
using System.Windows.Forms;
using ZnDatabaseConnection.ZnPub;
using ZnCommon.ZnClass;
using ZnDatabaseConnection.Json;

namespace ZnybIybBelsaNex.Yzsjs.Class
{
    /// <summary>
    /// Each instance caches its own proxy and codes, so separate instances read the INI file and
    /// build headers separately.
    /// </summary>
    public class YzsjsHisClass
    {
        /// <summary>
        /// Backing field for the proxy; it stays null until the first read of _webserver.
        /// </summary>
        BasWebService webserver;
        public BasWebService _webserver
        {
            get
            {
                // The proxy and its header are built only once, so the header keeps the unit code
                // in force at that moment; changing _unitcode later has no effect unless
                // _webserver is first set to null.
                if (webserver == null)
                {
                    webserver = new BasWebService();
                    MySoapHeader wsHeader = new MySoapHeader();
                    // Reading _unitcode here can trigger the INI read, so the header login is
                    // based on the configured UNIT_CODE unless _unitcode was set beforehand.
                    wsHeader.Uname = "bas"+_unitcode;
                    wsHeader.Password = _unitcode+"<PASSWORD_PLACEHOLDER>";
                    // The field was assigned just above, so this read of the property returns the
                    // new instance rather than rebuilding it, and the header lands on that same
                    // instance.
                    _webserver.MySoapHeaderValue = wsHeader;
                }
                return webserver;
            }
            // Assigning a proxy here skips the header setup in the getter; assigning null makes
            // the next read rebuild the proxy with a fresh header.
            set
            {
                webserver = value;
            }
        }
        string unitcode;
        public string _unitcode
        {
            get
            {
                // An empty INI value is not cached as a result, because IsNullOrEmpty is true
                // again, so every access re-reads the file until a non-empty value is found or one
                // is set.
                if (string.IsNullOrEmpty(unitcode))
                {
                    unitcode= DataPublic._znrw.IniReadN("ZnIgdjm.ini", "UNIT_CODE", "");  
                }
                return unitcode;
            }
            set
            {
                unitcode = value;
            }
        }
        string actionUnitcode;
        /// <summary>
        /// Operator unit code sent as ACTION_UNITCODE in every request; it is lazily read from the
        /// INI key ACTION_UNITCODE and re-read while it stays empty.
        /// </summary>
        public string _actionUnitcode
        {
            get
            {
                if (string.IsNullOrEmpty(actionUnitcode))
                {
                    actionUnitcode = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "ACTION_UNITCODE", "");
                }
                return actionUnitcode;
            }
            set
            {
                actionUnitcode = value;
            }
        }
        string actionUsercode;
        /// <summary>
        /// Operator user code sent as ACTION_USERCODE in every request; it is loaded the same way
        /// from the INI key ACTION_USERCODE.
        /// </summary>
        public string _actionUsercode
        {
            get
            {
                if (string.IsNullOrEmpty(actionUsercode))
                {
                    actionUsercode = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "ACTION_USERCODE", "");
                }
                return actionUsercode;
            }
            set
            {
                actionUsercode = value;
            }
        }
        /// <summary>
        /// 日志输出
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="outstr"></param>
        /// <param name="logmess"></param>
        private void getoutlogStr(string caption, string[] outstr, ref StringBuilder logmess)
        {
            // The caption is written even when the response is null, so the log still shows that
            // the call returned.
            logmess.AppendLine(caption);
            if (outstr != null)
            {
                // Each element is written with its index, so ["a","b"] becomes the lines "0：a" and
                // "1：b".
                for (int i = 0; i < outstr.Length; i++)
                {
                    logmess.AppendLine(string.Format("{0}：{1}", i, outstr[i]));
                }
            }
        }
        /// <summary>
        /// 错误界面显示
        /// </summary>
        /// <param name="rc"></param>
        /// <param name="cc"></param>
        private void ErrorMess(string rc,string cc)
        {
            // Shows the request JSON and the raw response together in an 800 by 600 dialog, so the
            // user can see exactly what was sent when nothing usable came back.
            ZnGeneral.ShowTs(string.Format("调用接口未获取到数据：\r\n\r\n【入参】：{0}\r\n\r\n【出参】：{1}", rc, cc),800,600);
        }

        /// <summary>
        /// （机构信息查询 01）
        /// 作用：查询机构代码对应机构名称查询
        /// </summary>
        public void HisOnestopUnitmess()
        {
            StringBuilder logmess = new StringBuilder();
            try
            {
                // UNIT_NAME is sent empty, so the lookup relies on UNIT_CODE, which is taken from
                // the INI-backed _unitcode.
                UnitModelR modelr = new UnitModelR
                {
                    ACTION_UNITCODE = _actionUnitcode,
                    ACTION_USERCODE = _actionUsercode,
                    UNIT_CODE = _unitcode,
                    UNIT_NAME = "",
                };
                // The request is serialized before the try body can fail anywhere else, so the
                // input JSON is already in the log if the service call throws.
                string jsonStr = JsonHelper.ObjectToJson(modelr);
                logmess.AppendLine(string.Format("【机构查询输入】：\r\n{0}", jsonStr));
                // The certificate policy is set before every service call in this class, ahead of
                // the request that uses it.
                Ipublic.WebServiceClass.WebServiceUtil.SetCertificatePolicy();
                // Reading _webserver here may build the proxy and read the INI file on this first
                // call.
                string[] outstrl = _webserver.ONESTOP_UNITMESS(jsonStr);      
                getoutlogStr("【机构查询输出】：", outstrl, ref logmess);
                // A null or empty array is treated as "no data"; only the first element is parsed,
                // and any further elements appear only in the log.
                if (outstrl != null && outstrl.Length > 0)
                {
                    // A malformed first element throws during parsing and ends up in the catch
                    // dialog rather than in ErrorMess.
                    UnitModelC modelc = JsonHelper.JsonToObject<UnitModelC>(outstrl[0]);
                    StringBuilder str = new StringBuilder();
                    str.AppendLine(string.Format("【机构所在地代码】：{0}", modelc.AREA_CODE));
                    str.AppendLine(string.Format("【机构代码】：{0}", modelc.UNIT_CODE));
                    str.AppendLine(string.Format("【机构所在地名称】：{0}", modelc.AREA_NAME));
                    str.AppendLine(string.Format("【机构名称】：{0}", modelc.UNIT_NAME));
                    ZnGeneral.ShowTs(str.ToString(),800,600);
                }
                else
                {
                    // The response is passed as an empty string because nothing usable came back
                    // to display.
                    ErrorMess(jsonStr, "");     
                }
            }
            catch (Exception ex)
            {
                // Every failure, including proxy construction, the service call and JSON parsing,
                // is shown as the full exception text; the method itself never throws to its
                // caller.
                ZnGeneral.ShowTs(ex.ToString(),800,600);
            }
            finally
            {
                // A finally block runs after the try or catch, so the collected request and
                // response text is logged whether the query succeeded, returned nothing, or threw.
                ZnHisInterface.MyYbPublic.LogWrite(logmess.ToString());
            }
        }
        /// <summary>
        /// 结算信息查询-01）
        /// </summary>
        /// <param name="name"></param>
        /// <param name="jzrq"></param>
        /// <param name="zjhm"></param>
        /// <param name="fph"></param>
        /// <returns></returns>
        public SettlementModelC HisOnestopSettlementIntf(string name,DateTime jzrq,string zjhm,string fph)
        {
            StringBuilder logmess = new StringBuilder();
            try
            {
                // The request combines the operator and unit codes from the INI-backed properties
                // with the patient name, the identity number, the discharge date formatted by
                // ZnGeneral.GetDateTimeToString(jzrq, 10), and the invoice number.
                SettlementModelR modelr = new SettlementModelR
                {
                    ACTION_UNITCODE = _actionUnitcode,
                    ACTION_USERCODE = _actionUsercode,
                    NAME = name,
                    CREATE_UNIT=_unitcode,
                    HOSPITALDATE_END = ZnGeneral.GetDateTimeToString(jzrq,10),
                    ID_NO = zjhm,
                    INVOICE_NO = fph,
                };
                string jsonStr = JsonHelper.ObjectToJson(modelr);
                logmess.AppendLine(string.Format("【结算查询输入】：\r\n{0}", jsonStr));
                Ipublic.WebServiceClass.WebServiceUtil.SetCertificatePolicy();
                // The same proxy instance and header are reused across calls on this object.
                string[] outstr = _webserver.ONESTOP_SETTLEMENT_INTF(jsonStr);  
                getoutlogStr("【结算查询输出】：", outstr, ref logmess);
                // As in the unit query, only the first returned string is used and any others are
                // only logged.
                if (outstr != null && outstr.Length>0)
                {
                    // Coded fields such as SALVOBJECT and HOS_MZZY are translated to labels by
                    // their setters when assigned, so the caller receives labels for known codes
                    // and raw values for unknown ones.
                    SettlementModelC modelc = JsonHelper.JsonToObject<SettlementModelC>(outstr[0]);
                    return modelc;
                }
                else
                {
                    // In this case the method warns the user and falls through to return null.
                    ZnGeneral.JbMess("未查询到结算值!");
                }
            }
            catch (Exception ex)
            {
                ZnGeneral.ShowTs(ex.ToString(),800,600);
            }
            finally
            {
                ZnHisInterface.MyYbPublic.LogWrite(logmess.ToString());
            }
            // Reached after an empty reply or a caught exception, so callers must check for null
            // before using the result.
            return null;
        }

        /**
         * 	医保结算信息回传(增)
         *  返回 1 为成功，其他为错误信息
	    */
        public bool HisOneStopInter(StopModelR modelR)
        {
            StringBuilder logmess = new StringBuilder();
            try
            {
                // The caller supplies the complete StopModelR, and this method sends it as is
                // without adding the operator codes.
                string jsonStr = JsonHelper.ObjectToJson(modelR);
                logmess.AppendLine(string.Format("【结算增改输入】：\r\n{0}", jsonStr));
                Ipublic.WebServiceClass.WebServiceUtil.SetCertificatePolicy();
                // The reply is trimmed before it is compared, so " 1 " still counts as success.
                string result= DataConversion.GetValueString(_webserver.OneStopInter(jsonStr)).Trim();
                logmess.AppendLine(string.Format("【结算查询输出】：\r\n{0}", result));
                // An empty reply after trimming is reported as an empty return value and gives
                // false.
                if (string.IsNullOrEmpty(result))
                {
                    ZnGeneral.JbMess("调用接口返回空值!");   
                }
                else
                {
                    // Only the exact string "1" means success; any other text is treated as an
                    // error message from the service.
                    if (result == "1")
                    {
                        ZnGeneral.JbMess("一站式结算记录增改成功!");
                        return true;   
                    }
                    else
                    {
                        // Commas in the error text become line breaks, so a list such as "a,b" is
                        // shown on two lines.
                        ZnGeneral.ShowTs(result.Replace(",","\r\n"),800,600);   
                    }
                }
                // Both the empty-reply path and the error-text path end here with false.
                return false;
            }
            catch (Exception ex)
            {
                ZnGeneral.ShowTs(ex.ToString(),800,600);
                return false;
            }
            finally
            {
                // The finally block still runs after the return statements above, so the log is
                // written on success, on failure and after exceptions.
                ZnHisInterface.MyYbPublic.LogWrite(logmess.ToString());
            }
        }
    }

    /// <summary>
    /// 结算查询实体-出参
    /// </summary>
    public class SettlementModelC
    {
        /// <summary>
        /// 结算操作机构
        /// </summary>
        public string CREATE_UNITNAME { get; set; }
        /// <summary>
        /// 核查机构
        /// </summary>
        public string CHECK_UNITNAME { get; set; }
        /// <summary>
        /// 结算日期
        /// </summary>
        public string CREATE_DATE { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public string PERSON_INDEX { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string NAME { get; set; }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string ID_NO { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string SEX_CN { get; set; }
        /// <summary>
        /// 出生日期
        /// </summary>
        public string DATE_OF_BIRTH { get; set; }
        /// <summary>
        /// 户籍地址
        /// </summary>
        public string MAILING_ADDRESS2_CN { get; set; }
        /// <summary>
        /// 救助对象类型1
        /// 农村低保 0
        //城市低保 1
        //城市低收入 3
        //农村低收入 4
        //农村特困 6
        //城市特困 31
        /// </summary>
        string salvobject;
        /// <summary>
        /// Stores the translated label rather than the code, e.g. "31" becomes "城市特困"; the getter
        /// returns that label, so serializing this object again would emit labels, not codes.
        /// </summary>
        public string SALVOBJECT
        {
            get
            {
                return salvobject;
            }
            set
            {
                // A null assigned value stays null, and a code missing from dict_salvobject is
                // kept unchanged.
                salvobject = DictFzxt.GetDict(DictFzxt.dict_salvobject, value);
            }
        }
        /// <summary>
        /// 起付线
        /// </summary>
        public string COST_STARTLINE { get; set; }
        /// <summary>
        /// 住院总费用
        /// </summary>
        public string COST_ZF { get; set; }
        /// <summary>
        /// 新农合基金支付
        /// </summary>
        public string COST_XNH { get; set; }
        /// <summary>
        /// 大病保险基金支付
        /// </summary>
        public string COST_DBBX { get; set; }
        /// <summary>
        /// 商业保险基金支付
        /// </summary>
        public string COST_SYBX { get; set; }
        /// <summary>
        /// 医疗救助
        /// </summary>
        public string COST_LSJZ { get; set; }
        /// <summary>
        /// 重特大疾病医疗救助
        /// </summary>
        public string COST_CSJZ { get; set; }
        /// <summary>
        /// 民政福利基金救助
        /// </summary>
        public string COST_FPJJJZ { get; set; }
        /// <summary>
        /// 公务员医疗补助
        /// </summary>
        public string COST_ECBX { get; set; }
        /// <summary>
        /// 优抚医疗补助
        /// </summary>
        public string COST_YYJM { get; set; }
        /// <summary>
        /// 政府兜底支付
        /// </summary>
        public string COST_GOVERNMENT { get; set; }
        /// <summary>
        /// 民政救助-个人自付（最高救助金额）
        /// </summary>
        public string COST_CIVILAFFAIRSPART { get; set; }
        /// <summary>
        /// 其他支付
        /// </summary>
        public string COST_QT { get; set; }
        /// <summary>
        /// 费用总金额
        /// </summary>
        public string COST_TOTAL { get; set; }
        /// <summary>
        /// 新农合报销金额
        /// </summary>
        public string COST_XNHFUH { get; set; }
        /// <summary>
        /// 民政救助-个人自付应支付实际救助金额
        /// </summary>
        public string COST_CIVILAFFAIRSMAX { get; set; }
        /// <summary>
        /// 民政救助-个人自付超出最高限额，政府兜底支付
        /// </summary>
        public string COST_CIVILAFFAIRSALL { get; set; }
        /// <summary>
        /// 是否困难群众
        /// </summary>
        string ispoor;
        /// <summary>
        /// Translates "1" to "是" and "0" to "否" on assignment; any other value, or null, is stored
        /// as given.
        /// </summary>
        public string ISPOOR
        {
            get
            {
                return ispoor;
            }
            set
            {
                ispoor = DictFzxt.GetDict(DictFzxt.dict_ispoor, value);
            }
        }

        /// <summary>
        /// 住院开始日期
        /// </summary>
        public string HOSPITALDATE_START { get; set; }
        /// <summary>
        /// 住院结束日期
        /// </summary>
        public string HOSPITALDATE_END { get; set; }
        /// <summary>
        /// 结算日期
        /// </summary>
        public string SETTLEMENTDATE { get; set; }
        /// <summary>
        /// 住院号
        /// </summary>
        public string INHOSPITAL_NUMBER { get; set; }
        /// <summary>
        /// 电子票据流水号
        /// </summary>
        public string IN_HOSPITAL { get; set; }
        /// <summary>
        /// 门诊慢性病疾病名称
        /// </summary>
        public string DISEASE_NAME { get; set; }
        /// <summary>
        /// 住院 / 门诊
        /// </summary>
        string hos_mzzy;
        /// <summary>
        /// Setting "2" stores "住院"; codes missing from dict_hos_mzzy are kept raw.
        /// </summary>
        public string HOS_MZZY
        {
            get
            {
                return hos_mzzy;
            }
            set
            {
                hos_mzzy = DictFzxt.GetDict(DictFzxt.dict_hos_mzzy, value);
            }
        }
        /// <summary>
        /// 残疾人员医保最高救助
        /// </summary>
        public string COST_CZYB { get; set; }
        /// <summary>
        /// 门诊慢性病 / 疾病种类
        /// </summary>
        string ill_detail;
        /// <summary>
        /// Maps the disease codes through dict_ill_detail, e.g. "99" becomes "其他"; unknown codes
        /// pass through unchanged.
        /// </summary>
        public string ILL_DETAIL
        {
            get
            {
                return ill_detail;
            }
            set
            {
                ill_detail = DictFzxt.GetDict(DictFzxt.dict_ill_detail, value);
            }
        }
        /// <summary>
        /// 市县存根标识
        /// </summary>
        public string HOS_OFFICENAME { get; set; }
        /// <summary>
        /// 医疗保险 / 种类
        /// </summary>
        string medical_insurance;
        /// <summary>
        /// Translates the insurance code through dict_medical_insurance, e.g. "2" becomes "医疗保险";
        /// unmapped codes such as "4" stay as "4".
        /// </summary>
        public string MEDICAL_INSURANCE
        {
            get
            {
                return medical_insurance;
            }
            set
            {
                medical_insurance = DictFzxt.GetDict(DictFzxt.dict_medical_insurance, value);
            }
        }
        /// <summary>
        /// 省内外就医
        /// </summary>
        string inout_sign;
        /// <summary>
        /// Setting "1" stores "省外" and "0" stores "省内"; any other value is kept as given.
        /// </summary>
        public string INOUT_SIGN
        {
            get {
                return inout_sign;
            }
            set {
                inout_sign = DictFzxt.GetDict(DictFzxt.dict_inout_sign, value);
            }
        }

        /// <summary>
        /// 医保报销比例
        /// </summary>
        public string REIMBURSEMENT_P { get; set; }
        /// <summary>
        /// 早產兒腦癱建檔卡號
        /// </summary>
        public string JZKH_NUM { get; set; }
        /// <summary>
        /// 民政照顧对象等级
        /// </summary>
        public string GOVERNMENT_LV { get; set; }
    }
    /// <summary>
    /// 结算查询实体-入参
    /// </summary>
    public class SettlementModelR
    {
        /// <summary>
        /// HisOnestopSettlementIntf fills these two operator fields from the INI-backed properties,
        /// and CREATE_UNIT from _unitcode.
        /// </summary>
        public string ACTION_UNITCODE { get; set; }
        public string ACTION_USERCODE { get; set; }
        public string NAME { get; set; }
        /// <summary>
        /// 社保统筹区划代码
        /// </summary>
        public string CREATE_UNIT { get; set; }
        /// <summary>
        /// 出院时间
        /// </summary>
        public string HOSPITALDATE_END { get; set; }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string ID_NO { get; set; }
        /// <summary>
        /// 生成的票据号（为电子票据的编号）
        /// </summary>
        public string INVOICE_NO { get; set; }
    }

    /// <summary>
    /// 一站式救助日志实体-出参
    /// </summary>
    public class StopModelC
    {
       
    }
    /// <summary>
    /// 一站式救助日志实体-入参
    /// </summary>
    public class StopModelR
    {
        /// <summary>
        /// 定点医药机构code
        /// </summary>
        public string UNIT_CODE { get; set; }
        /// <summary>
        /// 操作人机构
        /// </summary>
        public string ACTION_UNITCODE { get; set; }
        /// <summary>
        /// 操作人代码
        /// </summary>
        public string ACTION_USERCODE { get; set; }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string ID_NO { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string NAME { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string SEX { get; set; }
        /// <summary>
        /// 出生日期
        /// </summary>
        public string DATE_OF_BIRTH { get; set; }
        /// <summary>
        /// 户籍地址
        /// </summary>
        public string HZ_ADRESS { get; set; }
        /// <summary>
        /// 票据号
        /// </summary>
        public string INVOICE_NO { get; set; }
        /// <summary>
        /// 住院总费用
        /// </summary>
        public string COST_TOTAL { get; set; }
        /// <summary>
        /// 起付线
        /// </summary>
        public string COST_STARTLINE { get; set; }
        /// <summary>
        /// 新农合报销金额
        /// </summary>
        public string COST_XNHFUH { get; set; }
        /// <summary>
        /// 新农合基金支付
        /// </summary>
        public string COST_XNH { get; set; }
        /// <summary>
        /// 残疾人员医保最高救助
        /// </summary>
        public string COST_CZYB { get; set; }
        /// <summary>
        /// 大病保险基金支付
        /// </summary>
        public string COST_DBBX { get; set; }
        /// <summary>
        /// 商业保险基金支付
        /// </summary>
        public string COST_SYBX { get; set; }
        /// <summary>
        /// 医疗救助
        /// </summary>
        public string COST_YLJZ { get; set; }

        /// <summary>
        /// 医疗救助
        /// </summary>
        public string COST_LSJZ { get; set; }
        /// <summary>
        /// 重特大病救助
        /// </summary>
        public string COST_CSJZ { get; set; }
        /// <summary>
        /// 民政福利基金救助
        /// </summary>
        public string COST_FPJJJZ { get; set; }
        /// <summary>
        /// 公务员医疗补助
        /// </summary>
        public string COST_ECBX { get; set; }
        /// <summary>
        /// 优抚医疗补助
        /// </summary>
        public string COST_YYJM { get; set; }
        /// <summary>
        /// 政府兜底支付
        /// </summary>
        public string COST_GOVERNMENT { get; set; }
        /// <summary>
        /// 民政救助-个人自付（最高救助金额）
        /// </summary>
        public string COST_CIVILAFFAIRSPART { get; set; }
        /// <summary>
        /// 其他支付
        /// </summary>
        public string COST_QT { get; set; }
        /// <summary>
        /// 民政救助-个人自付超出最高限额，政府兜底支付
        /// </summary>
        public string COST_CIVILAFFAIRSMAX { get; set; }
        /// <summary>
        /// 民政救助-个人自付应支付实际救助金额
        /// </summary>
        public string COST_CIVILAFFAIRSALL { get; set; }
        /// <summary>
        /// 住院开始日期
        /// </summary>
        public string HOSPITALDATE_START { get; set; }
        /// <summary>
        /// 住院结束日期
        /// </summary>
        public string HOSPITALDATE_END { get; set; }
        /// <summary>
        /// 结算日期
        /// </summary>
        public string SETTLEMENTDATE { get; set; }
        /// <summary>
        /// 住院号
        /// </summary>
        public string INHOSPITAL_NUMBER { get; set; }
        /// <summary>
        /// 住院 / 门诊
        /// </summary>
        public string HOS_MZZY { get; set; }
        /// <summary>
        /// 门诊慢性病疾病名称
        /// </summary>
        public string DISEASE_NAME { get; set; }
        /// <summary>
        /// 门诊慢性病 / 疾病种类
        /// </summary>
        public string ILL_DETAIL { get; set; }
        /// <summary>
        /// 住院机构名称
        /// </summary>
        public string HOS_OFFICENAME { get; set; }
        /// <summary>
        /// 医疗保险 / 种类
        /// </summary>
        public string MEDICAL_INSURANCE { get; set; }
        /// <summary>
        /// 困难群众类型
        /// </summary>
        public string SALVOBJECT { get; set; }
        /// <summary>
        /// 医保报销比例
        /// </summary>
        public string REIMBURSEMENT_P { get; set; }
        /// <summary>
        /// 来源
        /// </summary>
        public string DATASOUCE { get; set; }
        /// <summary>
        /// 早產兒腦癱建檔卡號
        /// </summary>
        public string JZKH_NUM { get; set; }
    }

    /// <summary>
    /// 机构查询-出参
    /// </summary>
    public class UnitModelC
    {
        /// <summary>
        /// 机构所在地区(县级)代码
        /// </summary>
        public string AREA_CODE { get; set; }
        /// <summary>
        /// 机构代码
        /// </summary>
        public string UNIT_CODE { get; set; }
        /// <summary>
        /// 机构所在地区(县级)名称
        /// </summary>
        public string AREA_NAME { get; set; }
        /// <summary>
        /// 机构名称
        /// </summary>
        public string UNIT_NAME { get; set; }
    }
    /// <summary>
    /// 机构查询-入参
    /// </summary>
    public class UnitModelR
    {
        /// <summary>
        /// 操作机构code
        /// </summary>
        public string ACTION_UNITCODE { get; set; }
        /// <summary>
        /// 操作机构用户code
        /// </summary>
        public string ACTION_USERCODE { get; set; }
        /// <summary>
        /// 机构code为空则必选机构名称
        /// </summary>
        public string UNIT_CODE { get; set; }
        /// <summary>
        /// 机构名称为空则必选机构code
        /// </summary>
        public string UNIT_NAME { get; set; }
    }
}
