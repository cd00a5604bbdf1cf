/*
 * Builds a settlement list from a GZ_YBMAIN row and passes it to an upload delegate supplied by
 * the caller. When the delegate returns true, it marks that row uploaded (REID=1) in both the
 * database and the in-memory DataRow. The inpatient and outpatient paths each take either a number
 * string, looked up through GetDrGzYbMain, or a row that is already loaded. HjIteminfos separately
 * merges item lines that share a charge item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Almenix.YlbzjjJsqd.model;
using IteminfoModel = Almenix.Yb医保结算清单.model.IteminfoModel;
using Almenix.YlbzjjJsqd.zy;
using Newtonsoft.Json;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace Almenix.YlbzjjJsqd
{
    public class RunYlbzjjJsqd
    {
        private static readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        private static readonly JsqdClass _jsqdClass = new JsqdClass();
        /// <summary>
        /// Only a true return triggers the REID write-back, so the delegate should return false on
        /// any failed upload.
        /// </summary>
        public delegate bool UploadMethod(JsqdModel model, DataRow drGzBmainl);

        public static void UploadZy(UploadMethod uploadMethod, string zyh, HisNewJsqdModel model)
        {
            // The bool result is discarded, so a missing row or failed upload returns to the
            // caller without any signal.
            UploadZy(uploadMethod, GetDrGzYbMain(zyh), model);
        }

        /// <summary>
        /// Unlike UploadMz, this skips the REID check and re-uploads without asking; it also stores
        /// the serialized model in bz.
        /// </summary>
        public static bool UploadZy(UploadMethod uploadMethod, DataRow drGzBmainl, HisNewJsqdModel model)
        {
            if (drGzBmainl == null) return false;
            var jsqdModel = _jsqdClass.GetJsqdModelZy(drGzBmainl, model);
            var flag = uploadMethod(jsqdModel, drGzBmainl);
            if (flag)
            {
                var parameter = new SqlParameter
                {
                    SqlDbType = SqlDbType.NText,
                    ParameterName = "@bz",
                    Value = JsonConvert.SerializeObject(model)
                };
                _runsqlcommon.RunMysql($"UPDATE GZ_YBMAIN SET bz=@bz,REID=1 WHERE ID={drGzBmainl["ID"]}", new IDbDataParameter[] { parameter }, false);
                // Updating the in-memory row keeps it in step with the table, so a later UploadMz
                // on this same row will prompt.
                drGzBmainl["REID"] = 1;
            }
            return flag;
        }

        public static void UploadMz(UploadMethod uploadMethod, string mzh)
        {
            UploadMz(uploadMethod, GetDrGzYbMain(mzh));
        }

        public static bool UploadMz(UploadMethod uploadMethod, DataRow drGzBmainl)
        {
            if (drGzBmainl == null) return false;
            // If the row is already marked uploaded, the user must confirm; declining returns
            // false before the delegate is called.
            if (ZnGeneral.GetValueInt(drGzBmainl["REID"]) == 1)
            {
                if (!ZnGeneral.JbMess(drGzBmainl["PRM_AAC003"] + "已上传，仍要上传吗？", "yesno"))
                {
                    return false;
                }
            }
            var jsqdModel = _jsqdClass.GetJsqdModelMz(drGzBmainl);
            var flag = uploadMethod(jsqdModel, drGzBmainl);
            if (flag)
            {
                _runsqlcommon.RunMysql($"UPDATE GZ_YBMAIN SET REID=1 WHERE ID={drGzBmainl["ID"]}");
                drGzBmainl["REID"] = 1;
            }
            return flag;
        }

        /// <summary>
        /// Groups lines by med_chrgitm in first-seen order, e.g. two lines with the same code and
        /// amt 10 and 5 become one line with amt 15; later lines are added onto the new instance,
        /// not onto the input objects.
        /// </summary>
        public static List<IteminfoModel> HjIteminfos(List<IteminfoModel> iteminfos)
        {
            var list = new List<IteminfoModel>();
            foreach (var model in iteminfos)
            {
                // Find is a linear scan, so the merge is quadratic in the number of lines.
                var iteminfoModel = list.Find(f => f.med_chrgitm == model.med_chrgitm);
                if (iteminfoModel == null)
                {
                    list.Add(new IteminfoModel(model.med_chrgitm, model.amt, model.claa_sumfee, model.clab_amt,
                        model.fulamt_ownpay_amt, model.oth_amt));
                }
                else
                {
                    iteminfoModel.amt += model.amt;
                    iteminfoModel.claa_sumfee += model.claa_sumfee;
                    iteminfoModel.clab_amt += model.clab_amt;
                    iteminfoModel.fulamt_ownpay_amt += model.fulamt_ownpay_amt;
                    iteminfoModel.oth_amt += model.oth_amt;
                }
            }
            return list;
        }

        private static DataRow GetDrGzYbMain(string mzhzyh)
        {
            var table = _runsqlcommon.GetDataTableSql(
                $"SELECT * FROM GZ_YBMAIN WHERE ZY_ZYH='{mzhzyh?.Replace("'", "''")}'", "GZ_YBMAIN");
            // Only the first matching row is used; no match yields null, which the row overloads
            // turn into false.
            return table.Rows.Count > 0 ? table.Rows[0] : null;
        }
    }
}
