/*
 * Loads, for one insurance interface, which YP_YPXXB columns hold its insurance code and its
 * self-pay ratio. The values are read once in the constructor from CF_FKFSSET and exposed as
 * readonly fields.
 */
using System.Collections.Generic;
using System.Data;
using SkqExtensions;
using ZnDatabaseConnection;

namespace znproc.MyClass
{
    /// <summary>
    /// 付款方式设置（CF_FKFSSET）中一个医保接口的设置：该接口的医保编码、自付比例存放在药品项目信息表（YP_YPXXB）的哪一列
    /// </summary>
    public class FkfssetClass
    {
        /// <summary>
        /// 医保接口（CF_FKFSSET.YBJK）
        /// </summary>
        public readonly string _ybjk;

        /// <summary>
        /// YP_YPXXB 中存放本接口医保编码的列，未设置时为 YP_YPBM
        /// </summary>
        public readonly string _ybbmFielName = "YP_YPBM";

        /// <summary>
        /// YP_YPXXB 中存放本接口自付比例的列，未设置时为空
        /// </summary>
        public readonly string _ybzfFielName = "";

        public FkfssetClass(string ybjk)
        {
            _ybjk = ybjk;
            // The interface name is passed as a named parameter. If several rows match, only the
            // first is used.
            DataTable dt = new RunSqlCommon()._iFreeSql.Ado.ExecuteDataTable("select YBBMFIEL,YBZFFIEL from CF_FKFSSET where YBJK=@ybjk",
                new Dictionary<string, object> { { "ybjk", ybjk } });
            if (dt != null && dt.Rows.Count > 0)
            {
                // A blank YBBMFIEL keeps the YP_YPBM default. YBZFFIEL is copied as-is, so a blank
                // value leaves it "".
                if (dt.Rows[0]["YBBMFIEL"].ToStrTrim() != "") _ybbmFielName = dt.Rows[0]["YBBMFIEL"].ToStrTrim();
                _ybzfFielName = dt.Rows[0]["YBZFFIEL"].ToStrTrim();
            }
        }
    }
}
