/*
 * Builds XML requests for a remote review service from outpatient prescription, inpatient stay and
 * item catalogue tables, then posts them and reports the replies. Each public method reads its
 * rows through _runsql or MySql and assembles a WEB_SERVICE tree with _xmlClass. It then hands the
 * tree to RunPost, which shows a wait indicator, posts the owning document to _zsurl and logs both
 * the request and the reply. In MzSh and ZySh a successful post goes on to Returninfo, and only
 * when that succeeds is a confirmation sent that reuses the review GUID. Item codes are classified
 * through the lazily loaded _dtYpxxb cache, and the address comes from the ini file; both are
 * static and shared by all callers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using Ipublic.Iclass;
using SkqExtensions;
using SkqExtensions.SkqControl.ZnLoading;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using ZnHisInterface;
using ZnHisInterface.Models;

namespace ZnybIybShanXiSheng.MyClass
{
    /// <summary>
    /// Static helper for the review service: every request is a WEB_SERVICE document with GUID,
    /// USER_KEY, SERVICE_NAME and PARAMETERS, posted to the address in _zsurl.
    /// </summary>
    public class InterfaceVerify
    {
        /// <summary>
        /// Shared by the methods that read prescription, stay and package rows; their SELECT
        /// statements are composed as text, with values first passed through SqlText.
        /// </summary>
        private static readonly RunSqlCommon _runsql = new RunSqlCommon();
        /// <summary>
        /// One instance builds every request tree and parses every reply.
        /// </summary>
        private static readonly XmlClass _xmlClass = new XmlClass();

        #region 属性
        /// <summary>
        /// Backing field for _dtYpxxb; null means not yet loaded, so assigning null through the
        /// setter makes the next read query the table again.
        /// </summary>
        private static DataTable dtYpxxb;

        /// <summary>
        /// Loaded once on first read and then kept for the process; only rows where YP_SY is true
        /// are cached, so an item outside that set is reported as not found by GetYpxxbDr.
        /// </summary>
        public static DataTable _dtYpxxb
        {
            get
            {
                if (dtYpxxb == null)
                {
                    // The YP_SY filter uses the boolean literal from MySql.SqlBit(true), so the
                    // cache holds only the rows that pass it.
                    dtYpxxb = MySql.GetDataTable("*", "yp_ypxxb", "YP_SY=" + MySql.SqlBit(true));
                    _dtYpxxb = dtYpxxb;
                }
                return dtYpxxb;
            }
            set { dtYpxxb = value; }
        }

        private static string zsurl;

        public static string _zsurl
        {
            // An empty ini value is not cached, so the ini file is read again on every access
            // until a non-empty address is found.
            get
            {
                if (string.IsNullOrEmpty(zsurl))
                {
                    zsurl = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "zsurl", "");
                }
                return zsurl;
            }
            // Assigning a non-empty address overrides the ini value for the rest of the process;
            // assigning an empty one sends the next read back to the ini file.
            set { zsurl = value; }
        }
        #endregion

        //获取审核结果信息
        public static bool Returninfo(string outXml)
        {
            // An empty or null reply counts as failure without any message being shown.
            if (string.IsNullOrEmpty(outXml))
            {
                return false;
            }
            XmlNode statusNode = null;
            XmlNode messageNode = null;
            // The STATUS text decides the result; the MESSAGE attribute of the same node is read
            // on every call but shown only on failure.
            var exitFlag = _xmlClass.QueryXmlNode(outXml, "/WEB_SERVICE/STATUS", out statusNode);
            var message = _xmlClass.QueryXmlNodeAttribute(outXml, "/WEB_SERVICE/STATUS", "MESSAGE", out messageNode);
            // Only the exact text "1" counts as success; any other status leads to the failure
            // message and a false result.
            var result = exitFlag == "1";
            if (result)
            {
                // The reply's ROW elements become a table; with no rows the call still returns
                // true but nothing is shown.
                var dt = _xmlClass.GetXmlToDt(outXml, "WEB_SERVICE//INFORMATION//DATA//ROW");
                if (dt.Rows.Count != 0)
                {
                    // Maps reply column names, keyed with a leading '@', to the captions shown in
                    // the grid.
                    Dictionary<string, string> dic = new Dictionary<string, string>
                        {
                            { "@detailNo", "客户明细编号" },
                            { "@detailNos", "客户明细编号列表" },
                            { "@itemName", "项目名称" },
                            { "@message", "警示信息" },
                            { "@source", "来源" },
                            { "@severity", "异常等级" },
                            { "@type", "审核类型" },
                            { "@execDateTime", "医嘱执行时间" },
                            { "@createDate", "创建时间" },
                            { "@advice", "建议" },
                            { "@amount", "金额" },
                            { "@itemInsuType", "医保类型" }
                        };
                    // Only columns present in the reply are renamed, so a reply that leaves out an
                    // attribute still displays without error.
                    foreach (var item in dic)
                    {
                        if (dt.Columns.Contains(item.Key))
                        {
                            dt.Columns[item.Key].ColumnName = item.Value;
                        }
                    }
                    // The grid is 900 by 400 and titled "审核提示"; the result stays true whenever the
                    // status is "1", whether or not any items were flagged.
                    ZnGeneral.GridShow(dt, 900, 400, "", "审核提示");
                }
            }
            else
            {
                SkqMess.Message(string.Format("失败:{0}", message));
            }
            return result;
        }

        //获取项目类型
        private static int GetItemtype(string xmbm, out DataRow drYpxxb)
        {
            // The lookup shows a message when the code is unknown, so each unknown code in a
            // request produces its own message.
            drYpxxb = GetYpxxbDr(xmbm);
            return GetItemtype(drYpxxb);
        }

        //获取项目类型
        private static int GetItemtype(DataRow drYpxxb)
        {
            // A missing row gives 3, the same value as an item whose yp_bxlb names neither kind.
            if (drYpxxb == null)
            {
                return 3;
            }
            // "药品" is tested before "服务", so a yp_bxlb containing both gives 1, while a value
            // containing only "服务" gives 2.
            if (SkqConvert.ToStr(drYpxxb["yp_bxlb"]).IndexOf("药品") >= 0)
            {
                return 1;
            }
            if (SkqConvert.ToStr(drYpxxb["yp_bxlb"]).IndexOf("服务") >= 0)
            {
                return 2;
            }
            return 3;
        }

        //数据检查
        private static string GetValue(DataRow dr, string fielName)
        {
            // A null row (as ZySh passes when tb_blfzxx3 or zy_fzxxb has no row) or an absent
            // column yields an empty string instead of throwing.
            if (dr != null && dr.Table.Columns.Contains(fielName))
            {
                return SkqConvert.ToStrTrim(dr[fielName]);
            }
            return "";
        }

        //SQL文本转义
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL or
            // DataTable.Select literal; for example O'Neil becomes O''Neil, and null stays null.
            return value?.Replace("'", "''");
        }

        //调用接口
        private static bool RunPost(XmlNode root, out string paraXml, out string outXml)
        {
            // The log is filled across try and finally, so the request and the reply are written
            // together as one entry even when the post fails.
            var sbLog = new System.Text.StringBuilder();
            paraXml = string.Empty;
            outXml = string.Empty;
            try
            {
                // The indicator stays up for the whole blocking post; the finally block closes it
                // on every path.
                ZnLoadingClass.Start(null, "与智审接口通信中，请稍候...");
                // The whole owning document is sent, not only the node passed in, so any node from
                // the request document produces the same text.
                paraXml = root?.OwnerDocument?.OuterXml;
                sbLog.AppendLine($"【入参】:{paraXml}\r\n");
                // HttpPost reports success through its return value and fills outXml by reference;
                // the body is sent as text/plain in UTF-8. Because the finally block runs after
                // this call returns, the logged reply is the one just received.
                return HttpPostGet.HttpPost(_zsurl, paraXml, null, "text/plain", System.Text.Encoding.UTF8, ref outXml);
            }
            catch (Exception ex)
            {
                // The exception text is shown and false is returned with outXml still empty, so
                // the review methods never reach Returninfo.
                ZnLoadingClass.Stop();
                SkqMess.Message("智审接口异常：" + ex);
                return false;
            }
            finally
            {
                ZnLoadingClass.Stop();
                sbLog.AppendLine($"\r\n【出参】:{outXml}\r\n");
                // Every call, successful or not, appends one entry under the yb_web subpath.
                MyYbPublic.LogWrite(SkqConvert.ToStr(sbLog), "\\yb_web");
            }
        }
        /// <summary>
        /// 门诊事前审核
        /// </summary>
        /// <param name="cfh"></param>
        public static bool MzSh(string cfh)
        {
            // Overload for callers that do not need the request and reply text.
            string paraXml, outXml;
            return MzSh(cfh, out paraXml, out outXml);
        }

        /// <summary>
        /// 门诊事前审核
        /// </summary>
        /// <param name="cfh"></param>
        public static bool MzSh(string cfh, out string paraXml, out string outXml)
        {

            // Reads every header row for the prescription number, but only the first one is used.
            var dtCfmxbx = _runsql.GetDataTableSql("select * from cf_cfmxbx where cf_cfh ='" + SqlText(cfh) + "'", "cf_cfmxbx");
            // Throws when cf_cfmxbx has no row for cfh; the first two characters of the number
            // also pick the line table.
            var dr = dtCfmxbx.Rows[0];
            var czlx = SkqConvert.ToStr(dr["cf_cfh"]).Substring(0, 2);
            // For example, a number starting with "MZ", "XC" or "ZC" reads its lines from
            // cf_cfqzx, and any other two-character prefix reads them from cf_cfqj.
            var tableCfq = czlx == "MZ" || czlx == "XC" || czlx == "ZC" ? "cf_cfqzx" : "cf_cfqj";//门诊方式 +14.12.15  增加XC\ZC处理
            // Package headers (lx='名称') are left out here and their package lines are added below,
            // so the service sees the individual items instead of the package.
            var dtCfq = _runsql.GetDataTableSql($"select * from {tableCfq} where cf_cfh ='" + SqlText(cfh) + "' and xy_se>0 and lx<>'名称'", tableCfq);
            // cfq.id is appended with the alias id so each joined row carries an id column for the
            // prescriptionNo built below.
            var fielsTcmx = MySql.GetFiels("zy_TcMx,tc", $"{tableCfq},cfq") + ",cfq.id as id ";
            // Because of the left join, a package header with no match in zy_TcMx still yields one
            // joined row.
            var dtTcmx = _runsql.GetDataTableSql(string.Format("select {1} from {2} cfq left join zy_TcMx tc on cfq.xmbm=tc.cf_cfh where cfq.cf_cfh ='{0}' and cfq.xy_se>0 and cfq.lx='名称'", SqlText(cfh), fielsTcmx, tableCfq), "zy_zyq");
            foreach (DataRow drtc in dtTcmx.Rows)
            {
                // Expanded package lines are appended after the ordinary lines, so the
                // prescription loop sends them last.
                var newRow = dtCfq.NewRow();
                foreach (DataColumn drcol in dtCfq.Columns)
                {
                    // Every column of dtCfq must exist in the joined result, or the indexer
                    // throws.
                    newRow[drcol.ColumnName] = drtc[drcol.ColumnName];
                }
                dtCfq.Rows.Add(newRow);
            }

            #region 构建入参
            // Kept in newguid so that the confirmation sent after a successful review carries the
            // same identifier.
            var newguid = SkqConvert.ToStr(Guid.NewGuid());
            XmlNode paraRoot = _xmlClass.CreateXmlDocument("WEB_SERVICE", "");
            _xmlClass.NewXmlNode(ref paraRoot, "GUID", newguid);
            // Every request here uses user key cn_system and differs by SERVICE_NAME: S003 for
            // outpatients, S013 for inpatients, S903 and S913 for confirmations, and S031 to S033
            // for the catalogue.
            _xmlClass.NewXmlNode(ref paraRoot, "USER_KEY", "cn_system");
            _xmlClass.NewXmlNode(ref paraRoot, "SERVICE_NAME", "S003");

            var parameter = _xmlClass.NewXmlNode(ref paraRoot, "PARAMETERS");

            // Fixed values; the inpatient request sends msgMode 1 and an auditMode as well.
            _xmlClass.NewXmlNode(ref parameter, "workstation", "1");
            _xmlClass.NewXmlNode(ref parameter, "msgMode", "2");

            // cf_cbzd is expected as space-separated "name|code" pairs; entries without exactly
            // one '|' are dropped, so names and codes stay paired by position.
            var arrZd = SkqConvert.ToStr(dr["cf_cbzd"]).Split(new[] { ' ' });
            // For example "A|1 B|2 C" gives diagnosisMc "A|B" and diagnosisDm "1|2", and C is
            // dropped.
            var arrZdm = new List<string>();
            var arrZdmc = new List<string>();
            foreach (var zd in arrZd)
            {
                var strArr = zd.Split(new[] { '|' });
                if (strArr.Length == 2)
                {
                    arrZdmc.Add(strArr[0]);
                    arrZdm.Add(strArr[1]);
                }
            }

            // ysbm.bm supplies doctoNo; the code is looked up from the department and doctor names
            // on the header.
            DwryModel ysbm = IybPublic.GetYsbm(SkqConvert.ToStrTrim(dr["cf_ks"]), SkqConvert.ToStrTrim(dr["cf_ys"]));
            // registerNo joins the patient number with the current date as eight digits, so one
            // patient gets the same number within a day and a different one on another day.
            var parameter2 = new
            {
                registerNo = SkqConvert.ToStr(dr["cf_bah"]) + DateTime.Now.ToString("yyyyMMdd"),
                deptNo = IybPublic.GetKsbm(SkqConvert.ToStr(dr["cf_ks"])),
                deptName = dr["cf_ks"],
                visitTime = SkqConvert.ToDateTimeString(dr["cf_cfrq"]),
                recordTime = SkqConvert.ToDateTimeString(dr["SFSJ"]),
                patientNo = dr["cf_bah"],
                name = dr["cf_xm"],
                age = dr["cf_nl"],
                sex = dr["cf_xb"],
                height = "",
                weight = "",
                bodyTemperature = "",
                pulse = "",
                bloodPressure = "",
                hospitalType = "普通门诊",
                complication = "",
                readingEckb = "true",
                mzNo = dr["cf_cfh"],
                diagnosisDm = string.Join("|", arrZdm.ToArray()),
                diagnosisMc = string.Join("|", arrZdmc.ToArray()),
                diagnosis = "",
                patientAddress = dr["cf_dz"],
                idcardNumber = dr["cf_sfz"],
                tel = dr["cf_dh"],
                maritalStatus = dr["cf_sg"] + "cm",
                nationality = dr["cf_tz"] + "kg",
                organizationCode = "",
                createOrg = "",
                rc = "",
                isSyb = "",
                isTyb = "",
                isGsb = "",
                doctoNo = ysbm.bm,
                doctoName = dr["cf_ys"],
                fsyzsNo = "",
                fsyzsName = dr["cf_bdys"],
                dsName = "",
                dsJgdm = "",
                hhdm = "",
                hhmc = "",
                certType = "",
                hosNature = "门诊",
                regTime = SkqConvert.ToDateTimeString(dr["cf_cfrq"]),
                jgdm = IybPublic._yyBm,
                jgmc = IybPublic._yyMc,
                jgdjzljgdm = IybPublic._yyDjmc,
                jgdjzljgmc = IybPublic._yyDjbm,
            };
            // The operator attribute is added first; the anonymous object is then passed to
            // NewXmlNodeAttribute to fill the rest of visitInfo.
            var visitInfo = _xmlClass.NewXmlNode(ref parameter, "visitInfo");
            _xmlClass.NewXmlNodeAttribute(ref visitInfo, "operator", dr["cf_sfy"]);
            _xmlClass.NewXmlNodeAttribute(ref visitInfo, parameter2);
            var prescriptions = _xmlClass.NewXmlNode(ref parameter, "prescriptions");
            // One prescription node is written per row of dtCfq, including the expanded package
            // lines.
            foreach (DataRow drcfq in dtCfq.Rows)
            {
                // prescriptionNo joins the line's cf_cfh and id, so cf_cfh MZ01 with id 15 gives
                // MZ01_15. lastUseTime takes the header's cf_cfrq for every line. itemType calls
                // GetItemtype once per line, which shows a message for a code not in the cache and
                // then sends 3.
                var prescription = new
                {
                    prescriptionNo = GetValue(drcfq, "cf_cfh") + "_" + GetValue(drcfq, "id"),
                    itemNo = GetValue(drcfq, "xmbm"),
                    itemName = GetValue(drcfq, "xy_ym"),
                    itemSpec = GetValue(drcfq, "xy_ym"),
                    itemType = GetItemtype(GetValue(drcfq, "xmbm"), out DataRow draddpay),
                    medicalDosageForm = GetValue(drcfq, "xy_fym"),
                    medicalDosageFormNo = MyYbPublic.GetFymBm(GetValue(drcfq, "xy_fym")),
                    conversionRatio = "",
                    conversionSpec = "",
                    certificateNumber = "",
                    packageUnit = "",
                    specification = GetValue(drcfq, "xy_gg"),
                    chargeRatio = "",
                    manufacturer = GetValue(drcfq, "yp_scdw"),
                    amount = GetValue(drcfq, "xy_zjl"),
                    unit = GetValue(drcfq, "xy_dw"),
                    unitPrice = GetValue(drcfq, "xy_sj"),
                    totalAmount = GetValue(drcfq, "xy_se"),
                    medicalProductCatalogueNo = "",
                    speciality = "",
                    dosageUnit = "",
                    dosage = GetValue(drcfq, "xy_fz"),
                    memo = "",
                    medicationPathway = GetValue(drcfq, "xy_jx"),
                    medicationPathwayMc = GetValue(drcfq, "zy_lx"),
                    yaopinyl = "",
                    drugFrequency = GetValue(drcfq, "zy_cs"),
                    nationalDrugCode = GetValue(drcfq, "xy_djl"),
                    hfjsdm = "",
                    siAdvice = GetValue(drcfq, "xy_xd"),
                    prescriptionTypePur = "临时",
                    lastUseTime = SkqConvert.ToDateTimeString(dr["cf_cfrq"]),
                };
                var node = _xmlClass.NewXmlNode(ref prescriptions, "prescription");
                _xmlClass.NewXmlNodeAttribute(ref node, prescription);
            }
            // A specials element holding one special with empty keyName and keyValue is always
            // sent.
            var specials = _xmlClass.NewXmlNode(ref parameter, "specials");
            var special = new
            {
                keyName = "",
                keyValue = ""
            };
            var specialNode = _xmlClass.NewXmlNode(ref specials, "special");
            _xmlClass.NewXmlNodeAttribute(ref specialNode, special);

            #endregion

            // The confirmation result is ignored; the return value reflects only the review.
            var postFlag = RunPost(paraRoot, out paraXml, out outXml);
            // Returninfo runs only after a successful post; a failed post returns false with
            // whatever reply text is in outXml.
            if (postFlag)
            {
                postFlag = Returninfo(outXml);
                if (postFlag)
                    Mzblshqr(newguid);
            }
            return postFlag;
        }


        /// <summary>
        /// S903 confirms the outpatient review identified by the given GUID.
        /// </summary>
        private static void Mzblshqr(string newguid1)
        {
            // Built like the review request but with S903 and OPRT_CODE 1; the reply is not
            // examined, so a failed confirmation appears only in the log or in the exception
            // message.
            XmlNode paraRoot = _xmlClass.CreateXmlDocument("WEB_SERVICE", "");
            _xmlClass.NewXmlNode(ref paraRoot, "GUID", newguid1);
            _xmlClass.NewXmlNode(ref paraRoot, "USER_KEY", "cn_system");
            _xmlClass.NewXmlNode(ref paraRoot, "SERVICE_NAME", "S903");
            var parameter = _xmlClass.NewXmlNode(ref paraRoot, "PARAMETERS");
            _xmlClass.NewXmlNode(ref parameter, "OPRT_CODE", "1");

            string paraXml, outXml;
            RunPost(paraRoot, out paraXml, out outXml);
        }

        /// <summary>
        /// 住院事前审核
        /// </summary>
        /// <param name="zyh"></param>
        public static bool ZySh(string zyh)
        {
            // Overload for callers that do not need the request and reply text.
            string paraXml, outXml;
            return ZySh(zyh, out paraXml, out outXml);
        }

        /// <summary>
        /// 住院事前审核
        /// </summary>
        /// <param name="zyh"></param>
        public static bool ZySh(string zyh, out string paraXml, out string outXml)
        {
            // Stay header from tb_blfzxx1, keyed by xx_zyh; tb_blfzxx2 and tb_blfzxx3 are keyed by
            // upid with the same number.
            var dt1 = _runsql.GetDataTableSql("select * from tb_blfzxx1 where xx_zyh ='" + SqlText(zyh) + "'", "tb_blfzxx1");
            // Throws when tb_blfzxx1 has no row for the stay; tb_blfzxx3 and zy_fzxxb may be
            // missing.
            var dr = dt1.Rows[0];
            var dt2 = _runsql.GetDataTableSql("select * from tb_blfzxx2 where upid ='" + SqlText(zyh) + "'", "tb_blfzxx2");
            var dt3 = _runsql.GetDataTableSql("select * from tb_blfzxx3 where upid ='" + SqlText(zyh) + "'", "tb_blfzxx3");
            var dr3 = dt3.Rows.Count > 0 ? dt3.Rows[0] : null;
            // Only the first zy_fzxxb row is used, if there is one; it supplies the operator,
            // createTime and totalAmount.
            var dtzyy = _runsql.GetDataTableSql("select * from zy_fzxxb where zy_zyh ='" + SqlText(zyh) + "'", "tb_blfzxx3");
            var drzyy = dtzyy.Rows.Count > 0 ? dtzyy.Rows[0] : null;
            // Inpatient lines come from zy_zyq where cf_cfh equals the stay number, with package
            // headers expanded from zy_TcMx in the same way as in MzSh.
            var dtCfq = _runsql.GetDataTableSql("select * from zy_zyq where cf_cfh ='" + SqlText(zyh) + "' and xy_se>0 and lx<>'名称'", "zy_zyq");
            var tableCfq = "zy_zyq";
            var fielsTcmx = MySql.GetFiels("zy_TcMx,tc", $"{tableCfq},cfq") + ",cfq.id as id ";
            var dtTcmx = _runsql.GetDataTableSql(string.Format("select {1} from zy_zyq cfq left join zy_TcMx tc on cfq.xmbm=tc.cf_cfh where cfq.cf_cfh ='{0}' and cfq.xy_se>0 and cfq.lx='名称'", SqlText(zyh), fielsTcmx), "zy_zyq");
            foreach (DataRow drtc in dtTcmx.Rows)
            {
                var newRow = dtCfq.NewRow();
                foreach (DataColumn drcol in dtCfq.Columns)
                {
                    // Copies by column name, so every column of zy_zyq must be present in the
                    // joined result.
                    newRow[drcol.ColumnName] = drtc[drcol.ColumnName];
                }
                dtCfq.Rows.Add(newRow);
            }
            #region 构建入参
            var newguid = SkqConvert.ToStr(Guid.NewGuid());
            XmlNode paraRoot = _xmlClass.CreateXmlDocument("WEB_SERVICE", "");
            _xmlClass.NewXmlNode(ref paraRoot, "GUID", newguid);
            _xmlClass.NewXmlNode(ref paraRoot, "USER_KEY", "cn_system");
            _xmlClass.NewXmlNode(ref paraRoot, "SERVICE_NAME", "S013");

            var parameter = _xmlClass.NewXmlNode(ref paraRoot, "PARAMETERS");
            _xmlClass.NewXmlNode(ref parameter, "workstation", "1");
            // auditMode and msgMode are fixed at 1 for inpatient reviews.
            _xmlClass.NewXmlNode(ref parameter, "auditMode", "1");
            _xmlClass.NewXmlNode(ref parameter, "msgMode", "1");

            // xx_lrfs is split on '.', and with two or more parts the second becomes the date and
            // the first the time; with one part that part is the date and the time is empty.
            var pat = dr3 == null ? new string[] { "", "" } : SkqConvert.ToStr(dr3["xx_lrfs"]).Split('.');
            DwryModel ysbm = IybPublic.GetYsbm(SkqConvert.ToStrTrim(dr["xx_rykb"]), SkqConvert.ToStrTrim(dr["xx_mzys"]));
            // For xx_lrfs "X.Y", dscDate is Y and dscTime is X; for "X", dscDate is X and dscTime
            // is empty; with no tb_blfzxx3 row both are empty. mixRegisterNo appends "-2", so Z100
            // gives Z100-2. hasMarried is true only when xx_hyzk is exactly "已婚".
            var parameter2 = new
            {
                registerNo = dr["xx_zyh"],
                outRegisterNo = dr["xx_zyh"],
                label = "",
                amount = "",
                medicalType = "",
                insuranceType = "",
                payType = "",
                insuredArea = "",
                hospitalType = "普通住院",
                medicalType2 = "",
                rationalReadEckb = "true",
                outRegisterNo2 = "",
                mixRegisterNo = dr["xx_zyh"] + "-" + 2,
                mixFlag = dr["lclj"],
                name = dr["xx_xm"],
                sex = dr["xx_xb"],
                age = dr["xx_nl"],
                nation = dr["xx_xzz"],
                idcardNumber = dr["xx_sfz"],
                tel = dr["xx_xdh"],
                zip = "",
                provinceCallNo = "",
                provinceName = "",
                cityCallNo = "",
                cityName = "",
                countyCallNo = "",
                countyName = "",
                emContra = "",
                emTel = "",
                birthday = dr["xx_csrq"],
                hasMarried = SkqConvert.ToStr(dr["xx_hyzk"]) == "已婚",
                regionNo = dr["xx_zy"],
                regionName = dr["xx_mc"],
                inRegDate = dr["xx_ryrq"],
                deptNo = IybPublic.GetKsbm(SkqConvert.ToStr(dr["xx_rykb"])),
                deptName = dr["xx_rykb"],
                discountDeptNo = IybPublic.GetKsbm(SkqConvert.ToStr(dr["xx_cykb"])),
                discountDeptName = dr["xx_cykb"],
                createDate = SkqConvert.ToDateTimeString(DateTime.Now),
                createTime = GetValue(drzyy, "zy_rq"),
                dscDate = pat.Length > 1 ? pat[1] : pat[0],
                dscTime = pat.Length > 1 ? pat[0] : "",
                admissionSituation = dr["xx_rytj"],
                inCode = "003",
                inCodeName = "001",
                hospDays = SkqConvert.ToInt(dr["QJCS"]),
                hospDaysFlag = "0",
                totalAmount = SkqConvert.ToDecimal(GetValue(drzyy, "zy_yyje")),
                medicalLevel = "0",
                remark = "0",
                remark1 = "0",
                remark2 = "",
                belongAdmDiv = "0",
                departmentCodeCalc = "0",
                departmentNameCalc = "0",
                deptGroupCodeCalc = "0",
                deptGroupNameCalc = "0",
                drgFlag = "0",
                doctoNo = ysbm.bm,
                doctoName = dr["xx_mzys"],
                fsyzsNo = "",
                fsyzsName = dr["xx_ryrq"],
                jgdm = IybPublic._yyBm,
                jgmc = IybPublic._yyMc,
                jgdjzljgdm = IybPublic._yyDjmc,
                jgdjzljgmc = IybPublic._yyDjbm,
            };
            var visitInfo = _xmlClass.NewXmlNode(ref parameter, "visitInfo");//就诊人表开始处
            // The operator comes from jsr in zy_fzxxb and is empty when that table has no row for
            // the stay.
            _xmlClass.NewXmlNodeAttribute(ref visitInfo, "operator", GetValue(drzyy, "jsr"));
            _xmlClass.NewXmlNodeAttribute(ref visitInfo, parameter2);

            var prescriptions = _xmlClass.NewXmlNode(ref parameter, "prescriptions");//处方信息表开始处
            foreach (DataRow drcfq in dtCfq.Rows)
            {
                // Unlike the outpatient request, most line fields here are read with the column
                // indexer, so each named column must exist in zy_zyq or the indexer throws.
                // prescriptionType is "长期" when zy_lx contains "长" and "临时" otherwise.
                var prescription = new
                {
                    prescriptionNo = drcfq["cf_cfh"] + "_" + drcfq["id"],
                    prescriptionType = SkqConvert.ToStr(drcfq["zy_lx"]).Contains("长") ? "长期" : "临时",
                    createtime = drcfq["zy_kssj"],
                    stopTime = drcfq["zy_tzsj"],
                    groupNo = drcfq["xy_zb"],
                    itemType = GetItemtype(GetValue(drcfq, "xmbm"), out DataRow drPay),
                    medicalDosageForm = drcfq["xy_fym"],
                    medicalDosageFormNo = MyYbPublic.GetFymBm(drcfq["xy_fym"]),
                    conversionRatio = "",
                    conversionSpec = "",
                    certificateNumber = drcfq["xmbm"],
                    itemNo = drcfq["xmbm"],
                    itemName = drcfq["xy_ym"],
                    itemSpec = "",
                    specification = drcfq["ypmc"],
                    chargeRatio = "",
                    approvalNumber = "",
                    manufacturer = drcfq["yp_scdw"],
                    dosage = "0",
                    memo = "",
                    dosageUnit = "",
                    usage = "",
                    unit = drcfq["xy_dw"],
                    unitPrice = drcfq["xy_sj"],
                    amount = drcfq["xy_zjl"],
                    totalAmount = drcfq["xy_se"],
                    retailPrice = drcfq["xy_sj"],
                    medicationPathway = drcfq["xy_jx"],
                    drugFrequency = drcfq["zy_tj"],
                    drugFrequencyName = "",
                    days = drcfq["zy_cs"],
                    nationalDrugCode = "",
                    doctoNo = ysbm.bm,
                    doctoName = dr["xx_mzys"],
                    fsyzsNo = "",
                    deptNo = IybPublic.GetKsbm(SkqConvert.ToStr(dr["xx_rykb"])),
                    deptName = dr["xx_rykb"],
                    lastUseTime = drcfq["zy_zxsj"],
                    siAdvice = "0",
                    prescriptionTypePur = "0",
                };
                var node = _xmlClass.NewXmlNode(ref prescriptions, "prescription");
                _xmlClass.NewXmlNodeAttribute(ref node, prescription);
            }
            // The diagnoses element is always present and stays empty when tb_blfzxx2 has no row
            // for the stay.
            var diagnoses = _xmlClass.NewXmlNode(ref parameter, "diagnoses");
            if (dt2.Rows.Count > 0)
            {
                // Only the first tb_blfzxx2 row is read.
                var dr2 = dt2.Rows[0];
                // Discharge diagnoses are read from columns xx_cy11 through xx_cy33, each holding
                // "name\tcode"; blank or one-part cells are skipped.
                for (int i = 11; i <= 33; i++)
                {
                    var piZdns = "xx_cy" + SkqConvert.ToStr(i);
                    var itemZdArr = SkqConvert.ToStr(dr2[piZdns]).Split('\t');
                    // For a cell "A\tB" the name is A and the code is B; any further tab-separated
                    // parts are ignored.
                    if (itemZdArr.Length < 2 || string.IsNullOrEmpty(SkqConvert.ToStr(itemZdArr[0])))
                        continue;
                    var diagnose = new
                    {
                        diagnosisCode = itemZdArr[1],
                        diagnosisName = itemZdArr[0],
                        diagnosisType = 1,
                        diagnosisTypeName = "出院",
                        visitNo = dr["xx_xph"],
                        diagnosisTime = dr["xx_ryrq"],
                    };
                    var node2 = _xmlClass.NewXmlNode(ref diagnoses, "diagnose");
                    _xmlClass.NewXmlNodeAttribute(ref node2, diagnose);
                }
            }
            //{"xx_ss01":"骨科领域疾病（急诊）	2016-05-13	2014-01-01	TH837	骶骨断裂	无 	闭合性复位骶骨骨折术	30060001006800120084/1   3"}
            if (dr3 != null)
            {
                // operations is added only when tb_blfzxx3 has a row, whereas diagnoses is always
                // added.
                var operations = _xmlClass.NewXmlNode(ref parameter, "operations");
                for (int i = 1; i <= 8; i++)
                {
                    // Each operation cell is tab-separated; at least eight fields are needed, and
                    // a cell with an empty fourth field is skipped.
                    var itemArr = SkqConvert.ToStr(dr3["xx_ss0" + i]).Split('\t');
                    if (itemArr.Length < 8 || string.IsNullOrEmpty(SkqConvert.ToStr(itemArr[3])))
                        continue;
                    // The eighth field is split on '/' into isOpType and isOpType2.
                    var itemArr2 = itemArr[7].Split('/');
                    // Times are fixed offsets on the second field: a second field D gives a start
                    // of "D 08:00:00", an operate time of "D 10:00:00" and an end of "D 12:00:00".
                    // An eighth field "a/b" gives isOpType a and isOpType2 b, while "a" gives a
                    // and an empty string.
                    var operation = new
                    {
                        operationCode = itemArr[0],
                        operationName = itemArr[3],
                        opLevel = i,
                        isOpType = itemArr2.Length > 0 ? itemArr2[0] : "",
                        isOpType2 = itemArr2.Length > 1 ? itemArr2[1] : "",
                        opTest = false,
                        startTime = itemArr[1] + " 08:00:00",
                        operateTime = itemArr[1] + " 10:00:00",
                        endTime = itemArr[1] + " 12:00:00",
                    };
                    // Columns xx_ss01 through xx_ss08 are read, and opLevel takes the column number.
                    var node2 = _xmlClass.NewXmlNode(ref operations, "operation");
                    _xmlClass.NewXmlNodeAttribute(ref node2, operation);
                }
            }


            #endregion

            // Follows the same flow as MzSh: the S913 confirmation is sent only after Returninfo
            // succeeds, and its result does not change the returned value.
            var postFlag = RunPost(paraRoot, out paraXml, out outXml);
            if (postFlag)
            {
                postFlag = Returninfo(outXml);
                if (postFlag)
                    zyblshqr(newguid);
            }
            return postFlag;
        }

        /// <summary>
        /// S913 confirms the inpatient review for the given GUID; it returns only whether the post
        /// succeeded.
        /// </summary>
        private static bool zyblshqr(string newguid2)
        {
            XmlNode paraRoot = _xmlClass.CreateXmlDocument("WEB_SERVICE", "");
            _xmlClass.NewXmlNode(ref paraRoot, "GUID", newguid2);
            _xmlClass.NewXmlNode(ref paraRoot, "USER_KEY", "cn_system");
            _xmlClass.NewXmlNode(ref paraRoot, "SERVICE_NAME", "S913");

            var parameter = _xmlClass.NewXmlNode(ref paraRoot, "PARAMETERS");
            _xmlClass.NewXmlNode(ref parameter, "OPRT_CODE", "1");
            string paraXml, outXml;
            return RunPost(paraRoot, out paraXml, out outXml);
        }

        /// <summary>
        /// 目录比对调用
        /// </summary>
        /// <param name="xmbm"></param>
        /// <param name="paraXml"></param>
        /// <param name="outXml"></param>
        /// <returns></returns>
        public static bool Mlbdtj(string xmbm, out string paraXml, out string outXml)
        {
            // Each call gets a fresh GUID; no confirmation follows, and the reply is returned as
            // text without going through Returninfo.
            XmlNode paraRoot = _xmlClass.CreateXmlDocument("WEB_SERVICE", "");
            _xmlClass.NewXmlNode(ref paraRoot, "GUID", Guid.NewGuid());
            _xmlClass.NewXmlNode(ref paraRoot, "USER_KEY", "cn_system");
            _xmlClass.NewXmlNode(ref paraRoot, "SERVICE_NAME", "S031");

            var parameter = _xmlClass.NewXmlNode(ref paraRoot, "PARAMETERS");
            _xmlClass.NewXmlNode(ref parameter, "catNo", "1");
            // drYp is null when the code is not in the cache: GetYpxxbDr has told the user, and nothing is sent.
            _xmlClass.NewXmlNode(ref parameter, "itemType", GetItemtype(xmbm, out DataRow drYp));
            if (drYp == null) { paraXml = outXml = string.Empty; return false; }
            // yp_mc and yp_jx come from the cached row, so only items where YP_SY is true can be
            // compared.
            _xmlClass.NewXmlNode(ref parameter, "itemName", drYp["yp_mc"]);
            _xmlClass.NewXmlNode(ref parameter, "form", drYp["yp_jx"]);

            return RunPost(paraRoot, out paraXml, out outXml);
        }

        //医保目录上传
        public static bool Ybmlsc(out string paraXml, out string outXml)
        {

            // Reads every yp_ypxxb row, not only the YP_SY rows held by the _dtYpxxb cache.
            var dt = MySql.GetDataTable("*", "yp_ypxxb");
            XmlNode paraRoot = _xmlClass.CreateXmlDocument("WEB_SERVICE", "");
            _xmlClass.NewXmlNode(ref paraRoot, "GUID", Guid.NewGuid());
            _xmlClass.NewXmlNode(ref paraRoot, "USER_KEY", "cn_system");
            _xmlClass.NewXmlNode(ref paraRoot, "SERVICE_NAME", "S032");

            var parameter = _xmlClass.NewXmlNode(ref paraRoot, "PARAMETERS");
            _xmlClass.NewXmlNode(ref parameter, "catNo", "1");
            _xmlClass.NewXmlNode(ref parameter, "catName", "新农合药品");
            // The list element and each of its entries are both named item, so entries sit as item
            // inside item; an empty table sends an empty list.
            var items = _xmlClass.NewXmlNode(ref parameter, "item");
            foreach (DataRow dr in dt.Rows)
            {
                var item = new
                {
                    itemType = GetItemtype(dr),
                    itemNo = dr["yp_xmbm"],
                    itemName = dr["yp_mc"],
                    itemSpec = dr["yp_jx"],
                };
                var node = _xmlClass.NewXmlNode(ref items, "item");
                _xmlClass.NewXmlNodeAttribute(ref node, item);
            }
            return RunPost(paraRoot, out paraXml, out outXml);
        }

        //医保目录上传情况查询
        public static bool Ybmlqk(out string paraXml, out string outXml)
        {
            // Only catNo 1 is queried, the same catalogue number Ybmlsc uploads; the reply is
            // handed back to the caller uninterpreted.
            XmlNode paraRoot = _xmlClass.CreateXmlDocument("WEB_SERVICE", "");
            _xmlClass.NewXmlNode(ref paraRoot, "GUID", Guid.NewGuid());
            _xmlClass.NewXmlNode(ref paraRoot, "USER_KEY", "cn_system");
            _xmlClass.NewXmlNode(ref paraRoot, "SERVICE_NAME", "S033");

            var parameter = _xmlClass.NewXmlNode(ref paraRoot, "PARAMETERS");
            _xmlClass.NewXmlNode(ref parameter, "catNo", "1");
            return RunPost(paraRoot, out paraXml, out outXml);
        }

        /// <summary>
        /// Uses the first match when a code appears more than once; shows a message and returns
        /// null when none is found.
        /// </summary>
        private static DataRow GetYpxxbDr(string xmbm)
        {
            // The first read of _dtYpxxb runs the query. The code's quotes are doubled by SqlText,
            // so a'b becomes the filter yp_xmbm='a''b'.
            var drs = _dtYpxxb.Select($"yp_xmbm='{SqlText(xmbm)}'");
            if (drs.Length == 0)
            {
                SkqMess.Message("收费项目表中没有找到项目编码：" + xmbm);
                return null;
            }
            return drs[0];
        }
    }
}
