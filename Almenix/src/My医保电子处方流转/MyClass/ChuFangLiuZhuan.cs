/*
 * Sends signed, SM4-encrypted requests to the provincial electronic prescription service and turns
 * each reply into a typed result. The app ID, secret and private key are read once from
 * ZnIgdjm.ini and then cached in static fields. Each endpoint wrapper calls RunRost<T>. It calls
 * RunRost, which checks the credentials, builds the envelope through GetChuFangInModel and posts
 * it. GetChuFangInModel calls GetSignStr for the signature and timestamp, then encrypts the same
 * sorted JSON string. UploadChkGetMdtrtinfo separately builds a visit-information object from a
 * prescription row, a visit row and a doctor model.
 */
using Almenix.My医保电子处方流转.Model;
using Almenix.MyClass;
using Ipublic.Iclass;
using Newtonsoft.Json.Linq;
using SkqExtensions;
using SkqExtensions.SkqControl.ZnLoading;
using System;
using System.Data;
using System.Text;
using ZnDatabaseConnection.ZnPub;
using ZnHisInterface;
using YbSeting = ZnHisInterface.YbSeting;
using ZnHisInterface.Models;

namespace Almenix.My医保电子处方流转.MyClass
{
    public class ChuFangLiuZhuan
    {
        //1.0.0版本
        private static readonly string _version = "1.0.0";
        //加密类型-暂定为SM4
        private static readonly string _encType = "SM4";
        //签名类型-暂定为SM2
        private static readonly string _signType = "SM2";

        //医保接入编码
        private static string chuFangAppId;
        /// <summary>
        /// The getter reads the ini only while the cached value is null or whitespace, so a blank
        /// ini entry is re-read on every access. Setting a blank value also makes the next get fall
        /// back to the ini.
        /// </summary>
        public static string _chuFangAppId
        {
            get
            {
                if (string.IsNullOrWhiteSpace(chuFangAppId))
                {
                    chuFangAppId = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "ChuFangAppId", "").Trim();
                }
                return chuFangAppId;
            }
            set
            {
                chuFangAppId = value;
            }
        }
        //医保密钥
        private static string chuFangAppSecret;
        public static string _chuFangAppSecret
        {
            get
            {
                if (string.IsNullOrWhiteSpace(chuFangAppSecret))
                {
                    chuFangAppSecret = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "ChuFangAppSecret", "").Trim();
                }
                return chuFangAppSecret;
            }
            set
            {
                chuFangAppSecret = value;
            }
        }
        //医保协议密钥
        private static string chuFangprivateKey;
        public static string _chuFangprivateKey
        {
            get
            {
                if (string.IsNullOrWhiteSpace(chuFangprivateKey))
                {
                    chuFangprivateKey = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "ChuFangprivateKey", "").Trim();
                }
                return chuFangprivateKey;
            }
            set
            {
                chuFangprivateKey = value;
            }
        }

        //组合SM2签名字符串
        public static string GetSignStr(object inData, out string outSign, out string outTimestamp, out string inDataStr)
        {
            // inDataStr is the key-sorted JSON with empty fields removed. GetChuFangInModel
            // encrypts this same string, so the signed data and the encrypted data always match.
            ChuFangSm2Sm4Util.GetObjectBySortAndNotNull(inData, out inDataStr);
            // This timestamp is returned to the caller and is also part of the signed text, so the
            // envelope sends exactly the value that was signed.
            outTimestamp = SkqConvert.ToStr(IpublicClass.GetTimestamp(13));
            // Keys are added in alphabetical order because getSignText walks them in insertion
            // order. The text to sign becomes
            // "appId=…&data=…&encType=SM4&signType=SM2&timestamp=…&version=1.0.0&key=<secret>".
            JObject ja = new JObject {
                { "appId",_chuFangAppId },
                { "data", inDataStr },
                { "encType", _encType },
                { "signType",_signType },
                { "timestamp", outTimestamp },
                { "version", _version },};
            // ret is the Base64 SM2 signature. outSign receives the plain text that was signed,
            // not the signature.
            var ret = ChuFangSm2Sm4Util.Sm2Sign(ja, _chuFangAppSecret, _chuFangprivateKey, out outSign);
            return ret;
        }

        //组合电子处方入参
        public static ChuFangInModel GetChuFangInModel(object inData, out string outSign, out string inDataStr)
        {
            ChuFangInModel inModel = new ChuFangInModel
            {
                appId = _chuFangAppId,
                version = _version,
                encType = _encType,
                signType = _signType,
            };
            // signData is the Base64 signature. outSign and inDataStr are passed back up so
            // RunRost can log the plaintext input.
            var signData = GetSignStr(inData, out outSign, out string timestamp, out inDataStr);
            inModel.timestamp = timestamp;
            // If appId or the secret is shorter than 16 characters, Sm4Encrypt shows a message and
            // returns false. In that case encData stays unset, but the model is still returned.
            if (ChuFangSm2Sm4Util.Sm4Encrypt(inDataStr, _chuFangAppId, _chuFangAppSecret, out string encData))
            {
                inModel.encData = encData;
            }
            inModel.signData = signData;
            return inModel;
        }

        /// <summary>
        /// Returns true only when the credentials are present, the HTTP post succeeds and the
        /// reply's code is 0. On every other path outModel is null, or it is the parsed reply when
        /// the code is non-zero.
        /// </summary>
        private static bool RunRost(string postUrl, object inData, out ChuFangOutModel outModel)
        {
            outModel = null;
            // Reading these properties triggers the lazy ini load. All three must be non-empty
            // before anything is signed or sent.
            if (string.IsNullOrEmpty(_chuFangAppId)
                || string.IsNullOrEmpty(_chuFangAppSecret)
                || string.IsNullOrEmpty(_chuFangprivateKey))
            {
                SkqMess.Message("电子处方秘钥不能为空!");
                return false;
            }
            var inDataModel = GetChuFangInModel(inData, out string outSign, out string inDataStr);
            StringBuilder loginfo = new StringBuilder();
            try
            {
                ZnLoadingClass.Start(null, "与省电子处方通信中，请稍候...");
                string urlr = YbSeting.YbSetClass._ybSetModel.ChuFangUrl.TrimEnd('/') + "/" + postUrl.TrimStart('/');
                loginfo.AppendLine($"【url】：{urlr}");
                string ystr = "";
                // The posted body carries only the envelope fields. The business data travels only
                // inside encData.
                string inDataJson = SkqJson.ToJson(new
                {
                    appId = inDataModel.appId,
                    encData = inDataModel.encData,
                    encType = inDataModel.encType,
                    signData = inDataModel.signData,
                    signType = inDataModel.signType,
                    timestamp = inDataModel.timestamp,
                    version = inDataModel.version,
                });
                // The log records the plaintext sorted input, not the encrypted body.
                loginfo.AppendLine($"【入参】：{inDataStr}");
                bool getResult = HttpPostGet.HttpPost(urlr, inDataJson, null, ref ystr);
                loginfo.AppendLine($"【输出】：{ystr}");
                // The loading indicator is also stopped in the catch block and in finally, so it
                // closes on every exit path.
                ZnLoadingClass.Stop();
                if (!getResult)
                {
                    return false;
                }

                // A parsed reply with a non-zero code is a business failure. The server's message
                // is shown and the method returns false.
                outModel = SkqJson.ToModel<ChuFangOutModel>(ystr);
                if (outModel.code != 0)
                {
                    SkqMess.Message(outModel.message);
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                ZnLoadingClass.Stop();
                SkqMess.Message($"{e}");
            }
            finally
            {
                // Because this runs in finally, the URL, input and raw output are logged even
                // after an exception or an early return.
                MyYbPublic.LogWrite($"{loginfo}", "\\yb_log");
                ZnLoadingClass.Stop();
            }
            return false;
        }
        /// <summary>
        /// Returns default (null for reference types) whenever the call fails, so callers must
        /// check the result before using it.
        /// </summary>
        public static T RunRost<T>(string postUrl, object data)
        {
            if (RunRost(postUrl, data, out ChuFangOutModel outModel))
            {
                // Only successful replies reach this point. The reply model's GetEncData converts
                // encData into T, and the result is logged as JSON.
                var outDataEnt = outModel.GetEncData<T>(outModel.encData);
                MyYbPublic.LogWrite($"\r\n【解密输出】：{SkqJson.ToJson(outDataEnt)}", "\\yb_log");
                return outDataEnt;
            }
            return default;
        }


        /// <summary>
        /// 上传处方检查结果
        /// </summary>
        public static void UploadChk(object inData, out I7101Model outModel)
        {
            // Both the result and the failure case arrive through outModel. It is null when the
            // call does not succeed.
            outModel = RunRost<I7101Model>("/fixmedins/uploadChk", inData);
        }
        /// <summary>
        /// 上传处方检查结果入参
        /// </summary>
        private static dynamic UploadChkGetMdtrtinfo(DataRow drCfMxbx, DataRow drGjJz, DwryModel ys)
        {
            // yz becomes "1" only when the diagnosis pair comes from opsp_dise_cod. For example,
            // dise_name "A01|Name" gives wz = ["A01","Name"] and yz "0". A one-part dise_name with
            // opsp_dise_cod "M01|X" gives ["M01","X"] and yz "1". If neither field splits into
            // exactly two parts, wz is two empty strings.
            string yz = "0";
            var wz = SkqConvert.ToStrTrim(drGjJz["dise_name"])
                .Split(new[] { '|' });
            if (wz.Length != 2)
            {
                wz = SkqConvert.ToStrTrim(drGjJz["opsp_dise_cod"])
                    .Split(new[] { '|' });
                if (wz.Length != 2)
                {
                    wz = new[] { "", "" };
                }
                else
                {
                    yz = "1";
                }
            }
            // Full-width semicolons become tabs and only the first segment is kept. For example,
            // "X|Y；Z|W" becomes "X|Y", giving ysfzh "X" and ysqzmc "Y". Any part count other than
            // two leaves both empty.
            var fz = SkqConvert.ToStrTrim(drGjJz["adm_diag_dscr"])
                .Replace("；", "\t")
                .Split('\t')[0]
                .Split(new[] { '|' });
            var ysfzh = fz.Length == 2 ? fz[0] : "";
            var ysqzmc = fz.Length == 2 ? fz[1] : "";
            // med_type and gend keep only the text before the first '.', so "11.xxx" gives "11".
            // The age value has its "岁" suffix removed before conversion. prac_ttlcode looks up
            // the doctor's title and falls back to "235", showing a prompt when the title is
            // unknown.
            return new
            {
                hosp_lv_cod = IybPublic._yyMc, // 医院等级代码

                hosp_cod = IybPublic._yyBm, // 医院代码

                mdtrt_id = SkqConvert.ToStrTrim(drGjJz["mdtrt_id"]), // 就诊ID

                med_type = SkqConvert.ToStrTrim(drGjJz["med_type"]).Split('.')[0], // 医疗类别

                ipt_otp_no = SkqConvert.ToStrTrim(drGjJz["ipt_otp_no"]), // 住院门诊号

                rgst_type = "1", // 挂号方式

                psn_no = SkqConvert.ToStrTrim(drGjJz["psn_no"]), // 人员编号

                psn_name = SkqConvert.ToStrTrim(drGjJz["psn_name"]), // 人员姓名

                psn_cert_type = SkqConvert.ToStrTrim(drGjJz["psn_cert_type"]), // 人员证件类型

                certno = SkqConvert.ToStrTrim(drGjJz["certno"]), // 证件号码

                age = SkqConvert.ToDecimal(SkqConvert.ToStrTrim(drGjJz["age"]).Replace("岁", "")), // 年龄

                height = SkqConvert.ToDecimal(drCfMxbx["cf_sg"]), // 身高

                weight = SkqConvert.ToDecimal(drCfMxbx["cf_tz"]), // 体重

                gend = SkqConvert.ToStrTrim(drGjJz["gend"]).Split('.')[0], // 性别

                birctrl_type = SkqConvert.ToStrTrim(drGjJz["birctrl_type"]), // 计划生育手术类别

                birctrl_matn_date = SkqConvert.ToStrTrim(drGjJz["birctrl_matn_date"]), // 计划生育手术期(规定上环或摘除的时间)

                matn_type = SkqConvert.ToStrTrim(drGjJz["matn_type"]), // 生育类别

                geso_val = SkqConvert.ToDecimal(drGjJz["geso_val"]), // 孕周数

                fetts = "0", // 胎次

                fetus_cnt = "", // 胎儿数

                pret_flag = "0", // 早产标志

                src_alg = SkqConvert.ToStrTrim(drCfMxbx["cf_ywgms"]), // 药物过敏信息

                dept_name = SkqConvert.ToStrTrim(drGjJz["adm_dept_name"]), // 科室名称

                dept_code = SkqConvert.ToStrTrim(drGjJz["adm_dept_codg"]), // 科室代码

                phyc_chfpdr_no = SkqConvert.ToStrTrim(drGjJz["atddr_no"]), // 开方医师身份证号

                chfpdr_name = SkqConvert.ToStrTrim(drGjJz["chfpdr_name"]), // 开方医师姓名

                sign_no = "01", // 电子签名编码

                psn_idfc_no = ys.sfzh, // 身份证号

                prac_ttlcode = ChufangDict.GetCfDictBm("医生职称", ys.zc, "235", true), // 职称编码

                psn_ttl = ys.zc, // 医师职称

                dept_code1 = SkqConvert.ToStrTrim(drGjJz["adm_dept_codg"]), // 科室代码

                dept_name1 = SkqConvert.ToStrTrim(drGjJz["adm_dept_name"]), // 科室名称

                sect_dept_name = SkqConvert.ToStrTrim(drGjJz["adm_dept_name"]), // 科别

                diag_time = SkqConvert.ToStrTrim(drGjJz["begntime"]), // 诊断时间

                dise_codg = wz[0], // 诊断疾病代码

                opsp_diag_code = wz[1], // 门特病种代码

                spfh_fmly_flag = yz, // 门特家庭病床标志

                ill_ipt_mark = ysfzh, // 疾病入院诊断标志

                ill_ipt_msg = ysqzmc, // 疾病入院病情描述

                dise_dscr = SkqConvert.ToStrTrim(drGjJz["main_cond_dscr"]), // 疾病名称

                ipt_dise_cond = "", // 疾病转归情况

                purichnd = "", // 特别说明

                evt_dtl_pkid = 0, // 就诊事件明细表pkid

                psn_pay = SkqConvert.ToDecimal2(drCfMxbx["cf_bdys"]), // 个人自付金额

                diag_type = "1", // 诊断类别

            };
        }

        /// <summary>
        /// 处方签名
        /// </summary>
        public static void RxFixmedinsSign(object inData, out I7102Model outModel)
        {
            // Returns the decrypted I7102Model, or null when the request fails.
            outModel = RunRost<I7102Model>("/fixmedins/rxFixmedinsSign", inData);
        }

        /// <summary>
        ///信息上传
        /// </summary>
        public static void RxFileUpld(object inData, out I7103Model outModel)
        {
            // Returns the decrypted I7103Model, or null when the request fails.
            outModel = RunRost<I7103Model>("/fixmedins/rxFileUpld", inData);
        }

        /// <summary>
        /// 处方撤销
        /// </summary>
        public static void RxUndo(object inData, out I7103Model outModel)
        {
            // Shares I7103Model with RxFileUpld, so both replies are decoded into the same shape.
            outModel = RunRost<I7103Model>("/fixmedins/rxUndo", inData);
        }

        /// <summary>
        /// 处方明细查询
        /// </summary>
        public static I7105Model HospRxDet1Query(object inData)
        {
            // Returns null when the call fails, so callers must null-check.
            return RunRost<I7105Model>("/fixmedins/hospRxDetlQuery", inData);
        }
        /// <summary>
        /// 查询处方检查结果
        /// </summary>
        public static I7106Model RxChkInfoQuery(object inData)
        {
            // Returns null when the call fails.
            return RunRost<I7106Model>("/fixmedins/rxChkInfoQuery", inData);
        }

        /// <summary>
        /// 处方结算查询
        /// </summary>
        public static I7107Model RxSetlInfoQuery(object inData)
        {
            // Returns null when the call fails.
            return RunRost<I7107Model>("/fixmedins/rxSetlInfoQuery", inData);
        }

        /// <summary>
        /// 处方检查结果票据回传
        /// </summary>
        public static bool RxChkInfoCallback(object inData)
        {
            return RunRost("/rxChkInfoCallback", inData, out ChuFangOutModel _);
        }
    }
}
