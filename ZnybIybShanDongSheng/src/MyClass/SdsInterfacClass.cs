/*
 * Wraps a late-bound "sei3" medical-insurance object so the rest of the program can call its
 * services by name with typed parameters. Run handles every call: it resets the object's
 * variables, puts each input by its declared type, requests the service, reads back each output
 * whose key the caller pre-filled in a dictionary, and writes inputs and outputs to yb_log. The
 * type, the object instance and four login settings read lazily from ZnIgdjm.ini are static, and
 * every call shares them; init sends the login settings and runs again whenever Run catches an
 * exception. Disease downloads go through RunDown, which has the service write a tab-separated
 * text file and parses it into a DataTable. down_jbml and import_data bulk-insert only codes not
 * yet stored in GZ_YBICD10 or GZ_YBXM. Outpatient methods send visit, diagnosis, fee and
 * settlement data, and the jshid that settlement returns is what printing and cancellation take.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Globalization;
using Microsoft.Win32;
using Microsoft.CSharp;
using System.Data.SqlClient;
using System.IO.Ports;
using ZnDatabaseConnection;
using SkqExtensions;
using Almenix.UpLoad进销存上传;
using ZnCommon.ZnClass;
using ZnybIybShanDongSheng.Model;
using ZnHisInterface;
using ZnHisInterface.Models;
using znproc.Model;
using znproc.MyClass;
using ZnDatabaseConnection.ZnPub;
using ZnLoading = SkqExtensions.SkqControl.ZnLoading;

namespace ZnybIybShanDongSheng.MyClass
{
    /// <summary>
    /// All members are static, so one process shares a single insurance object, one login and one
    /// database helper.
    /// </summary>
    public class SdsInterfacClass
    {

        /// <summary>
        /// Cached result of the type lookup; it stays null while no matching type is found, so the
        /// lookup runs again on the next access.
        /// </summary>
        private static Type yhType;
        public static Type _yhType
        {
            get
            {
                if (yhType == null)
                {

                    // Type.GetTypeFromProgID without throwOnError returns null for an unregistered
                    // ProgID, so a missing registration leaves yhType null here instead of
                    // throwing.
                    try { yhType = Type.GetTypeFromProgID("sei3"); }
                    catch (NotImplementedException)
                    {
                        // No COM on this runtime (Mono): the class carrying that ProgID in StartupPath\sei3.dll.
                        string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sei3.dll");
                        // Yields null when sei3.dll is not beside the executable; otherwise
                        // Array.Find returns the first exported type whose ProgId attribute is
                        // "sei3", or null when none matches.
                        yhType = !File.Exists(dll) ? null : Array.Find(Assembly.LoadFrom(dll).GetExportedTypes(), t =>
                            (Attribute.GetCustomAttribute(t, typeof(System.Runtime.InteropServices.ProgIdAttribute)) as System.Runtime.InteropServices.ProgIdAttribute)?.Value == "sei3");
                    }
                       
                }
                return yhType;
            }
            set
            {
                // Assigning a type bypasses the lookup; assigning null makes the next get perform
                // it again.
                yhType = value;
            }
        }
        /// <summary>
        /// The single shared instance used by every SdsInvokeMember call; Run's exception path sets
        /// it to null so that a new instance is created on the next call.
        /// </summary>
        private static object yhObject;
        public static object _yhObject
        {
            get
            {
                if (yhObject == null)
                {

                    // Created on first use from _yhType and then reused until Run's exception path
                    // clears the field.
                    yhObject = Activator.CreateInstance(_yhType);
                }
                return yhObject;
            }
            set
            {
                yhObject = value;
            }
        }
        /// <summary>
        /// Calls the named method on the shared object through late binding; args may be null for
        /// methods without parameters. Callers convert the returned object with SkqConvert.ToInt
        /// and treat 0 as success.
        /// </summary>
        static object SdsInvokeMember(string name, object[] args)
        {

            return _yhType.InvokeMember(name, System.Reflection.BindingFlags.InvokeMethod, null, _yhObject, args, null, CultureInfo.CurrentCulture, null);
        }

        #region 初始化公共参数
        /// <summary>
        /// 医疗统筹区
        /// </summary>
        private static string bzYyBm;
        /// <summary>
        /// Read from key bzYyBm of ZnIgdjm.ini on first access and trimmed. Because the test is
        /// IsNullOrEmpty, a missing or blank key is read again on every access, and assigning an
        /// empty value forces a reload.
        /// </summary>
        public static string _bzYyBm
        {
            get
            {
                if (string.IsNullOrEmpty(bzYyBm))
                {
                    bzYyBm = DataPublic._znrw.IniReadN(@"ZnIgdjm.ini", "bzYyBm", "").Trim();
                }
                return bzYyBm;
            }
            set
            {
                bzYyBm = value;
            }
        }
        /// <summary>
        /// 经办机构编码，参保地市级医疗保障业务经办机构编码
        /// </summary>
        private static string bzJgBm;
        /// <summary>
        /// Same lazy ini read, from key bzJgBm; sent as sbjgbh by RunDown, down_yyxm, down_zcbs and
        /// get_zfbl.
        /// </summary>
        public static string _bzJgBm
        {
            get
            {
                if (string.IsNullOrEmpty(bzJgBm))
                {
                    bzJgBm = DataPublic._znrw.IniReadN(@"ZnIgdjm.ini", "bzJgBm", "").Trim();
                }
                return bzJgBm;
            }
            set
            {
                bzJgBm = value;
            }
        }
        /// <summary>
        /// 经办人编码
        /// </summary>
        private static string sdsJbrBm;
        /// <summary>
        /// Loaded from key jbrBm of the ini file and sent by init as gzrybh.
        /// </summary>
        public static string _sdsJbrBm
        {
            get
            {
                if (string.IsNullOrEmpty(sdsJbrBm))
                {
                    sdsJbrBm = DataPublic._znrw.IniReadN(@"ZnIgdjm.ini", "jbrBm", "").Trim();
                }
                return sdsJbrBm;
            }
            set
            {
                sdsJbrBm = value;
            }
        }
        /// <summary>
        /// 经办人密码
        /// </summary>
        private static string jbrPass;
        /// <summary>
        /// Loaded from key jbrPass and sent by init as pwd, which Run masks in the log.
        /// </summary>
        public static string _jbrPass
        {
            get
            {
                if (string.IsNullOrEmpty(jbrPass))
                {
                    jbrPass = DataPublic._znrw.IniReadN(@"ZnIgdjm.ini", "jbrPass", "").Trim();
                }
                return jbrPass;
            }
            set
            {
                jbrPass = value;
            }
        }
        #endregion

        #region SEI接口封装

        /// <summary>
        /// 接口调用公共方法
        /// </summary>
        /// <param name="serviceName"></param>
        /// <param name="inParas"></param>
        /// <param name="outtParas"></param>
        /// <returns></returns>
        public static bool Run(string serviceName, List<SeiInParaModel> inParas, ref Dictionary<string, string> outtParas)
        {
            // Collects the log text; the finally block writes it to yb_log on every exit path,
            // including the early returns.
            StringBuilder sb = new StringBuilder();
            try
            {
                // Each call first invokes resetvar, which must return 0; any other result ends Run
                // with false before an input is sent or anything is logged.
                if (SkqConvert.ToInt(SdsInvokeMember("resetvar", null)) != 0)
                {
                    return false;
                }
                // Only the logged copy has pwd replaced by "******"; the list that is actually
                // sent keeps the real password. A null list is logged as null.
                sb.AppendLine(string.Format("【入参】：{0}", SkqJson.ToJson(inParas == null ? null : inParas.Select(p => p.name == "pwd" ? new SeiInParaModel(p.lb, p.name, "******") : p).ToList())));
                // A null list sends no inputs, which is how settle_mz calls Run.
                if (inParas != null)
                {
                    foreach (SeiInParaModel seiInPara in inParas)
                    {
                        // Each value is converted by its declared type: pString is trimmed, and
                        // pDecimal and pDateTime go through SkqConvert. An lb other than these
                        // three is not sent.
                        if (seiInPara.lb == ParaLb.pString)
                        {
                            SdsInvokeMember("putvarstring", new object[] { seiInPara.name, SkqConvert.ToStrTrim(seiInPara.value) });
                        }
                        else if (seiInPara.lb == ParaLb.pDecimal)
                        {
                            SdsInvokeMember("putvardec", new object[] { seiInPara.name, SkqConvert.ToDecimal(seiInPara.value) });
                        }
                        else if (seiInPara.lb == ParaLb.pDateTime)
                        {
                            SdsInvokeMember("putvardatetime", new object[] { seiInPara.name, SkqConvert.ToDateTime(seiInPara.value) });
                        }
                    }
                }
                // A nonzero result from request_service means the service failed. outtParas is set
                // to null, the object's error text is shown in a message box, and Run returns
                // false.
                if (SkqConvert.ToInt(SdsInvokeMember("request_service", new object[] { serviceName })) != 0)
                {
                    sb.AppendLine(string.Format("【服务{0}】：失败!", serviceName));
                    outtParas = null;

                    SkqMess.Message(string.Format("调用医保接口失败：\r\n{0}", SdsInvokeMember("get_errtext", null)));

                    return false;
                }
                sb.AppendLine(string.Format("【服务{0}】：成功!", serviceName));
                
                // Outputs are read only for keys the caller put in the dictionary. Each value on
                // entry is a type marker: empty or "pString" reads a string, "pDecimal" a decimal
                // and "pDateTime" a date-time, and every result is stored back as a trimmed
                // string. A null or empty dictionary reads nothing.
                if (outtParas != null && outtParas.Count > 0)
                {
                    bool isOk = true;
                    // The keys are copied first because assigning through the indexer while Keys
                    // is being enumerated would invalidate the enumerator and throw.
                    string[] key = new string[outtParas.Keys.Count];
                    outtParas.Keys.CopyTo(key, 0);
                    foreach (string item in key)
                    {
                        // A failed read only sets isOk to false, so the remaining keys are still
                        // read and the partial result is logged.
                        try
                        {
                            if (string.IsNullOrEmpty(outtParas[item]) || outtParas[item] == "pString")
                            {
                                outtParas[item] = SkqConvert.ToStrTrim(SdsInvokeMember("getvarstring", new object[] { item }));
                            }
                            else if (outtParas[item] == "pDecimal")
                            {
                                outtParas[item] = SkqConvert.ToStrTrim(SdsInvokeMember("getvardec", new object[] { item }));
                            }
                            else if (outtParas[item] == "pDateTime")
                            {
                                outtParas[item] = SkqConvert.ToStrTrim(SdsInvokeMember("getvardatetime", new object[] { item }));
                            }
                        }
                        catch
                        {
                            isOk = false;
                        }
                    }
                    sb.AppendLine(string.Format("【出参】：{0}", SkqJson.ToJson(outtParas)));
                    // One failed read discards the whole dictionary, but Run still returns true,
                    // so callers that need outputs must check for null as well as the return
                    // value.
                    if (!isOk)
                    {
                        outtParas = null;
                    }
                }
                return true;
            }
            catch
            {
                // Any exception is handled as a broken connection. The object is disconnected and
                // the cached instance is dropped so that _yhObject creates a new one. init then
                // logs in again, except when init itself failed, which would otherwise recurse.
                SdsInvokeMember("DisconnectObject", null);
                yhObject = null;
                if (serviceName != "init")
                {
                    init();
                }
                return false;
            }
            finally
            {
                MyYbPublic.LogWrite(SkqConvert.ToStr(sb), @"\yb_log");
            }
        }

        /// <summary>
        /// 接口初始化
        /// </summary>
        public static void init()
        {
            // Logs in with the institution code, operator code and password from ZnIgdjm.ini. No
            // outputs are requested, and Run has already shown any service error to the user.
            List<SeiInParaModel> inParas = new List<SeiInParaModel>()
            { 
              new SeiInParaModel("yybm",_bzYyBm), 
              new SeiInParaModel("gzrybh",_sdsJbrBm) ,
              new SeiInParaModel("pwd",_jbrPass) 
          };
            Dictionary<string, string> outtParas = null;
            if (SkqConvert.ToInt(SdsInterfacClass.Run("init", inParas, ref outtParas)) == -800)
            {
                
                SkqMess.Message("医保接口需要升级，请退出重新进入！");
            }
        }
        #endregion


        #region 1读取人员基本信息

        /// <summary>
        /// 读取人员基本信息
        /// </summary>
        /// <param name="yltclb">医疗统筹类别 P507.D007</param>
        /// <param name="xzbz">险种标志，实际为医疗保险补充类型 P507.D108</param>
        /// <param name="sfzhm">身份证明号码</param>
        /// <param name="ectoken">电子凭证口令加密串</param>
        /// <returns></returns>
        public static Dictionary<string, string> read_card(string yltclb, string xzbz, string sfzhm, string ectoken)
        {
            // Logs in before every card read, even if an earlier call has already done so.
            init();
            // jymmbz and businesstype are fixed. When ectoken is non-empty, readertype gets a
            // fixed reader value and the token is sent as ewm; otherwise readertype is empty.
            List<SeiInParaModel> inParas = new List<SeiInParaModel>()
            { 
             new SeiInParaModel("yltclb",yltclb), 
             new SeiInParaModel("jymmbz", "0") ,
             new SeiInParaModel("businesstype", "01301"), 
             new SeiInParaModel("xzbz", xzbz),
             new SeiInParaModel("ywglsfzhm", "" ),
             new SeiInParaModel("readertype",string.IsNullOrEmpty(ectoken)?"":"slzdsl"),
             new SeiInParaModel("sfzhm", sfzhm),
             new SeiInParaModel("ewm", ectoken),
          };
            // Every key starts empty and is read as a string, except ye, whose decimal marker
            // makes Run read the balance with getvardec. init_mz reads sbjgbh, grbh, xm, xb, kh,
            // ewm, dzsbkpt, yltclbmx, Cbdsbh, sbm and channelno from its grxx argument; all of
            // them are keys here.
            Dictionary<string, string> outtParas = new Dictionary<string, string>()
            {
                {"sbjgbh",""},//参保机构编号
                {"rqlb","" }, //人群分类
                {"kh",""},//参保人磁卡卡号
                {"grbh",""  },//医疗保险个人编号
                {"xm",""  },//姓名
                {"xb","" },//性别
                {"ye",SkqConvert.ToStr(ParaLb.pDecimal)},//个人账户余额
                {"zfbz",""  },//个人特殊享受
                {"zfsm",""  },//特殊享受说明
                {"dwmc",""  },//单位名称
                {"ylrylb","" },//人员类别
                {"ydbz","" },//异地标志
                {"mzdbjbs","" },//门诊大病建卡情况
                {"zhzybz",""},//是否特大群发传染病患者
                {"zhzysm",""},//特大群发传染病患者说明
                {"zcyymc","" },//转出医院名称
                {"zccyrq","" },//转出定点医疗机构转出时间
                {"sfzhm","" },//身份证号码
                {"csrq","" },//出生日期
                {"ptmztcbz",""},//是否享受门诊特定病种
                {"sfxsptmztc","" },//是否享受门诊特慢病种待遇
                {"mzdbbz","" },//门诊大病标志
                {"Cbdsbh",""},//参保地市
                {"Cbjgmc",""},//参保地市名称
                {"ffdbm",""},//发放代码
                {"yhkkh",""},//银行卡号
                {"ffdmc",""},//发放地名称
                {"kyhzh",""},//开户银行
                {"sbm",""},//设备流水号
                {"pkrkbz",""},//贫困人口标志
                {"jzrylb",""},//就诊人员类别，
                {"jzrylbmc",""},//就诊人员类别名称
                {"ewm",""},//二维编码
                {"dzsbkpt",""},//电子社保卡平台
                {"channelno",""}, //大厅会话ID
                {"yltclbmx",""} //医疗统筹类别明细（init_mz 读）
            };
            // Returns null when Run fails. When Run succeeds but an output read fails, Run has
            // already set the dictionary to null, so null covers both cases.
            return Run("read_card", inParas, ref outtParas) ? outtParas : null;
        }

        /// <summary>
        /// 获取异地电子凭证
        /// </summary>
        /// <param name="xzqh"></param>
        /// <returns></returns>
        public static Dictionary<string, string> read_card_yd(string xzqh)
        {
            
            // Uses the same read_card service with only a region code and without calling init.
            // Unlike read_card, it returns the dictionary whatever Run reports, so a failure gives
            // null or entries that were never filled.
            List<SeiInParaModel> inParas = new List<SeiInParaModel>()
            { 
             new SeiInParaModel("yltclb","0"), 
             new SeiInParaModel("jymmbz", "0") ,
             new SeiInParaModel("xzqh",xzqh), 
          };
            Dictionary<string, string> outtParas = new Dictionary<string, string>()
            {
                {"sptddh",""},
                {"czlx",""}, 
                {"ewm",""},
                {"sfzhm",""},//身份证号码
                {"xm",""  },//姓名
                {"ye",SkqConvert.ToStr(ParaLb.pDecimal)},//个人账户余额
            };
            Run("read_card", inParas, ref outtParas);
            return outtParas;
        }


        /// <summary>
        /// 人员基本信息查询
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> query_person_info()
        {
            
            List<SeiInParaModel> inParas = new List<SeiInParaModel>()
            { 
              new SeiInParaModel("grbh","370000190001010000"), 
              new SeiInParaModel("xm","张三") ,
              new SeiInParaModel("sbjgbh", "370500"),
              new SeiInParaModel("xzbz", ""),
              new SeiInParaModel("yltclb", "0")
          };
            Dictionary<string, string> outtParas = new Dictionary<string, string>()
            {
                {"grbh",""},
                {"sfzhm",""}, 
                {"xm","" },
                {"csrq","" },
                {"xb","" },
                {"zfbz","" },
                {"zfsm","" },
                {"dwmc","" },
                {"ylrylb","" },
                {"ydbz","" },
                {"mzdbjbs","" },
                {"zhzybz","" },
                {"zhzysm","" },
                {"zcyymc","" },
                {"zccyrq","" },
                {"yfdxbz",""},
                {"yfdxlb","" },
                {"rqlb","" },
                {"mzdbbz","" },
                {"cbdsbh","" },
                {"cbjgmc","" },
                {"pkrkbz","" },
                {"jzrylb","" },
                {"sbjgbh","" },
                {"Sbjgmc","" },
            };
            // The success flag is ignored: callers get null after a service or read failure, and
            // the pre-filled empty values if Run threw.
            Run("query_person_info", inParas, ref outtParas);
            return outtParas;
        }

        #endregion

        #region 医保目录

      
        /// <summary>
        /// Has the named download service write to StartupPath\&lt;serviceName&gt;.txt and parses
        /// that file. If the file exists and the user declines to download again, the existing file
        /// is parsed without contacting the service.
        /// </summary>
        private static DataTable RunDown(string serviceName,string filename2="")
        {
            // Logs in before any download.
            init();
            string filename = Application.StartupPath + @"\" + serviceName + ".txt";
            if (!File.Exists(filename) || SkqMess.MessageOKCancel("下载文件已存在，要重新下载吗？"))
            {
                // filetype and has_head are sent as decimals. The parser takes its column names
                // from the first line of the file.
                List<SeiInParaModel> inParas = new List<SeiInParaModel>()
                {
                  new SeiInParaModel("sbjgbh",_bzJgBm),
                  new SeiInParaModel("filename", filename),
                  new SeiInParaModel(ParaLb.pDecimal, "filetype", "1"),
                  new SeiInParaModel(ParaLb.pDecimal, "has_head", "1"),    
              };
                // filename2 is added only when it is not blank.
                if(!string.IsNullOrWhiteSpace(filename2))
                {
                    inParas.Add(new SeiInParaModel("filename2", filename2));
                }
                Dictionary<string, string> outtParas = null;
                // A failed download returns null without reading the file, so a file left by an
                // earlier run is not loaded after the failure.
                if(!Run(serviceName, inParas, ref outtParas))
                {
                    return null;
                }
            }
            return TxtFileToDataTable(filename);
        }

        /// <summary>
        /// 文本文件转成DataTable
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        private static DataTable TxtFileToDataTable(string filename)
        {
            // Returns null when the file is missing or has at most one line, so a file with only a
            // header gives null rather than an empty table.
            DataTable dt = null;
            if (File.Exists(filename))
            {
                string str = File.ReadAllText(filename, Encoding.Default);
                // A newline followed directly by a quote is removed, then every remaining quote is
                // removed. The cleaned text overwrites the file before it is split into lines.
                str = str.Replace("\n\"", "");
                str = str.Replace("\"", "");
                File.WriteAllText(filename, str, Encoding.Default);
                string[] strAry = File.ReadAllLines(filename, Encoding.Default);
                if (strAry.Length > 1)
                {
                    for (int i = 0; i < strAry.Length; i++)
                    {
                        // Fields are separated by tabs.
                        string[] strLine = strAry[i].Split('\t');
                        // The first line supplies the columns. Blank header cells are skipped, and
                        // a repeated name makes Columns.Add throw DuplicateNameException.
                        if (i == 0)
                        {
                            dt = new DataTable();
                            for (int col = 0; col < strLine.Length; col++)
                            {
                                if (!string.IsNullOrWhiteSpace(strLine[col]))
                                {
                                    dt.Columns.Add(SkqConvert.ToStrTrim(strLine[col]));
                                }
                            }
                        }
                        else
                        {
                            DataRow dr = dt.NewRow();
                            for (int col = 0; col < strLine.Length; col++)
                            {
                                // Cells are placed by position: any beyond the column count are
                                // dropped, and missing trailing cells stay DBNull. Example: header
                                // "a\tb\tc" with line "1\t2\t3\t4" gives one row 1, 2, 3, and 4 is
                                // ignored.
                                if (col < dt.Columns.Count)
                                {
                                    dr[col] = SkqConvert.ToStrTrim(strLine[col]);
                                }
                            }
                            dt.Rows.Add(dr);
                        }
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// 下载疾病
        /// </summary>
        public static void down_jbml()
        {
            try
            {
                // The loading indicator is stopped in finally, so every return and exception path
                // below closes it.
                ZnLoading.ZnLoadingClass.Start(null, "数据下载中，请稍候...");
                // The parsed file must have jbbm, jbmc and py columns; otherwise the row indexers
                // below throw, and the catch shows the exception text.
                DataTable dt = RunDown("down_jbml");
                if (dt == null)
                {
                    SkqMess.Message("数据下载失败!");
                    return;
                }
                // "where 1=2" returns no rows and only fetches the table schema, so the new rows
                // can be bulk-inserted. Codes already in the table are skipped, so a repeated
                // download adds only new entries.
                DataTable dtGz_Ybicd10 = _runSql.GetDataTableSql("select * from GZ_YBICD10 where 1=2", "GZ_YBICD10");
                DataTable dtOld = _runSql.GetDataTableSql("select YKE120 from GZ_YBICD10", "GZ_YBICD10");
                // Each accepted code is added to the same set, so a code that appears again later
                // in the downloaded file is skipped as well.
                HashSet<string> codes = new HashSet<string>(dtOld.Rows.Cast<DataRow>().Select(r => SkqConvert.ToStrTrim(r["YKE120"])));
                foreach (DataRow dr in dt.Rows)
                {
                    if (!codes.Add(SkqConvert.ToStrTrim(dr["jbbm"])))
                    {
                        continue;
                    }
                    DataRow drGz_Ybicd10 = dtGz_Ybicd10.NewRow();
                    // Disease code, name and pinyin from the file map to YKE120, YKE121 and
                    // YKA260.
                    drGz_Ybicd10["YKE120"] = SkqConvert.ToStrTrim(dr["jbbm"]);
                    drGz_Ybicd10["YKE121"] = SkqConvert.ToStrTrim(dr["jbmc"]);
                    drGz_Ybicd10["YKA260"] = SkqConvert.ToStrTrim(dr["py"]);
                    dtGz_Ybicd10.Rows.Add(drGz_Ybicd10);
                }
                // Only rows that are not yet stored are inserted, and the message reports that
                // count rather than the size of the download.
                _runSql.RunDataAddAll(dtGz_Ybicd10);
                SkqMess.Message(string.Format("下载更新完成，本次下载数据【{0}】条！", dtGz_Ybicd10.Rows.Count));
            }
            catch (Exception ex)
            {
                SkqMess.Message(SkqConvert.ToStrTrim(ex));
            }
            finally
            {
                ZnLoading.ZnLoadingClass.Stop();
            }
        }

        /// <summary>
        /// 导入医疗药品
        /// </summary>
        public static void import_yp()
        {
            // The category word becomes part of the source file name and the YKA001 value of every
            // imported row.
            import_data("药品");
        }
        /// <summary>
        /// 导入医疗服务项目
        /// </summary>
        public static void import_ylfw()
        {
            // Same import for the medical-service category.
            import_data("医疗服务");
        }
        /// <summary>
        /// 导入医疗耗材
        /// </summary>
        public static void import_yyhc()
        {
            // Same import for the consumables category.
            import_data("耗材");
        }

        /// <summary>
        /// 导入医保字典
        /// </summary>
        /// <param name="lb">导入类别 药品 医疗服务 耗材</param>
        public static void import_data(string lb)
        {
            try
            {
                // Declining the confirmation returns before the indicator starts; the later early
                // returns still reach Stop in finally.
                if (!SkqMess.MessageOKCancel("真的要导入吗?"))
                {
                    return;
                }
                ZnLoading.ZnLoadingClass.Start(null, "数据导入中，请稍候...");
                // The source file sits in the program folder under a name built from lb, so each
                // category reads its own file.
                string filename = Application.StartupPath + string.Format(@"\山东省滨州市{0}项目.txt", lb);
                if (!File.Exists(filename))
                {
                    SkqMess.Message(filename + "文件不存在!");
                    return;
                }
                DataTable dt = TxtFileToDataTable(filename);
                if (dt == null || dt.Rows.Count == 0)
                {
                    SkqMess.Message("当前文件无内容!");
                    return;
                }
                
                DataTable dtPost = _runSql.GetDataTableSql("select * from GZ_YBXM where 1=2", "GZ_YBXM");
                // A temporary primary key on YKA002 lets Rows.Find skip duplicate item codes
                // within this file. Only the first occurrence is kept; codes of this category
                // already in the table are skipped too, so a repeated import adds only new items.
                dtPost.PrimaryKey = new DataColumn[] { dtPost.Columns["YKA002"] };
                // The existing-code query is parameterized and limited to the same category
                // (YKA001 = lb), so a code stored under another category does not block the
                // import.
                DataTable dtOld = _runSql.GetDataTableSql("select YKA002 from GZ_YBXM where YKA001=@lb", "GZ_YBXM", new Dictionary<string, object> { { "lb", lb } });
                HashSet<string> codes = new HashSet<string>(dtOld.Rows.Cast<DataRow>().Select(r => SkqConvert.ToStrTrim(r["YKA002"])));
                foreach (DataRow dr in dt.Rows)
                {
                    // Rows without an item code or an item name are skipped.
                    if (string.IsNullOrWhiteSpace(SkqConvert.ToStrTrim(dr["yyxmbm"])) || string.IsNullOrWhiteSpace(SkqConvert.ToStrTrim(dr["yyxmmc"])))
                    {
                        continue;
                    }
                    if (dtPost.Rows.Find(SkqConvert.ToStrTrim(dr["yyxmbm"])) != null || codes.Contains(SkqConvert.ToStrTrim(dr["yyxmbm"])))
                    {
                        continue;
                    }
                    DataRow drPost = dtPost.NewRow();
                    drPost["YKA001"] = lb;

                    drPost["YKA002"] = SkqConvert.ToStrTrim(dr["yyxmbm"]);
                    drPost["YKA003"] = SkqConvert.ToStrTrim(dr["yyxmmc"]);
                    // GetStrSub trims the text and cuts it to the column limit; for example, a
                    // 300-character specification is stored as its first 254 characters.
                    drPost["AKA074"] = GetStrSub(dr["gg"], 254);
                    drPost["YKA295"] = GetStrSub(dr["dw"], 50);
                    drPost["YKD110"] = SkqConvert.ToStrTrim(dr["dj"]);
                    // GetDictValue stores "code.name" when the code is in the map. _dictJx has no
                    // entries, so the dosage-form code is stored as read.
                    drPost["AKA070"] = GetDictValue(_dictJx, SkqConvert.ToStrTrim(dr["jxm"]));
                    drPost["YKA601"] = GetStrSub(dr["scqy"], 200);
                    drPost["YKA007"] = SkqConvert.ToStrTrim(dr["cdm"]);
                    drPost["yae375"] = SkqConvert.ToStrTrim(dr["bhsl"]);
                    drPost["yka096"] = SkqConvert.ToStrTrim(dr["bzdw"]);
                    // Example: mzjsxmbh "100" is stored as "100.西药", and an unlisted code such as
                    // "123" is stored unchanged.
                    drPost["YKE103"] = GetDictValue(_dictSflb, SkqConvert.ToStrTrim(dr["mzjsxmbh"]));
                    //注销标志   0：否；1：是
                    drPost["YKA096_GS"] = SkqConvert.ToStrTrim(dr["zxbz"]) == "1" ? "已注销" : "正常";

                    // Approval number and packaging material are read only for the drug category,
                    // so only the drug file needs the pzwh and bzcz columns.
                    if (lb == "药品")
                    {
                        drPost["yka007"] = SkqConvert.ToStrTrim(dr["pzwh"]); //映射
                        drPost["yaa027"] = GetStrSub(SkqConvert.ToStrTrim(dr["bzcz"]), 50); //映射
                    }
                    dtPost.Rows.Add(drPost);
                }
                dtPost.PrimaryKey = null;
                _runSql.RunDataAddAll(dtPost);
                // The count is the number of new rows inserted in this run.
                SkqMess.Message( string.Format("下载更新完成，本次下载数据【{0}】条！", dtPost.Rows.Count));
            }
            catch (Exception ex)
            {
                SkqMess.Message(SkqConvert.ToStrTrim(ex));
            }
            finally
            {
                ZnLoading.ZnLoadingClass.Stop();
            }
        }

        /// <summary>
        /// Returns the trimmed key, with "." and the trimmed mapped name appended when the
        /// dictionary contains the key.
        /// </summary>
        private static string GetDictValue(Dictionary<string, string> dict, string key)
        {
            key = SkqConvert.ToStrTrim(key);
            string value = key;
            if (dict.ContainsKey(key))
            {
                value = key + "." + SkqConvert.ToStrTrim(dict[key]);
            }
            return value;
        }

        /// <summary>
        /// Trims first and then cuts to at most ilen characters; shorter strings are returned
        /// trimmed.
        /// </summary>
        private static string GetStrSub(object obj, int ilen)
        {
            string str = SkqConvert.ToStrTrim(obj);
            if (str.Length > ilen)
            {
                return str.Substring(0, ilen);
            }
            return str;
        }
        /// <summary>
        /// 下载医保原院内项目
        /// </summary>
        public static bool down_yyxm()
        {
            // Unlike RunDown, this neither calls init nor parses the file; only the service's
            // success flag is returned.
            List<SeiInParaModel> inParas = new List<SeiInParaModel>()
            {
              new SeiInParaModel("sbjgbh",_bzJgBm),
              new SeiInParaModel("filename", @"d\yyyyxm.txt"),
              new SeiInParaModel(ParaLb.pDecimal, "filetype", "1"),
              new SeiInParaModel(ParaLb.pDecimal, "has_head", "1"),    
            };
            Dictionary<string, string> outtParas = null;
            return Run("down_yyxm", inParas, ref outtParas);
        }

        /// <summary>
        /// 录入医院单个收费项目
        /// </summary>
        /// <param name="drYp">药品行</param>
        /// <param name="drYb">医保行</param>
        /// <returns></returns>
        public static bool add_yyxm_info_all(DataRow drYp, DataRow drYb)
        {
            // Builds a hospital-item upload from a HIS drug row (drYp) and a catalog row (drYb),
            // whose YKA001 category is sent as mllb. cfybz is "1" only when yp_otc equals "是";
            // yp_ypbm is sent as both mzjsxmbh and zyjsxmbh. Every column read here must exist on
            // its row, or the indexer throws.
            List<SeiInParaModel> inParas = new List<SeiInParaModel>()
            {  
              //医院院内收费项目编码
              new SeiInParaModel("yyxmbm",SkqConvert.ToStrTrim(drYp["yp_xmbm"])),
              //医院院内收费项目名称
              new SeiInParaModel("yyxmmc",SkqConvert.ToStrTrim(drYp["yp_mc"])),
              //医院制剂标志
              //0:非医院制剂
              //1:医院院内制剂
              //2：医院经批准的试剂
              new SeiInParaModel("ypbz",""),
              //单价
              new SeiInParaModel("dj",SkqConvert.ToStrTrim(drYp["yp_sjx"])),
              //规格
              new SeiInParaModel("zxgg",SkqConvert.ToStrTrim(drYp["yp_gg"])),
              new SeiInParaModel("bhsl",SkqConvert.ToStrTrim(drYp["yp_xszx"])),
              //目录类别    
              new SeiInParaModel("mllb",SkqConvert.ToStrTrim(drYb["YKA001"])),
              //适应症
              new SeiInParaModel("syz",""),
              //剂量
              new SeiInParaModel("jj",""),
              //生产企业
              new SeiInParaModel("scqy",SkqConvert.ToStrTrim(drYp["yp_scdw"])),
              new SeiInParaModel("zdgg",""),
              //商品名
              new SeiInParaModel("spm",""),
              //单位
              new SeiInParaModel("dw",SkqConvert.ToStrTrim(drYp["yp_dwx"])),
              new SeiInParaModel("gmpbz",""),
              new SeiInParaModel("cfybz",SkqConvert.ToStrTrim(drYp["yp_otc"])=="是"?"1":"0"),
              //医疗收费项目类别
              new SeiInParaModel("mzjsxmbh",SkqConvert.ToStrTrim(drYp["yp_ypbm"])),
              new SeiInParaModel("zyjsxmbh",SkqConvert.ToStrTrim(drYp["yp_ypbm"])),

              //剂型名称
              new SeiInParaModel("jxmc",SkqConvert.ToStrTrim(drYp["yp_jx"])),
              //库存量
              new SeiInParaModel("kcl","")
          };
            Dictionary<string, string> outtParas = null;
            return Run("add_yyxm_info_all", inParas, ref outtParas);
        }
        /// <summary>
        /// 零散报送
        /// </summary>
        /// <param name="jbbm">疾病编码</param>
        /// <returns></returns>
        public static bool down_zcbs(string jbbm)
        {
            // Same file request as down_yyxm plus the disease code. The file is not parsed here,
            // and only the success flag is returned.
            List<SeiInParaModel> inParas = new List<SeiInParaModel>()
            {
              new SeiInParaModel("sbjgbh",_bzJgBm),
              new SeiInParaModel("filename", @"d\yyyyxm.txt"),
              new SeiInParaModel(ParaLb.pDecimal, "filetype", "1"),
              new SeiInParaModel(ParaLb.pDecimal, "has_head", "1"),  
              new SeiInParaModel("jbbm",jbbm),   
            };
            Dictionary<string, string> outtParas = null;
            return Run("down_zcbs", inParas, ref outtParas);
        }

        #endregion

        #region 门诊接口

        /// <summary>
        /// 门诊预处理
        /// </summary>
        /// <param name="drCfMx"></param>
        /// <param name="grxx"></param>
        /// <param name="yltclb">P507.D007</param>
        /// <param name="xzbz">P507.D108</param>
        /// <param name="jbbm">疾病编码</param>
        /// <param name="authno">调卡时返回的授权码</param>
        /// <param name="ptmzskbz">1：普通门诊标志 0& NULL：大病/慢特病门诊标志</param>
        /// <returns>[zylsh， jshid， fyid， jbbm] </returns>
        public static Dictionary<string, string> init_mz(DataRow drCfMx, Dictionary<string, string> grxx, string yltclb, string xzbz, string jbbm, string authno,string ptmzskbz)
        {
            // Resolves the prescription's department and doctor through GetYsbm. grxx must hold
            // every key read below, as the read_card result does; otherwise the indexer throws
            // KeyNotFoundException.
            DwryModel ys = IybPublic.GetYsbm(SkqConvert.ToStr(drCfMx["CF_KS"]), SkqConvert.ToStr(drCfMx["CF_YS"]));
            // yltclb and xzbz are sent only up to the first '.': "1.x" sends "1", and a value
            // without '.' is sent whole. bsh_his appends the ten-thousandths of the current second
            // to the prescription number, so "1001" at 10:00:00.12345 gives "10011234". jbbm is
            // sent as both jbbm and zyzd.
            List<SeiInParaModel> inParas = new List<SeiInParaModel>()
            { 
              new SeiInParaModel("sbjgbh",grxx["sbjgbh"]),
              new SeiInParaModel("yltclb",yltclb.Split('.')[0]),
              new SeiInParaModel("xzbz", xzbz.Split('.')[0]),
              new SeiInParaModel("grbh",grxx["grbh"]),
              new SeiInParaModel("xm",grxx["xm"]),
              new SeiInParaModel("xb",grxx["xb"]),
              new SeiInParaModel("jbbm", jbbm),
              new SeiInParaModel(ParaLb.pDateTime,"fyrq",SkqConvert.ToDateString(drCfMx["CF_CFRQ"])),
              new SeiInParaModel("kh",grxx["kh"]),
              new SeiInParaModel("ysbm", ys.ybdm),
              new SeiInParaModel("mzlx",""),
              new SeiInParaModel("jylb","01"),
              new SeiInParaModel("jyyybm",_bzYyBm),
              new SeiInParaModel("bxlb",""),
              new SeiInParaModel("mzghbh",""),
              new SeiInParaModel("ptmzskbz",ptmzskbz),
              new SeiInParaModel("ewm",grxx["ewm"]),
              new SeiInParaModel("dzsbkpt",grxx["dzsbkpt"]),
              new SeiInParaModel("zcbs",""),
              new SeiInParaModel("sfrzfs",""),
              new SeiInParaModel("yltclbmx",grxx["yltclbmx"]),
              new SeiInParaModel("authno",authno),
              new SeiInParaModel("xzqh",grxx["Cbdsbh"]),
              new SeiInParaModel("sbm",grxx["sbm"]),
              new SeiInParaModel("channelno",grxx["channelno"]),
              new SeiInParaModel("zyzd",jbbm),
              new SeiInParaModel("bsh_his",SkqConvert.ToStr(drCfMx["CF_CFH"])+DateTime.Now.ToString("ffff")),
            };
            Dictionary<string, string> outtParas = new Dictionary<string, string>()
            {
                {"zylsh",""},
                {"jshid",""},
                {"fyid",""},
                {"jbbm",""}
            };
            // The success flag is not returned. After a service or read failure the result is
            // null, and after an exception the four keys remain empty.
            Run("init_mz", inParas, ref outtParas);
            return outtParas;
        }

        /// <summary>
        /// 查询药品自负比例
        /// </summary>
        /// <param name="yyxmbm">医药机构收费项目编号</param>
        /// <returns>[单位名称，自负比例，自负说明] </returns>
        public static List<string> get_zfbl(string yyxmbm)
        {
            try
            {
                // The ratio is queried for the current date and time.
                List<SeiInParaModel> inParas = new List<SeiInParaModel>()
            { 
              new SeiInParaModel("sbjgbh",_bzJgBm),
              new SeiInParaModel("yyxmbm",yyxmbm),
              new SeiInParaModel(ParaLb.pDateTime,"rq",SkqConvert.ToDateTimeString(DateTime.Now)),
            };
                Dictionary<string, string> outtParas = new Dictionary<string, string>()
            {
                {"zfbl",""}, 
            };
                // The success flag is ignored; a null dictionary means the service or a read
                // failed, and that case is reported here.
                Run("get_zfbl", inParas, ref outtParas);
                if (outtParas == null)
                {
                    SkqMess.Message(string.Format("获取【医保编码：{0}】自付比例失败!", yyxmbm));
                    return null;
                }
                // The ratio text is split on '/'. Each part loses literal backslash-n sequences
                // and one fixed prefix; blank parts are skipped and repeats are kept once, so
                // "a/b/a" gives [a, b].
                string[] strs = outtParas["zfbl"].Trim().Split('/');
                List<String> list = new List<string>();
                foreach (string str in strs)
                {
                    string mess = str.Replace("\\n", "").Replace("vxzbz:C#m(医疗),rqlb:AB#m(全部),", "").Trim();
                    if (!string.IsNullOrWhiteSpace(mess))
                    {
                        // list.Find returns null when nothing matches, so this test means the
                        // value is not yet in the list.
                        if (string.IsNullOrWhiteSpace(list.Find(f => f == mess)))
                        {
                            list.Add(mess);
                        }
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                // An exception is shown to the user and null is returned, the same result as a
                // failed query.
                SkqMess.Message(SkqConvert.ToStr(ex));
            }
            return null;
        }

        /// <summary>
        /// 诊断明细登记
        /// </summary>
        /// <param name="mzzd">疾病 编码.名称.拼音##疾病 编码.名称.拼音##疾病 编码.名称.拼音</param>
        /// <param name="diag_type">诊断类型</param>
        /// <param name="drCfMx"></param>
        /// <returns></returns>
        public static bool put_mzdzd(string mzzd,string diag_type, DataRow drCfMx)
        {
            // Stays true when mzzd yields no diagnoses, so an empty list reports success without
            // any service call.
            bool isOk = true;
            List<DiagModel> mzzdList = CfPublic.GetMzzd(mzzd, true);
            DwryModel ys = IybPublic.GetYsbm(SkqConvert.ToStr(drCfMx["CF_KS"]), SkqConvert.ToStr(drCfMx["CF_YS"]));
            for (int i = 0; i < mzzdList.Count; i++)
            {
                DiagModel item = mzzdList[i];
                // The first diagnosis is flagged as main (maindiag_flag "1") and numbering starts
                // at 1. diag_type is cut at the first '.', and the department and doctor come from
                // the prescription row.
                List<SeiInParaModel> inParas = new List<SeiInParaModel>()
                { 
              new SeiInParaModel("jbbm",item.code),
              new SeiInParaModel("jbmc",item.name),
              new SeiInParaModel("maindiag_flag",i==0?"1":"0"),
              new SeiInParaModel("diag_type",diag_type.Split('.')[0]),
              new SeiInParaModel("diag_srt_no",SkqConvert.ToStrTrim(i+1)),
              new SeiInParaModel("diag_dept",ys.ks),
              new SeiInParaModel("diag_dr_code",ys.ybdm),
              new SeiInParaModel("diag_dr_name",ys.xm),
              new SeiInParaModel(ParaLb.pDateTime,"diag_time",SkqConvert.ToDateTimeString(drCfMx["CF_CFRQ"]))
            };
                Dictionary<string, string> outtParas = null;
                isOk = Run("put_mzdzd", inParas, ref outtParas);
                // Stops at the first failed diagnosis and returns false; the diagnoses sent before
                // it stay sent.
                if (!isOk)
                {
                    break;
                }
            }
            return isOk;
        }

        public static bool put_fymx(DataRow drCfMain, DataTable dtCfq)
        {
            bool isOk = true;
            // The department code and doctor are resolved once and sent for every fee line as both
            // ordering and executing department and doctor.
            string ksbm = IybPublic.GetKsbm(SkqConvert.ToStr(drCfMain["CF_KS"]));
            DwryModel ys = IybPublic.GetYsbm(SkqConvert.ToStrTrim(drCfMain["cf_ys"]));
            foreach (DataRow dr in dtCfq.Rows)
            {
                // Reads yp_bxbl for the item, doubling single quotes so the code fits the SQL
                // literal; the value is sent as sxzfbl. If no yp_ypxxb row matches, Rows[0] throws
                // and the exception leaves put_fymx.
                DataRow drYp = MySql.GetDataTable("yp_bxbl", "yp_ypxxb", string.Format("yp_xmbm='{0}'", SkqConvert.ToStr(dr["xmbm"]).Replace("'", "''"))).Rows[0];
                string clbz = SkqConvert.ToStrTrim(dr["ypzsm"]);
                // A blank ypzsm is replaced by twenty '0' characters before it is sent as zsm.
                if (string.IsNullOrEmpty(clbz))
                {
                    clbz = string.Concat(Enumerable.Repeat("0", 20));
                }

                // Price, quantity and amount are sent as decimals, bzsl is fixed at 1, and fyfssj
                // is the current time rather than the prescription time.
                List<SeiInParaModel> inParas = new List<SeiInParaModel>()
                { 
              new SeiInParaModel("yyxmbm",SkqConvert.ToStr(dr["YPMC"])),
              new SeiInParaModel("yyxmmc",SkqConvert.ToStr(dr["XY_YM"])),
              new SeiInParaModel(ParaLb.pDecimal,"dj",SkqConvert.ToStr(dr["XY_SJ"])),
              new SeiInParaModel(ParaLb.pDecimal,"sl",SkqConvert.ToStr(dr["XY_ZJL"])),
              new SeiInParaModel(ParaLb.pDecimal,"bzsl","1"),
              new SeiInParaModel(ParaLb.pDecimal,"zje",SkqConvert.ToStr(dr["XY_SE"])),
              new SeiInParaModel("gg",SkqConvert.ToStr(dr["XY_GG"])),
              new SeiInParaModel(ParaLb.pDecimal,"sxzfbl",SkqConvert.ToStr(drYp["yp_bxbl"])),
              new SeiInParaModel(ParaLb.pDateTime,"fyfssj",SkqConvert.ToDateTimeString(DateTime.Now)),
              new SeiInParaModel("zxksbm",ksbm),
              new SeiInParaModel("kdksbm",ksbm),
              new SeiInParaModel("sm",""),
              new SeiInParaModel("yzlsh",SkqConvert.ToStr(drCfMain["CF_CFH"])),
              new SeiInParaModel("sfryxm",SkqConvert.ToStr(drCfMain["CF_SFY"])),
              new SeiInParaModel("yzzh",""),
              new SeiInParaModel("yzsxh",""),
              new SeiInParaModel("hirxno",""),
              new SeiInParaModel("drugdosunt",""),
              new SeiInParaModel("zxysbm",ys.ybdm),
              new SeiInParaModel("kdysbm",ys.ybdm),
              new SeiInParaModel("zsm",clbz),
              new SeiInParaModel("clbz",GjJxcClass.GetCl(SkqConvert.ToStrTrim(dr["xmbm"]),SkqConvert.ToStrTrim(dr["xy_dw"]))) 
            };
                Dictionary<string, string> outtParas = null;
                isOk = Run("put_fymx", inParas, ref outtParas);
                // Stops at the first failed fee line and returns false; an empty dtCfq returns
                // true without any call.
                if (!isOk)
                {
                    break;
                }
            }
            return isOk;
        }

         /// <summary>
        /// 结算
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> settle_mz()
        {
            // Most outputs carry the decimal marker so that Run reads them with getvardec; keys
            // with an empty marker are read as strings.
            Dictionary<string, string> outtParas = new Dictionary<string, string>()
            {
                {"jshid",""}, 
                {"brfdje",SkqConvert.ToStr(ParaLb.pDecimal)},
                {"yyfdje",SkqConvert.ToStr(ParaLb.pDecimal)},
                {"ybfdje",SkqConvert.ToStr(ParaLb.pDecimal)},
                {"grzhzf",SkqConvert.ToStr(ParaLb.pDecimal)},
                {"ylbzje",SkqConvert.ToStr(ParaLb.pDecimal)},
                {"yltcdjh",""},
                {"tjrylb",""},
                {"fph",""},
                {"brjsrq","datetime"},
                {"zje",SkqConvert.ToStr(ParaLb.pDecimal)},
                {"fprylb",""},
                {"tczf",SkqConvert.ToStr(ParaLb.pDecimal)},
                {"dezf",SkqConvert.ToStr(ParaLb.pDecimal)},
                {"desybx",SkqConvert.ToStr(ParaLb.pDecimal)},
                {"gwybz",SkqConvert.ToStr(ParaLb.pDecimal)},
                {"czlz",SkqConvert.ToStr(ParaLb.pDecimal)},
                {"zhzf",SkqConvert.ToStr(ParaLb.pDecimal)},
                {"yljmje",SkqConvert.ToStr(ParaLb.pDecimal)},
                {"ljtczf",SkqConvert.ToStr(ParaLb.pDecimal)},
                {"ljdezf",SkqConvert.ToStr(ParaLb.pDecimal)},
                {"ljmzed",SkqConvert.ToStr(ParaLb.pDecimal)},
                {"ljgrzf",SkqConvert.ToStr(ParaLb.pDecimal)},
                {"qttczf",SkqConvert.ToStr(ParaLb.pDecimal)},
                {"zhye",SkqConvert.ToStr(ParaLb.pDecimal)},
                {"qzjbzhzf",SkqConvert.ToStr(ParaLb.pDecimal)},
                {"dbbzje",SkqConvert.ToStr(ParaLb.pDecimal)},
                {"pkrkbcbxje",SkqConvert.ToStr(ParaLb.pDecimal)},
                {"fpryyljgjm",SkqConvert.ToStr(ParaLb.pDecimal)},
                {"mzbzje",SkqConvert.ToStr(ParaLb.pDecimal)},
                {"pkryzjzje",SkqConvert.ToStr(ParaLb.pDecimal)},
            };
            // A settlement counts only when Run succeeds, every read works and a non-empty jshid
            // comes back; otherwise null is returned.
            if (Run("settle_mz", null, ref outtParas) && outtParas != null && !string.IsNullOrEmpty(outtParas["jshid"]))
            {
                return outtParas;
            }
            return null;
        }

        /// <summary>
        /// 异地就诊缴存电子凭证结算
        /// </summary>
        /// <param name="xzqh"></param>
        /// <param name="zje"></param>
        /// <returns></returns>
        public static Dictionary<string, string> settle_snyd_zhsk(string xzqh, decimal zje)
        {
            // zje is converted to text here and back to a decimal by Run's pDecimal branch.
            List<SeiInParaModel> inParas = new List<SeiInParaModel>()
            {

              new SeiInParaModel("xzqh",xzqh),
              new SeiInParaModel(ParaLb.pDecimal,"zje",SkqConvert.ToStr(zje))
            };
            Dictionary<string, string> outtParas = new Dictionary<string, string>()
            {
                {"jshid",""},
                {"sfzhm",""},//身份证号码
                {"xm",""  },//姓名
            };
            // Same rule as settle_mz: a non-empty jshid is required, otherwise null is returned.
            if (Run("settle_snyd_zhsk", inParas, ref outtParas) && outtParas != null && !string.IsNullOrEmpty(outtParas["jshid"]))
            {
                return outtParas;
            }
            return null;
        }


        /// <summary>
        /// 门诊收费单据打印
        /// </summary>
        /// <param name="jshid"></param>
        /// <param name="type">单据类型</param>
        /// <returns></returns>
        public static bool print_dj(string jshid,string type)
        {
            // type is sent as djlx, and only the success flag is returned.
            List<SeiInParaModel> inParas = new List<SeiInParaModel>()
            {     
              new SeiInParaModel("jshid",jshid),
              new SeiInParaModel("djlx",type),//单据类型
            };
            Dictionary<string, string> outtParas = null;
            return Run("print_dj", inParas, ref outtParas);
        }

        /// <summary>
        /// 删除本次门诊就诊
        /// </summary>
        /// <param name="jshid"></param>
        /// <param name="authno"></param>
        /// <returns></returns>
        public static bool destroy_mz(string jshid, string authno)
        {
            // Sends the settlement id and the authorization code; no outputs are read, and only
            // the success flag is returned.
            List<SeiInParaModel> inParas = new List<SeiInParaModel>()
            {     
              new SeiInParaModel("jshid",jshid),
              new SeiInParaModel("authno",authno),
            };
            Dictionary<string, string> outtParas = null;
            return Run("destroy_mz", inParas, ref outtParas);
        }

       
        /// <summary>
        /// 冲正异地缴存电子凭证支付
        /// </summary>
        /// <param name="jshid"></param>
        /// <param name="xzqh"></param>
        /// <param name="zje"></param>
        /// <returns></returns>
        public static bool destroy_snyd_zhsk(string jshid, string xzqh, string zje)
        {
            // zje arrives as a string and Run converts it to a decimal. jshid is read back, but
            // only the success flag leaves this method.
            List<SeiInParaModel> inParas = new List<SeiInParaModel>()
            {     
              new SeiInParaModel("jshid",jshid),
              new SeiInParaModel("xzqh",xzqh),
              new SeiInParaModel(ParaLb.pDecimal,"zje",zje),
            };
            Dictionary<string, string> outtParas = new Dictionary<string, string>()
            {
                {"jshid",""}
            };
            return Run("destroy_snyd_zhsk", inParas, ref outtParas);
        }

        /// <summary>
        /// Shared database helper for the schema reads, existing-code queries and bulk inserts of
        /// down_jbml and import_data.
        /// </summary>
        private static readonly RunSqlCommon _runSql = new RunSqlCommon();

        /// <summary>
        /// Dosage-form map that import_data uses through GetDictValue. With no entries, every
        /// dosage-form code is stored unchanged.
        /// </summary>
        private static readonly Dictionary<string, string> _dictJx = new Dictionary<string, string>()
        {
        };

        /// <summary>
        /// sfflb。费用类别对应关系
        /// </summary>
        private static readonly Dictionary<string, string> _dictSflb = new Dictionary<string, string>()
        {
            {"010","床位费"},
            {"100","西药"},
            {"110","中成药"},
            {"120","中草药"},
            {"200","检查治疗"},
            {"300","放射"},
            {"400","诊察"},
            {"500","化验"},
            {"600","手术"},
            {"700","护理"},
            {"710","诊疗费"},
            {"800","其它"},
            {"810","氧气费"},
            {"900","血费"},
            {"901","餐费"},
            {"902","转外扣除"},
            {"903","材料费"},
            {"904","输血"},
            {"905","材料费"},
            {"999","其它"},
        };
        #endregion
    }
}
