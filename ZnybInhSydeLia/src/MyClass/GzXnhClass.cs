/*
 * Sends patient, registration, prescription and settlement requests to a web service chosen by
 * insurance category (百合, 黔合, 农合, 异地农合), and turns the answers into DataTables, models or user
 * messages. The category picks an INI key prefix through GetNhlb. From that prefix GetStrUrl and
 * the credential getters read the base URL, user name, password, centre code and hospital code
 * from ZnIgdjm.ini. Most public calls follow the same path: build a parameter dictionary with
 * GetSysDict3 or GetSysDict4, add their own fields, and send it through HttpGet, which
 * Base64-encodes every value. The response is deserialised with ToModel, ToList or ToTable; tables
 * are run through DtBase64ToString, then ReplaceDtCol renames their columns for display. The one
 * native call and the single POST call skip HttpGet and encode their values themselves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ZnCommon.MyDataConnection;
using MySql = ZnCommon.ZnClass.MySql;
using ZnCommon.ZnClass;
using Ipublic.Iclass;
using SkqExtensions;
using ZnybInhSydeLia.Model;
using ZnybInhSydeLia.MyFrm;

namespace ZnybInhSydeLia.MyClass
{
    /// <summary>
    /// 贵州 对接接口 类
    /// </summary>
    public class GzXnhClass
    {
        // 操作人姓名
        private static string czyxm;

        /// <summary>
        /// Native entry point, called here by GetPersonInfo(strLb, centerno). The DLL writes its
        /// JSON answer into PersonInfo and an error text into sMessage, so the caller must pass
        /// StringBuilders with enough capacity. A return value of 1 is what the managed wrapper
        /// treats as success.
        /// </summary>
        [DllImport("JQ_Interface.dll", EntryPoint = "GetPersonInfo")]
        public static extern int GetPersonInfo(string username, string userPwd, string centerNo, string hospCode, string year, string pIsGuardian, StringBuilder PersonInfo, StringBuilder sMessage);

        /// <summary>
        /// 获取地址 参保类型
        /// </summary>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <returns></returns>
        private static string GetNhlb(string strLb)
        {
            string runStr = string.Empty;
            // A category outside the four cases, null included, matches no case and returns an
            // empty prefix. The INI keys built from it then become bare names such as "WebService"
            // or "UserName".
            switch (strLb)
            {
                case "百合":
                    runStr = "bnh";
                    break;
                case "黔合":
                    // 黔合接口 使用 农合接口
                    runStr = "Xnh";
                    break;
                case "农合":
                    runStr = "Xnh";
                    break;
                case "异地农合":
                    runStr = "Ynh";
                    break;
            }
            return runStr;
        }

        /// <summary>
        /// 获取地址
        /// </summary>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <returns></returns>
        public static string GetStrUrl(string strLb)
        {
            // 读取 ini 配置文件 
            string strUrl = ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniReadN("ZnIgdjm.ini", GetNhlb(strLb) + "WebService", "").TrimEnd('/');
            // TrimEnd followed by a single "/" leaves exactly one trailing slash, so callers can
            // append an endpoint name directly. A configured "svc//" becomes "svc/", "svc" also
            // becomes "svc/", and an empty entry gives just "/".
            strUrl += "/";
            return strUrl;
        }

        /// <summary>
        /// 获取用户名
        /// </summary>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <returns></returns>
        public static string GetUserName(string strLb)
        {
            // The key is the category prefix plus "UserName". 农合 and 黔合 both read "XnhUserName",
            // so these two categories share one set of credentials.
            return ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniReadN("ZnIgdjm.ini", GetNhlb(strLb) + "UserName", "");
        }

        /// <summary>
        /// 获取用户密码
        /// </summary>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <returns></returns>
        public static string GetUserPwd(string strLb)
        {
            // Uses the same prefixing as GetUserName. The password is read from the INI file on
            // every call and is never cached.
            return ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniReadN("ZnIgdjm.ini", GetNhlb(strLb) + "UserPwd", "");
        }

        /// <summary>
        /// 获取中心编码
        /// </summary>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <param name="centerno">中心编码</param>
        /// <returns></returns>
        public static string GetCcenterNo(string strLb, string centerno)
        {
            // 是否 需要设置 异地中心编号
            if (string.IsNullOrEmpty(centerno) || strLb.IndexOf("异", StringComparison.CurrentCultureIgnoreCase) == -1)
            {
                // The caller's centre code is kept only when it is non-empty and the category
                // contains "异"; in every other case the INI value replaces it. ("异地农合", "520")
                // keeps "520", ("农合", "520") reads "XnhCenterNo", and ("异地农合", "") reads
                // "YnhCenterNo".
                centerno = ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniReadN("ZnIgdjm.ini", GetNhlb(strLb) + "CenterNo", "");
            }
            return centerno;
        }

        /// <summary>
        /// 获取机构编码
        /// </summary>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <returns></returns>
        public static string GetHospCode(string strLb)
        {
            // Reaches requests through GetSysDict4 and uploadInpatientDetails. Requests built with
            // GetSysDict3 carry no hospCode at all.
            return ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniReadN("ZnIgdjm.ini", GetNhlb(strLb) + "HospCode", "");
        }

        /// <summary>
        /// 贵州 操作人姓名
        /// </summary>
        public static string OperatorName
        {
            get
            {
                // The name is cached in the static field after the first non-empty read. While the
                // INI entry stays empty, every get reads the file again. A value set through the
                // setter overrides the INI entry for all later callers in the process.
                if (string.IsNullOrEmpty(czyxm))
                {
                    czyxm = ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniReadN("ZnIgdjm.ini", "czyxm", "");
                }
                return czyxm;
            }
            set { czyxm = value; }
        }

        /// <summary>
        /// 调用 http get 访问
        /// </summary>
        /// <param name="strURL">访问 Url</param>
        /// <param name="dict">访问的参数</param>
        /// <returns></returns>
        private static string HttpGet(string strURL, Dictionary<string, string> dict)
        {
            // Values are Base64-encoded, after StringToBase64 strips "|", while keys stay plain;
            // the copy leaves the caller's dictionary unchanged. For example {"code":"02"} is sent
            // as code=MDI=.
            Dictionary<string, string> dictGet = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> m in dict)
            {
                dictGet.Add(m.Key, StringToBase64(m.Value));
            }
            string runStr = "";
            // When myb is false, ErrorInfo treats runStr as failure text, shows it and empties it.
            // Callers therefore deserialise "" instead of an error page.
            bool myb = HttpPostGet.HttpGet(strURL, dictGet, ref runStr);
            ErrorInfo(myb, ref runStr);
            return runStr;
        }

        /// <summary>
        /// 调用 http post 访问
        /// </summary>
        /// <param name="strURL">访问 Url</param>
        /// <param name="strtData">访问的数据</param>
        /// <returns></returns>
        private static string HttpPost(string strURL, string strtData)
        {
            string runStr = "";
            // The body goes out exactly as given, with no Base64 step here. Callers must encode
            // field values themselves, as uploadInpatientDetails does.
            bool myb = HttpPostGet.HttpPost(strURL, strtData, null, ref runStr);
            ErrorInfo(myb, ref runStr);
            return runStr;
        }

        /// <summary>
        /// 错误处理
        /// </summary>
        /// <param name="blOk">访问是否成功</param>
        /// <param name="runStr">访问的结果或访问失败信息说明</param>
        private static void ErrorInfo(bool blOk, ref string runStr)
        {
            if (!blOk)
            {
                // Failure text that contains "Message" is deserialised into ErrorMessage and only
                // its Message field is shown. Any other text is shown raw through ShowTs.
                if (runStr.IndexOf("Message") != -1)
                {
                    ErrorMessage model = runStr.ToModel<ErrorMessage>();
                    ZnGeneral.JbMess(model.Message);
                }
                else
                {
                    ZnGeneral.ShowTs(runStr, 800, 600);
                }
                // Emptying runStr here means every caller's ToModel, ToTable or ToList call works
                // on an empty string after a failed request, not on the error text.
                runStr = "";
            }
        }

        /// <summary>
        /// 把字符串 转 Base64
        /// </summary>
        /// <param name="Message"></param>
        /// <returns></returns>
        public static string StringToBase64(string Message)
        {
            // Every "|" is removed before encoding, so "a|b" is sent as the encoding of "ab".
            // Bytes come from Encoding.Default, the same encoding Base64ToString uses, so a round
            // trip inside one process returns the original text minus the pipes.
            Message = ZnGeneral.GetValueString(Message).Replace("|", "");
            byte[] bytes = Encoding.Default.GetBytes(Message);
            return Convert.ToBase64String(bytes);
        }

        /// <summary>
        /// 把 Base64 转 string
        /// </summary>
        /// <param name="Message"></param>
        /// <returns></returns>
        public static string Base64ToString(string Message)
        {
            Message = ZnGeneral.GetValueString(Message);
            // Text containing "未找到" or "发生错误" is a plain-text service message and is returned
            // unchanged. Anything else must be valid Base64, or Convert.FromBase64String throws
            // FormatException. Nothing here catches that exception.
            if (Message.IndexOf("未找到") == -1 && Message.IndexOf("发生错误") == -1)
            {
                byte[] bytes = Convert.FromBase64String(Message);
                return Encoding.Default.GetString(bytes);
            }
            else
            {
                return Message;
            }
        }

        /// <summary>
        /// 获取 Http 通用访问字典
        /// </summary>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <returns></returns>
        private static Dictionary<string, string> GetSysDict4(string strLb, string centerno)
        {
            // GetSysDict3 plus hospCode gives four keys: userName, userPwd, centerNo and hospCode.
            // Each value is read from the INI file again on every call.
            Dictionary<string, string> dict = GetSysDict3(strLb, centerno);
            dict.Add("hospCode", GetHospCode(strLb));
            return dict;
        }

        /// <summary>
        /// 获取 Http 通用访问字典(3个参数)
        /// </summary>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <param name="centerno">中心编码</param>
        /// <returns></returns>
        private static Dictionary<string, string> GetSysDict3(string strLb, string centerno)
        {
            // Holds the three credential keys. centerNo goes through GetCcenterNo, so a non-empty
            // centerno only wins for categories containing "异".
            Dictionary<string, string> dict = new Dictionary<string, string>
            {
                {"userName", GetUserName(strLb)},
                {"userPwd", GetUserPwd(strLb)},
                {"centerNo", GetCcenterNo(strLb, centerno)}
            };
            return dict;
        }

        /// <summary>
        /// 获取 Http 通用访问字典
        /// </summary>
        /// <param name="dict">访问的其他参数</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <returns></returns>
        private static Dictionary<string, string> GetSysDict4(Dictionary<string, string> dict, string strLb, string centerno)
        {
            // Caller keys are appended after the four system keys. If the caller's dictionary
            // already holds userName, userPwd, centerNo or hospCode, Dictionary.Add throws
            // ArgumentException.
            Dictionary<string, string> dictNew = GetSysDict4(strLb, centerno);
            foreach (KeyValuePair<string, string> m in dict)
            {
                dictNew.Add(m.Key, m.Value);
            }
            return dictNew;
        }

        /// <summary>
        /// 反序列化访问返回信息
        /// </summary>
        /// <param name="model">访问返回信息</param>
        /// <returns></returns>
        private static Boolean RunMessAge(runModel model)
        {
            // A null model returns false with no message from this method. Only sign "1" counts as
            // success; any other sign shows both the sign and the service's reason before
            // returning false.
            Boolean OK = false;
            if (model != null)
            {
                if (model.sign == "1")
                {
                    OK = true;
                }
                else
                {
                    ZnGeneral.JbMess(string.Format("操作标志：{0}\r\n\r\n结果说明：{1}", model.sign, model.reason));
                }
            }
            return OK;
        }

        /// <summary>
        /// 把 通过 base64 解码 列
        /// </summary>
        /// <param name="dtNew"></param>
        private static void DtBase64ToString(ref DataTable dtNew)
        {
            // Every cell of every column is replaced with its decoded text. Any column that is not
            // Base64 must therefore be added or filled only after this call, as the download
            // methods do with LB.
            for (int n = 0; n < dtNew.Rows.Count; n++)
            {
                DataRow dr = dtNew.Rows[n];
                foreach (DataColumn dc in dtNew.Columns)
                {
                    dr[dc.ColumnName] = Base64ToString(dr[dc.ColumnName].ToString());
                }
            }
        }

        /// <summary>
        /// 通过 哈希表 转换 列名
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="hs"></param>
        private static void ReplaceDtCol(ref DataTable dt, Hashtable hs)
        {
            // Only keys that exist as columns are renamed, so one mapping tolerates answers with
            // fewer fields. Hashtable enumeration order is unspecified. Renaming a column to a
            // name already in the table makes DataColumn throw DuplicateNameException.
            foreach (DictionaryEntry d in hs)
            {
                if (dt.Columns.Contains(d.Key.ToString()))
                {
                    dt.Columns[d.Key.ToString()].ColumnName = d.Value.ToString();
                }
            }
        }

        #region 公用相关

        /// <summary>
        /// 获取科室编码
        /// </summary>
        /// <param name="strKs">科室名称</param>
        /// <returns>返回 科室编码</returns>
        public static string GetKsbm(string strKs)
        {
            // The name is trimmed and its single quotes are doubled before it enters the filter,
            // so a'b is searched as 'a''b'. Matching rows are those in GZ_NHDICT with LB 'KS' and
            // HISMC equal to the name.
            strKs = strKs.Trim();
            DataTable dtCen = MySql.GetDataTable("*", "GZ_NHDICT", string.Format("LB='KS' AND  HISMC='{0}'", strKs.Replace("'", "''")));
            // With no match, the user is told which table and column to fill, and "" is returned,
            // so callers must treat an empty code as "not found". With several matches, the first
            // row's BM is used.
            if (dtCen.Rows.Count == 0)
            {
                ZnGeneral.JbMess(string.Format("未找到科室:{0}!\r\n请在“表Gz_NHDICT->KS->HISMC”中,添加科室名称“{0}”", strKs));
                return "";
            }
            else
            {
                return dtCen.Rows[0]["BM"].ToString().Trim();
            }
        }

        /// <summary>
        /// 所有基药匹配目录信息更新
        /// </summary>
        /// <param name="code">目录类型编码 01检查项目，02药品，03中药饮片，04诊疗项目，05疾病</param>
        /// <param name="hisCode">His药品编码</param>
        /// <param name="hisName">His药品名称</param>
        /// <param name="hisSpec">药品规格</param>
        /// <param name="hisUnit">药品单位</param>
        /// <param name="hisConf">药品剂型</param>
        /// <param name="hisPrice">药品价格</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <returns></returns>
        public bool matchUpdate(string code, string hisCode, string hisName, string hisSpec, string hisUnit, string hisConf, decimal hisPrice, string strLb)
        {
            // Uses the INI centre code because centerno is empty. A blank spec or dosage form is
            // sent as "无", and hisUnit is sent untrimmed. Every string argument must be non-null,
            // because Trim is called on it. hisPrice is formatted by decimal.ToString in the
            // current culture.
            Dictionary<string, string> dict = GetSysDict4(strLb, "");
            dict.Add("code", code.Trim());
            dict.Add("hisCode", hisCode.Trim());
            dict.Add("hisName", hisName.Trim());
            dict.Add("hisSpec", string.IsNullOrEmpty(hisSpec.Trim()) ? "无" : hisSpec.Trim());
            dict.Add("hisUnit", hisUnit);
            dict.Add("hisConf", string.IsNullOrEmpty(hisConf.Trim()) ? "无" : hisConf.Trim());
            dict.Add("hisPrice", hisPrice.ToString());
            // The endpoint is the category base URL plus the method name; a base of "svc/" gives
            // "svc/matchUpdate". RunMessAge turns the answer into true only for sign "1".
            string runStr = HttpGet(GetStrUrl(strLb) + "matchUpdate", dict);
            runModel model = runStr.ToModel<runModel>();
            return RunMessAge(model);
        }

        /// <summary>
        /// 查询定点医疗机构药品目录匹配
        /// </summary>
        /// <param name="code">目录类型编码 01检查项目，02药品，03中药饮片，04诊疗项目，05疾病</param>
        /// <param name="hisCode">His药品编码</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <returns></returns>
        public static void matchSeek(string code, string hisCode, string strLb)
        {
            // The result is only shown to the user; the method returns nothing, and a null model
            // shows nothing.
            Dictionary<string, string> dict = GetSysDict4(strLb, "");
            dict.Add("code", code.Trim());
            dict.Add("hisCode", hisCode.Trim());
            string runStr = HttpGet(GetStrUrl(strLb) + "matchSeek", dict);
            matchSeekModel model = runStr.ToModel<matchSeekModel>();
            if (model != null)
            {
                // CheckState is shown in the same 操作标志/结果说明 layout as RunMessAge, whatever its
                // value, because there is no success test here.
                ZnGeneral.JbMess(string.Format("操作标志：{0}\r\n\r\n结果说明：{1}", model.CheckState, model.reason));
            }
        }

        /// <summary>
        ///  下载疾病诊断
        /// </summary>
        /// <param name="dt">并入的数据集</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        public static void updateDisease(ref DataTable dt, string strLb)
        {
            Dictionary<string, string> dict = GetSysDict4(strLb, "");
            // An empty LastTime is the first-download value documented on updateDiseaseByPage, so
            // the whole list is requested.
            dict.Add("LastTime", "");
            string runStr = HttpGet(GetStrUrl(strLb) + "updateDisease", dict);
            DataTable dtNew = runStr.ToTable();
            if (dtNew != null)
            {
                // Renaming through the indexer needs the answer to contain icdAllno, icdName and
                // inputcodePy; a missing column returns null and the assignment throws
                // NullReferenceException. Decoding then runs over every column, and the table goes
                // to MySql.DtToDt together with the caller's dt.
                dtNew.Columns["icdAllno"].ColumnName = "BM";
                dtNew.Columns["icdName"].ColumnName = "MC";
                dtNew.Columns["inputcodePy"].ColumnName = "PY";
                DtBase64ToString(ref dtNew);
                ZnCommon.ZnClass.MySql.DtToDt(dtNew, ref dt);
            }
        }

        /// <summary>
        ///  下载医疗服务项目
        /// </summary>
        /// <param name="dt">并入的数据集</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        public static void updateLeechdom(ref DataTable dt, string strLb)
        {
            Dictionary<string, string> dict = GetSysDict4(strLb, "");
            dict.Add("LastTime", "");
            string runStr = HttpGet(GetStrUrl(strLb) + "updateLeechdom", dict);
            DataTable dtNew = runStr.ToTable();
            if (dtNew != null)
            {
                // Nine server fields get local names; for example projectType lands in ISJY, ratio
                // in BBBL and price in DJXJ. Each listed column must exist in the answer, or the
                // rename throws.
                dtNew.Columns["insureId"].ColumnName = "BM";
                dtNew.Columns["name"].ColumnName = "MC";
                dtNew.Columns["spec"].ColumnName = "GG";
                dtNew.Columns["conf"].ColumnName = "JX";
                dtNew.Columns["unit"].ColumnName = "DW";
                dtNew.Columns["inputPyCode"].ColumnName = "PY";
                dtNew.Columns["projectType"].ColumnName = "ISJY";
                dtNew.Columns["ratio"].ColumnName = "BBBL";
                dtNew.Columns["price"].ColumnName = "DJXJ";
                DtBase64ToString(ref dtNew);
                ZnCommon.ZnClass.MySql.DtToDt(dtNew, ref dt);
            }
        }

        /// <summary>
        /// 下载疾病诊断
        /// 黔合中，疾病诊断分页下载,每次200条
        /// </summary>
        /// <param name="LastTime">"YYYY/MM/DD HH:mm:ss"的格式，上次下载检索,首次传空</param>
        /// <param name="start">起始条数,首次下载,该字段为0</param>
        /// <param name="skip">每页显示条数</param>
        /// <returns></returns>
        public static List<updateDiseaseModel> updateDiseaseByPage(string LastTime, int start, int skip)
        {
            // Always uses the 黔合 configuration, because the category is fixed here. Paging is
            // driven by the caller: with pages of 200, the first call passes start=0 and the
            // second passes start=200.
            string strLb = "黔合";
            Dictionary<string, string> dict = GetSysDict4(strLb, "");
            dict.Add("LastTime", LastTime.Trim());
            dict.Add("start", start.ToString());
            dict.Add("skip", skip.ToString());
            string runStr = HttpGet(GetStrUrl(strLb) + "updateDiseaseByPage", dict);
            List<updateDiseaseModel> lst = new List<updateDiseaseModel>();
            // The list is deserialised directly and its fields are not passed through
            // Base64ToString, unlike the DataTable downloads. The empty list created just above is
            // replaced by this result.
            lst = runStr.ToList<updateDiseaseModel>();
            return lst;
        }
        #endregion

        #region 单病种匹配目录下载

        /// <summary>
        /// 费用分类下载
        /// </summary>
        /// <param name="dt">并入的数据集</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        public static void feeClassDown(ref DataTable dt, string strLb)
        {
            // Uses GetSysDict3, so this download sends no hospCode. The columns code and name
            // become BM and NHMC.
            Dictionary<string, string> dict = GetSysDict3(strLb, "");
            string runStr = HttpGet(GetStrUrl(strLb) + "feeClassDown", dict);
            DataTable dtNew = runStr.ToTable();
            if (dtNew != null)
            {
                dtNew.Columns["code"].ColumnName = "BM";
                dtNew.Columns["name"].ColumnName = "NHMC";
                // LB is added before decoding and filled after it. Filling the label first would
                // send "药品诊疗分类" through Base64 decoding, which throws because that text is neither
                // Base64 nor an error marker.
                dtNew.Columns.Add("LB", typeof(string));
                DtBase64ToString(ref dtNew);
                foreach (DataRow dr in dtNew.Rows)
                {
                    dr["LB"] = "药品诊疗分类";
                }
                ZnCommon.ZnClass.MySql.DtToDt(dtNew, ref dt);
            }
        }

        /// <summary>
        /// 补偿类别下载
        /// </summary>
        /// <param name="dt">并入的数据集</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        public static void redeemTypeDownLoad(ref DataTable dt, string strLb)
        {
            Dictionary<string, string> dict = GetSysDict4(strLb, "");
            // Sends an empty year. Otherwise the steps match feeClassDown, except that hospCode is
            // included and LB is set to 补偿类别.
            dict.Add("year", "");
            string runStr = HttpGet(GetStrUrl(strLb) + "redeemTypeDownLoad", dict);
            DataTable dtNew = runStr.ToTable();
            if (dtNew != null)
            {
                dtNew.Columns["code"].ColumnName = "BM";
                dtNew.Columns["name"].ColumnName = "NHMC";
                dtNew.Columns.Add("LB", typeof(string));
                DtBase64ToString(ref dtNew);
                foreach (DataRow dr in dtNew.Rows)
                {
                    dr["LB"] = "补偿类别";
                }
                ZnCommon.ZnClass.MySql.DtToDt(dtNew, ref dt);
            }
        }

        /// <summary>
        /// 科室下载
        /// </summary>
        /// <param name="dt">并入的数据集</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        public static void officeCodeDown(ref DataTable dt, string strLb)
        {
            // Sends only the four system keys. The renaming, decoding and labelling order matches
            // feeClassDown, with LB set to 科室.
            Dictionary<string, string> dict = GetSysDict4(strLb, "");
            string runStr = HttpGet(GetStrUrl(strLb) + "officeCodeDown", dict);
            DataTable dtNew = runStr.ToTable();
            if (dtNew != null)
            {
                dtNew.Columns["code"].ColumnName = "BM";
                dtNew.Columns["name"].ColumnName = "NHMC";
                dtNew.Columns.Add("LB", typeof(string));
                DtBase64ToString(ref dtNew);
                foreach (DataRow dr in dtNew.Rows)
                {
                    dr["LB"] = "科室";
                }
                ZnCommon.ZnClass.MySql.DtToDt(dtNew, ref dt);
            }
        }

        /// <summary>
        /// 治疗方式匹配更新
        /// </summary>
        /// <param name="dt">并入的数据集</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        public static void treatmentModeUpdate(ref DataTable dt, string strLb)
        {
            Dictionary<string, string> dict = GetSysDict4(strLb, "");
            // The year comes from the local clock at call time.
            dict.Add("Year", DateTime.Now.Year.ToString());
            string runStr = HttpGet(GetStrUrl(strLb) + "treatmentModeUpdate", dict);
            List<treatmentModeUpdateModel> lst = runStr.ToList<treatmentModeUpdateModel>();
            if (lst != null)
            {
                // The caller's table is emptied only when a list came back, so a failed request
                // leaves dt untouched. On success dt is rebuilt from scratch and must already have
                // ID, LB, BM, NHMC and HISMC columns.
                dt.Rows.Clear();
                int intID = 1;
                foreach (treatmentModeUpdateModel m in lst)
                {
                    // Each mode adds one row per disease, and IDs run on across all modes. Modes
                    // with 2 and 3 diseases give rows 1 to 5; a mode with an empty diseaseList
                    // adds no row. Values are stored as returned, without Base64 decoding.
                    foreach (diseaseListModel ms in m.diseaseList)
                    {
                        DataRow dr = dt.NewRow();
                        dr["ID"] = intID;
                        dr["LB"] = "治疗方式";
                        dr["BM"] = m.code;
                        dr["NHMC"] = m.name;
                        // HISMC packs treatCode, diseaseCode and diseaseName separated by tab
                        // characters, so code reading it must split on "\t" to get the three parts
                        // back.
                        dr["HISMC"] = ms.treatCode + "\t" + ms.diseaseCode + "\t" + ms.diseaseName;
                        dt.Rows.Add(dr);
                        intID += 1;
                    }
                }
            }
        }
        #endregion

        #region 患者基本信息 相关

        /// <summary>
        /// 获取参保人员基本信息
        /// 调用单病种查询前获取个人基本信息
        /// </summary>
        /// <returns>返回 查询到的 DataRow</returns>
        public static DataRow getPersonInfo()
        {
            DataRow dr = null;
            Frm查询参保人信息 frm查询参保人信息 = new Frm查询参保人信息("");
            // The dialog is modal. Its selected row is returned only when it closes with OK; any
            // other result returns null, and the form is disposed either way.
            if (frm查询参保人信息.ShowDialog() == DialogResult.OK)
                dr = frm查询参保人信息._drRun;
            frm查询参保人信息.Dispose();
            return dr;
        }

        /// <summary>
        /// 获取参保人员基本信息
        /// </summary>
        /// <param name="dict1">查询条件</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <param name="centerno">中心编码</param>
        /// <returns>返回 查询到的 DataRow</returns>
        public static DataTable getPersonInfo(Dictionary<string, string> dict1, string strLb, string centerno)
        {
            Dictionary<string, string> dict = GetSysDict4(strLb, centerno);
            // dict1 must contain bookno, idcardno and guardianCardno, or its indexer throws
            // KeyNotFoundException. The year sent is the current calendar year.
            dict.Add("bookno", dict1["bookno"]);
            dict.Add("idcardno", dict1["idcardno"]);
            dict.Add("guardianCardno", dict1["guardianCardno"]);
            dict.Add("year", DateTime.Now.Year.ToString());

            string runStr = HttpGet(GetStrUrl(strLb) + "getPersonInfo", dict);
            DataTable dt = runStr.ToTable();
            if (dt != null)
            {
                // Decoding must come first because sexId arrives Base64-encoded. After it, "1"
                // becomes 男 and every other value, empty included, becomes 女. The answer must
                // contain a sexId column.
                DtBase64ToString(ref dt);
                foreach (DataRow dr in dt.Rows)
                {
                    dr["sexId"] = (dr["sexId"].ToString().Trim() == "1" ? "男" : "女");
                }
                // The sex conversion must happen before this rename. Afterwards the column is
                // called 性别, and dr["sexId"] would throw.
                Hashtable hs = new Hashtable();
                hs.Add("memberNO", "成员编码");
                hs.Add("name", "姓名");
                hs.Add("countryTeamCode", "辖区编码");
                hs.Add("familySysno", "家庭编码");
                hs.Add("sexId", "性别");
                hs.Add("idcardNo", "身份证");
                hs.Add("age", "年龄");
                hs.Add("birthday", "出生日期");
                hs.Add("bookNo", "医疗证号");
                hs.Add("guardianCardno", "监护人身份证号");
                hs.Add("guardianName", "监护人姓名");
                hs.Add("familyAddress", "家庭住址");
                hs.Add("tel", "电话号码");
                hs.Add("ideName", "个人身份属性名称");
                ReplaceDtCol(ref dt, hs);
            }
            return dt;
        }

        /// <summary>
        /// 获取参保人员基本信息
        /// </summary>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <param name="centerno">中心编码</param>
        /// <returns></returns>
        public static DataTable GetPersonInfo(string strLb, string centerno)
        {
            try
            {
                // Both buffers are allocated with a capacity of 102400 characters for the native
                // call to write into.
                StringBuilder sJson = new StringBuilder(102400);
                StringBuilder sMessage = new StringBuilder(102400);
                Dictionary<string, string> dict = GetSysDict4(strLb, centerno);
                // The native call receives the four values GetSysDict4 builds; the year argument
                // is a fixed literal and the guardian flag is empty. Only a return of 1 is treated
                // as success.
                int n = GetPersonInfo(dict["userName"], dict["userPwd"], dict["centerNo"], dict["hospCode"], "MjAxOA==", "", sJson, sMessage);
                if (n == 1)
                {
                    // 转为表
                    DataTable dt = sJson.ToString().ToTable();
                    if (dt != null)
                    {
                        // After success, the JSON goes through the same steps as the HTTP
                        // getPersonInfo: Base64 decoding, then sex mapping, then column renaming.
                        DtBase64ToString(ref dt);
                        foreach (DataRow dr in dt.Rows)
                        {
                            dr["sexId"] = (dr["sexId"].ToString().Trim() == "1" ? "男" : "女");
                        }
                        Hashtable hs = new Hashtable();
                        hs.Add("memberNO", "成员编码");
                        hs.Add("name", "姓名");
                        hs.Add("countryTeamCode", "辖区编码");
                        hs.Add("familySysno", "家庭编码");
                        hs.Add("sexId", "性别");
                        hs.Add("idcardNo", "身份证");
                        hs.Add("age", "年龄");
                        hs.Add("birthday", "出生日期");
                        hs.Add("bookNo", "医疗证号");
                        hs.Add("guardianCardno", "监护人身份证号");
                        hs.Add("guardianName", "监护人姓名");
                        hs.Add("familyAddress", "家庭住址");
                        hs.Add("tel", "电话号码");
                        hs.Add("ideName", "个人身份属性名称");
                        ReplaceDtCol(ref dt, hs);
                    }
                    return dt;
                }
                else
                {
                    // On failure the native message is Base64-decoded before display. Text
                    // containing 未找到 or 发生错误 is shown unchanged.
                    string strMsg = Base64ToString(sMessage.ToString());
                    MessageBox.Show(strMsg);
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including decoding errors or a missing sexId column, is shown
                // with the "异常:" prefix and null is returned. A null result therefore means either
                // a service failure or an exception.
                MessageBox.Show("异常:" + ex.Message);
            }
            return null;
        }
        #endregion

        #region 门诊补偿相关

        /// <summary>
        /// 门诊登记
        /// </summary>
        /// <param name="dictPrar">访问需要的参数</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <returns>返回 门诊登记流水号</returns>
        public static string clinicRegister(Dictionary<string, string> dictPrar, string strLb)
        {
            // dictPrar supplies every business field, and only the four system keys are added. The
            // registration number is returned trimmed, or "" when no model was produced.
            Dictionary<string, string> dict = GetSysDict4(dictPrar, strLb, "");
            string runStr = HttpGet(GetStrUrl(strLb) + "clinicRegister", dict);
            clinicRegisterModel model = runStr.ToModel<clinicRegisterModel>();
            string strRet = string.Empty;
            if (model != null)
            {
                strRet = model.ClinicNo.Trim();
            }
            return strRet;
        }

        /// <summary>
        /// 门诊登记查询
        /// </summary>
        /// <param name="memberSysNo">病人个人编号</param>
        /// <param name="hisClinicNo">医院门诊登记流水号</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <returns>返回 查询数据集</returns>
        public static DataTable clinicRegisterSeek(string memberSysNo, string hisClinicNo, string strLb)
        {
            Dictionary<string, string> dict = GetSysDict4(strLb, "");
            dict.Add("memberSysNo", memberSysNo);
            dict.Add("hisClinicNo", hisClinicNo);
            // memberSysNo and hisClinicNo are sent as given; both are Base64-encoded by HttpGet
            // like the credentials.
            string runStr = HttpGet(GetStrUrl(strLb) + "clinicRegisterSeek", dict);
            DataTable dtNew = runStr.ToTable();
            if (dtNew != null)
            {
                // The answer is decoded, then six fields get Chinese headers. Columns not in the
                // mapping keep their server names.
                DtBase64ToString(ref dtNew);
                Hashtable hs = new Hashtable();
                hs.Add("clinicNo", "登记流水号");
                hs.Add("familySysno", "家庭编号");
                hs.Add("memberSysno", "个人编号");
                hs.Add("memberName", "个人姓名");
                hs.Add("firstIcdNo", "黔合疾病诊断");
                hs.Add("clinicDate", "就\t诊日\t期");
                ReplaceDtCol(ref dtNew, hs);
            }
            return dtNew;
        }

        /// <summary>
        /// 门诊登记撤销
        /// </summary>
        /// <param name="clinicNo">门诊登记流水号</param>
        /// <param name="cancelCause">撤销原因</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <returns>返回 撤销成功与否</returns>
        public static bool cancelClinicRegister(string clinicNo, string cancelCause, string strLb)
        {
            // Uses the INI centre code. The answer counts as success only for sign "1", through
            // RunMessAge.
            Dictionary<string, string> dict = GetSysDict4(strLb, "");
            dict.Add("clinicNo", clinicNo);
            dict.Add("cancelCause", cancelCause);
            string runStr = HttpGet(GetStrUrl(strLb) + "cancelClinicRegister", dict);
            runModel model = runStr.ToModel<runModel>();
            return RunMessAge(model);
        }

        /// <summary>
        /// 处方明细录入
        /// </summary>
        /// <param name="dictPrar">访问需要的参数</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <returns>返回 上传成功与否</returns>
        public static bool cliDetailInput(Dictionary<string, string> dictPrar, string strLb)
        {
            // Success needs a non-null model with a non-empty DETAIL_ID. An answer without
            // DETAIL_ID returns false with no message from this method.
            Boolean OK = true;
            Dictionary<string, string> dict = GetSysDict4(dictPrar, strLb, "");
            string runStr = HttpGet(GetStrUrl(strLb) + "cliDetailInput", dict);
            cliDetailInputModel model = runStr.ToModel<cliDetailInputModel>();
            if (model == null || string.IsNullOrEmpty(model.DETAIL_ID))
            {
                OK = false;
            }
            return OK;
        }

        /// <summary>
        /// 门诊撤销费用
        /// </summary>
        /// <param name="clinicNo">门诊登记流水号</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <returns>返回 撤销成功与否</returns>
        public static bool cliCancelFee(string clinicNo, string strLb)
        {
            // Cancels fees for a clinic registration. The true/false result follows RunMessAge's
            // sign "1" rule.
            Dictionary<string, string> dict = GetSysDict4(strLb, "");
            dict.Add("clinicNo", clinicNo);
            string runStr = HttpGet(GetStrUrl(strLb) + "cliCancelFee", dict);
            runModel model = runStr.ToModel<runModel>();
            return RunMessAge(model);
        }

        /// <summary>
        /// 门诊补偿试算(PS. 此处已经是门诊补偿了, 请求参数和门诊补偿是一样的)
        /// </summary>
        /// <param name="clinicNo">门诊登记流水号</param>
        /// <param name="redeemNo">补偿单号,没有可传空串 ""</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <returns>返回 试算补偿返回模型</returns>
        public static clinicCalculateModel clinicCalculate(string clinicNo, string redeemNo, string strLb)
        {
            Dictionary<string, string> dict = GetSysDict4(strLb, "");
            dict.Add("clinicNo", clinicNo);
            dict.Add("redeemNo", redeemNo);
            // type is fixed at "2", and leaveDate is the current time formatted by
            // GetDateTimeToString. redeemNo may be "" when there is no compensation number.
            dict.Add("type", "2");
            dict.Add("leaveDate", ZnGeneral.GetDateTimeToString(DateTime.Now, 19));
            string runStr = HttpGet(GetStrUrl(strLb) + "clinicCalculate", dict);
            // The model is returned without any status check, so callers must handle null and
            // inspect its own fields for success.
            clinicCalculateModel model = runStr.ToModel<clinicCalculateModel>();
            return model;
        }

        /// <summary>
        /// 门诊撤销补偿
        /// </summary>
        /// <param name="clinicNo">门诊登记流水号，必填</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <returns>返回 撤销成功与否</returns>
        public static bool cancelCLinicRedeem(string clinicNo, string strLb)
        {
            // Cancels clinic compensation for the given registration. The sign "1" rule decides
            // the result.
            Dictionary<string, string> dict = GetSysDict4(strLb, "");
            dict.Add("clinicNo", clinicNo);
            string runStr = HttpGet(GetStrUrl(strLb) + "cancelCLinicRedeem", dict);
            runModel model = runStr.ToModel<runModel>();
            return RunMessAge(model);
        }

        /// <summary>
        /// 门诊补偿信息查询
        /// </summary>
        /// <param name="year">补偿年份</param>
        /// <param name="bookNo">医疗证号</param>
        /// <param name="cardNo">身份证号</param>
        /// <param name="clinicNo">登记流水号</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <returns>返回 查询数据集</returns>
        public static DataTable getClinicInfo(string year, string bookNo, string cardNo, string clinicNo, string strLb)
        {
            // The four query values are sent as given, and empty strings are allowed. The answer
            // is decoded and renamed to the long list of Chinese headers below.
            Dictionary<string, string> dict = GetSysDict4(strLb, "");
            dict.Add("year", year);
            dict.Add("bookNo", bookNo);
            dict.Add("cardNo", cardNo);
            dict.Add("clinicNo", clinicNo);
            string runStr = HttpGet(GetStrUrl(strLb) + "getClinicInfo", dict);
            DataTable dtNew = runStr.ToTable();
            if (dtNew != null)
            {
                DtBase64ToString(ref dtNew);
                Hashtable hs = new Hashtable();
                hs.Add("sign", "标识");
                hs.Add("memberNo", "成员编码");
                hs.Add("name", "成员姓名");
                hs.Add("bookNo", "医疗证号");
                hs.Add("sexName", "性别");
                hs.Add("birthday", "出生日期");
                hs.Add("masterName", "户主姓名");
                hs.Add("relationName", "与户主关系");
                hs.Add("identityName", "个人身份");
                hs.Add("idCard", "身份证号");
                hs.Add("currYearRedeemCount", "当前已补偿次数");
                hs.Add("currYearTotal", "本年成员已补偿总医疗费用");
                hs.Add("currYearEnableMoney", "本年成员已补偿总保内费用");
                hs.Add("currYearReddemMoney", "本年成员已补偿金额");
                hs.Add("familyNo", "家庭编码");
                hs.Add("address", "家庭住址");
                hs.Add("doorPropName", "户属性");
                hs.Add("joinPropName", "参合属性");
                hs.Add("currFamilyRedeemCount", "本年家庭已补偿次数");
                hs.Add("currFamilyTotal", "本年家庭已补偿总医疗费用");
                hs.Add("currFamilyEnableMoney", "本年家庭已补偿保内费用");
                hs.Add("currFamilyReddemMoney", "本年家庭已补偿金额");
                hs.Add("totalCosts", "本次总医疗费用");
                hs.Add("enableMoney", "本次保内费用");
                hs.Add("essentialMedicineMoney", "本次费用国基费用");
                hs.Add("provinceMedicineMoney", "本次费用省补基费用");
                hs.Add("startMoney", "本次补偿扣除起付线金额");
                hs.Add("calculateMoney", "本次补偿试算金额");
                hs.Add("familyAccountPay", "其中：家庭账户支付金额");
                hs.Add("poolingAccounts", "其中：统筹支付金额");
                hs.Add("redeemTypeName", "补偿类型名称");
                hs.Add("isSpecial", "是否为单病种补偿");
                hs.Add("isPaul", "是否实行保底补偿");
                hs.Add("anlagernMoney", "追补金额");
                hs.Add("fundPayMoney", "单病种费用定额");
                hs.Add("hospAssumeMoney", "医疗机构承担费用");
                hs.Add("personalPayMoney", "单病种个人自付费用");
                hs.Add("YFmedicalAid", "民政优抚医疗补助");
                hs.Add("CXmedicalAid", "民政城乡医疗救助");
                hs.Add("materialMoney", "高额材料限价超额费用");
                hs.Add("familyAccountMoney", "家庭账户余额");
                ReplaceDtCol(ref dtNew, hs);
            }
            return dtNew;
        }

        /// <summary>
        /// 门诊补偿结算查询
        /// </summary>
        /// <param name="startDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <returns>返回 查询数据集</returns>
        public static DataTable settleClinicRedeemInquiry(string startDate, string endDate, string strLb)
        {
            Dictionary<string, string> dict = GetSysDict4(strLb, "");
            dict.Add("startDate", startDate);
            dict.Add("endDate", endDate);
            string runStr = HttpGet(GetStrUrl(strLb) + "settleClinicRedeemInquiry", dict);
            DataTable dtNew = runStr.ToTable();
            if (dtNew != null)
            {
                DtBase64ToString(ref dtNew);
                Hashtable hs = new Hashtable();
                hs.Add("registerno", "门诊登记号");
                hs.Add("redeemno", "补偿单号");
                hs.Add("redeemDate", "补偿日期");
                hs.Add("bookno", "医疗证号");
                hs.Add("name", "患者姓名");
                hs.Add("cardNo", "身份证号");
                hs.Add("icdno", "疾病诊断");
                hs.Add("redeemType", "补偿类型");
                hs.Add("inDate", "就诊时间");
                hs.Add("totalCost", "总医疗费用");
                hs.Add("totalEnableFee", "总可补偿范围内费用");
                hs.Add("totalActualRedeem", "实际补偿金额");
                hs.Add("refuseMoney", "单人次扣减金额");
                hs.Add("refuseReason", "单人次扣减原因");
                hs.Add("familyAccountPay", "其中家庭账户支付");
                hs.Add("poolingAccounts", "其中门诊统筹支付");
                ReplaceDtCol(ref dtNew, hs);
            }
            return dtNew;
        }

        /// <summary>
        /// 门诊明细查询
        /// </summary>
        /// <param name="clinicNo">登记流水号</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        public static DataTable cliDetailSeek(string clinicNo, string strLb)
        {
            Dictionary<string, string> dict = GetSysDict4(strLb, "");
            dict.Add("clinicNo", clinicNo);
            string runStr = HttpGet(GetStrUrl(strLb) + "cliDetailSeek", dict);
            DataTable dtNew = runStr.ToTable();
            if (dtNew != null)
            {
                DtBase64ToString(ref dtNew);
                Hashtable hs = new Hashtable();
                // Every mapped header except 金额 ends with a space. Code reading these columns must
                // use the names with that trailing space.
                hs.Add("detailed", "明细序号 ");
                hs.Add("clinicNo", "登记流水号 ");
                hs.Add("clinicRxno", "处方流水号 ");
                hs.Add("insureId", "农合药品编码 ");
                hs.Add("hisLeechdomCode", "his 项目编码 ");
                hs.Add("name", "HIS 项目名称 ");
                hs.Add("spec", "HIS 项目规格 ");
                hs.Add("unit", "HIS 项目单位 ");
                hs.Add("conf", "HIS 项目剂型 ");
                hs.Add("price", "HIS 项目单价 ");
                hs.Add("quantity", "HIS 项目数量 ");
                hs.Add("useDate", "使用日期 ");
                hs.Add("enableRation", "可报比例 ");
                hs.Add("enableMoney", "可报金额 ");
                hs.Add("classNo", "分类代码 ");
                hs.Add("money", "金额");
                ReplaceDtCol(ref dtNew, hs);
            }
            return dtNew;
        }
        #endregion

        #region 住院补偿相关

        /// <summary>
        /// 检验病人是否正在住院状态（监测时间为前7天）
        /// </summary>
        /// <param name="memberSysno">病人个人编号</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <param name="centerno">中心编码</param>
        /// <returns>返回 查询数据集</returns>
        public static bool getInIpatient(string memberSysno, string strLb, string centerno)
        {
            Boolean OK = false;
            Dictionary<string, string> dict = GetSysDict4(strLb, centerno);
            dict.Add("memberSysno", memberSysno);
            string runStr = HttpGet(GetStrUrl(strLb) + "getInIpatient", dict);
            getInIpatientModel model = runStr.ToModel<getInIpatientModel>();
            if (model != null)
            {
                // Here sign "0" is success, the opposite of RunMessAge's "1": true means the
                // patient is not currently admitted. Any other sign shows the existing admission's
                // details, and a null model gives false silently.
                if (model.sign == "0")
                {
                    OK = true;
                }
                else
                {
                    ZnGeneral.JbMess(string.Format("病人现在是住院状态:\r\n病人姓名:{0}\r\n医疗机构:{1}\r\n入院日期:{2}\r\n疾病诊断:{3}"
                        , model.memberName, model.hospCode, model.officeDate, model.icdAllNo));
                }
            }
            return OK;
        }

        /// <summary>
        /// 住院登记
        /// </summary>
        /// <param name="dictPrar">访问需要的参数</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <param name="centerno">中心编码</param>
        /// <returns></returns>
        public static string inpatientRegister(Dictionary<string, string> dictPrar, string strLb, string centerno)
        {
            // The caller's centerno is passed on, so it takes effect only for 异地 categories. The
            // trimmed inpatientSn is returned, or "" when no model was produced.
            Dictionary<string, string> dict = GetSysDict4(dictPrar, strLb, centerno);
            string runStr = HttpGet(GetStrUrl(strLb) + "inpatientRegister", dict);
            inpatientRegisterModel model = runStr.ToModel<inpatientRegisterModel>();
            string strRet = string.Empty;
            if (model != null)
            {
                strRet = model.inpatientSn.Trim();
            }
            return strRet;
        }

        /// <summary>
        /// 住院登记查询
        /// </summary>
        /// <param name="memberSysNo">个人编号 传空查询全部</param>
        /// <param name="inpatientNo">住院流水号 传空查询全部</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <param name="centerno">中心编码</param>
        /// <returns></returns>
        public static string inpatientRegisterSeek(string memberSysNo, string inpatientNo, string strLb, string centerno)
        {
            Dictionary<string, string> dict = GetSysDict4(strLb, centerno);
            dict.Add("memberSysNo", memberSysNo);
            dict.Add("inpatientNo", inpatientNo);
            string runStr = HttpGet(GetStrUrl(strLb) + "inpatientRegisterSeek", dict);
            inpatientRegisterSeekModel model = runStr.ToModel<inpatientRegisterSeekModel>();
            string strRet = string.Empty;
            if (model != null)
            {
                StringBuilder str = new StringBuilder();
                // The first line echoes the inpatientNo argument, not a response field; the
                // remaining lines come from the model. The method returns "" when no model was
                // produced.
                str.AppendLine("住院号：" + inpatientNo);
                str.AppendLine("登记流水号：" + model.inpatientSn);
                str.AppendLine("家庭编号：" + model.familySysno);
                str.AppendLine("个人编号：" + model.memberSysno);
                str.AppendLine("个人姓名：" + model.memberName);
                str.AppendLine("疾病诊断：" + model.icdAllNo);
                str.AppendLine("入院日期：" + model.officeDate);
                strRet = str.ToString();
            }
            return strRet;
        }

        /// <summary>
        /// 撤销住院登记
        /// </summary>
        /// <param name="inpatientSn">登记流水号 必填</param>
        /// <param name="cancelCause">撤销原因</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <param name="centerno">中心编码</param>
        /// <returns></returns>
        public static bool cancelInpatientRegister(string inpatientSn, string cancelCause, string strLb, string centerno)
        {
            // Both inpatientSn and cancelCause are sent. The sign "1" rule decides the result.
            Dictionary<string, string> dict = GetSysDict4(strLb, centerno);
            dict.Add("inpatientSn", inpatientSn);
            dict.Add("cancelCause", cancelCause);
            string runStr = HttpGet(GetStrUrl(strLb) + "cancelInpatientRegister", dict);
            runModel model = runStr.ToModel<runModel>();
            return RunMessAge(model);
        }

        /// <summary>
        /// 住院处方明细
        /// </summary>
        /// <param name="drMain">住院病人合计后的 处方笔</param>
        /// <param name="dtCfq">农合处方集合</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <param name="centerno">中心编码</param>
        /// <returns></returns>
        public static bool uploadInpatientDetails(DataRow drMain, DataTable dtCfq, string strLb, string centerno)
        {
            // Select with an empty filter and empty sort returns all rows in the table's default
            // order, and passes them to the array overload.
            DataRow[] drCfp = dtCfq.Select("", "");
            return uploadInpatientDetails(drMain, drCfp, strLb, centerno);
        }

        /// <summary>
        /// 住院处方明细
        /// </summary>
        /// <param name="drMain">住院病人合计后的 处方笔</param>
        /// <param name="drCfpA">农合处方数组</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <param name="centerno">中心编码</param>
        public static bool uploadInpatientDetails(DataRow drMain, DataRow[] drCfpA, string strLb, string centerno)
        {
            // Unlike the GET calls, this builds a JSON body and encodes every field itself,
            // because HttpPost adds no encoding. Credentials come straight from the getters, not
            // from GetSysDict4.
            Boolean OK = false;
            PrescriptionHeaderModel model = new PrescriptionHeaderModel();
            model.userName = StringToBase64(GetUserName(strLb));
            model.userPwd = StringToBase64(GetUserPwd(strLb));
            model.centerNo = StringToBase64(GetCcenterNo(strLb, centerno));
            model.hospCode = StringToBase64(GetHospCode(strLb));

            // drMain must have XX_MZYS, PERSONID, XX_XM, sq_sfdm, xx_ylzh, COMPENSATIONINDEX and
            // ZY_ZYH; each detail row must have ID, XMBM, YPMC, XY_YM, XY_GG, XY_JX, XY_DW, XY_SJ,
            // XY_ZJL and ZY_ZXSJ.
            model.doctor = StringToBase64(drMain["XX_MZYS"].ToString());
            model.bookNo = StringToBase64(drMain["PERSONID"].ToString());
            model.name = StringToBase64(drMain["XX_XM"].ToString());
            model.familyNo = StringToBase64(drMain["sq_sfdm"].ToString());
            model.memberNo = StringToBase64(drMain["xx_ylzh"].ToString());
            model.inpatientSn = StringToBase64(drMain["COMPENSATIONINDEX"].ToString());
            // rows carries the encoded detail count: three rows give StringToBase64("3"), which is
            // "Mw==". An empty array sends zero rows and an empty detail list.
            model.rows = StringToBase64(drCfpA.Length.ToString());
            List<PrescriptionDetailModel> lst = new List<PrescriptionDetailModel>();
            for (int n = 0; n < drCfpA.Length; n++)
            {
                DataRow dr = drCfpA[n];
                PrescriptionDetailModel mx = new PrescriptionDetailModel();
                mx.hisDetailCode = StringToBase64(dr["ID"].ToString());
                mx.hisMedicineCode = StringToBase64(dr["XMBM"].ToString());
                mx.medicineCode = StringToBase64(dr["YPMC"].ToString());
                mx.medicineName = StringToBase64(dr["XY_YM"].ToString());
                mx.spec = StringToBase64(dr["XY_GG"].ToString());
                mx.conf = StringToBase64(dr["XY_JX"].ToString());
                mx.unit = StringToBase64(dr["XY_DW"].ToString());
                mx.price = StringToBase64(dr["XY_SJ"].ToString());
                mx.quantity = StringToBase64(dr["XY_ZJL"].ToString());
                mx.useDate = StringToBase64(dr["ZY_ZXSJ"].ToString());
                // recipeID comes from drMain's ZY_ZYH, not from the detail row, so every detail in
                // one upload shares the same value.
                mx.recipeID = StringToBase64(drMain["ZY_ZYH"].ToString());
                lst.Add(mx);
            }
            model.InpatientDetailList = lst;
            string strJson = model.ToJson();
            string runStr = HttpPost(GetStrUrl(strLb) + "uploadInpatientDetails", strJson);
            PrescriptionRunHeaderModel model1 = runStr.ToModel<PrescriptionRunHeaderModel>();
            if (model1 != null)
            {
                // The per-detail result grid is built for every non-null answer, but it is only
                // displayed when the upload fails.
                DataTable dtShow = new DataTable();
                dtShow.Columns.Add("HIS明细编号", typeof(string));
                dtShow.Columns.Add("农合明细流水号", typeof(string));
                dtShow.Columns.Add("药品可报比例", typeof(string));
                dtShow.Columns.Add("药品可报金额", typeof(string));
                dtShow.Columns.Add("基药", typeof(string));
                dtShow.Columns.Add("中药", typeof(string));
                dtShow.Columns.Add("明细标志", typeof(string));
                dtShow.Columns.Add("失败消息", typeof(string));
                foreach (PrescriptionRunDetailModel zy in model1.InpatientDetailResultList)
                {
                    DataRow dr = dtShow.NewRow();
                    dr["HIS明细编号"] = zy.hisDetailCode;
                    dr["农合明细流水号"] = zy.detailNo;
                    dr["药品可报比例"] = zy.enableRatio;
                    dr["药品可报金额"] = zy.enableMoney;
                    dr["基药"] = zy.essentialMedicine;
                    dr["中药"] = zy.chineseMedicine;
                    dr["明细标志"] = zy.success;
                    dr["失败消息"] = zy.message;
                    dtShow.Rows.Add(dr);
                }
                // Overall success depends only on the header's success "1"; per-detail flags are
                // visible only in the grid. The summary message is shown whether the upload
                // succeeded or failed.
                OK = (model1.success == "1");
                ZnGeneral.JbMess(string.Format("住院流水号：{0}\r\n处理标志：{1}\r\n返回信息：{2}"
                    , model1.inpatientSn, (model1.success == "1" ? "明细上传成功" : "明细上传失败"), model1.message));
                if (!OK)
                {
                    ZnGeneral.GridShow(dtShow, "", "");
                }
            }
            return OK;
        }

        /// <summary>
        /// 撤销住院费用
        /// </summary>
        /// <param name="inpatientSn">登记流水号</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <param name="centerno">中心编码</param>
        /// <returns></returns>
        public static bool inpCancelFee(string inpatientSn, string strLb, string centerno)
        {
            // Cancels inpatient fees for the registration number. The sign "1" rule decides the
            // result.
            Dictionary<string, string> dict = GetSysDict4(strLb, centerno);
            dict.Add("inpatientSn", inpatientSn);
            string runStr = HttpGet(GetStrUrl(strLb) + "inpCancelFee", dict);
            runModel model = runStr.ToModel<runModel>();
            return RunMessAge(model);
        }

        /// <summary>
        /// 查询住院处方明细
        /// </summary>
        /// <param name="inpatientSn">登记流水号</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <param name="centerno">中心编码</param>
        /// <returns></returns>
        public static DataTable inpDetailSeek(string inpatientSn, string strLb, string centerno)
        {
            Dictionary<string, string> dict = GetSysDict4(strLb, centerno);
            dict.Add("inpatientSn", inpatientSn);
            string runStr = HttpGet(GetStrUrl(strLb) + "inpDetailSeek", dict);
            DataTable dtNew = runStr.ToTable();
            if (dtNew != null)
            {
                // The answer is decoded, then fifteen fields are renamed; money is labelled as
                // quantity times unit price.
                DtBase64ToString(ref dtNew);
                Hashtable hs = new Hashtable();
                hs.Add("detailed", "明细序号");
                hs.Add("inpatientSn", "就诊号");
                hs.Add("inpatientRxno", "住院处方流水号");
                hs.Add("insureId", "农合项目编码");
                hs.Add("classNo", "农合费用分类代码");
                hs.Add("name", "HIS项目名称");
                hs.Add("spec", "HIS项目规格");
                hs.Add("unit", "HIS项目单位");
                hs.Add("conf", "HIS项目剂型");
                hs.Add("price", "HIS项目单价");
                hs.Add("quantity", "HIS项目数量");
                hs.Add("money", "金额(=数量*单价)");
                hs.Add("useDate", "使用日期");
                hs.Add("enableRation", "可报比例");
                hs.Add("enableMoney", "可报金额");
                ReplaceDtCol(ref dtNew, hs);
            }
            return dtNew;
        }

        /// <summary>
        /// 办理住院出院login(子系统必须先调用该接口办理出院后，再调用住院补偿)
        /// </summary>
        /// <param name="dictPrar">访问需要的参数</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <param name="centerno">中心编码</param>
        /// <returns></returns>
        public static Boolean leaveInpatientRegister(Dictionary<string, string> dictPrar, string strLb, string centerno)
        {
            // dictPrar carries all discharge fields. Success needs sign "1" on the leave model,
            // and any other sign shows the reason, the same rule RunMessAge applies to runModel.
            Dictionary<string, string> dict = GetSysDict4(dictPrar, strLb, centerno);
            string runStr = HttpGet(GetStrUrl(strLb) + "leaveInpatientRegister", dict);
            leaveInpatientRegisterModel model = runStr.ToModel<leaveInpatientRegisterModel>();
            Boolean OK = false;
            if (model != null)
            {
                if (model.sign == "1")
                {
                    OK = true;
                }
                else
                {
                    ZnGeneral.JbMess(string.Format("操作标志：{0}\r\n\r\n结果说明：{1}", model.sign, model.reason));
                }
            }
            return OK;
        }

        /// <summary>
        /// 住院等待确认(非必传:用于医院需补充资料才能办理补偿手续。)
        /// </summary>
        /// <param name="inpatientSn">登记流水号</param>
        /// <param name="type">1住院办理出院
        ///                   2住院登记费用
        ///                   3住院补偿费用。</param>
        /// <param name="reason">住院原因</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <param name="centerno">中心编码</param>
        /// <returns></returns>
        public static Boolean inUpAudit(string inpatientSn, string type, string reason, string strLb, string centerno)
        {
            // Success is read from State, not sign: only "1" returns true, and any other value
            // shows State and reason.
            Dictionary<string, string> dict = GetSysDict4(strLb, centerno);
            dict.Add("inpatientSn", inpatientSn);
            dict.Add("type", type);
            dict.Add("reason", reason);
            string runStr = HttpGet(GetStrUrl(strLb) + "inUpAudit", dict);
            inUpAuditModel model = runStr.ToModel<inUpAuditModel>();
            Boolean OK = false;
            if (model != null)
            {
                if (model.State == "1")
                {
                    OK = true;
                }
                else
                {
                    ZnGeneral.JbMess(string.Format("操作标志：{0}\r\n\r\n结果说明：{1}", model.State, model.reason));
                }
            }
            return OK;
        }

        /// <summary>
        /// 撤销住院时办理的出院login
        /// </summary>
        /// <param name="inpatientSn">登记流水号</param>
        /// <param name="reason">住院原因</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <param name="centerno">中心编码</param>
        /// <returns></returns>
        public static Boolean cancelLeaveInpatientRegister(string inpatientSn, string reason, string strLb, string centerno)
        {
            Dictionary<string, string> dict = GetSysDict4(strLb, centerno);
            dict.Add("inpatientSn", inpatientSn);
            dict.Add("reason", reason);
            string runStr = HttpGet(GetStrUrl(strLb) + "cancelLeaveInpatientRegister", dict);
            runModel model = runStr.ToModel<runModel>();
            return RunMessAge(model);
        }

        /// <summary>
        /// 查询住院防返贫情况
        /// </summary>
        /// <param name="inpatientSn">登记流水号</param>
        /// <param name="typeNo">防返贫类型编码
        ///                      11033洽沟乡
        ///                      11943得瑞镇。</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <param name="centerno">中心编码</param>
        /// <returns></returns>
        public static auditingSeekModel auditingSeek(string inpatientSn, string typeNo, string strLb, string centerno)
        {
            // The model is returned unchecked, so callers must handle null and read its fields
            // themselves.
            Dictionary<string, string> dict = GetSysDict4(strLb, centerno);
            dict.Add("inpatientSn", inpatientSn);
            dict.Add("typeNo", typeNo);
            string runStr = HttpGet(GetStrUrl(strLb) + "auditingSeek", dict);
            auditingSeekModel model = runStr.ToModel<auditingSeekModel>();
            return model;
        }

        /// <summary>
        /// 住院补偿试算
        /// </summary>
        /// <param name="dictBak">备补偿住院登记流水号</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <param name="centerno">中心编码</param>
        /// <returns></returns>
        public static inpatientCalculateModel inpatientCalculate(Dictionary<string, string> dictBak, string strLb, string centerno)
        {
            // dictBak supplies all calculation fields. The model is returned unchecked and may be
            // null.
            Dictionary<string, string> dict = GetSysDict4(dictBak, strLb, centerno);
            string runStr = HttpGet(GetStrUrl(strLb) + "inpatientCalculate", dict);
            inpatientCalculateModel model = runStr.ToModel<inpatientCalculateModel>();
            return model;
        }

        /// <summary>
        /// 撤销住院补偿
        /// </summary>
        /// <param name="inpatientSn">登记流水号</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <param name="centerno">中心编码</param>
        public static bool cancelInpatientRedeem(string inpatientSn, string strLb, string centerno)
        {
            // Cancels inpatient compensation for the registration number. The sign "1" rule
            // decides the result.
            Dictionary<string, string> dict = GetSysDict4(strLb, centerno);
            dict.Add("inpatientSn", inpatientSn);
            string runStr = HttpGet(GetStrUrl(strLb) + "cancelInpatientRedeem", dict);
            runModel model = runStr.ToModel<runModel>();
            return RunMessAge(model);
        }

        /// <summary>
        /// 住院报销查询
        /// </summary>
        /// <param name="year">年份</param>
        /// <param name="redeemNobookNo">补偿单号或医疗证号</param>
        /// <param name="cardNo">身份证号</param>
        /// <param name="inpatientNo">住院登记号</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <param name="centerno">中心编码</param>
        /// <returns></returns>
        public static List<InpatientSettlementInquiryModel> getInpatientInfo(string year, string redeemNobookNo, string cardNo
            , string inpatientNo, string strLb, string centerno)
        {
            Dictionary<string, string> dict = GetSysDict4(strLb, centerno);
            dict.Add("year", year);
            dict.Add("redeemNobookNo", redeemNobookNo);
            dict.Add("cardNo", cardNo);
            dict.Add("inpatientNo", inpatientNo);
            string runStr = HttpGet(GetStrUrl(strLb) + "getInpatientInfo", dict);
            // The whole answer is deserialised straight into a list. No Base64 decoding is applied
            // to the fields.
            List<InpatientSettlementInquiryModel> lst = runStr.ToModel<List<InpatientSettlementInquiryModel>>();
            return lst;
        }

        /// <summary>
        /// 住院补偿结算查询
        /// </summary>
        /// <param name="startDate">开始时间-开始结算时间（该时间是指：入院或出院时间）</param>
        /// <param name="endDate">结束时间-开始结算结算时间（该时间是指：入院或出院时间）</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <returns></returns>
        public static DataTable settleRedeemInquiry(string startDate, string endDate, string strLb)
        {
            // Uses the INI centre code. The dates are sent as given, and the answer is decoded and
            // then renamed.
            Dictionary<string, string> dict = GetSysDict4(strLb, "");
            dict.Add("startDate", startDate);
            dict.Add("endDate", endDate);
            string runStr = HttpGet(GetStrUrl(strLb) + "settleRedeemInquiry", dict);
            DataTable dtNew = runStr.ToTable();
            if (dtNew != null)
            {
                DtBase64ToString(ref dtNew);
                Hashtable hs = new Hashtable
                {
                    {"registerno", "新农合登记号"},
                    {"redeemno", "补偿单号"},
                    {"redeemDate", "补偿日期"},
                    {"bookno", "医疗证号"},
                    {"cardNo", "身份证号"},
                    {"name", "参合患者"},
                    {"icdno", "疾病诊断"},
                    {"redeemType", "补偿类型"},
                    {"inDate", "入院时间"},
                    {"OutDate", "出院时间"},
                    {"totalCost", "总医疗费用"},
                    {"totalEnableFee", "总可补偿费用"},
                    {"totalActualRedeem", "实际补偿金额"},
                    {"refuseMoney", "单人次扣减金额"},
                    {"refuseReason", "单人次扣减原因"},
                    {"isCII", "是否进入大病保险"},
                    {"CIIEligibleCosts", "大病保险合规费用"},
                    {"CIIStartMoney", "本次大病起付线"},
                    {"CIICalculateMoney", "本次大病补偿金额"}
                };
                ReplaceDtCol(ref dtNew, hs);
            }
            return dtNew;
        }

        /// <summary>
        /// 住院结算下载住院明细(原 接口没有)
        /// </summary>
        /// <param name="inpatientSnList">登记流水号，多个用,(逗号)分隔</param>
        /// <param name="strLb">参保类型：百合、黔合、农合、异地农合</param>
        /// <returns></returns>
        public static DataTable downFeeDetail(string inpatientSnList, string strLb)
        {
            // Uses GetSysDict3, so no hospCode is sent. The comma-separated registration list goes
            // out as a single value and is Base64-encoded as a whole.
            Dictionary<string, string> dict = GetSysDict3(strLb, "");
            dict.Add("inpatientSnList", inpatientSnList);
            string runStr = HttpGet(GetStrUrl(strLb) + "downFeeDetail", dict);
            DataTable dtNew = runStr.ToTable();
            if (dtNew != null)
            {
                DtBase64ToString(ref dtNew);
                Hashtable hs = new Hashtable
                {
                    {"detailed", "明细序号"},
                    {"inpatientSn", "住院登记流水号"},
                    {"inpatientRxno", "住院处方流水号"},
                    {"insureId", "农合项目编码"},
                    {"classNo", "费用分类"},
                    {"name", "HIS项目名称"},
                    {"spec", "HIS项目规格"},
                    {"unit", "HIS项目单位"},
                    {"conf", "HIS项目剂型"},
                    {"price", "HIS项目单价"},
                    {"quantity", "HIS项目数量"},
                    {"money", "金额"},
                    {"useDate", "使用日期"},
                    {"enableRation", "可报比例"},
                    {"enableMoney", "可报金额"},
                };
                ReplaceDtCol(ref dtNew, hs);
            }
            return dtNew;
        }
        #endregion
    }
}
