/*
 * Holds a fixed table of six import configurations, built once in the static constructor and
 * looked up by a category string. GetImportZb matches that string against six literals and returns
 * the shared ImportZb. GetImportFiels builds on GetImportZb to return a column-to-label dictionary
 * for the same category. Each ImportZb names a target table, a where text, a replacement
 * dictionary and an ordered list of ImportMx column entries. The configurations are static and
 * mutable, so they are shared state for the whole process rather than per-call copies.
 */
using System.Collections.Generic;

namespace Almenix.Model
{
    /// <summary>
    /// All members are static and no instance state is read, so callers go through the two static
    /// lookup methods.
    /// </summary>
    public class ImportData
    {
        /// <summary>
        /// Each of these six fields is assigned exactly once, in the static constructor below,
        /// which the runtime runs before the first call to GetImportZb or GetImportFiels.
        /// </summary>
        private static readonly ImportZb import西药中成药;
        private static readonly ImportZb import中药饮片;
        private static readonly ImportZb import中药配方颗粒;
        private static readonly ImportZb import医疗机构制剂;
        private static readonly ImportZb import医疗服务项目;
        private static readonly ImportZb import医用耗材;
        /// <summary>
        /// Matches lx exactly, with ordinal and case-sensitive string comparison, against the six
        /// category literals and returns the stored instance itself. A null or unknown lx falls to
        /// default and yields null, so callers must check. ImportZb and ImportMx expose public
        /// setters, so any change a caller makes to the returned object is seen by every later
        /// caller.
        /// </summary>
        public static ImportZb GetImportZb(string lx)
        {
            switch (lx)
            {
                case "西药中成药": return import西药中成药;
                case "中药饮片": return import中药饮片;
                case "中药配方颗粒": return import中药配方颗粒;
                case "医疗机构制剂": return import医疗机构制剂;
                case "医疗服务项目": return import医疗服务项目;
                case "医用耗材": return import医用耗材;
                // Null is the only signal of an unknown category; no exception is thrown.
                default:return null;
            }
        }

        /// <summary>
        /// Builds a new dictionary on every call from the configured fiels list, keyed by fielName
        /// with fielSm as value. The caller may modify the result without touching the shared
        /// configuration. For example, GetImportFiels("医疗服务项目") yields 16 entries, the first keyed
        /// "YKA002"; an unknown category returns null rather than an empty dictionary.
        /// </summary>
        public static Dictionary<string, string> GetImportFiels(string lx)
        {
            var zb = GetImportZb(lx);
            if (zb == null)
            {
                return null;
            }
            var returnDic = new Dictionary<string, string>();
            // Dictionary.Add throws ArgumentException on a repeated key, so every fielName within
            // one category's list must be unique, or this method fails for that category.
            // excelFielName is not carried into the result.
            foreach (var model in zb.fiels)
            {
                returnDic.Add(model.fielName, model.fielSm);
            }
            return returnDic;
        }

        /// <summary>
        /// Runs once per process before any static member is used, and fills the six readonly
        /// fields, which cannot be assigned after construction. Every configuration sets tableNmae
        /// to GZ_YBXM, and each one's where and replDict refer to column YKA001, which is also the
        /// last entry of each fiels list.
        /// </summary>
        static ImportData()
        {
            // 西药中成药
            #region
            ImportZb zjzb = new ImportZb();
            // lx repeats the category string that GetImportZb maps to this object. The switch does
            // not read lx, so the two must be kept in step by hand.
            zjzb.lx = "西药中成药";
            zjzb.tableNmae = "GZ_YBXM";
            // where is stored as a fixed condition text naming YKA001 and a quoted literal;
            // nothing is substituted into it here.
            zjzb.where = "YKA001='西药中成药'";
            // replDict maps column YKA001 to the same literal used in where; values are typed
            // object.
            zjzb.replDict = new Dictionary<string, object>()
            {
                {"YKA001", "西药中成药" }
            };
            // 34 entries, kept in List order, which is the order in which GetImportFiels adds
            // them. excelFielName is left null for every entry here and in the other five lists.
            zjzb.fiels = new List<ImportMx>()
            {
                new ImportMx(){ fielName="YKA002",fielSm="医保编码"},
                new ImportMx(){ fielName="YKA003",fielSm="医保名称"},
                new ImportMx(){ fielName="YKA459",fielSm="药监本位码"},
                new ImportMx(){ fielName="AKA070",fielSm="剂型"},
                new ImportMx(){ fielName="AKA074",fielSm="规格"},
                new ImportMx(){ fielName="YKA295",fielSm="单位"},
                new ImportMx(){ fielName="YKA829",fielSm="每次用量"},
                new ImportMx(){ fielName="YKA603",fielSm="使用频次"},
                new ImportMx(){ fielName="YKE054",fielSm="中成药标志"},
                new ImportMx(){ fielName="YAA027",fielSm="包装材质"},
                new ImportMx(){ fielName="YKA096",fielSm="包装规格"},
                new ImportMx(){ fielName="YAE375",fielSm="包装数量"},
                new ImportMx(){ fielName="YKA233",fielSm="给药途径"},
                new ImportMx(){ fielName="YKA430",fielSm="最小包装数量"},
                new ImportMx(){ fielName="YKA431",fielSm="最小包装单位"},
                new ImportMx(){ fielName="YKA601",fielSm="生产厂家"},
                new ImportMx(){ fielName="YKA007",fielSm="批准文号"},
                new ImportMx(){ fielName="YKD110",fielSm="市场状态"},
                new ImportMx(){ fielName="YKA096_TJ",fielSm="基本药物标志"},
                new ImportMx(){ fielName="YKA459_JM",fielSm="儿童用药"},
                new ImportMx(){ fielName="YKA751",fielSm="甲乙类"},
                new ImportMx(){ fielName="YKA604",fielSm="药品类别名称"},
                new ImportMx(){ fielName="YAE036",fielSm="国家药品编号"},
                new ImportMx(){ fielName="YKA096_GS",fielSm="有效标志"},
                new ImportMx(){ fielName="YKA459_GS",fielSm="唯一记录号"},
                new ImportMx(){ fielName="YKA096_LX",fielSm="非处方药标志"},
                new ImportMx(){ fielName="AAALSH",fielSm="版本名称"},
                new ImportMx(){ fielName="YKA609",fielSm="说明"},
                new ImportMx(){ fielName="YKE103",fielSm="备注"},
                new ImportMx(){ fielName="AAE030",fielSm="开始日期"},
                new ImportMx(){ fielName="AAE031",fielSm="结束日期"},
                new ImportMx(){ fielName="YKA096_JM",fielSm="数据创建时间"},
                new ImportMx(){ fielName="YKA459_LX",fielSm="数据更新时间"},
                new ImportMx(){ fielName="YKA001",fielSm="目录类别"},

            };
            import西药中成药 = zjzb;
            #endregion

            // 中药饮片
            #region
            ImportZb zyzb = new ImportZb();
            zyzb.lx = "中药饮片";
            zyzb.tableNmae = "GZ_YBXM";
            zyzb.where = "YKA001='中药饮片'";
            zyzb.replDict = new Dictionary<string, object>()
            {
                {"YKA001", "中药饮片" }
            };
            // 25 entries. Several column names reappear from the list above with a different
            // fielSm label, for example YKA604 and YKA233, so a column's label depends on the
            // category.
            zyzb.fiels = new List<ImportMx>()
            {
                new ImportMx(){ fielName="YKA002",fielSm="医保编码"},
                new ImportMx(){ fielName="YKA003",fielSm="医保名称"},
                new ImportMx(){ fielName="YKA604",fielSm="药材名称"},
                new ImportMx(){ fielName="YKA233",fielSm="药用部位"},
                new ImportMx(){ fielName="YKA829",fielSm="用法与用量"},
                new ImportMx(){ fielName="YKA389",fielSm="性味与归经"},
                new ImportMx(){ fielName="YKA430",fielSm="最小包装数量"},
                new ImportMx(){ fielName="YKA431",fielSm="最小包装单位"},
                new ImportMx(){ fielName="YKA295",fielSm="单位"},
                new ImportMx(){ fielName="YKL824",fielSm="功能主治"},
                new ImportMx(){ fielName="YKE103",fielSm="炮制方法"},
                new ImportMx(){ fielName="YAA027",fielSm="功效分类"},
                new ImportMx(){ fielName="YKA096",fielSm="药材种来源"},
                new ImportMx(){ fielName="YKA603",fielSm="药材科来源"},
                new ImportMx(){ fielName="YKA609",fielSm="医保支付政策"},
                new ImportMx(){ fielName="YKA751",fielSm="甲乙类"},
                new ImportMx(){ fielName="YKA459",fielSm="单复方标志"},
                new ImportMx(){ fielName="YKA096_GS",fielSm="有效标志"},
                new ImportMx(){ fielName="YKA459_GS",fielSm="唯一记录号"},
                new ImportMx(){ fielName="AAALSH",fielSm="版本名称"},
                new ImportMx(){ fielName="AAE030",fielSm="开始日期"},
                new ImportMx(){ fielName="AAE031",fielSm="结束日期"},
                new ImportMx(){ fielName="YKA096_JM",fielSm="数据创建时间"},
                new ImportMx(){ fielName="YKA459_LX",fielSm="数据更新时间"},
                new ImportMx(){ fielName="YKA001",fielSm="目录类别"},

            };
            import中药饮片 = zyzb;
            #endregion

            // 中药配方颗粒
            #region
            ImportZb zypfklzb = new ImportZb();
            zypfklzb.lx = "中药配方颗粒";
            zypfklzb.tableNmae = "GZ_YBXM";
            zypfklzb.where = "YKA001='中药饮片'";
            zypfklzb.replDict = new Dictionary<string, object>()
            {
                {"YKA001", "中药饮片" }
            };
            // 14 entries, the shortest list, and the only one without AAE030 or AAE031 entries.
            zypfklzb.fiels = new List<ImportMx>()
            {
                new ImportMx(){ fielName="YKA002",fielSm="医保编码"},
                new ImportMx(){ fielName="YKA003",fielSm="医保名称"},
                new ImportMx(){ fielName="AKA074",fielSm="规格"},
                new ImportMx(){ fielName="YKA096",fielSm="包装规格"},
                new ImportMx(){ fielName="YKA007",fielSm="执行标准"},
                new ImportMx(){ fielName="YAA027",fielSm="保质期"},
                new ImportMx(){ fielName="YKA295",fielSm="单位"},
                new ImportMx(){ fielName="YKA601",fielSm="生产厂家"},
                new ImportMx(){ fielName="YKA604",fielSm="中药饮片名称"},
                new ImportMx(){ fielName="YAE036",fielSm="中药饮片代码"},
                new ImportMx(){ fielName="YKA096_TJ",fielSm="上市备案号"},
                new ImportMx(){ fielName="YKA459_JM",fielSm="上市备案时间"},
                new ImportMx(){ fielName="YKA751",fielSm="甲乙类"},
                new ImportMx(){ fielName="YKA001",fielSm="目录类别"},
            };
            import中药配方颗粒 = zypfklzb;
            #endregion

            // 医疗机构制剂
            #region
            ImportZb yljgzjzb = new ImportZb();
            yljgzjzb.lx = "医疗机构制剂";
            yljgzjzb.tableNmae = "GZ_YBXM";
            yljgzjzb.where = "YKA001='医疗机构制剂'";
            yljgzjzb.replDict = new Dictionary<string, object>()
            {
                {"YKA001", "医疗机构制剂" }
            };
            // 27 entries; YKD110 and YKA603 reuse column names that the first list labels
            // differently.
            yljgzjzb.fiels = new List<ImportMx>()
            {
                new ImportMx(){ fielName="YKA002",fielSm="医保编码"},
                new ImportMx(){ fielName="YKA003",fielSm="医保名称"},
                new ImportMx(){ fielName="AKA070",fielSm="剂型"},
                new ImportMx(){ fielName="AKA074",fielSm="规格"},
                new ImportMx(){ fielName="YKA096_LX",fielSm="制剂类别"},
                new ImportMx(){ fielName="YAA027",fielSm="包装材质"},
                new ImportMx(){ fielName="YKA096",fielSm="包装规格"},
                new ImportMx(){ fielName="YKA389",fielSm="说明书"},
                new ImportMx(){ fielName="YAE375",fielSm="包装数量"},
                new ImportMx(){ fielName="YKA430",fielSm="最小包装数量"},
                new ImportMx(){ fielName="YKA431",fielSm="最小包装单位"},
                new ImportMx(){ fielName="YKA295",fielSm="最小制剂单位"},
                new ImportMx(){ fielName="YKA601",fielSm="生产厂家"},
                new ImportMx(){ fielName="YKA007",fielSm="批准文号"},
                new ImportMx(){ fielName="YKD110",fielSm="许可证号"},
                new ImportMx(){ fielName="AAALSH",fielSm="版本名称"},
                new ImportMx(){ fielName="YKA459_JM",fielSm="儿童用药"},
                new ImportMx(){ fielName="YKA603",fielSm="老年患者用药"},
                new ImportMx(){ fielName="YKA751",fielSm="甲乙类"},
                new ImportMx(){ fielName="AAE030",fielSm="开始时间"},
                new ImportMx(){ fielName="AAE031",fielSm="结束时间"},
                new ImportMx(){ fielName="YKA096_GS",fielSm="有效标志"},
                new ImportMx(){ fielName="YKA459_GS",fielSm="唯一记录号"},
                new ImportMx(){ fielName="YKA096_JM",fielSm="数据创建时间"},
                new ImportMx(){ fielName="YKA459_LX",fielSm="数据更新时间"},
                new ImportMx(){ fielName="YKE103",fielSm="备注"},
                new ImportMx(){ fielName="YKA001",fielSm="目录类别"},
            };
            import医疗机构制剂 = yljgzjzb;
            #endregion

            // 医疗服务项目
            #region
            ImportZb yljgfwxmzb = new ImportZb();
            yljgfwxmzb.lx = "医疗服务项目";
            yljgfwxmzb.tableNmae = "GZ_YBXM";
            yljgfwxmzb.where = "YKA001='医疗服务项目'";
            yljgfwxmzb.replDict = new Dictionary<string, object>()
            {
                {"YKA001", "医疗服务项目" }
            };
            // 16 entries, with no YKA601 or AKA074 column.
            yljgfwxmzb.fiels = new List<ImportMx>()
            {
                new ImportMx(){ fielName="YKA002",fielSm="医保编码"},
                new ImportMx(){ fielName="YKA003",fielSm="医保名称"},
                new ImportMx(){ fielName="YKA295",fielSm="单位"},
                new ImportMx(){ fielName="YKA096_LX",fielSm="服务项目类别"},
                new ImportMx(){ fielName="YAE036",fielSm="国家医保编码"},
                new ImportMx(){ fielName="YKA604",fielSm="地方项目名称"},
                new ImportMx(){ fielName="YKA389",fielSm="除外内容"},
                new ImportMx(){ fielName="YKL824",fielSm="项目内涵"},
                new ImportMx(){ fielName="YKA609",fielSm="项目说明"},
                new ImportMx(){ fielName="YKA751",fielSm="甲乙类"},
                new ImportMx(){ fielName="YKA096_GS",fielSm="有效标志"},
                new ImportMx(){ fielName="AAALSH",fielSm="版本名称"},
                new ImportMx(){ fielName="AAE030",fielSm="开始日期"},
                new ImportMx(){ fielName="AAE031",fielSm="结束日期"},
                new ImportMx(){ fielName="YKE103",fielSm="备注"},
                new ImportMx(){ fielName="YKA001",fielSm="目录类别"},
            };
            import医疗服务项目 = yljgfwxmzb;
            #endregion

            // 医用耗材
            #region
            ImportZb yyhczb = new ImportZb();
            yyhczb.lx = "医用耗材";
            yyhczb.tableNmae = "GZ_YBXM";
            yyhczb.where = "YKA001='医用耗材'";
            yyhczb.replDict = new Dictionary<string, object>()
            {
                {"YKA001", "医用耗材" }
            };
            // 20 entries; YKA431 appears here without a YKA430 entry.
            yyhczb.fiels = new List<ImportMx>()
            {
                new ImportMx(){ fielName="YKA002",fielSm="医保编码"},
                new ImportMx(){ fielName="YKA003",fielSm="医保名称"},
                new ImportMx(){ fielName="YKA604",fielSm="耗材分类"},
                new ImportMx(){ fielName="AKA074",fielSm="规格"},
                new ImportMx(){ fielName="YAA027",fielSm="耗材材质"},
                new ImportMx(){ fielName="YKA233",fielSm="耗材特征"},
                new ImportMx(){ fielName="YKA096",fielSm="包装规格"},
                new ImportMx(){ fielName="YAE375",fielSm="包装数量"},
                new ImportMx(){ fielName="YKA431",fielSm="包装单位"},
                new ImportMx(){ fielName="YKA295",fielSm="单位"},
                new ImportMx(){ fielName="YKA601",fielSm="生产厂家"},
                new ImportMx(){ fielName="YKA007",fielSm="注册备案号"},
                new ImportMx(){ fielName="YKA751",fielSm="甲乙类"},
                new ImportMx(){ fielName="YKA096_GS",fielSm="有效标志"},
                new ImportMx(){ fielName="AAALSH",fielSm="版本名称"},
                new ImportMx(){ fielName="YKA459_JM",fielSm="灭菌标志"},
                new ImportMx(){ fielName="AAE030",fielSm="开始日期"},
                new ImportMx(){ fielName="AAE031",fielSm="结束日期"},
                new ImportMx(){ fielName="YKE103",fielSm="备注"},
                new ImportMx(){ fielName="YKA001",fielSm="目录类别"},
            };
            // After this last assignment all six fields are set, so GetImportZb returns null only
            // for an unrecognised lx.
            import医用耗材 = yyhczb;
            #endregion
        }
    }

    /// <summary>
    /// Plain mutable configuration holder. Instances built by ImportData are shared, so setting a
    /// property changes it for every user.
    /// </summary>
    public class ImportZb
    {
        /// <summary>
        /// Category string; ImportData's lookup does not read it.
        /// </summary>
        public string lx { get; set; }
        /// <summary>
        /// Target table name, spelled as declared; all six configurations set GZ_YBXM.
        /// </summary>
        public string tableNmae { get; set; }
        /// <summary>
        /// Condition text on YKA001, stored verbatim.
        /// </summary>
        public string where { get; set; }
        /// <summary>
        /// Column-to-value pairs; each configuration holds one pair, for YKA001.
        /// </summary>
        public Dictionary<string, object> replDict { get; set; }
        /// <summary>
        /// Ordered column entries. GetImportFiels iterates these and requires fielName values to be
        /// unique within one list.
        /// </summary>
        public List<ImportMx> fiels { get; set; }
    }

    /// <summary>
    /// One column entry: a column code, its label, and an optional spreadsheet column name.
    /// </summary>
    public class ImportMx
    {
        /// <summary>
        /// Column code; becomes the dictionary key in GetImportFiels.
        /// </summary>
        public string fielName { get; set; }
        /// <summary>
        /// Label text; becomes the dictionary value in GetImportFiels.
        /// </summary>
        public string fielSm { get; set; }
        /// <summary>
        /// excel的字段名称
        /// </summary>
        public string excelFielName { get; set; }
    }
}
