/*
 * Collects the medical-record front sheet of one inpatient stay into a dictionary keyed by item
 * name. GetZyblValue first takes two fields from the admission registration, then the first-table
 * row found by 住院号. That row's upid leads to the second and third tables. Fill copies plain
 * columns through the "项目名=列" lists, and Part cuts the tab-packed columns (diagnoses, operations,
 * head-injury scores) into numbered items.
 */
using System.Collections.Generic;
using System.Data;
using SkqExtensions;
using ZnDatabaseConnection;

namespace ZnHisInterface.BaClass
{
    /// <summary>
    /// 住院病历：一次住院的病案首页（tb_blfzxx1/2/3，即病案首页窗体所存）按首页的项目名取值
    /// </summary>
    public static class ZyBlClass
    {
        /// <summary>首页第一表（tb_blfzxx1）：项目名=列</summary>
        private static readonly string[] Blfzxx1 =
        {
            "住院号=xx_zyh", "床位号=xx_cwh", "病案号=xx_bah", "姓名=xx_xm", "性别=xx_xb", "年龄=xx_nl", "国籍=xx_gj",
            "不足周岁年龄=xx_nly", "民族=xx_mc", "身份证号=xx_sfz", "职业=xx_zy", "婚姻=xx_hyzk", "现住址=xx_xzz",
            "现住址_省=XZZ_SHENG", "现住址_市=XZZ_SHI", "现住址_县=XZZ_XIAN", "工作单位及地址=xx_gzdwdz", "工作单位电话=xx_gzdh",
            "工作单位邮编=xx_gzyb", "联系人姓名=xx_lxrxm", "联系人关系=xx_lxrgx", "联系人地址=xx_lxrdz", "联系人电话=xx_lxrdh",
            "医疗付费方式名称=blfffs", "入院途径=xx_rytj", "治疗类别=zllb", "入院科别=xx_rykb", "转科科别=xx_zkkb",
            "出院科别=xx_cykb", "住院天数=xx_zyts", "西医诊断名称=xx_mjzzd", "西医诊断编码=xx_ryzd", "中医诊断名称=zymjzzdmc",
            "中医诊断编码=zymjzzdbm", "出院状态=XX_XPH"
        };

        /// <summary>首页第二表（tb_blfzxx2）：项目名=列</summary>
        private static readonly string[] Blfzxx2 =
        {
            "血型=xx_xx", "RH=xx_rh", "科主任=xx_kzr", "主任医师=xx_zfrys", "主治医师=BAZZYS", "住院医师=BAZYYS", "责任护士=xx_zrfs",
            "进修医师=xx_jxys", "实习医师=xx_xsys", "编码员=xx_bmy"
        };

        /// <summary>手术栏（xx_ss01..）各段的项目名，次序同首页所存</summary>
        private static readonly string[] SsParts = { "编码", "日期", "级别", "名称", "术者", "1助", "2助", "切口愈合", "麻醉方式", "麻醉医师" };

        /// <summary>
        /// 住院号 zyh 的病案首页，按项目名（住院号、入院时间、西医诊断01编码、手术01名称…）放入 values；
        /// 医疗证号、主治医生取自住院登记（ZY_FZXXB）。没有来源的项目不在其中。
        /// </summary>
        public static void GetZyblValue(string zyh, out Dictionary<string, string> values)
        {
            // The dictionary is created before any query, so the caller always gets one: an
            // unknown 住院号 gives an empty dictionary.
            values = new Dictionary<string, string>();
            var runSql = new RunSqlCommon();
            // A null 住院号 is sent as "". The same parameter set serves both 住院号 queries.
            var param = new Dictionary<string, object> { { "@zyh", zyh ?? "" } };
            DataTable dtFzxx = runSql.GetDataTableSql("SELECT * FROM ZY_FZXXB WHERE ZY_ZYH=@zyh", "ZY_FZXXB", param);
            // Only the first row is read; without a registration row the two keys are simply
            // absent.
            if (dtFzxx.Rows.Count > 0)
            {
                values["医疗证号"] = dtFzxx.Rows[0]["XX_YLZH"].ToStrTrim();
                values["主治医生"] = dtFzxx.Rows[0]["ZZYS"].ToStrTrim();
            }

            DataTable dt1 = runSql.GetDataTableSql("SELECT * FROM TB_BLFZXX1 WHERE XX_ZYH=@zyh", "TB_BLFZXX1", param);
            // Without a first-table row there is no upid, so the second and third tables are not
            // read. The two registration keys may still be present.
            if (dt1.Rows.Count == 0) return;
            DataRow dr1 = dt1.Rows[0];
            Fill(values, dr1, Blfzxx1);
            values["出生日期"] = dr1["xx_csrq"].ToDateString();
            values["入院时间"] = dr1["xx_ryrq"].ToDateTimeString();
            values["出院时间"] = dr1["xx_cyrq"].ToDateTimeString();

            // upid from the first table is the key that joins the three front-sheet tables. The
            // third query reuses this parameter set.
            var upid = new Dictionary<string, object> { { "@upid", dr1["upid"].ToStrTrim() } };
            DataTable dt2 = runSql.GetDataTableSql("SELECT * FROM TB_BLFZXX2 WHERE UPID=@upid", "TB_BLFZXX2", upid);
            if (dt2.Rows.Count > 0)
            {
                DataRow dr2 = dt2.Rows[0];
                Fill(values, dr2, Blfzxx2);
                // Index 3 is the fourth tab segment of xx_blzd; a shorter value gives "".
                values["病理诊断4"] = Part(dr2["xx_blzd"], 3);
                // 出院诊断第 01..11 行为西医，第 12 行起为中医（主病、证候），各行为“名称\t编码\t入院病情”
                for (int i = 1; i <= 11; i++)
                {
                    // i=1 reads xx_cy11 into "西医诊断01名称"/"…编码", and i=11 reads xx_cy21. Segment 0
                    // is the name and 1 the code; the 入院病情 segment is not read.
                    values[string.Format("西医诊断{0:00}名称", i)] = Part(dr2["xx_cy" + (10 + i)], 0);
                    values[string.Format("西医诊断{0:00}编码", i)] = Part(dr2["xx_cy" + (10 + i)], 1);
                }
                for (int i = 1; i <= 12; i++)
                {
                    // i=1 reads xx_cy22 into "中医诊断01…", and i=12 reads xx_cy33.
                    values[string.Format("中医诊断{0:00}名称", i)] = Part(dr2["xx_cy" + (21 + i)], 0);
                    values[string.Format("中医诊断{0:00}编码", i)] = Part(dr2["xx_cy" + (21 + i)], 1);
                }
            }

            // The third table is read even when the second has no row.
            DataTable dt3 = runSql.GetDataTableSql("SELECT * FROM TB_BLFZXX3 WHERE UPID=@upid", "TB_BLFZXX3", upid);
            if (dt3.Rows.Count > 0)
            {
                DataRow dr3 = dt3.Rows[0];
                values["离院方式"] = dr3["xx_lrfs"].ToStrTrim();
                // xx_llssfz gives six items: segment 0 becomes "颅脑损伤患者1", and so on to 6.
                for (int i = 0; i < 6; i++) values["颅脑损伤患者" + (i + 1)] = Part(dr3["xx_llssfz"], i);
                // n runs 1..8, so the column is xx_ss01 to xx_ss08. Each segment takes its name
                // from SsParts at the same index; for example n=3, i=3 fills "手术03名称" from the
                // fourth segment of xx_ss03.
                for (int n = 1; n <= 8; n++)
                {
                    for (int i = 0; i < SsParts.Length; i++)
                    {
                        string value = Part(dr3["xx_ss0" + n], i);
                        // Only the 日期 segment is reformatted as a date; the other segments stay
                        // trimmed text.
                        values[string.Format("手术{0:00}{1}", n, SsParts[i])] = SsParts[i] == "日期" ? value.ToDateString() : value;
                    }
                }
            }
        }

        private static void Fill(Dictionary<string, string> values, DataRow dr, string[] fields)
        {
            foreach (string field in fields)
            {
                // Text left of '=' is the key and text right of it is the column. A column the row
                // lacks makes the DataRow indexer throw, and a key that already exists is
                // overwritten.
                string[] pair = field.Split('=');
                values[pair[0]] = dr[pair[1]].ToStrTrim();
            }
        }

        /// <summary>以 Tab 分段存放的首页项目的第 index 段，没有时为空</summary>
        private static string Part(object packed, int index)
        {
            // An index past the last segment returns "", so an empty or short column never throws;
            // for example "a\tb" with index 2 gives "".
            string[] parts = packed.ToStr().Split('\t');
            return index < parts.Length ? parts[index].Trim() : "";
        }
    }
}
