/*
 * Sends requests to an insurance gateway and checks its replies, using settings read lazily from
 * ZnIgdjm.ini and kept in static fields that the whole process shares. The main call path is RunJs
 * → RunJsModel → Run(RunInModel) → Run(infno, url, …) → RunPost → GetPostHeader, and ReturnInfo
 * then validates the reply. GetUrl chooses the address for each transaction number.
 * YbSetClass._ybSetModel.InterfaceType picks the header scheme, the signature, the encoding, the
 * content type and how the reply is post-processed. RunPost shows a loading indicator and writes a
 * log of each exchange whether the call succeeds or fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using ZnHisInterface.YbSeting;

using SkqExtensions;
using SkqExtensions.SkqControl.ZnLoading;

using ZnDatabaseConnection.ZnPub;

using ZnCommon.ZnClass;

using ZnHisInterface;

using ZnHisInterface.Enum;

using Ipublic.Iclass;
using ZnHisInterface.SfClass;

using Almenix.Model;

using Newtonsoft.Json.Linq;

namespace Almenix.MyClass
{
    /// <summary>
    /// Every member is static, so a value set through any property setter applies to every later
    /// request in the process.
    /// </summary>
    public class AlmenixPublic
    {
        #region 参数
        /// <summary>
        /// 头参数，默认是x-rio
        /// </summary>
        static string header;
        /// <summary>
        /// 业务标识（APP ID）
        /// </summary>
        static string apiBm;
        /// <summary>
        /// 接口安全密钥（APP SECRET）
        /// </summary>
        static string apiToken;

        /// <summary>
        /// 省市
        /// </summary>
        static string interfaceShengShi;
        /// <summary>
        /// 接口版本
        /// </summary>
        static string ver;

        /// <summary>
        /// 目标系统编号
        /// </summary>
        static string recer_sys_code;
        /// <summary>
        /// 本地ip
        /// </summary>
        static string locaIp;
        /// <summary>
        /// RAS加密公钥
        /// </summary>
        public static string _rsaPublicKey
        {
            // Reads the ini only while the cached value is null or empty, so a missing key is
            // re-read and re-reported on every access rather than being cached as empty.
            get
            {
                if (String.IsNullOrEmpty(rsaPublicKey))
                {
                    rsaPublicKey = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "rsaPublicKey", "").Trim();
                    if (String.IsNullOrEmpty(rsaPublicKey))
                    {
                        // Only a message is shown; the getter still returns the empty value to the
                        // caller.
                        SkqMess.Message("河北省RSA加密公钥为空！\r\n请配置医保文件ZnIgdjm.ini→rsaPublicKey的值");
                    }
                }
                return rsaPublicKey;
            }
            set
            {
                rsaPublicKey = value;
            }
        }
        static string rsaPublicKey;

        /// <summary>
        /// 下载文件路径
        /// </summary>
        public static string _downFilePath = Application.StartupPath + "\\downybfile.zip";

        /// <summary>
        /// 接口url
        /// </summary>
        static Dictionary<string, string> urlInterface;

        /// <summary>
        /// 头参数，默认是x-rio
        /// </summary>
        public static string _header
        {
            get
            {
                // Setting the property to null or empty forces the next read to go back to the ini
                // file.
                if (String.IsNullOrEmpty(header))
                {
                    header = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "header", "").Trim();
                    if (String.IsNullOrEmpty(header))
                    {
                        // Fallback prefix; GetPostHeader's default branch builds header names from
                        // it, for example "x-rio-paasid".
                        header = "x-rio";
                    }
                }
                return header;
            }
            set
            {
                header = value;
            }
        }
        /// <summary>
        /// 业务标识（APP ID）
        /// </summary>
        public static string _apiBm
        {
            get
            {
                if (String.IsNullOrEmpty(apiBm))
                {
                    // There is no default here, so an unset key yields "" and the ini is read
                    // again on every access.
                    apiBm = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "apiBm", "").Trim();
                }
                return apiBm;
            }
            set
            {
                apiBm = value;
            }
        }
        /// <summary>
        /// 接口安全密钥（APP SECRET）
        /// </summary>
        public static string _apiToken
        {
            get
            {
                if (String.IsNullOrEmpty(apiToken))
                {
                    // Used as the access key in one header scheme and as the signed secret in the
                    // other; it may be "" if the ini has no value.
                    apiToken = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "apiToken", "").Trim();
                }
                return apiToken;
            }
            set
            {
                apiToken = value;
            }
        }
        /// <summary>
        /// 省市
        /// </summary>
        public static string _interfaceShengShi
        {
            get
            {
                if (String.IsNullOrEmpty(interfaceShengShi))
                {
                    interfaceShengShi = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "InterfaceShengShi", "").Trim();
                }
                return interfaceShengShi;
            }
            set
            {
                interfaceShengShi = value;
            }
        }
        /// <summary>
        /// 接口版本
        /// </summary>
        public static string _ver
        {
            get
            {
                if (String.IsNullOrEmpty(ver))
                {
                    ver = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "ver", "").Trim();
                }
                return ver;
            }
            set
            {
                ver = value;
            }
        }
        /// <summary>
        /// 目标系统编号
        /// </summary>
        public static string _recer_sys_code
        {
            get
            {
                if (String.IsNullOrEmpty(recer_sys_code))
                {
                    recer_sys_code = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "recer_sys_code", "").Trim();
                    if (String.IsNullOrEmpty(recer_sys_code))
                    {
                        // Fallback used when the ini key is absent or blank.
                        recer_sys_code = "MBS_LOCAL";
                    }
                }
                return recer_sys_code;
            }
            set
            {
                recer_sys_code = value;
            }
        }

        /// <summary>
        /// 本地ip
        /// </summary>
        public static string _locaIp
        {
            get
            {
                if (String.IsNullOrEmpty(locaIp))
                {
                    locaIp = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "locaIp", "").Trim();
                    if (String.IsNullOrEmpty(locaIp))
                    {
                        // Fallback used when the ini key is absent or blank.
                        locaIp = "127.0.0.1";
                    }
                }
                return locaIp;
            }
            set
            {
                locaIp = value;
            }
        }
        /// <summary>
        /// 医保网关地址：ZnIgdjm.ini→JsUrl，未配置时为所在省市的地址
        /// </summary>
        public static string _jsUrl
        {
            get
            {
                if (String.IsNullOrEmpty(jsUrl))
                {
                    jsUrl = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "JsUrl", "").Trim();
                }
                // The fallback is not cached, so without an ini value each call reflects the
                // current YbSetClass setting.
                return String.IsNullOrEmpty(jsUrl) ? YbSetClass._ybSetModel.JsUrl : jsUrl;
            }
            set
            {
                jsUrl = value;
            }
        }
        static string jsUrl;
        /// <summary>
        /// 接口url
        /// </summary>
        public static Dictionary<string, string> _urlInterface
        {
            get
            {
                // Only two interface types get a lookup table. For any other type the field stays
                // null and is re-evaluated on each access, and a null table tells GetUrl to use
                // placeholder substitution instead.
                if (urlInterface == null)
                {
                    if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.湖北省医保)
                    {
                        urlInterface = UrlDz.GetHbs();
                    }
                    else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.山西太原医保)
                    {
                        urlInterface = UrlDz.GetSxs();
                    }
                    else
                    {
                        urlInterface = null;
                    }
                }
                return urlInterface;
            }
            set
            {
                urlInterface = value;
            }
        }
        #endregion

        #region 公共
        /// <summary>
        /// 获取请求头
        /// </summary>
        /// <param name="infno">请求主体</param>
        /// <returns></returns>
        public static Dictionary<string, string> GetPostHeader(string infno, string inData, out string paraslog)
        {
            // A fresh nonce for each call; only the default header scheme uses it.
            string guid = Guid.NewGuid().ToString("N");
            Dictionary<string, string> headerParas;
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.安徽芜湖)
            {
                // The timestamp is requested with argument 13 here, while the default branch uses
                // 10; the same value is sent and signed.
                long timestamp = IpublicClass.GetTimestamp(13);
                // The signature is HMAC-SHA1, keyed by _apiBm, over the four header values joined
                // in key order. For example, token "k", infno "1101", timestamp 123 and version
                // "V1" sign the text
                // "_api_access_key=k&_api_name=1101&_api_timestamp=123&_api_version=V1".
                headerParas = new Dictionary<string, string>
                {
                    {"_api_name",infno},
                    {"_api_version",IybPublic._infver},
                    {"_api_timestamp",SkqConvert.ToStr(timestamp)},
                    {"_api_access_key",_apiToken},
                    {"_api_signature",DigestUtils.HmacSha1( string.Format("_api_access_key={0}&_api_name={1}&_api_timestamp={2}&_api_version={3}",_apiToken,infno,timestamp,IybPublic._infver),_apiBm) }
                };
            }
            else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.甘肃省医保)
            {
                // One time string is both sent as X-Sdk-Date and passed to the signer, so the
                // Authorization value covers exactly the date that is sent.
                string currentTime = DateTime.Now.ToUniversalTime().ToString("yyyyMMddTHHmmssZ");
                GanSuShengSigner signer = new GanSuShengSigner(infno, currentTime, inData);
                headerParas = new Dictionary<string, string>
                    {
                        {"x-stage","RELEASE"},
                        {"x-hw-id",_apiBm },
                        {"X-Sdk-Date", currentTime},
                        {"Authorization", signer.GetAuthorization()}
                    };
            }
            else
            {
                // Each header name is prefixed with _header. The signature hashes timestamp +
                // token + nonce + timestamp; for example, timestamp 123, token "k" and nonce "ab"
                // hash the text "123kab123".
                long timestamp = IpublicClass.GetTimestamp(10);
                headerParas = new Dictionary<string, string>
                    {
                        {_header+"-paasid",_apiBm },
                        {_header+"-signature", DigestUtils.Sha256(timestamp.ToString() + _apiToken + guid +timestamp.ToString(), true)},
                        {_header+"-timestamp", SkqConvert.ToStr(timestamp) },
                        {_header+"-nonce",guid }
                    };
            }
            // Builds a log text with one line per header; the first line carries the label and
            // later lines are indented with full-width spaces so they align beneath it.
            paraslog = "";
            foreach (var item in headerParas)
            {
                if (String.IsNullOrEmpty(paraslog))
                {
                    paraslog += "【请求头】：";
                }
                else
                {
                    paraslog += "　　　　　　";
                }
                paraslog += string.Format("{0}：{1}\r\n", item.Key, item.Value);
            }

            return headerParas;
        }
        /// <summary>
        /// 获取url
        /// </summary>
        /// <param name="infno">交易编号</param>
        /// <returns></returns>
        public static string GetUrl(string infno)
        {
            // With a table, the mapped path is appended to the base address; an unknown infno
            // shows a message and returns the base address unchanged. Without a table, the
            // placeholder is replaced instead, so "base/{交易编号}" with infno "1101" becomes
            // "base/1101".
            var ypurl = _jsUrl;
            if (_urlInterface != null && _urlInterface.Count > 0)
            {
                if (_urlInterface.ContainsKey(infno))
                {
                    ypurl += _urlInterface[infno];
                }
                else
                {
                    SkqMess.Message(string.Format("没有找到交易号【{0}】的Url地址！", infno));
                }
            }
            else
            {
                ypurl = ypurl.Replace("{交易编号}", infno);
            }
            return ypurl;
        }
        /// <summary>
        /// 医保请求模板
        /// </summary>
        /// <param name="infno"></param>
        /// <param name="ypurl"></param>
        /// <param name="inData"></param>
        /// <param name="filePath">文件保存路径，若不为空则保存文件</param>
        /// <param name="outjsonall"></param>
        /// <returns></returns>
        public static bool RunPost(string infno, string ypurl, string inData, string filePath, out string outjsonall)
        {
            // The out value is seeded with filePath because it goes to HttpPost by ref; whatever
            // HttpPost leaves in it is logged as the output and returned.
            outjsonall = filePath;
            StringBuilder sb = new StringBuilder();
            try
            {
                // The indicator is stopped in the try, in the catch and again in finally, so it is
                // closed on every exit path.
                ZnLoadingClass.Start(null, "与医保通信中，请稍候...");
                sb.AppendLine(string.Format("【url】：{0}", ypurl));
                Dictionary<string, string> headers = GetPostHeader(infno, inData, out string paraslog);
                sb.Append(paraslog);
                sb.AppendLine(string.Format("【输入】：{0}", inData));

                Encoding encode;
                // These two interface types send the body in the system default encoding; all
                // others use UTF-8.
                if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.辽宁猛犸象 ||
                    YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.西航北斗)
                {
                    encode = Encoding.Default;
                }
                else
                {
                    encode = Encoding.UTF8;
                }
                string contentType;
                // Only 湖北省宜昌医保 posts as application/json; every other type sends text/plain.
                if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.湖北省宜昌医保)
                {
                    contentType = "application/json";
                }
                else
                {
                    contentType = "text/plain";
                }
                var result = HttpPostGet.HttpPost(ypurl, inData, headers, contentType, encode, ref outjsonall);

                sb.AppendLine(string.Format("【输出】：{0}", outjsonall));
                ZnLoadingClass.Stop();
                return result;
            }
            catch (Exception ex)
            {
                ZnLoadingClass.Stop();
                // Any exception, including one from header signing, is shown and turned into
                // false, and no reply is passed back.
                SkqMess.Message(SkqConvert.ToStr(ex));
                return false;
            }
            finally
            {
                // The log is written on both success and failure; after an exception it holds only
                // the lines appended before the throw.
                MyYbPublic.LogWrite(SkqConvert.ToStr(sb), "\\yb_log");
                ZnLoadingClass.Stop();
            }
        }
        /// <summary>
        /// 医保请求模板
        /// </summary>
        /// <param name="infno"></param>
        /// <param name="ypurl"></param>
        /// <param name="inData"></param>
        /// <param name="filePath">文件保存路径，若为空则获取默认的路径</param>
        /// <returns></returns>
        public static bool Run(string infno, string ypurl, string inData, string filePath, out object outputJson)
        {
            // Chains RunPost and ReturnInfo; a transport failure returns false without parsing the
            // reply.
            outputJson = null;
            try
            {
                string outjsonall;
                var result = RunPost(infno, ypurl, inData, filePath, out outjsonall);
                if (result)
                {
                    // A non-empty filePath marks a file download, so ReturnInfo returns true
                    // without checking the reply body.
                    return ReturnInfo(infno, !String.IsNullOrEmpty(filePath), ref outjsonall, out outputJson);
                }
                return false;
            }
            catch (Exception ex)
            {
                ZnLoadingClass.Stop();
                SkqMess.Message(SkqConvert.ToStr(ex));
                return false;
            }
            finally
            {
                ZnLoadingClass.Stop();
            }
        }
        #endregion

        #region 下载文件
        /// <summary>
        /// 读取字典文件
        /// </summary>
        /// <param name="infno">交易编号</param>
        /// <param name="sign_no">开票人编号</param>
        /// <param name="input">输入</param>
        /// <param name="filePath">为空则获取默认的路径</param>
        /// <returns></returns>
        public static bool RunDownFile(string infno, string sign_no, object input, string filePath, string insuplc_admdvs)
        {
            // An empty path falls back to _downFilePath, so downloads always take the file branch
            // of ReturnInfo.
            if (String.IsNullOrEmpty(filePath))
            {
                filePath = _downFilePath;
            }
            InData inData = new InData(infno, insuplc_admdvs, sign_no, input);
            // The parsed output is discarded; callers get only the success flag.
            return Run(infno, GetUrl(infno), SkqJson.ToJson(inData), filePath, out object outputJsonAll);
        }
        /// <summary>
        /// 返回信息
        /// </summary>
        /// <param name="innfo"></param>
        /// <param name="isDownFile"></param>
        /// <param name="outjsonall"></param>
        /// <param name="outputJson"></param>
        /// <returns></returns>
        public static bool ReturnInfo(string innfo, Boolean isDownFile, ref string outjsonall, out object outputJson)
        {
            // Error fields are checked in a fixed order and the first failing check ends the
            // method. Each failure shows a message and returns false, except an empty or
            // unparsable reply, which fails silently.
            outputJson = null;
            if (isDownFile)
            {
                return true;
            }
            if (String.IsNullOrEmpty(outjsonall))
            {
                return false;
            }
            var outData = SkqJson.ToModel<OutData>(outjsonall);
            if (outData == null)
            {
                return false;
            }
            string errinfo = SkqConvert.ToStrTrim(outData.errmsg);
            // errmsg counts as an error unless it is blank or exactly "success".
            if (!String.IsNullOrEmpty(errinfo) && errinfo != "success")
            {
                MessError(innfo, errinfo);
                return false;
            }

            errinfo = SkqConvert.ToStrTrim(outData.err_msg);
            // err_msg counts only when infcode is non-zero, so a text accompanying infcode 0 is
            // ignored.
            if (!String.IsNullOrEmpty(errinfo) && outData.infcode != 0)
            {
                MessError(innfo, errinfo);
                return false;
            }

            errinfo = SkqConvert.ToStrTrim(outData.message);
            // message counts as an error unless it is blank or exactly "成功".
            if (!String.IsNullOrEmpty(errinfo) && errinfo != "成功")
            {
                MessError(innfo, errinfo);
                return false;
            }

            // Either code being non-zero fails the call. The text shown is data plus msg when
            // either exists; otherwise the reply is parsed again as OutDataError and its message
            // is used.
            if (outData.infcode != 0 || outData.code != 0)
            {
                if (!String.IsNullOrEmpty(outData.data) || !String.IsNullOrEmpty(outData.msg))
                {
                    errinfo = outData.data + "\r\n" + outData.msg;
                }
                else
                {
                    var model = SkqJson.ToModel<OutDataError>(outjsonall);
                    errinfo = model.message;
                }
                errinfo = SkqConvert.ToStrTrim(errinfo);
                if (!String.IsNullOrWhiteSpace(errinfo))
                {
                    // Replies containing these two phrases still return false, but no message is
                    // shown to the user.
                    if (!(errinfo.Contains("已经是最新数据") || errinfo.Contains("下载版本号[ver]应该为")))
                    {
                        MessError(innfo, errinfo);
                    }
                }
                return false;
            }
            else
            {
                if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.湖南岳阳)
                {
                    // For 湖南岳阳 the output is passed through the reflected "funcDecryptKey" method,
                    // so outputJson becomes a string; ObjectToModel relies on this.
                    outputJson = (SkqConvert.ToStr(MzZyClass.ReflectionYbMethod("funcDecryptKey", SkqConvert.ToStr(outData.output))));
                }
                else
                {
                    outputJson = outData.output;
                    if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.辽宁猛犸象)
                    {
                        // For 辽宁猛犸象 the output carries its own code and message. For example, code
                        // 1 with message "x" fails, while code 1 with a blank message passes, and
                        // so does an output that does not parse, because its message is null.
                        var innerHaode = SkqJson.ObjectToModel<OutData2>(outputJson);
                        errinfo = innerHaode != null ? SkqConvert.ToStrTrim(innerHaode.message) : null;
                        if (innerHaode?.code != 0 && !String.IsNullOrWhiteSpace(errinfo))
                        {
                            MessError(innfo, errinfo);
                            return false;
                        }
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Shows the transaction number in brackets, followed by the error text on the next line.
        /// </summary>
        private static void MessError(string innfo, string errinfo)
        {
            SkqMess.Message("【" + innfo + "交易】:\r\n" + errinfo);
        }
        #endregion

        #region 接口模板
        /// <summary>
        /// 医保2.0请求模板
        /// </summary>
        /// <param name="inModel">输入参数模型</param>
        /// <param name="outData">返回数据(json串)</param>
        /// <param name="msgid"></param>
        /// <returns>true 成功、其他失败</returns>
        public static bool Run(RunInModel inModel, out object outData, out string msgid)
        {
            // Must run before InData and GetUrl are built, because it may change infno and both
            // use the changed value.
            GerInfno(ref inModel);
            InData inData = new InData(inModel.infno, inModel.insuplc_admdvs, inModel.sign_no, inModel.signtype, inModel.input, inModel.password);
            // The msgid generated by InData is returned so callers can refer to this request
            // later.
            msgid = inData.msgid;
            // An empty filePath sends the reply through the full error checks in ReturnInfo.
            return Run(inModel.infno, GetUrl(inModel.infno), SkqJson.ToJson(inData), "", out outData);
        }
        /// <summary>
        /// 获取信息
        /// </summary>
        /// <param name="inModel"></param>
        private static void GerInfno(ref RunInModel inModel)
        {
            // Only for 湖北省医保 is "localQrCodeQuery" blanked, so GetUrl then looks up "" in the
            // table and InData carries an empty transaction number.
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.湖北省医保)
            {
                if (inModel.infno == "localQrCodeQuery")
                {
                    inModel.infno = "";
                }
            }
        }

        /// <summary>
        /// 医保请求模板
        /// </summary>
        /// <param name="infno">interfaceTypeCode</param>
        /// <param name="inputData">输入的参数，不需要转换，会自动转换</param>
        /// <param name="outjsonall">输出Json字符串，除code以外</param>
        /// <returns></returns>
        public static bool RunOutAll(string infno, object inputData, out string outjsonall)
        {
            // Skips ReturnInfo, so the raw reply text comes back unchecked and the result reflects
            // only the transport outcome.
            InData inData = new InData(infno, inputData);
            return RunPost(infno, GetUrl(infno), SkqJson.ToJson(inData), "", out outjsonall);
        }

        /// <summary>
        /// 输出结果转义
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="isOk">是否成功</param>
        /// <param name="outData"></param>
        /// <returns></returns>
        public static T ObjectToModel<T>(bool isOk, object outData)
        {
            // Returns default(T) when the call failed, when the output is null, or when conversion
            // throws; a thrown error is also shown to the user.
            if (isOk && outData != null)
            {
                try
                {
                    if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.湖南岳阳)
                    {
                        // 湖南岳阳 output is already a decrypted string, so it is parsed directly
                        // instead of being serialized first.
                        return SkqJson.ToModel<T>(SkqConvert.ToStr(outData));
                    }
                    return SkqJson.ToModel<T>(SkqJson.ToJson(outData));
                }
                catch (Exception ex)
                {
                    ZnGeneral.ShowTs(SkqConvert.ToStr(ex));
                }
            }
            return default(T);
        }


        /// <summary>
        /// 医保请求模板（使用jsonModel）
        /// </summary>
        /// <param name="inModel"></param>
        /// <param name="outData">返回数据</param>
        /// <param name="msgid"></param>
        /// <param name="funcAuthentication">身份认证Func,返回true认证成功、false认证失败失败</param>
        /// <returns></returns>
        public static bool RunJs(RunInModel inModel, InterfaceMethod.Func_Authentication funcAuthentication, out object outData, out string msgid)
        {
            // RunJsModel's outData and msgid are placeholders; Run overwrites both with the real
            // results.
            if (RunJsModel(inModel, funcAuthentication, out outData, out msgid, out RunInModel model))
            {
                return Run(model, out outData, out msgid);
            }
            return false;
        }
        /// <summary>
        /// 医保请求模板（使用jsonModel）
        /// </summary>
        /// <param name="inModel"></param>
        /// <param name="outData">返回数据</param>
        /// <param name="msgid"></param>
        /// <param name="funcAuthentication">身份认证Func,返回true认证成功、false认证失败失败</param>
        /// <param name="model">返回实际输入模型</param>
        /// <returns></returns>
        public static bool RunJsModel(RunInModel inModel, InterfaceMethod.Func_Authentication funcAuthentication, out object outData, out string msgid, out RunInModel model)
        {
            msgid = "";
            outData = null;
            model = null;
            if (funcAuthentication != null)
            {
                // The callback receives inModel by ref and may change it before the copy below; a
                // false result stops the call before any request is sent.
                if (!funcAuthentication(ref inModel))
                {
                    return false;
                }
            }
            // A new model is built so the caller's object is not changed by the wrapping below.
            // Input is wrapped as { data = input } for every infno except "2102"; for example,
            // input {a=1} serializes as {"data":{"a":1}}.
            model = new RunInModel
            {
                infno = inModel.infno,
                insuplc_admdvs = inModel.insuplc_admdvs,
                sign_no = inModel.sign_no,
                input = inModel.infno == "2102" ? inModel.input : new { data = inModel.input },
                signtype = inModel.signtype,
                password = inModel.password
            };
            return true;
        }
        #endregion
    }
}
