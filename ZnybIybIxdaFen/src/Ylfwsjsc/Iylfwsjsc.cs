/*
 * Uploads outpatient, pharmacy and medical exam records from HIS data rows to an HTTP service, and
 * logs the service ids it returns so that uploads can be cancelled later. A save method turns a
 * DataRow into an anonymous object and passes it to Run with an IlbEnum code. Run finds that
 * code's endpoint path in _modellb, reads _dictHeader (which logs in through GetToken on first use
 * and sets _url), posts the object as JSON and checks the reply with GetRunModel. For calls that
 * carry a HIS id, it then stores the returned pid through UpYlfwsjsc. JkCancel reads a stored row
 * back and posts its pid to the cancel path one code higher. Several header saves call their
 * detail save straight after, and the token, base address, switch and status-table layout are
 * static state shared by every call.
 */
using ZnPub = ZnDatabaseConnection.ZnPub;
using Ipublic.Iclass;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;

using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;

using znproc;
using znproc.ClassCf;

using ZnybIybIxdaFen.MyClass;

using static ZnybIybIxdaFen.MyClass.HisClass;

namespace ZnybIybIxdaFen.Ylfwsjsc
{
    #region 医疗服务数据上传
    /// <summary>
    /// All members are static, so the login header, base address, upload switch and status-table
    /// layout are shared by every caller in the process, and a change made through one setter
    /// affects all later uploads.
    /// </summary>
    public class Iylfwsjsc
    {
        /// <summary>
        /// Matches the shape of the save methods and JkCancel: one DataRow in, nothing returned.
        /// The _modellb entries are built with methods of this shape.
        /// </summary>
        public delegate void IylfwsjscDelegate(DataRow dr);


        /// <summary>
        /// Only its _usr is read in the shown code, where it becomes the hyys field of the
        /// settlement upload.
        /// </summary>
        static readonly HisClass _hisClass = new HisClass(1);
        static readonly Cfgl _cfgl = new Cfgl();

        /// <summary>
        /// Backing field for _isYlfwsjsc. It starts false, so the first read of the property goes
        /// to the ini file.
        /// </summary>
        static bool isYlfwsjsc;
        /// <summary>
        /// Backing field for _dictHeader. Null means no login has succeeded yet, or the header was
        /// cleared through the setter.
        /// </summary>
        private static Dictionary<string, string> dictHeader;

        /// <summary>
        /// Holds the FJ_YLFWSJSC column layout that UpYlfwsjsc uses to create new rows. The setter
        /// is public, so assigning null makes the next status save query the layout again.
        /// </summary>
        public static DataTable _dtYlfwsjsc { get; set; }

        #region 表达式属性
        /// <summary>
        /// 是否进行医疗服务数据上传
        /// </summary>
        public static bool _isYlfwsjsc
        {
            get
            {
                // Only a false value goes back to the ini file, so "1" is cached after the first
                // read while anything else is read again on every access.
                if (!isYlfwsjsc)
                {
                    // A missing key returns the default "", which compares as false, so uploads
                    // stay off until the ini holds exactly "1".
                    isYlfwsjsc = ZnPub.DataPublic._znrw.IniReadN("ZnIgdjm.ini", "isylfwsjsc", "") == "1";
                }
                return isYlfwsjsc;
            }
            // Setting true skips the ini from then on. Setting false only lasts until the next
            // read, which consults the ini again.
            set { isYlfwsjsc = value; }
        }

        /// <summary>
        /// url地址
        /// </summary>
        public static string _url { get; set; }

        /// <summary>
        /// 头部信息
        /// </summary>
        public static Dictionary<string, string> _dictHeader
        {
            get
            {
                // The token is fetched once and kept; setting the property to null makes the next
                // read log in again.
                if(dictHeader == null)
                {
                    // GetToken can return null, for example when the switch is off or the login
                    // fails. In that case the field stays null and the next read logs in again.
                    dictHeader = GetToken();
                }
                return dictHeader;
            }
            // Assigning null clears the cached token, so the next upload logs in again.
            set { dictHeader = value; }
        }
        #endregion

        #region 业务列表
        /// <summary>
        /// Run reads only the lb and url of an entry: lb is compared with the IlbEnum number as
        /// text, and url is appended to _url. Save codes 1 to 25 are odd, and the cancel entry one
        /// number higher reuses JkCancel with empty table and column arguments. Codes 27 to 30 have
        /// only save entries.
        /// </summary>
        public static List<ModelLb> _modellb = new List<ModelLb>
            {
                new ModelLb("1","门诊挂号","YY_GHB","GH_GHRQ",JkMzGhSave,"/jk/mz/gh/save"),
                new ModelLb("2","门诊挂号作废","","",JkCancel,"/jk/mz/gh/cancel"),

                new ModelLb("3","门诊医生排班","YY_DWRYB","",JkMzYspbSave,"/jk/mz/yspb/save"),
                new ModelLb("4","门诊医生排班作废","","",JkCancel,"/jk/mz/yspb/cancel"),

                new ModelLb("5","门诊就诊记录","CF_CFMXBX","CF_CFRQ",JkMzJzjlSave,"/jk/mz/jzjl/save"),
                new ModelLb("6","门诊就诊记录作废","","",JkCancel,"/jk/mz/jzjl/cancel"),

                new ModelLb("7","门诊诊断信息","CF_CFMXBX","CF_CFRQ",JkMzZdxxSave,"/jk/mz/zdxx/save"),
                new ModelLb("8","门诊诊断信息作废","","",JkCancel,"/jk/mz/zdxx/cancel"),

                new ModelLb("9","门诊处方数据","CF_CFMXBX","CF_CFRQ",JkMzCfSave,"/jk/mz/cf/save"),
                new ModelLb("10","门诊处方数据作废","","",JkCancel,"/jk/mz/cf/cancel"),

                new ModelLb("11","门诊处方明细","CF_CFMXBX","CF_CFRQ",JkMzCfmxSave,"/jk/mz/cfmx/save"),
                new ModelLb("12","门诊处方明细作废","","",JkCancel,"/jk/mz/cfmx/cancel"),

                new ModelLb("13","个人档案信息","CF_CFMAIN","FZSJ",JkMzGrdaxxSave,"/jk/mz/grdaxx/save"),
                new ModelLb("14","个人档案信息作废","","",JkCancel,"/jk/mz/grdaxx/cancel"),

                new ModelLb("15","药房入库单","YP_RKMAIN","RZ_RKRQ",JkYkyfYfrkdSave,"/jk/ykyf/yfrkd/save"),
                new ModelLb("16","药房入库单作废","","",JkCancel,"/jk/ykyf/yfrkd/cancel"),

                new ModelLb("17","药房入库明细","YP_RKMAIN","RZ_RKRQ",JkYkyfYfrkmxSave,"/jk/ykyf/yfrkmx/save"),
                new ModelLb("18","药房入库明细作废","","",JkCancel,"/jk/ykyf/yfrkmx/cancel"),

                new ModelLb("19","药房出库单","YP_CKMAIN","CZ_CKRQ",JkYkyfYfypckdSave,"/jk/ykyf/yfypckd/save"),
                new ModelLb("20","药房出库单作废","","",JkCancel,"/jk/ykyf/yfypckd/cancel"),

                new ModelLb("21","药房出库明细","YP_CKMAIN","CZ_CKRQ",JkYkyfYfypckmxSave,"/jk/ykyf/yfypckmx/save"),
                new ModelLb("22","药房出库明细作废","","",JkCancel,"/jk/ykyf/yfypckmx/cancel"),

                new ModelLb("23","门诊费用结算","CF_CFMXBX","CF_CFRQ",JkMzFyjsSave,"/jk/mz/fyjs/save"),
                new ModelLb("24","门诊费用结算作废","","",JkCancel,"/jk/mz/fyjs/cancel"),

                new ModelLb("25","门诊费用明细结算","CF_CFMXBX","CF_CFRQ",JkMzFyjsmxSave,"/jk/mz/fyjsmx/save"),
                new ModelLb("26","门诊费用结算明细作废","","",JkCancel,"/jk/mz/fyjsmx/cancel"),

                new ModelLb("27","门诊费用主表","CF_CFMXBX","CF_CFRQ",JkMzFyzbSave,"/jk/mz/fyzb/save"),
                new ModelLb("28","门诊费用明细","CF_CFMXBX","CF_CFRQ",JkMzFymxSave,"/jk/mz/fymx/save"),

                new ModelLb("29","医技业务","CF_CFMXBX","CF_CFRQ",JkYjywYjywzbSave,"/jk/yjyw/yjywzb/save"),
                new ModelLb("30","医技业务明细","CF_CFMXBX","CF_CFRQ",JkYjywYjywmxbSave,"/jk/yjyw/yjywmxb/save"),
            };

        // 业务列表
        public enum IlbEnum
        {
            //门诊挂号 {"hisid":"","hisdjh":"","pid":"","ybid":""}
            JkMzGh = 1,
            /// <summary>
            /// The members ending in X are cancel codes, numbered one above the save they undo.
            /// JkCancel derives them by adding 1 to the stored LB, so moving a value here would
            /// send a cancel to the wrong path.
            /// </summary>
            JkMzGhX = 2,
            //门诊医生排班 {"hisid":"","hisdjh":"","pid":"","ybid":""}
            JkMzYspb = 3,
            JkMzYspbX = 4,
            //门诊就诊记录{"hisid":"","hisdjh":"","pid":"","ybid":""}
            JkMzJzj = 5,
            JkMzJzjX = 6,
            //门诊诊断信息{"hisid":"","hisdjh":"","pid":"","ybid":""}
            JkMzZdxx = 7,
            JkMzZdxxX = 8,
            //门诊处方数据{"hisid":"","hisdjh":"","pid":"","ybid":""}
            JkMzCf = 9,
            JkMzCfX = 10,
            //门诊处方明细{"hisid":"","hisdjh":"","pid":"","ybid":""}
            JkMzCfmx = 11,
            JkMzCfmxX = 12,
            //个人档案信息{"hisid":"","hisdjh":"","pid":"","ybid":""}
            JkMzGrdaxx = 13,
            JkMzGrdaxxX = 14,
            //药房入库单{"hisid":"","hisdjh":"","pid":"","ybid":""}
            JkYkyfYfrkd = 15,
            JkYkyfYfrkdX = 16,
            //药房入库明细{"hisid":"","hisdjh":"","pid":"","ybid":""}
            JkYkyfYfrkmx = 17,
            JkYkyfYfrkmxX = 18,
            //药房出库单{"hisid":"","hisdjh":"","pid":"","ybid":""}
            JkYkyfYfypckd = 19,
            JkYkyfYfypckdX = 20,
            //药房出库明细{"hisid":"","hisdjh":"","pid":"","ybid":""}
            JkYkyfYfypckmx = 21,
            JkYkyfYfypckmxX = 22,
            //门诊费用结算{"hisid":"","hisdjh":"","pid":"","ybid":""}
            JkMzFyjs = 23,
            JkMzFyjsX = 24,
            //门诊费用明细结算{"hisid":"","hisdjh":"","pid":"","ybid":""}
            JkMzFyjsmx = 25,
            JkMzFyjsmxX = 26,
            //门诊费用主表{"hisid":"","hisdjh":"","pid":"","ybid":""}
            JkMzFyzb = 27,
            //门诊费用明细{"hisid":"","hisdjh":"","pid":"","ybid":""}
            JkMzFymx = 28,
            //医技业务{"hisid":"","hisdjh":"","pid":"","ybid":""}
            JkYjywYjywzb = 29,
            //医技业务明细{"hisid":"","hisdjh":"","pid":"","ybid":""}
            JkYjywYjywmxb = 30,
        }
        #endregion

        /// <summary>
        /// 保存医疗服务上传状态
        /// </summary>
        /// <param name="ilbenum">0业务代码</param>
        /// <param name="hisid">his关联记录id</param>
        /// <param name="hisdjh">his单据号</param>
        /// <param name="pid">医疗服务上传的id</param>
        /// <param name="ybid">医保病人id</param>
        static void UpYlfwsjsc(IlbEnum  ilbenum, object hisid, object hisdjh, string pid, object ybid)
        {
            // The 1=2 filter returns no rows, so the query only loads the FJ_YLFWSJSC column
            // layout for NewRow; it is built once and kept for later calls.
            if (_dtYlfwsjsc == null)
            {
                _dtYlfwsjsc = _runsql.GetDataTableSql($"select top 1 * from FJ_YLFWSJSC where 1=2", "FJ_YLFWSJSC");
            }
            // One timestamp feeds both SCRQ and SCSJ, so the stored date and time come from the
            // same moment even across midnight.
            var dt = DateTime.Now;
            var dr = _dtYlfwsjsc.NewRow();
            // LB holds the save code, such as 9 for a prescription. JkCancel later reads it back
            // and adds 1 to pick the cancel path.
            dr["LB"] = (int)ilbenum;
            dr["HISID"] = hisid;
            dr["HisDjh"] = hisdjh;
            // The pid is the id the service returned in its reply. JkCancel sends this value back
            // to undo the upload.
            dr["PID"] = pid;
            // For most saves this is the BZ column of the prescription row or an empty string,
            // depending on the caller.
            dr["YBID"] = ybid;
            // SCRQ takes the first 10 characters of the timestamp, the date part; the time goes
            // into SCSJ separately.
            dr["SCRQ"] = GetDateTimeToString(dt, 10);
            dr["SCSJ"] = dt.ToString("HH:mm:ss");

            _runsql.RunDataAdd(dr);
        }

        


        /// <summary>
        /// 获取token
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GetToken()
        {
            // With the ini switch off no login is tried and the header stays null, which makes Run
            // skip every upload.
            if (!_isYlfwsjsc)
            {
                return null;
            }
            // Address, user name and password come from ZnIgdjm.ini, each defaulting to empty.
            var dictpath = DataPublic._znrw.IniReadN("ZnIgdjm.ini", new string[][]
           {
                new string[] { "ylfwsjscUrl", ""},
                new string[] { "username", "" },
                new string[] { "password", "" },
           });
            // _url is set here even when the login below fails. Run relies on this value having
            // been set before it builds any upload address.
            _url = dictpath["ylfwsjscUrl"];

            // Serialised by Json.ToJson as an object with username and password properties, which
            // is the body of the login request.
            var model = new { 
                username=dictpath["username"],
                password=dictpath["password"]
            };
            string outstr = "";

            // Login sends no header; the reply's data field becomes the authorization header for
            // every later request.
            if (!HttpPostGet.HttpPost(_url + "/user/login",Json.ToJson(model), null, ref outstr))
            {
                return null;
            }
            // A non-"200" reply shows the service message through GetRunModel and ends the login
            // with null.
            var mdl = GetRunModel(outstr);
            if (mdl == null)
            {
                return null;
            }
            // The token is taken as text from the reply's data field and becomes the only header
            // entry.
            var dic = new Dictionary<string, string>()
            {
                { "authorization",DataConversion.GetValueString(mdl.data)},
            };
            return dic;
        }


        /// <summary>
        /// A single helper runs every SQL query and insert in this class. Static field initialisers
        /// run in text order, but _runsql is only used inside methods, so its position after
        /// _modellb does not matter.
        /// </summary>
        static readonly RunSqlCommon _runsql = new RunSqlCommon();

        #region 上传方法
        /// <summary>
        /// Sends one upload. objpara is the JSON body; hisid, hisdjh and ybid are used only for the
        /// status row; and outstr receives the raw reply text. Passing a null hisid sends the data
        /// but records nothing locally.
        /// </summary>
        public static void Run(IlbEnum ilbenum,  object objpara, object hisid, object hisdjh,object ybid, out string outstr)
        {
            // For example, IlbEnum.JkMzCf gives lb "9", which selects the "/jk/mz/cf/save" entry.
            var lb= ((int)ilbenum).ToString();
            // Cleared first so that an early return leaves an empty reply. JkCancel reads an empty
            // reply as "no success".
            outstr = "";

            // Lookup is by the enum's number as text, so the lb strings in _modellb must stay
            // equal to the enum values. Find returns null for a code with no entry, and reading
            // url below would then throw.
            ModelLb industryInfo = _modellb.Find(p => p.lb == lb);

            // Reading _dictHeader logs in on first use. A null result (upload switched off, login
            // failed, or no "200" reply) ends the call before any request, and since the cache
            // stays null the next call tries the login again.
            if(_dictHeader == null)
            {
                return;
            }

            // The base _url is only set inside GetToken, so the header must be read first, as in
            // the check above.
            if (HttpPostGet.HttpPost(_url + industryInfo.url.Trim(), Json.ToJson(objpara), _dictHeader, ref outstr)) 
            {
                // A rejected upload has already shown its message inside GetRunModel. Returning
                // here leaves FJ_YLFWSJSC without a row for it.
                var mdl = GetRunModel(outstr);
                if (mdl == null)
                {
                    return;
                }
                // Every service reply is read as ModelMzgh for its pid, which UpYlfwsjsc stores so
                // that a later cancel can send it back.
                var mmzgh = Json.ToModel<ModelMzgh>(DataConversion.GetValueString(mdl.data));
                // Detail uploads pass a null hisid, so only header records get a row in
                // FJ_YLFWSJSC and only those can be cancelled later.
                if (hisid != null)
                {
                    UpYlfwsjsc(ilbenum, hisid, hisdjh, mmzgh.pid, ybid);
                }
            }
        }

        /// <summary>
        /// Parses a raw reply into ModelRrn, whose code, message and data fields drive both the
        /// login and Run. It returns null for every non-"200" code.
        /// </summary>
        static ModelRrn  GetRunModel(string outstr)
        {
            var mdl = Json.ToModel<ModelRrn>(outstr);
            // The service reports failure through code inside a normal reply; anything other than
            // "200" is shown to the user and treated as no result.
            if (mdl.code != "200")
            {
                // For example, code "500" with message " bad " is shown as 【500】bad. A null
                // message would throw on Trim.
                ZnGeneral.JbMess(string.Format("【{0}】{1}", mdl.code, mdl.message.Trim()));
                return null;
            }
            return mdl;
        }

        /// <summary>
        /// 获取实体数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string GetModelToStr<T>(T t)
        {
            //获取对象属性 
            PropertyInfo[] properties = t.GetType().GetProperties();
            // Lists every public property of t's runtime type, one per line. For new { a = 1, b =
            // "x" } the result is "\r\n【a】1\r\n【b】x". A null t throws on GetType.
            StringBuilder sb = new StringBuilder();
            foreach (PropertyInfo propertyInfo in properties)
            {
                //获取对象属性名称 
                string Name = propertyInfo.Name;
                //获取对象属性的值 
                object value = propertyInfo.GetValue(t, null);
                sb.AppendFormat("\r\n【{0}】{1}", Name, value);
            }
            return sb.ToString();
        }

        #endregion

        #region 各种保存方法
        /// <summary>
        /// ilen picks how many characters of the formatted time are kept: 19 for the full date and
        /// time, 10 for the date only.
        /// </summary>
        static string GetDateTimeToString(object d, int ilen= 19)
        {
            // The value is first converted with DataConversion.GetValueDateTime, so raw DataRow
            // cells can be passed directly. Callers that need slashes replace '-' in the result
            // themselves.
            return ZnGeneralSql.GetDateTimeToString(DataConversion.GetValueDateTime(d), ilen);
        }

        static string SqlText(object value)
        {
            // Doubling single quotes keeps a value inside a '…' literal when it is placed into SQL
            // text.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 门诊挂号
        /// </summary>
        /// <param name="dr"></param>
        public static void JkMzGhSave(DataRow dr)
        {
            // Maps a registration row to the registration payload. GH_XB "男" gives "1" and every
            // other value, including empty, gives "2". GH_TH true gives gh_sfjr "2", otherwise
            // "1". gh_yszje adds GH_GHF and GH_QTF, so 5 plus 2 sends 7. The row id fills both
            // hisid and hisdjh in the payload.
            var model = new
            {
                hisid= dr["id"],
                hisdjh=dr["id"],
                gh_xm=dr["GH_XM"],
                gh_sfz=  dr["GH_SFZ"],
                gh_xb= DataConversion.GetValueString(dr["GH_XB"])=="男" ? "1": "2",
                gh_csrq= GetDateTimeToString(dr["GH_CSRQ"], 19).Replace("-","/"),
                gh_nl=dr["GH_NL"],
                gh_kh=dr["GH_KH"],
                gh_ghrq= GetDateTimeToString(dr["GH_GHRQ"], 19),
                gh_tcks="100",
                gh_sfjr= DataConversion.GetValueBool(dr["GH_TH"]) ? "2":"1",
                gh_khks= ZnHisInterface.IybPublic.GetKsbm(DataConversion.GetValueString(dr["GH_GHKB"])),
                gh_khksmc=dr["GH_GHKB"],
                gh_fzzt="0",
                gh_ds="1",
                gh_yszje= DataConversion.GetValueDecimal(dr["GH_GHF"]) + DataConversion.GetValueDecimal(dr["GH_QTF"]),
                gh_jssj= GetDateTimeToString(dr["GH_GHRQ"], 19),
                gh_kyxx="Z"
            };
            // The status row stores GH_DJH as the document number, while the payload carries the
            // id. Registrations pass an empty insurance id.
            Run(IlbEnum.JkMzGh, model, dr["id"], dr["GH_DJH"], "", out string outstr);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public static void JkCancel(DataRow dr)
        {
            // Expects a row read from FJ_YLFWSJSC with PID, LB, HISID, HISDJH and YBID columns.
            // The only thing sent to the service is the stored pid.
            var model = new { 
                pid = dr["PID"]
            };
            // Cancel rows carry the LB of the save they undo; adding 1 maps it to the matching
            // cancel code, e.g. LB 1 (JkMzGh) becomes 2 (JkMzGhX). This only works while each save
            // code is odd and its cancel sits right after it, so 27 to 30, which have no cancel
            // entry, give a code with no match in _modellb.
            Run(  (IlbEnum) (DataConversion.GetValueInt(dr["LB"]) +1), model, dr["HISID"], dr["HISDJH"], dr["YBID"], out string outstr);
            // The success message shows only when the server reply carries code "200".
            ModelRrn mdl = null;
            // Run has already parsed the reply, so this second parse only decides whether to show
            // the success message. Any exception from it is swallowed.
            try
            {
                // An empty reply comes from the early return in Run when no login header is
                // available.
                mdl = string.IsNullOrEmpty(outstr) ? null : Json.ToModel<ModelRrn>(outstr);
            }
            catch (Exception)
            {
                mdl = null;
            }
            if (mdl != null && mdl.code == "200")
            {
                ZnGeneral.JbMess("作废成功!");
            }
        }

        #region
        /// <summary>
        /// 门诊医生排班
        /// </summary>
        /// <param name="dr"></param>
        public static void JkMzYspbSave(DataRow dr)
        {
            // The roster covers only the current day, from 00:00:00 to 23:59:59.
            var dt = DateTime.Now;
            // Maps a staff row to a one-day roster. The session flags and title code are fixed
            // values, and only the doctor's id, name, id number and department come from the row.
            var model = new
            {
                hisid = dr["id"],
                ysryxtid = dr["US_BH"],
                yy_xm = dr["YY_XM"],
                sfz_h = dr["SFZH"],
                zczw_dm = "2",
                ks_dm = ZnHisInterface.IybPublic.GetKsbm(DataConversion.GetValueString(dr["YY_KS"])),
                ks_mc = dr["YY_KS"],
                ks_hzbm = "",
                pbrq = GetDateTimeToString(dt, 10) + " 00:00:00",
                pbjsrq = GetDateTimeToString(dt, 10)  + " 23:59:59",
                am = "1",
                sa = "1",
                pm = "1",
                sp = "2",
                ws = "1",
                bzxx = "",
                scsj = GetDateTimeToString(dt, 19),
                kyxx = "Z"
            };
            // The staff id serves as both the HIS id and the document number, and no insurance id
            // is recorded.
            Run(IlbEnum.JkMzYspb, model, dr["id"], dr["id"], "", out string outstr);
        }

        #endregion
        #region 门诊就诊记录
        /// <summary>
        /// 门诊就诊记录
        /// </summary>
        /// <param name="drcfmx"></param>
        public static void JkMzJzjlSave(DataRow drcfmx)
        {
            // Maps one prescription row to a visit record. cf_ywgms is "1" when CfFrmClass.IsYwgm
            // accepts the trimmed XL_YWGMS text. cf_ts and cf_xbs join the XL_ and ZL_ columns, so
            // "a" and "b" send "ab". CF_CFZ "初" gives "1", otherwise "2". The doctor code is
            // element [3] of MyPublic.GetYsbm.
            var model = new
            {
                hisid= drcfmx["CFID"],
                ghid = drcfmx["GHID"],
                cf_bah = drcfmx["CF_BAH"],
                cf_xm = drcfmx["CF_XM"],
                cf_sfz = drcfmx["CF_SFZ"],
                cf_dakh = drcfmx["CF_DAKH"],
                cf_xb = DataConversion.GetValueString(drcfmx["CF_XB"])=="男" ? "1": "2",
                cf_csrq = GetDateTimeToString(drcfmx["CF_CSRQ"], 19).Replace("-","/"),
                cf_nl = drcfmx["CF_NL"],

                cf_ywgms = znproc.ClassCf.CfFrmClass.IsYwgm(DataConversion.GetValueString(drcfmx["XL_YWGMS"]).Trim()) ? "1" : "0",
                cf_ywgmspz = drcfmx["XL_YWGMS"],
                cf_ts = DataConversion.GetValueString(drcfmx["XL_ZS"]) + DataConversion.GetValueString(drcfmx["ZL_ZS"]),
                cf_xbs = DataConversion.GetValueString(drcfmx["XL_XBS"]) + DataConversion.GetValueString(drcfmx["ZL_XBS"]),
                cf_jws = DataConversion.GetValueString(drcfmx["XL_JWS"]),
                cf_cfz = DataConversion.GetValueString(drcfmx["CF_CFZ"]) == "初" ? "1" : "2",
                cf_ks = ZnHisInterface.IybPublic.GetKsbm( DataConversion.GetValueString(drcfmx["CF_KS"])),
                cf_ksmc = drcfmx["CF_KS"],
                cf_cfsj = GetDateTimeToString(drcfmx["CF_CFRQ"], 19),
                cf_ysdm = MyPublic.GetYsbm("",DataConversion.GetValueString(drcfmx["CF_YS"]))[3],
                cf_ysmc = drcfmx["CF_YS"],
                cf_scsj = GetDateTimeToString(drcfmx["CF_CFRQ"], 19),
                kyxx = "Z"
            };
            // The status row records CFID and CF_CFH, and the BZ column goes in as the insurance
            // id.
            Run(IlbEnum.JkMzJzj, model, drcfmx["CFID"], drcfmx["CF_CFH"], drcfmx["BZ"], out string outstr);
        }
        #endregion
        #region 门诊诊断信息
        /// <summary>
        /// 门诊诊断信息
        /// </summary>
        /// <param name="drcfmx"></param>
        public static void JkMzZdxxSave(DataRow drcfmx)
        {
            string zddm, zdmc;
            // zddm and zdmc come from the text of CF_CBZD, split as GetZdbm describes.
            zddm = GetZdbm(drcfmx, out  zdmc);
            string blid = DataConversion.GetValueString(drcfmx["BLID"]).Trim();
            // An empty BLID is replaced by a fresh GUID in "N" form, 32 hex digits with no
            // hyphens. Repeated uploads of the same row therefore send different blid values.
            var model = new
            {
                blid= string.IsNullOrEmpty(blid) ? Guid.NewGuid().ToString("N") : blid,
                hisid = drcfmx["CFID"],
                cf_bah = drcfmx["CF_BAH"],
                cf_xm = drcfmx["CF_XM"],
                cf_nl = drcfmx["CF_NL"],
                cf_cbzd = drcfmx["CF_CBZD"], 
                zddm = zddm,
                zdmc = zdmc,
                bldm = "",
                blmc = "",
                zzbw = "",
                zzbwms = "",
                zzss = "",
                zzssms = "",
                zzsfh = "",
                blqk = "",
                fbsj = GetDateTimeToString(drcfmx["FBRQ"], 19),
                hjsj = GetDateTimeToString(drcfmx["CF_CFRQ"], 19),
                hjf = "",
                ymszcfsj = GetDateTimeToString(drcfmx["CF_CFRQ"], 19), 
                kyxx = "Z",
                ysddrddx = "1"
            };

            // Shares CFID and CF_CFH with the visit upload, so one prescription can have status
            // rows under several LB codes.
            Run(IlbEnum.JkMzZdxx, model, drcfmx["CFID"], drcfmx["CF_CFH"], drcfmx["BZ"], out string outstr);
        }

        private static string GetZdbm(DataRow drcfmx, out string zdmc)
        {
            // Only the text before the first space of CF_CBZD is used, split on '|'. "code|name
            // other" gives code and name; text without '|' gives code "-" and the whole first word
            // as name.
            string[] zdstr = DataConversion.GetValueString(drcfmx["CF_CBZD"]).Split(' ')[0].Split('|');

            string zddm = "";
            zdmc = "";
           
            // An empty CF_CBZD splits into one empty part, which gives code "-" and an empty name.
            // "a|b|c" gives code a and name b, and c is dropped.
            if (zdstr.Length == 1) 
            {
                zddm = "-";
                zdmc = zdstr[0];
            }
            else 
            {
                zddm = zdstr[0];
                zdmc = zdstr[1];
            }

            return zddm;

        }


        #endregion

        #region 门诊处方数据
        /// <summary>
        /// 门诊处方数据
        /// </summary>
        /// <param name="drcfmx"></param>
        public static void JkMzCfSave(DataRow drcfmx)
        {
            string hyysd = DataConversion.GetValueString(drcfmx["CF_HYY"]);
            string hysjsj = GetDateTimeToString(drcfmx["FYSJ"], 19);
            // GetYsbm is called even when CF_HYY is empty. Its result is replaced below in that
            // case.
            string hyysdm = MyPublic.GetYsbm("", DataConversion.GetValueString(drcfmx["CF_HYY"]))[3];
            string szy = DataConversion.GetValueString(drcfmx["CF_YS"]);
            string szyrq = GetDateTimeToString(drcfmx["CF_CFRQ"], 19);
            string jsdm = MyPublic.GetYsbm("", szy)[3];

            // With no CF_HYY reviewer, the prescribing doctor, prescription time and doctor code
            // fill all reviewer, dispenser and checker fields.
            if (string.IsNullOrEmpty(hyysd))
            {
                hyysd = szy;
                hysjsj = szyrq;
                hyysdm = jsdm;
            }
            // One name, code and time fill the review, dispensing, checking and verification slots
            // alike. UPID "中" sends cfqf "1", and any other value sends "3".
            var model = new
            {
                cfhm = drcfmx["CF_CFH"],
                hisid = drcfmx["CFID"],
                cf_bah = drcfmx["CF_BAH"],
                cf_xm = drcfmx["CF_XM"],
                cf_sfz = drcfmx["CF_SFZ"],
                cf_dakh = drcfmx["CF_DAKH"],
                cf_nl = drcfmx["CF_NL"],
                cfqf = DataConversion.GetValueString(drcfmx["UPID"]) == "中" ? "1" : "3",
                cf_ts = drcfmx["CF_TS"],
                cf_ksdm = ZnHisInterface.IybPublic.GetKsbm(DataConversion.GetValueString(drcfmx["CF_KS"])),
                cf_ksmc = drcfmx["CF_KS"],
                cf_szyldm = jsdm,
                cf_szylmc = drcfmx["CF_YS"],
                cf_szysj = szyrq,
                cf_hyysdm = hyysdm,
                cf_hyysmc = hyysd,
                cf_hyysj = hysjsj,
                cf_ldyszm = hyysdm,
                cf_ldyszmc = hyysd,
                cf_ldksj = hysjsj,
                cf_fhysdm = hyysdm,
                cf_fhysmc = hyysd,
                cf_fhksj = hysjsj,
                cf_bddm = hyysdm,
                cf_bdmc = hyysd,
                cf_bdksj = hysjsj,
                cf_cfzt = "1",
                fzxm = drcfmx["CF_XM"],
                fzksj = hysjsj,
                fzsfzh = "",
                fzdsfzh = "",
                fzdzm="", 
                cf_bdj=drcfmx["CF_BDYS"],
                kysj = "",
                scsj= szyrq,
                kyxx = "Z"
            };



            // The prescription header is recorded under CFID. Its detail lines follow with no HIS
            // id.
            Run(IlbEnum.JkMzCf, model, drcfmx["CFID"], drcfmx["CF_CFH"], drcfmx["BZ"], out string outstr);

            // Uploading a prescription always uploads its detail lines straight after, whatever
            // the header result.
            JkMzCfmxSave(drcfmx);

        }
        #endregion
        #region 门诊处方明细
        /// <summary>
        /// 获取处方表
        /// </summary>
        /// <param name="drcfmx"></param>
        /// <returns></returns>
        static DataTable GetCfq(DataRow drcfmx)
        {
            // {0} is the table name and {1} the prescription number. The number is quoted through
            // SqlText before it is inserted.
            string strsql = " SELECT * FROM {0} WHERE CF_CFH='{1}' ";

            // Lines are looked for in cf_cfqzx first, and cf_cfqj is used only when that gives
            // none.
            var dt = _runsql.GetDataTableSql(string.Format(strsql, "cf_cfqzx", SqlText(drcfmx["cf_cfh"])), "cfq");
            if(dt.Rows.Count==0)
            {
                dt = _runsql.GetDataTableSql(string.Format(strsql, "cf_cfqj", SqlText(drcfmx["cf_cfh"])), "cfq");
            }
            if (dt.Rows.Count == 0)
            {
                // With no lines in either table the user is told and an empty table goes back, so
                // callers loop zero times.
                ZnGeneral.JbMess("没有找到处方明细单号: " + drcfmx["cf_cfh"]);
            }
            return dt;
        }

        /// <summary>
        /// 门诊处方明细
        /// </summary>
        /// <param name="drcfmx"></param>
        public static void JkMzCfmxSave(DataRow drcfmx)
        {
            // The line table comes from cf_cfqzx or, failing that, cf_cfqj. An empty result sends
            // nothing.
            DataTable dt = GetCfq(drcfmx);

            // Every line of the prescription carries the prescription time as its upload time, not
            // the moment of sending.
            string cf_cfsj = GetDateTimeToString(drcfmx["CF_CFRQ"], 19);

            foreach (DataRow dr in dt.Rows)
            {
                string yplx = DataConversion.GetValueString(dr["LX"]);
                // Drug type: "西药" gives "0", "中成药" gives "1", anything else "2".
                yplx = (yplx == "西药") ? "0" : ((yplx == "中成药") ? "1" : "2");

                // Dictionary 104 turns the dosage-form text into a code. An empty result is sent
                // as "99".
                string xy_yfdm = MyPublic.GetDictBm(104, DataConversion.GetValueString(dr["XY_JX"]));

                // dqbj is "1" only when ZY_LX is exactly "po", and "9" otherwise. ypzyl and sl
                // both take XY_ZJL, and the line ID fills cfmxhm.
                var model = new
                {
                    cfmxhm = dr["ID"],
                    cfhm = drcfmx["CF_CFH"],
                    fymdm = ZnHisInterface.MyYbPublic.GetFymBm(dr["XY_FYM"]),
                    lx = yplx,
                    cfxmdm = dr["XMBM"],
                    ypmc = dr["XY_YM"],
                    ypgg = dr["XY_GG"],
                    yfdm = string.IsNullOrEmpty(xy_yfdm) ? "99": xy_yfdm,
                    jxpz = dr["XY_JX"],
                    djl = dr["XY_DJL"],
                    djdwpz = dr["XY_DW"],
                    cs = "99",
                    dqbj = ZnGeneral.GetValueString(dr["ZY_LX"]) == "po" ? "1" : "9",
                     plyz = dr["ZY_LX"],
                    ypzyl = dr["XY_ZJL"],
                    fysj = dr["XY_TS"],
                    xdcfts = "",
                    mzdypchfcfh = "",
                    hbffcljflx = "",
                    fslx = "",
                    sffsbs = "",
                    ypbzxx = "",
                    zsbz = "",
                    psjg = "",
                    ypxl = dr["XY_SJ"],
                    sl = dr["XY_ZJL"],
                    jsje = dr["XY_SE"],
                    bz = "",
                    scsj = cf_cfsj,
                    kyxx = "Z",
                    fypz = "XY_DW"
                };
                // Detail lines are recorded under the prescription number with no HIS id, so they
                // cannot be cancelled one by one.
                Run(IlbEnum.JkMzCfmx, model, null, drcfmx["CF_CFH"], "", out string outstr);
            }
        }
        #endregion
        #region 门诊费用结算

        /// <summary>
        /// Sends the outpatient settlement header, then its detail lines. The insurance amounts
        /// come from the matching GZ_YBMAIN row rather than from the prescription.
        /// </summary>
        public static void JkMzFyjsSave(DataRow drcfmx)
        {
            var drybCf = GetYbDr(drcfmx);
            // Settlement needs the insurance claim row matching the prescription number; without
            // one nothing is sent and the detail step is skipped as well.
            if (drybCf == null)
            {
                return;
            }
            string cf_cfsj = GetDateTimeToString(drcfmx["CF_CFRQ"], 19);

            // Insurance person numbers and fund amounts are PRM_ columns of the claim row. cfqf is
            // taken from UPLOAD, and hyys is the user held by _hisClass.
            var model = new
            {
                cfhm = drcfmx["cf_cfh"],
                grbh = drybCf["PRM_AKC190"],
                ykbh = drybCf["PRM_YKA103"],
                cf_bah = drcfmx["CF_BAH"],
                cf_xm = drcfmx["CF_XM"],
                xbz = drybCf["PRM_AAC002"],
                rybz = drybCf["PRM_AAC001"],
                cf_nl = drcfmx["CF_NL"],
                jslx = "1",
                cfqf = drcfmx["UPLOAD"],
                cf_ks = ZnHisInterface.IybPublic.GetKsbm(DataConversion.GetValueString(drcfmx["CF_KS"])),
                cf_ksmc = drcfmx["CF_KS"],
                zffs = "01",
                hyys = _hisClass._usr,
                hysj = cf_cfsj,
                jslb = "2",
                zfxx = 0,
                zhzhfdbzfy = drybCf["PRM_YKA055"],
                lxhbzfy = drybCf["PRM_YKA248"],
                zdzhzffy = drybCf["PRM_YKA057"],
                dbzhzffy = drybCf["PRM_YKA056"],
                bzqftqjljebz = 0,
                bz = "",
                kyxx = "Z",
                scsj = cf_cfsj,
                hisid = drcfmx["CFID"]
            };
            Run(IlbEnum.JkMzFyjs, model, drcfmx["CFID"], drcfmx["CF_CFH"], drcfmx["BZ"], out string outstr);

            // The detail step queries GZ_YBMAIN again itself, so it can also be called alone under
            // the same rule.
            JkMzFyjsmxSave(drcfmx);
        }
        /// <summary>
        /// Returns null when there is no claim row, after telling the user. Callers return at once
        /// in that case.
        /// </summary>
        static DataRow GetYbDr(DataRow drcfmx)
        {
            // GZ_YBMAIN is matched on ZY_ZYH against the prescription number, and only the first
            // matching row is used.
            DataTable dt = _runsql.GetDataTableSql($"SELECT * FROM GZ_YBMAIN Where ZY_ZYH='{SqlText(drcfmx["cf_cfh"])}'", "GZ_YBMAIN");
            if (dt.Rows.Count == 0)
            {
                ZnGeneral.JbMess($"没有找到处方号:{drcfmx["cf_cfh"]}的报销记录!", 1);
                return null;
            }
            return dt.Rows[0];
        }
        #endregion
        #region 门诊费用明细结算
        /// <summary>
        /// 门诊费用明细结算
        /// </summary>
        /// <param name="drcfmx"></param>
        public static void JkMzFyjsmxSave(DataRow drcfmx)
        {
            // A missing claim row ends the call before the line tables are read.
            var drybCf = GetYbDr(drcfmx);
            if (drybCf == null)
            {
                return;
            }
            DataTable dt = GetCfq(drcfmx);

            string cf_cfsj = GetDateTimeToString(drcfmx["CF_CFRQ"], 19);

            foreach (DataRow dr in dt.Rows)
            {
                string ybybm,ybmc;
                ybybm = GetYbBmMc(dr, out ybmc);
                // setlid and cfmxhm both take the line ID, and jslsh is empty. The insurance code
                // and name come from GetYbBmMc for each line.
                var model = new
                {
                    cfmxhm = dr["ID"],
                    cfhm = drcfmx["cf_cfh"],
                    jslsh = "",
                    setlid = dr["ID"],
                    grbh = drybCf["PRM_AKC190"],
                    ykbh = drybCf["PRM_YKA103"],
                    cfxmdm = dr["XMBM"],
                    ypmc = dr["XY_YM"],
                    ybylsfwdm= ybybm,
                    ybylsfwmc = ybmc,
                    ypdw = dr["XY_DW"],
                    ypxl = dr["XY_SJ"],
                    ypzyl = dr["XY_ZJL"],
                    jsje = dr["XY_SE"],
                    kjbz = "",
                    fzxtlx = "",
                    fzxtdm = "",
                    tjjgbz = 0,
                    bz = "",
                    kyxx = "Z",
                    scsj = cf_cfsj,
                    hisid = drcfmx["CFID"],
                    fymdm = ZnHisInterface.MyYbPublic.GetFymBm(dr["XY_FYM"])
                };
                // Like the other detail uploads, no HIS id is passed, so these lines get no status
                // row.
                Run(IlbEnum.JkMzFyjsmx, model, null, drcfmx["CF_CFH"], "", out string outstr);
            }
        }

        /// <summary>
        /// Runs two queries per line, so a prescription with n lines makes 2n lookups here.
        /// </summary>
        private static string GetYbBmMc(DataRow dr, out string ybmc)
        {
            string ret=string.Empty;
            ybmc = string.Empty;
            // The item code leads to the drug code in YP_YPXXB, then to the insurance name in
            // GZ_YBXM. Empty strings are returned when a step finds no row; the code can be set
            // while the name stays empty.
            var dtxm = _runsql.GetDataTableSql($"SELECT * FROM YP_YPXXB WHERE YP_XMBM='{SqlText(dr["XMBM"])}'","ypxxb");
            if(dtxm.Rows.Count > 0)
            {
                 // The trimmed drug code is returned even when no GZ_YBXM row matches, so a code
                 // can be sent with an empty name.
                 ret = DataConversion.GetValueString(dtxm.Rows[0]["YP_YPBM"]).Trim();
                var dt2 = _runsql.GetDataTableSql($@"SELECT *  FROM  GZ_YBXM  WHERE YKA002='{SqlText(ret)}'", "GZ_YBXM");
                if (dt2.Rows.Count > 0) 
                {
                    ybmc = DataConversion.GetValueString(dt2.Rows[0]["yka003"]).Trim();
                }

            }
            return ret;

        }

        #endregion
        #region 个人档案信息
        /// <summary>
        /// 个人档案信息
        /// </summary>
        /// <param name="dr"></param>
        public static void JkMzGrdaxxSave(DataRow dr)
        {
            // fzsj is a 19-character date-time string, so Substring(11) gives the time part; an
            // empty or short value would make it throw.
            string fzsj= GetDateTimeToString(dr["FZSJ"], 19);

            // cfhm is the fixed "1". CF_BAH fills cf_dakh, cf_bahid and cf_jzxs, and CF_DH fills
            // both phone fields. cf_sj keeps the first 8 characters of the reformatted FZSJ time,
            // and the history and count fields are fixed "0" values.
            var model = new
            {
                cfhm = "1",
                cf_dakh = dr["CF_BAH"],
                cf_xm = dr["CF_XM"],
                cf_xbdm = DataConversion.GetValueString(dr["CF_XB"])=="男" ? "1": "2",
                cf_csrq = GetDateTimeToString(dr["CF_CSRQ"], 19).Replace("-", "/"),
                cf_mzdm = "90",
                cf_gjdm = "90",
                cf_sg = dr["CF_TZ"],
                cf_mm = "中国",
                cf_sfdm = "",
                cf_mzmc = dr["CF_MC"],
                cf_hyzk = "3",
                cf_sfz = dr["CF_SFZ"],
                cf_yb = "0",
                cf_gzdw = "",
                cf_dh = dr["CF_DH"],
                cf_lxdh = dr["CF_DH"],
                cf_xzz = dr["CF_DZ"],
                cf_hkdz = dr["CF_DZ"],
                cf_lxr = "",
                cf_bahid = dr["CF_BAH"],
                cf_jzxs = dr["CF_BAH"],
                cf_badh = dr["CF_DAKH"],
                cf_wxyx = "0",
                cf_dafs = "4",
                cf_lxrgx = "",
                cf_txms = "1",
                cf_bxdm = "",
                cf_gms = "0",
                cf_jzs = "0",

                cf_cs = "0",
                cf_fes = "0",
                cf_shs = "0",
                cf_sss = "0",
                cf_yss = "0",
                cf_yzs = "0",
                cf_smd = "",
                cf_yyzmxx = "1",
                cf_hch = "",
                cf_jgws = "1",


                cf_sj = GetDateTimeToString( DataConversion.GetValueDateTime(fzsj), 8),  
                cf_sjsj = fzsj.Substring(11),
                fzsj = fzsj,
                   kyxx = "Z",
                jzzt = "",
                jzrq = ""
            };

            // The status row records the row id with CF_BAH as its document number.
            Run(IlbEnum.JkMzGrdaxx, model, dr["id"],  dr["CF_BAH"], "", out string outstr);

        }
        #endregion
        #region 药房入库单
        /// <summary>
        /// 药房入库单
        /// </summary>
        /// <param name="dr"></param>
        public static void JkYkyfYfrkdSave(DataRow dr)
        {
            // yfszsbm is the ID from di_YKYF whose MC equals the store name. Staff codes here take
            // element [0] of GetYsbm, while the outpatient uploads take element [3].
            var model = new
            {
                rkdhm = dr["RZ_RKDH"], //入库单号码
                vcsrkdhm = "", //被冲销入库单号码
                yfszsbm = _runsql.GetDataBaseValue<int>($"SELECT TOP 1 ID FROM di_YKYF WHERE MC='{SqlText(dr["RZ_CKMC"])}'"),
                yfszsmc = dr["RZ_CKMC"],
                rksbm = "",
                rks = "",
                rklbdm = "7",
                rklbmc = "其他",
                rkztdm = "1",
                zdbm = MyPublic.GetYsbm("", DataConversion.GetValueString(dr["RZ_ZDR"]))[0],
                zdxm = dr["RZ_ZDR"],
                zfrbm = MyPublic.GetYsbm("", DataConversion.GetValueString(dr["RZ_ZDR"]))[0] ,
                zfrxm = dr["RZ_ZDR"],
                shrbm = MyPublic.GetYsbm("", DataConversion.GetValueString(dr["RZ_YSR"]))[0] ,
                shrxm = dr["RZ_YSR"],
                rkrq = GetDateTimeToString(dr["RZ_RKRQ"], 19),
                shrq = GetDateTimeToString(dr["RZ_YSRQ"], 19),
                bz = dr["RZ_BZ"],
                scsj = GetDateTimeToString(DateTime.Now, 19),
                kyxx = "Z"
            };

            // The receipt header is recorded under its ID and RZ_RKDH. The detail lines that
            // follow are recorded without an ID.
            Run(IlbEnum.JkYkyfYfrkd, model, dr["ID"], dr["RZ_RKDH"], "", out string outstr);
            // Receipt details are read from YP_RKSCHEDULE by receipt number; a receipt with no
            // lines sends only its header.
            JkYkyfYfrkmxSave(dr);
        }

        #endregion
        #region 药房入库明细

        /// <summary>
        /// 药房入库明细
        /// </summary>
        /// <param name="drz"></param>
        public static void JkYkyfYfrkmxSave(DataRow drz)
        {
            //从入库明细表取记录保存
            DataTable dtmx = _runsql.GetDataTableSql($"SELECT * FROM YP_RKSCHEDULE WHERE RZ_RKDH='{SqlText(drz["RZ_RKDH"])}'", "YP_RKSCHEDULE");

            if (dtmx.Rows.Count == 0)
            {
                return;
            }

            foreach (DataRow dr in dtmx.Rows)
            {
                // yphsxl takes YP_SJX when YP_DWX matches the receipt unit YP_RKDW as text, and
                // YP_SJZ otherwise. The drug class and fee codes are fixed at "01", and the upload
                // time is the sending moment.
                var model = new
                {
                    rkdmxhm = dr["ID"],
                    rkdhm = dr["RZ_RKDH"],
                    yplbdm = "01",
                    fydm = "01",
                    cfxmdm = dr["YP_XMBM"],
                    cfxmmc = dr["YP_MC"],
                    gg = dr["YP_GG"],
                    rksl = dr["YP_RKSL"],
                    rkdw = dr["YP_RKDW"],
                    rkjj = dr["YP_RKJJ"],
                    yphsxl = DataConversion.GetValueString(dr["YP_DWX"])== DataConversion.GetValueString(dr["YP_RKDW"]) ? dr["YP_SJX"]:dr["YP_SJZ"],
                    ph = dr["YP_PH"],
                    spm = "",
                    scqymc = dr["YP_SCDW"],
                    yxrq = GetDateTimeToString(dr["YP_YXQ"], 19),
                    kyxx = "Z",
                    bz = "",
                    scsj = GetDateTimeToString(DateTime.Now, 19)
                };

                Run(IlbEnum.JkYkyfYfrkmx, model, null, drz["RZ_RKDH"], "", out string outstr);
            }
        }
        #endregion
        #region 药房出库单
        /// <summary>
        /// 药房出库单
        /// </summary>
        /// <param name="dr"></param>
        public static void JkYkyfYfypckdSave(DataRow dr)
        {
            // The issue number is read from CZ_RKDH. The store id is looked up in di_YKYF by
            // CZ_CKMC. The issuing clerk CZ_ZDR also fills the receiving-person fields, and the
            // approval slots are left empty.
            var model = new
            {
                ckdhm = dr["CZ_RKDH"], //出库单号码
                vcsckdhm = "", //被冲销出库单号码
                lydhm = "",
                yfszsbm = _runsql.GetDataBaseValue<int>($"SELECT TOP 1 ID FROM di_YKYF WHERE MC='{SqlText(dr["CZ_CKMC"])}'"),//药房设置号
                yfszsmc = dr["CZ_CKMC"],//药房设置名称
                ffrbm = "", //退成药房为退入目标药房代码
                ffr = "", //退成药房为退入目标药房名称
                cklbdm = "1",
                cklbmc = "科室领药",
                ckztdm = "1",
                zdbm = MyPublic.GetYsbm("", DataConversion.GetValueString(dr["CZ_ZDR"]))[0],
                zdxm = dr["CZ_ZDR"],
                ckzdrq = GetDateTimeToString(dr["CZ_CKRQ"], 19),
                ckshbm = MyPublic.GetYsbm("", DataConversion.GetValueString(dr["CZ_JSR"]))[0],
                ckshxm = dr["CZ_JSR"],
                ckshrq = GetDateTimeToString(dr["CZ_CKRQ"], 19),
                ckzfbm = "",
                ckzfxm = "",
                ckzfrq = "",
                yjshbm = "",
                yjshxm = ""  ,
                yjshrq = "",
                zfshbm = "",
                zfshxm = "",
                zfshrq = "",
                jssk = "",
                jsshr = "",
                jsshrq="", 
                rkshbm = "",
                rkshxm = "",
                rkrbm = MyPublic.GetYsbm("", DataConversion.GetValueString(dr["CZ_ZDR"]))[0],
                rkrxm = dr["CZ_ZDR"],
                rkrq = GetDateTimeToString(dr["CZ_CKRQ"], 19),
                lykssj = ZnHisInterface.IybPublic.GetKsbm(DataConversion.GetValueString(dr["CZ_LYKS"])),
                lyksmc = dr["CZ_LYKS"], 
                bz = dr["CZ_BZ"],
                scsj = GetDateTimeToString(DateTime.Now, 19),
                kyxx = "Z",
                xzly="1",
                ckzt="1",
            };

            // The header and its details share the CZ_RKDH number, which is also the document
            // number in the status row.
            Run(IlbEnum.JkYkyfYfypckd, model, dr["ID"], dr["CZ_RKDH"], "", out string outstr);
            // Issue details come from YP_CKSCHEDULE keyed on the same CZ_RKDH number as the
            // header.
            JkYkyfYfypckmxSave(dr);
        }
        #endregion
        #region 药房出库明细
        /// <summary>
        /// 药房出库明细
        /// </summary>
        /// <param name="drz"></param>
        public static void JkYkyfYfypckmxSave(DataRow drz)
        {
            //从出库明细表取记录保存
            DataTable dtmx = _runsql.GetDataTableSql($"SELECT * FROM YP_CKSCHEDULE WHERE CZ_RKDH='{SqlText(drz["CZ_RKDH"])}'", "YP_CKSCHEDULE");

            if (dtmx.Rows.Count == 0)
            {
                return;
            }

            foreach (DataRow dr in dtmx.Rows)
            {
                // ypxl takes CP_SJX when the issue unit CP_CKDW equals CP_DWX as text, and CP_SJZ
                // otherwise. ckdwjj is filled from CP_CKSL.
                var model = new
                {
                    xzly = "1",
                    ckdmxhm = dr["ID"],
                    ypclbz="",
                    ckdhm = dr["CZ_RKDH"],
                    ypzlx = "01",
                    jxlx = "",
                    fyxlbm = "01",
                    cfxmdm = dr["YP_XMBM"],
                    cfxmmc = dr["CP_MC"],
                    gg = dr["CP_GG"],
                    ckdwz = dr["CP_CKDW"],
                    ypxl = DataConversion.GetValueString(dr["CP_CKDW"])== DataConversion.GetValueString(dr["CP_DWX"]) ? dr["CP_SJX"]:dr["CP_SJZ"],
                ckdwjj = dr["CP_CKSL"],
                    jsje = dr["CP_SE"],
                    kfyph = dr["CP_PH"],
                    yxrq = GetDateTimeToString(dr["CP_YXQ"], 19),
                    kyxx = "Z",
                    bz = "",
                    scsj = GetDateTimeToString(DateTime.Now, 19)
                };

                Run(IlbEnum.JkYkyfYfypckmx, model, null, drz["CZ_RKDH"], "", out string outstr);
            }
        }
        #endregion
        #region 门诊费用主表
        /// <summary>
        /// 门诊费用主表
        /// </summary>
        /// <param name="drcfmx"></param>
        public static void JkMzFyzbSave(DataRow drcfmx)
        {
            // Like the settlement header, this needs a GZ_YBMAIN row for the prescription number
            // and stops without one.
            var drybCf = GetYbDr(drcfmx);
            if (drybCf == null)
            {
                return;
            }
            string cf_cfsj = GetDateTimeToString(drcfmx["CF_CFRQ"], 19);
            // grbh is PRM_YKA103 here, where the settlement upload uses PRM_AKC190. The doctor and
            // department fields carry the stored text with no code lookup.
            var model = new
            {
                cfhm = drcfmx["CF_CFH"],
                grbh = drybCf["PRM_YKA103"],
                hisid = drcfmx["CFID"],
                cf_xm = drcfmx["CF_XM"],
                cf_bah = drcfmx["CF_BAH"],
                bxzhzfy= drybCf["PRM_YKA055"],
                bxbzfy= drybCf["PRM_YKA056"],
                cflrsj= cf_cfsj,
                cf_ysdm= drcfmx["CF_YS"],
                cf_ksdm = drcfmx["CF_KS"],
                dyhcfh = drcfmx["cf_cfh"],
                kyxx = "Z",
                cflrrq = cf_cfsj,
            };
            Run(IlbEnum.JkMzFyzb, model, drcfmx["CFID"], drcfmx["CF_CFH"], drcfmx["BZ"], out string outstr);

            // Fee details are sent after the fee header, whether or not the header was accepted.
            JkMzFymxSave(drcfmx);
        }
        #endregion
        #region 门诊费用明细
        /// <summary>
        /// 门诊费用明细
        /// </summary>
        /// <param name="drcfmx"></param>
        public static void JkMzFymxSave(DataRow drcfmx)
        {
            // Unlike JkMzFyjsmxSave, this does not require a GZ_YBMAIN row. It reads only the line
            // table.
            DataTable dt = GetCfq(drcfmx);

            string cf_cfsj = GetDateTimeToString(drcfmx["CF_CFRQ"], 19);
            foreach (DataRow dr in dt.Rows)
            {
                // An exception on one line is shown and the loop moves on, so later lines are
                // still sent.
                try
                {
                    string ybybm, ybmc;
                    ybybm = GetYbBmMc(dr, out ybmc);
                    string yplx = DataConversion.GetValueString(dr["LX"]);
                    yplx = (yplx == "西药") ? "0" : ((yplx == "中成药") ? "1" : "2");
                    // The doctor and department are the same on every line, but they are looked up
                    // again on every pass.
                    string syys=DataConversion.GetValueString(drcfmx["CF_YS"]);
                    string syysm = MyPublic.GetYsbm("", syys)[3];
                    string cfksdm = ZnHisInterface.IybPublic.GetKsbm(DataConversion.GetValueString(drcfmx["CF_KS"]));
                    // The department code fills dnks, fyks and fyksmc. The prescription time is
                    // used for every time field, and the insurance fund amounts are left empty.
                    var model = new
                    {
                        cfmxhm = dr["ID"],
                        cfhm = drcfmx["CF_CFH"],
                        hisid = drcfmx["CFID"],
                        setlid = "",
                        cfmxid = dr["ID"],
                        cf_bah = drcfmx["CF_BAH"],
                        cf_xm = drcfmx["CF_XM"],
                        cfxmdm = dr["XMBM"],
                        cfxmmc = dr["XY_YM"],
                        fydm = ZnHisInterface.MyYbPublic.GetFymBm(dr["XY_FYM"]),
                        ybxmdm = ybybm,
                        ybxmmc = ybmc,
                        jldw = dr["XY_DW"],
                        dj = dr["XY_SJ"],
                        sl = dr["XY_ZJL"],
                        je = dr["XY_SE"],
                        ybzhzffy = "",
                        ybbzfy = "",
                        shssf = "",
                        shssid = "",
                        shssje = "",
                        tjbz = "",
                        jsbz = "0",
                        scsj = cf_cfsj,
                        dnks = cfksdm,
                        dnksmc = drcfmx["CF_KS"],
                        dnrs = cf_cfsj,
                        dnys = syysm,
                        dnysmc = syys,
                        fyks = cfksdm,
                        fyksmc = cfksdm,
                        fyzb = syysm,
                        fyzbmc = syys,
                        fyrs = cf_cfsj,
                        bamz ="",
                        mxlrsj = cf_cfsj,
                        kyxx = "Z"
                    };

                    // An exception on a line is caught by the handler below, so only that line is
                    // lost.
                    Run(IlbEnum.JkMzFymx, model, null, drcfmx["CF_CFH"], "", out string outstr);
                }
                catch (Exception ex)
                {
                    ZnGeneral.JbMess(ex.ToString());
                }
            }
        }
        #endregion

        #region 医技业务
        /// <summary>
        /// 医技业务
        /// </summary>
        /// <param name="drcfmx"></param>
        public static void JkYjywYjywzbSave(DataRow drcfmx)
        {
            // onjhh holds the doctor text from CF_YS, and onjhxm holds element [3] of GetYsbm for
            // it. They fill the executing and reviewing staff fields.
            string onjhh = DataConversion.GetValueString(drcfmx["CF_YS"]);
            string onjhxm = MyPublic.GetYsbm("", onjhh)[3];
            // With no lines, the not-found message appears here and again when the detail step
            // reads the same lines.
            DataTable dttmp = GetCfq(drcfmx);

            string zddm, zdmc;
            zddm = GetZdbm(drcfmx, out zdmc);
            string djsj = GetDateTimeToString(drcfmx["CF_CFRQ"], 19);
            string ksbm = ZnHisInterface.IybPublic.GetKsbm(DataConversion.GetValueString(drcfmx["CF_KS"]));
            // One exam record is sent per prescription line, each saved under CFID, so a
            // prescription can get several FJ_YLFWSJSC rows.
            foreach (DataRow dr in dttmp.Rows)
            {
                try
                {
                    // jsbm and jsmc come from the diagnosis text through GetZdbm. yljsmxbh links
                    // the record to the line ID that the detail upload also sends.
                    var model = new
                    {
                        djh = drcfmx["CF_CFH"],
                        cf_bah = drcfmx["CF_BAH"],
                        yyhcfh = "",
                        hisid = drcfmx["CFID"],
                        zxzt = "1",
                        cf_xm = drcfmx["CF_XM"],
                        yljgxmbm = dr["XMBM"],
                        yljgxmmc = dr["XY_YM"],
                        dj = dr["XY_SJ"],
                        sl = dr["XY_ZJL"],
                        dw = dr["XY_DW"],
                        je = dr["XY_SE"],
                        zxksbm = ksbm,
                        zxksmc = drcfmx["CF_KS"],
                        zxsj = djsj,
                        zxysmc = drcfmx["CF_YS"],
                        zxysbm = onjhxm,
                        kdksbm = ksbm,
                        kdksmc = drcfmx["CF_KS"],
                        djsj = djsj,
                        shr = onjhh,
                        shrbm = onjhxm,
                        shsj = djsj,
                        jsmc = zdmc,
                        jsbm = zddm,
                        yljsmxbh = dr["ID"],
                        fzysbm = "",
                        fzysxm = "",
                        kyxx = "Z"
                    };
                    // Unlike the other line loops, this passes CFID. With several lines, a
                    // prescription therefore gets several code-29 status rows.
                    Run(IlbEnum.JkYjywYjywzb, model, drcfmx["CFID"], drcfmx["CF_CFH"], drcfmx["BZ"], out string outstr);
                }
                catch (Exception ex) {
                    ZnGeneral.JbMess(ex.ToString());
                }
            }
            // Exam details are always sent after the records, even when some records failed.
            JkYjywYjywmxbSave(drcfmx);
        }
        /// <summary>
        /// 医技业务明细
        /// </summary>
        /// <param name="drcfmx"></param>
        public static void JkYjywYjywmxbSave(DataRow drcfmx)
        {
            // Reads the same lines as the exam records, so both uploads cover the same set of line
            // IDs.
            DataTable dt = GetCfq(drcfmx);
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    string yplx = DataConversion.GetValueString(dr["LX"]);
                    yplx = (yplx == "西药") ? "0" : ((yplx == "中成药") ? "1" : "2");

                    // hisid in this payload is the line ID, not CFID, but Run is given a null HIS
                    // id so no status row is written.
                    var model = new
                    {
                        yljsmxbh = dr["ID"],
                        djh = drcfmx["CF_CFH"],
                        hisid = dr["ID"],
                        yljgxmbm = dr["XMBM"],
                        yljgxmmc = dr["XY_YM"],
                        dj = dr["XY_SJ"],
                        sl = dr["XY_ZJL"],
                        je = dr["XY_SE"],
                        tjjgbz = "0",
                        kyxx = "Z"
                    };

                    // An exception on one line is shown by the handler below, and the loop goes on
                    // to the next line.
                    Run(IlbEnum.JkYjywYjywmxb, model, null, drcfmx["CF_CFH"], "", out string outstr);

                }
                catch (Exception ex)
                {
                    ZnGeneral.JbMess(ex.ToString());
                }
            }
        }

        #endregion


        #endregion

    }
    #endregion



}
