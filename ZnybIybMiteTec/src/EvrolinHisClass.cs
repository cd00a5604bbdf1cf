/*
 * Wraps a medical-insurance transaction interface for outpatient and inpatient work. Each public
 * method builds an EvrolinCallModel from a transaction code plus control and input hashtables, or
 * an XML detail payload, and sends it through EvrolinInterfacClass.Call. It then turns the reply
 * XML into a DataRow or DataTable, writes local tables and shows a message. After a successful
 * Call, transactions that change remote state call Confirm with the returned serial number and
 * check code, and most of them call Cancel when Confirm fails. All shared state is static: the
 * operator code read from an ini file, the SQL runner, the XML helper and a lazily cached code
 * table.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using ZnCommon;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using System.Linq;
using ZnHisInterface.SfClass;
using ZnybIybYinHai.MyClass;
using ZnybIybMiteTec.EvrolinFrm;
using ZnybIybMiteTec.EvrolinModel;

namespace ZnybIybMiteTec.MyClass
{
    /// <summary>
    /// Every member is static, so the fields below are shared by all callers in the process.
    /// Methods are used one transaction at a time, and the order that matters is remote first:
    /// Call, then Confirm or Cancel, then the local database write.
    /// </summary>
    public class EvrolinHisClass
    {
        #region 参数变量
        /// <summary>
        /// 跑sql类
        /// </summary>
        private static readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();

        /// <summary>
        /// 操作员
        /// </summary>
        public static string _strCzy = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "czy", "");

        /// <summary>
        /// Shared XML helper. The methods here use it both to build request documents (XmlInput,
        /// NewXmlNode, XmlAppendChildDt) and to read replies into a DataRow with GetXmlToDr or a
        /// DataTable with GetXmlToDt.
        /// </summary>
        private static readonly YhXmlClass _yhXml = new YhXmlClass();

        /// <summary>
        /// 明细每次上传条数
        /// </summary>
        private const int NumCounts = 50;

        /// <summary>
        /// Loaded once on first use and cached for the process lifetime; later database changes are
        /// not seen.
        /// </summary>
        private static DataTable dtYbdmb;

        /// <summary>
        /// The first get triggers the load. After that the same table instance is returned every
        /// time, so a change one caller makes to its rows is seen by every later caller in the
        /// process.
        /// </summary>
        public static DataTable _dtYbdmb
        {
            get
            {
                if (dtYbdmb == null)
                {
                    dtYbdmb = MyDataConnection.MySql.GetDataTable("GZ_YBDMB");
                }

                return dtYbdmb;
            }
        }
        #endregion

        #region 01密码设置 不用
        /// <summary>
        /// 01密码设置
        /// </summary>
        public static void GetYb02()
        {
            // The dialog chooses the card type that is sent as akc022. An empty choice ends the
            // method before any request is built.
            string strKtype = GetKtype("卡类型");
            if (string.IsNullOrEmpty(strKtype))
            {
                return;
            }

            // The first hashtable holds the control fields and the second holds the input fields;
            // here the input carries the operator code as aae011. The same two-table pattern is
            // used by most transactions below.
            EvrolinCallModel model = new EvrolinCallModel("02",
                new Hashtable() {{"akc022", strKtype}},
                new Hashtable() {{"aae011", _strCzy}}
            );
            // A successful Call is not final on its own. The reply's serial number and check code
            // must be passed to Confirm, and when Confirm fails the same serial number goes to
            // Cancel. When Call itself returns false, this method shows nothing further.
            if (EvrolinInterfacClass.Call(ref model))
            {
                if (EvrolinInterfacClass.Confirm(model.astr_jylsh, model.astr_jyyzm, ""))
                {
                    ZnGeneral.JbMess("密码修改成功!");
                }
                else
                {
                    EvrolinInterfacClass.Cancel(model.astr_jylsh, "");
                    ZnGeneral.JbMess("密码修改不成功，请重试!");
                }
            }
        }
        #endregion

        #region 03人员险种信息查询 人员病种信息查询 04人员身份信息查询
        /// <summary>
        /// 03人员险种信息查询
        /// </summary>
        /// <param name="strKtype"></param>
        /// <returns></returns>
        public static DataRow GetYb03(ref string strKtype)
        {
            return GetYb0304("03", ref strKtype);
        }

        /// <summary>
        /// 04人员身份信息查询
        /// </summary>
        /// <param name="strKtype"></param>
        /// <returns></returns>
        public static DataRow GetYb04(ref string strKtype)
        {
            return GetYb0304("04", ref strKtype);
        }

        /// <summary>
        /// Shared body for 03 and 04, which differ only in the transaction code. The chosen card
        /// type is written back through the ref parameter before any check, so the caller sees it
        /// even when the call fails; on a cancelled dialog it is empty. The method returns the
        /// parsed reply row, or null when the dialog is cancelled or Call fails.
        /// </summary>
        private static DataRow GetYb0304(string strJyh, ref string strKtype)
        {
            strKtype = GetKtype("卡类型");
            if (string.IsNullOrEmpty(strKtype))
            {
                return null;
            }

            EvrolinCallModel model = new EvrolinCallModel(strJyh,
                new Hashtable() {{"akc022", strKtype}});
            if (EvrolinInterfacClass.Call(ref model))
            {
                DataRow dr = _yhXml.GetXmlToDr(model.astr_jysc_xml);
                return dr;
            }

            return null;
        }
        #endregion

        #region 98查询不确定交易
        /// <summary>
        /// 查询不确定交易
        /// </summary>
        public static DataRow GetYb98()
        {
            // Lists uncertain transactions. An empty reply shows a message and returns null.
            // Otherwise the rows are shown with GridShow, and whatever row GridShow returns is
            // handed back to the caller. A failed Call also returns null.
            EvrolinCallModel model = new EvrolinCallModel("98");
            if (EvrolinInterfacClass.Call(ref model))
            {
                DataTable dt = _yhXml.GetXmlToDt(model.astr_jysc_xml);
                if (dt.Rows.Count == 0)
                {
                    ZnGeneral.JbMess("没有不确定交易!");
                }
                else
                {
                    return ZnGeneral.GridShow(dt, "", "");
                }
            }

            return null;
        }
        #endregion

        #region 66查询医院“等级+类型”费用标准
        /// <summary>
        /// 66查询医院“等级+类型”费用标准
        /// </summary>
        public static void GetYb66(ref DataTable dt, string strLb = "")
        {
            // Both the control and input tables are empty, so transaction 66 is sent with no
            // parameters beyond its code. The strLb argument plays no part in the request.
            EvrolinCallModel model = new EvrolinCallModel("66",
                new Hashtable {},
                new Hashtable { });
            if (EvrolinInterfacClass.Call(ref model))
            {
                DataTable dtRun = _yhXml.GetXmlToDt(model.astr_jysc_xml);
                // Replaces the whole table content; the primary key is cleared because the rows
                // built here may repeat.
                dt.Rows.Clear();
                dt.PrimaryKey = null;
                // Each reply row becomes one local row through a fixed mapping. column_name goes
                // to AAA100, column_value to aaa102, aaa101 to aaa103, and aae013 to AAA101. The
                // target table must therefore have those four columns. Lookups ignore case when
                // only one column matches, so AAA100 and aaa102 can be spelled either way.
                foreach (DataRow drRun in dtRun.Rows)
                {
                    DataRow dr = dt.NewRow();
                    dr["AAA100"] = drRun["column_name"];
                    dr["aaa102"] = drRun["column_value"];
                    dr["aaa103"] = drRun["aaa101"];

                    dr["AAA101"] = drRun["aae013"];
                    dt.Rows.Add(dr);
                }
            }
            else
            {
                // When Call fails, the caller's table is left exactly as it was, because clearing
                // only happens on the success path.
                ZnGeneral.JbMess("数据获取失败!");
            }
        }
        #endregion

        #region 60查询门诊大病单病种限价标准  未用  以用Ykf201 Ykf202 Ykf204  Ykf204  Ykf205
        /// <summary>
        /// 
        /// </summary>
        /// <param name="strLx"></param>
        /// <returns></returns>
        private static string GetYb60(string strLx)
        {
            // Returns one price-limit field from the first reply row, chosen by strLx. An unknown
            // strLx, a reply with no rows and a failed call all return an empty string; the failed
            // call also shows a message.
            string sResult = string.Empty;
            EvrolinCallModel model = new EvrolinCallModel("60", null);
            if (EvrolinInterfacClass.Call(ref model))
            {
                DataTable dt = _yhXml.GetXmlToDt(model.astr_jysc_xml);
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    switch (strLx)
                    {
                        case "药品":
                            sResult = dr["ykf201"].ToString();
                            break;
                        case "诊疗":
                            sResult = dr["ykf202"].ToString();
                            break;
                        case "材料":
                            sResult = dr["ykf204"].ToString();
                            break;
                        case "门诊慢特病":
                            sResult = dr["ykf204"].ToString();
                            break;
                        case "住院重症病":
                            sResult = dr["ykf205"].ToString();
                            break;
                    }
                }
            }
            else
            {
                ZnGeneral.JbMess("数据获取失败!");
            }

            return sResult;
        }
        #endregion

        #region 61获取医院药品目录信息
        /// <summary>
        /// 获取医院药品目录信息
        /// </summary>
        /// <param name="dt"></param>
        public static void GetYb61(ref DataTable dt, string strLb = "")
        {
            // Downloads the drug catalogue through the paged method below. Every row added is
            // tagged with the drug type label in aka057_lx.
            GetYb6161a(ref dt, "61", "药品");
        }

        /// <summary>
        /// 61H医院诊疗项目目录信息 61G医院药品目录信息 61a查医院材料目录信息
        /// </summary>
        public static void GetYb6161a(ref DataTable dt, string strJybh, string strLx)
        {
            // Pages the catalogue 3000 rows at a time, offset i*3000, for at most 100 pages
            // (300,000 rows). It stops on the first page with recordcount under 3000. A failed
            // call skips that page and the loop goes on to the next offset.
            for (int i = 0; i < 100; i++)
            {
                // Only xzts changes between pages: 0, 3000, 6000 and so on. The same aae036 value
                // is sent each time. dt is never cleared, so rows already in the caller's table
                // stay, and each page is appended after them.
                Hashtable hs = new Hashtable
                {
                    {"aae036", "1900-01-01"},
                    {"xzts", i * 3000}
                };
                // The model is built fresh for every page because Call fills its reply fields
                // through ref. The input hashtable is empty; all paging parameters travel in the
                // control table.
                EvrolinCallModel model = new EvrolinCallModel(strJybh, hs, new Hashtable());
                if (EvrolinInterfacClass.Call(ref model))
                {
                    DataTable dtRun = _yhXml.GetXmlToDt(model.astr_jysc_xml);
                    //注册要转换的字段
                    Hashtable ht = new Hashtable();
                    ht.Add("aka060", "AKE001"); //医药机构目录编码 
                    ht.Add("aka061", "AKE002"); //医药机构目录名称 
                    ht.Add("aka066", "AKA020"); //最小计价单位 
                    ht.Add("aka082", "AKE003"); //医药机构目录类别
                    ht.Add("aka065", "AKA063"); //医院等级
                    ht.Add("aka067", "AKA052"); //最小使用剂量单位 
                    ht.Add("aka073", "AKA074"); //医保基金支付比例
                    ht.Add("aka078", "YAA027"); //最小计价单位名称 
                    ht.Add("aka076", "BKA005"); //使用剂量 
                    ht.Add("aka077", "YKA007"); //批准文号 
                    ht.Add("aae013", "AAE013"); //备注 
                    ht.Add("aka071", "AKA057"); //医保统一目录编码
                    ht.Add("aka074", "AKA057_JM"); //简码 
                    ht.Add("aka075", "AKA057_GS");
                    ht.Add("aka081", "AKA057_SY"); //首拼 
                    ht.Add("aka083", "AKA057_DB"); //低标
                    ht.Add("aka079", "AKA070_CN"); //自定义码(药品的诊疗编码)
                    // The page is appended to dt before the recordcount check. A short final page,
                    // for example 1200 rows at offset 6000, is therefore kept before the loop
                    // breaks.
                    UpDataYp(dtRun, ref dt, ht, strLx);
                    DataRow drRun = _yhXml.GetXmlToDr(model.astr_jysc_xml);
                    // recordcount is read from the first row of the same reply; exactly 3000 on
                    // the last page means one more, empty, request.
                    if (ZnGeneral.GetValueInt(drRun["recordcount"]) < 3000)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Appends one row to dt per reply row, copying each reply column (key) into the local
        /// column (value); every mapped column has to exist on both sides or the indexer throws.
        /// Rows are only added, never merged, so calling twice duplicates them.
        /// </summary>
        private static void UpDataYp(DataTable dtBak, ref DataTable dt, Hashtable hs, string strLx)
        {
            // Key removed so repeated catalogue codes can be added without a constraint error.
            dt.PrimaryKey = null;
            // The primary key stays null after this method returns, so the caller's table has no
            // key constraint from then on.
            foreach (DataRow drRun in dtBak.Rows)
            {
                DataRow dr = dt.NewRow();
                // Hashtable enumeration order is not defined, but for every mapping passed in by
                // this class each pair writes a different local column. Order therefore does not
                // change the row that results.
                foreach (DictionaryEntry de in hs)
                {
                    // de.Value names the local column and de.Key the reply column. Values are
                    // assigned as objects, so DataRow converts a reply string to the local
                    // column's type and throws if the conversion fails.
                    dr[de.Value.ToString()] = drRun[de.Key.ToString()];
                }

                // An empty type leaves aka057_lx unset, which is how the 90 download adds rows
                // with no catalogue type.
                if (!string.IsNullOrEmpty(strLx))
                {
                    dr["aka057_lx"] = strLx;
                }

                dt.Rows.Add(dr);
            }
        }
        #endregion

        #region 92医院诊疗项目目录信息变更
        /// <summary>
        /// 92医院诊疗项目目录信息变更
        /// </summary>
        public static void GetYb92(ref DataTable dt, string strLb = "")
        {
            // A single unpaged request whose reply is mapped with the 诊疗 type. Here aka073 lands
            // in AKA052, while the drug mapping sends aka073 to AKA074. The same reply name
            // therefore fills a different local column depending on the transaction code.
            Hashtable hs = new Hashtable() {{"aae036", "1900-01-01"}};
            EvrolinCallModel model = new EvrolinCallModel("92", hs, new Hashtable());
            if (EvrolinInterfacClass.Call(ref model))
            {
                DataTable dtRun = _yhXml.GetXmlToDt(model.astr_jysc_xml);
                //注册要转换的字段
                Hashtable ht = new Hashtable();
                ht.Add("aka090", "AKE001"); //医药机构目录编码 
                ht.Add("aka091", "AKE002"); //医药机构目录名称 
                ht.Add("aka066", "AKA020"); //最小计价单位 
                ht.Add("aka071", "AKA057"); //医保统一目录编码
                ht.Add("aka092", "YAA027"); //医药机构诊疗项目单位 
                ht.Add("aka065", "AKA063"); //医院等级
                ht.Add("aka073", "AKA052"); //医保基金支付比例
                UpDataYp(dtRun, ref dt, ht, "诊疗");
            }
        }
        #endregion

        #region 303 医院材料目录信息变更
        /// <summary>
        /// 303 医院材料目录信息变更
        /// </summary>
        public static void GetYb303(ref DataTable dt, string strLb = "")
        {
            // Material changes use their own reply names for the catalogue code, package unit and
            // payment ratio (aka093, aka094, aka096). aka092 goes to the low-mark column here,
            // while in the 92 mapping it goes to the unit column. Rows are tagged 材料.
            Hashtable hs = new Hashtable() {{"aae036", "1900-01-01"}};
            EvrolinCallModel model = new EvrolinCallModel("303", hs, new Hashtable());
            if (EvrolinInterfacClass.Call(ref model))
            {
                DataTable dtRun = _yhXml.GetXmlToDt(model.astr_jysc_xml);
                //注册要转换的字段
                Hashtable ht = new Hashtable();
                ht.Add("aka090", "AKE001"); //医药机构目录编码 
                ht.Add("aka091", "AKE002"); //医药机构目录名称 
                ht.Add("aka066", "AKA020"); //最小计价单位 
                ht.Add("aka093", "AKA057"); //医保统一目录编码
                ht.Add("aka094", "YAA027"); //医药材料包装单位 
                ht.Add("aka065", "AKA063"); //医院等级
                ht.Add("aka096", "AKA052"); //医保基金支付比例
                ht.Add("aka092", "AKA057_DB"); //材料点标
                ht.Add("aka072", "AAE013"); //备注

                UpDataYp(dtRun, ref dt, ht, "材料");
            }
        }
        #endregion

        #region 63 医院服务设施目录信息查询
        /// <summary>
        ///  63 医院服务设施目录信息查询
        /// </summary>
        public static void GetYb63(ref DataTable dt, string strLb = "")
        {
            // Only three columns are mapped for service facilities, and aka071 goes to the
            // hospital-level column AKA063, whereas the drug mapping sends aka071 to AKA057. Rows
            // are tagged 服务.
            Hashtable hs = new Hashtable() {{"aae036", "1900-01-01"}};
            EvrolinCallModel model = new EvrolinCallModel("63", hs, new Hashtable());
            if (EvrolinInterfacClass.Call(ref model))
            {
                DataTable dtRun = _yhXml.GetXmlToDt(model.astr_jysc_xml);
                //注册要转换的字段
                Hashtable ht = new Hashtable();
                ht.Add("aka100", "AKE001"); //医药机构目录编码 
                ht.Add("aka106", "AKE002"); //医药机构目录名称 
                ht.Add("aka071", "AKA063"); //医院等级

                UpDataYp(dtRun, ref dt, ht, "服务");
            }
        }
        #endregion

        #region 90 普通门诊特殊病种病种认定 未用
        /// <summary>
        /// 普通门诊特殊病种病种认定
        /// </summary>
        public static void GetYb90(ref DataTable dt, string strLb)
        {
            // The reply and local names here differ only in case. Because UpDataYp gets an empty
            // type, the rows are appended without setting aka057_lx.
            Hashtable hs = new Hashtable() {{"aae036", "1900-01-01"}};
            EvrolinCallModel model = new EvrolinCallModel("90", hs, new Hashtable());
            if (EvrolinInterfacClass.Call(ref model))
            {
                DataTable dtRun = _yhXml.GetXmlToDt(model.astr_jysc_xml);
                //注册要转换的字段
                Hashtable ht = new Hashtable();
                ht.Add("aka120", "AKA120"); //特殊药品病种代码 
                ht.Add("aka121", "AKA121"); //特殊诊疗病种代码 
                ht.Add("AKA020", "AKA020"); //最小计价单位 
                ht.Add("AAE013", "AAE013"); //备注 

                UpDataYp(dtRun, ref dt, ht, "");
            }
        }
        #endregion

        #region 68 69
        /// <summary>
        /// 68查询
        /// </summary>
        public static void GetYb68()
        {
            // The reply is only displayed. Nothing is written locally, and the row GridShow
            // returns is not used.
            Hashtable hs = new Hashtable() {{"aae036", "1900-01-01"}};
            EvrolinCallModel model = new EvrolinCallModel("68", hs, new Hashtable());
            if (EvrolinInterfacClass.Call(ref model))
            {
                DataTable dtRun = _yhXml.GetXmlToDt(model.astr_jysc_xml);
                ZnGeneral.GridShow(dtRun, "", "");
            }
        }

        /// <summary>
        /// 69查询
        /// </summary>
        public static void GetYb69()
        {
            // Same pattern as 68 with transaction code 69: the reply is displayed and nothing is
            // stored.
            Hashtable hs = new Hashtable() {{"aae036", "1900-01-01"}};
            EvrolinCallModel model = new EvrolinCallModel("69", hs, new Hashtable());
            if (EvrolinInterfacClass.Call(ref model))
            {
                DataTable dtRun = _yhXml.GetXmlToDt(model.astr_jysc_xml);
                ZnGeneral.GridShow(dtRun, "", "");
            }
        }
        #endregion

        #region 100a有权选择的科室选择 99D 定点医药机构参保单位选择信息
        /// <summary>
        /// 100a有权选择的科室选择 
        /// </summary>
        public static void GetYb100a()
        {
            // The insurance type chosen in the dialog becomes aae140. An empty choice ends the
            // method before any table or database query is built.
            string strXz = GetKtype("险种");
            if (string.IsNullOrEmpty(strXz))
            {
                return;
            }

            Hashtable hs = new Hashtable()
            {
                {"aae140", strXz}
            };
            DataTable dtzz = new DataTable();
            dtzz.Columns.Add("aaz307", typeof(string));
            dtzz.Columns.Add("akf001", typeof(string));
            dtzz.Columns.Add("aae386", typeof(string));
            dtzz.Columns.Add("akf015", typeof(string));
            DataTable dtCw = ZnGeneralSql.GetDictDt(ZnDatabaseSysDict.开单科室);
            // Groups zy_cwset by zy_bs. A department name that appears in 12 rows is sent with
            // akf015 = 12. The match below is on the department's display name (DICTREAD), not on
            // its code.
            DataTable dtCwBak =
                _runsqlcommon.GetDataTableSql("SELECT zy_bs,  count(id) as num  FROM  zy_cwset group by zy_bs",
                    "zy_cwset");
            foreach (DataRow dr in dtCw.Rows)
            {
                DataRow drNew = dtzz.NewRow();
                // The code goes to aaz307, and the display name is used for both akf001 and
                // aae386.
                drNew["aaz307"] = dr["DICTBM"];
                drNew["akf001"] = dr["DICTREAD"];
                drNew["aae386"] = dr["DICTREAD"];
                // Bed count per department from zy_cwset; departments with no beds are sent with
                // 100.
                DataRow[] dc = dtCwBak.Select(string.Format("zy_bs='{0}'", dr["DICTREAD"]));
                if (dc.Length != 0)
                {
                    drNew["akf015"] = dc[0]["num"];
                }
                else
                {
                    drNew["akf015"] = 100;
                }
                dtzz.Rows.Add(drNew);
            }

            // This constructor attaches dtzz as a dataset named datasetks next to the control
            // fields. Success or failure is only reported; nothing is written locally.
            EvrolinCallModel model = new EvrolinCallModel("100a", hs, "datasetks", dtzz);
            if (EvrolinInterfacClass.Call(ref model))
            {
                ZnGeneral.JbMess("科室上传成功!");
            }
            else
            {
                ZnGeneral.JbMess("科室上传失败!");
            }
        }

        /// <summary>
        /// 101a有权选择的医师选择
        /// </summary>
        public static void GetYb101a()
        {
            string strXz = GetKtype("险种");
            if (string.IsNullOrEmpty(strXz))
            {
                return;
            }

            Hashtable hs = new Hashtable()
            {
                {"aae140", strXz}
            };
            DataTable dtzz = new DataTable();
            dtzz.Columns.Add("aaz307", typeof(string)); //科室编号
            dtzz.Columns.Add("aac003", typeof(string)); //姓名
            dtzz.Columns.Add("aac004", typeof(string)); //性别
            dtzz.Columns.Add("aac002", typeof(string)); //身份证证号码
            dtzz.Columns.Add("aaz263", typeof(string)); //工号
            dtzz.Columns.Add("akc049", typeof(string)); //资格证书编号
            dtzz.Columns.Add("akc054", typeof(string)); //军队医师证书号
            dtzz.Columns.Add("akc056", typeof(string)); //执业证书编号
            dtzz.Columns.Add("akc281", typeof(string)); //职称证书编号
            dtzz.Columns.Add("aae005", typeof(string)); //联系电话
            dtzz.Columns.Add("aae130", typeof(string)); //备注

            dtzz.Columns.Add("tujpg", typeof(string)); //医师IC卡图像信息
            DataTable dtCw = ZnGeneralSql.GetDictDt(ZnDatabaseSysDict.开单科室);
            // Selects staff flagged as outpatient or inpatient doctors. SqlBit(true) supplies the
            // database's true literal, and the same literal is used for both flags through the
            // repeated {0}.
            DataTable dtCwBak = _runsqlcommon.GetDataTableSql(
                string.Format("SELECT * FROM  YY_DWRYB where MZYS={0} or ZYYS= {0} ",
                    MyDataConnection.MySql.SqlBit(true)),
                "YY_DWRYB");
            foreach (DataRow dr in dtCwBak.Rows)
            {
                DataRow drNew = dtzz.NewRow();
                // Doctors whose department has no dictionary entry are sent with the raw
                // department name as the code.
                DataRow[] dc = dtCw.Select(string.Format("DICTREAD='{0}'", dr["YY_KS"]));
                if (dc.Length == 0)
                {
                    drNew["aaz307"] = dr["YY_KS"];
                }
                else
                {
                    drNew["aaz307"] = dc[0]["DICTBM"];
                }

                drNew["aac003"] = dr["YY_XM"];
                drNew["aac004"] = dr["YY_XB"];
                drNew["aac002"] = dr["YY_BZ"];
                // US_BH is sent as the staff number. GetYsbm returns the same column, so doctor
                // codes uploaded here match the codes put into fee details.
                drNew["aaz263"] = dr["US_BH"];
                drNew["akc049"] = dr["YY_ZC"];
                drNew["akc054"] = "";
                drNew["akc056"] = "";
                drNew["akc281"] = dr["YY_ZY"];
                drNew["aae005"] = dr["YY_DH"];
                drNew["aae130"] = dr["YY_BZ"];

                drNew["tujpg"] = "";
                dtzz.Rows.Add(drNew);
            }

            // Uploads the doctor rows as a dataset named datasetys. As with the department upload,
            // only a message records the outcome.
            EvrolinCallModel model = new EvrolinCallModel("101a", hs, "datasetys", dtzz);
            if (EvrolinInterfacClass.Call(ref model))
            {
                ZnGeneral.JbMess("医师上传成功!");
            }
            else
            {
                ZnGeneral.JbMess("医师上传失败!");
            }
        }

        #endregion

        #region 21入院 22修改办理 23·住院回退
        /// <summary>
        /// 21入院登记 22修改办理
        /// </summary>
        /// <param name="strJybh"></param>
        /// <param name="hsKz"></param>
        /// <param name="hsSr"></param>
        /// <returns></returns>
        public static DataRow UpYb21_22(string strJybh, Hashtable hsKz, Hashtable hsSr, ref DataRow drMain)
        {
            // The caller supplies both hashtables plus drMain, whose XX_ZYH keys the local
            // YH_PZHMAIN row and the tb_blfzxx1 update. drMain also receives every value written
            // to the local row.
            EvrolinCallModel model = new EvrolinCallModel(strJybh, hsKz, hsSr);
            if (EvrolinInterfacClass.Call(ref model))
            {
                // The reply's akc190 is the value passed to both Confirm and Cancel for an
                // admission.
                DataRow drRun = _yhXml.GetXmlToDr(model.astr_jysc_xml);
                if (strJybh != "22" && !EvrolinInterfacClass.Confirm(model.astr_jylsh, model.astr_jyyzm, drRun["akc190"].ToString()))
                {
                    EvrolinInterfacClass.Cancel(model.astr_jylsh, drRun["akc190"].ToString());
                    ZnGeneral.JbMess("住院办理失败!");
                    return null;
                }

                // One local record per inpatient number: an existing row is edited, otherwise a
                // new row is added.
                DataTable dt = MyDataConnection.MySql.GetDataTable("*", "YH_PZHMAIN",
                    string.Format("YKC201='{0}'", SqlText(drMain["XX_ZYH"])));
                DataRow dr;
                if (dt.Rows.Count == 0)
                {
                    // NewRow on the queried table gives a row with the YH_PZHMAIN schema, even
                    // though the query returned no rows. RunDataAdd then inserts it.
                    dr = dt.NewRow();

                    SetRyblDr(ref drMain, ref dr, drRun, hsKz, hsSr);
                    _runsqlcommon.RunDataAdd(dr);
                }
                else
                {
                    dr = dt.Rows[0];
                    SetRyblDr(ref drMain, ref dr, drRun, hsKz, hsSr);
                    // The existing row is edited in place. Columns that none of the three sources
                    // supply keep their stored values.
                    _runsqlcommon.RunDataEdit(dr);
                }

                // Copies the insured person's number, ID number and name back into the patient
                // record keyed by the inpatient number.
                _runsqlcommon.RunMysql(string.Format(
                    "update tb_blfzxx1 set xx_ylzh='{0}',XX_SFZ='{2}',XX_XM='{3}' where xx_zyh='{1}'", SqlText(dr["aac001"]),
                    SqlText(drMain["XX_ZYH"]), SqlText(dr["aac002"]), SqlText(dr["aac003"])));

                // Change (22) returns without Confirm, while admission (21) must be confirmed and
                // is cancelled if confirmation fails. That check runs before the local YH_PZHMAIN
                // row and tb_blfzxx1 are written.
                if (strJybh == "22")
                {
                    ZnGeneral.JbMess("住院修改办理成功!");
                    return drRun;
                }

                ZnGeneral.JbMess("住院办理成功!");
                return drRun;
            }

            return null;
        }

        /// <summary>
        /// 赋值入院登记
        /// </summary>
        /// <param name="drNew"></param>
        /// <param name="drRun"></param>
        /// <param name="hsKz"></param>
        /// <param name="hsSr"></param>
        public static void SetRyblDr(ref DataRow drMain, ref DataRow drNew, DataRow drRun, Hashtable hsKz, Hashtable hsSr)
        {
            // Priority for each column is control fields, then input fields, then the reply; keys
            // are matched in lower case, so the hashtable keys must be lower case. The same value
            // is written to drMain, which therefore must have every column of YH_PZHMAIN.
            foreach (DataColumn dc in drNew.Table.Columns)
            {
                // The loop walks the local table's columns, so fields present only in the reply or
                // the hashtables are ignored. drNew[strZd] still finds an upper-case column,
                // because DataRow lookup by name ignores case when only one column matches.
                string strZd = dc.ColumnName.ToLower();
                if (hsKz.ContainsKey(strZd))
                {
                    drNew[strZd] = hsKz[strZd];
                    drMain[strZd] = hsKz[strZd];
                }
                else if (hsSr.ContainsKey(strZd))
                {
                    drNew[strZd] = hsSr[strZd];
                    drMain[strZd] = hsSr[strZd];
                }
                else if (drRun.Table.Columns.Contains(strZd))
                {
                    drNew[strZd] = drRun[strZd];
                    drMain[strZd] = drRun[strZd];
                }
            }
        }

        /// <summary>
        ///  23-入院办理回退 
        /// </summary>
        public static void GetYb23(BindingSource bs)
        {
            // IsYbJy already shows the message for no selection, or for a patient without akc190,
            // so this method just returns.
            DataRow dr = IsYbJy(bs);
            if (dr == null)
            {
                return;
            }

            Hashtable hsKz = new Hashtable();
            // The hashtable takes the visit fields from the currently selected grid row, which
            // IsYbJy has already checked for a visit number.
            hsKz.Add("akc190", dr["akc190"]);
            hsKz.Add("aac001", dr["aac001"]);
            hsKz.Add("ykc201", dr["XX_ZYH"]);
            // bkc131 carries the operator code read at startup, as in the other reversal and
            // upload transactions.
            hsKz.Add("aae140", dr["aae140"]);


            hsKz.Add("bkc131", _strCzy);
            EvrolinCallModel model = new EvrolinCallModel("23", hsKz);
            if (EvrolinInterfacClass.Call(ref model))
            {
                DataRow drRun = _yhXml.GetXmlToDr(model.astr_jysc_xml);
                // The local admission row is deleted and the grid fields cleared only after
                // Confirm succeeds.
                if (EvrolinInterfacClass.Confirm(model.astr_jylsh, model.astr_jyyzm, drRun["akc190"].ToString()))
                {
                    _runsqlcommon.RunDataDel("YH_PZHMAIN", string.Format("YKC201='{0}'", SqlText(dr["ZY_ZYH"])));
                    // Clearing akc190 makes the grid row fail the visit-number check in IsYbJy, so
                    // a second reversal on the same row is refused locally. DataRow lookup ignores
                    // case, so akc190 and AKC190 name the same column.
                    dr["akc190"] = "";
                    dr["aac001"] = "";
                    dr["ykc201"] = "";
                    dr["aae140"] = "";
                    dr["akc021"] = "";
                    ZnGeneral.JbMess("住院办理回退成功!");
                }
                else
                {
                    EvrolinInterfacClass.Cancel(model.astr_jylsh, drRun["akc190"].ToString());
                    ZnGeneral.JbMess("住院办理回退不成功，请重试!");
                }
            }
        }
        #endregion

        #region 手动匹配明细 31住院费用明细上传 35住院末次明细费用上传 36住院费用明细删除

        /// <summary>
        /// 住院费用上传
        /// </summary>
        /// <param name="drGrid"></param>
        /// <param name="dtCfq"></param>
        public static bool GetYb31(DataRow drGrid, DataTable dtCfq)
        {
            string strValue = string.Empty;
            Hashtable hsKz = new Hashtable();
            // The same control table is sent with every batch; only the XML detail changes between
            // batches.
            hsKz.Add("akc190", drGrid["akc190"]);
            hsKz.Add("aac001", drGrid["aac001"]);
            hsKz.Add("bkc131", _strCzy);
            hsKz.Add("aae140", drGrid["aae140"]);

            bool bResult = true;
            // Number of 50-row batches, rounded up: 120 rows gives Ceiling(120/50m) = 3 batches of
            // 50, 50 and 20. Zero rows gives zero batches, so nothing is sent, yet the totals
            // update and the success message still run.
            int iPage = (int)Math.Ceiling(dtCfq.Rows.Count / (decimal)NumCounts); //共几次
            // Primary key is dropped before cloning so the batch copies carry no key constraint.
            dtCfq.PrimaryKey = null;
            // Clone copies only the schema, so each batch starts from an empty table with the same
            // columns as dtCfq.
            DataTable dt = dtCfq.Clone();
            for (int j = 0; j < iPage; j++)
            {
                // The batch table is reused. Batch j takes source rows j*50 to j*50+49, so for 120
                // rows batch 2 takes rows 100 to 119 and then breaks.
                dt.Rows.Clear();
                for (int i = 0; i < NumCounts; i++) //明细改成50一次  
                {
                    int k = j * NumCounts + i;
                    if (k < dtCfq.Rows.Count)
                    {
                        DataRow drRun = dtCfq.Rows[k];
                        // A DataRow cannot belong to two tables, so the values are copied through
                        // ItemArray into a new row of the batch table. Column order matches
                        // because dt is a clone of dtCfq.
                        dt.Rows.Add(drRun.ItemArray);
                    }
                    else
                    {
                        break;
                    }
                }

                // The XML is built per batch. GetXmlZymx reloads yp_ypxxb on each call, so three
                // batches read that table three times.
                string strXml = GetXmlZymx(drGrid, dt);
                // This constructor takes a prepared XML string instead of an input hashtable.
                EvrolinCallModel model = new EvrolinCallModel("31", hsKz, strXml);
                // A failed batch stops the loop, but batches already sent are not withdrawn here;
                // YH_PZHMAIN keeps its old count and amount in that case.
                if (!EvrolinInterfacClass.Call(ref model))
                {
                    bResult = false;
                    break;
                }
                // Per-batch log line "index_rows:sum of xy_se", shown to the user with the success
                // message.
                strValue = strValue + j.ToString() + "_" + dt.Rows.Count.ToString() + ":" +
                           dt.Compute("sum(xy_se)", "") +
                           "\r\n";
            }

            if (bResult)
            {
                // Stores the row count and xy_se total of the whole set in YH_PZHMAIN, not of the
                // last batch.
                UpYH_PZHMAIN(drGrid["ZY_ZYH"].ToString(), dtCfq.Rows.Count,
                    ZnGeneral.GetValueDecimal(dtCfq.Compute("sum(xy_se)", "")));
                ZnGeneral.JbMess(strValue + "明细上传成功!");
                return true;
            }

            return false;
        }

        /// <summary>
        /// Deletes the uploaded inpatient fee details remotely. After Confirm, NUMS and AKC264 in
        /// YH_PZHMAIN are set to 0, matching an empty upload. When Call fails, the same failure
        /// message is shown as when Confirm fails.
        /// </summary>
        public static void GetYb36(DataRow drGrid)
        {
            Hashtable hsKz = new Hashtable();
            hsKz.Add("akc190", drGrid["akc190"]);
            hsKz.Add("aac001", drGrid["aac001"]);
            hsKz.Add("ykc201", drGrid["ykc201"]);
            hsKz.Add("aae140", drGrid["aae140"]);
            hsKz.Add("bkc131", _strCzy);
            Hashtable hsSr = new Hashtable();
            EvrolinCallModel model = new EvrolinCallModel("36", hsKz, hsSr);
            if (EvrolinInterfacClass.Call(ref model))
            {
                if (EvrolinInterfacClass.Confirm(model.astr_jylsh, model.astr_jyyzm, ""))
                {
                    UpYH_PZHMAIN(drGrid["ZY_ZYH"].ToString(), 0, 0);
                    ZnGeneral.JbMess("住院费用明细删除成功!");
                }
                else
                {
                    ZnGeneral.JbMess("住院费用明细删除失败!");
                }
            }
            else
            {
                ZnGeneral.JbMess("住院费用明细删除失败!");
            }
        }
        #endregion

        #region 41住院费用结算预览 42住院费用结算回退 43 住院费用结算出院登记

        /// <summary>
        ///41 住院费用结算
        /// </summary>
        public static DataRow GetYb41(Hashtable hsKz, Hashtable hsSr, DataRow drGrid)
        {
            // hsKz must contain ykc201. After Confirm it is used as the inpatient number for the
            // stored totals, so a missing key fails only after the remote settlement is confirmed.
            EvrolinCallModel model = new EvrolinCallModel("41", hsKz, hsSr);
            if (EvrolinInterfacClass.Call(ref model))
            {
                DataRow drRun = _yhXml.GetXmlToDr(model.astr_jysc_xml);
                // A call that succeeds but gives no reply row is cancelled in the same way as a
                // failed Confirm.
                if (drRun != null)
                {
                    // Local amounts and the settlement record are written only after Confirm
                    // succeeds; otherwise the transaction is cancelled.
                    if (EvrolinInterfacClass.Confirm(model.astr_jylsh, model.astr_jyyzm, ""))
                    {
                        // Personal share = total (yka100) minus yka137; for example 1000 - 650 =
                        // 350. It is written to three grid fields and to the inpatient total.
                        decimal dZfy = ZnGeneral.GetValueDecimal(drRun["yka100"]);
                        decimal dGrzfy = dZfy - ZnGeneral.GetValueDecimal(drRun["yka137"]);
                        MzZyClass.UpZyBsje(hsKz["ykc201"].ToString(), dZfy, dGrzfy, "");
                        drGrid["GZZFY"] = dZfy;
                        drGrid["fhbzje"] = dGrzfy;
                        drGrid["cf_ybjz"] = dGrzfy;
                        // Stores the reply in YH_PZHZYJS, keyed by its AKC190. GetYb42 later reads
                        // the amounts back from that row.
                        UpYbJs("Z", drRun);
                        return drRun;
                    }

                    EvrolinInterfacClass.Cancel(model.astr_jylsh, "");
                    ZnGeneral.JbMess("住院结算不成功，请重试!");
                }
                else
                {
                    EvrolinInterfacClass.Cancel(model.astr_jylsh, "");
                    ZnGeneral.JbMess("住院结算不成功，请重试!");
                }
            }

            return null;
        }

        /// <summary>
        /// 住院费用结算回退
        /// </summary>
        public static void GetYb42(DataRow drGrid)
        {
            Hashtable hsKz = new Hashtable();
            hsKz.Add("akc190", drGrid["akc190"]);
            hsKz.Add("aac001", drGrid["aac001"]);
            hsKz.Add("ykc201", drGrid["ykc201"]);
            hsKz.Add("aae140", drGrid["aae140"]);
            hsKz.Add("bkc131", _strCzy);
            Hashtable hsSr = new Hashtable();
            // Reads the settlement stored by UpYbJs for this visit number.
            DataTable dt = MyDataConnection.MySql.GetDataTable("*", "YH_PZHZYJS",
                string.Format("AKC190='{0}'", SqlText(drGrid["akc190"])));
            // Reversal needs a stored settlement with a nonzero total; its amounts are sent back
            // as input.
            if (dt.Rows.Count == 0 || ZnGeneral.GetValueDecimal(dt.Rows[0]["yka100"]) == 0)
            {
                ZnGeneral.JbMess("该人员还没有住院结算!");
                return;
            }

            // The four amounts stored at settlement are sent back as input exactly as stored.
            hsSr.Add("yka100", dt.Rows[0]["yka100"]);
            hsSr.Add("ykh011", dt.Rows[0]["ykh011"]);
            hsSr.Add("yka136", dt.Rows[0]["yka136"]);
            hsSr.Add("yka137", dt.Rows[0]["yka137"]);
            EvrolinCallModel model = new EvrolinCallModel("42", hsKz, hsSr);
            if (EvrolinInterfacClass.Call(ref model))
            {
                if (EvrolinInterfacClass.Confirm(model.astr_jylsh, model.astr_jyyzm, ""))
                {
                    // Undoes what 41 wrote: the inpatient totals and three grid fields go to zero,
                    // and the YH_PZHZYJS row for this visit is deleted.
                    MzZyClass.UpZyBsje(drGrid["zy_zyh"].ToString(), 0, 0, "");
                    drGrid["GZZFY"] = "0";
                    drGrid["fhbzje"] = "0";
                    drGrid["cf_ybjz"] = "0";
                    CancelJs("Z", drGrid["akc190"].ToString());
                    ZnGeneral.JbMess("住院结算回退成功!");
                }
                else
                {
                    EvrolinInterfacClass.Cancel(model.astr_jylsh, "");
                    ZnGeneral.JbMess("住院结算不成功，请重试!");
                }
            }
        }

        /// <summary>
        /// 43出院登记
        /// </summary>
        public static void GetYb43(DataRow drGrid)
        {
            // Discharge is keyed only by the visit number and insurance type from the grid row. No
            // operator field is sent.
            Hashtable hsKz = new Hashtable()
            {
                {"akc190", drGrid["akc190"]},
                {"aae140", drGrid["aae140"]}
            };
            EvrolinCallModel model = new EvrolinCallModel("43", hsKz);
            if (EvrolinInterfacClass.Call(ref model))
            {
            }
        }
        #endregion

        #region 公用方法 打印xml组织药品医嘱
        /// <summary>
        /// 打印xml组织药品医嘱
        /// </summary>
        /// <param name="drGrid"></param>
        /// <param name="dtCfq"></param>
        /// <returns></returns>
        private static string GetXmlZymx(DataRow drGrid, DataTable dtCfq)
        {
            // The whole drug and fee-item table is loaded once per call. Each detail row is
            // matched against it in memory.
            DataTable dtypxxb = MyDataConnection.MySql.GetDataTable("yp_ypxxb");
            #region 预创建数据
            // The document is declared gb2312 with root data. nums is the row count of the table
            // passed in, which for uploads is the current batch, not the whole set.
            XmlDocument xmlDoc = _yhXml.XmlInput("gb2312", "data");
            Hashtable htInput = new Hashtable();
            htInput.Add("nums", dtCfq.Rows.Count);
            _yhXml.NewXmlNode(ref xmlDoc, "data", htInput);
            //药品
            DataTable dtypsr = new DataTable();
            dtypsr.Columns.Add("ykc120", typeof(string));
            dtypsr.Columns.Add("ykc125", typeof(string));
            dtypsr.Columns.Add("aka060", typeof(string));
            dtypsr.Columns.Add("aka079", typeof(string));
            dtypsr.Columns.Add("aka061", typeof(string));
            dtypsr.Columns.Add("aka067", typeof(string));
            dtypsr.Columns.Add("aka073", typeof(string));
            dtypsr.Columns.Add("aka065", typeof(string));
            dtypsr.Columns.Add("yka200", typeof(decimal));
            dtypsr.Columns.Add("yka201", typeof(decimal));
            dtypsr.Columns.Add("yka202", typeof(decimal));
            dtypsr.Columns.Add("aka070_yn", typeof(string));
            dtypsr.Columns.Add("bkc044", typeof(decimal));
            dtypsr.Columns.Add("bkc045", typeof(string));
            dtypsr.Columns.Add("aka074", typeof(decimal));
            dtypsr.Columns.Add("bkc046", typeof(string));
            dtypsr.Columns.Add("bkc048", typeof(string));
            dtypsr.Columns.Add("bkc049", typeof(string));
            dtypsr.Columns.Add("aaz307", typeof(string));
            dtypsr.Columns.Add("aae386", typeof(string));
            dtypsr.Columns.Add("ykc121", typeof(string));
            dtypsr.Columns.Add("xzyyspbz", typeof(string));
            //诊疗
            DataTable dtzlsr = new DataTable();
            dtzlsr.Columns.Add("ykc120", typeof(string));
            dtzlsr.Columns.Add("ykc125", typeof(string));
            dtzlsr.Columns.Add("aka090", typeof(string));
            dtzlsr.Columns.Add("aka079", typeof(string));
            dtzlsr.Columns.Add("aka091", typeof(string));
            dtzlsr.Columns.Add("aka065", typeof(string));
            dtzlsr.Columns.Add("aka067", typeof(string));
            dtzlsr.Columns.Add("yka200", typeof(decimal));
            dtzlsr.Columns.Add("yka201", typeof(decimal));
            dtzlsr.Columns.Add("yka202", typeof(decimal));
            dtzlsr.Columns.Add("bkc048", typeof(string));
            dtzlsr.Columns.Add("bkc049", typeof(string));
            dtzlsr.Columns.Add("aaz307", typeof(string));
            dtzlsr.Columns.Add("aae386", typeof(string));
            dtzlsr.Columns.Add("ykc121", typeof(string));
            dtzlsr.Columns.Add("xzyyspbz", typeof(string));
            //床位费用
            DataTable dtcwsr = new DataTable();
            dtcwsr.Columns.Add("ykc120", typeof(string));
            dtcwsr.Columns.Add("ykc125", typeof(string));
            dtcwsr.Columns.Add("aka100", typeof(string));
            dtcwsr.Columns.Add("aka102", typeof(string));
            dtcwsr.Columns.Add("yka200", typeof(decimal));
            dtcwsr.Columns.Add("yka201", typeof(decimal));
            dtcwsr.Columns.Add("yka202", typeof(decimal));
            dtcwsr.Columns.Add("ykc121", typeof(string));

            for (int i = 0; i < dtCfq.Rows.Count; i++)
            {
                DataRow dr = dtCfq.Rows[i];
                // Looks up the drug by name, specification and unit. With no match the row is sent
                // as a non-drug with class "1" and the user is warned; the row is still uploaded.
                DataRow[] dc = dtypxxb.Select(string.Format("YP_MC='{0}' AND YP_GG='{1}' AND YP_DWX='{2}'", dr["XY_YM"],dr["XY_GG"],dr["XY_DW"]));
                string strLb = "1";
                string strType = "";
                if (dc.Length  != 0)
                {
                    // Class 1/2/3 comes from the MEDTYPE text containing 甲, 乙 or neither.
                    if (dc[0]["MEDTYPE"].ToString().IndexOf("甲") != -1)
                    {
                        strLb = "1";
                    }
                    else if (dc[0]["MEDTYPE"].ToString().IndexOf("乙") != -1)
                    {
                        strLb = "2";
                    }
                    else
                    {
                        strLb = "3";
                    }
                    strType= dc[0]["DIRTYPE"].ToString();
                }
                else
                {
                    ZnGeneral.JbMess(string.Format("请核对药品及收费项目信息表!\r\n没有找到:{0} {1} {2}", dr["XY_YM"], dr["XY_GG"], dr["XY_DW"]));
                }
                // Only rows whose DIRTYPE contains 药品 go to the drug table. Everything else goes
                // to the treatment table, including rows not found in yp_ypxxb, where strType
                // stays empty.
                if (strType.IndexOf("药品") != -1)
                {
                    DataRow drsr = dtypsr.NewRow();
                    // ykc120 is the detail row's id, so the same fee keeps the same item number in
                    // every upload.
                    drsr["ykc120"] = dr["id"];
                    drsr["ykc125"] = dr["CF_CFH"];
                    drsr["aka060"] = dr["YPMC"];
                    drsr["aka079"] = dr["XMBM"];
                    drsr["aka061"] = dr["XY_YM"];
                    drsr["aka067"] = dr["XY_DW"];
                    drsr["aka073"] = dr["XY_GG"];
                    drsr["aka065"] = strLb;

                    drsr["yka200"] = dr["XY_SJ"]; //单价
                    drsr["yka201"] = dr["XY_ZJL"]; //数量
                    drsr["yka202"] = dr["XY_SE"]; //金额

                    // A blank or whitespace-only dosage form is sent as 0.
                    string strJx = dr["XY_JX"].ToString().Trim();
                    if (string.IsNullOrEmpty(strJx))
                    {
                        strJx = "0";
                    }

                    drsr["aka070_yn"] = strJx; //剂型
                    drsr["bkc044"] = GetDecimalValue(dr["XY_DJL"]); //单剂量
                    drsr["bkc045"] = "13"; //材料计量单位 
                    drsr["aka074"] = GetDecimalValue(dr["XY_DJL"]); //最小使用剂量

                    drsr["bkc046"] = "SC"; //频次代码

                    // Doctor and department come from the visit row, not the fee row, so every
                    // detail in a batch carries the same doctor and department. GetYsbm and
                    // GetKsbm each run a lookup per detail row.
                    drsr["bkc048"] = GetYsbm(drGrid["XX_MZYS"].ToString()); //医师代码
                    drsr["bkc049"] = drGrid["XX_MZYS"]; //医师名称
                    drsr["aaz307"] = GetKsbm(drGrid["XX_CYKB"].ToString()); //科室代码
                    drsr["aae386"] = drGrid["XX_CYKB"]; //科室名称
                    drsr["ykc121"] =
                        ZnGeneral.GetDateTimeToString(ZnGeneral.GetValueDateTime(dr["ZY_ZXSJ"]),
                            10); //诊疗时间  已记账的时间
                    drsr["xzyyspbz"] = ""; // 新农合院内使用标志 

                    dtypsr.Rows.Add(drsr);
                }
                else
                {
                    DataRow drsr = dtzlsr.NewRow();
                    drsr["ykc120"] = dr["id"];
                    drsr["ykc125"] = dr["CF_CFH"];
                    drsr["aka090"] = dr["YPMC"];
                    drsr["aka079"] = dr["XMBM"];
                    drsr["aka091"] = dr["XY_YM"];
                    drsr["aka065"] = strLb;
                    drsr["aka067"] = dr["XY_DW"];
                    drsr["yka200"] = dr["XY_SJ"]; //单价
                    drsr["yka201"] = dr["XY_ZJL"]; //数量
                    drsr["yka202"] = dr["XY_SE"]; //金额
                    drsr["bkc048"] = GetYsbm(drGrid["XX_MZYS"].ToString()); //医师代码
                    drsr["bkc049"] = drGrid["XX_MZYS"]; //医师名称
                    drsr["aaz307"] = GetKsbm(drGrid["XX_CYKB"].ToString()); //科室代码
                    drsr["aae386"] = drGrid["XX_CYKB"]; //科室名称
                    drsr["ykc121"] =
                        ZnGeneral.GetDateTimeToString(ZnGeneral.GetValueDateTime(dr["ZY_ZXSJ"]),
                            10); //诊疗时间  已记账的时间
                    drsr["xzyyspbz"] = ""; // 新农合院内使用标志 

                    dtzlsr.Rows.Add(drsr);
                }
            }
            // All three dataset nodes are appended, even when empty, so the request always has
            // datasetyp, datasetzl and datasetcw.
            _yhXml.XmlAppendChildDt(ref xmlDoc, dtypsr, "datasetyp");
            _yhXml.XmlAppendChildDt(ref xmlDoc, dtzlsr, "datasetzl");
            _yhXml.XmlAppendChildDt(ref xmlDoc, dtcwsr, "datasetcw");
            return xmlDoc.OuterXml;
            #endregion
        }
        #endregion

        /// <summary>
        /// Overwrites NUMS and AKC264 for one inpatient number. GetYb31 passes the full upload
        /// count and total, and GetYb36 passes zeros. If no row has that YKC201, nothing changes.
        /// </summary>
        private static void UpYH_PZHMAIN(string strZyh, int iNum, decimal dJe)
        {
            _runsqlcommon.RunMysql(string.Format("UPDATE YH_PZHMAIN SET NUMS={0},AKC264={1} where YKC201='{2}'", iNum,
                dJe, SqlText(strZyh)));
        }

        /// <summary>
        /// 拼入sql的文本值，单引号转义
        /// </summary>
        /// <param name="objValue"></param>
        /// <returns></returns>
        private static string SqlText(object objValue)
        {
            // Null becomes an empty string, and single quotes are doubled for SQL literals.
            return objValue == null ? "" : objValue.ToString().Replace("'", "''");
        }

        #region 门特计算公用方法
        /// <summary>
        /// 科室编码
        /// </summary>
        /// <param name="strKs"></param>
        /// <returns></returns>
        public static string GetKsbm(string strKs)
        {
            // Returns the department code for a display name, or the name unchanged when there is
            // no match.
            DataRow[] drCf = ZnGeneralSql.GetDictDt(ZnDatabaseSysDict.开单科室).Select(string.Format("DICTREAD='{0}'", strKs));
            // The department dictionary is fetched on every call, and the inpatient XML builder
            // calls this once per fee row.
            if (drCf.Length != 0)
            {
                strKs = drCf[0]["DICTBM"].ToString();
            }

            return strKs;
        }

        /// <summary>
        /// 医师编码
        /// </summary>
        /// <param name="strYs"></param>
        /// <returns></returns>
        public static string GetYsbm(string strYs)
        {
            // The first staff row with this name wins; with no row the name itself is returned as
            // the code.
            DataTable dt = MyDataConnection.MySql.GetDataTable("*", "YY_DWRYB", string.Format("YY_XM='{0}'", SqlText(strYs)));
            if (dt.Rows.Count > 0)
            {
                strYs = dt.Rows[0]["US_BH"].ToString();
            }

            return strYs;
        }
        #endregion

        #region 门特计算
        /// <summary>
        /// 11 门诊结算
        /// </summary>
        public static decimal GetYb11(Hashtable hsKz, Hashtable hsSr, DataTable dtCfq, DataRow drCfmx, GroupBox groupBox1)
        {
            // hsSr belongs to the caller and is changed. Six keys are added here and nums is added
            // in GetXmlMzmx, so a table that already holds any of them makes Hashtable.Add throw
            // ArgumentException.
            hsSr.Add("ykc101", drCfmx["CF_CFH"]);
            // Department and doctor are converted to codes once here. GetXmlMzmx reuses them for
            // every detail row through ykc102 and ykc103.
            hsSr.Add("ykc102", GetKsbm(drCfmx["CF_KS"].ToString())); //实际值 
            hsSr.Add("ykc103", GetYsbm(drCfmx["CF_YS"].ToString())); //实际值 
            hsSr.Add("ykc106", _strCzy);
            hsSr.Add("yka899", "是"); //实际值 
            hsSr.Add("yka903", "1"); //实际值

            string xmlZymx = GetXmlMzmx(hsSr, drCfmx, dtCfq);
            EvrolinCallModel model = new EvrolinCallModel("11", hsKz, xmlZymx);
            if (EvrolinInterfacClass.Call(ref model))
            {
                DataRow drRun = _yhXml.GetXmlToDr(model.astr_jysc_xml);
                if (drRun != null)
                {
                    // Outpatient settlement is stored only after Confirm succeeds; otherwise the
                    // transaction is cancelled.
                    if (!EvrolinInterfacClass.Confirm(model.astr_jylsh, model.astr_jyyzm, ""))
                    {
                        EvrolinInterfacClass.Cancel(model.astr_jylsh, "");
                        ZnGeneral.JbMess("补偿结算不成功，请重试!");
                        return 0;
                    }

                    // The settlement is stored in YH_PZHMZJS before the return value is computed.
                    UpYbJs("M", drRun);
                    // For example, yka100 = 200 and yka137 = 150 return 50.
                    decimal dGrzfy = ZnGeneral.GetValueDecimal(drRun["yka100"]) -
                                     ZnGeneral.GetValueDecimal(drRun["yka137"]);
                    // Fills every MyTextBox in the group whose Name equals a reply column.
                    foreach (Control ctl in groupBox1.Controls)
                    {
                        // Only direct children of the group box are scanned. Text boxes inside a
                        // nested container are not filled.
                        MyTextBox txt = ctl as MyTextBox;
                        if (txt != null && drRun.Table.Columns.Contains(txt.Name))
                        {
                            txt.Text = drRun[txt.Name].ToString();
                        }
                    }

                    return dGrzfy;
                }
                else
                {
                    EvrolinInterfacClass.Cancel(model.astr_jylsh, "");
                    ZnGeneral.JbMess("补偿结算不成功，请重试!");
                }
            }

            // Zero is returned both on failure and when nothing is owed, so callers cannot tell
            // the two apart.
            return 0;
        }

        /// <summary>
        /// 12 门诊结算回退
        /// </summary>
        public static bool GetYb12(string akc190, string aac001, string ykc101, string aae140, string yka026, string yka100, string ykh011, string yka136, string yka137)
        {
            // The amounts and yka026 arrive as strings and are sent unchanged; yab003 is sent
            // empty.
            bool bResult = false;
            Hashtable hsKz = new Hashtable()
            {
                {"akc190", akc190},
                {"aac001", aac001},
                {"ykc101", ykc101},
                {"aae140", aae140}
            };
            Hashtable hsSr = new Hashtable();
            hsSr.Add("yka026", yka026);
            hsSr.Add("yka100", yka100);
            hsSr.Add("ykh011", ykh011);
            hsSr.Add("yka136", yka136);
            hsSr.Add("yka137", yka137);
            hsSr.Add("bkc131", _strCzy);
            hsSr.Add("yab003", "");
            EvrolinCallModel model = new EvrolinCallModel("12", hsKz, hsSr);
            if (EvrolinInterfacClass.Call(ref model))
            {
                // Success is reported and the local settlement record removed only when Confirm
                // succeeds; otherwise the transaction is cancelled.
                if (EvrolinInterfacClass.Confirm(model.astr_jylsh, model.astr_jyyzm, ""))
                {
                    // Removes the YH_PZHMZJS row for this visit number, undoing the record stored
                    // by GetYb11.
                    CancelJs("M", akc190);
                    bResult = true;
                    ZnGeneral.JbMess("取消结算成功！");
                }
                else
                {
                    EvrolinInterfacClass.Cancel(model.astr_jylsh, "");
                    ZnGeneral.JbMess("取消结算不成功，请重试!");
                }
            }

            return bResult;
        }

        /// <summary>
        /// xml<master0,dataset1,dataset2字段省略>门诊的
        /// </summary>
        /// <param name="hsSr"></param>
        /// <param name="dtCfq"></param>
        /// <returns></returns>
        public static string GetXmlMzmx(Hashtable hsSr, DataRow drCfmx, DataTable dtCfq)
        {
            DataTable dtypxxb = MyDataConnection.MySql.GetDataTable("yp_ypxxb");
            #region 预创建数据
            XmlDocument xmlDoc = _yhXml.XmlInput("gb2312", "data");
            // Adds "nums" to the caller's hsSr, so a second call with the same table throws on the
            // duplicate key.
            hsSr.Add("nums", dtCfq.Rows.Count);
            // hsSr, now including nums, is passed to NewXmlNode for the data root, so master
            // fields and details travel in one document.
            _yhXml.NewXmlNode(ref xmlDoc, "data", hsSr);
            //药品
            DataTable dt1 = new DataTable(); //药品
            dt1.Columns.Add("ykc120", typeof(string));
            dt1.Columns.Add("aka060", typeof(string));
            dt1.Columns.Add("aka079", typeof(string));
            dt1.Columns.Add("aka061", typeof(string));
            dt1.Columns.Add("aka067", typeof(string));
            dt1.Columns.Add("aka073", typeof(string));
            dt1.Columns.Add("aka065", typeof(string));
            dt1.Columns.Add("yka200", typeof(decimal));
            dt1.Columns.Add("yka201", typeof(decimal));
            dt1.Columns.Add("yka202", typeof(decimal));
            dt1.Columns.Add("aka068", typeof(decimal));
            dt1.Columns.Add("aka069", typeof(decimal));
            dt1.Columns.Add("aka067_yn", typeof(string));
            dt1.Columns.Add("aka070", typeof(string));
            dt1.Columns.Add("bkc048", typeof(string));
            dt1.Columns.Add("bkc049", typeof(string));
            dt1.Columns.Add("aaz307", typeof(string));
            dt1.Columns.Add("aae386", typeof(string));
            dt1.Columns.Add("bkc045", typeof(string));
            dt1.Columns.Add("aka074", typeof(decimal));
            dt1.Columns.Add("bkc014", typeof(string));
            //非药品
            DataTable dt2 = new DataTable(); //非药品
            dt2.Columns.Add("ykc120", typeof(string));
            dt2.Columns.Add("aka090", typeof(string));
            dt2.Columns.Add("aka079", typeof(string));
            dt2.Columns.Add("aka091", typeof(string));
            dt2.Columns.Add("aka065", typeof(string));
            dt2.Columns.Add("aka067", typeof(string));
            dt2.Columns.Add("yka200", typeof(decimal));
            dt2.Columns.Add("yka201", typeof(decimal));
            dt2.Columns.Add("yka202", typeof(decimal));
            dt2.Columns.Add("aka073", typeof(string));
            dt2.Columns.Add("aka068", typeof(decimal));
            dt2.Columns.Add("aka069", typeof(decimal));
            dt2.Columns.Add("aka067_yn", typeof(string));
            dt2.Columns.Add("aka070", typeof(string));
            dt2.Columns.Add("bkc048", typeof(string));
            dt2.Columns.Add("bkc049", typeof(string));
            dt2.Columns.Add("aaz307", typeof(string));
            dt2.Columns.Add("aae386", typeof(string));
            dt2.Columns.Add("bkc045", typeof(string));
            dt2.Columns.Add("aka074", typeof(decimal));
            dt2.Columns.Add("bkc014", typeof(string));
            //床位
            DataTable dt3 = new DataTable();
            dt3.Columns.Add("ykc120", typeof(string));
            dt3.Columns.Add("aka100", typeof(string));
            dt3.Columns.Add("aka102", typeof(string));
            dt3.Columns.Add("yka200", typeof(decimal));
            dt3.Columns.Add("yka201", typeof(decimal));
            dt3.Columns.Add("yka202", typeof(decimal));


            for (int i = 0; i < dtCfq.Rows.Count; i++)
            {
                DataRow dr = dtCfq.Rows[i];
                // Rows not found here get class 1 and an empty type with no warning, unlike the
                // inpatient builder, and are sent as non-drug items.
                DataRow[] dc = dtypxxb.Select(string.Format("YP_MC='{0}' AND YP_GG='{1}' AND YP_DWX='{2}'", dr["XY_YM"],
                    dr["XY_GG"], dr["XY_DW"]));
                string strLb = "1";
                string strType = "";
                if (dc.Length != 0)
                {
                    if (dc[0]["MEDTYPE"].ToString().IndexOf("甲") != -1)
                    {
                        strLb = "1";
                    }
                    else if (dc[0]["MEDTYPE"].ToString().IndexOf("乙") != -1)
                    {
                        strLb = "2";
                    }
                    else
                    {
                        strLb = "3";
                    }

                    strType = dc[0]["DIRTYPE"].ToString();
                }

                //药品
                if (strType.IndexOf("药品") != -1)
                {
                    DataRow drsr = dt1.NewRow();
                    // Outpatient items are numbered by their position in dtCfq; inpatient items
                    // use the row id.
                    drsr["ykc120"] = i;
                    drsr["aka060"] = dr["YPMC"]; //药品自编码 
                    drsr["aka079"] = dr["XMBM"]; //药品医药机构目录编号 
                    drsr["aka061"] = dr["XY_YM"]; //药品医药机构目录名称 
                    drsr["aka067"] = dr["XY_DW"]; //药品计量单位
                    drsr["aka073"] = dr["XY_GG"]; //药品规格
                    drsr["aka065"] = strLb; //医院等级

                    drsr["yka200"] = dr["XY_SJ"]; //单价
                    drsr["yka201"] = dr["XY_ZJL"]; //数量
                    drsr["yka202"] = dr["XY_SE"]; //金额

                    drsr["aka068"] = GetDecimalValue(dr["XY_DJL"]); //单剂量
                    // Frequency comes from ZY_CS through GetDecimalValue, so a zero or blank
                    // frequency is sent as 1.
                    drsr["aka069"] = GetDecimalValue(dr["ZY_CS"]); //频次 
                    drsr["aka067_yn"] = dr["XY_DW"]; //计量单位名称
                    drsr["aka070"] = dr["XY_JX"]; //剂型

                    drsr["bkc048"] = hsSr["ykc103"]; //医师代码
                    drsr["bkc049"] = drCfmx["CF_YS"]; //医师名称
                    drsr["aaz307"] = hsSr["ykc102"]; //科室代码
                    drsr["aae386"] = drCfmx["CF_KS"]; //科室名称
                    drsr["bkc045"] = "13"; //材料计量单位名称
                    drsr["aka074"] = GetDecimalValue(dr["XY_DJL"]); //最小使用剂量
                    drsr["bkc014"] = hsSr["ka08"]; //药品备注费

                    dt1.Rows.Add(drsr);
                }
                else
                {
                    DataRow drsr = dt2.NewRow();
                    drsr["ykc120"] = i;
                    drsr["aka090"] = dr["YPMC"]; //项目自编码
                    drsr["aka079"] = dr["XMBM"]; //项目医药机构目录编号
                    drsr["aka091"] = dr["XY_YM"]; //项目医药机构目录名称
                    drsr["aka065"] = strLb; //医院等级
                    drsr["aka067"] = dr["XY_DW"]; //诊疗计量单位
                    drsr["yka200"] = dr["XY_SJ"]; //单价
                    drsr["yka201"] = dr["XY_ZJL"]; //数量
                    drsr["yka202"] = dr["XY_SE"]; //金额
                    drsr["aka073"] = dr["XY_GG"]; //规格

                    drsr["aka068"] = GetDecimalValue(dr["XY_DJL"]); //单剂量
                    drsr["aka069"] = GetDecimalValue(dr["ZY_CS"]); //频次 
                    drsr["aka067_yn"] = dr["XY_DW"]; //计量单位名称
                    drsr["aka070"] = dr["XY_JX"]; //剂型
                    drsr["bkc048"] = hsSr["ykc103"]; //医师代码
                    // Non-drug rows read the doctor and department names from the detail row
                    // itself, while drug rows use drCfmx. dtCfq must therefore contain CF_YS and
                    // CF_KS.
                    drsr["bkc049"] = dr["CF_YS"]; //医师名称
                    drsr["aaz307"] = hsSr["ykc102"]; //科室代码
                    drsr["aae386"] = dr["CF_KS"]; //科室名称
                    drsr["bkc045"] = "13"; //材料计量单位名称
                    drsr["aka074"] = GetDecimalValue(dr["XY_DJL"]); //最小使用剂量
                    drsr["bkc014"] = hsSr["ka08"]; //药品备注费

                    dt2.Rows.Add(drsr);
                }
            }

            _yhXml.XmlAppendChildDt(ref xmlDoc, dt1, "datasetyp");
            _yhXml.XmlAppendChildDt(ref xmlDoc, dt2, "datasetzl");
            _yhXml.XmlAppendChildDt(ref xmlDoc, dt3, "datasetcw");
            return xmlDoc.OuterXml;
            #endregion
        }

        /// <summary>
        /// Missing or zero dose values are sent as 1, because a zero dose is replaced with 1.
        /// </summary>
        private static decimal GetDecimalValue(object objDec)
        {
            decimal dResult = ZnGeneral.GetValueDecimal(objDec);
            // Negative values pass through unchanged; only a value of exactly zero is replaced.
            if (dResult == 0)
            {
                dResult = 1;
            }

            return dResult;
        }
        #endregion

        #region 结算记录
        /// <summary>
        /// 判断是否已经医保结算
        /// </summary>
        /// <param name="bs"></param>
        /// <returns></returns>
        public static DataRow IsYbJy(BindingSource bs)
        {
            // Current is null, or not a DataRowView, when the binding source has no current item
            // or is bound to something other than a DataView.
            DataRowView drv = bs.Current as DataRowView;
            if (drv == null)
            {
                ZnGeneral.JbMess("请选择记录后继续!");
                return null;
            }

            // A row without a visit number (AKC190) counts as not admitted, and null is returned.
            if (string.IsNullOrEmpty(drv["AKC190"].ToString()))
            {
                ZnGeneral.JbMess($"姓名：{drv["xx_xm"]} 个人编号：{drv["AAC001"]} \r\n\r\n该患者还没有进行入院办理！");
                return null;
            }

            // The underlying row is returned, so edits callers make to it show in the bound grid.
            return drv.Row;
        }

        private static void UpYbJs(string strZm, DataRow drRun)
        {
            // "Z" (either case) selects the inpatient settlement table; any other code selects
            // outpatient.
            string strBm = strZm.ToUpper() == "Z" ? "YH_PZHZYJS" : "YH_PZHMZJS";
            // An existing row with the same AKC190 is updated in place; otherwise a new one is
            // inserted.
            DataTable dt = MyDataConnection.MySql.GetDataTable("*", strBm,
                string.Format("AKC190='{0}'", SqlText(drRun["AKC190"])));

            DataRow dr;
            if (dt.Rows.Count == 0)
            {
                dr = dt.NewRow();
            }
            else
            {
                dr = dt.Rows[0];
            }

            // The settlement time comes from the server clock, formatted to 19 characters.
            dr["JSSJ"] = ZnGeneral.GetDateTimeToString(ZnGeneral.GetServerTime(), 19);

            foreach (DataColumn dc in dt.Columns)
            {
                // Only columns present in both the reply and the settlement table are copied. The
                // rest keep their stored values, or their defaults on a new row.
                if (drRun.Table.Columns.Contains(dc.ColumnName))
                {
                    // Decimal columns pass through GetValueDecimal, so empty reply values are
                    // stored as a number instead of text.
                    if (dc.DataType == typeof(decimal))
                    {
                        dr[dc.ColumnName] = ZnGeneral.GetValueDecimal(drRun[dc.ColumnName]);
                    }
                    else
                    {
                        dr[dc.ColumnName] = drRun[dc.ColumnName];
                    }
                }
            }

            if (dt.Rows.Count == 0)
            {
                _runsqlcommon.RunDataAdd(dr);
            }
            else
            {
                _runsqlcommon.RunDataEdit(dr);
            }
        }

        public static void CancelJs(string strZm, string strAKC190)
        {
            // Uses the same code-to-table choice as UpYbJs, and deletes every row with that
            // AKC190.
            string strBm = strZm.ToUpper() == "Z" ? "YH_PZHZYJS" : "YH_PZHMZJS";
            _runsqlcommon.RunDataDel(strBm, string.Format("AKC190='{0}'", SqlText(strAKC190)));
        }
        #endregion

        #region 卡类型 Ktype
        /// <summary>
        /// 默认全部
        /// </summary>
        /// <param name="strLx"></param>
        public static string GetKtype(string strLx)
        {
            string sResult = "";
            // An empty result means the dialog was cancelled; callers treat that as abort.
            Frm卡类型 frmKty = new Frm卡类型(strLx);
            // _strCzy-style fields cannot be read after disposal is relied on, so the result is
            // read from _strKtype before Dispose runs. Cancel or close leaves the result empty.
            if (frmKty.ShowDialog() == DialogResult.OK)
            {
                sResult = frmKty._strKtype;
            }

            frmKty.Dispose();
            return sResult;
        }
        #endregion

        #region 门特清单
        /// <summary>
        /// 清单申请
        /// </summary>
        /// <param name="dtJd"></param>
        public static void Jdsq(Hashtable hsKz, Hashtable hsSr, ref DataTable dtJd)
        {
            // After Confirm, one row is built with dtJd.NewRow from matching reply columns and
            // saved through RunDataAdd. It is not added to dtJd.Rows here.
            EvrolinCallModel model = new EvrolinCallModel("71", hsKz, hsSr);
            if (EvrolinInterfacClass.Call(ref model))
            {
                DataRow drRun = _yhXml.GetXmlToDr(model.astr_jysc_xml);
                if (EvrolinInterfacClass.Confirm(model.astr_jylsh, model.astr_jyyzm, ""))
                {
                    DataRow dr = dtJd.NewRow();
                    foreach (DataColumn dc in dtJd.Columns)
                    {
                        if (drRun.Table.Columns.Contains(dc.ColumnName))
                        {
                            object rObj = drRun[dc.ColumnName];
                            if (dc.DataType == typeof(decimal))
                            {
                                // Decimal columns pass through GetValueDecimal, so a text amount
                                // in the reply is stored as a number.
                                rObj = ZnGeneral.GetValueDecimal(rObj);
                            }

                            dr[dc.ColumnName] = rObj;
                        }
                    }

                    // Date range and extra fields are copied from the request because they are not
                    // taken from the reply.
                    dr["AAE140"] = hsKz["aae140"];
                    dr["RQ1"] = hsKz["ykc501"];
                    dr["RQ2"] = hsKz["ykc505"];
                    dr["YKC516"] = hsSr["ykc516"];
                    dr["YKC518"] = hsSr["ykc518"];
                    _runsqlcommon.RunDataAdd(dr);
                    ZnGeneral.JbMess("清单申请成功!");
                }
                else
                {
                    EvrolinInterfacClass.Cancel(model.astr_jylsh, "");
                    ZnGeneral.JbMess("清单申请失败!");
                }
            }
        }

        /// <summary>
        /// 清单撤销
        /// </summary>
        /// <param name="drJd"></param>
        public static void Jdcx(DataRow drJd)
        {
            // The withdrawal is keyed by the insurance type and visit number stored on the local
            // request row.
            Hashtable hsKz = new Hashtable();
            hsKz.Add("aae140", drJd["AAE140"]);
            hsKz.Add("akc190", drJd["AKC190"]);
            EvrolinCallModel model = new EvrolinCallModel("72", hsKz, new Hashtable());
            if (EvrolinInterfacClass.Call(ref model))
            {
                if (EvrolinInterfacClass.Confirm(model.astr_jylsh, model.astr_jyyzm, ""))
                {
                    // Withdrawal only marks the local row with ISDEL; the row itself is kept.
                    drJd["ISDEL"] = true;
                    _runsqlcommon.RunDataEdit(drJd);
                    ZnGeneral.JbMess("撤销清单申请成功!");
                }
                else
                {
                    EvrolinInterfacClass.Cancel(model.astr_jylsh, "");
                    ZnGeneral.JbMess("撤销清单申请失败!");
                }
            }
        }

        public static void JdQuery(Hashtable hsKz)
        {
            // The reply is displayed only. Nothing is saved, and a null table skips the grid.
            EvrolinCallModel model = new EvrolinCallModel("75", hsKz, new Hashtable());
            if (EvrolinInterfacClass.Call(ref model))
            {
                DataTable dt = _yhXml.GetXmlToDt(model.astr_jysc_xml);
                if (dt != null)
                {
                    ZnGeneral.GridShow(dt, "", "");
                }
            }
        }

        /// <summary>
        /// 打印交单汇总表
        /// </summary>
        /// <param name="drMain"></param>
        public static void Dyjdhzb(DataRow drMain)
        {
            // 73 is confirmed like the state-changing codes. When Confirm fails it is cancelled
            // and a message is shown.
            Hashtable hsKz = new Hashtable()
            {
                {"akc190", drMain["akc190"]},
                {"aae140", drMain["aae140"]},
            };
            var model = new EvrolinCallModel("73", hsKz, new Hashtable());
            if (EvrolinInterfacClass.Call(ref model))
            {
                if (EvrolinInterfacClass.Confirm(model.astr_jylsh, model.astr_jyyzm, ""))
                {
                }
                else
                {
                    EvrolinInterfacClass.Cancel(model.astr_jylsh, "");
                    ZnGeneral.JbMess("打印交单汇总表不成功!");
                }
            }
        }

        /// <summary>
        /// 打印交单明细表
        /// </summary>
        /// <param name="drMain"></param>
        public static void Dyjdmxb(DataRow drMain)
        {
            // Same confirm-or-cancel sequence as the summary print, with transaction code 74.
            Hashtable hsKz = new Hashtable()
            {
                {"akc190", drMain["akc190"]},
                {"aae140", drMain["aae140"]},
            };
            var model = new EvrolinCallModel("74", hsKz, new Hashtable());
            if (EvrolinInterfacClass.Call(ref model))
            {
                if (EvrolinInterfacClass.Confirm(model.astr_jylsh, model.astr_jyyzm, ""))
                {
                }
                else
                {
                    EvrolinInterfacClass.Cancel(model.astr_jylsh, "");
                    ZnGeneral.JbMess("打印交单明细表不成功!");
                }
            }
        }
        #endregion
    }
}
