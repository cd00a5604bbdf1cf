/*
 * Uploads one inpatient record to an external interface through DzblInterfacClass.Irun, and reads
 * a value back from a separate time call. UpBlAll drives the upload: it loads one joined row with
 * GetZybl, asks the user to confirm, then calls Run7600, Run7610, Run7620 and Run7400 in that
 * order, stopping at the first that returns false. Run7600 maps the row into a key/value
 * dictionary, while Run7610, Run7620 and Run7400 each build a DataTable of string columns.
 * GetDictValue and GetDictNumValue normalise the values that go into these payloads. Run9100 and
 * Run9110 call Irun with only a code, and Run9100 reads one node from the response XML.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Ipublic.Iclass;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using znproc.ClassZy;
using znproc.MyClass;
using DBUtility = ZnCommon.MyDataConnection.MySql;
using MyPub = ZnCommon.ZnClass.ZnGeneral;

namespace ZnybIybTorraLia.Dzbl
{
    /// <summary>
    /// All members are static, so the class keeps no per-instance state; the only shared state is
    /// in the three static fields below.
    /// </summary>
    public class DzblHisClass
    {
        /// <summary>
        /// Used only by Run9100 to read a node out of the response XML that Irun returns.
        /// </summary>
        private static readonly Ipublic.Iclass.XmlClass _xmlClass = new Ipublic.Iclass.XmlClass();
        /// <summary>
        /// Prefix that is joined to a node name to form an XML path, e.g.
        /// "/YBJKDATA/RESPONSEDATA/OUTPUT/" + "PERIODNO". It is not readonly, so any assignment
        /// changes the path for every later Run9100 call.
        /// </summary>
        private static string _runPath = "/YBJKDATA/RESPONSEDATA/OUTPUT/";
        /// <summary>
        /// Runs the lookup query in GetZybl; it is shared by every call because it is static.
        /// </summary>
        private static readonly RunSqlCommon _runSqlCommon = new RunSqlCommon();

        #region 查询病历_GetZybl

        /// <summary>
        /// 查询病历
        /// </summary>
        /// <param name="zyh">住院号</param>
        /// <returns></returns>
        private static DataRow GetZybl(string zyh)
        {
            // Builds one SELECT that inner-joins five tables on the same zyh value, so a record
            // missing from any one of them returns no row at all.
            StringBuilder sbSql = new StringBuilder();

            // The column list comes from DBUtility.GetFiels over the aliases A–E. D.ID is added as
            // FZXXB_ID because Run7400 reads that column from the returned row to select its
            // zy_cfq rows.
            sbSql.AppendFormat(" SELECT {0} ",
                DBUtility.GetFiels(new[] { "TB_BLFZXX1,A", "TB_BLFZXX2,B", "TB_BLFZXX3,C", "ZY_FZXXB,D", "GZ_YBMAIN,E" }) + ",D.ID AS FZXXB_ID");
            sbSql.Append(" FROM (((TB_BLFZXX1 A ");
            sbSql.Append(" INNER JOIN TB_BLFZXX2 B ON A.XX_ZYH=B.UPID) ");
            sbSql.Append(" INNER JOIN TB_BLFZXX3 C ON A.XX_ZYH=C.UPID) ");
            sbSql.Append(" INNER JOIN ZY_FZXXB D ON A.XX_ZYH=D.ZY_ZYH) ");
            sbSql.Append(" INNER JOIN GZ_YBMAIN E ON A.XX_ZYH=E.ZY_ZYH ");
            // Single quotes are doubled so the value stays inside the SQL literal. A null zyh
            // formats as an empty string, giving WHERE A.XX_ZYH=''.
            sbSql.AppendFormat(" WHERE  A.XX_ZYH='{0}' ", zyh?.Replace("'", "''"));

            // The second argument "BAK" is passed through unchanged to GetDataTableSql.
            var t = _runSqlCommon.GetDataTableSql(sbSql.ToString(), "BAK");
            // With zero rows the user sees an error box and null is returned, so every caller must
            // check for null. When several rows match, only the first is used.
            if (t.Rows.Count == 0)
            {
                JbMessError(string.Format("更新失败！" + "\r\n\r\n" + "住院号【{0}】住院病历不存在或未医保结算！", zyh));
                return null;
            }
            else
                return t.Rows[0];
        }
        #endregion

        #region 服务器时间_Run9100

        /// <summary>
        ///     服务器时间
        ///     输入参数：9100_服务器时间
        /// </summary>
        public static String Run9100()
        {
            // Stays empty when Irun returns false, so callers cannot tell a failed call from an
            // empty node.
            string rtnStr = string.Empty;
            // Irun returns a bool and hands back the request and response XML through out
            // parameters; only the response is read here.
            if (DzblInterfacClass.Irun("9100", out var xmlIn, out var xmlOut))
            {
                // Reads the node at _runPath + "PERIODNO" from the response and returns its text.
                rtnStr = _xmlClass.QueryXmlNode(xmlOut, _runPath + "PERIODNO");
            }

            return rtnStr;
        }

        #endregion

        #region 查询处方_Run9110

        /// <summary>
        ///     查询处方_Run9110
        /// </summary>
        public static void Run9110()
        {
            // The bool result and both out values are dropped, so the caller of Run9110 gets
            // nothing back from the call.
            DzblInterfacClass.Irun("9110", out var xmlIn, out var xmlOut);
        }

        #endregion

        #region Jb信息框_JbMess

        /// <summary>
        ///     信息框
        /// </summary>
        /// <param name="mess"></param>
        private static void JbMessError(string mess)
        {
            // The message is trimmed and shown as a modal error box with only an OK button, which
            // blocks the caller until it is dismissed.
            MessageBox.Show(mess.Trim(), @"系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion

        #region 一键上传_UpBlAll

        /// <summary>
        ///     一键上传
        /// </summary>
        /// <param name="drGrid"></param>
        public static void UpBlAll(DataRow drGrid)
        {
            // A null grid row makes the whole upload a no-op, with no message.
            if (drGrid == null)
                return;

            //查询病案
            var zyh = drGrid["XX_ZYH"].GetValueString();
            // GetZybl has already shown its own error when it returns null, so this method simply
            // returns.
            var dr = GetZybl(zyh);
            if (dr == null)
                return;

            // The caption names the record and is reused as the prefix of the confirmation and
            // success messages. It is also passed into Run7600, where it goes to each GetFzDictDm
            // call.
            string captionTs = $"住院号：{zyh}　姓名：{dr["XX_XM"]}　床位号：{dr["XX_CWH"]}：\r\n\r\n";
            // If the user answers no, nothing is uploaded.
            if (!MyPub.JbMess(captionTs + "真的要上传吗？", "yesno"))
                return;

            //上传基本信息
            if (!Run7600(dr, captionTs))
            {
                "【7600:住院病案首页信息】上传失败！".JbMess();
                // Each step runs only if the previous one returned true. The code does nothing to
                // undo steps that had already succeeded, so a failure here leaves the 7600 data
                // uploaded and the rest not sent.
                return;
            }

            //上传诊断信息
            if (!Run7610(dr))
            {
                "【7610:住院病案首页诊断信息】上传失败！".JbMess();
                // Reached only after 7600 succeeded. A failure here stops the chain before the
                // 7620 and 7400 uploads.
                return;
            }

            //上传手术信息
            if (!Run7620(dr))
            {
                "【7620:住院病案首页手术麻醉信息】上传失败！".JbMess();
                // Reached only after 7600 and 7610 succeeded.
                return;
            }

            //上传医嘱
            if (!Run7400(dr))
            {
                "【7400:住院医嘱信息】上传失败！".JbMess();
                // Run7400 also returns false when the record has no processed zy_cfq rows, so an
                // empty order list is reported as an upload failure.
                return;
            }

            // Shown only when all four uploads returned true.
            MyPub.JbMess(captionTs + "上传成功！");
        }

        #endregion

        #region 基本信息

        /// <summary>
        /// Builds the key/value payload for code "7600" from the joined row. Every key is added
        /// with Add semantics, so a repeated key throws ArgumentException. Keys inside the
        /// conditional blocks appear only when the split produces the expected number of parts.
        /// </summary>
        private static bool Run7600(DataRow dr, string captionTs)
        {
            #region 上传基本信息_Run7600

            // Plain values pass through GetDictValue, and coded values go through GetFzDictDm with
            // a category name and captionTs. BKF303 and BKF888 fall back to XX_ZYH when XX_BAH is
            // blank, and AAZ500 falls back to "-". For BKF811, "35岁" becomes "35|" and then "35",
            // while text without that character passes through whole. BKF859–BKF862 are "1" only
            // for the exact trimmed text "是"; any other value, including blank, gives "2".
            var dicAll = new Dictionary<string, string>
            {
                {"AKC190", GetDictValue(dr["PRM_AKC190"])},
                {"BKF303", GetDictValue(dr["XX_BAH"], dr["XX_ZYH"].ToString())},
                {"BKC191", dr["XX_ZYH"].ToString()},
                {"AKB021", GetDictValue(dr["YLJG"])},
                {"BKF388", GetDictValue(dr["ZZJGDM"])},
                {"BKF872", FzDictDmClass.GetFzDictDm("医疗费用支付方式", GetDictValue(dr["XX_YLFKFS"]), captionTs, true)},
                {"BKE076", GetDictValue(dr["XX_ZYCS"])},
                {"BKF636", GetDictValue(dr["SQ_SFDM"])},
                {"AAZ500", GetDictValue(dr["XX_YLZH"], "-")},
                {"BKF888", GetDictValue(dr["XX_BAH"], dr["XX_ZYH"].ToString())},
                {"AAC003", GetDictValue(dr["XX_XM"])},
                {"AAC004", FzDictDmClass.GetFzDictDm("性别", GetDictValue(dr["XX_XB"]), captionTs, true)},
                {"AAC006", DataConversion.GetValueDateTime(dr["XX_CSRQ"]).GetDateTimeToString(8)},
                {"BKF811", GetDictValue(dr["XX_NL"]).Replace("岁", "|").Split('|')[0]},
                {"BKF638", FzDictDmClass.GetFzDictDm("国籍", "中国", captionTs, true)},
                {"BKF411", GetDictValue(dr["XX_NLY"])},
                {"BKF640", GetDictValue(dr["XX_XSRCSTZ"])},
                {"BKF641", GetDictValue(dr["XX_XSRRYTZ"])},
                {"BKF132", FzDictDmClass.GetFzDictDm("地址_省", GetDictValue(dr["CSD_SHENG"]), captionTs, true)},
                {"BKF133", FzDictDmClass.GetFzDictDm("地址_市", GetDictValue(dr["CSD_SHI"]), captionTs, true)},
                {"BKF134", FzDictDmClass.GetFzDictDm("地址_县", GetDictValue(dr["XX_CSD"]), captionTs, true)},
                {"BKF643", FzDictDmClass.GetFzDictDm("地址_省", GetDictValue(dr["JG_SHENG"]), captionTs, true)},
                {"BKF190", FzDictDmClass.GetFzDictDm("地址_市", GetDictValue(dr["XX_JG"]), captionTs, true)},
                {"AAC005", FzDictDmClass.GetFzDictDm("民族", GetDictValue(dr["XX_MC"]), captionTs, true)},
                {"AAC058", "01"},
                {"AAC002", GetDictValue(dr["XX_SFZ"])},
                {"BKF637", FzDictDmClass.GetFzDictDm("职业类别", GetDictValue(dr["XX_ZY"]), captionTs, true)},
                {"AAC017", FzDictDmClass.GetFzDictDm("婚姻状况", GetDictValue(dr["XX_HYZK"]), captionTs, true)},
                {"BKF366", FzDictDmClass.GetFzDictDm("地址_省", GetDictValue(dr["XZZ_SHENG"]), captionTs, true)},
                {"BKF363", FzDictDmClass.GetFzDictDm("地址_市", GetDictValue(dr["XZZ_SHI"]), captionTs, true)},
                {"BKF364", FzDictDmClass.GetFzDictDm("地址_县", GetDictValue(dr["XZZ_XIAN"]), captionTs, true)},
                {"BKF365", GetDictValue(dr["XX_XZZ"])},
                {"BKF361", ""},
                {"BKF362", ""},
                {"BKF649", GetDictValue(dr["XX_XYB"])},
                {"BKC280", GetDictValue(dr["xx_gzdh"])},
                {"BKF180", FzDictDmClass.GetFzDictDm("地址_省", GetDictValue(dr["HKDZ_SHENG"]), captionTs, true)},
                {"BKF181", FzDictDmClass.GetFzDictDm("地址_市", GetDictValue(dr["HKDZ_SHI"]), captionTs, true)},
                {"BKF182", FzDictDmClass.GetFzDictDm("地址_县", GetDictValue(dr["HKDZ_XIAN"]), captionTs, true)},
                {"BKF183", GetDictValue(dr["XX_HKDZ"])},
                {"BKF178", ""},
                {"BKF179", ""},
                {"BKF184", GetDictValue(dr["XX_HKYB"])},
                {"AAB004", GetDictValue(dr["XX_GZDWDZ"])},
                {"BKF163", ""},
                {"BKF164", ""},
                {"BKF165", ""},
                {"BKF166", ""},
                {"BKF161", ""},
                {"BKF162", ""},
                {"BKF652", GetDictValue(dr["XX_GZYB"])},
                {"BKF651", GetDictValue(dr["XX_GZDH"])},
                {"AAE004", GetDictValue(dr["XX_LXRXM"])},
                {"BKF654", FzDictDmClass.GetFzDictDm("家庭关系", GetDictValue(dr["XX_LXRGX"]), captionTs, true)},
                {"BKF219", ""},
                {"BKF220", ""},
                {"BKF221", ""},
                {"BKF222", GetDictValue(dr["XX_LXRDZ"])},
                {"BKF217", ""},
                {"BKF218", ""},
                {"AAE005", GetDictValue(dr["XX_LXRDH"])},
                {"BKF818", FzDictDmClass.GetFzDictDm("入院途径", GetDictValue(dr["XX_RYTJ"]), captionTs, true)},
                {"BKC192", ZnCommon.ZnClass.ZnGeneral.GetValueDateTime(dr["XX_RYRQ"]).GetDateTimeToString(14)},
                {"BKF659", ""},
                {"BKF660", GetDictValue(dr["XX_RYKB"])},
                {"BKF261", GetDictValue(dr["XX_RYBS"])},
                {"BKF551", ""},
                {"BKF552", GetDictValue(dr["XX_ZKKB"])},
                {"AKC194", ZnCommon.ZnClass.ZnGeneral.GetValueDateTime(dr["XX_CYRQ"]).GetDateTimeToString(14)},
                {"BKF669", ""},
                {"BKF670", GetDictValue(dr["XX_CYKB"])},
                {"BKF853", GetDictValue(dr["XX_CYBS"])},
                {"BKF668", GetDictValue(dr["XX_ZYTS"])},
                {"BKF855", GetDictValue(dr["ZYMJZZDBM"])},
                {"BKF854", GetDictValue(dr["ZYMJZZDMC"])},
                {"BKF241", ""},
                {"BKF240", ""},
                {"BKF857", GetDictValue(dr["XX_RYZD"])},
                {"BKF856", GetDictValue(dr["XX_MJZZD"])},
                {"BKF858", FzDictDmClass.GetFzDictDm("实施临床路径标志", GetDictValue(dr["LCLJ"]), captionTs, true)},
                {"BKF859", GetDictValue(dr["ZYZJ"]).Trim() == "是" ? "1" : "2"},
                {"BKF860", GetDictValue(dr["ZYZLSB"]).Trim() == "是" ? "1" : "2"},
                {"BKF861", GetDictValue(dr["ZYZLJS"]).Trim() == "是" ? "1" : "2"},
                {"BKF862", GetDictValue(dr["BZSF"]).Trim() == "是" ? "1" : "2"}
            };

            // The field holds tab-separated parts and must split into exactly two, otherwise both
            // keys are left out. The order is reversed: for "A\tB", BKF863 gets "B" and BKF865
            // gets "A".
            var arr = GetDictValue(dr["xx_sszdmc"]).Split('\t');
            if (arr.Length == 2)
            {
                dicAll.Add("BKF863", arr[1]);
                dicAll.Add("BKF865", arr[0]);
            }

            // Needs exactly four tab parts; only the first and the last are sent.
            arr = GetDictValue(dr["xx_blzd"]).Split('\t');
            if (arr.Length == 4)
            {
                dicAll.Add("BKF675", arr[0]);
                dicAll.Add("BKF676", arr[3]);
            }

            // Only the exact text "1.无" gives "2"; anything else, blank included, gives "1".
            // AKE001 reads BKF677 back, so it must be added after it. For "2.有，X", AKE001 becomes
            // "X".
            dicAll.Add("BKF677", GetDictValue(dr["XX_YWGM_LR"]) == "1.无" ? "2" : "1");
            dicAll.Add("AKE001", dicAll["BKF677"] == "2" ? "无" : GetDictValue(dr["XX_YWGM_LR"]).Replace("2.有，", ""));
            // Exact match on "是" gives "1"; every other value gives "2".
            dicAll.Add("BKF324", GetDictValue(dr["XX_SWFZSJ"]) == "是" ? "1" : "2");
            dicAll.Add("BKF867", FzDictDmClass.GetFzDictDm("血型代码", GetDictValue(dr["XX_XX"]), captionTs, true));
            dicAll.Add("BKF868", FzDictDmClass.GetFzDictDm("Rh血型类别", GetDictValue(dr["XX_RH"]), captionTs, true));
            dicAll.Add("BKF684", GetDictValue(dr["XX_KZR"]));
            dicAll.Add("BKF696", GetDictValue(dr["XX_ZFRYS"]));
            dicAll.Add("BKF050", "");
            dicAll.Add("AKC273", GetDictValue(dr["XX_MZYS"]));
            dicAll.Add("BKF692", GetDictValue(dr["BAZYYS"]));
            dicAll.Add("BKF412", GetDictValue(dr["XX_ZRFS"]));
            dicAll.Add("BKF211", GetDictValue(dr["XX_JXYS"]));
            dicAll.Add("BKF267", GetDictValue(dr["XX_XSYS"]));
            dicAll.Add("BKF105", GetDictValue(dr["XX_BMY"]));
            dicAll.Add("BKF106", GetDictValue(dr["XX_BAZL"]));
            dicAll.Add("BKF431", GetDictValue(dr["XX_ZKYS"]));
            dicAll.Add("BKF429", GetDictValue(dr["XX_ZKFS"]));
            dicAll.Add("BKF430", DataConversion.GetValueDateTime(dr["XX_ZKRQ"]).GetDateTimeToString(8));

            // The value is split on '.', so "2.医嘱转院，拟接收医疗机构名称：A" gives BKF705 "2" and BKF706 "A".
            // Only codes "2" and "3" add BKF706. Text after a further '.' is lost because only
            // arr[1] is read.
            arr = GetDictValue(dr["XX_LRFS"]).Split('.');
            if (arr.Length >= 2)
            {
                dicAll.Add("BKF705", arr[0]);
                if (arr[0] == "2")
                    dicAll.Add("BKF706", arr[1].Replace("医嘱转院，拟接收医疗机构名称：", ""));
                else if (arr[0] == "3")
                    dicAll.Add("BKF706", arr[1].Replace("医嘱转社区卫生服务机构/乡镇卫生院，拟接收医疗机构名称：", ""));
            }

            // Same rule as BKF677: only "1.无" maps to "2".
            dicAll.Add("BKF137", GetDictValue(dr["XX_SFYCY"]) == "1.无" ? "2" : "1");
            dicAll.Add("BKF138", "");

            // Needs exactly six tab parts, which are sent to the six keys in order; any other
            // count omits all six.
            arr = GetDictValue(dr["xx_llssfz"]).Split('\t');
            if (arr.Length == 6)
            {
                dicAll.Add("BKF226", arr[0]);
                dicAll.Add("BKF227", arr[1]);
                dicAll.Add("BKF228", arr[2]);
                dicAll.Add("BKF223", arr[3]);
                dicAll.Add("BKF224", arr[4]);
                dicAll.Add("BKF225", arr[5]);
            }

            // The keys that follow are either fixed constants or copied straight from the row.
            dicAll.Add("BKF758", FzDictDmClass.GetFzDictDm("病情转归", GetDictValue(dr["XX_XPH"]), captionTs, true));
            dicAll.Add("BKF880", "1");
            dicAll.Add("BKF882", "1");
            dicAll.Add("BKF877", "1");
            dicAll.Add("BKF878", "1");
            dicAll.Add("BKF879", "1");
            // The same QJCS value is sent under two keys.
            dicAll.Add("BKF890", GetDictValue(dr["QJCS"]));
            dicAll.Add("BKF891", GetDictValue(dr["QJCS"]));

            // Fee fields from here on are tab-split and passed through GetDictNumValue, so a zero
            // part is sent as an empty string rather than "0".
            arr = GetDictValue(dr["xx_f_hj"]).Split('\t');
            if (arr.Length == 2)
            {
                dicAll.Add("BKF478", GetDictNumValue(arr[0]));
                dicAll.Add("BKF479", GetDictNumValue(arr[1]));
            }

            arr = GetDictValue(dr["xx_f_zh"]).Split('\t');
            // The mapping is not in part order: parts 4 and 5 go to BKF386/BKF387, and parts 2 and
            // 3 go to BKF561/BKF562.
            if (arr.Length == 6)
            {
                dicAll.Add("BKF563", GetDictNumValue(arr[0]));
                dicAll.Add("BKF564", GetDictNumValue(arr[1]));
                dicAll.Add("BKF386", GetDictNumValue(arr[4]));
                dicAll.Add("BKF387", GetDictNumValue(arr[5]));
                dicAll.Add("BKF561", GetDictNumValue(arr[2]));
                dicAll.Add("BKF562", GetDictNumValue(arr[3]));
            }

            // Needs exactly four parts, sent in order to BKF413, BKF415, BKF416 and BKF414.
            arr = GetDictValue(dr["xx_f_zdl"]).Split('\t');
            if (arr.Length == 4)
            {
                dicAll.Add("BKF413", GetDictNumValue(arr[0]));
                dicAll.Add("BKF415", GetDictNumValue(arr[1]));
                dicAll.Add("BKF416", GetDictNumValue(arr[2]));
                dicAll.Add("BKF414", GetDictNumValue(arr[3]));
            }

            // Needs exactly five parts, sent in order to BKF432 through BKF436.
            arr = GetDictValue(dr["xx_f_zlf"]).Split('\t');
            if (arr.Length == 5)
            {
                dicAll.Add("BKF432", GetDictNumValue(arr[0]));
                dicAll.Add("BKF433", GetDictNumValue(arr[1]));
                dicAll.Add("BKF434", GetDictNumValue(arr[2]));
                dicAll.Add("BKF435", GetDictNumValue(arr[3]));
                dicAll.Add("BKF436", GetDictNumValue(arr[4]));
            }

            // Unlike the fee keys around it, this value skips GetDictNumValue, so a zero is sent
            // as it was written.
            dicAll.Add("AAE019", GetDictValue(dr["xx_f_kff"]));

            arr = GetDictValue(dr["xx_f_zy"]).Split('\t');
            // Needs exactly eleven parts. Part 1 goes to BKF465 and part 0 to BKF461; the rest
            // follow their listed order.
            if (arr.Length == 11)
            {
                dicAll.Add("BKF465", GetDictNumValue(arr[1]));
                dicAll.Add("BKF461", GetDictNumValue(arr[0]));
                dicAll.Add("BKF472", GetDictNumValue(arr[2]));
                dicAll.Add("BKF469", GetDictNumValue(arr[3]));
                dicAll.Add("BKF467", GetDictNumValue(arr[4]));
                dicAll.Add("BKF471", GetDictNumValue(arr[5]));
                dicAll.Add("BKF468", GetDictNumValue(arr[6]));
                dicAll.Add("BKF470", GetDictNumValue(arr[7]));
                dicAll.Add("BKF462", GetDictNumValue(arr[8]));
                dicAll.Add("BKF464", GetDictNumValue(arr[9]));
                dicAll.Add("BKF463", GetDictNumValue(arr[10]));
            }

            arr = GetDictValue(dr["xx_f_xy"]).Split('\t');
            if (arr.Length == 2)
            {
                dicAll.Add("BKF356", GetDictNumValue(arr[0]));
                dicAll.Add("BKF357", GetDictNumValue(arr[1]));
            }

            arr = GetDictValue(dr["xx_f_zcy"]).Split('\t');
            // Part 2 goes to BKF450 and part 1 to BKF452, so the index order differs from the key
            // order.
            if (arr.Length == 3)
            {
                dicAll.Add("BKF453", GetDictNumValue(arr[0]));
                dicAll.Add("BKF450", GetDictNumValue(arr[2]));
                dicAll.Add("BKF452", GetDictNumValue(arr[1]));
            }

            // Needs exactly five parts; any other count omits all five keys.
            arr = GetDictValue(dr["xx_f_sx"]).Split('\t');
            if (arr.Length == 5)
            {
                dicAll.Add("BKF376", GetDictNumValue(arr[0]));
                dicAll.Add("BKF372", GetDictNumValue(arr[1]));
                dicAll.Add("BKF374", GetDictNumValue(arr[2]));
                dicAll.Add("BKF373", GetDictNumValue(arr[3]));
                dicAll.Add("BKF375", GetDictNumValue(arr[4]));
            }

            // Part 1 goes to BKF173 and part 2 to BKF172.
            arr = GetDictValue(dr["xx_f_ss"]).Split('\t');
            if (arr.Length == 3)
            {
                dicAll.Add("BKF171", GetDictNumValue(arr[0]));
                dicAll.Add("BKF173", GetDictNumValue(arr[1]));
                dicAll.Add("BKF172", GetDictNumValue(arr[2]));
            }

            // A single value with no split, still blanked when it is zero.
            dicAll.Add("BKF250", GetDictNumValue(GetDictValue(dr["xx_f_qt"])));
            dicAll.Add("BKF353", "");

            // Sends the dictionary under code "7600" and returns Irun's bool; both outputs are
            // discarded.
            return DzblInterfacClass.Irun("7600", dicAll, out _, out _);

            #endregion
        }

        #endregion

        #region 诊断信息

        /// <summary>
        /// Builds one table row for each valid column from xx_cy11 to xx_cy33 and sends the table
        /// under code "7610".
        /// </summary>
        private static bool Run7610(DataRow dr)
        {
            #region 上传诊断信息_Run7610

            var tb = new DataTable();
            tb.Columns.Add("AKC190", typeof(string));
            tb.Columns.Add("BKF303", typeof(string));
            tb.Columns.Add("BKC191", typeof(string));
            tb.Columns.Add("BKF718", typeof(string));
            tb.Columns.Add("BKF512", typeof(string));
            tb.Columns.Add("BKF857", typeof(string));
            tb.Columns.Add("BKF856", typeof(string));
            tb.Columns.Add("BKF460", typeof(string));
            tb.Columns.Add("BKF459", typeof(string));
            tb.Columns.Add("BKF475", typeof(string));
            tb.Columns.Add("BKF474", typeof(string));
            tb.Columns.Add("BKF262", typeof(string));

            // Running sequence number written to BKF512; it counts only the rows actually added.
            var numId = 1;
            // Loops ii from 11 to 33 inclusive, 23 columns in all. Columns below 22 form the first
            // group and 22 onward form the second.
            for (var ii = 11; ii < 34; ii++)
            {
                var zdArr = dr["xx_cy" + ii].GetValueString().Split('\t');
                // A column is used only if it splits into exactly three tab parts and its first
                // two parts are non-empty; any other column is skipped.
                if (zdArr.Length != 3 || string.IsNullOrEmpty(zdArr[0]) || string.IsNullOrEmpty(zdArr[1]))
                    continue;

                // The caption names the first part so that GetFzDictDm can refer to it.
                var captionTs = $"{zdArr[0]}：" + "\r\n\r\n";
                var sRow = tb.NewRow();
                sRow["AKC190"] = GetDictValue(dr["PRM_AKC190"]);
                sRow["BKF303"] = GetDictValue(dr["XX_BAH"], dr["XX_ZYH"].ToString());
                sRow["BKC191"] = dr["XX_ZYH"].ToString();

                // BKF718 is "1" only for column 11 or column 22. Because invalid columns are
                // skipped, an empty xx_cy11 means no row in the first group gets "1".
                sRow["BKF718"] = ii == 11 || ii == 22 ? "1" : "2";
                // The reset sits after the skip check. If xx_cy11, xx_cy12 and xx_cy22 are valid,
                // BKF512 runs 1, 2, 1. If xx_cy22 is skipped, numbering of later columns continues
                // from the first group.
                if (ii == 22)
                {
                    numId = 1;
                }
                sRow["BKF512"] = numId;

                // First-group rows fill BKF857/BKF856. Second-group rows write the same two parts
                // into both BKF460/BKF459 and BKF475/BKF474.
                if (ii < 22)
                {
                    sRow["BKF857"] = zdArr[1];
                    sRow["BKF856"] = zdArr[0];
                }
                else
                {
                    sRow["BKF460"] = zdArr[1];
                    sRow["BKF459"] = zdArr[0];
                    sRow["BKF475"] = zdArr[1];
                    sRow["BKF474"] = zdArr[0];
                }

                // The third part is coded through GetFzDictDm under the category "入院病情".
                sRow["BKF262"] = FzDictDmClass.GetFzDictDm("入院病情", zdArr[2], captionTs, true);
                tb.Rows.Add(sRow);
                numId++;
            }

            // The table is passed even when it has no rows; the first argument is null in this
            // overload.
            return DzblInterfacClass.Irun("7610", null, tb, out _, out _);

            #endregion
        }

        #endregion

        #region 手术信息

        /// <summary>
        /// Builds one table row for each valid column from xx_ss01 to xx_ss08 and sends the table
        /// under code "7620".
        /// </summary>
        private static bool Run7620(DataRow dr)
        {
            #region 上传手术信息_Run7620

            var tb = new DataTable();
            tb.Columns.Add("AKC190", typeof(string));
            tb.Columns.Add("BKF303", typeof(string));
            tb.Columns.Add("BKC191", typeof(string));
            tb.Columns.Add("BKF919", typeof(string));
            tb.Columns.Add("BKF720", typeof(string));
            tb.Columns.Add("BKF721", typeof(string));
            tb.Columns.Add("BKF723", typeof(string));
            tb.Columns.Add("BKF922", typeof(string));
            tb.Columns.Add("BKF960", typeof(string));
            tb.Columns.Add("BKF773", typeof(string));
            tb.Columns.Add("BKF283", typeof(string));
            tb.Columns.Add("BKF920", typeof(string));
            tb.Columns.Add("BKF257", typeof(string));
            tb.Columns.Add("BKF921", typeof(string));
            tb.Columns.Add("BKF724", typeof(string));
            tb.Columns.Add("BKF725", typeof(string));
            tb.Columns.Add("BKC769", typeof(string));
            tb.Columns.Add("BKC770", typeof(string));
            tb.Columns.Add("BKC772", typeof(string));
            tb.Columns.Add("BKF732", typeof(string));

            var numId = 1;
            // ii runs from 1 to 8, and "xx_ss0" + ii gives the column names xx_ss01 to xx_ss08.
            for (var ii = 1; ii < 9; ii++)
            {
                var zdArr = dr["xx_ss0" + ii].GetValueString().Split('\t');
                // Needs exactly ten tab parts, with parts 0 and 3 non-empty; any other column is
                // skipped.
                if (zdArr.Length != 10 || string.IsNullOrEmpty(zdArr[0]) || string.IsNullOrEmpty(zdArr[3]))
                    continue;

                var captionTs = $"{zdArr[3]}：" + "\r\n\r\n";
                var sRow = tb.NewRow();
                sRow["AKC190"] = GetDictValue(dr["PRM_AKC190"]);
                sRow["BKF303"] = GetDictValue(dr["XX_BAH"], dr["XX_ZYH"].ToString());
                sRow["BKC191"] = dr["XX_ZYH"].ToString();
                // Counts only the accepted columns, so the numbers stay consecutive when some
                // columns are skipped.
                sRow["BKF919"] = numId;
                sRow["BKF720"] = zdArr[0];
                sRow["BKF721"] = zdArr[3];
                // Part 1 is parsed as a date and formatted with GetDateTimeToString(14).
                sRow["BKF723"] = MyPub.GetValueDateTime(zdArr[1]).GetDateTimeToString(14);
                sRow["BKF922"] = "1";
                // Only column xx_ss01 gives "1". If that column is skipped, no row gets "1".
                sRow["BKF960"] = ii == 1 ? "1" : "0";

                sRow["BKF773"] = FzDictDmClass.GetFzDictDm("手术级别", zdArr[2], captionTs, true);

                // Part 7 must split on '/' into exactly two pieces. Otherwise BKF283, BKF920,
                // BKF257 and BKF921 are left unset on the row.
                var buweiArr = zdArr[7].Split('/');
                if (buweiArr.Length == 2)
                {
                    // For each piece, the coded value and the raw text are both sent.
                    sRow["BKF283"] = FzDictDmClass.GetFzDictDm("手术切口类别", buweiArr[0], captionTs, true);
                    sRow["BKF920"] = buweiArr[0];
                    sRow["BKF257"] = FzDictDmClass.GetFzDictDm("切口愈合等级", buweiArr[1], captionTs, true);
                    sRow["BKF921"] = buweiArr[1];
                }

                sRow["BKF724"] = "";
                sRow["BKF725"] = zdArr[4];
                sRow["BKC769"] = zdArr[5];
                sRow["BKC770"] = zdArr[6];
                // Part 8 is coded through GetFzDictDm, and part 9 is copied as it is.
                sRow["BKC772"] = FzDictDmClass.GetFzDictDm("麻醉方式", zdArr[8], captionTs, true);
                sRow["BKF732"] = zdArr[9];

                tb.Rows.Add(sRow);
                numId++;
            }

            // Sends the table under code "7620" and returns Irun's bool.
            return DzblInterfacClass.Irun("7620", null, tb, out _, out _);

            #endregion
        }

        #endregion

        #region 药品明细

        /// <summary>
        /// The parameter is the row returned by GetZybl, which UpBlAll passes in. It loads the
        /// zy_cfq rows selected through FZXXB_ID and turns each processed row into one table row.
        /// </summary>
        private static bool Run7400(DataRow drGrid)
        {
            #region 上传处方信息_Run7400

            // The where clause comes from IpublicClass.GetScWhere applied to FZXXB_ID, and the
            // rows are ordered by ID.
            var tb = DBUtility.GetDataTable("*", "zy_cfq", IpublicClass.GetScWhere(drGrid["FZXXB_ID"].ToString()), "ID");
            var ff = new FkfssetClass("ybTorraLia");
            // The raw rows are processed by YbZyClass.GetZyMxCl, using two field names taken from
            // FkfssetClass("ybTorraLia").
            var dt = YbZyClass.GetZyMxCl(tb, ff._ybbmFielName, ff._ybzfFielName);

            // Returning false here makes UpBlAll report the 7400 upload as failed.
            if (dt.Rows.Count == 0)
                return false;

            var tbCfxx = new DataTable();
            tbCfxx.Columns.Add("AKC190", typeof(string));
            tbCfxx.Columns.Add("BKF301", typeof(string));
            tbCfxx.Columns.Add("BKC191", typeof(string));
            tbCfxx.Columns.Add("AKF001", typeof(string));
            tbCfxx.Columns.Add("AKF002", typeof(string));
            tbCfxx.Columns.Add("AKE021", typeof(string));

            tbCfxx.Columns.Add("BKB410", typeof(string));
            tbCfxx.Columns.Add("BKF353", typeof(string));
            tbCfxx.Columns.Add("BKC401", typeof(string));
            tbCfxx.Columns.Add("BKF888", typeof(string));
            tbCfxx.Columns.Add("BKE650", typeof(string));
            tbCfxx.Columns.Add("BKE912", typeof(string));

            tbCfxx.Columns.Add("BKE634", typeof(string));
            tbCfxx.Columns.Add("BKF389", typeof(string));
            tbCfxx.Columns.Add("BKF666", typeof(string));
            tbCfxx.Columns.Add("AAE013", typeof(string));
            tbCfxx.Columns.Add("AKC220", typeof(string));
            tbCfxx.Columns.Add("AKE005", typeof(string));

            tbCfxx.Columns.Add("AKE001", typeof(string));
            tbCfxx.Columns.Add("BKE635", typeof(string));
            tbCfxx.Columns.Add("AKA061", typeof(string));
            tbCfxx.Columns.Add("BKE913", typeof(string));
            tbCfxx.Columns.Add("AKA074", typeof(string));
            tbCfxx.Columns.Add("BKE641", typeof(string));

            tbCfxx.Columns.Add("BKF381", typeof(string));
            tbCfxx.Columns.Add("AKA071", typeof(string));
            tbCfxx.Columns.Add("AKA067", typeof(string));
            tbCfxx.Columns.Add("BKE638", typeof(string));
            tbCfxx.Columns.Add("BKE640", typeof(string));
            tbCfxx.Columns.Add("BKE644", typeof(string));

            tbCfxx.Columns.Add("BKE645", typeof(string));
            tbCfxx.Columns.Add("BKF455", typeof(string));
            tbCfxx.Columns.Add("BKF456", typeof(string));
            tbCfxx.Columns.Add("BKF457", typeof(string));
            tbCfxx.Columns.Add("BKF380", typeof(string));
            tbCfxx.Columns.Add("BKF379", typeof(string));

            tbCfxx.Columns.Add("BKA221", typeof(string));
            tbCfxx.Columns.Add("BKF382", typeof(string));
            tbCfxx.Columns.Add("AKA109", typeof(string));
            tbCfxx.Columns.Add("AAE051", typeof(string));
            tbCfxx.Columns.Add("BKB518", typeof(string));
            tbCfxx.Columns.Add("AKC225", typeof(string));

            tbCfxx.Columns.Add("BKA403", typeof(string));
            tbCfxx.Columns.Add("BKE522", typeof(string));
            tbCfxx.Columns.Add("BKF392", typeof(string));
            tbCfxx.Columns.Add("BKF393", typeof(string));
            tbCfxx.Columns.Add("BZE028", typeof(string));
            tbCfxx.Columns.Add("BKF390", typeof(string));

            tbCfxx.Columns.Add("BKF399", typeof(string));
            tbCfxx.Columns.Add("BZE029", typeof(string));
            tbCfxx.Columns.Add("BKF398", typeof(string));
            tbCfxx.Columns.Add("BKF400", typeof(string));
            tbCfxx.Columns.Add("BKF397", typeof(string));
            tbCfxx.Columns.Add("BKF054", typeof(string));

            tbCfxx.Columns.Add("BKF394", typeof(string));
            tbCfxx.Columns.Add("BKF667", typeof(string));
            tbCfxx.Columns.Add("BKF700", typeof(string));

            // The department and doctor codes are computed once per call from XX_CYKB and XX_MZYS
            // and shared by every row. Only ysbm[0] is used later.
            string ksbm = ZnHisInterface.IybPublic.GetKsbm(drGrid["XX_CYKB"].ToString());
            var ysbm = MyPublic.GetYsbm(drGrid["XX_CYKB"].ToString(), drGrid["XX_MZYS"].ToString());

            // CF_DICTFYM is loaded once before the loop and filtered per row with
            // DataTable.Select.
            var kbDt = DBUtility.GetDataTable("CF_DICTFYM");
            for (var ii = 0; ii < dt.Rows.Count; ii++)
            {
                var drTemp = dt.Rows[ii];
                // The caption names the item, its spec and its unit, and is passed to each
                // GetFzDictDm call for this row.
                var captionTs = $"项目名称：{drTemp["XY_YM"]}　规格：{drTemp["XY_GG"]}　单位：{drTemp["XY_DW"]}：\r\n\r\n";
                // Defaults to "9". ZY_LX containing "长" gives "1", otherwise containing "临" gives
                // "2". Because "长" is tested first, text with both characters gives "1".
                var recipetype = "9"; //医嘱性质
                if (drTemp["ZY_LX"].ToString().IndexOf("长", StringComparison.CurrentCultureIgnoreCase) != -1)
                    recipetype = "1";
                else if (drTemp["ZY_LX"].ToString().IndexOf("临", StringComparison.CurrentCultureIgnoreCase) != -1)
                    recipetype = "2";

                //医嘱类别
                var orderclass = string.Empty;
                // The XY_FYM value is placed inside quotes in the filter expression.
                var row = kbDt.Select($"FYM='{drTemp["XY_FYM"]}'");
                if (row.Length > 0)
                {
                    // Only the first matching row's MLFL is coded.
                    orderclass = FzDictDmClass.GetFzDictDm("医嘱项目类型", row[0]["MLFL"], captionTs, true);
                }
                else
                {
                    // When there is no match, a message box blocks for this row, but the row is
                    // still added with an empty orderclass.
                    MyPub.JbMess($@"未找到费用名：{drTemp["XY_FYM"]}");
                }

                var newRow = tbCfxx.NewRow();
                newRow["AKC190"] = drGrid["PRM_AKC190"].ToString(); //医疗机构编码;			
                newRow["BKC191"] = drGrid["XX_ZYH"].ToString();
                // Identifiers are the zyh value plus the loop index, e.g. "12345_0", "12345_1".
                // The same value is also used for AKC220.
                newRow["BKF301"] = drGrid["XX_ZYH"].ToString() + "_" + ii;
                newRow["AKF001"] = ksbm; //科室编码;
                newRow["AKF002"] = drGrid["XX_CYKB"].ToString();
                newRow["AKE021"] = drGrid["XX_CYKB"].ToString();

                newRow["BKB410"] = drGrid["XX_CWH"].ToString();
                newRow["BKF353"] = 0; //新生儿
                newRow["BKC401"] = drTemp["XY_FZ"];
                newRow["BKF888"] = "";
                newRow["BKE650"] = recipetype; //医嘱性质
                newRow["BKE912"] = orderclass; //医嘱项目类别

                newRow["BKE634"] = drTemp["XY_YM"];
                newRow["BKF389"] = MyPub.GetValueDateTime(drTemp["ZY_ZXSJ"]).GetDateTimeToString(14);
                newRow["BKF666"] = MyPub.GetValueDateTime(drTemp["ZY_ZXSJ"]).GetDateTimeToString(14);
                newRow["AAE013"] = "";
                newRow["AKC220"] = drGrid["XX_ZYH"] + "_" + ii;
                newRow["AKE005"] = drTemp["XMBM"];

                newRow["AKE001"] = drTemp["YPMC"];
                newRow["AKA061"] = drTemp["XY_YM"];
                // The drug-specific fields are filled only when orderclass is "1"; other rows
                // leave them unset.
                if (orderclass == "1")
                {
                    newRow["BKE635"] = "1"; //药品类别
                    newRow["BKE913"] = FzDictDmClass.GetFzDictDm("药品剂型", drTemp["XY_JX"], captionTs, true);
                    newRow["AKA074"] = drTemp["XY_GG"];
                    newRow["BKE641"] = FzDictDmClass.GetFzDictDm("用药途径", drTemp["ZY_TJ"], captionTs, true);

                    newRow["BKF381"] = FzDictDmClass.GetFzDictDm("药品使用频率", drTemp["ZY_CS"], captionTs, true);
                    newRow["AKA071"] = "0"; //用药天数
                    newRow["AKA067"] = FzDictDmClass.GetFzDictDm("药品剂量单位", drTemp["XY_DW"], captionTs, true);
                    newRow["BKE638"] = drTemp["XY_ZJL"];
                    newRow["BKE640"] = FzDictDmClass.GetFzDictDm("药品数量单位", drTemp["XY_DW"], captionTs, true);
                    newRow["BKE644"] = drTemp["XY_ZJL"];

                    newRow["BKE645"] = FzDictDmClass.GetFzDictDm("药品数量单位", drTemp["XY_DW"], captionTs, true);
                }
                // These values are the same constants for every row, whatever its orderclass.
                newRow["BKF455"] = "1"; //发药剂数
                newRow["BKF456"] = "煎"; //加工或剂型要求
                newRow["BKF457"] = "-"; //药物粒径
                newRow["BKF380"] = ""; //异型药品
                newRow["BKF379"] = ""; //调拨仓库

                newRow["BKA221"] = drTemp["XY_YM"];
                newRow["BKF382"] = ""; //中药类别
                newRow["AKA109"] = drTemp["YP_SCDW"];
                newRow["AAE051"] = ""; //国产
                newRow["BKB518"] = drTemp["XY_PH"]; //配药批号
                // The retail price is rounded to two decimals with GetDecimalRound2.
                newRow["AKC225"] = MyPub.GetDecimalRound2(drTemp["XY_SJ"]); //零售价格

                newRow["BKA403"] = "1"; //医嘱类型
                // The expiry date is formatted as "yyyyMM", e.g. 202512.
                newRow["BKE522"] = DataConversion.GetValueDateTime(drTemp["XY_YXQ"]).ToString(@"yyyyMM"); //药品有效时间  YYYYMM 
                newRow["BKF392"] = ysbm[0]; //医嘱医师
                newRow["BKF393"] = drGrid["XX_MZYS"]; //关联医师
                // ZY_ZXSJ is formatted the same way for every date column that follows.
                newRow["BZE028"] = MyPub.GetValueDateTime(drTemp["ZY_ZXSJ"]).GetDateTimeToString(14); //医嘱执行日期

                newRow["BKF390"] = drGrid["XX_CYKB"]; //医嘱开单科室
                newRow["BKF399"] = drTemp["ZY_ZXFF"]; //药品发药药房
                newRow["BZE029"] = MyPub.GetValueDateTime(drTemp["ZY_ZXSJ"]).GetDateTimeToString(14); //医嘱执行日期
                newRow["BKF398"] = drGrid["XX_CYKB"]; //药品发药科室
                newRow["BKF400"] = "1"; //药品发药状态

                newRow["BKF397"] = MyPub.GetValueDateTime(drTemp["ZY_ZXSJ"]).GetDateTimeToString(14); //药品发药日期
                newRow["BKF054"] = drGrid["XX_MZYS"];
                newRow["BKF394"] = MyPub.GetValueDateTime(drTemp["ZY_ZXSJ"]).GetDateTimeToString(14);
                newRow["BKF667"] = drGrid["XX_MZYS"];
                newRow["BKF700"] = "0";

                tbCfxx.Rows.Add(newRow);
            }

            // Sends the table under code "7400" and returns Irun's bool.
            return DzblInterfacClass.Irun("7400", null, tbCfxx, out _, out _);

            #endregion
        }

        #endregion

        #region 特殊处理_GetDictValue

        /// <summary>
        /// Converts the value to a trimmed string. If that string is empty and the fallback is not
        /// blank, the trimmed fallback is returned instead. For example, "  " with fallback "-"
        /// gives "-", and a blank value with no fallback gives "".
        /// </summary>
        private static string GetDictValue(object oldValue, string nullValue = "")
        {
            var sOld = oldValue.GetValueString().Trim();
            if (string.IsNullOrEmpty(sOld) && !string.IsNullOrEmpty(nullValue))
            {
                sOld = nullValue.Trim();
            }

            return sOld;
        }
        
        /// <summary>
        /// 金额类
        /// </summary>
        /// <param name="value">数值</param>
        /// <returns></returns>
        private static string GetDictNumValue(string value)
        {
            // The value is trimmed before conversion; callers pass split parts or GetDictValue
            // results.
            string sNum = "";
            var de = value.Trim().GetDecimalRound2();
            // A zero result returns "", so zero amounts are sent as blanks. Any other value is
            // converted with decimal.ToString, which uses the current culture.
            if (de != 0)
            {
                sNum = de.ToString();
            }

            return sNum;
        }

        #endregion
    }
}
