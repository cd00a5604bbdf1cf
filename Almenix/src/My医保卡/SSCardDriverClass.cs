/*
 * Wraps a native card-reader library to read a card, verify and change its PIN, and read a
 * password from the reader. Each public method allocates a StringBuilder as an output buffer,
 * calls one native export and passes the integer result to ErrorInfo, which shows a message for
 * any nonzero code and returns true only for zero. ReadCard runs ReadCardBas first, because the
 * card_sn and cardno it returns form the card-info argument of the full read.
 */
using Almenix.Model;
using SkqExtensions;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace Almenix.My医保卡
{
    public class SSCardDriverClass
    {
        /* APP_API_EXPORT int iReadCardBas(int iType, char *pOutInfo); */
        [DllImport("SSCardDriver.dll", CharSet = CharSet.Ansi, EntryPoint = "iReadCardBas")]
        private static extern int iReadCardBas(int iType, StringBuilder pOutInfo);
        /* APP_API_EXPORT int iReadCard(int iType, int iAuthType, char *pCardInfo, const char *pFileAddr, char *pOutInfo); */
        [DllImport("SSCardDriver.dll", CharSet = CharSet.Ansi, EntryPoint = "iReadCard")]
        private static extern int iReadCard(int iType, int iAuthType, string pCardInfo, string pFileAddr, StringBuilder pOutInfo);
        /* APP_API_EXPORT int iVerifyPIN(int iType, char *pOutInfo); */
        [DllImport("SSCardDriver.dll", CharSet = CharSet.Ansi, EntryPoint = "iVerifyPIN")]
        private static extern int iVerifyPIN(int iType, StringBuilder pOutInfo);
        /* APP_API_EXPORT int iChangePIN(int iType, char *pOutInfo); */
        [DllImport("SSCardDriver.dll", CharSet = CharSet.Ansi, EntryPoint = "iChangePIN")]
        private static extern int iChangePIN(int iType, StringBuilder pOutInfo);
        /* APP_API_EXPORT int iGetPWD(int iTimeOut, int iVoiceType, char *pOutInfo); */
        [DllImport("SSCardDriver.dll", CharSet = CharSet.Ansi, EntryPoint = "iGetPWD")]
        private static extern int iGetPWD(int iTimeOut, int iVoiceType, StringBuilder pOutInfo);

        /// <summary>
        /// Turns a native return code into a bool and reports failures: zero shows nothing and
        /// returns true, any other code is looked up by its string form in _dictError, so -2 shows
        /// 无卡, and a code not in the table, such as -99, shows 未知错误：-99.
        /// </summary>
        private static bool ErrorInfo(int irun)
        {
            if (irun != 0)
            {
                if (_dictError.ContainsKey(irun.ToStr()))
                {
                    SkqMess.Message(_dictError[irun.ToStr()]);
                }
                else
                {
                    SkqMess.Message("未知错误：" + irun.ToString());
                }
            }
            return irun == 0;
        }

        /* 功能：读取卡基本信息 */
        /* 出参：读卡返回结果 */
        public static I1101CardecinfoModel ReadCardBas()
        {
            // 2048 chars is the room given to the basic read; on failure null is returned,
            // otherwise the whole output text goes to the I1101CardecinfoModel constructor.
            StringBuilder pOutInfo = new StringBuilder(2048);
            int irun = iReadCardBas(iType, pOutInfo);
            if (!ErrorInfo(irun)) return null;
            I1101CardecinfoModel Info = new I1101CardecinfoModel(pOutInfo.ToStr());
            return Info;
        }
        /// <summary>
        /// Full card read: the basic read must succeed first, since its card_sn and cardno are
        /// joined as "sn|no|" for the card-info argument, and the call uses iAuthType 2 and the
        /// fixed pFileAddr. Returns null if either step fails, otherwise the object from the basic
        /// read.
        /// </summary>
        public static I1101CardecinfoModel ReadCard()
        {
            I1101CardecinfoModel cardMsg = ReadCardBas();
            if (cardMsg == null) return null;
            // 0x5000 is 20480 chars, ten times the basic read's buffer.
            StringBuilder pOutInfo = new StringBuilder(0x5000);
            int irun = iReadCard(iType, iAuthType, string.Format("{0}|{1}|", cardMsg.card_sn, cardMsg.cardno), pFileAddr, pOutInfo);
            if (!ErrorInfo(irun)) return null;
            return cardMsg;
        }
        /* 功能：校验用户口令 */
        /* 入参：无 */
        public static bool VerifyPIN()
        {
            // Only the return code decides the result; on failure ErrorInfo has already shown the
            // message, for example -52 shows PIN锁定.
            StringBuilder pOutInfo = new StringBuilder(512);
            int irun = iVerifyPIN(iType, pOutInfo);
            return ErrorInfo(irun);
        }
        /* 功能：修改口令 */
        /* 入参：无 */
        public static bool ChangePIN()
        {
            StringBuilder pOutInfo = new StringBuilder(512);
            int irun = iChangePIN(iType, pOutInfo);
            return ErrorInfo(irun);
        }
        /* 功能：获取密码 */
        public static string GetPWD()
        {
            StringBuilder pOutInfo = new StringBuilder(512);
            // Passes 300 as iTimeOut and 1 as iVoiceType; returns an empty string on failure,
            // otherwise the text the native call wrote.
            int irun = iGetPWD(300, 1, pOutInfo);
            if (!ErrorInfo(irun)) return "";
            return pOutInfo.ToStr();
        }
        /// <summary>
        /// Device type passed to every native call except iGetPWD.
        /// </summary>
        private const int iType = 1;//设备ID
        private const int iAuthType = 2;// 口令验证方式，说明：0:无口令，1：需外部校验口令，2:需读卡器校验口令
        private const string pFileAddr = "SSSEEF05|01|02|03|04|05|06|07|$SSSEEF06|08|09|0A|0B|0C|0D|$SSSEEF0C|E3|E4|E5|E6|E7|F2|$";

        /// <summary>
        /// Keys are return codes as decimal text, matched in ErrorInfo against the code's string
        /// form.
        /// </summary>
        private static readonly Dictionary<string, string> _dictError = new Dictionary<string, string>() {
            {"-1", "卡类型不对"},
            {"-2", "无卡"},
            {"-3", "有卡未上电"},
            {"-4", "卡无应答"},
            {"-5", "加载动态库错"},
            {"-11", "读卡器连接错"},
            {"-12", "未建立连接"},
            {"-13", "（动态库）不支持该命令"},
            {"-14", "（发给动态库的）命令参数错"},
            {"-15", "信息校验和出错"},
            {"-20", "卡识别码或规范版本格式错"},
            {"-21", "内部认证失败（用户卡不合法）"},
            {"-22", "传入数据与卡内不符"},
            {"-23", "传入数据不合法"},
            {"-24", "密钥权限不够"},

            {"-25", "此卡文件结构中无传入的文件名或数据项"},
            {"-31", "用户取消密码输入"},
            {"-32", "密码输入操作超时"},
            {"-33", "输入密码长度错"},
            {"-34", "两次输入密码不一致"},
            {"-35", "初始密码不能交易"},
            {"-36", "不能改为初始密码"},
            {"-41", "运算数据含非法字符"},
            {"-42", "运算数据长度错"},
            {"-51",   "PIN校验剩余次数N次（根据卡返回信息）"},
            {"-52",   "PIN锁定"},
            {"-2201", "无PSAM卡"},
            {"-2202", "PSAM卡算法不支持"},
            {"-2203", "PSAM卡内没有RKSSSE密钥"},
            {"-25536",	"外部认证失败（剩余可尝试次数N次）"},
            {"-25537",	"外部认证失败（剩余可尝试次数N次）"},
            {"-25538",	"外部认证失败（剩余可尝试次数N次）"},
            {"-26368",	"Lc/Le不正确"},
            {"-26881",	"命令不接受（无效状态）"},
            {"-27009",	"命令与文件结构不相符、当前文件非所需文件"},
            {"-27010",	"不满足安全条件"},
            {"-27011",	"密钥锁定（算法锁定）鉴别方法锁定"},
            {"-27012",	"引用数据无效、随机数无效"},
            {"-27013",	"不满足使用条件、应用被锁定、应用未选择、余额上溢"},
            {"-27016",	"安全报文数据项不正确、MAC不正确"},
            {"-27264",	"数据域参数不正确"},
            {"-27265",	"不支持该功能、卡中无MF、卡被锁定、应用锁定"},
            {"-27266",	"未找到文件、文件标识相重、SFI不正确"},
            {"-27267",	"未找到记录"},
            {"-27272",	"未找到引用数据、未找到密钥"},
            {"-37634",	"MAC无效"},
            {"-37635",	"应用已被永久锁定、卡片锁定"},
            {"-37891",	"PSAM卡不支持消费交易"},
            {"-37894",	"所需MAC（或/和TAC）不可用"},
            {"其他",	"未知错误"}
        };
    }
}
