/*
 * Works out which bill lines the pharmacy dispenses. A sy_set entry lists item types, GetYfFyWhere
 * turns that list into a DataTable filter, and GetCfqWhere applies the filter by removing rows
 * from the bill table that do not match.
 */
using System.Data;
using System.Linq;
using SkqExtensions;
using ZnCommon.ClassSySet;

namespace znproc.ClassYf
{
    /// <summary>
    /// 药房发药：哪些处方项目由药房发药（sy_set 中设置的项目类别）
    /// </summary>
    public static class ZnYkClass
    {
        /// <summary>
        /// 由 sy_set 项 itemName（值为项目类别 lx，逗号分隔）得到处方明细的过滤条件；未设置时为 mrWhere
        /// </summary>
        public static string GetYfFyWhere(string itemName, string mrWhere)
        {
            // Commas, full-width commas and "|" all separate the types, and empty pieces are
            // dropped. "a，b|c" gives a, b, c.
            string[] lxs = SySetClass.GetSySetModel(itemName).strvalue1.ToStrTrim()
                .Split(new[] { ',', '，', '|' }, System.StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToArray();
            if (lxs.Length == 0) return mrWhere;
            // Each type is quoted with embedded quotes doubled, so "a，b|c" gives "lx in
            // ('a','b','c')".
            return string.Format("lx in ({0})", string.Join(",", lxs.Select(s => "'" + s.Replace("'", "''") + "'")));
        }

        /// <summary>
        /// 处方明细只留符合条件（DataTable.Select 的写法）的行；条件为空时不变
        /// </summary>
        public static void GetCfqWhere(ref DataTable dtCfq, string where)
        {
            if (string.IsNullOrWhiteSpace(where) || dtCfq == null) return;
            // Except leaves the rows that fail the filter. ToList snapshots them, because removing
            // rows while iterating Rows would throw.
            foreach (DataRow dr in dtCfq.Rows.Cast<DataRow>().Except(dtCfq.Select(where)).ToList())
            {
                dtCfq.Rows.Remove(dr);
            }
        }
    }
}
