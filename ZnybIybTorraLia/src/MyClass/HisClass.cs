/*
 * Drives the inpatient medical-insurance transactions. Each public RunNNNN method builds request
 * fields, hands them to InterfacClass.Irun under a transaction code, and on success reads fields
 * from the response XML or writes results back into the grid row and the local tables. Most
 * methods first call GeDictMain, which itself issues a 1501 call, so each such transaction is
 * preceded by a batch-number request and carries the BATNO it returns. The grid row is the shared
 * state: admission (1101/1102) stores the returned reference in prm_akc190, which cancellation
 * (1201) later sends back as AKC281. Final settlement (1105) writes the local fee records and 1203
 * resets them. Irun itself reports failures, so these methods mostly just skip their updates when
 * it returns false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZnCommon.ZnClass;
using ZnDatabaseConnection.ZnProgressBar;
using ZnHisInterface.SfClass;

namespace ZnybIybTorraLia.MyClass
{
    /// <summary>
    /// The RunNNNN methods and their helpers are static; only QueryGrxx needs an instance.
    /// </summary>
    public class HisClass
    {
        /// <summary>
        /// Shared parser that reads either a single response node or a whole response section into
        /// a DataRow.
        /// </summary>
        private static readonly Ipublic.Iclass.XmlClass _xmlClass= new Ipublic.Iclass.XmlClass();
        /// <summary>
        /// XPath prefix of the response payload; every response field is looked up under it, e.g.
        /// BATNO is read from /HOSDATA/RESPONSEDATA/OUTPUT/BATNO.
        /// </summary>
        private static string _runPath = "/HOSDATA/RESPONSEDATA/OUTPUT/";

        /// <summary>
        /// Builds the header fields shared by most transactions. The AAE140 argument only selects
        /// the insurance type of the nested 1501 batch-number request; when a row is given, the
        /// type actually sent comes from the row. Without a row only BATNO is returned, and
        /// InterfacClass.GetInputMain fills in the other header defaults.
        /// </summary>
        private static Dictionary<string, string> GeDictMain(DataRow drGrid, string AAE140)
        {
            // An empty or null type falls back to "1", which is also the default AAE140 that
            // GetInputMain puts in every request header.
            if (string.IsNullOrEmpty(AAE140)) AAE140 = "1";

            //AAE140-险种类型
            //BATNO-批次号
            Dictionary<string, string> dict = new Dictionary<string, string>{
                 {"BATNO", Run1501(AAE140)} };

            if (drGrid != null)
            {
                // Only the part before the first dot is kept, so a stored value such as "310.0" is
                // sent as "310"; a value without a dot passes unchanged.
                dict.Add("AAE140", drGrid["prm_ykb065"].ToString().Split('.')[0]);
                dict.Add("AKC190", drGrid["ZY_ZYH"].ToString()); //住院号
                dict.Add("AKA130", drGrid["prm_aka130"].ToString()); //医疗类型

                // _isCard picks how the person is identified. In card mode "0" the card number
                // goes in AKC020 and AAC001 is "0"; any other value sends the ID-card number as
                // AAC001 with an empty AKC020.
                if (_isCard == "0")
                {

                    dict.Add("AAC001", "0");//个人编码
                    dict.Add("AKC020", drGrid["jzkh"].ToString());//医保卡号――病种类型医保卡不为空
                }
                else
                {
                    dict.Add("AAC001", drGrid["XX_SFZ"].ToString());//个人编码
                    dict.Add("AKC020", ""); //社会保障卡号
                }
            }
            return dict;
        }

        #region 读卡
        /// <summary>
        /// Identification mode read by GeDictMain, defaulting to "0" (card number); being static, a
        /// change applies to every later request until it is set again.
        /// </summary>
        public static string _isCard { get; set; } = "0";
        #endregion

        #region  1501 批次号获取
        /// <summary>
        /// Requests a batch number for the given insurance type and returns an empty string when
        /// the call fails or the response has no BATNO.
        /// </summary>
        public static string Run1501(string AAE140)
        {
            string BATNO = string.Empty;

            Dictionary<string, string> dictInut = new Dictionary<string, string>{
                 {"AAE140", AAE140}
            };
            string xmlOut;
            if(InterfacClass.Irun("1501", dictInut, out xmlOut)) {
            BATNO = _xmlClass.QueryXmlNode(xmlOut, _runPath + "BATNO");
            }
            return BATNO;
        }
        #endregion

        #region 1503人员医保信息获取
        /// <summary>
        /// Sends a 1503 request. The response is not read and the result flag is ignored, so a
        /// failure only shows up as the message box raised inside the interface call.
        /// </summary>
        public static void Run1503()
        {
            Dictionary<string, string> dictInut = GeDictMain(null, "");
            string xmlOut;
            InterfacClass.Irun("1503", dictInut,out xmlOut);

        }
        #endregion

        #region 1800住院登记基参下载
        /// <summary>
        /// Sends 1800 and returns the AAE036 response field, or an empty string when the call
        /// fails.
        /// </summary>
        public static string Run1800()
        {
            string cwlx = string.Empty;

            Dictionary<string, string> dictInut = GeDictMain(null, "");
            string xmlOut;
            if(InterfacClass.Irun("1800", dictInut,out xmlOut)) {

            cwlx = _xmlClass.QueryXmlNode(xmlOut, _runPath + "AAE036");
            }
            return cwlx;
        }
        #endregion

        #region  1401 住院结算查询[人员信息查询][事前服务]
        /// <summary>
        /// Queries by insurance type and ID-card number and returns the whole OUTPUT section as a
        /// DataRow, or null when the call fails.
        /// </summary>
        public static DataRow Run1401(string xzlx, string sfzh)
        {
           
            DataRow drUpData = null;

            Dictionary<string, string> dictInput = GeDictMain(null, xzlx);
            
            // The row-less GeDictMain result holds only BATNO, so these Add calls cannot collide;
            // GetInputMain later lets both keys override its defaults.
            dictInput.Add("AAE140", xzlx);
            dictInput.Add("AAC001", sfzh);
            string xmlOut;
            if(InterfacClass.Irun("1401", dictInput, out xmlOut)) {
            drUpData = _xmlClass.GetXmlToDr(xmlOut, _runPath);
            }
            return drUpData;
        }
        #endregion

        #region 1101入院登记
        /// <summary>
        /// Both admission transactions share Rybl; 1101 sends no INPUT fields.
        /// </summary>
        public static void Run1101(DataRow drGrid, Dictionary<string, string> dictKc21)
        {
            Rybl("1101", drGrid, dictKc21, null);
        }
        #endregion

        #region 1102修改入院登记
        /// <summary>
        /// Same as Run1101 but also sends the caller's fields in the INPUT block.
        /// </summary>
        public static void Run1102(DataRow drGrid, Dictionary<string, string> dictKc21, Dictionary<string, string> dictInput)
        {
            Rybl("1102", drGrid, dictKc21, dictInput);
        }
        #endregion

        #region 入院办理
        /// <summary>
        /// Sends the admission data, with GetKc21 building the KC21 block from the row (dictKc21
        /// overriding it) and GeDictMain building the header. The transaction serial number
        /// returned by the call comes back in AKC190.
        /// </summary>
        private static void Rybl(string jyh, DataRow drGrid,Dictionary<string, string> dictKc21, Dictionary<string, string> dictInput)
        {
            string AKC190 = "";
            Dictionary<string, string> dictKc21Upda = InterfacClass.GetKc21(drGrid, dictKc21);

            Dictionary<string, string> dicMan = GeDictMain(drGrid, drGrid["prm_ykb065"].ToString());
            string xmlOut;
            if(InterfacClass.Irun(jyh, dicMan, dictKc21Upda, null, dictInput, out AKC190, out xmlOut)) {
                // For 1101 the row is only updated when a reference came back; 1102 always updates
                // it, possibly with an empty reference. The success message below is shown either
                // way as long as the call succeeded.
                if (!string.IsNullOrEmpty(AKC190) || jyh == "1102")
                {
                    drGrid["mz"] = "z";
                    // This stored reference is what Run1201 later sends as AKC281.
                    drGrid["prm_akc190"] = AKC190;
                    drGrid["prm_aka130"] = dicMan["AKA130"];
                    // dictKc21 must contain AKC195, otherwise this indexer throws after the remote
                    // call has already succeeded.
                    drGrid["prm_hisbh"] = dictKc21["AKC195"];
                    // Writes back the normalized type, so a dotted value is replaced by its
                    // integer part.
                    drGrid["prm_ykb065"] = dicMan["AAE140"];
                    Ipublic.Iclass.UpLocaData.UpGzYbmain("z", MyClass._hsGZ_YBMAIN, drGrid["ZY_ZYH"].ToString(), drGrid);
                }
                ZnGeneral.JbMess("入院办理成功!");
            }
        }
        #endregion

        #region 1201取消入院登记
        /// <summary>
        /// Asks for confirmation first; the request relies on the reference that a prior admission
        /// saved in prm_akc190.
        /// </summary>
        public static void Run1201(DataRow drGrid)
        {
            if (!ZnGeneral.JbMess("真的要取消入院办理吗?", "yesno")) return;

            string jylsh = "";
            Dictionary<string, string> dicMan = GeDictMain(drGrid, drGrid["prm_ykb065"].ToString());
            //取消入院登记
            Dictionary<string, string> dictInput = new Dictionary<string, string>{
                 {"AKC190", drGrid["ZY_ZYH"].ToString()},
                 {"AKC281",drGrid["prm_akc190"].ToString().Trim()}
            };
            string xmlOut;
            if(InterfacClass.Irun("1201", dicMan, null, null, dictInput, out jylsh, out xmlOut)) {
            // After a successful cancellation the local insurance record is deleted and the
            // reference cleared, so the row no longer counts as registered.
            Ipublic.Iclass.UpLocaData.DelGzYbmainRow(drGrid["ZY_ZYH"].ToString());
            drGrid["PRM_AKC190"] = "";
            ZnGeneral.JbMess("取消入院办理成功!");
            }
        }
        #endregion

        #region  1103费用明细上传
        /// <summary>
        /// Uploads the fee rows of dtCfq in batches of 100 and returns whether every batch was
        /// accepted; sending stops at the first rejected batch.
        /// </summary>
        public static bool Run1103(DataRow drGrid, DataTable dtCfq)
        {
            var _uploadProgressBar = new MyProgressBar(); // 初始化进度条对象
            string jylsh = "";
            string xmlOut;
            //住院业务的费用项目导入
            Dictionary<string, string> dictMain = GeDictMain(drGrid, drGrid["prm_ykb065"].ToString());
            
            //控制每批次上传数量
            decimal onePaotouNum = 100;
            //总批次
            decimal paotouNum = Math.Ceiling(Convert.ToDecimal(dtCfq.Rows.Count) / onePaotouNum);
            //当前数据位置
            int index = 0;
            bool isUpload = true;
            // An empty copy with the same columns lets each batch reuse one table that ItemArray
            // values can be added to.
            DataTable table = dtCfq.Clone();  // 克隆 DataTable 的结构
            for (int paotou = 0; paotou < paotouNum; paotou++)
            {
                // 清除上一批次的数据
                table.Rows.Clear();

                // 按批次大小分配数据
                for (int i = 0; i < onePaotouNum; i++)
                {
                    // The inner loop always runs 100 times; past the last row only index advances,
                    // so the final batch simply holds fewer rows.
                    if (index < dtCfq.Rows.Count)
                    {
                        table.Rows.Add(dtCfq.Rows[index].ItemArray);  // 复制数据
                    }
                    index++;
                }

                // Every batch is sent with the same header, including the single BATNO fetched
                // once by GeDictMain above.
                isUpload= InterfacClass.Irun("1103", dictMain, null, table, null, out jylsh, out xmlOut);

                if (!isUpload) break;

                // Progress is set after each accepted batch from the batch index: with 3 batches
                // it shows 0, 33 and 66, and then 100 after the loop.
                _uploadProgressBar.PtValue((int)(paotou / paotouNum * 100));
            }

            _uploadProgressBar.PtValue(100);
            if(isUpload) {
            ZnGeneral.JbMess("上传费用成功!");
            }
            return isUpload;
        }
        #endregion

        #region 1106删除医疗服务条目
        /// <summary>
        /// After confirmation, sends 1106 for the admission number with AKC281, AKC220 and AKC515
        /// left empty; the confirmation text asks whether to delete all fee details.
        /// </summary>
        public static  void Run1106(DataRow drGrid)
        {
            if (!ZnGeneral.JbMess("真的要全部删除住院明细费用吗?", "yesno")) return;

            string jylsh = "";
            Dictionary<string, string> dictMain = GeDictMain(drGrid, drGrid["prm_ykb065"].ToString());

            //医疗服务条目删除
            Dictionary<string, string> dictInput = new Dictionary<string, string>{
                 {"AAC001", drGrid["xx_ylzh"].ToString()},
                 {"AKC190",drGrid["ZY_ZYH"].ToString()}, 
                 {"AKC281",""}, 
                 {"AKC220",""}, 
                 {"AKC515",""}};
            string xmlOut;
            if(InterfacClass.Irun("1106", dictMain, null, null, dictInput, out jylsh, out xmlOut)) {
            ZnGeneral.JbMess("费用删除成功!");
            }
        }
        #endregion

        #region 1104预结算,1105正式结算
        /// <summary>
        /// Runs pre-settlement or final settlement depending on jyh and returns the OUTPUT section
        /// as a DataRow, or null when the call fails. Only a 1105 call that returned a serial
        /// number writes results locally, and then dictInput must contain AAE072, AKC190, ZKC759
        /// and BKC111.
        /// </summary>
        public static DataRow Run1104_1105(string jyh, ref DataRow drGrid, Dictionary<string, string> dictInput)
        {
            string jylsh = "";
           
           DataRow drReturn = null;
            string xmlOut;
            
            Dictionary<string, string> dicMain = GeDictMain(drGrid, drGrid["prm_ykb065"].ToString());
            // The KC21 block is rebuilt from the row with no overrides.
            Dictionary<string, string> dictKc21 =  InterfacClass.GetKc21(drGrid, null);
            if(InterfacClass.Irun(jyh, dicMain,dictKc21, null, dictInput, out jylsh, out xmlOut)) {
            drReturn = _xmlClass.GetXmlToDr(xmlOut, _runPath);

            if (!string.IsNullOrEmpty(jylsh) && jyh == "1105")
            {
                // AKC785 is read as a decimal before the columns below are converted, and is
                // passed on to the local fee update.
                decimal YKA105 = ZnGeneral.GetValueDecimal(drReturn["AKC785"]);
                // Each entry has the form index:field:label. Only the field code is used, and the
                // order of the entries fixes the position of each value in the pipe-separated
                // string saved locally.
                var list = new[] {
                    "0:AKC264:医疗费总额",
                    "1:AKC255:本次帐户支付金额",
                    "2:AKC260:本次统筹支付金额",
                    "3:AKC261:本次现金支付金额",
                    "4:AKC706:大病救助基金支付",
                    "5:AKC707:公务员补助支付",
                    "6:AKC708:其他基金支出",
                    "7:AKC263:符合基本医疗保险费用",
                    "8:AKC089:本年符合基本医疗累计",
                    "9:AKC088:本年统筹支出累计",
                    "10:AKC121:本年大病支出累计",
                    "11:AKC256:本次起付标准自付",
                    "12:CKA050:本次起付标准",
                    "13:AKC090:本年住院次数",
                    "14:AKC268:进入统筹费用",
                    "15:AKC278:本次进入公务员费用",
                    "16:AKC279:本次进入大病部分",
                    "17:AKC718:进入其他基金费用",
                    "18:ZKC036:政策范围内剩余费用",
                    "19:AKC262:本次个人帐户应支付金额",
                    "20:AKC252:卡结算前余额",
                    "21:AKC087:卡结算后余额",
                    "22:AKC253:丙类费用",
                    "23:AKC254:乙类自付",
                    "24:AKC380:乙类药自付",
                    "25:ZKC032:特检自付",
                    "26:ZKC034:特治自付",
                    "27:AKC740:统筹分段自付（第1段）",
                    "28:AKC741:统筹分段自付（第2段）",
                    "29:AKC742:统筹分段自付（第3段）",
                    "30:AKC743:统筹分段自付（第4段）",
                    "31:AKC744:统筹分段自付（第5段）",
                    "32:AKC745:统筹分段自付（第6段）",
                    "33:AKC746:统筹支出（第1段）",
                    "34:AKC747:统筹支出（第2段）",
                    "35:AKC748:统筹支出（第3段）",
                    "36:AKC749:统筹支出（第4段）",
                    "37:AKC750:统筹支出（第5段）",
                    "38:AKC751:统筹支出（第6段）",
                    "39:AKC752:公务员自付",
                    "40:AKC753:其他基金自付",
                    "41:AKC258:超过封顶线个人自付",
                    "42:BKA067:甲类药总费用",
                    "43:BKA068:乙类药总费用",
                    "44:BKA069:丙类药总费用",
                    "45:AKC368:普通检查费用",
                    "46:AKC369:特殊检查费用",
                    "47:AKC370:自费检查费用",
                    "48:AKC374:普通治疗费用",
                    "49:AKC375:特殊治疗费用",
                    "50:AKC376:自费治疗费用",
                    "51:AKC754:总的个人自付金额",
                    "52:AKC755:标准床位费",
                    "53:AKC756:甲类费用",
                    "54:AKC757:乙类费用",
                    "55:AKC758:预留字段5",
                    "56:AAE040:结算日期",
                    "57:AKC759:基本账户",
                    "58:AKC760:4%补充账户",
                    "59:AKC761:10%补充账户",
                    "60:AKC762:10%补助账户",
                    "61:AKC763:补充账户",
                    "62:AKC764:补助账户",
                    "63:AKC765:其他账户",
                    "64:AKC766:基本统筹",
                    "65:AKC767:4%补充统筹",
                    "66:AKC768:10%补充统筹",
                    "67:AKC769:10%补助统筹",
                    "68:AKC770:补充统筹",
                    "69:AKC771:补助统筹",
                    "70:AKC772:其他统筹",
                    "71:AKC773:定点医疗机构支付",
                    "72:AKC774:一次性材料费用",
                    "73:AKC775:诊疗项目费用",
                    "74:AKC776:药品费用",
                    "75:AKC777:服务设施费用",
                    "76:AKC778:类型（发票）",
                    "77:AKC779:医保类型（发票）",
                    "78:AKC780:医保统筹支付（发票）",
                    "79:AKC781:起付标准累计（发票）",
                    "80:AKC782:统筹累计支付（发票）",
                    "81:AKC785:医院垫支（发票）",
                    "82:AKC786:大病起付标准自付（发票）",
                    "83:AKC787:大病起付标准累计（发票）",
                    "84:AKC788:超限价（发票）",
                    "85:AKC789:是否异地",
                    "86:BKE155:贫困人口—基本降低起付线",
                    "87:BKE148:贫困人口—基本提高报销比例",
                    "88:BKE149:贫困人口—大病取消起付线",
                    "89:BKE150:贫困人口—大病提高封顶线",
                    "90:BKE151:贫困人口—医疗救助",
                    "91:BKE152:贫困人口—医疗救助年度累计",
                    "92:BKE153:贫困人口—医疗救助重大疾病",
                    "93:BKE154:贫困人口—医疗救助重大疾病年度累计",
                    "94:BKE106:截止上次本年进入大额累计金额",
                    "95:AKC767:中医药费用",
                    "96:AKA130:医疗类别",
                    "97:AKB021:医疗机构名称",
                    "98:AKA101:医疗机构等级",
                    "99:AKC021:人员类别",
                    "100:BKE183:其他保障或补助",
                    "101:BKC503:是否三重保障"
                };

                // These columns are replaced by display text before the string is built, so both
                // the saved string and the returned row hold the mapped text instead of the codes.
                if (drReturn.Table.Columns.Contains("AKA130")) {
                  drReturn["AKA130"] = YbDict._dict130[ZnDatabaseConnection.ZnPub.DataConversion.GetValueString(drReturn["AKA130"]).Trim()];
                }
                if (drReturn.Table.Columns.Contains("AKC021")) {
                  drReturn["AKC021"] = YbDict._akc021[ZnDatabaseConnection.ZnPub.DataConversion.GetValueString(drReturn["AKC021"]).Trim()];
                }
                if (drReturn.Table.Columns.Contains("BKC503")) {
                  // Any value other than "0" is shown as 是.
                  drReturn["BKC503"] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueString(drReturn["BKC503"]).Trim() == "0" ? "否" : "是";
                }
                string _czcs = string.Empty;
                // A separator is added for every entry even when its column is missing, so
                // positions stay aligned. Pipes and single quotes are stripped from values so they
                // cannot shift fields. Example: AKC264 = 120.5 with AKC255 absent starts the
                // string as |120.5|| .
                for (int i = 0; i < list.Length; i++)
                {
                    _czcs = _czcs + "|";
                    if (drReturn.Table.Columns.Contains(list[i].Split(':')[1].Trim()))
                    {
                        _czcs = _czcs + drReturn[list[i].Split(':')[1].Trim()].ToString().Trim().Replace("|", "").Replace("'", "");
                    }
                }

                _czcs = _czcs + "|" + dictInput["AAE072"];
                _czcs = _czcs + "|" + dictInput["AKC190"];
                _czcs = _czcs + "|" + jylsh;
                // The string now ends in a pipe; the Substring(1) below drops only the leading
                // one.
                _czcs = _czcs + "|";
                // 更新住院费用信息表
                Ipublic.Iclass.UpLocaData.UpZyFzxxb(drGrid, ZnGeneral.GetValueDecimal(drReturn["AKC264"]), YKA105, _czcs.Substring(1));
                // The serial number is stored as AKC281 in the local insurance record, together
                // with the caller-supplied fields.
                Hashtable parah = new Hashtable{
                              { "AKC281", jylsh },
                              { "AAE072",dictInput["AAE072"] },
                              { "ZKC759",dictInput["ZKC759"] },
                              { "BKC111",dictInput["BKC111"] }};

                Ipublic.Iclass.UpLocaData.UpGzYbmain("z", drGrid["ZY_ZYH"].ToString(), MyClass._hsGZ_YBMAIN, parah, drReturn, ref drGrid);
            }
            // Shown after any successful call, including a 1105 that returned no serial number,
            // where nothing was saved locally.
            ZnGeneral.JbMess((jyh == "1105" ? "正式" : "预") + "结算成功!", 1);
            }
            return drReturn;
        }
    
        #endregion

        #region 1203取消预结算
        /// <summary>
        /// After a successful 1203 call, zeroes the fee totals on the row and in the local fee
        /// table, refreshes the local insurance record and returns the response OUTPUT section;
        /// returns null on failure.
        /// </summary>
        public static DataRow Run1203(DataRow drGrid, Dictionary<string, string> dictInput)
        {
            DataRow drReturn = null;
            string jylsh = "";
            Dictionary<string, string> dicMan = GeDictMain(drGrid, drGrid["prm_ykb065"].ToString());
            string xmlOut;
            if(InterfacClass.Irun("1203", dicMan, null, null, dictInput, out jylsh, out xmlOut)) {
            drGrid["GZZFY"] = 0;
            drGrid["fhbzje"] = 0;
            drGrid["cf_ybjz"] = 0;
            drGrid["BZ"] = "";
            drGrid["PRM_YKA103"] = "";
            // Passes zero totals and an empty string, clearing what a final settlement stored
            // through the other overload.
            Ipublic.Iclass.UpLocaData.UpZyFzxxb(drGrid["ZY_ZYH"].ToString(), 0, 0, "");
            // 更新住院病人医保信息表
            Ipublic.Iclass.UpLocaData.UpGzYbmain(drGrid["ZY_ZYH"].ToString(), ref drGrid);
            drReturn = _xmlClass.GetXmlToDr(xmlOut, _runPath);
            }
            return drReturn;
        }
        #endregion

        /// <summary>
        /// 获取卡出的医保信息
        /// </summary>
        /// <returns></returns>
        public GrxxModel QueryGrxx()
        {
            // Maps the insured-person row from MyClass.GetCbryxx into a GrxxModel and returns null
            // when that row is null.
            GrxxModel grxx = null;
            DataRow drYbkXx = MyClass.GetCbryxx();

            if (drYbkXx != null)
            {
                grxx = new GrxxModel();
                grxx.ylzh = drYbkXx["AAC001"].ToString(); //医疗编号
                grxx.jykh = drYbkXx["AKC020"].ToString(); //交易卡号
                grxx.xm = drYbkXx["AAC003"].ToString(); //姓名
                grxx.csrq = ZnGeneral.GetValueDateTime(drYbkXx["AAC006"].ToString());  //出生日期
                // Any code other than "1", including an empty one, maps to 女.
                grxx.xb = drYbkXx["AAC004"].ToString() == "1" ? "男" : "女"; //性别
                grxx.sfzh = drYbkXx["AAC002"].ToString(); //身份证号
                grxx.dz = drYbkXx["AAB004"].ToString(); //地址
                grxx.rysx = drYbkXx["AKC021"].ToString(); //人员属性
            }

            return grxx;
        }
    }
}
