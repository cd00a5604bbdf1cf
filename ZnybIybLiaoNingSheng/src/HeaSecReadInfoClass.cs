/*
 * Wraps the HeaSecReadInfo.dll reader library so the program can read a social security card or an
 * ID card, query an electronic health credential, change the card PIN and do the daily sign-in.
 * Each read wrapper first calls Rinit, which sends a JSON settings string to the library's Init
 * with the driver that read needs. It then calls the library function with StringBuilder buffers
 * that the native side fills. On a nonzero return or an exception, the wrappers stop the loading
 * indicator, show the returned text and return null or false. The reads that succeed map their
 * output into an I1101CardecinfoModel, whose mdtrt_cert_type and mdtrt_cert_no say which
 * credential was used.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.My电子凭证.Model;
using SkqExtensions;
using SkqControl = SkqExtensions.SkqControl;

namespace ZnybIybLiaoNingSheng.MyClass
{
    public class HeaSecReadInfoClass
    {
        /// <summary>
        /// Shared by the Init JSON and the log masking, so the key is replaced with asterisks
        /// before the Init input is written to the log.
        /// </summary>
        private const string SecretKey = "YOUR_SECRET_KEY";

        /// <summary>
        ///初始化
        /// </summary>
        private static bool Rinit(string driver)
        {
            // Collects the log text, which the finally block always writes to yb_log, whether Init
            // succeeds, fails or throws.
            StringBuilder logText = new StringBuilder();
            // Shows the busy indicator until the finally block stops it; the error paths stop it
            // earlier so the message box is not covered.
            SkqControl.ZnLoading.ZnLoadingClass.Start(null, "与医保通信中，请稍候...");
            try
            {
                string[] pdm = Almenix.MyClass.AlmenixPublic._jsUrl.Split('/')[2].Split(':');
                dynamic json = new System.Dynamic.ExpandoObject();
                json.IP = pdm[0]; //ip
                json.PORT = pdm[1]; //port
                json.TIMEOUT = 120; //timeout 
                json.LOG_PATH = logPath; //日志目录
                json.EC_URL = ZnHisInterface.YbSeting.YbSetClass._ybSetModel.EcUrl;//域名部分
                json.CARD_PASSTYPE = "0";
                // The driver selects the reader: RreadCardBas, RchangePIN and RecQuery pass "HD",
                // and RreadSfz passes "DC".
                json.DRIVER = driver;
                json.API_NAME = "hssServives";
                json.API_VERSION = "1.0.0";
                json.ACCESS_KEY = "YOUR_ACCESS_KEY";
                json.SECRETKEY = SecretKey;
                json.ORG_ID = ZnHisInterface.IybPublic._yyBm;//机构编号 
                json.CA_INFO = "";
                json.EXT = "";
                json.AREA_CODE = ZnHisInterface.IybPublic._jgBm;//区域编码
                string sendJsonString = SkqJson.ToJson(json);
                logText.AppendLine("【Init输入】" + sendJsonString.Replace(SecretKey, "******"));
                // On failure, Init writes its error text into this buffer, which has a capacity of
                // 2048 characters.
                StringBuilder pOutData = new StringBuilder(2048);
                // Any nonzero return counts as failure, and only the text the library returned is
                // shown.
                if (Init(sendJsonString, pOutData) != 0)
                {
                    SkqControl.ZnLoading.ZnLoadingClass.Stop();
                    SkqMess.Message(SkqConvert.ToStrTrim(pOutData));
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                SkqControl.ZnLoading.ZnLoadingClass.Stop();
                SkqMess.Message(SkqConvert.ToStr(ex));
                return false;
            }
            finally
            {
                // Runs on every path, so a failed Init still leaves its masked input in the log.
                ZnHisInterface.MyYbPublic.LogWrite(SkqConvert.ToStr(logText), "\\yb_log");
                SkqControl.ZnLoading.ZnLoadingClass.Stop();
            }
        }

        /// <summary>
        /// 读社保卡信息
        /// </summary>
        public static I1101CardecinfoModel RreadCardBas()
        {
            //初始化
            if (!Rinit("HD"))
            {
                return null;
            }
            StringBuilder logText = new StringBuilder();
            SkqControl.ZnLoading.ZnLoadingClass.Start(null, "与医保通信中，请稍候...");
            try
            {
                StringBuilder pOutData = new StringBuilder(2048);
                StringBuilder pOutData2 = new StringBuilder(8192);
                // The first buffer receives the person data, or the error text when the call
                // fails; the second buffer receives the card string.
                int result = ReadCardBas(pOutData, pOutData2);
                // The output is logged before the result is checked, so a failed read is still
                // recorded.
                logText.AppendLine("【社保卡输出】【人员信息】" + SkqConvert.ToStr(pOutData) + "【卡串信息】" + SkqConvert.ToStr(pOutData2));
                if (result != 0)
                {
                    SkqControl.ZnLoading.ZnLoadingClass.Stop();
                    SkqMess.Message(SkqConvert.ToStr(pOutData));
                    return null;
                }
                // Builds the model from the person-data string; the constructor does the parsing.
                I1101CardecinfoModel s1101Model = new I1101CardecinfoModel(SkqConvert.ToStr(pOutData));
                s1101Model.mdtrt_cert_type = "03";//就医凭证类型，01：电子凭证，02：身份证，03：社保卡
                // Appends the card string to the certificate number after a "|" separator, so the
                // credential number carries both values.
                s1101Model.mdtrt_cert_no = s1101Model.mdtrt_cert_no + "|" + SkqConvert.ToStr(pOutData2);
                return s1101Model;
            }
            catch (Exception ex)
            {
                SkqControl.ZnLoading.ZnLoadingClass.Stop();
                SkqMess.Message(SkqConvert.ToStr(ex));
                return null;
            }
            finally
            {
                ZnHisInterface.MyYbPublic.LogWrite(SkqConvert.ToStr(logText), "\\yb_log");
                SkqControl.ZnLoading.ZnLoadingClass.Stop();
            }
        }

        /// <summary>
        /// 修改社保卡口令
        /// </summary>
        public static object RchangePIN()
        {
            //初始化
            if (!Rinit("HD"))
            {
                return false;
            }
            try
            {
                StringBuilder pOutData = new StringBuilder(1024);
                // A nonzero result means pOutData holds the error text, and the method shows that
                // text.
                int result = ChangePIN(pOutData);
                if (result != 0)
                {
                    SkqMess.Message(SkqConvert.ToStr(pOutData));
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                SkqMess.Message(SkqConvert.ToStr(ex));
            }
            return false;
        }

        /// <summary>
        /// 读身份证信息
        /// </summary>
        public static I1101CardecinfoModel RreadSfz()
        {
            //初始化
            if (!Rinit("DC"))
            {
                return null;
            }
            StringBuilder logText = new StringBuilder();
            SkqControl.ZnLoading.ZnLoadingClass.Start(null, "与医保通信中，请稍候...");
            try
            {
                StringBuilder pOutData = new StringBuilder(2048);
                StringBuilder pOutData2 = new StringBuilder(8192);
                // Same buffer contract as ReadCardBas: person data or error text first, the
                // ID-card string second.
                int result = ReadSFZ(pOutData, pOutData2);
                logText.AppendLine("【身份证输出】【人员信息】" + SkqConvert.ToStr(pOutData) + "【证串信息】" + SkqConvert.ToStr(pOutData2));
                if (result != 0)
                {
                    SkqControl.ZnLoading.ZnLoadingClass.Stop();
                    SkqMess.Message(SkqConvert.ToStr(pOutData));
                    return null;
                }
                //人员信息为竖线分割，按照下标依次取出来
                string[] textIndexInfo = SkqConvert.ToStr(pOutData).Split('|');
                I1101CardecinfoModel s1101 = new I1101CardecinfoModel();
                // The insured area comes from the local area code, because the ID card output
                // supplies none.
                s1101.insuplc_admdvs = ZnHisInterface.IybPublic._jgBm;
                s1101.psn_cert_type = "01";
                s1101.certno = s1101.GetValue(textIndexInfo, 5);
                s1101.psn_name = s1101.GetValue(textIndexInfo, 0);
                s1101.mdtrt_cert_type = "02";
                // Joins the ID number and the ID-card string with "|", the same shape as the
                // social security card path.
                s1101.mdtrt_cert_no = s1101.certno + "|" + SkqConvert.ToStr(pOutData2);
                return s1101;
            }
            catch (Exception ex)
            {
                SkqControl.ZnLoading.ZnLoadingClass.Stop();
                SkqMess.Message(SkqConvert.ToStr(ex));
                return null;
            }
            finally
            {
                ZnHisInterface.MyYbPublic.LogWrite(SkqConvert.ToStr(logText), "\\yb_log");
                SkqControl.ZnLoading.ZnLoadingClass.Stop();
            }
        }

        /// <summary>
        /// 获取电子健康凭证
        /// </summary>
        public static I1101CardecinfoModel RecQuery()
        {
            //初始化
            if (!Rinit("HD"))
            {
                return null;
            }
            StringBuilder logText = new StringBuilder();
            SkqControl.ZnLoading.ZnLoadingClass.Start(null, "与医保通信中，请稍候...");
            try
            {
                dynamic json = new System.Dynamic.ExpandoObject();
                // The payload sends the institution and operator codes; orgCode, deptCode and
                // deptName are fixed values.
                json.data = new { orgName = ZnHisInterface.IybPublic._yyBm, orgCode = "01301", staffCode = ZnHisInterface.IybPublic._jbrBm, staffName = ZnHisInterface.IybPublic._jbrXm, deptCode = "01", deptName = "内科" };
                json.transType = "ec.query";
                json.orgId = ZnHisInterface.IybPublic._yyBm;
                string sendJsonString = SkqJson.ToJson(json);
                logText.AppendLine("【电子凭证】【输入】" + SkqConvert.ToStr(sendJsonString));
                StringBuilder pOutData = new StringBuilder(8192);
                // A zero return only means the call went through; the JSON code field checked
                // below decides whether the query succeeded.
                var result = EcQuery(sendJsonString, pOutData);
                logText.AppendLine("【电子凭证】【输出】" + SkqConvert.ToStr(pOutData));
                if (result != 0)
                {
                    SkqControl.ZnLoading.ZnLoadingClass.Stop();
                    SkqMess.Message(SkqConvert.ToStr(pOutData));
                    return null;
                }
                //解析输出结果
                EcQrCodeModel ecQrCodeModel = SkqJson.ToModel<EcQrCodeModel>(SkqConvert.ToStr(pOutData));
                // A nonzero code returns null with the service's message, and the finally block
                // stops the indicator.
                if (ecQrCodeModel.code != 0)
                {
                    SkqMess.Message(ecQrCodeModel.message);
                    return null;
                }
                var s1101 = new I1101CardecinfoModel();
                s1101.insuplc_admdvs = ecQrCodeModel.data.insuOrg;
                s1101.psn_cert_type = "01";
                s1101.certno = SkqConvert.ToStrTrim(ecQrCodeModel.data.idNo);
                s1101.psn_name = SkqConvert.ToStrTrim(ecQrCodeModel.data.userName);
                s1101.ecToken = ecQrCodeModel.data.ecToken;
                s1101.mdtrt_cert_type = "01";
                // For the electronic credential, the credential number is the trimmed ecToken
                // itself, with no "|" part added.
                s1101.mdtrt_cert_no = SkqConvert.ToStrTrim(s1101.ecToken);
                return s1101;
            }
            catch (Exception ex)
            {
                SkqControl.ZnLoading.ZnLoadingClass.Stop();
                SkqMess.Message(SkqConvert.ToStr(ex));
                return null;
            }
            finally
            {
                ZnHisInterface.MyYbPublic.LogWrite(SkqConvert.ToStr(logText), "\\yb_log");
                SkqControl.ZnLoading.ZnLoadingClass.Stop();
            }
        }

        /// <summary>
        /// 日结签到
        /// </summary>
        public static bool RdailySinIn()
        {
            StringBuilder logText = new StringBuilder();
            SkqControl.ZnLoading.ZnLoadingClass.Start(null, "与医保通信中，请稍候...");
            try
            {
                StringBuilder pOutData = new StringBuilder(2048);
                int result = DailySinIn(pOutData);
                if (result != 0)
                {
                    SkqControl.ZnLoading.ZnLoadingClass.Stop();
                    SkqMess.Message(SkqConvert.ToStrTrim(pOutData));
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                SkqControl.ZnLoading.ZnLoadingClass.Stop();
                SkqMess.Message(SkqConvert.ToStr(ex));
                return false;
            }
            finally
            {
                // The log buffer gets no entries in this method, so the call writes only the empty
                // text.
                ZnHisInterface.MyYbPublic.LogWrite(SkqConvert.ToStr(logText), "\\yb_log");
                SkqControl.ZnLoading.ZnLoadingClass.Stop();
            }
        }

        #region HeaSecReadInfo.dll

        /// <summary>
        /// No CharSet is given, so strings use the default ANSI marshaling, and each
        /// StringBuilder's capacity is the space the native side may fill.
        /// </summary>
        [DllImport("HeaSecReadInfo.dll")]
        static extern int Init(string pInitInfo, StringBuilder pErrMsg);

        [DllImport("HeaSecReadInfo.dll")]
        static extern int ReadCardBas(StringBuilder pCardInfo, StringBuilder pBusiCardInfo);

        [DllImport("HeaSecReadInfo.dll")]
        public static extern int ChangePIN(StringBuilder pOutBuff);

        [DllImport("HeaSecReadInfo.dll")]
        static extern int ReadSFZ(StringBuilder pOutBuff, StringBuilder pOutBusiBuff);

        [DllImport("HeaSecReadInfo.dll")]
        static extern int EcQuery(string pInData, StringBuilder pOutData);

        [DllImport("HeaSecReadInfo.dll")]
        static extern int DailySinIn(StringBuilder pOutData);

        /// <summary>
        /// 日志存放路径
        /// </summary>
        private static readonly string logPath = Application.StartupPath.Split(':')[0] + ":\\log";

        #endregion
    }
}
