/*
 * Builds a pre-settlement review request for one inpatient stay and passes it to ShowI3101orI3102,
 * whose result is returned. The stay's settlement row is loaded first. Its diagnoses, billed
 * detail items and operations are each turned into lists of anonymous objects. These lists are
 * nested into an encounter ExpandoObject, which sits inside a single patient ExpandoObject. The
 * prefix returned by IsYbShanXiSheng becomes part of three of the property names, so those keys
 * depend on it. A progress bar starts before the first query, and the finally block stops it on
 * every exit, including early returns and exceptions.
 */
using C1.Win.C1FlexGrid;
using Almenix.Model;
using Almenix.Yb医保结算清单.model;
using SkqExtensions;
using SkqExtensions.SkqControl.ZnProgressBar;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Windows.Forms;
using ZnCommon;
using ZnCommon.enums;
using ZnCommon.ZnClass;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.Models;
using ZnHisInterface.YbSeting;

namespace Almenix.MyClass
{
    public partial class InterfaceMethod
    {
        /// <summary>
        /// 3101或3102
        /// </summary>
        public static bool I3101orI3102Zy(string infno, string trig_scen, string zyh, bool isOkTs)
        {
            try
            {
                string mdtrtNo, mdtrt_type;
                // mdtrtNo is used only as a prefix on dynamic property names below, and mdtrt_type
                // is sent as medins_lv.
                IsYbShanXiSheng(out mdtrtNo, out mdtrt_type);

                MyProgressBar.Start("住院明细审核分析中...");
                // The inpatient number is placed inside a SQL filter string, with null turned into
                // empty and single quotes doubled. For example, O'Neil becomes a.xx_zyh='O''Neil'.
                DataTable dt = YbSqlPublic.GetDtGjJs(string.Format("a.xx_zyh='{0}'", (zyh ?? "").Replace("'", "''")));
                // Returning here still runs the finally block. When rows exist, only the first one
                // is used.
                if (dt.Rows.Count == 0)
                {
                    SkqMess.Message("没有找到住院号：" + zyh);
                    return false;
                }

                DataRow dr = dt.Rows[0];
                // Joins the hospital code and the inpatient number with a hyphen, so a code H01
                // and zyh 123 give H01-123. The same value serves as the encounter mdtrt_id and
                // the patient curr_mdtrt_id.
                var mdtrtid = IybPublic._yyBm + "-" + zyh;

                List<DiseinfoModel> modelDise;
                GuoJiaMzZyClass.GetDiseinfo(dr, out modelDise);
                List<object> diagnose_dtos = new List<object>();
                // The counter starts at 1, so the first diagnosis gets diag_dept zyh-1 and the
                // second zyh-2. Every diagnosis reuses the admission date as diag_time.
                int i = 1;
                foreach (DiseinfoModel model in modelDise)
                {
                    diagnose_dtos.Add(new
                    {
                        diag_dept = zyh + "-" + i.ToString(),
                        diag_type = "2",
                        maindiag_flag = model.maindiag_flag,
                        diag_srt_no = model.diag_srt_no,
                        diag_code = model.diag_code,
                        diag_name = model.diag_name,
                        diag_time = dr["XX_RYRQ"]
                    });
                    i++;
                }

                //目录
                List<object> order_dtos = new List<object>();
                // Detail fee rows for the stay. If there are none, the whole request is abandoned.
                DataTable dt_MxFee = GuoJiaUpLoad.GetZyZfq(zyh);
                if (dt_MxFee == null || dt_MxFee.Rows.Count == 0)
                {
                    SkqMess.Message(string.Format("住院号【{0}】无明细记录!", zyh));
                    return false;
                }

                // The doctor is looked up once from xx_mzys, and the code is reused as dr_codg on
                // every order.
                DwryModel dr_zjys = IybPublic.GetYsbm("", dr["xx_mzys"].ToStrTrim());

                for (int j = 0; j < dt_MxFee.Rows.Count; j++)
                {
                    DataRow drdr = dt_MxFee.Rows[j];
                    DataRow dr_ypxx;
                    // A row is skipped silently when the item lookup fails, yields no row, or has
                    // no insurance item model. A skipped row still uses up its j value, so
                    // hilist_no suffixes can have gaps, for example 0 and 2 when row 1 is skipped.
                    if (!MyYbPublic.GetDrYpxxb(drdr["XMBM"], false, true, out dr_ypxx)) continue;
                    if (dr_ypxx == null) continue;
                    YbInfoModel GjYbxmModel;
                    if (!YbSqlPublic.GetGjYbxmModel(false, ref dr_ypxx, out GjYbxmModel)) continue;

                    string medins_list_codg, medins_list_name;
                    GetI3101orI3102Bs(GjYbxmModel, out medins_list_codg, out medins_list_name);

                    // The unit comes from xy_dw, falling back to yp_dwx when that is blank. It is
                    // also the fallback for std_drug_dscr when xy_gg is blank.
                    string xmgg = string.IsNullOrWhiteSpace(drdr["xy_dw"].ToStrTrim()) ? dr_ypxx["yp_dwx"].ToStrTrim() : drdr["xy_dw"].ToStrTrim();
                    // drord_orders_type is "1" only when xy_lx is exactly 长期 and "0" otherwise.
                    // med_chrg_itms_type keeps the text before the first dot, so "01.abc" gives
                    // "01". For the 中钇_山西省大同市 interface type, "_SI" is removed from the item code.
                    order_dtos.Add(
                    new
                    {
                        hilist_no = zyh + "-" + j.ToString(),
                        tm_rlts_case_no = zyh,
                        drord_orders_flag = drdr["xy_fz"].ToStrTrim(),
                        drord_orders_type = drdr["xy_lx"].ToStrTrim() == "长期" ? "1" : "0",
                        med_chrg_itms_type = GjYbxmModel.ybmllb.Split('.')[0],
                        pacd_stas = MyYbPublic.GetYbDictBm("医疗收费项目类别", drdr["xy_fym"].ToStrTrim(), "其他费", true),
                        medins_list_type = medins_list_name,
                        medins_list_codg = YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.中钇_山西省大同市 ? GjYbxmModel.ybbm.Replace("_SI", "") : GjYbxmModel.ybbm,
                        medins_list_name = GjYbxmModel.ybmc,
                        medins_list_nerg = GjYbxmModel.ybjx,
                        universal_prod_codg = medins_list_codg,
                        rxcf_flag = drdr["xy_sj"].ToDecimal2().ToStrTrim(),
                        three_cat_mtch_rule_dscr = "",
                        match_dr_name = "",
                        springunion_drug_code = "",
                        vali_flag = "",
                        std_drug_name = drdr["xmbm"].ToStrTrim(),
                        std_drug_form = drdr["xy_ym"].ToStrTrim(),
                        std_drug_spec = drdr["xy_jx"].ToStrTrim(),
                        std_drug_dosform = drdr["xy_zjl"].ToDecimal2().ToStrTrim(),
                        std_drug_usedmin_unt = drdr["xy_sj"].ToDecimal2().ToStrTrim(),
                        pric = drdr["xy_se"].ToDecimal2().ToStrTrim(),
                        pric_uplmt_amt = 0,
                        drt_reim_lmt_amt = 0,
                        std_drug_dscr = string.IsNullOrWhiteSpace(drdr["xy_gg"].ToStrTrim()) ? xmgg : drdr["xy_gg"].ToStrTrim(),
                        med_list_codg = xmgg,
                        drord_setime = drdr["zy_kssj"].ToStrTrim(),
                        drord_stime = drdr["zy_tzsj"].ToStrTrim(),
                        exet_dept_codg = IybPublic.GetKsbm(dr["XX_RYKB"].ToStrTrim()),
                        exet_dept_name = dr["XX_RYKB"].ToStrTrim(),
                        dr_codg = dr_zjys.bm,
                        dr_name = dr["xx_mzys"].ToStrTrim(),
                        pres_no = "233",
                        pres_exc_flag = "1"
                    });
                }

                List<OprninfoModel> modeloprn;
                // Operations are mapped one to one into operation_dtos with no filtering.
                GuoJiaMzZyClass.GetOprninfo(dr, out modeloprn);
                List<object> operation_dtos = new List<object>();
                foreach (OprninfoModel model in modeloprn)
                {
                    operation_dtos.Add(new
                    {
                        fsi_operation_no = model.xh,
                        fsi_opt_id = model.oprn_oprt_code,
                        fsi_opt_name = model.oprn_oprt_name,
                        main_operation_flag = model.main_oprn_flag,
                        fsi_opt_date = model.oprn_oprt_date,
                        fsi_anst_mtd = model.anst_way,
                        fsi_opt_dr_name = model.oper_dr_name,
                        fsi_opt_dr_code = model.oper_dr_code,
                        fsi_anst_dr_name = model.anst_dr_name,
                        fsi_anst_dr_code = model.anst_dr_code
                    });
                }

                DwryModel dr_mzys = IybPublic.GetYsbm("", dr["XX_MZYS"].ToStrTrim());
                // xx_rybs is sent whole as wardarea_codg. As wardno, it is cut to its last 10
                // characters: ABCDEFGHIJKL becomes CDEFGHIJKL, and shorter values are kept as they
                // are.
                string curr_mdtrt_id = dr["xx_rybs"].ToStrTrim();
                dynamic operation_data = new ExpandoObject();
                operation_data.mdtrt_id = mdtrtid;
                operation_data.medins_id = IybPublic._yyBm;
                operation_data.medins_name = IybPublic._yyMc;
                operation_data.medins_admdvs = IybPublic._jgBm;
                // A configured institution type wins when it is not blank. Otherwise the value is
                // "1" when IhisClass._isZsjs is set and "2" when it is not.
                operation_data.medins_type = string.IsNullOrWhiteSpace(IybPublic._medins_type) ? (IhisClass._isZsjs ? "1" : "2") : IybPublic._medins_type;
                operation_data.medins_lv = mdtrt_type;
                operation_data.wardarea_codg = SkqExtensions.SkqConvert.ToStrTrim(dr["xx_rybs"]);
                operation_data.wardno = curr_mdtrt_id.Length > 10 ? curr_mdtrt_id.Substring(curr_mdtrt_id.Length - 10) : curr_mdtrt_id;
                operation_data.bedno = SkqExtensions.SkqConvert.ToStrTrim(dr["xx_cwh"]);
                operation_data.adm_date = SkqExtensions.SkqConvert.ToStrTrim(dr["XX_RYRQ"]);
                operation_data.dscg_date = SkqExtensions.SkqConvert.ToStrTrim(dr["XX_CYRQ"]);
                operation_data.dscg_main_dise_codg = SkqExtensions.SkqConvert.ToStrTrim(dr["xx_ryzd"]);
                operation_data.dscg_main_dise_name = SkqExtensions.SkqConvert.ToStrTrim(dr["xx_mjzzd"]);
                operation_data.dr_codg = dr_mzys.ybdm;
                operation_data.adm_dept_codg = IybPublic.GetKsbm(dr["XX_RYKB"].ToStrTrim());
                operation_data.adm_dept_name = dr["XX_RYKB"].ToStrTrim();
                operation_data.dscg_dept_codg = IybPublic.GetKsbm(dr["XX_CYKB"].ToStrTrim());
                operation_data.dscg_dept_name = dr["XX_CYKB"].ToStrTrim();
                operation_data.med_mdtrt_type = "2";
                // Like insutype below, only the part before the first dot of the stored value is
                // sent.
                operation_data.med_type = dr["MED_TYPE"].ToStr().Split('.')[0];

                operation_data.matn_stas = "0";

                // The total fee stays a trimmed string, while the pay amounts below are converted
                // to decimals.
                operation_data.medfee_sumamt = dr["zy_yyje"].ToStrTrim();
                operation_data.ownpay_amt = SkqExtensions.SkqConvert.ToDecimal(dr["FULAMT_OWNPAY_AMT"]);
                operation_data.selfpay_amt = SkqExtensions.SkqConvert.ToDecimal(dr["PRESELFPAY_AMT"]);
                operation_data.acct_payamt = SkqExtensions.SkqConvert.ToDecimal(dr["ACCT_PAY"]);
                operation_data.ma_amt = "0";
                operation_data.hifp_payamt = SkqExtensions.SkqConvert.ToDecimal(dr["cf_ybjz"]);
                operation_data.setl_totlnum = "1";
                operation_data.insutype = dr["INSUTYPE"].ToStr().Split('.')[0];
                operation_data.reim_flag = "1";
                operation_data.out_setl_flag = "0";
                operation_data.fsi_operation_dtos = operation_dtos;

                // Casting the ExpandoObject to a dictionary lets the property names be built at
                // run time with the mdtrtNo prefix, which dynamic member syntax cannot do.
                IDictionary<string, object> operation_dict = (IDictionary<string, object>)operation_data;
                operation_dict.Add(string.Format("{0}diagnose_dtos", mdtrtNo), diagnose_dtos);
                operation_dict.Add(string.Format("{0}order_dtos", mdtrtNo), order_dtos);
                dynamic patient_data = new ExpandoObject();
                patient_data.patn_id = dr["PSN_NO"].ToStrTrim();
                patient_data.patn_name = dr["xx_xm"].ToStrTrim();
                // Only the exact value 女 maps to "2". Any other value, blank included, maps to
                // "1".
                patient_data.gend = SkqExtensions.SkqConvert.ToStrTrim(dr["xx_xb"]) == "女" ? "2" : "1";
                patient_data.brdy = SkqExtensions.SkqConvert.ToStrTrim(dr["xx_csrq"]);
                // The insured area is used only when it trims to exactly 6 characters; otherwise
                // the institution's area code is used. The chosen value is also passed to
                // ShowI3101orI3102 as its own argument.
                patient_data.poolarea = SkqExtensions.SkqConvert.ToStrTrim(dr["INSUPLC_ADMDVS"]).Length == 6
                    ? SkqExtensions.SkqConvert.ToStrTrim(dr["INSUPLC_ADMDVS"]) : IybPublic._jgBm;
                patient_data.curr_mdtrt_id = mdtrtid;
                ((IDictionary<string, object>)patient_data).Add(string.Format("{0}encounter_dtos", mdtrtNo), new object[] { operation_data });
                // The request always carries one patient holding one encounter.
                object[] patients = new object[] { patient_data };
                return ShowI3101orI3102(infno, patients, patient_data.poolarea, trig_scen, isOkTs);
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user and reported as false, and the progress bar
                // is still stopped.
                ZnGeneral.ShowTs(SkqExtensions.SkqConvert.ToStr(ex), default(showStateEnum));
                return false;
            }
            finally
            {
                // Runs on every exit path, so the bar never stays open after an early return.
                MyProgressBar.Stop();
            }
        }
    }
}
