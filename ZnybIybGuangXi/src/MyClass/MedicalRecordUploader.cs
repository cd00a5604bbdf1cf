/*
 * Builds medical-insurance payloads from hospital data and sends them through HisClass.Run. The
 * inpatient record (ZG5001) combines a record dictionary, fee sums, check results, one operation
 * and discharge details. The outpatient chronic-disease prescription (ZG6001) comes from a stored
 * prescription row. The query calls (ZG5002/5003, ZG6002/6003) carry only a record number and the
 * unit code. Every public entry builds a row object and ends in RunBajk, which serializes it to
 * JSON and adds the user id and token read from ZnIgdjm.ini. The only shared state is those static
 * settings and helper instances, and each entry returns Run's bool, a request text in sr and Run's
 * astr_jysc_xml output.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ipublic;
using Ipublic.Iclass;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Json;
using ZnDatabaseConnection.ZnPub;
using ZnHisInterface;

#endregion

namespace ZnybIybGuangXi.MyClass {
    /// <summary>
    /// Holds only static members, so callers use the class without creating an instance and every
    /// call sees the same settings and helpers.
    /// </summary>
    public class MedicalRecordUploader {

        /// <summary>
        /// Static field initializers run once, before the first use of any static member, so these
        /// five ini values stay fixed for the life of the process and edits to ZnIgdjm.ini apply
        /// only after a restart; "" is passed as the default argument for a missing key; _unitcode
        /// is written into every payload this class sends.
        /// </summary>
        public static string _unitcode = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "unitjgh", ""); //机构号
        /// <summary>
        /// _userId and _token go into the argument set of every request built by RunBajk; the token
        /// is masked only in the sr text, not in what is sent.
        /// </summary>
        public  static string _userId = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "userId", "");
        public  static string _token = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "token", "");

        /// <summary>
        /// _unitmc and _username fill the last two fields of both the MedicalAttach row and the
        /// prescription row, and _unitmc also fills the institution name in ZG6001.
        /// </summary>
        public static string _unitmc = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "YLJGTBBM", "");
        public static string _username = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "YLJGTBR", "");

        /// <summary>
        /// One shared set of helpers serves every call: _hisClas sends the requests, _runsql runs
        /// the queries and _cfgl supplies the empty prescription-line table that ZG6001 fills.
        /// </summary>
        private static readonly HisClass _hisClas = new HisClass();
        private static readonly RunSqlCommon _runsql = new RunSqlCommon();
        private static readonly znproc.ClassCf.Cfgl _cfgl = new znproc.ClassCf.Cfgl();

        /// <summary>
        /// Order matters here: the record dictionary is read first, then the ZY_FZXXB row whose ID
        /// picks the fee lines, and only then are the payload parts built and sent; any failure in
        /// a query or lookup throws before RunBajk is reached, leaving nothing sent.
        /// </summary>
        public static bool RunZG5001(string zyh, out string sr, out string astr_jysc_xml) {

            Dictionary<string, string> dicParam;
            // dicParam maps Chinese field labels to text values, and every later record field is
            // read from it through GetDictValue, so a label missing here shows a message and sends
            // "".
            ZnHisInterface.BaClass.ZyBlClass.GetZyblValue(zyh, out dicParam);

            // Rows[0] throws IndexOutOfRangeException when the admission has no ZY_FZXXB row, so
            // the whole upload stops here; zyh passes through EscapeSql so a quote in it cannot
            // end the SQL literal early.
            DataRow drFzxx = _runsql.GetDataTableSql(string.Format("SELECT * FROM ZY_FZXXB WHERE ZY_ZYH='{0}'", EscapeSql(zyh)), "ZY_FZXXB").Rows[0];

            // Fee lines are linked by glid to this row's ID and kept only where CKE572 is empty or
            // null; the ID is inserted as it formats, without quotes.
            var s1 = string.Format("glid ={0} and (CKE572='' or CKE572 is null)", drFzxx["ID"]);
            // Groups the fee lines by category (FL, from Cf_DictFym.fyfl) and fee code (FYM),
            // summing xy_se into SE; the LEFT JOIN keeps codes missing from Cf_DictFym with FL
            // null, so they count toward the totals but match no FL filter; lines (床位费, A, 100),
            // (床位费, B, 20) and (null, C, 5) give a total of 125 and a bed fee of 120.
            var dtFym = _runsql.GetDataTableSql(string.Format(@"SELECT  B.fyfl AS FL,A.XY_FYM AS FYM, SUM(A.xy_se) AS SE  FROM zy_cfq AS A LEFT JOIN Cf_DictFym AS B ON A.xy_fym = B.fym WHERE {0} GROUP BY B.fyfl,A.XY_FYM",
                s1), "dtFym");

            // Check results are matched on CF_CFH equal to the admission number itself; the row
            // count decides below whether ListCheck is sent.
            var dtJszd = _runsql.GetDataTableSql(string.Format("SELECT *  FROM CF_JCMZB  WHERE CF_CFH='{0}'", EscapeSql(zyh)), "CF_JCMZB");

            // Each key added to data becomes one top-level member of the JSON sent by RunBajk.
            Dictionary<string, object> data=new Dictionary<string, object>();

            // Arguments are positional: argument N fills field N, so the generic type list must
            // match the argument list in count and type, and the two int positions (25 and 26)
            // carry the fixed 0 gestational weeks; staff codes take element 0 of what GetYsbm
            // returns for the name; the pathology flag is "1" only when 病理诊断4 is non-empty;
            // diagnosis 1 falls back to the main western diagnosis when 西医诊断01 is blank, so 01编码
            // "" with 西医诊断编码 "A01" sends "A01".
            var o1 = new ClinicalRecordRow<
                string, string, string, string, string, string, string, string, string, string,
                string, string, string, string, string, string, string, string, string, string,
                string, string, string, string, int, int, string, string, string, string,
                string, string, string, string, string, string, string, string, string, string,
                string, string, string, string, string, string, string, string, string, string,
                string, string, string, string, string, string, string, string, string, string,
                string, string, string, string, string, string, string, string, string, string,
                string, string, string, string, string, string, string, string, string, string,
                string, string, string, string, string, string, string, string>(
                _unitcode, // 机构编码
                GetDictValue(dicParam, "住院号"),//  Semp.住院号,2
                GetDictValue(dicParam, "医疗证号"), //Semp.医疗证号,3
                "",//Semp.交易流水号4
                GetDictValue(dicParam, "床位号"), //semp.床号,5
                GetDictValue(dicParam, "入院时间"), //semp.入院日期,6
                GetDictValue(dicParam, "出院时间"),// Semp.出院日期7
                MyPublic.GetYsbm("", GetDictValue(dicParam, "主治医生"))[0], //主治医生工号,8
                GetDictValue(dicParam, "主治医生"), //Semp.主治医生名称,
                "0",//Semp.术前诊断编码10
                "", //Semp.术前诊断名称11
                "", //Semp.术后诊断编码12
                (string.IsNullOrEmpty(GetDictValue(dicParam, "病理诊断4")) ? "0" : "1"), //Semp.是否有病理诊断13
                GetDictValue(dicParam, "病理诊断4"), //Semp.病理诊断名称14
                "0", //Semp.病理诊断类别
                "", //Semp.病理诊断编码
                GetDictValue(dicParam, "血型"), //Semp.血液型
                GetDictValue(dicParam, "RH"), //Semp.RH血型
                GetDictValue(dicParam, "离院方式"), //Semp.离院方式
                "",//Semp.科研病例
                "",//Semp.科研项目编号
                "",//Semp.科研批准文号
                "",
                GetDictValue(dicParam, "婚姻"), //Semp.婚姻状况
                0, //Semp.孕周数（B超孕周）
                0, //Semp.孕周数(末次月经)
                "",//Semp.存在危险因素
                "",//Semp.结构码（东软自用）
                "", //Semp.个人账户支付
                "",//Semp.个人现金支付
                "",//Semp.定点医疗机构结算笔数(住院次数)
                GetDictValue(dicParam, "西医诊断编码"),//Semp.西医出院主要诊断疾病编码
                GetDictValue(dicParam, "西医诊断名称"),//Semp.西医出院主要诊断疾病名称
                "",//Semp.分型描述
                (string.IsNullOrEmpty(GetDictValue(dicParam, "西医诊断01编码")) ? GetDictValue(dicParam, "西医诊断编码") : GetDictValue(dicParam, "西医诊断01编码")),//Semp.诊断编码1
                (string.IsNullOrEmpty(GetDictValue(dicParam, "西医诊断01名称")) ? GetDictValue(dicParam, "西医诊断名称") : GetDictValue(dicParam, "西医诊断01名称")),//Semp.诊断名称1
                 "",
                 "1",
                GetDictValue(dicParam, "西医诊断02编码"), //Semp.诊断编码2
                GetDictValue(dicParam, "西医诊断02名称"), //Semp.诊断名称2
                GetDictValue(dicParam, "西医诊断03编码"),
                GetDictValue(dicParam, "西医诊断03名称"),
                GetDictValue(dicParam, "西医诊断04编码"),
                GetDictValue(dicParam, "西医诊断04名称"),
                GetDictValue(dicParam, "西医诊断05编码"),
                GetDictValue(dicParam, "西医诊断05名称"),
                GetDictValue(dicParam, "西医诊断06编码"),
                GetDictValue(dicParam, "西医诊断06名称"),
                GetDictValue(dicParam, "西医诊断07编码"),
                GetDictValue(dicParam, "西医诊断07名称"),
                GetDictValue(dicParam, "西医诊断08编码"),
                GetDictValue(dicParam, "西医诊断08名称"),
                GetDictValue(dicParam, "西医诊断09编码"),
                GetDictValue(dicParam, "西医诊断09名称"),
                GetDictValue(dicParam, "西医诊断10编码"),
                GetDictValue(dicParam, "西医诊断10名称"),
                GetDictValue(dicParam, "西医诊断11编码"),
                GetDictValue(dicParam, "西医诊断11名称"),
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "0",//Semp.出院科别
                "出院科别",//Semp.出院科别label
                GetDictValue(dicParam, "科主任"), //Semp.科主任医师名称
                GetDictValue(dicParam, "主任医师"), //Semp.主任医师名称
                GetDictValue(dicParam, "主治医师"), //Semp.主治医师名称
                GetDictValue(dicParam, "住院医师"), //Semp.住院医师名称
                GetDictValue(dicParam, "责任护士"), //Semp.责任护士名称
                GetDictValue(dicParam, "进修医师"), //Semp.进修医师名称
                GetDictValue(dicParam, "实习医师"), //Semp.实习医师名称
                GetDictValue(dicParam, "编码员"), //Semp.病案编码员
                MyPublic.GetYsbm("", GetDictValue(dicParam, "科主任"))[0],
                MyPublic.GetYsbm("", GetDictValue(dicParam, "主任医师"))[0],
                MyPublic.GetYsbm("", GetDictValue(dicParam, "主治医师"))[0],
                MyPublic.GetYsbm("", GetDictValue(dicParam, "住院医师"))[0],
                MyPublic.GetYsbm("", GetDictValue(dicParam, "责任护士"))[0],
                MyPublic.GetYsbm("", GetDictValue(dicParam, "进修医师"))[0],
                MyPublic.GetYsbm("", GetDictValue(dicParam, "实习医师"))[0],
                MyPublic.GetYsbm("", GetDictValue(dicParam, "编码员"))[0]
            );
            
            data.Add("Medical",o1);
            
            //MedicalAttach附加信息--------------------------------------------------
            var o2 = new ClinicalRecordAttachRow<
                    string, string, string, string, string, string, string, string, string, string,
                    string, string, string, string, string, string, string, string, string, string,
                    string, string, string, string, string, string, string, string, string, string,
                    string, string, string, string, string, string, string, string, string, int,
                    string, string, string, string, string, string, string, string, string, string,
                    string, string, string, string, string, string, string, string, string, string,
                    string, string, string, string, string, string, string, string, string, string,
                    string, string, string, string, string, string, string, string, string, string,
                    string, string, string, string, string, string, string, decimal, decimal, string,
                    string, string, string, decimal, string, string, string, string, decimal, string,
                    string, string, string, decimal, string, string, string, string, decimal, string,
                    string, string, string, decimal, string, string, string, string, decimal, string,
                    string, string, string, decimal, string, string, string, string, decimal, string,
                    string, string, string, decimal, string, string, string, string, decimal, string,
                    string, string, string, string, string, string, string, string, decimal, string,
                    string, string, string, decimal, string, string, string, string, decimal, string,
                    string, string, string, string, string, string>(
                    _unitcode, //Semp.机构编码 1
                    "2", //Semp.医疗类别2
                    GetDictValue(dicParam, "医疗证号"), //Semp.医疗证号2',3
                    GetDictValue(dicParam, "病案号"), //Semp.病案号4
                    GetDictValue(dicParam, "姓名"),//Semp.姓名5
                    GetDictValue(dicParam, "性别"),//Semp.姓性别6
                    GetDictValue(dicParam, "出生日期"), //Semp.出生日期7
                    GetDictValue(dicParam, "年龄"), //Semp.年龄8
                    GetDictValue(dicParam, "国籍"), //Semp.国籍9
                    GetDictValue(dicParam, "不足周岁年龄"),
                    GetDictValue(dicParam, "民族"), //Semp.民族10
                    "居民身份证", // Semp.证件类型11
                    GetDictValue(dicParam, "身份证号"), //Semp.证件号码12
                    GetDictValue(dicParam, "职业"), //Semp.职业类别13
                    GetDictValue(dicParam, "现住址_省"), //Semp.户口地址省份14
                    GetDictValue(dicParam, "现住址_市"), //Semp.户口地址市15
                    GetDictValue(dicParam, "现住址_县"), //Semp.户口地址区/县16
                    GetDictValue(dicParam, "现住址"), //Semp.户口地址详细地址17
                    GetDictValue(dicParam, "工作单位及地址"), //Semp.工作单位18
                    "", //Semp.单位地址19
                    GetDictValue(dicParam, "工作单位电话"), //Semp.单位电话20
                    GetDictValue(dicParam, "工作单位邮编"), //Semp.单位邮编21
                    GetDictValue(dicParam, "联系人姓名"), //Semp.联系人姓名22
                    GetDictValue(dicParam, "联系人关系"), //Semp.联系人关系23
                    GetDictValue(dicParam, "现住址_省"), //Semp.联系人通讯地址省份24
                    GetDictValue(dicParam, "现住址_市"), //Semp.联系人通讯地址市25
                    GetDictValue(dicParam, "现住址_县"), //Semp.联系人通讯地址区/县26
                    GetDictValue(dicParam, "联系人地址"), //Semp.联系人通讯地址详细地址27
                    GetDictValue(dicParam, "联系人电话"), //Semp.联系人电话28
                    GetDictValue(dicParam, "医疗付费方式名称"), //Semp.医疗付费方式名称29
                    "", //Semp.医疗付费方式编码30
                    "", //Semp.保险类型31
                    "", //Semp.参保地区划分321
                    GetDictValue(dicParam, "入院途径"), //Semp.入院途径33
                    GetDictValue(dicParam, "治疗类别"), //Semp.治疗类别34
                    "0",// Semp.是否重返入院35
                    GetDictValue(dicParam, "入院科别"), //Semp.入院科别36
                    GetDictValue(dicParam, "转科科别"), //Semp.转科科别37
                    GetDictValue(dicParam, "出院科别"), //Semp.出院科别38
                    (DataConversion.GetValueInt(GetDictValue(dicParam, "住院天数")) == 0 ? 1 : DataConversion.GetValueInt(GetDictValue(dicParam, "住院天数"))), //Semp.住院天数39
                    GetDictValue(dicParam, "中医诊断名称"), //Semp.出院主要中医诊断名称40
                    GetDictValue(dicParam, "中医诊断编码"), //Semp.出院主要中医诊断编码41
                    GetDictValue(dicParam, "西医诊断名称"),  //Semp.出院主要西医诊断名称42
                    GetDictValue(dicParam, "西医诊断编码"), //Semp.出院主要西医诊断编码43
                    "2", //Semp.分型描述44
                    "",
                    "4",
                    "",
                    GetDictValue(dicParam, "中医诊断01名称"), //Semp.中医诊断01名称46
                    GetDictValue(dicParam, "中医诊断01编码"), //Semp.中医诊断01编码45

                    GetDictValue(dicParam, "中医诊断02名称"), //Semp.中医诊断2名称48
                    GetDictValue(dicParam, "中医诊断02编码"), //Semp.中医诊断2编码47
                    GetDictValue(dicParam, "中医诊断03名称"), //Semp.中医诊断3名称49
                    GetDictValue(dicParam, "中医诊断03编码"), //Semp.中医诊断3编码50
                    GetDictValue(dicParam, "中医诊断04名称"), //Semp.中医诊断4名称51
                    GetDictValue(dicParam, "中医诊断04编码"), //Semp.中医诊断4编码52
                    GetDictValue(dicParam, "中医诊断05名称"), //Semp.中医诊断5名称53
                    GetDictValue(dicParam, "中医诊断05编码"), //Semp.中医诊断5编码54
                    GetDictValue(dicParam, "中医诊断06名称"), //Semp.中医诊断6名称55
                    GetDictValue(dicParam, "中医诊断06编码"), //Semp.中医诊断6编码56
                    GetDictValue(dicParam, "中医诊断07名称"), //Semp.中医诊断7名称57
                    GetDictValue(dicParam, "中医诊断07编码"), //Semp.中医诊断7编码58
                    GetDictValue(dicParam, "中医诊断08名称"), //Semp.中医诊断8名称59
                    GetDictValue(dicParam, "中医诊断08编码"), //Semp.中医诊断8编码60
                    GetDictValue(dicParam, "中医诊断09名称"), //Semp.中医诊断9名称61
                    GetDictValue(dicParam, "中医诊断09编码"), //Semp.中医诊断9编码62
                    GetDictValue(dicParam, "中医诊断10名称"), //Semp.中医诊断10名称63
                    GetDictValue(dicParam, "中医诊断10编码"), //Semp.中医诊断10编码64
                    string.Format("{0}天{1}小时{2}分钟",
                        GetDictValue(dicParam, "颅脑损伤患者1"),
                        GetDictValue(dicParam, "颅脑损伤患者2"),
                        GetDictValue(dicParam, "颅脑损伤患者3")),

                    string.Format("{0}天{1}小时{2}分钟",
                        GetDictValue(dicParam, "颅脑损伤患者4"),
                        GetDictValue(dicParam, "颅脑损伤患者5"),
                        GetDictValue(dicParam, "颅脑损伤患者6")),
                    "0",
                    "0",
                    "0",
                    "0",
                    "0",
                    "0",
                    "0",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "0",
                    "",
                    "",
                    GetDictValue(dicParam, "出院时间"), //Semp.出院日期76
                    GetDictValue(dicParam, "出院时间"),//结算发生时间77
                    DataConversion.GetValueDecimal(dtFym.Compute("SUM(SE)", "")), //总金额78
                    DataConversion.GetValueDecimal(dtFym.Compute("SUM(SE)", "FL='床位费'")),//床位费79
                    "0", //Semp.个人负担部分总金额880
                    "0", //Semp.最高认定段个人负担部分金额81
                    "0",//年度内二次补偿待遇支付82
                    "0",//监管部门补助金额(共济基金予以补偿金额)83
                    DataConversion.GetValueDecimal(dtFym.Compute("SUM(SE)", "FL='诊查费'")),//诊查费(84

                    "0", //Semp.个人负担部分总金额985
                    "0", //Semp.最高认定段个人负担部分金额86,
                    "0",//年度内二次补偿待遇支付87
                    "0",//监管部门补助金额(共济基金予以补偿金额)88
                    DataConversion.GetValueDecimal(dtFym.Compute("SUM(SE)", "FL='检查费'")),//检查费89

                    "0", //Semp.个人负担部分总金额990
                    "0", //Semp.最高认定段个人负担部分金额91
                    "0",//年度内二次补偿待遇支付92
                    "0",//监管部门补助金额(共济基金予以补偿金额)93
                    DataConversion.GetValueDecimal(dtFym.Compute("SUM(SE)", "FL='化验费'")),//化验费94

                    "0", //Semp.个人负担部分总金额995
                    "0", //Semp.最高认定段个人负担部分金额96
                    "0",//年度内二次补偿待遇支付97
                    "0",//监管部门补助金额(共济基金予以补偿金额)98
                    DataConversion.GetValueDecimal(dtFym.Compute("SUM(SE)", "FL='治疗费'")),//治疗费99

                    "0", //Semp.个人负担部分总金额1000
                    "0", //Semp.最高认定段个人负担部分金额101
                    "0",//年度内二次补偿待遇支付102
                    "0",//监管部门补助金额(共济基金予以补偿金额)103
                    DataConversion.GetValueDecimal(dtFym.Compute("SUM(SE)", "FL='手术费'")),//手术费104

                    "0", //Semp.个人负担部分总金额1005
                    "0", //Semp.最高认定段个人负担部分金额106
                    "0",//年度内二次补偿待遇支付107
                    "0",//监管部门补助金额(共济基金予以补偿金额)108
                    DataConversion.GetValueDecimal(dtFym.Compute("SUM(SE)", "FL='护理费'")),//护理费109

                    "0", //Semp.个人负担部分总金额1010
                    "0", //Semp.最高认定段个人负担部分金额1011
                    "0",//年度内二次补偿待遇支付112
                    "0",//监管部门补助金额(共济基金予以补偿金额)113
                    DataConversion.GetValueDecimal(dtFym.Compute("SUM(SE)", "FL='材料费'")),//材料费1141

                    "0", //Semp.个人负担部分总金额1015
                    "0", //Semp.最高认定段个人负担部分金额116
                    "0",//年度内二次补偿待遇支付117
                    "0",//监管部门补助金额(共济基金予以补偿金额)118
                    DataConversion.GetValueDecimal(dtFym.Compute("SUM(SE)", "FYM='西药费'")),//西药费119

                    "0", //Semp.个人负担部分总金额1020
                    "0", //Semp.最高认定段个人负担部分金额121
                    "0",//年度内二次补偿待遇支付122
                    "0",//监管部门补助金额(共济基金予以补偿金额)123
                    DataConversion.GetValueDecimal(dtFym.Compute("SUM(SE)", "FYM='中草药费'")),//中草药费124

                    "0", //Semp.个人负担部分总金额1025
                    "0", //Semp.最高认定段个人负担部分金额126
                    "0",//年度内二次补偿待遇支付127
                    "0",//监管部门补助金额(共济基金予以补偿金额)128
                    DataConversion.GetValueDecimal(dtFym.Compute("SUM(SE)", "FYM='中成药费'")),//中成药费1291

                    "0", //Semp.个人负担部分总金额1030
                    "0", //Semp.最高认定段个人负担部分金额131
                    "0",//年度内二次补偿待遇支付132
                    "0",//监管部门补助金额(共济基金予以补偿金额)133
                    "0",//中药饮片费134

                    "0", //Semp.个人负担部分总金额1035
                    "0", //Semp.最高认定段个人负担部分金额136
                    "0",//年度内二次补偿待遇支付137
                    "0",//监管部门补助金额(共济基金予以补偿金额)138
                    DataConversion.GetValueDecimal(dtFym.Compute("SUM(SE)", "FL='挂号费'")),//挂号费144

                    "0", //Semp.个人负担部分总金额1045
                    "0", //Semp.最高认定段个人负担部分金额146
                    "0",//年度内二次补偿待遇支付147
                    "0",//监管部门补助金额(共济基金予以补偿金额)148
                    DataConversion.GetValueDecimal(dtFym.Compute("SUM(SE)", "FL='其他费'")),//其他费149

                    "0", //Semp.个人负担部分总金额1050
                    "0", //Semp.最高认定段个人负担部分金额151
                    "0",//年度内二次补偿待遇支付152
                    "0",//监管部门补助金额(共济基金予以补偿金额)153
                    DataConversion.GetValueDecimal(dtFym.Compute("SUM(SE)", "")),//费用合计154

                    "0",//pjlx155
                    "0",//个人自负部分金额156
                    "0",//共济基金支付金额157
                    "0",//大额统筹支付金额158
                     "1",//数据来源方式159
                    _unitmc,//160
                    _username //操作人161
                );

            // In the MedicalAttach row, 住院天数 converting to 0 is sent as 1, so "0" gives 1 and "7"
            // gives 7. The two head-injury durations join three values each, so 2, 3 and 15 give
            // "2天3小时15分钟" and three blanks give "天小时分钟". Fee amounts use dtFym.Compute over SE,
            // filtered by FL except 西药费, 中草药费 and 中成药费, which filter by FYM. The unfiltered total
            // fills both 总金额 and 费用合计. Compute returns DBNull when no line matches, and
            // GetValueDecimal converts it.
            data.Add("MedicalAttach", o2);
              //------------------------------------------------------



            //检查信息ListCheck
            object[] ListCheck = null;
            // ListCheck stays null with zero check rows, and the record then goes out without it.
            if (dtJszd.Rows.Count > 0) {
                // The array has one slot per check row, filled in the order the query returned the
                // rows.
                ListCheck = new object[dtJszd.Rows.Count];
                for (int i = 0; i < dtJszd.Rows.Count; i++) {
                    DataRow r1 = dtJszd.Rows[i];
                    // Each CheckItemRow takes the row ID, a department code from GetKsbm plus the
                    // raw CF_KS name, the item code and name, the doctor's code from GetYsbm and
                    // name, BGRQ for both check time and report time, the fixed category "3", a
                    // blank and the result JCJG; CF_KS is the only text column sent untrimmed.
                    ListCheck[i] = new CheckItemRow<string, string, string, string, string, string, string, string, string, string, string, string>(
                    DataConversion.GetValueString(r1["ID"]).Trim(), //Semp.检验项目编号（受检人唯一标识）1
                    ZnHisInterface.IybPublic.GetKsbm(DataConversion.GetValueString(r1["CF_KS"])),
                    DataConversion.GetValueString(r1["CF_KS"]),
                    DataConversion.GetValueString(r1["JCXMBM"]).Trim(),
                    DataConversion.GetValueString(r1["JCXM"]).Trim(),
                    MyPublic.GetYsbm("", DataConversion.GetValueString(r1["CF_YS"]).Trim())[0],//Semp.检验医师工号4
                    DataConversion.GetValueString(r1["CF_YS"]).Trim(), //Semp.检验者签字5
                    DataConversion.GetValueString(r1["BGRQ"]).Trim(), //Semp.检验时间6
                    DataConversion.GetValueString(r1["BGRQ"]).Trim(), //Semp.检验结果报告时间7
                    "3", //Semp.实验室检查／临床物理生理检查／病理检查（1／2／3）9
                    "",
                    DataConversion.GetValueString(r1["JCJG"]).Trim());//Semp.结果
                }
                // Added only inside the branch, so with no check rows the key is absent rather
                // than null.
                data.Add("ListCheck", ListCheck);
            }


       
            //手术记录ListOperation
            //住院
            object[] ListOperation = null;
            // Only the 手术01 keys are read, so at most one operation is sent and any later
            // operations in the record never reach the payload; a blank operation name skips the
            // list entirely.
            if (!string.IsNullOrEmpty(GetDictValue(dicParam, "手术01名称"))) {
                // The single OperationRow carries surgeon, first and second assistant and
                // anaesthetist as code-and-name pairs. Start and end append fixed clock times to
                // 手术01日期, so date text D gives "D 10:30:30" and "D 12:30:30". The one staff row
                // gets a fresh Guid in "N" format, 32 hex digits without hyphens, so each upload
                // carries a different id, then the operation code, name and level.
                ListOperation = new OperationRow<string, string, string, string, string, string, string, string, string, string,
                    string, string, string, string, string, string, string, string, string,
                    OperationStaffRow<string, string, string, string, string, string, string, string, string>[]>[1] {
                    new OperationRow<string, string, string, string, string, string, string, string, string, string,
                    string, string, string, string, string, string, string, string, string,
                    OperationStaffRow<string, string, string, string, string, string, string, string, string>[]>("1",MyPublic.GetYsbm("", GetDictValue(dicParam, "手术01术者"))[0], GetDictValue(dicParam, "手术01术者"),
                MyPublic.GetYsbm("", GetDictValue(dicParam, "手术011助"))[0], GetDictValue(dicParam, "手术011助"),
                MyPublic.GetYsbm("", GetDictValue(dicParam, "手术012助"))[0], GetDictValue(dicParam, "手术012助"),
                MyPublic.GetYsbm("", GetDictValue(dicParam, "手术01麻醉医师"))[0], GetDictValue(dicParam, "手术01麻醉医师"),
                GetDictValue(dicParam, "手术01日期") + " 10:30:30", GetDictValue(dicParam, "手术01日期") + " 12:30:30", "1","0","","","","","","1",
                    new OperationStaffRow<string, string, string, string, string, string, string, string, string>[1]{
                    new OperationStaffRow<string, string, string, string, string, string, string, string, string>(Guid.NewGuid().ToString("N"),"1",GetDictValue(dicParam, "手术01编码"), GetDictValue(dicParam, "手术01名称"),
                    GetDictValue(dicParam, "手术01级别"), "1","1","1","0")}) };

                // As with ListCheck, the key is added only when an operation exists.
                data.Add("ListOperation", ListOperation);
            }

            // Discharge details come from YN_RCYJL by admission number; when several rows match,
            // only the first is used.
            var dtYnrcyjl = _runsql.GetDataTableSql(string.Format("SELECT * FROM YN_RCYJL WHERE ZYH='{0}'", EscapeSql(zyh)), "YN_RCYJL");
            // LeaveHospital stays null when YN_RCYJL has no row for this admission.
            object LeaveHospital = null;

            if (dtYnrcyjl.Rows.Count > 0) {
                //住院出院情况ref_ZG5001_LeaveHospital_0,
                DataRow rrc = dtYnrcyjl.Rows[0];
                // Discharge method here comes from the 出院状态 key, while the Medical row took 离院方式;
                // the other four fields are the raw admission condition, treatment course,
                // discharge condition and discharge orders columns converted to strings.
                LeaveHospital = new LeaveHospitalRow<string, string, string, string, string>(GetDictValue(dicParam, "出院状态"), //离院方式
                    DataConversion.GetValueString(rrc["CR_RYQK"]),//Semp.入院时情况\n1.病危2.病重3.一般
                    DataConversion.GetValueString(rrc["CR_ZLGCMS"]), //Semp.诊疗过程描述\n抢救病人时的紧急措施及抢救效果如 心跳、呼吸骤停 昏迷、失血性休克、急性心力衰竭、急性肺水肿、急性呼吸衰竭、三度房室传导阻滞、严重心磁血、主动脉其大剥离、电击伤、触电溺水等。
                    DataConversion.GetValueString(rrc["CR_CYQK"]), //Semp.出院情况\n1.治愈2.好转3.未愈
                    DataConversion.GetValueString(rrc["CR_CYYZ"])); //Semp.出院医嘱离院者注明：医嘱、随诊、死亡附件者注明：医嘱、死亡黍果
            }

            // Added unconditionally, so the LeaveHospital key is present with a null value when
            // there is no YN_RCYJL row, unlike ListCheck and ListOperation, which are left out.
            data.Add("LeaveHospital", LeaveHospital);

            // The record goes out as the dictionary data: Medical, MedicalAttach, ListCheck and
            // ListOperation when there are any, and LeaveHospital.
            return RunBajk("ZG5001", data, out sr, out astr_jysc_xml);
        }

        /// <summary>
        /// 门诊慢性病登记
        /// </summary>
        /// <returns></returns>
        public static bool RunZG6001(string cfh, out string sr, out string astr_jysc_xml) {

            // Rows[0] throws IndexOutOfRangeException when no CF_CFMXBX row has this prescription
            // number, so nothing is sent; cfh is quote-escaped like zyh in ZG5001.
            DataRow drBack = _runsql.GetDataTableSql(string.Format("SELECT * FROM CF_CFMXBX A WHERE A.CF_CFH='{0}'", EscapeSql(cfh)), "CF_CFMXBX").Rows[0];

            // GetCfqNew supplies the empty line table, and StringToDataTable fills it from the
            // text stored in CF_CFQX; the XY_SE and XY_FYM columns it must end up with are what
            // the fee sums below read.
            DataTable dtCfje = _cfgl.GetCfqNew();
            // Every amount in the prescription record is a sum over these restored lines, so an
            // empty CF_CFQX leaves all the Compute calls with no rows to add.
            ZnGeneral.StringToDataTable(drBack["CF_CFQX"], dtCfje, true);

            // Age is whole years reached by the prescription date. Born 1960-12-31 and prescribed
            // 2020-01-01 gives 59. Sex maps "男" to 1 and anything else,
            // blank included, to 2.
            var ee1 = new PrescriptionRecord<
                string, string, string, string, object, object, string, object, string, string,
                int, string, string, object, string, object, object, string, string, string,
                object, string, string, object, string, object, string, string, string, string,
                string, object, string, string, string, string, string, string, string, string,
                string, string, string, string, string, string, string, string, string, string,
                string, string, string, string, string, string, string, string, string, string,
                string, string, string, string, object, string, string, decimal, string, string,
                string, string, string, decimal, string, string, string, string, decimal, string,
                string, string, string, decimal, string, string, string, string, decimal, string,
                string, string, string, string, string, string, string, string, string, string,
                string, string, string, string, string, string, string, string, decimal, string,
                string, string, string, decimal, string, string, string, string, decimal, string,
                string, string, string, string, string, string, string, string, decimal, string,
                string, string, string, decimal, string, string, string, string, decimal, string,
                string, string, string, string, string, string>(cfh,//处方号
                _unitcode,//机构编码
                _unitmc, //Semp.医疗机构名称医院名称2
                "2",//Semp.医疗类别3
                drBack["CF_DAKH"],//Semp.病案号4
                drBack["CF_BAH"],//Semp.病案登记号5
                ZnGeneral.GetDateTimeToString(drBack["CF_CFRQ"], 19), //Semp.门慢开具处方时间6
                drBack["CF_XM"], //Semp.姓名7
                 DataConversion.GetValueString(drBack["CF_XB"]) == "男" ? "1" : "2",//Semp.性别8
                ZnGeneral.GetDateTimeToString(drBack["CF_CSRQ"], 10), //Semp.出生日期9
                GetAge(DataConversion.GetValueDateTime(drBack["CF_CSRQ"]), DataConversion.GetValueDateTime(drBack["CF_CFRQ"])), //Semp.年龄10
                "中国", //Semp.国籍11
                "", //Semp.不足周岁年龄12
                drBack["CF_MC"],//Semp.民族编码13
                "居民身份证", //Semp.证件类型14
                drBack["CF_SFZ"], //Semp.证件号码15
                drBack["CF_ZY"], //Semp.职业类别16
                 "",
                 "",
                 "", //Semp.户口地址省份17
                 drBack["CF_DZ"], //Semp.户口地址详细地址18
                "",
                 "",
                 drBack["CF_DH"],
                "",
                 drBack["CF_SFDW"],
                "",
                 "",
                "",
                 "",
                "",
                 drBack["CF_DH"],//Semp.联系人电话29
                 "",//Semp.医疗付费方式编码30
                "",//Semp.医疗付费方式名称31
                 "",//Semp.保险类型32
                 "",//Semp.结算日期33
                "", //Semp.所长医疗机构34
                "", //Semp.诊断编码/疾病名称(主要诊断)535
                 "",//Semp.诊断代码及描述（补充诊断537
                "", //Semp.诊断代码及描述（补充诊断638
                 "",//Semp.诊断代码及描述（补充诊断739
                "",//Semp.诊断代码及描述（补充诊断840
                         "",//Semp.诊断代码及描述（补充诊断941
                "",//Semp.诊断代码及描述（补充诊断1042
                 "",//Semp.诊断代码及描述（补充诊断11
                "",//Semp.诊断代码及描述（补充诊断1244
                         "",//Semp.诊断代码及描述（补充诊断1345
                "",//Semp.诊断代码及描述（补充诊断14
                 "",//Semp.诊断代码及描述（补充诊断1547
                "",//Semp.诊断代码及描述（补充诊断16
                 "",//Semp.诊断代码及描述（补充诊断1749
                "",//Semp.诊断代码及描述（补充诊断18
                 "",//Semp.诊断代码及描述（补充诊断1951
                "",//Semp.诊断代码及描述（补充诊断20
                "",//Semp.疾病合并症编码52
                 "",//Semp.疾病并发症名称53
                "",
                "",
                "",
                "",//Semp.事件发生地点代码57
                 "",//Semp.事件商长地点代码58
                "",//Semp.结算清单号59
                 "", //Semp.病例分型locationIpp60
                "",//证从医防保健卡号61
                drBack["ID"],//结算清单序号号62
                 ZnGeneral.GetDateTimeToString(drBack["CF_CFRQ"], 19),//门慢开具处方时间
                 ZnGeneral.GetDateTimeToString(drBack["CF_CFRQ"], 19),//结算发生时间66
                 DataConversion.GetValueDecimal(dtCfje.Compute("SUM(XY_SE)", "")), //总金额67
                  "", //床位金额68
                "", //个人负担部分总金额69
                 "", //最高认定段个人负担部分金额70
                "",//年度内二次补偿待遇支付71
                "",//监管部门补助金额(共济基金予以补偿金额)
                 DataConversion.GetValueDecimal(dtCfje.Compute("SUM(XY_SE)", "XY_FYM='诊察费'")), //诊查费

                "", //Semp.个人负担部分总金额77
                 "", //Semp.最高认定段个人负担部分金额78
                "",//Semp.年度内二次补偿待遇支付79
                "",//Semp.监管部门补助金额(共济基金予以补偿金额)80
                 DataConversion.GetValueDecimal(dtCfje.Compute("SUM(XY_SE)", "XY_FYM='检查费'")),//检查费

                "", //Semp.个人负担部分总金额82
                 "", //Semp.最高认定段个人负担部分金额83
                "",//Semp.年度内二次补偿待遇支付84
                "",//Semp.监管部门补助金额(共济基金予以补偿金额)85
                DataConversion.GetValueDecimal(dtCfje.Compute("SUM(XY_SE)", "XY_FYM='化验费'")),//化验费

                "", //Semp.个人负担部分总金额87
                 "", //Semp.最高认定段个人负担部分金额88
                "",//Semp.年度内二次补偿待遇支付89
                "",//Semp.监管部门补助金额(共济基金予以补偿金额)90
                DataConversion.GetValueDecimal(dtCfje.Compute("SUM(XY_SE)", "XY_FYM='治疗费'")), //治疗费

                "", //Semp.个人负担部分总金额92
                 "", //Semp.最高认定段个人负担部分金额93
                "",//Semp.年度内二次补偿待遇支付94
                "",//Semp.监管部门补助金额(共济基金予以补偿金额)95
                 "",//手术费

                "", //Semp.个人负担部分总金额97
                 "", //Semp.最高认定段个人负担部分金额98
                "",//Semp.年度内二次补偿待遇支付99
                "",//Semp.监管部门补助金额(共济基金予以补偿金额)100
                "",//护理费

                "", //Semp.个人负担部分总金额102
                 "", //Semp.最高认定段个人负担部分金额103
                "",//Semp.年度内二次补偿待遇支付104
                "",//Semp.监管部门补助金额(共济基金予以补偿金额)105
                 "",//材料费

                "", //Semp.个人负担部分总金额107
                 "", //Semp.最高认定段个人负担部分金额108
                "",//Semp.年度内二次补偿待遇支付109
                "",//Semp.监管部门补助金额(共济基金予以补偿金额)110
                 DataConversion.GetValueDecimal(dtCfje.Compute("SUM(XY_SE)", "XY_FYM='西药费'")), //西药费

                "", //Semp.个人负担部分总金额112
                 "", //Semp.最高认定段个人负担部分金额113
                "",//年度内二次补偿待遇支付114
                "",//监管部门补助金额(共济基金予以补偿金额)115
                 DataConversion.GetValueDecimal(dtCfje.Compute("SUM(XY_SE)", "XY_FYM='中草药费'")),//中草药费

                "", //Semp.个人负担部分总金额117
                 "", //Semp.最高认定段个人负担部分金额118
                "",//年度内二次补偿待遇支付119
                "",//监管部门补助金额(共济基金予以补偿金额)
                 DataConversion.GetValueDecimal(dtCfje.Compute("SUM(XY_SE)", "XY_FYM='中成药费'")),//中成药费121

                "", //Semp.个人负担部分总金额122
                 "", //Semp.最高认定段个人负担部分金额123
                "",//年度内二次补偿待遇支付124
                "",//监管部门补助金额(共济基金予以补偿金额)125
                "",//中药饮片费

                "", //Semp.个人负担部分总金额127
                 "", //Semp.最高认定段个人负担部分金额128
                "",//年度内二次补偿待遇支付129
                "",//监管部门补助金额(共济基金予以补偿金额)130
                 DataConversion.GetValueDecimal(dtCfje.Compute("SUM(XY_SE)", "XY_FYM='挂号费'")),//挂号费136

                "", //Semp.个人负担部分总金额137
                 "", //Semp.最高认定段个人负担部分金额138
                "",//年度内二次补偿待遇支付139
                "",//监管部门补助金额(共济基金予以补偿金额)140
                DataConversion.GetValueDecimal(dtCfje.Compute("SUM(XY_SE)", "XY_FYM='其他费'")),//其他费141

                "", //Semp.个人负担部分总金额142
                 "", //Semp.最高认定段个人负担部分金额143
                "",//年度内二次补偿待遇支付144
                "",//监管部门补助金额(共济基金予以补偿金额)145
                DataConversion.GetValueDecimal(dtCfje.Compute("SUM(XY_SE)", "")),//费用合计146

                     "",
                     "",
                     "",
                     "",
                     "",
                     _unitmc,
                    _username
                );

            // The prescription row goes out wrapped in a single-member payload, not a keyed
            // dictionary as in ZG5001; its object positions take drBack column values unconverted,
            // and its fee sums filter XY_SE by XY_FYM, with the unfiltered total used for both 总金额
            // and 费用合计.
            var inp1 = new PrescriptionPayload<object>(ee1);
            // Transaction code ZG6001 selects the outpatient chronic-disease upload at
            // HisClass.Run.
            return RunBajk("ZG6001", inp1, out sr, out astr_jysc_xml);
        }

        /// <summary>
        /// Sends only the admission number and unit code; ZG5003 builds the same payload and
        /// differs only in the transaction code.
        /// </summary>
        public static bool RunZG5002(string zyh, out string sr, out string astr_jysc_xml) {
            return ZyQueryClear("ZG5002", zyh, out sr, out astr_jysc_xml);
        }

        /// <summary>
        /// 门慢费用查询
        /// </summary>
        /// <returns></returns>
        public static bool RunZG6002(string cfh, out string sr, out string astr_jysc_xml) {
            // Same payload as RunZG6003, a prescription number plus unit code, sent under ZG6002.
            return MzQueryClear("ZG6002", cfh, out sr, out astr_jysc_xml);
        }

        /// <summary>
        /// Every transaction ends here: the payload becomes JSON text placed in an argument set
        /// with the user id and token, and the outcome is whatever HisClass.Run reports for the
        /// transaction code jyh.
        /// </summary>
        private static bool RunBajk(string jyh, object data, out string sr, out string astr_jysc_xml) {
            // The data value is the payload already serialized, so the payload travels as one JSON
            // string inside the argument set rather than as separate arguments.
            Dictionary<string, string> args = new Dictionary<string, string>() {
                { "userId", _userId},{"token", _token},{ "data", JsonHelper.ObjectToJson(data) }
            };
            // sr is a readable copy of the request with CRLF-separated lines, the token replaced
            // by asterisks so the text can be shown without exposing it.
            sr = string.Format("userId: {0}\r\n" ,_userId);
            sr = sr + "token: ******\r\n";
            // The payload is serialized a second time here for the sr text, separately from the
            // copy placed in args.
            sr = sr + string.Format("data: {0}\r\n",JsonHelper.ObjectToJson(data));
            // An empty dictionary goes in as Run's first argument; sr is set before the call, so
            // it holds the request text whether Run succeeds or fails, and the bool and
            // astr_jysc_xml come straight from Run.
            return _hisClas.Run(jyh, new Dictionary<string, string>(), args, out astr_jysc_xml);
        }

        /// <summary>
        /// Same request shape as ZG5002, an admission number plus unit code, under a different
        /// transaction code.
        /// </summary>
        public static bool RunZG5003(string zyh, out string sr, out string astr_jysc_xml) {

            return ZyQueryClear("ZG5003", zyh, out sr, out astr_jysc_xml);
        }

        /// <summary>
        /// Shared by ZG5002 and ZG5003: the payload holds the admission number first and the unit
        /// code second, and that order decides which field each value fills.
        /// </summary>
        private static bool ZyQueryClear(string jybh, string zyh, out string sr, out string astr_jysc_xml) {
            object inp1 = new InpatientQueryPayload<string, string>(zyh, _unitcode);
            return RunBajk(jybh, inp1, out sr, out astr_jysc_xml);
        }

        /// <summary>
        /// Sends the prescription number and unit code under ZG6003 through the same path as
        /// ZG6002.
        /// </summary>
        public static bool RunZG6003(string cfh, out string sr, out string astr_jysc_xml) {
            return MzQueryClear("ZG6003", cfh, out sr, out astr_jysc_xml);
        }

        /// <summary>
        /// Shared by ZG6002 and ZG6003, building the outpatient counterpart of ZyQueryClear's
        /// payload from the prescription number and unit code.
        /// </summary>
        private static bool MzQueryClear(string jybh, string cfh, out string sr, out string astr_jysc_xml) {
            object inp1 = new OutpatientQueryPayload<string, string>(cfh, _unitcode);
            return RunBajk(jybh, inp1, out sr, out astr_jysc_xml);
        }

        /// <summary>
        /// Each call checks the key again, so a label missing from the record shows its message
        /// once per lookup; in ZG5001 a missing 西医诊断编码 is read up to three times in the Medical row
        /// and once more in MedicalAttach; a present key with a null value returns null, and a null
        /// dictionary throws at ContainsKey.
        /// </summary>
        private static string GetDictValue(Dictionary<string, string> outblvalue, string key) {
            if (outblvalue.ContainsKey(key)) {
                return outblvalue[key];
            } else {
                // The message names the missing label; the lookup still succeeds with "", so the
                // upload continues with a blank field.
                ZnGeneral.JbMess("不存在关键字: " + key);
                return "";
            }
        }

        /// <summary>
        /// Doubling each single quote keeps the value inside one SQL string literal, so ab'c
        /// becomes ab''c; null returns null, which string.Format prints as empty, giving a
        /// condition such as ZY_ZYH=''.
        /// </summary>
        private static string EscapeSql(string value) {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Counts whole years of age at the second date: the year difference, minus one when the
        /// birthday has not yet come that year.
        /// </summary>
        private static int GetAge(DateTime birth, DateTime at) {
            int age = at.Year - birth.Year;
            // A birthday in month 6 on day 15 with at in month 6 on day 14 thirty years later
            // gives 30 - 1 = 29, and day 15 gives 30; a birth on day 29 of month 2 is counted only
            // from day 1 of month 3 in non-leap years, since day 28 of month 2 decrements.
            if (at.Month < birth.Month || (at.Month == birth.Month && at.Day < birth.Day)) {
                age--;
            }
            // No lower bound is applied, so an at date before birth yields zero or a negative
            // number.
            return age;
        }


    }

}
