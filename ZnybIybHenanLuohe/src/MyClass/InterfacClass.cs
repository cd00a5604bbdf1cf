/*
 * Wraps the native SiInterface.dll calls: INIT loads the dictionary and BUSINESS_HANDLE runs one
 * transaction. Run calls INIT before every transaction, splits the reply on '^' into an IrunClass,
 * judges it with IsRun and logs input and output whatever the outcome. The other static helpers
 * turn '|' and '$' delimited reply text into a DataTable, merge or print dictionaries, and skip
 * leading '|' fields of a reply.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ZnCommon.ZnClass;
namespace ZnybIybHenanLuohe.MyClass
{
    public class InterfacClass
    {
        /// <summary>
        /// 函数名称：INIT（）
        /// 参数：ErrMsg，错误原因
        /// 功能：初始化字典
        /// </summary>
        /// <returns></returns>

        [DllImport("SiInterface.dll", EntryPoint = "INIT")]
        public static extern int INIT(StringBuilder pErrMsg);


        ///<summary>
        ///  函数名称：BUSINESS_HANDLE
        ///  传入参数：①intpuData：交易序列代码（三位长度）、交易代码（六位长度）、定点医药机构编码（22位长度）、人员编号（20位长度）、入参XML、用户ID（20位长度）、软件版本（20位长度）、HIS厂家ID（20位长度）。
        ///            ②出参outputData：出参XML 字符缓冲区，大小要求在2k以上
        ///  返回值：0 成功   -1 失败
        ///</summary>
        /// 


        [DllImport("SiInterface.dll", EntryPoint = "BUSINESS_HANDLE")]
        public static extern int BUSINESS_HANDLE(StringBuilder inputData, StringBuilder outputData);
        /// <summary>
        /// Gives the native call a 4096-character error buffer and treats a return of 0 as success;
        /// otherwise the buffer text is shown to the user. An exception, such as a failed DLL load,
        /// is shown in a message box and also yields false.
        /// </summary>
        public static bool INIT()
        {
            try
            {
                StringBuilder pErrMsg = new StringBuilder(4096);
                int result = INIT(pErrMsg);
                if (result == 0)
                {
                    return true;
                }
                else
                {
                    ZnGeneral.JbMess("初始化失败：\r\n" + pErrMsg);
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("系统初始化:" + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Returns true only when INIT succeeds, BUSINESS_HANDLE returns a non-negative value and
        /// the response code is not "99". irunclass stays null if INIT fails or an exception occurs
        /// before the reply is parsed, so callers must check the result before reading it.
        /// </summary>
        public static bool Run(string inData, out IrunClass irunclass)
        {
            StringBuilder inputData = new StringBuilder(4096);
            StringBuilder outputData = new StringBuilder(4096);

            irunclass = null;
            try
            {            //初始化
                if (!INIT())
                {
                    return false;
                }

                inputData.Append(inData);//入传

                int i = BUSINESS_HANDLE(inputData, outputData);//调用中心接口
                SetIrunClass(outputData.ToString(), out irunclass);

                if (IsRun(i, irunclass))//判断
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                ZnGeneral.JbMess("异常:" + ex.Message);
            }
            finally
            {
                // This runs in finally so every outcome is logged, including exceptions; if INIT
                // failed, both buffers are still empty.
                ZnHisInterface.MyYbPublic.LogWrite(string.Format("【输入】{0}\r\n【输出】{1}", inputData, outputData));
            }
            return false;
        }


        /// <summary>
        /// Expects exactly four '^' fields: the centre serial number, the output text with one
        /// trailing '|' removed, the response code, and a fourth field that is not read. For
        /// example "123^a|b|^0^" gives ("123", "a|b", "0"). Any other field count yields code "99"
        /// with a message holding the count and the raw reply, which IsRun then rejects.
        /// </summary>
        private static void SetIrunClass(string outputDataS, out IrunClass irunclass)
        {
            string[] t = outputDataS.Trim().Split('^');
            if (t.Length == 4)
            {
                irunclass = new IrunClass(t[0], t[1].EndsWith("|") ? t[1].Substring(0, t[1].Length - 1) : t[1], t[2]);
            }
            else
            {
                irunclass = new IrunClass("", string.Format("接口返回^个数为{0}！\r\n\r\n{1}", t.Length, outputDataS), "99");
            }
        }

        /// <summary>
        /// Fails on a negative native return value or on response code "99", showing the output
        /// text; every other code passes.
        /// </summary>
        public static bool IsRun(int i, IrunClass irunclass)
        {
            if (i < 0 || irunclass._jyxym == "99")
            {
                ZnGeneral.JbMess(string.Format("接口调用失败!\r\n{0}", irunclass._sccs));
                return false;
            }
            return true;
        }

        /// <summary>
        /// ref lets a null target be replaced by a new dictionary; keys already in dict1 keep their
        /// values and dict2's entries for those keys are skipped.
        /// </summary>
        public static void DictionaryAdd(ref Dictionary<string, string> dict1, Dictionary<string, string> dict2)
        {
            if (dict1 == null)
            {
                dict1 = new Dictionary<string, string>();
            }
            foreach (var s in dict2)
            {
                if (!dict1.ContainsKey(s.Key))
                {
                    dict1.Add(s.Key, s.Value);
                }
            }
        }

        /// <summary>
        /// Builds one string column per '|' separated name in key, with spaces removed, and one row
        /// per '$' separated record. Fields fill columns by position: missing trailing fields stay
        /// DBNull and extra fields are dropped. Key "a|b" with "1|2$3" gives rows (1, 2) and (3,
        /// DBNull).
        /// </summary>
        public static DataTable StringToDataTable(string key, string outData)
        {
            string[] keys = key.Replace(" ", "").Split('|');
            DataTable dt = new DataTable();
            for (int i = 0; i < keys.Length; i++)
            {
                dt.Columns.Add(keys[i], typeof(string));
            }
            string[] s = outData.Split('$');
            for (int i = 0; i < s.Length; i++)
            {
                DataRow r = dt.NewRow();
                string[] ss = s[i].Split('|');
                for (int j = 0; j < keys.Length; j++)
                {
                    if (ss.Length > j)
                    {
                        r[keys[j]] = ss[j];
                    }
                }
                dt.Rows.Add(r);
            }
            return dt;
        }

        /// <summary>
        /// An empty dictionary gives an empty string.
        /// </summary>
        public static string DictToString(Dictionary<string, string> dict)
        {
            string s = string.Empty;
            foreach (KeyValuePair<string, string> d in dict)
            {
                s += d.Key + "：" + d.Value + "\r\n";
            }
            return s;
        }
        /// <summary>
        /// 返回值中有|分割，是进行indexof |查找，主要是下载数据使用
        /// </summary>
        /// <param name="outDate"></param>
        /// <param name="igs"></param>
        /// <returns></returns>
        public static string OutDateSubstring(string outDate, int igs)
        {
            // Each pass drops the text up to and including the next '|', so igs 2 turns "a|b|c"
            // into "c". With no '|' left, IndexOf gives -1, so the substring starts at 0 and the
            // text stays unchanged.
            for (int i = 0; i < igs; i++)
            {
                outDate = outDate.Substring(outDate.IndexOf("|", StringComparison.OrdinalIgnoreCase) + 1);
            }
            return outDate;
        }
    }

    public class IrunClass
    {
        /// <summary>
        /// 原因交易流水
        /// </summary>
        public string _yyjylsh;
        /// <summary>
        /// 中心交易流水
        /// </summary>
        public string _zxjylsh;
        /// <summary>
        /// 输出参数
        /// </summary>
        public string _sccs;
        /// <summary>
        /// 交易响应码
        /// </summary>
        public string _jyxym;

        public IrunClass()
        {

        }
        public IrunClass(string zxjylsh, string sccs, string jyxym)
        {
            _zxjylsh = zxjylsh;
            _sccs = sccs;
            _jyxym = jyxym;
        }
    }
}
