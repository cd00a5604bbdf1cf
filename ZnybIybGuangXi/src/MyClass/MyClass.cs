/*
 * Wraps the medical-insurance transactions used by the hospital system. Most public methods build
 * request data from local DataRows, DataTables or dictionaries, send it through the shared
 * HisClass instance under a transaction code, and read the reply with XmlClass, usually from the
 * output element or its rows. Catalog, department and doctor methods query or upload reference
 * data, and the chronic-disease methods file records. The visit methods register admissions and
 * discharges, upload fee details, settle, refund and reprint. Several workflows depend on call
 * order: inpatient detail upload first clears earlier details, settlement results are written back
 * to local tables through UpLocaData, and later refunds, reprints and account payments read the
 * '|'-joined settlement numbers stored there. Most methods also report the outcome to the user
 * through ZnGeneral message boxes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using Ipublic.Iclass;
using ZnCommon.MyDataConnection;
using MySql = ZnCommon.ZnClass.MySql;
using ZnCommon.ZnClass;
using ZnDatabaseConnection.ZnPub;
using ZnDatabaseConnection.ZnProgressBar;

namespace ZnybIybGuangXi.MyClass
{
    /// <summary>
    /// Holds no per-call state beyond its three helper instances. Methods are independent except
    /// where they read values that earlier calls stored on grid rows or in local tables.
    /// </summary>
    public class MyClass
    {
        /// <summary>
        /// Builds request XML documents and turns reply XML into DataRow or DataTable results,
        /// optionally renaming fields through a caption map.
        /// </summary>
        private readonly XmlClass _xmlClass = new XmlClass();
        /// <summary>
        /// Used for every transaction call. Run reports success as a bool and hands back the reply
        /// text through its out parameter; RunTable returns or fills a table.
        /// </summary>
        private readonly HisClass _hisClas = new HisClass();
        /// <summary>
        /// Runs SQL against the local database. Here it looks up insurance item rows by code and
        /// lists the doctors to upload.
        /// </summary>
        private readonly ZnDatabaseConnection.RunSqlCommon _runSqlCommon = new ZnDatabaseConnection.RunSqlCommon();
        /// <summary>
        /// Delegates card reading to HisClass and returns its row as received.
        /// </summary>
        public DataRow MyReadCred()
        {
            return _hisClas.ReadCred();
        }

        #region 服务器时间

        /// <summary>
        /// 获取服务器时间
        /// </summary>
        /// <returns></returns>
        public string GetSystemTime()
        {
            // An empty result means the call failed or the reply had no systime field, so callers
            // must handle an empty string.
            string strXxsj = "";
            string strOut;
            if (_hisClas.Run("Q0000", null, new Dictionary<string, string>(), out strOut))
            {
                // Only the top-level output element is read, and the column check covers replies
                // without systime.
                var dr = _xmlClass.GetXmlToDr(strOut, "output");
                if (dr != null && dr.Table.Columns.Contains("systime"))
                {
                    return DataConversion.GetValueString(dr["systime"]).Trim();
                }
            }
            return strXxsj;
        }
        #endregion

        #region 设置结算方式

        /// <summary>
        /// Fills the settlement-type combo from two inputs: yblx chooses the outpatient (门) or
        /// inpatient (住) set, and xzlx adds the entries for employee (职工) or resident (居民) cover.
        /// Each item is a code and a label joined by a dot.
        /// </summary>
        public void SetComboZffs(ComboBox combo, string yblx, string xzlx)
        {
            List<string> list = new List<string>();
            // Here the cover-specific entries are added before the shared outpatient ones, so they
            // head the list. For example, 职工 gives 11, 51 and 81, then 13 through 20, nine items
            // in all.
            if (yblx == "门")
            {
                if (xzlx == "职工")
                {
                    list.AddRange(new[] { "11.普通门诊", "51.生育门诊", "81.工伤门诊" });
                }
                else if (xzlx == "居民")
                {
                    list.Add("16.门诊统筹");
                }

                list.AddRange(new[] { "13.门诊慢性病", "14.门诊慢病特药", "17.学生意外伤害门诊", "18.特检特治", "19.急诊抢救", "20.日间手术" });
            }
            else if (yblx == "住")
            {
                // Inpatient shared entries come first and the cover-specific ones follow, the
                // reverse of the outpatient order. 住 with 职工 gives eight shared items, then 52 and
                // 82.
                list.AddRange(new[]
                {
                    "21.普通住院", "22.单病种住院", "23.转院住院", "25.异地住院", "26.急诊留观", "28.床日付费住院", "31.家庭病床",
                    "53.生育住院并发症"
                });
                if (xzlx == "职工")
                {
                    list.AddRange(new[] { "52.生育住院", "82.工伤住院" });
                }
                else if (xzlx == "居民")
                {
                    list.Add("27.城乡生育住院");
                }
            }

            // Clearing first keeps repeated calls from stacking lists.
            combo.Items.Clear();
            combo.Items.AddRange(list.ToArray());
            // The first item becomes the default text. yblx must be 门 or 住: otherwise the list is
            // empty and reading Items[0] throws.
            combo.Text = combo.GetItemText(combo.Items[0]);
        }

        #endregion

        #region 目录维护

        /// <summary>
        ///  获取行中字段的值
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="fielname"></param>
        /// <returns></returns>
        private string GetDrValue(DataRow dr, string fielname)
        {
            // A null row yields an empty string instead of an exception. A missing column still
            // throws from the DataRow indexer.
            string value = "";
            if (dr != null)
            {
                value = DataConversion.GetValueString(dr[fielname]).Trim();
            }
            return value;
        }

        /// <summary>
        /// Returns the table RunTable builds for code D0001 with no input dictionary. The caption
        /// array is passed to RunTable in the order listed.
        /// </summary>
        public DataTable QueryDrugCatalog()
        {
            string[] str = new[]
            {
                "医疗机构项目编码",
                "医疗机构项目名称",
                "社保三大目录统一编码",
                "社保三大目录名称",
                "三大目录类别",
                "医院价格",
                "通用中文名称",
                "英文化学名",
                "单复方标志",
                "药品剂量单位",
                "处方药标志",
                "每次用量",
                "使用频次",
                "用法备注",
                "限定天数",
                "使用单位",
                "除外内容",
                "项目内涵",
                "计价单位",
                "规格",
                "备注",
                "产地",
                "包装规格",
                "药品规格",
                "药品生产厂家",
                "国家药品编码本位码",
                "电子监管码",
                "商品条形码",
                "诊疗项目编码_物价编码",
                "特药标志",
            };
            return _hisClas.RunTable("D0001", null, str);
        }

        /// <summary>
        /// Fills the caller's table through the ref parameter for code D0003. The field-code array
        /// is passed to RunTable as listed.
        /// </summary>
        public void LoadInsuranceCatalog(ref DataTable dt, string strLb = "")
        {
            string[] str = new[]
            {
                "YKA002",
                "YKA003",
                "YKA606",
                "YKD110",
                "YKA389",
                "YKA401",
                "YKA604",
                "YKA295",
                "YKA233",
                "YKA001",
                "YAE375",
                "YKA603",
                "YKA459",
                "YKA096_LX",
                "YAE036",
                "AAE013",
                "YKA284",
                "YAA027",
                "YKA096",
                "YKA007",
                "AKA074",
                "AKA070",
                "YKA601","YKA096_JM","YKA459_LX","YKA459_JM","YKA096_TJ",
            };
            // The only input is a fixed aae035 value, so every call sends the same request.
            var dic = new Dictionary<string, string> { { "aae035", "1900-01-01" } };
             _hisClas.RunTable("D0003", dic, str,ref  dt);
        }

        /// <summary>
        /// Same pattern as LoadInsuranceCatalog, with code D0004 and no input dictionary.
        /// </summary>
        public void LoadIcdDiagnoses(ref DataTable dt, string strLb = "")
        {
            string[] str = new[]
            {
                "YKE120",
                "AKA123",
                "YKE121",
                "YKA260",
                "AKA021",
                "AAE030",
                "AAE031",
                "AKA122",
                "AKA125",
                "AKA126",
                "AKF077",
                "AKF078",
                "AKF079",
                "AKA124",
                "BZ"
            };
             _hisClas.RunTable("D0004", null, str,ref dt);
        }

        /// <summary>
        /// Code D0005 with no inputs; four field codes are passed.
        /// </summary>
        public void LoadAdminDivisions(ref DataTable dt, string strLb = "")
        {
            string[] str = new[]
            {
                "AAA100",
                "AAA101",
                "AAA102",
                "AAA103",
            };
             _hisClas.RunTable("D0005", null, str,ref dt);
        }

        /// <summary>
        /// Code D0052 with no inputs, filling the caller's table through ref.
        /// </summary>
        public void LoadChronicTreatmentPlans(ref DataTable dt, string strLb = "")
        {
            string[] str = new[]
            {
                "AKB020",
                "AKB021",
                "YKA055",
                "YKA065",
                "XJ",
                "YKA248",
                "YKA062",
                "YKA486",
            };
            _hisClas.RunTable("D0052", null, str,ref dt);
        }

        /// <summary>
        /// Returns a new table for code D0008. Its 科室编码 caption is the column RevokeDepartment
        /// reads, so rows of this table can be passed to RevokeDepartments.
        /// </summary>
        public DataTable QueryDepartmentInfo()
        {
            string[] str = new[]
            {
                "科室编码",
                "科室名称",
                "科室类型",
                "科室负责人",
                "科主任联系电话",
                "科室成立时间",
                "联系电话",
                "医师数量",
                "技师数量",
                "药师数量",
                "护理人员数量",
                "病区护士长姓名",
                "病区护士长联系电话",
                "批准床位数量",
                "医保认可床位数",
                "医保床位占比",
                "是否重点科室",
                "重点科室等级",
                "该科室是否发生费用",
                "开始日期",
            };
            return _hisClas.RunTable("D0008", null, str);
        }

        /// <summary>
        /// Code D0009. Its 医护人员ID caption is the column RevokeDoctor reads, so rows of this table
        /// can be passed to RevokeDoctors.
        /// </summary>
        public DataTable QueryDoctorInfo()
        {
            string[] str = new[]
            {
                "医护人员ID",
                "姓名",
                "性别",
                "民族",
                "医执人员有效证件号码",
                "联系电话",
                "医执人员职称",
                "医保医师有效标志",
                "开始日期",
            };
            return _hisClas.RunTable("D0009", null, str);
        }

        /// <summary>
        /// Queries code D0010 for one hospital item code, sent as ake005.
        /// </summary>
        public DataTable QueryCatalogReviewStatus(string ypbm)
        {
            var dic = new Dictionary<string, string> { { "ake005", ypbm } };
            string[] str = new[]
            {
                "医疗机构三大目录编码",
                "审批时间",
                "审核标志",
                "申请时间",
                "医疗机构三大目录匹配申请流水号",
                "申请类型",
                "审批意见",
            };
            return _hisClas.RunTable("D0010", dic, str);
        }

        /// <summary>
        /// 门诊住院结算信息查询
        /// </summary>
        /// <returns></returns>
        public DataTable QuerySettlementDetails(string rq1,string rq2,string ykb065)
        {
            // rq1 and rq2 are sent as aae030 and aae031 together with ykb065. The long caption
            // list is passed to RunTable with code D0017DS.
            Dictionary<string, string> dic = new Dictionary<string, string>{ { "aae030", rq1 }, { "aae031", rq2 }, { "ykb065", ykb065 } };
            string[] str = new[]
            {
                "人员医疗就诊事件id","人员医疗结算事件id","医疗机构费用结算事件id","支付地点","医疗服务机构编号","医疗服务机构名称","起付线医院等级","基金支付比例医院等级","限价医院等级","医院归属机构","卫生行政机构等级","人员参保关系id","人员id","姓名","证件号码","性别","民族","出生日期","实足年龄","险种类型","医疗人员类别","单位id","单位名称","单位类型","经济类型","隶属关系","单位管理类型","特殊单位类别","参保所属机构","开始日期","结束日期","医疗类别","清算分中心","结算类别","清算类别","医疗费总额","全自费金额","超限价自付金额","先行自付金额","符合范围部分","公务员床位费金额","起付标准","本次起付线","实际支付起付线","基本医疗基金支出","离休专项医疗基金","统筹比例自付","大额救助医疗基金支出","企业补充医疗基金支出","公补统筹基金支出","优抚基金支出","个人账户支出","应支付金额总计","退费结算标志","经办人","经办人姓名","社保经办机构","经办时间","执行社会保险办法","清算方式","离休人员类别","公务员标志","公务员等级","一级清算类别","医院申请事件id","大病医疗基金支出","其他医疗支出","业务年度","疾病编码","疾病名称","住院门诊号","门诊诊断信息","城镇居民基本医疗统筹基金支出","出生证号","独生子女标志","独生子女办证时间","独生子女号","绝育手术类型","计划生育手术类别","生育资格登记类型","计划生育手术或生育日期","配偶身份证","配偶姓名","孕周数","胎儿数","晚育标志","生育基金支出","民政救助基金支出","卫健委基金支出","财政兜底基金支出","居民基本基金二次报销支出","个人现金支付"
            };
            return _hisClas.RunTable("D0017DS", dic, str);
        }

        /// <summary>
        /// 就诊信息查询
        /// </summary>
        /// <returns></returns>
        public DataTable QueryJzxx(string rq1,string rq2, string ykb065)
        {
            // Same three inputs as QuerySettlementDetails, sent with code D0018.
            Dictionary<string, string> dic = new Dictionary<string, string> { { "aae030", rq1 }, { "aae031", rq2 }, { "ykb065", ykb065 } };
            string[] str = new[]
            {
                "就诊编号","人员id","证件号码","姓名","参保所属机构","支付地点","医疗类别","转诊前就诊序号","医疗服务机构编号","医疗服务机构名称","住院号","入院医保病种","入院床位","入院科室","入院经办人","入院经办时间","出院原因","出院诊断疾病编码","出院附属诊断代码","出院床位","出院科室","出院经办人","出院经办时间","病历号","是否转科室","次要出院诊断疾病编码1","次要出院诊断疾病编码2","次要出院诊断疾病编码3","次要出院诊断疾病编码4","次要出院诊断疾病编码5","主要病情描述","病区床位","出院诊断医生","入院顺序号","入院诊断医生","开始日期","结束日期","住院类型","离院方式","护理等级","次要入院诊断疾病编码1","次要入院诊断疾病编码2","次要入院诊断疾病编码3","次要入院诊断疾病编码4","次要入院诊断疾病编码5","入院诊断医生编码","出院诊断医生编码","险种类型","住院天数","病种名称","业务年度","伤害部位","生育类别","独生子女标志","独生子女办证时间","独生子女号","绝育手术类型","计划生育手术类别","生育资格登记类型","计划生育手术或生育日期","生育证号","出生证号","胎儿数","胎次","孕周数","配偶身份证","配偶姓名","晚育标志","多疾病诊断"
            };
            return _hisClas.RunTable("D0018", dic, str);
        }

        /// <summary>
        /// 目录对照信息上传
        /// </summary>
        /// <param name="dtYpxxb"></param>
        /// <param name="ybTable"></param>
        /// <param name="ybfiel"></param>
        /// <returns></returns>
        public bool UploadCatalogMapping(DataTable dtYpxxb, string ybTable, string ybfiel)
        {
            // Starts true and turns false on the first failed batch. Unmatched codes on their own
            // never make it false.
            bool bl = true;
            // Holds the rows of one batch and is cleared after each batch that succeeds, so its
            // columns set the upload layout for every batch.
            DataTable dtMldzxx = new DataTable();
            dtMldzxx.Columns.Add("ake005");//医疗机构项目编码*
            dtMldzxx.Columns.Add("ake006");//医疗机构项目名称 *
            dtMldzxx.Columns.Add("yae374"); //医疗机构项目内涵
            dtMldzxx.Columns.Add("ake001");//社保三大目录统一编码*
            dtMldzxx.Columns.Add("ake002");//社保三大目录名称*
            dtMldzxx.Columns.Add("ake003");//三大目录类别*
            //药品属性
            dtMldzxx.Columns.Add("ykf012");//医院价格
            dtMldzxx.Columns.Add("aka061");//通用中文名称
            dtMldzxx.Columns.Add("aka062");//英文化学名
            dtMldzxx.Columns.Add("aka067");//单复方标志
            
            dtMldzxx.Columns.Add("aka064");//药品剂量单位
            dtMldzxx.Columns.Add("yke058");//处方药标志
            
            dtMldzxx.Columns.Add("yke059");//每次用量
            dtMldzxx.Columns.Add("yke061");//使用频次
            dtMldzxx.Columns.Add("yke062");//用法备注
            //药品限制信息
            dtMldzxx.Columns.Add("aka052");//限定天数
            dtMldzxx.Columns.Add("yke006");//使用单位
            dtMldzxx.Columns.Add("yke005");//除外内容
            dtMldzxx.Columns.Add("yke002");//价格
            //非药品属性信息
            dtMldzxx.Columns.Add("aka074");//项目规格
            dtMldzxx.Columns.Add("aae013");//备注
            dtMldzxx.Columns.Add("yke113");//产地
            dtMldzxx.Columns.Add("yke114");//包装规格
            dtMldzxx.Columns.Add("yke115");//药品规格
            dtMldzxx.Columns.Add("aka098");//药品生产厂家
            //货品匹配信息
            dtMldzxx.Columns.Add("ake114");//项目物价编码
            dtMldzxx.Columns.Add("aka088");//国家药品编码本位码
            dtMldzxx.Columns.Add("yke116");//国药准字
            dtMldzxx.Columns.Add("yke117");//商品条形码
            dtMldzxx.Columns.Add("aka089");//电子监管码
            dtMldzxx.Columns.Add("aka040");//监管机构

            dtMldzxx.Columns.Add("aka070");//计价单位 
            // Shown during the loop and set to 100 afterwards, whether or not a batch failed.
            MyProgressBar pb = new MyProgressBar("正在上传，请稍候...");
            // Batch size. A batch is sent after every 200 source rows and after the last row: for
            // 450 rows, sends happen after rows 200, 400 and 450.
            decimal fenz = 200;
            // Kept as decimal so index / fenm below gives a fraction instead of integer 0. For 450
            // rows at index 225 the bar shows 50.
            decimal fenm = dtYpxxb.Rows.Count;
            // Collects the codes that have no local match, one per line, for the final report.
            string cw = string.Empty;
            for (int index = 0; index < fenm; index++)
            {
                DataRow drypxx = dtYpxxb.Rows[index];
                // Looks up the local insurance row whose YKA002 equals the source row's ybfiel
                // value. Single quotes are doubled so they stay inside the literal; ybTable is
                // inserted as given.
                DataTable dthis = _runSqlCommon.GetDataTableSql(string.Format("SELECT * FROM {0} WHERE YKA002='{1}'", ybTable, Convert.ToString(drypxx[ybfiel]).Replace("'", "''")), ybTable);
                // Rows with no match are only listed in cw, yet still count toward the 200-row
                // boundary. A batch can therefore hold fewer than 200 rows, or none.
                if (dthis.Rows.Count == 0)
                {
                    cw = cw + "\r\n" + drypxx[ybfiel];
                }
                else
                {
                    // Only the first local row is used when several share the code.
                    DataRow drHis = dthis.Rows[0];
                    DataRow drMl = dtMldzxx.NewRow();

                    // Each upload column takes its value either from the source row (YP_ fields)
                    // or from the matched local row. Columns set to an empty string are sent
                    // empty.
                    drMl["ake005"] = DataConversion.GetValueString(drypxx["YP_XMBM"]).Trim();
                    drMl["ake006"] = DataConversion.GetValueString(drypxx["YP_MC"]).Trim();
                    drMl["yae374"] = "";
                    drMl["ake001"] = DataConversion.GetValueString(drHis["YKA002"]).Trim();
                    drMl["ake002"] = DataConversion.GetValueString(drHis["YKA003"]).Trim();
                    drMl["ake003"] = DataConversion.GetValueString(drHis["YKA001"]).Trim();
                    // The price is converted to decimal, while the other fields stay strings.
                    drMl["ykf012"] = DataConversion.GetValueDecimal(drypxx["YP_SJX"]);
                    drMl["aka061"] = "";
                    drMl["aka062"] = "";
                    drMl["aka067"] = DataConversion.GetValueString(drypxx["YP_DWX"]).Trim();
                    drMl["aka064"] = DataConversion.GetValueString(drHis["YKA096_JM"]).Trim();
                    drMl["yke058"] = DataConversion.GetValueString(drypxx["YP_MRJL"]).Trim();
                    drMl["yke059"] = "";
                    drMl["yke061"] = DataConversion.GetValueString(drypxx["YP_CFYH"]).Trim();
                    drMl["yke062"] = "";
                    drMl["aka052"] = DataConversion.GetValueString(drypxx["YP_DWX"]).Trim();
                    drMl["yke006"] = "";
                    drMl["yke005"] = "";
                    drMl["yke002"] = DataConversion.GetValueString(drypxx["YP_DWX"]);
                    drMl["aka074"] = DataConversion.GetValueString(drypxx["YP_GG"]);//规格
                    drMl["aae013"] = "";//备注
                    drMl["yke113"] = DataConversion.GetValueString(drypxx["YP_CD"]);//产地
                    drMl["yke114"] = "";//包装规格
                    drMl["yke115"] = DataConversion.GetValueString(drypxx["YP_GG"]);//药品规格
                    drMl["aka098"] = DataConversion.GetValueString(drypxx["YP_SCDW"]);//药品生产厂家
                    drMl["ake114"] = DataConversion.GetValueString(drHis["YKA284"]);//项目物价编码
                    drMl["aka088"] = "";//国家药品编码本位码
                    drMl["yke116"] = DataConversion.GetValueString(drHis["YKA096_TJ"]);//国药准字
                    drMl["yke117"] = DataConversion.GetValueString(drHis["YAA027"]);//商品条形码
                    drMl["aka089"] = DataConversion.GetValueString(drHis["YKA007"]);//电子监管码
                    drMl["aka040"] = "";
                    drMl["aka070"] = DataConversion.GetValueString(drHis["AKA070"]);//计价单位
                    dtMldzxx.Rows.Add(drMl);
                }

                // Fires on every 200th row and on the final row. With zero source rows the loop
                // never runs, nothing is sent, and the success message is still shown.
                if ((index + 1) % fenz == 0 || index + 1 == fenm)
                {
                    string strOutPut;
                    // The whole batch table is sent as the request body with code U0011.
                    if (_hisClas.Run("U0011", null, dtMldzxx, out strOutPut))
                    {
                        var drOut = _xmlClass.GetXmlToDr(strOutPut, "output");
                        // Besides a failed call, the upload is marked failed, and the loop stops, when
                        // the reply has a systime column but an empty aaz279 serial. Batches already
                        // sent remain on the server.
                        if (drOut != null && drOut.Table.Columns.Contains("systime"))
                        {
                            //返回流水号
                            if (string.IsNullOrEmpty(DataConversion.GetValueString(drOut["aaz279"]).Trim()))
                            {
                                bl = false;
                                break;
                            }
                        }
                    }
                    else
                    {
                        bl = false;
                        break;
                    }
                    // Clearing happens only after a successful batch, because on failure the loop
                    // breaks first.
                    dtMldzxx.Rows.Clear();
                }
                // Progress uses the zero-based index, so it reaches 100 only through the call
                // after the loop.
                pb.PtValue((int)((index / fenm) * 100));
            }
            pb.PtValue(100);
            // The failure message takes precedence. The unmatched-code report is shown only when
            // every batch succeeded.
            if (!bl)
            {
                ZnGeneral.JbMess("目录对照信息上传失败!");
            }
            else
            {
                if (!string.IsNullOrEmpty(cw))
                {
                    // The unmatched-code list is shown in an 800 by 600 window in place of the
                    // success message.
                    cw = "在本地收费项目表中，未找到以下医保编码，请重新对码：\r\n\r\n" + cw;
                    ZnGeneral.ShowTs(cw, 800, 600);
                }
                else
                {
                    ZnGeneral.JbMess("目录对照信息上传成功!");
                }
            }
            return bl;
        }

        /// <summary>
        /// 目录对照信息取消
        /// </summary>
        /// <param name="drDm"></param>
        public void DeleteCatalogMapping(DataRow drDm)
        {
            // Builds a one-row request from a mapping grid row by reading its Chinese caption
            // columns. drDm is therefore expected to come from a table with the QueryDrugCatalog
            // captions.
            DataTable dTable = new DataTable();
            dTable.Columns.Add("ake001");
            dTable.Columns.Add("ake002");
            dTable.Columns.Add("ake005");
            dTable.Columns.Add("ake003");
            dTable.Columns.Add("ake006");
            DataRow dr = dTable.NewRow();
            dr["ake001"] = DataConversion.GetValueString(drDm["社保三大目录统一编码"]).Trim();
            dr["ake002"] = DataConversion.GetValueString(drDm["社保三大目录名称"]).Trim();
            dr["ake005"] = DataConversion.GetValueString(drDm["医疗机构项目编码"]).Trim();
            dr["ake003"] = DataConversion.GetValueString(drDm["三大目录类别"]).Trim();
            dr["ake006"] = DataConversion.GetValueString(drDm["医疗机构项目名称"]).Trim();
            dTable.Rows.Add(dr);
            string strOutPut;
            // Success needs both a successful call and a non-empty aaz279 in the reply. Every
            // other outcome ends at the failure message below.
            if (_hisClas.Run("U0016", null, dTable, out strOutPut))
            {
                var drOut = _xmlClass.GetXmlToDr(strOutPut, "output");
                if (drOut != null && drOut.Table.Columns.Contains("aaz279"))
                {
                    if (!string.IsNullOrEmpty(DataConversion.GetValueString(drOut["aaz279"]).Trim()))
                    {
                        // Removing the row from its owning table updates any grid bound to it, and
                        // the early return skips the failure message.
                        drDm.Table.Rows.Remove(drDm);
                        ZnGeneral.JbMess("目录对照信息删除成功!");
                        return;
                    }
                }
            }
            ZnGeneral.JbMess("目录对照信息删除失败!");
        }

        /// <summary>
        /// 目录对照作废
        /// </summary>
        /// <returns></returns>
        public bool ScMldzxxdelAll()
        {
            // Sends code U0017 with empty dictionaries for both arguments. Only the call result is
            // returned; the reply text is discarded.
            string strOut;
            return _hisClas.Run("U0017", new Dictionary<string, string>(), new Dictionary<string, string>(), out strOut);
        }

        /// <summary>
        /// 待审核目录对照信息取消
        /// </summary>
        /// <returns></returns>
        public bool DeleteUnreviewedCatalogMappings()
        {
            // Same as ScMldzxxdelAll, but with code U0018.
            string strOut;
            return _hisClas.Run("U0018", new Dictionary<string, string>(), new Dictionary<string, string>(), out strOut);
        }
        #endregion

        #region 科室医生维护

        public bool UploadDepartments()
        {
            // These columns set the U0005 row layout; most of them are sent empty.
            DataTable ksxx = new DataTable();
            ksxx.Columns.Add("aaz307");
            ksxx.Columns.Add("akf002");
            ksxx.Columns.Add("ykf002");
            ksxx.Columns.Add("ykf003");
            ksxx.Columns.Add("ykf057");
            ksxx.Columns.Add("ykf004");
            ksxx.Columns.Add("ykf005");
            ksxx.Columns.Add("ykf051");
            ksxx.Columns.Add("ykf052");
            ksxx.Columns.Add("ykf053");
            ksxx.Columns.Add("ykf054");
            ksxx.Columns.Add("ykf055");
            ksxx.Columns.Add("ykf056");
            ksxx.Columns.Add("ykf048");
            ksxx.Columns.Add("ykf058");
            ksxx.Columns.Add("ykf059");
            ksxx.Columns.Add("yke455");
            ksxx.Columns.Add("aae030");

            // Source rows come from local dictionary 152. DICTBM becomes aaz307 and DICTREAD
            // becomes akf002.
            DataTable ybks = ZnGeneralSql.GetDictDt(152);
            foreach (DataRow drYb in ybks.Rows)
            {
                DataRow dr = ksxx.NewRow();
                dr["aaz307"] = DataConversion.GetValueString(drYb["DICTBM"]).Trim();
                dr["akf002"] = DataConversion.GetValueString(drYb["DICTREAD"]).Trim();
                // Every department is sent with the fixed ykf002 value 2.
                dr["ykf002"] = "2";
                dr["ykf003"] = "";
                dr["ykf057"] = "";
                dr["ykf004"] = "";
                dr["ykf005"] = "";
                dr["ykf051"] = "";
                dr["ykf052"] = "";
                dr["ykf053"] = "";
                dr["ykf054"] = "";
                dr["ykf055"] = "";
                dr["ykf056"] = "";
                dr["ykf048"] = "";
                dr["ykf058"] = "";
                dr["ykf059"] = "";
                dr["yke455"] = "";
                // Server time is fetched once per row, so rows may carry slightly different aae030
                // values.
                dr["aae030"] = ZnGeneral.GetDateTimeToString(ZnGeneral.GetServerTime(), 19);
                ksxx.Rows.Add(dr);
            }
            string strOutPut;
            // All departments go in a single call. An empty dictionary still sends a table with no
            // rows.
            return _hisClas.Run("U0005", null, ksxx, out strOutPut);
        }

        public bool UploadDoctors()
        {
            // Several column names carry a trailing space, such as "ykf020 ". The indexers below
            // spell them the same way, and any new assignment must match exactly or the indexer
            // throws.
            DataTable ysxx = new DataTable();
            ysxx.Columns.Add("aaz263");
            ysxx.Columns.Add("aac002");
            ysxx.Columns.Add("aac003");
            ysxx.Columns.Add("aac004");
            ysxx.Columns.Add("aac005");
            ysxx.Columns.Add("aae005");
            ysxx.Columns.Add("ykf109");
            ysxx.Columns.Add("ykf110");
            ysxx.Columns.Add("ykf021");
            ysxx.Columns.Add("ykf122");
            ysxx.Columns.Add("ykf123");
            ysxx.Columns.Add("ykf020 ");
            ysxx.Columns.Add("ykf124 ");
            ysxx.Columns.Add("ykf125");
            ysxx.Columns.Add("akc051 ");
            ysxx.Columns.Add("akc057 ");
            ysxx.Columns.Add("akc058 ");
            ysxx.Columns.Add("akc059 ");
            ysxx.Columns.Add("ykf011");
            ysxx.Columns.Add("yke627");
            ysxx.Columns.Add("akc052");
            ysxx.Columns.Add("akc284 ");
            ysxx.Columns.Add("aae013 ");
            ysxx.Columns.Add("aae030");
            // Selects staff flagged as outpatient or inpatient doctors. MySql.SqlBit renders the
            // boolean literal for the database.
            DataTable yh = _runSqlCommon.GetDataTableSql("SELECT * FROM YY_DWRYB WHERE MZYS=" + MySql.SqlBit(true) + " OR ZYYS=" + MySql.SqlBit(true), "YY_DWRYB");
            foreach (DataRow drPersion in yh.Rows)
            {
                DataRow dr = ysxx.NewRow();
                dr["aaz263"] = DataConversion.GetValueString(drPersion["US_BH"]).Trim();
                dr["aac002"] = DataConversion.GetValueString(drPersion["SFZH"]).Trim();
                dr["aac003"] = DataConversion.GetValueString(drPersion["YY_XM"]).Trim();
                // Sex maps to 1 for 男 and to 2 for any other value, including an empty one.
                dr["aac004"] = DataConversion.GetValueString(drPersion["YY_XB"]).Trim() == "男" ? "1" : "2";
                dr["aac005"] = "";
                dr["aae005"] = DataConversion.GetValueString(drPersion["YY_DH"]).Trim();

                // ykf109 is a fixed value sent for every doctor, as are ykf011 and yke627 below.
                dr["ykf109"] = "23";
                dr["ykf110"] = DataConversion.GetValueString(drPersion["YY_ZC"]).Trim();
                dr["ykf021"] = DataConversion.GetValueString(drPersion["ZSBM"]).Trim();//职业资格证
                //医师证书明细 
                dr["ykf122"] = DataConversion.GetValueString(drPersion["YY_ZY"]).Trim();//执业范围
                dr["ykf123"] = "";//执业类别
                dr["ykf020 "] = DataConversion.GetValueString(drPersion["YSZYZH"]).Trim();//医师证书明细 执业资格证编码
                dr["ykf124 "] = "";//执业地点
                dr["ykf125"] = "";//执业注册类型
                dr["akc051 "] = "";//专业名类型
                dr["akc057 "] = "";//医学专业技术资格种类
                dr["akc058 "] = "";//专业技术资格名称
                dr["akc059 "] = "";//资格考试成绩
                dr["ykf011"] = "1";
                dr["yke627"] = "1";
                dr["akc052"] = "";//职务
                dr["akc284 "] = "";//职称等级
                dr["aae013 "] = "";//备注
                dr["aae030"] = ZnGeneral.GetDateTimeToString(ZnGeneral.GetServerTime(), 19);
                ysxx.Rows.Add(dr);
            }
            string strOutPut;
            // All doctors go in one U0006 call, and the reply text is not read.
            return _hisClas.Run("U0006", null, ysxx, out strOutPut);
        }

        /// <summary>
        ///  科室信息作废
        /// </summary>
        /// <param name="drSr"></param>
        /// <returns></returns>
        public bool RevokeDepartment(DataRow drSr)
        {
            // drSr must have a 科室编码 column, as QueryDepartmentInfo rows do. aae031 is the current
            // server time.
            var dic = new Dictionary<string, string>
            {
                { "aaz307", DataConversion.GetValueString(drSr["科室编码"]).Trim() },
                { "aae031", ZnGeneral.GetDateTimeToString(ZnGeneral.GetServerTime(), 19) }
            };
            string strOutPut;
            return _hisClas.Run("U0023", null, dic, out strOutPut);
        }

        /// <summary>
        /// Revokes rows in order and stops at the first failure; earlier revocations are not
        /// undone. An empty table returns true.
        /// </summary>
        public bool RevokeDepartments(DataTable dtSr)
        {
            bool result = true;
            foreach (DataRow drSr in dtSr.Rows)
            {
                result = RevokeDepartment(drSr);
                if(!result)
                    break;
            }
            return result;
        }

        /// <summary>
        ///  医生信息作废
        /// </summary>
        /// <param name="drSr"></param>
        /// <returns></returns>
        public bool RevokeDoctor(DataRow drSr)
        {
            // Reads 医护人员ID, the caption QueryDoctorInfo returns. Unlike RevokeDepartment, it
            // passes an empty dictionary rather than null as the first argument.
            var dic = new Dictionary<string, string>
            {
                { "aaz263", DataConversion.GetValueString(drSr["医护人员ID"]).Trim() },
                { "aae031", ZnGeneral.GetDateTimeToString(ZnGeneral.GetServerTime(), 19) }
            };
            string strOutPut;
            return _hisClas.Run("U0024", new Dictionary<string, string>(), dic, out strOutPut);
        }

        /// <summary>
        /// Stops at the first failed doctor, leaving those already revoked as they are. An empty
        /// table returns true.
        /// </summary>
        public bool RevokeDoctors(DataTable dtSr)
        {
            bool result = true;
            foreach (DataRow drSr in dtSr.Rows)
            {
                result = RevokeDoctor(drSr);
                if (!result)
                    break;
            }
            return result;
        }

        #endregion

        #region 门诊慢性病备案

        /// <summary>
        /// Copies fifteen local fields into a one-row table sent with code U0050. Returns aaz334
        /// from the reply, or an empty string on any failure.
        /// </summary>
        public string AddOutpatientDeposit(DataRow dr)
        {
            //门诊慢性病
            DataTable dtMzmxb = new DataTable();
            dtMzmxb.Columns.Add("aac003");
            dtMzmxb.Columns.Add("aac002");
            dtMzmxb.Columns.Add("aac004");
            dtMzmxb.Columns.Add("aac006");
            dtMzmxb.Columns.Add("aae005");
            dtMzmxb.Columns.Add("akf002");
            dtMzmxb.Columns.Add("ykf125");
            dtMzmxb.Columns.Add("aae010");
            dtMzmxb.Columns.Add("aae013");
            dtMzmxb.Columns.Add("aka120");
            dtMzmxb.Columns.Add("aka121");
            dtMzmxb.Columns.Add("aaf200");
            dtMzmxb.Columns.Add("aaf002");
            dtMzmxb.Columns.Add("yae597");
            dtMzmxb.Columns.Add("aae009");
            DataRow drhr = dtMzmxb.NewRow();
            drhr["aac003"] = DataConversion.GetValueString(dr["XM"]).Trim();
            drhr["aac002"] = DataConversion.GetValueString(dr["ZJHM"]).Trim();
            drhr["aac004"] = DataConversion.GetValueString(dr["XB"]).Trim();
            drhr["aac006"] = DataConversion.GetValueString(dr["CSRQ"]).Trim();
            drhr["aae005"] = DataConversion.GetValueString(dr["LXDH"]).Trim();
            drhr["akf002"] = DataConversion.GetValueString(dr["KSMC"]).Trim();
            drhr["ykf125"] = DataConversion.GetValueString(dr["ZYFX"]).Trim();
            drhr["aae010"] = DataConversion.GetValueString(dr["YXKH"]).Trim();
            drhr["aae013"] = DataConversion.GetValueString(dr["BZ"]).Trim();
            drhr["aka120"] = DataConversion.GetValueString(dr["BZBM"]).Trim();
            drhr["aka121"] = DataConversion.GetValueString(dr["BZMC"]).Trim();
            drhr["aaf200"] = DataConversion.GetValueString(dr["YXXBDM"]).Trim();
            drhr["aaf002"] = DataConversion.GetValueString(dr["LXXH"]).Trim();
            drhr["yae597"] = DataConversion.GetValueString(dr["YXJC"]).Trim();
            drhr["aae009"] = DataConversion.GetValueString(dr["HM"]).Trim();
            dtMzmxb.Rows.Add(drhr);
            string strOutPut;
            if (_hisClas.Run("U0050", null, dtMzmxb, out strOutPut))
            {
                var drOut = _xmlClass.GetXmlToDr(strOutPut, "output");
                if (drOut != null && drOut.Table.Columns.Contains("aaz334"))
                {
                    return DataConversion.GetValueString(drOut["aaz334"]).Trim();
                }
            }
            return "";
        }

        /// <summary>
        /// Sends the same fields as AddOutpatientDeposit except aka120 and aka121, with code U0051.
        /// The reply text is not read.
        /// </summary>
        public bool EditOutpatientDeposit(DataRow dr)
        {
            //门诊慢性病
            DataTable dtMzmxb = new DataTable();
            dtMzmxb.Columns.Add("aac003");
            dtMzmxb.Columns.Add("aac002");
            dtMzmxb.Columns.Add("aac004");
            dtMzmxb.Columns.Add("aac006");
            dtMzmxb.Columns.Add("aae005");
            dtMzmxb.Columns.Add("akf002");
            dtMzmxb.Columns.Add("ykf125");
            dtMzmxb.Columns.Add("aae010");
            dtMzmxb.Columns.Add("aae013");
            dtMzmxb.Columns.Add("aaf200");
            dtMzmxb.Columns.Add("aaf002");
            dtMzmxb.Columns.Add("yae597");
            dtMzmxb.Columns.Add("aae009");


            DataRow drhr = dtMzmxb.NewRow();
            drhr["aac003"] = DataConversion.GetValueString(dr["XM"]).Trim();
            drhr["aac002"] = DataConversion.GetValueString(dr["ZJHM"]).Trim();
            drhr["aac004"] = DataConversion.GetValueString(dr["XB"]).Trim();
            drhr["aac006"] = DataConversion.GetValueString(dr["CSRQ"]).Trim();
            drhr["aae005"] = DataConversion.GetValueString(dr["LXDH"]).Trim();
            drhr["akf002"] = DataConversion.GetValueString(dr["KSMC"]).Trim();
            drhr["ykf125"] = DataConversion.GetValueString(dr["ZYFX"]).Trim();
            drhr["aae010"] = DataConversion.GetValueString(dr["YXKH"]).Trim();
            drhr["aae013"] = DataConversion.GetValueString(dr["BZ"]).Trim();
            drhr["aaf200"] = DataConversion.GetValueString(dr["YXXBDM"]).Trim();
            drhr["aaf002"] = DataConversion.GetValueString(dr["LXXH"]).Trim();
            drhr["yae597"] = DataConversion.GetValueString(dr["YXJC"]).Trim();
            drhr["aae009"] = DataConversion.GetValueString(dr["HM"]).Trim();
            dtMzmxb.Rows.Add(drhr);
            string strOutPut;
            return _hisClas.Run("U0051", null, dtMzmxb, out strOutPut);
        }

        /// <summary>
        /// aaz334, the key AddOutpatientDeposit returns, is read here from the ZJBH column and sent
        /// with BZ, aka120 and aka121 under code U0052.
        /// </summary>
        public bool DeleteOutpatientDeposit(DataRow dr)
        {
            //门诊慢性病
            DataTable dtMzmxb = new DataTable();
            dtMzmxb.Columns.Add("aaz334");
            dtMzmxb.Columns.Add("aae013");
            dtMzmxb.Columns.Add("aka120");
            dtMzmxb.Columns.Add("aka121");
            DataRow drhr = dtMzmxb.NewRow();
            drhr["aaz334"] = DataConversion.GetValueString(dr["ZJBH"]).Trim();
            drhr["aae013"] = DataConversion.GetValueString(dr["BZ"]).Trim();
            drhr["aka120"] = DataConversion.GetValueString(dr["BZBM"]).Trim();
            drhr["aka121"] = DataConversion.GetValueString(dr["BZMC"]).Trim();
            dtMzmxb.Rows.Add(drhr);
            string strOutPut;
            return _hisClas.Run("U0052", null, dtMzmxb, out strOutPut);
        }

        #endregion

        #region 卡密码锁

        /// <summary>
        /// 修改卡密码
        /// </summary>

        public void ChangeCardPassword()
        {
            // yab278 is sent empty in the first dictionary and the body dictionary is empty. The
            // outcome is shown to the user and not returned.
            string strOut;
            if (_hisClas.Run("S0008", new Dictionary<string, string> { { "yab278", "" } }, new Dictionary<string, string>(), out strOut))
            {
                ZnGeneral.JbMess("卡密码修改成功!");
            }
            else
            {
                ZnGeneral.JbMess("卡密码修改失败!");
            }
        }

        #endregion


        #region 慢病管理
        /// <summary>
        /// 门诊特殊病信息查询
        /// </summary>
        /// <returns></returns>
        public DataRow QueryMxb(object ryid)
        {
            // Stays null when the call fails, when no rows come back, or when GridShowSel returns
            // null.
            DataRow drOut = null;
            var dic = new Dictionary<string, string>
            {
                { "aac001", DataConversion.GetValueString(ryid)}
            };
            string strOut;
            if (_hisClas.Run("Q0050", null, dic, out strOut))
            {
                // Maps reply field names to the captions the selection grid shows.
                var htHosp = new Hashtable
                {
                    { "aaz333", "备案ID" },
                    { "yka026", "慢性病编码" },
                    { "aka121", "慢性病名称" },
                    { "akb020", "慢病定点医疗机构编码" },
                    { "akb021", "慢病定点医疗机构名称" }
                };
                // Reads every row under output/sqldata, so several filed records can be offered.
                DataTable dt = _xmlClass.GetXmlToDt(strOut, "output//sqldata//row", htHosp);
                if (dt != null&&dt.Rows.Count>0)
                {
                    // The user picks one record in an 800 by 600 grid, and that row is returned.
                    drOut = IpublicClass.GridShowSel(dt, 800, 600);
                }
            }
            return drOut;
        }
        #endregion

        #region 门诊结算

        public string AddOutpatientDetails(Dictionary<string, string> dictSr, DataRow drCfmx, DataTable dtcfq,int ts, string mbddbm,string aae036)
        {
            // The prescription number CF_CFH is sent as akc220 and prefixes every detail key
            // yka105.
            string aaz217 = DataConversion.GetValueString(drCfmx["CF_CFH"]); //就诊编号
            // The request XML holds the caller's dictSr at the top, then djxxrows/djxxrow with the
            // document header, and, added later, fyxxrows/row with one row per item.
            var xmlDoc = _xmlClass.CreateXmlDocument("input", "GBK");
            _xmlClass.NewXmlNode(ref xmlDoc, dictSr);
            XmlNode djxxrows = _xmlClass.NewXmlNode(ref xmlDoc, "djxxrows", null);
            XmlNode djxxrow = _xmlClass.NewXmlNode(ref djxxrows, "djxxrow", null);
            string ksmc = DataConversion.GetValueString(drCfmx["CF_KS"]).Trim();
            // The department name is turned into a code by IybPublic.GetKsbm. MyPublic.GetYsbm
            // returns a two-element array used for both the ordering and the executing doctor
            // fields.
            string klskdm = ZnHisInterface.IybPublic.GetKsbm(ksmc); //科室

            var arry = MyPublic.GetYsbm(ksmc, DataConversion.GetValueString(drCfmx["CF_YS"]));
            string aae142 = arry[0];
            string aae143 = arry[1];
            // One formatted prescription time fills akc221, ake007 and yka341.
            string akc221 = ZnGeneral.GetDateTimeToString(DataConversion.GetValueDateTime(drCfmx["CF_CFRQ"]), 19); //处方时间
            // yka395 is the rounded sum of XY_SE over every row of dtcfq, including rows later
            // skipped for missing codes. Rows of 12.30 and 7.70 give a total of 20.
            var dic = new Dictionary<string, string>
            {
                {"akc220",aaz217},
                {"akc224",DataConversion.GetValueString(drCfmx["ID"])},
                {"akc221",akc221},
                {"yka097",klskdm},
                {"yka098",ksmc},
                {"ykd102",aae142},
                {"yka099",aae143},
                {"yka100",klskdm},
                {"yka101",ksmc},
                {"ykd106",aae142},
                {"yka102",aae143},
                {"ake007",akc221},
                {"yka341",akc221},
                {"aae013","" },
                {"yka395",ZnGeneral.GetDecimalRound2(dtcfq.Compute("sum(XY_SE)", "")).ToString()},
                {"akb028",mbddbm }
            };
            _xmlClass.NewXmlNode(ref djxxrow, dic);
            // These columns set the fyxxrows row layout that GetJysr_xml writes into djxxrow.
            // UploadInpatientDetails uses the same layout.
            DataTable dtRows = new DataTable();
            dtRows.Columns.Add("yka105");
            dtRows.Columns.Add("ake005");//医疗机构项目编码
            dtRows.Columns.Add("ake006");//医疗机构项目名称
            dtRows.Columns.Add("ake001");//医保编码
            dtRows.Columns.Add("ake002");//医保名称
            dtRows.Columns.Add("akc226");//数量
            
            dtRows.Columns.Add("akc225");//医院价格
            dtRows.Columns.Add("yka315");//总金额
            dtRows.Columns.Add("yke435");//自理比例(0-1)
            dtRows.Columns.Add("aka074");//项目规格
            
            dtRows.Columns.Add("yae374");//医疗机构项目内涵
            dtRows.Columns.Add("yke201");//物价ID
            dtRows.Columns.Add("yke186");//项目类型: 1=药品 2=诊疗 3=材料
            dtRows.Columns.Add("yke356");//执行科室
            
            
            dtRows.Columns.Add("yke357");//批次号
            dtRows.Columns.Add("yke672");//处方号
            dtRows.Columns.Add("yke673");//处方类别
            dtRows.Columns.Add("bke019");//项目申请号
            dtRows.Columns.Add("bke020");//按项目序号申请
            dtRows.Columns.Add("bke011");//天数
            dtRows.Columns.Add("bke012");//小单位量
            dtRows.Columns.Add("aka088");//国家药品编码本位码
            
            dtRows.Columns.Add("ake114");//功能标识ID
            dtRows.Columns.Add("yke116");//国药准字
            dtRows.Columns.Add("yke676");//是否特病用药
            dtRows.Columns.Add("yke677");//特病申请号
            dtRows.Columns.Add("aka072");//特殊病标志
            dtRows.Columns.Add("akc229");//次数
            dtRows.Columns.Add("yke202");//特项目标志

            foreach (DataRow drcfq in dtcfq.Rows)
            {
                // The YPMC value serves as the insurance code: it is matched against
                // GZ_YBXM.YKA002 and sent as ake001.
                var ybbmms = DataConversion.GetValueString(drcfq["YPMC"]).Trim();
                DataRow drybxm = null;
                if (string.IsNullOrEmpty(ybbmms))
                {
                    // A missing or unknown code shows one message for that line and leaves the
                    // line out. The request is still sent with the remaining lines.
                    ZnGeneral.JbMess(string.Format("收费项目【{0}】医保编码为空，请核对！", drcfq["XY_YM"]));
                }
                else
                {
                    DataTable dt = _runSqlCommon.GetDataTableSql(string.Format("SELECT * FROM GZ_YBXM WHERE YKA002='{0}'", ybbmms.Replace("'", "''")), "GZ_YBXM");
                    if (dt.Rows.Count == 0)
                    {
                        ZnGeneral.JbMess(string.Format("GZ_YBXM表未找到医保编码：{0}，请核对！", ybbmms));
                    }
                    else
                    {
                        drybxm = dt.Rows[0];
                    }
                }
                if(drybxm==null)
                    continue;
                DataRow dr = dtRows.NewRow();

                // The detail key is the prescription number, an underscore and the local row id,
                // which keeps lines distinct within one request.
                dr["yka105"] = aaz217 + "_" + GetDrValue(drcfq, "id");
                dr["ake005"] = GetDrValue(drcfq, "XMBM");
                dr["ake006"] = GetDrValue(drcfq, "XY_YM");
                dr["ake001"] = ybbmms;
                dr["ake002"] = GetDrValue(drybxm, "YKA003");
                dr["akc226"] = GetDrValue(drcfq, "XY_ZJL");
                dr["akc225"] = GetDrValue(drcfq, "XY_SJ");
                dr["yka315"] = GetDrValue(drcfq, "XY_SE");
                // Several fields are fixed: self-pay ratio 0, item type 1, special-disease drug
                // flag 0 and special item flag 0.
                dr["yke435"] = "0";
                dr["aka074"] = GetDrValue(drcfq, "XY_GG");
                dr["yae374"] = GetDrValue(drcfq, "XY_JX");
                dr["yke201"] = "";
                dr["yke186"] = "1";
                dr["yke356"] = "";
                dr["yke357"] = GetDrValue(drcfq, "XY_PH");
                dr["yke672"] = "";
                dr["yke673"] = GetDrValue(drybxm, "YKA007");
                dr["bke019"] = "";
                dr["bke020"] = "";
                dr["bke011"] = GetDrValue(drcfq, "XY_YH");
                // bke012 repeats XY_ZJL here, while UploadInpatientDetails reads xy_xdwl for the
                // same field.
                dr["bke012"] = GetDrValue(drcfq, "XY_ZJL");
                dr["aka088"] = "";
                dr["ake114"] = GetDrValue(drybxm, "YKA284");
                dr["yke116"] = GetDrValue(drybxm, "YKA096_TJ");
                dr["yke676"] = "0";
                dr["yke677"] = "";
                dr["aka072"] = GetDrValue(drcfq, "ZY_CS");
                // The count is ts, raised to 1 when ts is below 1: ts = 0 sends 1 and ts = 3 sends
                // 3.
                dr["akc229"] = ts < 1 ? 1:ts;
                dr["yke202"] = "0";

                dtRows.Rows.Add(dr);
            }

            // Appends the fyxxrows rows after the header fields, so the header dictionary has to
            // be written first.
            _hisClas.GetJysr_xml(ref djxxrow, dtRows, "fyxxrows/row");
            Dictionary<string, string> dictUp = new Dictionary<string, string>
            {
                {"aae036",aae036 }
            };
            // aae036 goes into the control XML built by GetJyctl_xml, separate from the request
            // body.
            string strJysr=_hisClas.GetJyctl_xml(dictUp);
            // OuterXml of the owner document serializes the whole input tree.
            string strCs = xmlDoc.OwnerDocument.OuterXml;
            string strOut;
            // Returns the reply's aaz217 on success. An empty string means failure, and no message
            // is shown here.
            if( _hisClas.Run("C0048", strJysr, strCs, out strOut))
            {
                var drOut = _xmlClass.GetXmlToDr(strOut, "output");
                if (drOut != null && drOut.Table.Columns.Contains("aaz217"))
                {
                    return DataConversion.GetValueString(drOut["aaz217"]).Trim();  
                }
            }
            return "";
        }

        /// <summary>
        /// 待结算门诊单据费用信息查询
        /// </summary>
        /// <param name="aaz217">就诊编号</param>
        /// <param name="ykb065">执行社会保险办法</param>
        /// <param name="aka130">医疗类别</param>
        /// <param name="aae036">系统业务时间</param>
        /// <returns></returns>
        public void QueryOutpatientDetails(string aaz217,string ykb065,string aka130,string aae036)
        {
            // aae036 goes into the control dictionary and the three visit keys go into the body,
            // both passed to Run by name.
            Dictionary<string, string> dictjysj = new Dictionary<string, string>
            {
                { "aae036", aae036 }
            };
            Dictionary<string, string> dictCs = new Dictionary<string, string>
            {
                {"aaz217",aaz217},
                {"ykb065",ykb065},
                {"aka130",aka130},
            };
            string strOut;
            if (_hisClas.Run("Q0009", dictjysr: dictjysj, cs: dictCs, strOut: out strOut))
            {
                // Every row under output/sqldata is shown in a grid; nothing is returned.
                DataTable dtFyy = _xmlClass.GetXmlToDt(strOut, "output//sqldata//row");
                ZnGeneral.GridShow(dtFyy, "", "");
            }
            else
            {
                ZnGeneral.JbMess("查询待结算门诊单据费用信息失败!");
            }
        }

        /// <summary>
        /// 门诊明细删除
        /// </summary>
        /// <param name="aaz217">就诊编号</param>
        /// <param name="ykb065">执行社会保险办法</param>
        /// <param name="aka130">医疗类别</param>
        /// <param name="aae036">系统业务时间</param>
        public bool DeleteOutpatientDetails(string aaz217, string ykb065, string aka130, string aae036)
        {
            // Same inputs as QueryOutpatientDetails, sent with code C0049. A message appears only
            // on failure.
            Dictionary<string, string> dictjysj = new Dictionary<string, string>
            {
                { "aae036", aae036 }
            };
            Dictionary<string, string> dictCs = new Dictionary<string, string>
            {
                {"aaz217",aaz217},
                {"ykb065",ykb065},
                {"aka130",aka130},
            };
            string strOut;
            bool bl = _hisClas.Run("C0049", dictjysr: dictjysj, cs: dictCs, strOut: out strOut);
            if (!bl)
            {
                ZnGeneral.JbMess("门诊明细删除失败!");
            }
            return bl;
        }

        /// <summary>
        /// 门诊中心结算退费
        /// </summary>
        /// <returns></returns>
        public bool RefundOutpatientSettlement(string mzhzyh, string aaz217, string ykb065, string aka130, string aaz216,DataRow drGrid)
        {
            // The business time is the current server time, not a value from the caller.
            Dictionary<string, string> dict = new Dictionary<string, string>
            {
                { "aae036", ZnGeneral.GetServerTime(19)}
            };
            // aaz216 names the settlement being refunded, alongside the visit keys.
            Dictionary<string, string> dictCs = new Dictionary<string, string>
            {
                { "aaz217", aaz217 },
                { "ykb065", ykb065 },
                { "aka130", aka130 },
                { "aaz216", aaz216 }
            };
            string strOut;
            bool bl = _hisClas.Run("C0051", dictjysr: dict, cs: dictCs, strOut: out strOut);
            if (!bl)
            {
                ZnGeneral.JbMess("门诊结算退费失败!");
            }
            else
            {
                // The local insurance record for mzhzyh is updated through the ref grid row, and
                // only after the center call succeeds.
                Ipublic.Iclass.UpLocaData.UpGzYbmain(mzhzyh, ref drGrid);
                ZnGeneral.JbMess("门诊结算退费成功!");
            }
            return bl;
        }
        #endregion
        #region 住院信息
        /// <summary>
        /// 住院参数
        /// </summary>
        /// <param name="dict_Main"></param>
        /// <param name="dict_yldycs"></param>
        /// <param name="dict_sydycs"></param>
        /// <param name="dict_gsdycs"></param>
        /// <param name="dictUp"></param>
        /// <returns></returns>
        public bool RegisterAdmission(Dictionary<string, string> dict_Main, Dictionary<string, string> dict_yldycs,
            Dictionary<string, string> dict_sydycs, Dictionary<string, string> dict_gsdycs,
            Dictionary<string, string> dictUp,DataRow drGrid)
        {
            // Stays false unless the call succeeds and the reply has both an output row and at
            // least one rows/row entry.
            var bl = false;
            Dictionary<string, string> dict = new Dictionary<string, string>
            {
                {
                    "aae036",
                    ZnGeneral.GetServerTime(19)
                }
            };
            // The body starts with every dict_Main entry at the top level; the benefit sub-node
            // follows.
            var xmlDoc = _xmlClass.CreateXmlDocument("input", "GBK");
            _xmlClass.NewXmlNode(ref xmlDoc, dict_Main);
            string strCs;
            // dict_Main must hold both sydybz and gsdybz, or the indexer throws. Only one sub-node
            // is added: sydycs when sydybz is 1, else gsdycs when gsdybz is 1, else yldycs. When
            // both flags are 1, sydycs wins.
            if (dict_Main["sydybz"] == "1")
            {
                XmlNode sydycs = _xmlClass.NewXmlNode(ref xmlDoc, "sydycs", null);
                _xmlClass.NewXmlNode(ref sydycs, dict_sydycs);
            }
            else if (dict_Main["gsdybz"] == "1")
            {
                XmlNode gsdycs = _xmlClass.NewXmlNode(ref xmlDoc, "gsdycs", null);
                _xmlClass.NewXmlNode(ref gsdycs, dict_gsdycs);
            }
            else
            {
                XmlNode yldycs = _xmlClass.NewXmlNode(ref xmlDoc, "yldycs", null);
                _xmlClass.NewXmlNode(ref yldycs, dict_yldycs);
            }
            // aae036 is placed in the control XML, not in the body.
            string strJysr =_hisClas.GetJyctl_xml(dict);
            strCs = xmlDoc.OwnerDocument.OuterXml;
            string strOut;
            if (_hisClas.Run("C0002", strJysr, strCs, out strOut))
            {
                var dr = _xmlClass.GetXmlToDr(strOut, "output"); //医保出参
                // The top-level output fields and the rows/row entries are read separately and
                // merged below.
                var rw = _xmlClass.GetXmlToDt(strOut, "output//rows//row"); //医保出参
                if (dr != null && rw != null && rw.Rows.Count>0)
                {
                    // Each top-level field is added as a string column and copied into every row,
                    // so each row carries the shared values. A field name already present among
                    // the row columns makes Columns.Add throw.
                    foreach (DataColumn dd in dr.Table.Columns)
                    {
                        rw.Columns.Add(dd.ColumnName, typeof (string));
                        foreach (DataRow drrw in rw.Rows)
                        {
                            drrw[dd.ColumnName] = dr[dd.ColumnName];
                        }
                    }
                    // Only the first row supplies the identifiers saved locally.
                    DataRow drRw = rw.Rows[0];
                    // dictUp is extended in place, so it must not already hold any of these five
                    // keys, because Dictionary.Add throws on a duplicate key.
                    dictUp.Add("prm_aac001", DataConversion.GetValueString(drRw["aac001"])); //人员ID
                    dictUp.Add("prm_akc190", DataConversion.GetValueString(drRw["aaz217"])); //就诊ID
                    dictUp.Add("prm_ykb065", DataConversion.GetValueString(drRw["ykb065"])); //执行社会保险办法
                    dictUp.Add("prm_yab003", DataConversion.GetValueString(drRw["yab278"])); //中心编号
                    dictUp.Add("ydbz", DataConversion.GetValueString(drRw["bkc002"])); //异地登记 ydbz
                    // Writes the inpatient record keyed by dict_Main ykc010 under the z marker, so
                    // dict_Main must also contain ykc010.
                    Ipublic.Iclass.UpLocaData.UpGzYbmain("z",dict_Main["ykc010"], dictUp, drGrid, true);
                    bl = true;
                }
            }
            if (bl)
            {
                ZnGeneral.JbMess("入院办理成功!");
            }
            else
            {
                ZnGeneral.JbMess("入院办理失败!");
            }
            return bl;
        }
        /// <summary>
        /// 住院登记作废
        /// </summary>
        /// <returns></returns>
        public bool ZyDjDel(DataRow drGrid)
        {
            // The visit number saved at admission, PRM_AKC190, identifies the registration to
            // void.
            Dictionary<string, string> dict = new Dictionary<string, string>
            {
                {"aaz217",DataConversion.GetValueString(drGrid["PRM_AKC190"])}
            };
            string strOut;
            // A null first argument means no control values are sent.
            var bl = _hisClas.Run("C0003", null, dict, out strOut);
            if (bl)
            {
                // Local cleanup runs only after the center accepts the void. The row for ZY_ZYH is
                // deleted and the grid's visit number is cleared, so later calls on this row find
                // no visit number.
                Ipublic.Iclass.UpLocaData.DelGzYbmainRow(drGrid["ZY_ZYH"].ToString());
                drGrid["PRM_AKC190"] = "";
                drGrid.EndEdit();
                ZnGeneral.JbMess("住院登记作废成功!");
            }
            else
            {
                ZnGeneral.JbMess("住院登记作废失败!");
            }
            return bl;
        }

        /// <summary>
        /// 住院明细写入
        /// </summary>
        /// <param name="drGrid"></param>
        /// <returns></returns>
        public bool UploadInpatientDetails(DataRow drGrid,DataTable dtcfqmxBak)
        {
            //删除明细
            if (!DeleteInpatientDetails(drGrid))
            {
                // All earlier details for the visit are deleted first so the upload replaces them.
                // If that fails, nothing is sent, and DeleteInpatientDetails has already shown its
                // message.
                return false;
            }
            bool bl = true;
            // The visit number and ykb065 saved on the grid row at admission head every request.
            Dictionary<string, string> dict = new Dictionary<string, string>
            {
                ["aaz217"] = DataConversion.GetValueString(drGrid["PRM_AKC190"]),
                ["ykb065"] = DataConversion.GetValueString(drGrid["prm_ykb065"])
            };
            string ksmc = DataConversion.GetValueString(drGrid["XX_CYKB"]).Trim();
            string klskdm = ZnHisInterface.IybPublic.GetKsbm(ksmc); //科室
            // Department and doctor codes are resolved once and reused for every prescription.
            var arry = MyPublic.GetYsbm(ksmc, DataConversion.GetValueString(drGrid["XX_MZYS"]));
            // One XML request is sent per distinct CF_CFH. The detail rows of that prescription
            // are then gathered into dtCfmx, so each request carries only its own rows and its own
            // total.
            DataTable dtT = dtcfqmxBak.DefaultView.ToTable(true, "CF_CFH");
            // fenz is the number of distinct prescriptions, kept decimal so index / fenz gives a
            // fraction. With four prescriptions the bar shows 0, 25, 50 and 75, then 100 after the
            // loop.
            MyProgressBar pb = new MyProgressBar();
            decimal fenz = dtT.Rows.Count;
            for (int index = 0; index < fenz; index++)
            {
                // A fresh document is built for each prescription.
                var xmlDoc = _xmlClass.CreateXmlDocument("input", "GBK");
                _xmlClass.NewXmlNode(ref xmlDoc, dict);
                XmlNode djxxrows = _xmlClass.NewXmlNode(ref xmlDoc, "djxxrows", null);
                XmlNode djxxrow = _xmlClass.NewXmlNode(ref djxxrows, "djxxrow", null);
                DataRow dataRow = dtT.Rows[index];
                string aaz217 = DataConversion.GetValueString(dataRow["CF_CFH"]); //就诊编号
                // The handling date is cut from the prescription number: zero-based positions 2 to
                // 5 give the year, 6 to 7 the month and 8 to 9 the day, with midnight appended.
                // CF_CFH therefore needs at least 10 characters, or Substring throws.
                string aae011 = aaz217.Substring(2, 4) + "-" + aaz217.Substring(6, 2) + "-" + aaz217.Substring(8, 2) +
                                " 00:00:00"; //经办日期
                // Selects the source rows of this prescription by putting aaz217 inside the
                // filter's quotes.
                DataRow[] drmx = dtcfqmxBak.Select(string.Format("CF_CFH='{0}'", aaz217));
                // Clone copies only the columns, so dtCfmx receives just this prescription's rows
                // through ItemArray.
                DataTable dtCfmx = dtcfqmxBak.Clone();
                foreach (DataRow dr1 in drmx)
                {
                    dtCfmx.Rows.Add(dr1.ItemArray);
                }
                // The header fields mirror AddOutpatientDetails, except that the date is the
                // derived aae011 and no akb028 is sent. yka395 totals only this prescription.
                var dic = new Dictionary<string, string>
                {
                    {"akc220", aaz217},
                    {"akc221", aae011},
                    {"yka097", klskdm},
                    {"yka098", ksmc},
                    {"ykd102", arry[0]},
                    {"yka099", arry[1]},
                    {"yka100", klskdm},
                    {"yka101", ksmc},
                    {"ykd106", arry[0]},
                    {"yka102", arry[1]},
                    {"ake007", aae011},
                    {"yka341", aae011},
                    {"aae013", ""},
                    {"yka395",ZnGeneral.GetDecimalRound2(dtCfmx.Compute("sum(XY_SE)", "")).ToString()}
                };
                _xmlClass.NewXmlNode(ref djxxrow, dic);
                // Same row layout as AddOutpatientDetails.
                DataTable dtRows = new DataTable();
                dtRows.Columns.Add("yka105");
                dtRows.Columns.Add("ake005");//医疗机构项目编码
                dtRows.Columns.Add("ake006");//医疗机构项目名称
                dtRows.Columns.Add("ake001");//医保编码
                dtRows.Columns.Add("ake002");//医保名称
                dtRows.Columns.Add("akc226");//数量
                
                dtRows.Columns.Add("akc225");//医院价格
                dtRows.Columns.Add("yka315");//总金额
                dtRows.Columns.Add("yke435");//自理比例(0-1)
                dtRows.Columns.Add("aka074");//项目规格
                
                dtRows.Columns.Add("yae374");//医疗机构项目内涵
                dtRows.Columns.Add("yke201");//物价ID
                dtRows.Columns.Add("yke186");//项目类型: 1=药品 2=诊疗 3=材料
                dtRows.Columns.Add("yke356");//执行科室ID
                
                dtRows.Columns.Add("yke357");//批次号
                dtRows.Columns.Add("yke672");//处方号
                dtRows.Columns.Add("yke673");//处方类别
                dtRows.Columns.Add("bke019");//项目申请号
                dtRows.Columns.Add("bke020");//按项目序号申请
                dtRows.Columns.Add("bke011");//天数
                dtRows.Columns.Add("bke012");//小单位量
                dtRows.Columns.Add("aka088");//国家药品编码本位码
                
                dtRows.Columns.Add("ake114");//功能标识ID
                dtRows.Columns.Add("yke116");//国药准字
                dtRows.Columns.Add("yke676");//是否特病用药
                dtRows.Columns.Add("yke677");//特病申请号
                dtRows.Columns.Add("aka072");//特殊病标志
                dtRows.Columns.Add("akc229");//次数
                dtRows.Columns.Add("yke202");//特项目标志
                foreach (DataRow drrt in dtCfmx.Rows)
                {
                    var ybbmms = DataConversion.GetValueString(drrt["YPMC"]).Trim();
                    DataRow drybxm = null;
                    if (string.IsNullOrEmpty(ybbmms))
                    {
                        ZnGeneral.JbMess(string.Format("收费项目【{0}】医保编码为空，请核对！", drrt["XY_YM"]));
                    }
                    else
                    {
                        DataTable dt = _runSqlCommon.GetDataTableSql(string.Format("SELECT * FROM GZ_YBXM WHERE YKA002='{0}'", ybbmms.Replace("'", "''")), "GZ_YBXM");
                        if (dt.Rows.Count == 0)
                        {
                            ZnGeneral.JbMess(string.Format("GZ_YBXM表未找到医保编码：{0}，请核对！", ybbmms));
                        }
                        else
                        {
                            drybxm = dt.Rows[0];
                        }
                    }
                    if (drybxm == null)
                        continue;
                    DataRow dr = dtRows.NewRow();
                    dr["yka105"] = aaz217 + "_" + GetDrValue(drrt, "id");
                    dr["ake005"] = GetDrValue(drrt, "XMBM");
                    dr["ake006"] = GetDrValue(drrt, "XY_YM");
                    dr["ake001"] = ybbmms;
                    dr["ake002"] = GetDrValue(drybxm, "YKA003");
                    dr["akc226"] = GetDrValue(drrt, "XY_ZJL");
                    dr["akc225"] = GetDrValue(drrt, "XY_SJ");
                    dr["yka315"] = GetDrValue(drrt, "XY_SE");
                    dr["yke435"] = "0";
                    dr["aka074"] = GetDrValue(drrt, "XY_GG");
                    dr["yae374"] = GetDrValue(drrt, "XY_JX");
                    dr["yke201"] = "";
                    dr["yke186"] = "1";
                    dr["yke356"] = "";
                    dr["yke357"] = GetDrValue(drrt, "XY_PH");
                    dr["yke672"] = "";
                    dr["yke673"] = GetDrValue(drybxm, "YKA007");
                    dr["bke019"] = "";
                    dr["bke020"] = "";
                    dr["bke011"] = GetDrValue(drrt, "XY_YH");
                    // The small-unit quantity comes from xy_xdwl here.
                    dr["bke012"] = GetDrValue(drrt, "xy_xdwl");
                    dr["aka088"] = "";
                    dr["ake114"] = GetDrValue(drybxm, "YKA284");
                    dr["yke116"] = GetDrValue(drybxm, "YKA096_TJ");
                    dr["yke676"] = "0";
                    dr["yke677"] = "";
                    dr["aka072"] = GetDrValue(drrt, "ZY_CS");
                    // The count is always 1 here.
                    dr["akc229"] = "1";
                    dr["yke202"] = "0";
                    dtRows.Rows.Add(dr);
                }
                _hisClas.GetJysr_xml(ref djxxrow, dtRows, "fyxxrows/row");
                string strOut;
                // No control values are given, so GetJyctl_xml receives null.
                if (_hisClas.Run("C0031", _hisClas.GetJyctl_xml(null), xmlDoc.OwnerDocument.OuterXml, out strOut))
                {
                    var dtOut = _xmlClass.GetXmlToDt(strOut, "output//rows//row"); //医保出参
                    // An empty rows reply counts as failure even when the call itself succeeded.
                    // The loop stops there, and prescriptions uploaded earlier remain on the
                    // server.
                    if (dtOut != null && dtOut.Rows.Count > 0)
                    {
                    }
                    else
                    {
                        bl = false;
                        break;
                    }
                }
                else
                {
                    bl = false;
                    break;
                }
                pb.PtValue((int) ((index/fenz)*100));
            }
            pb.PtValue(100);
            if (bl)
            {
                ZnGeneral.JbMess("住院明细上传成功!");
            }
            else
            {
                ZnGeneral.JbMess("住院明细上传失败!");
            }
            return bl;
        }

        /// <summary>
        /// 住院明细删除
        /// </summary>
        /// <param name="drGrid"></param>
        /// <returns></returns>
        public bool DeleteInpatientDetails(DataRow drGrid)
        {
            // Deletes all uploaded details for the visit. The column name PRM_ykb065 differs only
            // in case from prm_ykb065 read elsewhere, which DataRow lookups accept when no
            // exact-case column exists.
            Dictionary<string, string> dict = new Dictionary<string, string>
            {
                {"aaz217",DataConversion.GetValueString(drGrid["PRM_AKC190"])},
                {"ykb065",DataConversion.GetValueString(drGrid["PRM_ykb065"])}
            };
            string strOut;
            var bl =_hisClas.Run("C0032", null, dict, out strOut);
            if (bl)
            {
            }
            else
            {
                // A message is shown only on failure, so UploadInpatientDetails adds no message of
                // its own for this step.
                ZnGeneral.JbMess("住院明细全退费作废失败!");
            }
            return bl;
        }

        /// <summary>
        /// 出院办理
        /// </summary>
        /// <param name="dict_Main"></param>
        /// <param name="dict_yldycs"></param>
        /// <param name="dict_sydycs"></param>
        /// <param name="dict_gsdycs"></param>
        /// <param name="dictUp"></param>
        /// <param name="drGrid"></param>
        /// <returns></returns>
        public bool RegisterDischarge(Dictionary<string, string> dict_Main, Dictionary<string, string> dict_yldycs,
            Dictionary<string, string> dict_sydycs, Dictionary<string, string> dict_gsdycs,
            Dictionary<string, string> dictUp, DataRow drGrid)
        {
            // Builds the request exactly as RegisterAdmission does, with the same sydybz and
            // gsdybz choice, but sends code C0010.
            var bl = false;
            Dictionary<string, string> dict = new Dictionary<string, string>
            {
                {
                    "aae036",
                    ZnGeneral.GetServerTime(19)
                }
            };
            var xmlDoc = _xmlClass.CreateXmlDocument("input", "GBK");
            _xmlClass.NewXmlNode(ref xmlDoc, dict_Main);
            string strCs;
            if (dict_Main["sydybz"] == "1")
            {
                XmlNode sydycs = _xmlClass.NewXmlNode(ref xmlDoc, "sydycs", null);
                _xmlClass.NewXmlNode(ref sydycs, dict_sydycs);
            }
            else if (dict_Main["gsdybz"] == "1")
            {
                XmlNode gsdycs = _xmlClass.NewXmlNode(ref xmlDoc, "gsdycs", null);
                _xmlClass.NewXmlNode(ref gsdycs, dict_gsdycs);
            }
            else
            {
                XmlNode yldycs = _xmlClass.NewXmlNode(ref xmlDoc, "yldycs", null);
                _xmlClass.NewXmlNode(ref yldycs, dict_yldycs);
            }
            string strJysr = _hisClas.GetJyctl_xml(dict);
            strCs = xmlDoc.OwnerDocument.OuterXml;
            string strOut;
            // Discharge succeeds on the call result alone, and the reply text is not read.
            if (_hisClas.Run("C0010", strJysr, strCs, out strOut))
            {
                bl = true;
            }
            if (bl)
            {
                ZnGeneral.JbMess("出院办理成功!");
            }
            else
            {
                ZnGeneral.JbMess("出院办理失败!");
            }
            return bl;
        }

        /// <summary>
        ///  出院办理撤销
        /// </summary>
        /// <param name="drGrid"></param>
        /// <returns></returns>
        public bool ZyCyDel(DataRow drGrid)
        {
            // Undoes a discharge by visit number with code C0011; no local data is changed.
            var dic = new Dictionary<string, string>
            {
                {"aaz217",DataConversion.GetValueString(drGrid["PRM_AKC190"])}
            };
            string strOut;
            var bl =_hisClas.Run("C0011", null, dic, out strOut);
            if (bl)
            {
                ZnGeneral.JbMess("出院办理回退成功!");
            }
            else
            {
                ZnGeneral.JbMess("出院办理回退失败!");
            }
            return bl;
        }
        #endregion

        #region 门诊住院结算
        /// <summary>
        /// 门诊住院结算
        /// </summary>
        /// <returns></returns>
        /// <param name="bxje">报销金额</param>
        // ReSharper disable once RedundantAssignment
        public bool SettleMedicalVisit(string mz, Dictionary<string, string> dictSr,string mzh_zyh,out decimal bxje,out DataRow drJsMain,
            out DataTable dtJsMx,DataRow drGrid)
        {
            // Outputs are set first so they are defined on every return path. Callers get null
            // tables and 0 when settlement fails.
            bool bl = false;
            drJsMain = null;
            dtJsMx = null;
            bxje = 0;
            // Lower-casing makes "m" and "M" both pick outpatient code C0050; every other value
            // picks inpatient code C0041.
            mz = mz.ToLower();
            string fwmz;
            if (mz == "m")
            {
                fwmz = "C0050";
            }
            else
            {
                fwmz = "C0041";
            }
            string strOutPut;
            // dictSr is the whole request body. The reply holds top-level fields plus one entry
            // per settlement under rows.
            if (_hisClas.Run(fwmz, null, dictSr, out strOutPut))
            {
                // Amount fields: reply field name mapped to caption. Captions in this set are
                // summed across rows as decimals, and all other captions are treated as text.
                Dictionary<string, string> dictHj = new Dictionary<string, string>
                {
                    { "akc264", "医疗费总额" },
                    { "akc228", "全自费金额" },
                    { "akc268", "超限价自付金额" },
                    { "yka318", "先行自付金额" },
                    { "yka319", "符合范围部分" },
                    { "yka114", "起付标准" },
                    { "yka115", "本次起付线" },
                    { "yka058", "实际支付起付线" },

                    { "ake039", "基本医疗基金支出" },
                    { "ake029", "大额救助医疗基金支出" },
                    { "ake030", "大病医疗基金支出" },

                    { "ake035", "公补统筹基金支出" },
                    { "ake026", "企业补充医疗基金支出" },

                    { "ake105", "优抚基金支出" },
                    { "ake032", "二乙医疗专项医疗基金支出" },//二乙医疗专项 
                    { "ake042", "老红军专项医疗基金支出" },//老红军医疗专项
                    { "ake043", "离休专项医疗基金" },//离休专项
                    { "ake031", "其他医疗支出" },//地补

                    { "ame001", "生育基金支出" }, //生育基金支出
                    { "yle001", "工伤基金支出" },//工伤基金支出
                    { "akb081", "基金支付金额总计" },
                    { "ake034", "个人账户支出" },
                    { "aae240", "个人账户余额" },
                    { "akc263", "医保费用总额" },
                    { "grxjzf", "个人现金支出" },

                    { "ykk030", "门诊特殊慢性病累计统筹支付" }, //特慢病累计
                    { "ykk036", "基本医疗统筹累计" },
                    { "ykk037", "大额医疗统筹累计" },

                    { "ykk038", "单病种额外甲类金额" },
                    { "ykk039", "单病种额外乙类金额" },
                    { "ykk040", "单病种额外丙1类金额" },
                    { "ykk041", "单病种额外丙2类金额" },
                    { "ykk042", "单病种额外床位费金额" },
                    { "ykk043", "单病种额外自费金额" },
                    {"ake070","医疗救助基金支出"},//医疗救助
                    {"ake071","卫健委基金支出"},//卫健委
                    {"ake072","财政兜底基金支出"},//财政补助
                    {"ake028","居民基本基金二次报销支出"}
                };

                // Top-level output fields kept on the main row.
                Hashtable htZhyeMain = new Hashtable
                {
                    { "aaz217", "就诊编号" },
                    { "aac001", "人员ID" },
                    { "aac002", "证件号码" },
                    { "aac003", "姓名"}

                };
                // Per-row fields. The dictHj amount fields are added below, so a single GetXmlToDt
                // call captions both sets.
                Hashtable htZhyeMx = new Hashtable
                {
                    { "aaz216", "结算编号" },
                    { "aka130", "医疗类别" },
                    { "ykb065", "执行社会保险办法" },
                    { "aaz159", "个人参保关系ID"},//人员参保关系id

                    { "yab139", "参保所属机构" },
                    { "akc021", "医疗人员类别" }, //离休、高龄、专享
                    { "ykc118", "优抚对象等级" },
                    { "ykc032", "离休人员类别" },
                    { "aac014", "职称等级" },//职称等级
                    { "ykc117", "公务员标志" },
                    { "ykc122", "公务员等级" },
                    { "aka030", "结算类别" },
                    { "yka054", "清算方式" },
                    { "yka326", "清算类别" },
                    { "ykb037", "清算分中心"}, //清算分中心
                    { "bkc002", "异地人员备案标志" },
                    { "yka316", "二级清算类别" },//二级清算类别 区分省内省外
                };

                // Hashtable.Add throws on a duplicate key, so the keys in dictHj must stay
                // distinct from those listed above.
                foreach (KeyValuePair<string, string> xmlSr in dictHj)
                {
                    htZhyeMx.Add(xmlSr.Key, xmlSr.Value);
                }
                drJsMain = _xmlClass.GetXmlToDr(strOutPut, "output", htZhyeMain);
                dtJsMx = _xmlClass.GetXmlToDt(strOutPut, "output//rows//row", htZhyeMx);
                // Settlement counts only when both the main row and at least one detail row came
                // back.
                if (drJsMain != null && dtJsMx != null && dtJsMx.Rows.Count > 0)
                {
                    bl = true;
                    // Copies every main field into each detail row as text. The code below then
                    // reads 人员ID, 就诊编号, 证件号码 and 姓名 from the first detail row.
                    foreach (DataColumn dc in drJsMain.Table.Columns)
                    {
                        dtJsMx.Columns.Add(dc.ColumnName, typeof (string));
                        foreach (DataRow drMx in dtJsMx.Rows)
                        {
                            drMx[dc.ColumnName] = drJsMain[dc.ColumnName];
                        }
                    }
                    // Builds the summary on drJsMain from the detail rows. Amount captions become
                    // decimal columns holding the sum over all rows; 结算编号, 执行社会保险办法 and 医疗类别
                    // become '|'-joined lists; other text captions take the first row's value.
                    // Captions absent from the reply are skipped.
                    foreach (DictionaryEntry dde in htZhyeMx)
                    {
                        string valStr = dde.Value.ToString();
                        if (dtJsMx.Columns.Contains(valStr))
                        {
                            if (!dictHj.ContainsValue(valStr))
                            {
                                drJsMain.Table.Columns.Add(valStr, typeof (string));
                                if (valStr == "结算编号" || valStr == "执行社会保险办法" || valStr == "医疗类别")
                                {
                                    foreach (DataRow drMx in dtJsMx.Rows)
                                    {
                                        // A new column starts as DBNull, which concatenates as an
                                        // empty string. Two rows with 结算编号 A and B give "A|B|".
                                        drJsMain[valStr] = drJsMain[valStr] + drMx[valStr].ToString() + "|";
                                    }
                                }
                                else
                                {
                                    drJsMain[valStr] = dtJsMx.Rows[0][valStr];
                                }
                            }
                            else
                            {
                                drJsMain.Table.Columns.Add(valStr, typeof (decimal));
                                drJsMain[valStr] = SumYbFy(dtJsMx, valStr);
                            }
                        }
                    }
                    // Removing the trailing separator turns "A|B|" into "A|B", the form that
                    // ZyPrintJsdj and SettleAccountPayment split on '|'.
                    drJsMain["结算编号"] = DataConversion.GetValueString(drJsMain["结算编号"]).TrimEnd('|');
                    drJsMain["执行社会保险办法"] = DataConversion.GetValueString(drJsMain["执行社会保险办法"]).TrimEnd('|');
                    drJsMain["医疗类别"] = DataConversion.GetValueString(drJsMain["医疗类别"]).TrimEnd('|');
                    // The rows column is dropped from the detail table before it is returned.
                    dtJsMx.Columns.Remove("rows");
                }
            }
            if (!bl)
            {
                ZnGeneral.JbMess((mz == "m" ? "门诊":"住院")+"结算失败!");
            }
            else
            {
                // The reimbursed amount is the rounded local total minus personal cash: hisfye 100
                // with 个人现金支出 30 gives bxje 70. dictSr must contain hisfye.
                decimal hisfy = ZnGeneral.GetDecimalRound2(dictSr["hisfye"]);
                bxje = hisfy - DataConversion.GetValueDecimal(drJsMain["个人现金支出"]);//报销金额
                // The first detail row supplies person ID, visit number, ID number and name.
                // Settlement numbers, medical categories and ykb065 come from drJsMain as joined
                // lists.
                var drRw = dtJsMx.Rows[0];
                Dictionary<string, string> dict_Main = new Dictionary<string, string>
                {
                    { "PRM_AAC001",DataConversion.GetValueString(drRw["人员ID"])},
                    { "PRM_AKC190",DataConversion.GetValueString(drRw["就诊编号"])},
                    { "PRM_YKA103",DataConversion.GetValueString(drJsMain["结算编号"])},
                    { "PRM_AKA130",DataConversion.GetValueString(drJsMain["医疗类别"])},
                    { "PRM_HISBH",DataConversion.GetValueString(drRw["证件号码"])},
                    { "PRM_AAC003",DataConversion.GetValueString(drRw["姓名"])},
                    { "PRM_YKB065",DataConversion.GetValueString(drJsMain["执行社会保险办法"])}
                };
                // Outpatient results are written under mzh_zyh with the m marker. Inpatient
                // results are written only when dictSr zsjsbz is 1, so on that path dictSr must
                // contain zsjsbz.
                if (mz == "m")
                {
                    //门诊
                    Ipublic.Iclass.UpLocaData.UpGzYbmain("m", mzh_zyh, dict_Main, null, true);
                }
                else
                {
                    //更新个人支付
                    if (dictSr["zsjsbz"] == "1")
                    {
                        Ipublic.Iclass.UpLocaData.UpZyFzxxb(drGrid, hisfy, bxje,"");
                        Ipublic.Iclass.UpLocaData.UpGzYbmain_ZyJs(drGrid, dict_Main);
                    }
                }
            }
            return bl;
        }

        /// <summary>
        /// 获取医保统计金额
        /// </summary>
        /// <param name="dtmx"></param>
        /// <param name="fielName"></param>
        /// <returns></returns>
        public decimal SumYbFy(DataTable dtmx,string fielName)
        {
            // Adds each row's value after GetDecimalRound2, so rows of 10.5 and 3.25 give 13.75. A
            // missing column or an empty table returns 0.
            decimal fy = 0;
            if (dtmx.Columns.Contains(fielName))
            {
                foreach (DataRow dr in dtmx.Rows)
                {
                    fy += ZnGeneral.GetDecimalRound2(dr[fielName]);
                }
            }
            return fy;
        }
        
        /// <summary>
        /// 门诊住院结算退费
        /// </summary>
        /// <returns></returns>
        public bool RefundInpatientSettlement(DataRow drGrid)
        {

            // tshtcybz is sent as 0 together with the visit number, under code C0042.
            var dic = new Dictionary<string, string>
            {
                {"aaz217",DataConversion.GetValueString(drGrid["PRM_AKC190"])},
                {"tshtcybz", "0"}
            };
            string strOut;
            var bl= _hisClas.Run("C0042", null, dic, out strOut);
            if (bl)
            {
                var dict_Main = new Dictionary<string, string>
                {
                    {"PRM_YKA103", ""},
                    {"PRM_YKB065", ""}
                };
                // After success, the local paid and reimbursed amounts are written as 0, and the
                // stored settlement number and ykb065 are written as empty strings.
                Ipublic.Iclass.UpLocaData.UpZyFzxxb(drGrid, 0, 0, "");
                Ipublic.Iclass.UpLocaData.UpGzYbmain_ZyJs(drGrid, dict_Main);
                ZnGeneral.JbMess("住院结算退费成功!");
            }
            else
            {
                ZnGeneral.JbMess("住院结算退费失败!");
            }
            return bl;
        }
        /// <summary>
        /// 打印单据补打
        /// </summary>
        /// <param name="aaz216"></param>
        /// <param name="aka130"></param>
        /// <param name="ykb065"></param>
        public void ZyPrintJsdj(string aaz217,string aaz216, string aac001,string aka130, string ykb065)
        {
            // The three lists are '|'-joined values read position by position, so aka130 and
            // ykb065 must have at least as many parts as aaz216.
            string[] aaz216Arry = aaz216.Split('|');
            string[] aka130arry = aka130.Split('|');
            string[] ykb065Arry = ykb065.Split('|');
            for (int i = 0; i < aaz216Arry.Length; i++)
            {
                // A part that is empty in any list shows the not-settled message instead of
                // printing. The loop goes on to the next part either way.
                if (!string.IsNullOrEmpty(aaz216Arry[i]) && !string.IsNullOrEmpty(aka130arry[i]) && !string.IsNullOrEmpty(ykb065Arry[i]))
                {
                    var dic = new Dictionary<string, string>
                    {
                        {"aaz217",aaz217},
                        {"aaz216",aaz216Arry[i]},
                        {"aac001",aac001},
                        {"aka130",aka130arry[i]},
                        {"ykb065",ykb065Arry[i]}
                    };
                    string strOut;
                    // Each settlement is reprinted by its own P0001 call. A failure shows a
                    // message but does not stop the remaining parts.
                    var bl =_hisClas.Run("P0001", null, dic, out strOut);
                    if (!bl)
                    {
                        ZnGeneral.JbMess("结算单据补打失败!");
                    }
                }
                else
                {
                    ZnGeneral.JbMess("该单据还没有结算!");
                }
            }
        }
        #endregion
        #region 账户代支

        /// <summary>
        /// 账户代支结算
        /// </summary>
        /// <param name="drGrid">主表</param>
        /// <param name="sfzh">身份证号</param>
        /// <param name="xm">姓名</param>
        /// <param name="je">扣除金额</param>
        /// <param name="bz">备注</param>
        public void SettleAccountPayment(DataRow drGrid, string sfzh, string xm, decimal je, string bz)
        {
            // Stays true unless a C0056 call fails or returns no output row. The first such
            // failure ends the loop.
            bool bl = true;
            //门诊结算号
            string[] aaz216Arry = DataConversion.GetValueString(drGrid["PRM_YKA103"]).Split('|');
            string[] aka130Arry = DataConversion.GetValueString(drGrid["PRM_AKA130"]).Split('|');
            // Removing the separators first means a value made only of '|' counts as not settled.
            if (string.IsNullOrEmpty(DataConversion.GetValueString(drGrid["PRM_YKA103"]).Replace("|", "").Trim())||
                string.IsNullOrEmpty(DataConversion.GetValueString(drGrid["PRM_AKA130"]).Replace("|", "").Trim()))
            {
                ZnGeneral.JbMess("该单据还没有结算!");
            }
            else
            {
                for (int i = 0; i < aaz216Arry.Length; i++)
                {
                    // Parts with an empty settlement number or category are skipped without a
                    // message.
                    if (!string.IsNullOrEmpty(aaz216Arry[i]) && !string.IsNullOrEmpty(aka130Arry[i]))
                    {
                        // aae140 is 310 when cf_fkfs is 职工 and 390 otherwise. sfzh and xm are sent
                        // as aae135 and aac300, and the full amount je is sent for every
                        // settlement in the list.
                        var dic = new Dictionary<string, string>
                        {
                            {"aaz217",DataConversion.GetValueString(drGrid["PRM_AKC190"])},
                            {"aaz216",aaz216Arry[i]},
                            {"aac002",DataConversion.GetValueString(drGrid["XX_SFZ"])},
                            {"aac003",DataConversion.GetValueString(drGrid["XX_XM"])},

                            {"aae140",DataConversion.GetValueString(drGrid["cf_fkfs"])=="职工"?"310":"390"},//职工310 居民390
                            {"aae135",sfzh},
                            {"aac300",xm},
                            {"aka130",aka130Arry[i]},
                            {"ake034",je.ToString()},
                            {"aae013",bz}
                        };
                        string strOut;
                        if (_hisClas.Run("C0056", null, dic, out strOut))
                        {
                            var drOut = _xmlClass.GetXmlToDr(strOut, "output");
                            if (drOut != null)
                            {
                                //更新
                                var dt = Ipublic.Iclass.UpLocaData.GetGzYbmainDr(drGrid);
                                // When no local record is found, the payment still counts as
                                // successful but nothing is stored.
                                if (dt.Rows.Count > 0)
                                {
                                    string aaz218 = DataConversion.GetValueString(dt.Rows[0]["AAZ218"]);//门诊结算流水
                                    string aaz219 = DataConversion.GetValueString(dt.Rows[0]["AAZ219"]); //账户结算流水
                                    var dictUp = new Dictionary<string, string>
                                    {
                                        {"yka027",string.IsNullOrEmpty(aaz218)?
                                            DataConversion.GetValueString(drOut["AAZ218"]): 
                                            aaz218+"|"+DataConversion.GetValueString(drOut["AAZ218"])},
                                        {"aka112",string.IsNullOrEmpty(aaz219)?
                                            DataConversion.GetValueString(drOut["AAZ219"]):
                                            aaz219+"|"+ DataConversion.GetValueString(drOut["AAZ219"])},
                                        {"yka061",DataConversion.GetValueString(drOut["YKA316"])}//个账支付标志 1：共账支付，2：个账支付
                                    };
                                    Ipublic.Iclass.UpLocaData.UpGzYbmain_ZyJs(drGrid, dictUp);
                                }
                            }
                            else
                            {
                                bl = false;
                                break;
                            }
                        }
                        else
                        {
                            bl = false;
                            break;
                        }
                    }
                }
                if (bl)
                {
                    ZnGeneral.JbMess("账户代支结算成功!");
                }
                else
                {
                    ZnGeneral.JbMess("账户代支结算失败!");
                }
            }

        }

        /// <summary>
        ///账户代支结算撤销
        /// </summary>
        /// <param name="drGrid"></param>
        public void RevokeAccountPayment(DataRow drGrid)
        {
            // Reads the two '|'-joined lists kept in yka027 and aka112, the fields
            // SettleAccountPayment writes. Each pair, matched by position, is revoked with C0057.
            bool bl = true;
            //门诊结算号
            string[] aaz218Arry = DataConversion.GetValueString(drGrid["yka027"]).Split('|');
            string[] aaz215Arry = DataConversion.GetValueString(drGrid["aka112"]).Split('|');
            if (string.IsNullOrEmpty(DataConversion.GetValueString(drGrid["yka027"]).Replace("|", "").Trim())||
                string.IsNullOrEmpty(DataConversion.GetValueString(drGrid["aka112"]).Replace("|", "").Trim()))
            {
                ZnGeneral.JbMess("该单据还没有进行账户代支结算!");
            }
            else
            {
                for (int i = 0; i < aaz218Arry.Length; i++)
                {
                    // Pairs with an empty part are skipped. The first failed call stops the loop,
                    // leaving earlier pairs revoked, and the stored lists are not changed here.
                    if (!string.IsNullOrEmpty(aaz218Arry[i]) && !string.IsNullOrEmpty(aaz215Arry[i]))
                    {
                        var dic = new Dictionary<string, string>
                        {
                            {"aaz218",aaz218Arry[i]},
                            {"aaz219",aaz215Arry[i]}
                        };
                        string strOut;
                        if (!_hisClas.Run("C0057", null, dic, out strOut))
                        {
                            bl = false;
                            break;
                        }
                    }
                }
                if (bl)
                {
                    ZnGeneral.JbMess("账户代支结算撤销成功!");
                }
                else
                {
                    ZnGeneral.JbMess("账户代支结算撤销失败!");
                }
            }

        }
        #endregion
    }
}
