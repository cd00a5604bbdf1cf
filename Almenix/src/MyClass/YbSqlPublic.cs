/*
 * Reads patient record data joined with insurance settlement tables and keeps the catalogue fields
 * of yp_ypxxb rows in step with GZ_YBXM. The query methods build one SELECT over tb_blfzxx1 with
 * left joins keyed on xx_zyh and append a caller-supplied WHERE text. GetDtZyCyData builds that
 * text from a date filter. GetGjYbxmModel reads the pipe-separated ybinfo cache of a yp_ypxxb row.
 * When that cache is stale, it looks the code up in GZ_YBXM and calls YbdmYpxxbSave, which
 * rewrites the row in memory and then updates the database. All SQL runs through one static
 * RunSqlCommon instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Almenix.Model;
using SkqExtensions;
using znproc.MyClass;
using ZnCommon.ZnClass;
using ZnCommon.MyControl;
using ZnDatabaseConnection.Model;

namespace Almenix.MyClass
{
    public class YbSqlPublic
    {
        /// <summary>
        /// Shared by every method here, including the FreeSql Ado object used for the parameterized
        /// update.
        /// </summary>
        static readonly ZnDatabaseConnection.RunSqlCommon _runSql = new ZnDatabaseConnection.RunSqlCommon();

        /// <summary>
        /// The where text is inserted verbatim after WHERE, so it must be a complete SQL condition
        /// over the aliases a, b, c, z, jz and js.
        /// </summary>
        public static DataTable GetDtGjJs(string where)
        {
            // MySql.GetFiels builds the column list from the table,alias pairs, and z.id is added
            // under the name zy_fzxxb_id.
            string files = MySql.GetFiels(new[]
            {
                "tb_blfzxx1,a",
                "tb_blfzxx2,b",
                "tb_blfzxx3,c",
                "zy_fzxxb,z",
                "gj_jz,jz",
                "gj_js,js"
            }) + ",z.id as zy_fzxxb_id";

            string sql =
                $" select {files} from tb_blfzxx1 a" +
                "  left join tb_blfzxx2 b on a.xx_zyh = b.upid" +
                "  left join tb_blfzxx3 c on a.xx_zyh = c.upid" +
                "  left join zy_fzxxb z on a.xx_zyh=z.zy_zyh" +
                "  left join gj_js js on js.id=(select top 1 id from gj_js where gj_js.ipt_otp_no=a.xx_zyh and (refd_setl_flag is null or refd_setl_flag='' or refd_setl_flag='0'))" +
                "  left join gj_jz jz on a.xx_zyh=jz.ipt_otp_no" +
                $"  where {where}";

            return _runSql.GetDataTableSql(sql, "tb_blfzxx1");
        }
        
        /// <summary>
        /// Uses the same join base as GetDtGjJs, but the settlement columns come from GZ_YBMAIN and
        /// are renamed below.
        /// </summary>
        static DataTable GetDtGzYbmain(string where)
        {
            string files = MySql.GetFiels(new[]
            {
                "tb_blfzxx1,a",
                "tb_blfzxx2,b",
                "tb_blfzxx3,c",
                "zy_fzxxb,z"
            }) + ",z.id as zy_fzxxb_id";

            // The prm_* columns are aliased to settlement field names such as mdtrt_id, setl_id
            // and psn_no. Fields with no source column get constants: '01' for psn_cert_type, ''
            // for naty, cvlserv_flag and medins_setl_id, and '0' for acct_mulaid_pay.
            files += ",js.prm_akc190 as mdtrt_id";
            files += ",js.prm_yka103 as setl_id";
            files += ",js.prm_aac001 as psn_no";
            files += ",js.prm_aac003 as psn_name";
            files += ",'01' as psn_cert_type";
            files += ",js.prm_aac002 as certno";
            files += ",js.prm_aac004 as gend";
            files += ",'' as naty";
            files += ",js.prm_aac006 as brdy";
            files += ",js.prm_akc023 as age";
            files += ",js.prm_ykb065 as insutype";
            files += ",js.prm_akc021 as psn_type";
            files += ",'' as cvlserv_flag";
            files += ",js.prm_aae036 as setl_time";
            files += ",js.prm_aka130 as med_type ";
            files += ",js.prm_yka055 as medfee_sumamt";
            files += ",js.prm_yka056 as fulamt_ownpay_amt";
            files += ",js.prm_yka057 as preselfpay_amt";
            files += ",js.prm_yka111 as inscp_scp_amt";
            files += ",js.prm_yka058 as act_pay_dedc";
            files += ",js.prm_yka248 as hifp_pay";
            files += ",js.prm_ykd523 as pool_prop_selfpay";
            files += ",js.prm_yke030 as cvlserv_pay";
            files += ",js.prm_yka062 as hifmi_pay";
            files += ",js.prm_005 as hifob_pay";
            files += ",js.prm_001 as maf_pay";
            files += ",js.hosp_part_amt as hosp_part_amt";
            files += ",js.prm_008 as oth_pay";
            files += ",js.prm_yka065 as acct_pay";
            files += ",js.psn_cash_pay as psn_cash_pay";
            files += ",js.prm_akc087 as balc";
            files += ",'0' as acct_mulaid_pay";
            files += ",'' as medins_setl_id";
            files += ",js.prm_ykb037 as clr_optins";
            files += ",js.prm_yka054 as clr_way";
            files += ",js.prm_yka316 as clr_type";

            string sql =
                $" select {files} from tb_blfzxx1 a" +
                "  left join tb_blfzxx2 b on a.xx_zyh = b.upid" +
                "  left join tb_blfzxx3 c on a.xx_zyh = c.upid" +
                "  left join zy_fzxxb z on a.xx_zyh=z.zy_zyh" +
                "  left join (select * from GZ_YBMAIN where isdelete is null or isdelete=0) js on a.xx_zyh=js.zy_zyh" +
                $"  where {where}";

            return _runSql.GetDataTableSql(sql, "tb_blfzxx1");
        }

        public static DataTable GetDtZyCyData(MyDateTime10 dtBegin, bool isCyrq)
        {
            // When isCyrq is true the filter is on z.xx_cyrq; otherwise it is on z.zy_rq with the
            // 年矫四 date type. ZnGeneral.GetQzrq turns dtBegin and the column into the condition.
            string qzrqSql = isCyrq
                ? ZnGeneral.GetQzrq(dtBegin, "z.xx_cyrq")
                : ZnGeneral.GetQzrq(dtBegin, "z.zy_rq", ZnDatabaseConnection.Model.SkqEnum.DateTimeType.年矫四);
            
            // Appended with a leading "and", so it relies on GetQzrq returning a condition. Only
            // records with ybbs equal to 2 are kept.
            qzrqSql += " and z.ybbs=2 ";
            
            return GetDtGjJs(qzrqSql);
        }
        
        public static DataRow GetGjJzDr(string ipt_otp_no)
        {
            // Single quotes are doubled and null becomes an empty string before the value goes
            // into the literal. When several rows match, only the first one returned is used, and
            // no match gives null.
            DataTable dt1 = _runSql.GetDataTableSql($"SELECT * FROM GJ_JZ WHERE ipt_otp_no='{(ipt_otp_no ?? "").Replace("'", "''")}'", "GJ_JZ");
            if (dt1.Rows.Count == 0)
            {
                return null;
            }

            return dt1.Rows[0];
        }
        
        public static bool GetGjYbxmModel(bool isTs, ref DataRow drYpxxb, out YbInfoModel ybInfoModel)
        {
            ybInfoModel = new YbInfoModel();
            string ypmc = drYpxxb["yp_ypmc"].ToStrTrim();

            string[] arr = drYpxxb["ybinfo"].ToStrTrim().Split('|');

            // The cache is used only when the name is non-blank, ybinfo has at least three parts
            // and part 0 equals yp_ypbm. For example, yp_ypbm X1 with ybinfo "X1|B|01" skips the
            // lookup, while "X2|B|01" or "X1|B" queries GZ_YBXM.
            if (string.IsNullOrWhiteSpace(ypmc) || arr.Length < 3 ||
                arr[0] != drYpxxb["yp_ypbm"].ToStrTrim())
            {
                DataTable dt2 = _runSql.GetDataTableSql($"select * from GZ_YBXM where YKA002='{drYpxxb["yp_ypbm"].ToStr().Replace("'", "''")}'",
                    "GZ_YBXM");
                if (dt2.Rows.Count == 0)
                {
                    if (isTs)
                    {
                        // isTs only decides whether the message is shown. The method returns false
                        // either way and leaves ybInfoModel empty.
                        SkqMess.Message("医保目录表未找到医保编码: " + drYpxxb["yp_ypbm"]);
                    }
                    return false;
                }

                // Only the first matching GZ_YBXM row is used. It overwrites yp_ypbm, yp_ypmc,
                // dirtype and ybinfo in the row and in the database.
                YbdmYpxxbSave(ref drYpxxb, dt2.Rows[0]);
            }

            // ybinfo and yp_ypmc are re-read because YbdmYpxxbSave may have rewritten them. If the
            // name is still blank, the model stays empty but the method still returns true.
            arr = drYpxxb["ybinfo"].ToStrTrim().Split('|');
            ypmc = drYpxxb["yp_ypmc"].ToStrTrim();
            if (!string.IsNullOrWhiteSpace(ypmc) && arr.Length > 2)
            {
                ybInfoModel.ybbm = arr[0];
                ybInfoModel.ybmc = ypmc;
                ybInfoModel.ybjx = arr[1];
                ybInfoModel.ybmldj = arr[2];
                // The catalogue category comes from yp_xmbm, not from the dirtype that
                // YbdmYpxxbSave stores.
                ybInfoModel.ybmllb = InterfaceMethod.GettYbmllbByYpXmbm(drYpxxb["yp_xmbm"].ToStrTrim());
            }

            return true;
        }
        
        /// <summary>
        /// 医保对码yp_ypxxb数据库保存
        /// </summary>
        /// <param name="drYpxxb">yp_ypxxb数据行(ref)</param>
        /// <param name="drGzYbxm">GZ_YBXM数据行</param>
        /// <param name="dictUp">药品类别（字典）</param>
        public static void YbdmYpxxbSave(ref DataRow drYpxxb, DataRow drGzYbxm, Dictionary<string, object> dictUp = null)
        {
            // dirtype is derived from YKA001 through InterfaceMethod.GettYbmllbByYka001.
            string dirType = InterfaceMethod.GettYbmllbByYka001(drGzYbxm["YKA001"].ToStrTrim());
            string ybdj = drGzYbxm["YKA751"].ToStrTrim().Replace("|", "");
            // The grade comes from YKA751 with pipes removed. Text containing 甲 gives 01,
            // otherwise text containing 乙 gives 02, and anything else, empty included, gives 03.
            if (ybdj.Contains("甲"))
            {
                ybdj = "01";
            }
            else if (ybdj.Contains("乙"))
            {
                ybdj = "02";
            }
            else
            {
                ybdj = "03";
            }

            drYpxxb["yp_ypbm"] = drGzYbxm["yka002"].ToStrTrim();
            drYpxxb["yp_ypmc"] = drGzYbxm["YKA003"].ToStrTrim().Replace("|", "");

            drYpxxb["dirtype"] = dirType;
            // ybinfo is YKA002|AKA070|grade, the three-part layout GetGjYbxmModel splits and
            // checks. Pipes are stripped from AKA070 and from the name so that the middle part
            // does not split.
            drYpxxb["ybinfo"] = $"{drGzYbxm["YKA002"].ToStrTrim()}|{drGzYbxm["AKA070"].ToStrTrim().Replace("|", "")}|{ybdj}";

            // These are the update parameters, and id selects the yp_ypxxb row to change.
            Dictionary<string, object> dict = new Dictionary<string, object>()
            {
                { "ypbm", drYpxxb["yp_ypbm"].ToStr() },
                { "ybmc", drYpxxb["yp_ypmc"].ToStrTrim() },
                { "dirtype", drYpxxb["dirtype"].ToStrTrim() },
                { "ybinfo", drYpxxb["ybinfo"].ToStrTrim() },
                { "id", drYpxxb["id"].ToStrTrim() },
            };

            string files = "";
            // Each extra key becomes ",key=@key" in the SET list and is added as a parameter, with
            // the key written into the SQL as a column name. A key that is already present, such
            // as id, makes Dictionary.Add throw before the update runs.
            if (dictUp != null && dictUp.Count > 0)
            {
                foreach (var kvp in dictUp)
                {
                    files += $",{kvp.Key}=@{kvp.Key}";
                    dict.Add(kvp.Key, kvp.Value);
                }
            }

            // The DataRow has already been changed at this point, so if the update throws, the row
            // in memory no longer matches the database.
            _runSql._iFreeSql.Ado.ExecuteNonQuery(
                $"update yp_ypxxb set yp_ypbm=@ypbm, yp_ypmc=@ybmc,dirtype=@dirtype,ybinfo=@ybinfo {files} where id=@id",
                dict);
        }
        
    }
}
