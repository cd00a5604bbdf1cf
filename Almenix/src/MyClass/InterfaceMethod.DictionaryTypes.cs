/*
 * Holds a static lookup table from dictionary type codes to their Chinese display names, and two
 * wrappers that send numbered transactions for a record held in a DataRow. The table is a public
 * static Dictionary with the default case-sensitive string comparer, so lookups must match the
 * code exactly, including hyphenated keys such as "hcv-ab". A repeated key in its initializer
 * would throw when the type is first initialised, which is why near-identical keys such as
 * hilist_lmtprc_type and hilist_lmtpric_type are spelled differently. I9212 and I9213 both copy
 * the psnNo and hiRxno columns into a dynamic payload, take the routing value from the trimmed
 * insuPlcNo column, and pass everything with _sign_no to _runBase. I9212 also turns the response
 * into an I9212Model, while I9213 only reports success.
 */
using System.Collections.Generic;
using System.Data;
using Almenix.Model;
using SkqExtensions; // 扩展
using ZnDatabaseConnection;
namespace Almenix.MyClass
{
    public partial class InterfaceMethod
    {
        /// <summary>
        /// A single RunSqlCommon instance, created once when the type is initialised and shared by
        /// every static member and every thread that uses this class. Because the field is static
        /// readonly, the reference itself can never be replaced after initialisation.
        /// </summary>
        private static readonly RunSqlCommon _runsql = new RunSqlCommon();
        /// <summary>
        /// 字典类型代码与名称对照
        /// </summary>
        public static Dictionary<string, string> _dict1901 = new Dictionary<string, string>()
        {
            { "dcla_souc","申报来源"},
            { "matn_type","生育类别"},
            { "birctrl_type","计划生育手术类别"},
            { "nwb_flag","新生儿标志"},
            { "hosp_appr_flag","医院审批标志"},
            { "hosp_prep_flag","医院制剂标志"},
            { "tcmdrug_used_way","中药使用方式"},
            { "cvlserv_flag","公务员标志"},
            { "dscg_way","离院方式"},
            { "psn_type","人员类别"},
            { "stmt_rslt","对账结果"},
            { "fixmedins_type","定点医疗服务机构类型"},
            { "psn_cert_type","人员证件类型"},
            { "gend","性别"},
            { "naty","民族"},
            { "lmt_used_flag","限制使用标志"},
            { "prodplac_type","生产地类别"},
            { "bas_medn_flag","基本药物标志"},
            { "hi_nego_drug_flag","医保谈判药品标志"},
            { "chrgitm_lv","收费项目等级"},
            { "agnter_rlts","代办人关系"},
            { "ars_year_ipt_flag","跨年度住院标志"},
            { "clr_type","清算类别"},
            { "refd_setl_flag","退费结算标志"},
            { "latechb_flag","晚育标志"},
            { "pre_pay_flag","先行支付标志"},
            { "pay_loc","支付地点"},
            { "med_type","医疗类别"},
            { "cvlserv_lv","公务员等级"},
            { "insutype","险种类型"},
            { "vali_flag","有效标志"},
            { "inhosp_stas","在院状态"},
            { "cop_flag","伴有并发症标志"},
            { "dscg_tkdrug_flag","出院带药标志"},
            { "mdtrt_cert_type","就诊凭证类型"},
            { "flxempe_flag","灵活就业标志"},
            { "list_sp_item_flag","目录特项标志"},
            { "dedc_hosp_lv","起付线医院等级"},
            { "clr_way","清算方式"},
            { "matn_fee_flag","生育费用标志"},
            { "lmtpric_hosp_lv","限价医院等级"},
            { "med_chrgitm_type","医疗收费项目类别"},
            { "drord_type","医嘱类别"},
            { "pret_flag","早产标志"},
            { "drt_reim_flag","直报标志"},
            { "turnaround_hosp_lv","转住医院等级"},
            { "fund_pay_type","基金支付类型"},
            { "list_type","目录类别"},
            { "biz_appy_type","业务申请类型"},
            { "rx_flag","处方药标志"},
            { "inv_chg_type","库存变更类型"},
            { "hi_feesetl_type","医保费用结算类型"},
            { "inout_diag_type","出入院诊断类别"},
            { "diag_type","诊断类别"},
            { "bank_type_code","银行行别代码"},
            { "hosp_lv","医院等级"},
            { "fix_onln_open_flag","定点联网开通标志"},
            { "out_flag","异地标志"},
            { "etip_flag","外检标志"},
            { "chld_medc_flag","儿童用药标志"},
            { "maindiag_flag","主诊断标志"},
            { "drug_dosform","药品剂型"},
            { "tcmpat_flag","中成药标志"},
            { "prcunt_type","计价单位类型"},
            { "pacmatl","包装材质"},
            { "min_useunt","最小使用单位"},
            { "sp_lmtpric_drug_flag","特殊限价药品标志"},
            { "sp_drug_flag","特殊药品标志"},
            { "servitem_type","服务项目类别"},
            { "prod_pacmatl","产品包装材质"},
            { "case_flag","机套标志"},
            { "highval_mcs_flag","高值耗材标志"},
            { "impt_matl_hmorgn_flag","植入材料和人体器官标志"},
            { "impt_itvt_clss_flag","植入或介入类标志"},
            { "dspo_used_flag","一次性使用标志"},
            { "trt_chk_type","待遇检查类型"},
            { "trt_enjymnt_flag","基金款项待遇享受标志"},
            { "vola_amt_stas","违规金额计算状态"},
            { "sev_deg","严重程度"},
            { "vola_bhvr_type","违规行为分类"},
            { "vola_item_type","违规明细类"},
            { "transaction_type","交易类型"},
            { "fixmedins_refd_setl_flag","定点医药机构退费结算标志"},
            { "nwb_adm_type","新生儿入院类型"},
            { "trdn_flag","拆零标志"},
            { "psn_idet_type","人员身份类别"},
            { "disa_lv","残疾等级"},
            { "adm_way","入院途径"},
            { "ipt_med_type","住院医疗类型"},
            { "trt_type","治疗类别"},
            { "hi_paymtd","医保支付方式"},
            { "dept","科室代码"},
            { "rgst_type_code","挂号类别代码"},
            { "rgst_way_code","挂号方式代码"},
            { "ordr_way_code","预约途径代码"},
            { "aise_code","过敏源代码"},
            { "disa_info_code","残疾情况代码"},
            { "symp_code","症状代码"},
            { "rx_type_code","处方类别代码"},
            { "rx_item_type_code","处方项目分类代码"},
            { "tcmdrug_type_code","中药类别代码"},
            { "medn_type_code","药物类型代码"},
            { "drug_medc_way_code","药物使用-途径代码"},
            { "skintst_dicm","过敏皮试判别"},
            { "mrg_stas","婚姻状况类别代码"},
            { "drug_dicm","药物过敏标志"},
            { "die_autp","死亡患者尸检标志"},
            { "blotype_abo","ABO血型代码"},
            { "blotype_rh","Rh血型代码"},
            { "medcas_qlt_code","住院病例病案质量代码"},
            { "days_rinp_flag_31","出院 31天内再住院计划标志"},
            { "ipt_dise_crsp","住院患者疾病诊断对照代码"},
            { "ipt_dise_inscp_code","住院患者诊断符合情况代码"},
            { "dscg_trt_rslt_code","出院治疗结果代码"},
            { "hbsag","乙肝表面抗原"},
            { "hcv-ab","丙型肝炎抗体"},
            { "hiv-ab","艾滋病毒抗体"},
            { "hosp_dise_fsttime","手术、治疗、检查、诊断为本院第一例"},
            { "hif_pay_code","医保付费方式代码"},
            { "medfee_paymtd_code","医疗费用支付方式代码"},
            { "ipt_dise_type_code","住院患者疾病诊断类型代码"},
            { "adm_dise_cond_code","入院疾病病情代码"},
            { "adm_cond_code","入院时情况代码"},
            { "high_dise_evid","最高诊断依据"},
            { "bkup_deg_code","分化程度代码"},
            { "oprn_oprt_lv_code","手术级别代码"},
            { "sinc_heal_lv_code","手术切口愈合等级代码"},
            { "anst_mtd_code","麻醉方式"},
            { "oprn_oper_part_code","手术操作部位代码"},
            { "anst_lv_code","麻醉分级代码"},
            { "oprn_patn_type_code","手术患者类型"},
            { "drord_item_type","医嘱项目分类代码"},
            { "use_vent","使用呼吸机标志"},
            { "exam_test_type","检验检查类别"},
            { "exam_rslt_abn","检查结果异常标识"},
            { "rpt_type_code","报告单类别代码"},
            { "reta_rslt_code","抗药结果代码"},
            { "exam_test","检查/检验标志"},
            { "bld_natu_code","输血性质代码"},
            { "bld_cat_code","输血品种代码"},
            { "bld_defs_type_code","输血反应类型代码"},
            { "infect","患者传染性标志"},
            { "mtl_stas_norm","精神状态正常标志"},
            { "smok","吸烟标志"},
            { "drnk","饮酒标志"},
            { "matn_stas","生育状态"},
            { "drord_dr_profttl","开单医生职称"},
            { "med_use_flag","医疗使用标志"},
            { "matn_used_flag","生育使用标志"},
            { "lmt_cpnd_type","限复方使用类型"},
            { "matn_trt_dclaer_type","生育待遇申报人类别"},
            { "medins_psn_type","医务人员类别"},
            {"hi_dr_flag","医保医师标志"},
            {"hosp_agre_refl_flag","医院同意转院标志"},
            {"rute","给药途径"},
            {"adm_cond_type","入院病情类型"},
            {"hi_setl_lv","医保结算等级"},
            {"hilist_lmtprc_type","医保目录限价类型"},
            {"selfpay_prop_psn_type","医保目录自付比例人员类别"},
            {"selfpay_prop_type","目录自付比例类别"},
            {"onln_pay_cnfm_flag","在线支付确认标志"},
            {"opter_type","经办人类别"},
            {"mid_setl_flag","中途结算标志"},
            {"refl_type","转院类型"},
            {"oprn_oprt_type","手术操作类别"},
            {"patn_cert_type","患者证件类别"},
            {"prfs","职业"},
            {"patn_rlts","与患者关系"},
            {"hi_type","医保类型"},
            {"sp_psn_type","特殊人员类型"},
            {"psn_setlway","个人结算方式"},
            {"used_frqu","使用频次"},
            {"hlcon","健康状况"},
            {"rx_cotn_flag","续方标志"},
            {"sp_dise_flag","特殊病种标志"},
            {"acct_used_flag","个人账户使用标志"},
            {"rx_chk_stas_codg","处方审核状态"},
            {"delv_stas_codg","配送状态"},
            {"delver_geo_type","配送位置经纬度类型"},
            {"maf_psn_flag","医疗救助对象标志"},
            {"hilist_lmtpric_type","医保目录限价类型"},
            {"trum_flag","外伤标志"},
            {"rel_ttp_flag","涉及第三方标志"},
            {"otp_er_re_fl_flag","门诊急诊结算标志"},
            {"ipt_type","住院类型"},
            {"trig_scen","触发场景"},
            {"exit_type","退出类型"},
            {"hilist_type","医保目录类别"},
            {"hilist_lv","医保目录等级"},
            {"drord_bhvr","医嘱行为"},
            {"medins_type","医疗服务机构类型"},
            {"med_mdtrt_type","就诊类型"},
            { "medinslv","医疗机构等级"}
        };




        /// <summary>
        /// 调用9212交易读取信息
        /// </summary>
        public static bool I9212(DataRow drGjDzcf, out I9212Model model)
        {
            // The payload is an ExpandoObject, so its members are created simply by assigning to
            // them. The names assigned below (psn_no, epc_id and expContent) are the only members
            // the payload carries when it reaches _runBase.
            dynamic inputData = new System.Dynamic.ExpandoObject();
            // The DataRow string indexer returns the raw column value as object. A DBNull in the
            // row is therefore passed on as DBNull rather than as an empty string, and a column
            // name the table does not have throws ArgumentException before any transaction is
            // sent.
            inputData.psn_no = drGjDzcf["psnNo"];
            // The hiRxno column is sent under the name epc_id. I9213 reads the same two columns,
            // so both transactions identify the record in the same way.
            inputData.epc_id = drGjDzcf["hiRxno"];
            // expContent is always sent as an empty string by this method.
            inputData.expContent = "";
            // RunInModel bundles the transaction code "9212", the insuPlcNo value (trimmed through
            // ToStrTrim) and _sign_no. _runBase reports success through its bool result and hands
            // the raw response back through obj for the conversion below.
            bool blAfter = _runBase(new RunInModel("9212", drGjDzcf["insuPlcNo"].ToStrTrim(), _sign_no, inputData), out object obj, out string backMsg);

            // Being an out parameter, model has to be assigned on every path. ObjectToModel
            // receives the success flag as well as obj, so callers should check the returned bool
            // before relying on what model contains.
            model = AlmenixPublic.ObjectToModel<I9212Model>(blAfter, obj);
            // The value returned is the same flag produced by _runBase, so true reflects the
            // transaction call itself and not the result of the model conversion.
            return blAfter;
        }
        /// <summary>
        /// 撤销[删除]信息
        /// </summary>
        public static bool I9213(DataRow drGjDzcf)
        {
            // Builds the same three payload members from the same DataRow columns as I9212, with
            // the same DBNull and missing-column behaviour, and then adds deal_type.
            dynamic inputData = new System.Dynamic.ExpandoObject();
            inputData.psn_no = drGjDzcf["psnNo"];
            inputData.epc_id = drGjDzcf["hiRxno"];
            inputData.expContent = "";
            // deal_type is fixed to the string "2" for every call, so callers of this method have
            // no way to send a different value.
            inputData.deal_type = "2";
            // Sends transaction "9213" through the same _runBase path and routing value as I9212.
            // Only the success flag reaches the caller: the response object and message are not
            // returned, so a caller that needs failure details gets none from this method.
            return _runBase(new RunInModel("9213", drGjDzcf["insuPlcNo"].ToStrTrim(), _sign_no, inputData), out object objAfter, out string backMsg);
        }
    }
}
