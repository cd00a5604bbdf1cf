/*
 * Holds the code tables used by the e-prescription interface, each mapping a display name to a
 * service code. GetCfDictBm resolves a user-entered value by name, by code, or by the combined
 * "code.name" or "name.code" forms. SetDictCombo fills a combo box with "code.name" items, a form
 * GetCfDictBm accepts back. GetYBDictValue and GetChuFangDictValue rewrite the 项目值 column of rows
 * selected by 项目名称 in a name/value table.
 */
using SkqExtensions;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace Almenix.My医保电子处方流转.MyClass
{
    public class ChufangDict
    {

        //处方类别
        public static readonly Dictionary<string, string> _dict处方类别 = new Dictionary<string, string>()
        {
            {"门诊西药","1" },
            {"门诊中药饮片","2" },
            {"急诊西药","3" },
            {"急诊中药饮片","4" },
            {"儿科西药","5" },
            {"儿科中药饮片","6" },
            {"麻、精一","7" },
            {"精二","8" },
            {"中药饮片","9" },
            {"中成药","10" },
            {"其它","99" },
        };
        //医生职称
        public static readonly Dictionary<string, string> _dict医生职称 = new Dictionary<string, string>()
        {
            {"主任医师","231" },
            {"副主任医师","232" },
            {"主诊医师","233" },
            {"医师","234" },
            {"医士","235" },
        };

        //药师职称
        public static readonly Dictionary<string, string> _dict药师职称 = new Dictionary<string, string>()
        {
            {"执业药师","1" },
            {"卫生技术职称","2" },
            {"主任药师","2.1" },
            {"副主任药师","2.2" },
            {"主管药师","2.3" },
            {"药师","2.4" },
            {"药士","2.5" },
            {"主任医师","231" },
            {"副主任医师","232" },
            {"主诊医师","233" },
            {"医师","234" },
            {"医士","235" },
        };
        //途径
        public static readonly Dictionary<string, string> _dict途径 = new Dictionary<string, string>()
        {
            {"口服","1" },
            {"直肠给药","2" },
            {"舌下给药","3" },
            {"注射给药","4" },
            {"皮下注射","401" },
            {"皮内注射","402" },
            {"肌肉注射","403" },
            {"静脉注射或静脉滴注","404" },
            {"吸入给药","5" },
            {"局部用药","6" },
            {"椎管内用药","601" },
            {"关节腔内用药","602" },
            {"胸膜腔用药","603" },
            {"腹腔用药","604" },
            {"阴道用药","605" },
            {"气管内用药","606" },
            {"滴眼","607" },
            {"滴鼻","608" },
            {"喷喉","609" },
            {"含化","610" },
            {"敷伤口","611" },
            {"擦皮肤","612" },
            {"其他局部给药途径","699" },
            {"其他给药途径","9" },
        };
        //使用频次
        public static readonly Dictionary<string, string> _dict使用频次 = new Dictionary<string, string>()
        {
            {"每天一次","11|1" },
            {"每天二次","12|2" },
            {"每天三次","13|3" },
            {"每天四次","14|4" },
            {"每小时一次","31|24" },
            {"每2小时一次","32|12" },
            {"每4小时一次","33|6" },
            {"每6小时一次","35|4" },
            {"每8小时一次","36|3" },
            {"每12小时一次","37|2" },
            {"每晚一次","41|1" },
        };
        //处方审核状态
        public static readonly Dictionary<string, string> _dict处方审核状态 = new Dictionary<string, string>()
        {
            {"0","待审核" },
            {"1","审核通过" },
            {"2","审核不通过" },
        };

        /// <summary>
        /// An unknown lb leaves dict empty, so nothing matches and defAultValue is returned, with a
        /// prompt if isTs is set. For example, under 医生职称, "医师", "234", "234.医师" and "医师.234" all
        /// resolve to "234".
        /// </summary>
        public static string GetCfDictBm(string lb, string value, string defAultValue, bool isTs = false)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            switch (lb)
            {
                case "使用频次":
                    dict = _dict使用频次;
                    break;
                case "处方类别":
                    dict = _dict处方类别;
                    break;
                case "医生职称":
                    dict = _dict医生职称;
                    break;
                case "药师职称":
                    dict = _dict药师职称;
                    break;
                case "途径":
                    dict = _dict途径;
                    break;
                default:
                    break;
            }
            // The whole value is matched first, so codes such as "2.1" are not resolved through
            // their dot-separated parts.
            string valueStr = SkqConvert.ToStrTrim(value);
            // Matching is exact and case-sensitive after trimming the input. The first entry that
            // matches wins.
            foreach (var d in dict)
            {
                if (d.Key == valueStr || d.Value == valueStr || valueStr == $"{d.Value}.{d.Key}" || valueStr == $"{d.Key}.{d.Value}")
                {
                    return d.Value;
                }
            }
            // As a fallback, each dot-separated part is tried in turn. For example, "x.医士" skips
            // "x" and resolves "医士" to "235".
            string[] valueSz = valueStr.Split('.');
            foreach (string item in valueSz)
            {
                if (string.IsNullOrEmpty(item))
                {
                    continue;
                }
                foreach (var d in dict)
                {
                    if (d.Key == item || d.Value == item)
                    {
                        return d.Value;
                    }
                }
            }

            // The prompt lists the valid names, using the keys returned by GetDictKeys.
            if (isTs)
            {
                SkqMess.Message($"数据字典【{lb}】中没有找到【{value}】!\r\n正确值为：\r\n{string.Join(",", GetDictKeys(dict))}");
            }
            return defAultValue;
        }
        /// <summary>
        /// 将IC读出来的内容转换成电子处方转换用的编码
        /// </summary>
        public static void GetYBDictValue(ref DataTable dt, Dictionary<string, string> dict)
        {
            // Each key names a row in the 项目名称 column, and each value is the dictionary category
            // passed to GetYbDictMc. Only the first matching row is rewritten.
            foreach (var item in dict)
            {
                var drs = dt.Select($"项目名称='{item.Key}'");
                if (drs.Length != 0)
                {
                    var dr = drs[0];
                    // The looked-up result replaces the row's value unconditionally.
                    ZnHisInterface.MyYbPublic.GetYbDictMc(item.Value, SkqConvert.ToStrTrim(dr["项目值"]), out string result);
                    dr["项目值"] = result;
                }
            }
        }

        /// <summary>
        /// Only the first row named by the outer key is rewritten, and only when its trimmed value
        /// is a key of the inner dictionary. For example, value "1" with inner {"1":"X"} becomes
        /// "1.X". Other values are left unchanged.
        /// </summary>
        public static void GetChuFangDictValue(ref DataTable dt, Dictionary<string, Dictionary<string, string>> dict)
        {
            foreach (var item in dict)
            {
                var drs = dt.Select($"项目名称='{item.Key}'");
                if (drs.Length != 0)
                {
                    var dr = drs[0];
                    if (item.Value.ContainsKey(SkqConvert.ToStrTrim(dr["项目值"])))
                    {
                        dr["项目值"] = $"{SkqConvert.ToStrTrim(dr["项目值"])}.{item.Value[SkqConvert.ToStrTrim(dr["项目值"])]}";
                    }
                }
            }
        }

        /// <summary>
        /// Returns the names in enumeration order for display in lookup prompts.
        /// </summary>
        public static string[] GetDictKeys(Dictionary<string, string> dict)
        {
            var list = new List<string>();
            foreach (var item in dict)
            {
                list.Add(item.Key);
            }
            return list.ToArray();
        }
        /// <summary>
        /// Each item is shown as "code.name", for example "231.主任医师". The dictionary needs at least
        /// one entry, since the first item becomes the combo box text.
        /// </summary>
        public static void SetDictCombo(ComboBox com, Dictionary<string, string> dict)
        {
            com.Items.Clear();
            foreach (var item in dict)
            {
                com.Items.Add($"{item.Value}.{item.Key}");
            }
            com.Text = com.GetItemText(com.Items[0]);
        }
    }
}
