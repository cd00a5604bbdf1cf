/*
 * Connects the HIS to an insurance library loaded by reflection, whose DLL and type names are
 * built as ZnybI plus the configured interface type. Mzsf and Grxx first pass GetDllName, which
 * checks the insurance permission flag and a non-null interface type. They then call into that DLL
 * through a form or a method. The other methods write settlement amounts and cancellation flags
 * back to local tables with string-built SQL, passing string values through SqlText.
 */
using System;
using System.Data;
using SkqExtensions;
using ZnCommon.ZnClass;
using System.Windows.Forms;
using ZnHisInterface.YbSeting;
using ZnHisInterface.Enum;
using ZnDatabaseConnection.ZnPub;

namespace ZnHisInterface.SfClass
{
    /// <summary>
    /// 县级医保和其他医保的对接
    /// </summary>
    public class MzZyClass
    {
        /// <summary>
        /// Shared executor for every update statement in this class.
        /// </summary>
        static readonly ZnDatabaseConnection.RunSqlCommon _runsqlcommon = new ZnDatabaseConnection.RunSqlCommon();

        /// <summary>
        /// 核心的反射调用医保程序
        /// </summary>
        /// <param name="methodName"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static object ReflectionYbMethod(string methodName, params object[] parameters)
        {
            // Does not go through GetDllName: the DLL path comes from IhisClass._imzjsFileData,
            // and only the type name is built from InterfaceType.
            return ZnReflectionClass.RunMethodName(IhisClass._imzjsFileData, string.Format("ZnybI{0}.MyClass.HisClass", YbSetClass._ybSetModel.InterfaceType), methodName, parameters);
        }

        /// <summary>
        /// 门诊收费
        /// </summary>
        /// <param name="drCfmxbx"></param>
        /// <param name="dtCfq"></param>
        /// <param name="dYbjsje"></param>
        public static void Mzsf(DataRow drCfmxbx, DataTable dtCfq, ref decimal dYbjsje)
        {
            ZnHisInterface.Enum.YbTypeEnums ybjk;
            string dllPath;
            // If either check fails, dYbjsje keeps the value the caller passed in.
            if (!GetDllName(out ybjk, out dllPath))
            {
                return;
            }

            object[] parameters = new object[] { drCfmxbx, dtCfq };
            // _imzjsLb selects the mode. 1 opens the DLL's Frm门诊前台结算 form with the prescription
            // row and table, naming _decYbjz as the value to read back. 2 calls Imzjs directly.
            // Any other value leaves dYbjsje unchanged.
            if (IhisClass._imzjsLb == 1)
            {
                string strFrm门诊前台结算 = string.Format("ZnybI{0}.MyFrm.Frm门诊前台结算", SkqConvert.ToStr(ybjk));
                dYbjsje = SkqConvert.ToDecimal(ZnReflectionClass.CreateForm(dllPath, strFrm门诊前台结算, parameters, true, "_decYbjz"));
            }
            else if (IhisClass._imzjsLb == 2)
            {
                dYbjsje = SkqConvert.ToDecimal(ReflectionYbMethod("Imzjs", parameters));
            }
        }

        /// <summary>
        /// 病人信息
        /// </summary>
        /// <returns></returns>
        public static GrxxModel Grxx()
        {
            ZnHisInterface.Enum.YbTypeEnums ybjk;
            string dllPath;
            if (!GetDllName(out ybjk, out dllPath))
            {
                return null;
            }

            string nameSpace = string.Format("ZnybI{0}.MyClass.HisClass", SkqConvert.ToStr(ybjk));
            // QueryGrxx is called with no arguments; a result of any other type becomes null
            // through as.
            GrxxModel grxxModel = ZnReflectionClass.RunMethodName(dllPath, nameSpace, "QueryGrxx", null) as GrxxModel;
            // A record without a name counts as no patient, so callers only need to check for
            // null.
            if (grxxModel == null || string.IsNullOrEmpty(grxxModel.xm.ToStrTrim()))
            {
                return null;
            }
            else
            {
                return grxxModel;
            }
        }

        /// <summary>
        /// 获取调用的His和医保的接口类型
        /// </summary>
        /// <param name="ybjk"></param>
        /// <param name="dllPath"></param>
        /// <returns></returns>
        static bool GetDllName(out ZnHisInterface.Enum.YbTypeEnums ybjk, out string dllPath)
        {
            // Both out values are set before any return, and dllPath stays empty on failure.
            dllPath = "";
            ybjk = YbSetClass._ybSetModel.InterfaceType;

            //为了安全医保开通权限控制
            if (!IhisClass._isYlbx)
            {
                // Only the permission failure shows a message; a null interface type fails
                // silently.
                SkqMess.Message("您没有医保直报权限！");
                return false;
            }

            if (ybjk == ZnHisInterface.Enum.YbTypeEnums.iNull)
            {
                return false;
            }

            dllPath = string.Format("ZnybI{0}.dll", SkqConvert.ToStr(ybjk));
            return true;
        }

        /// <summary>
        /// 更新住院病人预缴扣款
        /// </summary>
        /// <param name="strZyh"></param>
        /// <param name="dZfy"></param>
        /// <param name="dBsje"></param>
        /// <param name="bz"></param>
        public static void UpZyBsje(string strZyh, decimal dZfy, decimal dBsje, string bz)
        {
            // Writes the insurance amount into both fhbzje and cf_ybjz, and lets the database
            // compute CF_GRJF as dZfy minus dBsje. For example, 500 and 320 give 180.
            _runsqlcommon.ExecuteNonQuery(string.Format("update zy_fzxxb set GZZFY={1},fhbzje={2},cf_ybjz={2},BZ='{3}',CF_GRJF={1}-{2} where zy_zyh='{0}'", SqlText(strZyh), dZfy, dBsje, SqlText(bz)));
        }



        /// <summary>
        /// Overload that also updates the in-memory row and keys the update on its xx_zyh column.
        /// It leaves BZ and CF_GRJF untouched.
        /// </summary>
        public static void UpZyBsje(DataRow drBl, decimal dZfy, decimal dBsje)
        {
            drBl["GZZFY"] = dZfy;
            drBl["fhbzje"] = dBsje;
            drBl["cf_ybjz"] = dBsje;
            _runsqlcommon.ExecuteNonQuery(string.Format("update zy_fzxxb set GZZFY={1},fhbzje={2},cf_ybjz={2} where zy_zyh='{0}'", SqlText(drBl["xx_zyh"]), dZfy, dBsje));
        }

        public static void UpLocaDataCancel(string jylsh, DataRow drQuery)
        {
            DataTable dt = ZnCommon.ZnClass.MySql.GetDataTable("*", "YB_CQJSMAIN", $"JYLSH='{SqlText(jylsh)}'");
            if (dt.Rows.Count > 0)
            {
                // Only the first matching record is flagged cancelled (CZ=1); with no match,
                // nothing changes.
                _runsqlcommon.ExecuteNonQuery($"UPDATE YB_CQJSMAIN SET CZ=1 WHERE ID={dt.Rows[0]["ID"]}");
                // drQuery is optional. When given, the in-memory row is marked too, so it agrees
                // with the table.
                if (drQuery != null)
                {
                    drQuery["CZ"] = 1;
                    drQuery.EndEdit();
                }
            }
        }

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(object value)
        {
            // Doubles single quotes for SQL literals; Convert.ToString turns a null object into an
            // empty string.
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
