using System.Windows.Forms;
using System.Collections.Generic;

using Almenix;
using ZnDatabaseConnection.DbProc;
using SkqExtensions;
using ZnDataTableSourceFromHis;
using ZnCommon.SqlHelperExtensions;
using NorsaLin.DipDataExport.HengShui;

namespace NorsaLin.DipDataExport.HengShui
{
    /// <summary>
    /// All lookup data lives in public static fields, so one copy is shared by every caller in the
    /// process. An Add, Remove or indexer write made anywhere is visible to every later export.
    /// Dictionary does not promise enumeration in insertion order, so the order of entries in these
    /// initialisers should not be relied on as a column order. Looking up a missing code with the
    /// indexer throws KeyNotFoundException, and a null code throws ArgumentNullException.
    /// TryGetValue returns false for a missing code instead of throwing.
    /// </summary>
    public class DipHengShuiClass
    {
        /// <summary>
        /// The constructor sets no state, because every member is static. An instance adds nothing
        /// beyond what the class name already reaches.
        /// </summary>
        public DipHengShuiClass()
        {

        }

        /// <summary>
        /// Every entry goes through Dictionary.Add, so a repeated key throws while the static
        /// fields are first initialised, and the whole class becomes unusable with a
        /// TypeInitializationException. Check for an existing key before adding one. Keys here are
        /// upper-case, and the default comparer is case-sensitive, so "AKB020" will not match the
        /// lower-case "akb020" used in the other tables. Captions repeat: "疾病编码" appears under
        /// JBBM, JBDM, H23 and JBMM, "时" under RYSJS and CYSJS, and "电话" under DH and DH2. A
        /// caption therefore cannot be mapped back to a single key.
        /// </summary>
        public static Dictionary<string, string> dictYbjs = new Dictionary<string, string>
            {
                {"USERNAME","机构名称"},
                {"YLFKFS","医疗付费方式"},
                {"JKKH","健康卡号"},
                {"ZYCS","住院次数"},
                {"BAH","病案号"},
                {"XM","姓名"},
                {"XB","性别"},
                {"CSRQ","出生日期"},
                {"NL","年龄"},
                {"GJ","国籍"},
                {"BZYZSNL","(年龄不足 1 周岁的)年龄(月)"},
                {"XSECSTZ","新生儿出生体重(克)"},
                {"XSERYTZ","新生儿入院体重(克）"},
                {"CSD","出生地"},
                {"GG","籍贯"},
                {"MZ","民族"},
                {"SFZH","身份证号"},
                {"ZY","职业"},
                {"HY","婚姻"},
                {"XZZ","现住址"},
                {"DH","电话"},
                {"YB1","邮编1"},
                {"HKDZ","户口地址"},
                {"YB2","邮编2"},
                {"GZDWJDZ","工作单位及地址"},
                {"DWDH","单位电话"},
                {"YB3","邮编3"},
                {"LXRXM","联系人姓名"},
                {"GX","联系人关系"},
                {"DZ","地址"},
                {"DH2","电话"},
                {"RYTJ","入院途径"},
                {"RYSJ","入院时间"},
                {"RYSJS","时"},
                {"RYKB","入院科别"},
                {"RYBF","入院病房"},
                {"ZKKB","转科科别"},
                {"CYSJ","出院时间"},
                {"CYSJS","时"},
                {"CYKB","出院科别"},
                {"CYBF","出院病房"},
                {"SJZYTS","实际住院(天)"},
                {"MZZD","门(急)诊诊断"},
                {"JBBM","疾病编码"},
                {"ZYZD","主要诊断"},
                {"JBDM","疾病编码"},
                {"RYBQ","入院病情"},
                {"QTZD8","其他诊断8"},
                {"JBDM8","疾病编码8"},
                {"RYBQ8","入院病情8"},
                {"QTZD1","其他诊断1"},
                {"JBDM1","疾病编码1"},
                {"RYBQ1","入院病情1"},
                {"QTZD9","其他诊断9"},
                {"JBDM9","疾病编码9"},
                {"RYBQ9","入院病情9"},
                {"QTZD2","其他诊断2"},
                {"JBDM2","疾病编码2"},
                {"RYBQ2","入院病情2"},
                {"QTZD10","其他诊断10"},
                {"JBDM10","疾病编码10"},
                {"RYBQ10","入院病情10"},
                {"QTZD3","其他诊断3"},
                {"JBDM3","疾病编码3"},
                {"RYBQ3","入院病情3"},
                {"QTZD11","其他诊断11"},
                {"JBDM11","疾病编码11"},
                {"RYBQ11","入院病情11"},
                {"QTZD4","其他诊断4"},
                {"JBDM4","疾病编码4"},
                {"RYBQ4","入院病情4"},
                {"QTZD12","其他诊断12"},
                {"JBDM12","疾病编码12"},
                {"RYBQ12","入院病情12"},
                {"QTZD5","其他诊断5"},
                {"JBDM5","疾病编码5"},
                {"RYBQ5","入院病情5"},
                {"QTZD13","其他诊断13"},
                {"JBDM13","疾病编码13"},
                {"RYBQ13","入院病情13"},
                {"QTZD6","其他诊断6"},
                {"JBDM6","疾病编码6"},
                {"RYBQ6","入院病情6"},
                {"QTZD14","其他诊断14"},
                {"JBDM14","疾病编码14"},
                {"RYBQ14","入院病情14"},
                {"QTZD7","其他诊断7"},
                {"JBDM7","疾病编码7"},
                {"RYBQ7","入院病情7"},
                {"QTZD15","其他诊断15"},
                {"JBDM15","疾病编码15"},
                {"RYBQ15","入院病情15"},
                {"WBYY","中毒的外部原因"},
                {"H23","疾病编码"},
                {"BLZD","病理诊断"},
                {"JBMM","疾病编码"},
                {"BLH","病理号"},
                {"YWGM","药物过敏"},
                {"GMYW","过敏药物疾病"},
                {"SWHZSJ","死亡患者尸检"},
                {"XX","血型"},
                {"RH","Rh"},
                {"KZR","科主任"},
                {"ZRYS","主任（副主任）医师"},
                {"ZZYS","主治医师"},
                {"ZYYS","住院医师"},
                {"ZRHS","责任护士"},
                {"JXYS","进修医师住"},
                {"SXYS","实习医师"},
                {"BMY","编码员"},
                {"BAZL","病案质量"},
                {"ZKYS","质控医师"},
                {"ZKHS","质控护士"},
                {"ZKRQ","质控日期"},
                {"SSJCZBM1","手术及操作编码1"},
                {"SSJCZRQ1","手术及操作日期1"},
                {"SSJB1","手术级别1"},
                {"SSJCZMC1","手术及操作名称1"},
                {"SZ1","术者1"},
                {"YZ1","I助1"},
                {"EZ1","II助1"},
                {"QKDJ1","切口等级1"},
                {"QKYHLB1","切口愈合类别1"},
                {"MZFS1","麻醉方式1"},
                {"MZYS1","麻醉医师1"},
                {"SSJCZBM2","手术及操作编码2"},
                {"SSJCZRQ2","手术及操作日期2"},
                {"SSJB2","手术级别2"},
                {"SSJCZMC2","手术及操作名称2"},
                {"SZ2","术者2"},
                {"YZ2","I助2"},
                {"EZ2","II助2"},
                {"QKDJ2","切口等级2"},
                {"QKYHLB2","切口愈合类别2"},
                {"MZFS2","麻醉方式2"},
                {"MZYS2","麻醉医师2"},
                {"SSJCZBM3","手术及操作编码3"},
                {"SSJCZRQ3","手术及操作日期3"},
                {"SSJB3","手术级别3"},
                {"SSJCZMC3","手术及操作名称3"},
                {"SZ3","术者3"},
                {"YZ3","I助3"},
                {"EZ3","II助3"},
                {"QKDJ3","切口等级3"},
                {"QKYHLB3","切口愈合类别3"},
                {"MZFS3","麻醉方式3"},
                {"MZYS3","麻醉医师3"},
                {"SSJCZBM4","手术及操作编码4"},
                {"SSJCZRQ4","手术及操作日期4"},
                {"SSJB4","手术级别4"},
                {"SSJCZMC4","手术及操作名称4"},
                {"SZ4","术者4"},
                {"YZ4","I助4"},
                {"EZ4","II助4"},
                {"QKDJ4","切口等级4"},
                {"QKYHLB4","切口愈合类别4"},
                {"MZFS4","麻醉方式4"},
                {"MZYS4","情况麻醉医师4"},
                {"SSJCZBM5","手术及操作编码5"},
                {"SSJCZRQ5","手术及操作日期5"},
                {"SSJB5","手术级别5"},
                {"SSJCZMC5","手术及操作名称5"},
                {"SZ5","术者5"},
                {"YZ5","I助5"},
                {"EZ5","II助5"},
                {"QKDJ5","切口等级5"},
                {"QKYHLB5","切口愈合类别5"},
                {"MZFS5","麻醉方式5"},
                {"MZYS5","麻醉医师5"},
                {"SSJCZBM6","手术及操作编码6"},
                {"SSJCZRQ6","手术及操作日期6"},
                {"SSJB6","手术级别6"},
                {"SSJCZMC6","手术及操作名称6"},
                {"SZ6","术者6"},
                {"YZ6","I助6"},
                {"EZ6","II助6"},
                {"QKDJ6","切口等级6"},
                {"QKYHLB6","切口愈合类别6"},
                {"MZFS6","麻醉方式6"},
                {"MZYS6","麻醉医师6"},
                {"SSJCZBM7","手术及操作编码7"},
                {"SSJCZRQ7","手术及操作日期7"},
                {"SSJB7","手术级别7"},
                {"SSJCZMC7","手术及操作名称7"},
                {"SZ7","术者7"},
                {"YZ7","I助7"},
                {"EZ7","II助7"},
                {"QKDJ7","切口等级7"},
                {"QKYHLB7","切口愈合类别7"},
                {"MZFS7","麻醉方式7"},
                {"MZYS7","麻醉医师7"},
                {"LYFS","离院方式"},
                {"YZZY_YLJG","医嘱转院，拟接收医疗机构名称"},
                {"WSY_YLJG","医嘱转社区卫生服务机构/乡镇卫生院，拟接收医疗机构名称"},
                {"SFZZYJH","是否有出院 31 天内再住院计划手术情况"},
                {"MD","目的"},
                {"RYQ_T","颅脑损伤患者昏迷入院前时间：天"},
                {"RYQ_XS","颅脑损伤患者昏迷入院前时间：小时"},
                {"RYQ_F","颅脑损伤患者昏迷入院前时间：分"},
                {"RYH_T","颅脑损伤患者昏迷入院后时间：天"},
                {"RYH_XS","颅脑损伤患者昏迷入院后时间：小时"},
                {"RYH_F","颅脑损伤患者昏迷入院后时间：分"},
                {"ZFY","住院费用(元)：总费用"},
                {"ZFJE","自付金额"},
                {"YLFUF","综合医疗服务类：(1)一般医疗服务费"},
                {"ZLCZF","一般治疗操作费"},
                {"HLF","护理费住院费"},
                {"QTFY","其他费用"},
                {"BLZDF","诊断类：(5)病理诊断费"},
                {"SYSZDF","实验室诊断费"},
                {"YXXZDF","影像学诊断费"},
                {"LCZDXMF","临床诊断项目费"},
                {"FSSZLXMF","治疗类：(9)非手术治疗项目费"},
                {"WLZLF","临床物理治疗费"},
                {"SSZLF","手术治疗费"},
                {"MAF","麻醉费"},
                {"SSF","手术费"},
                {"KFF","康复类：(11)康复费"},
                {"ZYZLF","中医类:(12)中医治疗费"},
                {"XYF","西药类:(13)西药费"},
                {"KJYWF","抗菌药物费"},
                {"ZCYF","中药类:(14)中成药费"},
                {"ZCYF1","中草药费"},
                {"XF","血液和血液制品类:(16)血费"},
                {"BDBLZPF","白蛋白类制品费"},
                {"QDBLZPF","球蛋白类制品费"},
                {"NXYZLZPF","凝血因子类制品费"},
                {"XBYZLZPF","细胞因子类制品费"},
                {"HCYYCLF","耗材类:(21)检查用一次性医用材料费"},
                {"YYCLF","(22)治疗用一次性医用材料费"},
                {"YCXYYCLF","(23)手术用一次性医用材料费"},
                {"QTF","其他类：(24)其他费"},

                {"AKC190","医保结算住院号"},
                {"AKB020","医保医疗服务机构编码"},
            };

        /// <summary>
        /// Most keys are lower-case, but AAB034, BKA130 and BKZ999 are upper-case. Because matching
        /// is case-sensitive, a lookup has to use exactly the casing stored here. Several keys also
        /// appear in dictKc22 and dictKc24 with different captions. For example, akf002 is "科室名称"
        /// here and "执行科室" in dictKc22, and ake010 is "结算时间" here and "结算日期" in dictKc24. So pick
        /// the table that matches the record type being exported, not just any table that contains
        /// the key.
        /// </summary>
        public static Dictionary<string, string> dictKc21 = new Dictionary<string, string>
            {

                {"akb020","医疗机构编码"},
                {"akb021","医疗机构名称"},
                {"akc190","就诊流水号"},
                {"aac999","个人编号"},
                {"aaz500","社保卡号"},
                {"aka130","医疗类别(见代码表)"},
                {"aka101","医院等级(见代码表)"},
                {"bkc192","入院日期"},
                {"akc193","入院诊断疾病编码"},
                {"bkc231","入院诊断疾病名称"},
                {"bkc194","出院日期"},
                {"akc196","出院诊断疾病编码"},
                {"bkc232","出院诊断疾病名称"},
                {"bkc317","在院状态(见代码表)"},
                {"akc021","医疗人员类别(见代码表)"},
                {"bkf050","主治医师编码"},
                {"akc273","主治医师姓名"},
                {"akf001","科室代码"},
                {"akf002","科室名称"},
                {"ake021","病区"},
                {"ake020","床位号"},
                {"aae135","公民身份号码"},
                {"aac003","姓名"},
                {"aac004","性别(见代码表)"},
                {"bae450","年龄"},
                {"aab999","单位编号"},
                {"aab004","单位名称"},
                {"bke001","住院床日"},
                {"ake010","结算时间"},
                {"bkc190","医院住院号（病历号）"},
                {"aae140","险种(见代码表)"},
                {"aae011","经办人"},
                {"aae036","经办时间"},
                {"AAB034","参保人所属统筹区划"},
                {"BKA130","是否异地人员"},
                {"BKZ999","是否自费病人"},

            };

        /// <summary>
        /// akf002 here means the executing department, while the same key in dictKc21 names the
        /// patient's department. Keep the two captions distinct when editing either table.
        /// </summary>
        public static Dictionary<string, string> dictKc22 = new Dictionary<string, string>
            {

                {"akb020","医疗机构编码"},
                {"akc190","就诊流水号"},
                {"aae072","单据号"},
                {"akc220","处方号"},
                {"ake001","医保药品/项目编码"},
                {"ake002","医保药品/项目名称"},
                {"ake005","医院收费项目编码"},
                {"ake006","医院收费项目名称"},
                {"bka135","交易类型(见代码表)"},
                {"akc221","处方日期"},
                {"aka065","收费项目等级(见代码表)"},
                {"ake003","收费项目种类(见代码表)"},
                {"aka063","收费类别(见代码表)"},
                {"akc225","单价"},
                {"akc226","数量"},
                {"aae019","金额"},
                {"aka070","剂型"},
                {"aka074","规格"},
                {"bka076","单位"},
                {"aka069","自付比例"},
                {"aka068","标准价格"},
                {"akc268","超限价自付金额"},
                {"bkc806","材料组套编号（编码一致的为一套材料）"},
                {"bka643","物价编码"},
                {"akf002","执行科室"},

            };

        /// <summary>
        /// Shares akb020, akc190, aae072 and bka135 with dictKc22, so charge-detail and settlement
        /// columns with these keys get identical captions. aae036 reads "经办日期" here but "经办时间" in
        /// dictKc21.
        /// </summary>
        public static Dictionary<string, string> dictKc24 = new Dictionary<string, string>
            {
                {"akb020","医疗机构编码"},
                {"akc190","就诊流水号"},
                {"aae072","单据号"},
                {"bka135","交易类型(见代码表)"},
                {"aae001","结算年度"},
                {"aac999","个人编号"},
                {"aka130","医疗类别(见代码表)"},
                {"ake010","结算日期"},
                {"aae100","有效标志(见代码表)"},
                {"aaz500","社保卡号"},
                {"aae135","公民身份号码"},
                {"aac003","姓名"},
                {"akc264","医疗费总额"},
                {"akc253","自费金额"},
                {"ake034","本次帐户支付"},
                {"ake039","统筹支出"},
                {"bke082","现金支付金额"},
                {"ake029","大病统筹支付"},
                {"ake035","公务员补助支付金额"},
                {"bke068","本次医院承担金额"},
                {"bke100","救助金支付金额"},
                {"bke101","大额基金支付"},
                {"aae140","险种(见代码表)"},
                {"aae011","经办人"},
                {"aae036","经办日期"},
            };
    }

}
