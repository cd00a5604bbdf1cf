/*
 * Sends a medical organisation's registration, settlement lists and settlement-list cancellations
 * to a remote HTTP service, and queries that service for quality-check results. Connection and
 * organisation settings are read lazily from ZnIgdjm.ini and cached in static fields. Every
 * request builds a form dictionary and goes through Post<T> or HttpPost, which posts URL-encoded
 * form data to _dipUrl plus a path, unwraps an OutModel envelope, shows messages and logs the
 * exchange. SubmitSettleList gets its payload from GetMED_SETTLE_INFO, which turns one settlement
 * row into a single JSON record by combining the settlement model, HIS patient fields, diagnoses
 * mapped through GetCyzs and fee totals from GetFy. OrgRegistCheck hands back an app id but does
 * not store it; the other requests send _dipAppid, which comes from the ini file or its setter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using Almenix;
using Almenix.Model;
using Almenix.Yb医保结算清单.model;
using SkqExtensions;
using SkqExtensions.SkqConfig;
using SkqExtensions.SkqControl.ZnLoading;
using ZnCommon;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using ZnHisInterface;
using ZnybIybSydeLiaSheng.Model;
using ZnybInterface;
namespace ZnybIybSydeLiaSheng.MyClass
{
    /// <summary>
    /// Stateless static façade; all state is the cached settings below plus the shared SQL helper.
    /// </summary>
    public class DipClass
    {
        /// <summary>
        /// Shared by every GetCyzs call to look up diagnosis codes in GZ_YBICD10.
        /// </summary>
        private static readonly RunSqlCommon _runSql = new RunSqlCommon();
        /// <summary>
        /// Backing fields for the settings properties; null or empty means "not loaded yet", so
        /// each getter rereads the ini on every access until a non-empty value is found.
        /// </summary>
        private static string dipUrl;
        private static string dipClinetIp;
        private static string dipOrgCode;
        private static string dipOrgName;
        private static string dipOrgType;
        private static string dipContacts;
        private static string dipAddress;
        private static string dipPhone;
        private static string dipRegCode;
        private static string dipAppid;
        public static string _dipUrl
        {
            get
            {
                // An empty ini value is not cached, so a missing key costs an ini read on every
                // access.
                if (string.IsNullOrEmpty(dipUrl))
                {
                    dipUrl = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "dipUrl", "").Trim('/');
                }
                return dipUrl;
            }
            // Assigning null or empty makes the next read fall back to the ini file again.
            set => dipUrl = value;
        }
        /// <summary>
        /// The remaining settings follow the same lazy-load pattern; each is also stripped of
        /// leading and trailing '/' characters, which matters only if a value really begins or ends
        /// with one.
        /// </summary>
        public static string _dipClinetIp
        {
            get
            {
                if (string.IsNullOrEmpty(dipClinetIp))
                {
                    dipClinetIp = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "dipClinetIp", "").Trim('/');
                }
                return dipClinetIp;
            }
            set => dipClinetIp = value;
        }
        public static string _dipOrgCode
        {
            get
            {
                if (string.IsNullOrEmpty(dipOrgCode))
                {
                    dipOrgCode = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "dipOrgCode", "").Trim('/');
                }
                return dipOrgCode;
            }
            set => dipOrgCode = value;
        }
        public static string _dipOrgName
        {
            get
            {
                if (string.IsNullOrEmpty(dipOrgName))
                {
                    dipOrgName = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "dipOrgName", "").Trim('/');
                }
                return dipOrgName;
            }
            set => dipOrgName = value;
        }
        public static string _dipOrgType
        {
            get
            {
                if (string.IsNullOrEmpty(dipOrgType))
                {
                    dipOrgType = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "dipOrgType", "").Trim('/');
                }
                return dipOrgType;
            }
            set => dipOrgType = value;
        }
        public static string _dipContacts
        {
            get
            {
                if (string.IsNullOrEmpty(dipContacts))
                {
                    dipContacts = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "dipContacts", "").Trim('/');
                }
                return dipContacts;
            }
            set => dipContacts = value;
        }
        public static string _dipAddress
        {
            get
            {
                if (string.IsNullOrEmpty(dipAddress))
                {
                    dipAddress = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "dipAddress", "").Trim('/');
                }
                return dipAddress;
            }
            set => dipAddress = value;
        }
        public static string _dipPhone
        {
            get
            {
                if (string.IsNullOrEmpty(dipPhone))
                {
                    dipPhone = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "dipPhone", "").Trim('/');
                }
                return dipPhone;
            }
            set => dipPhone = value;
        }
        public static string _dipRegCode
        {
            get
            {
                if (string.IsNullOrEmpty(dipRegCode))
                {
                    dipRegCode = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "dipRegCode", "").Trim('/');
                }
                return dipRegCode;
            }
            set => dipRegCode = value;
        }
        /// <summary>
        /// App id sent as APP_ID by the edit, submit, cancel and quality-check requests;
        /// OrgRegistCheck does not assign it.
        /// </summary>
        public static string _dipAppid
        {
            get
            {
                if (string.IsNullOrEmpty(dipAppid))
                {
                    dipAppid = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "dipAppid", "").Trim('/');
                }
                return dipAppid;
            }
            set => dipAppid = value;
        }
        /// <summary>
        /// Returns true only when the HTTP call completes, the body is non-blank and the envelope
        /// CODE is 200; outData then holds the trimmed DATA string. Any exception is caught, shown
        /// to the user and logged, and the method returns false. The log is written in finally, so
        /// every call leaves one log entry with URL, parameters and either the response or the
        /// exception.
        /// </summary>
        private static bool HttpPost(string url, Dictionary<string, string> dict, out string outData, bool isOkMess = true)
        {
            outData = "";
            var logMess = new StringBuilder();
            try
            {
                // Stop is called both after the response is read and again in finally, so the
                // indicator is closed on the exception path as well.
                ZnLoadingClass.Start(null, "与医保通信中，请稍候...");
                // url arrives as a path only and leaves as the full address.
                url = _dipUrl + url;
                logMess.AppendLine("【URL】：" + url);
                var responseText = "";
                var webRequest = (HttpWebRequest)WebRequest.Create(url);
                webRequest.Method = "POST";
                webRequest.ContentType = "application/x-www-form-urlencoded";
                var sb = new StringBuilder();
                var iCount = 0;
                // Keys are sent as-is and only values are encoded, so keys must stay URL-safe;
                // e.g. {"A","x y"},{"B","1&2"} becomes "A=x+y&B=1%262".
                foreach (var keyValuePair in dict)
                {
                    if (iCount > 0) sb.Append("&");
                    sb.AppendFormat("{0}={1}", keyValuePair.Key, WebUtility.UrlEncode(keyValuePair.Value));
                    iCount++;
                }
                logMess.AppendLine("【参数】：" + sb);
                // ContentLength must be the UTF-8 byte count of the body, not its character count.
                var payload = Encoding.UTF8.GetBytes(sb.ToStr());
                webRequest.ContentLength = payload.Length;
                using (var reqStream = webRequest.GetRequestStream()){reqStream.Write(payload, 0, payload.Length);reqStream.Close();}
                // For an error HTTP status GetResponse throws WebException, which lands in the
                // catch rather than the CODE check.
                var responses = (HttpWebResponse)webRequest.GetResponse();
                var streams = responses.GetResponseStream();
                using (var sr = new StreamReader(streams, Encoding.UTF8))
                {
                    responseText = sr.ReadToEnd();
                }
                logMess.AppendLine("【返回】：" + responseText);
                ZnLoadingClass.Stop();
                // A whitespace-only body counts as empty and fails without attempting to parse.
                if (string.IsNullOrEmpty(responseText.ToStrTrim()))
                {
                    SkqMess.Message("Post返回信息为空！");
                    return false;
                }
                var model = SkqJson.ToModel<OutModel>(responseText);
                var mess = model.MESSAGE.ToStrTrim();
                // The user message joins MESSAGE and FAILDATA.MSG on a new line, e.g. "failed" and
                // "bad field" give "failed\r\nbad field"; if MESSAGE is blank only the second part
                // is shown.
                if (model.FAILDATA?.MSG != null)
                {
                    if (!string.IsNullOrEmpty(mess))
                    {
                        mess += "\r\n";
                    }
                    mess += model.FAILDATA.MSG.ToStrTrim();
                }
                // A service-level code other than 200 is a failure even though HTTP itself
                // succeeded; the combined message is always shown in that case, regardless of
                // isOkMess.
                if (model.CODE != 200)
                {
                    SkqMess.Message(mess);
                    return false;
                }
                // isOkMess controls only the success popup, never the error popups.
                if (isOkMess)
                {
                    SkqMess.Message(mess);
                }
                outData = model.DATA.ToStrTrim();
                return true;
            }
            catch (Exception ex)
            {
                logMess.AppendLine("【异常】：" + ex);
                SkqMess.Message(ex.ToStr());
            }
            finally
            {
                MyYbPublic.LogWrite(logMess.ToStr(), "\\yb_log");
                ZnLoadingClass.Stop();
            }
            // Reached only after an exception was caught.
            return false;
        }
        /// <summary>
        /// Adds typed parsing on top of HttpPost: DATA is deserialized into T with ToModel. On
        /// failure outdata stays default(T), which is null for reference types, so callers must not
        /// use it without checking the return value.
        /// </summary>
        private static bool Post<T>(string url, Dictionary<string, string> dict, out T outdata, bool isMess = true)
        {
            outdata = default(T);
            if (!HttpPost(url, dict, out var outData, isMess))
            {
                return false;
            }
            outdata = outData.ToModel<T>();
            return true;
        }
        /// <summary>
        /// Registers the organisation with the configured details and returns the service-issued
        /// APP_ID; persisting it for later calls is the caller's job.
        /// </summary>
        public static bool OrgRegistCheck(out string appid)
        {
            appid = "";
            var mainUrl = "/DIPPms/nologin/Upload/orgRegist/v1";
            var dict = new Dictionary<string, string>
            {
                {"CLINET_IP", _dipClinetIp},
                {"ORG_CODE", _dipOrgCode},
                {"ORG_NAME", _dipOrgName},
                {"ORG_TYPE", _dipOrgType},
                {"CONTACTS", _dipContacts},
                {"ADDRESS", _dipAddress},
                {"PHONE", _dipPhone},
                {"REG_CODE", _dipRegCode}
            };
            // Success popup suppressed; errors are still shown by HttpPost.
            if (!Post(mainUrl, dict, out OutDataAppidModel model, false))
            {
                return false;
            }
            appid = model.APP_ID;
            return true;
        }
        /// <summary>
        /// Updates the registration under the existing _dipAppid; the outcome is reported only
        /// through HttpPost's popups, since the result is ignored here and the success message is
        /// shown by default.
        /// </summary>
        public static void OrgRegistEdit()
        {
            var mainUrl = "/DIPPms/nologin/Upload/orgRegist/v2";
            var dict = new Dictionary<string, string>
            {
                {"APP_ID", _dipAppid},
                {"ORG_CODE", _dipOrgCode},
                {"ORG_NAME", _dipOrgName},
                {"ORG_TYPE", _dipOrgType},
                {"CONTACTS", _dipContacts},
                {"ADDRESS", _dipAddress},
                {"PHONE", _dipPhone}
            };
            Post(mainUrl, dict, out string model);
        }
        /// <summary>
        /// Returns true only when a payload could be built, the request succeeded and the response
        /// carried a non-empty QDLSH, which is passed out for later cancellation.
        /// </summary>
        public static bool SubmitSettleList(DataRow drGZ_YBMAIN, out string qdlsh)
        {
            qdlsh = "";
            var data = GetMED_SETTLE_INFO(drGZ_YBMAIN);
            // An empty payload means GetMED_SETTLE_INFO could not build the settlement model, so
            // no request is sent.
            if (string.IsNullOrEmpty(data))
            {
                return false;
            }
            var mainUrl = "/DIPPms/nologin/upload/medicalSettleInfo/v1";
            var dict = new Dictionary<string, string>
            {
                {"APP_ID", _dipAppid},
                {"ORG_CODE", _dipOrgCode},
                { "MED_SETTLE_INFO", data }
            };
            // Short-circuit order matters: model is default (null) when Post fails, so QDLSH is
            // read only after a successful Post.
            if (!Post(mainUrl, dict, out OutDataQdlshModel model, false) || string.IsNullOrEmpty(model.QDLSH))
            {
                return false;
            }
            qdlsh = model.QDLSH;
            return true;
        }
        /// <summary>
        /// Cancels a previously submitted settlement list by its QDLSH; YLJGDM repeats the org
        /// code. The DATA part of the reply is discarded and only success or failure is returned,
        /// with the success message shown.
        /// </summary>
        public static bool CancelSettleList(string qdlsh)
        {
            var mainUrl = "/DIPPms/nologin/upload/medicalSettleInfo/v2";
            var dict = new Dictionary<string, string>
            {
                {"APP_ID", _dipAppid},
                {"ORG_CODE", _dipOrgCode},
                {"YLJGDM", _dipOrgCode},
                {"QDLSH", qdlsh}
            };
            return HttpPost(mainUrl, dict, out var model);
        }
        /// <summary>
        /// Queries quality-check records for a date range with an empty RULE. Returns null, not an
        /// empty list, when the request fails, so callers need a null check.
        /// </summary>
        public static List<UploadRecordModel> QuerySettleQualityCheck(DateTime startDate, DateTime endDate)
        {
            var mainUrl = "/DIPPms/nologin/upload/settleQC/v1";
            var dict = new Dictionary<string, string>
            {
                {"APP_ID", _dipAppid},
                {"ORG_CODE", _dipOrgCode},
                {"YLJGDM", _dipOrgCode},
                {"RULE", ""},
                {"START_DATE", startDate.ToDateTimeString()},
                {"END_DATE", endDate.ToDateTimeString()}
            };
            Post(mainUrl, dict, out List<UploadRecordModel> model, false);
            return model;
        }
        /// <summary>
        /// Builds the JSON payload for one settlement row. Returns "" when the settlement model
        /// cannot be built, which SubmitSettleList treats as failure.
        /// </summary>
        private static string GetMED_SETTLE_INFO(DataRow drGZ_YBMAIN)
        {
            if (!SydeLiaFundSettlementList.GetSydeLiaJsqdModelZy(drGZ_YBMAIN, out var model, out var drCjcy))
            {
                return "";
            }
            // setlInfo supplies most fields; one field is computed as psn_cashpay plus acct_pay as
            // decimals, e.g. "100.5" and "20" give "120.5".
            var setlInfo = model.setlinfo;
            // Resolved from the admission department and outpatient doctor; only its ybdm value is
            // used, further down.
            var zzlbText = ZnHisInterface.IybPublic.GetYsbm(drCjcy["XX_RYKB"].ToStrTrim(), drCjcy["xx_mzys"].ToStrTrim());
            // Fee rows keyed by med_chrgitm, read by GetFy for codes 01 to 11, 13, 14 and "all";
            // the five fields between 11 and 13 are literal zeros.
            var dtFy = SydeLiaUpload.GetFyxm(drGZ_YBMAIN);
            string fsylbz;
            // Only these three hi_type values pass through as they are; every other value,
            // including empty, becomes "999", e.g. "390" stays "390" while "391" becomes "999".
            if (setlInfo.hi_type == "310" ||
                setlInfo.hi_type == "380" ||
                setlInfo.hi_type == "390")
            {
                fsylbz = setlInfo.hi_type;
            }
            else
            {
                fsylbz = "999";
            }
            // Arguments are positional, so their order must match DipSettlementRow's constructor
            // exactly; adding or removing one shifts every later field. naty loses leading zeros
            // ("01" to "1"), and adm_caty and dscg_caty lose every 'A' ("A03" to "03"). Each
            // GetCyzs call overwrites v and returns its name, and C# evaluates arguments left to
            // right, so the v fields that follow each call belong to that diagnosis. There are 16
            // slots for diag_type "1" and 9 for the rest; surplus diagnoses are dropped.
            var zZyModel = new DipSettlementRow(
                "",
                setlInfo.mdtrt_id,
                setlInfo.setl_id,
                drGZ_YBMAIN["PRM_AAE036"].ToStrTrim(),
                setlInfo.fixmedins_name,
                setlInfo.fixmedins_code,
                "1",
                setlInfo.hi_no,
                setlInfo.medcasno,
                setlInfo.dcla_time.ToDateString(),
                setlInfo.psn_name,
                setlInfo.gend,
                setlInfo.brdy,
                setlInfo.age,
                setlInfo.ntly,
                setlInfo.nwb_age,
                setlInfo.naty.TrimStart('0'),
                setlInfo.patn_cert_type,
                setlInfo.certno,
                setlInfo.prfs,
                drCjcy["XZZ_Sheng"].ToStrTrim(),
                drCjcy["XZZ_Shi"].ToStrTrim(),
                drCjcy["XZZ_Xian"].ToStrTrim(),
                drCjcy["xx_xzz"].ToStrTrim(),
                setlInfo.emp_name,
                setlInfo.emp_addr,
                setlInfo.emp_tel,
                setlInfo.poscode,
                setlInfo.coner_name, "0", "", "", "",
                setlInfo.coner_addr,
                setlInfo.coner_tel, fsylbz,
                setlInfo.sp_psn_type,
                setlInfo.insuplc,
                setlInfo.insuplc, "", "", "",
                setlInfo.opsp_diag_caty,
                setlInfo.opsp_mdtrt_date, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "1",
                setlInfo.adm_way,
                setlInfo.trt_type,
                setlInfo.adm_time,
                drCjcy["XX_RYKB"].ToStrTrim(),
                setlInfo.adm_caty.Replace("A", ""),
                setlInfo.adm_caty.Replace("A", ""),
                drCjcy["XX_RYKB"].ToStrTrim(),
                drCjcy["XX_ZKKB"].ToStrTrim(),
                setlInfo.refldept_dept,
                setlInfo.dscg_time,
                drCjcy["XX_CYKB"].ToStrTrim(),
                setlInfo.dscg_caty.Replace("A", ""),
                setlInfo.dscg_caty.Replace("A", ""),
                drCjcy["XX_CYKB"].ToStrTrim(),
                setlInfo.act_ipt_days,
                setlInfo.otp_wm_dise,
                setlInfo.wm_dise_code,
                setlInfo.otp_tcm_dise,
                setlInfo.tcm_dise_code,
                GetCyzs(model.diseinfo, true, 0, out var v),
                v.diag_code,
                v.adm_cond_type,
                GetCyzs(model.diseinfo, true, 1, out v),
                v.diag_code,
                v.adm_cond_type,
                GetCyzs(model.diseinfo, true, 2, out v),
                v.diag_code,
                v.adm_cond_type,
                GetCyzs(model.diseinfo, true, 3, out v),
                v.diag_code,
                v.adm_cond_type,
                GetCyzs(model.diseinfo, true, 4, out v),
                v.diag_code,
                v.adm_cond_type,
                GetCyzs(model.diseinfo, true, 5, out v),
                v.diag_code,
                v.adm_cond_type,
                GetCyzs(model.diseinfo, true, 6, out v),
                v.diag_code,
                v.adm_cond_type,
                GetCyzs(model.diseinfo, true, 7, out v),
                v.diag_code,
                v.adm_cond_type,
                GetCyzs(model.diseinfo, true, 8, out v),
                v.diag_code,
                v.adm_cond_type,
                GetCyzs(model.diseinfo, true, 9, out v),
                v.diag_code,
                v.adm_cond_type,
                GetCyzs(model.diseinfo, true, 10, out v),
                v.diag_code,
                v.adm_cond_type,
                GetCyzs(model.diseinfo, true, 11, out v),
                v.diag_code,
                v.adm_cond_type,
                GetCyzs(model.diseinfo, true, 12, out v),
                v.diag_code,
                v.adm_cond_type,
                GetCyzs(model.diseinfo, true, 13, out v),
                v.diag_code,
                v.adm_cond_type,
                GetCyzs(model.diseinfo, true, 14, out v),
                v.diag_code,
                v.adm_cond_type,
                GetCyzs(model.diseinfo, true, 15, out v),
                v.diag_code,
                v.adm_cond_type,
                GetCyzs(model.diseinfo, false, 0, out v),
                v.diag_name,
                v.adm_cond_type,
                GetCyzs(model.diseinfo, false, 1, out v),
                v.diag_name,
                v.adm_cond_type,
                GetCyzs(model.diseinfo, false, 2, out v),
                v.diag_name,
                v.adm_cond_type,
                GetCyzs(model.diseinfo, false, 3, out v),
                v.diag_name,
                v.adm_cond_type,
                GetCyzs(model.diseinfo, false, 4, out v),
                v.diag_name,
                v.adm_cond_type,
                GetCyzs(model.diseinfo, false, 5, out v),
                v.diag_name,
                v.adm_cond_type,
                GetCyzs(model.diseinfo, false, 6, out v),
                v.diag_name,
                v.adm_cond_type,
                GetCyzs(model.diseinfo, false, 7, out v),
                v.diag_name,
                v.adm_cond_type,
                GetCyzs(model.diseinfo, false, 8, out v),
                v.diag_name,
                v.adm_cond_type,
                setlInfo.diag_code_cnt, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "2", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                setlInfo.spga_nurscare_days,
                setlInfo.lv1_nurscare_days,
                setlInfo.scd_nurscare_days,
                setlInfo.lv3_nurscare_days,
                setlInfo.dscg_way,
                setlInfo.acp_medins_name,
                setlInfo.acp_optins_code, "", "",
                setlInfo.days_rinp_flag_31, "",
                drCjcy["xx_mzys"].ToStrTrim(),
                zzlbText.ybdm, setlInfo.biz_sn, setlInfo.bill_code,
                setlInfo.bill_no,
                setlInfo.setl_begn_date.ToDateString(),
                setlInfo.setl_end_date.ToDateString(),
                GetFy(dtFy, "01", "amt"),
                GetFy(dtFy, "01", "claa_sumfee"),
                GetFy(dtFy, "01", "clab_amt"),
                GetFy(dtFy, "01", "fulamt_ownpay_amt"),
                GetFy(dtFy, "01", "oth_amt"),
                GetFy(dtFy, "02", "amt"),
                GetFy(dtFy, "02", "claa_sumfee"),
                GetFy(dtFy, "02", "clab_amt"),
                GetFy(dtFy, "02", "fulamt_ownpay_amt"),
                GetFy(dtFy, "02", "oth_amt"),
                GetFy(dtFy, "03", "amt"),
                GetFy(dtFy, "03", "claa_sumfee"),
                GetFy(dtFy, "03", "clab_amt"),
                GetFy(dtFy, "03", "fulamt_ownpay_amt"),
                GetFy(dtFy, "03", "oth_amt"),
                GetFy(dtFy, "04", "amt"),
                GetFy(dtFy, "04", "claa_sumfee"),
                GetFy(dtFy, "04", "clab_amt"),
                GetFy(dtFy, "04", "fulamt_ownpay_amt"),
                GetFy(dtFy, "04", "oth_amt"),
                GetFy(dtFy, "05", "amt"),
                GetFy(dtFy, "05", "claa_sumfee"),
                GetFy(dtFy, "05", "clab_amt"),
                GetFy(dtFy, "05", "fulamt_ownpay_amt"),
                GetFy(dtFy, "05", "oth_amt"),
                GetFy(dtFy, "06", "amt"),
                GetFy(dtFy, "06", "claa_sumfee"),
                GetFy(dtFy, "06", "clab_amt"),
                GetFy(dtFy, "06", "fulamt_ownpay_amt"),
                GetFy(dtFy, "06", "oth_amt"),
                GetFy(dtFy, "07", "amt"),
                GetFy(dtFy, "07", "claa_sumfee"),
                GetFy(dtFy, "07", "clab_amt"),
                GetFy(dtFy, "07", "fulamt_ownpay_amt"),
                GetFy(dtFy, "07", "oth_amt"),
                GetFy(dtFy, "08", "amt"),
                GetFy(dtFy, "08", "claa_sumfee"),
                GetFy(dtFy, "08", "clab_amt"),
                GetFy(dtFy, "08", "fulamt_ownpay_amt"),
                GetFy(dtFy, "08", "oth_amt"),
                GetFy(dtFy, "09", "amt"),
                GetFy(dtFy, "09", "claa_sumfee"),
                GetFy(dtFy, "09", "clab_amt"),
                GetFy(dtFy, "09", "fulamt_ownpay_amt"),
                GetFy(dtFy, "09", "oth_amt"),
                GetFy(dtFy, "10", "amt"),
                GetFy(dtFy, "10", "claa_sumfee"),
                GetFy(dtFy, "10", "clab_amt"),
                GetFy(dtFy, "10", "fulamt_ownpay_amt"),
                GetFy(dtFy, "10", "oth_amt"),
                GetFy(dtFy, "11", "amt"),
                GetFy(dtFy, "11", "claa_sumfee"),
                GetFy(dtFy, "11", "clab_amt"),
                GetFy(dtFy, "11", "fulamt_ownpay_amt"),
                GetFy(dtFy, "11", "oth_amt"),
                "0",
                "0",
                "0",
                "0",
                "0",
                GetFy(dtFy, "13", "amt"),
                GetFy(dtFy, "13", "claa_sumfee"),
                GetFy(dtFy, "13", "clab_amt"),
                GetFy(dtFy, "13", "fulamt_ownpay_amt"),
                GetFy(dtFy, "13", "oth_amt"),
                GetFy(dtFy, "14", "amt"),
                GetFy(dtFy, "14", "claa_sumfee"),
                GetFy(dtFy, "14", "clab_amt"),
                GetFy(dtFy, "14", "fulamt_ownpay_amt"),
                GetFy(dtFy, "14", "oth_amt"),
                GetFy(dtFy, "all", "amt"),
                GetFy(dtFy, "all", "claa_sumfee"),
                GetFy(dtFy, "all", "clab_amt"),
                GetFy(dtFy, "all", "fulamt_ownpay_amt"),
                GetFy(dtFy, "all", "oth_amt"),
                drGZ_YBMAIN["prm_yka248"].ToStrTrim(),
                "0",
                drGZ_YBMAIN["prm_yka062"].ToStrTrim(),
                drGZ_YBMAIN["prm_001"].ToStrTrim(),
                drGZ_YBMAIN["prm_yke030"].ToStrTrim(),
                drGZ_YBMAIN["prm_005"].ToStrTrim(),
                "0",
                drGZ_YBMAIN["prm_008"].ToStrTrim(),
                (setlInfo.psn_cashpay.ToDecimal() + setlInfo.acct_pay.ToDecimal()).ToStr(),
                setlInfo.psn_selfpay,
                setlInfo.psn_ownpay,
                setlInfo.acct_pay,
                setlInfo.psn_cashpay,
                setlInfo.hi_paymtd,
                setlInfo.hsorg,
                ZnHisInterface.IybPublic._yyBm,
                setlInfo.medins_fill_psn,
                ZnHisInterface.IybPublic._yyBm,
                setlInfo.hsorg,
                "", "", ""
            );
            // Serializes the whole row as one JSON string, which is sent as the MED_SETTLE_INFO
            // form value.
            return SkqJson.ToJson(zZyModel);
        }
        /// <summary>
        /// Picks the xh-th diagnosis (zero-based) among those with diag_type "1" when isXy is true,
        /// otherwise among all others, and returns its name. When a row in GZ_YBICD10 has YKE120
        /// equal to the diagnosis code, the code and name are replaced from AKA123 and AKA021 of
        /// the first such row. Example: with three type-"1" diagnoses, xh 0 to 2 return entries and
        /// xh 5 returns the blank placeholder.
        /// </summary>
        private static string GetCyzs(List<DiseinfoModel> lists, bool isXy, int xh, out DiseinfoModel model)
        {
            List<DiseinfoModel> temp;
            if (isXy)
            {
                temp = lists.FindAll(f => f.diag_type == "1");
            }
            else
            {
                temp = lists.FindAll(f => f.diag_type != "1");
            }
            if (temp.Count > xh)
            {
                model = temp[xh];
                // Single quotes in the code are doubled so that the value stays inside the SQL
                // string literal.
                var dtYbIcd = _runSql.GetDataTableSql($@"select * from GZ_YBICD10 where YKE120='{model.diag_code.ToStr().Replace("'", "''")}'",
                    "GZ_YBICD10");
                // With no match the diagnosis keeps its original code and name.
                if (dtYbIcd.Rows.Count > 0)
                {
                    model.diag_code = dtYbIcd.Rows[0]["AKA123"].ToStrTrim();
                    model.diag_name = dtYbIcd.Rows[0]["AKA021"].ToStrTrim();
                }
            }
            else
            {
                // A placeholder built from empty strings, so the caller fills unused slots with
                // blanks instead of failing on a null v.
                model = new DiseinfoModel("", "", "", "", "", 1);
            }
            return model.diag_name;
        }
        /// <summary>
        /// Returns one fee field as a string. For "all" it sums the field across every row;
        /// otherwise it takes the first row whose med_chrgitm equals bm, or returns "0" when no row
        /// has that code.
        /// </summary>
        private static string GetFy(DataTable dtFy, string bm, string fielName)
        {
            if (bm == "all")
            {
                // Sum is done in decimal, e.g. amt "100" for 01 and "50.5" for 02 gives "150.5".
                var v = 0M;
                foreach (DataRow dr in dtFy.Rows)
                {
                    v = v + dr[fielName].ToDecimal();
                }
                return v.ToStr();
            }
            // If several rows share a code, only the first is used and the rest are ignored.
            var tem = dtFy.Select($"med_chrgitm='{bm}'");
            if (tem.Length == 0)
            {
                return "0";
            }
            return tem[0][fielName].ToStrTrim();
        }
    }
}
