/*
 * Maps HIS fee names to national med_chrgitm_type codes through a fixed code-to-name table, and
 * every name it cannot match falls back to the other-fees code.
 */
using System.Collections.Generic;
using System.Linq;

namespace Almenix.MyClass
{
    /// <summary>
    /// 国家医保字典：医疗收费项目类别（med_chrgitm_type）
    /// </summary>
    public static class GuoJiaDict
    {
        /// <summary>
        /// 医疗收费项目类别：编码→名称
        /// </summary>
        public static readonly Dictionary<string, string> _dictFym = new Dictionary<string, string>
        {
            { "01", "床位费" }, { "02", "诊察费" }, { "03", "检查费" }, { "04", "化验费" }, { "05", "治疗费" },
            { "06", "手术费" }, { "07", "护理费" }, { "08", "卫生材料费" }, { "09", "西药费" }, { "10", "中药饮片费" },
            { "11", "中成药费" }, { "12", "一般诊疗费" }, { "13", "挂号费" }, { "14", "其他费" }
        };

        /// <summary>
        /// 按HIS费用名称取医疗收费项目类别编码，没有对应的为"14"（其他费）
        /// </summary>
        public static string GeGjybtFymBm(string fym)
        {
            // Matches the full name or the name without its trailing 费, so both 床位费 and 床位 give
            // 01; the names are unique, so at most one entry matches.
            var kv = _dictFym.FirstOrDefault(f => f.Value == fym || f.Value.TrimEnd('费') == fym);
            // When nothing matches, FirstOrDefault yields a default pair whose Key is null, so 药品
            // or a null fym gives 14.
            return kv.Key ?? "14";
        }
    }
}
