using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using SkqExtensions;
using ZnDatabaseConnection;

namespace znproc.MyClass
{
    /// <summary>
    /// 药品库存：单位换算，药房库存（yp_kcxxb 按批次，yp_kc 为小单位数量）发药扣减
    /// </summary>
    public static class YpKcClass
    {
        /// <summary>
        /// 小单位数量换算成中单位数量（YP_YPXXB.yp_xszx 为一个中单位含的小单位数）
        /// </summary>
        /// <param name="xmbm">药品项目编码 yp_xmbm</param>
        /// <param name="xdwSl">小单位数量</param>
        /// <param name="drYp">找到的药品信息行；找不到时不变</param>
        /// <returns>中单位数量；没有换算系数时为小单位数量</returns>
        public static decimal GetZdwSl(string xmbm, decimal xdwSl, ref DataRow drYp)
        {
            DataTable dt = new RunSqlCommon().GetDataTableSql("SELECT * FROM YP_YPXXB WHERE yp_xmbm=@xmbm", "YP_YPXXB",
                new Dictionary<string, object> { { "@xmbm", xmbm } });
            if (dt.Rows.Count == 0) { return xdwSl; }
            drYp = dt.Rows[0];
            decimal xszx = dt.Columns.Contains("yp_xszx") && drYp["yp_xszx"] != System.DBNull.Value ? System.Convert.ToDecimal(drYp["yp_xszx"]) : 0;
            return xszx > 0 ? xdwSl / xszx : xdwSl;
        }

        /// <summary>
        /// 处方明细每行的中单位数量（列“ADD中单位数量”），由小单位数量 xy_xdwl 按药品信息换算
        /// </summary>
        public static void GetZdwSl(ref DataTable dtCfq)
        {
            if (!dtCfq.Columns.Contains("ADD中单位数量")) dtCfq.Columns.Add("ADD中单位数量", typeof(decimal));
            foreach (DataRow dr in dtCfq.Rows)
            {
                DataRow drYp = null;
                dr["ADD中单位数量"] = GetZdwSl(dr["xmbm"].ToStrTrim(), dr["xy_xdwl"].ToDecimal(), ref drYp);
            }
        }

        /// <summary>
        /// 处方明细每行加上药品名称 yp_ypmc（YP_YPXXB.yp_mc）和药房可发库存 yp_kc（yp_kcxxb 未停用批次之和）
        /// </summary>
        public static void GetDtKcxxbFyKcSql(ref DataTable dtCfq)
        {
            if (!dtCfq.Columns.Contains("yp_ypmc")) dtCfq.Columns.Add("yp_ypmc", typeof(string));
            if (!dtCfq.Columns.Contains("yp_kc")) dtCfq.Columns.Add("yp_kc", typeof(decimal));
            RunSqlCommon run = new RunSqlCommon();
            foreach (DataRow dr in dtCfq.Rows)
            {
                var p = new Dictionary<string, object> { { "xmbm", dr["xmbm"].ToStrTrim() } };
                DataTable dtYp = run._iFreeSql.Ado.ExecuteDataTable("select yp_mc from YP_YPXXB where yp_xmbm=@xmbm", p);
                dr["yp_ypmc"] = dtYp.Rows.Count > 0 ? dtYp.Rows[0]["yp_mc"].ToStrTrim() : "";
                dr["yp_kc"] = run._iFreeSql.Ado.ExecuteScalar("select sum(yp_kc) from yp_kcxxb where yp_xmbm=@xmbm and yp_sy=0", p).ToDecimal();
            }
        }

        /// <summary>
        /// 门诊发药扣库存：处方明细行 drCfq 的小单位数量 xy_xdwl 按出库顺序 CKSX 从药房库存批次中扣减，
        /// 每个批次记一条发药明细（yp_yffymxjl，单据号为处方号 cf_cfh）。kcdt 返回用到的库存批次；库存不足时不扣，返回 false
        /// </summary>
        public static bool AddUpMzKcxxbJian(DataRow drCfmx, DataRow drCfq, string lx, ref DataTable kcdt)
        {
            RunSqlCommon run = new RunSqlCommon();
            string xmbm = drCfq["xmbm"].ToStrTrim();
            kcdt = run._iFreeSql.Ado.ExecuteDataTable("select * from yp_kcxxb where yp_xmbm=@xmbm and yp_kc>0 and yp_sy=0 order by CKSX, ID",
                new Dictionary<string, object> { { "xmbm", xmbm } });
            decimal sl = drCfq["xy_xdwl"].ToDecimal();
            if (kcdt.Rows.Cast<DataRow>().Sum(r => r["yp_kc"].ToDecimal()) < sl)
            {
                return false;
            }
            foreach (DataRow drKc in kcdt.Rows)
            {
                if (sl <= 0) break;
                decimal fysl = Math.Min(sl, drKc["yp_kc"].ToDecimal());
                sl -= fysl;
                run._iFreeSql.Ado.ExecuteNonQuery("update yp_kcxxb set yp_kc=yp_kc-@sl where ID=@id",
                    new Dictionary<string, object> { { "sl", fysl }, { "id", drKc["ID"] } });
                run._iFreeSql.Ado.ExecuteNonQuery("insert into yp_yffymxjl (djh, lx, feedetl_sn, yp_xmbm, yp_ypbm, yp_mc, fysl, fysj, kcid) values (@djh, @lx, @sn, @xmbm, @ypbm, @mc, @sl, @fysj, @kcid)",
                    new Dictionary<string, object>
                    {
                        { "djh", drCfmx["cf_cfh"].ToStrTrim() }, { "lx", lx }, { "sn", drCfq["feedetl_sn"].ToStrTrim() }, { "xmbm", xmbm },
                        { "ypbm", drCfq["ypmc"].ToStrTrim() }, { "mc", drCfq["xy_ym"].ToStrTrim() }, { "sl", fysl },
                        { "fysj", drCfmx["fysj"].ToDateTime() }, { "kcid", drKc["ID"] }
                    });
            }
            return true;
        }
    }
}
