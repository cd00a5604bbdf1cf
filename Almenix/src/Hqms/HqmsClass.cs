/*
 * Converts hospital records into rows of a caller-supplied table, dtHqms. GetZyData reads
 * inpatient discharge records and GetMzData reads outpatient prescription records, and each source
 * row becomes one new dtHqms row. Free-text fields such as gender, department or anaesthesia
 * method become codes through GetDictBm, which searches the built-in lookup table behind _dtDict.
 * When nothing matches, GetDictBm falls back to a default code and logs the unmatched text in
 * dtTestDict. Tab-separated source fields are spread into numbered columns, and blank texts become
 * "-" through ConvertToStrTrim. Both loaders move the progress bar from 10 to 95 as rows are
 * processed.
 */
using Almenix.MyClass;
using SkqExtensions;
using SkqExtensions.SkqControl.ZnProgressBar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using znproc.ClassCf;
using ZnHisInterface;

namespace Almenix.Hqms
{
    public class HqmsClass
    {
        /// <summary>
        /// Backing store for the lookup table. It is static, so every caller in the process shares
        /// one table, and it stays null until _dtDict is first read.
        /// </summary>
        static DataTable dtDict;
        /// <summary>
        /// Lazy accessor. The first read builds the table with GetDtDict and later reads return the
        /// same instance. Assigning a table replaces it for all later lookups, and assigning null
        /// makes the next read rebuild the built-in table.
        /// </summary>
        public static DataTable _dtDict
        {
            get
            {
                if (dtDict == null)
                {
                    dtDict = GetDtDict();
                }
                return dtDict;
            }
            set
            {
                dtDict = value;
            }
        }

        /// <summary>
        /// Shared query runner; GetMzData uses its _iFreeSql to run the outpatient query.
        /// </summary>
        private static readonly RunSqlCommon _runSql = new RunSqlCommon();
        /// <summary>
        /// Shared helper; GetMzData asks it for a fresh, empty fee-detail table for each
        /// prescription.
        /// </summary>
        private static readonly Cfgl _cfgl = new Cfgl();

        /// <summary>
        /// Builds the lookup table with three columns: lb for the category, bm for the code and
        /// value for the text that is searched. GetDictBm selects a code when the source text
        /// occurs anywhere inside value, so many value texts carry extra synonyms after the
        /// standard name. Row order therefore matters in two ways. Within a category the first row
        /// containing the text wins. When a caller passes no default, the last row of the category
        /// supplies the fallback code.
        /// </summary>
        private static DataTable GetDtDict()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("lb", typeof(string));
            dt.Columns.Add("bm", typeof(string));
            dt.Columns.Add("value", typeof(string));
            // Gender rows. An unmatched source text here gets whatever default the caller passes,
            // which is "9" in both loaders.
            dt.Rows.Add(new object[] { "性别", "0", "0 未知的性别" });
            dt.Rows.Add(new object[] { "性别", "1", "1 男" });
            dt.Rows.Add(new object[] { "性别", "2", "2 女" });
            dt.Rows.Add(new object[] { "性别", "9", "9 未说明的性别" });
            dt.Rows.Add(new object[] { "婚姻状况", "1", "1 未婚" });
            dt.Rows.Add(new object[] { "婚姻状况", "2", "2 已婚" });
            dt.Rows.Add(new object[] { "婚姻状况", "3", "3 丧偶" });
            // The trailing words are synonyms. For example, a source text of 离异 is contained only
            // in this row, so it yields bm "4".
            dt.Rows.Add(new object[] { "婚姻状况", "4", "4 离婚 离异 " });
            dt.Rows.Add(new object[] { "婚姻状况", "9", "9 其他" });
            dt.Rows.Add(new object[] { "职业", "11", "11 国家公务员" });
            dt.Rows.Add(new object[] { "职业", "13", "13 专业技术人员" });
            dt.Rows.Add(new object[] { "职业", "17", "17 职员" });
            dt.Rows.Add(new object[] { "职业", "21", "21 企业管理人员" });
            dt.Rows.Add(new object[] { "职业", "24", "24 工人" });
            dt.Rows.Add(new object[] { "职业", "27", "27 农民" });
            dt.Rows.Add(new object[] { "职业", "31", "31 学生" });
            dt.Rows.Add(new object[] { "职业", "37", "37 现役军人" });
            dt.Rows.Add(new object[] { "职业", "51", "51 自由职业者" });
            dt.Rows.Add(new object[] { "职业", "54", "54 个体经营者" });
            dt.Rows.Add(new object[] { "职业", "70", "70 无业人员" });
            dt.Rows.Add(new object[] { "职业", "80", "80 退（离）休人员" });
            dt.Rows.Add(new object[] { "职业", "90", "90 其他" });
            dt.Rows.Add(new object[] { "入院时情况", "1", "1 危" });
            dt.Rows.Add(new object[] { "入院时情况", "2", "2 急" });
            // Several synonyms share this row. For example, both 一般 and 病重 are contained here and
            // give bm "3", which is also the default GetZyData uses for this category.
            dt.Rows.Add(new object[] { "入院时情况", "3", "3 一般 其他 重 病重 725100 " });
            dt.Rows.Add(new object[] { "出院情况", "1", "1 –治愈" });
            dt.Rows.Add(new object[] { "出院情况", "2", "2 –好转" });
            dt.Rows.Add(new object[] { "出院情况", "3", "3 –未愈" });
            dt.Rows.Add(new object[] { "出院情况", "4", "4 –死亡" });
            dt.Rows.Add(new object[] { "出院情况", "9", "9 –其他 转院" });
            // These three values have no leading code, so only the words themselves can match.
            dt.Rows.Add(new object[] { "血液学检查结果", "0", "未做" });
            dt.Rows.Add(new object[] { "血液学检查结果", "1", "阴性" });
            dt.Rows.Add(new object[] { "血液学检查结果", "2", "阳性" });
            dt.Rows.Add(new object[] { "病案质量", "1", "1 甲" });
            dt.Rows.Add(new object[] { "病案质量", "2", "2 乙" });
            dt.Rows.Add(new object[] { "病案质量", "3", "3 丙" });
            // The anaesthesia codes are hierarchical: two digits for a group, four for a method
            // and six for a sub-method. The search is plain substring matching, so a source text
            // of 局麻 lands on the row with bm "0302" because that row's value lists it as a
            // synonym.
            dt.Rows.Add(new object[] { "麻醉方式", "01", "全身麻醉" });
            dt.Rows.Add(new object[] { "麻醉方式", "0101", "吸入麻醉 （气管内插管、喉罩、面罩）" });
            dt.Rows.Add(new object[] { "麻醉方式", "0102", "静脉麻醉 （全凭静脉麻醉）" });
            dt.Rows.Add(new object[] { "麻醉方式", "0103", "静吸复合麻醉" });
            dt.Rows.Add(new object[] { "麻醉方式", "0104", "基础麻醉 （直肠注入、肌肉注射）" });
            dt.Rows.Add(new object[] { "麻醉方式", "02", "区域麻醉" });
            dt.Rows.Add(new object[] { "麻醉方式", "0201", "椎管内麻醉" });
            dt.Rows.Add(new object[] { "麻醉方式", "020101", "蛛网膜下腔阻滞" });
            dt.Rows.Add(new object[] { "麻醉方式", "020102", "硬膜外间隙阻滞（含骶管阻滞）" });
            dt.Rows.Add(new object[] { "麻醉方式", "020103", "蛛网膜下-硬膜外复合麻醉" });
            dt.Rows.Add(new object[] { "麻醉方式", "0202", "神经及神经丛阻滞" });
            dt.Rows.Add(new object[] { "麻醉方式", "020201", "颈丛阻滞" });
            dt.Rows.Add(new object[] { "麻醉方式", "020202", "臂丛阻滞及上肢神经阻滞 臂丛麻醉" });
            dt.Rows.Add(new object[] { "麻醉方式", "020203", "腰骶神经丛阻滞及下肢神经阻滞" });
            dt.Rows.Add(new object[] { "麻醉方式", "020204", "躯干神经阻滞：肋间神经阻滞" });
            dt.Rows.Add(new object[] { "麻醉方式", "020205", "椎旁神经阻滞" });
            dt.Rows.Add(new object[] { "麻醉方式", "020206", "会阴神经阻滞" });
            dt.Rows.Add(new object[] { "麻醉方式", "020207", "交感神经阻滞：星状神经节阻滞" });
            dt.Rows.Add(new object[] { "麻醉方式", "020208", "胸腰交感神经阻滞" });
            dt.Rows.Add(new object[] { "麻醉方式", "020209", "脑神经阻滞：三叉神经阻滞、舌咽神经阻滞" });
            dt.Rows.Add(new object[] { "麻醉方式", "03", "局部麻醉" });
            dt.Rows.Add(new object[] { "麻醉方式", "0301", "表面麻醉" });
            dt.Rows.Add(new object[] { "麻醉方式", "0302", "局部浸润麻醉 局麻 " });
            dt.Rows.Add(new object[] { "麻醉方式", "0303", "局部阻滞麻醉" });
            dt.Rows.Add(new object[] { "麻醉方式", "0304", "静脉局部麻醉" });
            dt.Rows.Add(new object[] { "麻醉方式", "04", "针刺镇痛与麻醉" });
            dt.Rows.Add(new object[] { "麻醉方式", "05", "复合麻醉" });
            dt.Rows.Add(new object[] { "麻醉方式", "0501", "不同药物的复合：普鲁卡因静脉复合全麻，神经安定镇痛麻醉等" });
            dt.Rows.Add(new object[] { "麻醉方式", "0502", "不同方法的复合：静吸复合全麻，针药复合麻醉，全身-硬膜外复合麻醉，脊髓-硬膜外复合麻醉等" });
            dt.Rows.Add(new object[] { "麻醉方式", "0503", "特殊方法的复合：全麻复合全身降温（低温麻醉）， 控制性降压等" });
            dt.Rows.Add(new object[] { "麻醉方式", "99", "其他" });
            // Rows are listed in this order, not sorted by code. For example, "10" follows "3", so
            // a search for a digit reaches the lower rows first: the text "1" matches "1 Ⅰ/甲"
            // before "10 Ⅰ/其他".
            dt.Rows.Add(new object[] { "切口愈合等级", "0", "0 有手术，但体表无切口" });
            dt.Rows.Add(new object[] { "切口愈合等级", "1", "1 Ⅰ/甲" });
            dt.Rows.Add(new object[] { "切口愈合等级", "2", "2 Ⅰ/乙" });
            dt.Rows.Add(new object[] { "切口愈合等级", "3", "3 Ⅰ/丙" });
            dt.Rows.Add(new object[] { "切口愈合等级", "10", "10 Ⅰ/其他" });
            dt.Rows.Add(new object[] { "切口愈合等级", "4", "4 Ⅱ/甲" });
            dt.Rows.Add(new object[] { "切口愈合等级", "5", "5 Ⅱ/乙" });
            dt.Rows.Add(new object[] { "切口愈合等级", "6", "6 Ⅱ/丙" });
            dt.Rows.Add(new object[] { "切口愈合等级", "20", "20 Ⅱ/其他" });
            dt.Rows.Add(new object[] { "切口愈合等级", "7", "7 Ⅲ/甲" });
            dt.Rows.Add(new object[] { "切口愈合等级", "8", "8 Ⅲ/乙" });
            dt.Rows.Add(new object[] { "切口愈合等级", "9", "9 Ⅲ/丙" });
            dt.Rows.Add(new object[] { "切口愈合等级", "30", "30 Ⅲ/其他" });
            // Intensive-care unit names. No method in this class looks up this category.
            dt.Rows.Add(new object[] { "重症监护室名称", "01", "CCU 心脏监护室" });
            dt.Rows.Add(new object[] { "重症监护室名称", "02", "RICU 呼吸监护室" });
            dt.Rows.Add(new object[] { "重症监护室名称", "03", "SICU 外科监护室" });
            dt.Rows.Add(new object[] { "重症监护室名称", "04", "NICU 新生儿监护室" });
            dt.Rows.Add(new object[] { "重症监护室名称", "05", "PICU 儿科监护室" });
            dt.Rows.Add(new object[] { "重症监护室名称", "06", "EICU 急诊重症监护室" });
            dt.Rows.Add(new object[] { "重症监护室名称", "07", "MICU 内科重症监护室" });
            dt.Rows.Add(new object[] { "重症监护室名称", "99", "其他" });
            dt.Rows.Add(new object[] { "尸检判断", "1", "是" });
            // The value contains both a half-width and a full-width slash. A source text of "/" is
            // therefore contained here and yields bm "2", which is the same code GetZyData passes
            // as the default.
            dt.Rows.Add(new object[] { "尸检判断", "2", "否  / ／" });
            dt.Rows.Add(new object[] { "输血反应", "0", "未输" });
            dt.Rows.Add(new object[] { "输血反应", "1", "有" });
            dt.Rows.Add(new object[] { "输血反应", "2", "无" });
            dt.Rows.Add(new object[] { "离院方式", "1", "1 医嘱离院" });
            dt.Rows.Add(new object[] { "离院方式", "2", "2 医嘱转院" });
            dt.Rows.Add(new object[] { "离院方式", "3", "3 医嘱转社区卫生服务机构/乡镇卫生院 医嘱转社区卫生服务机构 乡镇卫生院" });
            dt.Rows.Add(new object[] { "离院方式", "4", "4 非医嘱离院" });
            dt.Rows.Add(new object[] { "离院方式", "5", "5 死亡" });
            dt.Rows.Add(new object[] { "离院方式", "9", "9 其他" });
            dt.Rows.Add(new object[] { "科别", "01", "预防保健科" });
            dt.Rows.Add(new object[] { "科别", "02", "全科医疗科" });
            // The department rows carry ward names as synonyms. Because the first containing row
            // wins, a source department of 内二科 maps to "03" and 外科一 maps to "04".
            dt.Rows.Add(new object[] { "科别", "03", "内科 内二科 内科一 内科二 —— 住院部 综合科 " });
            dt.Rows.Add(new object[] { "科别", "04", "外科 外科一 外科二 " });
            dt.Rows.Add(new object[] { "科别", "05", "妇产科" });
            dt.Rows.Add(new object[] { "科别", "06", "妇女保健科 妇科 妇科一 " });
            dt.Rows.Add(new object[] { "科别", "07", "儿科" });
            dt.Rows.Add(new object[] { "科别", "08", "小儿外科" });
            // 儿科 also appears in the earlier row with bm "07", so the search text 儿科 always yields
            // "07" and never reaches this row.
            dt.Rows.Add(new object[] { "科别", "09", "儿童保健科 儿科" });
            dt.Rows.Add(new object[] { "科别", "10", "眼科" });
            dt.Rows.Add(new object[] { "科别", "11", "耳鼻咽喉科" });
            dt.Rows.Add(new object[] { "科别", "12", "口腔科" });
            dt.Rows.Add(new object[] { "科别", "13", "皮肤科" });
            dt.Rows.Add(new object[] { "科别", "14", "医疗美容科" });
            dt.Rows.Add(new object[] { "科别", "15", "精神科 一病区 二病区 三病区 四病区 " });
            dt.Rows.Add(new object[] { "科别", "16", "传染科" });
            dt.Rows.Add(new object[] { "科别", "17", "结核病科" });
            dt.Rows.Add(new object[] { "科别", "18", "地方病科" });
            dt.Rows.Add(new object[] { "科别", "19", "肿瘤科" });
            dt.Rows.Add(new object[] { "科别", "20", "急诊医学科 急诊科" });
            dt.Rows.Add(new object[] { "科别", "21", "康复医学科" });
            dt.Rows.Add(new object[] { "科别", "22", "运动医学科" });
            dt.Rows.Add(new object[] { "科别", "23", "职业病科" });
            dt.Rows.Add(new object[] { "科别", "24", "临终关怀科" });
            dt.Rows.Add(new object[] { "科别", "25", "特种医学与军事医学科" });
            dt.Rows.Add(new object[] { "科别", "26", "麻醉科" });
            dt.Rows.Add(new object[] { "科别", "27", "疼痛科" });
            dt.Rows.Add(new object[] { "科别", "28", "重症医学科" });
            dt.Rows.Add(new object[] { "科别", "30", "医学检验科" });
            dt.Rows.Add(new object[] { "科别", "31", "病理科" });
            dt.Rows.Add(new object[] { "科别", "32", "医学影像科" });
            dt.Rows.Add(new object[] { "科别", "50", "中医科" });
            // Four-digit department codes sit between the two-digit ones. In this category the
            // last row, "52", is the fallback whenever a caller passes an empty default.
            dt.Rows.Add(new object[] { "科别", "5010", "骨伤科专业" });
            dt.Rows.Add(new object[] { "科别", "5013", "针灸科专业" });
            dt.Rows.Add(new object[] { "科别", "51", "民族医学科" });
            dt.Rows.Add(new object[] { "科别", "52", "中西医结合科" });
            dt.Rows.Add(new object[] { "入院途径", "1", "1 急诊" });
            dt.Rows.Add(new object[] { "入院途径", "2", "2 门诊" });
            dt.Rows.Add(new object[] { "入院途径", "3", "3 其他医疗机构转入" });
            dt.Rows.Add(new object[] { "入院途径", "9", "9 其他" });
            dt.Rows.Add(new object[] { "入院病情", "1", "1 有 ——" });
            dt.Rows.Add(new object[] { "入院病情", "2", "2 临床未确定" });
            dt.Rows.Add(new object[] { "入院病情", "3", "3 情况不明" });
            dt.Rows.Add(new object[] { "入院病情", "4", "4 无" });
            // The "/" variants let a slash in the source map to "1".
            dt.Rows.Add(new object[] { "出院31天内再住院计划", "1", "1 无  / ／" });
            dt.Rows.Add(new object[] { "出院31天内再住院计划", "2", "2 有" });
            dt.Rows.Add(new object[] { "手术级别", "1", "一级手术：指风险较低、过程简单、技术难度底的普通手术" });
            dt.Rows.Add(new object[] { "手术级别", "2", "二级手术：指有一定风险、过程复杂程度一般、有一定技术难度的手术" });
            dt.Rows.Add(new object[] { "手术级别", "3", "三级手术：指风险较高、过程较复杂、难度较大的手术" });
            dt.Rows.Add(new object[] { "手术级别", "4", "四级手术：指风险高、过程复杂、难度大的重大手术" });
            dt.Rows.Add(new object[] { "ABO血型", "1", "1 A型" });
            dt.Rows.Add(new object[] { "ABO血型", "2", "2 B型" });
            dt.Rows.Add(new object[] { "ABO血型", "3", "3 O型" });
            dt.Rows.Add(new object[] { "ABO血型", "4", "4 AB型" });
            dt.Rows.Add(new object[] { "ABO血型", "5", "5 不详" });
            dt.Rows.Add(new object[] { "ABO血型", "6", "6 未查  / ／" });
            dt.Rows.Add(new object[] { "Rh血型", "1", "1 阴性" });
            dt.Rows.Add(new object[] { "Rh血型", "2", "2 阳性" });
            dt.Rows.Add(new object[] { "Rh血型", "3", "3 不详" });
            dt.Rows.Add(new object[] { "Rh血型", "4", "4 未查  / ／" });
            // Payment codes can contain a dot, such as "1.1". GetDictBm strips only hyphens from
            // the input, so a source value of "1.1" stays intact and matches this row.
            dt.Rows.Add(new object[] { "医疗付费方式", "1.1", "1.1 本市城镇职工基本医疗保险 职工医保" });
            dt.Rows.Add(new object[] { "医疗付费方式", "1.2", "1.2 外埠城镇职工基本医疗保险" });
            dt.Rows.Add(new object[] { "医疗付费方式", "2.1", "2.1 本市城乡居民基本医疗保险" });
            dt.Rows.Add(new object[] { "医疗付费方式", "2.2", "2.2 外埠城镇居民基本医疗保险" });
            dt.Rows.Add(new object[] { "医疗付费方式", "3.1", "3.1 本市新型农村合作医疗 农合 " });
            dt.Rows.Add(new object[] { "医疗付费方式", "3.2", "3.2 外埠新型农村合作医疗" });
            dt.Rows.Add(new object[] { "医疗付费方式", "4", "4 贫困救助" });
            dt.Rows.Add(new object[] { "医疗付费方式", "5", "5 商业医疗保险" });
            dt.Rows.Add(new object[] { "医疗付费方式", "6", "6 全公费" });
            dt.Rows.Add(new object[] { "医疗付费方式", "7", "7 全自费 现金" });
            dt.Rows.Add(new object[] { "医疗付费方式", "8", "8 其他社会保险" });
            dt.Rows.Add(new object[] { "医疗付费方式", "9", "9 其他" });
            // Relationship rows list many colloquial terms. For example, 夫妻 matches bm "1" and 女婿
            // matches bm "9".
            dt.Rows.Add(new object[] { "联系人关系", "0", "0 本人 户主 本人或户主 患者本人 " });
            dt.Rows.Add(new object[] { "联系人关系", "1", "1 配偶 夫妻 " });
            dt.Rows.Add(new object[] { "联系人关系", "2", "2 子" });
            dt.Rows.Add(new object[] { "联系人关系", "3", "3 女" });
            dt.Rows.Add(new object[] { "联系人关系", "4", "4 孙子、孙女或外孙子、外孙女 孙子 孙女 外孙子 外孙女 祖孙 " });
            dt.Rows.Add(new object[] { "联系人关系", "5", "5 父母 母女 父女 母子 父子 母亲 父亲" });
            dt.Rows.Add(new object[] { "联系人关系", "6", "6 祖父母或外祖父母 祖父母 外祖父母" });
            dt.Rows.Add(new object[] { "联系人关系", "7", "7 兄弟姐妹 兄、弟、姐、妹 兄 弟 姐 妹" });
            dt.Rows.Add(new object[] { "联系人关系", "8", "8 同事同学" });
            dt.Rows.Add(new object[] { "联系人关系", "9", "9 其他 侄子 侄女 儿媳 女婿 监护人 干群 管理员 管理 叔侄 姑侄 " });
            // Ethnicity rows. Short numeric inputs match the first row containing them: "1" hits
            // this row, while "2" hits 蒙古族 before any row such as "12" or "20".
            dt.Rows.Add(new object[] { "民族", "1", "1 汉族 01.汉族 " });
            dt.Rows.Add(new object[] { "民族", "2", "2 蒙古族" });
            dt.Rows.Add(new object[] { "民族", "3", "3 回族" });
            dt.Rows.Add(new object[] { "民族", "4", "4 藏族" });
            dt.Rows.Add(new object[] { "民族", "5", "5 维吾尔族" });
            dt.Rows.Add(new object[] { "民族", "6", "6 苗族" });
            dt.Rows.Add(new object[] { "民族", "7", "7 彝族" });
            dt.Rows.Add(new object[] { "民族", "8", "8 壮族" });
            dt.Rows.Add(new object[] { "民族", "9", "9 布依族" });
            dt.Rows.Add(new object[] { "民族", "10", "10 朝鲜族" });
            dt.Rows.Add(new object[] { "民族", "11", "11 满族" });
            dt.Rows.Add(new object[] { "民族", "12", "12 侗族" });
            dt.Rows.Add(new object[] { "民族", "13", "13 瑶族" });
            dt.Rows.Add(new object[] { "民族", "14", "14 白族" });
            dt.Rows.Add(new object[] { "民族", "15", "15 土家族" });
            dt.Rows.Add(new object[] { "民族", "16", "16 哈尼族" });
            dt.Rows.Add(new object[] { "民族", "17", "17 哈萨克族" });
            dt.Rows.Add(new object[] { "民族", "18", "18 傣族" });
            dt.Rows.Add(new object[] { "民族", "19", "19 黎族" });
            dt.Rows.Add(new object[] { "民族", "20", "20 傈僳族" });
            dt.Rows.Add(new object[] { "民族", "21", "21 佤族" });
            dt.Rows.Add(new object[] { "民族", "22", "22 畲族" });
            dt.Rows.Add(new object[] { "民族", "23", "23 高山族" });
            dt.Rows.Add(new object[] { "民族", "24", "24 拉祜族" });
            dt.Rows.Add(new object[] { "民族", "25", "25 水族" });
            dt.Rows.Add(new object[] { "民族", "26", "26 东乡族" });
            dt.Rows.Add(new object[] { "民族", "27", "27 纳西族" });
            dt.Rows.Add(new object[] { "民族", "28", "28 景颇族" });
            dt.Rows.Add(new object[] { "民族", "29", "29 柯尔克孜族" });
            dt.Rows.Add(new object[] { "民族", "30", "30 土族" });
            dt.Rows.Add(new object[] { "民族", "31", "31 达斡尔族" });
            dt.Rows.Add(new object[] { "民族", "32", "32 仫佬族" });
            dt.Rows.Add(new object[] { "民族", "33", "33 羌族" });
            dt.Rows.Add(new object[] { "民族", "34", "34 布朗族" });
            dt.Rows.Add(new object[] { "民族", "35", "35 撒拉族" });
            dt.Rows.Add(new object[] { "民族", "36", "36 毛难族" });
            dt.Rows.Add(new object[] { "民族", "37", "37 仡佬族" });
            dt.Rows.Add(new object[] { "民族", "38", "38 锡伯族" });
            dt.Rows.Add(new object[] { "民族", "39", "39 阿昌族" });
            dt.Rows.Add(new object[] { "民族", "40", "40 普米族" });
            dt.Rows.Add(new object[] { "民族", "41", "41 塔吉克族" });
            dt.Rows.Add(new object[] { "民族", "42", "42 怒族" });
            dt.Rows.Add(new object[] { "民族", "43", "43 乌孜别克族" });
            dt.Rows.Add(new object[] { "民族", "44", "44 俄罗斯族" });
            dt.Rows.Add(new object[] { "民族", "45", "45 鄂温克族" });
            dt.Rows.Add(new object[] { "民族", "46", "46 德昂族" });
            dt.Rows.Add(new object[] { "民族", "47", "47 保安族" });
            dt.Rows.Add(new object[] { "民族", "48", "48 裕固族" });
            dt.Rows.Add(new object[] { "民族", "49", "49 京族" });
            dt.Rows.Add(new object[] { "民族", "50", "50 塔塔尔族" });
            dt.Rows.Add(new object[] { "民族", "51", "51 独龙族" });
            dt.Rows.Add(new object[] { "民族", "52", "52 鄂伦春族" });
            dt.Rows.Add(new object[] { "民族", "53", "53 赫哲族" });
            dt.Rows.Add(new object[] { "民族", "54", "54 门巴族" });
            dt.Rows.Add(new object[] { "民族", "55", "55 珞巴族" });
            dt.Rows.Add(new object[] { "民族", "56", "56 基诺族" });
            dt.Rows.Add(new object[] { "民族", "66", "66 其他" });
            dt.Rows.Add(new object[] { "民族", "99", "99 外籍人士" });
            // In this category the last row, "35", is the fallback whenever a caller passes an
            // empty default, as GetZyData does for A23C.
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "1", "1 北京市" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "2", "2 天津市" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "3", "3 河北省" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "4", "4 山西省" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "5", "5 内蒙古" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "6", "6 辽宁省" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "7", "7 吉林省" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "8", "8 黑龙江省" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "9", "9 上海市" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "10", "10 江苏省" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "11", "11 浙江省" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "12", "12 安徽省" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "13", "13 福建省" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "14", "14 江西省" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "15", "15 山东省" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "16", "16 河南省" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "17", "17 湖北省" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "18", "18 湖南省" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "19", "19 广东省" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "20", "20 广西省" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "21", "21 海南省" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "22", "22 四川省" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "23", "23 重庆市" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "24", "24 贵州省" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "25", "25 云南省" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "26", "26 西藏" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "27", "27 陕西省" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "28", "28 甘肃省" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "29", "29 青海省" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "30", "30 宁夏" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "31", "31 新疆" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "32", "32 台湾" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "33", "33 香港特别行政区" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "34", "34 澳门" });
            dt.Rows.Add(new object[] { "省、自治区、直辖市", "35", "35 –外籍" });
            // Allergy rows. GetZyData feeds in only the text before the first '.', so a source
            // value of "2.有：青霉素" is searched as "2" and matches "2 有".
            dt.Rows.Add(new object[] { "有无药物过敏", "1", "1 无 / ／" });
            dt.Rows.Add(new object[] { "有无药物过敏", "2", "2 有" });
            dt.Rows.Add(new object[] { "患者证件类别", "1", "1 居民身份证" });
            dt.Rows.Add(new object[] { "患者证件类别", "2", "2 中国人民解放军军人身份证件" });
            dt.Rows.Add(new object[] { "患者证件类别", "3", "3 中国人民武装警察身份证件" });
            dt.Rows.Add(new object[] { "患者证件类别", "4", "4 港澳居民来往内地通行证" });
            dt.Rows.Add(new object[] { "患者证件类别", "5", "5 台湾居民来往大陆通行证" });
            dt.Rows.Add(new object[] { "患者证件类别", "6", "6 护照" });
            dt.Rows.Add(new object[] { "患者证件类别", "9", "9 其他" });
            // Generic yes/no rows.
            dt.Rows.Add(new object[] { "判断", "0", "否" });
            dt.Rows.Add(new object[] { "判断", "1", "是" });
            return dt;
        }

        /// <summary>
        /// Returns the code for one source text in category lb and records any text that matches no
        /// row. Hyphens are removed from value first. The default is mzvalue, or the bm of the
        /// category's last row when mzvalue is empty. For this reason lb must name a category
        /// present in the table whenever mzvalue is empty. An empty input returns the default
        /// without logging anything. lb is inserted into the filter text as-is; the callers here
        /// pass only fixed category names.
        /// </summary>
        public static string GetDictBm(ref DataTable dtTestDict, string 单据号, string lb, string value, string mzvalue)
        {
            string bm = "";
            value = value.Replace("-", "").ToStrTrim();
            // Collects the category's rows in table order. Both the first-match search and the
            // "last row" fallback rely on this order.
            var drDicts = _dtDict.Select($"lb='{lb}'");
            //取没有的最后一个
            var mzValue = string.IsNullOrEmpty(mzvalue) ? drDicts[drDicts.Length - 1]["bm"].ToStrTrim() : mzvalue;
            // Example: GetDictBm(..., "性别", "男", "9") finds "男" inside "1 男" and returns "1".
            // GetDictBm(..., "性别", "M", "9") finds nothing, logs "M" and returns "9".
            if (!string.IsNullOrEmpty(value))
            {
                var sfGH = false;
                // The first row whose value contains the input wins, so earlier rows shadow later
                // ones that share a word.
                foreach (var drDict in drDicts)
                {
                    if (drDict["value"].ToStrTrim().Contains(value))
                    {
                        bm = drDict["bm"].ToStrTrim();
                        sfGH = true;
                        break;
                    }
                }
                // The unmatched path. dtTestDict must already contain the columns 类别, 值, 上报值, 次数
                // and 住院号.
                if (!sfGH)
                {
                    //不是标准值
                    var sTmps = dtTestDict.Select($"类别='{lb}' and 值='{value.Replace("'", "''")}'");
                    DataRow drTmp;
                    // The first occurrence of an unmatched text creates a log row. 上报值 records the
                    // display text of the default code, for example "9 未说明的性别" for gender with
                    // default "9".
                    if (sTmps.Length == 0)
                    {
                        drTmp = dtTestDict.NewRow();
                        drTmp["类别"] = lb;
                        drTmp["值"] = value;
                        // If the default code has no row in the category, 上报值 stays unset.
                        var drms = _dtDict.Select($"lb='{lb}' and bm='{mzValue}'");
                        if (drms.Length > 0)
                        {
                            drTmp["上报值"] = drms[0]["value"].ToStrTrim();
                        }
                        dtTestDict.Rows.Add(drTmp);
                    }
                    else
                    {
                        drTmp = sTmps[0];
                    }
                    // Counts how often this unmatched text was seen across all records.
                    drTmp["次数"] = drTmp["次数"].ToInt() + 1;
                    // Record numbers are appended with a trailing space only while the accumulated
                    // text is under 200 characters. The last append can take it slightly past 200,
                    // and after that the list stops growing.
                    if (drTmp["住院号"].ToStrTrim().Length < 200)
                    {
                        drTmp["住院号"] += 单据号 + " ";
                    }
                }
            }
            // Covers both an empty input and an unmatched input.
            if (string.IsNullOrEmpty(bm))
            {
                bm = mzValue;
            }
            return bm;
        }

        /// <summary>
        /// Returns "-" instead of an empty string, so blank source fields are written as "-" in the
        /// export row.
        /// </summary>
        private static string ConvertToStrTrim(object value)
        {
            var s = value.ToStrTrim();
            return string.IsNullOrEmpty(s) ? "-" : s;
        }

        /// <summary>
        /// Normalises the age text to years. "35岁" gives "35", and "3岁2月" gives "3" because 岁 is
        /// checked first. A month-only value is divided by 12 and rounded up: "5月" gives "1" and
        /// "18月" gives "2". Any other text is returned unchanged.
        /// </summary>
        public static string GetNl(DataRow dr)
        {
            var nl = dr["xx_nl"].ToStrTrim();
            if (nl.Contains("岁"))
            {
                nl = nl.Replace("岁", "|").Split('|')[0];
            }
            else if (nl.Contains("月"))
            {
                nl = Math.Ceiling(nl.Replace("月", "|").Split('|')[0].ToDecimal() / 12).ToStr();
            }
            return nl;
        }

        /// <summary>
        /// Fills dtHqms with one row per inpatient discharge record. The records come from
        /// YbSqlPublic.GetDtZyCyData for the chosen date range; isCyrq is passed straight to that
        /// query. a01 and a02 are copied into every row. Unmatched coded texts are logged in
        /// dtTestDict under the record's xx_zyh.
        /// </summary>
        public static void GetZyData(MyProgressBar mpb, MyDateTime10 myDateTime101, bool isCyrq, string a01, string a02, ref DataTable dtHqms, ref DataTable dtTestDict)
        {
            DataTable dtZy = YbSqlPublic.GetDtZyCyData(myDateTime101, isCyrq);
            // The first 10 percent of the bar covers the query. The loop then spreads the
            // remaining progress up to 95.
            mpb.PtValue(10);

            decimal i = 0;
            decimal rowCount = dtZy.Rows.Count;
            foreach (DataRow dr in dtZy.Rows)
            {
                var xx_zyh = dr["xx_zyh"].ToStr();
                DataRow dr1 = dtHqms.NewRow();
                dr1["A01"] = a01.Trim(); //机构编码
                dr1["A02"] = a02.Trim();
                dr1["A48"] = ConvertToStrTrim(dr["xx_zyh"]); //住院号
                // A visit count of 0 is written as 1.
                dr1["A49"] = dr["xx_zycs"].ToInt() == 0 ? 1 : dr["xx_zycs"].ToInt(); //住院次数
                dr1["B12"] = dr["xx_ryrq"].ToDateTimeString(); //入院时间
                dr1["B15"] = dr["xx_cyrq"].ToDateTimeString(); //出院时间
                dr1["A47"] = ConvertToStrTrim(dr["sq_sfdm"]); //省份代码
                // Each GetDictBm call carries its own default. For example, payment falls back to
                // "9" and occupation to "90".
                dr1["A46C"] = GetDictBm(ref dtTestDict, xx_zyh, "医疗付费方式", dr["blfffs"].ToStrTrim(), "9"); //医疗付费方式
                dr1["A11"] = ConvertToStrTrim(dr["xx_xm"]); //姓名
                dr1["A12C"] = GetDictBm(ref dtTestDict, xx_zyh, "性别", dr["xx_xb"].ToStrTrim(), "9");
                dr1["A13"] = dr["xx_csrq"].ToDateString(); //出生日期
                dr1["A14"] = GetNl(dr).ToInt(); //年龄
                dr1["A15C"] = "CHN"; //国籍
                dr1["A21C"] = GetDictBm(ref dtTestDict, xx_zyh, "婚姻状况", dr["xx_hyzk"].ToStrTrim(), "9");
                dr1["A38C"] = GetDictBm(ref dtTestDict, xx_zyh, "职业", dr["xx_zy"].ToStrTrim(), "90");
                dr1["A19C"] = GetDictBm(ref dtTestDict, xx_zyh, "民族", dr["xx_mc"].ToStrTrim(), "1");
                dr1["A20N"] = "1"; //患者证件类别
                dr1["A20"] = ConvertToStrTrim(dr["xx_sfz"]);
                dr1["A22"] = ConvertToStrTrim(dr["xx_csd"]); //出生地
                // The empty default means an unmatched province gets the last province row, "35".
                dr1["A23C"] = GetDictBm(ref dtTestDict, xx_zyh, "省、自治区、直辖市", dr["jg_sheng"].ToStrTrim(), "");
                dr1["A24"] = ConvertToStrTrim(dr["xx_hkdz"]); //户口地址
                dr1["A25C"] = ConvertToStrTrim(dr["xx_hkyb"]); //户口地址邮编
                dr1["A26"] = ConvertToStrTrim(dr["xx_xzz"]); //现住址
                dr1["A27"] = ConvertToStrTrim(dr["xx_xdh"]); //现居住地电话号码
                dr1["A28C"] = ConvertToStrTrim(dr["xx_xyb"]); //现居住地邮政编码
                dr1["A29"] = ConvertToStrTrim(dr["XX_GZDWDZ"]); //工作单位地址
                dr1["A30"] = ConvertToStrTrim(dr["xx_gzdh"]); //工作单位电话
                dr1["A31C"] = ConvertToStrTrim(dr["xx_gzyb"]); //工作单位邮编
                dr1["A32"] = ConvertToStrTrim(dr["xx_lxrxm"]); //联系人姓名
                dr1["A33C"] = GetDictBm(ref dtTestDict, xx_zyh, "联系人关系", dr["xx_lxrgx"].ToStrTrim(), "9"); //联系人关系
                dr1["A34"] = ConvertToStrTrim(dr["xx_lxrdz"]); //联系人地址
                dr1["A35"] = ConvertToStrTrim(dr["xx_lxrdh"]); //联系人电话号码
                dr1["B38"] = "0"; //取保候审
                dr1["B11C"] = GetDictBm(ref dtTestDict, xx_zyh, "入院途径", dr["xx_rytj"].ToStrTrim(), "9");
                // Departments also pass an empty default, so admission, transfer and discharge
                // departments that match nothing become "52".
                dr1["B13C"] = GetDictBm(ref dtTestDict, xx_zyh, "科别", dr["xx_rykb"].ToStrTrim(), "");
                dr1["B14"] = ConvertToStrTrim(dr["xx_rybs"]); //入院病室
                dr1["B21C"] = GetDictBm(ref dtTestDict, xx_zyh, "科别", dr["xx_zkkb"].ToStrTrim(), "");
                dr1["B16C"] = GetDictBm(ref dtTestDict, xx_zyh, "科别", dr["xx_cykb"].ToStrTrim(), ""); //出院科别
                dr1["B17"] = ConvertToStrTrim(dr["xx_cybs"]); //出院病室
                // Strips the 天 suffix before converting, so "12天" becomes 12.
                dr1["B20"] = dr["xx_zyts"].ToStrTrim().Replace("天", "").ToInt(); //实际住院天数
                dr1["C01C"] = ConvertToStrTrim(dr["XX_RYZD"]); //疾病编码
                dr1["C02N"] = ConvertToStrTrim(dr["xx_mjzzd"]); //疾病名称
                dr1["F01"] = GetDictBm(ref dtTestDict, xx_zyh, "入院时情况", dr["xx_rysqk"].ToStrTrim(), "3"); //入院时情况
                dr1["F02C"] = ConvertToStrTrim(dr["xx_ryzd"]); //入院主要诊断ICD编码
                dr1["F03N"] = ConvertToStrTrim(dr["xx_mjzzd"]); //入院主要诊断名称
                dr1["F04"] = dr["xx_ryrq"].ToDateTimeString(); //入院日期
                // The discharge condition is looked up once and copied into F05 and every F06x
                // column written below.
                var xph = GetDictBm(ref dtTestDict, xx_zyh, "出院情况", dr["xx_xph"].ToStrTrim(), "1");
                // Diagnosis fields are tab-separated, with the name first, the ICD code second and
                // the admission condition third.
                var cy1 = dr["xx_cy11"].ToStr().Split('\t');
                var cy2 = dr["xx_cy22"].ToStr().Split('\t');
                string[] cy = null;
                bool bCy22 = false;
                // xx_cy11 is used for the main "other diagnosis" columns when it has more than two
                // parts and a non-blank name. Otherwise xx_cy22 takes its place, and bCy22 stops
                // the loop below from exporting xx_cy22 a second time.
                if (cy1.Length > 2 && !string.IsNullOrWhiteSpace(cy1[0]))
                {
                    cy = cy1;
                }
                else if (cy2.Length > 2 && !string.IsNullOrWhiteSpace(cy2[0]))
                {
                    cy = cy2;
                    bCy22 = true;
                }
                if (cy != null && cy.Length > 0)
                {
                    dr1["C03C"] = ConvertToStrTrim(cy[1]); //其他诊断ICD编码
                    dr1["C04N"] = ConvertToStrTrim(cy[0]); //其他诊断名称
                    // Condition on admission; an unmatched text defaults to "1".
                    dr1["C05C"] = GetDictBm(ref dtTestDict, xx_zyh, "入院病情", cy[2], "1"); //入院病情
                    dr1["F05"] = xph;
                }

                // Maps xx_cy12 to xx_cy32 onto column suffixes "01" to "21" (j − 11, padded to two
                // digits). For example, j = 12 gives C06x01C and j = 32 gives C06x21C. A field
                // with two or fewer parts or a blank name leaves its columns unset. When xx_cy22
                // was promoted above, suffix "11" stays unset.
                for (int j = 12; j < 33; j++)
                {
                    if (bCy22 && j == 22) continue;
                    var cy_tmp = dr["xx_cy" + j].ToStr().Split('\t');
                    if (cy_tmp.Length > 2 && !string.IsNullOrWhiteSpace(cy_tmp[0]))
                    {
                        string s1 = (j - 11).ToStr().PadLeft(2, '0');
                        dr1["C06x" + s1 + "C"] = ConvertToStrTrim(cy_tmp[1]); //其他诊断ICD编码
                        dr1["C07x" + s1 + "N"] = ConvertToStrTrim(cy_tmp[0]);//其他诊断名称
                        dr1["C08x" + s1 + "C"] = GetDictBm(ref dtTestDict, xx_zyh, "入院病情", cy_tmp[2], "1");//入院病情
                        dr1["F06x" + s1] = xph; //出院情况
                    }
                }

                // A pathology diagnosis is used only when the field has exactly four parts: name,
                // code, an unused third part, and the pathology number. Any other shape writes "-"
                // to all three columns.
                var blzd = dr["xx_blzd"].ToStr().Split('\t');
                if (blzd.Length == 4)
                {
                    dr1["C09C"] = ConvertToStrTrim(blzd[1]); //病理诊断ICD编码
                    dr1["C10N"] = ConvertToStrTrim(blzd[0]); //病理诊断
                    dr1["C11"] = ConvertToStrTrim(blzd[3]); //病理号
                }
                else
                {
                    dr1["C09C"] = "-";
                    dr1["C10N"] = "-";
                    dr1["C11"] = "-";
                }

                // The surgery summary needs exactly two parts, name then code. Otherwise both
                // columns get "-".
                var ssdm = dr["xx_sszdmc"].ToStr().Split('\t');
                if (ssdm.Length == 2)
                {
                    dr1["C12C"] = ConvertToStrTrim(ssdm[1]); //手术及操作ICD编码
                    dr1["C13N"] = ConvertToStrTrim(ssdm[0]); //手术及操作名称
                }
                else
                {
                    dr1["C12C"] = "-";
                    dr1["C13N"] = "-";
                }
                // Only the text before the first '.' is coded, with a default of "1".
                dr1["C24C"] = GetDictBm(ref dtTestDict, xx_zyh, "有无药物过敏", dr["xx_ywgm_lr"].ToStr().Split('.')[0], "1");
                var ywgms = dr["xx_ywgm_lr"].ToStr().Replace("：", ":").Split(':');
                // For code "2", the allergen is the text after the colon; full-width colons are
                // normalised first. "2.有：青霉素" gives "青霉素". Any number of colons other than one
                // gives "-". For any other code, C25 is left unset.
                if (dr1["C24C"].ToStrTrim() == "2")
                {
                    dr1["C25"] = ywgms.Length == 2 ? ConvertToStrTrim(ywgms[1]) : "-"; //药物过敏名称
                }
                // Each staff member is looked up by admission department and name through
                // IybPublic.GetYsbm. The returned ybdm and xm fill each role's code and name
                // columns, with blanks written as "-".
                var dwryKzr = IybPublic.GetYsbm(dr["xx_rykb"].ToStrTrim(), dr["xx_kzr"].ToStrTrim());
                var dwryZfrys = IybPublic.GetYsbm(dr["xx_rykb"].ToStrTrim(), dr["xx_zfrys"].ToStrTrim());
                var dwryZzys = IybPublic.GetYsbm(dr["xx_rykb"].ToStrTrim(), dr["xx_zzys"].ToStrTrim()); //主诊医师
                var dwryZyys = IybPublic.GetYsbm(dr["xx_rykb"].ToStrTrim(), dr["xx_zyys"].ToStrTrim()); //住院医师
                var dwryZrys = IybPublic.GetYsbm(dr["xx_rykb"].ToStrTrim(), dr["xx_zrfs"].ToStrTrim()); //主任医师
                dr1["B22C"] = ConvertToStrTrim(dwryKzr.ybdm); //科（病区）主任（医师）代码
                dr1["B22"] = ConvertToStrTrim(dwryKzr.xm); //科（病区）主任（医师）姓名
                dr1["B23C"] = ConvertToStrTrim(dwryZfrys.ybdm); //主诊医师代码
                dr1["B23"] = ConvertToStrTrim(dwryZfrys.xm); //主诊医师姓名
                dr1["B24C"] = ConvertToStrTrim(dwryZzys.ybdm); //责任护士代码
                dr1["B24"] = ConvertToStrTrim(dwryZzys.xm); //责任护士姓名
                dr1["B25C"] = ConvertToStrTrim(dwryZyys.ybdm); //住院医师代码
                dr1["B25"] = ConvertToStrTrim(dwryZyys.xm); //住院医师姓名
                dr1["B26C"] = ConvertToStrTrim(dwryZrys.ybdm); //主任（副主任）医师代码
                dr1["B26"] = ConvertToStrTrim(dwryZrys.xm); //主任（副主任）医师姓名
                dr1["B27"] = ConvertToStrTrim(dr["xx_jxys"]); //进修医师姓名
                dr1["B28"] = ConvertToStrTrim(dr["xx_xsys"]); //实习医师姓名
                dr1["B29"] = ConvertToStrTrim(dr["xx_bmy"]); //编码员姓名
                dr1["B30C"] = GetDictBm(ref dtTestDict, xx_zyh, "病案质量", dr["xx_bazl"].ToStrTrim(), "1"); //病案质量代码
                dr1["B31"] = ConvertToStrTrim(dr["xx_zkys"]); //质控医师姓名
                dr1["B32"] = ConvertToStrTrim(dr["xx_zkfs"]); //质控护士姓名
                dr1["B33"] = dr["xx_zkrq"].ToDateString(); //质控日期
                dr1["C34C"] = GetDictBm(ref dtTestDict, xx_zyh, "尸检判断", dr["xx_swfzsj"].ToStrTrim(), "2"); //死亡患者尸检标志代码1-是，2-否
                dr1["C26C"] = GetDictBm(ref dtTestDict, xx_zyh, "ABO血型", dr["xx_xx"].ToStrTrim(), "6"); //ABO血型代码1-A型，2-B型，3-O型，4-AB型，5-不详，6-未查
                dr1["C27C"] = GetDictBm(ref dtTestDict, xx_zyh, "Rh血型", dr["xx_rh"].ToStrTrim(), "4"); //Rh血型代码1-阴性，2-阳性，3-不详，4-未查（/）
                // The first operation needs at least ten tab parts, in this order: code, date,
                // operator code, name, first assistant, second assistant, anaesthetist, wound
                // grade, anaesthesia method and anaesthesia grade. Fewer parts writes "-" to all
                // twelve columns.
                var ss01 = dr["xx_ss01"].ToStr().Split('\t');
                if (ss01.Length >= 10)
                {
                    dr1["C14x01C"] = ConvertToStrTrim(ss01[0]);//治疗操作手术ICD编码
                    dr1["C15x01N"] = ConvertToStrTrim(ss01[3]);//治疗操作手术名称
                    dr1["C16x01"] = ConvertToStrTrim(ss01[1].ToDateTimeString());//治疗操作手术日期
                    dr1["C17x01"] = ConvertToStrTrim(ss01[2]);//术者代码
                    dr1["F13"] = "-";//术者姓名
                    dr1["C18x01"] = ConvertToStrTrim(ss01[4]);//Ⅰ助姓名
                    dr1["C19x01"] = ConvertToStrTrim(ss01[5]);//Ⅱ助姓名
                    dr1["C20x01"] = ConvertToStrTrim(ss01[6]);//麻醉医师姓名
                    // Wound grade and anaesthesia method are coded only when the operation code is
                    // non-blank. When they are coded, their defaults are "1" and "99".
                    dr1["C21x01C"] = string.IsNullOrWhiteSpace(ss01[0].ToStrTrim()) ? "-" : GetDictBm(ref dtTestDict, xx_zyh, "切口愈合等级", ss01[7], "1");//切口愈合等级
                    dr1["C22x01C"] = string.IsNullOrWhiteSpace(ss01[0].ToStrTrim()) ? "-" : GetDictBm(ref dtTestDict, xx_zyh, "麻醉方式", ss01[8],"99");//麻醉方式
                    dr1["F15"] = "-";//麻醉分级
                    dr1["C23x01"] = ConvertToStrTrim(ss01[9]);//麻醉分级
                }
                else
                {
                    dr1["C14x01C"] = "-";//治疗操作手术ICD编码
                    dr1["C15x01N"] = "-";//治疗操作手术名称
                    dr1["C16x01"] = "-";//治疗操作手术日期
                    dr1["C17x01"] = "-";
                    dr1["F13"] = "-";
                    dr1["C18x01"] = "-";
                    dr1["C19x01"] = "-";
                    dr1["C20x01"] = "-";
                    dr1["C21x01C"] = "-";
                    dr1["C22x01C"] = "-";
                    dr1["F15"] = "-";
                    dr1["C23x01"] = "-";
                }
                // Operations two to eight come from xx_ss02 to xx_ss08 and map to suffixes "01" to
                // "07" (j − 1). For example, xx_ss03 fills C35x02C. Each one needs ten parts plus
                // a non-blank name and code. Unlike the first operation, a missing one leaves its
                // columns unset rather than "-".
                for (int j = 2; j < 9; j++)
                {
                    var ss0 = dr["xx_ss0" + j].ToStr().Split('\t');
                    if (ss0.Length >= 10 && !string.IsNullOrWhiteSpace(ss0[3]) && !string.IsNullOrWhiteSpace(ss0[0]))
                    {
                        var s1 = (j - 1).ToStr().PadLeft(2, '0');
                        dr1["C35x" + s1 + "C"] = ConvertToStrTrim(ss0[0]); //治疗操作手术ICD编码
                        dr1["C36x" + s1 + "N"] = ConvertToStrTrim(ss0[3]);//治疗操作手术名称
                        dr1["C37x" + s1] = ConvertToStrTrim(ss0[1].ToDateTimeString());//治疗操作手术日期
                        dr1["C38x" + s1] = ConvertToStrTrim(ss0[2]);//术者代码
                        dr1["F14x" + s1] = "-";//术者姓名
                        dr1["C39x" + s1] = ConvertToStrTrim(ss0[4]); ;//Ⅰ助姓名
                        dr1["C40x" + s1] = ConvertToStrTrim(ss0[5]);//Ⅱ助姓名
                        dr1["C41x" + s1] = ConvertToStrTrim(ss0[6]);//麻醉医师姓名
                        dr1["C42x" + s1 + "C"] = GetDictBm(ref dtTestDict, xx_zyh, "切口愈合等级", ss0[7], "1");//切口愈合等级
                        dr1["C43x" + s1 + "C"] = GetDictBm(ref dtTestDict, xx_zyh, "麻醉方式", ss0[8],"99");//麻醉方式
                        dr1["F16x" + s1] = "-";//麻醉分级
                        dr1["C44x" + s1] = ConvertToStrTrim(ss0[9]);//麻醉分级
                    }
                }
                // Nursing-day totals are fetched by zy_fzxxb_id. The first four entries fill F17
                // to F20, and the other nursing and rescue counts are fixed at "-".
                var hlts = GuoJiaMzZyClass.GetZyHlTs(dr["zy_fzxxb_id"].ToInt());
                dr1["F17"] = hlts[0];//特级护理小计
                dr1["F18"] = hlts[1];//一级护理小计
                dr1["F19"] = hlts[2];//二级护理小计
                dr1["F20"] = hlts[3];//三级护理小计
                dr1["F21"] = "-";//危重护理小计
                dr1["F22"] = "-";//病重护理小计
                dr1["F23"] = "-";//新生儿护理小计
                dr1["F24"] = "-";//其他护理天数
                dr1["F25"] = "-";//急救次数
                dr1["F26"] = "-";//危重抢救次数
                dr1["A16"] = "-"; //外籍人员工作种类代号
                dr1["A18x01"] = "-";//境外地区名称
                dr1["A17"] = ""; //职业名称
                // All six incident values are taken only when the field has exactly six tab parts.
                // Otherwise all six columns get "-".
                var llssfz = dr["xx_llssfz"].ToStr().Split('\t');
                if (llssfz.Length == 6)
                {
                    dr1["C28"] = llssfz[0].ToInt();//是否低体温
                    dr1["C29"] = llssfz[1].ToInt();//院内感染例数
                    dr1["C30"] = llssfz[2].ToInt();//非计划重返手术
                    dr1["C31"] = llssfz[3].ToInt();//药物过敏试验阳性反应例数
                    dr1["C32"] = llssfz[4].ToInt();//放射事件例数
                    dr1["C33"] = llssfz[5].ToInt();//压力性损伤发生情况
                }
                else
                {
                    dr1["C28"] = "-";//是否低体温
                    dr1["C29"] = "-";//院内感染例数
                    dr1["C30"] = "-";//非计划重返手术
                    dr1["C31"] = "-";//药物过敏试验阳性反应例数
                    dr1["C32"] = "-";//放射事件例数
                    dr1["C33"] = "-";//压力性损伤发生情况
                }
                dr1["C47"] = 0;
                // The code is taken from the text before the first '.'. For code "2", B37 takes
                // the text after the first colon. Because the check is for more than one part,
                // extra colons still leave the second part in place. Other codes leave B37 unset.
                dr1["B36C"] = GetDictBm(ref dtTestDict, xx_zyh, "出院31天内再住院计划", dr["xx_sfycy"].ToStr().Split('.')[0], "1");
                if (dr1["B36C"].ToStrTrim() == "2")
                {
                    var sfycy = dr["xx_sfycy"].ToStrTrim().Replace("：", ":").Split(':');
                    dr1["B37"] = sfycy.Length > 1 ? ConvertToStrTrim(sfycy[1]) : "-";
                }
                // Discharge method codes "2" and "3" need a destination. It is read after the
                // colon only when exactly one colon is present; otherwise "-" is written.
                dr1["B34C"] = GetDictBm(ref dtTestDict, xx_zyh, "离院方式", dr["xx_lrfs"].ToStr().Split('.')[0], "1");
                if (dr1["B34C"].ToStrTrim() == "2" || dr1["B34C"].ToStrTrim() == "3")
                {
                    var sfycy = dr["xx_lrfs"].ToStrTrim().Replace("：", ":").Split(':');
                    dr1["B35"] = sfycy.Length == 2 ? ConvertToStrTrim(sfycy[1]) : "-";
                }
                var xxFhj = dr["xx_f_hj"].ToStr().Split('\t');
                // D01 is the total amount, and D09 subtracts cf_ybjz from it. For example, 1000 −
                // 600 gives 400.
                dr1["D01"] = dr["zy_yyje"].ToDecimal();
                dr1["D09"] = dr["zy_yyje"].ToDecimal() - dr["cf_ybjz"].ToDecimal();
                // Each fee group is written only when its tab-separated field has enough parts. A
                // shorter field leaves that group's D columns unset.
                var xxFzh = dr["xx_f_zh"].ToStr().Split('\t');
                if (xxFzh.Length > 3)
                {
                    dr1["D11"] = xxFzh[0].ToDecimal2();
                    dr1["D12"] = xxFzh[1].ToDecimal2();
                    dr1["D13"] = xxFzh[2].ToDecimal2();
                    dr1["D14"] = xxFzh[3].ToDecimal2();
                }
                var xxFzdl = dr["xx_f_zdl"].ToStr().Split('\t');
                if (xxFzdl.Length > 3)
                {
                    dr1["D15"] = xxFzdl[0].ToDecimal2();
                    dr1["D16"] = xxFzdl[1].ToDecimal2();
                    dr1["D17"] = xxFzdl[2].ToDecimal2();
                    dr1["D18"] = xxFzdl[3].ToDecimal2();
                }
                var xxFzlf = dr["xx_f_zlf"].ToStr().Split('\t');
                if (xxFzlf.Length > 4)
                {
                    dr1["D19"] = xxFzlf[0].ToDecimal2();
                    dr1["D19x01"] = xxFzlf[1].ToDecimal2();
                    dr1["D20"] = xxFzlf[2].ToDecimal2();
                    dr1["D20x01"] = xxFzlf[3].ToDecimal2();
                    dr1["D20x02"] = xxFzlf[4].ToDecimal2();
                }
                dr1["D21"] = dr["xx_f_kff"].ToDecimal2();
                var xxFzy = dr["xx_f_zy"].ToStr().Split('\t');
                // No length check is needed here, because Split always returns at least one
                // element.
                dr1["D22"] = xxFzy[0].ToDecimal2();
                var xxFxy = dr["xx_f_xy"].ToStr().Split('\t');
                if (xxFxy.Length > 1)
                {
                    dr1["D23"] = xxFxy[0].ToDecimal2();
                    dr1["D23x01"] = xxFxy[1].ToDecimal2();
                }
                var xxFzcy = dr["xx_f_zcy"].ToStr().Split('\t');
                if (xxFzcy.Length > 1)
                {
                    dr1["D24"] = xxFzcy[0].ToDecimal2();
                    dr1["D25"] = xxFzcy[1].ToDecimal2();
                }
                var xxFsx = dr["xx_f_sx"].ToStr().Split('\t');
                if (xxFsx.Length > 4)
                {
                    dr1["D26"] = xxFsx[0].ToDecimal2();
                    dr1["D27"] = xxFsx[1].ToDecimal2();
                    dr1["D28"] = xxFsx[2].ToDecimal2();
                    dr1["D29"] = xxFsx[3].ToDecimal2();
                    dr1["D30"] = xxFsx[4].ToDecimal2();
                }
                var xxFss = dr["xx_f_ss"].ToStr().Split('\t');
                if (xxFss.Length > 2)
                {
                    dr1["D31"] = xxFss[0].ToDecimal2();
                    dr1["D32"] = xxFss[1].ToDecimal2();
                    dr1["D33"] = xxFss[2].ToDecimal2();
                }
                dr1["D34"] = dr["xx_f_qt"].ToDecimal2();
                // The row is added only after every column is filled, so a conversion error on any
                // field throws before that record reaches dtHqms.
                dtHqms.Rows.Add(dr1);

                i++;
                // With i counting finished rows, the bar runs from 10 up to 95 at the last row.
                // For example, 50 of 200 rows gives 31.
                mpb.PtValue((int)(i / rowCount * 85 + 10));
            }
        }

        /// <summary>
        /// Fills dtHqms with one row per outpatient prescription in the date range. The rows come
        /// from a direct SQL query, and the fee-category mapping Cf_DictFym is loaded once for all
        /// rows.
        /// </summary>
        public static void GetMzData(MyProgressBar mpb, MyDateTime10 myDateTime101, string a01, string a02, ref DataTable dtHqms, ref DataTable dtTestDict)
        {
            var dtYzll = MySql.GetDataTable("Cf_DictFym");

            // The date filter is built from the picker over cf_cfrq. The query then excludes
            // prescriptions whose cf_lx is '住', keeps those whose cf_sjbs flag is set, and drops
            // those whose cf_shistd flag is set.
            var whereis = ZnGeneral.GetQzrq(myDateTime101, "a.cf_cfrq", ZnDatabaseConnection.Model.SkqEnum.DateTimeType.cf_日期加时间); //时间
            whereis += $" and a.cf_lx<>'住' and a.cf_sjbs={MySql.SqlBit(true)} and a.cf_shistd<>{MySql.SqlBit(true)} ";
            // The first left join adds xl_zs by jzh. The second adds psn_cash_pay from gj_js rows
            // whose refd_setl_flag is '0', matched on the prescription number. A prescription with
            // several such gj_js rows appears once per match.
            var sql = $"select a.*,b.xl_zs,c.psn_cash_pay from (cf_cfmxbx a left join cf_blmz b on a.jzh=b.jzh) left join " +
              $"(select * from  gj_js where  refd_setl_flag='0') c on a.cf_cfh=c.ipt_otp_no where {whereis} order by a.id";
            var dt = _runSql._iFreeSql.Ado.ExecuteDataTable(sql);
            mpb.PtValue(10);
            decimal i = 0;
            decimal rowCount = dt.Rows.Count;
            // One Random instance serves the whole loop, so each row draws fresh offsets.
            Random r = new Random(); //开始时间和结束时间都随机
            foreach (DataRow dr in dt.Rows)
            {
                // The prescription number serves as the record number for dtTestDict logging.
                var jzh = dr["cf_cfh"].ToStr();
                DataRow dr1 = dtHqms.NewRow();
                dr1["MA02"] = a02; //医疗机构代码
                dr1["MB39"] = a01; //国家编码
                dr1["MA50"] = ConvertToStrTrim(dr["cf_bah"]); //病案号
                dr1["MA11"] = ConvertToStrTrim(dr["cf_xm"]); //患者姓名
                dr1["MA12C"] = GetDictBm(ref dtTestDict, jzh, "性别", dr["cf_xb"].ToStrTrim(), "9");
                dr1["MA13"] = dr["cf_csrq"].ToDateString(); //出生日期
                dr1["MA21C"] = GetDictBm(ref dtTestDict, jzh, "婚姻状况", dr["cf_fyzk"].ToStrTrim(), "9");
                dr1["MA15C"] = "CHN"; //国籍
                dr1["MA19C"] = GetDictBm(ref dtTestDict, jzh, "民族", dr["cf_mc"].ToStrTrim(), "1");
                dr1["MA20N"] = "1"; //患者证件类别
                dr1["MA20"] = ConvertToStrTrim(dr["cf_sfz"]); //证件号码
                dr1["MA26"] = ConvertToStrTrim(dr["cf_dz"]); // 患者详细地址 
                dr1["MA35"] = ConvertToStrTrim(dr["cf_dh"]); //患者联系人电话号码
                // Removes the phrases 无, 否认 and 药物过敏史 and hyphens. If nothing remains, the code is
                // "1"; otherwise it is "2". For example, "否认药物过敏史" gives "1", and "有青霉素过敏" gives
                // "2" with MA52 set to "青霉素过敏".
                var YWgms = $"{dr["cf_ywgms"].ToStrTrim().Replace("无", "").Replace("否认", "").Replace("药物过敏史", "").Replace("-", "")}";
                dr1["MA51C"] = string.IsNullOrWhiteSpace(YWgms) ? "1" : "2"; //是否药物过敏代码
                dr1["MA52"] = YWgms.Replace("有", ""); // 药物过敏史 
                dr1["MA53C"] = "1"; //有无家族病史代码
                dr1["MA54"] = ""; // 家族病史 
                var tmp = dr["cf_cfrq"].ToDateTime();
                // Next excludes its upper bound. MB41 is therefore 30 to 119 minutes before
                // cf_cfrq and MB42 is 5 to 24 minutes before it, so MB41 is always earlier than
                // MB42. For example, 10:00 with draws of 45 and 10 gives 09:15 and 09:50.
                dr1["MB41"] = tmp.AddMinutes(-r.Next(30, 120)).ToDateTimeStringValue("yyyy-MM-dd HH:mm"); //开始就诊时间
                dr1["MB42"] = tmp.AddMinutes(-r.Next(5, 25)).ToDateTimeStringValue("yyyy-MM-dd HH:mm");
                dr1["MB46"] = tmp.ToDateTimeStringValue("yyyy-MM-dd HH:mm"); //完成就诊时间
                // Only the zc value of this lookup is used, for MB50C.
                var dwry = IybPublic.GetYsbm(dr["cf_ks"].ToStrTrim(), dr["cf_ys"].ToStrTrim());
                //开方科室
                dr1["MB47C"] = ConvertToStrTrim(dr["cf_ks"]);
                //开方医师
                dr1["MB49N"] = ConvertToStrTrim(dr["cf_ys"]);
                dr1["MB50C"] = dwry.zc;
                dr1["MB44C"] = "2";
                // MB43C is "1" only when cf_cfz is exactly 复诊. MB54C checks the same field for 滴.
                // IsMtb has to come from cf_cfmxbx, since the joins add only xl_zs and
                // psn_cash_pay.
                dr1["MB43C"] = ConvertToStrTrim(dr["cf_cfz"]) == "复诊" ? "1" : "2";
                dr1["MB54C"] = dr["cf_cfz"].ToStr().Contains("滴") ? "1" : "2";//是否静脉用药
                dr1["MB45C"] = dr["IsMtb"].ToStr() == "是" ? "1" : "2";//是否传染病

                //开药医院
                dr1["MB51C"] = "4"; //开药途径
                dr1["MB52C"] = "9"; //结算方式
                dr1["MB53"] = "";
                //挂号类型 1-分级诊疗转诊人员 2-其他转诊人员 3-急诊 4-其他转诊 5-紧急处方 6-居家转诊 7-自行就诊 8-自主诊脉 9-其他
                dr1["MC51"] = dr["xl_zs"].ToStr();
                // The first parsed diagnosis fills MC02N and MC01C. Each later diagnosis j fills
                // MC52x + j (two digits); for example, the third one fills MC52x02N and MC52x02C.
                // The count is not capped, so dtHqms needs a column pair for every index that
                // occurs.
                List<znproc.Model.DiagModel> models = znproc.MyClass.CfPublic.GetMzzd(dr["cf_cbzd"].ToStr(), false);
                if (models.Count == 0)
                {
                    // With no parsed diagnosis, both main diagnosis columns get "-".
                    dr1["MC02N"] = "-"; //诊断名称
                    dr1["MC01C"] = "-"; //ICD编码
                }
                else
                {
                    for (int j = 0; j < models.Count; j++)
                    {
                        var model = models[j];
                        if (j == 0)
                        {
                            dr1["MC02N"] = ConvertToStrTrim(model.name); //诊断名称
                            dr1["MC01C"] = ConvertToStrTrim(model.code); //ICD编码
                        }
                        else
                        {
                            var s1 = (j.ToStr()).PadLeft(2, '0');
                            dr1["MC52x" + s1 + "N"] = ConvertToStrTrim(model.name); //诊断名称
                            dr1["MC52x" + s1 + "C"] = ConvertToStrTrim(model.code); //ICD编码
                        }
                    }
                }
                // All five outpatient operation slots are always written as empty strings.
                dr1["MC16x01"] = ""; //手术/治疗操作日期
                dr1["MC15x01N"] = ""; //手术/治疗操作名称
                dr1["MC14x01C"] = ""; //手术/治疗操作ICD编码
                dr1["MC18x01N"] = ""; //手术/治疗操作医师姓名
                dr1["MC22x01C"] = ""; //手术切口愈合等级代码
                dr1["MC23x01"] = ""; //麻醉科医师姓名
                dr1["MC17x01"] = ""; //手术/治疗操作医师代码
                dr1["MC16x02"] = ""; //手术/治疗操作日期
                dr1["MC15x02N"] = ""; //手术/治疗操作名称
                dr1["MC14x02C"] = ""; //手术/治疗操作ICD编码
                dr1["MC18x02N"] = ""; //手术/治疗操作医师姓名
                dr1["MC22x02C"] = ""; //手术切口愈合等级代码
                dr1["MC23x02"] = ""; //麻醉科医师姓名
                dr1["MC17x02"] = ""; //手术/治疗操作医师代码
                dr1["MC16x03"] = ""; //手术/治疗操作日期
                dr1["MC15x03N"] = ""; //手术/治疗操作名称
                dr1["MC14x03C"] = ""; //手术/治疗操作ICD编码
                dr1["MC18x03N"] = ""; //手术/治疗操作医师姓名
                dr1["MC22x03C"] = ""; //手术切口愈合等级代码
                dr1["MC23x03"] = ""; //麻醉科医师姓名
                dr1["MC17x03"] = ""; //手术/治疗操作医师代码
                dr1["MC16x04"] = ""; //手术/治疗操作日期
                dr1["MC15x04N"] = ""; //手术/治疗操作名称
                dr1["MC14x04C"] = ""; //手术/治疗操作ICD编码
                dr1["MC18x04N"] = ""; //手术/治疗操作医师姓名
                dr1["MC22x04C"] = ""; //手术切口愈合等级代码
                dr1["MC23x04"] = ""; //麻醉科医师姓名
                dr1["MC17x04"] = ""; //手术/治疗操作医师代码
                dr1["MC16x05"] = ""; //手术/治疗操作日期
                dr1["MC15x05N"] = ""; //手术/治疗操作名称
                dr1["MC14x05C"] = ""; //手术/治疗操作ICD编码
                dr1["MC18x05N"] = ""; //手术/治疗操作医师姓名
                dr1["MC22x05C"] = ""; //手术切口愈合等级代码
                dr1["MC23x05"] = ""; //麻醉科医师姓名
                dr1["MC17x05"] = ""; //手术/治疗操作医师代码

                //药物明细
                var dtFymMx = _cfgl.GetFybNew();
                // The cf_fyb text is parsed into the fresh fee-detail table, one table per
                // prescription.
                ZnGeneral.StringToDataTable(dr["cf_fyb"], ref dtFymMx, true);
                // The total sums fy_je over all lines except rows whose YP_FYM is '合计'.
                decimal total = dtFymMx.Compute("sum(fy_je)", "YP_FYM<>'合计'").ToDecimal2(); //合计金额
                decimal qthj = 0;
                dr1["MD01"] = total; //药品费用总金额（当次处方医师开具的所有药物金额）
                dr1["MD09"] = dr["psn_cash_pay"].ToDecimal2(); //现金

                // Each top-level category sum is added to qthj through the ref overload. The
                // sub-category lines (9-1, 10-1, 10-2 and 13-1) use the plain overload, so they
                // are not added to qthj.
                dr1["MD11"] = GetFyTjWhere(dtFymMx, dtYzll, "1.一般医疗服务费", ref qthj);//诊察费费用
                dr1["MD12"] = GetFyTjWhere(dtFymMx, dtYzll, "2.一般治疗操作费", ref qthj);//一般治疗操作费
                dr1["MD13"] = GetFyTjWhere(dtFymMx, dtYzll, "3.护理费", ref qthj);//护理费
                dr1["MD14"] = GetFyTjWhere(dtFymMx, dtYzll, "4.综合医疗服务类其他费用", ref qthj);//信息服务费
                dr1["MD15"] = GetFyTjWhere(dtFymMx, dtYzll, "5.病理诊断费", ref qthj);//病理诊断费
                dr1["MD16"] = GetFyTjWhere(dtFymMx, dtYzll, "6.实验室诊断费", ref qthj);//实验室诊断费
                dr1["MD17"] = GetFyTjWhere(dtFymMx, dtYzll, "7.影像学诊断费", ref qthj);//影像学诊断费
                dr1["MD18"] = GetFyTjWhere(dtFymMx, dtYzll, "8.临床诊断项目费", ref qthj);//临床诊断项目费
                dr1["MD19"] = GetFyTjWhere(dtFymMx, dtYzll, "9.非手术治疗项目费", ref qthj);//非手术治疗费
                dr1["MD19x01"] = GetFyTjWhere(dtFymMx, dtYzll, "9-1.临床物理治疗费");//临床物理治疗费
                dr1["MD20"] = GetFyTjWhere(dtFymMx, dtYzll, "10.手术治疗费", ref qthj);//手术治疗费
                dr1["MD20x01"] = GetFyTjWhere(dtFymMx, dtYzll, "10-1.麻醉费");//麻醉费
                dr1["MD20x02"] = GetFyTjWhere(dtFymMx, dtYzll, "10-2.手术费");//手术费
                dr1["MD21"] = GetFyTjWhere(dtFymMx, dtYzll, "11.康复费", ref qthj);//康复费
                dr1["MD22"] = GetFyTjWhere(dtFymMx, dtYzll, "12.中医治疗费", ref qthj);//中医治疗费
                dr1["MD23"] = GetFyTjWhere(dtFymMx, dtYzll, "13.西药费", ref qthj);//西药费
                dr1["MD23x01"] = GetFyTjWhere(dtFymMx, dtYzll, "13-1.抗菌药物费用");//抗菌药物费用
                dr1["MD24"] = GetFyTjWhere(dtFymMx, dtYzll, "14.中成药费", ref qthj);//中成药费 
                dr1["MD25"] = GetFyTjWhere(dtFymMx, dtYzll, "15.中草药费", ref qthj);//中草药费
                dr1["MD26"] = GetFyTjWhere(dtFymMx, dtYzll, "16.血费", ref qthj);//血费
                dr1["MD27"] = GetFyTjWhere(dtFymMx, dtYzll, "17.白蛋白类制品费", ref qthj);//白蛋白类制品费
                dr1["MD28"] = GetFyTjWhere(dtFymMx, dtYzll, "18.球蛋白类制品费", ref qthj);//球蛋白类制品费
                dr1["MD29"] = GetFyTjWhere(dtFymMx, dtYzll, "19.凝血因子类制品费", ref qthj);//凝血因子类制品费
                dr1["MD30"] = GetFyTjWhere(dtFymMx, dtYzll, "20.细胞因子类制品费", ref qthj);//细胞因子类制品费
                dr1["MD31"] = GetFyTjWhere(dtFymMx, dtYzll, "21.检查用一次性医用材料费", ref qthj);//一次性医用材料费
                dr1["MD32"] = GetFyTjWhere(dtFymMx, dtYzll, "22.治疗用一次性医用材料费", ref qthj);//治疗用一次性医用材料费
                dr1["MD33"] = GetFyTjWhere(dtFymMx, dtYzll, "23.手术用一次性医用材料费", ref qthj);//手术用一次性医材料费

                // MD34 is whatever part of the total no top-level category claimed. For example, a
                // total of 200 with categories summing to 150 gives 50.
                dr1["MD34"] = total - qthj;

                dtHqms.Rows.Add(dr1);

                i++;
                // Same 10-to-95 progress mapping as in GetZyData.
                mpb.PtValue((int)(i / rowCount * 85 + 10));
            }
        }

        /// <summary>
        /// Returns the category sum and also adds it to the running qthj.
        /// </summary>
        private static decimal GetFyTjWhere(DataTable dtFymMx, DataTable dtFymSet, string lb, ref decimal qthj)
        {
            decimal hj = GetFyTjWhere(dtFymMx, dtFymSet, lb);
            qthj += hj;
            return hj;
        }
        /// <summary>
        /// Sums a prescription's fees for one category label. A mapping row takes part only when
        /// its comma-separated HQMS list contains lb as a whole item. Wrapping both sides in commas
        /// makes, for example, "1.一般医疗服务费" fail to match inside "11.康复费". Each mapping row can
        /// match several labels, so one fee line can count toward both a category and its
        /// sub-category.
        /// </summary>
        private static decimal GetFyTjWhere(DataTable dtFymMx, DataTable dtFymSet, string lb)
        {
            decimal hj = 0;
            foreach (DataRow dr in dtFymSet.Rows)
            {
                if ($",{dr["HQMS"]},".Contains($",{lb},"))
                {
                    // Only the first detail line with the mapping row's fym is added. Further
                    // lines with the same fym do not count, and a fym with no line adds nothing.
                    var drFyms = dtFymMx.Select($"YP_FYM='{dr["fym"]}'");
                    if (drFyms.Length > 0)
                    {
                        hj += drFyms[0]["fy_je"].ToDecimal2();
                    }
                }
            }
            return hj;
        }
    }
}
