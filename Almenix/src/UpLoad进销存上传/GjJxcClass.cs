/*
 * Helpers for uploading pharmacy stock movements and their drug traceability codes to the
 * insurance interface. GetUploadWhere builds a filter on an upload-flag column. GetYpzsm turns a
 * comma-separated code string into dictionaries and attaches them to the request object. UpLoad
 * sends the request and, on success, sets that flag on the source row. The other helpers look up
 * the supplier, the insurance code and unit data for the same screens, and all database access
 * goes through one shared static RunSqlCommon.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Dynamic;
using System.Windows.Forms;
using System.Data;
using FreeSql;
using ZnDatabaseConnection;
using Newtonsoft.Json;
using SkqExtensions;
using ZnHisInterface;
using ZnHisInterface.YbSeting;
using ZnHisInterface.Enum;
using Almenix.MyClass;

namespace Almenix.UpLoad进销存上传
{
    public class GjJxcClass
    {
        /// <summary>
        /// One instance shared by every static method here; it is used both through its FreeSql Ado
        /// object and through its own ExecuteNonQuery.
        /// </summary>
        private static readonly RunSqlCommon _runsql = new RunSqlCommon();
        /// <summary>
        /// 获取上传条件
        /// </summary>
        /// <param name="combox"></param>
        /// <param name="uploadFielName">A.yp_upload1 誊写追溯码，否则传 A.sfshchsyp</param>
        /// <returns></returns>
        public static string GetUploadWhere(ComboBox combox, string uploadFielName = "A.yp_upload1")
        {
            // Any combo text other than the two handled values leaves this empty, so no upload
            // filter is applied.
            string where = "";

            // The result starts with " and " so it can be appended to an existing WHERE clause; a
            // NULL flag counts as not uploaded.
            if (combox.Text == "未上传")
                where =
                    $" and ({uploadFielName} IS NULL OR {uploadFielName}={ZnCommon.ZnClass.MySql.SqlBit(false)})";
            else if (combox.Text == "已上传")
                where = $" and {uploadFielName}={ZnCommon.ZnClass.MySql.SqlBit(true)}";
            return where;
        }

        /// <summary>
        /// 进销存药品追溯码上传
        /// </summary>
        /// <param name="infno"></param>
        /// <param name="inData"></param>
        /// <param name="tableName"></param>
        /// <param name="id"></param>
        /// <param name="tsMc"></param>
        /// <param name="fielUploadName">yp_upload1 追溯码，其他传：sfshchsyp</param>
        /// <param name="iCount">传引用，返回上传的次数</param>
        /// <returns></returns>
        public static bool UpLoad(string infno, object inData, string tableName, object id, object tsMc,
            string fielUploadName, ref int iCount)
        {
            //调用智能平台进销存上传

            bool bl;
            // The upload only decides which interface call carries the request; the flag update
            // below is the same for both.
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.省医保代理服务)
            {
                bl = MyClass.InterfaceMethod._Jxcload(infno, inData, out string _);
            }
            else
            {
                bl = MyClass.InterfaceMethod._runUpload(infno, "", inData);
            }

            // On failure the row flag and iCount stay unchanged, so the record still matches the
            // "未上传" filter.
            if (bl)
            {
                iCount++;
                // The column name is matched case-insensitively; the trace-code flag goes through
                // EditLoadBs with isTs false, so no message box appears during batch uploads.
                if (fielUploadName.ToLower() == "yp_upload1")
                {
                    EditLoadBs(tableName, id.ToInt(), false, true);
                }
                else
                {
                    _runsql._iFreeSql.Ado.ExecuteNonQuery(
                        $"Update {tableName} set {fielUploadName}={ZnCommon.ZnClass.MySql.SqlBit(true)} where id=@id",
                        new Dictionary<string, object>() { { "id", id } });
                }
            }

            return bl;
        }

        /// <summary>
        /// 修改药品入库回退单上传标记
        /// </summary>
        /// <param name="id"></param>
        /// <param name="isTs"></param>
        /// <param name="isUpload"></param>
        /// <param name="fielName">上传的字段</param>
        public static void EditLoadBs(string tableName, int id, bool isTs, bool isUpload, string fielName = "yp_upload1")
        {
            // Called by UpLoad with isUpload true, and can also set the flag back to false when
            // isUpload is false.
            _runsql.ExecuteNonQuery(
                $"Update {tableName} set {fielName}={ZnCommon.ZnClass.MySql.SqlBit(isUpload)} where id={id}");

            // isTs shows a notice that only the flag changed and nothing was sent.
            if (isTs)
            {
                SkqMess.Message("上传标记修改成功，但未上传!");
            }
        }

        /// <summary>
        /// 获取省医保编码，去除_SI
        /// </summary>
        /// <param name="ybbm"></param>
        /// <returns></returns>
        public static string GetSdsYbbm(string ybbm)
        {
            // Only one three-character suffix is removed: "X001_SI" becomes "X001", and a code
            // without either suffix is returned as is.
            if (ybbm.EndsWith("_SI") || ybbm.EndsWith("-SI"))
            {
                ybbm = ybbm.Substring(0, ybbm.Length - 3);

            }

            return ybbm;
        }

        /// <summary>
        /// 获取供应商
        /// </summary>
        /// <param name="xmbm"></param>
        /// <returns></returns>
        public static string[] GetGys(string xmbm)
        {
            // Takes the newest stock-in detail row for the item by id, skipping stock-take rows
            // (supplier '盘点'); because only c.* is selected, "id" below is the supplier table's
            // id.
            string sql = @"select top 1 c.* from yp_rkschedule a 
 left join yp_rkmain b on a.rz_rkdh=b.rz_rkdh
 left join YP_GHS c ON B.RZ_GHS=C.GH_QM
where a.yp_xmbm=@yp_xmbm and b.rz_ghs<>'盘点' order by a.id desc";
            var dt = _runsql._iFreeSql.Ado.ExecuteDataTable(sql, new Dictionary<string, object>()
                { { "yp_xmbm", xmbm } });
            if (dt.Rows.Count > 0)
            {
                return new string[] { dt.Rows[0]["id"].ToStrTrim(), dt.Rows[0]["GH_QM"].ToStrTrim() };
            }

            // No stock-in history gives two empty strings rather than null, so callers can index
            // the array safely.
            return new string[] { "", "" };

        }


        /// <summary>
        /// 封装药品追溯码
        /// </summary>
        /// <param name="ypzsms">追溯码集合，逗号分割</param>
        /// <param name="isCl"><see cref="bool"/> 处理方式，是盘点，是入库,gjSaveConvert返回的结果</param>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool GetYpzsm(ref object inData, bool isCl,string ypzsms, out List<IDictionary<string, object>> list)
        {
            // The list is always produced first; the request object is only changed for some
            // interface types.
            var bl = GetYpzsm(isCl, ypzsms, out list);

            // The list is attached as drugtracinfo when the type is none of the six listed, or is
            // 重庆涪陵; the six listed types do not get it.
            if (YbSetClass._ybSetModel.InterfaceType != YbTypeEnums.安顺3_3_6
                && YbSetClass._ybSetModel.InterfaceType != YbTypeEnums.重庆渝东南
                && YbSetClass._ybSetModel.InterfaceType != YbTypeEnums.襄阳
                && YbSetClass._ybSetModel.InterfaceType != YbTypeEnums.省医保代理服务
                && YbSetClass._ybSetModel.InterfaceType != YbTypeEnums.集采直采
                && YbSetClass._ybSetModel.InterfaceType != YbTypeEnums.广东云 || YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.重庆涪陵)
                ((dynamic)inData).drugtracinfo = list;
            else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.贵州省)
                ((dynamic)inData).drug_trac_info = list;
            return bl;
        }


        public static bool GetYpzsm(bool isCl, string ypzsms, out List<IDictionary<string, object>> list)
        {
            // Empty or blank input counts as success with an empty list.
            list = new List<IDictionary<string, object>>();

            if (string.IsNullOrWhiteSpace(ypzsms))
            {
                return true;
            }
            else
            {
                string[] arr = ypzsms.Split(',');
                foreach (var ypzsm in arr)
                {
                    // In stock-take or stock-in mode the part after '*' is a repeat count:
                    // "A*3,B*2" yields five entries, three for A and two for B.
                    string[] ypzsmArr = ypzsm.Split(new char[] { '*' });//夹*,不收追溯码的
                    string zsm = ypzsmArr[0];
                    // Blank entries, such as from a trailing comma, are skipped.
                    if (string.IsNullOrWhiteSpace(zsm))
                    {
                        continue;
                    }
                    if (isCl)
                    {
                        // Processed mode needs exactly one '*' per code; one bad entry stops the
                        // whole parse and returns false after a message.
                        if(ypzsmArr.Length!=2)
                        {
                            SkqMess.Message("请重新修改追溯码!");
                            return false;
                        }
                        AddYpzsmDict(ref list, zsm, ypzsmArr[1].ToInt());
                    }
                    else
                    {
                        // In unprocessed mode any '*' suffix is ignored, so "A*3" adds A once.
                        AddYpzsmDict(ref list, zsm, 1);
                    }
                }
                // Non-blank input that produced no entries (only blank parts) returns false.
                return list.Count > 0;
            }
          
        }

        private static void AddYpzsmDict(ref List<IDictionary<string, object>> list, string ypzsm, int lenth)
        {
            // A count of zero or less adds nothing.
            for (int i = 0; i < lenth; i++)
            {
                // ExpandoObject serialises like an anonymous object with one drug_trac_codg
                // property.
                IDictionary<string, object> dict = new ExpandoObject();
                dict["drug_trac_codg"] = ypzsm.ToStrTrim();
                list.Add(dict);
            }
        }
        /// <summary>
        /// 判断是否处理
        /// </summary>
        /// <param name="xmbm">HIS项目编码</param>
        /// <param name="dw">单位类型 1 小单位处理 0 中单位不处理 </param>
        /// <returns></returns>
        public static string GetCl(string xmbm, string dw)
        {
            // The result is a string flag: "0" only when the record exists, both units are filled
            // in and dw equals the middle unit; every other case gives "1".
            if (MyYbPublic.GetDrYpxxb(xmbm, false, true, out DataRow drInfo))
            {
                if (string.IsNullOrEmpty(drInfo["yp_dwx"].ToStrTrim()))
                {
                    SkqMess.Message("药品信息表小单位没有录入!");
                    return "1";
                }
                if (string.IsNullOrEmpty(drInfo["yp_dwz"].ToStrTrim()))
                {
                    SkqMess.Message("药品信息表中单位没有录入!");
                    return "1";
                }

                if (drInfo["yp_dwz"].ToStrTrim() == dw)
                    return "0";
            }

            return "1";

        }

        /// <summary>
        /// 批量添加中单位数量
        /// </summary>
        /// <param name="bmName">药品编码</param>
        /// <param name="xslName">小单位数量如：xslName</param>
        /// <param name="dtMx">明细</param>
        public static void AddZdwSl(string bmName, string xslName, ref DataTable dtMx)
        {
            // Only the first added column is checked, so calling this again on the same table
            // keeps the five columns and rewrites their values.
            if (dtMx.Columns.Contains("ADD中单位数量") == false)
            {
                dtMx.Columns.Add("ADD中单位数量", typeof(decimal));
                dtMx.Columns.Add("ADD中单位数量显示", typeof(string));
                dtMx.Columns.Add("ADD换算系数", typeof(int));
                dtMx.Columns.Add("ADD类型", typeof(string));
                dtMx.Columns.Add("ADD医保分类", typeof(string));
            }
            // The same reference is passed for every row; the unit columns are filled only when
            // GetZdwSl leaves a drug row in it.
            DataRow dr = default;

            foreach (DataRow r in dtMx.Rows)
            {
                r["ADD中单位数量"] = znproc.MyClass.YpKcClass.GetZdwSl(r[bmName].ToStrTrim(), r[xslName].ToDecimal(), ref dr);
                if (dr != null)
                {
                    // Display text is the quantity followed by the middle unit name, for example 2
                    // and 盒 give "2盒".
                    r["ADD中单位数量显示"] = r["ADD中单位数量"]?.ToStrTrim() + dr["yp_dwz"];
                    r["ADD换算系数"] = dr["yp_xszx"].ToInt();
                    r["ADD类型"] = dr["yp_lx"].ToStrTrim();
                    r["ADD医保分类"] = dr["DIRTYPE"].ToStrTrim();
                }

            }
        }


        public static void Help()
        {
            // The manual is looked up in the program's startup folder.
            var fileName = Application.StartupPath + @"\进销存追溯码接口使用说明.doc";
            if (!System.IO.File.Exists(fileName))
            {
                // A missing file only shows a message; nothing is opened.
                SkqMess.Message("进销存追溯码接口使用说明!");
                return;
            }
            SkqFile.OpenFile(fileName);
        }
    }
}
