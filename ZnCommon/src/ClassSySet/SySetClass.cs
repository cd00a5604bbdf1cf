using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZnDatabaseConnection;

namespace ZnCommon.ClassSySet
{
    /// <summary>One row of sy_set (a system setting by item name).</summary>
    public class SySetModel
    {
        public string itemname = "";
        public string strvalue1 = "";
        public string strvalue2 = "";
        public decimal numvalue1;
        public decimal numvalue2;
        public string memovalue1 = "";
        public string memovalue2 = "";
    }

    /// <summary>
    /// The system settings (sy_set), read once and kept in _dtSySet; setting _dtSySet to null
    /// makes the next call read them again.
    /// </summary>
    public static class SySetClass
    {
        private static DataTable dtSySet;

        public static DataTable _dtSySet
        {
            get { return dtSySet ?? (dtSySet = new RunSqlCommon().GetDataTableSql("SELECT * FROM sy_set", "sy_set")); }
            set { dtSySet = value; }
        }

        /// <summary>The row of that item name; false (and dr unchanged) when there is none.</summary>
        public static bool GetSySetDataRow(string itemName, ref DataRow dr)
        {
            DataRow row = _dtSySet?.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToString(r["ITEMNAME"]).Trim() == itemName);
            if (row == null) return false;
            dr = row;
            return true;
        }

        /// <summary>The setting of that item name; an item that is not set gives empty values.</summary>
        public static SySetModel GetSySetModel(string itemName)
        {
            DataRow dr = null;
            var model = new SySetModel { itemname = itemName };
            if (!GetSySetDataRow(itemName, ref dr)) return model;
            model.strvalue1 = Convert.ToString(dr["STRVALUE1"]).Trim();
            model.strvalue2 = Convert.ToString(dr["STRVALUE2"]).Trim();
            model.numvalue1 = dr["NUMVALUE1"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["NUMVALUE1"]);
            model.numvalue2 = dr["NUMVALUE2"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["NUMVALUE2"]);
            model.memovalue1 = Convert.ToString(dr["MEMOVALUE1"]);
            model.memovalue2 = Convert.ToString(dr["MEMOVALUE2"]);
            return model;
        }
    }

    /// <summary>A charge item type and the insurance catalogue category it belongs to.</summary>
    public class SySetYplxModel
    {
        public string xmlb { get; set; }
        public string ybmllb { get; set; }
    }

    /// <summary>
    /// The charge item types: sy_set item 项目类型, one "type|catalogue category" a line in
    /// MEMOVALUE1. Read from SySetClass, so resetting SySetClass._dtSySet reloads them too.
    /// </summary>
    public static class SySetYplxClass
    {
        public const string ItemName = "项目类型";

        public static List<SySetYplxModel> _sySetYplxList
        {
            get
            {
                return SySetClass.GetSySetModel(ItemName).memovalue1
                    .Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(line => line.Split('|'))
                    .Where(parts => parts[0].Trim() != "")
                    .Select(parts => new SySetYplxModel { xmlb = parts[0].Trim(), ybmllb = parts.Length > 1 ? parts[1].Trim() : "" })
                    .ToList();
            }
        }
    }
}
