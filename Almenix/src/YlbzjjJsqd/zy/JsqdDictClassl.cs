/*
 * Translates free text from a record into dictionary codes per category: sex, ethnic group,
 * occupation, relation to patient, admission route, department, discharge mode and charge item
 * type. A fixed table of entries is built once per instance on first read of the _list property.
 * Each entry holds a category, a code, a pipe-separated alias list and a default flag.
 * GetDictValue filters that table by category and returns the code of the first entry whose
 * aliases include the trimmed input. Failing that it returns the category's default code, and
 * failing both it returns the trimmed input itself. The property setter can swap in another table.
 */
using System;
using System.Collections.Generic;
using ZnCommon.ZnClass;
using Almenix.MyClass;
using Almenix.Model;
using Almenix.YlbzjjJsqd.model;
using JsqdDictModel = Almenix.Yb医保结算清单.model.JsqdDictModel;
using System.Windows.Forms;

namespace Almenix.YlbzjjJsqd.zy
{
    /// <summary>
    /// Holds no state besides the lazily built table, so two instances each keep their own copy,
    /// and a table assigned through one instance's setter does not reach the other.
    /// </summary>
    public class JsqdDictClassl
    {
        /// <summary>
        /// Backing store for _list. It is null until the first read, and assigning null through the
        /// setter makes the next read rebuild the full table.
        /// </summary>
        List<JsqdDictModel> list;
        /// <summary>
        /// Reading never yields null: a null backing field is refilled from GetList before it is
        /// returned.
        /// </summary>
        public List<JsqdDictModel> _list
        {
            get {
                // The table of more than two hundred entries is only built once a lookup or a
                // caller reads it.
                if (list == null)
                {
                    list = GetList();
                }
                return list; }
            // Replaces the whole table, so later GetDictValue calls search only the assigned
            // entries.
            set { list = value; }
        }

        /// <summary>
        /// Returns a code for the input text in category lb. The code comes from the first entry
        /// whose alias list holds the input as a whole element. With no match it is the category's
        /// default code, and with neither it is the trimmed input. Only alias lists are searched,
        /// never the codes themselves. So GetDictValue("性别", "2") finds no alias, and it returns
        /// the default "1" rather than "2".
        /// </summary>
        public string GetDictValue(string lb, object lr)//根据类别lb，将linkname转换；转换不成功说明数据有误需要修改
        {
            // Stays empty unless an alias matches; an empty result later hands over to
            // DefaultValue.
            string ret_value = "";//默认值
            // Takes the code of a default-flagged entry among those tried. With no match every
            // entry in the category is tried, so with several flags the last one would win; each
            // category in GetList has at most one.
            string DefaultValue = "";//备选值
            // The input is turned into a string and stripped of surrounding whitespace, so " 男 "
            // matches the same as "男". This trimmed text is also the last-resort return value.
            string _lr = ZnGeneral.GetValueString(lr).Trim();//提取数据
            // The category must equal lb exactly, case-sensitively. FindAll keeps table order,
            // which the first-match rule below depends on.
            List<JsqdDictModel> modlist = _list.FindAll(f => f.lb == lb);
            // An unknown category, or one missing from a table assigned through the setter, lands
            // here.
            if (modlist.Count == 0)
            {
                // JbMess gets a message naming the category and the input. The method then carries
                // on and, with no code found, returns the trimmed input.
                ZnGeneral.JbMess($"【{lb}】未找到【{_lr}】！");
            }
            else
            {
                // Entries are scanned in table order. The loop stops at the first alias hit, so
                // default flags on later entries are never read; that does not matter because a
                // hit takes precedence.
                foreach (var item in modlist)
                {
                    // Wrapping both the alias list and the input in pipes lets only whole elements
                    // match: "|汉族|汉|" contains "|汉|", so 汉 maps to 01, while 族 alone matches
                    // nothing. The comparison ignores case under the current culture. An input
                    // that itself holds a pipe can span adjacent aliases, so "汉族|汉" also matches
                    // 01.
                    if (("|" + item.lr + "|").IndexOf($"|{_lr}|", StringComparison.CurrentCultureIgnoreCase) >(-1))
                    {
                        ret_value = item.value;
                        // The first matching entry wins, so list order decides between entries
                        // that share an alias. For example 孙子 is listed under both 40 and 41, and
                        // 40 is returned.
                        break;
                    }

                    // Reached only for entries that did not match. The default is remembered
                    // rather than returned, because a later entry in the same category may still
                    // match.
                    if (item.defaultValue)
                        DefaultValue = item.value;
                }
            }

            // An empty input also reaches this point. It would only match an alias list that holds
            // an empty element.
            if (string.IsNullOrEmpty(ret_value))
                ret_value = DefaultValue;
            // Every category in GetList has a default except 医疗收费项目类别. There an unmatched text
            // such as 药费 comes back as 药费, since "|西药费|" does not contain "|药费|". Meanwhile
            // GetDictValue("离院方式", "") returns "1" through the default.
            return string.IsNullOrEmpty(ret_value) ? _lr : ret_value;
        }

        /// <summary>
        /// Builds a new table on every call; the getter calls it only while the backing field is
        /// null. Each entry reads as category, code, alias list and default flag. Within a
        /// category, entry order decides which code wins when aliases overlap.
        /// </summary>
        List<JsqdDictModel> GetList()
        {
            // Overlapping aliases under 与患者关系 resolve to the earlier entry. 兄 and 弟 give 70 rather
            // than 71 and 73, and 外祖父母 gives 60 rather than 65. So 41 to 44, 71 and 73 are never
            // returned from this table. Repeated aliases inside one entry, as under 职业 80, change
            // nothing.
            return new List<JsqdDictModel>() {

                new JsqdDictModel("性别", "0", "未知的性别", false),
                new JsqdDictModel("性别", "2", "女", false),
                new JsqdDictModel("性别", "1", "男", true),
                new JsqdDictModel("性别", "9", "未说明性别", false),
                new JsqdDictModel("民族", "01", "汉族|汉", true),
                new JsqdDictModel("民族", "02", "蒙古族|蒙古", false),
                new JsqdDictModel("民族", "03", "回族|回", false),
                new JsqdDictModel("民族", "04", "藏族|藏", false),
                new JsqdDictModel("民族", "05", "维吾尔族|维吾尔", false),
                new JsqdDictModel("民族", "06", "苗族|苗", false),
                new JsqdDictModel("民族", "07", "彝族|彝", false),
                new JsqdDictModel("民族", "08", "壮族|壮", false),
                new JsqdDictModel("民族", "09", "布依族|布依", false),
                new JsqdDictModel("民族", "10", "朝鲜族|朝鲜", false),
                new JsqdDictModel("民族", "11", "满族|满", false),
                new JsqdDictModel("民族", "12", "侗族|侗", false),
                new JsqdDictModel("民族", "13", "瑶族|瑶", false),
                new JsqdDictModel("民族", "14", "白族|白", false),
                new JsqdDictModel("民族", "15", "土家族|土家", false),
                new JsqdDictModel("民族", "16", "哈尼族|哈尼", false),
                new JsqdDictModel("民族", "17", "哈萨克族|哈萨克", false),
                new JsqdDictModel("民族", "18", "傣族|傣", false),
                new JsqdDictModel("民族", "19", "黎族|黎", false),
                new JsqdDictModel("民族", "20", "傈僳族|傈僳", false),
                new JsqdDictModel("民族", "21", "佤族|佤", false),
                new JsqdDictModel("民族", "22", "畲族|畲", false),
                new JsqdDictModel("民族", "23", "高山族|高山", false),
                new JsqdDictModel("民族", "24", "拉祜族|拉祜", false),
                new JsqdDictModel("民族", "25", "水族|水", false),
                new JsqdDictModel("民族", "26", "东乡族|东乡", false),
                new JsqdDictModel("民族", "27", "纳西族|纳西", false),
                new JsqdDictModel("民族", "28", "景颇族|景颇", false),
                new JsqdDictModel("民族", "29", "柯尔克孜族|柯尔克孜", false),
                new JsqdDictModel("民族", "30", "土族|土", false),
                new JsqdDictModel("民族", "31", "达斡尔族|达斡尔", false),
                new JsqdDictModel("民族", "32", "仫佬族|仫佬", false),
                new JsqdDictModel("民族", "33", "羌族|羌", false),
                new JsqdDictModel("民族", "34", "布朗族|布朗", false),
                new JsqdDictModel("民族", "35", "撒拉族|撒拉", false),
                new JsqdDictModel("民族", "36", "毛南族|毛南", false),
                new JsqdDictModel("民族", "37", "仡佬族|仡佬", false),
                new JsqdDictModel("民族", "38", "锡伯族|锡伯", false),
                new JsqdDictModel("民族", "39", "阿昌族|阿昌", false),
                new JsqdDictModel("民族", "40", "普米族|普米", false),
                new JsqdDictModel("民族", "41", "塔吉克族|塔吉克", false),
                new JsqdDictModel("民族", "42", "怒族|怒", false),
                new JsqdDictModel("民族", "43", "乌孜别克族|乌孜别克", false),
                new JsqdDictModel("民族", "44", "俄罗斯族|俄罗斯", false),
                new JsqdDictModel("民族", "45", "鄂温克族|鄂温克", false),
                new JsqdDictModel("民族", "46", "德昂族|德昂", false),
                new JsqdDictModel("民族", "47", "保安族|保安", false),
                new JsqdDictModel("民族", "48", "裕固族|裕固", false),
                new JsqdDictModel("民族", "49", "京族|京", false),
                new JsqdDictModel("民族", "50", "塔塔尔族|塔塔尔", false),
                new JsqdDictModel("民族", "51", "独龙族|独龙", false),
                new JsqdDictModel("民族", "52", "鄂伦春族|鄂伦春", false),
                new JsqdDictModel("民族", "53", "赫哲族|赫哲", false),
                new JsqdDictModel("民族", "54", "门巴族|门巴", false),
                new JsqdDictModel("民族", "55", "珞巴族|珞巴", false),
                new JsqdDictModel("民族", "56", "基诺族|基诺", false),
                new JsqdDictModel("职业", "11", "国家公务员|公务员", false),
                new JsqdDictModel("职业", "13", "专业技术人员|技术人员", false),
                new JsqdDictModel("职业", "17", "职员", false),
                new JsqdDictModel("职业", "21", "企业管理人员|管理人员", false),
                new JsqdDictModel("职业", "24", "工人", false),
                new JsqdDictModel("职业", "27", "农民", false),
                new JsqdDictModel("职业", "31", "学生", false),
                new JsqdDictModel("职业", "37", "现役军人|军人", false),
                new JsqdDictModel("职业", "51", "自由职业者", false),
                new JsqdDictModel("职业", "54", "个体经营者|个体", false),
                new JsqdDictModel("职业", "70", "无业人员", false),
                new JsqdDictModel("职业", "80", "退（离）休人员|退休人员|退休人员|退休|退休", false),
                new JsqdDictModel("职业", "90", "其他", true),
                new JsqdDictModel("与患者关系", "01", "本人", false),
                new JsqdDictModel("与患者关系", "02", "户主", false),
                new JsqdDictModel("与患者关系", "10", "配偶", false),
                new JsqdDictModel("与患者关系", "11", "夫", false),
                new JsqdDictModel("与患者关系", "12", "妻", false),
                new JsqdDictModel("与患者关系", "20", "子", false),
                new JsqdDictModel("与患者关系", "21", "独生子", false),
                new JsqdDictModel("与患者关系", "22", "长子", false),
                new JsqdDictModel("与患者关系", "23", "次子", false),
                new JsqdDictModel("与患者关系", "24", "三子", false),
                new JsqdDictModel("与患者关系", "25", "四子", false),
                new JsqdDictModel("与患者关系", "26", "五子", false),
                new JsqdDictModel("与患者关系", "27", "养子或继子|养子|继子", false),
                new JsqdDictModel("与患者关系", "28", "女婿", false),
                new JsqdDictModel("与患者关系", "29", "其他儿子", false),
                new JsqdDictModel("与患者关系", "30", "女", false),
                new JsqdDictModel("与患者关系", "31", "独生女", false),
                new JsqdDictModel("与患者关系", "32", "长女", false),
                new JsqdDictModel("与患者关系", "33", "次女", false),
                new JsqdDictModel("与患者关系", "34", "三女", false),
                new JsqdDictModel("与患者关系", "35", "四女", false),
                new JsqdDictModel("与患者关系", "36", "五女", false),
                new JsqdDictModel("与患者关系", "37", "养女或继女|养女|继女", false),
                new JsqdDictModel("与患者关系", "38", "儿媳", false),
                new JsqdDictModel("与患者关系", "39", "其他女儿", false),
                new JsqdDictModel("与患者关系", "40", "孙子、孙女、外孙子、外孙女|孙子|孙女|外孙子|外孙女", false),
                new JsqdDictModel("与患者关系", "41", "孙子", false),
                new JsqdDictModel("与患者关系", "42", "孙女", false),
                new JsqdDictModel("与患者关系", "43", "外孙子", false),
                new JsqdDictModel("与患者关系", "44", "外孙女", false),
                new JsqdDictModel("与患者关系", "45", "孙媳妇或外孙媳妇|孙媳妇|外孙媳妇", false),
                new JsqdDictModel("与患者关系", "46", "孙女婿或外孙女婿|孙女婿|外孙女婿", false),
                new JsqdDictModel("与患者关系", "47", "曾孙子或外曾孙子|曾孙子|外曾孙子", false),
                new JsqdDictModel("与患者关系", "48", "曾孙女或外曾孙女|曾孙女|外曾孙女", false),
                new JsqdDictModel("与患者关系", "49", "其他孙子、孙女、外孙子、外孙女", false),
                new JsqdDictModel("与患者关系", "50", "父母", false),
                new JsqdDictModel("与患者关系", "51", "父亲", false),
                new JsqdDictModel("与患者关系", "52", "母亲", false),
                new JsqdDictModel("与患者关系", "53", "公公", false),
                new JsqdDictModel("与患者关系", "54", "婆婆", false),
                new JsqdDictModel("与患者关系", "55", "岳父", false),
                new JsqdDictModel("与患者关系", "56", "岳母", false),
                new JsqdDictModel("与患者关系", "57", "继父或养父|继父|养父", false),
                new JsqdDictModel("与患者关系", "58", "继母或养母|继母|养母", false),
                new JsqdDictModel("与患者关系", "59", "其他父母关系|其他父母关系", false),
                new JsqdDictModel("与患者关系", "60", "祖父母、外祖父母|祖父母|外祖父母", false),
                new JsqdDictModel("与患者关系", "61", "祖父", false),
                new JsqdDictModel("与患者关系", "62", "祖母", false),
                new JsqdDictModel("与患者关系", "63", "外祖父", false),
                new JsqdDictModel("与患者关系", "64", "外祖母", false),
                new JsqdDictModel("与患者关系", "65", "配偶的祖父母、外祖父母|配偶的祖父母|外祖父母", false),
                new JsqdDictModel("与患者关系", "66", "曾祖父", false),
                new JsqdDictModel("与患者关系", "67", "曾祖母", false),
                new JsqdDictModel("与患者关系", "68", "配偶的曾祖父母、外曾祖父母|配偶的曾祖父母|外曾祖父母", false),
                new JsqdDictModel("与患者关系", "69", "其他祖父母和外祖父母关系|其他祖父母和外祖父母关系", false),
                new JsqdDictModel("与患者关系", "70", "兄、弟、姐、妹|兄|弟|姐|妹", false),
                new JsqdDictModel("与患者关系", "71", "兄", false),
                new JsqdDictModel("与患者关系", "72", "嫂", false),
                new JsqdDictModel("与患者关系", "73", "弟", false),
                new JsqdDictModel("与患者关系", "74", "弟媳", false),
                new JsqdDictModel("与患者关系", "75", "姐姐", false),
                new JsqdDictModel("与患者关系", "76", "姐夫", false),
                new JsqdDictModel("与患者关系", "77", "妹妹", false),
                new JsqdDictModel("与患者关系", "78", "妹夫", false),
                new JsqdDictModel("与患者关系", "79", "其他兄弟姐妹", false),
                new JsqdDictModel("与患者关系", "80", "其他", true),
                new JsqdDictModel("与患者关系", "81", "伯父", false),
                new JsqdDictModel("与患者关系", "82", "伯母", false),
                new JsqdDictModel("与患者关系", "83", "叔父", false),
                new JsqdDictModel("与患者关系", "84", "婶母", false),
                new JsqdDictModel("与患者关系", "85", "舅父", false),
                new JsqdDictModel("与患者关系", "86", "舅母", false),
                new JsqdDictModel("与患者关系", "87", "姨父", false),
                new JsqdDictModel("与患者关系", "88", "姨母", false),
                new JsqdDictModel("与患者关系", "89", "姑父", false),
                new JsqdDictModel("与患者关系", "90", "姑母", false),
                new JsqdDictModel("与患者关系", "91", "堂兄弟、堂姐妹|堂兄弟|堂姐妹", false),
                new JsqdDictModel("与患者关系", "92", "表兄弟、表姐妹|表兄弟|表姐妹", false),
                new JsqdDictModel("与患者关系", "93", "侄子", false),
                new JsqdDictModel("与患者关系", "94", "侄女", false),
                new JsqdDictModel("与患者关系", "95", "外甥", false),
                new JsqdDictModel("与患者关系", "96", "外甥女", false),
                new JsqdDictModel("与患者关系", "97", "其他亲属", false),
                new JsqdDictModel("与患者关系", "99", "非亲属", false),
                new JsqdDictModel("入院途径", "1", "急诊", false),
                new JsqdDictModel("入院途径", "2", "门诊", true),
                new JsqdDictModel("入院途径", "3", "其他医疗机构转入", false),
                new JsqdDictModel("入院途径", "9", "其他", false),
                new JsqdDictModel("科室", "A01", "预防保健科|预防科|保健科", false),
                new JsqdDictModel("科室", "A02", "全科医疗科|全科", false),
                new JsqdDictModel("科室", "A03", "内科", true),
                new JsqdDictModel("科室", "A04", "外科", false),
                new JsqdDictModel("科室", "A05", "妇产科|妇科|产科", false),
                new JsqdDictModel("科室", "A06", "妇女保健科", false),
                new JsqdDictModel("科室", "A07", "儿科", false),
                new JsqdDictModel("科室", "A08", "小儿外科", false),
                new JsqdDictModel("科室", "A09", "儿童保健科", false),
                new JsqdDictModel("科室", "A10", "眼科", false),
                new JsqdDictModel("科室", "A11", "耳鼻咽喉科", false),
                new JsqdDictModel("科室", "A12", "口腔科", false),
                new JsqdDictModel("科室", "A13", "皮肤科", false),
                new JsqdDictModel("科室", "A14", "医疗美容科|美容科", false),
                new JsqdDictModel("科室", "A15", "精神科", false),
                new JsqdDictModel("科室", "A16", "传染科", false),
                new JsqdDictModel("科室", "A17", "结核病科", false),
                new JsqdDictModel("科室", "A18", "地方病科", false),
                new JsqdDictModel("科室", "A19", "肿瘤科", false),
                new JsqdDictModel("科室", "A20", "急诊医学科", false),
                new JsqdDictModel("科室", "A21", "康复医学科", false),
                new JsqdDictModel("科室", "A22", "运动医学科", false),
                new JsqdDictModel("科室", "A23", "职业病科", false),
                new JsqdDictModel("科室", "A24", "临终关怀科", false),
                new JsqdDictModel("科室", "A26", "麻醉科", false),
                new JsqdDictModel("科室", "A27", "疼痛科", false),
                new JsqdDictModel("科室", "A28", "重症医学科", false),
                new JsqdDictModel("科室", "A30", "医学检验科", false),
                new JsqdDictModel("科室", "A31", "病理科", false),
                new JsqdDictModel("科室", "A32", "医学影像科", false),
                new JsqdDictModel("科室", "A50", "中医科", false),
                new JsqdDictModel("科室", "A51", "民族医学科", false),
                new JsqdDictModel("科室", "A52", "中西医结合科", false),
                new JsqdDictModel("科室", "A69", "其他业务科室|其他", false),
                new JsqdDictModel("离院方式", "1", "医嘱离院", true),
                new JsqdDictModel("离院方式", "2", "医嘱转院", false),
                new JsqdDictModel("离院方式", "3", "医嘱转社区卫生服务机构/乡镇卫生院", false),
                new JsqdDictModel("离院方式", "4", "非医嘱离院", false),
                new JsqdDictModel("离院方式", "5", "死亡", false),
                new JsqdDictModel("离院方式", "9", "其他", false),
                new JsqdDictModel("医疗收费项目类别", "1", "床位费", false),
                new JsqdDictModel("医疗收费项目类别", "2", "诊察费", false),
                new JsqdDictModel("医疗收费项目类别", "3", "检查费", false),
                new JsqdDictModel("医疗收费项目类别", "4", "化验费", false),
                new JsqdDictModel("医疗收费项目类别", "5", "治疗费", false),
                new JsqdDictModel("医疗收费项目类别", "6", "手术费", false),
                new JsqdDictModel("医疗收费项目类别", "7", "护理费", false),
                new JsqdDictModel("医疗收费项目类别", "8", "卫生材料费", false),
                new JsqdDictModel("医疗收费项目类别", "9", "西药费", false),
                new JsqdDictModel("医疗收费项目类别", "10", "中药饮片费", false),
                new JsqdDictModel("医疗收费项目类别", "11", "中成药费", false),
                new JsqdDictModel("医疗收费项目类别", "12", "一般诊疗费", false),
                new JsqdDictModel("医疗收费项目类别", "13", "挂号费", false),
                new JsqdDictModel("医疗收费项目类别", "14", "其他费", false),


            };
        }
    }
}
