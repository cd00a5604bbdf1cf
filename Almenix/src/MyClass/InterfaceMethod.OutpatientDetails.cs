/*
 * Builds the list of fee detail records for one prescription. The header row supplies the
 * prescription number, date, department, doctor and days, and each row of the item table becomes
 * one ExpandoObject holding the item's codes, amounts and dosage. Items that carry a trace-code
 * string are expanded through GjJxcClass.GetYpzsm. How those codes are attached depends on the
 * interface type read from the static YbSetClass._ybSetModel, and for one type the pharmacy stock
 * table is queried through _runsql. Records are returned in the item table's row order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;
using Almenix.UpLoad进销存上传;

namespace Almenix.MyClass
{
    public partial class InterfaceMethod
    {
        /// <summary>
        /// Returns one dynamic record per row of dtCfq, and bzbm becomes dise_codg on every record.
        /// isMz only matters for 北京医保, where it chooses memo versus drug_trac_info plus
        /// exp_content, and exp_content is only used for 贵州医保.
        /// </summary>
        public static List<Object> GetMzMx(bool isMz, string psn_no, string mdtrt_id, DataRow drCfmx, DataTable dtCfq,
            string bzbm, object exp_content)
        {                
                // Department and doctor are resolved once from the header, so every record shares
                // the same billing and ordering department and doctor.
                var cf_ks = SkqConvert.ToStr(drCfmx["cf_ks"]);
                var bilg_dept_codg = IybPublic.GetKsbm(cf_ks);
                var cf_ys = SkqConvert.ToStr(drCfmx["cf_ys"]);
                var ysInfo = IybPublic.GetYsbm(cf_ks, cf_ys);

                var ls = new List<object>();
                foreach (DataRow dr in dtCfq.Rows)
                {
                    // An ExpandoObject only has the members that are assigned, so memo,
                    // drug_trac_info and exp_content exist only when a branch below sets them.
                    dynamic itemModel = new ExpandoObject(); //每个需要上传的明细
                    itemModel.feedetl_sn = dr["feedetl_sn"];
                    itemModel.mdtrt_id = mdtrt_id;
                    itemModel.psn_no = psn_no;
                    itemModel.chrg_bchno = "1"; //暂定，收费批次号=1
                    itemModel.dise_codg = bzbm;
                    itemModel.rxno = drCfmx["CF_CFH"];
                    itemModel.rx_circ_flag = "0"; //暂定
                    itemModel.fee_ocur_time = SkqConvert.ToDateTimeString(drCfmx["CF_CFRQ"]);
                    itemModel.med_list_codg = dr["ypmc"];
                    itemModel.medins_list_codg = dr["XMBM"];
                    itemModel.det_item_fee_sumamt = dr["xy_se"];
                    itemModel.cnt = dr["XY_ZJL"];
                    itemModel.pric = dr["xy_sj"];
                    // A single dose or frequency of zero is replaced by 1.
                    itemModel.sin_dos_dscr = SkqConvert.ToDecimal(dr["XY_DJL"]) == 0 ? 1 : SkqConvert.ToDecimal(dr["XY_DJL"]);
                    itemModel.used_frqu_dscr = SkqConvert.ToInt(dr["ZY_CS"]) == 0 ? 1 : SkqConvert.ToInt(dr["ZY_CS"]);
                    // cf_ts is kept only from 1 to 9, so 7 stays 7 while 0 or 14 becomes 1.
                    itemModel.prd_days = (SkqConvert.ToInt(drCfmx["cf_ts"]) > 0 && SkqConvert.ToInt(drCfmx["cf_ts"]) < 10)
                        ? SkqConvert.ToInt(drCfmx["cf_ts"])
                        : 1;
                    itemModel.medc_way_dscr = SkqConvert.ToStrTrim(dr["ZY_LX"]);
                    itemModel.bilg_dept_codg = bilg_dept_codg;
                    itemModel.bilg_dept_name = drCfmx["cf_ks"];
                    itemModel.bilg_dr_codg = ysInfo.ybdm;
                    itemModel.bilg_dr_name = ysInfo.xm;
                    itemModel.acord_dept_codg = bilg_dept_codg;
                    itemModel.acord_dept_name = drCfmx["cf_ks"];
                    itemModel.orders_dr_code = ysInfo.ybdm;
                    itemModel.orders_dr_name = ysInfo.xm;
                    // The flag is "2" when the item has no ypmc or its YYSP equals "不通过", and "1"
                    // otherwise.
                    itemModel.hosp_appr_flag =
                        string.IsNullOrEmpty(SkqConvert.ToStrTrim(dr["ypmc"])) || SkqConvert.ToStrTrim(dr["YYSP"]) == "不通过"
                            ? "2"
                            : "1";
                    var ypzsm = SkqConvert.ToStrTrim(dr["ypzsm"]);
                    if (!string.IsNullOrEmpty(ypzsm))
                    {
                        string trdnFlag = "1";
                        List<IDictionary<string, object>> ypzsmInfo;
                        
                        DataRow drYpKcmx = null;
                        // isPush becomes true only when GetYpzsm succeeds, returns at least one
                        // entry, and the interface type is one of the four handled below;
                        // otherwise no trace data is attached.
                        bool isPush = false;
                        if (GjJxcClass.GetYpzsm(true, ypzsm, out ypzsmInfo))
                        {
                            foreach (IDictionary<string, object> ypxx in ypzsmInfo)
                            {
                                if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.享通云微医保)
                                {
                                    isPush = true;
                                    // The stock row is reused while it matches the item's XMBM, so
                                    // one item normally costs one query. After a failed lookup
                                    // drYpKcmx stays null, so the next entry queries again.
                                    if (drYpKcmx == null || SkqConvert.ToStrTrim(drYpKcmx["yp_xmbm"]) != SkqConvert.ToStrTrim(dr["XMBM"]))
                                    {
                                        // Takes the first row ordered by CKSX with positive stock
                                        // and yp_sy false for this item code.
                                        var ypkcs = _runsql._iFreeSql.Ado.ExecuteDataTable(
                                            "select top 1 * from  yp_kcxxb where yp_xmbm=@yp_xmbm and yp_kc>0 and yp_sy=@yp_sy order by CKSX",
                                            new Dictionary<string, object>
                                            {
                                                {"yp_xmbm", SkqConvert.ToStrTrim(dr["XMBM"])},
                                                {"yp_sy", false}
                                            });
                                        if (ypkcs.Rows.Count == 0)
                                        {
                                            SkqMess.Message("药房库存表中没有找到项目编码:" + dr["XMBM"]);
                                            // continue skips the rest of this entry, so it keeps
                                            // its own feedetl_sn and drug_trac_codg and gets no
                                            // trdn_flag.
                                            continue;
                                        }

                                        drYpKcmx = ypkcs.Rows[0];
                                    }

                                    ypxx["feedetl_sn"] = drYpKcmx["rkdh"]; //主键
                                    // The code becomes batch|stock|original; for example, batch B1
                                    // with stock 20 and code X gives "B1|20|X".
                                    ypxx["drug_trac_codg"] = string.Format("{0}|{1}|{2}", drYpKcmx["yp_ph"],drYpKcmx["yp_kc"],ypxx["drug_trac_codg"]);
                                }
                                else if(YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.贵州医保3001 || YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.北京医保 || YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.贵州医保)
                                {
                                    isPush = true;
                                    // Links each trace entry to the fee detail by reusing the
                                    // record's feedetl_sn.
                                    ypxx["feedetl_sn"] = itemModel.feedetl_sn; //主键
                                    ypxx["drug_trac_codg"] = ypxx["drug_trac_codg"];
                                }
                                // Every entry that reaches this line gets trdn_flag "1", including
                                // entries whose interface type matched neither branch above.
                                ypxx["trdn_flag"] = trdnFlag;
                            }
                        }
                        if(isPush)
                        {
                            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.北京医保)
                            {
                                // memo is a JSON object with one xszx field, taken from
                                // ZnGeneral.GetXszx on yp_xszx.
                                string memo = SkqJson.ToJson(new { xszx = ZnGeneral.GetXszx(dr["yp_xszx"]).ToString() });
                                if (isMz)
                                {
                                    itemModel.memo = memo;
                                }
                                else
                                {
                                    itemModel.drug_trac_info = ypzsmInfo;
                                    itemModel.exp_content = memo;
                                }

                            }
                            else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.贵州医保)
                            {
                                itemModel.drug_trac_info = ypzsmInfo;
                            }
                            else
                            {
                                // Reached for 享通云微医保 and 贵州医保3001, which wrap the list in JSON
                                // under drug_trac_info.
                                itemModel.exp_content = SkqJson.ToJson(new { drug_trac_info = ypzsmInfo });
                            }
                        }
                    }

                    // For 贵州医保, exp_content is always the caller's value, whether or not trace
                    // codes were present.
                    if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.贵州医保)
                    {
                        itemModel.exp_content = exp_content;
                    }
                    ls.Add(itemModel);
                }
                // An empty dtCfq gives an empty list.
                return ls;
        }
    }
}
