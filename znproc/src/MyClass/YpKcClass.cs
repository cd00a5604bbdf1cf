using System.Data;
using System.Collections.Generic;
using ZnDatabaseConnection;

namespace znproc.MyClass
{
    /// <summary>
    /// 药品库存：单位换算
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
    }
}
