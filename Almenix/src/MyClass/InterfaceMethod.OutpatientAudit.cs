/*
 * Builds and sends an outpatient detail-review request for one prescription, returning whether the
 * call succeeded. The prescription header row supplies the doctor, department, diagnoses and
 * total, and each charge row in dtCfq is matched to its drug record and insurance item. The
 * results are nested as patient → encounter → diagnosis and order lists, then passed to
 * ShowI3101orI3102. IsYbShanXiSheng supplies the prefix for several list keys and the institution
 * level. The Haixi interface type changes several field values and one key name, and the progress
 * bar opened at the start is always closed in finally.
 */
using Almenix.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Windows.Forms;
using znproc.Model;
using znproc.MyClass;
using ZnCommon.enums;
using ZnCommon.Interface;
using ZnCommon.MyClass;
using ZnCommon.ZnClass;
using static Almenix.MyClass.InterfaceMethod;
using ZnHisInterface;
using ZnHisInterface.Enum;
using System.Collections;
using ZnHisInterface.Models;
using static ZnHisInterface.Enum.YbPzYsEnum;
using ZnHisInterface.YbSeting;
using SkqExtensions;

namespace Almenix.MyClass
{
    /// <summary>
    /// 调用国家医保接口的方法
    /// </summary>
    public partial class InterfaceMethod
    {



        #region //I3101 门诊挂号登记
        /// <summary>
        /// 门诊明细审核分析
        /// </summary>
        /// <param name="infno">（必填）交易编号：门诊挂号登记。传“3101”</param>
        /// <param name="trig_scen">（必填）触发场景通过枚举传入，为以下值：门诊挂号登记传30，自动回传传31</param>
        /// <param name="drCfMain">（必填）处方主表</param>
        /// <param name="dtCfq">（必填）收费主表</param>
        /// <param name="med_type">门诊类型，通过 C3101医疗费用明细信息 传入</param>
        /// <param name="modelRyxx">医保人员信息下载参数主要用到 医保年月、就诊ID、参保地医保区划（插入动态库用到）</param>
        /// <param name="isOkTs">if (isOkTs)弹出提示信息，false时不弹出提示信息  </param>
        public static bool I3101orI3102Mz(string infno, string trig_scen, DataRow drCfMain, DataTable dtCfq, string med_type, string insutype, Almenix.Model.RyxxModel modelRyxx, bool isOkTs)
        {
            // The progress bar starts inside try so that finally closes it even when an exception
            // is thrown; any exception is shown as an alert and the method returns false instead
            // of rethrowing.
            try
            {
                //"门诊明细审核分析中..."
                SkqExtensions.SkqControl.ZnProgressBar.MyProgressBar.Start("门诊明细审核分析中...");

                // When the header has no prescription number, a 15-digit timestamp stands in for
                // it, and this value feeds the visit ID, order IDs and prescription number.
                string cfh = (string.IsNullOrWhiteSpace(drCfMain["cf_cfh"].ToStrTrim()) ? DateTime.Now.ToString("yyMMddHHmmssfff") : drCfMain["cf_cfh"].ToStrTrim());
                // One captured time is reused for every diagnosis date, the visit date and the
                // discharge date, so they are all equal.
                DateTime dtm_begntime = DateTime.Now;

                string ksmc = drCfMain["cf_ks"].ToStrTrim();//科室名称
                string ysmc = drCfMain["cf_ys"].ToStrTrim();//医生名称

                string psn_no = drCfMain["cf_bah"].ToStrTrim();//病案号，传null时返回卡中医保编号
                // A blank value falls back to a 9-digit time-of-day string, which is used later
                // only for the ward number.
                if (psn_no.Trim() == "") psn_no = DateTime.Now.ToString("HHmmssfff");//传null时返回卡中身份证号永不重复
                string cbzd = drCfMain["cf_cbzd"].ToStrTrim();//主诊断

                // The total comes from the header as given and is sent as medfee_sumamt; it is not
                // recomputed from the charge rows.
                decimal tolAmt = drCfMain["cf_bdys"].ToDecimal2();
                string oldAbsType, operType;
                // oldAbsType becomes the prefix of the diagnose_dtos, order_dtos and
                // encounter_dtos keys; operType is sent as medins_lv.
                IsYbShanXiSheng(out oldAbsType, out operType);
                // The visit ID joins the institution code and prescription number, e.g. "H01" and
                // "2501" give "H01-2501".
                string dcz_berthno = IybPublic._yyBm + "-" + cfh;//就诊ID：医疗机构编码-处方号
                List<DiagModel> mzzdModels = CfPublic.GetMzzd(cbzd, true);

                List<object> diagInfos = new List<object>();//诊断信息          
                // cc numbers the diagnoses in list order: the first one is flagged main ("1") and
                // gets the ID suffix -0, the next gets "0" and -1, and so on.
                int cc = 0;
                foreach (DiagModel mzzdModel in mzzdModels)
                {
                    diagInfos.Add(new
                    {
                        dise_id = drCfMain["cf_cfh"].ToString() + "-" + cc.ToString(),
                        inout_dise_type = "2",
                        maindise_flag = cc == 0 ? "1" : "0",
                        dias_srt_no = mzzdModel.xh,
                        dise_codg = mzzdModel.code,//诊断代码编码
                        dise_name = mzzdModel.name,//诊断代码名称
                        dise_date = SkqExtensions.SkqConvert.ToDateTimeString(dtm_begntime)
                    });
                    cc++;
                }

                // The doctor is looked up once by name, and its ybdm and bm fill dr_codg and every
                // order's doctor fields.
                ZnHisInterface.Models.DwryModel dwryModel = IybPublic.GetYsbm("", ysmc);
                List<object> orderInfos = new List<object>();//西药中成药费用明细
                for (int i = 0; i < dtCfq.Rows.Count; i++)
                {
                    DataRow drCfq = dtCfq.Rows[i];
                    // Each charge row queries the drug table by item code with single quotes
                    // doubled; a row is skipped when no drug record or no insurance mapping is
                    // found.
                    DataTable dtYpxxMain = _runsql.GetDataTableSql(string.Format("select * from yp_ypxxb where yp_xmbm='{0}'", Convert.ToString(drCfq["xmbm"]).Replace("'", "''")), "yp_ypxxb");
                    if (dtYpxxMain.Rows.Count == 0) continue;
                    DataRow ypxxMain = dtYpxxMain.Rows[0];

                    YbInfoModel ybGjXmModel;
                    if (!YbSqlPublic.GetGjYbxmModel(false, ref ypxxMain, out ybGjXmModel)) continue;
                    string packQuantity, unitCodeMatn;
                    // This supplies the pack quantity and the value sent as chrgitm_lv.
                    GetI3101orI3102Bs(ybGjXmModel, out packQuantity, out unitCodeMatn);
                    // Because i also advances past skipped rows, feedetl_sn suffixes can have gaps
                    // (rows 0 and 2 kept give cfh-0 and cfh-2). Codes take the text before the
                    // first '.'. For Haixi the fee category is fixed at "09" and "_SI" is stripped
                    // from ybbm. The total is quantity × price rounded to two places, e.g. 3 ×
                    // 12.50 = 37.50.
                    orderInfos.Add(new
                    {
                        feedetl_sn = cfh + "-" + i.ToString(),//处方号+"-"+序号
                        rxno = cfh,//处方号
                        rx_circ_flag = drCfq["xy_fz"].ToStrTrim(),//处方号下的极姓号
                        fee_ocur_time = "0",//费用发生时间
                        med_list_codg = ybGjXmModel.ybmllb.Split('.')[0],//医疗目录编码
                        med_chrgitm = (ZnHisInterface.YbSeting.YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.海西州 ? "09" : ZnHisInterface.MyYbPublic.GetYbDictBm("医疗收费项目类别", drCfq["xy_fym"].ToStrTrim(), "其他费", true)),//医疗收费项目类别
                        chrgitm_lv = unitCodeMatn,//项目等级
                        hilist_codg = ZnHisInterface.YbSeting.YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.海西州 ? ybGjXmModel.ybbm.Replace("_SI","") : ybGjXmModel.ybbm,//医保目录编码
                        medins_list_codg = ybGjXmModel.ybmc,//医药机构目录编码
                        medins_list_name = ybGjXmModel.ybjx,//医药机构目录名称
                        pack_qty = packQuantity,
                        det_item_fee_sumamt = Math.Round(drCfq["xy_zjl"].ToDecimal2() * drCfq["xy_sj"].ToDecimal2(), 2).ToStrTrim(),//明细项目费用总额
                        prodplac_name = "",//生产厂家
                        bas_medn_flag = "",//基本药物标志
                        hosp_appr_flag = "",
                        tcmdrug_used_way = "",
                        his_setl_heal_feecodg = drCfq["xmbm"].ToStrTrim(),
                        his_setl_heal_feename = drCfq["xy_ym"].ToStrTrim(),
                        his_medins_listname = drCfq["xy_jx"].ToStrTrim(),//医药机构项目名称
                        cnt = drCfq["xy_zjl"].ToDecimal2().ToStrTrim(),//数量
                        pric = drCfq["xy_sj"].ToDecimal2().ToStrTrim(),//单价
                        sin_dos_dscr = drCfq["xy_se"].ToDecimal2().ToStrTrim(),//单次剂量描述
                        used_frqu_dscr = 0,//使用频次描述
                        prd_days = 0,//周期天数
                        medc_way_dscr = string.IsNullOrWhiteSpace(drCfq["xy_gg"].ToStrTrim()) ? drCfq["xy_dw"].ToStrTrim() : drCfq["xy_gg"].ToStrTrim(),//用药途径描述
                        memo = drCfq["xy_dw"].ToStrTrim(),//备注
                        bilg_dr_codg = dwryModel.ybdm,
                        bilg_dr_name = ysmc,//开单医生
                        bilg_dept_codg = ZnHisInterface.IybPublic.GetKsbm(ksmc),//开单科室编码
                        bilg_dept_name = ksmc,//开单科室名称
                        medc_disp_flag = dwryModel.bm,

                        memo3 = ysmc,//备注3
                        medc_item_type = "233",
                        list_type = "1",
                    });
                }

                List<object> feedetails = new List<object>();//生成费用明细
                // An ExpandoObject is used so that keys with computed names can be added later
                // through the IDictionary cast.
                dynamic obj = new ExpandoObject();

                obj.mdtrt_id = dcz_berthno;
                obj.medins_id = IybPublic._yyBm;
                obj.medins_name = IybPublic._yyMc;
                obj.medins_admdvs = IybPublic._jgBm;
                // A configured institution type wins; otherwise it is "1" when _isZsjs is set and
                // "2" when it is not.
                obj.medins_type = string.IsNullOrWhiteSpace(IybPublic._medins_type) ? (IhisClass._isZsjs ? "1" : "2") : IybPublic._medins_type;
                obj.medins_lv = operType;
                obj.wardarea_codg = "";//病区编码
                // Only the last 10 characters are kept, e.g. "ABCDEFGHIJKL" becomes "CDEFGHIJKL".
                obj.wardno = psn_no.Length > 10 ? psn_no.Substring(psn_no.Length - 10) : psn_no;
                obj.bedno = "";
                obj.adm_date = SkqExtensions.SkqConvert.ToDateTimeString(dtm_begntime);//就医日期
                obj.dscg_date = SkqExtensions.SkqConvert.ToDateTimeString(dtm_begntime);//出院日期
                // diagInfos has one entry per diagnosis model, so the count check guards the index
                // into mzzdModels.
                obj.dscg_main_dise_codg = diagInfos.Count > 0 ? mzzdModels[0].code : "";//出院主诊断代码
                obj.dscg_main_dise_name = diagInfos.Count > 0 ? mzzdModels[0].name : "";//出院主诊断名称
                obj.dr_codg = dwryModel.ybdm;//医生编码
                obj.adm_dept_codg = IybPublic.GetKsbm(ksmc);
                obj.adm_dept_name = ksmc;//入院科室名称
                obj.dscg_dept_codg = IybPublic.GetKsbm(ksmc);
                obj.dscg_dept_name = ksmc;//出院科室名称
                obj.med_mdtrt_type = "1";//门诊就诊类型 1 普通门诊 2 挂号（西安新增）
                // Only the code before the first '.' is sent, e.g. "11.普通门诊" becomes "11";
                // insutype below is split the same way.
                obj.med_type = med_type.Split('.')[0];
                obj.matn_stas = "0";//生育情况 1顺产 2剖腹产 3计划生育手术 4流产 5引产 6三胎及以上分娩 7宫外孕
                obj.medfee_sumamt = tolAmt;//医疗机构医疗费总额（租赁、保险结算的时候可以为空）
                // All payment amounts are sent as fixed zeros; only the total above carries a
                // figure.
                obj.ownpay_amt = 0;//个人现金部分
                obj.selfpay_amt = 0;
                obj.acct_payamt = 0;
                obj.ma_amt = "0";//民政救助
                obj.hifp_payamt = 0;//基金支付总额
                obj.setl_totlnum = "1";//结算总笔数可以是1或者出院结算笔数
                obj.insutype = insutype.Split('.')[0];
                obj.reim_flag = "1";
                obj.out_setl_flag = "0";
                // Haixi expects the operation list under the unprefixed key operation_dtos, and
                // other types expect fsi_operation_dtos.
                if (ZnHisInterface.YbSeting.YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.海西州)
                {
                    obj.operation_dtos = feedetails;
                }
                else
                {
                    obj.fsi_operation_dtos = feedetails;

                }
                IDictionary<string, object> paramJsonDict = (IDictionary<string, object>)obj;
                paramJsonDict.Add($"{oldAbsType}diagnose_dtos", diagInfos);
                paramJsonDict.Add($"{oldAbsType}order_dtos", orderInfos);
                // The insured area's division code is used only when it is exactly 6 characters. A
                // null modelRyxx, insuinfoModel or division code makes the comparison false, so
                // the institution's code _jgBm is used instead.
                string center_region = modelRyxx?.insuinfoModel?.insuplc_admdvs?.ToStrTrim().Length == 6 ? modelRyxx?.insuinfoModel?.insuplc_admdvs.ToStrTrim() : IybPublic._jgBm;//参保地行政区划；

                dynamic obj2 = new ExpandoObject();
                // With no person number, the first 30 of the GUID's 32 hex characters serve as the
                // patient ID.
                obj2.patn_id = string.IsNullOrWhiteSpace(modelRyxx?.baseinfo?.psn_no) ? Guid.NewGuid().ToString("N").Substring(0, 30) : modelRyxx?.baseinfo?.psn_no;
                obj2.patn_name = modelRyxx?.baseinfo?.psn_name.ToStrTrim();
                obj2.gend = modelRyxx?.baseinfo?.gend.ToStrTrim().Split('.')[0];
                obj2.brdy = modelRyxx?.baseinfo?.brdy.ToStrTrim();
                obj2.poolarea = center_region;
                obj2.curr_mdtrt_id = dcz_berthno;

                // The array holds a reference to obj2, so the encounter key added on the next line
                // is still present in ddyn when it is sent.
                object ddyn = new object[] { obj2 };
                ((IDictionary<string, object>)obj2).Add(string.Format("{0}encounter_dtos", oldAbsType), new object[] { obj });

                // The boolean from ShowI3101orI3102 is returned unchanged, with the trigger scene
                // and prompt flag passed through.
                return ShowI3101orI3102(infno, ddyn, center_region, trig_scen, isOkTs);
            }
            catch (Exception ex)
            {
                ZnGeneral.ShowTs(ex.ToStr(), showStateEnum.alert);
                return false;
            }
            finally
            {
                // The progress bar is closed here on success, on failure and on exception.
                SkqExtensions.SkqControl.ZnProgressBar.MyProgressBar.Stop();
            }
        }
        #endregion
    }
}
