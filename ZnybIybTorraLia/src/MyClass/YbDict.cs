/*
 * Static lookup tables that turn two-digit insurance codes into Chinese descriptions: _dict130 for
 * treatment categories and _akc021 for personnel benefit categories. Both are public static
 * Dictionary fields, so any change made through them is seen by all callers.
 */
using System.Collections.Generic;

namespace ZnybIybTorraLia.MyClass
{
    public class YbDict
    {
        /// <summary>
        /// All members are static, so no instance is needed to use the tables.
        /// </summary>
        public YbDict() { }

        /// <summary>
        /// Keys are two-digit strings and are all distinct. Lookup with the indexer throws
        /// KeyNotFoundException for an unknown code such as "99", while TryGetValue returns false.
        /// The listing order, for example "61" after "68", does not affect lookup.
        /// </summary>
        public static Dictionary<string, string> _dict130 = new Dictionary<string, string>() {
            {"11", "普通门诊"},
            {"12", "药店划卡"},
            {"13", "门诊慢性病"},
            {"15", "门诊重症病"},
            {"21", "普通住院"},
            {"32", "门诊手术"},
            {"36", "门诊统筹"},
            {"51", "自然分娩"},
            {"52", "怀孕28周以上终止妊娠"},
            {"53", "因死胎行破宫产引产术引产"},
            {"54", "人工干预分娩"},
            {"55", "剖腹产"},
            {"64", "怀孕未满16周终止妊娠"},
            {"67", "怀孕16周及以上未满28周终止妊娠"},
            {"68", "怀孕28周及以上引产"},
            {"61", "输精管结扎术"},
            {"62", "输卵管结扎术"},
            {"63", "输精管复通术"},
            {"65", "放置（取出）宫内节育器术"},
            {"66", "输卵管复通术，输精（卵）管复通术"},
            {"69", "怀孕未满16周终止妊娠-门诊"},
            {"71", "皮下埋植（取出）术"},
       };
        /// <summary>
        /// 接口192查询,人员待遇类型，下载到dt的字段为AKA121对应关系
        /// </summary>
        public static Dictionary<string, string> _akc021 = new Dictionary<string, string>() {
            {"51", "18周岁以下居民"},
            {"52", "在校学生"},
            {"53", "大学生"},
            {"54", "普通居民"},
            
            {"01", "农村建档立卡人员"},
            {"02", "特困供养人员"},
            {"03", "最低生活保障家庭成员"},
            {"04", "低收入家庭重病患者、60周岁（含）以上老年人"},
            {"05", "低收入家庭独生子女伤残、死亡家庭父母"},
            {"06", "因医疗自付费用过高导致家庭无力承担的患者"},
            {"07", "其他特殊困难人群"},

            {"11", "在职"},
            {"21", "退休"},
            {"31", "普通离休(非地市)"},
            {"33", "普通离休(地市级)"},
            {"34", "特殊离休"},
            
            {"60", "学生全额"},
            {"61", "低保学生"},
            {"62", "重残学生"},
            {"63", "普通居民"},
            {"64", "低保居民"},
            {"65", "伤残居民"},
            {"66", "学生大额"},
        };
    }
}
