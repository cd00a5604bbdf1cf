/*
 * Decides from the free-text drug allergy history whether a patient has an allergy. After
 * trimming, null, empty, "无", "否" and "不详" count as no allergy, and any other text counts as one.
 */
namespace znproc.ClassCf
{
    /// <summary>
    /// 处方界面公用判断
    /// </summary>
    public static class CfFrmClass
    {
        /// <summary>
        /// 药物过敏史是否为有过敏：空、“无”、“否”、“不详”为没有
        /// </summary>
        public static bool IsYwgm(string ywgms)
        {
            string s = (ywgms ?? "").Trim();
            return s != "" && s != "无" && s != "否" && s != "不详";
        }
    }
}
